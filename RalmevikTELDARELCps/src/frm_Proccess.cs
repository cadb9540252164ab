/*
 * Shows a modal progress dialog for one pipeline task at a time through a single static form
 * instance. ProcTask stores the task in static state, hooks its Progressed and Finished events and
 * blocks in ShowDialog; a timer then polls the task's progress counters and redraws the bar and
 * elapsed time, while finish handling is marshalled to the UI thread with Invoke. The form only
 * hides, and CloseEx or the cancel button clears the static task so the next ProcTask can run. In
 * radio-write mode the timer decides when to close and shows a one-time result message from
 * Settings flags.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Core.PipeLine;
using Ralmevik.TELDAREL.Cps.Helpers;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps
{
    internal class Frm_Proccess : Form
    {
        /// <summary>
        /// Created once at type initialization; every ProcTask reuses it, which is why closing only
        /// hides it.
        /// </summary>
        private static readonly Frm_Proccess Instance = new Frm_Proccess();

        /// <summary>
        /// Shared by the static ProcTask and the instance methods; non-null means a task is in
        /// progress, and clearing it is what lets the next ProcTask run.
        /// </summary>
        private static PipeLineTask _task = null;

        /// <summary>
        /// Latest message from the task's Progressed event or the localized failure text; shown
        /// once the task leaves the Running state.
        /// </summary>
        private static string _lastMsg = null;

        private DateTime? _startTime;

        private bool temp;

        private System.ComponentModel.IContainer components = null;
        private ProgressBar progressBar1;
        private Label lbl_Info;
        private Button btn_Cancel;
        private System.Windows.Forms.Timer timer1;

        private Frm_Proccess()
        {
            this.InitializeComponent();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.timer1.Start();
            this.ChangeLang();
            this.lbl_Info.Text = null;
            this.lbl_Info.ForeColor = Color.Blue;
            _lastMsg = null;
        }

        private void ChangeLang()
        {
            I18n @string = App.Instance.ModuleService.I18N;
            this.Text = @string.GetString("ProccessWin.Text");
            this.btn_Cancel.Text = @string.GetString("G.Cancel");
        }

        public static void ProcTask(PipeLineTask task)
        {
            // A second call before the first task is cleared throws instead of queueing.
            if (_task != null)
            {
                throw new ApplicationException("Process is busy!");

            }
            _task = task;
            _lastMsg = null;
            Instance.btn_Cancel.Enabled = true;
            // Zeroes the bar's maximum and value so the previous task's progress does not show.
            Instance.UpdateProgress(0, 0);

            Instance._startTime = DateTime.Now;
            _task.Progressed += (object s, TaskProgressEventArgs e) =>
            {
                _lastMsg = e.Message;
            };
            _task.Finished += _task_Finished;
            // OnShown runs on the first show only, and hiding the dialog stops the timer (through
            // OnClosing), so each task starts it again.
            Instance.timer1.Start();
            // Runs a modal loop on the calling thread until the form is hidden by CloseEx, the
            // cancel button or OnClosing.
            Instance.ShowDialog();
        }

        private static void _task_Finished(object sender, PipeLineTaskFinishArgs e)
        {
            Instance.UpdateTaskFinished(e);
        }

        private void UpdateTaskFinished(PipeLineTaskFinishArgs e)
        {
            // When called from another thread, Invoke re-runs this method on the form's thread and
            // blocks until it finishes.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    UpdateTaskFinished(e);
                }));
                return;
            }
            if (!e.Succes)
            {
                // A null failure message falls back to the generic error key, which GetString then
                // localizes; the timer shows it in red once the task is no longer Running.
                string str = e.FailureMsg ?? "Cps.Task.ErrorMsg";

                _lastMsg = App.Instance.ModuleService.I18N.GetString(str);
            }
            else
            {
                // In radio-write mode the dialog stays open and timer1_Tick closes it once the
                // written byte count is reached.
                if (!Settings.IsWriteRadio)
                    CloseEx();
            }

            this.btn_Cancel.Enabled = true;
        }

        /// <summary>
        /// A close while the form shows is cancelled and the form only hidden, keeping the static
        /// instance usable. Mono raises Closing once more when ShowDialog ends on the hidden form,
        /// and re-enables the forms that ShowDialog disabled only if that close goes through with a
        /// DialogResult. ProcTask restarts the timer.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            e.Cancel = this.Visible;
            if (!e.Cancel)
                this.DialogResult = DialogResult.Cancel;
            this.timer1.Stop();
            this.Hide();
        }

        public void UpdateProgress(int total, int finished, string msg = null)
        {
            try
            {
                if (this == null || this.IsDisposed)
                {
                    return;
                }
                if (!this._startTime.HasValue)
                {
                    this._startTime = new DateTime?(DateTime.Now);
                }
                if (this.InvokeRequired)
                {
                    if (this != null && !this.IsDisposed)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            UpdateProgress(total, finished, msg);
                        }));
                    }
                    return;
                }
                
                // Once the task has finished the bar is frozen and the label shows _lastMsg,
                // yellow-green on Success and red otherwise.
                if (_task != null && _task.Status != PipeLineTaskResult.Running)
                {
                    this.lbl_Info.Text = _lastMsg;
                    this.lbl_Info.ForeColor = _task.Status == PipeLineTaskResult.Success ? Color.YellowGreen : Color.Red;
                    this.Text = App.Instance.ModuleService.I18N.GetString("Cps.ProccesWin.Failure");
                    return;
                }
                // Maximum is set before Value so Value stays within range when the total grows.
                this.progressBar1.Maximum = total;
                this.progressBar1.Value = finished;
                if (this._startTime.HasValue)
                {
                    TimeSpan timeSpan = DateTime.Now - this._startTime.Value;
                    // Only the minutes, seconds and milliseconds parts are shown, so 50 of 200
                    // after 1 min 5.25 s reads "50/200 1:5:250"; whole hours are not displayed.
                    this.lbl_Info.Text = string.Format("{0}/{1} {2}:{3}:{4}", new object[]
                    {
                    finished,
                    total,
                    timeSpan.Minutes,
                    timeSpan.Seconds,
                    timeSpan.Milliseconds,

                    });
                   
                    // Closes when the task is gone, or when DelayClose is set and more than
                    // DelayCloseTime milliseconds have passed, e.g. 3000 closes after about 3.0 s.
                    if (_task == null || (_task.DelayClose && _task.DelayCloseTime < timeSpan.TotalSeconds * 1000))
                    {
                        this.CloseEx();
                        return;
                    }
                }
                else
                {
                    this.lbl_Info.Text = App.Instance.ModuleService.I18N.GetString("Cps.ProccesWin.ProcessText");
                }
            }
            catch (Exception)
            {
            }
        }


        public void CloseEx()
        {
            try
            {
                // Marshals to the UI thread when called from elsewhere; a disposed form is not
                // invoked.
                if (this.InvokeRequired && !this.IsDisposed)
                {
                    this.Invoke(new MethodInvoker(CloseEx));
                }
                else
                {
                    if (_task != null)
                    {
                        // Clearing the task lets the next ProcTask through and makes the following
                        // timer ticks take the close branch.
                        _task = null;
                    }

                    this.progressBar1.Value = 0;
                    this.lbl_Info.Text = null;
                    this.Hide();

                }
            }
            catch (Exception)
            {
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {

            if (_task != null)
            {
                // Confirmation is asked only while the task is still running; a finished or failed
                // task is dismissed at once.
                if (_task.Status == PipeLineTaskResult.Running)
                {
                    if (MessageBoxEx.Confirm("Cps.TaskProcess.CancelConfirm.Title", "Cps.TaskProcess.CancelConfirm") != DialogResult.Yes)
                    {
                        return;
                    }
                }
                App.Instance.CancelCurrentProcess();
                _task = null;
            }
            this.Hide();
        }

        /// <summary>
        /// 更新进度条
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Closes when there is no task, or when progress is nonzero, has reached both
            // TotalProgress and Settings.writeBytes, Settings.Compe is set and the result message
            // has not yet been shown; otherwise the bar is refreshed.
            if (_task == null || (_task.FinishedProgress != 0 && _task.FinishedProgress >= _task.TotalProgress
                && _task.FinishedProgress >= Settings.writeBytes && Settings.Compe && !Settings.WriteInit))
            {
                CloseEx();
                // Because CloseEx nulls the task, later ticks come back here; setting WriteInit
                // makes the result message appear once.
                if (Settings.WriteDataByte >= Settings.writeBytes && !Settings.WriteInit && Settings.IsWriteRadio)
                {
                    if (Settings.Success)
                    {
                        Settings.WriteInit = true;
                        // Only the "en" and "zh-cn" settings get a message; any other LangDef
                        // shows none.
                        if (Settings.LangDef == "en")
                        {
                            MessageBox.Show(this,"Write Radio Successful", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else if (Settings.LangDef == "zh-cn")
                        {
                            MessageBox.Show(this,"写频成功", "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        Settings.WriteInit = true;
                        if (Settings.LangDef == "en")
                        {
                            MessageBox.Show(this, "Write Radio Fail", "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else if (Settings.LangDef == "zh-cn")
                        {
                            MessageBox.Show(this,"写频失败", "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                return;
            }

            this.UpdateProgress(_task.TotalProgress, _task.FinishedProgress, _lastMsg);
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Proccess));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lbl_Info = new System.Windows.Forms.Label();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(13, 61);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(525, 40);
            this.progressBar1.TabIndex = 0;
            // 
            // lbl_Info
            // 
            this.lbl_Info.AutoSize = true;
            this.lbl_Info.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Info.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Info.Location = new System.Drawing.Point(13, 9);
            this.lbl_Info.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Info.Name = "lbl_Info";
            this.lbl_Info.Size = new System.Drawing.Size(113, 30);
            this.lbl_Info.TabIndex = 1;
            this.lbl_Info.Text = "Loading...";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.Location = new System.Drawing.Point(443, 9);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(95, 45);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Frm_Proccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(551, 114);
            this.ControlBox = false;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.lbl_Info);
            this.Controls.Add(this.progressBar1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Frm_Proccess";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Proccess ...";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
