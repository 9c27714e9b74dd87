/*
 * Edits the stored default sort and log-deletion settings: load copies them into the controls, and
 * Save writes them back and closes the form.
 */
using System;
using System.Windows.Forms;

namespace EVEMarket
{
    public partial class UserSettings : Form
    {
        public UserSettings()
        {
            InitializeComponent();
        }

        private void UserSettings_Load(object sender, EventArgs e)
        {
            cmbSort.Text = EVEMarket.Properties.Settings.Default.DefaultSort;
            cbDeleteLogs.Checked = EVEMarket.Properties.Settings.Default.DeleteLogFiles;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            EVEMarket.Properties.Settings.Default.DefaultSort = cmbSort.Text;
            EVEMarket.Properties.Settings.Default.DeleteLogFiles = cbDeleteLogs.Checked;

            // Without Save, the new values last only for this session.
            EVEMarket.Properties.Settings.Default.Save();

            this.Close();
        }
    }
}
