/*
 * Checks the MainForm round clock: each case fills the setup text boxes, clicks Start, then calls
 * ClockTimer_Tick directly, one call per second, and reads the ClockLabel text. The cases cover
 * the run through rounds and a pause, a knock-down count holding the round, and scoring clicks
 * landing in the right corner and round.
 */
using System.Windows.Forms;
using FightScoreWindows;
using Xunit;

namespace FightScore.Tests
{
    public class ClockTests
    {
        /// <summary>
        /// A Custom fight of 2 rounds of 10 s, pause 5 s, count 3 s, with the clock started.
        /// </summary>
        static MainForm StartShortFight()
        {
            MainForm main = Forms.Main();
            Forms.Find<TextBox>(main.setup, "RoundsCountTextBox").Text = "2";
            Forms.Find<TextBox>(main.setup, "RoundDurationTextBox").Text = "10";
            Forms.Find<TextBox>(main.setup, "PauseDurationTextBox").Text = "5";
            Forms.Find<TextBox>(main.setup, "CountDurationTextBox").Text = "3";
            // setup.Save runs on this first click, so the text boxes must be filled before it.
            Forms.Click(main, "StartStopButton");
            return main;
        }

        static void Tick(MainForm main, int seconds)
        {
            for (int i = 0; i < seconds; i++)
            {
                main.ClockTimer_Tick(null, null);
            }
        }

        static string Clock(MainForm main)
        {
            return Forms.Find<Label>(main, "ClockLabel").Text;
        }

        [Fact]
        public void RoundsAndPausesRunDownUntilTheFightIsOver()
        {
            using (MainForm main = StartShortFight())
            {
                Assert.Equal("0:10  Round 1/2\n", Clock(main));
                Tick(main, 9);
                Assert.Equal("0:01  Round 1/2\n", Clock(main));
                Tick(main, 1);
                // The tenth tick ends round 1 and starts the 5 s pause in the same tick.
                Assert.Equal("0:05  Round 1/2\nPause", Clock(main));
                Tick(main, 5);
                Assert.Equal("0:10  Round 2/2\n", Clock(main));
                Tick(main, 10);
                Assert.Equal("0:00  Round 2/2\nFight over", Clock(main));
            }
        }

        [Fact]
        public void AKnockDownHoldsTheRoundForTheCount()
        {
            using (MainForm main = StartShortFight())
            {
                Tick(main, 2);
                Forms.Click(main, "RedKDButton");
                Assert.Equal("0:03  Round 1/2\nCount", Clock(main));
                Tick(main, 3);
                // The three count ticks leave the round at the 8 s it had after two ticks.
                Assert.Equal("0:08  Round 1/2\n", Clock(main));
                Tick(main, 1);
                Assert.Equal("0:07  Round 1/2\n", Clock(main));
            }
        }

        [Fact]
        public void AScoringClickLandsInItsCornerAndRound()
        {
            using (MainForm main = StartShortFight())
            {
                // 10 round ticks plus 5 pause ticks: round 2 has just started, so both clicks land
                // in round 2.
                Tick(main, 15);
                Forms.Click(main, "BlueRoundButton");
                Forms.Click(main, "BluePointButton");
                Assert.EndsWith("Blue         0   1      1\r\n", main.score.GetRoundsScore(BlowType.Round));
                // The label shows Main blows, so this expects the Point button to record a Main
                // blow.
                Assert.Equal("1", Forms.Find<Label>(main, "BluePointsLabel").Text);
                Assert.Equal("0", Forms.Find<Label>(main, "RedPointsLabel").Text);
            }
        }
    }
}
