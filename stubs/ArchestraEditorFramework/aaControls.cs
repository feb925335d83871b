// Stand-in for the maker's ArchestrA editor framework: the controls that an editor page is made of.
// A bound control loads its attribute when the editor opens and writes it on every change after that.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ArchestraEditorFramework
{
	public class aaControl : UserControl
	{
		protected internal aaBaseEditorForm m_ParentForm;
		public event EditorLoadedEventHandler EditorLoaded;

		internal void RaiseEditorLoaded()
		{
			if (EditorLoaded != null)
				EditorLoaded(this, EventArgs.Empty);
		}
	}

	public class aaTabControl : TabControl
	{
	}

	public class aaTabPage : TabPage, IaaText
	{
		/// <summary>A page comes at the size of the editor's page that the pages' code lays out for
		/// (a control at (4,22) of 696x558 anchored on all sides keeps 4 pixels to the right and below).</summary>
		public aaTabPage()
		{
			Size = new Size(704, 584);
		}

		public string Attribute { get; set; }
		public string Dictionary { get; set; }
		public string PhraseID { get; set; }
	}

	public class aaLabel : Label, IaaText
	{
		public string Attribute { get; set; }
		public string Dictionary { get; set; }
		public string PhraseID { get; set; }
	}

	public class aaButton : Button, IaaText
	{
		public string Attribute { get; set; }
		public string Dictionary { get; set; }
		public string PhraseID { get; set; }
	}

	public class aaGroupBox : GroupBox, IaaText
	{
		public string Attribute { get; set; }
		public string Dictionary { get; set; }
		public string PhraseID { get; set; }
	}

	public class aaCheckBox : CheckBox, IaaText, IaaBound
	{
		aaBaseEditorForm m_Form;
		public string Attribute { get; set; }
		public string Dictionary { get; set; }
		public string PhraseID { get; set; }

		void IaaBound.Bind(aaBaseEditorForm form)
		{
			object value = form.GetData(Attribute);
			if (value != null)
				Checked = Convert.ToBoolean(value);
			m_Form = form;
			Enabled = !form.IsValueReadOnly(Attribute);
		}

		protected override void OnCheckedChanged(EventArgs e)
		{
			if (m_Form != null)
				m_Form.SetData(Attribute, Checked);
			base.OnCheckedChanged(e);
		}
	}

	/// <summary>An enumeration: the items are the attribute's options, the selected index its value.</summary>
	public class aaComboBox : ComboBox, IaaBound
	{
		aaBaseEditorForm m_Form;
		public string Attribute { get; set; }

		/// <summary>The designers give it a transparent back color, which keeps the default one.</summary>
		public override Color BackColor
		{
			get { return base.BackColor; }
			set { if (value.A == 255) base.BackColor = value; }
		}

		void IaaBound.Bind(aaBaseEditorForm form)
		{
			string[] options = form.Object.GetOptions(Attribute);
			if (options != null)
			{
				Items.Clear();
				Items.AddRange(options);
			}
			object value = form.GetData(Attribute);
			if (value != null && Convert.ToInt32(value) < Items.Count)
				SelectedIndex = Convert.ToInt32(value);
			m_Form = form;
			Enabled = !form.IsValueReadOnly(Attribute);
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			if (m_Form != null && SelectedIndex >= 0)
				m_Form.SetData(Attribute, SelectedIndex);
			base.OnSelectedIndexChanged(e);
		}
	}

	public class aaCustomUpDown : NumericUpDown, IaaBound
	{
		aaBaseEditorForm m_Form;
		public string Attribute { get; set; }

		/// <summary>Takes a value beyond the bounds by clamping it.</summary>
		public new decimal Value
		{
			get { return base.Value; }
			set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
		}

		void IaaBound.Bind(aaBaseEditorForm form)
		{
			object value = form.GetData(Attribute);
			if (value != null)
				Value = Convert.ToDecimal(value);
			m_Form = form;
			Enabled = !form.IsValueReadOnly(Attribute);
		}

		protected override void OnValueChanged(EventArgs e)
		{
			if (m_Form != null)
				m_Form.SetData(Attribute, Value);
			base.OnValueChanged(e);
		}
	}

	public class aaTextBox : TextBox, IaaBound
	{
		aaBaseEditorForm m_Form;
		public string Attribute { get; set; }

		/// <summary>The designers give it a transparent back color, which keeps the default one.</summary>
		public override Color BackColor
		{
			get { return base.BackColor; }
			set { if (value.A == 255) base.BackColor = value; }
		}

		void IaaBound.Bind(aaBaseEditorForm form)
		{
			if (Attribute == null)
				return;
			Text = Convert.ToString(form.GetData(Attribute));
			m_Form = form;
			Enabled = !form.IsValueReadOnly(Attribute);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			if (m_Form != null)
				m_Form.SetData(Attribute, Text);
			base.OnTextChanged(e);
		}
	}

	/// <summary>The lock of an attribute: 0 locked, 1 locked in me, 2 unlocked, 3 locked in parent.</summary>
	public class aaLockIcon : PictureBox, ISupportInitialize, IaaBound
	{
		const short LOCKED_IN_ME = 1;
		const short UNLOCKED = 2;
		const short LOCKED_IN_PARENT = 3;
		aaBaseEditorForm m_Form;
		string m_Attribute;
		short m_State = -1;

		public string Attribute
		{
			get { return m_Attribute; }
			set
			{
				m_Attribute = value;
				if (m_Form != null)
					((IaaBound)this).Bind(m_Form);
			}
		}

		void IaaBound.Bind(aaBaseEditorForm form)
		{
			m_Form = form;
			object state = form.GetData(m_Attribute, "lock");
			SetLockState(state == null ? (short)-1 : Convert.ToInt16(state));
		}

		public short GetLockState()
		{
			return m_State;
		}

		public void SetLockState(short state)
		{
			m_State = state;
			Invalidate();
		}

		protected override void OnClick(EventArgs e)
		{
			if (m_Form != null && !m_Form.ReadOnly && m_State >= 0 && m_State != LOCKED_IN_PARENT)
			{
				SetLockState(m_State == UNLOCKED ? LOCKED_IN_ME : UNLOCKED);
				m_Form.SetData(m_Attribute, "lock", m_State);
			}
			base.OnClick(e);
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
			if (m_State < 0)
				return;
			Pen pen = m_State == LOCKED_IN_PARENT ? Pens.Gray : Pens.Black;
			pe.Graphics.DrawArc(pen, 5, m_State == UNLOCKED ? 1 : 3, 8, 10, 180, 180);
			pe.Graphics.FillRectangle(m_State == LOCKED_IN_PARENT ? Brushes.Gray : Brushes.Goldenrod, 3, 8, 12, 9);
		}
	}

	/// <summary>The security classification of an attribute; a click moves to the next one.</summary>
	public class aaSecurityClassificationIcon : PictureBox, ISupportInitialize, IaaBound
	{
		aaBaseEditorForm m_Form;
		public string Attribute { get; set; }

		void IaaBound.Bind(aaBaseEditorForm form)
		{
			m_Form = form;
			Invalidate();
		}

		protected override void OnClick(EventArgs e)
		{
			object current = m_Form == null ? null : m_Form.GetData(Attribute, "security");
			if (current != null && !m_Form.ReadOnly)
			{
				int next = (Array.IndexOf(aaObject.Classifications, current) + 1) % aaObject.Classifications.Length;
				m_Form.SetData(Attribute, "security", aaObject.Classifications[next]);
				Invalidate();
			}
			base.OnClick(e);
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
			object current = m_Form == null ? null : m_Form.GetData(Attribute, "security");
			if (current != null)
				pe.Graphics.DrawString(current.ToString().Substring(0, 2), Font, Brushes.DarkBlue, 0, 3);
		}
	}
}
