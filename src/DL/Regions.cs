/*
 * Holds the map's regions in a hand-built DataSet whose MapRegions table the adapter fills with
 * every region's ID and name, sorted by name.
 */
using System.Data;

namespace EVEMarket.DL
{
    /// <summary>
    /// Typed DataSet of the map's regions: table MapRegions.
    /// </summary>
    public class Regions : DataSet
    {
        public Regions()
        {
            this.DataSetName = "Regions";
            // Tables.Add returns the new table, which is kept here so callers reach it without a
            // lookup by name.
            this.MapRegions = this.Tables.Add("MapRegions");
            this.MapRegions.Columns.Add("regionID", typeof(int));
            this.MapRegions.Columns.Add("regionName", typeof(string));
        }

        public DataTable MapRegions { get; private set; }
    }
}

namespace EVEMarket.DL.RegionsTableAdapters
{
    public class MapRegionsTableAdapter : TableAdapter
    {
        public int Fill(DataTable dataTable)
        {
            return this.Fill(dataTable, "SELECT regionID, regionName FROM mapregions ORDER BY regionName");
        }
    }
}
