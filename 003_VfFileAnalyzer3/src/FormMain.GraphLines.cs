/*
 * Turns a segment's stored DC, Dmax and Dt sample ranges into pixel spans, sizes and scrolls the
 * graph areas, and draws the grid, data lines, segment boundaries and fluctuation spans of the
 * main and sub graphs. getMainGraphFocusSegment fills a GraphFocusSegmentInfo from the
 * focused-segment combo box and the file headers. drawFluctuationGraphLines then reads those spans
 * as offsets from a segment's first preview point and hands the matching preview slice to
 * drawGraphLine. CalcGraphHeight, CalcGraphWidth and getGraphViewRect supply the sizes that the
 * scroll-bar range and position methods work with. drawGraphLine shares form state: it reads
 * whichMainGraphDraw to pick file A or B, widens gyMaxA/gyMinA or gyMaxB/gyMinB per channel, and
 * writes txPos at iDrawSegment. Several methods catch failures and show only the exception type
 * name in a message box.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using KHADATACONV3Lib;
using Microsoft.Win32;

namespace VfFileAnalyzer3
{
	public partial class FormMain : Form
	{
		#region フォーカスセグメント情報取得

		//==========================================================================
		/// <summary>
		/// メイングラフフォーカスセグメント情報取得
		/// </summary>
		/// <param name="info">メイングラフフォーカスセグメント情報</param>
		/// <param name="type">どちらのファイルのグラフか</param>
		/// <param name="seg">セグメント</param>
		/// <param name="Ch">チャンネル</param> 
		public void getMainGraphFocusSegment( ref GraphFocusSegmentInfo info, GraphFileType type, int seg, int Ch )
		{
			// On -1 the method returns at once and every other field of info keeps its value from
			// the last call, so the span fields are then stale.
			info.intIndexSegment = this.comboFocusedSeg.SelectedIndex;
			//フォーカスをしているセグメントがなかった時
			if (info.intIndexSegment == -1)
				return ;

			//フォーカスをしているセグメントの添え字が総セグメントを超えている時
			if (type == GraphFileType.FileA)
			{
				// An index above the file's segment count clears the selection to -1. An index
				// equal to the count passes, because index k reads segment k-1; with 5 segments,
				// index 5 reads segment 4 and index 6 is cleared.
				if (info.intIndexSegment > this.hdTrA.lNumSegment)
				{
					info.intIndexSegment = -1;
					return;
				}
			}
			else if (type == GraphFileType.FileB)
			{
				if (info.intIndexSegment > this.hdTrB.lNumSegment)
				{
					info.intIndexSegment = -1;
					return;
				}
			}
			else
			{
				// Any type other than FileA or FileB, such as Both, has no single header to check
				// against, so the selection is cleared.
				info.intIndexSegment = -1;
				return;
			}
			// A focused segment reads its own results. With "All Seg." (0) the caller names each
			// segment in turn.
			if (info.intIndexSegment > 0)
				seg = info.intIndexSegment - 1;

			// Example: combo index 3 reads aResultSeg[2], while index 0 keeps the seg the caller
			// passed in.
			try
			{
				KHADATACONV_COMMON_HEAD hdCom;
				KHADATACONV_VR_TESTRESULT vr;
				double data_interval;
				//どちらのファイルのグラフか
				int	meas_std_type = 0;
				// Files A and B differ only in which header, test result and sample interval are
				// read; every later step works on these locals.
				if (type == GraphFileType.FileA)
				{
					//ヘッダ情報
					hdCom = this.hdComA;
					vr = this.vrA;
					data_interval = this.hdTrA.dDataIntervalSec;
				}
				else
				{
					//ヘッダ情報
					hdCom = this.hdComB;
					vr = this.vrB;
					data_interval = this.hdTrB.dDataIntervalSec;
				}
				//試験条件
				meas_std_type = hdCom.iMeasStdType;
				//DC領域
				bool target = true;
				// The DC duration in seconds is (end index - start index) times the sample
				// interval. Indices 100 and 2100 at 0.0001 s give 0.2 s, which passes the 0.1 s
				// test below. With iMeasStdType 0, a short DC region is still kept.
				double seg_tmp_dc = vr.ch[Ch].aResultSeg[seg].lDcEndNdx * data_interval - vr.ch[Ch].aResultSeg[seg].lDcStartNdx * data_interval;
				//DC領域時間で判定処理を行う
				if( seg_tmp_dc < 0.1 && meas_std_type > 0 ){
					//DC領域無しと判定
					target = false;
				}
				//定常状態開始～終了が使用できるか
				if( vr.ch[Ch].aResultSeg[seg].lSteadyStateCnt < 1){
					// With no steady-state count the DC span is not marked, whatever its length.
					// This flag gates only the DC span; Dmax and Dt below depend on their check
					// boxes alone.
					target = false;
				}

				// All spans are converted with the main graph's time scale and grid length, so
				// they are main-graph pixels; drawFluctuationGraphLines adds them to the segment's
				// first preview X.
				float stGridScale = this.stMainGraphDraw.stTimeGridInfo.fltScale;
				int iGridLength = (int)this.stMainGraphDraw.stTimeGridInfo.uintLength;
				double x = 0;
				if( this.checkFocusDc.Checked && target != false ){
					//グラフのエリア指定座標なので-1
					x = (double)vr.ch[Ch].aResultSeg[seg].lDcStartNdx * data_interval - 1;
					info.intDcStartPoint = GraphSecondToPoint( x,								    // 秒数
						stGridScale,								                // 時間軸のスケール
						iGridLength);											    // 時間軸の長さ
					x = (double)vr.ch[Ch].aResultSeg[seg].lDcEndNdx * data_interval;
					info.intDcEndPoint = GraphSecondToPoint( x,									    // 秒数
						stGridScale,								                // 時間軸のスケール
						iGridLength);											    // 時間軸の長さ
					// Puts start at or below end, so the range handed on to FindPreviewIndex runs
					// left to right even when the stored end index is below the start index.
					if( info.intDcStartPoint > info.intDcEndPoint )
					{
						int intWork = info.intDcStartPoint;
						info.intDcStartPoint = info.intDcEndPoint;
						info.intDcEndPoint = intWork;
					}
					//Dc領域範囲
					x = (double)vr.ch[Ch].aResultSeg[seg].lDcStartNdx * data_interval - 1;
					// The real DC span uses the same indices and formula as the span above, but
					// goes into its own fields, which drawFluctuationGraphLines draws with the
					// separate penDcReal.
					info.intDcStartRealPoint = GraphSecondToPoint( x,							    // 秒数
						stGridScale,								                // 時間軸のスケール
						iGridLength);											    // 時間軸の長さ
					x = (double)vr.ch[Ch].aResultSeg[seg].lDcEndNdx * data_interval;
					info.intDcEndRealPoint = GraphSecondToPoint( x,							        // 秒数
						stGridScale,								                // 時間軸のスケール
						iGridLength );											    // 時間軸の長さ
					if( info.intDcStartRealPoint > info.intDcEndRealPoint )
					{
						int intWork = info.intDcStartRealPoint;
						info.intDcStartRealPoint = info.intDcEndRealPoint;
						info.intDcEndRealPoint = intWork;
					}
				}
				else
				{
					// Only the DC start/end points become -1. The real DC points keep their
					// earlier values, but they are drawn only while intDcStartPoint is not -1.
					info.intDcStartPoint = -1;
					info.intDcEndPoint = -1;
				}

				// The Dmax span follows the DC steps: start index times interval minus one, then
				// end index times interval, both mapped to pixels and then put in order.
				if (this.checkFocusDmax.Checked)
				{
					//グラフのエリア指定座標なので-1
					x = (double)vr.ch[Ch].aResultSeg[seg].lDmaxStartNdx * data_interval - 1;
					info.intDmaxStartPoint = GraphSecondToPoint( x,								    // 秒数
						stGridScale,											    // 時間軸のスケール
						iGridLength );											    // 時間軸の長さ
					x = (double)vr.ch[Ch].aResultSeg[seg].lDmaxEndNdx * data_interval;
					info.intDmaxEndPoint = GraphSecondToPoint( x,								    // 秒数
						stGridScale,											    // 時間軸のスケール
						iGridLength );											    // 時間軸の長さ
					if( info.intDmaxStartPoint > info.intDmaxEndPoint )
					{
						int intWork = info.intDmaxStartPoint;
						info.intDmaxStartPoint = info.intDmaxEndPoint;
						info.intDmaxEndPoint = intWork;
					}
				}
				else
				{
					// A -1 start point is the marker drawFluctuationGraphLines checks to skip this
					// span.
					info.intDmaxStartPoint = -1;
					info.intDmaxEndPoint = -1;
				}
				// Dt is built like Dmax, from its own start and end indices.
				if (this.checkFocusDt.Checked)
				{
					//グラフのエリア指定座標なので-1
					x = (double)vr.ch[Ch].aResultSeg[seg].lDtStartNdx * data_interval - 1;
					info.intDtStartPoint = GraphSecondToPoint( x,								    // 秒数
						stGridScale,								                // 時間軸のスケール
						iGridLength );											    // 時間軸の長さ
					x = (double)vr.ch[Ch].aResultSeg[seg].lDtEndNdx * data_interval;
					info.intDtEndPoint = GraphSecondToPoint( x,									    // 秒数
						stGridScale,								                // 時間軸のスケール
						iGridLength );											    // 時間軸の長さ
					if( info.intDtStartPoint > info.intDtEndPoint )
					{
						int intWork = info.intDtStartPoint;
						info.intDtStartPoint = info.intDtEndPoint;
						info.intDtEndPoint = intWork;
					}
				}
				else
				{
					info.intDtStartPoint = -1;
					info.intDtEndPoint = -1;
				}					
			}
			catch ( SystemException ex)
			{
				// Only the type name is shown. The method then returns normally, with fields set
				// before the throw holding new values and the rest holding old ones.
				MessageBox.Show( ex.GetType().ToString() );
			}
		}
		#endregion

		#region フォーカスグラフ制御

		//==========================================================================
		/// <summary>
		/// メイングラフスクロール対象取得
		/// </summary>
		/// <returns>返り値</returns>
		public GraphFileType GetMainGraphScrollTarget()
		{
			// Radio button A is tested before B; when neither is checked, the target is both
			// files.
			if (radioScrollAFile.Checked == true)
			{
				return GraphFileType.FileA;
			}
			else if (radioScrollBFile.Checked == true)
			{
				return GraphFileType.FileB;
			}
			else
			{
				return GraphFileType.Both;
			}
		}
		#endregion

		#region グラフ表示処理

		//==========================================================================
		/// <summary>
		/// 時間軸のスケールを取得する
		/// </summary>
		/// <param name="type">メイン/サブ</param>
		/// <returns>時間軸のスケール</returns>
		public float GetTimeGridScale(GraphType type)
		{
			// A GraphType other than Main or Sub leaves -1, which sends the lookup to the fallback
			// below.
			int index = -1;

			if (type == GraphType.Main)
			{
				index = this.intMainGraphHScaleIndex;
			}
			else if (type == GraphType.Sub)
			{
				index = this.intSubGraphHScaleIndex;
			}

			if (index >= 0 && index < this.tblHorzScale.Length)
			{
				return this.tblHorzScale[index];
			}
			else
			{
				// Any out-of-range index, including the -1 above, yields entry 6 of tblHorzScale.
				return this.tblHorzScale[6]; //デフォルト値
			}
		}

		//==========================================================================
		/// <summary>
		/// 電圧軸のスケールを取得する
		/// </summary>
		/// <param name="type">メイン/サブ</param>
		/// <returns>電圧軸のスケール</returns>
		public float GetVoltageGridtScale(GraphType type)
		{
			int index = -1;

			if (type == GraphType.Main)
			{
				index = this.comboMainVoltScale.SelectedIndex;
			}
			else if (type == GraphType.Sub)
			{
				// The sub graph keeps no index of its own, so its current scale value is searched
				// for in the table; Array.IndexOf gives -1 when it is absent.
				index = Array.IndexOf(this.tblVertScale, this.stSubGraphDraw.stVoltageGridInfo.fltScale);
			}

			if (index >= 0 && index < this.tblVertScale.Length)
			{
				return this.tblVertScale[index];
			}
			else
			{
				// An index outside the table, such as that of a sub graph scale that is not in
				// it, falls back to entry 5.
				return this.tblVertScale[5]; //デフォルト値
			}
		}

		//==========================================================================
		/// <summary>
		/// グラフ表示エリアの高さを計算する
		/// </summary>
		/// <param name="fGridScale">目盛りのスケール</param>
		/// <param name="iGridLength">目盛りの長さ</param>
		/// <returns>グラフ高さ</returns>
		public int CalcGraphHeight(float fGridScale, uint iGridLength)
		{	// グリッドの長さ算出
			// 公式 = 目盛りの本数 * 目盛りの幅
			//      = (グラフ最大電圧 / 目盛りのスケール) * 目盛りの幅
			//      = iGridCountNum * uiGridLength
			//
			//      = (GRAPH_MAXVOLTAGE / fGridScale) * iGridLength 

			try
			{	//最大電圧[%]に応じたグリッド数を割り出す
				// The float quotient is truncated, so only whole grids count: a quotient of 7.5
				// gives 7 grids, and the height is 7 grid lengths.
				int iGridCountNum = (int)(FormMain.GRAPH_MAXVOLTAGE / fGridScale);

				//グリッド数から必要なグリッド長を計算する
				return (int)iGridLength * iGridCountNum;
			}
			catch(System.ArithmeticException ex)
			{
				// On an arithmetic error, the height returned after the message is 0.
				MessageBox.Show( ex.GetType().ToString() );
				return 0;
			}
		}

		//==========================================================================
		/// <summary>
		/// グラフ表示エリアの幅を計算する
		/// </summary>
		/// <param name="dGridScale">目盛りのスケール</param>
		/// <param name="iGridLength">目盛りの長さ</param>
		/// <param name="dSegmentLength">1セグメントの時間[秒]</param>
		/// <param name="iSegmentCount">表示するセグメントの数</param>
		/// <returns>グラフ幅</returns>
		public double CalcGraphWidth(double dGridScale, uint iGridLength, double dSegmentLength, int iSegmentCount)
		{
			// グリッドの長さ算出
			// 公式 = 目盛りの本数 * 目盛りの幅
			//      = ( (1セグメントの時間[秒] * 表示するセグメント数) / 目盛りのスケール) * 目盛りの幅
			try
			{
				// Example: 0.5 s x 4 segments = 2.0 s. With a main time scale and dGridScale of
				// 0.2 s this becomes 2.2 s, or 11 grids, and a 50-pixel grid length gives a width
				// of 550.
				double x = dSegmentLength * iSegmentCount;
				// The amount added is the main graph's scale, whatever dGridScale is passed.
				x += GetTimeGridScale(GraphType.Main);	// 波形描画に合わせるため、固定で１目盛りを足して白表示領域を閉じる。
				double dGridLineCount = x / dGridScale;		//目盛り線の本数を求める
				double dResult = iGridLength * dGridLineCount;
				return dResult;
			}
			catch (System.ArithmeticException ex)
			{
				MessageBox.Show( ex.GetType().ToString() );
				return 0;
			}
		}

		//==========================================================================
		/// <summary>
		/// 対象のピクチャーボックスに合わせたグラフ表示エリアを取得する
		/// </summary>
		/// <param name="type">メイン/サブ</param>
		/// <returns>グラフ表示エリアの矩形情報</returns>
		public Rectangle getGraphViewRect(GraphType type)
		{
			// この関数でやる事
			//  有効グラフ表示エリアはピクチャーボックス内にあり、
			//  ピクチャーボックスの枠線・目盛り線画像の部分はグラフ表示エリアではない。
			//  よって、ピクチャーボックスのサイズから、枠線・目盛り線画像を差し引いた
			//  部分のサイズと開始座標を求める

			Rectangle viewRect = new Rectangle(0, 0, 0, 0);

			//メイングラフ
			if (type == GraphType.Main)
			{
				// Main takes the main picture box size and Sub takes pictureCpf_L1's size; any
				// other type starts from a zero size.
				viewRect.Width = this.pictureMain.Width;
				viewRect.Height = this.pictureMain.Height;
			}
			//サブグラフ
			else if (type == GraphType.Sub)
			{
				viewRect.Width = this.pictureCpf_L1.Width;
				viewRect.Height = this.pictureCpf_L1.Height;
			}

			// Example: a 700x400 box yields a 642x363 area at (GRAPH_LEFTMARGIN, 1). drawGraphLine
			// compares its rcView with this result to tell the main graph apart.
			viewRect.X += GRAPH_LEFTMARGIN;
			viewRect.Y += 1;
			viewRect.Width -= 58;
			viewRect.Height -= 37;

			return viewRect;
		}
		#endregion

		#region スクロールバー操作

		//==========================================================================
		/// <summary>
		/// 縦スクロールバーの範囲を設定する
		/// </summary>
		public void UpdateVertScrollBarRange(VScrollBar vScrollBar, int iGraphHeight, int iViewHeight)
		{
			// 図形の高さの方が表示エリアより大きい場合、スクロールバーを使えるようにする
			if (iGraphHeight > iViewHeight)
			{
				int iLargeChange = 0;
				iLargeChange = vScrollBar.LargeChange;
				/*
				上端が底の時(最大値
				[                ]
				[                ]
				[################] ← 上端
				[################]
				[################] ← 底

				底が上端の時(最小値
				[                ] ← 上端
				[################]
				[################]
				[################]
				[                ] ← 底
				*/
				vScrollBar.Minimum = iViewHeight;
				// A WinForms scroll bar's highest reachable Value is Maximum - LargeChange + 1, so
				// Value runs from the view height up to the graph height. Example: graph 1000,
				// view 400, LargeChange 100 gives Minimum 400, Maximum 1099 and reachable values
				// 400 to 1000.
				vScrollBar.Maximum = iGraphHeight + iLargeChange - 1;

				vScrollBar.Enabled = true;
			}
			else
			{
				// When the graph fits, only Enabled changes; Minimum and Maximum keep their
				// earlier values, and the position methods still clamp against them.
				vScrollBar.Enabled = false;
			}
		}

		//==========================================================================
		/// <summary>
		/// 横スクロールバーの範囲を設定する
		/// </summary>
		public void UpdateHorzScrollBarRange(HScrollBar hScrollBar, int iGraphWidth, int iViewWidth)
		{
			// 図形の幅の方が表示エリアより大きい場合、スクロールバーを使えるようにする
			if (iGraphWidth > iViewWidth)
			{
				int iLargeChange = 0;
				iLargeChange = hScrollBar.LargeChange;
				/*
				  Min 左      右 Max
				  |##[        ]##|
				  |##[        ]##|
				  |##[########]##|
				  |##[########]##|
				  |##[########]##|
				  |##[        ]##|
				  |##[        ]##|
				  |##[        ]##|
				              ↑
				       (Max - 表示幅 + 表示幅) - 1


				  Min 左      右 Max
				  |##############|
				  |##############|
				  |##############|
				  |##############|
				  |##############|
				  |##############|
				  |##############|
				  |##############|
				   ↑
				  Max - 表示幅
				  
				  																 */
				hScrollBar.Minimum = 0;
				// Reachable values run from 0 to graph width minus view width, the largest left
				// offset that still fills the view. Example: width 1500, view 600, LargeChange 100
				// gives Maximum 999 and values 0 to 900.
				hScrollBar.Maximum = iGraphWidth - iViewWidth + iLargeChange - 1;
				hScrollBar.Enabled = true;
			}
			else
			{
				hScrollBar.Enabled = false;
			}
		}

		//==========================================================================
		/// <summary>
		/// 縦スクロールバーの位置を修正する
		/// </summary>
		public int UpdateVertScrollBarPosition(VScrollBar vScrollBar, int iGraphHeight, int iPosition)
		{	// MEMO:スクロールバーが底 = 値が最小
			// Value is the graph height minus the position, so a larger position gives a smaller
			// Value. With the range 400 to 1099 and graph 1000, position 0 gives 1000, and
			// position 700 gives 300, which is raised to 400.
			int iValue = iGraphHeight - iPosition;

			if (iValue < vScrollBar.Minimum)
			{
				iValue = vScrollBar.Minimum;
			}
			if (iValue > vScrollBar.Maximum)
			{
				iValue = vScrollBar.Maximum;
			}
			// The clamped value is both stored and returned, so the caller can continue from the
			// corrected position.
			vScrollBar.Value = iValue;

			return iValue;
		}

		//==========================================================================
		/// <summary>
		/// 横スクロールバーの位置を修正する
		/// </summary>
		public int UpdateHorzScrollBarPosition(HScrollBar hScrollBar, int iGraphWidth, int iPosition)
		{
			if (iPosition < hScrollBar.Minimum)
			{
				iPosition = hScrollBar.Minimum;
			}
			// The upper clamp is the highest reachable Value. With Maximum 999 and LargeChange
			// 100, a request of 950 becomes 900.
			if (iPosition > hScrollBar.Maximum - hScrollBar.LargeChange + 1)
			{
				iPosition = hScrollBar.Maximum - hScrollBar.LargeChange + 1;
			}
			hScrollBar.Value = iPosition;

			return iPosition;
		}

		#endregion

		#region 母体グラフの描画

		//==========================================================================
		/// <summary>
		/// グラフベースを描く
		/// </summary>
		/// <param name="grp">Graphicsインスタンス</param>
		/// <param name="rcView">表示エリア情報</param>
		/// <param name="stGraphDraw">描画情報</param>
		public void drawGraphBase(Graphics grp, Rectangle rcView, GraphDrawStruct stGraphDraw)
		{
			// Voltageグリッド
			if (stGraphDraw.stVoltageGridInfo.uintLength > 0)
			{
				// A zero grid length skips the whole block, which also keeps the integer division
				// below from dividing by zero. The X axis lies 2 px below the plot bottom; the Y
				// axis lies 1 px left of the plot and runs from 15 px under its top down to the
				// bottom.
				int iPenWidth = 2;
				Pen pen = new Pen(stGraphDraw.crGraphXAxisColor, iPenWidth);
				grp.DrawLine(pen, rcView.Left - iPenWidth, rcView.Bottom + iPenWidth, rcView.Right, rcView.Bottom + iPenWidth);	//Y=0 dg_maxの線を描く
				pen = new Pen(stGraphDraw.crGraphYAxisColor, iPenWidth);
				grp.DrawLine(pen, rcView.Left - 1, rcView.Top + 15, rcView.Left - 1, rcView.Bottom + 1); //X軸 dg_maxの線を描く
				pen = new Pen(stGraphDraw.crGraphHorzGridColor);
				// 最小Voltageから最大Voltageまで表示する
				// まずは、最初のグリッドのずれ数から数える
				int iGrid = (int)((stGraphDraw.intVertOffset + stGraphDraw.stVoltageGridInfo.uintLength) / stGraphDraw.stVoltageGridInfo.uintLength);
				int iY = rcView.Bottom - (int)(iGrid * stGraphDraw.stVoltageGridInfo.uintLength - stGraphDraw.intVertOffset);
				float fNum = 0 + stGraphDraw.stVoltageGridInfo.fltScale * iGrid;
				// The label box spans from the picture box's left edge to 5 px short of the plot
				// and is one grid tall. It is moved up half a grid so the right-aligned text is
				// centred on its line.
				Rectangle rcVolText = new Rectangle(0, iY, rcView.Left - 5, (int)stGraphDraw.stVoltageGridInfo.uintLength);
				rcVolText.Offset(0, - (int)(stGraphDraw.stVoltageGridInfo.uintLength / 2));
				// Each pass draws a line, then that line's label, then moves both up one grid and
				// raises the label value by one scale step, stopping at the 15 px top band.
				while (iY >= rcView.Top + 15)
				{
					// 横線(目盛り)を引く
					grp.DrawLine(pen, rcView.Left, iY, rcView.Right, iY);	// Voltageグリッド 横線
					iY -= (int)stGraphDraw.stVoltageGridInfo.uintLength;

					// 数値を描く
					string strNum = fNum.ToString( "0.0" );
					TextRenderer.DrawText(grp, strNum, stGraphDraw.font, rcVolText,
						stGraphDraw.crGraphTextColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
					fNum += stGraphDraw.stVoltageGridInfo.fltScale;
					rcVolText.Offset(0, - (int)stGraphDraw.stVoltageGridInfo.uintLength);
				}
				// The unit label takes the band from y 0 down to 15 px under the plot top, above
				// every grid line.
				rcVolText.Y = 0;
				rcVolText.Height = rcView.Top + 15;	// メモリに被らないように調整
				TextRenderer.DrawText(grp, "[%]", stGraphDraw.font, rcVolText, 
					stGraphDraw.crGraphTextColor, TextFormatFlags.Right);
			}
		}
		#endregion

		#region データグラフの描画

		//==========================================================================
		/// <summary>
		/// メイングラフの線を描画する
		/// </summary>
		/// <param name="grp">Graphicsインスタンス</param>
		/// <param name="rcView">表示エリア情報</param>
		/// <param name="ptOrigin">表示の開始座標</param>
		/// <param name="pen">ペン</param>
		/// <param name="preview">プレビューポイント情報</param>
		/// <param name="iStartIndex">プレビューポイント情報内の開始添え字</param>
		/// <param name="iCount">プレビューポイント情報内の連続ポイントの数</param>
		/// <param name="Ch">チャンネル</param>
		public void drawGraphLine(Graphics grp, Rectangle rcView, Point ptOrigin, Pen pen, Point[] preview, int iStartIndex, int iCount, int Ch)
		{
			try
			{
				// These are increment steps for the offset spin boxes, indexed by the main voltage
				// scale index like VScaleTbl; the last two entries are scaled by
				// GRAPH_DEFAULT_HSCALEMAXINDEX.
				decimal[] VoltTbl = new decimal[8] 
				{
					1.0E-02M,	
					1.0E-02M,	
					1.0E-02M,	
					1.0E-01M,	
					1.0E-01M,	
					1.0E-01M,	
					(decimal)FormMain.GRAPH_DEFAULT_HSCALEMAXINDEX * 1.0E-01M,	
					(decimal)FormMain.GRAPH_DEFAULT_HSCALEMAXINDEX * 1.0E-01M	
				};


				// Vスケールのインデックスに対応したスケールテーブル（単位は％）
				double[] VScaleTbl = new double[] 
				{
					0.1,	
					0.2,	
					0.5,	
					1.0,	
					2.0,	
					5.0,	
					10.0,	
					20.0	
				};

				// 電圧値から座標への変換（ワークデータ領域用）
				double Ofs = 0;
				int VsIdx = 0;
				Pen PenDot;
				Pen PenDot2;
				decimal[] _3Phase = VoltTbl;
				Ofs = 0;
				// A SelectedIndex of -1 or beyond these tables makes a lookup throw; the catch
				// reports it and nothing is drawn.
				VsIdx = this.comboMainVoltScale.SelectedIndex;
				// PenDot is dotted and draws the segment boundary, while PenDot2 stays solid for
				// the number and arrow. Both take the colour of the file being drawn.
				PenDot = new Pen(this.stMainGraphDraw.crNormalLineColorA, (float)this.stMainGraphDraw.intNormalLinePenWidth);
				PenDot2 = new Pen(this.stMainGraphDraw.crNormalLineColorA, (float)this.stMainGraphDraw.intNormalLinePenWidth);
				PenDot.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

				// グラフ電圧オフセット値設定
				if (this.whichMainGraphDraw == GraphDrawType.FileA)
				{
					// Ofs comes from the spin box of the drawn file and channel, and a channel
					// outside 0 to 2 keeps Ofs 0. Setting Increment on every draw keeps the spin
					// box step matched to the current scale.
					switch (Ch)
					{
						case 0:
							Ofs = (double)this.numVoltOfsA_L1.Value;
							this.numVoltOfsA_L1.Increment = _3Phase[VsIdx];  // min10%→0.1, min5％→0.01
							break;
						case 1:
							Ofs = (double)this.numVoltOfsA_L2.Value;
							this.numVoltOfsA_L2.Increment = _3Phase[VsIdx];  // min10%→0.1, min5％→0.01
							break;
						case 2:
							Ofs = (double)this.numVoltOfsA_L3.Value;
							this.numVoltOfsA_L3.Increment = _3Phase[VsIdx];  // min10%→0.1, min5％→0.01
							break;
					}
					PenDot.Color = this.stMainGraphDraw.crNormalLineColorA;
					PenDot2.Color = this.stMainGraphDraw.crNormalLineColorA;
				}
				if (this.whichMainGraphDraw == GraphDrawType.FileB)
				{
					switch (Ch)
					{
						case 0:
							Ofs = (double)this.numVoltOfsB_L1.Value;
							this.numVoltOfsB_L1.Increment = _3Phase[VsIdx];  // min10%→0.1, min5％→0.01
							break;
						case 1:
							Ofs = (double)this.numVoltOfsB_L2.Value;
							this.numVoltOfsB_L2.Increment = _3Phase[VsIdx];  // min10%→0.1, min5％→0.01
							break;
						case 2:
							Ofs = (double)this.numVoltOfsB_L3.Value;
							this.numVoltOfsB_L3.Increment = _3Phase[VsIdx];  // min10%→0.1, min5％→0.01
							break;
					}
					PenDot.Color = this.stMainGraphDraw.crNormalLineColorB;
					PenDot2.Color = this.stMainGraphDraw.crNormalLineColorB;
				}

				// The offset becomes pixels at the current scale. For example, offset 1.0 at index
				// 3 (scale 1.0) gives 1000 / 1.055 / 50 / 1.0 x 2, about 37.9, cut to 37 when
				// subtracted below. A larger scale value gives a smaller shift.
				Ofs = Ofs * 1E3 / 1.055 / 50.0 / VScaleTbl[VsIdx] * 2.0;

				Point[] wZPreview = new Point[iCount];
				int wPointY = 0;
				for (int i = 0; i < iCount; i++)
				{
					// Preview Y counts upward from the origin but screen Y counts downward, so Y
					// is subtracted from the bottom and the offset lifts the line. Example: left
					// 50, bottom 400, origin (100, 20), point (130, 80) and Ofs 37 give (80, 303).
					wZPreview[i].X = rcView.Left + (preview[iStartIndex + i].X - ptOrigin.X);
					wZPreview[i].Y = (rcView.Bottom - (preview[iStartIndex + i].Y - ptOrigin.Y)) - (int)Ofs;
					//上部VF-NET欄+ヘッダ欄の高さMAX相当　表示エリアの不変ポジションで固定
					if (this.whichMainGraphDraw == GraphDrawType.FileA)
					{
						// The per-channel screen Y extremes of each file are widened here point by
						// point, after the offset is applied.
						if (wZPreview[i].Y > gyMaxA[Ch]) { gyMaxA[Ch] = wZPreview[i].Y; }
						if (wZPreview[i].Y < gyMinA[Ch]) { gyMinA[Ch] = wZPreview[i].Y; }
						// Segment numbers sit in a fixed row: file A 17 px under the plot top and
						// file B 15 px lower, so both files' numbers can show at once.
						wPointY = rcView.Top + 15 + 2;
					}
					if (this.whichMainGraphDraw == GraphDrawType.FileB)
					{
						if (wZPreview[i].Y > gyMaxB[Ch]) { gyMaxB[Ch] = wZPreview[i].Y; }
						if (wZPreview[i].Y < gyMinB[Ch]) { gyMinB[Ch] = wZPreview[i].Y; }
						wPointY = rcView.Top + 15 + 15 + 2;
					}

					//セグメント番号
					if (rcView == getGraphViewRect(GraphType.Main))
					{
						//上部VF-NET欄+ヘッダ欄の高さMAX相当　表示エリアの不変ポジションで固定
						// 数値を描く
						Point[] pn = new Point[FormMain.SETDATA_ITEMCOUNT];
						// Numbers and boundaries are drawn only when rcView equals the main plot
						// rectangle, and only for the slice's first point, so once per segment per
						// call.
						bool bFlg = false;
						if (i == 0)
						{	//セグメントの開始ポイント
							// When the first point is inside the view, only pens in the normal or
							// focused colour of either file draw the dotted boundary. The boundary
							// X is saved in txPos at iDrawSegment.
							if (wZPreview[0].X != rcView.Left)
							{
								if (pen.Color == stMainGraphDraw.crNormalLineColorA || pen.Color == stMainGraphDraw.crNormalLineColorB
									|| pen.Color == stMainGraphDraw.crFocusedLineColorA || pen.Color == stMainGraphDraw.crFocusedLineColorB)
								{
									Point pt1 = new Point(wZPreview[0].X, rcView.Top + 15);
									Point pt2 = new Point(wZPreview[0].X, rcView.Bottom + 1);
									// セグメントのXポイント保存
									txPos[iDrawSegment].X = wZPreview[0].X;
									txPos[iDrawSegment].Y = rcView.Top + 15;
									// 境界線追加
									grp.DrawLine(PenDot, pt1, pt2);
									// 数値追加
									int iX;

									iX = pt1.X;

									// A start left of the plot is clamped to the left edge, and
									// bFlg records that clamp for the arrow.
									if (iX < rcView.Left)
									{
										iX = rcView.Left;
									}
									Point pt3 = new Point(iX + 2, wPointY);
									drawSegNumber(grp, PenDot2, iDrawSegment, pt3, pn);
									bFlg = (iX == rcView.Left);
									drawSegArrow(grp, PenDot2, pt3, 20, bFlg);
								}
							}
							else	// 表示エリアの最左端移動時にセグメント番号表示を消してしまう対応
							{
								// A slice starting exactly at the left edge keeps its number at
								// the edge, and this branch does not check the pen colour. The
								// arrow flag is set when the drawn file's horizontal offset is not
								// zero.
								Point pt4 = new Point(rcView.Left + 2, wPointY);
								drawSegNumber(grp, PenDot2, iDrawSegment, pt4, pn);

								// 表示エリアから見切れる時の矢印対応
								if (this.whichMainGraphDraw == GraphDrawType.FileA)
								{
									bFlg = (stMainGraphDraw.intHorzOffsetA != 0);
									drawSegArrow(grp, PenDot2, pt4, 20, bFlg);
								}
								if (this.whichMainGraphDraw == GraphDrawType.FileB)
								{
									bFlg = (stMainGraphDraw.intHorzOffsetB != 0);
									drawSegArrow(grp, PenDot2, pt4, 20, bFlg);
								}
							}
						}
					}
				}
				// Two or more points are drawn as a polyline, followed by the balloon for
				// data-line colours only; a single point is drawn as a zero-length line.
				if (iCount > 1)
				{
					// 線を描く
					grp.DrawLines(pen, wZPreview);
					if (pen.Color == stMainGraphDraw.crNormalLineColorA || pen.Color == stMainGraphDraw.crNormalLineColorB
						|| pen.Color == stMainGraphDraw.crFocusedLineColorA || pen.Color == stMainGraphDraw.crFocusedLineColorB)
					{
						drawBalloon(grp, wZPreview, Ch);
					}
				}
				else
				{
					// 線を描く
					grp.DrawLine(pen, wZPreview[0], wZPreview[0]);
				}
			}
			catch (SystemException ex)
			{
				MessageBox.Show(ex.GetType().ToString());
			}
		}

		//==========================================================================
		/// <summary>
		/// サブグラフの線を描画する
		/// </summary>
		/// <param name="grp">Graphicsインスタンス</param>
		/// <param name="rcView">表示エリア情報</param>
		/// <param name="ptOrigin">表示の開始座標</param>
		/// <param name="pen">ペン</param>
		/// <param name="point1">グラフポイント情報</param>
		/// <param name="point2">グラフポイント情報</param>
		public void drawGraphLine(Graphics grp, Rectangle rcView, Point ptOrigin, Pen pen, Point point1, Point point2)
		{
			// This overload uses the same mapping as the main one but applies no voltage offset.
			// The points are struct copies, so the caller's values are unchanged.
			point1.X = rcView.Left + (point1.X - ptOrigin.X);
			point1.Y = rcView.Bottom - (point1.Y - ptOrigin.Y);	// 上下逆転してるので引く

			point2.X = rcView.Left + (point2.X - ptOrigin.X);
			point2.Y = rcView.Bottom - (point2.Y - ptOrigin.Y);	// 上下逆転してるので引く

			grp.DrawLine(pen, point1, point2);
		}

		//==========================================================================
		/// <summary>
		/// セグメントのグラフの線を描画する
		/// </summary>
		/// <param name="grp">Graphicsインスタンス</param>
		/// <param name="rcView">表示エリア情報</param>
		/// <param name="ptOrigin">表示の開始座標</param>
		/// <param name="pen">ペン</param>
		/// <param name="preview">プレビューポイント情報</param>
		/// <param name="Ch">チャンネル</param> 
		public bool drawSegmentGraphLine(Graphics grp, Rectangle rcView, Point ptOrigin, Pen pen, Point[] preview, int Ch)
		{
			int iStartIndex = 0;
			int iEndIndex = 0;
			int iCount = 0;

			// FindPreviewIndex is given the visible X range, from the origin to the origin plus
			// the view width. When it returns false, nothing is drawn and false is returned.
			if (FindPreviewIndex(preview, ptOrigin.X, ptOrigin.X + rcView.Width, ref iStartIndex, ref iEndIndex))
			{
				// The count includes both ends: indices 10 and 14 give 5 points.
				iCount = iEndIndex - iStartIndex + 1;

				drawGraphLine(grp, rcView, ptOrigin, pen, preview, iStartIndex, iCount, Ch);

				return true;
			}
			return false;
		}

		//==========================================================================
		/// <summary>
		/// セグメント間の線描画
		/// </summary>
		/// <param name="grp">Graphicsインスタンス</param>
		/// <param name="rcView">表示エリア情報</param>
		/// <param name="ptOrigin">表示の開始座標</param>
		/// <param name="pen">ペン</param>
		/// <param name="preview1">プレビューポイント情報１</param>
		/// <param name="preview2">プレビューポイント情報２</param> 
		public void jointSegmentGraphLine(Graphics grp, Rectangle rcView, Point ptOrigin, Pen pen, Point[] preview1, Point[] preview2)
		{
			try
			{
				Point point1;
				Point point2;
				// An empty preview1 makes the index -1 and throws, which the catch reports. The
				// joint is drawn only if it overlaps the visible X range, with point1 left of the
				// view's right end and point2 right of the origin.
				int length = preview1.Length;

				point1 = preview1[length - 1];

				if (preview2 != null)
				{
					// The joint runs from the last point of this segment to the first point of the
					// next.
					point2 = preview2[0];
				}
				else
				{
					//次のセグメントポイントが用意されていない時、Ｘポイントは前のセグメントの最後と同じにして、Ｙは０にする。
					point2 = new Point(point1.X, 0);
				}

				// もし、中途半端に表示されていたら、
				if (point1.X < ptOrigin.X + rcView.Width
					&& point2.X > ptOrigin.X)
				{
					// 線を引く
					drawGraphLine(grp, rcView, ptOrigin, pen, point1, point2);
				}
			}
			catch (SystemException ex)
			{
				MessageBox.Show(ex.GetType().ToString());
			}
		}

		//==========================================================================
		/// <summary>
		/// セグメントのグラフの変動線を描画する
		/// </summary>
		/// <param name="grp">Graphicsインスタンス</param>
		/// <param name="rcView">表示エリア情報</param>
		/// <param name="ptOrigin">表示の開始座標</param>
		/// <param name="penDc">Dcペン</param>
		/// <param name="penDcReal">Dc領域範囲ペン</param>
		/// <param name="penDmax">Dmaxペン</param>
		/// <param name="penDt">Dtペン</param>
		/// <param name="preview">プレビューポイント情報</param>
		/// <param name="info">フォーカスセグメント情報</param>
		/// <param name="Ch">チャンネル</param>
		public void drawFluctuationGraphLines(Graphics grp, Rectangle rcView, Point ptOrigin, Pen penDc, Pen penDcReal, Pen penDmax, Pen penDt, Point[] preview, GraphFocusSegmentInfo info, int Ch)
		{
			// x is the segment's first preview X, and each span in info is added to it. Every span
			// goes through drawGraphLine, so it gets the same voltage offset as the data line and
			// lies on it.
			int iStartIndex = 0;
			int iEndIndex = 0;
			int iCount = 0;
			int x = preview[0].X;

			//Dc描画
			if (info.intDcStartPoint != -1)
			{
				if (FindPreviewIndex(preview,
						x + info.intDcStartPoint,
						x + info.intDcEndPoint,
						ref iStartIndex, ref iEndIndex))
				{
					iCount = iEndIndex - iStartIndex + 1;
					drawGraphLine(grp, rcView, ptOrigin, penDc, preview, iStartIndex, iCount, Ch);
				}
				// The real DC span is drawn after the first one, with penDcReal, under the same
				// intDcStartPoint test.
				if (FindPreviewIndex(preview,
						x + info.intDcStartRealPoint,
						x + info.intDcEndRealPoint,
						ref iStartIndex, ref iEndIndex))
				{
					iCount = iEndIndex - iStartIndex + 1;
					drawGraphLine(grp, rcView, ptOrigin, penDcReal, preview, iStartIndex, iCount, Ch);
				}
			}

			//Dmax描画
			if (info.intDmaxStartPoint != -1)
			{
				if (FindPreviewIndex(preview,
						x + info.intDmaxStartPoint,
						x + info.intDmaxEndPoint,
						ref iStartIndex, ref iEndIndex))
				{
					iCount = iEndIndex - iStartIndex + 1;
					drawGraphLine(grp, rcView, ptOrigin, penDmax, preview, iStartIndex, iCount, Ch);
				}
			}

			//Dt描画
			if (info.intDtStartPoint != -1)
			{
				if (FindPreviewIndex(preview,
						x + info.intDtStartPoint,
						x + info.intDtEndPoint,
						ref iStartIndex, ref iEndIndex))
				{
					iCount = iEndIndex - iStartIndex + 1;
					drawGraphLine(grp, rcView, ptOrigin, penDt, preview, iStartIndex, iCount, Ch);
				}
			}
		}


		//==========================================================================
		/// <summary>
		/// セグメントのグラフの番号を描画する
		/// </summary>
		/// <param name="grp">Graphicsインスタンス</param>
		/// <param name="penNum">番号描画用ペン</param>
		/// <param name="iNumber">表示するセグメント番号</param>
		/// <param name="pt">開始座標</param>
		/// <param name="pn">数値格納</param>
		public void drawSegNumber(Graphics grp, Pen penNum, int iNumber, Point pt, Point[] pn)
		{
			// 値が９以下の場合（０～９）
			if (iNumber < FormMain.GRAPH_DEFAULT_HSCALEMAXINDEX)
			{
				// Below GRAPH_DEFAULT_HSCALEMAXINDEX, one glyph is drawn 5 px in. Otherwise the
				// quotient and remainder by that constant are drawn as two glyphs, and getNumPoint
				// refills pn for each glyph.
				pt.X += 5;
				// 一桁表示
				getNumPoint(iNumber, pt, ref pn);
				// ポイント配列に基づいて数値を描く
				drawSeg1Char(grp, penNum, pn);
			}
			// 値が１０以上の場合
			else
			{
				pt.X += 2;
				getNumPoint(iNumber / FormMain.GRAPH_DEFAULT_HSCALEMAXINDEX, pt, ref pn);
				// ポイント配列に基づいて数値(2桁の上位)を描く
				drawSeg1Char(grp, penNum, pn);
				// The second glyph starts 6 px right of the first, 8 px from the given point
				// overall.
				pt.X += 6;
				getNumPoint(iNumber % FormMain.GRAPH_DEFAULT_HSCALEMAXINDEX, pt, ref pn);
				// ポイント配列に基づいて数値(2桁の下位)を描く
				drawSeg1Char(grp, penNum, pn);
			}
		}
		#endregion
	}
}
