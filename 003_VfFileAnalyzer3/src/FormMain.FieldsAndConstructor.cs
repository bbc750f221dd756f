/*
 * Holds the main form's shared state for viewing voltage-fluctuation and flicker data loaded as
 * file A and file B, each split into three phases (index 0 to 2 for L1 to L3) and into segments.
 * It also holds the text tables used by the grids, reports and PDF output. The constructor applies
 * a stored UI culture, builds the controls and panes, and then allocates the per-phase,
 * per-segment sample buffers. InitMinMaxAyBy resets the per-phase axis extremes,
 * getMainGraphMinMax merges them across the loaded files and the ticked phases, and
 * MainVoltScaleUpDown resets them after changing the scale. getDcDmaxDtValue points the shared
 * grpValue/grpValLen fields at file A or B and turns a segment range into one flat series,
 * flagging each point against the dc, dmax and d(t) windows.
 */
using System;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;
using KHADATACONV3Lib;

using Microsoft.Win32;

namespace VfFileAnalyzer3
{
	public partial class FormMain : System.Windows.Forms.Form
	{
    #region フィールド

    /// <summary>
    /// Class factory object from the KHADATACONV3 COM library, created together with the form.
    /// </summary>
    public KhaClassFactory           cf       = new KhaClassFactoryClass();
    /// <summary>
    /// Measurement conditions for file A, one element per phase; measChB below is the file B
    /// counterpart.
    /// </summary>
    public KHADATACONV_MEASCOND_CH[] measChA = new KHADATACONV_MEASCOND_CH[3];
    public KHADATACONV_MEASCOND_CH[] measChB = new KHADATACONV_MEASCOND_CH[3];
    public KHADATACONV_VR_TESTRESULT_CH[] vrChA = new KHADATACONV_VR_TESTRESULT_CH[3];
    public KHADATACONV_VR_TESTRESULT_CH[] vrChB = new KHADATACONV_VR_TESTRESULT_CH[3];
    public KHADATACONV_VR_FLICKER_STORAGE_CH[] vrCpfA = new KHADATACONV_VR_FLICKER_STORAGE_CH[3];
    public KHADATACONV_VR_FLICKER_STORAGE_CH[] vrCpfB = new KHADATACONV_VR_FLICKER_STORAGE_CH[3];
    /// <summary>
    /// Segment stream records for file A, indexed [segment, sample]; the second dimension matches
    /// the 117000-element sample buffers allocated in the constructor.
    /// </summary>
    public KHADATACONV_VR_SEGMENT_STREAM_CH[,] vrSegChA = new KHADATACONV_VR_SEGMENT_STREAM_CH[MAX_SEGMENTCOUNT_MANUALTEST, 117000];
    public KHADATACONV_VR_SEGMENT_STREAM_CH[,] vrSegChB = new KHADATACONV_VR_SEGMENT_STREAM_CH[MAX_SEGMENTCOUNT_MANUALTEST, 117000];
    /// <summary>
    /// Plotted samples for file A, indexed [phase, segment]. The constructor gives every slot its
    /// own 117000-element array, so the slots are never null after construction.
    /// </summary>
    public double[,][] grpValueA = new double[3,MAX_SEGMENTCOUNT_MANUALTEST][];
    public double[,][] grpValueB = new double[3,MAX_SEGMENTCOUNT_MANUALTEST][];
    /// <summary>
    /// Number of valid samples in each grpValueA[phase, segment] buffer; getDcDmaxDtValue reads
    /// only this many values from each segment.
    /// </summary>
    public int [,] grpValLenA  = new int[3,MAX_SEGMENTCOUNT_MANUALTEST];
    public int [,] grpValLenB  = new int[3,MAX_SEGMENTCOUNT_MANUALTEST];
    /// <summary>
    /// Alias that getDcDmaxDtValue points at grpValueA or grpValueB. The arrays created here have
    /// null inner slots and are replaced on the first such call, so nothing should read this before
    /// that.
    /// </summary>
    private double [,][] grpValue  = new double[3,MAX_SEGMENTCOUNT_MANUALTEST][];
    private int [,] grpValLen  = new int[3,MAX_SEGMENTCOUNT_MANUALTEST];


    /// <summary>
    /// Harmonic standard names, used as labels by index.
    /// </summary>
    string[] sHaStd = { "IEC61000-3-2 Ed3.0", 
                        "IEC61000-3-2 Ed2.2",
                        "JIS61000-3-2 2005",
                        "IEC61000-3-12 2004"
                     };

    /// <summary>
    /// Voltage-fluctuation standard names, used as labels by index; the three entries pair with the
    /// three grid header sets further down.
    /// </summary>
    string[] sVfStd = { "IEC61000-3-3 Pst Auto",
                        "IEC61000-3-3 Manual Sw",
                        "IEC61000-3-11 Ed1.0",
                      };

    /// <summary>
    /// Judgement labels by code: 0 N/A, 1 Pass, 2 Fail, 3 Warn, 4 Abort.
    /// </summary>
    string[] sJudge = { "N/A", 
                        "Pass",
                        "Fail",
                        "Warn", 
                        "Abort"
                      };

    // －－－　2003/10/7 GUIでの拡大特性追加対応ｔｅｓｔ　－－－
    public float[] tblHorzScale =
    {
      ( 0.1f),
      ( 0.2f),
      ( 0.5f),
      ( 1  ),
      ( 2  ),
      ( 5  ),
      (10  ), // １０秒
      (20  ),
      (50  ),
      (100 ), 
      (200 )
    };

    /// <summary>
    /// Vertical zoom factors in ascending order, eight steps from 0.1 to 20; tblHorzScale above has
    /// eleven steps from 0.1 to 200.
    /// </summary>
    public float[] tblVertScale = {
                          (0.1f),
                          (0.2f),
                          (0.5f),
                          (1.0f),
                          (2.0f),
                          (5.0f), 
                          (10.0f),
                          (20.0f)};
    // －－－

    public bool bFirstDraw = true;

    /// <summary>
    /// Set alongside bFirstDraw but kept separate for the sub graph, so each graph can tell whether
    /// it is drawing for the first time on its own.
    /// </summary>
    public bool bFirstSubDraw = true;

    /// <summary>
    /// Segment counts for file A and file B, both 25; this matches the lengths of graphLenA,
    /// graphLenB and txPos.
    /// </summary>
    public int balloonDrawSegA = 25;

    public int balloonDrawSegB = 25;

    /// <summary>
    /// One entry per segment for file A, sized to the 25 segments above.
    /// </summary>
    public int[] graphLenA = new int[25];

    public int[] graphLenB = new int[25];

