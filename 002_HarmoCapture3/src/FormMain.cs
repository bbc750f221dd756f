/*
 * Declares the state of the main window class: its constants, fields and initial data, with no
 * methods. Public constants give zero-based channel, class and wiring indexes, and ready-made PDF
 * content-stream fragments for fonts, colours, line widths and painting. Several string arrays
 * hold the setting labels and limit tables used in reports. Other fields hold the instrument
 * connections, the imported data structures for test conditions and results, a set of state flags
 * and counters, and the form's controls. Every field that has no initializer starts as null, false
 * or zero.
 */
using System;
using System.Windows.Forms;
using KHADATACONV3Lib;
using Kikusui.KikusuiKha3.Interop;
using System.Threading;
using Ivi.Visa.Interop;

namespace HarmoCapture3
{
	/// <summary>
	/// FormMain の概要の説明です。
	/// </summary>
	public partial class FormMain : System.Windows.Forms.Form 
	{
		/// <summary>
		/// Zero-based channel indexes 0, 1 and 2. They match the three-element per-channel arrays
		/// further down, such as ptVrms and unitV, whose highest valid index is CH_MAX - 1 = 2.
		/// </summary>
		public const int CH1	= 0;
		public const int CH2	= 1;
		public const int CH3	= 2;
		/// <summary>
		/// Public class indexes 0 to 3 for classes A to D. These differ from the private
		/// Normal/ClassA/ClassD/WJudge set below, where ClassA is 1 and not 0, so a value from one
		/// set must not be compared with the other.
		/// </summary>
		public const int Class_A = 0;
		public const int Class_B = 1;
		public const int Class_C = 2;
		public const int Class_D = 3;

		/// <summary>
		/// Private integer constants, visible only inside FormMain. Like every const, they are
		/// replaced by their literal value wherever they are used.
		/// </summary>
		const int		posLabelR		= 148;
		const int		yPitch			= 36;
		/// <summary>
		/// A public const is compiled into every assembly that reads it, so changing this value
		/// also requires recompiling those callers; otherwise they keep the old number.
		/// </summary>
		public const int		cmbItemsMax		= 8;	// 各データ毎のComboBox数

		/// <summary>
		/// Wiring method indexes 0 to 3, declared in the same order as the 1P2W, 1P3W, 3P3W and
		/// 3P4W wiring menu items. An int field that is never assigned holds 0, which here equals
		/// m1P2W.
		/// </summary>
		public const int		m1P2W			= 0;
		public const int		m1P3W			= 1;
		public const int		m3P3W			= 2;
		public const int		m3P4W			= 3;
		public const int		CH_MAX			= 3;

		// GPIB, LAN, RS232C, USBのうち使用するバス（インターフェース）
		const int		ifGPIB				= 1;
		/// <summary>
		/// Together with ifGPIB = 1, these interface codes are 1, 4, 6 and 7. Because the values
		/// are not contiguous, they work as codes to compare against, not as indexes into a
		/// four-element array; an array indexed by them would need eight slots.
		/// </summary>
		const int		ifRS232C			= 4;
		const int		ifLAN				= 6;
		const int		ifUSB				= 7;

		/// <summary>
		/// 3 * 1024 evaluates to 3072 at compile time.
		/// </summary>
		const int		pdfWorkMax			= 3*1024;

		/// <summary>
		/// Each string is a complete PDF text-state operator. For example, "/F1 8 Tf" selects the
		/// font resource named F1 at size 8, and the trailing "\r" ends the operator in the content
		/// stream. Tf only has an effect on text drawn after it, so these strings belong after
		/// sPdfBT.
		/// </summary>
		public const string Ms_Gothic8Tf		= "/F1 8 Tf\r";
		public const string Ms_Gothic10Tf		= "/F1 10 Tf\r";
		public const string Ms_Gothic12Tf		= "/F1 12 Tf\r";
		public const string Ms_Gothic14Tf		= "/F1 14 Tf\r";
		/// <summary>
		/// The same Tf pattern with font resource F2, in sizes from 6 up to 16. The resource name
		/// must exist in the page's font resources for a viewer to render the text.
		/// </summary>
		public const string Helvetica6Tf		= "/F2 6 Tf\r";
		public const string Helvetica7Tf		= "/F2 7 Tf\r";
		public const string Helvetica8Tf		= "/F2 8 Tf\r";
		public const string Helvetica10Tf		= "/F2 10 Tf\r";
		public const string Helvetica11Tf		= "/F2 11 Tf\r";
		public const string Helvetica12Tf		= "/F2 12 Tf\r";
		public const string Helvetica14Tf		= "/F2 14 Tf\r";
		public const string Helvetica16Tf		= "/F2 16 Tf\r";
		/// <summary>
		/// Selects font resource F3 at size 11. It is the only fragment in this file that uses F3.
		/// </summary>
		public const string CourierBoldTf		= "/F3 11 Tf\r";
		/// <summary>
		/// These four values bound a box 480 - (-10) = 490 units wide and 723 - (-10) = 733 units
		/// tall in PDF user space.
		/// </summary>
		public const double dLeft  = -10;     //PDF-X1a:2001 -10.0
		public const double dRight = 480;     //PDF-X1a:2001 480.0
		public const double dTop   = 723;     //PDF-X1a:2001 723.0
		public const double dBottom = -10;    //PDF-X1a:2001 -10.0

		/// <summary>
		/// This narrower horizontal pair runs from 0 to 470, which is 10 units inside dLeft and
		/// dRight on each side, giving a width of 470 instead of 490.
		/// </summary>
		public const double dLeft1  = 0;     //PDF-X1a:2001 -10.0
		public const double dRight1 = 470;     //PDF-X1a:2001 480.0

		/// <summary>
		/// Uppercase RG sets the stroking colour in DeviceRGB, with three components from 0.0 to
		/// 1.0. The L suffix marks the stroking variants. The colour stays in effect for later s
		/// operations until another RG, or until Q restores an earlier state.
		/// </summary>
		public const string sPdfColorGrayL		= "0.5 0.5 0.5 RG\r";
		public const string sPdfColorBlueL		= "0.0 0.5 1.0 RG\r";
		public const string sPdfColorLBlueL		= "0.65 0.79 0.94 RG\r";
		public const string sPdfColorIvoryL		= "1.00 1.00 0.91 RG\r";
		public const string sPdfColorLCyanL		= "0.88 1.00 1.00 RG\r";
		public const string sPdfColorBlackL		= "0.0 0.0 0.0 RG\r";
		//-- 2012/04/18 追加-------
		public const string sPdfColorDCyanL		= "0.0 0.55 0.55 RG\r";
		/// <summary>
		/// Each of these stroke colours has a fill twin below with identical components; for
		/// example, PinkL and Pink both use "1.0 0.41 0.71". The two differ only in RG versus rg,
		/// so setting one never changes the other.
		/// </summary>
		public const string sPdfColorDGrnL		= "0.0 0.39 0.0 RG\r";
		public const string sPdfColorGoldenL	= "1.0 0.84 0.0 RG\r";
		public const string sPdfColorPinkL		= "1.0 0.41 0.71 RG\r";
		//-------------------------
		public const string sPdfColorBlack		= "0.0 0.0 0.0 rg\r";
		/// <summary>
		/// Lowercase rg sets the non-stroking colour in DeviceRGB. That colour is used by the f
		/// fill operator and for ordinary filled text. sPdfColorBlack and sPdfColorBlackL share
		/// components but affect different paint operations.
		/// </summary>
		public const string sPdfColorGreen		= "0.0 0.5 0.0 rg\r";
		public const string sPdfColorGold		= "0.85 0.65 0.13 rg\r";
		public const string sPdfColorRed		= "1.0 0.0 0.0 rg\r";
		public const string sPdfColorMaloon		= "0.36 0.0 0.0 rg\r";
		public const string sPdfColorDGray		= "0.36 0.36 0.36 rg\r";
		//-- 2012/04/18 追加-------
		public const string sPdfColorDCyan		= "0.0 0.55 0.55 rg\r";
		public const string sPdfColorDGrn		= "0.0 0.39 0.0 rg\r";
		public const string sPdfColorGolden		= "1.0 0.84 0.0 rg\r";
		public const string sPdfColorPink		= "1.0 0.41 0.71 rg\r";
		//-------------------------
		public const string sPdfColorLtGrey		= "0.7 0.7 0.7 rg\r";
		/// <summary>
		/// The w operator sets the line width for later strokes, in user-space units, from 0.1 up
		/// to 25.0 here. The width stays in the graphics state until the next w, or until Q
		/// restores an earlier state.
		/// </summary>
		public const string sPdfLine01w			= "0.1 w\r";
		public const string sPdfLine02w			= "0.2 w\r";
		public const string sPdfLine05w			= "0.5 w\r";
		public const string sPdfLine07w			= "0.7 w\r";
		public const string sPdfLine10w			= "1.0 w\r";
		public const string sPdfLine30w			= "3.0 w\r";
		public const string sPdfLine100w		= "10.0 w\r";
		public const string sPdfLine110w		= "11.0 w\r";
		public const string sPdfLine120w		= "12.0 w\r";
		public const string sPdfLine130w		= "13.0 w\r";
		public const string sPdfLine135w		= "13.5 w\r";
		public const string sPdfLine230w		= "23.0 w\r";
		public const string sPdfLine240w		= "24.0 w\r";
		public const string sPdfLine250w		= "25.0 w\r";

