/*
 * Imports market log files the way the program does and checks what lands in marketitems. The
 * first file's three orders are stored as written. A newer file for the same item and region then
 * replaces them: it updates the order the two files share, adds its new order and drops the two
 * orders it lacks. The test also checks that DeleteLogFiles decides whether each imported file
 * survives.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EVEMarket.Tests
{
    public class ImportTests
    {
        private delegate void Progress(int total, int current, bool done);

        /// <summary>Runs BL.import as the program does: on a thread, reporting to a form.</summary>
        private static void Import(params string[] logFiles)
        {
            using (Form form = new Form())
            {
                form.Show();
                bool done = false;
                // The callback only records the finished flag, which the waiting thread polls.
                BL.import logImport = new BL.import(form, new Progress((total, current, finished) => done = finished), logFiles.Length, logFiles);
                new Thread(new ThreadStart(logImport.RunProcess)).Start();
                // Blocks until the import reports that it has finished, so the assertions see its
                // completed writes.
                TestDatabase.WaitFor(() => done);
            }
        }

        private static object Stored(string column, long orderID)
        {
            // The column name is pasted into the SQL, while orderID is passed as the parameter
            // @p0.
            return TestDatabase.Scalar("SELECT " + column + " FROM marketitems WHERE orderID = @p0", orderID);
        }

        [Fact]
        public void ImportStoresUpdatesAndDeletesOrders()
        {
            TestDatabase.Reset();
            string older = TestDatabase.WriteLog("The Forge", "Tritanium", "2026.12.01 100000",
                "5.43,150.0,34,32767,101,5000000,1,False,2026-12-01 10:00:00.000,90,60003760,10000002,30000142,0,",
                "6.10,10.50,34,32767,102,5000000,1,True,2026-12-01 10:00:00.000,90,60003760,10000002,30000142,0,",
                "5.90,100,34,32767,103,5000000,1,False,2026-12-01 10:00:00.000,90,60003760,10000002,30000142,0,");
            Properties.Settings.Default.DeleteLogFiles = false;
            Import(older);

            Assert.Equal(3L, TestDatabase.Scalar("SELECT COUNT(*) FROM marketitems"));
            Assert.Equal(150.0, Stored("volRemaining", 101));
            // Text such as 10.50 and 100 is stored as the doubles 10.5 and 100.0.
            Assert.Equal(10.5, Stored("volRemaining", 102));
            Assert.Equal(100.0, Stored("volRemaining", 103));
            Assert.Equal(5.43, Stored("price", 101));
            Assert.Equal(true, Stored("bid", 102));
            // FileDate keeps the date text given for the file's name, not the orders' issued
            // times.
            Assert.Equal("2026.12.01 100000", Stored("FileDate", 101));
            Assert.True(File.Exists(older));

            // The newer file updates order 101, adds 104; 102 and 103 have vanished.
            string newer = TestDatabase.WriteLog("The Forge", "Tritanium", "2026.12.02 120000",
                "5.20,120.0,34,32767,101,5000000,1,False,2026-12-01 10:00:00.000,90,60003760,10000002,30000142,0,",
                "5.80,40.0,34,32767,104,5000000,1,False,2026-12-02 11:00:00.000,90,60003760,10000002,30000142,0,");
            Properties.Settings.Default.DeleteLogFiles = true;
            Import(newer);

            // The count falls from 3 to 2, leaving orders 101 and 104.
            Assert.Equal(2L, TestDatabase.Scalar("SELECT COUNT(*) FROM marketitems"));
            Assert.Equal(5.2, Stored("price", 101));
            Assert.Equal(120.0, Stored("volRemaining", 101));
            Assert.Equal("2026.12.02 120000", Stored("FileDate", 101));
            Assert.Equal(40.0, Stored("volRemaining", 104));
            Assert.False(File.Exists(newer));
        }
    }
}
