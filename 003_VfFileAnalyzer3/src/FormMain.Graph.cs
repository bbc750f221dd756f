/*
 * Writes the PDF content for one channel's segment table: ruled background lines, a header row,
 * one row per segment (g_nSegMax rows) and a 14-point title above the table. Each row holds the
 * dc, dmax and a third time range plus a steady-state count. Every piece of output goes through
 * writeToWork with the caller's row and cnt passed by reference, so calls must follow in drawing
 * order. Times come from sample indices in vrPdf.ch[Ch].aResultSeg multiplied by the header's data
 * interval. hdPdf supplies the wiring method and measurement standard type that decide which rows
 * are greyed or dashed. Positions are fixed offsets from the Left and Top constants, with each row
 * 13 units below the last.
 */
using System;
using System.Windows.Forms;



namespace VfFileAnalyzer3
{
    public partial class FormMain : System.Windows.Forms.Form 
    {

        // Segment情報を描画


        /// <summary>
        /// Segment情報を描画します。
        /// </summary>
        /// <param name="Ch">チャンネル番号（0:L1、1：L2）</param>
        /// <param name="row">行番号</param>
        /// <param name="cnt">総文字数</param>
        private void drawSegInfo(Int32 Ch, ref Int32 row, ref Int32 cnt)
        {

            /// 描画補正用

            const Double Left = 430.0;
            // Top anchors every vertical position: the title sits at Top+12 (332) and the header
            // row at Top-12 (308), with each segment row 13 lower, so Seg. 1 is at 295 and Seg. 2
            // at 282.
            const Double Top = 320.0;
            // A negative x start makes every rule begin 26 units left of the text origin and run
            // to Right (435), giving lines that span the whole table.
            const Double logoPicWidth = -26.0;

            Int32 idx, i;
            Double y, x1, x2, sy, ysub;
            Double x3, x4, x5, x6;
            Double dt;
            String strStr;
            Int32 n;

            Double Right = Left + 5.0;

            // ここからグラフ用

            String sBuf;
            Double startX, endX;
            Double dx0;

            // Any exception from here on is caught and dropped, so drawing stops at that point and
            // no error reaches the caller.
            try
            {
                sy = Top - 8.5;
                ysub = 13.5;

                // Seconds per sample; every index below is multiplied by it, e.g. index 250 at
                // 0.02 s gives 5.0 s.
                dt = vrPdf.head.dDataIntervalSec;

                /// 罫線を描画
                /// 塗りつぶす横棒の描画

                // 線の太さを設定
                writeToWork(sPdfLine135w, ref row, ref cnt);
                // 水色に設定
                writeToWork(sPdfColorLBlueL, ref row, ref cnt);

                // One light-blue rule at Top-8.5 (311.5), just under the header row's text.
                writeToWork(
                    makeMovetoLineto(logoPicWidth, sy, Right, sy), ref row, ref cnt);
                // 上記より
                writeToWork(sPdfStroke, ref row, ref cnt);
                // 線の太さを設定
                writeToWork(sPdfLine130w, ref row, ref cnt);
                // アイボリーに
                writeToWork(sPdfColorIvoryL, ref row, ref cnt);

                //// Y座標等の調整

                sy = Top - 34.5;
                ysub = 26.0;

                // Ivory bands start at 285.5 and step 26, two rows' height, so g_nSegMax/2 of them
                // are drawn; integer division drops one band for an odd count.
                for (idx = 0; idx < (g_nSegMax / 2); idx++)
                {
                    writeToWork(
                        makeMovetoLineto(logoPicWidth, sy, Right, sy), ref row, ref cnt);
                    sy = sy - ysub;
                }
                writeToWork(sPdfStroke, ref row, ref cnt);	// 上記より
                // 線の太さを設定
                writeToWork(sPdfLine10w, ref row, ref cnt);
                // グレーに設定
                writeToWork(sPdfColorGrayL, ref row, ref cnt);

                ////

                sy = Top - 2.0;
                ysub = 13.0;

                // Two grey rules at 318 and 305 frame the header row above and below.
                writeToWork(
                    makeMovetoLineto(logoPicWidth, sy, Right, sy), ref row, ref cnt);

                sy = sy - ysub;
                writeToWork(
                    makeMovetoLineto(logoPicWidth, sy, Right, sy), ref row, ref cnt);

                writeToWork(sPdfStroke, ref row, ref cnt);	// 上記より

                //// Y座標等の調整

                // 線の太さを設定
                writeToWork(sPdfLine05w, ref row, ref cnt);

                n = g_nSegMax;
                ysub = 13.0;

                // Thin separators continue 13 apart below 305, n-1 of them, e.g. g_nSegMax 4 gives
                // lines at 292, 279 and 266.
                for (idx = 0; idx < n - 1; idx++)
                {
                    sy = sy - ysub;
                    writeToWork(
                        makeMovetoLineto(logoPicWidth, sy, Right, sy), ref row, ref cnt);
                }
                writeToWork(sPdfStroke, ref row, ref cnt);	// 上記より

                // 線の太さを設定
                writeToWork(sPdfLine10w, ref row, ref cnt);

                // The closing rule is 13.2 below the last separator (252.8 in the 4-segment
                // example) and uses the 1.0 width set just above.
                sy = sy - (ysub + 0.2);
                writeToWork(
         makeMovetoLineto(logoPicWidth, sy, Right, sy), ref row, ref cnt);

                // 文字を挿入
                writeToWork(sPdfStroke, ref row, ref cnt);	// 上記より

                // 文字修飾記述
                writeToWork(sPdfBT, ref row, ref cnt);	// 文字セット
                writeToWork(Helvetica10Tf, ref row, ref cnt);	// フォント変更
                writeToWork(sPdfColorBlack, ref row, ref cnt);	// 文字色
                // Tracks whether the fill color was left grey by a wiring-label row, so the next
                // row restores black before writing its text.
                Boolean lgray = false;

                // Stays empty when the wiring method matches none of the four enum values, in
                // which case neither grey flag below can be set.
                String strWiryingMethod = "";
                if (hdPdf.eWiringMethod == KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.KhaDataConv_WiringMethod_1P2W)
                    strWiryingMethod = "1P2W";
                if (hdPdf.eWiringMethod == KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.KhaDataConv_WiringMethod_1P3W)
                    strWiryingMethod = "1P3W";
                if (hdPdf.eWiringMethod == KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.KhaDataConv_WiringMethod_3P3W)
                    strWiryingMethod = "3P3W";
                if (hdPdf.eWiringMethod == KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.KhaDataConv_WiringMethod_3P4W)
                    strWiryingMethod = "3P4W";
                // line1 is raised for 1P2W when Ch is 1 or 2, and line2 for 1P3W when Ch is 2; a
                // raised flag replaces all values in every row with a grey wiring label.
                Boolean line1 = false;
                Boolean line2 = false;
                if ((Ch == 1) && (strWiryingMethod.Contains("1P2W")))
                {
                    line1 = true;
                }
                if ((Ch == 2) && (strWiryingMethod.Contains("1P2W")))
                {
                    line1 = true;
                }
                if ((Ch == 2) && (strWiryingMethod.Contains("1P3W")))
                {
                    line2 = true;
                }


                /// 各セグメントの結果を表示
                /// セグメント情報の描画

                sy = Top - 12.0;
                // Column x positions for the header; row text is later shifted from these by
                // per-value offsets.
                x1 = -10.0;		// セグメント名
                x2 = 62.0;		// Dcｘ
                x3 = 159.0;		// ｄmax
                x4 = 256.0;		// ｔｂｖ
                x5 = 360.0;		// 定常平坦数
                String strTmax;

                // Header text for the x4 column comes from getStrTmax, built with the given prefix
                // and the " [s]" suffix.
                strTmax = getStrTmax(hdPdf, "  ", " [s]");

                writeToWork(
                    makeTmTjStr(x1, sy, "Segment"), ref row, ref cnt);
                writeToWork(
                    makeTmTjStr(x2 + 16, sy, "dc [s]"), ref row, ref cnt);
                writeToWork(
                    makeTmTjStr(x3 + 12, sy, "dmax [s]"), ref row, ref cnt);
                writeToWork(
                    makeTmTjStr(x4 + 3, sy, strTmax), ref row, ref cnt);
                writeToWork(
                    makeTmTjStr(x5 - 3, sy, "Steady Count"), ref row, ref cnt);

                // Row text sits 5 right of the Segment header, and the count 15 right of its
                // header.
                x1 = x1 + 5.0;
                x5 = x5 + 15.0;
                Double ttt = 0.0;
                for (idx = 0; idx < g_nSegMax; idx++)
                {

                    if (lgray == true)
                    {
                        writeToWork(sPdfColorBlack, ref row, ref cnt);
                        lgray = false;
                    }

                    sy = sy - 13.0;

                    dx0 = 0.0;

                    Decimal max = (decimal)0.0;
                    Decimal min = (decimal)1000.0;
                    // Called once per row with the same Ch; min and max are primed with 1000 and 0
                    // before the call, and only max is read afterwards.
                    getGraphMinMax(Ch, ref max, ref min);

                    // A graph maximum under 20 replaces every column of this row with "----". That
                    // includes the steady count, so it is tested before any data value.
                    bool flagY = (max < (decimal)20.0f);

                    // Segment numbers are padded to width 2, e.g. index 0 prints "Seg. 1" and
                    // index 9 prints "Seg.10".
                    strStr = String.Format("Seg.{0, 2}", idx + 1);
                    writeToWork(makeTmTjStr(x1, sy, strStr), ref row, ref cnt);

                    if (line1 == true)
                    {
                        // PDF fill-color operator setting mid grey for the label; lgray makes the
                        // next row switch back to black.
                        writeToWork("0.5 0.5 0.5 rg\r", ref row, ref cnt);
                        lgray = true;
                        writeToWork(makeTmTjStr(x2 + 10, sy, "(1P2W)"), ref row, ref cnt);
                    }
                    else if (line2 == true)
                    {
                        writeToWork("0.5 0.5 0.5 rg\r", ref row, ref cnt);
                        lgray = true;
                        writeToWork(makeTmTjStr(x2 + 10, sy, "(1P3W)"), ref row, ref cnt);
                    }
                    else
                    {
                        // A steady count below 1 in vrSegPdf dashes the dc column only; the other
                        // columns use their own tests.
                        bool flagdata = (vrSegPdf[Ch, idx].lSteadyStateCnt < 1);

                        // The dc end time is tested before any value is printed; below 0.01 s the
                        // column is dashed. dx0 is the dc duration, compared with 0.1 s further
                        // down. Every dash is placed 20 right of x2.
                        startX = vrPdf.ch[Ch].aResultSeg[idx].lDcEndNdx * dt;
                        dx0 = vrPdf.ch[Ch].aResultSeg[idx].lDcEndNdx * dt -
                              vrPdf.ch[Ch].aResultSeg[idx].lDcStartNdx * dt;
                        if (flagdata == true)
                        {
                            sBuf = "----";
                            x6 = 20;
                            writeToWork(
                                makeTmTjStr(x2 + x6, sy, sBuf), ref row, ref cnt);
                        }
                        else
                            if (flagY == true)
                            {
                                sBuf = "----";
                                x6 = 20;
                                writeToWork(
                                    makeTmTjStr(x2 + x6, sy, sBuf), ref row, ref cnt);
                            }
                            else
                                if (startX < 0.01)
                                {
                                    sBuf = "----";
                                    x6 = 20;
                                    writeToWork(
                                        makeTmTjStr(x2 + x6, sy, sBuf), ref row, ref cnt);
                                }
                                else
                                    /// 0.1s未満は無しにする
                                    if ((dx0 < 0.1) && (hdPdf.iMeasStdType > 0))
                                    {
                                        sBuf = "----";
                                        x6 = 20;
                                        writeToWork(
                                            makeTmTjStr(x2 + x6, sy, sBuf), ref row, ref cnt);
                                    }
                                    else
                                    {
                                        // The printed start time is one second before the start
                                        // index, clamped at 0, e.g. index 55 at 0.1 s gives 4.5
                                        // and index 5 gives 0.0.
                                        startX = vrPdf.ch[Ch].aResultSeg[idx].lDcStartNdx * dt - 1;
                                        if (startX < 0) startX = 0;

                                        x6 = 0.0;
                                        // Offsets right-align the one-decimal text: below 9.95
                                        // moves 5.5 right, and at or above 99.95 moves 5.5 left,
                                        // e.g. 4.5 prints at x2+5.5 and 123.4 at x2-5.5.
                                        if (startX < 9.95) x6 = 5.5;
                                        if (startX >= 99.95) x6 = -5.5;
                                        sBuf = String.Format("{0:0.0}", startX);
                                        writeToWork(
                                            makeTmTjStr(x2 + x6, sy, sBuf), ref row, ref cnt);
                                        // The arrow sits 22 right of the column start, between the
                                        // start text and the end text at x2+43.5.
                                        drawStartToEndArrow(x2 + 22.0, sy, ref row, ref cnt);

                                        endX = vrPdf.ch[Ch].aResultSeg[idx].lDcEndNdx * dt;

                                        // Scans the dc end times of all segments: x6 ends as 0.0
                                        // if any reaches 99.95 and -5.5 otherwise, so end values
                                        // shift by the widest value in the column, not just by
                                        // this row's.
                                        for (i = 0; i < g_nSegMax; i++)
                                        {
                                            ttt = vrPdf.ch[Ch].aResultSeg[i].lDcEndNdx * dt;
                                            x6 = -5.5;
                                            if (ttt >= 99.95) { x6 = 0.0; break; }
                                        }
                                        // The row's own end time then adjusts x6. With no
                                        // three-digit end anywhere, an end of 8.0 gets -5.5+5.5=0
                                        // and 12.3 stays at -5.5. With one present, 8.0 gets 5.5
                                        // and 150.0 gets -5.5.
                                        if (endX < 9.95) x6 = x6 + 5.5;
                                        if (endX >= 99.95) x6 = x6 - 5.5;

                                        sBuf = String.Format("{0:0.0}", endX);
                                        writeToWork(makeTmTjStr(x2 + 43.5 + x6, sy, sBuf), ref row, ref cnt);
                                    }

                        /// ｄｍａｘ終 ///

                        endX = vrPdf.ch[Ch].aResultSeg[idx].lDmaxEndNdx * dt;
                        if (flagY == true)
                        {
                            sBuf = "----";
                            x6 = 20;
                            writeToWork(
                                makeTmTjStr(x3 + x6, sy, sBuf), ref row, ref cnt);
                        }
                        else
                            if (endX < 0.01)
                            {
                                sBuf = "----";
                                x6 = 20;
                                writeToWork(
                                    makeTmTjStr(x3 + x6, sy, sBuf), ref row, ref cnt);
                            }
                            else
                            {
                                startX = vrPdf.ch[Ch].aResultSeg[idx].lDmaxStartNdx * dt - 1;
                                if (startX < 0) startX = 0;

                                x6 = 0.0;
                                if (startX < 9.95) x6 = 5.5;
                                if (startX >= 99.95) x6 = -5.5;

                                sBuf = String.Format("{0:0.0}", startX);
                                writeToWork(makeTmTjStr(x3 + x6, sy, sBuf), ref row, ref cnt);
                                drawStartToEndArrow(x3 + 22, sy, ref row, ref cnt);

                                endX = vrPdf.ch[Ch].aResultSeg[idx].lDmaxEndNdx * dt;

                                // Same widest-value scan as for dc, here over the dmax end times
                                // of all segments.
                                for (i = 0; i < g_nSegMax; i++)
                                {
                                    ttt = vrPdf.ch[Ch].aResultSeg[i].lDmaxEndNdx * dt;
                                    x6 = -5.5;
                                    if (ttt >= 99.95) { x6 = 0.0; break; }
                                }
                                if (endX < 9.95) x6 = x6 + 5.5;
                                if (endX >= 99.95) x6 = x6 - 5.5;

                                sBuf = String.Format("{0:0.0}", endX);
                                writeToWork(makeTmTjStr(x3 + 43.5 + x6, sy, sBuf), ref row, ref cnt);
                            }

                        /// ｔｂｖ終 ///

                        endX = vrPdf.ch[Ch].aResultSeg[idx].lDtEndNdx * dt;
                        if (flagY == true)
                        {
                            sBuf = "----";
                            x6 = 22;
                            writeToWork(
                                makeTmTjStr(x4 + x6, sy, sBuf), ref row, ref cnt);
                        }
                        else
                            if (endX < 0.01)
                            {
                                sBuf = "----";
                                x6 = 22;
                                writeToWork(
                                    makeTmTjStr(x4 + x6, sy, sBuf), ref row, ref cnt);
                            }
                            else
                            {
                                startX = vrPdf.ch[Ch].aResultSeg[idx].lDtStartNdx * dt - 1;
                                if (startX < 0) startX = 0;

                                x6 = 0.0;
                                if (startX < 9.95) x6 = 5.5;
                                if (startX >= 99.95) x6 = -5.5;

                                sBuf = String.Format("{0:0.0}", startX);
                                writeToWork(makeTmTjStr(x4 + x6, sy, sBuf), ref row, ref cnt);
                                drawStartToEndArrow(x4 + 22.0, sy, ref row, ref cnt);

                                endX = vrPdf.ch[Ch].aResultSeg[idx].lDtEndNdx * dt;

                                for (i = 0; i < g_nSegMax; i++)
                                {
                                    ttt = vrPdf.ch[Ch].aResultSeg[i].lDtEndNdx * dt;
                                    x6 = -5.5;
                                    if (ttt >= 99.95) { x6 = 0.0; break; }
                                }
                                if (endX < 9.95) x6 = x6 + 5.5;
                                if (endX >= 99.95) x6 = x6 - 5.5;

                                sBuf = String.Format("{0:0.0}", endX);
                                writeToWork(makeTmTjStr(x4 + 43.5 + x6, sy, sBuf), ref row, ref cnt);
                            }

                        /// 定常点数 ///

                        n = vrPdf.ch[Ch].aResultSeg[idx].lSteadyStateCnt;
                        if (flagY == true)
                        {
                            sBuf = "----";
                            x6 = 0;
                            writeToWork(
                                makeTmTjStr(x5 + x6, sy, sBuf), ref row, ref cnt);
                        }
                        else
                            if (n < 1)
                            {
                                sBuf = "non-steady";
                                x6 = -12;
                                writeToWork(sPdfColorDCyan, ref row, ref cnt);	// 非定常のみ青色とする
                                writeToWork(
                                    makeTmTjStr(x5 + x6, sy, sBuf), ref row, ref cnt);
                                writeToWork(sPdfColorBlack, ref row, ref cnt);
                            }
                            else
                            {
                                // Offsets right-align by digit count: 10.5 for 100 and above, 16.0
                                // below 100, and 21.5 below GRAPH_DEFAULT_HSCALEMAXINDEX, which
                                // overrides the other two; e.g. 150 gets 10.5.
                                x6 = 0.0;
                                if (n >= 100) x6 = 10.5;
                                if (n < 100) x6 = 16.0;
                                if (n < GRAPH_DEFAULT_HSCALEMAXINDEX) x6 = 21.5;

                                sBuf = String.Format("{0}", n);
                                writeToWork(
                                    makeTmTjStr(x5 + x6, sy, sBuf), ref row, ref cnt);
                            }
                    }
                }

                // Closes the table's text object before the title opens its own with the larger
                // font.
                writeToWork(sPdfET, ref row, ref cnt);  // 文字修飾終了

                sBuf = "";


                writeToWork(sPdfBT, ref row, ref cnt);	// 文字セット
                writeToWork(Helvetica14Tf, ref row, ref cnt);	// フォント変更
                writeToWork(sPdfColorBlack, ref row, ref cnt);	// 文字色

                lgray = false;

                x1 = 16.0;
                // The title sits 12 above Top (332) and names the channel as Ch+1, e.g. Ch 0
                // prints "L1 Segment Information".
                y = Top + 12.0;

                sBuf =
                    String.Format("L{0} Segment Information", (Ch + 1));
                writeToWork(
                    makeTmTjStr(x1, y, sBuf), ref row, ref cnt);

                // 文字修飾終了
                writeToWork(sPdfET, ref row, ref cnt);


            }
            catch
            {
            }

        }
    }
}