		/// <summary>
		/// Fixed English report labels. The setting-label arrays below reuse these constants, so
		/// editing one constant changes the text in every array that lists it.
		/// </summary>
		public const string sHaTitle			= "Harmonics Current Test Report";
		public const string sSetPower			= "Power (setting)";
		public const string sSetPowFactor		= "Power Factor (setting)";
		public const string sSetFundCurr		= "Fundamental Current (setting)";
		public const string sSetFundCurrI1		= "Fundamental Current I1 (setting)";
		public const string sSetRateCurr		= "Rated Current Iequ (setting)";
		public const string sSetRefCurrIref		= "Reference Current Iref (setting)";
		public const string sListNotes			= "N/A : Not Apply";
		public const string sIEC312_Up			= "Rated Voltage Up";
		/// <summary>
		/// s closes the current path and strokes it using the current stroke colour and width. f
		/// fills the path using the nonzero winding rule and the current fill colour. Both
		/// operators end the path.
		/// </summary>
		public const string sPdfStroke			= "s \r";
		public const string sPdfFill			= "f \r";
		/// <summary>
		/// BT and ET open and close a text object, so they must appear in matching pairs with the
		/// Tf and text-showing operators between them. q and Q push and pop the graphics state;
		/// wrapping colour or width changes in q...Q keeps them from affecting later drawing.
		/// Unbalanced pairs produce an invalid content stream.
		/// </summary>
		public const string sPdfBT				= "BT\r";
		public const string sPdfET				= "ET\r";
		public const string sPdfgsave			= "q \r";
		public const string sPdfgrestore		= "Q \r";

		/// <summary>
		/// Private codes 0 to 3. They appear in the same order as the Normal, ClassA, ClassD and
		/// WJudge limit radio buttons, but ClassA here is 1 while Class_A above is 0.
		/// </summary>
		const int		Normal			= 0;
		const int		ClassA			= 1;
		const int		ClassD			= 2;
		const int		WJudge			= 3;
		/// <summary>
		/// Public codes 0 to 2, with names that pair with the dc, dmax and dt judgement items.
		/// </summary>
		public const int		cDC				= 0;
		public const int		cDMAX			= 1;
		public const int		cDT33			= 2;

		/// <summary>
		/// Two fixed arrays of 120 CondReadData elements each, allocated when the form is
		/// constructed. Valid indexes are 0 to 119; index 120 throws IndexOutOfRangeException.
		/// Their length never changes after construction.
		/// </summary>
		FormMain.CondReadData[]		haCond = new FormMain.CondReadData[120];
		FormMain.CondReadData[]		vfCond = new FormMain.CondReadData[120];
		/// <summary>
		/// Public COM interface reference. It stays null until it is assigned, so a call through it
		/// before then throws NullReferenceException.
		/// </summary>
		public KHADATACONV3Lib.IKha	pdfKha;
		public bool bReadFromFile;
		/// <summary>
		/// Report and read-mode switches. All of them start false because they have no initializer.
		/// </summary>
		public bool bUseAliasStd;
		public bool bPrintRefStd;
		public bool bReadAliasFile;
		/// <summary>
		/// Last impedance values, starting at 0.0. Their names pair with the Ra, Xa, Rn and Xn
		/// impedance combo boxes declared below.
		/// </summary>
		public double lastRa;
		public double lastXa;
		public double lastRn;
		public double lastXn;
		string sRegReportSettings;
		string sRefImpedance;
		/// <summary>
		/// Culture string. It is null until assigned, so code that passes it on must expect null.
		/// </summary>
		public string g_sCultureInfo;
		/// <summary>
		/// Saved window height, width, left and top, plus the window state text and splitter
		/// position. The ints start at 0 and the string at null.
		/// </summary>
		public int nFormH;
		public int nFormW;
		public int nFormL;
		public int nFormT;
		public string sFormSt;
		public int nSplitterPos;
		private string g_textSearching;
		/// <summary>
		/// References to the child settings forms. Each is null until a form instance is stored in
		/// it.
		/// </summary>
		public FormScaling Scaling;
		public FormIoConfig io;
		public FormPcrConfig PcrConfig;
		/// <summary>
		/// These two fields are static, so every FormMain instance shares one value and it lives
		/// for the whole process, unlike the instance fields around them.
		/// </summary>
		public static IKikusuiKha3Vfl311 vf311set;
		public static IKikusuiKha3ConfigurationIndependent independ;
		/// <summary>
		/// The factory and the common header, comment, condition and result structures from the
		/// imported data-conversion library. The per-channel arrays tr32ch, tr312ch, mcch and
		/// trVfch are not allocated here and are null until assigned.
		/// </summary>
		KHADATACONV3Lib.KhaClassFactory		cf;
		KHADATACONV_COMMON_HEAD				hd;
		KHADATACONV_COMMENT					cmt;
		KHADATACONV_HR_TESTCOND_IEC32		tc32;
		KHADATACONV_HR_TESTCOND_IEC312		tc312;
		KHADATACONV_HR_TESTRESULT_IEC32		tr32;
		KHADATACONV_HR_TESTRESULT_IEC32_HEAD	tr32hd;
		KHADATACONV_HR_TESTRESULT_IEC32_CH[]	tr32ch;
		KHADATACONV_HR_TESTRESULT_IEC312	tr312;
		KHADATACONV_HR_TESTRESULT_IEC312_HEAD	tr312hd;
		KHADATACONV_HR_TESTRESULT_IEC312_CH[]	tr312ch;
		KHADATACONV_MEASCOND_CH[]			mcch;
		KHADATACONV_MEASCOND				mc;
		KHADATACONV_VR_TESTCOND				tcVf;
		KHADATACONV_VR_TESTRESULT			trVf;
		KHADATACONV_VR_TESTRESULT_CH[]		trVfch;
		KHADATACONV_VR_TESTRESULT_HEAD		trVfhd;
		/// <summary>
		/// A direct VISA message session with its own resource manager, plus the address, name and
		/// version strings of the connected device. The session reference is null while no
		/// connection has been stored.
		/// </summary>
		public IMessage pcrDirect;
		public IResourceManager3 rmPcrDirect;
		public string pcrDirectVisaAdrs;
		public string pcrDirectPcrName;
		public string pcrDirectPcrVer;
		/// <summary>
		/// A second, public VISA resource manager field, separate from rmPcrDirect.
		/// </summary>
		public Ivi.Visa.Interop.ResourceManager resourceManager;
		/// <summary>
		/// Connection state and configuration for the power source: whether it is connected, which
		/// connect method is used, its address, model and version strings, and a baud-rate flag.
		/// All start false or null.
		/// </summary>
		public bool bPcrConnected;
		public bool bPcrConnectMethodDirect;
		public string sPcrdiVisaAdrs;
		public string sPcrdiModel;
		public string sPcrdiVer;
		public bool bPcrdiBaud19200;
		/// <summary>
		/// Integer type code. It starts at 0.
		/// </summary>
		public int PcrType;
		/// <summary>
		/// Form-wide state flags and counters. Every bool here starts false and every int starts 0
		/// because none has an initializer. Code that tests a flag before it is first assigned sees
		/// these defaults.
		/// </summary>
		public bool g_bLoading;
		public bool g_bEnableCont;
		public bool g_bBusy;
		public bool g_bTimerStop;
		public int indicatorTimerCounter;
		public bool g_bChgMeasTime;
		public bool g_bChgImpedance;
		public bool g_bKhaConnectErr;
		public int g_nStartTime;
		public bool g_bTestEnd;
		public bool g_bRetry;
		/// <summary>
		/// Timeout and communication error counters, and test time bookkeeping in integers. All
		/// start at zero.
		/// </summary>
		public int g_TmoCnt;
		public bool g_bShownMsgInTimer;
		public int g_CommErrCnt;
		public bool g_bPcrConnectErr;
		public int g_nTotalTestTime;
		public int g_nWaitTestTime;
		public int g_nRemainTime;
		public bool g_bWaiting;
		public int g_nElapseManuSeg;
		public bool g_bWaitRestartMsg;
		public int nAcPowerConfCount;
		public bool g_bPcrComErr;
		public bool g_bPcrStsErr;
		public bool g_bResultLoading;
		public bool g_bPllunLock;
		/// <summary>
		/// One flag for each standard variant, recording whether its settings were obtained. Each
		/// starts false, so each one must be set independently.
		/// </summary>
		public bool g_bAlreadyGetKha;
		public bool g_bGetKhaSetting;
		public bool g_bGotSetting_Ha32;
		public bool g_bGotSetting_Ha32ClassABD;
		public bool g_bGotSetting_Ha32ClassC;
		public bool g_bGotSetting_HaJis32ClassA;
		public bool g_bGotSetting_Ha312;
		public bool g_bGotSetting_Vf33;
		public bool g_bGotSetting_Vf33Auto;
		public bool g_bGotSetting_Vf33Manu;
		public bool g_bGotSetting_Vf311;
		public bool g_bSensorDisConnected;
		public bool bReadCond;
		/// <summary>
		/// An integer state value that starts at 0.
		/// </summary>
		public int g_nInitiate;
		/// <summary>
		/// String tables for limit standards, measurement standards and wiring methods. They are
		/// null until an array is assigned.
		/// </summary>
		public string[] sHaLmtStd;
		public string[] sVfLmtStd;
		public string[] sHaMeasStd;
		public string[] sWiringMet;
		/// <summary>
		/// Current wiring method. Before any assignment it is 0, which equals m1P2W.
		/// </summary>
		public int wiringMethod;
		/// <summary>
		/// Paths and names of the condition and result files for the harmonics and flicker sides.
		/// All are null until set.
		/// </summary>
		public string g_sPathHaCond;
		public string g_sPathVfCond;
		public string g_sPathHaResult;
		public string g_sPathVfResult;
		public string g_sPathFinalHaResultFile;
		public string g_sPathFinalVfResultFile;
		public string g_sNameHaCond;
		public string g_sNameVfCond;
		public string g_sNameHaResult;
		public string g_sNameVfResult;
		string g_sLimitsText;
		// Open済み file (PDFの必要性)
		string g_sPathReportModel;
		/// <summary>
		/// Report-related file paths; the Japanese comment above marks this group as opened files.
		/// All start null.
		/// </summary>
		string g_sPathReportCompany;
		string g_sPathReportSerialNo;
		string g_sPathReportType;
		string g_sPathReportTestConditionHa;
		string g_sPathReportTestConditionVf;
		/// <summary>
		/// Static tables shared by all instances of the form. They are null until an array is
		/// assigned.
		/// </summary>
		public static string[] MeasHa;
		public static string[] MeasVf;
		/// <summary>
		/// A measurement record of type REMOTE_MEASDATA_OTHER.
		/// </summary>
		public REMOTE_MEASDATA_OTHER stMeas;
		/// <summary>
		/// Arrays of menu items and radio buttons that let one group of controls be handled by
		/// index. They are not allocated here, so each is null until it is filled.
		/// </summary>
		public ToolStripMenuItem[] tbMenuTest_Wiring;
		public ToolStripMenuItem[] tbMenuTest_PllSource;
		public ToolStripMenuItem[] tbMenuTest_ChLink;
		public RadioButton[] tbHaStandard;
		public RadioButton[] tbHaMeasTechnic;
		public RadioButton[] tbHaClass;
		public RadioButton[] tbHaNomVolt;
		public RadioButton[] tbHaNomFreq32;
		public RadioButton[] tbHaNomFreq312;
		public RadioButton[] tbHaDefPower;
		public RadioButton[] tbHaFundCurr;
		public RadioButton[] tbHaLimitVal32;
		public RadioButton[] tbHa600WAirCon;
		public RadioButton[] tbHaEquipment;
		public RadioButton[] tbHaRatedCurrIequ;
		public RadioButton[] tbHaRefFundCurrI1;
		public RadioButton[] tbHaLimitVal312;
		public RadioButton[] tbHaJis32RefImpeVal;
		public RadioButton[] tbVfStandard;
		public RadioButton[] tbVfNomVolt33;
		public RadioButton[] tbVfNomVolt311;
		public RadioButton[] tbVfNomFreq33;
		public RadioButton[] tbVfNomFreq311;
		public RadioButton[] tbVfDmaxLim33;
		public RadioButton[] tbVfDmaxLim311;
		public RadioButton[] tbVfZtest;
		public RadioButton[] tbCurrInputTermL1;
		public RadioButton[] tbCurrInputTermL2;
		public RadioButton[] tbCurrInputTermL3;
		public RadioButton[] tbCurrInputTermAll;
		public RadioButton[] tbVf33RefImpeVal;
		public RadioButton[] tbVf311RefImpeControl;
		public RadioButton[] tbVf311RefImpeVal;
		/// <summary>
		/// Warning flag. It starts false.
		/// </summary>
		public bool g_checkOver10MinutesWarning;
		/// <summary>
		/// Digital I/O object and its short-typed id and input/output port values, which start at
		/// 0.
		/// </summary>
		CdioCs.Cdio dio;
		short Id;
		short InPortNum;
		short OutPotNum;
		/// <summary>
		/// Private model and mode flags, the reference-impedance flags and the digital I/O device
		/// name. The Japanese comment on g_bReferUseExternalFile describes that field.
		/// </summary>
		bool g_bMODEL_75A;
		bool g_bMODEL_JF;
		bool g_dialog;
		bool g_setImpedanceDefault;
		bool g_bDioRemote;
		bool g_bReferUseExternalFile;	// ファイルの変更が外部からのアクセスかどうか
		string g_DioDevName;
		/// <summary>
		/// Public focus, impedance-switch warning and radio-standard flags, all starting false.
		/// </summary>
		public bool g_FocusThrough;
		public bool g_warn_ImpeSwitching;
		public bool g_RadioStd;
		/// <summary>
		/// Instances of nested FormMain view types, null until assigned.
		/// </summary>
		public FormMain.quickResView quickResultView;
		public FormMain.quickStaView quickStartView;
		/// <summary>
		/// Version value stored as a double. It starts at 0.0.
		/// </summary>
		double gKhaVer;
		/// <summary>
		/// Two-dimensional bool tables for reference impedance values, null until allocated.
		/// </summary>
		bool[,] g_HaRefImpeValue;
		bool[,] g_VfRefImpeValue;
		/// <summary>
		/// Another VISA message session reference, separate from pcrDirect.
		/// </summary>
		IMessage m_session;
		/// <summary>
		/// A stored sender object and EventArgs, held in fields so they can be reused after the
		/// event that supplied them.
		/// </summary>
		object senderTimer;
		System.EventArgs eTimer;

