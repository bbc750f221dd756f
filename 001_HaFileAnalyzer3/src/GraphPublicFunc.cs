/*
 * Draws the tick marks, axis labels, legend and data trace of a trend graph onto a Graphics
 * surface for a PictureBox. A caller builds one instance per graph type, whose constructor fixes
 * the legend texts. It then calls the tick, text and line methods with the same margins (iSpaceL,
 * iSpaceT, iSpaceB) and grid spacing so the pieces line up on a grid of ten divisions each way.
 * Label font sizes come from the font helpers, and the trace is held inside the plot band by the
 * line check helper. Each public method catches any exception, shows a warning box and returns -1
 * or false instead of throwing.
 */
namespace HaFileAnalyzer3
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Graph描画に関するPublic関数群.
    /// </summary>
    internal class GraphPublicFunc
    {
        /// <summary>
        /// データ部開始オフセット[4Byte].
        /// </summary>
        private const int DATA_TEXT_OFFSET = 4;   // CHAN0のデータ部開始オフセット
        /// <summary>
        /// Channel indexes into FormMain.colorCurr and into the cursor current and time arrays; CH1
        /// to CH3 are drawn as the L1, L2 and L3 legend rows.
        /// </summary>
        private const int CH1 = 0;
        private const int CH2 = 1;
        private const int CH3 = 2;
        /// <summary>
        /// Legend texts, filled once by the constructor and reused on every text redraw.
        /// </summary>
        private string strCurrentText;
        private string strTimeText;
        private string strHarmOrderText;
        private string strL1Text;
        private string strL2Text;
        private string strL3Text;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        /// <param name="flg">文言選定のFlg.</param>
        public GraphPublicFunc(int flg)
        {
            // The flag picks the graph type; only the harmonic type gets a harmonic order suffix.
            this.GraphPublicFunc_vSetCaltuerText(flg);
        }

        /// <summary>
        /// 視点と視点のラインを「水平・垂直」相殺する.
        /// </summary>
        /// <param name="dCheck">判定値.</param>
        /// <param name="dTopY">上軸値.</param> 
        /// <param name="iDownY">下軸値.</param>
        /// <returns>判定値</returns>
        public double GraphPublicFunc_iCheckLine(double dCheck, double dTopY, int iDownY)
        {
            // Acts as a clamp test for a y coordinate: it returns dTopY when dCheck lies above the
            // top bound, returns iDownY when dCheck lies below the bottom bound, and returns 0
            // when dCheck is inside the band, so callers read 0 as "no clamping needed".
            try
            {
                double dDoenY = iDownY;
                // Example with the trace call (top 0.1, bottom 300): a y of -5 returns 0.1, a y of
                // 320 returns 300.0, and a y of 150 returns 0.
                if (dTopY > dCheck)
                {
                    return dTopY;
                }
                else if (dDoenY < dCheck)
                {
                    return dDoenY;
                }

                return 0;
            }
            catch
            {
                // Err MessageDraw
                MessageBox.Show(msgTxt.MSG_ERROR_150, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // -1 marks failure, which callers must not confuse with the 0 that means "in
                // range".
                return -1;
            }
        }

        /// <summary>
        /// 縦の値のTextのフォント値を取得.
        /// </summary>
        /// <param name="picData">現状のPictureBoxの値オブジェクト.</param>
        /// <param name="iPicBoxW">PictureBox初期幅.</param>
        /// <param name="iPicBoxH">PictureBox初期高さ.</param>
        /// <returns>フォント値.</returns>
        public int GraphPublicFunc_iGetYTextFont(PictureBox picData, 
                                                 int iPicBoxW, int iPicBoxH)
        {
            try
            {
                // Delegates to the horizontal font helper, so both axes always use the same size.
                return (this.GraphPublicFunc_iGetXTextFont(picData, iPicBoxW, iPicBoxH));
            }
            catch
            {
                // MessageDraw
                MessageBox.Show(msgTxt.MSG_ERROR_152, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return -1;
            }
        }

        /// <summary>
        /// 横の値のTextのフォント値を取得.
        /// </summary>
        /// <param name="picData">現状のPictureBoxの値オブジェクト.</param>
        /// <param name="iPicBoxW">PictureBox初期幅.</param>
        /// <param name="iPicBoxH">PictureBox初期高さ.</param>
        /// <returns>フォント値.</returns>
        public int GraphPublicFunc_iGetXTextFont(PictureBox picData, 
                                                 int iPicBoxW, int iPicBoxH)
        {
            // Compares the current PictureBox size with its initial size in three bands (below
            // 80%, above 150%, in between), but every band returns 9, so the size is 9 unless an
            // exception occurs.
            try
            {
                // PictureBoxの大きさにより、文字の大きさを変更する
                if ((picData.Size.Height < iPicBoxH * 0.8) || (picData.Size.Width < iPicBoxW * 0.8))
                { 
                    return 9;// 最小値
                }
                else if (
                    (picData.Size.Height > iPicBoxH * 1.5) || 
                    (picData.Size.Width > iPicBoxW * 1.5))
                {
                    return 9; // 最大値
                }

                return 9;
            }
            catch
            {
                // MessageDraw
                MessageBox.Show(msgTxt.MSG_ERROR_153, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return -1;
            }
        }

        /// <summary>
        /// 垂直ラインを描画する.
        /// </summary>
        /// <param name="graTrd">Graph描画オブジェクト.</param> 
        /// <param name="penDraw">Graphオブジェクト.</param>
        /// <param name="iSpaceL">左値.</param>
        /// <param name="iSpaceB">下値.</param>
        /// <param name="fPixelW">ピクセル値(W).</param>
        /// <returns>true:正常, false:異常.</returns>
        public bool GraphPublicFunc_bDrawVertLine(Graphics graTrd, Pen penDraw, 
                                                  int iSpaceL, int iSpaceB, float fPixelW)
        {
            // Draws ten short ticks below the plot's bottom edge, one at each vertical grid line.
            float fPosX = 0;

            try
            {
                // Runs ii from 0 to 10, skipping 0 so the left axis itself gets no tick; each tick
                // runs from iSpaceB down to iSpaceB + 2.
                for (int ii = 0; ii < 11; ii++)
                {
                    // 初期位置には線を入れない
                    if (ii == 0)
                    {
                        continue;
                    }

                    // Example: with fPixelW 40 and iSpaceL 50, the ticks fall at x = 90, 130, up
                    // to 450.
                    fPosX = ii * fPixelW;
                    graTrd.DrawLine(penDraw, (iSpaceL + fPosX), iSpaceB, (iSpaceL + fPosX), (iSpaceB + 2));
                }

                return true;
            }
            catch
            {
                // Err MessageDraw
                MessageBox.Show(msgTxt.MSG_ERROR_154, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// 水平ラインを描画する.
        /// </summary>
        /// <param name="graTrd">Graph描画オブジェクト.</param> 
        /// <param name="penDraw">Graphオブジェクト.</param>
        /// <param name="iSpaceL">左値.</param>
        /// <param name="iSpaceT">上値.</param>
        /// <param name="iPixelH">ピクセル値(H).</param>
        /// <returns>true:正常, false:異常.</returns>
        public bool GraphPublicFunc_bDrawHoriLine(Graphics graTrd, Pen penDraw, 
                                                  int iSpaceL, int iSpaceT, int iPixelH)
        {
            // Draws ten ticks two pixels long to the left of the plot's left edge, starting at the
            // top edge.
            int iPosY = 0;
            try
            {
                // jj runs from 0 to 9, so ticks sit at iSpaceT, iSpaceT + iPixelH, up to iSpaceT +
                // 9 * iPixelH.
                for (int jj = 0; jj < 10; jj++)
                {
                    iPosY = jj * iPixelH;
                    graTrd.DrawLine(penDraw, iSpaceL, (iSpaceT + iPosY), (iSpaceL - 2), (iSpaceT + iPosY));
                }

                return true;
            }
            catch
            {
                // Err MessageDraw
                MessageBox.Show(msgTxt.MSG_ERROR_155, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// グラフの文字列を描画する.
        /// </summary>
        /// <param name="picBox">PictureBox.</param> 
        /// <param name="graTrd">Graph描画オブジェクト.</param> 
        /// <param name="iPicBoxW">実際画面の幅.</param>
        /// <param name="iPicBoxH">実際画面の高さ.</param>
        /// <param name="iSpaceL">左値.</param>
        /// <param name="iSpaceT">上値.</param>
        /// <param name="iSpaceB">下値.</param>
        /// <param name="fPixelW">ピクセル値(W).</param>
        /// <param name="iPixelH">ピクセル値(H).</param>
        /// <param name="dCurrScale">電流Scale.</param>
        /// <param name="dCursorCurr">カーソル位置の電流[A]. 
        ///                           未入力時は-1.</param>
        /// <param name="dTestTime">試験時間.</param>
        /// <param name="dCursorTime">カーソル位置の試験時間[sec]. 
        ///                           未入力時は-1.</param>
        /// <param name="iHarmOrder">高調波次元数. 
        ///                          高調波次元数でない場合は、0を入れること.</param>
        /// <param name="iNum">高調次次元数.</param>
        /// <returns>true:正常, false:異常</returns>
        public bool GraphPublicFunc_bTrendGraphTextView(PictureBox picBox, Graphics graTrd, 
                                                        int iPicBoxW, int iPicBoxH, 
                                                        int iSpaceL, int iSpaceT, int iSpaceB, 
                                                        float fPixelW, float iPixelH, 
                                                        double dCurrScale, 
                                                        double[] dCursorCurr, double dTestTime, 
                                                        double[] dCursorTime, int iHarmOrder, int iNum)
        {
            // Draws every text element of the graph: time labels under the x axis, current labels
            // left of the y axis with their unit, the harmonic number, a three-row channel legend
            // with cursor currents, a time row, a data point count and the harmonic order. Cursor
            // values below zero are shown as "--".
            try
            {
                Font drawFont;
                Font drawFontS; // 文字もとにより縦のサイズを考慮
                SolidBrush drawBrush = new SolidBrush(Color.White); 
                SolidBrush drawBrushCur = new SolidBrush(FormMain.colorTime);
                SolidBrush drawBrushHar = new SolidBrush(Color.White);
                SolidBrush drawBrushFrame = new SolidBrush(Color.Gold);
                float fFullScZT = 0;       // 縦の数

                string strBuff1 = "--";       // バッファ　
                string strBuff2 = "--";       // バッファ　
                string strZtext = "--";       // 横軸に表記するText
                string strTxt1 = "";
                string strTxt2 = "";
                float fPartX = 0;
                float fPartY = 0;
                float fPosX = 0;
                int iFontSZ;    // 横文字列字体設定
                int iFontSZT;   // 縦文字列字体設定
                int iPos;
                float fLavel;
                double dDobleFor;
                int iTextX;     // 左上文言の開始位置
                int iLineX;     // 色のラインの位置(X)
                int iLineY;     // 色のラインの位置(Y)
                int iRowY;      // 左上文言の行位置
                int iRowH;      // 左上文言の行の高さ

                SolidBrush drawBrush1 = new SolidBrush(Color.White); // 文字
                SolidBrush drawBrush2 = new SolidBrush(FormMain.colorCurr[CH1]);
                SolidBrush drawBrush3 = new SolidBrush(FormMain.colorCurr[CH2]);
                SolidBrush drawBrush4 = new SolidBrush(FormMain.colorCurr[CH3]);
                Pen penLineR = new Pen(FormMain.colorCurr[CH1], 2);
                Pen penLineG = new Pen(FormMain.colorCurr[CH2], 2);
                Pen penLineB = new Pen(FormMain.colorCurr[CH3], 2);

                int iPosNameSX = 26;   // 色のラインの始まる位置
                int iPosEndSX = 10;    // 色のラインの長さ

                strBuff1 = "--";
                strBuff2 = "--";
                strZtext = "--";
                strTxt1 = "";

                int iDataFrame = 0;

                // Both sizes come from the same helper, so drawFontS and drawFont end up the same
                // size; -1 from either one ends the method with false.
                iFontSZT = this.GraphPublicFunc_iGetYTextFont(picBox, iPicBoxW, iPicBoxH);
                if (iFontSZT == -1)
                {
                    return false;
                }

                drawFontS = new Font("Tahoma", iFontSZT); 
                
                iFontSZ = this.GraphPublicFunc_iGetXTextFont(picBox, iPicBoxW, iPicBoxH);
                if (iFontSZ == -1)
                {
                    return false;
                }

                drawFont = new Font("Tahoma", iFontSZ);
                
                // iFontSZT / 2 is integer division, so with size 9 the time labels sit 4 pixels
                // below iSpaceB.
                fFullScZT = iSpaceB + iFontSZT / 2;

                // 時間
                // 下のところ（０〜１０）
                for (iPos = 0; iPos <= 10; iPos++)
                {
                    if (0 != dTestTime)
                    {
                        if (dTestTime <= 600)
                        {
                            strZtext = string.Format("{0:0.0}", iPos * (dTestTime / (double)10));
                        }
                        else if (dTestTime > 600)
                        {
                            strZtext = string.Format("{0:0}", iPos * (dTestTime / (double)10));
                        }
                    }
                    else
                    {
                        strZtext = string.Format("--", iPos * (dTestTime / (double)10));
                    }

                    // 値と罫線の位置調整を行う
                    if (2 > strZtext.Length)
                    {
                        fPosX = (iPos * fPixelW) - 3;
                    }
                    else
                    {
                        fPosX = (iPos * fPixelW) - iFontSZ;
                    }

                    // 最終位置を求める
                    switch (iPos)
                    {
                        case 1:
                            fPartX = iSpaceL + fPosX;
                            break;
                        case 7:
                            break;
                        case 8:
                            break;
                        case 9:
                            break;
                        default:
                            break;
                    }

                    graTrd.DrawString(strZtext, drawFont, drawBrush, (iSpaceL + fPosX), fFullScZT);
                }

                // After the loop fPosX still holds the offset of the last (grid 10) label, so the
                // "[s]" unit goes just right of it, three vertical font sizes plus 6 pixels on.
                fPosX = iSpaceL + fPosX + (iFontSZT * 3);
                fPosX += 6;

                // 時間の単位は”s”とする
                strZtext = string.Format("[s]");
                if (dTestTime <= 600) 
                {
                    graTrd.DrawString(strZtext, drawFont, drawBrush, fPosX, fFullScZT);
                }
                else if (dTestTime > 600)
                {
                    graTrd.DrawString(strZtext, drawFont, drawBrush, fPosX, fFullScZT);
                }

                string strTextMA = "[A]";

                // 電流
                // 左のところ（１〜１０）
                for (dDobleFor = 1; dDobleFor <= 10; dDobleFor++)
                {
                    // 電流の単位合わせ
                    if (0 == dCurrScale)
                    {
                        strZtext = string.Format("--");
                    }
                    else if (dCurrScale < 0.0001)
                    {
                        strZtext = string.Format("{0:0.00}", dDobleFor * dCurrScale * 1000);
                        strTextMA = "[mA]";
                    }
                    else if (dCurrScale < 0.001)
                    {
                        strZtext = string.Format("{0:0.00}", dDobleFor * dCurrScale * 1000);
                        strTextMA = "[mA]";
                    }
                    else if (dCurrScale < 0.01)
                    {
                        strZtext = string.Format("{0:0.0}", dDobleFor * dCurrScale * 1000);
                        strTextMA = "[mA]";
                    }
                    else if (dCurrScale < 0.1)
                    {
                        strZtext = string.Format("{0:0.00}", dDobleFor * dCurrScale * 1);
                        strTextMA = "[A]";
                    }
                    else if (dCurrScale < 1)
                    {
                        strZtext = string.Format("{0:0.00}", dDobleFor * dCurrScale * 1);
                        strTextMA = "[A]";
                    }
                    else if (dCurrScale < 10)
                    {
                        strZtext = string.Format("{0:0.0}", dDobleFor * dCurrScale * 1);
                        strTextMA = "[A]";
                    }
                    else if (dCurrScale < 100)
                    {
                        strZtext = string.Format("{0:0.0}", dDobleFor * dCurrScale * 1);
                        strTextMA = "[A]";
                    }
                    else if (dCurrScale < 1000)
                    {
                        strZtext = string.Format("{0:0.00}", dDobleFor * dCurrScale / 1000);
                        strTextMA = "[kA]";
                    }
                    else if (dCurrScale < 10000)
                    {
                        strZtext = string.Format("{0:0.0}", dDobleFor * dCurrScale / 1000);
                        strTextMA = "[kA]";
                    }
                    else
                    {
                        strZtext = string.Format("{0:0}", dDobleFor * dCurrScale / 1000);
                        strTextMA = "[kA]";
                    }

                    // Vertical offset up from iSpaceB: step * iPixelH plus half a font size and 3
                    // pixels, so the text sits near its grid line rather than below it.
                    fPartY = ((float)dDobleFor * iPixelH) + (iFontSZT / 2) + 3;

                    // Approximate right alignment, assuming about 7 pixels per character and a 6
                    // pixel gap before the axis.
                    fPosX = iSpaceL - 6 - (7 * strZtext.Length);

                    // 値と罫線の位置調整を行う
                    graTrd.DrawString(strZtext, drawFontS, drawBrush, fPosX, (iSpaceB - fPartY));
                }

                // Places the unit two font sizes above the top (step 10) label; fPartY still holds
                // that label's offset from the last pass.
                fLavel = iSpaceB - fPartY - (iFontSZT * 2);

                // 縦軸文字_フォント指定
                fPosX = iSpaceL - 6 - (7 * strTextMA.Length);
                graTrd.DrawString(strTextMA, drawFontS, drawBrush, fPosX, fLavel);

                // 縦軸文字の次数
                if (0 <= iNum)
                {
                    strTxt1 = string.Format("{0:0}", iNum);
                    strTxt1 += msgTxt.HARMOINCS_NUM_TITLE;
                    graTrd.DrawString(strTxt1, drawFontS, drawBrush, fPosX + (iFontSZT * 4), fLavel);
                }

                // 背景左上に該当文言を入れる
                iTextX = iFontSZT * 20;
                // fLavel is reused here as the y for the harmonic order text, two font sizes above
                // the plot top.
                fLavel = iSpaceT - (iFontSZ * 2);
                iRowH = (int)(iFontSZ * 1.5);
                iRowY = 3;

                // The coloured sample lines start 26 pixels past the legend's left edge and are 10
                // pixels long, vertically centred on each row.
                iLineX = iSpaceL + iTextX + iPosNameSX;
                iLineY = iRowY + (iRowH / 2) + 2;

                // L1用
                graTrd.DrawString(this.strL1Text, drawFont, drawBrush1, (iSpaceL + iTextX), iRowY);
                graTrd.DrawLine(penLineR, iLineX, iLineY, (iLineX + iPosEndSX), iLineY);

                // Each channel row resets both buffers, then fills them only for cursor values of
                // 0 or more.
                strBuff1 = "--";
                strBuff2 = "--";
                if (0 <= dCursorCurr[CH1])
                {
                    strBuff1 = string.Format("{0:0.0000} A", dCursorCurr[CH1]);
                }

                if (0 <= dCursorTime[CH1])
                {
                    strBuff2 = string.Format("{0:0.000} s", dCursorTime[CH1]);
                }
            
                // The label sits 4 font sizes into the row; the value column starts after 5 plus
                // the label's length in font sizes (with size 9 and a 2-character label, 63
                // pixels).
                iPos = (int)(iFontSZ * 4);
                iDataFrame = (int)(iFontSZ * (5 + this.strCurrentText.Length));

                graTrd.DrawString(this.strCurrentText, drawFont, drawBrush2, (iSpaceL + iTextX + iPos), iRowY);
                graTrd.DrawString(strBuff1, drawFont, drawBrush2, (iSpaceL + iTextX + iDataFrame), iRowY);

                // Moves down one row for L2; the line y is recomputed for the new row.
                iRowY = iRowY + iRowH;

                iLineY = iRowY + (iRowH / 2) + 2;

                // L2用
                graTrd.DrawString(this.strL2Text, drawFont, drawBrush1, (iSpaceL + iTextX), iRowY);
                graTrd.DrawLine(penLineG, iLineX, iLineY, (iLineX + iPosEndSX), iLineY);

                strBuff1 = "--";
                strBuff2 = "--";
                if (0 <= dCursorCurr[CH2])
                {
                    strBuff1 = string.Format("{0:0.0000} A", dCursorCurr[CH2]);
                }

                if (0 <= dCursorTime[CH2])
                {
                    strBuff2 = string.Format("{0:0.000} s", dCursorTime[CH2]);
                }

                graTrd.DrawString(this.strCurrentText, drawFont, drawBrush3, (iSpaceL + iTextX + iPos), iRowY);
                graTrd.DrawString(strBuff1, drawFont, drawBrush3, (iSpaceL + iTextX + iDataFrame), iRowY);

                iRowY = iRowY + iRowH;

                iLineY = iRowY + (iRowH / 2) + 2;

                // L3用
                graTrd.DrawString(this.strL3Text, drawFont, drawBrush1, (iSpaceL + iTextX), iRowY);
                graTrd.DrawLine(penLineB, iLineX, iLineY, (iLineX + iPosEndSX), iLineY);

                strBuff1 = "--";
                strBuff2 = "--";
                if (0 <= dCursorCurr[CH3])
                {
                    strBuff1 = string.Format("{0:0.0000} A", dCursorCurr[CH3]);
                }

                if (0 <= dCursorTime[CH3])
                {
                    strBuff2 = string.Format("{0:0.000} s", dCursorTime[CH3]);
                }

                graTrd.DrawString(this.strCurrentText, drawFont, drawBrush4, (iSpaceL + iTextX + iPos), iRowY);
                graTrd.DrawString(strBuff1, drawFont, drawBrush4, (iSpaceL + iTextX + iDataFrame), iRowY);

                // strBuff2 is overwritten in each channel row, so the time row below shows the CH3
                // cursor time.
                iRowY = iRowY + iRowH;

                iPos = 0;
                // The time row starts at the legend's left edge with its value 3 font sizes in.
                iDataFrame = (int)(iFontSZ * 3);

                // 時間
                graTrd.DrawString(this.strTimeText, drawFont, drawBrushCur, (iSpaceL + iTextX + iPos), iRowY);
                graTrd.DrawString(" " + strBuff2, drawFont, drawBrushCur, (iSpaceL + iTextX + iDataFrame), iRowY);

                // The frame count text and value are placed 10 and 15 font sizes into the row,
                // plus 20 pixels.
                iPos = (int)(iFontSZ * 10);
                iDataFrame = (int)(iFontSZ * 15);

                int iIntBuff;

                iIntBuff = GraphTab.m_iDataFrame;
                // With a test time under one second the data point count is shown as 0 rather than
                // GraphTab.m_iDataFrame.
                if (dTestTime < 1) 
                {
                    iIntBuff = 0;
                }

                // データPOINT数
                strBuff1 = msgTxt.GRAPH_FRAME_TEXT;
                strBuff2 = string.Format("{0}", iIntBuff);

                graTrd.DrawString(strBuff1, drawFont, drawBrushFrame, (iSpaceL + iTextX + iPos + 20), iRowY);
                graTrd.DrawString(strBuff2, drawFont, drawBrushFrame, (iSpaceL + iTextX + iDataFrame + 20), iRowY);

                if (0 != iHarmOrder)
                { 
                    strTxt2 = string.Format("{0}", iHarmOrder);

                    graTrd.DrawString(strTxt2 + this.strHarmOrderText, drawFont, drawBrushHar, fPartX, fLavel);
                }

                return true;
            }
            catch
            {
                // MessageDraw
                MessageBox.Show(msgTxt.MSG_ERROR_156, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// カルチャー情報のセットを行う.
        /// </summary>
        /// <param name="iGraphFlg">Graphの種類.</param>
        private void GraphPublicFunc_vSetCaltuerText(int iGraphFlg)
        {
            // Current and time labels are always set; the harmonic suffix only for
            // HaResultIO.enGraphType.HARM.
            this.strCurrentText = msgTxt.GRAPH_CURRENT_TEXT;
            this.strTimeText = msgTxt.GRAPH_TIME_TEXT;
            if (iGraphFlg == (int)HaResultIO.enGraphType.HARM)
            {
                this.strHarmOrderText = msgTxt.GRAPH_HARM_TEXT;
            }

            this.strL1Text = "L1:";
            this.strL2Text = "L2:";
            this.strL3Text = "L3:";
        }

        /// <summary>
        /// ラインを描画する.
        /// </summary>
        /// <param name="picBox">PictureBox.</param> 
        /// <param name="penGraph">Graph描画オブジェクト.</param> 
        /// <param name="graTrd">Graph描画オブジェクト.</param> 
        /// <param name="iGraphW">Graph幅.</param>
        /// <param name="iSpaceL">左値.</param>
        /// <param name="iSpaceT">上値.</param>
        /// <param name="iSpaceB">下値.</param>
        /// <param name="fPixelVal">1Pixelの値.</param>
        /// <param name="fPixelH">ピクセル値(H).</param>
        /// <param name="dDrawData">Graph化データまたは波形データ[]. 
        ///                         配列数はHaResultIO.g_sSummaryData[HaResultIO.g_iCurrrent].u32NumberOfFramesから.</param>
        /// <returns>true:正常, false:異常.</returns>
        public bool GraphPublicFunc_bTrdDrawLine(PictureBox picBox, Pen penGraph, 
         Graphics graTrd, 
            int iGraphW, int iSpaceL, int iSpaceT, int iSpaceB, 
         float fPixelVal, float fPixelH, double[] dDrawData)
        {
            // Draws the trace as connected segments, one data value per step, with x rising by
            // iGraphW / frame count each step and y scaled from the value.
            try
            {
                int ii;
                double iChkBuff;
                float start_x = 0;
                float start_y = 0;
                float end_x = 0;
                float end_y = 0;

                end_x = iSpaceL;

                // The loop runs 8% past the frame count, capped at 1000 steps, so points after the
                // last frame extend right past iGraphW. Example: 500 frames gives 540 steps; 2000
                // frames gives 2160, capped to 1000. dDrawData must hold at least that many
                // entries, or indexing throws and the catch block reports failure.
                int iMaxFrame = (int)HaResultIO.g_iFrameNum;
                double dInt = iMaxFrame;
                iMaxFrame = iMaxFrame * 108 / 100;

                // 限界の引き上げ、影響が出そうなので
                // 1000としてみましたが、見た感じ問題なし
                if (1000 < iMaxFrame)
                {
                    iMaxFrame = 1000;
                }

                for (ii = 0; ii < iMaxFrame; ii++)
                {
                    // The value divided by fPixelVal gives grid units, times fPixelH gives pixels,
                    // subtracted from iSpaceB because screen y grows downward. Example: value 2.5,
                    // fPixelVal 0.5, fPixelH 20 gives y = iSpaceB - 100.
                    end_y = (float)dDrawData[ii];
                    end_y = (float)(end_y / fPixelVal);
                    end_y = iSpaceB + (float)(end_y * fPixelH * -1);

                    if (0 < ii)
                    {
                        end_x = end_x + (float)(iGraphW / dInt);
                    }

                    // The first point only seeds the start, so its segment has zero length.
                    if (0 == ii)
                    { 
                        start_x = iSpaceL;
                        start_y = end_y;
                    }

                    // Points above y 0.1 or below iSpaceB are pulled onto that bound. A clamped
                    // segment ends one pixel below the bound, and the next segment starts from the
                    // bound, so the trace runs along the plot edge instead of leaving it.
                    iChkBuff = GraphPublicFunc_iCheckLine(end_y, 0.1, iSpaceB);
                    if (iChkBuff != 0)
                    {
                        if (0 == ii)
                        {
                            start_y = (float)iChkBuff;
                        }

                        graTrd.DrawLine(penGraph, start_x, start_y, end_x, (float)iChkBuff + 1);
                        
                        start_y = (float)iChkBuff;
                        start_x = end_x;
                    }
                    else
                    {
                        graTrd.DrawLine(penGraph, start_x, start_y, end_x, end_y);
                        start_x = end_x;
                        start_y = end_y;
                    }
                }

                return true;
            }
            catch
            {
                // MessageDraw
                MessageBox.Show(msgTxt.MSG_ERROR_157, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
    }
}
