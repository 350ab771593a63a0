/*
 * A date-range dialog that hands two dates back to its caller through ReportDateFrom and
 * ReportDateTo. Both pickers start at the current date when the form loads. OK stores each
 * picker's value as a formatted string and closes. Close sets both strings to "" before closing,
 * so a caller can tell a cancel by the empty values.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace prjPharmacyCash
{
	/// <summary>
	/// Summary description for frmCardTransactionReport.
	/// </summary>
	public class frmCardTransactionReport : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dtto;
		private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtfrom;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button cmdClose;
		private System.ComponentModel.Container components = null;
  		/// <summary>
  		/// Both start empty, so closing by the title bar also leaves them as "".
  		/// </summary>
  		private string _ReportDateFrom="";
		private string _ReportDateTo="";

		public frmCardTransactionReport()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
            cmdOK = new System.Windows.Forms.Button();
            groupBox1 = new System.Windows.Forms.GroupBox();
            dtto = new System.Windows.Forms.DateTimePicker();
            label2 = new System.Windows.Forms.Label();
            dtfrom = new System.Windows.Forms.DateTimePicker();
            label1 = new System.Windows.Forms.Label();
            cmdClose = new System.Windows.Forms.Button();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // cmdOK
            // 
            cmdOK.Location = new System.Drawing.Point(104, 104);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new System.Drawing.Size(57, 24);
            cmdOK.TabIndex = 8;
            cmdOK.Text = "&OK";
            cmdOK.Click += new System.EventHandler(cmdOK_Click);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(dtto);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(dtfrom);
            groupBox1.Controls.Add(label1);
            groupBox1.Location = new System.Drawing.Point(8, 8);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(224, 88);
            groupBox1.TabIndex = 7;
            groupBox1.TabStop = false;
            // 
            // dtto
            // 
            dtto.CustomFormat = "MM/dd/yyyy";
            dtto.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dtto.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtto.Location = new System.Drawing.Point(88, 48);
            dtto.Name = "dtto";
            dtto.Size = new System.Drawing.Size(112, 23);
            dtto.TabIndex = 3;
            dtto.Value = new System.DateTime(2006, 3, 1, 0, 0, 0, 0);
            // 
            // label2
            // 
            label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            label2.Location = new System.Drawing.Point(24, 56);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(40, 16);
            label2.TabIndex = 4;
            label2.Text = "To";
            // 
            // dtfrom
            // 
            dtfrom.CustomFormat = "MM/dd/yyyy";
            dtfrom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dtfrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtfrom.Location = new System.Drawing.Point(88, 11);
            dtfrom.Name = "dtfrom";
            dtfrom.Size = new System.Drawing.Size(112, 23);
            dtfrom.TabIndex = 1;
            dtfrom.Value = new System.DateTime(2006, 3, 1, 0, 0, 0, 0);
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            label1.Location = new System.Drawing.Point(27, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(40, 16);
            label1.TabIndex = 2;
            label1.Text = "From";
            // 
            // cmdClose
            // 
            cmdClose.Location = new System.Drawing.Point(168, 104);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new System.Drawing.Size(57, 24);
            cmdClose.TabIndex = 9;
            cmdClose.Text = "&Close";
            cmdClose.Click += new System.EventHandler(cmdClose_Click_1);
            // 
            // frmCardTransactionReport
            // 
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            ClientSize = new System.Drawing.Size(248, 133);
            Controls.Add(cmdOK);
            Controls.Add(groupBox1);
            Controls.Add(cmdClose);
            Name = "frmCardTransactionReport";
            Text = "CardTransactionReport";
            Load += new System.EventHandler(frmCardTransactionReport_Load);
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);

		}
		#endregion

		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			// In the custom format, "/" is the current culture's date separator. A picker on March
			// 1 gives "03/01/2006" only where that separator is "/". The time of day is dropped.
			ReportDateFrom = dtfrom.Value.ToString("MM/dd/yyyy");
			ReportDateTo = dtto.Value.ToString("MM/dd/yyyy");

			this.Close();

		}

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			ReportDateFrom ="";
			ReportDateTo ="";
			this.Close();

		}

		private void test_Load(object sender, System.EventArgs e)
		{
			dtfrom.Value =System.DateTime.Now;
			dtto.Value =System.DateTime.Now;
		}

		private void frmCardTransactionReport_Load(object sender, System.EventArgs e)
		{
			// Overrides the fixed design-time values, so both ends default to today, a one-day
			// range.
			dtfrom.Value =System.DateTime.Now;
			dtto.Value =System.DateTime.Now;
		}

		private void cmdClose_Click_1(object sender, System.EventArgs e)
		{
            // Empty strings tell the caller no range was chosen.
            ReportDateFrom = "";
            ReportDateTo = "";
            this.Close();

		}

		public string ReportDateFrom
		{
			get{return _ReportDateFrom;}
			set{_ReportDateFrom = value;}
		}

		public string ReportDateTo
		{
			get{return _ReportDateTo;}
			set{_ReportDateTo = value;}
		}

	}
}