		/// <summary>
		/// Windows Forms control fields for the main window: the menu, the toolbar, the status bar,
		/// the panels and the split container.
		/// </summary>
		private System.Windows.Forms.MenuStrip menuMain;
		private System.Windows.Forms.ToolStripMenuItem menuFile;
		private System.Windows.Forms.ToolStripMenuItem menuTest;
		private System.Windows.Forms.ToolStripMenuItem menuHelp;
		private System.Windows.Forms.ToolStrip toolBarMain;
		private System.Windows.Forms.ToolStripButton toolBarOpen;
		private System.Windows.Forms.ToolStripButton toolBarSave;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolBarRepSet;
		private System.Windows.Forms.ToolStripButton toolBarPrintRep;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolBarStart;
		private System.Windows.Forms.ToolStripButton toolBarStop;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton toolBarMon;
		private System.Windows.Forms.ToolStripButton toolBarNotMon;
		private System.Windows.Forms.ImageList imageListLargeBtn;
		private System.Windows.Forms.StatusStrip statusMain;
		private System.Windows.Forms.Panel panelMainBase;
		private System.Windows.Forms.Panel panelSettingBase;
		private System.Windows.Forms.Panel panelMeasSetBase;
		private System.Windows.Forms.Panel panelIndicatorBase;
		private System.Windows.Forms.Panel panelLeftBase;
		private System.Windows.Forms.ProgressBar progressTest;
		private System.Windows.Forms.Panel panelTestProgressBase;
		private System.Windows.Forms.Panel panelIndicatorLedBase;
		private System.Windows.Forms.Label labelIndiPcrOut;
		private System.Windows.Forms.Label labelIndiPll;
		private System.Windows.Forms.ImageList imageListOhm;
		private System.Windows.Forms.Panel panelSettingCenterBase;
		private System.Windows.Forms.SplitContainer splitContainerMain;
		private System.Windows.Forms.GroupBox grpCurrRange;
		private System.Windows.Forms.GroupBox grpVoltRange;
		private System.Windows.Forms.Panel panelConfigBase;


		/// <summary>
		/// The standard designer component container. Components registered with it are disposed
		/// when it is disposed.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Range selectors for each phase L1 to L3, plus the All pair declared further down.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbCurrRangeL1;
		private System.Windows.Forms.ComboBox cmbVoltRangeL1;
		private System.Windows.Forms.ComboBox cmbCurrRangeL2;
		private System.Windows.Forms.ComboBox cmbVoltRangeL2;
		private System.Windows.Forms.ComboBox cmbCurrRangeL3;
		private System.Windows.Forms.ComboBox cmbVoltRangeL3;
		private System.Windows.Forms.TabControl tabSettingMain;										// EN61000-3-2 等

