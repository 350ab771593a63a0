/*
 * A search dialog that looks up codes and their descriptions for one record type, chosen by the
 * caller through SQLType, and returns the chosen pair through properties. The caller sets SQLType
 * and Code before showing the form. On Load the form sets the title and column heading for the
 * search type, puts Code into the search box, runs the query and binds the rows to the grid.
 * Selecting a row (link, F3, double-click or Enter in the grid) copies that row into Code and
 * CodeDesc, and for user searches also into Password and KeyCode, then closes. Cancelling (link or
 * F4) blanks Code and CodeDesc and closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using ADODB;

namespace  prjPharmacyCash
{
	public class frmSearchCode : System.Windows.Forms.Form
	{
		private System.Windows.Forms.LinkLabel linkCancel;
		private System.Windows.Forms.LinkLabel linkSelect;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.DataGrid dgSearch;
		/// <summary>
		/// Decides the title, the column heading and the query, and whether selecting also reads
		/// the Pass and KeyCode columns.
		/// </summary>
		private clsCodeSearch.SearchType _SQLType;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuSelect;
		private System.Windows.Forms.MenuItem menuCancel;
		private System.Windows.Forms.PictureBox pictHeading;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TextBox txtSearch;
		private System.Windows.Forms.LinkLabel linkSearch;
		private System.Windows.Forms.PictureBox pictureBox4;
		private String _CodeDesc = String.Empty;
		/// <summary>
		/// Code is used both ways: its value at load becomes the first search text, and after a
		/// select it holds the chosen row's code.
		/// </summary>
		private String _Code = String.Empty;	
		/// <summary>
		/// Heading for the description column; Load sets it before FormatGridSearch reads it, so
		/// that order must be kept.
		/// </summary>
		private String strHeading = String.Empty;		
		/// <summary>
		/// These two are static, so every instance shares them, and a value from an earlier user
		/// search can still be read after a later form closes.
		/// </summary>
		private static String _Password = String.Empty;		
		private static String _KeyCode = String.Empty;		
		private System.ComponentModel.Container components = null;

		public frmSearchCode()
		{
			InitializeComponent();
			

		}
		#region " Web Form Designer generated code "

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
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmSearchCode));
			this.linkCancel = new System.Windows.Forms.LinkLabel();
			this.linkSelect = new System.Windows.Forms.LinkLabel();
			this.lblTitle = new System.Windows.Forms.Label();
			this.dgSearch = new System.Windows.Forms.DataGrid();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuSelect = new System.Windows.Forms.MenuItem();
			this.menuCancel = new System.Windows.Forms.MenuItem();
			this.pictHeading = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.txtSearch = new System.Windows.Forms.TextBox();
			this.linkSearch = new System.Windows.Forms.LinkLabel();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.dgSearch)).BeginInit();
			this.SuspendLayout();
			// 
			// linkCancel
			// 
			this.linkCancel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.linkCancel.BackColor = System.Drawing.Color.White;
			this.linkCancel.Location = new System.Drawing.Point(441, 352);
			this.linkCancel.Name = "linkCancel";
			this.linkCancel.Size = new System.Drawing.Size(40, 16);
			this.linkCancel.TabIndex = 5;
			this.linkCancel.TabStop = true;
			this.linkCancel.Text = "&Cancel";
			this.linkCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCancel_LinkClicked);
			// 
			// linkSelect
			// 
			this.linkSelect.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.linkSelect.BackColor = System.Drawing.Color.White;
			this.linkSelect.Location = new System.Drawing.Point(377, 352);
			this.linkSelect.Name = "linkSelect";
			this.linkSelect.Size = new System.Drawing.Size(40, 16);
			this.linkSelect.TabIndex = 4;
			this.linkSelect.TabStop = true;
			this.linkSelect.Text = "&Select";
			this.linkSelect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSelect_LinkClicked);
			// 
			// lblTitle
			// 
			this.lblTitle.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.lblTitle.BackColor = System.Drawing.Color.SteelBlue;
			this.lblTitle.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.LightYellow;
			this.lblTitle.Location = new System.Drawing.Point(15, 11);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(309, 24);
			this.lblTitle.TabIndex = 6;
			this.lblTitle.Text = "Title";
			// 
			// dgSearch
			// 
			this.dgSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgSearch.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.dgSearch.DataMember = "";
			this.dgSearch.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgSearch.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.dgSearch.Location = new System.Drawing.Point(35, 78);
			this.dgSearch.Name = "dgSearch";
			this.dgSearch.Size = new System.Drawing.Size(462, 261);
			this.dgSearch.TabIndex = 3;
			this.dgSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WhenKeyDown);
			this.dgSearch.DoubleClick += new System.EventHandler(this.dgSearch_DoubleClick);
			this.dgSearch.CurrentCellChanged += new System.EventHandler(this.dgSearch_CurrentCellChanged);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(180)), ((System.Byte)(202)), ((System.Byte)(228)));
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(482, 344);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(24, 24);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 9;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pictureBox3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(180)), ((System.Byte)(202)), ((System.Byte)(228)));
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(414, 344);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(24, 24);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox3.TabIndex = 10;
			this.pictureBox3.TabStop = false;
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuSelect,
																					  this.menuCancel});
			// 
			// menuSelect
			// 
			this.menuSelect.Index = 0;
			this.menuSelect.Shortcut = System.Windows.Forms.Shortcut.F3;
			this.menuSelect.Text = "Select";
			this.menuSelect.Visible = false;
			this.menuSelect.Click += new System.EventHandler(this.menuSelect_Click);
			// 
			// menuCancel
			// 
			this.menuCancel.Index = 1;
			this.menuCancel.Shortcut = System.Windows.Forms.Shortcut.F4;
			this.menuCancel.Text = "Cancel";
			this.menuCancel.Visible = false;
			this.menuCancel.Click += new System.EventHandler(this.menuCancel_Click);
			// 
			// pictHeading
			// 
			this.pictHeading.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(137)), ((System.Byte)(181)), ((System.Byte)(233)));
			this.pictHeading.Location = new System.Drawing.Point(30, -3);
			this.pictHeading.Name = "pictHeading";
			this.pictHeading.Size = new System.Drawing.Size(483, 48);
			this.pictHeading.TabIndex = 101;
			this.pictHeading.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(57, 48);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(27, 27);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 104;
			this.pictureBox1.TabStop = false;
			// 
			// txtSearch
			// 
			this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtSearch.Location = new System.Drawing.Point(147, 51);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new System.Drawing.Size(351, 22);
			this.txtSearch.TabIndex = 2;
			this.txtSearch.Text = "";
			this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WhenKeyDown);
			// 
			// linkSearch
			// 
			this.linkSearch.BackColor = System.Drawing.Color.White;
			this.linkSearch.Location = new System.Drawing.Point(93, 54);
			this.linkSearch.Name = "linkSearch";
			this.linkSearch.Size = new System.Drawing.Size(51, 16);
			this.linkSearch.TabIndex = 1;
			this.linkSearch.TabStop = true;
			this.linkSearch.Text = "&Search";
			this.linkSearch.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSearch_LinkClicked);
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(219)), ((System.Byte)(240)));
			this.pictureBox4.Location = new System.Drawing.Point(0, -9);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(51, 405);
			this.pictureBox4.TabIndex = 105;
			this.pictureBox4.TabStop = false;
			// 
			// frmSearchCode
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(513, 369);
			this.ControlBox = false;
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.txtSearch);
			this.Controls.Add(this.linkSearch);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.dgSearch);
			this.Controls.Add(this.linkSelect);
			this.Controls.Add(this.linkCancel);
			this.Controls.Add(this.pictHeading);
			this.Controls.Add(this.pictureBox4);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Menu = this.mainMenu1;
			this.Name = "frmSearchCode";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Search Code";
			this.Load += new System.EventHandler(this.frmSearchCode_Load);
			this.Activated += new System.EventHandler(this.frmSearchCode_Activated);
			((System.ComponentModel.ISupportInitialize)(this.dgSearch)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Search types the switch does not list keep the designer's "Title" label and an empty
		/// column heading.
		/// </summary>
		private void frmSearchCode_Load(object sender, System.EventArgs e)
		{
			switch (SQLType)
			{
				case clsCodeSearch.SearchType.CoBusinessClass :
					lblTitle.Text = "";
					strHeading = "";
					break;
				case clsCodeSearch.SearchType.CoAddress :
					lblTitle.Text = "Search Address";
					strHeading = "Address";
					break;
				case clsCodeSearch.SearchType.CoPatient :
					lblTitle.Text = "Patient Search";
					strHeading = "Name of Patient";
					break;
				case clsCodeSearch.SearchType.CoDoctor :
					lblTitle.Text = "Search Doctor";
					strHeading = "Doctor";
					break;
				case clsCodeSearch.SearchType.CoUser :
					lblTitle.Text = "Search POS User";
					strHeading = "Employee";
					break;
			}
			// Seeding the box before loading means the first result list is already filtered by
			// the caller's code.
			txtSearch.Text = Code;
			LoadDataGridSearch();
			FormatGridSearch();

		}
		#region "Methods and Data Sources"
		/// <summary>
		/// Builds the query from SQLType and the current box text, passing 2 as given. The grid's
		/// rows come from a new DataSet filled through SqlDataAdapter. Each call rebinds the grid,
		/// so earlier results are replaced.
		/// </summary>
		private void LoadDataGridSearch()
		{

			ADODB.Connection cnnADODB = new  ADODB.Connection();
			ADODB.Command cmdADODB = new  ADODB.Command();
			ADODB.Recordset rstADODB = new  ADODB.Recordset();
		
			String strQuery;

			strQuery = clsCodeSearch.GetSqlQuery(SQLType, txtSearch.Text, 2);		

			cnnADODB.Open( clsConnect.glbConnectionString,null, null , 0);
		
			rstADODB.ActiveConnection = cnnADODB;
			rstADODB.CursorType = ADODB.CursorTypeEnum.adOpenStatic;
			
			rstADODB.Open(strQuery,cnnADODB, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockPessimistic,0);
          

			DataSet myds = new DataSet("Recordset");
			System.Data.SqlClient.SqlDataAdapter SqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter(strQuery, clsConnect.SQLConnection);
	
			SqlDataAdapter1.Fill(myds, "SearchCode");

			// The member name matches the table name Fill used and the table style's MappingName,
			// so the column styles apply.
			dgSearch.SetDataBinding(myds, "SearchCode");

			SqlDataAdapter1.Dispose();
			rstADODB.Close();
			cnnADODB.Close();  
		}

		/// <summary>
		/// A grid rejects a second table style with the same MappingName, so this is run once per
		/// form, from Load.
		/// </summary>
		public void FormatGridSearch()
		{
			DataGridTableStyle dbgrdTabStyle = new DataGridTableStyle();


			dgSearch.BackColor = Color.White;
			dgSearch.BackgroundColor = Color.White;
			dgSearch.BorderStyle = BorderStyle.FixedSingle;
			dgSearch.CaptionBackColor = Color.SteelBlue;
			dgSearch.CaptionFont = new Font("Tahoma",10,FontStyle.Bold);
			dgSearch.CaptionForeColor = Color.Bisque;			
			dgSearch.CaptionText = "Search Result";			
			dgSearch.Font = new Font("Tahoma",8);
			dgSearch.ParentRowsBackColor = Color.White;
			dgSearch.ParentRowsForeColor = Color.MidnightBlue;
			dgSearch.GridLineColor = Color.SteelBlue;


			dbgrdTabStyle.MappingName = "SearchCode";
			dbgrdTabStyle.ReadOnly = true;
			dbgrdTabStyle.PreferredColumnWidth = 125;  
			dbgrdTabStyle.PreferredRowHeight = 15; 

			// With this style, grid column 0 is Code and column 1 is CodeDesc, which is what the
			// select handler reads by index.
			DataGridTextBoxColumn dgTxtCol1 = new DataGridTextBoxColumn();
			dgTxtCol1.TextBox.Enabled  = false;
			dgTxtCol1.TextBox.BackColor = System.Drawing.Color.MidnightBlue;
			dgTxtCol1.TextBox.ForeColor = System.Drawing.Color.White;
			dgTxtCol1.HeaderText = "Code";
			dgTxtCol1.MappingName = "Code";
			dgTxtCol1.Width = 80; 


			DataGridTextBoxColumn dgTxtCol2 = new DataGridTextBoxColumn();
			dgTxtCol2.TextBox.Enabled  = false;
			dgTxtCol2.TextBox.BackColor = System.Drawing.Color.MidnightBlue;
			dgTxtCol2.TextBox.ForeColor = System.Drawing.Color.White;
			dgTxtCol2.HeaderText = strHeading;
			dgTxtCol2.MappingName = "CodeDesc";
			dgTxtCol2.Width = 300; 

						
			dbgrdTabStyle.GridColumnStyles.AddRange(
				new DataGridColumnStyle[] { dgTxtCol1, dgTxtCol2});
			
			dgSearch.TableStyles.Add(dbgrdTabStyle);
		}
		#endregion

		/// <summary>
		/// Only Code and CodeDesc are cleared; Password and KeyCode keep whatever they held.
		/// </summary>
		private void linkCancel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Code     = "";
			CodeDesc = "";
			Close();
		}

		private void linkSelect_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			int intRowNumber = 0;

			// With no rows there is no current row, so the form stays open and nothing is
			// returned.
			if (BindingContext[dgSearch.DataSource, dgSearch.DataMember].Count == 0)
				return;
			intRowNumber   = dgSearch.CurrentCell.RowNumber;
			Code     = dgSearch[intRowNumber,0].ToString();
			CodeDesc = dgSearch[intRowNumber,1].ToString();				

			// Pass and KeyCode have no column in the style, so they are read from the bound row
			// view at the same index; for example, with row 3 current, cmSearch.List[3] supplies
			// both.
			if (SQLType == clsCodeSearch.SearchType.CoUser)
			{
				CurrencyManager cmSearch = (CurrencyManager)BindingContext[dgSearch.DataSource, dgSearch.DataMember];
				DataRowView drvSearch = (DataRowView)cmSearch.List[intRowNumber];
				Password = drvSearch["Pass"].ToString();
				KeyCode = drvSearch["KeyCode"].ToString();
			}
			Close();
		}

		/// <summary>
		/// Replaces each printable key with its upper-case letter at the caret. Marking the key
		/// handled stops the original character from also being inserted. Control keys such as
		/// Backspace pass through unchanged.
		/// </summary>
		private void txtSearch_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try 
			{
				char c = char.ToUpper(e.KeyChar);

				if(! char.IsControl(e.KeyChar) )
				{
					txtSearch.SelectedText = c.ToString();					
					e.Handled = true;					
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(this,ex.Message + ex.StackTrace, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Enter reruns the search with the current box text.
		/// </summary>
		private void txtSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				LoadDataGridSearch();
			}
		}

		private void linkSearch_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			LoadDataGridSearch();
			txtSearch.Focus();
		}

		/// <summary>
		/// Works with null arguments because the select handler never reads them.
		/// </summary>
		private void dgSearch_DoubleClick(object sender, System.EventArgs e)
		{
			linkSelect_LinkClicked(sender, null);
		}

	
		/// <summary>
		/// Shared by the box and the grid. Down moves focus from the box into the grid. Enter
		/// searches when the box has focus, or selects when the grid has focus.
		/// </summary>
		private void WhenKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F4)
			{
				linkCancel_LinkClicked(sender, null);
			}
			if (e.KeyCode == Keys.F3)
			{
				linkSelect_LinkClicked(sender, null);
			}
			if (e.KeyCode == Keys.Down)
			{
				if (txtSearch.Focused == true)
				{
					dgSearch.Focus();
				}
			}
			if (e.KeyCode == Keys.Return)
			{
				if (txtSearch.Focused == true)
				{
					LoadDataGridSearch();
					txtSearch.Focus();
				}
				else if (dgSearch.Focused == true)
				{
					linkSelect_LinkClicked(sender, null);					
				}
			}

		}

		/// <summary>
		/// Returns focus to the search box each time the form becomes active.
		/// </summary>
		private void frmSearchCode_Activated(object sender, System.EventArgs e)
		{
			this.txtSearch.Focus();			
		}


		#region "Control Mouse Click and Key Pressed"
		/// <summary>
		/// The hidden menu items carry the F3 and F4 shortcuts and run the same select and cancel
		/// logic as the links.
		/// </summary>
		private void menuSelect_Click(object sender, System.EventArgs e)
		{
			linkSelect_LinkClicked(this, null);
		}

		private void menuCancel_Click(object sender, System.EventArgs e)
		{
			linkCancel_LinkClicked(this, null);
		}
		#endregion

		/// <summary>
		/// Highlights the whole row as the current cell moves, so the visible row is the one select
		/// will read.
		/// </summary>
		private void dgSearch_CurrentCellChanged(object sender, System.EventArgs e)
		{
			dgSearch.Select(dgSearch.CurrentCell.RowNumber);
		}

		#region "Object Properties"
		public String Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				this._Code = value;
			}
		}
		
		public String CodeDesc
		{
			get
			{
				return _CodeDesc;
			}
			set
			{
				this._CodeDesc = value;
			}
		}

		/// <summary>
		/// Backed by a static field, so the value is shared across instances.
		/// </summary>
		public String KeyCode
		{
			get
			{
				return _KeyCode;
			}
			set
			{
				_KeyCode = value;
			}
		}

		public String Password
		{
			get
			{
				return _Password;
			}
			set
			{
				_Password = value;
			}
		}

		public clsCodeSearch.SearchType SQLType
		{
			get
			{
				return  _SQLType;
			}
			set
			{
				this._SQLType = value;
			}
		}
		 #endregion

	}
}
