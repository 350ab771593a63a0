/*
 * Shows the invoice number, item code and name that the caller sets through the properties before
 * ShowDialog, then takes a positive quantity and saves the return. Saving runs
 * CSharp_SaveReturnItem, reads the row it returns, and passes that row negated to
 * DrugClass.AppendStockCard with the pharmacy location and current shift, giving the stock card a
 * reversing entry. The form closes only when the save succeeds. An invalid quantity or a SQL error
 * keeps it open for another try.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace prjPharmacyCash
{
	/// <summary>
	/// Records the return of a quantity of one item of a cash invoice.
	/// </summary>
	public class frmReturn : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblCashNumber;
		private System.Windows.Forms.Label lblItemCode;
		private System.Windows.Forms.Label lblItemName;
		private System.Windows.Forms.TextBox txtQuantity;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.Button cmdCancel;
		private prjDrugDLL.DrugClass clsSearchDrug = new prjDrugDLL.DrugClass();
		private string _CashNumber = "";
		private string _ItemCode = "";
		private string _ItemName = "";
		private string _ReportDate = "";

		public frmReturn()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblCashNumber = new System.Windows.Forms.Label();
			this.lblItemCode = new System.Windows.Forms.Label();
			this.lblItemName = new System.Windows.Forms.Label();
			this.txtQuantity = new System.Windows.Forms.TextBox();
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 20);
			this.label1.Text = "Invoice #";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 36);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 20);
			this.label2.Text = "Item Code";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 60);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 20);
			this.label3.Text = "Drug Name";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(12, 86);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(80, 20);
			this.label4.Text = "Quantity";
			// 
			// lblCashNumber
			// 
			this.lblCashNumber.ForeColor = System.Drawing.Color.Navy;
			this.lblCashNumber.Location = new System.Drawing.Point(96, 12);
			this.lblCashNumber.Name = "lblCashNumber";
			this.lblCashNumber.Size = new System.Drawing.Size(220, 20);
			// 
			// lblItemCode
			// 
			this.lblItemCode.ForeColor = System.Drawing.Color.Navy;
			this.lblItemCode.Location = new System.Drawing.Point(96, 36);
			this.lblItemCode.Name = "lblItemCode";
			this.lblItemCode.Size = new System.Drawing.Size(220, 20);
			// 
			// lblItemName
			// 
			this.lblItemName.ForeColor = System.Drawing.Color.Navy;
			this.lblItemName.Location = new System.Drawing.Point(96, 60);
			this.lblItemName.Name = "lblItemName";
			this.lblItemName.Size = new System.Drawing.Size(220, 20);
			// 
			// txtQuantity
			// 
			this.txtQuantity.BackColor = System.Drawing.SystemColors.Info;
			this.txtQuantity.Location = new System.Drawing.Point(96, 84);
			this.txtQuantity.Name = "txtQuantity";
			this.txtQuantity.Size = new System.Drawing.Size(80, 20);
			this.txtQuantity.TabIndex = 0;
			// 
			// cmdOK
			// 
			this.cmdOK.Location = new System.Drawing.Point(176, 116);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(64, 24);
			this.cmdOK.TabIndex = 1;
			this.cmdOK.Text = "&OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Location = new System.Drawing.Point(248, 116);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(64, 24);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "&Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// frmReturn
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(324, 150);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.lblCashNumber);
			this.Controls.Add(this.lblItemCode);
			this.Controls.Add(this.lblItemName);
			this.Controls.Add(this.txtQuantity);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmReturn";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Return";
			this.Load += new System.EventHandler(this.frmReturn_Load);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The labels are filled at Load, so properties set after construction show only if they
		/// are set before ShowDialog.
		/// </summary>
		private void frmReturn_Load(object sender, System.EventArgs e)
		{
			lblCashNumber.Text = CashNumber;
			lblItemCode.Text = ItemCode;
			lblItemName.Text = ItemName;
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			double dblQty;

			// TryParse rejects blank or non-numeric text, and the second test rejects zero and
			// negatives. So "0" or "-2" gives the message, while "1.5" passes because fractional
			// quantities are allowed.
			if (!double.TryParse(txtQuantity.Text, out dblQty) || dblQty <= 0)
			{
				MessageBox.Show("Invalid quantity." , "Message" , MessageBoxButtons.OK , MessageBoxIcon.Exclamation);
				txtQuantity.Focus();
				return;
			}

			// On failure SaveReturn has already shown the error, so the form stays open with the
			// typed quantity.
			if (SaveReturn(dblQty))
			{
				this.Close();
			}
		}

		/// <summary>
		/// Records the return line through the procedure, which refuses more than is left to
		/// return, then appends the stock card row with the quantity and amount negated.
		/// </summary>
		private bool SaveReturn(double dblReturnQty)
		{
			SqlConnection myConnection = new SqlConnection(clsConnect.SQLConnection);
			SqlCommand myCommand = new SqlCommand("CSharp_SaveReturnItem", myConnection);

			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.Parameters.Add(new SqlParameter("@RefNum", SqlDbType.VarChar)).Value = CashNumber;
			myCommand.Parameters.Add(new SqlParameter("@ItemID", SqlDbType.VarChar)).Value = ItemCode;
			myCommand.Parameters.Add(new SqlParameter("@Quantity", SqlDbType.Float)).Value = dblReturnQty;
			myCommand.Parameters.Add(new SqlParameter("@ReportDate", SqlDbType.VarChar)).Value = TransReportDate;
			myCommand.Parameters.Add(new SqlParameter("@UserID", SqlDbType.VarChar)).Value = clsConnect.EmployeeCode;

			try
			{
				myConnection.Open();
				SqlDataReader myReader = myCommand.ExecuteReader();
				myReader.Read();

				string strHospNum = myReader["HospNum"].ToString();
				string strIdNum = myReader["IdNum"].ToString();
				string strItemID = myReader["ItemID"].ToString();
				string strRefNum = myReader["RefNum"].ToString();
				// The returned row's quantity and amount are negated to make a reversing entry. A
				// row with Quantity 2 and Amount 150 is appended as -2 and -150.
				double dblQty = Convert.ToDouble(myReader["Quantity"]) * (-1);
				double dblAmount = Convert.ToDouble(myReader["Amount"]) * (-1);
				// The reader is closed before the append, which goes through its own ADO
				// connection and not myConnection.
				myReader.Close();

				// The format uses a 24-hour clock, and the current culture's date separator
				// replaces each '/'.
				string strDateTime = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss");
				double dblFreeQty = 0.0;
				string strEncodedBy = clsConnect.EmployeeCode;
				string strBlank = "";
				// Declared as object because AppendStockCard takes this argument as ref object,
				// and a ref argument must match the parameter type exactly.
				object strTransType = "PH";
				string strTransCode = "PH";
				string strSupplierCode = "O";
				short intPartialFractional = 0;
				short intControlItem = 3;
				short intServInfoFlag = 0;
				// Shift "2", for example, gives " : : :2".
				string strShift = " : : :" + clsCashInfo.Shift;
				short intPo_type = 0;
				// Shift must be numeric text within short's range; otherwise Convert.ToInt16
				// throws before anything is appended.
				short shiftNum = Convert.ToInt16(clsCashInfo.Shift);

				// Every argument goes by ref because the signature demands it. AppendStockCard
				// only reads them, so the shared strBlank, Globals.pstrLocationID and _ReportDate
				// stay unchanged. Argument order must follow the stock card column order.
				clsSearchDrug.AppendStockCard(ref strHospNum, ref strIdNum, ref strItemID,
											ref strDateTime, ref strRefNum, ref dblQty,
											ref dblFreeQty, ref dblAmount, ref strEncodedBy,
											ref strBlank, ref strBlank, ref Globals.pstrLocationID, ref strBlank,
											ref strBlank, ref shiftNum, ref strTransType,
											ref strTransCode, ref strBlank, ref strBlank, ref strBlank,
											ref strBlank, ref strSupplierCode, ref intPartialFractional, ref intControlItem,
											ref strBlank, ref intServInfoFlag, ref strShift, ref strBlank,
											ref _ReportDate, ref intPo_type, ref strBlank, ref strBlank,
											ref strBlank);
				return true;
			}
			catch (SqlException err)
			{
				// An error raised by the procedure arrives here as a SqlException. Its message is
				// shown and false keeps the form open.
				MessageBox.Show(err.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			finally
			{
				myConnection.Close();
			}
		}

		public string CashNumber
		{
			get { return _CashNumber; }
			set { _CashNumber = value; }
		}

		public string ItemCode
		{
			get { return _ItemCode; }
			set { _ItemCode = value; }
		}

		public string ItemName
		{
			get { return _ItemName; }
			set { _ItemName = value; }
		}

		public string TransReportDate
		{
			get { return _ReportDate; }
			set { _ReportDate = value; }
		}
	}
}
