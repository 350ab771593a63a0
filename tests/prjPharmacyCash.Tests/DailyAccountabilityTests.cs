/*
 * Drives the daily accountability form through counting cash by denomination, finding the cashier
 * by code or by search, loading a date's receipts, and saving, posting and printing the count.
 * Open logs in before creating the form. Cashier puts focus into the code box and then takes it
 * away, so the form's leave handling runs the lookup. Assertions read label and box text, so they
 * also check the form's formatting: thousands separators and two decimals. Search and report
 * dialogs are answered by handlers queued with ui.On before the action that shows them.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace prjPharmacyCash.Tests
{
    public class DailyAccountabilityTests
    {
        private static string Label(Form form, string name)
        {
            return Ui.Get<Label>(form, name).Text;
        }

        [Fact]
        public void CountComputesAmountsAndTotals()
        {
            Ui.Run(ui =>
            {
                frmDailyAccountability form = new frmDailyAccountability();
                form.Show();
                ui.WaitUntil(() => true);
                // Messages raised while the form loads are dropped, so the later check sees only
                // the invalid-quantity message.
                ui.Messages.Clear();

                // Setting Text fires the change handling, which recomputes each row as quantity
                // times face value and updates the totals at once. Here 3 x 1,000.00 + 4 x 5.00 =
                // 3,020.00.
                Ui.Get<TextBox>(form, "txtQty1").Text = "3";      // 3 x 1,000.00
                Ui.Get<TextBox>(form, "txtQty8").Text = "4";      // 4 x 5.00
                Assert.Equal("3,000.00", Label(form, "lblAmount1"));
                Assert.Equal("20.00", Label(form, "lblAmount8"));
                Assert.Equal("3,020.00", Label(form, "lblTotalCash"));
                Assert.Equal("3,020.00", Label(form, "lblNetCollections"));

                // Net collections is total cash plus the PCRV: 3,020 + 180 = 3,200. Uncollected is
                // net minus receipts, here 3,200 - 0.
                Ui.Get<TextBox>(form, "txtPCRV").Text = "180";
                Assert.Equal("3,200.00", Label(form, "lblNetCollections"));
                Assert.Equal("3,200.00", Label(form, "lblUncollected"));   // receipts 0.00

                // Non-numeric text shows a message and counts that row as zero. Cash drops to
                // 3,000 and net to 3,000 + 180 = 3,180. The test waits until the message has been
                // recorded before checking.
                Ui.Get<TextBox>(form, "txtQty8").Text = "x";
                ui.WaitUntil(() => ui.Messages.Count > 0);
                Assert.Equal(new[] { "Invalid quantity." }, ui.Messages);
                Assert.Equal("0.00", Label(form, "lblAmount8"));
                Assert.Equal("3,000.00", Label(form, "lblTotalCash"));
                Assert.Equal("3,180.00", Label(form, "lblNetCollections"));  // the PCRV stays in
                form.Dispose();
            });
        }
    
        private static TextBox Box(Form form, string name) { return Ui.Get<TextBox>(form, name); }
        private static Button Button(Form form, string name) { return Ui.Get<Button>(form, name); }

        private static frmDailyAccountability Open(Ui ui)
        {
            Db.LogIn("C001", "cash01");
            frmDailyAccountability form = new frmDailyAccountability();
            form.Show();
            ui.WaitUntil(() => true);
            return form;
        }

        /// <summary>Types the cashier's code and leaves the box.</summary>
        private static void Cashier(frmDailyAccountability form, string code)
        {
            // Moving focus to the date picker afterward takes it off the code box, which is what
            // starts the lookup of the typed code.
            Box(form, "txtEmployeeCode").Focus();
            Box(form, "txtEmployeeCode").Text = code;
            Ui.Get<DateTimePicker>(form, "dtReport").Focus();
        }

        [Fact]
        public void OpensOnTheServerDateAndFindsTheCashier()
        {
            Ui.Run(ui =>
            {
                frmDailyAccountability form = Open(ui);
                // The picker opens on the server's current date and time, within a minute of now.
                Assert.InRange(Ui.Get<DateTimePicker>(form, "dtReport").Value, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));

                Cashier(form, "C003");
                Assert.Equal("CARLA LIM", Box(form, "txtName").Text);

                // A code that matches no user opens the user search with the typed text. Select
                // takes the single hit and fills both code and name.
                ui.On<frmSearchCode>(f =>
                {
                    Assert.Equal("Search POS User", Ui.Get<Label>(f, "lblTitle").Text);
                    Assert.Equal("C002 BEN REYES", SearchCodeTests.Listed(f));
                    Ui.Get<MenuItem>(f, "menuSelect").PerformClick();
                });
                Cashier(form, "REY");
                Assert.Equal("C002", Box(form, "txtEmployeeCode").Text);
                Assert.Equal("BEN REYES", Box(form, "txtName").Text);

                // Cancel returns nothing; the empty code then opens the search once more.
                ui.On<frmSearchCode>(f => Ui.Get<MenuItem>(f, "menuCancel").PerformClick())
                  .On<frmSearchCode>(f => Ui.Get<MenuItem>(f, "menuCancel").PerformClick());
                // Both queued cancels must be used, one for each search opened. After them, code
                // and name are left empty.
                Cashier(form, "NOBODY");
                Assert.True(ui.Done);
                Assert.Equal("", Box(form, "txtEmployeeCode").Text);
                Assert.Equal("", Box(form, "txtName").Text);
                form.Dispose();
            });
        }

        [Fact]
        public void NothingToCountForADateWithoutSales()
        {
            Ui.Run(ui =>
            {
                frmDailyAccountability form = Open(ui);
                Cashier(form, "C001");
                // For a date with no sales, OK leaves the details disabled, puts focus back in the
                // code box and keeps Save, Post and Print off.
                Ui.Get<DateTimePicker>(form, "dtReport").Value = new DateTime(2000, 1, 3);
                Button(form, "cmdOK").PerformClick();
                Assert.False(Ui.Get<GroupBox>(form, "grpDetails").Enabled);
                Assert.True(Box(form, "txtEmployeeCode").Focused);
                Assert.False(Button(form, "cmdSave").Enabled);
                Assert.False(Button(form, "cmdPost").Enabled);
                Assert.False(Button(form, "cmdPrint").Enabled);
                form.Dispose();
            });
        }

        [Fact]
        public void LookUpsRefusedByTheServerAreShown()
        {
            Ui.Run(ui =>
            {
                frmDailyAccountability form = Open(ui);
                Cashier(form, "C003");
                ui.Messages.Clear();
                // Pressing OK while the server refuses log-ins shows one refusal message per
                // failed lookup. Save stays off because nothing was loaded.
                Db.Refused(() => Button(form, "cmdOK").PerformClick());
                Assert.Equal(2, ui.Messages.Count);
                Assert.All(ui.Messages, m => Assert.StartsWith("Login failed for user 'pharmacy'.", m));
                Assert.False(Button(form, "cmdSave").Enabled);
                form.Dispose();
            });
        }

        [Fact]
        public void NewCountIsSavedPostedAndPrinted()
        {
            string report = null;
            Ui.Run(ui =>
            {
                frmDailyAccountability form = Open(ui);
                Cashier(form, "C003");
                Button(form, "cmdOK").PerformClick();
                // A new count starts from that cashier's receipts for the date, with every
                // quantity zero and no control number until it is saved.
                Assert.Equal("250.00", Label(form, "lblTotalReceipts"));     // CI0006
                Assert.Equal("New", Label(form, "lblControlNum"));
                Assert.Equal("0", Box(form, "txtQty1").Text);
                Assert.True(Ui.Get<GroupBox>(form, "grpDetails").Enabled);
                Assert.False(Button(form, "cmdPrint").Enabled);

                Box(form, "txtQty3").Text = "1";                                  // 1 x 200.00
                Box(form, "txtPCRV").Text = "20";
                // One 200.00 note plus a PCRV of 20 gives 220.00 net, against 250.00 of receipts,
                // so 220 - 250 = -30.00.
                Assert.Equal("-30.00", Label(form, "lblUncollected"));
                Button(form, "cmdSave").PerformClick();
                Assert.Equal(new[] { "Data successfully saved!" }, ui.Messages);
                // The newest control number for the cashier is read straight from the table and
                // must match the one the form shows after saving.
                string controlNum = Convert.ToString(Db.Scalar("select max(ControlNum) from tbSummaryAccountability where UserID = 'C003'"));
                Assert.Equal(controlNum, Label(form, "lblControlNum"));
                Assert.True(Button(form, "cmdPrint").Enabled);

                // Later, OK on the same date and cashier shows the saved count.
                Ui.Get<DateTimePicker>(form, "dtReport").Value = DateTime.Today.AddDays(-1);
                // Changing the date resets the form to an unsaved count with all buttons off. OK
                // must be pressed again to load the saved count.
                Assert.Equal("New", Label(form, "lblControlNum"));
                Assert.False(Button(form, "cmdSave").Enabled);
                Assert.False(Button(form, "cmdPost").Enabled);
                Assert.False(Button(form, "cmdPrint").Enabled);
                Assert.Equal("0", Box(form, "txtQty3").Text);
                Ui.Get<DateTimePicker>(form, "dtReport").Value = DateTime.Today;
                Button(form, "cmdOK").PerformClick();
                Assert.Equal(controlNum, Label(form, "lblControlNum"));
                Assert.Equal("1", Box(form, "txtQty3").Text);
                Assert.Equal("20.00", Box(form, "txtPCRV").Text);
                Assert.Equal("220.00", Label(form, "lblNetCollections"));
                Assert.Equal("-30.00", Label(form, "lblUncollected"));

                ui.Messages.Clear();
                // Post asks for confirmation, then saves with status P. After that only Print
                // stays enabled.
                Button(form, "cmdPost").PerformClick();
                Assert.Equal(new[] { "Are you sure you want to post? Entries can no longer be edited after posting.", "Data successfully saved!" }, ui.Messages);
                Assert.False(Button(form, "cmdSave").Enabled);
                Assert.False(Button(form, "cmdPost").Enabled);
                Assert.True(Button(form, "cmdPrint").Enabled);
                Assert.Equal("P", Db.Scalar("select Status from tbSummaryAccountability where ControlNum = " + controlNum));

                // The handler keeps the viewer's report description and closes the viewer, so the
                // Print click can return.
                ui.On<frmReportViewer>(f => { report = ui.Report(f); f.Close(); });
                Button(form, "cmdPrint").PerformClick();
                Assert.Contains("Report: ReportDailySummaryAccountability.rpt\n", report);
                // Printing passes the control number as a parameter, names the logged-in cashier
                // as preparer and leaves the verifier blank.
                Assert.Contains("@ControlNum = " + controlNum + "\nPreparedBy = ANA CRUZ\nVerifiedBy = \n", report);
                form.Dispose();
            });
        }
    }
}
