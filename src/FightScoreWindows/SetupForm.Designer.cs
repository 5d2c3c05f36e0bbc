namespace FightScoreWindows
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using FightScore;

    public partial class SetupForm : Form
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SetupForm));
            this.FightTypeComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.FightNameTextBox = new System.Windows.Forms.TextBox();
            this.RoundDurationTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.PauseDurationTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CountDurationTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.RoundsCountTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.IntervalCheckBox = new System.Windows.Forms.CheckBox();
            this.RingBellCheckBox = new System.Windows.Forms.CheckBox();
            this.BlinkCheckBox = new System.Windows.Forms.CheckBox();
            this.HeadProtectionCheckBox = new System.Windows.Forms.CheckBox();
            this.GiCheckBox = new System.Windows.Forms.CheckBox();
            this.FemaleCheckBox = new System.Windows.Forms.CheckBox();
            this.FightGeneralGroupBox = new System.Windows.Forms.GroupBox();
            this.FightDetailsGroupBox = new System.Windows.Forms.GroupBox();
            this.ScoreMattersCheckBox = new System.Windows.Forms.CheckBox();
            this.BehaviorGroupBox = new System.Windows.Forms.GroupBox();
            this.HotKeyTextBox = new System.Windows.Forms.TextBox();
            this.HotKeyCheckBox = new System.Windows.Forms.CheckBox();
            this.CropCheckBox = new System.Windows.Forms.CheckBox();
            this.StayOnTopCheckBox = new System.Windows.Forms.CheckBox();
            this.AggressiveOnTopTimer = new System.Windows.Forms.Timer(this.components);
            this.UserGroupBox = new System.Windows.Forms.GroupBox();
            this.LoginLabel = new System.Windows.Forms.Label();
            this.AddUserButton = new System.Windows.Forms.Button();
            this.LoginButton = new System.Windows.Forms.Button();
            this.UserPasswordTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.UserNameTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.AboutGroupBox = new System.Windows.Forms.GroupBox();
            this.LogoPictureBox = new System.Windows.Forms.PictureBox();
            this.WebLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label9 = new System.Windows.Forms.Label();
            this.FightGeneralGroupBox.SuspendLayout();
            this.FightDetailsGroupBox.SuspendLayout();
            this.BehaviorGroupBox.SuspendLayout();
            this.UserGroupBox.SuspendLayout();
            this.AboutGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // FightTypeComboBox
            // 
            this.FightTypeComboBox.FormattingEnabled = true;
            this.FightTypeComboBox.Items.AddRange(new object[] {
            "Amateur",
            "Professional",
            "MMA",
            "Grappling",
            "Wrestling",
            "Custom"});
            this.FightTypeComboBox.Location = new System.Drawing.Point(91, 10);
            this.FightTypeComboBox.Name = "FightTypeComboBox";
            this.FightTypeComboBox.Size = new System.Drawing.Size(100, 21);
            this.FightTypeComboBox.TabIndex = 0;
            this.FightTypeComboBox.Text = "Custom";
            this.FightTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.FightTypeComboBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Type of Fight";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Fight Name";
            // 
            // FightNameTextBox
            // 
            this.FightNameTextBox.Location = new System.Drawing.Point(91, 35);
            this.FightNameTextBox.Name = "FightNameTextBox";
            this.FightNameTextBox.Size = new System.Drawing.Size(100, 20);
            this.FightNameTextBox.TabIndex = 3;
            this.FightNameTextBox.Text = "Private Fight";
            this.FightNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // RoundDurationTextBox
            // 
            this.RoundDurationTextBox.Location = new System.Drawing.Point(91, 60);
            this.RoundDurationTextBox.Name = "RoundDurationTextBox";
            this.RoundDurationTextBox.Size = new System.Drawing.Size(100, 20);
            this.RoundDurationTextBox.TabIndex = 5;
            this.RoundDurationTextBox.Text = "180";
            this.RoundDurationTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RoundDurationTextBox.TextChanged += new System.EventHandler(this.RoundDurationTextBox_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Round Duration";
            // 
            // PauseDurationTextBox
            // 
            this.PauseDurationTextBox.Location = new System.Drawing.Point(91, 83);
            this.PauseDurationTextBox.Name = "PauseDurationTextBox";
            this.PauseDurationTextBox.Size = new System.Drawing.Size(100, 20);
            this.PauseDurationTextBox.TabIndex = 7;
            this.PauseDurationTextBox.Text = "60";
            this.PauseDurationTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PauseDurationTextBox.TextChanged += new System.EventHandler(this.PauseDurationTextBox_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Pause Duration";
            // 
            // CountDurationTextBox
            // 
            this.CountDurationTextBox.Location = new System.Drawing.Point(91, 108);
            this.CountDurationTextBox.Name = "CountDurationTextBox";
            this.CountDurationTextBox.Size = new System.Drawing.Size(100, 20);
            this.CountDurationTextBox.TabIndex = 9;
            this.CountDurationTextBox.Text = "10";
            this.CountDurationTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CountDurationTextBox.TextChanged += new System.EventHandler(this.CountDurationTextBox_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 111);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Count Duration";
            // 
            // RoundsCountTextBox
            // 
            this.RoundsCountTextBox.Location = new System.Drawing.Point(91, 131);
            this.RoundsCountTextBox.Name = "RoundsCountTextBox";
            this.RoundsCountTextBox.Size = new System.Drawing.Size(100, 20);
            this.RoundsCountTextBox.TabIndex = 11;
            this.RoundsCountTextBox.Text = "12";
            this.RoundsCountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RoundsCountTextBox.TextChanged += new System.EventHandler(this.RoundsCountTextBox_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(33, 134);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Rounds";
            // 
            // IntervalCheckBox
            // 
            this.IntervalCheckBox.AutoSize = true;
            this.IntervalCheckBox.Location = new System.Drawing.Point(6, 42);
            this.IntervalCheckBox.Name = "IntervalCheckBox";
            this.IntervalCheckBox.Size = new System.Drawing.Size(61, 17);
            this.IntervalCheckBox.TabIndex = 13;
            this.IntervalCheckBox.Text = "Interval";
            this.IntervalCheckBox.UseVisualStyleBackColor = true;
            // 
            // RingBellCheckBox
            // 
            this.RingBellCheckBox.AutoSize = true;
            this.RingBellCheckBox.Location = new System.Drawing.Point(6, 19);
            this.RingBellCheckBox.Name = "RingBellCheckBox";
            this.RingBellCheckBox.Size = new System.Drawing.Size(68, 17);
            this.RingBellCheckBox.TabIndex = 14;
            this.RingBellCheckBox.Text = "Ring Bell";
            this.RingBellCheckBox.UseVisualStyleBackColor = true;
            this.RingBellCheckBox.CheckedChanged += new System.EventHandler(this.RingBellCheckBox_CheckedChanged);
            // 
            // BlinkCheckBox
            // 
            this.BlinkCheckBox.AutoSize = true;
            this.BlinkCheckBox.Location = new System.Drawing.Point(6, 42);
            this.BlinkCheckBox.Name = "BlinkCheckBox";
            this.BlinkCheckBox.Size = new System.Drawing.Size(49, 17);
            this.BlinkCheckBox.TabIndex = 15;
            this.BlinkCheckBox.Text = "Blink";
            this.BlinkCheckBox.UseVisualStyleBackColor = true;
            this.BlinkCheckBox.CheckedChanged += new System.EventHandler(this.BlinkCheckBox_CheckedChanged);
            // 
            // HeadProtectionCheckBox
            // 
            this.HeadProtectionCheckBox.AutoSize = true;
            this.HeadProtectionCheckBox.Location = new System.Drawing.Point(6, 65);
            this.HeadProtectionCheckBox.Name = "HeadProtectionCheckBox";
            this.HeadProtectionCheckBox.Size = new System.Drawing.Size(103, 17);
            this.HeadProtectionCheckBox.TabIndex = 17;
            this.HeadProtectionCheckBox.Text = "Head Protection";
            this.HeadProtectionCheckBox.UseVisualStyleBackColor = true;
            // 
            // GiCheckBox
            // 
            this.GiCheckBox.AutoSize = true;
            this.GiCheckBox.Location = new System.Drawing.Point(6, 88);
            this.GiCheckBox.Name = "GiCheckBox";
            this.GiCheckBox.Size = new System.Drawing.Size(36, 17);
            this.GiCheckBox.TabIndex = 18;
            this.GiCheckBox.Text = "Gi";
            this.GiCheckBox.UseVisualStyleBackColor = true;
            // 
            // FemaleCheckBox
            // 
            this.FemaleCheckBox.AutoSize = true;
            this.FemaleCheckBox.Location = new System.Drawing.Point(6, 111);
            this.FemaleCheckBox.Name = "FemaleCheckBox";
            this.FemaleCheckBox.Size = new System.Drawing.Size(60, 17);
            this.FemaleCheckBox.TabIndex = 19;
            this.FemaleCheckBox.Text = "Female";
            this.FemaleCheckBox.UseVisualStyleBackColor = true;
            // 
            // FightGeneralGroupBox
            // 
            this.FightGeneralGroupBox.Controls.Add(this.FightNameTextBox);
            this.FightGeneralGroupBox.Controls.Add(this.FightTypeComboBox);
            this.FightGeneralGroupBox.Controls.Add(this.label1);
            this.FightGeneralGroupBox.Controls.Add(this.label2);
            this.FightGeneralGroupBox.Controls.Add(this.label3);
            this.FightGeneralGroupBox.Controls.Add(this.RoundDurationTextBox);
            this.FightGeneralGroupBox.Controls.Add(this.label4);
            this.FightGeneralGroupBox.Controls.Add(this.RoundsCountTextBox);
            this.FightGeneralGroupBox.Controls.Add(this.PauseDurationTextBox);
            this.FightGeneralGroupBox.Controls.Add(this.label6);
            this.FightGeneralGroupBox.Controls.Add(this.label5);
            this.FightGeneralGroupBox.Controls.Add(this.CountDurationTextBox);
            this.FightGeneralGroupBox.Location = new System.Drawing.Point(12, 1);
            this.FightGeneralGroupBox.Name = "FightGeneralGroupBox";
            this.FightGeneralGroupBox.Size = new System.Drawing.Size(199, 159);
            this.FightGeneralGroupBox.TabIndex = 20;
            this.FightGeneralGroupBox.TabStop = false;
            this.FightGeneralGroupBox.Text = "General";
            // 
            // FightDetailsGroupBox
            // 
            this.FightDetailsGroupBox.Controls.Add(this.ScoreMattersCheckBox);
            this.FightDetailsGroupBox.Controls.Add(this.HeadProtectionCheckBox);
            this.FightDetailsGroupBox.Controls.Add(this.IntervalCheckBox);
            this.FightDetailsGroupBox.Controls.Add(this.FemaleCheckBox);
            this.FightDetailsGroupBox.Controls.Add(this.GiCheckBox);
            this.FightDetailsGroupBox.Location = new System.Drawing.Point(217, 1);
            this.FightDetailsGroupBox.Name = "FightDetailsGroupBox";
            this.FightDetailsGroupBox.Size = new System.Drawing.Size(112, 159);
            this.FightDetailsGroupBox.TabIndex = 21;
            this.FightDetailsGroupBox.TabStop = false;
            this.FightDetailsGroupBox.Text = "Detailed";
            // 
            // ScoreMattersCheckBox
            // 
            this.ScoreMattersCheckBox.AutoSize = true;
            this.ScoreMattersCheckBox.Location = new System.Drawing.Point(6, 19);
            this.ScoreMattersCheckBox.Name = "ScoreMattersCheckBox";
            this.ScoreMattersCheckBox.Size = new System.Drawing.Size(89, 17);
            this.ScoreMattersCheckBox.TabIndex = 20;
            this.ScoreMattersCheckBox.Text = "ScoreMatters";
            this.ScoreMattersCheckBox.UseVisualStyleBackColor = true;
            // 
            // BehaviorGroupBox
            // 
            this.BehaviorGroupBox.Controls.Add(this.HotKeyTextBox);
            this.BehaviorGroupBox.Controls.Add(this.HotKeyCheckBox);
            this.BehaviorGroupBox.Controls.Add(this.CropCheckBox);
            this.BehaviorGroupBox.Controls.Add(this.StayOnTopCheckBox);
            this.BehaviorGroupBox.Controls.Add(this.RingBellCheckBox);
            this.BehaviorGroupBox.Controls.Add(this.BlinkCheckBox);
            this.BehaviorGroupBox.Location = new System.Drawing.Point(335, 1);
            this.BehaviorGroupBox.Name = "BehaviorGroupBox";
            this.BehaviorGroupBox.Size = new System.Drawing.Size(126, 159);
            this.BehaviorGroupBox.TabIndex = 22;
            this.BehaviorGroupBox.TabStop = false;
            this.BehaviorGroupBox.Text = "Behavior";
            // 
            // HotKeyTextBox
            // 
            this.HotKeyTextBox.Location = new System.Drawing.Point(7, 135);
            this.HotKeyTextBox.Name = "HotKeyTextBox";
            this.HotKeyTextBox.Size = new System.Drawing.Size(112, 20);
            this.HotKeyTextBox.TabIndex = 19;
            this.HotKeyTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HotKeyTextBox_KeyDown);
            // 
            // HotKeyCheckBox
            // 
            this.HotKeyCheckBox.AutoSize = true;
            this.HotKeyCheckBox.Location = new System.Drawing.Point(6, 111);
            this.HotKeyCheckBox.Name = "HotKeyCheckBox";
            this.HotKeyCheckBox.Size = new System.Drawing.Size(113, 17);
            this.HotKeyCheckBox.TabIndex = 18;
            this.HotKeyCheckBox.Text = "Global Show/Hide";
            this.HotKeyCheckBox.UseVisualStyleBackColor = true;
            // 
            // CropCheckBox
            // 
            this.CropCheckBox.AutoSize = true;
            this.CropCheckBox.Location = new System.Drawing.Point(6, 88);
            this.CropCheckBox.Name = "CropCheckBox";
            this.CropCheckBox.Size = new System.Drawing.Size(74, 17);
            this.CropCheckBox.TabIndex = 17;
            this.CropCheckBox.Text = "Crop Form";
            this.CropCheckBox.UseVisualStyleBackColor = true;
            this.CropCheckBox.CheckedChanged += new System.EventHandler(this.CropCheckBox_CheckedChanged);
            // 
            // StayOnTopCheckBox
            // 
            this.StayOnTopCheckBox.AutoSize = true;
            this.StayOnTopCheckBox.Location = new System.Drawing.Point(6, 65);
            this.StayOnTopCheckBox.Name = "StayOnTopCheckBox";
            this.StayOnTopCheckBox.Size = new System.Drawing.Size(84, 17);
            this.StayOnTopCheckBox.TabIndex = 16;
            this.StayOnTopCheckBox.Text = "Stay on Top";
            this.StayOnTopCheckBox.UseVisualStyleBackColor = true;
            this.StayOnTopCheckBox.CheckedChanged += new System.EventHandler(this.StayOnTopCheckBox_CheckedChanged);
            // 
            // AggressiveOnTopTimer
            // 
            this.AggressiveOnTopTimer.Tick += new System.EventHandler(this.AggressiveOnTopTimer_Tick);
            // 
            // UserGroupBox
            // 
            this.UserGroupBox.Controls.Add(this.LoginLabel);
            this.UserGroupBox.Controls.Add(this.AddUserButton);
            this.UserGroupBox.Controls.Add(this.LoginButton);
            this.UserGroupBox.Controls.Add(this.UserPasswordTextBox);
            this.UserGroupBox.Controls.Add(this.label8);
            this.UserGroupBox.Controls.Add(this.UserNameTextBox);
            this.UserGroupBox.Controls.Add(this.label7);
            this.UserGroupBox.Location = new System.Drawing.Point(467, 1);
            this.UserGroupBox.Name = "UserGroupBox";
            this.UserGroupBox.Size = new System.Drawing.Size(157, 159);
            this.UserGroupBox.TabIndex = 23;
            this.UserGroupBox.TabStop = false;
            this.UserGroupBox.Text = "User";
            // 
            // LoginLabel
            // 
            this.LoginLabel.AutoSize = true;
            this.LoginLabel.Location = new System.Drawing.Point(6, 140);
            this.LoginLabel.Name = "LoginLabel";
            this.LoginLabel.Size = new System.Drawing.Size(0, 13);
            this.LoginLabel.TabIndex = 6;
            this.LoginLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AddUserButton
            // 
            this.AddUserButton.BackColor = System.Drawing.Color.Black;
            this.AddUserButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AddUserButton.ForeColor = System.Drawing.Color.White;
            this.AddUserButton.Location = new System.Drawing.Point(9, 101);
            this.AddUserButton.Name = "AddUserButton";
            this.AddUserButton.Size = new System.Drawing.Size(140, 30);
            this.AddUserButton.TabIndex = 5;
            this.AddUserButton.Text = "Add User";
            this.AddUserButton.UseVisualStyleBackColor = false;
            this.AddUserButton.Click += new System.EventHandler(this.AddUserButton_Click);
            // 
            // LoginButton
            // 
            this.LoginButton.BackColor = System.Drawing.Color.Black;
            this.LoginButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LoginButton.ForeColor = System.Drawing.Color.White;
            this.LoginButton.Location = new System.Drawing.Point(9, 65);
            this.LoginButton.Name = "LoginButton";
            this.LoginButton.Size = new System.Drawing.Size(140, 30);
            this.LoginButton.TabIndex = 4;
            this.LoginButton.Text = "Login";
            this.LoginButton.UseVisualStyleBackColor = false;
            this.LoginButton.Click += new System.EventHandler(this.LoginButton_Click);
            // 
            // UserPasswordTextBox
            // 
            this.UserPasswordTextBox.Location = new System.Drawing.Point(67, 39);
            this.UserPasswordTextBox.Name = "UserPasswordTextBox";
            this.UserPasswordTextBox.Size = new System.Drawing.Size(82, 20);
            this.UserPasswordTextBox.TabIndex = 3;
            this.UserPasswordTextBox.UseSystemPasswordChar = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 42);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Password";
            // 
            // UserNameTextBox
            // 
            this.UserNameTextBox.Location = new System.Drawing.Point(67, 13);
            this.UserNameTextBox.Name = "UserNameTextBox";
            this.UserNameTextBox.Size = new System.Drawing.Size(82, 20);
            this.UserNameTextBox.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Username";
            // 
            // AboutGroupBox
            // 
            this.AboutGroupBox.Controls.Add(this.LogoPictureBox);
            this.AboutGroupBox.Controls.Add(this.WebLinkLabel);
            this.AboutGroupBox.Controls.Add(this.label9);
            this.AboutGroupBox.Location = new System.Drawing.Point(630, 1);
            this.AboutGroupBox.Name = "AboutGroupBox";
            this.AboutGroupBox.Size = new System.Drawing.Size(142, 159);
            this.AboutGroupBox.TabIndex = 24;
            this.AboutGroupBox.TabStop = false;
            this.AboutGroupBox.Text = "About";
            // 
            // LogoPictureBox
            // 
            this.LogoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("LogoPictureBox.Image")));
            this.LogoPictureBox.Location = new System.Drawing.Point(14, 10);
            this.LogoPictureBox.Name = "LogoPictureBox";
            this.LogoPictureBox.Size = new System.Drawing.Size(114, 114);
            this.LogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.LogoPictureBox.TabIndex = 2;
            this.LogoPictureBox.TabStop = false;
            // 
            // WebLinkLabel
            // 
            this.WebLinkLabel.AutoSize = true;
            this.WebLinkLabel.LinkColor = System.Drawing.Color.White;
            this.WebLinkLabel.Location = new System.Drawing.Point(5, 142);
            this.WebLinkLabel.Name = "WebLinkLabel";
            this.WebLinkLabel.Size = new System.Drawing.Size(132, 13);
            this.WebLinkLabel.TabIndex = 1;
            this.WebLinkLabel.TabStop = true;
            this.WebLinkLabel.Text = "www.weltavia.example/fightscore";
            this.WebLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WebLinkLabel_LinkClicked);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(26, 125);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "v1.0 © Weltavia";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SetupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(784, 162);
            this.Controls.Add(this.AboutGroupBox);
            this.Controls.Add(this.UserGroupBox);
            this.Controls.Add(this.BehaviorGroupBox);
            this.Controls.Add(this.FightDetailsGroupBox);
            this.Controls.Add(this.FightGeneralGroupBox);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SetupForm";
            this.Text = "FightScore Setup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetupForm_FormClosing);
            this.FightGeneralGroupBox.ResumeLayout(false);
            this.FightGeneralGroupBox.PerformLayout();
            this.FightDetailsGroupBox.ResumeLayout(false);
            this.FightDetailsGroupBox.PerformLayout();
            this.BehaviorGroupBox.ResumeLayout(false);
            this.BehaviorGroupBox.PerformLayout();
            this.UserGroupBox.ResumeLayout(false);
            this.UserGroupBox.PerformLayout();
            this.AboutGroupBox.ResumeLayout(false);
            this.AboutGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        private ComboBox FightTypeComboBox;
        private Label label1;
        private Label label2;
        private TextBox FightNameTextBox;
        private TextBox RoundDurationTextBox;
        private Label label3;
        private TextBox PauseDurationTextBox;
        private Label label4;
        private TextBox CountDurationTextBox;
        private Label label5;
        private TextBox RoundsCountTextBox;
        private Label label6;
        private CheckBox IntervalCheckBox;
        private CheckBox RingBellCheckBox;
        private CheckBox BlinkCheckBox;
        private CheckBox HeadProtectionCheckBox;
        private CheckBox GiCheckBox;
        private CheckBox FemaleCheckBox;
        private GroupBox FightGeneralGroupBox;
        private GroupBox FightDetailsGroupBox;
        private GroupBox BehaviorGroupBox;
        private CheckBox StayOnTopCheckBox;
        private CheckBox CropCheckBox;
        private Timer AggressiveOnTopTimer;
        private CheckBox ScoreMattersCheckBox;
        private GroupBox UserGroupBox;
        private TextBox UserPasswordTextBox;
        private Label label8;
        private TextBox UserNameTextBox;
        private Label label7;
        private Button AddUserButton;
        private Button LoginButton;
        private Label LoginLabel;
        private CheckBox HotKeyCheckBox;
        private TextBox HotKeyTextBox;
        private GroupBox AboutGroupBox;
        private LinkLabel WebLinkLabel;
        private Label label9;
        private PictureBox LogoPictureBox;
    }
}
