/*
 * Five product kinds, App through Prompt, numbered 0 to 4 in declared order.
 */
namespace VelneTix.FenvatoStore.Models;

public enum StoreProductType
{
    App,
    Template,
    Music,
    Gif,
    Prompt,
}