		/// <summary>
		/// The harmonics settings tab: nominal voltage and frequency, class, defining power, margin
		/// and measurement time controls.
		/// </summary>
		private System.Windows.Forms.TabPage tabPageHa_3_2;									// EN61000-3-2 Har
		private System.Windows.Forms.GroupBox grpHa3_2_NomVolt;
		private System.Windows.Forms.Label lblHa3_2_NomVoltV;
		private System.Windows.Forms.GroupBox grpHa3_2_NomFreq;
		private System.Windows.Forms.RadioButton radioHa3_2_NomFreq60Hz;
		private System.Windows.Forms.RadioButton radioHa3_2_NomFreq50Hz;
		private System.Windows.Forms.GroupBox grpHa3_2_Class;
		private System.Windows.Forms.RadioButton radioHa3_2_ClassD;
		private System.Windows.Forms.RadioButton radioHa3_2_ClassC;
		private System.Windows.Forms.RadioButton radioHa3_2_ClassB;
		private System.Windows.Forms.RadioButton radioHa3_2_ClassA;
		private System.Windows.Forms.Label lblHa3_2_DefiPower;
		private System.Windows.Forms.GroupBox grpHa3_2_DefiPower;
		private System.Windows.Forms.Label lblHa3_2_DefiPowSpecW;
		private System.Windows.Forms.ComboBox cmbHa3_2_SpecDefiPow;
		private System.Windows.Forms.RadioButton radioHa3_2_DefiPowSpec;
		private System.Windows.Forms.RadioButton radioHa3_2_DefiPowMeas;
		private System.Windows.Forms.Label lblHa3_2_MarginPer;
		private System.Windows.Forms.Label lblHa3_2_MeasTimeSec;
		private System.Windows.Forms.Label lblHa3_2_MeasTimeMin;
		private System.Windows.Forms.ComboBox cmbHa3_2_Margin;
		private System.Windows.Forms.ComboBox cmbHa3_2_MeasTimeSec;
		private System.Windows.Forms.ComboBox cmbHa3_2_MeasTimeMin;
		private System.Windows.Forms.Label lblHa3_2_Margin;
		private System.Windows.Forms.Label lblHa3_2_MeasTime;
		private System.Windows.Forms.TabPage tabPageHa_3_12;								// EN61000-3-12 第3高調波電流規定条項 & 測定方法選択
		private System.Windows.Forms.Label lblHa3_12_LimitVal;
		private System.Windows.Forms.GroupBox grpHa3_12_I1;
		private System.Windows.Forms.RadioButton radioHa3_12_I1_Spec;
		private System.Windows.Forms.RadioButton radioHa3_12_I1_Meas;
		private System.Windows.Forms.Label lblHa3_12_I1A;
		private System.Windows.Forms.ComboBox cmbHa3_12_I1;
		private System.Windows.Forms.Label labelHa3_12_UnomV;
		private System.Windows.Forms.ComboBox cmbHa3_12_Unom;
		private System.Windows.Forms.Label lblHa3_12_Unom;
		private System.Windows.Forms.Label lblHa3_12_Equipment;
		private System.Windows.Forms.GroupBox grpHa3_12_LimitVal;
		private System.Windows.Forms.RadioButton radioHa3_12_LimSpec;
		private System.Windows.Forms.RadioButton radioHa3_12_LimBalance;
		private System.Windows.Forms.RadioButton radioHa3_12_LimExcept;
		private System.Windows.Forms.RadioButton radioHa3_12_LimTable5;
		private System.Windows.Forms.GroupBox grpHa3_12_Equipment;
		private System.Windows.Forms.RadioButton radioHa3_12_EquType_UnBalance;
		private System.Windows.Forms.RadioButton radioHa3_12_EquType_Balance;
		private System.Windows.Forms.RadioButton radioHa3_12_EquType_3Wire;
		private System.Windows.Forms.RadioButton radioHa3_12_EquType_Single;
		private System.Windows.Forms.Label lblHa3_12_Ui;
		private System.Windows.Forms.Label labelHa3_12_UiV;
		private System.Windows.Forms.ComboBox cmbHa3_12_JudgeRsce;
		private System.Windows.Forms.Label lblHa3_12_JudgeRsce;
		private System.Windows.Forms.Label lblHa3_12_I1;
		private System.Windows.Forms.Label lblHa3_12_Iequ;
		private System.Windows.Forms.ComboBox cmbHa3_12_Ui;
		private System.Windows.Forms.Label lblHa3_12_MeasTimeSec;
		private System.Windows.Forms.ComboBox cmbHa3_12_MeasTimeSec;
		private System.Windows.Forms.Label lblHa3_12_MeasTimeMin;
		private System.Windows.Forms.ComboBox cmbHa3_12_MeasTimeMin;
		private System.Windows.Forms.Label lblHa3_12_MeasTime;
		/// <summary>
		/// The flicker tabs, with their margin, measurement count and measurement time selectors.
		/// </summary>
		private System.Windows.Forms.TabPage tabPageVf_3_3;										// EN61000-3-3
		private System.Windows.Forms.ComboBox cmbVf3_3_dMargin;
		private System.Windows.Forms.Label lblVf3_3_dMargin;
		private System.Windows.Forms.ComboBox cmbVf3_3_FlMargin;
		private System.Windows.Forms.Label lblVf3_3_FlMargin;
		private System.Windows.Forms.Label lblVf3_3_dmaxLimit;
		private System.Windows.Forms.ComboBox cmbVf3_3_PstMeasCnt;
		private System.Windows.Forms.Label lblVf3_3_MeasCnt;
		private System.Windows.Forms.Label lblVf3_3_MeasTimeSec;
		private System.Windows.Forms.ComboBox cmbVf3_3_PstMeasTimeSec;
		private System.Windows.Forms.Label lblVf3_3_MeasTimeMin;
		private System.Windows.Forms.ComboBox cmbVf3_3_PstMeasTimeMin;
		private System.Windows.Forms.Label lblVf3_3_MeasTime;
		private System.Windows.Forms.TabPage tabPageVf_3_11;								// EN61000-3-11
		private System.Windows.Forms.Label lblVf3_11_dmaxLim;
		private System.Windows.Forms.ComboBox cmbVf3_11_MeasCnt;
		private System.Windows.Forms.Label lblVf3_11_MeasCnt;
		private System.Windows.Forms.Label lblVf3_11_MeasTimeSec;
		private System.Windows.Forms.ComboBox cmbVf3_11_MeasTimeSec;
		private System.Windows.Forms.Label lblVf3_11_MeasTimeMin;
		private System.Windows.Forms.ComboBox cmbVf3_11_MeasTimeMin;
		private System.Windows.Forms.Label lblVf3_11_MeasTime;
		private System.Windows.Forms.Panel pnlTabHide;

		private System.Windows.Forms.Label lblHa3_2_NomFreq;
		private System.Windows.Forms.Label lblHa3_2_NomVolt;
		private System.Windows.Forms.Label lblHa3_2_Class;

		private System.Windows.Forms.Label labelDetailedSetting_3_2;
		private System.Windows.Forms.Panel bevDetailedSetting_3_2;
		private System.Windows.Forms.Panel panelHaJis_OptionClassA;
		private System.Windows.Forms.Label lblHa3_2_600wAirCon;
		private System.Windows.Forms.GroupBox grpHa3_2_600wAirCon;
		private System.Windows.Forms.RadioButton radioHa3_2_600wAirConNo;
		private System.Windows.Forms.RadioButton radioHa3_2_600wAirConYes;
		private System.Windows.Forms.Panel panelHa3_2_OptionClassC;
		private System.Windows.Forms.Label lblHa3_2_PfAndFundCurr;
		private System.Windows.Forms.Label lblHa3_2_LimitVal;
		private System.Windows.Forms.GroupBox grpHa3_2_LimitVal;
		private System.Windows.Forms.GroupBox grpHa3_2_PfAndFundCurr;
		private System.Windows.Forms.RadioButton radioHa3_2_PfAndFundCurrSpec;
		private System.Windows.Forms.RadioButton radioHa3_2_PfAndFundCurrMeas;
		private System.Windows.Forms.GroupBox grpHa3_12_Iequ;
		private System.Windows.Forms.RadioButton radioHa3_12_Iequ_Spec;
		private System.Windows.Forms.RadioButton radioHa3_12_Iequ_Meas;
		private System.Windows.Forms.Label lblHa3_12_IequA;
		private System.Windows.Forms.ComboBox cmbHa3_12_Iequ;
		private System.Windows.Forms.Label lblHa3_12_NomFreq;
		private System.Windows.Forms.GroupBox grpHa3_12_NomFreq;
		private System.Windows.Forms.RadioButton radioHa3_12_NomFreq60Hz;
		private System.Windows.Forms.RadioButton radioHa3_12_NomFreq50Hz;
		private System.Windows.Forms.Label lblVf3_3_DetailSetting;
		private System.Windows.Forms.Panel bevVf3_3_DetailSetting;
		private System.Windows.Forms.Panel pnlBaseVf3_3_JudgeOpt;
		private System.Windows.Forms.Label lblVf3_3_JudgeOpt;
		private System.Windows.Forms.Panel bevVf3_3_JudgeOpt;
		private System.Windows.Forms.Label lblVf3_3_JudgeMat;
		private System.Windows.Forms.GroupBox grpVf3_3_JudgeMat;
		private System.Windows.Forms.CheckBox chkVf3_3_JudMatDt;
		private System.Windows.Forms.CheckBox chkVf3_3_JudMatDmax;
		private System.Windows.Forms.CheckBox chkVf3_3_JudMatDc;
		private System.Windows.Forms.CheckBox chkVf3_3_JudMatPlt;
		private System.Windows.Forms.CheckBox chkVf3_3_JudMatPst;
		private System.Windows.Forms.Label lblVf3_3_NomFreq;
		private System.Windows.Forms.Label lblVf3_3_NomVolt;
		private System.Windows.Forms.GroupBox grpVf3_3_NomVolt;
		private System.Windows.Forms.Label lblVf3_3_NomVoltV;
		private System.Windows.Forms.ComboBox cmbVf3_3_NomVolt;
		private System.Windows.Forms.RadioButton radioVf3_3_NomVoltSpec;
		private System.Windows.Forms.RadioButton radioVf3_3_NomVolt230;
		private System.Windows.Forms.GroupBox grpVf3_3_NomFreq;
		private System.Windows.Forms.RadioButton radioVf3_3_NomFreq60Hz;
		private System.Windows.Forms.RadioButton radioVf3_3_NomFreq50Hz;
		private System.Windows.Forms.Panel pnlBaseVf3_11_JudgeOpt;
		private System.Windows.Forms.Label lblVf3_11_JudgeOpt;
		private System.Windows.Forms.Panel bevVf3_11_JudgeOpt;
		private System.Windows.Forms.Label lblVf3_11_JudgeMat;
		private System.Windows.Forms.GroupBox grpVf3_11_JudgeMat;
		private System.Windows.Forms.CheckBox chkVf3_11_JudMatDt;
		private System.Windows.Forms.CheckBox chkVf3_11_JudMatDmax;
		private System.Windows.Forms.CheckBox chkVf3_11_JudMatDc;
		private System.Windows.Forms.CheckBox chkVf3_11_JudMatPlt;
		private System.Windows.Forms.CheckBox chkVf3_11_JudMatPst;
		private System.Windows.Forms.Label lblVf3_11_DetailSetting;
		private System.Windows.Forms.Panel bevVf3_11_DetailSetting;
		private System.Windows.Forms.Label lblVf3_11_NomFreq;
		private System.Windows.Forms.Label lblVf3_11_NomVolt;
		private System.Windows.Forms.GroupBox grpVf3_11_NomVolt;
		private System.Windows.Forms.Label lblVf3_11_NomVoltV;
		private System.Windows.Forms.ComboBox cmbVf3_11_NomVolt;
		private System.Windows.Forms.RadioButton radioVf3_11_NomVoltSpec;
		private System.Windows.Forms.RadioButton radioVf3_11_NomVolt230;
		private System.Windows.Forms.GroupBox grpVf3_11_NomFreq;
		private System.Windows.Forms.RadioButton radioVf3_11_NomFreq60Hz;
		private System.Windows.Forms.RadioButton radioVf3_11_NomFreq50Hz;
		/// <summary>
		/// The 3-11 test impedance controls; the Ra, Xa, Rn and Xn combo boxes pair with the
		/// lastRa/lastXa/lastRn/lastXn values above.
		/// </summary>
		private System.Windows.Forms.Panel pnlBaseVf311_TestImpe;
		private System.Windows.Forms.Panel pnlBaseVf311_ImpeSpec;
		private System.Windows.Forms.ComboBox cmbVf3_11_ImpSpecXn;
		private System.Windows.Forms.ComboBox cmbVf3_11_ImpSpecRn;
		private System.Windows.Forms.ComboBox cmbVf3_11_ImpSpecXa;
		private System.Windows.Forms.ComboBox cmbVf3_11_ImpSpecRa;
		private System.Windows.Forms.Label lblVf311_ImpeSpecXa;
		private System.Windows.Forms.Label lblVf311_ImpeSpecXn;
		private System.Windows.Forms.Label lblVf311_ImpeSpecRn;
		private System.Windows.Forms.Label lblVf311_ImpeSpecRa;
		private System.Windows.Forms.Label lblVf311_ImpeSpecXnOhm;
		private System.Windows.Forms.Label lblVf311_ImpeSpecXaOhm;
		private System.Windows.Forms.Label lblVf311_ImpeSpecRnOhm;
		private System.Windows.Forms.Label lblVf311_ImpeSpecRaOhm;
		private System.Windows.Forms.RadioButton radioVf311_ImpeSpec1P;
		private System.Windows.Forms.RadioButton radioVf311_Ztest;
		private System.Windows.Forms.Label lblTestImpedance;
		private System.Windows.Forms.Panel bevTestImpedance;
		/// <summary>
		/// Combined range selectors that sit alongside the per-phase L1 to L3 combo boxes.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbCurrRangeAll;
		private System.Windows.Forms.ComboBox cmbVoltRangeAll;

