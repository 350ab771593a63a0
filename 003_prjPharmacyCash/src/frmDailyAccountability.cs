/*
 * Records a cashier's daily cash count on a Windows form and saves or posts it through SQL Server
 * stored procedures. The cashier code and report date are chosen first. OK then loads an existing
 * summary for that pair or, failing that, the day's receipts total so that a blank count can
 * begin, and any change to code or date resets the screen through WhenValueChanged. Totals move
 * through a chain of TextChanged events: each quantity box sets its amount label, any amount
 * change re-sums the cash total and updates net collections (PCRV plus cash), and the net label's
 * change sets the uncollected figure as net minus receipts. Save and Post write the same fields,
 * differ only in the status sent ("" or "P"), and both reload through cmdOK_Click afterwards.
 */
using System;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

namespace prjPharmacyCash
{
	public class frmDailyAccountability : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pictHeading;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.GroupBox grpBox;
		private System.Windows.Forms.DateTimePicker dtReport;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Disabled in the designer; it is filled only from the lookup in
		/// txtEmployeeCode_Validating.
		/// </summary>
		private System.Windows.Forms.TextBox txtName;
		/// <summary>
		/// Its TextChanged runs WhenValueChanged, so any edit, including the one Validating makes,
		/// discards loaded values.
		/// </summary>
		private System.Windows.Forms.TextBox txtEmployeeCode;
		private System.Windows.Forms.Label label15;
		/// <summary>
		/// CausesValidation is false in the designer, so Close works even while the code box is
		/// failing validation.
		/// </summary>
		private System.Windows.Forms.Button cmdClose;
		/// <summary>
		/// Starts disabled and is enabled only by cmdOK_Click when a count may be edited.
		/// </summary>
		private System.Windows.Forms.GroupBox grpDetails;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label33;
		/// <summary>
		/// Each of the thirteen amount labels has its TextChanged wired to WhenAmountChange.
		/// </summary>
		private System.Windows.Forms.Label lblAmount1;
		private System.Windows.Forms.Label lblAmount2;
		private System.Windows.Forms.Label lblAmount3;
		private System.Windows.Forms.Label lblAmount4;
		private System.Windows.Forms.Label lblAmount5;
		private System.Windows.Forms.Label lblAmount6;
		private System.Windows.Forms.Label lblAmount7;
		private System.Windows.Forms.Label lblAmount8;
		private System.Windows.Forms.Label lblAmount9;
		private System.Windows.Forms.Label lblAmount10;
		private System.Windows.Forms.Label lblAmount11;
		private System.Windows.Forms.Label lblAmount12;
		private System.Windows.Forms.Label lblAmount13;
		/// <summary>
		/// Sum of the amount labels, parsed back from its text by txtPCRV_TextChanged.
		/// </summary>
		private System.Windows.Forms.Label lblTotalCash;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox txtQty1;
		private System.Windows.Forms.TextBox txtQty2;
		private System.Windows.Forms.TextBox txtQty3;
		private System.Windows.Forms.TextBox txtQty4;
		private System.Windows.Forms.TextBox txtQty5;
		private System.Windows.Forms.TextBox txtQty6;
		private System.Windows.Forms.TextBox txtQty7;
		private System.Windows.Forms.TextBox txtQty8;
		private System.Windows.Forms.TextBox txtQty9;
		private System.Windows.Forms.TextBox txtQty10;
		private System.Windows.Forms.TextBox txtQty11;
		private System.Windows.Forms.TextBox txtQty12;
		private System.Windows.Forms.TextBox txtQty13;
		/// <summary>
		/// Each lblD label's text is parsed at run time as the multiplier for its row, so editing a
		/// label's Text in the designer changes the arithmetic.
		/// </summary>
		private System.Windows.Forms.Label lblD13;
		private System.Windows.Forms.Label lblD12;
		private System.Windows.Forms.Label lblD11;
		private System.Windows.Forms.Label lblD10;
		private System.Windows.Forms.Label lblD9;
		private System.Windows.Forms.Label lblD8;
		private System.Windows.Forms.Label lblD7;
		private System.Windows.Forms.Label lblD6;
		private System.Windows.Forms.Label lblD5;
		private System.Windows.Forms.Label lblD4;
		private System.Windows.Forms.Label lblD3;
		private System.Windows.Forms.Label lblD2;
		private System.Windows.Forms.Label lblD1;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.TextBox txtPCRV;
		/// <summary>
		/// Comes from the Amount column of GetDailyReceipts or from the stored TotalReceipts of a
		/// loaded summary.
		/// </summary>
		private System.Windows.Forms.Label lblTotalReceipts;
		private System.Windows.Forms.Label lblNetCollections;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.Label lblUncollected;
		private System.Windows.Forms.Button cmdSave;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Reads "New" until a saved record is loaded; Save and Post turn "New" into "0" before
		/// converting it to an int.
		/// </summary>
		private System.Windows.Forms.Label lblControlNum;
		private System.Windows.Forms.Button cmdPost;
		private System.Windows.Forms.Button cmdPrint;
		private bool blnFirstLoad = true;
		/// <summary>
		/// Status of the last summary loaded by GetDailySalesPrinted; cmdOK_Click reads it right
		/// after that method returns true, where "P" means posted.
		/// </summary>
		private string strStatus = "";

		private System.ComponentModel.Container components = null;

