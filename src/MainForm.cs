using System;
using System.Threading;
using System.Windows.Forms;

namespace EVEMarket
{
    /// <summary>
    /// The main window: hosts the market browser, imports market logs with progress, opens
    /// Preferences and a window of orders for each item double-clicked in the browser.
    /// </summary>
    public partial class MainForm : Form
    {
        private delegate void ImportProgress(int total, int current, bool done);

        private Browse browse = new Browse();
        private ItemOrders itemOrders;

        public MainForm()
        {
            InitializeComponent();
            this.browse.openForm = this.openItemOrders;
            this.browse.getItemName = itemName => this.itemOrders.receiveItemName(itemName);
            this.browse.getItemPath = itemPath => this.itemOrders.receiveItemPath(itemPath);
            this.browse.getRegionNames = regionNames => this.itemOrders.receiveRegionNames(regionNames);
            this.browse.sendData = (buyerData, sellerData) => this.itemOrders.receiveMarketData(buyerData, sellerData);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Browse is shown inside the panel, so its Load builds the regions and the tree.
            this.browse.TopLevel = false;
            this.pnlBrowse.Controls.Add(this.browse);
            this.browse.Show();
        }

        private void openItemOrders()
        {
            this.itemOrders = new ItemOrders();
            this.itemOrders.Show(this);
        }

        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                this.importLogFiles(this.openFileDialog1.FileNames);
            }
        }

        /// <summary>
        /// Imports the log files on a background thread; its progress moves the progress bar and
        /// its end refreshes the browser.
        /// </summary>
        internal void importLogFiles(string[] logFiles)
        {
            BL.import logImport = new BL.import(this, new ImportProgress(this.showImportProgress), logFiles.Length, logFiles);
            new Thread(new ThreadStart(logImport.RunProcess)).Start();
        }

        private void showImportProgress(int total, int current, bool done)
        {
            this.tsProgress.Maximum = total;
            this.tsProgress.Value = current;
            if (done)
            {
                this.browse.HandleBrowserRefresh();
            }
        }

        private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (UserSettings userSettings = new UserSettings())
            {
                userSettings.ShowDialog(this);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
