using System.Collections.Generic;

namespace FightScore
{
    /// <summary>
    /// Holds the counted Blows
    /// </summary>
    public class BlowCounter
    {
        /// <summary>
        /// One list per blow type.
        /// </summary>
        public readonly List<Blow>[] BlowsCount = new List<Blow>[3];
        /// <summary>
        /// Name of Leftmost column. E.g. points, rounds.
        /// </summary>
        public string name = "Points";

        public BlowCounter()
        {
        }
    }
}
