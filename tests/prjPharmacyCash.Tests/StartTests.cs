/*
 * These tests drive the pharmacy cash program end to end on a scripted UI thread. Each test queues
 * steps with Ui.On, and each step acts on the topmost visible form once that form has the step's
 * type; then the test starts the program or a form and checks what was recorded. All tests but the
 * first log in through Db.LogIn, which sets the shared static employee, location and report date
 * that the forms read. The helpers find controls by their private field names and click them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace prjPharmacyCash.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Fills the log-in fields and clicks OK, so the form's own handler decides whether the
        /// log-in succeeds.
        /// </summary>
        private static void LogInWith(frmLogin form, string user, string password)
        {
            Ui.Get<TextBox>(form, "txtUserID").Text = user;
            Ui.Get<TextBox>(form, "txtPassword").Text = password;
            Ui.Get<Button>(form, "cmdOK").PerformClick();
        }

        private static void ClickReport(frmMain form, string text)
        {
            // Clicks each item whose text matches exactly, so a label that matches nothing clicks
            // nothing and the next scripted step never comes.
            foreach (MenuItem item in Ui.Get<MenuItem>(form, "menuReports").MenuItems)
                if (item.Text == text) item.PerformClick();
        }

        [Fact]
        public void LogInOpensTheMainWindow()
        {
            // Clears the static code so the later assertion shows that this log-in set it.
            clsConnect.EmployeeCode = "";
            bool mainShown = false;
            Ui.Run(ui =>
            {
                // The wrong password must raise exactly one message box, which is recorded in
                // ui.Messages and answered; a log-in form is then topmost again for the second
                // attempt.
                ui.On<frmLogin>(f => LogInWith(f, "C001", "wrong"))
                  .On<frmLogin>(f => LogInWith(f, "C001", "cash01"))
                  .On<frmMain>(f => { mainShown = true; f.Close(); });
                Program.Main();
                Assert.Equal(new[] { "Invalid user ID or password." }, ui.Messages);
            });
            // The expected values come from the sample database and settings, and the report date
            // must be today in MM/dd/yyyy.
            Assert.True(mainShown);
            Assert.Equal("C001", clsConnect.EmployeeCode);
            Assert.Equal("ANA CRUZ", clsConnect.EmployeeName);
            Assert.Equal("PHARMACY", Globals.pstrLocationID);
            Assert.Equal(DateTime.Today.ToString("MM/dd/yyyy"), clsCashInfo.ReportDate);
        }

        [Fact]
        public void DailyReportFromTheMenu()
        {
            // Logging in directly skips the log-in form, so the main window can be run on its own.
            Db.LogIn("C001", "cash01");
            string shown = null;
            Ui.Run(ui =>
            {
                // The last step closes the main window once the viewer has closed and the main
                // window is topmost again, which ends Application.Run.
                ui.On<frmMain>(f => ClickReport(f, "Daily Transaction Summary per User"))
                  .On<frmReportViewer>(f => { shown = ui.Report(f); f.Close(); })
                  .On<frmMain>(f => f.Close());
                Application.Run(new frmMain());
            });
            // The expected text lists the report file, title and comments, then each parameter on
            // its own line.
            Assert.Equal("Report: ReportDailyTransactionSummaryPerUser.rpt\n" +
                "Title: Sample General Hospital\n" +
                "Comments: 1 Hospital Road, Sample City\n" +
                "@ReportDate = " + DateTime.Today.ToString("MM/dd/yyyy") + "\n" +
                "@UserID = C001\n" +
                "UserName = ANA CRUZ\n", shown);
        }

        [Fact]
        public void CardTransactionReportTakesTheChosenDates()
        {
            Db.LogIn("C001", "cash01");
            string shown = null;
            int viewers = 0;
            Ui.Run(ui =>
            {
                // Closing the dialog once with cmdClose and then opening it again checks that
                // cancelling opens no viewer, so viewers must end at 1.
                ui.On<frmMain>(f => ClickReport(f, "Card Transactions"))
                  .On<frmCardTransactionReport>(f => Ui.Get<Button>(f, "cmdClose").PerformClick())
                  .On<frmMain>(f => ClickReport(f, "Card Transactions"))
                  .On<frmCardTransactionReport>(f =>
                  {
                      // These dates must appear in the report parameters as 11/02/2026 and
                      // 11/28/2026.
                      Ui.Get<DateTimePicker>(f, "dtfrom").Value = new DateTime(2026, 11, 2);
                      Ui.Get<DateTimePicker>(f, "dtto").Value = new DateTime(2026, 11, 28);
                      Ui.Get<Button>(f, "cmdOK").PerformClick();
                  })
                  .On<frmReportViewer>(f => { viewers++; shown = ui.Report(f); f.Close(); })
                  .On<frmMain>(f => f.Close());
                Application.Run(new frmMain());
            });
            Assert.Equal(1, viewers);
            Assert.Contains("Report: ReportCard.rpt\n", shown);
            Assert.Contains("@ReportDateFrom = 11/02/2026\n@ReportDateTo = 11/28/2026\n", shown);
        }

        [Fact]
        public void ScreenFromTheMenuIsDisposedOnceClosed()
        {
            Db.LogIn("C001", "cash01");
            frmReturnEntry entry = null;
            Ui.Run(ui =>
            {
                ui.On<frmMain>(f => Ui.Get<MenuItem>(f, "menuReturnEntry").PerformClick())
                  .On<frmReturnEntry>(f =>
                  {
                      entry = f;
                      // Waits for the load flag to clear so the reprint runs after the form's
                      // first load.
                      ui.WaitUntil(() => !Ui.Get<bool>(f, "blnFirstLoad"));
                      Ui.Get<Button>(f, "cmdReprint").PerformClick();
                  })
                  .On<frmReportViewer>(f => { ui.Report(f); f.Close(); })
                  .On<frmReturnEntry>(f => f.Close())
                  .On<frmMain>(f => f.Close());
                Application.Run(new frmMain());
                // Done confirms that every scripted step was reached.
                Assert.True(ui.Done);
            });
            // A closed screen left undisposed is finalized with the dialogs it owned, in any order.
            Assert.True(entry.IsDisposed);
            // Collecting twice lets objects released by the first round's finalizers be finalized
            // too, inside this test.
            for (int i = 0; i < 2; i++)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        [Fact]
        public void PrintWritesTheShownReport()
        {
            Db.LogIn("C001", "cash01");
            // Keeps the real writer so that finally restores it even if the run throws.
            TextWriter console = Console.Out;
            StringWriter printed = new StringWriter();
            string shown = null;
            try
            {
                // The test expects the printed output, captured here, to equal the text the viewer
                // shows.
                Console.SetOut(printed);
                Ui.Run(ui =>
                {
                    ui.On<frmReportViewer>(f =>
                    {
                        shown = ui.Report(f);
                        Ui.Get<MenuItem>(f, "menuPrint").PerformClick();
                        f.Close();
                    });
                    // The viewer is opened directly with a report type and date, and ShowDialog
                    // returns once the step closes it.
                    frmReportViewer viewer = new frmReportViewer();
                    viewer.ReportType = "DailyTransactionDetailed";
                    viewer.ReportDate = "12/01/2026";
                    viewer.ShowDialog();
                });
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("@ReportDate = 12/01/2026", shown);
            Assert.Equal(shown, printed.ToString());
        }
    }
}