    /// <summary>
    /// One text position per segment, same 25-entry size as the arrays above.
    /// </summary>
    public Point[] txPos   = new Point[25];

    //
    // グラフの軸上最大/最小値を格納する
    //
    public int[] gyMaxA = new int[3] {0, 0, 0};
    /// <summary>
    /// Axis extremes per phase for file B. InitMinMaxAyBy overwrites the zero initial values, and
    /// getMainGraphMinMax reads them.
    /// </summary>
    public int[] gyMaxB = new int[3] {0, 0, 0};
    /// <summary>
    /// Axis minima per phase; file A and file B are kept apart so that getMainGraphMinMax can merge
    /// or ignore either one.
    /// </summary>
    public int[] gyMinA = new int[3] {0, 0, 0};
    public int[] gyMinB = new int[3] {0, 0, 0};

    // Up to 20%については、メインのグラフにも軸をとるよう修正しました 2003/07/29
    // Up to 20%有無確認用
    public bool[] bUp20PerA = new bool[3] {true, true, true};
    /// <summary>
    /// Up to 20% flag per phase for file B. When an entry is false, getMainGraphMinMax leaves that
    /// file's phase out of the combined range.
    /// </summary>
    public bool[] bUp20PerB = new bool[3] {true, true, true};

    /// <summary>
    /// Number of graphs to draw, starting at one.
    /// </summary>
    private int g_nDrawGraphNumber = 1;
    /// <summary>
    /// Upper segment bound that getDcDmaxDtValue applies to the end segment it is given.
    /// </summary>
    private int g_nSegMax = 1000;
    /// <summary>
    /// Overwrite-confirmation dialog, created once together with the form and then reused.
    /// </summary>
    public FormOverWriteMsg fmOverWrite = new FormOverWriteMsg();

    /// <summary>
    /// Per-phase list switches for L1 to L3, all on at start.
    /// </summary>
    public bool bL1VfList = true;
    public bool bL2VfList = true;
    public bool bL3VfList = true;

    /// <summary>
    /// Wiring method labels, used by index from 0 to 3.
    /// </summary>
    public string[] sWiringMethod = { "Single-Phase 2-Wire",
                                      "Single-Phase 3-Wire",
                                      "3-Phase 3-Wire",
                                      "3-Phase 4-Wire"};

    // ---------- 以下 PDFデータ出力用 -----------------------------------

    // Csv出力用
      string[] sWork = new string[1500000];

    // PDF-Dataﾃﾞｰﾀ保存用
      KHADATACONV_VR_RESULT_SEGMENT[,] vrSegPdf = new KHADATACONV_VR_RESULT_SEGMENT[3, 24];
      /// <summary>
      /// Measurement conditions kept for the PDF report, one element per phase; the neighbouring
      /// *Pdf fields hold the other report data in the same per-phase layout.
      /// </summary>
      KHADATACONV_MEASCOND_CH[]        msChPdf  = new KHADATACONV_MEASCOND_CH[3];

      KHADATACONV_VR_TESTRESULT_CH[]   vrChPdf  = new KHADATACONV_VR_TESTRESULT_CH[3];

      KHADATACONV_VR_FLICKER_STORAGE_CH[]  vrCpfPdf  = new KHADATACONV_VR_FLICKER_STORAGE_CH[3];

      /// <summary>
      /// Stream data for the report, indexed [segment, sample] with 24 segments; streamMax gives a
      /// per-segment value in the same 24-slot layout.
      /// </summary>
      KHADATACONV_VR_SEGMENT_STREAM_CH[,]  vrSegStreamCh = new KHADATACONV_VR_SEGMENT_STREAM_CH[24, 117000];
      int[] streamMax = new int[24];

      /// <summary>
      /// Final-result labels for the report; index 2 carries the *2 mark explained by sVfNotes.
      /// </summary>
      public string[] sReportResult = { "PASS" ,
                                        "FAIL",
                                        "PASS *2", 
                                        "ABORT"};

      /// <summary>
      /// Report judgement labels: 0 N/A, 1 Pass, 2 Fail, 3 Warning.
      /// </summary>
      public string[] sReportJudge = { "N/A", 
                                       "Pass" ,
                                       "Fail" ,
                                       "Warning"};

      /// <summary>
      /// Each pdf* array holds the text of one PDF section as lines ending in a null entry. This
      /// one is the file header: a version comment and a second comment line.
      /// </summary>
      public string[] pdfHead = {
      "%PDF-1.2\r",
      "%\t\r\n",
      null };

      /// <summary>
      /// Indirect object 1, a page. It links to the page tree (object 10), the shared resources
      /// (object 3) and its content stream (object 2) through "N 0 R" references, so the object
      /// numbers must match the objects written elsewhere.
      /// </summary>
      public string[] pdfPage = {
      "1 0 obj\r",
      "<< \r",
      "/Type /Page \r",
      "/Parent 10 0 R \r",
      "/Resources 3 0 R \r",
      "/Contents 2 0 R \r",
      ">> \r",
      "endobj\r",
      null };

      /// <summary>
      /// Object 3, the resource dictionary that every page object here shares. It maps font names
      /// F1, F2 and F3 to objects 4, 8 and 9.
      /// </summary>
      public string[] pdfResource = {
      "3 0 obj\r",
      "<< \r",
      "/ProcSet [ /PDF /Text ] \r",
      "/Font << \r",
      "/F1 4 0 R \r",
      "/F2 8 0 R \r",
      "/F3 9 0 R \r",
      ">> \r",
      ">> \r",
      "endobj\r",
      null };

      /// <summary>
      /// Object 4, a Type0 composite font that uses the predefined 90ms-RKSJ-H CMap and points at
      /// its CID font, object 5.
      /// </summary>
      public string[] pdfBaseFont = {
      "4 0 obj\r",
      "<< \r",
      "/Type /Font \r",
      "/Subtype /Type0 \r",
      "/BaseFont /#82l#82r#83S#83V#83b#83N \r", 
      "/DescendantFonts [ 5 0 R ] \r",
      "/Encoding /90ms-RKSJ-H \r",
      ">> \r",
      "endobj\r",
      null };

