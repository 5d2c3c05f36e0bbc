/*
 * Lists the fight corners, None first; Count, last, equals three.
 */
namespace FightScore {

    public enum Corner {
        None,
        Red,
        Blue,
        Count
    }
}
