/*
 * Lists the cash invoices for a chosen transaction date, shows the items of the selected invoice,
 * and lets the user cancel it, return an item from it, or print it. LoadReturnHeader fills the
 * invoice grid from a stored procedure, and InitializedGrid numbers and stripes its rows.
 * grdDrugList_ClickEvent then reads the current row's invoice number and status, sets which
 * buttons are enabled, and loads the items through LoadReturnDetails. First activation, a date
 * change, a search, a cancel and the close of the return dialog each rerun that click handler, so
 * the details and buttons follow the current row. Each database call opens its own connection and
 * closes it before returning.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ADODB;
using prjDrugDLL;
using System.Data.SqlClient;
namespace prjPharmacyCash
{
	/// <summary>
	/// Summary description for frmReturnEntry.
	/// </summary>
	public class frmReturnEntry : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictHeading;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private AxMSHierarchicalFlexGridLib.AxMSHFlexGrid grdDrugList;
		private System.Windows.Forms.Button cmdClose;
		private AxMSHierarchicalFlexGridLib.AxMSHFlexGrid grdDrugDetails;
		private System.Windows.Forms.DateTimePicker dtPicker;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdReturn;
		private System.Windows.Forms.Button cmdReprint;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuF7;
		private System.Windows.Forms.MenuItem menuF8;
		private System.Windows.Forms.TextBox txtSearch;
		private System.Windows.Forms.MenuItem menuSearch;
		/// <summary>
		/// Used only in Load, to hand the shared connection string to InitConnect.
		/// </summary>
		private prjDrugDLL.clsDrugClass clsDrug = new prjDrugDLL.clsDrugClass();
		/// <summary>
		/// Writes the reversing stock card entries when an invoice is cancelled.
		/// </summary>
		private prjDrugDLL.DrugClass clsSearchDrug = new prjDrugDLL.DrugClass();
		private System.Windows.Forms.Button cmdSearch;
		/// <summary>
		/// Backing field for TransReportDate. It is passed by reference to AppendStockCard, so that
		/// call can overwrite it.
		/// </summary>
		private String _ReportDate = "";
		private System.Windows.Forms.Button cmdPrintReturne;
		/// <summary>
		/// Activated fires every time the form regains focus; this flag limits the initial grid
		/// load to the first activation.
		/// </summary>
		private bool blnFirstLoad = true;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmReturnEntry()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmReturnEntry));
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictHeading = new System.Windows.Forms.PictureBox();
			this.lblTitle = new System.Windows.Forms.Label();
			this.dtPicker = new System.Windows.Forms.DateTimePicker();
			this.label7 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.grdDrugList = new AxMSHierarchicalFlexGridLib.AxMSHFlexGrid();
			this.txtSearch = new System.Windows.Forms.TextBox();
			this.grdDrugDetails = new AxMSHierarchicalFlexGridLib.AxMSHFlexGrid();
			this.cmdClose = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdReturn = new System.Windows.Forms.Button();
			this.cmdReprint = new System.Windows.Forms.Button();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuF7 = new System.Windows.Forms.MenuItem();
			this.menuF8 = new System.Windows.Forms.MenuItem();
			this.menuSearch = new System.Windows.Forms.MenuItem();
			this.cmdSearch = new System.Windows.Forms.Button();
			this.cmdPrintReturne = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.grdDrugList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDrugDetails)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.pictureBox4.Location = new System.Drawing.Point(0, 0);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(51, 440);
			this.pictureBox4.TabIndex = 106;
			this.pictureBox4.TabStop = false;
			// 
			// pictHeading
			// 
			this.pictHeading.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(137)), ((System.Byte)(181)), ((System.Byte)(233)));
			this.pictHeading.Location = new System.Drawing.Point(27, -1);
			this.pictHeading.Name = "pictHeading";
			this.pictHeading.Size = new System.Drawing.Size(791, 48);
			this.pictHeading.TabIndex = 107;
			this.pictHeading.TabStop = false;
			// 
			// lblTitle
			// 
			this.lblTitle.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this.lblTitle.BackColor = System.Drawing.Color.SteelBlue;
			this.lblTitle.Font = new System.Drawing.Font("Verdana", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.LightYellow;
			this.lblTitle.Location = new System.Drawing.Point(14, 11);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(260, 27);
			this.lblTitle.TabIndex = 108;
			this.lblTitle.Text = " Return/Adjustment List";
			// 
			// dtPicker
			// 
			this.dtPicker.Location = new System.Drawing.Point(588, 15);
			this.dtPicker.Name = "dtPicker";
			this.dtPicker.Size = new System.Drawing.Size(192, 20);
			this.dtPicker.TabIndex = 109;
			this.dtPicker.ValueChanged += new System.EventHandler(this.dtPicker_ValueChanged);
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(137)), ((System.Byte)(181)), ((System.Byte)(233)));
			this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label7.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label7.ForeColor = System.Drawing.Color.Navy;
			this.label7.Location = new System.Drawing.Point(448, 11);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(135, 27);
			this.label7.TabIndex = 110;
			this.label7.Text = "Transaction Date";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(137)), ((System.Byte)(181)), ((System.Byte)(233)));
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.Navy;
			this.label1.Location = new System.Drawing.Point(584, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(201, 27);
			this.label1.TabIndex = 111;
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// pictureBox1
			// 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.pictureBox1.Location = new System.Drawing.Point(26, 52);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(210, 330);
			this.pictureBox1.TabIndex = 112;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Location = new System.Drawing.Point(28, 76);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(206, 304);
			this.pictureBox2.TabIndex = 113;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox3
			// 
            this.pictureBox3.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.pictureBox3.Location = new System.Drawing.Point(238, 53);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(560, 329);
			this.pictureBox3.TabIndex = 114;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox5
			// 
			this.pictureBox5.Location = new System.Drawing.Point(240, 76);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(556, 304);
			this.pictureBox5.TabIndex = 115;
			this.pictureBox5.TabStop = false;
			// 
			// label2
			// 
            this.label2.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.label2.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.LightYellow;
			this.label2.Location = new System.Drawing.Point(30, 54);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(164, 21);
			this.label2.TabIndex = 116;
			this.label2.Text = " Cash Invoice List (F8)";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.label3.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.LightYellow;
			this.label3.Location = new System.Drawing.Point(238, 54);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(164, 21);
			this.label3.TabIndex = 117;
			this.label3.Text = " Cash Invoice Details (F7)";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grdDrugList
			// 
			this.grdDrugList.DataSource = null;
			this.grdDrugList.Location = new System.Drawing.Point(30, 118);
			this.grdDrugList.Name = "grdDrugList";
			this.grdDrugList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("grdDrugList.OcxState")));
			this.grdDrugList.Size = new System.Drawing.Size(202, 228);
			this.grdDrugList.TabIndex = 118;
			this.grdDrugList.ClickEvent += new System.EventHandler(this.grdDrugList_ClickEvent);
			this.grdDrugList.EnterCell += new System.EventHandler(this.grdDrugList_EnterCell);
			// 
			// txtSearch
			// 
			this.txtSearch.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtSearch.ForeColor = System.Drawing.Color.Navy;
			this.txtSearch.Location = new System.Drawing.Point(92, 86);
			this.txtSearch.MaxLength = 10;
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new System.Drawing.Size(136, 21);
			this.txtSearch.TabIndex = 119;
			this.txtSearch.Text = "";
			this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
			// 
			// grdDrugDetails
			// 
			this.grdDrugDetails.DataSource = null;
			this.grdDrugDetails.Location = new System.Drawing.Point(240, 75);
			this.grdDrugDetails.Name = "grdDrugDetails";
			this.grdDrugDetails.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("grdDrugDetails.OcxState")));
			this.grdDrugDetails.Size = new System.Drawing.Size(556, 270);
			this.grdDrugDetails.TabIndex = 121;
			// 
			// cmdClose
			// 
			this.cmdClose.BackColor = System.Drawing.SystemColors.Control;
			this.cmdClose.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdClose.Location = new System.Drawing.Point(696, 390);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(96, 34);
			this.cmdClose.TabIndex = 122;
			this.cmdClose.Text = "Cl&ose";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.BackColor = System.Drawing.SystemColors.Control;
			this.cmdCancel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdCancel.Location = new System.Drawing.Point(157, 350);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(74, 26);
			this.cmdCancel.TabIndex = 123;
			this.cmdCancel.Text = "&Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdReturn
			// 
			this.cmdReturn.BackColor = System.Drawing.SystemColors.Control;
			this.cmdReturn.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdReturn.Location = new System.Drawing.Point(714, 350);
			this.cmdReturn.Name = "cmdReturn";
			this.cmdReturn.Size = new System.Drawing.Size(74, 26);
			this.cmdReturn.TabIndex = 124;
			this.cmdReturn.Text = "&Return";
			this.cmdReturn.Click += new System.EventHandler(this.cmdReturn_Click);
			// 
			// cmdReprint
			// 
			this.cmdReprint.BackColor = System.Drawing.SystemColors.Control;
			this.cmdReprint.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdReprint.Location = new System.Drawing.Point(244, 350);
			this.cmdReprint.Name = "cmdReprint";
			this.cmdReprint.Size = new System.Drawing.Size(74, 26);
			this.cmdReprint.TabIndex = 125;
			this.cmdReprint.Text = "Re&print";
			this.cmdReprint.Click += new System.EventHandler(this.cmdReprint_Click);
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuF7,
																					  this.menuF8,
																					  this.menuSearch});
			// 
			// menuF7
			// 
			this.menuF7.Index = 0;
			this.menuF7.Shortcut = System.Windows.Forms.Shortcut.F7;
			this.menuF7.Text = "F7";
			this.menuF7.Visible = false;
			this.menuF7.Click += new System.EventHandler(this.menuF7_Click);
			// 
			// menuF8
			// 
			this.menuF8.Index = 1;
			this.menuF8.Shortcut = System.Windows.Forms.Shortcut.F8;
			this.menuF8.Text = "F8";
			this.menuF8.Visible = false;
			this.menuF8.Click += new System.EventHandler(this.menuF8_Click);
			// 
			// menuSearch
			// 
			this.menuSearch.Index = 2;
			this.menuSearch.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			this.menuSearch.Text = "Search";
			this.menuSearch.Visible = false;
			// 
			// cmdSearch
			// 
			this.cmdSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSearch.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdSearch.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.cmdSearch.Location = new System.Drawing.Point(30, 86);
			this.cmdSearch.Name = "cmdSearch";
			this.cmdSearch.Size = new System.Drawing.Size(58, 20);
			this.cmdSearch.TabIndex = 126;
			this.cmdSearch.Text = "&Search";
			this.cmdSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdSearch.Click += new System.EventHandler(this.button1_Click);
			// 
			// cmdPrintReturne
			// 
			this.cmdPrintReturne.BackColor = System.Drawing.SystemColors.Control;
			this.cmdPrintReturne.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdPrintReturne.Location = new System.Drawing.Point(322, 350);
			this.cmdPrintReturne.Name = "cmdPrintReturne";
			this.cmdPrintReturne.Size = new System.Drawing.Size(124, 26);
			this.cmdPrintReturne.TabIndex = 127;
			this.cmdPrintReturne.Text = "Prin&t Returned";
			this.cmdPrintReturne.Click += new System.EventHandler(this.cmdPrintReturne_Click);
			// 
			// frmReturnEntry
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(802, 415);
			this.Controls.Add(this.cmdPrintReturne);
		
			this.Controls.Add(this.cmdSearch);
			this.Controls.Add(this.cmdReprint);
			this.Controls.Add(this.cmdReturn);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.grdDrugDetails);
			this.Controls.Add(this.txtSearch);
			this.Controls.Add(this.grdDrugList);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.pictureBox5);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.dtPicker);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.pictHeading);
			this.Controls.Add(this.pictureBox4);
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.Name = "frmReturnEntry";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Return/Adjustment Entry";
			this.Load += new System.EventHandler(this.frmReturnEntry_Load);
			this.Activated += new System.EventHandler(this.frmReturnEntry_Activated);
			((System.ComponentModel.ISupportInitialize)(this.grdDrugList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDrugDetails)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.Close();	
		}

		/// <summary>
		/// Builds the procedure call as literal SQL text, doubling single quotes, and chooses the
		/// search variant when the search box has text. Each fetched record fills columns 1 and 2
		/// of the next data row, starting at row 1 under the header.
		/// </summary>
		private void LoadReturnHeader(string strReportDate)
		{
			ADODB.Connection cnDrug = new ADODB.ConnectionClass();
			ADODB.Recordset rstDrug = new ADODB.RecordsetClass();
			
            grdDrugList.Clear();
			grdDrugList.FormatString = "<#  |<Invoice #          |<Status        ";
			int i;
			string strStoreProc;
			if (txtSearch.Text.Length > 0) 
			{
				strStoreProc = "CSharp_ListForReturnStatusHeaderWithSearch '" + strReportDate.Replace("'", "''") + "', '" + txtSearch.Text.Replace("'", "''") + "'";
			} 
			else 
			{
				strStoreProc = "CSharp_ListForReturnStatusHeader '" + strReportDate.Replace("'", "''") + "'";
			}
			
			try 
			{
				cnDrug.Open(clsConnect.glbConnectionString,null,null,0);
				rstDrug.ActiveConnection = (ADODB._Connection) cnDrug;
				rstDrug.CursorType = CursorTypeEnum.adOpenStatic;
				rstDrug.Open((object) strStoreProc, cnDrug, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockOptimistic,0);
				
				i = 1;
				if (!(rstDrug.EOF))
				{
					grdDrugList.Redraw=false;
					
					rstDrug.MoveFirst();

					while(!rstDrug.EOF)
					{
						grdDrugList.Row = i;
						grdDrugList.Col = 1;
						grdDrugList.Text = System.Convert.ToString(rstDrug.Fields["CISlip"].Value);

						grdDrugList.Col = 2;
						grdDrugList.Text = System.Convert.ToString(rstDrug.Fields["Status"].Value);

						
						i = i + 1;
						// Rows stays one ahead of the filled rows. With three records, rows 1 to 3
						// are filled and Rows ends at 5, leaving one blank row after the last
						// invoice.
						grdDrugList.Rows = i + 1;
						rstDrug.MoveNext();
					}
				}
				else 
				{
					// A date or search with no invoices leaves only the header, so stale invoices
					// from the previous load are not shown.
					grdDrugList.Clear();
					grdDrugList.FormatString = "<#  |<Invoice #          |<Status        ";

				}
				grdDrugList.Redraw=true;
			}
			catch (Exception exc)
			{
				// Errors are only shown, so the grid may be left partly filled.
				MessageBox.Show(exc.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			finally
			{
				// State 1 is ADO's open state. Closing only what is open lets this cleanup run
				// even when the connection failed to open.
				if (rstDrug.State == 1)
					rstDrug.Close();
				if (cnDrug.State == 1)
					cnDrug.Close();
			}
		}

		/// <summary>
		/// Loads the items of one invoice into the details grid, one row per record, filling the
		/// same way as the header loader.
		/// </summary>
		private void LoadReturnDetails(string strRefnum)
		{
			ADODB.Connection cnDrug = new ADODB.ConnectionClass();
			ADODB.Recordset rstDrug = new ADODB.RecordsetClass();
			
			
			grdDrugDetails.Clear();
			grdDrugDetails.FormatString = "<#  |<Code     |<Drug Name                      |<Quantity |>Amount      |<Transaction            |<Trans. Date";
			
			int i;
			string strStoreProc = "CSharp_ListForReturnStatusDetails '" + strRefnum.Replace("'", "''") + "'";
			
			try 
			{
				cnDrug.Open(clsConnect.glbConnectionString,null,null,0);
				rstDrug.ActiveConnection = (ADODB._Connection) cnDrug;
				rstDrug.CursorType = CursorTypeEnum.adOpenStatic;
				rstDrug.Open((object) strStoreProc, cnDrug, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockOptimistic,0);
				
				i = 1;
				if (!(rstDrug.EOF))
				{
					grdDrugDetails.Redraw=false;
					
					rstDrug.MoveFirst();

					while(!rstDrug.EOF)
					{

						grdDrugDetails.Row = i;
						grdDrugDetails.Col = 1;
						grdDrugDetails.Text = System.Convert.ToString(rstDrug.Fields["Code"].Value);

						grdDrugDetails.Col = 2;
						grdDrugDetails.Text = System.Convert.ToString(rstDrug.Fields["DrugName"].Value);

						grdDrugDetails.Col = 3;
						grdDrugDetails.Text = System.Convert.ToString(rstDrug.Fields["Quantity"].Value);

						grdDrugDetails.Col = 4;
						// Amount is formatted with two decimals; for example 12.5 becomes "12.50"
						// and 0 becomes "0.00".
						grdDrugDetails.Text = (Convert.ToDouble(rstDrug.Fields["Amount"].Value)).ToString("######0.00");

						grdDrugDetails.Col = 5;
						grdDrugDetails.Text = System.Convert.ToString(rstDrug.Fields["Transaction"].Value);
						grdDrugDetails.Col = 6;
						grdDrugDetails.Text = System.Convert.ToString(rstDrug.Fields["TransDate"].Value);

						
						i = i + 1;
						grdDrugDetails.Rows = i + 1;
						rstDrug.MoveNext();
					}
					// Leaves the current cell on the first item, which cmdReturn_Click reads
					// unless the user moves to another row.
					grdDrugDetails.Row = 1;
					grdDrugDetails.Col = 1;
				}
				grdDrugDetails.Redraw=true;
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			finally
			{
				if (rstDrug.State == 1)
					rstDrug.Close();
				if (cnDrug.State == 1)
					cnDrug.Close();
			}
		}

		/// <summary>
		/// Set by the caller. It is forwarded to the return dialog and passed to the stock card
		/// writes during cancellation.
		/// </summary>
		public string TransReportDate
		{	
			get
			{
				return _ReportDate;
			}
			set
			{
				_ReportDate = value;
			}
		}

		/// <summary>
		/// Writes the row number into column 0 and colours columns 1 and 2: odd rows light blue,
		/// even rows white. The loop runs to Rows - 1, so the trailing blank row is included.
		/// </summary>
		private void InitializedGrid()
		{
			int i = 0;
			int j = 0;

			grdDrugList.Redraw=false;
			
			grdDrugList.FormatString = "<#  |<Invoice #          |<Status        ";
			
			for (i=1;i < grdDrugList.Rows;i++)
			{
				grdDrugList.Row = i;
				grdDrugList.Col = 0;
				grdDrugList.Text = i.ToString();

				for (j=1;j < 3;j++)
				{
					grdDrugList.Col = j;
					if (i % 2 == 0)
					{

						grdDrugList.CellBackColor = Color.White;
					}
					else 
					{
						grdDrugList.CellBackColor = Color.FromArgb(206, 219, 240);
					}
				}
			}
			grdDrugList.Redraw=true;
			
			// Ends on the first invoice so the click handler that follows reads it.
			grdDrugList.Row = 1;
			grdDrugList.Col = 1;

		}

		private void frmReturnEntry_Activated(object sender, System.EventArgs e)
		{
		
			if (blnFirstLoad) 
			{
				blnFirstLoad = false;
				// The date goes to the procedures as MM/dd/yyyy text.
				LoadReturnHeader(dtPicker.Value.ToString("MM/dd/yyyy"));
				InitializedGrid();
				grdDrugList_ClickEvent(sender, e);
				grdDrugList.Focus();
			}
		}

		private void dtPicker_ValueChanged(object sender, System.EventArgs e)
		{
			// Changing the date clears any previous selection; the details and buttons follow the
			// first invoice of the new date.
			LoadReturnHeader(dtPicker.Value.ToString("MM/dd/yyyy"));
			InitializedGrid();
			grdDrugList_ClickEvent(sender, e);
		}

		/// <summary>
		/// Reads the invoice number and status from the current row and leaves Col at 2. A
		/// "Cancelled" invoice can't be cancelled again but can be printed as returned. Otherwise
		/// Cancel follows CanCancelTransaction, and Print Returned is enabled exactly when Cancel
		/// is not.
		/// </summary>
		private void grdDrugList_ClickEvent(object sender, System.EventArgs e)
		{
			string strRefnum = "";
			string strStatus = "";
			grdDrugList.Col = 1;
			strRefnum = grdDrugList.Text;
			grdDrugList.Col = 2;
			strStatus = grdDrugList.Text;

            if (strStatus == "Cancelled")
            {
                cmdCancel.Enabled = false;
                cmdPrintReturne.Enabled = true;
            }
            else
            {
                cmdCancel.Enabled = CanCancelTransaction(strRefnum);
                if (cmdCancel.Enabled == true)
                {
                	cmdPrintReturne.Enabled = false;
                }
                else
                {
                    cmdPrintReturne.Enabled = true;
                }
            }

			// An empty invoice number, as on the trailing blank row, clears the details instead of
			// querying.
			if (strRefnum.Length > 0)
			{
				LoadReturnDetails(strRefnum);
			}
			else 
			{
				grdDrugDetails.Clear();
				grdDrugDetails.FormatString = "<#  |<Code     |<Drug Name                      |<Quantity |>Amount      |<Transaction            |<Trans. Date";
			}

		}

		/// <summary>
		/// Load runs before the first Activated, so the connection is set up before any grid is
		/// filled.
		/// </summary>
		private void frmReturnEntry_Load(object sender, System.EventArgs e)
		{
		
			//initialize connection
			string strConn = clsConnect.glbConnectionString;

			if (clsDrug.InitConnect(ref strConn))
			{
			
			}
			


		}

		/// <summary>
		/// Moving between cells with the keyboard refreshes the details and buttons the same way a
		/// click does.
		/// </summary>
		private void grdDrugList_EnterCell(object sender, System.EventArgs e)
		{
			grdDrugList_ClickEvent(sender, e);
		}

		/// <summary>
		/// Cancels only when a row has an invoice number, the current employee passes
		/// CanCancelByUser, and the user confirms.
		/// </summary>
		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			string strRefnum = "";
			grdDrugList.Col = 1;
			strRefnum = grdDrugList.Text;			
			
			if (strRefnum.Length > 0)
			{
				if (CanCancelByUser(strRefnum, clsConnect.EmployeeCode))
				{
				    DialogResult ret;
				    ret = MessageBox.Show("Do you want to cancel?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				    if (ret == DialogResult.Yes) 
				    {
					    // The row is saved because InitializedGrid moves the cursor back to row 1.
					    int intRow = grdDrugList.Row;
					    CancelTransDetails(strRefnum);
					    // The list is reloaded and the click handler reruns on the same row, so the
					    // row, the buttons and the details reflect the invoice's new status.
					    LoadReturnHeader(dtPicker.Value.ToString("MM/dd/yyyy"));
					    InitializedGrid();
					    grdDrugList.Row = intRow;
					    grdDrugList_ClickEvent(sender, e);
					    grdDrugList.Focus();
				    }
				}
                else
                {
                    MessageBox.Show("You are not allowed to cancel transaction.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
			}
		}

		/// <summary>
		/// Fetches the invoice's items and appends a stock card entry for each with negated
		/// quantity and amount. After all items are written, it marks the invoice cancelled. If the
		/// procedure returns no items, nothing is written and the invoice is not marked.
		/// </summary>
		private void CancelTransDetails(string strRefnum)
		{
			ADODB.Connection cnDrug = new ADODB.ConnectionClass();
			ADODB.Recordset rstDrug = new ADODB.RecordsetClass();

			string strStoreProc;
			string strHospNum;
			string strIdNum;
			string strItemID;
			string strDateTime = DateTime.Now.ToString("MM/dd/yyyy hh:ss:mm");
			string strRefNum;
			double dblQty;
			double dblFreeQty = 0.0;
			double dblAmount;
			string strPatientsName = "";
			string strEncodedBy = clsConnect.EmployeeCode;
			string strLocCode = "";
			object strTransType = "PH";
			string strTransCode = "PH";
			string strSupplierCode = "O";
			short intPartialFractional = 0;
			short intControlItem = 3;
			string strControlNum = "";
			short intServInfoFlag = 0;
			string strServInfo = "";
			string strShift = " : : :" + clsCashInfo.Shift ;
			short intPo_type = 0;
			string strUPCControlNum = "";
			string strDept_Sales_Code = "";
			string strPOnum = "";
            // Converted before the try, so a non-numeric shift throws out of this method instead
            // of showing the message box.
            short shiftNum = Convert.ToInt16(clsCashInfo.Shift);

			strStoreProc = "CSharp_GetItemsForCancellation '" + strRefnum.Replace("'", "''") + "'";

			try 
			{
				cnDrug.Open(clsConnect.glbConnectionString,null,null,0);
				rstDrug.ActiveConnection = (ADODB._Connection) cnDrug;
				rstDrug.CursorType = CursorTypeEnum.adOpenStatic;
				rstDrug.Open((object) strStoreProc, cnDrug, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockOptimistic,0);

				if (!(rstDrug.EOF))
				{
					
					// Taken once, so every reversing entry for the invoice carries the same
					// timestamp.
					strDateTime = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss");
					rstDrug.MoveFirst();

					while(!rstDrug.EOF)
					{
						strHospNum = System.Convert.ToString(rstDrug.Fields["HospNum"].Value);
						strIdNum = System.Convert.ToString(rstDrug.Fields["IdNum"].Value);
						strItemID = System.Convert.ToString(rstDrug.Fields["ItemID"].Value);
						strRefNum = System.Convert.ToString(rstDrug.Fields["RefNum"].Value);

                        // A sold line of quantity 5 and amount 120.00 is written as -5 and
                        // -120.00.
                        dblQty = Convert.ToDouble(rstDrug.Fields["Quantity"].Value) * (-1);
						dblAmount = Convert.ToDouble(rstDrug.Fields["Amount"].Value) * (-1);

                        clsSearchDrug.AppendStockCard(ref strHospNum, ref strIdNum, ref strItemID,
                                                    ref strDateTime, ref strRefNum, ref dblQty,
                                                    ref dblFreeQty, ref dblAmount, ref strEncodedBy,
                                                    ref strPatientsName, ref strLocCode, ref Globals.pstrLocationID, ref strLocCode, 
                                                    ref strLocCode, ref shiftNum, ref strTransType,
                                                    ref strTransCode, ref strLocCode, ref strLocCode, ref strLocCode,
                                                    ref strLocCode, ref strSupplierCode, ref intPartialFractional, ref intControlItem, 
                                                    ref strControlNum, ref intServInfoFlag, ref strShift, ref strServInfo,
													ref _ReportDate, ref intPo_type, ref strUPCControlNum, ref strDept_Sales_Code,
                                                    ref strPOnum);

						rstDrug.MoveNext();
					}
					// If an item fails inside the loop, the entries already appended remain and
					// this call is skipped.
					clsInvent.Pharma_CashCancelCI(strRefnum);
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			finally
			{
				if (rstDrug.State == 1)
					rstDrug.Close();
				if (cnDrug.State == 1)
					cnDrug.Close();
			}
		}

		/// <summary>
		/// Passes the current invoice and the current item's code and name to the return dialog.
		/// The dialog is modal, so the refresh below runs only after it closes.
		/// </summary>
		private void cmdReturn_Click(object sender, System.EventArgs e)
		{

			string strCISlip = "";
			string strCode = "";
			string strName = "";
			grdDrugList.Col = 1;
			strCISlip = grdDrugList.Text;

			grdDrugDetails.Col = 1;
			strCode = grdDrugDetails.Text;

			grdDrugDetails.Col = 2;
			strName = grdDrugDetails.Text;

			frmReturn objReturn = new frmReturn();
			objReturn.CashNumber = strCISlip;
			objReturn.ItemCode = strCode;
			objReturn.ItemName = strName;
			objReturn.TransReportDate = TransReportDate;
			objReturn.ShowDialog();
			grdDrugList_ClickEvent(sender, e);
		}

		/// <summary>
		/// Returns true unless the procedure yields at least one row. For example, an invoice that
		/// comes back with one row returns false. On an error it shows a message and still returns
		/// true.
		/// </summary>
		private bool CanCancelTransaction(string strRefNum) 
		{
			SqlConnection SQLConn;
			SqlCommand SQLComm;
			SqlDataReader SQLReader;
			string strSQL;

			bool blnFlag = true;

			try 
			{
				strSQL = "CSharp_CanCancelTansaction @RefNum";
				SQLConn = new SqlConnection(clsConnect.SQLConnection);
				SQLConn.Open();
				SQLComm = new SqlCommand(strSQL, SQLConn);
				// Unlike the ADO calls, this one passes the invoice number as a parameter, and a
				// null reference becomes an empty string.
				SQLComm.Parameters.AddWithValue("@RefNum", (object) strRefNum ?? "");
				SQLReader = SQLComm.ExecuteReader();
				
				if(SQLReader.Read()) 
				{
					blnFlag = false;
				}
				SQLReader.Close();
				SQLConn.Close();
				SQLComm.Dispose();
				SQLConn.Dispose();
				return blnFlag;
			}

			catch(SqlException e) 
			{
				MessageBox.Show(e.Message, "SQL Error");
				return blnFlag;
			}
			catch(Exception ex) 
			{
				MessageBox.Show(ex.Message, "General Error");	
				return blnFlag;
			}
		}

		
		/// <summary>
		/// Returns true only when the procedure yields a row for this invoice and employee. Any
		/// error shows a message and returns false, which blocks the cancel.
		/// </summary>
		private bool CanCancelByUser(string strRefNum, string strUserID) 
		{
			SqlConnection SQLConn;
			SqlCommand SQLComm;
			SqlDataReader SQLReader;
			string strSQL;

			bool blnFlag = false;
			try 
			{
				strSQL = "CSharp_CanCancelTansactionByUser @RefNum, @UserID";
				SQLConn = new SqlConnection(clsConnect.SQLConnection);
				SQLConn.Open();
				SQLComm = new SqlCommand(strSQL, SQLConn);
				SQLComm.Parameters.AddWithValue("@RefNum", (object) strRefNum ?? "");
				SQLComm.Parameters.AddWithValue("@UserID", (object) strUserID ?? "");
				SQLReader = SQLComm.ExecuteReader();
				
				if(SQLReader.Read()) 
				{
					blnFlag = true;
				}
				SQLReader.Close();
				SQLConn.Close();
				SQLComm.Dispose();
				SQLConn.Dispose();
				return blnFlag;
			}

			catch(SqlException e) 
			{
				MessageBox.Show(e.Message, "SQL Error");
				return blnFlag;
			}
			catch(Exception ex) 
			{
				MessageBox.Show(ex.Message, "General Error");	
				return blnFlag;
			}
		}

		/// <summary>
		/// Saves the print data for the invoice first, then opens the report viewer modally with
		/// the "/Reprint" status and disposes it after it closes.
		/// </summary>
		private void cmdReprint_Click(object sender, System.EventArgs e)
		{
			string strRefnum = "";
			grdDrugList.Col = 1;
			strRefnum = grdDrugList.Text;			

			if (strRefnum.Length > 0)
			{
				clsInvent.SavePrintDumpCashSlip(strRefnum);
				frmReportViewer frmReport=new frmReportViewer();
				frmReport.ReportType="ReportORPrint";
				frmReport.ChargeSlip = strRefnum;
				frmReport.Status = "/Reprint";
				frmReport.ShowDialog();
				frmReport.Dispose();
			}

		}

		/// <summary>
		/// F7 moves focus to the details grid, selecting row 1 through column 6.
		/// </summary>
		private void menuF7_Click(object sender, System.EventArgs e)
		{
			grdDrugDetails.Row = 1;
			grdDrugDetails.ColSel=6;
			grdDrugDetails.Focus();
		}

		/// <summary>
		/// F8 moves focus to the invoice grid, selecting row 1 through column 2.
		/// </summary>
		private void menuF8_Click(object sender, System.EventArgs e)
		{
			grdDrugList.Row = 1;
			grdDrugList.ColSel=2;
			grdDrugList.Focus();
		}

		/// <summary>
		/// Uses a TextBox to search a list.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			txtSearch.Focus();
		}

		/// <summary>
		/// Enter reloads the list filtered by the search text. InitializedGrid is not called here,
		/// so the current row stays where the loading loop left it, on the last invoice listed, and
		/// that is the row the click handler reads.
		/// </summary>
		private void txtSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
			{
				LoadReturnHeader(dtPicker.Value.ToString("MM/dd/yyyy"));
				grdDrugList_ClickEvent(sender, e);
			}
		}

		/// <summary>
		/// Saves the print data including returns, then opens the viewer modally. A cancelled
		/// invoice is labelled "/Cancelled" and any other invoice "/Returned".
		/// </summary>
		private void cmdPrintReturne_Click(object sender, System.EventArgs e)
		{
			string strRefnum = "";
            string strStatus = "";
            grdDrugList.Col = 1;
            strRefnum = grdDrugList.Text;
            grdDrugList.Col = 2;
            strStatus = grdDrugList.Text;

			if (strRefnum.Length > 0)
			{
				clsInvent.SavePrintDumpCashSlipWithReturned(strRefnum);
				frmReportViewer frmReport=new frmReportViewer();
				frmReport.ReportType="ReportORPrint";
				frmReport.ChargeSlip = strRefnum;
                if (strStatus == "Cancelled")
                {
                    frmReport.Status = "/" + strStatus;
                }
                else
                {
				    frmReport.Status = "/Returned";
                }
				frmReport.ShowDialog();
				frmReport.Dispose();
			}
		}
	}
}
