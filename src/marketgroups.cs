/*
 * Holds the market group tree as a flat table of ID, parent ID and name, which the adapter fills
 * from invmarketgroups in name order.
 */
using System.Data;

namespace EVEMarket
{
    /// <summary>
    /// Typed DataSet of the market group tree: table invmarketgroups, whose top groups have no
    /// parentGroupID.
    /// </summary>
    public class marketgroups : DataSet
    {
        public marketgroups()
        {
            this.DataSetName = "marketgroups";
            this.invmarketgroups = this.Tables.Add("invmarketgroups");
            this.invmarketgroups.Columns.Add("marketGroupID", typeof(int));
            // DataColumns allow DBNull by default, so top groups can leave parentGroupID empty.
            this.invmarketgroups.Columns.Add("parentGroupID", typeof(int));
            this.invmarketgroups.Columns.Add("marketGroupName", typeof(string));
        }

        public DataTable invmarketgroups { get; private set; }
    }
}

namespace EVEMarket.marketgroupsTableAdapters
{
    public class invmarketgroupsTableAdapter : DL.TableAdapter
    {
        public int Fill(DataTable dataTable)
        {
            // Rows come sorted by name across the whole table, not within each parent.
            return this.Fill(dataTable, "SELECT marketGroupID, parentGroupID, marketGroupName FROM invmarketgroups ORDER BY marketGroupName");
        }
    }
}
