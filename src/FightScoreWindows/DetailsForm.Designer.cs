namespace FightScoreWindows
{
    partial class DetailsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailsForm));
            this.DetailsTextBox = new System.Windows.Forms.TextBox();
            this.RoundsCheckBox = new System.Windows.Forms.CheckBox();
            this.PointsCheckBox = new System.Windows.Forms.CheckBox();
            this.WarningsCheckBox = new System.Windows.Forms.CheckBox();
            this.MissesCheckBox = new System.Windows.Forms.CheckBox();
            this.PenaltiesCheckBox = new System.Windows.Forms.CheckBox();
            this.KDCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // DetailsTextBox
            // 
            this.DetailsTextBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.DetailsTextBox.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DetailsTextBox.Location = new System.Drawing.Point(133, 0);
            this.DetailsTextBox.Multiline = true;
            this.DetailsTextBox.Name = "DetailsTextBox";
            this.DetailsTextBox.Size = new System.Drawing.Size(651, 162);
            this.DetailsTextBox.TabIndex = 0;
            // 
            // RoundsCheckBox
            // 
            this.RoundsCheckBox.AutoSize = true;
            this.RoundsCheckBox.Location = new System.Drawing.Point(13, 15);
            this.RoundsCheckBox.Name = "RoundsCheckBox";
            this.RoundsCheckBox.Size = new System.Drawing.Size(63, 17);
            this.RoundsCheckBox.TabIndex = 1;
            this.RoundsCheckBox.Text = "Rounds";
            this.RoundsCheckBox.UseVisualStyleBackColor = true;
            this.RoundsCheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // PointsCheckBox
            // 
            this.PointsCheckBox.AutoSize = true;
            this.PointsCheckBox.Location = new System.Drawing.Point(12, 61);
            this.PointsCheckBox.Name = "PointsCheckBox";
            this.PointsCheckBox.Size = new System.Drawing.Size(102, 17);
            this.PointsCheckBox.TabIndex = 2;
            this.PointsCheckBox.Text = "Points / Landed";
            this.PointsCheckBox.UseVisualStyleBackColor = true;
            this.PointsCheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // WarningsCheckBox
            // 
            this.WarningsCheckBox.AutoSize = true;
            this.WarningsCheckBox.Location = new System.Drawing.Point(12, 107);
            this.WarningsCheckBox.Name = "WarningsCheckBox";
            this.WarningsCheckBox.Size = new System.Drawing.Size(71, 17);
            this.WarningsCheckBox.TabIndex = 4;
            this.WarningsCheckBox.Text = "Warnings";
            this.WarningsCheckBox.UseVisualStyleBackColor = true;
            this.WarningsCheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // MissesCheckBox
            // 
            this.MissesCheckBox.AutoSize = true;
            this.MissesCheckBox.Location = new System.Drawing.Point(12, 84);
            this.MissesCheckBox.Name = "MissesCheckBox";
            this.MissesCheckBox.Size = new System.Drawing.Size(58, 17);
            this.MissesCheckBox.TabIndex = 3;
            this.MissesCheckBox.Text = "Misses";
            this.MissesCheckBox.UseVisualStyleBackColor = true;
            this.MissesCheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // PenaltiesCheckBox
            // 
            this.PenaltiesCheckBox.AutoSize = true;
            this.PenaltiesCheckBox.Location = new System.Drawing.Point(12, 130);
            this.PenaltiesCheckBox.Name = "PenaltiesCheckBox";
            this.PenaltiesCheckBox.Size = new System.Drawing.Size(69, 17);
            this.PenaltiesCheckBox.TabIndex = 5;
            this.PenaltiesCheckBox.Text = "Penalties";
            this.PenaltiesCheckBox.UseVisualStyleBackColor = true;
            this.PenaltiesCheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // KDCheckBox
            // 
            this.KDCheckBox.AutoSize = true;
            this.KDCheckBox.Location = new System.Drawing.Point(13, 38);
            this.KDCheckBox.Name = "KDCheckBox";
            this.KDCheckBox.Size = new System.Drawing.Size(95, 17);
            this.KDCheckBox.TabIndex = 6;
            this.KDCheckBox.Text = "KDs / Sub Att.";
            this.KDCheckBox.UseVisualStyleBackColor = true;
            this.KDCheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // DetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(784, 162);
            this.Controls.Add(this.KDCheckBox);
            this.Controls.Add(this.PenaltiesCheckBox);
            this.Controls.Add(this.WarningsCheckBox);
            this.Controls.Add(this.MissesCheckBox);
            this.Controls.Add(this.PointsCheckBox);
            this.Controls.Add(this.RoundsCheckBox);
            this.Controls.Add(this.DetailsTextBox);
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DetailsForm";
            this.Text = "FightScore Details";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DetailsForm_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.DetailsForm_VisibleChanged);
            this.Resize += new System.EventHandler(this.DetailsForm_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.TextBox DetailsTextBox;
        private System.Windows.Forms.CheckBox RoundsCheckBox;
        private System.Windows.Forms.CheckBox PointsCheckBox;
        private System.Windows.Forms.CheckBox WarningsCheckBox;
        private System.Windows.Forms.CheckBox MissesCheckBox;
        private System.Windows.Forms.CheckBox PenaltiesCheckBox;
        private System.Windows.Forms.CheckBox KDCheckBox;
    }
}
