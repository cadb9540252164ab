/*
 * Shows a docked document page that hosts a web browser displaying a local HTML home page chosen
 * by the current language. The constructor tries to build the browser, and webBrowser1 stays null
 * if its engine cannot be loaded. ChangeLanguage then points the browser at that language's file
 * and skips the step when no browser exists.
 */
using System;
using System.Drawing;
using System.IO;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Pages;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal class frm_HomePage : frm_PageBase
    {
        public frm_HomePage(IModule module)
            : base(module)
        {
            // Under Mono the browser needs an engine that may not be installed: the page then
            // stays empty instead of failing.
            try
            {
                InitializeComponent();
            }
            catch (Exception e) when (e is TypeLoadException || e is TypeInitializationException || e is FileNotFoundException || e is DllNotFoundException)
            {
                // Only the message is logged, so the page is still created, just without content.
                Console.WriteLine(e.Message);
            }
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            // A language named "en-US" gives <BaseDirectory>\home\en-US-index.html.
            string homeFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "home", lang.CurrentLang.Name + "-index.html");
            // Null here means browser creation failed in the constructor.
            if (webBrowser1 != null)
                webBrowser1.Url = new Uri(homeFile);
        }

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_HomePage));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(10, 10);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(823, 501);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.Url = new System.Uri("", System.UriKind.Relative);
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            // 
            // frm_HomePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(843, 521);
            this.CloseButton = false;
            this.CloseButtonVisible = false;
            this.Controls.Add(this.webBrowser1);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_HomePage";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.Document;
            this.Text = "欢迎主页";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser webBrowser1;
    }
}
