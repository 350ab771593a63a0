/*
 * Shows one Crystal Reports report in a maximized window. The report is picked by the string in
 * ReportType and filled from the other public properties. A caller sets those properties and then
 * shows the form. The first Activated event calls PrintReport, which loads the matching .rpt file,
 * pushes each property into the report's named parameter fields, puts the hospital name and
 * address from clsCashInfo into the report summary, and points every table at the server given by
 * clsConnect before handing the document to the viewer. The Print menu prints through the viewer,
 * and Dispose closes the document the viewer holds.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace prjPharmacyCash
{
	  /// <summary>
	  /// Every property must be set before the form first becomes active, because the report is
	  /// built once at that moment and later changes to the properties are never read again.
	  /// </summary>
	  public class frmReportViewer : System.Windows.Forms.Form
	  {
        /// <summary>
        /// Holds the ReportDocument built by PrintReport in its ReportSource; the Print menu and
        /// Dispose both work through this control.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crViewer;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuPrint;
        private System.Windows.Forms.MenuItem menuExit;

        /// <summary>
        /// Guards the Activated handler so the report is built only on the first activation;
        /// nothing sets it back to true, so refocusing the window keeps the same report.
        /// </summary>
        private bool blnFirstLoad = true;

        /// <summary>
        /// Selects the switch case in PrintReport; the empty default matches no case, so no report
        /// file is loaded unless a caller sets it.
        /// </summary>
        private string _ReportType = "";
        private string _ChargeSlip = "";
        private string _ReportDate = "";
        private string _ReportDateFrom = "";
        private string _ReportDateTo = "";
        private string _VerifiedBy = "";
        /// <summary>
        /// Shift starts at 1 and isCon at 0, so a report run without setting them receives those
        /// numbers, while the string fields start empty and reach their report parameters as empty
        /// strings.
        /// </summary>
        private int _Shift = 1;
        private string _UserID = "";
        private int _isCon = 0;
        private string _UserName = "";
        private string _Status = "";

        public frmReportViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer components, then closes and disposes the report document held by
        /// the viewer so it is released with the form. The cast relies on ReportSource being a
        /// ReportDocument, the only type PrintReport assigns; ReportSource is still null if the
        /// form is disposed before first activation or if PrintReport failed before assigning it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (crViewer.ReportSource != null)
                {
                    ((ReportDocument)crViewer.ReportSource).Close();
                    ((ReportDocument)crViewer.ReportSource).Dispose();
                }
            }
            // Runs after the report is closed, so the base form disposes its controls, including
            // crViewer, only once the document is finished with.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: the viewer is anchored on all four sides so it resizes with the
        /// maximized window, the menu items get Ctrl+P and Ctrl+X, and the Activated handler that
        /// triggers the first report build is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.crViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.menuPrint = new System.Windows.Forms.MenuItem();
            this.menuExit = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // crViewer
            // 
            this.crViewer.ActiveViewIndex = -1;
            this.crViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.crViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crViewer.Cursor = System.Windows.Forms.Cursors.Default;
            this.crViewer.Location = new System.Drawing.Point(0, 0);
            this.crViewer.Name = "crViewer";
            this.crViewer.Size = new System.Drawing.Size(857, 595);
            this.crViewer.TabIndex = 0;
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuPrint,
            this.menuExit});
            // 
            // menuPrint
            // 
            this.menuPrint.Index = 0;
            this.menuPrint.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.menuPrint.Text = "&Print";
            this.menuPrint.Click += new System.EventHandler(this.menuPrint_Click);
            // 
            // menuExit
            // 
            this.menuExit.Index = 1;
            this.menuExit.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            this.menuExit.Text = "E&xit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // frmReportViewer
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(857, 592);
            this.Controls.Add(this.crViewer);
            this.Menu = this.mainMenu1;
            this.Name = "frmReportViewer";
            this.Text = "Report Viewer";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frmReportViewer_Activated);
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Builds the report named by ReportType and shows it. Each case loads one .rpt file and
        /// fills its parameters the same way: one ParameterDiscreteValue per value, then for each
        /// field the shared collection holds exactly one value and is applied to the field by name.
        /// Field names must match the report's parameter names exactly, including whether they
        /// start with @. Any exception is shown in a message box, and one raised before the
        /// assignment to ReportSource leaves the viewer empty.
        /// </summary>
        private void PrintReport()
        {
            //Show Report
            //-----------
            string rptHospitalName = "";
            // Both stay empty when GetHospitalInfo returns false, and the summary fields are then
            // set to empty strings.
            string rptHospitalAddress = "";

            // Shared by every case; ApplyCurrentValues takes the whole collection, so it is
            // cleared before the next value is added, otherwise the next field would receive the
            // earlier value as well.
            ParameterValues myParameterValues = new ParameterValues();
            TableLogOnInfo myTableLogOnInfo;

            // Created before the switch and loaded only inside a case, so a ReportType that
            // matches no case reaches the header and logon steps with no report file loaded.
            ReportDocument objRpt = new ReportDocument();

            //Set Report Header
            if (clsCashInfo.GetHospitalInfo())
            {
                rptHospitalName = clsCashInfo.HospitalName;
                rptHospitalAddress = clsCashInfo.HospitalAddress;
            }

            //Set Report Data
            try
            {
                // Case names are compared exactly as written, and the date properties are passed
                // on as strings without any parsing here.
                switch (ReportType)
                {
                    case "DailyTransactionDetailed":
                        //Daily Trans Detailed Report
                        ParameterDiscreteValue _ParamDailyReportDate = new ParameterDiscreteValue();

                        // Report file names are given without a folder path, so each .rpt has to
                        // be found from the process's current directory at run time.
                        objRpt.Load("ReportDailyTransaction.rpt");
                        _ParamDailyReportDate.Value = ReportDate;
                        myParameterValues.Add(_ParamDailyReportDate);

                        // Single-parameter reports apply ReportDate directly, and no Clear is
                        // needed because nothing else is added to the collection afterward.
                        objRpt.DataDefinition.ParameterFields["@ReportDate"].ApplyCurrentValues(myParameterValues);
                        break;

                    case "DailyTransactionSummary":
                        //Daily Trans Summary Report
                        ParameterDiscreteValue _ParamDailyReportDate_ = new ParameterDiscreteValue();

                        objRpt.Load("ReportDailyTransactionSummary.rpt");
                        _ParamDailyReportDate_.Value = ReportDate;
                        myParameterValues.Add(_ParamDailyReportDate_);

                        objRpt.DataDefinition.ParameterFields["@ReportDate"].ApplyCurrentValues(myParameterValues);
                        break;

                    case "DailyTransactionDetailedPerShift":
                        //Daily Trans Detailed Report Per Shift
                        ParameterDiscreteValue _ParamDailyReportDate1 = new ParameterDiscreteValue();
                        ParameterDiscreteValue _ParamDailyShift1 = new ParameterDiscreteValue();

                        objRpt.Load("ReportDailyTransactionPerShift.rpt");
                        _ParamDailyReportDate1.Value = ReportDate;
                        _ParamDailyShift1.Value = Shift;
                        myParameterValues.Add(_ParamDailyReportDate1);

                        objRpt.DataDefinition.ParameterFields["@ReportDate"].ApplyCurrentValues(myParameterValues);
                        // The date is applied before the collection is cleared, so @Shift receives
                        // only the shift number. For example, with Shift set to 2, @ReportDate
                        // gets the date string and @Shift gets 2.
                        myParameterValues.Clear();
                        myParameterValues.Add(_ParamDailyShift1);
                        objRpt.DataDefinition.ParameterFields["@Shift"].ApplyCurrentValues(myParameterValues);

                        break;

                    case "DailyTransactionSummaryPerShift":
                        //Daily Trans Summary Report Per Shift
                        ParameterDiscreteValue _ParamDailyReportDate2 = new ParameterDiscreteValue();
                        ParameterDiscreteValue _ParamDailyShift2 = new ParameterDiscreteValue();

                        objRpt.Load("ReportDailyTransactionSummaryPerShift.rpt");
                        _ParamDailyReportDate2.Value = ReportDate;
                        _ParamDailyShift2.Value = Shift;
                        myParameterValues.Add(_ParamDailyReportDate2);

                        objRpt.DataDefinition.ParameterFields["@ReportDate"].ApplyCurrentValues(myParameterValues);
                        myParameterValues.Clear();
                        myParameterValues.Add(_ParamDailyShift2);
                        objRpt.DataDefinition.ParameterFields["@Shift"].ApplyCurrentValues(myParameterValues);

                        break;

                    // Per-user reports send three values: the date, UserID to @UserID, and
                    // UserName to a field without the @ prefix.
                    case "DailyTransactionDetailedPerUser":
                        //Daily Trans Detailed Report Per User
                        ParameterDiscreteValue _ParamDailyReportDate3 = new ParameterDiscreteValue();
                        ParameterDiscreteValue _ParamDailyUserID3 = new ParameterDiscreteValue();
                        ParameterDiscreteValue _ParamDailyUserName3 = new ParameterDiscreteValue();

                        objRpt.Load("ReportDailyTransactionPerUser.rpt");
                        _ParamDailyReportDate3.Value = ReportDate;
                        _ParamDailyUserID3.Value = UserID;
                        _ParamDailyUserName3.Value = UserName;
                        myParameterValues.Add(_ParamDailyReportDate3);

                        objRpt.DataDefinition.ParameterFields["@ReportDate"].ApplyCurrentValues(myParameterValues);
                        myParameterValues.Clear();
                        myParameterValues.Add(_ParamDailyUserID3);
                        objRpt.DataDefinition.ParameterFields["@UserID"].ApplyCurrentValues(myParameterValues);
                        myParameterValues.Clear();
                        myParameterValues.Add(_ParamDailyUserName3);
                        // This field name has no @ prefix, unlike the two before it, so it must
                        // match a report parameter named exactly UserName.
                        objRpt.DataDefinition.ParameterFields["UserName"].ApplyCurrentValues(myParameterValues);

                        break;

                    case "DailyTransactionSummaryPerUser":
                        //Daily Trans Summary Report Per User
                        ParameterDiscreteValue _ParamDailyReportDate4 = new ParameterDiscreteValue();
                        ParameterDiscreteValue _ParamDailyUserID4 = new ParameterDiscreteValue();
                        ParameterDiscreteValue _ParamDailyUserName4 = new ParameterDiscreteValue();

                        objRpt.Load("ReportDailyTransactionSummaryPerUser.rpt");
                        _ParamDailyReportDate4.Value = ReportDate;
                        _ParamDailyUserID4.Value = UserID;
                        _ParamDailyUserName4.Value = UserName;
                        myParameterValues.Add(_ParamDailyReportDate4);

                        objRpt.DataDefinition.ParameterFields["@ReportDate"].ApplyCurrentValues(myParameterValues);
                        myParameterValues.Clear();
                        myParameterValues.Add(_ParamDailyUserID4);
                        objRpt.DataDefinition.ParameterFields["@UserID"].ApplyCurrentValues(myParameterValues);
                        myParameterValues.Clear();
                        myParameterValues.Add(_ParamDailyUserName4);
                        objRpt.DataDefinition.ParameterFields["UserName"].ApplyCurrentValues(myParameterValues);

                        break;

                    case "ReportORPrint":
                        //Report OR Print
                        ParameterDiscreteValue _ParamChargeSlip = new ParameterDiscreteValue();
                        ParameterDiscreteValue _ParamStatus = new ParameterDiscreteValue();

                        objRpt.Load("ReportORPrint.rpt");
                        _ParamChargeSlip.Value = ChargeSlip;
                        _ParamStatus.Value = Status;
                        myParameterValues.Add(_ParamChargeSlip);

                        // The receipt report takes no date or user; ChargeSlip goes to REFNUM and
                        // Status to STATUS.
                        objRpt.DataDefinition.ParameterFields["REFNUM"].ApplyCurrentValues(myParameterValues);
                        myParameterValues.Clear();
                        myParameterValues.Add(_ParamStatus);
                        objRpt.DataDefinition.ParameterFields["STATUS"].ApplyCurrentValues(myParameterValues);

                        break;

                    case "DailySalesSummary":
                        //Pharmacy Sales Summary
                        ParameterDiscreteValue _ParamDailyReportDate5 = new ParameterDiscreteValue();
                        ParameterDiscreteValue _ParamDailyUserID5 = new ParameterDiscreteValue();

                        objRpt.Load("ReportDailySalesSummary.rpt");
                        _ParamDailyReportDate5.Value = ReportDate;
                        _ParamDailyUserID5.Value = UserID;
                        myParameterValues.Add(_ParamDailyReportDate5);

                        objRpt.DataDefinition.ParameterFields["@ReportDate"].ApplyCurrentValues(myParameterValues);
                        myParameterValues.Clear();
                        myParameterValues.Add(_ParamDailyUserID5);
                        // UserID is applied to a field named @Cashier here, not @UserID.
                        objRpt.DataDefinition.ParameterFields["@Cashier"].ApplyCurrentValues(myParameterValues);

                        break;

                    case "DailySummaryAccountability":
                        //Daily Summary of Accountability
                        ParameterDiscreteValue _ParamDailyReportDate6 = new ParameterDiscreteValue();
                        ParameterDiscreteValue _ParamDailyUserID6 = new ParameterDiscreteValue();
                        ParameterDiscreteValue _ParamVeriFied6 = new ParameterDiscreteValue();

                        objRpt.Load("ReportDailySummaryAccountability.rpt");
                        // This case sends Shift as @ControlNum and UserName as PreparedBy,
                        // whatever the local variable names suggest. A caller must therefore put
                        // the control number in Shift before opening this report.
                        _ParamDailyReportDate6.Value = Shift;
                        _ParamDailyUserID6.Value = UserName;
                        _ParamVeriFied6.Value = VerifiedBy;
                        myParameterValues.Add(_ParamDailyReportDate6);

                        objRpt.DataDefinition.ParameterFields["@ControlNum"].ApplyCurrentValues(myParameterValues);
                        myParameterValues.Clear();
                        myParameterValues.Add(_ParamDailyUserID6);
                        objRpt.DataDefinition.ParameterFields["PreparedBy"].ApplyCurrentValues(myParameterValues);
                        myParameterValues.Clear();
                        myParameterValues.Add(_ParamVeriFied6);
                        objRpt.DataDefinition.ParameterFields["VerifiedBy"].ApplyCurrentValues(myParameterValues);

                        break;

                    case "CardTransactionReport":
                        //Card Transaction Report
                        ParameterDiscreteValue _ParamCardReportDateFrom = new ParameterDiscreteValue();
                        ParameterDiscreteValue _ParamCardReportDateTo = new ParameterDiscreteValue();

                        objRpt.Load("ReportCard.rpt");
                        _ParamCardReportDateFrom.Value = ReportDateFrom;
                        _ParamCardReportDateTo.Value = ReportDateTo;
                        myParameterValues.Add(_ParamCardReportDateFrom);

                        // The card report takes a range: ReportDateFrom goes to @ReportDateFrom
                        // and ReportDateTo to @ReportDateTo.
                        objRpt.DataDefinition.ParameterFields["@ReportDateFrom"].ApplyCurrentValues(myParameterValues);
                        myParameterValues.Clear();
                        myParameterValues.Add(_ParamCardReportDateTo);
                        objRpt.DataDefinition.ParameterFields["@ReportDateTo"].ApplyCurrentValues(myParameterValues);

                        break;

                    #region DrugStore

                    // The drug-store cases follow the same pattern; the two plain summaries take
                    // only @ReportDate, and the shift versions add @Shift.
                    case "SummaryDrug":
                        //Summary Drugs
                        ParameterDiscreteValue _SummaryDrug = new ParameterDiscreteValue();

                        objRpt.Load("SummaryDrug.rpt");
                        _SummaryDrug.Value = ReportDate;
                        myParameterValues.Add(_SummaryDrug);

                        objRpt.DataDefinition.ParameterFields["@ReportDate"].ApplyCurrentValues(myParameterValues);
                        break;

                    case "SummaryNoneDrug":
                        //Summary None Drugs
                        ParameterDiscreteValue _SummaryNoneDrug = new ParameterDiscreteValue();

                        objRpt.Load("SummaryNoneDrug.rpt");
                        _SummaryNoneDrug.Value = ReportDate;
                        myParameterValues.Add(_SummaryNoneDrug);

                        objRpt.DataDefinition.ParameterFields["@ReportDate"].ApplyCurrentValues(myParameterValues);
                        break;

                    case "SummaryDrugShift":
                        //Summary Drug Shift
                        ParameterDiscreteValue _ParamSummaryReportDate = new ParameterDiscreteValue();
                        ParameterDiscreteValue _ParamSummaryShift = new ParameterDiscreteValue();

                        objRpt.Load("ReportSummaryDrugShift.rpt");
                        _ParamSummaryReportDate.Value = ReportDate;
                        _ParamSummaryShift.Value = Shift;
                        myParameterValues.Add(_ParamSummaryReportDate);

                        objRpt.DataDefinition.ParameterFields["@ReportDate"].ApplyCurrentValues(myParameterValues);
                        myParameterValues.Clear();
                        myParameterValues.Add(_ParamSummaryShift);
                        objRpt.DataDefinition.ParameterFields["@Shift"].ApplyCurrentValues(myParameterValues);

                        break;

                    case "DetailedDrugShift":
                        //Detailed Drug Shift
                        ParameterDiscreteValue _ParamDetailedReportDate = new ParameterDiscreteValue();
                        ParameterDiscreteValue _ParamDetailedShift = new ParameterDiscreteValue();

                        objRpt.Load("ReportDetailedDrugShift.rpt");
                        _ParamDetailedReportDate.Value = ReportDate;
                        _ParamDetailedShift.Value = Shift;
                        myParameterValues.Add(_ParamDetailedReportDate);

                        objRpt.DataDefinition.ParameterFields["@ReportDate"].ApplyCurrentValues(myParameterValues);
                        myParameterValues.Clear();
                        myParameterValues.Add(_ParamDetailedShift);
                        objRpt.DataDefinition.ParameterFields["@Shift"].ApplyCurrentValues(myParameterValues);

                        break;

                    case "SummaryNoneDrugShift":
                        //Summary None Drug Shift
                        ParameterDiscreteValue _ParamSummaryNoneDrugReportDate = new ParameterDiscreteValue();
                        ParameterDiscreteValue _ParamSummaryNoneDrugShift = new ParameterDiscreteValue();
                        ParameterDiscreteValue _isConChk = new ParameterDiscreteValue();

                        objRpt.Load("ReportSummaryNoneDrugShift.rpt");
                        _ParamSummaryNoneDrugReportDate.Value = ReportDate;
                        _ParamSummaryNoneDrugShift.Value = Shift;
                        // isCon is sent as an int to @isCon. Only this case and
                        // DetailedNoneDrugShift read it, and it is 0 when unset.
                        _isConChk.Value = isCon;
                        myParameterValues.Add(_ParamSummaryNoneDrugReportDate);

                        objRpt.DataDefinition.ParameterFields["@ReportDate"].ApplyCurrentValues(myParameterValues);
                        myParameterValues.Clear();
                        myParameterValues.Add(_ParamSummaryNoneDrugShift);
                        objRpt.DataDefinition.ParameterFields["@Shift"].ApplyCurrentValues(myParameterValues);
                        myParameterValues.Clear();
                        myParameterValues.Add(_isConChk);
                        objRpt.DataDefinition.ParameterFields["@isCon"].ApplyCurrentValues(myParameterValues);

                        break;

                    case "DetailedNoneDrugShift":
                        //Detailed None Drug Shift
                        ParameterDiscreteValue _ParamDetailedNoneDrugReportDate = new ParameterDiscreteValue();
                        ParameterDiscreteValue _ParamDetailedNoneDrugShift = new ParameterDiscreteValue();
                        ParameterDiscreteValue _isConChk1 = new ParameterDiscreteValue();

                        objRpt.Load("ReportDetailedNoneDrugShift.rpt");
                        _ParamDetailedNoneDrugReportDate.Value = ReportDate;
                        _ParamDetailedNoneDrugShift.Value = Shift;
                        _isConChk1.Value = isCon;
                        myParameterValues.Add(_ParamDetailedNoneDrugReportDate);

                        objRpt.DataDefinition.ParameterFields["@ReportDate"].ApplyCurrentValues(myParameterValues);
                        myParameterValues.Clear();
                        myParameterValues.Add(_ParamDetailedNoneDrugShift);
                        objRpt.DataDefinition.ParameterFields["@Shift"].ApplyCurrentValues(myParameterValues);
                        myParameterValues.Clear();
                        myParameterValues.Add(_isConChk1);
                        objRpt.DataDefinition.ParameterFields["@isCon"].ApplyCurrentValues(myParameterValues);

                        break;
                    #endregion

                    #region Monthly Reports

                    // Every monthly case maps ReportDateFrom to @StartDate and ReportDateTo to
                    // @EndDate. The range is passed on as given, with no check here on its order.
                    case "MonthlyDetailedReport":
                        //Monthly Detailed Report
                        ParameterDiscreteValue _DetailedReportDateFrom = new ParameterDiscreteValue();
                        ParameterDiscreteValue _DetailedReportDateTo = new ParameterDiscreteValue();
                        
                        objRpt.Load("ReportMonthlyReportDetailed.rpt");
                        _DetailedReportDateFrom.Value = ReportDateFrom;
                        _DetailedReportDateTo.Value = ReportDateTo;
                        myParameterValues.Add(_DetailedReportDateFrom);

                        objRpt.DataDefinition.ParameterFields["@StartDate"].ApplyCurrentValues(myParameterValues);
                        myParameterValues.Clear();
                        myParameterValues.Add(_DetailedReportDateTo);
                        objRpt.DataDefinition.ParameterFields["@EndDate"].ApplyCurrentValues(myParameterValues);

                        break;

                    case "MonthlySummaryReport":
                        //Monthly Summary Report
                        ParameterDiscreteValue _SummaryReportDateFrom = new ParameterDiscreteValue();
                        ParameterDiscreteValue _SummaryReportDateTo = new ParameterDiscreteValue();

                        objRpt.Load("ReportMonthlyReportSummary.rpt");
                        _SummaryReportDateFrom.Value = ReportDateFrom;
                        _SummaryReportDateTo.Value = ReportDateTo;
                        myParameterValues.Add(_SummaryReportDateFrom);

                        objRpt.DataDefinition.ParameterFields["@StartDate"].ApplyCurrentValues(myParameterValues);
                        myParameterValues.Clear();
                        myParameterValues.Add(_SummaryReportDateTo);
                        objRpt.DataDefinition.ParameterFields["@EndDate"].ApplyCurrentValues(myParameterValues);

                        break;

                    case "MonthlyCustomerCount":
                        //Monthly Customer Count
                        ParameterDiscreteValue _CustomerCountDateFrom = new ParameterDiscreteValue();
                        ParameterDiscreteValue _CustomerCountDateTo = new ParameterDiscreteValue();

                        // File names are used exactly as written in each case, so renaming a .rpt
                        // file needs the matching string here changed.
                        objRpt.Load("Monthlycustomercount.rpt");
                        _CustomerCountDateFrom.Value = ReportDateFrom;
                        _CustomerCountDateTo.Value = ReportDateTo;
                        myParameterValues.Add(_CustomerCountDateFrom);

                        objRpt.DataDefinition.ParameterFields["@StartDate"].ApplyCurrentValues(myParameterValues);
                        myParameterValues.Clear();
                        myParameterValues.Add(_CustomerCountDateTo);
                        objRpt.DataDefinition.ParameterFields["@EndDate"].ApplyCurrentValues(myParameterValues);

                        break;

                    case "MonthlySalesReport":
                        //Monthly Sales Report
                        ParameterDiscreteValue _MonthlySalesDateFrom = new ParameterDiscreteValue();
                        ParameterDiscreteValue _MonthlySalesDateTo = new ParameterDiscreteValue();

                        objRpt.Load("MontlyReport.rpt");
                        _MonthlySalesDateFrom.Value = ReportDateFrom;
                        _MonthlySalesDateTo.Value = ReportDateTo;
                        myParameterValues.Add(_MonthlySalesDateFrom);

                        objRpt.DataDefinition.ParameterFields["@StartDate"].ApplyCurrentValues(myParameterValues);
                        myParameterValues.Clear();
                        myParameterValues.Add(_MonthlySalesDateTo);
                        objRpt.DataDefinition.ParameterFields["@EndDate"].ApplyCurrentValues(myParameterValues);

                        break;

                    #endregion
                }

                //Print Header Info
                //-----------------
                objRpt.SummaryInfo.ReportTitle = rptHospitalName;
                // The hospital name goes into the report title and the address into the comments
                // of the document's summary info.
                objRpt.SummaryInfo.ReportComments = rptHospitalAddress;

                // Each table in the loaded report gets the server, user, password and database
                // from clsConnect, so the report reads from that server rather than from the
                // connection saved in the .rpt. This runs before the viewer receives the document.
                foreach (Table table in objRpt.Database.Tables)
                {
                    myTableLogOnInfo = table.LogOnInfo;

                    #region Set connection info
                    myTableLogOnInfo.ConnectionInfo.ServerName = clsConnect.ServerName;
                    myTableLogOnInfo.ConnectionInfo.UserID = clsConnect.ServerUser;
                    myTableLogOnInfo.ConnectionInfo.Password = clsConnect.ServerPassword;
                    myTableLogOnInfo.ConnectionInfo.DatabaseName = clsConnect.ServerDataBase;
                    #endregion

                    // ApplyLogOnInfo puts the edited logon details into effect for this table.
                    table.ApplyLogOnInfo(myTableLogOnInfo);
                }

                // Assigning ReportSource makes the viewer show the report, and it is also what
                // Dispose later closes; the zoom is set afterward so it applies to the loaded
                // report.
                crViewer.ReportSource = objRpt;
                crViewer.Zoom(2);
            }
            catch (CrystalDecisions.CrystalReports.Engine.LoadSaveReportException ex)
            {
                // Catches failures to open a .rpt file before the general handler; the message is
                // shown and the form stays open with nothing assigned to the viewer.
                MessageBox.Show(ex.Message, "Load Report Error");
            }
            catch (Exception ex)
            {
                // Any other failure ends here with its message shown, such as an error while
                // setting parameters or applying logon details.
                MessageBox.Show(ex.Message, "General Error");
            }
        }

        /// <summary>
        /// Plain pass-through properties with no validation; each value is read only when
        /// PrintReport runs on first activation.
        /// </summary>
        public string ReportType
        {
            get { return _ReportType; }
            set { _ReportType = value; }
        }
        public string ChargeSlip
        {
            get { return _ChargeSlip; }
            set { _ChargeSlip = value; }
        }
        public string ReportDate
        {
            get { return _ReportDate; }
            set { _ReportDate = value; }
        }
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        public string VerifiedBy
        {
            get { return _VerifiedBy; }
            set { _VerifiedBy = value; }
        }
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        public int Shift
        {
            get { return _Shift; }
            set { _Shift = value; }
        }
        public string ReportDateFrom
        {
            get { return _ReportDateFrom; }
            set { _ReportDateFrom = value; }
        }
        public string ReportDateTo
        {
            get { return _ReportDateTo; }
            set { _ReportDateTo = value; }
        }
        /// <summary>
        /// Only the two NoneDrugShift reports read this value.
        /// </summary>
        public int isCon
        {
            get { return _isCon; }
            set { _isCon = value; } 
        }

        private void menuPrint_Click(object sender, System.EventArgs e)
        {
            // Prints through the viewer, so it acts on the document that PrintReport assigned to
            // ReportSource.
            this.crViewer.PrintReport();
        }

        private void menuExit_Click(object sender, System.EventArgs e)
        {
            // Closes the form; the report document is released in Dispose when the form is
            // disposed.
            this.Close();   
        }

        /// <summary>
        /// Activated fires every time the window regains focus. The flag is cleared before
        /// PrintReport is called, so the report is built only once, even if building it fails.
        /// </summary>
        private void frmReportViewer_Activated(object sender, System.EventArgs e)
        {
            if (blnFirstLoad == true )
            {
                blnFirstLoad = false;
                this.PrintReport();
            }
        }
    }
}
