/*
 * Sets up FormMain's state in a fixed order. It first assigns defaults for registry paths, window
 * size, flags and report fields, then creates per-channel result buffers and COM objects. Next it
 * builds constant tables: standard names, report labels, notes, limit texts and raw PDF object
 * fragments. It then calls getRegistryLoadForm, applies a stored UI culture if one is set, and
 * only then runs InitializeComponent. Once the designer controls exist, it hides some of them,
 * creates the I/O and PCR dialogs, and gathers related controls into arrays whose positions line
 * up with the name tables built earlier.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;
using Microsoft.Win32;

using Kikusui.KikusuiKha3.Interop;
using KHADATACONV3Lib;
using Ivi.Visa.Interop;


namespace HarmoCapture3
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Constructor of FormMain Class
		/// </summary>
		public FormMain()
		{
			// 実際に用いる変数にコピーするかどうか
			bReadFromFile = true;
			// kha1000への条件登録の時に条件を概要欄に出力に出力するかどうか
			bPrintRefStd = true;

			// エイリアスを制御する
			bReadAliasFile = true;

			// Registry "%Local%"
			sRegReportSettings = @"Software\Kikusui\HarmoCapture3\ReportSettings";
			// Both registry values are subkey paths with no hive prefix. g_sCultureInfo starts
			// empty, so the culture switch after getRegistryLoadForm does nothing unless the
			// string gets a value before that check.
			sRefImpedance = @"Software\Kikusui\HarmoCapture3\RefImpedance";
			g_sCultureInfo = "";

			// Form size
			nFormH = 720;
			// The size and state defaults are assigned before getRegistryLoadForm runs, so
			// anything that call stores in these fields replaces them. sFormSt keeps the window
			// state as text.
			nFormW = 883;
			sFormSt = "Normal";

			//Splitter position
			nSplitterPos = 98;

			// Designer Constructor start

			Scaling = new FormScaling();    // VM_CHANGE KHA-345

			// cf is a COM object, so if its class is missing or unregistered, creating it throws
			// out of the constructor and the form is never built. The result arrays below only get
			// MAX_CHANNEL default elements; nothing is read from an instrument at this point.
			cf = new KHADATACONV3Lib.KhaClassFactoryClass();
			tr32ch = new KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC32_CH[MAX_CHANNEL];
			tr312ch = new KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC312_CH[MAX_CHANNEL];
			mcch = new KHADATACONV3Lib.KHADATACONV_MEASCOND_CH[MAX_CHANNEL];

			// Per-channel voltage-fluctuation results, sized like the harmonics arrays above so
			// one channel index reaches all of them.
			trVfch = new KHADATACONV3Lib.KHADATACONV_VR_TESTRESULT_CH[MAX_CHANNEL];

			// Direct-PCR
			// ResourceManagerを作成
			rmPcrDirect = new Ivi.Visa.Interop.ResourceManagerClass();

			// rmPcrDirect, created just above, is also a COM object and fails the same way as cf
			// if its class is not registered. The direct-connection address, name and version
			// start as empty strings rather than null, so string calls on them before any
			// connection is made do not throw.
			pcrDirectVisaAdrs = "";
			pcrDirectPcrName = "";
			pcrDirectPcrVer = "";

			g_bLoading = true;      // false when File-Open loading (disable to access KHA100x)

			g_bTimerStop = true;
			
			
			// Order matters here: position i matches tbHaStandard[i] and row i of
			// g_HaRefImpeValue. For example, index 4, "IEC 61000-3-2 Ed3.0A2", pairs with
			// radioHaStd_Iec61000_3_2_Ed30A2, whose on-screen text is later replaced without
			// touching this entry.
			sHaLmtStd
				= new string[] {"IEC 61000-3-2 Ed3.0", "IEC 61000-3-2 Ed2.2", "JIS 61000-3-2 2005", "IEC 61000-3-12 2004",
								"IEC 61000-3-2 Ed3.0A2",	// KHA-345
								"JIS 61000-3-2 2011",		// KHA-997
								"IEC 61000-3-12 2011"		// KHA-999
								};		// VF_ADD
			
			// Parallel with tbVfStandard and with the rows of g_VfRefImpeValue: index 0 is Pst
			// Auto, index 1 is manual switching and index 2 is IEC 61000-3-11.
			sVfLmtStd
				= new string[] {"IEC 61000-3-3(Pst Auto)", "IEC 61000-3-3(ManualSw)", "IEC 61000-3-11 Ed1.0"};		// VF_ADD

			// Parallel with tbHaMeasTechnic. Index 2 pairs with radioHaMeasTechEd20A1, whose
			// displayed text is set to Ed2.1 after InitializeComponent while this string keeps
			// Ed2.0A1.
			sHaMeasStd
				= new string[] {"IEC 61000-4-7 Ed2.0", "IEC 61000-4-7 Ed1.0", "IEC 61000-4-7 Ed2.0A1"	// KHA-345
								};

			// Short wiring codes in the same order as sWiringMethod and tbMenuTest_Wiring. For
			// example, index 2 is "3P3W", "3-Phase 3-Wire" and menuTest_WiringMethod_3P3W.
			sWiringMet
				= new string[] {"1P2W", "1P3W", "3P3W", "3P4W"};

			// Report Information
			g_sPathFinalHaResultFile = "";
			g_sPathFinalVfResultFile = "";

			g_sNameHaCond = "";
			g_sNameVfCond = "";
			g_sNameHaResult = "";
			g_sNameVfResult = "";

			dio = new CdioCs.Cdio();
			Id = -1;

			// The variable for the message of dialog. 
			g_dialog = true;	// true = "do not have to show the message of prior rsce value." or similar,  false = "you have to show that message."
			g_setImpedanceDefault = true;       // impedance default status KHA-789, KHA-807

			// 検出したデジタルIOデバイスの名称を格納する
			g_DioDevName = "";
			// レポート出力形式のIEC名称のままでメニュー項目表示を行うかどうか
			g_FocusThrough = true;

			// リモートでのRef.Impe.切り替え時に、インピーダンスを選択するかどうかの警告を出力するかどうか
			g_warn_ImpeSwitching = true;

			//KHA-922
			g_RadioStd = true;

			// Both view objects are created now, but the string arrays they expose are only
			// assigned at the end of the constructor, after InitializeComponent.
			quickResultView = new quickResView();
			quickStartView = new quickStaView();

			// HarmoPack
			g_HaRefImpeValue = new Boolean[7, 6] { {false, false, false, false, false, false}, { false, false, false, false, false, false }, { false, false, false, false, false, false },
													{ false, false, false, false, false, false }, { false, false, false, false, false, false }, { false, false, false, false, false, false },
													{ false, false, false, false, false, false } };
			// Both tables start all false, the same as a plain new bool[r, c] would give. The
			// seven rows of g_HaRefImpeValue equal the number of sHaLmtStd entries, and the three
			// rows here equal the number of sVfLmtStd entries. The six columns equal the six
			// Bypass and Z1 to Z5 buttons in each reference-impedance radio array.
			g_VfRefImpeValue = new Boolean[3, 6] { { false, false, false, false, false, false }, { false, false, false, false, false, false }, { false, false, false, false, false, false } };

			// The limit and measurement standard texts and their references start empty rather
			// than null.
			sLimStd = "";
			sLimRef = "";
			sMesStd = "";
			sMesRef = "";

			// PDF output keeps its own per-channel record arrays, separate from tr32ch and
			// tr312ch. They hold default elements until filled.
			hr32chPdf = new KHADATACONV_HR_TESTRESULT_IEC32_CH[MAX_CHANNEL];
			hr312chPdf = new KHADATACONV_HR_TESTRESULT_IEC312_CH[MAX_CHANNEL];
			acCh = new KHADATACONV_ACPOWER_CONFIRM_CH[MAX_CHANNEL];

			// mPDF.cpp
			ptVrms= new int[MAX_CHANNEL];
			// These per-channel int arrays start at 0 for every channel.
			ptVpk = new int[MAX_CHANNEL];
			ptIrms = new int[MAX_CHANNEL];
			ptIpk = new int[MAX_CHANNEL];
			ptW = new int[MAX_CHANNEL];

			// 測定データ欄の"表示"(旧 PdfReport::getValue)
			// 表示 単位
			unitV = new string[MAX_CHANNEL];

			// 表示 単位
			unitA = new string[MAX_CHANNEL];

			// 表示 単位
			unitW = new string[MAX_CHANNEL];

			// 表示 単位
			unitVA = new string[MAX_CHANNEL];

			// 表示 単位
			unitVar = new string[MAX_CHANNEL];

			// Output to PDF file 2007/01/21
			jdgPdf = new string[JDGNUM] {"N/A", "Pass", "Fail", "Warning", "Abort"};

			// debug 作業用
			sWork = new string[pdfWorkMax];

			// コメントテーブル
			sComItem1
				= new string[pdfTitleMax] {
				"Company",
				"Model Name",
				"Type",
				"Serial No.",
				"",
				"Operating Mode",
				"Date of Test",
				"Climatic Condition",
				"Memo",
				"",
				"",
				"Tobs"
			};

			// IEC あのコメントテーブル
			sComItem2
				= new string[] {
				"Test Engineer",
				"",
				"Type of Test",
				"",
				"",
				""
			};

			// IEC 61000-3-2 Ed3.0
			sIEC32_Item2
				= new string[] {
				"Classification",
				"Power Analyzer",
				"Supply Source",
				"Reference Impedance",
				"",
				"",
				"",
				"Wiring Method",
				"Nominal Voltage",
				"Nominal Frequency",
				"Measuring Period",
				"Margin",
				""
			};

			// IEC 61000-3-2 Ed3.0A2
			sIEC32A2_Item2
				= new string[] {
				"Classification",
				"Power Analyzer",
				"Supply Source",
				"Reference Impedance",
				"",
				"",
				"",
				"Wiring Method",
				"Nominal Voltage",
				"Nominal Frequency",
				"Margin",
				"",
				""
			};

			// IEC 61000-3-12 2004
			sIEC312_Item1
				= new string[] {
				"Judgment Rsce",
				"Limit Values",
				""
			};

			// Same 13-slot layout as sIEC32_Item2, blank slots included; only slot 0 and slot 8
			// differ, so a position names the same kind of field in both. sIEC32A2_Item2 has the
			// same length but drops Measuring Period, so its Margin moves from slot 11 to slot 10.
			sIEC312_Item2
				= new string[] {
				"Type of Equipment",
				"Power Analyzer",
				"Supply Source",
				"Reference Impedance",
				"",
				"",
				"",
				"Wiring Method",
				"Rated Voltage Ui",
				"Nominal Frequency",
				"Measuring Period",
				"Margin",
				""
			};

			// Eight labels, the same length as sIec32_1P_UndItem2, whose first two slots are
			// blank. Read at one index they form a pair; for example, index 2 gives "Voltage
			// (max)" and "THC (max)".
			sIec32_1P_UndItem1
				= new string[] {
				"Test Data of Harmonics Current",
				"Final Test Result",
				"Voltage (max)",
				"Current (max)",
				"Power (max)",
				"Power Factor (max)",
				"Fundamental Current (max)",
				""
			};

			sIec32_1P_UndItem2
				= new string[] {
				"",
				"",
				"THC (max)",
				"POHC (max) / Limit",
				"Apparent Power (max)",
				"Reactive Power (max)",
				"THD (max)",
				""
			};

			// Slot 2 and the last slot are blank, so the three line results sit at indexes 3 to 5.
			s3P_MidItem1
				= new string[] {
				"Judgment",
				"Final Test Result",
				"",
				"L1 Test Result",
				"L2 Test Result",
				"L3 Test Result",
				""
			};

			// Six labels with no trailing blank entry, unlike most of the label tables here.
			sTotalHaItem1
				= new string[] {
				"Test Data of Total Values",
				"Total Current (max)",
				"Total Power (max)",
				"Total Power Factor (max)",
				"Total Apparent Power (max)",
				"Total Reactive Power (max)"
			};

			// sIEC312_Up is read as it stands when the constructor reaches this line; assigning
			// that field a new string later does not change this array.
			sIec312_1P_UppItem_Exp
				= new string[] {
				sIEC312_Up,
				""
			};

			// Differs from sIec312_1P_UndItem1_2011 only in the last slot: "Fundamental Current I1
			// (ave)" here against "Reference Current Iref (ave)" there.
			sIec312_1P_UndItem1
				= new string[] {
				"Test Data of Harmonics Current",
				"Final Test Result",
				"Voltage (max)",
				"Current (max)",
				"Fundamental Current I1 (max)",
				"Minimum Rsce (measured)",
				"",
				"Fundamental Current I1 (ave)"
			};

			sIec312_1P_UndItem1_2011
				= new string[] {
				"Test Data of Harmonics Current",
				"Final Test Result",
				"Voltage (max)",
				"Current (max)",
				"Fundamental Current I1 (max)",
				"Minimum Rsce (measured)",
				"",
				"Reference Current Iref (ave)"
			};

			// Eight labels, like sIec312_1P_UndItem1; slot 0 and slots 5 to 7 are blank.
			sIec312_1P_UndItem2
				= new string[] {
				"",
				"Rated Current Iequ (max)",
				"Sequ (max)",
				"Ssc (max)",
				"Z (max)",
				"",
				"",
				""
			};

			sWiringMethod
				= new string[] {
				"Single-Phase 2-Wire",
				"Single-Phase 3-Wire",
				"3-Phase 3-Wire",
				"3-Phase 4-Wire"
			};

			sTobs =
				new string[] {
				"Quasi-Stat",
				"Short Cyclic",
				"Random",
				"Long Cyclic"
			};

			// Column headers for the harmonics table: seven entries, the last one blank.
			sIec32Grid
				= new string[] {
				"   Order",
				"Limit1[A rms]",
				"Limit2[A rms]",
				"Ave",
				"Max",
				"  Judge",
				""
			};

			sIec32Ed30A2Grid	// KHA-345
				= new string[] {
					"   Order",
					"Limit [A rms]",
					"   Limit [%]",
					"Meas [A rms]",
					"  Meas [%]",
					"LimitOver[s]",
					"Judge",
					""
			};
			// Adds a LimitOver[s] column before Judge, giving eight headers against seven in
			// sIec32Grid; the A2 table above also has eight, with percent and measured columns
			// instead of Ave and Max.
			sIec32Ed30Grid
				= new string[] {
				"   Order",
				"Limit1[A rms]",
				"Limit2[A rms]",
				"Ave",
				"Max",
				"LimitOver[s]",
				"Judge",
				""
			};

			// Nine headers: percentage columns first, then absolute Ave and Max, then Judge and a
			// blank.
			sIec312Grid
				= new string[] {
				"   Order",
				"Limit1[%]",
				"Limit2[%]",
				"   Ave[%]",
				"   Max[%]",
				"Ave",
				"Max",
				"    Judge",
				""
			};

			sIec312Grid2
				= new string[] {
				"Reading(In/I1)",
				"Reading",
				"THD[%]",
				"PWHD[%]",
				""
			};

			// Differs from sIec312Grid2 only in its first header, In/Iref against In/I1, matching
			// the 2011 label table above.
			sIec312Grid2_2011
				= new string[] {
				"Reading(In/Iref)",
				"Reading",
				"THD[%]",
				"PWHD[%]",
				""
			};

			// PDF文書格納,使うときはsPdfFont().
			pdfHead
				= new string[] {
				"%PDF-1.2\r",
				"%\t\r\n",
				null
			};

			// Page 1 is object 1, with its content stream in object 2. Each fragment array here
			// ends with a null entry after its last text line.
			pdfPage
				= new string[] {
				"1 0 obj\r",
				"<< \r",
				"/Type /Page \r",
				"/Parent 10 0 R \r",
				"/Resources 3 0 R \r",
				"/Contents 2 0 R \r",
				">> \r",
				"endobj\r",
				null
			};

			// Object 3 is the single resource dictionary that every page fragment points to. /F1
			// is the composite font in object 4, /F2 is Helvetica in object 8 and /F3 is the
			// Courier font in object 9.
			pdfResource = new string[] {
				"3 0 obj\r",
				"<< \r",
				"/ProcSet [/PDF /Text ] \r",
				"/Font << \r",
				"/F1 4 0 R \r",
				"/F2 8 0 R \r",
				"/F3 9 0 R \r",
				">> \r",
				">> \r",
				"endobj\r",
				null
			};

			// A composite font whose descendant is object 5; /Encoding names the predefined
			// Japanese CMap 90ms-RKSJ-H. The hex-escaped BaseFont name is repeated verbatim in
			// objects 5 and 6, and the three copies are kept identical.
			pdfBaseFont = new string[] {
				"4 0 obj\r",
				"<< \r",
				"/Type /Font \r",
				"/Subtype /Type0 \r",
				"/BaseFont /#82l#82r#83S#83V#83b#83N \r",
				"/DescendantFonts [5 0 R ] \r",
				"/Encoding /90ms-RKSJ-H \r",
				">> \r",
				"endobj\r",
				null
			};

			// /DW 1000 is the default glyph width. The /W array is written as first CID, last CID,
			// width: it gives CIDs 231 through 389 a width of 500, and CID 631 alone a width of
			// 500.
			pdfDescendentFont = new string[] {
				"5 0 obj\r",
				"<< \r",
				"/Type /Font \r",
				"/Subtype /CIDFontType2 \r",
				"/BaseFont /#82l#82r#83S#83V#83b#83N \r",
				"/WinCharSet 128 \r",
				"/FontDescriptor 6 0 R \r",
				"/CIDSystemInfo ",
				"<< ",
				"/Registry(Adobe) ",
				"/Ordering(Japan1) ",
				"/Supplement 2 ",
				">> \r",
				"/DW 1000 \r",
				"/W [",
				"231 389 500 ",
				"631 631 500 ",
				"] \r",
				">> \r",
				"endobj\r",
				null
			};

			// The vertical metrics agree with the bounding box: /FontBBox runs from -147 to 853,
			// matching /Descent -147 and /Ascent 853, and /CapHeight is also 853.
			pdffontMetric = new string[] {
				"6 0 obj\r",
				"<< \r",
				"/Type /FontDescriptor \r",
				"/FontName /#82l#82r#83S#83V#83b#83N \r",
				"/Flags 39 \r",
				"/FontBBox [-150 -147 1100 853 ] \r",
				"/MissingWidth 507 \r",
				"/StemV 92 \r",
				"/StemH 92 \r",
				"/ItalicAngle 0 \r",
				"/CapHeight 853 \r",
				"/XHeight 597 \r",
				"/Ascent 853 \r",
				"/Descent -147 \r",
				"/Leading 0 \r",
				"/MaxWidth 1000 \r",
				"/AvgWidth 507 \r",
				"/Style << /Panose <0805020b0609000000000000>>> \r",
				">> \r",
				"endobj\r",
				null
			};

			// Object 7 is the document information dictionary, holding the report title and author
			// strings.
			pdfInfoObject = new string[] {
				"7 0 obj\r",
				"<< \r",
				"/Title (KHA1000 Test Report)\r",
				"/Author (Contoso,SD005-KHA)\r",
				">> \r",
				"endobj\r",
				null
			};

			// Object 8 is the font behind /F2 in object 3, and object 9 below is the one behind
			// /F3.
			pdfFontHelvetica
				= new string[] {
				"8 0 obj\n",
				"<</Subtype/Type1/BaseFont/Helvetica/Type/Font/Name/R8>>\n",
				"endobj\n",
				null
			};

			pdfFontCourier
				= new string[] {
				"9 0 obj\n",
				"<</Subtype/Type1/BaseFont/CourierNew/Type/Font/Name/R9>>\n",
				"endobj\n",
				null
			};

			// The page tree is object 10. /Count 3 matches the three /Kids entries (objects 1, 12
			// and 14), so the two have to change together; /MediaBox is 595 by 842 points.
			pdfPageObject
				= new string[] {
				"10 0 obj\r",
				"<< \r",
				"/Type /Pages \r",
				"/Kids [\r",
				" 1 0 R \r",
				"12 0 R \r",
				"14 0 R \r",
				"] \r",
				"/Count 3 \r",
				"/MediaBox [0 0 595 842 ] \r",	// A4
				">> \r",
				"endobj\r",
				null
			};

			// The catalog, object 11, points to page tree object 10.
			pdfCatalogObject
				= new string[] {
				"11 0 obj\r",
				"<< \r",
				"/Type /Catalog \r",
				"/Pages 10 0 R \r",
				">> \r",
				"endobj\r",
				null
			};

			// From page 2 on, page n is object 2n+8, with its content stream in object 2n+9; page
			// 2 uses 12 and 13, and page 5 below uses 18 and 19. Every page names object 10 as
			// parent and object 3 as resources.
			pdfPage2Object
				= new string[] {
				"12 0 obj\r",
				"<< \r",
				"/Type /Page \r",
				"/Parent 10 0 R \r",
				"/Resources 3 0 R \r",
				"/Contents 13 0 R \r",
				">> \r",
				"endobj\r",
				null
			};

			pdfPage3Object
				= new string[] {
				"14 0 obj\r",
				"<< \r",
				"/Type /Page \r",
				"/Parent 10 0 R \r",
				"/Resources 3 0 R \r",
				"/Contents 15 0 R \r",
				">> \r",
				"endobj\r",
				null
			};

			pdfPage4Object
				= new string[] {
				"16 0 obj\r",
				"<< \r",
				"/Type /Page \r",
				"/Parent 10 0 R \r",
				"/Resources 3 0 R \r",
				"/Contents 17 0 R \r",
				">> \r",
				"endobj\r",
				null
			};

			pdfPage5Object
				= new string[] {
				"18 0 obj\r",
				"<< \r",
				"/Type /Page \r",
				"/Parent 10 0 R \r",
				"/Resources 3 0 R \r",
				"/Contents 19 0 R \r",
				">> \r",
				"endobj\r",
				null
			};

			pdfPage6Object
				= new string[] {
				"20 0 obj\r",
				"<< \r",
				"/Type /Page \r",
				"/Parent 10 0 R \r",
				"/Resources 3 0 R \r",
				"/Contents 21 0 R \r",
				">> \r",
				"endobj\r",
				null
			};

			pdfPage7Object
				= new string[] {
				"22 0 obj\r",
				"<< \r",
				"/Type /Page \r",
				"/Parent 10 0 R \r",
				"/Resources 3 0 R \r",
				"/Contents 23 0 R \r",
				">> \r",
				"endobj\r",
				null
			};

			pdfPage8Object
				= new string[] {
				"24 0 obj\r",
				"<< \r",
				"/Type /Page \r",
				"/Parent 10 0 R \r",
				"/Resources 3 0 R \r",
				"/Contents 25 0 R \r",
				">> \r",
				"endobj\r",
				null
			};

			pdfPage9Object
				= new string[] {
				"26 0 obj\r",
				"<< \r",
				"/Type /Page \r",
				"/Parent 10 0 R \r",
				"/Resources 3 0 R \r",
				"/Contents 27 0 R \r",
				">> \r",
				"endobj\r",
				null
			};

			pdfPage10Object
				= new string[] {
				"28 0 obj\r",
				"<< \r",
				"/Type /Page \r",
				"/Parent 10 0 R \r",
				"/Resources 3 0 R \r",
				"/Contents 29 0 R \r",
				">> \r",
				"endobj\r",
				null
			};

			pdfPage11Object
				= new string[] {
				"30 0 obj\r",
				"<< \r",
				"/Type /Page \r",
				"/Parent 10 0 R \r",
				"/Resources 3 0 R \r",
				"/Contents 31 0 R \r",
				">> \r",
				"endobj\r",
				null
			};

			pdfPage12Object
				= new string[] {
				"32 0 obj\r",
				"<< \r",
				"/Type /Page \r",
				"/Parent 10 0 R \r",
				"/Resources 3 0 R \r",
				"/Contents 33 0 R \r",
				">> \r",
				"endobj\r",
				null
			};

			pdfPage13Object
				= new string[] {
				"34 0 obj\r",
				"<< \r",
				"/Type /Page \r",
				"/Parent 10 0 R \r",
				"/Resources 3 0 R \r",
				"/Contents 35 0 R \r",
				">> \r",
				"endobj\r",
				null
			};

			pdfPage14Object
				= new string[] {
				"36 0 obj\r",
				"<< \r",
				"/Type /Page \r",
				"/Parent 10 0 R \r",
				"/Resources 3 0 R \r",
				"/Contents 37 0 R \r",
				">> \r",
				"endobj\r",
				null
			};

			pdfPage15Object
				= new string[] {
				"38 0 obj\r",
				"<< \r",
				"/Type /Page \r",
				"/Parent 10 0 R \r",
				"/Resources 3 0 R \r",
				"/Contents 39 0 R \r",
				">> \r",
				"endobj\r",
				null
			};

			pdfPage16Object
				= new string[] {
				"40 0 obj\r",
				"<< \r",
				"/Type /Page \r",
				"/Parent 10 0 R \r",
				"/Resources 3 0 R \r",
				"/Contents 41 0 R \r",
				">> \r",
				"endobj\r",
				null
			};

			// Page 17 takes objects 42 and 43, the highest object numbers in these fragments.
			pdfPage17Object
				= new string[] {
				"42 0 obj\r",
				"<< \r",
				"/Type /Page \r",
				"/Parent 10 0 R \r",
				"/Resources 3 0 R \r",
				"/Contents 43 0 R \r",
				">> \r",
				"endobj\r",
				null
			};

			// Set harmonics title and notes in sTblHrTitl and sTblHrNotes
			// Register note（括弧書き）
			// Registered string pointer into sNote[5].
			// sStrNote[0] is always set to @"\n"
//<<<--- KHA-345
			sHaNotes
				= new string[] {
				"",		//0
				"*1  The value for power specified by the manufacturer.", //1
				"*2  The values for the final test result are more than Margin value and less than or equal to Limit value.",
				"*3  When the POHC value does not exceed the POHC Limit, 150% of the Limit1 value is applied to each Limit1 value.",
				"*4  When the Edition 3.0 is applied, 200% of the Limit1 value is applied to each Limit2 value.",
				"*5  Limit values are calculated from Judgment Rsce."
			};

			// Six flags, the same count as the entries of sHaNotes, all false at start.
			bNotes = new bool[6];

			// 2012/6/29 KHA-345
			sHaMemo				= "";	// Memo
			// Harmonics report header fields, all starting empty. The voltage-fluctuation report
			// has its own set further down, and a third unprefixed set sits between them.
			sHaModelName		= "";	// Model Name
			sHaType				= "";	// Type
			sHaSerialNo			= "";	// Serial No.
			sHaCompany			= "";	// Company
			sHaTestEngineer		= "";	// Test Engineer
			sHaOperatingMode	= "";	// Operating Mode
			sHaClimaticCond		= "";	// Climatic Condition
			sHaSupplySource		= "";	// Supply Source
			sHaRefImpedance		= "";	// Reference Impedance
			sHaLimitStdAlias	= "";	// Limit Standard
			sHaMeasTechAlias	= "";	// Measuring Technic

			// 2012.09.03
			nReportPageDetail = new int[9] {0, 0, 1, 1, 2, 2, 3, 4, 5};

			// Per-index 0/1 flags. Indexes 0 and 1 are 0 in all four tables; from index 2 on, A
			// and B are all 1.
			n32ALimitF = new int[]	// KHA-997
			{ 0,0,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1 };
			n32BLimitF = new int[]
			{ 0,0,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1 };
			// C has 1 at indexes 2 and 3 and then only at odd indexes, so n32CLimitF[4] is 0 and
			// n32CLimitF[5] is 1.
			n32CLimitF = new int[]
			{ 0,0,1,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0 };
			// D is 1 only at odd indexes from 3 on, so unlike C its index 2 is 0.
			n32DLimitF = new int[]
			{ 0,0,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0 };

			// Range names with "Auto" last, so index 3 here and index 7 in sCurrentRange both
			// select Auto.
			sVoltageRange
				= new string[] { "150V", "300V", "600V", "Auto" };
			
			sCurrentRange
				= new string[]	{ "0.5A", "1A", "2A", "5A", "10A", "20A", "40A", "Auto" };

			// VF DATA
			// List表　スタート
			bL1VfList = true;
			bL2VfList = true;
			bL3VfList = true;
			// The chained assignment runs right to left and sets all six harmonics list and graph
			// flags to true.
			bL1HaList = bL2HaList = bL3HaList = bL1HaGraph = bL2HaGraph = bL3HaGraph = true;

			// サイズ定義
			g_nDrawGraphNumber = 1;	// 描画領域係数

			g_nSegMax = 1000;	// VM_CHANGE 2009/12/11 20→1000

			// The second dimension, 24, recurs in vrSegStreamCh, streamMax, grpValue and
			// grpValLen, so a segment index that is valid here is valid in all of them.
			vrSegPdf = new KHADATACONV_VR_RESULT_SEGMENT[MAX_CHANNEL, 24];
			// These three arrays use a fixed length of 3, not MAX_CHANNEL.
			msChPdf = new KHADATACONV3Lib.KHADATACONV_MEASCOND_CH[3];
			vrChPdf = new KHADATACONV3Lib.KHADATACONV_VR_TESTRESULT_CH[3];
			vrCpfPdf = new KHADATACONV3Lib.KHADATACONV_VR_FLICKER_STORAGE_CH[3];

			// 24 by 117000 gives 2,808,000 elements, all allocated on every construction of the
			// form.
			vrSegStreamCh = new KHADATACONV_VR_SEGMENT_STREAM_CH[24, 117000];

			streamMax = new int[24];

			// Only the outer MAX_CHANNEL by 24 grid is created here; each inner double array stays
			// null until assigned. grpValLen has the same outer shape.
			grpValue = new double[MAX_CHANNEL, 24][];

			// New in 1.01(2006/8/28)　;　グラフから取得する波形データの個数
			grpValLen = new int[MAX_CHANNEL, 24];

			// VM_CHANGE PdfReport.cppから移動 VF数字格納
			sVfTitle
				= new string[] { "Voltage Fluctuation and Flicker Test Report",
								 "Voltage Change Caused by Manual Switching Test Report" };

            // Entries 1 and 3 both carry the *1 mark but name different nominal voltages, 230V and
            // 400V; sVfResultNotes below uses the *1 and *2 marks.
            sVfNotes
                = new string[] {    "",
                                    "*1  Limits apply for the result at the condition of nominal voltage 230V and nominal frequency 50Hz.",
                                    "*2  The values for the final test result are more than Margin value and less than or equal to Limit value.",
                                    "*1  Limits apply for the result at the condition of nominal voltage 400V and nominal frequency 50Hz."
                                };// KHA-1474

			// Unprefixed report header fields, all starting empty.
			sMemo				= "";	// Memo
			sModelName			= "";	// Model Name
			sType				= "";	// Type
			sSerialNo			= "";	// Serial No.
			sCompany			= "";	// Company
			sTestEngineer		= "";	// Test Engineer
			sOperatingMode		= "";	// Operating Mode
			sClimaticCondition	= "";	// Climatic Condition
			sSupplySource		= "";	// Supply Source
			sRefernceImpedance	= "";	// Reference Impedance

			//KHA-219
			////////////////////////////////////
			jdg = new JudgeOption();

//IEC_1P
			sIEC33_1P_UppItem1
				= new string[] {
				"Company",
				"Model Name",
				"Type",
				"Serial No.",
				"",
				"Operating Mode",
				"Date of Test",
				"Climatic Condition",
				"Memo",
				""
			};

//IEC_1P
			sVfResultNotes = new string[] {"PASS *1", "FAIL *1", "PASS *1*2", "ABORT *1"}; // KHA-1474

//IEC_1P
			sIEC33_1P_UppItem2
				= new string[] {
				"Test Engineer",
				"",
				"Type of Test",
				"",
				"",
				"",
				"",
				"Power Analyzer",
				"Supply Source",
				"Reference Impedance",
				"Wiring Method",
				"Nominal Voltage",
				"Nominal Frequency",
				"Pst Measurement Time",
				"Pst Measurement Count",
				"Flicker Margin",
				"d Measurement Margin",
				""
			};

//IEC_1P
			sIEC33_1P_UndItem1
				= new string[] {
				"Test Data of Voltage Fluctuation and Flicker",
				"Final Test Result",
				""
			};

//IEC_1P
			sIEC33_3P_MidItem1
				= new string[] {
				"Judgment of Voltage Fluctuation and Flicker",
				"Final Test Result",
				"",
				"L1 Test Result",
				"L2 Test Result",
				"L3 Test Result",
				""
			};
// nVfStandard > 1
			// IEC 61000-3-3(ManualSw)
			sIEC33M_1P_UppItem1
				= new string[] {
				"Company",
				"Model Name",
				"Type",
				"Serial No.",
				"",
				"Operating Mode",
				"Date of Test",
				"Climatic Condition",
				"Memo",
				""
			};

			sIEC33M_1P_UppItem2
				= new string[] {
				"Test Engineer",
				"",
				"Type of Test",
				"",
				"",
				"",
				"",
				"Power Analyzer",
				"Supply Source",
				"Reference Impedance",
				"Wiring Method",
				"Nominal Voltage",
				"Nominal Frequency",
				"d Measurement Time",
				"d Measurement Count",
				"",
				"d Measurement Margin",
				""
			};

			sIEC33M_1P_UndItem1
				= new string[] {
				"Test Data of Voltage Fluctuation and Flicker",
				"Final Test Result",
				""
			};

			sIEC33M_3P_MidItem1
				= new string[] {
				"Judgment of Voltage Fluctuation and Flicker",
				"Final Test Result",
				"",
				"L1 Test Result",
				"L2 Test Result",
				"L3 Test Result",
				""
			};
// nVfStandard > 2
			// IEC 61000-3-11 Ed1.0
			sIEC311_1P_UppItem1
				= new string[] {
				"Company",
				"Model Name",
				"Type",
				"Serial No.",
				"",
				"Operating Mode",
				"Date of Test",
				"Climatic Condition",
				"Memo",
				""
			};

			sIEC311_1P_UppItem2
				= new string[] {
				"Test Engineer",
				"",
				"Type of Test",
				"",
				"",
				"",
				"",
				"Power Analyzer",
				"Supply Source",
				"Reference Impedance",
				"Wiring Method",
				"Nominal Voltage",
				"Nominal Frequency",
				"Pst Measurement Time",
				"Pst Measurement Count",
				"Z test",
				"",
				""
			};

			sIEC311_1P_UndItem1
				= new string[] {
				"Test Data of Voltage Fluctuation and Flicker",
				"Final Test Result",
				"Z max"
			};

			sIEC311_3P_MidItem1
				= new string[] {
				"Judgment of Voltage Fluctuation and Flicker",
				"Final Test Result",
				"",
				"L1 Test Result",
				"L2 Test Result",
				"L3 Test Result",
				""
			};

			// KHA-219

			// Table of output test result
//--------
			sPstAutoGrid
				= new string[] {
				"Segment",
				"Pst",
				"dmax[%]",
				"dc[%]",
				"d(t)>3.3%[ms]",
				"Judge",
				""
			};

			// nVfStandard=1;
			sManualGrid
				= new string[] {
				"Segment",
				"dmax[%]",
				"dc[%]",
				"d(t)>3.3%[ms]",
				"",
				"",
				""
			};

			// nVfStandard=2;
			sIec311Grid
				= new string[] {
				"Segment",
				"Pst",
				"dmax[%]",
				"dc[%]",
				"d(t)>3.3%[ms]",
				"Z sys1-3 [ohm]",
				"Judge"
			};


//--------
			sPstAutoGrid2
				= new string[] {
				"Plt",
				"Value",
				"Judge",
				""
			};

			sManualGrid2
				= new string[] {
				"Total",
				"dmax[%]",
				"dc[%]",
				"d(t)>3.3%[ms]",
				""
			};

			sVfListEtcGrid
				= new string[] {
				"Limit",
				"Measurement",
				"Average",
				"Maximum",
				""
			};

			sVf_Phase_ListTitle
				= new string[] {
				"Test Data of L1 Voltage Fluctuation and Flicker",
				"Test Data of L2 Voltage Fluctuation and Flicker",
				"Test Data of L3 Voltage Fluctuation and Flicker"
			};

			// Limits Standard
			tblPstLimit
				= new string[1] {
				"  1.000"
			};
			// Limit texts are preformatted with leading spaces: "  1.000" and "  0.650" are seven
			// characters each. So are the three entries of tblDmaxLimit, which follow the order of
			// the 4, 6 and 7 percent buttons in tbVfDmaxLim33.
			tblPltLimit
				= new string[1] {
				"  0.650"
			};
			
// nVfStandard = 0;
			tblDcLimit
				= new string[1] {
				"  3.300"
			};
			
// nVfStandard = 0;
			tblDmaxLimit
				= new string[] {
				"  4.000",
				"  6.000",
				"  7.000"
			};
			
// nVfStandard = 0;
			tblDtOverTime
				= new string[1] {
				"  500"
			};
			
			// A single text entry without leading spaces. tblVfNoLimit below holds two
			// six-character placeholder texts.
			tblZmax
				= new string[] {
				"1.23"
			};

// all list std
			tblVfNoLimit
				= new string[2] {
				" -.---",
				"   ---"
			};
			// Voltage-fluctuation header fields, empty before the registry load.
			sVfMemo					= "";
			sVfModelName			= "";
			sVfType					= "";
			sVfSerialNo				= "";
			sVfCompany				= "";
			sVfTestEngineer			= "";
			sVfOperatingMode		= "";
			sVfClimaticCond			= "";
			sVfSupplySource			= "";
			sVfRefImpedance			= "";
			sVfLimitStdAlias		= "";
			sVfMeasTechAlias		= "";

			// Called after every default above has been assigned, so values it sets are not
			// overwritten by those defaults.
			getRegistryLoadForm();

			// KHA-910
			if (!string.IsNullOrEmpty(g_sCultureInfo))
			{
				// Runs only for a non-empty culture name, and before InitializeComponent, so any
				// localized resources the designer code looks up use this UI culture. An unknown
				// name makes the CultureInfo constructor throw.
				System.Threading.Thread.CurrentThread.CurrentUICulture
					= new System.Globalization.CultureInfo(g_sCultureInfo, false);
			}
			// If conf does not implement the interface, the cast throws InvalidCastException; a
			// null conf gives a null independ.
			independ = (IKikusuiKha3ConfigurationIndependent)conf;

			// The controls used from here on are created by this call, so the hiding and array
			// building below have to stay after it.
			InitializeComponent();	// Show Module Main

			// AC Power Off のUI
			menuTest_AcPower.Visible = false;
			// The AC power menu entry and its separator are hidden together.
			toolSeparatorAcPower.Visible = false;

			// The indicator labels start hidden.
			labelIndiWiringMethod.Visible	= false;
			labelIndiPll.Visible			= false;
			labelIndiPcrOut.Visible			= false;

			labelIndiAlarm.Visible	= false;

			// KHA-345
			radioHaStd_Iec61000_3_2_Ed30A2.Text = "IEC 61000-3-2 Ed4.0";
			// Only the visible text changes; the matching entries in sHaLmtStd and sHaMeasStd keep
			// their earlier wording.
			radioHaMeasTechEd20A1.Text = "IEC 61000-4-7 Ed2.1"; // KHA-910

			//////////////////////////////////////////////////////////////////////
			// I/O configuration dialog				//KHA-219

			io = new FormIoConfig();

			// The PCR dialog receives this form in its constructor.
			PcrConfig = new FormPcrConfig(this);

			// SuspendLayout defers layout of the form while the label texts and visibility below
			// are changed.
			this.SuspendLayout();
			lblRemainSeg.Text = "";
			lblRemainTime.Text = "";

			// VM_CHaNGE KHA-345
			lblVoltScaleOnL1.Visible = false;
			lblVoltScaleOnL1.Visible = false;
			lblCurrTermL1.Visible = false;

			// ----------------------------

			tbMenuTest_Wiring
				= new System.Windows.Forms.ToolStripMenuItem[] {
					menuTest_WiringMethod_1P2W,
					menuTest_WiringMethod_1P3W,
					menuTest_WiringMethod_3P3W,
					menuTest_WiringMethod_3P4W};

			// Seven PLL sources in a fixed order: voltage L1 to L3 at indexes 0 to 2, current L1
			// to L3 at 3 to 5, and external at 6.
			tbMenuTest_PllSource
				= new System.Windows.Forms.ToolStripMenuItem[] {
					menuTest_PllSource_VoltageL1,
					menuTest_PllSource_VoltageL2,
					menuTest_PllSource_VoltageL3,
					menuTest_PllSource_CurrentL1,
					menuTest_PllSource_CurrentL2,
					menuTest_PllSource_CurrentL3,
					menuTest_PllSource_Ext};

			// Linkage at index 0, independent at index 1.
			tbMenuTest_ChLink
				= new System.Windows.Forms.ToolStripMenuItem[] {
					menuTest_ChLink_Linkage,
					menuTest_ChLink_Independ};

			//---------------------
			tbHaStandard
				= new System.Windows.Forms.RadioButton[] {
					radioHaStd_Iec61000_3_2_Ed30,
					radioHaStd_Iec61000_3_2_Ed22,
					radioHaStd_Jis61000_3_2_2005,
					radioHaStd_Iec61000_3_12_2004,
					radioHaStd_Iec61000_3_2_Ed30A2,	// KHA-345
					radioHaStd_Jis61000_3_2_2011,	// KHA-997
					radioHaStd_Iec61000_3_12_2011	// KHA-999

				};

			//---------------------
			tbHaMeasTechnic // 切り替えを行うた
				= new System.Windows.Forms.RadioButton[] {
					radioHaMeasTechEd20,
					radioHaMeasTechEd10,
					radioHaMeasTechEd20A1}; // KHA-298
			//---------------------

			tbHaClass
				= new System.Windows.Forms.RadioButton[] {
					radioHa3_2_ClassA,
					radioHa3_2_ClassB,
					radioHa3_2_ClassC,
					radioHa3_2_ClassD};

			//---------------------
			tbHaNomVolt
				= new System.Windows.Forms.RadioButton[] {
					radioHa3_2_NomVolt230,
					radioHa3_2_NomVoltSpec};

			//---------------------
			tbHaNomFreq32
				= new System.Windows.Forms.RadioButton[] {
					radioHa3_2_NomFreq50Hz,
					radioHa3_2_NomFreq60Hz};

			//---------------------
			tbHaNomFreq312
				= new System.Windows.Forms.RadioButton[] {
					radioHa3_12_NomFreq50Hz,
					radioHa3_12_NomFreq60Hz};

			//---------------------
			tbHaDefPower
				= new System.Windows.Forms.RadioButton[] {
					radioHa3_2_DefiPowMeas,
					radioHa3_2_DefiPowSpec};

			//---------------------
			tbHaFundCurr
				= new System.Windows.Forms.RadioButton[] {
					radioHa3_2_PfAndFundCurrMeas,
					radioHa3_2_PfAndFundCurrSpec};

			//---------------------
			tbHaLimitVal32
				= new System.Windows.Forms.RadioButton[] {
					radioHa3_2_LimitNormal,
					radioHa3_2_LimitClassA,
					radioHa3_2_LimitClassD,
					radioHa3_2_LimitWJudge};

			//---------------------
			tbHa600WAirCon
				= new System.Windows.Forms.RadioButton[] {
					radioHa3_2_600wAirConYes,
					radioHa3_2_600wAirConNo};

			//---------------------
			tbHaEquipment
				= new System.Windows.Forms.RadioButton[] {
					radioHa3_12_EquType_Single,
					radioHa3_12_EquType_3Wire,
					radioHa3_12_EquType_Balance,
					radioHa3_12_EquType_UnBalance};

			//---------------------
			tbHaRatedCurrIequ
				= new System.Windows.Forms.RadioButton[] {
					radioHa3_12_Iequ_Meas,
					radioHa3_12_Iequ_Spec};

			//---------------------
			tbHaRefFundCurrI1
				= new System.Windows.Forms.RadioButton[] {
					radioHa3_12_I1_Meas,
					radioHa3_12_I1_Spec};

			// 2011.12.21
			tbHaLimitVal312
				= new System.Windows.Forms.RadioButton[] {
					radioHa3_12_LimExcept,	//例外規定ではない
					radioHa3_12_LimBalance,	//平衡3相機器
					radioHa3_12_LimSpec,	//ユーザ指定
					radioHa3_12_LimTable5}; // Table5

			//---------------------
			tbHaJis32RefImpeVal
				= new System.Windows.Forms.RadioButton[] {
					radioHaJis32RefImpeBypass,
					radioHaJis32RefImpeZ1,
					radioHaJis32RefImpeZ2,
					radioHaJis32RefImpeZ3,
					radioHaJis32RefImpeZ4,
					radioHaJis32RefImpeZ5};

			//---------------------
			tbVfStandard
				= new System.Windows.Forms.RadioButton[] {
					radioVfStd_Iec61000_3_3_Auto,
					radioVfStd_Iec61000_3_3_Manu,
					radioVfStd_Iec61000_3_11};

			//---------------------
			tbVfNomVolt33
				= new System.Windows.Forms.RadioButton[] {
					radioVf3_3_NomVolt230,
					radioVf3_3_NomVoltSpec};

			//---------------------
			tbVfNomVolt311
				= new System.Windows.Forms.RadioButton[] {
					radioVf3_11_NomVolt230,
					radioVf3_11_NomVoltSpec};

			//---------------------
			tbVfNomFreq33
				= new System.Windows.Forms.RadioButton[] {
					radioVf3_3_NomFreq50Hz,
					radioVf3_3_NomFreq60Hz};

			//---------------------
			tbVfNomFreq311
				= new System.Windows.Forms.RadioButton[] {
					radioVf3_11_NomFreq50Hz,
					radioVf3_11_NomFreq60Hz};

			//---------------------
			tbVfDmaxLim33
				= new System.Windows.Forms.RadioButton[] {
					radioVf3_3_dmaxLim_4per,
					radioVf3_3_dmaxLim_6per,
					radioVf3_3_dmaxLim_7per};

			//---------------------
			tbVfDmaxLim311
				= new System.Windows.Forms.RadioButton[] {
					radioVf3_11_dmaxLim_4per,
					radioVf3_11_dmaxLim_6per,
					radioVf3_11_dmaxLim_7per};

			//---------------------
			tbVfZtest
				= new System.Windows.Forms.RadioButton[] {
					radioVf311_Ztest,
					radioVf311_Zref,
					radioVf311_ImpeSpec1P,
					radioVf311_ImpeSpec3P};

			//---------------------
			tbCurrInputTermL1
				= new System.Windows.Forms.RadioButton[] {
					Scaling.radioShuntL1,
					Scaling.radioSencerL1,
					Scaling.radioBncL1
				};

			//---------------------
			tbCurrInputTermL2
				= new System.Windows.Forms.RadioButton[] {
					Scaling.radioShuntL2,
					Scaling.radioSencerL2,
					Scaling.radioBncL2
				};

			//---------------------
			tbCurrInputTermL3
				= new System.Windows.Forms.RadioButton[] {
					Scaling.radioShuntL3,
					Scaling.radioSencerL3,
					Scaling.radioBncL3
				};

			//---------------------
			// IEC 61000-3-3(Pst Auto)
			tbVf33RefImpeVal
				= new System.Windows.Forms.RadioButton[] {
					radioVf33RefImpeBypass,
					radioVf33RefImpeZ1,
					radioVf33RefImpeZ2,
					radioVf33RefImpeZ3,
					radioVf33RefImpeZ4,
					radioVf33RefImpeZ5};

			// IEC 61000-3-3(ManualSw)
			tbVf311RefImpeVal
				= new System.Windows.Forms.RadioButton[] {
					radioVf311RefImpeBypass,
					radioVf311RefImpeZ1,
					radioVf311RefImpeZ2,
					radioVf311RefImpeZ3,
					radioVf311RefImpeZ4,
					radioVf311RefImpeZ5};

			//---------------------
			// IEC 61000-3-11 Ed1.0
			tbVf311RefImpeControl
				= new System.Windows.Forms.RadioButton[] {
					radioVf311RefImpeManual,
					radioVf311RefImpeRemote};

			//------------------
			// New in Ver2.02( 2007/06/24 )
			quickStartView.InstantPower = new string[MAX_CHANNEL + 1];
			quickStartView.InstantPF = new string[MAX_CHANNEL + 1];
			quickStartView.InstantCurrent = new string[MAX_CHANNEL + 1];

			// Each view array gets MAX_CHANNEL + 1 slots, one more than the per-channel indexes 0
			// to MAX_CHANNEL - 1; all elements start null.
			quickResultView.Result = new string[MAX_CHANNEL + 1];
			quickResultView.PowerMax = new string[MAX_CHANNEL + 1];
			quickResultView.PfMax = new string[MAX_CHANNEL + 1];
			quickResultView.FundCurrMax = new string[MAX_CHANNEL + 1];
			quickResultView.MinRsce = new string[MAX_CHANNEL + 1];

			// BringToFront moves the panel to the top of the z-order among its sibling controls.
			panelVoltCurrRangeBase.BringToFront();

		}
	}
}