      /// <summary>
      /// Object 5, the CIDFontType2 descendant font with Adobe-Japan1 character collection info.
      /// The CIDSystemInfo dictionary and the /W array are split over several entries that carry no
      /// line break of their own. Following PDF /W syntax, "231 389 500" gives CIDs 231 to 389 a
      /// width of 500, "631 631 500" gives CID 631 a width of 500, and /DW 1000 covers all other
      /// CIDs.
      /// </summary>
      public string[] pdfDescendentFont = {
      "5 0 obj\r",
      "<< \r",
      "/Type /Font \r",
      "/Subtype /CIDFontType2 \r",
      "/BaseFont /#82l#82r#83S#83V#83b#83N \r", 
      "/WinCharSet 128 \r",
      "/FontDescriptor 6 0 R \r",
      "/CIDSystemInfo "        ,
         "<< "        ,
         "/Registry(Adobe) ",
         "/Ordering(Japan1) ",
         "/Supplement 2 "        ,
         ">> \r"        ,
      "/DW 1000 \r",
      "/W [ "        ,
      "231 389 500 ",
      "631 631 500 "        ,
      "] \r"        ,
      ">> \r",
      "endobj\r",
      null };

      /// <summary>
      /// Object 6, the font descriptor referenced by object 5. The bounding box, cap height, ascent
      /// and descent are given in the font's 1000-unit glyph space.
      /// </summary>
      public string[] pdffontMetric = {
      "6 0 obj\r",
      "<< \r",
      "/Type /FontDescriptor \r",
      "/FontName /#82l#82r#83S#83V#83b#83N \r", 
      "/Flags 39 \r",
            /* ↓↓↓2004.01.27 PDF表示Fontサイズ拡大-MS Pゴシック-対応↓↓↓  */
      "/FontBBox [ -150 -147 1100 853 ] \r",
            /* ↑↑↑2004.01.27 PDF表示Fontサイズ拡大-MS Pゴシック-対応↑↑↑  */
      "/MissingWidth 507 \r",
      "/StemV 92 \r",
      "/StemH 92 \r",
      "/ItalicAngle 0 \r",
            /* ↓↓↓2004.01.27 PDF表示Fontサイズ拡大-MS Pゴシック-対応↓↓↓  */
      "/CapHeight 853 \r",
      "/XHeight 597 \r",
            /* ↑↑↑2004.01.27 PDF表示Fontサイズ拡大-MS Pゴシック-対応↑↑↑  */
      "/Ascent 853 \r",
      "/Descent -147 \r",
      "/Leading 0 \r",
            /* ↓↓↓2004.01.27 PDF表示Fontサイズ拡大-MS Pゴシック-対応↓↓↓  */
      "/MaxWidth 1000 \r",
            /* ↑↑↑2004.01.27 PDF表示Fontサイズ拡大-MS Pゴシック-対応↑↑↑  */
      "/AvgWidth 507 \r",
      "/Style << /Panose <0805020b0609000000000000>>> \r",
      ">> \r",
      "endobj\r",
      null };

      /// <summary>
      /// Object 7, the document information dictionary with title and author.
      /// </summary>
      public string[] pdfInfoObject = {
      "7 0 obj\r",
      "<< \r",
      "/Title (KHA1000 Test Report)\r",
      "/Author (Dorvatix,SD005-KHA)\r",
      ">> \r",
	    "endobj\r",
      null };

      /// <summary>
      /// Object 8, the Helvetica standard Type1 font referenced as F2. This array and the Courier
      /// one end their lines with "\n", while the other arrays use "\r".
      /// </summary>
      public string[] pdfFontHelvetica = {
      "8 0 obj\n",
      "<</Subtype/Type1/BaseFont/Helvetica/Type/Font/Name/R8>>\n",
      "endobj\n",
      null };

      /// <summary>
      /// Object 9, the font referenced as F3.
      /// </summary>
      public string[] pdfFontCourier = {
      "9 0 obj\n",
      "<</Subtype/Type1/BaseFont/CourierNew/Type/Font/Name/R9>>\n",
      "endobj\n",
      null };

      /// <summary>
      /// Object 10, the root of the page tree. It lists objects 1, 12 and 14 as kids with /Count 3
      /// and sets the media box to 595 by 842 points, which is A4 size.
      /// </summary>
      public string[] pdfPageObject = {
      "10 0 obj\r",
      "<< \r",
      "/Type /Pages \r",
      "/Kids [ \r",
      " 1 0 R \r",
      "12 0 R \r",
      "14 0 R \r",
      "] \r",
      "/Count 3 \r",
      "/MediaBox [ 0 0 595 842 ] \r",
      ">> \r",
      "endobj\r",
      null };

      /// <summary>
      /// Object 11, the document catalog, which points at the page tree (object 10).
      /// </summary>
      public string[] pdfCatalogObject = {
      "11 0 obj\r",
      "<< \r",
      "/Type /Catalog \r",
      "/Pages 10 0 R \r",
      ">> \r",
      "endobj\r",
      null };

      /// <summary>
      /// Object 12, a page whose content stream is object 13. Each later pageN array follows the
      /// same pattern: the page is object 2N-2 or a similar even number, and its contents are the
      /// next odd number.
      /// </summary>
      public string[] pdfPage2Object = {
      "12 0 obj\r",
      "<< \r",
      "/Type /Page \r",
      "/Parent 10 0 R \r",
      "/Resources 3 0 R \r",
      "/Contents 13 0 R \r",
      ">> \r",
      "endobj\r",      
      null };

      /// <summary>
      /// Object 14, page whose contents are object 15.
      /// </summary>
      public string[] pdfPage3Object = {
      "14 0 obj\r",
      "<< \r",
      "/Type /Page \r",
      "/Parent 10 0 R \r",
      "/Resources 3 0 R \r",
      "/Contents 15 0 R \r",
      ">> \r",
      "endobj\r",      
      null };

      /// <summary>
      /// Object 16, page with contents in object 17. This and the following page objects name
      /// object 10 as their /Parent.
      /// </summary>
      public string[] pdfPage4Object = {
      "16 0 obj\r",
      "<< \r",
      "/Type /Page \r",
      "/Parent 10 0 R \r",
      "/Resources 3 0 R \r",
      "/Contents 17 0 R \r",
      ">> \r",
      "endobj\r",      
      null };

      /// <summary>
      /// Object 18, page with contents in object 19.
      /// </summary>
      public string[] pdfPage5Object = {
      "18 0 obj\r",
      "<< \r",
      "/Type /Page \r",
      "/Parent 10 0 R \r",
      "/Resources 3 0 R \r",
      "/Contents 19 0 R \r",
      ">> \r",
      "endobj\r",      
      null };

      /// <summary>
      /// Object 20, page with contents in object 21.
      /// </summary>
      public string[] pdfPage6Object = {
      "20 0 obj\r",
      "<< \r",
      "/Type /Page \r",
      "/Parent 10 0 R \r",
      "/Resources 3 0 R \r",
      "/Contents 21 0 R \r",
      ">> \r",
      "endobj\r",      
      null };

