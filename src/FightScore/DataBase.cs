using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Data.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace FightScore
{
    public class ApplicationDataContext : DataContext
    {
        // Pass the connection string to the base class.
        public ApplicationDataContext(string connectionString)
            : base(connectionString)
        { }

        /// <summary>
        /// The base DataContext constructor fills these Table&lt;T&gt; fields, so they need no
        /// assignment here.
        /// </summary>
        public Table<User> Users;

        public Table<Fighter> Fighters;

        public Table<Fight> Fights;

        public Table<Score> Scores;
    }

    static class DataBase
    {
        const string DBConnectionString = @"Data Source=c:/Temp/FightScore.sdf";
        static ApplicationDataContext applicationDataContext;

        public static FightScoreWindows.MainForm boss = null;

        public static Exception initException = null;

        /// <summary>
        /// Errors are kept in initException instead of being thrown. A throwing static constructor
        /// would make every later use of the class fail with TypeInitializationException. When
        /// initException is set, applicationDataContext may be null and the data methods then
        /// throw.
        /// </summary>
        static DataBase()
        {
            try
            {
                applicationDataContext = new ApplicationDataContext(DBConnectionString);

                if (!applicationDataContext.DatabaseExists())
                {
                    applicationDataContext.CreateDatabase();
                    applicationDataContext.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                initException = ex;
            }
        }
        public static List<Fight> GetLastFights(int numberOfFights = 50)
        {
            var list = (from Fight fight in applicationDataContext.Fights
                        select fight);

            // Newest fights come first; a count of 0 returns an empty list.
            return list.OrderByDescending(fight => fight.Date).Take(numberOfFights).ToList();
        }

        /// <summary>
        /// adds a new fight to the databse
        /// </summary>
        /// <param name="fight">fight to add</param>
        /// <returns>true if the fight got added</returns>
        public static bool AddFight(Fight fight)
        {
            //check if fight already exists
            var fightQuery = (from Fight testFight in applicationDataContext.Fights
                              where testFight.Name == fight.Name
                              select testFight);
            // Building the collection runs the query. Any fight with the same Name counts as a
            // duplicate, and then nothing is inserted.
            ObservableCollection<Fight> fights = new ObservableCollection<Fight>(fightQuery);

            if (fights.Count() != 0) return false;

            try
            {
                applicationDataContext.Fights.InsertOnSubmit(fight);

                applicationDataContext.SubmitChanges();
            }
            catch
            {
                // The failed fight leaves the pending changes, so a later submit does not try it again.
                applicationDataContext.Fights.DeleteOnSubmit(fight);
                return false;
            }
            return true;
        }

        public static bool DeleteFights(List<int> ids)
        {
            // This query is deferred and runs against the database each time it is enumerated.
            var fightQuery = (from Fight fight in applicationDataContext.Fights
                              where ids.Contains(fight.FightID)
                              select fight);
            foreach (Fight fight in fightQuery)
            {
                applicationDataContext.Fights.DeleteOnSubmit(fight);
            }
            try
            {
                applicationDataContext.SubmitChanges();
            }
            catch
            {
                foreach (Fight fight in fightQuery)
                {
                    applicationDataContext.Fights.InsertOnSubmit(fight);
                }
                return false;
            }
            return true;
        }

        public static List<Fighter> GetFighters(int numberOfFighters = 50)
        {
            var list = (from Fighter fighter in applicationDataContext.Fighters
                        select fighter);

            // No ordering is applied, so which fighters come back under the limit is up to the
            // database.
            return list.Take(numberOfFighters).ToList();
        }
        /// <summary>
        /// Adds a new Fighter to the database
        /// </summary>
        /// <param name="fighter">Fighter to add</param>
        /// <returns>true if the Fighter got added</returns>
        public static bool AddFighter(Fighter fighter)
        {
            //check if fighter already exists
            var fighterQuery = (from Fighter testFighter in applicationDataContext.Fighters
                                where testFighter.Name == fighter.Name
                                select testFighter);
            // Fighters are likewise unique by Name only.
            ObservableCollection<Fighter> fighters = new ObservableCollection<Fighter>(fighterQuery);

            if (fighters.Count() != 0) return false;

            try
            {
                applicationDataContext.Fighters.InsertOnSubmit(fighter);

                applicationDataContext.SubmitChanges();
            }
            catch (Exception)
            {
                applicationDataContext.Fighters.DeleteOnSubmit(fighter);
                return false;
            }
            return true;
        }
        public static bool DeleteFighters(List<int> ids)
        {
            var fighterQuery = (from Fighter fighter in applicationDataContext.Fighters
                                where ids.Contains(fighter.FighterID)
                              select fighter);
            foreach (Fighter fighter in fighterQuery)
            {
                applicationDataContext.Fighters.DeleteOnSubmit(fighter);
            }
            try
            {
                applicationDataContext.SubmitChanges();
            }
            catch
            {
                foreach (Fighter fighter in fighterQuery)
                {
                    applicationDataContext.Fighters.InsertOnSubmit(fighter);
                }
                return false;
            }
            return true;
        }
        /// <summary>
        /// adds a new score to the databse
        /// </summary>
        /// <param name="score">score to add</param>
        /// <returns>true if the score got added</returns>
        public static bool AddScore(Score score)
        {
            //add to db
            try
            {
                // This is called before the insert, so its effect on the score is in place when
                // the row is written.
                score.SaveNonSerializable();

                applicationDataContext.Scores.InsertOnSubmit(score);

                applicationDataContext.SubmitChanges();
                return true;
            }
            catch (Exception)
            {
                // The score is taken back out of the pending changes after a failed submit.
                applicationDataContext.Scores.DeleteOnSubmit(score);
                return false;
            }
        }
        /// <summary>
        /// returns the last scores
        /// </summary>
        /// <param name="numberOfScores">number of scores to get</param>
        /// <param name="personal">true if only your scores should be retrieved</param>
        /// <returns>List of scores</returns>
        public static List<Score> GetLastScores(int numberOfScores = 50, bool personal = true)
        {
            // boss must be set before this is called. Without a logged-in user a personal request
            // throws, while a non-personal one returns everyone's scores.
            if (boss.user == null)
            {
                if(personal)
                    throw new DatabaseException("Please log in!");
            }
            var list = (from Score score in applicationDataContext.Scores
                        select score);
            if (personal)
            {
                // A score's user is matched by both name and stored password string against the
                // logged-in user.
                list = (from Score score in applicationDataContext.Scores
                        where score.User.Name == boss.user.Name && score.User.Password == boss.user.Password
                        select score);
            }

            // Newest scores come first, and at most numberOfScores are returned.
            return list.OrderByDescending(score => score.ScoreDate).Take(numberOfScores).ToList();
        }
        public static Score GetScore(int ScoreId)
        {
            var scoreQuery = (from Score score in applicationDataContext.Scores
                              where score.ScoreID == ScoreId
                              select score);
            ObservableCollection<Score> scores = new ObservableCollection<Score>(scoreQuery);

            if (scores.Count() != 0)
            {
                return scores.First();
            }

            //no score found
            throw new DatabaseException("Score not found");
        }
        /// <summary>
        /// deletes the scores identified by the ids
        /// </summary>
        /// <param name="ids">list of ids to delete</param>
        /// <returns>true if scores were successfully deleted</returns>
        public static bool DeleteScores(List<int> ids)
        {
            var scoreQuery = (from Score score in applicationDataContext.Scores
                              where ids.Contains(score.ScoreID)
                              select score);
            foreach (Score score in scoreQuery)
            {
                applicationDataContext.Scores.DeleteOnSubmit(score);
            }
            try
            {
                applicationDataContext.SubmitChanges();
            }
            catch
            {
                foreach (Score score in scoreQuery)
                {
                    applicationDataContext.Scores.InsertOnSubmit(score);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// tries to log in the user with userName password
        /// </summary>
        /// <param name="userName">name of the user</param>
        /// <param name="password">password of the user</param>
        /// <returns>loged ind User</returns>
        public static User Login(string userName, string password)
        {
            var userQuery = (from User user in applicationDataContext.Users
                             where userName == user.Name
                             select user);
            ObservableCollection<User> users = new ObservableCollection<User>(userQuery);

            // User names are matched exactly; if several match, the first one returned is used.
            if (users.Count() != 0)
            {
                //log in user
                User user = users.First();
                if (CheckPassword(user, password))
                    return user;
                else
                    //wrong password
                    throw new DatabaseException("Wrong password", DatabaseError.UserPasswordWrong);
            }

            //no user found
            throw new DatabaseException("User not found", DatabaseError.UserNotFound);
        }

        public static void AddUser(User user)
        {
            //check if a user already exits
            var userQuery = (from User testUser in applicationDataContext.Users
                             where testUser.Name == user.Name
                             select testUser);
            ObservableCollection<User> users = new ObservableCollection<User>(userQuery);

            //user exits; the same error whatever the password, so it tells nothing of the stored one
            if (users.Count() != 0)
            {
                throw new DatabaseException("Username already exists", DatabaseError.UserNameExists);
            }

            // Only a salted hash of the password is stored.
            user.Password = HashPassword(user.Password);
            try
            {
                applicationDataContext.Users.InsertOnSubmit(user);

                applicationDataContext.SubmitChanges();
            }
            catch (Exception e)
            {
                // As with the other adds, the user leaves the pending changes before the wrapped
                // error is thrown.
                applicationDataContext.Users.DeleteOnSubmit(user);
                throw new DatabaseException("Creation of the user failed", e, DatabaseError.UserCreationFailed);
            }
        }

        const string HashPrefix = "PBKDF2:";

        /// <summary>
        /// The stored form of a password: the prefix, a salt and the password's PBKDF2 hash with
        /// that salt, both in Base64. A new salt is drawn unless a stored form gives it.
        /// </summary>
        static string HashPassword(string password, string stored = null)
        {
            // Base64 has no ':' characters, so in "PBKDF2:salt:hash" part 1 is always the salt.
            byte[] salt = stored == null ? new byte[16] : Convert.FromBase64String(stored.Split(':')[1]);
            if (stored == null)
            {
                using (var random = RandomNumberGenerator.Create())
                {
                    random.GetBytes(salt);
                }
            }
            // The salt size, the 100000 iterations, SHA-256 and the 32-byte output are not written
            // into the stored form. Changing any of them makes every existing hash fail to verify.
            using (var pbkdf2 = new Rfc2898DeriveBytes(password, salt, 100000, HashAlgorithmName.SHA256))
            {
                // Example: a 16-byte salt gives 24 Base64 characters and the 32-byte hash gives
                // 44, so a stored password is 7 + 24 + 1 + 44 = 76 characters long.
                return HashPrefix + Convert.ToBase64String(salt) + ":" + Convert.ToBase64String(pbkdf2.GetBytes(32));
            }
        }

        /// <summary>
        /// True if the password is the user's. A password stored before hashing is compared as it
        /// is, then stored hashed.
        /// </summary>
        static bool CheckPassword(User user, string password)
        {
            if (user.Password.StartsWith(HashPrefix))
                return HashPassword(password, user.Password) == user.Password;
            // A password without the prefix is held as plain text and compared directly.
            if (user.Password != password)
                return false;
            // On the first correct login the plain password is replaced by its hash. SubmitChanges
            // here also writes any other changes pending in the shared context.
            user.Password = HashPassword(password);
            applicationDataContext.SubmitChanges();
            return true;
        }
        public static List<User> GetUsers(int numberOfUsers = 50)
        {
            var list = (from User user in applicationDataContext.Users
                        select user);

            // No ordering is applied, so which users come back under the limit is up to the
            // database.
            return list.Take(numberOfUsers).ToList();
        }
        public static bool DeleteUsers(List<int> ids)
        {
            // Only the logged-in user can be deleted.
            if (boss.user == null || !ids.Contains(boss.user.UserID))
                return false;
            // The second condition keeps only the logged-in user's row. Other ids in the list are
            // ignored, and the result can still be true.
            var userQuery = (from User user in applicationDataContext.Users
                             where ids.Contains(user.UserID) && user.UserID == boss.user.UserID
                             select user);
            foreach (User user in userQuery)
            {
                applicationDataContext.Users.DeleteOnSubmit(user);
            }
            try
            {
                applicationDataContext.SubmitChanges();
            }
            catch
            {
                foreach (User user in userQuery)
                {
                    applicationDataContext.Users.InsertOnSubmit(user);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// These events are static, so handlers get null as the sender.
        /// </summary>
        public static event PropertyChangedEventHandler PropertyChanged;

        static void NotifyPropertyChanged(String propertyName)
        {
            if (null != PropertyChanged)
            {
                PropertyChanged(null, new PropertyChangedEventArgs(propertyName));
            }
        }

        public static event PropertyChangingEventHandler PropertyChanging;

        static void NotifyPropertyChanging(String propertyName)
        {
            if (null != PropertyChanging)
            {
                PropertyChanging(null, new PropertyChangingEventArgs(propertyName));
            }
        }
    }
}
