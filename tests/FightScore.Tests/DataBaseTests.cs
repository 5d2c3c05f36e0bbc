/*
 * Exercises DataBase against a fixed database file, partly through the windows of a MainForm and
 * partly by direct calls. A fresh ApplicationDataContext rereads rows to see what was really
 * written. LogIn and SaveFight drive the setup window and the main buttons as a user would, so
 * later steps depend on the main.user, main.fight and main.score they leave behind. The cases
 * cover adding and logging in users and the kinds of their errors, hashed passwords, saving a
 * score once, a failed save not lingering, changes to a stored fight, and which fights and users
 * may be deleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FightScoreWindows;
using Xunit;

namespace FightScore.Tests
{
    /// <summary>
    /// Through the SQL Server Compact stand-in; the database file stays between runs, so every
    /// name is new.
    /// </summary>
    public class DataBaseTests
    {
        /// <summary>
        /// Adds a fresh user with a fixed password and logs in as that user through the setup
        /// window; the result is whatever main.user then holds.
        /// </summary>
        static User LogIn(MainForm main)
        {
            string name = Forms.Unique("user");
            main.setup.Start();
            Forms.Find<TextBox>(main.setup, "UserNameTextBox").Text = name;
            Forms.Find<TextBox>(main.setup, "UserPasswordTextBox").Text = "secret";
            Forms.Click(main.setup, "AddUserButton");
            Forms.Click(main.setup, "LoginButton");
            return main.user;
        }

        /// <summary>
        /// The name is set before the first Start click because setup.Save runs on it. The second
        /// click only stops the timer and leaves the fight running, and Save then stores the fight
        /// and the score under main.user.
        /// </summary>
        static Fight SaveFight(MainForm main)
        {
            Forms.Find<TextBox>(main.setup, "FightNameTextBox").Text = Forms.Unique("bout");
            Forms.Click(main, "StartStopButton");
            Forms.Click(main, "RedPointButton");
            Forms.Click(main, "StartStopButton");
            Forms.Click(main, "SaveButton");
            return main.fight;
        }

        [Fact]
        public void AddUserThenLoginGreetsAndEnablesSave()
        {
            using (MainForm main = Forms.Main())
            {
                main.setup.Start();
                Forms.Find<TextBox>(main.setup, "UserNameTextBox").Text = Forms.Unique("user");
                // Adding a user alone is expected to set main.user and enable Save, with no
                // separate login.
                Forms.Click(main.setup, "AddUserButton");
                Assert.NotNull(main.user);
                Assert.True(main.SaveButton.Enabled);
            }
            using (MainForm main = Forms.Main())
            {
                // A new window starts logged out, so Save is disabled even though users exist in
                // the file.
                Assert.False(main.SaveButton.Enabled);
                User user = LogIn(main);
                Assert.NotNull(user);
                Assert.Equal("hello " + user.Name + "!", Forms.Find<Label>(main.setup, "LoginLabel").Text);
                Assert.Equal("FightScore, hello " + user.Name, main.Text);
                Assert.True(main.SaveButton.Enabled);
            }
        }

        [Fact]
        public void LoginAndAddUserErrorsTellTheirKind()
        {
            string name = Forms.Unique("user");
            DataBase.AddUser(new User(name, "secret", "a@b.example"));
            // A wrong password and an unknown name are told apart only by the Error kind of the
            // DatabaseException.
            Assert.Equal(DatabaseError.UserPasswordWrong, Assert.Throws<DatabaseException>(() => DataBase.Login(name, "wrong")).Error);
            Assert.Equal(DatabaseError.UserNotFound, Assert.Throws<DatabaseException>(() => DataBase.Login(Forms.Unique("nobody"), "secret")).Error);
            // The same error whatever the password, so it tells nothing of the stored one.
            Assert.Equal(DatabaseError.UserNameExists, Assert.Throws<DatabaseException>(() => DataBase.AddUser(new User(name, "secret", ""))).Error);
            Assert.Equal(DatabaseError.UserNameExists, Assert.Throws<DatabaseException>(() => DataBase.AddUser(new User(name, "other", ""))).Error);
        }

        [Fact]
        public void PasswordsAreStoredHashedAndOldPlainOnesStillLogIn()
        {
            string name = Forms.Unique("user"), old = Forms.Unique("user");
            DataBase.AddUser(new User(name, "secret", ""));
            // A separate context on the same file reads the stored row, so the check sees the
            // column as written rather than the program's own objects.
            var context = new ApplicationDataContext(@"Data Source=c:/Temp/FightScore.sdf");
            Assert.DoesNotContain("secret", context.Users.Single(user => user.Name == name).Password);
            Assert.Equal(name, DataBase.Login(name, "secret").Name);

            // A user stored in plain text before hashing logs in and is then stored hashed.
            context.Users.InsertOnSubmit(new User(old, "secret", ""));
            context.SubmitChanges();
            Assert.Equal(old, DataBase.Login(old, "secret").Name);
            Assert.Equal(DatabaseError.UserPasswordWrong, Assert.Throws<DatabaseException>(() => DataBase.Login(old, "wrong")).Error);
            // A new context is needed because the first one would hand back its cached User object
            // instead of the row as Login left it.
            var reread = new ApplicationDataContext(@"Data Source=c:/Temp/FightScore.sdf");
            Assert.DoesNotContain("secret", reread.Users.Single(user => user.Name == old).Password);
        }

        [Fact]
        public void SaveStoresTheScoreForTheUserOnceAndBrowseListsIt()
        {
            using (MainForm main = Forms.Main())
            {
                User user = LogIn(main);
                Fight fight = SaveFight(main);
                Assert.Equal("FightScore, score saved", main.Text);

                // Passing true asks for the logged-in user's own scores, and the user is new, so
                // exactly one score is expected.
                Score stored = Assert.Single(DataBase.GetLastScores(50, true));
                Assert.Equal(fight.Name, stored.Fight.Name);
                Assert.Equal(user.UserID, stored.User.UserID);

                main.browse.Show();
                Forms.Find<RadioButton>(main.browse, "ScoresRadioButton").Checked = true;
                Forms.Find<CheckBox>(main.browse, "MyCheckBox").Checked = true;
                // With Scores and My checked, the list holds only this user's score; column 2
                // holds the fight name and column 3 the summary.
                ListViewItem row = Assert.Single(Forms.Find<ListView>(main.browse, "BrowseListView").Items.Cast<ListViewItem>());
                Assert.Equal(fight.Name, row.SubItems[2].Text);
                Assert.Equal(stored.OverallSummary, row.SubItems[3].Text);

                // The same fight again is refused, and no second score is stored.
                Forms.Click(main, "SaveButton");
                Assert.Equal("FightScore, " + DatabaseError.FightAlreadyExists, main.Text);
                Assert.Single(DataBase.GetLastScores(50, true));
            }
        }

        [Fact]
        public void AFailedSaveIsNotTriedAgainByTheNextOne()
        {
            using (MainForm main = Forms.Main())
            {
                Fight fight = new Fight(Forms.Unique("bout"), default, new Fighter("Ali", FighterSex.Male), new Fighter("Joe", FighterSex.Male));
                Assert.True(DataBase.AddFight(fight));
                // A score with no user breaks its foreign key.
                Assert.False(DataBase.AddScore(new Score(fight)));
                // If the failed score were still pending in the program's context, this next
                // submit would retry it and fail; AddUser not throwing shows the score was
                // dropped.
                DataBase.AddUser(new User(Forms.Unique("user"), "secret", ""));
            }
        }

        [Fact]
        public void AChangedDurationOfAStoredFightIsSaved()
        {
            var fight = new Fight(Forms.Unique("bout"), default, new Fighter("Ali", FighterSex.Male), new Fighter("Joe", FighterSex.Male));
            Assert.True(DataBase.AddFight(fight));
            // The fight is already stored, and the duration changes only on the object the
            // program's context tracks.
            fight.RoundDuration = TimeSpan.FromSeconds(90);
            // The next submit of the program's context carries the change.
            Assert.True(DataBase.AddFight(new Fight(Forms.Unique("bout"), default, new Fighter("Ali", FighterSex.Male), new Fighter("Joe", FighterSex.Male))));

            // A fresh context reads the file, so 90 s here means the change reached the database.
            var context = new ApplicationDataContext(@"Data Source=c:/Temp/FightScore.sdf");
            Assert.Equal(TimeSpan.FromSeconds(90), context.Fights.Single(stored => stored.FightID == fight.FightID).RoundDuration);
        }

        [Fact]
        public void PersonalScoresNeedALogin()
        {
            using (MainForm main = Forms.Main())
            {
                // Asking for personal scores with nobody logged in throws with this message.
                Assert.Equal("Please log in!", Assert.Throws<DatabaseException>(() => DataBase.GetLastScores(50, true)).Message);
            }
        }

        [Fact]
        public void AFightThatAScoreRefersToIsNotDeleted()
        {
            using (MainForm main = Forms.Main())
            {
                LogIn(main);
                Fight scored = SaveFight(main);
                var free = new Fight(Forms.Unique("bout"), default, new Fighter("Ali", FighterSex.Male), new Fighter("Joe", FighterSex.Male));
                Assert.True(DataBase.AddFight(free));

                // A fight that a stored score points to is not deleted: the call returns false and
                // the fight stays listed below.
                Assert.False(DataBase.DeleteFights(new List<int> { scored.FightID }));
                Assert.True(DataBase.DeleteFights(new List<int> { free.FightID }));

                List<string> names = DataBase.GetLastFights(int.MaxValue).Select(fight => fight.Name).ToList();
                Assert.Contains(scored.Name, names);
                Assert.DoesNotContain(free.Name, names);
            }
        }

        [Fact]
        public void OnlyTheLoggedInUserIsDeleted()
        {
            using (MainForm main = Forms.Main())
            {
                var other = new User(Forms.Unique("user"), "secret", "");
                DataBase.AddUser(other);
                // Nobody logged in, or only another user chosen: nothing is deleted.
                Assert.False(DataBase.DeleteUsers(new List<int> { other.UserID }));
                User user = LogIn(main);
                Assert.False(DataBase.DeleteUsers(new List<int> { other.UserID }));

                // Having the logged-in user in the list is enough for true, but the other user is
                // kept, as the next asserts check.
                Assert.True(DataBase.DeleteUsers(new List<int> { user.UserID, other.UserID }));

                List<int> ids = DataBase.GetUsers(int.MaxValue).Select(u => u.UserID).ToList();
                Assert.DoesNotContain(user.UserID, ids);
                Assert.Contains(other.UserID, ids);
            }
        }

        [Fact]
        public void AStoredScoreIsReadBackWithItsDetails()
        {
            using (MainForm main = Forms.Main())
            {
                LogIn(main);
                SaveFight(main);
                Score saved = main.score;

                // A fresh context loads it as the program does after a restart.
                var context = new ApplicationDataContext(@"Data Source=c:/Temp/FightScore.sdf");
                // ScoreID was filled in on saved by the save, so the same row is found here.
                Score loaded = context.Scores.Single(score => score.ScoreID == saved.ScoreID);
                Assert.True(loaded.CommingFromDatabase);
                Assert.Equal(main.fight.FightType, loaded.Fight.OfficialScore.FightType);
                Assert.Equal(saved.ScoreDetails, loaded.ScoreDetails);
                // Red's one point from SaveFight shows in the stored details text.
                Assert.Contains("Red          1", loaded.ScoreDetails);

                // The program's own context hands back the score it saved; the Details window shows
                // a loaded one by its stored text.
                Assert.Same(saved, DataBase.GetScore(saved.ScoreID));
                main.score = loaded;
                main.ResultDetailsButton_Click(null, null);
                Assert.Equal(saved.ScoreDetails, main.details.DetailsTextBox.Text);
            }
        }
    }
}
