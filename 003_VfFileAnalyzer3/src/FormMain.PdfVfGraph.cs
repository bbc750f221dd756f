using KHADATACONV3Lib;
using System;
using System.Windows.Forms;

namespace VfFileAnalyzer3
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Draws one line's voltage fluctuation chart into the PDF work stream, advancing row and
		/// cnt through writeToWork. Plot area is 430.0 wide by 320.0 high in the tenths-based
		/// decimal units used here. Any exception is swallowed, so a failure part way leaves
		/// whatever operators were already written.
		/// </summary>
		private void drawVfGraph(int Ch, decimal dyPit, decimal pyStep, decimal dMax, decimal dMin, ref int row, ref int cnt)
		{
			int num = nPdf_StartSeg;
			int num2 = nPdf_EndSeg;
			bool flag = false;
			bool flag2 = false;
			// Charts whose maximum is below 20.0 are not drawn; only the axes, title and a notice
			// are written.
			bool flag3 = dMax < new decimal(200, 0, 0, false, 1);
			// num4 is the plot width and num5 the plot height; every x and y below is placed
			// against these two.
			decimal num4 = new decimal(4300, 0, 0, false, 1);
			decimal num5 = new decimal(3200, 0, 0, false, 1);
			decimal num6;
			decimal d;
			// Gridlines and scale labels closer than 0.5 to the bottom edge are skipped.
			decimal num8 = new decimal(5, 0, 0, false, 1);
			int num9 = 0;
			int segMarks = 0;
			string text = "";
			decimal num10 = new decimal(0, 0, 0, false, 1);
			decimal num11 = new decimal(0, 0, 0, false, 1);
			// Receives the pieces of a Tj string split on parentheses, so array[1] is the printed
			// number text.
			string[] array = new string[4];
			string text2 = "";
			if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.KhaDataConv_WiringMethod_1P2W)
			{
				text2 = "1P2W";
			}
			if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.KhaDataConv_WiringMethod_1P3W)
			{
				text2 = "1P3W";
			}
			if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.KhaDataConv_WiringMethod_3P3W)
			{
				text2 = "3P3W";
			}
			if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.KhaDataConv_WiringMethod_3P4W)
			{
				text2 = "3P4W";
			}
			bool flag4 = false;
			bool flag5 = false;
			// Channels 1 and 2 on 1P2W and channel 2 on 1P3W get only a wiring notice instead of a
			// chart.
			if (Ch == 1 && text2.Contains("1P2W"))
			{
				flag4 = true;
			}
			if (Ch == 2 && text2.Contains("1P2W"))
			{
				flag4 = true;
			}
			if (Ch == 2 && text2.Contains("1P3W"))
			{
				flag5 = true;
			}
			try
			{
				// Segment numbers are 1-based here and become 0-based after the decrement below;
				// an end past g_nSegMax or a start after the end only raises the out-of-range
				// notice, yet data is still fetched.
				if (bPdf_bVfGraphAllSeg)
				{
					num = 1;
					num2 = g_nSegMax;
				}
				else
				{
					num = nPdf_StartSeg;
					num2 = nPdf_EndSeg;
					if (num2 > g_nSegMax)
					{
						flag = true;
					}
					else if (num > num2)
					{
						flag = true;
					}
				}
				num--;
				num2--;
				vfDraw[] array2 = getDrawValue(Ch, num, num2);
				// Only array2[0] is read for the interval; getDrawValue keeps an out-of-range
				// start within the file, so array2 is not empty.
				array2 = OptiSize(array2);
				num6 = array2.Length * array2[0].mInterval;
				// num16 is the x step per sample: the whole width divided by the sample count. For
				// example 200 samples spread over 430.0 give 2.15 per sample.
				decimal num16 = array2[0].mInterval * new decimal(4000, 0, 0, false, 1) / num6;
				// Rounds the limits outward to whole values, then widens them by half a division
				// when dyPit exceeds 0.51.
				int num17 = unchecked((int)(dMax + new decimal(0.5)));
				int num18 = unchecked((int)(dMin - new decimal(0.5)));
				if (dyPit > new decimal(0.51))
				{
					num17 += (int)(dyPit / 2m + new decimal(0.51));
					num18 -= (int)(dyPit / 2m + new decimal(0.51));
				}
				int num19 = unchecked((int)(dyPit + new decimal(0.51)));
				if (num19 > 0)
				{
					// Snaps the lower limit down and the upper limit up to multiples of the
					// division. For example 47 and 103 with a division of 10 give 40 and 110.
					num18 = num18 / num19 * num19;
					num17 = (num17 + num19) / num19 * num19;
				}
				else
				{
					num17 += num19;
				}
				// Both limits at zero mean there is nothing to scale, so the chart is suppressed
				// as out of range.
				if (num18 == 0 && num17 == 0)
				{
					flag2 = true;
				}
				if (pyStep > num5)
				{
					pyStep = num5;
				}
				// Starts the bottom of the scale 20% of the data span below dMin. For example dMin
				// 95 and dMax 105 give 93.
				decimal num20 = dMin - (dMax - dMin) * new decimal(200, 0, 0, false, 1) / new decimal(1000, 0, 0, false, 1);
				decimal num21 = new decimal(0, 0, 0, false, 1);
				decimal num22 = num20;
				// Finds the first scale value whose height would pass the top of the plot. It
				// stops only through flag2 or that overflow, so pyStep and dyPit must be positive.
				while (true)
				{
					if (flag2)
					{
						break;
					}
					d = pyStep * (num22 - num20);
					if (!(d < num8) && d > num5)
					{
						num21 = num22;
						break;
					}
					num22 += dyPit;
				}
				// When an overflow value was found, the bottom is re-centred so that the spare
				// room is split evenly around the data.
				if (num21 > new decimal(0, 0, 0, false, 1))
				{
					decimal num23 = (num21 - dMax + (dMin - num20)) / new decimal(20, 0, 0, false, 1);
					num20 = dMin - num23;
				}
				// A negative bottom is clamped to zero; any other bottom is aligned by adjBottom.
				num20 = ((!(num20 < new decimal(0, 0, 0, false, 1))) ? adjBottom(num20, dyPit) : new decimal(0, 0, 0, false, 1));
				// A snapped lower limit above 150 is treated as an out-of-range voltage.
				if (num18 > 150)
				{
					flag2 = true;
				}
				writeToWork("0.5 0.5 0.5 RG\r", ref row, ref cnt);
				writeToWork("0.5 w\r", ref row, ref cnt);
				mScale[] array3 = new mScale[64];
				mScale[] array4 = new mScale[2];
				int num25 = 0;
				decimal num26 = num20;
				// Gray gridlines, one per division inside the plot. At most 64 are drawn, though
				// only the first 32 get a label further down.
				while (true)
				{
					if (flag2 || flag3 || flag4 || flag5)
					{
						break;
					}
					d = pyStep * (num26 - num20);
					if (!(d >= num8))
					{
						num26 += dyPit;
						continue;
					}
					if (d > num5)
					{
						break;
					}
					array3[num25].mPos = d;
					array3[num25].mVal = num26;
					num25++;
					writeToWork(makeMovetoLineto(new decimal(0, 0, 0, false, 1), d, num4, d), ref row, ref cnt);
					if (num25 >= array3.Length)
					{
						break;
					}
					num26 += dyPit;
				}
				writeToWork("s\r", ref row, ref cnt);
				writeToWork("0.0 0.0 0.0 RG\r", ref row, ref cnt);
				writeToWork("1.0 w\r", ref row, ref cnt);
				// Axes: the x axis starts 0.5 left of the origin so it meets the y axis without a
				// gap.
				writeToWork(makeMovetoLineto(new decimal(5, 0, 0, true, 1), new decimal(0, 0, 0, false, 1), num4, new decimal(0, 0, 0, false, 1)), ref row, ref cnt);
				writeToWork(makeMovetoLineto(new decimal(0, 0, 0, false, 1), new decimal(0, 0, 0, false, 1), new decimal(0, 0, 0, false, 1), num5), ref row, ref cnt);
				writeToWork("s\r", ref row, ref cnt);
				if (!flag && !flag2 && !flag3 && !flag4 && !flag5)
				{
					writeToWork("0.0 0.0 0.5 RG\r", ref row, ref cnt);
					writeToWork("1.0 w\r", ref row, ref cnt);
					num22 = new decimal(0, 0, 0, false, 1);
					d = pyStep * (array2[0].mVal - num20);
					writeToWork(makeMoveto(num22, d), ref row, ref cnt);
					decimal num27 = num22;
					decimal num28 = d;
					int num29 = array2.Length;
					bool flag6 = true;
					decimal num30 = pyStep * (dMax - num20);
					decimal num31 = num30 + new decimal(50, 0, 0, false, 1);
					decimal d2 = new decimal(120, 0, 0, true, 1);
					decimal num32 = new decimal(10, 0, 0, false, 1);
					decimal num33 = new decimal(0, 0, 0, false, 1);
					// Trims the trailing samples whose elapsed time is still zero, so the curve
					// and the end label stop at the last real sample.
					num25 = array2.Length - 1;
					for (; num25 > 0; num25--)
					{
						decimal num34 = array2[num25].mElapse;
						if (num34 > new decimal(0.1))
						{
							num29 = num25 + 1;
							break;
						}
					}
					string text5 = "0.0";
					// Elapsed labels drop the decimal once the run reaches 1000 s, to save width.
					if (array2[num29 - 1].mElapse >= new decimal(1000, 0, 0, false, 1))
					{
						text5 = "0";
					}
					num9 = 0;
					for (; num9 < num29; num9++)
					{
						num22 = num16 * num9;
						decimal num34 = array2[num9].mVal;
						// A sample below 0.1 ends the main curve early; num22 and d then keep that
						// sample's position for the end marker.
						if (num34 < new decimal(0.1))
						{
							break;
						}
						d = pyStep * (array2[num9].mVal - num20);
						writeToWork(makeLineto(num22, d), ref row, ref cnt);
						// A change of segment number between neighbours starts a new marker. The
						// first sample always gets one because flag6 begins true.
						if (num9 > 0 && array2[num9 - 1].nSeg != array2[num9].nSeg)
						{
							flag6 = true;
						}
						// Interrupts the blue path to draw the segment marker, a label and a tick,
						// then resumes the path at the same point.
						if (flag6)
						{
							flag6 = false;
							writeToWork(makeMoveto(num22, d), ref row, ref cnt);
							writeToWork("s\r", ref row, ref cnt);
							writeToWork("1.0 0.48 0.38 RG\r", ref row, ref cnt);
							writeToWork("1.0 0.48 0.38 rg\r", ref row, ref cnt);
							writeToWork("0.5 w\r", ref row, ref cnt);
							if (num9 > 0)
							{
								writeToWork(makeMovetoLineto(num22, new decimal(0.5), num22, num5 - new decimal(0.5)), ref row, ref cnt);
								num10 = new decimal(0, 0, 0, false, 1);
							}
							else
							{
								num10 = new decimal(0.51);
							}
							num28 = num5 - new decimal(140, 0, 0, false, 1);
							writeToWork(makeMovetoLineto(num22 + num10, num28, num22 + new decimal(120, 0, 0, false, 1), num28), ref row, ref cnt);
							if (num9 > 0)
							{
								writeToWork("s\r", ref row, ref cnt);
								writeToWork("0.0 0.0 0.0 RG\r", ref row, ref cnt);
								writeToWork("1.0 w\r", ref row, ref cnt);
								writeToWork(makeMovetoLineto(num22, new decimal(30, 0, 0, false, 1), num22, new decimal(30, 0, 0, true, 1)), ref row, ref cnt);
								segMarks++;
							}
							writeToWork("s\r", ref row, ref cnt);
							writeToWork("0.1 w\r", ref row, ref cnt);
							writeToWork(makeMovetoLineto(num22 + new decimal(130, 0, 0, false, 1), num28, num22 + new decimal(80, 0, 0, false, 1), num28 + new decimal(20, 0, 0, false, 1)), ref row, ref cnt);
							writeToWork(makeLineto(num22 + new decimal(80, 0, 0, false, 1), num28 - new decimal(20, 0, 0, false, 1)), ref row, ref cnt);
							writeToWork(makeLineto(num22 + new decimal(130, 0, 0, false, 1), num28), ref row, ref cnt);
							writeToWork("f\r", ref row, ref cnt);
							writeToWork("BT\r", ref row, ref cnt);
							writeToWork("/F2 8 Tf\r", ref row, ref cnt);
							writeToWork("1.0 0.48 0.38 rg\r", ref row, ref cnt);
							text = makeTmTj(num22 + new decimal(15, 0, 0, false, 1), num5 - new decimal(100, 0, 0, false, 1), array2[num9].nSeg + 1, "00", "");
							writeToWork(text, ref row, ref cnt);
							writeToWork("/F2 10 Tf\r", ref row, ref cnt);
							writeToWork("0.0 0.0 0.0 rg\r", ref row, ref cnt);
							if (num9 > 0)
							{
								// The previous segment's elapse is rounded to the nearest 10 s.
								// For example 127.3 becomes 130.
								int num35 = unchecked((int)(array2[num9 - 1].mElapse + new decimal(50, 0, 0, false, 1)) / 10 * 10);
								text = makeTmTj(num22, new decimal(120, 0, 0, true, 1), num35, text5, "");
								array = text.Split(new char[2]
								{
									'(',
									')'
								});
								// Estimates the label width as 2.7 per character so the number
								// ends at the marker.
								num10 = array[1].Length * new decimal(54, 0, 0, false, 1) / new decimal(20, 0, 0, false, 1);
								d2 = new decimal(120, 0, 0, true, 1);
								// With more than 12 segments, labels alternate between two heights
								// so that neighbours do not overlap.
								if ((float)g_nSegMax > 12f)
								{
									d2 = ((array2[num9].nSeg + 1) % 2 >= 1) ? new decimal(120, 0, 0, true, 1) : new decimal(220, 0, 0, true, 1);
								}
								text = makeTmTj(num22 - num10, d2, num35, text5, "");
								writeToWork(text, ref row, ref cnt);
							}
							else
							{
								num10 = ((text5 == "0") ? new decimal(30, 0, 0, false, 1) : new decimal(70, 0, 0, false, 1));
								text = makeTmTj(num22 - num10, d2, new decimal(0, 0, 0, false, 1), text5, "");
								writeToWork(text, ref row, ref cnt);
							}
							writeToWork("ET\r", ref row, ref cnt);
							writeToWork("s\r", ref row, ref cnt);
							writeToWork("0.0 0.0 0.5 RG\r", ref row, ref cnt);
							writeToWork("1.0 w\r", ref row, ref cnt);
							writeToWork(makeMoveto(num22, d), ref row, ref cnt);
						}
					}
					writeToWork(makeMoveto(num22, d), ref row, ref cnt);
					writeToWork("s\r", ref row, ref cnt);
					writeToWork("0.5 0.25 0.0 RG\r", ref row, ref cnt);
					writeToWork("0.5 0.25 0.0 rg\r", ref row, ref cnt);
					writeToWork("0.1 w\r", ref row, ref cnt);
					writeToWork(makeMovetoLineto(num22, new decimal(0.5), num22, num5 - new decimal(0.5)), ref row, ref cnt);
					writeToWork("s\r", ref row, ref cnt);
					num22 = new decimal(0, 0, 0, false, 1);
					d = pyStep * (array2[0].mVal - num20);
					writeToWork("0.0 0.75 1.0 RG\r", ref row, ref cnt);
					writeToWork("0.0 0.75 1.0 rg\r", ref row, ref cnt);
					writeToWork(makeMoveto(num22, d), ref row, ref cnt);
					// Three overlay passes follow: dc, dmax and the third measure. Each draws an
					// arrow where its flag turns on and thickens the segments where the flag stays
					// set. The widths depend on which other flags are also set, so overlapping
					// stretches stay visible.
					for (num9 = 0; num9 < num29; num9++)
					{
						num22 = num16 * num9;
						d = pyStep * (array2[num9].mVal - num20);
						if (num9 > 0)
						{
							// An arrow is drawn only on a rising edge of the flag, or at sample 0
							// if it is already set there.
							if (!array2[num9 - 1].bDc && array2[num9].bDc)
							{
								num31 = num30 + new decimal(50, 0, 0, false, 1);
								ArrowDc(num22, num31, ref row, ref cnt);
								string s = string.Format("{0:0.0} w\r", num32);
								writeToWork(s, ref row, ref cnt);
								writeToWork(makeMoveto(num22, d), ref row, ref cnt);
							}
						}
						else if (array2[num9].bDc)
						{
							num31 = num30 + new decimal(50, 0, 0, false, 1);
							ArrowDc(num22, num31, ref row, ref cnt);
							string s2 = string.Format("{0:0.0} w\r", num32);
							writeToWork(s2, ref row, ref cnt);
							writeToWork(makeMoveto(num22, d), ref row, ref cnt);
						}
						if (array2[num9].bDc && num9 > 0)
						{
							num33 = new decimal(10, 0, 0, false, 1);
							if (array2[num9].bDmax && array2[num9].bDt)
							{
								num33 = new decimal(1.9f);
							}
							else if (array2[num9].bDmax || array2[num9].bDt)
							{
								num33 = new decimal(1.2f);
							}
							num32 = num33;
							string s3 = string.Format("{0:0.0} w\r", num32);
							writeToWork(s3, ref row, ref cnt);
							num27 = num16 * (num9 - 1);
							num28 = pyStep * (array2[num9 - 1].mVal - num20);
							writeToWork(makeMoveto(num27, num28), ref row, ref cnt);
							writeToWork(makeLineto(num22, d), ref row, ref cnt);
						}
					}
					writeToWork(makeMoveto(num22, d), ref row, ref cnt);
					writeToWork("s\r", ref row, ref cnt);
					num22 = new decimal(0, 0, 0, false, 1);
					d = pyStep * (array2[0].mVal - num20);
					writeToWork("0.0 0.50 0.0 RG\r", ref row, ref cnt);
					writeToWork("0.0 0.50 0.0 rg\r", ref row, ref cnt);
					writeToWork(makeMoveto(num22, d), ref row, ref cnt);
					for (num9 = 0; num9 < num29; num9++)
					{
						num22 = num16 * num9;
						d = pyStep * (array2[num9].mVal - num20);
						if (num9 > 0)
						{
							if (!array2[num9 - 1].bDmax && array2[num9].bDmax)
							{
								num31 = num30 + new decimal(80, 0, 0, false, 1);
								ArrowDc(num22, num31, ref row, ref cnt);
								writeToWork("1.0 w\r", ref row, ref cnt);
								writeToWork(makeMoveto(num22, d), ref row, ref cnt);
							}
							else
							{
								num31 = num30 + new decimal(50, 0, 0, false, 1);
							}
						}
						else if (array2[num9].bDmax)
						{
							num31 = num30 + new decimal(80, 0, 0, false, 1);
							ArrowDc(num22, num31, ref row, ref cnt);
							writeToWork("1.0 w\r", ref row, ref cnt);
							writeToWork(makeMoveto(num22, d), ref row, ref cnt);
						}
						else
						{
							num31 = num30 + new decimal(50, 0, 0, false, 1);
						}
						if (array2[num9].bDmax && num9 > 0)
						{
							num33 = new decimal(10, 0, 0, false, 1);
							if (array2[num9].bDc && array2[num9].bDt)
							{
								num33 = new decimal(1.2f);
							}
							else if (array2[num9].bDc)
							{
								num33 = new decimal(0.5f);
							}
							num32 = num33;
							string s4 = string.Format("{0:0.0} w\r", num32);
							writeToWork(s4, ref row, ref cnt);
							num27 = num16 * (num9 - 1);
							num28 = pyStep * (array2[num9 - 1].mVal - num20);
							writeToWork(makeMoveto(num27, num28), ref row, ref cnt);
							writeToWork(makeLineto(num22, d), ref row, ref cnt);
						}
					}
					writeToWork(makeMoveto(num22, d), ref row, ref cnt);
					writeToWork("s\r", ref row, ref cnt);
					num22 = new decimal(0, 0, 0, false, 1);
					d = pyStep * (array2[0].mVal - num20);
					writeToWork("0.85 0.65 0.13 RG\r", ref row, ref cnt);
					writeToWork("0.85 0.65 0.13 rg\r", ref row, ref cnt);
					writeToWork(makeMoveto(num22, d), ref row, ref cnt);
					for (num9 = 0; num9 < num29; num9++)
					{
						num22 = num16 * num9;
						d = pyStep * (array2[num9].mVal - num20);
						if (num9 > 0)
						{
							if (!array2[num9 - 1].bDt && array2[num9].bDt)
							{
								num31 = num30 + new decimal(110, 0, 0, false, 1);
								ArrowDc(num22, num31, ref row, ref cnt);
								writeToWork("1.0 w\r", ref row, ref cnt);
								writeToWork(makeMoveto(num22, d), ref row, ref cnt);
							}
							else
							{
								num31 = num30 + new decimal(50, 0, 0, false, 1);
							}
						}
						else if (array2[num9].bDt)
						{
							num31 = num30 + new decimal(110, 0, 0, false, 1);
							ArrowDc(num22, num31, ref row, ref cnt);
							writeToWork("1.0 w\r", ref row, ref cnt);
							writeToWork(makeMoveto(num22, d), ref row, ref cnt);
						}
						else
						{
							num31 = num30 + new decimal(50, 0, 0, false, 1);
						}
						if (array2[num9].bDt && num9 > 0)
						{
							num33 = new decimal(10, 0, 0, false, 1);
							if (array2[num9].bDc || array2[num9].bDmax)
							{
								num33 = new decimal(0.5f);
							}
							num32 = num33;
							string s5 = string.Format("{0:0.0} w\r", num32);
							writeToWork(s5, ref row, ref cnt);
							num27 = num16 * (num9 - 1);
							num28 = pyStep * (array2[num9 - 1].mVal - num20);
							writeToWork(makeMoveto(num27, num28), ref row, ref cnt);
							writeToWork(makeLineto(num22, d), ref row, ref cnt);
						}
					}
					writeToWork(makeMoveto(num22, d), ref row, ref cnt);
					writeToWork("s\r", ref row, ref cnt);
					writeToWork("0.0 0.0 0.0 RG\r", ref row, ref cnt);
					writeToWork("1.0 w\r", ref row, ref cnt);
					writeToWork(makeMovetoLineto(num22, new decimal(30, 0, 0, false, 1), num22, new decimal(30, 0, 0, true, 1)), ref row, ref cnt);
					array4[0].mPos = new decimal(0);
					array4[0].mVal = new decimal(0);
					array4[1].mPos = new decimal(0);
					array4[1].mVal = new decimal(0);
					// With no segment markers, a run whose whole seconds are a multiple of 30 gets
					// ticks at one third and two thirds. For example 90 s gives ticks at 30 and
					// 60.
					if (segMarks < 1)
					{
						int num36 = unchecked((int)(array2[num29 - 1].mElapse + new decimal(0.01)));
						if (num36 % 30 == 0)
						{
							decimal num37 = num22 * new decimal(10, 0, 0, false, 1) / new decimal(30, 0, 0, false, 1);
							writeToWork(makeMovetoLineto(num37, new decimal(30, 0, 0, false, 1), num37, new decimal(30, 0, 0, true, 1)), ref row, ref cnt);
							array4[0].mPos = num37;
							array4[0].mVal = (decimal)(num36 / 3);
							num37 = num22 * new decimal(2, 0, 0, false, 1) / new decimal(3, 0, 0, false, 1);
							writeToWork(makeMovetoLineto(num37, new decimal(30, 0, 0, false, 1), num37, new decimal(30, 0, 0, true, 1)), ref row, ref cnt);
							array4[1].mPos = num37;
							array4[1].mVal = (decimal)(num36 * 2 / 3);
						}
					}
					writeToWork("s\r", ref row, ref cnt);
					writeToWork("BT\r", ref row, ref cnt);
					writeToWork("/F2 10 Tf\r", ref row, ref cnt);
					writeToWork("0.0 0.0 0.0 rg\r", ref row, ref cnt);
					d = num5 - new decimal(3.8);
					decimal num38;
					decimal num39;
					// Labels the y scale. A zero value after the first entry marks the end of the
					// filled gridline slots.
					for (num25 = 0; num25 < 32; num25++)
					{
						d = array3[num25].mPos - new decimal(30, 0, 0, false, 1);
						num38 = array3[num25].mVal;
						if (num25 > 0 && num38 < new decimal(0.1))
						{
							break;
						}
						num11 = new decimal(0, 0, 0, false, 1);
						// Shorter numbers are shifted right so that the labels line up on their
						// right side.
						if (num38 < new decimal(1000, 0, 0, false, 1))
						{
							num11 = new decimal(50, 0, 0, false, 1);
						}
						if (num38 < new decimal(100, 0, 0, false, 1))
						{
							num11 = new decimal(100, 0, 0, false, 1);
						}
						text = makeTmTj(new decimal(290, 0, 0, true, 1) + num11, d, num38, "0.0", "");
						writeToWork(text, ref row, ref cnt);
					}
					// Keeps the index at least 1 so that the unit label reads array3[0] when no
					// scale entry was written.
					if (num25 < 1)
					{
						num25 = 1;
					}
					d = array3[num25 - 1].mPos + new decimal(120, 0, 0, false, 1);
					writeToWork(makeTmTjStr(new decimal(180, 0, 0, true, 1), d, "[%]"), ref row, ref cnt);
					text5 = "0.0";
					string text3 = "f1";
					if (array2[num29 - 1].mElapse >= new decimal(1000, 0, 0, false, 1))
					{
						text5 = "0";
						text3 = "f0";
					}
					// num9 here equals the number of samples walked in the last overlay pass, so a
					// positive value means there is an end point to label.
					if (num9 > 0)
					{
						if (array4[0].mVal > new decimal(0))
						{
							num39 = array4[0].mPos;
							num10 = unchecked((decimal)array4[0].mVal.ToString(text3).Length) * new decimal(54, 0, 0, false, 1) / new decimal(20, 0, 0, false, 1);
							text = makeTmTj(num39 - num10, d2, array4[0].mVal, text5, "");
							writeToWork(text, ref row, ref cnt);
						}
						if (array4[1].mVal > new decimal(0))
						{
							num39 = array4[1].mPos;
							num10 = unchecked((decimal)array4[1].mVal.ToString(text3).Length) * new decimal(54, 0, 0, false, 1) / new decimal(20, 0, 0, false, 1);
							text = makeTmTj(num39 - num10, d2, array4[1].mVal, text5, "");
							writeToWork(text, ref row, ref cnt);
						}
						text = makeTmTj(num22, new decimal(120, 0, 0, true, 1), array2[num9 - 1].mElapse, text5, "");
						array = text.Split(new char[2]
						{
							'(',
							')'
						});
						num10 = array[1].Length * new decimal(54, 0, 0, false, 1) / new decimal(20, 0, 0, false, 1);
						if ((float)g_nSegMax > 12f)
						{
							// Puts the end label on the height opposite the last segment label
							// when the alternating heights are in use.
							d2 = ((!(d2 < new decimal(121, 0, 0, true, 1))) ? new decimal(220, 0, 0, true, 1) : new decimal(120, 0, 0, true, 1));
						}
						text = makeTmTj(num22 - num10, d2, array2[num9 - 1].mElapse, text5, "");
						writeToWork(text, ref row, ref cnt);
					}
					num22 += new decimal(180, 0, 0, false, 1);
					writeToWork(makeTmTjStr(num22, new decimal(120, 0, 0, true, 1), "[s]"), ref row, ref cnt);
					d = num5 + new decimal(120, 0, 0, false, 1);
					d -= new decimal(40, 0, 0, false, 1);
					writeToWork(makeTmTjStr(new decimal(2860, 0, 0, false, 1), d, "dc"), ref row, ref cnt);
					writeToWork(makeTmTjStr(new decimal(3200, 0, 0, false, 1), d, "dmax"), ref row, ref cnt);
					string strTmax = getStrTmax(hdPdf, "", "");
					writeToWork(makeTmTjStr(new decimal(3690, 0, 0, false, 1), d, strTmax), ref row, ref cnt);
					writeToWork("ET\r", ref row, ref cnt);
					// The legend swatches use the same colours as the three overlay passes, placed
					// just left of their captions.
					d = num5 + new decimal(110, 0, 0, false, 1);
					writeToWork("3.0 w\r", ref row, ref cnt);
					writeToWork("0.0 0.75 1.0 RG\r", ref row, ref cnt);
					writeToWork(makeMovetoLineto(new decimal(2750, 0, 0, false, 1), d, new decimal(2830, 0, 0, false, 1), d), ref row, ref cnt);
					writeToWork("s\r", ref row, ref cnt);
					writeToWork("0.0 0.50 0.0 RG\r", ref row, ref cnt);
					writeToWork(makeMovetoLineto(new decimal(3090, 0, 0, false, 1), d, new decimal(3170, 0, 0, false, 1), d), ref row, ref cnt);
					writeToWork("s\r", ref row, ref cnt);
					writeToWork("0.85 0.65 0.13 RG\r", ref row, ref cnt);
					writeToWork(makeMovetoLineto(new decimal(3580, 0, 0, false, 1), d, new decimal(3660, 0, 0, false, 1), d), ref row, ref cnt);
					// A bottom above zero means the y axis does not start at 0, so karaMark draws
					// a marker on the axis.
					if (num20 > new decimal(0, 0, 0, false, 1))
					{
						karaMark(new decimal(0, 0, 0, false, 1), new decimal(80, 0, 0, false, 1), ref row, ref cnt);
					}
					writeToWork("s\r", ref row, ref cnt);
				}
				writeToWork("BT\r", ref row, ref cnt);
				writeToWork("/F2 14 Tf\r", ref row, ref cnt);
				decimal num40 = new decimal(160, 0, 0, false, 1);
				decimal num41 = num5 + new decimal(120, 0, 0, false, 1);
				text = $"L{Ch + 1} Voltage Fluctuation";
				writeToWork(makeTmTjStr(num40, num41, text), ref row, ref cnt);
				writeToWork("/F2 10 Tf\r", ref row, ref cnt);
				// The segment range is omitted when it is invalid, but it is still shown for the
				// other suppression cases.
				if (!flag && !flag2)
				{
					text = ((num != num2) ? $"( Segments : {num + 1} to {num2 + 1} )" : $"( Segment : {num + 1} )");
					num40 = new decimal(1600, 0, 0, false, 1);
					num41 = num5 + new decimal(120, 0, 0, false, 1);
					writeToWork(makeTmTjStr(num40, num41, text), ref row, ref cnt);
				}
				num40 = new decimal(500, 0, 0, false, 1);
				num41 = num5 - new decimal(700, 0, 0, false, 1);
				string text4 = "";
				// Only the last matching notice is shown, so a wiring notice overrides the others.
				if (flag)
				{
					text4 = "Specified segment is out of range.";
				}
				if (flag2)
				{
					text4 = "Voltage value is out of range.";
				}
				if (flag3)
				{
					text4 = "Graph is not drawn when maximum data is less than 20%.";
				}
				if (flag4)
				{
					text4 = "(1P2W)";
				}
				if (flag5)
				{
					text4 = "(1P3W)";
				}
				// Short notices such as the wiring tags are shifted further right.
				if (text4.Length < 10)
				{
					num40 += new decimal(500, 0, 0, false, 1);
				}
				if (text4.Length > 0)
				{
					writeToWork(makeTmTjStr(num40, num41, text4), ref row, ref cnt);
				}
				writeToWork("ET\r", ref row, ref cnt);
			}
			catch (Exception)
			{
			}
		}
	}
}
