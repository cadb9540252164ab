using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal class FrmVFOModuleA : Pages.frm_PageBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private UI.Ucs.ucComboBoxPresentation ucComboBoxPresentation1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox gb_Freq;
        private System.Windows.Forms.Button btn_Right_Hz;
        private UI.Ucs.ucNumberPresentation uc_Tx;
        private UI.Ucs.ucNumberPresentation uc_Rx;
        private System.Windows.Forms.GroupBox groupBox1;
        private UI.Ucs.ucComboBoxPresentation uc_cbbOffsetDir;
        private UI.Ucs.ucComboBoxPresentation uc_cbbStep;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private UI.Ucs.ucComboBoxPresentation ucComboBoxPresentation9;
        private UI.Ucs.ucCheck ucCheck3;
        private UI.Ucs.ucCheck ucCheck4;
        private UI.Ucs.ucCheck ucCheck5;
        private UI.Ucs.ucCheck ucCheck6;
        private UI.Ucs.ucTrackBarPresentation ucTrackBarPresentation1;
        private UI.Ucs.ucComboBoxPresentation ucComboBoxPresentation10;
        private UI.Ucs.ucCheck ucCheck7;
        private UI.Ucs.ucComboBoxPresentation ucComboBoxPresentation11;
        private UI.Ucs.ucTrackBarPresentation ucTrackBarPresentation2;
        private UI.Ucs.ucComboBoxPresentation ucComboBoxPresentation12;
        private UI.Ucs.ucCheck ucCheck8;
        private UI.Ucs.ucCheck ucCheck9;
        private UI.Ucs.ucComboBoxPresentation ucComboBoxPresentation13;
        private UI.Ucs.ucComboBoxPresentation ucComboBoxPresentation14;
        private UI.Ucs.ucCheck ucCheck10;
        private UI.Ucs.ucComboBoxPresentation ucComboBoxPresentation15;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private UI.Ucs.ucComboBoxPresentation ucComboBoxPresentation16;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button3;
        private UI.Ucs.ucNumberPresentation ucNumberPresentation1;
        private UI.Ucs.ucNumberPresentation ucNumberPresentation2;
        private System.Windows.Forms.GroupBox groupBox4;
        private UI.Ucs.ucComboBoxPresentation ucComboBoxPresentation17;
        private UI.Ucs.ucComboBoxPresentation ucComboBoxPresentation18;
        private UI.Ucs.ucCheck ucCheck11;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private UI.Ucs.ucComboBoxPresentation uc_BandWidthA;
        private UI.Ucs.ucComboBoxPresentation uc_anaEmergencySysA;
        private UI.Ucs.ucCheck uc_ScanEnableA;
        private UI.Ucs.ucComboBoxPresentation uc_PttStrategyA;
        private UI.Ucs.ucComboBoxPresentation uc_ScanListA;
        private System.Windows.Forms.GroupBox gb_YayinA;
        private System.Windows.Forms.Button btn_Left_CtcssCdcssA;
        private System.Windows.Forms.Button btn_Right_CtcssCdcssA;
        private UI.Ucs.uc_TxCtcssCdcss uc_RxCtcssCdcssA;
        private UI.Ucs.uc_TxCtcssCdcss uc_TxCtcssCdcssA;
        private UI.Ucs.ucComboBoxPresentation ucCoPttIdA;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private UI.Ucs.ucComboBoxPresentation ucRoamingB;
        private UI.Ucs.ucCheck uc_AESModeA;
        private UI.Ucs.ucCheck uc_AutoRoaming;
        private UI.Ucs.ucCheck uc_MicConfirmed;
        private UI.Ucs.ucCheck uc_AESAuthenticateEnable;
        private UI.Ucs.ucTrackBarPresentation uc_CC;
        private UI.Ucs.ucComboBoxPresentation uc_DefCall;
        private UI.Ucs.ucCheck uc_DirectTDMA;
        private UI.Ucs.ucComboBoxPresentation ucComboBoxPresentation6;
        private UI.Ucs.ucTrackBarPresentation uc_Slot;
        private UI.Ucs.ucComboBoxPresentation uc_EmergencySys;
        private UI.Ucs.ucCheck uc_PrivateConfirm;
        private UI.Ucs.ucCheck uc_Polite;
        private UI.Ucs.ucComboBoxPresentation uc_EncGrp;
        private UI.Ucs.ucComboBoxPresentation ucComboBoxPresentation5;
        private UI.Ucs.ucCheck ucCheck2;
        private UI.Ucs.ucComboBoxPresentation uc_RcvGroupIndex;
        private UI.Ucs.ucCheck uc_Power;
        private UI.Ucs.ucComboBoxPresentation uc_BandWidthB;
        private UI.Ucs.ucComboBoxPresentation uc_anaEmergencySysB;
        private UI.Ucs.ucCheck uc_ScanEnableB;
        private UI.Ucs.ucComboBoxPresentation uc_ScanListB;
        private UI.Ucs.ucComboBoxPresentation uc_PttStrategyB;
        private UI.Ucs.ucComboBoxPresentation ucCoPttIdB;
        private System.Windows.Forms.GroupBox gb_Yayin;
        private System.Windows.Forms.Button btn_Left_CtcssCdcssB;
        private System.Windows.Forms.Button btn_Right_CtcssCdcssB;
        private UI.Ucs.uc_TxCtcssCdcss uc_RxCtcssCdcssB;
        private UI.Ucs.uc_TxCtcssCdcss uc_TxCtcssCdcssB;



        public FrmVFOModuleA(VFOModule m) : base(m)
        {
            _m = m;


            InitializeComponent();

            this.Init();
            this.InitToken();

            if (_m.MData != null)
            {
                this.BindUi();
            }


        }
        private void FrmBaseConfigs_Load(object sender, System.EventArgs e)
        {

        }



        private void Uc_PwdSet_OnButtonClicked(object sender, System.EventArgs e)
        {
            using (frm_Password frmPassword = new frm_Password())
            {
                frmPassword.ShowDialog(this);
            }
        }
        readonly UI.Ucs.UcVFOAn _ucAn1 = new UI.Ucs.UcVFOAn();
        readonly UI.Ucs.UcVFOAn _ucAn2 = new UI.Ucs.UcVFOAn();
        readonly UI.Ucs.UcVFODi _ucDi1 = new UI.Ucs.UcVFODi();
        readonly UI.Ucs.UcVFODi _ucDi2 = new UI.Ucs.UcVFODi();

        private readonly VFOModule _m;





        private void Init()
        {

        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);

            this.CollectValues();

        }

        private void BindUi()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindUi));
            }
            else
            {
                this.ResetUi();

                var mData = _m.MData;

            }
        }

        private void ResetUi()
        {


        }

        public override void CollectValues()
        {
            if (_m.MData == null) return;

            _ucAn1.BindVFOs(_m.MData.VFOInfoList[0]);

        }

        private void InitToken()
        {

        }


        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            this.CollectValues();
            tabControl1.TabPages[0].Text  = _m.ModuleService.I18N.GetString(this.Module.Name + ".TabText1");
            tabControl1.TabPages[1].Text =  _m.ModuleService.I18N.GetString(this.Module.Name + ".TabText2");
            this.Init();
            this.BindUi();
        }


        private void FrmBaseConfigs_Paint(object sender, PaintEventArgs e)
        {
            tabPage1.VerticalScroll.Value = 0;
            tabPage1.HorizontalScroll.Value = 0;
        }



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_BandWidthB = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_anaEmergencySysB = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_ScanEnableB = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_ScanListB = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_PttStrategyB = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.ucCoPttIdB = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.gb_Yayin = new System.Windows.Forms.GroupBox();
            this.btn_Left_CtcssCdcssB = new System.Windows.Forms.Button();
            this.btn_Right_CtcssCdcssB = new System.Windows.Forms.Button();
            this.uc_RxCtcssCdcssB = new Ralmevik.TELDAREL.Cps.UI.Ucs.uc_TxCtcssCdcss();
            this.uc_TxCtcssCdcssB = new Ralmevik.TELDAREL.Cps.UI.Ucs.uc_TxCtcssCdcss();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucComboBoxPresentation9 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.ucCheck3 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucCheck4 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucCheck5 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucCheck6 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucTrackBarPresentation1 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTrackBarPresentation();
            this.ucComboBoxPresentation10 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.ucCheck7 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucComboBoxPresentation11 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.ucTrackBarPresentation2 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTrackBarPresentation();
            this.ucComboBoxPresentation12 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.ucCheck8 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucCheck9 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucComboBoxPresentation13 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.ucComboBoxPresentation14 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.ucCheck10 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucComboBoxPresentation15 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucComboBoxPresentation16 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.ucNumberPresentation1 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.ucNumberPresentation2 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ucComboBoxPresentation17 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.ucComboBoxPresentation18 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.ucCheck11 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_BandWidthA = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_anaEmergencySysA = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_ScanEnableA = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_ScanListA = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_PttStrategyA = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.ucCoPttIdA = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.gb_YayinA = new System.Windows.Forms.GroupBox();
            this.btn_Left_CtcssCdcssA = new System.Windows.Forms.Button();
            this.btn_Right_CtcssCdcssA = new System.Windows.Forms.Button();
            this.uc_RxCtcssCdcssA = new Ralmevik.TELDAREL.Cps.UI.Ucs.uc_TxCtcssCdcss();
            this.uc_TxCtcssCdcssA = new Ralmevik.TELDAREL.Cps.UI.Ucs.uc_TxCtcssCdcss();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucRoamingB = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_AESModeA = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_AutoRoaming = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_MicConfirmed = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_AESAuthenticateEnable = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_CC = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTrackBarPresentation();
            this.uc_DefCall = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_DirectTDMA = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucComboBoxPresentation6 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_Slot = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTrackBarPresentation();
            this.uc_EmergencySys = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_PrivateConfirm = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_Polite = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_EncGrp = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.ucComboBoxPresentation5 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.ucCheck2 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_RcvGroupIndex = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucComboBoxPresentation1 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.gb_Freq = new System.Windows.Forms.GroupBox();
            this.btn_Right_Hz = new System.Windows.Forms.Button();
            this.uc_Tx = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_Rx = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.uc_cbbOffsetDir = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_cbbStep = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_Power = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.gb_Yayin.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.gb_YayinA.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.gb_Freq.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage2.Size = new System.Drawing.Size(1333, 860);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "VFO下边机";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabControl3);
            this.panel2.Controls.Add(this.flowLayoutPanel6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(4, 4);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1325, 852);
            this.panel2.TabIndex = 18;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage5);
            this.tabControl3.Controls.Add(this.tabPage6);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(0, 240);
            this.tabControl3.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(1325, 612);
            this.tabControl3.TabIndex = 77;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.flowLayoutPanel1);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage5.Size = new System.Drawing.Size(1317, 583);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.uc_BandWidthB);
            this.flowLayoutPanel1.Controls.Add(this.uc_anaEmergencySysB);
            this.flowLayoutPanel1.Controls.Add(this.uc_ScanEnableB);
            this.flowLayoutPanel1.Controls.Add(this.uc_ScanListB);
            this.flowLayoutPanel1.Controls.Add(this.uc_PttStrategyB);
            this.flowLayoutPanel1.Controls.Add(this.ucCoPttIdB);
            this.flowLayoutPanel1.Controls.Add(this.gb_Yayin);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(4, 4);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1309, 575);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // uc_BandWidthB
            // 
            this.uc_BandWidthB.CanEdit = false;
            this.uc_BandWidthB.DisplayMember = "";
            this.uc_BandWidthB.DropDownHeight = 106;
            this.uc_BandWidthB.DropDownWidth = 180;
            this.uc_BandWidthB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_BandWidthB.IndexValue = -1;
            this.uc_BandWidthB.Location = new System.Drawing.Point(4, 5);
            this.uc_BandWidthB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc_BandWidthB.Name = "uc_BandWidthB";
            this.uc_BandWidthB.Size = new System.Drawing.Size(444, 38);
            this.uc_BandWidthB.TabIndex = 22;
            this.uc_BandWidthB.Value = null;
            this.uc_BandWidthB.ValueEnable = true;
            this.uc_BandWidthB.ValueMember = "";
            this.uc_BandWidthB.ValueText = "宽带25K，窄带12.5K";
            this.uc_BandWidthB.ValueTextLangToken = "Help.AnChannel.BandWidth";
            this.uc_BandWidthB.ValueTitle = "信道间隔";
            this.uc_BandWidthB.ValueTitleLangToken = "AnChannel.BandWidth";
            // 
            // uc_anaEmergencySysB
            // 
            this.uc_anaEmergencySysB.CanEdit = false;
            this.uc_anaEmergencySysB.DisplayMember = "";
            this.uc_anaEmergencySysB.DropDownHeight = 106;
            this.uc_anaEmergencySysB.DropDownWidth = 180;
            this.uc_anaEmergencySysB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_anaEmergencySysB.IndexValue = -1;
            this.uc_anaEmergencySysB.Location = new System.Drawing.Point(456, 5);
            this.uc_anaEmergencySysB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc_anaEmergencySysB.Name = "uc_anaEmergencySysB";
            this.uc_anaEmergencySysB.Size = new System.Drawing.Size(453, 38);
            this.uc_anaEmergencySysB.TabIndex = 26;
            this.uc_anaEmergencySysB.Value = null;
            this.uc_anaEmergencySysB.ValueEnable = true;
            this.uc_anaEmergencySysB.ValueMember = "";
            this.uc_anaEmergencySysB.ValueText = "";
            this.uc_anaEmergencySysB.ValueTextLangToken = null;
            this.uc_anaEmergencySysB.ValueTitle = "紧急报警系统";
            this.uc_anaEmergencySysB.ValueTitleLangToken = "AnChannel.EmergencySys";
            // 
            // uc_ScanEnableB
            // 
            this.uc_ScanEnableB.CheckBoxText = "启用扫描";
            this.uc_ScanEnableB.Location = new System.Drawing.Point(5, 53);
            this.uc_ScanEnableB.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.uc_ScanEnableB.Name = "uc_ScanEnableB";
            this.uc_ScanEnableB.Size = new System.Drawing.Size(449, 38);
            this.uc_ScanEnableB.TabIndex = 20;
            this.uc_ScanEnableB.ValueCheckboxLangToken = null;
            this.uc_ScanEnableB.ValueEnabled = true;
            this.uc_ScanEnableB.ValueHelpeText = "勾选以决定是否启用扫描";
            this.uc_ScanEnableB.ValueOn = false;
            this.uc_ScanEnableB.ValueTextLangToken = null;
            this.uc_ScanEnableB.ValueTitle = "扫描使能";
            this.uc_ScanEnableB.ValueTitleLangToken = "AnChannel.ScanEnable";
            // 
            // uc_ScanListB
            // 
            this.uc_ScanListB.CanEdit = false;
            this.uc_ScanListB.DisplayMember = "";
            this.uc_ScanListB.DropDownHeight = 106;
            this.uc_ScanListB.DropDownWidth = 180;
            this.uc_ScanListB.Enabled = false;
            this.uc_ScanListB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ScanListB.IndexValue = -1;
            this.uc_ScanListB.Location = new System.Drawing.Point(463, 53);
            this.uc_ScanListB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc_ScanListB.Name = "uc_ScanListB";
            this.uc_ScanListB.Size = new System.Drawing.Size(448, 38);
            this.uc_ScanListB.TabIndex = 21;
            this.uc_ScanListB.Value = null;
            this.uc_ScanListB.ValueEnable = true;
            this.uc_ScanListB.ValueMember = "";
            this.uc_ScanListB.ValueText = "请选择当前信道的扫描列表";
            this.uc_ScanListB.ValueTextLangToken = null;
            this.uc_ScanListB.ValueTitle = "扫描列表";
            this.uc_ScanListB.ValueTitleLangToken = "AnChannel.ScanList";
            // 
            // uc_PttStrategyB
            // 
            this.uc_PttStrategyB.CanEdit = false;
            this.uc_PttStrategyB.DisplayMember = "";
            this.uc_PttStrategyB.DropDownHeight = 106;
            this.uc_PttStrategyB.DropDownWidth = 180;
            this.uc_PttStrategyB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_PttStrategyB.IndexValue = -1;
            this.uc_PttStrategyB.Location = new System.Drawing.Point(4, 101);
            this.uc_PttStrategyB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc_PttStrategyB.Name = "uc_PttStrategyB";
            this.uc_PttStrategyB.Size = new System.Drawing.Size(449, 38);
            this.uc_PttStrategyB.TabIndex = 25;
            this.uc_PttStrategyB.Value = null;
            this.uc_PttStrategyB.ValueEnable = true;
            this.uc_PttStrategyB.ValueMember = "";
            this.uc_PttStrategyB.ValueText = "";
            this.uc_PttStrategyB.ValueTextLangToken = null;
            this.uc_PttStrategyB.ValueTitle = "接入策略";
            this.uc_PttStrategyB.ValueTitleLangToken = "AnChannel.PttStrategy";
            // 
            // ucCoPttIdB
            // 
            this.ucCoPttIdB.CanEdit = false;
            this.ucCoPttIdB.DisplayMember = "";
            this.ucCoPttIdB.DropDownHeight = 106;
            this.ucCoPttIdB.DropDownWidth = 180;
            this.ucCoPttIdB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucCoPttIdB.IndexValue = -1;
            this.ucCoPttIdB.Location = new System.Drawing.Point(461, 101);
            this.ucCoPttIdB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucCoPttIdB.Name = "ucCoPttIdB";
            this.ucCoPttIdB.Size = new System.Drawing.Size(448, 38);
            this.ucCoPttIdB.TabIndex = 24;
            this.ucCoPttIdB.Value = null;
            this.ucCoPttIdB.ValueEnable = true;
            this.ucCoPttIdB.ValueMember = "";
            this.ucCoPttIdB.ValueText = "";
            this.ucCoPttIdB.ValueTextLangToken = null;
            this.ucCoPttIdB.ValueTitle = "PTT ID 模板";
            this.ucCoPttIdB.ValueTitleLangToken = "AnChannel.PttId";
            // 
            // gb_Yayin
            // 
            this.gb_Yayin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Yayin.Controls.Add(this.btn_Left_CtcssCdcssB);
            this.gb_Yayin.Controls.Add(this.btn_Right_CtcssCdcssB);
            this.gb_Yayin.Controls.Add(this.uc_RxCtcssCdcssB);
            this.gb_Yayin.Controls.Add(this.uc_TxCtcssCdcssB);
            this.gb_Yayin.Location = new System.Drawing.Point(4, 148);
            this.gb_Yayin.Margin = new System.Windows.Forms.Padding(4);
            this.gb_Yayin.Name = "gb_Yayin";
            this.gb_Yayin.Padding = new System.Windows.Forms.Padding(4);
            this.gb_Yayin.Size = new System.Drawing.Size(904, 115);
            this.gb_Yayin.TabIndex = 23;
            this.gb_Yayin.TabStop = false;
            this.gb_Yayin.Text = "亚音";
            // 
            // btn_Left_CtcssCdcssB
            // 
            this.btn_Left_CtcssCdcssB.AutoSize = true;
            this.btn_Left_CtcssCdcssB.Location = new System.Drawing.Point(428, 66);
            this.btn_Left_CtcssCdcssB.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Left_CtcssCdcssB.Name = "btn_Left_CtcssCdcssB";
            this.btn_Left_CtcssCdcssB.Size = new System.Drawing.Size(44, 31);
            this.btn_Left_CtcssCdcssB.TabIndex = 2;
            this.btn_Left_CtcssCdcssB.Text = "<-";
            this.btn_Left_CtcssCdcssB.UseVisualStyleBackColor = true;
            // 
            // btn_Right_CtcssCdcssB
            // 
            this.btn_Right_CtcssCdcssB.AutoSize = true;
            this.btn_Right_CtcssCdcssB.Location = new System.Drawing.Point(428, 32);
            this.btn_Right_CtcssCdcssB.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Right_CtcssCdcssB.Name = "btn_Right_CtcssCdcssB";
            this.btn_Right_CtcssCdcssB.Size = new System.Drawing.Size(44, 31);
            this.btn_Right_CtcssCdcssB.TabIndex = 1;
            this.btn_Right_CtcssCdcssB.Text = "->";
            this.btn_Right_CtcssCdcssB.UseVisualStyleBackColor = true;
            this.btn_Right_CtcssCdcssB.Visible = false;
            // 
            // uc_RxCtcssCdcssB
            // 
            this.uc_RxCtcssCdcssB.CanSubEdit = true;
            this.uc_RxCtcssCdcssB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RxCtcssCdcssB.Location = new System.Drawing.Point(475, 25);
            this.uc_RxCtcssCdcssB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc_RxCtcssCdcssB.Name = "uc_RxCtcssCdcssB";
            this.uc_RxCtcssCdcssB.Size = new System.Drawing.Size(421, 82);
            this.uc_RxCtcssCdcssB.TabIndex = 0;
            this.uc_RxCtcssCdcssB.TextMain = "Rx CTCSS/CDCSS";
            this.uc_RxCtcssCdcssB.TextSub = "-";
            // 
            // uc_TxCtcssCdcssB
            // 
            this.uc_TxCtcssCdcssB.CanSubEdit = true;
            this.uc_TxCtcssCdcssB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_TxCtcssCdcssB.Location = new System.Drawing.Point(8, 25);
            this.uc_TxCtcssCdcssB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc_TxCtcssCdcssB.Name = "uc_TxCtcssCdcssB";
            this.uc_TxCtcssCdcssB.Size = new System.Drawing.Size(441, 82);
            this.uc_TxCtcssCdcssB.TabIndex = 0;
            this.uc_TxCtcssCdcssB.TextMain = "Tx CTCSS/CDCSS";
            this.uc_TxCtcssCdcssB.TextSub = "-";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.flowLayoutPanel4);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage6.Size = new System.Drawing.Size(1315, 581);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.ucComboBoxPresentation9);
            this.flowLayoutPanel4.Controls.Add(this.ucCheck3);
            this.flowLayoutPanel4.Controls.Add(this.ucCheck4);
            this.flowLayoutPanel4.Controls.Add(this.ucCheck5);
            this.flowLayoutPanel4.Controls.Add(this.ucCheck6);
            this.flowLayoutPanel4.Controls.Add(this.ucTrackBarPresentation1);
            this.flowLayoutPanel4.Controls.Add(this.ucComboBoxPresentation10);
            this.flowLayoutPanel4.Controls.Add(this.ucCheck7);
            this.flowLayoutPanel4.Controls.Add(this.ucComboBoxPresentation11);
            this.flowLayoutPanel4.Controls.Add(this.ucTrackBarPresentation2);
            this.flowLayoutPanel4.Controls.Add(this.ucComboBoxPresentation12);
            this.flowLayoutPanel4.Controls.Add(this.ucCheck8);
            this.flowLayoutPanel4.Controls.Add(this.ucCheck9);
            this.flowLayoutPanel4.Controls.Add(this.ucComboBoxPresentation13);
            this.flowLayoutPanel4.Controls.Add(this.ucComboBoxPresentation14);
            this.flowLayoutPanel4.Controls.Add(this.ucCheck10);
            this.flowLayoutPanel4.Controls.Add(this.ucComboBoxPresentation15);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(4, 4);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(1307, 573);
            this.flowLayoutPanel4.TabIndex = 0;
            // 
            // ucComboBoxPresentation9
            // 
            this.ucComboBoxPresentation9.CanEdit = false;
            this.ucComboBoxPresentation9.DisplayMember = "";
            this.ucComboBoxPresentation9.DropDownHeight = 106;
            this.ucComboBoxPresentation9.DropDownWidth = 180;
            this.ucComboBoxPresentation9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucComboBoxPresentation9.IndexValue = -1;
            this.ucComboBoxPresentation9.Location = new System.Drawing.Point(4, 5);
            this.ucComboBoxPresentation9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucComboBoxPresentation9.Name = "ucComboBoxPresentation9";
            this.ucComboBoxPresentation9.Size = new System.Drawing.Size(520, 38);
            this.ucComboBoxPresentation9.TabIndex = 69;
            this.ucComboBoxPresentation9.Value = null;
            this.ucComboBoxPresentation9.ValueEnable = true;
            this.ucComboBoxPresentation9.ValueMember = "";
            this.ucComboBoxPresentation9.ValueText = "请选择当前信道的加密组";
            this.ucComboBoxPresentation9.ValueTextLangToken = null;
            this.ucComboBoxPresentation9.ValueTitle = "漫游列表";
            this.ucComboBoxPresentation9.ValueTitleLangToken = "DiChannel.Encryption";
            // 
            // ucCheck3
            // 
            this.ucCheck3.CheckBoxText = "开启";
            this.ucCheck3.Location = new System.Drawing.Point(533, 5);
            this.ucCheck3.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucCheck3.Name = "ucCheck3";
            this.ucCheck3.Size = new System.Drawing.Size(504, 32);
            this.ucCheck3.TabIndex = 73;
            this.ucCheck3.ValueCheckboxLangToken = null;
            this.ucCheck3.ValueEnabled = true;
            this.ucCheck3.ValueHelpeText = "-";
            this.ucCheck3.ValueOn = false;
            this.ucCheck3.ValueTextLangToken = null;
            this.ucCheck3.ValueTitle = "AES模式";
            this.ucCheck3.ValueTitleLangToken = null;
            // 
            // ucCheck4
            // 
            this.ucCheck4.CheckBoxText = "开启";
            this.ucCheck4.Location = new System.Drawing.Point(5, 53);
            this.ucCheck4.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucCheck4.Name = "ucCheck4";
            this.ucCheck4.Size = new System.Drawing.Size(520, 32);
            this.ucCheck4.TabIndex = 72;
            this.ucCheck4.ValueCheckboxLangToken = null;
            this.ucCheck4.ValueEnabled = true;
            this.ucCheck4.ValueHelpeText = "-";
            this.ucCheck4.ValueOn = true;
            this.ucCheck4.ValueTextLangToken = null;
            this.ucCheck4.ValueTitle = "自动漫游";
            this.ucCheck4.ValueTitleLangToken = null;
            // 
            // ucCheck5
            // 
            this.ucCheck5.CheckBoxText = "开启";
            this.ucCheck5.Location = new System.Drawing.Point(535, 53);
            this.ucCheck5.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucCheck5.Name = "ucCheck5";
            this.ucCheck5.Size = new System.Drawing.Size(504, 32);
            this.ucCheck5.TabIndex = 71;
            this.ucCheck5.ValueCheckboxLangToken = null;
            this.ucCheck5.ValueEnabled = true;
            this.ucCheck5.ValueHelpeText = "-";
            this.ucCheck5.ValueOn = true;
            this.ucCheck5.ValueTextLangToken = "BaseConfigsModule.MicConfirmed";
            this.ucCheck5.ValueTitle = "麦权确认";
            this.ucCheck5.ValueTitleLangToken = null;
            // 
            // ucCheck6
            // 
            this.ucCheck6.CheckBoxText = "开启";
            this.ucCheck6.Location = new System.Drawing.Point(5, 95);
            this.ucCheck6.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucCheck6.Name = "ucCheck6";
            this.ucCheck6.Size = new System.Drawing.Size(520, 32);
            this.ucCheck6.TabIndex = 70;
            this.ucCheck6.ValueCheckboxLangToken = null;
            this.ucCheck6.ValueEnabled = true;
            this.ucCheck6.ValueHelpeText = "-";
            this.ucCheck6.ValueOn = false;
            this.ucCheck6.ValueTextLangToken = null;
            this.ucCheck6.ValueTitle = "AES鉴权";
            this.ucCheck6.ValueTitleLangToken = null;
            // 
            // ucTrackBarPresentation1
            // 
            this.ucTrackBarPresentation1.BackColor = System.Drawing.Color.White;
            this.ucTrackBarPresentation1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucTrackBarPresentation1.Location = new System.Drawing.Point(534, 95);
            this.ucTrackBarPresentation1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucTrackBarPresentation1.Name = "ucTrackBarPresentation1";
            this.ucTrackBarPresentation1.Size = new System.Drawing.Size(504, 50);
            this.ucTrackBarPresentation1.TabIndex = 56;
            this.ucTrackBarPresentation1.Value = 0;
            this.ucTrackBarPresentation1.ValueDisplayRate = 1F;
            this.ucTrackBarPresentation1.ValueEnable = true;
            this.ucTrackBarPresentation1.ValueMax = 15;
            this.ucTrackBarPresentation1.ValueMin = 0;
            this.ucTrackBarPresentation1.ValueStep = 1;
            this.ucTrackBarPresentation1.ValueText = "色码范围0-15";
            this.ucTrackBarPresentation1.ValueTextLangToken = null;
            this.ucTrackBarPresentation1.ValueTitle = "色码";
            this.ucTrackBarPresentation1.ValueTitleLangToken = "DiChannel.ColorCode";
            // 
            // ucComboBoxPresentation10
            // 
            this.ucComboBoxPresentation10.CanEdit = false;
            this.ucComboBoxPresentation10.DisplayMember = "";
            this.ucComboBoxPresentation10.DropDownHeight = 100;
            this.ucComboBoxPresentation10.DropDownWidth = 180;
            this.ucComboBoxPresentation10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucComboBoxPresentation10.IndexValue = -1;
            this.ucComboBoxPresentation10.Location = new System.Drawing.Point(4, 155);
            this.ucComboBoxPresentation10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucComboBoxPresentation10.Name = "ucComboBoxPresentation10";
            this.ucComboBoxPresentation10.Size = new System.Drawing.Size(520, 38);
            this.ucComboBoxPresentation10.TabIndex = 62;
            this.ucComboBoxPresentation10.Value = null;
            this.ucComboBoxPresentation10.ValueEnable = true;
            this.ucComboBoxPresentation10.ValueMember = "";
            this.ucComboBoxPresentation10.ValueText = "请选择当前信道的默认联系人";
            this.ucComboBoxPresentation10.ValueTextLangToken = null;
            this.ucComboBoxPresentation10.ValueTitle = "默认联系人";
            this.ucComboBoxPresentation10.ValueTitleLangToken = "DiChannel.Contact";
            // 
            // ucCheck7
            // 
            this.ucCheck7.CheckBoxText = "启用";
            this.ucCheck7.Location = new System.Drawing.Point(533, 155);
            this.ucCheck7.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucCheck7.Name = "ucCheck7";
            this.ucCheck7.Size = new System.Drawing.Size(504, 38);
            this.ucCheck7.TabIndex = 68;
            this.ucCheck7.ValueCheckboxLangToken = null;
            this.ucCheck7.ValueEnabled = true;
            this.ucCheck7.ValueHelpeText = "勾选以决定是否启用礼貌呼叫模式";
            this.ucCheck7.ValueOn = false;
            this.ucCheck7.ValueTextLangToken = "";
            this.ucCheck7.ValueTitle = "直通双时隙";
            this.ucCheck7.ValueTitleLangToken = "DiChannel.DirectTDMA";
            // 
            // ucComboBoxPresentation11
            // 
            this.ucComboBoxPresentation11.CanEdit = false;
            this.ucComboBoxPresentation11.DisplayMember = "";
            this.ucComboBoxPresentation11.DropDownHeight = 106;
            this.ucComboBoxPresentation11.DropDownWidth = 180;
            this.ucComboBoxPresentation11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucComboBoxPresentation11.IndexValue = -1;
            this.ucComboBoxPresentation11.Location = new System.Drawing.Point(4, 203);
            this.ucComboBoxPresentation11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucComboBoxPresentation11.Name = "ucComboBoxPresentation11";
            this.ucComboBoxPresentation11.Size = new System.Drawing.Size(520, 38);
            this.ucComboBoxPresentation11.TabIndex = 66;
            this.ucComboBoxPresentation11.Value = null;
            this.ucComboBoxPresentation11.ValueEnable = true;
            this.ucComboBoxPresentation11.ValueMember = "";
            this.ucComboBoxPresentation11.ValueText = "";
            this.ucComboBoxPresentation11.ValueTextLangToken = null;
            this.ucComboBoxPresentation11.ValueTitle = "接入策略";
            this.ucComboBoxPresentation11.ValueTitleLangToken = "DiChannel.PttStrategy";
            // 
            // ucTrackBarPresentation2
            // 
            this.ucTrackBarPresentation2.BackColor = System.Drawing.Color.White;
            this.ucTrackBarPresentation2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucTrackBarPresentation2.Location = new System.Drawing.Point(532, 203);
            this.ucTrackBarPresentation2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucTrackBarPresentation2.Name = "ucTrackBarPresentation2";
            this.ucTrackBarPresentation2.Size = new System.Drawing.Size(504, 50);
            this.ucTrackBarPresentation2.TabIndex = 57;
            this.ucTrackBarPresentation2.Value = 1;
            this.ucTrackBarPresentation2.ValueDisplayRate = 1F;
            this.ucTrackBarPresentation2.ValueEnable = true;
            this.ucTrackBarPresentation2.ValueMax = 2;
            this.ucTrackBarPresentation2.ValueMin = 1;
            this.ucTrackBarPresentation2.ValueStep = 1;
            this.ucTrackBarPresentation2.ValueText = "请选择时隙，只能选择1或2";
            this.ucTrackBarPresentation2.ValueTextLangToken = null;
            this.ucTrackBarPresentation2.ValueTitle = "时隙";
            this.ucTrackBarPresentation2.ValueTitleLangToken = "DiChannel.Slot";
            // 
            // ucComboBoxPresentation12
            // 
            this.ucComboBoxPresentation12.CanEdit = false;
            this.ucComboBoxPresentation12.DisplayMember = "";
            this.ucComboBoxPresentation12.DropDownHeight = 106;
            this.ucComboBoxPresentation12.DropDownWidth = 180;
            this.ucComboBoxPresentation12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucComboBoxPresentation12.IndexValue = -1;
            this.ucComboBoxPresentation12.Location = new System.Drawing.Point(4, 263);
            this.ucComboBoxPresentation12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucComboBoxPresentation12.Name = "ucComboBoxPresentation12";
            this.ucComboBoxPresentation12.Size = new System.Drawing.Size(520, 38);
            this.ucComboBoxPresentation12.TabIndex = 65;
            this.ucComboBoxPresentation12.Value = null;
            this.ucComboBoxPresentation12.ValueEnable = true;
            this.ucComboBoxPresentation12.ValueMember = "";
            this.ucComboBoxPresentation12.ValueText = "";
            this.ucComboBoxPresentation12.ValueTextLangToken = null;
            this.ucComboBoxPresentation12.ValueTitle = "紧急报警系统";
            this.ucComboBoxPresentation12.ValueTitleLangToken = "DiChannel.EmergencySys";
            // 
            // ucCheck8
            // 
            this.ucCheck8.CheckBoxText = "启用";
            this.ucCheck8.Location = new System.Drawing.Point(533, 263);
            this.ucCheck8.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucCheck8.Name = "ucCheck8";
            this.ucCheck8.Size = new System.Drawing.Size(504, 38);
            this.ucCheck8.TabIndex = 67;
            this.ucCheck8.ValueCheckboxLangToken = null;
            this.ucCheck8.ValueEnabled = true;
            this.ucCheck8.ValueHelpeText = "勾选以决定是否启用礼貌呼叫模式";
            this.ucCheck8.ValueOn = false;
            this.ucCheck8.ValueTextLangToken = "";
            this.ucCheck8.ValueTitle = "个呼确认";
            this.ucCheck8.ValueTitleLangToken = "DiChannel.PrivateConfirm";
            // 
            // ucCheck9
            // 
            this.ucCheck9.CheckBoxText = "启用";
            this.ucCheck9.Location = new System.Drawing.Point(5, 311);
            this.ucCheck9.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucCheck9.Name = "ucCheck9";
            this.ucCheck9.Size = new System.Drawing.Size(520, 38);
            this.ucCheck9.TabIndex = 59;
            this.ucCheck9.ValueCheckboxLangToken = null;
            this.ucCheck9.ValueEnabled = true;
            this.ucCheck9.ValueHelpeText = "勾选以决定是否启用礼貌呼叫模式";
            this.ucCheck9.ValueOn = false;
            this.ucCheck9.ValueTextLangToken = null;
            this.ucCheck9.ValueTitle = "礼貌呼叫";
            this.ucCheck9.ValueTitleLangToken = "DiChannel.Polite";
            // 
            // ucComboBoxPresentation13
            // 
            this.ucComboBoxPresentation13.CanEdit = false;
            this.ucComboBoxPresentation13.DisplayMember = "";
            this.ucComboBoxPresentation13.DropDownHeight = 106;
            this.ucComboBoxPresentation13.DropDownWidth = 180;
            this.ucComboBoxPresentation13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucComboBoxPresentation13.IndexValue = -1;
            this.ucComboBoxPresentation13.Location = new System.Drawing.Point(534, 311);
            this.ucComboBoxPresentation13.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucComboBoxPresentation13.Name = "ucComboBoxPresentation13";
            this.ucComboBoxPresentation13.Size = new System.Drawing.Size(504, 38);
            this.ucComboBoxPresentation13.TabIndex = 64;
            this.ucComboBoxPresentation13.Value = null;
            this.ucComboBoxPresentation13.ValueEnable = true;
            this.ucComboBoxPresentation13.ValueMember = "";
            this.ucComboBoxPresentation13.ValueText = "请选择当前信道的加密组";
            this.ucComboBoxPresentation13.ValueTextLangToken = null;
            this.ucComboBoxPresentation13.ValueTitle = "加密";
            this.ucComboBoxPresentation13.ValueTitleLangToken = "DiChannel.Encryption";
            // 
            // ucComboBoxPresentation14
            // 
            this.ucComboBoxPresentation14.CanEdit = false;
            this.ucComboBoxPresentation14.DisplayMember = "";
            this.ucComboBoxPresentation14.DropDownHeight = 106;
            this.ucComboBoxPresentation14.DropDownWidth = 180;
            this.ucComboBoxPresentation14.Enabled = false;
            this.ucComboBoxPresentation14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucComboBoxPresentation14.IndexValue = -1;
            this.ucComboBoxPresentation14.Location = new System.Drawing.Point(4, 359);
            this.ucComboBoxPresentation14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucComboBoxPresentation14.Name = "ucComboBoxPresentation14";
            this.ucComboBoxPresentation14.Size = new System.Drawing.Size(520, 38);
            this.ucComboBoxPresentation14.TabIndex = 63;
            this.ucComboBoxPresentation14.Value = null;
            this.ucComboBoxPresentation14.ValueEnable = true;
            this.ucComboBoxPresentation14.ValueMember = "";
            this.ucComboBoxPresentation14.ValueText = "请选择当前信道的扫描列表";
            this.ucComboBoxPresentation14.ValueTextLangToken = null;
            this.ucComboBoxPresentation14.ValueTitle = "扫描列表";
            this.ucComboBoxPresentation14.ValueTitleLangToken = "DiChannel.ScanList";
            // 
            // ucCheck10
            // 
            this.ucCheck10.CheckBoxText = "启用扫描";
            this.ucCheck10.Location = new System.Drawing.Point(533, 359);
            this.ucCheck10.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucCheck10.Name = "ucCheck10";
            this.ucCheck10.Size = new System.Drawing.Size(504, 38);
            this.ucCheck10.TabIndex = 58;
            this.ucCheck10.ValueCheckboxLangToken = null;
            this.ucCheck10.ValueEnabled = true;
            this.ucCheck10.ValueHelpeText = "勾选以决定是否启用扫描";
            this.ucCheck10.ValueOn = false;
            this.ucCheck10.ValueTextLangToken = null;
            this.ucCheck10.ValueTitle = "扫描使能";
            this.ucCheck10.ValueTitleLangToken = "DiChannel.ScanEnable";
            // 
            // ucComboBoxPresentation15
            // 
            this.ucComboBoxPresentation15.CanEdit = false;
            this.ucComboBoxPresentation15.DisplayMember = "";
            this.ucComboBoxPresentation15.DropDownHeight = 106;
            this.ucComboBoxPresentation15.DropDownWidth = 180;
            this.ucComboBoxPresentation15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucComboBoxPresentation15.IndexValue = -1;
            this.ucComboBoxPresentation15.Location = new System.Drawing.Point(4, 407);
            this.ucComboBoxPresentation15.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucComboBoxPresentation15.Name = "ucComboBoxPresentation15";
            this.ucComboBoxPresentation15.Size = new System.Drawing.Size(440, 38);
            this.ucComboBoxPresentation15.TabIndex = 61;
            this.ucComboBoxPresentation15.Value = null;
            this.ucComboBoxPresentation15.ValueEnable = true;
            this.ucComboBoxPresentation15.ValueMember = "";
            this.ucComboBoxPresentation15.ValueText = "请选择当前信道的接收组";
            this.ucComboBoxPresentation15.ValueTextLangToken = null;
            this.ucComboBoxPresentation15.ValueTitle = "接收组";
            this.ucComboBoxPresentation15.ValueTitleLangToken = "DiChannel.RcvGroup";
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Controls.Add(this.ucComboBoxPresentation16);
            this.flowLayoutPanel6.Controls.Add(this.groupBox3);
            this.flowLayoutPanel6.Controls.Add(this.groupBox4);
            this.flowLayoutPanel6.Controls.Add(this.ucCheck11);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(1325, 240);
            this.flowLayoutPanel6.TabIndex = 76;
            // 
            // ucComboBoxPresentation16
            // 
            this.ucComboBoxPresentation16.CanEdit = false;
            this.ucComboBoxPresentation16.DisplayMember = "";
            this.ucComboBoxPresentation16.DropDownHeight = 106;
            this.ucComboBoxPresentation16.DropDownWidth = 180;
            this.ucComboBoxPresentation16.Enabled = false;
            this.ucComboBoxPresentation16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucComboBoxPresentation16.IndexValue = -1;
            this.ucComboBoxPresentation16.Location = new System.Drawing.Point(4, 5);
            this.ucComboBoxPresentation16.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucComboBoxPresentation16.Name = "ucComboBoxPresentation16";
            this.ucComboBoxPresentation16.Size = new System.Drawing.Size(424, 38);
            this.ucComboBoxPresentation16.TabIndex = 14;
            this.ucComboBoxPresentation16.Value = null;
            this.ucComboBoxPresentation16.ValueEnable = true;
            this.ucComboBoxPresentation16.ValueMember = "";
            this.ucComboBoxPresentation16.ValueText = "请选择当前信道的扫描列表";
            this.ucComboBoxPresentation16.ValueTextLangToken = null;
            this.ucComboBoxPresentation16.ValueTitle = "模式";
            this.ucComboBoxPresentation16.ValueTitleLangToken = "AnChannel.ScanList";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.button3);
            this.groupBox3.Controls.Add(this.ucNumberPresentation1);
            this.groupBox3.Controls.Add(this.ucNumberPresentation2);
            this.groupBox3.Location = new System.Drawing.Point(4, 52);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(904, 62);
            this.groupBox3.TabIndex = 54;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "频率";
            // 
            // button3
            // 
            this.button3.AutoSize = true;
            this.button3.Location = new System.Drawing.Point(413, 21);
            this.button3.Margin = new System.Windows.Forms.Padding(4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(44, 31);
            this.button3.TabIndex = 5;
            this.button3.Text = "->";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            // 
            // ucNumberPresentation1
            // 
            this.ucNumberPresentation1.DecimalPlaces = 6;
            this.ucNumberPresentation1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucNumberPresentation1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ucNumberPresentation1.InFun = 0;
            this.ucNumberPresentation1.Location = new System.Drawing.Point(8, 21);
            this.ucNumberPresentation1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucNumberPresentation1.Name = "ucNumberPresentation1";
            this.ucNumberPresentation1.Size = new System.Drawing.Size(405, 38);
            this.ucNumberPresentation1.TabIndex = 4;
            this.ucNumberPresentation1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucNumberPresentation1.ValueMax = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.ucNumberPresentation1.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucNumberPresentation1.ValueReadOnly = false;
            this.ucNumberPresentation1.ValueText = "请设置发送频率";
            this.ucNumberPresentation1.ValueTextLangToken = null;
            this.ucNumberPresentation1.ValueTitle = "发送频率";
            this.ucNumberPresentation1.ValueTitleLangToken = "AnChannel.TxFreq";
            // 
            // ucNumberPresentation2
            // 
            this.ucNumberPresentation2.DecimalPlaces = 6;
            this.ucNumberPresentation2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucNumberPresentation2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ucNumberPresentation2.InFun = 0;
            this.ucNumberPresentation2.Location = new System.Drawing.Point(456, 19);
            this.ucNumberPresentation2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucNumberPresentation2.Name = "ucNumberPresentation2";
            this.ucNumberPresentation2.Size = new System.Drawing.Size(401, 38);
            this.ucNumberPresentation2.TabIndex = 4;
            this.ucNumberPresentation2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucNumberPresentation2.ValueMax = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.ucNumberPresentation2.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucNumberPresentation2.ValueReadOnly = false;
            this.ucNumberPresentation2.ValueText = "请设置接收频率";
            this.ucNumberPresentation2.ValueTextLangToken = "Help.AnChannel.RxFreq";
            this.ucNumberPresentation2.ValueTitle = "接收频率";
            this.ucNumberPresentation2.ValueTitleLangToken = "AnChannel.RxFreq";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ucComboBoxPresentation17);
            this.groupBox4.Controls.Add(this.ucComboBoxPresentation18);
            this.groupBox4.Location = new System.Drawing.Point(4, 122);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new System.Drawing.Size(909, 66);
            this.groupBox4.TabIndex = 65;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "差频设置";
            // 
            // ucComboBoxPresentation17
            // 
            this.ucComboBoxPresentation17.CanEdit = false;
            this.ucComboBoxPresentation17.DisplayMember = "";
            this.ucComboBoxPresentation17.DropDownHeight = 106;
            this.ucComboBoxPresentation17.DropDownWidth = 180;
            this.ucComboBoxPresentation17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucComboBoxPresentation17.IndexValue = -1;
            this.ucComboBoxPresentation17.Location = new System.Drawing.Point(0, 22);
            this.ucComboBoxPresentation17.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucComboBoxPresentation17.Name = "ucComboBoxPresentation17";
            this.ucComboBoxPresentation17.Size = new System.Drawing.Size(432, 38);
            this.ucComboBoxPresentation17.TabIndex = 49;
            this.ucComboBoxPresentation17.Value = null;
            this.ucComboBoxPresentation17.ValueEnable = true;
            this.ucComboBoxPresentation17.ValueMember = "";
            this.ucComboBoxPresentation17.ValueText = "请选择当前信道的接收组";
            this.ucComboBoxPresentation17.ValueTextLangToken = null;
            this.ucComboBoxPresentation17.ValueTitle = "差频方向";
            this.ucComboBoxPresentation17.ValueTitleLangToken = "DiChannel.RcvGroup";
            // 
            // ucComboBoxPresentation18
            // 
            this.ucComboBoxPresentation18.CanEdit = false;
            this.ucComboBoxPresentation18.DisplayMember = "";
            this.ucComboBoxPresentation18.DropDownHeight = 106;
            this.ucComboBoxPresentation18.DropDownWidth = 180;
            this.ucComboBoxPresentation18.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucComboBoxPresentation18.IndexValue = -1;
            this.ucComboBoxPresentation18.Location = new System.Drawing.Point(457, 21);
            this.ucComboBoxPresentation18.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucComboBoxPresentation18.Name = "ucComboBoxPresentation18";
            this.ucComboBoxPresentation18.Size = new System.Drawing.Size(431, 38);
            this.ucComboBoxPresentation18.TabIndex = 48;
            this.ucComboBoxPresentation18.Value = null;
            this.ucComboBoxPresentation18.ValueEnable = true;
            this.ucComboBoxPresentation18.ValueMember = "";
            this.ucComboBoxPresentation18.ValueText = "请选择当前信道的接收组";
            this.ucComboBoxPresentation18.ValueTextLangToken = null;
            this.ucComboBoxPresentation18.ValueTitle = "差频步进";
            this.ucComboBoxPresentation18.ValueTitleLangToken = "DiChannel.RcvGroup";
            // 
            // ucCheck11
            // 
            this.ucCheck11.CheckBoxText = "高功率";
            this.ucCheck11.Location = new System.Drawing.Point(5, 197);
            this.ucCheck11.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucCheck11.Name = "ucCheck11";
            this.ucCheck11.Size = new System.Drawing.Size(417, 38);
            this.ucCheck11.TabIndex = 64;
            this.ucCheck11.ValueCheckboxLangToken = null;
            this.ucCheck11.ValueEnabled = true;
            this.ucCheck11.ValueHelpeText = "勾中以表示为高功率，否则为低功率";
            this.ucCheck11.ValueOn = false;
            this.ucCheck11.ValueTextLangToken = "Help.AnChannel.Power";
            this.ucCheck11.ValueTitle = "发射功率";
            this.ucCheck11.ValueTitleLangToken = "AnChannel.Power";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tabControl2);
            this.tabPage1.Controls.Add(this.flowLayoutPanel3);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage1.Size = new System.Drawing.Size(1326, 855);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "VFO上边机";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(4, 244);
            this.tabControl2.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1318, 607);
            this.tabControl2.TabIndex = 75;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.flowLayoutPanel2);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage3.Size = new System.Drawing.Size(1310, 578);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.uc_BandWidthA);
            this.flowLayoutPanel2.Controls.Add(this.uc_anaEmergencySysA);
            this.flowLayoutPanel2.Controls.Add(this.uc_ScanEnableA);
            this.flowLayoutPanel2.Controls.Add(this.uc_ScanListA);
            this.flowLayoutPanel2.Controls.Add(this.uc_PttStrategyA);
            this.flowLayoutPanel2.Controls.Add(this.ucCoPttIdA);
            this.flowLayoutPanel2.Controls.Add(this.gb_YayinA);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(4, 4);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1302, 570);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // uc_BandWidthA
            // 
            this.uc_BandWidthA.CanEdit = false;
            this.uc_BandWidthA.DisplayMember = "";
            this.uc_BandWidthA.DropDownHeight = 106;
            this.uc_BandWidthA.DropDownWidth = 180;
            this.uc_BandWidthA.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_BandWidthA.IndexValue = -1;
            this.uc_BandWidthA.Location = new System.Drawing.Point(4, 5);
            this.uc_BandWidthA.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc_BandWidthA.Name = "uc_BandWidthA";
            this.uc_BandWidthA.Size = new System.Drawing.Size(449, 38);
            this.uc_BandWidthA.TabIndex = 67;
            this.uc_BandWidthA.Value = null;
            this.uc_BandWidthA.ValueEnable = true;
            this.uc_BandWidthA.ValueMember = "";
            this.uc_BandWidthA.ValueText = "宽带25K，窄带12.5K";
            this.uc_BandWidthA.ValueTextLangToken = "Help.AnChannel.BandWidth";
            this.uc_BandWidthA.ValueTitle = "信道间隔";
            this.uc_BandWidthA.ValueTitleLangToken = "AnChannel.BandWidth";
            // 
            // uc_anaEmergencySysA
            // 
            this.uc_anaEmergencySysA.CanEdit = false;
            this.uc_anaEmergencySysA.DisplayMember = "";
            this.uc_anaEmergencySysA.DropDownHeight = 106;
            this.uc_anaEmergencySysA.DropDownWidth = 180;
            this.uc_anaEmergencySysA.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_anaEmergencySysA.IndexValue = -1;
            this.uc_anaEmergencySysA.Location = new System.Drawing.Point(461, 5);
            this.uc_anaEmergencySysA.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc_anaEmergencySysA.Name = "uc_anaEmergencySysA";
            this.uc_anaEmergencySysA.Size = new System.Drawing.Size(453, 38);
            this.uc_anaEmergencySysA.TabIndex = 71;
            this.uc_anaEmergencySysA.Value = null;
            this.uc_anaEmergencySysA.ValueEnable = true;
            this.uc_anaEmergencySysA.ValueMember = "";
            this.uc_anaEmergencySysA.ValueText = "";
            this.uc_anaEmergencySysA.ValueTextLangToken = null;
            this.uc_anaEmergencySysA.ValueTitle = "紧急报警系统";
            this.uc_anaEmergencySysA.ValueTitleLangToken = "AnChannel.EmergencySys";
            // 
            // uc_ScanEnableA
            // 
            this.uc_ScanEnableA.CheckBoxText = "启用扫描";
            this.uc_ScanEnableA.Location = new System.Drawing.Point(5, 53);
            this.uc_ScanEnableA.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.uc_ScanEnableA.Name = "uc_ScanEnableA";
            this.uc_ScanEnableA.Size = new System.Drawing.Size(449, 38);
            this.uc_ScanEnableA.TabIndex = 65;
            this.uc_ScanEnableA.ValueCheckboxLangToken = null;
            this.uc_ScanEnableA.ValueEnabled = true;
            this.uc_ScanEnableA.ValueHelpeText = "勾选以决定是否启用扫描";
            this.uc_ScanEnableA.ValueOn = false;
            this.uc_ScanEnableA.ValueTextLangToken = null;
            this.uc_ScanEnableA.ValueTitle = "扫描使能";
            this.uc_ScanEnableA.ValueTitleLangToken = "AnChannel.ScanEnable";
            // 
            // uc_ScanListA
            // 
            this.uc_ScanListA.CanEdit = false;
            this.uc_ScanListA.DisplayMember = "";
            this.uc_ScanListA.DropDownHeight = 106;
            this.uc_ScanListA.DropDownWidth = 180;
            this.uc_ScanListA.Enabled = false;
            this.uc_ScanListA.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ScanListA.IndexValue = -1;
            this.uc_ScanListA.Location = new System.Drawing.Point(463, 53);
            this.uc_ScanListA.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc_ScanListA.Name = "uc_ScanListA";
            this.uc_ScanListA.Size = new System.Drawing.Size(428, 38);
            this.uc_ScanListA.TabIndex = 66;
            this.uc_ScanListA.Value = null;
            this.uc_ScanListA.ValueEnable = true;
            this.uc_ScanListA.ValueMember = "";
            this.uc_ScanListA.ValueText = "请选择当前信道的扫描列表";
            this.uc_ScanListA.ValueTextLangToken = null;
            this.uc_ScanListA.ValueTitle = "扫描列表";
            this.uc_ScanListA.ValueTitleLangToken = "AnChannel.ScanList";
            // 
            // uc_PttStrategyA
            // 
            this.uc_PttStrategyA.CanEdit = false;
            this.uc_PttStrategyA.DisplayMember = "";
            this.uc_PttStrategyA.DropDownHeight = 106;
            this.uc_PttStrategyA.DropDownWidth = 180;
            this.uc_PttStrategyA.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_PttStrategyA.IndexValue = -1;
            this.uc_PttStrategyA.Location = new System.Drawing.Point(4, 101);
            this.uc_PttStrategyA.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc_PttStrategyA.Name = "uc_PttStrategyA";
            this.uc_PttStrategyA.Size = new System.Drawing.Size(449, 38);
            this.uc_PttStrategyA.TabIndex = 70;
            this.uc_PttStrategyA.Value = null;
            this.uc_PttStrategyA.ValueEnable = true;
            this.uc_PttStrategyA.ValueMember = "";
            this.uc_PttStrategyA.ValueText = "";
            this.uc_PttStrategyA.ValueTextLangToken = null;
            this.uc_PttStrategyA.ValueTitle = "接入策略";
            this.uc_PttStrategyA.ValueTitleLangToken = "AnChannel.PttStrategy";
            // 
            // ucCoPttIdA
            // 
            this.ucCoPttIdA.CanEdit = false;
            this.ucCoPttIdA.DisplayMember = "";
            this.ucCoPttIdA.DropDownHeight = 106;
            this.ucCoPttIdA.DropDownWidth = 180;
            this.ucCoPttIdA.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucCoPttIdA.IndexValue = -1;
            this.ucCoPttIdA.Location = new System.Drawing.Point(461, 101);
            this.ucCoPttIdA.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucCoPttIdA.Name = "ucCoPttIdA";
            this.ucCoPttIdA.Size = new System.Drawing.Size(417, 38);
            this.ucCoPttIdA.TabIndex = 69;
            this.ucCoPttIdA.Value = null;
            this.ucCoPttIdA.ValueEnable = true;
            this.ucCoPttIdA.ValueMember = "";
            this.ucCoPttIdA.ValueText = "";
            this.ucCoPttIdA.ValueTextLangToken = null;
            this.ucCoPttIdA.ValueTitle = "PTT ID 模板";
            this.ucCoPttIdA.ValueTitleLangToken = "AnChannel.PttId";
            // 
            // gb_YayinA
            // 
            this.gb_YayinA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_YayinA.Controls.Add(this.btn_Left_CtcssCdcssA);
            this.gb_YayinA.Controls.Add(this.btn_Right_CtcssCdcssA);
            this.gb_YayinA.Controls.Add(this.uc_RxCtcssCdcssA);
            this.gb_YayinA.Controls.Add(this.uc_TxCtcssCdcssA);
            this.gb_YayinA.Location = new System.Drawing.Point(4, 148);
            this.gb_YayinA.Margin = new System.Windows.Forms.Padding(4);
            this.gb_YayinA.Name = "gb_YayinA";
            this.gb_YayinA.Padding = new System.Windows.Forms.Padding(4);
            this.gb_YayinA.Size = new System.Drawing.Size(896, 115);
            this.gb_YayinA.TabIndex = 68;
            this.gb_YayinA.TabStop = false;
            this.gb_YayinA.Text = "亚音";
            // 
            // btn_Left_CtcssCdcssA
            // 
            this.btn_Left_CtcssCdcssA.AutoSize = true;
            this.btn_Left_CtcssCdcssA.Location = new System.Drawing.Point(428, 66);
            this.btn_Left_CtcssCdcssA.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Left_CtcssCdcssA.Name = "btn_Left_CtcssCdcssA";
            this.btn_Left_CtcssCdcssA.Size = new System.Drawing.Size(44, 31);
            this.btn_Left_CtcssCdcssA.TabIndex = 2;
            this.btn_Left_CtcssCdcssA.Text = "<-";
            this.btn_Left_CtcssCdcssA.UseVisualStyleBackColor = true;
            // 
            // btn_Right_CtcssCdcssA
            // 
            this.btn_Right_CtcssCdcssA.AutoSize = true;
            this.btn_Right_CtcssCdcssA.Location = new System.Drawing.Point(428, 32);
            this.btn_Right_CtcssCdcssA.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Right_CtcssCdcssA.Name = "btn_Right_CtcssCdcssA";
            this.btn_Right_CtcssCdcssA.Size = new System.Drawing.Size(44, 31);
            this.btn_Right_CtcssCdcssA.TabIndex = 1;
            this.btn_Right_CtcssCdcssA.Text = "->";
            this.btn_Right_CtcssCdcssA.UseVisualStyleBackColor = true;
            this.btn_Right_CtcssCdcssA.Visible = false;
            // 
            // uc_RxCtcssCdcssA
            // 
            this.uc_RxCtcssCdcssA.CanSubEdit = true;
            this.uc_RxCtcssCdcssA.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RxCtcssCdcssA.Location = new System.Drawing.Point(475, 25);
            this.uc_RxCtcssCdcssA.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc_RxCtcssCdcssA.Name = "uc_RxCtcssCdcssA";
            this.uc_RxCtcssCdcssA.Size = new System.Drawing.Size(421, 82);
            this.uc_RxCtcssCdcssA.TabIndex = 0;
            this.uc_RxCtcssCdcssA.TextMain = "Rx CTCSS/CDCSS";
            this.uc_RxCtcssCdcssA.TextSub = "-";
            // 
            // uc_TxCtcssCdcssA
            // 
            this.uc_TxCtcssCdcssA.CanSubEdit = true;
            this.uc_TxCtcssCdcssA.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_TxCtcssCdcssA.Location = new System.Drawing.Point(8, 25);
            this.uc_TxCtcssCdcssA.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc_TxCtcssCdcssA.Name = "uc_TxCtcssCdcssA";
            this.uc_TxCtcssCdcssA.Size = new System.Drawing.Size(441, 82);
            this.uc_TxCtcssCdcssA.TabIndex = 0;
            this.uc_TxCtcssCdcssA.TextMain = "Tx CTCSS/CDCSS";
            this.uc_TxCtcssCdcssA.TextSub = "-";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.flowLayoutPanel5);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage4.Size = new System.Drawing.Size(1315, 581);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.ucRoamingB);
            this.flowLayoutPanel5.Controls.Add(this.uc_AESModeA);
            this.flowLayoutPanel5.Controls.Add(this.uc_AutoRoaming);
            this.flowLayoutPanel5.Controls.Add(this.uc_MicConfirmed);
            this.flowLayoutPanel5.Controls.Add(this.uc_AESAuthenticateEnable);
            this.flowLayoutPanel5.Controls.Add(this.uc_CC);
            this.flowLayoutPanel5.Controls.Add(this.uc_DefCall);
            this.flowLayoutPanel5.Controls.Add(this.uc_DirectTDMA);
            this.flowLayoutPanel5.Controls.Add(this.ucComboBoxPresentation6);
            this.flowLayoutPanel5.Controls.Add(this.uc_Slot);
            this.flowLayoutPanel5.Controls.Add(this.uc_EmergencySys);
            this.flowLayoutPanel5.Controls.Add(this.uc_PrivateConfirm);
            this.flowLayoutPanel5.Controls.Add(this.uc_Polite);
            this.flowLayoutPanel5.Controls.Add(this.uc_EncGrp);
            this.flowLayoutPanel5.Controls.Add(this.ucComboBoxPresentation5);
            this.flowLayoutPanel5.Controls.Add(this.ucCheck2);
            this.flowLayoutPanel5.Controls.Add(this.uc_RcvGroupIndex);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(4, 4);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(1307, 573);
            this.flowLayoutPanel5.TabIndex = 0;
            // 
            // ucRoamingB
            // 
            this.ucRoamingB.CanEdit = false;
            this.ucRoamingB.DisplayMember = "";
            this.ucRoamingB.DropDownHeight = 106;
            this.ucRoamingB.DropDownWidth = 180;
            this.ucRoamingB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucRoamingB.IndexValue = -1;
            this.ucRoamingB.Location = new System.Drawing.Point(4, 5);
            this.ucRoamingB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucRoamingB.Name = "ucRoamingB";
            this.ucRoamingB.Size = new System.Drawing.Size(520, 38);
            this.ucRoamingB.TabIndex = 69;
            this.ucRoamingB.Value = null;
            this.ucRoamingB.ValueEnable = true;
            this.ucRoamingB.ValueMember = "";
            this.ucRoamingB.ValueText = "请选择当前信道的加密组";
            this.ucRoamingB.ValueTextLangToken = null;
            this.ucRoamingB.ValueTitle = "漫游列表";
            this.ucRoamingB.ValueTitleLangToken = "DiChannel.Encryption";
            // 
            // uc_AESModeA
            // 
            this.uc_AESModeA.CheckBoxText = "开启";
            this.uc_AESModeA.Location = new System.Drawing.Point(533, 5);
            this.uc_AESModeA.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.uc_AESModeA.Name = "uc_AESModeA";
            this.uc_AESModeA.Size = new System.Drawing.Size(504, 32);
            this.uc_AESModeA.TabIndex = 73;
            this.uc_AESModeA.ValueCheckboxLangToken = null;
            this.uc_AESModeA.ValueEnabled = true;
            this.uc_AESModeA.ValueHelpeText = "-";
            this.uc_AESModeA.ValueOn = false;
            this.uc_AESModeA.ValueTextLangToken = null;
            this.uc_AESModeA.ValueTitle = "AES模式";
            this.uc_AESModeA.ValueTitleLangToken = null;
            // 
            // uc_AutoRoaming
            // 
            this.uc_AutoRoaming.CheckBoxText = "开启";
            this.uc_AutoRoaming.Location = new System.Drawing.Point(5, 53);
            this.uc_AutoRoaming.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.uc_AutoRoaming.Name = "uc_AutoRoaming";
            this.uc_AutoRoaming.Size = new System.Drawing.Size(520, 32);
            this.uc_AutoRoaming.TabIndex = 72;
            this.uc_AutoRoaming.ValueCheckboxLangToken = null;
            this.uc_AutoRoaming.ValueEnabled = true;
            this.uc_AutoRoaming.ValueHelpeText = "-";
            this.uc_AutoRoaming.ValueOn = true;
            this.uc_AutoRoaming.ValueTextLangToken = null;
            this.uc_AutoRoaming.ValueTitle = "自动漫游";
            this.uc_AutoRoaming.ValueTitleLangToken = null;
            // 
            // uc_MicConfirmed
            // 
            this.uc_MicConfirmed.CheckBoxText = "开启";
            this.uc_MicConfirmed.Location = new System.Drawing.Point(535, 53);
            this.uc_MicConfirmed.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.uc_MicConfirmed.Name = "uc_MicConfirmed";
            this.uc_MicConfirmed.Size = new System.Drawing.Size(504, 32);
            this.uc_MicConfirmed.TabIndex = 71;
            this.uc_MicConfirmed.ValueCheckboxLangToken = null;
            this.uc_MicConfirmed.ValueEnabled = true;
            this.uc_MicConfirmed.ValueHelpeText = "-";
            this.uc_MicConfirmed.ValueOn = true;
            this.uc_MicConfirmed.ValueTextLangToken = "BaseConfigsModule.MicConfirmed";
            this.uc_MicConfirmed.ValueTitle = "麦权确认";
            this.uc_MicConfirmed.ValueTitleLangToken = null;
            // 
            // uc_AESAuthenticateEnable
            // 
            this.uc_AESAuthenticateEnable.CheckBoxText = "开启";
            this.uc_AESAuthenticateEnable.Location = new System.Drawing.Point(5, 95);
            this.uc_AESAuthenticateEnable.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.uc_AESAuthenticateEnable.Name = "uc_AESAuthenticateEnable";
            this.uc_AESAuthenticateEnable.Size = new System.Drawing.Size(520, 32);
            this.uc_AESAuthenticateEnable.TabIndex = 70;
            this.uc_AESAuthenticateEnable.ValueCheckboxLangToken = null;
            this.uc_AESAuthenticateEnable.ValueEnabled = true;
            this.uc_AESAuthenticateEnable.ValueHelpeText = "-";
            this.uc_AESAuthenticateEnable.ValueOn = false;
            this.uc_AESAuthenticateEnable.ValueTextLangToken = null;
            this.uc_AESAuthenticateEnable.ValueTitle = "AES鉴权";
            this.uc_AESAuthenticateEnable.ValueTitleLangToken = null;
            // 
            // uc_CC
            // 
            this.uc_CC.BackColor = System.Drawing.Color.White;
            this.uc_CC.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_CC.Location = new System.Drawing.Point(534, 95);
            this.uc_CC.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc_CC.Name = "uc_CC";
            this.uc_CC.Size = new System.Drawing.Size(504, 50);
            this.uc_CC.TabIndex = 56;
            this.uc_CC.Value = 0;
            this.uc_CC.ValueDisplayRate = 1F;
            this.uc_CC.ValueEnable = true;
            this.uc_CC.ValueMax = 15;
            this.uc_CC.ValueMin = 0;
            this.uc_CC.ValueStep = 1;
            this.uc_CC.ValueText = "色码范围0-15";
            this.uc_CC.ValueTextLangToken = null;
            this.uc_CC.ValueTitle = "色码";
            this.uc_CC.ValueTitleLangToken = "DiChannel.ColorCode";
            // 
            // uc_DefCall
            // 
            this.uc_DefCall.CanEdit = false;
            this.uc_DefCall.DisplayMember = "";
            this.uc_DefCall.DropDownHeight = 100;
            this.uc_DefCall.DropDownWidth = 180;
            this.uc_DefCall.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_DefCall.IndexValue = -1;
            this.uc_DefCall.Location = new System.Drawing.Point(4, 155);
            this.uc_DefCall.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc_DefCall.Name = "uc_DefCall";
            this.uc_DefCall.Size = new System.Drawing.Size(520, 38);
            this.uc_DefCall.TabIndex = 62;
            this.uc_DefCall.Value = null;
            this.uc_DefCall.ValueEnable = true;
            this.uc_DefCall.ValueMember = "";
            this.uc_DefCall.ValueText = "请选择当前信道的默认联系人";
            this.uc_DefCall.ValueTextLangToken = null;
            this.uc_DefCall.ValueTitle = "默认联系人";
            this.uc_DefCall.ValueTitleLangToken = "DiChannel.Contact";
            // 
            // uc_DirectTDMA
            // 
            this.uc_DirectTDMA.CheckBoxText = "启用";
            this.uc_DirectTDMA.Location = new System.Drawing.Point(533, 155);
            this.uc_DirectTDMA.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.uc_DirectTDMA.Name = "uc_DirectTDMA";
            this.uc_DirectTDMA.Size = new System.Drawing.Size(504, 38);
            this.uc_DirectTDMA.TabIndex = 68;
            this.uc_DirectTDMA.ValueCheckboxLangToken = null;
            this.uc_DirectTDMA.ValueEnabled = true;
            this.uc_DirectTDMA.ValueHelpeText = "勾选以决定是否启用礼貌呼叫模式";
            this.uc_DirectTDMA.ValueOn = false;
            this.uc_DirectTDMA.ValueTextLangToken = "";
            this.uc_DirectTDMA.ValueTitle = "直通双时隙";
            this.uc_DirectTDMA.ValueTitleLangToken = "DiChannel.DirectTDMA";
            // 
            // ucComboBoxPresentation6
            // 
            this.ucComboBoxPresentation6.CanEdit = false;
            this.ucComboBoxPresentation6.DisplayMember = "";
            this.ucComboBoxPresentation6.DropDownHeight = 106;
            this.ucComboBoxPresentation6.DropDownWidth = 180;
            this.ucComboBoxPresentation6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucComboBoxPresentation6.IndexValue = -1;
            this.ucComboBoxPresentation6.Location = new System.Drawing.Point(4, 203);
            this.ucComboBoxPresentation6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucComboBoxPresentation6.Name = "ucComboBoxPresentation6";
            this.ucComboBoxPresentation6.Size = new System.Drawing.Size(520, 38);
            this.ucComboBoxPresentation6.TabIndex = 66;
            this.ucComboBoxPresentation6.Value = null;
            this.ucComboBoxPresentation6.ValueEnable = true;
            this.ucComboBoxPresentation6.ValueMember = "";
            this.ucComboBoxPresentation6.ValueText = "";
            this.ucComboBoxPresentation6.ValueTextLangToken = null;
            this.ucComboBoxPresentation6.ValueTitle = "接入策略";
            this.ucComboBoxPresentation6.ValueTitleLangToken = "DiChannel.PttStrategy";
            // 
            // uc_Slot
            // 
            this.uc_Slot.BackColor = System.Drawing.Color.White;
            this.uc_Slot.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Slot.Location = new System.Drawing.Point(532, 203);
            this.uc_Slot.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc_Slot.Name = "uc_Slot";
            this.uc_Slot.Size = new System.Drawing.Size(504, 50);
            this.uc_Slot.TabIndex = 57;
            this.uc_Slot.Value = 1;
            this.uc_Slot.ValueDisplayRate = 1F;
            this.uc_Slot.ValueEnable = true;
            this.uc_Slot.ValueMax = 2;
            this.uc_Slot.ValueMin = 1;
            this.uc_Slot.ValueStep = 1;
            this.uc_Slot.ValueText = "请选择时隙，只能选择1或2";
            this.uc_Slot.ValueTextLangToken = null;
            this.uc_Slot.ValueTitle = "时隙";
            this.uc_Slot.ValueTitleLangToken = "DiChannel.Slot";
            // 
            // uc_EmergencySys
            // 
            this.uc_EmergencySys.CanEdit = false;
            this.uc_EmergencySys.DisplayMember = "";
            this.uc_EmergencySys.DropDownHeight = 106;
            this.uc_EmergencySys.DropDownWidth = 180;
            this.uc_EmergencySys.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_EmergencySys.IndexValue = -1;
            this.uc_EmergencySys.Location = new System.Drawing.Point(4, 263);
            this.uc_EmergencySys.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc_EmergencySys.Name = "uc_EmergencySys";
            this.uc_EmergencySys.Size = new System.Drawing.Size(520, 38);
            this.uc_EmergencySys.TabIndex = 65;
            this.uc_EmergencySys.Value = null;
            this.uc_EmergencySys.ValueEnable = true;
            this.uc_EmergencySys.ValueMember = "";
            this.uc_EmergencySys.ValueText = "";
            this.uc_EmergencySys.ValueTextLangToken = null;
            this.uc_EmergencySys.ValueTitle = "紧急报警系统";
            this.uc_EmergencySys.ValueTitleLangToken = "DiChannel.EmergencySys";
            // 
            // uc_PrivateConfirm
            // 
            this.uc_PrivateConfirm.CheckBoxText = "启用";
            this.uc_PrivateConfirm.Location = new System.Drawing.Point(533, 263);
            this.uc_PrivateConfirm.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.uc_PrivateConfirm.Name = "uc_PrivateConfirm";
            this.uc_PrivateConfirm.Size = new System.Drawing.Size(504, 38);
            this.uc_PrivateConfirm.TabIndex = 67;
            this.uc_PrivateConfirm.ValueCheckboxLangToken = null;
            this.uc_PrivateConfirm.ValueEnabled = true;
            this.uc_PrivateConfirm.ValueHelpeText = "勾选以决定是否启用礼貌呼叫模式";
            this.uc_PrivateConfirm.ValueOn = false;
            this.uc_PrivateConfirm.ValueTextLangToken = "";
            this.uc_PrivateConfirm.ValueTitle = "个呼确认";
            this.uc_PrivateConfirm.ValueTitleLangToken = "DiChannel.PrivateConfirm";
            // 
            // uc_Polite
            // 
            this.uc_Polite.CheckBoxText = "启用";
            this.uc_Polite.Location = new System.Drawing.Point(5, 311);
            this.uc_Polite.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.uc_Polite.Name = "uc_Polite";
            this.uc_Polite.Size = new System.Drawing.Size(520, 38);
            this.uc_Polite.TabIndex = 59;
            this.uc_Polite.ValueCheckboxLangToken = null;
            this.uc_Polite.ValueEnabled = true;
            this.uc_Polite.ValueHelpeText = "勾选以决定是否启用礼貌呼叫模式";
            this.uc_Polite.ValueOn = false;
            this.uc_Polite.ValueTextLangToken = null;
            this.uc_Polite.ValueTitle = "礼貌呼叫";
            this.uc_Polite.ValueTitleLangToken = "DiChannel.Polite";
            // 
            // uc_EncGrp
            // 
            this.uc_EncGrp.CanEdit = false;
            this.uc_EncGrp.DisplayMember = "";
            this.uc_EncGrp.DropDownHeight = 106;
            this.uc_EncGrp.DropDownWidth = 180;
            this.uc_EncGrp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_EncGrp.IndexValue = -1;
            this.uc_EncGrp.Location = new System.Drawing.Point(534, 311);
            this.uc_EncGrp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc_EncGrp.Name = "uc_EncGrp";
            this.uc_EncGrp.Size = new System.Drawing.Size(504, 38);
            this.uc_EncGrp.TabIndex = 64;
            this.uc_EncGrp.Value = null;
            this.uc_EncGrp.ValueEnable = true;
            this.uc_EncGrp.ValueMember = "";
            this.uc_EncGrp.ValueText = "请选择当前信道的加密组";
            this.uc_EncGrp.ValueTextLangToken = null;
            this.uc_EncGrp.ValueTitle = "加密";
            this.uc_EncGrp.ValueTitleLangToken = "DiChannel.Encryption";
            // 
            // ucComboBoxPresentation5
            // 
            this.ucComboBoxPresentation5.CanEdit = false;
            this.ucComboBoxPresentation5.DisplayMember = "";
            this.ucComboBoxPresentation5.DropDownHeight = 106;
            this.ucComboBoxPresentation5.DropDownWidth = 180;
            this.ucComboBoxPresentation5.Enabled = false;
            this.ucComboBoxPresentation5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucComboBoxPresentation5.IndexValue = -1;
            this.ucComboBoxPresentation5.Location = new System.Drawing.Point(4, 359);
            this.ucComboBoxPresentation5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucComboBoxPresentation5.Name = "ucComboBoxPresentation5";
            this.ucComboBoxPresentation5.Size = new System.Drawing.Size(520, 38);
            this.ucComboBoxPresentation5.TabIndex = 63;
            this.ucComboBoxPresentation5.Value = null;
            this.ucComboBoxPresentation5.ValueEnable = true;
            this.ucComboBoxPresentation5.ValueMember = "";
            this.ucComboBoxPresentation5.ValueText = "请选择当前信道的扫描列表";
            this.ucComboBoxPresentation5.ValueTextLangToken = null;
            this.ucComboBoxPresentation5.ValueTitle = "扫描列表";
            this.ucComboBoxPresentation5.ValueTitleLangToken = "DiChannel.ScanList";
            // 
            // ucCheck2
            // 
            this.ucCheck2.CheckBoxText = "启用扫描";
            this.ucCheck2.Location = new System.Drawing.Point(533, 359);
            this.ucCheck2.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ucCheck2.Name = "ucCheck2";
            this.ucCheck2.Size = new System.Drawing.Size(504, 38);
            this.ucCheck2.TabIndex = 58;
            this.ucCheck2.ValueCheckboxLangToken = null;
            this.ucCheck2.ValueEnabled = true;
            this.ucCheck2.ValueHelpeText = "勾选以决定是否启用扫描";
            this.ucCheck2.ValueOn = false;
            this.ucCheck2.ValueTextLangToken = null;
            this.ucCheck2.ValueTitle = "扫描使能";
            this.ucCheck2.ValueTitleLangToken = "DiChannel.ScanEnable";
            // 
            // uc_RcvGroupIndex
            // 
            this.uc_RcvGroupIndex.CanEdit = false;
            this.uc_RcvGroupIndex.DisplayMember = "";
            this.uc_RcvGroupIndex.DropDownHeight = 106;
            this.uc_RcvGroupIndex.DropDownWidth = 180;
            this.uc_RcvGroupIndex.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RcvGroupIndex.IndexValue = -1;
            this.uc_RcvGroupIndex.Location = new System.Drawing.Point(4, 407);
            this.uc_RcvGroupIndex.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc_RcvGroupIndex.Name = "uc_RcvGroupIndex";
            this.uc_RcvGroupIndex.Size = new System.Drawing.Size(440, 38);
            this.uc_RcvGroupIndex.TabIndex = 61;
            this.uc_RcvGroupIndex.Value = null;
            this.uc_RcvGroupIndex.ValueEnable = true;
            this.uc_RcvGroupIndex.ValueMember = "";
            this.uc_RcvGroupIndex.ValueText = "请选择当前信道的接收组";
            this.uc_RcvGroupIndex.ValueTextLangToken = null;
            this.uc_RcvGroupIndex.ValueTitle = "接收组";
            this.uc_RcvGroupIndex.ValueTitleLangToken = "DiChannel.RcvGroup";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.ucComboBoxPresentation1);
            this.flowLayoutPanel3.Controls.Add(this.gb_Freq);
            this.flowLayoutPanel3.Controls.Add(this.groupBox1);
            this.flowLayoutPanel3.Controls.Add(this.uc_Power);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(4, 4);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(1318, 240);
            this.flowLayoutPanel3.TabIndex = 16;
            // 
            // ucComboBoxPresentation1
            // 
            this.ucComboBoxPresentation1.CanEdit = false;
            this.ucComboBoxPresentation1.DisplayMember = "";
            this.ucComboBoxPresentation1.DropDownHeight = 106;
            this.ucComboBoxPresentation1.DropDownWidth = 180;
            this.ucComboBoxPresentation1.Enabled = false;
            this.ucComboBoxPresentation1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucComboBoxPresentation1.IndexValue = -1;
            this.ucComboBoxPresentation1.Location = new System.Drawing.Point(4, 5);
            this.ucComboBoxPresentation1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucComboBoxPresentation1.Name = "ucComboBoxPresentation1";
            this.ucComboBoxPresentation1.Size = new System.Drawing.Size(424, 38);
            this.ucComboBoxPresentation1.TabIndex = 14;
            this.ucComboBoxPresentation1.Value = null;
            this.ucComboBoxPresentation1.ValueEnable = true;
            this.ucComboBoxPresentation1.ValueMember = "";
            this.ucComboBoxPresentation1.ValueText = "请选择当前信道的扫描列表";
            this.ucComboBoxPresentation1.ValueTextLangToken = null;
            this.ucComboBoxPresentation1.ValueTitle = "模式";
            this.ucComboBoxPresentation1.ValueTitleLangToken = "AnChannel.ScanList";
            // 
            // gb_Freq
            // 
            this.gb_Freq.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Freq.Controls.Add(this.btn_Right_Hz);
            this.gb_Freq.Controls.Add(this.uc_Tx);
            this.gb_Freq.Controls.Add(this.uc_Rx);
            this.gb_Freq.Location = new System.Drawing.Point(4, 52);
            this.gb_Freq.Margin = new System.Windows.Forms.Padding(4);
            this.gb_Freq.Name = "gb_Freq";
            this.gb_Freq.Padding = new System.Windows.Forms.Padding(4);
            this.gb_Freq.Size = new System.Drawing.Size(904, 62);
            this.gb_Freq.TabIndex = 54;
            this.gb_Freq.TabStop = false;
            this.gb_Freq.Text = "频率";
            // 
            // btn_Right_Hz
            // 
            this.btn_Right_Hz.AutoSize = true;
            this.btn_Right_Hz.Location = new System.Drawing.Point(413, 21);
            this.btn_Right_Hz.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Right_Hz.Name = "btn_Right_Hz";
            this.btn_Right_Hz.Size = new System.Drawing.Size(44, 31);
            this.btn_Right_Hz.TabIndex = 5;
            this.btn_Right_Hz.Text = "->";
            this.btn_Right_Hz.UseVisualStyleBackColor = true;
            this.btn_Right_Hz.Visible = false;
            // 
            // uc_Tx
            // 
            this.uc_Tx.DecimalPlaces = 6;
            this.uc_Tx.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Tx.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_Tx.InFun = 0;
            this.uc_Tx.Location = new System.Drawing.Point(8, 21);
            this.uc_Tx.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc_Tx.Name = "uc_Tx";
            this.uc_Tx.Size = new System.Drawing.Size(405, 38);
            this.uc_Tx.TabIndex = 4;
            this.uc_Tx.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_Tx.ValueMax = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.uc_Tx.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_Tx.ValueReadOnly = false;
            this.uc_Tx.ValueText = "请设置发送频率";
            this.uc_Tx.ValueTextLangToken = null;
            this.uc_Tx.ValueTitle = "发送频率";
            this.uc_Tx.ValueTitleLangToken = "AnChannel.TxFreq";
            // 
            // uc_Rx
            // 
            this.uc_Rx.DecimalPlaces = 6;
            this.uc_Rx.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Rx.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_Rx.InFun = 0;
            this.uc_Rx.Location = new System.Drawing.Point(456, 19);
            this.uc_Rx.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc_Rx.Name = "uc_Rx";
            this.uc_Rx.Size = new System.Drawing.Size(401, 38);
            this.uc_Rx.TabIndex = 4;
            this.uc_Rx.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_Rx.ValueMax = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.uc_Rx.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_Rx.ValueReadOnly = false;
            this.uc_Rx.ValueText = "请设置接收频率";
            this.uc_Rx.ValueTextLangToken = "Help.AnChannel.RxFreq";
            this.uc_Rx.ValueTitle = "接收频率";
            this.uc_Rx.ValueTitleLangToken = "AnChannel.RxFreq";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.uc_cbbOffsetDir);
            this.groupBox1.Controls.Add(this.uc_cbbStep);
            this.groupBox1.Location = new System.Drawing.Point(4, 122);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(909, 66);
            this.groupBox1.TabIndex = 65;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "差频设置";
            // 
            // uc_cbbOffsetDir
            // 
            this.uc_cbbOffsetDir.CanEdit = false;
            this.uc_cbbOffsetDir.DisplayMember = "";
            this.uc_cbbOffsetDir.DropDownHeight = 106;
            this.uc_cbbOffsetDir.DropDownWidth = 180;
            this.uc_cbbOffsetDir.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_cbbOffsetDir.IndexValue = -1;
            this.uc_cbbOffsetDir.Location = new System.Drawing.Point(0, 22);
            this.uc_cbbOffsetDir.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc_cbbOffsetDir.Name = "uc_cbbOffsetDir";
            this.uc_cbbOffsetDir.Size = new System.Drawing.Size(432, 38);
            this.uc_cbbOffsetDir.TabIndex = 49;
            this.uc_cbbOffsetDir.Value = null;
            this.uc_cbbOffsetDir.ValueEnable = true;
            this.uc_cbbOffsetDir.ValueMember = "";
            this.uc_cbbOffsetDir.ValueText = "请选择当前信道的接收组";
            this.uc_cbbOffsetDir.ValueTextLangToken = null;
            this.uc_cbbOffsetDir.ValueTitle = "差频方向";
            this.uc_cbbOffsetDir.ValueTitleLangToken = "DiChannel.RcvGroup";
            // 
            // uc_cbbStep
            // 
            this.uc_cbbStep.CanEdit = false;
            this.uc_cbbStep.DisplayMember = "";
            this.uc_cbbStep.DropDownHeight = 106;
            this.uc_cbbStep.DropDownWidth = 180;
            this.uc_cbbStep.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_cbbStep.IndexValue = -1;
            this.uc_cbbStep.Location = new System.Drawing.Point(457, 21);
            this.uc_cbbStep.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc_cbbStep.Name = "uc_cbbStep";
            this.uc_cbbStep.Size = new System.Drawing.Size(431, 38);
            this.uc_cbbStep.TabIndex = 48;
            this.uc_cbbStep.Value = null;
            this.uc_cbbStep.ValueEnable = true;
            this.uc_cbbStep.ValueMember = "";
            this.uc_cbbStep.ValueText = "请选择当前信道的接收组";
            this.uc_cbbStep.ValueTextLangToken = null;
            this.uc_cbbStep.ValueTitle = "差频步进";
            this.uc_cbbStep.ValueTitleLangToken = "DiChannel.RcvGroup";
            // 
            // uc_Power
            // 
            this.uc_Power.CheckBoxText = "高功率";
            this.uc_Power.Location = new System.Drawing.Point(5, 197);
            this.uc_Power.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.uc_Power.Name = "uc_Power";
            this.uc_Power.Size = new System.Drawing.Size(417, 38);
            this.uc_Power.TabIndex = 64;
            this.uc_Power.ValueCheckboxLangToken = null;
            this.uc_Power.ValueEnabled = true;
            this.uc_Power.ValueHelpeText = "勾中以表示为高功率，否则为低功率";
            this.uc_Power.ValueOn = false;
            this.uc_Power.ValueTextLangToken = "Help.AnChannel.Power";
            this.uc_Power.ValueTitle = "发射功率";
            this.uc_Power.ValueTitleLangToken = "AnChannel.Power";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(17, 15);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(16, 3);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1334, 884);
            this.tabControl1.TabIndex = 24;
            // 
            // FrmVFOModuleA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1368, 914);
            this.Controls.Add(this.tabControl1);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FrmVFOModuleA";
            this.Padding = new System.Windows.Forms.Padding(17, 15, 17, 15);
            this.Text = "基本设置";
            this.Load += new System.EventHandler(this.FrmBaseConfigs_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmBaseConfigs_Paint);
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.gb_Yayin.ResumeLayout(false);
            this.gb_Yayin.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.gb_YayinA.ResumeLayout(false);
            this.gb_YayinA.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.gb_Freq.ResumeLayout(false);
            this.gb_Freq.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
