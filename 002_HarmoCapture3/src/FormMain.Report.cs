/*
 * Writes two layouts of a per-channel segment results table into a PDF content stream, passing
 * each PDF operator string through writeToWork with row and cnt threaded by reference. Both
 * methods draw the ruled grid with drawPdfPstGrid first, then open a text object with sPdfBT, set
 * black fill and Helvetica10Tf, place every cell with makeTmTjStr at computed x/y, and close with
 * sPdfET. makePdfPstList_Auto copies 24 segments for channels 0 to 2 from vrPdf into vrSegPdf and
 * prints Pst, Dmax, Dc, Dt and judge columns plus a Plt block. makePdfPstList_Manu reads vrSegPdf
 * without filling it, so that array must already hold the copied segments; it prints Dmax, Dc and
 * Dt per segment, then Limit, Average and Maximum rows from vrChPdf. Header labels come from the
 * shared arrays sPstAutoGrid, sManualGrid and sManualGrid2, whose fourth or fifth entry is
 * overwritten on each call.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using KHADATACONV3Lib;

namespace HarmoCapture3
{
    public partial class FormMain : Form
    {
        // =========================== Report関連処理（複写　pdf.cs ============================
        #region "Report関連処理"

        #region "ReportCreate"

        private void makePdfPstList_Auto(int Ch, ref int row, ref int cnt)
        {

            //表の枠
            double h = 430.0;
            // Page coordinates in PDF points: the table spans x from sPstx to sPstx + h (-16 to
            // 414), and the header baseline sits 28 points below v, at y = 292.
            double v = 320.0;
            double sPstx = -16.0;
            double PstList_y = v - 28.0;
            // Six columns: segment label, Pst, Dmax, Dc, Dt and judge.
            const int GROW = 6;
            // True while a non-black fill colour (grey for the wiring label, or a judge colour) is
            // active and black must be restored before the next cell.
            bool bUseRetta=false;

            int j;
            double vtmp = sPstx;
            double shiftx;
            // Column pitch of 500 / 6, about 83.333 points, used for the header, limit and segment
            // rows.
            double h1 = ((500) / (GROW * 1.000));
            double h2 = 13.5;
            double[] gx = new double[GROW];
            // The grid is stroked outside the text object, so it must be written before sPdfBT
            // opens the text block below.
            drawPdfPstGrid(sPstx, (sPstx + h), PstList_y, h2, vrPdf.head.lNumSegment,
                            hdPdf.iLmtStdType, ref row, ref cnt);
            //PDF本体
            writeToWork(sPdfBT, ref row, ref cnt);
            writeToWork(sPdfColorBlack, ref row, ref cnt);
            writeToWork(Helvetica10Tf, ref row, ref cnt);

            // Header x positions start at -16 and step by h1, then each gets its own nudge; for
            // example gx[4] = -16 + 4 * 83.333 - 15, about 302.3.
            vtmp = sPstx;
            for (j = 0; j < GROW; j++)
            {
                gx[j] = vtmp;
                vtmp += h1;
            }
            gx[0] -= 0.0;
            gx[1] += 5.0;
            gx[2] -= 5.0;
            gx[3] -= 0.0;
            gx[4] -= 15.0;
            gx[5] -= 5.0;
            vtmp = sPstx;

            // The Dt column header reads Tmax only for data version 0x302 or later, a 60601 or UL
            // limit standard, and a measurement standard beyond MEASSTD_60601; every other case
            // keeps the d(t) label.
            if ((hdPdf.uiKhaVersion >= 0x00000302) &&
                ((hdPdf.iLmtStdType == (int)KhaDataConv_LmtStdTypeEnum.LIMIT_STD_60601) ||
                (hdPdf.iLmtStdType == (int)KhaDataConv_LmtStdTypeEnum.LIMIT_STD_UL)) &&
                (hdPdf.iMeasStdType > (int)KhaDataConv_MeasStdTypeEnum.MEASSTD_60601))
            {
                sPstAutoGrid[4] = "   Tmax[ms]";
            }
            else
            {
                sPstAutoGrid[4] = "d(t)>3.3%[ms]";
            }

            for (j = 0; j < GROW; j++)
            {
                writeToWork(makeTmTjStr(gx[j], PstList_y, sPstAutoGrid[j]), ref row, ref cnt);
            }

            //結果本文
            PstList_y -= 2;
            // Moves from the header baseline (292) down to the limit row at 277.5.
            PstList_y -= 12.5;

            //規格行
            string sJdgPlt = " --- ", sJdgPst = " --- ", sJdgDc = " --- ",
                    sJdgDmax = " --- ", sJdgDt = " --- ";
            // Stays empty for any wiring value not listed, in which case none of the 1P2W/1P3W
            // greyed-out overrides below apply.
            String strWiringMethod = "";
            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.WIRING_1P2W3L)
            { strWiringMethod = "1P2W"; }
            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.WIRING_1P3W3L)
            { strWiringMethod = "1P3W"; }
            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.WIRING_3P3W3L)
            { strWiringMethod = "3P3W"; }
            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.WIRING_3P4W4L)
            { strWiringMethod = "3P4W"; }
            // Copies a fixed 24 segments for each of channels 0, 1 and 2, independent of
            // lNumSegment; makePdfPstList_Manu later reads the same vrSegPdf.
            for (int i = 0; i < 24; i++)
            {
                vrSegPdf[0, i] = vrPdf.ch[0].aResultSeg[i];
                vrSegPdf[1, i] = vrPdf.ch[1].aResultSeg[i];
                vrSegPdf[2, i] = vrPdf.ch[2].aResultSeg[i];
            }
            // iJudgeItems is a bit mask: 0x10 Plt, 0x08 Pst, 0x04 Dc, 0x02 Dmax, 0x01 Dt. For
            // example 0x1A enables Plt, Pst and Dmax, so the Dc and Dt limits print as " --- ".
            int nVfLmtSel = vsPdf.iJudgeItems;
            JudgeOption jdg = new JudgeOption();
            jdg.bPlt = Convert.ToBoolean(nVfLmtSel & 0x0010);
            jdg.bPst = Convert.ToBoolean(nVfLmtSel & 0x0008);
            jdg.bDc = Convert.ToBoolean(nVfLmtSel & 0x0004);
            jdg.bDmax = Convert.ToBoolean(nVfLmtSel & 0x0002);
            jdg.bDt = Convert.ToBoolean(nVfLmtSel & 0x0001);

            double stdLim_Dmax = 0.0;
            // Any eDmaxLimit value outside the three cases leaves the limit at 0.0, which prints
            // as 0.000 when the Dmax judge bit is set.
            switch (vsPdf.eDmaxLimit)
            {
                case KhaDataConv_VfDmaxLimitEnum.LIMIT_EN_4:
                    stdLim_Dmax = 4.0;
                    break;
                case KhaDataConv_VfDmaxLimitEnum.LIMIT_UL_6POINT5:
                    stdLim_Dmax = 6.0;
                    break;
                case KhaDataConv_VfDmaxLimitEnum.LIMIT_UL_7POINT0:
                    stdLim_Dmax = 7.0;
                    break;
            }

            if (jdg.bPlt)
            {
                sJdgPlt = String.Format("{0:0.000}", (0.65));
            }
            if (jdg.bPst)
            {
                sJdgPst = String.Format("{0:0.000}", (1.000));
            }
            if (jdg.bDmax)
            {
                sJdgDmax = String.Format("{0:0.000}", (stdLim_Dmax));
            }
            if (jdg.bDc)
            {
                sJdgDc = String.Format("{0:0.000}", (3.300));
            }
            if (jdg.bDt)
            {
                sJdgDt = " 500";
            }

            // The limit row has no Plt entry; sJdgPlt is printed later in the separate Plt block.
            string[] sPstAutoGridL1 = { " Limit", sJdgPst, sJdgDmax, sJdgDc, sJdgDt, " " };
            vtmp = sPstx;

            for (j = 0; j < GROW; j++)
            {
                // Each leading space moves the text right by 2.78 points, the width of a space in
                // 10-point Helvetica, so " Limit" starts 2.78 to the right of its column edge.
                string sTrimed = sPstAutoGridL1[j].TrimStart();//先頭の空白文字をトリムします
                int nTrimCnt = sPstAutoGridL1[j].Length - sTrimed.Length;
                double lft = nTrimCnt * 2.78;

                // Only the judge column (j = 5) is pulled 10 points left; vtmp keeps that offset
                // because it is the last column.
                if (j >= GROW - 1)
                {
                    vtmp -= 10.000;
                }
                writeToWork(makeTmTjStr( vtmp +lft, PstList_y, sPstAutoGridL1[j]), ref row, ref cnt);
                vtmp += h1;
            }

            //--Seg本行
            //実測行
            bool bIsNonSteadyState = false;
            double durCur = 0.0;
            double dInterval = vrPdf.head.dDataIntervalSec;
            vtmp = sPstx;
            // The first segment row sits one row pitch below the limit row, raised by 0.2, at
            // 264.2; the 0.2 is taken back when skipping to the Plt block.
            double pss = PstList_y;
            pss -= h2;
            pss += 0.2;
            for (int i = 0; i < vrPdf.head.lNumSegment; i++)
            {
                // A segment with no steady-state count is treated as non-steady, and its Dc prints
                // as 0.000.
                bIsNonSteadyState = (vrSegPdf[Ch, i].lSteadyStateCnt < 1);
                sPstAutoGridL1[0] = String.Format(" Seg.{0, 2}", (i + 1));
                sPstAutoGridL1[1] = String.Format("{0:0.000}", vrSegPdf[Ch, i].dPst);
                sPstAutoGridL1[2] = String.Format("{0:0.000}", vrSegPdf[Ch, i].dDmax);
                // Dc window length in seconds; for example start 100, end 120 at 0.002 s per
                // sample gives 0.04 s, which is under 0.1 and so prints Dc as 0.000 for
                // measurement standards beyond MEASSTD_60601.
                durCur = (vrSegPdf[Ch, i].lDcEndNdx * dInterval) -
                                    (vrSegPdf[Ch, i].lDcStartNdx * dInterval);
                if (bIsNonSteadyState)
                {
                    sPstAutoGridL1[3] = String.Format("{0:0.000}", (0.000));
                }
                else if ((durCur < 0.1) && (hdPdf.iMeasStdType > (int)KhaDataConv_MeasStdTypeEnum.MEASSTD_60601))
                {
                    sPstAutoGridL1[3] = String.Format("{0:0.000}", (0.000));
                }
                else
                {
                    sPstAutoGridL1[3] = String.Format("{0:0.000}", vrSegPdf[Ch, i].dDc);
                }
                sPstAutoGridL1[4] = String.Format("{0, 4}", vrSegPdf[Ch, i].lDt);
                sPstAutoGridL1[5] = getJudgeStr(vrSegPdf[Ch, i].eSegJudge);

                // For channel 1 under 1P2W, and channel 2 under 1P2W or 1P3W, the row keeps its
                // segment label but shows only the wiring name in the Pst column and blanks the
                // rest.
                if ((Ch == 1) && (strWiringMethod.Contains("1P2W")))
                {
                    sPstAutoGridL1[1] = "(1P2W)";
                    sPstAutoGridL1[2] = "";
                    sPstAutoGridL1[3] = "";
                    sPstAutoGridL1[4] = "";
                    sPstAutoGridL1[5] = "";
                }
                if ((Ch == 2) && (strWiringMethod.Contains("1P2W")))
                {
                    sPstAutoGridL1[1] = "(1P2W)";
                    sPstAutoGridL1[2] = "";
                    sPstAutoGridL1[3] = "";
                    sPstAutoGridL1[4] = "";
                    sPstAutoGridL1[5] = "";
                }
                if ((Ch == 2) && (strWiringMethod.Contains("1P3W")))
                {
                    sPstAutoGridL1[1] = "(1P3W)";
                    sPstAutoGridL1[2] = "";
                    sPstAutoGridL1[3] = "";
                    sPstAutoGridL1[4] = "";
                    sPstAutoGridL1[5] = "";
                }
                vtmp = sPstx;
                // Draws the first five columns; the judge column is drawn separately after this
                // loop with its own colour.
                for (j = 0; j < GROW - 1; j++)
                {
                    // The wiring label is drawn in grey; the next ordinary cell switches back to
                    // black and clears the flag.
                    if (sPstAutoGridL1[j].Contains("(1P"))
                    {
                        writeToWork("0.5 0.5 0.5 rg\r", ref row, ref cnt);
                        bUseRetta = true;
                    }
                    else
                    {
                        if (bUseRetta)
                        {
                            writeToWork(sPdfColorBlack, ref row, ref cnt);
                            bUseRetta = false;
                        }
                    }
                    shiftx = 0.0;
                    if ((j >= 0) && (j < 5))
                    {
                        if (sPstAutoGridL1[j].IndexOf("non-steady") >= 0)
                        {
                            writeToWork(makeTmTjStr(vtmp -10, pss, sPstAutoGridL1[j]), ref row, ref cnt);
                        }
                        else if (sPstAutoGridL1[j].Contains("(1P"))
                        {
                            writeToWork(makeTmTjStr(vtmp -3.9, pss, sPstAutoGridL1[j]), ref row, ref cnt);    
                        }
                        else
                        {
                            string sTrimed = sPstAutoGridL1[j].TrimStart();//先頭の空白文字をトリムします
                            int nTrimCnt = sPstAutoGridL1[j].Length - sTrimed.Length;
                            shiftx = nTrimCnt * 2.78;
                            // Numbers of 10 or more in the Pst, Dmax or Dc columns have an extra
                            // digit, so they replace the space shift with a fixed 5.5-point shift
                            // left; empty cells are skipped before parsing.
                            if ((j >= 1) && (j <= 3) && (!String.IsNullOrEmpty(sPstAutoGridL1[j])))
                            {
                                decimal value = Convert.ToDecimal(sPstAutoGridL1[j]);
                                if (value >= 10)
                                {
                                    shiftx = -5.5;
                                }
                            }
                            writeToWork(makeTmTjStr(vtmp + shiftx, pss, sPstAutoGridL1[j]), ref row, ref cnt);
                        }
                    }
                    // After this loop vtmp points at the sixth column, sPstx + 5 * h1, where the
                    // judge is placed.
                    vtmp += h1;
                }

                // setPdfJudgeColor writes a fill colour for the judge text and reports whether
                // black must be restored afterwards.
                bUseRetta = setPdfJudgeColor(sPstAutoGridL1[5], ref row, ref cnt);
                shiftx = 0;
                // Horizontal nudges per judge word: Pass 2 points left, Fail 1 point right,
                // non-steady 16 points left.
                if (sPstAutoGridL1[5].Contains("Pass")) { shiftx -= 2.0; }
                if (sPstAutoGridL1[5].Contains("Fail")) { shiftx += 1.0; }
                if (sPstAutoGridL1[5].Contains("non-steady")) { shiftx -= (16); }
                writeToWork(makeTmTjStr(vtmp + shiftx, pss, sPstAutoGridL1[5]), ref row, ref cnt);
                if (bUseRetta)
                {
                    writeToWork(sPdfColorBlack, ref row, ref cnt);
                    bUseRetta = false;
                }

                // Each segment row is one row pitch (13.5) lower than the previous one.
                pss -= h2;
            }

            //Pltの結果行まで飛ばす
            pss -= 0.2; pss -= h2; pss -= h2;
            // The line above undoes the 0.2 raise and skips two row pitches below the last segment
            // row before the Plt block.
            vtmp = sPstx;
            // The Plt block has three columns: label, value and judge, spaced 250 / 1.2, about
            // 208.3 points apart.
            h1 = (250.000) / 1.2;
            writeToWork(makeTmTjStr(vtmp, pss, "Plt"), ref row, ref cnt);
            vtmp += h1;
            writeToWork(makeTmTjStr(vtmp, pss, "Value"), ref row, ref cnt);
            vtmp += h1 - 5.0;
            writeToWork(makeTmTjStr(vtmp, pss, "Judge"), ref row, ref cnt);

            //Plt規格行
            vtmp = sPstx;
            pss -= h2;
            writeToWork(makeTmTjStr(vtmp, pss, " Limit"), ref row, ref cnt);
            vtmp += h1;
            // Rebuilt from the same jdg.bPlt flag, giving the same text computed for the limit row
            // above.
            sJdgPlt = " --- ";
            if (jdg.bPlt)
            {
                sJdgPlt = String.Format("{0:0.000}", (0.65));
            }
            writeToWork(makeTmTjStr(vtmp, pss, sJdgPlt), ref row, ref cnt);

            //Plt実測行
            vtmp = sPstx;
            pss -= h2;
            sPstAutoGridL1[0] = " Measurement";
            // The Plt value and judge are per channel, taken from vrPdf.ch[Ch] rather than from
            // the segment array.
            sPstAutoGridL1[1] = String.Format("{0:0.000}", vrPdf.ch[Ch].dPlt);
            sPstAutoGridL1[2] = getJudgeStr(vrPdf.ch[Ch].ePltJudge);
            // Same wiring override as the segment rows; the value column shows the wiring name and
            // the judge is blanked.
            if ((Ch == 1) && (strWiringMethod.Contains("1P2W")))
            {
                sPstAutoGridL1[1] = "(1P2W)";
                sPstAutoGridL1[2] = "";
                sPstAutoGridL1[3] = "";
            }
            if ((Ch == 2) && (strWiringMethod.Contains("1P2W")))
            {
                sPstAutoGridL1[1] = "(1P2W)";
                sPstAutoGridL1[2] = "";
                sPstAutoGridL1[3] = "";
            }
            if ((Ch == 2) && (strWiringMethod.Contains("1P3W")))
            {
                sPstAutoGridL1[1] = "(1P3W)";
                sPstAutoGridL1[2] = "";
                sPstAutoGridL1[3] = "";
            }
            writeToWork(makeTmTjStr(vtmp, pss, sPstAutoGridL1[0]), ref row, ref cnt);
            vtmp += h1;
            // The grey wiring label is shifted 3.9 points left, matching its placement in the
            // segment rows.
            if (sPstAutoGridL1[1].Contains("(1P"))
            {
                writeToWork("0.5 0.5 0.5 rg\r", ref row, ref cnt);
                bUseRetta = true;
                writeToWork(makeTmTjStr(vtmp - 3.9, pss, sPstAutoGridL1[1]), ref row, ref cnt);
            }
            else
            {
                writeToWork(makeTmTjStr(vtmp, pss, sPstAutoGridL1[1]), ref row, ref cnt);
            }
            vtmp += h1;

            // An empty judge after a wiring override still goes through setPdfJudgeColor and is
            // written as empty text.
            bUseRetta = setPdfJudgeColor(sPstAutoGridL1[2], ref row, ref cnt);
            shiftx = 0;
            if (sPstAutoGridL1[2].IndexOf("Pass") >= 0) { shiftx -= 2.0; }
            if (sPstAutoGridL1[2].IndexOf("Fail") >= 0) { shiftx += 1.0; }
            writeToWork(makeTmTjStr(vtmp + shiftx, pss, sPstAutoGridL1[2]), ref row, ref cnt);
            if (bUseRetta)
            {
                writeToWork(sPdfColorBlack, ref row, ref cnt);
                bUseRetta = false;
            }
            // Closes the text object opened by sPdfBT; every cell of this table must be written
            // before this point.
            writeToWork(sPdfET, ref row, ref cnt);
            return;

        }

        //Pst pdf報告用出力処理
        private void makePdfPstList_Manu(int Ch, ref int row, ref int cnt)
        {
            //表の枠
            double h = 430.0;
            // Same frame as makePdfPstList_Auto: x from -16 to 414, header baseline at y = 292.
            double v = 320.0;
            double sPstx = -16.0;
            double PstList_y = v - 28.0;
            // Four columns: segment label, Dmax, Dc and Dt.
            const int GROW = 4;

            int i, j, k;
            double vtmp = sPstx;
            double vtmp2 = PstList_y;
            // Full-width column pitch (430 + 16) / 3.3, about 135.15 points, used when the table
            // is a single block and for the summary rows.
            double h1 = (h - sPstx) / (GROW - 0.7);
            // Half-width pitch of about 58.76 points, used when the segments are split into two
            // side-by-side halves.
            double h3 = h1 / 2.3;
            double h2 = 13.5;
            double[] gx2 = new double[GROW];

            int IdrawGunge = vrPdf.head.lNumSegment;
            // With more than 12 segments, the table is drawn as two side-by-side halves of
            // (lNumSegment + 1) / 2 rows each. For example, 24 segments give 12 rows and 13 give 7.
            bool bDrawg2 = (IdrawGunge > 12) ? true : false;
            if (bDrawg2)
            {
                drawPdfPstGrid(sPstx, (sPstx + h), PstList_y, h2, ((IdrawGunge + 1) / 2),
                                hdPdf.iLmtStdType, ref row, ref cnt);

                // Paints a thick white vertical line over the grid to separate the two halves. Its
                // x is -16 + 414 / 2 + 15 = 206, and it runs from y = 304 down to 7 points below
                // the last row; with 24 segments that is 292 - 12 * 13.5 - 7 = 123.
                writeToWork("8.0 w\r", ref row, ref cnt);
                writeToWork("1.00 1.00 1.00 RG\r", ref row, ref cnt);
                vtmp = sPstx + ((sPstx + h) / 2.0) + 15.0;
                vtmp2 = PstList_y - (h2 * ((IdrawGunge + 1) / 2)) - 7.0;
                writeToWork(String.Format("{0:0.0} {1:0.0} m\r{0:0.0} {2:0.0} l\r",
                vtmp, PstList_y + 12.0, vtmp2), ref row, ref cnt);
                writeToWork(sPdfStroke, ref row, ref cnt);
            }
            else
            {
                drawPdfPstGrid(sPstx, (sPstx + h), PstList_y, h2, IdrawGunge,
                                hdPdf.iLmtStdType, ref row, ref cnt);
            }

            //PDF本体--1
            writeToWork(sPdfBT, ref row, ref cnt);
            writeToWork(sPdfColorBlack, ref row, ref cnt);
            writeToWork(Helvetica10Tf, ref row, ref cnt);

            // Same Tmax or d(t) header choice as in makePdfPstList_Auto, applied to the fourth
            // column.
            if ((hdPdf.uiKhaVersion >= 0x00000302) &&
                ((hdPdf.iLmtStdType == (int)KhaDataConv_LmtStdTypeEnum.LIMIT_STD_60601) ||
                (hdPdf.iLmtStdType == (int)KhaDataConv_LmtStdTypeEnum.LIMIT_STD_UL)) &&
                (hdPdf.iMeasStdType > (int)KhaDataConv_MeasStdTypeEnum.MEASSTD_60601))
            {
                sManualGrid[3] = "   Tmax[ms]";
            }
            else
            {
                sManualGrid[3] = "d(t)>3.3%[ms]";
            }

            //項目行
            vtmp = sPstx;
            // In split mode the header is drawn twice: the left half starts at -16, and the right
            // half at -16 + 4 * h3 - 5, about 214.05.
            if (bDrawg2)
            {
                for (k = 0; k < 2; k++)
                {
                    if (k < 1)
                    {
                        vtmp = sPstx;
                    }
                    else
                    {
                        vtmp = sPstx + h3 * 4 - 5;
                    }

                    for (j = 0; j < GROW; j++)
                    {
                        gx2[j] = vtmp;
                        vtmp += h3;
                    }
                    gx2[0] -= 0.0;
                    gx2[1] -= 5.0;
                    gx2[2] -= 10.0;
                    gx2[3] -= 30.0;
                    for (j = 0; j < GROW; j++)
                    {
                        writeToWork(makeTmTjStr(gx2[j], PstList_y, sManualGrid[j]), ref row, ref cnt);
                    }
                }
                // gx2 is rebuilt at full-width pitch here because the second header row after the
                // segment table uses gx2 in both layouts.
                vtmp = sPstx;
                for (j = 0; j < GROW; j++)
                {
                    gx2[j] = vtmp;
                    vtmp += h1;
                }
                gx2[0] -= 0.0;
                gx2[1] -= 5.0;
                gx2[2] -= 0.0;
                gx2[3] -= 30.0;
            }
            else
            {
                vtmp = sPstx;
                for (j = 0; j < GROW; j++)
                {
                    gx2[j] = vtmp;
                    vtmp += h1;
                }
                gx2[0] -= 0.0;
                gx2[1] -= 5.0;
                gx2[2] -= 0.0;
                gx2[3] -= 30.0;
                vtmp = sPstx;
                for (j = 0; j < GROW; j++)
                {
                    writeToWork(makeTmTjStr(gx2[j], PstList_y, sManualGrid[j]), ref row, ref cnt);
                }
            }
            // Lowers the baseline by 1 point before the row pitch steps start.
            PstList_y -= 1;

            string[] strs = new string[GROW];
            //結果行
            vtmp = sPstx;
            PstList_y -= h2;
            double durCur = 0.0;
            double dInterval = vrPdf.head.dDataIntervalSec;
            bool bIsNonSteadyState = false;
            // In split mode segments alternate halves: odd-numbered ones (Seg. 1, 3, ...) go left
            // and even-numbered ones go right, and the baseline drops only after each right-hand
            // cell.
            if (bDrawg2)
            {
                for (i = 0; i < IdrawGunge; i++)
                {
                    // For a non-steady segment the Dmax cell shows the word non-steady instead of
                    // a number.
                    bIsNonSteadyState = (vrSegPdf[Ch, i].lSteadyStateCnt < 1);
                    strs[0] = String.Format(" Seg.{0, 2}", (i + 1));
                    if (bIsNonSteadyState)
                    {
                        strs[1] = "non-steady";
                    }
                    else
                    {
                        strs[1] = String.Format("{0:0.000}", vrSegPdf[Ch, i].dDmax);
                    }
                    durCur = (vrSegPdf[Ch, i].lDcEndNdx * dInterval) -
                                        (vrSegPdf[Ch, i].lDcStartNdx * dInterval);
                    if (bIsNonSteadyState)
                    {
                        strs[2] = String.Format("{0:0.000}", (0.000));
                    }
                    else if ((durCur < 0.1) && (hdPdf.iMeasStdType > (int)KhaDataConv_MeasStdTypeEnum.MEASSTD_60601))
                    {
                        strs[2] = String.Format("{0:0.000}", (0.000));
                    }
                    else
                    {
                        // A Dc that is zero or negative prints as 0.000.
                        if (vrSegPdf[Ch, i].dDc > 0)
                        {
                            strs[2] = String.Format("{0:0.000}", vrSegPdf[Ch, i].dDc);
                        }
                        else
                        {
                            strs[2] = String.Format("{0:0.000}", (0.000));
                        }
                    }
                    // When lDt is not positive, the Dt cell shows a right-aligned 0 if the segment
                    // has a positive Dmax and stays blank otherwise.
                    if (vrSegPdf[Ch, i].lDt > 0)
                    {
                        strs[3] = String.Format("{0, 4}", vrSegPdf[Ch, i].lDt);
                    }
                    else
                    {
                        if (vrSegPdf[Ch, i].dDmax > 0)
                        {
                            strs[3] = "    0";
                        }
                        else
                        {
                            strs[3] = "";
                        }
                    }

                    if (i % 2 < 1)
                    {
                        vtmp = sPstx;
                    }
                    else
                    {
                        vtmp = sPstx + h3 * 4 - 5;
                    }
                    // Split-mode cells have no leading-space or magnitude adjustments; only the Dc
                    // column moves 10 points left and Dt comes back 5 points right.
                    for (j = 0; j < GROW; j++)
                    {
                        if (j == 2)
                        {
                            vtmp -= 10;
                        }
                        if (j == 3)
                        {
                            vtmp += 5;
                        }
                        writeToWork(makeTmTjStr(vtmp, PstList_y, strs[j]), ref row, ref cnt);
                        vtmp += h3;
                    }
                    if (i % 2 > 0)
                    {
                        PstList_y -= h2;
                    }
                }
            }
            else
            {
                // Single-block layout, used for 12 segments or fewer, with one row per segment at
                // full pitch.
                for (i = 0; i < vrPdf.head.lNumSegment; i++)
                {
                    bIsNonSteadyState = (vrSegPdf[Ch, i].lSteadyStateCnt < 1);
                    strs[0] = String.Format(" Seg.{0, 2}", (i + 1));
                    if (bIsNonSteadyState)
                    {
                        strs[1] = "non-steady";
                    }
                    else
                    {
                        strs[1] = String.Format("{0:0.000}", vrSegPdf[Ch, i].dDmax);
                    }
                    durCur = (vrSegPdf[Ch, i].lDcEndNdx * dInterval) -
                                        (vrSegPdf[Ch, i].lDcStartNdx * dInterval);
                    // Here the short-window test compares iMeasStdType with 0 directly, not with
                    // MEASSTD_60601.
                    if (bIsNonSteadyState)
                    {
                        strs[2] = String.Format("{0:0.000}", (0.000));
                    }
                    else if ((durCur < 0.1) && ((int)hdPdf.iMeasStdType > 0))
                    {
                        strs[2] = String.Format("{0:0.000}", (0.000));
                    }
                    else
                    {
                        if (vrSegPdf[Ch, i].dDc > 0)
                        {
                            strs[2] = String.Format("{0:0.000}", vrSegPdf[Ch, i].dDc);
                        }
                        else
                        {
                            strs[2] = String.Format("{0:0.000}", (0.000));
                        }
                    }
                    // In this layout a non-positive lDt always prints as a 0 right-aligned to
                    // width 4, whatever Dmax is.
                    if (vrSegPdf[Ch, i].lDt > 0)
                    {
                        strs[3] = String.Format("{0, 4}", vrSegPdf[Ch, i].lDt);
                    }
                    else
                    {
                        if (vrSegPdf[Ch, i].dDmax > 0)
                        {
                            strs[3] = String.Format("{0, 4}", 0);
                        }
                        else
                        {
                            strs[3] = String.Format("{0, 4}", 0);
                        }
                    }
                    vtmp = sPstx;
                    for (j = 0; j < GROW; j++)
                    {
                        // The non-steady label is pulled 10 points left and is never parsed as a
                        // number.
                        if (strs[j].IndexOf("non-steady") >= 0)
                        {
                            writeToWork(makeTmTjStr(vtmp - 10, PstList_y, strs[j]), ref row, ref cnt);
                        }
                        else
                        {
                            string sTrimed = strs[j].TrimStart();//先頭の空白文字をトリムします
                            int nTrimCnt = strs[j].Length - sTrimed.Length;
                            double shiftx = nTrimCnt * 2.78;
                            // The Dt column moves 10 points left; since vtmp keeps the offset, any
                            // later step would inherit it.
                            if (j >= GROW - 1)
                            {
                                vtmp -= 10;
                            }
                            // Dmax, Dc and Dt values of 10 or more, Dt included here, replace the
                            // space shift with a 5.5-point left shift; for example " 500" is moved
                            // left instead of right.
                            if ((j >= 1) && (j <= 3) && (!String.IsNullOrEmpty(strs[j])))
                            {
                                decimal val = Convert.ToDecimal(strs[j]);
                                if (val >= 10)
                                {
                                    shiftx = -5.5;
                                }
                            }
                            writeToWork(makeTmTjStr(vtmp + shiftx, PstList_y, strs[j]), ref row, ref cnt);
                        }
                        vtmp += h1;
                    }
                    PstList_y -= h2;
                }
            }

            // Leaves a blank gap of two row pitches below the segment rows before the summary
            // table header.
            PstList_y -= h2;
            PstList_y -= h2;
            vtmp = sPstx;
            //項目行
            if ((hdPdf.uiKhaVersion >= 0x00000302) &&
                ((hdPdf.iLmtStdType == (int)KhaDataConv_LmtStdTypeEnum.LIMIT_STD_60601) ||
                (hdPdf.iLmtStdType == (int)KhaDataConv_LmtStdTypeEnum.LIMIT_STD_UL)) &&
                (hdPdf.iMeasStdType > (int)KhaDataConv_MeasStdTypeEnum.MEASSTD_60601))
            {
                sManualGrid2[3] = "   Tmax[ms]";
            }
            else
            {
                sManualGrid2[3] = "d(t)>3.3%[ms]";
            }
            // The summary header uses full-width gx2 positions in both layouts, raised 0.2 points.
            for (j = 0; j < GROW; j++)
            {
                writeToWork(makeTmTjStr(gx2[j], PstList_y + 0.2, sManualGrid2[j]), ref row, ref cnt);
            }

            //規格行

            double[] stdLim = new double[] { 4.0, 6.0, 7.0 };
            // eDmaxLimit is used as an array index, so its integer value must be 0, 1 or 2,
            // mapping to 4.0, 6.0 and 7.0; any other value throws IndexOutOfRangeException.
            double stdLim_Dmax = stdLim[(int)vsPdf.eDmaxLimit];

            string sJdgDmax = " --- ", sJdgDc = " --- ", sJdgDt = " --- ";
            int nVfLmtSel = vsPdf.iJudgeItems;
            // jdg is not declared in this method, so these assignments update the class member,
            // not the local of makePdfPstList_Auto; only the Dc, Dmax and Dt bits are read here.
            jdg.bDc = Convert.ToBoolean(nVfLmtSel & 0x0004);
            jdg.bDmax = Convert.ToBoolean(nVfLmtSel & 0x0002);
            jdg.bDt = Convert.ToBoolean(nVfLmtSel & 0x0001);
            if (jdg.bDmax)
            {
                sJdgDmax = String.Format("{0:0.000}", (stdLim_Dmax));
            }
            if (jdg.bDc)
            {
                sJdgDc = String.Format("{0:0.000}", (3.300));
            }
            if (jdg.bDt)
            {
                sJdgDt = " 500";
            }

            strs[0] = " Limit";
            strs[1] = sJdgDmax;
            strs[2] = sJdgDc;
            strs[3] = sJdgDt;
            vtmp = sPstx;

            // Limit, Average and Maximum rows follow at full-width pitch, using the same space
            // shift and 10-point pull on the last column as the segment rows.
            PstList_y -= h2;
            for (j = 0; j < GROW; j++)
            {
                string sTrimed = strs[j].TrimStart();//先頭の空白文字をトリムします
                int nTrimCnt = strs[j].Length - sTrimed.Length;
                double shiftx = nTrimCnt * 2.78;
                if (j >= GROW - 1)
                {
                    vtmp -= 10;
                }
                writeToWork(makeTmTjStr(vtmp + shiftx, PstList_y, strs[j]), ref row, ref cnt);
                vtmp += h1;
            }

            //Ave行
            strs[0] = " Average";
            // Only the average Dmax is shown; the Dc and Dt cells of this row are empty strings.
            strs[1] = String.Format("{0:0.000}", vrChPdf[Ch].dDmaxAve);
            strs[2] = "";
            strs[3] = "";
            vtmp = sPstx;
            PstList_y -= h2;
            for (j = 0; j < GROW; j++)
            {
                string sTrimed = strs[j].TrimStart();//先頭の空白文字をトリムします
                int nTrimCnt = strs[j].Length - sTrimed.Length;
                double shiftx = nTrimCnt * 2.78;
                if (j >= GROW - 1)
                {
                    vtmp -= 10;
                }
                writeToWork(makeTmTjStr(vtmp + shiftx, PstList_y, strs[j]), ref row, ref cnt);
                vtmp += h1;
            }

            //最大行
            durCur = (vrSegPdf[Ch, Math.Max(i - 1, 0)].lDcEndNdx * dInterval) -
                                (vrSegPdf[Ch, Math.Max(i - 1, 0)].lDcStartNdx * dInterval);
            // The durCur just above uses segment i - 1, where i is the segment count left by the
            // row loop; Math.Max falls back to index 0 when there are no segments.
            strs[0] = " Maximum";
            strs[1] = String.Format("{0:0.000}", vrChPdf[Ch].dDmaxMax);
            // bIsNonSteadyState and durCur still describe the last segment, so the maximum Dc
            // prints as 0.000 when that segment was non-steady or its Dc window was under 0.1 s.
            if (bIsNonSteadyState)
            {
                strs[2] = String.Format("{0:0.000}", (0.000));
            }
            else if ((durCur < 0.1) &&
                    ((int)hdPdf.iMeasStdType > (int)KhaDataConv_MeasStdTypeEnum.MEASSTD_60601))
            {
                strs[2] = String.Format("{0:0.000}", (0.000));
            }
            else
            {
                strs[2] = String.Format("{0:0.000}", vrChPdf[Ch].dDcMax);
            }
            strs[3] = String.Format("{0, 4}", vrChPdf[Ch].lDtMax);
            vtmp = sPstx;
            PstList_y -= h2;
            for (j = 0; j < GROW; j++)
            {
                string sTrimed = strs[j].TrimStart();//先頭の空白文字をトリムします
                int nTrimCnt = strs[j].Length - sTrimed.Length;
                double shiftx = nTrimCnt * 2.78;
                if (j >= GROW - 1)
                {
                    vtmp -= 10;
                }
                writeToWork(makeTmTjStr(vtmp + shiftx, PstList_y, strs[j]), ref row, ref cnt);
                vtmp += h1;
            }


            // Ends the text object; the grid, and the white divider in split mode, were already
            // written before sPdfBT.
            writeToWork(sPdfET, ref row, ref cnt);
            return;
        }

        #endregion
        #endregion
    }
}