      /// <summary>
      /// Object 22, page with contents in object 23.
      /// </summary>
      public string[] pdfPage7Object = {
      "22 0 obj\r",
      "<< \r",
      "/Type /Page \r",
      "/Parent 10 0 R \r",
      "/Resources 3 0 R \r",
      "/Contents 23 0 R \r",
      ">> \r",
      "endobj\r",      
      null };

      /// <summary>
      /// Object 24, page with contents in object 25.
      /// </summary>
      public string[] pdfPage8Object = {
      "24 0 obj\r",
      "<< \r",
      "/Type /Page \r",
      "/Parent 10 0 R \r",
      "/Resources 3 0 R \r",
      "/Contents 25 0 R \r",
      ">> \r",
      "endobj\r",      
      null };

    /// <summary>
    /// Object 26, page with contents in object 27.
    /// </summary>
    public string[] pdfPage9Object = {
      "26 0 obj\r",
      "<< \r",
      "/Type /Page \r",
      "/Parent 10 0 R \r",
      "/Resources 3 0 R \r",
      "/Contents 27 0 R \r",
      ">> \r",
      "endobj\r",      
      null };

    /// <summary>
    /// Object 28, page with contents in object 29.
    /// </summary>
    public string[] pdfPage10Object = {
      "28 0 obj\r",
      "<< \r",
      "/Type /Page \r",
      "/Parent 10 0 R \r",
      "/Resources 3 0 R \r",
      "/Contents 29 0 R \r",
      ">> \r",
      "endobj\r",      
      null };

    /// <summary>
    /// Object 30, page with contents in object 31.
    /// </summary>
    public string[] pdfPage11Object = {
      "30 0 obj\r",
      "<< \r",
      "/Type /Page \r",
      "/Parent 10 0 R \r",
      "/Resources 3 0 R \r",
      "/Contents 31 0 R \r",
      ">> \r",
      "endobj\r",      
      null };

    /// <summary>
    /// Object 32, page with contents in object 33.
    /// </summary>
    public string[] pdfPage12Object = {
      "32 0 obj\r",
      "<< \r",
      "/Type /Page \r",
      "/Parent 10 0 R \r",
      "/Resources 3 0 R \r",
      "/Contents 33 0 R \r",
      ">> \r",
      "endobj\r",      
      null };

    /// <summary>
    /// Object 34, page with contents in object 35.
    /// </summary>
    public string[] pdfPage13Object = {
      "34 0 obj\r",
      "<< \r",
      "/Type /Page \r",
      "/Parent 10 0 R \r",
      "/Resources 3 0 R \r",
      "/Contents 35 0 R \r",
      ">> \r",
      "endobj\r",      
      null };

    /// <summary>
    /// Object 36, page with contents in object 37.
    /// </summary>
    public string[] pdfPage14Object = {
      "36 0 obj\r",
      "<< \r",
      "/Type /Page \r",
      "/Parent 10 0 R \r",
      "/Resources 3 0 R \r",
      "/Contents 37 0 R \r",
      ">> \r",
      "endobj\r",      
      null };

    /// <summary>
    /// Object 38, page with contents in object 39.
    /// </summary>
    public string[] pdfPage15Object = {
      "38 0 obj\r",
      "<< \r",
      "/Type /Page \r",
      "/Parent 10 0 R \r",
      "/Resources 3 0 R \r",
      "/Contents 39 0 R \r",
      ">> \r",
      "endobj\r",      
      null };

      /// <summary>
      /// Report titles: index 0 for the flicker test and index 1 for the manual switching test.
      /// </summary>
      public string[] sVfTitle = { "Voltage Fluctuation and Flicker Test Report", "Voltage Change Caused by Manual Switching Test Report" };

    /// <summary>
    /// Footnote lines for the report; entry 0 is empty, so selecting index 0 prints no note text.
    /// </summary>
    public string[] sVfNotes = { 
      "",
      "*1  Limits apply for the result at the condition of nominal voltage 230V and nominal frequency 50Hz.",
      "*2  The values for the final test result are more than Margin value and less than or equal to Limit value.",
      "*1  Limits apply for the result at the condition of nominal voltage 400V and nominal frequency 50Hz."
    };   // 0:H15306  1:Iec61000 Limits 2:Fail Limits 3:Iec61000-3-11 tank2

    /// <summary>
    /// Per-footnote switches, all off at start.
    /// </summary>
    public bool[] bNotes = new bool[5] { false, false, false, false, false };

    /// <summary>
    /// Report header text for the harmonic side. All fields start empty so they can be concatenated
    /// without null checks.
    /// </summary>
    public string sMemo         = "";
    public string sModelName    = "";
    public string sType         = "";
    public string sSerialNo     = "";
    public string sCompany      = "";
    public string sTestEngineer = "";

    public string sOperatingMode        = "";
    public string sClimaticCondition    = "";
    public string sSupplySource         = "";
    public string sRefernceImpedance    = "";

    /// <summary>
    /// Placeholder shown where no Plt value is available.
    /// </summary>
    string sPlt = " --- ";

    /// <summary>
    /// Judgement options, created together with the form.
    /// </summary>
    JudgeOption jdg = new JudgeOption();

    /// <summary>
    /// Column headers for the Pst Auto grid. Every header array keeps trailing empty strings so
    /// that arrays of the same kind have a fixed width: seven for segment grids and four or five
    /// for the summary grids.
    /// </summary>
    public string[] sPstAutoGrid = 
      {"Segment",
       "Pst",
       "dmax[%]",
       "dc[%]",
       "d(t)>3.3%[ms]",
       "Judge",
       ""
      };

    /// <summary>
    /// Column headers for the manual switching grid; it has no Pst or Judge column, so the last
    /// three cells are blank.
    /// </summary>
    public string[] sManualGrid = 
      {"Segment",
       "dmax[%]",
       "dc[%]",
       "d(t)>3.3%[ms]",
       "",
       "",
       ""
      };

    /// <summary>
    /// Column headers for the IEC61000-3-11 grid, which adds the system impedance column before
    /// Judge.
    /// </summary>
    public string[] sIec311Grid = 
      {"Segment",
       "Pst",
       "dmax[%]",
       "dc[%]",
       "d(t)>3.3%[ms]",
       "Z sys1-3 [ohm]",
       "Judge"
      };

    /// <summary>
    /// Headers for the Plt summary row.
    /// </summary>
    public string[] sPstAutoGrid2 = 
      {"Plt",
       "Value",
       "Judge",
       ""
      };

    /// <summary>
    /// Headers for the manual switching totals row.
    /// </summary>
    public string[] sManualGrid2 = 
      {"Total",
       "dmax[%]",
       "dc[%]",
       "d(t)>3.3%[ms]",
       ""
      };

