/*
 * Enumerates fight outcomes; default zero is KnockOut, while None equals seven.
 */
namespace FightScore
{
    public enum ResultType
    {
        KnockOut,
        Submission,
        Pin,
        Disqualification,
        Draw,
        Decision,
        Points,
        None,
        TKO,
        Count
    }
}
