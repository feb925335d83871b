/*
 * Yes and Yes to All both close the dialog with DialogResult.Yes, and No and No to All both close
 * it with No. The two to-All buttons also set a flag, so the caller tells them apart through
 * YesToAll and NoToAll. Nothing in the class clears these flags once they are set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace S7C_S7Editor
{
	/// <summary>
	/// Asks whether an item that is there already with another reference is overwritten:
	/// Yes, Yes to All, No, No to All.
	/// </summary>
	[ComVisible(false)]
	public class DuplicateItemDlg : Form
	{
		private Label lblMessage;
		private Button btnYes;
		private Button btnYesToAll;
		private Button btnNo;
		private Button btnNoToAll;
		private bool m_YesToAll = false;
		private bool m_NoToAll = false;

		public DuplicateItemDlg()
		{
			InitializeComponent();
		}

		public string DlgMessage
		{
			get
			{
				return lblMessage.Text;
			}
			set
			{
				lblMessage.Text = value;
			}
		}

		public bool YesToAll
		{
			get
			{
				return m_YesToAll;
			}
		}

		public bool NoToAll
		{
			get
			{
				return m_NoToAll;
			}
		}

		private void btnYesToAll_Click(object sender, System.EventArgs e)
		{
			m_YesToAll = true;
		}

		private void btnNoToAll_Click(object sender, System.EventArgs e)
		{
			m_NoToAll = true;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblMessage = new System.Windows.Forms.Label();
			this.btnYes = new System.Windows.Forms.Button();
			this.btnYesToAll = new System.Windows.Forms.Button();
			this.btnNo = new System.Windows.Forms.Button();
			this.btnNoToAll = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(12, 12);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(352, 48);
			this.lblMessage.TabIndex = 0;
			// 
			// btnYes
			// 
			this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.btnYes.Location = new System.Drawing.Point(12, 68);
			this.btnYes.Name = "btnYes";
			this.btnYes.Size = new System.Drawing.Size(84, 23);
			this.btnYes.TabIndex = 1;
			this.btnYes.Text = "Yes";
			// 
			// btnYesToAll
			// 
			this.btnYesToAll.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.btnYesToAll.Location = new System.Drawing.Point(100, 68);
			this.btnYesToAll.Name = "btnYesToAll";
			this.btnYesToAll.Size = new System.Drawing.Size(84, 23);
			this.btnYesToAll.TabIndex = 2;
			this.btnYesToAll.Text = "Yes to All";
			this.btnYesToAll.Click += new System.EventHandler(this.btnYesToAll_Click);
			// 
			// btnNo
			// 
			this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
			this.btnNo.Location = new System.Drawing.Point(188, 68);
			this.btnNo.Name = "btnNo";
			this.btnNo.Size = new System.Drawing.Size(84, 23);
			this.btnNo.TabIndex = 3;
			this.btnNo.Text = "No";
			// 
			// btnNoToAll
			// 
			this.btnNoToAll.DialogResult = System.Windows.Forms.DialogResult.No;
			this.btnNoToAll.Location = new System.Drawing.Point(276, 68);
			this.btnNoToAll.Name = "btnNoToAll";
			this.btnNoToAll.Size = new System.Drawing.Size(84, 23);
			this.btnNoToAll.TabIndex = 4;
			this.btnNoToAll.Text = "No to All";
			this.btnNoToAll.Click += new System.EventHandler(this.btnNoToAll_Click);
			// 
			// DuplicateItemDlg
			// 
			this.AcceptButton = this.btnYes;
			this.CancelButton = this.btnNo;
			this.ClientSize = new System.Drawing.Size(376, 104);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnYes);
			this.Controls.Add(this.btnYesToAll);
			this.Controls.Add(this.btnNo);
			this.Controls.Add(this.btnNoToAll);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DuplicateItemDlg";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Duplicate Item";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
