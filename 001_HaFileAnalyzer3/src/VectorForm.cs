/*
 * Draws voltage and current waveforms for up to three channels (L1 to L3) in a docked picture box,
 * with a cursor bar, scale and readout text, a legend and, in a current-wave-judge mode, six phase
 * markers with a measured/limit/judge table. Each paint recomputes the grid layout and picks the
 * left or right scale set from FormMain by ihdlGraphTab. It copies the 256-sample waves of the
 * selected data tab and frame from FormMain.fStream only when the redraw flag or the selection has
 * changed. It then reopens the selected file through KHADATACONV3Lib to read the header,
 * measurement and test conditions. A per-channel loop draws the waves, the cursor bar and the text
 * in that order, sharing state through fields such as drawCh, dScaleVal, iCenterY and theta, so
 * the helpers depend on the call order the paint handler uses.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HaFileAnalyzer3
{
    /// <summary>
    /// A UserControl holding one picture box that fills it; all chart drawing happens in that
    /// picture box's Paint event.
    /// </summary>
    public class VectorForm : UserControl
    {
        public const int PADDING_LEFT_OFFSET_X = 1;    // 画面左のマージン
        private const int PADDING_TOP_OFFSET_Y = 2;     // 画面上のマージン     
        /// <summary>
        /// Number of sample intervals spread across the graph width. The waveform loop plots
        /// samples 0..192 (193 points), so the last one lands on the right edge, and the cursor X
        /// uses the same divisor. Buffer entries 193..255 are not plotted.
        /// </summary>
        private const int VI_WAVE_DATA_MAX = 192;
        private const int GRAPH_TEXT_TOP_Y = 7;
        private const int TEXT_DOWN_OFFSET_Y = 13;
        /// <summary>
        /// Percent of the picture box client width, and on the next line height, that the graph
        /// frame takes before the grid-fitting loop adjusts it. For example, a 347-pixel width
        /// gives 298.42.
        /// </summary>
        public const int GRAPH_RATIO_X_PER = 86;
        private const int GRAPH_RATIO_Y_PER = 76;
        private const int NO_SET = 0;
        private const int CALCU_START = 1;
        private const int CALCU_NEXT = 2;
        private const int CALCU_END = 3;
        private const int CHECK_ON = 1;
        private const int CHECK_OFF = 0;
        /// <summary>
        /// Channel indices used with strAChName, bDrawCh, the FormMain colour arrays and drawCh.
        /// </summary>
        public const int CH1 = 0;
        public const int CH2 = 1;
        public const int CH3 = 2;
        public const short Normal = 0;
        public const short ClassA = 1;
        public const short ClassD = 2;
        public const short WJudge = 3;

        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBoxV_IWave;

        /// <summary>
        /// Volts and amps per division, reloaded on every paint from FormMain's left or right scale
        /// values. A zero voltage scale sends painting to the placeholder branch.
        /// </summary>
        public double dVoltScale = 0;
        public double dCurrScale = 0;
        public int iFrameNum = 0;
        public double dFrequency = 0;
        /// <summary>
        /// Holds 0, 1 or 2 while painting. The helpers read it to pick colours, the dFreqValue
        /// slot, the caption and the text row.
        /// </summary>
        public int drawCh;// 今回描画するch(1~3)

        /// <summary>
        /// Set to 1 just before a channel is drawn and reset to 0 otherwise. vGraphTextView fills
        /// in numbers only when it is nonzero, otherwise "--" stays.
        /// </summary>
        public int iDrowFlag = 0;

        /// <summary>
        /// Pixel edges of the graph frame (left, right, top, bottom). vGraphSetting recomputes them
        /// on every paint, and its fitting loop then moves the right and bottom edges.
        /// </summary>
        private int iSpaceL;
        private int iSpaceR;
        private int iSpaceT;
        private int iSpaceB;

        public double[] dGraphBufferA = new double[256];
        public double[] dGraphBufferV = new double[256];
        /// <summary>
        /// Per-channel copies of the selected frame's voltage and current waves, 256 samples each.
        /// They are refreshed only when the redraw flag or the selection changes, so other repaints
        /// reuse them.
        /// </summary>
        public double[] ch1CurrData = new double[256];
        public double[] ch1VoltData = new double[256];
        public double[] ch2CurrData = new double[256];
        public double[] ch2VoltData = new double[256];
        public double[] ch3CurrData = new double[256];
        public double[] ch3VoltData = new double[256];
        /// <summary>
        /// Per-channel value copied from adBasicMeasItems[13] together with the waves and printed
        /// with "Hz" in the readout row; a value of 0 prints as "--Hz".
        /// </summary>
        public double[] dFreqValue = new double[3];

        /// <summary>
        /// A value of 1 selects FormMain's left scale set and any other value the right one. It
        /// also picks row ihdlGraphTab - 1 of FormMain.g_reDraw, so it must be at least 1.
        /// </summary>
        public int ihdlGraphTab = 1;
        /// <summary>
        /// Which channels are drawn in this paint. The array is cleared before the channel loop and
        /// set as the loop reaches each channel, so while channel i is handled only entries up to i
        /// are current.
        /// </summary>
        public bool[] bDrawCh = new bool[3];
        /// <summary>
        /// Data tab and frame that the cached channel buffers came from. A value of -1 means
        /// nothing is cached, so the next paint with a file open reloads.
        /// </summary>
        public int iDataTab = -1;
        public int iSelectFram = -1;

        /// <summary>
        /// Graph size in pixels after grid fitting. The fields are static, so every instance shares
        /// them and the last layout computed overwrites them.
        /// </summary>
        public static double dViGraphWidth = 0;
        public static double dViGraphHeight = 0;

        /// <summary>
        /// Y pixel of the centre grid line, set by vDrawHoriLine. Waveform values are measured up
        /// and down from it, with 0 on this line.
        /// </summary>
        private int iCenterY;
        /// <summary>
        /// Pixels per grid division: width / 12 across and height / 10 down.
        /// </summary>
        private int iPixelW;
        private int iPixelH;
        /// <summary>
        /// Units per division of the wave being drawn. vDrawWaveFormGraph sets it to the voltage
        /// scale and then the current scale, and vReGetScaleDiv derives fPixelH and fPixelVal from
        /// it.
        /// </summary>
        private double dScaleVal;
        private float fPixelH;
        private float fPixelVal;
        /// <summary>
        /// X anchors that vDrawVertLine sets from grid columns 0 (plus 5), 4 and 8. They are valid
        /// only after the grid has been drawn in the same paint.
        /// </summary>
        private int nxVoltText;     // 電圧テキスト基準距離
        private int nxCurrText;     // 電流テキスト基準距離
        private int nxFreqText;     // 周波数テキスト基準距離

        /// <summary>
        /// Indexes into Vector.sVoltScale and Vector.sCurrScale, which supply the scale labels that
        /// are drawn.
        /// </summary>
        private int nVoltScaleIndex;    // 電圧スケールインデックス
        private int nCurrScaleIndex;    // 電流スケールインデックス
        /// <summary>
        /// Voltage and current at the cursor sample, captured by vDrawBarLine and then printed by
        /// vGraphTextView for the same channel.
        /// </summary>
        private double dGraphDataV;
        private double dCursorCurr;
        /// <summary>
        /// Degrees per division shown in the header row. It comes from the channel's measurement
        /// conditions, or from calcDegDiv when that value is 0 or less.
        /// </summary>
        public double dDegPerDiv;
        /// <summary>
        /// Sample index of the cursor bar, set through iTracBar. It indexes the 256-entry buffers
        /// directly, so it must stay within 0..255.
        /// </summary>
        private int iBarLineOffset;
        /// <summary>
        /// Helper whose GraphPublicFunc_iCheckLine result, when nonzero, replaces a waveform Y.
        /// </summary>
        private GraphPublicFunc GraFunc;
        /// <summary>
        /// Six phase markers, used only in the current-wave-judge mode for L1.
        /// </summary>
        public viTheta[] theta = new viTheta[6];
        /// <summary>
        /// One phase marker. npt is the sample index it sits on, and fx and fy are the pixel
        /// position captured while drawing. The three strings hold the measured value, the limit
        /// and the verdict shown in the table.
        /// </summary>
        public class viTheta
        {
            public int npt;    // 交差の値
            public float fx;    // 交差地点の位置
            public float fy;    // 交差地点の位置
            public string sMeas;
            public string sLimit;
            public string sJudge;
        }

        /// <summary>
        /// Builds the child picture box, creates the GraFunc helper and resets the cached selection
        /// to -1 so the first paint with data reloads.
        /// </summary>
        public VectorForm()
        {
            try
            {
                InitializeComponent();
                GraFunc = new GraphPublicFunc(0);
                dFrequency = 0;
                dVoltScale = 0;
                dCurrScale = 0;
                iFrameNum = 0;
                iDataTab = -1;
                iSelectFram = -1;
                dFreqValue[0] = 0;
                dFreqValue[1] = 0;
                dFreqValue[2] = 0;
                // All six markers must exist before any paint, because vWaveFormDrawLine writes
                // their positions for every wave it draws. Their empty sMeas keeps drawThetaText
                // silent until getTheta has run.
                for (int i=0; i < theta.Length; i++)
                {
                    theta[i] = new viTheta();
                    theta[i].npt = 0;
                    theta[i].fx = 0;
                    theta[i].fy = 0;
                    theta[i].sMeas = "";
                    theta[i].sLimit = "";
                    theta[i].sJudge = "";
                }
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_800, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBoxV_IWave = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_IWave)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxV_IWave
            // 
            this.pictureBoxV_IWave.BackColor = System.Drawing.Color.MidnightBlue;
            this.pictureBoxV_IWave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxV_IWave.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxV_IWave.Name = "pictureBoxV_IWave";
            this.pictureBoxV_IWave.Size = new System.Drawing.Size(347, 197);
            this.pictureBoxV_IWave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxV_IWave.TabIndex = 0;
            this.pictureBoxV_IWave.TabStop = false;
            this.pictureBoxV_IWave.Paint += new System.Windows.Forms.PaintEventHandler(this.VIWaveForm_vPaint);
            // 
            // VIWaveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBoxV_IWave);
            this.Name = "VIWaveForm";
            this.Size = new System.Drawing.Size(347, 197);
            this.Load += new System.EventHandler(this.VIWaveForm_vLoad);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_IWave)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs once when the control loads. It enables user painting with double buffering and
        /// computes the layout before the first paint; the paint handler recomputes the layout
        /// anyway.
        /// </summary>
        private void VIWaveForm_vLoad(object sender, EventArgs e)
        {
            try
            {
                this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
                VIWaveForm_vGraphSetting(pictureBoxV_IWave);
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_801, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Size of the whole picture box, not of the graph frame inside it.
        /// </summary>
        public int iWidth
        {
            get { return (pictureBoxV_IWave.Size.Width); }
        }

        public int iHeight
        {
            get { return (pictureBoxV_IWave.Size.Height); }
        }

        /// <summary>
        /// Write-only. It stores the cursor sample index and triggers no repaint, so the new bar
        /// position appears on the next paint.
        /// </summary>
        public int iTracBar
        {
            set
            {
                iBarLineOffset =  value;
            }
        }

        /// <summary>
        /// Paint handler and main driver. It draws the grid, loads the scale set, refreshes the
        /// cached waves when needed, reads the file conditions, then draws each checked channel.
        /// Without an open file or with a zero voltage scale it draws placeholder text only.
        /// </summary>
        private void VIWaveForm_vPaint(object sender, PaintEventArgs e)
        {
            try
            {
                e.Graphics.Clear(pictureBoxV_IWave.BackColor);
                // The grid goes first because it also sets iCenterY and the text anchors that
                // every later drawing step reads.
                VIWaveForm_vCreateGraph(pictureBoxV_IWave, e.Graphics);

                // Tab 1 takes FormMain's left scale values and indexes, and every other tab the
                // right ones. The indexes pick the label strings in vGraphTextView.
                if (ihdlGraphTab == 1)
                {
                    dVoltScale = FormMain.m_dVoltScaleLeftVal;
                    dCurrScale = FormMain.m_dCurrScaleLeftVal;
                    nVoltScaleIndex = FormMain.m_iVoltScaleLeftIndex;
                    nCurrScaleIndex = FormMain.m_iCurrScaleLeftIndex;
                }
                else
                {
                    dVoltScale = FormMain.m_dVoltScaleRightVal;
                    dCurrScale = FormMain.m_dCurrScaleRightVal;
                    nVoltScaleIndex = FormMain.m_iVoltScaleRightIndex;
                    nCurrScaleIndex = FormMain.m_iCurrScaleRightIndex;
                }

                iDrowFlag = 0;
                // Waves are drawn only when a file is open and the voltage scale is nonzero.
                // Otherwise the else branch clears the state and draws placeholders.
                if (FormMain.bOpen && dVoltScale != 0)
                {
                    bool bResult = false;
                    // Reload when this tab's g_reDraw flag is 0, or when the data tab or frame
                    // differs from the cached one. For example, selecting frame 3 while frame 2 is
                    // cached gives 2 ≠ 3 and forces a copy.
                    if (FormMain.g_reDraw[ihdlGraphTab - 1, 0] == 0)
                    {
                        bResult = true;
                    }
                    else
                    {
                        if (FormMain.nHdlDataTab != iDataTab || FormMain.m_iSelectFram != iSelectFram)
                        {
                            bResult = true;
                        }
                    }
                    if (bResult == true)
                    {
                        // All three channels are copied whether or not they are checked, so
                        // ticking a channel later needs no reload.
                        for (int i = 0; i < 3; i++)
                        {
                            if (i == 0)
                            {
                                for (int j = 0; j < 256; j++)
                                {
                                    ch1VoltData[j] = FormMain.fStream[FormMain.nHdlDataTab, FormMain.m_iSelectFram].ch[i].adVoltWave[j];
                                    ch1CurrData[j] = FormMain.fStream[FormMain.nHdlDataTab, FormMain.m_iSelectFram].ch[i].adCurrWave[j];
                                }
                            }

                            if (i == 1)
                            {
                                for (int j = 0; j < 256; j++)
                                {
                                    ch2VoltData[j] = FormMain.fStream[FormMain.nHdlDataTab, FormMain.m_iSelectFram].ch[i].adVoltWave[j];
                                    ch2CurrData[j] = FormMain.fStream[FormMain.nHdlDataTab, FormMain.m_iSelectFram].ch[i].adCurrWave[j];
                                }
                            }

                            if (i == 2)
                            {
                                for (int j = 0; j < 256; j++)
                                {
                                    ch3VoltData[j] = FormMain.fStream[FormMain.nHdlDataTab, FormMain.m_iSelectFram].ch[i].adVoltWave[j];
                                    ch3CurrData[j] = FormMain.fStream[FormMain.nHdlDataTab, FormMain.m_iSelectFram].ch[i].adCurrWave[j];
                                }
                            }
                            dFreqValue[i] = FormMain.fStream[FormMain.nHdlDataTab, FormMain.m_iSelectFram].ch[i].adBasicMeasItems[13];
                        }
                        // Setting the flag and remembering the tab and frame lets later repaints
                        // skip the copy until one of them changes.
                        FormMain.g_reDraw[ihdlGraphTab - 1, 0] = 1;
                        iDataTab = FormMain.nHdlDataTab;
                        iSelectFram = FormMain.m_iSelectFram;
                    }

                    // The file is reopened and its header and conditions reread on every paint
                    // that reaches this point, not only when the buffers are reloaded.
                    KHADATACONV3Lib.KhaClassFactoryClass objKCnv = new KHADATACONV3Lib.KhaClassFactoryClass();
                    KHADATACONV3Lib.IKha objIKha;
                    KHADATACONV3Lib.KHADATACONV_COMMON_HEAD objHead = new KHADATACONV3Lib.KHADATACONV_COMMON_HEAD();
                    KHADATACONV3Lib.KHADATACONV_MEASCOND objHeadMeasCond = new KHADATACONV3Lib.KHADATACONV_MEASCOND();
                    KHADATACONV3Lib.KHADATACONV_MEASCOND_CH[] objHeadMeasCondCH = new KHADATACONV3Lib.KHADATACONV_MEASCOND_CH[3];
                    KHADATACONV3Lib.KHADATACONV_HR_TESTCOND_IEC32 objHaCond32 = new KHADATACONV3Lib.KHADATACONV_HR_TESTCOND_IEC32();
                    KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC32 objHaResult32 = new KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC32();
                    KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC32_CH[] objHaResult32CH = new KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC32_CH[3];
                    KHADATACONV3Lib.KHADATACONV_HR_TESTCOND_IEC312 objHaCond312 = new KHADATACONV3Lib.KHADATACONV_HR_TESTCOND_IEC312();
                    KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC312 objHaResult312 = new KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC312();

                    string strFileName;
                    strFileName = FormMain.SelectedFileName;
                    objIKha = objKCnv.OpenByFile(strFileName);
                    objIKha.GetHead(ref objHead);
                    objIKha.GetMeasCond(ref objHeadMeasCond);
                    objHeadMeasCondCH[0] = objHeadMeasCond.ch[0];
                    objHeadMeasCondCH[1] = objHeadMeasCond.ch[1];
                    objHeadMeasCondCH[2] = objHeadMeasCond.ch[2];

                    // Only the two IEC312 standard codes take the IEC312 interface. Every other
                    // code is read through the IEC32 interface, and only that path can turn on the
                    // judge mode.
                    bool bIEC312 = (objHead.iLmtStdType == (short)haStd.IEC312 || objHead.iLmtStdType == (short)haStd.IEC312_2011);
                    if (bIEC312)
                    {
                        KHADATACONV3Lib.IKhaHarm312 objIKha312 = (KHADATACONV3Lib.IKhaHarm312)objIKha;
                        objIKha312.GetTestCond(ref objHaCond312);
                        objIKha312.GetTestResult(ref objHaResult312);
                        // On this path the IEC32 condition comes from FormMain.G_hs32[0]. Because
                        // !bIEC312 is tested first, b3rd5thCurrWave is never evaluated on this
                        // path.
                        objHaCond32 = FormMain.G_hs32[0];
                    }
                    else
                    {
                        KHADATACONV3Lib.IKhaHarm32 objIKha32 = (KHADATACONV3Lib.IKhaHarm32)objIKha;
                        objIKha32.GetTestCond(ref objHaCond32);
                        objIKha32.GetTestResult(ref objHaResult32);
                        // Only this path fills objHaResult32CH, and only this path can reach
                        // getTheta.
                        objHaResult32CH = objHaResult32.ch;
                    }
                    // Cleared here and set channel by channel below, so the text-row and legend
                    // code sees only channels the loop has already reached.
                    bDrawCh[0] = false;
                    bDrawCh[1] = false;
                    bDrawCh[2] = false;

                    for (int i = 0; i <= 2; i++)
                    {
                        // drawCh must be set before any helper runs, because the helpers read it
                        // for colours, frequency and row position.
                        drawCh = i;
                        //描画するchかどうかをチェック
                        bool isDraw = false;
                        if (i == 0 && FormMain.chkL1)
                        {
                            isDraw = true;
                            bDrawCh[0] = true;
                        }
                        if (i == 1 && FormMain.chkL2)
                        {
                            isDraw = true;
                            bDrawCh[1] = true;
                        }
                        if (i == 2 && FormMain.chkL3)
                        {
                            isDraw = true;
                            bDrawCh[2] = true;
                        }
                        // In judge mode only L1 is drawn. L2 and L3 are forced off even when
                        // checked, and their bDrawCh entries are cleared, so they get no text row
                        // or legend.
                        if (!bIEC312 && b3rd5thCurrWave(objHead, objHaCond32))//3,5次
                        {
                            if (i == 0 && FormMain.chkL1)
                            {
                                isDraw = true;
                                bDrawCh[0] = true;
                            }
                            if (i == 1 && FormMain.chkL2)
                            {
                                isDraw = false;
                                bDrawCh[1] = false;
                            }
                            if (i == 2 && FormMain.chkL3)
                            {
                                isDraw = false;
                                bDrawCh[2] = false;
                            }
                        }
                        iDrowFlag = 0;
                        if (isDraw)
                        {
                            iDrowFlag = 1;
                            if (i == 0)
                            {
                                // getTheta must run before the waves are drawn, so the marker
                                // sample indices (npt) are in place when vWaveFormDrawLine records
                                // positions. The current wave is drawn after the voltage wave, so
                                // the markers end up on the current curve.
                                if (!bIEC312 && b3rd5thCurrWave(objHead, objHaCond32))//3,5次
                                {
                                    getTheta(ch1CurrData, objHaResult32CH);
                                }
                                VIWaveForm_vDrawWaveFormGraph(e.Graphics, ch1VoltData, ch1CurrData, iFrameNum);
                                // A deg/div of 0 or less in the channel's measurement conditions
                                // falls back to the estimate from the channel's voltage wave.
                                dDegPerDiv = objHeadMeasCondCH[0].dDegPerDiv;
                                if (dDegPerDiv <= 0)
                                {
                                    dDegPerDiv = calcDegDiv(ch1VoltData);
                                }
                                // Besides drawing the bar, this captures the cursor voltage and
                                // current that the text call below prints for this channel.
                                VIWaveForm_vDrawBarLine(e.Graphics, ch1VoltData, ch1CurrData);
                                if (!bIEC312 && b3rd5thCurrWave(objHead, objHaCond32))//3,5次
                                {
                                    // Drawn after the bar so the markers and table sit on top,
                                    // using the positions captured during the L1 draw above.
                                    drawTheta(e.Graphics, theta);
                                    drawThetaText(e.Graphics, theta);
                                }
                            }

                            if (i == 1)
                            {
                                VIWaveForm_vDrawWaveFormGraph(e.Graphics, ch2VoltData, ch2CurrData, iFrameNum);
                                dDegPerDiv = objHeadMeasCondCH[1].dDegPerDiv;
                                if (dDegPerDiv <= 0)
                                {
                                    dDegPerDiv = calcDegDiv(ch2VoltData);
                                }
                                VIWaveForm_vDrawBarLine(e.Graphics, ch2VoltData, ch2CurrData);
                            }

                            if (i == 2)
                            {
                                VIWaveForm_vDrawWaveFormGraph(e.Graphics, ch3VoltData, ch3CurrData, iFrameNum);
                                dDegPerDiv = objHeadMeasCondCH[2].dDegPerDiv;
                                if (dDegPerDiv <= 0)
                                {
                                    dDegPerDiv = calcDegDiv(ch3VoltData);
                                }
                                VIWaveForm_vDrawBarLine(e.Graphics, ch3VoltData, ch3CurrData);
                            }

                            // Called once per drawn channel. The argument switches the deg/div
                            // label to its fixed judge-mode value.
                            VIWaveForm_vGraphTextView(e.Graphics, (!bIEC312 && b3rd5thCurrWave(objHead, objHaCond32)));//現波形判定あるとき
                        }
                    }
                }
                else
                {
                    // With no file or a zero voltage scale, the cached values are reset so the
                    // next drawable paint reloads the buffers.
                    dFrequency = 0;
                    dVoltScale = 0;
                    dCurrScale = 0;
                    iFrameNum = 0;
                    dDegPerDiv = 0;
                    iDataTab = -1;
                    iSelectFram = -1;
                    dFreqValue[0] = 0;
                    dFreqValue[1] = 0;
                    dFreqValue[2] = 0;
                    // iDrowFlag is 0 here, so each call shows only placeholder readouts together
                    // with whatever bDrawCh still holds.
                    for (int i = 0; i <= 2; i++)
                    {
                        drawCh = i;
                        VIWaveForm_vGraphTextView(e.Graphics, false);
                    }
                }
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_802, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 波形データ表示欄作成
        /// </summary>
        /// <param name="picVIWave"></param>
        /// <param name="graVIWave"></param>
        private void VIWaveForm_vCreateGraph(PictureBox picVIWave, Graphics graVIWave)
        {
            try
            {
                // The layout is recomputed first so the four border lines, the grid, iCenterY and
                // the text anchors all match the current client size.
                Pen pen = new Pen(Color.Gray, 1);

                VIWaveForm_vGraphSetting(picVIWave);

                graVIWave.DrawLine(pen, iSpaceL, iSpaceT, iSpaceR, iSpaceT);
                graVIWave.DrawLine(pen, iSpaceL, iSpaceB, iSpaceR, iSpaceB);
                graVIWave.DrawLine(pen, iSpaceL, iSpaceT, iSpaceL, iSpaceB);
                graVIWave.DrawLine(pen, iSpaceR, iSpaceT, iSpaceR, iSpaceB);

                VIWaveForm_vDrawVertLine(graVIWave, pen);
                VIWaveForm_vDrawHoriLine(graVIWave, pen);
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_803, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// VI波形表示設定
        /// </summary>
        /// <param name="picVIWave"></param>
        private void VIWaveForm_vGraphSetting(PictureBox picVIWave)
        {
            try
            {
                // Graphパターン作成描画設定
                double tmpWidth;
                double tmpHeight;
                int tmpSquareW;
                int tmpSquareH;

                // The layout is taken from the client area, which excludes any border.
                Size tmpSize = picVIWave.ClientSize;
                tmpWidth = tmpSize.Width;
                tmpHeight = picVIWave.ClientSize.Height;

                // Example for a 347×197 client area: 347*86/100 = 298.42 wide and 197*76/100 =
                // 149.72 high.
                dViGraphWidth = (tmpWidth * GRAPH_RATIO_X_PER / 100);             // グラフの横を限定
                dViGraphHeight = (tmpHeight * GRAPH_RATIO_Y_PER / 100);           // グラフの縦を限定

                // The frame is centred horizontally and sits two thirds of the spare height down.
                // In the example: left = (int)(48.58/2) = 24, right = 24 + 298 = 322, top =
                // (int)(47.28*2/3) = 31, bottom = 31 + 149 = 180.
                iSpaceL = (int)((tmpWidth - dViGraphWidth) / 2);
                iSpaceR = iSpaceL + (int)dViGraphWidth;
                iSpaceT = (int)((tmpHeight - dViGraphHeight) * 2 / 3);
                iSpaceB = iSpaceT + (int)dViGraphHeight;

                tmpSquareW = (int)dViGraphWidth;
                tmpSquareH = (int)dViGraphHeight;

                // 横の画素情報が割り切れるようにする
                while (true)
                {
                    // The width grows until it divides by 12 for the 12 columns, and only then the
                    // height shrinks until it divides by 10 for the 10 rows, moving the right and
                    // bottom edges along. In the example 298 becomes 300 (right edge 324) and 149
                    // becomes 140 (bottom edge 171). The loop ends within 11 width steps and 9
                    // height steps.
                    if (tmpSquareW % 12 != 0)
                    {
                        tmpSquareW++;
                        iSpaceR++;
                    }
                    else if (tmpSquareH % 10 == 0)
                    {
                        break;
                    }
                    else
                    {
                        tmpSquareH--;
                        iSpaceB--;
                    }
                }

                dViGraphWidth = tmpSquareW;
                dViGraphHeight = tmpSquareH;

                // With whole multiples these divisions are exact (300/12 = 25 and 140/10 = 14), so
                // 12 columns and 10 rows end exactly on the right and bottom edges.
                iPixelW = (int)(dViGraphWidth / 12);      // グリッド間隔が12SQUARE
                iPixelH = (int)(dViGraphHeight / 10);     // グリッド間隔が10SQUARE

                // Refreshes the scale factors from whatever dScaleVal currently holds, which may
                // be a value left over from the previous paint.
                VIWaveForm_vReGetScaleDiv();
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_804, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 描画時のピクセル拡大率などを再計算
        /// [目盛当たりの値の取得]
        /// </summary>
        private void VIWaveForm_vReGetScaleDiv()
        {
            try
            {
                // fPixelH is pixels per tenth of a division and fPixelVal is units per tenth, so
                // value / fPixelVal * fPixelH equals value / scale * iPixelH. With iPixelH 14 and
                // 100 V/div, 150 V lies 21 pixels from the centre line.
                fPixelH = (float)(iPixelH / 10.0);
                fPixelVal = (float)((dScaleVal / 10.0));
            }
            catch
            {
            }
        }

        /// <summary>
        /// グリッド線の描画(垂直成分)
        /// </summary>
        /// <param name="graVIWave"></param>
        /// <param name="penDraw"></param>
        private void VIWaveForm_vDrawVertLine(Graphics graVIWave, Pen penDraw)
        {
            try
            {
                Pen penDraw2 = new Pen(Color.White, (float)(1));
                // Draws columns 0..11; the right border from vCreateGraph closes the last column.
                // The switch records text anchors in passing: in the example nxVoltText = 24+5 =
                // 29, nxCurrText = 24+100 = 124 and nxFreqText = 24+200 = 224. Column 6 is redrawn
                // in white.
                for (int Hcnt = 0; Hcnt < 12; Hcnt++)
                {
                    int i = Hcnt * iPixelW;
                    graVIWave.DrawLine(penDraw, iSpaceL + i, iSpaceT, iSpaceL + i, iSpaceB);
                    switch (Hcnt)
                    {
                        case 5:
                            //中央線
                            break;
                        case 7:
                            break;
                        case 0:
                            {
                                nxVoltText = iSpaceL + i + 5;
                                break;
                            }
                        case 4:
                            nxCurrText = iSpaceL + i;
                            break;
                        case 6:
                            //周波数数値余白
                            graVIWave.DrawLine(penDraw2, iSpaceL + i, iSpaceT, iSpaceL + i, iSpaceB);
                            break;
                        case 8:
                            nxFreqText = iSpaceL + i;
                            break;
                        default:
                            break;
                    }
                }
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_806, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// グリッド線の描画(水平成分)
        /// </summary>
        /// <param name="graVIWave"></param>
        /// <param name="penDraw"></param>
        private void VIWaveForm_vDrawHoriLine(Graphics graVIWave, Pen penDraw)
        {
            try
            {
                Pen penDraw2 = new Pen(Color.White, 1);
                // Draws rows 0..9, and the bottom border closes row 10. Row 5 is drawn white and
                // its Y becomes iCenterY: 31 + 5*14 = 101 in the example.
                for (int Vcnt = 0; Vcnt < 10; Vcnt++)
                {
                    int i = Vcnt * iPixelH;
                    if (5 == Vcnt)
                    {
                        iCenterY = iSpaceT + i;
                        graVIWave.DrawLine(penDraw2, iSpaceL, iSpaceT + i, iSpaceR, iSpaceT + i);
                    }
                    else
                    {
                        graVIWave.DrawLine(penDraw, iSpaceL, iSpaceT + i, iSpaceR, iSpaceT + i);
                    }
                }
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_807, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 測定指定カーソルバーおよびその値を表示
        /// </summary>
        /// <param name="graVIWave"></param>
        private void VIWaveForm_vDrawBarLine(Graphics graVIWave, double[] dDrawDataV, double[] dDrawDataA)
        {
            try
            {
                Pen pen = new Pen(Color.GreenYellow, 1);
                float fBarLineX;

                // These are the values that the readout row prints for this channel. An offset
                // outside the buffers throws, and the catch below reports it.
                dGraphDataV = dDrawDataV[iBarLineOffset];
                dCursorCurr = dDrawDataA[iBarLineOffset];

                fBarLineX = iSpaceL;
                // Uses the same spacing as the waveform. Offset 96 gives 24 + 300/192*96 = 174,
                // the middle of a 300-pixel graph. Offsets above 192 land right of the frame.
                fBarLineX += (float)(((dViGraphWidth / VI_WAVE_DATA_MAX) * iBarLineOffset));
                graVIWave.DrawLine(pen, fBarLineX, (float)iSpaceT, fBarLineX, (float)iSpaceB);
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_808, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Draws one channel's voltage wave and then its current wave in drawCh's colours,
        /// switching dScaleVal and recomputing the factors before each. The order matters because
        /// each vWaveFormDrawLine pass overwrites the marker positions.
        /// </summary>
        private void VIWaveForm_vDrawWaveFormGraph(Graphics graVIWave, double[] dDrawDataV, double[] dDrawDataA, int iNum)
        {
            try
            {
                dScaleVal = dVoltScale;
                VIWaveForm_vReGetScaleDiv();

                Pen pen = new Pen(FormMain.colorVolt[drawCh], 1.6F);
                VIWaveForm_vWaveFormDrawLine(pen, graVIWave, dDrawDataV);

                dScaleVal = dCurrScale;
                VIWaveForm_vReGetScaleDiv();
                pen = new Pen(FormMain.colorCurr[drawCh], 1.6F);
                VIWaveForm_vWaveFormDrawLine(pen, graVIWave, dDrawDataA);
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_809, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Plots samples 0..192 as connected segments, moving dViGraphWidth/192 pixels per sample
        /// (1.5625 in the example). Y is iCenterY - value / fPixelVal * fPixelH, so positive values
        /// go up. When GraFunc.GraphPublicFunc_iCheckLine returns nonzero, that value replaces the
        /// Y for the segment end and the next start.
        /// </summary>
        private void VIWaveForm_vWaveFormDrawLine(Pen pen, Graphics grp, double[] dVal)
        {
            try
            {
                int i;
                float fCurr_X = 0;
                float fCurr_Y = 0;
                float fNext_X = 0;
                float fNext_Y = 0;
                double dCheckResult = 0;

                fNext_X = iSpaceL;
                for (i = 0; i <= VI_WAVE_DATA_MAX; i++)
                {
                    fNext_Y = (float)dVal[i] / fPixelVal;
                    fNext_Y = iCenterY + fNext_Y * fPixelH * -1;

                    // The first sample only sets the start point and resets all six markers to it.
                    // A marker whose npt is 0, or is never reached by the loop, stays at this
                    // left-edge point.
                    if (i == 0)
                    {
                        fCurr_X = iSpaceL;
                        fNext_X = fCurr_X;
                        fCurr_Y = fNext_Y;
                        dCheckResult = GraFunc.GraphPublicFunc_iCheckLine(fNext_Y, iSpaceT, iSpaceB);
                        if (dCheckResult != 0)
                        {
                            fCurr_Y = (float)dCheckResult;
                        }
                        theta[0].fx = fCurr_X;
                        theta[0].fy = fCurr_Y;
                        theta[1].fx = fCurr_X;
                        theta[1].fy = fCurr_Y;
                        theta[2].fx = fCurr_X;
                        theta[2].fy = fCurr_Y;
                        theta[3].fx = fCurr_X;
                        theta[3].fy = fCurr_Y;
                        theta[4].fx = fCurr_X;
                        theta[4].fy = fCurr_Y;
                        theta[5].fx = fCurr_X;
                        theta[5].fy = fCurr_Y;
                    }
                    else
                    {
                        // X is accumulated in float rather than computed as iSpaceL + i * step.
                        fNext_X = fNext_X + (float)(dViGraphWidth / (VI_WAVE_DATA_MAX));
                        dCheckResult = GraFunc.GraphPublicFunc_iCheckLine(fNext_Y, iSpaceT, iSpaceB);
                        if (dCheckResult != 0)
                        {
                            grp.DrawLine(pen, fCurr_X, fCurr_Y, fNext_X, (float)dCheckResult);
                            fCurr_Y = (float)dCheckResult;
                            fCurr_X = fNext_X;
                        }
                        else
                        {
                            grp.DrawLine(pen, fCurr_X, fCurr_Y, fNext_X, fNext_Y);
                            fCurr_X = fNext_X;
                            fCurr_Y = fNext_Y;
                        }

                        // A marker whose sample index equals i takes the end of the segment just
                        // drawn, including any replacement Y.
                        for (int j = 0; j < theta.Length; j++)
                        {
                            if (theta[j].npt == i)
                            {
                                theta[j].fx = fCurr_X;
                                theta[j].fy = fCurr_Y;
                            }
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_810, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Estimates degrees per division from the zero crossings of a voltage wave, scanning every
        /// buffer entry and not only the 193 that are plotted.
        /// </summary>
        double calcDegDiv(double[] dVolt)
        {
            double ret = 0;
            double pre, cur;
            int[] upOffsetList, dnOffsetList;
            int upNum, dnNum;
            int i;
            double wavelength, dv;

            upOffsetList = new int[3];
            dnOffsetList = new int[3];
            upNum = dnNum = 0;

            pre = dVolt[0];
            for (i = 1; i < dVolt.Length; i++)
            {
                cur = dVolt[i];
                // Records up to three upward crossings (from ≤0 to >0) and three downward
                // crossings (from ≥0 to <0). The stored index is the sample after each crossing.
                if (pre <= 0 && cur > 0 && upNum < 3)
                {
                    upOffsetList[upNum++] = i;
                }
                if (pre >= 0 && cur < 0 && dnNum < 3)
                {
                    dnOffsetList[dnNum++] = i;
                }
                pre = cur;
            }

            // Period in samples: the gap between two upward crossings if there are two, else
            // between two downward ones, else twice the gap between the first upward and first
            // downward crossing, else 0.
            if (upNum > 1)
            {
                wavelength = upOffsetList[1] - upOffsetList[0];
            }
            else if (dnNum > 1)
            {
                wavelength = dnOffsetList[1] - dnOffsetList[0];
            }
            else if (upNum > 0 && dnNum > 0)
            {
                wavelength = Math.Abs(upOffsetList[0] - dnOffsetList[0]) * 2;
            }
            else
            {
                wavelength = 0;
            }

            // dv is the period in grid columns, since 192 samples span 12 columns. A 64-sample
            // period gives 4 columns and 360/4 = 90 deg/div. With no usable period dv is 0 and 0
            // is returned, which vGraphTextView shows as "--deg/div".
            dv = ((double)12 * wavelength / VI_WAVE_DATA_MAX);

            if (dv > 0)
            {
                ret = 360 / dv;
            }

            return ret; 
        }

        /// <summary>
        /// Draws, for the channel in drawCh, the header scale row (for the first checked channel
        /// only), that channel's readout row and the legend below the frame. Numbers are filled in
        /// only when iDrowFlag is set. Any exception ends the drawing without a message.
        /// </summary>
        private void VIWaveForm_vGraphTextView(Graphics graVIWave, bool bCurrWaveJudge)
        {
            try
            {
                Font fontScale;
                SolidBrush brushWhite = new SolidBrush(Color.White);
                SolidBrush brushVolt = new SolidBrush(Color.Orange);
                SolidBrush brushCurr = new SolidBrush(Color.Red);
                SolidBrush brushFrequency = new SolidBrush(Color.Green);
                int iTextHeight;
                int padding;
                string strVScale = "--";
                string strVScaleRms = "--";
                string strCScale = "--";
                string strCScaleRms = "--";
                string strDegScale = "--";
                string strFreValue = "--";

                string strtLineV = msgTxt.GRAPH_VI_VOLT;
                string strtLineA = msgTxt.GRAPH_VI_CURRENT;
                string[] strAChName = { "L1:", "L2:", "L3:" };
                SolidBrush brushTextColor1 = new SolidBrush(FormMain.colorVolt[0]);
                SolidBrush brushTextColor2 = new SolidBrush(FormMain.colorVolt[1]);
                SolidBrush brushTextColor3 = new SolidBrush(FormMain.colorVolt[2]);
                SolidBrush brushTextCurr1 = new SolidBrush(FormMain.colorCurr[0]);
                SolidBrush brushTextCurr2 = new SolidBrush(FormMain.colorCurr[1]);
                SolidBrush brushTextCurr3 = new SolidBrush(FormMain.colorCurr[2]);
                Pen pen1 = new Pen(FormMain.colorVolt[0], 2);
                Pen pen2 = new Pen(FormMain.colorVolt[1], 2);
                Pen pen3 = new Pen(FormMain.colorVolt[2], 2);
                Pen pen4 = new Pen(FormMain.colorCurr[0], 2);
                Pen pen5 = new Pen(FormMain.colorCurr[1], 2);
                Pen pen6 = new Pen(FormMain.colorCurr[2], 2);

                if (iDrowFlag > 0)
                {
                    // Scales print with {0}. The cursor voltage prints with two decimals, and the
                    // cursor current and dFreqValue entry with three.
                    if (dVoltScale > 0)
                    {
                        strVScale = string.Format("{0}", dVoltScale);
                        strVScaleRms = string.Format("{0:0.00}", dGraphDataV);
                    }
                    if (dDegPerDiv > 0)
                    {
                        // In judge mode the deg/div label is fixed at 30.0 whatever dDegPerDiv
                        // holds, but it still needs dDegPerDiv > 0 to appear.
                        if (bCurrWaveJudge)
                            strDegScale = "30.0";
                        else
                            strDegScale = string.Format("{0:0.0}", dDegPerDiv);
                    }
                    if (dCurrScale > 0)
                    {
                        strCScale = string.Format("{0}", dCurrScale);
                        strCScaleRms = string.Format("{0:0.000}", dCursorCurr);
                    }

                    if (dFreqValue[drawCh] != 0)
                    {
                        strFreValue = string.Format("{0:0.000}", dFreqValue[drawCh]);
                    }
                }

                // Units are appended whether or not a value was filled in, giving for example
                // "--V" or "1.23V".
                strVScale += "V/div";
                strVScaleRms += "V";
                strDegScale += "deg/div";
                strCScale += "A/div";
                strCScaleRms += "A";
                strFreValue += "Hz";

                iTextHeight = 9;
                // The V/div and A/div labels actually drawn come from the Vector scale tables by
                // index, and they replace the strings formatted above.
                strVScale = Vector.sVoltScale[nVoltScaleIndex];
                strCScale = Vector.sCurrScale[nCurrScaleIndex];
                // Fontを作成
                fontScale = new Font("Tahoma", iTextHeight);

                // 目盛数値表示
                double base_x_char_num = 4.5;
                // Strings are right-aligned by estimating 4.5 pixels per character inside a
                // 59-pixel slot (4.5*12+5). For example, "0.000A" (6 characters) starts at anchor
                // + 59 - 27 = anchor + 32.
                padding = (int)(base_x_char_num * 12) + 5;

                // 値文字列の四方の余白設定
                int yV = 0;
                bool bViewScaleFlg = false;

                // Only the first checked channel draws the header row. With L1 checked it is L1
                // even when L2 or L3 is also checked, so the header appears once per paint.
                if (FormMain.chkL1)
                {
                    if (drawCh == 0)
                        bViewScaleFlg = true;
                }
                else if (FormMain.chkL2)
                {
                    if (drawCh == 1)
                        bViewScaleFlg = true;
                }
                else if (FormMain.chkL3)
                {
                    if (drawCh == 2)
                        bViewScaleFlg = true;
                }
                int padding1 = padding - (int)(strVScale.Length * base_x_char_num);
                int padding2 = padding - (int)(strCScale.Length * base_x_char_num);
                int padding3 = padding - (int)(strDegScale.Length * base_x_char_num);
                if (bViewScaleFlg)
                {
                    graVIWave.DrawString(strVScale, fontScale, brushWhite, (float)(nxVoltText + padding1), (float)yV);       // 電圧目盛
                    graVIWave.DrawString(strCScale, fontScale, brushWhite, (float)(nxCurrText + padding2), (float)yV);       // 電流目盛
                    graVIWave.DrawString(strDegScale, fontScale, brushWhite, (float)(nxFreqText + padding3), (float)yV);       // 周波数表示
                }

                int LtextV = nxVoltText;
                int LtextA = nxCurrText;
                int LtextF = nxFreqText;

                string strAChCaption;
                // The row number counts this channel plus the earlier channels being drawn, and
                // each row sits (int)(9*1.5*n) pixels down, giving 13, 27 and 40. With L1 off and
                // L2 and L3 on, L3 gets n = 2 and sits at 27.
                int drawChCnt = 1;
                switch (drawCh)
                {
                    case CH1:
                        break;
                    case CH2:
                        if (bDrawCh[0])
                            drawChCnt++;
                        break;
                    case CH3:
                        if (bDrawCh[0])
                            drawChCnt++;
                        if (bDrawCh[1])
                            drawChCnt++;
                        break;
                }

                yV = (int)(iTextHeight * 1.5 * drawChCnt);

                // Chooses this channel's caption and its voltage and current colours. Any drawCh
                // other than 0 or 1 is treated as L3.
                switch (drawCh)
                {
                    case CH1:
                        strAChCaption = strAChName[CH1];
                        brushVolt = brushTextColor1;
                        brushCurr = brushTextCurr1;
                        break;
                    case CH2:
                        strAChCaption = strAChName[CH2];
                        brushVolt = brushTextColor2;
                        brushCurr = brushTextCurr2;
                        break;
                    default:
                        strAChCaption = strAChName[CH3];
                        brushVolt = brushTextColor3;
                        brushCurr = brushTextCurr3;
                        break;
                }

                // The readout row is drawn once at least one channel has been flagged, using the
                // same 59-pixel right alignment as the header.
                if (bDrawCh[0] || bDrawCh[1] || bDrawCh[2])
                {
                    graVIWave.DrawString(strAChCaption, fontScale, brushWhite, (float)LtextV, (float)yV);//ChX:
                    padding1 = padding - (int)(strVScaleRms.Length * base_x_char_num);
                    padding2 = padding - (int)(strCScaleRms.Length * base_x_char_num);
                    padding3 = padding - (int)(strFreValue.Length * base_x_char_num);
                    graVIWave.DrawString(strVScaleRms, fontScale, brushVolt, (float)(LtextV + padding1), (float)yV);       //ChX:値
                    graVIWave.DrawString(strCScaleRms, fontScale, brushCurr, (float)(LtextA + padding2), (float)yV);       //ChX:値
                    graVIWave.DrawString(strFreValue, fontScale, brushFrequency, (float)(LtextF + padding3), (float)yV);       //ChX:値
                }

                // 凡例の位置をChに応じて左右にずらす
                int nStart = (int)(iSpaceR - iSpaceL) / 3;
                int LtextCap;
                int CtextCap = iSpaceB + 2;
                yV = CtextCap;
                if (bDrawCh[0])
                {
                    LtextCap = iSpaceL;
                    GraphTab.drawLineColor(graVIWave, pen1, brushTextColor1, fontScale, iTextHeight, strAChName[CH1], strtLineV, LtextCap, yV);
                    LtextCap = LtextCap + (iTextHeight * 8);
                    GraphTab.drawLineColor(graVIWave, pen4, brushTextCurr1, fontScale, iTextHeight, "", strtLineA, LtextCap, yV);
                }
                if (bDrawCh[1])
                {
                    LtextCap = iSpaceL + nStart;
                    GraphTab.drawLineColor(graVIWave, pen2, brushTextColor2, fontScale, iTextHeight, strAChName[CH2], strtLineV, LtextCap, yV);
                    LtextCap = LtextCap + (iTextHeight * 8);
                    GraphTab.drawLineColor(graVIWave, pen5, brushTextCurr2, fontScale, iTextHeight, "", strtLineA, LtextCap, yV);
                }
                if (bDrawCh[2])
                {
                    LtextCap = iSpaceL + nStart * 2;
                    GraphTab.drawLineColor(graVIWave, pen3, brushTextColor3, fontScale, iTextHeight, strAChName[CH3], strtLineV, LtextCap, yV);
                    LtextCap = LtextCap + (iTextHeight * 8);
                    GraphTab.drawLineColor(graVIWave, pen6, brushTextCurr3, fontScale, iTextHeight, "", strtLineA, LtextCap, yV);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Fills the six markers from channel index 0 of the selected frame and the first IEC32
        /// result channel. Measured phases are stored in hundredths and printed in a 6-wide field
        /// with two decimals, so 4550 becomes " 45.50". npt takes the marker sample indices that
        /// vWaveFormDrawLine matches.
        /// </summary>
        public void getTheta(double[] dDrawData, KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC32_CH[] hr32ch)
        {
            int iTabIdx = FormMain.nHdlDataTab;
            // This local hides the field of the same name. It reads FormMain's frame and leaves
            // the field unchanged.
            int iSelectFram = FormMain.m_iSelectFram;
            theta[0].sMeas = string.Format("{0, 6:0.00}",(FormMain.fStream[iTabIdx, iSelectFram].ch[0].iMeasPhase[0]/100d));
            theta[1].sMeas = string.Format("{0, 6:0.00}",(FormMain.fStream[iTabIdx, iSelectFram].ch[0].iMeasPhase[1]/100d));
            theta[2].sMeas = string.Format("{0, 6:0.00}",(FormMain.fStream[iTabIdx, iSelectFram].ch[0].iMeasPhase[2]/100d));
            theta[3].sMeas = string.Format("{0, 6:0.00}",(FormMain.fStream[iTabIdx, iSelectFram].ch[0].iMeasPhase[3]/100d));
            theta[4].sMeas = string.Format("{0, 6:0.00}",(FormMain.fStream[iTabIdx, iSelectFram].ch[0].iMeasPhase[4]/100d));
            theta[5].sMeas = string.Format("{0, 6:0.00}",(FormMain.fStream[iTabIdx, iSelectFram].ch[0].iMeasPhase[5]/100d));
            // Limits are truncated to integers in a 3-wide field after adding 0.0001, so a stored
            // 89.99999 still prints as " 90".
            theta[0].sLimit = string.Format("{0, 3}",(int)(hr32ch[0].dCurrWaveLimitPhase[0]+0.0001));
            theta[1].sLimit = string.Format("{0, 3}",(int)(hr32ch[0].dCurrWaveLimitPhase[1]+0.0001));
            theta[2].sLimit = string.Format("{0, 3}",(int)(hr32ch[0].dCurrWaveLimitPhase[2]+0.0001));
            theta[3].sLimit = string.Format("{0, 3}",(int)(hr32ch[0].dCurrWaveLimitPhase[3]+0.0001));
            theta[4].sLimit = string.Format("{0, 3}",(int)(hr32ch[0].dCurrWaveLimitPhase[4]+0.0001));
            theta[5].sLimit = string.Format("{0, 3}",(int)(hr32ch[0].dCurrWaveLimitPhase[5]+0.0001));
            // The judge enum value is cast to an index: 0 gives "Pass" and 1 gives "Fail".
            string[] sJudge = {"Pass","Fail"};
            theta[0].sJudge = sJudge[(int)hr32ch[0].eCurrWaveJudge[0]];
            theta[1].sJudge = sJudge[(int)hr32ch[0].eCurrWaveJudge[1]];
            theta[2].sJudge = sJudge[(int)hr32ch[0].eCurrWaveJudge[2]];
            theta[3].sJudge = sJudge[(int)hr32ch[0].eCurrWaveJudge[3]];
            theta[4].sJudge = sJudge[(int)hr32ch[0].eCurrWaveJudge[4]];
            theta[5].sJudge = sJudge[(int)hr32ch[0].eCurrWaveJudge[5]];
            theta[0].npt = FormMain.fStream[iTabIdx, iSelectFram].ch[0].iMarkerPosition[0];
            theta[1].npt = FormMain.fStream[iTabIdx, iSelectFram].ch[0].iMarkerPosition[1];
            theta[2].npt = FormMain.fStream[iTabIdx, iSelectFram].ch[0].iMarkerPosition[2];
            theta[3].npt = FormMain.fStream[iTabIdx, iSelectFram].ch[0].iMarkerPosition[3];
            theta[4].npt = FormMain.fStream[iTabIdx, iSelectFram].ch[0].iMarkerPosition[4];
            theta[5].npt = FormMain.fStream[iTabIdx, iSelectFram].ch[0].iMarkerPosition[5];
        }

        /// <summary>
        /// Decides the current-wave-judge mode. It returns true for the IEC32Ed30A2 standard with
        /// class D and the Watt limit type, or for JIS2011 with class D and iLmtValType2011 equal
        /// to 3; every other combination returns false.
        /// </summary>
        public bool b3rd5thCurrWave(KHADATACONV3Lib.KHADATACONV_COMMON_HEAD hd, KHADATACONV3Lib.KHADATACONV_HR_TESTCOND_IEC32 hs32)
        {
            bool iBool = false;
            if ((hd.iLmtStdType == (short)haStd.IEC32Ed30A2) &&
                (hs32.eClass == KHADATACONV3Lib.KhaDataConv_HarmonicClassEnum.KhaDataConv_Hma_ClassD) &&
                (hs32.eLimitValueIec == KHADATACONV3Lib.KhaDataConv_HarmonicLimitValueTypeEnum.KhaDataConv_Hma_LmtVal_Watt))
                iBool = true;

            if ((hd.iLmtStdType == (short)haStd.JIS2011) &&
                (hs32.eClass == KHADATACONV3Lib.KhaDataConv_HarmonicClassEnum.KhaDataConv_Hma_ClassD) &&
                (hs32.iLmtValType2011 == 3))
                iBool = true;

            return iBool;
        }

        public void drawTheta(Graphics grp, viTheta[] th)
        {
            Pen pen = new Pen(Color.Aqua, 1);
            int x0 = 0;
            int y0 = 0;
            int x1 = 0;
            int y1 = 0;

            // Each marker gets a 7-pixel cross centred on its rounded position, then a label from
            // charTheta.
            for (int i = 0; i < th.Length; i++)
            {
                //(x1,y1)-(x2,y2)
                x0 = (int)(th[i].fx + 0.5) - 3;
                y0 = (int)(th[i].fy + 0.5);
                x1 = (int)(th[i].fx + 0.5) + 3;
                y1 = (int)(th[i].fy + 0.5);
                grp.DrawLine(pen, x0, y0, x1, y1);
                x0 = (int)(th[i].fx + 0.5);
                y0 = (int)(th[i].fy + 0.5) - 3;
                x1 = (int)(th[i].fx + 0.5);
                y1 = (int)(th[i].fy + 0.5) + 3;
                grp.DrawLine(pen, x0, y0, x1, y1);
                // After the vertical stroke, y0 is the point minus 3 and x1 is the point's X.
                // Markers 0..2 therefore get their label centred 11 pixels above the point and
                // markers 3..5 11 pixels below, starting 3 pixels left.
                if (i < 3)
                {
                    charTheta(grp, i, x1 - 3, y0 - 8);
                }
                else
                {
                    charTheta(grp, i, x1 - 3, y0 + 14);
                }
            }
            pen.Dispose();
        }

        /// <summary>
        /// Draws a small label from polylines, with (fx0, fy0) as the left middle of a glyph about
        /// 15 pixels wide and 11 high. The theta outline and its bar are always drawn, followed by
        /// one digit chosen by num.
        /// </summary>
        public void charTheta(Graphics grp, int num, int fx0, int fy0)
        {
            Pen pen = new Pen(Color.Aqua, 1);
            Point[] pts,pts2, pts3, pts4, pts5, pts6, pts7, pts8;
            pts = new Point[]
            {
                new Point(fx0, fy0-3),
                new Point(fx0+2, fy0-5),
                new Point(fx0+4, fy0-5),
                new Point(fx0+6, fy0-3),
                new Point(fx0+6, fy0+3),
                new Point(fx0+4, fy0+5),
                new Point(fx0+2, fy0+5),
                new Point(fx0, fy0+3),
                new Point(fx0, fy0-3)
            };     // [Θ]

            pts2 = new Point[]
            {
                new Point(fx0+2, fy0),
                new Point(fx0+4, fy0)
            };    // [-]

            grp.DrawLines(pen, pts);
            grp.DrawLines(pen, pts2);

            pts3 = new Point[]
            {
                new Point(fx0+10, fy0-4),
                new Point(fx0+11, fy0-5),
                new Point(fx0+11, fy0+5)
            };    // [1]

            pts4 = new Point[]
            {
                new Point(fx0+8, fy0-3),
                new Point(fx0+10, fy0-5),
                new Point(fx0+12, fy0-5),
                new Point(fx0+14, fy0-3),
                new Point(fx0+14, fy0-1),
                new Point(fx0+8, fy0+5),
                new Point(fx0+14, fy0+5)
            };    // [2]

            pts5 = new Point[]
            {
                new Point(fx0+8, fy0-3),
                new Point(fx0+10, fy0-5),
                new Point(fx0+12, fy0-5),
                new Point(fx0+14, fy0-3),
                new Point(fx0+14, fy0-2),
                new Point(fx0+12, fy0),
                new Point(fx0+10, fy0),
                new Point(fx0+12, fy0),
                new Point(fx0+14, fy0+2),
                new Point(fx0+14, fy0+3),
                new Point(fx0+12, fy0+5),
                new Point(fx0+10, fy0+5),
                new Point(fx0+8, fy0+3)
            };    // [3]

            pts6 = new Point[]
            {
                new Point(fx0+13, fy0+5),
                new Point(fx0+13, fy0-5),
                new Point(fx0+8, fy0+1),
                new Point(fx0+8, fy0+2),
                new Point(fx0+14, fy0+2)
            };    // [4]

            pts7 = new Point[]
            {
                new Point(fx0+14, fy0-5),
                new Point(fx0+8, fy0-5),
                new Point(fx0+8, fy0),
                new Point(fx0+9, fy0-1),
                new Point(fx0+12, fy0-1),
                new Point(fx0+14, fy0+1),
                new Point(fx0+14, fy0+3),
                new Point(fx0+12, fy0+5),
                new Point(fx0+9, fy0+5),
                new Point(fx0+8, fy0+4)
            };    // [5]

            pts8 = new Point[]
            {
                new Point(fx0+14, fy0-3),
                new Point(fx0+12, fy0-5),
                new Point(fx0+10, fy0-5),
                new Point(fx0+8, fy0-3),
                new Point(fx0+8, fy0+3),
                new Point(fx0+10, fy0+5),
                new Point(fx0+12, fy0+5),
                new Point(fx0+14, fy0+3),
                new Point(fx0+14, fy0+1),
                new Point(fx0+12, fy0-1),
                new Point(fx0+10, fy0-1),
                new Point(fx0+8, fy0+1)
            };    // [6]

            // num 0..5 draws the digits 1..6, and any other num leaves only the theta.
            switch (num)
            {
                case 0: grp.DrawLines(pen, pts3); break;
                case 1: grp.DrawLines(pen, pts4); break;
                case 2: grp.DrawLines(pen, pts5); break;
                case 3: grp.DrawLines(pen, pts6); break;
                case 4: grp.DrawLines(pen, pts7); break;
                case 5: grp.DrawLines(pen, pts8); break;
            }

            pen.Dispose();
        }


        /// <summary>
        /// Draws the six-row marker table at fixed offsets from the picture box's right edge:
        /// labels at width-230, measured value at -200, relation sign and limit at -140, verdict at
        /// -80. The header sits at the frame top and each row 12 pixels lower.
        /// </summary>
        private void drawThetaText(Graphics grp, viTheta[] th)
        {
            // Nothing is drawn before getTheta has filled the measured strings, because the
            // constructor leaves them empty.
            if (string.IsNullOrEmpty(th[0].sMeas)) return;
            SolidBrush brushWhite = new SolidBrush(Color.Aqua);
            Font fontScale = new Font("Tahoma", 9);
            int padding;
            int nXCenter;
            int nxVoltText;
            int nxCurrText;
            int nxFreqText;
            int nxJudgeText;
            int RMSunit;
            int CtextCap;
            Size tmpSize = pictureBoxV_IWave.ClientSize;
            nXCenter = tmpSize.Width;
            nxVoltText = nXCenter - 230;
            nxCurrText = nXCenter - 200;
            nxFreqText = nXCenter - 140;
            nxJudgeText = nXCenter - 80;
            CtextCap = iSpaceT;

            padding = 0;
            RMSunit = 0;
            // Relation sign printed between the measured value and the limit, fixed by row index.
            string[] sJudgeSign = {"≦","≦","≧","≦","≦","≧"};
            grp.DrawString("Meas°",fontScale,brushWhite, nxCurrText, CtextCap);
            grp.DrawString("Limit°", fontScale, brushWhite, nxFreqText, CtextCap);
            grp.DrawString("Judge", fontScale, brushWhite, nxJudgeText, CtextCap);
            for (int i=0; i < 6; i++)
            {
                CtextCap = CtextCap + 12;
                grp.DrawString("Θ" + string.Format("{0}",(i+1)), fontScale, brushWhite, nxVoltText, CtextCap);
                padding = 0;
                // Formatted text shorter than its field (for example " 45.50") starts with a
                // space, and those rows shift 3 pixels right. The width-3 limit field is handled
                // the same way below.
                if (th[i].sMeas.IndexOf(" ") == 0) 
                    padding = 3;

                RMSunit = 0;
                if (th[i].sLimit.IndexOf(" ") == 0) 
                    RMSunit = 3;

                grp.DrawString(th[i].sMeas, fontScale, brushWhite, nxCurrText - 5 + padding, CtextCap);
                grp.DrawString(sJudgeSign[i], fontScale, brushWhite, nxFreqText - 1, CtextCap);
                grp.DrawString(th[i].sLimit, fontScale, brushWhite, nxFreqText + 9 + RMSunit, CtextCap);
                grp.DrawString(th[i].sJudge, fontScale, brushWhite, nxJudgeText + 3, CtextCap);
            }
        }
        /// <summary>
        /// Limit-standard codes compared with the header's iLmtStdType. This class tests only
        /// IEC312, IEC312_2011, IEC32Ed30A2 and JIS2011.
        /// </summary>
        private enum haStd : int
        {
            IEC32Ed30 = 0,
            IEC32Ed22 = 1,  // Option:JIS-C-61000-3-2-2014(Ed4)
            JIS32 = 2,
            IEC312 = 3,
            IEC32Ed30A2 = 4,    // Option:IEC61000-3-2-2014(Ed3.2+A2)
            JIS2011 = 5,        // Option:JIS-C-61000-3-2-2014(Ed4)
            IEC312_2011 = 6     // Option:IEC61000-3-12-2011
        }
    }
}
