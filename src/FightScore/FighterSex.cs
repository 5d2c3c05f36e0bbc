/*
 * Enumerates fighter sex: Male is zero, Female one; Count equals two.
 */
namespace FightScore
{
    public enum FighterSex
    {
        Male,
        Female,
        Count
    }

}
