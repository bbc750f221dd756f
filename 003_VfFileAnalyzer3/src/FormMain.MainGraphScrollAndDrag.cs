/*
 * Drives the main graph view for two loaded files, A and B. It builds and caches per-channel point
 * arrays, keeps horizontal and vertical scroll offsets in line when the scale or window size
 * changes, scrolls to a chosen segment or to its dc, dmax or d(t) range, and handles rubber-band
 * selection dragging. The cached lists in stMainGraphDraw are rebuilt lazily by
 * createMainGraphPreview whenever their count differs from the segment count, and
 * InvalidateMainGraphPreview empties them so a scale change forces a rebuild. The scale and resize
 * handlers read the time or voltage at the view centre first, then change the scale, then
 * recompute offsets so that value stays centred. A drag is MainGraphBeginDrag, any number of
 * MainGraphDragging calls, then MainGraphEndDrag or MainGraphAbortDrag, all sharing
 * rectMainGraphDrag and ptMainGraphDragStart.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace VfFileAnalyzer3
{
	public partial class FormMain
	{

		//------------------------------------------
		//全体グラフプレビュー生成
		//------------------------------------------
		public void createMainGraphPreview(int Ch)
		{

			try
			{
				ArrayList alGrpA;
				ArrayList alGrpB;


				// Ch 0, 1 and 2 pick the cached lists of the first, second and third channel; any
				// other value falls back to the first channel's lists.
				switch (Ch)
				{
					case 0:
			
						alGrpA = stMainGraphDraw.alGrpA_Ch1;
						alGrpB = stMainGraphDraw.alGrpB_Ch1;

						break;
					case 1:
			
						alGrpA = stMainGraphDraw.alGrpA_Ch2;
						alGrpB = stMainGraphDraw.alGrpB_Ch2;

						break;
					case 2:
			
						alGrpA = stMainGraphDraw.alGrpA_Ch3;
						alGrpB = stMainGraphDraw.alGrpB_Ch3;

						break;
					default:
						alGrpA = stMainGraphDraw.alGrpA_Ch1;
						alGrpB = stMainGraphDraw.alGrpB_Ch1;

						break;
				}

				// A list is rebuilt only when its count differs from the segment count, so a
				// filled cache is reused; each segment becomes one Point array.
				if (IsFileLoaded(GraphFileType.FileA))
				{
					int iCount = hdTrA.lNumSegment; //'## 2004.03.08 MOD
					if (alGrpA.Count != iCount)
					{
                        alGrpA.Clear();
						// dOffset is the time at which the current segment starts: the sum of
						// earlier segment lengths in samples times the sample interval. For
						// example, segments of 500 and 300 samples at 0.01 s start at 0 and at 5.0
						// s.
						double dOffset = 0;
						for (int i = 0; i < iCount; i++)
						{
							Point[] pts =
									CreateGraphPreview(dOffset, stMainGraphDraw.stTimeGridInfo, stMainGraphDraw.stVoltageGridInfo, grpValueA[Ch, i], grpValLenA[Ch, i], vrA.head.dDataIntervalSec);
							alGrpA.Add(pts);
							dOffset += grpValLenA[Ch, i] * vrA.head.dDataIntervalSec;
						}
					}
				}

				// File B is built the same way from its own header, values and interval,
				// independently of file A.
				if (IsFileLoaded(GraphFileType.FileB))
				{
					int iCount = hdTrB.lNumSegment;	//'## 2004.03.08 MOD
					if (alGrpB.Count != iCount)
					{
                        alGrpB.Clear();
						double dOffset = 0;
						for (int i = 0; i < iCount; i++)
						{
							Point[] pts =
									CreateGraphPreview(dOffset, stMainGraphDraw.stTimeGridInfo, stMainGraphDraw.stVoltageGridInfo, grpValueB[Ch, i], grpValLenB[Ch, i], vrB.head.dDataIntervalSec);
							alGrpB.Add(pts);
							dOffset += grpValLenB[Ch, i] * vrB.head.dDataIntervalSec;
						}
					}
				}

			}
			catch (SystemException ex)
			{
				// Any system exception ends the rebuild and only the exception type name is shown;
				// a partly filled list has a count that differs from the segment count, so it is
				// rebuilt on the next call.
				MessageBox.Show(ex.GetType().ToString());	//'## 2004.03.18 MOD '## 2004.03.25 MOD
			}
		}		


		//'#### 2004.12.21 ADD START
		//------------------------------------------
		//
		// dc/dmax/dtの(他と重なるのを防いだ)線幅取得
		//
		//------------------------------------------
		public void getTruePenWidth(GraphFileType fType, int nSeg, ref float penWidthDc, ref float penWidthDmax, ref float penWidthDt,int Ch)
		{
			// Chooses pen widths for the dc, dmax and d(t) ranges of one segment so overlapping
			// ranges get different widths (4/3/1 or 3/1.5) and can still be told apart; results
			// come back through the ref parameters.
			KHADATACONV3Lib.KHADATACONV_VR_TESTRESULT vr;
		    double vfDataInterval = 0.01;	//'## 2003.01.20 　標準0.01
			int i;
			double dDcSt,dDcEnd, dDmaxSt,dDmaxEnd, dDtSt,dDtEnd;
			int nTrueF;

			// nSeg arrives 1-based while aResultSeg is indexed from 0.
			nSeg--;	//'0オリジンに変更

			if (fType == GraphFileType.FileA)
			{
				vr = vrA;
				vfDataInterval = hdTrA.dDataIntervalSec;
			}
			else
			{
				vr = vrB;
				vfDataInterval = hdTrB.dDataIntervalSec;
			}

			// Sample indexes become seconds by multiplying by the sample interval, and each start
			// also has 1 subtracted. Example: lDcStartNdx 200 and lDcEndNdx 500 at 0.01 s give 1.0
			// to 5.0.
			dDcSt = vr.ch[Ch].aResultSeg[nSeg].lDcStartNdx * vfDataInterval - 1;
			dDcEnd = vr.ch[Ch].aResultSeg[nSeg].lDcEndNdx * vfDataInterval;
			dDmaxSt = vr.ch[Ch].aResultSeg[nSeg].lDmaxStartNdx * vfDataInterval - 1;
			dDmaxEnd = vr.ch[Ch].aResultSeg[nSeg].lDmaxEndNdx * vfDataInterval;
			dDtSt = vr.ch[Ch].aResultSeg[nSeg].lDtStartNdx * vfDataInterval - 1;
			dDtEnd = vr.ch[Ch].aResultSeg[nSeg].lDtEndNdx * vfDataInterval;

			// All three start at 2; each return below changes only the widths of ranges found to
			// overlap.
			penWidthDc = penWidthDmax = penWidthDt = 2;

			//表示するかどうか
			if (!checkFocusDc.Checked) dDcEnd = -1;
			if (!checkFocusDmax.Checked) dDmaxEnd = -1;
			if (!checkFocusDt.Checked) dDtEnd = -1;


			//同じ位置?/visibleが1つ以下?
			if (dDcEnd <= 0 || dDmaxEnd <= 0 || dDtEnd <= 0)
			{
				// An end at or below zero means the range is hidden by its unchecked focus box or
				// was not found; such ranges are counted here.
				nTrueF = 0;

				if (dDcEnd <= 0) nTrueF++;
				if (dDmaxEnd <= 0) nTrueF++;
				if (dDtEnd <= 0) nTrueF++;

				// With two or three ranges out, nothing can overlap, so all widths stay 2.
				if (nTrueF >= 2)
				{
					penWidthDc = penWidthDmax = penWidthDt = 2;
					return;
				}
				else
				{
					// Exactly one range is out here; the two remaining ones are compared, and if
					// they overlap the first gets 3 and the second 1.5.
					if (dDtEnd <= 0 && isPile2(dDcSt, dDcEnd, dDmaxSt, dDmaxEnd))
					{
						penWidthDc = 3;
						penWidthDmax = (float)1.5;
						return;
					}

					if (dDmaxEnd <= 0 && isPile2(dDcSt, dDcEnd, dDtSt, dDtEnd))
					{
						penWidthDc = 3;
						penWidthDt = (float)1.5;
						return;
					}

					if (dDcEnd <= 0 && isPile2(dDmaxSt, dDmaxEnd, dDtSt, dDtEnd))
					{
						penWidthDmax = 3;
						penWidthDt = (float)1.5;
						return;
					}
				}
			}
			else
			{
				// All three ranges are in. If dc overlaps both dmax and d(t), widths 4, 3 and 1
				// nest them; if dc overlaps only dmax, d(t) keeps 2.
				if (isPile2(dDcSt, dDcEnd, dDmaxSt, dDmaxEnd))
				{
					if (isPile2(dDcSt, dDcEnd, dDtSt, dDtEnd))
					{
						penWidthDc = 4;
						penWidthDmax = 3;
						penWidthDt = 1;
						return;
					}
					else
					{
						penWidthDc = 3;
						penWidthDmax = (float)1.5;
						return;
					}
				}
				else if (isPile2(dDmaxSt, dDmaxEnd, dDtSt, dDtEnd))
				{
					// dc does not overlap dmax, but dmax and d(t) overlap.
					penWidthDmax = 3;
					penWidthDt = (float)1.5;
					return;
				}
				else
				{
					if (dDmaxEnd <= 0 && isPile2(dDcSt, dDcEnd, dDtSt, dDtEnd))
					{
						penWidthDc = 3;
						penWidthDt = (float)1.5;
						return;
					}

					if (dDcEnd <= 0 && isPile2(dDmaxSt, dDmaxEnd, dDtSt, dDtEnd))
					{
						penWidthDmax = 3;
						penWidthDt = (float)1.5;
					    return;
					}
				}
			}
		}
		//------------------------------------------
		//
		// dc/dmax/dt同士が重なりあっているかの判定
		//
		//------------------------------------------
		public bool isPile2(double St1, double En1, double St2, double En2)
		{
			// True when the ranges share some span: the first starts no later than the second and
			// ends after the second's start, or it starts inside the second. Ends are exclusive,
			// so (1,5) and (5,8) give false, (1,5) and (3,8) give true, and (6,8) against (1,5)
			// fails both tests.
			if ((St1<=St2) && (En1>St2))
			{
				return true;
			}
			else if ((St1>=St2) && (St1<En2))
			{
				return true;
			}
            else
            {
                return false;
            }
		}
		//'#### 2004.12.21 ADD END

		//------------------------------------------
		//メイングラフSelectioninvalidate
		//------------------------------------------
		public void InvalidateMainGraphPreview(GraphFileType type, bool bRedraw)
		{
			try
			{
				// Emptied lists no longer match a non-zero segment count, so
				// IsMainGraphPreviewValid reports false and the next createMainGraphPreview
				// rebuilds them; TrimToSize also drops the old capacity. Both clears all six
				// lists.
				if (type == GraphFileType.Both || type == GraphFileType.FileA)
				{
					stMainGraphDraw.alGrpA_Ch1.Clear();
					stMainGraphDraw.alGrpA_Ch1.TrimToSize();
					stMainGraphDraw.alGrpA_Ch2.Clear();
					stMainGraphDraw.alGrpA_Ch2.TrimToSize();
					stMainGraphDraw.alGrpA_Ch3.Clear();
					stMainGraphDraw.alGrpA_Ch3.TrimToSize();
				}

				if (type == GraphFileType.Both || type == GraphFileType.FileB)
				{
					stMainGraphDraw.alGrpB_Ch1.Clear();
					stMainGraphDraw.alGrpB_Ch1.TrimToSize();
					stMainGraphDraw.alGrpB_Ch2.Clear();
					stMainGraphDraw.alGrpB_Ch2.TrimToSize();
					stMainGraphDraw.alGrpB_Ch3.Clear();
					stMainGraphDraw.alGrpB_Ch3.TrimToSize();

				}
			}
			catch (SystemException ex)
			{
				MessageBox.Show(ex.GetType().ToString());	//'## 2004.03.18 MOD '## 2004.03.25 MOD
			}
			// The repaint request runs even if clearing threw.
			if (bRedraw)
			{
				pictureMain.Invalidate();
			}
		}


		public bool IsMainGraphPreviewValid(GraphFileType type,int Ch)
		{
			// Valid only when the file is loaded and the list for channel Ch holds one entry per
			// segment. A channel outside 0 to 2, or a type other than FileA or FileB, leaves
			// iCount at 0, which matches only a segment count of 0.
			bool isValid = false;

			if (IsFileLoaded(type))
			{
				int iCount=0;
				if (type == GraphFileType.FileA && stMainGraphDraw.alGrpA_Ch1 != null)
				{
					switch(Ch)
					{
						case 0:
							iCount = stMainGraphDraw.alGrpA_Ch1.Count;
							break;
						case 1:
							iCount = stMainGraphDraw.alGrpA_Ch2.Count;
							break;
						case 2:
							iCount = stMainGraphDraw.alGrpA_Ch3.Count;
							break;
					}
				}
				else if (type == GraphFileType.FileB && stMainGraphDraw.alGrpB_Ch1 != null)
				{
					switch(Ch)
					{
						case 0:
							iCount = stMainGraphDraw.alGrpB_Ch1.Count;
							break;
						case 1:
							iCount = stMainGraphDraw.alGrpB_Ch2.Count;
							break;
						case 2:
							iCount = stMainGraphDraw.alGrpB_Ch3.Count;
							break;
					}
				}

				if (iCount == getVfSegmentCount(type))  isValid = true;
			
			}

			return isValid;
		}

		//------------------------------------------
		//メイングラフ操作関係
		//------------------------------------------
		public void ChangeMainGraphVertScale(float fNewScale)
		{
			// The voltage at the middle of the view is read under the old scale, then
			// AdjustMainGraphVertScrollPosition recentres on it under the new scale, so zooming
			// keeps the same level in view.
			Rectangle rectView = getGraphViewRect(GraphType.Main);
			int iCenterPoint = stMainGraphDraw.intVertOffset + rectView.Height / 2;
			int iGraphHeight = CalcMainGraphHeight();
			double dCenterVoltage = GraphPointToVoltage(iCenterPoint, iGraphHeight);

			stMainGraphDraw.stVoltageGridInfo.fltScale = fNewScale;
			AdjustMainGraphVertScrollPosition(dCenterVoltage, rectView);

			// The selection labels depend on the scale, and the cached point arrays were built for
			// the old scale, so both are refreshed.
			UpdateMainGraphSelectionInfo(rectMainGraphSelection.Width, rectMainGraphSelection.Height);
			InvalidateMainGraphPreview(GraphFileType.Both, true);

		}

		public void ChangeMainGraphHorzScale(float fNewScale, GraphFileType type)
		{
			Rectangle rectView = getGraphViewRect(GraphType.Main);
			int iViewWidth = rectView.Width;

			// iLength pixels span fltScale seconds on the time axis, the same relation
			// UpdateMainGraphSelectionInfo uses.
			float fOldScale = stMainGraphDraw.stTimeGridInfo.fltScale;
			int iLength = (int)stMainGraphDraw.stTimeGridInfo.uintLength;
			stMainGraphDraw.stTimeGridInfo.fltScale = fNewScale;
			
			//--AAAAAで
			double dHorzOffsetA = stMainGraphDraw.intHorzOffsetA;
			// For each file, the second at the view centre under the old scale is mapped back to a
			// point under the new scale, and half the view width is subtracted so that second
			// stays centred.
			double dHalfGraphWidth = iViewWidth / 2.0;
			double dCenterSecond = GraphPointToSecond(
				dHorzOffsetA + dHalfGraphWidth,
				fOldScale,
				iLength);
			dHorzOffsetA = dGraphSecondToPoint(dCenterSecond, fNewScale, iLength) - dHalfGraphWidth;
			//--BBBBBで
			double dHorzOffsetB = stMainGraphDraw.intHorzOffsetB;
			double dLBCenterSecond = GraphPointToSecond(
				dHorzOffsetB + dHalfGraphWidth,
				fOldScale,
				iLength);
			dHorzOffsetB = dGraphSecondToPoint(dLBCenterSecond, fNewScale, iLength) - dHalfGraphWidth;


			//#### 2004.04.13 ADD START
			//--AAAAAの左端と右端の様子
			int intHorzOffsetALeftSide = (int)(dHorzOffsetA + 0.5);
			// LeftSide is the rounded left offset; RightSide is the graph width left to the right
			// of that offset, using the width at the new scale.
			int intHorzOffsetARightSide = (int)(CalcMainGraphWidth(GraphFileType.FileA) - dHorzOffsetA);
			//--BBBBBの左端と右端の様子
			int intHorzOffsetBLeftSide = (int)(dHorzOffsetB + 0.5);
			int intHorzOffsetBRightSide = (int)(CalcMainGraphWidth(GraphFileType.FileB) - dHorzOffsetB);


			//異常になっているかチェック
			Rectangle rectTempViewBBB = getGraphViewRect(GraphType.Main);
			
			//どちらに飛んでしまったかの判定
			int iDecideSideA =  ((intHorzOffsetALeftSide >= intHorzOffsetBLeftSide))? -intHorzOffsetALeftSide : -intHorzOffsetBLeftSide;
			// iDecideSideA is minus the larger left offset, the farthest the view can move left;
			// iDecideSideB is the larger remaining width of the two files.
			int iDecideSideB =  ((intHorzOffsetARightSide >= intHorzOffsetBRightSide))? intHorzOffsetARightSide : intHorzOffsetBRightSide;

			// If that remaining width fits inside the view, the graph end would leave blank space
			// on the right. Both offsets then move left by the gap, but no farther than
			// iDecideSideA. Example: view 800, remaining 500 and left offset 1000 give a move of
			// -300.
			if (iDecideSideB >= 0 && iDecideSideB < rectTempViewBBB.Width)
			{
				int iMove = iDecideSideB - rectTempViewBBB.Width;

				if (Math.Abs(iMove) > Math.Abs(iDecideSideA))
				{
					iMove = iDecideSideA;
				}

				intHorzOffsetALeftSide += iMove;
				intHorzOffsetBLeftSide += iMove;
			}

			stMainGraphDraw.intHorzOffsetA = intHorzOffsetALeftSide;
			stMainGraphDraw.intHorzOffsetB = intHorzOffsetBLeftSide;
		
			// A shift sized by the larger left offset can push the other file's offset negative,
			// so each offset is raised to 0 here.
			if (stMainGraphDraw.intHorzOffsetA < 0)		stMainGraphDraw.intHorzOffsetA = 0;
			if (stMainGraphDraw.intHorzOffsetB < 0)		stMainGraphDraw.intHorzOffsetB = 0;
			//#### 2004.04.13 ADD END
			UpdateMainGraphHorzScrollBar(type);
			UpdateMainGraphSelectionInfo(rectMainGraphSelection.Width, rectMainGraphSelection.Height);
			InvalidateMainGraphPreview(GraphFileType.Both, true);

		}

		public void ResetMainGraphScroll()
		{
			// Returns both files to their start. The selection is cleared without its own repaint
			// because InvalidateMainGraphPreview then repaints the whole picture.
			stMainGraphDraw.intHorzOffsetA = 0;
			stMainGraphDraw.intHorzOffsetB = 0;
			UpdateMainGraphHorzScrollBar(GraphFileType.Both);
			InvalidateMainGraphSelection(false);
			InvalidateMainGraphPreview(GraphFileType.Both, true);
		}

		public void ResizedMainGraph(GraphFileType type)
		{
			Rectangle rectView = getGraphViewRect(GraphType.Main);

			//'## 2004.03.29 S MOD
			Size GraphSize = CalcMainGraphSize(typeMainGraphHorzAxis);
			// Recentres vertically on the voltage that was at the middle of the view, using the
			// graph height for the current horizontal axis mode.
			int iCenterPoint = stMainGraphDraw.intVertOffset + rectView.Height / 2;
			double dCenterVoltage = GraphPointToVoltage(iCenterPoint, GraphSize.Height); //2004.12.06 MOD
			AdjustMainGraphVertScrollPosition(dCenterVoltage, rectView);
			//'## 2004.03.29 E MOD

			//'#### 2004.04.13 ADD START
			//--AAAAAの左端と右端の様子
			int intHorzOffsetALeftSide = stMainGraphDraw.intHorzOffsetA;
			// The same pull-back as in ChangeMainGraphHorzScale removes blank space on the right
			// after the view grows; here the offsets are not raised to 0.
			int intHorzOffsetARightSide = (int)CalcMainGraphWidth(GraphFileType.FileA) - stMainGraphDraw.intHorzOffsetA;
			//--BBBBBの左端と右端の様子
			int intHorzOffsetBLeftSide = stMainGraphDraw.intHorzOffsetB;
			int intHorzOffsetBRightSide = (int)CalcMainGraphWidth(GraphFileType.FileB) - stMainGraphDraw.intHorzOffsetB;

			//どちらに飛んでしまったかの判定
			int iDecideSideA =  ((intHorzOffsetALeftSide >= intHorzOffsetBLeftSide))? -intHorzOffsetALeftSide : -intHorzOffsetBLeftSide;
			int iDecideSideB =  ((intHorzOffsetARightSide >= intHorzOffsetBRightSide))? intHorzOffsetARightSide : intHorzOffsetBRightSide;

			//元に戻す
			if (iDecideSideB >= 0 && iDecideSideB < rectView.Width)
			{
				int iMove = iDecideSideB - rectView.Width;

				if (Math.Abs(iMove) > Math.Abs(iDecideSideA))
				{
					iMove = iDecideSideA;
				}

				intHorzOffsetALeftSide += iMove;
				intHorzOffsetBLeftSide += iMove;
			}
			//とりあえず保存
			stMainGraphDraw.intHorzOffsetA = intHorzOffsetALeftSide;
			stMainGraphDraw.intHorzOffsetB = intHorzOffsetBLeftSide;
			//'#### 2004.04.13 ADD END

			UpdateMainGraphHorzScrollBar(type);	//スクロールバーの位置設定
			InvalidateMainGraphSelection(false);

		}

		public void AdjustMainGraphVertScrollPosition(double dCenterVoltage, Rectangle rectView)
		{
			int GraphHeight = CalcMainGraphHeight();  //'## 2004.03.29 MOD
			// The voltage becomes a point in the full graph, and the offset puts that point
			// mid-view, kept within 0 to GraphHeight minus the view height. Example: height 1000,
			// view 400 and point 900 give 700, clamped to 600. A graph no taller than the view
			// keeps offset 0.
			int iCenterPoint = GraphVoltageToPoint(dCenterVoltage, GraphHeight);
			int iNewOffset = 0;
			if (GraphHeight > rectView.Height)
			{
				iNewOffset = iCenterPoint - rectView.Height / 2;
				if (iNewOffset < 0)
				{
					iNewOffset = 0;
				}
				else if (iNewOffset > GraphHeight - rectView.Height)
				{
					iNewOffset = GraphHeight - rectView.Height;
				}
			}
			stMainGraphDraw.intVertOffset = iNewOffset;
			UpdateVertScrollBarRange(vertMainScrollBar, GraphHeight, rectView.Height);	//'## 2004.03.29 MOD
			UpdateVertScrollBarPosition(vertMainScrollBar, GraphHeight, stMainGraphDraw.intVertOffset); //'## 2004.03.29 MOD
		}

		public void DoMainGraphVertScroll(ScrollEventArgs e)
		{
			int GraphHeight = CalcMainGraphHeight();	//'## 2004.03.29 MOD
			// The offset is the graph height minus the scroll value, so the bar runs opposite to
			// intVertOffset; DoMainGraphVertValueChange uses the same conversion.
			stMainGraphDraw.intVertOffset = GraphHeight - e.NewValue;	
			// The selection rectangle is in view pixels, so it is dropped once the offset changes.
			InvalidateMainGraphSelection(false);
			pictureMain.Invalidate();
		}

		public void DoMainGraphVertValueChange()
		{
			int GraphHeight = CalcMainGraphHeight();	//'## 2004.03.29 MOD
			stMainGraphDraw.intVertOffset = GraphHeight - vertMainScrollBar.Value;	
			InvalidateMainGraphSelection(false);
			pictureMain.Invalidate();
		}

		public void DoMainGraphHorzScroll(ScrollEventArgs e, GraphFileType type)
		{
			// With Both, the two offsets move by the same delta so their relative position stays;
			// with one file, only that file's offset takes the absolute scroll value.
			if (type == GraphFileType.Both)
			{
				stMainGraphDraw.intHorzOffsetA += e.NewValue - e.OldValue;
				stMainGraphDraw.intHorzOffsetB += e.NewValue - e.OldValue;
			}
			else if (type == GraphFileType.FileA)
			{
				stMainGraphDraw.intHorzOffsetA = e.NewValue;
			}
			else if (type == GraphFileType.FileB)
			{
				stMainGraphDraw.intHorzOffsetB = e.NewValue;
			}
			InvalidateMainGraphSelection(false);
			pictureMain.Invalidate();
		}

		public void SearchFocusedDcDmaxDt(SearchType sType, int Ch)
		{
			int iFocusedSeg = comboFocusedSeg.SelectedIndex;
			int iRealFocusSeg = iFocusedSeg;
			// Combo index 0 steps a stored counter by one on each call, stopping at the last item
			// index, so repeated searches walk through the segments. Other indexes pass through,
			// and SearchFocusedSegment treats the value as 1-based.
			if (iFocusedSeg == 0)
			{
				nRealFocusSeg_SegAll++;
				if (nRealFocusSeg_SegAll > (comboFocusedSeg.Items.Count - 1))
				{
					nRealFocusSeg_SegAll = (comboFocusedSeg.Items.Count - 1);
				}
				iRealFocusSeg = nRealFocusSeg_SegAll;
			}

			SearchFocusedSegment(iRealFocusSeg, sType,Ch);
			pictureMain.Invalidate();
		}

		public void SearchFocusedSegment(int nSeg, SearchType sType,int Ch)
		{
			// Scrolls file A and then file B so the segment, or the middle of its dc, dmax or d(t)
			// range on channel Ch, sits dDistance pixels from the view's left edge; segments are
			// assumed to share the graph width equally.
			Rectangle rectView = getGraphViewRect(GraphType.Main);

			double dDistance;
			double dMaxWidth = 1;
			double dMaxLength = 1;
			double dGraphPoint = 0;
			double dSegmentLength = 1;
			double vfDataInterval = 0.01;	//'## 2003.01.20 　標準0.01
			double dStartTime = 0;
			double dEndTime = 0;
			double dFocusTime = 0;
			string strMsg = "";

			//0オリジンに変更
			if (nSeg > 0) nSeg--;
			// nSeg is 1-based here; 0 stays 0 and so also selects the first segment.
			double dblSeg = nSeg;


			// A dc target is placed a fifth of the view width from the left, any other target half
			// the width.
			if (sType == SearchType.dc)
			{
				dDistance = rectView.Width / 5.0;
			}
			else
			{
				dDistance = rectView.Width / 2.0;
			}

			if (IsFileLoaded(GraphFileType.FileA))
			{
				dMaxLength = hdTrA.lNumSegment;
				// A file with no segments ends the whole method, so file B is then not moved
				// either.
				if (dMaxLength < 1) return;

				dMaxWidth = CalcMainGraphWidth(GraphFileType.FileA);
				// dMaxWidth is the graph width minus GetTimeGridScale times uintLength/fltScale
				// pixels.
				double dBetweenWidth = ((double)stMainGraphDraw.stTimeGridInfo.uintLength / (double)stMainGraphDraw.stTimeGridInfo.fltScale);
				double dGridWide = GetTimeGridScale(GraphType.Main) * dBetweenWidth;
				dMaxWidth -= dGridWide;

				// The segment start is its share of dMaxWidth minus dDistance. Example: dMaxWidth
				// 10000, 20 segments, index 3 and view 800 give 1500 - 400 = 1100.
				if (sType == SearchType.Segment)
				{
					// A segment search only jumps to the segment start; dc, dmax and d(t) are
					// looked up below.
					dGraphPoint = dMaxWidth * dblSeg / dMaxLength - dDistance;
				}
				else if (nSeg < hdTrA.lNumSegment)
				{

					//'## 2003.01.20 ADD STR 
					vfDataInterval = hdTrA.dDataIntervalSec;	//'## 2004.03.18 MOD 
					//vrの0オリジンを取り出さないといけないので,nSegを代入する　
					//'## 2003.01.20 ADD END 

					switch (sType)
					{
						case SearchType.dc:
							// Times use the same index-to-seconds conversion as getTruePenWidth,
							// with 1 subtracted from the start.
							dStartTime = vrA.ch[Ch].aResultSeg[nSeg].lDcStartNdx * vfDataInterval - 1;
							dEndTime = vrA.ch[Ch].aResultSeg[nSeg].lDcEndNdx * vfDataInterval;
							strMsg = string.Format(msgTxt.INFO_DX_NOTFOUND,"dc", (nSeg + 1), "A\n\n");	//2003.01.20 MOD
							break;
						case SearchType.dmax:
							dStartTime = vrA.ch[Ch].aResultSeg[nSeg].lDmaxStartNdx * vfDataInterval - 1;
							dEndTime = vrA.ch[Ch].aResultSeg[nSeg].lDmaxEndNdx * vfDataInterval;
							strMsg = string.Format(msgTxt.INFO_DX_NOTFOUND,"dmax", (nSeg + 1), "A\n\n");	//2003.01.20 MOD	
							break;
						case SearchType.dt:
							dStartTime = vrA.ch[Ch].aResultSeg[nSeg].lDtStartNdx * vfDataInterval - 1;
							dEndTime = vrA.ch[Ch].aResultSeg[nSeg].lDtEndNdx * vfDataInterval;
							strMsg = string.Format(msgTxt.INFO_DX_NOTFOUND,"d(t)>3.3%", (nSeg + 1), "A\n\n");	//2003.01.20 MOD
							break;
					}

					dGraphPoint = dMaxWidth * dblSeg / dMaxLength - dDistance;

					// A found range adds its midpoint's fraction of the segment. Example: 1.0 to
					// 5.0 s has midpoint 3.0; in a 10 s segment with dMaxWidth 10000 and 20
					// segments that adds 10000*3/(10*20) = 150. An end at or below 0 shows a
					// warning and leaves the view at the segment start.
					if (dEndTime > 0)
					{
						dFocusTime = dStartTime + (dEndTime - dStartTime) / 2;
						dSegmentLength = getVfSegmentLength(GraphFileType.FileA, nSeg);
						dGraphPoint += (dMaxWidth * dFocusTime / (dSegmentLength * dMaxLength));

					}
					else
					{
						strMsg +=msgTxt.INFO_STR_ALREADY +"\n\n";	//'## 2004.03.17 ADD STR  //'## 2004.04.22 MOD '## 2004.06.10 MOD

						MessageBox.Show(strMsg, " Vf File Analyzer", MessageBoxButtons.OK, MessageBoxIcon.Warning);   //'## 2004.03.18 MOD '## 2004.07.22 MOD
					}

				}

				// If nSeg is out of range for a dc, dmax or d(t) search, dGraphPoint keeps its
				// earlier value, 0 for file A. The point is clamped to the scroll bar range and
				// rounded, and the bar and the file's offset both get it.
				if (dGraphPoint < 0)
				{
					dGraphPoint = 0;
				}
				if (dGraphPoint > horzMainScrollBar.Maximum)
				{
					dGraphPoint = horzMainScrollBar.Maximum;
				}

				horzMainScrollBar.Value = (int)(dGraphPoint + 0.5);	//'## 2004.03.22 MOD 
				stMainGraphDraw.intHorzOffsetA = (int)(dGraphPoint + 0.5);
			}


			// File B repeats the search with its own header and results. The shared bar ends with
			// B's value when both files are loaded, and an out-of-range nSeg keeps the point
			// computed for A.
			if (IsFileLoaded(GraphFileType.FileB))
			{
				dMaxLength = hdTrB.lNumSegment;
				if (dMaxLength < 1) return;

				dMaxWidth = CalcMainGraphWidth(GraphFileType.FileB);
				double dLZBetweenWidth = ((double)stMainGraphDraw.stTimeGridInfo.uintLength / (double)stMainGraphDraw.stTimeGridInfo.fltScale);
				double dLZGridWide = GetTimeGridScale(GraphType.Main) * dLZBetweenWidth;
				dMaxWidth -= dLZGridWide;


				if (sType == SearchType.Segment)
				{
					dGraphPoint = dMaxWidth * dblSeg / dMaxLength - dDistance;
				}
				else if (nSeg < hdTrB.lNumSegment)
				{

					//'## 2003.01.20 ADD STR 
					vfDataInterval = hdTrB.dDataIntervalSec;	//'## 2004.03.18 MOD 
					//vrの0オリジンを取り出さないといけないので,nSegを代入する　
					//'## 2003.01.20 ADD END 

					switch (sType)
					{
						case SearchType.dc:
							dStartTime = vrB.ch[Ch].aResultSeg[nSeg].lDcStartNdx * vfDataInterval - 1;
							dEndTime = vrB.ch[Ch].aResultSeg[nSeg].lDcEndNdx * vfDataInterval;
							strMsg = string.Format(msgTxt.INFO_DX_NOTFOUND,"dc", (nSeg + 1), "B\n\n");		//2003.01.20 MOD
							break;
						case SearchType.dmax:
							dStartTime = vrB.ch[Ch].aResultSeg[nSeg].lDmaxStartNdx * vfDataInterval - 1;
							dEndTime = vrB.ch[Ch].aResultSeg[nSeg].lDmaxEndNdx * vfDataInterval;
							strMsg = string.Format(msgTxt.INFO_DX_NOTFOUND,"dmax", (nSeg + 1), "B\n\n");	//2003.01.20 MOD	
							break;
						case SearchType.dt:
							dStartTime = vrB.ch[Ch].aResultSeg[nSeg].lDtStartNdx * vfDataInterval - 1;
							dEndTime = vrB.ch[Ch].aResultSeg[nSeg].lDtEndNdx * vfDataInterval;
							strMsg = string.Format(msgTxt.INFO_DX_NOTFOUND,"d(t)>3.3%", (nSeg + 1),  "B\n\n");	//2003.01.20 MOD
							break;
					}

					dGraphPoint = dMaxWidth * dblSeg / dMaxLength - dDistance;
					if (dEndTime > 0)
					{
						dFocusTime = dStartTime + (dEndTime - dStartTime) / 2;
						dSegmentLength = getVfSegmentLength(GraphFileType.FileB, nSeg);
						dGraphPoint += (dMaxWidth * dFocusTime / (dSegmentLength * dMaxLength));

					}
					else
					{
						strMsg += msgTxt.INFO_STR_ALREADY +"\n\n";	//'## 2004.03.17 MOD '## 2004.04.22 MOD

						MessageBox.Show(strMsg, " Vf File Analyzer", MessageBoxButtons.OK, MessageBoxIcon.Warning);   //'## 2004.03.18 MOD '## 2004.07.22 MOD
					}

				}

				if (dGraphPoint < 0)
				{
					dGraphPoint = 0;
				}
				if (dGraphPoint > horzMainScrollBar.Maximum)
				{
					dGraphPoint = horzMainScrollBar.Maximum;
				}

				horzMainScrollBar.Value = (int)(dGraphPoint + 0.5);	//'## 2004.03.22 MOD 
				stMainGraphDraw.intHorzOffsetB = (int)(dGraphPoint + 0.5);
			}
		}

		public void MainGraphBeginDrag(MouseEventArgs e)
		{
			// Starting a drag first erases any committed selection and repaints its area.
			if (!rectMainGraphSelection.IsEmpty)
				InvalidateMainGraphSelection(true);

			try
			{
				// A new dotted pen in the drag colour is made for each drag, and MainGraphDragging
				// draws with it.
				penMainGraphDragRect = new Pen(stMainGraphDraw.crDragRect);
				penMainGraphDragRect.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

				// The start point is clamped into the visible graph area, and the rectangle starts
				// empty at it.
				ptMainGraphDragStart = ClipMainGraphDragPoint(e.Location, true, true, true, true);
				rectMainGraphDrag.X = ptMainGraphDragStart.X;
				rectMainGraphDrag.Y = ptMainGraphDragStart.Y;
				rectMainGraphDrag.Width = 0;
				rectMainGraphDrag.Height = 0;
				bMainGraphDragging = true;

				UpdateMainGraphSelectionInfo(0, 0);
			}
			catch (SystemException ex)
			{
				MessageBox.Show(ex.GetType().ToString());	//'## 2004.03.18 MOD '## 2004.03.25 MOD
			}
		}

		public void MainGraphDragging(MouseEventArgs e)
		{
			try
			{
				if (!rectMainGraphDrag.IsEmpty)	//'## 2004.03.17 MOD
				{
					// The previous outline is erased by repainting its area grown by one pixel,
					// since DrawRectangle covers one pixel past Width and Height. Update paints at
					// once, so the erase happens before the new outline is drawn.
					Rectangle rectClear = rectMainGraphDrag;
					rectClear.Inflate(1, 1);
					pictureMain.Invalidate(rectClear);
					pictureMain.Update();
				}

				Point ptDragEnd = ClipMainGraphDragPoint(e.Location, true, true, true, true);
				// The rectangle is normalised so X and Y hold the smaller coordinates and Width
				// and Height are never negative, whichever way the mouse moves.
				if (ptDragEnd.X < ptMainGraphDragStart.X)
				{
					rectMainGraphDrag.X = ptDragEnd.X;
					rectMainGraphDrag.Width = ptMainGraphDragStart.X - ptDragEnd.X;
				}
				else
				{
					rectMainGraphDrag.X = ptMainGraphDragStart.X;
					rectMainGraphDrag.Width = ptDragEnd.X - ptMainGraphDragStart.X;
				}

				if (ptDragEnd.Y < ptMainGraphDragStart.Y)
				{
					rectMainGraphDrag.Y = ptDragEnd.Y;
					rectMainGraphDrag.Height = ptMainGraphDragStart.Y - ptDragEnd.Y;
				}
				else
				{
					rectMainGraphDrag.Y = ptMainGraphDragStart.Y;
					rectMainGraphDrag.Height = ptDragEnd.Y - ptMainGraphDragStart.Y;
				}

				// A start at or beyond the picture width minus the vertical scroll bar width
				// collapses the rectangle, and nothing is drawn.
				int iMainGraphWidth = pictureMain.Width - vertMainScrollBar.Width;
				if (ptMainGraphDragStart.X >= iMainGraphWidth)
				{
					rectMainGraphDrag.Width = 0;
					rectMainGraphDrag.Height = 0;
				}
				else
				{
					// The outline is drawn straight onto the control instead of through a repaint.
					Graphics gr = pictureMain.CreateGraphics();
					gr.DrawRectangle(penMainGraphDragRect, rectMainGraphDrag);
				}

				UpdateMainGraphSelectionInfo(rectMainGraphDrag.Width, rectMainGraphDrag.Height);
			}
			catch (SystemException ex)
			{
				MessageBox.Show(ex.GetType().ToString());	//'## 2004.03.18 MOD '## 2004.03.25 MOD
			}
		}

		public void MainGraphEndDrag(MouseEventArgs e)
		{
			try
			{
				// The drag rectangle becomes the selection and is then emptied, and the whole
				// picture is repainted.
				rectMainGraphSelection = rectMainGraphDrag;
				rectMainGraphDrag.X = 0;
				rectMainGraphDrag.Y = 0;
				rectMainGraphDrag.Width = 0;
				rectMainGraphDrag.Height = 0;

				bMainGraphDragging = false;

				UpdateMainGraphSelectionInfo(rectMainGraphSelection.Width, rectMainGraphSelection.Height);

				pictureMain.Invalidate();
			}
			catch (SystemException ex)
			{
				MessageBox.Show(ex.GetType().ToString());	//'## 2004.03.18 MOD '## 2004.03.25 MOD
			}
		}

		public void MainGraphAbortDrag()
		{
			try
			{
				// Abort discards the drag rectangle without touching rectMainGraphSelection, which
				// MainGraphBeginDrag has already cleared.
				rectMainGraphDrag.X = 0;
				rectMainGraphDrag.Y = 0;
				rectMainGraphDrag.Width = 0;
				rectMainGraphDrag.Height = 0;

				bMainGraphDragging = false;

				UpdateMainGraphSelectionInfo(0, 0);
				pictureMain.Invalidate();
			}
			catch (SystemException ex)
			{
				MessageBox.Show(ex.GetType().ToString());	//'## 2004.03.18 MOD '## 2004.03.25 MOD
			}
		}

		public Point ClipMainGraphDragPoint(Point point, bool bClipLeft, bool bClipTop, bool bClipRight, bool bClipBottom)
		{
			// The point is clamped to the view on each side whose flag is set. Clearing bClipTop
			// moves the top edge to Bottom - (graph height - vertical offset); clearing
			// bClipBottom sets the height to the full graph height. Left is tested before right
			// and top before bottom, so only one side per axis applies.
			Rectangle rectView = getGraphViewRect(GraphType.Main);
			int iGraphHeight = CalcMainGraphHeight();

			if (!bClipTop)
			{
				rectView.Y = rectView.Bottom - (iGraphHeight - stMainGraphDraw.intVertOffset);
			}
			if (!bClipBottom)
			{
				rectView.Height = iGraphHeight;
			}

			if (bClipLeft && point.X < rectView.Left)
			{
				point.X = rectView.Left;
			}
			else if (bClipRight && point.X >= rectView.Right)
			{
				// Right is one past the last pixel, so a point at or beyond it lands on Right
				// itself.
				point.X = rectView.Right;
			}
			if (bClipTop && point.Y < rectView.Top)
			{
				point.Y = rectView.Top;
			}
			else if (bClipBottom && point.Y > rectView.Bottom)
			{
				point.Y = rectView.Bottom;
			}

			return point;
		}

		public void UpdateMainGraphSelectionInfo(int iWidth, int iHeight)
		{
			try
			{
				double dTimeRange = 0;
				float fltScale = stMainGraphDraw.stTimeGridInfo.fltScale;
				int iLength = (int)stMainGraphDraw.stTimeGridInfo.uintLength;
				// Width in pixels becomes seconds as width * fltScale / uintLength, and a length
				// of 0 leaves 0. Example: 250 pixels, scale 2 and length 100 give 5.00s.
				if (iLength != 0)
				{
					dTimeRange = (double)((iWidth * fltScale) / iLength);
				}

				double dVoltageRange = 0;
				// Height becomes percent the same way; dividing the scale by 100 and multiplying
				// back gives height * scale / length. Example: 200 pixels, scale 50 and length 100
				// give 100.00%.
				fltScale = stMainGraphDraw.stVoltageGridInfo.fltScale / 100f;
				iLength = (int)stMainGraphDraw.stVoltageGridInfo.uintLength;
				if (iLength != 0)
				{
					GraphFileType type = GetMainGraphScrollTarget();
					if (type == GraphFileType.Both) type = GraphFileType.FileA;
					dVoltageRange = (double)((double)iHeight * fltScale / iLength) * 100;
				}

				lblHorzValue.Text = string.Format("{0:0.00}s", dTimeRange);
				// Update repaints the labels at once, so the values follow the mouse during a
				// drag.
				lblHorzValue.Update();
				lblVertValue.Text = string.Format("{0:0.00}%", dVoltageRange);
				lblVertValue.Update();
			}
			catch (SystemException ex)
			{
				MessageBox.Show(ex.GetType().ToString());	//'## 2004.03.18 MOD '## 2004.03.25 MOD
			}
		}

		public void InvalidateMainGraphSelection(bool bRedraw)
		{
			try
			{
				// The old rectangle is kept in rectClear so that its area, grown by one pixel for
				// the outline, can be repainted after the selection is emptied. Without bRedraw,
				// only the stored rectangle and the labels are reset.
				Rectangle rectClear = rectMainGraphSelection;
				rectMainGraphSelection.X = rectMainGraphSelection.Y = 0;
				rectMainGraphSelection.Width = rectMainGraphSelection.Height = 0;
				if (bRedraw && !rectClear.IsEmpty)
				{
					//'## 2004.03.08 MOD										
					rectClear.Inflate(1, 1);

				   
					pictureMain.Invalidate(rectClear);

					pictureMain.Update();
				}

				lblHorzValue.Text = string.Format("{0:0.00}s", 0);
				lblVertValue.Text = string.Format("{0:0.00}%", 0);
			}
			catch (SystemException ex)
			{
				MessageBox.Show(ex.GetType().ToString());	//'## 2004.03.18 MOD '## 2004.03.25 MOD
			}
		}

	}
}
