using System.Collections.Generic;

namespace FightScore
{
    /// <summary>
    /// Holds the counted Blows
    /// </summary>
    public class BlowCounter
    {
        /// <summary>
        /// One list per Corner.
        /// </summary>
        public readonly List<Blow>[] BlowsCount = new List<Blow>[(int)Corner.Count];
        /// <summary>
        /// Name of Leftmost column. E.g. points, rounds.
        /// </summary>
        public string name = "Points";

        public BlowCounter()
        {
            for (int i = 0; i < BlowsCount.Length; i++)
            {
                BlowsCount[i] = new List<Blow>();
            }
        }
    }
}
