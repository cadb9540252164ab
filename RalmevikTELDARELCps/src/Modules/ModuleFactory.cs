/*
 * Turns one module entry from the program's module list into the module objects for an opened
 * file. Create first checks that the file header lists a module with the entry's index, then
 * matches the entry's name case-insensitively; apart from the home page, a module is built only
 * when that header entry is enabled. The result is null when the header lacks the index, an empty
 * list when the name is unknown or the module is disabled, and otherwise one module, or two for
 * the double-tone entry.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;
using System;
using System.Collections.Generic;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class ModuleFactory
    {
        /// <summary>
        /// Static and stateless; each call builds new module instances, whose constructors already
        /// read captions through the service.
        /// </summary>
        public static List<ModuleBase> Create(CpsModuleInfo info, CpsFile file)
        {
            List<ModuleBase> modules = new List<ModuleBase>();
            // Every module built here shares the application-wide service taken from App.Instance.
            IModuleService service = App.Instance.ModuleService;

            // The header has no module with this index: the result is null, not an empty list, so
            // callers must check for null.
            if (file.Data.Header.ModulesInfo.Find(m => m.Index == info.Idx) == null) // 本次打开的文件不包涵制定的模块
                return null;

            // 检查模块在本次是否启动
            int idx = file.Data.Header.ModulesInfo.FindIndex(m => m.Index == info.Idx);
            // Lower-casing the name makes the match case-insensitive, e.g. "ZoneModule" and
            // "zonemodule" both reach the zone case; idx is the position of the same entry the
            // check above found.
            switch (info.ModuleName.ToLower())
            {
                // The home page is added whenever the header has its index, without looking at
                // Enable, and gets no file.
                case "homemodule":
                    modules.Add(new HomeModule(service));
                    break;
                case "basicinfomodule":
                    if (file.Data.Header.ModulesInfo[idx].Enable)
                        modules.Add(new BasicInfoModule(service, file));
                    break;
                case "baseconfigsmodule":
                    if (file.Data.Header.ModulesInfo[idx].Enable)
                        modules.Add(new BaseConfigsModule(service, file));
                    break;
                case "zonemodule":
                    if (file.Data.Header.ModulesInfo[idx].Enable)
                        modules.Add(new ZoneModule(service, file));
                    break;
                case "fastmsgmodule":
                    if (file.Data.Header.ModulesInfo[idx].Enable)
                        modules.Add(new FastMsgModule(service, file));
                    break;
                case "pcallmodule":
                    if (file.Data.Header.ModulesInfo[idx].Enable)
                        modules.Add(new PCallModule(service, file));
                    break;
                case "scanlistmodule":
                    if (file.Data.Header.ModulesInfo[idx].Enable)
                        modules.Add(new ScanListModule(service, file));
                    break;
                case "channelmodule":
                    if (file.Data.Header.ModulesInfo[idx].Enable)
                        modules.Add(new ChannelModule(service, file));
                    break;
                // The name ButtonsModule maps to KeyFuncModule, whose Name is also ButtonsModule.
                case "buttonsmodule":
                    if (file.Data.Header.ModulesInfo[idx].Enable)
                        modules.Add(new KeyFuncModule(service, file));
                    break;
                case "rcvgroupmodule":
                    if (file.Data.Header.ModulesInfo[idx].Enable)
                        modules.Add(new RcvGroupModule(service, file));
                    break;
                case "mimalistmodule":
                    if (file.Data.Header.ModulesInfo[idx].Enable)
                        modules.Add(new MimaListModule(service, file));
                    break;
                case "dtmfsysmodule":
                    if (file.Data.Header.ModulesInfo[idx].Enable)
                        modules.Add(new DtmfSysModule(service, file));
                    break;
                case "digitemergencysystemmodule":
                    if (file.Data.Header.ModulesInfo[idx].Enable)
                        modules.Add(new DigitEmergencySystemModule(service, file));
                    break;
                case "dmrsettingmodule":
                    if (file.Data.Header.ModulesInfo[idx].Enable)
                        modules.Add(new DmrSettingModule(service, file));
                    break;
                case "onekeycallmodule":
                    if (file.Data.Header.ModulesInfo[idx].Enable)
                        modules.Add(new OneKeyCallModule(service, file));
                    break;
                case "menumodule":
                    if (file.Data.Header.ModulesInfo[idx].Enable)
                        modules.Add(new MenuModule(service, file));
                    break;
                case "gpsmodule":
                    if (file.Data.Header.ModulesInfo[idx].Enable)
                        modules.Add(new GPSModule(service, file));
                    break;
                case "roamingmodule":
                    if (file.Data.Header.ModulesInfo[idx].Enable)
                        modules.Add(new RoamingModule(service, file));
                    break;
                case "vfomodule":
                    if (file.Data.Header.ModulesInfo[idx].Enable)
                        modules.Add(new VFOModule(service, file));
                    break;
                // PttModule entries produce a PTTIdModule.
                case "pttmodule":
                    if (file.Data.Header.ModulesInfo[idx].Enable)
                        modules.Add(new PTTIdModule(service, file));
                    break;
                // One enabled entry yields two modules, DoubleToneModule followed by
                // ContactListModule, in that fixed order.
                case "doubletonemodule":
                    if (file.Data.Header.ModulesInfo[idx].Enable)
                    {
                        modules.Add(new DoubleToneModule(service, file));
                        modules.Add(new ContactListModule(service, file));
                    }
                    break;
                case "aprsmodule":
                    // APRSModule is resolved from the Ralmevik.Cps.Modules namespace, not this
                    // one.
                    if (file.Data.Header.ModulesInfo[idx].Enable)
                        modules.Add(new Ralmevik.Cps.Modules.APRSModule(service, file));
                    break;
            }
            // A name that matches no case reaches here with an empty list.
            return modules;
        }
    }
}
