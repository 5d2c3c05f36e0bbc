/*
 * Records the blows of one fight in memory and turns them into text columns that LINQ to SQL
 * stores with the score row. RecordBlow appends each blow, with its time and round, to the list
 * for its blow type and corner; GetCount and GetRoundsScore read those lists. SaveNonSerializable
 * writes the tables into ScoreDetails and the headline into OverallSummary, so counts reach the
 * database only if it runs before the row is submitted. A loaded score gets those texts back but
 * fresh counters. The Fight and User setters copy the related keys into the mapped foreign-key
 * fields and raise change events around each change.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;

namespace FightScore
{
    /// <summary>
    /// The score of one fight, mapped by LINQ to SQL. The blows are counted in memory only;
    /// SaveNonSerializable writes them into the stored texts.
    /// </summary>
    [Table]
    public class Score : INotifyPropertyChanged, INotifyPropertyChanging
    {
        private int _scoreID;
        /// <summary>
        /// Foreign-key column; the Fight setter copies value.FightID here and the Fight association
        /// joins on it.
        /// </summary>
        [Column]
        internal int _fightID;
        private EntityRef<Fight> _fight;
        [Column]
        internal int _userID;
        private EntityRef<User> _user;

        /// <summary>
        /// The kinds the Details window shows, with their section titles and counter names.
        /// </summary>
        static readonly BlowType[] shownTypes = { BlowType.Round, BlowType.KnockDown, BlowType.Main, BlowType.Secondary, BlowType.Warning, BlowType.Penalty };
        /// <summary>
        /// Read together with shownTypes index by index, so all three arrays need the same length
        /// and order: index 1 pairs KnockDown with section title "KD" and counter name "KDs".
        /// </summary>
        static readonly string[] shownTitles = { "Round", "KD", "Points", "Misses", "Warnings", "Penalties" };
        static readonly string[] shownNames = { "Rounds", "KDs", "Points", "Misses", "Warnings", "Penalties" };

        /// <summary>
        /// One counter per blow type; not stored.
        /// </summary>
        private readonly BlowCounter[] counters = new BlowCounter[(int)BlowType.Count];

        /// <summary>
        /// Identity column: the database assigns the value and AutoSync.OnInsert reads it back
        /// after the insert, so it stays at the int default of 0 until then.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "INT NOT NULL IDENTITY",
            CanBeNull = false, AutoSync = AutoSync.OnInsert)]
        public int ScoreID
        {
            get
            {
                return this._scoreID;
            }
            set
            {
                // Unlike the setters in User, events fire here even when the value is unchanged.
                this.NotifyPropertyChanging("ScoreID");
                this._scoreID = value;
                this.NotifyPropertyChanged("ScoreID");
            }
        }

        [Association(Storage = "_fight", ThisKey = "_fightID", OtherKey = "FightID", IsForeignKey = true)]
        public Fight Fight
        {
            get
            {
                return this._fight.Entity;
            }
            set
            {
                this.NotifyPropertyChanging("Fight");
                this._fight.Entity = value;
                // Assigning null clears the entity but leaves _fightID at its previous value.
                if ((value != null))
                {
                    this._fightID = value.FightID;
                }
                this.NotifyPropertyChanged("Fight");
            }
        }

        [Association(Storage = "_user", ThisKey = "_userID", OtherKey = "UserID", IsForeignKey = true)]
        public User User
        {
            get
            {
                return this._user.Entity;
            }
            set
            {
                this.NotifyPropertyChanging("User");
                this._user.Entity = value;
                if ((value != null))
                {
                    this._userID = value.UserID;
                }
                this.NotifyPropertyChanged("User");
            }
        }

        [Column]
        public DateTime ScoreDate { get; private set; }

        [Column]
        public ScoreType ScoreType { get; private set; }

        [Column]
        public string OverallSummary { get; private set; }

        [Column]
        public string ScoreDetails { get; private set; }

        /// <summary>
        /// True for a score loaded from the database, whose blows are known only from its texts.
        /// </summary>
        public bool CommingFromDatabase { get; private set; }

        /// <summary>
        /// LINQ to SQL builds loaded scores through this constructor.
        /// </summary>
        public Score()
        {
            // Loaded rows come through here, so the flag starts true; Score(Fight) sets it back to
            // false.
            CommingFromDatabase = true;
            for (int i = 0; i < counters.Length; i++)
            {
                counters[i] = new BlowCounter();
            }
            for (int i = 0; i < shownTypes.Length; i++)
            {
                counters[(int)shownTypes[i]].name = shownNames[i];
            }
        }

        /// <summary>
        /// fight must not be null: fight.FightType is read after the Fight setter, which would
        /// accept null.
        /// </summary>
        public Score(Fight fight)
            : this()
        {
            CommingFromDatabase = false;
            Fight = fight;
            ScoreDate = DateTime.Now;
            // The cast maps by underlying number, so FightType and ScoreType values must line up.
            ScoreType = (ScoreType)fight.FightType;
        }

        public void RecordBlow(Corner corner, BlowType blowType, TimeSpan hitTime, int round)
        {
            // A blowType of BlowType.Count or beyond is outside counters and throws; round is not
            // checked against Fight.RoundsTotal.
            counters[(int)blowType].BlowsCount[(int)corner].Add(new Blow { hitTime = hitTime, round = round });
        }

        public int GetCount(BlowType blowType, Corner corner)
        {
            return counters[(int)blowType].BlowsCount[(int)corner].Count;
        }

        /// <summary>
        /// A table of the blows of one kind: a header line with the rounds and a total, then one
        /// line per corner.
        /// </summary>
        public string GetRoundsScore(BlowType blowType)
        {
            // With RoundsTotal 3 and counter name "Points", the header is "Points" padded to 10,
            // then "   1   2   3" and "  Total"; each corner line puts the per-round counts in
            // 4-wide cells and the total in a 7-wide cell. Fight must be set, as RoundsTotal is
            // read from it.
            BlowCounter counter = counters[(int)blowType];
            string table = counter.name.PadRight(10);
            for (int round = 1; round <= Fight.RoundsTotal; round++)
            {
                table += round.ToString().PadLeft(4);
            }
            table += "  Total\r\n";
            foreach (Corner corner in new[] { Corner.Red, Corner.Blue })
            {
                table += corner.ToString().PadRight(10);
                for (int round = 1; round <= Fight.RoundsTotal; round++)
                {
                    table += counter.BlowsCount[(int)corner].Count(blow => blow.round == round).ToString().PadLeft(4);
                }
                // The total counts every blow of the corner, so blows with a round outside
                // 1..RoundsTotal show only here.
                table += counter.BlowsCount[(int)corner].Count.ToString().PadLeft(7) + "\r\n";
            }
            return table;
        }

        /// <summary>
        /// Writes the counted blows into ScoreDetails and OverallSummary, which are stored.
        /// </summary>
        public void SaveNonSerializable()
        {
            // Rebuilt from empty so repeated calls replace the text rather than append to it.
            ScoreDetails = "";
            for (int i = 0; i < shownTypes.Length; i++)
            {
                ScoreDetails += shownTitles[i] + " Score:\r\n" + GetRoundsScore(shownTypes[i]) + "\r\n";
            }
            // A missing fighter gives null, which string.Format prints as nothing; rounds come
            // from BlowType.Round and points from BlowType.Main, e.g. "A 2 rounds 14 points - B 1
            // rounds 9 points".
            OverallSummary = string.Format("{0} {1} rounds {2} points - {3} {4} rounds {5} points",
                Fight.RedFighter?.Name, GetCount(BlowType.Round, Corner.Red), GetCount(BlowType.Main, Corner.Red),
                Fight.BlueFighter?.Name, GetCount(BlowType.Round, Corner.Blue), GetCount(BlowType.Main, Corner.Blue));
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        private void NotifyPropertyChanging(string propertyName)
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }
        }
    }
}
