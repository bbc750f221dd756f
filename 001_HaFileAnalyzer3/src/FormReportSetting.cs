/*
 * Shows and stores the report (PDF) print settings: which channels L1–L3 and which report items go
 * into the report, chart options, and the footer text. On load, getRegHaReportSet fills FormMain's
 * static fields from the current user's registry key, and those fields are copied into the
 * controls; OK writes the controls back to the registry. Every item checkbox and channel checkbox,
 * and the 2D harmonics radio buttons, route to chkReportItems_CheckedChanged, which lays the
 * chosen items out as full or half pages on a preview of up to 15 page icons. The paint handler
 * then hides the icons beyond the page count that getLocalPdfTotalPage estimates.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;


namespace HaFileAnalyzer3
{
	/// <summary>
	/// FormReportSetting の概要の説明です。
	/// </summary>
	public class FormReportSetting : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.GroupBox grpPdfOverWriteMsg;
		private System.Windows.Forms.CheckBox chkPdfOverWrite;
		private System.Windows.Forms.GroupBox grp2dHarmonics;
		private System.Windows.Forms.CheckBox chk2dHarmonics;
		private System.Windows.Forms.GroupBox grpViWaveform;
		private System.Windows.Forms.CheckBox chkViWaveform;
		private System.Windows.Forms.CheckBox chkCurrTrend;
		private System.Windows.Forms.CheckBox chkHarmTrend;
		private System.Windows.Forms.CheckBox chkThcTrend;
		private System.Windows.Forms.CheckBox chkSettingList;
		private System.Windows.Forms.CheckBox chkRepeatability;
		private System.Windows.Forms.GroupBox grpHarmTrend;
		private System.Windows.Forms.RadioButton radioLog;
		private System.Windows.Forms.RadioButton radioLinear;
		private System.Windows.Forms.NumericUpDown numSelected32;
		private System.Windows.Forms.RadioButton radioSelected32;
		private System.Windows.Forms.RadioButton radioThcMax;
		private System.Windows.Forms.Label lblHarmTrendOrder;
		private System.Windows.Forms.NumericUpDown numHarmTrendOrder;
		private System.Windows.Forms.GroupBox grp2dOrdinate;
		private System.Windows.Forms.GroupBox grp2dCurrVal;
		private System.Windows.Forms.RadioButton radio2dAveMax;
		private System.Windows.Forms.RadioButton radio2dMax;
		private System.Windows.Forms.RadioButton radio2dAve;
		private System.Windows.Forms.GroupBox grpPrnImage;
		private System.Windows.Forms.GroupBox groupSelectPrintCh;
		private System.Windows.Forms.CheckBox chkPdfL3;
		private System.Windows.Forms.CheckBox chkPdfL2;
		private System.Windows.Forms.CheckBox chkPdfL1;
		private System.Windows.Forms.CheckBox chkResultList;
		private System.Windows.Forms.GroupBox groupFootOpt;
		private System.Windows.Forms.ComboBox cmbFootOptArbitrary;
		private System.Windows.Forms.RadioButton radioFootOptArbitrary;
		private System.Windows.Forms.RadioButton radioFootOptNothing;
		private System.Windows.Forms.RadioButton radioFootOptFileName;
		private System.Windows.Forms.RadioButton radioFootOptFullPath;
		private System.Windows.Forms.Panel pnlPrintImageBase;
		private System.Windows.Forms.Label lblPage05_2;
		private System.Windows.Forms.Label lblPage05_1;
		private System.Windows.Forms.Label lblPage06_1;
		private System.Windows.Forms.Label lblPageBase06;
		private System.Windows.Forms.Label lblPage04_2;
		private System.Windows.Forms.Label lblPageBase05;
		private System.Windows.Forms.Label lblPage04_1;
		private System.Windows.Forms.Label lblPage02_1;
		private System.Windows.Forms.Label lblPage03_2;
		private System.Windows.Forms.Label lblPage02_2;
		private System.Windows.Forms.Label lblPage03_1;
		private System.Windows.Forms.Label lblPageBase02;
		private System.Windows.Forms.Label lblPageBase03;
		private System.Windows.Forms.Label lblPageBase04;
		private System.Windows.Forms.Label lblArrNext01;
		private System.Windows.Forms.ImageList imageListArrowNext;
		private System.Windows.Forms.Label lblArrNext13;
		private System.Windows.Forms.Label lblArrNext12;
		private System.Windows.Forms.Label lblArrNext11;
		private System.Windows.Forms.Label lblArrNext10;
		private System.Windows.Forms.Label lblArrNext09;
		private System.Windows.Forms.Label lblArrNext08;
		private System.Windows.Forms.Label lblArrNext07;
		private System.Windows.Forms.Label lblArrNext06;
		private System.Windows.Forms.Label lblArrNext05;
		private System.Windows.Forms.Label lblArrNext04;
		private System.Windows.Forms.Label lblArrNext03;
		private System.Windows.Forms.Label lblArrNext02;
		private System.Windows.Forms.Label lblPage11_2;
		private System.Windows.Forms.Label lblPage11_1;
		private System.Windows.Forms.Label lblPage12_1;
		private System.Windows.Forms.Label lblPageBase12;
		private System.Windows.Forms.Label lblPage10_2;
		private System.Windows.Forms.Label lblPageBase11;
		private System.Windows.Forms.Label lblPage10_1;
		private System.Windows.Forms.Label lblPageBase10;
		private System.Windows.Forms.Label lblPage08_2;
		private System.Windows.Forms.Label lblPage08_1;
		private System.Windows.Forms.Label lblPage09_1;
		private System.Windows.Forms.Label lblPageBase09;
		private System.Windows.Forms.Label lblPage07_2;
		private System.Windows.Forms.Label lblPageBase08;
		private System.Windows.Forms.Label lblPage07_1;
		private System.Windows.Forms.Label lblPageBase07;
		private System.Windows.Forms.Label lblPage14_2;
		private System.Windows.Forms.Label lblPage14_1;
		private System.Windows.Forms.Label lblPage13_2;
		private System.Windows.Forms.Label lblPageBase14;
		private System.Windows.Forms.Label lblPage13_1;
		private System.Windows.Forms.Label lblPageBase13;
		private System.Windows.Forms.Label lblPage06_2;
		private System.Windows.Forms.Label lblPage12_2;
		private System.Windows.Forms.Label lblPage09_2;
		private System.Windows.Forms.ImageList imageListReportPage;
		private System.Windows.Forms.Label lblPageBase01;
		private System.Windows.Forms.GroupBox groupVi_3_12;
		private System.Windows.Forms.GroupBox groupVi_3_2;
		private System.Windows.Forms.RadioButton radioSelected312;
		private System.Windows.Forms.RadioButton radioPwhdMax;
		private System.Windows.Forms.RadioButton radioThdMax;
		private System.Windows.Forms.RadioButton radioRsceMax;
		private System.Windows.Forms.NumericUpDown numSelected312;
		private System.Windows.Forms.GroupBox grp2dAutoScale;
		private System.Windows.Forms.RadioButton radioAutoScaleLimit;
		private System.Windows.Forms.RadioButton radioAutoScaleMeas;
		private System.Windows.Forms.Timer timerRefresh;
		private System.Windows.Forms.CheckBox chkAcPower;
		private System.Windows.Forms.Label lblPage15_2;
		private System.Windows.Forms.Label lblPage15_1;
		private System.Windows.Forms.Label lblPageBase15;
		private System.Windows.Forms.Label lblArrNext14;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Mirrors chkPdfOverWrite; it is loaded from the registry in the constructor and written
		/// back on OK.
		/// </summary>
		public bool bNotDispPdfOverWrite;
		/// <summary>
		/// When true, the next FormClosing is cancelled and the flag is cleared, so it blocks
		/// exactly one close attempt; nothing in this class sets it to true.
		/// </summary>
		public bool bSettingError;

		/// <summary>
		/// Subkey of HKEY_CURRENT_USER that holds every ReportSet_ value read and written here; the
		/// footer comment list lives in a child key below it.
		/// </summary>
		private const string REG_KEY = "Software\\Dorvatix\\HA File Analyzer 3";

		/// <summary>
		/// Indexes into the per-channel check array bChk; loops run i from CH1 to CH3 inclusive and
		/// label channel i as L(i+1).
		/// </summary>
		private const int CH1 = 0;
		private const int CH2 = 1;
		private const int CH3 = 2;

		/// <summary>
		/// Image indexes into imageListReportPage, in the order its five bitmaps are keyed in
		/// InitializeComponent: top page, full page, half page with one item, half page with two,
		/// and empty.
		/// </summary>
		private const int topPage   = 0;
		private const int fullPage  = 1;
		private const int half1Page = 2;
		private const int half2Page = 3;
		private const int nonePage  = 4;

		/// <summary>
		/// Page icons for pages 1 to 15; element k is page k+1, and chkReportItems_CheckedChanged
		/// sets its image and its PageN caption.
		/// </summary>
		private System.Windows.Forms.Label[] aLblBase = new System.Windows.Forms.Label[15];
		/// <summary>
		/// Two caption slots per page for pages 2 to 15: slots 2k and 2k+1 belong to aLblBase[k+1],
		/// so slot n sits on page icon n/2+1 (slot 5 is on aLblBase[3], Page4).
		/// </summary>
		private System.Windows.Forms.Label[] aLbl = new System.Windows.Forms.Label[28];
		/// <summary>
		/// Arrow i is drawn before page icon i; element 0 stays null because page 1 has no arrow
		/// and the paint loop starts at 1.
		/// </summary>
		private System.Windows.Forms.Label[] aArrow = new System.Windows.Forms.Label[15];

		public FormReportSetting()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// The overwrite-message flag is read here, before Load, so FormReportSetting_Load can
			// copy it into chkPdfOverWrite.
			bSettingError = false;
			bNotDispPdfOverWrite = getReg_PdfOverWrite();

			aLblBase[0]  = lblPageBase01;
			aLblBase[1]  = lblPageBase02;
			aLblBase[2]  = lblPageBase03;
			aLblBase[3]  = lblPageBase04;
			aLblBase[4]  = lblPageBase05;
			aLblBase[5]  = lblPageBase06;
			aLblBase[6]  = lblPageBase07;
			aLblBase[7]  = lblPageBase08;
			aLblBase[8]  = lblPageBase09;
			aLblBase[9]  = lblPageBase10;
			aLblBase[10] = lblPageBase11;
			aLblBase[11] = lblPageBase12;
			aLblBase[12] = lblPageBase13;
			aLblBase[13] = lblPageBase14;
			aLblBase[14] = lblPageBase15;

			aLbl[0]  = lblPage02_1;
			aLbl[1]  = lblPage02_2;
			aLbl[2]  = lblPage03_1;
			aLbl[3]  = lblPage03_2;
			aLbl[4]  = lblPage04_1;
			aLbl[5]  = lblPage04_2;
			aLbl[6]  = lblPage05_1;
			aLbl[7]  = lblPage05_2;
			aLbl[8]  = lblPage06_1;
			aLbl[9]  = lblPage06_2;
			aLbl[10] = lblPage07_1;
			aLbl[11] = lblPage07_2;
			aLbl[12] = lblPage08_1;
			aLbl[13] = lblPage08_2;
			aLbl[14] = lblPage09_1;
			aLbl[15] = lblPage09_2;
			aLbl[16] = lblPage10_1;
			aLbl[17] = lblPage10_2;
			aLbl[18] = lblPage11_1;
			aLbl[19] = lblPage11_2;
			aLbl[20] = lblPage12_1;
			aLbl[21] = lblPage12_2;
			aLbl[22] = lblPage13_1;
			aLbl[23] = lblPage13_2;
			aLbl[24] = lblPage14_1;
			aLbl[25] = lblPage14_2;
			aLbl[26] = lblPage15_1;
			aLbl[27] = lblPage15_2;


			aArrow[0] = null;
			aArrow[1]  = lblArrNext01;
			aArrow[2]  = lblArrNext02;
			aArrow[3]  = lblArrNext03;
			aArrow[4]  = lblArrNext04;
			aArrow[5]  = lblArrNext05;
			aArrow[6]  = lblArrNext06;
			aArrow[7]  = lblArrNext07;
			aArrow[8]  = lblArrNext08;
			aArrow[9]  = lblArrNext09;
			aArrow[10] = lblArrNext10;
			aArrow[11] = lblArrNext11;
			aArrow[12] = lblArrNext12;
			aArrow[13] = lblArrNext13;
			aArrow[14] = lblArrNext14;
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container, which owns both image lists and the timer, is disposed only
			// on explicit disposal; base.Dispose runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportSetting));
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.grpPdfOverWriteMsg = new System.Windows.Forms.GroupBox();
			this.chkPdfOverWrite = new System.Windows.Forms.CheckBox();
			this.grp2dHarmonics = new System.Windows.Forms.GroupBox();
			this.chk2dHarmonics = new System.Windows.Forms.CheckBox();
			this.grp2dCurrVal = new System.Windows.Forms.GroupBox();
			this.radio2dAveMax = new System.Windows.Forms.RadioButton();
			this.radio2dMax = new System.Windows.Forms.RadioButton();
			this.radio2dAve = new System.Windows.Forms.RadioButton();
			this.grp2dAutoScale = new System.Windows.Forms.GroupBox();
			this.radioAutoScaleLimit = new System.Windows.Forms.RadioButton();
			this.radioAutoScaleMeas = new System.Windows.Forms.RadioButton();
			this.grp2dOrdinate = new System.Windows.Forms.GroupBox();
			this.radioLinear = new System.Windows.Forms.RadioButton();
			this.radioLog = new System.Windows.Forms.RadioButton();
			this.grpViWaveform = new System.Windows.Forms.GroupBox();
			this.groupVi_3_12 = new System.Windows.Forms.GroupBox();
			this.numSelected312 = new System.Windows.Forms.NumericUpDown();
			this.radioSelected312 = new System.Windows.Forms.RadioButton();
			this.radioPwhdMax = new System.Windows.Forms.RadioButton();
			this.radioThdMax = new System.Windows.Forms.RadioButton();
			this.radioRsceMax = new System.Windows.Forms.RadioButton();
			this.chkViWaveform = new System.Windows.Forms.CheckBox();
			this.groupVi_3_2 = new System.Windows.Forms.GroupBox();
			this.radioSelected32 = new System.Windows.Forms.RadioButton();
			this.radioThcMax = new System.Windows.Forms.RadioButton();
			this.numSelected32 = new System.Windows.Forms.NumericUpDown();
			this.chkCurrTrend = new System.Windows.Forms.CheckBox();
			this.chkHarmTrend = new System.Windows.Forms.CheckBox();
			this.chkThcTrend = new System.Windows.Forms.CheckBox();
			this.chkSettingList = new System.Windows.Forms.CheckBox();
			this.chkRepeatability = new System.Windows.Forms.CheckBox();
			this.grpHarmTrend = new System.Windows.Forms.GroupBox();
			this.lblHarmTrendOrder = new System.Windows.Forms.Label();
			this.numHarmTrendOrder = new System.Windows.Forms.NumericUpDown();
			this.grpPrnImage = new System.Windows.Forms.GroupBox();
			this.pnlPrintImageBase = new System.Windows.Forms.Panel();
			this.lblPage15_2 = new System.Windows.Forms.Label();
			this.lblPage15_1 = new System.Windows.Forms.Label();
			this.lblPageBase15 = new System.Windows.Forms.Label();
			this.imageListReportPage = new System.Windows.Forms.ImageList(this.components);
			this.lblArrNext14 = new System.Windows.Forms.Label();
			this.imageListArrowNext = new System.Windows.Forms.ImageList(this.components);
			this.lblPage12_2 = new System.Windows.Forms.Label();
			this.lblPage09_2 = new System.Windows.Forms.Label();
			this.lblPage06_2 = new System.Windows.Forms.Label();
			this.lblPage14_2 = new System.Windows.Forms.Label();
			this.lblPage14_1 = new System.Windows.Forms.Label();
			this.lblPage13_2 = new System.Windows.Forms.Label();
			this.lblPageBase14 = new System.Windows.Forms.Label();
			this.lblPage13_1 = new System.Windows.Forms.Label();
			this.lblPageBase13 = new System.Windows.Forms.Label();
			this.lblPage11_2 = new System.Windows.Forms.Label();
			this.lblPage11_1 = new System.Windows.Forms.Label();
			this.lblPage12_1 = new System.Windows.Forms.Label();
			this.lblPageBase12 = new System.Windows.Forms.Label();
			this.lblPage10_2 = new System.Windows.Forms.Label();
			this.lblPageBase11 = new System.Windows.Forms.Label();
			this.lblPage10_1 = new System.Windows.Forms.Label();
			this.lblPageBase10 = new System.Windows.Forms.Label();
			this.lblPage08_2 = new System.Windows.Forms.Label();
			this.lblPage08_1 = new System.Windows.Forms.Label();
			this.lblPage09_1 = new System.Windows.Forms.Label();
			this.lblPageBase09 = new System.Windows.Forms.Label();
			this.lblPage07_2 = new System.Windows.Forms.Label();
			this.lblPageBase08 = new System.Windows.Forms.Label();
			this.lblPage07_1 = new System.Windows.Forms.Label();
			this.lblPageBase07 = new System.Windows.Forms.Label();
			this.lblArrNext13 = new System.Windows.Forms.Label();
			this.lblArrNext12 = new System.Windows.Forms.Label();
			this.lblArrNext11 = new System.Windows.Forms.Label();
			this.lblArrNext10 = new System.Windows.Forms.Label();
			this.lblArrNext09 = new System.Windows.Forms.Label();
			this.lblArrNext08 = new System.Windows.Forms.Label();
			this.lblArrNext07 = new System.Windows.Forms.Label();
			this.lblArrNext06 = new System.Windows.Forms.Label();
			this.lblArrNext05 = new System.Windows.Forms.Label();
			this.lblArrNext04 = new System.Windows.Forms.Label();
			this.lblArrNext03 = new System.Windows.Forms.Label();
			this.lblArrNext02 = new System.Windows.Forms.Label();
			this.lblArrNext01 = new System.Windows.Forms.Label();
			this.lblPage05_2 = new System.Windows.Forms.Label();
			this.lblPage05_1 = new System.Windows.Forms.Label();
			this.lblPageBase01 = new System.Windows.Forms.Label();
			this.lblPage06_1 = new System.Windows.Forms.Label();
			this.lblPageBase06 = new System.Windows.Forms.Label();
			this.lblPage04_2 = new System.Windows.Forms.Label();
			this.lblPageBase05 = new System.Windows.Forms.Label();
			this.lblPage04_1 = new System.Windows.Forms.Label();
			this.lblPage02_1 = new System.Windows.Forms.Label();
			this.lblPage03_2 = new System.Windows.Forms.Label();
			this.lblPage02_2 = new System.Windows.Forms.Label();
			this.lblPage03_1 = new System.Windows.Forms.Label();
			this.lblPageBase02 = new System.Windows.Forms.Label();
			this.lblPageBase03 = new System.Windows.Forms.Label();
			this.lblPageBase04 = new System.Windows.Forms.Label();
			this.groupSelectPrintCh = new System.Windows.Forms.GroupBox();
			this.chkPdfL3 = new System.Windows.Forms.CheckBox();
			this.chkPdfL2 = new System.Windows.Forms.CheckBox();
			this.chkPdfL1 = new System.Windows.Forms.CheckBox();
			this.chkResultList = new System.Windows.Forms.CheckBox();
			this.groupFootOpt = new System.Windows.Forms.GroupBox();
			this.cmbFootOptArbitrary = new System.Windows.Forms.ComboBox();
			this.radioFootOptArbitrary = new System.Windows.Forms.RadioButton();
			this.radioFootOptNothing = new System.Windows.Forms.RadioButton();
			this.radioFootOptFileName = new System.Windows.Forms.RadioButton();
			this.radioFootOptFullPath = new System.Windows.Forms.RadioButton();
			this.timerRefresh = new System.Windows.Forms.Timer(this.components);
			this.chkAcPower = new System.Windows.Forms.CheckBox();
			this.grpPdfOverWriteMsg.SuspendLayout();
			this.grp2dHarmonics.SuspendLayout();
			this.grp2dCurrVal.SuspendLayout();
			this.grp2dAutoScale.SuspendLayout();
			this.grp2dOrdinate.SuspendLayout();
			this.grpViWaveform.SuspendLayout();
			this.groupVi_3_12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSelected312)).BeginInit();
			this.groupVi_3_2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSelected32)).BeginInit();
			this.grpHarmTrend.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numHarmTrendOrder)).BeginInit();
			this.grpPrnImage.SuspendLayout();
			this.pnlPrintImageBase.SuspendLayout();
			this.groupSelectPrintCh.SuspendLayout();
			this.groupFootOpt.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// grpPdfOverWriteMsg
			// 
			this.grpPdfOverWriteMsg.Controls.Add(this.chkPdfOverWrite);
			resources.ApplyResources(this.grpPdfOverWriteMsg, "grpPdfOverWriteMsg");
			this.grpPdfOverWriteMsg.Name = "grpPdfOverWriteMsg";
			this.grpPdfOverWriteMsg.TabStop = false;
			// 
			// chkPdfOverWrite
			// 
			resources.ApplyResources(this.chkPdfOverWrite, "chkPdfOverWrite");
			this.chkPdfOverWrite.Name = "chkPdfOverWrite";
			this.chkPdfOverWrite.UseVisualStyleBackColor = true;
			this.chkPdfOverWrite.CheckedChanged += new System.EventHandler(this.chkPdfOverWrite_CheckedChanged);
			// 
			// grp2dHarmonics
			// 
			this.grp2dHarmonics.Controls.Add(this.chk2dHarmonics);
			this.grp2dHarmonics.Controls.Add(this.grp2dCurrVal);
			this.grp2dHarmonics.Controls.Add(this.grp2dAutoScale);
			this.grp2dHarmonics.Controls.Add(this.grp2dOrdinate);
			resources.ApplyResources(this.grp2dHarmonics, "grp2dHarmonics");
			this.grp2dHarmonics.Name = "grp2dHarmonics";
			this.grp2dHarmonics.TabStop = false;
			// 
			// chk2dHarmonics
			// 
			resources.ApplyResources(this.chk2dHarmonics, "chk2dHarmonics");
			this.chk2dHarmonics.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.chk2dHarmonics.Name = "chk2dHarmonics";
			this.chk2dHarmonics.UseVisualStyleBackColor = true;
			this.chk2dHarmonics.CheckedChanged += new System.EventHandler(this.chkReportItems_CheckedChanged);
			// 
			// grp2dCurrVal
			// 
			this.grp2dCurrVal.Controls.Add(this.radio2dAveMax);
			this.grp2dCurrVal.Controls.Add(this.radio2dMax);
			this.grp2dCurrVal.Controls.Add(this.radio2dAve);
			resources.ApplyResources(this.grp2dCurrVal, "grp2dCurrVal");
			this.grp2dCurrVal.Name = "grp2dCurrVal";
			this.grp2dCurrVal.TabStop = false;
			// 
			// radio2dAveMax
			// 
			resources.ApplyResources(this.radio2dAveMax, "radio2dAveMax");
			this.radio2dAveMax.Name = "radio2dAveMax";
			this.radio2dAveMax.UseVisualStyleBackColor = true;
			this.radio2dAveMax.CheckedChanged += new System.EventHandler(this.chkReportItems_CheckedChanged);
			// 
			// radio2dMax
			// 
			resources.ApplyResources(this.radio2dMax, "radio2dMax");
			this.radio2dMax.Name = "radio2dMax";
			this.radio2dMax.UseVisualStyleBackColor = true;
			this.radio2dMax.CheckedChanged += new System.EventHandler(this.chkReportItems_CheckedChanged);
			// 
			// radio2dAve
			// 
			resources.ApplyResources(this.radio2dAve, "radio2dAve");
			this.radio2dAve.Checked = true;
			this.radio2dAve.Name = "radio2dAve";
			this.radio2dAve.TabStop = true;
			this.radio2dAve.UseVisualStyleBackColor = true;
			this.radio2dAve.CheckedChanged += new System.EventHandler(this.chkReportItems_CheckedChanged);
			// 
			// grp2dAutoScale
			// 
			this.grp2dAutoScale.Controls.Add(this.radioAutoScaleLimit);
			this.grp2dAutoScale.Controls.Add(this.radioAutoScaleMeas);
			resources.ApplyResources(this.grp2dAutoScale, "grp2dAutoScale");
			this.grp2dAutoScale.Name = "grp2dAutoScale";
			this.grp2dAutoScale.TabStop = false;
			// 
			// radioAutoScaleLimit
			// 
			resources.ApplyResources(this.radioAutoScaleLimit, "radioAutoScaleLimit");
			this.radioAutoScaleLimit.Name = "radioAutoScaleLimit";
			this.radioAutoScaleLimit.UseVisualStyleBackColor = true;
			this.radioAutoScaleLimit.CheckedChanged += new System.EventHandler(this.radioViWave32_CheckedChanged);
			// 
			// radioAutoScaleMeas
			// 
			resources.ApplyResources(this.radioAutoScaleMeas, "radioAutoScaleMeas");
			this.radioAutoScaleMeas.Checked = true;
			this.radioAutoScaleMeas.Name = "radioAutoScaleMeas";
			this.radioAutoScaleMeas.TabStop = true;
			this.radioAutoScaleMeas.UseVisualStyleBackColor = true;
			this.radioAutoScaleMeas.CheckedChanged += new System.EventHandler(this.radioViWave32_CheckedChanged);
			// 
			// grp2dOrdinate
			// 
			this.grp2dOrdinate.Controls.Add(this.radioLinear);
			this.grp2dOrdinate.Controls.Add(this.radioLog);
			resources.ApplyResources(this.grp2dOrdinate, "grp2dOrdinate");
			this.grp2dOrdinate.Name = "grp2dOrdinate";
			this.grp2dOrdinate.TabStop = false;
			// 
			// radioLinear
			// 
			resources.ApplyResources(this.radioLinear, "radioLinear");
			this.radioLinear.Checked = true;
			this.radioLinear.Name = "radioLinear";
			this.radioLinear.TabStop = true;
			this.radioLinear.UseVisualStyleBackColor = true;
			this.radioLinear.CheckedChanged += new System.EventHandler(this.radioLinearLog_CheckedChanged);
			// 
			// radioLog
			// 
			resources.ApplyResources(this.radioLog, "radioLog");
			this.radioLog.Name = "radioLog";
			this.radioLog.UseVisualStyleBackColor = true;
			this.radioLog.CheckedChanged += new System.EventHandler(this.radioLinearLog_CheckedChanged);
			// 
			// grpViWaveform
			// 
			this.grpViWaveform.Controls.Add(this.groupVi_3_12);
			this.grpViWaveform.Controls.Add(this.chkViWaveform);
			this.grpViWaveform.Controls.Add(this.groupVi_3_2);
			resources.ApplyResources(this.grpViWaveform, "grpViWaveform");
			this.grpViWaveform.Name = "grpViWaveform";
			this.grpViWaveform.TabStop = false;
			// 
			// groupVi_3_12
			// 
			this.groupVi_3_12.Controls.Add(this.numSelected312);
			this.groupVi_3_12.Controls.Add(this.radioSelected312);
			this.groupVi_3_12.Controls.Add(this.radioPwhdMax);
			this.groupVi_3_12.Controls.Add(this.radioThdMax);
			this.groupVi_3_12.Controls.Add(this.radioRsceMax);
			resources.ApplyResources(this.groupVi_3_12, "groupVi_3_12");
			this.groupVi_3_12.Name = "groupVi_3_12";
			this.groupVi_3_12.TabStop = false;
			// 
			// numSelected312
			// 
			resources.ApplyResources(this.numSelected312, "numSelected312");
			this.numSelected312.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.numSelected312.Name = "numSelected312";
			// 
			// radioSelected312
			// 
			resources.ApplyResources(this.radioSelected312, "radioSelected312");
			this.radioSelected312.Name = "radioSelected312";
			this.radioSelected312.UseVisualStyleBackColor = true;
			this.radioSelected312.CheckedChanged += new System.EventHandler(this.radioViWave312_CheckedChanged);
			// 
			// radioPwhdMax
			// 
			resources.ApplyResources(this.radioPwhdMax, "radioPwhdMax");
			this.radioPwhdMax.Name = "radioPwhdMax";
			this.radioPwhdMax.UseVisualStyleBackColor = true;
			this.radioPwhdMax.CheckedChanged += new System.EventHandler(this.radioViWave312_CheckedChanged);
			// 
			// radioThdMax
			// 
			resources.ApplyResources(this.radioThdMax, "radioThdMax");
			this.radioThdMax.Name = "radioThdMax";
			this.radioThdMax.UseVisualStyleBackColor = true;
			this.radioThdMax.CheckedChanged += new System.EventHandler(this.radioViWave312_CheckedChanged);
			// 
			// radioRsceMax
			// 
			resources.ApplyResources(this.radioRsceMax, "radioRsceMax");
			this.radioRsceMax.Checked = true;
			this.radioRsceMax.Name = "radioRsceMax";
			this.radioRsceMax.TabStop = true;
			this.radioRsceMax.UseVisualStyleBackColor = true;
			this.radioRsceMax.CheckedChanged += new System.EventHandler(this.radioViWave312_CheckedChanged);
			// 
			// chkViWaveform
			// 
			resources.ApplyResources(this.chkViWaveform, "chkViWaveform");
			this.chkViWaveform.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.chkViWaveform.Name = "chkViWaveform";
			this.chkViWaveform.UseVisualStyleBackColor = true;
			this.chkViWaveform.CheckedChanged += new System.EventHandler(this.chkReportItems_CheckedChanged);
			// 
			// groupVi_3_2
			// 
			this.groupVi_3_2.Controls.Add(this.radioSelected32);
			this.groupVi_3_2.Controls.Add(this.radioThcMax);
			this.groupVi_3_2.Controls.Add(this.numSelected32);
			resources.ApplyResources(this.groupVi_3_2, "groupVi_3_2");
			this.groupVi_3_2.Name = "groupVi_3_2";
			this.groupVi_3_2.TabStop = false;
			// 
			// radioSelected32
			// 
			resources.ApplyResources(this.radioSelected32, "radioSelected32");
			this.radioSelected32.Name = "radioSelected32";
			this.radioSelected32.UseVisualStyleBackColor = true;
			this.radioSelected32.CheckedChanged += new System.EventHandler(this.radioViWave32_CheckedChanged);
			// 
			// radioThcMax
			// 
			resources.ApplyResources(this.radioThcMax, "radioThcMax");
			this.radioThcMax.Checked = true;
			this.radioThcMax.Name = "radioThcMax";
			this.radioThcMax.TabStop = true;
			this.radioThcMax.UseVisualStyleBackColor = true;
			this.radioThcMax.CheckedChanged += new System.EventHandler(this.radioViWave32_CheckedChanged);
			// 
			// numSelected32
			// 
			resources.ApplyResources(this.numSelected32, "numSelected32");
			this.numSelected32.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.numSelected32.Name = "numSelected32";
			this.numSelected32.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// chkCurrTrend
			// 
			resources.ApplyResources(this.chkCurrTrend, "chkCurrTrend");
			this.chkCurrTrend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.chkCurrTrend.Name = "chkCurrTrend";
			this.chkCurrTrend.UseVisualStyleBackColor = true;
			this.chkCurrTrend.CheckedChanged += new System.EventHandler(this.chkReportItems_CheckedChanged);
			// 
			// chkHarmTrend
			// 
			resources.ApplyResources(this.chkHarmTrend, "chkHarmTrend");
			this.chkHarmTrend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.chkHarmTrend.Name = "chkHarmTrend";
			this.chkHarmTrend.UseVisualStyleBackColor = true;
			this.chkHarmTrend.CheckedChanged += new System.EventHandler(this.chkReportItems_CheckedChanged);
			// 
			// chkThcTrend
			// 
			resources.ApplyResources(this.chkThcTrend, "chkThcTrend");
			this.chkThcTrend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.chkThcTrend.Name = "chkThcTrend";
			this.chkThcTrend.UseVisualStyleBackColor = true;
			this.chkThcTrend.CheckedChanged += new System.EventHandler(this.chkReportItems_CheckedChanged);
			// 
			// chkSettingList
			// 
			resources.ApplyResources(this.chkSettingList, "chkSettingList");
			this.chkSettingList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.chkSettingList.Name = "chkSettingList";
			this.chkSettingList.UseVisualStyleBackColor = true;
			this.chkSettingList.CheckedChanged += new System.EventHandler(this.chkReportItems_CheckedChanged);
			// 
			// chkRepeatability
			// 
			resources.ApplyResources(this.chkRepeatability, "chkRepeatability");
			this.chkRepeatability.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.chkRepeatability.Name = "chkRepeatability";
			this.chkRepeatability.UseVisualStyleBackColor = true;
			this.chkRepeatability.CheckedChanged += new System.EventHandler(this.chkReportItems_CheckedChanged);
			// 
			// grpHarmTrend
			// 
			this.grpHarmTrend.Controls.Add(this.lblHarmTrendOrder);
			this.grpHarmTrend.Controls.Add(this.numHarmTrendOrder);
			this.grpHarmTrend.Controls.Add(this.chkHarmTrend);
			resources.ApplyResources(this.grpHarmTrend, "grpHarmTrend");
			this.grpHarmTrend.Name = "grpHarmTrend";
			this.grpHarmTrend.TabStop = false;
			// 
			// lblHarmTrendOrder
			// 
			resources.ApplyResources(this.lblHarmTrendOrder, "lblHarmTrendOrder");
			this.lblHarmTrendOrder.Name = "lblHarmTrendOrder";
			// 
			// numHarmTrendOrder
			// 
			resources.ApplyResources(this.numHarmTrendOrder, "numHarmTrendOrder");
			this.numHarmTrendOrder.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
			this.numHarmTrendOrder.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numHarmTrendOrder.Name = "numHarmTrendOrder";
			this.numHarmTrendOrder.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// grpPrnImage
			// 
			this.grpPrnImage.Controls.Add(this.pnlPrintImageBase);
			resources.ApplyResources(this.grpPrnImage, "grpPrnImage");
			this.grpPrnImage.Name = "grpPrnImage";
			this.grpPrnImage.TabStop = false;
			// 
			// pnlPrintImageBase
			// 
			resources.ApplyResources(this.pnlPrintImageBase, "pnlPrintImageBase");
			this.pnlPrintImageBase.Controls.Add(this.lblPage15_2);
			this.pnlPrintImageBase.Controls.Add(this.lblPage15_1);
			this.pnlPrintImageBase.Controls.Add(this.lblPageBase15);
			this.pnlPrintImageBase.Controls.Add(this.lblArrNext14);
			this.pnlPrintImageBase.Controls.Add(this.lblPage12_2);
			this.pnlPrintImageBase.Controls.Add(this.lblPage09_2);
			this.pnlPrintImageBase.Controls.Add(this.lblPage06_2);
			this.pnlPrintImageBase.Controls.Add(this.lblPage14_2);
			this.pnlPrintImageBase.Controls.Add(this.lblPage14_1);
			this.pnlPrintImageBase.Controls.Add(this.lblPage13_2);
			this.pnlPrintImageBase.Controls.Add(this.lblPageBase14);
			this.pnlPrintImageBase.Controls.Add(this.lblPage13_1);
			this.pnlPrintImageBase.Controls.Add(this.lblPageBase13);
			this.pnlPrintImageBase.Controls.Add(this.lblPage11_2);
			this.pnlPrintImageBase.Controls.Add(this.lblPage11_1);
			this.pnlPrintImageBase.Controls.Add(this.lblPage12_1);
			this.pnlPrintImageBase.Controls.Add(this.lblPageBase12);
			this.pnlPrintImageBase.Controls.Add(this.lblPage10_2);
			this.pnlPrintImageBase.Controls.Add(this.lblPageBase11);
			this.pnlPrintImageBase.Controls.Add(this.lblPage10_1);
			this.pnlPrintImageBase.Controls.Add(this.lblPageBase10);
			this.pnlPrintImageBase.Controls.Add(this.lblPage08_2);
			this.pnlPrintImageBase.Controls.Add(this.lblPage08_1);
			this.pnlPrintImageBase.Controls.Add(this.lblPage09_1);
			this.pnlPrintImageBase.Controls.Add(this.lblPageBase09);
			this.pnlPrintImageBase.Controls.Add(this.lblPage07_2);
			this.pnlPrintImageBase.Controls.Add(this.lblPageBase08);
			this.pnlPrintImageBase.Controls.Add(this.lblPage07_1);
			this.pnlPrintImageBase.Controls.Add(this.lblPageBase07);
			this.pnlPrintImageBase.Controls.Add(this.lblArrNext13);
			this.pnlPrintImageBase.Controls.Add(this.lblArrNext12);
			this.pnlPrintImageBase.Controls.Add(this.lblArrNext11);
			this.pnlPrintImageBase.Controls.Add(this.lblArrNext10);
			this.pnlPrintImageBase.Controls.Add(this.lblArrNext09);
			this.pnlPrintImageBase.Controls.Add(this.lblArrNext08);
			this.pnlPrintImageBase.Controls.Add(this.lblArrNext07);
			this.pnlPrintImageBase.Controls.Add(this.lblArrNext06);
			this.pnlPrintImageBase.Controls.Add(this.lblArrNext05);
			this.pnlPrintImageBase.Controls.Add(this.lblArrNext04);
			this.pnlPrintImageBase.Controls.Add(this.lblArrNext03);
			this.pnlPrintImageBase.Controls.Add(this.lblArrNext02);
			this.pnlPrintImageBase.Controls.Add(this.lblArrNext01);
			this.pnlPrintImageBase.Controls.Add(this.lblPage05_2);
			this.pnlPrintImageBase.Controls.Add(this.lblPage05_1);
			this.pnlPrintImageBase.Controls.Add(this.lblPageBase01);
			this.pnlPrintImageBase.Controls.Add(this.lblPage06_1);
			this.pnlPrintImageBase.Controls.Add(this.lblPageBase06);
			this.pnlPrintImageBase.Controls.Add(this.lblPage04_2);
			this.pnlPrintImageBase.Controls.Add(this.lblPageBase05);
			this.pnlPrintImageBase.Controls.Add(this.lblPage04_1);
			this.pnlPrintImageBase.Controls.Add(this.lblPage02_1);
			this.pnlPrintImageBase.Controls.Add(this.lblPage03_2);
			this.pnlPrintImageBase.Controls.Add(this.lblPage02_2);
			this.pnlPrintImageBase.Controls.Add(this.lblPage03_1);
			this.pnlPrintImageBase.Controls.Add(this.lblPageBase02);
			this.pnlPrintImageBase.Controls.Add(this.lblPageBase03);
			this.pnlPrintImageBase.Controls.Add(this.lblPageBase04);
			this.pnlPrintImageBase.Name = "pnlPrintImageBase";
			// 
			// lblPage15_2
			// 
			this.lblPage15_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage15_2, "lblPage15_2");
			this.lblPage15_2.Name = "lblPage15_2";
			// 
			// lblPage15_1
			// 
			this.lblPage15_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage15_1, "lblPage15_1");
			this.lblPage15_1.Name = "lblPage15_1";
			// 
			// lblPageBase15
			// 
			this.lblPageBase15.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.lblPageBase15, "lblPageBase15");
			this.lblPageBase15.ImageList = this.imageListReportPage;
			this.lblPageBase15.Name = "lblPageBase15";
			// 
			// imageListReportPage
			// 
			this.imageListReportPage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListReportPage.ImageStream")));
			this.imageListReportPage.TransparentColor = System.Drawing.Color.Magenta;
			this.imageListReportPage.Images.SetKeyName(0, "ReportPage1.bmp");
			this.imageListReportPage.Images.SetKeyName(1, "ReportPageFull.bmp");
			this.imageListReportPage.Images.SetKeyName(2, "ReportPageHalfx1.bmp");
			this.imageListReportPage.Images.SetKeyName(3, "ReportPageHalfx2.bmp");
			this.imageListReportPage.Images.SetKeyName(4, "ReportPageNull.bmp");
			// 
			// lblArrNext14
			// 
			this.lblArrNext14.ImageList = this.imageListArrowNext;
			resources.ApplyResources(this.lblArrNext14, "lblArrNext14");
			this.lblArrNext14.Name = "lblArrNext14";
			// 
			// imageListArrowNext
			// 
			this.imageListArrowNext.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListArrowNext.ImageStream")));
			this.imageListArrowNext.TransparentColor = System.Drawing.Color.Magenta;
			this.imageListArrowNext.Images.SetKeyName(0, "ArrowPageNext.bmp");
			// 
			// lblPage12_2
			// 
			this.lblPage12_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage12_2, "lblPage12_2");
			this.lblPage12_2.Name = "lblPage12_2";
			// 
			// lblPage09_2
			// 
			this.lblPage09_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage09_2, "lblPage09_2");
			this.lblPage09_2.Name = "lblPage09_2";
			// 
			// lblPage06_2
			// 
			this.lblPage06_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage06_2, "lblPage06_2");
			this.lblPage06_2.Name = "lblPage06_2";
			// 
			// lblPage14_2
			// 
			this.lblPage14_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage14_2, "lblPage14_2");
			this.lblPage14_2.Name = "lblPage14_2";
			// 
			// lblPage14_1
			// 
			this.lblPage14_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage14_1, "lblPage14_1");
			this.lblPage14_1.Name = "lblPage14_1";
			// 
			// lblPage13_2
			// 
			this.lblPage13_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage13_2, "lblPage13_2");
			this.lblPage13_2.Name = "lblPage13_2";
			// 
			// lblPageBase14
			// 
			this.lblPageBase14.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.lblPageBase14, "lblPageBase14");
			this.lblPageBase14.ImageList = this.imageListReportPage;
			this.lblPageBase14.Name = "lblPageBase14";
			// 
			// lblPage13_1
			// 
			this.lblPage13_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage13_1, "lblPage13_1");
			this.lblPage13_1.Name = "lblPage13_1";
			// 
			// lblPageBase13
			// 
			this.lblPageBase13.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.lblPageBase13, "lblPageBase13");
			this.lblPageBase13.ImageList = this.imageListReportPage;
			this.lblPageBase13.Name = "lblPageBase13";
			// 
			// lblPage11_2
			// 
			this.lblPage11_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage11_2, "lblPage11_2");
			this.lblPage11_2.Name = "lblPage11_2";
			// 
			// lblPage11_1
			// 
			this.lblPage11_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage11_1, "lblPage11_1");
			this.lblPage11_1.Name = "lblPage11_1";
			// 
			// lblPage12_1
			// 
			this.lblPage12_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage12_1, "lblPage12_1");
			this.lblPage12_1.Name = "lblPage12_1";
			// 
			// lblPageBase12
			// 
			this.lblPageBase12.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.lblPageBase12, "lblPageBase12");
			this.lblPageBase12.ImageList = this.imageListReportPage;
			this.lblPageBase12.Name = "lblPageBase12";
			// 
			// lblPage10_2
			// 
			this.lblPage10_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage10_2, "lblPage10_2");
			this.lblPage10_2.Name = "lblPage10_2";
			// 
			// lblPageBase11
			// 
			this.lblPageBase11.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.lblPageBase11, "lblPageBase11");
			this.lblPageBase11.ImageList = this.imageListReportPage;
			this.lblPageBase11.Name = "lblPageBase11";
			// 
			// lblPage10_1
			// 
			this.lblPage10_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage10_1, "lblPage10_1");
			this.lblPage10_1.Name = "lblPage10_1";
			// 
			// lblPageBase10
			// 
			this.lblPageBase10.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.lblPageBase10, "lblPageBase10");
			this.lblPageBase10.ImageList = this.imageListReportPage;
			this.lblPageBase10.Name = "lblPageBase10";
			// 
			// lblPage08_2
			// 
			this.lblPage08_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage08_2, "lblPage08_2");
			this.lblPage08_2.Name = "lblPage08_2";
			// 
			// lblPage08_1
			// 
			this.lblPage08_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage08_1, "lblPage08_1");
			this.lblPage08_1.Name = "lblPage08_1";
			// 
			// lblPage09_1
			// 
			this.lblPage09_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage09_1, "lblPage09_1");
			this.lblPage09_1.Name = "lblPage09_1";
			// 
			// lblPageBase09
			// 
			this.lblPageBase09.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.lblPageBase09, "lblPageBase09");
			this.lblPageBase09.ImageList = this.imageListReportPage;
			this.lblPageBase09.Name = "lblPageBase09";
			// 
			// lblPage07_2
			// 
			this.lblPage07_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage07_2, "lblPage07_2");
			this.lblPage07_2.Name = "lblPage07_2";
			// 
			// lblPageBase08
			// 
			this.lblPageBase08.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.lblPageBase08, "lblPageBase08");
			this.lblPageBase08.ImageList = this.imageListReportPage;
			this.lblPageBase08.Name = "lblPageBase08";
			// 
			// lblPage07_1
			// 
			this.lblPage07_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage07_1, "lblPage07_1");
			this.lblPage07_1.Name = "lblPage07_1";
			// 
			// lblPageBase07
			// 
			this.lblPageBase07.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.lblPageBase07, "lblPageBase07");
			this.lblPageBase07.ImageList = this.imageListReportPage;
			this.lblPageBase07.Name = "lblPageBase07";
			// 
			// lblArrNext13
			// 
			this.lblArrNext13.ImageList = this.imageListArrowNext;
			resources.ApplyResources(this.lblArrNext13, "lblArrNext13");
			this.lblArrNext13.Name = "lblArrNext13";
			// 
			// lblArrNext12
			// 
			this.lblArrNext12.ImageList = this.imageListArrowNext;
			resources.ApplyResources(this.lblArrNext12, "lblArrNext12");
			this.lblArrNext12.Name = "lblArrNext12";
			// 
			// lblArrNext11
			// 
			this.lblArrNext11.ImageList = this.imageListArrowNext;
			resources.ApplyResources(this.lblArrNext11, "lblArrNext11");
			this.lblArrNext11.Name = "lblArrNext11";
			// 
			// lblArrNext10
			// 
			this.lblArrNext10.ImageList = this.imageListArrowNext;
			resources.ApplyResources(this.lblArrNext10, "lblArrNext10");
			this.lblArrNext10.Name = "lblArrNext10";
			// 
			// lblArrNext09
			// 
			this.lblArrNext09.ImageList = this.imageListArrowNext;
			resources.ApplyResources(this.lblArrNext09, "lblArrNext09");
			this.lblArrNext09.Name = "lblArrNext09";
			// 
			// lblArrNext08
			// 
			this.lblArrNext08.ImageList = this.imageListArrowNext;
			resources.ApplyResources(this.lblArrNext08, "lblArrNext08");
			this.lblArrNext08.Name = "lblArrNext08";
			// 
			// lblArrNext07
			// 
			this.lblArrNext07.ImageList = this.imageListArrowNext;
			resources.ApplyResources(this.lblArrNext07, "lblArrNext07");
			this.lblArrNext07.Name = "lblArrNext07";
			// 
			// lblArrNext06
			// 
			this.lblArrNext06.ImageList = this.imageListArrowNext;
			resources.ApplyResources(this.lblArrNext06, "lblArrNext06");
			this.lblArrNext06.Name = "lblArrNext06";
			// 
			// lblArrNext05
			// 
			this.lblArrNext05.ImageList = this.imageListArrowNext;
			resources.ApplyResources(this.lblArrNext05, "lblArrNext05");
			this.lblArrNext05.Name = "lblArrNext05";
			// 
			// lblArrNext04
			// 
			this.lblArrNext04.ImageList = this.imageListArrowNext;
			resources.ApplyResources(this.lblArrNext04, "lblArrNext04");
			this.lblArrNext04.Name = "lblArrNext04";
			// 
			// lblArrNext03
			// 
			this.lblArrNext03.ImageList = this.imageListArrowNext;
			resources.ApplyResources(this.lblArrNext03, "lblArrNext03");
			this.lblArrNext03.Name = "lblArrNext03";
			// 
			// lblArrNext02
			// 
			this.lblArrNext02.ImageList = this.imageListArrowNext;
			resources.ApplyResources(this.lblArrNext02, "lblArrNext02");
			this.lblArrNext02.Name = "lblArrNext02";
			// 
			// lblArrNext01
			// 
			this.lblArrNext01.ImageList = this.imageListArrowNext;
			resources.ApplyResources(this.lblArrNext01, "lblArrNext01");
			this.lblArrNext01.Name = "lblArrNext01";
			// 
			// lblPage05_2
			// 
			this.lblPage05_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage05_2, "lblPage05_2");
			this.lblPage05_2.Name = "lblPage05_2";
			// 
			// lblPage05_1
			// 
			this.lblPage05_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage05_1, "lblPage05_1");
			this.lblPage05_1.Name = "lblPage05_1";
			// 
			// lblPageBase01
			// 
			this.lblPageBase01.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.lblPageBase01, "lblPageBase01");
			this.lblPageBase01.ImageList = this.imageListReportPage;
			this.lblPageBase01.Name = "lblPageBase01";
			// 
			// lblPage06_1
			// 
			this.lblPage06_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage06_1, "lblPage06_1");
			this.lblPage06_1.Name = "lblPage06_1";
			// 
			// lblPageBase06
			// 
			this.lblPageBase06.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.lblPageBase06, "lblPageBase06");
			this.lblPageBase06.ImageList = this.imageListReportPage;
			this.lblPageBase06.Name = "lblPageBase06";
			// 
			// lblPage04_2
			// 
			this.lblPage04_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage04_2, "lblPage04_2");
			this.lblPage04_2.Name = "lblPage04_2";
			// 
			// lblPageBase05
			// 
			this.lblPageBase05.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.lblPageBase05, "lblPageBase05");
			this.lblPageBase05.ImageList = this.imageListReportPage;
			this.lblPageBase05.Name = "lblPageBase05";
			// 
			// lblPage04_1
			// 
			this.lblPage04_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage04_1, "lblPage04_1");
			this.lblPage04_1.Name = "lblPage04_1";
			// 
			// lblPage02_1
			// 
			this.lblPage02_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage02_1, "lblPage02_1");
			this.lblPage02_1.Name = "lblPage02_1";
			// 
			// lblPage03_2
			// 
			this.lblPage03_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage03_2, "lblPage03_2");
			this.lblPage03_2.Name = "lblPage03_2";
			// 
			// lblPage02_2
			// 
			this.lblPage02_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage02_2, "lblPage02_2");
			this.lblPage02_2.Name = "lblPage02_2";
			// 
			// lblPage03_1
			// 
			this.lblPage03_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			resources.ApplyResources(this.lblPage03_1, "lblPage03_1");
			this.lblPage03_1.Name = "lblPage03_1";
			// 
			// lblPageBase02
			// 
			this.lblPageBase02.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.lblPageBase02, "lblPageBase02");
			this.lblPageBase02.ImageList = this.imageListReportPage;
			this.lblPageBase02.Name = "lblPageBase02";
			// 
			// lblPageBase03
			// 
			this.lblPageBase03.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.lblPageBase03, "lblPageBase03");
			this.lblPageBase03.ImageList = this.imageListReportPage;
			this.lblPageBase03.Name = "lblPageBase03";
			// 
			// lblPageBase04
			// 
			this.lblPageBase04.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.lblPageBase04, "lblPageBase04");
			this.lblPageBase04.ImageList = this.imageListReportPage;
			this.lblPageBase04.Name = "lblPageBase04";
			// 
			// groupSelectPrintCh
			// 
			this.groupSelectPrintCh.Controls.Add(this.chkPdfL3);
			this.groupSelectPrintCh.Controls.Add(this.chkPdfL2);
			this.groupSelectPrintCh.Controls.Add(this.chkPdfL1);
			resources.ApplyResources(this.groupSelectPrintCh, "groupSelectPrintCh");
			this.groupSelectPrintCh.Name = "groupSelectPrintCh";
			this.groupSelectPrintCh.TabStop = false;
			// 
			// chkPdfL3
			// 
			resources.ApplyResources(this.chkPdfL3, "chkPdfL3");
			this.chkPdfL3.Name = "chkPdfL3";
			this.chkPdfL3.UseVisualStyleBackColor = true;
			this.chkPdfL3.CheckedChanged += new System.EventHandler(this.chkReportItems_CheckedChanged);
			// 
			// chkPdfL2
			// 
			resources.ApplyResources(this.chkPdfL2, "chkPdfL2");
			this.chkPdfL2.Name = "chkPdfL2";
			this.chkPdfL2.UseVisualStyleBackColor = true;
			this.chkPdfL2.CheckedChanged += new System.EventHandler(this.chkReportItems_CheckedChanged);
			// 
			// chkPdfL1
			// 
			resources.ApplyResources(this.chkPdfL1, "chkPdfL1");
			this.chkPdfL1.Name = "chkPdfL1";
			this.chkPdfL1.UseVisualStyleBackColor = true;
			this.chkPdfL1.CheckedChanged += new System.EventHandler(this.chkReportItems_CheckedChanged);
			// 
			// chkResultList
			// 
			resources.ApplyResources(this.chkResultList, "chkResultList");
			this.chkResultList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.chkResultList.Name = "chkResultList";
			this.chkResultList.UseVisualStyleBackColor = true;
			this.chkResultList.CheckedChanged += new System.EventHandler(this.chkReportItems_CheckedChanged);
			// 
			// groupFootOpt
			// 
			this.groupFootOpt.Controls.Add(this.cmbFootOptArbitrary);
			this.groupFootOpt.Controls.Add(this.radioFootOptArbitrary);
			this.groupFootOpt.Controls.Add(this.radioFootOptNothing);
			this.groupFootOpt.Controls.Add(this.radioFootOptFileName);
			this.groupFootOpt.Controls.Add(this.radioFootOptFullPath);
			resources.ApplyResources(this.groupFootOpt, "groupFootOpt");
			this.groupFootOpt.Name = "groupFootOpt";
			this.groupFootOpt.TabStop = false;
			// 
			// cmbFootOptArbitrary
			// 
			this.cmbFootOptArbitrary.FormattingEnabled = true;
			resources.ApplyResources(this.cmbFootOptArbitrary, "cmbFootOptArbitrary");
			this.cmbFootOptArbitrary.Name = "cmbFootOptArbitrary";
			// 
			// radioFootOptArbitrary
			// 
			resources.ApplyResources(this.radioFootOptArbitrary, "radioFootOptArbitrary");
			this.radioFootOptArbitrary.Name = "radioFootOptArbitrary";
			this.radioFootOptArbitrary.TabStop = true;
			this.radioFootOptArbitrary.UseVisualStyleBackColor = true;
			// 
			// radioFootOptNothing
			// 
			resources.ApplyResources(this.radioFootOptNothing, "radioFootOptNothing");
			this.radioFootOptNothing.Name = "radioFootOptNothing";
			this.radioFootOptNothing.TabStop = true;
			this.radioFootOptNothing.UseVisualStyleBackColor = true;
			// 
			// radioFootOptFileName
			// 
			resources.ApplyResources(this.radioFootOptFileName, "radioFootOptFileName");
			this.radioFootOptFileName.Name = "radioFootOptFileName";
			this.radioFootOptFileName.TabStop = true;
			this.radioFootOptFileName.UseVisualStyleBackColor = true;
			// 
			// radioFootOptFullPath
			// 
			resources.ApplyResources(this.radioFootOptFullPath, "radioFootOptFullPath");
			this.radioFootOptFullPath.Name = "radioFootOptFullPath";
			this.radioFootOptFullPath.TabStop = true;
			this.radioFootOptFullPath.UseVisualStyleBackColor = true;
			// 
			// timerRefresh
			// 
			this.timerRefresh.Interval = 2000;
			this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
			// 
			// chkAcPower
			// 
			resources.ApplyResources(this.chkAcPower, "chkAcPower");
			this.chkAcPower.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.chkAcPower.Name = "chkAcPower";
			this.chkAcPower.UseVisualStyleBackColor = true;
			this.chkAcPower.CheckedChanged += new System.EventHandler(this.chkReportItems_CheckedChanged);
			// 
			// FormReportSetting
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grp2dHarmonics);
			this.Controls.Add(this.groupFootOpt);
			this.Controls.Add(this.chkResultList);
			this.Controls.Add(this.groupSelectPrintCh);
			this.Controls.Add(this.grpPrnImage);
			this.Controls.Add(this.grpHarmTrend);
			this.Controls.Add(this.chkRepeatability);
			this.Controls.Add(this.chkAcPower);
			this.Controls.Add(this.chkSettingList);
			this.Controls.Add(this.chkThcTrend);
			this.Controls.Add(this.chkCurrTrend);
			this.Controls.Add(this.grpViWaveform);
			this.Controls.Add(this.grpPdfOverWriteMsg);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormReportSetting";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Load += new System.EventHandler(this.FormReportSetting_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormReportSetting_Paint);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormReportSetting_FormClosing);
			this.grpPdfOverWriteMsg.ResumeLayout(false);
			this.grpPdfOverWriteMsg.PerformLayout();
			this.grp2dHarmonics.ResumeLayout(false);
			this.grp2dHarmonics.PerformLayout();
			this.grp2dCurrVal.ResumeLayout(false);
			this.grp2dCurrVal.PerformLayout();
			this.grp2dAutoScale.ResumeLayout(false);
			this.grp2dAutoScale.PerformLayout();
			this.grp2dOrdinate.ResumeLayout(false);
			this.grp2dOrdinate.PerformLayout();
			this.grpViWaveform.ResumeLayout(false);
			this.grpViWaveform.PerformLayout();
			this.groupVi_3_12.ResumeLayout(false);
			this.groupVi_3_12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSelected312)).EndInit();
			this.groupVi_3_2.ResumeLayout(false);
			this.groupVi_3_2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSelected32)).EndInit();
			this.grpHarmTrend.ResumeLayout(false);
			this.grpHarmTrend.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numHarmTrendOrder)).EndInit();
			this.grpPrnImage.ResumeLayout(false);
			this.pnlPrintImageBase.ResumeLayout(false);
			this.groupSelectPrintCh.ResumeLayout(false);
			this.groupSelectPrintCh.PerformLayout();
			this.groupFootOpt.ResumeLayout(false);
			this.groupFootOpt.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The button's DialogResult is OK, so the form closes after this handler runs. Only the
		/// registry is written here; this method does not update FormMain's static fields.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			setRegistryHaReportSetting();
			setReg_PdfOverWrite(bNotDispPdfOverWrite);
		}

		/// <summary>
		/// Order matters: FormMain's fields must be refreshed from the registry before
		/// loadHaReportSet copies them into the controls. Those Checked assignments fire the
		/// CheckedChanged handlers many times on partial state, so the three handlers are called
		/// once more to settle the preview and the enabled states against the final values. The
		/// page count returned by getRegHaReportSet is discarded here.
		/// </summary>
		private void FormReportSetting_Load(object sender, System.EventArgs e)
		{
			getRegHaReportSet(false);
			loadHaReportSet();
			chkPdfOverWrite.Checked = bNotDispPdfOverWrite;
			chkReportItems_CheckedChanged(sender,e);
			radioViWave32_CheckedChanged(sender,e);
			radioViWave312_CheckedChanged(sender,e);
			// Starts a 2-second timer whose single tick repaints the form once.
			timerRefresh.Enabled = true;
		}

		private void FormReportSetting_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// The flag is cleared before the close is cancelled, so the next close attempt goes
			// through.
			if(bSettingError){
				bSettingError = false;
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Only the field changes here; the registry is written on OK.
		/// </summary>
		private void chkPdfOverWrite_CheckedChanged(object sender, System.EventArgs e)
		{
			bNotDispPdfOverWrite = chkPdfOverWrite.Checked;
		}

		private void radioLinearLog_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Also wired to the two auto-scale radio buttons. numSelected32 is enabled only while the
		/// waveform item is checked and radioSelected32 is the chosen option. If the waveform item
		/// is checked but neither radio button is checked, its Enabled state is left as it was.
		/// </summary>
		private void radioViWave32_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkViWaveform.Checked){
				if(radioThcMax.Checked == true){
					numSelected32.Enabled  = false;
				}
				if(radioSelected32.Checked == true){
					numSelected32.Enabled  = true;
				}
			}else{
					numSelected32.Enabled  = false;
			}
		}

		/// <summary>
		/// numSelected312 follows radioSelected312, but only while the waveform item is checked;
		/// otherwise it is disabled.
		/// </summary>
		private void radioViWave312_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkViWaveform.Checked){
				numSelected312.Enabled = radioSelected312.Checked;
			}else{
				numSelected312.Enabled = false;
			}
		}

		/// <summary>
		/// Rebuilds the print-image preview from the current checkboxes. iImg is the next free
		/// caption slot in aLbl, and iImgBase is the page icon last written. Items are placed in a
		/// fixed order: result lists, 2D harmonics, waveform, harmonic trend, current trend, THC
		/// trend, setting list, repeatability, AC power. Full-page items take both slots of a page;
		/// half-page items take one slot each, two per page. The method also enables or disables
		/// the option groups tied to each item.
		/// </summary>
		private void chkReportItems_CheckedChanged(object sender, System.EventArgs e)
		{
			// Starts at page icon 1 (Page2) because page 1 is the fixed first page; it stays 1
			// when nothing is selected.
			int iImgBase = 1;
			int iImg = 0;
			int i;
			bool[] bChk = new bool[3];
			String sTitle = "";

			bChk[CH1] = chkPdfL1.Checked;
			bChk[CH2] = chkPdfL2.Checked;
			bChk[CH3] = chkPdfL3.Checked;

			//-------L*結果リスト
			if(chkResultList.Checked){
				// Each selected channel gets a whole page. This block runs first, so iImg is even
				// here, and after two slot writes iImg/2 is the icon just filled: for L1 alone,
				// slots 0 and 1 give iImgBase 1, that is Page2.
				for(i=0; i <= CH3; i++){
					if(bChk[i]){	//L*
						sTitle = String.Format("L{0} ", (i+1));
						aLbl[iImg++].Text = sTitle+chkResultList.Text;
						aLbl[iImg++].Text = "";
						iImgBase = iImg/2;
						aLblBase[iImgBase].ImageIndex = fullPage;
						aLblBase[iImgBase].Text = String.Format("Page{0}", iImgBase+1);
					}
				}
			}

			//L*2次高調波図
			if(chk2dHarmonics.Checked){
				grp2dOrdinate.Enabled=true;
				grp2dCurrVal.Enabled=true;
				grp2dAutoScale.Enabled=true;
				// Average and maximum are separate passes. With radio2dAveMax both passes run, so
				// each channel takes two half pages; three channels use six slots, or three pages.
				if(radio2dAve.Checked == true || radio2dAveMax.Checked == true){
					for(i=0; i <= CH3; i++){
						if(bChk[i]){	//L*
							sTitle = String.Format("L{0} ", (i+1));
							aLbl[iImg++].Text = sTitle+chk2dHarmonics.Text+"\n("+radio2dAve.Text+")";
							// After the increment, an odd iImg means the item landed in the first
							// half of a new page, whose icon is iImg/2+1 (slot 4 gives iImg 5,
							// icon 3, Page4). An even iImg means the item completed the open page,
							// which is switched to the two-item image.
							if(iImg%2 > 0){
								iImgBase = iImg/2+1;
								aLblBase[iImgBase].ImageIndex = half1Page;
								aLblBase[iImgBase].Text = String.Format("Page{0}", iImgBase+1);
							}else{
								aLblBase[iImgBase].ImageIndex = half2Page;
							}
						}
					}
				}
				// Same placement rule as the average pass, continuing from the slot that pass
				// left.
				if(radio2dMax.Checked == true || radio2dAveMax.Checked == true){
					for(i=0; i <= CH3; i++){
						if(bChk[i]){	//L*
							sTitle = String.Format("L{0} ", (i+1));
							aLbl[iImg++].Text = sTitle+chk2dHarmonics.Text+"\n("+radio2dMax.Text+")";
							if(iImg%2 > 0){
								iImgBase = iImg/2+1;
								aLblBase[iImgBase].ImageIndex = half1Page;
								aLblBase[iImgBase].Text = String.Format("Page{0}", iImgBase+1);
							}else{
								aLblBase[iImgBase].ImageIndex = half2Page;
							}
						}
					}
				}
			}else{
				grp2dOrdinate.Enabled=false;
				grp2dCurrVal.Enabled=false;
				grp2dAutoScale.Enabled=false;
			}

			//L*位相電流波図
			if(chkViWaveform.Checked){
 				// The waveform item is one half page shared by all channels, added only when at
 				// least one channel is selected; its option groups are disabled otherwise.
 				if(bChk[CH1]||bChk[CH2]||bChk[CH3]){
					groupVi_3_2.Enabled=true;
					groupVi_3_12.Enabled=true;
					// This line only enables the box; disabling it for the other radio choice is
					// left to radioViWave32_CheckedChanged.
					if(radioSelected32.Checked) numSelected32.Enabled = true;
					aLbl[iImg++].Text = chkViWaveform.Text;
					if(iImg%2 > 0){
						iImgBase = iImg/2+1;
						aLblBase[iImgBase].ImageIndex = half1Page;
						aLblBase[iImgBase].Text = String.Format("Page{0}", iImgBase+1);
					}else{
						aLblBase[iImgBase].ImageIndex = half2Page;
					}
				}else{
					groupVi_3_2.Enabled=false;
					groupVi_3_12.Enabled=false;
					numSelected32.Enabled=false;
				}
			}else{
				groupVi_3_2.Enabled=false;
				groupVi_3_12.Enabled=false;
				numSelected32.Enabled=false;
			}

			//L*高調波トレンドグラフ
			if(chkHarmTrend.Checked){
				// Each selected channel adds a half page; the order selector is enabled only while
				// this item is checked.
				lblHarmTrendOrder.Enabled=true;
				numHarmTrendOrder.Enabled=true;
				for(i=0; i <= CH3; i++){
					if(bChk[i]){	//L*
						sTitle = String.Format("L{0} ", (i+1));
						aLbl[iImg++].Text = sTitle+chkHarmTrend.Text;
						if(iImg%2 > 0){
							iImgBase = iImg/2+1;
							aLblBase[iImgBase].ImageIndex = half1Page;
							aLblBase[iImgBase].Text = String.Format("Page{0}", iImgBase+1);
						}else{
							aLblBase[iImgBase].ImageIndex = half2Page;
						}
					}
				}
			}else{
				lblHarmTrendOrder.Enabled=false;
				numHarmTrendOrder.Enabled=false;
			}

			//L*電流トレンドグラフ
			if(chkCurrTrend.Checked){
				// One half page per selected channel, placed by the same odd/even rule.
				for(i=0; i <= CH3; i++){
					if(bChk[i]){	//L*
						sTitle = String.Format("L{0} ", (i+1));
						aLbl[iImg++].Text = sTitle+chkCurrTrend.Text;
						if(iImg%2 > 0){
							iImgBase = iImg/2+1;
							aLblBase[iImgBase].ImageIndex = half1Page;
							aLblBase[iImgBase].Text = String.Format("Page{0}", iImgBase+1);
						}else{
							aLblBase[iImgBase].ImageIndex = half2Page;
						}
					}
				}
			}

			//L*THCトレンドグラフ
			if(chkThcTrend.Checked){
				// One half page per selected channel, placed by the same odd/even rule.
				for(i=0; i <= CH3; i++){
					if(bChk[i]){	//L*
						sTitle = String.Format("L{0} ", (i+1));
						aLbl[iImg++].Text = sTitle+chkThcTrend.Text;
						if(iImg%2 > 0){
							iImgBase = iImg/2+1;
							aLblBase[iImgBase].ImageIndex = half1Page;
							aLblBase[iImgBase].Text = String.Format("Page{0}", (iImgBase+1));
						}else{
							aLblBase[iImgBase].ImageIndex = half2Page;
						}
					}
				}
			}

			//保護設置
			if(chkSettingList.Checked){
				// A single half page, whatever channels are selected.
				aLbl[iImg++].Text = chkSettingList.Text;
				if(iImg%2 > 0){
					iImgBase = iImg/2+1;
					aLblBase[iImgBase].ImageIndex = half1Page;
					aLblBase[iImgBase].Text = String.Format("Page{0}", iImgBase+1);
				}else{
					aLblBase[iImgBase].ImageIndex = half2Page;
				}
			}
			// Repeatability needs a full page. If a half page is open (odd iImg), its empty second
			// slot is blanked and the icon keeps the one-item image, so the item starts on a fresh
			// page. Example: after slots 0–4, slot 5 is blanked, the item goes into slot 6, slot 7
			// is blanked, and icon 4 (Page5) becomes a full page.
			if(chkRepeatability.Checked){
				if(iImg%2 > 0){
					aLblBase[iImgBase].ImageIndex = half1Page;
					aLbl[iImg++].Text = "";
				}

				aLbl[iImg++].Text = chkRepeatability.Text;
				aLbl[iImg].Text = "";
				iImgBase = iImg/2+1;
				aLblBase[iImgBase].ImageIndex = fullPage;
				aLblBase[iImgBase].Text = String.Format("Page{0}", iImgBase+1);
				// Moves past the blanked second slot so that iImg is even for the next item.
				iImg++;
			}

			//交流電源測定結果
			if(chkAcPower.Checked){
				// Same full-page placement as repeatability, but iImg is left on the blanked
				// second slot, so the padding loop below starts there.
				if(iImg%2 > 0){
					aLblBase[iImgBase].ImageIndex = half1Page;
					aLbl[iImg++].Text = "";
				}
				aLbl[iImg++].Text = chkAcPower.Text;
				aLbl[iImg].Text = "";
				iImgBase = iImg/2+1;
				aLblBase[iImgBase].ImageIndex = fullPage;
				aLblBase[iImgBase].Text = String.Format("Page{0}", iImgBase+1);
			}

			//残りはNULL
			int iPages = iImgBase+1;
			if( iPages < 15 ){
				for(i=iPages; i < 15; i++){
					aLbl[iImg++].Text = "";
					aLbl[iImg++].Text = "";
					iImgBase = iImg/2+1;
					if(iImgBase < aLblBase.Length){
						aLblBase[iImgBase].ImageIndex = nonePage;
						aLblBase[iImgBase].Text = "";
					}
				}
			}

			// Called directly with null arguments; the paint handler uses neither.
			FormReportSetting_Paint(null, null);
		}

		/// <summary>
		/// For pages 2 up to the estimated total, shows each page icon, its two caption slots and
		/// the arrow before it, and hides the rest; page 1 is never touched. With a total of 4,
		/// icons 1–3 (Page2–Page4) show and icons 4–14 are hidden.
		/// </summary>
		private void FormReportSetting_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			int iPage = getLocalPdfTotalPage();
			int iCnt = 0;

			for(int i= 1; i < 15; i++){
				if(i >= iPage){
					aLblBase[i].Visible = false;
					aLbl[iCnt++].Visible = false;
					aLbl[iCnt++].Visible = false;
					aArrow[i].Visible = false;
				}else{
					aLblBase[i].Visible = true;
					aLbl[iCnt++].Visible = true;
					aLbl[iCnt++].Visible = true;
					aArrow[i].Visible = true;
				}
			}
		}

		/// <summary>
		/// Estimates the page count from the live controls in half-page units. It counts 1 for the
		/// first page and 1 per channel for result lists. Each 2D harmonics pass adds 0.5 per
		/// channel, or 1 per channel for average-and-maximum, and each trend adds 0.5 per channel.
		/// The waveform and setting list add 0.5 each, and repeatability and AC power add 1 each.
		/// </summary>
		private int getLocalPdfTotalPage()
		{
			int nTotalPage = 1;
			int nSel  = 0;
			double dPage = 1.0;
			double dTmpSel = 0.0;

			if(chkPdfL1.Checked) nSel++;
			if(chkPdfL2.Checked) nSel++;
			if(chkPdfL3.Checked) nSel++;

			dTmpSel = (double)nSel;
			if(chkResultList.Checked) dPage += 1.0 * dTmpSel;
			if(chk2dHarmonics.Checked){
				if(radio2dAve.Checked == true || radio2dMax.Checked == true){
					dPage += 0.5 * dTmpSel;
				}else if(radio2dAveMax.Checked == true){
					dPage += 0.5 * dTmpSel * 2.0;
				}
			}

			if(chkViWaveform.Checked){
				dPage += 0.5;
			}
			if(chkHarmTrend.Checked){
				dPage += 0.5 * dTmpSel;
			}
			if(chkCurrTrend.Checked){
				dPage += 0.5 * dTmpSel;
			}
			if(chkThcTrend.Checked){
				dPage += 0.5 * dTmpSel;
			}
			if(chkSettingList.Checked){
				dPage += 0.5;
			}
			if(chkRepeatability.Checked){
				dPage += 1.0;
			}
			if(chkAcPower.Checked){
				dPage += 1.0;
			}
			
			// Adding 0.5001 before truncating rounds a trailing half page up: two channels with
			// result lists, harmonic trend and setting list give 1+2+1+0.5 = 4.5, which becomes 5.
			nTotalPage = (int)(dPage+0.5001);
			return(nTotalPage);
		}

		/// <summary>
		/// Loads every report setting from the registry into FormMain's static fields, then returns
		/// the page count those settings give, using the same weights as getLocalPdfTotalPage. When
		/// bCurrentWave is true, the 2D harmonics item counts as one half page per channel,
		/// whatever mode is stored.
		/// </summary>
		public static int getRegHaReportSet(bool bCurrentWave)
		{
			// Opens the key read-only; it returns null if the key does not exist. In that case the
			// first GetValue throws, the empty catch swallows it, and every FormMain field keeps
			// its earlier value. A value that fails to convert likewise stops the reads partway,
			// leaving later fields unchanged.
			RegistryKey rKey = Registry.CurrentUser.OpenSubKey(REG_KEY);
			// Values are stored as the text of a bool or number, so Convert.ToBoolean and
			// Convert.ToInt32 parse them; the string defaults apply when a name is absent.
			try{
				//--------------レポートフォームー
				FormMain.bPdf_ChkL1 = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChkL1","True"));
				FormMain.bPdf_ChkL2 = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChkL2","True"));
				FormMain.bPdf_ChkL3 = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChkL3","True"));

				FormMain.bPdf_ResultList = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChkResultList","True"));

				FormMain.bPdf_2dHarmonics = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChk2dHarmonics","True"));

				FormMain.bPdf_ViWaveform = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChkViWaveform","True"));

				FormMain.bPdf_HarmTrend = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChkHarmTrend","True"));
				FormMain.bPdf_CurrTrend = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChkCurrTrend","True"));
				FormMain.bPdf_ThcTrend = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChkThcTrend","True"));

				FormMain.bPdf_SettingList = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChkSettingList","True"));
                // These names must match the ones in setRegistryHaReportSetting exactly, including
                // the capital K in bChK.
                FormMain.bPdf_Repeatability = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChKRepeatability","False"));
                FormMain.bPdf_AcPowerSource = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChKAcPowerSupply", "False"));

				FormMain.bPdf_Linear = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bRadioLinear","True"));
				FormMain.bPdf_Log = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bRadioLog","False"));

				FormMain.bPdf_2dHarmAve = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChk2dHarmAve","False"));
				FormMain.bPdf_2dHarmMax = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChk2dHarmMax","False"));
				FormMain.bPdf_2dHarmAveMax = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChk2dHarmAveMax","True"));

				FormMain.bPdf_ThcMax = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bRadioThcMax","True"));
				FormMain.bPdf_Selected32 = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bRadioSelected32","False"));
				FormMain.bPdf_RsceMax = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bRadioRsceMax","True"));
				FormMain.bPdf_ThdMax = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bRadioThdMax","False"));
				FormMain.bPdf_PwhdMax = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bRadioPwhdMax","False"));
				FormMain.bPdf_Selected312 = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bRadioSelected312","False"));

				FormMain.bPdf_ViAutoScaleLimit = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bRadioAutoScaleLimit","False"));

				FormMain.nPdf_Selected32 = System.Convert.ToInt32(rKey.GetValue("ReportSet_iSelected32","1"));
				FormMain.nPdf_Selected312 = System.Convert.ToInt32(rKey.GetValue("ReportSet_iSelected312","1"));
				FormMain.nPdf_HarmTrendOrder = System.Convert.ToInt32(rKey.GetValue("ReportSet_iHarmTrendOrder","1"));

				FormMain.bPdf_FootOptFullPath = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bFootOptFullPath","False"));
				FormMain.bPdf_FootOptFileName = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bFootOptFileName","False"));
				FormMain.bPdf_FootOptNothing = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bFootOptNothing","False"));
				FormMain.bPdf_FootOptArbitrary = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bFootOptArbitrary","False"));
				// If no footer option was stored as true, the full-path footer becomes the
				// default.
				if( FormMain.bPdf_FootOptFullPath == false && 
					FormMain.bPdf_FootOptFileName == false &&
					FormMain.bPdf_FootOptNothing == false &&
					FormMain.bPdf_FootOptArbitrary == false)   FormMain.bPdf_FootOptFullPath = true;

				String sTmpReg = REG_KEY;
				sTmpReg += "\\ReportSet_sFootOptArbitrary";
				// The arbitrary footer texts come from a child key of REG_KEY, not from values on
				// REG_KEY itself.
				FormMain.sPdf_FootOptArbitrary = FormSelectComment.getCommentItems(Registry.CurrentUser.OpenSubKey(sTmpReg));
			}catch{
			}
			if(rKey != null) rKey.Close();

			// The page count is computed even when the read failed, from whatever the fields hold
			// at that point.
			int nPages = 1;
			double dPage = 1.0;
			double dTmpSel = 0.0;

			if(FormMain.bPdf_ChkL1) dTmpSel += 1.0;
			if(FormMain.bPdf_ChkL2) dTmpSel += 1.0;
			if(FormMain.bPdf_ChkL3) dTmpSel += 1.0;

			if(FormMain.bPdf_ResultList) dPage += 1.0 * dTmpSel;
			if(FormMain.bPdf_2dHarmonics){
				if(bCurrentWave){	//保護設定値用
					dPage += 0.5 * dTmpSel;
				}else{
					// Unlike getLocalPdfTotalPage, each stored 2D mode flag adds its pages
					// independently, so more than one true flag adds more pages.
					if(FormMain.bPdf_2dHarmAve) dPage += 0.5 * dTmpSel;
					if(FormMain.bPdf_2dHarmMax) dPage += 0.5 * dTmpSel;
					if(FormMain.bPdf_2dHarmAveMax) dPage += 1.0 * dTmpSel;
				}
			}

			if(FormMain.bPdf_ViWaveform) dPage += 0.5;
			if(FormMain.bPdf_HarmTrend) dPage += 0.5 * dTmpSel;
			if(FormMain.bPdf_CurrTrend) dPage += 0.5 * dTmpSel;
			if(FormMain.bPdf_ThcTrend) dPage += 0.5 * dTmpSel;
			if(FormMain.bPdf_SettingList) dPage += 0.5;
			if(FormMain.bPdf_Repeatability) dPage += 1.0;
			if(FormMain.bPdf_AcPowerSource) dPage += 1.0;
			
			nPages = (int)(dPage+0.5001);
			return(nPages);
		}
		/// <summary>
		/// Copies FormMain's static fields into the controls, and each assignment may fire a
		/// CheckedChanged handler. Checking a radio button clears its siblings in the same group,
		/// so when several flags of one group are true the last assignment wins. Setting Checked to
		/// false never checks another button, so if every stored flag in a group is false, nothing
		/// in that group is selected.
		/// </summary>
		public void loadHaReportSet()
		{
			//報告書印刷設定
			chkPdfL1.Checked = FormMain.bPdf_ChkL1;
			chkPdfL2.Checked = FormMain.bPdf_ChkL2;
			chkPdfL3.Checked = FormMain.bPdf_ChkL3;
			chkResultList.Checked = FormMain.bPdf_ResultList;
			chk2dHarmonics.Checked = FormMain.bPdf_2dHarmonics;
			chkViWaveform.Checked = FormMain.bPdf_ViWaveform;
			chkHarmTrend.Checked = FormMain.bPdf_HarmTrend;
			chkCurrTrend.Checked = FormMain.bPdf_CurrTrend;
			chkThcTrend.Checked = FormMain.bPdf_ThcTrend;
			chkSettingList.Checked = FormMain.bPdf_SettingList;
			chkRepeatability.Checked = FormMain.bPdf_Repeatability;
			chkAcPower.Checked = FormMain.bPdf_AcPowerSource;
			radioLinear.Checked = FormMain.bPdf_Linear;
			radioLog.Checked = FormMain.bPdf_Log;
			radio2dAve.Checked = FormMain.bPdf_2dHarmAve;
			radio2dMax.Checked = FormMain.bPdf_2dHarmMax;
			radio2dAveMax.Checked = FormMain.bPdf_2dHarmAveMax;
			radioThcMax.Checked = FormMain.bPdf_ThcMax;
			radioSelected32.Checked = FormMain.bPdf_Selected32;
			// NumericUpDown.Value throws ArgumentOutOfRangeException for values outside the
			// control's range: 0–999 here and for numSelected312, 1–40 for the harmonic order.
			numSelected32.Value = FormMain.nPdf_Selected32;
			radioAutoScaleLimit.Checked = FormMain.bPdf_ViAutoScaleLimit;
			// A single flag drives the auto-scale pair, so exactly one of the two ends up checked.
			radioAutoScaleMeas.Checked = !FormMain.bPdf_ViAutoScaleLimit;

			radioRsceMax.Checked = FormMain.bPdf_RsceMax;
			radioThdMax.Checked = FormMain.bPdf_ThdMax;
			radioPwhdMax.Checked = FormMain.bPdf_PwhdMax;
			radioSelected312.Checked = FormMain.bPdf_Selected312;
			numSelected312.Value = FormMain.nPdf_Selected312;
			numHarmTrendOrder.Value = FormMain.nPdf_HarmTrendOrder;

			//印刷フッター
			radioFootOptFullPath.Checked = FormMain.bPdf_FootOptFullPath;
			radioFootOptFileName.Checked = FormMain.bPdf_FootOptFileName;
			radioFootOptNothing.Checked = FormMain.bPdf_FootOptNothing;
			radioFootOptArbitrary.Checked = FormMain.bPdf_FootOptArbitrary;
			FormSelectComment.setComboItems(cmbFootOptArbitrary, FormMain.sPdf_FootOptArbitrary);
			// Selects the first stored footer text, if there is one.
			if(cmbFootOptArbitrary.Items.Count > 0)cmbFootOptArbitrary.SelectedIndex = 0;

		}
		/// <summary>
		/// Writes the current control states under REG_KEY, creating the key if needed. SetValue
		/// stores bools and decimals as strings, which getRegHaReportSet reads back with Convert.
		/// Any exception is swallowed, so a failure partway leaves the earlier values written and
		/// the later ones unchanged.
		/// </summary>
		public void setRegistryHaReportSetting()
		{
			RegistryKey rKey = Registry.CurrentUser.CreateSubKey(REG_KEY);
			// The three DeleteValue calls remove values named ReportSet_bChk_L1 to L3, which
			// nothing here reads; passing false suppresses the exception when a value is absent.
			try{
				//--------------レポートフォームー
				rKey.DeleteValue("ReportSet_bChk_L1",false);
				rKey.DeleteValue("ReportSet_bChk_L2",false);
				rKey.DeleteValue("ReportSet_bChk_L3",false);
				rKey.SetValue("ReportSet_bChkL1",chkPdfL1.Checked);
				rKey.SetValue("ReportSet_bChkL2",chkPdfL2.Checked);
				rKey.SetValue("ReportSet_bChkL3",chkPdfL3.Checked);
				rKey.SetValue("ReportSet_bChkResultList",chkResultList.Checked);
				rKey.SetValue("ReportSet_bChk2dHarmonics",chk2dHarmonics.Checked);
				rKey.SetValue("ReportSet_bChkViWaveform",chkViWaveform.Checked);
				rKey.SetValue("ReportSet_bChkHarmTrend",chkHarmTrend.Checked);
				rKey.SetValue("ReportSet_bChkCurrTrend",chkCurrTrend.Checked);
				rKey.SetValue("ReportSet_bChkThcTrend",chkThcTrend.Checked);
				rKey.SetValue("ReportSet_bChkSettingList",chkSettingList.Checked);
				rKey.SetValue("ReportSet_bChKRepeatability",chkRepeatability.Checked);
				rKey.SetValue("ReportSet_bChKAcPowerSupply",chkAcPower.Checked);
				rKey.SetValue("ReportSet_bRadioLinear",radioLinear.Checked);
				rKey.SetValue("ReportSet_bRadioLog",radioLog.Checked);
				rKey.SetValue("ReportSet_bChk2dHarmAve",radio2dAve.Checked);
				rKey.SetValue("ReportSet_bChk2dHarmMax",radio2dMax.Checked);
				rKey.SetValue("ReportSet_bChk2dHarmAveMax",radio2dAveMax.Checked);
				rKey.SetValue("ReportSet_bRadioThcMax",radioThcMax.Checked);
				rKey.SetValue("ReportSet_bRadioSelected32",radioSelected32.Checked);
				rKey.SetValue("ReportSet_bRadioAutoScaleLimit",radioAutoScaleLimit.Checked);
				rKey.SetValue("ReportSet_bRadioRsceMax",radioRsceMax.Checked);
				rKey.SetValue("ReportSet_bRadioThdMax",radioThdMax.Checked);
				rKey.SetValue("ReportSet_bRadioPwhdMax",radioPwhdMax.Checked);
				rKey.SetValue("ReportSet_bRadioSelected312",radioSelected312.Checked);
				rKey.SetValue("ReportSet_iSelected32",numSelected32.Value);
				rKey.SetValue("ReportSet_iSelected312",numSelected312.Value);
				rKey.SetValue("ReportSet_iHarmTrendOrder",numHarmTrendOrder.Value);
				rKey.SetValue("ReportSet_bFootOptFullPath",radioFootOptFullPath.Checked);
				rKey.SetValue("ReportSet_bFootOptFileName",radioFootOptFileName.Checked);
				rKey.SetValue("ReportSet_bFootOptNothing",radioFootOptNothing.Checked);
				rKey.SetValue("ReportSet_bFootOptArbitrary",radioFootOptArbitrary.Checked);

				String sTmpReg = REG_KEY;
				sTmpReg += "\\";
				// Passes the child key name that getRegHaReportSet opens below REG_KEY for the
				// footer texts.
				FormSelectComment.setRegSelectComments(cmbFootOptArbitrary, "ReportSet_sFootOptArbitrary", sTmpReg);
			}catch{
			}
		}

		//==PDF出力上書きメッセージ設定
		public static bool getReg_PdfOverWrite()
		{
			bool bRet = false;
			RegistryKey rKey = Registry.CurrentUser.OpenSubKey(REG_KEY);
			// Creates the key if it is missing, so the read below has a key to query; an absent or
			// unconvertible value yields false.
			if(rKey == null) rKey = Registry.CurrentUser.CreateSubKey(REG_KEY);
			try{
				bRet = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bNotDispOverWrite","False"));
			}catch{
			}
			return(bRet);
		}
		public static void setReg_PdfOverWrite(bool bNotMsg)
		{
			// Stores the flag as the string True or False, which getReg_PdfOverWrite converts
			// back.
			RegistryKey rKey = Registry.CurrentUser.CreateSubKey(REG_KEY);
			try{
				//--------------レポートフォーム---
				rKey.SetValue("ReportSet_bNotDispOverWrite",bNotMsg);
			}catch{
			}
		}

		/// <summary>
		/// The first tick forces a full repaint, which runs the paint handler, and then stops the
		/// timer, so it fires only once per Load.
		/// </summary>
		private void timerRefresh_Tick(object sender, System.EventArgs e)
		{
			this.Refresh();
			timerRefresh.Enabled = false;
		}

	}
}
