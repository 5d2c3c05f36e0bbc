/*
 * Setup window that configures the MainForm it is given and writes into that form's public fields
 * and controls. Picking a fight type fills in and locks the timing boxes, and each timing box's
 * TextChanged handler turns it red when its value falls outside that type's range. Save turns the
 * boxes into Fighter and Fight objects stored on the main form, and the behavior check boxes write
 * flags or window settings straight into it. The login buttons go through DataBase, and a global
 * hot key is registered through user32 and caught in WndProc to bring the main form to the front.
 * The constructor leaves the window hidden, Start shows it, and Stop or a user close only hides it
 * again.
 */
namespace FightScoreWindows
{
    #region

    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using FightScore;

    #endregion

    public partial class SetupForm : Form
    {
        /// <summary>
        /// Main form this window configures; every setting here is written into its fields or
        /// window properties rather than kept locally.
        /// </summary>
        private readonly MainForm boss;
        /// <summary>
        /// Last combination registered as the global hot key; WndProc compares incoming hot-key
        /// messages against it.
        /// </summary>
        private HotKeys hotKey;

        /// <summary>
        /// Builds the designer controls and keeps a reference to the main form; the window stays
        /// hidden until Start is called.
        /// </summary>
        public SetupForm(MainForm boss)
        {
            InitializeComponent();
            Visible = false;


            FightGeneralGroupBox.ForeColor = Color.White;
            FightDetailsGroupBox.ForeColor = Color.White;
            BehaviorGroupBox.ForeColor = Color.White;
            UserGroupBox.ForeColor = Color.White;
            AboutGroupBox.ForeColor = Color.White;

            // Transparent group boxes let the form's black background show through, and the white
            // ForeColor above keeps their captions readable on it.
            FightGeneralGroupBox.BackColor = Color.Transparent;
            FightDetailsGroupBox.BackColor = Color.Transparent;
            BehaviorGroupBox.BackColor = Color.Transparent;
            UserGroupBox.BackColor = Color.Transparent;
            AboutGroupBox.BackColor = Color.Transparent;

            this.boss = boss;
        }

        /// <summary>
        /// Shows the window just above the main form and locks the login controls if the database
        /// failed to initialise.
        /// </summary>
        public void Start()
        {
            Visible = true;
            // The window's top-left corner sits 200 pixels above the main form's. For example, a
            // main form at (300, 500) puts this window at (300, 300).
            Location = new Point(boss.Location.X, boss.Location.Y - 200);
            // A stored initialisation exception means DataBase cannot be used, so the whole User
            // group is disabled rather than letting Login or Add User fail later.
            if( DataBase.initException != null )
            {
                UserGroupBox.Enabled = false;
            }
        }

        public void Stop()
        {
            Visible = false;
        }

        /// <summary>
        /// Replaces both fighters and the fight on the main form with values read from this window
        /// and from the main form's two fighter name boxes. Only integer parsing is checked here;
        /// the per-type ranges that colour the boxes red are not applied.
        /// </summary>
        public void Save()
        {
            int rounds, roundDuration, pauseDuration, countDuration;
            // If any of the four boxes holds non-numeric or oversized text, the fight and both
            // fighters keep their previous values.
            if (!Int32.TryParse(RoundsCountTextBox.Text, out rounds) || !Int32.TryParse(RoundDurationTextBox.Text, out roundDuration) ||
                !Int32.TryParse(PauseDurationTextBox.Text, out pauseDuration) || !Int32.TryParse(CountDurationTextBox.Text, out countDuration))
            {
                return;
            }
            boss.redFighter = new Fighter(boss.RedFighterTextBox.Text, FemaleCheckBox.Checked ? FighterSex.Female : FighterSex.Male);
            boss.blueFighter = new Fighter(boss.BlueFighterTextBox.Text, FemaleCheckBox.Checked ? FighterSex.Female : FighterSex.Male);
            // Both fighters get their sex from the single Female box.
            var fight = new Fight(FightNameTextBox.Text, DateTime.Now, boss.redFighter, boss.blueFighter, selectedType, rounds, roundDuration, pauseDuration, countDuration, ScoreMattersCheckBox.Checked);
            // The new Fight also holds the fighter objects just stored on the main form, so both
            // refer to the same instances.
            boss.fight = fight;
        }

        /// <summary>
        /// Checking the box makes the main form topmost and starts a timer that keeps setting it;
        /// unchecking clears TopMost and stops the timer.
        /// </summary>
        private void StayOnTopCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            boss.TopMost = StayOnTopCheckBox.Checked;
            AggressiveOnTopTimer.Enabled = StayOnTopCheckBox.Checked;
        }

