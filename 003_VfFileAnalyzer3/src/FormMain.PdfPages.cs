/*
 * Builds the voltage-fluctuation report pages as PDF drawing operators written as text into a work
 * buffer through writeToWork. Every drawing routine takes the row and cnt cursor by reference, so
 * each write continues where the previous one ended. getVfReportPageNum returns a page count and
 * fills nReportPageDetail with an ordered list of page kinds. drawGraph turns one page number into
 * one drawing call by counting enabled sections times checked phases in a fixed order, and
 * computes a shared vertical scale for the graph pages. drawPdfPstGrid writes the horizontal rule
 * set of a table, and drawVfList writes a phase's list table and its title.
 */
using System;
using System.Drawing.Text;
using System.Windows.Forms;
using KHADATACONV3Lib;

namespace VfFileAnalyzer3
{
    /// <summary>
    /// メインフォームクラス
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// 罫線一式の作成
        /// </summary>
        /// <param name="dLeft">罫線左端</param>
        /// <param name="dRight">罫線右端</param>
        /// <param name="dy">罫線（上端）</param>
        /// <param name="dyPitch">目盛ピッチ</param>
        /// <param name="SegNum">セグメント数</param>
        /// <param name="nStd">規格区分（1：PST、2：CPF）</param>
        /// <param name="row">PDFワークファイル書込エリアの行</param>
        /// <param name="cnt">char型に即した列</param>
        // ##### 2017/06/12 Pst対応 #####
        private void drawPdfPstGrid(double dLeft, double dRight, double dy, double dyPitch, int SegNum, int nStd, ref int row, ref int cnt)
        {
            // An nStd of 1 sets bCpf, and any other value, 2 included, sets bPst. These two flags
            // decide which optional rows and frame lines are drawn below.
            bool bCpf = (nStd == 1) ? true : false;
            bool bPst = !bCpf;

            // Widens the rules past the given edges, by 10 on the left and 22 on the right, and
            // raises the top by 2.8. y keeps that raised top so the scale section can be placed
            // from it. Example: 40, 500 and 700 become 30.0, 522.0 and 702.8.
            dLeft = dLeft - 10.0F;
            dRight = dRight + 22.0F;
            dy = dy + 2.8;
            double y = dy;                  // 区切り線表示位置を記憶しておく変数（表頭位置用）

            // データ罫線の作成
            writeToWork(FormMain.sPdfLine135w, ref row, ref cnt);
            writeToWork(FormMain.sPdfColorLBlueL, ref row, ref cnt);
            // A format string of this shape writes one horizontal PDF path segment: a move-to at
            // (dLeft, dy), then a line-to at (dRight, dy), each value with one decimal and each
            // operator ended by a carriage return. With the numbers above it writes 30.0 702.8 m
            // and 522.0 702.8 l.
            writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);
            writeToWork(FormMain.sPdfStroke, ref row, ref cnt);

