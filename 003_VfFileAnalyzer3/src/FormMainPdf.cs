/*
 * Writes one channel's segment result tables as PDF text operators into the work buffer, with the
 * row and cnt counters threaded by reference through every writeToWork call. makePdfPstList_Auto
 * covers the automatic test, makePdfPstList_Manu the manual test, and makePdfPstList_311 the
 * Confirm6 manual layout. Each method follows the same order: it draws the grid with
 * drawPdfPstGrid, opens a text object with sPdfBT, sets black and Helvetica 10, writes headings, a
 * limit row, one row per segment and summary rows at computed x/y positions, then closes with
 * sPdfET. The auto and 311 methods copy the per-segment results of channels 0 to 2 into the shared
 * vrSegPdf before reading it; makePdfPstList_Manu only reads vrSegPdf. The bits of
 * vsPdf.iJudgeItems decide whether each limit prints as a number or as " --- ".
 */
#region Using

using System;
using System.Windows.Forms;
using KHADATACONV3Lib;

#endregion Using

namespace VfFileAnalyzer3
{
    #region FormMain

    /// <summary>
    /// IEE検出器タスクメインフォームクラス：ＰＤＦ関連自作専用分割コード
    /// </summary>
    public partial class FormMain : Form
    {
        #region プライベートメソッド

