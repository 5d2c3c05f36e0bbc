/*
 * Runs one scoring session: a fight is either imported from a zip and kept, or setup.Save is
 * called before each new fight; the clock then runs it round by round while the score buttons
 * record blows into the current Score. StartStopButton_Click begins a fight with a new Score, and
 * ClockTimer_Tick moves it through rounds, pauses and knock-down counts, stopping after the last
 * round. The fields fight, score, round, pause, left and count are state shared by all the clock
 * methods. ShowClock renders that state after every change, and Record stamps each blow with its
 * round and the time gone in it. SaveButton_Click stores the fight first and then the score.
 */
using System;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;
using FightScore;

namespace FightScoreWindows
{
    /// <summary>
    /// The main window: the fighters, the round clock and the scoring buttons.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Stamped on the score by SaveButton_Click just before DataBase.AddScore.
        /// </summary>
        internal User user;
        internal Fighter redFighter;
        internal Fighter blueFighter;
        /// <summary>
        /// Every clock method reads its durations and round total from this, so it must be set
        /// before ResetClock or StartRound runs.
        /// </summary>
        internal Fight fight;
        /// <summary>
        /// Replaced by a new Score(fight) at construction, on import and at the start of each
        /// fight; Record adds to it and ShowClock reads its Main counts.
        /// </summary>
        internal Score score;
        /// <summary>
        /// Only read here: turns on the red blink of the last ten seconds in ClockTimer_Tick.
        /// </summary>
        internal bool flash;
        /// <summary>
        /// Only read here: lets Ring play the bell.
        /// </summary>
        internal bool bell;

        internal readonly SetupForm setup;
        internal readonly BrowseForm browse;
        internal readonly DetailsForm details;

        /// <summary>
        /// True from the start of a fight's first round to the end of its last.
        /// </summary>
        private bool fightRunning;
        /// <summary>
        /// An imported fight is kept when the clock starts, until StopImported.
        /// </summary>
        private bool imported;
        /// <summary>
        /// Counts from 1; during a pause it still names the round just ended, so blows then go to
        /// that round.
        /// </summary>
        private int round;
        /// <summary>
        /// True from the end of a round to the start of the next, while left runs down
        /// PauseDuration.
        /// </summary>
        private bool pause;
        /// <summary>
        /// Time left in the round or the pause; the knock-down count holds it.
        /// </summary>
        private TimeSpan left;
        /// <summary>
        /// Time left in a knock-down count; while it is above zero, ticks take it down instead of
        /// left.
        /// </summary>
        private TimeSpan count;

        public MainForm()
        {
            InitializeComponent();
            DataBase.boss = this;
            setup = new SetupForm(this);
            browse = new BrowseForm(this);
            details = new DetailsForm(this);
            // ResetClock below reads fight and score through StartRound and ShowClock, so
            // setup.Save and the new Score must come first.
            setup.Save();
            score = new Score(fight);
            ResetClock();
        }

        internal void StopImported()
        {
            // With the flag cleared, the next fight start calls setup.Save again instead of
            // keeping the imported fight.
            imported = false;
        }

        internal void ResultDetailsButton_Click(object sender, EventArgs e)
        {
            details.Show();
            details.RefreshScore();
        }

        private void SetupButton_Click(object sender, EventArgs e)
        {
            if (setup.Visible)
            {
                setup.Stop();
            }
            else
            {
                setup.Start();
            }
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            browse.Show();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Any false from AddFight ends the save before the score is touched, so a fight saved
            // once gets no second score.
            if (!DataBase.AddFight(fight))
            {
                Text = "FightScore, " + DatabaseError.FightAlreadyExists;
                return;
            }
            score.User = user;
            Text = DataBase.AddScore(score) ? "FightScore, score saved" : "FightScore, score not saved";
        }

        private void ImportButton_Click(object sender, EventArgs e)
        {
            if (ImportFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                Import(ImportFileDialog.FileName);
            }
        }

        internal void Import(string zipName)
        {
            Fight importedFight;
            Fighter importedRed, importedBlue;
            if (!FileHelper.ParseZip(zipName, out importedFight, out importedRed, out importedBlue))
            {
                // On failure the fight, score and clock stay as they were; only the title changes.
                Text = "FightScore, not a bout record: " + Path.GetFileName(zipName);
                return;
            }
            fight = importedFight;
            redFighter = importedRed;
            blueFighter = importedBlue;
            RedFighterTextBox.Text = redFighter.Name;
            BlueFighterTextBox.Text = blueFighter.Name;
            score = new Score(fight);
            // Keeps StartStopButton_Click from calling setup.Save when this fight starts.
            imported = true;
            Text = "FightScore, " + fight.Name;
            // Back to round 1 and stopped, with no bell, because ResetClock clears fightRunning
            // before StartRound.
            ResetClock();
        }

