/*
 * Carries a database failure message, optionally with the inner exception, together with a
 * DatabaseError kind; the message-only constructor chains to the two-argument one with
 * DatabaseError.Error.
 */
using System;

namespace FightScore
{
    /// <summary>
    /// Thrown by DataBase; Error tells the kind of failure.
    /// </summary>
    public class DatabaseException : Exception
    {
        public DatabaseError Error { get; private set; }

        public DatabaseException(string message)
            : this(message, DatabaseError.Error)
        {
        }

        public DatabaseException(string message, DatabaseError error)
            : base(message)
        {
            Error = error;
        }

        public DatabaseException(string message, Exception inner, DatabaseError error)
            : base(message, inner)
        {
            Error = error;
        }
    }
}
