/*
 * Wraps a TrackBar with a title label, a helper-text label and a value label. Each slider change
 * shows the slider value times ValueDisplayRate and then raises OnValueChanged. Focus events from
 * the slider are passed on as this control's own focus events. The Value* properties read and
 * write the slider or the labels directly. Language changes replace the label texts only for
 * tokens that are set.
 */
using Ralmevik.TELDAREL.Cps.Interfaces;
using System;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    public partial class ucTrackBarPresentation : UserControl, ILanguageChangeAble
    {
        public ucTrackBarPresentation()
        {
            InitializeComponent();

            // Subscribed on the designer-created TrackBar instance.
            trackBar1.ValueChanged += trackBar1_ValueChanged;
            trackBar1.GotFocus += TrackBar1_GotFocus;
            trackBar1.LostFocus += TrackBar1_LostFocus;
        }

        private void TrackBar1_LostFocus(object sender, EventArgs e)
        {
            OnLostFocus(e);
        }

        private void TrackBar1_GotFocus(object sender, EventArgs e)
        {
            OnGotFocus(e);
        }

        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            // Only the shown text is scaled; Value stays the raw slider position. For example, a
            // value of 3 at a rate of 0.5 shows "1.5".
            lbl_ValueDis.Text = $"{trackBar1.Value * ValueDisplayRate}";

            if (OnValueChanged != null)
            {
                OnValueChanged(sender, e);
            }


        }
        public event EventHandler OnValueChanged;
        /// <summary>
        /// 显示值为滑块值的倍数
        /// </summary>
        public float ValueDisplayRate { get; set; } = 1;

        public TrackBar Editor
        {
            get
            {
                return this.trackBar1;
            }
            set
            {
                this.trackBar1 = value;
            }
        }
        public string ValueTitle
        {
            get => lbl_Title.Text;
            set => lbl_Title.Text = value;
        }

        /// <summary>
        /// Sets the arrow-key step, the page step and the tick spacing to one number. The getter
        /// reports the tick spacing.
        /// </summary>
        public int ValueStep
        {
            get => trackBar1.TickFrequency;
            set
            {
                trackBar1.SmallChange = value;
                trackBar1.LargeChange = value;
                trackBar1.TickFrequency = value;
            }
        }
        public int ValueMax
        {
            get => trackBar1.Maximum;
            set => trackBar1.Maximum = value;
        }

        public int ValueMin
        {
            get => trackBar1.Minimum;
            set => trackBar1.Minimum = value;
        }

        /// <summary>
        /// Out-of-range values are clamped instead of passed to the TrackBar. For example, with
        /// Maximum 3, setting 5 stores 3.
        /// </summary>
        public int Value
        {
            get => trackBar1.Value;
            set
            {
                if (value > trackBar1.Maximum)
                {
                    trackBar1.Value = trackBar1.Maximum;
                    return;
                }
                if (value < trackBar1.Minimum)
                {
                    trackBar1.Value = trackBar1.Minimum;
                    return;
                }
                trackBar1.Value = value;
            }
        }

        public bool ValueEnable
        {
            get => trackBar1.Enabled;
            set => trackBar1.Enabled = value;
        }
        public string ValueText
        {
            get => lbl_Helper.Text;
            set => lbl_Helper.Text = value;
        }

        public string ValueTitleLangToken { get; set; }
        public string ValueTextLangToken { get; set; }

        /// <summary>
        /// An empty or null token keeps the current label text.
        /// </summary>
        void ILanguageChangeAble.ChangeLanguage(I18n i18)
        {
            if (!string.IsNullOrEmpty(ValueTitleLangToken))
            {
                this.lbl_Title.Text = i18.GetString(ValueTitleLangToken);
            }

            if (!string.IsNullOrEmpty(ValueTextLangToken))
            {
                this.lbl_Helper.Text = i18.GetString(ValueTextLangToken);
            }
        }
    }
}
