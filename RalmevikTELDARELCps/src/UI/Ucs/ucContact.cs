/*
 * Edits one contact in place. Bind copies the contact's name, call type and number into the
 * fields. The all-call radio button switches the number box between the ordinary range and the
 * single all-call number. The OK button writes the fields back and hides the parent. The text box
 * keeps the name within a GBK byte limit. Bind must run before the all-call button is toggled or
 * OK is pressed, because both read the bound contact.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.DTO;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
	public partial class ucContact : UserControl
	{
		public const uint AllCallNumber = 0xffffff; //全呼号码
		public const uint MaxNumber = 0xfffcdf; //普通号码
		public const uint MaxNameBytes = 16;
		PCallInfo _contact = null;
		readonly System.Text.Encoding _gbk = Encoding.GetEncoding("GBK");
		bool _isBinding = false;

		public ucContact()
		{
			InitializeComponent();
		}

		public void Bind(PCallInfo contact, bool AllCallEnable)
		{
			_contact = contact;
			_isBinding = true;
			string strName = contact.Name;
			// A contact without a name is shown by its index, for example "Contact 3" for index 3.
			if (string.IsNullOrEmpty(strName))
				strName = string.Format("Contact {0}", contact.Idx);
			rb_A.Enabled = AllCallEnable;
			txt_Name.Text = strName;
			rb_P.Checked = contact.Type == PCallInfoType.IndividualCall;
			rb_G.Checked = contact.Type == PCallInfoType.GroupCall;
			// Checking a button fires rb_A_CheckedChanged, which sets the box's Maximum before the
			// number is written below; NumericUpDown throws if Value is set above Maximum.
			rb_A.Checked = contact.Type == PCallInfoType.AllCall;
			uint newNumber = contact.Code;
			if (contact.Type == PCallInfoType.AllCall)
				newNumber = AllCallNumber;
			// Ordinary numbers are clamped, so a stored group number of 16777000 is shown as
			// MaxNumber, 16776415.
			if (contact.Type != PCallInfoType.AllCall && newNumber > MaxNumber)
				newNumber = MaxNumber;
			if (uc_Num.Text == "")
				uc_Num.Text = uc_Num.Value.ToString();
			uc_Num.Value = newNumber;
			_isBinding = false;
		}

		private void rb_A_CheckedChanged(object sender, EventArgs e)
		{
			if (rb_A.Checked)
			{
				uc_Num.Maximum = AllCallNumber;
				uc_Num.Value = AllCallNumber;
			}
			else
			{
				uc_Num.Maximum = MaxNumber;
				uc_Num.Value = _contact.Code > MaxNumber ? MaxNumber : _contact.Code;
			}
			uc_Num.Enabled = !rb_A.Checked;
		}

		private void btn_OK_Click(object sender, EventArgs e)
		{
			if (_contact == null) return;
			string strName = txt_Name.Text.Trim();
			if (!string.IsNullOrEmpty(strName))
			{
				_contact.Name = strName;
			}
			// The name is already saved at this point, so if the number is rejected below, the new
			// name is kept while the type and number stay unchanged.
			if (rb_A.Checked)
			{
				_contact.Type = PCallInfoType.AllCall;
				uc_Num.Value = ucContact.AllCallNumber;
			}
			else if (rb_G.Checked)
			{
				if (uc_Num.Value == AllCallNumber)
				{
					uc_Num.Value = MaxNumber;
					MessageBox.Show("超出范围");
					return;
				}
				_contact.Type = PCallInfoType.GroupCall;
			}
			else if (rb_P.Checked)
			{
				if (uc_Num.Value == AllCallNumber)
				{
					uc_Num.Value = MaxNumber;
					MessageBox.Show("超出范围");
					return;
				}
				_contact.Type = PCallInfoType.IndividualCall;
			}
			_contact.Code = (uint)uc_Num.Value;
			// Hides the hosting container only after all fields have been written.
			Parent?.Hide();
		}

		/// <summary>
		/// Limits the name to 16 GBK bytes of whole characters. Nine Chinese characters take 18
		/// bytes and are cut to eight, 16 bytes. Rewriting Text raises this handler again, and the
		/// second pass is within the limit. The caret then goes to the end.
		/// </summary>
		private void txt_Name_TextChanged(object sender, EventArgs e)
		{
			// The trimmed text is what gets measured, and it is what is written back when a cut is
			// needed, so a cut also drops leading and trailing spaces.
			string strName = txt_Name.Text.Trim();
			var buf = _gbk.GetBytes(strName);
			if (buf.Length > MaxNameBytes)
			{
				int len = strName.Length;
				while (_gbk.GetByteCount(strName.Substring(0, len)) > MaxNameBytes)
					len--;
				strName = strName.Substring(0, len);
				txt_Name.Text = strName;
				txt_Name.SelectionStart = txt_Name.Text.Length;
			}
		}

		public void ChangeLanguage(I18n lang)
		{
			lbl_Title.Text = lang.GetString("PCallModule.Edior.Title");
			lbl_Name.Text = lang.GetString("PCallModule.Edior.Name");
			lbl_Type.Text = lang.GetString("PCallModule.Edior.Type");
			lbl_Code.Text = lang.GetString("PCallModule.Edior.Code");
			rb_P.Text = lang.GetString("PCallModule.CallType.64");
			rb_G.Text = lang.GetString("PCallModule.CallType.128");
			rb_A.Text = lang.GetString("PCallModule.CallType.32");
			btn_OK.Text = lang.GetString("Main.OK");
		}
	}
}