    /// <summary>
    /// Row labels for the limit and statistics lines under the list.
    /// </summary>
    public string[] sVfListEtcGrid = 
      {"Limit",
       "Measurement",
       "Average",
       "Maximum",
       ""
      };

    /// <summary>
    /// List titles per phase, indexed 0 to 2 for L1 to L3.
    /// </summary>
    public string[] sVf_Phase_ListTitle =
    {
        "Test Data of L1 Voltage Fluctuation and Flicker",
        "Test Data of L2 Voltage Fluctuation and Flicker",
        "Test Data of L3 Voltage Fluctuation and Flicker"
    };

    // ----------------------------------
    // -----  Pstの規定値  --------------
    // ----------------------------------
    public string[] tblPstLimit = new string[]
    {
      "  1.000"
    };

    // ----------------------------------
    // -----    Pltの規定値  ------------
    // ----------------------------------
    public string[] tblPltLimit = new string[]
    {
      "  0.650"
    };

    // ----------------------------------
    // -----  dcの規定値  ---------------
    // ----------------------------------
    public string[] tblDcLimit =
    {
      "  3.300"
    };

    // ----------------------------------
    // -----  dmaxの規定値  -------------
    // ----------------------------------
    public string[] tblDmaxLimit =
    {
      "  4.000",
      "  6.000",
      "  7.000"
    };

    // ----------------------------------
    // -----  d(t)の規定値  -------------
    // ----------------------------------
    public string[] tblDtOverTime =
    {
      "  500"
    };

    // ----------------------------------
    // -----  Z_maxの規定値  ------------
    // ----------------------------------
    public string[] tblZmax =
    {
      "1.23"
    };

    /// <summary>
    /// Text shown in place of a limit when none applies. The entries are padded to the same widths
    /// as the limit strings above ("  1.000" and "  500"), so the columns line up.
    /// </summary>
    public string[] tblVfNoLimit = 
    {
      " -.---", 
      "   ---"
    };
   /* ↑↑↑2003.09.09 Vf_LIMITの表示を変更↑↑↑  */

   /* ↓↓↓2003.01.05. Vf機能追加↓↓↓  */
    public string  sVfMemo          = "";
    /// <summary>
    /// Report header text for the voltage-fluctuation side, kept apart from the harmonic fields
    /// above; all fields start empty.
    /// </summary>
    public string  sVfModelName     = "";
    public string  sVfType        = "";
    public string  sVfSerialNo      = "";
    public string  sVfCompany       = "";
    public string  sVfTestEngineer  = "";
    public string  sVfOperatingMode = "";
    public string  sVfClimaticCondition = "";
    public string  sVfSupplySource      = "";
    public string  sVfReferenceImpedance= "";

    /// <summary>
    /// Nine entries with values 0 to 5, some repeated, for the Vf detail pages.
    /// </summary>
    public int[]   nReportPageDetail = {0,0,1,1,2,2,3,4,5 };   // Vf-Pst/Plt Detail    
   /* ↑↑↑2003.01.05. Vf機能追加↑↑↑  */
   #endregion フィールド
    #region コンストラクタ

    public FormMain()
    {
      // CreateSubKey opens the key under HKEY_CURRENT_USER, or creates it if missing, so rkApp is
      // not null here.
      RegistryKey rkApp = Registry.CurrentUser.CreateSubKey(REGNAME_APPSUBKEY);
      // GetValue returns null when the value is absent, and the string cast then yields null; a
      // value of another type makes the cast throw.
      strCulture = (string)rkApp.GetValue(REGNAME_APP_CALTURE);

      //Culture情報が無ければ何もしない、あったら表示言語を変更する。
      if (!String.IsNullOrEmpty(strCulture))
        System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(strCulture, false);

      //
      // Windows フォーム デザイナ サポートに必要です。
      //
      InitializeComponent();

      // The Init*Pane calls come after InitializeComponent because they configure the controls it
      // creates.
      InitMainGraphPane();             // 2003/07/09 MainGraphの初期設定関数を追加
      InitResultListPane();
	    InitSubGraphPane();
      UpdateSubGraphSelectorButtom();

      // Gives each of the 3 phases times MAX_SEGMENTCOUNT_MANUALTEST segments its own
      // 117000-sample buffer for file A and for file B. Each buffer takes 936,000 bytes (117000
      // doubles of 8 bytes).
      for (int i = 0; i <= 2; i++)
        for (int j = 0; j < MAX_SEGMENTCOUNT_MANUALTEST; j++)
        {
          grpValueA[i,j] = new double[117000];
          grpValueB[i,j] = new double[117000];
        }

    }
    #endregion コンストラクタ
    #region 関数

    //
    // グラフの軸上最大/最小値の初期化
    // 2003/07/25
    //
    public void InitMinMaxAyBy()
    {
        // Max entries start at -2100000000 and min entries at +2100000000, the usual starting
        // point for a running maximum and minimum, which takes the first real sample on either
        // side.
        this.gyMaxA[0] = -2100000000;
        this.gyMaxB[0] = -2100000000;
        this.gyMaxA[1] = -2100000000;
        this.gyMaxB[1] = -2100000000;
        this.gyMaxA[2] = -2100000000;
        this.gyMaxB[2] = -2100000000;
        this.gyMinA[0] = 2100000000;
        this.gyMinB[0] = 2100000000;
        this.gyMinA[1] = 2100000000;
        this.gyMinB[1] = 2100000000;
        this.gyMinA[2] = 2100000000;
        this.gyMinB[2] = 2100000000;
    }

