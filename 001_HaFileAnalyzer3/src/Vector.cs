/*
 * Draws a phasor diagram of three-phase voltage and current for one frame of a file onto a picture
 * box. On each Paint it sizes the control from FormMain's per-tab arrays and draws the ring grid,
 * which also sets the shared geometry fields that every later drawing step reads. It then picks
 * the left or right scale set. If a file is open and the current scale is nonzero, it opens the
 * file through the KHADATACONV3Lib factory and, when needed, refreshes the cached RMS and phase
 * arrays from FormMain.fStream. After that it draws each enabled channel as star lines, or as a
 * delta triangle plus current lines, and finishes with the labels. The delta figure uses a 3x3
 * matrix held in a double[9] in fixed-point units of 1024, together with sine and cosine tables
 * that affineInit must fill first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KHADATACONV3Lib;

namespace HaFileAnalyzer3
{
	public partial class Vector : UserControl
	{
		/// <summary>
		/// Channel indices into the first dimension of the per-channel arrays, into FormMain's
		/// colour arrays and into MeasCond.ch.
		/// </summary>
		public const int CH1 = 0;
		public const int CH2 = 1;
		public const int CH3 = 2;
		/// <summary>
		/// Starting bar height of the delta figure template; vectorDrawDelta overwrites points 1
		/// and 2 with each channel's magnitude before transforming.
		/// </summary>
		private const int VAL_DOT_MAX = 160;
		private const int LINE_DOT_MAX = 160;
		/// <summary>
		/// Pen width of the grid rings and spokes.
		/// </summary>
		private const int LINE_WIDTH = (1);	//グラフの線の太さ

		private const int DEGREE_MIN = (0);
		private const int DEGREE_MAX = (359 + 360 * 99);
		private const int SCREEN_HEIGHT_HALF = (198);
        private const int VAL_DOT_MAX_HALF = (80);
        private const int LINE_DOT_MAX_HALF = (80);
        private const int CIRCLE_CENTER_X_HALF = (200);
		private const int LINE_WIDTH_HALF = (1);

		private const int SCREEN_HEIGHT_TRI = (132);
		private const int VAL_DOT_MAX_TRI = (53);
		private const int LINE_DOT_MAX_TRI = (53);
		private const int CIRCLE_CENTER_X_TRI = (200);
		private const int LINE_WIDTH_TRI = (1);		//グラフの線の太さ

		private const int SCREEN_HEIGHT_QUAD = (198);
        private const int VAL_DOT_MAX_QUAD = (80);
        private const int LINE_DOT_MAX_QUAD = (80);
        private const int CIRCLE_CENTER_X_QUAD = (100);
		private const int LINE_WIDTH_QUAD = (1);	//グラフの線の太さ



        /// <summary>
        /// Client size of the picture box, copied by Vector_vGraphSetting; legend and text
        /// positions are measured back from these right and bottom edges.
        /// </summary>
        private int iFrameX;
		private int iFrameY;
		private int iSpaceL;
		private int iSpaceR;
		private int iSpaceT;
		private int iSpaceB;
		/// <summary>
		/// Graph rectangle at 80% width and 70% height of the frame, trimmed down to multiples of
		/// 10; fPixelW and iPixelH are one tenth of it.
		/// </summary>
		private int iGraphW;
		private int iGraphH;
		private float fPixelW;
		private int iPixelH;
		/// <summary>
		/// Ring centre, half the smaller inset side, and ring spacing in pixels; the outer ring
		/// lies at five times iCenterPixel and stands for five scale divisions.
		/// </summary>
		private int iCenterX;
		private int iCenterY;
		private int iCenterSize;
		private int iCenterPixel;


        /// <summary>
        /// Channel being drawn; the paint loop sets it before calling vectorDrawStar and
        /// Vector_vGraphTextView, which read it instead of taking a parameter.
        /// </summary>
        public int drawCh;
		/// <summary>
		/// 25 voltage labels indexed by nVoltScaleIndex, so that index must stay in 0..24 or the
		/// text view throws and draws nothing further.
		/// </summary>
		public static string[] sVoltScale =	{ 	"1 mV/div", "2 mV/div", "5 mV/div", 
												"10 mV/div", "20 mV/div", "50 mV/div", 
												"100 mV/div", "200 mV/div", "500 mV/div",
												"1 V/div", "2 V/div", "5 V/div",
												"10 V/div", "20 V/div", "50 V/div",
												"100 V/div", "200 V/div", "500 V/div",
												"1 kV/div", "2 kV/div", "5 kV/div",
												"10 kV/div", "20 kV/div", "50 kV/div",
												"100 kV/div"};
		/// <summary>
		/// 31 current labels indexed by nCurrScaleIndex (0..30).
		/// </summary>
		public static string[] sCurrScale = { 	"0.01 mA/div", "0.02 mA/div", "0.05 mA/div", 
												"0.1 mA/div", "0.2 mA/div", "0.5 mA/div", 
												"1.0 mA/div", "2.0 mA/div", "5.0 mA/div",
												"10 mA/div", "20 mA/div", "50 mA/div",
												"0.1 A/div", "0.2 A/div", "0.5 A/div",
												"1.0 A/div", "2.0 A/div", "5.0 A/div",
												"10 A/div", "20 A/div", "50 A/div",
												"100 A/div",  "200 A/div", "500 A/div",
												"1.0 kA/div", "2.0 kA/div", "5.0 kA/div",
												"10 kA/div", "20 kA/div", "50 kA/div",
												"100 kA/div"};
		/// <summary>
		/// Percent labels with the same 31 positions as sCurrScale.
		/// </summary>
		public static string[] sCurrScalePer =	{"0.01 %/div", "0.02 %/div", "0.05 %/div", 
												"0.1 %/div", "0.2 %/div", "0.5 %/div", 
												"1.0 %/div", "2.0 %/div", "5.0 %/div",
												"10 %/div", "20 %/div", "50 %/div",
												"0.1 %/div", "0.2 %/div", "0.5 %/div",
												"1.0 %/div", "2.0 %/div", "5.0 %/div",
												"10 %/div", "20 %/div", "50 %/div",
												"100 %/div",  "200 %/div", "500 %/div",
												"1.0 %/div", "2.0 %/div", "5.0 %/div",
												"10 %/div", "20 %/div", "50 %/div",
												"100 %/div"};
		/// <summary>
		/// Value of one division, copied from FormMain on each paint; a magnitude divided by five
		/// times this gives its fraction of the outer ring radius.
		/// </summary>
		public double dVoltScale;
		public double dCurrScale;
		public int nVoltScaleIndex;
		public int nCurrScaleIndex;
		public int iDrowFlag;


		private int iBarLineOffset;


		public double[] dGraphBuffer = new double[1000];

		/// <summary>
		/// Per-channel, per-frame caches [channel, frame] for up to 1000 frames, filled from
		/// fStream measurement items 1, 2, 9 and 10; frames past the file's count are zeroed.
		/// </summary>
		public double[,] dVoltRms = new double[3,1000];	//実効値電圧
		public double[,] dCurrRms = new double[3,1000];	//実効値電流
		public double[,] dVoltDeg = new double[3,1000];	//位相角電圧
		public double[,] dCurrDeg = new double[3,1000];	//位相角電流
		/// <summary>
		/// Voltage differences V2-V1, V3-V2, V1-V3 and current-minus-voltage per channel, each
		/// raised once by 360 when negative; e.g. V1 0 and V2 -120 give -120 + 360 = 240.
		/// </summary>
		public double[] dVoltDif = new double[3];						//電圧計位相角差
		public double[] dCurrDif = new double[3];						//電流計位相角差



		/// <summary>
		/// One-based graph tab; it selects the row of G_Width, G_Height and g_reDraw, and 1 means
		/// the left scale set. iDataTab and iSelectFram record which tab and frame the caches hold,
		/// with -1 meaning none.
		/// </summary>
		public int ihdlGraphTab = 1;
        public int iDataTab = -1;
        public int iSelectFram = -1;



		/// <summary>
		/// Size of the drawing area in client pixels.
		/// </summary>
		public int iWidth{
			get{return pictureBoxVector.ClientSize.Width;}
		}
		public int iHeight{
			get{return pictureBoxVector.ClientSize.Height;}
		}
		/// <summary>
		/// Write-only; stores the value in iBarLineOffset.
		/// </summary>
		public int iTracBar{
			set{iBarLineOffset = value;}
		}

		private GraphPublicFunc GraFunc;

		/// <summary>
		/// Sine and cosine of each whole degree times 1024, filled by affineInit.
		/// </summary>
		private double[] dtsin = new double[360];
		private double[] dtcos = new double[360];

		/// <summary>
		/// Double-precision point used by the affine helpers.
		/// </summary>
		struct GR_POINT
		{
			public double dx;
			public double dy;
		}

        /// <summary>
        /// Values of head.iLmtStdType; the paint handler groups them into the IEC32-type and
        /// IEC312-type reader interfaces.
        /// </summary>
        enum haStd {
	        IEC32Ed30   =   0,
	        IEC32Ed22   =   1 ,
	        JIS32       =   2,
	        IEC312      =   3,
	        IEC32Ed30A2	=   4,
            JIS2011     =   5,
            IEC312_2011 =   6
        }

		/// <summary>
		/// Builds the designer controls and starts with zero scales; any exception is shown as a
		/// warning and the control still exists.
		/// </summary>
		public Vector()
		{
            try
            {
                InitializeComponent();
                GraFunc = new GraphPublicFunc(6);


                dVoltScale = 0.0;
				dCurrScale = 0.0;
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_050, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
		}
		/// <summary>
		/// Turns on double-buffered user painting for this control once it loads.
		/// </summary>
		private void Vector_vLoad(object sender, EventArgs e)
		{
            try
            {
                this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_051, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
		}
		/// <summary>
		/// Redraws the whole diagram on every Paint; any exception stops the drawing and shows a
		/// warning box.
		/// </summary>
		private void	pictureBoxVector_Paint(object sender, PaintEventArgs e)
		{
            string sFname = FormMain.SelectedFileName;
            try
            {
                // ihdlGraphTab must be at least 1, because it is used minus one as an array index.
                this.Size = new Size(FormMain.G_Width[ihdlGraphTab - 1], FormMain.G_Height[ihdlGraphTab - 1]);
                pictureBoxVector.Width = FormMain.G_Width[ihdlGraphTab - 1];
                pictureBoxVector.Height = FormMain.G_Height[ihdlGraphTab - 1];
                e.Graphics.Clear(pictureBoxVector.BackColor);

                // Must run before any vector drawing, because it computes iCenterX, iCenterY and
                // iCenterPixel.
                Vector_vCreateGraph(pictureBoxVector, e.Graphics);

                // Tab 1 takes the left scale settings; any other tab takes the right.
                if (ihdlGraphTab == 1)
                {
					dVoltScale = FormMain.m_dVoltScaleLeftVal;
					dCurrScale = FormMain.m_dCurrScaleLeftVal;
					nVoltScaleIndex = FormMain.m_iVoltScaleLeftIndex;
					nCurrScaleIndex = FormMain.m_iCurrScaleLeftIndex;
                }
                else
                {
					dVoltScale = FormMain.m_dVoltScaleRightVal;
					dCurrScale = FormMain.m_dCurrScaleRightVal;
					nVoltScaleIndex = FormMain.m_iVoltScaleRightIndex;
					nCurrScaleIndex = FormMain.m_iCurrScaleRightIndex;
                }

                iDrowFlag = 0;
                // With a zero current scale the current length would be divided by zero in
                // vectorDrawStar, so no vectors are drawn and the else branch runs instead.
                if (FormMain.bOpen && dCurrScale != 0.0)
                {
                    KhaClassFactory kfactory = new KhaClassFactoryClass();

                    KHADATACONV_COMMON_HEAD head = new KHADATACONV_COMMON_HEAD();
                    KHADATACONV_MEASCOND MeasCond ;
                    KHADATACONV_MEASCOND_CH[] MeasCond_Ch;

                    KHADATACONV_HR_TESTCOND_IEC32 TestCond_IEC32 = new KHADATACONV_HR_TESTCOND_IEC32();
                    KHADATACONV_HR_TESTRESULT_IEC32 TestResult_IEC32 = new KHADATACONV_HR_TESTRESULT_IEC32();
                    KHADATACONV_HR_TESTCOND_IEC312 TestCond_IEC312 = new KHADATACONV_HR_TESTCOND_IEC312();
                    KHADATACONV_HR_TESTRESULT_IEC312 TestResult_IEC312 = new KHADATACONV_HR_TESTRESULT_IEC312();

                    MeasCond = new KHADATACONV_MEASCOND();
                    MeasCond_Ch = new KHADATACONV_MEASCOND_CH[3];

                    // With no file name only the grid stays drawn; the method returns before any
                    // labels are drawn.
                    if (string.IsNullOrEmpty(sFname)) return;
                    // The file is opened again on every paint so that the header and wiring method
                    // can be read.
                    IKha ha = kfactory.OpenByFile(sFname);

                    ha.GetHead(ref head);
                    ha.GetMeasCond(ref MeasCond);
                    MeasCond_Ch[CH1] = ( KHADATACONV_MEASCOND_CH )MeasCond.ch.GetValue( CH1 );
                    MeasCond_Ch[CH2] = ( KHADATACONV_MEASCOND_CH )MeasCond.ch.GetValue( CH2 );
                    MeasCond_Ch[CH3] = ( KHADATACONV_MEASCOND_CH )MeasCond.ch.GetValue( CH3 );

                    int ia;
                    int ib;
                    bool bDarete;

                    // IEC32-type and JIS standards read through IKhaHarm32 and IEC312 ones through
                    // IKhaHarm312; any other value reads neither.
                    switch(head.iLmtStdType)
	                {
	                    case (int)haStd.IEC32Ed30:
	                    case (int)haStd.IEC32Ed22:
	                    case (int)haStd.JIS32:
	                    case (int)haStd.IEC32Ed30A2:
                        case (int)haStd.JIS2011:
                            IKhaHarm32 harm32 = (IKhaHarm32)ha;
                            harm32.GetTestCond(ref TestCond_IEC32);
                            harm32.GetTestResult(ref TestResult_IEC32);
                            break;

                        case (int)haStd.IEC312:
                        case (int)haStd.IEC312_2011:
                            IKhaHarm312 harm312 = (IKhaHarm312)ha;
                            harm312.GetTestCond(ref TestCond_IEC312);
                            harm312.GetTestResult(ref TestResult_IEC312);
                            break;
                    }

                    // The caches are reloaded when this tab's column-6 redraw flag is 0 or when
                    // the selected data tab or frame has changed since the last load.
                    bDarete = false;
                    if (FormMain.g_reDraw[ihdlGraphTab - 1, 6] == 0)
                    {
                        bDarete = true;
                    }
                    else if (FormMain.nHdlDataTab != iDataTab ||
                             FormMain.m_iSelectFram != iSelectFram)
                    {
                        bDarete = true;
                    }

                    if (bDarete)
                    {
                        
                        // Copies all 1000 slots and zeroes those at or beyond G_iDrowDataMax, so
                        // values from a longer earlier file do not remain.
                        for(ia=0; ia<3; ia++)
                        {
                            for(ib=0; ib<1000; ib++)
                            {
                                if(ib < FormMain.G_iDrowDataMax[FormMain.nHdlDataTab])
                                {
                                    dVoltRms[ia, ib] = FormMain.fStream[FormMain.nHdlDataTab, ib].ch[ia].adBasicMeasItems[1];
                                    dCurrRms[ia, ib] = FormMain.fStream[FormMain.nHdlDataTab, ib].ch[ia].adBasicMeasItems[2];
                                    dVoltDeg[ia, ib] = FormMain.fStream[FormMain.nHdlDataTab, ib].ch[ia].adBasicMeasItems[9];	//電圧位相角
                                    dCurrDeg[ia, ib] = FormMain.fStream[FormMain.nHdlDataTab, ib].ch[ia].adBasicMeasItems[10];	//電流位相角
                                }
                                else
                                {
                                    dVoltRms[ia, ib] = 0.0;
                                    dCurrRms[ia, ib] = 0.0;
                                    dVoltDeg[ia, ib] = 0.0;	//電圧位相角
                                    dCurrDeg[ia, ib] = 0.0;	//電流位相角
                                }
                            }
                        }

                        // Marks this tab's column 6 as loaded and records the tab and frame, so
                        // later paints skip the copy until one of them changes.
                        FormMain.g_reDraw[ihdlGraphTab - 1, 6] = 1;
                        iDataTab = FormMain.nHdlDataTab;
                        iSelectFram = FormMain.m_iSelectFram;

						// Differences are taken only at the selected frame and only when
						// reloading, so they stay unchanged across repaints of the same frame.
						dVoltDif[0] = dVoltDeg[1, iSelectFram] - dVoltDeg[0, iSelectFram];
						dVoltDif[1] = dVoltDeg[2, iSelectFram] - dVoltDeg[1, iSelectFram];
						dVoltDif[2] = dVoltDeg[0, iSelectFram] - dVoltDeg[2, iSelectFram];
						dCurrDif[0] = dCurrDeg[0, iSelectFram] - dVoltDeg[0, iSelectFram];
						dCurrDif[1] = dCurrDeg[1, iSelectFram] - dVoltDeg[1, iSelectFram];
						dCurrDif[2] = dCurrDeg[2, iSelectFram] - dVoltDeg[2, iSelectFram];
						for(int i=0; i<3; i++){
							if(dVoltDif[i] < 0.0){dVoltDif[i] += 360.0;}
							if(dCurrDif[i] < 0.0){dCurrDif[i] += 360.0;}
						}
                    }

					// Channels are drawn in order L1, L2, L3; the text view runs for every
					// channel, but its scale and difference texts appear only on the CH1 pass.
					for(int ich=0; ich<=2; ich++)
					{
						drawCh = ich;

						bool bOk=false;
						if(ich == CH1 && FormMain.chkL1){bOk = true;}
						if(ich == CH2 && FormMain.chkL2){bOk = true;}
						if(ich == CH3 && FormMain.chkL3){bOk = true;}

						if(bOk)
						{
							// Delta wiring draws the voltage triangle, then current lines only;
							// star wiring draws both voltage and current lines from the centre.
							if (head.eWiringMethod == KhaDataConv_WiringMethodEnum.KhaDataConv_Delta)
							{
								vectorDrawDelta(e.Graphics);
								vectorDrawStar(e.Graphics, true);
							}
							else
							{
								vectorDrawStar(e.Graphics, false);
							}
						}
						Vector_vGraphTextView(e.Graphics);
					}
                }
                else
                {
                    // Resetting the cached tab and frame to -1 makes the next drawing pass with an
                    // open file reload the arrays; the labels then show "--" and "---" values.
                    dVoltScale = 0.0;
                    dCurrScale = 0.0;
                    iDataTab = -1;
                    iSelectFram = -1;

					for(int ich=0; ich<=2; ich++)
					{
						drawCh = ich;

						Vector_vGraphTextView(e.Graphics);
					}
                }
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_052, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


		/// <summary>
		/// Draws five concentric rings spaced iCenterPixel apart and three spokes of outer-ring
		/// length at 90, 210 and 330 degrees; y is subtracted because screen y grows downward.
		/// </summary>
		private void	Vector_vCreateGraph(PictureBox picVector, Graphics graVector)
		{
			try
			{
				//ペン色等の変数
				Pen pGrid = new Pen(Color.Gray, LINE_WIDTH);

				Vector_vGraphSetting(picVector);

				//目盛りの描画
				for (int i = 0; i < 5; i++)
				{
					// Bounding box of ring i+1; e.g. spacing 23 and centre (190,130) give a first
					// box at (167,107) of size 46 by 46.
					int cx = iCenterX - iCenterPixel * (i+1);
					int cy = iCenterY - iCenterPixel * (i+1);
					int cw = iCenterPixel * (i+1) * 2;
					int ch = iCenterPixel * (i+1) * 2;

					graVector.DrawEllipse(pGrid, cx, cy, cw, ch);
				}
				double d;
				int x1, y1;

				d = iCenterPixel * 5;
				// The cosine of PI/2 is about 6e-17, so x1 truncates to 0 and this spoke points
				// straight up.
				x1 = (int)(d * System.Math.Cos(System.Math.PI/2));
				y1 = (int)(d * System.Math.Sin(System.Math.PI/2));
				graVector.DrawLine(pGrid, iCenterX, iCenterY, iCenterX +x1, iCenterY -y1);

				d = iCenterPixel * 5;
				x1 = (int)(d * System.Math.Cos((210/360.0)*2*System.Math.PI));
				y1 = (int)(d * System.Math.Sin((210/360.0)*2*System.Math.PI));
				graVector.DrawLine(pGrid, iCenterX, iCenterY, iCenterX +x1, iCenterY -y1);

				d = iCenterPixel * 5;
				x1 = (int)(d * System.Math.Cos((330/360.0)*2*System.Math.PI));
				y1 = (int)(d * System.Math.Sin((330/360.0)*2*System.Math.PI));
				graVector.DrawLine(pGrid, iCenterX, iCenterY, iCenterX +x1, iCenterY -y1);
			}
			catch
			{
				MessageBox.Show(msgTxt.MSG_ERROR_053, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		
		/// <summary>
		/// Derives ring geometry from the client size. E.g. 400x300 gives w 380 and h 260, centre
		/// (190,130), iCenterSize 130, and iCenterPixel (int)(130*0.9/5) = 23.
		/// </summary>
		private void Vector_vGraphSetting(PictureBox picVector)
		{
			try
			{
				iFrameX = picVector.ClientSize.Width;
				iFrameY = picVector.ClientSize.Height;

				int w = iFrameX - 20;	//10 + 10
				int h = iFrameY - 40;	//20 + 20
				int cw = w / 2;
				int ch = h / 2;
				
				iCenterX = cw;
				iCenterY = ch;
				
				if (w < h)
				{
					iCenterSize = w / 2;
				}
				else
				{
					iCenterSize = h / 2;
				}
				iCenterPixel = (int)(iCenterSize * 0.9 / 5);

				// The trim loop fixes the width first, then the height. E.g. width 415 gives 41*8
				// = 328, which is trimmed to 320.
				iGraphW = iFrameX / 10 * 8;
				iGraphH = iFrameY / 10 * 7;
				iSpaceL = iFrameX / 10;
				iSpaceR = iGraphW + iSpaceL;
				iSpaceT = iFrameY / 10 * 2;
				iSpaceB = iGraphH + iSpaceT;
				while(true)
				{
					if(iGraphW % 10 != 0)
					{
						iGraphW--;
						iSpaceR--;
					}
					else if(iGraphH % 10 != 0)
					{
						iGraphH--;
						iSpaceB--;
					}
					else{break;}
				}
				// Integer division happens before the value is stored in the float, so fPixelW is
				// always a whole number.
				fPixelW = iGraphW / 10;
				iPixelH = iGraphH / 10;
			}
			catch
			{
				MessageBox.Show(msgTxt.MSG_ERROR_054, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		
		/// <summary>
		/// Builds one thin bar per channel, with length equal to its voltage magnitude. Each bar is
		/// turned by the running sum of phase differences and starts at the previous bar's tip, so
		/// the bars chain into a triangle. The triangle is then rotated and moved near the centre
		/// and filled in voltage colours.
		/// </summary>
		private void vectorDrawDelta(Graphics grp)
		{
			double deg;		//回転角度

			GR_POINT [] src = new GR_POINT[2];
			src[0].dx = 0;			src[0].dy = 0;
			src[1].dx = 0;			src[1].dy = -VAL_DOT_MAX;
			
			// Closed rectangle two units wide running up from the origin; point 4 repeats point 0,
			// and only points 0 to 3 are filled.
			GR_POINT [] fig = new GR_POINT[5];
			fig[0].dx = 1;			fig[0].dy = 0;
			fig[1].dx = 1;			fig[1].dy = -VAL_DOT_MAX;
			fig[2].dx = -1;		fig[2].dy = -VAL_DOT_MAX;
			fig[3].dx = -1;		fig[3].dy = 0;
			fig[4].dx = 1;			fig[4].dy = 0;


			double distance;//距離
			double[] Val = new double[3];	//電圧値 or 電流値
			double[] Dif = new double[3];	//位相角差
			GR_POINT GRP;	//回転後座標
			GR_POINT [,] cord = new GR_POINT[3,12];

			// setRotate reads dtsin and dtcos, so the tables must be filled before the first
			// rotation.
			affineInit();

			double tmpx = 0;
			double tmpy = 0;
			tmpx = iCenterX;
			tmpy = iCenterY;


			int tmpCH;
            int iTmp = FormMain.m_iSelectFram;
			double[] affin = new double[9];
			for(tmpCH=CH1; tmpCH<=CH3; tmpCH++)
			{
				// Length is |rms| / (5 × scale) × outer radius; e.g. 230 V at 100 V/div with
				// spacing 23 gives 0.46 × 115 = 52.9 px.
				double max = dVoltScale *5;
				double per, val;
                per = dVoltRms[tmpCH, iTmp] / max;
				if(per < 0.0){per*=-1.0;}
				double iCenterPixel1;
				iCenterPixel1 = iCenterPixel * 5;
				val = per * iCenterPixel1;
                Val[tmpCH] = val;
			}
			// Reorders the differences so that bar k is turned by the running sum, starting with
			// V3-V1.
			Dif[0] = dVoltDif[2];	//V3-V1
			Dif[1] = dVoltDif[0];	//V1-V2
			Dif[2] = dVoltDif[1];	//V2-V3
			
			deg = 0.0;
			GRP.dx = 0.0; GRP.dy = 0.0;
			for(tmpCH=CH1; tmpCH<=CH3; tmpCH++)
			{
				// The angle stays non-negative because the differences were raised to at least 0,
				// which setRotate's table index needs; setRotate clears the translation, so the
				// offset is added afterwards.
				deg += Dif[tmpCH];
				setRotate(affin, deg);
				toTranslateX(affin, tmpx+GRP.dx, tmpy+GRP.dy);
				fig[1].dy = -Val[tmpCH];
				fig[2].dy = -Val[tmpCH];
				int i;
				for(i=0; i<5; i++)
				{
					cord[tmpCH,i] = affine(fig[i], affin);
				}

				// The next bar starts at this bar's tip (point 2), given as an offset from the
				// centre.
				GRP.dx = cord[tmpCH,2].dx - tmpx;
				GRP.dy = cord[tmpCH,2].dy - tmpy;
			}

			//逆三角形
			GRP.dx = (cord[CH1,2].dx - tmpx + cord[CH2,2].dx - tmpx) /2.0;
			// GRP is the midpoint of the CH1 and CH2 tips relative to the centre, and distance is
			// its length; e.g. (30,40) gives distance 50 and atan(30/40) = 36.87 degrees.
			GRP.dy = (cord[CH1,2].dy - tmpy + cord[CH2,2].dy - tmpy) /2.0;
			distance = System.Math.Sqrt(GRP.dx*GRP.dx + GRP.dy*GRP.dy);
			if(GRP.dx < 0.0){GRP.dx = GRP.dx * -1.0;}
			if(GRP.dy < 0.0){GRP.dy = GRP.dy * -1.0;}
			if(GRP.dy != 0.0)
			{
				deg = System.Math.Atan(GRP.dx / GRP.dy) *360.0 / 6.283185307;
			}
			else
			{
				deg = 0.0;
			}

			GRP.dx = cord[CH2,2].dx - tmpx;
            GRP.dy = cord[CH2,2].dy - tmpy;
			if(GRP.dx < 0.0){GRP.dx = GRP.dx * -1.0;}
			if(GRP.dy < 0.0){GRP.dy = GRP.dy * -1.0;}

			// The second transform rotates by that angle about the origin and places the origin
			// two thirds of distance above the centre; the points are first made relative to the
			// centre.
			setRotate(affin, deg);
			toTranslateX(affin, tmpx, tmpy - distance*2/3);

			Point [] pnts = new Point[4];
			for(tmpCH=CH1; tmpCH<=CH3; tmpCH++)
			{
				SolidBrush brh = new SolidBrush(FormMain.colorVolt[tmpCH]);
				int i;
				for(i=0; i<5; i++)
				{
					cord[tmpCH,i].dx = cord[tmpCH,i].dx - tmpx;
					cord[tmpCH,i].dy = cord[tmpCH,i].dy - tmpy;
				}
				for(i=0; i<5; i++)
				{
					cord[tmpCH,i] = affine(cord[tmpCH,i], affin);
				}

				// Only the four corners go to FillPolygon; the repeated fifth point is left out.
				pnts[0] = new Point((int)cord[tmpCH,0].dx, (int)cord[tmpCH,0].dy);
				pnts[1] = new Point((int)cord[tmpCH,1].dx, (int)cord[tmpCH,1].dy);
				pnts[2] = new Point((int)cord[tmpCH,2].dx, (int)cord[tmpCH,2].dy);
				pnts[3] = new Point((int)cord[tmpCH,3].dx, (int)cord[tmpCH,3].dy);

				grp.FillPolygon(brh, pnts);
				brh.Dispose();
			}
		}

		/// <summary>
		/// Draws drawCh's current line and then its voltage line from the centre at the selected
		/// frame; passing true suppresses the voltage line.
		/// </summary>
		private void vectorDrawStar(Graphics grp, bool bCurrOnly)
		{
			bool bVolt = !bCurrOnly;
			bool bCurr =  true;
			try
			{
				Pen penVolt;
				Pen penCurr;
				double max;
				double per;
				double val;
				val = 0;
				max = 0;
				per = 0;

				float dx = iCenterX;
				float dy = iCenterY;
				penVolt = new Pen(FormMain.colorVolt[drawCh], 2);
				penCurr = new Pen(FormMain.colorCurr[drawCh], 2);
				// Same length rule as the delta bars: magnitude over five divisions times the
				// outer ring radius.
				max = dVoltScale *5;
				per = dVoltRms[drawCh,iSelectFram] / max;
				if(per < 0.0){per*=-1.0;}

				float rx,ry;
				// Limits passed to setVectorMax are twice the picture box size.
				float w = pictureBoxVector.Width *2;
            	float h = pictureBoxVector.Height *2;

				double iCenterPixel1;
				iCenterPixel1 = iCenterPixel * 5;
				val = per * iCenterPixel1;
				double dVolt = val;

				max = dCurrScale *5;
				per = dCurrRms[drawCh,iSelectFram] / max;
				if(per < 0.0){per*=-1.0;}
				val = ( per * iCenterPixel1);

				double deg;
				double dx2;
				float dxEx,dyEx;

				// Splits the angle into a position within its quadrant and a truncated quadrant
				// count; the switch swaps and negates parts so 0 degrees points up and positive
				// angles turn clockwise on screen. E.g. 100 degrees gives dx2 10 and quadrant 1,
				// so rx = val·cos10 and ry = val·sin10, which points right and slightly down.
				deg = dCurrDeg[drawCh,iSelectFram];
				dx2 = deg % 90.0;
				if(dx2 < 0.0){dx2 *= -1.0;}
				dxEx = (float)(val * System.Math.Sin(dx2 * System.Math.PI / 180.0));
				dyEx = (float)(val * System.Math.Cos(dx2 * System.Math.PI / 180.0));
				int iDegEx;
				iDegEx = (int)(deg / 90.0);
				if(iDegEx > 3)
				{
					iDegEx = iDegEx % 3;
				}
				if(deg >= 0)
				{
					switch(iDegEx)
					{
						case	0:	rx=dxEx;	ry=-dyEx;	break;
						case	1:	rx=dyEx;	ry=dxEx;	break;
						case	2:	rx=-dxEx;	ry=dyEx;	break;
						case	3:	rx=-dyEx;	ry=-dxEx;	break;
						default:	rx=dxEx;	ry=-dyEx;	break;
					}
				}
				else
				{
					// Negative angles truncate toward zero, so -30 gives quadrant 0 with rx =
					// -val·sin30 and ry = -val·cos30, which points up and to the left.
					switch(iDegEx)
					{
						case	0:	rx=-dxEx;	ry=-dyEx;	break;
						case	-1:	rx=-dyEx;	ry=dxEx;	break;
						case	-2:	rx=dxEx;	ry=dyEx;	break;
						case	-3:	rx=dyEx;	ry=-dxEx;	break;
						default:	rx=-dxEx;	ry=dyEx;	break;
					}
				}

				setVectorMax(ref rx, ref ry, w, h);


				// bCurr is always true, so the current line is always drawn.
				if(bCurr)
				{
					grp.DrawLine(penCurr, dx,dy,dx+rx,dy+ry);
				}

				// Same decomposition for the voltage angle, using the voltage length saved in
				// dVolt.
				deg = dVoltDeg[drawCh,iSelectFram];
				dx2 = deg % 90.0;
				if(dx2 < 0.0){dx2 *= -1.0;}
				dxEx = (float)(dVolt * System.Math.Sin(dx2 * System.Math.PI / 180.0));
				dyEx = (float)(dVolt * System.Math.Cos(dx2 * System.Math.PI / 180.0));
				iDegEx = (int)(deg / 90.0);

				if(iDegEx > 3)
				{
					iDegEx = iDegEx % 3;
				}
				if(deg >= 0)
				{
					switch(iDegEx)
					{
						case	0:	rx=dxEx;	ry=-dyEx;	break;
						case	1:	rx=dyEx;	ry=dxEx;	break;
						case	2:	rx=-dxEx;	ry=dyEx;	break;
						case	3:	rx=-dyEx;	ry=-dxEx;	break;
						default:	rx=dxEx;	ry=-dyEx;	break;
					}
				}
				else
				{
					switch(iDegEx)
					{
						case	0:	rx=-dxEx;	ry=-dyEx;	break;
						case	-1:	rx=-dyEx;	ry=dxEx;	break;
						case	-2:	rx=dxEx;	ry=dyEx;	break;
						case	-3:	rx=dyEx;	ry=-dxEx;	break;
						default:	rx=-dxEx;	ry=dyEx;	break;
					}
				}

				setVectorMax(ref rx, ref ry, w, h);
				if(bVolt)
				{
					grp.DrawLine(penVolt, dx,dy,dx+rx,dy+ry);
				}

				penVolt.Dispose();
				penCurr.Dispose();
			}
			catch
			{
				MessageBox.Show(msgTxt.MSG_ERROR_057, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		/// <summary>
		/// Shrinks a vector along its own direction until x lies within ±dxMax, then does the same
		/// for y. E.g. (500,100) with limit 400 gives a factor of 0.8, so (400,80). A zero
		/// component gives an infinite ratio, but that ratio is only used when the component is
		/// beyond the limit.
		/// </summary>
		private void setVectorMax(ref float fx, ref  float fy, float fxMax, float fyMax)
		{
			double dx = fx;
			double dy = fy;
			double dxMax = fxMax;
			double dyMax = fxMax;

			double per1 = dxMax/System.Math.Abs(dx);
			double per2 = dyMax/System.Math.Abs(dy);
			if(dx > dxMax)
			{
				dx = dxMax;
				dy = dy * per1;
			}
			else if(dx < dxMax*(-1.0))
			{
				dx = dxMax*(-1.0);
				dy = dy * per1;
			}

			per2 = dyMax/System.Math.Abs(dy);
			if(dy > dyMax)
			{
				dy = dyMax;
				dx = dx * per2;
			}
			else if(dy < dyMax*(-1.0))
			{
				dy = dyMax*(-1.0);
				dx = dx * per2;
			}

			fx = (float)dx;
			fy = (float)dy;
		}

		/// <summary>
		/// Draws the scale labels and the difference texts on the CH1 pass only, and the three-row
		/// colour legend on every pass; exceptions are caught and nothing is shown.
		/// </summary>
		private void	Vector_vGraphTextView(Graphics graVector)
		{
			try
			{
				//フォント・ブラシ等の変数
				Font fonText;
				SolidBrush bshWhiteBlack = new SolidBrush(Color.White);
				SolidBrush bshOrange = new SolidBrush(Color.Orange);
				SolidBrush bshRed  = new SolidBrush(Color.Red);
				SolidBrush bshGreen = new SolidBrush(Color.Green);
				int size;
				
				string sGraphVScale = "--";
				string sGraphAScale = "--";
				string sDif1 = "--";
				string sDif2 = "--";
				string sDif3 = "--";
				string sGoukei = msgTxt.GRAPH_VI_VOLT;
				string sZouhuku = msgTxt.GRAPH_VI_CURRENT;
				string sDeg = msgTxt.TEXTVECTOR_DEG;
				SolidBrush bshColor;
				int x;
				int y;
				bshColor = new SolidBrush(Color.White);

				SolidBrush brhV1;
				SolidBrush brhV2;
				SolidBrush brhV3;
				SolidBrush brhI1;
				SolidBrush brhI2;
				SolidBrush brhI3;
				Pen penV1;
				Pen penV2;
				Pen penV3;
				Pen penI1;
				Pen penI2;
				Pen penI3;

				brhV1 = new SolidBrush(FormMain.colorVolt[CH1]);
				brhV2 = new SolidBrush(FormMain.colorVolt[CH2]);
				brhV3 = new SolidBrush(FormMain.colorVolt[CH3]);
				brhI1 = new SolidBrush(FormMain.colorCurr[CH1]);
				brhI2 = new SolidBrush(FormMain.colorCurr[CH2]);
				brhI3 = new SolidBrush(FormMain.colorCurr[CH3]);
				penV1 = new Pen(FormMain.colorVolt[CH1],2);
				penV2 = new Pen(FormMain.colorVolt[CH2],2);
				penV3 = new Pen(FormMain.colorVolt[CH3],2);
				penI1 = new Pen(FormMain.colorCurr[CH1],2);
				penI2 = new Pen(FormMain.colorCurr[CH2],2);
				penI3 = new Pen(FormMain.colorCurr[CH3],2);

				// Scale indices out of range throw here, so nothing else on this pass is drawn.
				sGraphVScale = sVoltScale[nVoltScaleIndex];
				sGraphAScale = sCurrScale[nCurrScaleIndex];

				/*テキスト描画*/
				size = 9;
				fonText = new Font("Tahoma",size);


				double d = iCenterPixel * 6;
				if ( drawCh == CH1 )
				{
					int px;
					int py;
					// Labels sit up and to the left of the centre at six ring spacings / 1.7; x
					// moves left by an estimated text width of size × length × 0.77, e.g. "100
					// V/div" gives 62 px, then is nudged for '.', 'm' or 'k'.
					px = iCenterX -(int)(d/1.7);
					py = iCenterY -(int)(d/1.7);
					x = px -(int)(size*sGraphVScale.Length*0.77);
					if(sGraphVScale.IndexOf(".")>=0)
					{
						x+=3;
					}
					if(sGraphVScale.IndexOf("m")>=0)
					{
						x-=4;
					}
					if(sGraphVScale.IndexOf("k")>=0)
					{
						x+=1;
					}
					// Voltage label two line heights (27 px) above that point; the current label
					// one line height (13 px) above.
					y = py -(int)(size*1.5*2);

					graVector.DrawString(sGraphVScale, fonText, bshWhiteBlack, x, y );
					x = px -(int)(size*sGraphAScale.Length*0.77);
					if(sGraphAScale.IndexOf(".")>=0)
					{
						x+=3;
					}
					if(sGraphAScale.IndexOf("m")>=0)
					{
						x-=4;
					}
					if(sGraphAScale.IndexOf("k")>=0)
					{
						x+=1;
					}
					y = py -(int)(size*1.5)*1;
					graVector.DrawString(sGraphAScale, fonText, bshWhiteBlack, x, y );
				}

				int tmpX;
				int tmpY;

				//L1,L2,L3
				int cw = iFrameX - (size*15);
				int ch = 10;
				int cw2 = cw +(size*8);
				GraphTab.drawLineColor(graVector, penV1, brhV1, fonText, size, "L1:", sGoukei, cw, ch);
				GraphTab.drawLineColor(graVector, penI1, brhI1, fonText, size, "", sZouhuku, cw2, ch);
				ch += size +5;
				GraphTab.drawLineColor(graVector, penV2, brhV2, fonText, size, "L2:", sGoukei, cw, ch);
				GraphTab.drawLineColor(graVector, penI2, brhI2, fonText, size, "", sZouhuku, cw2, ch);
				ch += size +5;
				GraphTab.drawLineColor(graVector, penV3, brhV3, fonText, size, "L3:", sGoukei, cw, ch);
				GraphTab.drawLineColor(graVector, penI3, brhI3, fonText, size, "", sZouhuku, cw2, ch);


				// Difference block 117 px from the right edge, with rows 13 px apart measured up
				// from the bottom: voltage rows at 11 to 9 lines up and current rows at 7 to 5.
				tmpX = iFrameX - (size* 13);
				if(drawCh == CH1)
				{
					sDif1 = "---";
					// A voltage difference needs an open file and both of its channels checked;
					// otherwise it shows "---".
					if ( FormMain.bOpen && FormMain.chkL1 && FormMain.chkL2 )
					{
						sDif1 = string.Format("{0:0.00}",dVoltDif[0]);
						sDif1 += sDeg;
					}
					tmpY = iFrameY - (int)(size * 1.5) * 11;
					graVector.DrawString("V1-V2 " +sDif1, fonText, bshWhiteBlack, tmpX, tmpY);

					sDif2 = "---";
					if ( FormMain.bOpen && FormMain.chkL2 && FormMain.chkL3 )
					{
						sDif2 = string.Format("{0:0.00}", dVoltDif[1]);
						sDif2 += sDeg;
					}
					tmpY = iFrameY -(int)(size * 1.5) * 10;
					graVector.DrawString("V2-V3 " +sDif2, fonText, bshWhiteBlack, tmpX, tmpY);

					sDif3 = "---";
					if ( FormMain.bOpen && FormMain.chkL3 && FormMain.chkL1 )
					{
						sDif3 = string.Format("{0:0.00}", dVoltDif[2]);
						sDif3 += sDeg;
					}
					tmpY = iFrameY -(int)(size * 1.5) * 9;
					graVector.DrawString("V3-V1 " +sDif3, fonText, bshWhiteBlack, tmpX, tmpY);
				}

				tmpX = iFrameX - (size* 13);
				if(drawCh == CH1)
				{
					sDif1 = "---";
					// A voltage-to-current difference needs only its own channel checked.
					if ( FormMain.bOpen && FormMain.chkL1 )
					{
						sDif1 = string.Format("{0:0.00}", dCurrDif[0]);
						sDif1 += sDeg;

					}
					tmpY = iFrameY - (int)(size * 1.5) * 7;
					graVector.DrawString("V1-I1 " +sDif1, fonText, bshWhiteBlack, tmpX, tmpY);

					sDif2 = "---";
					if ( FormMain.bOpen && FormMain.chkL2 )
					{
						sDif2 = string.Format("{0:0.00}", dCurrDif[1]);
						sDif2 += sDeg;

					}
					tmpY = iFrameY -(int)(size * 1.5) * 6;
					graVector.DrawString("V2-I2 " +sDif2, fonText, bshWhiteBlack, tmpX, tmpY);

					sDif3 = "---";
					if ( FormMain.bOpen && FormMain.chkL3 )
					{
						sDif3 = string.Format("{0:0.00}", dCurrDif[2]);
						sDif3 += sDeg;

					}
					tmpY = iFrameY -(int)(size * 1.5) * 5;
					graVector.DrawString("V3-I3 " +sDif3, fonText, bshWhiteBlack, tmpX, tmpY);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Fills the tables in 1024 fixed-point units, one entry per whole degree from 0 to 359,
		/// using 6.283185307 for two pi.
		/// </summary>
		private void affineInit()
		{
			for(int i=0; i<360; i++)
			{
				dtsin[i] = (System.Math.Sin(i * 6.283185307 / 360.0) * 1024);
				dtcos[i] = (System.Math.Cos(i * 6.283185307 / 360.0) * 1024);
			}
		}
		//GR_POINT型の座標を行列変換
		private GR_POINT affine(GR_POINT src, double[] aff)
		{
			GR_POINT fig;
			// Applies the top two rows of the matrix and divides by 1024; the third row is never
			// read.
			fig.dx = (src.dx * aff[0] + src.dy * aff[1] + aff[2]) / 1024;
			fig.dy = (src.dx * aff[3] + src.dy * aff[4] + aff[5]) / 1024;
			return fig;
		}
		//行列をmove
		private void setTranslate(double[] aff, double dx, double dy)
		{
			// Identity scaled by 1024 plus an offset in screen units.
			aff[0] = 1024;	aff[1] = 0;		aff[2] = dx*1024;
			aff[3] = 0;		aff[4] = 1024;	aff[5] = dy*1024;
			aff[6] = 0;		aff[7] = 0;		aff[8] = 1024;
		}
		//行列をrotete
		private void setRotate(double[] aff, double deg)
		{
			// Truncates to whole degrees and wraps values of 360 and above; a negative angle would
			// index the tables out of range. E.g. 90 degrees maps (0,-50) to (50,0), so up turns
			// to right.
			double dx;
			double dy;
			int iDeg = (int)deg;
			iDeg = (int)deg;
			while(iDeg >= 360){iDeg -= 360;}

			dx = dtsin[iDeg];
			dy = dtcos[iDeg];
			aff[0] = dy;	aff[1] = -dx;	aff[2] = 0;
			aff[3] = dx;	aff[4] = dy;	aff[5] = 0;
			aff[6] = 0;		aff[7] = 0;		aff[8] = 1024;
		}



		/// <summary>
		/// Shifts by an offset that first passes through the current linear part, so it moves along
		/// the rotated axes.
		/// </summary>
		private void toTranslate(double[] aff, double dx, double dy)
		{
			aff[2] = aff[0] * dx + aff[1] * dy + aff[2];
			aff[5] = aff[3] * dx + aff[4] * dy + aff[5];
			aff[8] = aff[6] * dx + aff[7] * dy + aff[8];
		}

		/// <summary>
		/// Combines a table rotation into the linear part; the angle is not wrapped, so it must be
		/// in 0..359.
		/// </summary>
		private void toRotate(double[] aff, double deg)
		{
			double sin;
			double cos;
			int iDeg = (int)deg;

			sin = dtsin[iDeg];
			cos = dtcos[iDeg];
			aff[0] = (aff[0] * cos + aff[1] * sin) / 1024;
			aff[1] = (aff[0] * -sin + aff[1] * cos) / 1024;
			aff[3] = (aff[3] * cos + aff[4] * sin) / 1024;
			aff[4] = (aff[3] * -sin + aff[4] * cos) / 1024;
		}

		/// <summary>
		/// Adds a screen-unit offset directly to the translation entries, so it applies after
		/// rotation. E.g. setRotate(0) then (190,130) maps (1,-50) to (191,80).
		/// </summary>
		private void toTranslateX(double[] aff, double dx, double dy)
		{
			aff[2] = aff[2] +(dx * 1024);
			aff[5] = aff[5] +(dy * 1024);
		}
	}
}
