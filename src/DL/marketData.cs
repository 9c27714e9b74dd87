/*
 * Builds by hand the DataSet that carries market orders between log import and the database, plus
 * a result table for trade routes. MarketItemsDataTable overrides GetRowType and NewRowFromBuilder
 * so that every row it creates is a MarketItemsRow, and this is what lets NewMarketItemsRow cast
 * the result of NewRow. Rows filled and added through the table are then written by
 * MarketItemsTableAdapter.Update, which derives its SQL from the marketitems schema on each call.
 */
using System;
using System.Data;
using MySqlConnector;

namespace EVEMarket.DL
{
    /// <summary>
    /// Typed DataSet of the market orders: MarketItems holds a log file's orders, its columns 0
    /// to 13 in the log file's column order, then marketItemID (assigned by the database) and
    /// FileDate (the date in the log file's name); TradeRoute holds the pairs of a sell and a
    /// buy order that make a profit.
    /// </summary>
    public class marketData : DataSet
    {
        public marketData()
        {
            this.DataSetName = "marketData";
            this.MarketItems = new MarketItemsDataTable();
            this.Tables.Add(this.MarketItems);
            // TradeRoute keeps plain columns; in the tests one row reads as Domain, 5.0, 50 units,
            // 250 cost, Sinq Laison, 50 units, 100 profit.
            this.TradeRoute = this.Tables.Add("TradeRoute");
            this.TradeRoute.Columns.Add("buyFrom", typeof(string));
            this.TradeRoute.Columns.Add("unitPrice", typeof(double));
            this.TradeRoute.Columns.Add("buyUnits", typeof(double));
            this.TradeRoute.Columns.Add("buyCost", typeof(double));
            this.TradeRoute.Columns.Add("sellTo", typeof(string));
            this.TradeRoute.Columns.Add("sellUnits", typeof(double));
            this.TradeRoute.Columns.Add("totalProfit", typeof(double));
        }

        public MarketItemsDataTable MarketItems { get; private set; }

        public DataTable TradeRoute { get; private set; }

        public class MarketItemsDataTable : DataTable
        {
            public MarketItemsDataTable() : base("MarketItems")
            {
                this.Columns.Add("price", typeof(double));
                // volRemaining is a double because logs write it with decimals, such as 10.50.
                this.Columns.Add("volRemaining", typeof(double));
                this.Columns.Add("typeID", typeof(int));
                this.Columns.Add("range", typeof(int));
                this.Columns.Add("orderID", typeof(long));
                this.Columns.Add("volEntered", typeof(int));
                this.Columns.Add("minVolume", typeof(int));
                this.Columns.Add("bid", typeof(bool));
                this.Columns.Add("issued", typeof(DateTime));
                this.Columns.Add("duration", typeof(int));
                this.Columns.Add("stationID", typeof(long));
                this.Columns.Add("regionID", typeof(int));
                this.Columns.Add("solarsystemID", typeof(int));
                this.Columns.Add("jumps", typeof(int));
                this.Columns.Add("marketItemID", typeof(int));
                this.Columns.Add("FileDate", typeof(string));
            }

            public MarketItemsRow NewMarketItemsRow()
            {
                // The cast holds only because NewRow runs the NewRowFromBuilder override below,
                // which builds a MarketItemsRow.
                return (MarketItemsRow)this.NewRow();
            }

            public void AddMarketItemsRow(MarketItemsRow row)
            {
                this.Rows.Add(row);
            }

            protected override Type GetRowType()
            {
                return typeof(MarketItemsRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new MarketItemsRow(builder);
            }
        }

        public class MarketItemsRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so rows come only from the table's builder and never
            /// stand alone.
            /// </summary>
            internal MarketItemsRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Each getter casts the stored value directly, so reading a column that still holds
            /// DBNull throws InvalidCastException.
            /// </summary>
            public long orderID { get { return (long)this["orderID"]; } }
            public double price { get { return (double)this["price"]; } }
            public double volRemaining { get { return (double)this["volRemaining"]; } }
            public int typeID { get { return (int)this["typeID"]; } }
            public long stationID { get { return (long)this["stationID"]; } }
            public int regionID { get { return (int)this["regionID"]; } }
            public int solarsystemID { get { return (int)this["solarsystemID"]; } }
            public string FileDate { get { return (string)this["FileDate"]; } }
        }
    }
}

namespace EVEMarket.DL.marketDataTableAdapters
{
    public class MarketItemsTableAdapter : TableAdapter
    {
        /// <summary>Inserts the table's new rows into marketitems.</summary>
        public int Update(marketData.MarketItemsDataTable dataTable)
        {
            using (MySqlConnection connection = Database.Open())
            using (MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT * FROM marketitems", connection))
            using (new MySqlCommandBuilder(adapter))
            {
                // Returns the number of rows written.
                return adapter.Update(dataTable);
            }
        }
    }
}
