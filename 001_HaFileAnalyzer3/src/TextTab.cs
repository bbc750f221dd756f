/*
 * Hosts one tab page per opened harmonic result file, each filled by a TextGrid, and shows a
 * placeholder page whenever no file page is open. It keeps sibling windows in step: the two graph
 * tabs, the repeatability detail tab and the main form. It does this by sending them custom window
 * messages numbered above 1024, with small structs copied into unmanaged memory that is freed as
 * soon as each send returns. The owner must pass those window handles in through the
 * TextTab_iSetHandle* methods; until then the stored handles are zero. Page creation, grid data
 * updates and TextTab_vSetGridScroll share the selected harmonic order and the saved first grid
 * row, which decide which rows are shown and selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace HaFileAnalyzer3
{
    /// <summary>
    /// テスト結果（テキスト）タブ画面
    /// </summary>
    public partial class TextTab : UserControl
    {
        /// <summary>
        /// Forwards all four arguments to Utils.SendMessage and returns its result. Callers free
        /// the lParam buffer as soon as this returns, so a receiver must finish reading it during
        /// the call.
        /// </summary>
        static nint SendMessage(
            nint hWnd, // メッセージ送信先のウィンドウハンドル
            int msg,   // メッセージ
            nint wp,   // メッセージのWパラメータ
            nint lp    // メッセージのLパラメータ
        ) { return Utils.SendMessage(hWnd, msg, wp, lp); }

        private AppPreference m_appPref = new AppPreference();

        /// <summary>
        /// Container for the designer-created components such as imageListTab; Dispose releases it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Set up in InitializeComponent for multi-file selection with the default extension "HR".
        /// </summary>
        public OpenFileDialog openFileDlgHr3;
        /// <summary>
        /// Save dialog with OverwritePrompt off, so choosing an existing file gives no confirmation
        /// prompt.
        /// </summary>
        public SaveFileDialog fdsDialog;
        private ImageList imageListTab;
        /// <summary>
        /// Holds the file pages and the placeholder page. A page's position here is the index
        /// returned by TextTab_iFind and TextTab_iFindFileFullPath.
        /// </summary>
        public TabControl tabMain;

        #region Constants Class

        #region TextTab Error
        /// <summary>
        /// Both the placeholder page and its grid get this name. TextTab_iFind uses it to remove
        /// the placeholder when the first file page is added, and TextTab_vSetGridScroll uses it to
        /// find the grid.
        /// </summary>
        public const string TAB_DEFAULT_NAME = "tabDefault";
        public const string TAB_DEFAULT_TEXT = " ------ ";
        /// <summary>
        /// A selected page with this name switches TextTab_vSetGridScroll to the repeatability
        /// detail grid and turns the repeatability display on in TextTab_vSelecting.
        /// </summary>
        public const string TAB_REPEATABILITY_NAME = "Repeatability";
        #endregion

        #region FileDialog Control
        public const string FILE_DEFAULT_SAVE = "default";
        public const string FILE_DEFAULT_INITDIR = @".\";
        /// <summary>
        /// ToolTipText is split on this character and only the text before the first comma is
        /// compared as a file path.
        /// </summary>
        public const char CHAR_SPLIT = (char)0x2c;	// ','
        #endregion

        #region Text
        public const string STRING_PASS = "Pass";
        public const string STRING_FAIL = "Fail";
        #endregion

        #region Extension
        public const string EXTENSION_TEXT = ".txt";
        public const string EXTENSION_CSV = ".csv";
        #endregion

        #region Limit（スキャンあり／なしの分かれ目）
        public const double REPEATABILITY_LIMIT_TABPAGE_NUM = 2;
        #endregion

        #region MenuState
        /// <summary>
        /// Operation codes sent to the main form in STMENUSTATE. OPEN follows the creation of a
        /// file page; CLOSE follows the creation of the placeholder.
        /// </summary>
        public const int MENUSTATE_OPERATION_OPEN = 0;
        public const int MENUSTATE_OPERATION_CLOSE = 1;

        public const int MENUSTATE_OPERATION_ENABLE = 0;
        public const int MENUSTATE_OPERATION_DISABLE = 1;
        #endregion

        #region Records sent and received by user for update GraphTab  (Normal)
        /// <summary>
        /// Message numbers start above 1024, the Win32 WM_USER base, so they stay clear of system
        /// messages. Each sender and receiver must use the same number for the same struct.
        /// </summary>
        public const int WM_USER_UPDATE_GRAPHDATA_DEFAULT = 1024 + 1;
        public const int WM_USER_UPDATE_GRAPHDATA_NORMAL = 1024 + 2;

        /// <summary>
        /// DATA goes to the repeatability detail tab. INDEX is the one message this control handles
        /// itself, in WndProc. DISPLAY goes to the main form.
        /// </summary>
        public const int WM_USER_UPDATE_REPEATABILITYDATA = 1024 + 3;
        public const int WM_USER_UPDATE_REPEATABILITYINDEX = 1024 + 4;
        public const int WM_USER_UPDATE_REPEATABILITYDISPLAY = 1024 + 5;
        #endregion

        #region Records sent and received by user for update Print data
        public const int WM_USER_UPDATE_PRINTDATA_NORMAL_JIS2005 = 1024 + 6;
        public const int WM_USER_UPDATE_PRINTDATA_NORMAL_JIS2003 = 1024 + 7;
        public const int WM_USER_UPDATE_PRINTDATA_REPEATABILITY = 1024 + 8;
        #endregion

        #region Records sent and received by user for update PrintPrerviewTab DataGridView Control (Normal2005)
        public const int WM_USER_UPDATE_PRINTPREVIEWDATA_NORMAL_JIS2005 = 1024 + 9;
        public const int WM_USER_UPDATE_PRINTPREVIEWDATA_NORMAL_JIS2003 = 1024 + 10;
        public const int WM_USER_UPDATE_PRINTPREVIEWDATA_REPEATABILITY = 1024 + 11;
        #endregion

        #region Record sent and recieved by user for update MenuState
        /// <summary>
        /// Carries an STMENUSTATE to the main form.
        /// </summary>
        public const int WM_USER_UPDATE_MENUSTATE = 1024 + 12;
        #endregion

        #region Record sent and recieved by user for update GraphTab Index
        /// <summary>
        /// Carries an STGRAPHTAB_INDEX to either graph tab. Its wParam is the main form handle, not
        /// this control's handle.
        /// </summary>
        public const int WM_USER_UPDATE_GRAPHTAB_INDEX = 1024 + 13;
        #endregion

        #region Record sent and recieved by user for update Grid HarmOrder
        public const int WM_USER_UPDATE_GRID_HARMORDER = 1024 + 14;
        #endregion

        #region Record sent and recieved by user for update PrintPrerview Wnd Size (Normal2005)
        /// <summary>
        /// Carries an STPRINTPREVIEW window size to the print preview window.
        /// </summary>
        public const int WM_USER_UPDATE_PRINTPREVIEWDATA_POSITION = 1024 + 15;
        #endregion
        #endregion

        #region Constants Class (HrisText.dll version check function)
        /// <summary>
        /// Codes passed to harRes.dGetSummTrend to choose which summary trend it returns.
        /// FR_POW_FACT (10) also sets the number of rows in the harmonics table allocated by the
        /// constructor.
        /// </summary>
        public const int FR_VOLT_RMS = 1;	// 0x01
        public const int FR_VOLT_PKP = 2;	// 0x02
        public const int FR_VOLT_PKN = 3;	// 0x03
        public const int FR_CURR_RMS = 4;	// 0x04
        public const int FR_CURR_PKP = 5;	// 0x05
        public const int FR_CURR_PKN = 6;	// 0x06
        public const int FR_ACT_POWER = 7;	// 0x07
        public const int FR_APP_POWER = 8;	// 0x08
        public const int FR_REACT_POW = 9;	// 0x09
        public const int FR_POW_FACT = 10;	// 0x0A
        public const int FR_THC = 11;	// 0x0B
        public const int FR_POHC = 12;	// 0x0C
        public const int FR_FREQ = 13;	// 0x0D
        #endregion

        /// <summary>
        /// Eleven current scale steps in a 1-2-5 progression, from 0.02 up to 50.
        /// </summary>
        public double[] TABLE_CURRENT_SCALE = {0.02, 0.05, 0.1, 0.2, 0.5, // 5 steps
                                                  1, 2, 5, 10, 20, 50};  // 6 steps 
        /// <summary>
        /// Seven voltage scale steps in the same 1-2-5 progression, from 5 to 500.
        /// </summary>
        public int[] TABLE_VOLTAGE_SCALE = {5, 10, 20, 50, 100, 200, 500}; // 7 steps;

        #region struct/enum

        /// <summary>
        /// Payload of the normal graph message. StructureToPtr copies it into one unmanaged block.
        /// Each ByValArray field is laid out with exactly SizeConst elements, so the managed array
        /// in that field must have that length for the copy to succeed.
        /// </summary>
        public struct STGRAPHDATA
        {
            /// <summary>
            /// Frame whose per-frame arrays are held below; copied from the iDataFrame field.
            /// </summary>
            public int iDataFrame;
            /// <summary>
            /// Selected harmonic order; it also picks which order's trend fills
            /// dHaResultHarmonicsTrend.
            /// </summary>
            public int iHarmOrder;
            public double dCurrScaleL;
            public double dCurrScaleR;
            public int iVoltScaleL;
            public int iVoltScaleR;
            public double dHaResultTestTime;
            public double dHaResultFrequency;
            /// <summary>
            /// 256 samples, matching the array the constructor allocates.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public double[] dHaResultCurrent;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public double[] dHaResultVoltage;
            /// <summary>
            /// 41 entries, the (200 / 5) + 1 length used throughout this control.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
            public double[] dHaResultHarmonics;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
            public double[] dHaResultHarmonicsLimit;
            public double[,] dHaResultHarmonicsTable;
            /// <summary>
            /// 1000 points, matching the trend buffers allocated by the constructor.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1000)]
            public double[] dHaResultCurrentTrend;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1000)]
            public double[] dHaResultHarmonicsTrend;
            public double[] dTHC;
        }

        /// <summary>
        /// Window size sent to the print preview window by TextTab_vUpdatePrintPreviewPosition.
        /// </summary>
        public struct STPRINTPREVIEW
        {
            public int iWndWidth;
            public int iWndHeight;
        }

        public struct STTEXTDATA_NORMAL_JIS2003
        {
            public string strFileName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
            public double[] dHaResult100P;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
            public double[] dHaOverMargin;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
            public double[] dHaResultMax;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
            public string[] strHaResultResult;
        }

        /// <summary>
        /// Repeatability state for one reference file and up to 14 compared files. The constructor
        /// allocates all 14 destination entries. It is passed by GC handle rather than marshalled.
        /// </summary>
        public struct STTEXTDATA_REPEATABILITY
        {
            public string strSourceFile;
            public int numSourceFile;
            public int iSelectedRow;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
            public double[] dRefTable;
            /// <summary>
            /// Count of compared files in use, out of the 14 slots in stDestinationTable.
            /// </summary>
            public int iCompareFileNum;
            /// <summary>
            /// Set from the index received in WndProc just before the record is sent to the detail
            /// tab.
            /// </summary>
            public int iCurrentIndex;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
            public STTEXTDATA_DESTINATION[] stDestinationTable;   
        }
        
        /// <summary>
        /// Results for one compared file. Each table has 41 entries, allocated per slot by the
        /// constructor.
        /// </summary>
        public struct STTEXTDATA_DESTINATION
        {
            public string strFile;
            public double dWorstPer;
            public string strWorstResult;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
            public double[] dMeasTable;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
            public double[] dPerTable;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
            public string[] strResultTable;
        }

        /// <summary>
        /// Read from lParam in WndProc; only iCurrentIndex is used there.
        /// </summary>
        public struct STTEXTDATA_REPEATABILITY_INDEX
        {
            public int iCurrentIndex;
            public int iSelectedRow;
        }

        /// <summary>
        /// Tells the main form whether to show the repeatability display.
        /// </summary>
        public struct STTEXTDATA_REPEATABILITY_DISPLAY
        {
            public bool bDisplay;
        }

        /// <summary>
        /// Carries one of the MENUSTATE_OPERATION_* codes.
        /// </summary>
        public struct STMENUSTATE
        {
            public int iOperation;
        }
        #endregion

        #region enum class

        private enum haStd
        {
            IEC32Ed30 = 0,
            IEC32Ed22,
            JIS32,
            IEC312,
            IEC32Ed30A2
        }
        #endregion

        public static string selectTabFileName = "";

        #region struct

        /// <summary>
        /// Sent to a graph tab together with the main form handle, so the receiver gets both the
        /// index and the handle.
        /// </summary>
        public struct STGRAPHTAB_INDEX
        {
            public int iIndex;
            public nint inpHndle;
        }

        public struct STGRIDHARMORDER	//　今表示している TextGrid における初見の高調波次数　と
                                        //   上部GraphTab中央のラインがある高調波次数　を合わせるための構造体
        {
            public int iGridHarmOrder;
        }
        #endregion

        /// <summary>
        /// Set true just before the normal-graph message goes to the left graph and false before
        /// the one to the right. Whichever window is handling that message can tell from it which
        /// side is being drawn. It stays false once an update finishes.
        /// </summary>
        public static bool m_bDrawLeft = true;

        /// <summary>
        /// The constructor returns early when this reader's bDllStateFlag is not true, and then
        /// InitializeComponent never runs.
        /// </summary>
        public HaResultIO harRes;
        private Utils utl;
        /// <summary>
        /// Reused payload buffer. TextTab_vGraphTabUpDateNormal replaces its arrays with the ones
        /// harRes returns on each update.
        /// </summary>
        private STGRAPHDATA stGraphData;
        private STTEXTDATA_REPEATABILITY stRepeatabilityData;
        /// <summary>
        /// iDataFrame and the four scale fields below are copied into stGraphData on every normal
        /// graph update.
        /// </summary>
        private int iDataFrame;
        /// <summary>
        /// 1-based selected harmonic order; the grid row index is iHarmOrder - 1. It is loaded from
        /// the registry on Load, reset to 1 by the placeholder page and set by
        /// TextTab_vSetGridData.
        /// </summary>
        private int iHarmOrder;
        private double dCurrScaleL;
        private double dCurrScaleR;
        private int iVoltScaleL;
        private int iVoltScaleR;
        /// <summary>
        /// Also 1-based. Only the normal-grid branch of TextTab_vSetGridScroll updates it.
        /// </summary>
        private int iGridFirstHarmOrder;	// 前回の描画範囲の始高調波次数
        private STPRINTPREVIEW stData_p = new STPRINTPREVIEW();

        /// <summary>
        /// Used both as a message target and, through Control.FromHandle, to reach the FormMain
        /// object itself.
        /// </summary>
        private nint inpHandleFormMain;
        
        private nint inpHandleGraphLeft;
        private nint inpHandleGraphRight;
        
        private nint inpHandleRepeatabilityDown;
        /// <summary>
        /// Owner of the grid that TextTab_vSetGridScroll scrolls while the repeatability page is
        /// selected.
        /// </summary>
        private RepeatableDetail clsRepeatabilityDown;
        
        private nint inpHandlePrint;
		
		private RegistryIO regRegIO;

        public double[] aHa = new double[(200 / 5) + 1];
        /// <summary>
        /// Display label tables indexed by setting value.
        /// </summary>
        public string[] sTobs = new string[] { "Quasi-Stationary", "Short cycle", "Random", "Long cycle" };
        public string[] sMeasSpec = new string[] { "Measurement value", "Specified value" };
        public string[] sLimit = new string[] { "Normal", "Class A", "Class D" };
        /// <summary>
        /// Index 1 is an empty label.
        /// </summary>
        public string[] sLimit35W = new string[] { "Normal", "", "Class D", "Ignore" };
        public string[] sYesNo = new string[] { "No", "Yes" };
        /// <summary>
        /// The order is reversed compared with sYesNo: index 0 is "Yes".
        /// </summary>
        public string[] sYesNo600W = new string[] { "Yes", "No" };
        public string[] sIgnore = new string[] { "Not Ignore", "Ignore" };
        public string[] sSmooth = new string[] { "Disable", "1.5s", "4 averages" };
        public string[] sWindow = new string[] { "Window", "Average value", "Specified value" };

        public static int m_tabIndex;

        public const int StdIecEd20 = 0;
        public const int Std2005Ed20 = 1;
        public const int Std2003Ed10 = 2;
        public const int StdIecEd10 = 3;
        public const int Std2005Ed10 = 4;

        /// <summary>
        /// Per-file display information kept in slot order.
        /// </summary>
        public struct InfoTab
        {
            public string sStandard;
            public string sClass;
            public string sCurrRange;
            public int iFrame;
            public string sFileName;
            public double[]  dHaAve;
        }

        /// <summary>
        /// Static, so all TextTab instances share these 15 slots. Each constructor call allocates
        /// new dHaAve arrays for every slot.
        /// </summary>
        public static InfoTab[] infoTab = new InfoTab[15];

        /// <summary>
        /// テスト結果（数値）タブ画面　コンストラクタ
        /// </summary>
        public TextTab()
        {
            // Any exception from here on shows MSG_ERROR_650 and leaves the control only partly
            // built.
            try
            {
                // Done before the DLL check, so each slot has its 41-entry average array even when
                // the constructor returns early.
                for (int i = 0; i < 15; i++)
                {
                    infoTab[i].dHaAve = new double[(200 / 5) + 1];
                }

                harRes = new HaResultIO();
                // A false DLL flag leaves tabMain null and adds no child controls, because
                // InitializeComponent is skipped.
                if (harRes == null || harRes.bDllStateFlag != true)
                {
                    return;
                }

                stGraphData = new STGRAPHDATA();
                // Lengths here match the SizeConst values in STGRAPHDATA, so the struct can be
                // marshalled even before the first update.
                stGraphData.dHaResultCurrent = new double[256];
                stGraphData.dHaResultVoltage = new double[256];
                stGraphData.dHaResultHarmonics = new double[(200 / 5) + 1];
                stGraphData.dHaResultHarmonicsLimit = new double[(200 / 5) + 1];

                // 10 rows (FR_POW_FACT) by 41 columns.
                stGraphData.dHaResultHarmonicsTable = new double[FR_POW_FACT, (200 / 5) + 1];
                stGraphData.dHaResultCurrentTrend = new double[1000];
                stGraphData.dHaResultHarmonicsTrend = new double[1000];

                stGraphData.dTHC = new double[1000];

                // Each of the 14 destination slots gets 41-entry measurement, percentage and
                // result tables.
                stRepeatabilityData = new STTEXTDATA_REPEATABILITY();
                stRepeatabilityData.dRefTable = new double[(200 / 5) + 1];
                stRepeatabilityData.stDestinationTable = new STTEXTDATA_DESTINATION[14];
                for (int i = 0; i < stRepeatabilityData.stDestinationTable.Length; i++)
                {
                    stRepeatabilityData.stDestinationTable[i].dMeasTable = new double[(200 / 5) + 1];
                    stRepeatabilityData.stDestinationTable[i].dPerTable = new double[(200 / 5) + 1];
                    stRepeatabilityData.stDestinationTable[i].strResultTable = new string[(200 / 5) + 1];
                }

                if (harRes.bDllStateFlag != true)
                {
                    return;
                }

                // Created only when the DLL flag is true.
                utl = new Utils();

                // Runs last, so tabMain and its Selecting and Load handlers exist only after the
                // data buffers are ready.
                InitializeComponent();
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_650, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Releases the designer container before the base control disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout loaded from the TextTab resources. It wires tabMain.Selecting to
        /// TextTab_vSelecting and Load to TextTab_vLoad, where the placeholder page is first
        /// created.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TextTab));
            this.tabMain = new TabControl();
            this.imageListTab = new ImageList(this.components);
            this.openFileDlgHr3 = new OpenFileDialog();
            this.fdsDialog = new SaveFileDialog();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            resources.ApplyResources(this.tabMain, "tabMain");
            this.tabMain.ImageList = this.imageListTab;
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Selecting += new TabControlCancelEventHandler(this.TextTab_vSelecting);
            // 
            // imageListTab
            // 
            this.imageListTab.ColorDepth = ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageListTab, "imageListTab");
            this.imageListTab.TransparentColor = Color.Magenta;
            // 
            // openFileDlgHr3
            // 
            this.openFileDlgHr3.DefaultExt = "HR";
            resources.ApplyResources(this.openFileDlgHr3, "openFileDlgHr3");
            this.openFileDlgHr3.InitialDirectory = ".\\\\";
            this.openFileDlgHr3.Multiselect = true;
            this.openFileDlgHr3.RestoreDirectory = true;
            this.openFileDlgHr3.SupportMultiDottedExtensions = true;
            // 
            // fdsDialog
            // 
            this.fdsDialog.DefaultExt = "txt";
            resources.ApplyResources(this.fdsDialog, "fdsDialog");
            this.fdsDialog.InitialDirectory = ".\\\\";
            this.fdsDialog.OverwritePrompt = false;
            this.fdsDialog.RestoreDirectory = true;
            // 
            // TextTab
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.Name = "TextTab";
            this.Load += new EventHandler(this.TextTab_vLoad);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// TextTabの初期化
        /// </summary>
        private void TextTab_vLoad(object sender, EventArgs e)
        {
            try
            {
                // A fresh registry reader, separate from the one passed to
                // TextTab_iSetHandleFormMain.
                RegistryIO clsRegIO = new RegistryIO();

                // A stored order of 0 means nothing is saved, and both orders fall back to 1. The
                // placeholder page created next resets iHarmOrder to 1 anyway, so the stored value
                // survives only as the first grid row. For example, stored 7 gives a grid starting
                // at order 7 with order 1 selected.
                if ((iGridFirstHarmOrder = iHarmOrder = clsRegIO.getIntHarmOrder()) == 0)
                {
                    iGridFirstHarmOrder = iHarmOrder = 1;
                }

                // Creating the placeholder also clears both graphs and sends the CLOSE menu state.
                TextTab_vOpenTabPageDefault();

                // Empties all 15 shared slots. The dHaAve arrays are zeroed in place rather than
                // replaced, and iFrame is left as it is.
                for (int i = 0; i < 15; i++)
                {
                    infoTab[i].sStandard = null;
                    infoTab[i].sClass = null;
                    infoTab[i].sCurrRange = null;
                    infoTab[i].sFileName = null;
                    for (int j = 0; j < ((200 / 5) + 1); j++)
                    {
                        infoTab[i].dHaAve[j] = 0;
                    }
                }
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_651, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }        
        }

        /// <summary>
        /// TextTabのイベント
        /// </summary>
        private void TextTab_vSelecting(object sender, TabControlCancelEventArgs e)
        {
            // 選んだファイルのタブを両方のグラフタブと一覧に表示する (繰返し性タブなら次数ごとの表を出す)
            TextTab_vRepeatabilityDownDisplay(e.TabPage != null && e.TabPage.Name == TAB_REPEATABILITY_NAME);
            // The slot is the position of the page's file path (the text before the first comma of
            // its ToolTipText) in FormMain.aFileName. A null page gives -1.
            int iSlot = e.TabPage == null ? -1 : Array.IndexOf(FormMain.aFileName, e.TabPage.ToolTipText.Split(CHAR_SPLIT)[0]);
            // The main form is reached through the handle from TextTab_iSetHandleFormMain, so that
            // handle must be set before any tab is selected.
            if (iSlot != -1)
            {
                ((FormMain)Control.FromHandle(inpHandleFormMain)).FormMain_vSelectFile(iSlot);
            }
        }

        /// <summary>
        /// FormMainのハンドルを受け取る
        /// </summary>
        public int TextTab_iSetHandleFormMain(nint inpHandle, RegistryIO clsHandle)
        {
            try
            {
                // A zero handle is refused with -1 and the previously stored handle is kept.
                if (inpHandle != System.IntPtr.Zero)
                {
                    inpHandleFormMain = inpHandle;
					// The registry reader is kept only when the handle is accepted.
					regRegIO = clsHandle;
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_653, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return -1;
            }
        }

        /// <summary>
        /// 通常波形結果　LeftGraphTabのハンドルを受け取る
        /// </summary>
        public int TextTab_iSetHandleGraphLeft(nint inpHandle)
        {
            try
            {
                // Same rule as the main form handle: a zero handle returns -1 and changes nothing.
                if (inpHandle != System.IntPtr.Zero)
                {
                    inpHandleGraphLeft = inpHandle;
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_654, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return -1;
            }
        }

        /// <summary>
        /// 通常波形結果　RightGraphTabのハンドルを受け取る
        /// </summary>
        public int TextTab_iSetHandleGraphRight(nint inpHandle)
        {
            try
            {
                // The right graph is the second target of every graph update, after the left one.
                if (inpHandle != System.IntPtr.Zero)
                {
                    inpHandleGraphRight = inpHandle;
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_655,FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return -1;
            }
        }

        /// <summary>
        /// 繰返し性評価　下部タブのハンドルを受け取る
        /// </summary>
        public int TextTab_iSetHandleRepeatabilityDown(nint inpHandle, RepeatableDetail clsHandle)
        {
            try
            {
                // The handle and the RepeatableDetail object are stored together, so both come
                // from the same successful call.
                if (inpHandle != System.IntPtr.Zero)
                {
                    inpHandleRepeatabilityDown = inpHandle;
                    clsRepeatabilityDown = clsHandle;
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_656, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return -1;
            }
        }

        /// <summary>
        /// PrintPrerviewのタブページのハンドルを受け取る
        /// </summary>
        public int TextTab_iSetHandlePrint(nint inpHandle)
        {
            try
            {
                // Target of TextTab_vUpdatePrintPreviewPosition; it stays zero until this
                // succeeds.
                if (inpHandle != System.IntPtr.Zero)
                {
                    inpHandlePrint = inpHandle;
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_657, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return -1;
            }
        }

        /// <summary>
        /// TabPage（データ無し）生成
        /// </summary>
        public void TextTab_vCreateTabPageDefault()
        {
            try
            {
                TabPage tabPage = new TabPage();

                // The grid gets the main form handle and the shared result reader, so it can only
                // be built after those are set.
                TextGrid grdTextView = new TextGrid(inpHandleFormMain, harRes);

                tabPage.SuspendLayout();

                // The page joins tabMain before the grid joins the page.
                this.tabMain.Controls.Add(tabPage);
                tabPage.Controls.Add(grdTextView);

                tabPage.Location = new Point(0, 0);
                tabPage.Margin = new Padding(0);
                // The page and the grid share a name, so TextTab_vSetGridScroll can find the grid
                // with Controls.Find using the selected page's name.
                tabPage.Name = TAB_DEFAULT_NAME;
                tabPage.Padding = new Padding(0);
                tabPage.Size = new Size(0, 0);
                tabPage.Text = TAB_DEFAULT_TEXT;
                // An empty ToolTipText means a file-path lookup matches this page only for an
                // empty path.
                tabPage.ToolTipText = "";

                grdTextView.Dock = DockStyle.Fill;
                grdTextView.Font = new Font("Tahoma", 9.0f, 
                    FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                grdTextView.Location = new Point(0, 0);
                grdTextView.Name = TAB_DEFAULT_NAME;
                grdTextView.Size = new Size(0, 0);

                // Row 1 becomes the selected row when the scroll below runs.
                this.iHarmOrder = 1;

                grdTextView.TextGrid_vSetGridDefault();

                // Sends the default-data message to both graphs.
                TextTab_vGraphTabUpDateDefault();
                TextTab_vUpDateMenuState(MENUSTATE_OPERATION_CLOSE);
                
                tabPage.ResumeLayout();

                // True makes the scroll start from the saved first grid row instead of the row
                // currently at the top.
                this.TextTab_vSetGridScroll(true);

                grdTextView.Focus();
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_658, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        public void TextTab_vOpenTabPageDefault()
        {
            try
            {
                this.TextTab_vCreateTabPageDefault();
                // Selects the first page whose name is the placeholder name.
                this.tabMain.SelectTab(TAB_DEFAULT_NAME);
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_661, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 結果ファイルの TabPage を作り選択する (ページとグリッドの名前・ToolTip はファイルのパス、
        /// アイコンは規格)。最初のファイルで既定ページを除く。
        /// </summary>
        public void TextTab_vCreateTabPage(string strFileFullPath, int iLmtStdType)
        {
            try
            {
                // Paths are not checked for duplicates. Opening the same path twice adds a second
                // page, but lookups return only the first one.
                TabPage tabPage = new TabPage();
                TextGrid grdTextView = new TextGrid(inpHandleFormMain, harRes);

                tabPage.SuspendLayout();
                this.tabMain.Controls.Add(tabPage);
                tabPage.Controls.Add(grdTextView);
                tabPage.Margin = new Padding(0);
                // The full path serves as the page name, the grid name and the ToolTipText, so
                // lookups by name and lookups by path both find this page.
                tabPage.Name = strFileFullPath;
                tabPage.Padding = new Padding(0);
                tabPage.Text = System.IO.Path.GetFileName(strFileFullPath);
                tabPage.ToolTipText = strFileFullPath;
                // The standard type picks the tab icon from imageListTab by index.
                tabPage.ImageIndex = iLmtStdType;

                grdTextView.Dock = DockStyle.Fill;
                grdTextView.Font = new Font("Tahoma", 9.0f,
                    FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                grdTextView.Name = strFileFullPath;
                grdTextView.TextGrid_vSetGridDefault();
                tabPage.ResumeLayout();
                // No scroll runs here; the new grid keeps its default position until data is set.
                this.tabMain.SelectTab(tabPage);
                // 既定ページは新しいページを選んでから除く (Mono は選択中の最後のページを除くと例外)
                int iDefault = TextTab_iFind(TAB_DEFAULT_NAME);
                // -1 when no placeholder is present, which is the case from the second file
                // onward.
                if (iDefault != -1)
                {
                    this.tabMain.TabPages.RemoveAt(iDefault);
                }
                // Sent after the placeholder is removed, so the main form sees OPEN last.
                TextTab_vUpDateMenuState(MENUSTATE_OPERATION_OPEN);
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_658, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 結果ファイルの TabPage を閉じる。最後のページを閉じたら既定ページに戻す。
        /// </summary>
        public void TextTab_vCloseTabPage(string strFileFullPath)
        {
            try
            {
                // Only the first page whose path matches is closed.
                int iIndex = TextTab_iFindFileFullPath(strFileFullPath);
                if (iIndex != -1)
                {
                    // 選択中のページは、先に隣のページを選んでから閉じる
                    if (iIndex == this.tabMain.SelectedIndex && this.tabMain.TabCount > 1)
                    {
                        // For example, closing the selected page at index 0 selects index 1, and
                        // closing it at index 3 selects index 2.
                        this.tabMain.SelectedIndex = iIndex == 0 ? 1 : iIndex - 1;
                    }
                    // Disposing the page also removes it from tabMain.
                    this.tabMain.TabPages[iIndex].Dispose();
                }
                // Runs even when no page matched, so an empty control always gets the placeholder
                // back.
                if (this.tabMain.TabCount == 0)
                {
                    TextTab_vOpenTabPageDefault();
                }
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_659, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// スロット iSlot のファイルのグリッドをフレーム iFrame の値で埋め、次数 iOrder の行を選ぶ
        /// </summary>
        public void TextTab_vSetGridData(int iSlot, int iFrame, int iOrder)
        {
            try
            {
                // An iSlot outside FormMain.aFileName throws and ends in the MSG_ERROR_660
                // message.
                int iIndex = TextTab_iFindFileFullPath(FormMain.aFileName[iSlot]);
                if (iIndex != -1)
                {
                    ((TextGrid)this.tabMain.TabPages[iIndex].Controls[0]).TextGrid_vSetGridData(iSlot, iFrame);
                    // The order is set after the data fill, and the scroll with false keeps the
                    // current top row unless the new order would be off screen.
                    this.iHarmOrder = iOrder;
                    TextTab_vSetGridScroll(false);
                }
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_660, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        public string getFileNameSelected()
        {
            Char[] separator = new Char[1];
            separator[0] = CHAR_SPLIT;

            // Like the lookups, it returns the text before the first comma. It gives an empty
            // string for the placeholder page.
            string[] sSplit = tabMain.SelectedTab.ToolTipText.Split(separator);

            return sSplit[0];
        }

        /// <summary>
        /// bSet を int に変換する
        /// </summary>
        private Int32 bSetToInt(Int16 bSet)
        {
            if (bSet == 0)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// TabPageの検索（タブページ名称）
        /// </summary>
        private Int32 TextTab_iFind(string strTabPageName)
        {
            try
            {
                // TabControl.Controls lists the pages in tab order, so the index found here is
                // also a TabPages index. The first match wins, and -1 means none matched or the
                // search failed.
                for (int i = 0; i < tabMain.TabCount; i++)
                {
                    if (strTabPageName == tabMain.Controls[i].Name)
                    {
                        return i;
                    }
                }
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_676, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return -1;
        }

        private Int32 TextTab_iFindFileFullPath(string strFileFullPath)
        {
            try
            {
                Char[] separator = new Char[1];
                separator[0] = CHAR_SPLIT;

                // tabPageの数だけループする
                for (int i = 0; i < tabMain.TabCount; i++)
                {
                    // An empty ToolTipText splits into one empty string, so there is always a
                    // first field to compare.
                    string[] sSplit = tabMain.TabPages[i].ToolTipText.Split(separator);

                    if (strFileFullPath == sSplit[0])
                    {
                        return i;
                    }
                }
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_696, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return -1;
        }
        /// <summary>
        /// Scrolls the selected page's grid so that the row for iHarmOrder shows, then selects that
        /// row. Rows are 1-based orders and the bottom order is 40. Any exception is swallowed
        /// without a message.
        /// </summary>
        public void TextTab_vSetGridScroll(bool iSelectedTabFlag)
        {
            try
            {
                TextGrid grdTextView;
                DataGridViewCell dtrTable;

                int iFirstRow;
                int iStartMargin;

                // A file or placeholder page uses its own TextGrid; the repeatability page uses
                // the detail tab's grid in the else branch.
                if (TAB_REPEATABILITY_NAME != tabMain.SelectedTab.Name)
                {
                    int iSelIndex;

                    if (-1 != (iSelIndex = TextTab_iFind(tabMain.SelectedTab.Name)))
                    {
                        Control[] ctrlGetTab;
                        // A recursive search by name; it relies on the grid carrying the page's
                        // name.
                        ctrlGetTab = tabMain.Controls[iSelIndex].Controls.Find(tabMain.SelectedTab.Name, true);
                        grdTextView = (TextGrid)ctrlGetTab[0];

                        // Counts partly shown rows as well.
                        int iCurrentRow = grdTextView.grdMain.DisplayedRowCount(true);

                        // With no displayed cell, or when a tab was just selected, the saved first
                        // row is used instead of the current top row.
                        if ((grdTextView.grdMain.FirstDisplayedCell != null) &&
                            (!iSelectedTabFlag))
                        {
                            iFirstRow = grdTextView.grdMain.FirstDisplayedCell.RowIndex + 1;    //　移動前表示先頭行（＝視点上部の行）
                        }
                        else
                        {
                            iFirstRow = iGridFirstHarmOrder;
                        }

                        // The lowest top row that still shows order 40 at the bottom. With 15 rows
                        // visible it is 40 - 15 + 1 = 26.
                        iStartMargin = 40 - iCurrentRow + 1;

                        // The grid jumps to that margin only when the order lies past both the
                        // margin and the visible window. Example: 15 visible rows, top row 3 and
                        // order 30 give margin 26, and 3 + 15 = 18 is less than 30, so rows 26 to
                        // 40 are shown. With order 10 the view stays at row 3.
                        if ((iStartMargin < iHarmOrder) &&
                            (iFirstRow + iCurrentRow < iHarmOrder))
                        {
                            dtrTable = grdTextView.grdMain.Rows[iStartMargin - 1].Cells[0];
                            grdTextView.grdMain.FirstDisplayedCell = dtrTable;
                            iGridFirstHarmOrder = iStartMargin; // 次回のためにこの位置を保存
                        }
                        else
                        {
                            dtrTable = grdTextView.grdMain.Rows[iFirstRow - 1].Cells[0];
                            grdTextView.grdMain.FirstDisplayedCell = dtrTable;
                            iGridFirstHarmOrder = iFirstRow;    // 次回のためにこの位置を保存
                        }

                        // Row index is the order minus 1, so order 1 is row 0.
                        dtrTable = grdTextView.grdMain.Rows[iHarmOrder - 1].Cells[0];
                        grdTextView.grdMain.CurrentCell = dtrTable;
                        grdTextView.grdMain.Rows[iHarmOrder - 1].Selected = true;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // Same arithmetic as the branch above, but the saved first row is neither read
                    // nor updated here.
                    int iCurrentRow = clsRepeatabilityDown.GridRepeatableDetail.DisplayedRowCount(true);

                    iFirstRow = clsRepeatabilityDown.GridRepeatableDetail.FirstDisplayedCell.RowIndex + 1;    //　移動前表示先頭行（＝視点上部の行）

                    iStartMargin = 40 - iCurrentRow + 1;

                    // Same test as for a file grid, with 40 again taken as the bottom order.
                    if ((iStartMargin < iHarmOrder) &&
                        (iFirstRow + iCurrentRow < iHarmOrder))
                    {
                        dtrTable = clsRepeatabilityDown.GridRepeatableDetail.Rows[iStartMargin - 1].Cells[0];
                        clsRepeatabilityDown.GridRepeatableDetail.FirstDisplayedCell = dtrTable;
                    }
                    else
                    {
                        dtrTable = clsRepeatabilityDown.GridRepeatableDetail.Rows[iFirstRow - 1].Cells[0];
                        clsRepeatabilityDown.GridRepeatableDetail.FirstDisplayedCell = dtrTable;
                    }

                    dtrTable = clsRepeatabilityDown.GridRepeatableDetail.Rows[iHarmOrder - 1].Cells[0];
                    clsRepeatabilityDown.GridRepeatableDetail.CurrentCell = dtrTable;
                    clsRepeatabilityDown.GridRepeatableDetail.Rows[iHarmOrder - 1].Selected = true;
                }
            }
            catch
            {
                // nothing
            }
        }

        private void TextTab_vGraphTabUpDateDefault()
        {
            try
            {
                // A zero lParam tells the graphs no data accompanies this message.
                nint sendcount = System.IntPtr.Zero;

                // GraphTabのテストデータを削除する
                SendMessage(inpHandleGraphLeft, WM_USER_UPDATE_GRAPHDATA_DEFAULT,
                    this.Handle, sendcount);
                SendMessage(inpHandleGraphRight, WM_USER_UPDATE_GRAPHDATA_DEFAULT,
                    this.Handle, sendcount);
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_678, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        public void TextTab_vGraphTabUpDateNormal()
        {
            try
            {
                nint sendcount = System.IntPtr.Zero;

                // The left and right scales travel in one struct, so both graphs receive the same
                // payload.
                stGraphData.dCurrScaleL = this.dCurrScaleL;
                stGraphData.iVoltScaleL = this.iVoltScaleL;

                stGraphData.dCurrScaleR = this.dCurrScaleR;
                stGraphData.iVoltScaleR = this.iVoltScaleR;

                stGraphData.iDataFrame = iDataFrame;
                stGraphData.iHarmOrder = iHarmOrder;

                // The per-frame values all come from the same iDataFrame, so the frequency,
                // waveforms and harmonics match each other.
                stGraphData.dHaResultTestTime = harRes.HaResultIO_iGetTestTime();
                stGraphData.dHaResultFrequency = harRes.HaResultIO_dGetFrequency(iDataFrame);
                stGraphData.dHaResultCurrent = harRes.HaResultIO_dGetCurrent(iDataFrame);
                stGraphData.dHaResultVoltage = harRes.HaResultIO_dGetVoltage(iDataFrame);
                stGraphData.dHaResultHarmonics = harRes.HaResultIO_dGetHarmonics(iDataFrame);
                stGraphData.dHaResultHarmonicsLimit = harRes.HaResultIO_dGetHarmonicsLimit(iDataFrame);
                stGraphData.dHaResultHarmonicsTable = harRes.HaResultIO_dGetHarmonicsTable(iDataFrame);

                #region kadapter
                // The current trend is fetched without a frame argument, while the harmonic trend
                // follows the selected order.
                stGraphData.dHaResultCurrentTrend = harRes.HaResultIO_dGetCurrentTrend();
                stGraphData.dHaResultHarmonicsTrend = harRes.HaResultIO_dGetHarmonicsTrend(iHarmOrder);

                // THC
                stGraphData.dTHC = harRes.dGetThcTrend();

                // 瞬時値、測定値などを取得、格納
                HaResultIO.m_dVoltRms = harRes.dGetSummTrend(FR_VOLT_RMS);
                // These summary trends are stored in static HaResultIO fields rather than in the
                // message struct.
                HaResultIO.m_dVoltPkP = harRes.dGetSummTrend(FR_VOLT_PKP);
                HaResultIO.m_dVoltPkN = harRes.dGetSummTrend(FR_VOLT_PKN);
                HaResultIO.m_dCurrRms = harRes.dGetSummTrend(FR_CURR_RMS);
                HaResultIO.m_dCurrPkP = harRes.dGetSummTrend(FR_CURR_PKP);
                HaResultIO.m_dCurrPkN = harRes.dGetSummTrend(FR_CURR_PKN);
                HaResultIO.m_dActPower = harRes.dGetSummTrend(FR_ACT_POWER);
                HaResultIO.m_dAppPower = harRes.dGetSummTrend(FR_APP_POWER);
                HaResultIO.m_dPOHC = harRes.dGetSummTrend(FR_POHC);
                HaResultIO.m_dFreq = harRes.dGetSummTrend(FR_FREQ);
                #endregion

                // Sized from the marshalled layout, in which the ByValArray fields have their
                // fixed element counts.
                sendcount = Marshal.AllocCoTaskMem(
                    Marshal.SizeOf(stGraphData));
                // False is correct here because the block is freshly allocated and holds no
                // earlier structure to release. The arrays returned by harRes must have the
                // declared lengths for this copy to succeed.
                Marshal.StructureToPtr(stGraphData, sendcount, false);

                // graphLeftの描画フラグをtrueとし、graphRightは描画描画フラグをfalse
                m_bDrawLeft = true;
                // The flag is changed between the two synchronous sends, so each graph sees its
                // own value during its call.
                SendMessage(inpHandleGraphLeft, WM_USER_UPDATE_GRAPHDATA_NORMAL,
                    this.Handle, sendcount);
                m_bDrawLeft = false;
                SendMessage(inpHandleGraphRight, WM_USER_UPDATE_GRAPHDATA_NORMAL,
                    this.Handle, sendcount);

                // Freed only after both graphs have returned from the same buffer.
                Marshal.FreeCoTaskMem(sendcount);
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_679, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void TextTab_vRepeatabilityDownUpDate(int iCurrentIndex)
        {
            try
            {
                nint sendcount = System.IntPtr.Zero;

                // The index is stored in the long-lived record before it is sent, so the record
                // also keeps it for later use.
                stRepeatabilityData.iCurrentIndex = iCurrentIndex;

                // The record's string tables cannot be marshalled (Mono), so the receiver in this
                // process gets the record itself through a GC handle.
                GCHandle hRecord = GCHandle.Alloc(stRepeatabilityData);
                // lParam carries a GC handle token, not the address of struct data; the receiver
                // must turn it back with GCHandle.FromIntPtr. Alloc boxes a copy of the struct, so
                // field changes made by the receiver don't reach stRepeatabilityData, although its
                // arrays are the same objects.
                sendcount = GCHandle.ToIntPtr(hRecord);

                SendMessage(inpHandleRepeatabilityDown, WM_USER_UPDATE_REPEATABILITYDATA,
                    this.Handle, sendcount);

                // Freed as soon as the send returns, so the receiver cannot keep the handle.
                hRecord.Free();
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_680, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void TextTab_vRepeatabilityDownDisplay(bool bDisplayFlag)
        {
            try
            {
                nint sendcount = System.IntPtr.Zero;

                STTEXTDATA_REPEATABILITY_DISPLAY stRepeatabilityDisplay = new STTEXTDATA_REPEATABILITY_DISPLAY();
                // True only for the repeatability page; see TextTab_vSelecting.
                stRepeatabilityDisplay.bDisplay = bDisplayFlag;

                sendcount = Marshal.AllocCoTaskMem(
                    Marshal.SizeOf(stRepeatabilityDisplay));
                Marshal.StructureToPtr(stRepeatabilityDisplay, sendcount, false);

                // The main form receives this control's handle as wParam and the struct copy as
                // lParam.
                SendMessage(inpHandleFormMain, WM_USER_UPDATE_REPEATABILITYDISPLAY,
                    this.Handle, sendcount);

                Marshal.FreeCoTaskMem(sendcount);
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_681, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void TextTab_vUpDateMenuState(int iOperation)
        {
            try
            {
                nint iOp = System.IntPtr.Zero;

                STMENUSTATE stMenuState = new STMENUSTATE();
                // One of the MENUSTATE_OPERATION_* codes.
                stMenuState.iOperation = iOperation;

                iOp = Marshal.AllocCoTaskMem(
                    Marshal.SizeOf(stMenuState));
                Marshal.StructureToPtr(stMenuState, iOp, false);

                // Goes to the main form, which must have been set through
                // TextTab_iSetHandleFormMain.
                SendMessage(inpHandleFormMain, WM_USER_UPDATE_MENUSTATE,
                    this.Handle, iOp);

                Marshal.FreeCoTaskMem(iOp);
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_684, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        protected override void WndProc(ref Message m)
        {
            // A default value that is overwritten only when the INDEX message arrives.
            STTEXTDATA_REPEATABILITY_INDEX stRepeatabilityIndex = new STTEXTDATA_REPEATABILITY_INDEX();

            if (m.Msg == WM_USER_UPDATE_REPEATABILITYINDEX)
            {
                try
                {
                    // GetLParam copies the struct out of the sender's memory during this call, so
                    // the sender may free it afterwards.
                    stRepeatabilityIndex = (STTEXTDATA_REPEATABILITY_INDEX)m.GetLParam(
                        typeof(STTEXTDATA_REPEATABILITY_INDEX));

					// Only the current index is passed on; iSelectedRow is not used here.
					TextTab_vRepeatabilityDownUpDate(stRepeatabilityIndex.iCurrentIndex);
				}
                catch
                {
                    MessageBox.Show(msgTxt.MSG_ERROR_686, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

            // Every message, the handled one included, also goes to the base control.
            base.WndProc(ref m);
        }

        /// <summary>
        /// タブページが2以上測定されているかどうかを返す
        /// </summary>
        public bool TextTab_vIsMenuStateTabMulti()
        {
            try
            {
                // The placeholder counts as a page. One file page alone gives false, and an
                // exception also ends in false.
                if (this.tabMain.Controls.Count > 1)
                {
                    return true;
                }
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_687, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return false;
        }

        /// <summary>
        /// 通常波形結果　LeftGraphTabにテスト中のタブＩｄを送る
        /// </summary>
        public void TextTab_vUpDateGraphTabLeftIndex(int iIndex)
        {
            try
            {
                nint sendcount = System.IntPtr.Zero;

                STGRAPHTAB_INDEX stGraphIndex = new STGRAPHTAB_INDEX();
                stGraphIndex.iIndex = iIndex;
                // The main form handle is sent both inside the struct and as wParam.
                stGraphIndex.inpHndle = this.inpHandleFormMain;

                sendcount = Marshal.AllocCoTaskMem(
                    Marshal.SizeOf(stGraphIndex));
                Marshal.StructureToPtr(stGraphIndex, sendcount, false);

                // Unlike the graph data messages, wParam is the main form handle, not this
                // control's handle.
                SendMessage(inpHandleGraphLeft, WM_USER_UPDATE_GRAPHTAB_INDEX,
                    this.inpHandleFormMain, sendcount);

                Marshal.FreeCoTaskMem(sendcount);
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_688, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 通常波形結果　RightGraphTabにテスト中のタブＩｄを送る
        /// </summary>
        public void TextTab_vUpDateGraphTabRightIndex(int iIndex)
        {
            try
            {
                nint sendcount = System.IntPtr.Zero;

                STGRAPHTAB_INDEX stGraphIndex = new STGRAPHTAB_INDEX();
                stGraphIndex.iIndex = iIndex;
                // Built the same way as the left graph index, so both graphs receive the same
                // layout.
                stGraphIndex.inpHndle = this.inpHandleFormMain;

                sendcount = Marshal.AllocCoTaskMem(
                    Marshal.SizeOf(stGraphIndex));
                Marshal.StructureToPtr(stGraphIndex, sendcount, false);
                // The buffer stays valid for the whole synchronous call and is freed right after
                // it.
                SendMessage(inpHandleGraphRight, WM_USER_UPDATE_GRAPHTAB_INDEX,
                    this.inpHandleFormMain, sendcount);

                Marshal.FreeCoTaskMem(sendcount);
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_689, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void TextTab_vUpdatePrintPreviewPosition(int iWidth, int iHeight)
        {
            try
            {
                nint sendcount = System.IntPtr.Zero;

                stData_p.iWndWidth = iWidth;
                stData_p.iWndHeight = iHeight;

                sendcount = Marshal.AllocCoTaskMem(
                    Marshal.SizeOf(stData_p));
                Marshal.StructureToPtr(stData_p, sendcount, false);

                SendMessage(inpHandlePrint, WM_USER_UPDATE_PRINTPREVIEWDATA_POSITION,
                    this.inpHandleFormMain, sendcount);

                Marshal.FreeCoTaskMem(sendcount);
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_694, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