    //
    // Up to 20％の定義に従い、最終結果グラフ内最大最小値を求める
    // 修正しました 2003/07/29
    //
    public void getMainGraphMinMax(ref int iMin, ref int iMax)
    {
        // Merges the per-phase axis extremes into one range for the main graph. It first works out
        // a max/min pair for each phase from whichever loaded files have that phase's Up to 20%
        // flag set. It then combines the pairs of only those phases whose flag holds and whose
        // chkL check box is ticked. If no phase qualifies, iMin and iMax are both 0.
        int nMaxL1, nMinL1, nMaxL2, nMinL2, nMaxL3, nMinL3;
        bool bL1, bL2, bL3;
        if (this.IsFileLoaded(GraphFileType.FileA) && this.IsFileLoaded(GraphFileType.FileB))
        {
            // Both files flagged: the four values are treated as an unordered set. For example,
            // with A max 120 and min -80, and B max 150 and min -60, L1 becomes 150 and -80.
            if (this.bUp20PerA[0] && this.bUp20PerB[0])
            {
                nMaxL1 = getMax(this.gyMaxA[0], this.gyMinA[0], this.gyMaxB[0], this.gyMinB[0]);    // u.t20%L1
                nMinL1 = getMin(this.gyMaxA[0], this.gyMinA[0], this.gyMaxB[0], this.gyMinB[0]);    // l.t20%L1
            }
            else
            {
                if (this.bUp20PerA[0])
                {
                    nMaxL1 = getMax(this.gyMaxA[0], this.gyMinA[0]);
                    nMinL1 = getMin(this.gyMaxA[0], this.gyMinA[0]);
                }
                else
                {
                    if (this.bUp20PerB[0])
                    {
                        nMaxL1 = getMax(this.gyMaxB[0], this.gyMinB[0]);
                        nMinL1 = getMin(this.gyMaxB[0], this.gyMinB[0]);
                    }
                    else
                    {
                        nMaxL1 = 0;
                        nMinL1 = 0;
                    }
                }
            }
            if (this.bUp20PerA[1] && this.bUp20PerB[1])
            {
                nMaxL2 = getMax(this.gyMaxA[1], this.gyMinA[1], this.gyMaxB[1], this.gyMinB[1]);     // u.t20%L2
                nMinL2 = getMin(this.gyMaxA[1], this.gyMinA[1], this.gyMaxB[1], this.gyMinB[1]);     // l.t20%L2
            }
            else
            {
                if (this.bUp20PerA[1])
                {
                    nMaxL2 = getMax(this.gyMaxA[1], this.gyMinA[1]);
                    nMinL2 = getMin(this.gyMaxA[1], this.gyMinA[1]);
                }
                else
                {
                    if (this.bUp20PerB[1])
                    {
                        nMaxL2 = getMax(this.gyMaxB[1], this.gyMinB[1]);
                        nMinL2 = getMin(this.gyMaxB[1], this.gyMinB[1]);
                    }
                    else
                    {
                        nMaxL2 = 0;
                        nMinL2 = 0;
                    }
                }
            }
            if (this.bUp20PerA[2] && this.bUp20PerB[2])
            {
                nMaxL3 = getMax(this.gyMaxA[2], this.gyMinA[2], this.gyMaxB[2], this.gyMinB[2]);     // u.t20%L3
                nMinL3 = getMin(this.gyMaxA[2], this.gyMinA[2], this.gyMaxB[2], this.gyMinB[2]);     // l.t20%L3
            }
            else
            {
                if (this.bUp20PerA[2])
                {
                    nMaxL3 = getMax(this.gyMaxA[2], this.gyMinA[2]);
                    nMinL3 = getMin(this.gyMaxA[2], this.gyMinA[2]);
                }
                else
                {
                    if (this.bUp20PerB[2])
                    {
                        nMaxL3 = getMax(this.gyMaxB[2], this.gyMinB[2]);
                        nMinL3 = getMin(this.gyMaxB[2], this.gyMinB[2]);
                    }
                    else
                    {
                        nMaxL3 = 0;
                        nMinL3 = 0;
                    }
                }
            }
            // With both files loaded, whether a phase takes part in the combined range depends
            // on either file's Up to 20% flag and the phase check box.
            bL1 = ((this.bUp20PerA[0] || this.bUp20PerB[0]) && chkL1);
            // When only one file has the flag, the phase's numbers came from that file alone, but
            // the phase still takes part here.
            bL2 = ((this.bUp20PerA[1] || this.bUp20PerB[1]) && chkL2);
            bL3 = ((this.bUp20PerA[2] || this.bUp20PerB[2]) && chkL3);
        }
        else if (this.IsFileLoaded(GraphFileType.FileA))
        {
            if (this.bUp20PerA[0])
            {
                nMaxL1 = getMax(this.gyMaxA[0], this.gyMinA[0]);
                nMinL1 = getMin(this.gyMaxA[0], this.gyMinA[0]);
            }
            else
            {
                nMaxL1 = 0;
                nMinL1 = 0;
            }
            if (this.bUp20PerA[1])
            {
                nMaxL2 = getMax(this.gyMaxA[1], this.gyMinA[1]);
                nMinL2 = getMin(this.gyMaxA[1], this.gyMinA[1]);
            }
            else
            {
                nMaxL2 = 0;
                nMinL2 = 0;
            }
            if (this.bUp20PerA[2])
            {
                nMaxL3 = getMax(this.gyMaxA[2], this.gyMinA[2]);
                nMinL3 = getMin(this.gyMaxA[2], this.gyMinA[2]);
            }
            else
            {
                nMaxL3 = 0;
                nMinL3 = 0;
            }
            // With only file A loaded, a phase needs A's flag and its check box. For example, with
            // flags {true, false, true} and all boxes ticked, only L1 and L3 are combined.
            bL1 = (this.bUp20PerA[0] && chkL1);
            bL2 = (this.bUp20PerA[1] && chkL2);
            bL3 = (this.bUp20PerA[2] && chkL3);
        }
        else if (this.IsFileLoaded(GraphFileType.FileB))
        {
            if (this.bUp20PerB[0])
            {
                nMaxL1 = getMax(this.gyMaxB[0], this.gyMinB[0]);
                nMinL1 = getMin(this.gyMaxB[0], this.gyMinB[0]);
            }
            else
            {
                nMaxL1 = 0;
                nMinL1 = 0;
            }
            if (this.bUp20PerB[1])
            {
                nMaxL2 = getMax(this.gyMaxB[1], this.gyMinB[1]);
                nMinL2 = getMin(this.gyMaxB[1], this.gyMinB[1]);
            }
            else
            {
                nMaxL2 = 0;
                nMinL2 = 0;
            }
            if (this.bUp20PerB[2])
            {
                nMaxL3 = getMax(this.gyMaxB[2], this.gyMinB[2]);
                nMinL3 = getMin(this.gyMaxB[2], this.gyMinB[2]);
            }
            else
            {
                nMaxL3 = 0;
                nMinL3 = 0;
            }
            bL1 = (this.bUp20PerB[0] && chkL1);
            bL2 = (this.bUp20PerB[1] && chkL2);
            bL3 = (this.bUp20PerB[2] && chkL3);
        }
        else
        {
            nMaxL1 = 0;
            nMinL1 = 0;
            nMaxL2 = 0;
            nMinL2 = 0;
            nMaxL3 = 0;
            nMinL3 = 0;
            bL1 = false;
            bL2 = false;
            bL3 = false;
        }
        // Picks the union of the qualifying phases; each branch below covers one combination of
        // the three phase flags.
        if (bL1 && bL2 && bL3)
        {
            iMax = getMax(nMaxL1, nMaxL2, nMaxL3);
            iMin = getMin(nMinL1, nMinL2, nMinL3);
        }
        else if (bL1 && bL2)
        {
            iMax = getMax(nMaxL1, nMaxL2);
            iMin = getMin(nMinL1, nMinL2);
        }
        else if (bL2 && bL3)
        {
            iMax = getMax(nMaxL2, nMaxL3);
            iMin = getMin(nMinL2, nMinL3);
        }
        else if (bL1 && bL3)
        {
            iMax = getMax(nMaxL1, nMaxL3);
            iMin = getMin(nMinL1, nMinL3);
        }
        else if (bL1)
        {
            // A single qualifying phase passes its own pair through unchanged.
            iMax = nMaxL1;
            iMin = nMinL1;
        }
        else if (bL2)
        {
            iMax = nMaxL2;
            iMin = nMinL2;
        }
        else if (bL3)
        {
            iMax = nMaxL3;
            iMin = nMinL3;
        }
        else
        {
            // No file loaded, or no phase both flagged and ticked.
            iMax = 0;
            iMin = 0;
        }
    }

