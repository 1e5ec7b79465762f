/*
 * Template version stage, either Test (0, the default) or Release (1).
 */
namespace VelneTix.FenvatoStore.Models;

public enum TemplateStoreProductVersionStage
{
    Test,
    Release
}
