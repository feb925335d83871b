/*
 * A dialog that builds a run of consecutive item references from area, data block number, size,
 * start address and count. btnOk_Click validates the input, then fills m_Items with one (name,
 * reference) row per item and m_ItemsName with the names. It sets DialogResult to OK only after
 * that, so the arrays are complete when the dialog returns OK. The area letters depend on the
 * language passed in. The DB number box is enabled only for the DB area, and the bit box only for
 * bit size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace S7C_S7Editor
{
	/// <summary>
	/// Generates a run of items: memory area, DB number, size, start address and count.
	/// On OK m_Items holds the items (name, reference) and m_ItemsName their names.
	/// </summary>
	[ComVisible(false)]
	public class Autogen : Form
	{
		private static readonly string[] ENGLISH_AREAS = new string[] {"I", "Q", "M", "DB"};
		private static readonly string[] GERMAN_AREAS = new string[] {"E", "A", "M", "DB"};
		/// <summary>
		/// Both arrays are indexed by cmbSize.SelectedIndex; SIZE_BYTES is the step between items,
		/// and bits are handled apart.
		/// </summary>
		private static readonly string[] SIZE_LETTERS = new string[] {"X", "B", "W", "D"};
		private static readonly int[] SIZE_BYTES = new int[] {0, 1, 2, 4};

		public ListViewItem[] m_Items = null;
		public object[] m_ItemsName = null;

		private Label lblArea;
		private ComboBox cmbArea;
		private Label lblDBNumber;
		private TextBox txtDBNumber;
		private Label lblSize;
		private ComboBox cmbSize;
		private Label lblStart;
		private NumericUpDown numStart;
		private NumericUpDown numBit;
		private Label lblCount;
		private NumericUpDown numCount;
		private Button btnOk;
		private Button btnCancel;

		public Autogen(string step7Language)
		{
			InitializeComponent();
			cmbArea.Items.AddRange(step7Language == "German" ? GERMAN_AREAS : ENGLISH_AREAS);
			// Index 2 is M in either language and Word in the size list.
			cmbArea.SelectedIndex = 2;
			cmbSize.SelectedIndex = 2;
		}

		private void cmbArea_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			txtDBNumber.Enabled = (cmbArea.Text == "DB");
		}

		private void cmbSize_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			numBit.Enabled = (cmbSize.SelectedIndex == 0);
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			string prefix = cmbArea.Text;
			if(cmbArea.Text == "DB")
			{
				int dbNumber;
				if(!int.TryParse(txtDBNumber.Text.Trim(), out dbNumber) || dbNumber < 1)
				{
					MessageBox.Show(this, "Enter the number of the data block.", Text);
					return;
				}
				// For example, data block 5 with words gives the prefix "DB5,W". Other areas get
				// the size letter only for non-bit sizes, as in "MW".
				prefix = "DB" + dbNumber + "," + SIZE_LETTERS[cmbSize.SelectedIndex];
			}
			else if(cmbSize.SelectedIndex > 0)
				prefix += SIZE_LETTERS[cmbSize.SelectedIndex];

			int count = Number(numCount);
			if(count < 1)
			{
				MessageBox.Show(this, "Enter a count of at least 1.", Text);
				return;
			}

			int start = Number(numStart);
			int firstBit = Number(numBit);
			m_Items = new ListViewItem[count];
			m_ItemsName = new object[count];
			for(int i = 0; i < count; i++)
			{
				string reference;
				if(cmbSize.SelectedIndex == 0)
				{
					// Bits carry across bytes. Start 10, bit 6 and i 3 give bit 89, so the
					// reference is M11.1.
					int bit = start * 8 + firstBit + i;
					reference = prefix + (bit / 8) + "." + (bit % 8);
				}
				else
					reference = prefix + (start + i * SIZE_BYTES[cmbSize.SelectedIndex]);

				// DB5,W10 is named DB5_W10.
				string name = reference.Replace(",", "_").Replace(".", "_");
				m_Items[i] = new ListViewItem(name);
				m_Items[i].SubItems.Add(reference);
				m_ItemsName[i] = name;
			}
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// The number the box shows: Mono's NumericUpDown may not have taken a typed text into its Value yet.
		/// </summary>
		private static int Number(NumericUpDown box)
		{
			decimal typed;
			if(decimal.TryParse(box.Text, out typed))
				box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, typed));
			return (int)box.Value;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblArea = new System.Windows.Forms.Label();
			this.cmbArea = new System.Windows.Forms.ComboBox();
			this.lblDBNumber = new System.Windows.Forms.Label();
			this.txtDBNumber = new System.Windows.Forms.TextBox();
			this.lblSize = new System.Windows.Forms.Label();
			this.cmbSize = new System.Windows.Forms.ComboBox();
			this.lblStart = new System.Windows.Forms.Label();
			this.numStart = new System.Windows.Forms.NumericUpDown();
			this.numBit = new System.Windows.Forms.NumericUpDown();
			this.lblCount = new System.Windows.Forms.Label();
			this.numCount = new System.Windows.Forms.NumericUpDown();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numStart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numBit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCount)).BeginInit();
			this.SuspendLayout();
			// 
			// lblArea
			// 
			this.lblArea.Location = new System.Drawing.Point(12, 15);
			this.lblArea.Name = "lblArea";
			this.lblArea.Size = new System.Drawing.Size(100, 20);
			this.lblArea.Text = "Area:";
			// 
			// cmbArea
			// 
			this.cmbArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbArea.Location = new System.Drawing.Point(120, 12);
			this.cmbArea.Name = "cmbArea";
			this.cmbArea.Size = new System.Drawing.Size(100, 21);
			this.cmbArea.TabIndex = 0;
			this.cmbArea.SelectedIndexChanged += new System.EventHandler(this.cmbArea_SelectedIndexChanged);
			// 
			// lblDBNumber
			// 
			this.lblDBNumber.Location = new System.Drawing.Point(12, 43);
			this.lblDBNumber.Name = "lblDBNumber";
			this.lblDBNumber.Size = new System.Drawing.Size(100, 20);
			this.lblDBNumber.Text = "DB number:";
			// 
			// txtDBNumber
			// 
			this.txtDBNumber.Location = new System.Drawing.Point(120, 40);
			this.txtDBNumber.Name = "txtDBNumber";
			this.txtDBNumber.Size = new System.Drawing.Size(100, 20);
			this.txtDBNumber.TabIndex = 1;
			// 
			// lblSize
			// 
			this.lblSize.Location = new System.Drawing.Point(12, 71);
			this.lblSize.Name = "lblSize";
			this.lblSize.Size = new System.Drawing.Size(100, 20);
			this.lblSize.Text = "Size:";
			// 
			// cmbSize
			// 
			this.cmbSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSize.Items.AddRange(new object[] {"Bit", "Byte", "Word", "Double word"});
			this.cmbSize.Location = new System.Drawing.Point(120, 68);
			this.cmbSize.Name = "cmbSize";
			this.cmbSize.Size = new System.Drawing.Size(100, 21);
			this.cmbSize.TabIndex = 2;
			this.cmbSize.SelectedIndexChanged += new System.EventHandler(this.cmbSize_SelectedIndexChanged);
			// 
			// lblStart
			// 
			this.lblStart.Location = new System.Drawing.Point(12, 99);
			this.lblStart.Name = "lblStart";
			this.lblStart.Size = new System.Drawing.Size(100, 20);
			this.lblStart.Text = "Start address:";
			// 
			// numStart
			// 
			this.numStart.Location = new System.Drawing.Point(120, 96);
			this.numStart.Maximum = new decimal(new int[] {65535, 0, 0, 0});
			this.numStart.Name = "numStart";
			this.numStart.Size = new System.Drawing.Size(60, 20);
			this.numStart.TabIndex = 3;
			// 
			// numBit
			// 
			this.numBit.Location = new System.Drawing.Point(186, 96);
			this.numBit.Maximum = new decimal(new int[] {7, 0, 0, 0});
			this.numBit.Name = "numBit";
			this.numBit.Size = new System.Drawing.Size(34, 20);
			this.numBit.TabIndex = 4;
			// 
			// lblCount
			// 
			this.lblCount.Location = new System.Drawing.Point(12, 127);
			this.lblCount.Name = "lblCount";
			this.lblCount.Size = new System.Drawing.Size(100, 20);
			this.lblCount.Text = "Count:";
			// 
			// numCount
			// 
			this.numCount.Location = new System.Drawing.Point(120, 124);
			this.numCount.Maximum = new decimal(new int[] {65535, 0, 0, 0});
			this.numCount.Name = "numCount";
			this.numCount.Size = new System.Drawing.Size(100, 20);
			this.numCount.TabIndex = 5;
			this.numCount.Value = new decimal(new int[] {1, 0, 0, 0});
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(64, 160);
			this.btnOk.Name = "btnOk";
			this.btnOk.TabIndex = 6;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(145, 160);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Cancel";
			// 
			// Autogen
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(236, 196);
			this.Controls.Add(this.lblArea);
			this.Controls.Add(this.cmbArea);
			this.Controls.Add(this.lblDBNumber);
			this.Controls.Add(this.txtDBNumber);
			this.Controls.Add(this.lblSize);
			this.Controls.Add(this.cmbSize);
			this.Controls.Add(this.lblStart);
			this.Controls.Add(this.numStart);
			this.Controls.Add(this.numBit);
			this.Controls.Add(this.lblCount);
			this.Controls.Add(this.numCount);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Autogen";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Autogen";
			((System.ComponentModel.ISupportInitialize)(this.numStart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numBit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCount)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
