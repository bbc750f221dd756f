/*
 * Writes PDF page-content operators, through writeToWork, that draw one channel's voltage
 * fluctuation graph: percent on the vertical axis against elapsed seconds. drawVfGraph picks a
 * segment range, fetches samples with getDrawValue and OptiSize, and derives a vertical scale from
 * dMin, dMax, the grid pitch dyPit and the height per unit pyStep. It then draws the grid, the
 * axes, the main curve with segment markers, and one overlay pass each for the bDc, bDmax and bDt
 * flags, followed by labels, a legend and a title. The row and cnt counters go by reference into
 * every writer call. Unused channels, out-of-range input and small maxima skip the curve and print
 * a message instead.
 */
using KHADATACONV3Lib;
using System;
using System.Windows.Forms;

namespace VfFileAnalyzer3
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Ch is zero-based, since the title prints Ch + 1 (Ch 0 gives "L1"). dMax and dMin bound
		/// the data, dyPit is the grid pitch in data units, and pyStep is plot height per data
		/// unit.
		/// </summary>
		private void drawVfGraph(int Ch, decimal dyPit, decimal pyStep, decimal dMax, decimal dMin, ref int row, ref int cnt)
		{
			int nStartSeg = nPdf_StartSeg;
			int nEndSeg = nPdf_EndSeg;
			bool bSegOut = false;
			bool bVoltOut = false;
			// A maximum under 20 suppresses the grid, curve and labels and selects the "less than
			// 20%" message.
			bool bSmallVoltage = dMax < 20.0M;
			// dxGraph is the plot width and dyGraph the plot height; every x and y below is placed
			// against these two.
			decimal dxGraph = 430.0M;
			decimal dyGraph = 320.0M;
			decimal dTimeRange;
			decimal yPos;
			decimal yMinPos = 0.5M;
			int nSample = 0;
			int segMarks = 0;
			string sText = "";
			decimal xShift = 0.0M;
			decimal xLabelShift = 0.0M;
			// Receives the pieces of a Tj string split on parentheses, so sTjParts[1] is the printed
			// number text.
			string[] sTjParts = new string[4];
			// Any wiring method other than these four leaves sWiring empty, so neither no-channel
			// flag below can be set.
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
			// With zero-based Ch, 1P2W leaves only L1 to draw and 1P3W skips L3. Either flag
			// suppresses the grid and curve and prints the wiring name as the message.
			bool bNoCh1P2W = false;
			bool bNoCh1P3W = false;
			if (Ch == 1 && sWiring.Contains("1P2W"))
			{
				bNoCh1P2W = true;
			}
			if (Ch == 2 && sWiring.Contains("1P2W"))
			{
				bNoCh1P2W = true;
			}
			if (Ch == 2 && sWiring.Contains("1P3W"))
			{
				bNoCh1P3W = true;
			}
			// Any exception thrown inside ends the drawing silently through the empty catch.
			// Operators already passed to writeToWork are not withdrawn.
			try
			{
				// Segment numbers are 1-based here. The all-segments option replaces the range
				// with 1..g_nSegMax and so never sets bSegOut.
				if (bPdf_bVfGraphAllSeg)
				{
					nStartSeg = 1;
					nEndSeg = g_nSegMax;
				}
				else
				{
					nStartSeg = nPdf_StartSeg;
					nEndSeg = nPdf_EndSeg;
					if (nEndSeg > g_nSegMax)
					{
						bSegOut = true;
					}
					else if (nStartSeg > nEndSeg)
					{
						bSegOut = true;
					}
				}
				// Converts the segment numbers to zero-based indices for getDrawValue. The
				// subtitle adds 1 back.
				nStartSeg--;
				nEndSeg--;
				vfDraw[] waVfDraw = getDrawValue(Ch, nStartSeg, nEndSeg);
				// Only waVfDraw[0] is read for the interval; getDrawValue keeps an out-of-range
				// start within the file, so waVfDraw is not empty.
				waVfDraw = OptiSize(waVfDraw);
				// Because dTimeRange is Length × mInterval, the interval cancels in the next line,
				// and xStep reduces to 400 / Length when mInterval is nonzero. A zero interval
				// makes that division throw, which ends the drawing through the catch.
				dTimeRange = waVfDraw.Length * waVfDraw[0].mInterval;
				// xStep is the x step per sample: the whole width divided by the sample count. For
				// example 200 samples spread over 430.0 give 2.15 per sample.
				decimal xStep = waVfDraw[0].mInterval * 400.0M / dTimeRange;
				// These integer bounds only feed the out-of-range checks. Example: dMax 104.3,
				// dMin 95.2, dyPit 2.0 give 104 and 94. Widening by (int)(1.0 + 0.51) = 1 gives
				// 105 and 93. Snapping to nDiv = 2 then gives nLower 92 and nUpper 106.
				int nUpper = (int)(dMax + 0.5M);
				int nLower = (int)(dMin - 0.5M);
				if (dyPit > 0.51M)
				{
					nUpper += (int)(dyPit / 2m + 0.51M);
					nLower -= (int)(dyPit / 2m + 0.51M);
				}
				int nDiv = (int)(dyPit + 0.51M);
				if (nDiv > 0)
				{
					nLower = nLower / nDiv * nDiv;
					nUpper = (nUpper + nDiv) / nDiv * nDiv;
				}
				else
				{
					nUpper += nDiv;
				}
				if (nLower == 0 && nUpper == 0)
				{
					bVoltOut = true;
				}
				// Caps the height of one data unit at the full plot height.
				if (pyStep > dyGraph)
				{
					pyStep = dyGraph;
				}
				// Starts the scale 20% of the data range below dMin. For example, dMin 95 and dMax
				// 105 give 93.
				decimal dScaleBottom = dMin - (dMax - dMin) * 20.0M / 100.0M;
				decimal dOverflowVal = 0.0M;
				decimal xPos = dScaleBottom;
				// Finds the first scale value whose height would pass the top of the plot. It
				// stops only through bVoltOut or that overflow, so pyStep and dyPit must be positive.
				while (true)
				{
					if (bVoltOut)
					{
						break;
					}
					yPos = pyStep * (xPos - dScaleBottom);
					if (!(yPos < yMinPos) && yPos > dyGraph)
					{
						dOverflowVal = xPos;
						break;
					}
					xPos += dyPit;
				}
				// Splits the spare room evenly above dMax and below dMin. With bottom 93, pyStep
				// 16 and dyPit 2, the loop stops at 115, because 16 × 22 = 352 > 320. The spare is
				// then (115 − 105 + 95 − 93) / 2 = 6, so the bottom becomes 89.
				if (dOverflowVal > 0.0M)
				{
					decimal dHalfSpare = (dOverflowVal - dMax + (dMin - dScaleBottom)) / 2.0M;
					dScaleBottom = dMin - dHalfSpare;
				}
				// A negative bottom is pinned to 0. Otherwise adjBottom adjusts the value with
				// dyPit.
				dScaleBottom = ((!(dScaleBottom < 0.0M)) ? adjBottom(dScaleBottom, dyPit) : 0.0M);
				// A rounded, widened lower bound above 150 counts as out of range, like the
				// all-zero case.
				if (nLower > 150)
				{
					bVoltOut = true;
				}
				// PDF operators: RG sets the stroke colour and w the line width. The grid is drawn
				// in mid grey with a 0.5 width.
				writeToWork("0.5 0.5 0.5 RG\r", ref row, ref cnt);
				writeToWork("0.5 w\r", ref row, ref cnt);
				// yScales keeps each grid line's height and value for the labels later. Entries
				// left unfilled stay zero, which the label loop treats as the end. xTicks holds
				// the two optional intermediate time ticks.
				mScale[] yScales = new mScale[64];
				mScale[] xTicks = new mScale[2];
				int nIdx = 0;
				decimal dGridVal = dScaleBottom;
				// Grid lines are skipped under every no-draw flag except bSegOut. Values under 0.5
				// points above the axis are passed over, so no grid line lies on the x axis.
				while (true)
				{
					if (bVoltOut || bSmallVoltage || bNoCh1P2W || bNoCh1P3W)
					{
						break;
					}
					yPos = pyStep * (dGridVal - dScaleBottom);
					if (!(yPos >= yMinPos))
					{
						dGridVal += dyPit;
						continue;
					}
					if (yPos > dyGraph)
					{
						break;
					}
					yScales[nIdx].mPos = yPos;
					yScales[nIdx].mVal = dGridVal;
					nIdx++;
					writeToWork(makeMovetoLineto(0.0M, yPos, dxGraph, yPos), ref row, ref cnt);
					if (nIdx >= yScales.Length)
					{
						break;
					}
					dGridVal += dyPit;
				}
				// In PDF, "s" closes and strokes the path built so far, so this paints all the
				// queued grid lines at once.
				writeToWork("s\r", ref row, ref cnt);
				writeToWork("0.0 0.0 0.0 RG\r", ref row, ref cnt);
				writeToWork("1.0 w\r", ref row, ref cnt);
				writeToWork(makeMovetoLineto(-0.5M, 0.0M, dxGraph, 0.0M), ref row, ref cnt);
				writeToWork(makeMovetoLineto(0.0M, 0.0M, 0.0M, dyGraph), ref row, ref cnt);
				writeToWork("s\r", ref row, ref cnt);
				// The curve, overlays, scale labels and legend are drawn only when none of the
				// five flags is set.
				if (!bSegOut && !bVoltOut && !bSmallVoltage && !bNoCh1P2W && !bNoCh1P3W)
				{
					writeToWork("0.0 0.0 0.5 RG\r", ref row, ref cnt);
					writeToWork("1.0 w\r", ref row, ref cnt);
					xPos = 0.0M;
					yPos = pyStep * (waVfDraw[0].mVal - dScaleBottom);
					writeToWork(makeMoveto(xPos, yPos), ref row, ref cnt);
					decimal xFrom = xPos;
					decimal yFrom = yPos;
					int nLen = waVfDraw.Length;
					bool bNewSeg = true;
					// yMax is the height of dMax. Arrows sit 5, 8 and 11 above it for the bDc,
					// bDmax and bDt passes, so the three marker rows stay apart.
					decimal yMax = pyStep * (dMax - dScaleBottom);
					decimal yArrow = yMax + 5.0M;
					decimal yTimeLabel = -12.0M;
					decimal dLineWidth = 1.0M;
					decimal dNewWidth = 0.0M;
					// Trailing samples whose mElapse is 0.1 or less are cut from nLen. If no
					// sample from index 1 up exceeds 0.1, nLen stays the full length.
					nIdx = waVfDraw.Length - 1;
					for (; nIdx > 0; nIdx--)
					{
						decimal dElapse = waVfDraw[nIdx].mElapse;
						if (dElapse > 0.1M)
						{
							nLen = nIdx + 1;
							break;
						}
					}
					string sFmt = "0.0";
					if (waVfDraw[nLen - 1].mElapse >= 100.0M)
					{
						sFmt = "0";
					}
					nSample = 0;
					for (; nSample < nLen; nSample++)
					{
						xPos = xStep * nSample;
						decimal dVal = waVfDraw[nSample].mVal;
						// A sample below 0.1 ends the main curve early; xPos and yPos then keep that
						// sample's position for the end marker.
						if (dVal < 0.1M)
						{
							break;
						}
						yPos = pyStep * (waVfDraw[nSample].mVal - dScaleBottom);
						writeToWork(makeLineto(xPos, yPos), ref row, ref cnt);
						// A change of segment number between neighbours starts a new marker. The
						// first sample always gets one because bNewSeg begins true.
						if (nSample > 0 && waVfDraw[nSample - 1].nSeg != waVfDraw[nSample].nSeg)
						{
							bNewSeg = true;
						}
						if (bNewSeg)
						{
							bNewSeg = false;
							writeToWork(makeMoveto(xPos, yPos), ref row, ref cnt);
							writeToWork("s\r", ref row, ref cnt);
							writeToWork("1.0 0.48 0.38 RG\r", ref row, ref cnt);
							writeToWork("1.0 0.48 0.38 rg\r", ref row, ref cnt);
							writeToWork("0.5 w\r", ref row, ref cnt);
							if (nSample > 0)
							{
								writeToWork(makeMovetoLineto(xPos, 0.5M, xPos, dyGraph - 0.5M), ref row, ref cnt);
								xShift = 0.0M;
							}
							else
							{
								// At sample 0 the marker line starts 0.51 right of the y axis at x
								// = 0.
								xShift = 0.51M;
							}
							yFrom = dyGraph - 14.0M;
							writeToWork(makeMovetoLineto(xPos + xShift, yFrom, xPos + 12.0M, yFrom), ref row, ref cnt);
							if (nSample > 0)
							{
								writeToWork("s\r", ref row, ref cnt);
								writeToWork("0.0 0.0 0.0 RG\r", ref row, ref cnt);
								writeToWork("1.0 w\r", ref row, ref cnt);
								writeToWork(makeMovetoLineto(xPos, 3.0M, xPos, -3.0M), ref row, ref cnt);
								segMarks++;
							}
							writeToWork("s\r", ref row, ref cnt);
							writeToWork("0.1 w\r", ref row, ref cnt);
							writeToWork(makeMovetoLineto(xPos + 13.0M, yFrom, xPos + 8.0M, yFrom + 2.0M), ref row, ref cnt);
							writeToWork(makeLineto(xPos + 8.0M, yFrom - 2.0M), ref row, ref cnt);
							writeToWork(makeLineto(xPos + 13.0M, yFrom), ref row, ref cnt);
							writeToWork("f\r", ref row, ref cnt);
							writeToWork("BT\r", ref row, ref cnt);
							writeToWork("/F2 8 Tf\r", ref row, ref cnt);
							writeToWork("1.0 0.48 0.38 rg\r", ref row, ref cnt);
							sText = makeTmTj(xPos + 1.5M, dyGraph - 10.0M, waVfDraw[nSample].nSeg + 1, "00", "");
							writeToWork(sText, ref row, ref cnt);
							writeToWork("/F2 10 Tf\r", ref row, ref cnt);
							writeToWork("0.0 0.0 0.0 rg\r", ref row, ref cnt);
							if (nSample > 0)
							{
								// Rounds the previous segment's last elapsed time to the nearest
								// 10. For example, 57.3 becomes (int)62.3 / 10 × 10 = 60.
								int nSegElapse = (int)(waVfDraw[nSample - 1].mElapse + 5.0M) / 10 * 10;
								sText = makeTmTj(xPos, -12.0M, nSegElapse, sFmt, "");
								sTjParts = sText.Split(new char[2]
								{
									'(',
									')'
								});
								// Centres the label, taking 5.4 points per character: "60" shifts
								// left by 2 × 5.4 / 2 = 5.4.
								xShift = sTjParts[1].Length * 5.4M / 2.0M;
								yTimeLabel = -12.0M;
								// With more than 12 segments, labels alternate rows: odd segment
								// numbers (nSeg + 1) at −12, even ones at −22.
								if ((float)g_nSegMax > 12f)
								{
									yTimeLabel = ((waVfDraw[nSample].nSeg + 1) % 2 >= 1) ? -12.0M : -22.0M;
								}
								sText = makeTmTj(xPos - xShift, yTimeLabel, nSegElapse, sFmt, "");
								writeToWork(sText, ref row, ref cnt);
							}
							else
							{
								// The start label "0" or "0.0" shifts left by 3 or 7 points to
								// roughly centre on x = 0.
								xShift = ((sFmt == "0") ? 3.0M : 7.0M);
								sText = makeTmTj(xPos - xShift, yTimeLabel, 0.0M, sFmt, "");
								writeToWork(sText, ref row, ref cnt);
							}
							writeToWork("ET\r", ref row, ref cnt);
							writeToWork("s\r", ref row, ref cnt);
							writeToWork("0.0 0.0 0.5 RG\r", ref row, ref cnt);
							writeToWork("1.0 w\r", ref row, ref cnt);
							writeToWork(makeMoveto(xPos, yPos), ref row, ref cnt);
						}
					}
					// A brown vertical line marks where the main curve stopped, either at nLen − 1
					// or at the first sample below 0.1.
					writeToWork(makeMoveto(xPos, yPos), ref row, ref cnt);
					writeToWork("s\r", ref row, ref cnt);
					writeToWork("0.5 0.25 0.0 RG\r", ref row, ref cnt);
					writeToWork("0.5 0.25 0.0 rg\r", ref row, ref cnt);
					writeToWork("0.1 w\r", ref row, ref cnt);
					writeToWork(makeMovetoLineto(xPos, 0.5M, xPos, dyGraph - 0.5M), ref row, ref cnt);
					writeToWork("s\r", ref row, ref cnt);
					// Each overlay pass walks every sample from the start. It redraws, in its own
					// colour, each step that ends on a flagged sample, beginning from the previous
					// sample.
					xPos = 0.0M;
					yPos = pyStep * (waVfDraw[0].mVal - dScaleBottom);
					writeToWork("0.0 0.75 1.0 RG\r", ref row, ref cnt);
					writeToWork("0.0 0.75 1.0 rg\r", ref row, ref cnt);
					writeToWork(makeMoveto(xPos, yPos), ref row, ref cnt);
					for (nSample = 0; nSample < nLen; nSample++)
					{
						xPos = xStep * nSample;
						yPos = pyStep * (waVfDraw[nSample].mVal - dScaleBottom);
						if (nSample > 0)
						{
							// An arrow appears only at a rising edge of bDc, or at sample 0 if it
							// is flagged. After ArrowDc, the current width is written again and
							// the pen moved back to the sample.
							if (!waVfDraw[nSample - 1].bDc && waVfDraw[nSample].bDc)
							{
								yArrow = yMax + 5.0M;
								ArrowDc(xPos, yArrow, ref row, ref cnt);
								string sWidth = string.Format("{0:0.0} w\r", dLineWidth);
								writeToWork(sWidth, ref row, ref cnt);
								writeToWork(makeMoveto(xPos, yPos), ref row, ref cnt);
							}
						}
						else if (waVfDraw[nSample].bDc)
						{
							yArrow = yMax + 5.0M;
							ArrowDc(xPos, yArrow, ref row, ref cnt);
							string sWidth = string.Format("{0:0.0} w\r", dLineWidth);
							writeToWork(sWidth, ref row, ref cnt);
							writeToWork(makeMoveto(xPos, yPos), ref row, ref cnt);
						}
						// Overlay widths shrink pass by pass, so every overlapping flag stays
						// visible. For a sample with all three flags, bDc draws 1.9 blue, bDmax
						// 1.2 green and bDt 0.5 gold.
						if (waVfDraw[nSample].bDc && nSample > 0)
						{
							dNewWidth = 1.0M;
							if (waVfDraw[nSample].bDmax && waVfDraw[nSample].bDt)
							{
								dNewWidth = 1.9M;
							}
							else if (waVfDraw[nSample].bDmax || waVfDraw[nSample].bDt)
							{
								dNewWidth = 1.2M;
							}
							dLineWidth = dNewWidth;
							string sWidth = string.Format("{0:0.0} w\r", dLineWidth);
							writeToWork(sWidth, ref row, ref cnt);
							xFrom = xStep * (nSample - 1);
							yFrom = pyStep * (waVfDraw[nSample - 1].mVal - dScaleBottom);
							writeToWork(makeMoveto(xFrom, yFrom), ref row, ref cnt);
							writeToWork(makeLineto(xPos, yPos), ref row, ref cnt);
						}
					}
					writeToWork(makeMoveto(xPos, yPos), ref row, ref cnt);
					writeToWork("s\r", ref row, ref cnt);
					xPos = 0.0M;
					yPos = pyStep * (waVfDraw[0].mVal - dScaleBottom);
					writeToWork("0.0 0.50 0.0 RG\r", ref row, ref cnt);
					writeToWork("0.0 0.50 0.0 rg\r", ref row, ref cnt);
					writeToWork(makeMoveto(xPos, yPos), ref row, ref cnt);
					for (nSample = 0; nSample < nLen; nSample++)
					{
						xPos = xStep * nSample;
						yPos = pyStep * (waVfDraw[nSample].mVal - dScaleBottom);
						if (nSample > 0)
						{
							if (!waVfDraw[nSample - 1].bDmax && waVfDraw[nSample].bDmax)
							{
								yArrow = yMax + 8.0M;
								ArrowDc(xPos, yArrow, ref row, ref cnt);
								writeToWork("1.0 w\r", ref row, ref cnt);
								writeToWork(makeMoveto(xPos, yPos), ref row, ref cnt);
							}
							else
							{
								yArrow = yMax + 5.0M;
							}
						}
						else if (waVfDraw[nSample].bDmax)
						{
							yArrow = yMax + 8.0M;
							ArrowDc(xPos, yArrow, ref row, ref cnt);
							writeToWork("1.0 w\r", ref row, ref cnt);
							writeToWork(makeMoveto(xPos, yPos), ref row, ref cnt);
						}
						else
						{
							yArrow = yMax + 5.0M;
						}
						// bDmax steps are 1.2 wide when bDc and bDt are also set, 0.5 when only
						// bDc is, and otherwise 1.0.
						if (waVfDraw[nSample].bDmax && nSample > 0)
						{
							dNewWidth = 1.0M;
							if (waVfDraw[nSample].bDc && waVfDraw[nSample].bDt)
							{
								dNewWidth = 1.2M;
							}
							else if (waVfDraw[nSample].bDc)
							{
								dNewWidth = 0.5M;
							}
							dLineWidth = dNewWidth;
							string sWidth = string.Format("{0:0.0} w\r", dLineWidth);
							writeToWork(sWidth, ref row, ref cnt);
							xFrom = xStep * (nSample - 1);
							yFrom = pyStep * (waVfDraw[nSample - 1].mVal - dScaleBottom);
							writeToWork(makeMoveto(xFrom, yFrom), ref row, ref cnt);
							writeToWork(makeLineto(xPos, yPos), ref row, ref cnt);
						}
					}
					writeToWork(makeMoveto(xPos, yPos), ref row, ref cnt);
					writeToWork("s\r", ref row, ref cnt);
					xPos = 0.0M;
					yPos = pyStep * (waVfDraw[0].mVal - dScaleBottom);
					writeToWork("0.85 0.65 0.13 RG\r", ref row, ref cnt);
					writeToWork("0.85 0.65 0.13 rg\r", ref row, ref cnt);
					writeToWork(makeMoveto(xPos, yPos), ref row, ref cnt);
					for (nSample = 0; nSample < nLen; nSample++)
					{
						xPos = xStep * nSample;
						yPos = pyStep * (waVfDraw[nSample].mVal - dScaleBottom);
						if (nSample > 0)
						{
							if (!waVfDraw[nSample - 1].bDt && waVfDraw[nSample].bDt)
							{
								yArrow = yMax + 11.0M;
								ArrowDc(xPos, yArrow, ref row, ref cnt);
								writeToWork("1.0 w\r", ref row, ref cnt);
								writeToWork(makeMoveto(xPos, yPos), ref row, ref cnt);
							}
							else
							{
								yArrow = yMax + 5.0M;
							}
						}
						else if (waVfDraw[nSample].bDt)
						{
							yArrow = yMax + 11.0M;
							ArrowDc(xPos, yArrow, ref row, ref cnt);
							writeToWork("1.0 w\r", ref row, ref cnt);
							writeToWork(makeMoveto(xPos, yPos), ref row, ref cnt);
						}
						else
						{
							yArrow = yMax + 5.0M;
						}
						// bDt is drawn last: 0.5 when either other flag is set, so it sits inside
						// their wider lines, and otherwise 1.0.
						if (waVfDraw[nSample].bDt && nSample > 0)
						{
							dNewWidth = 1.0M;
							if (waVfDraw[nSample].bDc || waVfDraw[nSample].bDmax)
							{
								dNewWidth = 0.5M;
							}
							dLineWidth = dNewWidth;
							string sWidth = string.Format("{0:0.0} w\r", dLineWidth);
							writeToWork(sWidth, ref row, ref cnt);
							xFrom = xStep * (nSample - 1);
							yFrom = pyStep * (waVfDraw[nSample - 1].mVal - dScaleBottom);
							writeToWork(makeMoveto(xFrom, yFrom), ref row, ref cnt);
							writeToWork(makeLineto(xPos, yPos), ref row, ref cnt);
						}
					}
					writeToWork(makeMoveto(xPos, yPos), ref row, ref cnt);
					writeToWork("s\r", ref row, ref cnt);
					writeToWork("0.0 0.0 0.0 RG\r", ref row, ref cnt);
					writeToWork("1.0 w\r", ref row, ref cnt);
					// The overlay passes ignore the 0.1 cut-off, so xPos here is at sample nLen −
					// 1. This writes the end tick on the x axis.
					writeToWork(makeMovetoLineto(xPos, 3.0M, xPos, -3.0M), ref row, ref cnt);
					xTicks[0].mPos = 0M;
					xTicks[0].mVal = 0M;
					xTicks[1].mPos = 0M;
					xTicks[1].mVal = 0M;
					// Intermediate ticks are drawn only when there are no segment boundaries and
					// the whole elapsed seconds divide by 30. For example, 90 s puts ticks
					// labelled 30 and 60 at one and two thirds of the width.
					if (segMarks < 1)
					{
						int nElapseSec = (int)(waVfDraw[nLen - 1].mElapse + 0.01M);
						if (nElapseSec % 30 == 0)
						{
							decimal xTick = xPos * 1.0M / 3.0M;
							writeToWork(makeMovetoLineto(xTick, 3.0M, xTick, -3.0M), ref row, ref cnt);
							xTicks[0].mPos = xTick;
							xTicks[0].mVal = (decimal)(nElapseSec / 3);
							xTick = xPos * 0.2M / 0.3M;
							writeToWork(makeMovetoLineto(xTick, 3.0M, xTick, -3.0M), ref row, ref cnt);
							xTicks[1].mPos = xTick;
							xTicks[1].mVal = (decimal)(nElapseSec * 2 / 3);
						}
					}
					writeToWork("s\r", ref row, ref cnt);
					writeToWork("BT\r", ref row, ref cnt);
					writeToWork("/F2 10 Tf\r", ref row, ref cnt);
					writeToWork("0.0 0.0 0.0 rg\r", ref row, ref cnt);
					yPos = dyGraph - 3.8M;
					decimal yVal;
					decimal xTickLabel;
					// Only the first 32 of up to 64 scale entries get labels. Values under 100
					// shift right 5 points and under 10 shift 10, so shorter numbers end near the
					// same edge.
					for (nIdx = 0; nIdx < 32; nIdx++)
					{
						yPos = yScales[nIdx].mPos - 3.0M;
						yVal = yScales[nIdx].mVal;
						// Past the first entry, a value below 0.1 is an unfilled zero slot, which
						// ends the list.
						if (nIdx > 0 && yVal < 0.1M)
						{
							break;
						}
						xLabelShift = 0.0M;
						if (yVal < 100.0M)
						{
							xLabelShift = 5.0M;
						}
						if (yVal < 10.0M)
						{
							xLabelShift = 10.0M;
						}
						sText = makeTmTj(-29.0M + xLabelShift, yPos, yVal, "0.0", "");
						writeToWork(sText, ref row, ref cnt);
					}
					// Keeps the index at least 1 so that the unit label reads yScales[0] when no
					// scale entry was written.
					if (nIdx < 1)
					{
						nIdx = 1;
					}
					// nIdx − 1 is the last label written. The "[%]" unit sits 12 points above it.
					yPos = yScales[nIdx - 1].mPos + 12.0M;
					writeToWork(makeTmTjStr(-18.0M, yPos, "[%]"), ref row, ref cnt);
					sFmt = "0.0";
					// sLenFmt matches sFmt's digits, so the measured tick label width equals the
					// printed one.
					string sLenFmt = "f1";
					if (waVfDraw[nLen - 1].mElapse >= 100.0M)
					{
						sFmt = "0";
						sLenFmt = "f0";
					}
					// nSample here equals the number of samples walked in the last overlay pass, so a
					// positive value means there is an end point to label.
					if (nSample > 0)
					{
						// Each mVal stays 0 when its tick was not drawn, which skips that label.
						if (xTicks[0].mVal > 0M)
						{
							xTickLabel = xTicks[0].mPos;
							xShift = (decimal)xTicks[0].mVal.ToString(sLenFmt).Length * 5.4M / 2.0M;
							sText = makeTmTj(xTickLabel - xShift, yTimeLabel, xTicks[0].mVal, sFmt, "");
							writeToWork(sText, ref row, ref cnt);
						}
						if (xTicks[1].mVal > 0M)
						{
							xTickLabel = xTicks[1].mPos;
							xShift = (decimal)xTicks[1].mVal.ToString(sLenFmt).Length * 5.4M / 2.0M;
							sText = makeTmTj(xTickLabel - xShift, yTimeLabel, xTicks[1].mVal, sFmt, "");
							writeToWork(sText, ref row, ref cnt);
						}
						sText = makeTmTj(xPos, -12.0M, waVfDraw[nSample - 1].mElapse, sFmt, "");
						sTjParts = sText.Split(new char[2]
						{
							'(',
							')'
						});
						xShift = sTjParts[1].Length * 5.4M / 2.0M;
						// With more than 12 segments, the end label takes the row opposite the
						// last boundary label: −22 after −12, and otherwise −12.
						if ((float)g_nSegMax > 12f)
						{
							yTimeLabel = ((!(yTimeLabel < -12.1M)) ? -22.0M : -12.0M);
						}
						sText = makeTmTj(xPos - xShift, yTimeLabel, waVfDraw[nSample - 1].mElapse, sFmt, "");
						writeToWork(sText, ref row, ref cnt);
					}
					xPos += 18.0M;
					writeToWork(makeTmTjStr(xPos, -12.0M, "[s]"), ref row, ref cnt);
					yPos = dyGraph + 12.0M;
					yPos -= 4.0M;
					// The legend texts sit at dyGraph + 8. The swatches below use width 3.0 and
					// the overlay colours: light blue for dc, green for dmax, and gold for the
					// getStrTmax label.
					writeToWork(makeTmTjStr(286.0M, yPos, "dc"), ref row, ref cnt);
					writeToWork(makeTmTjStr(320.0M, yPos, "dmax"), ref row, ref cnt);
					string strTmax = getStrTmax(hdPdf, "", "");
					writeToWork(makeTmTjStr(369.0M, yPos, strTmax), ref row, ref cnt);
					writeToWork("ET\r", ref row, ref cnt);
					yPos = dyGraph + 11.0M;
					writeToWork("3.0 w\r", ref row, ref cnt);
					writeToWork("0.0 0.75 1.0 RG\r", ref row, ref cnt);
					writeToWork(makeMovetoLineto(275.0M, yPos, 283.0M, yPos), ref row, ref cnt);
					writeToWork("s\r", ref row, ref cnt);
					writeToWork("0.0 0.50 0.0 RG\r", ref row, ref cnt);
					writeToWork(makeMovetoLineto(309.0M, yPos, 317.0M, yPos), ref row, ref cnt);
					writeToWork("s\r", ref row, ref cnt);
					writeToWork("0.85 0.65 0.13 RG\r", ref row, ref cnt);
					writeToWork(makeMovetoLineto(358.0M, yPos, 366.0M, yPos), ref row, ref cnt);
					// karaMark is drawn at (0, 8) only when the scale does not start at zero.
					if (dScaleBottom > 0.0M)
					{
						karaMark(0.0M, 8.0M, ref row, ref cnt);
					}
					writeToWork("s\r", ref row, ref cnt);
				}
				// The title is written whatever the flags. Text colour comes from the last rg fill
				// setting.
				writeToWork("BT\r", ref row, ref cnt);
				writeToWork("/F2 14 Tf\r", ref row, ref cnt);
				decimal xTitle = 16.0M;
				decimal yTitle = dyGraph + 12.0M;
				sText = $"L{Ch + 1} Voltage Fluctuation";
				writeToWork(makeTmTjStr(xTitle, yTitle, sText), ref row, ref cnt);
				writeToWork("/F2 10 Tf\r", ref row, ref cnt);
				if (!bSegOut && !bVoltOut)
				{
					// Shows 1-based numbers: a zero-based range 2..4 prints "( Segments : 3 to 5
					// )", and equal ends print the singular form.
					sText = ((nStartSeg != nEndSeg) ? $"( Segments : {nStartSeg + 1} to {nEndSeg + 1} )" : $"( Segment : {nStartSeg + 1} )");
					xTitle = 160.0M;
					yTitle = dyGraph + 12.0M;
					writeToWork(makeTmTjStr(xTitle, yTitle, sText), ref row, ref cnt);
				}
				xTitle = 50.0M;
				yTitle = dyGraph - 70.0M;
				// Later checks overwrite earlier ones. Precedence therefore runs 1P3W, 1P2W, small
				// voltage, voltage range, then segment range.
				string sMes = "";
				if (bSegOut)
				{
					sMes = "Specified segment is out of range.";
				}
				if (bVoltOut)
				{
					sMes = "Voltage value is out of range.";
				}
				if (bSmallVoltage)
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
				// Short texts such as "(1P2W)", which has 6 characters, start at x = 100 instead
				// of 50. An empty message is not written.
				if (sMes.Length < 10)
				{
					xTitle += 50.0M;
				}
				if (sMes.Length > 0)
				{
					writeToWork(makeTmTjStr(xTitle, yTitle, sMes), ref row, ref cnt);
				}
				writeToWork("ET\r", ref row, ref cnt);
			}
			catch (Exception)
			{
			}
		}
	}
}
