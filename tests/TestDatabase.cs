using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EVEMarket.Tests
{
    /// <summary>
    /// Points the program at the tests' own database and seeds it: three regions, market
    /// groups Materials > Minerals and Ships > Frigates > Amarr, items Tritanium and Pyerite
    /// (Minerals) and Rifter (Frigates), no orders.
    /// </summary>
    static class TestDatabase
    {
        public const string Header = "price,volRemaining,typeID,range,orderID,volEntered,minVolume,bid,issued,duration,stationID,regionID,solarSystemID,jumps,";

        public static void Reset()
        {
            Properties.Settings.Default["ConnectionString"] = "Server=localhost;Database=evemarket_test;User ID=evemarket;Password=evemarket";
            Scalar("DELETE FROM marketitems; DELETE FROM invtypes; DELETE FROM invmarketgroups; DELETE FROM mapregions;" +
                "INSERT INTO mapregions VALUES (10000002, 'The Forge'), (10000043, 'Domain'), (10000032, 'Sinq Laison');" +
                "INSERT INTO invmarketgroups VALUES (1, NULL, 'Materials'), (2, 1, 'Minerals'), (3, NULL, 'Ships'), (4, 3, 'Frigates'), (5, 4, 'Amarr');" +
                "INSERT INTO invtypes VALUES (34, 2, 'Tritanium'), (35, 2, 'Pyerite'), (587, 4, 'Rifter');");
        }

        /// <summary>Stores an order of the item typeID as of the file date 2026.12.01 100000.</summary>
        public static void AddOrder(long orderID, int typeID, int regionID, bool bid, double price, double volume)
        {
            Scalar("INSERT INTO marketitems (orderID, typeID, regionID, bid, price, volRemaining, FileDate) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, '2026.12.01 100000')", orderID, typeID, regionID, bid, price, volume);
        }

        /// <summary>Runs the SQL with the values as the parameters @p0, @p1 and so on.</summary>
        public static object Scalar(string sql, params object[] values)
        {
            using (MySqlConnection connection = new MySqlConnection(Properties.Settings.Default.ConnectionString))
            using (MySqlCommand command = new MySqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        /// <summary>Writes a market log named as the game client names it, in a new folder.</summary>
        public static string WriteLog(string region, string item, string date, params string[] orders)
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, region + "-" + item + "-" + date + ".txt");
            File.WriteAllLines(path, new[] { Header }.Concat(orders));
            return path;
        }

        /// <summary>Runs the message loop until the condition holds.</summary>
        public static void WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
