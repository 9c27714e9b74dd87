using System;
using System.Data;
using System.Windows.Forms;

namespace EVEMarket
{
    /// <summary>
    /// One item's window: its name, path, the checked regions and its sell and buy orders in
    /// those regions; Trade Route(s) opens the profitable pairs of those orders.
    /// </summary>
    public partial class ItemOrders : Form
    {
        private DataTable buyerData;
        private DataTable sellerData;

        public ItemOrders()
        {
            InitializeComponent();
        }

        public void receiveItemName(string itemName)
        {
            this.Text = itemName;
        }

        public void receiveItemPath(string itemPath)
        {
            this.lbItemPath.Text = itemPath;
        }

        public void receiveRegionNames(string regionNames)
        {
            this.lbRegionNames.Text = regionNames;
        }

        public void receiveMarketData(DataTable buyerData, DataTable sellerData)
        {
            this.buyerData = buyerData;
            this.sellerData = sellerData;
            this.dgvBuyOrders.DataSource = buyerData;
            this.dgvSellOrders.DataSource = sellerData;
        }

        private void btnTradeRoute_Click(object sender, EventArgs e)
        {
            TradeRoute tradeRoute = new TradeRoute();
            tradeRoute.receiveTradeRouteTable(BL.trade.getTradeRoutes(this.sellerData, this.buyerData));
            tradeRoute.Show(this);
        }
    }
}
