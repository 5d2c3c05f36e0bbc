/*
 * Fight is a LINQ to SQL entity for a bout between a red and a blue corner fighter. It carries the
 * bout's rules (round count and round, pause and count durations kept as whole seconds) and a set
 * of Score rows. Setters raise PropertyChanging before a change and PropertyChanged after it, so a
 * data context can track edits. Each fighter reference sits in an EntityRef next to its key
 * column, and the Score set's callbacks set each score's Fight back-reference. OfficialScore is
 * not mapped and is rebuilt from FightType.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace FightScore
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;

    [Table]
    public class Fight: INotifyPropertyChanged, INotifyPropertyChanging
    {
        private int _fightID;
        [Column]
        internal int _blueFighterID;
        /// <summary>
        /// Holds the blue fighter entity; the mapped key lives in _blueFighterID and is kept in
        /// step by the BlueFighter setter.
        /// </summary>
        private EntityRef<Fighter> _blueFighter;
        [Column]
        internal int _redFighterID;
        private EntityRef<Fighter> _redFighter;
        [Column]
        private int _roundDuration;
        [Column]
        private int _pauseDuration;
        [Column]
        private int _countDuration;
        [Column]
        private int BoxrecFightID;
        [Column]
        private int SherdogFightID;
        [Column]
        private long WikipediaFightID;
        private EntitySet<Score> _scores;

        /// <summary>
        /// The database assigns this identity value, so new fights have 0 until they are submitted.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "INT NOT NULL IDENTITY")]
        public int FightID
        {
          get
          {
              return this._fightID;
          }
          set
          {
                this.NotifyPropertyChanging("FightID");
                this._fightID = value;
                this.NotifyPropertyChanged("FightID");
          }
        }
        
        [Association(Storage = "_blueFighter", ThisKey = "_blueFighterID", OtherKey = "FighterID", IsForeignKey = true)]
        public Fighter BlueFighter
        {
          get
          {
            return this._blueFighter.Entity;
          }
          set
          {
                this.NotifyPropertyChanging("BlueFighter");
                this._blueFighter.Entity = value;
                // A null value clears only the entity; the key field keeps its previous number.
                if ((value != null))
                {
                  this._blueFighterID = value.FighterID;
                }
                this.NotifyPropertyChanged("BlueFighter");
          }
        }

        [Association(Storage = "_redFighter", ThisKey = "_redFighterID", OtherKey = "FighterID", IsForeignKey = true)]
        public Fighter RedFighter
        {
          get
          {
            return this._redFighter.Entity;
          }
          set
          {
                this.NotifyPropertyChanging("RedFighter");
                this._redFighter.Entity = value;
                if ((value != null))
                {
                  this._redFighterID = value.FighterID;
                }
                this.NotifyPropertyChanged("RedFighter");
          }
        }
        
        [Column]
        public FightType FightType { get; private set;}
        
        [Column]
        public bool ScoreMatters { get; private set; }
        
        [Column]
        public int RoundsTotal { get; private set; }
        
        [Column]
        public DateTime Date { get; private set; }
        
        [Column]
        public string Name { get; private set; }

        /// <summary>
        /// Joins each Score's _fightID column to this fight's FightID.
        /// </summary>
        [Association(Storage = "_scores", OtherKey = "_fightID", ThisKey = "FightID")]
        public EntitySet<Score> Scores
        {
          get
          {
            return this._scores;
          }
          set
          {
            // Assign replaces the set's contents, so the attach and detach callbacks run for the
            // scores added and removed.
            this._scores.Assign(value);
          }
        }

        /// <summary>
        /// Detach callback for the EntitySet: clearing the back-reference keeps both sides of the
        /// association consistent.
        /// </summary>
        private void detachScore(Score score)
        {
          this.NotifyPropertyChanging("Score");
          score.Fight = null;
        }
        
        private void attachScore(Score score)
        {
          this.NotifyPropertyChanging("Score");
          score.Fight = this;
        }
        /// <summary>
        /// Not a column, so it is lost on load and must be rebuilt from FightType.
        /// </summary>
        public OfficialScore OfficialScore {get; private set;}

        public TimeSpan RoundDuration {
          get {
            return TimeSpan.FromSeconds(_roundDuration);
          }
          set
          {
            this.NotifyPropertyChanging("RoundDuration");
            // The cast drops fractional seconds, so 90.7 seconds is stored as 90.
            _roundDuration = (int)value.TotalSeconds;
            this.NotifyPropertyChanged("RoundDuration");
          }
        }

        public TimeSpan PauseDuration {
          get {
            return TimeSpan.FromSeconds(_pauseDuration);
          }
          set
          {
            this.NotifyPropertyChanging("PauseDuration");
            _pauseDuration = (int)value.TotalSeconds;
            this.NotifyPropertyChanged("PauseDuration");
          }
        }

        public TimeSpan CountDuration {
          get {
            return TimeSpan.FromSeconds(_countDuration);
          }
          set
          {
            this.NotifyPropertyChanging("CountDuration");
            _countDuration = (int)value.TotalSeconds;
            this.NotifyPropertyChanged("CountDuration");
          }
        }
        
        public string Summary
        {
            get
            {
                // Four lines joined by newlines, e.g. "My Fight Night", "Amateur", the date in the
                // current culture's format, "Total 3 Rounds".
                var summary = Name + "\n";
                summary += FightType + "\n";
                summary += Date + "\n";
                summary += $"Total {RoundsTotal} Rounds";
                return summary;
            }
        }
        
    public Fight()
    {
    _scores = new EntitySet<Score>(attachScore, detachScore);
    // FightType still holds its default value here, so this OfficialScore reflects the default
    // type until it is rebuilt in OnLoaded.
    OfficialScore = new OfficialScore(FightType);
    }

    /// <summary>
    /// LINQ to SQL builds a loaded fight through the constructor above and calls this once its
    /// columns are set, so the official score takes the stored fight type.
    /// </summary>
    private void OnLoaded()
    {
    OfficialScore = new OfficialScore(FightType);
    }
        
    public Fight(string name = "My Fight Night",
        DateTime date = new(), Fighter redCornerFighter = null, Fighter blueCornerFighter = null, 
        FightType fightType = FightScore.FightType.Amateur , int rounds = 3, int roundDuration = 180, int pauseDuration = 60, int countDuration = 10, bool scoreMatters = true)
    {
    FightType = fightType;
    ScoreMatters = scoreMatters;
    
    // Skipping null corners means no change events fire and the key fields stay 0.
    if (blueCornerFighter is not null)
        BlueFighter = blueCornerFighter;
    if (redCornerFighter is not null)
        RedFighter = redCornerFighter;
    
    // An unset date (the default DateTime) is replaced by the current local time, so
    // DateTime.MinValue cannot be stored through this constructor.
    Date = date != new DateTime() ? date : DateTime.Now; 
    Name = name;
    
    RoundsTotal = rounds;
    
    // Durations are given in seconds and written straight to the fields, bypassing the change
    // notifications; defaults are 180, 60 and 10.
    _roundDuration = roundDuration;
    _pauseDuration = pauseDuration;
    _countDuration = countDuration;
    
    // Wires the attach and detach callbacks so that adding a score to the set points it back at
    // this fight.
    _scores = new EntitySet<Score>(attachScore, detachScore);
    OfficialScore = new OfficialScore(fightType);
    }

    public event PropertyChangedEventHandler PropertyChanged;
    private void NotifyPropertyChanged(string propertyName)
    {
      // The check avoids invoking the event when nothing is subscribed.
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
