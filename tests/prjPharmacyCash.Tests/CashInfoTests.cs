/*
 * Checks clsCashInfo's report-date, hospital-info and server-clock queries against the test
 * database after Db.Connect. The report-date test expects the stored date to start as today. It
 * restores that date in finally, so a failed assertion does not leave the changed date for later
 * tests.
 */
using System;
using Xunit;

namespace prjPharmacyCash.Tests
{
    public class CashInfoTests
    {
        [Fact]
        public void ReportDateIsSavedAndReadBack()
        {
            Db.Connect();
            string today = DateTime.Today.ToString("MM/dd/yyyy");
            Assert.Equal(today, clsCashInfo.GetLastReportDate());
            try
            {
                clsCashInfo.SaveReportDate("11/30/2026");
                Assert.Equal("11/30/2026", clsCashInfo.GetLastReportDate());
            }
            finally
            {
                clsCashInfo.SaveReportDate(today);
            }
        }

        [Fact]
        public void HospitalInfo()
        {
            Db.Connect();
            Assert.True(clsCashInfo.GetHospitalInfo());
            Assert.Equal("Sample General Hospital", clsCashInfo.HospitalName);
            Assert.Equal("1 Hospital Road, Sample City", clsCashInfo.HospitalAddress);
        }

        [Fact]
        public void ServerDates()
        {
            Db.Connect();
            // Both forms are formatted month/day/year. Passing true gives the day before the
            // server date.
            Assert.Equal(DateTime.Today.ToString("MM/dd/yyyy"), clsCashInfo.GetServerDate(false));
            Assert.Equal(DateTime.Today.AddDays(-1).ToString("MM/dd/yyyy"), clsCashInfo.GetServerDate(true));
            DateTime now = Convert.ToDateTime(clsCashInfo.GetActualServerDateTime());
            // A one-minute window each way allows for clock differences between the test machine
            // and the server.
            Assert.InRange(now, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        }
    }
}
