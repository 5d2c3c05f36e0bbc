namespace FightScoreWindows
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.RedFighterTextBox = new System.Windows.Forms.TextBox();
            this.BlueFighterTextBox = new System.Windows.Forms.TextBox();
            this.ClockLabel = new System.Windows.Forms.Label();
            this.RedPointsLabel = new System.Windows.Forms.Label();
            this.BluePointsLabel = new System.Windows.Forms.Label();
            this.RedPointButton = new System.Windows.Forms.Button();
            this.RedMissButton = new System.Windows.Forms.Button();
            this.RedKDButton = new System.Windows.Forms.Button();
            this.RedWarningButton = new System.Windows.Forms.Button();
            this.RedPenaltyButton = new System.Windows.Forms.Button();
            this.RedRoundButton = new System.Windows.Forms.Button();
            this.BluePointButton = new System.Windows.Forms.Button();
            this.BlueMissButton = new System.Windows.Forms.Button();
            this.BlueKDButton = new System.Windows.Forms.Button();
            this.BlueWarningButton = new System.Windows.Forms.Button();
            this.BluePenaltyButton = new System.Windows.Forms.Button();
            this.BlueRoundButton = new System.Windows.Forms.Button();
            this.StartStopButton = new System.Windows.Forms.Button();
            this.SetupButton = new System.Windows.Forms.Button();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.ResultDetailsButton = new System.Windows.Forms.Button();
            this.ImportButton = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.ClockTimer = new System.Windows.Forms.Timer(this.components);
            this.ImportFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // RedFighterTextBox
            // 
            this.RedFighterTextBox.BackColor = System.Drawing.Color.DarkRed;
            this.RedFighterTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RedFighterTextBox.ForeColor = System.Drawing.Color.White;
            this.RedFighterTextBox.Location = new System.Drawing.Point(12, 12);
            this.RedFighterTextBox.Name = "RedFighterTextBox";
            this.RedFighterTextBox.Size = new System.Drawing.Size(250, 26);
            this.RedFighterTextBox.Text = "Red Fighter";
            // 
            // BlueFighterTextBox
            // 
            this.BlueFighterTextBox.BackColor = System.Drawing.Color.DarkBlue;
            this.BlueFighterTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BlueFighterTextBox.ForeColor = System.Drawing.Color.White;
            this.BlueFighterTextBox.Location = new System.Drawing.Point(522, 12);
            this.BlueFighterTextBox.Name = "BlueFighterTextBox";
            this.BlueFighterTextBox.Size = new System.Drawing.Size(250, 26);
            this.BlueFighterTextBox.Text = "Blue Fighter";
            // 
            // ClockLabel
            // 
            this.ClockLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClockLabel.Location = new System.Drawing.Point(268, 8);
            this.ClockLabel.Name = "ClockLabel";
            this.ClockLabel.Size = new System.Drawing.Size(248, 64);
            this.ClockLabel.Text = "0:00";
            this.ClockLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RedPointsLabel
            // 
            this.RedPointsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RedPointsLabel.Location = new System.Drawing.Point(12, 44);
            this.RedPointsLabel.Name = "RedPointsLabel";
            this.RedPointsLabel.Size = new System.Drawing.Size(250, 28);
            this.RedPointsLabel.Text = "0";
            this.RedPointsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BluePointsLabel
            // 
            this.BluePointsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BluePointsLabel.Location = new System.Drawing.Point(522, 44);
            this.BluePointsLabel.Name = "BluePointsLabel";
            this.BluePointsLabel.Size = new System.Drawing.Size(250, 28);
            this.BluePointsLabel.Text = "0";
            this.BluePointsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RedPointButton
            // 
            this.RedPointButton.BackColor = System.Drawing.Color.Black;
            this.RedPointButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RedPointButton.ForeColor = System.Drawing.Color.White;
            this.RedPointButton.Location = new System.Drawing.Point(12, 78);
            this.RedPointButton.Name = "RedPointButton";
            this.RedPointButton.Size = new System.Drawing.Size(82, 30);
            this.RedPointButton.Tag = FightScore.BlowType.Main;
            this.RedPointButton.Text = "Point";
            this.RedPointButton.UseVisualStyleBackColor = false;
            this.RedPointButton.Click += new System.EventHandler(this.RedScoreButton_Click);
            // 
            // RedMissButton
            // 
            this.RedMissButton.BackColor = System.Drawing.Color.Black;
            this.RedMissButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RedMissButton.ForeColor = System.Drawing.Color.White;
            this.RedMissButton.Location = new System.Drawing.Point(96, 78);
            this.RedMissButton.Name = "RedMissButton";
            this.RedMissButton.Size = new System.Drawing.Size(82, 30);
            this.RedMissButton.Tag = FightScore.BlowType.Secondary;
            this.RedMissButton.Text = "Miss";
            this.RedMissButton.UseVisualStyleBackColor = false;
            this.RedMissButton.Click += new System.EventHandler(this.RedScoreButton_Click);
            // 
            // RedKDButton
            // 
            this.RedKDButton.BackColor = System.Drawing.Color.Black;
            this.RedKDButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RedKDButton.ForeColor = System.Drawing.Color.White;
            this.RedKDButton.Location = new System.Drawing.Point(180, 78);
            this.RedKDButton.Name = "RedKDButton";
            this.RedKDButton.Size = new System.Drawing.Size(82, 30);
            this.RedKDButton.Tag = FightScore.BlowType.KnockDown;
            this.RedKDButton.Text = "KD";
            this.RedKDButton.UseVisualStyleBackColor = false;
            this.RedKDButton.Click += new System.EventHandler(this.RedScoreButton_Click);
            // 
            // RedWarningButton
            // 
            this.RedWarningButton.BackColor = System.Drawing.Color.Black;
            this.RedWarningButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RedWarningButton.ForeColor = System.Drawing.Color.White;
            this.RedWarningButton.Location = new System.Drawing.Point(12, 112);
            this.RedWarningButton.Name = "RedWarningButton";
            this.RedWarningButton.Size = new System.Drawing.Size(82, 30);
            this.RedWarningButton.Tag = FightScore.BlowType.Warning;
            this.RedWarningButton.Text = "Warning";
            this.RedWarningButton.UseVisualStyleBackColor = false;
            this.RedWarningButton.Click += new System.EventHandler(this.RedScoreButton_Click);
            // 
            // RedPenaltyButton
            // 
            this.RedPenaltyButton.BackColor = System.Drawing.Color.Black;
            this.RedPenaltyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RedPenaltyButton.ForeColor = System.Drawing.Color.White;
            this.RedPenaltyButton.Location = new System.Drawing.Point(96, 112);
            this.RedPenaltyButton.Name = "RedPenaltyButton";
            this.RedPenaltyButton.Size = new System.Drawing.Size(82, 30);
            this.RedPenaltyButton.Tag = FightScore.BlowType.Penalty;
            this.RedPenaltyButton.Text = "Penalty";
            this.RedPenaltyButton.UseVisualStyleBackColor = false;
            this.RedPenaltyButton.Click += new System.EventHandler(this.RedScoreButton_Click);
            // 
            // RedRoundButton
            // 
            this.RedRoundButton.BackColor = System.Drawing.Color.Black;
            this.RedRoundButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RedRoundButton.ForeColor = System.Drawing.Color.White;
            this.RedRoundButton.Location = new System.Drawing.Point(180, 112);
            this.RedRoundButton.Name = "RedRoundButton";
            this.RedRoundButton.Size = new System.Drawing.Size(82, 30);
            this.RedRoundButton.Tag = FightScore.BlowType.Round;
            this.RedRoundButton.Text = "Round";
            this.RedRoundButton.UseVisualStyleBackColor = false;
            this.RedRoundButton.Click += new System.EventHandler(this.RedScoreButton_Click);
            // 
            // BluePointButton
            // 
            this.BluePointButton.BackColor = System.Drawing.Color.Black;
            this.BluePointButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BluePointButton.ForeColor = System.Drawing.Color.White;
            this.BluePointButton.Location = new System.Drawing.Point(522, 78);
            this.BluePointButton.Name = "BluePointButton";
            this.BluePointButton.Size = new System.Drawing.Size(82, 30);
            this.BluePointButton.Tag = FightScore.BlowType.Main;
            this.BluePointButton.Text = "Point";
            this.BluePointButton.UseVisualStyleBackColor = false;
            this.BluePointButton.Click += new System.EventHandler(this.BlueScoreButton_Click);
            // 
            // BlueMissButton
            // 
            this.BlueMissButton.BackColor = System.Drawing.Color.Black;
            this.BlueMissButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BlueMissButton.ForeColor = System.Drawing.Color.White;
            this.BlueMissButton.Location = new System.Drawing.Point(606, 78);
            this.BlueMissButton.Name = "BlueMissButton";
            this.BlueMissButton.Size = new System.Drawing.Size(82, 30);
            this.BlueMissButton.Tag = FightScore.BlowType.Secondary;
            this.BlueMissButton.Text = "Miss";
            this.BlueMissButton.UseVisualStyleBackColor = false;
            this.BlueMissButton.Click += new System.EventHandler(this.BlueScoreButton_Click);
            // 
            // BlueKDButton
            // 
            this.BlueKDButton.BackColor = System.Drawing.Color.Black;
            this.BlueKDButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BlueKDButton.ForeColor = System.Drawing.Color.White;
            this.BlueKDButton.Location = new System.Drawing.Point(690, 78);
            this.BlueKDButton.Name = "BlueKDButton";
            this.BlueKDButton.Size = new System.Drawing.Size(82, 30);
            this.BlueKDButton.Tag = FightScore.BlowType.KnockDown;
            this.BlueKDButton.Text = "KD";
            this.BlueKDButton.UseVisualStyleBackColor = false;
            this.BlueKDButton.Click += new System.EventHandler(this.BlueScoreButton_Click);
            // 
            // BlueWarningButton
            // 
            this.BlueWarningButton.BackColor = System.Drawing.Color.Black;
            this.BlueWarningButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BlueWarningButton.ForeColor = System.Drawing.Color.White;
            this.BlueWarningButton.Location = new System.Drawing.Point(522, 112);
            this.BlueWarningButton.Name = "BlueWarningButton";
            this.BlueWarningButton.Size = new System.Drawing.Size(82, 30);
            this.BlueWarningButton.Tag = FightScore.BlowType.Warning;
            this.BlueWarningButton.Text = "Warning";
            this.BlueWarningButton.UseVisualStyleBackColor = false;
            this.BlueWarningButton.Click += new System.EventHandler(this.BlueScoreButton_Click);
            // 
            // BluePenaltyButton
            // 
            this.BluePenaltyButton.BackColor = System.Drawing.Color.Black;
            this.BluePenaltyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BluePenaltyButton.ForeColor = System.Drawing.Color.White;
            this.BluePenaltyButton.Location = new System.Drawing.Point(606, 112);
            this.BluePenaltyButton.Name = "BluePenaltyButton";
            this.BluePenaltyButton.Size = new System.Drawing.Size(82, 30);
            this.BluePenaltyButton.Tag = FightScore.BlowType.Penalty;
            this.BluePenaltyButton.Text = "Penalty";
            this.BluePenaltyButton.UseVisualStyleBackColor = false;
            this.BluePenaltyButton.Click += new System.EventHandler(this.BlueScoreButton_Click);
            // 
            // BlueRoundButton
            // 
            this.BlueRoundButton.BackColor = System.Drawing.Color.Black;
            this.BlueRoundButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BlueRoundButton.ForeColor = System.Drawing.Color.White;
            this.BlueRoundButton.Location = new System.Drawing.Point(690, 112);
            this.BlueRoundButton.Name = "BlueRoundButton";
            this.BlueRoundButton.Size = new System.Drawing.Size(82, 30);
            this.BlueRoundButton.Tag = FightScore.BlowType.Round;
            this.BlueRoundButton.Text = "Round";
            this.BlueRoundButton.UseVisualStyleBackColor = false;
            this.BlueRoundButton.Click += new System.EventHandler(this.BlueScoreButton_Click);
            // 
            // StartStopButton
            // 
            this.StartStopButton.BackColor = System.Drawing.Color.Black;
            this.StartStopButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StartStopButton.ForeColor = System.Drawing.Color.White;
            this.StartStopButton.Location = new System.Drawing.Point(268, 78);
            this.StartStopButton.Name = "StartStopButton";
            this.StartStopButton.Size = new System.Drawing.Size(80, 30);
            this.StartStopButton.Text = "Start/Stop";
            this.StartStopButton.UseVisualStyleBackColor = false;
            this.StartStopButton.Click += new System.EventHandler(this.StartStopButton_Click);
            // 
            // SetupButton
            // 
            this.SetupButton.BackColor = System.Drawing.Color.Black;
            this.SetupButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SetupButton.ForeColor = System.Drawing.Color.White;
            this.SetupButton.Location = new System.Drawing.Point(352, 78);
            this.SetupButton.Name = "SetupButton";
            this.SetupButton.Size = new System.Drawing.Size(80, 30);
            this.SetupButton.Text = "Setup";
            this.SetupButton.UseVisualStyleBackColor = false;
            this.SetupButton.Click += new System.EventHandler(this.SetupButton_Click);
            // 
            // BrowseButton
            // 
            this.BrowseButton.BackColor = System.Drawing.Color.Black;
            this.BrowseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BrowseButton.ForeColor = System.Drawing.Color.White;
            this.BrowseButton.Location = new System.Drawing.Point(436, 78);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new System.Drawing.Size(80, 30);
            this.BrowseButton.Text = "Browse";
            this.BrowseButton.UseVisualStyleBackColor = false;
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // ResultDetailsButton
            // 
            this.ResultDetailsButton.BackColor = System.Drawing.Color.Black;
            this.ResultDetailsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ResultDetailsButton.ForeColor = System.Drawing.Color.White;
            this.ResultDetailsButton.Location = new System.Drawing.Point(268, 112);
            this.ResultDetailsButton.Name = "ResultDetailsButton";
            this.ResultDetailsButton.Size = new System.Drawing.Size(80, 30);
            this.ResultDetailsButton.Text = "Details";
            this.ResultDetailsButton.UseVisualStyleBackColor = false;
            this.ResultDetailsButton.Click += new System.EventHandler(this.ResultDetailsButton_Click);
            // 
            // ImportButton
            // 
            this.ImportButton.BackColor = System.Drawing.Color.Black;
            this.ImportButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ImportButton.ForeColor = System.Drawing.Color.White;
            this.ImportButton.Location = new System.Drawing.Point(352, 112);
            this.ImportButton.Name = "ImportButton";
            this.ImportButton.Size = new System.Drawing.Size(80, 30);
            this.ImportButton.Text = "Import";
            this.ImportButton.UseVisualStyleBackColor = false;
            this.ImportButton.Click += new System.EventHandler(this.ImportButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.BackColor = System.Drawing.Color.Black;
            this.SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveButton.ForeColor = System.Drawing.Color.White;
            this.SaveButton.Location = new System.Drawing.Point(436, 112);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(80, 30);
            this.SaveButton.Text = "Save";
            this.SaveButton.UseVisualStyleBackColor = false;
            this.SaveButton.Enabled = false;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // ClockTimer
            // 
            this.ClockTimer.Interval = 1000;
            this.ClockTimer.Tick += new System.EventHandler(this.ClockTimer_Tick);
            // 
            // ImportFileDialog
            // 
            this.ImportFileDialog.Filter = "Bout records (*.zip)|*.zip";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(784, 146);
            this.Controls.Add(this.RedFighterTextBox);
            this.Controls.Add(this.BlueFighterTextBox);
            this.Controls.Add(this.ClockLabel);
            this.Controls.Add(this.RedPointsLabel);
            this.Controls.Add(this.BluePointsLabel);
            this.Controls.Add(this.RedPointButton);
            this.Controls.Add(this.RedMissButton);
            this.Controls.Add(this.RedKDButton);
            this.Controls.Add(this.RedWarningButton);
            this.Controls.Add(this.RedPenaltyButton);
            this.Controls.Add(this.RedRoundButton);
            this.Controls.Add(this.BluePointButton);
            this.Controls.Add(this.BlueMissButton);
            this.Controls.Add(this.BlueKDButton);
            this.Controls.Add(this.BlueWarningButton);
            this.Controls.Add(this.BluePenaltyButton);
            this.Controls.Add(this.BlueRoundButton);
            this.Controls.Add(this.StartStopButton);
            this.Controls.Add(this.SetupButton);
            this.Controls.Add(this.BrowseButton);
            this.Controls.Add(this.ResultDetailsButton);
            this.Controls.Add(this.ImportButton);
            this.Controls.Add(this.SaveButton);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "FightScore";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.TextBox RedFighterTextBox;
        internal System.Windows.Forms.TextBox BlueFighterTextBox;
        private System.Windows.Forms.Label ClockLabel;
        private System.Windows.Forms.Label RedPointsLabel;
        private System.Windows.Forms.Label BluePointsLabel;
        private System.Windows.Forms.Button RedPointButton;
        private System.Windows.Forms.Button RedMissButton;
        private System.Windows.Forms.Button RedKDButton;
        private System.Windows.Forms.Button RedWarningButton;
        private System.Windows.Forms.Button RedPenaltyButton;
        private System.Windows.Forms.Button RedRoundButton;
        private System.Windows.Forms.Button BluePointButton;
        private System.Windows.Forms.Button BlueMissButton;
        private System.Windows.Forms.Button BlueKDButton;
        private System.Windows.Forms.Button BlueWarningButton;
        private System.Windows.Forms.Button BluePenaltyButton;
        private System.Windows.Forms.Button BlueRoundButton;
        private System.Windows.Forms.Button StartStopButton;
        private System.Windows.Forms.Button SetupButton;
        private System.Windows.Forms.Button BrowseButton;
        private System.Windows.Forms.Button ResultDetailsButton;
        private System.Windows.Forms.Button ImportButton;
        internal System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Timer ClockTimer;
        private System.Windows.Forms.OpenFileDialog ImportFileDialog;
    }
}
