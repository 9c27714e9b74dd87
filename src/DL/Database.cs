using System.Data;
using MySqlConnector;

namespace EVEMarket.DL
{
    /// <summary>
    /// Opens connections to the database named by the ConnectionString setting and runs the
    /// data layer's queries.
    /// </summary>
    internal static class Database
    {
        public static MySqlConnection Open()
        {
            MySqlConnection connection = new MySqlConnection(Properties.Settings.Default.ConnectionString);
            connection.Open();
            return connection;
        }

        public static DataTable Fill(DataTable table, string sql, params MySqlParameter[] parameters)
        {
            using (MySqlConnection connection = Open())
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(sql, connection))
            {
                adapter.SelectCommand.Parameters.AddRange(parameters);
                adapter.Fill(table);
            }
            return table;
        }

        public static object Execute(string sql, params MySqlParameter[] parameters)
        {
            using (MySqlConnection connection = Open())
            using (MySqlCommand command = new MySqlCommand(sql, connection))
            {
                command.Parameters.AddRange(parameters);
                return command.ExecuteScalar();
            }
        }
    }

    /// <summary>
    /// What the table adapters share: a Fill that empties the table first when ClearBeforeFill
    /// is set.
    /// </summary>
    public abstract class TableAdapter
    {
        public bool ClearBeforeFill { get; set; } = true;

        protected int Fill(DataTable table, string sql)
        {
            if (this.ClearBeforeFill)
            {
                table.Clear();
            }
            Database.Fill(table, sql);
            return table.Rows.Count;
        }
    }
}