            // Only the bPst layout gets a second header row. It sits one pitch lower and uses the
            // cyan color.
            if (bPst)
            {
                dy = dy - dyPitch;
                writeToWork(FormMain.sPdfColorLCyanL, ref row, ref cnt);
                writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);
                writeToWork(FormMain.sPdfStroke, ref row, ref cnt);
            }
            // Moves dy down one pitch per segment but writes a line only for even m, so every
            // other row gets a band. With SegNum 4 the lines fall two and four pitches below the
            // header, one pitch lower again for bPst. All of them are painted by the single stroke
            // after the loop, with the sPdfLine135w width that is still in effect.
            for (int m = 1; m <= SegNum; m++)
            {
                writeToWork(FormMain.sPdfColorIvoryL, ref row, ref cnt);
                dy = dy - dyPitch;
                if ((m % 2) < 1)
                {
                    writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);
                }
            }
            writeToWork(FormMain.sPdfStroke, ref row, ref cnt);

            // 目盛罫線
            dy = y + 6.75F;
            // The scale lines start 6.75 higher than the remembered top y. They use the grey
            // color, which stays in effect for every later scale line, the thin ones included.
            writeToWork(FormMain.sPdfLine10w, ref row, ref cnt);
            writeToWork(FormMain.sPdfColorGrayL, ref row, ref cnt);
            writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);
            // The second heavier line goes one pitch below the first, or two pitches below it for
            // bPst, so it clears the extra header row.
            dy = dy - dyPitch;
            if (bPst)
            {
                dy = dy - dyPitch;
            }
            writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);
            writeToWork(FormMain.sPdfStroke, ref row, ref cnt);
            writeToWork(FormMain.sPdfLine05w, ref row, ref cnt);
            // Moves back up one pitch, and the loop runs j from -1 to SegNum-1, which gives
            // SegNum+1 thin lines. Trace for bCpf with SegNum 2, pitch p and start Y: heavy lines
            // at Y and Y-p, thin lines at Y, Y-p and Y-2p, and the closing heavy line at Y-3p.
            // bPst moves the second heavy line and everything after it down one pitch.
            dy = dy + dyPitch;
            for (int j = -1; j < SegNum; j++)
            {
                writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);
                dy = dy - dyPitch;
            }
            writeToWork(FormMain.sPdfStroke, ref row, ref cnt);
            // The closing heavier line sits where the loop left dy, one pitch below the last thin
            // line.
            writeToWork(FormMain.sPdfLine10w, ref row, ref cnt);
            writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);
            writeToWork(FormMain.sPdfStroke, ref row, ref cnt);

            // 合否判定結果罫線(1セグメント下げ）
            dy = dy - dyPitch;
            dy -= dyPitch;                  // 表頭分（水色）表示幅を確保
            double z = dy - 0.2;           // 合否判定結果枠枠線のy位置。表頭枠の下線

            // z has been fixed two pitches below the scale section, less 0.2. The light blue band
            // drops a further 6.9 below that point, and the cyan header row sits one pitch under
            // the band. Every later frame line is placed from z, not from these band positions.
            dy -= 6.9;
            writeToWork(FormMain.sPdfLine135w, ref row, ref cnt);
            writeToWork(FormMain.sPdfColorLBlueL, ref row, ref cnt);
            writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);
            writeToWork(FormMain.sPdfStroke, ref row, ref cnt);

            dy = dy - dyPitch;      // STDの表頭行
            writeToWork(FormMain.sPdfColorLCyanL, ref row, ref cnt);
            writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);
            writeToWork(FormMain.sPdfStroke, ref row, ref cnt);
            // Returns to z so that the grey result-frame lines do not depend on the band offsets.
            // A line goes at z and another at z-2p, and dy ends at z-3p. These segments stay in
            // the open path until the next stroke.
            dy = z;
            writeToWork(FormMain.sPdfLine10w, ref row, ref cnt);
            writeToWork(FormMain.sPdfColorGrayL, ref row, ref cnt);
            writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);

            dy = dy - dyPitch;
            dy = dy - dyPitch;
            writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);
            dy = dy - dyPitch;

            // Only bCpf gets an extra row. The pending lines at z and z-2p are stroked with
            // sPdfLine10w, a thin line goes at z-3p, and the bottom moves down to z-4p with the
            // heavier width restored.
            if (bCpf)
            {
                writeToWork(FormMain.sPdfStroke, ref row, ref cnt);
                writeToWork(FormMain.sPdfLine05w, ref row, ref cnt);
                writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);
                dy = dy - dyPitch;
                writeToWork(FormMain.sPdfStroke, ref row, ref cnt);
                writeToWork(FormMain.sPdfLine10w, ref row, ref cnt);
            }
            // The bottom frame line falls at z-3p for bPst or z-4p for bCpf. For bPst it is
            // stroked together with the lines at z and z-2p, all in the heavier width.
            writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);
            dy = dy - dyPitch;
            writeToWork(FormMain.sPdfStroke, ref row, ref cnt);
            writeToWork(FormMain.sPdfLine05w, ref row, ref cnt);
            // A last thin line one pitch under z separates the header row of the result frame from
            // its contents.
            dy = (z - dyPitch);

            writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);
            writeToWork(FormMain.sPdfStroke, ref row, ref cnt);

            // For nStd 2 this writes literal PDF operators: a line width of 18 and a white RGB
            // stroke color. It then draws a vertical segment at dRight-92, from z+1.5 down to z
            // minus 3.2 pitches. It is painted last, so it covers the grid lines it crosses in
            // that column. Example: dRight 522, z 300 and pitch 10 give x 430.0, running from
            // 301.5 down to 268.0.
            if (nStd == 2)
            {
                writeToWork("18.0 w\r", ref row, ref cnt);
                writeToWork("1.00 1.00 1.00 RG\r", ref row, ref cnt);
                double x = (dRight - 92);
                dy = (z - dyPitch * 3.2);
                writeToWork(string.Format("{0:0.0} {1:0.0} m\r{0:0.0} {2:0.0} l\r", x, (z + 1.5), dy), ref row, ref cnt);
                writeToWork(FormMain.sPdfStroke, ref row, ref cnt);
            }
        }
        // ##### 2017/06/12 Pst対応 #####

        /// <summary>
        /// 電圧変動所見記録表所見毎の必要ページ数
        /// </summary>
        public int getVfReportPageNum()
        {
            // The count starts at one page. nReportPageDetail receives an ordered list of page
            // kinds and must hold at least nine entries, because the fill below writes index 8.
            int iRet = 1;
            int nDatNum = 0;
            int m = 0;

            // For standard type 1, each enabled phase adds one page and two entries: the phase,
            // then Free. Example: with L1 and L3 enabled the result is 3 pages and the entries L1,
            // Free, L3, Free.
            if (hdPdf.iLmtStdType == 1)
            {
                if (this.bL1VfList)
                {
                    iRet += 1;
                    nReportPageDetail[nDatNum] = (int)PDF_Detail_NUM.L1;
                    nDatNum++;
                    nReportPageDetail[nDatNum] = (int)PDF_Detail_NUM.Free;
                    nDatNum++;
                }
                if (this.bL2VfList)
                {
                    iRet += 1;
                    nReportPageDetail[nDatNum] = (int)PDF_Detail_NUM.L2;
                    nDatNum++;
                    nReportPageDetail[nDatNum] = (int)PDF_Detail_NUM.Free;
                    nDatNum++;
                }
                if (this.bL3VfList)
                {
                    iRet += 1;
                    nReportPageDetail[nDatNum] = (int)PDF_Detail_NUM.L3;
                    nDatNum++;
                    nReportPageDetail[nDatNum] = (int)PDF_Detail_NUM.Free;
                    nDatNum++;
                }
            }
            else
            {
                // Other standards record only the phase entries. The page count is then set, not
                // added to: it is 3 when all three phases are enabled, otherwise 2, even when no
                // phase is enabled.
                if (this.bL1VfList)
                {
                    nReportPageDetail[nDatNum] = (int)PDF_Detail_NUM.L1;
                    nDatNum++;
                }
                if (this.bL2VfList)
                {
                    nReportPageDetail[nDatNum] = (int)PDF_Detail_NUM.L2;
                    nDatNum++;
                }
                if (this.bL3VfList)
                {
                    nReportPageDetail[nDatNum] = (int)PDF_Detail_NUM.L3;
                    nDatNum++;
                }

                if (nDatNum < 3)
                {
                    iRet = 2;   // 3相Vf無くても判定結果一覧をもろもろ出力するので、すでに２枚になっている
                }
                else
                {
                    iRet = 3;   // 判定結果一覧+全フェーズ分=最低３枚
                }
            }

            // nDatNumが8未満なら、終了を埋める
            if (nDatNum < 8)
            {
                // At most six entries are written above, so this fill always runs. It marks every
                // slot from nDatNum through index 8 inclusive as End. Example: with two entries,
                // slots 2 to 8 become End.
                m = nDatNum;
                while (m <= 8)
                {
                    nReportPageDetail[m] = (int)PDF_Detail_NUM.End;
                    m++;
                }
            }

            return iRet;
        }
        // ##### 2017/06/12 Pst対応 #####

        /// <summary>
        /// PDFファイルの出力
        /// </summary>
        /// <param name="num">現在ページ</param>
        /// <param name="row">PDF用バッファの行</param>
        /// <param name="cnt">PDF用バッファの列</param>
        /// <returns>処理済識別子</returns>
        // ##### 2017/06/12 Pst対応 #####
        private int drawGraph(int num, ref int row, ref int cnt)
        {
            // iNum counts pages in a fixed section order. Each enabled section adds one page per
            // checked phase, and the page whose running count equals num is drawn, so num 1 is the
            // first page. Example: with bPdf_ResultList and bPdf_VfGraph on and only L1 and L3
            // checked, page 1 is the L1 list, 2 the L3 list, 3 the L1 graph and 4 the L3 graph.
            // Reordering these blocks renumbers the pages.
            int iNum = 0;
            // 3相Vf定義
            decimal dVal_L1 = 0.0M;
            // Maxima start at 0 and minima at 1000 before getGraphMinMax fills them by reference
            // for phases 0, 1 and 2.
            decimal dValMin_L1 = 1000.0M;
            decimal dVal_L2 = 0.0M;
            decimal dValMin_L2 = 1000.0M;
            decimal dVal_L3 = 0.0M;
            decimal dValMin_L3 = 1000.0M;

            decimal dGmax = 0.0M;
            decimal dGmin = 0.0M;
            decimal dRange = 0.0M;



            // 所見記録表の出力
            if (FormMain.bPdf_ResultList)
            {

                // Result-list pages return before any graph scale is computed, so getGraphMinMax
                // does not run for them.
                if (FormMain.bPdf_ChkL1)
                {
                    iNum++;
                }
                if (iNum == num)
                {
                    this.drawVfList(0, ref row, ref cnt);
                    return FormMain.PDF_ALREADY_DONE;
                }

                if (FormMain.bPdf_ChkL2)
                {
                    iNum++;
                }
                if (iNum == num)
                {
                    this.drawVfList(1, ref row, ref cnt);
                    return FormMain.PDF_ALREADY_DONE;
                }

                if (FormMain.bPdf_ChkL3)
                {
                    iNum++;
                }
                if (iNum == num)
                {
                    this.drawVfList(2, ref row, ref cnt);
                    return FormMain.PDF_ALREADY_DONE;
                }
                // ##### 2017/07/09 ３相STD対応 End   #####

            }

            // 下記グラフ出力処理で使用する値を算出
            //
            // 3相Vf最大値・最小値を求める
            getGraphMinMax(0, ref dVal_L1, ref dValMin_L1);
            getGraphMinMax(1, ref dVal_L2, ref dValMin_L2);
            getGraphMinMax(2, ref dVal_L3, ref dValMin_L3);

            // 配電方式の取得
            string strWiringMethod = "";
            // For any wiring value other than these four, strWiringMethod stays empty, and neither
            // Contains test below then removes a phase.
            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.KHA_DATACONV_WIRING_1P2W_circuit)
            {
                strWiringMethod = "1P2W";
            }
            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.KHA_DATACONV_WIRING_1P3W_circuit)
            {
                strWiringMethod = "1P3W";
            }
            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.KHA_DATACONV_WIRING_3P3W_circuit)
            {
                strWiringMethod = "3P3W";
            }
            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.KHA_DATACONV_WIRING_3P4W_circuit)
            {
                strWiringMethod = "3P4W";
            }

            // 配電方式に基づいて描画するVfのグラフを選別し、その中での最大-最小値を求める
            bool bValidL1 = FormMain.bPdf_ChkL1;
            bool bValidL2 = FormMain.bPdf_ChkL2;
            bool bValidL3 = FormMain.bPdf_ChkL3;
            // 1P2W keeps only L1 and 1P3W drops L3. These valid flags only shape the shared scale;
            // the page counting below still uses the original checkbox flags, so an excluded phase
            // still gets its pages.
            if (strWiringMethod.Contains("1P2W"))
            {
                bValidL2 = false;
                bValidL3 = false;
            }
            if (strWiringMethod.Contains("1P3W"))
            {
                bValidL3 = false;
            }

            // 最大値が20.0以下の相は対象としない
            if (dVal_L1 <= 20.0M)
            {
                bValidL1 = false;
            }
            if (dVal_L2 <= 20.0M)
            {
                bValidL2 = false;
            }
            if (dVal_L3 <= 20.0M)
            {
                bValidL3 = false;
            }

            if (bValidL1 && bValidL2 && bValidL3)
            {
                // dGmax is the largest of the dVal values and dGmin the smallest of the dValMin
                // values across the phases still valid.
                dGmax = this.getMax(dVal_L1, dVal_L2, dVal_L3);
                dGmin = this.getMin(dValMin_L1, dValMin_L2, dValMin_L3);
            }
            else if (bValidL1 && bValidL2)
            {
                dGmax = this.getMax(dVal_L1, dVal_L2);
                dGmin = this.getMin(dValMin_L1, dValMin_L2);
            }
            else if (bValidL1 && bValidL3)
            {
                dGmax = this.getMax(dVal_L1, dVal_L3);
                dGmin = this.getMin(dValMin_L1, dValMin_L3);
            }
            else if (bValidL2 && bValidL3)
            {
                dGmax = this.getMax(dVal_L2, dVal_L3);
                dGmin = this.getMin(dValMin_L2, dValMin_L3);
            }
            else
            {
                // When at most one phase is valid, its own maximum and minimum become the shared
                // scale. When none is valid, dGmax and dGmin stay 0, so the spread is 0.
                if (bValidL1)
                {
                    dGmax = dVal_L1;
                    dGmin = dValMin_L1;
                }
                else if (bValidL2)
                {
                    dGmax = dVal_L2;
                    dGmin = dValMin_L2;
                }
                else if (bValidL3)
                {
                    dGmax = dVal_L3;
                    dGmin = dValMin_L3;
                }
            }
            // 三相Vf最大と最小の差
            dRange = dGmax - dGmin;

            // 縦目盛
            decimal dHScaleMaxIndex = 1.0M;   // -- 0.2があるので tmp版 --
            decimal dVRDiff = (dGmax - dGmin);
            // The step is picked from the spread: under 1 gives 0.2, under 5 gives 0.5, under 10
            // gives 1, under 30 gives 5, and anything larger gives 10. Example: dGmax 115 and
            // dGmin 103 give a spread of 12 and a step of 5.0. With no valid phase the spread is 0
            // and the step is 0.2.
            if (dVRDiff < 1.0M)
            {
                dHScaleMaxIndex = 0.2M; // tmp版
            }
            else if (dVRDiff < 5.0M)
            {
                dHScaleMaxIndex = 0.5M; // -- low精度を全桁で表現するために、すべて0. を付ける対応 --
            }
            else if (dVRDiff < 10.0M)
            {
                dHScaleMaxIndex = 1.0M;  // -- 0.2があるので tmp版 --
            }
            else if (dVRDiff < 30.0M)
            {
                dHScaleMaxIndex = 5.0M;
            }
            else
            {
                dHScaleMaxIndex = 10.0M;
            }

            // 横目盛（時間）を算出する
            decimal dHh = 320.0M;
            // Half of the 320-unit height is divided by the range. A range of 16 gives 10 units
            // per unit of value. When dGmax equals dGmin, the range is taken as 1, so the
            // scale loops of drawVfGraph still move on.
            decimal dDw = dHh * 0.5M / ((dGmax != dGmin) ? (dGmax - dGmin) : 1.0M);     // 一目盛時間

            // 個別のグラフを出力
            if (FormMain.bPdf_VfGraph)
            {
                // On graph pages, a phase whose own maximum is under 20 is drawn against its own
                // maximum and minimum instead of dGmax and dGmin. The step dHScaleMaxIndex and the
                // factor dDw still come from the shared range.
                if (FormMain.bPdf_ChkL1)
                {
                    iNum++;
                }
                if (iNum == num)
                {
                    // 電圧が小さい場合、カテゴリには該当せず、縦軸を拡大しグラフを描画
                    if (dVal_L1 < 20.0M)
                    {
                        this.drawVfGraph(0, dHScaleMaxIndex, dDw, dVal_L1, dValMin_L1, ref row, ref cnt);
                    }
                    else
                    {
                        this.drawVfGraph(0, dHScaleMaxIndex, dDw, dGmax, dGmin, ref row, ref cnt);
                    }
                    return FormMain.PDF_ALREADY_DONE;
                }

                if (FormMain.bPdf_ChkL2)
                {
                    iNum++;
                }
                if (iNum == num)
                {
                    if (dVal_L2 < 20.0M)
                    {
                        this.drawVfGraph(1, dHScaleMaxIndex, dDw, dVal_L2, dValMin_L2, ref row, ref cnt);
                    }
                    else
                    {
                        this.drawVfGraph(1, dHScaleMaxIndex, dDw, dGmax, dGmin, ref row, ref cnt);
                    }
                    return FormMain.PDF_ALREADY_DONE;
                }

                if (FormMain.bPdf_ChkL3)
                {
                    iNum++;
                }
                if (iNum == num)
                {
                    if (dVal_L3 < 20.0M)
                    {
                        this.drawVfGraph(2, dHScaleMaxIndex, dDw, dVal_L3, dValMin_L3, ref row, ref cnt);
                    }
                    else
                    {
                        this.drawVfGraph(2, dHScaleMaxIndex, dDw, dGmax, dGmin, ref row, ref cnt);
                    }
                    return FormMain.PDF_ALREADY_DONE;
                }
            }

            // 個別の｛電圧低下拡大グラフ｝を出力
            if (FormMain.bPdf_ZoominDc)
            {
                // The three zoom sections count pages and choose values the same way as the graph
                // section. They differ only in the sixth argument to drawVfDcGraph: 0 here, 1
                // under bPdf_ZoominDmax and 2 under bPdf_ZoominDt.
                if (FormMain.bPdf_ChkL1)
                {
                    iNum++;
                }
                if (iNum == num)
                {
                    if (dVal_L1 < 20.0M)
                    {
                        this.drawVfDcGraph(0, dHScaleMaxIndex, dDw, dVal_L1, dValMin_L1, 0, ref row, ref cnt);
                    }
                    else
                    {
                        this.drawVfDcGraph(0, dHScaleMaxIndex, dDw, dGmax, dGmin, 0, ref row, ref cnt);
                    }
                    return FormMain.PDF_ALREADY_DONE;
                }

                if (FormMain.bPdf_ChkL2)
                {
                    iNum++;
                }
                if (iNum == num)
                {
                    if (dVal_L2 < 20.0M)
                    {
                        this.drawVfDcGraph(1, dHScaleMaxIndex, dDw, dVal_L2, dValMin_L2, 0, ref row, ref cnt);
                    }
                    else
                    {
                        this.drawVfDcGraph(1, dHScaleMaxIndex, dDw, dGmax, dGmin, 0, ref row, ref cnt);
                    }
                    return FormMain.PDF_ALREADY_DONE;
                }

                if (FormMain.bPdf_ChkL3)
                {
                    iNum++;
                }
                if (iNum == num)
                {
                    if (dVal_L3 < 20.0M)
                    {
                        this.drawVfDcGraph(2, dHScaleMaxIndex, dDw, dVal_L3, dValMin_L3, 0, ref row, ref cnt);
                    }
                    else
                    {
                        this.drawVfDcGraph(2, dHScaleMaxIndex, dDw, dGmax, dGmin, 0, ref row, ref cnt);
                    }
                    return FormMain.PDF_ALREADY_DONE;
                }
            }

            // 個別の｛保護協調等値変動拡大グラフ｝を出力
            if (FormMain.bPdf_ZoominDmax)
            {
                if (FormMain.bPdf_ChkL1)
                {
                    iNum++;
                }
                if (iNum == num)
                {
                    if (dVal_L1 < 20.0M)
                    {
                        this.drawVfDcGraph(0, dHScaleMaxIndex, dDw, dVal_L1, dValMin_L1, 1, ref row, ref cnt);
                    }
                    else
                    {
                        this.drawVfDcGraph(0, dHScaleMaxIndex, dDw, dGmax, dGmin, 1, ref row, ref cnt);
                    }
                    return FormMain.PDF_ALREADY_DONE;
                }

                if (FormMain.bPdf_ChkL2)
                {
                    iNum++;
                }
                if (iNum == num)
                {
                    if (dVal_L2 < 20.0M)
                    {
                        this.drawVfDcGraph(1, dHScaleMaxIndex, dDw, dVal_L2, dValMin_L2, 1, ref row, ref cnt);
                    }
                    else
                    {
                        this.drawVfDcGraph(1, dHScaleMaxIndex, dDw, dGmax, dGmin, 1, ref row, ref cnt);
                    }
                    return FormMain.PDF_ALREADY_DONE;
                }

                if (FormMain.bPdf_ChkL3)
                {
                    iNum++;
                }
                if (iNum == num)
                {
                    if (dVal_L3 < 20.0M)
                    {
                        this.drawVfDcGraph(2, dHScaleMaxIndex, dDw, dVal_L3, dValMin_L3, 1, ref row, ref cnt);
                    }
                    else
                    {
                        this.drawVfDcGraph(2, dHScaleMaxIndex, dDw, dGmax, dGmin, 1, ref row, ref cnt);
                    }
                    return FormMain.PDF_ALREADY_DONE;
                }
            }

            // 個別の｛遅延時間拡大グラフ｝を出力
            if (FormMain.bPdf_ZoominDt)
            {
                if (FormMain.bPdf_ChkL1)
                {
                    iNum++;
                }
                if (iNum == num)
                {
                    if (dVal_L1 < 20.0M)
                    {
                        this.drawVfDcGraph(0, dHScaleMaxIndex, dDw, dVal_L1, dValMin_L1, 2, ref row, ref cnt);
                    }
                    else
                    {
                        this.drawVfDcGraph(0, dHScaleMaxIndex, dDw, dGmax, dGmin, 2, ref row, ref cnt);
                    }
                    return FormMain.PDF_ALREADY_DONE;
                }

                if (FormMain.bPdf_ChkL2)
                {
                    iNum++;
                }
                if (iNum == num)
                {
                    if (dVal_L2 < 20.0M)
                    {
                        this.drawVfDcGraph(1, dHScaleMaxIndex, dDw, dVal_L2, dValMin_L2, 2, ref row, ref cnt);
                    }
                    else
                    {
                        this.drawVfDcGraph(1, dHScaleMaxIndex, dDw, dGmax, dGmin, 2, ref row, ref cnt);
                    }
                    return FormMain.PDF_ALREADY_DONE;
                }

                if (FormMain.bPdf_ChkL3)
                {
                    iNum++;
                }
                if (iNum == num)
                {
                    if (dVal_L3 < 20.0M)
                    {
                        this.drawVfDcGraph(2, dHScaleMaxIndex, dDw, dVal_L3, dValMin_L3, 2, ref row, ref cnt);
                    }
                    else
                    {
                        this.drawVfDcGraph(2, dHScaleMaxIndex, dDw, dGmax, dGmin, 2, ref row, ref cnt);
                    }
                    return FormMain.PDF_ALREADY_DONE;
                }
            }

            // Cpf
            if (FormMain.bPdf_Cpf)
            {
                // Cpf pages are counted only under STD_AUTO or STD_CPF. Under any other standard
                // they take no page numbers, even when bPdf_Cpf is set. The segment passed is one
                // less than the stored nPdf_CpfSegment value for that phase.
                if (hdPdf.iLmtStdType == (int)PDF_Standard.STD_AUTO || hdPdf.iLmtStdType == (int)PDF_Standard.STD_CPF)
                {
                    if (FormMain.bPdf_ChkL1)
                    {
                        iNum++;
                    }
                    if (iNum == num)
                    {
                        this.drawPdfCpf(0, FormMain.nPdf_CpfSegmentL1 - 1, ref row, ref cnt);
                        return FormMain.PDF_ALREADY_DONE;
                    }
                    if (FormMain.bPdf_ChkL2)
                    {
                        iNum++;
                    }
                    if (iNum == num)
                    {
                        this.drawPdfCpf(1, FormMain.nPdf_CpfSegmentL2 - 1, ref row, ref cnt);
                        return FormMain.PDF_ALREADY_DONE;
                    }
                    if (FormMain.bPdf_ChkL3)
                    {
                        iNum++;
                    }
                    if (iNum == num)
                    {
                        this.drawPdfCpf(2, FormMain.nPdf_CpfSegmentL3 - 1, ref row, ref cnt);
                        return FormMain.PDF_ALREADY_DONE;
                    }
                }
            }

            // PST & Cpf一覧
            if (FormMain.bPdf_FlickerList)
            {
                // The flicker list uses the same standard check as the Cpf pages, so both sections
                // shift later page numbers together when the standard changes.
                if (hdPdf.iLmtStdType == (int)PDF_Standard.STD_AUTO || hdPdf.iLmtStdType == (int)PDF_Standard.STD_CPF)
                {
                    if (FormMain.bPdf_ChkL1)
                    {
                        iNum++;
                    }
                    if (iNum == num)
                    {
                        this.drawFlickerList(0, ref row, ref cnt);
                        return FormMain.PDF_ALREADY_DONE;
                    }

                    if (FormMain.bPdf_ChkL2)
                    {
                        iNum++;
                    }
                    if (iNum == num)
                    {
                        this.drawFlickerList(1, ref row, ref cnt);
                        return FormMain.PDF_ALREADY_DONE;
                    }

                    if (FormMain.bPdf_ChkL3)
                    {
                        iNum++;
                    }
                    if (iNum == num)
                    {
                        this.drawFlickerList(2, ref row, ref cnt);
                        return FormMain.PDF_ALREADY_DONE;
                    }
                }
            }

            // 2017/12/01 Cpf対応 Start #####
            if (FormMain.bPdf_SegInfo)
            {
                // Segment-info pages are counted for each checked phase under any standard.
                if (FormMain.bPdf_ChkL1)
                {
                    iNum++;
                }
                if (iNum == num)
                {
                    this.drawSegInfo(0, ref row, ref cnt);
                    return FormMain.PDF_ALREADY_DONE;
                }
                if (FormMain.bPdf_ChkL2)
                {
                    iNum++;
                }
                if (iNum == num)
                {
                    this.drawSegInfo(1, ref row, ref cnt);
                    return FormMain.PDF_ALREADY_DONE;
                }
                if (FormMain.bPdf_ChkL3)
                {
                    iNum++;
                }
                if (iNum == num)
                {
                    this.drawSegInfo(2, ref row, ref cnt);
                    return FormMain.PDF_ALREADY_DONE;
                }
            }
            // 2017/12/01 Cpf対応 End   #####

            // 設定値一覧
            if (FormMain.bPdf_SettingList)
            {
                // The setting list is a single page that is not tied to a phase and is not gated
                // by the phase checkboxes.
                iNum++;
            }
            if (iNum == num)
            {
                this.drawSetValue(ref row, ref cnt);
                return FormMain.PDF_ALREADY_DONE;
            }

            // A second page is counted when bPdf_SettingList is set. Reaching it returns
            // PDF_ALREADY_DONE without writing anything to the buffer.
            if (FormMain.bPdf_SettingList)
            {
                iNum++;
            }
            if (iNum == num)
            {
                return FormMain.PDF_ALREADY_DONE;
            }

            // A num beyond every counted page writes nothing and returns 0.
            return 0;
        }
        // ##### 2017/06/12 Pst対応 #####

        //==============================================================
        //
        // 電圧変動所見記録表作成用のPDF
        // 各処理関数群
        //
        //==============================================================

        // ================ 判定結果一覧作成 ================
        // ##### 2017/06/12 Pst対応 #####
        private void drawVfList(int Ch, ref int row, ref int cnt)
        {
            // Only w is used below. The title is placed by makeTmTjStr with 16 and 332 (320 plus
            // 12) and the phase's entry in sVf_Phase_ListTitle, indexed by Ch from 0 to 2.
            double x = 320.0;      // rect top
            double y = 16.0;      // rect left
            double w = x + 12.0F;      // rect right

            // The table body comes from one of three builders chosen by the standard. Any other
            // iLmtStdType value writes no table, but the title below is still written.
            switch (hdPdf.iLmtStdType)
            {
                case (int)PDF_Standard.STD_AUTO:
                    this.makePdfPstList_Auto(Ch, ref row, ref cnt);
                    break;

                case (int)PDF_Standard.STD_3PH:
                    this.makePdfPstList_Manu(Ch, ref row, ref cnt);
                    break;

                case (int)PDF_Standard.STD_CPF:
                    this.makePdfPstList_311(Ch, ref row, ref cnt);
                    break;
            }

            // ##### 2017/06/12 Pst対応 #####
            writeToWork(FormMain.sPdfBT, ref row, ref cnt);
            writeToWork(Helvetica14Tf, ref row, ref cnt);
            writeToWork(this.makeTmTjStr(y, w, this.sVf_Phase_ListTitle[Ch]), ref row, ref cnt);
            writeToWork(FormMain.sPdfET, ref row, ref cnt);
            // ##### 2017/06/12 Pst対応 #####
        }
        // ##### 2017/06/12 Pst対応 #####
    }
}
