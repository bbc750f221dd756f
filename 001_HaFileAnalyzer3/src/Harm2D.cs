/*
 * Draws a bar chart of harmonic RMS values for up to three channels inside a picture box, one
 * stacked panel for each channel checked on FormMain. Each paint clears the box and lays out the
 * empty axes through Harm2d_CreateGraph and Harm2d_GraphSetting. It reloads the cached channel
 * buffers only when FormMain's redraw flag or the selected data tab or frame has changed. Then,
 * for each checked channel, it draws the bars with limit coloring, the cursor line and the axis
 * and header text. The layout fields (iSpaceT, iSpaceB, iPixelH, fPixelW and others) are shared
 * state: the paint handler points iSpaceT and iSpaceB at each panel before the drawing calls and
 * restores them afterwards, so the drawing helpers must run after Harm2d_GraphSetting within the
 * same paint.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using KHADATACONV3Lib;

namespace HaFileAnalyzer3
{
    public partial class Harm2D : UserControl
    {
        private const int DATA_TEXT_OFFSET = 27; // データ出力文字列左側オフセット
        private const int VALUE_TEXT_OFFSET = 35;// 値出力文字列左側オフセット
        private const int FRAME_NUM = 41; //表示総フレーム数(40次高調波+直流=41)
        /// <summary>
        /// Compared with the reference-type fields of FormMain.G_hs312; on a match, the stored
        /// reference current is used instead of each channel's measured order-1 value.
        /// </summary>
        private const KHADATACONV3Lib.KhaDataConv_HarmonicDefinitionEnum REF_CURR_TYPE_SPECIFIED = (KHADATACONV3Lib.KhaDataConv_HarmonicDefinitionEnum)1;

        /// <summary>
        /// Channel indices that pick the buffer, the limit row and the channel color; they run 0 to
        /// 2 in step with chkL1 to chkL3.
        /// </summary>
        public const int CH1 = 0;
        public const int CH2 = 1;
        public const int CH3 = 2;

        /// <summary>
        /// Reference width, fixed at 469 in the constructor; together with iPicBoxH it is the
        /// baseline that the font helpers and Harm2d_uiGetSize scale against.
        /// </summary>
        private int iPicBoxW;
        private int iPicBoxH;
        private int iFrameX;
        private int iFrameY;
        private int iSpaceL;//用紙左余白
        private int iSpaceR;//用紙右余白
        private int iSpaceT;//用紙上余白
        private int iSpaceB;//用紙下余白
        private int iGraphW;	// グラフ横幅
        private int iGraphH;	// グラフ縦幅
        /// <summary>
        /// Value of the order under the cursor for the channel being drawn; Harm2d_DrawCursorLine
        /// sets it and Harm2d_GraphTextView prints it in the same pass.
        /// </summary>
        private double dCursorCurr;
        /// <summary>
        /// Horizontal pixels per order column; the value is exact because Harm2d_GraphSetting trims
        /// iGraphW to a multiple of FRAME_NUM.
        /// </summary>
        private float fPixelW;
        /// <summary>
        /// Pixels per horizontal grid step, one tenth of a single panel's height; the vertical axis
        /// always has 10 steps.
        /// </summary>
        private int iPixelH;
        /// <summary>
        /// Value per grid step, copied from dCurrScale in Harm2d_DrawGraph. fPixelVal is a tenth of
        /// it and fPixelH is a tenth of iPixelH, so a value maps to value / dScaleVal * iPixelH
        /// pixels above the panel bottom.
        /// </summary>
        private double dScaleVal;
        private float fPixelH;
        private float fPixelVal;
        /// <summary>
        /// Index of the channel currently being drawn; Harm2d_GraphTextView uses it for the text
        /// color and for the L1 to L3 axis title.
        /// </summary>
        public int drawCh;

        /// <summary>
        /// Number of stacked panels, one per checked channel; it is forced to at least 1, so the
        /// layout division in Harm2d_GraphSetting never divides by zero.
        /// </summary>
        public int iLnCount = 0;
        public int iGraphDivoffH = 0;
        public int iGraphDivH = 0;
        private int iRoom1;
        private int iRoom2;
        private int iRoom = 0;
        /// <summary>
        /// Value per vertical grid step, taken from FormMain's left or right scale according to
        /// ihdlGraphTab; zero means no bars are plotted.
        /// </summary>
        public double dCurrScale = 0;
        public double dTestTime = 0;
        public int iFrameNum;

        /// <summary>
        /// Per-channel copies of the selected frame's harmonic RMS values, indexed by order 0 to
        /// 40; they persist across paints as a cache.
        /// </summary>
        public double[] dGraphBufferA = new double[FRAME_NUM];
        public double[] dGraphBufferA0 = new double[FRAME_NUM];
        public double[] dGraphBufferA1 = new double[FRAME_NUM];
        public double[] dGraphBufferA2 = new double[FRAME_NUM];

        /// <summary>
        /// 1 selects the left scale value and any other value the right one; ihdlGraphTab - 1 also
        /// indexes the row of FormMain.g_reDraw, so it must be at least 1.
        /// </summary>
        public int ihdlGraphTab = 1;
        /// <summary>
        /// Data tab and frame last loaded into the buffers; -1 forces a reload on the next paint
        /// that has data.
        /// </summary>
        public int iDataTab = -1;
        public int iSelectFram = -1;
        /// <summary>
        /// Order index under the cursor line, set through iTracBar; 0 means no order is selected,
        /// and FRAME_NUM is accepted without reading the buffer.
        /// </summary>
        private int iBarLineOffset = 0;
        //上下限高調波規定
        enum haStd
        {
            /// <summary>
            /// Members take the values 0 to 6 in declaration order and are compared with the stored
            /// iLmtStdType as integers, so reordering or inserting members changes which standard
            /// matches. Only IEC312 and IEC312_2011 change the display here, switching it to
            /// percent of a reference current.
            /// </summary>
            IEC32Ed30,      //実用18規定 33A下用
            IEC32Ed22,      //実用18規定 33A下用
            JIS32,          //実用18規定 33A下用
            IEC312,         //小学校8-3
            IEC32Ed30A2,    //第2版実用18規定
            JIS2011,        //小学校8-3
            IEC312_2011     //小学校9-3
        }
        /// <summary>
        /// Top and bottom pixel rows of up to three stacked panels, filled by Harm2d_GraphSetting
        /// for the current iLnCount.
        /// </summary>
        public int[] iSpaceDivB = new int[3];
        public int[] iSpaceDivT = new int[3];
        public int[] iSpacelimitT = new int[3];
        /// <summary>
        /// Limit for each order of the channel being drawn, copied from FormMain.G_dLimit1 just
        /// before that channel's bars; 0 or NaN means the order has no limit.
        /// </summary>
        public double[] dHarLimit = new double[FRAME_NUM];
        public int iWidth
        {
            get { return pictureBox2Dhar.ClientSize.Width; }
        }
        public int iHeight
        {
            get { return pictureBox2Dhar.ClientSize.Height; }
        }
        /// <summary>
        /// Write-only; a new offset shows up on the next paint.
        /// </summary>
        public int iTracBar
        {
            set { iBarLineOffset = value; }
        }

        /// <summary>
        /// Shared font-size helper; its Y and X text sizes set the label fonts and the room left
        /// above and below each panel.
        /// </summary>
        private GraphPublicFunc GraFunc;
        private String strCurrentText;
        // ラベル表示で使用する国際化対応設定

        public int iCultureFlg = 0;

        /// <summary>
        /// イベントメッセージ処理関数群
        /// </summary>
        public Harm2D()
        {
            // Any failure while building the control is reported in a message box instead of being
            // thrown to the caller.
            try
            {
                this.InitializeComponent();
                // iPicBoxH, by contrast, keeps the designer height of the picture box, because it
                // is read right after InitializeComponent.
                iPicBoxW = 469;
                iPicBoxH = this.pictureBox2Dhar.Size.Height;
                GraFunc = new GraphPublicFunc(1);
                iDataTab = -1;
                iSelectFram = -1;
                dTestTime = 0;
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_750, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void Harm2d_Load(object sender, EventArgs e)
        {
            try
            {
                // User painting with double buffering lets the chart repaint without flicker; the
                // drawing itself happens in the picture box's Paint handler.
                this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_751, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 2D高調波描画処理
        /// </summary>
        private void Harm2d_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Everything is redrawn from scratch on every paint; nothing drawn earlier stays
                // on screen.
                e.Graphics.Clear(pictureBox2Dhar.BackColor);
                // Panels are counted from the checked channels. dCurrScale here still holds the
                // value from the previous paint, because it is reloaded only after the frame is
                // laid out.
                iLnCount = 0;
                if (FormMain.bOpen && dCurrScale != 0)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        if (i == 0 && FormMain.chkL1) iLnCount++;
                        if (i == 1 && FormMain.chkL2) iLnCount++;
                        if (i == 2 && FormMain.chkL3) iLnCount++;
                    }
                }
                // With nothing checked, one empty panel is still laid out, which keeps the layout
                // divisor nonzero.
                if (iLnCount == 0) iLnCount = 1;
                // Lays out and draws the empty axes for all panels before any bars; the bars and
                // text below reuse the layout fields it sets.
                Harm2d_CreateGraph(pictureBox2Dhar, e.Graphics);
                if (ihdlGraphTab == 1)
                {
                    dCurrScale = FormMain.m_dCurrScaleLeftVal;
                }
                else
                {
                    dCurrScale = FormMain.m_dCurrScaleRightVal;
                }
                if (FormMain.bOpen && dCurrScale != 0)
                {
                    int i, ii;
                    bool flg;
                    bool iGetFlg;
                    int iHdata = FormMain.nHdlDataTab;
                    int iFram = FormMain.m_iSelectFram;
                    //リミットデータ確認版
                    bool iStdJis9003A = (FormMain.G_hd[iHdata].iLmtStdType == (int)haStd.IEC312 ||
                                         FormMain.G_hd[iHdata].iLmtStdType == (int)haStd.IEC312_2011);
                    // For the IEC312 and IEC312_2011 standards, values are shown as percent of a
                    // reference current for each channel; otherwise the reference stays 1.0 and is
                    // not applied.
                    double[] dLmtBaseCurr = new double[] { 1.0, 1.0, 1.0 };
                    if (iStdJis9003A)
                    {
                        // IEC312 reads the dReferenceFundamentalCurrent fields and IEC312_2011 the
                        // dReferenceCurrent fields. In each case a reference type equal to
                        // REF_CURR_TYPE_SPECIFIED gives the stored value to all three channels;
                        // otherwise each channel uses its own order-1 RMS from the selected frame.
                        if (FormMain.G_hd[iHdata].iLmtStdType == (int)haStd.IEC312)
                        {
                            if (FormMain.G_hs312[iHdata].eRefFundCurrType == REF_CURR_TYPE_SPECIFIED)
                            {
                                dLmtBaseCurr[0] = FormMain.G_hs312[iHdata].dReferenceFundamentalCurrent;
                                dLmtBaseCurr[1] = FormMain.G_hs312[iHdata].dReferenceFundamentalCurrent;
                                dLmtBaseCurr[2] = FormMain.G_hs312[iHdata].dReferenceFundamentalCurrent;
                            }
                            else
                            {
                                dLmtBaseCurr[0] = FormMain.fStream[iHdata, iFram].ch[0].dHarmRms[1];
                                dLmtBaseCurr[1] = FormMain.fStream[iHdata, iFram].ch[1].dHarmRms[1];
                                dLmtBaseCurr[2] = FormMain.fStream[iHdata, iFram].ch[2].dHarmRms[1];
                            }
                        }
                        else
                        {
                            if (FormMain.G_hs312[iHdata].eRefCurrType == REF_CURR_TYPE_SPECIFIED)
                            {
                                dLmtBaseCurr[0] = FormMain.G_hs312[iHdata].dReferenceCurrent;
                                dLmtBaseCurr[1] = FormMain.G_hs312[iHdata].dReferenceCurrent;
                                dLmtBaseCurr[2] = FormMain.G_hs312[iHdata].dReferenceCurrent;
                            }
                            else
                            {
                                dLmtBaseCurr[0] = FormMain.fStream[iHdata, iFram].ch[0].dHarmRms[1];
                                dLmtBaseCurr[1] = FormMain.fStream[iHdata, iFram].ch[1].dHarmRms[1];
                                dLmtBaseCurr[2] = FormMain.fStream[iHdata, iFram].ch[2].dHarmRms[1];
                            }
                        }
                    }
                    int iFrmMaxSize = FRAME_NUM;

                    dTestTime = FormMain.G_iMeasTime[iHdata];

                    // The buffers are reloaded when FormMain has reset this tab's redraw flag to
                    // 0, or when the selected data tab or frame differs from the cached one.
                    // Otherwise the previous buffers are reused, which also keeps percentages that
                    // were already scaled in place from being scaled a second time.
                    iGetFlg = false;
                    //描画データに更新が有った時だけバッファを更新
                    if (FormMain.g_reDraw[ihdlGraphTab - 1, 1] == 0)
                        iGetFlg = true;
                    else
                        if (iHdata != iDataTab || iFram != iSelectFram)
                        iGetFlg = true;

                    if (iGetFlg == true)
                    {
                        // Copies orders 0 to 40 of each channel's RMS into that channel's buffer;
                        // the source arrays must hold at least FRAME_NUM entries.
                        for (ii = CH1; ii <= CH3; ii++)
                        {
                            if (ii == CH1)
                            {
                                for (i = 0; i < iFrmMaxSize; ++i)
                                {
                                    dGraphBufferA0[i] = FormMain.fStream[iHdata, iFram].ch[ii].dHarmRms[i];
                                }
                            }
                            if (ii == CH2)
                            {
                                for (i = 0; i < iFrmMaxSize; ++i)
                                {
                                    dGraphBufferA1[i] = FormMain.fStream[iHdata, iFram].ch[ii].dHarmRms[i];
                                }
                            }
                            if (ii == CH3)
                            {
                                for (i = 0; i < iFrmMaxSize; ++i)
                                {
                                    dGraphBufferA2[i] = FormMain.fStream[iHdata, iFram].ch[ii].dHarmRms[i];
                                }
                            }
                        }
                        // Scales each value to percent of its channel's reference: for example,
                        // 0.3 A at order 5 with a 6 A reference becomes 0.3 * 100 / 6 = 5. Order 0
                        // is left unscaled.
                        if (iStdJis9003A == true)
                        {
                            for (i = 1; i < iFrmMaxSize; ++i)
                            {
                                dGraphBufferA0[i] *= 100;
                                dGraphBufferA0[i] /= dLmtBaseCurr[0];
                                dGraphBufferA1[i] *= 100;
                                dGraphBufferA1[i] /= dLmtBaseCurr[1];
                                dGraphBufferA2[i] *= 100;
                                dGraphBufferA2[i] /= dLmtBaseCurr[2];
                            }
                            // Order 1 is set to zero, so its bar has no height in percent mode.
                            dGraphBufferA0[1] = 0;
                            dGraphBufferA1[1] = 0;
                            dGraphBufferA2[1] = 0;
                        }
                        // Marks this tab's data as loaded; FormMain must set the flag back to 0 to
                        // force a reload of an unchanged tab and frame.
                        FormMain.g_reDraw[ihdlGraphTab - 1, 1] = 1;

                        iDataTab = iHdata;
                        iSelectFram = iFram;
                    }
                    // The shared top and bottom are saved here and restored after the loop,
                    // because each panel overwrites them.
                    int iTempT = iSpaceT;
                    int iTempB = iSpaceB;
                    int iPicPsnTemp = 0;
                    // iPicPsnTemp advances only for checked channels, so checked channels fill
                    // panels 0, 1 and 2 from the top in channel order. With only L1 and L3
                    // checked, L3 goes into panel 1.
                    for (i = 0; i < 3; i++)
                    {
                        drawCh = i;

                        flg = false;
                        if (i == 0 && FormMain.chkL1) flg = true;
                        if (i == 1 && FormMain.chkL2) flg = true;
                        if (i == 2 && FormMain.chkL3) flg = true;

                        if (flg == true)
                        {
                            iSpaceT = iSpaceDivT[iPicPsnTemp];
                            iSpaceB = iSpaceDivB[iPicPsnTemp];
                            // The limit row must be loaded before the bars, because Harm2d_DrawBar
                            // reads dHarLimit.
                            for (ii = 0; ii < iFrmMaxSize; ii++)
                            {
                                dHarLimit[ii] = FormMain.G_dLimit1[iHdata, i, ii];
                            }
                            // For each channel the bars come first, then the cursor line and then
                            // the text, so the printed cursor value belongs to this channel.
                            if (i == 0)
                            {
                                Harm2d_DrawGraph(e.Graphics, dGraphBufferA0);
                                Harm2d_DrawCursorLine(e.Graphics, dGraphBufferA0);
                            }
                            if (i == 1)
                            {
                                Harm2d_DrawGraph(e.Graphics, dGraphBufferA1);
                                Harm2d_DrawCursorLine(e.Graphics, dGraphBufferA1);
                            }
                            if (i == 2)
                            {
                                Harm2d_DrawGraph(e.Graphics, dGraphBufferA2);
                                Harm2d_DrawCursorLine(e.Graphics, dGraphBufferA2);
                            }
                            Harm2d_GraphTextView(e.Graphics);
                            iPicPsnTemp++;
                        }
                    }
                    iSpaceT = iTempT;
                    iSpaceB = iTempB;
                }
                else
                {
                    // Without data or a scale the cache is cleared, so data opened later always
                    // reloads the buffers. Only the first panel's axis text is drawn, with
                    // placeholders, in the color of the channel drawn last.
                    iDataTab = -1;
                    iSelectFram = -1;
                    dTestTime = 0;
                    iSpaceT = iSpaceDivT[0];
                    iSpaceB = iSpaceDivB[0];
                    Harm2d_GraphTextView(e.Graphics);
                }
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_752, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// グラフ枠作成処理
        /// </summary>
        /// <param name="pic2DHar">PictureBox</param>
        /// <param name="gra2DHar">Graphics</param>
        private void Harm2d_CreateGraph(System.Windows.Forms.PictureBox pic2DHar, Graphics gra2DHar)
        {
            try
            {
                // Computes the layout first, then draws each panel's baseline, left axis and ticks
                // by pointing iSpaceT and iSpaceB at that panel for the moment.
                Pen penDraw1 = new Pen(Color.Gray, 1);
                Harm2d_GraphSetting(pic2DHar);
                int itemp1 = iSpaceT;
                int itemp2 = iSpaceB;
                for (int i = 0; i < iLnCount; i++)
                {
                    iSpaceT = iSpaceDivT[i];
                    iSpaceB = iSpaceDivB[i];
                    // 横軸
                    gra2DHar.DrawLine(penDraw1, iSpaceL, iSpaceB, iSpaceR, iSpaceB);
                    // 縦軸
                    if (iLnCount == 1) gra2DHar.DrawLine(penDraw1, iSpaceL, iSpaceT, iSpaceL, iSpaceB);
                    else gra2DHar.DrawLine(penDraw1, iSpaceL, iSpaceT, iSpaceL, iSpaceB);

                    Harm2d_DrawVertLine(gra2DHar, penDraw1);
                    Harm2d_DrawHoriLine(gra2DHar, penDraw1);
                }
                iSpaceT = itemp1;
                iSpaceB = itemp2;
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_753, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// グラフサイズ・マージン算出処理
        /// </summary>
        /// <param name="pic2DHar"></param>
        private void Harm2d_GraphSetting(System.Windows.Forms.PictureBox pic2DHar)
        {
            try
            {
                //表示ウィンドウサイズ取得
                iFrameX = pic2DHar.ClientSize.Width;
                iFrameY = pic2DHar.ClientSize.Height;

                // グラフエリア縦横比計算
                // グラフ横幅算出
                //算出後41で割り切れない場合、-1
                int iTemp = GraFunc.GraphPublicFunc_iGetYTextFont(pictureBox2Dhar, iPicBoxW, iPicBoxH);
                // Text room is 1.5 times the helper's font size; iRoom2 (twice that) is kept above
                // each panel for the header and title text, and iRoom1 below it for the order
                // labels.
                iTemp = (int)((float)iTemp * 1.5);
                // The plot spans 80% of the width and starts 10% in from the left edge.
                iGraphW = iFrameX * 8 / 10;
                iGraphH = iFrameY - iTemp;
                iSpaceL = iFrameX / 10;
                iSpaceR = iGraphW + iSpaceL;
                iSpaceT = 0;
                iSpaceB = iSpaceT + iGraphH;
                iRoom1 = iTemp;
                iRoom2 = iTemp * 2;
                iRoom = iRoom1 + iRoom2;
                // Example: if the helper returns 8, iTemp is 12 and iRoom is 36. A box 197 pixels
                // high gives iGraphH 185, and two panels get (185 - 72) / 2 = 56 rows each: panel
                // 0 from 24 to 80 and panel 1 from 116 to 172.
                iGraphDivH = (iGraphH - (iRoom * iLnCount)) / iLnCount;
                // Any count other than 1 or 2 takes the three-panel layout; each panel starts
                // iRoom2 below its gap, and panel tops are iGraphDivH + iRoom apart.
                if (iLnCount == 1)
                {
                    iSpaceDivT[0] = iSpaceT + iRoom2;
                    iSpaceDivB[0] = iSpaceDivT[0] + iGraphDivH;
                }
                else if (iLnCount == 2)
                {
                    iSpaceDivT[0] = iSpaceT + iRoom2;
                    iSpaceDivB[0] = iSpaceDivT[0] + iGraphDivH;
                    iSpaceDivT[1] = iSpaceT + iGraphDivH + iRoom + iRoom2;
                    iSpaceDivB[1] = iSpaceDivT[1] + iGraphDivH;
                }
                else
                {
                    iSpaceDivT[0] = iSpaceT + iRoom2;
                    iSpaceDivB[0] = iSpaceDivT[0] + iGraphDivH;
                    iSpaceDivT[1] = iSpaceT + iGraphDivH + iRoom + iRoom2;
                    iSpaceDivB[1] = iSpaceDivT[1] + iGraphDivH;
                    iSpaceDivT[2] = iSpaceT + (iGraphDivH + iRoom) * 2 + iRoom2;
                    iSpaceDivB[2] = iSpaceDivT[2] + iGraphDivH;
                }
                // Trims the width down to a multiple of FRAME_NUM and then the height to a
                // multiple of 10, moving the right and bottom edges with them. A box 347 pixels
                // wide gives 277, which is trimmed to 246 = 6 * 41.
                while (true)
                {
                    if (iGraphW % FRAME_NUM != 0)
                    {
                        iGraphW = iGraphW - 1;
                        iSpaceR = iSpaceR - 1;
                    }
                    else
                    {
                        if (iGraphH % 10 == 0)
                        {
                            break;
                        }
                        iGraphH = iGraphH - 1;
                        iSpaceB = iSpaceB - 1;
                    }
                }
                // Integer division, but exact after the trim. iPixelH comes from one panel's
                // height rather than the trimmed total, for example 56 / 10 = 5.
                fPixelW = iGraphW / FRAME_NUM;
                iPixelH = iGraphDivH / 10;

                // Refreshes fPixelH and fPixelVal; dScaleVal may still hold the previous value
                // here, and Harm2d_DrawGraph recomputes both before drawing any bars.
                Harm2d_ReGetScaleDiv();
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_754, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 表示上限値算出
        /// </summary>
        private void Harm2d_ReGetScaleDiv()
        {
            try
            {
                // fPixelH is a tenth of a grid step and fPixelVal a tenth of the value per step,
                // so the tenths cancel out: value / fPixelVal * fPixelH = value / dScaleVal *
                // iPixelH.
                fPixelH = (float)((double)iPixelH / 10.0);
                fPixelVal = (float)dScaleVal / 10;
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_755, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 縦線描画処理
        /// </summary>
        /// <param name="gra2DHar">Graphics</param>
        private void Harm2d_DrawVertLine(Graphics gra2Dhar, Pen penDraw)
        {
            try
            {
                int i;
                float feryDraw;
                // Draws ticks 2 pixels long below the baseline at every odd order, matching the
                // odd-order labels in Harm2d_GraphTextView.
                for (i = 0; i < FRAME_NUM; ++i)
                {
                    feryDraw = (float)(i * fPixelW);
                    if (i % 2 != 0 && i != 0)
                    {
                        gra2Dhar.DrawLine(penDraw, iSpaceL + feryDraw, (float)iSpaceB, iSpaceL + feryDraw, iSpaceB + 2);
                    }
                }
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_756, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 横線描画処理
        /// </summary>
        /// <param name="gra2DHar"></param>
        private void Harm2d_DrawHoriLine(Graphics gra2DHar, Pen penDraw)
        {
            try
            {
                int i, iPosY;
                int iTemp;
                int iDivN;
                iTemp = GraFunc.GraphPublicFunc_iGetYTextFont(pictureBox2Dhar, iPicBoxW, iPicBoxH);
                // Counts how many label heights fit into the panel and picks the tick spacing from
                // that count: at most 1 gives every 10th step, under 5 every 5th, under 10 every
                // 2nd, and otherwise every step. Example: 56 rows with 8-pixel text gives 7, so
                // ticks appear at steps 2, 4, 6, 8 and 10. Harm2d_GraphTextView applies the same
                // rule, so the labels sit on these ticks.
                iTemp = (iSpaceB - iSpaceT) / iTemp;
                if (iTemp <= 1)
                {
                    iDivN = 10;
                }
                else if (iTemp < 5)
                {
                    iDivN = 5;
                }
                else if (iTemp < 10)
                {
                    iDivN = 2;
                }
                else
                {
                    iDivN = 1;
                }
                // 横線
                for (i = 1; i < 11; ++i)
                {
                    // Ticks reach 2 pixels left of the axis at steps 1 to 10 above the bottom;
                    // step 0 is the baseline itself.
                    iPosY = i * iPixelH;
                    if (i % iDivN == 0)
                    {
                        gra2DHar.DrawLine(penDraw, iSpaceL, iSpaceB - iPosY, iSpaceL - 2, iSpaceB - iPosY);
                    }
                }
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_757, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 2D高調波描画 描画呼出処理
        /// </summary>
        /// <param name="gra2DHar">Graphics</param>
        /// <param name="dDrawData">パケットデータ</param>
        private void Harm2d_DrawGraph(Graphics gra2DHar, double[] dDrawData)
        {
            try
            {
                // The scale must be copied and the per-pixel factors recomputed before the bars,
                // because Harm2d_GraphSetting computed them with the previous dScaleVal.
                dScaleVal = dCurrScale;
                Harm2d_ReGetScaleDiv();

                SolidBrush bruGraph = new SolidBrush(Color.Green);
                SolidBrush bruLimit = new SolidBrush(Color.White);
                Harm2d_DrawBar(bruGraph, bruLimit, gra2DHar, dDrawData);
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_758, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 描画処理呼出部
        /// </summary>
        /// <param name="bruGraph">Brush</param>
        /// <param name="gra2DHar">Graphics</param>
        /// <param name="dDrawData">高調波データ</param>
        private void Harm2d_DrawBar(SolidBrush bruGraph, SolidBrush bruLimit, Graphics gra2DHar, double[] dDrawData)
        {
            // The catch below is empty, so any exception stops the remaining bars of this channel
            // without a message.
            try
            {
                SolidBrush bruDraw0 = new SolidBrush(Color.Red);
                SolidBrush bruDraw1 = new SolidBrush(Color.Gold);
                int i;
                UInt32 uiAnyWid;
                float ferYDraw;
                float ferXDraw = 0;
                float ferTmpLimDraw = 0;
                // Bar width is a base of 5 pixels scaled to the box size by Harm2d_uiGetSize; each
                // bar is centered on its order's x position.
                uiAnyWid = Harm2d_uiGetSize(5);
                float ferBarTmp;
                double temp;
                // iTmp is a percentage taken from FormMain.G_iMargin for the current data tab;
                // iTempFrm selects the row of HaResultIO.m_sHarmJudge.
                int iTmp = FormMain.G_iMargin[FormMain.nHdlDataTab];
                int iTempFrm = FormMain.m_munFrameVal;
                // Order 0 is skipped, so bars are drawn only for orders 1 to 40.
                for (i = 1; i < FRAME_NUM; ++i)
                {
                    // バーの示す数値(0.0000～LIMIT_MAX)を画面表示Y値へ変換
                    ferYDraw = (float)dDrawData[i] / fPixelVal;
                    ferYDraw = iSpaceB - ferYDraw * fPixelH;

                    // Y position of iTmp percent of the value; it is replaced below by iTmp
                    // percent of the limit when the order has a limit.
                    ferBarTmp = (float)((dDrawData[i] * iTmp) / 100) / fPixelVal;
                    ferBarTmp = iSpaceB - ferBarTmp * fPixelH;

                    // バーの表示X初期位置
                    ferXDraw = (float)i * fPixelW - (float)(uiAnyWid / 2);

                    // A limit that is neither NaN nor zero is drawn as a one-pixel white line
                    // across the bar width, but only when it lies at or below the panel top.
                    if (!Double.IsNaN(dHarLimit[i]) && dHarLimit[i] != 0)
                    {
                        ferTmpLimDraw = (float)dHarLimit[i] / fPixelVal;
                        ferTmpLimDraw = iSpaceB - ferTmpLimDraw * fPixelH;

                        ferBarTmp = (float)((dHarLimit[i] * iTmp) / 100) / fPixelVal;
                        ferBarTmp = iSpaceB - ferBarTmp * fPixelH;
                        temp = ferTmpLimDraw;
                        if (temp >= iSpaceT)
                            gra2DHar.FillRectangle(bruLimit, iSpaceL + ferXDraw, (float)temp, (float)uiAnyWid, 1);
                    }
                    //ここから色づけループ
                    if (i > 1 && dHarLimit[i] != 0 && ferTmpLimDraw > ferYDraw && !Double.IsNaN(dHarLimit[i]))
                    {
                        // Reached from order 2 up when the order has a limit and the bar top is
                        // above the limit line. A " N/A" judgement gives a plain green bar;
                        // otherwise the bar is red in full, gold up to the limit and green up to
                        // iTmp percent of the limit, each painted over the one before.
                        if (HaResultIO.m_sHarmJudge[iTempFrm, i] == " N/A")
                        {
                            // Bar tops are clamped to 5 pixels below iSpaceT - iRoom2, which is
                            // within the room above the panel, and each bar extends from that top
                            // down to iSpaceB.
                            temp = ferYDraw;
                            if (temp < (float)iSpaceT - (float)iRoom2 + 5) temp = (float)iSpaceT - (float)iRoom2 + 5;
                            double bartmp = ferYDraw + (iSpaceB - ferYDraw);
                            bartmp = bartmp - temp;
                            if (temp + (iSpaceB - ferYDraw) < (float)iSpaceT - (float)iRoom2 + 5) bartmp = (float)iSpaceT - (float)iRoom2 + 5;
                            gra2DHar.FillRectangle(bruGraph, iSpaceL + ferXDraw, (float)temp, (float)uiAnyWid, (float)bartmp);
                        }
                        else
                        {
                            temp = ferYDraw;
                            if (temp < (float)iSpaceT - (float)iRoom2 + 5) temp = (float)iSpaceT - (float)iRoom2 + 5;
                            double bartmp = ferYDraw + (iSpaceB - ferYDraw);
                            bartmp = bartmp - temp;
                            if (temp + (iSpaceB - ferYDraw) < (float)iSpaceT - (float)iRoom2 + 5) bartmp = (float)iSpaceT - (float)iRoom2 + 5;
                            gra2DHar.FillRectangle(bruDraw0, iSpaceL + ferXDraw, (float)temp, (float)uiAnyWid, (float)bartmp);

                            temp = ferTmpLimDraw;
                            if (temp < (float)iSpaceT - (float)iRoom2 + 5) temp = (float)iSpaceT - (float)iRoom2 + 5;
                            bartmp = ferTmpLimDraw + (iSpaceB - ferTmpLimDraw);
                            bartmp = bartmp - temp;
                            if (temp + (iSpaceB - ferTmpLimDraw) < (float)iSpaceT - (float)iRoom2 + 5) bartmp = (float)iSpaceT - (float)iRoom2 + 5;
                            gra2DHar.FillRectangle(bruDraw1, iSpaceL + ferXDraw, (float)temp, (float)uiAnyWid, (float)bartmp);

                            temp = ferBarTmp;
                            if (temp < (float)iSpaceT - (float)iRoom2 + 5) temp = (float)iSpaceT - (float)iRoom2 + 5;
                            bartmp = ferBarTmp + (iSpaceB - ferBarTmp);
                            bartmp = bartmp - temp;
                            if (temp + (iSpaceB - ferBarTmp) < (float)iSpaceT - (float)iRoom2 + 5) bartmp = (float)iSpaceT - (float)iRoom2 + 5;
                            gra2DHar.FillRectangle(bruGraph, iSpaceL + ferXDraw, (float)temp, (float)uiAnyWid, (float)bartmp);
                        }
                    }
                    else
                    {
                        // Order 1, a value at or under its limit, or a NaN limit lands here; with
                        // the margin at 100 or a zero limit, the bar is plain green.
                        if (iTmp == 100 || dHarLimit[i] == 0)
                        {
                            temp = ferYDraw;
                            if (temp < (float)iSpaceT - (float)iRoom2 + 5) temp = (float)iSpaceT - (float)iRoom2 + 5;
                            double bartmp = ferYDraw + (iSpaceB - ferYDraw);
                            bartmp = bartmp - temp;
                            if (temp + (iSpaceB - ferYDraw) < (float)iSpaceT - (float)iRoom2 + 5) bartmp = (float)iSpaceT - (float)iRoom2 + 5;
                            gra2DHar.FillRectangle(bruGraph, iSpaceL + ferXDraw, (float)temp, (float)uiAnyWid, (float)bartmp);
                        }
                        else if (ferBarTmp > ferYDraw)
                        {
                            // Reached when the bar top is above iTmp percent of the limit (or of
                            // the value itself when the limit is NaN); unless judged " N/A", the
                            // bar is gold in full with green up to that margin line.
                            if (HaResultIO.m_sHarmJudge[iTempFrm, i] == " N/A")
                            {
                                temp = ferYDraw;
                                if (temp < (float)iSpaceT - (float)iRoom2 + 5) temp = (float)iSpaceT - (float)iRoom2 + 5;
                                double bartmp = ferYDraw + (iSpaceB - ferYDraw);
                                bartmp = bartmp - temp;
                                if (temp + (iSpaceB - ferYDraw) < (float)iSpaceT - (float)iRoom2 + 5) bartmp = (float)iSpaceT - (float)iRoom2 + 5;
                                gra2DHar.FillRectangle(bruGraph, iSpaceL + ferXDraw, (float)temp, (float)uiAnyWid, (float)bartmp);
                            }
                            else
                            {
                                temp = ferYDraw;
                                if (temp < (float)iSpaceT - (float)iRoom2 + 5) temp = (float)iSpaceT - (float)iRoom2 + 5;
                                double bartmp = ferYDraw + (iSpaceB - ferYDraw);
                                bartmp = bartmp - temp;
                                if (temp + (iSpaceB - ferYDraw) < (float)iSpaceT - (float)iRoom2 + 5) bartmp = (float)iSpaceT - (float)iRoom2 + 5;
                                gra2DHar.FillRectangle(bruDraw1, iSpaceL + ferXDraw, (float)temp, (float)uiAnyWid, (float)bartmp);

                                temp = ferBarTmp;
                                if (temp < (float)iSpaceT - (float)iRoom2 + 5) temp = (float)iSpaceT - (float)iRoom2 + 5;
                                bartmp = ferBarTmp + (iSpaceB - ferBarTmp);
                                bartmp = bartmp - temp;
                                if (temp + (iSpaceB - ferBarTmp) < (float)iSpaceT - (float)iRoom2 + 5) bartmp = (float)iSpaceT - (float)iRoom2 + 5;
                                gra2DHar.FillRectangle(bruGraph, iSpaceL + ferXDraw, (float)temp, (float)uiAnyWid, (float)bartmp);
                            }
                        }
                        else
                        {
                            // Value at or under the margin line: plain green.
                            temp = ferYDraw;
                            if (temp < (float)iSpaceT - (float)iRoom2 + 5) temp = (float)iSpaceT - (float)iRoom2 + 5;
                            double bartmp = ferYDraw + (iSpaceB - ferYDraw);
                            bartmp = bartmp - temp;
                            if (temp + (iSpaceB - ferYDraw) < (float)iSpaceT - (float)iRoom2 + 5) bartmp = (float)iSpaceT - (float)iRoom2 + 5;
                            gra2DHar.FillRectangle(bruGraph, iSpaceL + ferXDraw, (float)temp, (float)uiAnyWid, (float)bartmp);
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// バー描画サイズ算出処理
        /// </summary>
        /// <param name="uiDefaultSize">パケットデータ数</param>
        /// <returns>描画サイズ</returns>
        private UInt32 Harm2d_uiGetSize(UInt32 uiDefaultSize)
        {
            UInt32 uiDrawSize;
            int iTemp;
            float fTemp;
            UInt32 uiTempSize;

            try
            {
                //大小幅取得
                uiDrawSize = uiDefaultSize;
                fTemp = 1.0f;
                // Example: a box 347 pixels wide is narrower than the 469 baseline, so the factor
                // is 347 / 469 ≈ 0.74 and the width becomes (uint)(5 * 0.74) = 3. A box exactly
                // 469 wide and taller than iPicBoxH keeps 5; any other size scales by (width +
                // height) / (469 + iPicBoxH).
                iTemp = pictureBox2Dhar.Size.Height + pictureBox2Dhar.Size.Width;
                //縦横サイズが対象Windowより小さくて描画されない場合、default値より計算を行う
                if (iPicBoxW > pictureBox2Dhar.Size.Width)
                {
                    fTemp = (float)(pictureBox2Dhar.Size.Width / (float)iPicBoxW);
                }
                else if (iPicBoxW == pictureBox2Dhar.Size.Width &&
                        iPicBoxH < pictureBox2Dhar.Size.Height)
                {
                    fTemp = 1.0f;
                }
                else
                {
                    fTemp = (float)iTemp / (float)(iPicBoxW + iPicBoxH);
                }
                uiDrawSize = (uint)(uiDrawSize * fTemp);
                // Truncation can reach 0 in small boxes; the floor of 1 keeps the bars at least
                // one pixel wide.
                if (uiDrawSize == 0) uiDrawSize = 1;
                uiTempSize = uiDrawSize;
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_760, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // On failure the unscaled default is returned.
                uiTempSize = uiDefaultSize;
            }
            return uiTempSize;
        }
        /// <summary>
        /// グラフ文字描画処理
        /// </summary>
        /// <param name="gra2DHar">Graphics</param>
        private void Harm2d_GraphTextView(Graphics gra2DHar)
        {
            try
            {
                Font F_font, Y_font, i_font;
                SolidBrush solidbrush = new SolidBrush(Color.White);                      //下限色
                // Header text takes the channel color from FormMain.colorCurr indexed by drawCh,
                // so drawCh must be a valid index into that array.
                SolidBrush solidbrush_L0 = new SolidBrush(FormMain.colorCurr[drawCh]);    //PCT値色(チェンネル4色対応)
                SolidBrush solidbrush_Tag = new SolidBrush(Color.Gold);                      //下限色
                int nFSize, iFontSize, iYFontSize, ii, i, iOffset;
                String s;
                String xTxt;
                float fPosX = 0;
                float axPosX = 0;
                float Pos_ara = 0;
                float Pos_lim = 0;
                float fPosY = 0;
                s = "--";
                nFSize = 9;
                F_font = new Font("Tahoma", nFSize);
                iYFontSize = GraFunc.GraphPublicFunc_iGetYTextFont(pictureBox2Dhar, iPicBoxW, iPicBoxH);
                Y_font = new Font("Tahoma", iYFontSize);
                iFontSize = GraFunc.GraphPublicFunc_iGetXTextFont(pictureBox2Dhar, iPicBoxW, iPicBoxH);
                i_font = new Font("Tahoma", iFontSize);

                // Order labels sit just below the panel baseline, at iSpaceB plus half of the
                // 9-point size.
                iOffset = iSpaceB + nFSize / 2;

                // Labels go at odd orders only; one-digit labels shift left by 3 pixels and
                // two-digit ones by the X font size. The x positions of orders 27 and 35 are kept
                // to place the two header columns.
                for (ii = 0; ii < FRAME_NUM; ii++)
                {
                    if (ii % 2 != 0 && ii != 0)
                    {
                        s = string.Format("{0}", ii);
                        if (s.Length <= 1) fPosX = (float)ii * fPixelW - 3;
                        else fPosX = (float)ii * fPixelW - (float)iFontSize;

                        if (DATA_TEXT_OFFSET == ii)
                        {
                            Pos_ara = fPosX;
                        }
                        else if (VALUE_TEXT_OFFSET == ii)
                        {
                            Pos_lim = fPosX;
                        }
                        gra2DHar.DrawString(s, i_font, solidbrush, iSpaceL + fPosX, iOffset);
                    }
                }
                float lgx;

                // After the loop fPosX holds order 39, the last odd order, so "[Order]" is placed
                // three X font sizes to its right.
                lgx = (float)(iSpaceL + fPosX + iFontSize * 3);

                s = string.Format("[Order]");
                gra2DHar.DrawString(s, i_font, solidbrush, lgx, iOffset);
                int iTemp;
                int iDivN;
                // Same spacing rule as Harm2d_DrawHoriLine, so each label matches a tick.
                iTemp = (iSpaceB - iSpaceT) / iYFontSize;
                if (iTemp <= 1)
                {
                    iDivN = 10;
                }
                else if (iTemp < 5)
                {
                    iDivN = 5;
                }
                else if (iTemp < 10)
                {
                    iDivN = 2;
                }
                else
                {
                    iDivN = 1;
                }
                // Each label is i_X times dCurrScale, with the unit and decimals chosen by the
                // size of the scale. Example: 0.005 is under 0.01, so step 2 reads 2 * 0.005 *
                // 1000 = 10.0 with [mA]; 250 is under 1000, so step 4 reads 1.00 with [kA].
                string szunit = "[A]";
                // 左(高調波)
                for (int i_X = 1; i_X <= 10; i_X++)
                {
                    if (0 == dCurrScale)
                    {
                        s = string.Format("--");
                    }
                    else if (dCurrScale < 0.0001)
                    {
                        s = string.Format("{0:0.00}", i_X * dCurrScale * 1000);
                        szunit = "[mA]";
                    }
                    else if (dCurrScale < 0.001)
                    {
                        s = string.Format("{0:0.00}", i_X * dCurrScale * 1000);
                        szunit = "[mA]";
                    }
                    else if (dCurrScale < 0.01)
                    {
                        s = string.Format("{0:0.0}", i_X * dCurrScale * 1000);
                        szunit = "[mA]";
                    }
                    else if (dCurrScale < 0.1)
                    {
                        s = string.Format("{0:0.00}", i_X * dCurrScale);
                        szunit = "[A]";

                    }
                    else if (dCurrScale < 1)
                    {
                        s = string.Format("{0:0.00}", i_X * dCurrScale);
                        szunit = "[A]";

                    }
                    else if (dCurrScale < 10)
                    {
                        s = string.Format("{0:0.0}", i_X * dCurrScale);
                        szunit = "[A]";

                    }
                    else if (dCurrScale < 100)
                    {
                        s = string.Format("{0:0.0}", i_X * dCurrScale);
                        szunit = "[A]";

                    }
                    else if (dCurrScale < 1000)
                    {
                        s = string.Format("{0:0.00}", i_X * dCurrScale / 1000);
                        szunit = "[kA]";

                    }
                    else if (dCurrScale < 10000)
                    {
                        s = string.Format("{0:0.0}", i_X * dCurrScale / 1000);
                        szunit = "[kA]";

                    }
                    else
                    {
                        s = string.Format("{0:0}", i_X * dCurrScale / 1000);
                        szunit = "[kA]";
                    }

                    // Places each label half a font height plus 3 pixels above its step line; the
                    // x position assumes about 7 pixels per character to right-align the label
                    // against the axis.
                    fPosY = (float)(i_X * iPixelH) + iYFontSize / 2 + 3;
                    axPosX = iSpaceL - 6 - 7 * s.Length;
                    if (i_X % iDivN == 0)
                    {
                        gra2DHar.DrawString(s, Y_font, solidbrush, axPosX, iSpaceB - fPosY);
                    }
                }
                // The axis title sits above the panel, in the room that iRoom2 leaves.
                float lgy = iSpaceT - iYFontSize - 15;   

                // The percent-mode standards title the axis "Ln[%]"; the others use the unit left
                // by the label loop, for example "L2[mA]". The x set afterwards right-aligns the
                // title against the axis.
                if (FormMain.G_hd[FormMain.nHdlDataTab].iLmtStdType == (int)haStd.IEC312 ||
                     FormMain.G_hd[FormMain.nHdlDataTab].iLmtStdType == (int)haStd.IEC312_2011)
                {
                    axPosX -= 7;
                    s = string.Format("L{0}[%]", drawCh + 1);
                }
                else
                {
                    axPosX -= 3;
                    s = string.Format("L{0}{1}", drawCh + 1, szunit);
                }
                axPosX = iSpaceL - 3 - 7 * s.Length;
                gra2DHar.DrawString(s, Y_font, solidbrush, axPosX, lgy);

                nFSize = 9;
                F_font = new Font("Tahoma", nFSize);

                // Caption text is the default from msgTxt, or the ratio names for the two
                // percent-mode standards.
                strCurrentText = msgTxt.GRAPH_CURRENT_TEXT;
                if (FormMain.G_hd[FormMain.nHdlDataTab].iLmtStdType == (int)haStd.IEC312)
                {
                    strCurrentText = "In/I1";
                }
                else if (FormMain.G_hd[FormMain.nHdlDataTab].iLmtStdType == (int)haStd.IEC312_2011)
                {
                    strCurrentText = "In/Iref";
                }
                String sg = msgTxt.GRAPH_TEXT_ORDER;
                String sgytxt;
                // With data, the cursor value is shown to four decimals with % or A, and the
                // cursor order appears next to the order caption; without data both read "--".
                if (FormMain.bOpen && dCurrScale != 0)
                {
                    if (0 != dCursorCurr)
                    {
                        s = string.Format("{0:0.0000}", dCursorCurr);
                    }
                    else
                    {
                        s = string.Format("{0:0.0000}", 0d);
                    }
                    
                    if (FormMain.G_hd[FormMain.nHdlDataTab].iLmtStdType == (int)haStd.IEC312 ||
                         FormMain.G_hd[FormMain.nHdlDataTab].iLmtStdType == (int)haStd.IEC312_2011)
                    {
                        s += " %";
                    }
                    else
                    {
                        s += " A";
                    }
                    sgytxt = string.Format("{0}", iBarLineOffset);
                }
                else
                {
                    s = "--";
                    sgytxt = "--";
                }
                // Draws two header rows above the panel: the caption and value in the channel
                // color at the order-27 and order-35 columns, then the order caption and cursor
                // order in gold one X font height plus 4 pixels lower.
                fPosY = iSpaceT - iYFontSize - 12;
                gra2DHar.DrawString(strCurrentText, F_font, solidbrush_L0, iSpaceL + Pos_ara, fPosY);
                gra2DHar.DrawString(s, F_font, solidbrush_L0, iSpaceL + Pos_lim, fPosY);
                fPosY += iFontSize + 4;
                gra2DHar.DrawString(sg, F_font, solidbrush_Tag, iSpaceL + Pos_ara, fPosY);
                gra2DHar.DrawString(sgytxt, F_font, solidbrush_Tag, iSpaceL + Pos_lim, fPosY);
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_761, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// カーソル線描画処理
        /// </summary>
        /// <param name="gra2DHar"></param>
        private void Harm2d_DrawCursorLine(Graphics gra2DHar, double[] dDrawData)
        {
            try
            {
                Pen penDraw = new Pen(Color.Aqua, 1);
                // Offset 0 clears the cursor value; FRAME_NUM, one past the last order, keeps the
                // previous value, because the buffers have no index 41.
                if (iBarLineOffset == 0)
                {
                    dCursorCurr = 0;
                }
                else
                {
                    if (FRAME_NUM != iBarLineOffset)
                        dCursorCurr = dDrawData[iBarLineOffset];
                }
                float gx;
                int itemp;
                itemp = iBarLineOffset;
                gx = (float)iSpaceL;
                gx += (float)iGraphW / (float)FRAME_NUM * itemp;
                gra2DHar.DrawLine(penDraw, gx, iSpaceT - 5, gx, iSpaceB);
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_762, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
