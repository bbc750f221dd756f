namespace HarmoCapture3
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.gridMon = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTabHide = new System.Windows.Forms.Panel();
            this.tabSettingMain = new System.Windows.Forms.TabControl();
            this.tabPageHa_3_2 = new System.Windows.Forms.TabPage();
            this.panelHaJis_OptionClassA = new System.Windows.Forms.Panel();
            this.lblHa3_2_600wAirCon = new System.Windows.Forms.Label();
            this.grpHa3_2_600wAirCon = new System.Windows.Forms.GroupBox();
            this.radioHa3_2_600wAirConNo = new System.Windows.Forms.RadioButton();
            this.radioHa3_2_600wAirConYes = new System.Windows.Forms.RadioButton();
            this.panelHa3_2_OptionClassC = new System.Windows.Forms.Panel();
            this.lblHa3_2_PfAndFundCurr = new System.Windows.Forms.Label();
            this.lblHa3_2_LimitVal = new System.Windows.Forms.Label();
            this.grpHa3_2_LimitVal = new System.Windows.Forms.GroupBox();
            this.radioHa3_2_LimitClassD = new System.Windows.Forms.RadioButton();
            this.radioHa3_2_LimitClassA = new System.Windows.Forms.RadioButton();
            this.radioHa3_2_LimitWJudge = new System.Windows.Forms.RadioButton();
            this.radioHa3_2_LimitNormal = new System.Windows.Forms.RadioButton();
            this.grpHa3_2_PfAndFundCurr = new System.Windows.Forms.GroupBox();
            this.lblHa3_2_SpecFundA = new System.Windows.Forms.Label();
            this.cmbHa3_2_SpecFund = new System.Windows.Forms.ComboBox();
            this.cmbHa3_2_SpecPf = new System.Windows.Forms.ComboBox();
            this.lblHa3_2_SpecFundCurr = new System.Windows.Forms.Label();
            this.lblHa3_2_SpecPF = new System.Windows.Forms.Label();
            this.radioHa3_2_PfAndFundCurrSpec = new System.Windows.Forms.RadioButton();
            this.radioHa3_2_PfAndFundCurrMeas = new System.Windows.Forms.RadioButton();
            this.grpHa3_2_Class = new System.Windows.Forms.GroupBox();
            this.radioHa3_2_ClassD = new System.Windows.Forms.RadioButton();
            this.radioHa3_2_ClassC = new System.Windows.Forms.RadioButton();
            this.radioHa3_2_ClassB = new System.Windows.Forms.RadioButton();
            this.radioHa3_2_ClassA = new System.Windows.Forms.RadioButton();
            this.labelDetailedSetting_3_2 = new System.Windows.Forms.Label();
            this.bevDetailedSetting_3_2 = new System.Windows.Forms.Panel();
            this.lblHa3_2_NomFreq = new System.Windows.Forms.Label();
            this.lblHa3_2_NomVolt = new System.Windows.Forms.Label();
            this.lblHa3_2_Class = new System.Windows.Forms.Label();
            this.grpHa3_2_NomVolt = new System.Windows.Forms.GroupBox();
            this.lblHa3_2_NomVoltV = new System.Windows.Forms.Label();
            this.cmbHa3_2_NomVolt = new System.Windows.Forms.ComboBox();
            this.radioHa3_2_NomVoltSpec = new System.Windows.Forms.RadioButton();
            this.radioHa3_2_NomVolt230 = new System.Windows.Forms.RadioButton();
            this.grpHa3_2_NomFreq = new System.Windows.Forms.GroupBox();
            this.radioHa3_2_NomFreq60Hz = new System.Windows.Forms.RadioButton();
            this.radioHa3_2_NomFreq50Hz = new System.Windows.Forms.RadioButton();
            this.lblHa3_2_RefImpedance = new System.Windows.Forms.Label();
            this.grpHa3_2_RefImpedance = new System.Windows.Forms.GroupBox();
            this.grpHa3_2_Control = new System.Windows.Forms.GroupBox();
            this.comboHa32_RefImpeDioDevName = new System.Windows.Forms.ComboBox();
            this.radioHaJis32RefImpeRemote = new System.Windows.Forms.RadioButton();
            this.radioHaJis32RefImpeManual = new System.Windows.Forms.RadioButton();
            this.grpHa3_2_ImpedanceValue = new System.Windows.Forms.GroupBox();
            this.radioHaJis32RefImpeZ5 = new System.Windows.Forms.RadioButton();
            this.radioHaJis32RefImpeZ4 = new System.Windows.Forms.RadioButton();
            this.radioHaJis32RefImpeZ3 = new System.Windows.Forms.RadioButton();
            this.radioHaJis32RefImpeZ2 = new System.Windows.Forms.RadioButton();
            this.radioHaJis32RefImpeBypass = new System.Windows.Forms.RadioButton();
            this.radioHaJis32RefImpeZ1 = new System.Windows.Forms.RadioButton();
            this.lblHa3_2_DefiPower = new System.Windows.Forms.Label();
            this.grpHa3_2_DefiPower = new System.Windows.Forms.GroupBox();
            this.lblHa3_2_DefiPowSpecW = new System.Windows.Forms.Label();
            this.cmbHa3_2_SpecDefiPow = new System.Windows.Forms.ComboBox();
            this.radioHa3_2_DefiPowSpec = new System.Windows.Forms.RadioButton();
            this.radioHa3_2_DefiPowMeas = new System.Windows.Forms.RadioButton();
            this.lblHa3_2_MarginPer = new System.Windows.Forms.Label();
            this.lblHa3_2_MeasTimeSec = new System.Windows.Forms.Label();
            this.lblHa3_2_MeasTimeMin = new System.Windows.Forms.Label();
            this.cmbHa3_2_Margin = new System.Windows.Forms.ComboBox();
            this.cmbHa3_2_MeasTimeSec = new System.Windows.Forms.ComboBox();
            this.cmbHa3_2_MeasTimeMin = new System.Windows.Forms.ComboBox();
            this.lblHa3_2_Margin = new System.Windows.Forms.Label();
            this.lblHa3_2_MeasTime = new System.Windows.Forms.Label();
            this.tabPageHa_3_12 = new System.Windows.Forms.TabPage();
            this.lblHa3_12_MarginPer = new System.Windows.Forms.Label();
            this.cmbHa3_12_Margin = new System.Windows.Forms.ComboBox();
            this.lblHa3_12_Margin = new System.Windows.Forms.Label();
            this.grpHa3_12_NomFreq = new System.Windows.Forms.GroupBox();
            this.radioHa3_12_NomFreq60Hz = new System.Windows.Forms.RadioButton();
            this.radioHa3_12_NomFreq50Hz = new System.Windows.Forms.RadioButton();
            this.lblHa3_12_NomFreq = new System.Windows.Forms.Label();
            this.grpHa3_12_Iequ = new System.Windows.Forms.GroupBox();
            this.lblHa3_12_IequA = new System.Windows.Forms.Label();
            this.cmbHa3_12_Iequ = new System.Windows.Forms.ComboBox();
            this.radioHa3_12_Iequ_Spec = new System.Windows.Forms.RadioButton();
            this.radioHa3_12_Iequ_Meas = new System.Windows.Forms.RadioButton();
            this.lblHa3_12_LimitVal = new System.Windows.Forms.Label();
            this.grpHa3_12_I1 = new System.Windows.Forms.GroupBox();
            this.radioHa3_12_I1_Spec = new System.Windows.Forms.RadioButton();
            this.radioHa3_12_I1_Meas = new System.Windows.Forms.RadioButton();
            this.lblHa3_12_I1A = new System.Windows.Forms.Label();
            this.cmbHa3_12_I1 = new System.Windows.Forms.ComboBox();
            this.labelHa3_12_UnomV = new System.Windows.Forms.Label();
            this.cmbHa3_12_Unom = new System.Windows.Forms.ComboBox();
            this.lblHa3_12_Unom = new System.Windows.Forms.Label();
            this.lblHa3_12_Equipment = new System.Windows.Forms.Label();
            this.grpHa3_12_LimitVal = new System.Windows.Forms.GroupBox();
            this.radioHa3_12_LimTable5 = new System.Windows.Forms.RadioButton();
            this.radioHa3_12_LimSpec = new System.Windows.Forms.RadioButton();
            this.radioHa3_12_LimBalance = new System.Windows.Forms.RadioButton();
            this.radioHa3_12_LimExcept = new System.Windows.Forms.RadioButton();
            this.grpHa3_12_Equipment = new System.Windows.Forms.GroupBox();
            this.radioHa3_12_EquType_UnBalance = new System.Windows.Forms.RadioButton();
            this.radioHa3_12_EquType_Balance = new System.Windows.Forms.RadioButton();
            this.radioHa3_12_EquType_3Wire = new System.Windows.Forms.RadioButton();
            this.radioHa3_12_EquType_Single = new System.Windows.Forms.RadioButton();
            this.lblHa3_12_Ui = new System.Windows.Forms.Label();
            this.labelHa3_12_UiV = new System.Windows.Forms.Label();
            this.cmbHa3_12_JudgeRsce = new System.Windows.Forms.ComboBox();
            this.lblHa3_12_JudgeRsce = new System.Windows.Forms.Label();
            this.lblHa3_12_I1 = new System.Windows.Forms.Label();
            this.lblHa3_12_Iequ = new System.Windows.Forms.Label();
            this.cmbHa3_12_Ui = new System.Windows.Forms.ComboBox();
            this.lblHa3_12_MeasTimeSec = new System.Windows.Forms.Label();
            this.cmbHa3_12_MeasTimeSec = new System.Windows.Forms.ComboBox();
            this.lblHa3_12_MeasTimeMin = new System.Windows.Forms.Label();
            this.cmbHa3_12_MeasTimeMin = new System.Windows.Forms.ComboBox();
            this.lblHa3_12_MeasTime = new System.Windows.Forms.Label();
            this.tabPageVf_3_3 = new System.Windows.Forms.TabPage();
            this.lblVf3_3_RefImpedance = new System.Windows.Forms.Label();
            this.grpVf3_3_RefImpedance = new System.Windows.Forms.GroupBox();
            this.grpVf3_3_Control = new System.Windows.Forms.GroupBox();
            this.comboVf33_RefImpeDioDevName = new System.Windows.Forms.ComboBox();
            this.radioVf33RefImpeRemote = new System.Windows.Forms.RadioButton();
            this.radioVf33RefImpeManual = new System.Windows.Forms.RadioButton();
            this.grpVf3_3_ImpedanceValue = new System.Windows.Forms.GroupBox();
            this.radioVf33RefImpeZ5 = new System.Windows.Forms.RadioButton();
            this.radioVf33RefImpeZ4 = new System.Windows.Forms.RadioButton();
            this.radioVf33RefImpeZ3 = new System.Windows.Forms.RadioButton();
            this.radioVf33RefImpeZ2 = new System.Windows.Forms.RadioButton();
            this.radioVf33RefImpeBypass = new System.Windows.Forms.RadioButton();
            this.radioVf33RefImpeZ1 = new System.Windows.Forms.RadioButton();
            this.lblVf3_3_dMarginPer = new System.Windows.Forms.Label();
            this.lblVf3_3_FlMarginPer = new System.Windows.Forms.Label();
            this.cmbVf3_3_dMeasCnt = new System.Windows.Forms.ComboBox();
            this.cmbVf3_3_dMeasTimeSec = new System.Windows.Forms.ComboBox();
            this.cmbVf3_3_dMeasTimeMin = new System.Windows.Forms.ComboBox();
            this.grpVf3_3_dmax = new System.Windows.Forms.GroupBox();
            this.radioVf3_3_dmaxLim_7per = new System.Windows.Forms.RadioButton();
            this.radioVf3_3_dmaxLim_6per = new System.Windows.Forms.RadioButton();
            this.radioVf3_3_dmaxLim_4per = new System.Windows.Forms.RadioButton();
            this.lblVf3_3_NomFreq = new System.Windows.Forms.Label();
            this.lblVf3_3_NomVolt = new System.Windows.Forms.Label();
            this.grpVf3_3_NomVolt = new System.Windows.Forms.GroupBox();
            this.lblVf3_3_NomVoltV = new System.Windows.Forms.Label();
            this.cmbVf3_3_NomVolt = new System.Windows.Forms.ComboBox();
            this.radioVf3_3_NomVoltSpec = new System.Windows.Forms.RadioButton();
            this.radioVf3_3_NomVolt230 = new System.Windows.Forms.RadioButton();
            this.grpVf3_3_NomFreq = new System.Windows.Forms.GroupBox();
            this.radioVf3_3_NomFreq60Hz = new System.Windows.Forms.RadioButton();
            this.radioVf3_3_NomFreq50Hz = new System.Windows.Forms.RadioButton();
            this.pnlBaseVf3_3_JudgeOpt = new System.Windows.Forms.Panel();
            this.lblVf3_3_JudgeOpt = new System.Windows.Forms.Label();
            this.bevVf3_3_JudgeOpt = new System.Windows.Forms.Panel();
            this.lblVf3_3_JudgeMat = new System.Windows.Forms.Label();
            this.grpVf3_3_JudgeMat = new System.Windows.Forms.GroupBox();
            this.chkVf3_3_JudMatDt = new System.Windows.Forms.CheckBox();
            this.chkVf3_3_JudMatDmax = new System.Windows.Forms.CheckBox();
            this.chkVf3_3_JudMatDc = new System.Windows.Forms.CheckBox();
            this.chkVf3_3_JudMatPlt = new System.Windows.Forms.CheckBox();
            this.chkVf3_3_JudMatPst = new System.Windows.Forms.CheckBox();
            this.lblVf3_3_DetailSetting = new System.Windows.Forms.Label();
            this.bevVf3_3_DetailSetting = new System.Windows.Forms.Panel();
            this.cmbVf3_3_dMargin = new System.Windows.Forms.ComboBox();
            this.lblVf3_3_dMargin = new System.Windows.Forms.Label();
            this.cmbVf3_3_FlMargin = new System.Windows.Forms.ComboBox();
            this.lblVf3_3_FlMargin = new System.Windows.Forms.Label();
            this.lblVf3_3_dmaxLimit = new System.Windows.Forms.Label();
            this.cmbVf3_3_PstMeasCnt = new System.Windows.Forms.ComboBox();
            this.lblVf3_3_MeasCnt = new System.Windows.Forms.Label();
            this.lblVf3_3_MeasTimeSec = new System.Windows.Forms.Label();
            this.cmbVf3_3_PstMeasTimeSec = new System.Windows.Forms.ComboBox();
            this.lblVf3_3_MeasTimeMin = new System.Windows.Forms.Label();
            this.cmbVf3_3_PstMeasTimeMin = new System.Windows.Forms.ComboBox();
            this.lblVf3_3_MeasTime = new System.Windows.Forms.Label();
            this.tabPageVf_3_11 = new System.Windows.Forms.TabPage();
            this.lblVf3_11_RefImpedance = new System.Windows.Forms.Label();
            this.grpVf3_11_RefImpedance = new System.Windows.Forms.GroupBox();
            this.grpVf3_11_Control = new System.Windows.Forms.GroupBox();
            this.comboVf311RefImpeDioDevName = new System.Windows.Forms.ComboBox();
            this.radioVf311RefImpeRemote = new System.Windows.Forms.RadioButton();
            this.radioVf311RefImpeManual = new System.Windows.Forms.RadioButton();
            this.grpVf3_11_ImpedanceValue = new System.Windows.Forms.GroupBox();
            this.radioVf311RefImpeZ5 = new System.Windows.Forms.RadioButton();
            this.radioVf311RefImpeZ4 = new System.Windows.Forms.RadioButton();
            this.radioVf311RefImpeBypass = new System.Windows.Forms.RadioButton();
            this.radioVf311RefImpeZ3 = new System.Windows.Forms.RadioButton();
            this.radioVf311RefImpeZ2 = new System.Windows.Forms.RadioButton();
            this.radioVf311RefImpeZ1 = new System.Windows.Forms.RadioButton();
            this.lblVf3_11_FlickerMarginPer = new System.Windows.Forms.Label();
            this.cmbVf3_11_FlickerMargin = new System.Windows.Forms.ComboBox();
            this.lblVf3_11_FlickerMargin = new System.Windows.Forms.Label();
            this.cmbVf3_11_MeasCnt = new System.Windows.Forms.ComboBox();
            this.lblVf3_11_dMarginPer = new System.Windows.Forms.Label();
            this.cmbVf3_11_dMargin = new System.Windows.Forms.ComboBox();
            this.lblVf3_11_dMargin = new System.Windows.Forms.Label();
            this.grpVf3_11_dmaxLim = new System.Windows.Forms.GroupBox();
            this.radioVf3_11_dmaxLim_7per = new System.Windows.Forms.RadioButton();
            this.radioVf3_11_dmaxLim_6per = new System.Windows.Forms.RadioButton();
            this.radioVf3_11_dmaxLim_4per = new System.Windows.Forms.RadioButton();
            this.pnlBaseVf311_TestImpe = new System.Windows.Forms.Panel();
            this.lblZkakko = new System.Windows.Forms.Label();
            this.imageListVf311Zkakko = new System.Windows.Forms.ImageList(this.components);
            this.labelZref = new System.Windows.Forms.Label();
            this.imageListVf311Zref = new System.Windows.Forms.ImageList(this.components);
            this.labelZ3 = new System.Windows.Forms.Label();
            this.labelZtest = new System.Windows.Forms.Label();
            this.labelZ5 = new System.Windows.Forms.Label();
            this.radioVf311_ImpeSpec3P = new System.Windows.Forms.RadioButton();
            this.radioVf311_Zref = new System.Windows.Forms.RadioButton();
            this.lblTestImpedance = new System.Windows.Forms.Label();            
            this.bevTestImpedance = new System.Windows.Forms.Panel();
            this.pnlBaseVf311_ImpeSpec = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbVf3_11_ImpSpecXn = new System.Windows.Forms.ComboBox();
            this.cmbVf3_11_ImpSpecRn = new System.Windows.Forms.ComboBox();
            this.cmbVf3_11_ImpSpecXa = new System.Windows.Forms.ComboBox();
            this.cmbVf3_11_ImpSpecRa = new System.Windows.Forms.ComboBox();
            this.lblVf311_ImpeSpecXa = new System.Windows.Forms.Label();
            this.imageListZSpec = new System.Windows.Forms.ImageList(this.components);
            this.lblVf311_ImpeSpecXn = new System.Windows.Forms.Label();
            this.lblVf311_ImpeSpecRn = new System.Windows.Forms.Label();
            this.lblVf311_ImpeSpecRa = new System.Windows.Forms.Label();
            this.lblVf311_ImpeSpecXnOhm = new System.Windows.Forms.Label();
            this.imageListOhm = new System.Windows.Forms.ImageList(this.components);
            this.lblVf311_ImpeSpecXaOhm = new System.Windows.Forms.Label();
            this.lblVf311_ImpeSpecRnOhm = new System.Windows.Forms.Label();
            this.lblVf311_ImpeSpecRaOhm = new System.Windows.Forms.Label();
            this.radioVf311_ImpeSpec1P = new System.Windows.Forms.RadioButton();
            this.radioVf311_Ztest = new System.Windows.Forms.RadioButton();
            this.pnlBaseVf3_11_JudgeOpt = new System.Windows.Forms.Panel();
            this.lblVf3_11_JudgeOpt = new System.Windows.Forms.Label();
            this.bevVf3_11_JudgeOpt = new System.Windows.Forms.Panel();
            this.lblVf3_11_JudgeMat = new System.Windows.Forms.Label();
            this.grpVf3_11_JudgeMat = new System.Windows.Forms.GroupBox();
            this.chkVf3_11_JudMatDt = new System.Windows.Forms.CheckBox();
            this.chkVf3_11_JudMatDmax = new System.Windows.Forms.CheckBox();
            this.chkVf3_11_JudMatDc = new System.Windows.Forms.CheckBox();
            this.chkVf3_11_JudMatPlt = new System.Windows.Forms.CheckBox();
            this.chkVf3_11_JudMatPst = new System.Windows.Forms.CheckBox();
            this.lblVf3_11_DetailSetting = new System.Windows.Forms.Label();
            this.bevVf3_11_DetailSetting = new System.Windows.Forms.Panel();
            this.lblVf3_11_NomFreq = new System.Windows.Forms.Label();
            this.lblVf3_11_NomVolt = new System.Windows.Forms.Label();
            this.grpVf3_11_NomVolt = new System.Windows.Forms.GroupBox();
            this.lblVf3_11_NomVoltV = new System.Windows.Forms.Label();
            this.cmbVf3_11_NomVolt = new System.Windows.Forms.ComboBox();
            this.radioVf3_11_NomVoltSpec = new System.Windows.Forms.RadioButton();
            this.radioVf3_11_NomVolt230 = new System.Windows.Forms.RadioButton();
            this.grpVf3_11_NomFreq = new System.Windows.Forms.GroupBox();
            this.radioVf3_11_NomFreq60Hz = new System.Windows.Forms.RadioButton();
            this.radioVf3_11_NomFreq50Hz = new System.Windows.Forms.RadioButton();
            this.lblVf3_11_dmaxLim = new System.Windows.Forms.Label();
            this.lblVf3_11_MeasCnt = new System.Windows.Forms.Label();
            this.lblVf3_11_MeasTimeSec = new System.Windows.Forms.Label();
            this.cmbVf3_11_MeasTimeSec = new System.Windows.Forms.ComboBox();
            this.lblVf3_11_MeasTimeMin = new System.Windows.Forms.Label();
            this.cmbVf3_11_MeasTimeMin = new System.Windows.Forms.ComboBox();
            this.lblVf3_11_MeasTime = new System.Windows.Forms.Label();
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFile_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFile_SaveCond = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFile_SaveCondAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFile_SaveResultAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFile_ReportSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFile_PrintReport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFile_SelectFilePrintReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFile_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTest = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTest_StartTest = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTest_StopTest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuTest_StartMonitor = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTest_StopMonitor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuTest_Scaling = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTest_DcOffset = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTest_AcPower = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.menuTest_WiringMethod = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTest_WiringMethod_1P2W = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTest_WiringMethod_1P3W = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTest_WiringMethod_3P3W = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTest_WiringMethod_3P4W = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTest_PllSource = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTest_PllSource_VoltageL1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTest_PllSource_VoltageL2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTest_PllSource_VoltageL3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTest_PllSource_CurrentL1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTest_PllSource_CurrentL2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTest_PllSource_CurrentL3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTest_PllSource_Ext = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTest_ChLink = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTest_ChLink_Linkage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTest_ChLink_Independ = new System.Windows.Forms.ToolStripMenuItem();
            this.menuInstruments = new System.Windows.Forms.ToolStripMenuItem();
            this.menuInstruments_IoConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.menuInstruments_PcrConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp_UsersManual_j = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp_UsersManual_e = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.menuHelp_AboutSD006KHA = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarMain = new System.Windows.Forms.ToolStrip();
            this.toolBarOpen = new System.Windows.Forms.ToolStripButton();
            this.toolBarSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBarRepSet = new System.Windows.Forms.ToolStripButton();
            this.toolBarPrintRep = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBarStart = new System.Windows.Forms.ToolStripButton();
            this.toolBarStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBarMon = new System.Windows.Forms.ToolStripButton();
            this.toolBarNotMon = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBarView = new System.Windows.Forms.ToolStripButton();
            this.toolBarScaling = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBarDcOffset = new System.Windows.Forms.ToolStripButton();
            this.toolSeparatorAcPower = new System.Windows.Forms.ToolStripSeparator();
            this.toolBarAcPower = new System.Windows.Forms.ToolStripButton();
            this.imageListLargeBtn = new System.Windows.Forms.ImageList(this.components);
            this.statusMain = new System.Windows.Forms.StatusStrip();
            this.statusLblFilePath = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.statusLblRemain = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelMainBase = new System.Windows.Forms.Panel();
            this.panelSettingBase = new System.Windows.Forms.Panel();
            this.panelSettingCenterBase = new System.Windows.Forms.Panel();
            this.panelMeasSetBase = new System.Windows.Forms.Panel();
            this.panelConfigBase = new System.Windows.Forms.Panel();
            this.panelVfStandardBase = new System.Windows.Forms.Panel();
            this.grpVfStdMeasTech = new System.Windows.Forms.GroupBox();
            this.radioVfMeasTechEd20 = new System.Windows.Forms.RadioButton();
            this.radioVfMeasTechEd11 = new System.Windows.Forms.RadioButton();
            this.grpVfStandard = new System.Windows.Forms.GroupBox();
            this.radioVfStd_Iec61000_3_11 = new System.Windows.Forms.RadioButton();
            this.radioVfStd_Iec61000_3_3_Manu = new System.Windows.Forms.RadioButton();
            this.radioVfStd_Iec61000_3_3_Auto = new System.Windows.Forms.RadioButton();
            this.panelHaStandardBase = new System.Windows.Forms.Panel();
            this.grpHaStandard = new System.Windows.Forms.GroupBox();
            this.radioHaStd_Iec61000_3_12_2011 = new System.Windows.Forms.RadioButton();
            this.radioHaStd_Jis61000_3_2_2011 = new System.Windows.Forms.RadioButton();
            this.radioHaStd_Iec61000_3_12_2004 = new System.Windows.Forms.RadioButton();
            this.radioHaStd_Jis61000_3_2_2005 = new System.Windows.Forms.RadioButton();
            this.radioHaStd_Iec61000_3_2_Ed22 = new System.Windows.Forms.RadioButton();
            this.radioHaStd_Iec61000_3_2_Ed30A2 = new System.Windows.Forms.RadioButton();
            this.radioHaStd_Iec61000_3_2_Ed30 = new System.Windows.Forms.RadioButton();
            this.grpHaStdMeasTech = new System.Windows.Forms.GroupBox();
            this.radioHaMeasTechEd10 = new System.Windows.Forms.RadioButton();
            this.radioHaMeasTechEd20A1 = new System.Windows.Forms.RadioButton();
            this.radioHaMeasTechEd20 = new System.Windows.Forms.RadioButton();
            this.panelVoltCurrRangeBase = new System.Windows.Forms.Panel();
            this.grpVoltRange = new System.Windows.Forms.GroupBox();
            this.lblVoltScaleOnL3 = new System.Windows.Forms.Label();
            this.lblVoltScaleOnL2 = new System.Windows.Forms.Label();
            this.lblVoltScaleOnL1 = new System.Windows.Forms.Label();
            this.lblVoltScaleRangeL3 = new System.Windows.Forms.Label();
            this.lblVoltScaleRangeL2 = new System.Windows.Forms.Label();
            this.lblVoltScaleRangeL1 = new System.Windows.Forms.Label();
            this.lblVoltRangeAll = new System.Windows.Forms.Label();
            this.lblVoltRangeL3 = new System.Windows.Forms.Label();
            this.lblVoltRangeL2 = new System.Windows.Forms.Label();
            this.lblVoltRangeL1 = new System.Windows.Forms.Label();
            this.cmbVoltRangeAll = new System.Windows.Forms.ComboBox();
            this.cmbVoltRangeL3 = new System.Windows.Forms.ComboBox();
            this.cmbVoltRangeL2 = new System.Windows.Forms.ComboBox();
            this.cmbVoltRangeL1 = new System.Windows.Forms.ComboBox();
            this.grpCurrRange = new System.Windows.Forms.GroupBox();
            this.lblCurrTermL3 = new System.Windows.Forms.Label();
            this.lblCurrTermL2 = new System.Windows.Forms.Label();
            this.lblCurrTermL1 = new System.Windows.Forms.Label();
            this.lblCurrScaleOnL3 = new System.Windows.Forms.Label();
            this.lblCurrScaleOnL2 = new System.Windows.Forms.Label();
            this.lblCurrScaleOnL1 = new System.Windows.Forms.Label();
            this.lblCurrScaleRangeL3 = new System.Windows.Forms.Label();
            this.lblCurrScaleRangeL2 = new System.Windows.Forms.Label();
            this.lblCurrScaleRangeL1 = new System.Windows.Forms.Label();
            this.lblCurrRangeAll = new System.Windows.Forms.Label();
            this.lblCurrRangeL3 = new System.Windows.Forms.Label();
            this.lblCurrRangeL2 = new System.Windows.Forms.Label();
            this.lblCurrRangeL1 = new System.Windows.Forms.Label();
            this.cmbCurrRangeAll = new System.Windows.Forms.ComboBox();
            this.cmbCurrRangeL3 = new System.Windows.Forms.ComboBox();
            this.cmbCurrRangeL2 = new System.Windows.Forms.ComboBox();
            this.cmbCurrRangeL1 = new System.Windows.Forms.ComboBox();
            this.panelIndicatorBase = new System.Windows.Forms.Panel();
            this.panelIndicatorLedBase = new System.Windows.Forms.Panel();
            this.labelIndiAlarm = new System.Windows.Forms.Label();
            this.imageIndicator = new System.Windows.Forms.ImageList(this.components);
            this.labelIndiPcrOut = new System.Windows.Forms.Label();
            this.labelIndiPll = new System.Windows.Forms.Label();
            this.labelIndiWiringMethod = new System.Windows.Forms.Label();
            this.panelTestProgressBase = new System.Windows.Forms.Panel();
            this.lblRemainTime = new System.Windows.Forms.Label();
            this.lblRemainSeg = new System.Windows.Forms.Label();
            this.progressTest = new System.Windows.Forms.ProgressBar();
            this.imageListAlarm = new System.Windows.Forms.ImageList(this.components);
            this.panelLeftBase = new System.Windows.Forms.Panel();
            this.pnlPcrBase = new System.Windows.Forms.Panel();
            this.grpACPowerSource = new System.Windows.Forms.GroupBox();
            this.lblSearchPcr = new System.Windows.Forms.Label();
            this.imageListSearchPcr = new System.Windows.Forms.ImageList(this.components);
            this.grpPcrOnPhase = new System.Windows.Forms.GroupBox();
            this.lblPcrOnPhaseUnit = new System.Windows.Forms.Label();
            this.chkPcrOnPhaseFree = new System.Windows.Forms.CheckBox();
            this.cmbPcrOnPhase = new System.Windows.Forms.ComboBox();
            this.grpPcrVoltRange = new System.Windows.Forms.GroupBox();
            this.radioPcrVRange200 = new System.Windows.Forms.RadioButton();
            this.radioPcrVRange100 = new System.Windows.Forms.RadioButton();
            this.grpPcrFreq = new System.Windows.Forms.GroupBox();
            this.radioPcrFreq60 = new System.Windows.Forms.RadioButton();
            this.radioPcrFreq50 = new System.Windows.Forms.RadioButton();
            this.grpPcrVoltVal = new System.Windows.Forms.GroupBox();
            this.lblPcrVoltLine = new System.Windows.Forms.Label();
            this.lblPcrVoltPhase = new System.Windows.Forms.Label();
            this.lblPcrVoltLineUnit = new System.Windows.Forms.Label();
            this.cmbPcrVoltLine = new System.Windows.Forms.ComboBox();
            this.lblPcrVoltPhaseUnit = new System.Windows.Forms.Label();
            this.cmbPcrVoltPhase = new System.Windows.Forms.ComboBox();
            this.grpPcrOutput = new System.Windows.Forms.GroupBox();
            this.radioPcrOutOff = new System.Windows.Forms.RadioButton();
            this.radioPcrOutOn = new System.Windows.Forms.RadioButton();
            this.radioPcrUse = new System.Windows.Forms.RadioButton();
            this.radioPcrDontUse = new System.Windows.Forms.RadioButton();
            this.pnlLargeBtnBase = new System.Windows.Forms.Panel();
            this.largeBtnVf = new System.Windows.Forms.RadioButton();
            this.largeBtnHa = new System.Windows.Forms.RadioButton();
            this.timerMon = new System.Windows.Forms.Timer(this.components);
            this.openFileDialogCond = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogCond = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialogReport = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogResult = new System.Windows.Forms.SaveFileDialog();
            this.timerMinSecFix = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialogPdf = new System.Windows.Forms.SaveFileDialog();
            this.timerMonScaling = new System.Windows.Forms.Timer(this.components);
            this.timerDio = new System.Windows.Forms.Timer(this.components);
            this.toolTipRefImpe = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMon)).BeginInit();
            this.tabSettingMain.SuspendLayout();
            this.tabPageHa_3_2.SuspendLayout();
            this.panelHaJis_OptionClassA.SuspendLayout();
            this.grpHa3_2_600wAirCon.SuspendLayout();
            this.panelHa3_2_OptionClassC.SuspendLayout();
            this.grpHa3_2_LimitVal.SuspendLayout();
            this.grpHa3_2_PfAndFundCurr.SuspendLayout();
            this.grpHa3_2_Class.SuspendLayout();
            this.grpHa3_2_NomVolt.SuspendLayout();
            this.grpHa3_2_NomFreq.SuspendLayout();
            this.grpHa3_2_RefImpedance.SuspendLayout();
            this.grpHa3_2_Control.SuspendLayout();
            this.grpHa3_2_ImpedanceValue.SuspendLayout();
            this.grpHa3_2_DefiPower.SuspendLayout();
            this.tabPageHa_3_12.SuspendLayout();
            this.grpHa3_12_NomFreq.SuspendLayout();
            this.grpHa3_12_Iequ.SuspendLayout();
            this.grpHa3_12_I1.SuspendLayout();
            this.grpHa3_12_LimitVal.SuspendLayout();
            this.grpHa3_12_Equipment.SuspendLayout();
            this.tabPageVf_3_3.SuspendLayout();
            this.grpVf3_3_RefImpedance.SuspendLayout();
            this.grpVf3_3_Control.SuspendLayout();
            this.grpVf3_3_ImpedanceValue.SuspendLayout();
            this.grpVf3_3_dmax.SuspendLayout();
            this.grpVf3_3_NomVolt.SuspendLayout();
            this.grpVf3_3_NomFreq.SuspendLayout();
            this.pnlBaseVf3_3_JudgeOpt.SuspendLayout();
            this.grpVf3_3_JudgeMat.SuspendLayout();
            this.tabPageVf_3_11.SuspendLayout();
            this.grpVf3_11_RefImpedance.SuspendLayout();
            this.grpVf3_11_Control.SuspendLayout();
            this.grpVf3_11_ImpedanceValue.SuspendLayout();
            this.grpVf3_11_dmaxLim.SuspendLayout();
            this.pnlBaseVf311_TestImpe.SuspendLayout();
            this.pnlBaseVf311_ImpeSpec.SuspendLayout();
            this.pnlBaseVf3_11_JudgeOpt.SuspendLayout();
            this.grpVf3_11_JudgeMat.SuspendLayout();
            this.grpVf3_11_NomVolt.SuspendLayout();
            this.grpVf3_11_NomFreq.SuspendLayout();
            this.menuMain.SuspendLayout();
            this.toolBarMain.SuspendLayout();
            this.statusMain.SuspendLayout();
            this.panelMainBase.SuspendLayout();
            this.panelSettingBase.SuspendLayout();
            this.panelSettingCenterBase.SuspendLayout();
            this.panelMeasSetBase.SuspendLayout();
            this.panelConfigBase.SuspendLayout();
            this.panelVfStandardBase.SuspendLayout();
            this.grpVfStdMeasTech.SuspendLayout();
            this.grpVfStandard.SuspendLayout();
            this.panelHaStandardBase.SuspendLayout();
            this.grpHaStandard.SuspendLayout();
            this.grpHaStdMeasTech.SuspendLayout();
            this.panelVoltCurrRangeBase.SuspendLayout();
            this.grpVoltRange.SuspendLayout();
            this.grpCurrRange.SuspendLayout();
            this.panelIndicatorBase.SuspendLayout();
            this.panelIndicatorLedBase.SuspendLayout();
            this.panelTestProgressBase.SuspendLayout();
            this.panelLeftBase.SuspendLayout();
            this.pnlPcrBase.SuspendLayout();
            this.grpACPowerSource.SuspendLayout();
            this.grpPcrOnPhase.SuspendLayout();
            this.grpPcrVoltRange.SuspendLayout();
            this.grpPcrFreq.SuspendLayout();
            this.grpPcrVoltVal.SuspendLayout();
            this.grpPcrOutput.SuspendLayout();
            this.pnlLargeBtnBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerMain
            // 
            resources.ApplyResources(this.splitContainerMain, "splitContainerMain");
            this.splitContainerMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            resources.ApplyResources(this.splitContainerMain.Panel1, "splitContainerMain.Panel1");
            this.splitContainerMain.Panel1.Controls.Add(this.gridMon);
            this.toolTipRefImpe.SetToolTip(this.splitContainerMain.Panel1, resources.GetString("splitContainerMain.Panel1.ToolTip"));
            // 
            // splitContainerMain.Panel2
            // 
            resources.ApplyResources(this.splitContainerMain.Panel2, "splitContainerMain.Panel2");
            this.splitContainerMain.Panel2.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainerMain.Panel2.Controls.Add(this.pnlTabHide);
            this.splitContainerMain.Panel2.Controls.Add(this.tabSettingMain);
            this.toolTipRefImpe.SetToolTip(this.splitContainerMain.Panel2, resources.GetString("splitContainerMain.Panel2.ToolTip"));
            this.toolTipRefImpe.SetToolTip(this.splitContainerMain, resources.GetString("splitContainerMain.ToolTip"));
            this.splitContainerMain.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainerMain_SplitterMoved);
            // 
            // gridMon
            // 
            resources.ApplyResources(this.gridMon, "gridMon");
            this.gridMon.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridMon.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Meiryo UI", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMon.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridMon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMon.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            this.gridMon.Name = "gridMon";
            this.gridMon.ReadOnly = true;
            this.gridMon.RowHeadersVisible = false;
            this.gridMon.RowTemplate.Height = 21;
            this.gridMon.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridMon.ShowEditingIcon = false;
            this.gridMon.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.gridMon, resources.GetString("gridMon.ToolTip"));
            // 
            // Column1
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column4
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.Column4, "Column4");
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column5
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.Column5, "Column5");
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlTabHide
            // 
            resources.ApplyResources(this.pnlTabHide, "pnlTabHide");
            this.pnlTabHide.BackColor = System.Drawing.SystemColors.Window;
            this.pnlTabHide.Name = "pnlTabHide";
            this.toolTipRefImpe.SetToolTip(this.pnlTabHide, resources.GetString("pnlTabHide.ToolTip"));
            // 
            // tabSettingMain
            // 
            resources.ApplyResources(this.tabSettingMain, "tabSettingMain");
            this.tabSettingMain.Controls.Add(this.tabPageHa_3_2);
            this.tabSettingMain.Controls.Add(this.tabPageHa_3_12);
            this.tabSettingMain.Controls.Add(this.tabPageVf_3_3);
            this.tabSettingMain.Controls.Add(this.tabPageVf_3_11);
            this.tabSettingMain.Name = "tabSettingMain";
            this.tabSettingMain.SelectedIndex = 0;
            this.tabSettingMain.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.tabSettingMain, resources.GetString("tabSettingMain.ToolTip"));
            this.tabSettingMain.SelectedIndexChanged += new System.EventHandler(this.tabSettingMain_SelectedIndexChanged);
            // 
            // tabPageHa_3_2
            // 
            resources.ApplyResources(this.tabPageHa_3_2, "tabPageHa_3_2");
            this.tabPageHa_3_2.Controls.Add(this.panelHaJis_OptionClassA);
            this.tabPageHa_3_2.Controls.Add(this.panelHa3_2_OptionClassC);
            this.tabPageHa_3_2.Controls.Add(this.grpHa3_2_Class);
            this.tabPageHa_3_2.Controls.Add(this.labelDetailedSetting_3_2);
            this.tabPageHa_3_2.Controls.Add(this.bevDetailedSetting_3_2);
            this.tabPageHa_3_2.Controls.Add(this.lblHa3_2_NomFreq);
            this.tabPageHa_3_2.Controls.Add(this.lblHa3_2_NomVolt);
            this.tabPageHa_3_2.Controls.Add(this.lblHa3_2_Class);
            this.tabPageHa_3_2.Controls.Add(this.grpHa3_2_NomVolt);
            this.tabPageHa_3_2.Controls.Add(this.grpHa3_2_NomFreq);
            this.tabPageHa_3_2.Controls.Add(this.lblHa3_2_RefImpedance);
            this.tabPageHa_3_2.Controls.Add(this.grpHa3_2_RefImpedance);
            this.tabPageHa_3_2.Controls.Add(this.lblHa3_2_DefiPower);
            this.tabPageHa_3_2.Controls.Add(this.grpHa3_2_DefiPower);
            this.tabPageHa_3_2.Controls.Add(this.lblHa3_2_MarginPer);
            this.tabPageHa_3_2.Controls.Add(this.lblHa3_2_MeasTimeSec);
            this.tabPageHa_3_2.Controls.Add(this.lblHa3_2_MeasTimeMin);
            this.tabPageHa_3_2.Controls.Add(this.cmbHa3_2_Margin);
            this.tabPageHa_3_2.Controls.Add(this.cmbHa3_2_MeasTimeSec);
            this.tabPageHa_3_2.Controls.Add(this.cmbHa3_2_MeasTimeMin);
            this.tabPageHa_3_2.Controls.Add(this.lblHa3_2_Margin);
            this.tabPageHa_3_2.Controls.Add(this.lblHa3_2_MeasTime);
            this.tabPageHa_3_2.Name = "tabPageHa_3_2";
            this.toolTipRefImpe.SetToolTip(this.tabPageHa_3_2, resources.GetString("tabPageHa_3_2.ToolTip"));
            this.tabPageHa_3_2.UseVisualStyleBackColor = true;
            // 
            // panelHaJis_OptionClassA
            // 
            resources.ApplyResources(this.panelHaJis_OptionClassA, "panelHaJis_OptionClassA");
            this.panelHaJis_OptionClassA.Controls.Add(this.lblHa3_2_600wAirCon);
            this.panelHaJis_OptionClassA.Controls.Add(this.grpHa3_2_600wAirCon);
            this.panelHaJis_OptionClassA.Name = "panelHaJis_OptionClassA";
            this.toolTipRefImpe.SetToolTip(this.panelHaJis_OptionClassA, resources.GetString("panelHaJis_OptionClassA.ToolTip"));
            // 
            // lblHa3_2_600wAirCon
            // 
            resources.ApplyResources(this.lblHa3_2_600wAirCon, "lblHa3_2_600wAirCon");
            this.lblHa3_2_600wAirCon.Name = "lblHa3_2_600wAirCon";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_2_600wAirCon, resources.GetString("lblHa3_2_600wAirCon.ToolTip"));
            // 
            // grpHa3_2_600wAirCon
            // 
            resources.ApplyResources(this.grpHa3_2_600wAirCon, "grpHa3_2_600wAirCon");
            this.grpHa3_2_600wAirCon.Controls.Add(this.radioHa3_2_600wAirConNo);
            this.grpHa3_2_600wAirCon.Controls.Add(this.radioHa3_2_600wAirConYes);
            this.grpHa3_2_600wAirCon.Name = "grpHa3_2_600wAirCon";
            this.grpHa3_2_600wAirCon.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpHa3_2_600wAirCon, resources.GetString("grpHa3_2_600wAirCon.ToolTip"));
            // 
            // radioHa3_2_600wAirConNo
            // 
            resources.ApplyResources(this.radioHa3_2_600wAirConNo, "radioHa3_2_600wAirConNo");
            this.radioHa3_2_600wAirConNo.Name = "radioHa3_2_600wAirConNo";
            this.toolTipRefImpe.SetToolTip(this.radioHa3_2_600wAirConNo, resources.GetString("radioHa3_2_600wAirConNo.ToolTip"));
            this.radioHa3_2_600wAirConNo.UseVisualStyleBackColor = true;
            this.radioHa3_2_600wAirConNo.CheckedChanged += new System.EventHandler(this.radioHa3_2_600wAirCon_CheckedChanged);
            // 
            // radioHa3_2_600wAirConYes
            // 
            resources.ApplyResources(this.radioHa3_2_600wAirConYes, "radioHa3_2_600wAirConYes");
            this.radioHa3_2_600wAirConYes.Checked = true;
            this.radioHa3_2_600wAirConYes.Name = "radioHa3_2_600wAirConYes";
            this.radioHa3_2_600wAirConYes.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioHa3_2_600wAirConYes, resources.GetString("radioHa3_2_600wAirConYes.ToolTip"));
            this.radioHa3_2_600wAirConYes.UseVisualStyleBackColor = true;
            this.radioHa3_2_600wAirConYes.CheckedChanged += new System.EventHandler(this.radioHa3_2_600wAirCon_CheckedChanged);
            // 
            // panelHa3_2_OptionClassC
            // 
            resources.ApplyResources(this.panelHa3_2_OptionClassC, "panelHa3_2_OptionClassC");
            this.panelHa3_2_OptionClassC.Controls.Add(this.lblHa3_2_PfAndFundCurr);
            this.panelHa3_2_OptionClassC.Controls.Add(this.lblHa3_2_LimitVal);
            this.panelHa3_2_OptionClassC.Controls.Add(this.grpHa3_2_LimitVal);
            this.panelHa3_2_OptionClassC.Controls.Add(this.grpHa3_2_PfAndFundCurr);
            this.panelHa3_2_OptionClassC.Name = "panelHa3_2_OptionClassC";
            this.toolTipRefImpe.SetToolTip(this.panelHa3_2_OptionClassC, resources.GetString("panelHa3_2_OptionClassC.ToolTip"));
            // 
            // lblHa3_2_PfAndFundCurr
            // 
            resources.ApplyResources(this.lblHa3_2_PfAndFundCurr, "lblHa3_2_PfAndFundCurr");
            this.lblHa3_2_PfAndFundCurr.Name = "lblHa3_2_PfAndFundCurr";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_2_PfAndFundCurr, resources.GetString("lblHa3_2_PfAndFundCurr.ToolTip"));
            // 
            // lblHa3_2_LimitVal
            // 
            resources.ApplyResources(this.lblHa3_2_LimitVal, "lblHa3_2_LimitVal");
            this.lblHa3_2_LimitVal.Name = "lblHa3_2_LimitVal";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_2_LimitVal, resources.GetString("lblHa3_2_LimitVal.ToolTip"));
            // 
            // grpHa3_2_LimitVal
            // 
            resources.ApplyResources(this.grpHa3_2_LimitVal, "grpHa3_2_LimitVal");
            this.grpHa3_2_LimitVal.Controls.Add(this.radioHa3_2_LimitClassD);
            this.grpHa3_2_LimitVal.Controls.Add(this.radioHa3_2_LimitClassA);
            this.grpHa3_2_LimitVal.Controls.Add(this.radioHa3_2_LimitWJudge);
            this.grpHa3_2_LimitVal.Controls.Add(this.radioHa3_2_LimitNormal);
            this.grpHa3_2_LimitVal.Name = "grpHa3_2_LimitVal";
            this.grpHa3_2_LimitVal.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpHa3_2_LimitVal, resources.GetString("grpHa3_2_LimitVal.ToolTip"));
            // 
            // radioHa3_2_LimitClassD
            // 
            resources.ApplyResources(this.radioHa3_2_LimitClassD, "radioHa3_2_LimitClassD");
            this.radioHa3_2_LimitClassD.Name = "radioHa3_2_LimitClassD";
            this.toolTipRefImpe.SetToolTip(this.radioHa3_2_LimitClassD, resources.GetString("radioHa3_2_LimitClassD.ToolTip"));
            this.radioHa3_2_LimitClassD.UseVisualStyleBackColor = true;
            this.radioHa3_2_LimitClassD.CheckedChanged += new System.EventHandler(this.radioHa3_2_LimitValues_CheckedChanged);
            // 
            // radioHa3_2_LimitClassA
            // 
            resources.ApplyResources(this.radioHa3_2_LimitClassA, "radioHa3_2_LimitClassA");
            this.radioHa3_2_LimitClassA.Name = "radioHa3_2_LimitClassA";
            this.toolTipRefImpe.SetToolTip(this.radioHa3_2_LimitClassA, resources.GetString("radioHa3_2_LimitClassA.ToolTip"));
            this.radioHa3_2_LimitClassA.UseVisualStyleBackColor = true;
            this.radioHa3_2_LimitClassA.CheckedChanged += new System.EventHandler(this.radioHa3_2_LimitValues_CheckedChanged);
            // 
            // radioHa3_2_LimitWJudge
            // 
            resources.ApplyResources(this.radioHa3_2_LimitWJudge, "radioHa3_2_LimitWJudge");
            this.radioHa3_2_LimitWJudge.Name = "radioHa3_2_LimitWJudge";
            this.toolTipRefImpe.SetToolTip(this.radioHa3_2_LimitWJudge, resources.GetString("radioHa3_2_LimitWJudge.ToolTip"));
            this.radioHa3_2_LimitWJudge.UseVisualStyleBackColor = true;
            this.radioHa3_2_LimitWJudge.CheckedChanged += new System.EventHandler(this.radioHa3_2_LimitValues_CheckedChanged);
            // 
            // radioHa3_2_LimitNormal
            // 
            resources.ApplyResources(this.radioHa3_2_LimitNormal, "radioHa3_2_LimitNormal");
            this.radioHa3_2_LimitNormal.Checked = true;
            this.radioHa3_2_LimitNormal.Name = "radioHa3_2_LimitNormal";
            this.radioHa3_2_LimitNormal.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioHa3_2_LimitNormal, resources.GetString("radioHa3_2_LimitNormal.ToolTip"));
            this.radioHa3_2_LimitNormal.UseVisualStyleBackColor = true;
            this.radioHa3_2_LimitNormal.CheckedChanged += new System.EventHandler(this.radioHa3_2_LimitValues_CheckedChanged);
            // 
            // grpHa3_2_PfAndFundCurr
            // 
            resources.ApplyResources(this.grpHa3_2_PfAndFundCurr, "grpHa3_2_PfAndFundCurr");
            this.grpHa3_2_PfAndFundCurr.Controls.Add(this.lblHa3_2_SpecFundA);
            this.grpHa3_2_PfAndFundCurr.Controls.Add(this.cmbHa3_2_SpecFund);
            this.grpHa3_2_PfAndFundCurr.Controls.Add(this.cmbHa3_2_SpecPf);
            this.grpHa3_2_PfAndFundCurr.Controls.Add(this.lblHa3_2_SpecFundCurr);
            this.grpHa3_2_PfAndFundCurr.Controls.Add(this.lblHa3_2_SpecPF);
            this.grpHa3_2_PfAndFundCurr.Controls.Add(this.radioHa3_2_PfAndFundCurrSpec);
            this.grpHa3_2_PfAndFundCurr.Controls.Add(this.radioHa3_2_PfAndFundCurrMeas);
            this.grpHa3_2_PfAndFundCurr.Name = "grpHa3_2_PfAndFundCurr";
            this.grpHa3_2_PfAndFundCurr.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpHa3_2_PfAndFundCurr, resources.GetString("grpHa3_2_PfAndFundCurr.ToolTip"));
            // 
            // lblHa3_2_SpecFundA
            // 
            resources.ApplyResources(this.lblHa3_2_SpecFundA, "lblHa3_2_SpecFundA");
            this.lblHa3_2_SpecFundA.Name = "lblHa3_2_SpecFundA";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_2_SpecFundA, resources.GetString("lblHa3_2_SpecFundA.ToolTip"));
            // 
            // cmbHa3_2_SpecFund
            // 
            resources.ApplyResources(this.cmbHa3_2_SpecFund, "cmbHa3_2_SpecFund");
            this.cmbHa3_2_SpecFund.FormattingEnabled = true;
            this.cmbHa3_2_SpecFund.Items.AddRange(new object[] {
            resources.GetString("cmbHa3_2_SpecFund.Items"),
            resources.GetString("cmbHa3_2_SpecFund.Items1"),
            resources.GetString("cmbHa3_2_SpecFund.Items2"),
            resources.GetString("cmbHa3_2_SpecFund.Items3"),
            resources.GetString("cmbHa3_2_SpecFund.Items4"),
            resources.GetString("cmbHa3_2_SpecFund.Items5")});
            this.cmbHa3_2_SpecFund.Name = "cmbHa3_2_SpecFund";
            this.toolTipRefImpe.SetToolTip(this.cmbHa3_2_SpecFund, resources.GetString("cmbHa3_2_SpecFund.ToolTip"));
            this.cmbHa3_2_SpecFund.SelectedIndexChanged += new System.EventHandler(this.cmbHa3_2_SpecFund_SelectedIndexChanged);
            this.cmbHa3_2_SpecFund.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbHa3_2_SpecFund_KeyDown);
            this.cmbHa3_2_SpecFund.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }

        #endregion
    }
}
