/*
 * Writes PDF content-stream operators for one zoomed voltage-fluctuation graph: one channel in one
 * of three zoom modes (0 dc, 1 dmax, 2 dt). The graph is 430 by 320 units. The method first
 * decides whether anything can be drawn at all, checking the wiring against the channel, the
 * segment index, the data maximum and minimum, and which zone flags appear in the data. It then
 * fits a y range, draws the grid, axes, curve and zone overlay, and writes the value labels, title
 * and explanation text. Every piece of output goes through writeToWork, with row and cnt passed by
 * reference from the caller. The curve, the overlay and the labels all share the x mapping xRatio,
 * the y origin myMin and the zone edges ed1/ek3.
 */
using KHADATACONV3Lib;
using System;
using System.Windows.Forms;

namespace VfFileAnalyzer3
{
    public partial class FormMain : Form
    {
        //
        //	Draw VF dc graph
        //

        private void drawVfDcGraph(int Ch, decimal dyPit, decimal pyStep, decimal dMax, decimal dMin, int nZoom,
                                        ref int row, ref int cnt)
        {
            int ndx = 1;

            #region Wiring method
            // sWiring stays empty for any wiring value other than these four, so neither
            // missing-channel flag below can then be set.
            string sWiring = "";
            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.KhaDataConv_WiringMethod_1P2W)
            {
                sWiring = "1P2W";
            }
            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.KhaDataConv_WiringMethod_1P3W)
            {
                sWiring = "1P3W";
            }
            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.KhaDataConv_WiringMethod_3P3W)
            {
                sWiring = "3P3W";
            }
            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.KhaDataConv_WiringMethod_3P4W)
            {
                sWiring = "3P4W";
            }

            // Channel does not exist in this wiring.
            bool bNoCh1P2W = false;
            bool bNoCh1P3W = false;
            // Ch is zero-based (the title prints Ch+1), so 1P2W keeps only index 0 (L1) and 1P3W
            // lacks index 2 (L3); a missing channel suppresses grid and curve and shows the wiring
            // name instead.
            if ((Ch == 1) && sWiring.Contains("1P2W"))
            {
                bNoCh1P2W = true;
            }
            if ((Ch == 2) && sWiring.Contains("1P2W"))
            {
                bNoCh1P2W = true;
            }
            if ((Ch == 2) && sWiring.Contains("1P3W"))
            {
                bNoCh1P3W = true;
            }
            #endregion

            #region Draw VF dc graph
            // The empty catch at the end silently ends drawing on any exception, such as an index
            // past the end of waVfDraw or sc, leaving whatever was already written in place.
            try
            {
                // A4 size
                int nGraphWidth = 430;
                int nGraphHeight = 320;
                // All positions below are measured from the axes' crossing at (0,0), and y values
                // map to points through pyStep*(value-myMin).
                decimal dxGraph = (decimal)nGraphWidth;
                decimal dyGraph = (decimal)nGraphHeight;

                #region Get segment 

                // Graph overlap dc/dmax/dt 3 segment. Get it now.
                ndx = getDstSegment(Ch, nZoom);

                // A segment index at or past g_nSegMax suppresses the curve, labels and segment
                // number; this also keeps the later aResultSeg[ndx] lookups within range.
                bool bSegOut = false;
                if (ndx >= g_nSegMax)
                {
                    bSegOut = true;
                }
                // Despite its name, bOk set to true means the graph body is skipped and "Voltage
                // value is out of range." is shown; it is set for a minimum over 150, an empty x
                // range or a y range under 1.
                bool bOk = false;
                #endregion

                #region Check maximum > 20%

                bool bVeryZero = false;
                // A maximum under 20 blocks the grid and curve and shows the "less than 20%"
                // message.
                if (dMax < (decimal)20)
                {
                    bVeryZero = true;
                }
                #endregion

                #region Get dc data from vrPdf
                // OptiSize trims the raw points; the loops below still stop at the first value
                // under 0.01, so only the leading run of usable points is drawn.
                vfDraw[] waVfDraw = getDrawDc(Ch, nZoom, ndx); 
                
                // Raw data have noise data after 0.01% point. We need over 0.01%.
                waVfDraw = OptiSize(waVfDraw); 
                #endregion

                #region Analize data

                bool bAbleDc = false;
                bool bAbleDmax = false;
                bool bAbleDt = false;

                decimal xGrRange;

                // With dMin over 150 the scan below breaks at once, leaving w at 0 and all zone
                // flags false.
                if (dMin > (decimal)150)
                {
                    bOk = true;
                }

                int w;
                // The scan ORs together the dc/dmax/dt flags up to and including the first point
                // under 0.01, and w ends as that point's index (or the array length), giving the
                // count of drawable points.
                for (w = 0; w < waVfDraw.Length; w++)
                {
                    if (bOk)
                    {
                        break;
                    }

                    // dc , dmax or dt is able.
                    if (waVfDraw[w].bDc)
                    {
                        bAbleDc = true;
                    }
                    if (waVfDraw[w].bDmax)
                    {
                        bAbleDmax = true;
                    }
                    if (waVfDraw[w].bDt)
                    {
                        bAbleDt = true;
                    }

                    // When data is nearly 0%.
                    if (waVfDraw[w].mVal < (decimal)0.01)
                    {
                        break;
                    }
                }

                // w is valid segment count.
                // First segment interval time is total valid time sec.
                xGrRange = (decimal)w * waVfDraw[0].mInterval;
                decimal xRatio;

                // Ratio of correction
                if (xGrRange <= (decimal)0)
                {
                    // Zero points gives zero range, which marks the graph as not drawable and
                    // keeps the division below from running.
                    bOk = true;
                    xRatio = (decimal)0;
                }
                else
                {
                    // xRatio equals 400/w, so the w valid points are spread over 400 of the 430
                    // units; for example w=80 gives xRatio 5, and point 79 sits at x=395.
                    xRatio = ((waVfDraw[0].mInterval * (decimal)400) / xGrRange);
                }
                #endregion

                #region y-axys range

                int ndyPits;
                // Rounds dMax to the nearest integer; ndyPits only feeds the "ndyPits < 1" test
                // that marks the graph undrawable.
                ndyPits = (int)(dMax + (decimal)0.5);

                int ndyMin;
                ndyMin = (int)(dMin - (decimal)0.5);
                // Margin for show dc/dmax/dt range.
                if (dyPit > (decimal)0.51)
                {
                    // Widens the range by about half a graduation step; for dyPit=2,
                    // (int)(1+0.51)=1 is added above and subtracted below.
                    ndyPits += (int)((dyPit / 2) + (decimal)0.51);
                    ndyMin -= (int)((dyPit / 2) + (decimal)0.51);
                }
                

                #region fit dy-axys number to dy value

                // nOddMargin is dyPit rounded to an integer; the range is then aligned to
                // multiples of it, with the top moved strictly past the next multiple. For
                // example, 105 with step 2 becomes (107/2)*2=106.
                int nOddMargin = (int)(dyPit + (decimal)0.51);

                if (nOddMargin > 0)    
                {
                    ndyMin = ndyMin / nOddMargin * nOddMargin;
                    ndyPits = ((ndyPits + nOddMargin) / nOddMargin) * nOddMargin;
                }
                else
                {
                    ndyPits = ndyPits + nOddMargin;
                }
                #endregion
                
                // And again try to find 100% position.
                decimal myMin = dMin - (((dMax - dMin) * (decimal)0.2) / (decimal)1.0);
                // myMin, set just above, starts 20% of the data span below dMin; for example dMax
                // 104 and dMin 96 give 96-1.6=94.4.
                decimal max = (decimal)0;
                decimal calMax;
                decimal yPos;

                // A y range under 1, or any earlier out-of-range result, skips fitting and all
                // grid drawing.
                if ((ndyPits < 1) || bOk)
                {
                    bOk = true;
                }
                else
                {

                    // Search max.
                    if (pyStep > dyGraph)
                    {
                        // Caps the scale at one full graph height per unit, so a single step never
                        // reaches past the top.
                        pyStep = dyGraph;
                    }

                    max = (decimal)0;
                    // Steps upward from myMin by dyPit until a gridline lands above the top. With
                    // pyStep 10, dyPit 2 and myMin 94.4, yPos exceeds 320 first at the 17th step,
                    // so max=128.4.
                    for (calMax = myMin; ; calMax += dyPit)
                    {
                        if (bOk)
                        {
                            break;
                        }
                        yPos = pyStep * (calMax - myMin);

                        if (!(yPos < (decimal)0.5) && (yPos > dyGraph))
                        {
                            max = calMax;
                            break;
                        }
                    }

                    // Splits the spare room evenly between above dMax and below dMin. With max
                    // 128.4, dMax 104, dMin 96 and myMin 94.4, adjMinus=(24.4+1.6)/2=13, so myMin
                    // becomes 83.
                    if (max > (decimal)0)
                    {
                        // Adjust y-axys minus.
                        decimal adjMinus = ((max - dMax) + (dMin - myMin)) / (decimal)2;
                        myMin = dMin - adjMinus;
                    }
                    
                    // The bottom never goes below 0; a positive bottom is passed to adjBottom
                    // together with the step.
                    if (myMin < (decimal)0)
                    {
                        myMin = (decimal)0;
                    }
                    else
                    {
                        myMin = adjBottom(myMin, dyPit);
                    }
                }
                #endregion

                #region Write graduation to PDF

                // Draw graduation in graph corrsesponding to y-axys.
                mScale[] sc = new mScale[64];
                // sc records each drawn gridline's position and value so the y labels later sit on
                // the same lines.
                if (!bOk)
                {
                    #region Y-axys graduation
                    writeToWork(sPdfColorGrayL, ref row, ref cnt);
                    writeToWork(sPdfLine05w, ref row, ref cnt);
                    
                    // w is reused here as the count of saved graduations; xGrRange was already
                    // fixed from its earlier value.
                    for (w = 0, calMax = myMin; ; calMax += dyPit)
                    {
                        // Any no-draw condition, or a zoom mode whose zone never appears, leaves
                        // the grid empty and sc unfilled.
                        if (bVeryZero || bNoCh1P2W || bNoCh1P3W ||
                            ((nZoom == 0) && !bAbleDc) ||
                            ((nZoom == 1) && !bAbleDmax) ||
                            ((nZoom == 2) && !bAbleDt))
                        {
                            break;
                        }

                        yPos = (pyStep * (calMax - myMin));
                        // The line at yPos 0 (the value myMin) is skipped because the x-axis drawn
                        // below takes its place.
                        if (!(yPos < (decimal)0.5))
                        {
                            if (yPos > dyGraph)
                            {
                                break;
                            }

                            // Save y graduation value and position.
                            sc[w].mPos = yPos;
                            sc[w].mVal = calMax;
                            w++;

                            // Step graduation
                            writeToWork(makeMovetoLineto((decimal)0, yPos, dxGraph, yPos), ref row, ref cnt);
                        }
                    }


                    // Stroke graduation.
                    writeToWork("s\r", ref row, ref cnt);
                    #endregion
                }
                #region Zoom 

                // The axes are drawn even when the graph body is skipped, so every page shows an
                // empty frame at least.
                writeToWork(sPdfColorBlackL, ref row, ref cnt);
                writeToWork(sPdfLine10w, ref row, ref cnt);

                // x-axys and y-axys.
                writeToWork(makeMovetoLineto((decimal)-0.5, (decimal)0, dxGraph, (decimal)0), ref row, ref cnt);
                writeToWork(makeMovetoLineto((decimal)0, (decimal)0, (decimal)0, dyGraph), ref row, ref cnt);
                writeToWork("s\r", ref row, ref cnt);

                int i;
                decimal xPos;
                decimal xVal;
                decimal yVal;
                decimal ed1 = (decimal)0;
                decimal ek3 = (decimal)0;
                string sText = "";
                // The curve, zone overlay and value labels are written only when none of the five
                // no-draw conditions holds.
                if ((!bSegOut) && (!bOk) && (!bVeryZero) && (!bNoCh1P2W) && (!bNoCh1P3W))
                {
                    #region Draw line dy value on y-axys

                    // The main curve uses a dark blue stroke, set with the PDF RG operator.
                    writeToWork("0.0 0.0 0.5 RG\r", ref row, ref cnt);
                    writeToWork(sPdfLine10w, ref row, ref cnt);

                    string sFmt = "0.0";
                    if (xGrRange >= 100)
                    {
                        sFmt = "0";
                    }
                    xPos = (decimal)0;
                    yPos = pyStep * (waVfDraw[0].mVal - myMin);

                    writeToWork(makeMoveto(xPos, yPos), ref row, ref cnt);

                    int nLen = waVfDraw.Length;

                    #region Zoom in dc drawing
                    // The curve is traced only when the selected zone exists; otherwise only a
                    // moveto is written, and nothing visible is stroked.
                    if (((nZoom == 0) && bAbleDc) ||
                        ((nZoom == 1) && bAbleDmax) ||
                        ((nZoom == 2) && bAbleDt))
                    {

                        for (i = 0; i < nLen; i++)
                        {
                            // Same cutoff as the scan above, so the curve covers exactly the w
                            // points that xRatio was sized for.
                            if (waVfDraw[i].mVal < (decimal)0.01)
                            {
                                break;
                            }

                            xPos = xRatio * (decimal)i;
                            yPos = pyStep * (waVfDraw[i].mVal - myMin);

                            writeToWork(makeLineto(xPos, yPos), ref row, ref cnt);
                        }

                        // The trailing moveto ends the line subpath at its last point before the
                        // stroke.
                        writeToWork(makeMoveto(xPos, yPos), ref row, ref cnt);
                    }
                    // End of Zoom in dc
                    #endregion


                    writeToWork("s\r", ref row, ref cnt);
                    #endregion

                    #region Zoom in y-axys range
                    // The zone overlay restarts at the first point with its own colour; RG sets
                    // the stroke colour and rg the fill colour.
                    xPos = (decimal)0;
                    yPos = pyStep * (waVfDraw[0].mVal - myMin);

                    if (nZoom == 0) // Dc
                    {
                        writeToWork("0.0 0.75 1.0 RG\r", ref row, ref cnt);
                        writeToWork("0.0 0.75 1.0 rg\r", ref row, ref cnt);
                    }

                    if (nZoom == 1) // dmax
                    {
                        writeToWork("0.0 0.75 0.0 RG\r", ref row, ref cnt);
                        writeToWork("0.0 0.75 0.0 rg\r", ref row, ref cnt);
                    }

                    if (nZoom == 2) // dt
                    {
                        writeToWork("0.85 0.65 0.13 RG\r", ref row, ref cnt);
                        writeToWork(sPdfColorGold, ref row, ref cnt);
                    }

                    writeToWork(makeMoveto(xPos, yPos), ref row, ref cnt);


                    nLen = waVfDraw.Length;
                    // The overlay loop draws only the first flagged zone of the selected kind. ed1
                    // records the zone's starting x and ek3 its ending x, both used for the
                    // vertical limit lines and the time labels.
                    for (i = 0; i < nLen; i++)
                    {
                        // On reaching the end of usable data while still inside a zone (no end
                        // recorded yet), the zone is closed at this x with the previous point's
                        // height.
                        if (waVfDraw[i].mVal < (decimal)0.01)
                        {
                            // Add latest position to dc,dmax dt point.
                            if ((i > 0) &&
                                (ek3 <= (decimal)0) &&
                                (((nZoom == 0) && (waVfDraw[i - 1].bDc || waVfDraw[i].bDc)) ||
                                ((nZoom == 1) && (waVfDraw[i - 1].bDmax || waVfDraw[i].bDmax)) ||
                                ((nZoom == 2) && (waVfDraw[i - 1].bDt || waVfDraw[i].bDt))))
                            {
                                xPos = xRatio * (decimal)i;
                                yPos = pyStep * (waVfDraw[i - 1].mVal - myMin);

                                writeToWork(makeLineto(xPos, yPos), ref row, ref cnt);
                                ek3 = xPos;
                            }

                            break;
                        }

                        xPos = xRatio * (decimal)i;
                        yPos = pyStep * (waVfDraw[i].mVal - myMin);

                        // The three mode blocks below follow the same pattern with the bDc, bDmax
                        // or bDt flag respectively.
                        if (nZoom == 0) // dc
                        {
                            if (!bAbleDc)
                            {
                                break;  // draw main line only 
                            }

                            // A flag rising from off to on starts the zone with a moveto. A zone
                            // that starts at index 0 gets no moveto here, and ed1 keeps its
                            // initial 0, which matches the first moveto above.
                            if ((i > 0) && !(waVfDraw[i - 1].bDc) && waVfDraw[i].bDc)
                            {
                                // dc zone top
                                writeToWork(makeMoveto(xPos, yPos), ref row, ref cnt);
                                ed1 = xPos; // zone top x
                            }

                            if (waVfDraw[i].bDc)
                            {
                                writeToWork(makeLineto(xPos, yPos), ref row, ref cnt);

                                // A zone that runs to the last array element ends there.
                                if (i >= (nLen - 1))
                                {
                                    ek3 = xPos; // zone end
                                }
                            }
                            else
                            {
                                // The first unflagged point after the zone is still joined, so the
                                // overlay reaches the boundary; the loop then stops, leaving any
                                // later zones undrawn.
                                if ((i > 0) && waVfDraw[i - 1].bDc)
                                {
                                    // dc zone end
                                    writeToWork(makeLineto(xPos, yPos), ref row, ref cnt);
                                    ek3 = xPos;     // zone end x
                                    break;
                                }
                            }
                        }   // End of dc Zoom

                        // dmax zone, handled the same way as dc but using bDmax.
                        if (nZoom == 1) // dmax
                        {
                            if (!bAbleDmax)
                            {
                                break;  // draw main line only
                            }

                            if ((i > 0) && !waVfDraw[i - 1].bDmax && waVfDraw[i].bDmax)
                            {
                                // dmax zone top
                                writeToWork(makeMoveto(xPos, yPos), ref row, ref cnt);
                                ed1 = xPos;
                            }

                            if (waVfDraw[i].bDmax)
                            {
                                writeToWork(makeLineto(xPos, yPos), ref row, ref cnt);

                                if (i >= (nLen - 1))
                                {
                                    ek3 = xPos;     // zone end
                                }
                            }
                            else
                            {
                                if ((i > 0) && waVfDraw[i - 1].bDmax)
                                {
                                    // dmax zone end
                                    writeToWork(makeLineto(xPos, yPos), ref row, ref cnt);
                                    ek3 = xPos;     // zone end x
                                    break;
                                }
                            }
                        }   // End of dmax zoom

                        // dt zone, handled the same way but using bDt.
                        if (nZoom == 2) // dt
                        {
                            if (!bAbleDt)
                            {
                                break;      // draw main line only
                            }
                            if ((i > 0) && !waVfDraw[i - 1].bDt && waVfDraw[i].bDt)
                            {
                                // dt zone top
                                writeToWork(makeMoveto(xPos, yPos), ref row, ref cnt);
                                ed1 = xPos;
                            }

                            if (waVfDraw[i].bDt)
                            {
                                writeToWork(makeLineto(xPos, yPos), ref row, ref cnt);

                                if (i >= (nLen - 1))
                                {
                                    ek3 = xPos;     // zone end
                                }
                            }
                            else
                            {
                                if ((i > 0) && waVfDraw[i - 1].bDt)
                                {
                                    // dt zone end
                                    writeToWork(makeLineto(xPos, yPos), ref row, ref cnt);
                                    ek3 = xPos;     // zone end x
                                    break;
                                }
                            }
                        }   // End of Dt zoom
                    }

                    writeToWork(makeMoveto(xPos, yPos), ref row, ref cnt);

                    writeToWork("s\r", ref row, ref cnt);              
                    #endregion

                    #region Draw limit line
                    // interVal, the data interval in seconds, converts the result segment's start
                    // and end sample indices into the seconds shown under the limit lines.
                    decimal interVal = (decimal)(double)vrPdf.head.dDataIntervalSec;

                    if (nZoom == 0) // dc
                    {
                        // Thin light-blue vertical lines mark the zone edges ed1 and ek3, from y=1
                        // up to the top of the graph.
                        if (bAbleDc)
                        {
                            #region Variation
                            writeToWork("0.53 0.80 0.92 RG\r", ref row, ref cnt);
                            writeToWork(sPdfLine02w, ref row, ref cnt);

                            writeToWork(makeMovetoLineto(ed1,
                                                     (decimal)1.0, ed1, dyGraph), ref row, ref cnt);

                            writeToWork(makeMovetoLineto(ek3,
                                                            (decimal)1.0, ek3, dyGraph), ref row, ref cnt);
                            #endregion
                        }
                    }

                    if (nZoom == 1) // dmax
                    {
                        if (bAbleDmax)
                        {
                            #region Variation
                            writeToWork("0.53 0.80 0.92 RG\r", ref row, ref cnt);
                            writeToWork(sPdfLine02w, ref row, ref cnt);


                            writeToWork(makeMovetoLineto(ed1,
                                                     (decimal)1.0, ed1, dyGraph), ref row, ref cnt);
                            writeToWork(makeMovetoLineto(ek3,
                                                        (decimal)1.0, ek3, dyGraph), ref row, ref cnt);
                            #endregion
                        }
                    }

                    if (nZoom == 2) // dt
                    {
                        if (bAbleDt)
                        {
                            writeToWork("0.53 0.80 0.92 RG\r", ref row, ref cnt);
                            writeToWork(sPdfLine02w, ref row, ref cnt);

                            writeToWork(makeMovetoLineto(ed1, (decimal)1.0, ed1, dyGraph), ref row, ref cnt);
                            writeToWork(makeMovetoLineto(ek3, (decimal)1.0, ek3, dyGraph), ref row, ref cnt);
                        }
                    }

                    // karaMark is called only when the y-axis does not start at zero.
                    if (myMin > (decimal)0)
                    {
                        karaMark((decimal)0, (decimal)8.0, ref row, ref cnt);
                    }
                    writeToWork("s\r", ref row, ref cnt);

                    #endregion

                    #region Draw y value and x value overwriting graph

                    // Write Y value on y-axys.
                    // Write x value on graph respectively.
                    writeToWork(sPdfBT, ref row, ref cnt);
                    writeToWork(Helvetica10Tf, ref row, ref cnt);
                    writeToWork(sPdfColorBlack, ref row, ref cnt);

                    // At most 32 labels are written. The loop stops at the first later entry whose
                    // value is under 0.1, which is where the graduations saved above end; entry 0
                    // is always written.
                    for (i = 0; i < 32; i++)
                    {
                        // Lowering by 3 places the 10-point digits roughly centred on their
                        // gridline.
                        yPos = sc[i].mPos - (decimal)3.0;
                        yVal = sc[i].mVal;
                        if ((i > 0) && yVal < (decimal)0.1)
                        {
                            break;
                        }

                        xVal = (decimal)0;

                        // Right-aligns the labels by digit count: 100.0 starts at x=-29, 95.0 at
                        // -24 and 5.0 at -19.
                        if (yVal < (decimal)100)
                        {
                            xVal = (decimal)5;
                        }
                        if (yVal < (decimal)10)
                        {
                            xVal = (decimal)10;
                        }

                        sText = makeTmTj((decimal)(-29) + xVal, yPos, yVal, "0.0", "");

                        writeToWork(sText, ref row, ref cnt);
                    }

                    if (i < 1)
                    {
                        i = 1;
                    }
                    // The "[%]" unit goes 12 units above the highest labelled gridline, and only
                    // when more than one label was written.
                    if (i > 1)
                    {
                        yPos = sc[i - 1].mPos + (decimal)12;
                        writeToWork(makeTmTjStr((decimal)(-18), yPos, "[%]"), ref row, ref cnt);
                    }

                    sFmt = "0.0";
                    // Time labels drop the decimal once the total x range reaches 100 seconds.
                    if (xGrRange >= (decimal)100)
                    {
                        sFmt = "0";
                    }

                    if (nZoom == 0) // dc
                    {
                        if (bAbleDc)
                        {
                            // Start time is the start index times interVal, minus one second and
                            // clamped at 0. For example, index 35 at 0.1 s gives 2.5; it is
                            // centred under ed1 by shifting left 10.
                            xVal = ((decimal)vrPdf.ch[Ch].aResultSeg[ndx].lDcStartNdx * interVal) - (decimal)1.0;

                            if (xVal < (decimal)0)
                            {
                                xVal = (decimal)0;
                            }

                            sText = makeTmTj(ed1 - (decimal)10, (decimal)(-12), xVal, sFmt, "");
                            writeToWork(sText, ref row, ref cnt);

                            // End time is the end index times interVal, placed under ek3 without
                            // the one-second offset.
                            xVal = (decimal)vrPdf.ch[Ch].aResultSeg[ndx].lDcEndNdx * interVal;
                            sText = makeTmTj(ek3 - (decimal)10, (decimal)(-12), xVal, sFmt, "");
                            writeToWork(sText, ref row, ref cnt);
                            
                        }
                    }

                    // Same labelling for the dmax zone, using its own start and end indices.
                    if (nZoom == 1) // dmax
                    {
                        if (bAbleDmax)
                        {
                            xVal = ((decimal)vrPdf.ch[Ch].aResultSeg[ndx].lDmaxStartNdx * interVal) - (decimal)1.0;

                            if (xVal < (decimal)0)
                            {
                                xVal = (decimal)0;
                            }

                            sText = makeTmTj(ed1 - (decimal)10, (decimal)(-12), xVal, sFmt, "");

                            writeToWork(sText, ref row, ref cnt);
                            xVal = (decimal)vrPdf.ch[Ch].aResultSeg[ndx].lDmaxEndNdx * interVal;

                            sText = makeTmTj(ek3 - (decimal)10, (decimal)(-12), xVal, sFmt, "");

                            writeToWork(sText, ref row, ref cnt);
                        }
                    }



                    // Same labelling for the dt zone.
                    if (nZoom == 2) // dt
                    {
                        if (bAbleDt)
                        {
                            xVal = ((decimal)vrPdf.ch[Ch].aResultSeg[ndx].lDtStartNdx * interVal) - (decimal)1.0;

                            if (xVal < (decimal)0)
                            {
                                xVal = (decimal)0;
                            }

                            sText = makeTmTj(ed1 - (decimal)10, (decimal)(-12), xVal, sFmt, "");

                            writeToWork(sText, ref row, ref cnt);
                            xVal = (decimal)vrPdf.ch[Ch].aResultSeg[ndx].lDtEndNdx * interVal;

                            sText = makeTmTj(ek3 - (decimal)10, (decimal)(-12), xVal, sFmt, "");

                            writeToWork(sText, ref row, ref cnt);
                        }
                    }

                    // "[s]" sits 12 units inside the right end of the x-axis, below it.
                    xPos = dxGraph - (decimal)12;
                    writeToWork(makeTmTjStr(xPos, (decimal)(-12), "[s]"), ref row, ref cnt);
                    writeToWork(sPdfET, ref row, ref cnt);

                    #endregion

                }
                #endregion
                #endregion

                #region Draw tilte
                // The title is written whether or not the graph was drawn; it sits 12 units above
                // the graph top.
                writeToWork(sPdfBT, ref row, ref cnt);
                writeToWork(Helvetica14Tf, ref row, ref cnt);

                string s;
                decimal xTitle = (decimal)16;
                decimal yTitle = dyGraph + (decimal)12;

                // After each title, xTitle moves to just past that title's text so the segment
                // note follows it on the same line.
                if (nZoom == 0) // dc
                {
                    s = string.Format("L{0} Zoom in on dc", (Ch + 1));

                    writeToWork(makeTmTjStr(xTitle, yTitle, s), ref row, ref cnt);
                    xTitle = (decimal)130;
                }

                if (nZoom == 1) // dmax
                {
                    s = string.Format("L{0} Zoom in on dmax", (Ch + 1));
                    writeToWork(makeTmTjStr(xTitle, yTitle, s), ref row, ref cnt);
                    xTitle = (decimal)151;
                }

                if (nZoom == 2) // dt
                {
                    // The dt title takes its wording from getStrTmax for this header instead of a
                    // fixed name.
                    s = string.Format("L{0} Zoom in on ", (Ch + 1)) + getStrTmax(hdPdf, "", "");

                    writeToWork(makeTmTjStr(xTitle, yTitle, s), ref row, ref cnt);
                    xTitle = (decimal)177;
                }

                writeToWork(Helvetica10Tf, ref row, ref cnt);

                // The segment number is shown one-based and only when a segment was actually
                // drawn.
                if ((!bSegOut) && (!bOk))
                {
                    s = string.Format("( Segment : {0} )", ndx + 1);
                    yTitle = dyGraph + (decimal)12;
                    writeToWork(makeTmTjStr(xTitle, yTitle, s), ref row, ref cnt);
                }
                // Draw tilte
                #endregion

                #region Draw graph explanation 
                xTitle = (decimal)50;
                // Explanation text goes 70 units below the graph top, starting at x=50.
                yTitle = dyGraph - (decimal)70;

                // When several conditions hold, the last assignment wins, so the priority is 1P3W,
                // then 1P2W, then under 20%, then out-of-range voltage, then segment out of range.
                if (bSegOut || bOk || bVeryZero || bNoCh1P2W || bNoCh1P3W)
                {
                    string sMes = "";

                    if (bSegOut)
                    {
                        sMes = "Specified segment is out of range.";
                    }
                    if (bOk)
                    {
                        sMes = "Voltage value is out of range.";
                    }
                    if (bVeryZero)
                    {
                        sMes = "Graph is not drawn when maximum data is less than 20%.";
                    }
                    if (bNoCh1P2W)
                    {
                        sMes = "(1P2W)";
                    }
                    if (bNoCh1P3W)
                    {
                        sMes = "(1P3W)";
                    }

                    // Short message is moved to the right.
                    if (sMes.Length < 10)
                    {
                        // Only the wiring names are under 10 characters; they are shifted to
                        // x=100.
                        xTitle += 50.0M;
                    }

                    writeToWork(makeTmTjStr(xTitle, yTitle, sMes), ref row, ref cnt);
                }
                else
                {
                    // With all checks passed, a missing zone of the selected kind is reported in
                    // place of the overlay that was not drawn.
                    if ((nZoom == 0) && (!bAbleDc))
                    {
                        writeToWork(makeTmTjStr(xTitle, yTitle, "dc does not exist"), ref row, ref cnt);
                    }
                    if ((nZoom == 1) && (bAbleDmax == false))
                    {
                        writeToWork(makeTmTjStr(xTitle, yTitle, "dmax does not exist"), ref row, ref cnt);
                    }

                    if ((nZoom == 2) && (bAbleDt == false))
                    {
                        sText = getStrTmax(hdPdf, "", "");
                        writeToWork(makeTmTjStr(xTitle, yTitle, sText + " does not exist"), ref row, ref cnt);
                    }
                }

                // This ET closes the text object opened for the title.
                writeToWork(sPdfET, ref row, ref cnt);
                #endregion

            }
            catch
            { }
            #endregion

            // This return is reached both after full drawing and after the catch has ended drawing
            // early.
            return;
        }
    }
}
