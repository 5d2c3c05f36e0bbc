using System;
using System.Windows.Forms;
using FightScoreWindows;
using Xunit;

// The forms and DataBase share one main form (DataBase.boss): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FightScore.Tests
{
    static class Forms
    {
        /// <summary>
        /// A shown main window, as Program starts it; its buttons click only while shown.
        /// </summary>
        public static MainForm Main()
        {
            var main = new MainForm();
            main.Show();
            return main;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        public static string Unique(string name)
        {
            return name + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }
    }
}
