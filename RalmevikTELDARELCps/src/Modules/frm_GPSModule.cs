/*
 * Shows a GPS module's data record (_m.MData) in the form's controls and writes the edited values
 * back to it in CollectValues. The constructor fills the dropdown item lists (Init), sets language
 * tokens (InitToken), then selects values from the record (BindUi), in that order, so each
 * selection finds its items already loaded. The report controls' visibility follows
 * Settings.GPSModule_GPSReportVisable, while the GPS switch and voice control follow the BC
 * GpsMode flag, and both are re-applied each time the form is activated. A language change
 * re-translates the controls, reloads the lists and rebinds the record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Pages;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal partial class frm_GPSModule : frm_PageBase , IModulePanel
    {
        /// <summary>
        /// The module whose MData record this form reads and writes; the same object is passed to
        /// the base page.
        /// </summary>
        private readonly GPSModule _m;

        /// <summary>
        /// Time zone dropdown item: Msg is the index stored in GPSTimeZoneNo, and Desc is the
        /// offset shown, for example Msg 12 shows "0" and Msg 20 shows "8".
        /// </summary>
        class GPSMesInfo
        {
            /// <summary>
            /// Shared by every form instance; Msg runs 0 to 24 and matches the list position.
            /// </summary>
            public static List<GPSMesInfo> Values { get; } = new List<GPSMesInfo>()
            {
                new GPSMesInfo(){Msg = 0,Desc = "-12"},
                new GPSMesInfo(){Msg = 1,Desc = "-11"},
                new GPSMesInfo(){Msg = 2,Desc = "-10"},
                new GPSMesInfo(){Msg = 3,Desc = "-9"},
                new GPSMesInfo(){Msg = 4,Desc = "-8"},
                new GPSMesInfo(){Msg = 5,Desc = "-7"},
                new GPSMesInfo(){Msg = 6,Desc = "-6"},
                new GPSMesInfo(){Msg = 7,Desc = "-5"},
                new GPSMesInfo(){Msg = 8,Desc = "-4"},
                new GPSMesInfo(){Msg = 9,Desc = "-3"},
                new GPSMesInfo(){Msg = 10,Desc = "-2"},
                new GPSMesInfo(){Msg = 11,Desc = "-1"},
                new GPSMesInfo(){Msg = 12,Desc = "0"},
                new GPSMesInfo(){Msg = 13,Desc = "1"},
                new GPSMesInfo(){Msg = 14,Desc = "2"},
                new GPSMesInfo(){Msg = 15,Desc = "3"},
                new GPSMesInfo(){Msg = 16,Desc = "4"},
                new GPSMesInfo(){Msg = 17,Desc = "5"},
                new GPSMesInfo(){Msg = 18,Desc = "6"},
                new GPSMesInfo(){Msg = 19,Desc = "7"},
                new GPSMesInfo(){Msg = 20,Desc = "8"},
                new GPSMesInfo(){Msg = 21,Desc = "9"},
                new GPSMesInfo(){Msg = 22,Desc = "10"},
                new GPSMesInfo(){Msg = 23,Desc = "11"},
                new GPSMesInfo(){Msg = 24,Desc = "12"}
            };

            public byte Msg { get; set; }

            public string Desc { get; private set; }

            /// <summary>
            /// Returns Desc, so converting an item to a string gives the offset text rather than
            /// the type name.
            /// </summary>
            public override string ToString()
            {
                return Desc;
            }
        }

        /// <summary>
        /// Static, so one set of items is shared by all instances, and ChangeLanguage rewrites
        /// their Text for every open form. Value (0 to 4) is what CollectValues stores in
        /// GPSTouchMode.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> uc_GPSTouchModeLang
            = new List<LangchangeAbleText<byte>>
            {
                new LangchangeAbleText<byte>()
                {
                    Text = "关闭",
                    TextToken = "GPSModule.GPSTouchMode.0",
                    Value = 0
                },
                new LangchangeAbleText<byte>()
                {
                    Text = "时间",
                    TextToken = "GPSModule.GPSTouchMode.1",
                    Value = 1
                },
                new LangchangeAbleText<byte>()
                {
                    Text = "距离",
                    TextToken = "GPSModule.GPSTouchMode.2",
                    Value = 2
                },
                new LangchangeAbleText<byte>()
                {
                    Text = "时间或距离",
                    TextToken = "GPSModule.GPSTouchMode.3",
                    Value = 3
                },
                new LangchangeAbleText<byte>()
                {
                    Text = "时间与距离",
                    TextToken = "GPSModule.GPSTouchMode.4",
                    Value = 4
                },
            };

        public frm_GPSModule(GPSModule m)
            : base(m)
        {
            // Assigned before InitializeComponent because the visibility lines below read
            // _m.CpsFile.
            _m = m;
            InitializeComponent();
            uc_TxID.Visible = Settings.GPSModule_GPSReportVisable;
            uc_GPSTouchMode.Visible = Settings.GPSModule_GPSReportVisable;
            uc_ReportTime.Visible = Settings.GPSModule_GPSReportVisable;
            uc_ReportDistance.Visible = Settings.GPSModule_GPSReportVisable;
            uc_AloneModeOnOff.Visible = Settings.GPSModule_GPSReportVisable;
            uc_AloneTime.Visible = Settings.GPSModule_GPSReportVisable;

            // When the BC GpsMode flag is false, the GPS switch and voice control are hidden but
            // still bound and collected.
            uc_GPSOnOff.Visible = _m.CpsFile.Data.Bc.BC.GpsMode;
            uc_VoiceGPS.Visible = _m.CpsFile.Data.Bc.BC.GpsMode;
            // Init must come before BindUi, because SetDDLValue picks from items that Init loads.
            Init();
            InitToken();
            if (_m.MData != null)
            {
                BindUi();
            }
        }

        private void Init()
        {
            uc_GPSTimeZoneNo.SetItems(GPSMesInfo.Values);
            uc_GPSTouchMode.SetItems(uc_GPSTouchModeLang);
            uc_ReportTime.SetItems(ReportTimeList);
            uc_ReportDistance.SetItems(ReportDistanceList);
            uc_AloneTime.SetItems(AloneTimeList);
        }

        /// <summary>
        /// Selects values from MData in the controls; safe to call repeatedly, since ResetUi clears
        /// part of the state first.
        /// </summary>
        private void BindUi()
        {
            if (_m.MData == null)
            {
                return;
            }
        
            // A call from another thread is re-sent to the UI thread through Invoke, and the
            // original call returns.
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(BindUi));
                return;
            }

            ResetUi();

            var d = _m.MData;
            uc_GPSOnOff.ValueOn = d.GPSOnOff == 1;
            uc_AloneModeOnOff.ValueOn = d.AloneModeOnOff == 1;  //1为单独工作模式；0为否
            uc_TxID.Value = d.TxID;
            // The item's Msg byte is widened to int? so that items which are not GPSMesInfo give
            // null, which never equals the stored GPSTimeZoneNo.
            uc_GPSTimeZoneNo.SetDDLValue(a =>
            {
                var m = (a as GPSMesInfo)?.Msg;
                var m1 = m == null ? (int?) null : (int)m.Value;
                return m1 == d.GPSTimeZoneNo;
            });

            uc_VoiceGPS.BindValue(d.VoiceGPS);

            uc_GPSTouchMode.SetDDLValue(a =>
            {
                var l = a as LangchangeAbleText<byte>;
                if (l == null)
                {
                    return false;
                }
                return l.Value == d.GPSTouchMode;
            });

            // The default 60 is selected first and the stored ReportTime second; items are the
            // boxed ushorts from ReportTimeList, so other item types are rejected before unboxing.
            uc_ReportTime.SetDDLValue(a =>
            {
                if (!(a is ushort))
                {
                    return false;
                }
                var l = (ushort) a;
                return l == 60; //默认1分钟
            });
            uc_ReportTime.SetDDLValue(a =>
            {
                if (!(a is ushort))
                {
                    return false;
                }
                var l = (ushort)a;
                return l == d.ReportTime;
            });

            // Same two-step selection as ReportTime: first the default 100, then the stored
            // ReportDistance.
            uc_ReportDistance.SetDDLValue(a =>
            {
                if (!(a is ushort))
                {
                    return false;
                }
                var l = (ushort)a;
                return l == 100; //默认100米
            });
            uc_ReportDistance.SetDDLValue(a =>
            {
                if (!(a is ushort))
                {
                    return false;
                }
                var l = (ushort)a;
                return l == d.ReportDistance;
            });

            // Same two-step selection: first the default 600, then the stored AloneTime.
            uc_AloneTime.SetDDLValue(a =>
            {
                if (!(a is ushort))
                {
                    return false;
                }
                var l = (ushort)a;
                return l == 600; //默认10分钟
            });
            uc_AloneTime.SetDDLValue(a =>
            {
                if (!(a is ushort))
                {
                    return false;
                }
                var l = (ushort)a;
                return l == d.AloneTime;
            });
        }

        /// <summary>
        /// Copies the control values into MData after the base page has collected its own; nothing
        /// is written when there is no record.
        /// </summary>
        public override void CollectValues()
        {
            base.CollectValues();
            if (_m.MData == null)
            {
                return;
            }

            var d = _m.MData;
            d.GPSOnOff = (byte)(uc_GPSOnOff.ValueOn ? 1 : 0);
            var gpsz = uc_GPSTouchMode.Value as LangchangeAbleText<byte>;
            // With no touch mode selected this stores 0, the first item's value.
            d.GPSTouchMode = gpsz?.Value ?? 0;
            var gps = uc_GPSTimeZoneNo.Value as GPSMesInfo;
            // With no time zone selected this stores 0, which is the "-12" entry, not "0".
            d.GPSTimeZoneNo = gps?.Msg ?? 0;
            d.VoiceGPS = uc_VoiceGPS.GetValue();
            // The designer limits uc_TxID to 1..16776415, so the decimal always fits in an int.
            d.TxID = (int)uc_TxID.Value;

            // A null or non-ushort selection falls back to 60, the same default that BindUi
            // preselects.
            var v4 = uc_ReportTime.Value;
            if (v4 == null)
            {
                d.ReportTime = 60; //默认1分钟
            }
            else if (!(v4 is ushort))
            {
                d.ReportTime = 60; //默认1分钟
            }
            else
            {
                var v = (ushort)v4;
                d.ReportTime = v;
            }

            var v5 = uc_ReportDistance.Value;
            if (v5 == null)
            {
                d.ReportDistance = 100; //默认100米
            }
            else if (!(v5 is ushort))
            {
                d.ReportDistance = 100;
            }
            else
            {
                var j = (ushort)v5;
                d.ReportDistance = j;
            }


            d.AloneModeOnOff = (byte)(uc_AloneModeOnOff.ValueOn ? 1 : 0);

            // These returns end the method, so any field added after this block would be skipped
            // on the fallback paths.
            var v9 = uc_AloneTime.Value;
            if (v9 == null)
            {
                d.AloneTime = 600; 
                return;
            }
            if (!(v9 is ushort))
            {
                d.AloneTime = 600; 
                return;
            }

            var t = (ushort)v9;
            d.AloneTime = t;
        }

        /// <summary>
        /// Dropdown choices, all in ascending order. ReportTime is in seconds (10 to 600) and
        /// ReportDistance in metres (10 to 1000). Each list contains its default (60, 100 and 600).
        /// </summary>
        private ushort[] ReportTimeList = { 10 ,20, 30 ,40 ,50 ,60 ,120 , 180, 240,300,360,480,600 };
        private ushort[] ReportDistanceList={10 ,20, 30 ,40 ,50 ,60 ,70 ,80 , 90,100, 200, 300, 400, 500,600, 700, 800, 900, 1000 };
        private ushort[] AloneTimeList={ 60, 120, 180 ,240,300,360,420,480, 540, 600, 1200, 1800, 3600 };

        /// <summary>
        /// Clears only the voice control, the time zone and the GPS switch; the other controls are
        /// overwritten by BindUi's selections.
        /// </summary>
        private void ResetUi()
        {
            uc_VoiceGPS.BindValue(0);
            uc_GPSTimeZoneNo.Value = null;
            uc_GPSOnOff.ValueOn = false;
            
        }

        /// <summary>
        /// Each token is prefixed with Module.Name, so a module named X gives X.GPSOnOff for the
        /// switch title.
        /// </summary>
        private void InitToken()
        {
            uc_GPSOnOff.ValueTitleLangToken = $"{Module.Name}.GPSOnOff";
            uc_GPSOnOff.ValueCheckboxLangToken = Module.Name + ".GPSOnOff.CheckText";

            uc_GPSTimeZoneNo.ValueTitleLangToken = $"{Module.Name}.GPSTimeZoneNo";
            uc_GPSTouchMode.ValueTitleLangToken = $"{Module.Name}.GPSTouchMode";

            uc_TxID.ValueTitleLangToken=$"{Module.Name}.TxID";
            uc_ReportTime.ValueTitleLangToken=$"{Module.Name}.ReportTime";
            uc_ReportDistance.ValueTitleLangToken = $"{Module.Name}.ReportDistance";
            uc_AloneModeOnOff.ValueTitleLangToken = $"{Module.Name}.AloneModeOnOff";
            uc_AloneModeOnOff.ValueCheckboxLangToken = $"{Module.Name}.AloneModeOnOff.CheckText";
            uc_AloneTime.ValueTitleLangToken = $"{Module.Name}.AloneTime";
           
        }

        /// <summary>
        /// Table controls are translated with Module.ModuleService.I18N, while uc_VoiceGPS and the
        /// touch-mode texts use lang.
        /// </summary>
        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);

            foreach (Control c in tableLayoutPanel1.Controls)
            {
                (c as ILanguageChangeAble)?.ChangeLanguage(Module.ModuleService.I18N);
            }

            uc_VoiceGPS.ChangeLanguage(lang);


            uc_GPSTouchModeLang.ForEach(a=>a.ChangeLanguage(lang));
            
            // Lists are reloaded so the new texts show, then BindUi reselects values from MData,
            // which replaces any edits not yet saved by CollectValues.
            Init();
            BindUi();
            
        }

        /// <summary>
        /// Forwards the interface member to the form's own IsDisposed.
        /// </summary>
        bool IModulePanel.IsDisposed => IsDisposed;

        /// <summary>
        /// Repeats the constructor's visibility rules, so a change to the setting or to GpsMode
        /// shows the next time the form is activated.
        /// </summary>
        private void frm_GPSModule_Activated(object sender, EventArgs e)
        {
            uc_TxID.Visible = Settings.GPSModule_GPSReportVisable;
            uc_GPSTouchMode.Visible = Settings.GPSModule_GPSReportVisable;
            uc_ReportTime.Visible = Settings.GPSModule_GPSReportVisable;
            uc_ReportDistance.Visible = Settings.GPSModule_GPSReportVisable;
            uc_AloneModeOnOff.Visible = Settings.GPSModule_GPSReportVisable;
            uc_AloneTime.Visible = Settings.GPSModule_GPSReportVisable;

            uc_GPSOnOff.Visible = _m.CpsFile.Data.Bc.BC.GpsMode;
            uc_VoiceGPS.Visible = _m.CpsFile.Data.Bc.BC.GpsMode;
        }
    }
}
