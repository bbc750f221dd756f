/*
 * Draws a current trend graph inside a docked PictureBox, with one line per phase and a vertical
 * bar at a chosen frame. On each Paint it rebuilds the grid geometry from the client size and
 * picks the left or right current scale by ihdlGraphTab. It copies each frame's RMS current for
 * the three channels from FormMain.fStream into per-channel buffers, but only when a redraw flag
 * is cleared or the data tab or selected frame has changed. It then draws the checked channels and
 * their bar line, and passes the cursor values to GraphPublicFunc for the text display. Geometry
 * fields are shared between methods, so vGraphSetting must run before any line is drawn.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HaFileAnalyzer3
{
    public class CurrentTrend : UserControl
    {
        /// <summary>
        /// Channel indexes used both to pick a buffer and to index FormMain.fStream[...].ch,
        /// FormMain.colorCurr and dDispCursorCurr.
        /// </summary>
        public const int CH1 = 0;
        public const int CH2 = 1;
        public const int CH3 = 2;
    
        /////////////////////////////////////////////////////////
        //パラメータ
        //
        #region パラメータ
        
        //picCrtTrdのサイズ
        private int iPicBoxW;
        private int iPicBoxH;
        //描画領域の領域
        private int iFrameX;
        private int iFrameY;
        //実際にグラフを表示できる領域の空き
        private int iSpaceL;
        private int iSpaceR;
        private int iSpaceT;
        private int iSpaceB;
        //横軸の一格のピクセル
        private float fPixelW;
        //実際にグラフを表示できる領域
        private int iGraphW;
        private int iGraphH;
        //縦軸の一格のピクセル
        private int iPixelH;
        private double dScaleVal;
        private float fPixelH;
        private float fPixelVal;
        private double dCursorCurr;
        //1フレームの時間
        private double dOneFrameTime;
        //カーソル位置の時間
        private double dCursorTime;
        /// <summary>
        /// Per-channel trend buffers for CH1..CH3, indexed by frame number. The fixed length of
        /// 1000 caps how many frames are copied and drawn.
        /// </summary>
        public double[] dGraphBuffer = new double[1000];
        public double[] dGraphBuffer0 = new double[1000];
        public double[] dGraphBuffer1 = new double[1000];
        public double[] dGraphBuffer2 = new double[1000];

        //グラフを描画するCH
        public int drawCh;
        /// <summary>
        /// Full-scale current for the Y axis, read from FormMain on every paint. A value of 0 skips
        /// all trend drawing.
        /// </summary>
        public double dCurrScale;
        //指定フレームのドット情報配列
        public double dCurrentData;
        public double dTestTime;
        /// <summary>
        /// Bar line frame index set through iTracBar. It is used directly as an index into the
        /// 1000-element buffers.
        /// </summary>
        public int iFrameNum;
        //バーラインの位置情報②（フレーム番号）
        private int iBarLineOffset;
        //バーラインのフレーム番号を設定する
        public int ihdlGraphTab = 1;
        /// <summary>
        /// The data tab and selected frame that the buffers were last filled from. -1 means nothing
        /// is cached, so the next change forces a refill.
        /// </summary>
        public int iDataTab = -1;
        public int iSelectFram = -1;
        public int iTracBar { set { iBarLineOffset = value; } }
        public int iWidth { get { return pictureBoxCrtTrd.ClientSize.Width; } }
        public int iHeight { get { return pictureBoxCrtTrd.ClientSize.Height; } }
        private GraphPublicFunc GraFunc;
        /// <summary>
        /// Per-channel cursor time and current handed to the text view. -1 marks a channel that was
        /// not drawn in this paint.
        /// </summary>
        private double[] dDispCursorTime = new double[3];
        private double[] dDispCursorCurr = new double[3];

        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBoxCrtTrd;

        #endregion

        /////////////////////////////////////////////////////////
        //初期設定
        //
        #region 初期設定

        //初期設定
        public CurrentTrend()
        {
            try
            {
                InitializeComponent();
                // The text view receives this fixed width together with the height the picture box
                // has at construction.
                iPicBoxW = 469;
                iPicBoxH = pictureBoxCrtTrd.Height;
                GraFunc = new GraphPublicFunc(3);
                dOneFrameTime = 0;
                dCursorTime = 0;
                dCurrScale = 0;
                dCurrentData = 0;
                dTestTime = 0;
                // Every cursor slot starts at -1 until a paint fills in the channels that are
                // drawn.
                dDispCursorTime[0] = -1;
                dDispCursorTime[1] = -1;
                dDispCursorTime[2] = -1;
                dDispCursorCurr[0] = -1;
                dDispCursorCurr[1] = -1;
                dDispCursorCurr[2] = -1;
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_050, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //ロード時
        private void CurrentTrend_vLoad(object sender, EventArgs e)
        {
            try
            {
                //アニメーション重ねがけによるフリッカー対策
                SetStyle(
                            ControlStyles.UserPaint |
                            ControlStyles.AllPaintingInWmPaint |
                            ControlStyles.DoubleBuffer, true);
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_051, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        /////////////////////////////////////////////////////////
        //描画処理
        //
        #region データ表示

        //データ表示
        //①電流トレンド作成
        //②指定フレームの電流値取得
        private void CurrentTrend_vPaint(object sender, PaintEventArgs e)
        {
            try
            {
                // This Graphics belongs to the picture box, because InitializeComponent wires this
                // handler to pictureBoxCrtTrd.Paint.
                Graphics g2 = e.Graphics;
                g2.Clear(pictureBoxCrtTrd.BackColor);
                // The grid is drawn before dCurrScale is refreshed, so the scale-dependent values
                // computed there still hold the previous scale. vDrawCrtTrdGraph recomputes them
                // before plotting.
                CurrentTrend_vCreateGraph(pictureBoxCrtTrd, g2);
                //グラフを表示しているタブは何か
                if (ihdlGraphTab == 1)
                {
                    dCurrScale = FormMain.m_dCurrScaleLeftVal;
                }
                else
                {
                    dCurrScale = FormMain.m_dCurrScaleRightVal;
                }
                // Cursor slots are reset on every paint, so a channel unchecked since the last
                // paint shows -1 instead of a stale value.
                dDispCursorTime[0] = -1;
                dDispCursorTime[1] = -1;
                dDispCursorTime[2] = -1;
                dDispCursorCurr[0] = -1;
                dDispCursorCurr[1] = -1;
                dDispCursorCurr[2] = -1;
                if (FormMain.bOpen == true && dCurrScale != 0)
                {
                    //電流トレンドに表示されているフレーム数
                    HaResultIO.g_iFrameNum = FormMain.G_iDrowDataMax[FormMain.nHdlDataTab] - 1;
                    //1周期の時間
                    dTestTime = FormMain.G_iMeasTime[FormMain.nHdlDataTab];
                    //1フレームの時間
                    dOneFrameTime = (dTestTime / HaResultIO.g_iFrameNum);

                    //再計算申請
                    bool bReCalc = false;
                    // Column 3 of g_reDraw is this control's refresh request. 0 means another part
                    // of the program asked for new data.
                    if (FormMain.g_reDraw[ihdlGraphTab - 1, 3] == 0)
                    {
                        bReCalc = true;
                    }
                    else
                    {
                        if (FormMain.nHdlDataTab != iDataTab || FormMain.m_iSelectFram != iSelectFram)
                        {
                            bReCalc = true;
                        }
                    }

                    //電流値抽出
                    if (bReCalc == true)
                    {
                        for (int iCh = CH1; iCh <= CH3; iCh++)
                        {
                            if (iCh == CH1)
                            {
                                // Frames at or beyond G_iDrowDataMax are zeroed, so values from a
                                // longer earlier dataset do not linger in the tail of the buffer.
                                for (int fi = 0; fi < 1000; fi++)
                                {
                                    if (fi < FormMain.G_iDrowDataMax[FormMain.nHdlDataTab])
                                    {
                                        dGraphBuffer0[fi] = FormMain.fStream[FormMain.nHdlDataTab, fi].ch[iCh].adBasicMeasItems[(int)Common.
                            meas_BasicMeasItems.basicMeasItems_IRMS];
                                    }
                                    else
                                    {
                                        dGraphBuffer0[fi] = 0;
                                    }
                                }
                            }

                            if (iCh == CH2)
                            {
                                for (int fi = 0; fi < 1000; fi++)
                                {
                                    if (fi < FormMain.G_iDrowDataMax[FormMain.nHdlDataTab])
                                    {
                                        dGraphBuffer1[fi] = FormMain.fStream[FormMain.nHdlDataTab, fi].ch[iCh].adBasicMeasItems[(int)Common.
                            meas_BasicMeasItems.basicMeasItems_IRMS];
                                    }
                                    else
                                    {
                                        dGraphBuffer1[fi] = 0;
                                    }
                                }
                            }

                            if (iCh == CH3)
                            {
                                for (int fi = 0; fi < 1000; fi++)
                                {
                                    if (fi < FormMain.G_iDrowDataMax[FormMain.nHdlDataTab])
                                    {
                                        dGraphBuffer2[fi] = FormMain.fStream[FormMain.nHdlDataTab, fi].ch[iCh].adBasicMeasItems[(int)Common.
                            meas_BasicMeasItems.basicMeasItems_IRMS];
                                    }
                                    else
                                    {
                                        dGraphBuffer2[fi] = 0;
                                    }
                                }
                            }
                        }
                        // The request is cleared and the source is cached, so later repaints, such
                        // as bar line moves, reuse the buffers without copying again.
                        FormMain.g_reDraw[ihdlGraphTab - 1, 3] = 1;        //申請を終了する
                        iDataTab = FormMain.nHdlDataTab;
                        iSelectFram = FormMain.m_iSelectFram;
                    }



                    //①電流トレンド作成
                    for (int ch = CH1; ch <= CH3; ch++)
                    {
                        // drawCh must be set before the draw calls, because they read it to choose
                        // the pen colour and the cursor slot.
                        drawCh = ch;
                        //スコープに表示されているLから電流の値を選び取る
                        bool bFlag = false;
                        // Only channels enabled by FormMain's chkL1..chkL3 flags are plotted and
                        // get a cursor value.
                        if ((ch == CH1) && (FormMain.chkL1 == true))
                        {
                            bFlag = true;
                        }
                        if ((ch == CH2) && (FormMain.chkL2 == true))
                        {
                            bFlag = true;
                        }
                        if ((ch == CH3) && (FormMain.chkL3 == true))
                        {
                            bFlag = true;
                        }
                        if (bFlag == true)
                        {
                            if (ch == CH1)
                            {
                                // The trend is drawn before the bar line, so the bar appears on
                                // top.
                                CurrentTrend_vDrawCrtTrdGraph(g2, dGraphBuffer0);
                                CurrentTrend_vDrawBarLine(g2, dGraphBuffer0);     //バーライン
                            }

                            if (ch == CH2)
                            {
                                CurrentTrend_vDrawCrtTrdGraph(g2, dGraphBuffer1);
                                CurrentTrend_vDrawBarLine(g2, dGraphBuffer1);     //バーライン
                            }

                            if (ch == CH3)
                            {
                                CurrentTrend_vDrawCrtTrdGraph(g2, dGraphBuffer2);
                                CurrentTrend_vDrawBarLine(g2, dGraphBuffer2);     //バーライン
                            }
                        }
                    }
                }
                else
                {
                    // With no file open or a zero scale, the values are cleared and the cache is
                    // reset to -1. Reopening a file then forces the buffers to be refilled.
                    dOneFrameTime = 0;
                    dCursorTime = 0;
                    dCurrScale = 0;
                    dCurrentData = 0;
                    dTestTime = 0;
                    dCursorCurr = 0;
                    iDataTab = -1;
                    iSelectFram = -1;
                }


                //電流値テキスト
                this.dDispCursorTime[0] = dCursorTime;
                this.dDispCursorTime[1] = dCursorTime;
                this.dDispCursorTime[2] = dCursorTime;

                GraFunc.GraphPublicFunc_bTrendGraphTextView(pictureBoxCrtTrd, g2, iPicBoxW, iPicBoxH, iSpaceL, iSpaceT, iSpaceB,
                                       fPixelW, iPixelH, dCurrScale, dDispCursorCurr, dTestTime, dDispCursorTime, 0, -1);
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_052, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //電流トレンド目盛り
        private void CurrentTrend_vCreateGraph(PictureBox picCrtTrd, Graphics graCrtTrd)
        {
            try
            {
                Pen pGrayLine = new Pen(Color.Gray, 1);
                CurrentTrend_vGraphSetting(picCrtTrd);

                double dSpaceRs;
                // The X axis line extends 10% past the right edge of the grid. For example, 304 *
                // 1.1 = 334.4 gives 334.
                dSpaceRs = iSpaceR * 1.1;
                int iSpaceRs = (int) dSpaceRs;
                graCrtTrd.DrawLine(pGrayLine, iSpaceL, iSpaceB, iSpaceRs, iSpaceB);
                graCrtTrd.DrawLine(pGrayLine, iSpaceL, iSpaceT, iSpaceL, iSpaceB);

                // The grid spacing comes from fPixelW and iPixelH, which vGraphSetting has just
                // computed.
                GraFunc.GraphPublicFunc_bDrawVertLine(graCrtTrd, pGrayLine, iSpaceL, iSpaceB, fPixelW);      //Y軸線を描く
                GraFunc.GraphPublicFunc_bDrawHoriLine(graCrtTrd, pGrayLine, iSpaceL, iSpaceT, iPixelH);      //X軸線を描く
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_053, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //グラフ描画設定条件
        private void CurrentTrend_vGraphSetting(PictureBox picCrtTrd)
        {
            try
            {
            //表示領域を10分割し、グラフ領域を横8マス・縦7マスとする
            iFrameX = picCrtTrd.ClientSize.Width;
            iFrameY = picCrtTrd.ClientSize.Height;
            // The graph takes 8/10 of the width and 7/10 of the height, with 1/10 margin on the
            // left and 2/10 on top. For a 347x197 client area: iGraphW 272, iSpaceL 34, iSpaceR
            // 306, iGraphH 133, iSpaceT 38, iSpaceB 171.
            iGraphW = (iFrameX / 10) * 8;
            iGraphH = (iFrameY / 10) * 7;
            iSpaceL = (iFrameX / 10);  //左余白は1マス
            iSpaceR = iGraphW + iSpaceL;
            iSpaceT = (iFrameY / 10) * 2;
            iSpaceB = iGraphH + iSpaceT;

            //イメージエリアの限界を１０目盛りづつで計算
            while (true)
            {
                // Width and height are shrunk, one pixel at a time, down to multiples of 10 so the
                // ten divisions are whole pixels. The right and bottom edges move with them. In
                // the example, 272 becomes 270 with iSpaceR 304, and 133 becomes 130 with iSpaceB
                // 168.
                if (iGraphW % 10 != 0)
                {
                    iGraphW = iGraphW - 1;
                    iSpaceR = iSpaceR - 1;
                }
                else if (iGraphH % 10 != 0)
                {
                    iGraphH = iGraphH - 1;
                    iSpaceB = iSpaceB - 1;
                }
                else
                {
                    break;
                }
            }

            // Integer division happens before the float conversion, so 270 gives exactly 27 pixels
            // per division.
            fPixelW = iGraphW / 10;  //1目盛り間隔
            iPixelH = iGraphH / 10;

            CurrentTrend_vReGetScaleDiv();  //縦軸のDiv計算
        }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_054, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //Y軸の10メモリに対する幅とスケール値を再計算する
        private void CurrentTrend_vReGetScaleDiv()
        {
            try
            {
            // A tenth of a division in pixels, for example 13 / 10 = 1.3. fPixelVal is the current
            // per division for a scale of dScaleVal.
            fPixelH = (float)(iPixelH / 10.0f);          //縦１目盛りの値
            fPixelVal = (float)dScaleVal / 10;  //縦１Piexl値
        }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_055, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //電流トレンド描画
        private void CurrentTrend_vDrawCrtTrdGraph(Graphics graCrtTrd, double[] dDrawData)
        {
            try
            {
            // The scale is copied here, so the per-pixel values match the scale chosen in the
            // current paint before plotting.
            dScaleVal = dCurrScale;
            CurrentTrend_vReGetScaleDiv();
            bool bRtn;
            Pen pMyPen = new Pen(FormMain.colorCurr[drawCh], 1);
            bRtn = (GraFunc.GraphPublicFunc_bTrdDrawLine(pictureBoxCrtTrd, pMyPen, graCrtTrd, iGraphW, iSpaceL, iSpaceT, iSpaceB,
                       fPixelVal, fPixelH, dDrawData));
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_056, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //バーライン表示
        private void CurrentTrend_vDrawBarLine(Graphics graCrtTrd, double[] dDrawData)
        {
            try
            {
            Pen pMyPen = new Pen(Color.GreenYellow, 1);   //緑色

            // The current at the bar frame is stored in this channel's slot for the text view. An
            // offset of 1000 or more throws and ends up in the general catch.
            dCursorCurr = dDrawData[iBarLineOffset];     //カーソル値
            dDispCursorCurr[this.drawCh] = dCursorCurr;

            // At the last frame the full period is used directly instead of dOneFrameTime *
            // offset. This shows the exact end time without rounding error.
            if ((FormMain.G_iDrowDataMax[FormMain.nHdlDataTab] - 1) == iBarLineOffset)
            {
                dCursorTime = dTestTime;
            }
            else
            {
                dCursorTime = dOneFrameTime * iBarLineOffset;
            }
            this.dDispCursorTime[this.drawCh] = dCursorTime;

            //XAxisLineCountRateval
            float fBarAxesX, fBarAxesY1, fBarAxesY2;
            int iVal = iBarLineOffset;
            // The selected frame is also published to GraphTab.m_iDataFrame for other views.
            GraphTab.m_iDataFrame = iVal;

            fBarAxesX = iSpaceL;
            // Frames are spread evenly across the graph width. For example, with iGraphW 270 and
            // g_iFrameNum 100, frame 50 sits 135 px right of iSpaceL.
            fBarAxesX = fBarAxesX + (iGraphW / (float)HaResultIO.g_iFrameNum * iVal);
            // The bar starts 5 px above the top of the grid.
            fBarAxesY1 = iSpaceT - 5;
            fBarAxesY2 = iSpaceB;
            graCrtTrd.DrawLine(pMyPen, fBarAxesX, fBarAxesY1, fBarAxesX, fBarAxesY2);
            }
            catch(OverflowException ex)
            {
                ex.ToString();
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_057, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        /////////////////////////////////////////////////////////
        //コンポーネント
        //
        #region コンポーネント

        protected override void Dispose(bool disposing)
        {
            // Only the component container is disposed here. The picture box is disposed with the
            // control's child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the picture box fills the control and its Paint event is wired to
        /// vPaint, which does all the drawing. Load is wired to vLoad.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBoxCrtTrd = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCrtTrd)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxCrtTrd
            // 
            this.pictureBoxCrtTrd.BackColor = System.Drawing.Color.MidnightBlue;
            this.pictureBoxCrtTrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxCrtTrd.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxCrtTrd.Name = "pictureBoxCrtTrd";
            this.pictureBoxCrtTrd.Size = new System.Drawing.Size(347, 197);
            this.pictureBoxCrtTrd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxCrtTrd.TabIndex = 0;
            this.pictureBoxCrtTrd.TabStop = false;
            this.pictureBoxCrtTrd.Paint += new System.Windows.Forms.PaintEventHandler(this.CurrentTrend_vPaint);
            // 
            // CurrentTrend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBoxCrtTrd);
            this.Name = "CurrentTrend";
            this.Size = new System.Drawing.Size(347, 197);
            this.Load += new System.EventHandler(this.CurrentTrend_vLoad);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCrtTrd)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