		private System.Windows.Forms.Label lblHa3_2_SpecFundA;
		private System.Windows.Forms.ComboBox cmbHa3_2_SpecFund;
		private System.Windows.Forms.ComboBox cmbHa3_2_SpecPf;
		private System.Windows.Forms.Label lblHa3_2_SpecFundCurr;
		private System.Windows.Forms.Label lblHa3_2_SpecPF;
		/// <summary>
		/// File, test and help menu items, including the submenus for wiring method, PLL source and
		/// channel link.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem menuFile_Open;
		private System.Windows.Forms.ToolStripMenuItem menuFile_SaveCond;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem menuFile_SaveCondAs;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem menuFile_ReportSetting;
		private System.Windows.Forms.ToolStripMenuItem menuFile_PrintReport;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem menuFile_SelectFilePrintReport;
		private System.Windows.Forms.ToolStripMenuItem menuFile_Exit;
		private System.Windows.Forms.ToolStripMenuItem menuTest_StartTest;
		private System.Windows.Forms.ToolStripMenuItem menuTest_StopTest;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem menuTest_StartMonitor;
		private System.Windows.Forms.ToolStripMenuItem menuTest_StopMonitor;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem menuTest_WiringMethod;
		private System.Windows.Forms.ToolStripMenuItem menuTest_WiringMethod_1P2W;
		private System.Windows.Forms.ToolStripMenuItem menuTest_WiringMethod_1P3W;
		private System.Windows.Forms.ToolStripMenuItem menuTest_WiringMethod_3P3W;
		private System.Windows.Forms.ToolStripMenuItem menuTest_WiringMethod_3P4W;
		private System.Windows.Forms.ToolStripMenuItem menuHelp_UsersManual_e;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
		private System.Windows.Forms.ToolStripMenuItem menuHelp_AboutSD006KHA;

		private ToolStripButton toolBarView;
		private ToolStripButton toolBarScaling;
		private ToolStripSeparator toolStripSeparator7;

		/// <summary>
		/// File dialogs for conditions, reports, results and PDF output. Each is null until
		/// assigned.
		/// </summary>
		private OpenFileDialog openFileDialogCond;
		private SaveFileDialog saveFileDialogCond;
		private ToolStripStatusLabel statusLblFilePath;

		private ToolStripMenuItem menuTest_PllSource;
		private ToolStripMenuItem menuTest_ChLink;
		private ToolStripMenuItem menuTest_PllSource_VoltageL1;
		private ToolStripMenuItem menuTest_PllSource_VoltageL2;
		private ToolStripMenuItem menuTest_PllSource_VoltageL3;
		private ToolStripMenuItem menuTest_PllSource_CurrentL1;
		private ToolStripMenuItem menuTest_PllSource_CurrentL2;
		private ToolStripMenuItem menuTest_PllSource_CurrentL3;
		private ToolStripMenuItem menuTest_PllSource_Ext;
		private ToolStripMenuItem menuTest_ChLink_Linkage;
		private ToolStripMenuItem menuTest_ChLink_Independ;
		private System.Windows.Forms.Panel panelVfStandardBase;
		private System.Windows.Forms.GroupBox grpVfStdMeasTech;
		private System.Windows.Forms.RadioButton radioVfMeasTechEd11;
		private System.Windows.Forms.GroupBox grpVfStandard;
		private System.Windows.Forms.Panel panelHaStandardBase;
		private System.Windows.Forms.GroupBox grpHaStdMeasTech;
		private System.Windows.Forms.RadioButton radioHaMeasTechEd10;
		private System.Windows.Forms.RadioButton radioHaMeasTechEd20;
		private System.Windows.Forms.GroupBox grpHaStandard;
		private System.Windows.Forms.GroupBox grpVf3_3_dmax;
		private System.Windows.Forms.RadioButton radioVf3_3_dmaxLim_7per;
		private System.Windows.Forms.RadioButton radioVf3_3_dmaxLim_6per;
		private System.Windows.Forms.RadioButton radioVf3_3_dmaxLim_4per;
		private System.Windows.Forms.GroupBox grpVf3_11_dmaxLim;
		private System.Windows.Forms.RadioButton radioVf3_11_dmaxLim_7per;
		private System.Windows.Forms.RadioButton radioVf3_11_dmaxLim_6per;
		private System.Windows.Forms.RadioButton radioVf3_11_dmaxLim_4per;
		private System.Windows.Forms.ToolStripProgressBar statusProgress;
		private System.Windows.Forms.ComboBox cmbVf3_3_dMeasTimeSec;
		private System.Windows.Forms.ComboBox cmbVf3_3_dMeasTimeMin;
		private System.Windows.Forms.ComboBox cmbVf3_3_dMeasCnt;
		private System.Windows.Forms.ToolStripStatusLabel statusLblRemain;
		private OpenFileDialog openFileDialogReport;
		private SaveFileDialog saveFileDialogResult;
		private ToolStripMenuItem menuFile_SaveResultAs;
		private Label lblVf3_3_dMarginPer;
		private Label lblVf3_3_FlMarginPer;
		/// <summary>
		/// These standard radio buttons are public, so code outside FormMain can read or change
		/// them, unlike the private controls around them.
		/// </summary>
		public RadioButton radioHaStd_Iec61000_3_12_2004;
		public RadioButton radioHaStd_Jis61000_3_2_2005;
		public RadioButton radioHaStd_Iec61000_3_2_Ed22;
		public RadioButton radioHaStd_Iec61000_3_2_Ed30;
		public RadioButton largeBtnVf;
		public RadioButton largeBtnHa;
		public RadioButton radioVfStd_Iec61000_3_11;
		public RadioButton radioVfStd_Iec61000_3_3_Manu;
		public RadioButton radioVfStd_Iec61000_3_3_Auto;
		private RadioButton radioVf311_ImpeSpec3P;
		private RadioButton radioVf311_Zref;
		private Panel pnlLargeBtnBase;
		private Panel pnlPcrBase;
		private GroupBox grpACPowerSource;
		private GroupBox grpPcrOnPhase;
		private GroupBox grpPcrVoltRange;
		private GroupBox grpPcrFreq;
		private GroupBox grpPcrVoltVal;
		private GroupBox grpPcrOutput;
		private CheckBox chkPcrOnPhaseFree;
		private ComboBox cmbPcrOnPhase;
		private RadioButton radioPcrVRange200;
		private RadioButton radioPcrVRange100;
		private RadioButton radioPcrFreq60;
		private RadioButton radioPcrFreq50;
		private ComboBox cmbPcrVoltPhase;
		private RadioButton radioPcrOutOff;
		private RadioButton radioPcrOutOn;
		private Label lblPcrVoltPhaseUnit;
		private Label lblPcrOnPhaseUnit;
		private Label lblSearchPcr;
		private ImageList imageListSearchPcr;
		/// <summary>
		/// A Windows Forms timer raises Tick on the UI thread, so its handlers run between other UI
		/// events and can touch controls directly.
		/// </summary>
		private System.Windows.Forms.Timer timerMinSecFix;
		private Label labelIndiAlarm;
		private ImageList imageListAlarm;
		private Label lblPcrVoltLineUnit;
		private ComboBox cmbPcrVoltLine;
		private Label lblPcrVoltLine;
		private Label lblPcrVoltPhase;
		private ToolStripMenuItem menuHelp_UsersManual_j;

