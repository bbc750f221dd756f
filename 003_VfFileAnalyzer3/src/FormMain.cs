/*
 * Declares the shared state of the main analyzer window and the methods that drive its main graph
 * pane. The state covers registry key and value names for persisted settings, graph layout and
 * scale limits, raw PDF content-stream fragments for the report, static report-option flags and
 * the window's control fields. Two loaded files, slot A and slot B, are tracked side by side
 * through paired fields such as the header, condition and result structures and the path names.
 * InitMainGraphPane applies control enablement and then initialises the scroll bars.
 * UpdateMainGraphPane zeroes both horizontal offsets before it rebuilds the scroll bar, the
 * selection info and the preview. DoMainGraphAutoScroll passes the current view rectangle to the
 * vertical scroll adjustment.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using KHADATACONV3Lib;
using WordArray = System.UInt32;  //符号無し32ビット型(in C/C++)

namespace VfFileAnalyzer3
{
    public partial class FormMain : Form
    {
        // 
        //  レジストリのパスとキー・サブキー名
        // 

        // HarmoCapture3 の概観/レポート設定 と同じキー名を使用
        public const string REGNAME_HARMOCAPTURE = @"Software\Dorvatix\HarmoCapture3\ReportSettings\";
        /// <summary>
        /// The following constants are bare value names, not paths, so they only identify a setting
        /// together with the report-settings key. That key path ends with a backslash, so a subkey
        /// name appended to it needs no extra separator.
        /// </summary>
        public const string REGNAME_HCITEM_USECOMMENTS = "UseComments";
        public const string REGNAME_HCITEM_NOTPDGOVERWRITE = "NotDisp_PdfOverWriteMsg";
        /// <summary>
        /// Holds the same text as REGNAME_HARMOCAPTURE, so either constant reaches the same
        /// registry key. Changing only one of them would send reads and writes for the report
        /// settings to two different places.
        /// </summary>
        public const string REGNAME_HARMOCAPTURE_REP = @"Software\Dorvatix\HarmoCapture3\ReportSettings\";
        /// <summary>
        /// The vf-prefixed names are the report header fields. Registry lookups match the stored
        /// name exactly, so the string on the right, not the constant's name, is what must stay
        /// stable.
        /// </summary>
        public const string REGNAME_HCKEY_MEMO = "vfMemo";                           // Vf Memo
        public const string REGNAME_HCKEY_MODELNAME = "vfModelName";                 // Vf Model Name
        public const string REGNAME_HCKEY_TYPE = "vfType";                           // Vf Type
        public const string REGNAME_HCKEY_SERIALNO = "vfSerialNo";                   // Vf Serial No
        public const string REGNAME_HCKEY_COMPANY = "vfCompany";                     // Vf Company
        /// <summary>
        /// The stored text of this name is spelled differently from the constant. Existing registry
        /// entries are found only by that exact text, so it must be kept as it stands.
        /// </summary>
        public const string REGNAME_HCKEY_TESTENGINEER = "vfTestEngneer";            // Vf Test Engineer
        public const string REGNAME_HCKEY_OPERATINGMODE = "vfOperatingMode";         // Vf Operating Mode
        public const string REGNAME_HCKEY_CLIMATICCONDI = "vfClimaticCondition";     // Vf Climatic Condition
        public const string REGNAME_HCKEY_SUPLLYSOURCE = "vfSupplySource";           // Vf Supply Source
        public const string REGNAME_HCKEY_REFIMPEDANCE = "vfReferenceImpedance";     // Vf Reference Impedance

        // アプリケーション起動方法
        public const string REGNAME_APPSUBKEY = @"Software\Dorvatix\Vf File Analyzer 3";
        public const string REGNAME_APP_CALTURE = "Culture";         // カレチャー（文化識別情報）
        /// <summary>
        /// The text-save folder and the folder for other saves are kept under separate names, so
        /// each kind of save can remember its own location.
        /// </summary>
        public const string REGNAME_APP_PATHSAVETEXT = "PathSaveText";     // 「テキストファイル」に保存するパス名
        public const string REGNAME_APP_PATHSAVEEXT = "PathSaveExt";     // 「テキストファイル以外」に保存するパス名

        // メイン・ウィンドウの位置・状態
        public const string REGNAME_MAINFORM_LEFT = "FormLeft";         // メイン・ウィンドウの Left の位置
        public const string REGNAME_MAINFORM_TOP = "FormTop";          // メイン・ウィンドウの Top  の位置
        public const string REGNAME_MAINFORM_HEIGHT = "FormHeight";       // メイン・ウィンドウの高さ
        public const string REGNAME_MAINFORM_WIDTH = "FormWidth";        // メイン・ウィンドウの幅
        /// <summary>
        /// WindowState has its own value name beside the four position and size values, so the
        /// window's state is read back independently of its bounds.
        /// </summary>
        public const string REGNAME_MAINFORM_STATE = "WindowState";       // メイン・ウィンドウの状態
        /// <summary>
        /// Splitter positions are kept as plain distances. The MINHEIGHT_ and MINWIDTH_ constants
        /// further down give the smallest pane sizes that such a distance has to leave.
        /// </summary>
        public const string REGNAME_MAINFORM_SPLITTERX = "SplitterX";       // 左右Splitter上端からの距離
        public const string REGNAME_MAINFORM_SPLITTERY = "SplitterY";       // 上下Splitter右端からの距離


        // 表示設定項目
        public const string REGNAME_MAINGRAPH_FILEPATHA = "PathFileA";       // Main Graph 指定ファイルパス名[A]
        public const string REGNAME_MAINGRAPH_FILEPATHB = "PathFileB";       // Main Graph 指定ファイルパス名[B]
        /// <summary>
        /// The combo-list name is separate from PathFileA, so the selected path and the list of
        /// choices behind the A box are stored as two distinct values.
        /// </summary>
        public const string REGNAME_MAINGRAPH_FILELISTA = "comboListFileA";  // Main Graph 指定ファイルパス名[A] のコンボボックスリスト
        public const string REGNAME_MAINGRAPH_FILELISTB = "comboListFileB";  // Main Graph 指定ファイルパス名[B] のコンボボックスリスト
        /// <summary>
        /// These stored names (VoltScale..., Mag...) differ from the constant names. The string
        /// values are what appear in the registry, so renaming a constant does not move the
        /// setting.
        /// </summary>
        public const string REGNAME_MAINGRAPH_VERTSCALE = "VoltScaleMain";     // Main Graph の 縦スケール
        public const string REGNAME_MAINGRAPH_HORZSCALE = "MagMain";       // Main Graph の 横スケール
        /// <summary>
        /// Scroll type and focus state are stored under names ending in Checked, which suggests
        /// they hold check or radio selections rather than numbers.
        /// </summary>
        public const string REGNAME_MAINGRAPH_SCROLLTYPE = "ScrollChecked";   // Main Graph の スクロールタイプ
        public const string REGNAME_MAINGRAPH_FOCUSSEGMENT = "FocusChecked";   // Main Graph の 指定セグメント

        public const string REGNAME_SUBGRAPH_VERTSCALE = "VoltScaleSub";     // Sub Graph の 縦スケール
        public const string REGNAME_SUBGRAPH_HORZSCALE = "MagSub";       // Sub Graph の 横スケール
        /// <summary>
        /// SegChecked stores the sub graph's segment check selection under a single name, even
        /// though tblSubGraphSegmentCheckBox holds several boxes.
        /// </summary>
        public const string REGNAME_SUBGRAPH_SEGCHECKED = "SegChecked";     // Sub Graph の スクロールタイプ


        // 色と線 (色はARGB)
        public const string REGNAME_GRAPH_BACKCOLOR = "GraphBackColor";      // Main Graph と Sub Graph CPF の 背景色
        /// <summary>
        /// Colors under these names are ARGB, as the group heading says, so each value packs alpha,
        /// red, green and blue into one 32-bit integer. This is the form used by Color.ToArgb and
        /// Color.FromArgb.
        /// </summary>
        public const string REGNAME_GRAPH_PENCOLORNORMA = "PenColorNormA";      // 波形[A]の線の色
        public const string REGNAME_GRAPH_PENCOLORNORMB = "PenColorNormB";      // 波形[B]の線の色
        public const string REGNAME_GRAPH_PENCOLORFOCUSSEGA = "PenColorFocusSegA";  // 選択セグメント[A]の線の色
        public const string REGNAME_GRAPH_PENCOLORFOCUSSEGB = "PenColorFocusSegB";  // 選択セグメント[B]の線の色
        public const string REGNAME_GRAPH_PENCOLORFOCUSFLUCDC = "PenColorFocusFlucDc";// 選択セグメントDcの線の色
        public const string REGNAME_GRAPH_PENCOLORFOCUSREALDC = "PenColorFocusRealDc";// 選択セグメント 実効値DcB-A の線の色
        public const string REGNAME_GRAPH_PENCOLORFOCUSFLUCDMAX = "PenColorFocusFlucDmax";// 選択セグメントDmaxの線の色
        public const string REGNAME_GRAPH_PENCOLORFOCUSFLUCDT = "PenColorFocusFlucDt"; // 選択セグメントDtの線の色
        /// <summary>
        /// There are two separate width settings: one for ordinary waveform pens and one for the
        /// pen of the focused fluctuation items.
        /// </summary>
        public const string REGNAME_GRAPH_PENWIDTH = "PenWidth";            // 通常ペンの太さ
        public const string REGNAME_GRAPH_PENWIDTHFOCUSFLUC = "PenWidthFocusFluc";// Fluc選択ペンの太さ

        /// <summary>
        /// CH1 to CH3 are zero-based indexes 0, 1 and 2 for the phases named L1, L2 and L3
        /// throughout the form, for example chkMainL1 and pictureCpf_L1.
        /// </summary>
        public const int CH1 = 0;
        public const int CH2 = 1;
        public const int CH3 = 2;
        /// <summary>
        /// cDC, cDMAX and cDT33 reuse the values 0 to 2 that CH1 to CH3 also use. An index of 1
        /// therefore means Dmax or L2 depending on which array it is applied to.
        /// </summary>
        public const int cDC = 0;
        public const int cDMAX = 1;
        public const int cDT33 = 2;
        /// <summary>
        /// Square root of 3 written as a six-decimal literal. 1.732050 squared is about 2.9999972,
        /// so it is slightly below the exact value that Math.Sqrt(3) would return.
        /// </summary>
        public const double dSqrt3 = 1.732050;

        // 
        //  Main Form Graph Paint
        // 

        // グラフで使用する固定値
        public const double GRAPH_MINVOLTAGE = 0; //0V
        /// <summary>
        /// With GRAPH_MINVOLTAGE at 0, the fixed voltage range spans 150.
        /// </summary>
        public const double GRAPH_MAXVOLTAGE = 150; //150V

        /// <summary>
        /// Minimum pane sizes for the two split containers. Main and sub graph heights are each at
        /// least 150, so the vertical split needs at least 300 plus the splitter bar to honour
        /// both.
        /// </summary>
        public const int MINHEIGHT_SPLITMAIN = 150; // Main Graph の最小表示高さ
        public const int MINHEIGHT_SPLITSUB = 150; // Sub Graph の最小表示高さ
        public const int MINWIDTH_SPLITSUBLEFT = 300; // Check and Setting Value の最小表示幅
        public const int MINWIDTH_SPLITSUBRIGHT = 300; // Result の最小表示幅
        /// <summary>
        /// The left and right margins together take 58 of the width, since 40 + 18 = 58.
        /// </summary>
        public const int GRAPH_LEFTMARGIN = 40; //左マージン
        public const int GRAPH_RIGHTMARGIN = 18; //右マージン
        public const int GRAPH_UPPERMARGIN = 1; //上マージン
        /// <summary>
        /// The base variant of the upper margin is 15, against 1 for GRAPH_UPPERMARGIN.
        /// </summary>
        public const int GRAPHBASE_UPPERMARGIN = 15; //基台用上マージン
        /// <summary>
        /// Of these 36, GRAPHBASE_SEGNUM_AREA below gives 15 as the segment-number area of the base
        /// graph.
        /// </summary>
        public const int GRAPH_LOWERMARGIN = 36; //下マージン (ここより下が横軸のmargin: セグメント情報も含む)
        public const int GRAPHBASE_SEGNUM_AREA = 15; //基台用横軸セグメントとその幅マージン
        /// <summary>
        /// Tahoma at 8.25 points is the usual WinForms dialog size. The name and the size describe
        /// a single font and are meant to be used together.
        /// </summary>
        public const string DEFAULT_FONTNAME = @"Tahoma";
        public const float DEFAULT_FONTSIZE = 8.25f;

        // メインウィンドウ File メニュー
        public const int STRINGMRU_ITEMCOUNT = 8; //lstMRU の最大数
        /// <summary>
        /// The recent-file cap is 9, one more than STRINGMRU_ITEMCOUNT, so the two counts cannot
        /// stand in for each other.
        /// </summary>
        public const int MAX_RECENTFILECOUNT = 9;
        /// <summary>
        /// Automatic and manual tests have separate segment caps, 13 and 24. Code sized for one
        /// kind of test must use its own cap.
        /// </summary>
        public const int MAX_SEGMENTCOUNT_AUTOTEST = 13; //自動テストの最大セグメント数
        public const int MAX_SEGMENTCOUNT_MANUALTEST = 24; // 手動テストの最大セグメント数
        public const int COMBOBOX_BUTTONWIDTH = 16; // 空座標2列分の座標幅を分割


        // UI
        public const int GRAPH_DEFAULT_HSCALEINDEX = 6; // 60秒
        /// <summary>
        /// The default horizontal index 6 sits four positions below this maximum index of 10.
        /// </summary>
        public const int GRAPH_DEFAULT_HSCALEMAXINDEX = 10; // 100分
        public const int GRAPH_DEFAULT_VSCALEINDEX = 5;  // 15V

        // Set Value タブの SetData の数

        public const int SETDATA_ITEMCOUNT = 14;

        // サブウィンドウ用
        public const int SUBGRAPH_TAB_CPF = 0;
        /// <summary>
        /// Tab indexes of the sub-graph area: 0 for CPF and 1 for segment info, in the same order
        /// as the note at tblSubGraphSegmentCheckBox.
        /// </summary>
        public const int SUBGRAPH_TAB_SEGINFO = 1;



        public bool g_bLoaded = false;
        public int grOfs = 0;// 不明
        //
        // PDF用データ管理情報
        //
        #region ///////////////////////
        const int pdfWorkMax = 1500000; // さすがに2MBも使いきることはないと思うが。。。追加設定の数によっては足りなくなるかも

        // 日本語用フォントはMS-GothicとMS-Mincho。 以下、Ms-Gothic
        public const string Ms_Gothic8Tf = "/F1 8 Tf\r";
        /// <summary>
        /// Each font constant is a complete PDF operator line. '/F1 10 Tf' selects the font
        /// resource named F1 at size 10, and the trailing carriage return ends the line in the
        /// content stream.
        /// </summary>
        public const string Ms_Gothic10Tf = "/F1 10 Tf\r";
        public const string Ms_Gothic12Tf = "/F1 12 Tf\r";
        public const string Ms_Gothic14Tf = "/F1 14 Tf\r";

        // 英語用フォントはHelvetica, Times, Courier。 以下、Helvetica
        public const string Helvetica6Tf = "/F2 6 Tf\r";
        /// <summary>
        /// Same pattern with resource F2. Which font F1, F2 or F3 really is depends on the
        /// resources written with the page, not on these strings.
        /// </summary>
        public const string Helvetica8Tf = "/F2 8 Tf\r";
        public const string Helvetica10Tf = "/F2 10 Tf\r";
        public const string Helvetica11Tf = "/F2 11 Tf\r";
        public const string Helvetica12Tf = "/F2 12 Tf\r";
        public const string Helvetica14Tf = "/F2 14 Tf\r";
        public const string Helvetica16Tf = "/F2 16 Tf\r";

        /// <summary>
        /// F3 has only this one size, 11. Any other size needs a new string.
        /// </summary>
        public const string CourierBoldTf = "/F3 11 Tf\r";


        /// <summary>
        /// Page extent: left −10 to right 480 spans 490 units, and bottom −10 to top 723 spans 733
        /// units.
        /// </summary>
        public const double dLeft = -10.0; // 用紙の左
        public const double dRight = 480.0; // 用紙の右
        public const double dTop = 723.0; // 用紙の上
        public const double dBottom = -10.0; // 用紙の下

        /// <summary>
        /// The inner margins run from 0 to 470, a usable width of 470. That is 10 units inside each
        /// edge of the −10 to 480 extent.
        /// </summary>
        public const double dLeft1 = 0; // マージン
        public const double dRight1 = 470.0; // マージン

        // 線の色RGBは0.0～1.0 で指定。小数点で記述
        public const string sPdfColorGrayL = "0.5 0.5 0.5 RG\r"; // 補助線 ライトグレー
        public const string sPdfColorBlueL = "0.0 0.5 1.0 RG\r"; // 図形 ライトブルー
        public const string sPdfColorLBlueL = "0.65 0.79 0.94 RG\r"; // 補助線 ライトミドルブルー 灰水色
        public const string sPdfColorIvoryL = "1.00 1.00 0.91 RG\r"; // 図形 ライトくすみアイボリー 薄黄色
        public const string sPdfColorLCyanL = "0.88 1.00 1.00 RG\r"; // 図形 ライトくすみシアン 淡青色
        public const string sPdfColorBlackL = "0.0 0.0 0.0 RG\r"; // 図形 黒
        public const string sPdfColorDCyanL = "0.0 0.55 0.55 RG\r"; // 図形 ダークシアン ビリジアン/ティール 
        public const string sPdfColorDGrnL = "0.0 0.39 0.0 RG\r"; // 図形 ダークグリーン 
        public const string sPdfColorGoldenL = "1.0 0.84 0.0 RG\r"; // 図形 ゴールデン ゴールデンロッド 
        public const string sPdfColorPinkL = "1.0 0.41 0.71 RG\r"; // 図形 ホットピンク 

        // 文字・塗りつぶしの色RGBは0.0～1.0 で指定。小数点で記述
        public const string sPdfColorBlack = "0.0 0.0 0.0 rg\r"; // 文字・塗りつぶし 黒
        /// <summary>
        /// Lowercase rg sets the nonstroking color used for fills and for text in the default fill
        /// mode. Several of these constants mirror the L-suffixed RG strings above with the same
        /// shade, for example dark cyan 0.0 0.55 0.55.
        /// </summary>
        public const string sPdfColorGreen = "0.0 0.5 0.0 rg\r"; //  文字・塗りつぶし 緑
        public const string sPdfColorGold = "0.85 0.65 0.13 rg\r"; //  文字・塗りつぶし ゴールド
        public const string sPdfColorRed = "1.0 0.0 0.0 rg\r"; // 文字・塗りつぶし 赤
        public const string sPdfColorMaloon = "0.36 0.0 0.0 rg\r"; //  文字・塗りつぶし 栗色
        public const string sPdfColorDGray = "0.36 0.36 0.36 rg\r"; //  文字・塗りつぶし ダークグレー

        public const string sPdfColorDCyan = "0.0 0.55 0.55 rg\r"; //  文字・塗りつぶし ビリジアン/ティール
        public const string sPdfColorDGrn = "0.0 0.39 0.0 rg\r"; //  文字・塗りつぶし ダークグリーン
        public const string sPdfColorGolden = "1.0 0.84 0.0 rg\r"; //  文字・塗りつぶし ゴールデン
        public const string sPdfColorPink = "1.0 0.41 0.71 rg\r"; //  文字・塗りつぶし ホットピンク

        // 線の太さ
        public const string sPdfLine01w = "0.1 w\r";
        /// <summary>
        /// The w operator sets the line width in user-space units, for example '0.5 w' for a
        /// half-unit line. The width stays in effect until it is set again or a saved graphics
        /// state is restored with Q.
        /// </summary>
        public const string sPdfLine02w = "0.2 w\r";
        public const string sPdfLine05w = "0.5 w\r";
        public const string sPdfLine07w = "0.7 w\r";
        public const string sPdfLine10w = "1.0 w\r";
        public const string sPdfLine30w = "3.0 w\r";
        public const string sPdfLine100w = "10.0 w\r";
        public const string sPdfLine110w = "11.0 w\r";
        public const string sPdfLine120w = "12.0 w\r";
        public const string sPdfLine130w = "13.0 w\r";
        public const string sPdfLine135w = "13.5 w\r";
        public const string sPdfLine230w = "23.0 w\r";

        /// <summary>
        /// This is not a PDF operator but plain text for notes columns.
        /// </summary>
        public const string sListNotes = "N/A : Not Apply"; // 備考欄"該当なし"

        /// <summary>
        /// 's' closes the current subpath and then strokes it, so a segment back to the start point
        /// is added. 'f' fills the path with the nonzero winding rule.
        /// </summary>
        public const string sPdfStroke = "s \r"; // Stroke PathPainting Op
        public const string sPdfFill = "f \r"; // Fill PathPainting Op  (注意) 曲線か折れ線かの"s" や "f" の識別指示
        /// <summary>
        /// Text-showing operators must appear between BT and ET. The two must pair up and text
        /// objects cannot be nested.
        /// </summary>
        public const string sPdfBT = "BT\r"; // BT OP
        public const string sPdfET = "ET\r"; // ET OP
        /// <summary>
        /// q pushes the graphics state (colors, line width, transform) and Q pops it, so settings
        /// changed between them do not carry over to later drawing. Every q needs a matching Q.
        /// </summary>
        public const string sPdfgsave = "q \r"; // gsave
        public const string sPdfgrestore = "Q \r"; // grestore



        // [Print] ParameterSetting Form で使用
        // 値は FormReportSetting.getRegVfReportSetting() がレジストリから設定
        public static bool chkL1 = true; //Vf Graph チェック L1
        /// <summary>
        /// These fields are static, so one copy is shared by every FormMain instance and can be
        /// read or set through the class name, with no reference to the window. The L1 to L3 checks
        /// start true.
        /// </summary>
        public static bool chkL2 = true; //Vf Graph チェック L2
        public static bool chkL3 = true; //Vf Graph チェック L3

        /// <summary>
        /// Without initialisers, these PDF flags start false, the C# default for static bool
        /// fields, and so do the other bPdf_ fields below. The nPdf_ integers start at 0.
        /// </summary>
        public static bool bPdf_ChkL1;
        public static bool bPdf_ChkL2;
        public static bool bPdf_ChkL3;

        public static bool bPdf_ResultList; // 結果出力 チェック
        public static bool bPdf_VfGraph; //// Vfグラフ出力
        public static bool bPdf_ZoominDc; // DC 出力
        public static bool bPdf_ZoominDmax; // Dmax 出力
        public static bool bPdf_ZoominDt; // Dt 出力


        public static bool bPdf_Cpf; // 支起証明図出力
        /// <summary>
        /// One CPF segment number per phase, L1 to L3, kept apart so each phase's figure can use a
        /// different segment.
        /// </summary>
        public static int nPdf_CpfSegmentL1; // L1 CPF セグメント
        public static int nPdf_CpfSegmentL2; // L2 CPF セグメント
        public static int nPdf_CpfSegmentL3; // L3 CPF セグメント
        public static bool bPdf_SegInfo; // セグメント出力
        public static bool bPdf_SettingList; // 設定値一覧出力
        public static bool bPdf_FlickerList; // フリッカー値出力

        /// <summary>
        /// Two flags for one choice: the whole graph or a segment selection. nPdf_StartSeg and
        /// nPdf_EndSeg below are named as the bounds of such a range.
        /// </summary>
        public static bool bPdf_bVfGraphAllSeg; // グラフのオール or セグメント
        public static bool bPdf_bVfGraphSelectSeg; // グラフのオール or セグメント

        public static int nPdf_StartSeg; // スタートセグメント
        public static int nPdf_EndSeg; // ラストセグメント

        /// <summary>
        /// Each zoom item, Dc, Dmax and Dt, has a trio of fields: a flag for the maximum, a flag
        /// for a selected segment and that segment's number.
        /// </summary>
        public static bool bPdf_ZoomDcMax;
        public static bool bPdf_ZoomDcSelectSeg;
        public static int nPdf_ZoomDcSelectSeg;
        public static bool bPdf_ZoomDmaxMax;
        public static bool bPdf_ZoomDmaxSelectSeg;
        public static int nPdf_ZoomDmaxSelectSeg;
        public static bool bPdf_ZoomDtMax;
        public static bool bPdf_ZoomDtSelectSeg;
        public static int nPdf_ZoomDtSelectSeg;

        /// <summary>
        /// The four footer flags stand for one choice among full path, file name, nothing or
        /// arbitrary text.
        /// </summary>
        public static bool bPdf_FootOptFullPath; // フッター項目 フルパス
        public static bool bPdf_FootOptFileName; // フッター項目 ファイル名
        public static bool bPdf_FootOptNothing; // フッター項目 非表示
        public static bool bPdf_FootOptArbitrary; // フッター項目 任意

        /// <summary>
        /// The KHADATACONV structures come from KHADATACONV3Lib and are paired by file slot. Each A
        /// field belongs with strAFilePathName and each B field with strBFilePathName.
        /// </summary>
        public KHADATACONV_COMMON_HEAD hdComA;
        public KHADATACONV_COMMON_HEAD hdComB;

        public KHADATACONV_VR_TESTRESULT_HEAD hdTrA;
        public KHADATACONV_VR_TESTRESULT_HEAD hdTrB;

        public KHADATACONV_COMMENT fcmtA;
        public KHADATACONV_COMMENT fcmtB;

        public KHADATACONV_MEASCOND measA;
        public KHADATACONV_MEASCOND measB;

        public KHADATACONV_VR_TESTCOND  vsA;
        public KHADATACONV_VR_TESTCOND vsB;

        public KHADATACONV_VR_TESTRESULT vrA;
        public KHADATACONV_VR_TESTRESULT vrB;

        public KHADATACONV_VR_RESULT_SEGMENT vrSegA;
        public KHADATACONV_VR_RESULT_SEGMENT vrSegB;

        /// <summary>
        /// The report-side copies are private, and there is a single set rather than an A/B pair of
        /// header, test condition, test result and measurement condition.
        /// </summary>
        private KHADATACONV_COMMON_HEAD hdPdf;
        private KHADATACONV_VR_TESTCOND vsPdf;
        private KHADATACONV_VR_TESTRESULT vrPdf;
        private KHADATACONV_MEASCOND msPdf;

        #endregion /////////////////////////

        public ushort g_unVer = 0;
        #region //////自動スケール 用変数//////
        int g_nTotalPage = 1; // 全ページ数
        #endregion  //////自動スケール 用変数//////

        #region //////通常PDF　レイアウト /////

        bool bNotNormalFont = false; // だめなFontがある場合はtrue

        int nsRow; // 行基準値

        #endregion //////通常PDF　レイアウト /////

        /// <summary>
        /// A non-generic ArrayList returns its items as object, so readers must cast them, for
        /// example (string)arrayFileListA[0].
        /// </summary>
        public System.Collections.ArrayList arrayFileListA;    // 現在使用中のファイル名と最近使用した9項目のファイル名リスト A
        public System.Collections.ArrayList arrayFileListB;    // 現在使用中のファイル名と最近使用した9項目のファイル名リスト B

        // 
        //  グローバル変数
        //
        public string strCulture;            // カルチャー（文化識別情報）
        public bool bUseComments;           // コメントに自動挿入情報を使うか否か
        private string vfFileName;                // 払い出す（現在保有してる）情報を管理するファイルの名前

        public bool g_bGridAutoSeg_CellClicked;                    // 切り替えイベントの時は実体が異なる 0 から できない
        public bool g_bGridManuSeg_CellClicked;
        public AppTextSaveOption stSaveTextOption;       // 「テキストファイルに保存」での出力オプション

        /// <summary>
        /// Unlike the text-output path fields below, these are static, so other classes can read
        /// the A and B paths through FormMain without an instance.
        /// </summary>
        public static string strAFilePathName;       // ファイル A 指定ファイルフルパス名
        public static string strBFilePathName;       // ファイル B 指定ファイルフルパス名
        public string strAFileTextPathName;   // ファイル A　テキスト出力のとき使用
        public string strBFileTextPathName;   // ファイル B　テキスト出力のとき使用


        // メイングラフ
        public GraphDrawStruct stMainGraphDraw;          // 表示制御用構造体
        public int intMainGraphHScaleIndex;                       // スケールのインデックス

        public GraphFileType typeMainGraphHorzAxis;  // 横軸タイプ


        public Size sizeMainGraphScrollS;       // スモールチェンジング量（横軸）
        public Size sizeMainGraphScrollL;       // ラージチェンジング量（横軸）
        public bool bMainGraphDragging;               // ドラッグ中。範囲指定用のドラッグなら True。スクロール用なら False。
        public Point ptMainGraphDragStart;            // ドラッグ開始位置
        /// <summary>
        /// The drag rectangle is drawn with penMainGraphDragRect, and rectMainGraphSelection bounds
        /// where such a drag may go.
        /// </summary>
        public Rectangle rectMainGraphDrag;           // ドラッグ矩形
        public Pen penMainGraphDragRect;              // ドラッグ矩形用のペン
        /// <summary>
        /// UpdateMainGraphPane passes this rectangle's Width and Height to
        /// UpdateMainGraphSelectionInfo.
        /// </summary>
        public Rectangle rectMainGraphSelection;      // ドラッグで指定できる矩形
        public int nRealFocusSeg_SegAll;		        // リアルタイムセグメント更新時のグラフ枠表示追従のため

        public int nAutoScaleCount;   //自動スケールを行っているかユーザー操作の判別のため

        public GraphDrawType whichMainGraphDraw;    // 再表示時の軸情報（横軸）
        //灰色セグNo部分の対応
        public int iDrawSegment; // Main チャートで表示したいセグメント

        // サブグラフウィンドウ区分
        //
        // [0] CPF
        // [1] SEGMENT
        public CheckBox[] tblSubGraphSegmentCheckBox;   // チェックボックスコントロールのポインタ配列
        /// <summary>
        /// The segment colors are kept in an array beside the check-box array, so a segment's color
        /// can be looked up by array index.
        /// </summary>
        public Color[] tblSubGraphSegmentColor; // セグメントの色の配列

        // サブグラフ
        public GraphDrawStruct stSubGraphDraw;              // 表示制御用構造体
        public int intSubGraphHScaleIndex;                        // 横軸スケールのインデックス

        public Size sizeSubGraphScrollS;          // スモールチェンジング量（横軸）
        public Size sizeSubGraphScrollL;          // ラージチェンジング量（横軸）
        public int intSubGraphSegementFilterState;      // 複数指定時の条件 0:OR, 1:AND

        //テキストボックスPppDisPlayのときの作成用テキスト
        private string stxtBoxFilebak = "";

        private System.ComponentModel.IContainer components;
        private MenuStrip menuMain;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem fileOpenToolStripMenuItem;
        private ToolStripMenuItem fileCloseToolStripMenuItem;
        private ToolStripSeparator fileToolStripSeparator4;
        private ToolStripMenuItem fileSaveAsToolStripMenuItem;
        private ToolStripSeparator fileToolStripSeparator2;
        private ToolStripMenuItem filePrintToolStripMenuItem;
        private ToolStripSeparator fileToolStripSeparator3;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStrip toolMain;
        private ToolStripButton toolFileSaveOptionButton;
        private OpenFileDialog openFileDialogVr;
        private ToolStripButton toolCommentButton;
        private ToolStripSplitButton toolFileOpenButton;
        private ToolStripMenuItem vrFileOfAToolStripMenuItem;
        private ToolStripMenuItem vrFileOfBToolStripMenuItem;
        private ToolStripSplitButton toolFileSaveTextButton;
        private ToolStripMenuItem toolAFileSaveTextStripMenuItem;
        private ToolStripMenuItem toolBFileSaveTextStripMenuItem;
        private ToolStripSplitButton toolFileCloseButton;
        private ToolStripMenuItem toolCloseAFileStripMenuItem;
        private ToolStripMenuItem toolCloseBFileStripMenuItem;
        private ToolStripMenuItem toolCloseBothFileStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private Panel panelMainTop;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private Label lblB;
        private Label lblA;
        private Panel panelMainBase;
        private SplitContainer splitMain;
        private Panel panelMain;
        private PictureBox pictureMain;
        private SplitContainer splitSub;
        private Panel panelLeftTop;
        private Panel panelRightTop;
        private Panel panelLeftBase;
        private TabControl tabResultList;
        private TabPage tabPageAuto;
        private Panel panelPstGridBase;
        private DataGridView gridAutoSeg;
        private Panel panelPltGridBase;
        private DataGridView gridAutoPlt;
        private TabPage tabPageManu;
        private Panel panelManuSegGridBase;
        private DataGridView gridManuSeg;
        private Panel panelManuAveGridBase;
        private DataGridView gridManuAve;
        private Panel panelResultBase;
        private Panel panelResultPainRightTop;
        private Panel panelResultPainLeftTop;
        private RadioButton radioResultListB;
        private RadioButton radioResultListA;
        private Label lblResult;
        private Label lblDMargin;
        private Label lblFMargin;
        private GroupBox grpFocus;
        private GroupBox grpHorizontalScroll;
        private CheckBox checkFocusDt;
        private CheckBox checkFocusDmax;
        private CheckBox checkFocusDc;
        private RadioButton radioScrollBFile;
        private RadioButton radioScrollAFile;
        private RadioButton radioScrollBoth;
        private ComboBox comboFocusedSeg;
        private HScrollBar horzMainScrollBar;
        private Panel panelSubGraphLeftTop;
        private RadioButton radioCpfB;
        private RadioButton radioCpfA;
        private Panel panelSubGraphRightTop;
        private ImageList imageListZoom;
        private TabPage tabSetValue;
        private Label lblCpfSegment;
        private ComboBox cmbCpfSegment;
        private ToolStripSplitButton toolPrintReportButton;
        private ToolStripMenuItem toolAFilePrintReportStripMenuItem;
        private ToolStripMenuItem toolBFilePrintReportStripMenuItem;
        private ToolStripMenuItem fileOpenAFileToolStripMenuItem;
        private ToolStripMenuItem fileOpenBFileToolStripMenuItem;
        private ToolStripMenuItem fileCloseAFileToolStripMenuItem;
        private ToolStripMenuItem fileCloseBFileToolStripMenuItem;
        private DataGridView gridTestData;
        private StatusStrip statusMain;
        private ToolStripMenuItem fileCloseAllToolStripMenuItem;
        private ToolStripMenuItem fileCommentToolStripMenuItem;
        private ToolStripSeparator fileToolStripSeparator1;
        private ToolStripMenuItem fileSaveTextAsAFileToolStripMenuItem;
        private ToolStripMenuItem fileSaveTextAsBFileToolStripMenuItem;
        private ToolStripMenuItem fileSaveOptionToolStripMenuItem;
        private ToolStripMenuItem filePrintAFileToolStripMenuItem;
        private ToolStripMenuItem filePrintBFileToolStripMenuItem;
        private ToolStripMenuItem viewMainGraphZoomInToolStripMenuItem;
        private ToolStripMenuItem viewMainGraphZoomOutToolStripMenuItem;
        private ToolStripMenuItem aboutAppToolStripMenuItem;
        private DataGridViewTextBoxColumn TestDataClm1;
        private DataGridViewTextBoxColumn TestDataClm2;
        private SaveFileDialog saveFileDialogText;
        private ToolStripMenuItem viewMainGraphResetScrollToolStripMenuItem;
        private Label lblHorzValue;
        private Label lblVertValue;
        private Panel panelBase3;
        private Panel panelRightTabGraphBase;
        private VScrollBar vertMainScrollBar;
        private Label lblVoltTimeBmp;
        private ImageList imageListVoltTimes;
        private ContextMenuStrip contextMenuMainGraph;
        private ToolStripMenuItem ContextMainVoltScaleUp;
        private ToolStripMenuItem ContextMainVoltScaleDown;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem ContextMainZoomIn;
        private ToolStripMenuItem ContextMainZoomOut;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem ContextMainResetScroll;
        private GroupBox grpVoltOffset;
        private NumericUpDown numVoltOfsA_L1;
        private NumericUpDown numVoltOfsB_L1;
        private Label lblVoltOffsB;
        private Label lblVoltOffsA;
        private ToolStripMenuItem toolStripMenuResetOffset;
        private ToolStripMenuItem ContextMainResetOffset;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem ContextMainVoltageAutoScale;
        private GroupBox grpVoltScale;
        private ComboBox comboMainVoltScale;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolZoomIn;
        private ToolStripButton toolZoomOut;
        private ToolStripMenuItem ContextMainSearchDc;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem ContextMainSearchDmax;
        private ToolStripMenuItem ContextMainSearchDt;
        /// <summary>
        /// This is a Windows Forms timer, so its Tick handler runs on the UI thread and can touch
        /// controls directly.
        /// </summary>
        private Timer AutoScaleTimer;
        private TabPage tabFlickerList;
        private TabPage tabSegmentInfo;
        private DataGridViewTextBoxColumn PltClm1;
        private DataGridViewTextBoxColumn PltClm2;
        private DataGridViewTextBoxColumn PltClm3;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridView gridFlickerList;
        private DataGridView gridSegmentInfo;
        private TabControl tabCpf;
        private TabPage tabPage1;
        private PictureBox pictureCpf_L1;
        private TabPage tabPage2;
        private PictureBox pictureCpf_L2;
        private TabPage tabPage3;
        private PictureBox pictureCpf_L3;
        private NumericUpDown numVoltOfsA_L3;
        private NumericUpDown numVoltOfsA_L2;
        private NumericUpDown numVoltOfsB_L3;
        private NumericUpDown numVoltOfsB_L2;
        private Label lblVoltOfsL3;
        private Label lblVoltOfsL2;
        private Label lblVoltOfsL1;
        private GroupBox grpChSelect;
        private CheckBox chkMainL3;
        private CheckBox chkMainL2;
        private CheckBox chkMainL1;
        private TextBox txtBoxFileA;
        private ContextMenuStrip contextMenuFileA;
        private TextBox txtBoxFileB;
        private ContextMenuStrip contextMenuFileB;
        private ToolTip toolTipFile;
        private ToolStripMenuItem ContextMainSearchDcL1;
        private ToolStripMenuItem ContextMainSearchDcL2;
        private ToolStripMenuItem ContextMainSearchDcL3;
        private ToolStripMenuItem ContextMainSearchDmaxL1;
        private ToolStripMenuItem ContextMainSearchDmaxL2;
        private ToolStripMenuItem ContextMainSearchDmaxL3;
        private ToolStripMenuItem ContextMainSearchDtL1;
        private ToolStripMenuItem ContextMainSearchDtL2;
        private ToolStripMenuItem ContextMainSearchDtL3;
        private ImageList imageTotalResult;
        private ToolStripStatusLabel statusLbl;
        private DataGridView grid311Plt;
        private ToolStripMenuItem menuHelp_UsersManual_j;
        private ToolStripMenuItem menuHelp_UsersManual_e;
        private ToolStripSeparator toolStripSeparator5;
        private DataGridViewTextBoxColumn clm311Plt1;
        private DataGridViewTextBoxColumn clm311Plt2;
        private DataGridViewTextBoxColumn clm311Plt3;
        private DataGridViewTextBoxColumn clm311Plt4;
        private DataGridViewTextBoxColumn clm311Plt5;
        private DataGridViewTextBoxColumn clm311Plt6;
        private DataGridViewTextBoxColumn clm311Plt7;
        private DataGridViewTextBoxColumn clm311Plt8;
        private DataGridViewTextBoxColumn clm311Plt9;
        private SaveFileDialog saveFileDialogPdf;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column15;
        private DataGridViewTextBoxColumn Column16;
        private DataGridViewTextBoxColumn Column17;
        private DataGridViewTextBoxColumn Column18;
        private DataGridViewTextBoxColumn Column19;
        private DataGridViewTextBoxColumn Column20;
        private DataGridViewTextBoxColumn Column21;
        private DataGridViewTextBoxColumn Column22;
        private DataGridViewTextBoxColumn Column23;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn Column14;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn ManuSegClm1;
        private DataGridViewTextBoxColumn ManuSegClm2;
        private DataGridViewTextBoxColumn ManuSegClm3;
        private DataGridViewTextBoxColumn ManuSegClm4;

        /// <summary>
        /// Applies the radio, combo and check enablement first, then initialises the scroll bars.
        /// Unlike UpdateMainGraphPane, it does not touch the horizontal offsets or the preview.
        /// </summary>
        public void InitMainGraphPane()
        {
            enableControl_MainRadioComboCheck();
            InitMainGraphScrollBar();
        }

        /// <summary>
        /// Refreshes the main pane for the given GraphFileType. Enablement comes first, then both
        /// horizontal offsets are set to 0. After that the scroll bar, the selection info and
        /// finally the preview are updated. bRedraw is passed through unchanged to
        /// InvalidateMainGraphPreview.
        /// </summary>
        public void UpdateMainGraphPane(GraphFileType type, bool bRedraw)
        {
            enableControl_MainRadioComboCheck();

            // Both offsets are cleared before the scroll bar update, so the bar is computed with
            // waveforms A and B scrolled back to their start.
            stMainGraphDraw.intHorzOffsetA = 0;
            stMainGraphDraw.intHorzOffsetB = 0;

            // The scroll target is fetched fresh on each call, so the current scroll choice is
            // applied to the rebuilt bar.
            UpdateMainGraphHorzScrollBar(GetMainGraphScrollTarget());

            // Reports only the selection's size, not its position.
            UpdateMainGraphSelectionInfo(rectMainGraphSelection.Width, rectMainGraphSelection.Height);

            // Runs last so the invalidated preview reflects the offsets and scroll state set
            // above.
            InvalidateMainGraphPreview(type, bRedraw);
        }

        /// <summary>
        /// Reads the main graph's view rectangle on every call, so a resized window is taken into
        /// account. It passes that rectangle, with a fixed time value of 100, to
        /// AdjustMainGraphVertScrollPosition.
        /// </summary>
        public void DoMainGraphAutoScroll()
        {
            Rectangle rect = getGraphViewRect(GraphType.Main);
            double m_dTime = 100;
            AdjustMainGraphVertScrollPosition(m_dTime, rect);
        }


    }
}
