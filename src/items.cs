using System.Data;

namespace EVEMarket
{
    /// <summary>
    /// Typed DataSet of the market items: each item type with its market group, and
    /// MarketTypeID, its typeID when it has imported orders, else null.
    /// </summary>
    public class items : DataSet
    {
        public items()
        {
            this.DataSetName = "items";
            this.itemsDataTable = this.Tables.Add("items");
            this.itemsDataTable.Columns.Add("typeName", typeof(string));
            this.itemsDataTable.Columns.Add("marketGroupID", typeof(int));
            this.itemsDataTable.Columns.Add("MarketTypeID", typeof(int));
        }

        public DataTable itemsDataTable { get; private set; }
    }
}

namespace EVEMarket.itemsTableAdapters
{
    public class itemsTableAdapter : DL.TableAdapter
    {
        private const string Select = "SELECT t.typeName, t.marketGroupID, o.typeID AS MarketTypeID FROM invtypes t ";
        private const string Orders = "JOIN (SELECT DISTINCT typeID FROM marketitems) o ON o.typeID = t.typeID ";

        /// <summary>Every item that belongs to a market group.</summary>
        public int Fill(DataTable dataTable)
        {
            return this.Fill(dataTable, Select + "LEFT " + Orders + "WHERE t.marketGroupID IS NOT NULL ORDER BY t.typeName");
        }

        /// <summary>Only the items with imported orders.</summary>
        public int FillItemsWithData(DataTable dataTable)
        {
            return this.Fill(dataTable, Select + Orders + "WHERE t.marketGroupID IS NOT NULL ORDER BY t.typeName");
        }
    }
}
