/*
 * Builds the main window: a menu with the accountability screen, the return/adjustment entry, a
 * Reports submenu made from the ReportTypes table, and Exit, plus a bottom label naming the
 * logged-in employee and the report date. Each menu click opens its screen modally and disposes it
 * after it closes. A report item finds its report type by its position in the submenu. The card
 * and monthly reports first take a date range from frmCardTransactionReport before frmReportViewer
 * is shown. The code needs clsConnect's employee fields and clsCashInfo.ReportDate set before the
 * form loads, as Main does.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace prjPharmacyCash
{
	/// <summary>
	/// The main window: its menu opens every screen and report.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		/// <summary>Menu text and frmReportViewer.ReportType of each report the menu opens.</summary>
		private static readonly string[,] ReportTypes = {
			{ "Daily Transaction Detailed", "DailyTransactionDetailed" },
			{ "Daily Transaction Summary", "DailyTransactionSummary" },
			{ "Daily Transaction Detailed per Shift", "DailyTransactionDetailedPerShift" },
			{ "Daily Transaction Summary per Shift", "DailyTransactionSummaryPerShift" },
			{ "Daily Transaction Detailed per User", "DailyTransactionDetailedPerUser" },
			{ "Daily Transaction Summary per User", "DailyTransactionSummaryPerUser" },
			{ "Daily Sales Summary", "DailySalesSummary" },
			{ "Card Transactions", "CardTransactionReport" },
			{ "Summary of Drugs", "SummaryDrug" },
			{ "Summary of Non-Drugs", "SummaryNoneDrug" },
			{ "Summary of Drugs per Shift", "SummaryDrugShift" },
			{ "Detailed Drugs per Shift", "DetailedDrugShift" },
			{ "Summary of Non-Drugs per Shift", "SummaryNoneDrugShift" },
			{ "Detailed Non-Drugs per Shift", "DetailedNoneDrugShift" },
			{ "Monthly Detailed Report", "MonthlyDetailedReport" },
			{ "Monthly Summary Report", "MonthlySummaryReport" },
			{ "Monthly Customer Count", "MonthlyCustomerCount" },
			{ "Monthly Sales Report", "MonthlySalesReport" } };

		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuAccountability;
		private System.Windows.Forms.MenuItem menuReturnEntry;
		private System.Windows.Forms.MenuItem menuReports;
		private System.Windows.Forms.MenuItem menuExit;
		private System.Windows.Forms.Label lblUser;

		public frmMain()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuAccountability = new System.Windows.Forms.MenuItem();
			this.menuReturnEntry = new System.Windows.Forms.MenuItem();
			this.menuReports = new System.Windows.Forms.MenuItem();
			this.menuExit = new System.Windows.Forms.MenuItem();
			this.lblUser = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuAccountability,
																					  this.menuReturnEntry,
																					  this.menuReports,
																					  this.menuExit});
			// 
			// menuAccountability
			// 
			this.menuAccountability.Index = 0;
			this.menuAccountability.Text = "&Daily Cash Accountability";
			this.menuAccountability.Click += new System.EventHandler(this.menuAccountability_Click);
			// 
			// menuReturnEntry
			// 
			this.menuReturnEntry.Index = 1;
			this.menuReturnEntry.Text = "&Return/Adjustment Entry";
			this.menuReturnEntry.Click += new System.EventHandler(this.menuReturnEntry_Click);
			// 
			// menuReports
			// 
			this.menuReports.Index = 2;
			this.menuReports.Text = "Re&ports";
			for (int i = 0; i < ReportTypes.GetLength(0); i++)
			{
				this.menuReports.MenuItems.Add(ReportTypes[i, 0], new System.EventHandler(this.menuReport_Click));
			}
			// 
			// menuExit
			// 
			this.menuExit.Index = 3;
			this.menuExit.Text = "E&xit";
			this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
			// 
			// lblUser
			// 
			this.lblUser.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(640, 20);
			// 
			// frmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(640, 400);
			this.Controls.Add(this.lblUser);
			this.Menu = this.mainMenu1;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Pharmacy Cash";
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// Built once at load, so the label keeps the report date that was current when the
			// window opened.
			lblUser.Text = " " + clsConnect.EmployeeCode + " - " + clsConnect.EmployeeName + "    Report date: " + clsCashInfo.ReportDate;
		}

		private void menuAccountability_Click(object sender, System.EventArgs e)
		{
			frmDailyAccountability frmAccountability = new frmDailyAccountability();
			frmAccountability.ShowDialog();
			// A form shown with ShowDialog is not disposed when it closes, so each screen is
			// disposed here once the dialog returns.
			frmAccountability.Dispose();
		}

		private void menuReturnEntry_Click(object sender, System.EventArgs e)
		{
			frmReturnEntry frmEntry = new frmReturnEntry();
			// The return screen takes the report date the main window holds, and the return is
			// saved under that date.
			frmEntry.TransReportDate = clsCashInfo.ReportDate;
			frmEntry.ShowDialog();
			frmEntry.Dispose();
		}

		/// <summary>
		/// Opens the report of the clicked item for the report date and the logged-in employee.
		/// The card and monthly reports first ask for their date range; closing that dialog
		/// without OK opens nothing.
		/// </summary>
		private void menuReport_Click(object sender, System.EventArgs e)
		{
			// Submenu items were added in table order, so an item's Index is its ReportTypes row.
			// For example, "Card Transactions" is item 7, which gives "CardTransactionReport".
			// Reordering either the table or the submenu would open the wrong report.
			string strReportType = ReportTypes[((MenuItem)sender).Index, 1];
			frmReportViewer frmReport = new frmReportViewer();
			frmReport.ReportType = strReportType;
			frmReport.ReportDate = clsCashInfo.ReportDate;
			frmReport.UserID = clsConnect.EmployeeCode;
			frmReport.UserName = clsConnect.EmployeeName;

			// StartsWith("Monthly") takes in all four monthly rows, and any new report type
			// starting with "Monthly" will also ask for dates.
			if (strReportType == "CardTransactionReport" || strReportType.StartsWith("Monthly"))
			{
				frmCardTransactionReport frmDates = new frmCardTransactionReport();
				frmDates.ShowDialog();
				frmDates.Dispose();
				// An empty ReportDateFrom after the dialog closes is taken as no range chosen, and
				// the report is not shown.
				if (frmDates.ReportDateFrom == "")
				{
					return;
				}
				frmReport.ReportDateFrom = frmDates.ReportDateFrom;
				frmReport.ReportDateTo = frmDates.ReportDateTo;
			}
			frmReport.ShowDialog();
			frmReport.Dispose();
		}

		private void menuExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
