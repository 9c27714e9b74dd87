/*
 * Checks that MainForm hosts a Browse in its panel and refreshes its region list after an import.
 * It also checks that the preferences window shows the settings and saves them.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EVEMarket.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void MainWindowHostsBrowseAndItsImportRefreshesIt()
        {
            TestDatabase.Reset();
            TestDatabase.AddOrder(1, 34, 10000002, false, 5.0, 100);
            // Keeps the log file so the test can assert afterwards that it still exists.
            Properties.Settings.Default.DeleteLogFiles = false;
            using (MainForm mainForm = new MainForm())
            {
                mainForm.Show();
                Browse browse = TestDatabase.Find<Panel>(mainForm, "pnlBrowse").Controls.OfType<Browse>().Single();
                CheckedListBox regions = TestDatabase.Find<CheckedListBox>(browse, "chbRegions");
                Assert.True(browse.Visible);
                Assert.Equal(new object[] { "The Forge" }, regions.Items.Cast<object>().ToArray());

                string log = TestDatabase.WriteLog("Domain", "Pyerite", "2026.12.02 120000",
                    "9.00,50,35,32767,201,500,1,True,2026-12-02 11:00:00.000,90,60008494,10000043,30002187,0,");
                ToolStripProgressBar progress = (ToolStripProgressBar)TestDatabase.Find<StatusStrip>(mainForm, "statusStrip1").Items["tsProgress"];
                // The same file is passed twice, so the progress bar counts two steps even though
                // only one order results.
                mainForm.importLogFiles(new[] { log, log });
                // Polls until the list shows a second region, which shows that the refresh has
                // run.
                TestDatabase.WaitFor(() => regions.Items.Count == 2);

                Assert.Equal(new object[] { "Domain", "The Forge" }, regions.Items.Cast<object>().ToArray());
                Assert.Equal(2, progress.Maximum);
                Assert.Equal(2, progress.Value);
                // One seeded order plus the one imported order: loading the same order twice
                // leaves a single row.
                Assert.Equal(2L, TestDatabase.Scalar("SELECT COUNT(*) FROM marketitems"));
                Assert.True(File.Exists(log));
            }
        }

        [Fact]
        public void PreferencesLoadAndSaveDeleteLogFilesAndKeepTheSort()
        {
            Properties.Settings.Default.DeleteLogFiles = false;
            Properties.Settings.Default.DefaultSort = "Station";
            using (UserSettings userSettings = new UserSettings())
            {
                userSettings.Show();
                Assert.Equal("Station", TestDatabase.Find<ComboBox>(userSettings, "cmbSort").SelectedItem);
                CheckBox deleteLogs = TestDatabase.Find<CheckBox>(userSettings, "cbDeleteLogs");
                Assert.False(deleteLogs.Checked);

                deleteLogs.Checked = true;
                TestDatabase.Find<Button>(userSettings, "btnSave").PerformClick();
            }
            // Reload rereads the saved values, which shows that btnSave stored them rather than
            // only changing the object in memory.
            Properties.Settings.Default.Reload();
            Assert.True(Properties.Settings.Default.DeleteLogFiles);
            // DefaultSort stays Station even though only the check box was changed.
            Assert.Equal("Station", Properties.Settings.Default.DefaultSort);
        }
    }
}
