/*
 * Enumerates database error outcomes for user and fight operations; Count, eight, is last.
 */
namespace FightScore
{
    public enum DatabaseError
    {
        Error,
        UserExists,
        UserNameExists,
        UserNotFound,
        UserPasswordWrong,
        UserLoginFailed,
        UserCreationFailed,
        FightAlreadyExists,
        Count
    }
}
