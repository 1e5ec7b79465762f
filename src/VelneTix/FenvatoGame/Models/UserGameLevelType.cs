/*
 * Seven levels numbered by order, Novice at 0 through Legend at 6.
 */
namespace VelneTix.FenvatoGame.Models
{
    public enum UserGameLevelType
    {
        Novice,
        Apprentice,
        Amateur,
        Experienced,
        Master,
        Expert,
        Legend
    }
}