		private ToolStripButton toolBarDcOffset;
		private ToolStripSeparator toolSeparatorAcPower;
		/// <summary>
		/// Public monitor timer, so its Enabled state can be changed from outside the form.
		/// </summary>
		public System.Windows.Forms.Timer timerMon;
		private ToolStripSeparator toolStripSeparator9;
		private Panel panelVoltCurrRangeBase;
		private Label lblVoltRangeAll;
		private Label lblVoltRangeL3;
		private Label lblVoltRangeL2;
		private Label lblVoltRangeL1;
		private Label lblVoltScaleRangeL3;
		private Label lblVoltScaleRangeL2;
		private Label lblVoltScaleRangeL1;
		private Label lblCurrScaleRangeL3;
		private Label lblCurrScaleRangeL2;
		private Label lblCurrScaleRangeL1;
		private Label lblCurrRangeAll;
		private Label lblCurrRangeL3;
		private Label lblCurrRangeL2;
		private Label lblCurrRangeL1;
		private Label lblRemainTime;
		private Label lblRemainSeg;
		private SaveFileDialog saveFileDialogPdf;
		private Label lblHa3_12_MarginPer;
		private ComboBox cmbHa3_12_Margin;
		private Label lblHa3_12_Margin;
		private Label lblVf3_11_dMarginPer;
		private ComboBox cmbVf3_11_dMargin;
		private Label lblVf3_11_dMargin;
		private Label lblVf3_11_FlickerMarginPer;
		private ComboBox cmbVf3_11_FlickerMargin;
		private Label lblVf3_11_FlickerMargin;
		private ToolStripSeparator toolStripMenuItem5;
		private Label lblVoltScaleOnL3;
		private Label lblVoltScaleOnL2;
		private Label lblVoltScaleOnL1;
		private Label lblCurrScaleOnL3;
		private Label lblCurrScaleOnL2;
		private Label lblCurrScaleOnL1;
		private Label lblCurrTermL1;
		private Label lblCurrTermL3;
		private Label lblCurrTermL2;
		/// <summary>
		/// A second monitoring timer, together with the indicator image list.
		/// </summary>
		private System.Windows.Forms.Timer timerMonScaling;
		private System.Windows.Forms.ImageList imageIndicator;
		public System.Windows.Forms.RadioButton radioHaStd_Iec61000_3_2_Ed30A2;
		private System.Windows.Forms.RadioButton radioHaMeasTechEd20A1;
		public System.Windows.Forms.RadioButton radioHa3_2_LimitClassD;
		public System.Windows.Forms.RadioButton radioHa3_2_LimitClassA;
		public System.Windows.Forms.RadioButton radioHa3_2_LimitNormal;
		public System.Windows.Forms.RadioButton radioHa3_2_LimitWJudge;
		private ToolStripButton toolBarAcPower;
		private ToolStripMenuItem menuTest_Scaling;
		private ToolStripMenuItem menuTest_DcOffset;
		private ToolStripMenuItem menuTest_AcPower;
		private ToolStripSeparator toolStripMenuItem6;
		/// <summary>
		/// Public monitor grid with five text columns, Column1 to Column5.
		/// </summary>
		public System.Windows.Forms.DataGridView gridMon;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column4;

		private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
	private System.Windows.Forms.RadioButton radioVfMeasTechEd20;
	private System.Windows.Forms.Label lblHa3_2_RefImpedance;
	private System.Windows.Forms.GroupBox grpHa3_2_RefImpedance;
	public System.Windows.Forms.RadioButton radioHaStd_Jis61000_3_2_2011;
	public System.Windows.Forms.RadioButton radioHaStd_Iec61000_3_12_2011;
	private System.Windows.Forms.GroupBox grpHa3_2_ImpedanceValue;
	private System.Windows.Forms.GroupBox grpHa3_2_Control;
	private System.Windows.Forms.RadioButton radioHaJis32RefImpeRemote;
	private System.Windows.Forms.Label lblVf3_3_RefImpedance;
	private System.Windows.Forms.GroupBox grpVf3_3_RefImpedance;
	private System.Windows.Forms.GroupBox grpVf3_3_Control;
	private System.Windows.Forms.RadioButton radioVf33RefImpeRemote;
	private System.Windows.Forms.RadioButton radioVf33RefImpeManual;
	private System.Windows.Forms.GroupBox grpVf3_3_ImpedanceValue;
	private System.Windows.Forms.Label lblVf3_11_RefImpedance;
	private System.Windows.Forms.GroupBox grpVf3_11_RefImpedance;
	private System.Windows.Forms.GroupBox grpVf3_11_Control;
	private System.Windows.Forms.RadioButton radioVf311RefImpeRemote;
	private System.Windows.Forms.RadioButton radioVf311RefImpeManual;
	private System.Windows.Forms.GroupBox grpVf3_11_ImpedanceValue;
	/// <summary>
	/// Timer used for digital I/O, with the device-name combo boxes for each reference impedance
	/// group.
	/// </summary>
	private System.Windows.Forms.Timer timerDio;
	private System.Windows.Forms.ComboBox comboVf33_RefImpeDioDevName;
	private System.Windows.Forms.ComboBox comboVf311RefImpeDioDevName;
	public System.Windows.Forms.RadioButton radioHaJis32RefImpeManual;
	public System.Windows.Forms.ComboBox comboHa32_RefImpeDioDevName;
	private Label labelZ3;
	private Label labelZ5;
	private ImageList imageListVf311Zkakko;
	private Label lblZkakko;
	private ImageList imageListZSpec;
	private Label labelZref;
	private Label labelZtest;
	private ImageList imageListVf311Zref;
	private Label label2;
	private Label label1;
	private ToolTip toolTipRefImpe;
		/// <summary>
		/// Public reference impedance buttons: Z1 to Z5 plus Bypass for each of the 3-3, 3-11 and
		/// JIS 3-2 groups.
		/// </summary>
		public RadioButton radioVf33RefImpeZ5;
	public RadioButton radioVf33RefImpeZ4;
	public RadioButton radioVf33RefImpeZ3;
	public RadioButton radioVf33RefImpeZ2;
	public RadioButton radioVf33RefImpeZ1;
	public RadioButton radioVf311RefImpeZ5;
	public RadioButton radioVf311RefImpeZ4;
	public RadioButton radioVf311RefImpeZ3;
	public RadioButton radioVf311RefImpeZ2;
	public RadioButton radioVf311RefImpeZ1;
	public RadioButton radioVf311RefImpeBypass;
	public RadioButton radioVf33RefImpeBypass;
	public RadioButton radioHaJis32RefImpeZ1;
	public RadioButton radioHaJis32RefImpeZ5;
	public RadioButton radioHaJis32RefImpeZ4;
	public RadioButton radioHaJis32RefImpeZ3;
	public RadioButton radioHaJis32RefImpeZ2;
	public RadioButton radioHaJis32RefImpeBypass;
	public Label labelIndiWiringMethod;
	public ComboBox cmbHa3_2_NomVolt;
	public RadioButton radioHa3_2_NomVoltSpec;
	public RadioButton radioHa3_2_NomVolt230;
		/// <summary>
		/// Instruments menu, with the I/O and power source configuration items.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem menuInstruments;
		private System.Windows.Forms.ToolStripMenuItem menuInstruments_IoConfig;
		private System.Windows.Forms.ToolStripMenuItem menuInstruments_PcrConfig;
		/// <summary>
		/// Public radio buttons for choosing whether the power source is used.
		/// </summary>
		public System.Windows.Forms.RadioButton radioPcrUse;
		public System.Windows.Forms.RadioButton radioPcrDontUse;

		public int nLimitStd;	//AFormatRecMenu , AFormatComp1, AFormatComp2からの参照用
		/// <summary>
		/// Private limit-standard and measurement-standard text and references. All are null until
		/// set.
		/// </summary>
		string sLimStd;
		string sLimRef;
		string sMesStd;
		string sMesRef;

		/// <summary>
		/// Measurement standard code. It starts at 0.
		/// </summary>
		public int nMeasStd;

		/// <summary>
		/// Logging flag and an integer averaging maximum, starting false and 0.
		/// </summary>
		public bool b2dLog;
		public int nAveMax;

		/// <summary>
		/// Harmonics condition and result structures kept for PDF output, with per-channel arrays
		/// that are null until assigned.
		/// </summary>
		KHADATACONV_HR_TESTCOND_IEC32		hs32Pdf;
		KHADATACONV_HR_TESTRESULT_IEC32		hr32Pdf;
		KHADATACONV_HR_TESTRESULT_IEC32_CH[]	hr32chPdf;
		KHADATACONV_HR_TESTCOND_IEC312		hs312Pdf;
		KHADATACONV_HR_TESTRESULT_IEC312	hr312Pdf;
		KHADATACONV_HR_TESTRESULT_IEC312_CH[]	hr312chPdf;

		/// <summary>
		/// AC power confirmation record, its header and its per-channel array.
		/// </summary>
		KHADATACONV_ACPOWER_CONFIRM			acConf;
		KHADATACONV_ACPOWER_CONFIRM_HEAD	acHd;
		KHADATACONV_ACPOWER_CONFIRM_CH[]	acCh;

		/// <summary>
		/// File version number. It starts at 0.
		/// </summary>
		int									fileVer;

		/// <summary>
		/// Unit strings for the total values, null until set.
		/// </summary>
		string								unitTotalV;
		string								unitTotalA;
		string								unitTotalW;
		string								unitTotalVA;
		string								unitTotalVar;

