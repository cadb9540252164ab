namespace Ralmevik.TELDAREL.Cps.Modules
{
    partial class FrmDoubleToneSystemModule
    {
        private System.ComponentModel.IContainer components = null;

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
            this.gb_Freq = new System.Windows.Forms.GroupBox();
            this.ucReTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.ucLongToneTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.ucGapToneTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.ucOneToneTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.ucPreTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.ucTwoToneTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.gp_Parmater = new System.Windows.Forms.GroupBox();
            this.Reply = new System.Windows.Forms.Label();
            this.CallType = new System.Windows.Forms.Label();
            this.DecodeType = new System.Windows.Forms.Label();
            this.ucCDecoder = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucDecoder();
            this.ucADecoder = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucDecoder();
            this.ucDDecoder = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucDecoder();
            this.ucBDecoder = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucDecoder();
            this.ucDFreq = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.ucCFreq = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.ucBFreq = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.ucAFreq = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.gb_Freq.SuspendLayout();
            this.gp_Parmater.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_Freq
            // 
            this.gb_Freq.Controls.Add(this.ucReTime);
            this.gb_Freq.Controls.Add(this.ucLongToneTime);
            this.gb_Freq.Controls.Add(this.ucGapToneTime);
            this.gb_Freq.Controls.Add(this.ucOneToneTime);
            this.gb_Freq.Controls.Add(this.ucPreTime);
            this.gb_Freq.Controls.Add(this.ucTwoToneTime);
            this.gb_Freq.Location = new System.Drawing.Point(52, 41);
            this.gb_Freq.Name = "gb_Freq";
            this.gb_Freq.Size = new System.Drawing.Size(700, 289);
            this.gb_Freq.TabIndex = 6;
            this.gb_Freq.TabStop = false;
            this.gb_Freq.Text = "基本参数";
            // 
            // ucReTime
            // 
            this.ucReTime.DecimalPlaces = 0;
            this.ucReTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucReTime.Increment = 1M;
            this.ucReTime.Location = new System.Drawing.Point(150, 238);
            this.ucReTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucReTime.Name = "ucReTime";
            this.ucReTime.Size = new System.Drawing.Size(350, 30);
            this.ucReTime.TabIndex = 9;
            this.ucReTime.Value = 1M;
            this.ucReTime.ValueMax = 255M;
            this.ucReTime.ValueMin = 1M;
            this.ucReTime.ValueReadOnly = false;
            this.ucReTime.ValueText = "";
            this.ucReTime.ValueTextLangToken = null;
            this.ucReTime.ValueTitle = "两音自动复位时间(s)";
            this.ucReTime.ValueTitleLangToken = "DiChannel.TxFreq";
            // 
            // ucLongToneTime
            // 
            this.ucLongToneTime.DecimalPlaces = 0;
            this.ucLongToneTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucLongToneTime.Increment = 1M;
            this.ucLongToneTime.Location = new System.Drawing.Point(150, 160);
            this.ucLongToneTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucLongToneTime.Name = "ucLongToneTime";
            this.ucLongToneTime.Size = new System.Drawing.Size(350, 30);
            this.ucLongToneTime.TabIndex = 8;
            this.ucLongToneTime.Value = 5000M;
            this.ucLongToneTime.ValueMax = 10000M;
            this.ucLongToneTime.ValueMin = 5000M;
            this.ucLongToneTime.ValueReadOnly = false;
            this.ucLongToneTime.ValueText = "";
            this.ucLongToneTime.ValueTextLangToken = null;
            this.ucLongToneTime.ValueTitle = "长音持续时间(ms)";
            this.ucLongToneTime.ValueTitleLangToken = "DiChannel.TxFreq";
            // 
            // ucGapToneTime
            // 
            this.ucGapToneTime.DecimalPlaces = 0;
            this.ucGapToneTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucGapToneTime.Increment = 1M;
            this.ucGapToneTime.Location = new System.Drawing.Point(150, 200);
            this.ucGapToneTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucGapToneTime.Name = "ucGapToneTime";
            this.ucGapToneTime.Size = new System.Drawing.Size(350, 30);
            this.ucGapToneTime.TabIndex = 7;
            this.ucGapToneTime.Value = 0M;
            this.ucGapToneTime.ValueMax = 2000M;
            this.ucGapToneTime.ValueMin = 0M;
            this.ucGapToneTime.ValueReadOnly = false;
            this.ucGapToneTime.ValueText = "";
            this.ucGapToneTime.ValueTextLangToken = null;
            this.ucGapToneTime.ValueTitle = "间隔时间(ms)";
            this.ucGapToneTime.ValueTitleLangToken = "";
            // 
            // ucOneToneTime
            // 
            this.ucOneToneTime.DecimalPlaces = 0;
            this.ucOneToneTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucOneToneTime.Increment = 1M;
            this.ucOneToneTime.Location = new System.Drawing.Point(150, 82);
            this.ucOneToneTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucOneToneTime.Name = "ucOneToneTime";
            this.ucOneToneTime.Size = new System.Drawing.Size(350, 30);
            this.ucOneToneTime.TabIndex = 6;
            this.ucOneToneTime.Value = 400M;
            this.ucOneToneTime.ValueMax = 4000M;
            this.ucOneToneTime.ValueMin = 400M;
            this.ucOneToneTime.ValueReadOnly = false;
            this.ucOneToneTime.ValueText = "";
            this.ucOneToneTime.ValueTextLangToken = null;
            this.ucOneToneTime.ValueTitle = "第一个音持续时间(ms)";
            this.ucOneToneTime.ValueTitleLangToken = "DiChannel.TxFreq";
            // 
            // ucPreTime
            // 
            this.ucPreTime.DecimalPlaces = 0;
            this.ucPreTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPreTime.Increment = 1M;
            this.ucPreTime.Location = new System.Drawing.Point(150, 40);
            this.ucPreTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucPreTime.Name = "ucPreTime";
            this.ucPreTime.Size = new System.Drawing.Size(350, 30);
            this.ucPreTime.TabIndex = 5;
            this.ucPreTime.Value = 0M;
            this.ucPreTime.ValueMax = 5000M;
            this.ucPreTime.ValueMin = 0M;
            this.ucPreTime.ValueReadOnly = false;
            this.ucPreTime.ValueText = "";
            this.ucPreTime.ValueTextLangToken = null;
            this.ucPreTime.ValueTitle = "预载波时间(ms)";
            this.ucPreTime.ValueTitleLangToken = "DiChannel.TxFreq";
            // 
            // ucTwoToneTime
            // 
            this.ucTwoToneTime.DecimalPlaces = 0;
            this.ucTwoToneTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucTwoToneTime.Increment = 1M;
            this.ucTwoToneTime.Location = new System.Drawing.Point(150, 120);
            this.ucTwoToneTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucTwoToneTime.Name = "ucTwoToneTime";
            this.ucTwoToneTime.Size = new System.Drawing.Size(350, 30);
            this.ucTwoToneTime.TabIndex = 4;
            this.ucTwoToneTime.Value = 400M;
            this.ucTwoToneTime.ValueMax = 4000M;
            this.ucTwoToneTime.ValueMin = 400M;
            this.ucTwoToneTime.ValueReadOnly = false;
            this.ucTwoToneTime.ValueText = "";
            this.ucTwoToneTime.ValueTextLangToken = null;
            this.ucTwoToneTime.ValueTitle = "第二个音持续时间(ms)";
            this.ucTwoToneTime.ValueTitleLangToken = "DiChannel.TxFreq";
            // 
            // gp_Parmater
            // 
            this.gp_Parmater.Controls.Add(this.Reply);
            this.gp_Parmater.Controls.Add(this.CallType);
            this.gp_Parmater.Controls.Add(this.DecodeType);
            this.gp_Parmater.Controls.Add(this.ucCDecoder);
            this.gp_Parmater.Controls.Add(this.ucADecoder);
            this.gp_Parmater.Controls.Add(this.ucDDecoder);
            this.gp_Parmater.Controls.Add(this.ucBDecoder);
            this.gp_Parmater.Controls.Add(this.ucDFreq);
            this.gp_Parmater.Controls.Add(this.ucCFreq);
            this.gp_Parmater.Controls.Add(this.ucBFreq);
            this.gp_Parmater.Controls.Add(this.ucAFreq);
            this.gp_Parmater.Location = new System.Drawing.Point(52, 353);
            this.gp_Parmater.Name = "gp_Parmater";
            this.gp_Parmater.Size = new System.Drawing.Size(700, 430);
            this.gp_Parmater.TabIndex = 7;
            this.gp_Parmater.TabStop = false;
            this.gp_Parmater.Text = "高级参数";
            // 
            // Reply
            // 
            this.Reply.AutoSize = true;
            this.Reply.Location = new System.Drawing.Point(530, 240);
            this.Reply.Name = "Reply";
            this.Reply.Size = new System.Drawing.Size(32, 17);
            this.Reply.TabIndex = 17;
            this.Reply.Text = "回复";
            // 
            // CallType
            // 
            this.CallType.AutoSize = true;
            this.CallType.Location = new System.Drawing.Point(400, 240);
            this.CallType.Name = "CallType";
            this.CallType.Size = new System.Drawing.Size(56, 17);
            this.CallType.TabIndex = 16;
            this.CallType.Text = "呼叫类型";
            // 
            // DecodeType
            // 
            this.DecodeType.AutoSize = true;
            this.DecodeType.Location = new System.Drawing.Point(200, 240);
            this.DecodeType.Name = "DecodeType";
            this.DecodeType.Size = new System.Drawing.Size(56, 17);
            this.DecodeType.TabIndex = 15;
            this.DecodeType.Text = "解码格式";
            // 
            // ucCDecoder
            // 
            this.ucCDecoder.CheckBoxText = "";
            this.ucCDecoder.Combox2Value = null;
            this.ucCDecoder.Location = new System.Drawing.Point(40, 340);
            this.ucCDecoder.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.ucCDecoder.Name = "ucCDecoder";
            this.ucCDecoder.Size = new System.Drawing.Size(600, 30);
            this.ucCDecoder.TabIndex = 14;
            this.ucCDecoder.TagControl = "3";
            this.ucCDecoder.Title = "解码 3";
            this.ucCDecoder.Value = null;
            this.ucCDecoder.ValueCheckboxLangToken = null;
            this.ucCDecoder.ValueEnable = true;
            this.ucCDecoder.ValueEnable2 = true;
            this.ucCDecoder.ValueEnabled = true;
            this.ucCDecoder.ValueOn = false;
            this.ucCDecoder.ValueTitleLangToken = null;
            // 
            // ucADecoder
            // 
            this.ucADecoder.CheckBoxText = "";
            this.ucADecoder.Combox2Value = null;
            this.ucADecoder.Location = new System.Drawing.Point(40, 260);
            this.ucADecoder.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.ucADecoder.Name = "ucADecoder";
            this.ucADecoder.Size = new System.Drawing.Size(600, 30);
            this.ucADecoder.TabIndex = 13;
            this.ucADecoder.TagControl = "1";
            this.ucADecoder.Title = "解码 1";
            this.ucADecoder.Value = null;
            this.ucADecoder.ValueCheckboxLangToken = "";
            this.ucADecoder.ValueEnable = true;
            this.ucADecoder.ValueEnable2 = true;
            this.ucADecoder.ValueEnabled = true;
            this.ucADecoder.ValueOn = true;
            this.ucADecoder.ValueTitleLangToken = "";
            // 
            // ucDDecoder
            // 
            this.ucDDecoder.CheckBoxText = "";
            this.ucDDecoder.Combox2Value = null;
            this.ucDDecoder.Location = new System.Drawing.Point(40, 380);
            this.ucDDecoder.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.ucDDecoder.Name = "ucDDecoder";
            this.ucDDecoder.Size = new System.Drawing.Size(600, 30);
            this.ucDDecoder.TabIndex = 12;
            this.ucDDecoder.TagControl = "4";
            this.ucDDecoder.Title = "解码 4";
            this.ucDDecoder.Value = null;
            this.ucDDecoder.ValueCheckboxLangToken = null;
            this.ucDDecoder.ValueEnable = true;
            this.ucDDecoder.ValueEnable2 = true;
            this.ucDDecoder.ValueEnabled = true;
            this.ucDDecoder.ValueOn = false;
            this.ucDDecoder.ValueTitleLangToken = null;
            // 
            // ucBDecoder
            // 
            this.ucBDecoder.CheckBoxText = "";
            this.ucBDecoder.Combox2Value = null;
            this.ucBDecoder.Location = new System.Drawing.Point(40, 300);
            this.ucBDecoder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucBDecoder.Name = "ucBDecoder";
            this.ucBDecoder.Size = new System.Drawing.Size(600, 30);
            this.ucBDecoder.TabIndex = 11;
            this.ucBDecoder.TagControl = "2";
            this.ucBDecoder.Title = "解码 2";
            this.ucBDecoder.Value = null;
            this.ucBDecoder.ValueCheckboxLangToken = null;
            this.ucBDecoder.ValueEnable = true;
            this.ucBDecoder.ValueEnable2 = true;
            this.ucBDecoder.ValueEnabled = true;
            this.ucBDecoder.ValueOn = false;
            this.ucBDecoder.ValueTitleLangToken = null;
            // 
            // ucDFreq
            // 
            this.ucDFreq.DecimalPlaces = 1;
            this.ucDFreq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucDFreq.Increment = 0.1M;
            this.ucDFreq.Location = new System.Drawing.Point(150, 160);
            this.ucDFreq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucDFreq.Name = "ucDFreq";
            this.ucDFreq.Size = new System.Drawing.Size(350, 30);
            this.ucDFreq.TabIndex = 7;
            this.ucDFreq.Value = 288.5M;
            this.ucDFreq.ValueMax = 3106M;
            this.ucDFreq.ValueMin = 288.5M;
            this.ucDFreq.ValueReadOnly = false;
            this.ucDFreq.ValueText = "";
            this.ucDFreq.ValueTextLangToken = null;
            this.ucDFreq.ValueTitle = "D音频率[赫兹]";
            this.ucDFreq.ValueTitleLangToken = "DiChannel.TxFreq";
            // 
            // ucCFreq
            // 
            this.ucCFreq.DecimalPlaces = 1;
            this.ucCFreq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucCFreq.Increment = 0.1M;
            this.ucCFreq.Location = new System.Drawing.Point(150, 120);
            this.ucCFreq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucCFreq.Name = "ucCFreq";
            this.ucCFreq.Size = new System.Drawing.Size(350, 30);
            this.ucCFreq.TabIndex = 6;
            this.ucCFreq.Value = 288.5M;
            this.ucCFreq.ValueMax = 3106M;
            this.ucCFreq.ValueMin = 288.5M;
            this.ucCFreq.ValueReadOnly = false;
            this.ucCFreq.ValueText = "";
            this.ucCFreq.ValueTextLangToken = null;
            this.ucCFreq.ValueTitle = "C音频率[赫兹]";
            this.ucCFreq.ValueTitleLangToken = "DiChannel.TxFreq";
            // 
            // ucBFreq
            // 
            this.ucBFreq.DecimalPlaces = 1;
            this.ucBFreq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucBFreq.Increment = 0.1M;
            this.ucBFreq.Location = new System.Drawing.Point(150, 80);
            this.ucBFreq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucBFreq.Name = "ucBFreq";
            this.ucBFreq.Size = new System.Drawing.Size(350, 30);
            this.ucBFreq.TabIndex = 5;
            this.ucBFreq.Value = 288.5M;
            this.ucBFreq.ValueMax = 3106M;
            this.ucBFreq.ValueMin = 288.5M;
            this.ucBFreq.ValueReadOnly = false;
            this.ucBFreq.ValueText = "";
            this.ucBFreq.ValueTextLangToken = null;
            this.ucBFreq.ValueTitle = "B音频率[赫兹]";
            this.ucBFreq.ValueTitleLangToken = "DiChannel.TxFreq";
            // 
            // ucAFreq
            // 
            this.ucAFreq.DecimalPlaces = 1;
            this.ucAFreq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucAFreq.Increment = 0.1M;
            this.ucAFreq.Location = new System.Drawing.Point(150, 40);
            this.ucAFreq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucAFreq.Name = "ucAFreq";
            this.ucAFreq.Size = new System.Drawing.Size(350, 30);
            this.ucAFreq.TabIndex = 4;
            this.ucAFreq.Value = 288.5M;
            this.ucAFreq.ValueMax = 3106M;
            this.ucAFreq.ValueMin = 288.5M;
            this.ucAFreq.ValueReadOnly = false;
            this.ucAFreq.ValueText = "";
            this.ucAFreq.ValueTextLangToken = null;
            this.ucAFreq.ValueTitle = "A音频率[赫兹]";
            this.ucAFreq.ValueTitleLangToken = "DiChannel.TxFreq";
            // 
            // FrmDoubleToneSystemModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.gp_Parmater);
            this.Controls.Add(this.gb_Freq);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmDoubleToneSystemModule";
            this.Padding = new System.Windows.Forms.Padding(12, 14, 12, 14);
            this.Size = new System.Drawing.Size(800, 800);
            this.gb_Freq.ResumeLayout(false);
            this.gp_Parmater.ResumeLayout(false);
            this.gp_Parmater.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gb_Freq;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation ucLongToneTime;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation ucGapToneTime;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation ucOneToneTime;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation ucPreTime;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation ucTwoToneTime;
        private System.Windows.Forms.GroupBox gp_Parmater;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation ucDFreq;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation ucCFreq;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation ucBFreq;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation ucAFreq;
        private System.Windows.Forms.Label Reply;
        private System.Windows.Forms.Label CallType;
        private System.Windows.Forms.Label DecodeType;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucDecoder ucCDecoder;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucDecoder ucADecoder;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucDecoder ucDDecoder;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucDecoder ucBDecoder;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation ucReTime;
    }
}