        #region Export PDF　定点 
        /// <summary>
        ///  定点PDF：自動試験専用
        /// </summary>
        /// <param name="Ch">出力するCh</param>
        /// <param name="row"></param>
        /// <param name="cnt"></param>
        private void makePdfPstList_Auto(int Ch, ref int row, ref int cnt)
        {
            // Shared origin for the table: x0 is the left edge and d5 is the running text
            // baseline. The baseline starts at 320 - 28 = 292 and is lowered for each row, so
            // every later y position derives from these values.
            double wd = 430.0;                                      ///表の幅
            double ht = 320.0;                                      ///表の高さ
            double x0 = -16.0;                                      ///横軸：左枠
            double d5 = ht - 28.0;                                  ///縦軸：見出し行

            int ix, seg;
            // There are six columns: label, Pst, dmax, dc, dt and judge. They are spaced 500 / 6 ≈
            // 83.33 apart, which is wider than wd, so the judge column lands near x = -16 + 5 ×
            // 83.33 = 400.67.
            const int lNum = 6;
            // True while a non-black fill is active, either the gray of a single-phase placeholder
            // or a judge color. It tells the next plain cell, or the end of the row, to write
            // sPdfColorBlack back so later text is not tinted.
            bool bHitDefPst = false;
            double u5 = x0;
            double s15;
            double sw1 = 500.0 / lNum;
            double dd = 13.5;
            double[] sp = new double[lNum];

            ///テーブルレイアウト寸法設定
            drawPdfPstGrid(x0, x0 + wd, d5, dd, vrPdf.head.lNumSegment, hdPdf.iLmtStdType, ref row, ref cnt);

            ///テーブルフォント
            writeToWork(sPdfBT, ref row, ref cnt);
            // Color and font follow sPdfBT because every makeTmTjStr string written up to sPdfET
            // inherits this text state.
            writeToWork(sPdfColorBlack, ref row, ref cnt);
            writeToWork(Helvetica10Tf, ref row, ref cnt);

            u5 = x0;
            // The base column x positions are -16, 67.33, 150.67, 234, 317.33 and 400.67.
            for (ix = 0; ix < lNum; ix++)
            {
                sp[ix] = u5;
                u5 = u5 + sw1;
            }
            // The per-column nudges give heading positions of -16, 72.33, 145.67, 234, 302.33 and
            // 395.67.
            sp[0] = sp[0] - 0.0;
            sp[1] = sp[1] + 5.0;
            sp[2] = sp[2] - 5.0;
            sp[3] = sp[3] - 0.0;
            sp[4] = sp[4] - 15.0;
            sp[5] = sp[5] - 5.0;

            ///見出し
            u5 = x0;
            // Overwrites the shared sPstAutoGrid[4] on every call, so the dt heading always
            // reflects the current hdPdf.
            sPstAutoGrid[4] = getStrTmax(hdPdf, "  ", "[ms]");
            for (ix = 0; ix < lNum; ix++)
            {
                writeToWork(makeTmTjStr(sp[ix], d5, sPstAutoGrid[ix]), ref row, ref cnt);
            }
            // In total the baseline drops by 14.5, from 292 to 277.5, for the limit row.
            d5 -= 2;

            /// PST表記
            d5 -= 12.5;

            // A limit stays " --- " unless its judge-item bit is set below.
            string s1 = " --- ";
            string s2 = " --- ";
            string s3 = " --- ";
            string s4 = " --- ";
            string s5 = " --- ";

            /// 結線方式
            string wrWiring = "";
            // The wiring enum becomes text that is tested later with Contains. Any other value
            // leaves it empty, so no channel is grayed out.
            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.KhaDataConv_WiringMethodEnum_1P2W)
            {
                wrWiring = "1P2W";
            }
            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.KhaDataConv_WiringMethodEnum_1P3W)
            {
                wrWiring = "1P3W";
            }
            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.KhaDataConv_WiringMethodEnum_3P3W)
            {
                wrWiring = "3P3W";
            }
            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.KhaDataConv_WiringMethodEnum_3P4W)
            {
                wrWiring = "3P4W";
            }

            /// 判定項目Flag
            JudgeOption jdg2 = new JudgeOption();

            /// セグメント値取得
            for (seg = 0; seg < MAX_SEGMENTCOUNT_MANUALTEST; seg++)
            {
                // Refreshes the shared vrSegPdf for all three channels, not only Ch, for the first
                // MAX_SEGMENTCOUNT_MANUALTEST segments. Each aResultSeg must hold at least that
                // many entries.
                vrSegPdf[0, seg] = vrPdf.ch[0].aResultSeg[seg];
                vrSegPdf[1, seg] = vrPdf.ch[1].aResultSeg[seg];
                vrSegPdf[2, seg] = vrPdf.ch[2].aResultSeg[seg];
            }

            // The bit flags are 16 Plt, 8 Pst, 4 dc, 2 dmax and 1 dt. Convert.ToBoolean on an int
            // is true for any nonzero value. For example, iJudgeItems = 10 (8 + 2) enables only
            // the Pst and dmax limits.
            ushort jdItm = (ushort)(vsPdf.iJudgeItems);
            double d = 0; /// 82a:4、82b:6、82c:7

            jdg2.bPlt   = System.Convert.ToBoolean((jdItm & 16));
            jdg2.bPst   = System.Convert.ToBoolean((jdItm & 8));
            jdg2.bDc    = System.Convert.ToBoolean((jdItm & 4));
            jdg2.bDmax  = System.Convert.ToBoolean((jdItm & 2));
            jdg2.bDt    = System.Convert.ToBoolean((jdItm & 1));

            // If eDmaxLimit matches none of the three cases, d stays 0 and an enabled dmax limit
            // prints "0.000".
            switch (vsPdf.eDmaxLimit)
            {
                case KhaDataConv_VfDmaxLimitEnum.KhaDataConv_VfDmaxLimitEnum_82a:
                    d = 4.0;
                    break;
                case KhaDataConv_VfDmaxLimitEnum.KhaDataConv_VfDmaxLimitEnum_82b:
                    d = 6.0;
                    break;
                case KhaDataConv_VfDmaxLimitEnum.KhaDataConv_VfDmaxLimitEnum_82c:
                    d = 7.0;
                    break;
            }

            if (jdg2.bPlt == true) { s1 = string.Format("{0:0.000}", 0.65); }
            if (jdg2.bPst == true) { s2 = string.Format("{0:0.000}", 1.000); }
            if (jdg2.bDmax == true) { s4 = string.Format("{0:0.000}", d); }
            if (jdg2.bDc == true) { s3 = string.Format("{0:0.000}", 3.3); }
            if (jdg2.bDt == true) { s5 = " 500"; }

            /// 一覧表 pdf出力
            string[] s11 = new string[lNum];
            // The limit row follows the column order (label, Pst, dmax, dc, dt), with a blank
            // under the judge column.
            s11[0] = " Limit";
            s11[1] = s2;
            s11[2] = s4;
            s11[3] = s3;
            s11[4] = s5;
            s11[5] = " ";

            string s13;
            int s14;

            u5 = x0;
            for (ix = 0; ix < lNum; ix++)
            {
                // TrimStart with an empty char array strips leading white space. Each stripped
                // space shifts the text right by 2.78. For example, " 500" has one leading space
                // and is drawn 2.78 to the right of its column.
                s13 = s11[ix].TrimStart(new char[0]);
                s14 = s11[ix].Length - s13.Length;
                s15 = s14 * 2.78;
                // Only the judge column is pulled 10 units left.
                if (ix >= (lNum - 1)) { u5 = u5 - 10.0; }
                writeToWork(makeTmTjStr(u5 + s15, d5, s11[ix]), ref row, ref cnt);
                u5 = u5 + sw1;
            }

            /// PST試験結果
            u5 = x0;
            // The net drop is 13.3, so segment rows sit 0.2 higher than a full row pitch. This is
            // undone after the loop.
            d5 = d5 - dd;
            d5 += 0.2;

            bool bIsNonSteady = false;
            double dtt = 0;
            double ddm = vrPdf.head.dDataIntervalSec;

            // Only MAX_SEGMENTCOUNT_MANUALTEST segments were refreshed above, so rows past that
            // count would show vrSegPdf contents that were not copied by this call.
            for (seg = 0; seg < vrPdf.head.lNumSegment; seg++)
            {
                /// 判定条件
                bIsNonSteady = (vrSegPdf[Ch, seg].lSteadyStateCnt < 1);

                s11[0] = string.Format(" Seg.{0, 2}", (seg + 1));
                s11[1] = string.Format("{0:0.000}", vrSegPdf[Ch, seg].dPst);
                s11[2] = string.Format("{0:0.000}", vrSegPdf[Ch, seg].dDmax);

                // dc prints as 0.000 when the segment has no steady-state count (lSteadyStateCnt <
                // 1). It also prints 0.000 when, with iMeasStdType > 0, the dc span is under 0.1
                // s. For example, indexes 100 to 104 at a 0.02 s interval give 0.08 s, so the row
                // shows 0.000.
                dtt = (vrSegPdf[Ch, seg].lDcEndNdx * ddm) - (vrSegPdf[Ch, seg].lDcStartNdx * ddm);
                if (bIsNonSteady == true)
                {
                    s11[3] = string.Format("{0:0.000}", 0.0);
                }
                else if ((dtt < 0.1) && (hdPdf.iMeasStdType > 0))
                {
                    s11[3] = string.Format("{0:0.000}", 0.0);
                }
                else s11[3] = string.Format("{0:0.000}", vrSegPdf[Ch, seg].dDc);

                // dt is right-aligned to width 4. The leading spaces it pads with feed the
                // 2.78-per-space shift below.
                s11[4] = string.Format("{0, 4}", vrSegPdf[Ch, seg].lDt);
                s11[5] = getJudgeStr(vrSegPdf[Ch, seg].eSegJudge);

                // Channels that the wiring method does not use keep their segment label but show
                // the wiring name in the Pst cell and blanks elsewhere. That is channels 1 and 2
                // for 1P2W and channel 2 for 1P3W; channel 0 is never replaced.
                if ((Ch == 1) && (wrWiring.Contains("1P2W")))
                {
                    s11[1] = "(1P2W)";
                    s11[2] = "";
                    s11[3] = "";
                    s11[4] = "";
                    s11[5] = "";
                }
                if ((Ch == 2) && (wrWiring.Contains("1P2W")))
                {
                    s11[1] = "(1P2W)";
                    s11[2] = "";
                    s11[3] = "";
                    s11[4] = "";
                    s11[5] = "";
                }
                if ((Ch == 2) && (wrWiring.Contains("1P3W")))
                {
                    s11[1] = "(1P3W)";
                    s11[2] = "";
                    s11[3] = "";
                    s11[4] = "";
                    s11[5] = "";
                }

                u5 = x0;
                for (ix = 0; ix < lNum - 1; ix++)
                {
                    // A placeholder cell switches the fill to 50% gray. The next cell without it
                    // (the blank dmax cell) restores black, so only the placeholder is gray.
                    if (s11[ix].Contains("(1P"))
                    {
                        writeToWork("0.5 0.5 0.5 rg\r", ref row, ref cnt);
                        bHitDefPst = true;
                    }
                    else if (bHitDefPst)
                    {
                        writeToWork(sPdfColorBlack, ref row, ref cnt);
                        bHitDefPst = false;
                    }

                    s15 = 0;
                    if ((ix >= 0) && (ix < 5))
                    {
                        // Text containing "non-steady" is drawn 10 units left and placeholders 3.9
                        // units left; both skip the leading-space shift.
                        if (s11[ix].IndexOf("non-steady") >= 0)
                        {
                            writeToWork(makeTmTjStr(u5 - 10.0, d5, s11[ix]), ref row, ref cnt);
                        }
                        /// 単相
                        else if (s11[ix].Contains("(1P"))
                        {
                            writeToWork(makeTmTjStr(u5 - 3.9, d5, s11[ix]), ref row, ref cnt);
                        }
                        else
                        {
                            s13 = s11[ix].TrimStart(new char[0]);
                            s14 = s11[ix].Length - s13.Length;
                            s15 = s14 * 2.78;

                            // The numeric columns 1 to 3 are parsed with Convert.ToDecimal under
                            // the current culture; empty cells skip parsing. A value at or above
                            // GRAPH_DEFAULT_HSCALEMAXINDEX is pulled 5.5 left instead of using the
                            // space shift, so a wider number still fits its cell.
                            if ((ix >= 1) && (ix <= 3) && (!string.IsNullOrEmpty(s11[ix])))
                            {
                                decimal f1 = System.Convert.ToDecimal(s11[ix]);
                                if (f1 >= GRAPH_DEFAULT_HSCALEMAXINDEX) s15 = -5.5;
                            }
                            writeToWork(makeTmTjStr(u5 + s15, d5, s11[ix]), ref row, ref cnt);
                        }
                    }
                    // After the five cells, u5 equals x0 + 5 × sw1 = 400.67, the judge column.
                    u5 = u5 + sw1;
                }

                // setPdfJudgeColor chooses the fill for the judge text, and its return value says
                // whether black must be restored after writing it.
                bHitDefPst = setPdfJudgeColor(s11[5], ref row, ref cnt);

                /// 判定
                s15 = 0;
                // Per-word nudges for the judge text: "Pass" moves 2 left, "Fail" 1 right and
                // "non-steady" 16 left.
                if (s11[5].Contains("Pass")) s15 -= 2;
                if (s11[5].Contains("Fail")) s15 += 1;
                if (s11[5].Contains("non-steady")) s15 -= 16;
                writeToWork(makeTmTjStr(u5 + s15, d5, s11[5]), ref row, ref cnt);
                if (bHitDefPst == true)
                {
                    writeToWork(sPdfColorBlack, ref row, ref cnt);
                    bHitDefPst = false;
                }
                d5 = d5 - dd;
            }

            // Removes the 0.2 lift and leaves two empty rows before the Plt block.
            d5 = d5 - 0.2;
            d5 = d5 - dd;
            d5 = d5 - dd;

            /// Plt 見出し
            u5 = x0;
            // The Plt block has three columns. "Plt" is at -16, "Value" at 192.33, and "Judge" at
            // 395.67 after a 5-unit pull-back.
            sw1 = 208.33333333333334;
            writeToWork(makeTmTjStr(u5, d5, "Plt"), ref row, ref cnt);
            u5 = u5 + sw1;
            writeToWork(makeTmTjStr(u5, d5, "Value"), ref row, ref cnt);
            u5 = u5 + sw1 - 5.0;
            writeToWork(makeTmTjStr(u5, d5, "Judge"), ref row, ref cnt);

            /// Plt 限度値
            u5 = x0;
            d5 = d5 - dd;
            writeToWork(makeTmTjStr(u5, d5, " Limit"), ref row, ref cnt);
            u5 = u5 + sw1;
            // The Plt limit prints only when bit 16 of iJudgeItems is set.
            s1 = " --- ";
            if (jdg2.bPlt == true) { s1 = string.Format("{0:0.000}", 0.65); }
            writeToWork(makeTmTjStr(u5, d5, s1), ref row, ref cnt);

            /// Plt 測定値
            u5 = x0;
            d5 = d5 - dd;
            s11[0] = " Measurement";
            // The Plt value and judge come from the channel result vrPdf.ch[Ch], not from a
            // segment.
            s11[1] = string.Format("{0:0.000}", vrPdf.ch[Ch].dPlt);
            s11[2] = getJudgeStr(vrPdf.ch[Ch].ePltJudge);

            if ((Ch == 1) && (wrWiring.Contains("1P2W")))
            {
                s11[1] = "(1P2W)";
                s11[2] = "";
                s11[3] = "";
            }
            if ((Ch == 2) && (wrWiring.Contains("1P2W")))
            {
                s11[1] = "(1P2W)";
                s11[2] = "";
                s11[3] = "";
            }
            if ((Ch == 2) && (wrWiring.Contains("1P3W")))
            {
                s11[1] = "(1P3W)";
                s11[2] = "";
                s11[3] = "";
            }

            writeToWork(makeTmTjStr(u5, d5, s11[0]), ref row, ref cnt);
            u5 = u5 + sw1;
            // Gray is used for the placeholder value, with the same 3.9 left shift as in the
            // segment rows.
            if (s11[1].Contains("(1P"))
            {
                writeToWork("0.5 0.5 0.5 rg\r", ref row, ref cnt);
                bHitDefPst = true;
                writeToWork(makeTmTjStr(u5 - 3.9, d5, s11[1]), ref row, ref cnt);
            }
            else
            {
                writeToWork(makeTmTjStr(u5, d5, s11[1]), ref row, ref cnt);
            }
            u5 = u5 + sw1;

            // The judge color replaces bHitDefPst, and black is restored after the judge text when
            // it returns true.
            bHitDefPst = setPdfJudgeColor(s11[2], ref row, ref cnt);
            s15 = 0;
            if (s11[2].IndexOf("Pass") >= 0) s15 -= 2;
            if (s11[2].IndexOf("Fail") >= 0) s15 += 1;
            writeToWork(makeTmTjStr(u5 + s15, d5, s11[2]), ref row, ref cnt);
            if (bHitDefPst == true)
            {
                writeToWork(sPdfColorBlack, ref row, ref cnt);
                bHitDefPst = false;
            }

            // Closes the text object opened by sPdfBT; every makeTmTjStr string above must stay
            // between the two.
            writeToWork(sPdfET, ref row, ref cnt);
        }

        /// <summary>
        /// 定点Pst　手動試験：Confirm6は含まれない
        /// </summary>
        /// <param name="Ch"></param>
        /// <param name="row"></param>
        /// <param name="cnt"></param>
        private void makePdfPstList_Manu(int Ch, ref int row, ref int cnt)
        {
            // Same origin and 292 heading baseline as the automatic table. This table has no limit
            // row above the segments, because limits, averages and maxima are listed in a summary
            // block after them.
            double wd = 430.0;                                      ///表の幅
            double ht = 320.0;                                      ///表の高さ
            double x0 = -16.0;                                      ///横軸：左枠
            double d5 = ht - 28.0;                                  ///縦軸：見出し行

            int ix, st, rm;                                         ///グリッド表記生成
            double dd = 13.5;

            string s2;
            string s3;
            string s4;

            string sm;
            int sr;
            double ss;

            bool bMoreRow = false;

            const int lNum = 4;
            double w = x0;
            double yPos = d5;
            // With four columns (label, dmax, dc, dt), sw1 = 446 / 3.3 ≈ 135.15 spaces the one-set
            // layout, and dc = sw1 / 2.3 ≈ 58.76 spaces each half of the two-set layout.
            double sw1 = (wd - x0) / (lNum - 0.7);
            double dc = sw1 / 2.3;
            double[] sp = new double[lNum];
            double[] sp2 = new double[lNum];        ///重複を防ぐ補正追加

            ///セグメント数が多い場合は２列レイアウト
            int segMent = vrPdf.head.lNumSegment;
            // More than 12 segments are split into two side-by-side column sets. The grid gets
            // (segMent + 1) / 2 rows, rounded up, so 13 segments give 7 rows.
            bMoreRow = (segMent > 12);
            if (bMoreRow == true)
            {
                // The grid gets half as many rows, rounded up. A white stroke 8 units wide is then
                // drawn over it at x = -16 + 414 / 2 + 15 = 206, covering the grid lines to split
                // the table in two halves. For 13 segments it runs from y = 304 down to 292 - 13.5
                // × 7 - 7 = 190.5.
                drawPdfPstGrid(x0, x0 + wd, d5, dd, ((segMent + 1) / 2), hdPdf.iLmtStdType, ref row, ref cnt);
                writeToWork("8.0 w\r", ref row, ref cnt);
                writeToWork("1.00 1.00 1.00 RG\r", ref row, ref cnt);
                w = x0 + (x0 + wd) / 2.0 + 15.0;
                yPos = d5 - dd * ((segMent + 1) / 2) - 7;

                writeToWork(string.Format("{0:0.0} {1:0.0} m\r{0:0.0} {2:0.0} l\r", w, (d5 + 12.0), yPos), ref row, ref cnt);
                writeToWork(sPdfStroke, ref row, ref cnt);
            }
            else
            {
                drawPdfPstGrid(x0, x0 + wd, d5, dd, segMent, hdPdf.iLmtStdType, ref row, ref cnt);
            }

            ///テーブルフォント
            writeToWork(sPdfBT, ref row, ref cnt);
            writeToWork(sPdfColorBlack, ref row, ref cnt);
            writeToWork(Helvetica10Tf, ref row, ref cnt);

            ///見出し
            w = x0;
            if (bMoreRow == true)
            {
                /// ２列目
                for (rm = 0; rm < 2; rm++)
                {
                    // Both heading sets use dc spacing. The left set starts at -16 and the right
                    // at -16 + 4 × 58.76 - 5 ≈ 214.05. After the nudges the headings sit near -16,
                    // 37.76, 91.52, 130.29 and 214.05, 267.81, 321.57, 360.33.
                    if (rm < 1) { w = x0; }
                    else { w = x0 + (dc * 4) - 5.0; }
                    for (ix = 0; ix < lNum; ix++)
                    {
                        sp2[ix] = w;
                        w = w + dc;
                    }
                    sp2[0] = sp2[0] - 0.0;
                    sp2[1] = sp2[1] - 5.0;
                    sp2[2] = sp2[2] - 10.0;
                    sp2[3] = sp2[3] - 30.0;
                    // Overwrites the shared sManualGrid[3] with the current dt heading before
                    // either header set is written.
                    sManualGrid[3] = getStrTmax(hdPdf, "  ", "[ms]");

                    for (ix = 0; ix < lNum; ix++)
                    {    
                        writeToWork(makeTmTjStr(sp2[ix], d5, sManualGrid[ix]), ref row, ref cnt);
                    }
                }
                // sp is still computed in the two-set case because the summary block below always
                // uses the one-set positions: -16, 114.15, 254.30 and 359.45.
                w = x0;
                for (ix = 0; ix < lNum; ix++)
                {
                    sp[ix] = w;
                    w = w + sw1;
                }
                sp[0] = sp[0] - 0.0;
                sp[1] = sp[1] - 5.0;
                sp[2] = sp[2] - 0.0;
                sp[3] = sp[3] - 30.0;
            }
            else
            {
                w = x0;
                for (ix = 0; ix < lNum; ix++)
                {
                    sp[ix] = w;
                    w = w + sw1;
                }
                sp[0] = sp[0] - 0.0;
                sp[1] = sp[1] - 5.0;
                sp[2] = sp[2] - 0.0;
                sp[3] = sp[3] - 30.0;

                w = x0; 
                sManualGrid[3] = getStrTmax(hdPdf, "  ", "[ms]");

                for (ix = 0; ix < lNum; ix++)
                {
                    writeToWork(makeTmTjStr(sp[ix], d5, sManualGrid[ix]), ref row, ref cnt);
                }
            }

            d5 -= 1;

            /// PST試験結果
            string[] s11 = new string[lNum];
            w = x0;
            w = x0;
            // The first segment row sits one pitch below the header, at 291 - 13.5 = 277.5.
            yPos = d5;
            yPos -= dd;

            bool bIsNonSteady = false;
            double dtt = 0;
            double ddm = vrPdf.head.dDataIntervalSec;
            if (bMoreRow == true)
            {
                // Reads vrSegPdf as it stands; this method does not copy segment results into it.
                for (ix = 0; ix < segMent; ix++)
                {
                    /// 判定条件
                    bIsNonSteady = (vrSegPdf[Ch, ix].lSteadyStateCnt < 1);

                    /// 表記補正
                    s11[0] = string.Format(" Seg.{0, 2}", (ix + 1));
                    s11[1] = string.Format("{0:0.000}", vrSegPdf[Ch, ix].dDmax);

                    dtt = (vrSegPdf[Ch, ix].lDcEndNdx * ddm) - (vrSegPdf[Ch, ix].lDcStartNdx * ddm);
                    if (bIsNonSteady == true)
                    {
                        s11[2] = string.Format("{0:0.000}", 0.0);
                    }
                    else if ((dtt < 0.1) && (hdPdf.iMeasStdType > 0))
                    {
                        s11[2] = string.Format("{0:0.000}", 0.0);
                    }
                    else s11[2] = string.Format("{0:0.000}", vrSegPdf[Ch, ix].dDc);

                    s11[3] = string.Format("{0, 4}", vrSegPdf[Ch, ix].lDt);

                    // Even indexes go to the left set and odd indexes to the right, so segments 1
                    // and 2 share the first row.
                    if ((ix % 2) < 1) { w = x0; }
                    else { w = x0 + (dc * 4) - 5.0; }

                    for (st = 0; st < lNum; st++)
                    {
                        // Within a set, column positions are w, w + dc, w + 2dc - 10 and w + 3dc -
                        // 5, because the two adjustments accumulate.
                        if (st == 2) w = w - 10.0;
                        if (st == 3) w = w + 5.0;

                        writeToWork(makeTmTjStr(w, yPos, s11[st]), ref row, ref cnt);
                        w = w + dc;
                    }
                    // The baseline drops only after the right-hand cell. With an odd count the
                    // last left-only row is not followed by a drop, so the summary gap below
                    // starts from that row.
                    if ((ix % 2) > 0) { yPos -= dd; }
                }
            }
            else
            {
                for (ix = 0; ix < vrPdf.head.lNumSegment; ix++)
                {
                    bIsNonSteady = (vrSegPdf[Ch, ix].lSteadyStateCnt < 1);

                    s11[0] = string.Format(" Seg.{0, 2}", (ix + 1));
                    s11[1] = string.Format("{0:0.000}", vrSegPdf[Ch, ix].dDmax);

                    dtt = (vrSegPdf[Ch, ix].lDcEndNdx * ddm) - (vrSegPdf[Ch, ix].lDcStartNdx * ddm);
                    if (bIsNonSteady == true)
                    {
                        s11[2] = string.Format("{0:0.000}", 0.0);
                    }
                    else if ((dtt < 0.1) && (hdPdf.iMeasStdType > 0))
                    {
                        s11[2] = string.Format("{0:0.000}", 0.0);
                    }
                    else s11[2] = string.Format("{0:0.000}", vrSegPdf[Ch, ix].dDc);

                    s11[3] = string.Format("{0, 4}", vrSegPdf[Ch, ix].lDt);

                    w = x0;

                    for (st = 0; st < lNum; st++)
                    {

                        if (s11[st].IndexOf("non-steady") >= 0)
                        {
                            writeToWork(makeTmTjStr(w - 10.0, yPos, s11[st]), ref row, ref cnt);
                        }
                        else
                        {
                            // Same 2.78-per-leading-space shift as in the automatic table.
                            sm = s11[st].TrimStart(new char[0]);
                            sr = s11[st].Length - sm.Length;
                            ss = sr * 2.78;

                            /// 桁調整
                            if (st >= (lNum - 1))
                            {
                                w = w - 10.0;
                            }
                            writeToWork(makeTmTjStr(w + ss, yPos, s11[st]), ref row, ref cnt);
                        }
                        w = w + sw1;
                    }
                    yPos -= dd;
                }
            }

            // Leaves two row pitches of space before the summary header.
            yPos = yPos - dd;
            yPos = yPos - dd;

            w = x0;

            /// PST試験結果まとめ
            sManualGrid2[3] = getStrTmax(hdPdf, "  ", "[ms]");
            // The summary headings reuse the one-set positions in sp, 0.2 above the baseline.
            for (ix = 0; ix < lNum; ix++)
            {
                writeToWork(makeTmTjStr(sp[ix], (yPos + .2), sManualGrid2[ix]), ref row, ref cnt);
            }

            // eDmaxLimit is cast directly to an index, so it must be 0, 1 or 2. Any other value
            // throws IndexOutOfRangeException.
            double[] dLmt = new double[3] { 4, 6, 7 };
            double dmax = dLmt[(int)vsPdf.eDmaxLimit];

            s2 = " --- ";
            s3 = " --- ";
            s4 = " --- ";

            ushort jdItm = (ushort)vsPdf.iJudgeItems;

            /// 判定項目Flag
            jdg.bDc    = System.Convert.ToBoolean((jdItm & 4));
            // These are flags on the shared jdg field, not on a local copy. Only dc, dmax and dt
            // are updated here, so bPlt and bPst keep whatever an earlier caller left.
            jdg.bDmax  = System.Convert.ToBoolean((jdItm & 2));
            jdg.bDt    = System.Convert.ToBoolean((jdItm & 1));

            if (jdg.bDmax == true) { s3 = string.Format("{0:0.000}", dmax); }
            if (jdg.bDc == true) { s2 = string.Format("{0:0.000}", 3.3); }
            if (jdg.bDt == true) { s4 = " 500"; }

            /// 一覧表 pdf出力
            s11[0] = " Limit";
            s11[1] = s3;
            s11[2] = s2;
            s11[3] = s4;

            w = x0;
            yPos -= dd;

            for (ix = 0; ix < lNum; ix++)
            {
                sm = s11[ix].TrimStart(new char[0]);
                sr = s11[ix].Length - sm.Length;
                ss = sr * 2.78;
                if (ix >= (lNum - 1)) { w = w - 10.0; }
                writeToWork(makeTmTjStr(w + ss, yPos, s11[ix]), ref row, ref cnt);
                w = w + sw1;
            }

            // The Average row fills only the dmax column; the empty cells still pass through the
            // loop harmlessly.
            s11[0] = " Average";
            s11[1] = string.Format("{0:0.000}", vrChPdf[Ch].dDmaxAve);
            s11[2] = "";
            s11[3] = "";

            w = x0;
            yPos -= dd;

            for (ix = 0; ix < lNum; ix++)
            {
                sm = s11[ix].TrimStart(new char[0]);
                sr = s11[ix].Length - sm.Length;
                ss = sr * 2.78;
                if (ix >= (lNum - 1)) { w = w - 10.0; }
                writeToWork(makeTmTjStr(w + ss, yPos, s11[ix]), ref row, ref cnt);
                w = w + sw1;
            }

            // The Maximum row takes channel-wide values from vrChPdf[Ch] rather than from the
            // segments.
            s11[0] = " Maximum";
            s11[1] = string.Format("{0:0.000}", vrChPdf[Ch].dDmaxMax);
            s11[2] = string.Format("{0:0.000}", vrChPdf[Ch].dDcMax);
            s11[3] = string.Format("{0, 4}", vrChPdf[Ch].lDtMax);

            w = x0;
            yPos -= dd;
            for (ix = 0; ix < lNum; ix++)
            {
                sm = s11[ix].TrimStart(new char[0]);
                sr = s11[ix].Length - sm.Length;
                ss = sr * 2.78;
                if (ix >= (lNum - 1)) { w = w - 10.0; }
                writeToWork(makeTmTjStr(w + ss, yPos, s11[ix]), ref row, ref cnt);
                w = w + sw1;
            }

            // Closes the text object opened after the grid was drawn.
            writeToWork(sPdfET, ref row, ref cnt);
        }

        /// <summary>
        /// 定点Manual：Confirm6にのみ適用
        /// </summary>
        /// <param name="ch"></param>
        /// <param name="row"></param>
        /// <param name="cnt"></param>
        private void makePdfPstList_311(int ch, ref int row, ref int cnt)
        {
            // Same origin and baseline as the other tables. This layout always uses one grid row
            // per segment, with no two-set split.
            double wd = 430.0;                                      ///表の幅
            double ht = 320.0;                                      ///表の高さ
            double x0 = -16.0;                                      ///横軸：左枠
            double d5 = ht - 28.0;                                  ///縦軸：見出し行

            int ix, rm;
            const int lNum = 7;
            bool bFlag = false;
            double z1 = x0;
            // Seven columns (label, Pst, dmax, dc, dt, Z value and judge) are spaced 446 / 6.3 ≈
            // 70.79 apart. The base positions are -16, 54.79, 125.59, 196.38, 267.17, 337.97 and
            // 408.76.
            double sw1 = (wd - x0) / (lNum - 0.7);
            double dw = 13.5;
            double[] sp = new double[lNum];
            double[] sp2 = new double[lNum];

            drawPdfPstGrid(x0, x0 + wd, d5, dw, vrPdf.head.lNumSegment, this.hdPdf.iLmtStdType, ref row, ref cnt);
            writeToWork(sPdfBT, ref row, ref cnt);
            writeToWork(sPdfColorBlack, ref row, ref cnt);
            writeToWork(Helvetica10Tf, ref row, ref cnt);

            /// 開始位置補正
            z1 = x0;
            for (ix = 0; ix < lNum; ix++)
            {
                sp[ix] = z1;
                sp2[ix] = z1;
                z1 = z1 + sw1;
            }
            // The heading positions become -16, 59.79, 120.59, 196.38, 242.17, 322.97 and 402.76.
            sp[0] = sp[0] - 0.0;
            sp[1] = sp[1] + 5.0;
            sp[2] = sp[2] - 5.0;
            sp[3] = sp[3] - 0.0;
            sp[4] = sp[4] - 25.0;
            sp[5] = sp[5] - 15.0;
            sp[6] = sp[6] - 6.0;

            // sp2 holds the data-cell positions used by the limit and segment rows: -16, 54.79,
            // 125.59, 196.38, 259.17, 324.97 and 408.76.
            sp2[0] = sp2[0] - 0.0;
            sp2[1] = sp2[1] - 0.0;
            sp2[2] = sp2[2] - 0.0;
            sp2[3] = sp2[3] - 0.0;
            sp2[4] = sp2[4] - 8.0;
            sp2[5] = sp2[5] - 13.0;         /// 重複防ぐ補正
            sp2[6] = sp2[6] - 0.0;

            /// 見出し
            z1 = x0;
            for (ix = 0; ix < lNum; ix++)
            {
                writeToWork(makeTmTjStr(sp[ix], d5, this.sIec311Grid[ix]), ref row, ref cnt);
            }
            d5 -= 2;

            /// PST表記
            d5 -= 12.5;

            string s1 = " --- ";
            string s2 = " --- ";
            string s3 = " --- ";
            string s4 = " --- ";
            string s5 = " --- ";

            JudgeOption jdg2 = new JudgeOption();

            // セグメント値取得
            for (ix = 0; ix < MAX_SEGMENTCOUNT_MANUALTEST; ix++)
            {
                // Refreshes the shared vrSegPdf for all three channels, as the automatic table
                // does.
                vrSegPdf[0, ix] = vrPdf.ch[0].aResultSeg[ix];
                vrSegPdf[1, ix] = vrPdf.ch[1].aResultSeg[ix];
                vrSegPdf[2, ix] = vrPdf.ch[2].aResultSeg[ix];
            }

            /// 判定条件取り込み
            ushort jdItm = (ushort)vsPdf.iJudgeItems;
            double d = 0; /// 82a:4、82b:6、82c:7

            // Same bit layout and limit values as in makePdfPstList_Auto.
            jdg2.bPlt   = System.Convert.ToBoolean((jdItm & 16));
            jdg2.bPst   = System.Convert.ToBoolean((jdItm & 8));
            jdg2.bDc    = System.Convert.ToBoolean((jdItm & 4));
            jdg2.bDmax  = System.Convert.ToBoolean((jdItm & 2));
            jdg2.bDt    = System.Convert.ToBoolean((jdItm & 1));

            switch (vsPdf.eDmaxLimit)
            {
                case KhaDataConv_VfDmaxLimitEnum.KhaDataConv_VfDmaxLimitEnum_82a:
                    d = 4.0;
                    break;
                case KhaDataConv_VfDmaxLimitEnum.KhaDataConv_VfDmaxLimitEnum_82b:
                    d = 6.0;
                    break;
                case KhaDataConv_VfDmaxLimitEnum.KhaDataConv_VfDmaxLimitEnum_82c:
                    d = 7.0;
                    break;
            }

            if (jdg2.bPlt == true) { s1 = string.Format("{0:0.000}", 0.65); }
            if (jdg2.bPst == true) { s2 = string.Format("{0:0.000}", 1.000); }
            if (jdg2.bDmax == true) { s4 = string.Format("{0:0.000}", d); }
            if (jdg2.bDc == true) { s3 = string.Format("{0:0.000}", 3.3); }
            if (jdg2.bDt == true) { s5 = " 500"; }

            string[] s11 = new string[lNum];
            string s13 = "";
            s11[0] = " Limit";
            s11[1] = s2;
            s11[2] = s4;
            s11[3] = s3;
            s11[4] = s5;
            s11[5] = " ";
            s11[6] = " ";

            z1 = x0;
            int sr;
            double ss;

            for (ix = 0; ix < lNum; ix++)
            {
                s13 = s11[ix].TrimStart(new char[0]);
                sr = s11[ix].Length - s13.Length;
                ss = sr * 2.78;

                // The limit row uses the data positions in sp2, with blanks under the Z and judge
                // columns.
                writeToWork(makeTmTjStr(sp2[ix] + ss, d5, s11[ix]), ref row, ref cnt);
            }

            /// 試験結果
            z1 = x0;
            d5 -= dw;

            bool bIsNonSteady = false;
            double dtt = 0;
            double ddm = vrPdf.head.dDataIntervalSec;

            for (ix = 0; ix < vrPdf.head.lNumSegment; ix++)
            {
                bIsNonSteady = (vrSegPdf[ch, ix].lSteadyStateCnt < 1);

                s11[0] = string.Format(" Seg.{0, 2}", (ix + 1));
                s11[1] = string.Format("{0:0.000}", vrSegPdf[ch, ix].dPst);
                s11[2] = string.Format("{0:0.000}", vrSegPdf[ch, ix].dDmax);

                dtt = (vrSegPdf[ch, ix].lDcEndNdx * ddm) - (vrSegPdf[ch, ix].lDcStartNdx * ddm);
                if (bIsNonSteady == true) { s11[3] = string.Format("{0:0.000}", 0.0); }
                else if ((dtt < 0.1) && (hdPdf.iMeasStdType > 0)) { s11[3] = string.Format("{0:0.000}", 0.0); }
                else s11[3] = string.Format("{0:0.000}", vrSegPdf[ch, ix].dDc);

                s11[4] = string.Format("{0, 4}", vrSegPdf[ch, ix].lDt);

                /// 判定処理
                switch (vrSegPdf[ch, ix].eZsysMinNum)
                {
                    case KhaDataConv_VF_ZsysMinEnum.KhaDataConv_VF_ZsysMinEnum_SYS1:
                        s11[5] = string.Format("{0, 6:0.000} (sys1)", vrSegPdf[ch, ix].dZsys1);
                        break;
                    case KhaDataConv_VF_ZsysMinEnum.KhaDataConv_VF_ZsysMinEnum_SYS2:
                        s11[5] = string.Format("{0, 6:0.000} (sys2)", vrSegPdf[ch, ix].dZsys2);
                        break;
                    case KhaDataConv_VF_ZsysMinEnum.KhaDataConv_VF_ZsysMinEnum_SYS3:
                        s11[5] = string.Format("{0, 6:0.000} (sys3)", vrSegPdf[ch, ix].dZsys3);
                        break;
                }
                s11[6] = getJudgeStr(vrSegPdf[ch, ix].eSegJudge);

                /// 表記補正
                z1 = x0;
                // Columns 0 to 5 are written in black; the judge column follows so it can be
                // colored on its own.
                for (rm = 0; rm < lNum - 1; rm++)
                {
                    s13 = s11[rm].TrimStart(new char[0]);
                    sr = s11[rm].Length - s13.Length;
                    ss = sr * 2.78;

                    writeToWork(makeTmTjStr(sp2[rm] + ss, d5, s11[rm]), ref row, ref cnt);
                }

                bFlag = setPdfJudgeColor(s11[6], ref row, ref cnt);

                // Judge text containing "Pass" moves 3 units left at sp2[6].
                if (s11[6].IndexOf("Pass") >= 0) { ss = -3.00; }
                else { ss = 0.0; }
                writeToWork(makeTmTjStr(sp2[6] + ss, (d5), s11[6]), ref row, ref cnt);

                if (bFlag == true)
                {
                    writeToWork(sPdfColorBlack, ref row, ref cnt);
                    bFlag = false;
                }
                d5 = d5 - dw;
            }

            /// Plt 見出し
            d5 = d5 - dw;
            d5 = d5 - dw;

            z1 = x0;
            // The Plt block uses sw1 = 446 / 4.3 ≈ 103.72. The headings land at -16, 87.72,
            // 176.44, 290.16 and 371.88 after the per-heading adjustments.
            sw1 = (wd - x0) / 4.3;
            writeToWork(makeTmTjStr(z1, d5, "Plt"), ref row, ref cnt);
            z1 = z1 + sw1;
            writeToWork(makeTmTjStr(z1, d5, "Value"), ref row, ref cnt);
            z1 = z1 + sw1 - 15.0;
            writeToWork(makeTmTjStr(z1, d5, "Z sys4 [ohm]"), ref row, ref cnt);
            z1 = z1 + sw1 + 10.0;
            writeToWork(makeTmTjStr(z1, d5, "Judge"), ref row, ref cnt);
            z1 = z1 + sw1 - 22.0;
            writeToWork(makeTmTjStr(z1, d5, "Z max [ohm]"), ref row, ref cnt);

            /// Plt 限度値
            z1 = x0;
            d5 = d5 - dw;

            writeToWork(makeTmTjStr(z1 + 2.78, d5, " Limit"), ref row, ref cnt);
            z1 = z1 + sw1;
            // Re-reads the Plt bit before writing the Plt limit.
            jdItm = (ushort)vsPdf.iJudgeItems;
            jdg2.bPlt = System.Convert.ToBoolean((jdItm & 16));
            s1 = " --- ";
            if (jdg2.bPlt == true) { s1 = string.Format("{0:0.000}", 0.65); }
            writeToWork(makeTmTjStr(z1, d5, s1), ref row, ref cnt);

            /// Plt 測定値
            z1 = x0;
            d5 = d5 - dw;

            s11[0] = " Measurement";
            s11[1] = string.Format("{0:0.000}", vrChPdf[ch].dPlt);
            // dZsys4 and, below, dZMax are divided by 1000 before printing under their "[ohm]"
            // headings.
            s11[2] = string.Format("{0, 6:0.000}", (vrChPdf[ch].dZsys4 / 1000.0));
            s11[3] = getJudgeStr(vrChPdf[ch].ePltJudge);

            writeToWork(makeTmTjStr(z1 + 2.78, d5, s11[0]), ref row, ref cnt);
            z1 = z1 + sw1;
            writeToWork(makeTmTjStr(z1, d5, s11[1]), ref row, ref cnt);
            z1 = z1 + sw1;

            s13 = s11[2].TrimStart(new char[0]);
            sr = s11[2].Length - s13.Length;
            ss = sr * 2.78;
            // The measurement cells advance by whole sw1 steps. The Z sys4 value therefore starts
            // at 191.44 plus its space shift, and the judge at 295.16, minus 3 when it is "Pass".
            writeToWork(makeTmTjStr(z1 + ss, d5, s11[2]), ref row, ref cnt);
            z1 = z1 + sw1;

            bFlag = setPdfJudgeColor(s11[3], ref row, ref cnt);

            if (s11[3].IndexOf("Pass") >= 0) { ss = -3.00; }
            else { ss = 0.0; }
            writeToWork(makeTmTjStr(z1 + ss, d5, s11[3]), ref row, ref cnt);
            z1 = z1 + sw1;
            if (bFlag == true)
            {
                writeToWork(sPdfColorBlack, ref row, ref cnt);
                bFlag = false;
            }

            // After the judge, z1 is 398.88, and pulling it back 18 puts the Z max value near
            // 380.88.
            z1 = z1 - 18;

            s11[4] = string.Format("{0, 6:0.000}", (vrChPdf[ch].dZMax / 1000.0));
            s13 = s11[4].TrimStart(new char[0]);
            sr = s11[4].Length - s13.Length;
            ss = sr * 2.78;
            writeToWork(makeTmTjStr(z1 + ss, d5, s11[4]), ref row, ref cnt);

            // Ends the text object; the caller's row and cnt now point past everything written
            // here.
            writeToWork(sPdfET, ref row, ref cnt);
        }

        #endregion Export PDF　定点 
        #endregion プライベートメソッド
    }

    #endregion FormMain
}
