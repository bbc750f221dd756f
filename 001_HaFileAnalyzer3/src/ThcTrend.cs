/*
 * Draws a trend of the dTHC value for up to three channels in a picture box, repainted every 250
 * ms by a timer. Each paint draws the axes and grid, then picks the left or right scale from
 * FormMain according to ihdlGraphTab. If a file is open and the scale is nonzero, it copies the
 * channel data from FormMain.fStream into three 1000-entry buffers, but only when the redraw flag
 * is clear or the data tab or selected frame has changed. It then draws a line and a cursor bar
 * for each checked channel. Text labels come last, through GraphPublicFunc. The cursor frame comes
 * from iTracBar, and the layout fields set by SetThcTrend are shared by every drawing step.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

using System.IO;			// File Open

namespace HaFileAnalyzer3
{
	/// <summary>
	/// ThcTrend の概要の説明です。
	/// </summary>
	public class ThcTrend : System.Windows.Forms.UserControl
	{
        public int iWidth
        {
            get
            {
                return pictureBoxThcTrend.ClientSize.Width;
            }
        }
        public int iHeight
        {
            get
            {
                return pictureBoxThcTrend.ClientSize.Height;
            }
        }
        /// <summary>
        /// Write-only cursor frame index. ThcTrend_TrackBar uses it directly as an index into the
        /// 1000-entry buffers, so a value outside 0..999 throws, and the catch there skips the
        /// cursor.
        /// </summary>
        public int iTracBar
        {
            set
            {
                iBarLineOffset = value;
            }
        }
        private int iPicBoxW;
        private int iPicBoxH;
		private int iFrameX;						// columns of HDL mouting region
		private int iFrameY;						// rows of HDL mouting region
		private int iSpaceL;						// Horizontal left
		private int iSpaceR;						// Horizontal right
		private int iSpaceT;						// Vertical Top
		private int iSpaceB;						// Vertical Bottom
		private int iGraphW;						// Graph width
        private int iGraphH;                        // Graph height
		/// <summary>
		/// fPixelW is the X grid step in pixels and iPixelH the Y grid step, both a tenth of the
		/// trimmed graph size.
		/// </summary>
		private float fPixelW;						// Graph Horizontal data
		private int iPixelH;							// Graph Vertical data
        private double dScaleVal = 0.0;
        private float fPixelH;
        private float fPixelVal;

        private int iBarLineOffset = 0;

        private double dCursorCurr;
		private double dOneFrameTime = 0.0;
		private double dCursorTime = 0.0;

		public double[] dGraphBuffer = new double[1000];
		/// <summary>
		/// Per-channel cached values. Entries at or past the data count are zero.
		/// </summary>
		public double[] dGraphBuffer0 = new double[1000];
		public double[] dGraphBuffer1 = new double[1000];
		public double[] dGraphBuffer2 = new double[1000];

		public double dCurrScale = 0.0;				// Current Scale value
		public double dCurrentData = 0.0;			// Current data
		public double dTestTime = 0.0;				// Test time
		public int drawCh;

		public int iFrameNum;						// Frame num
		public int ihdlGraphTab = 1;				// current graph tab
		public int iDataTab = -1;					// data tab
		public int iSelectFram = -1;				// data frame

		private GraphPublicFunc GraFunc;
		/// <summary>
		/// Per-channel cursor time and value passed to the text drawer. A value of -1 marks a
		/// channel with nothing to show.
		/// </summary>
		private double[] dDispCursorTime = new double[3];
		private double[] dDispCursorCurr = new double[3];
		private System.Windows.Forms.PictureBox pictureBoxThcTrend;
		private System.Windows.Forms.Timer timerThcTrend;
		private System.ComponentModel.IContainer components;

		public const int	CH1 = 0;
		public const int	CH2 = 1;
		public const int	CH3 = 2;


		public ThcTrend()
		{
			//
			// この呼び出しは、Windows.Forms フォーム デザイナで必要です。
			//
			InitializeComponent();

			// The width passed to the text drawer is fixed at 469, while the height follows the
			// designer size.
			iPicBoxW = 469;
			iPicBoxH = pictureBoxThcTrend.Height;

			GraFunc = new GraphPublicFunc(5);
			
			dOneFrameTime = 0;
			dCursorTime = 0;
			dCurrScale = 0;
			dCurrentData = 0;
			dTestTime = 0;
			dDispCursorTime[0] = -1;		
			dDispCursorTime[1] = -1;		
			dDispCursorTime[2] = -1;		
			dDispCursorCurr[0] = -1;		
			dDispCursorCurr[1] = -1;		
			dDispCursorCurr[2] = -1;		
		}

		private void ThcTrend_Load(object sender, System.EventArgs e)
		{
			// Double buffering stops the 250 ms repaints from flickering.
			this.SetStyle(ControlStyles.UserPaint
				| ControlStyles.AllPaintingInWmPaint
				| ControlStyles.DoubleBuffer, true);
		}
		
		public void pictureBoxThcTrend_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			try
			{
				e.Graphics.Clear(pictureBoxThcTrend.BackColor);

				DrawThcTrend(pictureBoxThcTrend, e.Graphics);

				//----- Graph value -----
                if (ihdlGraphTab == 1)
                {
                    dCurrScale = FormMain.m_dCurrScaleLeftVal;
                }
                else
                {
                    dCurrScale = FormMain.m_dCurrScaleRightVal;
                }


				// Reset before each draw so that unchecked channels keep -1 and show no cursor
				// value.
				dDispCursorTime[0] = -1;		
				dDispCursorTime[1] = -1;		
				dDispCursorTime[2] = -1;		
				dDispCursorCurr[0] = -1;		
				dDispCursorCurr[1] = -1;		
				dDispCursorCurr[2] = -1;		

				if(FormMain.bOpen == true && dCurrScale != 0)
				{
					// The frame count is the point count minus one, so frames are intervals. For
					// example, 101 points over 10 s give 0.1 s per frame.
					HaResultIO.g_iFrameNum = FormMain.G_iDrowDataMax[FormMain.nHdlDataTab] - 1;
					dTestTime = FormMain.G_iMeasTime[FormMain.nHdlDataTab];

					dOneFrameTime = dTestTime / (double)HaResultIO.g_iFrameNum;
					bool bDiv = false;
					// Column 5 of g_reDraw for this tab is set to 1 after a rebuild. The buffers
					// are reused until that entry returns to 0 or the data tab or selected frame
					// changes.
					if (FormMain.g_reDraw[ihdlGraphTab - 1, 5] == 0)
					{
						bDiv = true;
					}
					else if(FormMain.nHdlDataTab != iDataTab ||
						FormMain.m_iSelectFram != iSelectFram)
					{
						bDiv = true;
					}

					if(bDiv)
					{
						for(int i = 0; i < 3; i++)
						{
							if(i == 0)
							{
								for(int j = 0; j < 1000; j++)
								{
									// When more than 1000 points are present, only the first 1000
									// are copied.
									if(j < FormMain.G_iDrowDataMax[FormMain.nHdlDataTab])
									{
										dGraphBuffer0[j] = FormMain.fStream[FormMain.nHdlDataTab, j].ch[i].dTHC;
									}
									else
									{
										dGraphBuffer0[j] = 0;
									}
								}
							}

							if(i == 1)
							{
								for(int j = 0; j < 1000; j++)
								{
									if(j < FormMain.G_iDrowDataMax[FormMain.nHdlDataTab])
									{
										dGraphBuffer1[j] = FormMain.fStream[FormMain.nHdlDataTab, j].ch[i].dTHC;
									}
									else
									{
										dGraphBuffer1[j] = 0;
									}
								}
							}

							if(i == 2)
							{
								for(int j = 0; j < 1000; j++)
								{
									if(j < FormMain.G_iDrowDataMax[FormMain.nHdlDataTab])
									{
										dGraphBuffer2[j] = FormMain.fStream[FormMain.nHdlDataTab, j].ch[i].dTHC;
									}
									else
									{
										dGraphBuffer2[j] = 0;
									}
								}
							}
						}

						FormMain.g_reDraw[ihdlGraphTab - 1, 5] = 1;
						iDataTab = FormMain.nHdlDataTab;
						iSelectFram = FormMain.m_iSelectFram;
					}

					for(int ch = 0; ch <= 2; ch++)
					{
						// drawCh must be set before drawing, because both the line pen color and
						// the cursor slot are read from it.
						drawCh = ch;

						bool	bDraw = false;
						if(ch == CH1 && FormMain.chkL1)
						{
							bDraw = true;
						}
						if(ch == CH2 && FormMain.chkL2)
						{
							bDraw = true;
						}
						if(ch == CH3 && FormMain.chkL3)
						{
							bDraw = true;
						}

						if(bDraw == true)
						{
							if(ch == CH1)
							{
								DrawThcTrend(e.Graphics, dGraphBuffer0);
								ThcTrend_TrackBar(e.Graphics, dGraphBuffer0);
							}
							if(ch == CH2)
							{
								DrawThcTrend(e.Graphics, dGraphBuffer1);
								ThcTrend_TrackBar(e.Graphics, dGraphBuffer1);
							}
							if(ch == CH3)
							{
								DrawThcTrend(e.Graphics, dGraphBuffer2);
								ThcTrend_TrackBar(e.Graphics, dGraphBuffer2);
							}
						}
					}
				}
				else
				{
					dOneFrameTime = 0;
					dCursorTime = 0;
					dCurrScale = 0;
					dCurrentData = 0;
					dTestTime = 0;
					dCursorCurr = 0;

					iDataTab = -1;
					iSelectFram = -1;
				}

				// All three time slots get the same value, since the cursor time depends only on
				// iBarLineOffset and not on the channel.
				dDispCursorTime[0] = dCursorTime;		
				dDispCursorTime[1] = dCursorTime;		
				dDispCursorTime[2] = dCursorTime;		

				//----- Graph word -----
				GraFunc.GraphPublicFunc_bTrendGraphTextView(pictureBoxThcTrend, e.Graphics, 
								iPicBoxW, iPicBoxH, iSpaceL, iSpaceT, iSpaceB, fPixelW, iPixelH, 
								dCurrScale, dDispCursorCurr, dTestTime, dDispCursorTime, 0, -1);
			}
			catch
			{}
		}

		/// <summary>
		/// Draws one channel's data line. The scale is refreshed first from dCurrScale so the
		/// value-per-pixel matches the current tab.
		/// </summary>
		private void DrawThcTrend(System.Drawing.Graphics graCrtTrd, double[] dDrawData)
		{
		System.Drawing.Pen penPractice;		// 一次仮称

			try
			{
				dScaleVal = dCurrScale;		// 1ch、2ch、3ch共通のスケール値を取得
				
				ScaleThcTrend();			// graph scale change

				penPractice = new System.Drawing.Pen(FormMain.colorCurr[drawCh], 1);
				GraFunc.GraphPublicFunc_bTrdDrawLine(pictureBoxThcTrend, penPractice, graCrtTrd, iGraphW, iSpaceL, iSpaceT, iSpaceB, fPixelVal, fPixelH, dDrawData);
			}
			catch
			{}
		}

		/// <summary>
		/// Draws the axes and grid. The paint handler calls this first because it runs SetThcTrend,
		/// which fills the layout fields used by every later drawing step.
		/// </summary>
		private void DrawThcTrend(System.Windows.Forms.PictureBox picThcTrend, System.Drawing.Graphics gra)
		{
			System.Drawing.Pen penPractice = new System.Drawing.Pen(Color.Gray, 1);
			SetThcTrend(picThcTrend);

			int tmp;		// 座標用中間変数
			// The X axis runs 10% past the graph's right edge.
			tmp = (int)(iSpaceR*1.1);

			gra.DrawLine(penPractice, iSpaceL, iSpaceB, tmp, iSpaceB);		// X軸
			gra.DrawLine(penPractice, iSpaceL, iSpaceT, iSpaceL, iSpaceB);	// Y軸

			GraFunc.GraphPublicFunc_bDrawVertLine(gra, penPractice, iSpaceL, iSpaceB, fPixelW);				// 縦軸線描画
			GraFunc.GraphPublicFunc_bDrawHoriLine(gra, penPractice, iSpaceL, iSpaceT, iPixelH);				// 横軸線描画
		}

		private void SetThcTrend(System.Windows.Forms.PictureBox	pictureTrd)
		{
			try
			{
				iFrameX = pictureTrd.ClientSize.Width;
				iFrameY = pictureTrd.ClientSize.Height;

				// Integer math on the 405 by 212 designer size gives a width of 320 and a height
				// of 147, with iSpaceL 40, iSpaceR 360, iSpaceT 42 and iSpaceB 189.
				iGraphW = iFrameX / 10 * 8;				// Graph width size is 80% in picture size
				iGraphH = iFrameY / 10 * 7;				// Graph height size is 70% in picture size

				iSpaceL = iFrameX / 10;					// Space from the left to the graph
				iSpaceR = iGraphW + iSpaceL;			// Space from the left to the graph. Width sum

				iSpaceT = iFrameY / 10 * 2;				// Space from the top to the graph
				iSpaceB = iGraphH + iSpaceT;			// Space from the top to the graph. height sum

				// ピクセル（リスケール）値を求める
				// 値端数時のスペース調整
				while(true)
				{
					if((iGraphW % 10) != 0)
					{
						iGraphW--;
						iSpaceR--;
					}
					else
					{
						if((iGraphH % 10) != 0)
						{
							iGraphH--;
							iSpaceB--;
						}
						else
						{
							break;
						}
					}
				}
				fPixelW = iGraphW / 10;					// X　ピクセル
				iPixelH = iGraphH / 10;					// Y　ピクセル

				ScaleThcTrend();
			}
			catch
			{}
		}

		private void ScaleThcTrend()
		{
			try
			{
				// fPixelH is a tenth of a grid row, for example 1.4 for iPixelH 14. fPixelVal is a
				// tenth of the scale.
				fPixelH = (float)(iPixelH / 10.00F);							// 横線位置　
				fPixelVal = (float)dScaleVal / 10.00F;						// グラフの値のスケール
			}
			catch
			{}
		}
        private void ThcTrend_TrackBar(System.Drawing.Graphics graCrtTrd, double[] dDrawData)
        {
            try
            {
                System.Drawing.Pen pen1 = new System.Drawing.Pen(Color.GreenYellow, 1);
                dCursorCurr = dDrawData[iBarLineOffset];							// cursor data
                dDispCursorCurr[drawCh] = dCursorCurr;

                // The last frame takes the test time exactly instead of the product, which could
                // differ by rounding.
                if(FormMain.G_iDrowDataMax[FormMain.nHdlDataTab] - 1 == iBarLineOffset)
                {
                    dCursorTime = dTestTime;
                }
                else
                {
                    dCursorTime = dOneFrameTime * iBarLineOffset;					// cursor time
                }
                dDispCursorTime[drawCh] = dCursorTime;
	
                float	fPostionX;
                int		iTempPos;
                iTempPos = iBarLineOffset;
				// Publishes the cursor frame to the shared static GraphTab.m_iDataFrame on every
				// drawn channel.
				GraphTab.m_iDataFrame = iTempPos;
                fPostionX = iSpaceL;
                float	fFrameNum = HaResultIO.g_iFrameNum;
                // The bar's X position is iSpaceL plus iGraphW divided by the frame count, times
                // the offset. For example, 40 + 320 / 100 × 50 = 200. The bar starts 5 pixels
                // above the graph top.
                fPostionX = fPostionX + (float)(iGraphW / fFrameNum * iTempPos);

                graCrtTrd.DrawLine(pen1, fPostionX, iSpaceT - 5, fPostionX, iSpaceB);
            }
            catch
            {}
        }

		private void timerThcTrend_Tick(object sender, System.EventArgs e)
		{
			// Forces a full repaint so that cursor and data changes made elsewhere appear within
			// 250 ms.
			this.Refresh();
		}

        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region "Windows フォーム デザイナで生成されたコード "
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pictureBoxThcTrend = new System.Windows.Forms.PictureBox();
			this.timerThcTrend = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxThcTrend)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBoxThcTrend
			// 
			this.pictureBoxThcTrend.BackColor = System.Drawing.Color.MidnightBlue;
			this.pictureBoxThcTrend.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxThcTrend.Location = new System.Drawing.Point(0, 0);
			this.pictureBoxThcTrend.Name = "pictureBoxThcTrend";
			this.pictureBoxThcTrend.Size = new System.Drawing.Size(405, 212);
			this.pictureBoxThcTrend.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxThcTrend.TabIndex = 0;
			this.pictureBoxThcTrend.TabStop = false;
			this.pictureBoxThcTrend.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxThcTrend_Paint);
			// 
			// timerThcTrend
			// 
			this.timerThcTrend.Enabled = true;
			this.timerThcTrend.Interval = 250;
			this.timerThcTrend.Tick += new System.EventHandler(this.timerThcTrend_Tick);
			// 
			// ThcTrend
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pictureBoxThcTrend);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ThcTrend";
			this.Size = new System.Drawing.Size(405, 212);
			this.Load += new System.EventHandler(this.ThcTrend_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxThcTrend)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
