/*
 * Enumerates score visibility; default zero is Public, and Count equals two.
 */
namespace FightScore
{
    public enum ScorePrivacy
    {
        Public,
        Private,
        Count
    };
}
