namespace FightScoreWindows
{
    partial class BrowseForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrowseForm));
            this.BrowseListView = new System.Windows.Forms.ListView();
            this.ScoresRadioButton = new System.Windows.Forms.RadioButton();
            this.UsersRadioButton = new System.Windows.Forms.RadioButton();
            this.FightsRadioButton = new System.Windows.Forms.RadioButton();
            this.FightersRadioButton = new System.Windows.Forms.RadioButton();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.MyCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // BrowseListView
            // 
            this.BrowseListView.Dock = System.Windows.Forms.DockStyle.Right;
            this.BrowseListView.Location = new System.Drawing.Point(155, 0);
            this.BrowseListView.Name = "BrowseListView";
            this.BrowseListView.Size = new System.Drawing.Size(629, 162);
            this.BrowseListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.BrowseListView.TabIndex = 0;
            this.BrowseListView.UseCompatibleStateImageBehavior = false;
            this.BrowseListView.View = System.Windows.Forms.View.Details;
            this.BrowseListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.BrowseListView_ColumnClick);
            this.BrowseListView.DoubleClick += new System.EventHandler(this.BrowseListView_DoubleClick);
            // 
            // ScoresRadioButton
            // 
            this.ScoresRadioButton.AutoSize = true;
            this.ScoresRadioButton.Location = new System.Drawing.Point(12, 12);
            this.ScoresRadioButton.Name = "ScoresRadioButton";
            this.ScoresRadioButton.Size = new System.Drawing.Size(58, 17);
            this.ScoresRadioButton.TabIndex = 1;
            this.ScoresRadioButton.TabStop = true;
            this.ScoresRadioButton.Text = "Scores";
            this.ScoresRadioButton.UseVisualStyleBackColor = true;
            this.ScoresRadioButton.CheckedChanged += new System.EventHandler(this.ScoresRadioButton_CheckedChanged);
            // 
            // UsersRadioButton
            // 
            this.UsersRadioButton.AutoSize = true;
            this.UsersRadioButton.Location = new System.Drawing.Point(12, 81);
            this.UsersRadioButton.Name = "UsersRadioButton";
            this.UsersRadioButton.Size = new System.Drawing.Size(52, 17);
            this.UsersRadioButton.TabIndex = 2;
            this.UsersRadioButton.TabStop = true;
            this.UsersRadioButton.Text = "Users";
            this.UsersRadioButton.UseVisualStyleBackColor = true;
            this.UsersRadioButton.CheckedChanged += new System.EventHandler(this.UsersRadioButton_CheckedChanged);
            // 
            // FightsRadioButton
            // 
            this.FightsRadioButton.AutoSize = true;
            this.FightsRadioButton.Location = new System.Drawing.Point(12, 35);
            this.FightsRadioButton.Name = "FightsRadioButton";
            this.FightsRadioButton.Size = new System.Drawing.Size(53, 17);
            this.FightsRadioButton.TabIndex = 3;
            this.FightsRadioButton.TabStop = true;
            this.FightsRadioButton.Text = "Fights";
            this.FightsRadioButton.UseVisualStyleBackColor = true;
            this.FightsRadioButton.CheckedChanged += new System.EventHandler(this.FightsRadioButton_CheckedChanged);
            // 
            // FightersRadioButton
            // 
            this.FightersRadioButton.AutoSize = true;
            this.FightersRadioButton.Location = new System.Drawing.Point(12, 58);
            this.FightersRadioButton.Name = "FightersRadioButton";
            this.FightersRadioButton.Size = new System.Drawing.Size(62, 17);
            this.FightersRadioButton.TabIndex = 4;
            this.FightersRadioButton.TabStop = true;
            this.FightersRadioButton.Text = "Fighters";
            this.FightersRadioButton.UseVisualStyleBackColor = true;
            this.FightersRadioButton.CheckedChanged += new System.EventHandler(this.FightersRadioButton_CheckedChanged);
            // 
            // DeleteButton
            // 
            this.DeleteButton.BackColor = System.Drawing.Color.Black;
            this.DeleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DeleteButton.ForeColor = System.Drawing.Color.White;
            this.DeleteButton.Location = new System.Drawing.Point(12, 126);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(125, 24);
            this.DeleteButton.TabIndex = 5;
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.UseVisualStyleBackColor = false;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // MyCheckBox
            // 
            this.MyCheckBox.AutoSize = true;
            this.MyCheckBox.Location = new System.Drawing.Point(97, 13);
            this.MyCheckBox.Name = "MyCheckBox";
            this.MyCheckBox.Size = new System.Drawing.Size(40, 17);
            this.MyCheckBox.TabIndex = 7;
            this.MyCheckBox.Text = "My";
            this.MyCheckBox.UseVisualStyleBackColor = true;
            this.MyCheckBox.CheckedChanged += new System.EventHandler(this.ScoresRadioButton_CheckedChanged);
            // 
            // BrowseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(784, 162);
            this.Controls.Add(this.MyCheckBox);
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.FightersRadioButton);
            this.Controls.Add(this.FightsRadioButton);
            this.Controls.Add(this.UsersRadioButton);
            this.Controls.Add(this.ScoresRadioButton);
            this.Controls.Add(this.BrowseListView);
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BrowseForm";
            this.Text = "Browse";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BrowseForm_FormClosing);
            this.Resize += new System.EventHandler(this.BrowseForm_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView BrowseListView;
        private System.Windows.Forms.RadioButton ScoresRadioButton;
        private System.Windows.Forms.RadioButton UsersRadioButton;
        private System.Windows.Forms.RadioButton FightsRadioButton;
        private System.Windows.Forms.RadioButton FightersRadioButton;
        private System.Windows.Forms.Button DeleteButton;
        private System.Windows.Forms.CheckBox MyCheckBox;
    }
}