    /// <summary>
    /// Each getMax and getMin overload starts from the first argument and replaces it only on a
    /// strict comparison, so on a tie the earlier argument is kept. The int and decimal versions
    /// follow the same rule for 2, 3 and 4 arguments.
    /// </summary>
    public int getMax(int iVal1, int iVal2, int iVal3, int iVal4)
    {
        int iRet = iVal1;
        if (iVal2 > iRet) iRet = iVal2;
        if (iVal3 > iRet) iRet = iVal3;
        if (iVal4 > iRet) iRet = iVal4;
        return (iRet);
    }
    /// <summary>
    /// Same scan for decimals; no conversion is done, so the result keeps the argument's scale.
    /// </summary>
    public decimal getMax(decimal mVal1, decimal mVal2, decimal mVal3, decimal mVal4)
    {
        decimal mRet = mVal1;
        if (mVal2 > mRet) mRet = mVal2;
        if (mVal3 > mRet) mRet = mVal3;
        if (mVal4 > mRet) mRet = mVal4;
        return (mRet);
    }
    /// <summary>
    /// Minimum of four ints, using the same left-to-right strict comparison.
    /// </summary>
    public int getMin(int iVal1, int iVal2, int iVal3, int iVal4)
    {
        int iRet = iVal1;
        if (iVal2 < iRet) iRet = iVal2;
        if (iVal3 < iRet) iRet = iVal3;
        if (iVal4 < iRet) iRet = iVal4;
        return (iRet);
    }
    public decimal getMin(decimal mVal1, decimal mVal2, decimal mVal3, decimal mVal4)
    {
        decimal mRet = mVal1;
        if (mVal2 < mRet) mRet = mVal2;
        if (mVal3 < mRet) mRet = mVal3;
        if (mVal4 < mRet) mRet = mVal4;
        return (mRet);
    }
    /// <summary>
    /// Three-argument form, used to combine the L1 to L3 ranges in getMainGraphMinMax.
    /// </summary>
    public int getMax(int iVal1, int iVal2, int iVal3)
    {
        int iRet = iVal1;
        if (iVal2 > iRet) iRet = iVal2;
        if (iVal3 > iRet) iRet = iVal3;
        return (iRet);
    }
    public decimal getMax(decimal mVal1, decimal mVal2, decimal mVal3)
    {
        decimal mRet = mVal1;
        if (mVal2 > mRet) mRet = mVal2;
        if (mVal3 > mRet) mRet = mVal3;
        return (mRet);
    }
    public int getMin(int iVal1, int iVal2, int iVal3)
    {
        int iRet = iVal1;
        if (iVal2 < iRet) iRet = iVal2;
        if (iVal3 < iRet) iRet = iVal3;
        return (iRet);
    }
    public decimal getMin(decimal mVal1, decimal mVal2, decimal mVal3)
    {
        decimal mRet = mVal1;
        if (mVal2 < mRet) mRet = mVal2;
        if (mVal3 < mRet) mRet = mVal3;
        return (mRet);
    }
    /// <summary>
    /// Two-argument form, used on a single file's max/min pair and on pairs of phases.
    /// </summary>
    public int getMax(int iVal1, int iVal2)
    {
        int iRet = iVal1;
        if (iVal2 > iRet) iRet = iVal2;
        return (iRet);
    }
    public decimal getMax(decimal mVal1, decimal mVal2)
    {
        decimal mRet = mVal1;
        if (mVal2 > mRet) mRet = mVal2;
        return (mRet);
    }
    public int getMin(int iVal1, int iVal2)
    {
        int iRet = iVal1;
        if (iVal2 < iRet) iRet = iVal2;
        return (iRet);
    }
    public decimal getMin(decimal mVal1, decimal mVal2)
    {
        decimal mRet = mVal1;
        if (mVal2 < mRet) mRet = mVal2;
        return (mRet);
    }

    // -------- 2003/12/13 メインスケール変更用 --------
    public bool MainVoltScaleUpDown(int nIndex)
    {
      // Moves the main voltage scale selection by nIndex steps. A positive step lowers
      // SelectedIndex, and the result is kept within 0 to Count-1. Returns true when the move had
      // to be clamped. For example, with SelectedIndex 2 and nIndex 3, the target -1 becomes 0 and
      // the method returns true.
      bool isException = false;

      // A zero step returns false at once, without touching the combo or the stored extremes.
      if (nIndex == 0) { return (isException); }

      int nMaxCnt   = comboMainVoltScale.Items.Count -1; // 最大値はcount -1
      int nNextScaleIndx =  this.comboMainVoltScale.SelectedIndex - nIndex;  

      if (nNextScaleIndx < 0) 
      { 
        nNextScaleIndx = 0;
        isException = true;
      }

      if (nNextScaleIndx > nMaxCnt) 
      { 
        nNextScaleIndx = nMaxCnt; 
        isException = true;
      }

      // The extremes are reset only after the new index is applied, because a redraw at the new
      // scale has to rebuild them from scratch.
      comboMainVoltScale.SelectedIndex = nNextScaleIndx;

      //
      // グラフの再描画にあたり、最大値・最小値を初期化する。
      //
      InitMinMaxAyBy();
      return (isException);
    }

    // －－－ 機能漏れ。2003/12/13 Add  －－－
    public void DoNothing()
    {

    }