		public frmDailyAccountability()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDailyAccountability));
			this.pictHeading = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.label14 = new System.Windows.Forms.Label();
			this.cmdClose = new System.Windows.Forms.Button();
			this.grpBox = new System.Windows.Forms.GroupBox();
			this.lblControlNum = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.cmdOK = new System.Windows.Forms.Button();
			this.txtName = new System.Windows.Forms.TextBox();
			this.txtEmployeeCode = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.dtReport = new System.Windows.Forms.DateTimePicker();
			this.grpDetails = new System.Windows.Forms.GroupBox();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.lblUncollected = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.txtPCRV = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.lblTotalReceipts = new System.Windows.Forms.Label();
			this.lblNetCollections = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.lblTotalCash = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.lblAmount13 = new System.Windows.Forms.Label();
			this.lblAmount12 = new System.Windows.Forms.Label();
			this.lblAmount11 = new System.Windows.Forms.Label();
			this.lblAmount10 = new System.Windows.Forms.Label();
			this.lblAmount9 = new System.Windows.Forms.Label();
			this.lblAmount8 = new System.Windows.Forms.Label();
			this.lblAmount7 = new System.Windows.Forms.Label();
			this.lblAmount6 = new System.Windows.Forms.Label();
			this.lblAmount5 = new System.Windows.Forms.Label();
			this.lblAmount4 = new System.Windows.Forms.Label();
			this.lblAmount3 = new System.Windows.Forms.Label();
			this.lblAmount2 = new System.Windows.Forms.Label();
			this.lblAmount1 = new System.Windows.Forms.Label();
			this.txtQty13 = new System.Windows.Forms.TextBox();
			this.txtQty12 = new System.Windows.Forms.TextBox();
			this.txtQty11 = new System.Windows.Forms.TextBox();
			this.txtQty10 = new System.Windows.Forms.TextBox();
			this.txtQty9 = new System.Windows.Forms.TextBox();
			this.txtQty8 = new System.Windows.Forms.TextBox();
			this.txtQty7 = new System.Windows.Forms.TextBox();
			this.txtQty6 = new System.Windows.Forms.TextBox();
			this.txtQty5 = new System.Windows.Forms.TextBox();
			this.txtQty4 = new System.Windows.Forms.TextBox();
			this.txtQty3 = new System.Windows.Forms.TextBox();
			this.txtQty2 = new System.Windows.Forms.TextBox();
			this.txtQty1 = new System.Windows.Forms.TextBox();
			this.lblD13 = new System.Windows.Forms.Label();
			this.lblD12 = new System.Windows.Forms.Label();
			this.lblD11 = new System.Windows.Forms.Label();
			this.lblD10 = new System.Windows.Forms.Label();
			this.lblD9 = new System.Windows.Forms.Label();
			this.lblD8 = new System.Windows.Forms.Label();
			this.lblD7 = new System.Windows.Forms.Label();
			this.lblD6 = new System.Windows.Forms.Label();
			this.lblD5 = new System.Windows.Forms.Label();
			this.lblD4 = new System.Windows.Forms.Label();
			this.lblD3 = new System.Windows.Forms.Label();
			this.lblD2 = new System.Windows.Forms.Label();
			this.lblD1 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.cmdSave = new System.Windows.Forms.Button();
			this.cmdPrint = new System.Windows.Forms.Button();
			this.cmdPost = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictHeading)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.grpBox.SuspendLayout();
			this.grpDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictHeading
			// 
			this.pictHeading.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(137)), ((System.Byte)(181)), ((System.Byte)(233)));
			this.pictHeading.Location = new System.Drawing.Point(-16, 0);
			this.pictHeading.Name = "pictHeading";
			this.pictHeading.Size = new System.Drawing.Size(640, 33);
			this.pictHeading.TabIndex = 110;
			this.pictHeading.TabStop = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.pictureBox4.Location = new System.Drawing.Point(0, -24);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(33, 534);
			this.pictureBox4.TabIndex = 111;
			this.pictureBox4.TabStop = false;
			// 
			// label14
			// 
			this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.label14.BackColor = System.Drawing.Color.SteelBlue;
			this.label14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label14.ForeColor = System.Drawing.Color.LightYellow;
			this.label14.Location = new System.Drawing.Point(16, 8);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(276, 18);
			this.label14.TabIndex = 141;
			// 
			// cmdClose
			// 
			this.cmdClose.BackColor = System.Drawing.SystemColors.Control;
			this.cmdClose.CausesValidation = false;
			this.cmdClose.Location = new System.Drawing.Point(504, 474);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(69, 23);
			this.cmdClose.TabIndex = 143;
			this.cmdClose.Text = "&Close";
			this.cmdClose.UseVisualStyleBackColor = false;
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// grpBox
			// 
			this.grpBox.Controls.Add(this.lblControlNum);
			this.grpBox.Controls.Add(this.label6);
			this.grpBox.Controls.Add(this.cmdOK);
			this.grpBox.Controls.Add(this.txtName);
			this.grpBox.Controls.Add(this.txtEmployeeCode);
			this.grpBox.Controls.Add(this.label15);
			this.grpBox.Controls.Add(this.label2);
			this.grpBox.Controls.Add(this.dtReport);
			this.grpBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpBox.Location = new System.Drawing.Point(36, 36);
			this.grpBox.Name = "grpBox";
			this.grpBox.Size = new System.Drawing.Size(537, 66);
			this.grpBox.TabIndex = 144;
			this.grpBox.TabStop = false;
			// 
			// lblControlNum
			// 
			this.lblControlNum.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblControlNum.ForeColor = System.Drawing.SystemColors.Highlight;
			this.lblControlNum.Location = new System.Drawing.Point(488, 38);
			this.lblControlNum.Name = "lblControlNum";
			this.lblControlNum.Size = new System.Drawing.Size(42, 20);
			this.lblControlNum.TabIndex = 150;
			this.lblControlNum.Text = "New";
			this.lblControlNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.ForeColor = System.Drawing.SystemColors.Highlight;
			this.label6.Location = new System.Drawing.Point(384, 38);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(100, 20);
			this.label6.TabIndex = 149;
			this.label6.Text = "Control Number";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmdOK
			// 
			this.cmdOK.BackColor = System.Drawing.SystemColors.Control;
			this.cmdOK.Location = new System.Drawing.Point(208, 36);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(69, 23);
			this.cmdOK.TabIndex = 148;
			this.cmdOK.Text = "&OK";
			this.cmdOK.UseVisualStyleBackColor = false;
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// txtName
			// 
			this.txtName.Enabled = false;
			this.txtName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtName.ForeColor = System.Drawing.Color.Navy;
			this.txtName.Location = new System.Drawing.Point(207, 12);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(325, 21);
			this.txtName.TabIndex = 146;
			this.txtName.TabStop = false;
			// 
			// txtEmployeeCode
			// 
			this.txtEmployeeCode.BackColor = System.Drawing.SystemColors.Info;
			this.txtEmployeeCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtEmployeeCode.ForeColor = System.Drawing.Color.Navy;
			this.txtEmployeeCode.Location = new System.Drawing.Point(93, 12);
			this.txtEmployeeCode.Name = "txtEmployeeCode";
			this.txtEmployeeCode.Size = new System.Drawing.Size(111, 21);
			this.txtEmployeeCode.TabIndex = 145;
			this.txtEmployeeCode.TextChanged += new System.EventHandler(this.txtEmployeeCode_TextChanged);
			this.txtEmployeeCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmployeeCode_KeyDown);
			this.txtEmployeeCode.Validating += new System.ComponentModel.CancelEventHandler(this.txtEmployeeCode_Validating);
			// 
			// label15
			// 
			this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label15.ForeColor = System.Drawing.SystemColors.Highlight;
			this.label15.Location = new System.Drawing.Point(6, 14);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(112, 20);
			this.label15.TabIndex = 147;
			this.label15.Text = "CASHIER";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.ForeColor = System.Drawing.SystemColors.Highlight;
			this.label2.Location = new System.Drawing.Point(6, 38);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(84, 20);
			this.label2.TabIndex = 144;
			this.label2.Text = "REPORT DATE";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtReport
			// 
			this.dtReport.CalendarFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtReport.CustomFormat = "MM/dd/yyyy";
			this.dtReport.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtReport.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtReport.Location = new System.Drawing.Point(93, 36);
			this.dtReport.Name = "dtReport";
			this.dtReport.Size = new System.Drawing.Size(112, 23);
			this.dtReport.TabIndex = 143;
			this.dtReport.Value = new System.DateTime(2005, 3, 29, 0, 0, 0, 0);
			this.dtReport.ValueChanged += new System.EventHandler(this.dtReport_ValueChanged);
			this.dtReport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtReport_KeyDown);
			// 
			// grpDetails
			// 
			this.grpDetails.Controls.Add(this.pictureBox7);
			this.grpDetails.Controls.Add(this.lblUncollected);
			this.grpDetails.Controls.Add(this.label5);
			this.grpDetails.Controls.Add(this.txtPCRV);
			this.grpDetails.Controls.Add(this.label24);
			this.grpDetails.Controls.Add(this.lblTotalReceipts);
			this.grpDetails.Controls.Add(this.lblNetCollections);
			this.grpDetails.Controls.Add(this.label21);
			this.grpDetails.Controls.Add(this.label16);
			this.grpDetails.Controls.Add(this.lblTotalCash);
			this.grpDetails.Controls.Add(this.label33);
			this.grpDetails.Controls.Add(this.lblAmount13);
			this.grpDetails.Controls.Add(this.lblAmount12);
			this.grpDetails.Controls.Add(this.lblAmount11);
			this.grpDetails.Controls.Add(this.lblAmount10);
			this.grpDetails.Controls.Add(this.lblAmount9);
			this.grpDetails.Controls.Add(this.lblAmount8);
			this.grpDetails.Controls.Add(this.lblAmount7);
			this.grpDetails.Controls.Add(this.lblAmount6);
			this.grpDetails.Controls.Add(this.lblAmount5);
			this.grpDetails.Controls.Add(this.lblAmount4);
			this.grpDetails.Controls.Add(this.lblAmount3);
			this.grpDetails.Controls.Add(this.lblAmount2);
			this.grpDetails.Controls.Add(this.lblAmount1);
			this.grpDetails.Controls.Add(this.txtQty13);
			this.grpDetails.Controls.Add(this.txtQty12);
			this.grpDetails.Controls.Add(this.txtQty11);
			this.grpDetails.Controls.Add(this.txtQty10);
			this.grpDetails.Controls.Add(this.txtQty9);
			this.grpDetails.Controls.Add(this.txtQty8);
			this.grpDetails.Controls.Add(this.txtQty7);
			this.grpDetails.Controls.Add(this.txtQty6);
			this.grpDetails.Controls.Add(this.txtQty5);
			this.grpDetails.Controls.Add(this.txtQty4);
			this.grpDetails.Controls.Add(this.txtQty3);
			this.grpDetails.Controls.Add(this.txtQty2);
			this.grpDetails.Controls.Add(this.txtQty1);
			this.grpDetails.Controls.Add(this.lblD13);
			this.grpDetails.Controls.Add(this.lblD12);
			this.grpDetails.Controls.Add(this.lblD11);
			this.grpDetails.Controls.Add(this.lblD10);
			this.grpDetails.Controls.Add(this.lblD9);
			this.grpDetails.Controls.Add(this.lblD8);
			this.grpDetails.Controls.Add(this.lblD7);
			this.grpDetails.Controls.Add(this.lblD6);
			this.grpDetails.Controls.Add(this.lblD5);
			this.grpDetails.Controls.Add(this.lblD4);
			this.grpDetails.Controls.Add(this.lblD3);
			this.grpDetails.Controls.Add(this.lblD2);
			this.grpDetails.Controls.Add(this.lblD1);
			this.grpDetails.Controls.Add(this.label4);
			this.grpDetails.Controls.Add(this.label3);
			this.grpDetails.Controls.Add(this.label1);
			this.grpDetails.Controls.Add(this.pictureBox1);
			this.grpDetails.Enabled = false;
			this.grpDetails.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpDetails.Location = new System.Drawing.Point(37, 104);
			this.grpDetails.Name = "grpDetails";
			this.grpDetails.Size = new System.Drawing.Size(536, 343);
			this.grpDetails.TabIndex = 145;
			this.grpDetails.TabStop = false;
			// 
			// pictureBox7
			// 
			this.pictureBox7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
			this.pictureBox7.Location = new System.Drawing.Point(368, 212);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(96, 70);
			this.pictureBox7.TabIndex = 195;
			this.pictureBox7.TabStop = false;
			// 
			// lblUncollected
			// 
			this.lblUncollected.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblUncollected.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblUncollected.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUncollected.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblUncollected.Location = new System.Drawing.Point(433, 145);
			this.lblUncollected.Name = "lblUncollected";
			this.lblUncollected.Size = new System.Drawing.Size(96, 18);
			this.lblUncollected.TabIndex = 194;
			this.lblUncollected.Text = "0.00";
			this.lblUncollected.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label5
			// 
			this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.label5.BackColor = System.Drawing.Color.SteelBlue;
			this.label5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.LightYellow;
			this.label5.Location = new System.Drawing.Point(286, 144);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(146, 18);
			this.label5.TabIndex = 193;
			this.label5.Text = "Uncollected Payment";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPCRV
			// 
			this.txtPCRV.BackColor = System.Drawing.SystemColors.Info;
			this.txtPCRV.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPCRV.ForeColor = System.Drawing.Color.Navy;
			this.txtPCRV.Location = new System.Drawing.Point(432, 40);
			this.txtPCRV.Name = "txtPCRV";
			this.txtPCRV.Size = new System.Drawing.Size(100, 21);
			this.txtPCRV.TabIndex = 192;
			this.txtPCRV.Text = "0";
			this.txtPCRV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPCRV.TextChanged += new System.EventHandler(this.txtPCRV_TextChanged);
			this.txtPCRV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPCRV_KeyDown);
			this.txtPCRV.Validated += new System.EventHandler(this.WhenValidated);
			// 
			// label24
			// 
			this.label24.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.label24.BackColor = System.Drawing.Color.SteelBlue;
			this.label24.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label24.ForeColor = System.Drawing.Color.LightYellow;
			this.label24.Location = new System.Drawing.Point(286, 41);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(144, 18);
			this.label24.TabIndex = 191;
			this.label24.Text = "PCRV";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTotalReceipts
			// 
			this.lblTotalReceipts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblTotalReceipts.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(200)), ((System.Byte)(221)));
			this.lblTotalReceipts.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTotalReceipts.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblTotalReceipts.Location = new System.Drawing.Point(434, 110);
			this.lblTotalReceipts.Name = "lblTotalReceipts";
			this.lblTotalReceipts.Size = new System.Drawing.Size(96, 18);
			this.lblTotalReceipts.TabIndex = 190;
			this.lblTotalReceipts.Text = "0.00";
			this.lblTotalReceipts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblNetCollections
			// 
			this.lblNetCollections.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblNetCollections.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblNetCollections.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNetCollections.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblNetCollections.Location = new System.Drawing.Point(434, 90);
			this.lblNetCollections.Name = "lblNetCollections";
			this.lblNetCollections.Size = new System.Drawing.Size(96, 18);
			this.lblNetCollections.TabIndex = 189;
			this.lblNetCollections.Text = "0.00";
			this.lblNetCollections.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblNetCollections.TextChanged += new System.EventHandler(this.lblNetCollections_TextChanged);
			// 
			// label21
			// 
			this.label21.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.label21.BackColor = System.Drawing.Color.SteelBlue;
			this.label21.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label21.ForeColor = System.Drawing.Color.LightYellow;
			this.label21.Location = new System.Drawing.Point(286, 90);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(146, 18);
			this.label21.TabIndex = 188;
			this.label21.Text = "Net Collections ";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label16
			// 
			this.label16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.label16.BackColor = System.Drawing.Color.SteelBlue;
			this.label16.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label16.ForeColor = System.Drawing.Color.LightYellow;
			this.label16.Location = new System.Drawing.Point(286, 110);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(146, 18);
			this.label16.TabIndex = 187;
			this.label16.Text = "Less: Total Receipts";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTotalCash
			// 
			this.lblTotalCash.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblTotalCash.BackColor = System.Drawing.Color.SteelBlue;
			this.lblTotalCash.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTotalCash.ForeColor = System.Drawing.Color.LightYellow;
			this.lblTotalCash.Location = new System.Drawing.Point(187, 306);
			this.lblTotalCash.Name = "lblTotalCash";
			this.lblTotalCash.Size = new System.Drawing.Size(92, 18);
			this.lblTotalCash.TabIndex = 186;
			this.lblTotalCash.Text = "0.00";
			this.lblTotalCash.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label33
			// 
			this.label33.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.label33.BackColor = System.Drawing.Color.SteelBlue;
			this.label33.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label33.ForeColor = System.Drawing.Color.LightYellow;
			this.label33.Location = new System.Drawing.Point(5, 306);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(180, 18);
			this.label33.TabIndex = 185;
			this.label33.Text = "Total Cash";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblAmount13
			// 
			this.lblAmount13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblAmount13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblAmount13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAmount13.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblAmount13.Location = new System.Drawing.Point(188, 280);
			this.lblAmount13.Name = "lblAmount13";
			this.lblAmount13.Size = new System.Drawing.Size(91, 18);
			this.lblAmount13.TabIndex = 184;
			this.lblAmount13.Text = "0.00";
			this.lblAmount13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAmount13.TextChanged += new System.EventHandler(this.WhenAmountChange);
			// 
			// lblAmount12
			// 
			this.lblAmount12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblAmount12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblAmount12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAmount12.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblAmount12.Location = new System.Drawing.Point(187, 260);
			this.lblAmount12.Name = "lblAmount12";
			this.lblAmount12.Size = new System.Drawing.Size(91, 18);
			this.lblAmount12.TabIndex = 183;
			this.lblAmount12.Text = "0.00";
			this.lblAmount12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAmount12.TextChanged += new System.EventHandler(this.WhenAmountChange);
			// 
			// lblAmount11
			// 
			this.lblAmount11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblAmount11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblAmount11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAmount11.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblAmount11.Location = new System.Drawing.Point(187, 240);
			this.lblAmount11.Name = "lblAmount11";
			this.lblAmount11.Size = new System.Drawing.Size(91, 18);
			this.lblAmount11.TabIndex = 182;
			this.lblAmount11.Text = "0.00";
			this.lblAmount11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAmount11.TextChanged += new System.EventHandler(this.WhenAmountChange);
			// 
			// lblAmount10
			// 
			this.lblAmount10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblAmount10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblAmount10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAmount10.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblAmount10.Location = new System.Drawing.Point(187, 220);
			this.lblAmount10.Name = "lblAmount10";
			this.lblAmount10.Size = new System.Drawing.Size(91, 18);
			this.lblAmount10.TabIndex = 181;
			this.lblAmount10.Text = "0.00";
			this.lblAmount10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAmount10.TextChanged += new System.EventHandler(this.WhenAmountChange);
			// 
			// lblAmount9
			// 
			this.lblAmount9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblAmount9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblAmount9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAmount9.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblAmount9.Location = new System.Drawing.Point(188, 200);
			this.lblAmount9.Name = "lblAmount9";
			this.lblAmount9.Size = new System.Drawing.Size(91, 18);
			this.lblAmount9.TabIndex = 180;
			this.lblAmount9.Text = "0.00";
			this.lblAmount9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAmount9.TextChanged += new System.EventHandler(this.WhenAmountChange);
			// 
			// lblAmount8
			// 
			this.lblAmount8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblAmount8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblAmount8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAmount8.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblAmount8.Location = new System.Drawing.Point(188, 180);
			this.lblAmount8.Name = "lblAmount8";
			this.lblAmount8.Size = new System.Drawing.Size(91, 18);
			this.lblAmount8.TabIndex = 179;
			this.lblAmount8.Text = "0.00";
			this.lblAmount8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAmount8.TextChanged += new System.EventHandler(this.WhenAmountChange);
			// 
			// lblAmount7
			// 
			this.lblAmount7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblAmount7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblAmount7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAmount7.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblAmount7.Location = new System.Drawing.Point(188, 160);
			this.lblAmount7.Name = "lblAmount7";
			this.lblAmount7.Size = new System.Drawing.Size(91, 18);
			this.lblAmount7.TabIndex = 178;
			this.lblAmount7.Text = "0.00";
			this.lblAmount7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAmount7.TextChanged += new System.EventHandler(this.WhenAmountChange);
			// 
			// lblAmount6
			// 
			this.lblAmount6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblAmount6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblAmount6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAmount6.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblAmount6.Location = new System.Drawing.Point(187, 140);
			this.lblAmount6.Name = "lblAmount6";
			this.lblAmount6.Size = new System.Drawing.Size(91, 18);
			this.lblAmount6.TabIndex = 177;
			this.lblAmount6.Text = "0.00";
			this.lblAmount6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAmount6.TextChanged += new System.EventHandler(this.WhenAmountChange);
			// 
			// lblAmount5
			// 
			this.lblAmount5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblAmount5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblAmount5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAmount5.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblAmount5.Location = new System.Drawing.Point(187, 120);
			this.lblAmount5.Name = "lblAmount5";
			this.lblAmount5.Size = new System.Drawing.Size(91, 18);
			this.lblAmount5.TabIndex = 176;
			this.lblAmount5.Text = "0.00";
			this.lblAmount5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAmount5.TextChanged += new System.EventHandler(this.WhenAmountChange);
			// 
			// lblAmount4
			// 
			this.lblAmount4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblAmount4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblAmount4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAmount4.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblAmount4.Location = new System.Drawing.Point(187, 100);
			this.lblAmount4.Name = "lblAmount4";
			this.lblAmount4.Size = new System.Drawing.Size(91, 18);
			this.lblAmount4.TabIndex = 175;
			this.lblAmount4.Text = "0.00";
			this.lblAmount4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAmount4.TextChanged += new System.EventHandler(this.WhenAmountChange);
			// 
			// lblAmount3
			// 
			this.lblAmount3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblAmount3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblAmount3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAmount3.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblAmount3.Location = new System.Drawing.Point(187, 80);
			this.lblAmount3.Name = "lblAmount3";
			this.lblAmount3.Size = new System.Drawing.Size(91, 18);
			this.lblAmount3.TabIndex = 174;
			this.lblAmount3.Text = "0.00";
			this.lblAmount3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAmount3.TextChanged += new System.EventHandler(this.WhenAmountChange);
			// 
			// lblAmount2
			// 
			this.lblAmount2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblAmount2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblAmount2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAmount2.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblAmount2.Location = new System.Drawing.Point(187, 60);
			this.lblAmount2.Name = "lblAmount2";
			this.lblAmount2.Size = new System.Drawing.Size(91, 18);
			this.lblAmount2.TabIndex = 173;
			this.lblAmount2.Text = "0.00";
			this.lblAmount2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAmount2.TextChanged += new System.EventHandler(this.WhenAmountChange);
			// 
			// lblAmount1
			// 
			this.lblAmount1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblAmount1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblAmount1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAmount1.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblAmount1.Location = new System.Drawing.Point(187, 40);
			this.lblAmount1.Name = "lblAmount1";
			this.lblAmount1.Size = new System.Drawing.Size(91, 18);
			this.lblAmount1.TabIndex = 172;
			this.lblAmount1.Text = "0.00";
			this.lblAmount1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAmount1.TextChanged += new System.EventHandler(this.WhenAmountChange);
			// 
			// txtQty13
			// 
			this.txtQty13.BackColor = System.Drawing.SystemColors.Info;
			this.txtQty13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtQty13.ForeColor = System.Drawing.Color.Navy;
			this.txtQty13.Location = new System.Drawing.Point(108, 279);
			this.txtQty13.Name = "txtQty13";
			this.txtQty13.Size = new System.Drawing.Size(78, 21);
			this.txtQty13.TabIndex = 171;
			this.txtQty13.Text = "0";
			this.txtQty13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtQty13.TextChanged += new System.EventHandler(this.txtQty13_TextChanged);
			this.txtQty13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty13_KeyDown);
			this.txtQty13.Validated += new System.EventHandler(this.WhenValidated);
			// 
			// txtQty12
			// 
			this.txtQty12.BackColor = System.Drawing.SystemColors.Info;
			this.txtQty12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtQty12.ForeColor = System.Drawing.Color.Navy;
			this.txtQty12.Location = new System.Drawing.Point(108, 259);
			this.txtQty12.Name = "txtQty12";
			this.txtQty12.Size = new System.Drawing.Size(78, 21);
			this.txtQty12.TabIndex = 170;
			this.txtQty12.Text = "0";
			this.txtQty12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtQty12.TextChanged += new System.EventHandler(this.txtQty12_TextChanged);
			this.txtQty12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty12_KeyDown);
			this.txtQty12.Validated += new System.EventHandler(this.WhenValidated);
			// 
			// txtQty11
			// 
			this.txtQty11.BackColor = System.Drawing.SystemColors.Info;
			this.txtQty11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtQty11.ForeColor = System.Drawing.Color.Navy;
			this.txtQty11.Location = new System.Drawing.Point(108, 239);
			this.txtQty11.Name = "txtQty11";
			this.txtQty11.Size = new System.Drawing.Size(78, 21);
			this.txtQty11.TabIndex = 169;
			this.txtQty11.Text = "0";
			this.txtQty11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtQty11.TextChanged += new System.EventHandler(this.txtQty11_TextChanged);
			this.txtQty11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty11_KeyDown);
			this.txtQty11.Validated += new System.EventHandler(this.WhenValidated);
			// 
			// txtQty10
			// 
			this.txtQty10.BackColor = System.Drawing.SystemColors.Info;
			this.txtQty10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtQty10.ForeColor = System.Drawing.Color.Navy;
			this.txtQty10.Location = new System.Drawing.Point(108, 219);
			this.txtQty10.Name = "txtQty10";
			this.txtQty10.Size = new System.Drawing.Size(78, 21);
			this.txtQty10.TabIndex = 168;
			this.txtQty10.Text = "0";
			this.txtQty10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtQty10.TextChanged += new System.EventHandler(this.txtQty10_TextChanged);
			this.txtQty10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty10_KeyDown);
			this.txtQty10.Validated += new System.EventHandler(this.WhenValidated);
			// 
			// txtQty9
			// 
			this.txtQty9.BackColor = System.Drawing.SystemColors.Info;
			this.txtQty9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtQty9.ForeColor = System.Drawing.Color.Navy;
			this.txtQty9.Location = new System.Drawing.Point(108, 199);
			this.txtQty9.Name = "txtQty9";
			this.txtQty9.Size = new System.Drawing.Size(78, 21);
			this.txtQty9.TabIndex = 167;
			this.txtQty9.Text = "0";
			this.txtQty9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtQty9.TextChanged += new System.EventHandler(this.txtQty9_TextChanged);
			this.txtQty9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty9_KeyDown);
			this.txtQty9.Validated += new System.EventHandler(this.WhenValidated);
			// 
			// txtQty8
			// 
			this.txtQty8.BackColor = System.Drawing.SystemColors.Info;
			this.txtQty8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtQty8.ForeColor = System.Drawing.Color.Navy;
			this.txtQty8.Location = new System.Drawing.Point(108, 179);
			this.txtQty8.Name = "txtQty8";
			this.txtQty8.Size = new System.Drawing.Size(78, 21);
			this.txtQty8.TabIndex = 166;
			this.txtQty8.Text = "0";
			this.txtQty8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtQty8.TextChanged += new System.EventHandler(this.txtQty8_TextChanged);
			this.txtQty8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty8_KeyDown);
			this.txtQty8.Validated += new System.EventHandler(this.WhenValidated);
			// 
			// txtQty7
			// 
			this.txtQty7.BackColor = System.Drawing.SystemColors.Info;
			this.txtQty7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtQty7.ForeColor = System.Drawing.Color.Navy;
			this.txtQty7.Location = new System.Drawing.Point(108, 159);
			this.txtQty7.Name = "txtQty7";
			this.txtQty7.Size = new System.Drawing.Size(78, 21);
			this.txtQty7.TabIndex = 165;
			this.txtQty7.Text = "0";
			this.txtQty7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtQty7.TextChanged += new System.EventHandler(this.txtQty7_TextChanged);
			this.txtQty7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty7_KeyDown);
			this.txtQty7.Validated += new System.EventHandler(this.WhenValidated);
			// 
			// txtQty6
			// 
			this.txtQty6.BackColor = System.Drawing.SystemColors.Info;
			this.txtQty6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtQty6.ForeColor = System.Drawing.Color.Navy;
			this.txtQty6.Location = new System.Drawing.Point(108, 139);
			this.txtQty6.Name = "txtQty6";
			this.txtQty6.Size = new System.Drawing.Size(78, 21);
			this.txtQty6.TabIndex = 164;
			this.txtQty6.Text = "0";
			this.txtQty6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtQty6.TextChanged += new System.EventHandler(this.txtQty6_TextChanged);
			this.txtQty6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty6_KeyDown);
			this.txtQty6.Validated += new System.EventHandler(this.WhenValidated);
			// 
			// txtQty5
			// 
			this.txtQty5.BackColor = System.Drawing.SystemColors.Info;
			this.txtQty5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtQty5.ForeColor = System.Drawing.Color.Navy;
			this.txtQty5.Location = new System.Drawing.Point(108, 119);
			this.txtQty5.Name = "txtQty5";
			this.txtQty5.Size = new System.Drawing.Size(78, 21);
			this.txtQty5.TabIndex = 163;
			this.txtQty5.Text = "0";
			this.txtQty5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtQty5.TextChanged += new System.EventHandler(this.txtQty5_TextChanged);
			this.txtQty5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty5_KeyDown);
			this.txtQty5.Validated += new System.EventHandler(this.WhenValidated);
			// 
			// txtQty4
			// 
			this.txtQty4.BackColor = System.Drawing.SystemColors.Info;
			this.txtQty4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtQty4.ForeColor = System.Drawing.Color.Navy;
			this.txtQty4.Location = new System.Drawing.Point(108, 99);
			this.txtQty4.Name = "txtQty4";
			this.txtQty4.Size = new System.Drawing.Size(78, 21);
			this.txtQty4.TabIndex = 162;
			this.txtQty4.Text = "0";
			this.txtQty4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtQty4.TextChanged += new System.EventHandler(this.txtQty4_TextChanged);
			this.txtQty4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty4_KeyDown);
			this.txtQty4.Validated += new System.EventHandler(this.WhenValidated);
			// 
			// txtQty3
			// 
			this.txtQty3.BackColor = System.Drawing.SystemColors.Info;
			this.txtQty3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtQty3.ForeColor = System.Drawing.Color.Navy;
			this.txtQty3.Location = new System.Drawing.Point(108, 79);
			this.txtQty3.Name = "txtQty3";
			this.txtQty3.Size = new System.Drawing.Size(78, 21);
			this.txtQty3.TabIndex = 161;
			this.txtQty3.Text = "0";
			this.txtQty3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtQty3.TextChanged += new System.EventHandler(this.txtQty3_TextChanged);
			this.txtQty3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty3_KeyDown);
			this.txtQty3.Validated += new System.EventHandler(this.WhenValidated);
			// 
			// txtQty2
			// 
			this.txtQty2.BackColor = System.Drawing.SystemColors.Info;
			this.txtQty2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtQty2.ForeColor = System.Drawing.Color.Navy;
			this.txtQty2.Location = new System.Drawing.Point(108, 59);
			this.txtQty2.Name = "txtQty2";
			this.txtQty2.Size = new System.Drawing.Size(78, 21);
			this.txtQty2.TabIndex = 160;
			this.txtQty2.Text = "0";
			this.txtQty2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtQty2.TextChanged += new System.EventHandler(this.txtQty2_TextChanged);
			this.txtQty2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty2_KeyDown);
			this.txtQty2.Validated += new System.EventHandler(this.WhenValidated);
			// 
			// txtQty1
			// 
			this.txtQty1.BackColor = System.Drawing.SystemColors.Info;
			this.txtQty1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtQty1.ForeColor = System.Drawing.Color.Navy;
			this.txtQty1.Location = new System.Drawing.Point(108, 39);
			this.txtQty1.Name = "txtQty1";
			this.txtQty1.Size = new System.Drawing.Size(78, 21);
			this.txtQty1.TabIndex = 159;
			this.txtQty1.Text = "0";
			this.txtQty1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtQty1.TextChanged += new System.EventHandler(this.txtQty1_TextChanged);
			this.txtQty1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty1_KeyDown);
			this.txtQty1.Validated += new System.EventHandler(this.WhenValidated);
			// 
			// lblD13
			// 
			this.lblD13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblD13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblD13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblD13.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblD13.Location = new System.Drawing.Point(4, 280);
			this.lblD13.Name = "lblD13";
			this.lblD13.Size = new System.Drawing.Size(104, 18);
			this.lblD13.TabIndex = 158;
			this.lblD13.Text = "0.01";
			this.lblD13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblD12
			// 
			this.lblD12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblD12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblD12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblD12.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblD12.Location = new System.Drawing.Point(4, 260);
			this.lblD12.Name = "lblD12";
			this.lblD12.Size = new System.Drawing.Size(104, 18);
			this.lblD12.TabIndex = 157;
			this.lblD12.Text = "0.05";
			this.lblD12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblD11
			// 
			this.lblD11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblD11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblD11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblD11.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblD11.Location = new System.Drawing.Point(4, 240);
			this.lblD11.Name = "lblD11";
			this.lblD11.Size = new System.Drawing.Size(104, 18);
			this.lblD11.TabIndex = 156;
			this.lblD11.Text = "0.10";
			this.lblD11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblD10
			// 
			this.lblD10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblD10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblD10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblD10.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblD10.Location = new System.Drawing.Point(4, 220);
			this.lblD10.Name = "lblD10";
			this.lblD10.Size = new System.Drawing.Size(104, 18);
			this.lblD10.TabIndex = 155;
			this.lblD10.Text = "0.25";
			this.lblD10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblD9
			// 
			this.lblD9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblD9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblD9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblD9.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblD9.Location = new System.Drawing.Point(4, 200);
			this.lblD9.Name = "lblD9";
			this.lblD9.Size = new System.Drawing.Size(104, 18);
			this.lblD9.TabIndex = 153;
			this.lblD9.Text = "1.00";
			this.lblD9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblD8
			// 
			this.lblD8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblD8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblD8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblD8.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblD8.Location = new System.Drawing.Point(4, 180);
			this.lblD8.Name = "lblD8";
			this.lblD8.Size = new System.Drawing.Size(104, 18);
			this.lblD8.TabIndex = 152;
			this.lblD8.Text = "5.00";
			this.lblD8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblD7
			// 
			this.lblD7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblD7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblD7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblD7.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblD7.Location = new System.Drawing.Point(4, 160);
			this.lblD7.Name = "lblD7";
			this.lblD7.Size = new System.Drawing.Size(104, 18);
			this.lblD7.TabIndex = 151;
			this.lblD7.Text = "10.00";
			this.lblD7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblD6
			// 
			this.lblD6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblD6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblD6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblD6.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblD6.Location = new System.Drawing.Point(4, 140);
			this.lblD6.Name = "lblD6";
			this.lblD6.Size = new System.Drawing.Size(104, 18);
			this.lblD6.TabIndex = 150;
			this.lblD6.Text = "20.00";
			this.lblD6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblD5
			// 
			this.lblD5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblD5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblD5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblD5.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblD5.Location = new System.Drawing.Point(4, 120);
			this.lblD5.Name = "lblD5";
			this.lblD5.Size = new System.Drawing.Size(104, 18);
			this.lblD5.TabIndex = 149;
			this.lblD5.Text = "50.00";
			this.lblD5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblD4
			// 
			this.lblD4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblD4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblD4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblD4.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblD4.Location = new System.Drawing.Point(4, 100);
			this.lblD4.Name = "lblD4";
			this.lblD4.Size = new System.Drawing.Size(104, 18);
			this.lblD4.TabIndex = 148;
			this.lblD4.Text = "100.00";
			this.lblD4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblD3
			// 
			this.lblD3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblD3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblD3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblD3.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblD3.Location = new System.Drawing.Point(4, 80);
			this.lblD3.Name = "lblD3";
			this.lblD3.Size = new System.Drawing.Size(104, 18);
			this.lblD3.TabIndex = 147;
			this.lblD3.Text = "200.00";
			this.lblD3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblD2
			// 
			this.lblD2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblD2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblD2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblD2.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblD2.Location = new System.Drawing.Point(4, 60);
			this.lblD2.Name = "lblD2";
			this.lblD2.Size = new System.Drawing.Size(104, 18);
			this.lblD2.TabIndex = 146;
			this.lblD2.Text = "500.00";
			this.lblD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblD1
			// 
			this.lblD1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblD1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.lblD1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblD1.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblD1.Location = new System.Drawing.Point(4, 40);
			this.lblD1.Name = "lblD1";
			this.lblD1.Size = new System.Drawing.Size(104, 18);
			this.lblD1.TabIndex = 145;
			this.lblD1.Text = "1,000.00";
			this.lblD1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.label4.BackColor = System.Drawing.Color.SteelBlue;
			this.label4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.LightYellow;
			this.label4.Location = new System.Drawing.Point(187, 21);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(92, 18);
			this.label4.TabIndex = 144;
			this.label4.Text = "Amount";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label3
			// 
			this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.label3.BackColor = System.Drawing.Color.SteelBlue;
			this.label3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.LightYellow;
			this.label3.Location = new System.Drawing.Point(109, 21);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(77, 18);
			this.label3.TabIndex = 143;
			this.label3.Text = "Quantity";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.label1.BackColor = System.Drawing.Color.SteelBlue;
			this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.LightYellow;
			this.label1.Location = new System.Drawing.Point(4, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 18);
			this.label1.TabIndex = 142;
			this.label1.Text = "Denomination";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox1.Location = new System.Drawing.Point(3, 20);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(277, 314);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// cmdSave
			// 
			this.cmdSave.BackColor = System.Drawing.SystemColors.Control;
			this.cmdSave.Enabled = false;
			this.cmdSave.Location = new System.Drawing.Point(432, 474);
			this.cmdSave.Name = "cmdSave";
			this.cmdSave.Size = new System.Drawing.Size(69, 23);
			this.cmdSave.TabIndex = 146;
			this.cmdSave.Text = "&Save";
			this.cmdSave.UseVisualStyleBackColor = false;
			this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
			// 
			// cmdPrint
			// 
			this.cmdPrint.BackColor = System.Drawing.SystemColors.Control;
			this.cmdPrint.Enabled = false;
			this.cmdPrint.Location = new System.Drawing.Point(289, 474);
			this.cmdPrint.Name = "cmdPrint";
			this.cmdPrint.Size = new System.Drawing.Size(69, 23);
			this.cmdPrint.TabIndex = 147;
			this.cmdPrint.Text = "&Print";
			this.cmdPrint.UseVisualStyleBackColor = false;
			this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
			// 
			// cmdPost
			// 
			this.cmdPost.BackColor = System.Drawing.SystemColors.Control;
			this.cmdPost.Enabled = false;
			this.cmdPost.Location = new System.Drawing.Point(360, 474);
			this.cmdPost.Name = "cmdPost";
			this.cmdPost.Size = new System.Drawing.Size(69, 23);
			this.cmdPost.TabIndex = 148;
			this.cmdPost.Text = "Pos&t";
			this.cmdPost.UseVisualStyleBackColor = false;
			this.cmdPost.Click += new System.EventHandler(this.cmdPost_Click);
			// 
			// frmDailyAccountability
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(577, 510);
			this.Controls.Add(this.cmdPost);
			this.Controls.Add(this.cmdPrint);
			this.Controls.Add(this.cmdSave);
			this.Controls.Add(this.grpDetails);
			this.Controls.Add(this.grpBox);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.pictureBox4);
			this.Controls.Add(this.pictHeading);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmDailyAccountability";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Summary of Daily Cash Accountability";
			this.Activated += new System.EventHandler(this.frmDailyAccountability_Activated);
			this.Load += new System.EventHandler(this.frmDailyAccountability_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictHeading)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.grpBox.ResumeLayout(false);
			this.grpBox.PerformLayout();
			this.grpDetails.ResumeLayout(false);
			this.grpDetails.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void txtEmployeeCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// CodeSearch reports whether the typed text was found; on success the text is replaced
			// by clsCodeSearch.Code and searched again before CodeDesc is copied into the name
			// box.
			if (clsCodeSearch.CodeSearch(clsCodeSearch.SearchType.CoUser,txtEmployeeCode.Text))
			{
				// Assigning the text raises TextChanged, which clears the details through
				// WhenValueChanged.
				txtEmployeeCode.Text = clsCodeSearch.Code;
				clsCodeSearch.CodeSearch(clsCodeSearch.SearchType.CoUser,txtEmployeeCode.Text);
				txtName.Text  = clsCodeSearch.CodeDesc;
			}
			else
			{
				// On failure the box is emptied and e.Cancel keeps focus here until a code is
				// found.
				txtEmployeeCode.Text = "";
				txtEmployeeCode.Focus() ;
				e.Cancel = true;
			}		
		}
	
		private void txtQty1_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Quantity times the row's denomination, both parsed with the current culture;
				// e.g. quantity 3 with "1,000.00" gives "3,000.00". An empty or non-numeric
				// quantity throws, so the message is shown, the amount becomes 0.00 and focus
				// returns to the box.
				lblAmount1.Text = Convert.ToDouble(Convert.ToDouble(txtQty1.Text) * Convert.ToDouble(lblD1.Text)).ToString("##,###,##0.00");
			}
			catch
			{
				ShowMessage();
				lblAmount1.Text = "0.00";
				txtQty1.Focus();
			}
		}

		/// <summary>
		/// Shared by the quantity handlers and txtPCRV_TextChanged for any text that does not
		/// parse.
		/// </summary>
		private void ShowMessage()
		{
			MessageBox.Show("Invalid quantity." , "Message" , MessageBoxButtons.OK , MessageBoxIcon.Exclamation);
		}

		private void txtQty2_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Same pattern for row 2: e.g. 2 × 500.00 gives 1,000.00, and the new label text
				// triggers WhenAmountChange.
				lblAmount2.Text = Convert.ToDouble(Convert.ToDouble(txtQty2.Text) * Convert.ToDouble(lblD2.Text)).ToString("###,###,##0.00");
			}
			catch
			{
				ShowMessage();
				lblAmount2.Text = "0.00";
				txtQty2.Focus();
			}
		}

		private void txtQty3_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Row 3 multiplies by 200.00; e.g. 4 gives 800.00.
				lblAmount3.Text = Convert.ToDouble(Convert.ToDouble(txtQty3.Text) * Convert.ToDouble(lblD3.Text)).ToString("###,###,##0.00");
			}
			catch
			{
				ShowMessage();
				lblAmount3.Text = "0.00";
				txtQty3.Focus();
			}
		}

		private void txtQty4_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				lblAmount4.Text = Convert.ToDouble(Convert.ToDouble(txtQty4.Text) * Convert.ToDouble(lblD4.Text)).ToString("###,###,##0.00");
			}
			catch
			{
				ShowMessage();
				lblAmount4.Text = "0.00";
				txtQty4.Focus();
			}
		}

		private void txtQty5_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				lblAmount5.Text = Convert.ToDouble(Convert.ToDouble(txtQty5.Text) * Convert.ToDouble(lblD5.Text)).ToString("###,###,##0.00");
			}
			catch
			{
				ShowMessage();
				lblAmount5.Text = "0.00";
				txtQty5.Focus();
			}		
		}

		private void txtQty6_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				lblAmount6.Text = Convert.ToDouble(Convert.ToDouble(txtQty6.Text) * Convert.ToDouble(lblD6.Text)).ToString("###,###,##0.00");
			}
			catch
			{
				ShowMessage();
				lblAmount6.Text = "0.00";
				txtQty6.Focus();
			}			
		}

		private void txtQty7_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				lblAmount7.Text = Convert.ToDouble(Convert.ToDouble(txtQty7.Text) * Convert.ToDouble(lblD7.Text)).ToString("###,###,##0.00");
			}
			catch
			{
				ShowMessage();
				lblAmount7.Text = "0.00";
				txtQty7.Focus();
			}			
		}

		private void txtQty8_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				lblAmount8.Text = Convert.ToDouble(Convert.ToDouble(txtQty8.Text) * Convert.ToDouble(lblD8.Text)).ToString("###,###,##0.00");
			}
			catch
			{
				ShowMessage();
				lblAmount8.Text = "0.00";
				txtQty8.Focus();
			}				
		}

		private void txtQty9_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				lblAmount9.Text = Convert.ToDouble(Convert.ToDouble(txtQty9.Text) * Convert.ToDouble(lblD9.Text)).ToString("###,###,##0.00");
			}
			catch
			{
				ShowMessage();
				lblAmount9.Text = "0.00";
				txtQty9.Focus();
			}						
		}

		private void txtQty10_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				lblAmount10.Text = Convert.ToDouble(Convert.ToDouble(txtQty10.Text) * Convert.ToDouble(lblD10.Text)).ToString("###,###,##0.00");
			}
			catch
			{
				ShowMessage();
				lblAmount10.Text = "0.00";
				txtQty10.Focus();
			}			
		}

		private void txtQty11_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				lblAmount11.Text = Convert.ToDouble(Convert.ToDouble(txtQty11.Text) * Convert.ToDouble(lblD11.Text)).ToString("###,###,##0.00");
			}
			catch
			{
				ShowMessage();
				lblAmount11.Text = "0.00";
				txtQty11.Focus();
			}			
		}

		private void txtQty12_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				lblAmount12.Text = Convert.ToDouble(Convert.ToDouble(txtQty12.Text) * Convert.ToDouble(lblD12.Text)).ToString("###,###,##0.00");
			}
			catch
			{
				ShowMessage();
				lblAmount12.Text = "0.00";
				txtQty12.Focus();
			}			
		}

		private void txtQty13_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Last row multiplies by 0.01; e.g. 250 gives 2.50.
				lblAmount13.Text = Convert.ToDouble(Convert.ToDouble(txtQty13.Text) * Convert.ToDouble(lblD13.Text)).ToString("###,###,##0.00");
			}
			catch
			{
				ShowMessage();
				lblAmount13.Text = "0.00";
				txtQty13.Focus();
			}						
		}

		/// <summary>
		/// Shared TextChanged handler for all thirteen amount labels. Every time one amount
		/// changes, all thirteen are re-summed into the cash total, and net collections is
		/// recomputed from the PCRV and that total.
		/// </summary>
		private void WhenAmountChange(object sender, System.EventArgs e)
		{
			// The total is rebuilt from all thirteen labels on each call rather than adjusted by
			// the one that changed.
			double dblTotal = 0;

			try
			{
				dblTotal = dblTotal + Convert.ToDouble(lblAmount1.Text);
				dblTotal = dblTotal + Convert.ToDouble(lblAmount2.Text);
				dblTotal = dblTotal + Convert.ToDouble(lblAmount3.Text);
				dblTotal = dblTotal + Convert.ToDouble(lblAmount4.Text);
				dblTotal = dblTotal + Convert.ToDouble(lblAmount5.Text);
				dblTotal = dblTotal + Convert.ToDouble(lblAmount6.Text);
				dblTotal = dblTotal + Convert.ToDouble(lblAmount7.Text);
				dblTotal = dblTotal + Convert.ToDouble(lblAmount8.Text);
				dblTotal = dblTotal + Convert.ToDouble(lblAmount9.Text);
				dblTotal = dblTotal + Convert.ToDouble(lblAmount10.Text);
				dblTotal = dblTotal + Convert.ToDouble(lblAmount11.Text);
				dblTotal = dblTotal + Convert.ToDouble(lblAmount12.Text);
				dblTotal = dblTotal + Convert.ToDouble(lblAmount13.Text);
				lblTotalCash.Text = dblTotal.ToString("###,###,##0.00");
				// Calling the PCRV handler directly pushes the new cash total into net
				// collections, since lblTotalCash has no handler of its own.
				txtPCRV_TextChanged(sender, e);
			}
			catch
			{
				// A parse failure here zeroes the total without a message and without updating net
				// collections.
				lblTotalCash.Text = "0.00";
			}
		}

		private void txtEmployeeCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter moves to the date picker; moving focus away also runs the code box's
			// validation.
			if (e.KeyCode == Keys.Return)
			{
				dtReport.Focus();
			}
		}

		/// <summary>
		/// Loads the count for the chosen date and cashier. An existing record is shown, and a
		/// posted one ("P") stays read-only with only Print enabled. Without a record, receipts
		/// must exist before a blank count can start. Save, Post and Print are enabled before the
		/// lookups, and disabled again when both lookups fail.
		/// </summary>
		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			// The MM/dd/yyyy string goes as varchar to both lookups, and SaveSummaryAccountability
			// parses the same format back.
			string strReportDate = dtReport.Value.ToString("MM/dd/yyyy");

			// Enabled up front; each branch below switches off what does not apply.
			cmdSave.Enabled = true;
			cmdPost.Enabled = true;
			cmdPrint.Enabled = true;

			// An existing summary takes precedence over a fresh count; when it returns true,
			// GetDailySalesPrinted has already filled the quantities, PCRV, receipts, control
			// number and strStatus.
			if (GetDailySalesPrinted(strReportDate, txtEmployeeCode.Text))
			{

				if (strStatus == "P")
				{
					cmdPrint.Focus();
					cmdSave.Enabled = false;
					cmdPost.Enabled = false;
				}
				else
				{
					// An unposted record can be edited, and its loaded control number is what Save
					// sends back.
					grpDetails.Enabled = true;
					txtQty1.Focus();
				}
			}
			else
			{
				// Without a summary, the receipts lookup must return a row before a count starts;
				// that lookup also sets lblTotalReceipts.
				if (GetDailyReceipts(strReportDate, txtEmployeeCode.Text))
				{
				
					grpDetails.Enabled = true;
					// The fresh count starts from zero quantities and control number "New", which
					// Save sends as 0.
					txtQty1.Text = "0";
					txtQty2.Text = "0";
					txtQty3.Text = "0";
					txtQty4.Text = "0";
					txtQty5.Text = "0";
					txtQty6.Text = "0";
					txtQty7.Text = "0";
					txtQty8.Text = "0";
					txtQty9.Text = "0";
					txtQty10.Text = "0";
					txtQty11.Text = "0";
					txtQty12.Text = "0";
					txtQty13.Text = "0";
					txtPCRV.Text = "0.00";
					lblControlNum.Text = "New";
					txtQty1.Focus();
					// Print stays off because nothing has been saved for this date and cashier
					// yet.
					cmdPrint.Enabled = false;
				}
				else
				{
					// Neither lookup returned a row, or both failed after showing their message,
					// so the buttons go back off and focus returns to the cashier code.
					cmdSave.Enabled = false;
					cmdPost.Enabled = false;
					cmdPrint.Enabled = false;
					txtEmployeeCode.Focus();
				}
			}
		}

		private void frmDailyAccountability_Activated(object sender, System.EventArgs e)
		{
			// Only the first activation moves focus to the cashier code.
			if (blnFirstLoad)
			{
				blnFirstLoad = false;
				txtEmployeeCode.Focus();
			}
		}

		private void txtQty1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter walks the rows in order, qty1 to qty13, then PCRV, then Save.
			if (e.KeyCode == Keys.Return)
			{
				txtQty2.Focus();
			}
		}

		private void txtQty2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				txtQty3.Focus();
			}
		}

		private void txtQty3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				txtQty4.Focus();
			}
		}

		private void txtQty4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				txtQty5.Focus();
			}
		}

		private void txtQty5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				txtQty6.Focus();
			}
		}

		private void txtQty6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				txtQty7.Focus();
			}
		}

		private void txtQty7_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				txtQty8.Focus();
			}
		}

		private void txtQty8_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				txtQty9.Focus();
			}
		}

		private void txtQty9_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				txtQty10.Focus();
			}
		}

		private void txtQty10_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				txtQty11.Focus();
			}
		}

		private void txtQty11_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				txtQty12.Focus();
			}
		}

		private void txtQty12_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				txtQty13.Focus();
			}
		}

		private void txtQty13_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// The last quantity row hands over to PCRV.
				txtPCRV.Focus();
			}
		}

		private void txtPCRV_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				cmdSave.Focus();
			}
		}

		private void txtPCRV_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Net collections is PCRV plus the cash total; e.g. 250 + 3,802.50 gives 4,052.50.
				// An empty PCRV shows the message and sets net to 0.00. This runs both on typing
				// and from WhenAmountChange.
				lblNetCollections.Text = Convert.ToDouble(Convert.ToDouble(txtPCRV.Text) + Convert.ToDouble(lblTotalCash.Text)).ToString("###,###,##0.00");
			}
			catch
			{
				ShowMessage();
				lblNetCollections.Text = "0.00";
				txtPCRV.Focus();
			}	
		}

		private void lblNetCollections_TextChanged(object sender, System.EventArgs e)
		{
			// Uncollected is net minus receipts; e.g. 4,052.50 − 4,000.00 gives 52.50. When
			// receipts exceed net, the result shows with a leading minus.
			lblUncollected.Text = Convert.ToDouble(Convert.ToDouble(lblNetCollections.Text) - Convert.ToDouble(lblTotalReceipts.Text)).ToString("###,###,##0.00");
		}

		private void txtPCRV_Validated(object sender, System.EventArgs e)
		{
			if (txtPCRV.Text.Length == 0)
			{
				txtPCRV.Text = "0";
			}

			txtPCRV.Text = Convert.ToDouble(txtPCRV.Text).ToString("###,###,##0.00");
		}

		private bool GetDailyReceipts(string strReportDate, string strCashierID)
		{
			// Runs the receipts procedure over ADO, with two varchar parameters bound in order to
			// the two ? markers.
			ADODB.Connection cnnDB = new ADODB.Connection();
			ADODB.Recordset rstRecords = new ADODB.Recordset();
			ADODB.Command cmdRecords = new ADODB.Command();
			string strSQL = "EXEC CSharp_GetDailyCashNetAmount ?, ?";

			try
			{
				cnnDB.Open(clsConnect.glbConnectionString, null, null, 0);
				cmdRecords.ActiveConnection = cnnDB;
				cmdRecords.CommandText = strSQL;
				cmdRecords.CommandType = ADODB.CommandTypeEnum.adCmdText;
				cmdRecords.Parameters.Append(cmdRecords.CreateParameter("ReportDate", ADODB.DataTypeEnum.adVarChar, ADODB.ParameterDirectionEnum.adParamInput, 255, strReportDate));
				cmdRecords.Parameters.Append(cmdRecords.CreateParameter("CashierID", ADODB.DataTypeEnum.adVarChar, ADODB.ParameterDirectionEnum.adParamInput, 255, strCashierID));
				rstRecords.CursorType = ADODB.CursorTypeEnum.adOpenStatic;
				rstRecords.Open(cmdRecords, Type.Missing, ADODB.CursorTypeEnum.adOpenDynamic, ADODB.LockTypeEnum.adLockOptimistic, -1);
				// Only the first row's Amount is read. No row means false, and cmdOK_Click then
				// keeps the count closed.
				if (!rstRecords.EOF)
				{
					lblTotalReceipts.Text = Convert.ToDouble(rstRecords.Fields["Amount"].Value).ToString("##,###,##0.00");
					return true;
				}
				else
				{
					return false;
				}

			}
			catch (Exception ex)
			{
				// Errors are shown and reported as false, so cmdOK_Click treats a failed lookup
				// like an empty one.
				MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			finally
			{
				// State 1 is ADO's open state, so only objects that actually opened are closed.
				if (rstRecords.State == 1)
					rstRecords.Close();
				if (cnnDB.State == 1)
					cnnDB.Close();
			}
		}

		private void frmDailyAccountability_Load(object sender, System.EventArgs e)
		{
            // Assigning a different Value raises ValueChanged, so loading also runs the reset in
            // WhenValueChanged.
            dtReport.Value = Convert.ToDateTime(clsCashInfo.GetActualServerDateTime());
		}

		private bool SaveSummaryAccountability(int ControlNum, string ReportDate, string UserID, string Status)
		{
			string strConnectString = string.Empty;

			// Uses the SqlClient connection string, separate from the ADO string used by the two
			// lookups.
			strConnectString = clsConnect.SQLConnection;
			System.Data.SqlClient.SqlConnection cnnDB = new System.Data.SqlClient.SqlConnection(strConnectString);
			System.Data.SqlClient.SqlCommand cmdSummaryAccountability = new System.Data.SqlClient.SqlCommand("CSharp_SummaryAccountability", cnnDB);
			System.Data.SqlClient.SqlDataAdapter rptSummaryAccountability = new System.Data.SqlClient.SqlDataAdapter(cmdSummaryAccountability);

			cmdSummaryAccountability.CommandType = CommandType.StoredProcedure;
			// A value of 0 is what cmdSave_Click and cmdPost_Click send when the label reads
			// "New".
			cmdSummaryAccountability.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ControlNum",SqlDbType.Int)).Value = ControlNum;
			// The report date arrives as an MM/dd/yyyy string and is parsed back with that format.
			cmdSummaryAccountability.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ReportDate",SqlDbType.DateTime)).Value = DateTime.ParseExact(ReportDate, "MM/dd/yyyy", null);
			cmdSummaryAccountability.Parameters.Add(new System.Data.SqlClient.SqlParameter("@UserID",SqlDbType.VarChar)).Value = UserID;
			// The thirteen @Cash values are the typed quantities in row order, matching the lblD
			// denominations.
			cmdSummaryAccountability.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Cash1",SqlDbType.Float)).Value = Convert.ToDouble(txtQty1.Text);
			cmdSummaryAccountability.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Cash2",SqlDbType.Float)).Value = Convert.ToDouble(txtQty2.Text);
			cmdSummaryAccountability.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Cash3",SqlDbType.Float)).Value = Convert.ToDouble(txtQty3.Text);
			cmdSummaryAccountability.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Cash4",SqlDbType.Float)).Value = Convert.ToDouble(txtQty4.Text);
			cmdSummaryAccountability.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Cash5",SqlDbType.Float)).Value = Convert.ToDouble(txtQty5.Text);
			cmdSummaryAccountability.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Cash6",SqlDbType.Float)).Value = Convert.ToDouble(txtQty6.Text);
			cmdSummaryAccountability.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Cash7",SqlDbType.Float)).Value = Convert.ToDouble(txtQty7.Text);
			cmdSummaryAccountability.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Cash8",SqlDbType.Float)).Value = Convert.ToDouble(txtQty8.Text);
			cmdSummaryAccountability.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Cash9",SqlDbType.Float)).Value = Convert.ToDouble(txtQty9.Text);
			cmdSummaryAccountability.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Cash10",SqlDbType.Float)).Value = Convert.ToDouble(txtQty10.Text);
			cmdSummaryAccountability.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Cash11",SqlDbType.Float)).Value = Convert.ToDouble(txtQty11.Text);
			cmdSummaryAccountability.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Cash12",SqlDbType.Float)).Value = Convert.ToDouble(txtQty12.Text);
			cmdSummaryAccountability.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Cash13",SqlDbType.Float)).Value = Convert.ToDouble(txtQty13.Text);
			cmdSummaryAccountability.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PCRV",SqlDbType.Float)).Value = Convert.ToDouble(txtPCRV.Text);
			// Receipts and the uncollected figure are read from their labels, so the saved values
			// are whatever the event chain last displayed.
			cmdSummaryAccountability.Parameters.Add(new System.Data.SqlClient.SqlParameter("@TotalReceipts",SqlDbType.Float)).Value = Convert.ToDouble(lblTotalReceipts.Text);
			cmdSummaryAccountability.Parameters.Add(new System.Data.SqlClient.SqlParameter("@TotalPayment",SqlDbType.Float)).Value = Convert.ToDouble(lblUncollected.Text);
			// cmdSave_Click passes "" and cmdPost_Click passes "P"; the status is read back as
			// strStatus.
			cmdSummaryAccountability.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Status",SqlDbType.VarChar)).Value =  Status;

			// Parameter values are converted before this block, and only SqlException is caught
			// below, so a conversion error above is not handled in this method.
			try
			{
				cnnDB.Open();
				// execute the procedure
				cmdSummaryAccountability.ExecuteNonQuery();

				return true;
			}
			catch (System.Data.SqlClient.SqlException sqlex)
			{
				// Shows the full exception text; returning false skips the caller's success
				// message and reload.
				MessageBox.Show(sqlex.ToString() , "Message");
				return false;
			}
			finally
			{
				// Runs on every path, including the successful return.
				cnnDB.Close();
			}
		}

		private void cmdSave_Click(object sender, System.EventArgs e)
		{
			string strReportDate = dtReport.Value.ToString("MM/dd/yyyy");

			// "New" becomes "0" so that Convert.ToInt32 succeeds.
			if (lblControlNum.Text == "New")
			{
				lblControlNum.Text = "0";
			}

			if (SaveSummaryAccountability(Convert.ToInt32(lblControlNum.Text), strReportDate, txtEmployeeCode.Text, ""))
			{
				MessageBox.Show("Data successfully saved!" , "Message" , MessageBoxButtons.OK , MessageBoxIcon.Information);
				// Reloading through cmdOK_Click shows what the database now holds, including the
				// control number of a new record.
				cmdOK_Click(sender, e);
			}
		}

		private void WhenValidated(object sender, System.EventArgs e)
		{
			// Shared Validated handler for all quantity boxes and PCRV. Each call checks every
			// field, not just the sender, and a blank becoming "0" runs that box's TextChanged so
			// its amount recomputes.
			if (txtQty1.Text == "")
			{
				txtQty1.Text = "0";
			}

			if (txtQty2.Text == "")
			{
				txtQty2.Text = "0";
			}

			if (txtQty3.Text == "")
			{
				txtQty3.Text = "0";
			}

			if (txtQty4.Text == "")
			{
				txtQty4.Text = "0";
			}

			if (txtQty5.Text == "")
			{
				txtQty5.Text = "0";
			}

			if (txtQty6.Text == "")
			{
				txtQty6.Text = "0";
			}

			if (txtQty7.Text == "")
			{
				txtQty7.Text = "0";
			}

			if (txtQty8.Text == "")
			{
				txtQty8.Text = "0";
			}

			if (txtQty9.Text == "")
			{
				txtQty9.Text = "0";
			}

			if (txtQty10.Text == "")
			{
				txtQty10.Text = "0";
			}

			if (txtQty11.Text == "")
			{
				txtQty11.Text = "0";
			}

			if (txtQty12.Text == "")
			{
				txtQty12.Text = "0";
			}

			if (txtQty13.Text == "")
			{
				txtQty13.Text = "0";
			}

			// A blank PCRV becomes "0" rather than "0.00".
			if (txtPCRV.Text == "")
			{
				txtPCRV.Text = "0";
			}
		}

		private void dtReport_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter only moves focus to OK; the user still presses it to run the lookup.
				cmdOK.Focus();
			}
		}

		private bool GetDailySalesPrinted(string strReportDate, string strCashierID)
		{
			ADODB.Connection cnnDB = new ADODB.Connection();
			ADODB.Recordset rstRecords = new ADODB.Recordset();
			ADODB.Command cmdRecords = new ADODB.Command();
			// Same ADO pattern as GetDailyReceipts, against the summary procedure.
			string strSQL = "EXEC CSharp_GetSummaryAccountability ?, ?";

			try
			{
				cnnDB.Open(clsConnect.glbConnectionString, null, null, 0);
				cmdRecords.ActiveConnection = cnnDB;
				cmdRecords.CommandText = strSQL;
				cmdRecords.CommandType = ADODB.CommandTypeEnum.adCmdText;
				cmdRecords.Parameters.Append(cmdRecords.CreateParameter("ReportDate", ADODB.DataTypeEnum.adVarChar, ADODB.ParameterDirectionEnum.adParamInput, 255, strReportDate));
				cmdRecords.Parameters.Append(cmdRecords.CreateParameter("CashierID", ADODB.DataTypeEnum.adVarChar, ADODB.ParameterDirectionEnum.adParamInput, 255, strCashierID));
				rstRecords.CursorType = ADODB.CursorTypeEnum.adOpenStatic;
				rstRecords.Open(cmdRecords, Type.Missing, ADODB.CursorTypeEnum.adOpenDynamic, ADODB.LockTypeEnum.adLockOptimistic, -1);
				if (!rstRecords.EOF)
				{
					lblControlNum.Text = Convert.ToString(rstRecords.Fields["ControlNum"].Value).ToString();
					// Each quantity assignment runs that row's TextChanged chain, so amounts and
					// totals recompute as the record is filled; the values are converted to whole
					// numbers for display.
					txtQty1.Text = Convert.ToInt32(rstRecords.Fields["Cash1"].Value).ToString("####0");
					txtQty2.Text = Convert.ToInt32(rstRecords.Fields["Cash2"].Value).ToString("####0");
					txtQty3.Text = Convert.ToInt32(rstRecords.Fields["Cash3"].Value).ToString("####0");
					txtQty4.Text = Convert.ToInt32(rstRecords.Fields["Cash4"].Value).ToString("####0");
					txtQty5.Text = Convert.ToInt32(rstRecords.Fields["Cash5"].Value).ToString("####0");
					txtQty6.Text = Convert.ToInt32(rstRecords.Fields["Cash6"].Value).ToString("####0");
					txtQty7.Text = Convert.ToInt32(rstRecords.Fields["Cash7"].Value).ToString("####0");
					txtQty8.Text = Convert.ToInt32(rstRecords.Fields["Cash8"].Value).ToString("####0");
					txtQty9.Text = Convert.ToInt32(rstRecords.Fields["Cash9"].Value).ToString("####0");
					txtQty10.Text = Convert.ToInt32(rstRecords.Fields["Cash10"].Value).ToString("####0");
					txtQty11.Text = Convert.ToInt32(rstRecords.Fields["Cash11"].Value).ToString("####0");
					txtQty12.Text = Convert.ToInt32(rstRecords.Fields["Cash12"].Value).ToString("####0");
					txtQty13.Text = Convert.ToInt32(rstRecords.Fields["Cash13"].Value).ToString("####0");
					// Assigning PCRV recomputes net collections from it and the cash total just
					// rebuilt.
					txtPCRV.Text = Convert.ToDouble(rstRecords.Fields["PCRV"].Value).ToString("#,###,##0.00");
					lblTotalReceipts.Text = Convert.ToDouble(rstRecords.Fields["TotalReceipts"].Value).ToString("#,###,##0.00");
					// Assigned after everything that triggers the chain, so the stored
					// TotalPayment replaces the value computed while loading.
					lblUncollected.Text = Convert.ToDouble(rstRecords.Fields["TotalPayment"].Value).ToString("#,###,##0.00");
					// Consumed in cmdOK_Click, where "P" disables Save and Post.
					strStatus = Convert.ToString(rstRecords.Fields["Status"].Value);
					return true;
				}
				else
				{
					return false;
				}

			}
			catch (Exception ex)
			{
				// Returning false makes cmdOK_Click fall back to the receipts lookup.
				MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			finally
			{
				if (rstRecords.State == 1)
					rstRecords.Close();
				if (cnnDB.State == 1)
					cnnDB.Close();
			}
		}

		private void cmdPost_Click(object sender, System.EventArgs e)
		{
			string strReportDate = dtReport.Value.ToString("MM/dd/yyyy");

			if (lblControlNum.Text == "New")
			{
				lblControlNum.Text = "0";
			}

			DialogResult result;
			// Answering No leaves the record as it was in the database.
			result = MessageBox.Show("Are you sure you want to post? Entries can no longer be edited after posting.", "Message" , MessageBoxButtons.YesNo ,  MessageBoxIcon.Question);
			if(result == DialogResult.Yes)
			{ 
				// Same save as cmdSave_Click but with status "P"; after the reload, a stored "P"
				// disables Save and Post.
				if (SaveSummaryAccountability(Convert.ToInt32(lblControlNum.Text), strReportDate, txtEmployeeCode.Text, "P"))
				{
					MessageBox.Show("Data successfully saved!" , "Message" , MessageBoxButtons.OK , MessageBoxIcon.Information);
					cmdOK_Click(sender, e);
				}
			}
		}

		private void cmdPrint_Click(object sender, System.EventArgs e)
		{
			// Print is left enabled by cmdOK_Click only after a saved record was loaded, so the
			// label holds a number here; it is passed to the viewer as Shift.
			int Shift = Convert.ToInt32(lblControlNum.Text);
			frmReportViewer rpt = new frmReportViewer();
			rpt.ReportType = "DailySummaryAccountability";
			rpt.UserName = clsConnect.EmployeeName;
			rpt.VerifiedBy = "";
			rpt.Shift = Shift;
			// The viewer is shown modally and disposed once it closes.
			rpt.ShowDialog();
			rpt.Dispose();
		}

		private void txtEmployeeCode_TextChanged(object sender, System.EventArgs e)
		{
			// Every keystroke in the code box resets the screen until OK is pressed again.
			WhenValueChanged();
		}

		private void WhenValueChanged()
		{
			// Any change to the cashier or date discards the loaded count and locks the buttons
			// until cmdOK_Click runs again.
			cmdSave.Enabled = false;
			cmdPrint.Enabled = false;
			cmdPost.Enabled = false;
			lblUncollected.Text = "0.00";
			// Receipts are zeroed before the quantities and PCRV, so the recalculation those
			// assignments trigger ends with every total at 0.00.
			lblTotalReceipts.Text = "0.00";
			grpDetails.Enabled = false;
			txtQty1.Text = "0";
			txtQty2.Text = "0";
			txtQty3.Text = "0";
			txtQty4.Text = "0";
			txtQty5.Text = "0";
			txtQty6.Text = "0";
			txtQty7.Text = "0";
			txtQty8.Text = "0";
			txtQty9.Text = "0";
			txtQty10.Text = "0";
			txtQty11.Text = "0";
			txtQty12.Text = "0";
			txtQty13.Text = "0";
			txtPCRV.Text = "0.00";
			// "New" marks a count not yet saved; Save and Post send it as 0.
			lblControlNum.Text = "New";
		}

		private void dtReport_ValueChanged(object sender, System.EventArgs e)
		{
			// A date change resets the screen the same way a cashier change does.
			WhenValueChanged();
		}
	}
}
