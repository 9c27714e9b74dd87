/*
 * Shows trade routes in a read-only grid: a caller hands in a DataTable, and the Copy menu item
 * puts the current cell's text on the clipboard.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EVEMarket
{
    public partial class TradeRoute : Form
    {
        public TradeRoute()
        {
            InitializeComponent();
        }

        private void TradeRoute_Load(object sender, EventArgs e)
        {
           
        }

        public void receiveTradeRouteTable(DataTable dt)
        {
            this.dgvTradeRoute.DataSource = dt;
        }

        private void tsCopy_Click(object sender, EventArgs e)
        {
            // Skips empty text, since Clipboard.SetText rejects an empty string.
            if (this.dgvTradeRoute.Focused && dgvTradeRoute.CurrentCell != null && dgvTradeRoute.CurrentCell.Value != null)
            {
                string text = dgvTradeRoute.CurrentCell.Value.ToString();
                if (text.Length > 0)
                {
                    Clipboard.SetText(text);
                }
            }
        }

    }
}