        private void CropCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // With no border the main form also loses its title bar; unchecking restores the fixed
            // single border.
            boss.FormBorderStyle = CropCheckBox.Checked ? FormBorderStyle.None : FormBorderStyle.FixedSingle;
        }



        private void SetupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by the user is cancelled, so this instance is only hidden and Start can show it
            // again; an application exit or a system shutdown closes it.
            // The hot key is released at the same time and must be entered again before it works.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Visible = false;
            }
            UnregisterHotKey(Handle, 0);
        }

        /// <summary>
        /// Re-asserts TopMost on every tick while Stay on Top is checked, in case another window
        /// has pushed the main form down.
        /// </summary>
        private void AggressiveOnTopTimer_Tick(object sender, EventArgs e)
        {
            boss.TopMost = true;
        }
        #region Presets

        /// <summary>
        /// Maps the combo box selection onto FightType by index, so the order of the combo items
        /// must match the order of the enum values.
        /// </summary>
        private FightType selectedType
        {
            get
            {
                int listId = FightTypeComboBox.SelectedIndex;
                // Any index at or above Custom's value, or below Amateur's, is treated as Custom,
                // so callers always get one of the preset cases.
                if( ( listId >= (int)FightType.Custom ) || ( listId < (int)FightType.Amateur ) ) // list out of bounds
                {
                    listId = (int)FightType.Custom;
                }
                return (FightType)listId;
            }
        }

        /// <summary>
        /// Applies the chosen preset: it sets which timing boxes are editable, fills in their
        /// values and sets the detail check boxes. The main form's StopImported is called first on
        /// every change of type.
        /// </summary>
        private void FightTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            boss.StopImported();
            switch (selectedType)
            {
                case FightType.Amateur:
                {
                    // Enabled is set before Text, so the TextChanged validation that each Text
                    // assignment triggers already sees the final state. A box locked here is never
                    // left red by a preset value.
                    RoundDurationTextBox.Enabled = false;
                    PauseDurationTextBox.Enabled = false;
                    CountDurationTextBox.Enabled = false;
                    RoundsCountTextBox.Enabled = false;

                    // The sum builds the string "180", that is, three minutes in seconds.
                    RoundDurationTextBox.Text = 3 * 60 + "";
                    PauseDurationTextBox.Text = "60";
                    CountDurationTextBox.Text = "10";
                    RoundsCountTextBox.Text = "3";

                    HeadProtectionCheckBox.Enabled = true;
                    HeadProtectionCheckBox.Checked = true;
                    FemaleCheckBox.Enabled = true;
                    FemaleCheckBox.Checked = false;
                    GiCheckBox.Checked = false;
                    GiCheckBox.Enabled = false;
                    GiCheckBox.ForeColor = Color.White;
                    IntervalCheckBox.Checked = false;
                    IntervalCheckBox.Enabled = false;
                    IntervalCheckBox.ForeColor = Color.White;
                    ScoreMattersCheckBox.Enabled = false;
                    ScoreMattersCheckBox.Checked = true;
                    break;
                }

                case FightType.Professional:
                {
                    RoundDurationTextBox.Enabled = false;
                    PauseDurationTextBox.Enabled = false;
                    CountDurationTextBox.Enabled = false;
                    RoundsCountTextBox.Enabled = true;

                    RoundDurationTextBox.Text = 3 * 60 + "";
                    PauseDurationTextBox.Text = "60";
                    CountDurationTextBox.Text = "10";
                    RoundsCountTextBox.Text = "12"; // could be 15, too

                    HeadProtectionCheckBox.Enabled = false;
                    HeadProtectionCheckBox.Checked = false;
                    FemaleCheckBox.Enabled = true;
                    FemaleCheckBox.Checked = false;
                    GiCheckBox.Checked = false;
                    GiCheckBox.Enabled = false;
                    IntervalCheckBox.Checked = false;
                    IntervalCheckBox.Enabled = false;
                    ScoreMattersCheckBox.Enabled = false;
                    ScoreMattersCheckBox.Checked = true;
                    break;
                }

                case FightType.MMA:
                {
                    RoundDurationTextBox.Enabled = false;
                    PauseDurationTextBox.Enabled = false;
                    CountDurationTextBox.Enabled = false;
                    RoundsCountTextBox.Enabled = true;

                    RoundDurationTextBox.Text = 5 * 60 + "";
                    PauseDurationTextBox.Text = "60";
                    CountDurationTextBox.Text = "0";
                    RoundsCountTextBox.Text = "5"; // could be 3, too

                    HeadProtectionCheckBox.Enabled = true;
                    HeadProtectionCheckBox.Checked = false;
                    FemaleCheckBox.Enabled = true;
                    FemaleCheckBox.Checked = false;
                    GiCheckBox.Checked = false;
                    GiCheckBox.Enabled = true;
                    IntervalCheckBox.Checked = false;
                    IntervalCheckBox.Enabled = false;
                    ScoreMattersCheckBox.Enabled = false;
                    ScoreMattersCheckBox.Checked = true;
                    break;
                }

                case FightType.Grappling:
                {
                    RoundDurationTextBox.Enabled = true;
                    PauseDurationTextBox.Enabled = false;
                    CountDurationTextBox.Enabled = false;
                    RoundsCountTextBox.Enabled = false;

                    RoundDurationTextBox.Text = 3 * 60 + "";
                    // This box is disabled here, so the "0" shows no red even though the pause
                    // validation only accepts 60 for this type.
                    PauseDurationTextBox.Text = "0"; // has pause only in between fights
                    CountDurationTextBox.Text = "0";
                    RoundsCountTextBox.Text = "1";

                    HeadProtectionCheckBox.Enabled = false;
                    HeadProtectionCheckBox.Checked = false;
                    FemaleCheckBox.Enabled = false;
                    FemaleCheckBox.Checked = false;
                    GiCheckBox.Checked = false;
                    GiCheckBox.Enabled = true;
                    IntervalCheckBox.Checked = false;
                    IntervalCheckBox.Enabled = false;
                    ScoreMattersCheckBox.Enabled = true;
                    ScoreMattersCheckBox.Checked = true;
                    break;
                }

                case FightType.Wrestling:
                {
                    RoundDurationTextBox.Enabled = false;
                    PauseDurationTextBox.Enabled = false;
                    CountDurationTextBox.Enabled = false;
                    RoundsCountTextBox.Enabled = true;

                    RoundDurationTextBox.Text = 3 * 60 + "";
                    PauseDurationTextBox.Text = "60"; // has pause
                    CountDurationTextBox.Text = "3";
                    RoundsCountTextBox.Text = "2";

                    HeadProtectionCheckBox.Enabled = false;
                    HeadProtectionCheckBox.Checked = false;
                    FemaleCheckBox.Enabled = false;
                    FemaleCheckBox.Checked = false;
                    GiCheckBox.Checked = false;
                    GiCheckBox.Enabled = false;
                    IntervalCheckBox.Checked = false;
                    IntervalCheckBox.Enabled = false;
                    ScoreMattersCheckBox.Enabled = false;
                    ScoreMattersCheckBox.Checked = true;
                    break;
                }

                // Custom is also the fallback for any other value, and it unlocks every box and
                // check box. Only this preset leaves ScoreMatters unchecked.
                case FightType.Custom:
                default:
                {
                    RoundDurationTextBox.Enabled = true;
                    PauseDurationTextBox.Enabled = true;
                    CountDurationTextBox.Enabled = true;
                    RoundsCountTextBox.Enabled = true;

                    RoundDurationTextBox.Text = 3 * 60 + "";
                    PauseDurationTextBox.Text = "60";
                    CountDurationTextBox.Text = "10";
                    RoundsCountTextBox.Text = "5";

                    HeadProtectionCheckBox.Enabled = true;
                    HeadProtectionCheckBox.Checked = false;
                    FemaleCheckBox.Enabled = true;
                    FemaleCheckBox.Checked = false;
                    GiCheckBox.Checked = false;
                    GiCheckBox.Enabled = true;
                    IntervalCheckBox.Checked = false;
                    IntervalCheckBox.Enabled = true;
                    ScoreMattersCheckBox.Enabled = true;
                    ScoreMattersCheckBox.Checked = false;
                    break;
                }
            }
        }

        /// <summary>
        /// checks if the text is valid integer within bounds
        /// </summary>
        /// <param name="text">the given string</param>
        /// <param name="value">out integer</param>
        /// <param name="min">lowest allowed value</param>
        /// <param name="max">highest allowed value</param>
        /// <returns></returns>
        private bool ValidateIntTextBox(string text, out int value, int min = 0, int max = 15)
        {
            // Parses the text and checks it against the inclusive bounds. Invalid text, a null
            // string, overflow and out-of-range values are all caught together. For example, "200"
            // with bounds 120..180 returns false with value set to 120.
            try
            {
                value = Int32.Parse(text);
                if (( value < min ) || ( value > max ))
                {
                    throw new ArgumentOutOfRangeException("text", "Value outside of (min,max) interval");
                }
                return true;
            }
            catch
            {
                // On every failure the out value is set to the lower bound, so callers always
                // receive a value inside the range.
                value = min;
                return false;
            }
        }

        /// <summary>
        /// Checks the round duration in seconds against the range for the selected type. For
        /// example, Amateur accepts 120 to 180 and Professional only 180.
        /// </summary>
        private void RoundDurationTextBox_TextChanged(object sender, EventArgs e)
        {
            var box = (TextBox)sender;
            int dur;
            // These starting bounds are overwritten in every branch of the switch below; they are
            // the same 5 to 1800 seconds that Custom uses.
            int min = 5;
            int max = 30 * 60;
            switch (selectedType)
            {
                case FightType.Amateur:
                    {
                        min = 2 * 60;
                        max = 3 * 60;
                        break;
                    }
                case FightType.Professional:
                    {
                        min = 3 * 60;
                        max = 3 * 60;
                        break;
                    }
                case FightType.MMA:
                    {
                        min = 3 * 60;
                        max = 5 * 60;
                        break;
                    }
                case FightType.Grappling:
                    {
                        min = 5 * 60;
                        max = 30 * 60;
                        break;
                    }
                case FightType.Wrestling:
                    {
                        min = 2 * 60;
                        max = 3 * 60;
                        break;
                    }
                // Count gets the same open range as Custom.
                case FightType.Count:
                case FightType.Custom:
                default:
                    {
                        min = 5;
                        max = 30 * 60;
                        break;
                    }
            }
            // An editable box turns red while its text is no number within the type's range.
            box.BackColor = ValidateIntTextBox(box.Text, out dur, min, max) || !box.Enabled ? Color.Empty : Color.Red;
        }

        /// <summary>
        /// Checks the number of rounds against the range for the selected type.
        /// </summary>
        private void RoundsCountTextBox_TextChanged(object sender, EventArgs e)
        {
            var box = (TextBox)sender;
            int count;
            // Amateur keeps these starting bounds of 3 to 4 through its empty case. The other
            // types replace one or both bounds.
            int min = 3;
            int max = 4;
            switch (selectedType)
            {
                case FightType.Amateur:
                    {
                        break;
                    }
                case FightType.Professional:
                    {
                        max = 15;
                        break;
                    }
                case FightType.MMA:
                    {
                        max = 5;
                        break;
                    }
                case FightType.Grappling:
                    {
                        min = 1;
                        max = 1;
                        break;
                    }
                case FightType.Wrestling:
                    {
                        min = 2;
                        max = 3;
                        break;
                    }
                case FightType.Count:
                case FightType.Custom:
                default:
                    {
                        min = 1;
                        max = 20;
                        break;
                    }
            }

            box.BackColor = ValidateIntTextBox(box.Text, out count, min, max) || !box.Enabled ? Color.Empty : Color.Red;
        }

        /// <summary>
        /// Every type except Custom accepts only a 60-second pause. Custom allows anything from 0
        /// to 1800.
        /// </summary>
        private void PauseDurationTextBox_TextChanged(object sender, EventArgs e)
        {
            var box = (TextBox)sender;
            int pause;
            int min = 60;
            int max = 60;
            if( selectedType == FightType.Custom )
            {
                min = 0;
                max = 30 * 60;
            }
            box.BackColor = ValidateIntTextBox(box.Text, out pause, min, max) || !box.Enabled ? Color.Empty : Color.Red;
        }

        /// <summary>
        /// Checks the count duration. Every type except Amateur adjusts the bounds, then jumps to
        /// the Amateur case, which does the actual validation and colouring.
        /// </summary>
        private void CountDurationTextBox_TextChanged(object sender, EventArgs e)
        {
            var box = (TextBox)sender;
            int count;
            int min = 10;
            int max = 10;
            switch (selectedType)
            {
                case FightType.Professional:
                    {
                        max = 20;
                        // Professional keeps the minimum of 10 and raises the maximum to 20, so,
                        // for example, 15 passes.
                        goto case FightType.Amateur;
                    }
                case FightType.MMA:
                case FightType.Grappling:
                    {
                        min = 0;
                        max = 0;
                        goto case FightType.Amateur;
                    }
                case FightType.Wrestling:
                    {
                        min = 3;
                        max = 3;
                        goto case FightType.Amateur;
                    }
                case FightType.Custom:
                    {
                        min = 0;
                        max = 60;
                        goto case FightType.Amateur;
                    }
                case FightType.Amateur:
                case FightType.Count:
                    {
                        box.BackColor = ValidateIntTextBox(box.Text, out count, min, max) || !box.Enabled ? Color.Empty : Color.Red;
                        break;
                    }
                // Any FightType not listed above throws, so a newly added enum value must be given
                // a case here.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        #endregion Presets

        #region Login

        /// <summary>
        /// On success, stores the logged-in user on the main form, greets them in the main form's
        /// title and enables its Save button. Any exception from the database has its message shown
        /// in LoginLabel instead.
        /// </summary>
        private void LoginButton_Click(object sender, EventArgs e)
        {
            try
            {
                boss.user = DataBase.Login(UserNameTextBox.Text, UserPasswordTextBox.Text);
                boss.Text = "FightScore, hello " + boss.user.Name;
                boss.SaveButton.Enabled = true;

                LoginLabel.Text = "hello " + boss.user.Name+"!";
            }
            catch (Exception exception)
            {
                LoginLabel.Text = exception.Message;
            }
        }

        /// <summary>
        /// Creates the user from the two boxes with a fixed email string, then logs in with the
        /// same credentials. A failure in either step shows its message in LoginLabel and leaves
        /// the main form unchanged.
        /// </summary>
        private void AddUserButton_Click(object sender, EventArgs e)
        {
            try
            {
                DataBase.AddUser(new User(UserNameTextBox.Text, UserPasswordTextBox.Text, "aa@bb.cc"));
                boss.user = DataBase.Login(UserNameTextBox.Text, UserPasswordTextBox.Text);
                boss.Text = "FightScore, hello " + boss.user.Name+"!";
                boss.SaveButton.Enabled = true;
                LoginLabel.Text = "hello " + boss.user.Name + "!";
            }
            catch (Exception exception)
            {
                LoginLabel.Text = exception.Message;
            }
        }

        #endregion Login

        #region HotKey

        // Windows
        [DllImport("USER32.DLL")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);

        // Windows
        [DllImport("USER32.DLL")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        /// <summary>
        /// Each key press in the box builds a combination from the modifier flags and key code,
        /// shows it as text, and may make it the global hot key.
        /// </summary>
        private void HotKeyTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            var key = new HotKeys
                          {
                              Ctrl = e.Control,
                              Alt = e.Alt,
                              Shift = e.Shift,
                              Key = e.KeyCode
                          };
            HotKeyTextBox.Text = key.ToString();
            // The combination is registered only when its count member equals 3 and Global
            // Show/Hide is checked; otherwise it is only displayed.
            if (key.count == 3 && HotKeyCheckBox.Checked)
            {
                // Id 0 is released before it is registered again, so at most one hot key is held
                // by this window at a time.
                UnregisterHotKey(Handle, 0);
                RegisterHotKey(Handle,
                               0,
                               (int)key.modifier,
                               key.Key.GetHashCode());
                hotKey = key;
            }
        }

        // Windows
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // 0x0312 is the Windows WM_HOTKEY message. Everything else is handled by the base
            // class alone.
            if (m.Msg == 0x0312)
            {
                // For WM_HOTKEY, the high word of LParam holds the virtual key code and the low
                // word holds the modifier flags.
                var key = (Keys)(((int)m.LParam >> 16) & 0xFFFF);

                var modifier = (KeyModifier)((int)m.LParam & 0xFFFF);

                if (modifier == hotKey.modifier && key == hotKey.Key)
                {
                    // Turning TopMost on and straight off brings the main form in front of other
                    // windows without leaving it pinned on top.
                    boss.TopMost = true;
                    boss.TopMost = false;
                }
            }
        }

        #endregion

        /// <summary>
        /// Copies the Blink setting into the main form's flash field as soon as it changes.
        /// </summary>
        private void BlinkCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            boss.flash = BlinkCheckBox.Checked;
        }

        private void WebLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://"+WebLinkLabel.Text);
        }

        /// <summary>
        /// Copies the Ring Bell setting into the main form's bell field as soon as it changes.
        /// </summary>
        private void RingBellCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            boss.bell = RingBellCheckBox.Checked;
        }
    }
}
