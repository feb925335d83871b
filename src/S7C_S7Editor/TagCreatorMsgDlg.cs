/*
 * A message dialog whose ShowOk switches between a lone OK button and a Yes/No pair, moving Enter
 * and Escape to the visible buttons. The result is the DialogResult of the button pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace S7C_S7Editor
{
	/// <summary>
	/// The Tag Creator's message box: OK alone, or Yes and No.
	/// </summary>
	[ComVisible(false)]
	public class TagCreatorMsgDlg : Form
	{
		private Label lblMessage;
		private Button btnOk;
		private Button btnYes;
		private Button btnNo;
		private bool m_ShowOk = true;

		public TagCreatorMsgDlg()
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

		public bool ShowOk
		{
			get
			{
				return m_ShowOk;
			}
			set
			{
				m_ShowOk = value;
				btnOk.Visible = m_ShowOk;
				btnYes.Visible = !m_ShowOk;
				btnNo.Visible = !m_ShowOk;
				// In OK mode both Enter and Escape close the dialog with OK.
				AcceptButton = m_ShowOk ? btnOk : btnYes;
				CancelButton = m_ShowOk ? btnOk : btnNo;
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblMessage = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnYes = new System.Windows.Forms.Button();
			this.btnNo = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(12, 12);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(320, 48);
			this.lblMessage.TabIndex = 0;
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(132, 68);
			this.btnOk.Name = "btnOk";
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "OK";
			// 
			// btnYes
			// 
			this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.btnYes.Location = new System.Drawing.Point(92, 68);
			this.btnYes.Name = "btnYes";
			this.btnYes.TabIndex = 2;
			this.btnYes.Text = "Yes";
			this.btnYes.Visible = false;
			// 
			// btnNo
			// 
			this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
			this.btnNo.Location = new System.Drawing.Point(176, 68);
			this.btnNo.Name = "btnNo";
			this.btnNo.TabIndex = 3;
			this.btnNo.Text = "No";
			this.btnNo.Visible = false;
			// 
			// TagCreatorMsgDlg
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnOk;
			this.ClientSize = new System.Drawing.Size(344, 104);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnYes);
			this.Controls.Add(this.btnNo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TagCreatorMsgDlg";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Tag Creator";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
