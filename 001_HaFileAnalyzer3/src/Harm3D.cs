/*
 * Draws a harmonic bar chart for one measurement file in a user control. The chart shows up to ten
 * frames of 41 harmonic orders for each of three channels, with each frame shifted up and to the
 * right to give a sense of depth. Each paint clears the picture box, lays out one to three stacked
 * panels for the enabled channels, and draws their axes and ticks. It then copies frame data from
 * FormMain into per-channel buffers when the selection has changed, and draws bars and labels
 * panel by panel. The shared fields iSpaceT and iSpaceB hold the current panel's top and bottom,
 * and the drawing helpers read them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using KHADATACONV3Lib;

namespace HaFileAnalyzer3
{
	public class Harm3D : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Channel indexes into FormMain's per-frame ch arrays and into the harmonic limit tables.
		/// Each one is also tested against the matching chkL1 to chkL3 flag.
		/// </summary>
		public const int CH1 = 0;
		public const int CH2 = 1;
		public const int CH3 = 2;

		/// <summary>
		/// Limit standard codes compared with iLmtStdType. Only IEC312 and IEC312_2011 change
		/// behaviour here: with either of them, bars become percentages of a reference current and
		/// order 1 is not drawn.
		/// </summary>
		private enum haStd
		{
			IEC32Ed30 = 0,
			IEC32Ed22,
			JIS32,
			IEC312,
			IEC32Ed30A2,
			JIS2011,
			IEC312_2011
		};
		/*==============================================================
		'機　　　能　：Harm3Dクラスのコンストラクタ
		'戻　り　値　：なし
		'================================================================*/
		public Harm3D()
			: base()
		{
			//この呼び出しはデザイナで必要です。

			try
			{
				InitializeComponent();

				// iPicBoxW is fixed at 469 rather than read from the control. Together with the
				// height recorded here, it is the reference size that the font and bar-width
				// scaling compare against the current picture box size.
				GraFunc = new GraphPublicFunc(2);

				// 初期サイズ保存
				iPicBoxW = 469;
				iPicBoxH = picture3dHar.Height;

				// -1 never matches a real tab or frame, so the first valid paint always copies
				// data into the buffers.
				iDataTab = -1;		// 前回書込みタブ番号初期化
				iSelectFram = -1; 	// 前回書込み選択フレーム初期化
				dTestTime = 0;
			}
			catch
			{
				MessageBox.Show(msgTxt.MSG_ERROR_700,
					FormMain.MsgBoxTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
			}
		}

		// Windowsフォーム デザイナで必要です。
		private System.ComponentModel.IContainer components = null;

		/*==============================================================
		'機　　　能　：終了処理
		'戻　り　値　：なし
		'================================================================*/
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region 表示用公開プロパティ
		public int iWidth
		{
			// Client size of the inner picture box, which fills the control.
			get { return (picture3dHar.ClientSize.Width); }
		}
		public int iHeight
		{
			get { return (picture3dHar.ClientSize.Height); }
		}
		#endregion

		#region deriveメソッド
		/*==============================================================
		'機　　　能　：デザイナサポートに必要なメソッドです。
		'　　　　　　　このメソッドの内容をコード エディタで変更しないで
		'　　　　　　　ください。
		'戻　り　値　：なし
		'================================================================*/
		private void InitializeComponent()
		{
			this.picture3dHar = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picture3dHar)).BeginInit();
			this.SuspendLayout();
			// 
			// picture3dHar
			// 
			this.picture3dHar.BackColor = System.Drawing.Color.MidnightBlue;
			this.picture3dHar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picture3dHar.Location = new System.Drawing.Point(0, 0);
			this.picture3dHar.Name = "picture3dHar";
			this.picture3dHar.Size = new System.Drawing.Size(347, 197);
			this.picture3dHar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picture3dHar.TabIndex = 0;
			this.picture3dHar.TabStop = false;
			this.picture3dHar.Paint += new System.Windows.Forms.PaintEventHandler(this.Harm3d_Paint);
			// 
			// Harm3D
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.picture3dHar);
			this.Name = "Harm3D";
			this.Size = new System.Drawing.Size(347, 197);
			this.Load += new System.EventHandler(this.Harm3d_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Harm3d_Paint);
			((System.ComponentModel.ISupportInitialize)(this.picture3dHar)).EndInit();
			this.ResumeLayout(false);

		}

		private void Harm3d_Load(object sender, System.EventArgs e)
		{
			try
			{
				// Applies user painting with double buffering to the control itself. Harm3d_Paint
				// is attached to both the picture box and the control.
				this.SetStyle(ControlStyles.UserPaint
					| ControlStyles.AllPaintingInWmPaint
					| ControlStyles.DoubleBuffer, true);
			}
			catch
			{
				MessageBox.Show(msgTxt.MSG_ERROR_701,
					FormMain.MsgBoxTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
			}
		}

		private void Harm3d_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			try
			{
				// iLnCount here uses the dCurrScale kept from the previous paint, because the
				// scale is reloaded only after the layout is built. On the first paint it is still
				// 0, so only one panel is laid out.
				e.Graphics.Clear(picture3dHar.BackColor);
				iLnCount = 0;
				if (FormMain.bOpen && dCurrScale != 0)	//フォーム読み込みと同時に発生するPaintEventHandlerの為Falseになっている場合あり。
				{
					for (int iCh = 0; iCh <= 2; iCh++)
					{
						if (iCh==Harm3D.CH1 && FormMain.chkL1) iLnCount++;
						if (iCh==Harm3D.CH2 && FormMain.chkL2) iLnCount++;
						if (iCh==Harm3D.CH3 && FormMain.chkL3) iLnCount++;
					}
				}
				// At least one panel is forced, because Harm3d_GraphSetting divides the usable
				// height by iLnCount.
				if (iLnCount==0) iLnCount = 1;
				Harm3d_CreateGraph(this.picture3dHar, e.Graphics);

				// Tab 1 uses FormMain's left scale value and any other tab uses the right one.
				// This value is the current per vertical division, used for bar heights and for
				// the axis labels.
				if (ihdlGraphTab == 1)
					dCurrScale = FormMain.m_dCurrScaleLeftVal;
				else
					dCurrScale = FormMain.m_dCurrScaleRightVal;
				if ((FormMain.bOpen) && (dCurrScale != 0))
				{
					int iHdlRef;
					bool bReDraw;
					int iCols, iDrowEnd, iDrowStt, iMax;
					
					iHdlRef = FormMain.nHdlDataTab;
					iDrowStt = FormMain.m_iSelectFram;
					iDrowEnd = FormMain.G_iDrowDataMax[iHdlRef];
					// 41 orders (0 to 40) and at most 10 frames, which matches the 10 x 41
					// buffers.
					iCols = 41;
					iMax = 10;
					// bIhd3 marks the two IEC312 standards, whose bars are drawn as percentages of
					// a reference current.
					bool bIhd3 = (FormMain.G_hd[iHdlRef].iLmtStdType == (int)haStd.IEC312) || (FormMain.G_hd[iHdlRef].iLmtStdType == (int)haStd.IEC312_2011);
					// Every row starts at 1.0, so any frame without a reference is divided by 1
					// and keeps its value. Only the first 10 of the 11 rows can be filled or used.
					double[,] RefData = new double[,] {
						{1.0F,1.0F,1.0F},
						{1.0F,1.0F,1.0F},
						{1.0F,1.0F,1.0F},
						{1.0F,1.0F,1.0F},
						{1.0F,1.0F,1.0F},
						{1.0F,1.0F,1.0F},
						{1.0F,1.0F,1.0F},
						{1.0F,1.0F,1.0F},
						{1.0F,1.0F,1.0F},
						{1.0F,1.0F,1.0F},
						{1.0F,1.0F,1.0F}
					};
					if (bIhd3)
					{
						int idx = 0;
						// j is the buffer row and i is the source frame. Both advance together
						// from the selected frame and stop at iDrowEnd or after iMax rows.
						for (int i = iDrowStt, j = 0; i < iDrowEnd; ++i, ++j)
						{
							switch (FormMain.G_hd[iHdlRef].iLmtStdType)
							{
								case (int)haStd.IEC312:
									// With a specified reference, one fixed current from the
									// settings is used for all three channels. Otherwise each
									// channel's own order-1 RMS value in that frame is the
									// reference.
									if (FormMain.G_hs312[iHdlRef].eRefFundCurrType == KhaDataConv_HarmonicDefinitionEnum.KhaDataConv_HarmonicDefinition_AsSpecified)
									{
										RefData[j, 0] = FormMain.G_hs312[iHdlRef].dReferenceFundamentalCurrent;
										RefData[j, 1] = FormMain.G_hs312[iHdlRef].dReferenceFundamentalCurrent;
										RefData[j, 2] = FormMain.G_hs312[iHdlRef].dReferenceFundamentalCurrent;
									}
									else
									{
										RefData[j, 0] = FormMain.fStream[iHdlRef, i].ch[Harm3D.CH1].dHarmRms[1];
										RefData[j, 1] = FormMain.fStream[iHdlRef, i].ch[Harm3D.CH2].dHarmRms[1];
										RefData[j, 2] = FormMain.fStream[iHdlRef, i].ch[Harm3D.CH3].dHarmRms[1];
									}
									break;

								case (int)haStd.IEC312_2011:
									if (FormMain.G_hs312[iHdlRef].eRefCurrType == KhaDataConv_HarmonicDefinitionEnum.KhaDataConv_HarmonicDefinition_AsSpecified)
									{
										RefData[j, 0] = FormMain.G_hs312[iHdlRef].dReferenceCurrent;
										RefData[j, 1] = FormMain.G_hs312[iHdlRef].dReferenceCurrent;
										RefData[j, 2] = FormMain.G_hs312[iHdlRef].dReferenceCurrent;
									}
									else
									{
										RefData[j, 0] = FormMain.fStream[iHdlRef, i].ch[Harm3D.CH1].dHarmRms[1];
										RefData[j, 1] = FormMain.fStream[iHdlRef, i].ch[Harm3D.CH2].dHarmRms[1];
										RefData[j, 2] = FormMain.fStream[iHdlRef, i].ch[Harm3D.CH3].dHarmRms[1];
									}
									break;
							}
							++idx;
							if (idx >= iMax) break;
						}
					}//if (bIhd3)
					dTestTime = FormMain.G_iMeasTime[iHdlRef];
                    bReDraw = false;
                    // Copying and scaling happen only when this graph's g_reDraw flag (row
                    // ihdlGraphTab - 1, column 2) is 0, or the data tab or selected frame has
                    // changed. Skipping them matters: the buffers already hold percentages after
                    // the first pass and would be scaled again.
                    if (FormMain.g_reDraw[ihdlGraphTab - 1, 2] == 0)
                        bReDraw = true;
					else if ((FormMain.nHdlDataTab != iDataTab) || (iDrowStt != iSelectFram))
					{
						bReDraw = true;
					}
					if (bReDraw)
					{
						for (int j = 0; j <= 2; j++)
						{
							if (j == 0)
							{
								// Each channel copies the same frame range. nLastFrm ends up as
								// the number of rows filled, for example 3 when only frames 5 to 7
								// exist after a selection of 5.
								int iIdx = 0;
								for (int i = iDrowStt; i < iDrowEnd; ++i)
								{
									for (int k = 0; k < iCols; ++k)
									{
										dGraphBufferA0[iIdx, k] = FormMain.fStream[iHdlRef, i].ch[Harm3D.CH1].dHarmRms[k];
									}
									++iIdx;
									if (iIdx >= iMax) break;
								}
								nLastFrm = iIdx;
							}
							if (j == 1)
							{
								int iIdx = 0;
								for (int i = iDrowStt; i < iDrowEnd; ++i)
								{
									for (int k = 0; k < iCols; ++k)
									{
										dGraphBufferA1[iIdx, k] = FormMain.fStream[iHdlRef, i].ch[Harm3D.CH2].dHarmRms[k];
									}
									++iIdx;
									if (iIdx >= iMax) break;
								}
								nLastFrm = iIdx;
							}
							if (j == 2)
							{
								int iIdx = 0;
								for (int i = iDrowStt; i < iDrowEnd; ++i)
								{
									for (int k = 0; k < iCols; ++k)
									{
										dGraphBufferA2[iIdx, k] = FormMain.fStream[iHdlRef, i].ch[Harm3D.CH3].dHarmRms[k];
									}
									++iIdx;
									if (iIdx >= iMax) break;
								}
								nLastFrm = iIdx;
							}
						}

						if (bIhd3)
						{
							int idx = 0;
							// Turns orders 1 to 40 of each row into percent of that row's
							// reference. A 0.5 A harmonic with a 10 A reference becomes 5. Order 0
							// is zeroed.
							for (int i = iDrowStt; i < iDrowStt + iMax; ++i)
							{
								// 基準電流に対する比率[%]に換算
								for (int k = 1; k < iCols; ++k)
								{
									dGraphBufferA0[idx, k] *= 100;
									dGraphBufferA0[idx, k] /= RefData[idx, 0];
									dGraphBufferA1[idx, k] *= 100;
									dGraphBufferA1[idx, k] /= RefData[idx, 1];
									dGraphBufferA2[idx, k] *= 100;
									dGraphBufferA2[idx, k] /= RefData[idx, 2];
								}
								dGraphBufferA0[idx, 0] = 0.0F;
								dGraphBufferA1[idx, 0] = 0.0F;
								dGraphBufferA2[idx, 0] = 0.0F;
								if (i >= iDrowEnd) break;
								++idx;
								if (idx >= iMax) break;
							}
						}
						// Marks the buffers as current and records which tab and frame they came
						// from, so repaints with the same selection reuse them unchanged.
						FormMain.g_reDraw[ihdlGraphTab - 1, 2] = 1;
						iDataTab = FormMain.nHdlDataTab;
						iSelectFram = FormMain.m_iSelectFram;
					}
					// iSpaceT and iSpaceB are saved here and restored after the loop, because each
					// enabled channel temporarily points them at its own panel.
					int iOff = 0;
					int spaceT = iSpaceT;
					int spaceB = iSpaceB;
					int iLn = 0;
					for (int iCh = 0; iCh <= 2; ++iCh)
					{
						// drawCh tells Harm3d_GraphTextView which channel number to print in the
						// panel title.
						drawCh = iCh;
						bool bOk = false;
						if (iCh==Harm3D.CH1 && FormMain.chkL1) bOk = true;
						if (iCh==Harm3D.CH2 && FormMain.chkL2) bOk = true;
						if (iCh==Harm3D.CH3 && FormMain.chkL3) bOk = true;
						if (bOk)
						{
							// iLn counts only enabled channels. With L1 off and L2 and L3 on, L2
							// uses panel 0 and L3 uses panel 1.
							iSpaceT = iSpaceDivT[iLn];
							iSpaceB = iSpaceDivB[iLn];
							if (iCh == Harm3D.CH1)
							{
								Harm3d_DrawGraph(e.Graphics, this.dGraphBufferA0, iCh);
							}
							if (iCh == Harm3D.CH2)
							{
								Harm3d_DrawGraph(e.Graphics, this.dGraphBufferA1, iCh);
							}
							if (iCh == Harm3D.CH3)
							{
								Harm3d_DrawGraph(e.Graphics, this.dGraphBufferA2, iCh);
							}
                            Harm3d_GraphTextView(e.Graphics); //グラフ内テキスト表示
                            ++iLn;
                        }

						++iOff;
					}
					iSpaceT = spaceT;
					iSpaceB = spaceB;
				}
				else
				{
					// With no file or a zero scale, the remembered tab and frame are cleared so
					// the next valid paint copies again. Only the labels of the first panel are
					// drawn.
					iDataTab = -1;		// 前回書込みタブ番号初期化
					iSelectFram = -1; 	// 前回書込み選択フレーム初期化
					dTestTime = 0;
					iSpaceT = iSpaceDivT[0];
					iSpaceB = iSpaceDivB[0];
					Harm3d_GraphTextView(e.Graphics); //グラフ内テキスト表示
				}
			}
			catch
			{
				MessageBox.Show(msgTxt.MSG_ERROR_702,
					FormMain.MsgBoxTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
			}
		}
		#endregion
		/*==============================================================
		'機　　　能　：メンバ変数の宣言を行う
		'戻　り　値　：なし
		'================================================================*/
		public double[,] dGraphBufferA = new double[10, 41];
		/// <summary>
		/// Per-channel frame-by-order buffers. Row r is the r-th frame from the selected one and
		/// column k is harmonic order k, holding raw values or percentages.
		/// </summary>
		public double[,] dGraphBufferA0 = new double[10, 41];
		public double[,] dGraphBufferA1 = new double[10, 41];
		public double[,] dGraphBufferA2 = new double[10, 41];
		/// <summary>
		/// Chooses the left or right scale in FormMain and the g_reDraw row at ihdlGraphTab - 1.
		/// </summary>
		public int ihdlGraphTab = 1;
		public int iDataTab = -1;		// 前回書込みタブ番号初期化
		public int iSelectFram = -1; 	// 前回書込み選択フレーム初期化
		public int drawCh = 0;

		int     iPicBoxW;             // PictureBoxの初期サイズ
		int     iPicBoxH;             // PictureBoxの初期サイズ

		int		iFrameX;
		int		iFrameY;
		int		iSpaceL;
		int		iSpaceR;
		/// <summary>
		/// Top and bottom pixel rows of each stacked panel, filled by Harm3d_GraphSetting for up to
		/// three panels.
		/// </summary>
		public int[] iSpaceDivB = new int[3];
		public int[] iSpaceDivT = new int[3];

		/// <summary>
		/// Top and bottom of the panel being drawn, swapped in per panel and read by the axis, bar
		/// and label helpers.
		/// </summary>
		int		iSpaceT;
		int		iSpaceB;

		/// <summary>
		/// Number of valid buffer rows. Harm3d_DrawGraph draws rows nLastFrm - 1 down to 0.
		/// </summary>
		public int nLastFrm = 0;
		int		iGraphW;
		int		iGraphH;

		float	fPixelW;
		int		iPixelH;
		double dScaleVal;

		float	fPixelH;
		float   fPixelVal;
		public int iLnCount = 0;
		public double dCurrScale = 0;
		public double dTestTime = 0;
		public int     iFrameNum;

		public int iGraphDivoffH;
		public int iGraphDivH;

		int		iRoom1;
		int		iRoom2;
		int		iRoom;

		GraphPublicFunc GraFunc = null;
		/*==============================================================
		'機　　　能　：スケール領域を作成する
		'引　　　数：pic3DHar          スケール領域を作成するピクチャボックス
		'　　　　　：gra3DHar          スケール領域がのっているグラフィックオブジェクト
		'戻　り　値　：なし
		'================================================================*/
		private void Harm3d_CreateGraph(PictureBox pic3DHar, Graphics gra3DHar)
		{
			try
			{
				Pen pen_dahline = new Pen(Color.Gray, 1);

				// Recomputes the whole layout from the current client size and iLnCount before any
				// panel is drawn. The per-panel loop then draws the base line, the left axis and
				// the ticks for each panel.
				Harm3d_GraphSetting(pic3DHar);

				int     iSpaceT_org, iSpaceB_org;
				iSpaceT_org = iSpaceT;
				iSpaceB_org = iSpaceB;

				for (int ln = 0; ln < iLnCount; ln++)
				{
					iSpaceT = iSpaceDivT[ln];
					iSpaceB = iSpaceDivB[ln];

					//横軸
					gra3DHar.DrawLine(pen_dahline, iSpaceL, iSpaceB, iSpaceR, iSpaceB);
					if (iLnCount == 1)
					{
						gra3DHar.DrawLine(pen_dahline, iSpaceL, iSpaceT, iSpaceL, iSpaceB);
					}
					else
					{
						gra3DHar.DrawLine(pen_dahline, iSpaceL, iSpaceT, iSpaceL, iSpaceB);
					}
					//次数座標線の描画
					Harm3d_DrawVertLine(gra3DHar, pen_dahline);
					//基準電流比の座標線の描画
					Harm3d_DrawHoriLine(gra3DHar, pen_dahline);
				}
				iSpaceT = iSpaceT_org;
				iSpaceB = iSpaceB_org;
			}
			catch
			{
				MessageBox.Show(msgTxt.MSG_ERROR_703,
					FormMain.MsgBoxTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
			}
		}

		/*==============================================================
		'機　　　能　：高調波グラフのスケールを求める
		'引　　　数：pic3DHar          スケール領域を作成するピクチャボックス
		'戻　り　値　：なし
		'================================================================*/
		private void Harm3d_GraphSetting(PictureBox pic3DHar)
		{
			try
			{
				iFrameX = pic3DHar.ClientSize.Width;
				iFrameY = pic3DHar.ClientSize.Height;

				int iFontSize = GraFunc.GraphPublicFunc_iGetYTextFont(picture3dHar, iPicBoxW, iPicBoxH);
				// The font size is enlarged by half. It sets the bottom margin for order labels
				// and the gaps between panels.
				iFontSize = (int)((double)iFontSize * 1.5 * 1);

				//スケールエリアの大きさ
				iGraphW = iFrameX * 8 / 10;
				// With a client height of 197 and a returned font size of 8, iFontSize becomes 12
				// and iGraphH becomes 185.
				iGraphH = iFrameY - iFontSize;

				//軸の座標
				iSpaceL = iFrameX / 10;
				iSpaceR = iGraphW + iSpaceL;
				iSpaceT = 0;
				iSpaceB = iSpaceT + iGraphH;

				iRoom1 = iFontSize * 1;
				iRoom2 = iFontSize * 2;
				iRoom = iRoom1 + iRoom2;// 空間の1行目と2行目を合わせた高さを取得

				// Each panel reserves iRoom (three font heights) above it. In the example with two
				// panels, iGraphDivH is (185 - 72) / 2 = 56, so panel 0 spans 24 to 80 and panel 1
				// spans 116 to 172.
				iGraphDivH = (iGraphH - (iRoom * iLnCount)) / iLnCount;

				if (iLnCount == 1)
				{
					iSpaceDivT[0] = iSpaceT + iRoom2;
					iSpaceDivB[0] = iSpaceDivT[0] + iGraphDivH;
				}
				else if (iLnCount == 2)
				{
					iSpaceDivT[0] = iSpaceT + iRoom2;
					iSpaceDivB[0] = iSpaceDivT[0] + iGraphDivH;

					iSpaceDivT[1] = iSpaceT + (iGraphDivH + iRoom) + iRoom2;
					iSpaceDivB[1] = iSpaceDivT[1] + iGraphDivH;
				}
				else
				{
					iSpaceDivT[0] = iSpaceT + iRoom2;
					iSpaceDivB[0] = iSpaceDivT[0] + iGraphDivH;

					iSpaceDivT[1] = iSpaceT + (iGraphDivH + iRoom) + iRoom2;
					iSpaceDivB[1] = iSpaceDivT[1] + iGraphDivH;

					iSpaceDivT[2] = iSpaceT + (iGraphDivH + iRoom) * 2 + iRoom2;
					iSpaceDivB[2] = iSpaceDivT[2] + iGraphDivH;
				}
				//スケールの座標を備え、グラフ座標に余りが出ないよう配置を調整
				while (true)
				{
					// キリがよくない数値の場合は、１減らしてまた確かめる
					if ((iGraphW % 41) != 0)
					{
						// The width is trimmed to a multiple of 41 so each order gets a whole
						// number of pixels, then the height to a multiple of 10. A width of 347
						// gives iGraphW 277, trimmed to 246, with iSpaceR going from 311 to 280
						// and fPixelW 6. iPixelH comes from the untrimmed panel height, for
						// example 56 / 10 = 5.
						iGraphW--;
						iSpaceR--;
					}
					else if ((iGraphH % 10) != 0)
					{
						iGraphH--;
						iSpaceB--;
					}
					else break;
				}

				// 次数の長さを求める
				fPixelW = iGraphW / 41;
				// 比の長さを求める
				iPixelH = iGraphDivH / 10;

				Harm3d_ReGetScaleDiv();
			}
			catch
			{
				MessageBox.Show(msgTxt.MSG_ERROR_704,
					FormMain.MsgBoxTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
			}
		}

		/*==============================================================
		'機　　　能　：画面表示用に基準電流値のスケール値を求める
		'引　　　数：なし
		'戻　り　値　：なし
		'================================================================*/
		private void Harm3d_ReGetScaleDiv()
		{
			try
			{
				// A value equal to the scale is drawn exactly one division (iPixelH) tall: height
				// = value / (scale / 10) * (iPixelH / 10). This runs again from Harm3d_DrawGraph
				// once dScaleVal has been taken from dCurrScale.
				fPixelH = (float)(iPixelH / 10F);
				fPixelVal = (float)dScaleVal / 10F;
			}
			catch
			{
				MessageBox.Show(msgTxt.MSG_ERROR_705,
					FormMain.MsgBoxTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
			}
		}

		/*==============================================================
		'機　　　能　：次数の座標線を描画する
		'引　　　数：gra3DHar          スケール線を描画するグラフィックオブジェクト
		'　　　　　：penDraw          グラフ書込み用のペン
		'戻　り　値　：なし
		'================================================================*/
		private void Harm3d_DrawVertLine(Graphics gra3dHar, Pen penDraw)
		{
			try
			{
				for (int i = 0; 41 > i; i++)
				{
					// Ticks go only at odd orders, 2 pixels below the base line, matching the
					// odd-order labels in Harm3d_GraphTextView.
					float pX = i * fPixelW;
					if (i % 2 == 0 || i == 0) continue;
					gra3dHar.DrawLine(penDraw, (float)(iSpaceL + pX), (float)iSpaceB, (float)(iSpaceL + pX), (float)(iSpaceB + 2));
				}
			}
			catch
			{
				MessageBox.Show(msgTxt.MSG_ERROR_706,
					FormMain.MsgBoxTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
			}
		}

		/*==============================================================
		'機　　　能　：基準電流値の座標線を描画する
		'引　　　数：gra3DHar          スケール線を描画するグラフィックオブジェクト
		'　　　　　：penDraw          グラフ書込み用のペン
		'戻　り　値　：なし
		'================================================================*/
		private void Harm3d_DrawHoriLine(Graphics gra3dHar, Pen penDraw)
		{
			try
			{
				int LineH;
				int layout;

				int iFontSize;

				// Ｙ軸の文字サイズ取得
				iFontSize = GraFunc.GraphPublicFunc_iGetYTextFont(picture3dHar, iPicBoxW, iPicBoxH);

				// グラフ領域の文字表示可能数を求める
				//　　　後に、この数で表示するラベルの数を決める
				if (((iSpaceB - iSpaceT) / iFontSize) <= 1)
					layout = 10;
				else if (((iSpaceB - iSpaceT) / iFontSize) < 5)
					layout = 5;
				else if (((iSpaceB - iSpaceT) / iFontSize) < 10)
					layout = 2;
				else
					layout = 1;

				// layout thins the ticks by how many font heights fit in the panel. Fewer than two
				// heights leaves only tick 10, fewer than five leaves 5 and 10, fewer than ten
				// leaves every second tick, and otherwise all ten are drawn.
				for (int i = 1; i <= 10; i++)
				{
					LineH = i * iPixelH;
					if (i % layout != 0) continue;
					gra3dHar.DrawLine(penDraw, iSpaceL, iSpaceB - LineH, iSpaceL - 2, iSpaceB - LineH);
				}
			}
			catch
			{
				MessageBox.Show(msgTxt.MSG_ERROR_707,
					FormMain.MsgBoxTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
			}
		}

		/*==============================================================
		'機　　　能　：グラフを描画する
		'引　　　数：gra3DHar          グラフを描画するグラフィックオブジェクト
		'　　　　　：dDrawData         グラフデータ
		'戻　り　値　：なし
		'================================================================*/
		private void Harm3d_DrawGraph(Graphics gra3dHar, double[,] dDrawData, int ch)
		{
			try
			{
				double[] dDrawData1 = new double[41];

				dScaleVal = dCurrScale;
				Harm3d_ReGetScaleDiv();

				SolidBrush bruGraph = new SolidBrush(Color.Green);

				// Rows are drawn from the deepest frame to frame 0, so nearer frames are painted
				// over the shifted frames behind them.
				for (int i = nLastFrm - 1; 0 <= i; i--)
				{
					for (int j = 0; j < 41; ++j)
					{
						dDrawData1[j] = dDrawData[i, j];
					}

					draw3dBarGraph(bruGraph, gra3dHar, dDrawData1, i, ch);
				}
			}
			catch
			{
				MessageBox.Show(msgTxt.MSG_ERROR_708,
					FormMain.MsgBoxTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
			}
		}

		/*==============================================================
		'機　　　能　：3次元グラフを描画する
		'　　　　　　　(描画手順のみ)
		'　　　　　　　(奥行きは、ずらして描画する)
		'引　　　数：bruGraph          グラフを塗る為のブラシ
		'　　　　　：gra3DHar          グラフを描画するグラフィックオブジェクト
		'　　　　　：dDrawData         グラフデータ
		'　　　　　：iLine             奥行き方向の位置
		'　　　　　：ch                チャンネル
		'戻　り　値　：なし
		'================================================================*/
		private void draw3dBarGraph(SolidBrush bruGraph, Graphics gra3dHar, double[] dDrawData, int iLine, int ch)
		{
			try
			{
				uint uiDefaultSize;
				float fpLeft, fpTop, fpWidth, fpHeight, fprTop, fprHeight, fpMargHeight;
				double dOfstX, dOfstY, dLayer;
				double fprOfstY;

				SolidBrush bruSha = new SolidBrush(Color.FromArgb(0, 0, 64));
				SolidBrush bruLimit = new SolidBrush(Color.Red);
				SolidBrush bruMarg = new SolidBrush(Color.Gold);

				// A default bar width of 4 pixels is scaled to the control size.
				uiDefaultSize = Harm3d_uiGetSize(4);

				//領域サイズを求める
				dOfstY = (iSpaceB - iSpaceT) / 3.0;
				// Depth offsets scale with the panel: each frame is lifted by a tenth (one panel)
				// or a fifth (several panels) of a third of the panel height. It is also shifted
				// right by a ninth of a sixth of the axis width. With an axis from 34 to 280,
				// frame 0 moves about 6 pixels left and frame 9 about 35 pixels right.
				dOfstX = (iSpaceR - iSpaceL) / 6.0;

				double dLine = iLine;
				if (iLnCount == 1)
				{
					fprOfstY = (dOfstY / 10) * dLine;
				}
				else
				{
					fprOfstY = (dOfstY / 5) * dLine;
				}

				dLayer = (dOfstX / 9) * (dLine - 1.35);

				//適合規格を求める
				int iHdlRef = FormMain.nHdlDataTab;

				bool bIhd3 = (FormMain.G_hd[iHdlRef].iLmtStdType == (int)haStd.IEC312) || (FormMain.G_hd[iHdlRef].iLmtStdType == (int)haStd.IEC312_2011);
				for (int num = 1; num < 41; num++)
				{
					// For the IEC312 standards order 1 is the reference itself, so the loop starts
					// at order 2.
					if (bIhd3 && num <= 1) continue;

					// fprTop is where the bar top would be without depth, above iSpaceB by value *
					// iPixelH / scale pixels.
					fprTop = (float)dDrawData[num] / fPixelVal;
					fprTop = iSpaceB - (fprTop * fPixelH);
					fpLeft = ((num + 1) * fPixelW) - (float)(uiDefaultSize / 2);
					fpLeft += (float)dLayer;
					float fpBarTop = fprTop - (float)fprOfstY;
					fpTop = (float)iSpaceT - iRoom2 + 8;
					// This works out to iSpaceB - fprTop, the bar length in pixels. The bar's
					// bottom therefore sits at iSpaceB - fprOfstY, raised by the frame's depth.
					fpHeight = fprTop - (float)fprOfstY + (iSpaceB - fprTop);
					fpHeight -= fpBarTop;

					// fpL is pixels per unit of value, so the limit and margin values can be
					// turned into pixel heights on the same bar.
					double fpL = fpHeight / dDrawData[num];

					int nRefValueMargPer;
					double dRefData;
					if (bIhd3)
					{
						nRefValueMargPer = FormMain.G_hs312[iHdlRef].iMargin;
						dRefData = FormMain.G_hr312[iHdlRef].ch[ch].aHarm[num].dLimit1;
					}
					else
					{
						nRefValueMargPer = FormMain.G_hs32[iHdlRef].iMargin;
						dRefData = FormMain.G_hr32[iHdlRef].ch[ch].aHarm[num].dLimit1;
					}
					// fprHeight and fpMargHeight are how far the bar reaches past the limit and
					// past the margin (a percentage of the limit). For example, limit 1.0 with a
					// 90% margin, a value of 1.2 and 50 pixels per unit give a 60-pixel bar with
					// 15 pixels past the margin and 10 past the limit.
					double dRefMarg = dRefData * nRefValueMargPer / 100;
					if (dRefData > 0)
					{
						fprHeight = fpHeight - (float)(dRefData * fpL);
						fpMargHeight = fpHeight - (float)(dRefMarg * fpL);
					}
					else
					{
						fprHeight = 0;
						fpMargHeight = 0;
					}

					int x, y, w, h, hMarg, hLimit;
					fpWidth = (float)uiDefaultSize;

					fpLeft = iSpaceL + fpLeft;

					float fpBottom = fpBarTop + fpHeight;
					float fpBarHeight = fpHeight;
					float fpY = fpBottom - fpHeight;
					// 上端を超える分は切り詰める
					if (fpY < fpTop)
					{
						// Bars that reach above the clipping line, eight pixels below the top of
						// the gap above the panel, are cut off there. The gold and red heights
						// shrink by the same overrun so they stay measured from the clipped top.
						float fpOver = fpTop - fpY;
						fpBarHeight -= fpOver;
						fpY = fpTop;
						fpMargHeight -= fpOver;
						fprHeight -= fpOver;
					}
					w = (int)(fpWidth + 0.5F);
					h = (int)(fpBarHeight + 0.5F);
					x = (int)(fpLeft + 0.5F);
					y = (int)(fpY + 0.5F);
					hMarg = (int)(fpMargHeight + 0.5F);
					hLimit = (int)(fprHeight + 0.5F);
					// The dark shadow is offset one pixel right and up, and then the green bar is
					// drawn. Gold marks the part above the margin and red is drawn over its top
					// for the part above the limit. In the example that gives 10 red, 5 gold and
					// 45 green pixels.
					gra3dHar.FillRectangle(bruSha, x + 1, y - 1, w, h);
					gra3dHar.FillRectangle(bruGraph, x, y, w, h);
					if (num > 1)
					{
						if (hMarg > 0)
						{
							gra3dHar.FillRectangle(bruMarg, x, y, w, hMarg);
						}
						if (hLimit > 0)
						{
							gra3dHar.FillRectangle(bruLimit, x, y, w, hLimit);
						}
					}
				}

			}
			catch
			{

			}
		}

		/*==============================================================
		'機　　　能　：UINT型の値を倍率により再設定する
		'　　　　　　　最小値は1として返却
		'引　　　数：iDefaultSize      デフォルト値
		'戻　り　値　：sizeNum         倍率に合わせて変更されたサイズ
		'================================================================*/
		private uint Harm3d_uiGetSize(uint uiDefaultSize)
		{
			uint sizeNum;
			uint sizeNumWk;

			try
			{
				float fScale;
				int iSum;

				sizeNum = uiDefaultSize;
				fScale = (float)1;
				iSum = picture3dHar.Size.Height + picture3dHar.Size.Width;

				// A picture box narrower than 469 scales by width alone: 4 * 347 / 469 truncates
				// to 2. Other sizes mostly scale by the ratio of width plus height, and the result
				// is never below 1.
				if (iPicBoxW > picture3dHar.Size.Width)
				{
					fScale = (float)picture3dHar.Size.Width / (float)iPicBoxW;
				}
				else if ((iPicBoxW != picture3dHar.Size.Width) || (iPicBoxH >= picture3dHar.Size.Height))
				{
					//加重平均で倍率を求める
					fScale = (float)iSum / (float)(iPicBoxW + iPicBoxH);
				}

				// 算出した値の表示
				sizeNum = (uint)((float)sizeNum * fScale);

				// 描画する幅が０になったら、１を入力する
				if (sizeNum == 0)
					sizeNum = 1;

				sizeNumWk = sizeNum;
			}
			catch
			{
				MessageBox.Show(msgTxt.MSG_ERROR_710,
					FormMain.MsgBoxTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				sizeNumWk = uiDefaultSize;
			}

			return (sizeNumWk);
		}

		/*==============================================================
		'機　　　能　：グラフ内テキストを表示する
		'引　　　数：gra3DHar          グラフを描画するグラフィックオブジェクト
		'戻　り　値　：なし
		'================================================================*/
		private void Harm3d_GraphTextView(Graphics gra3DHar)
		{
			try
			{
				int size;
				int layout;
				double val;

				float left = 0;
				int bottom;

				float downRate = 0;

				string graphVal;
				string graphUnit;

				Font fonTateNum;
				Font fonYokoNum;
				SolidBrush bruText = new SolidBrush(Color.White);//文字の色

				graphVal = "--";

				// Ｙ軸の文字サイズ取得
				int iFontSize = GraFunc.GraphPublicFunc_iGetYTextFont(picture3dHar, iPicBoxW, iPicBoxH);
				fonTateNum = new Font("Tahoma", iFontSize);

				// Ｘ軸の文字サイズ取得
				int iFontSizeX = GraFunc.GraphPublicFunc_iGetXTextFont(picture3dHar, iPicBoxW, iPicBoxH);
				fonYokoNum = new Font("Tahoma", iFontSizeX);

				// Ｘ軸表示位置の格納
				bottom = iSpaceB + iFontSizeX / 2;

				// Labels are drawn only for odd orders. Single-digit labels move left 3 pixels and
				// two-digit labels move left by the X font size to sit roughly centred on their
				// tick.
				for (int i = 0; 41 > i; ++i)
				{
					if (i % 2 == 0 || i == 0) continue;

					graphVal = String.Format("{0}", i);

					if (2 > graphVal.Length)
					{
						left = i * fPixelW - 3;
					}
					else
					{
						left = i * fPixelW - iFontSizeX;
					}

					gra3DHar.DrawString(graphVal, fonYokoNum, bruText,
						(float)(iSpaceL + left), (float)bottom);
				}

				// 「次数」の文字挿入位置を求める
				float orderLeft = iSpaceL + left + iFontSizeX * 3;

				// "[Order]" is placed three X-font widths right of the last order label drawn.
				graphVal = String.Format("[Order]");

				gra3DHar.DrawString(graphVal, fonYokoNum, bruText,
					orderLeft, (float)bottom);

				//領域からグラフ座標の間隔を出す
				size = (iSpaceB - iSpaceT) / iFontSize;
				// The same thinning rule as the ticks in Harm3d_DrawHoriLine, so every label lines
				// up with a tick.
				if (size <= 1)
					layout = 10;
				else if (size < 5)
					layout = 5;
				else if (size < 10)
					layout = 2;
				else
					layout = 1;

				graphUnit = "[A]";

				for (val = 1; val <= 10; val++)
				{
					// The division value is shown in mA below 0.01, in A below 100 and in kA above
					// that. For example, a scale of 0.005 labels division 3 as "15.0" in mA.
					if (dCurrScale == 0)
					{
						graphVal = String.Format("--");
					}
					else if (dCurrScale < .0001)
					{
						graphVal = String.Format("{0:0.00}", (val * dCurrScale * 1000));
						graphUnit = "[mA]";
					}
					else if (dCurrScale < .001)
					{
						graphVal = String.Format("{0:0.00}", (val * dCurrScale * 1000));
						graphUnit = "[mA]";
					}
					else if (dCurrScale < .01)
					{
						graphVal = String.Format("{0:0.0}", (val * dCurrScale * 1000));
						graphUnit = "[mA]";
					}
					else if (dCurrScale < .1)
					{
						graphVal = String.Format("{0:0.00}", (val * dCurrScale * 1));
						graphUnit = "[A]";
					}
					else if (dCurrScale < 1)
					{
						graphVal = String.Format("{0:0.00}", (val * dCurrScale * 1));
						graphUnit = "[A]";
					}
					else if (dCurrScale < 10)
					{
						graphVal = String.Format("{0:0.0}", (val * dCurrScale * 1));
						graphUnit = "[A]";
					}
					else if (dCurrScale < 100)
					{
						graphVal = String.Format("{0:0.0}", (val * dCurrScale * 1));
						graphUnit = "[A]";
					}
					else if (dCurrScale < 1000)
					{
						graphVal = String.Format("{0:0.00}", (val * dCurrScale / 1000));
						graphUnit = "[kA]";
					}
					else if (dCurrScale < 10000)
					{
						graphVal = String.Format("{0:0.0}", (val * dCurrScale / 1000));
						graphUnit = "[kA]";
					}
					else
					{
						graphVal = String.Format("{0:0}", (val * dCurrScale / 1000));
						graphUnit = "[kA]";
					}

					// Each label is raised by val divisions plus half a font height and 3 pixels
					// so its text sits beside its tick.
					downRate = (float)val * iPixelH + iFontSize / 2 + 3;

					// About 7 pixels per character are allowed, so the label ends just left of the
					// axis.
					left = iSpaceL - 6 - (7 * graphVal.Length);

					if ((int)(val) % layout == 0)
					{
						gra3DHar.DrawString(graphVal, fonTateNum, bruText,
							left, (float)(iSpaceB - downRate));
					}
				}

				float top;

				// グラフ左上を横から見た時のラベルの配置
				top = iSpaceT - iFontSize - 15;
				// For the IEC312 standards the title shows a percentage unit. Otherwise it uses
				// the unit chosen by the last pass of the scale loop, which stays "[A]" when the
				// scale is 0.
				switch (FormMain.G_hd[FormMain.nHdlDataTab].iLmtStdType)
				{
					case (int)haStd.IEC312:
					case (int)haStd.IEC312_2011:
						graphVal = String.Format("L{0}[%]", drawCh + 1);
						break;
					default:
						graphVal = String.Format("L{0}{1}", drawCh + 1, graphUnit);
						break;
				}

				left = iSpaceL - 3 - (7 * graphVal.Length);

				gra3DHar.DrawString(graphVal, fonTateNum, bruText,
					left, top);
			}
			catch
			{
				MessageBox.Show(msgTxt.MSG_ERROR_711,
					FormMain.MsgBoxTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
			}
		}

		private System.Windows.Forms.PictureBox picture3dHar;
	}
}
