/*
 * Wraps a NumericUpDown with a title and a helper label, passing range, step and value through
 * properties. Writes to Value are clamped to the range instead of throwing. Each change of the
 * inner box is re-raised as ValueChanged, after its direction is recorded in IsUp and the new
 * value in PreValue.
 */
using System;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
	public partial class ucNumberPresentation : UserControl, ILanguageChangeAble
	{
		public event EventHandler ValueChanged;

		public int InFun { get; set; }
		public decimal PreValue;
		public bool IsUp;
		public bool IsChange;
		public string ValueTitle
		{
			get { return lbl_Title.Text; }
			set { lbl_Title.Text = value; }
		}
		public decimal Increment
		{
			get { return numericUpDown1.Increment; }
			set { numericUpDown1.Increment = value; }
		}
		public decimal Value
		{
			get { return numericUpDown1.Value; }
			set
			{
				// Equal values are skipped, so no ValueChanged fires; with ValueMax 255, setting
				// 300 stores 255.
				if (value != numericUpDown1.Value )
				{
					if (value > numericUpDown1.Maximum)
					{
                        numericUpDown1.Value = numericUpDown1.Maximum;
					}
					else if (value < numericUpDown1.Minimum)
					{
						numericUpDown1.Value = numericUpDown1.Minimum;
					}
					else
					{
						numericUpDown1.Value = value;
					}
				}		
			}
		}
		public int DecimalPlaces
		{
			get { return numericUpDown1.DecimalPlaces; }
			set { numericUpDown1.DecimalPlaces = value; }
		}
		public bool ValueReadOnly
		{
			get { return numericUpDown1.ReadOnly; }
			set { numericUpDown1.ReadOnly = value; }
		}
		public string ValueText
		{
			get { return lbl_Helper.Text; }
			set { lbl_Helper.Text = value; }
		}
		public decimal ValueMax
		{
			get { return numericUpDown1.Maximum; }
			set { numericUpDown1.Maximum = value; }
		}
		public decimal ValueMin
		{
			get { return numericUpDown1.Minimum; }
			set { numericUpDown1.Minimum = value; }
		}
		public string ValueTitleLangToken { get; set; }
		public string ValueTextLangToken { get; set; }

		public event EventHandler OnTextBoxLostFocus;
		public event EventHandler OnTextBoxGotFocus;

        private void NumericUpDown1_GotFocus(object sender, EventArgs e)
		{
			OnTextBoxGotFocus?.Invoke(this,e);
			OnGotFocus(e);
		}

		private void NumericUpDown1_LostFocus(object sender, EventArgs e)
		{
			OnTextBoxLostFocus?.Invoke(this,e);
			// Reading Value makes the box parse typed text before focus leaves.
			_ = numericUpDown1.Value;
			OnLostFocus(e);
		}




		public ucNumberPresentation()
		{
			InitializeComponent();
			numericUpDown1.ValueChanged += (s, e) =>
			{
				ThrowValueChange();
			};
		}

		private void ThrowValueChange()
		{
			// PreValue starts at 0, so a first change to 5 gives IsUp true, and a later drop to 3
			// gives false.
			if (PreValue < numericUpDown1.Value)
			{
				IsUp = true;
			}
			else
			{
				IsUp = false;
			}
			IsChange = true;
			PreValue = numericUpDown1.Value;
			ValueChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Runs when called through an ILanguageChangeAble reference, as a parent looping over its
		/// controls does; it updates each label only when that label's token is set.
		/// </summary>
		void ILanguageChangeAble.ChangeLanguage(I18n i18)
		{
			if (string.IsNullOrEmpty(ValueTitleLangToken) == false)
				lbl_Title.Text = i18.GetString(ValueTitleLangToken);
			if (string.IsNullOrEmpty(ValueTextLangToken) == false)
				lbl_Helper.Text = i18.GetString(ValueTextLangToken);
		}
		/// <summary>
		/// A call through a ucNumberPresentation variable lands here and updates only the title.
		/// </summary>
		public void ChangeLanguage(I18n lang)
		{
			lbl_Title.Text = lang.GetString(ValueTitleLangToken);
		}
	}
}
