/*
 * Builds throwaway zip bout records and checks that FileHelper.ParseZip and MainForm.Import read
 * them. MakeZip writes a single info.txt entry: a first line chosen by the test, then
 * tab-separated sections for the red fighter, the blue fighter and the fight. Passing a different
 * first line turns the same content into a file that is rejected. The tests check the parsed
 * fields, the rejection path with the window title it sets, and that an imported fight survives
 * clock starts until the fight type is changed in setup.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FightScoreWindows;
using Ionic.Zip;
using Xunit;

namespace FightScore.Tests
{
    public class ImportTests
    {
        /// <summary>
        /// A bout record NAME.zip holding NAME/info.txt, in a folder of its own.
        /// </summary>
        static string MakeZip(string firstLine, string rounds = "10", string roundDuration = "180")
        {
            // The unique suffix, with its space turned into a hyphen, gives each call its own
            // folder, so the two zips built in AnotherFileIsNoBoutRecord don't both write the same
            // bout.zip.
            string folder = Path.Combine(Path.GetTempPath(), Forms.Unique("import").Replace(' ', '-'));
            Directory.CreateDirectory(folder);
            // The sex fields differ in case, and the first test expects both to parse. The count
            // column of 20 is what becomes the 20-second CountDuration.
            string info = firstLine + "\nBeta\n\n" +
                "Red Fighter\nName\tClub\tSex\nAli\tGym\tmale\n\n" +
                "Blue Fighter\nName\tClub\tSex\nLaila\tGym\tFemale\n\n" +
                "Fight\nName\tDate\tType\tRounds\tRound\tPause\tCount\tScoreMatters\n" +
                "Title\t2026-12-01\tProfessional\t" + rounds + "\t" + roundDuration + "\t0\t20\tTrue\n";
            string zipName = Path.Combine(folder, "bout.zip");
            using (var zip = new ZipFile())
            {
                zip.AddEntry("bout/info.txt", info);
                zip.Save(zipName);
            }
            return zipName;
        }

        [Fact]
        public void ABoutRecordGivesTheFightAndBothFighters()
        {
            Fight fight;
            Fighter red, blue;
            // The parser returns true and fills all three out values from one record.
            Assert.True(FileHelper.ParseZip(MakeZip("FightScore"), out fight, out red, out blue));
            Assert.Equal("Title", fight.Name);
            Assert.Equal(FightType.Professional, fight.FightType);
            Assert.Equal(10, fight.RoundsTotal);
            Assert.Equal(TimeSpan.FromSeconds(180), fight.RoundDuration);
            Assert.Equal(TimeSpan.FromSeconds(20), fight.CountDuration);
            Assert.Equal(new DateTime(2026, 12, 1), fight.Date);
            Assert.Equal("Ali", red.Name);
            Assert.Equal(FighterSex.Male, red.FighterSex);
            Assert.Equal("Laila", blue.Name);
            Assert.Equal(FighterSex.Female, blue.FighterSex);
            // Assert.Same means the fight holds the very blue fighter object that is returned, not
            // an equal copy.
            Assert.Same(blue, fight.BlueFighter);
        }

        [Fact]
        public void AnotherFileIsNoBoutRecord()
        {
            Fight fight;
            Fighter red, blue;
            Assert.False(FileHelper.ParseZip(MakeZip("FightNote"), out fight, out red, out blue));
            // On rejection the out fight is left null.
            Assert.Null(fight);

            using (MainForm main = Forms.Main())
            {
                Fight before = main.fight;
                main.Import(MakeZip("FightNote"));
                // Importing a rejected file keeps the current fight object and puts the file name
                // into the window title.
                Assert.Same(before, main.fight);
                Assert.Equal("FightScore, not a bout record: bout.zip", main.Text);
            }
        }

        [Fact]
        public void AnImportedFightOutlastsClockStartsUntilTheFightTypeChanges()
        {
            using (MainForm main = Forms.Main())
            {
                main.Import(MakeZip("FightScore", rounds: "1", roundDuration: "1"));
                Assert.Equal("Ali", main.RedFighterTextBox.Text);
                // A one-round fight with a one-second round is started twice with a tick in
                // between. The name must still be the imported one after each start, so a start
                // doesn't rebuild the fight from setup.
                for (int start = 0; start < 2; start++)
                {
                    Forms.Click(main, "StartStopButton");
                    Assert.Equal("Title", main.fight.Name);
                    main.ClockTimer_Tick(null, null);
                }

                // Changing the fight type in setup makes the next start build a fresh fight of
                // that type, which still carries the imported red fighter's name.
                Forms.Find<ComboBox>(main.setup, "FightTypeComboBox").SelectedIndex = (int)FightType.Amateur;
                Forms.Click(main, "StartStopButton");
                Assert.Equal(FightType.Amateur, main.fight.FightType);
                Assert.Equal("Ali", main.fight.RedFighter.Name);
            }
        }
    }
}
