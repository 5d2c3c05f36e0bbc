/*
 * Enumerates fight rule sets in ScoreType's order; Count equals six.
 */
namespace FightScore
{
    public enum FightType
    {
        Amateur,
        Professional,
        MMA,
        Grappling,
        Wrestling,
        Custom,
        Count
    };
}