		/// <summary>
		/// Integer totals for voltage, current and power, each starting at 0.
		/// </summary>
		int									ptTotalV;
		int									ptTotalI;
		int									ptTotalW;

		/// <summary>
		/// Per-channel integer arrays of three elements, indexed CH1 to CH3 (0 to 2). Each element
		/// starts at 0.
		/// </summary>
		int[]								ptVrms		= new int[3];
		int[]								ptVpk		= new int[3];
		int[]								ptIrms		= new int[3];
		int[]								ptIpk		= new int[3];
		int[]								ptW			= new int[3];

		/// <summary>
		/// Per-channel unit strings, three elements each. The arrays exist from construction, but
		/// every element is null until written.
		/// </summary>
		string[]							unitV		= new string[3];
		string[]							unitA		= new string[3];
		string[]							unitW		= new string[3];
		string[]							unitVA		= new string[3];
		string[]							unitVar		= new string[3];

		/// <summary>
		/// Three per-channel judgement strings for the PDF, each null until written.
		/// </summary>
		string[] jdgPdf		= new string[3];
		/// <summary>
		/// Font flag. It starts false.
		/// </summary>
		bool bNotNormalFont;
		/// <summary>
		/// Sized JUDGE_MAX + 1 so that indexes 0 to JUDGE_MAX inclusive are valid. For example, if
		/// JUDGE_MAX were 5, the array would hold six elements.
		/// </summary>
		string[] sWork		= new string[Kikusui.KikusuiKha3.Interop.define.JUDGE_MAX+1];
		/// <summary>
		/// Row counter. It starts at 0.
		/// </summary>
		int nsRow;
		// debug 作業用
		private int[] nWork;

		/// <summary>
		/// Public comment-item tables, null until assigned.
		/// </summary>
		public string[]  sComItem1;
		public string[]  sComItem2;
		// IEC あのコメント行数に相当するカウンタ(分かりにくいですねー；)
		int nCountCom;

		/// <summary>
		/// Array initializers run for each new FormMain before the constructor body runs. This
		/// array holds four labels: power, power factor, fundamental current and reference current
		/// Iref.
		/// </summary>
		public string[]  sIEC32_Item2 =	{
											FormMain.sSetPower,
											FormMain.sSetPowFactor,
											FormMain.sSetFundCurr,
											FormMain.sSetRefCurrIref};

		/// <summary>
		/// Same four labels as sIEC32_Item2, but a separate array, so changing an element of one
		/// leaves the other unchanged.
		/// </summary>
		public string[]  sIEC32A2_Item2 =	{
												FormMain.sSetPower,
												FormMain.sSetPowFactor,
												FormMain.sSetFundCurr,
												FormMain.sSetRefCurrIref};

		/// <summary>
		/// Label tables with no initializer, null until assigned.
		/// </summary>
		public string[] sIEC312_Item1;
		string[] sIec312Ed30Item;

		/// <summary>
		/// Five labels: power, power factor, fundamental current I1, rated current Iequ and rated
		/// voltage Up, using the I1 and Iequ variants of the setting labels.
		/// </summary>
		public string[] sIEC312_Item2   =	{
											FormMain.sSetPower,
											FormMain.sSetPowFactor,
											FormMain.sSetFundCurrI1,
											FormMain.sSetRateCurr,
											FormMain.sIEC312_Up};

		/// <summary>
		/// Header and item label tables for the report layouts. All are null until assigned.
		/// </summary>
		public string[] sIec32_1P_UndItem1;
		string[] sIec32A2_1P_UndItem1;
		string[] sIec32A2_1P_UndItem2;
		public string[] s3P_MidItem1;
		public string[] sTotalHaItem1;

		/// <summary>
		/// Same five labels, in the same order, as sIEC312_Item2, held in its own array.
		/// </summary>
		public string[] sIec312_1P_UppItem_Exp	=	{
													FormMain.sSetPower,
													FormMain.sSetPowFactor,
													FormMain.sSetFundCurrI1,
													FormMain.sSetRateCurr,
													FormMain.sIEC312_Up};

		/// <summary>
		/// Two more label tables for the 3-12 layouts, null until assigned.
		/// </summary>
		public string[] sIec312_1P_UndItem1;
		public string[] sIec312_1P_UndItem1_2011;

		/// <summary>
		/// Four labels, matching sIEC32_Item2 in content and order.
		/// </summary>
		public string[] sIec32_1P_UndItem2	=	{
												 FormMain.sSetPower,
												 FormMain.sSetPowFactor,
												 FormMain.sSetFundCurr,
												 FormMain.sSetRefCurrIref};
		/// <summary>
		/// Five labels, matching sIEC312_Item2 in content and order.
		/// </summary>
		public string[] sIec312_1P_UndItem2	=	{
												 FormMain.sSetPower,
												 FormMain.sSetPowFactor,
												 FormMain.sSetFundCurrI1,
												 FormMain.sSetRateCurr,
												 FormMain.sIEC312_Up};

		/// <summary>
		/// Wiring text and grid column text tables, null until assigned.
		/// </summary>
		public string[] sWiringMethod;
		public string[] sTobs;
		public string[] sIec32Grid;
		public string[] sIec32Ed30A2Grid;
		public string[] sIec32Ed30Grid;
		public string[] sIec312Grid;
		public string[] sIec312Grid2;
		public string[] sIec312Grid2_2011;
		/// <summary>
		/// Tables of PDF object text: the header, page, resource, font, info and catalog objects,
		/// and page objects from the first page through pdfPage17Object. Each is null until filled.
		/// </summary>
		public string[] pdfHead;
		public string[] pdfPage;
		public string[] pdfResource;
		public string[] pdfBaseFont;
		public string[] pdfDescendentFont;
		public string[] pdffontMetric;
		public string[] pdfInfoObject;
		public string[] pdfFontHelvetica;
		public string[] pdfFontCourier;
		public string[] pdfPageObject;
		public string[] pdfCatalogObject;
		public string[] pdfPage2Object;
		public string[] pdfPage3Object;
		public string[] pdfPage4Object;
		public string[] pdfPage5Object;
		public string[] pdfPage6Object;
		public string[] pdfPage7Object;
		public string[] pdfPage8Object;
		public string[] pdfPage9Object;
		public string[] pdfPage10Object;
		public string[] pdfPage11Object;
		public string[] pdfPage12Object;
		public string[] pdfPage13Object;
		public string[] pdfPage14Object;
		public string[] pdfPage15Object;
		public string[] pdfPage16Object;
		public string[] pdfPage17Object;

		/// <summary>
		/// Harmonics file name, null until set.
		/// </summary>
		string haFileName;

		/// <summary>
		/// Total page count. It starts at 0.
		/// </summary>
		int g_nTotalPage;

		/// <summary>
		/// Seven note strings paired by index with the seven flags in bNotes, so index i of one
		/// matches index i of the other.
		/// </summary>
		public string[] sHaNotes = {"","","","","","",""};			//備考用文字列

		/// <summary>
		/// Seven check states, all false, with the same length as sHaNotes.
		/// </summary>
		public bool[] bNotes	= {false,false,false,false,false,false,false};		//備考用チェック状態

		/// <summary>
		/// These free-entry strings start as empty strings instead of null, so reading their Length
		/// or concatenating them works before the user types anything.
		/// </summary>
		public string sHaMemo="";			//自由記入
		public string sHaModelName="";		//自由記入
		public string sHaType="";			//自由記入
		public string sHaSerialNo="";		//自由記入
		public string sHaCompany="";		//自由記入
		public string sHaTestEngineer="";	//自由記入
		public string sHaOperatingMode="";	//自由記入
		public string sHaClimaticCond="";	//自由記入
		public string sHaSupplySource="";	//自由記入
		public string sHaRefImpedance="";	//自由記入
		public string sHaLimitStdAlias="";	//自由記入
		public string sHaMeasTechAlias="";	//自由記入

		/// <summary>
		/// Per-phase switches for harmonics lists and graphs. All start false.
		/// </summary>
		public bool bL1HaList;
		public bool bL2HaList;
		public bool bL3HaList;

		public bool bL1HaGraph;
		public bool bL2HaGraph;
		public bool bL3HaGraph;

		/// <summary>
		/// Five integers, all starting at 0.
		/// </summary>
		public int[] nReportPageDetail = new int[5];

		/// <summary>
		/// One five-element integer array for each class A to D, each starting with all zeros.
		/// </summary>
		public int[] n32ALimitF = new int[5];
		public int[] n32BLimitF = new int[5];
		public int[] n32CLimitF = new int[5];
		public int[] n32DLimitF = new int[5];

		/// <summary>
		/// Five voltage and five current range strings, each null until written.
		/// </summary>
		public string[] sVoltageRange = new string[5];
		public string[] sCurrentRange = new string[5];
		string[] sVoltInputRange; // Measurement Unit KHA-219
		string[] sCurrInputRange; // Measurement Unit KHA-219

		/// <summary>
		/// Per-phase flicker list switches. They start false.
		/// </summary>
		public bool bL1VfList;
		public bool bL2VfList;
		public bool bL3VfList;

		/// <summary>
		/// A segment table with 3 rows, one per channel, by SEGMENT_MAX columns. The array is
		/// allocated at construction, and each cell holds the default value of its element type.
		/// </summary>
		KHADATACONV_VR_RESULT_SEGMENT[,]	vrSegPdf	= new KHADATACONV_VR_RESULT_SEGMENT[3,Kikusui.KikusuiKha3.Interop.define.SEGMENT_MAX];
		/// <summary>
		/// Common header, flicker condition and result, and measurement condition records used for
		/// PDF output.
		/// </summary>
		KHADATACONV_COMMON_HEAD hdPdf;
		KHADATACONV_VR_TESTCOND vsPdf;
		KHADATACONV_VR_TESTRESULT vrPdf;
		KHADATACONV_MEASCOND msPdf;

