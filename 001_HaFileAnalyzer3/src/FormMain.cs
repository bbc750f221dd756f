/*
 * Runs the main window of a harmonics result viewer. It loads result files through the
 * KHADATACONV3 COM class factory into numbered slots held in static arrays, and shows the selected
 * slot on a left and a right graph tab and a text tab. FormMain_bOpenFile fills one slot's header,
 * test condition, result, limit and frame stream arrays. FormMain_vSelectFile then makes that slot
 * current and pushes its frame count and judgment texts into HaResultIO. The scale, phase and
 * frame controls write static fields that the graph tabs read, and each of these changes ends in
 * vRedrawGraphs, while the text tab reports its changes back through custom window messages
 * handled in WndProc.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using KHADATACONV3Lib;

namespace HaFileAnalyzer3
{
    /// <summary>
    /// メイン画面: 左右のグラフタブ、下部のファイルタブ、L1～L3・スケール・フレームの選択
    /// </summary>
    public partial class FormMain : Form
    {
        public const string MsgBoxTitle = " HA File Analyzer 3";
        public const string RegKey = @"Software\Dorvatix\HA File Analyzer 3";
        const int LICENSE_ERROR = -2147217408;          // 0x80041000
        /// <summary>
        /// COM error code that GetFrameStream raises past the last frame; FormMain_bOpenFile uses
        /// it to end frame reading and to report a file that has no frames.
        /// </summary>
        const int DISP_E_BADINDEX = unchecked((int)0x8002000B);

        /// <summary>
        /// Set when the COM class factory cannot be created in the constructor, in which case cf
        /// stays null.
        /// </summary>
        public bool m_bFatalAppError = false;

        // 読み込んだファイル (ファイルスロット 0..14)
        public static KHADATACONV_HR_FRAME_STREAM[,] fStream = new KHADATACONV_HR_FRAME_STREAM[HaResultIO.MAX_OPEN_FILE_NUM, HaResultIO.MAX_FRAME_NUM];
        /// <summary>
        /// Every array here is indexed by file slot; G_hs32/G_hr32 are filled for files read
        /// through IKhaHarm32 and G_hs312/G_hr312 for limit standard types 3 and 6, so only one of
        /// the two pairs holds data for a given slot.
        /// </summary>
        public static KHADATACONV_COMMON_HEAD[] G_hd = new KHADATACONV_COMMON_HEAD[HaResultIO.MAX_OPEN_FILE_NUM];
        public static KHADATACONV_HR_TESTCOND_IEC32[] G_hs32 = new KHADATACONV_HR_TESTCOND_IEC32[HaResultIO.MAX_OPEN_FILE_NUM];
        public static KHADATACONV_HR_TESTCOND_IEC312[] G_hs312 = new KHADATACONV_HR_TESTCOND_IEC312[HaResultIO.MAX_OPEN_FILE_NUM];
        public static KHADATACONV_HR_TESTRESULT_IEC32[] G_hr32 = new KHADATACONV_HR_TESTRESULT_IEC32[HaResultIO.MAX_OPEN_FILE_NUM];
        public static KHADATACONV_HR_TESTRESULT_IEC312[] G_hr312 = new KHADATACONV_HR_TESTRESULT_IEC312[HaResultIO.MAX_OPEN_FILE_NUM];
        /// <summary>
        /// Number of frames read from each slot's file; FormMain_vSelectFile uses it as the frame
        /// control's maximum.
        /// </summary>
        public static int[] G_iDrowDataMax = new int[HaResultIO.MAX_OPEN_FILE_NUM];
        public static int[] G_iMeasTime = new int[HaResultIO.MAX_OPEN_FILE_NUM];
        public static int[] G_iMargin = new int[HaResultIO.MAX_OPEN_FILE_NUM];
        /// <summary>
        /// Limit1 per slot, channel 0..2 and harmonic order 0..40, copied out of the test result
        /// when the file is opened.
        /// </summary>
        public static double[,,] G_dLimit1 = new double[HaResultIO.MAX_OPEN_FILE_NUM, 3, 41];
        /// <summary>
        /// Full path per slot; a null or empty entry marks a free slot, and FormMain_bOpenFile
        /// refuses a path that is already present.
        /// </summary>
        public static string[] aFileName = new string[HaResultIO.MAX_OPEN_FILE_NUM];

        // 選択中のファイルとフレーム
        public static int nHdlDataTab = 0;
        public static string SelectedFileName = "";
        public static bool bOpen = false;
        /// <summary>
        /// m_iSelectFram, m_munFrameVal and g_iTrackFrame are zero-based, while numFrame shows
        /// one-based frame numbers.
        /// </summary>
        public static int m_iSelectFram = 0;
        public static int m_munFrameVal = 0;
        /// <summary>
        /// Harmonic order used by the grid and trend graphs, kept in 1..40 when it is loaded from
        /// the registry.
        /// </summary>
        public static int g_iTrackOrder = 1;
        public static int g_iTrackFrame = 0;

        // グラフ
        public static int[] G_Width = new int[2];
        public static int[] G_Height = new int[2];
        /// <summary>
        /// Reset to all zeros whenever a file is selected.
        /// </summary>
        public static int[,] g_reDraw = new int[2, 7];
        public static bool chkL1 = true;
        public static bool chkL2 = true;
        public static bool chkL3 = true;
        public static Color[] colorVolt = { Color.Red, Color.Blue, Color.Green };
        public static Color[] colorCurr = { Color.Magenta, Color.DodgerBlue, Color.Olive };
        public static Color colorTime = Color.Black;
        /// <summary>
        /// The values are derived from the matching index fields by dScale in
        /// cmbScale_SelectedIndexChanged; only the indexes are written to the registry.
        /// </summary>
        public static double m_dVoltScaleLeftVal, m_dVoltScaleRightVal, m_dCurrScaleLeftVal, m_dCurrScaleRightVal;
        public static int m_iVoltScaleLeftIndex, m_iVoltScaleRightIndex, m_iCurrScaleLeftIndex, m_iCurrScaleRightIndex;

        // レポート設定 (FormReportSetting)、コメント (FormSelectComment)
        public static string[] pdfComment = new string[12];
        public static bool bPdf_ChkL1, bPdf_ChkL2, bPdf_ChkL3, bPdf_ResultList, bPdf_2dHarmonics, bPdf_ViWaveform,
            bPdf_HarmTrend, bPdf_CurrTrend, bPdf_ThcTrend, bPdf_SettingList, bPdf_Repeatability, bPdf_AcPowerSource,
            bPdf_Linear, bPdf_Log, bPdf_2dHarmAve, bPdf_2dHarmMax, bPdf_2dHarmAveMax, bPdf_ThcMax, bPdf_Selected32,
            bPdf_RsceMax, bPdf_ThdMax, bPdf_PwhdMax, bPdf_Selected312, bPdf_ViAutoScaleLimit,
            bPdf_FootOptFullPath, bPdf_FootOptFileName, bPdf_FootOptNothing, bPdf_FootOptArbitrary;
        public static int nPdf_Selected32, nPdf_Selected312, nPdf_HarmTrendOrder;
        public static string[] sPdf_FootOptArbitrary = new string[8];

        private RegistryIO regIO;
        private AppPreference appPref = new AppPreference();
        private KhaClassFactory cf;

        public FormMain()
        {
            InitializeComponent();
            regIO = new RegistryIO();
            appPref.LoadFromRegistry();
            FormReportSetting.getRegHaReportSet(false);
            try
            {
                // If creation throws COMException, the error is shown and m_bFatalAppError is set,
                // leaving cf null.
                cf = new KhaClassFactoryClass();
            }
            catch (COMException e)
            {
                vShowComError(e, msgTxt.MSG_ERROR_250);
                m_bFatalAppError = true;
            }
        }

        static void vShowComError(COMException e, string sMsg)
        {
            // A license failure gets its own error text that includes the code; every other COM
            // error shows the caller's message as a warning.
            if (e.ErrorCode == LICENSE_ERROR)
                MessageBox.Show(string.Format(msgTxt.ERR_LICENSE_AUTHENTICATION, e.ErrorCode, ""), MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                MessageBox.Show(sMsg, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// iPoint 桁 (ファイルバージョン 0x103 以下は iPoint103 桁) で表す
        /// </summary>
        public static string convFormat(double val, int iPoint, int iPoint103, int wVer)
        {
            // With iPoint 3 and iPoint103 2, a file of version 0x103 gets format "F2", so 2.5
            // prints as "2.50"; version 0x104 gets "F3" and prints "2.500".
            return val.ToString("F" + (wVer <= 0x103 ? iPoint103 : iPoint));
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            Left = regIO.getIntLocationLeft();
            Top = regIO.getIntLocationTop();
            Width = regIO.getIntFormWidth();
            Height = regIO.getIntFormHeight();
            if (regIO.getIntFormStatus() == (int)FormWindowState.Maximized)
                WindowState = FormWindowState.Maximized;
            splitMain.SplitterDistance = regIO.getIntMainSplitterDistance();
            splitGraph.SplitterDistance = regIO.getIntGraphSplitterDistance();

            foreach (ComboBox c in new[] { cmbVoltScaleL, cmbVoltScaleR }) c.Items.AddRange(Vector.sVoltScale);
            foreach (ComboBox c in new[] { cmbCurrScaleL, cmbCurrScaleR }) c.Items.AddRange(Vector.sCurrScale);
            // Stored indexes are capped at the last list entry so a shorter scale list cannot push
            // SelectedIndex past the end; only the upper end is capped.
            cmbVoltScaleL.SelectedIndex = Math.Min(regIO.getIntVoltScaleLeftIndex(), Vector.sVoltScale.Length - 1);
            cmbCurrScaleL.SelectedIndex = Math.Min(regIO.getIntCurrScaleLeftIndex(), Vector.sCurrScale.Length - 1);
            cmbVoltScaleR.SelectedIndex = Math.Min(regIO.getIntVoltScaleRightIndex(), Vector.sVoltScale.Length - 1);
            cmbCurrScaleR.SelectedIndex = Math.Min(regIO.getIntCurrScaleRightIndex(), Vector.sCurrScale.Length - 1);
            chkMainL1.Checked = chkL1 = regIO.getChkMainL1();
            chkMainL2.Checked = chkL2 = regIO.getChkMainL2();
            chkMainL3.Checked = chkL3 = regIO.getChkMainL3();
            numFrame.Value = regIO.getIntDataFrame();
            // A stored order outside 1..40 is pulled to the nearest end, for example 0 becomes 1
            // and 55 becomes 40.
            g_iTrackOrder = Math.Max(1, Math.Min(40, regIO.getIntHarmOrder()));

            // 右のグラフタブと、その中のグラフ
            graphTabRight.ihdlGraphTab = graphTabRight.usrWaveForm.ihdlGraphTab = graphTabRight.usr2dHarmonics.ihdlGraphTab
                = graphTabRight.usr3dHarmonics.ihdlGraphTab = graphTabRight.usrVector.ihdlGraphTab = graphTabRight.usrCurrentTrend.ihdlGraphTab
                = graphTabRight.usrHarmonicsTrend.ihdlGraphTab = graphTabRight.usrThcTrend.ihdlGraphTab = 2;
            // Both graph tabs get the main window handle and the shared RegistryIO; only the right
            // tab and its graphs are tagged with handle 2 above.
            foreach (GraphTab g in new[] { graphTabLeft, graphTabRight })
            {
                g.inpHandleMain = Handle;
                g.regIO = regIO;
            }
            // TextTab の Load より前に渡す (既定ページの TextGrid がハンドルを受け取る)
            textTab.TextTab_iSetHandleFormMain(Handle, regIO);
            textTab.TextTab_iSetHandleGraphLeft(graphTabLeft.Handle);
            textTab.TextTab_iSetHandleGraphRight(graphTabRight.Handle);
            // repeatableDetail is placed in the lower panel before its handle is passed to the
            // text tab.
            splitMain.Panel2.Controls.Add(repeatableDetail);
            textTab.TextTab_iSetHandleRepeatabilityDown(repeatableDetail.Handle, repeatableDetail);
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            // The saved graph tab selections are restored in Shown, after Load has passed the
            // handles.
            graphTabLeft.TabSelectedIndex = regIO.getIntGraphTabLeftIndex();
            graphTabRight.TabSelectedIndex = regIO.getIntGraphTabRightIndex();
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            regIO.setFormStatus((int)WindowState);
            // Position and size are saved only in the Normal state, so the bounds of a maximized
            // or minimized window do not replace the last normal bounds.
            if (WindowState == FormWindowState.Normal)
            {
                regIO.setLocationLeft(Left);
                regIO.setLocationTop(Top);
                regIO.setFormWidth(Width);
                regIO.setFormHeight(Height);
            }
            regIO.setMainSplitterDistance(splitMain.SplitterDistance);
            regIO.setGraphSplitterDistance(splitGraph.SplitterDistance);
            regIO.setVoltScaleLeftIndex(m_iVoltScaleLeftIndex);
            regIO.setCurrScaleLeftIndex(m_iCurrScaleLeftIndex);
            regIO.setVoltScaleRightIndex(m_iVoltScaleRightIndex);
            regIO.setCurrScaleRightIndex(m_iCurrScaleRightIndex);
            regIO.setChkMainL1(chkL1);
            regIO.setChkMainL2(chkL2);
            regIO.setChkMainL3(chkL3);
            regIO.setDataFrame((int)numFrame.Value);
            regIO.setHarmOrder(g_iTrackOrder);
            // The registry key is closed after every regIO write above; appPref saves its own
            // settings afterwards.
            regIO.regClose();
            appPref.SaveToRegistry();
        }

        protected override void WndProc(ref Message m)
        {
            // Each custom message is decoded from the structure that LParam points to;
            // base.WndProc still runs for every message, handled or not.
            if (m.Msg == TextTab.WM_USER_UPDATE_GRAPHTAB_INDEX)
            {
                TextTab.STGRAPHTAB_INDEX st = (TextTab.STGRAPHTAB_INDEX)m.GetLParam(typeof(TextTab.STGRAPHTAB_INDEX));
                // WParam carries the handle of the graph tab that changed; any handle other than
                // the right tab's is stored as the left tab's index.
                if (m.WParam == graphTabRight.Handle)
                    regIO.setGraphTabRightIndex(st.iIndex);
                else
                    regIO.setGraphTabLeftIndex(st.iIndex);
            }
            else if (m.Msg == TextTab.WM_USER_UPDATE_GRID_HARMORDER)
            {
                TextTab.STGRIDHARMORDER st = (TextTab.STGRIDHARMORDER)m.GetLParam(typeof(TextTab.STGRIDHARMORDER));
                g_iTrackOrder = st.iGridHarmOrder;
                regIO.setHarmOrder(g_iTrackOrder);
                // The order picked in the grid is saved at once and both graphs are redrawn with
                // it.
                vRedrawGraphs();
            }
            else if (m.Msg == TextTab.WM_USER_UPDATE_MENUSTATE)
            {
                TextTab.STMENUSTATE st = (TextTab.STMENUSTATE)m.GetLParam(typeof(TextTab.STMENUSTATE));
                // Close and Close All are enabled only when the reported operation is the open
                // operation.
                menuFileClose.Enabled = menuFileCloseAll.Enabled = st.iOperation == TextTab.MENUSTATE_OPERATION_OPEN;
                menuRepeatability.Enabled = textTab.TextTab_vIsMenuStateTabMulti();
            }
            else if (m.Msg == TextTab.WM_USER_UPDATE_REPEATABILITYDISPLAY)
            {
                FormMain_vRepeatabilityDisplay(((TextTab.STTEXTDATA_REPEATABILITY_DISPLAY)m.GetLParam(typeof(TextTab.STTEXTDATA_REPEATABILITY_DISPLAY))).bDisplay);
            }
            base.WndProc(ref m);
        }

        void vRedrawGraphs()
        {
            // Sets GraphTab's refresh counter to 3 before both tabs refresh; the grid data is
            // refreshed only after a file has been selected.
            GraphTab.s_iRefreshCnt = 3;
            if (bOpen)
                textTab.TextTab_vSetGridData(nHdlDataTab, m_iSelectFram, g_iTrackOrder);
            graphTabLeft.Refresh();
            graphTabRight.Refresh();
        }

        // スケール index k の値: {1,2,5}[k%3]·10^(k/3) に 1 mV (電圧) / 0.01 mA (電流) を掛ける
        static double dScale(int k, double dMin)
        {
            // k/3 is integer division. Voltage index 4 gives 1e-3 × 2 × 10^1 = 0.02, and current
            // index 7 gives 1e-5 × 2 × 10^2 = 0.002. Index -1 (no selection) gives 0.
            return k < 0 ? 0 : dMin * new[] { 1, 2, 5 }[k % 3] * Math.Pow(10, k / 3);
        }

        private void cmbScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All four indexes and values are recomputed whichever combo box changed, so one
            // handler serves the four boxes.
            m_iVoltScaleLeftIndex = cmbVoltScaleL.SelectedIndex;
            m_iCurrScaleLeftIndex = cmbCurrScaleL.SelectedIndex;
            m_iVoltScaleRightIndex = cmbVoltScaleR.SelectedIndex;
            m_iCurrScaleRightIndex = cmbCurrScaleR.SelectedIndex;
            m_dVoltScaleLeftVal = dScale(m_iVoltScaleLeftIndex, 1e-3);
            m_dCurrScaleLeftVal = dScale(m_iCurrScaleLeftIndex, 1e-5);
            m_dVoltScaleRightVal = dScale(m_iVoltScaleRightIndex, 1e-3);
            m_dCurrScaleRightVal = dScale(m_iCurrScaleRightIndex, 1e-5);
            vRedrawGraphs();
        }

        private void chkMainL_CheckedChanged(object sender, EventArgs e)
        {
            chkL1 = chkMainL1.Checked;
            chkL2 = chkMainL2.Checked;
            chkL3 = chkMainL3.Checked;
            vRedrawGraphs();
        }

        private void numFrame_ValueChanged(object sender, EventArgs e)
        {
            // numFrame is one-based, so a value of 1 selects frame 0.
            g_iTrackFrame = m_munFrameVal = m_iSelectFram = (int)numFrame.Value - 1;
            vRedrawGraphs();
        }

        // トレンドのトラックバーで選んだフレームをフレーム欄へ
        private void timerTrack_Tick(object sender, EventArgs e)
        {
            // Polls the flag GraphTab sets when its track bar moves and clears it, so each move is
            // applied once.
            if (!GraphTab.g_bChgTrack)
                return;
            GraphTab.g_bChgTrack = false;
            // The range check keeps an out-of-range frame from being assigned, which NumericUpDown
            // rejects with an exception; the graphs redraw either way.
            if (g_iTrackFrame + 1 >= numFrame.Minimum && g_iTrackFrame + 1 <= numFrame.Maximum)
                numFrame.Value = g_iTrackFrame + 1;
            vRedrawGraphs();
        }

        private void menuFileOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = textTab.openFileDlgHr3;
            dlg.InitialDirectory = regIO.getStrOpenFilePath();
            if (dlg.ShowDialog(this) != DialogResult.OK)
                return;
            // The folder of the first selected file is remembered for the next dialog.
            regIO.setOpenFilePath(System.IO.Path.GetDirectoryName(dlg.FileNames[0]));
            // Files open in the order chosen. A duplicate returns true and is skipped, but a full
            // slot table or an unreadable file stops the remaining files.
            foreach (string s in dlg.FileNames)
                if (!FormMain_bOpenFile(s))
                    break;
        }

        /// <summary>
        /// ハーモニクス結果ファイルを空きスロットに読み込み、ファイルタブを作って選択する。
        /// 16 本目・既に開いているファイル・読めないファイルは警告して false を返す。
        /// </summary>
        public bool FormMain_bOpenFile(string sPath)
        {
            // Normalizing to a full path lets the duplicate check match the same file reached
            // through a different relative path.
            sPath = System.IO.Path.GetFullPath(sPath);
            if (Array.IndexOf(aFileName, sPath) >= 0)
            {
                MessageBox.Show(string.Format(msgTxt.MSG_WARN_2MORE_FILE_OPEN, sPath), MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returns true so that a multi-file open goes on with the next file.
                return true;
            }
            // The first null or empty name marks the free slot.
            int slot = Array.FindIndex(aFileName, string.IsNullOrEmpty);
            if (slot < 0)
            {
                MessageBox.Show(msgTxt.WARN_NOMORE15FILES, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            try
            {
                IKha fi = cf.OpenByFile(sPath);
                fi.GetHead(ref G_hd[slot]);
                int iStd = G_hd[slot].iLmtStdType;
                // Limit standard types 3 and 6 are read through IKhaHarm312 and all others through
                // IKhaHarm32; the frame loop below repeats the same test.
                if (iStd == 3 || iStd == 6)
                {
                    IKhaHarm312 fi312 = (IKhaHarm312)fi;
                    fi312.GetTestCond(ref G_hs312[slot]);
                    fi312.GetTestResult(ref G_hr312[slot]);
                    G_iMeasTime[slot] = G_hs312[slot].iMeasTime;
                    G_iMargin[slot] = G_hs312[slot].iMargin;
                    for (int ch = 0; ch < 3; ch++)
                        for (int o = 0; o < 41; o++)
                            G_dLimit1[slot, ch, o] = G_hr312[slot].ch[ch].aHarm[o].dLimit1;
                }
                else
                {
                    IKhaHarm32 fi32 = (IKhaHarm32)fi;
                    fi32.GetTestCond(ref G_hs32[slot]);
                    fi32.GetTestResult(ref G_hr32[slot]);
                    G_iMeasTime[slot] = G_hs32[slot].iMeasTime;
                    G_iMargin[slot] = G_hs32[slot].iMargin;
                    for (int ch = 0; ch < 3; ch++)
                        for (int o = 0; o < 41; o++)
                            G_dLimit1[slot, ch, o] = G_hr32[slot].ch[ch].aHarm[o].dLimit1;
                }
                int f = 0;
                try
                {
                    // Frames are read from 0 upward until the COM object raises DISP_E_BADINDEX or
                    // MAX_FRAME_NUM is reached, so f ends as the number of frames read; for
                    // example, a file with 12 frames stops the loop at f = 12.
                    for (; f < HaResultIO.MAX_FRAME_NUM; f++)
                    {
                        int lFrame = f;
                        if (iStd == 3 || iStd == 6)
                            ((IKhaHarm312)fi).GetFrameStream(ref lFrame, ref fStream[slot, f]);
                        else
                            ((IKhaHarm32)fi).GetFrameStream(ref lFrame, ref fStream[slot, f]);
                    }
                }
                catch (COMException ex) when (ex.ErrorCode == DISP_E_BADINDEX)
                {
                }
                G_iDrowDataMax[slot] = f;
                // A file that yields no frames is turned into a DISP_E_BADINDEX COMException so it
                // takes the same error path as the other COM failures.
                if (f == 0)
                    throw new COMException("no frame", DISP_E_BADINDEX);
            }
            catch (COMException ex)
            {
                // Any other COM error, including one raised on a later frame, is shown here and
                // the file is not added.
                vShowComError(ex, string.Format(msgTxt.MSG_FILE_OPEN_ERROR, sPath));
                return false;
            }
            catch (Exception)
            {
                // Any other exception, such as a failed cast to a harmonics interface, shows the
                // plain open-error message.
                MessageBox.Show(string.Format(msgTxt.MSG_FILE_OPEN_ERROR, sPath), MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The slot is claimed only after a successful read; after a failure aFileName stays
            // empty, so the next open reuses the slot even though its data arrays were partly
            // written.
            aFileName[slot] = sPath;
            TextTab.infoTab[slot].sFileName = sPath;
            TextTab.infoTab[slot].iFrame = 0;
            textTab.TextTab_vCreateTabPage(sPath, G_hd[slot].iLmtStdType);
            FormMain_vSelectFile(slot);
            return true;
        }

        /// <summary>
        /// スロット iSlot のファイルを両方のグラフタブに表示する
        /// </summary>
        public void FormMain_vSelectFile(int iSlot)
        {
            // TextTab.m_tabIndex is set to the slot number itself.
            nHdlDataTab = TextTab.m_tabIndex = iSlot;
            SelectedFileName = aFileName[iSlot];
            bOpen = true;
            // g_iFrameNum holds the last zero-based frame, so 12 frames give 11.
            HaResultIO.g_iFrameNum = G_iDrowDataMax[iSlot] - 1;
            int iStd = G_hd[iSlot].iLmtStdType;
            for (int o = 0; o < 41; o++)
            {
                // Judgments come from channel 0 only, and the stored value plus one picks the
                // text: -1 gives " N/A", 0 gives " Pass" and 3 gives " Abort". The same text is
                // written to every frame row.
                int j = (int)(iStd == 3 || iStd == 6 ? G_hr312[iSlot].ch[0].aHarm[o].eJudge : G_hr32[iSlot].ch[0].aHarm[o].eOdrJudge);
                for (int f = 0; f < HaResultIO.MAX_FRAME_NUM; f++)
                    HaResultIO.m_sHarmJudge[f, o] = " " + new[] { "N/A", "Pass", "Fail", "Warn", "Abort" }[j + 1];
            }
            Array.Clear(g_reDraw, 0, g_reDraw.Length);
            // If the new maximum is below the current value, NumericUpDown lowers the value to it;
            // the explicit call after it recomputes the frame fields and redraws even when the
            // value did not change.
            numFrame.Maximum = G_iDrowDataMax[iSlot];
            numFrame_ValueChanged(null, EventArgs.Empty);
        }

        private void menuFileExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menuReportSetting_Click(object sender, EventArgs e)
        {
            // The report settings are reloaded only when the dialog returns OK.
            if (new FormReportSetting().ShowDialog(this) == DialogResult.OK)
                FormReportSetting.getRegHaReportSet(false);
        }

        private void menuComment_Click(object sender, EventArgs e)
        {
            // Comments belong to the selected file, so the dialog opens only after a file has been
            // selected.
            if (bOpen)
                new FormSelectComment(SelectedFileName).ShowDialog(this);
        }

        private void menuSaveOption_Click(object sender, EventArgs e)
        {
            new FormSaveOption(this, appPref).ShowDialog(this);
        }

        private void menuAbout_Click(object sender, EventArgs e)
        {
            new FormAbout().ShowDialog(this);
        }
    }
}
