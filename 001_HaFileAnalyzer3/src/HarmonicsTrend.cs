/*
 * Draws a trend of one harmonic order's RMS value across frames, for up to three channels, inside
 * a docked picture box, with a vertical cursor line and a text readout. Each paint draws the frame
 * and grid first, and that step sets the layout fields (margins, graph size, division widths) that
 * the curve and cursor drawing then read. The per-channel buffers are refilled from FormMain's
 * shared frame stream only when this side's redraw flag is cleared or the data tab or tracked
 * order has changed; otherwise the cached buffers are reused. The cursor index comes from the
 * iTracBar setter, and the time and value under it are collected per channel and passed to the
 * text routine.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HaFileAnalyzer3 {
	/// <summary>
	/// ハーモニックス傾向のグラフ描画
	/// </summary>
	public partial class HarmonicsTrend : UserControl {
		/// <summary>
		/// Channel indexes pick the per-channel buffer and the ch[] entry of each frame; through
		/// drawCh they also pick the pen colour and the cursor slot.
		/// </summary>
		public const int CH1 = 0;
		public const int CH2 = 1;
		public const int CH3 = 2;

		private int iPicBoxW;					/// <summary>ハーモニックス傾向コントローラの横幅</summary>
		private int iPicBoxH;					/// <summary>ハーモニックス傾向コントローラの高さ</summary>
		private int iFrameX;					/// <summary>ハーモニックス傾向コントローラの横幅を基準に設定</summary>
		private int iFrameY;					/// <summary>ハーモニックス傾向コントローラの高さを基準に設定</summary>
		private int iSpaceL;					/// <summary>消費電流 ブラウン管余白 左</summary>
		private int iSpaceR;					/// <summary>消費電流 ブラウン管余白 右</summary>
		private int iSpaceT;					/// <summary>消費電流 ブラウン管余白 上</summary>
		private int iSpaceB;					/// <summary>消費電流 ブラウン管余白 下</summary>
		private int iGraphW;					/// <summary>ブラウン管横幅</summary>
		private int iGraphH;					/// <summary>ブラウン管高さ</summary>
		private float fPixelW;					/// <summary>ブラウン管横DIV幅</summary>
		private int iPixelH;					/// <summary>ブラウン管縦DIV幅</summary>
		/// <summary>
		/// Copied from dCurrScale before each curve is drawn, then divided by ten in
		/// HarmonicsTrend_vReGetScaleDiv to give fPixelVal.
		/// </summary>
		private double dScaleVal = 0;			/// <summary>表示スケール(電圧アンバランス以外)</summary>
		private float fPixelH;					/// <summary>表示スケール(縦)</summary>
		private float fPixelVal;				/// <summary>表示スケール</summary>
		/// <summary>カーソル位置</summary>
		private double dCursorCurr;
        /// <summary>1フレームの時間</summary>
		private double dOneFrameTime;
        /// <summary>カーソル時間</summary>
		private double dCursorTime;

		/// <summary>
		/// Set by the paint loop before each draw call; the draw routines read it instead of taking
		/// the channel as a parameter.
		/// </summary>
		public int drawCh;						/// <summary>描画チャネル indexNO</summary>
		public double dCurrScale = 0;			/// <summary>現在のスケール</summary>

		public double dCurrentData = 0;			/// <summary>最大位相変位(電圧アンバランスのみで使用)</summary>

		public double dTestTime = 0;			/// <summary>解析時間</summary>

		public double[] dGraphBuffer = new double[1000];
		/// <summary>ハーモニックスと傾向グラフ描画用data(CH1)</summary>
		public double[] dGraphBuffer0 = new double[1000];
		/// <summary>ハーモニックスと傾向グラフ描画用data(CH2)</summary>
		public double[] dGraphBuffer1 = new double[1000];
		/// <summary>ハーモニックスと傾向グラフ描画用data(CH3)</summary>
		public double[] dGraphBuffer2 = new double[1000];

		public int iHarmOrder;					/// <summary>次数</summary>

		public int ihdlGraphTab = 1;			/// <summary>グラフｺﾝﾄﾛｰﾙの選択(左:1 右:2)</summary>

		/// <summary>
		/// Cache keys compared on each paint to decide whether to refill the buffers; they are
		/// reset to -1 when no file is open, so the next paint with data refills.
		/// </summary>
		public int iDataTab = -1;				/// <summary>表示データが更新されたかどうか</summary>

		public int iSelectFram = -1;			/// <summary>選択したﾊﾟｯﾁﾃﾞｰﾀ</summary>
		public int iTrackOrder   = -1;			/// <summary>選択したハーモニックス次数データ</summary>

		/// <summary>
		/// Per-channel cursor time and value for the text routine; each paint resets them to -1,
		/// and the value slots are filled only for channels that are drawn.
		/// </summary>
		private double[] dDispCursorTime = new double[3];			/// <summary>カーソル位置の時間</summary>
		private double[] dDispCursorCurr = new double[3];			/// <summary>カーソル位置の時間の電流</summary>


		public int iWidth {
			get { return pictureBoxHarTrd.ClientSize.Width; }
		}

		public int iHeight {
			get { return pictureBoxHarTrd.ClientSize.Height; }
		}

		/// <summary>
		/// Write-only: it only stores the buffer index used for the cursor line and does not
		/// repaint the control.
		/// </summary>
		public int iTracBar {
			set { iBarLineOffset = value; }
		}

		private int iBarLineOffset;//trackbar value

        /// <summary>描画ｸﾗｽのインスタンス化</summary>
		private GraphPublicFunc GraFunc;


		/// <summary>
		/// ハーモニックス傾向のグラフ描画のコンストラクタ
		/// </summary>
		public HarmonicsTrend() {
			try {
				InitializeComponent();
				// Fixed width passed only to the text routine; it is not taken from the control's
				// size.
				iPicBoxW = 469;
				iPicBoxH = pictureBoxHarTrd.Height;

				GraFunc = new GraphPublicFunc(4);

				dOneFrameTime = 0;
				dCursorTime = 0;

				dCurrScale = 0;
				dCurrentData = 0;
				dTestTime = 0;

				iHarmOrder = 0;
				
				dDispCursorTime[0] = -1;
				dDispCursorTime[1] = -1;
				dDispCursorTime[2] = -1;
				dDispCursorCurr[0] = -1;
				dDispCursorCurr[1] = -1;
				dDispCursorCurr[2] = -1;
			}
			catch {
				MessageBox.Show(msgTxt.MSG_ERROR_300, FormMain.MsgBoxTitle,
								MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// フレームロード時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HarmonicsTrend_vLoad(object sender, EventArgs e) {
			try {
				SetStyle(ControlStyles.UserPaint |
					ControlStyles.AllPaintingInWmPaint |
					ControlStyles.DoubleBuffer, true);
			} catch {
				MessageBox.Show(msgTxt.MSG_ERROR_301, FormMain.MsgBoxTitle,
								MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// ハーモニックス傾向の描画
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HarmonicsTrend_vPaint(object sender, PaintEventArgs e) {
			try {
				// The designer wires both the control's and the picture box's Paint to this
				// handler, so e.Graphics belongs to whichever one raised the event.
				e.Graphics.Clear(pictureBoxHarTrd.BackColor);

				// 枠線を描く
				HarmonicsTrend_vCreateGraph(this.pictureBoxHarTrd, e.Graphics);

				// Tab 1 takes the left scale value; any other value takes the right one.
				if (ihdlGraphTab == 1)
				{
					dCurrScale = FormMain.m_dCurrScaleLeftVal;
				}
				else
				{
					dCurrScale = FormMain.m_dCurrScaleRightVal;
				}

				dDispCursorTime[0] = -1;
				dDispCursorTime[1] = -1;
				dDispCursorTime[2] = -1;
				dDispCursorCurr[0] = -1;
				dDispCursorCurr[1] = -1;
				dDispCursorCurr[2] = -1;

				// Curves are drawn only with a file open and a nonzero scale; otherwise the state
				// is reset and only the frame and text are drawn.
				if (FormMain.bOpen && dCurrScale != 0) {

                    //g_iFrameNum - ﾌﾚｰﾑの最終ﾃﾞｰﾀ値(指定ﾌﾚｰﾑの次数加算値-1)
                    HaResultIO.g_iFrameNum = FormMain.G_iDrowDataMax[FormMain.nHdlDataTab] - 1;
                    // The frame time divides the measured time by the last frame index, e.g. 101
                    // frames over 200 s give 2 s per frame, so index 100 maps to 200 s.
                    dTestTime = (double)FormMain.G_iMeasTime[FormMain.nHdlDataTab];

                    // 1フレームの時間を求める
					dOneFrameTime = dTestTime / HaResultIO.g_iFrameNum;

					bool bDrow;

					int ii;
					int iOrder;

					bDrow = false;
					// A cleared redraw flag for this side forces a refill, as does a change of
					// data tab or tracked order.
					if (FormMain.g_reDraw[ihdlGraphTab - 1, 4] == 0) {
						bDrow = true;
					}
					else if (FormMain.nHdlDataTab != iDataTab || iTrackOrder != FormMain.g_iTrackOrder) {
						bDrow = true;
					}

					if (bDrow) {
						for (ii = 0; ii < 3; ii++) {
							if (ii == CH1) {
								for (iOrder = 0; iOrder < 1000; iOrder++) {
									if (iOrder < FormMain.G_iDrowDataMax[FormMain.nHdlDataTab]) {
										// Each entry is the RMS of the tracked harmonic order for
										// that frame and channel; entries at or past the frame
										// count are zeroed so older data does not show.
										dGraphBuffer0[iOrder] = FormMain.fStream[FormMain.nHdlDataTab, iOrder].ch[ii].dHarmRms[FormMain.g_iTrackOrder];
									} else {
										dGraphBuffer0[iOrder] = 0;
									}
								}
							}

							if (ii == CH2) {
								for (iOrder = 0; iOrder < 1000; iOrder++) {
									if (iOrder < FormMain.G_iDrowDataMax[FormMain.nHdlDataTab]) {
										dGraphBuffer1[iOrder] = FormMain.fStream[FormMain.nHdlDataTab, iOrder].ch[ii].dHarmRms[FormMain.g_iTrackOrder];
									} else {
										dGraphBuffer1[iOrder] = 0;
									}
								}
							}

							if (ii == CH3) {
								for (iOrder = 0; iOrder < 1000; iOrder++) {
									if (iOrder < FormMain.G_iDrowDataMax[FormMain.nHdlDataTab]) {
										dGraphBuffer2[iOrder] = FormMain.fStream[FormMain.nHdlDataTab, iOrder].ch[ii].dHarmRms[FormMain.g_iTrackOrder];
									} else {
										dGraphBuffer2[iOrder] = 0;
									}
								}
							}
						}
                        // 画面描画キャッシュに使用するフラグ設定
                        FormMain.g_reDraw[ihdlGraphTab - 1, 4] = 1;
						// Records what the buffers now hold so later paints can reuse them.
						iDataTab = FormMain.nHdlDataTab;
						iSelectFram = FormMain.m_iSelectFram;
						iTrackOrder = FormMain.g_iTrackOrder;
					}

					bool bDraw;
					// A channel is drawn only when its checkbox flag is set; its curve is drawn
					// before its cursor line, so the line sits on top.
					for (ii = 0; ii <= 2; ii++) {
						drawCh = ii;

						bDraw = false;
						if (ii == 0 && FormMain.chkL1) {
							// L1 チェックあり
							bDraw = true;
						}
						if (ii == 1 && FormMain.chkL2) {
							// L2 チェックあり
							bDraw = true;
						}
						if (ii == 2 && FormMain.chkL3) {
							// L3 チェックあり
							bDraw = true;
						}
						if (bDraw) {
							if (ii == 0) {
								HarmonicsTrend_vDrawHarTrdGraph(e.Graphics, dGraphBuffer0);
								HarmonicsTrend_vDrawBarLine(e.Graphics, dGraphBuffer0);
							}

							if (ii == 1) {
								HarmonicsTrend_vDrawHarTrdGraph(e.Graphics, dGraphBuffer1);
								HarmonicsTrend_vDrawBarLine(e.Graphics, dGraphBuffer1);
							}

							if (ii == 2) {
								HarmonicsTrend_vDrawHarTrdGraph(e.Graphics, dGraphBuffer2);
								HarmonicsTrend_vDrawBarLine(e.Graphics, dGraphBuffer2);
							}
						}
					}
				} else {
					dOneFrameTime = 0;
					dCursorTime = 0;

					dCurrScale = 0;

					dCurrentData = 0;
					dTestTime = 0;

					iHarmOrder = 0;
					dCursorCurr = 0;

					iDataTab = -1;
					iSelectFram = -1;
					iTrackOrder = -1;
				}
				// All three time slots receive the last cursor time whatever channels were drawn,
				// while the value slots of hidden channels stay -1.
				dDispCursorTime[0] = dCursorTime;
				dDispCursorTime[1] = dCursorTime;
				dDispCursorTime[2] = dCursorTime;
				// Uses the layout computed by HarmonicsTrend_vCreateGraph earlier in this paint.
				GraFunc.GraphPublicFunc_bTrendGraphTextView(pictureBoxHarTrd, e.Graphics,
										iPicBoxW, iPicBoxH, iSpaceL, iSpaceT, iSpaceB,
										fPixelW, iPixelH, dCurrScale,
										dDispCursorCurr, dTestTime, dDispCursorTime,
										iHarmOrder,FormMain.g_iTrackOrder);
			} catch {
				MessageBox.Show(msgTxt.MSG_ERROR_302, FormMain.MsgBoxTitle,
								MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// ハーモニックス傾向の描画(枠線のみ)
		/// </summary>
		/// <param name="picHarTrd">描画対象となるコントローラ</param>
		/// <param name="graHarTrd">描画するための準備</param>
		private void HarmonicsTrend_vCreateGraph(PictureBox picHarTrd, Graphics graHarTrd) {
			try {
				Pen graHarTrdPen = new Pen(Color.Gray, 1f);

				// BOX枠作成
				HarmonicsTrend_vGraphSetting(picHarTrd);

				//グラフ枠作成
				int iLen;
				// iSpaceR is the absolute x of the graph's right edge, so the bottom axis runs 10%
				// past that coordinate, e.g. 304 gives 334.
				iLen = (int)(iSpaceR * 1.1);
				graHarTrd.DrawLine(graHarTrdPen, iSpaceL, iSpaceB, iLen, iSpaceB);             //下
				graHarTrd.DrawLine(graHarTrdPen, iSpaceL, iSpaceT, iSpaceL, iSpaceB);          //左

				//目盛作成
				GraFunc.GraphPublicFunc_bDrawVertLine(graHarTrd, graHarTrdPen, iSpaceL, iSpaceB, fPixelW);
				// Layout must be computed before these lines, since they read the margins and
				// division sizes.
				GraFunc.GraphPublicFunc_bDrawHoriLine(graHarTrd, graHarTrdPen, iSpaceL, iSpaceT, iPixelH);
			} catch {
				MessageBox.Show(msgTxt.MSG_ERROR_303, FormMain.MsgBoxTitle,
								MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// ブラウン管サイズ計算
		/// </summary>
		/// <param name="picHarTrd">描画対象となるコントローラ</param>
		private void HarmonicsTrend_vGraphSetting(PictureBox picHarTrd) {
			try {
				iFrameX = picHarTrd.ClientSize.Width;
				iFrameY = picHarTrd.ClientSize.Height;

				// Integer division happens first: a 347×197 client gives 34*8 = 272 wide and 19*7
				// = 133 high.
				iGraphW = iFrameX / 10 * 8;// 横 元々は16分割だったが、綺麗に並ばないので80%で妥協
				iGraphH = iFrameY / 10 * 7;// 縦 元々は16分割だったが、綺麗に並ばないので70%で妥協

				// With those sizes the margins are left 34 and top 38, and the right and bottom
				// edges are 306 and 171.
				iSpaceL = iFrameX / 10;
				iSpaceR = iGraphW + iSpaceL;
				iSpaceT = iFrameY / 10 * 2;
				iSpaceB = iGraphH + iSpaceT;

				// Trims each size down to a multiple of ten so all ten divisions are whole pixels:
				// 272→270 (right edge 304) and 133→130 (bottom 168), giving 27 and 13 px
				// divisions.
				while (true) {
					if (iGraphW % 10 != 0) {
						iGraphW--;
						iSpaceR--;
					} else if (iGraphH % 10 != 0) {
						iGraphH--;
						iSpaceB--;
					} else {
						break;
					}
				}

				fPixelW = (float)iGraphW / 10;
				iPixelH = iGraphH / 10;

				// The scale division is refreshed here with whatever dScaleVal the last curve draw
				// left.
				HarmonicsTrend_vReGetScaleDiv();
			} catch {
				MessageBox.Show(msgTxt.MSG_ERROR_304, FormMain.MsgBoxTitle,
								MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// ハーモニックス傾向縦軸向けスケール再算出
		/// </summary>
		private void HarmonicsTrend_vReGetScaleDiv() {
			try {
				// One tenth of a division's height, paired with one tenth of the scale value.
				fPixelH = iPixelH / 10f;    //縦
				fPixelVal = (float)dScaleVal / 10f;
			} catch {
				MessageBox.Show(msgTxt.MSG_ERROR_305, FormMain.MsgBoxTitle,
								MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// ハーモニックス傾向描画ルーチン
		/// </summary>
		/// <param name="graHarTrd">描画するための準備</param>
		private void HarmonicsTrend_vDrawHarTrdGraph(Graphics graHarTrd, double[] dDrawData) {
			try {
				// The scale is copied for every curve so vertical scaling follows the latest
				// dCurrScale.
				dScaleVal = dCurrScale;

				HarmonicsTrend_vReGetScaleDiv();
				// Colour is chosen by drawCh from FormMain.colorCurr.
				Pen graGraphPen1 = new Pen(FormMain.colorCurr[drawCh], 1f);
				GraFunc.GraphPublicFunc_bTrdDrawLine(this.pictureBoxHarTrd, graGraphPen1, graHarTrd,
													iGraphW, iSpaceL, iSpaceT, iSpaceB,
													fPixelVal, fPixelH, dDrawData);
			} catch {
				MessageBox.Show(msgTxt.MSG_ERROR_306, FormMain.MsgBoxTitle,
								MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// ハーモニックス傾向描画ルーチン
		/// </summary>
		/// <param name="graHarTrd">描画するための準備</param>
		private void HarmonicsTrend_vDrawBarLine(Graphics graHarTrd, double[] dDrawData) {
			try {
				Pen graGraphPen3 = new Pen(Color.GreenYellow, 1f);

				// The cursor value is read from this channel's buffer at the trackbar index.
				dCursorCurr = dDrawData[iBarLineOffset];
				dDispCursorCurr[drawCh] = dCursorCurr;

				// The last frame uses the measured time directly; other frames multiply, e.g. 2 s
				// per frame at index 25 gives 50 s.
				if (FormMain.G_iDrowDataMax[FormMain.nHdlDataTab] - 1 == iBarLineOffset) {
				    dCursorTime = dTestTime;
				} else {
				    dCursorTime = dOneFrameTime * iBarLineOffset;
				}
				dDispCursorTime[drawCh] = dCursorTime;

				// 時間軸に対応する
				float fDrowBarLineOffsetH;  //基本波 CSV横軸補正
				int ii;
				ii = iBarLineOffset;
				// Publishes the cursor frame index to GraphTab.
				GraphTab.m_iDataFrame = ii;  //機能拡張向け参照

				fDrowBarLineOffsetH = iSpaceL;

				int iFrameNum;//ﾌﾚｰﾑﾃﾞｰﾀ数
				
				//g_iFrameNum - ﾌﾚｰﾑの最終ﾃﾞｰﾀ値(指定ﾌﾚｰﾑの次数加算値-1)
				iFrameNum = HaResultIO.g_iFrameNum;
				// x = left margin + width per frame × index, e.g. 270 / 100 × 25 = 67.5, so 34 +
				// 67.5 = 101.5; the last index lands on the right edge.
				fDrowBarLineOffsetH += (float)iGraphW / iFrameNum * ii;

				// 基準線
				graHarTrd.DrawLine(graGraphPen3,
				  fDrowBarLineOffsetH,                            //始点 X
				  (float)iSpaceT - 5,                             //始点 Y
				  (float)fDrowBarLineOffsetH,  //終点 X
				  (float)iSpaceB                                  //終点 Y
				);
			} catch (OverflowException e) {
				string.Format("{0}", e);
			} catch {
				MessageBox.Show(msgTxt.MSG_ERROR_307, FormMain.MsgBoxTitle,
								MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}
}
