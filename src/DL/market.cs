using System.Data;
using MySqlConnector;

namespace EVEMarket.DL
{
    /// <summary>
    /// The queries on the stored market orders.
    /// </summary>
    class market
    {
        /// <summary>1 when the order is stored, else 0.</summary>
        public int checkForOrderID(long orderID)
        {
            object found = Database.Execute("SELECT COUNT(*) > 0 FROM marketitems WHERE orderID = @orderID",
                new MySqlParameter("@orderID", orderID));
            return System.Convert.ToInt32(found);
        }

        public void updateMarketItem(long orderID, double price, double volRemaining, long stationID, int regionID, int solarsystemID, string FileDate)
        {
            Database.Execute("UPDATE marketitems SET price = @price, volRemaining = @volRemaining, stationID = @stationID, regionID = @regionID, " +
                "solarsystemID = @solarsystemID, FileDate = @FileDate WHERE orderID = @orderID",
                new MySqlParameter("@orderID", orderID),
                new MySqlParameter("@price", price),
                new MySqlParameter("@volRemaining", volRemaining),
                new MySqlParameter("@stationID", stationID),
                new MySqlParameter("@regionID", regionID),
                new MySqlParameter("@solarsystemID", solarsystemID),
                new MySqlParameter("@FileDate", FileDate));
        }

        /// <summary>
        /// Deletes the item's stored orders in the region that are not in the comma-separated
        /// orderIDList and come from a file older than FileDate.
        /// </summary>
        public void deleteNonExistingOrders(int typeID, int regionID, string orderIDList, string FileDate)
        {
            Database.Execute("DELETE FROM marketitems WHERE typeID = @typeID AND regionID = @regionID " +
                "AND FIND_IN_SET(orderID, @orderIDList) = 0 AND FileDate < @FileDate",
                new MySqlParameter("@typeID", typeID),
                new MySqlParameter("@regionID", regionID),
                new MySqlParameter("@orderIDList", orderIDList),
                new MySqlParameter("@FileDate", FileDate));
        }

        /// <summary>
        /// The item's buy (true) or sell (false) orders in the regions of regionNames, a list of
        /// quoted names such as 'Domain','The Forge', the best price first.
        /// </summary>
        public DataTable getRegionMarketData(bool buy, string itemName, string regionNames)
        {
            return Database.Fill(new DataTable(),
                "SELECT r.regionName, m.price, m.volRemaining, m.minVolume, m.stationID, m.issued FROM marketitems m " +
                "JOIN invtypes t ON t.typeID = m.typeID JOIN mapregions r ON r.regionID = m.regionID " +
                "WHERE t.typeName = @itemName AND m.bid = @buy AND FIND_IN_SET(r.regionName, @regionNames) > 0 " +
                "ORDER BY m.price " + (buy ? "DESC" : "ASC"),
                new MySqlParameter("@itemName", itemName),
                new MySqlParameter("@buy", buy),
                new MySqlParameter("@regionNames", regionNames.Replace("'", "")));
        }
    }
}
