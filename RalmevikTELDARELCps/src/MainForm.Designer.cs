namespace Ralmevik.TELDAREL.Cps
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.vS2015BlueTheme1 = new WeifenLuo.WinFormsUI.Docking.VS2015BlueTheme();
            this.vS2015LightTheme1 = new WeifenLuo.WinFormsUI.Docking.VS2015LightTheme();
            this.vS2015DarkTheme1 = new WeifenLuo.WinFormsUI.Docking.VS2015DarkTheme();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mm_File = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_OpenFile2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.mm_SaveFile2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_Opt = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_ReadRadio = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_WriteRadio = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_RefLink = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_RefLinkCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.CantactTo = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_Window = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_Relayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_CloseAllPages = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_Web = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_UpdateCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_Debugging = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_About = new System.Windows.Forms.ToolStripMenuItem();
            this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.mm_OpenFile = new System.Windows.Forms.ToolStripButton();
            this.mm_SaveFile = new System.Windows.Forms.ToolStripButton();
            this.btn_ReadOneKey = new System.Windows.Forms.ToolStripButton();
            this.btn_WriteOneKey = new System.Windows.Forms.ToolStripButton();
            this.ddl_Langs = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_LangEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_HelpTool = new System.Windows.Forms.ToolStripButton();
            this.btn_Test = new System.Windows.Forms.ToolStripButton();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.tssl_FileInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_Mode = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_PortInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mm_File,
            this.mm_Opt,
            this.mm_Window,
            this.mm_Help});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1184, 25);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mm_File
            // 
            this.mm_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mm_OpenFile2,
            this.toolStripSeparator,
            this.mm_SaveFile2,
            this.mm_SaveAs,
            this.toolStripSeparator1,
            this.toolStripSeparator2,
            this.mm_Exit});
            this.mm_File.Name = "mm_File";
            this.mm_File.Size = new System.Drawing.Size(58, 21);
            this.mm_File.Text = "文件(&F)";
            // 
            // mm_OpenFile2
            // 
            this.mm_OpenFile2.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.opened_folder16;
            this.mm_OpenFile2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_OpenFile2.Name = "mm_OpenFile2";
            this.mm_OpenFile2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mm_OpenFile2.Size = new System.Drawing.Size(206, 22);
            this.mm_OpenFile2.Text = "打开(&O)";
            this.mm_OpenFile2.Click += new System.EventHandler(this.mm_OpenFile_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(203, 6);
            // 
            // mm_SaveFile2
            // 
            this.mm_SaveFile2.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.save;
            this.mm_SaveFile2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_SaveFile2.Name = "mm_SaveFile2";
            this.mm_SaveFile2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mm_SaveFile2.Size = new System.Drawing.Size(206, 22);
            this.mm_SaveFile2.Text = "保存(&S)";
            this.mm_SaveFile2.Click += new System.EventHandler(this.mm_Save_Click);
            // 
            // mm_SaveAs
            // 
            this.mm_SaveAs.Name = "mm_SaveAs";
            this.mm_SaveAs.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
            this.mm_SaveAs.Size = new System.Drawing.Size(206, 22);
            this.mm_SaveAs.Text = "另存为(&A)";
            this.mm_SaveAs.Click += new System.EventHandler(this.mm_SaveAs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(203, 6);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(203, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // mm_Exit
            // 
            this.mm_Exit.Name = "mm_Exit";
            this.mm_Exit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.X)));
            this.mm_Exit.Size = new System.Drawing.Size(206, 22);
            this.mm_Exit.Text = "退出(&X)";
            this.mm_Exit.Click += new System.EventHandler(this.mm_Exit_Click);
            // 
            // mm_Opt
            // 
            this.mm_Opt.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mm_ReadRadio,
            this.mm_WriteRadio,
            this.toolStripSeparator11,
            this.mm_RefLink,
            this.mm_RefLinkCancel,
            this.toolStripSeparator12,
            this.CantactTo});
            this.mm_Opt.Name = "mm_Opt";
            this.mm_Opt.Size = new System.Drawing.Size(62, 21);
            this.mm_Opt.Text = "操作(&O)";
            // 
            // mm_ReadRadio
            // 
            this.mm_ReadRadio.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.Upload162;
            this.mm_ReadRadio.Name = "mm_ReadRadio";
            this.mm_ReadRadio.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mm_ReadRadio.Size = new System.Drawing.Size(256, 30);
            this.mm_ReadRadio.Text = "读频";
            this.mm_ReadRadio.Click += new System.EventHandler(this.mm_ReadRadio_Click);
            // 
            // mm_WriteRadio
            // 
            this.mm_WriteRadio.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.Download16;
            this.mm_WriteRadio.Name = "mm_WriteRadio";
            this.mm_WriteRadio.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mm_WriteRadio.Size = new System.Drawing.Size(256, 30);
            this.mm_WriteRadio.Text = "写频";
            this.mm_WriteRadio.Click += new System.EventHandler(this.mm_WriteRadio_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(253, 6);
            // 
            // mm_RefLink
            // 
            this.mm_RefLink.Name = "mm_RefLink";
            this.mm_RefLink.Size = new System.Drawing.Size(256, 30);
            this.mm_RefLink.Text = "关联.accps文件(需管理员身份）";
            // 
            // mm_RefLinkCancel
            // 
            this.mm_RefLinkCancel.Name = "mm_RefLinkCancel";
            this.mm_RefLinkCancel.Size = new System.Drawing.Size(256, 30);
            this.mm_RefLinkCancel.Text = "取消.accps关联(需管理员身份）";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(253, 6);
            // 
            // CantactTo
            // 
            this.CantactTo.Name = "CantactTo";
            this.CantactTo.Size = new System.Drawing.Size(256, 30);
            this.CantactTo.Text = "联系人写入";
            this.CantactTo.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // mm_Window
            // 
            this.mm_Window.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mm_Relayout,
            this.toolStripSeparator3,
            this.mm_CloseAllPages});
            this.mm_Window.Name = "mm_Window";
            this.mm_Window.Size = new System.Drawing.Size(64, 21);
            this.mm_Window.Text = "窗口(&W)";
            // 
            // mm_Relayout
            // 
            this.mm_Relayout.Name = "mm_Relayout";
            this.mm_Relayout.Size = new System.Drawing.Size(124, 22);
            this.mm_Relayout.Text = "重置布局";
            this.mm_Relayout.Click += new System.EventHandler(this.mm_Relayout_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(121, 6);
            // 
            // mm_CloseAllPages
            // 
            this.mm_CloseAllPages.Name = "mm_CloseAllPages";
            this.mm_CloseAllPages.Size = new System.Drawing.Size(124, 22);
            this.mm_CloseAllPages.Text = "全部关闭";
            this.mm_CloseAllPages.Click += new System.EventHandler(this.mm_CloseAll_Click);
            // 
            // mm_Help
            // 
            this.mm_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mm_Web,
            this.mm_UpdateCheck,
            this.toolStripSeparator10,
            this.mm_Debugging,
            this.mm_About});
            this.mm_Help.Name = "mm_Help";
            this.mm_Help.Size = new System.Drawing.Size(61, 21);
            this.mm_Help.Text = "帮助(&H)";
            // 
            // mm_Web
            // 
            this.mm_Web.Name = "mm_Web";
            this.mm_Web.Size = new System.Drawing.Size(148, 22);
            this.mm_Web.Text = "访问Fabrikam官网";
            this.mm_Web.Visible = false;
            this.mm_Web.Click += new System.EventHandler(this.mm_Web_Click);
            // 
            // mm_UpdateCheck
            // 
            this.mm_UpdateCheck.Name = "mm_UpdateCheck";
            this.mm_UpdateCheck.Size = new System.Drawing.Size(148, 22);
            this.mm_UpdateCheck.Text = "检查版本更新";
            this.mm_UpdateCheck.Visible = false;
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(145, 6);
            this.toolStripSeparator10.Visible = false;
            // 
            // mm_Debugging
            // 
            this.mm_Debugging.Name = "mm_Debugging";
            this.mm_Debugging.Size = new System.Drawing.Size(148, 22);
            this.mm_Debugging.Text = "故障排除";
            // 
            // mm_About
            // 
            this.mm_About.Name = "mm_About";
            this.mm_About.Size = new System.Drawing.Size(148, 22);
            this.mm_About.Text = "关于(&A)...";
            this.mm_About.Click += new System.EventHandler(this.mm_About_Click);
            // 
            // dockPanel1
            // 
            this.dockPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1.DockBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.dockPanel1.DockLeftPortion = 250D;
            this.dockPanel1.Location = new System.Drawing.Point(0, 56);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Padding = new System.Windows.Forms.Padding(6);
            this.dockPanel1.ShowAutoHideContentOnHover = false;
            this.dockPanel1.Size = new System.Drawing.Size(1184, 575);
            this.dockPanel1.TabIndex = 5;
            this.dockPanel1.Theme = this.vS2015LightTheme1;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 31);
            this.toolStripSeparator4.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mm_OpenFile,
            this.toolStripSeparator5,
            this.mm_SaveFile,
            this.toolStripSeparator6,
            this.btn_ReadOneKey,
            this.btn_WriteOneKey,
            this.toolStripSeparator7,
            this.ddl_Langs,
            this.toolStripSeparator8,
            this.mm_HelpTool,
            this.toolStripSeparator4,
            this.btn_Test});
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.toolStrip1.Size = new System.Drawing.Size(1184, 31);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // mm_OpenFile
            // 
            this.mm_OpenFile.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.folder_open_162;
            this.mm_OpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_OpenFile.Name = "mm_OpenFile";
            this.mm_OpenFile.Size = new System.Drawing.Size(60, 28);
            this.mm_OpenFile.Text = "打开";
            this.mm_OpenFile.Click += new System.EventHandler(this.mm_OpenFile_Click);
            // 
            // mm_SaveFile
            // 
            this.mm_SaveFile.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.save;
            this.mm_SaveFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_SaveFile.Name = "mm_SaveFile";
            this.mm_SaveFile.Size = new System.Drawing.Size(60, 28);
            this.mm_SaveFile.Text = "保存";
            this.mm_SaveFile.Click += new System.EventHandler(this.mm_Save_Click);
            // 
            // btn_ReadOneKey
            // 
            this.btn_ReadOneKey.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.Upload162;
            this.btn_ReadOneKey.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_ReadOneKey.Name = "btn_ReadOneKey";
            this.btn_ReadOneKey.Size = new System.Drawing.Size(96, 28);
            this.btn_ReadOneKey.Text = "从设备读取";
            this.btn_ReadOneKey.Click += new System.EventHandler(this.mm_ReadRadio_Click);
            // 
            // btn_WriteOneKey
            // 
            this.btn_WriteOneKey.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.Download16;
            this.btn_WriteOneKey.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_WriteOneKey.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_WriteOneKey.Name = "btn_WriteOneKey";
            this.btn_WriteOneKey.Size = new System.Drawing.Size(88, 28);
            this.btn_WriteOneKey.Text = "写入到设备";
            this.btn_WriteOneKey.Click += new System.EventHandler(this.mm_WriteRadio_Click);
            // 
            // ddl_Langs
            // 
            this.ddl_Langs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator9,
            this.mm_LangEditor});
            this.ddl_Langs.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.international16;
            this.ddl_Langs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddl_Langs.Name = "ddl_Langs";
            this.ddl_Langs.Size = new System.Drawing.Size(105, 28);
            this.ddl_Langs.Text = "多语言切换";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(145, 6);
            // 
            // mm_LangEditor
            // 
            this.mm_LangEditor.Name = "mm_LangEditor";
            this.mm_LangEditor.Size = new System.Drawing.Size(148, 22);
            this.mm_LangEditor.Text = "多语言编辑器";
            this.mm_LangEditor.Click += new System.EventHandler(this.mm_LangEditor_Click);
            // 
            // mm_HelpTool
            // 
            this.mm_HelpTool.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.help_question16;
            this.mm_HelpTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_HelpTool.Name = "mm_HelpTool";
            this.mm_HelpTool.Size = new System.Drawing.Size(84, 28);
            this.mm_HelpTool.Text = "帮助文档";
            this.mm_HelpTool.Visible = false;
            // 
            // btn_Test
            // 
            this.btn_Test.Image = ((System.Drawing.Image)(resources.GetObject("btn_Test.Image")));
            this.btn_Test.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Test.Name = "btn_Test";
            this.btn_Test.Size = new System.Drawing.Size(60, 28);
            this.btn_Test.Text = "测试";
            this.btn_Test.Visible = false;
            // 
            // statusStrip2
            // 
            this.statusStrip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(98)))), ((int)(((byte)(0)))));
            this.statusStrip2.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl_FileInfo,
            this.tssl_Mode,
            this.tssl_PortInfo,
            this.tssl_Status});
            this.statusStrip2.Location = new System.Drawing.Point(0, 631);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Size = new System.Drawing.Size(1184, 26);
            this.statusStrip2.TabIndex = 12;
            this.statusStrip2.Text = "statusStrip2";
            // 
            // tssl_FileInfo
            // 
            this.tssl_FileInfo.ForeColor = System.Drawing.Color.White;
            this.tssl_FileInfo.Name = "tssl_FileInfo";
            this.tssl_FileInfo.Size = new System.Drawing.Size(920, 21);
            this.tssl_FileInfo.Spring = true;
            this.tssl_FileInfo.Text = "文件：无";
            this.tssl_FileInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tssl_Mode
            // 
            this.tssl_Mode.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssl_Mode.ForeColor = System.Drawing.Color.White;
            this.tssl_Mode.Name = "tssl_Mode";
            this.tssl_Mode.Size = new System.Drawing.Size(68, 21);
            this.tssl_Mode.Text = "SerialPort";
            // 
            // tssl_PortInfo
            // 
            this.tssl_PortInfo.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssl_PortInfo.ForeColor = System.Drawing.Color.White;
            this.tssl_PortInfo.Name = "tssl_PortInfo";
            this.tssl_PortInfo.Size = new System.Drawing.Size(77, 21);
            this.tssl_PortInfo.Text = "工作串口：-";
            this.tssl_PortInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tssl_Status
            // 
            this.tssl_Status.ForeColor = System.Drawing.Color.White;
            this.tssl_Status.Name = "tssl_Status";
            this.tssl_Status.Size = new System.Drawing.Size(104, 21);
            this.tssl_Status.Text = "工作状态：未连接";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 657);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.Text = "读频工具 - Powered by VELNELOR（All Copyright Reserverd ©2020）";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private WeifenLuo.WinFormsUI.Docking.VS2015LightTheme vS2015LightTheme1;
        private WeifenLuo.WinFormsUI.Docking.VS2015DarkTheme vS2015DarkTheme1;
        private WeifenLuo.WinFormsUI.Docking.VS2015BlueTheme vS2015BlueTheme1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mm_File;
        private System.Windows.Forms.ToolStripMenuItem mm_OpenFile2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem mm_SaveFile2;
        private System.Windows.Forms.ToolStripMenuItem mm_SaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mm_Exit;
        private System.Windows.Forms.ToolStripMenuItem mm_Opt;
        private System.Windows.Forms.ToolStripMenuItem mm_ReadRadio;
        private System.Windows.Forms.ToolStripMenuItem mm_WriteRadio;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem mm_RefLink;
        private System.Windows.Forms.ToolStripMenuItem mm_RefLinkCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem mm_Window;
        private System.Windows.Forms.ToolStripMenuItem mm_Relayout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mm_CloseAllPages;
        private System.Windows.Forms.ToolStripMenuItem mm_Help;
        private System.Windows.Forms.ToolStripMenuItem mm_Web;
        private System.Windows.Forms.ToolStripMenuItem mm_UpdateCheck;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem mm_Debugging;
        private System.Windows.Forms.ToolStripMenuItem mm_About;
        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel1;
        private System.Windows.Forms.ToolStripButton mm_OpenFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton mm_SaveFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btn_ReadOneKey;
        private System.Windows.Forms.ToolStripButton btn_WriteOneKey;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripDropDownButton ddl_Langs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem mm_LangEditor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton mm_HelpTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btn_Test;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip2;
        private System.Windows.Forms.ToolStripStatusLabel tssl_FileInfo;
        private System.Windows.Forms.ToolStripStatusLabel tssl_Mode;
        private System.Windows.Forms.ToolStripStatusLabel tssl_PortInfo;
        private System.Windows.Forms.ToolStripStatusLabel tssl_Status;
        private System.Windows.Forms.ToolStripMenuItem CantactTo;
    }
}
