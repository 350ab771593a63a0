/*
 * Drives the return/adjustment entry form over a seeded set of invoices. It covers listing by
 * date, searching, details that follow the selection, cancelling, returning an item and printing
 * slips. Open logs in, passes the cash report date and waits until the form clears its first-load
 * flag, because the grids fill during that load. Cell moves the grid's current row and column
 * before reading Text, so reading a cell also sets the cell that CellBackColor reports. Several
 * tests query the database after the form closes to check what the actions wrote.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxMSHierarchicalFlexGridLib;
using Xunit;

namespace prjPharmacyCash.Tests
{
    /// <summary>Return/Adjustment Entry over the sample invoices of today.</summary>
    public class ReturnEntryTests
    {
        private static frmReturnEntry Open(Ui ui, string user, string password)
        {
            Db.LogIn(user, password);
            frmReturnEntry form = new frmReturnEntry();
            form.TransReportDate = clsCashInfo.ReportDate;
            form.Show();
            // Ui.Get reads the form's private field by name. Here it is the flag the form clears
            // once its first load is done.
            ui.WaitUntil(() => !Ui.Get<bool>(form, "blnFirstLoad"));
            return form;
        }

        private static string Cell(AxMSHFlexGrid grid, int row, int col)
        {
            grid.Row = row;
            grid.Col = col;
            return grid.Text;
        }

        private static AxMSHFlexGrid List(Form form) { return Ui.Get<AxMSHFlexGrid>(form, "grdDrugList"); }
        private static AxMSHFlexGrid Details(Form form) { return Ui.Get<AxMSHFlexGrid>(form, "grdDrugDetails"); }
        private static Button Button(Form form, string name) { return Ui.Get<Button>(form, name); }

        /// <summary>Clicks a row of the invoice list.</summary>
        private static void Click(frmReturnEntry form, int row)
        {
            List(form).Row = row;
            // The form's private click handler is called directly, after the row is set, in place
            // of a real mouse click.
            Ui.Call(form, "grdDrugList_ClickEvent", List(form), EventArgs.Empty);
        }

        [Fact]
        public void ListOfTheDateNumberedColouredAndSearched()
        {
            Ui.Run(ui =>
            {
                frmReturnEntry form = Open(ui, "C001", "cash01");
                AxMSHFlexGrid list = List(form);
                // Eight rows: one header, six invoices and one blank row.
                Assert.Equal(8, list.Rows);                     // header, six invoices, one blank row
                for (int i = 1; i <= 6; i++)
                {
                    Assert.Equal(i.ToString(), Cell(list, i, 0));
                    Assert.Equal("CI000" + i, Cell(list, i, 1));
                }
                Assert.Equal("Cancelled", Cell(list, 4, 2));
                Assert.Equal("Paid", Cell(list, 6, 2));
                Assert.Equal("", Cell(list, 7, 1));
                // These reads only move the current cell so that CellBackColor describes it. The
                // first row is tinted and the second is white.
                Cell(list, 1, 1);
                Assert.Equal(Color.FromArgb(206, 219, 240), list.CellBackColor);
                Cell(list, 2, 1);
                Assert.Equal(Color.White, list.CellBackColor);

                DateTimePicker date = Ui.Get<DateTimePicker>(form, "dtPicker");
                // Changing the date reloads the list at once. The day before has a single invoice.
                date.Value = DateTime.Today.AddDays(-1);
                Assert.Equal("CI1001", Cell(list, 1, 1));
                Assert.Equal("", Cell(list, 2, 1));

                date.Value = DateTime.Today;
                TextBox search = Ui.Get<TextBox>(form, "txtSearch");
                search.Text = "CI0004";
                // Enter in the search box narrows the list to the matching invoice only.
                Ui.Call(form, "txtSearch_KeyDown", search, new KeyEventArgs(Keys.Enter));
                Assert.Equal(0, ((DataGridView)list.Controls[0]).HorizontalScrollingOffset);   // not scrolled by the code's moves
                Assert.Equal("CI0004", Cell(list, 1, 1));
                Assert.Equal("", Cell(list, 2, 1));

                // Running the search while the server refuses log-ins shows the refusal as
                // messages instead of throwing.
                Db.Refused(() => Ui.Call(form, "txtSearch_KeyDown", search, new KeyEventArgs(Keys.Enter)));
                Assert.NotEmpty(ui.Messages);
                Assert.All(ui.Messages, m => Assert.StartsWith("Login failed for user 'pharmacy'.", m));
                form.Close();
            });
        }

        [Fact]
        public void DetailsFollowTheSelection()
        {
            Ui.Run(ui =>
            {
                frmReturnEntry form = Open(ui, "C001", "cash01");
                // The flex grid holds an inner DataGridView. Moving its current cell as a user
                // would runs the selection handling without calling the click handler.
                DataGridView rows = (DataGridView)List(form).Controls[0];
                rows.Focus();
                rows.CurrentCell = rows[0, 5];                  // the user moves to CI0006
                AxMSHFlexGrid details = Details(form);
                Assert.Equal(new[] { "DR001", "PARACETAMOL 500MG TAB", "20", "100.00", "Sale" },
                    new[] { Cell(details, 1, 1), Cell(details, 1, 2), Cell(details, 1, 3), Cell(details, 1, 4), Cell(details, 1, 5) });
                Assert.Equal("150.00", Cell(details, 2, 4));
                Assert.StartsWith(DateTime.Today.ToString("MM/dd/yyyy"), Cell(details, 2, 6));

                // Selecting the blank row clears the detail lines but keeps the header row.
                rows.CurrentCell = rows[0, 6];                  // the blank row after the last invoice
                Assert.Equal("", Cell(details, 1, 1));
                Assert.Equal("Code", Cell(details, 0, 1));

                rows.CurrentCell = rows[0, 3];                  // CI0004, cancelled
                // After a date change, the details follow the first invoice of the new list rather
                // than the row selected before, and Cancel is enabled for it.
                Ui.Get<DateTimePicker>(form, "dtPicker").Value = DateTime.Today.AddDays(-1);
                Assert.Equal("DR003", Cell(details, 1, 1));     // CI1001, the first of that date
                Assert.True(Button(form, "cmdCancel").Enabled);
                form.Close();
            });
        }

        [Fact]
        public void EncoderCancelsWithReversingStockCardRows()
        {
            Ui.Run(ui =>
            {
                frmReturnEntry form = Open(ui, "C001", "cash01");
                Click(form, 1);                                 // CI0001
                Assert.True(Button(form, "cmdCancel").Enabled);
                Assert.False(Button(form, "cmdPrintReturne").Enabled);
                // Confirming marks the invoice Cancelled in the list, turns Cancel off and enables
                // printing the returned slip.
                Button(form, "cmdCancel").PerformClick();
                Assert.Equal(new[] { "Do you want to cancel?" }, ui.Messages);
                Assert.Equal("Cancelled", Cell(List(form), 1, 2));
                Assert.False(Button(form, "cmdCancel").Enabled);
                Assert.True(Button(form, "cmdPrintReturne").Enabled);
                form.Close();
            });
            Assert.Equal("Cancelled", Db.Scalar("select Status from tbCashInvoice where RefNum = 'CI0001'"));
            // Cancelling writes one stock card row per sold item, with negative quantity and
            // amount, the pharmacy location and the encoder. The rows are ordered by StockCardID.
            Assert.Equal("DR001 -10 -50 PHARMACY C001|DR002 -4 -50 PHARMACY C001", Db.Scalar(
                "select string_agg(ItemID || ' ' || Quantity || ' ' || Amount || ' ' || LocationID || ' ' || EncodedBy, '|' order by StockCardID) from tbStockCard where RefNum = 'CI0001'"));
        }

        [Fact]
        public void OtherEmployeeMayNotCancel()
        {
            Ui.Run(ui =>
            {
                frmReturnEntry form = Open(ui, "C002", "cash02");
                // Only the employee who encoded an invoice may cancel it. The refusal leaves both
                // the status and the stock card untouched.
                Click(form, 3);                                 // CI0003, encoded by C001
                Button(form, "cmdCancel").PerformClick();
                Assert.Equal(new[] { "You are not allowed to cancel transaction." }, ui.Messages);
                Assert.Equal("Paid", Cell(List(form), 3, 2));
                form.Close();
            });
            Assert.Equal("Paid", Db.Scalar("select Status from tbCashInvoice where RefNum = 'CI0003'"));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from tbStockCard where RefNum = 'CI0003'")));
        }

        [Fact]
        public void ReturnOfAnItem()
        {
            Ui.Run(ui =>
            {
                frmReturnEntry form = Open(ui, "C001", "cash01");
                Click(form, 2);                                 // CI0002: DR003, 5 sold
                // Three attempts inside one dialog: text is rejected, 6 is more than the 5 still
                // returnable, and 2 is accepted. Each of the first two shows one message.
                ui.On<frmReturn>(f =>
                {
                    TextBox quantity = Ui.Get<TextBox>(f, "txtQuantity");
                    Button ok = Ui.Get<Button>(f, "cmdOK");
                    Assert.Equal("CI0002", Ui.Get<Label>(f, "lblCashNumber").Text);
                    Assert.Equal("ASCORBIC ACID 500MG TAB", Ui.Get<Label>(f, "lblItemName").Text);
                    quantity.Text = "two";
                    ok.PerformClick();
                    quantity.Text = "6";
                    ok.PerformClick();
                    quantity.Text = "2";
                    ok.PerformClick();
                });
                Button(form, "cmdReturn").PerformClick();
                Assert.Equal(2, ui.Messages.Count);
                Assert.Equal("Invalid quantity.", ui.Messages[0]);
                Assert.StartsWith("Only 5 left to return.", ui.Messages[1]);
                AxMSHFlexGrid details = Details(form);
                // The return shows as a second detail line with negative quantity and amount: 2
                // units at 3.00 each give -6.00.
                Assert.Equal(new[] { "DR003", "-2", "-6.00", "Return" },
                    new[] { Cell(details, 2, 1), Cell(details, 2, 3), Cell(details, 2, 4), Cell(details, 2, 5) });
                // Once a return exists, Cancel is off and the returned slip can be printed.
                Assert.False(Button(form, "cmdCancel").Enabled);
                Assert.True(Button(form, "cmdPrintReturne").Enabled);
                form.Close();
            });
            Assert.Equal("DR003 -2 -6 PHARMACY", Db.Scalar(
                "select string_agg(ItemID || ' ' || Quantity || ' ' || Amount || ' ' || LocationID, '|') from tbStockCard where RefNum = 'CI0002'"));
        }

        [Fact]
        public void ReprintStoresTheSlipAndOpensTheReceipt()
        {
            string shown = null;
            bool released = false;
            Ui.Run(ui =>
            {
                frmReturnEntry form = Open(ui, "C001", "cash01");
                Click(form, 5);                                 // CI0005: one sale line, one return
                // The handler hooks the report document's Disposed event before closing the
                // viewer, so the test can see that the report was released.
                ui.On<frmReportViewer>(f =>
                {
                    shown = ui.Report(f);
                    ((CrystalDecisions.CrystalReports.Engine.ReportDocument)Ui.Get<CrystalDecisions.Windows.Forms.CrystalReportViewer>(f, "crViewer").ReportSource)
                        .Disposed += delegate { released = true; };
                    f.Close();
                });
                Button(form, "cmdReprint").PerformClick();
                Assert.True(released);                          // the report is released once its viewer closes
                form.Close();
            });
            Assert.Contains("Report: ReportORPrint.rpt\n", shown);
            Assert.Contains("REFNUM = CI0005\nSTATUS = /Reprint\n", shown);
            // Reprint stores only the invoice's Sale line in the print dump, even though CI0005
            // also has a return.
            Assert.Equal("Sale", Db.Scalar("select string_agg(TransType, '|') from tbPrintDumpCashSlip where RefNum = 'CI0005'"));
        }

        [Fact]
        public void PrintReturnedStoresTheReturnsToo()
        {
            string returned = null;
            string cancelled = null;
            Ui.Run(ui =>
            {
                frmReturnEntry form = Open(ui, "C001", "cash01");
                Click(form, 5);                                 // CI0005, with a return
                ui.On<frmReportViewer>(f => { returned = ui.Report(f); f.Close(); });
                Button(form, "cmdPrintReturne").PerformClick();
                // Printing the returned slip also works for a cancelled invoice, which gets its
                // own status suffix.
                Click(form, 4);                                 // CI0004, cancelled
                ui.On<frmReportViewer>(f => { cancelled = ui.Report(f); f.Close(); });
                Button(form, "cmdPrintReturne").PerformClick();
                form.Close();
            });
            Assert.Contains("REFNUM = CI0005\nSTATUS = /Returned\n", returned);
            Assert.Contains("REFNUM = CI0004\nSTATUS = /Cancelled\n", cancelled);
            // Printing the returned slip stores the Sale line and the Return line of CI0005.
            Assert.Equal("Sale|Return", Db.Scalar("select string_agg(TransType, '|') from tbPrintDumpCashSlip where RefNum = 'CI0005'"));
        }
    }
}
