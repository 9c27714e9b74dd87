/*
 * Checks that the market layer's region query, fed orders seeded into the test database, returns
 * only the named item's orders in the listed regions, cheapest first for sell orders and dearest
 * first for buy orders.
 */
using System.Data;
using System.Linq;
using Xunit;

namespace EVEMarket.Tests
{
    public class MarketTests
    {
        /// <summary>
        /// Keeps row order, so the assertions check sorting too.
        /// </summary>
        private static object[] Prices(DataTable orders)
        {
            return orders.Rows.Cast<DataRow>().Select(row => row["price"]).ToArray();
        }

        [Fact]
        public void RegionMarketDataGivesTheOrdersOfTheListedRegionsBestPriceFirst()
        {
            TestDatabase.Reset();
            TestDatabase.AddOrder(1, 34, 10000002, false, 5.5, 10);
            TestDatabase.AddOrder(2, 34, 10000043, false, 5.0, 10);
            // Cheapest sell order, but its region isn't listed, so it must be left out.
            TestDatabase.AddOrder(3, 34, 10000032, false, 4.0, 10);
            TestDatabase.AddOrder(4, 34, 10000002, true, 6.0, 10);
            TestDatabase.AddOrder(5, 34, 10000043, true, 6.5, 10);
            // Another item type, so it never shows among Tritanium buys.
            TestDatabase.AddOrder(6, 35, 10000002, true, 9.0, 10);
            DL.market market = new DL.market();

            DataTable sellers = market.getRegionMarketData(false, "Tritanium", "'Domain','The Forge'");
            Assert.Equal(new object[] { 5.0, 5.5 }, Prices(sellers));
            Assert.Equal("Domain", sellers.Rows[0]["regionName"]);
            // Buy orders come highest price first.
            Assert.Equal(new object[] { 6.5, 6.0 }, Prices(market.getRegionMarketData(true, "Tritanium", "'Domain','The Forge'")));
            // An empty region list matches no rows.
            Assert.Empty(Prices(market.getRegionMarketData(true, "Tritanium", "")));
        }
    }
}
