/*
 * Checks that Score turns recorded blows into per-round tables and stored texts, and that the
 * details window shows the ticked parts of the live score. RecordBlow takes a corner, a blow type,
 * a time and a round number. GetRoundsScore renders one blow type as a table, and
 * SaveNonSerializable fills OverallSummary and ScoreDetails from those tables.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FightScoreWindows;
using Xunit;

namespace FightScore.Tests
{
    public class ScoreTests
    {
        [Fact]
        public void RoundsScoreAndStoredTextsCountTheRecordedBlows()
        {
            var fight = new Fight("Bout", default(DateTime), new Fighter("Ali", FighterSex.Male), new Fighter("Joe", FighterSex.Male), rounds: 3);
            var score = new Score(fight);
            score.RecordBlow(Corner.Red, BlowType.Main, TimeSpan.FromSeconds(5), 1);
            score.RecordBlow(Corner.Red, BlowType.Main, TimeSpan.FromSeconds(9), 3);
            score.RecordBlow(Corner.Blue, BlowType.Main, TimeSpan.FromSeconds(7), 3);
            // This Round blow gives red the one round in the summary, while the points come only
            // from Main blows.
            score.RecordBlow(Corner.Red, BlowType.Round, TimeSpan.FromSeconds(180), 1);

            // Worked example: red's Main blows in rounds 1 and 3 give 1 0 1 with a total of 2, and
            // blue's single blow in round 3 gives 0 0 1 with a total of 1. There is one column per
            // round, up to the fight's 3.
            Assert.Equal(
                "Points       1   2   3  Total\r\n" +
                "Red          1   0   1      2\r\n" +
                "Blue         0   0   1      1\r\n", score.GetRoundsScore(BlowType.Main));

            // This must run before OverallSummary and ScoreDetails are read.
            score.SaveNonSerializable();
            Assert.Equal("Ali 1 rounds 2 points - Joe 0 rounds 1 points", score.OverallSummary);
            // Each section is a title line, its table, then a blank line, starting with rounds and
            // ending with penalties.
            Assert.StartsWith("Round Score:\r\n" + score.GetRoundsScore(BlowType.Round) + "\r\nKD Score:\r\nKDs ", score.ScoreDetails);
            Assert.EndsWith("Penalties Score:\r\n" + score.GetRoundsScore(BlowType.Penalty) + "\r\n", score.ScoreDetails);
            Assert.False(score.CommingFromDatabase);

            // A fight built as LINQ to SQL builds a loaded one takes scores too.
            var loaded = new Fight();
            // Adding a score to Scores sets the score's Fight back-reference.
            loaded.Scores.Add(score);
            Assert.Same(loaded, score.Fight);
        }

        [Fact]
        public void DetailsShowTheTickedSectionsOfTheLiveScore()
        {
            using (MainForm main = Forms.Main())
            {
                Forms.Click(main, "RedPointButton");
                Forms.Click(main, "ResultDetailsButton");
                Assert.True(main.details.Visible);
                // The text stays empty until a section checkbox is ticked.
                Assert.Equal("", main.details.DetailsTextBox.Text);

                Forms.Find<CheckBox>(main.details, "PointsCheckBox").Checked = true;
                string[] lines = main.details.DetailsTextBox.Text.Split(new[] { "\r\n" }, StringSplitOptions.None);
                Assert.Equal("Points Score:", lines[0]);
                Assert.StartsWith("Points       1   2", lines[1]);
                Assert.StartsWith("Red          1   0", lines[2]);
                Assert.StartsWith("Blue         0   0", lines[3]);
                // Six parts: the title, three table lines, then two empty strings from the table's
                // final CRLF and the section's extra CRLF.
                Assert.Equal(6, lines.Length);

                // Hidden on the user's close, but an application exit closes it.
                main.details.Close();
                // Closing only hides the window, so it can be shown again.
                Assert.False(main.details.IsDisposed);
                var exit = new CancelEventArgs();
                Application.Exit(exit);
                Assert.False(exit.Cancel);
                // Application.Exit is not cancelled, and it disposes the hidden details window.
                Assert.True(main.details.IsDisposed);
            }
        }
    }
}
