namespace BRIRETO
{
    partial class TeamSettingsForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox textBoxTeam1;
        private System.Windows.Forms.TextBox textBoxTeam2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dataGridViewTeam1;
        private System.Windows.Forms.DataGridView dataGridViewTeam2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxDivision;
        private System.Windows.Forms.DataGridViewTextBoxColumn nr_home;
        private System.Windows.Forms.DataGridViewTextBoxColumn name_home;
        private System.Windows.Forms.DataGridViewTextBoxColumn nr_away;
        private System.Windows.Forms.DataGridViewTextBoxColumn name_away;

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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridViewTeam1 = new System.Windows.Forms.DataGridView();
            this.nr_home = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name_home = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxTeam1 = new System.Windows.Forms.TextBox();
            this.dataGridViewTeam2 = new System.Windows.Forms.DataGridView();
            this.nr_away = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name_away = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxTeam2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxDivision = new System.Windows.Forms.TextBox();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTeam1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTeam2)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(3, 38);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dataGridViewTeam1);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxTeam1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dataGridViewTeam2);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.textBoxTeam2);
            this.splitContainer1.Size = new System.Drawing.Size(587, 296);
            this.splitContainer1.SplitterDistance = 291;
            this.splitContainer1.TabIndex = 0;
            // 
            // dataGridViewTeam1
            // 
            this.dataGridViewTeam1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewTeam1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dataGridViewTeam1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTeam1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nr_home,
            this.name_home});
            this.dataGridViewTeam1.Location = new System.Drawing.Point(3, 42);
            this.dataGridViewTeam1.MultiSelect = false;
            this.dataGridViewTeam1.Name = "dataGridViewTeam1";
            this.dataGridViewTeam1.RowHeadersWidth = 20;
            this.dataGridViewTeam1.Size = new System.Drawing.Size(285, 251);
            this.dataGridViewTeam1.TabIndex = 3;
            this.dataGridViewTeam1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTeam1_CellValueChanged);
            this.dataGridViewTeam1.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridViewTeam1_UserDeletingRow);
            this.dataGridViewTeam1.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewTeam1_UserAddedRow);
            // 
            // nr_home
            // 
            this.nr_home.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.nr_home.HeaderText = "#";
            this.nr_home.MaxInputLength = 5;
            this.nr_home.Name = "nr_home";
            this.nr_home.Width = 40;
            // 
            // name_home
            // 
            this.name_home.HeaderText = "Name";
            this.name_home.MinimumWidth = 100;
            this.name_home.Name = "name_home";
            this.name_home.Width = 220;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Home Team:";
            // 
            // textBoxTeam1
            // 
            this.textBoxTeam1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTeam1.Location = new System.Drawing.Point(74, 9);
            this.textBoxTeam1.Name = "textBoxTeam1";
            this.textBoxTeam1.Size = new System.Drawing.Size(214, 20);
            this.textBoxTeam1.TabIndex = 1;
            // 
            // dataGridViewTeam2
            // 
            this.dataGridViewTeam2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewTeam2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTeam2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nr_away,
            this.name_away});
            this.dataGridViewTeam2.Location = new System.Drawing.Point(3, 42);
            this.dataGridViewTeam2.MultiSelect = false;
            this.dataGridViewTeam2.Name = "dataGridViewTeam2";
            this.dataGridViewTeam2.RowHeadersWidth = 20;
            this.dataGridViewTeam2.Size = new System.Drawing.Size(285, 251);
            this.dataGridViewTeam2.TabIndex = 4;
            this.dataGridViewTeam2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTeam2_CellValueChanged);
            this.dataGridViewTeam2.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridViewTeam2_UserDeletingRow);
            this.dataGridViewTeam2.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewTeam2_UserAddedRow);
            // 
            // nr_away
            // 
            this.nr_away.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.nr_away.HeaderText = "#";
            this.nr_away.MaxInputLength = 5;
            this.nr_away.Name = "nr_away";
            this.nr_away.Width = 40;
            // 
            // name_away
            // 
            this.name_away.HeaderText = "Name";
            this.name_away.MinimumWidth = 100;
            this.name_away.Name = "name_away";
            this.name_away.Width = 220;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Away Team:";
            // 
            // textBoxTeam2
            // 
            this.textBoxTeam2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTeam2.Location = new System.Drawing.Point(75, 9);
            this.textBoxTeam2.Name = "textBoxTeam2";
            this.textBoxTeam2.Size = new System.Drawing.Size(213, 20);
            this.textBoxTeam2.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Division:";
            // 
            // textBoxDivision
            // 
            this.textBoxDivision.Location = new System.Drawing.Point(59, 6);
            this.textBoxDivision.Name = "textBoxDivision";
            this.textBoxDivision.Size = new System.Drawing.Size(232, 20);
            this.textBoxDivision.TabIndex = 2;
            // 
            // TeamSettingsForm
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 338);
            this.Controls.Add(this.textBoxDivision);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TeamSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Team Settings";
            this.Load += new System.EventHandler(this.TeamSettings_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TeamSettings_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTeam1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTeam2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
