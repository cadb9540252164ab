/*
 * Shows two flag bits of a settings byte as check boxes and rebuilds the byte from them;
 * ValueTitle reads and writes the title text.
 */
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs;

public partial class uc_VoiceGPS : UserControl
{
    public string                   ValueTitle
    {
        get => lbl_Title.Text; 
        set => lbl_Title.Text = value;
    }
    public                          uc_VoiceGPS()
    {
        InitializeComponent();
    }

    public void                     BindValue(byte v)
    {
        this.cb_1.Checked = (v & 0b00000001) == 0b00000001;
        this.cb_2.Checked = (v & 0b00000010) == 0b00000010;
    }
    public byte                     GetValue()
    {
        // Only bits 0 and 1 survive a round trip: BindValue(0b111) followed by GetValue returns
        // 0b011.
        int a1 = 0;
        if (cb_1.Checked) a1 |= 0b00000001;
        if (cb_2.Checked) a1 |= 0b00000010;
        return (byte)a1;
    }
    public void                     ChangeLanguage(I18n lang)
    {
        lbl_Title.Text  =""+lang.GetString("GPSModule.VoiceGPS.Title");
        cb_1.Text       =""+lang.GetString("GPSModule.VoiceGPS.1");
        cb_2.Text       =""+lang.GetString("GPSModule.VoiceGPS.2");
    }
}
