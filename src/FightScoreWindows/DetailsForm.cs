/*
 * Shows the detailed score of the owning MainForm in a side window. RefreshScore copies the stored
 * details text when the score came from the database. Otherwise it rebuilds the text from one
 * section per checked box, each produced by GetRoundsScore with a BlowType. Showing the window
 * hides the checkboxes for database scores. Resizing keeps the width equal to the owner's and the
 * height at least the owner's.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FightScoreWindows
{
    public partial class DetailsForm : Form
    {
        /// <summary>
        /// Every handler reads the owner's score or size through this reference.
        /// </summary>
        private MainForm boss;

        public DetailsForm(MainForm boss)
        {
            this.boss = boss;
            InitializeComponent();
        }

        /// <summary>
        /// Closing by the user only hides the window, so the same instance, with its checkbox state,
        /// can be shown again; an application exit or a system shutdown closes it.
        /// </summary>
        private void DetailsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Visible = false;
            }
        }

        public void RefreshScore()
        {
            // Stored details are shown as they are, and the checkboxes are ignored.
            if (boss.score.CommingFromDatabase)
            {
                DetailsTextBox.Text = boss.score.ScoreDetails;
                return;
            }
            else
            {
                // Sections are appended in a fixed order, whatever the checkbox layout. With only
                // Rounds and Penalties checked, the text is "Round Score:", the rounds line,
                // "Penalties Score:", and the penalties line, each followed by CRLF. With nothing
                // checked, the box is empty.
                DetailsTextBox.Text = "";
                DetailsTextBox.Text += RoundsCheckBox.Checked ? "Round Score:\r\n" + boss.score.GetRoundsScore(FightScore.BlowType.Round) + "\r\n" : "";
                DetailsTextBox.Text += KDCheckBox.Checked ? "KD Score:\r\n" + boss.score.GetRoundsScore(FightScore.BlowType.KnockDown) + "\r\n" : "";
                DetailsTextBox.Text += PointsCheckBox.Checked ? "Points Score:\r\n" + boss.score.GetRoundsScore(FightScore.BlowType.Main) + "\r\n" : "";
                DetailsTextBox.Text += MissesCheckBox.Checked ? "Misses Score:\r\n" + boss.score.GetRoundsScore(FightScore.BlowType.Secondary) + "\r\n" : "";
                DetailsTextBox.Text += WarningsCheckBox.Checked ? "Warnings Score:\r\n" + boss.score.GetRoundsScore(FightScore.BlowType.Warning) + "\r\n" : "";
                DetailsTextBox.Text += PenaltiesCheckBox.Checked ? "Penalties Score:\r\n" + boss.score.GetRoundsScore(FightScore.BlowType.Penalty) + "\r\n" : "";
            }
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            RefreshScore();
        }

        private void DetailsForm_Resize(object sender, EventArgs e)
        {
            // With an owner height of 400, a window of 300 becomes 400, while 500 stays 500.
            // Setting Size here raises Resize again, but that pass computes the same size.
            int height = Height < boss.Height ? boss.Height : Height;

            this.Size = new Size(boss.Width, height);
        }

        private void DetailsForm_VisibleChanged(object sender, EventArgs e)
        {
            // This also fires on hide; only showing changes the controls.
            if (Visible)
            {
                if (boss.score.CommingFromDatabase)
                {
                    RoundsCheckBox.Visible = false;
                    KDCheckBox.Visible = false;
                    PointsCheckBox.Visible = false;
                    MissesCheckBox.Visible = false;
                    WarningsCheckBox.Visible = false;
                    PenaltiesCheckBox.Visible = false;

                    // Checkbox changes never occur in this mode, so the stored text is loaded
                    // here.
                    RefreshScore();
                }
                else
                {
                    RoundsCheckBox.Visible = true;
                    KDCheckBox.Visible = true;
                    PointsCheckBox.Visible = true;
                    MissesCheckBox.Visible = true;
                    WarningsCheckBox.Visible = true;
                    PenaltiesCheckBox.Visible = true;
                }
            }
        }
    }
}
