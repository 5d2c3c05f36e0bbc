/*
 * Enumerates scoring rule sets in FightType's order; Count equals six.
 */
namespace FightScore
{
    public enum ScoreType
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
