/*
 * Checks that a double-click in Browse opens the item's orders, limited to the checked regions,
 * along with the trade routes built from them. It also traces BL.trade.getTradeRoutes on small
 * hand-made tables.
 */
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace EVEMarket.Tests
{
    public class ItemOrdersTests
    {
        private static DataTable Orders(params object[][] rows)
        {
            // Holds only regionName, price and volRemaining, the columns these tests give each
            // order.
            DataTable orders = new DataTable();
            orders.Columns.Add("regionName", typeof(string));
            orders.Columns.Add("price", typeof(double));
            orders.Columns.Add("volRemaining", typeof(double));
            foreach (object[] row in rows)
            {
                orders.Rows.Add(row);
            }
            return orders;
        }

        private static object[][] Rows(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(row => row.ItemArray).ToArray();
        }

        [Fact]
        public void DoubleClickOnAnItemOpensItsOrdersInTheCheckedRegions()
        {
            TestDatabase.Reset();
            TestDatabase.AddOrder(1, 34, 10000002, false, 5.5, 10);
            TestDatabase.AddOrder(2, 34, 10000043, false, 5.0, 10);
            TestDatabase.AddOrder(3, 34, 10000002, true, 6.0, 10);
            using (MainForm mainForm = new MainForm())
            {
                mainForm.Show();
                Browse browse = TestDatabase.Find<Panel>(mainForm, "pnlBrowse").Controls.OfType<Browse>().Single();
                // Unchecks the first region in name order, which holds the cheaper 5.0 sell order.
                TestDatabase.Find<CheckedListBox>(browse, "chbRegions").SetItemChecked(0, false);
                // Tritanium is at index 1 under Minerals because Pyerite sorts before it.
                TreeNode tritanium = TestDatabase.Find<TreeView>(browse, "tvMarketGroups").Nodes[0].Nodes[0].Nodes[1];
                // The handler is private, so reflection calls it with a two-click event on that
                // node.
                typeof(Browse).GetMethod("tvMarketGroups_NodeMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(browse, new object[] { null, new TreeNodeMouseClickEventArgs(tritanium, MouseButtons.Left, 2, 0, 0) });

                ItemOrders itemOrders = mainForm.OwnedForms.OfType<ItemOrders>().Single();
                Assert.Equal("Tritanium", itemOrders.Text);
                Assert.Equal(@"Materials\Minerals\Tritanium", TestDatabase.Find<Label>(itemOrders, "lbItemPath").Text);
                Assert.Equal("'The Forge'", TestDatabase.Find<Label>(itemOrders, "lbRegionNames").Text);
                DataGridView sellOrders = TestDatabase.Find<DataGridView>(itemOrders, "dgvSellOrders");
                DataGridView buyOrders = TestDatabase.Find<DataGridView>(itemOrders, "dgvBuyOrders");
                Assert.Equal(new object[] { 5.5 }, ((DataTable)sellOrders.DataSource).Rows.Cast<DataRow>().Select(row => row["price"]));
                // With the 5.0 order gone, one sell order at 5.5 and one buy order at 6.0 remain.
                Assert.Equal(new object[] { 6.0 }, ((DataTable)buyOrders.DataSource).Rows.Cast<DataRow>().Select(row => row["price"]));

                TestDatabase.Find<Button>(itemOrders, "btnTradeRoute").PerformClick();
                TradeRoute tradeRoute = itemOrders.OwnedForms.OfType<TradeRoute>().Single();
                DataGridView routes = TestDatabase.Find<DataGridView>(tradeRoute, "dgvTradeRoute");
                // 5.5 is below 6.0, so exactly one route forms, selling back into The Forge.
                Assert.Equal(1, routes.Rows.Count);
                Assert.Equal("The Forge", routes.Rows[0].Cells["sellToDataGridViewTextBoxColumn"].Value);
            }
        }

        [Fact]
        public void TradeRoutesPairCheaperSellOrdersWithDearerBuyOrdersMostProfitFirst()
        {
            DataTable sellers = Orders(new object[] { "Domain", 5.0, 100.0 }, new object[] { "The Forge", 6.0, 20.0 });
            DataTable buyers = Orders(new object[] { "Sinq Laison", 7.0, 50.0 }, new object[] { "The Forge", 5.5, 300.0 });

            // Each pair whose sell price is below its buy price moves the smaller volume. Domain
            // at 5.0 to Sinq Laison at 7.0 moves min(100, 50) = 50 units, costs 250 and earns 50 ×
            // 2 = 100. Domain to The Forge at 5.5 moves 100 units for 50 profit. The Forge at 6.0
            // to Sinq Laison moves 20 units for 20 profit. Rows are sorted by profit, highest
            // first.
            Assert.Equal(new[]
            {
                new object[] { "Domain", 5.0, 50.0, 250.0, "Sinq Laison", 50.0, 100.0 },
                new object[] { "Domain", 5.0, 100.0, 500.0, "The Forge", 100.0, 50.0 },
                new object[] { "The Forge", 6.0, 20.0, 120.0, "Sinq Laison", 20.0, 20.0 },
            }, Rows(BL.trade.getTradeRoutes(sellers, buyers)));
            // A buyer at 5.0 matches no seller because the cheapest seller also asks 5.0, so equal
            // prices make no route.
            Assert.Empty(Rows(BL.trade.getTradeRoutes(sellers, Orders(new object[] { "Domain", 5.0, 10.0 }))));
        }
    }
}
