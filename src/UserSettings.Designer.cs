namespace EVEMarket
{
    partial class UserSettings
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
            this.cbDeleteLogs = new System.Windows.Forms.CheckBox();
            this.cmbSort = new System.Windows.Forms.ComboBox();
            this.lbSortDefault = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbDeleteLogs
            // 
            this.cbDeleteLogs.AutoSize = true;
            this.cbDeleteLogs.Checked = true;
            this.cbDeleteLogs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDeleteLogs.Location = new System.Drawing.Point(12, 27);
            this.cbDeleteLogs.Name = "cbDeleteLogs";
            this.cbDeleteLogs.Size = new System.Drawing.Size(154, 17);
            this.cbDeleteLogs.TabIndex = 0;
            this.cbDeleteLogs.Text = "Delete Log files after import";
            this.cbDeleteLogs.UseVisualStyleBackColor = true;
            // 
            // cmbSort
            // 
            this.cmbSort.DataBindings.Add(new System.Windows.Forms.Binding("ValueMember", global::EVEMarket.Properties.Settings.Default, "DefaultSort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSort.DisplayMember = "Price";
            this.cmbSort.FormattingEnabled = true;
            this.cmbSort.Items.AddRange(new object[] {
            "Price",
            "Station",
            "Region"});
            this.cmbSort.Location = new System.Drawing.Point(355, 25);
            this.cmbSort.Name = "cmbSort";
            this.cmbSort.Size = new System.Drawing.Size(129, 21);
            this.cmbSort.TabIndex = 1;
            this.cmbSort.Text = "Price";
            this.cmbSort.Visible = false;
            // 
            // lbSortDefault
            // 
            this.lbSortDefault.AutoSize = true;
            this.lbSortDefault.Location = new System.Drawing.Point(206, 28);
            this.lbSortDefault.Name = "lbSortDefault";
            this.lbSortDefault.Size = new System.Drawing.Size(143, 13);
            this.lbSortDefault.TabIndex = 2;
            this.lbSortDefault.Text = "Default Market Data Sort By:";
            this.lbSortDefault.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(408, 153);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // UserSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 188);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lbSortDefault);
            this.Controls.Add(this.cmbSort);
            this.Controls.Add(this.cbDeleteLogs);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Preferences";
            this.Load += new System.EventHandler(this.UserSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cbDeleteLogs;
        private System.Windows.Forms.ComboBox cmbSort;
        private System.Windows.Forms.Label lbSortDefault;
        private System.Windows.Forms.Button btnSave;

    }
}
