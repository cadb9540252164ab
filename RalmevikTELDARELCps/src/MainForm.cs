/*
 * Hosts the main docking workspace and routes its menu and toolbar commands to the shared App
 * instance. The constructor builds the tree pane, subscribes to module and file-loaded events,
 * applies the saved language and may open a file passed on the command line. Opening a file and
 * reading from the radio both first close the pages and clear the tree. When a load finishes,
 * FileLoadHandle updates the status bar and enables saving and writing. Every save and write path
 * calls CollectValues on each module before serializing, so edits made on the pages reach the
 * data.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Core.PipeLine;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Modules;
using Ralmevik.TELDAREL.Cps.UI;
using Ralmevik.NetStream;
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Ralmevik.TELDAREL.Cps.Properties;
namespace Ralmevik.TELDAREL.Cps
{
    public partial class MainForm : Form
    {
        // 声明一个全局变量  
        private frm_MenuStrip _frm_MenuStrip;
        /// <summary>
        /// Created only when ShowHelp first needs it, so it can be null or disposed, and
        /// ChangeLanguage checks both before using it.
        /// </summary>
        private frm_HelpStrip _frm_HelpStrip;
        public SerialPortStream _netStream = null;//串口对象
        /// <summary>
        /// Holds at most one record window: it is reset to null when that window closes, and while
        /// it is open a click activates it instead of creating a second one.
        /// </summary>
        RecordUI.Record recordWindow = null;
        /// <summary>
        /// Assigned once in the constructor and also placed in App.Instance.ModuleService, so other
        /// code uses the same service, module list and I18N data as this form.
        /// </summary>
        public IModuleService ModuleService { get; }
        public MainForm(string[] args)
        {
            // Must run first, because every statement below uses controls that it creates.
            this.InitializeComponent();
            _frm_MenuStrip = new frm_MenuStrip(this);
            this.ModuleService = new DefaultModuleService(this);
            // Each module the service appends is added to the tree pane, through
            // ModuleAppendHandle, which moves the call to the UI thread.
            this.ModuleService.ModuleAppended += (s, e) => this.ModuleAppendHandle(e.Module);
            App.Instance.ModuleService = this.ModuleService;
            // Raised after App.Instance.LoadFile and after a radio read, and FileLoadHandle may
            // then run on a worker thread, so it marshals itself.
            App.Instance.FileLoaded += (s, e) => this.FileLoadHandle();
            // Relies on _frm_MenuStrip created just above, and on the language items bound in the
            // next call.
            this.InitAppLayout();
            this.BindI18NToMenu();
            // With no argument, this disables save and write until a file has been loaded.
            this.SetUiState();
            this.Text = Settings.APPName;
            ddl_Langs.Visible = Settings.LangEnable;
            toolStripSeparator8.Visible = Settings.LangEnable;
            // ChangeLanguage returns without changes when LangDef names no known language, so the
            // designer's default texts stay in place.
            this.ChangeLanguage(Settings.LangDef);
            // Only the first argument is used as a file path, so a file opened through the shell
            // loads at startup.
            if (args != null && args.Length != 0)
                this.TryOpen(args[0]);
        }
        /// <summary>
        /// 界面
        /// </summary>
        private void InitAppLayout()
        {
            // Reached again from "reset layout", where the pane may have been closed and disposed
            // and must be recreated before it is shown.
            if (this._frm_MenuStrip == null || this._frm_MenuStrip.IsDisposed)
                this._frm_MenuStrip = new frm_MenuStrip(this);
            // When any content leaves the dock panel, the tree's current selection is cancelled,
            // so no node stays marked for a closed page.
            this.dockPanel1.ContentRemoved += (s, e) => _frm_MenuStrip.CancelSelect();
            _frm_MenuStrip.Show(this.dockPanel1);
            _frm_MenuStrip.Focus();
            this.mm_LangEditor.Visible = false;
        }

        private void BindI18NToMenu()
        {
            // Each item is inserted at index 0, so the items appear in reverse order of Langs,
            // above the separator and the editor entry; for example, Langs [zh, en] gives en, zh,
            // separator, editor.
            ModuleService.I18N.Langs.ToList().ForEach(a =>
            {
                var item = new ToolStripMenuItem($"[{a.Name}]{a.Desc}")
                {
                    Tag = a,
                };
                item.Click += (s, e) =>
                {
                    // Both pattern checks make a click return quietly if the sender or its Tag is
                    // not what was bound here.
                    if (!(s is ToolStripMenuItem it))
                        return;
                    if (!(it.Tag is I18NLang l))
                        return;
                    this.ChangeLanguage(l.Name);
                    // The language is applied first and then saved as LangDef, so the next start
                    // uses it.
                    Settings.LangDef = l.Name;
                };
                this.ddl_Langs.DropDownItems.Insert(0, item);
            });
        }

        /// <summary>
        /// 语言切换
        /// </summary>
        /// <param name="lang">语言key</param>
        private void ChangeLanguage(string lang)
        {
            // An unknown key stops here, before the service or any text has changed.
            if (this.ModuleService.I18N.Get(lang) == null) return;
            // The service switches first so that every GetString call below, and in the child
            // panes, returns text in the new language.
            this.ModuleService.ChangeLanugage(lang);
            this.Changelanguage();
            this._frm_MenuStrip.ChangeLanguage(this.ModuleService.I18N);
            if (_frm_HelpStrip != null && !_frm_HelpStrip.IsDisposed)
                _frm_HelpStrip.ChangeLanguage(this.ModuleService.I18N);
            // Set even when no record window is open, so a window created later starts with this
            // language.
            RecordUI.Record.CurrentLanguage = lang;
            if (recordWindow != null && recordWindow.IsDisposed == false)
            {
                recordWindow.ApplyLanguage();
            }
        }

        /// <summary>
        /// Rewrites every menu, toolbar and status-bar text from I18N keys. It is called only from
        /// ChangeLanguage, once the service has switched language.
        /// </summary>
        private void Changelanguage()
        {
            mm_File.Text = ModuleService.I18N.GetString("Main.File");
            mm_Opt.Text = ModuleService.I18N.GetString("Main.Opt");
            mm_Window.Text = ModuleService.I18N.GetString("Main.Window");
            mm_Help.Text = ModuleService.I18N.GetString("Main.Help");

            mm_OpenFile2.Text = ModuleService.I18N.GetString("Main.OpenFile");
            mm_SaveFile2.Text = ModuleService.I18N.GetString("Main.SaveFile");
            mm_OpenFile.Text = ModuleService.I18N.GetString("Main.OpenFile");
            mm_SaveFile.Text = ModuleService.I18N.GetString("Main.SaveFile");
            mm_SaveAs.Text = ModuleService.I18N.GetString("Main.SaveAs");
            btn_ReadOneKey.Text = ModuleService.I18N.GetString("Main.ReadOneKey");
            btn_WriteOneKey.Text = ModuleService.I18N.GetString("Main.WriteOneKey");

            mm_ReadRadio.Text = ModuleService.I18N.GetString("Main.ReadOneKey");
            mm_WriteRadio.Text = ModuleService.I18N.GetString("Main.WriteOneKey");
            CantactTo.Text = ModuleService.I18N.GetString("Main.CantactTo");
            mm_Relayout.Text = ModuleService.I18N.GetString("Main.Relayout");
            mm_CloseAllPages.Text = ModuleService.I18N.GetString("Main.CloseAllPages");
            ddl_Langs.Text = ModuleService.I18N.GetString("Main.Langs");
            mm_LangEditor.Text = ModuleService.I18N.GetString("Main.LangEditor");
            mm_HelpTool.Text = ModuleService.I18N.GetString("Main.Help");
            mm_Web.Text = ModuleService.I18N.GetString("Main.VisitWeb");
            mm_About.Text = ModuleService.I18N.GetString("Main.About");
            mm_Exit.Text = ModuleService.I18N.GetString("Main.Exit");

            // This replaces any file path that FileLoadHandle showed with the translated default
            // label.
            tssl_FileInfo.Text = ModuleService.I18N.GetString("Main.StatusBar.FileInfo");
            tssl_PortInfo.Text = ModuleService.I18N.GetString("Main.StatusBar.PortInfo");
            tssl_Status.Text = ModuleService.I18N.GetString("Main.StatusBar.PortStatus");

            mm_RefLink.Text = ModuleService.I18N.GetString("Main.StatusBar.FileRefLink");
            mm_RefLinkCancel.Text = ModuleService.I18N.GetString("Main.StatusBar.FileRefLinkCancel");
            mm_Debugging.Text = ModuleService.I18N.GetString("Main.StatusBar.Debugging");
        }

        #region 界面切换状态
        /// <summary>
        /// 设置界面状态
        /// </summary>
        /// <returns></returns>
        private void SetUiState(bool connected = false)
        {
            // Only save, save-as and write depend on the flag; open and read stay enabled so that
            // a file or radio data can always be loaded.
            mm_SaveFile.Enabled = connected;
            mm_SaveFile2.Enabled = connected;
            mm_SaveAs.Enabled = connected;
            mm_WriteRadio.Enabled = connected;
            btn_WriteOneKey.Enabled = connected;
        }

        #endregion

        /// <summary>
        /// 打开模块
        /// </summary>
        /// <param name="m"></param>
        private void ModuleAppendHandle(IModule m)
        {
            // Invoke waits until the UI thread has run the call, so the tree holds the module when
            // the caller continues.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() => ModuleAppendHandle(m)));
                return;
            }
            this._frm_MenuStrip.Append(m);
        }

        private void FileLoadHandle()
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)this.FileLoadHandle);
                return;
            }
            // A null CurrentFile disables save and write again.
            var file = App.Instance.CurrentFile;
            if (file != null)
            {
                string fileName = Path.GetFileName(file.FilePath);
                // A file read from the radio has no path, so the name is empty or null, and the
                // tree root uses the device's KindCode instead.
                if (string.IsNullOrEmpty(fileName))
                {
                    fileName = file.Data.Bi.BasicInfo.KindCode;
                }
                _frm_MenuStrip.SetDeviceRoot(fileName);

                // For data read from the radio this shows the empty path.
                this.tssl_FileInfo.Text = file.FilePath;
                this.SetUiState(true);
            }
            else
            {
                this.SetUiState(false);
            }
        }

        public void ShowModule(IModule module)
        {
            try
            {
                // A null module is ignored, and any exception from Show is thrown again unchanged
                // to the caller.
                if (module != null)
                    module.Show(dockPanel1);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Shows the help topic of a key in the help pane docked at the bottom.
        /// </summary>
        public void ShowHelp(string key)
        {
            // The current language is applied only to a new pane; an existing pane was already
            // updated by ChangeLanguage.
            if (_frm_HelpStrip == null || _frm_HelpStrip.IsDisposed)
            {
                _frm_HelpStrip = new frm_HelpStrip(this);
                _frm_HelpStrip.ChangeLanguage(ModuleService.I18N);
            }
            _frm_HelpStrip.Show(dockPanel1);
            _frm_HelpStrip.ShowHelp(key);
        }

        /// <summary>
        /// 打开文件
        /// </summary>
        private void TryOpen()
        {
            // The dialog starts in the Data folder next to the executable and uses the same filter
            // as the save dialogs.
            var openDialog = new OpenFileDialog
            {
                Filter = Settings.FileExtFilter,
                InitialDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data")
            };
            if (openDialog.ShowDialog(this) != DialogResult.OK)
                return;
            this.TryOpen(openDialog.FileName);
        }

        /// <summary>
        /// Pages and tree are cleared before loading, so a failed load leaves an empty workspace.
        /// On success the UI is updated by the FileLoaded event, not here. A FormatException gets
        /// its own message key, separate from other errors.
        /// </summary>
        private void TryOpen(string filePath)
        {
            try
            {
                this.CloseAllPages();
                this._frm_MenuStrip.Clear();
                App.Instance.LoadFile(filePath);
            }
            catch (FormatException ex)
            {
                MessageBoxEx.Exception("G.Exception", "Main.OpenFileFormatException", ex);
                return;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Exception("G.Exception", "Main.OpenFileException", ex);
                return;
            }
        }

        private void CloseAllPages()
        {
            // ToList takes a copy first, because closing a page removes it from Documents while
            // the list is being walked.
            this.dockPanel1.Documents.ToList().ForEach(p => p.DockHandler.Close());
        }
        #region 基本操作

        /// <summary>
        /// 打开文件
        /// </summary>    
        private void mm_OpenFile_Click(object sender, EventArgs e)
        {
            this.TryOpen();
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void mm_Save_Click(object sender, EventArgs e)
        {
            if (App.Instance.CurrentFile == null)
            {
                MessageBoxEx.Warn("G.Warn", "Main.FileNotLoad");
                return;
            }

            try
            {
                // Data read from the radio has no path, so the user is asked for one; cancelling
                // returns and leaves the path empty.
                if (string.IsNullOrEmpty(App.Instance.CurrentFile.FilePath))
                {
                    var sfd = new SaveFileDialog
                    {
                        Filter = Settings.FileExtFilter,
                    };
                    if (sfd.ShowDialog(this) != DialogResult.OK)
                        return;
                    App.Instance.CurrentFile.FilePath = sfd.FileName;
                }

                // Copies the values shown on each page into the file data before it is written.
                App.Instance.CurrentFile.Modules.ForEach(m => m.CollectValues());

                if (App.Instance.CurrentFile.SaveFileNew())
                    MessageBoxEx.Info("G.Info", "Main.SaveFileSuccess");
                else
                {
                    // After a failed save the path is cleared, so the next Save asks for a file
                    // name again, even if one was set before.
                    App.Instance.CurrentFile.FilePath = string.Empty;
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Exception("G.Exception", "Main.SaveFileException", ex);
                return;
            }
        }

        private void mm_SaveAs_Click(object sender, EventArgs e)
        {
            if (App.Instance.CurrentFile == null)
            {
                MessageBoxEx.Warn("G.Warn", "Main.FileNotLoad");
                return;
            }

            try
            {
                var sfd = new SaveFileDialog
                {
                    Filter = Settings.FileExtFilter,
                };
                if (sfd.ShowDialog(this) != DialogResult.OK)
                    return;
                // The chosen name is passed to SaveFileNew, not assigned to FilePath first as
                // mm_Save_Click does.
                App.Instance.CurrentFile.Modules.ForEach(m => m.CollectValues());
                if (App.Instance.CurrentFile.SaveFileNew(sfd.FileName))
                    MessageBoxEx.Info("G.Info", "Main.SaveFileSuccess");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Exception("G.Exception", "Main.SaveFileException", ex);
                return;
            }
        }
        /// <summary>
        /// 退出
        /// </summary>
        private void mm_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 访问官网
        /// </summary>
        private void mm_Web_Click(object sender, EventArgs e)
        {
            // Opens Settings.Web through the shell; this menu item is hidden in the designer.
            Process.Start(Settings.Web);
        }
        #endregion

        #region 操作

        private void mm_ReadRadio_Click(object sender, EventArgs e)
        {
            this.LoadRadio();
        }
        private void mm_WriteRadio_Click(object sender, EventArgs e)
        {
            this.WriteRadio();
        }

        private void LoadRadio()
        {
            _ = App.Instance.CurrentFile;
            // Tells the serial-port dialog that this run is a read, not a write.
            Settings.IsWriteRadio = false;
            // Reuses one shared dialog instance, whereas WriteRadio creates a new dialog each
            // time.
            var sf = frm_SerialportWork.Instance;//Fast frm串口实例
            if (sf.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                // Clears the old pages and tree before reading, so modules built from the new data
                // do not sit beside stale ones.
                this.CloseAllPages();
                this._frm_MenuStrip.Clear();
                PipeLineTask task = App.Instance.ReadRadioFast(Settings.PortName, Settings.RadioPassword);
                task.Finished += (s, er) =>
                {
                    if (er.Succes)
                    {
                        // Only a successful read rebinds every module to the data just read; a
                        // failed read leaves them unbound.
                        this.ModuleService.GetAll().ToList().ForEach(m => m.BindData(App.Instance.CurrentFile.Data));
                    }
                };
                Frm_Proccess.ProcTask(task);
                // Save and write are enabled once ProcTask returns, whatever the task's result
                // was.
                this.SetUiState(true);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Error("G.Exception", ex.Message);
                return;
            }
        }

        private void Proc_OnSuccess(object sender, EventArgs e)
        {
            this.Invoke(new Action(() => { MessageBoxEx.Info("G.Info", "G.Confirm1"); }));
        }
        private void WriteRadio()
        {
            if (App.Instance.CurrentFile == null || App.Instance.CurrentFile.Data == null)
            {
                MessageBoxEx.Warn("G.Warn", "Main.FileDataNotLoad");
                return;
            }

            // Resets the write progress fields and marks this run as a write before the port
            // dialog opens.
            Settings.IsWriteRadio = true;
            Settings.WriteDataByte = 0;
            Settings.WriteInit = false;
            var sf = new frm_SerialportWork();
            sf.ShowDialog();
            if (sf.DialogResult != DialogResult.OK)
                return;

            // Edits on the pages are collected before the data is serialized, so the bytes written
            // match what the user sees.
            App.Instance.CurrentFile.Modules.ForEach(m => m.CollectValues());

            var bc = App.Instance.CurrentFile.Modules.FirstOrDefault(t => t is BaseConfigsModule) as BaseConfigsModule;
            // Example: PasswordEnable on and a 9-character password shows the warning and aborts,
            // while 8 characters pass. A null password makes the comparison false and passes, and
            // a boot password alone is not length-checked here.
            if(bc.ModuleData.BC.PasswordEnable == true || bc.ModuleData.BC.BootPasswordEnable == true)
            {
                if (bc.ModuleData.BC.Password?.Length > 8 && bc.ModuleData.BC.PasswordEnable == true)
                {
                    MessageBoxEx.Warn("G.Warn", "Main.PasswordLengthLimit");
                    return;
                }
            }
 

            var data = App.Instance.CurrentFile.Data.W(false);
            // The serialized length is stored in Settings.writeBytes before the write task starts.
            Settings.writeBytes = data.Length;
            var length = data.Length;

            try
            {
                PipeLineCpsDataWriteTask task = App.Instance.WriteRadioFast(Settings.PortName, Settings.RadioPassword, data);
                task.Finished += (s, er) =>
                {
                };
                Frm_Proccess.ProcTask(task);
            }
            catch (Exception ex)
            {
                // The exception message is passed in as msgKey and looked up through GetString
                // like any other key.
                this.ShowMessageBoxInUiThread("G.Exception", ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

        }
        /// <summary>
        /// Looks up title and message as I18N keys on the UI thread; from a worker thread the call
        /// is moved there with Invoke and waits for the user.
        /// </summary>
        private void ShowMessageBoxInUiThread(string titleKey, string msgKey, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() => ShowMessageBoxInUiThread(titleKey, msgKey, buttons, icon)));
                return;
            }

            var caption = App.Instance.ModuleService.I18N.GetString(titleKey);
            MessageBox.Show(
                App.Instance.ModuleService.I18N.GetString(msgKey),
                caption,
                buttons,
                icon);
        }
        #endregion

        #region 窗口操作
        private void mm_Relayout_Click(object sender, EventArgs e)
        {
            this.InitAppLayout();
        }
        /// <summary>
        /// 关闭所有子窗体
        /// </summary>       
        private void mm_CloseAll_Click(object sender, EventArgs e)
        {
            this.CloseAllPages();
        }

        #endregion
        #region 监控USB设备状态

        protected override void WndProc(ref Message m)
        {
            try
            {
                var intPtr = m.WParam;
                // On 64-bit, shifting left and then right by 32 keeps the low 32 bits with sign
                // extension; for example, WParam 0x0000000100000007 gives 7. On 32-bit the value
                // is cast directly.
                int event_type = IntPtr.Size == 8 ? (int)((long)intPtr << 32 >> 32) : (int)intPtr;//事件类型
                if (event_type == 7)//设备属性改变
                {
                    // The port list is refreshed before the event is raised, so handlers read the
                    // new list.
                    USBMonitor.PortNameList = SerialPort.GetPortNames();
                    USBMonitor.ThrowUSBMonitorEventArgs();
                }
            }
            catch (Exception ex)
            {
                // Errors are only written to the console, so base.WndProc below still runs for
                // every message.
                Console.WriteLine(ex.Message);
            }
            base.WndProc(ref m);
        }

        #endregion
        #region 帮助

        private void mm_About_Click(object sender, EventArgs e)
        {
            using (var frm = new About2())
                frm.ShowDialog(this);
        }
        #endregion
        #region 多语言编辑器

        /// <summary>
        /// 多语言编辑器
        /// </summary>
        private void mm_LangEditor_Click(object sender, EventArgs e)
        {
            using (var frm = new frm_LangEditor())
                frm.ShowDialog(this);
        }
        #endregion
        #region 关闭窗口

        /// <summary>
        /// With no file loaded, a simple yes/no confirmation decides. On every path that does not
        /// cancel, App is disposed and the process is killed, so FormClosed does not run after
        /// closing from here.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (App.Instance.CurrentFile != null)
            {
                // Cancel, or dismissing the save dialog, keeps the form open. No closes without
                // saving. Yes collects page values and saves, and a failed save keeps the form
                // open.
                var r = MessageBoxEx.ConfirmThree("G.Confirm", "Main.SaveExitConfirm");
                switch (r)
                {
                    case DialogResult.Cancel:
                        {
                            e.Cancel = true;
                            return;
                        }
                    case DialogResult.Yes:
                        {
                            // As in mm_Save_Click, data without a path needs a file name, and
                            // dismissing that dialog keeps the form open.
                            if (string.IsNullOrEmpty(App.Instance.CurrentFile.FilePath))
                            {
                                var sfd = new SaveFileDialog
                                {
                                    Filter = Settings.FileExtFilter,
                                };
                                if (sfd.ShowDialog(this) != DialogResult.OK)
                                {
                                    e.Cancel = true;
                                    return;
                                }
                                App.Instance.CurrentFile.FilePath = sfd.FileName;
                            }
                            try
                            {
                                App.Instance.CurrentFile.Modules.ForEach(m => m.CollectValues());

                                if (App.Instance.CurrentFile.SaveFileNew())
                                    MessageBoxEx.Info("G.Info", "Main.SaveFileSuccess");
                                else
                                {
                                    e.Cancel = true;
                                    return;
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBoxEx.Exception("G.Exception", "Main.SaveFileException", ex);
                                e.Cancel = true;
                                return;
                            }

                            break;
                        }
                    case DialogResult.No:
                        break;
                }
            }
            else
            {
                var l = MessageBoxEx.Confirm("G.Confirm", "Main.ExitConfirm");
                if (l != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }

            App.Instance.Dispose();
            Process.GetCurrentProcess().Kill();
        }
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            base.OnClosed(e);
            // Disposes App and ends the message loop when the form closes without going through
            // the kill at the end of MainForm_FormClosing.
            App.Instance.Dispose();
            Application.Exit();
        }
        #endregion
        #region debug test

        private void btn_Test_Click(object sender, EventArgs e)
        {

        }
        #endregion
        /// <summary>
        /// Opens the record window without blocking the main form, or brings the existing window to
        /// the front.
        /// </summary>
        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 有窗口就激活，没有就新建
            if (recordWindow == null || recordWindow.IsDisposed)
            {
                // 打开窗口时再设置语言
                RecordUI.Record.CurrentLanguage = Settings.LangDef;

                // CurrentLanguage is set just before construction so the new window starts in the
                // saved language. The FormClosed handler clears the field, so the next click
                // creates a fresh window.
                recordWindow = new RecordUI.Record();
                recordWindow.FormClosed += (s, args) => recordWindow = null;
                recordWindow.Show(); // 非阻塞打开
            }
            else
            {
                // A minimized window is restored first, because Activate alone would leave it
                // minimized.
                if (recordWindow.WindowState == FormWindowState.Minimized)
                    recordWindow.WindowState = FormWindowState.Normal;

                recordWindow.Activate(); // 激活到前台
            }
        }
    }
}
