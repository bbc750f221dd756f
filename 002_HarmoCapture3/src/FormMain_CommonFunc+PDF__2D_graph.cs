/*
 * Builds the PDF content-stream lines for one channel's 2D harmonics bar chart (orders 1 to 40)
 * and appends each line to sWork through writeToWork, which advances the caller's row index and
 * running character count cnt. draw2dHarmonics sets a full scale from get2DgraphMaxScale, then
 * writes in order: a grid (linear, or logarithmic when b2dLog is set), limit marks, bars coloured
 * by each order's judgement, the axes, order and value labels, a legend and a title. Per-order
 * data comes from hr312chPdf when hdPdf.iLmtStdType is 3 or 6 and from hr32chPdf otherwise.
 * getSuffix picks the unit prefix for linear labels, and makeTmTjStr wraps a string in PDF Tm/Tj
 * text-positioning operators.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using HarmoCapture3;

namespace HarmoCapture3
{
	public partial class FormMain : Form
	{

		/// <summary>
		/// Writes the chart for channel index nCh into sWork starting at row, leaving row one past
		/// the last line written and cnt increased by the total length of the strings written.
		/// </summary>
		private void draw2dHarmonics(int nCh, ref int row, ref int cnt)
		{
			double dRange = msChPdf[nCh].dCurrRange;

			dRange = msChPdf[nCh].dVoltRange;

			int nMargin =0;

			// Types 3 and 6 take their margin percentage from hs312Pdf and all other types from
			// hs32Pdf; the bars later use it as the threshold where the warning colour starts.
			switch(hdPdf.iLmtStdType){
				case 3:
				case 6:
						nMargin = hs312Pdf.iMargin;
						break;
					default:
						nMargin = hs32Pdf.iMargin;
						break;										
			}	

			// PZ is the vertical extent of the grid and PX the height that linear value labels are
			// spread over, 320 in log mode and 316 in linear mode. PY is passed as the far end of
			// every grid line and of the order axis.
			int PX = 320;
			double PY = 430; 	// graph_height
			double PZ = 320;
			if (b2dLog){
				PX = 320;
				PZ = 320;
			}else{
				PX = 316;
				PZ = 316;
			}

			int	aa;
			// Spacing per order: 430 / 41 ≈ 10.49 pt, so order aa is centred at zero * aa and
			// order 40 lands near 419.5, inside the 430-wide grid.
			double zero = PY / 41;			// 間隔

			double Y0 = 0;
			Y0 = get2DgraphMaxScale();

			string mmA = "[A]";
			// Full scale as an integer in thousandths. Unless the type is 3 or 6, a scale of at
			// most 0.010 switches to milliamp units: for Y0 = 0.005, X0MIL becomes 5000, the unit
			// becomes "[mA]" and dScaleRatio becomes 1000.
			int X0MIL = (int)(Y0 * 1000);
			double dScaleRatio = 1.00;

			if(hdPdf.iLmtStdType==3 || hdPdf.iLmtStdType==6){
				dScaleRatio = 1.00;
			}else if (X0MIL <= 10 && (int)Y0 >= 0) {
				X0MIL = (int)(Y0 * 1000000);
				mmA = "[mA]";
				dScaleRatio = 1000;
			}

			// Default step for scales of 1,000,000,000 thousandths and above; the branches below
			// replace it for smaller scales.
			double deltaY = (X0MIL / 10001 + 1) * 10000;

			// Rounds X0MIL up to a multiple of the next lower power of ten using integer division,
			// while exact multiples are kept. For example, 2345 gives (2 + 1) * 1000 = 3000, and
			// 2000 gives (1 + 1) * 1000 = 2000.
			if (X0MIL < 1000) {
				deltaY = (X0MIL / 101 + 1) * 100;
			}else if (X0MIL < 10000) {
				deltaY = (X0MIL / 1001 + 1) * 1000;
			}else if (X0MIL < 100000) {
				deltaY = (X0MIL / 1001 + 1) * 1000;
			}else if (X0MIL < 1000000) {
				deltaY = (X0MIL / 10001 + 1) * 10000;
			}else if (X0MIL < 10000000) {
				deltaY = (X0MIL / 100001 + 1) * 100000;
			}else if (X0MIL < 100000000) {
				deltaY = (X0MIL / 1000001 + 1) * 1000000;
			}else if (X0MIL < 1000000000) {
				deltaY = (X0MIL / 10000001 + 1) * 10000000;
			}

			// The rounded value is passed through getJustScale before deltaY is used as the top of
			// the axis.
			deltaY = getJustScale(deltaY);

			// Linear mode turns a value (already scaled by 1000) into points by dividing by
			// deltaZ, so a value equal to deltaY reaches PZ.
			double deltaZ = deltaY / PZ;

			//----------------------------------------------

			int		cc, dd, mm;
			double	jj, kk, ll, mn, mo, mq, rr, lm, un;
			double	mt = 0, mx = 10000, mw, mz;
			double[]	aj = new double[41];

			double mv = 0;
			double mp = 0;

			double	nn = 0;

			lm = 0;
			un = 0;
			mn = 0;

			// Any exception inside this block is swallowed by the empty catch at the end. The
			// lines already written stay in sWork, with row and cnt already advanced.
			try{

				writeToWork(sPdfColorGrayL, ref row, ref cnt);
				writeToWork(sPdfLine05w, ref row, ref cnt);
				//-------------------------------------------------
				// 目盛りの分割数を決める
				//-------------------------------------------------
				cc = (int)deltaY;
				// Large scales are reduced by 1000 so the divisibility tests below can use the
				// same divisors for every magnitude.
				if(cc > 100000){
					cc = cc / 1000;
				}

				// The first divisor that divides cc sets the number of grid divisions dd. For
				// example, cc = 3000 is not a multiple of 1100, 1200, 1300 or 1400 but is a
				// multiple of 1500, so dd = 15. For cc = 2000, the first match is 1000, giving dd
				// = 10.
				dd = 10;
				if(cc % 1100 == 0){
					dd = 11;
				}else if(cc % 1200 == 0){
					dd = 12;
				}else if(cc % 1300 == 0){
					dd = 13;
				}else if(cc % 1400 == 0){
					dd = 14;
				}else if(cc % 1500 == 0){
					dd = 15;
				}else if(cc % 1600 == 0){
					dd = 16;
				}else if(cc % 1700 == 0){
					dd = 17;
				}else if(cc % 1800 == 0){
					dd = 18;
				}else if(cc % 1900 == 0){
					dd = 19;
				}else if(cc % 1000 == 0){
					dd = 10;
				}else if(cc % 400 == 0){
					dd = 16;
				}else if(cc % 300 == 0){
					dd = 12;
				}else if(cc % 500 == 0){
					dd = 10;
				}else if(cc % 150 == 0){
					dd = 15;
				}else if(cc % 120 == 0){
					dd = 12;
				}else if(cc % 110 == 0){
					dd = 11;
				}else if(cc % 100 == 0){
					dd = 10;
				}else if(cc % 80 == 0){
					dd = 8;
				}else if(cc % 60 == 0){
					dd = 12;
				}else if(cc % 50 == 0){
					dd = 10;
				}else if(cc % 30 == 0){
					dd = 12;
				}else if(cc % 25 == 0){
					dd = 10;
				}else if(cc % 20 == 0){
					dd = 10;
				}else if(cc % 15 == 0){
					dd = 15;
				}else if(cc % 12 == 0){
					dd = 12;
				}else if(cc % 11 == 0){
					dd = 11;
				}else if(cc % 10 == 0){
					dd = 10;
				}else if(cc % 9 == 0){
					dd = 9;
				}else if(cc % 6 == 0){
					dd = 12;
				}else if(cc % 5 == 0){
					dd = 10;
				}else if(cc % 3 == 0){
					dd = 12;
				}else if(cc % 2 == 0){
					dd = 10;
				}else if(cc % 1 == 0){
					dd = 10;
				}
				// rr is the value per division in display units: deltaY 3000 with dd 15 gives 3.0
				// / 15 = 0.2.
				rr = deltaY / 1000;
				if(dd <= 0){
					dd = 1;
				}
				rr = rr / dd;

				//-------------------------------------------------
				// 目盛りを描く前に、ログ目盛りのための変換用係数をとる
				//-------------------------------------------------
				double dScale;
				dScall[] dScalList = new dScall[30];
				int scalCnt;
				double dLog;
				// In log mode MT is the number of points per decade. Larger scales get fewer
				// points per decade so that more decades fit under PZ; for example, deltaY of 1e6
				// gives 50 points per decade.
				double MT = 70;

				if (b2dLog) {
					if (deltaY >= 1e9) {
						MT = 32;
					}else if (deltaY >= 5e8) {
						MT = 34;
					}else if (deltaY >= 2e8) {
						MT = 36;
					}else if (deltaY >= 1e8) {
						MT = 38;
					}else if (deltaY >= 5e7) {
						MT = 40;
					}else if (deltaY >= 2e7) {
						MT = 41;
					}else if (deltaY >= 1e7) {
						MT = 43;
					}else if (deltaY >= 5e6) {
						MT = 46;
					}else if (deltaY >= 2e6) {
						MT = 48;
					}else if (deltaY >= 1e6) {
						MT = 50;
					}else if (deltaY >= 5e5) {
						MT = 53;
					}else if (deltaY >= 2e5) {
						MT = 57;
					}else if (deltaY >= 1e5) {
						MT = 59;
					}else if (deltaY >= 5e4) {
						MT = 62;
					}else if (deltaY >= 2e4) {
						MT = 67;
					}else {
						MT = 73;
					}

					// Offset that puts the scaled value 1000 (labelled "0.001") at position 0;
					// every log position is computed as log10(v) * MT - mp.
					mp = Math.Log10(1000) * MT;

					//-------------------------------------------------
					//　目盛描くとき、ログ目盛で表示する
					//-------------------------------------------------
					scalCnt = 0;
					// mq holds the last grid line position and mo the highest one drawn among the
					// scale-dependent lines. mo stays 0 when deltaY is below 20000.
					mq = 0;
					mo = 0;

					// Each of these blocks draws a full-width grid line and records its position
					// and label in dScalList only when deltaY reaches that decade step, so the top
					// label follows the scale. At most 15 such entries are added, in descending
					// order.
					if (deltaY >= 1e9) {
						mq = Math.Log10(2e12) * MT - mp;
						writeToWork(makeMovetoLineto(0, mq,
													PY, mq), ref row, ref cnt);
						dScalList[scalCnt].dPos = mq;
						dScalList[scalCnt].sVal = "2.0M";
						scalCnt++;
					}
					if (mq > mo) {
						mo = mq;
					}
					if (deltaY >= 5e8) {
						mq = Math.Log10(1e12) * MT - mp;
						writeToWork(makeMovetoLineto(0, mq,
													PY, mq), ref row, ref cnt);
						dScalList[scalCnt].dPos = mq;
						dScalList[scalCnt].sVal = "1.0M";
						scalCnt++;
					}
					if (mq > mo) {
						mo = mq;
					}
					if (deltaY >= 2e8) {
						mq = Math.Log10(5e11) * MT - mp;
						writeToWork(makeMovetoLineto(0, mq,
													PY, mq), ref row, ref cnt);
						dScalList[scalCnt].dPos = mq;
						dScalList[scalCnt].sVal = "500k";

						scalCnt++;
					}
					if (mq > mo) {
						mo = mq;
					}
					if (deltaY >= 1e8) {
						mq = Math.Log10(2e11) * MT - mp;
						writeToWork(makeMovetoLineto(0, mq,
													PY, mq), ref row, ref cnt);
						dScalList[scalCnt].dPos = mq;
						dScalList[scalCnt].sVal = "200k";
						scalCnt++;
					}
					if (mq > mo) {
						mo = mq;
					}
					if (deltaY >= 5e7) {
						mq = Math.Log10(1e11) * MT - mp;
						writeToWork(makeMovetoLineto(0, mq,
													PY, mq), ref row, ref cnt);
						dScalList[scalCnt].dPos = mq;
						dScalList[scalCnt].sVal = "100k";
						scalCnt++;
					}
					if (mq > mo) {
						mo = mq;
					}
					if (deltaY >= 2e7) {
						mq = Math.Log10(5e10) * MT - mp;
						writeToWork(makeMovetoLineto(0, mq,
													PY, mq), ref row, ref cnt);
						dScalList[scalCnt].dPos = mq;
						dScalList[scalCnt].sVal = "50k";
						scalCnt++;
					}
					if (mq > mo) {
						mo = mq;
					}
					if (deltaY >= 1e7) {
						mq = Math.Log10(2e10) * MT - mp;
						writeToWork(makeMovetoLineto(0, mq,
													PY, mq), ref row, ref cnt);
						dScalList[scalCnt].dPos = mq;
						dScalList[scalCnt].sVal = "20k";
						scalCnt++;
					}
					if (mq > mo) {
						mo = mq;
					}
					if (deltaY >= 5e6) {
						mq = Math.Log10(1e10) * MT - mp;
						writeToWork(makeMovetoLineto(0, mq,
													PY, mq), ref row, ref cnt);
						dScalList[scalCnt].dPos = mq;
						dScalList[scalCnt].sVal = "10k";
						scalCnt++;
					}
					if (mq > mo) {
						mo = mq;
					}
					if (deltaY >= 2e6) {
						mq = Math.Log10(5e9) * MT - mp;
						writeToWork(makeMovetoLineto(0, mq,
													PY, mq), ref row, ref cnt);
						dScalList[scalCnt].dPos = mq;
						dScalList[scalCnt].sVal = "5.0k";
						scalCnt++;
					}
					if (mq > mo) {
						mo = mq;
					}
					if (deltaY >= 1e6) {
						mq = Math.Log10(2e9) * MT - mp;
						writeToWork(makeMovetoLineto(0, mq,
													PY, mq), ref row, ref cnt);
						dScalList[scalCnt].dPos = mq;
						dScalList[scalCnt].sVal = "2.0k";
						scalCnt++;
					}
					if (mq > mo) {
						mo = mq;
					}
					if (deltaY >= 500000) {
						mq = Math.Log10(1e9) * MT - mp;
						writeToWork(makeMovetoLineto(0, mq,
													PY, mq), ref row, ref cnt);
						dScalList[scalCnt].dPos = mq;
						dScalList[scalCnt].sVal = "1.0k";
						scalCnt++;
					}
					if (mq > mo) {
						mo = mq;
					}
					if (deltaY >= 200000) {
						mq = Math.Log10(5e8) * MT - mp;
						writeToWork(makeMovetoLineto(0, mq,
													PY, mq), ref row, ref cnt);
						// Only these three labels depend on hd.iLmtStdType: types 3 and 6 show
						// plain numbers such as "500.0", and other types show forms such as
						// "0.5k".
						if(hd.iLmtStdType == 3 || hd.iLmtStdType == 6){
							dScalList[scalCnt].dPos = mq;
							dScalList[scalCnt].sVal = "500.0";
							scalCnt++;
						}else{
							dScalList[scalCnt].dPos = mq;
							dScalList[scalCnt].sVal = "0.5k";
							scalCnt++;
						}
					}
					if (mq > mo) {
						mo = mq;
					}
					if (deltaY >= 100000) {
						mq = Math.Log10(2e8) * MT - mp;
						writeToWork(makeMovetoLineto(0, mq,
													PY, mq), ref row, ref cnt);
						if(hd.iLmtStdType == 3 || hd.iLmtStdType == 6){
							dScalList[scalCnt].dPos = mq;
							dScalList[scalCnt].sVal = "200.0";
							scalCnt++;
						}else{
							dScalList[scalCnt].dPos = mq;
							dScalList[scalCnt].sVal = "0.2k";
							scalCnt++;
						}
					}
					if (mq > mo) {
						mo = mq;
					}
					if (deltaY >= 50000) {
						mq = Math.Log10(1e8) * MT - mp;
						writeToWork(makeMovetoLineto(0, mq,
													PY, mq), ref row, ref cnt);
						if(hd.iLmtStdType == 3 || hd.iLmtStdType == 6){
							dScalList[scalCnt].dPos = mq;
							dScalList[scalCnt].sVal = "100.0";
							scalCnt++;
						}else{
							dScalList[scalCnt].dPos = mq;
							dScalList[scalCnt].sVal = "0.1k";
							scalCnt++;
						}
					}
					if (mq > mo) {
						mo = mq;
					}
					if (deltaY >= 20000) {
						mq = Math.Log10(5e7) * MT - mp;
						writeToWork(makeMovetoLineto(0, mq,
													PY, mq), ref row, ref cnt);
						dScalList[scalCnt].dPos = mq;
						dScalList[scalCnt].sVal = "50.0";
						scalCnt++;
					}
					if (mq > mo) {
						mo = mq;
					}

					// The lines from "20.0" down to "0.002" are always drawn and recorded,
					// whatever the scale.
					mq = Math.Log10(2e7) * MT - mp;
					writeToWork(makeMovetoLineto(0, mq,
												PY, mq), ref row, ref cnt);
					dScalList[scalCnt].dPos = mq;
					dScalList[scalCnt].sVal = "20.0";
					scalCnt++;
					mq = Math.Log10(1e7) * MT - mp;
					writeToWork(makeMovetoLineto(0, mq,
												PY, mq), ref row, ref cnt);

					dScalList[scalCnt].dPos = mq;
					dScalList[scalCnt].sVal = "10.0";

					scalCnt++;
					mq = Math.Log10(5e6) * MT - mp;
					writeToWork(makeMovetoLineto(0, mq,
												PY, mq), ref row, ref cnt);
					dScalList[scalCnt].dPos = mq;
					dScalList[scalCnt].sVal = "5.0";

					scalCnt++;
					mq = Math.Log10(2e6) * MT - mp;
					writeToWork(makeMovetoLineto(0, mq,
												PY, mq), ref row, ref cnt);

					dScalList[scalCnt].dPos = mq;
					dScalList[scalCnt].sVal = "2.0";
					scalCnt++;
					mq = Math.Log10(1e6) * MT - mp;
					writeToWork(makeMovetoLineto(0, mq,
												PY, mq), ref row, ref cnt);
					dScalList[scalCnt].dPos = mq;
					dScalList[scalCnt].sVal = "1.0";

					scalCnt++;
					mq = Math.Log10(500000.0) * MT - mp;
					writeToWork(makeMovetoLineto(0, mq,
												PY, mq), ref row, ref cnt);
					dScalList[scalCnt].dPos = mq;
					dScalList[scalCnt].sVal = "0.5";

					scalCnt++;
					mq = Math.Log10(200000.0) * MT - mp;
					writeToWork(makeMovetoLineto(0, mq,
												PY, mq), ref row, ref cnt);
					dScalList[scalCnt].dPos = mq;
					dScalList[scalCnt].sVal = "0.2";

					scalCnt++;
					mq = Math.Log10(100000.0) * MT - mp;
					writeToWork(makeMovetoLineto(0, mq,
												PY, mq), ref row, ref cnt);
					dScalList[scalCnt].dPos = mq;
					dScalList[scalCnt].sVal = "0.1";
					scalCnt++;
					mq = Math.Log10(50000.0) * MT - mp;
					writeToWork(makeMovetoLineto(0, mq,
												PY, mq), ref row, ref cnt);

					dScalList[scalCnt].dPos = mq;
					dScalList[scalCnt].sVal = "0.05";
					scalCnt++;

					mq = Math.Log10(20000.0) * MT - mp;
					writeToWork(makeMovetoLineto(0, mq,
												PY, mq), ref row, ref cnt);
					dScalList[scalCnt].dPos = mq;
					dScalList[scalCnt].sVal = "0.02";
					scalCnt++;
					mq = Math.Log10(10000.0) * MT - mp;
					writeToWork(makeMovetoLineto(0, mq,
												PY, mq), ref row, ref cnt);

					dScalList[scalCnt].dPos = mq;
					dScalList[scalCnt].sVal = "0.01";
					scalCnt++;
					mq = Math.Log10(5000.0) * MT - mp;
					writeToWork(makeMovetoLineto(0, mq,
												PY, mq), ref row, ref cnt);

					dScalList[scalCnt].dPos = mq;
					dScalList[scalCnt].sVal = "0.005";

					scalCnt++;
					mq = Math.Log10(2000.0) * MT - mp;
					writeToWork(makeMovetoLineto(0, mq,
												PY, mq), ref row, ref cnt);
					dScalList[scalCnt].dPos = mq;
					dScalList[scalCnt].sVal = "0.002";

					scalCnt++;
					// The "0.001" entry sits at position 0, which is the x axis itself, so it gets
					// a label but no grid line. With all conditional lines present, dScalList
					// holds 29 entries, one less than its size.
					mq = Math.Log10(1000.0) * MT - mp;
					// 1のグリッド線は入れない。
					dScalList[scalCnt].dPos = mq;
					dScalList[scalCnt].sVal = "0.001";

					dScale = 1;
					// Short minor ticks, 3 pt long, at 2 through 9 times each power of ten below
					// deltaY. Only ticks below mo are drawn; for example, multiplier 2 at dScale 1
					// lands at log10(2) * MT.
					for (scalCnt = 2; scalCnt < 10; scalCnt++) {
						dScale = 1;
						while (dScale < deltaY) {
							dLog = scalCnt * dScale;
							mq = Math.Log10(dLog * 1000) * MT - mp;
							if (mq < mo) {
								writeToWork(makeMovetoLineto(0, mq,
														3, mq), ref row, ref cnt);
							}
							dScale *= 10;
						}
					}
				} else {	// 以下、リニア目盛りを描く

					// Linear grid: dd evenly spaced lines at PZ * i / dd, so the last one is at
					// PZ; the line at 0 is left to the x axis.
					for (int i = 1; i <= dd; i++) {
						mq = PZ * i / dd;

						writeToWork(makeMovetoLineto(0, mq,
													PY, mq), ref row, ref cnt);
					}
				}

				writeToWork(sPdfStroke, ref row, ref cnt);

				//-------------------------------------------------
				// ２次高調波折れ線描画
				//-------------------------------------------------
				writeToWork(sPdfColorBlueL, ref row, ref cnt);
				writeToWork(sPdfLine10w, ref row, ref cnt);

				// First pass over orders 1 to 40. Each bar spans from kk (3 pt left of the order's
				// centre) to ll (3 pt right). This pass writes only the limit marks, using the
				// same pen as the grid.
				for (aa = 1; aa <= 40; aa++) {
					// 40棒の棒グラフ
					kk = zero * aa - 3;
					nn = 0;
					ll = kk + 6;
					if (nAveMax == 0) {	// 平均
						if(hdPdf.iLmtStdType == 3 || hdPdf.iLmtStdType == 6){
							mt = hr312chPdf[nCh].aHarm[aa].dAveRatio * 1000;
						}else{
							mt = hr32chPdf[nCh].aHarm[aa].dAve * 1000;
						}
						mt *= dScaleRatio;
					} else {			// 最大値を取る
						if(hdPdf.iLmtStdType == 3 || hdPdf.iLmtStdType == 6){
							mt = hr312chPdf[nCh].aHarm[aa].dMaxRatio * 1000;
						}else{
							mt = hr32chPdf[nCh].aHarm[aa].dMax * 1000;
						}
						mt *= dScaleRatio;
					}
					// Log mode scales each limit by 1e6 and dScaleRatio so it sits on the same log
					// grid as the labels.
					if (b2dLog) {
						mn = mt * 1000000;
						mn = Math.Log10((double)mn) * MT - mp;
						if (mn < 1) {
							mn = 0;
						}
						if(hdPdf.iLmtStdType == 3 || hdPdf.iLmtStdType == 6){
							lm = hr312chPdf[nCh].aHarm[aa].dLimit1 * 1000000;
							un = hr312chPdf[nCh].aHarm[aa].dLimit2 * 1000000;
						}else{
							lm = hr32chPdf[nCh].aHarm[aa].dLimit1 * 1000000;
							un = hr32chPdf[nCh].aHarm[aa].dLimit2 * 1000000;
						}
						lm *= dScaleRatio;
						un *= dScaleRatio;
						// Only limits of at least 1 are converted to log positions, so the
						// logarithm is never taken of zero or a negative number; smaller values
						// are left as they are.
						if (lm >= 1) {
							lm = Math.Log10(lm) * MT - mp;
						}
						if (un >= 1) {
							un = Math.Log10(un) * MT - mp;
						}

					} else {
						// Linear mode divides by deltaZ to get point heights, matching the grid
						// spacing.
						mn = mt / deltaZ;
						if(hdPdf.iLmtStdType == 3 || hdPdf.iLmtStdType == 6){
							lm = hr312chPdf[nCh].aHarm[aa].dLimit1 * 1000 / deltaZ;
							un = hr312chPdf[nCh].aHarm[aa].dLimit2 * 1000 / deltaZ;
						}else{
							lm = hr32chPdf[nCh].aHarm[aa].dLimit1 * 1000 / deltaZ;
							un = hr32chPdf[nCh].aHarm[aa].dLimit2 * 1000 / deltaZ;
						}
						lm *= dScaleRatio;
						un *= dScaleRatio;
					}

					// Order 1 never gets a limit mark. Average mode marks dLimit1 (lm) and maximum
					// mode marks dLimit2 (un).
					if (aa > 1) {

						//----------------------------------------------------------------
						//　リミット線描画
						//----------------------------------------------------------------
						if (nAveMax == 0) {
							// A mark is skipped when it would sit more than 3 pt above the top of
							// the grid.
							if (lm < PZ + 3) {
								writeToWork(makeMovetoLineto(kk, lm,
													ll, lm), ref row, ref cnt);
							}
						} else {
							if (un < PZ + 3) {
								writeToWork(makeMovetoLineto(kk, un,
													ll, un), ref row, ref cnt);
							}
						}
					}
				}

				writeToWork(sPdfStroke, ref row, ref cnt);

				//-------------------------------------------------
				// ２次高調波棒グラフ描画(規制値に応じて色を出しわける）
				//-------------------------------------------------

				for (aa = 1; aa <= 40; aa++) {
					// For types 3 and 6, order 1 gets no bar and no label.
					if (hdPdf.iLmtStdType == 3 || hdPdf.iLmtStdType == 6) {
						if (aa < 2) {
							continue;
						}
					}
					kk = zero * aa - 3;
					nn = 0;
					ll = kk + 6;
					if (nAveMax == 0) {	// 平均
						if(hdPdf.iLmtStdType == 3 || hdPdf.iLmtStdType == 6){
							mt = hr312chPdf[nCh].aHarm[aa].dAveRatio * 1000;
						}else{
							mt = hr32chPdf[nCh].aHarm[aa].dAve * 1000;
						}
						mt *= dScaleRatio;
					} else {			// 最大値を取る
						if(hdPdf.iLmtStdType == 3 || hdPdf.iLmtStdType == 6){
							mt = hr312chPdf[nCh].aHarm[aa].dMaxRatio * 1000;
						}else{
							mt = hr32chPdf[nCh].aHarm[aa].dMax * 1000;
						}
						mt *= dScaleRatio;
					}
					if (b2dLog) {
						mn = mt * 1000;
						mn = Math.Log10((double)mn) * MT - mp;
						if (mn < 1) {
							mn = 0;
						}
						if(hdPdf.iLmtStdType == 3 || hdPdf.iLmtStdType == 6){
							lm = hr312chPdf[nCh].aHarm[aa].dLimit1 * 1000000;
							un = hr312chPdf[nCh].aHarm[aa].dLimit2 * 1000000;
						}else{
							lm = hr32chPdf[nCh].aHarm[aa].dLimit1 * 1000000;
							un = hr32chPdf[nCh].aHarm[aa].dLimit2 * 1000000;
						}
						lm *= dScaleRatio;
						un *= dScaleRatio;
						if (nAveMax == 0) {
							// mx is the margin threshold, the limit times nMargin percent; for
							// example, a limit at 200 pt with a margin of 90 gives 180 pt. Log
							// mode takes the logarithm of the scaled product.
							mw = lm * nMargin / 100;
							mx = Math.Log10((double)mw) * MT - mp;
						} else {
							mz = un * nMargin / 100;
							mx = Math.Log10((double)mz) * MT - mp;
						}
						// Negative log positions are clamped to 0 so that no bar segment starts
						// below the x axis.
						if (mx < 0) {
							mx = 0;
						}
						lm = Math.Log10((double)lm) * MT - mp;
						un = Math.Log10((double)un) * MT - mp;
						if (lm < 0) {
							lm = 0;
						}
						if (un < 0) {
							un = 0;
						}
						// mv is the limit that matches the display mode: lm for average and un for
						// maximum.
						if (nAveMax == 0) {
							mv = lm;
						} else {
							mv = un;
						}
					} else {
						mn = mt / deltaZ;
						if(hdPdf.iLmtStdType == 3 || hdPdf.iLmtStdType == 6){
							lm = hr312chPdf[nCh].aHarm[aa].dLimit1 * 1000 / deltaZ;
							un = hr312chPdf[nCh].aHarm[aa].dLimit2 * 1000 / deltaZ;
						}else{
							lm = hr32chPdf[nCh].aHarm[aa].dLimit1 * 1000 / deltaZ;
							un = hr32chPdf[nCh].aHarm[aa].dLimit2 * 1000 / deltaZ;
						}
						lm *= dScaleRatio;
						un *= dScaleRatio;
						if (nAveMax == 0) {
							mx = lm * nMargin / 100 ;
							mv = lm ;
						} else {
							mx = un * nMargin / 100 ;
							mv = un ;
						}
					}

					aj[aa] = mn;

					// mm is the order's judgement, read from eJudge for types 3 and 6 and from
					// eOdrJudge otherwise.
					if(hdPdf.iLmtStdType == 3 || hdPdf.iLmtStdType == 6){
						mm = (int)hr312chPdf[nCh].aHarm[aa].eJudge;
					}else{
						mm = (int)hr32chPdf[nCh].aHarm[aa].eOdrJudge;
					}

					// A bar is split into colours only for orders above 1 whose judgement is
					// neither NA nor PASS, whose limit is positive, and whose height reaches the
					// limit or the margin threshold. Every other bar takes the plain path after
					// this block.
					if (aa > 1 && mm != (int)KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_NA 
							&& mm != (int)KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_PASS
							&& mv > 0) {
						// Split bar: dark green from 0 up to mx. For example, with mx = 180, mv =
						// 200 and mn = 230 under FAIL, the bar is green from 0 to 180, golden from
						// 180 to 200 and pink from 200 to 230.
						if (mn >= mv || mn >= mx) {
							writeToWork(sPdfColorDGrn, ref row, ref cnt);
							writeToWork(makeMovetoLineto(kk, nn,
														kk, mx), ref row, ref cnt);
							writeToWork(makeLineto(ll, mx), ref row, ref cnt);
							writeToWork(makeLineto(ll, nn), ref row, ref cnt);
							writeToWork(makeLineto(kk, nn), ref row, ref cnt);
							writeToWork(sPdfFill, ref row, ref cnt);
							// Warningのグラフ
							if (mx < mv) {
								// The golden segment's top mw is the lower of mv and mn, except
								// that a WARNING judgement extends it to the full height mn.
								if (mm != (int)KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_WARNING) {
									mw = mv;
									if (mv > mn) {
										mw = mn;
									}
								} else {
									mw = mn;
								}
								writeToWork(sPdfColorGolden, ref row, ref cnt);
								writeToWork(makeMovetoLineto(kk, mx,
															kk, mw), ref row, ref cnt);
								writeToWork(makeLineto(ll, mw), ref row, ref cnt);
								writeToWork(makeLineto(ll, mx), ref row, ref cnt);
								writeToWork(makeLineto(kk, mx), ref row, ref cnt);
								writeToWork(sPdfFill, ref row, ref cnt);
							}
							// The pink part above the limit is drawn only for a FAIL judgement
							// when the bar actually exceeds mv.
							if (mm == (int)KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_FAIL) {
								if (mv < mn) {
									writeToWork(sPdfColorPink, ref row, ref cnt);
									writeToWork(makeMovetoLineto(kk, mv,
																kk, mn), ref row, ref cnt);
									writeToWork(makeLineto(ll, mn), ref row, ref cnt);
									writeToWork(makeLineto(ll, mv), ref row, ref cnt);
									writeToWork(makeLineto(kk, mv), ref row, ref cnt);
									writeToWork(sPdfFill, ref row, ref cnt);
								}
							}
							// Skips the plain bar below so that a split bar is not painted over in
							// solid green.
							continue;
						}
					}
					// Plain bar: one dark green rectangle from 0 to mn, filled.
					writeToWork(sPdfColorDGrn, ref row, ref cnt);
					writeToWork(makeMovetoLineto(kk, nn,
												kk, mn), ref row, ref cnt);
					writeToWork(makeLineto(ll, mn), ref row, ref cnt);
					writeToWork(makeLineto(ll, nn), ref row, ref cnt);
					writeToWork(makeLineto(kk, nn), ref row, ref cnt);
					writeToWork(sPdfFill, ref row, ref cnt);
				}

				writeToWork(sPdfColorBlackL, ref row, ref cnt);
				// 外周
				writeToWork(sPdfColorBlack, ref row, ref cnt);
				writeToWork(sPdfLine10w, ref row, ref cnt);

				// The vertical axis is drawn at x = 0, reaching slightly above PZ (0.25 pt in log
				// mode, 5 pt in linear mode). The horizontal axis runs along y = -0.5 out to PY.
				if (b2dLog) {
					writeToWork(makeMovetoLineto(0, -0.5,
												0, PZ + 0.25), ref row, ref cnt);
				} else {
					writeToWork(makeMovetoLineto(0, -0.5,
												0, PZ + 5), ref row, ref cnt);
				}
				writeToWork(makeMovetoLineto(-0.5, -0.5,
											PY, -0.5), ref row, ref cnt);

				writeToWork(sPdfStroke, ref row, ref cnt);

				//-------------------------------------------------
				// X軸目盛り数字描きこみ
				//-------------------------------------------------
				writeToWork(sPdfBT, ref row, ref cnt);
				writeToWork(Helvetica10Tf, ref row, ref cnt);

				// Order numbers go 10 pt below the axis. One-digit numbers start 5.5 pt left of
				// centre and two-digit numbers 5 pt left, and "{aa,2}" pads single digits to width
				// 2.
				for (aa = 1; aa <= 40; aa++) {
					if (hdPdf.iLmtStdType == 3 || hdPdf.iLmtStdType == 6) {
						if (aa < 2) {
							continue;
						}
					}
					if (aa < 10) {
						kk = zero * aa - 7.5;
					} else {
						kk = zero * aa - 5;
					}
					nn = -10;
					if (aa < 10) {
						kk += 2;
					}
					// Only odd orders are labelled, to keep the 40 labels from crowding.
					if (aa % 2 > 0) {
						writeToWork($"1 0 0 1 {kk:0.00} {nn:0.00} Tm\r", ref row, ref cnt);
						writeToWork($"({aa,2}) Tj\r", ref row, ref cnt);
					}
				}

				writeToWork(Helvetica8Tf, ref row, ref cnt);
				// The "[Order]" caption sits just past order 40, in the smaller font.
				kk = zero * 40.3;
				nn = -10;
				writeToWork($"1 0 0 1 {kk:0.00} {nn:0.00} Tm\r", ref row, ref cnt);
				writeToWork("([Order]) Tj\r", ref row, ref cnt);
				writeToWork(Helvetica10Tf, ref row, ref cnt);

				string pdfAveVal = "0.00";
				string pdfPercentStringNotEmpty = "";
				double pdfAvePercent = 0;

				// Log labels are read from dScalList in the order they were recorded, and the loop
				// stops at the first entry whose sVal was never set. Each label is lowered by 3.7
				// pt so it lines up with its grid line.
				if (b2dLog) {
					kk = -29;
					for (int i = 0; i < 30; i++) {
						nn = dScalList[i].dPos - 3.7;
						pdfPercentStringNotEmpty = dScalList[i].sVal;

						if (pdfPercentStringNotEmpty==null) {
							break;
						}
						
						// Rough right alignment: each character is treated as 5 pt wide, so
						// "0.001" starts at -29 and "1.0" at -19.
						pdfAvePercent = 25	- pdfPercentStringNotEmpty.Length*5;
						writeToWork(makeTmTjStr(kk + pdfAvePercent,nn, pdfPercentStringNotEmpty), ref row, ref cnt);
					}
					// Keeps the topmost label's position so the unit caption can be placed above
					// it.
					nn = dScalList[0].dPos;
				} else {
					// AA is the full-scale value (rr * dd = deltaY / 1000), and it chooses the
					// number of decimals: more than 10 gives one decimal, less than 1 gives three,
					// and anything else gives two.
					double AA = rr * dd;
					pdfAveVal = "0.00";
					if (AA > 10) {
						pdfAveVal = "0.0";
					}
					if (AA < 1) {
						pdfAveVal = "0.000";
					}
					// Types 3 and 6 get no unit prefix. Other types get one from getSuffix based
					// on the value in base units (AA / dScaleRatio).
					if (hdPdf.iLmtStdType == 3 || hdPdf.iLmtStdType == 6) {
						mmA = " ";
					} else {
						mmA = getSuffix(AA / dScaleRatio);
					}
					// With a milli prefix, the decimals follow the full scale in milli units:
					// above 100 shows none and below 10 shows two. For the 0.005 A example, 5
					// gives "0.00".
					if (mmA == "m") {
						pdfAveVal = "0.0";
						if (AA * 1000 / dScaleRatio > 100) {
							pdfAveVal = "0";
						}
						if (AA * 1000 / dScaleRatio < 10) {
							pdfAveVal = "0.00";
						}
					}
					mm = 0;
					jj = 0;
					for (int i = 0; i <= dd; i++) {
						// Linear labels are spread over PX in dd steps using integer division, and
						// each is lowered by 3.7 pt; the last label therefore ends at PX - 3.7.
						cc = PX * i / dd;
						kk = 0;
						nn = cc - 3.7;
						jj = rr * i;
						pdfPercentStringNotEmpty = makeTmTj(kk, nn, jj / dScaleRatio, pdfAveVal, mmA, "alRight");
						if (mmA.Length > 0) {
							// If the formatted label contains the prefix directly before ")", that
							// prefix character is removed, leaving only the number on each tick.
							// The prefix then appears once, in the unit caption.
							mm = pdfPercentStringNotEmpty.IndexOf(mmA + ")");
							if (mm > 0) {
								pdfPercentStringNotEmpty = pdfPercentStringNotEmpty.Remove(mm, 1);
							}
						}

						writeToWork(pdfPercentStringNotEmpty, ref row, ref cnt);
					}
					// Builds the unit caption, for example "m" becomes "[mA]" and " " becomes
					// "[A]".
					mmA = $"[{mmA.Trim()}A]";
				}

				//-------------------------------------------------
				// Y軸目盛り単位描きこみ
				//-------------------------------------------------
				kk = -17;
				// The unit caption goes 12 pt above the top value label (nn at this point). Types
				// 3 and 6 always show "[%]".
				nn = nn + 12;
				if(hdPdf.iLmtStdType == 3 || hdPdf.iLmtStdType == 6){
					pdfPercentStringNotEmpty = "[%]";
				}
				else{
					pdfPercentStringNotEmpty = mmA;
				}
				// Longer captions are moved left so they do not run into the axis: 6 pt for "mA"
				// and 5 pt for "kA".
				if (pdfPercentStringNotEmpty.IndexOf("mA") >= 0) {
					kk -= 6;
				}
				if (pdfPercentStringNotEmpty.IndexOf("kA") >= 0) {
					kk -= 5; 
				}

				writeToWork(makeTmTjStr(kk,nn, pdfPercentStringNotEmpty), ref row, ref cnt);
				writeToWork(sPdfET, ref row, ref cnt);

				//-------------------------------------------------
				// 凡例描きこみ
				//-------------------------------------------------
				nn = PZ + 12;
				// Legend above the grid at PZ + 12: three short thick strokes at x = 252, 298 and
				// 360, in the Pass, Warning and Fail colours.
				writeToWork(sPdfColorDGrnL, ref row, ref cnt);
				writeToWork(sPdfLine100w, ref row, ref cnt);
				kk = 252;
				writeToWork(makeMovetoLineto(kk, nn,
											kk + 6, nn), ref row, ref cnt);
				writeToWork(sPdfStroke, ref row, ref cnt);

				writeToWork(sPdfColorGoldenL, ref row, ref cnt);
				writeToWork(sPdfLine100w, ref row, ref cnt);
				kk = 298;
				writeToWork(makeMovetoLineto(kk, nn,
											kk + 6, nn), ref row, ref cnt);
				writeToWork(sPdfStroke, ref row, ref cnt);

				writeToWork(sPdfColorPinkL, ref row, ref cnt);
				writeToWork(sPdfLine100w, ref row, ref cnt);
				kk = 360;
				writeToWork(makeMovetoLineto(kk, nn,
											kk + 6, nn), ref row, ref cnt);
				writeToWork(sPdfStroke, ref row, ref cnt);


				writeToWork(sPdfBT, ref row, ref cnt);
				writeToWork(Helvetica10Tf, ref row, ref cnt);
				// The legend texts are lowered 4 pt to sit level with the strokes and start about
				// 9 pt to the right of each one.
				nn = nn - 4;
				writeToWork(makeTmTjStr(261, nn, "Pass"), ref row, ref cnt);
				writeToWork(makeTmTjStr(307, nn, "Warning"), ref row, ref cnt);
				writeToWork(makeTmTjStr(369, nn, "Fail"), ref row, ref cnt);

				writeToWork(sPdfET, ref row, ref cnt);

				//-------------------------------------------------
				// 坐標の一番上にL?を表示する
				//-------------------------------------------------
				writeToWork(sPdfBT, ref row, ref cnt);
				writeToWork(Helvetica14Tf, ref row, ref cnt);

				kk = 16;
				nn = PZ + 12;
				// Title uses the one-based channel number, so nCh 0 is shown as "L1".
				pdfPercentStringNotEmpty = $"L{nCh + 1}  2D Harmonics";
				writeToWork(makeTmTjStr(kk, nn, pdfPercentStringNotEmpty), ref row, ref cnt);

				writeToWork(Helvetica10Tf, ref row, ref cnt);
				kk = 133;
				if (nAveMax == 0) {
					pdfPercentStringNotEmpty = "( Average )";
				} else {
					pdfPercentStringNotEmpty = "( Maximum )";
				}
				// The Average/Maximum note is left out whenever b3rd5thCurrWave() returns true.
				if (!b3rd5thCurrWave()) {
					writeToWork(makeTmTjStr(kk, nn, pdfPercentStringNotEmpty), ref row, ref cnt);
				}
				writeToWork(sPdfET, ref row, ref cnt);

			}catch{}
		}

		// 値の大きさに応じた単位接頭辞を返す
		public string getSuffix(double dVal) {
			// Returns "k" when the absolute value is at least 1000, "m" when it is below 1, and a
			// single space otherwise. For example, 1500 gives "k", 250 gives " " and 0.5 gives
			// "m"; negative values are judged by their magnitude.
			string sSuffix = " ";
			if (Math.Abs(dVal) >= 1000) {
				sSuffix = "k";
			} else if (Math.Abs(dVal) >= 100) {
				sSuffix = " ";
			} else if (Math.Abs(dVal) < 1) {
				sSuffix = "m";
			} else {
				sSuffix = " ";
			}
			return sSuffix;
		}

		/// <summary>
		/// Stores str at sWork[row], moves row to the next slot and adds str's length to cnt, so
		/// the caller keeps a running character total of everything written.
		/// </summary>
		private void writeToWork(string str, ref int row, ref int cnt)
		{
			sWork[row++] = str;
			cnt += str.Length;
		}

		/// <summary>
		/// Returns a PDF text-matrix line "1 0 0 1 x y Tm" that moves to (dx, dy), with coordinates
		/// written to two decimals, followed by a show-text line. If str already contains ") Tj" it
		/// is appended as given; otherwise it is wrapped as "(str) Tj".
		/// </summary>
		public string makeTmTjStr(double dx, double dy, string str)
		{
			string sRetn	= $"1 0 0 1 {dx:0.00} {dy:0.00} Tm\r";
			if (str.IndexOf(") Tj") >= 0) {
				sRetn += str;
			} else {
				sRetn += $"({str}) Tj\r";
			}

			return sRetn;
		}
	}
}
