using System;
using System.Data;
using System.Linq;

namespace EVEMarket.BL
{
    class trade
    {
        /// <summary>
        /// marketData's TradeRoute table of the profitable pairs of a sell order and a buy order
        /// of a higher price: the smaller of the two volumes is bought at the sell price and sold
        /// at the buy price; the most profit first.
        /// </summary>
        public static DataTable getTradeRoutes(DataTable sellerData, DataTable buyerData)
        {
            DataTable tradeRoute = new DL.marketData().TradeRoute;
            var routes = from DataRow seller in sellerData.Rows
                         from DataRow buyer in buyerData.Rows
                         let unitPrice = Convert.ToDouble(seller["price"])
                         let buyPrice = Convert.ToDouble(buyer["price"])
                         where buyPrice > unitPrice
                         let units = Math.Min(Convert.ToDouble(seller["volRemaining"]), Convert.ToDouble(buyer["volRemaining"]))
                         let profit = (buyPrice - unitPrice) * units
                         orderby profit descending
                         select new object[] { seller["regionName"], unitPrice, units, unitPrice * units, buyer["regionName"], units, profit };
            foreach (object[] route in routes)
            {
                tradeRoute.Rows.Add(route);
            }
            return tradeRoute;
        }
    }
}
