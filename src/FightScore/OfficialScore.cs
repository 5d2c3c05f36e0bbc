namespace FightScore
{
    /// <summary>
    /// The official score of a bout, kept by the bout's fight type.
    /// </summary>
    public class OfficialScore
    {
        public FightType FightType { get; private set; }

        public OfficialScore(FightType fightType)
        {
            FightType = fightType;
        }
    }
}
