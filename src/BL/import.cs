/*
 * Imports market log files into the database on a background thread and reports progress to a
 * form. Each file's name supplies a date, and storeMarketData parses its comma-separated rows.
 * Rows whose order ID already exists are updated through the market class; the others are
 * collected in a typed table and written in one adapter update. After each file the form's
 * delegate is invoked asynchronously with the total, the count done and false, and once more with
 * true at the end.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using EVEMarket.DL.marketDataTableAdapters;
using EVEMarket.DL;

namespace EVEMarket.BL
{
    class import
    {
        private ContainerControl m_sender;
        private int m_totalMessages;
        private Delegate m_senderDelegate;
        private string[] m_logFiles;

        public import()
        {

        }

        public import(ContainerControl sender, Delegate senderDelegate, int totalMessages, string[] logFiles)
        {
            m_sender = sender;
            m_senderDelegate = senderDelegate;
            m_totalMessages = totalMessages;
            m_logFiles = logFiles;
        }
        /// <summary>
        /// Only the first element of list is read and cast to int as the total. An empty list or a
        /// non-int first value throws.
        /// </summary>
        public import(ContainerControl sender, Delegate senderDelegate, string[] logFiles, params object[] list)
        {
            m_sender = sender;
            m_senderDelegate = senderDelegate;
            m_totalMessages = (int)list.GetValue(0);
            m_logFiles = logFiles;
        }

        /// <summary>
        /// Takes a single object so it can receive a packed object array in this order: form,
        /// delegate, total count, file paths. The first element must be a Form, not just a
        /// ContainerControl.
        /// </summary>
        public void RunProcess(object obj)
        {
            // As a background thread it does not keep the process alive once the foreground
            // threads exit.
            Thread.CurrentThread.IsBackground = true;
            object[] parameters = (object[])obj;
            m_sender = (Form)parameters[0];
            m_senderDelegate = (Delegate)parameters[1];
            m_totalMessages = (int)parameters[2];
            m_logFiles = (string[])parameters[3];

            LocalRunProcess();
        }

        public void RunProcess()
        {
            Thread.CurrentThread.IsBackground = true;

            LocalRunProcess();
        }

        private void LocalRunProcess()
        {

            string[] fileSep = { "-" };
            int length = 0;
            int currentMessageNumber = 0;
            StreamReader logReader;
            string[] fileNameParts;
            
            foreach (string logFile in m_logFiles)
            {
                // The whole path is split on "-" and the last piece is used. For example
                // "Region-Item-0930.txt" gives "0930.txt".
                fileNameParts = logFile.Split(fileSep, StringSplitOptions.RemoveEmptyEntries);
                length = fileNameParts.Length;

                using (logReader = File.OpenText(logFile))
                {
                    // The reader is closed before deleting because the file is still open inside
                    // the using block. As shown, storeMarketData always returns true, so only the
                    // DeleteLogFiles setting decides whether the file is deleted.
                    if (storeMarketData(logReader, fileNameParts[length - 1]) && Properties.Settings.Default.DeleteLogFiles)
                    {
                        logReader.Close();
                        File.Delete(logFile);
                    }
                }
                currentMessageNumber++;
                Thread.Sleep(50);
                // BeginInvoke runs the delegate on the form's thread without waiting. The
                // arguments are the total, the files done so far and false for "not finished".
                m_sender.BeginInvoke(m_senderDelegate, new object[] { m_totalMessages, currentMessageNumber, false });

              
            }

            // The last call passes true to signal completion. An empty file list sends only this
            // call, with a count of 0.
            m_sender.BeginInvoke(m_senderDelegate, new object[] { m_totalMessages, currentMessageNumber, true });
        }


        /// <summary>
        /// Method used to use TableAdapter.Update method.
        /// </summary>
        private static bool storeMarketData(StreamReader logReader, string fileNameDate)
        {
            DL.marketData.MarketItemsDataTable table = new DL.marketData.MarketItemsDataTable();
            MarketItemsTableAdapter marketItemsTableAdapter = new MarketItemsTableAdapter();

            StringBuilder orderIDString = new StringBuilder();
            DL.market market = new DL.market();
            DataTable columnNamesDataTable = new DataTable();

            string[] fileSep = { "," };
            int columnCount = 0;

            //Read column order from beginning of file. 
            //Only used to write columns into property list.
            logReader.BaseStream.Seek(0, SeekOrigin.Begin);
            // The header line is read only to build column names; the columns are never used for
            // mapping values.
            // An empty file has no header line and gives no columns and no rows.
            foreach (string columnName in (logReader.ReadLine() ?? string.Empty).Split(fileSep, StringSplitOptions.RemoveEmptyEntries))
            {
                DataColumn column = new DataColumn(columnName);
                columnNamesDataTable.Columns.Add(column);
            }
            columnNamesDataTable.Clear();         

            columnCount = 0;
            // The loop runs while the next character code is above 1. At end of stream Peek
            // returns -1, which ends it.
            while (logReader.Peek() > 1)
            {
                DL.marketData.MarketItemsRow row = table.NewMarketItemsRow();
                //Parsing items from text file into data row.
                foreach (string value in logReader.ReadLine().Split(fileSep, StringSplitOptions.RemoveEmptyEntries))
                {
                    //Extra check for price.
                    //Makes sure trailing 0s are removed.
                    if (columnCount == 1)
                    {
                        // Only the zeros after a decimal point, and then the point, are trimmed,
                        // so "150.00" becomes "150", "10.50" becomes "10.5" and "150" stays.
                        row[columnCount] = value.Contains(".") ? value.TrimEnd('0').TrimEnd('.') : value;
                    }
                    else
                    {
                        row[columnCount] = value;
                    }
                    columnCount = columnCount + 1;
                }

                // One column is skipped after the last value. A line with three values fills
                // columns 0 to 2, and the date then lands in column 4.
                columnCount = columnCount + 1;

                //Add filename date.
                char[] remTxtTrim = { '.', 't', 'x' };
                // Trailing '.', 't' and 'x' characters are trimmed, so "0930.txt" becomes "0930".
                row[columnCount] = fileNameDate.TrimEnd(remTxtTrim);

                // An existing order is updated in place instead of being added to the table for
                // insertion.
                if (market.checkForOrderID(row.orderID) == 1)
                {
                    market.updateMarketItem(row.orderID,
                        row.price,
                        row.volRemaining,
                        row.stationID,
                        row.regionID,
                        row.solarsystemID,
                        row.FileDate);

                    // The ID list builds up across the whole file. After orders 5 and 7 are
                    // updated it reads "5,7", and that full list is passed on each call.
                    if (orderIDString.Length == 0)
                    {
                        orderIDString.Append(row.orderID);
                    }
                    else
                    {
                        orderIDString.Append(",");
                        orderIDString.Append(row.orderID);
                    }

                    market.deleteNonExistingOrders(row.typeID, row.regionID, orderIDString.ToString(), row.FileDate);
                }
                else
                {
                    table.AddMarketItemsRow(row);
                }

                columnCount = 0;

            }

            // New rows are inserted only here, after every line has been read, so updates made
            // earlier through market are already applied by then.
            marketItemsTableAdapter.Update(table);

            return true;

        }



    
    }
}
