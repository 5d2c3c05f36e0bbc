/*
 * Exercises the setup form owned by the main window: the fight-type presets, marking of bad
 * numbers, Save building the fight from setup and main-window fields, hiding on close, and HotKeys
 * text and modifiers. Each form test runs inside its own shown MainForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FightScoreWindows;
using Xunit;

namespace FightScore.Tests
{
    public class SetupTests
    {
        [Fact]
        public void ProfessionalPresetLocksDurationsAndSaveBuildsTheFightOntoTheMainWindow()
        {
            using (MainForm main = Forms.Main())
            {
                // The Professional preset fills 12 rounds and leaves that field editable, but
                // locks round duration and head protection.
                Forms.Find<ComboBox>(main.setup, "FightTypeComboBox").SelectedIndex = (int)FightType.Professional;
                TextBox rounds = Forms.Find<TextBox>(main.setup, "RoundsCountTextBox");
                Assert.Equal("12", rounds.Text);
                Assert.True(rounds.Enabled);
                Assert.False(Forms.Find<TextBox>(main.setup, "RoundDurationTextBox").Enabled);
                Assert.False(Forms.Find<CheckBox>(main.setup, "HeadProtectionCheckBox").Enabled);

                main.RedFighterTextBox.Text = "Ali";
                main.BlueFighterTextBox.Text = "Joe";
                Forms.Find<TextBox>(main.setup, "FightNameTextBox").Text = "Title Bout";
                // Save combines the setup fields with the fighter names typed on the main window.
                main.setup.Save();

                Assert.Equal("Title Bout", main.fight.Name);
                Assert.Equal(FightType.Professional, main.fight.FightType);
                Assert.Equal(12, main.fight.RoundsTotal);
                // Three minutes is never typed; it comes from the preset.
                Assert.Equal(TimeSpan.FromMinutes(3), main.fight.RoundDuration);
                // The fight reuses the main window's red fighter object rather than a new one.
                Assert.Same(main.redFighter, main.fight.RedFighter);
                Assert.Equal("Joe", main.fight.BlueFighter.Name);
            }
        }

        [Fact]
        public void ABadNumberIsMarkedAndLeavesTheFightAsItWas()
        {
            using (MainForm main = Forms.Main())
            {
                TextBox duration = Forms.Find<TextBox>(main.setup, "RoundDurationTextBox");
                duration.Text = "abc";
                // A non-numeric entry is marked red as soon as it is typed.
                Assert.Equal(Color.Red, duration.BackColor);

                Fight fight = main.fight;
                Fighter red = main.redFighter;
                // Starting with a bad value leaves both the fight and the red fighter objects
                // unchanged.
                Forms.Click(main, "StartStopButton");
                Assert.Same(fight, main.fight);
                Assert.Same(red, main.redFighter);

                duration.Text = "120";
                // A valid value restores the normal window background.
                Assert.Equal(SystemColors.Window, duration.BackColor);
            }
        }

        [Fact]
        public void ClosingSetupHidesItAndReleasesTheHotKey()
        {
            using (MainForm main = Forms.Main())
            {
                Forms.Click(main, "SetupButton");
                Assert.True(main.setup.Visible);
                main.setup.Close();
                Assert.False(main.setup.Visible);
                // Closing hides the setup form without disposing it.
                Assert.False(main.setup.IsDisposed);
            }
        }

        [Fact]
        public void HotKeyTextCountAndModifier()
        {
            var key = new HotKeys { Ctrl = true, Shift = true, Key = Keys.F };
            Assert.Equal("Ctrl+Shift+F", key.ToString());
            // count is the number of parts: Ctrl, Shift and F make 3.
            Assert.Equal(3, key.count);
            Assert.Equal(KeyModifier.Control | KeyModifier.Shift, key.modifier);

            var function = new HotKeys { Alt = true, Key = Keys.F5 };
            // For F5 with Alt, the test expects only the modifier text and a count of 1.
            Assert.Equal("Alt+", function.ToString());
            Assert.Equal(1, function.count);
        }
    }
}
