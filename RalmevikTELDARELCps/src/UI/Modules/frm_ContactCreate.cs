/*
 * Dialog body that adds a batch of contacts to the bound module's data. The user picks a call type
 * and a count from 1 to 3000, and OK creates that many entries, then hides the parent container.
 * Bind must be called before OK is clicked.
 */
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Modules;
using System;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Modules;

public partial class frm_ContactCreate : UserControl
{
    public int              num;
    public PCallInfoType    type;

    public                   frm_ContactCreate()
    {
        InitializeComponent();
    }

    void                    btn_OK_Click(object sender, EventArgs e)
    {
        type = rb_P.Checked ? PCallInfoType.IndividualCall : PCallInfoType.GroupCall;
        num = (int)uc_Num.Value;
        // The chosen type and count are stored in the public fields even when there is no data to
        // add to.
        if (_m.Data == null)
            return;
        for (int i = 0;i < num; i++)
        {
            var info = _m.Data.CreateNew(type);
            // A null result ends the batch at the contact limit; entries already created in this
            // loop stay, and the parent hides after the notice.
            if (info == null)
            {
                MessageBoxEx.Info("G.Info", "PCallModule.MaxContactsInfo", _m.Data.MAX_CONTACTS_CN+"");
                Parent?.Hide();
                return;
            }
        }
        Parent?.Hide();
    }
    public PCallModule      _m;
    public void             Bind(PCallModule pCallModule)
    {
        this._m = pCallModule;
    }
    
    public void             ChangeLanguage(I18n lang)
    {
        lbl_Title.Text  = ""+lang.GetString("PCallModule.Edior.Title");
        lbl_Type.Text   = ""+lang.GetString("PCallModule.Edior.Type");
        lbl_Code.Text   = ""+lang.GetString("PCallModule.Edior.Code");
        rb_P.Text       = ""+lang.GetString("PCallModule.CallType.64");
        rb_G.Text       = ""+lang.GetString("PCallModule.CallType.128");
        btn_OK.Text     = ""+lang.GetString("Main.OK");
    }
}
