/*
 * A modal prompt that sets OkUser to true only when the form closes with the box holding the fixed
 * password literal. An empty box also lets the form close, but OkUser stays false. Validation and
 * the Closing handler decide this together. Pressing Enter moves focus to OK, which runs
 * Validating on the box. A wrong entry cancels the focus change, and the Closing handler also
 * refuses to close with non-empty wrong text. Cancel skips validation and clears the box, so
 * Closing always allows that exit.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace prjPharmacyCash
{
	/// <summary>
	/// Summary description for frmAdminPassword.
	/// </summary>
	public class frmAdminPassword : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pictHeading;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox txtPassword;
		/// <summary>
		/// Starts false, and only the Closing handler ever sets it to true.
		/// </summary>
		private bool _OkUser =false; 
		private System.ComponentModel.Container components = null;

		public frmAdminPassword()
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
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            pictHeading = new System.Windows.Forms.PictureBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            cmdCancel = new System.Windows.Forms.Button();
            cmdOK = new System.Windows.Forms.Button();
            lblName = new System.Windows.Forms.Label();
            txtPassword = new System.Windows.Forms.TextBox();
            SuspendLayout();
            // 
            // pictHeading
            // 
            pictHeading.BackColor = System.Drawing.Color.FromArgb(137, 181, 233);
            pictHeading.Location = new System.Drawing.Point(0, 0);
            pictHeading.Name = "pictHeading";
            pictHeading.Size = new System.Drawing.Size(280, 16);
            pictHeading.TabIndex = 109;
            pictHeading.TabStop = false;
            // 
            // pictureBox1
            // 
            pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox1.Location = new System.Drawing.Point(8, 24);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(240, 48);
            pictureBox1.TabIndex = 110;
            pictureBox1.TabStop = false;
            // 
            // cmdCancel
            // 
            cmdCancel.BackColor = System.Drawing.SystemColors.Control;
            cmdCancel.CausesValidation = false;
            cmdCancel.Location = new System.Drawing.Point(192, 80);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new System.Drawing.Size(56, 24);
            cmdCancel.TabIndex = 111;
            cmdCancel.Text = "&Cancel";
            cmdCancel.Click += new System.EventHandler(cmdCancel_Click);
            // 
            // cmdOK
            // 
            cmdOK.BackColor = System.Drawing.SystemColors.Control;
            cmdOK.Location = new System.Drawing.Point(128, 80);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new System.Drawing.Size(56, 24);
            cmdOK.TabIndex = 112;
            cmdOK.Text = "&OK";
            cmdOK.Click += new System.EventHandler(cmdOK_Click);
            // 
            // lblName
            // 
            lblName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblName.ForeColor = System.Drawing.SystemColors.Highlight;
            lblName.Location = new System.Drawing.Point(32, 48);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(64, 18);
            lblName.TabIndex = 113;
            lblName.Text = "Password";
            // 
            // txtPassword
            // 
            txtPassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            txtPassword.ForeColor = System.Drawing.Color.Navy;
            txtPassword.Location = new System.Drawing.Point(104, 40);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new System.Drawing.Size(120, 21);
            txtPassword.TabIndex = 121;
            txtPassword.Text = "";
            txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(txtPassword_KeyDown_1);
            txtPassword.Validating += new System.ComponentModel.CancelEventHandler(txtPassword_Validating);
            // 
            // frmAdminPassword
            // 
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(256, 111);
            Controls.Add(txtPassword);
            Controls.Add(lblName);
            Controls.Add(cmdOK);
            Controls.Add(cmdCancel);
            Controls.Add(pictureBox1);
            Controls.Add(pictHeading);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAdminPassword";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Security Password";
            Closing += new System.ComponentModel.CancelEventHandler(frmAdminPassword_Closing);
            Load += new System.EventHandler(frmAdminPassword_Load);
            Activated += new System.EventHandler(frmAdminPassword_Activated);
            ResumeLayout(false);

		}

		private void frmAdminPassword_Load(object sender, System.EventArgs e)
		{
			txtPassword.Focus();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// Clearing the text first is needed because Closing cancels the close for any
			// non-empty wrong text.
			txtPassword.Text="";
			this.Close();
		}

		private void txtPassword_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(txtPassword.Text=="ADMIN_PASSWORD_PLACEHOLDER" || txtPassword.Text=="")
			{
				// Closing validates the children again: the close waits until this validation ends,
				// and is asked for once, while the form is still shown.
				if(this.Visible)
					this.BeginInvoke(new MethodInvoker(this.Close));
			}
			else
			{
				MessageBox.Show("Invalid Password!","Message",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				txtPassword.SelectAll();
				// Keeps focus in the box, so the wrong text stays selected for retyping.
				e.Cancel = true;
			}
		}

		private void frmAdminPassword_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(txtPassword.Text=="ADMIN_PASSWORD_PLACEHOLDER")
			{
				OkUser = true;
			}
			else
			{
				// An empty box is allowed to close, which ends the dialog without granting access.
				if(txtPassword.Text!="")
				{
					e.Cancel = true;
					txtPassword.Focus();
					txtPassword.SelectAll();
				}
			}
		}

		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void frmAdminPassword_Activated(object sender, System.EventArgs e)
		{
			txtPassword.Focus();
		}

		private void txtPassword_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Enter)
			{
				// Moving focus to OK is what triggers Validating. A wrong password then shows the
				// message and the focus change is cancelled.
				cmdOK.Focus();
			}
		}

		public bool OkUser
		{
			get { return _OkUser; }
			set { _OkUser = value;}
		}

	}
}
