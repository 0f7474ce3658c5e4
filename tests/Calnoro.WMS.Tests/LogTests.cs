/*
 * Exercises the timing log. ErrorRecord records per-stage timings keyed by a client ssid in
 * per-day SQLite files, and SQLiteRecord.Instance reads them back as tables. Later stages for one
 * ssid update the same row, and the detail view gives the gaps between stages. Category CS writes
 * nothing, and reading a day that has no file throws.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using Calnoro.Framework.Log;
using Xunit;

namespace Calnoro.WMS.Tests
{
    public class LogTests
    {
        /// <summary>
        /// Finds the row for one ssid in the table GetLogTime() returns, or null when there is
        /// none.
        /// </summary>
        private static DataRow TimingRow(string ssid)
        {
            return SQLiteRecord.Instance.GetLogTime().AsEnumerable().FirstOrDefault(r => r["ssid"].ToString() == ssid);
        }

        [Fact]
        public void ErrorRecordWritesATimingRowThatSQLiteRecordReadsBack()
        {
            ErrorRecord.Writting("AT", "log-mac-1", "admin", 0.2, "select 1", "Sys.UserDAL.GetUser", "", null);
            DataRow row = null;
            // Polls up to 50 times, 100 ms apart (about five seconds), because the row from
            // Writting may not be readable at once. Read errors in between are swallowed so that a
            // store still being created does not fail the test.
            for (int i = 0; i < 50 && row == null; i++)
            {
                Thread.Sleep(100);
                try { row = TimingRow("log-mac-1"); } catch { }
            }
            Assert.NotNull(row);
            Assert.Equal("Sys.UserDAL.GetUser", row["methodname"]);
            // The timing is stored as text, so 0.2 reads back as the string "0.2".
            Assert.Equal("0.2", row["H1"]);
        }

        [Fact]
        public void LaterStagesUpdateTheSameRowAndGiveTheGaps()
        {
            var log = new ErrorRecord();
            log.AsynchExecute("HT", "log-mac-2", "Sys.UserDAL.GetUser", "H1", "0.2");
            // The second stage's method name is ignored, and the row keeps the first one, as
            // asserted below.
            log.AsynchExecute("HT", "log-mac-2", "ignored", "H2", "0.75");

            DataRow detail = SQLiteRecord.Instance.GetLogTimeDetail(DateTime.Now.ToString("yyyyMMdd")).AsEnumerable().Single(r => r["ssid"].ToString() == "log-mac-2");
            // H2H1 is H2 minus H1: 0.75 − 0.2 = 0.55, compared to five decimal places.
            Assert.Equal(0.55, Convert.ToDouble(detail["H2H1"]), 5);
            Assert.Equal("Sys.UserDAL.GetUser", TimingRow("log-mac-2")["methodname"]);
        }

        [Fact]
        public void TheDesktopClientIsNotTimed()
        {
            // With client category CS no row is written, so the lookup returns null.
            new ErrorRecord().AsynchExecute("CS", "log-mac-3", "Sys.UserDAL.GetUser", "H1", "0.2");
            Assert.Null(TimingRow("log-mac-3"));
        }

        [Fact]
        public void ReadingAMissingDayFails()
        {
            Assert.Equal("db file not fond!", Assert.Throws<Exception>(() => SQLiteRecord.Instance.GetLogTime("19000101")).Message);
        }
    }
}