        #region Clock

        private void StartStopButton_Click(object sender, EventArgs e)
        {
            // A running clock is only paused: fightRunning stays true, so the next click resumes
            // the same fight and score.
            if (ClockTimer.Enabled)
            {
                ClockTimer.Stop();
                return;
            }
            if (!fightRunning)
            {
                // Each fight gets its own score; an imported fight is kept.
                if (!imported)
                {
                    setup.Save();
                }
                score = new Score(fight);
                // Set before StartRound so that its Ring sounds the opening bell.
                fightRunning = true;
                StartRound(1);
            }
            ClockTimer.Start();
        }

        internal void ClockTimer_Tick(object sender, EventArgs e)
        {
            if (count > TimeSpan.Zero)
            {
                count -= TimeSpan.FromSeconds(1);
            }
            else
            {
                left -= TimeSpan.FromSeconds(1);
                // Example with 10 s rounds and a 5 s pause: the tenth tick brings left to 0, round
                // 1 ends and the pause starts with left at 5; five ticks later round 2 starts at
                // 10.
                if (left <= TimeSpan.Zero)
                {
                    if (pause)
                    {
                        StartRound(round + 1);
                    }
                    else
                    {
                        Ring();
                        // The bell has already rung for the end of the last round; clearing
                        // fightRunning makes ShowClock print Fight over.
                        if (round >= fight.RoundsTotal)
                        {
                            ClockTimer.Stop();
                            fightRunning = false;
                        }
                        else if (fight.PauseDuration > TimeSpan.Zero)
                        {
                            pause = true;
                            left = fight.PauseDuration;
                        }
                        else
                        {
                            // With no pause, the Ring above and the one in StartRound both sound
                            // in the same tick.
                            StartRound(round + 1);
                        }
                    }
                }
            }
            // Blinks through the last ten seconds of a round.
            bool blink = flash && fightRunning && !pause && count == TimeSpan.Zero && left <= TimeSpan.FromSeconds(10);
            // While blink holds, each tick swaps Black and DarkRed; otherwise the window goes back
            // to Black.
            BackColor = blink && BackColor == Color.Black ? Color.DarkRed : Color.Black;
            ShowClock();
        }

        private void StartRound(int next)
        {
            round = next;
            pause = false;
            left = fight.RoundDuration;
            Ring();
            ShowClock();
        }

        private void ResetClock()
        {
            ClockTimer.Stop();
            fightRunning = false;
            count = TimeSpan.Zero;
            StartRound(1);
        }

        private void Ring()
        {
            // Only a running fight rings, not a clock reset.
            if (bell && fightRunning)
            {
                new SoundPlayer(Properties.Resources.Bell).Play();
            }
        }

        private void ShowClock()
        {
            TimeSpan shown = count > TimeSpan.Zero ? count : left;
            // Fight over needs both a stopped fight and no time left, so a freshly reset clock,
            // which still has a full round, shows no state.
            string state = count > TimeSpan.Zero ? "Count" : pause ? "Pause" : !fightRunning && left <= TimeSpan.Zero ? "Fight over" : "";
            // Example: 90 s left in round 1 of 3 gives "1:30  Round 1/3", then the state on a
            // second line.
            ClockLabel.Text = string.Format("{0}:{1:00}  Round {2}/{3}\n{4}", (int)shown.TotalMinutes, shown.Seconds, round, fight.RoundsTotal, state);
            RedPointsLabel.Text = score.GetCount(BlowType.Main, Corner.Red).ToString();
            BluePointsLabel.Text = score.GetCount(BlowType.Main, Corner.Blue).ToString();
        }

        #endregion

        #region Scoring

        private void RedScoreButton_Click(object sender, EventArgs e)
        {
            // Each scoring button carries its BlowType in Tag; a button whose Tag is not a
            // BlowType makes this cast throw.
            Record(Corner.Red, (BlowType)((Button)sender).Tag);
        }

        private void BlueScoreButton_Click(object sender, EventArgs e)
        {
            Record(Corner.Blue, (BlowType)((Button)sender).Tag);
        }

        private void Record(Corner corner, BlowType blowType)
        {
            // The time stamp is the time gone in the round: with a 10 s round and left at 8 it is
            // 2 s, and in a pause it is the whole round.
            score.RecordBlow(corner, blowType, pause ? fight.RoundDuration : fight.RoundDuration - left, round);
            // A knock-down in a running round holds the round time for the count.
            if (blowType == BlowType.KnockDown && fightRunning && !pause)
            {
                // A second knock-down during a count starts the count again from CountDuration.
                count = fight.CountDuration;
            }
            ShowClock();
        }

        #endregion
    }
}
