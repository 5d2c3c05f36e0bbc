/*
 * Shows the most recent scores, fights, fighters or users from the database in one list, whichever
 * radio button is checked. Each loader rebuilds the columns and fills rows that carry one extra
 * subitem beyond the visible columns, holding the record's ID. On a themed OS it then builds one
 * group table per column and groups by the first column. Column clicks flip the sort order and
 * regroup, Delete sends the IDs of the selected rows to the matching DataBase delete method, and
 * double-clicking a score opens its details in the main form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FightScore;

namespace FightScoreWindows
{
    public partial class BrowseForm : Form
    {
        /// <summary>
        /// Grouping is used only when OS themes are present; without them, column clicks just flip
        /// the sort order and no group tables are built.
        /// </summary>
        private bool isRunningXPOrLater =
            OSFeature.Feature.IsPresent(OSFeature.Themes);

        /// <summary>
        /// The main form, which sets this form's size and receives a score to show on double-click.
        /// </summary>
        private MainForm boss;
        /// <summary>
        /// One table per visible column, mapping a group header to its ListViewGroup; rebuilt on
        /// each load and stays null until a themed load runs.
        /// </summary>
        private Hashtable[] groupTables;
        /// <summary>
        /// Column the groups were last set by, the one clicked or a reload's first, so a second click
        /// on it reverses the order instead of resetting it.
        /// </summary>
        private int groupColumn;

        /// <summary>
        /// No list is loaded here; the list fills only once a radio button becomes checked.
        /// </summary>
        public BrowseForm(MainForm boss)
        {
            // Set a reference to the boss (main) form.
            this.boss = boss;
            InitializeComponent();
        }

        /// <summary>
        /// Closed by the user, the form is hidden rather than closed, so the same instance and its
        /// loaded list survive to be shown again; an application exit or a system shutdown closes it.
        /// </summary>
        private void BrowseForm_FormClosing(object sender,
                                             FormClosingEventArgs e)
        {
            // Cancel the Closing event and hide the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Visible = false;
            }
        }

        /// <summary>
        /// Fires both for the button being checked and for the one being unchecked, and the
        /// designer also wires the My box to it. The Checked test turns every case except Scores
        /// being selected into a no-op.
        /// </summary>
        private void ScoresRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (ScoresRadioButton.Checked)
            {
                BrowseListView.Items.Clear();
                BrowseListView.Columns.Clear();
                ColumnHeader DateCol = new ColumnHeader();
                DateCol.Text = "Date"; 
                DateCol.Width = 100;
                ColumnHeader TypeCol = new ColumnHeader();
                TypeCol.Text = "Type";
                TypeCol.Width = 70;
                ColumnHeader NameCol = new ColumnHeader();
                NameCol.Text = "Name";
                NameCol.Width = 200;
                ColumnHeader SummaryCol = new ColumnHeader();
                SummaryCol.Text = "Result";
                SummaryCol.Width = 250;
                BrowseListView.Columns.AddRange(new ColumnHeader[] { DateCol, TypeCol, NameCol, SummaryCol });
                try
                {
                    // The My box's state is passed through, so toggling it reloads the scores with
                    // the new filter.
                    List<Score> scores = DataBase.GetLastScores(50, MyCheckBox.Checked);
                    for (int i = 0; i < scores.Count; i++)
                    {
                        // Five subitems for four columns: the fifth, index 4, is the hidden
                        // ScoreID that Delete and double-click read back.
                        ListViewItem lvi = new ListViewItem(new string[] { scores[i].ScoreDate.ToShortDateString(), scores[i].ScoreType.ToString(), scores[i].Fight.Name, scores[i].OverallSummary, scores[i].ScoreID.ToString()});
                        BrowseListView.Items.Add(lvi);
                    }

                    // Create a table of groups for each column...
                    if (isRunningXPOrLater)
                    {
                        // Sized to the columns just added, so SetGroups can index any visible
                        // column.
                        groupTables = new Hashtable[BrowseListView.Columns.Count];
                        for (int column = 0; column <
                             BrowseListView.Columns.Count; column++)
                        {
                            // Create the table of groups for this column...
                            groupTables[column] = CreateGroupsTable(column);
                        }
                        // Starts grouped by the first column, and SetGroups resets groupColumn to
                        // match.
                        SetGroups(0);
                    }
                }
                catch (Exception ex)
                {
                    // On failure the message fills the first column and the hidden ID is "0",
                    // which Delete and double-click both ignore.
                    BrowseListView.Items.Add(new ListViewItem(new string[] { ex.Message, "", "", "", "0" }));
                }
            }
        }

        private void FightsRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (FightsRadioButton.Checked)
            {
                BrowseListView.Items.Clear();
                BrowseListView.Columns.Clear();
                ColumnHeader DateCol = new ColumnHeader();
                DateCol.Text = "Date"; DateCol.Width = 100;
                ColumnHeader TypeCol = new ColumnHeader();
                TypeCol.Text = "Type"; TypeCol.Width = 70;
                ColumnHeader NameCol = new ColumnHeader();
                NameCol.Text = "Name"; NameCol.Width = 400;
                BrowseListView.Columns.AddRange(new ColumnHeader[] { DateCol, TypeCol, NameCol });
                try
                {
                    List<Fight> fights = DataBase.GetLastFights(50);
                    for (int i = 0; i < fights.Count; i++)
                    {
                        // The hidden FightID is at index 3, one past the three visible columns.
                        ListViewItem lvi = new ListViewItem(new string[] { fights[i].Date.ToShortDateString(), fights[i].FightType.ToString(), fights[i].Name, fights[i].FightID.ToString() });
                        BrowseListView.Items.Add(lvi);
                    }

                    // Create a table of groups for each column...
                    if (isRunningXPOrLater)
                    {
                        groupTables = new Hashtable[BrowseListView.Columns.Count];
                        for (int column = 0; column <
                         BrowseListView.Columns.Count; column++)
                        {
                            // Create the table of groups for this column...
                            groupTables[column] = CreateGroupsTable(column);
                        }
                        SetGroups(0);
                    }
                }
                catch (Exception ex)
                {
                    BrowseListView.Items.Add(new ListViewItem(new string[] { ex.Message, "", "", "0" }));
                }
            }
        }

        private void FightersRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (FightersRadioButton.Checked)
            {
                BrowseListView.Items.Clear();
                BrowseListView.Columns.Clear();
                ColumnHeader NameCol = new ColumnHeader();
                NameCol.Text = "Name"; NameCol.Width = 150;
                BrowseListView.Columns.AddRange(new ColumnHeader[] { NameCol });
                try
                {
                    List<Fighter> fighters = DataBase.GetFighters(50);
                    for (int i = 0; i < fighters.Count; i++)
                    {
                        // Only the Name column is visible, and FighterID sits in the hidden
                        // subitem at index 1.
                        ListViewItem lvi = new ListViewItem(new string[] {fighters[i].Name, fighters[i].FighterID.ToString()});
                        BrowseListView.Items.Add(lvi);
                    }

                    // Create a table of groups for each column...
                    if (isRunningXPOrLater)
                    {
                        groupTables = new Hashtable[BrowseListView.Columns.Count];
                        for (int column = 0; column <
                         BrowseListView.Columns.Count; column++)
                        {
                            // Create the table of groups for this column...
                            groupTables[column] = CreateGroupsTable(column);
                        }
                        SetGroups(0);
                    }
                }
                catch (Exception ex)
                {
                    BrowseListView.Items.Add(new ListViewItem(new string[] { ex.Message, "0"}));
                }
            }
        }

        private void UsersRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (UsersRadioButton.Checked)
            {
                BrowseListView.Items.Clear();
                BrowseListView.Columns.Clear();
                ColumnHeader NameCol = new ColumnHeader();
                NameCol.Text = "Name"; NameCol.Width = 150;
                BrowseListView.Columns.AddRange(new ColumnHeader[] { NameCol });
                try
                {
                    List<User> users = DataBase.GetUsers(50);
                    for (int i = 0; i < users.Count; i++)
                    {
                        // As with fighters, UserID is the hidden subitem at index 1.
                        ListViewItem lvi = new ListViewItem(new string[] { users[i].Name, users[i].UserID.ToString() });
                        BrowseListView.Items.Add(lvi);
                    }

                    // Create a table of groups for each column...
                    if (isRunningXPOrLater)
                    {
                        groupTables = new Hashtable[BrowseListView.Columns.Count];
                        for (int column = 0; column <
                         BrowseListView.Columns.Count; column++)
                        {
                            // Create the table of groups for this column...
                            groupTables[column] = CreateGroupsTable(column);
                        }
                        SetGroups(0);
                    }
                }
                catch (Exception ex)
                {
                    BrowseListView.Items.Add(new ListViewItem(new string[] { ex.Message, "0"}));
                }
            }
        }

        private void BrowseForm_Resize(object sender, EventArgs e)
        {
            // Width always follows the main form, and height never drops below the main form's.
            // For example, with the main form at 800×600, dragging this form to 900×400 gives
            // 800×600.
            int h = Height < boss.Height ? boss.Height : Height;
            Size = new Size(boss.Width, h);
        }

        private void BrowseListView_ColumnClick(object sender,
                                         ColumnClickEventArgs e)
        {
            try
            {
                // A Descending list always goes back to Ascending. On a themed OS, clicking a
                // different column than the current grouping also starts at Ascending. Otherwise
                // the order becomes Descending. For example, grouped by column 0 ascending, a
                // click on column 2 stays Ascending and regroups by 2, and a second click on 2
                // turns it Descending.
                if (BrowseListView.Sorting == SortOrder.Descending ||
                                    (isRunningXPOrLater && e.Column != groupColumn))
                {
                    BrowseListView.Sorting = SortOrder.Ascending;
                }
                else
                {
                    // The Sorting property orders rows by their first-column text; the clicked
                    // column only decides which groups exist and their order.
                    BrowseListView.Sorting = SortOrder.Descending;
                }
                groupColumn = e.Column;
                if (isRunningXPOrLater)
                {
                    SetGroups(e.Column);
                }
            }
            catch { }
        }

        /// <summary>
        /// Needs groupTables built from the current rows. A row whose key is missing from the table
        /// gets a null group.
        /// </summary>
        private void SetGroups(int column)
        {
            // A reload groups by the first column again, so the next click compares with it.
            groupColumn = column;
            BrowseListView.Groups.Clear();
            // Get the group list from the hash table...
            Hashtable groupTable = groupTables[column];

            // Create a temporary ListViewGroup array...
            ListViewGroup[] groups = new
                           ListViewGroup[groupTable.Count];
            // Copy the ListViewGroups to the array...
            groupTable.Values.CopyTo(groups, 0);

            // Sort the groups in the array...
            Array.Sort(groups, new ListViewGroupSorter(BrowseListView.Sorting));

            // Add the sorted groups to the ListView...
            BrowseListView.Groups.AddRange(groups);

            // Assign each ListViewItem to the proper group...
            foreach (ListViewItem item in BrowseListView.Items)
            {
                string str = item.SubItems[column].Text;
                // In the first column only the first character is the key, so "Alpha" and "Apex"
                // share group "A".
                if (column == 0) { str = str.Substring(0, 1); }
                item.Group = (ListViewGroup)groupTable[str];
            }
        }

        /// <summary>
        /// Builds one group per distinct key in the given column, using the same first-character
        /// rule for column 0 that SetGroups uses for lookups. An empty list gives an empty table.
        /// </summary>
        private Hashtable CreateGroupsTable(int column)
        {
            Hashtable groupTable = new Hashtable();
            foreach (ListViewItem item in BrowseListView.Items)
            {
                string str = item.SubItems[column].Text;
                if (column == 0) { str = str.Substring(0, 1); }
                // Repeated keys are skipped, so each header appears once.
                if (!groupTable.Contains(str))
                {
                    groupTable.Add(str,
                        new ListViewGroup(str, HorizontalAlignment.Left));
                }
            }
            return groupTable;
        }

        /// <summary>
        /// Picks the hidden ID's subitem index and the delete method for the shown view. Nothing
        /// happens when no view is checked.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            List<int> ids = new List<int>();
            DeleteFunction DelFunc;
            int SubItemColumn = 0;
            if (ScoresRadioButton.Checked)
            {
                SubItemColumn = 4;
                DelFunc = new DeleteFunction(DataBase.DeleteScores);
            }
            else if (FightsRadioButton.Checked)
            {
                SubItemColumn = 3;
                DelFunc = new DeleteFunction(DataBase.DeleteFights);
            }
            else if (FightersRadioButton.Checked)
            {
                SubItemColumn = 1;
                DelFunc = new DeleteFunction(DataBase.DeleteFighters);
            }
            else if (UsersRadioButton.Checked && BrowseListView.SelectedItems.Count <= 1)
            {
                SubItemColumn = 1;
                DelFunc = new DeleteFunction(DataBase.DeleteUsers);
            }
            else
            {
                return;
            }

            for (int i = 0; i < BrowseListView.SelectedItems.Count; i++)
            {
                ids.Add(int.Parse(BrowseListView.SelectedItems[i].SubItems[SubItemColumn].Text));
            }
            // If any selected row is an error row (ID 0), the whole delete is abandoned, even when
            // real rows are selected with it.
            if (ids.Contains(0))
            {
                return;
            }

            // With no row selected, the delete method still runs with an empty list. Rows leave
            // the list only when it returns true; the groups are not rebuilt.
            if (DelFunc(ids))
            {
                foreach (ListViewItem lvi in BrowseListView.SelectedItems)
                {
                    BrowseListView.Items.Remove(lvi);
                }
            }
        }

        private void BrowseListView_DoubleClick(object sender, EventArgs e)
        {
            // Only a single selected row in the Scores view opens details.
            if (BrowseListView.SelectedItems.Count == 1 &&
                ScoresRadioButton.Checked)
            {
                // Index 4 is the hidden ScoreID; error rows carry 0 and are skipped by the test
                // below.
                int id = int.Parse(BrowseListView.SelectedItems[0].SubItems[4].Text);
                if (id > 0)
                {
                    // The main form gets the loaded score first, then its details handler is
                    // called directly as if its button were clicked.
                    boss.score = DataBase.GetScore(id);
                    boss.ResultDetailsButton_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Matches the DataBase delete methods: takes a list of IDs and returns true when the rows
        /// may be removed from the list.
        /// </summary>
        private delegate bool DeleteFunction(List<int> ids);

        /// <summary>
        /// Orders groups by header text with String.Compare.
        /// </summary>
        private class ListViewGroupSorter : IComparer
        {
            private SortOrder order;
            public ListViewGroupSorter(SortOrder theOrder)
            {
                order = theOrder;
            }
            public int Compare(object x, object y)
            {
                int result = String.Compare(((ListViewGroup)x).Header, ((ListViewGroup)y).Header);
                // Any order other than Ascending, including None, reverses the comparison.
                if (order == SortOrder.Ascending)
                    return result;
                else
                    return -result;
            }
        }
    }
}
