/*
 * Lists, in name order, the names of only those regions that have at least one order stored in
 * marketitems, as a one-column table.
 */
using System.Data;
using EVEMarket.DL;

namespace EVEMarket.BL
{
    class regions
    {
        /// <summary>The regions (regionName) that have imported orders.</summary>
        public DataTable getMarketDataRegions()
        {
            return Database.Fill(new DataTable(),
                "SELECT regionName FROM mapregions WHERE regionID IN (SELECT regionID FROM marketitems) ORDER BY regionName");
        }
    }
}
