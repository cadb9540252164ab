/*
 * Two-level selector for a tone-squelch setting: the upper combo lists code families, and the
 * lower one lists the chosen family's codes and accepts free text. SetValue loads a stored family
 * byte and code, and GetValue turns the current text back into a family byte and an item. The
 * selection handler refills the lower list whenever the family changes, and the arrow helpers copy
 * a setting between two instances.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using static Ralmevik.TELDAREL.Cps.UI.Ucs.CtdcssSourceMgr1;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs;

public partial class uc_TxCtcssCdcss : UserControl
{
    public bool                                         CanSubEdit { get => uc_Sub.CanEdit; set => uc_Sub.CanEdit=value; }
    /// <summary>
    /// Display text of the code last loaded by SetValue, formatted the same way as the lower list.
    /// </summary>
    public string                                       uc_Sub_first { get; private set; } = "";
    public string                                       TextMain { get => uc_Main.ValueTitle; set => uc_Main.ValueTitle=value; }
    public string                                       TextSub { get => uc_Sub.ValueTitle; set => uc_Sub.ValueTitle=value; }
    public                                              uc_TxCtcssCdcss() : this(1)
    {
    }
    /// <summary>
    /// Mode 0 lists families from CtdcssSourceMgr and any other mode those of CtdcssSourceMgr1; the
    /// parameterless constructor uses mode 1.
    /// </summary>
    public                                              uc_TxCtcssCdcss(int mode)
    {
        InitializeComponent();

        if (mode==0)
        {
            List<CtdcssSource> sources = CtdcssSourceMgr.GetSources();
            uc_Main.SetItems(sources);
        }
        else
        {
            List<CtdcssSource> sources = CtdcssSourceMgr1.GetSources();
            uc_Main.SetItems(sources);
        }
        uc_Main.SetDDLIndex(0);
        uc_Sub.SetDDLText("0");
        // The handler is attached after the initial selection, so index 0 and the "0" text set
        // here do not trigger a refill.
        uc_Main.SelectIndexChanged+= Uc_Main_SelectIndexChanged;
    }
    public void                                         SetValue(byte typeV, ushort hzV, CtdcssSourceMgr1.ValueType valueType)
    {
        if (uc_Main.SetDDLValue(a=>
        {
            if (a is not CtdcssSource csrc)
                return false;
            return csrc.Value==typeV;
        }))
        {
            if (typeV!=0)
            {
                if (!uc_Sub.SetDDLValue(a=>
                {
                    if (a is not CtdcssItem item)
                        return false;
                    // Index compares the stored number with the 1-based list position, and OValue
                    // compares it with the raw code. For example, CTCSS position 9 and raw 885
                    // both select the entry shown as 88.5 (rate 0.1, format "0.0").
                    bool v = valueType==0?item.Index==hzV:item.Value==hzV;
                    if (v)
                    {
                        CtdcssSource src = uc_Main.Value as CtdcssSource;
                        float        valueX = item.Value* src.DisplayRate;
                        string str1 = src.Format==null?valueX.ToString():valueX.ToString(src.Format);
                        uc_Sub_first=str1;
                    }
                    return v;
                }))
                {
                    // No entry matched, so the number is scaled by the family rate and written as
                    // free text; for example, raw 1234 in CTCSS shows as 123.4.
                    CtdcssSource src = uc_Main.Value as CtdcssSource;
                    float        valueX = hzV* src.DisplayRate;
                    string str1 = src.Format==null?valueX.ToString():valueX.ToString(src.Format);
                    uc_Sub.SetDDLText(str1);
                    uc_Sub_first=str1;
                }
            }
        }
    }
    public Tuple<byte, CtdcssItem>                      GetValue()
    {
        byte v1 = 0;

        // This item is returned when no family or family 0 is selected, or when the lower text is
        // empty or not a number; in that last case the family byte is still set.
        CtdcssItem v2 = new CtdcssItem(0, 0, null);
        if (uc_Main.Value is CtdcssSource src&&src.Value!=0)
        {
            v1=src.Value;
            string  str1 = uc_Sub.GetDDLText();
            if (!string.IsNullOrEmpty(str1)&&float.TryParse(str1, out float valueX))
            {
                // The text is divided by the rate and rounded. A matching built-in item is
                // returned; otherwise a fallback item with index 0 carries the raw value.
                v2=src.GetDefaultValueOrBuildFb(valueX);
            }
        }
        return new Tuple<byte, CtdcssItem>(v1, v2);
    }
    public void                                         Clear()
    {
        uc_Main.ClearItemsAndText();
        uc_Sub.ClearItemsAndText();
    }
    public void                                         ResetValue()
    {
        uc_Main.Value=null;
        uc_Sub.Value=null;
    }
    public void                                         SetValue_uc_Sub(string str)
    {
        uc_Sub.SetDDLText(str);
    }
    public void                                         btn_Right_SetHz(ucNumberPresentation uc_Tx, ucNumberPresentation uc_Rx)
    {
        uc_Rx.Value=uc_Tx.Value;
    }
    public void                                         btn_Right_SetValue(uc_TxCtcssCdcss uc_Tx, uc_TxCtcssCdcss uc_Rx)
    {
        uc_Rx.uc_Main.Value=uc_Tx.uc_Main.Value;
        // The lower text is copied after the family, so the source text is what remains even if
        // the family change rewrote the lower box.
        string  str1 = uc_Tx.uc_Sub.GetDDLText();
        uc_Rx.uc_Sub.SetDDLText(str1);
    }
    public void                                         btn_Left_SetValue(uc_TxCtcssCdcss uc_Tx, uc_TxCtcssCdcss uc_Rx)
    {
        uc_Tx.uc_Main.Value=uc_Rx.uc_Main.Value;
        string  str1 = uc_Rx.uc_Sub.GetDDLText();
        uc_Tx.uc_Sub.SetDDLText(str1);
    }
    private void                                        Uc_Main_SelectIndexChanged(object sender, EventArgs e)
    {
        if (uc_Main.Value == null)
            return;
        if (uc_Main.Value is not CtdcssSource src || src.Value==0)
        {
            uc_Sub.ValueTitle="-";
            uc_Sub.ClearItemsAndText();
            uc_Sub.Enabled = false;
        }
        else
        {
            uc_Sub.ValueTitle=src.Name;
            uc_Sub.Enabled = true;
            // The text is set before the items load, so each newly chosen family starts at "69.0".
            uc_Sub.SetDDLText("69.0");
            uc_Sub.SetItems(src.Items);
        }
    }
}
