/*
 * Maps a user row for LINQ to SQL: UserID is an identity the database fills on insert, and Name,
 * Password and Email are plain columns. Every setter compares with the current value and, only
 * when it differs, raises PropertyChanging, stores the value, then raises PropertyChanged, so
 * assigning an equal value is silent.
 */
using System.Data.Linq.Mapping;
using System;
using System.ComponentModel;

namespace FightScore
{
    /// <summary>
    /// A user row mapped to a LINQ to SQL table; scores are saved for the logged-in user.
    /// </summary>
    [Table]
    public class User
    {

        #region Columns

        // Provide Auto-generated values on INSERT.
        [Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "INT NOT NULL Identity",
            CanBeNull = false, AutoSync = AutoSync.OnInsert)]
        public int UserID
        {
            get { return _userID; }
            set
            {
                if (_userID != value)
                {
                    NotifyPropertyChanging("UserID");
                    _userID = value;
                    NotifyPropertyChanged("UserID");
                }
            }
        }
        /// <summary>
        /// Stays 0 until the insert, when AutoSync.OnInsert copies back the generated identity.
        /// </summary>
        private int _userID;

        [Column]
        public string Name
        {
            get { return _name; }
            set
            {
                // String != compares contents, so assigning an equal but separate string instance
                // raises no events.
                if (_name != value)
                {
                    NotifyPropertyChanging("Name");
                    _name = value;
                    NotifyPropertyChanged("Name");
                }
            }
        }
        private string _name;

        [Column]
        public string Password
        {
            get { return _password; }
            set
            {
                if (_password != value)
                {
                    NotifyPropertyChanging("Password");
                    _password = value;
                    NotifyPropertyChanged("Password");
                }
            }
        }
        private string _password;

        [Column]
        public string Email
        {
            get { return _email; }
            set
            {
                if (_email != value)
                {
                    NotifyPropertyChanging("Email");
                    _email = value;
                    NotifyPropertyChanged("Email");
                }
            }
        }
        private string _email;

        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every field at its default; LINQ to SQL needs a parameterless constructor to
        /// build loaded rows.
        /// </summary>
        public User()
        {

        }
        /// <summary>
        /// Values go through the setters, but no handler can be attached yet, so no events are
        /// raised here.
        /// </summary>
        public User(string name, string password, string email)
        {
            Name = name;
            Password = password;
            Email = email;
        }
        #endregion
        #region INotifyPropertyChanging, INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised by every setter after the field changes; nothing happens when no handler is
        /// attached.
        /// </summary>
        private void NotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        private void NotifyPropertyChanging(String propertyName)
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }
        }
        #endregion

    }
}