		/// <summary>
		/// Per-channel flicker arrays, null until assigned.
		/// </summary>
		KHADATACONV_MEASCOND_CH[]			msChPdf;
		KHADATACONV_VR_TESTRESULT_CH[]		vrChPdf;
		KHADATACONV_VR_FLICKER_STORAGE_CH[]	vrCpfPdf;

		/// <summary>
		/// A two-dimensional stream table and stream maxima, both null until allocated.
		/// </summary>
		KHADATACONV_VR_SEGMENT_STREAM_CH[,] vrSegStreamCh;
		private int[] streamMax;
		/// <summary>
		/// A jagged table of 2 by SEGMENT_MAX slots. Each slot is a double[] reference that stays
		/// null until an array is stored in it. grpValLen has the same shape and holds an integer
		/// length per slot, starting at 0.
		/// </summary>
		double[,][]				grpValue	= new double[2,Kikusui.KikusuiKha3.Interop.define.SEGMENT_MAX][];
		int[,]					grpValLen	= new int[2,Kikusui.KikusuiKha3.Interop.define.SEGMENT_MAX];

		/// <summary>
		/// Graph number and segment maximum counters, starting at 0.
		/// </summary>
		int g_nDrawGraphNumber;

		int g_nSegMax;

		/// <summary>
		/// Flicker title and note tables, null until assigned.
		/// </summary>
		public string[] sVfTitle;
		public string[] sVfNotes;		//備考用文字列

		/// <summary>
		/// 2009/07/09 追加
		/// ユーザーコメントを読み込み
		/// </summary>
		public bool bUseComments;

		/// <summary>
		/// 2009/07/16 追加
		/// ユーザーコメントリスト
		/// </summary>
		public string sMemo="";					//自由記入
		/// <summary>
		/// Free-entry text fields starting as empty strings, so they can be read or concatenated
		/// without null checks.
		/// </summary>
		public string sModelName="";			//自由記入
		public string sType="";					//自由記入
		public string sSerialNo="";				//自由記入
		public string sCompany="";				//自由記入
		public string sTestEngineer="";			//自由記入
		public string sOperatingMode="";		//自由記入
		public string sClimaticCondition="";	//自由記入
		public string sSupplySource="";			//自由記入
		public string sRefernceImpedance="";	//自由記入

		/// <summary>
		/// Judgement option value of a nested FormMain type.
		/// </summary>
		FormMain.JudgeOption jdg;

		/// <summary>
		/// Four labels: power, power factor, fundamental current and rated voltage Up.
		/// </summary>
		public string[]			sIEC33_1P_UppItem1	=	{
															FormMain.sSetPower,
															FormMain.sSetPowFactor,
															FormMain.sSetFundCurr,
															FormMain.sIEC312_Up};

		/// <summary>
		/// Seven entries: the first is empty and the other six are the "N/A : Not Apply" label.
		/// </summary>
		public string[] sVfResultNotes =
		{
			"",
			FormMain.sListNotes,
			FormMain.sListNotes,
			FormMain.sListNotes,
			FormMain.sListNotes,
			FormMain.sListNotes,
			FormMain.sListNotes
		};

		/// <summary>
		/// Four labels, matching sIEC33_1P_UppItem1 in content and order.
		/// </summary>
		public string[]  sIEC33_1P_UppItem2	=	{
													FormMain.sSetPower,
													FormMain.sSetPowFactor,
													FormMain.sSetFundCurr,
													FormMain.sIEC312_Up};

		/// <summary>
		/// Four labels, again matching sIEC33_1P_UppItem1.
		/// </summary>
		public string[]  sIEC33_1P_UndItem1	=	{FormMain.sSetPower,
													FormMain.sSetPowFactor,
													FormMain.sSetFundCurr,
													FormMain.sIEC312_Up};
		/// <summary>
		/// Middle-row table with no initializer, null until assigned.
		/// </summary>
		public string[]  sIEC33_3P_MidItem1;
		/// <summary>
		/// Four labels, the same set as the 3-3 tables above, held in separate arrays.
		/// </summary>
		public string[]  sIEC33M_1P_UppItem1=	{FormMain.sSetPower,
													FormMain.sSetPowFactor,
													FormMain.sSetFundCurr,
													FormMain.sIEC312_Up};

		public string[]  sIEC33M_1P_UppItem2=	{FormMain.sSetPower,
													FormMain.sSetPowFactor,
													FormMain.sSetFundCurr,
													FormMain.sIEC312_Up};

		public string[]  sIEC33M_1P_UndItem1=	{FormMain.sSetPower,
													FormMain.sSetPowFactor,
													FormMain.sSetFundCurr,
													FormMain.sIEC312_Up};
		/// <summary>
		/// Null until assigned.
		/// </summary>
		public string[]  sIEC33M_3P_MidItem1;

		/// <summary>
		/// The 3-11 tables repeat the same four labels, each as its own array instance.
		/// </summary>
		public string[]  sIEC311_1P_UppItem1=	{FormMain.sSetPower,
													FormMain.sSetPowFactor,
													FormMain.sSetFundCurr,
													FormMain.sIEC312_Up};

		public string[]  sIEC311_1P_UppItem2=	{FormMain.sSetPower,
													FormMain.sSetPowFactor,
													FormMain.sSetFundCurr,
													FormMain.sIEC312_Up};

		public string[]  sIEC311_1P_UndItem1=	{FormMain.sSetPower,
													FormMain.sSetPowFactor,
													FormMain.sSetFundCurr,
													FormMain.sIEC312_Up};
		/// <summary>
		/// Null until assigned.
		/// </summary>
		public string[]  sIEC311_3P_MidItem1;

		/// <summary>
		/// Flicker grid text tables, null until assigned.
		/// </summary>
		public string[]  sPstAutoGrid;
		public string[]  sManualGrid;
		public string[]  sIec311Grid;
		public string[]  sPstAutoGrid2;
		public string[]  sManualGrid2;
		public string[]  sVfListEtcGrid;
		public string[]  sVf_Phase_ListTitle;

		/// <summary>
		/// Twelve strings. Index 0 is blank, so meaningful entries run from 1 to 11; for example,
		/// index 4 is "0.900" and index 11 is "0.330". The values are text, so any numeric
		/// comparison must parse them first.
		/// </summary>
		public string[]  tblPstLimit	=		{"","1.000","1.000","1.000",
													"0.900","0.900","0.800","0.720",
													"0.600","0.460","0.350","0.330"};

		/// <summary>
		/// Twelve entries. Index 0 is blank and indexes 1 to 11 all hold "0.650".
		/// </summary>
		public string[] tblPltLimit		=		{"","0.650","0.650","0.650",
													"0.650","0.650","0.650","0.650",
													"0.650","0.650","0.650","0.650"};

		/// <summary>
		/// Twelve entries. Index 0 is blank and indexes 1 to 11 all hold "3.300".
		/// </summary>
		public string[] tblDcLimit		=		{"","3.300","3.300","3.300",
													"3.300","3.300","3.300","3.300",
													"3.300","3.300","3.300","3.300"};

		/// <summary>
		/// Indexes 1 to 9 repeat the sequence "4.00%", "6.00%", "7.00%". Index 10 is "4.00%" and
		/// index 11 is "7.00%". The percent sign is part of each string, so parsing one needs to
		/// strip it.
		/// </summary>
		public string[] tblDmaxLimit	=		{"","4.00%","6.00%","7.00%",
													"4.00%","6.00%","7.00%","4.00%",
													"6.00%","7.00%","4.00%","7.00%"};

		/// <summary>
		/// Index 0 is blank. Entries are time texts; index 2 carries the extra "*1" suffix, so it
		/// does not parse as a plain millisecond value.
		/// </summary>
		public string[] tblDtOverTime	=		{"",
													"200ms","200ms*1","500ms",
													"200ms","500ms","500ms","200ms",
													"500ms","500ms","200ms","500ms"};

		/// <summary>
		/// Only indexes 1, 4, 7, 10 and 11 hold text; every other entry is blank.
		/// </summary>
		public string[] tblZmax			=		{"","0.70[ohm]","","",
													"0.65[ohm]","","","0.42[ohm]",
													"","","0.24[ohm]","0.41[ohm]"};

		/// <summary>
		/// Every entry in this table is blank.
		/// </summary>
		public string[] tblVfNoLimit	=		{"","","","",
													"","","","",
													"","",""};

		/// <summary>
		/// Flicker-side free-entry strings starting empty, not null.
		/// </summary>
		public string sVfMemo="";	//自由記入
		public string sVfModelName="";	//自由記入
		public string sVfType="";	//自由記入
		public string sVfSerialNo="";	//自由記入
		public string sVfCompany="";	//自由記入
		public string sVfTestEngineer="";	//自由記入
		public string sVfOperatingMode="";	//自由記入
		public string sVfClimaticCond="";	//自由記入
		public string sVfSupplySource="";	//自由記入
		public string sVfRefImpedance="";	//自由記入
		/// <summary>
		/// Flicker file name, null until set.
		/// </summary>
		string vfFileName;
		public string sVfLimitStdAlias="";	//自由記入
		public string sVfMeasTechAlias="";	//自由記入


		/// <summary>
		/// Explicitly set to 0, which is the same value an int field gets without an initializer.
		/// </summary>
		private int nRemoteCnt=0;
	}
}
