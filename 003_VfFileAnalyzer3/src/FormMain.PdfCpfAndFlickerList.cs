/*
 * Writes PDF page content for one channel: drawPdfCpf draws a cumulative-probability step graph
 * for one segment on a log-scaled x axis, and drawFlickerList draws a table of per-segment flicker
 * values. Both pass each piece of content to writeToWork, threading row and cnt by reference so
 * successive calls keep counting from where the last one stopped. Both read shared form state:
 * hdPdf for the wiring method, and getGraphMinMax to decide whether values are too small to show.
 * drawPdfCpf also reads vrCpfPdf and vrPdf, and drawFlickerList reads vrChPdf and g_nSegMax. For
 * 1P2W wiring the second and third channels, and for 1P3W the third, get only a wiring label
 * instead of data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using KHADATACONV3Lib;

namespace VfFileAnalyzer3
{
    public partial class FormMain : Form
    {
        // draw graph for PDF
        private void drawPdfCpf(int Ch, int Segment, ref int row, ref int cnt)
        {
            // Plot area in PDF units; the axes run from the origin to these extents, and the title
            // sits 12 above ApHeight.
            decimal ApWidth = 430.0M;
            decimal ApHeight = 320.0M;
            decimal Xcoordinate;
            decimal Ycoordinate;
            int ii;

            // Set Frame Draw Straight description
            writeToWork(sPdfColorBlackL, ref row, ref cnt);
            writeToWork(sPdfLine10w, ref row, ref cnt);

            // Axes
            Xcoordinate = 0.0M; Ycoordinate = 0.0M;
            writeToWork(makeMovetoLineto(Xcoordinate - 0.5M/*margin*/, Ycoordinate, ApWidth, Ycoordinate), ref row, ref cnt);
            writeToWork(makeMovetoLineto(Xcoordinate, Ycoordinate, Xcoordinate, ApHeight), ref row, ref cnt);
            // "s" is the PDF close-and-stroke operator, so both axis segments are painted with the
            // black colour and line settings written just above.
            writeToWork("s\r", ref row, ref cnt);

            // When iLmtStdType is 1 the page gets only the axes: no graph, labels, title or notes,
            // and no text block is opened.
            if ((hdPdf.iLmtStdType == 1))
            {
                return;
            }
            // Only the four enum values shown map to a name; any other value leaves it empty, so
            // neither single-phase flag below can be set.
            string strWiringMethod = "";
            if ((hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.e1P2W))
            {
                strWiringMethod = "1P2W";
            }
            if ((hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.e1P3W))
            {
                strWiringMethod = "1P3W";
            }
            if ((hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.e3P3W))
            {
                strWiringMethod = "3P3W";
            }
            if ((hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.e3P4W))
            {
                strWiringMethod = "3P4W";
            }

            // determination
            bool bSegment_is_out_of_range = false;
            // Segment is zero-based (the title prints Segment + 1), so a value equal to
            // lNumSegment is already past the end; in that case no fill is drawn and a note is
            // written instead.
            if ((Segment >= vrPdf.head.lNumSegment))
            {
                bSegment_is_out_of_range = true;
            }

            decimal base10;
            // y scale
            decimal GraphYlen = ApHeight - 30.0M;

            // Width of one decade on the log x axis: (430 - 5) / 6 ≈ 70.83, so six decades from
            // 0.01 to 10000 span 425 units.
            decimal vscale = (ApWidth - 5.0M) / 6.0M;
            // Moves the plotting origin to (0.5, 0.5), just inside the axis lines drawn above.
            Xcoordinate = Xcoordinate + 0.5M;
            Ycoordinate = Ycoordinate + 0.5M;

            decimal YphyCur = 0.0M;
            decimal point;
            decimal pnt0;
            decimal pnt;

            bool bIs1P2W = false;
            bool bIs1P3W = false;
            // Ch is zero-based. These flags mark the channels that a single-phase wiring leaves
            // without their own data, so they get a label instead of a graph.
            if ((Ch == 1) && (strWiringMethod.Contains("1P2W")))
            {
                bIs1P2W = true;
            }
            if ((Ch == 2) && (strWiringMethod.Contains("1P2W")))
            {
                bIs1P2W = true;
            }
            if ((Ch == 2) && (strWiringMethod.Contains("1P3W")))
            {
                bIs1P3W = true;
            }
            decimal imax = 0.0M;
            decimal imin = 1000.0M;
            // When the maximum returned here is below 20, the graph is left out and the note at
            // the bottom is shown instead.
            getGraphMinMax(Ch, ref imax, ref imin);
            bool NO_DRAW_GRAPH_FOR_SMALL = (imax < 20.0M) ? true : false;

            // Graph Draw
            if (bSegment_is_out_of_range == false && bIs1P2W == false && bIs1P3W == false && NO_DRAW_GRAPH_FOR_SMALL == false)
            {
                // color cyan
                writeToWork("0.53 0.81 0.92 rg\r", ref row, ref cnt);

                // Walks the bins from the highest (1023) down, so YphyCur is a running sum of
                // p[ii..1023], the share at or above this bin. Any Ch other than 0, 1 or 2 adds
                // nothing, so no bar is drawn.
                for (ii = 1023; ii >= 0; ii--)
                {
                    switch (Ch)
                    {
                        case 0:
                            YphyCur = YphyCur + vrCpfPdf[0].alProb[Segment].p[ii];
                            break;
                        case 1:
                            YphyCur = YphyCur + vrCpfPdf[1].alProb[Segment].p[ii];
                            break;
                        case 2:
                            YphyCur = YphyCur + vrCpfPdf[2].alProb[Segment].p[ii];
                            break;
                    }

                    decimal XstartPoint;
                    decimal YnewCur = YphyCur;
                    decimal YendPoint;
                    decimal YstartPoint;

                    // Scales the running sum to a height: for example, a sum of 5000 gives 5000 *
                    // 290 / 10000 = 145.
                    YendPoint = YnewCur * GraphYlen / 10000.0M;
                    YstartPoint = Ycoordinate + YendPoint;

                    // Maps the bin index to an x value, 10^((ii - 512) * 0.008): bin 512 gives 1,
                    // bin 1023 about 12246, and bin 0 about 0.00008.
                    base10 = (decimal)Math.Pow(10.0, (((double)ii - 512.0) * 40.0 / 5000.0));
                    // Bins whose value is below 0.01 lie left of the axis range, which is the case
                    // for ii below 262. Bins whose running sum is still zero are skipped too.
                    if (((base10 >= (decimal)0.01) && (YstartPoint - Ycoordinate) > 0))
                    {
                        // log10 of base10 is (ii - 512) * 0.008, so x = ((ii - 512) * 0.008 + 2) *
                        // 70.83 + 0.5. Bin 512 lands at about 142.2 and bin 262 at 0.5.
                        XstartPoint = (((decimal)Math.Log10((double)base10) + 2.0M) * vscale) + Xcoordinate;

                        // Each bin fills a rectangle from the origin to (XstartPoint, height - 1)
                        // with the "f" operator. Bins come wide and low first, then narrow and
                        // tall, so later rectangles paint over the left part of earlier ones and
                        // together they form a falling step curve of the cumulative share.
                        writeToWork(makeMovetoLineto(Xcoordinate, Ycoordinate, XstartPoint, Ycoordinate), ref row, ref cnt);
                        writeToWork(makeLineto(XstartPoint, YstartPoint - 1.0M), ref row, ref cnt);
                        writeToWork(makeLineto(Xcoordinate, YstartPoint - 1.0M), ref row, ref cnt);
                        writeToWork(makeLineto(Xcoordinate, Ycoordinate), ref row, ref cnt);
                        writeToWork("f\r", ref row, ref cnt);
                    }
                }
            }

            // Set Frame Draw Straight description
            writeToWork(sPdfColorBlackL, ref row, ref cnt);
            writeToWork(sPdfLine10w, ref row, ref cnt);
            // Axes
            Xcoordinate = 0.0M; Ycoordinate = 0.0M;
            writeToWork(makeMovetoLineto(Xcoordinate - 0.5M/*margin*/, Ycoordinate, ApWidth, Ycoordinate), ref row, ref cnt);
            writeToWork(makeMovetoLineto(Xcoordinate, Ycoordinate, Xcoordinate, ApHeight), ref row, ref cnt);
            writeToWork("s\r", ref row, ref cnt);

            // y grid line: 10 percent step
            writeToWork(sPdfColorBlackL, ref row, ref cnt);
            writeToWork(sPdfLine05w, ref row, ref cnt);
            int cnt10;
            // Short ticks, 5 units wide, cross the y axis at each 10 percent step of GraphYlen,
            // for example at 145 for step 5.
            for (ii = 1; ii <= GRAPH_DEFAULT_HSCALEMAXINDEX; ii++)
            {
                YphyCur = (decimal)ii * 10.0M/*percent*/ * GraphYlen / 100.0M;
                point = Ycoordinate + YphyCur;
                writeToWork(makeMovetoLineto(Xcoordinate - 2.5M, point, Xcoordinate + 2.5M, point), ref row, ref cnt);
                writeToWork("s\r", ref row, ref cnt);
            }
            // x grid
            pnt = ((decimal)Math.Log10((double)0.01 + 0.0) + 2.0M) * vscale + Xcoordinate;
            pnt0 = ((decimal)Math.Log10((double)0.1 + 0.0) + 2.0M) * vscale + Xcoordinate;
            decimal p10 = ((decimal)Math.Log10((double)1.0 + 0.0) + 2.0M) * vscale + Xcoordinate;
            decimal p100 = ((decimal)Math.Log10((double)10.0 + 0.0) + 2.0M) * vscale + Xcoordinate;
            decimal p1000 = ((decimal)Math.Log10((double)100.0 + 0.0) + 2.0M) * vscale + Xcoordinate;
            decimal p10000 = ((decimal)Math.Log10((double)1000.0 + 0.0) + 2.0M) * vscale + Xcoordinate;
            decimal p100000 = ((decimal)Math.Log10((double)10000.0 + 0.0) + 2.0M) * vscale + Xcoordinate;
            // Raising the baseline by 2.5 makes each x tick run from 2.5 down to -2.5, centred on
            // the axis. It also lifts the y labels below by 2.5.
            Ycoordinate = Ycoordinate + 2.5M;
            decimal point2 = Ycoordinate - 5.0M;
            writeToWork(makeMovetoLineto(pnt0, Ycoordinate, pnt0, point2), ref row, ref cnt);
            writeToWork(makeMovetoLineto(p10, Ycoordinate, p10, point2), ref row, ref cnt);
            writeToWork(makeMovetoLineto(p100, Ycoordinate, p100, point2), ref row, ref cnt);
            writeToWork(makeMovetoLineto(p1000, Ycoordinate, p1000, point2), ref row, ref cnt);
            writeToWork(makeMovetoLineto(p10000, Ycoordinate, p10000, point2), ref row, ref cnt);
            writeToWork(makeMovetoLineto(p100000, Ycoordinate, p100000, point2), ref row, ref cnt);
            writeToWork("s\r", ref row, ref cnt);
            string str = "";

            // y texts
            writeToWork(sPdfBT, ref row, ref cnt);
            writeToWork(Helvetica10Tf, ref row, ref cnt);
            writeToWork(sPdfColorBlack, ref row, ref cnt);
            for (ii = 1; ii <= GRAPH_DEFAULT_HSCALEMAXINDEX; ii++)
            {
                YphyCur = (decimal)ii * 10.0M/*percent*/ * GraphYlen / 100.0M;
                point = Ycoordinate + YphyCur;
                // Only even steps get a label, so every second tick is numbered.
                cnt10 = ii % 2;
                if (cnt10 < 1)
                {
                    // The label text is ii times the constant, padded to width 3. The integer
                    // division ii / GRAPH_DEFAULT_HSCALEMAXINDEX stays 0 until ii reaches the
                    // constant, and from then on moves the label 3 units further left.
                    str = string.Format("{0, 3}", ii * GRAPH_DEFAULT_HSCALEMAXINDEX);
                    pnt = Xcoordinate - 20.0M - 3.0M * (decimal)(ii / GRAPH_DEFAULT_HSCALEMAXINDEX);
                    writeToWork(makeTmTjStr(pnt, point - 5.8M, str), ref row, ref cnt);
                }
            }
            point = Ycoordinate + GraphYlen;
            // The bracket text and the "%" are placed separately, with the "%" 2.5 to the right
            // and 1 lower, so the unit appears inside the brackets above the y axis.
            writeToWork(makeTmTjStr(Xcoordinate - 20.0M, point + 17.0M, "[   ]"), ref row, ref cnt);
            writeToWork(makeTmTjStr(Xcoordinate - 17.5M, point + 16.0M, "%"), ref row, ref cnt);

            // x text
            pnt = ((decimal)Math.Log10((double)0.01 + 0.0) + 2.0M) * vscale + Xcoordinate;
            pnt0 = ((decimal)Math.Log10((double)0.1 + 0.0) + 2.0M) * vscale + Xcoordinate;
            p10 = ((decimal)Math.Log10((double)1.0 + 0.0) + 2.0M) * vscale + Xcoordinate;
            p100 = ((decimal)Math.Log10((double)10.0 + 0.0) + 2.0M) * vscale + Xcoordinate;
            p1000 = ((decimal)Math.Log10((double)100.0 + 0.0) + 2.0M) * vscale + Xcoordinate;
            p10000 = ((decimal)Math.Log10((double)1000.0 + 0.0) + 2.0M) * vscale + Xcoordinate;
            p100000 = ((decimal)Math.Log10((double)10000.0 + 0.0) + 2.0M) * vscale + Xcoordinate;
            YphyCur = -15.0M;
            point = Ycoordinate + YphyCur;

            str = string.Format("{0:0.00}", 0.01);
            point2 = pnt - 9.0M;
            writeToWork(makeTmTjStr(point2, point, str), ref row, ref cnt);

            str = string.Format("{0:0.0}", 0.1);
            point2 = pnt0 - 7.0M;
            writeToWork(makeTmTjStr(point2, point, str), ref row, ref cnt);

            str = string.Format("{0:0}", 1);
            point2 = p10 - 3.0M;
            writeToWork(makeTmTjStr(point2, point, str), ref row, ref cnt);

            str = string.Format("{0:0}", 10);
            point2 = p100 - 6.0M;
            writeToWork(makeTmTjStr(point2, point, str), ref row, ref cnt);
            str = string.Format("{0:0}", 100);
            point2 = p1000 - 8.0M;
            writeToWork(makeTmTjStr(point2, point, str), ref row, ref cnt);
            str = string.Format("{0:0}k", 1);
            point2 = p10000 - 5.0M;
            writeToWork(makeTmTjStr(point2, point, str), ref row, ref cnt);

            str = string.Format("{0:0}k", 10);
            point2 = p100000 - 8.0M;
            writeToWork(makeTmTjStr(point2, point, str), ref row, ref cnt);
            // As with "%", the "Pf" unit is drawn over a bracket text just right of the 10k label;
            // the bracket is raised by 1 and the row is then restored.
            point2 = p100000 + 11.0M;
            point = point + 1.0M;
            writeToWork(makeTmTjStr(point2 , point, "[    ]"), ref row, ref cnt);
            point2 = p100000 + 14.0M;
            point = point - 1.0M;
            writeToWork(makeTmTjStr(point2, point, "Pf"), ref row, ref cnt);
            // The small-data note is skipped for the single-phase label cases, which already
            // replace the graph; it does not check the segment range.
            if ((NO_DRAW_GRAPH_FOR_SMALL) && (bIs1P2W == false) && (bIs1P3W == false))
            {
                pnt = 50.0M;
                point = ApHeight - 70.0M;
                str = "Graph is not drawn when maximum data is less than 20%.";
                writeToWork(makeTmTjStr(pnt, point, str), ref row, ref cnt);
            }
            writeToWork(sPdfET, ref row, ref cnt);

            string str1 = "";

            // Title
            writeToWork(sPdfBT, ref row, ref cnt);
            writeToWork(Helvetica14Tf, ref row, ref cnt);
            Xcoordinate = 16.0M;
            Ycoordinate = ApHeight + 12.0M;
            // Ch is zero-based, so channel 0 is titled L1.
            str1 = string.Format("L{0} CPF Waveform", Ch + 1);
            writeToWork(makeTmTjStr(Xcoordinate, Ycoordinate, str1), ref row, ref cnt);

            // Segment
            writeToWork(Helvetica10Tf, ref row, ref cnt);
            
            str1 = string.Format("( Segment : {0} )", (Segment + 1));
            Xcoordinate = 139.0M;
            Ycoordinate = ApHeight + 12.0M;
            writeToWork(makeTmTjStr(Xcoordinate, Ycoordinate, str1), ref row, ref cnt);
            // Each of these notes is written at the same spot, (100, 250), inside the empty plot
            // area.
            if (bSegment_is_out_of_range == true)
            {
                Xcoordinate = 100.0M;
                Ycoordinate = ApHeight - 70.0M;
                writeToWork(makeTmTjStr(Xcoordinate, Ycoordinate, "Specified segment is out of the range."), ref row, ref cnt);
            }
            if (bIs1P2W == true)
            {
                Xcoordinate = 100.0M;
                Ycoordinate = ApHeight - 70.0M;
                writeToWork(makeTmTjStr(Xcoordinate, Ycoordinate, "(1P2W)"), ref row, ref cnt);
            }
            if (bIs1P3W == true)
            {
                Xcoordinate = 100.0M;
                Ycoordinate = ApHeight - 70.0M;
                writeToWork(makeTmTjStr(Xcoordinate, Ycoordinate, "(1P3W)"), ref row, ref cnt);
            }

            writeToWork(sPdfET, ref row, ref cnt);
        }

        // draw A5 page 
        private void drawFlickerList(int Ch, ref int row, ref int cnt)
        {
            double xx, yy, pp;
            string strr;
            int i;
            // Any exception raised while drawing is caught and discarded below, so the method
            // returns normally with whatever content was already passed to writeToWork.
            try
            {
                double axWo, si;
                si = 0.0;
                const double aWidth = 430;
                const double aHeight = 320.0;
                const double m10 = 10.0;
                const double mLeft = -26.0;
                const double mRight = aWidth + 5.0;
                // A coloured rule behind the header row, at 311.5.
                writeToWork(sPdfLine135w, ref row, ref cnt);
                writeToWork(sPdfColorLBlueL, ref row, ref cnt);
                axWo = aHeight - 8.5;
                writeToWork(makeMovetoLineto(mLeft, axWo, mRight, axWo), ref row, ref cnt);
                writeToWork(sPdfStroke, ref row, ref cnt);

                writeToWork(sPdfLine130w, ref row, ref cnt);
                writeToWork(sPdfColorIvoryL, ref row, ref cnt);
                // Ivory rules every 26 units from 285.5, g_nSegMax / 2 of them, fall at the middle
                // of every second data row (rows are 13 apart), marking rows 2, 4 and so on. With
                // an odd count the last row gets none.
                axWo = aHeight - 34.5;
                si = 26.0;
                int sege = this.g_nSegMax / 2;
                for (i = 0; i < sege; i++)
                {
                    writeToWork(makeMovetoLineto(mLeft, axWo, mRight, axWo), ref row, ref cnt);
                    axWo = axWo - si;
                }
                writeToWork(sPdfStroke, ref row, ref cnt);

                writeToWork(sPdfLine10w, ref row, ref cnt);
                writeToWork(sPdfColorGrayL, ref row, ref cnt);
                // Gray rules at 318 and 305 bound the header row.
                axWo = aHeight - 2.0;
                si = 13.0;
                writeToWork(makeMovetoLineto(mLeft, axWo, mRight, axWo), ref row, ref cnt);
                axWo = axWo - si;
                writeToWork(makeMovetoLineto(mLeft, axWo, mRight, axWo), ref row, ref cnt);
                writeToWork(sPdfStroke, ref row, ref cnt);

                writeToWork(sPdfLine05w, ref row, ref cnt);
                sege = this.g_nSegMax;
                si = 13.0;
                // Thin rules every 13 units below 305 separate the g_nSegMax rows. With 4
                // segments, for example, they fall at 292, 279 and 266, and the closing rule below
                // falls at 252.8.
                for (i = 0; i < sege - 1; i++)
                {
                    axWo = axWo - si;
                    writeToWork(makeMovetoLineto(mLeft, axWo, mRight, axWo), ref row, ref cnt);
                }
                writeToWork(sPdfStroke, ref row, ref cnt);

                writeToWork(sPdfLine10w, ref row, ref cnt);
                // The extra 0.2 lowers the heavier closing rule slightly below the regular 13-unit
                // step.
                axWo = axWo - (si + 0.2);
                writeToWork(makeMovetoLineto(mLeft, axWo, mRight, axWo), ref row, ref cnt);
                writeToWork(sPdfStroke, ref row, ref cnt);

                // header,footer
                writeToWork(sPdfBT, ref row, ref cnt);
                writeToWork(Helvetica10Tf, ref row, ref cnt);
                writeToWork(sPdfColorBlack, ref row, ref cnt);
                string strWiringMethod = "";
                if ((hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.e1P2W))
                {
                    strWiringMethod = "1P2W";
                }
                if ((hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.e1P3W))
                {
                    strWiringMethod = "1P3W";
                }
                if ((hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.e3P3W))
                {
                    strWiringMethod = "3P3W";
                }
                if ((hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.e3P4W))
                {
                    strWiringMethod = "3P4W";
                }

                bool AlreadySeted = false;
                // Column pitch is (430 - 25) / 6 = 67.5. The header text sits at 308, with
                // "Segment" at -13 and the value columns near 57.5, 125, 192.5, 260, 327.5 and
                // 395; the last two headings are moved 3 left.
                double lpx = (aWidth - 25.0)/6.0;
                axWo = aHeight - 12.0;
                xx = -(0.0 + m10);
                writeToWork(makeTmTjStr(xx - 3.0, axWo, "Segment"), ref row, ref cnt);
                xx = xx + lpx;
                writeToWork(makeTmTjStr(xx - 0.0, axWo, "Pst"), ref row, ref cnt);
                xx = xx + lpx;
                writeToWork(makeTmTjStr(xx - 0.0, axWo, "P0.1"), ref row, ref cnt);
                xx = xx + lpx;
                writeToWork(makeTmTjStr(xx - 0.0, axWo, "P1S"), ref row, ref cnt);
                xx = xx + lpx;
                writeToWork(makeTmTjStr(xx - 0.0, axWo, "P3S"), ref row, ref cnt);
                xx = xx + lpx;
                writeToWork(makeTmTjStr(xx - 3.0, axWo, "P10S"), ref row, ref cnt);
                xx = xx + lpx;
                writeToWork(makeTmTjStr(xx - 3.0, axWo, "P50S"), ref row, ref cnt);

                bool bIs1P2W = false;
                bool bIs1P3W = false;
                if ((Ch == 1) && (strWiringMethod.Contains("1P2W")))
                {
                    bIs1P2W = true;
                }
                if ((Ch == 2) && (strWiringMethod.Contains("1P2W")))
                {
                    bIs1P2W = true;
                }
                if ((Ch == 2) && (strWiringMethod.Contains("1P3W")))
                {
                    bIs1P3W = true;
                }
                int j;
                si = -5.0;
                const double Keta = 5.5;
                // Each row sits 13 below the previous one, with row text at 295, 282, 269 and so
                // on, matching the rules drawn above.
                for (j = 0; j < this.g_nSegMax; j++)
                {
                    // A gray single-phase label in the previous row leaves the fill colour gray,
                    // so it is reset to black before this row's text.
                    if (AlreadySeted)
                    {
                        writeToWork(sPdfColorBlack, ref row, ref cnt);
                        AlreadySeted = false;
                    }
                    xx = -(0.0 + m10);
                    axWo = axWo - 13.0;
                    decimal imax = 0.0M;
                    decimal imin = 1000.0M;
                    // The same min/max check as on the graph page decides whether a row shows
                    // dashes instead of values; it receives only Ch.
                    getGraphMinMax(Ch, ref imax, ref imin);
                    bool NO_DRAW_GRAPH_FOR_SMALL = (imax < 20.0M) ? true : false;
                    strr = string.Format("Seg.{0, 2}", j + 1);
                    writeToWork(makeTmTjStr(xx, axWo, strr), ref row, ref cnt);
                    xx = xx + lpx;
                    // Value cells start at -10 + 67.5 + 5.5 = 63 in the first value column.
                    xx = xx + Keta;
                    if (bIs1P2W == true)
                    {
                        writeToWork("0.5 0.5 0.5 rg\r", ref row, ref cnt);
                        AlreadySeted = true;
                        writeToWork(makeTmTjStr(xx - 10.0, axWo, "(1P2W)"), ref row, ref cnt);
                    }
                    else if (bIs1P3W == true)
                    {
                        writeToWork("0.5 0.5 0.5 rg\r", ref row, ref cnt);
                        AlreadySeted = true;
                        writeToWork(makeTmTjStr(xx - 10.0, axWo, "(1P3W)"), ref row, ref cnt);
                    }
                    else if (NO_DRAW_GRAPH_FOR_SMALL == true)
                    {
                        // The dash branch removes the Keta offset, so the dashes sit at 57.5 and
                        // then 3 right of each later column: 128, 195.5, 263, 330.5 and 398.
                        xx = xx - Keta;
                        writeToWork(makeTmTjStr(xx + 0.0, axWo, "----"), ref row, ref cnt);
                        xx = xx + lpx;
                        writeToWork(makeTmTjStr(xx + 3.0, axWo, "----"), ref row, ref cnt);
                        xx = xx + lpx;
                        writeToWork(makeTmTjStr(xx + 3.0, axWo, "----"), ref row, ref cnt);
                        xx = xx + lpx;
                        writeToWork(makeTmTjStr(xx + 3.0, axWo, "----"), ref row, ref cnt);
                        xx = xx + lpx;
                        writeToWork(makeTmTjStr(xx + 3.0, axWo, "----"), ref row, ref cnt);
                        xx = xx + lpx;
                        writeToWork(makeTmTjStr(xx + 3.0, axWo, "----"), ref row, ref cnt);
                    }
                    else
                    {
                        // Values come from vrChPdf for this channel and segment j, printed with
                        // three decimals. Each one is moved left by Keta (5.5) times what getKeta
                        // returns for it; a result of 2, for example, moves it 11 units left of
                        // the column start.
                        pp = vrChPdf[Ch].aResultSeg[j].dPst;
                        strr = string.Format("{0:0.000}", pp);
                        si = Keta * (double)this.getKeta((double)pp);
                        writeToWork(makeTmTjStr(xx - si, axWo, strr), ref row, ref cnt);
                        xx = xx + lpx;
                        pp = vrChPdf[Ch].aResultSeg[j].dP0p1;
                        strr = string.Format("{0:0.000}", pp);
                        si = Keta * (double)this.getKeta((double)((int)(pp + 0.00001)));
                        si = Keta * (double)this.getKeta((double)pp);
                        writeToWork(makeTmTjStr(xx - si, axWo, strr), ref row, ref cnt);
                        xx = xx + lpx;
                        pp = vrChPdf[Ch].aResultSeg[j].dP1s;
                        strr = string.Format("{0:0.000}", pp);
                        si = Keta * (double)this.getKeta((double)pp);
                        writeToWork(makeTmTjStr(xx - si, axWo, strr), ref row, ref cnt);
                        xx = xx + lpx;
                        pp = vrChPdf[Ch].aResultSeg[j].dP3s;
                        strr = string.Format("{0:0.000}", pp);
                        si = Keta * (double)this.getKeta((double)pp);
                        writeToWork(makeTmTjStr(xx - si, axWo, strr), ref row, ref cnt);
                        xx = xx + lpx;
                        pp = vrChPdf[Ch].aResultSeg[j].dP10s;
                        strr = string.Format("{0:0.000}", pp);
                        si = Keta * (double)this.getKeta((double)pp);
                        writeToWork(makeTmTjStr(xx - si, axWo, strr), ref row, ref cnt);
                        xx = xx + lpx;
                        pp = vrChPdf[Ch].aResultSeg[j].dP50s;
                        strr = string.Format("{0:0.000}", pp);
                        si = Keta * (double)this.getKeta((double)pp);
                        writeToWork(makeTmTjStr(xx - si, axWo, strr), ref row, ref cnt);
                    }
                }
                // Closes the table's text block. The title then gets its own block with the
                // Helvetica14Tf font setting and black fill.
                writeToWork(sPdfET, ref row, ref cnt);
                string str1 = "";
                writeToWork(sPdfBT, ref row, ref cnt);
                writeToWork(Helvetica14Tf, ref row, ref cnt);
                writeToWork(sPdfColorBlack, ref row, ref cnt);
                AlreadySeted = false;
                //Title
                pp = 16.0;
                yy = aHeight + 12.0;
                // Ch is zero-based, so channel 0 is titled L1.
                str1 = string.Format("L{0} Flicker List", Ch + 1);
                writeToWork(makeTmTjStr(pp, yy, str1), ref row, ref cnt);
                writeToWork(sPdfET, ref row, ref cnt);
            }
            catch
            {
            }
        }
    }
}
