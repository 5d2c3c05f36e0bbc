/*
 * Describes one fighter as a LINQ to SQL table row. Each public column property stores a new value
 * only when it differs from the current one, raising PropertyChanging before the write and
 * PropertyChanged after it. The three private ID columns are mapped but have no notification. The
 * constructors fill defaults, including a fixed birth date, so a new instance never starts with
 * the DateTime default.
 */
using System.Data.Linq.Mapping;
using System;
using System.Globalization;
using System.ComponentModel;

namespace FightScore
{
    [Table]
    public class Fighter
    {

        #region Columns

        // Provide Auto-generated values on INSERT.
        [Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "INT NOT NULL Identity",
            CanBeNull = false, AutoSync = AutoSync.OnInsert)]
        public int FighterID
        {
            get { return _fighterID; }
            set
            {
                // Assigning an equal value raises neither event, so listeners only hear about real
                // changes.
                if (_fighterID != value)
                {
                    // Changing is raised before the field is overwritten, so a listener can still
                    // read the old value.
                    NotifyPropertyChanging("FighterID");
                    _fighterID = value;
                    NotifyPropertyChanged("FighterID");
                }
            }
        }
        private int _fighterID;

        [Column]
        public string Name
        {
            get { return _name; }
            set
            {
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
        public DateTime BirthDate
        {
            get { return _birthDate; }
            set
            {
                if (_birthDate != value)
                {
                    NotifyPropertyChanging("BirthDate");
                    _birthDate = value;
                    NotifyPropertyChanged("BirthDate");
                }
            }
        }
        private DateTime _birthDate;

        [Column]
        public string Country
        {
            get { return _country; }
            set
            {
                if (_country != value)
                {
                    NotifyPropertyChanging("Country");
                    _country = value;
                    NotifyPropertyChanged("Country");
                }
            }
        }
        private string _country;

        /// <summary>
        /// Private fields marked with Column are still mapped, but assigning them raises no events.
        /// </summary>
        [Column]
        private int BoxrecFighterID;
        [Column]
        private int SherdogFighterID;
        [Column]
        private long WikipediaFighterID;


        [Column]
        public FighterSex FighterSex
        {
            get { return _fightersSex; }
            set
            {
                if (_fightersSex != value)
                {
                    NotifyPropertyChanging("FighterSex");
                    _fightersSex = value;
                    NotifyPropertyChanged("FighterSex");
                }
            }
        }
        private FighterSex _fightersSex;



        #endregion

        /// <summary>
        /// Without a Column attribute this field is not part of the table mapping.
        /// </summary>
        public string ImageName;
        #region Constructors
        public Fighter()
        {

        }
        public Fighter(string name, string ImageName, FighterSex fightersSex = FighterSex.Male)
        {
            this.ImageName = ImageName;
            Name = name;
            FighterSex = fightersSex;
            // Parsing with the invariant culture makes the fixed date independent of the machine's
            // regional settings.
            BirthDate = DateTime.Parse("12/04/1986", CultureInfo.InvariantCulture);
        }
        public Fighter(string name = "Anonymous", FighterSex fightersSex = FighterSex.Male)
        {
            Name = name;
            FighterSex = fightersSex;
            BirthDate = DateTime.Parse("12/04/1986", CultureInfo.InvariantCulture);
        }
        public Fighter(string name = "Anonymous", string country = "No Mans Land", DateTime birthDate = default(DateTime), FighterSex fightersSex = FighterSex.Male)
        {
            Name = name;
            // An omitted birthDate arrives as default(DateTime) and is replaced by the fixed date.
            // An explicit DateTime.MinValue equals that default, so it is replaced too.
            BirthDate = birthDate == default(DateTime) ? DateTime.Parse("12/04/1986", CultureInfo.InvariantCulture) : birthDate;
            // Only this constructor sets Country; the other constructors leave it null.
            Country = country;
            FighterSex = fightersSex;
        }
        #endregion
        #region INotifyPropertyChanging, INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(String propertyName)
        {
            // With no subscribers the event is null, so no event args are created.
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
