/*
 * Shows localized help topics from a compiled HTML help file in a bottom-docked tool window.
 * ChangeLanguage loads the file for the current language along with its topic table. ShowHelp then
 * searches that table on a background task and puts the first matching topic's HTML into the
 * browser on the UI thread. focusE remembers the last key that matched, so a language change
 * redisplays the same topic.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.UI.Base;
using HtmlHelp;
using HtmlHelp.ChmDecoding;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.UI
{
    public class frm_HelpStrip : ToolWindow
    {
        readonly MainForm _mainForm;
        private ChmFileInfo chm;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        ArrayList arrayList = new ArrayList();
        private string focusE = "";

        public frm_HelpStrip(MainForm mainForm)
        {
            InitializeComponent();
            _mainForm = mainForm;
        }

        public void ChangeLanguage(I18n lang)
        {
            Text = lang.GetString("Cps.ButtomHelp.Title");
            // Code page 65001 is UTF-8; the path depends on the language name.
            chm = new ChmFileInfo($@"Chm/{lang.CurrentLang.Name}-ChmHelp.chm", 65001);
            arrayList = chm.AsscoiatedFile.TopicsFile.TopicTable;
            ShowHelp(focusE);
        }

        public void ShowHelp(string e)
        {
            // A blank key leaves the current page as it is.
            if (string.IsNullOrWhiteSpace(e))
            {
                return;
            }

            Task.Run(() =>
            {
                // Before ChangeLanguage runs the list is empty, so nothing shows.
                if (arrayList != null && arrayList.Count > 0)
                {
                    foreach (var item in arrayList)
                    {
                        if (item is TopicEntry topicEntry)
                        {
                            // The key is localized first, then matched as a substring of the topic
                            // URL.
                            if (topicEntry.URL.Contains(App.Instance.ModuleService.I18N.GetString(e)))
                            {
                                // Quits if the window has no handle, since Invoke needs one.
                                if (!IsHandleCreated)
                                {
                                    return;
                                }
                                focusE = e;
                                Invoke(new Action(() =>
                                {
                                    webBrowser1.DocumentText = topicEntry.FileContents;
                                }));

                                return;
                            }
                        }
                    }

                }
            });

         
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.Margin = new System.Windows.Forms.Padding(6);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(40, 40);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(1600, 392);
            this.webBrowser1.TabIndex = 1;
            // 
            // frm_HelpStrip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1600, 392);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(12);
            this.Name = "frm_HelpStrip";
            this.ShowHint = DockState.DockBottom;
            this.Text = "frm_HelpStrip";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
