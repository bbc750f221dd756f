/*
 * Hosts a tabbed graph view with eleven pages, graph user controls and list grids, that share one
 * track bar and one set of file-reading buffers. Graph data arrives as window message 1026 in
 * WndProc, is unpacked into TextTab.STGRAPHDATA and copied into the six graph controls other than
 * the vector view, while each page change is reported to inpHandleMain with message 1037, and a
 * 1037 arriving here selects a page. The track bar is re-fitted to the selected page on every
 * paint, and its value is pushed into the graph control and into FormMain's shared frame or order,
 * which timerRedisp_Tick reads back to keep the bar in step. The four list pages rebuild their
 * grids in their Paint handlers by reopening FormMain.SelectedFileName through the KHADATACONV3Lib
 * class factory. Static fields such as s_iRefreshCnt, g_iFrame and iGraphHandle are shared by
 * every instance, so instances with different ihdlGraphTab values see each other's writes.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace HaFileAnalyzer3
{
	/// <summary>
	/// グラフタブ
	/// </summary>
	public class GraphTab : UserControl
	{
		// トラックバー定数
		private const int VI_TRACK_MAX = 192;	// 波形描画用
		/// <summary>
		/// Maximum of the track bar on the 2D harmonics page; the scroll and layout handlers keep
		/// the value itself within 1 to 40, so the end stops at 0 and 41 are pulled back.
		/// </summary>
		private const int HAR_TRACK_MAX = 41;	// 高調波描画用
		/// <summary>
		/// Flags for GraphTab_vTracBarCtl: only TRACK_VIEW shows and enables the bar, and any other
		/// value hides and disables it.
		/// </summary>
		private const int TRACK_VIEW = 1;
		private const int TRACK_HIDDEN = 0;

		private const int VIEW_OFFSET = 32;
		private const int POS_OFFSET_X = 5;
		private const int POS_OFFSET_Y = 1;
		/// <summary>
		/// Fixed height given to the track bar each time a layout routine resizes it; only its
		/// width and left edge follow the graph.
		/// </summary>
		private const int TRACK_HEIGHT = 45;

		// 波形描画
		public const int TAB_VI_WAVE_FORM = 0;
		// 高調波描画
		public const int TAB_2D_HARMONICS = 1;
		/// <summary>
		/// These page indexes must match the order in which InitializeComponent adds pages to
		/// tabGraph: tabPage1 to tabPage6, tabPage8, then usrTestData, usrMeasList, usrTestResult
		/// and tabAcPower. The switch statements compare them with SelectedIndex and TabPageIndex,
		/// so adding or moving a page shifts every case after it.
		/// </summary>
		public const int TAB_3D_HARMONICS = 2;
		// 時間変化最大電流描画
		public const int TAB_CURRENT_TRD = 3;
		// 時間変化高調波ひずみ描画
		public const int TAB_HARMONICS_TRD = 4;
		// 時間変化全高調波ひずみ描画
		public const int TAB_THC_TRD = 5;
		// ベクトル
		public const int TAB_VECTOR = 6;
		// テストデータタブ
		public const int TAB_TEST_DATA = 7;
		// 測定データタブ
		public const int TAB_MEAS_LIST = 8;
		// 測定結果タブ
		public const int TAB_TESTRESULT = 9;
		// 交流電源タブ
		public const int TAB_AC_POWER = 10;

		/// <summary>
		/// Pixels added to the track bar width after that width has been snapped to the graph's
		/// division count in the 2D and trend layout routines.
		/// </summary>
		private const int TRACK_OFFSET = 22;
		private const int TWO_D_DIVID_X = 41;
		private const int DEFAULT_TRACK_VAL = 0;        // トラックバーの初期値

		//Constantsforgrid
		public const int DIVIDE_NUM = 10;		// 目盛の数
		public const int L_SCALE_DIVIDE_VALUE_X = 10;
		public const int L_SCALE_DIVIDE_VALUE_Y = 10;
		public const int V_I_DIVIDE_X = 12;
		public const int V_I_DIVIDE_Y = 10;
		public const int TEXT_SIZE_ERROR_CODE = -1;		// 文字列サイズ算出で、エラーの場合の値

		// 縦・横
		public const int SPL_MIDDLE_WIDTH  = 469;
		public const int SPL_MIDDLE_HEIGHT = 204;
		public const int TWO_D_TREE_D_SML_WIDTH = 1;

		public const int VALUE_TEXT_OFFSET_Y = 3;

		// 電流値時間変化
		public const int TREND_DIVIDE_X = 10;
		public const int TREND_DIVIDE_Y = 10;

		public const int TREND_GRAPH_RATIO_X = 8;
		public const int TREND_GRAPH_RATIO_Y = 7;
		 
		public const int TREND_PADDING_LEFT_OFFSET_X = 1;
		public const int TREND_PADDING_TOP_OFFSET_Y = 2;
		public const int TREND_GRAPH_MARK_OFFSET = 2;
		public const int TREND_TEXT_OFFSET_SML = 3;
		public const int TREND_DEFAULT_FONT_SIZE_Y = 10;
		public const int TREND_DATA_TEXT_OFFSET = 7;
		public const int TREND_VALUE_TEXT_OFFSET = 9;

		/// 高調波時間変化
		public const int DATA_HARM_OFFSET = 1;		// 次数情報領域
		public const int HAR_DIVIDE_X = 41;			// X目盛数
		public const int HAR_DIVIDE_Y = 10;			// Y目盛数

		public const int HAR_GRAPH_RATIO_X = 8;		// グラフ上下余白
		public const int HAR_GRAPH_RATIO_Y = 7;		// グラフ左右余白
		public const int HAR_PADDING_LEFT_OFFSET_X = 1;		// グラフ領域
		public const int HAR_PADDING_TOP_OFFSET_Y = 2;
		public const int HAR_GRAPH_MARK_OFFSET = 2;
		public const int HAR_TEXT_OFFSET_SML = 3;
		public const int HAR_DEFAULT_WIDTH = 3;

		public const int GRAPH_DATAFONT_SIZE_SML = 9;
		public const int GRAPH_DATAFONT_SIZE_NML = 10;
		public const int GRAPH_DATAFONT_SIZE_LRG = 11;

		public const int GRAPH_MEMFONT_SIZE_SML  = 6;
		public const int GRAPH_MEMFONT_SIZE_NML  = 8;
		public const int GRAPH_MEMFONT_SIZE_LRG  = 10;

		// 平行移動
		public const double FONT_PAR_SML = 0.8;
		public const double FONT_PAR_BIG = 1.5;

		// 高調波一覧識別ID(隠し機能用)
		public const int FR_VOLT_RMS = 1;
		public const int FR_VOLT_PKP = 2;
		public const int FR_VOLT_PKN = 3;
		public const int FR_CURR_RMS = 4;
		public const int FR_CURR_PKP = 5;
		public const int FR_CURR_PKN = 6;
		public const int FR_ACT_POWER = 7;
		public const int FR_APP_POWER = 8;
		public const int FR_REACT_POW = 9;
		public const int FR_POW_FACT = 10;

		public const int FR_THC = 11;
		public const int FR_POHC = 12;
		/// <summary>
		/// FR_FREQ also serves as the index of the frequency value in each channel's
		/// adBasicMeasItems in createMeasListTab.
		/// </summary>
		public const int FR_FREQ = 13;

		// 時間変化(相)
		public const int CH1 = 0;
		/// <summary>
		/// CH1 to CH3 index the three-element channel arrays (msCh, hr32ch, hr312ch, acCh and the
		/// per-channel result texts); in the grids, column j + 1 shows channel j.
		/// </summary>
		public const int CH2 = 1;
		public const int CH3 = 2;

		/// <summary>
		/// Forwards to Utils.SendMessage; GraphTab_vTabCtlSelected uses it to notify inpHandleMain
		/// of a page change.
		/// </summary>
		static IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp) { return Utils.SendMessage(hWnd, msg, wp, lp); }

		private System.ComponentModel.IContainer components;

		/// <summary> グラフタブ</summary>
		private System.Windows.Forms.TabControl tabGraph;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.TrackBar trackBarGraph;
		/// <summary>波形</summary>
		public VectorForm		usrWaveForm;
		/// <summary>高調波</summary>
		public Harm2D			usr2dHarmonics;
		/// <summary>高調波</summary>
		public Harm3D			usr3dHarmonics;
		/// <summary>ベクトル</summary>
		public Vector			usrVector;
		/// <summary>最大電流</summary>
		public CurrentTrend	usrCurrentTrend;
		/// <summary>高調波時間変化</summary>
		public HarmonicsTrend	usrHarmonicsTrend;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.TabPage usrTestData;
		//変数
		private KHADATACONV3Lib.KhaClassFactoryClass cf = new KHADATACONV3Lib.KhaClassFactoryClass();
		/// <summary>
		/// Buffers that the KHADATACONV3Lib interfaces fill by reference each time a list page is
		/// built. Every rebuild overwrites them, so values from an earlier file last only until the
		/// next call.
		/// </summary>
		private KHADATACONV3Lib.KHADATACONV_COMMON_HEAD hd;
		private KHADATACONV3Lib.KHADATACONV_MEASCOND ms;
		/// <summary>
		/// Per-channel copy of the measurement condition, taken from ms.ch for CH1 to CH3 after
		/// each GetMeasCond.
		/// </summary>
		private KHADATACONV3Lib.KHADATACONV_MEASCOND_CH[] msCh = new KHADATACONV3Lib.KHADATACONV_MEASCOND_CH[3];
		private KHADATACONV3Lib.KHADATACONV_HR_TESTCOND_IEC32 hs32;
		private KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC32 hr32;
		/// <summary>
		/// Replaced by hr32.ch or hr312.ch when a test result is read, so the array allocated here
		/// is used only until the first result is read.
		/// </summary>
		private KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC32_CH[] hr32ch = new KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC32_CH[3];
		private KHADATACONV3Lib.KHADATACONV_HR_TESTCOND_IEC312 hs312;
		private KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC312 hr312;
		private KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC312_CH[] hr312ch = new KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC312_CH[3];
		private KHADATACONV3Lib.KHADATACONV_ACPOWER_CONFIRM acConf;
		private KHADATACONV3Lib.KHADATACONV_ACPOWER_CONFIRM_HEAD acHd;
		/// <summary>
		/// Replaced by acConf.ch in createAcPowerTab.
		/// </summary>
		private KHADATACONV3Lib.KHADATACONV_ACPOWER_CONFIRM_CH[] acCh = new KHADATACONV3Lib.KHADATACONV_ACPOWER_CONFIRM_CH[3];
		public static int clmItemWd = 0;

		/// <summary>
		/// Order matters: the numeric values 0 to 6 are compared with the limit standard number
		/// read from the file, so IEC32Ed30 is 0, JIS32 is 2 (tested as a literal in
		/// createAcPowerTab) and IEC312_2011 is 6. Inserting or reordering members changes which
		/// standard a file maps to.
		/// </summary>
		enum haStd { IEC32Ed30, IEC32Ed22, JIS32, IEC312,IEC32Ed30A2, JIS32_2011, IEC312_2011 };
		/// <summary>
		/// A value of 1 selects iGraphHandle 1 and left-side drawing, and any other value selects 2
		/// and the right side. ihdlGraphTab - 1 indexes FormMain.G_Width and G_Height, so the value
		/// must be at least 1.
		/// </summary>
		public int ihdlGraphTab = 1;
		/// <summary>
		/// This control's window handle, stored in GraphTab_Load; it is sent as wParam and inside
		/// STGRAPHTAB_INDEX when a page is selected.
		/// </summary>
		private IntPtr inpHandleTab;
		/// <summary>
		/// Window that GraphTab_vTabCtlSelected notifies with message 1037 on each page change.
		/// </summary>
		public IntPtr inpHandleMain;
		public RegistryIO regIO;
		/// <summary>
		/// Enabled from construction; each tick syncs the track bar with FormMain's shared frame or
		/// order and spends one unit of s_iRefreshCnt on a Refresh.
		/// </summary>
		private System.Windows.Forms.Timer timerRedisp;
		internal System.Windows.Forms.DataGridView gridTestData;
		private System.Windows.Forms.TabPage tabPage8;
		public ThcTrend usrThcTrend;
		public static PictureBox pctThc = new PictureBox();
		private System.Windows.Forms.TabPage usrMeasList;
		private System.Windows.Forms.DataGridView gridMeasList;
		/// <summary>高調波時間変化フレーム</summary>
		public static int m_iDataFrame;
		private System.Windows.Forms.TabPage usrTestResult;
		private System.Windows.Forms.Panel panelTestResultItems;
		private System.Windows.Forms.Panel panelTestResultJudge;
		private System.Windows.Forms.DataGridView gridTestResultItems;
		private System.Windows.Forms.DataGridView gridTestResultJudge;
		private System.Windows.Forms.TabPage tabAcPower;
		private System.Windows.Forms.Panel panelLxTab;
		private System.Windows.Forms.Panel panelTotalResult;
		private System.Windows.Forms.TabControl tabAcPow;
		private System.Windows.Forms.TabPage tabAcPowL1;
		private System.Windows.Forms.TabPage tabAcPowL2;
		private System.Windows.Forms.DataGridView gridAcPowL1;
		private System.Windows.Forms.TabPage tabAcPowL3;
		private System.Windows.Forms.Panel panelL1Fill;
		private System.Windows.Forms.Panel panelL1Top;
		private System.Windows.Forms.Label voltL1;
		private System.Windows.Forms.Label labelVoltL1;
		private System.Windows.Forms.Label phaseL1;
		private System.Windows.Forms.Label labelPhaseL1;
		private System.Windows.Forms.Label nPeakL1;
		private System.Windows.Forms.Label currL1;
		private System.Windows.Forms.Label labelVoltPkNL1;
		private System.Windows.Forms.Label labelCurrL1;
		private System.Windows.Forms.Label pPeakL1;
		private System.Windows.Forms.Label freqL1;
		private System.Windows.Forms.Label labelVoltPkPL1;
		private System.Windows.Forms.Label labelFreqL1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.DataGridView gridAcPowL2;
		private System.Windows.Forms.Panel panelL2Top;
		private System.Windows.Forms.Label phaseL2;
		private System.Windows.Forms.Label labelPhaseL2;
		private System.Windows.Forms.Label nPeakL2;
		private System.Windows.Forms.Label currL2;
		private System.Windows.Forms.Label labelVoltPkNL2;
		private System.Windows.Forms.Label labelCurrL2;
		private System.Windows.Forms.Label pPeakL2;
		private System.Windows.Forms.Label freqL2;
		private System.Windows.Forms.Label labelVoltPkPL2;
		private System.Windows.Forms.Label labelFreqL2;
		private System.Windows.Forms.Label voltL2;
		private System.Windows.Forms.Label labelVoltL2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.DataGridView gridAcPowL3;
		private System.Windows.Forms.Panel panelL3Top;
		private System.Windows.Forms.Label phaseL3;
		private System.Windows.Forms.Label labelPhaseL3;
		private System.Windows.Forms.Label nPeakL3;
		private System.Windows.Forms.Label currL3;
		private System.Windows.Forms.Label labelVoltPkNL3;
		private System.Windows.Forms.Label labelCurrL3;
		private System.Windows.Forms.Label pPeakL3;
		private System.Windows.Forms.Label freqL3;
		private System.Windows.Forms.Label labelVoltPkPL3;
		private System.Windows.Forms.Label labelFreqL3;
		private System.Windows.Forms.Label voltL3;
		private System.Windows.Forms.Label labelVoltL3;
		private System.Windows.Forms.Label labelDegL1;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label labelDegL2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label labelDegL3;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.DataGridView gridAcPowResult;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Item;
		private System.Windows.Forms.DataGridViewTextBoxColumn L1;
		private System.Windows.Forms.DataGridViewTextBoxColumn L2;
		private System.Windows.Forms.DataGridViewTextBoxColumn L3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Sigma;
		private System.Windows.Forms.DataGridViewTextBoxColumn clmItems;
		private System.Windows.Forms.DataGridViewTextBoxColumn clmResL1;
		private System.Windows.Forms.DataGridViewTextBoxColumn clmResL2;
		private System.Windows.Forms.DataGridViewTextBoxColumn clmResL3;
		private System.Windows.Forms.DataGridViewTextBoxColumn clmJudge;
		private System.Windows.Forms.DataGridViewTextBoxColumn clmTotal;
		private System.Windows.Forms.DataGridViewTextBoxColumn clmL1;
		private System.Windows.Forms.DataGridViewTextBoxColumn clmL2;
		private System.Windows.Forms.DataGridViewTextBoxColumn clmL3;
		private System.Windows.Forms.Label labelVer311;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
		private System.Windows.Forms.Label labelChkLen;

		/// 高調波リスト
		public static int g_iFrame = 0;
		/// <summary>
		/// g_iFrame and g_iOrder hold the last frame and harmonic order that timerRedisp_Tick took
		/// from FormMain.g_iTrackFrame and g_iTrackOrder; a new value that differs from them
		/// schedules three refreshes.
		/// </summary>
		public static int g_iOrder = 1;

		/// 全画面
		public static int s_iRefreshCnt = 0;
		/// トラックバー変更
		public static bool g_bChgTrack = false;
		/// <summary>高調波最大レベル</summary>
		public static double m_dThcMag;
		/// <summary>高調波時間変化の横軸</summary>
		public static double m_dThcTime;
		/// <summary>高調波時間変化のレベル</summary>
		public static double m_dThcVal;
		/// <summary>高調波時間変化のトラック</summary>
		public static double m_dThcTrack;
		/// <summary>グラフの識別を行う番号</summary>
		public static int iGraphHandle;
		/// <summary>位置を送る際にコールバックを識別する</summary>
		public static string fnameBuf = "";
		/// <summary>グラフタブ数</summary>
		public static int m_tabCnt;

		/// <summary>
		/// グラフタブ
		/// </summary>
		public GraphTab()
		{
			// If InitializeComponent throws, the error is only shown and the constructor still
			// returns, with whatever controls had been created by then.
			try {
			InitializeComponent();
			}catch{
				MessageBox.Show(msgTxt.MSG_ERROR_200,FormMain.MsgBoxTitle,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// リソースを解放します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds the container that timerRedisp was created with; child controls are
			// disposed through base.Dispose.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GraphTab));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tabGraph = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.usrWaveForm = new HaFileAnalyzer3.VectorForm();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.usr2dHarmonics = new HaFileAnalyzer3.Harm2D();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.usr3dHarmonics = new HaFileAnalyzer3.Harm3D();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.usrCurrentTrend = new HaFileAnalyzer3.CurrentTrend();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.usrHarmonicsTrend = new HaFileAnalyzer3.HarmonicsTrend();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.usrThcTrend = new HaFileAnalyzer3.ThcTrend();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.usrVector = new HaFileAnalyzer3.Vector();
			this.usrTestData = new System.Windows.Forms.TabPage();
			this.gridTestData = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.labelChkLen = new System.Windows.Forms.Label();
			this.usrMeasList = new System.Windows.Forms.TabPage();
			this.gridMeasList = new System.Windows.Forms.DataGridView();
			this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.L1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.L2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.L3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Sigma = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.usrTestResult = new System.Windows.Forms.TabPage();
			this.panelTestResultItems = new System.Windows.Forms.Panel();
			this.gridTestResultItems = new System.Windows.Forms.DataGridView();
			this.clmItems = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmResL1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmResL2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmResL3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panelTestResultJudge = new System.Windows.Forms.Panel();
			this.gridTestResultJudge = new System.Windows.Forms.DataGridView();
			this.clmJudge = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmL1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmL2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmL3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabAcPower = new System.Windows.Forms.TabPage();
			this.panelLxTab = new System.Windows.Forms.Panel();
			this.tabAcPow = new System.Windows.Forms.TabControl();
			this.tabAcPowL1 = new System.Windows.Forms.TabPage();
			this.panelL1Fill = new System.Windows.Forms.Panel();
			this.gridAcPowL1 = new System.Windows.Forms.DataGridView();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panelL1Top = new System.Windows.Forms.Panel();
			this.phaseL1 = new System.Windows.Forms.Label();
			this.labelPhaseL1 = new System.Windows.Forms.Label();
			this.nPeakL1 = new System.Windows.Forms.Label();
			this.currL1 = new System.Windows.Forms.Label();
			this.labelVoltPkNL1 = new System.Windows.Forms.Label();
			this.labelCurrL1 = new System.Windows.Forms.Label();
			this.pPeakL1 = new System.Windows.Forms.Label();
			this.freqL1 = new System.Windows.Forms.Label();
			this.labelVoltPkPL1 = new System.Windows.Forms.Label();
			this.labelFreqL1 = new System.Windows.Forms.Label();
			this.voltL1 = new System.Windows.Forms.Label();
			this.labelDegL1 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.labelVoltL1 = new System.Windows.Forms.Label();
			this.tabAcPowL2 = new System.Windows.Forms.TabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.gridAcPowL2 = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panelL2Top = new System.Windows.Forms.Panel();
			this.labelDegL2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.phaseL2 = new System.Windows.Forms.Label();
			this.labelPhaseL2 = new System.Windows.Forms.Label();
			this.nPeakL2 = new System.Windows.Forms.Label();
			this.currL2 = new System.Windows.Forms.Label();
			this.labelVoltPkNL2 = new System.Windows.Forms.Label();
			this.labelCurrL2 = new System.Windows.Forms.Label();
			this.pPeakL2 = new System.Windows.Forms.Label();
			this.freqL2 = new System.Windows.Forms.Label();
			this.labelVoltPkPL2 = new System.Windows.Forms.Label();
			this.labelFreqL2 = new System.Windows.Forms.Label();
			this.voltL2 = new System.Windows.Forms.Label();
			this.labelVoltL2 = new System.Windows.Forms.Label();
			this.tabAcPowL3 = new System.Windows.Forms.TabPage();
			this.panel3 = new System.Windows.Forms.Panel();
			this.gridAcPowL3 = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panelL3Top = new System.Windows.Forms.Panel();
			this.labelDegL3 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.phaseL3 = new System.Windows.Forms.Label();
			this.labelPhaseL3 = new System.Windows.Forms.Label();
			this.nPeakL3 = new System.Windows.Forms.Label();
			this.currL3 = new System.Windows.Forms.Label();
			this.labelVoltPkNL3 = new System.Windows.Forms.Label();
			this.labelCurrL3 = new System.Windows.Forms.Label();
			this.pPeakL3 = new System.Windows.Forms.Label();
			this.freqL3 = new System.Windows.Forms.Label();
			this.labelVoltPkPL3 = new System.Windows.Forms.Label();
			this.labelFreqL3 = new System.Windows.Forms.Label();
			this.voltL3 = new System.Windows.Forms.Label();
			this.labelVoltL3 = new System.Windows.Forms.Label();
			this.panelTotalResult = new System.Windows.Forms.Panel();
			this.labelVer311 = new System.Windows.Forms.Label();
			this.gridAcPowResult = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.trackBarGraph = new System.Windows.Forms.TrackBar();
			this.timerRedisp = new System.Windows.Forms.Timer(this.components);
			this.tabGraph.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage8.SuspendLayout();
			this.usrTestData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridTestData)).BeginInit();
			this.usrMeasList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridMeasList)).BeginInit();
			this.usrTestResult.SuspendLayout();
			this.panelTestResultItems.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridTestResultItems)).BeginInit();
			this.panelTestResultJudge.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridTestResultJudge)).BeginInit();
			this.tabAcPower.SuspendLayout();
			this.panelLxTab.SuspendLayout();
			this.tabAcPow.SuspendLayout();
			this.tabAcPowL1.SuspendLayout();
			this.panelL1Fill.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridAcPowL1)).BeginInit();
			this.panelL1Top.SuspendLayout();
			this.tabAcPowL2.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridAcPowL2)).BeginInit();
			this.panelL2Top.SuspendLayout();
			this.tabAcPowL3.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridAcPowL3)).BeginInit();
			this.panelL3Top.SuspendLayout();
			this.panelTotalResult.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridAcPowResult)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarGraph)).BeginInit();
			this.SuspendLayout();
			// 
			// tabGraph
			// 
			this.tabGraph.Controls.Add(this.tabPage1);
			this.tabGraph.Controls.Add(this.tabPage2);
			this.tabGraph.Controls.Add(this.tabPage3);
			this.tabGraph.Controls.Add(this.tabPage4);
			this.tabGraph.Controls.Add(this.tabPage5);
			this.tabGraph.Controls.Add(this.tabPage6);
			this.tabGraph.Controls.Add(this.tabPage8);
			this.tabGraph.Controls.Add(this.usrTestData);
			this.tabGraph.Controls.Add(this.usrMeasList);
			this.tabGraph.Controls.Add(this.usrTestResult);
			this.tabGraph.Controls.Add(this.tabAcPower);
			resources.ApplyResources(this.tabGraph, "tabGraph");
			this.tabGraph.Name = "tabGraph";
			this.tabGraph.SelectedIndex = 0;
			this.tabGraph.Selected += new System.Windows.Forms.TabControlEventHandler(this.GraphTab_vTabCtlSelected);
			this.tabGraph.Resize += new System.EventHandler(this.tabGraph_Resize);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.usrWaveForm);
			resources.ApplyResources(this.tabPage1, "tabPage1");
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// usrWaveForm
			// 
			resources.ApplyResources(this.usrWaveForm, "usrWaveForm");
			this.usrWaveForm.Name = "usrWaveForm";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.usr2dHarmonics);
			resources.ApplyResources(this.tabPage2, "tabPage2");
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// usr2dHarmonics
			// 
			resources.ApplyResources(this.usr2dHarmonics, "usr2dHarmonics");
			this.usr2dHarmonics.Name = "usr2dHarmonics";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.usr3dHarmonics);
			resources.ApplyResources(this.tabPage3, "tabPage3");
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// usr3dHarmonics
			// 
			resources.ApplyResources(this.usr3dHarmonics, "usr3dHarmonics");
			this.usr3dHarmonics.Name = "usr3dHarmonics";
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.usrCurrentTrend);
			resources.ApplyResources(this.tabPage4, "tabPage4");
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// usrCurrentTrend
			// 
			resources.ApplyResources(this.usrCurrentTrend, "usrCurrentTrend");
			this.usrCurrentTrend.Name = "usrCurrentTrend";
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.usrHarmonicsTrend);
			resources.ApplyResources(this.tabPage5, "tabPage5");
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// usrHarmonicsTrend
			// 
			resources.ApplyResources(this.usrHarmonicsTrend, "usrHarmonicsTrend");
			this.usrHarmonicsTrend.Name = "usrHarmonicsTrend";
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.usrThcTrend);
			resources.ApplyResources(this.tabPage6, "tabPage6");
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.UseVisualStyleBackColor = true;
			this.tabPage6.Paint += new System.Windows.Forms.PaintEventHandler(this.tabThcTrend_Paint);
			this.tabPage6.Resize += new System.EventHandler(this.tabThcTrend_Resize);
			// 
			// usrThcTrend
			// 
			resources.ApplyResources(this.usrThcTrend, "usrThcTrend");
			this.usrThcTrend.Name = "usrThcTrend";
			// 
			// tabPage8
			// 
			this.tabPage8.Controls.Add(this.usrVector);
			resources.ApplyResources(this.tabPage8, "tabPage8");
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.UseVisualStyleBackColor = true;
			// 
			// usrVector
			// 
			resources.ApplyResources(this.usrVector, "usrVector");
			this.usrVector.Name = "usrVector";
			// 
			// usrTestData
			// 
			this.usrTestData.Controls.Add(this.gridTestData);
			this.usrTestData.Controls.Add(this.labelChkLen);
			resources.ApplyResources(this.usrTestData, "usrTestData");
			this.usrTestData.Name = "usrTestData";
			this.usrTestData.UseVisualStyleBackColor = true;
			this.usrTestData.Paint += new System.Windows.Forms.PaintEventHandler(this.tabTestData_Paint);
			this.usrTestData.Resize += new System.EventHandler(this.usrTestData_Resize);
			// 
			// gridTestData
			// 
			this.gridTestData.BackgroundColor = System.Drawing.SystemColors.Window;
			this.gridTestData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.gridTestData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
			this.gridTestData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridTestData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
			this.gridTestData.GridColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.gridTestData, "gridTestData");
			this.gridTestData.Name = "gridTestData";
			this.gridTestData.ReadOnly = true;
			this.gridTestData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.gridTestData.RowHeadersVisible = false;
			this.gridTestData.RowTemplate.Height = 21;
			this.gridTestData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridTestData.TabStop = false;
			// 
			// Column1
			// 
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ButtonFace;
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ButtonFace;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
			resources.ApplyResources(this.Column1, "Column1");
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Column2
			// 
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			this.Column2.DefaultCellStyle = dataGridViewCellStyle2;
			resources.ApplyResources(this.Column2, "Column2");
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// labelChkLen
			// 
			resources.ApplyResources(this.labelChkLen, "labelChkLen");
			this.labelChkLen.Name = "labelChkLen";
			// 
			// usrMeasList
			// 
			this.usrMeasList.Controls.Add(this.gridMeasList);
			resources.ApplyResources(this.usrMeasList, "usrMeasList");
			this.usrMeasList.Name = "usrMeasList";
			this.usrMeasList.UseVisualStyleBackColor = true;
			this.usrMeasList.Paint += new System.Windows.Forms.PaintEventHandler(this.usrMeasList_Paint);
			this.usrMeasList.Resize += new System.EventHandler(this.usrMeasList_Resize);
			// 
			// gridMeasList
			// 
			this.gridMeasList.BackgroundColor = System.Drawing.SystemColors.Window;
			this.gridMeasList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.gridMeasList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridMeasList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.gridMeasList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridMeasList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Item,
            this.L1,
            this.L2,
            this.L3,
            this.Sigma});
			resources.ApplyResources(this.gridMeasList, "gridMeasList");
			this.gridMeasList.GridColor = System.Drawing.Color.LightGray;
			this.gridMeasList.Name = "gridMeasList";
			this.gridMeasList.ReadOnly = true;
			this.gridMeasList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.gridMeasList.RowHeadersVisible = false;
			this.gridMeasList.RowTemplate.Height = 21;
			this.gridMeasList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridMeasList.TabStop = false;
			// 
			// Item
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.ButtonFace;
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.ButtonFace;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			this.Item.DefaultCellStyle = dataGridViewCellStyle4;
			resources.ApplyResources(this.Item, "Item");
			this.Item.Name = "Item";
			this.Item.ReadOnly = true;
			this.Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// L1
			// 
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowFrame;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			this.L1.DefaultCellStyle = dataGridViewCellStyle5;
			resources.ApplyResources(this.L1, "L1");
			this.L1.Name = "L1";
			this.L1.ReadOnly = true;
			this.L1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// L2
			// 
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			this.L2.DefaultCellStyle = dataGridViewCellStyle6;
			resources.ApplyResources(this.L2, "L2");
			this.L2.Name = "L2";
			this.L2.ReadOnly = true;
			this.L2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// L3
			// 
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			this.L3.DefaultCellStyle = dataGridViewCellStyle7;
			resources.ApplyResources(this.L3, "L3");
			this.L3.Name = "L3";
			this.L3.ReadOnly = true;
			this.L3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Sigma
			// 
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			this.Sigma.DefaultCellStyle = dataGridViewCellStyle8;
			resources.ApplyResources(this.Sigma, "Sigma");
			this.Sigma.Name = "Sigma";
			this.Sigma.ReadOnly = true;
			this.Sigma.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// usrTestResult
			// 
			this.usrTestResult.Controls.Add(this.panelTestResultItems);
			this.usrTestResult.Controls.Add(this.panelTestResultJudge);
			resources.ApplyResources(this.usrTestResult, "usrTestResult");
			this.usrTestResult.Name = "usrTestResult";
			this.usrTestResult.UseVisualStyleBackColor = true;
			this.usrTestResult.Paint += new System.Windows.Forms.PaintEventHandler(this.usrTestResult_Paint);
			this.usrTestResult.Resize += new System.EventHandler(this.usrTestResult_Resize);
			// 
			// panelTestResultItems
			// 
			this.panelTestResultItems.Controls.Add(this.gridTestResultItems);
			resources.ApplyResources(this.panelTestResultItems, "panelTestResultItems");
			this.panelTestResultItems.Name = "panelTestResultItems";
			// 
			// gridTestResultItems
			// 
			this.gridTestResultItems.BackgroundColor = System.Drawing.SystemColors.Window;
			this.gridTestResultItems.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.gridTestResultItems.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 9F);
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridTestResultItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
			this.gridTestResultItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridTestResultItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmItems,
            this.clmResL1,
            this.clmResL2,
            this.clmResL3});
			resources.ApplyResources(this.gridTestResultItems, "gridTestResultItems");
			this.gridTestResultItems.Name = "gridTestResultItems";
			this.gridTestResultItems.RowHeadersVisible = false;
			this.gridTestResultItems.RowTemplate.Height = 21;
			// 
			// clmItems
			// 
			dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.ButtonFace;
			dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.ButtonFace;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			this.clmItems.DefaultCellStyle = dataGridViewCellStyle10;
			resources.ApplyResources(this.clmItems, "clmItems");
			this.clmItems.Name = "clmItems";
			this.clmItems.ReadOnly = true;
			this.clmItems.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// clmResL1
			// 
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			this.clmResL1.DefaultCellStyle = dataGridViewCellStyle11;
			resources.ApplyResources(this.clmResL1, "clmResL1");
			this.clmResL1.Name = "clmResL1";
			this.clmResL1.ReadOnly = true;
			this.clmResL1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// clmResL2
			// 
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			this.clmResL2.DefaultCellStyle = dataGridViewCellStyle12;
			resources.ApplyResources(this.clmResL2, "clmResL2");
			this.clmResL2.Name = "clmResL2";
			this.clmResL2.ReadOnly = true;
			this.clmResL2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// clmResL3
			// 
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			this.clmResL3.DefaultCellStyle = dataGridViewCellStyle13;
			resources.ApplyResources(this.clmResL3, "clmResL3");
			this.clmResL3.Name = "clmResL3";
			this.clmResL3.ReadOnly = true;
			this.clmResL3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// panelTestResultJudge
			// 
			this.panelTestResultJudge.Controls.Add(this.gridTestResultJudge);
			resources.ApplyResources(this.panelTestResultJudge, "panelTestResultJudge");
			this.panelTestResultJudge.Name = "panelTestResultJudge";
			// 
			// gridTestResultJudge
			// 
			this.gridTestResultJudge.BackgroundColor = System.Drawing.SystemColors.Window;
			this.gridTestResultJudge.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.gridTestResultJudge.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Tahoma", 9F);
			dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridTestResultJudge.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
			this.gridTestResultJudge.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridTestResultJudge.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmJudge,
            this.clmTotal,
            this.clmL1,
            this.clmL2,
            this.clmL3});
			resources.ApplyResources(this.gridTestResultJudge, "gridTestResultJudge");
			this.gridTestResultJudge.Name = "gridTestResultJudge";
			this.gridTestResultJudge.RowHeadersVisible = false;
			this.gridTestResultJudge.RowTemplate.Height = 21;
			// 
			// clmJudge
			// 
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.ButtonFace;
			dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle15.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.ButtonFace;
			dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			this.clmJudge.DefaultCellStyle = dataGridViewCellStyle15;
			resources.ApplyResources(this.clmJudge, "clmJudge");
			this.clmJudge.Name = "clmJudge";
			this.clmJudge.ReadOnly = true;
			this.clmJudge.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// clmTotal
			// 
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			this.clmTotal.DefaultCellStyle = dataGridViewCellStyle16;
			resources.ApplyResources(this.clmTotal, "clmTotal");
			this.clmTotal.Name = "clmTotal";
			this.clmTotal.ReadOnly = true;
			this.clmTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// clmL1
			// 
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			this.clmL1.DefaultCellStyle = dataGridViewCellStyle17;
			resources.ApplyResources(this.clmL1, "clmL1");
			this.clmL1.Name = "clmL1";
			this.clmL1.ReadOnly = true;
			this.clmL1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// clmL2
			// 
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			this.clmL2.DefaultCellStyle = dataGridViewCellStyle18;
			resources.ApplyResources(this.clmL2, "clmL2");
			this.clmL2.Name = "clmL2";
			this.clmL2.ReadOnly = true;
			this.clmL2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// clmL3
			// 
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			this.clmL3.DefaultCellStyle = dataGridViewCellStyle19;
			resources.ApplyResources(this.clmL3, "clmL3");
			this.clmL3.Name = "clmL3";
			this.clmL3.ReadOnly = true;
			this.clmL3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// tabAcPower
			// 
			this.tabAcPower.Controls.Add(this.panelLxTab);
			this.tabAcPower.Controls.Add(this.panelTotalResult);
			resources.ApplyResources(this.tabAcPower, "tabAcPower");
			this.tabAcPower.Name = "tabAcPower";
			this.tabAcPower.UseVisualStyleBackColor = true;
			this.tabAcPower.Paint += new System.Windows.Forms.PaintEventHandler(this.tabAcPowSupply_Paint);
			this.tabAcPower.Resize += new System.EventHandler(this.tabAcPowSupply_Resize);
			// 
			// panelLxTab
			// 
			this.panelLxTab.Controls.Add(this.tabAcPow);
			resources.ApplyResources(this.panelLxTab, "panelLxTab");
			this.panelLxTab.Name = "panelLxTab";
			// 
			// tabAcPow
			// 
			this.tabAcPow.Controls.Add(this.tabAcPowL1);
			this.tabAcPow.Controls.Add(this.tabAcPowL2);
			this.tabAcPow.Controls.Add(this.tabAcPowL3);
			resources.ApplyResources(this.tabAcPow, "tabAcPow");
			this.tabAcPow.Name = "tabAcPow";
			this.tabAcPow.SelectedIndex = 0;
			this.tabAcPow.SelectedIndexChanged += new System.EventHandler(this.tabAcPow_SelectedIndexChanged);
			// 
			// tabAcPowL1
			// 
			this.tabAcPowL1.Controls.Add(this.panelL1Fill);
			this.tabAcPowL1.Controls.Add(this.panelL1Top);
			resources.ApplyResources(this.tabAcPowL1, "tabAcPowL1");
			this.tabAcPowL1.Name = "tabAcPowL1";
			this.tabAcPowL1.UseVisualStyleBackColor = true;
			// 
			// panelL1Fill
			// 
			this.panelL1Fill.Controls.Add(this.gridAcPowL1);
			resources.ApplyResources(this.panelL1Fill, "panelL1Fill");
			this.panelL1Fill.Name = "panelL1Fill";
			// 
			// gridAcPowL1
			// 
			this.gridAcPowL1.BackgroundColor = System.Drawing.Color.White;
			this.gridAcPowL1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.gridAcPowL1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridAcPowL1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Column5,
            this.Column6,
            this.Column7});
			resources.ApplyResources(this.gridAcPowL1, "gridAcPowL1");
			this.gridAcPowL1.Name = "gridAcPowL1";
			this.gridAcPowL1.RowHeadersVisible = false;
			this.gridAcPowL1.RowTemplate.Height = 21;
			this.gridAcPowL1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			// 
			// Column3
			// 
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.Black;
			this.Column3.DefaultCellStyle = dataGridViewCellStyle20;
			resources.ApplyResources(this.Column3, "Column3");
			this.Column3.Name = "Column3";
			// 
			// Column5
			// 
			resources.ApplyResources(this.Column5, "Column5");
			this.Column5.Name = "Column5";
			// 
			// Column6
			// 
			resources.ApplyResources(this.Column6, "Column6");
			this.Column6.Name = "Column6";
			// 
			// Column7
			// 
			resources.ApplyResources(this.Column7, "Column7");
			this.Column7.Name = "Column7";
			// 
			// panelL1Top
			// 
			this.panelL1Top.Controls.Add(this.phaseL1);
			this.panelL1Top.Controls.Add(this.labelPhaseL1);
			this.panelL1Top.Controls.Add(this.nPeakL1);
			this.panelL1Top.Controls.Add(this.currL1);
			this.panelL1Top.Controls.Add(this.labelVoltPkNL1);
			this.panelL1Top.Controls.Add(this.labelCurrL1);
			this.panelL1Top.Controls.Add(this.pPeakL1);
			this.panelL1Top.Controls.Add(this.freqL1);
			this.panelL1Top.Controls.Add(this.labelVoltPkPL1);
			this.panelL1Top.Controls.Add(this.labelFreqL1);
			this.panelL1Top.Controls.Add(this.voltL1);
			this.panelL1Top.Controls.Add(this.labelDegL1);
			this.panelL1Top.Controls.Add(this.label17);
			this.panelL1Top.Controls.Add(this.label21);
			this.panelL1Top.Controls.Add(this.label13);
			this.panelL1Top.Controls.Add(this.label19);
			this.panelL1Top.Controls.Add(this.label6);
			this.panelL1Top.Controls.Add(this.labelVoltL1);
			resources.ApplyResources(this.panelL1Top, "panelL1Top");
			this.panelL1Top.Name = "panelL1Top";
			// 
			// phaseL1
			// 
			this.phaseL1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.phaseL1, "phaseL1");
			this.phaseL1.Name = "phaseL1";
			// 
			// labelPhaseL1
			// 
			resources.ApplyResources(this.labelPhaseL1, "labelPhaseL1");
			this.labelPhaseL1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.labelPhaseL1.Name = "labelPhaseL1";
			// 
			// nPeakL1
			// 
			this.nPeakL1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.nPeakL1, "nPeakL1");
			this.nPeakL1.Name = "nPeakL1";
			// 
			// currL1
			// 
			this.currL1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.currL1, "currL1");
			this.currL1.Name = "currL1";
			// 
			// labelVoltPkNL1
			// 
			resources.ApplyResources(this.labelVoltPkNL1, "labelVoltPkNL1");
			this.labelVoltPkNL1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.labelVoltPkNL1.Name = "labelVoltPkNL1";
			// 
			// labelCurrL1
			// 
			resources.ApplyResources(this.labelCurrL1, "labelCurrL1");
			this.labelCurrL1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.labelCurrL1.Name = "labelCurrL1";
			// 
			// pPeakL1
			// 
			this.pPeakL1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.pPeakL1, "pPeakL1");
			this.pPeakL1.Name = "pPeakL1";
			// 
			// freqL1
			// 
			this.freqL1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.freqL1, "freqL1");
			this.freqL1.Name = "freqL1";
			// 
			// labelVoltPkPL1
			// 
			resources.ApplyResources(this.labelVoltPkPL1, "labelVoltPkPL1");
			this.labelVoltPkPL1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.labelVoltPkPL1.Name = "labelVoltPkPL1";
			// 
			// labelFreqL1
			// 
			resources.ApplyResources(this.labelFreqL1, "labelFreqL1");
			this.labelFreqL1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.labelFreqL1.Name = "labelFreqL1";
			// 
			// voltL1
			// 
			this.voltL1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.voltL1, "voltL1");
			this.voltL1.Name = "voltL1";
			// 
			// labelDegL1
			// 
			resources.ApplyResources(this.labelDegL1, "labelDegL1");
			this.labelDegL1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.labelDegL1.Name = "labelDegL1";
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.label17.Name = "label17";
			// 
			// label21
			// 
			resources.ApplyResources(this.label21, "label21");
			this.label21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.label21.Name = "label21";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.label13.Name = "label13";
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.label19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.label19.Name = "label19";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.label6.Name = "label6";
			// 
			// labelVoltL1
			// 
			resources.ApplyResources(this.labelVoltL1, "labelVoltL1");
			this.labelVoltL1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.labelVoltL1.Name = "labelVoltL1";
			// 
			// tabAcPowL2
			// 
			this.tabAcPowL2.Controls.Add(this.panel1);
			this.tabAcPowL2.Controls.Add(this.panelL2Top);
			resources.ApplyResources(this.tabAcPowL2, "tabAcPowL2");
			this.tabAcPowL2.Name = "tabAcPowL2";
			this.tabAcPowL2.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.gridAcPowL2);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// gridAcPowL2
			// 
			this.gridAcPowL2.BackgroundColor = System.Drawing.Color.White;
			this.gridAcPowL2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.gridAcPowL2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridAcPowL2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
			resources.ApplyResources(this.gridAcPowL2, "gridAcPowL2");
			this.gridAcPowL2.Name = "gridAcPowL2";
			this.gridAcPowL2.RowHeadersVisible = false;
			this.gridAcPowL2.RowTemplate.Height = 21;
			this.gridAcPowL2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			// 
			// dataGridViewTextBoxColumn1
			// 
			resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			// 
			// dataGridViewTextBoxColumn3
			// 
			resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			// 
			// dataGridViewTextBoxColumn4
			// 
			resources.ApplyResources(this.dataGridViewTextBoxColumn4, "dataGridViewTextBoxColumn4");
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			// 
			// dataGridViewTextBoxColumn5
			// 
			resources.ApplyResources(this.dataGridViewTextBoxColumn5, "dataGridViewTextBoxColumn5");
			this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			// 
			// panelL2Top
			// 
			this.panelL2Top.Controls.Add(this.labelDegL2);
			this.panelL2Top.Controls.Add(this.label3);
			this.panelL2Top.Controls.Add(this.label4);
			this.panelL2Top.Controls.Add(this.label5);
			this.panelL2Top.Controls.Add(this.label7);
			this.panelL2Top.Controls.Add(this.label9);
			this.panelL2Top.Controls.Add(this.phaseL2);
			this.panelL2Top.Controls.Add(this.labelPhaseL2);
			this.panelL2Top.Controls.Add(this.nPeakL2);
			this.panelL2Top.Controls.Add(this.currL2);
			this.panelL2Top.Controls.Add(this.labelVoltPkNL2);
			this.panelL2Top.Controls.Add(this.labelCurrL2);
			this.panelL2Top.Controls.Add(this.pPeakL2);
			this.panelL2Top.Controls.Add(this.freqL2);
			this.panelL2Top.Controls.Add(this.labelVoltPkPL2);
			this.panelL2Top.Controls.Add(this.labelFreqL2);
			this.panelL2Top.Controls.Add(this.voltL2);
			this.panelL2Top.Controls.Add(this.labelVoltL2);
			resources.ApplyResources(this.panelL2Top, "panelL2Top");
			this.panelL2Top.Name = "panelL2Top";
			// 
			// labelDegL2
			// 
			resources.ApplyResources(this.labelDegL2, "labelDegL2");
			this.labelDegL2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.labelDegL2.Name = "labelDegL2";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.label3.Name = "label3";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.label4.Name = "label4";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.label5.Name = "label5";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.label7.Name = "label7";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.label9.Name = "label9";
			// 
			// phaseL2
			// 
			this.phaseL2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.phaseL2, "phaseL2");
			this.phaseL2.Name = "phaseL2";
			// 
			// labelPhaseL2
			// 
			resources.ApplyResources(this.labelPhaseL2, "labelPhaseL2");
			this.labelPhaseL2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.labelPhaseL2.Name = "labelPhaseL2";
			// 
			// nPeakL2
			// 
			this.nPeakL2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.nPeakL2, "nPeakL2");
			this.nPeakL2.Name = "nPeakL2";
			// 
			// currL2
			// 
			this.currL2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.currL2, "currL2");
			this.currL2.Name = "currL2";
			// 
			// labelVoltPkNL2
			// 
			resources.ApplyResources(this.labelVoltPkNL2, "labelVoltPkNL2");
			this.labelVoltPkNL2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.labelVoltPkNL2.Name = "labelVoltPkNL2";
			// 
			// labelCurrL2
			// 
			resources.ApplyResources(this.labelCurrL2, "labelCurrL2");
			this.labelCurrL2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.labelCurrL2.Name = "labelCurrL2";
			// 
			// pPeakL2
			// 
			this.pPeakL2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.pPeakL2, "pPeakL2");
			this.pPeakL2.Name = "pPeakL2";
			// 
			// freqL2
			// 
			this.freqL2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.freqL2, "freqL2");
			this.freqL2.Name = "freqL2";
			// 
			// labelVoltPkPL2
			// 
			resources.ApplyResources(this.labelVoltPkPL2, "labelVoltPkPL2");
			this.labelVoltPkPL2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.labelVoltPkPL2.Name = "labelVoltPkPL2";
			// 
			// labelFreqL2
			// 
			resources.ApplyResources(this.labelFreqL2, "labelFreqL2");
			this.labelFreqL2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.labelFreqL2.Name = "labelFreqL2";
			// 
			// voltL2
			// 
			this.voltL2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.voltL2, "voltL2");
			this.voltL2.Name = "voltL2";
			// 
			// labelVoltL2
			// 
			resources.ApplyResources(this.labelVoltL2, "labelVoltL2");
			this.labelVoltL2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.labelVoltL2.Name = "labelVoltL2";
			// 
			// tabAcPowL3
			// 
			this.tabAcPowL3.Controls.Add(this.panel3);
			this.tabAcPowL3.Controls.Add(this.panelL3Top);
			resources.ApplyResources(this.tabAcPowL3, "tabAcPowL3");
			this.tabAcPowL3.Name = "tabAcPowL3";
			this.tabAcPowL3.UseVisualStyleBackColor = true;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.gridAcPowL3);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// gridAcPowL3
			// 
			this.gridAcPowL3.BackgroundColor = System.Drawing.Color.White;
			this.gridAcPowL3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.gridAcPowL3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridAcPowL3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10});
			resources.ApplyResources(this.gridAcPowL3, "gridAcPowL3");
			this.gridAcPowL3.Name = "gridAcPowL3";
			this.gridAcPowL3.RowHeadersVisible = false;
			this.gridAcPowL3.RowTemplate.Height = 21;
			this.gridAcPowL3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			// 
			// dataGridViewTextBoxColumn6
			// 
			resources.ApplyResources(this.dataGridViewTextBoxColumn6, "dataGridViewTextBoxColumn6");
			this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
			// 
			// dataGridViewTextBoxColumn8
			// 
			resources.ApplyResources(this.dataGridViewTextBoxColumn8, "dataGridViewTextBoxColumn8");
			this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
			// 
			// dataGridViewTextBoxColumn9
			// 
			resources.ApplyResources(this.dataGridViewTextBoxColumn9, "dataGridViewTextBoxColumn9");
			this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
			// 
			// dataGridViewTextBoxColumn10
			// 
			resources.ApplyResources(this.dataGridViewTextBoxColumn10, "dataGridViewTextBoxColumn10");
			this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
			// 
			// panelL3Top
			// 
			this.panelL3Top.Controls.Add(this.labelDegL3);
			this.panelL3Top.Controls.Add(this.label11);
			this.panelL3Top.Controls.Add(this.label12);
			this.panelL3Top.Controls.Add(this.label15);
			this.panelL3Top.Controls.Add(this.label16);
			this.panelL3Top.Controls.Add(this.label18);
			this.panelL3Top.Controls.Add(this.phaseL3);
			this.panelL3Top.Controls.Add(this.labelPhaseL3);
			this.panelL3Top.Controls.Add(this.nPeakL3);
			this.panelL3Top.Controls.Add(this.currL3);
			this.panelL3Top.Controls.Add(this.labelVoltPkNL3);
			this.panelL3Top.Controls.Add(this.labelCurrL3);
			this.panelL3Top.Controls.Add(this.pPeakL3);
			this.panelL3Top.Controls.Add(this.freqL3);
			this.panelL3Top.Controls.Add(this.labelVoltPkPL3);
			this.panelL3Top.Controls.Add(this.labelFreqL3);
			this.panelL3Top.Controls.Add(this.voltL3);
			this.panelL3Top.Controls.Add(this.labelVoltL3);
			resources.ApplyResources(this.panelL3Top, "panelL3Top");
			this.panelL3Top.Name = "panelL3Top";
			// 
			// labelDegL3
			// 
			resources.ApplyResources(this.labelDegL3, "labelDegL3");
			this.labelDegL3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.labelDegL3.Name = "labelDegL3";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.label11.Name = "label11";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.label12.Name = "label12";
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.label15.Name = "label15";
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.label16.Name = "label16";
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.label18.Name = "label18";
			// 
			// phaseL3
			// 
			this.phaseL3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.phaseL3, "phaseL3");
			this.phaseL3.Name = "phaseL3";
			// 
			// labelPhaseL3
			// 
			resources.ApplyResources(this.labelPhaseL3, "labelPhaseL3");
			this.labelPhaseL3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.labelPhaseL3.Name = "labelPhaseL3";
			// 
			// nPeakL3
			// 
			this.nPeakL3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.nPeakL3, "nPeakL3");
			this.nPeakL3.Name = "nPeakL3";
			// 
			// currL3
			// 
			this.currL3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.currL3, "currL3");
			this.currL3.Name = "currL3";
			// 
			// labelVoltPkNL3
			// 
			resources.ApplyResources(this.labelVoltPkNL3, "labelVoltPkNL3");
			this.labelVoltPkNL3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.labelVoltPkNL3.Name = "labelVoltPkNL3";
			// 
			// labelCurrL3
			// 
			resources.ApplyResources(this.labelCurrL3, "labelCurrL3");
			this.labelCurrL3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.labelCurrL3.Name = "labelCurrL3";
			// 
			// pPeakL3
			// 
			this.pPeakL3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.pPeakL3, "pPeakL3");
			this.pPeakL3.Name = "pPeakL3";
			// 
			// freqL3
			// 
			this.freqL3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.freqL3, "freqL3");
			this.freqL3.Name = "freqL3";
			// 
			// labelVoltPkPL3
			// 
			resources.ApplyResources(this.labelVoltPkPL3, "labelVoltPkPL3");
			this.labelVoltPkPL3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.labelVoltPkPL3.Name = "labelVoltPkPL3";
			// 
			// labelFreqL3
			// 
			resources.ApplyResources(this.labelFreqL3, "labelFreqL3");
			this.labelFreqL3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.labelFreqL3.Name = "labelFreqL3";
			// 
			// voltL3
			// 
			this.voltL3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.voltL3, "voltL3");
			this.voltL3.Name = "voltL3";
			// 
			// labelVoltL3
			// 
			resources.ApplyResources(this.labelVoltL3, "labelVoltL3");
			this.labelVoltL3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
			this.labelVoltL3.Name = "labelVoltL3";
			// 
			// panelTotalResult
			// 
			this.panelTotalResult.Controls.Add(this.labelVer311);
			this.panelTotalResult.Controls.Add(this.gridAcPowResult);
			resources.ApplyResources(this.panelTotalResult, "panelTotalResult");
			this.panelTotalResult.Name = "panelTotalResult";
			// 
			// labelVer311
			// 
			this.labelVer311.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.labelVer311, "labelVer311");
			this.labelVer311.Name = "labelVer311";
			// 
			// gridAcPowResult
			// 
			this.gridAcPowResult.BackgroundColor = System.Drawing.SystemColors.Window;
			this.gridAcPowResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.gridAcPowResult.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle21.Font = new System.Drawing.Font("Tahoma", 9F);
			dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridAcPowResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
			this.gridAcPowResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridAcPowResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15});
			resources.ApplyResources(this.gridAcPowResult, "gridAcPowResult");
			this.gridAcPowResult.Name = "gridAcPowResult";
			this.gridAcPowResult.ReadOnly = true;
			this.gridAcPowResult.RowHeadersVisible = false;
			this.gridAcPowResult.RowTemplate.Height = 21;
			// 
			// dataGridViewTextBoxColumn11
			// 
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.ButtonFace;
			dataGridViewCellStyle22.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle22.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.ButtonFace;
			dataGridViewCellStyle22.SelectionForeColor = System.Drawing.Color.Black;
			this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle22;
			resources.ApplyResources(this.dataGridViewTextBoxColumn11, "dataGridViewTextBoxColumn11");
			this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
			this.dataGridViewTextBoxColumn11.ReadOnly = true;
			this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dataGridViewTextBoxColumn12
			// 
			dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle23;
			resources.ApplyResources(this.dataGridViewTextBoxColumn12, "dataGridViewTextBoxColumn12");
			this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
			this.dataGridViewTextBoxColumn12.ReadOnly = true;
			this.dataGridViewTextBoxColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dataGridViewTextBoxColumn13
			// 
			dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle24;
			resources.ApplyResources(this.dataGridViewTextBoxColumn13, "dataGridViewTextBoxColumn13");
			this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
			this.dataGridViewTextBoxColumn13.ReadOnly = true;
			this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dataGridViewTextBoxColumn14
			// 
			dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			this.dataGridViewTextBoxColumn14.DefaultCellStyle = dataGridViewCellStyle25;
			resources.ApplyResources(this.dataGridViewTextBoxColumn14, "dataGridViewTextBoxColumn14");
			this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
			this.dataGridViewTextBoxColumn14.ReadOnly = true;
			this.dataGridViewTextBoxColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dataGridViewTextBoxColumn15
			// 
			dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			this.dataGridViewTextBoxColumn15.DefaultCellStyle = dataGridViewCellStyle26;
			resources.ApplyResources(this.dataGridViewTextBoxColumn15, "dataGridViewTextBoxColumn15");
			this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
			this.dataGridViewTextBoxColumn15.ReadOnly = true;
			this.dataGridViewTextBoxColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// trackBarGraph
			// 
			resources.ApplyResources(this.trackBarGraph, "trackBarGraph");
			this.trackBarGraph.BackColor = System.Drawing.SystemColors.Control;
			this.trackBarGraph.Maximum = 192;
			this.trackBarGraph.Name = "trackBarGraph";
			this.trackBarGraph.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trackBarGraph.Scroll += new System.EventHandler(this.GraphTab_vTrackBarScroll);
			this.trackBarGraph.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trackBarGraph_KeyDown);
			// 
			// timerRedisp
			// 
			this.timerRedisp.Enabled = true;
			this.timerRedisp.Tick += new System.EventHandler(this.timerRedisp_Tick);
			// 
			// GraphTab
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.trackBarGraph);
			this.Controls.Add(this.tabGraph);
			this.Name = "GraphTab";
			this.Load += new System.EventHandler(this.GraphTab_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.GraphTab_Paint);
			this.Resize += new System.EventHandler(this.GraphTab_Resize);
			this.tabGraph.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage5.ResumeLayout(false);
			this.tabPage6.ResumeLayout(false);
			this.tabPage8.ResumeLayout(false);
			this.usrTestData.ResumeLayout(false);
			this.usrTestData.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridTestData)).EndInit();
			this.usrMeasList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridMeasList)).EndInit();
			this.usrTestResult.ResumeLayout(false);
			this.panelTestResultItems.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridTestResultItems)).EndInit();
			this.panelTestResultJudge.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridTestResultJudge)).EndInit();
			this.tabAcPower.ResumeLayout(false);
			this.panelLxTab.ResumeLayout(false);
			this.tabAcPow.ResumeLayout(false);
			this.tabAcPowL1.ResumeLayout(false);
			this.panelL1Fill.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridAcPowL1)).EndInit();
			this.panelL1Top.ResumeLayout(false);
			this.panelL1Top.PerformLayout();
			this.tabAcPowL2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridAcPowL2)).EndInit();
			this.panelL2Top.ResumeLayout(false);
			this.panelL2Top.PerformLayout();
			this.tabAcPowL3.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridAcPowL3)).EndInit();
			this.panelL3Top.ResumeLayout(false);
			this.panelL3Top.PerformLayout();
			this.panelTotalResult.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridAcPowResult)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarGraph)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Mono's Refresh repaints the direct children only; the graph of the selected tab sits two
		/// levels down (tabGraph, page), so it is refreshed as well, as Windows does, and the page is
		/// invalidated, since the lists build their contents in the page's Paint.
		/// </summary>
		public override void Refresh()
		{
			base.Refresh();
			if (tabGraph.SelectedTab != null)
				tabGraph.SelectedTab.Invalidate();
			// Controls[0] is the first child added to the page: the graph control on graph pages,
			// gridTestData on the test data page, and a panel on the result and AC power pages.
			if (tabGraph.SelectedTab != null && tabGraph.SelectedTab.Controls.Count > 0)
				tabGraph.SelectedTab.Controls[0].Refresh();
		}

		/// <summary>行動取得、設定</summary>
		public int TabSelectedIndex
		{
			set{ tabGraph.SelectedIndex = value; }
		}

		/// <summary>
		/// グラフの初期設定
		/// </summary>
		private void GraphTab_Load(object sender, System.EventArgs e)
		{
			// SetStyle turns on double-buffered user painting for GraphTab itself. Handle is read
			// here, once the window exists, because the page-change message carries it, and the
			// first layout is then run by hand.
			try {
				// スタイル設定
				SetStyle( ControlStyles.UserPaint
					| ControlStyles.AllPaintingInWmPaint
					| ControlStyles.DoubleBuffer
					,
					true );

				// ハンドル
				inpHandleTab = Handle;

				// サイズ調整
				GraphTab_Resize( sender, e );
			}catch{
				MessageBox.Show( msgTxt.MSG_ERROR_201,FormMain.MsgBoxTitle,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// グラフ再描画の処理
		/// </summary>
		private void GraphTab_Resize( object sender, System.EventArgs e )
		{
			// The control is disabled while tabGraph is resized and enabled again afterwards.
			this.Enabled = false;
			int w, h;				// 幅、高さ格納用
			// 幅
			w = Size.Width;

			// 高さ
			h = Size.Height - 40;
			// The four list pages (indexes 7 to 10) hide the track bar, so tabGraph takes all but
			// 5 pixels of the height; the other pages leave 40 pixels below for the bar. Example:
			// a 300-pixel-high control gives tabGraph 260 pixels on a graph page and 295 on a list
			// page.
			if( tabGraph.SelectedIndex == 7 ||
				tabGraph.SelectedIndex == 8 ||
				tabGraph.SelectedIndex == 9 ||
				tabGraph.SelectedIndex == 10){
				h = Size.Height - 5;
			}
			// サイズ設定
			tabGraph.Size = new Size( w, h );

			this.Enabled = true;
		}

		/// <summary>再描画</summary>
		private void tabGraph_Resize(object sender, System.EventArgs e)
		{
			// サイズ設定
			FormMain.G_Width[ihdlGraphTab - 1] = Size.Width;
			// Publishes this instance's size to FormMain in slot ihdlGraphTab - 1, always with the
			// 40-pixel reserve even on list pages, then re-fits the track bar.
			FormMain.G_Height[ihdlGraphTab - 1] = Size.Height - 40;
			GraphTab_vReSizeTrackBar();
		}

		/// <summary>
		/// トラックバー位置再設定処理2
		/// </summary>
		private void GraphTab_vReSizeTrackBar()
		{
			try {
				// Only the wave form, 2D harmonics and the three trend pages lay out the bar. 3D
				// harmonics has no case, and the vector and list pages do nothing; their bar is
				// hidden in any case.
				switch ( tabGraph.SelectedIndex ) {
					case TAB_VI_WAVE_FORM :
						// 波形
						GraphTab_vWaveFormTrack();
						break;

					case TAB_2D_HARMONICS :
						// 2D
						GraphTab_v2DHarTrack();
						break;

					case TAB_CURRENT_TRD :
						// 時間変化最大電流値
						GraphTab_vTrdTrack( TAB_CURRENT_TRD );
						break;

					case TAB_HARMONICS_TRD :
						// 時間変化高調波
						GraphTab_vTrdTrack( TAB_HARMONICS_TRD );
						break;

					case TAB_THC_TRD :
						// 時間変化THC
						GraphTab_vTrdTrack( TAB_THC_TRD );
						break;

					case TAB_VECTOR :
					//	Vector
						break;
					case TAB_TEST_DATA :
					case TAB_MEAS_LIST :
						break;
					case TAB_TESTRESULT :
						break;
					case TAB_AC_POWER :
						break;
				}
			}catch{
				MessageBox.Show( msgTxt.MSG_ERROR_202,FormMain.MsgBoxTitle,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// トラックバー位置再設定処理・波形用
		/// </summary>
		private void GraphTab_vWaveFormTrack()
		{
			try {
				int w;
				int h;
				// トラックバー値を取得
				if ( VI_TRACK_MAX < trackBarGraph.Value ) {
					// The graph control never receives a position above VI_TRACK_MAX; the bar's
					// own value is left as it is.
					usrWaveForm.iTracBar = VI_TRACK_MAX;
				}
				else {
					usrWaveForm.iTracBar = trackBarGraph.Value;
				}
				// トラックバーを描画で窪んでいる横サイズを取得
				double dWkTrackSize = (double)usrWaveForm.iWidth;
				// The bar spans 86 percent of the graph width, snapped down to a multiple of 12,
				// and starts at half the remaining margin. Example: iWidth 500 gives 430, snapped
				// to 420; the margin is (500 - 430) / 2 + 0.5 = 35.5; the width becomes 420 + 10 +
				// 18 = 448 and the left edge 35 - 5 - 3 = 27.
				double dWkDivSize = dWkTrackSize * 86 / 100;
				int iDivSize = ( (int)dWkDivSize ) / 12 * 12;           // トラックバーバーを除く

				// トラックバーを描画で窪んでいる横サイズを取得
				double dWkSize = ( dWkTrackSize - dWkDivSize ) / 2 + 0.5;
				h = iDivSize + 10 ;
				w = (int)dWkSize - 5 ;

				// ユーザコントロールの描画位置があってない
				w -= 3;
				h += 18;

				// Maximum is set again on every layout because the 2D and trend routines give the
				// shared bar their own maxima. Lowering it below the current value makes TrackBar
				// pull the value down.
				trackBarGraph.Maximum = VI_TRACK_MAX;

				// The bar sits one pixel below tabGraph, in the strip that GraphTab_Resize leaves
				// free.
				trackBarGraph.Location = new Point( w, tabGraph.Size.Height + 1 );
				trackBarGraph.Size = new Size( h, TRACK_HEIGHT );
			}catch{
				MessageBox.Show( msgTxt.MSG_ERROR_203,FormMain.MsgBoxTitle,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// トラックバー位置再設定処理・2次元高調波用
		/// </summary>
		private void GraphTab_v2DHarTrack()
		{
			try {
				int w;
				int h;

				// Keeps the harmonic order between 1 and 40 on both the bar and the graph, while
				// the bar maximum is 41.
				if ( 41 <= trackBarGraph.Value ) {
					usr2dHarmonics.iTracBar = 40;
					trackBarGraph.Value = 40;
				}
				else if ( 0 == trackBarGraph.Value ) {
					usr2dHarmonics.iTracBar = 1;
					trackBarGraph.Value = 1;
				}
				else{
					usr2dHarmonics.iTracBar = trackBarGraph.Value;
				}

				// 一つ分のバーの大きさ
				double dWkTrackSize = (double)usr2dHarmonics.iWidth;
				// The bar width is 80 percent of the graph width snapped down to a multiple of 41,
				// plus TRACK_OFFSET and 6 pixels, and the left edge is a tenth of the width minus
				// 7. Example: iWidth 500 gives 400, snapped to 369, then 391 and 397, with the
				// left edge at 500 / 10 - 7 = 43.
				double dWkDivSize = dWkTrackSize * 8 / 10;

				// The decrement loop stops at 0 at the latest, since 0 is a multiple of 41; a
				// graph under about 52 pixels wide therefore gets a bar 28 pixels wide.
				int iDivSize = (int)( dWkDivSize );           // トラックを除く
				while( ( iDivSize % 41 ) != 0 ) iDivSize--;

				iDivSize += TRACK_OFFSET;          // トラックバーバーを処帰してサイズ調整

				w = usr2dHarmonics.iWidth / 10 - 5 - 2;

				// ユーザコントロールの描画位置があってない
				iDivSize += 6;

				h = iDivSize;

				trackBarGraph.Maximum = HAR_TRACK_MAX;

				trackBarGraph.Location = new Point( w, tabGraph.Size.Height + 1 );
				trackBarGraph.Size = new Size( h, TRACK_HEIGHT );


			}catch{
			}
		}


		/// <summary>
		/// トラックバー位置再設定処理・時間変化用
		/// </summary>
		private void GraphTab_vTrdTrack( int iTagId )
		{
			try {
				int w = 0;
				int h = 0;
				double dWkTrackSize;
				double dWkDivSize;
				int iDivSize;			// トラックを除く

				// トラックバー値を取得
				switch ( iTagId ) {
					// 最大電流時間変化
					case TAB_CURRENT_TRD :
						// Current and harmonics trends: the left edge is a tenth of the graph
						// width minus 5 and the width eight tenths, both by integer division.
						// Example: iWidth 500 gives left 45 and width 400.
						usrCurrentTrend.iTracBar = trackBarGraph.Value;
						w = usrCurrentTrend.iWidth / 10 - 5;
						h = usrCurrentTrend.iWidth / 10 * 8;
						break;
						// 高調波時間変化
					case TAB_HARMONICS_TRD :
						usrHarmonicsTrend.iTracBar = trackBarGraph.Value;
						w = usrHarmonicsTrend.iWidth / 10 - 5;
						h = usrHarmonicsTrend.iWidth / 10 * 8;
						break;
						// 全高調波ひずみ時間変化
					case TAB_THC_TRD :
						// The THC trend uses the control's own Width rather than an iWidth field
						// and snaps 80 percent of it to a multiple of TREND_DIVIDE_X; with
						// TREND_DIVIDE_X at 10 the later "/ 10 * 10" step leaves the value
						// unchanged. Example: Width 505 gives 404, snapped to 400, with left 45.
						usrThcTrend.iTracBar = trackBarGraph.Value;
						// 一つ分のバーの大きさ
						dWkTrackSize = (double)usrThcTrend.Width;
						dWkDivSize = dWkTrackSize * 8 / 10;

						iDivSize = (int)( dWkDivSize );           // トラックを除く
						while( ( iDivSize % TREND_DIVIDE_X ) != 0 ) iDivSize--;
						w = usrThcTrend.Width / 10 - 5;
						h = iDivSize / TREND_DIVIDE_X * 10;
						break;
				}
				while( ( h % TREND_DIVIDE_X ) != 0 ) h--;
				// After snapping to a multiple of 10, the width gains TRACK_OFFSET and then 3 more
				// pixels, so 400 becomes 425.
				h += TRACK_OFFSET;          // トラックバーバーを処帰してサイズ調整
				
				// ユーザコントロールの描画位置があってない
				h += 3;		// 一時凌ぎ

				// On trend pages the bar runs over frames, from 0 to HaResultIO.g_iFrameNum;
				// timerRedisp_Tick clamps FormMain.g_iTrackFrame against this maximum.
				trackBarGraph.Maximum = HaResultIO.g_iFrameNum;

				trackBarGraph.Location = new Point( w, tabGraph.Size.Height + 1 );
				trackBarGraph.Size = new Size( h, TRACK_HEIGHT );
			}catch{
				MessageBox.Show( msgTxt.MSG_ERROR_205,FormMain.MsgBoxTitle,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// トラックバー操作時に呼び出すイベント
		/// </summary>
		private void GraphTab_vTrackBarScroll( object sender, System.EventArgs e )
		{
			// グラフハンドル
			if (ihdlGraphTab == 1) {
				// iGraphHandle and TextTab.m_bDrawLeft are static, so whichever instance scrolled
				// last decides which side's scales WndProc takes from the next message 1026.
				iGraphHandle = 1;
				// 右グラフ再生のとき左グラフの方も加える
				TextTab.m_bDrawLeft = true;
			}
			else {
				iGraphHandle = 2;
				// 右グラフ再生のとき左グラフの方も加える
				TextTab.m_bDrawLeft = false;
			}
			// タブの番号
			int ihTab = TextTab.m_tabIndex;

			try {
				// Each graph page copies the value into its control. The trend pages also publish
				// it as FormMain.g_iTrackFrame and as the frame of
				// TextTab.infoTab[TextTab.m_tabIndex], and set g_bChgTrack.
				switch ( tabGraph.SelectedIndex ) {
					case TAB_VI_WAVE_FORM :
						// 波形描画
						usrWaveForm.iTracBar = trackBarGraph.Value;
						break;

					case TAB_2D_HARMONICS :
						// 2D
						if ( 0 == trackBarGraph.Value ) {
							// The bar's range here is 0 to 41, so both ends are pulled back into 1
							// to 40 before the order is published as FormMain.g_iTrackOrder.
							trackBarGraph.Value = 1;
						}
						else if ( 41 == trackBarGraph.Value ) {
							trackBarGraph.Value = 40;
						}
						usr2dHarmonics.iTracBar = trackBarGraph.Value;
						FormMain.g_iTrackOrder = trackBarGraph.Value;
						g_bChgTrack = true;
						break;

					case TAB_CURRENT_TRD :
						// 時間変化最大電流値
						usrCurrentTrend.iTracBar = trackBarGraph.Value;
						FormMain.g_iTrackFrame = trackBarGraph.Value;
						TextTab.infoTab[ihTab].iFrame = trackBarGraph.Value;
						g_bChgTrack = true;
						break;

					case TAB_HARMONICS_TRD :
						// 時間変化高調波
						usrHarmonicsTrend.iTracBar = trackBarGraph.Value;
						FormMain.g_iTrackFrame = trackBarGraph.Value;
						TextTab.infoTab[ihTab].iFrame = trackBarGraph.Value;
						g_bChgTrack = true;
						break;

					case TAB_THC_TRD :
						// 時間変化THC
						usrThcTrend.iTracBar = trackBarGraph.Value;
						FormMain.g_iTrackFrame = trackBarGraph.Value;
						TextTab.infoTab[ihTab].iFrame = trackBarGraph.Value;
						g_bChgTrack = true;
						break;

					case TAB_VECTOR :
						break;
					case TAB_TEST_DATA :
					case TAB_MEAS_LIST :
					case TAB_TESTRESULT :
						break;
					case TAB_AC_POWER :
						break;
				}
				// 描画する
				this.Refresh();
			}catch{
				MessageBox.Show( msgTxt.MSG_ERROR_206,FormMain.MsgBoxTitle,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// トラックバーの状態を切り替える処理
		/// </summary>
		/// <param name="iFlg">1 : 表示する 0 : 表示しない</param>
		private void GraphTab_vTracBarCtl(int iFlg)
		{
			try {
				// Enabled is set before Show and cleared after Hide, so the bar is never visible
				// while disabled.
				if ( TRACK_VIEW == iFlg ) {
					trackBarGraph.Enabled = true;
					trackBarGraph.Show();
				}
				else {
					trackBarGraph.Hide();
					trackBarGraph.Enabled = false;
				}
			}catch{
				MessageBox.Show( msgTxt.MSG_ERROR_207,FormMain.MsgBoxTitle,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// タブを切り替えた時に対応したユーザコントロールを呼び出す
		/// </summary>
		private void GraphTab_vTabCtlSelected( object sender, System.Windows.Forms.TabControlEventArgs e )
		{
			// 高調波のタブごとにハンドルを切り替えて管理する(FormMainのUserデータ保存場所)
			if (ihdlGraphTab == 1) {
				// Same choice of iGraphHandle as in the scroll handler; TextTab.m_bDrawLeft is not
				// changed here.
				iGraphHandle = 1;
			}
			else{
				iGraphHandle = 2;
			}

			try {
				// サイズ設定
				FormMain.G_Width[ihdlGraphTab - 1] = Size.Width;
				FormMain.G_Height[ihdlGraphTab - 1] = Size.Height - 40;

				// Graph pages show or hide the bar and refresh their control. The list pages hide
				// it and rebuild their grid first, and the AC power page also resets headers,
				// styles and order numbers through initAcPowerTab before filling it.
				switch ( e.TabPageIndex ) {
					case TAB_VI_WAVE_FORM :
						// 波形描画をタブ選択
						GraphTab_vTracBarCtl( 1 );
						usrWaveForm.Refresh();
						break;

					case TAB_2D_HARMONICS :
						// 2次元高調波描画をタブ選択
						GraphTab_vTracBarCtl( 1 );
						usr2dHarmonics.Refresh();
						break;

					case TAB_3D_HARMONICS :
						// 3次元高調波描画をタブ選択
						GraphTab_vTracBarCtl( 0 );
						usr3dHarmonics.Refresh();
						break;

					case TAB_CURRENT_TRD :
						// 時間変化最大電流描画をタブ選択
						GraphTab_vTracBarCtl( 1 );
						usrCurrentTrend.Refresh();
						break;

					case TAB_HARMONICS_TRD :
						// 時間変化高調波描画をタブ選択
						GraphTab_vTracBarCtl( 1 );
						usrHarmonicsTrend.Refresh();
						break;

					case TAB_THC_TRD :
						// 時間変化全高調波ひずみ描画をタブ選択
						GraphTab_vTracBarCtl( 1 );
						usrThcTrend.Refresh();
						break;

					case TAB_VECTOR :
						// ベクトル図描画をタブ選択
						GraphTab_vTracBarCtl( 0 );
						usrVector.Refresh();
						break;
					case TAB_TEST_DATA :
						// テストデータをタブ選択
						GraphTab_vTracBarCtl( 0 );
						createTestDataTab();
						usrTestData.Refresh();
						break;
					case TAB_MEAS_LIST :
						GraphTab_vTracBarCtl( 0 );
						createMeasListTab();
						usrMeasList.Refresh();
						break;
					case TAB_TESTRESULT :
						GraphTab_vTracBarCtl( 0 );
						createTestResultTab();
						usrTestResult.Refresh();
						break;
					case TAB_AC_POWER :
						GraphTab_vTracBarCtl( 0 );
						initAcPowerTab();
						createAcPowerTab();
						tabAcPower.Refresh();
						break;
				}

				// 送るデータを作成してusrGraphTabクラスに通知する
				IntPtr vSend = IntPtr.Zero;
				// The selected index and this control's handle are marshalled into memory from
				// Marshal.AllocCoTaskMem and passed as lParam of message 1037; WndProc decodes the
				// same STGRAPHTAB_INDEX layout when it receives 1037.
				TextTab.STGRAPHTAB_INDEX fStInd = new TextTab.STGRAPHTAB_INDEX();
				fStInd.iIndex = e.TabPageIndex;
				fStInd.inpHndle = inpHandleTab;

				vSend = Marshal.AllocCoTaskMem( Marshal.SizeOf( fStInd ) );
				Marshal.StructureToPtr( fStInd, vSend, false );
				SendMessage( inpHandleMain , 1037 , inpHandleTab , vSend );

				// 再描画
				GraphTab_Resize( sender, e );
				Refresh();
				// Besides the immediate Refresh, s_iRefreshCnt = 3 makes the next three timer
				// ticks refresh again.
				s_iRefreshCnt = 3;
			}catch{
				MessageBox.Show( msgTxt.MSG_ERROR_208,FormMain.MsgBoxTitle,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
		}
		/// <summary>
		/// 描画
		/// </summary>
		private void GraphTab_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			try {
				// Re-fits the track bar on every repaint, so it follows the current iWidth of the
				// graph control on the selected page.
				GraphTab_vReSizeTrackBar();
			}catch{
				MessageBox.Show( msgTxt.MSG_ERROR_209,FormMain.MsgBoxTitle,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
		}


		/// <summary>
		/// TextTab.STGRAPHDATA as Mono's StructureToPtr lays it out: the two arrays without a size
		/// are pointers to their elements, which Mono's PtrToStructure cannot read back.
		/// </summary>
		struct STGRAPHDATA_PTR
		{
			public int iDataFrame, iHarmOrder;
			public double dCurrScaleL, dCurrScaleR;
			public int iVoltScaleL, iVoltScaleR;
			public double dHaResultTestTime, dHaResultFrequency;
			/// <summary>
			/// The sizes 256, 41 and 1000 must match the ByValArray sizes of TextTab.STGRAPHDATA
			/// for the two layouts to line up field by field.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)] public double[] dHaResultCurrent, dHaResultVoltage;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public double[] dHaResultHarmonics, dHaResultHarmonicsLimit;
			/// <summary>
			/// Pointer to the harmonics table, which GraphTab_stGetGraphData copies into a
			/// [TextTab.FR_POW_FACT, 41] array.
			/// </summary>
			public IntPtr dHaResultHarmonicsTable;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 1000)] public double[] dHaResultCurrentTrend, dHaResultHarmonicsTrend;
			public IntPtr dTHC;
		}

		/// <summary>Reads the STGRAPHDATA of message 1026 (under Mono through STGRAPHDATA_PTR).</summary>
		private static TextTab.STGRAPHDATA GraphTab_stGetGraphData( IntPtr lp )
		{
			try {
				// The direct conversion is tried first. Only a MarshalDirectiveException falls
				// back to the pointer layout; any other exception reaches the catch in WndProc.
				return (TextTab.STGRAPHDATA) Marshal.PtrToStructure( lp, typeof( TextTab.STGRAPHDATA ) );
			}catch( MarshalDirectiveException ){
			}
			STGRAPHDATA_PTR r = (STGRAPHDATA_PTR) Marshal.PtrToStructure( lp, typeof( STGRAPHDATA_PTR ) );
			// Scalars and fixed-size arrays are taken over as read, and the two pointer fields are
			// copied into new arrays.
			TextTab.STGRAPHDATA s = new TextTab.STGRAPHDATA {
				iDataFrame = r.iDataFrame, iHarmOrder = r.iHarmOrder, dCurrScaleL = r.dCurrScaleL, dCurrScaleR = r.dCurrScaleR,
				iVoltScaleL = r.iVoltScaleL, iVoltScaleR = r.iVoltScaleR, dHaResultTestTime = r.dHaResultTestTime,
				dHaResultFrequency = r.dHaResultFrequency, dHaResultCurrent = r.dHaResultCurrent, dHaResultVoltage = r.dHaResultVoltage,
				dHaResultHarmonics = r.dHaResultHarmonics, dHaResultHarmonicsLimit = r.dHaResultHarmonicsLimit,
				dHaResultCurrentTrend = r.dHaResultCurrentTrend, dHaResultHarmonicsTrend = r.dHaResultHarmonicsTrend,
				dHaResultHarmonicsTable = new double[TextTab.FR_POW_FACT, 41], dTHC = new double[1000] };
			// The table is read as a flat double array and block-copied into the two-dimensional
			// array, which .NET stores row by row, so element [r, c] comes from flat index r * 41
			// + c.
			double[] t = new double[s.dHaResultHarmonicsTable.Length];
			Marshal.Copy( r.dHaResultHarmonicsTable, t, 0, t.Length );
			Buffer.BlockCopy( t, 0, s.dHaResultHarmonicsTable, 0, t.Length * sizeof( double ) );
			// dTHC is read as exactly 1000 doubles from its pointer.
			Marshal.Copy( r.dTHC, s.dTHC, 0, s.dTHC.Length );
			return s;
		}

		/// <summary>グローバルな入力をメインでインターセプトして処理</summary>
		protected override void WndProc(ref Message m)
		{
			try {
				double dScaleVal;				// 送られたレベル
				int iScaleVal;					// 送られたレベル（電圧は整数なので）

				// Default instance with null arrays; message 1025 reads nothing into it, so those
				// nulls are what the wave form control receives there.
				TextTab.STGRAPHDATA fSTImage = new TextTab.STGRAPHDATA();

				// Messageのコードを参照して処理を分ける
				if ( m.Msg == 1026 ) {			// 左レベルを受け取る
					// 送られたデータをとる
					fSTImage = GraphTab_stGetGraphData( m.LParam );

					// 左右ごとのレベル取得
					if ( TextTab.m_bDrawLeft ) {
						// Left or right scales are chosen by the static TextTab.m_bDrawLeft, which
						// the scroll handler of whichever instance moved its bar last has set. The
						// integer voltage scale is stored into the wave form control as it is.
						iScaleVal = fSTImage.iVoltScaleL;
						dScaleVal = fSTImage.dCurrScaleL;
					}else{
						iScaleVal = fSTImage.iVoltScaleR;
						dScaleVal = fSTImage.dCurrScaleR;
					}

					// 波形描画用
					usrWaveForm.dFrequency = fSTImage.dHaResultFrequency;
					usrWaveForm.dGraphBufferA = fSTImage.dHaResultCurrent;
					usrWaveForm.dGraphBufferV = fSTImage.dHaResultVoltage;
					usrWaveForm.dCurrScale = dScaleVal;
					usrWaveForm.dVoltScale = iScaleVal;
					usrWaveForm.iFrameNum = fSTImage.iDataFrame;

					// 高調波描画用
					usr2dHarmonics.dCurrScale = dScaleVal;
					usr2dHarmonics.dTestTime = fSTImage.dHaResultTestTime;
					usr2dHarmonics.dGraphBufferA = fSTImage.dHaResultHarmonics;
					usr2dHarmonics.dHarLimit = fSTImage.dHaResultHarmonicsLimit;

					// 3D高調波描画用
					usr3dHarmonics.dCurrScale = dScaleVal;
					usr3dHarmonics.dTestTime = fSTImage.dHaResultTestTime;
					usr3dHarmonics.dGraphBufferA = fSTImage.dHaResultHarmonicsTable;

					// 時間変化最大電流用
					usrCurrentTrend.dCurrScale = dScaleVal;
					usrCurrentTrend.dTestTime = fSTImage.dHaResultTestTime;
					usrCurrentTrend.dGraphBuffer = fSTImage.dHaResultCurrentTrend;

					// 時間変化高調波用
					usrHarmonicsTrend.iHarmOrder = fSTImage.iHarmOrder;
					usrHarmonicsTrend.dGraphBuffer = fSTImage.dHaResultHarmonicsTrend;
					usrHarmonicsTrend.dCurrScale = dScaleVal;
					usrHarmonicsTrend.dTestTime = fSTImage.dHaResultTestTime;

					// 時間変化全高調波ひずみ用
					usrThcTrend.dTestTime = fSTImage.dHaResultTestTime;
					usrThcTrend.dCurrScale = dScaleVal;
					usrThcTrend.dGraphBuffer = fSTImage.dTHC;

					// Static copies of the current current scale and test time.
					m_dThcMag = dScaleVal;
					m_dThcTime = fSTImage.dHaResultTestTime;

					// 再描画
					Refresh();
				}
				else if ( m.Msg == 1025 && Utils.bSending ) {	// 高調波時間用フレーム番号と波形描画データを受け取る
					// 波形描画用
					usrWaveForm.dGraphBufferA = fSTImage.dHaResultCurrent;
					// Message 1025 is acted on only while Utils.bSending is set. It zeroes the
					// scales, frequency and test times of the graph controls, resets the harmonics
					// trend's order and the static THC values, and puts the bar back to 0.
					usrWaveForm.dGraphBufferV = fSTImage.dHaResultVoltage;
					usrWaveForm.dCurrScale = 0;
					usrWaveForm.dVoltScale = 0;
					usrWaveForm.dFrequency = 0;
					usrWaveForm.dDegPerDiv = 0;

					// 高調波描画用
					usr2dHarmonics.dCurrScale = 0;
					usr2dHarmonics.dTestTime = 0;

					// 3D高調波描画用
					usr3dHarmonics.dCurrScale = 0;
					usr3dHarmonics.dTestTime = 0;

					// 時間変化最大電流用
					usrCurrentTrend.dCurrScale = 0;
					usrCurrentTrend.dTestTime = 0;

					// 時間変化高調波用
					usrHarmonicsTrend.iHarmOrder = 0;
					usrHarmonicsTrend.dCurrScale = 0;
					usrHarmonicsTrend.dTestTime = 0;

					m_dThcMag = 0;
					m_dThcTime = 0;

					// Setting Value in code does not raise Scroll, so FormMain's shared frame and
					// order are left unchanged.
					trackBarGraph.Value = 0;

					//再描画
					this.Refresh();
				}
				else if ( m.Msg == 1037 || m.Msg == 1037 ) {
					// 選択タブを数値を変更
					TextTab.STGRAPHTAB_INDEX fStInd = new TextTab.STGRAPHTAB_INDEX();
					// The page to show comes from the STGRAPHTAB_INDEX that lParam points to;
					// choosing the 2D harmonics page also puts the bar at order 1.
					fStInd = (TextTab.STGRAPHTAB_INDEX) m.GetLParam( typeof( TextTab.STGRAPHTAB_INDEX ) );
					tabGraph.SelectedIndex = fStInd.iIndex;
					if (fStInd.iIndex == TAB_2D_HARMONICS) {
						trackBarGraph.Value = 1;
					}
				}
				// Every message, handled or not, still reaches the base procedure unless an
				// exception is thrown earlier in this method; in that case a message box is shown
				// instead and base.WndProc is not called.
				base.WndProc( ref m );
			}catch{
				MessageBox.Show( msgTxt.MSG_ERROR_210,FormMain.MsgBoxTitle,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
		}

		//Drawthepreserveddatafile
		private void tabTestData_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// The styles are set on GraphTab, not on the page being painted, and the grid is then
			// rebuilt on every paint of the test data page.
			SetStyle( ControlStyles.DoubleBuffer, true );
			SetStyle( ControlStyles.UserPaint, true );
			this.SetStyle( ControlStyles.AllPaintingInWmPaint , true );
			createTestDataTab();
		}
			
		/// <summary>
		/// Rebuilds the test data grid from the selected file. The left column holds the item names
		/// (SETLIST), and the right column holds the values from the file head, the measurement
		/// condition and the 61000-3-2 or 61000-3-12 test condition. The row set depends on the
		/// limit standard and, for 61000-3-2, on the class; the last row always shows the
		/// observation period.
		/// </summary>
		public void createTestDataTab(){
			// Sized 39, more than the largest row count used (23).
			string[] SETLIST = new string[39];
			int vRow;
			int vMaxRow = 0;
			string fnameCv = FormMain.SelectedFileName;
			// With no file selected, or "Repeatability", the grid is reduced to one blank row.
			if( ( fnameCv == null ) || ( fnameCv == "" ) || ( fnameCv == "Repeatability" ) ){
				gridTestData.RowCount = 1;
				int iClmCnt = this.gridTestData.ColumnCount;
				for( int i = 0 ; i < iClmCnt ; i ++ ){
					gridTestData.Rows[0].Cells[i].Value ="";
				}
				return;
			}
			// The file is reopened on every call, that is, on every paint, resize and selection of
			// the page.
			KHADATACONV3Lib.IKha fi = cf.OpenByFile( fnameCv );
			fi.GetHead( ref hd );
			fi.GetMeasCond( ref ms );
			msCh[CH1] = ms.ch[CH1];
			msCh[CH2] = ms.ch[CH2];
			msCh[CH3] = ms.ch[CH3];
			// Only the test condition that matches the limit standard is read; the other of hs32
			// and hs312 keeps whatever an earlier call left in it.
			switch(  hd.iLmtStdType ) {
				// 61000-3-2 Ed3.0,Ed2.2,Ed2.0,JIS,AC
				case ((int)haStd.IEC32Ed30) :
				case ((int)haStd.IEC32Ed22) :
				case ((int)haStd.JIS32) :
				case ((int)haStd.IEC32Ed30A2) :
				case ((int)haStd.JIS32_2011) :
					KHADATACONV3Lib.IKhaHarm32 fi32 = (KHADATACONV3Lib.IKhaHarm32) fi;
					fi32.GetTestCond( ref hs32 );
					break;
				// 61000-3-12
				case ((int)haStd.IEC312) :
				case ((int)haStd.IEC312_2011) :
					KHADATACONV3Lib.IKhaHarm312 fi312 = (KHADATACONV3Lib.IKhaHarm312) fi;
					fi312.GetTestCond( ref hs312 );
					break;
			}		// switch( hd.iLmtStdType )

			if(fnameCv != "" && fnameCv != "Repeatability" ){
				// labelChkLen serves as a ruler: its Text is set to the path and its Width
				// compared with column 1's width less 5 pixels.
				int iCharMaxLength = gridTestData.Columns[1].Width - 5;
				labelChkLen.Text = fnameCv;
				if(labelChkLen.Width > iCharMaxLength) {
					string dirName = System.IO.Path.GetDirectoryName(fnameCv);
					string fileName = System.IO.Path.GetFileName(fnameCv);
					string sep = System.IO.Path.DirectorySeparatorChar.ToString();
					string[] ary = dirName.Split(sep[0]);
					var numElements = ary.Length;
					// Shortens the path by dropping middle folders. Each pass builds a form from
					// numElements and then lowers it, so directory parts C:, a, b, c, d, e try
					// C:\a\b\c\...\f.dat twice, then C:\a\b\...\f.dat, then C:\a\...\f.dat. If the
					// path is still too wide after the loop, only the first part and the file name
					// remain.
					for(int i = 0; i < 5; i++) {
						if(numElements > 4) {
							fnameCv = ary[0] + sep + ary[1] + sep + ary[2] + sep + ary[3] + sep + "..." + sep + fileName;
						}
						else if (numElements > 3) {
							fnameCv = ary[0] + sep + ary[1] + sep + ary[2] + sep + "..." + sep + fileName;
						}
						else if (numElements > 2) {
							fnameCv = ary[0] + sep + ary[1] + sep + "..." + sep + fileName;
						}
						labelChkLen.Text = fnameCv;
						if(labelChkLen.Width <= iCharMaxLength) break;
						if((numElements = numElements - 1) < 1) break;
					}
					labelChkLen.Text = fnameCv;
					if(labelChkLen.Width > iCharMaxLength) {
						fnameCv = ary[0] + sep + "..." + sep + fileName;
					}
				}
				// Rows 0 to 8 are common to every standard; the rows from 9 on depend on the
				// standard branch below.
				SETLIST[0] = msgTxt.SETLIST_FILENAME;
				SETLIST[1] = msgTxt.SETLIST_FILEVER;
				SETLIST[2] = msgTxt.SETLIST_TESTDATE;
				SETLIST[3] = msgTxt.SETLIST_LIMIT_STD;
				SETLIST[4] = msgTxt.SETLIST_MEAS_STD;
				SETLIST[5] = msgTxt.SETLIST_WIRINGMETHOD;
				SETLIST[6] = msgTxt.SETLIST_VRANGE;
				SETLIST[7] = msgTxt.SETLIST_CRANGE;
				SETLIST[8] = msgTxt.SETLIST_CURRINPUTTERM;
// 61000-3-2
				if(hd.iLmtStdType == (int)haStd.IEC32Ed30A2
					|| hd.iLmtStdType == (int)haStd.IEC32Ed30
					|| hd.iLmtStdType == (int)haStd.IEC32Ed22
					|| hd.iLmtStdType == (int)haStd.JIS32_2011
					|| hd.iLmtStdType == (int)haStd.JIS32 ) {
					SETLIST[9] = msgTxt.SETLIST_CLASS;
					SETLIST[10] = msgTxt.SETLIST_NOMIVOLT;
					SETLIST[11] = msgTxt.SETLIST_NOMIFREQ;
					SETLIST[12] = msgTxt.SETLIST_MEASTIME;
					SETLIST[13] = msgTxt.SETLIST_MARGIN;
					SETLIST[14] = msgTxt.SETLIST_DEFIPOWER;
					SETLIST[15] = msgTxt.SETLIST_DEFIPOWSPEC;
					// Class A
					if(hs32.eClass == KHADATACONV3Lib.KhaDataConv_HarmonicClassEnum.HARM_CLASS_A) {
						if(hd.iLmtStdType == (int)haStd.JIS32  || hd.iLmtStdType == (int)haStd.JIS32_2011) {
							SETLIST[16] = msgTxt.SETLIST_600W_AIRCON;
							SETLIST[17] = msgTxt.SETLIST_REFERENCE_IMPEDANCE;
							SETLIST[18] = msgTxt.SETLIST_REFERENCE_IMPEDANCE_VALUE;
							// vMaxRow is the number of labelled rows plus one for the observation
							// row: Class A under JIS fills entries 0 to 18, so there are 20 rows
							// and Tobs goes to entry 19.
							vMaxRow = 20;
						}
						else{
							SETLIST[16] = msgTxt.SETLIST_REFERENCE_IMPEDANCE;
							SETLIST[17] = msgTxt.SETLIST_REFERENCE_IMPEDANCE_VALUE;
							vMaxRow = 19;
						}
					}
						// Class C
					else if(hs32.eClass == KHADATACONV3Lib.KhaDataConv_HarmonicClassEnum.HARM_CLASS_C) {
						SETLIST[16] = msgTxt.SETLIST_PF_FUNDCURR;
						SETLIST[17] = msgTxt.SETLIST_PFSPEC;
						SETLIST[18] = msgTxt.SETLIST_FUNDCURRSPEC;
						SETLIST[19] = msgTxt.SETLIST_LIMITVAL;
						SETLIST[20] = msgTxt.SETLIST_REFERENCE_IMPEDANCE;						
						SETLIST[21] = msgTxt.SETLIST_REFERENCE_IMPEDANCE_VALUE;
						vMaxRow = 23;
					}
						// Other
					else {
						SETLIST[16] = msgTxt.SETLIST_REFERENCE_IMPEDANCE;
						SETLIST[17] = msgTxt.SETLIST_REFERENCE_IMPEDANCE_VALUE;
						vMaxRow = 19;
					}
				}
// 61000-3-12
				else {
					SETLIST[9] = msgTxt.SETLIST_MEASTIME;
					SETLIST[10] = msgTxt.SETLIST_EQUIPMENTTYPE;
					SETLIST[11] = msgTxt.SETLIST_JUDGEMENT_RSCE;
					SETLIST[12] = msgTxt.SETLIST_RATEDVOLT;
					SETLIST[13] = msgTxt.SETLIST_NOMISYSVOLT;
					SETLIST[14] = msgTxt.SETLIST_NOMIFREQ;
					SETLIST[15] = msgTxt.SETLIST_MARGIN;
					SETLIST[16] = msgTxt.SETLIST_IEQU;
					SETLIST[17] = msgTxt.SETLIST_IEQU_SPEC;
					switch(hd.iLmtStdType){
						case (int)haStd.IEC312 :			// 61000-3-12
							SETLIST[18] = msgTxt.SETLIST_I1;
							SETLIST[19] = msgTxt.SETLIST_I1_SPEC;
							break;
						case (int)haStd.IEC312_2011 :		// 61000-3-12:2011
							SETLIST[18] = msgTxt.SETLIST_Iref;
							SETLIST[19] = msgTxt.SETLIST_Iref_SPEC;
							break;
					}
					SETLIST[20] = msgTxt.SETLIST_LIMITVAL;
					vMaxRow = 22;
				}
				// The last row is labelled Tobs and receives the observation period, which is the
				// final value each branch writes.
				SETLIST[vMaxRow-1] = "Tobs";
				DataGridViewCellStyle dataGridCellStyle6 = new DataGridViewCellStyle();
				DataGridViewCellStyle dataGridCellStyle7 = new DataGridViewCellStyle();
				DataGridViewCellStyle dataGridCellStyle8 = new DataGridViewCellStyle();
				DataGridViewCellStyle dataGridCellStyle9 = new DataGridViewCellStyle();
				dataGridCellStyle6.BackColor = Color.Yellow;
				dataGridCellStyle8.BackColor = Color.SkyBlue;
				dataGridCellStyle7.BackColor = Color.LightGoldenrodYellow;
				dataGridCellStyle9.BackColor = Color.LightCyan;

				vRow = 0;
				// Setting RowCount adds or drops rows to fit, and the item names are rewritten
				// each time.
				gridTestData.RowCount = vMaxRow;
				// Items of SETLIST[]
				for( vRow = 0 ; vRow < vMaxRow ; vRow ++ ){
					gridTestData.Rows[vRow].Cells[0].Value = SETLIST[vRow];
				}
				vRow = 0;
				string items = "";
				// From here on, vRow advances with each value written, so the values must be
				// written in the same order as the SETLIST labels above.
				gridTestData.Rows[vRow++].Cells[1].Value = fnameCv;
				UInt16 fileVersion = (UInt16)hd.uiFileVersion;
				// The high byte is the major and the low byte the minor version: 0x108 shows as
				// 1.08.
				gridTestData.Rows[vRow++].Cells[1].Value = string.Format("{0}.{1:00}", fileVersion >> 8, fileVersion & 0xff);
				gridTestData.Rows[vRow++].Cells[1].Value = string.Format("{0}", hd.dtTestDate);
				switch(hd.iLmtStdType){
					// 61000-3-2 (Ed4.0)
					case (int)haStd.IEC32Ed30A2 :
						items = "IEC 61000-3-2 Ed4.0";
						break;
					// 61000-3-2 (Ed3.0)
					case (int)haStd.IEC32Ed30 :
						items = "IEC 61000-3-2 Ed3.0";
						break;
					// 61000-3-2 (Ed2.2)
					case (int)haStd.IEC32Ed22 :
						items = "IEC 61000-3-2 Ed2.2";
						break;
					// 61000-3-2 (JIS)
					case (int)haStd.JIS32 :
						items = "JIS C 61000-3-2 2005";
						break;
					// 61000-3-12
					case (int)haStd.IEC312 :
						items = "IEC 61000-3-12 2004";
						break;
					// 61000-3-2 (JIS)_2011
					case (int)haStd.JIS32_2011 :
						items = "JIS C 61000-3-2 2011";
						break;
					// 61000-3-12_2011
					case (int)haStd.IEC312_2011 :
						items = "IEC 61000-3-12 2011";
						break;
				}
				gridTestData.Rows[vRow++].Cells[1].Value = items;
				// Meas.Std
				switch( hd.iMeasStdType ) {
					// An unknown measurement standard number leaves items holding the limit
					// standard text from the row above.
					case 0 :
						items = "IEC 61000-4-7 Ed2.0";
						break;
					case 1 :
						items = "IEC 61000-4-7 Ed1.0";
						break;
					case 2 :
						items = "IEC 61000-4-7 Ed2.1";
						break;
				}
				gridTestData.Rows[vRow++].Cells[1].Value = items;
				// Wiring
				switch( hd.eWiringMethod ) {
					case KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.WIRING_1P2W :
						items = "1P2W";
						break;
					case KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.WIRING_1P3W :
						items = "1P3W";
						break;
					case KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.WIRING_3P3W :
						items = "3P3W";
						break;
					case KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.WIRING_3P4W :
						items = "3P4W";
						break;
				}
				gridTestData.Rows[vRow++].Cells[1].Value = items;
				// Voltage
				items = string.Format( "L1 {0} V, L2 {1} V, L3 {2} V" , msCh[(int)CH1].dVoltRange , msCh[(int)CH2].dVoltRange , msCh[(int)CH3].dVoltRange );
				gridTestData.Rows[vRow++].Cells[1].Value = items;
				// Current
				string [] curValue = new string[]{ "" , "" ,"" };
				// Ranges below 1 A keep one decimal and larger ones none: 0.5 shows as "L1 0.5 A,
				// " and 20 as "L1 20 A, ".
				if( msCh[(int)CH1].dCurrRange < 1.0 ){
					curValue[(int)CH1] = string.Format( "L1 {0:0.0} A, ", msCh[(int)CH1].dCurrRange );
				}
				else{
					curValue[(int)CH1] = string.Format( "L1 {0:0} A, ", msCh[(int)CH1].dCurrRange );
				}
				if( msCh[(int)CH2].dCurrRange < 1.0 ){
					curValue[(int)CH2] = string.Format( "L2 {0:0.0} A, ", msCh[(int)CH2].dCurrRange );
				}
				else{
					curValue[(int)CH2] = string.Format( "L2 {0:0} A, ", msCh[(int)CH2].dCurrRange );
				}
				if( msCh[(int)CH3].dCurrRange < 1.0 ){
					curValue[(int)CH3] = string.Format( "L3 {0:0.0} A", msCh[(int)CH3].dCurrRange );
				}
				else{
					curValue[(int)CH3] = string.Format( "L3 {0:0} A", msCh[(int)CH3].dCurrRange );
				}
				gridTestData.Rows[vRow++].Cells[1].Value = curValue[(int)CH1] + curValue[(int)CH2] + curValue[(int)CH3] ;
				// Shunt,Sensor,BNC
				string[]inputVal = new string[]{ msgTxt.SETLIST_SHUNT , msgTxt.SETLIST_SENSOR ,
						msgTxt.SETLIST_BNC };
				// eCurrInputTerm is used as an index into the three terms shunt, sensor and BNC,
				// so it must be 0, 1 or 2.
				items = string.Format( "L1 {0}, L2 {1}, L3 {2}" ,
					inputVal[(int)msCh[(int)CH1].eCurrInputTerm],
					inputVal[(int)msCh[(int)CH2].eCurrInputTerm] , inputVal[(int)msCh[(int)CH3].eCurrInputTerm] );
				gridTestData.Rows[vRow++].Cells[1].Value = items;
				// Value
				string[]yesNo = new string[]{
					msgTxt.TESTDATA_VAL_NO,msgTxt.TESTDATA_VAL_YES};
				// Class Value
				string[]measSpec = new string[]{
					msgTxt.TESTDATA_VAL_MEASVAL,msgTxt.TESTDATA_VAL_SPECVAL,
					"","" };
				// Impedance
				string[]refRscSsc = new string[]{
					"---",msgTxt.TESTDATA_VAL_Z1,msgTxt.TESTDATA_VAL_Z2,
					msgTxt.TESTDATA_VAL_Z3,msgTxt.TESTDATA_VAL_Z4,
					msgTxt.TESTDATA_VAL_Z5 };
				// Ref.Imp
				string[]use = new string[]{
					msgTxt.TESTDATA_VAL_UNUSE,msgTxt.TESTDATA_VAL_USE};
				// Observation
				string[]obser = new string[]{
					msgTxt.TESTDATA_VAL_TOBS_QUASI,msgTxt.TESTDATA_VAL_TOBS_SHORT,
					msgTxt.TESTDATA_VAL_TOBS_RANDOM,msgTxt.TESTDATA_VAL_TOBS_LONG};
// 61000-3-2
				if(hd.iLmtStdType == (int)haStd.IEC32Ed30A2
					|| hd.iLmtStdType == (int)haStd.IEC32Ed30
					|| hd.iLmtStdType == (int)haStd.IEC32Ed22
					|| hd.iLmtStdType == (int)haStd.JIS32_2011
					|| hd.iLmtStdType == (int)haStd.JIS32) {
					switch(hs32.eClass) {
						case KHADATACONV3Lib.KhaDataConv_HarmonicClassEnum.HARM_CLASS_A:
							items = "A";
							break;
						case KHADATACONV3Lib.KhaDataConv_HarmonicClassEnum.HARM_CLASS_B:
							items = "B";
							break;
						case KHADATACONV3Lib.KhaDataConv_HarmonicClassEnum.HARM_CLASS_C:
							items = "C";
							break;
						case KHADATACONV3Lib.KhaDataConv_HarmonicClassEnum.HARM_CLASS_D:
							items = "D";
							break;
					}
					gridTestData.Rows[vRow++].Cells[1].Value = items;
					gridTestData.Rows[vRow++].Cells[1].Value = string.Format("{0:0.0} V", hs32.dNominalVoltage);
					gridTestData.Rows[vRow++].Cells[1].Value = string.Format("{0:0.0} Hz", hs32.dNominalFrequency);
					// iMeasTime is split into minutes and seconds: 150 shows as 2 min 30 s.
					items = string.Format( "{0} min {1:00} s" , hs32.iMeasTime / 60 , hs32.iMeasTime % 60 );
					gridTestData.Rows[vRow++].Cells[1].Value = items;
					gridTestData.Rows[vRow++].Cells[1].Value = string.Format("{0} %",hs32.iMargin);
					// Measured Value or Specification Value
					gridTestData.Rows[vRow].Cells[1].Style.ForeColor = SystemColors.WindowText;
					gridTestData.Rows[vRow].Cells[1].Style.SelectionForeColor = SystemColors.WindowText;
					// measSpec is indexed by the enum value: 0 measured, 1 specification; entries
					// 2 and 3 are empty strings.
					gridTestData.Rows[vRow++].Cells[1].Value = measSpec[(int)hs32.eDefOfPower];
					if( hs32.eDefOfPower == KHADATACONV3Lib.KhaDataConv_HarmonicDefinitionEnum.HARM_SPEC_PHASE ){
						gridTestData.Rows[vRow].Cells[1].Style.ForeColor = Color.Silver;
						gridTestData.Rows[vRow].Cells[1].Style.SelectionForeColor = Color.Silver;
					}
					else{
						gridTestData.Rows[vRow].Cells[1].Style.ForeColor = SystemColors.WindowText;
						gridTestData.Rows[vRow].Cells[1].Style.SelectionForeColor = SystemColors.WindowText;
					}
					gridTestData.Rows[vRow++].Cells[1].Value = string.Format("{0} W",hs32.dPowerLevel);
					// Class A
					if(hs32.eClass == KHADATACONV3Lib.KhaDataConv_HarmonicClassEnum.HARM_CLASS_A) {
						if(hd.iLmtStdType == (int)haStd.JIS32 || hd.iLmtStdType == (int)haStd.JIS32_2011) {
							// The 600 W option row is written only for Class A under the two JIS
							// standards, matching the extra SETLIST label.
							if(hs32.bOpt600 == 0) {
								gridTestData.Rows[vRow++].Cells[1].Value = yesNo[0];
							}
							else{
								gridTestData.Rows[vRow++].Cells[1].Value = yesNo[1];
							}
						}
					}
					// Class C
					else if(hs32.eClass == KHADATACONV3Lib.KhaDataConv_HarmonicClassEnum.HARM_CLASS_C) {
						// Measured Value or Specification Value
						gridTestData.Rows[vRow].Cells[1].Style.ForeColor = SystemColors.WindowText;
						gridTestData.Rows[vRow].Cells[1].Style.SelectionForeColor = SystemColors.WindowText;
						gridTestData.Rows[vRow++].Cells[1].Value = measSpec[(int)hs32.eDefOfPfFund];
						// When the definition is HARM_SPEC_PHASE, both the power factor row and
						// the fundamental current row that follows it are drawn in silver.
						if( hs32.eDefOfPfFund == KHADATACONV3Lib.KhaDataConv_HarmonicDefinitionEnum.HARM_SPEC_PHASE ){
							gridTestData.Rows[vRow].Cells[1].Style.ForeColor = Color.Silver;
							gridTestData.Rows[vRow].Cells[1].Style.SelectionForeColor = Color.Silver;
							gridTestData.Rows[vRow+1].Cells[1].Style.ForeColor = Color.Silver;
							gridTestData.Rows[vRow+1].Cells[1].Style.SelectionForeColor = Color.Silver;
						}
						else{
							gridTestData.Rows[vRow].Cells[1].Style.ForeColor = SystemColors.WindowText;
							gridTestData.Rows[vRow].Cells[1].Style.SelectionForeColor = SystemColors.WindowText;
							gridTestData.Rows[vRow+1].Cells[1].Style.ForeColor = SystemColors.WindowText;
							gridTestData.Rows[vRow+1].Cells[1].Style.SelectionForeColor = SystemColors.WindowText;
						}
						gridTestData.Rows[vRow++].Cells[1].Value = string.Format("{0:0.000}",hs32.dPowerFactor);
						gridTestData.Rows[vRow++].Cells[1].Value = string.Format("{0:0.0} A",hs32.dFundamentalCurrent);
						// The limit value text comes from a different field for each standard:
						// eLimitValueIec for the IEC editions, eLimitValue2005 for JIS32 and
						// iLmtValType2011 (0 to 3) for JIS32_2011. A value that matches no case
						// keeps the previous text.
						if( hd.iLmtStdType == (int)haStd.IEC32Ed30 || 
							hd.iLmtStdType == (int)haStd.IEC32Ed30A2 || 
							hd.iLmtStdType == (int)haStd.IEC32Ed22){
							switch( hs32.eLimitValueIec ){
								case KHADATACONV3Lib.KhaDataConv_HarmonicLimitValueTypeEnum.HARM_LIMIT_VALUE_NORMAL :
									items = msgTxt.TESTDATA_VAL_LIM_NORMAL;
									break;						
								case KHADATACONV3Lib.KhaDataConv_HarmonicLimitValueTypeEnum.HARM_LIMIT_VALUE_CLASS_A :
									items = msgTxt.TESTDATA_VAL_LIM_CLASSA;
									break;						
								case KHADATACONV3Lib.KhaDataConv_HarmonicLimitValueTypeEnum.HARM_LIMIT_VALUE_CLASS_D :
									items = msgTxt.TESTDATA_VAL_LIM_CLASSD;
									break;						
								case KHADATACONV3Lib.KhaDataConv_HarmonicLimitValueTypeEnum.HARM_LIMIT_VALUE_I_NORMAL :
									items = msgTxt.TESTDATA_VAL_LIM_CURRWAVE;
									break;						
							}
						}
						if(hd.iLmtStdType == (int)haStd.JIS32) {
							switch(hs32.eLimitValue2005) {
								case KHADATACONV3Lib.KhaDataConv_HarmonicLimitValueTypeEnum.HARM_LIMIT_VALUE_NORMAL :
									items = msgTxt.TESTDATA_VAL_LIM_NORMAL;
									break;						
								case KHADATACONV3Lib.KhaDataConv_HarmonicLimitValueTypeEnum.HARM_LIMIT_VALUE_CLASS_A :
									items = msgTxt.TESTDATA_VAL_LIM_CLASSA;
									break;						
								case KHADATACONV3Lib.KhaDataConv_HarmonicLimitValueTypeEnum.HARM_LIMIT_VALUE_CLASS_D :
									items = msgTxt.TESTDATA_VAL_LIM_CLASSD;
									break;						
							}
						}
						if(hd.iLmtStdType == (int)haStd.JIS32_2011) {
							switch(hs32.iLmtValType2011) {
								case 0 :		// 通常
									items = msgTxt.TESTDATA_VAL_LIM_NORMAL;
									break;
								case 1 :		// クラスA
									items = msgTxt.TESTDATA_VAL_LIM_CLASSA;
									break;
								case 2 :		// クラスD
									items = msgTxt.TESTDATA_VAL_LIM_CLASSD;
									break;
								case 3 :		// 電流波形
									items = msgTxt.TESTDATA_VAL_LIM_CURRWAVE;
									break;
							}
						}
						gridTestData.Rows[vRow++].Cells[1].Value = items;
					}
					// Reference impedance
					if(hd.uiFileVersion >= 0x108) {
						// Impedance
						gridTestData.Rows[vRow++].Cells[1].Value = use[hs32.bRefImpedance];
						// Value
						if(hs32.bRefImpedance == 1) {
							// bRefImpedance indexes use (0 unused, 1 used), and when it is 1,
							// iRefImpedanceValue indexes refRscSsc, whose entry 0 is ---.
							gridTestData.Rows[vRow++].Cells[1].Value = refRscSsc[hs32.iRefImpedanceValue];
						}
						else {
							// Use["Nothing"] - Ref.Imp
							gridTestData.Rows[vRow++].Cells[1].Value = refRscSsc[0];
						}
					}
					else {
						// Files before version 1.08 (0x108) have no reference impedance fields, so
						// both rows show ---.
						gridTestData.Rows[vRow++].Cells[1].Value = "---";
						gridTestData.Rows[vRow++].Cells[1].Value = "---";
					}
					// eObservationPeriod indexes obser in the order quasi, short, random, long.
					items = obser[(int)hs32.eObservationPeriod];
					gridTestData.Rows[vRow++].Cells[1].Value = items;
				}
				else {
					// Same minute and second formatting; the rows follow the 61000-3-12 SETLIST
					// order down to the limit row.
					items = string.Format( "{0} min {1:00} s" , hs312.iMeasTime / 60 , hs312.iMeasTime % 60 );
					gridTestData.Rows[vRow++].Cells[1].Value = items;
					switch( hs312.eEutType ) {
						case KHADATACONV3Lib.KhaDataConv_EutTypeEnum.EUT_1PH :
							items = msgTxt.SETLIST_EQUIP_1P;
							break;
						case KHADATACONV3Lib.KhaDataConv_EutTypeEnum.EUT_3W3 :
							items = msgTxt.SETLIST_EQUIP_3W3P;
							break;
						case KHADATACONV3Lib.KhaDataConv_EutTypeEnum.EUT_BALANCED :
							items = msgTxt.SETLIST_EQUIP_BALANCED3P;
							break;
						case KHADATACONV3Lib.KhaDataConv_EutTypeEnum.EUT_UNBALANCED :
							items = msgTxt.SETLIST_EQUIP_UNBALANCED3P;
							break;
					}
					gridTestData.Rows[vRow++].Cells[1].Value = items;
					gridTestData.Rows[vRow++].Cells[1].Value = string.Format("{0:0.0}",hs312.dRsceJudgeValue);
					gridTestData.Rows[vRow++].Cells[1].Value = string.Format("{0:0} V",hs312.dRatedVoltage);
					gridTestData.Rows[vRow++].Cells[1].Value = string.Format("{0:0.0} V",hs312.dNomiSystVolt);
					gridTestData.Rows[vRow++].Cells[1].Value = string.Format("{0:0.00} Hz",hs312.dNominalFrequency);
					gridTestData.Rows[vRow++].Cells[1].Value = string.Format("{0} %",hs312.iMargin);
					// Measured Value or Specification Value
					gridTestData.Rows[vRow].Cells[1].Style.ForeColor = SystemColors.WindowText;
					gridTestData.Rows[vRow].Cells[1].Style.SelectionForeColor = SystemColors.WindowText;
					gridTestData.Rows[vRow++].Cells[1].Value = measSpec[(int)hs312.eRatedCurrType];
					if( hs312.eRatedCurrType == KHADATACONV3Lib.KhaDataConv_HarmonicDefinitionEnum.HARM_SPEC_PHASE ){
						gridTestData.Rows[vRow].Cells[1].Style.ForeColor = Color.Silver;
						gridTestData.Rows[vRow].Cells[1].Style.SelectionForeColor = Color.Silver;
					}
					else{
						gridTestData.Rows[vRow].Cells[1].Style.ForeColor = SystemColors.WindowText;
						gridTestData.Rows[vRow].Cells[1].Style.SelectionForeColor = SystemColors.WindowText;
					}
					gridTestData.Rows[vRow++].Cells[1].Value = string.Format("{0:0.0} A",hs312.dRatedCurrent);
					// IEC312 shows the reference fundamental current and IEC312_2011 the reference
					// current, each preceded by its measured or specification row.
					if(hd.iLmtStdType == (int)haStd.IEC312){
						// Measured Value or Specification Value
						gridTestData.Rows[vRow].Cells[1].Style.ForeColor = SystemColors.WindowText;
						gridTestData.Rows[vRow].Cells[1].Style.SelectionForeColor = SystemColors.WindowText;
						gridTestData.Rows[vRow++].Cells[1].Value = measSpec[(int)hs312.eRefFundCurrType];
						if( hs312.eRefFundCurrType == KHADATACONV3Lib.KhaDataConv_HarmonicDefinitionEnum.HARM_SPEC_PHASE ){
							gridTestData.Rows[vRow].Cells[1].Style.ForeColor = Color.Silver;
							gridTestData.Rows[vRow].Cells[1].Style.SelectionForeColor = Color.Silver;
						}
						else{
							gridTestData.Rows[vRow].Cells[1].Style.ForeColor = SystemColors.WindowText;
							gridTestData.Rows[vRow].Cells[1].Style.SelectionForeColor = SystemColors.WindowText;
						}
						gridTestData.Rows[vRow++].Cells[1].Value = string.Format("{0:0.0} A",hs312.dReferenceFundamentalCurrent);
					}
					else if(hd.iLmtStdType == (int)haStd.IEC312_2011){
						// Measured Value or Specification Value
						gridTestData.Rows[vRow].Cells[1].Style.ForeColor = SystemColors.WindowText;
						gridTestData.Rows[vRow].Cells[1].Style.SelectionForeColor = SystemColors.WindowText;
						gridTestData.Rows[vRow++].Cells[1].Value = measSpec[(int)hs312.eRefCurrType];
						if( hs312.eRefCurrType == KHADATACONV3Lib.KhaDataConv_HarmonicDefinitionEnum.HARM_SPEC_PHASE ){
							gridTestData.Rows[vRow].Cells[1].Style.ForeColor = Color.Silver;
							gridTestData.Rows[vRow].Cells[1].Style.SelectionForeColor = Color.Silver;
						}
						else{
							gridTestData.Rows[vRow].Cells[1].Style.ForeColor = SystemColors.WindowText;
							gridTestData.Rows[vRow].Cells[1].Style.SelectionForeColor = SystemColors.WindowText;
						}
						gridTestData.Rows[vRow++].Cells[1].Value = string.Format("{0:0.0} A",hs312.dReferenceCurrent);
					}
					if(hd.iLmtStdType == (int)haStd.IEC312) {
						switch( hs312.eLimitType ) {
							case KHADATACONV3Lib.KhaDataConv_HarmonicLimitEquTypeEnum.HARM_LNDIST_EXCEPT_BALANCED :
								items = msgTxt.SETLIST_EXCEPT_BALANCED;
								break;
							case KHADATACONV3Lib.KhaDataConv_HarmonicLimitEquTypeEnum.HARM_LNDIST_BALANCED :
								items = msgTxt.SETLIST_BALANCED;
								break;
							case KHADATACONV3Lib.KhaDataConv_HarmonicLimitEquTypeEnum.HARM_LNDIST_SPEC_BALANCED :
								items = msgTxt.SETLIST_SPEC_BALANCED;
								break;
						}
					}
					else if(hd.iLmtStdType == (int)haStd.IEC312_2011){
						switch( hs312.eLimitType_2011 ) {
							case KHADATACONV3Lib.KhaDataConv_HarmonicLimitEquTypeEnum.HARM_2011_LNDIST_EXCEPT_BALANCED :
								items = msgTxt.SETLIST_EXCEPT_BALANCED;
								break;
							case KHADATACONV3Lib.KhaDataConv_HarmonicLimitEquTypeEnum.HARM_2011_LNDIST_BALANCED :
								items = msgTxt.SETLIST_BALANCED;
								break;
							case KHADATACONV3Lib.KhaDataConv_HarmonicLimitEquTypeEnum.HARM_2011_LNDIST_SPEC_BALANCED :
								items = msgTxt.SETLIST_SPEC_BALANCED;
								break;
							case KHADATACONV3Lib.KhaDataConv_HarmonicLimitEquTypeEnum.HARM_2011_LNDIST_TABLE5_BALANCED :
								items = msgTxt.SETLIST_TABLE5_BALANCED;
								break;
						}
					}
					gridTestData.Rows[vRow++].Cells[1].Value = items;
// From version1.08
					if( hd.iLmtStdType == (int)haStd.JIS32_2011 || hd.iLmtStdType == (int)haStd.JIS32) {
						if(hd.uiFileVersion >= 0x108) {
							if(hs32.bRefImpedance == 1) {
								gridTestData.Rows[vRow++].Cells[1].Value = use[hs32.bRefImpedance];
								gridTestData.Rows[vRow++].Cells[1].Value = refRscSsc[hs32.iRefImpedanceValue];
							}
							else{
								gridTestData.Rows[vRow++].Cells[1].Value = "---";
							}
						}
					}
					items = obser[(int)hs312.eObservationPeriod];
					gridTestData.Rows[vRow++].Cells[1].Value = items;
				}
			}
			else {
				gridTestData.Rows.Clear();
			}
		}

		//MeasuredResult
		private void createMeasListTab() {
			// Fills the measurement list for one frame: the rows are the 13 MEASLIST items,
			// columns 1 to 3 the channels of FormMain.fStream[nHdlDataTab, m_munFrameVal], and
			// column 4 the totals. The arrays hold 16 entries, of which 13 are used.
			string[] MEASLIST = new string[16];
			string[] REPLIST = new string[16];
			int i;
			int j;
			// Names of Item
			MEASLIST[0] = msgTxt.MEASLIST_VRMS;
			MEASLIST[1] = msgTxt.MEASLIST_VPEAKP;
			MEASLIST[2] = msgTxt.MEASLIST_VPEAKN;
			MEASLIST[3] = msgTxt.MEASLIST_CRMS;
			MEASLIST[4] = msgTxt.MEASLIST_CPEAKP;
			MEASLIST[5] = msgTxt.MEASLIST_CPEAKN;
			MEASLIST[6] = msgTxt.MEASLIST_FREQ;
			MEASLIST[7] = msgTxt.MEASLIST_ACTIVEPOW;
			MEASLIST[8] = msgTxt.MEASLIST_APPARENTPOW;
			MEASLIST[9] = msgTxt.MEASLIST_REACTIVEPOW;
			MEASLIST[10] = msgTxt.MEASLIST_POWERFACTOR;
			MEASLIST[11] = msgTxt.MEASLIST_THC;
			MEASLIST[12] = msgTxt.MEASLIST_POHC;
			int vMaxRow;
			// Evety CH
			int[] iPointVrms = new int[3];
			int[] iPointVpeak = new int[3];
			int[] iPointCrms = new int[3];
			int[] iPointCpeak = new int[3];
			int[] iPointPow = new int[3];
			int iVerNo;
			string fnameCv = FormMain.SelectedFileName;
			if( ( fnameCv == null ) || ( fnameCv == "" ) ){
				gridMeasList.RowCount = 1;
				int iClmCnt = this.gridMeasList.ColumnCount;
				for( int iTmp = 0 ; iTmp < iClmCnt ; iTmp ++ ){
					gridMeasList.Rows[0].Cells[iTmp].Value ="";
				}
				return;
			}
			// Repeatability returns without touching the grid, so the grid keeps the previous
			// file's values.
			if(( fnameCv == "Repeatability" )){
				return;
			}
			// The data tab and frame come from FormMain, and fStream must already hold that frame.
			int iFrame = FormMain.m_munFrameVal;
			int iTab = FormMain.nHdlDataTab;
			// Check the current cond
			KHADATACONV3Lib.IKha fi = cf.OpenByFile( fnameCv );
			fi.GetHead( ref hd );
			fi.GetMeasCond( ref ms );
			msCh[CH1] = ms.ch[CH1];
			msCh[CH2] = ms.ch[CH2];
			msCh[CH3] = ms.ch[CH3];
			iVerNo = hd.uiFileVersion;

			int iPowOrder = ms.head.aPowInfo.iTotalPoint;
			int iVoltOrder = ms.head.aVoltInfo.iTotalPoint;
			int iCurrOrder = ms.head.aCurrInfo.iTotalPoint;
			string unitTotalV = " " + ms.head.sTotalVoltUnit;
			string unitTotalC = " " + ms.head.sTotalCurrUnit;
			string unitTotalRP = " " + ms.head.sTotalRealPowUnit;
			string unitTotalAP = " " + ms.head.sTotalAprntPowUnit;
			string unitTotalVA = " " + ms.head.sTotalReactPowUnit;
			// Files up to version 1.03 (0x103) carry no unit strings, so the fixed units V, A, W,
			// VA and var are used for totals and channels alike.
			if( iVerNo <= 0x103 ){
				unitTotalV = " V";
				unitTotalC = " A";
				unitTotalRP = " W";
				unitTotalAP = " VA";
				unitTotalVA = " var";
			}
			string[] unitV = new string[3];
			string[] unitC = new string[3];
			string[] unitRP = new string[3];
			string[] unitAP = new string[3];
			string[] unitVA = new string[3];
			string[] unitVp = new string[3];
			string[] unitCp = new string[3];
			// Unit of CH1,CH2,CH3
			for(i=0;i<=2;i++){
				// Decimal point counts for each channel come from the file's measurement condition
				// and are passed to convFormat with each value.
				iPointVrms[i] = msCh[i].aVoltInfo.iRmsPoint;
				iPointVpeak[i] = msCh[i].aVoltInfo.iPeakPoint;
				iPointCrms[i] = msCh[i].aCurrInfo.iRmsPoint;
				iPointCpeak[i] = msCh[i].aCurrInfo.iPeakPoint;
				iPointPow[i] =	msCh[i].aPowInfo.iPoint;
				if( iVerNo > 0x103 ){
					unitV[i] = " " + msCh[i].sVoltUnit;
					unitC[i] = " " + msCh[i].sCurrUnit;
					unitRP[i] = " " + msCh[i].sRealPowUnit;
					unitAP[i] = " " + msCh[i].sAprntPowUnit;
					unitVA[i] = " " + msCh[i].sReactPowUnit;
					unitVp[i] = " " + msCh[i].sVoltPeakUnit;
					unitCp[i] = " " + msCh[i].sCurrPeakUnit;
				}
				else{
					unitV[i] = " V";
					unitC[i] = " A";
					unitRP[i] = " W";
					unitAP[i] = " VA";
					unitVA[i] = " var";
					unitVp[i] = " V";
					unitCp[i] = " A";
				}
			}
			vMaxRow = 13;
			// Changing RowCount calls usrMeasList_Resize, which calls this method again. By then
			// RowCount is 13, so the nested call skips this block and the recursion stops after
			// one level.
			if( gridMeasList.RowCount != vMaxRow ){
				gridMeasList.RowCount = vMaxRow;
				this.usrMeasList_Resize(null,null);
			}
			// Print the item of MEASLIST[]
			for( i = 0 ; i < gridMeasList.RowCount ; i ++ ){
				gridMeasList.Rows[i].Cells[0].Value = MEASLIST[i];
			}
			// Column j + 1 shows channel j. adBasicMeasItems is read at indexes 1 to 6 and
			// FR_FREQ, and convFormat gets 2 fixed digits for voltage and power and 4 for current,
			// THC and POHC.
			for( j = 0 ; j <= 2 ; j ++ ){
				i = 0;
				// CH1－CH3
				// Rms
				REPLIST[i++] = convFormat( FormMain.fStream[iTab,iFrame].ch[j].adBasicMeasItems[1] , iPointVrms[j] , 2, iVerNo) + unitV[j];
				// PeakP
				REPLIST[i++] = convFormat( FormMain.fStream[iTab,iFrame].ch[j].adBasicMeasItems[3] , iPointVpeak[j] , 2, iVerNo) + unitVp[j];
				// PeakN
				REPLIST[i++] = convFormat( FormMain.fStream[iTab,iFrame].ch[j].adBasicMeasItems[4] , iPointVpeak[j] , 2, iVerNo) + unitVp[j];
				// Rms
				REPLIST[i++] = convFormat( FormMain.fStream[iTab,iFrame].ch[j].adBasicMeasItems[2] , iPointCrms[j] , 4, iVerNo) + unitC[j];
				// Peak+
				REPLIST[i++] = convFormat( FormMain.fStream[iTab,iFrame].ch[j].adBasicMeasItems[5] , iPointCpeak[j] , 4, iVerNo) + unitCp[j];
				// Peak-
				REPLIST[i++] = convFormat( FormMain.fStream[iTab,iFrame].ch[j].adBasicMeasItems[6] , iPointCpeak[j] , 4, iVerNo) + unitCp[j];
				// Frequency
				REPLIST[i++] = string.Format("{0:0.000} Hz", FormMain.fStream[iTab,iFrame].ch[j].adBasicMeasItems[FR_FREQ]);
				// Active Power
				REPLIST[i++] = convFormat( FormMain.fStream[iTab,iFrame].ch[j].dPower , iPointPow[j] , 2, iVerNo) + unitRP[j];
				// Apparent Power
				REPLIST[i++] = convFormat( FormMain.fStream[iTab,iFrame].ch[j].dVA , iPointPow[j] , 2, iVerNo) + unitAP[j];
				// Reactive Power
				REPLIST[i++] = convFormat( FormMain.fStream[iTab,iFrame].ch[j].dVar , iPointPow[j] , 2, iVerNo) + unitVA[j];
				// Power Factor
				REPLIST[i++] = string.Format("{0:0.0000}", FormMain.fStream[iTab,iFrame].ch[j].dPf);
				// THC
				REPLIST[i++] = convFormat( FormMain.fStream[iTab,iFrame].ch[j].dTHC , iPointCrms[j] , 4, iVerNo) + unitC[j];
				// POHC
				REPLIST[i++] = convFormat( FormMain.fStream[iTab,iFrame].ch[j].dPOHC , iPointCrms[j] , 4, iVerNo) + unitC[j];
				// REPLIST must follow the MEASLIST order, since both are written by row index.
				for( i = 0 ; i < gridMeasList.RowCount ; i ++ ){
					gridMeasList.Rows[i].Cells[j+1].Value = REPLIST[i];
				}
			}
			// The total column shows --- except for voltage RMS, current RMS, the three powers and
			// the power factor (rows 0, 3, 7, 8, 9 and 10).
			for(i = 0;i < gridMeasList.RowCount ;i ++){
				REPLIST[i] = "---";
			}
			// total
			REPLIST[0] = convFormat( FormMain.fStream[iTab,iFrame].head.dTotalVoltRms , iVoltOrder , 2, iVerNo) + unitTotalV;
			// Totals use the head's total point counts iVoltOrder, iCurrOrder and iPowOrder
			// together with the total units.
			REPLIST[3] = convFormat( FormMain.fStream[iTab,iFrame].head.dTotalCurrRms , iCurrOrder , 4, iVerNo) + unitTotalC;
			REPLIST[7] = convFormat( FormMain.fStream[iTab,iFrame].head.dTotalPower , iPowOrder , 2, iVerNo) + unitTotalRP;
			REPLIST[8] = convFormat( FormMain.fStream[iTab,iFrame].head.dTotalVA , iPowOrder , 2, iVerNo) + unitTotalAP;
			REPLIST[9] = convFormat( FormMain.fStream[iTab,iFrame].head.dTotalVar , iPowOrder , 2, iVerNo) + unitTotalVA;
			REPLIST[10] = string.Format("{0:0.0000}", FormMain.fStream[iTab,iFrame].head.dTotalPF) ;
			for( j = 0 ; j < gridMeasList.RowCount ; j ++ ){
				gridMeasList.Rows[j].Cells[4].Value = REPLIST[j];
			}
		}

		/// <summary>To CreateAC Supply Tab Data</summary> 
		private void createAcPowerTab(){

			int i;//For:Column Number
			int j;//For:Row Number
			// These arrays bind each channel's labels and grid to an index 0 to 2 so that one loop
			// can fill all three pages.
			Label[] volt = new Label[3];//L1~3 Supply's Rms
			Label[] ppeak = new Label[3];//L1~3 Supply's Peak P
			Label[] nPeak = new Label[3];//L1~3 Supply's Peak N
			Label[] freq = new Label[3];//L1~3 Supply's Rms
			Label[] curr = new Label[3];//L1~3 Load's Rms
			Label[] phase = new Label[3];//L1~3 Phase Max
			DataGridView[] gridL = new DataGridView[3];//For:L1~3 Volt Deviation Ratio
			DataGridView at;
			// The final judgement values -1 and 0 index this array after adding 1, giving Fail and
			// Pass.
			string[] YESNO = new string[]{"Fail","Pass"};//Judge
			string fnameCv = FormMain.SelectedFileName;
			volt[0] = voltL1;
			volt[1] = voltL2;
			volt[2] = voltL3;
			ppeak[0] = pPeakL1;
			ppeak[1] = pPeakL2;
			ppeak[2] = pPeakL3;
			nPeak[0] = nPeakL1;
			nPeak[1] = nPeakL2;
			nPeak[2] = nPeakL3;
			freq[0] = freqL1;
			freq[1] = freqL2;
			freq[2] = freqL3;
			curr[0] = currL1;
			curr[1] = currL2;
			curr[2] = currL3;
			phase[0] = phaseL1;
			phase[1] = phaseL2;
			phase[2] = phaseL3;
			gridL[0] = gridAcPowL1;
			gridL[1] = gridAcPowL2;
			gridL[2] = gridAcPowL3;

			if( ( fnameCv == null ) || ( fnameCv == "" ) ){
				clearAcPowerTab();
				return;
			}
			if( ( fnameCv == "Repeatability" ) ){
				clearAcPowerTab();
				return;
			}
			KHADATACONV3Lib.IKha fi = cf.OpenByFile( fnameCv );
			fi.GetHead( ref hd );
			fi.GetMeasCond( ref ms );
			fi.GetACPowerConfirm( ref acConf );
			acHd = acConf.head;
			acCh = acConf.ch;
			msCh[CH1] = ms.ch[CH1];
			msCh[CH2] = ms.ch[CH2];
			msCh[CH3] = ms.ch[CH3];
			int iVerNo = hd.uiFileVersion;
			// Files up to version 1.05 (0x105) show labelVer311's message filling the result panel
			// in place of the grid.
			if( iVerNo <= 0x105 ){
				clearAcPowerTab();
				gridAcPowResult.Visible = false;
				labelVer311.Visible = true;
				labelVer311.Dock = DockStyle.Fill;
				labelVer311.Text = msgTxt.Ver311orLater;
				return;
			}
			else{
				labelVer311.Visible = false;
				gridAcPowResult.Dock = DockStyle.Fill;
				gridAcPowResult.Visible = true;
			}
			TabPage[] tabPageL = new TabPage[3];
			tabPageL[0] = tabAcPowL1;
			tabPageL[1] = tabAcPowL2;
			tabPageL[2] = tabAcPowL3;
			bool[] chUOL = new bool[3];
			int lVal = 0;
			// chUOL marks the channels the wiring uses, and lVal gives the number of phase pages:
			// 1P2W one, 1P3W two, 3P3W and 3P4W three. Any other wiring value leaves every flag
			// false and lVal at 0.
			switch(hd.eWiringMethod){
				case KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.WIRING_1P2W:
					chUOL[0] = true;
					chUOL[1] = false;
					chUOL[2] = false;
					lVal = 1;
					break;
				case KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.WIRING_1P3W:
					chUOL[0] = true;
					chUOL[1] = true;
					chUOL[2] = false;
					lVal = 2;
					break;
				case KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.WIRING_3P3W:
					chUOL[0] = true;
					chUOL[1] = true;
					chUOL[2] = true;
					lVal = 3;
					break;
				case KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.WIRING_3P4W:
					chUOL[0] = true;
					chUOL[1] = true;
					chUOL[2] = true;
					lVal = 3;
					break;
			}
			// A final judgement of -1 is drawn red and 0 green; any other value is drawn black.
			switch(acHd.bFinalJudge){
				case -1:
					gridAcPowResult.Rows[0].Cells[1].Style.ForeColor = Color.Red;
					gridAcPowResult.Rows[0].Cells[1].Style.SelectionForeColor = Color.Red;
					break;
				case 0:
					gridAcPowResult.Rows[0].Cells[1].Style.ForeColor = Color.Green;
					gridAcPowResult.Rows[0].Cells[1].Style.SelectionForeColor = Color.Green;
					break;
				default:
					gridAcPowResult.Rows[0].Cells[1].Style.ForeColor = Color.Black;
					gridAcPowResult.Rows[0].Cells[1].Style.SelectionForeColor = Color.Black;
					break;
			}
			gridAcPowResult.Rows[0].Cells[1].Value = YESNO[(int)(acHd.bFinalJudge + 1)];
			// Channel 1 is always judged, while channels 2 and 3 show a silver ---- when the
			// wiring does not use them. iChJudge 0 means Pass and any other value Fail.
			if(acCh[CH1].iChJudge == 0){
				gridAcPowResult.Rows[0].Cells[2].Style.ForeColor = Color.Green;
				gridAcPowResult.Rows[0].Cells[2].Style.SelectionForeColor = Color.Green;
				gridAcPowResult.Rows[0].Cells[2].Value = "Pass";
			}
			else{
				gridAcPowResult.Rows[0].Cells[2].Style.ForeColor = Color.Red;
				gridAcPowResult.Rows[0].Cells[2].Style.SelectionForeColor = Color.Red;
				gridAcPowResult.Rows[0].Cells[2].Value = "Fail";
			}
			if(chUOL[CH2] == true){
				if(acCh[CH2].iChJudge == 0){
					gridAcPowResult.Rows[0].Cells[3].Style.ForeColor = Color.Green;
					gridAcPowResult.Rows[0].Cells[3].Style.SelectionForeColor = Color.Green;
					gridAcPowResult.Rows[0].Cells[3].Value = "Pass";
				}
				else{
					gridAcPowResult.Rows[0].Cells[3].Style.ForeColor = Color.Red;
					gridAcPowResult.Rows[0].Cells[3].Style.SelectionForeColor = Color.Red;
					gridAcPowResult.Rows[0].Cells[3].Value = "Fail";
				}
			}
			else{
				gridAcPowResult.Rows[0].Cells[3].Style.ForeColor = Color.Silver;
				gridAcPowResult.Rows[0].Cells[3].Style.SelectionForeColor = Color.Silver;
				gridAcPowResult.Rows[0].Cells[3].Value = "" + " ----";
			}
			if(chUOL[CH3] == true){
				if(acCh[CH3].iChJudge == 0){
					gridAcPowResult.Rows[0].Cells[4].Style.ForeColor = Color.Green;
					gridAcPowResult.Rows[0].Cells[4].Style.SelectionForeColor = Color.Green;
					gridAcPowResult.Rows[0].Cells[4].Value = "Pass";
				}
				else{
					gridAcPowResult.Rows[0].Cells[4].Style.ForeColor = Color.Red;
					gridAcPowResult.Rows[0].Cells[4].Style.SelectionForeColor = Color.Red;
					gridAcPowResult.Rows[0].Cells[4].Value = "Fail";
				}
			}
			else{
				gridAcPowResult.Rows[0].Cells[4].Style.ForeColor = Color.Silver;
				gridAcPowResult.Rows[0].Cells[4].Style.SelectionForeColor = Color.Silver;
				gridAcPowResult.Rows[0].Cells[4].Value = "" + " ----";
			}
			//TabPageの表示個数調整
			for(i = 0;i <= 2;i++){
				// Brings tabAcPow to lVal pages, one step per pass: extra pages are removed from
				// the end, and missing ones are added back from tabPageL in order. Example: three
				// pages under 1P2W lose tabAcPowL3, then tabAcPowL2; one page under 3P4W gains
				// tabPageL[1] and tabPageL[2]. Three passes cover any count from 0 to 3.
				if(tabAcPow.TabPages.Count == lVal){
					break;
				}
				else if(tabAcPow.TabPages.Count > lVal){
					tabAcPow.TabPages.RemoveAt(tabAcPow.TabPages.Count - 1);
				} 
				else if(tabAcPow.TabPages.Count < lVal){
					tabAcPow.TabPages.Add(tabPageL[tabAcPow.TabPages.Count]);
				}
			}

			// labelPhaseとlabelDegの表示の切り替え
			switch(hd.eWiringMethod){
				// phaseL1 and its captions are hidden for 1P2W and phaseL2 and its captions for
				// 1P3W; phaseL3 is never hidden.
				case KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.WIRING_1P2W:
					labelPhaseL1.Visible = false;
					phaseL1.Visible = false;
					labelDegL1.Visible = false;
					break;
				default:
					labelPhaseL1.Visible = true;
					phaseL1.Visible = true;
					labelDegL1.Visible = true;
					break;
			}
			switch(hd.eWiringMethod){
				case KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.WIRING_1P3W:
					labelPhaseL2.Visible = false;
					phaseL2.Visible = false;
					labelDegL2.Visible = false;
					break;
				default:
					labelPhaseL2.Visible = true;
					phaseL2.Visible = true;
					labelDegL2.Visible = true;
					break;
			}
			//VOLTAGE TabContents of 3 phases
			for(i = 0;i <= 2;i++){
				// Unused channels are skipped, so their labels and grids keep earlier contents.
				// Each judgement sets both text and colour: pass is green, over and under red, and
				// NONE a silver ----; an unknown judgement leaves the label as it was.
				if(chUOL[i] == true){
					//VOLTAGE
					switch(acCh[i].eVoltJudge){
						case KHADATACONV3Lib.KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_PASS:
							volt[i].Text = string.Format("{0:0.00}" ,acCh[i].dVoltRmsMax);
							volt[i].ForeColor = Color.Green;
							break;
						case KHADATACONV3Lib.KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_OVER:
							volt[i].Text = string.Format("{0:0.00}" ,acCh[i].dVoltRmsMin);
							volt[i].ForeColor = Color.Red;
							break;
						case KHADATACONV3Lib.KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_UNDER:
							volt[i].Text = string.Format("{0:0.00}" ,acCh[i].dVoltRmsMax);
							volt[i].ForeColor = Color.Red;
							break;
						case KHADATACONV3Lib.KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_NONE:
							volt[i].Text = "----";
							volt[i].ForeColor = Color.Silver;
							break;
					}
					//PPEAK
					switch(acCh[i].eVoltPeakJudge_P){
						case KHADATACONV3Lib.KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_PASS:
							ppeak[i].Text = string.Format("{0:0.00}" ,acCh[i].dVoltPeakMax_P);
							ppeak[i].ForeColor = Color.Green;
							break;
						case KHADATACONV3Lib.KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_OVER:
							ppeak[i].Text = string.Format("{0:0.00}" ,acCh[i].dVoltPeakMin_P);
							ppeak[i].ForeColor = Color.Red;
							break;
						case KHADATACONV3Lib.KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_UNDER:
							ppeak[i].Text = string.Format("{0:0.00}" ,acCh[i].dVoltPeakMax_P);
							ppeak[i].ForeColor = Color.Red;
							break;
						case KHADATACONV3Lib.KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_NONE:
							ppeak[i].Text = "----";
							ppeak[i].ForeColor = Color.Silver;
							break;
					}
					//NPEAK
					switch(acCh[i].eVoltPeakJudge_N){
						case KHADATACONV3Lib.KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_PASS:
							nPeak[i].Text = string.Format("{0:0.00}" ,acCh[i].dVoltPeakMax_N);
							nPeak[i].ForeColor = Color.Green;
							break;
						case KHADATACONV3Lib.KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_OVER:
							nPeak[i].Text = string.Format("{0:0.00}" ,acCh[i].dVoltPeakMin_N);
							nPeak[i].ForeColor = Color.Red;
							break;
						case KHADATACONV3Lib.KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_UNDER:
							nPeak[i].Text = string.Format("{0:0.00}" ,acCh[i].dVoltPeakMax_N);
							nPeak[i].ForeColor = Color.Red;
							break;
						case KHADATACONV3Lib.KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_NONE:
							nPeak[i].Text = "----";
							nPeak[i].ForeColor = Color.Silver;
							break;
					}
					//FREQUENCY
					switch(acCh[i].eFreqVoltJudge){
						case KHADATACONV3Lib.KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_PASS:
							freq[i].Text = string.Format("{0:0.000}" ,acCh[i].dVoltFreqMax);
							freq[i].ForeColor = Color.Green;
							break;
						case KHADATACONV3Lib.KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_OVER:
							freq[i].Text = string.Format("{0:0.000}" ,acCh[i].dVoltFreqMin);
							freq[i].ForeColor = Color.Red;
							break;
						case KHADATACONV3Lib.KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_UNDER:
							freq[i].Text = string.Format("{0:0.000}" ,acCh[i].dVoltFreqMax);
							freq[i].ForeColor = Color.Red;
							break;
						case KHADATACONV3Lib.KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_NONE:
							freq[i].Text = "----";
							freq[i].ForeColor = Color.Silver;
							break;
					}
					//CURRENT
					curr[i].Text = string.Format("{0:0.0000}",acCh[i].dCurrRmsMax);
					//PHASE
					switch(acCh[i].ePhaseJudge){
						case KHADATACONV3Lib.KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_PASS:
							phase[i].Text = string.Format("{0:0.00}" ,acCh[i].dLnVPhaseMaxDiff);
							phase[i].ForeColor = Color.Green;
							break;
						case KHADATACONV3Lib.KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_OVER:
							phase[i].Text = string.Format("{0:0.00}" ,acCh[i].dLnVPhaseMinDiff);
							phase[i].ForeColor = Color.Red;
							break;
						case KHADATACONV3Lib.KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_UNDER:
							phase[i].Text = string.Format("{0:0.00}" ,acCh[i].dLnVPhaseMaxDiff);
							phase[i].ForeColor = Color.Red;
							break;
						case KHADATACONV3Lib.KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_NONE:
							phase[i].Text = "----";
							phase[i].ForeColor = Color.Silver;
							break;
					}
					// ACPowerTab1～3
					// 電圧変動率一覧
					at = gridL[i];
					// The deviation grid always has 40 rows, and row j shows aVoltDeviRatio[j +
					// 1], so entry 0 of that array is never shown and the array must hold at least
					// 41 entries.
					if (at.RowCount != 40) {
						at.RowCount = 40;
					}
					// The value 2 is haStd.JIS32, whose column 1 header reads MeasPer; the other
					// standards use MaxPer.
					if(hd.iLmtStdType == 2)
					{
						at.Columns[1].HeaderText = msgTxt.MeasPer;
					}
					else
					{
						at.Columns[1].HeaderText = msgTxt.MaxPer;
					}
					for (j = 0; j < at.RowCount ;j ++) {
						at.Rows[j].Cells[1].Value = string.Format("{0:0.00}" , acCh[i].aVoltDeviRatio[j + 1].dDeviMax);
						at.Rows[j].Cells[2].Value = string.Format("{0:0.00}" , acCh[i].aVoltDeviRatio[j + 1].dDeviLmt);
						// bDeviJudge 0 is shown as Pass in green and any other value as Fail in
						// red.
						if(acCh[i].aVoltDeviRatio[j + 1].bDeviJudge == 0){
							at.Rows[j].Cells[3].Value = "Pass";
							Color acPass = Color.Green;
							at.Rows[j].Cells[3].Style.ForeColor = acPass;
							at.Rows[j].Cells[3].Style.SelectionForeColor = acPass;
						}
						else{
							at.Rows[j].Cells[3].Value = "Fail";
							Color acFail = Color.Red;
							at.Rows[j].Cells[3].Style.ForeColor = acFail;
							at.Rows[j].Cells[3].Style.SelectionForeColor = acFail;
						}
					}
				}
			}
		}//createAcPowerTab

		/// <summary>
		/// Resets the AC power page before createAcPowerTab fills it. The result grid is shown and
		/// docked and the version label hidden, headers are reworded, and each phase grid gets 40
		/// rows numbered 1 to 40 with uniform centred black-on-white cells and a button-face order
		/// column. All columns become read-only and unsortable, and the column widths are
		/// recomputed.
		/// </summary>
		private void initAcPowerTab(){
			int i;//For:Column Number
			int j;//For:Row Number
			DataGridView[] gridL = new DataGridView[3];//For:L1~3 Volt Deviation Ratio
			labelVer311.Visible = false;
			gridAcPowResult.Dock = DockStyle.Fill;
			gridAcPowResult.Visible = true;
//Change list header from L1/L2/L3/Sigma to Total/L1/L2/L3
			gridAcPowResult.Columns[1].HeaderText = msgTxt.Total;
			gridAcPowResult.Rows[0].Cells[0].Value = msgTxt.Judge;
			gridL[0] = gridAcPowL1;
			gridL[1] = gridAcPowL2;
			gridL[2] = gridAcPowL3;
			for(i = 0;i <= 2;i++){
				DataGridView at = gridL[i];
				if (at.RowCount != 40) {
					at.RowCount = 40;
				}
//Change list header wording
				at.Columns[0].HeaderText = msgTxt.Order;
				at.Columns[1].HeaderText = msgTxt.MaxPer;
				at.Columns[2].HeaderText = msgTxt.LimitPer;
				at.Columns[3].HeaderText = msgTxt.Judge;

//ACPowerTab1～3  テストデータタブのフォーマットに統一しました
				at.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				at.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				at.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				at.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

				at.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				at.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				at.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				at.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

				at.Columns[0].DefaultCellStyle.BackColor = SystemColors.ButtonFace;
				at.Columns[1].DefaultCellStyle.BackColor = Color.White;
				at.Columns[2].DefaultCellStyle.BackColor = Color.White;
				at.Columns[3].DefaultCellStyle.BackColor = Color.White;

				at.Columns[0].DefaultCellStyle.ForeColor = Color.Black;
				at.Columns[1].DefaultCellStyle.ForeColor = Color.Black;
				at.Columns[2].DefaultCellStyle.ForeColor = Color.Black;
				at.Columns[3].DefaultCellStyle.ForeColor = Color.Black;

				at.Columns[0].DefaultCellStyle.SelectionBackColor = SystemColors.ButtonFace;
				at.Columns[1].DefaultCellStyle.SelectionBackColor = Color.White;
				at.Columns[2].DefaultCellStyle.SelectionBackColor = Color.White;
				at.Columns[3].DefaultCellStyle.SelectionBackColor = Color.White;

				at.Columns[0].DefaultCellStyle.SelectionForeColor = Color.Black;
				at.Columns[1].DefaultCellStyle.SelectionForeColor = Color.Black;
				at.Columns[2].DefaultCellStyle.SelectionForeColor = Color.Black;
				at.Columns[3].DefaultCellStyle.SelectionForeColor = Color.Black;

				at.Columns[0].ReadOnly = true;
				at.Columns[1].ReadOnly = true;
				at.Columns[2].ReadOnly = true;
				at.Columns[3].ReadOnly = true;

				at.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
				at.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
				at.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
				at.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
//Order numbers
				for (j = 0; j < at.RowCount ;j ++) {
					at.Rows[j].Cells[0].Value = string.Format("{0}",j + 1);
				}//for
				// resizeAcPowerTab lays out all three grids each time it runs, so inside this loop
				// it runs three times.
				resizeAcPowerTab();
			}//for
		}

		///To Clear AC Supply Tab Data
		private void clearAcPowerTab(){

			int i;//For:Column Number
			int j;//For:Row Number
			int k;
			Label[] volt = new Label[3];//L1~3 Supply's Rms
			Label[] ppeak = new Label[3];//L1~3 Supply's Peak P
			Label[] nPeak = new Label[3];//L1~3 Supply's Peak N
			Label[] freq = new Label[3];//L1~3 Supply's Rms
			Label[] curr = new Label[3];//L1~3 Load's Rms
			Label[] phase = new Label[3];//L1~3 Phase Max
			DataGridView[] gridL = new DataGridView[3];//For:L1~3 Volt Deviation Ratio
			gridL[0] = gridAcPowL1;
			gridL[1] = gridAcPowL2;
			gridL[2] = gridAcPowL3;
			volt[0] = voltL1;
			volt[1] = voltL2;
			volt[2] = voltL3;
			ppeak[0] = pPeakL1;
			ppeak[1] = pPeakL2;
			ppeak[2] = pPeakL3;
			nPeak[0] = nPeakL1;
			nPeak[1] = nPeakL2;
			nPeak[2] = nPeakL3;
			freq[0] = freqL1;
			freq[1] = freqL2;
			freq[2] = freqL3;
			curr[0] = currL1;
			curr[1] = currL2;
			curr[2] = currL3;
			phase[0] = phaseL1;
			phase[1] = phaseL2;
			phase[2] = phaseL3;
			gridL[0] = gridAcPowL1;
			gridL[1] = gridAcPowL2;
			gridL[2] = gridAcPowL3;
			// Blanks the result row and every channel value; column 0 of the deviation grids keeps
			// its order numbers, and styles and tab pages are left as they are.
			gridAcPowResult.Rows[0].Cells[1].Value = "";
			gridAcPowResult.Rows[0].Cells[2].Value = "";
			gridAcPowResult.Rows[0].Cells[3].Value = "";
			gridAcPowResult.Rows[0].Cells[4].Value = "";
			//VOLTAGE InitializeTabContents of 3 phases
			for(i = 0;i <= 2;i++){
				//VOLTAGE
				volt[i].Text = "";
				//PPEAK
				ppeak[i].Text = "";
				//NPEAK
				nPeak[i].Text = "";
				//FREQUENCY
				freq[i].Text = "";
				//CURRENT
				curr[i].Text = "";
				//PHASE
				phase[i].Text = "";
				// ACPowerTab1～3
				DataGridView at = gridL[i];
				for (j = 0; j < at.RowCount ;j ++) {
					for (k = 1; k < at.ColumnCount ; k ++){
						at.Rows[j].Cells[k].Value = "";
					}
				}
			}
		}
		/// <summary>
		/// Sets fixed panel heights and splits the grid widths: in the result grid, columns 1 to 4
		/// each get 1.1 fifths and column 0 the rest; in each phase grid, columns 1 to 3 each get
		/// 1.1 quarters. Example: a 500-pixel result grid gets 110 for each of columns 1 to 4 and
		/// 60 for column 0.
		/// </summary>
		private void resizeAcPowerTab() {
			DataGridView[] gridL = new DataGridView[3];//For:L1~3 Volt Deviation Ratio
			panelTotalResult.Height = 55;
			if(gridAcPowResult.Visible == true){
				int size = gridAcPowResult.Width;
				double newsize = size;
				newsize /= 5;
				gridAcPowResult.Columns[1].Width = (int)(newsize * 1.1);
				gridAcPowResult.Columns[2].Width = (int)(newsize * 1.1);
				gridAcPowResult.Columns[3].Width = (int)(newsize * 1.1);
				gridAcPowResult.Columns[4].Width = (int)(newsize * 1.1);
				gridAcPowResult.Columns[0].Width = size - 
					gridAcPowResult.Columns[1].Width - 
					gridAcPowResult.Columns[2].Width - 
					gridAcPowResult.Columns[3].Width - 
					gridAcPowResult.Columns[4].Width;
			}
			panelL1Top.Height = 69;
			panelL2Top.Height = 69;
			panelL3Top.Height = 69;
			gridL[0] = gridAcPowL1;
			gridL[1] = gridAcPowL2;
			gridL[2] = gridAcPowL3;
			int i;
			for(i = 0;i < 3;i++){
				DataGridView at = gridL[i];
				double size = at.Width;
				// When the rows are taller than the grid, 21 pixels are held back from the width
				// for the vertical scroll bar. Example: width 400 with overflow leaves 379, so
				// columns 1 to 3 get 104 each (94.75 x 1.1) and column 0 gets 67.
				if(at.ColumnHeadersHeight + at.RowTemplate.Height * at.RowCount > at.Height) {
					size -= 21;
				}
				int newSize = (int)size;
				size /= 4;
				at.Columns[1].Width = (int)(size * 1.1);
				at.Columns[2].Width = (int)(size * 1.1);
				at.Columns[3].Width = (int)(size * 1.1);
				at.Columns[0].Width = newSize
						- at.Columns[1].Width
						- at.Columns[2].Width
						- at.Columns[3].Width;
			}
		}//resizeAcPowerTab
		/// <summary>test data</summary>
		private void usrTestData_Resize(object sender, System.EventArgs e)
		{
			// The grid spans the page width less 6 pixels from its left edge; column 0 takes two
			// fifths and column 1 the rest less 16 pixels. Example: a grid at left 0 on a
			// 506-pixel page is 500 wide, with columns of 200 and 284. The rebuild that follows
			// uses the new column 1 width to shorten the path.
			int gridL = gridTestData.Left;
			int i;
			int wid = this.usrTestData.Width - 6;
			i = wid - gridL;
			gridTestData.Width = i;
			gridTestData.Columns[0].Width = i * 2 / 5;
			gridTestData.Columns[1].Width = i - gridTestData.Columns[0].Width - 16;
			gridTestData.Height = this.usrTestData.Height - 10;
			createTestDataTab();
			this.Refresh();
		}
		private void usrMeasList_Resize(object sender, System.EventArgs e){
			int i;
			// The grid counts as overflowing when RowCount + 1 rows of the first row's height
			// exceed the page height less 15; 21 pixels are then held back. Columns 1 to 4 get a
			// fifth each by integer division and column 0 the remainder. Example: width 521 with
			// overflow gives 500 / 5 = 100 each and column 0 521 - 400 - 21 = 100.
			i = (gridMeasList.Rows[0].Height * (gridMeasList.RowCount+1));
			int a = (usrMeasList.Height -15);
			int chk = 0;
			if(i > a){
				chk = 21;
			}
			int wid = gridMeasList.Width -chk;
			double wi = wid /5;
			gridMeasList.Columns[1].Width = (int)(wi );
			gridMeasList.Columns[2].Width = (int)(wi );
			gridMeasList.Columns[3].Width = (int)(wi );
			gridMeasList.Columns[4].Width = (int)(wi);
			gridMeasList.Columns[0].Width = gridMeasList.Width - gridMeasList.Columns[1].Width * 4 -chk;
			// createMeasListTab may call back into this method when it changes RowCount; the
			// RowCount check there ends that recursion.
			createMeasListTab();
			this.Refresh();
		}
		private void trackBarGraph_KeyDown(object sender, KeyEventArgs e)
		{
			// Up and Down arrow keys are marked handled on the track bar, and other keys pass
			// through.
			if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) {
				e.Handled = true;
			}
		}

		private void tabThcTrend_Resize(object sender, System.EventArgs e)
		{
		}

		private void tabThcTrend_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}
		private void timerRedisp_Tick(object sender, System.EventArgs e)
		{
			// m_tabCnt is 1 while HaResultIO.m_sSetCond[0] is non-null and 0 otherwise, recomputed
			// on every tick.
			if (HaResultIO.m_sSetCond[0] == null) {
				m_tabCnt = 0;
			}
			else{
				m_tabCnt = 1;
			}
			switch( tabGraph.SelectedIndex ) {
				case GraphTab.TAB_VI_WAVE_FORM :
					break;

				case GraphTab.TAB_CURRENT_TRD :
				case GraphTab.TAB_HARMONICS_TRD :
				case GraphTab.TAB_THC_TRD :
					// Trend pages copy FormMain.g_iTrackFrame onto the bar. A frame above the
					// bar's maximum is clamped, written back to FormMain and flagged with
					// g_bChgTrack; a frame below Minimum stays in FormMain and the bar does not
					// move.
					if (trackBarGraph.Maximum > 0) {
						if(g_iFrame != FormMain.g_iTrackFrame) {
							s_iRefreshCnt = 3;
						}
						g_iFrame = FormMain.g_iTrackFrame;
 						if (g_iFrame >= trackBarGraph.Minimum && g_iFrame <= trackBarGraph.Maximum) {
							trackBarGraph.Value = g_iFrame;
						}
						else if (g_iFrame > trackBarGraph.Maximum) {
							trackBarGraph.Value = trackBarGraph.Maximum;
							g_iFrame = trackBarGraph.Value;
							FormMain.g_iTrackFrame = g_iFrame;
							g_bChgTrack = true;
						}
					}
					break;
                #region Hidden OrderList Display Switch Logic
                // The 2D page does the same with FormMain.g_iTrackOrder but only moves the bar
                // when the order is within range and never clamps it.
                case GraphTab.TAB_2D_HARMONICS:
					if (trackBarGraph.Maximum > 0) {
						if(g_iOrder != FormMain.g_iTrackOrder) {
							s_iRefreshCnt = 3;
						}
						g_iOrder = FormMain.g_iTrackOrder;
						if (g_iOrder >= trackBarGraph.Minimum && g_iOrder <= trackBarGraph.Maximum) {
							trackBarGraph.Value = g_iOrder;
						}
					}
					break;
                #endregion
                case GraphTab.TAB_VECTOR :
					break;
				case GraphTab.TAB_TEST_DATA :
					break;
				case GraphTab.TAB_MEAS_LIST :
					break;
				case GraphTab.TAB_TESTRESULT :
					break;
				case GraphTab.TAB_AC_POWER :
					break;
			}
			// On the test data page the countdown is neither spent nor acted on, so refreshes
			// requested there wait until another page is selected.
			if(tabGraph.SelectedIndex == GraphTab.TAB_TEST_DATA) {
				return;
			}
			// Each tick with a positive count spends one Refresh, so s_iRefreshCnt = 3 yields
			// three repaints at the timer interval.
			if (s_iRefreshCnt > 0) {
				s_iRefreshCnt --;
				this.Refresh();
			}
		}

		/// <summary>
		/// Rebuilds the measurement list on every paint of its page, which also reopens the file.
		/// </summary>
		private void usrMeasList_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			createMeasListTab();
		}
		/// <summary>
		/// Fills the test result page. The judge grid holds the overall and per-channel judgements,
		/// and the items grid holds eight 61000-3-12 or ten 61000-3-2 maximum values per channel,
		/// read through IKhaHarm312 or IKhaHarm32 according to the limit standard.
		/// </summary>
		private void createTestResultTab(){
			string[]JUDGELIST = new string[10];
			string[,]REPLIST = new string[10,3];
			int i;
			int j;
			int k;
			int vMaxRow;
			int iVerNo;
			string fnameCv = FormMain.SelectedFileName;
			// With no file selected, both grids are blanked and the items grid is cut to one row.
			if( ( fnameCv == null ) || ( fnameCv == "" ) ){
				gridTestResultJudge.Rows[0].Cells[0].Value = "";
				gridTestResultJudge.Rows[0].Cells[1].Value = "";
				gridTestResultJudge.Rows[0].Cells[2].Value = "";
				gridTestResultJudge.Rows[0].Cells[3].Value = "";
				gridTestResultJudge.Rows[0].Cells[4].Value = "";
				gridTestResultItems.RowCount = 1;
				int iClmCnt = this.gridTestResultItems.ColumnCount;
				for( int iTmp = 0 ; iTmp < iClmCnt ; iTmp ++ ){
					gridTestResultItems.Rows[0].Cells[iTmp].Value ="";
				}
				return;
			}
			// Repeatability leaves the page exactly as it was.
			if(( fnameCv == "Repeatability" )){
				return;
			}
			KHADATACONV3Lib.IKha fi = cf.OpenByFile( fnameCv );
			fi.GetHead( ref hd );
			fi.GetMeasCond( ref ms );
			iVerNo = hd.uiFileVersion;
			msCh[CH1] = ms.ch[CH1];
			msCh[CH2] = ms.ch[CH2];
			msCh[CH3] = ms.ch[CH3];
			int[] Vrms = new int[3];
			int[] vPeak = new int[3];
			int[] Arms = new int[3];
			int[] aPeak = new int[3];
			int[] iPow = new int[3];
			string[] unitV = new string[3];
			string[] unitC = new string[3];
			string[] unitRP = new string[3];
			string[] unitAP = new string[3];
			string[] unitVA = new string[3];
			for( i = 0 ; i <= 2 ; i ++ ){
				Vrms[i] = msCh[i].aVoltInfo.iRmsPoint;
				vPeak[i] = msCh[i].aVoltInfo.iPeakPoint;
				Arms[i] = msCh[i].aCurrInfo.iRmsPoint;
				aPeak[i] = msCh[i].aCurrInfo.iPeakPoint;
				iPow[i] = msCh[i].aPowInfo.iPoint;
				if( iVerNo > 0x103 ){
					unitV[i] = " " + msCh[i].sVoltUnit;
					unitC[i] = " " + msCh[i].sCurrUnit;
					unitRP[i] = " " + msCh[i].sRealPowUnit;
					unitAP[i] = " " + msCh[i].sAprntPowUnit;
					unitVA[i] = " " + msCh[i].sReactPowUnit;
				}
				else{
					unitV[i] = " V";
					unitC[i] = " A";
					unitRP[i] = " W";
					unitAP[i] = " VA";
					unitVA[i] = " var";
				}
			}
			// True for the two 61000-3-12 standards only; every other value takes the 61000-3-2
			// path and casts the opened file to IKhaHarm32.
			bool isClassB = ( hd.iLmtStdType == (int)haStd.IEC312 || hd.iLmtStdType == (int)haStd.IEC312_2011 ); 
			if(isClassB){
				KHADATACONV3Lib.IKhaHarm312 fi312 = (KHADATACONV3Lib.IKhaHarm312) fi;
				fi312.GetTestCond( ref hs312 );
				fi312.GetTestResult( ref hr312 );
				hr312ch = hr312.ch;
			}
			else{
				KHADATACONV3Lib.IKhaHarm32 fi32 = (KHADATACONV3Lib.IKhaHarm32) fi;
				fi32.GetTestCond( ref hs32 );
				fi32.GetTestResult( ref hr32 );
				hr32ch = hr32.ch;
			}
			if(isClassB){
				vMaxRow = 8;		// count of rows
			}
			else{
				vMaxRow = 10;		// count of rows
			}
			// Same guard as in createMeasListTab: usrTestResult_Resize calls back into this
			// method, and the nested call finds the row count already correct.
			if(gridTestResultItems.RowCount != vMaxRow){
				gridTestResultItems.RowCount = vMaxRow;
				this.usrTestResult_Resize(null,null);
			}

			gridTestResultJudge.Rows[0].Cells[0].Value = msgTxt.TESTRESULT_JUDGE;
			// Judgement values -1 to 3 index this array after adding 1: -1 and 1 give Fail, 0
			// Pass, 2 Warning and 3 Abort.
			string[] YESNO = new string[]{"Fail" , "Pass" , "Fail" , "Warning" , "Abort"};
			string[] resVal = new string[]{"---" , "---" , "---"};
			string judgeText;
			Color judgeColor;
			if(isClassB){
				gridTestResultJudge.Rows[0].Cells[1].Value = YESNO[(int)(hr312.head.eFinalJudge + 1)];
				// A channel whose FormMain.chkL1, chkL2 or chkL3 flag is off keeps ---.
				if(FormMain.chkL1 == true){
					resVal[0] = YESNO[(int)(hr312.ch[CH1].eChJudge + 1)];
				}
				if(FormMain.chkL2 == true){
					resVal[1] = YESNO[(int)(hr312.ch[CH2].eChJudge + 1)];
				}
				if(FormMain.chkL3 == true){
					resVal[2] = YESNO[(int)(hr312.ch[CH3].eChJudge + 1)];
				}
			}
			else{
				gridTestResultJudge.Rows[0].Cells[1].Value = YESNO[(int)(hr32.head.eFinalJudge + 1)];
				if(FormMain.chkL1 == true){
					resVal[0] = YESNO[(int)(hr32.ch[CH1].eChJudge + 1)];
				}
				if(FormMain.chkL2 == true){
					resVal[1] = YESNO[(int)(hr32.ch[CH2].eChJudge + 1)];
				}
				if(FormMain.chkL3 == true){
					resVal[2] = YESNO[(int)(hr32.ch[CH3].eChJudge + 1)];
				}
			}
			// Unused channels then show ---- whatever their flags: channels 2 and 3 for 1P2W and
			// channel 3 for 1P3W.
			if(hd.eWiringMethod == KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.WIRING_1P2W) {
				resVal[CH2] = "----";
				resVal[CH3] = "----";
			}
			if(hd.eWiringMethod == KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.WIRING_1P3W) {
				resVal[CH3] = "----";
			}
			gridTestResultJudge.Rows[0].Cells[2].Value = resVal[CH1];
			gridTestResultJudge.Rows[0].Cells[3].Value = resVal[CH2];
			gridTestResultJudge.Rows[0].Cells[4].Value = resVal[CH3];
			// Colours follow the text now in each judge cell: Pass green, Fail red, Warning
			// orange, N/A royal blue, Abort purple, and any other text such as --- or ---- black.
			for(i = 1;i < 5 ;i ++){
				judgeText = (string)gridTestResultJudge.Rows[0].Cells[i].Value;
				if(judgeText == "Pass"){
					judgeColor = Color.Green;
				}
				else if(judgeText == "Fail"){
					judgeColor = Color.Red;
				}
				else if(judgeText == "Warning"){
					judgeColor = Color.Orange;
				}
				else if(judgeText == "N/A"){
					judgeColor = Color.RoyalBlue;
				}
				else if(judgeText == "Abort"){
					judgeColor = Color.Purple;
				}
				else{
					judgeColor = Color.Black;
				}
				gridTestResultJudge.Rows[0].Cells[i].Style.ForeColor = judgeColor;
				gridTestResultJudge.Rows[0].Cells[i].Style.SelectionForeColor = judgeColor;
			}
			if(isClassB){
				JUDGELIST[0] = msgTxt.TESTRESULT_VOLT_MAX;
				JUDGELIST[1] = msgTxt.TESTRESULT_CURR_MAX;
				JUDGELIST[2] = msgTxt.TESTRESULT_FUND_CURR_I1_MAX;
				JUDGELIST[3] = msgTxt.TESTRESULT_RATED_CURR_IEQU_MAX;
				JUDGELIST[4] = msgTxt.TESTRESULT_SEQU_MAX;
				JUDGELIST[5] = msgTxt.TESTRESULT_MIN_RSCE;
				JUDGELIST[6] = msgTxt.TESTRESULT_SSC_MAX;
				JUDGELIST[7] = msgTxt.TESTRESULT_Z_MAX;
				// IEC312_2011 relabels row 2 as the average reference current.
				if(hd.iLmtStdType == (int)haStd.IEC312_2011) {
					JUDGELIST[2] = msgTxt.IrefAve;
				}
			}
			else{
				JUDGELIST[0] = msgTxt.TESTRESULT_VOLT_MAX;
				JUDGELIST[1] = msgTxt.TESTRESULT_CURR_MAX;
				JUDGELIST[2] = msgTxt.TESTRESULT_POW_MAX;
				JUDGELIST[3] = msgTxt.TESTRESULT_PF_MAX;
				JUDGELIST[4] = msgTxt.TESTRESULT_FUND_CURR_MAX;
				JUDGELIST[5] = msgTxt.TESTRESULT_THC_MAX;
				JUDGELIST[6] = msgTxt.TESTRESULT_POHC_MAX;
				JUDGELIST[7] = msgTxt.TESTRESULT_POHC_LIM;
				JUDGELIST[8] = msgTxt.TESTRESULT_AP_POW_MAX;
				JUDGELIST[9] = msgTxt.TESTRESULT_RE_POW_MAX;
			}
			// Items that previously output
			for(i = 0 ;i < gridTestResultItems.RowCount; i ++){
				// Only the first RowCount labels, 8 or 10, are written.
				gridTestResultItems.Rows[i].Cells[0].Value = JUDGELIST[i];
			}
			if(isClassB){
				for( j = 0 ; j <= 2 ; j ++ ){
					i = 0;
					// Voltage
					REPLIST[i++,j] = convFormat( hr312.ch[j].dVoltMax , Vrms[j] , 2, iVerNo) + unitV[j];
					// Current
					REPLIST[i++,j] = convFormat( hr312.ch[j].dCurrRmsMax , Arms[j] , 3, iVerNo) + unitC[j];
					// I1
					REPLIST[i++,j] = convFormat( hr312.ch[j].dFundCurrMax , Arms[j] , 3, iVerNo) + unitC[j];
					// Iequ
					REPLIST[i++,j] = string.Format("{0:0.0000} A" , hr312.ch[j].dIequMax );
					// Sequ
					REPLIST[i++,j] = string.Format("{0:0.00} VA" , hr312.ch[j].dSequMax );
					// When iRsceOver is positive, Rsce min is shown as a lower bound and Ssc max
					// and Z max show the bound text in place of values. Example: dRsceMin 120
					// shows >120, then "--- (Rsce>120)" twice.
					if(hr312ch[j].iRsceOver > 0){
						// Rscemin
						REPLIST[i++,j] = string.Format(">{0}",hr312.ch[j].dRsceMin);
						// Sscmax
						REPLIST[i++,j] = string.Format("--- (Rsce>{0})",hr312.ch[j].dRsceMin);
						// Zmax
						REPLIST[i++,j] = string.Format("--- (Rsce>{0})",hr312.ch[j].dRsceMin);
					}
					else{
						// Rscemin
						REPLIST[i++,j] = string.Format("{0:0.00}",hr312.ch[j].dRsceMin);
						// Sscmax
						REPLIST[i++,j] = string.Format("{0:0.00} W",hr312.ch[j].dSscMax);
						// Zmax
						REPLIST[i++,j] = string.Format("{0:0.00} ohm",hr312.ch[j].dZMax);
					}
					// For a channel that is turned off, every row of its column is overwritten
					// with --- after the values have been computed.
					for(k = 0;k < gridTestResultItems.RowCount;k ++){
						if(j == 0 && FormMain.chkL1 == false){
							REPLIST[k,j] = "---";
						}
						if(j == 1 && FormMain.chkL2 == false){
							REPLIST[k,j] = "---";
						}
						if(j == 2 && FormMain.chkL3 == false){
							REPLIST[k,j] = "---";
						}
						gridTestResultItems.Rows[k].Cells[j + 1].Value = REPLIST[k,j];
					}
				}
			}
			else{
				for( j = 0 ; j <= 2 ; j ++ ){
					i = 0;
					// Voltage
					REPLIST[i++,j] = convFormat( hr32.ch[j].dVoltMax , Vrms[j] , 2, iVerNo) + unitV[j];
					// Current
					REPLIST[i++,j] = convFormat( hr32.ch[j].dCurrRmsMax , Arms[j] , 3, iVerNo) + unitC[j];
					// Power
					REPLIST[i++,j] = convFormat( hr32.ch[j].dPowerMax , iPow[j] , 2, iVerNo) + unitRP[j];
					// PF
					REPLIST[i++,j] = string.Format("{0:0.0000}" , hr32.ch[j].dPFMax );
					// I1
					REPLIST[i++,j] = convFormat( hr32.ch[j].dFundCurrMax , Arms[j] ,3, iVerNo) + unitC[j];
					// THC
					REPLIST[i++,j] = convFormat( hr32.ch[j].dTHCMax , Arms[j] ,3, iVerNo) + unitC[j];
					// POHC
					REPLIST[i++,j] = convFormat( hr32.ch[j].dPOHCMax , Arms[j] , 3, iVerNo) + unitC[j];
					// POHC Limit
					REPLIST[i++,j] = string.Format("{0:0.0000} A",hr32.ch[j].dPOHCLimit);
					// Rows 8 and 9 hold the apparent and reactive power maxima, matching
					// JUDGELIST[8] and [9].
					REPLIST[i++,j] = convFormat( hr32.ch[j].dVAMax , iPow[j] , 2, iVerNo) + unitAP[j];
					REPLIST[i++,j] = convFormat( hr32.ch[j].dVARMax , iPow[j] , 2, iVerNo) + unitVA[j];
					for(k = 0;k < gridTestResultItems.RowCount;k ++){
						if(j == 0 && FormMain.chkL1 == false){
							REPLIST[k,j] = "---";
						}
						if(j == 1 && FormMain.chkL2 == false){
							REPLIST[k,j] = "---";
						}
						if(j == 2 && FormMain.chkL3 == false){
							REPLIST[k,j] = "---";
						}
						gridTestResultItems.Rows[k].Cells[j + 1].Value = REPLIST[k,j];
					}
				}
			}
		}
		private void usrTestResult_Resize(object sender, System.EventArgs e)
		{
			// Judge grid: columns 1 to 4 each get a fifth of the width by integer division and
			// column 0 the rest. Example: width 503 gives 100 each and 103 for column 0.
			int width = gridTestResultJudge.Width;
			double width2 = width / 5 ;
			gridTestResultJudge.Columns[1].Width = (int)width2;
			gridTestResultJudge.Columns[2].Width = (int)width2;
			gridTestResultJudge.Columns[3].Width = (int)width2;
			gridTestResultJudge.Columns[4].Width = (int)width2;
			gridTestResultJudge.Columns[0].Width = gridTestResultJudge.Width - gridTestResultJudge.Columns[1].Width*4 ;

			int i;
			// Items grid: same overflow test as usrMeasList_Resize, but against the page height
			// less the judge panel and 15 pixels; columns 1 to 3 get a fifth each and column 0 the
			// remainder, about two fifths.
			i = (gridTestResultItems.Rows[0].Height * (gridTestResultItems.RowCount+1));
			int a = (usrTestResult.Height-panelTestResultJudge.Height -15);
			int chk = 0;
			if(i > a){
				chk = 21;
			}
			width = gridTestResultItems.Width -chk;
			width2 = width /5;
			gridTestResultItems.Columns[1].Width = (int)(width2 );
			gridTestResultItems.Columns[2].Width = (int)(width2 );
			gridTestResultItems.Columns[3].Width = (int)(width2 );
			gridTestResultItems.Columns[0].Width = gridTestResultItems.Width - gridTestResultItems.Columns[1].Width * 3 -chk;
			// Rebuilds and repaints after the layout; createTestResultTab may call back here when
			// the row count changes.
			this.createTestResultTab();
			this.Refresh();
		}
		
		/// <summary>MeasuredResult</summary>
		private void usrTestResult_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Rebuilt on every paint of the test result page.
			createTestResultTab();
		}
		/// <summary>KhaLib</summary>
		public static void drawLineColor( Graphics gra , Pen pen , SolidBrush bru , Font fon , int fonW , string sLx , string str , int x0 , int y0 ){
			// Draws a legend entry: sLx in white, then a short line in pen and str in bru, with
			// fonW as the width per character. Example: x0 10, y0 0, fonW 7 and a two-character
			// sLx put the line from x 19 to 29 at y 8 and start str at x 32.
			SolidBrush brX = new SolidBrush( Color.White );	// white
			int x1;
			int y1 = y0 + 8;

			// L
			gra.DrawString( sLx , fon , brX , x0 , y0 );

			// Next to
			x0 += fonW * sLx.Length;
			x1 = x0 + 5;

			gra.DrawLine( pen , x0 - 5 , y1 , x1 , y1 );
			gra.DrawString( str , fon , bru , x1 + 3 , y0 );
		}
		/// <summary>format</summary>
		private string convFormat( double val , int iPoint , int iPoint103 , int wVer ) {
			// Passes the file's point count iPoint, the fixed count iPoint103 and the file version
			// to FormMain.convFormat and returns its text.
			return FormMain.convFormat(val , iPoint , iPoint103 , wVer );
		}
		private void tabAcPowSupply_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// The AC power values are rebuilt on every paint of the page without initAcPowerTab,
			// which runs only when the page is selected.
			this.createAcPowerTab();
		}

		private void tabAcPowSupply_Resize(object sender, System.EventArgs e)
		{
			// Resizing the AC power page only re-lays the column widths.
			resizeAcPowerTab();
		}
		private void tabAcPow_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Switching between the phase pages also only re-lays the column widths.
			resizeAcPowerTab();
		}
	}
}
