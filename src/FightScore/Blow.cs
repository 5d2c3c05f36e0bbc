using System;

namespace FightScore
{
    public enum BlowType
    {
        Main,
        Secondary,
        Custom,
        Penalty,
        Warning,
        Disqualification,
        Round,
        KnockDown,
        KnockOut,
        SubmissionAttempt,
        Submission,
        TKO,
        Pin,
        /// <summary>
        /// Count is the number of real kinds (13) and must stay last.
        /// </summary>
        Count
    };

    public struct Blow
    {
        public TimeSpan hitTime;
        public int round;
    }

}