    //
    // 指定セグメント範囲の値と dc/dmax/d(t) 区間の判定を求める
    //
    private vfValue[] getDcDmaxDtValue(string type, int Ch, int nStartSeg, int nEndSeg)
    {
      // Builds one vfValue per kept sample across segments nStartSeg to nEndSeg of phase Ch, for
      // file A when type contains "A" and for file B otherwise. As a side effect, grpValue and
      // grpValLen are left pointing at that file's arrays.
      KHADATACONV_COMMON_HEAD   hdCom;
      KHADATACONV_VR_TESTCOND   vs;
      KHADATACONV_VR_TESTRESULT vr;
      int   nTotalLen = 0;
      int   nMeasLen  = 0;
      int[] nSegLen   = new int[MAX_SEGMENTCOUNT_MANUALTEST];
      int   nSeg;
      int   nCount    = 0;

      if (type.Contains("A"))
      {
        hdCom     = hdComA;
        vs        = vsA;
        vr        = vrA;
        grpValLen = grpValLenA;
        grpValue  = grpValueA;
      }
      else
      {
        hdCom     = hdComB;
        vs        = vsB;
        vr        = vrB;
        grpValLen = grpValLenB;
        grpValue  = grpValueB;
      }

      // Range adjustment: an end past g_nSegMax is pulled below it; otherwise, an end before the
      // start is raised to the start, giving a single segment.
      if (nEndSeg > g_nSegMax)
      {
        nEndSeg = g_nSegMax - 1;
      }
      else if (nStartSeg > nEndSeg)
      {
        nEndSeg = nStartSeg;
      }

      // セグメント毎のデータ数を測定時間で制限する
      for (nSeg = nStartSeg; nSeg <= nEndSeg; nSeg++)
      {
        nSegLen[nSeg] = grpValLen[Ch, nSeg];
        // The cap on samples per segment comes from the standard type: 0 and 2 use the Pst
        // measuring time and 1 uses the d measuring time. For example, 600 s at a 0.01 s interval
        // gives 60000, so a 70000-sample segment is cut to 60000. Any other type keeps nMeasLen
        // from the previous segment, which starts at 0.
        switch (hdCom.iLmtStdType)
        {
          case 0:
          case 2:
            nMeasLen = (int)(vs.iPstMeasTime / vr.head.dDataIntervalSec);
            break;
          case 1:
            nMeasLen = (int)(vs.iDMeasTime / vr.head.dDataIntervalSec);
            break;
        }
        if (nSegLen[nSeg] > nMeasLen) nSegLen[nSeg] = nMeasLen;
        // nTotalLen is the sum of the capped lengths, and it sizes the result array exactly.
        nTotalLen += nSegLen[nSeg];
      }

      int       i, nLen;
      decimal   mAverage, mValue;
      // With nAveCount at 1, every sample closes a group, so the output index n equals nCount.
      // mBuf holds 100 values, so a group can never exceed 100 samples.
      int       nAveCount = 1;
      vfValue[] vfVal     = new vfValue[nTotalLen];

      // Any exception inside the loop is swallowed, and vfVal is returned as filled up to that
      // point.
      try
      {
        decimal   mSum        = 0.0m;
        decimal[] mBuf        = new decimal[100];
        // Elapsed time per segment, indexed by segment number with 25 slots. A segment number
        // above 24 throws here, and the catch ends the loop.
        decimal[] mSegElapse  = new decimal[25];
        decimal   mElapse     = 0.0m;
        decimal   mStart      = 0.0m;
        decimal   mEnd        = 0.0m;
        decimal   mInterval   = (decimal)vr.head.dDataIntervalSec;
        int       nBuf        = 0;

        for (nSeg = nStartSeg; nSeg <= nEndSeg; nSeg++)
        {
          for (nLen = nSegLen[nSeg], i = 0; i < nLen; i++)
          {
            mValue = (decimal)grpValue[Ch, nSeg][i];
            mSum += mValue;
            mBuf[nBuf++] = mValue;

            if (nCount % nAveCount == nAveCount - 1)
            {
              // mAverage is the running mean of every sample seen so far across all segments, not
              // the mean of the current group.
              mAverage = mSum / (nCount + 1);
              int n = nCount / nAveCount;

              vfVal[n].nSeg      = nSeg;
              vfVal[n].mVal      = chooseValue(mBuf, mAverage, nAveCount);
              vfVal[n].mInterval = (decimal)vr.head.dDataIntervalSec * nAveCount;
              mElapse           += vfVal[n].mInterval;
              mSegElapse[nSeg]  += vfVal[n].mInterval;
              // mElapse runs on across segments, while mSegElapse restarts at zero for each
              // segment. The first sample of a segment therefore has elapsed time equal to one
              // interval, not zero.
              vfVal[n].mElapse   = mElapse;

              // dc 区間
              mStart = vr.ch[Ch].aResultSeg[nSeg].lDcStartNdx * mInterval - 1.0m;
              mEnd   = vr.ch[Ch].aResultSeg[nSeg].lDcEndNdx * mInterval;
              // A window starting near index 0 would have a negative start; it is clamped to 0
              // when the window end is past 0.1 s.
              if (mEnd > 0.1m && mStart < 0.0m) mStart = 0.0m;
              vfVal[n].bDc = (mStart <= mSegElapse[nSeg] && mEnd >= mSegElapse[nSeg]);

              // dmax 区間
              mStart = vr.ch[Ch].aResultSeg[nSeg].lDmaxStartNdx * mInterval - 1.0m;
              mEnd   = vr.ch[Ch].aResultSeg[nSeg].lDmaxEndNdx * mInterval;
              if (mEnd > 0.1m && mStart < 0.0m) mStart = 0.0m;
              vfVal[n].bDmax = (mStart <= mSegElapse[nSeg] && mEnd >= mSegElapse[nSeg]);

              // d(t) 区間
              mStart = vr.ch[Ch].aResultSeg[nSeg].lDtStartNdx * mInterval - 1.0m;
              mEnd   = vr.ch[Ch].aResultSeg[nSeg].lDtEndNdx * mInterval;
              if (mEnd > 0.1m && mStart < 0.0m) mStart = 0.0m;
              vfVal[n].bDt = (mStart <= mSegElapse[nSeg] && mEnd >= mSegElapse[nSeg]);

              // A fresh buffer for the next group; nBuf goes back to 0 so that mBuf[nBuf++] starts
              // filling from the beginning again.
              mBuf = new decimal[100];
              nBuf = 0;
            }
            nCount++;
          }
        }
      }
      catch
      {
      }
      // The array always has nTotalLen entries. Entries past an exception, or past a segment whose
      // stored length was below its cap, keep their default values.
      return (vfVal);
    }
    #endregion 関数
  }
}
