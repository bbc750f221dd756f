/*
 * Produces the PDF page-description text for the voltage-fluctuation report pages: a per-channel
 * table of segment and Plt results, the ruled grid behind it, a footer, and helpers for page
 * count, judgement labels and standard names. Every output step goes through writeToWork with row
 * and cnt passed by ref, so the write position carries from one call to the next. drawGraph picks
 * which enabled channel list (bL1VfList, bL2VfList, bL3VfList) belongs to a page, and drawVfList
 * chooses a table builder from hdPdf.iLmtStdType. makePdfPstList_311 draws its grid first, then
 * writes all its text in one BT/ET block. getVfReportTypeOfText combines registry settings with
 * file-header fields to produce the standard-name strings.
 */
using System;
using System.IO;
using System.Windows.Forms;
using HarmoCapture3.Properties;
using KHADATACONV3Lib;
using Microsoft.Win32;

namespace HarmoCapture3
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Writes the table for channel ch in four parts: a header row from sIec311Grid, a limit
        /// row, one row per segment (vrPdf.head.lNumSegment), and a Plt block with its own header,
        /// limit and measurement rows. In every makeTmTjStr call here the first argument changes
        /// across columns and the second changes down rows, so dx and yWork hold the row position.
        /// ch must be 0, 1 or 2, because only those channels are copied into vrSegPdf.
        /// </summary>
        private void makePdfPstList_311(int ch, ref int row, ref int cnt)
        {
            const double dHeight = 430.0;
            const double dxStart = 320.0;
            const double dyStart = -16.0;
            // The header row sits 28 below the 320 start, at 292.
            double dx = dxStart - 28.0;
            int n;
            int k;
            // Seven columns: label, Pst, Dmax, Dc, Dt, Zsys and judgement.
            const int nNumLine = 7;      // Seg抜きの行数

            bool bIsJdgColor = false;
            double ps_vdst_yNow = dyStart;
            // Column pitch is (430 - (-16)) / 6.3 ≈ 70.79, which puts the seven column starts at
            // about -16, 54.8, 125.6, 196.4, 267.2, 338.0 and 408.8.
            double ps_vdst_yPitch = (dHeight - dyStart) / ((double)nNumLine - 0.7);
            double dyPitch = 13.5;
            double[] ps_vdst_xPos = new double[nNumLine];
            double[] tj_vdst_xPos = new double[nNumLine];

            // The grid is stroked before BT is written, because path operators cannot appear
            // inside a PDF text object.
            drawPdfPstGrid(dyStart, dyStart + dHeight, dx, dyPitch, vrPdf.head.lNumSegment, hdPdf.iLmtStdType, ref row, ref cnt);

            writeToWork(sPdfBT, ref row, ref cnt);
            writeToWork(sPdfColorBlack, ref row, ref cnt);
            writeToWork(Helvetica10Tf, ref row, ref cnt);

            ps_vdst_yNow = dyStart;
            // Both arrays begin with the same evenly spaced starts. Header labels and values then
            // get separate nudges, since their text widths differ.
            for (n = 0; n < nNumLine; n++)
            {
                ps_vdst_xPos[n] = ps_vdst_yNow;
                tj_vdst_xPos[n] = ps_vdst_yNow;
                ps_vdst_yNow += ps_vdst_yPitch;
            }
            ps_vdst_xPos[0] -= 0;
            ps_vdst_xPos[1] += 5;
            ps_vdst_xPos[2] -= 5;
            ps_vdst_xPos[3] -= 0;
            ps_vdst_xPos[4] -= 25;
            ps_vdst_xPos[5] -= 15;
            ps_vdst_xPos[6] -= 6;

            tj_vdst_xPos[0] -= 0;
            tj_vdst_xPos[1] -= 0;
            tj_vdst_xPos[2] -= 0;
            tj_vdst_xPos[3] -= 0;
            tj_vdst_xPos[4] -= 8;
            tj_vdst_xPos[5] -= 13;
            tj_vdst_xPos[6] -= 0;

            ps_vdst_yNow = dyStart;
            // Header labels are written at the header row height, dx = 292.
            for (n = 0; n < nNumLine; n++)
            {
                writeToWork(makeTmTjStr(ps_vdst_xPos[n], dx, sIec311Grid[n]), ref row, ref cnt);
            }
            // Drops 14.5 to the limit row at 277.5. The first segment row is then one dyPitch
            // lower, at 264.
            dx -= 2;
            dx -= 12.5;

            string sPlt = " --- ";
            string sDc = " --- ";
            string sDt = " --- ";
            string sDmax = " --- ";
            string sPst = " --- ";

            // opt only holds the enable bits decoded below. Nothing else in this method reads it.
            JudgeOption opt = new JudgeOption();

            // Copies 24 segment results for each of channels 0 to 2. The segment loop reads
            // vrSegPdf[ch, k] for k below lNumSegment, so it relies on that count not going past
            // these 24 entries.
            for (k = 0; k < 24; k++)
            {
                vrSegPdf[0, k] = vrPdf.ch[0].aResultSeg[k];
                vrSegPdf[1, k] = vrPdf.ch[1].aResultSeg[k];
                vrSegPdf[2, k] = vrPdf.ch[2].aResultSeg[k];
            }

            // Bit map of iJudgeItems: 0x10 Plt, 0x08 Pst, 0x04 Dc, 0x02 Dmax, 0x01 Dt. For
            // example, 0x18 enables only Plt and Pst, and every other limit cell keeps " --- ".
            UInt16 ui16 = (UInt16)vsPdf.iJudgeItems;
            double dDmaxLimit = 0.0;
            opt.bPlt = Convert.ToBoolean(ui16 & 0x0010) ? true : false;
            opt.bPst = Convert.ToBoolean(ui16 & 0x0008) ? true : false;
            opt.bDc = Convert.ToBoolean(ui16 & 0x0004) ? true : false;
            opt.bDmax = Convert.ToBoolean(ui16 & 0x0002) ? true : false;
            opt.bDt = Convert.ToBoolean(ui16 & 0x0001) ? true : false;
            // Any eDmaxLimit other than these three leaves the Dmax limit at 0.0, which is shown
            // as "0.000" when Dmax is enabled.
            switch (vsPdf.eDmaxLimit)
            {
                case KhaDataConv_VfDmaxLimitEnum.KhaDataConv_VfDmaxLimit4:
                    dDmaxLimit = 4.0;
                    break;
                case KhaDataConv_VfDmaxLimitEnum.KhaDataConv_VfDmaxLimit6:
                    dDmaxLimit = 6.0;
                    break;
                case KhaDataConv_VfDmaxLimitEnum.KhaDataConv_VfDmaxLimit7:
                    dDmaxLimit = 7.0;
                    break;
            }

            if (opt.bPlt)
            {
                sPlt = string.Format("{0:0.000}", 0.65);
            }
            if (opt.bPst)
            {
                sPst = string.Format("{0:0.000}", 1.0);
            }
            if (opt.bDmax)
            {
                sDmax = string.Format("{0:0.000}", dDmaxLimit);
            }
            if (opt.bDc)
            {
                sDc = string.Format("{0:0.000}", 3.3);
            }
            if (opt.bDt)
            {
                sDt = " 500";
            }

            // Order of the limit row: label, Pst, Dmax, Dc, Dt, then two blank cells. The Plt
            // limit is not part of this row; it is written in the Plt block further down.
            string[] a3 = new[] { " Limit",  sPst, sDmax, sDc, sDt, " ", " " };

            string sLeft = "";
            ps_vdst_yNow = dyStart;
            double dyFix;
            // Each leading space shifts a text start right by 2.78, which roughly right-aligns
            // padded values. " 500" has one leading space, so it moves by 2.78.
            double dRightFixRate = 2.78;

            for (n = 0; n < nNumLine; n++)
            {
                sLeft = a3[n].TrimStart();
                dyFix = (a3[n].Length - sLeft.Length) * dRightFixRate;
                writeToWork(makeTmTjStr(tj_vdst_xPos[n] + dyFix, dx, a3[n]), ref row, ref cnt);
            }

            ps_vdst_yNow = dyStart;
            // yWork steps down one dyPitch per segment, starting one row below the limit row.
            double yWork = dx;
            yWork -= dyPitch;
            double dDt;
            for (k = 0; k < vrPdf.head.lNumSegment; k++)
            {
                // A segment with no steady-state count shows "non-steady" in the Dmax column and
                // 0.000 in the Dc column.
                bool bDcFlag = (vrSegPdf[ch, k].lSteadyStateCnt < 1);

                a3[0] = string.Format(" Seg.{0, 2}", k + 1);
                a3[1] = string.Format("{0:0.000}", vrSegPdf[ch, k].dPst);
                if (!bDcFlag)
                {
                    a3[2] = string.Format("{0:0.000}", vrSegPdf[ch, k].dDmax);
                }
                else
                    a3[2] = "non-steady";

                // The Dc duration is the index span times the sample interval. With end 120, start
                // 100 and 0.01 s, it is 0.2 s. A negative span gives 0.
                if ((vrSegPdf[ch, k].lDcEndNdx - vrSegPdf[ch, k].lDcStartNdx) >= 0)
                    dDt = (vrSegPdf[ch, k].lDcEndNdx - vrSegPdf[ch, k].lDcStartNdx) *
                            (vrPdf.head.dDataIntervalSec);
                else
                    dDt = 0;

                // Dc is shown as 0.000 in three cases: the segment is non-steady, the duration is
                // under 0.1 s while iMeasStdType is above 0, or dDc is not positive. Otherwise the
                // measured dDc is printed.
                if (bDcFlag)
                    a3[3] = string.Format("{0:0.000}", 0.0);
                else if ((dDt < 0.1) && (hdPdf.iMeasStdType > 0))
                    a3[3] = string.Format("{0:0.000}", 0.0);
                else if (vrSegPdf[ch, k].dDc > 0)
                    a3[3] = string.Format("{0:0.000}", vrSegPdf[ch, k].dDc);
                else
                    a3[3] = string.Format("{0:0.000}", 0.0);

                // A positive lDt is right-aligned to width 4. Otherwise the cell reads "   0" when
                // a Dmax was measured and is empty when it was not.
                if (vrSegPdf[ch, k].lDt > 0)
                    a3[4] = string.Format("{0, 4}", vrSegPdf[ch, k].lDt);
                else
                {
                    if (vrSegPdf[ch, k].dDmax > 0.0)
                        a3[4] = "   0";
                    else
                        a3[4] = "";
                }
                // Prints whichever of dZsys1..3 eZsysMinNum selects, tagged with its name. For any
                // other enum value, a3[5] keeps what the previous row left there, or " " on the
                // first segment.
                switch (vrSegPdf[ch, k].eZsysMinNum )
                {
                    case KhaDataConv_VF_ZsysMinEnum.KhaDataConv_VF_sys1min:
                            a3[5] = string.Format("{0, 6:0.000} (sys1)", vrSegPdf[ch, k].dZsys1);
                        break;
                    case KhaDataConv_VF_ZsysMinEnum.KhaDataConv_VF_sys2min:
                            a3[5] = string.Format("{0, 6:0.000} (sys2)", vrSegPdf[ch, k].dZsys2);
                        break;
                    case KhaDataConv_VF_ZsysMinEnum.KhaDataConv_VF_sys3min:
                            a3[5] = string.Format("{0, 6:0.000} (sys3)", vrSegPdf[ch, k].dZsys3);
                        break;
                }


                // a3 is reused from the limit row, so each of its seven cells is rewritten for
                // every segment.
                a3[6] = getJudgeStr(vrSegPdf[ch, k].eSegJudge);
                ps_vdst_yNow = dyStart;
                // Only columns 0 to 5 are written here. The judgement in column 6 is written
                // afterwards with its own colour.
                for (n = 0; n < 6; n++)
                {
                    sLeft = a3[n].TrimStart();
                    dyFix = (a3[n].Length - sLeft.Length) * dRightFixRate;
                    // Pst, Dmax and Dc values of 10 or more have two integer digits, so the offset
                    // becomes -5.5 to pull them left. "12.345" gets -5.5. "non-steady" does not
                    // parse as a number and keeps its padding offset of 0.
                    if (n >= 1 && n <= 3)
                    {
                        decimal dc;
                        if (!string.IsNullOrEmpty(a3[n]) && decimal.TryParse(a3[n], out dc))
                        {
                                if (dc >= 10)
                                    dyFix = -5.5;
                        }
                    }
                    writeToWork(makeTmTjStr(tj_vdst_xPos[n] + dyFix, yWork, a3[n]), ref row, ref cnt);
                }

                // setPdfJudgeColor sets the fill colour before the text is drawn, and "Pass" is
                // moved 3 to the left.
                bIsJdgColor = setPdfJudgeColor(a3[6], ref row, ref cnt);
                if (a3[6].IndexOf("Pass") >= 0)
                    dyFix = -3;
                else
                    dyFix = 0;
                writeToWork(makeTmTjStr(tj_vdst_xPos[6] + dyFix, yWork, a3[6]), ref row, ref cnt);
                // Black is restored after a coloured judgement so that the next row's text is not
                // tinted.
                if (bIsJdgColor)
                {
                    writeToWork(sPdfColorBlack, ref row, ref cnt);
                    bIsJdgColor = false;
                }
                yWork -= dyPitch;
            }
            // Leaves two empty rows between the last segment and the Plt block, matching the two
            // dyPitch steps in drawPdfPstGrid.
            yWork -= dyPitch;
            yWork -= dyPitch;
            ps_vdst_yNow = dyStart;
            // The Plt block has five columns at a wider pitch: (430 + 16) / 4.3 ≈ 103.72. With the
            // extra offsets, the headers land at about -16, 87.7, 176.4, 290.2 and 371.9.
            ps_vdst_yPitch = (dHeight - dyStart) / 4.3;

            writeToWork(makeTmTjStr(ps_vdst_yNow, yWork, "Plt"), ref row, ref cnt);
            ps_vdst_yNow += ps_vdst_yPitch;

            writeToWork(makeTmTjStr(ps_vdst_yNow, yWork, "Value"), ref row, ref cnt);
            ps_vdst_yNow += ps_vdst_yPitch - 15;

            writeToWork(makeTmTjStr(ps_vdst_yNow, yWork, "Z sys4 [ohm]"), ref row, ref cnt);
            ps_vdst_yNow += ps_vdst_yPitch + 10;

            writeToWork(makeTmTjStr(ps_vdst_yNow, yWork, "Judge"), ref row, ref cnt);
            ps_vdst_yNow += ps_vdst_yPitch - 22;

            writeToWork(makeTmTjStr(ps_vdst_yNow, yWork, "Z max [ohm]"), ref row, ref cnt);

            ps_vdst_yNow = dyStart;
            yWork -= dyPitch;

            // The 2.78 shift matches the single leading space of " Limit", the same alignment rule
            // used above.
            writeToWork(makeTmTjStr(ps_vdst_yNow + 2.78, yWork, " Limit"), ref row, ref cnt);
            ps_vdst_yNow += ps_vdst_yPitch;

            // Decodes bit 0x10 again, which gives the same Plt limit text as before.
            ui16 = (UInt16)vsPdf.iJudgeItems;
            opt.bPlt = Convert.ToBoolean(ui16 & 0x0010) ? true : false;

            sPlt = " --- ";
            if (opt.bPlt)
            {
                sPlt = string.Format("{0:0.000}", 0.65);
            }

            writeToWork(makeTmTjStr(ps_vdst_yNow, yWork, sPlt), ref row, ref cnt);
            ps_vdst_yNow = dyStart;
            yWork -= dyPitch;
            string[] a4 = new[] { " Measurement", "", "", "", "" };

            // Measurement row: Plt value, Zsys4 and Zmax divided by 1000 and padded to width 6,
            // and the Plt judgement.
            a4[1] = string.Format("{0:0.000}", vrChPdf[ch].dPlt);
            a4[2] = string.Format("{0, 6:0.000}", vrChPdf[ch].dZsys4 / 1000.0);
            a4[3] = getJudgeStr(vrChPdf[ch].ePltJudge);
            writeToWork(makeTmTjStr(ps_vdst_yNow + 2.78, yWork, a4[0]), ref row, ref cnt);
            ps_vdst_yNow += ps_vdst_yPitch;
            writeToWork(makeTmTjStr(ps_vdst_yNow, yWork, a4[1]), ref row, ref cnt);

            ps_vdst_yNow += ps_vdst_yPitch;

            // Shifts the padded Zsys4 right by 2.78 per leading space, as in the table rows.
            sLeft = a4[2].TrimStart();
            dyFix = (a4[2].Length - sLeft.Length) * dRightFixRate;
            writeToWork(makeTmTjStr(ps_vdst_yNow + dyFix, yWork, a4[2]), ref row, ref cnt);

            ps_vdst_yNow += ps_vdst_yPitch;

            bIsJdgColor = setPdfJudgeColor(a4[3], ref row, ref cnt);
            if (a4[3].IndexOf("Pass") >= 0)
                dyFix = -3;
            else
                dyFix = 0;
            writeToWork(makeTmTjStr(ps_vdst_yNow + dyFix, yWork, a4[3]), ref row, ref cnt);
            ps_vdst_yNow += ps_vdst_yPitch;
            if (bIsJdgColor)
            {
                writeToWork(sPdfColorBlack, ref row, ref cnt);
                bIsJdgColor = false;
            }
            // Zmax is placed 18 left of the next column start, at about 380.9, so that it sits
            // under its "Z max [ohm]" header.
            ps_vdst_yNow -= 18;
            a4[4] = string.Format("{0, 6:0.000}", vrChPdf[ch].dZMax / 1000.0);
            sLeft = a4[4].TrimStart();
            dyFix = (a4[4].Length - sLeft.Length) * dRightFixRate;
            writeToWork(makeTmTjStr(ps_vdst_yNow + dyFix, yWork, a4[4]), ref row, ref cnt);

            // Closes the text object that was opened after the grid.
            writeToWork(sPdfET, ref row, ref cnt);
        }
        /// <summary>
        /// Draws only horizontal rules, each a move/line pair at height dy from dLeft to dRight.
        /// Thick strokes give the coloured row bands, and thinner grey strokes separate the rows.
        /// dy starts at the header row and descends by dyPitch in the same row order that
        /// makePdfPstList_311 uses for its text. nStd equal to 1 selects the first layout. Every
        /// other value, including 0 and 2, selects the second one, which adds an extra band row
        /// after the header.
        /// </summary>
        private void drawPdfPstGrid(double dLeft, double dRight, double dy, double dyPitch, int SegNum, int nStd, ref int row, ref int cnt)
        {
            bool bSt_61000_3_3;
            bool bSt_61000_3_11;

            if (nStd == 1)
            {
                bSt_61000_3_3 = true;
                bSt_61000_3_11 = false;
            }
            else
            {
                bSt_61000_3_3 = false;
                bSt_61000_3_11 = true;
            }

            // Widens the rules past the text columns. Called from makePdfPstList_311 with -16 and
            // 414, they span -26 to 436, and dy starts at 292 + 2.8 = 294.8.
            dLeft -= 10;
            dRight += 22;
            dy += 2.8;

            // yOrg keeps the header-row height so that the grey rules can be measured from it
            // later.
            double yOrg = dy;

            //背景塗りつぶし

            //青色
            writeToWork(sPdfLine135w, ref row, ref cnt);
            // A header band in one colour. Under the second layout it is followed by a second
            // band, one row lower, in another colour.
            writeToWork(sPdfColorLBlueL, ref row, ref cnt);
            writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);
            writeToWork(sPdfStroke, ref row, ref cnt);
            if (bSt_61000_3_11)
            {
                dy -= dyPitch;  //3.3% or 6% 以下
                writeToWork(sPdfColorLCyanL, ref row, ref cnt);
                writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);
                writeToWork(sPdfStroke, ref row, ref cnt);
            }

            // dy steps down once per segment, but a band is added only on even i. For SegNum 3,
            // only row 2 is banded. All the bands are stroked together after the loop.
            for (int i = 1; i <= SegNum; ++i)
            {
                writeToWork(sPdfColorIvoryL, ref row, ref cnt);
                dy -= dyPitch;
                if ((i % 2) < 1)
                    writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);
            }
            writeToWork(sPdfStroke, ref row, ref cnt);

            //グレー線
            dy = yOrg + 6.75;

            // The first grey rule is 6.75 above the header row, so it forms the table's top edge.
            writeToWork(sPdfLine10w, ref row, ref cnt);
            writeToWork(sPdfColorGrayL, ref row, ref cnt);
            writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);

            // The rule under the limit row, plus one more row under the second layout, separates
            // the fixed rows from the segment rows.
            dy -= dyPitch;           //Limit
            if (bSt_61000_3_11)
                dy -= dyPitch;       //Pst - 1.0
            writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);
            writeToWork(sPdfStroke, ref row, ref cnt);

            // Moves back up one row, then draws SegNum + 1 thin rules, one above each segment row
            // and one at the bottom.
            writeToWork(sPdfLine05w, ref row, ref cnt);
            dy += dyPitch;
            for (int i = -1; i < SegNum; ++i)
            {
                writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);
                dy -= dyPitch;
            }
            writeToWork(sPdfStroke, ref row, ref cnt);

            writeToWork(sPdfLine10w, ref row, ref cnt);

            // The bottom rule is drawn at the heavier width, at the position the loop ended on.
            writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);
            writeToWork(sPdfStroke, ref row, ref cnt);


            //Measurement
            dy -= dyPitch;
            // Skips two rows, which is where makePdfPstList_311 writes the Plt headers.
            dy -= dyPitch;

            double backup;
            // backup records the rule position of the Plt block. The bands are drawn 6.9 lower
            // than this.
            backup = dy - 0.2;
            dy -= 6.9;

            writeToWork(sPdfLine135w, ref row, ref cnt);

            writeToWork(sPdfColorLBlueL, ref row, ref cnt);
            writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);
            writeToWork(sPdfStroke, ref row, ref cnt);
            dy -= dyPitch;           //Pst - 1.0
            writeToWork(sPdfColorLCyanL, ref row, ref cnt);
            writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);
            writeToWork(sPdfStroke, ref row, ref cnt);

            // The grey rules of the Plt block are measured from backup. They fall two rows and
            // then three rows below it.
            dy = backup;
            writeToWork(sPdfLine10w, ref row, ref cnt);

            writeToWork(sPdfColorGrayL, ref row, ref cnt);
            writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);

            dy -= dyPitch;
            dy -= dyPitch;
            writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);

            // Under the first layout, an extra thin rule and one more row are added between these
            // lines.
            dy -= dyPitch;           //Limit
            if (bSt_61000_3_3)
            {
                writeToWork(sPdfStroke, ref row, ref cnt);
                writeToWork(sPdfLine05w, ref row, ref cnt);
                writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);
                dy -= dyPitch;        //Rate03
                writeToWork(sPdfStroke, ref row, ref cnt);
                writeToWork(sPdfLine10w, ref row, ref cnt);
            }
            writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);

            dy -= dyPitch;       //Dt
            writeToWork(sPdfStroke, ref row, ref cnt);
            writeToWork(sPdfLine05w, ref row, ref cnt);

            // A thin rule one row below backup separates the Plt headers from the rows under them.
            dy = backup - dyPitch;
            writeToWork(string.Format("{0:0.0} {2:0.0} m\r{1:0.0} {2:0.0} l\r", dLeft, dRight, dy), ref row, ref cnt);
            writeToWork(sPdfStroke, ref row, ref cnt);

            // Draws an 18-wide white vertical stroke at dRight - 92, from 1.5 above backup down
            // 3.2 rows. This cuts a gap through the Plt-block rules at that position.
            if (nStd == 2)
            {
                //Ppst才費線用の白い隙間
                writeToWork("18.0 w\r", ref row, ref cnt);
                writeToWork("1.00 1.00 1.00 RG\r", ref row, ref cnt);

                double saveRight = dRight - 92;
                dy = backup - dyPitch * 3.2;
                writeToWork(string.Format("{0:0.0} {1:0.0} m\r{0:0.0} {2:0.0} l\r", saveRight, backup + 1.5, dy), ref row, ref cnt);
                writeToWork(sPdfStroke, ref row, ref cnt);
            }
        }

        /// <summary>
        /// Gives 1 plus the enabled list count divided by two and rounded up. No lists give 1
        /// (1.5001), one list gives 2 (2.0001), two lists give 2 (2.5001), and three lists give 3
        /// (3.0001).
        /// </summary>
        public int getVfReportPageNum()
        {
            double result = 1.0 + 0.5001;

            if (bL1VfList)
                result += 0.5;
            if (bL2VfList)
                result += 0.5;
            if (bL3VfList)
                result += 0.5;
            return ((int)result);
        }
        /// <summary>
        /// Draws the list that is the num-th among the enabled channels and returns 1, or returns 0
        /// when no channel matches. The counter grows only for enabled channels. With only L1 and
        /// L3 enabled, num 2 draws channel 2.
        /// </summary>
        private int drawGraph(int num, ref int row, ref int cnt)
        {
            int n = 0;

            if (bL1VfList)
                n += 1;
            if (n == num)
            {
                drawVfList(0, ref row, ref cnt);
                return 1;
            }

            if (bL2VfList)
                n += 1;
            if (n == num)
            {
                drawVfList(1, ref row, ref cnt);
                return 1;
            }

            if (bL3VfList)
                n += 1;
            if (n == num)
            {
                drawVfList(2, ref row, ref cnt);
                return 1;
            }

            return 0;
        }
        /// <summary>
        /// Draws the table chosen by hdPdf.iLmtStdType, then writes the channel title at (16, 332)
        /// in its own BT/ET block. Any iLmtStdType outside 0 to 2 produces a page with only the
        /// title.
        /// </summary>
        private void drawVfList(int Ch, ref int row, ref int cnt)
        {
            const double dyStart = 320.0;
            const double dxStart = 16.0;
            double dyMaxVal = dyStart + 12.0;

            switch (hdPdf.iLmtStdType)
            {
                case 0:
                    makePdfPstList_Auto(Ch, ref row, ref cnt);
                    break;
                case 1:
                    makePdfPstList_Manu(Ch, ref row, ref cnt);
                    break;
                case 2:
                    makePdfPstList_311(Ch, ref row, ref cnt);
                    break;
            }

            writeToWork(sPdfBT, ref row, ref cnt);
            writeToWork(Helvetica14Tf, ref row, ref cnt);
            writeToWork(makeTmTjStr(dxStart, dyMaxVal, sVf_Phase_ListTitle[Ch]), ref row, ref cnt);
            writeToWork(sPdfET, ref row, ref cnt);
        }
        /// <summary>
        /// Writes the footer: a file label at (-5, -22) and "Page n/total" at (425, -22).
        /// getFooterOption returns the label mode and may fill s9 with custom text.
        /// </summary>
        private void drawVfFooter(int nPage, ref int row, ref int cnt)
        {
            string sRes = "";
            bool tf = false;
            int n;
            string[] s;
            string s1 = vfFileName;
            string s1bk = "";
            string s1rs = "";
            string s1fn = "";
            int iPfCnt = 0;

            string s9 = "";
            // Mode 0 prints the full vfFileName path. Mode 1 prints only the file name, mode 2
            // prints nothing, and mode 3 prints s9.
            int nOption = getFooterOption(ref s9);
            if (nOption == 0)
            {
                sRes = string.Format("1 0 0 1 {0:0.00} {1:0.00} Tm\r", -5.0, -22.0);
                writeToWork(sRes, ref row, ref cnt);
                s1rs = s1;
                // Measures the length of the path as bytes from toShiftJisByte and compares it
                // with the 96-byte limit.
                byte[] bs = toShiftJisByte(s1);
                string[] sz = s1.Split('\\');
                iPfCnt = sz.Length - 1;
                if (bs.Length > 96)
                {
                    s1rs = "";
                    s1fn += sz[0];
                    // Builds the shortened path "prefix\...\parent\file", adding one more leading
                    // folder on each pass while the result fits. For C:\a\b\c\d\f.dat it tries
                    // C:\a\...\d\f.dat, then C:\a\b\...\d\f.dat, and so on.
                    for (n = 1; n < sz.Length - 2; ++n)
                    {
                        s1fn += "\\" + sz[n];
                        s1rs = s1fn + "\\...\\" + sz[iPfCnt - 1] + @"\" + sz[iPfCnt];
                        bs = toShiftJisByte(s1rs);
                        if (bs.Length > 96)
                        {
                            // At the first candidate over 96 bytes, it reverts to the last one
                            // that fit.
                            s1rs = s1bk;
                            break;
                        }
                        s1bk = s1rs;
                    }
                }
                // getStrTj returns the Tj text and sets tf. When tf is true, the MS Gothic font is
                // used.
                sRes = getStrTj(s1rs, 100, ref tf);
                s = s1rs.Split('\\');
                if (tf)
                {
                    writeToWork(Ms_Gothic8Tf, ref row, ref cnt);
                }
                else
                {
                    // For the Helvetica branch, each backslash is doubled and getStrTj is called
                    // again, because a backslash is the escape character in PDF literal strings.
                    writeToWork(Helvetica8Tf, ref row, ref cnt);
                    s1 = "";
                    for (n = 0; n < s.Length; ++n)
                    {
                        s1 += s[n];
                        if(n < (s.Length - 1))
                            s1 += "\\\\";
                    }
                    sRes = getStrTj(s1, 100, ref tf);
                }

                
            }
            else
            {
                sRes = string.Format("1 0 0 1 {0:0.00} {1:0.00} Tm\r", -5.0, -22.0);
                writeToWork(sRes, ref row, ref cnt);
                if (nOption == 1)
                    s1fn = Path.GetFileName(vfFileName);
                else if (nOption == 2)
                    s1fn = "";
                else if (nOption == 3)
                    s1fn = s9;
                // kakkoReplace is applied to the label before getStrTj. An nOption outside 1 to 3
                // leaves the label empty.
                s1fn = kakkoReplace(s1fn);
                sRes = getStrTj(s1fn, 100, ref tf);
                if (tf)
                {
                    writeToWork(Ms_Gothic10Tf, ref row, ref cnt);
                }
                else
                {
                    writeToWork(Helvetica10Tf, ref row, ref cnt);
                }
            }
            // Both branches end with sRes holding the file-label Tj text. The Tm position and font
            // were written before it.
            writeToWork(sRes, ref row, ref cnt);


            // Helvetica 10 is set again because the file label may have switched to another font.
            writeToWork(Helvetica10Tf, ref row, ref cnt);
            sRes = string.Format("1 0 0 1 {0:0.00} {1:0.00} Tm\r", 425.0, -22.0);
            writeToWork(sRes, ref row, ref cnt);
            sRes = string.Format("(Page {0}/{1}) Tj\r", nPage, g_nTotalPage);
            writeToWork(sRes, ref row, ref cnt);
        }
        /// <summary>
        /// Maps a judgement enum to the label used in the tables. NonSteady is shown as "Warning",
        /// and any unlisted value gives an empty string.
        /// </summary>
        public string getJudgeStr(KhaDataConv_JudgeResultEnum eJudge)
        {
            string s = "";
            switch (eJudge)
            {
                case KhaDataConv_JudgeResultEnum.KhaDataConv_JudgeNoObject:
                    s = "N/A";
                    break;
                case KhaDataConv_JudgeResultEnum.KhaDataConv_JudgePass:
                    s = "Pass";
                    break;
                case KhaDataConv_JudgeResultEnum.KhaDataConv_JudgeFail:
                    s = "Fail";
                    break;
                case KhaDataConv_JudgeResultEnum.KhaDataConv_JudgeNonSteady:
                    s = "Warning";
                    break;
                case KhaDataConv_JudgeResultEnum.KhaDataConv_JudgeAbort:
                    s = "Abort";
                    break;
            }
            return s;
        }
        /// <summary>
        /// Sets the fill colour by substring match, checked in this order: Pass, Warn, Fail,
        /// non-steady. It returns true only when it changed the colour, so the caller knows it must
        /// restore black. "N/A", "Abort" and empty text leave the colour unchanged.
        /// </summary>
        private bool setPdfJudgeColor( string sJdg, ref int row, ref int cnt)
        {
            bool flag = false;

            if(sJdg.Contains("Pass"))
            {
                writeToWork(sPdfColorGreen, ref row, ref cnt);
                flag = true;
            }
            else if (sJdg.Contains("Warn"))
            {
                writeToWork(sPdfColorGold, ref row, ref cnt);
                flag = true;
            }
            else if (sJdg.Contains("Fail"))
            {
                writeToWork(sPdfColorRed, ref row, ref cnt);
                flag = true;
            }
            else if (sJdg.Contains("non-steady"))
            {
                writeToWork("0.5 0.5 0.5 rg\r", ref row, ref cnt);
                flag = true;
            }
            return (flag);
        }
        /// <summary>
        /// Counts the characters of the decimal text, so a minus sign is counted too: -12 gives 3.
        /// </summary>
        public int getKeta(int nVal)
        {
            string s = string.Format("{0}", nVal);
            return s.Length;
        }
        public double getKeta(double dVal)
        {
            // Adds 1e-7 before truncating toward zero, so 2.9999999 counts as 3 (1 digit) and
            // 99.99999995 counts as 100 (3 digits). The count is returned as a double.
            int n = (int)(dVal + 0.0000001);
            string s = string.Format("{0}", n);
            return s.Length;
        }
        /// <summary>
        /// Returns five strings: [0] limit-standard name, [1] its reference, [2]
        /// measurement-standard name, [3] its reference. [4] always stays empty.
        /// </summary>
        private string[] getVfReportTypeOfText()
        {
            string[] rtn = { "", "", "", "", "" };
            bool bEN61;
            double dVoltage;
            string std311;
            string jdgRef ;
            string meas;
            string measRef;

            // The settings are stored as text and parsed with Convert.ToBoolean, which throws
            // FormatException on anything other than True or False. If the key is missing, the
            // three flags keep their earlier values.
            RegistryKey key = Registry.CurrentUser.OpenSubKey(sRegReportSettings);
            if (key != null)
            {
                bUseAliasStd = Convert.ToBoolean((string)key.GetValue("UseAliasStd", "False"));
                bPrintRefStd = Convert.ToBoolean((string)key.GetValue("PrintRefStd", "True")) && bUseAliasStd;
                bReadAliasFile = Convert.ToBoolean((string)key.GetValue("ReadAliasFromFile", "True"));
                key.Close();
            }
            bEN61 = false;
            dVoltage = vsPdf.dNominalVoltage;
            // HR3 files return all-empty strings, but only after the flags above have been
            // updated.
            if (hdPdf.sFileType == "HR3")
                return rtn;
            std311 = "";
            jdgRef = "";
            meas = "";
            measRef = "";
            // Standard names are printed only for single-phase systems at 220 to 240 V nominal, or
            // 3-wire systems at 220 to 240 V or 380 to 415 V. Every other wiring method or voltage
            // leaves bEN61 false.
            switch (hdPdf.eWiringMethod)
            {
                case KhaDataConv_WiringMethodEnum.KhaDataConv_PHASE_SINGLE:
                    if (dVoltage >= 220 && dVoltage <= 240)
                        bEN61 = true;
                    break;
                case KhaDataConv_WiringMethodEnum.KhaDataConv_PHASE_3WIRE:
                    if ((dVoltage >= 220 && dVoltage <= 240) || (dVoltage >= 380 && dVoltage <= 415))
                        bEN61 = true;
                    break;
            }
            // With alias mode on, the names come either from the file header or from value "0"
            // under the two registry subkeys.
            if (bUseAliasStd)
            {
                if (bReadAliasFile)
                {
                    // Header versions below 258 get "---" for both names.
                    if (hdPdf.uiFileVersion >= 258)
                    {
                        std311 = vrPdf.head.sLmtStdDefName;
                        meas = vrPdf.head.sMeasStdDefName;
                    }
                    else
                    {
                        std311 = "---";
                        meas = "---";
                    }
                }
                else
                {
                    // The registry aliases go through kakkoReplace. A missing subkey leaves that
                    // name empty.
                    string sReg = sRegReportSettings + "\\";
                    RegistryKey reg = Registry.CurrentUser.OpenSubKey(sRegReportSettings);
                    if (reg != null)
                    {
                        RegistryKey key1 = Registry.CurrentUser.OpenSubKey(sReg + "vfLimitStandardAlias");
                        if (key1 != null)
                        {
                            std311 = (string)key1.GetValue("0", "");
                            key1.Close();
                        }
                        RegistryKey key2 = Registry.CurrentUser.OpenSubKey(sReg + "vfMeasTechniqueAlias");
                        if (key2 != null)
                        {
                            meas = (string)key2.GetValue("0", "");
                            key2.Close();
                        }
                        reg.Close();
                    }

                    std311 = kakkoReplace(std311);
                    meas = kakkoReplace(meas);
                }
            }
            else
            {
                // uiKhaVersion 778 or higher selects the newer limit-standard labels. iMeasStdType
                // selects the measurement label.
                if (bEN61)
                {
                    if (hdPdf.uiKhaVersion >= 778)
                    {
                        switch (hdPdf.iLmtStdType)
                        {
                            case 0:
                                std311 = "EN61000-3-3 (2013)";
                                break;
                            case 1:
                                std311 = "EN61000-3-3 (2013)";
                                break;
                            case 2:
                                std311 = "EN61000-3-11 (2000)";
                                break;
                        }
                    }
                    else
                    {
                        switch (hdPdf.iLmtStdType)
                        {
                            case 0:
                                std311 = "EN61000-3-3(1995)/A2(2005)";
                                break;
                            case 1:
                                std311 = "EN61000-3-3(1995)/A2(2005)";
                                break;
                            case 2:
                                std311 = "EN61000-3-11 (2000)";
                                break;
                        }
                    }


                    if (hdPdf.iMeasStdType < 1)
                    {
                        meas = "EN61000-4-15(1998)/A1(2003)";
                    }
                    else
                    {
                        meas = "EN61000-4-15 (2011)";
                    }
                }
                else
                {
                    std311 = "";
                    meas = "";
                }
                // Without alias mode, the reference lines are always printed, whatever the
                // registry said.
                bPrintRefStd = true;
            }

            // The reference labels follow the same version and standard-type choices as the names
            // above, each marked with a leading '*'.
            if (bPrintRefStd)
            {
                if (hdPdf.uiKhaVersion >= 778)
                {
                    switch (hdPdf.iLmtStdType)
                    {
                        case 0:
                            jdgRef = "*IEC61000-3-3:Ed3.0 (2013)";
                            break;
                        case 1:
                            jdgRef = "*IEC61000-3-3:Ed3.0 (2013)";
                            break;
                        case 2:
                            jdgRef = "*IEC61000-3-11:Ed1.0 (2000)";
                            break;
                    }
                }
                else
                {
                    switch (hdPdf.iLmtStdType)
                    {
                        case 0:
                            jdgRef = "*IEC61000-3-3:Ed1.2 (2005)";
                            break;
                        case 1:
                            jdgRef = "*IEC61000-3-3:Ed1.2 (2005)";
                            break;
                        case 2:
                            jdgRef = "*IEC61000-3-11:Ed1.0 (2000)";
                            break;
                    }
                }
                if (hdPdf.iMeasStdType < 1)
                {
                    measRef = "*IEC61000-4-15:Ed1.1 (2003)";
                }
                else
                {
                    measRef = "*IEC61000-4-15:Ed2.0 (2010)";
                }
            }

            // Every '&' in the four texts is replaced with a space before they are returned.
            std311 = std311.Replace("&", " ");
            jdgRef = jdgRef.Replace("&", " ");
            meas = meas.Replace("&", " ");
            measRef = measRef.Replace("&", " ");  
        
            rtn[0] = std311;
            rtn[1] = jdgRef;
            rtn[2] = meas;
            rtn[3] = measRef;
            return rtn;

        }
    }
}
