/*
 * Wires the main form's controls to the graph, segment-list, file-loading and help logic. Paint
 * handlers draw up to three line channels (indices 0 to 2) for file A and/or B. Most other
 * handlers call helpers that update shared form state, such as the scroll target, the selection
 * rectangle, the chkL1 to chkL3 flags and the cell-clicked flags, and then invalidate pictureMain.
 * The focused-segment combo box and the two segment grids drive each other. A pair of flags stops
 * a grid click from re-running the focus change when it pushes an index into the combo. Most
 * handlers do nothing while panelMain is disabled, so events raised while it is disabled have no
 * effect.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using KHADATACONV3Lib;

namespace VfFileAnalyzer3
{
    ///<summary>メインフォーム</summary>
    public partial class FormMain : Form
    {
        /// <summary>
		///描画イベント
		/// </summary>
        ///<param name="e">ペイントイベント</param>
		private void picturelMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Each checked channel flag (set in chkMainLx_CheckedChanged) draws its line index, 0
			// for L1 through 2 for L3, so channels are painted in L1, L2, L3 order over each
			// other.
			if (chkL1)
			{
                drawMainGraph(e, 0);
			}
			if (chkL2)
			{
				drawMainGraph(e, 1);
			}
			if (chkL3)
			{
				drawMainGraph(e, 2);
			}
            // After the first paint, nAutoScaleCount is set to 2, so the next two AutoScaleTimer
            // ticks each call CenterVoltScale once; bFirstDraw is cleared so later paints do not
            // restart that count.
            if (bFirstDraw)
            {
                bFirstDraw = false;
                nAutoScaleCount = 2;
            }
		}
		/// <summary>
		/// サイズ変更イベント
		/// </summary>
		private void pictureMain_Resize(object sender, System.EventArgs e)
		{
			// The graph is re-laid out for whichever file the horizontal scroll currently targets,
			// so the scroll range follows the new size.
			ResizedMainGraph(GetMainGraphScrollTarget());
		}
		/// <summary>
		///Ｖｏｌｔスケール変更
		/// </summary>
		private void comboMainGraphVoltScale_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// This guard checks pictureMain, not panelMain as the other handlers do; index changes
			// made while the graph is disabled are ignored.
			if (!pictureMain.Enabled)
			{
				return;
			}
			// The scale is read from the combo's new selection and applied before InitMinMaxAyBy
			// resets the min/max values derived from the vertical range.
			float fScale = GetVoltageGridtScale(GraphType.Main);
			ChangeMainGraphVertScale(fScale);
			InitMinMaxAyBy();
		}

		/// <summary>
		/// CheckedChanged fires both for the radio being cleared and for the one being set, so each
		/// of the three scroll radios acts only when it becomes checked.
		/// </summary>
		private void radioScrollBoth_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!panelMain.Enabled)
			{
				return;
			}

			// ファイルAＢ上下比較
			if (radioScrollBoth.Checked)
			{
				// Unlike the A and B handlers, this one leaves typeMainGraphHorzAxis as it is and
				// only rebuilds the scroll bar for both files and refreshes the selection readout.
				UpdateMainGraphHorzScrollBar(GraphFileType.Both);
				UpdateMainGraphSelectionInfo(rectMainGraphSelection.Width, rectMainGraphSelection.Height);
			}
		}

		private void radioScrollAFile_CheckedChanged(object sender, System.EventArgs e)
		{

			if (!panelMain.Enabled)
			{
				return;
			}

			// ファイルA
			if (radioScrollAFile.Checked)
			{
				// The chosen file becomes the horizontal axis reference before the scroll bar is
				// rebuilt for it; the selection info is then recomputed against that axis.
				typeMainGraphHorzAxis = GraphFileType.FileA;
				UpdateMainGraphHorzScrollBar(GraphFileType.FileA);
				UpdateMainGraphSelectionInfo(rectMainGraphSelection.Width, rectMainGraphSelection.Height);

			}
		}

		private void radioScrollBFile_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!panelMain.Enabled)
			{
				return;
			}

			// ファイルB
			if (radioScrollBFile.Checked)
			{
				typeMainGraphHorzAxis = GraphFileType.FileB;
				UpdateMainGraphHorzScrollBar(GraphFileType.FileB);
				UpdateMainGraphSelectionInfo(rectMainGraphSelection.Width, rectMainGraphSelection.Height);
			}
		}

		/// <summary>
		/// Syncs the segment grids and the graph to the combo's focused segment. Index 0 is Segment
		/// All; indices 1 to Items.Count-1 are single segments. A grid click that set this index
		/// marks itself with a cell-clicked flag, and the flag makes this handler skip
		/// ChgFocusSegment.
		/// </summary>
		private void comboFocusedSeg_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!panelMain.Enabled)
			{
				return;
			}

			// With neither file loaded there are no segments to search or highlight.
			if( IsFileLoaded(GraphFileType.FileA) == false && IsFileLoaded(GraphFileType.FileB) == false )
			{
				return;
			}

			// 1.フォーカスセグメント検索処理
			int nSegment = comboFocusedSeg.SelectedIndex;
			// Choosing Segment All restarts its real focus position at 0 before the search.
			if (nSegment == 0)
			{			// Segment All の場合
				nRealFocusSeg_SegAll = 0;
			}
			SearchFocusedSegment(nSegment, SearchType.Segment, 0);

			// The result list radio picks file A or B header; an iLmtStdType of 1 makes the manual
			// segment grid the target, and any other value uses the auto grid.
			bool bIsAutoSel = true;
			if (radioResultListA.Checked)
			{
				if (hdComA.iLmtStdType == 1)
				{
					bIsAutoSel = false;
				}
			}
			else
			{
				if (hdComB.iLmtStdType == 1)
				{
					bIsAutoSel = false;
				}
			}
			int nNum=0;
			int nNumRowCount=0;
			if (bIsAutoSel == true)
			{
				// An index past the grid's rows falls back to row 0, so Rows[nSegment] below stays
				// in range.
				if (nSegment >= gridAutoSeg.RowCount)
				{
					nSegment = 0;
				}
				if (gridAutoSeg.CurrentCell == null)
				{
					nNum = 0;
					nNumRowCount = 0;
				}
				else
				{
					nNum = gridAutoSeg.CurrentCell.RowIndex;
					nNumRowCount = comboFocusedSeg.Items.Count-1;
				}

				// When the grid has no current cell, nNumRowCount is 0 and no row is selected.
				if( nNumRowCount > 0 )
				{
					// A current row beyond the combo's segment count is a repeated row. For a
					// click, it stays selected only if its remainder matches the segment. Example:
					// 3 segments, row 5 clicked, combo set to 5 % 3 = 2, so row 5 is reselected.
					// Without a click, row nSegment is selected.
					if (nNum > nNumRowCount)
					{
						if (g_bGridAutoSeg_CellClicked)
						{
							if (nNum % nNumRowCount != 0)
							{
								if (nNum % nNumRowCount == nSegment)
								{
									gridAutoSeg.Rows[nNum].Selected = true;
								}
							}
						}
						else
						{
							gridAutoSeg.Rows[nSegment].Selected = true;
						}
					}
                    else
                    {
                        gridAutoSeg.Rows[nSegment].Selected = true;
                    }
				}
			}
			else
			{
				// Same row-selection rules as the auto grid above, applied to the manual grid.
				if (nSegment >= gridManuSeg.RowCount)
				{
					nSegment = 0;
				}
				if (gridManuSeg.CurrentCell == null)
				{
					nNum = 0;
					nNumRowCount = 0;
				}
				else
				{
					nNum = gridManuSeg.CurrentCell.RowIndex;
					nNumRowCount = comboFocusedSeg.Items.Count-1;
				}
                if( nNumRowCount > 0 )
                {
                    if (nNum > nNumRowCount)
                    {
                        if ( g_bGridManuSeg_CellClicked )
                        {
                            if (nNum % nNumRowCount != 0)
                            {
                                if (nNum % nNumRowCount == nSegment)
                                {
                                    gridManuSeg.Rows[nNum].Selected = true;
                                }
                            }
                        }
                        else
                        {
                            gridManuSeg.Rows[nSegment].Selected = true;
                        }
                    }
                    else
                    {
                        gridManuSeg.Rows[nSegment].Selected = true;
                    }
                }
			}
			// A pending grid-click flag is consumed here, and in that case ChgFocusSegment is not
			// called. Only a change made in the combo itself reaches ChgFocusSegment, with the
			// grid type chosen above.
			if (g_bGridAutoSeg_CellClicked)
			{
				g_bGridAutoSeg_CellClicked = false;
			}
			else if (g_bGridManuSeg_CellClicked)
			{
				g_bGridManuSeg_CellClicked = false;
			}
			else
			{
				ChgFocusSegment( nSegment, bIsAutoSel, "comboFocusedSeg");
			}

			// Repaint so the graph shows the newly focused segment.
			pictureMain.Invalidate();


			return;
		}

		/// <summary>
		/// The dc, dmax and dt focus boxes only affect drawing, so each of them just repaints;
		/// their states are also read when the context menu opens.
		/// </summary>
		private void checkFocusDc_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!panelMain.Enabled)
			{
				return;
			}


			pictureMain.Invalidate();
		}

		private void checkFocusDmax_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!panelMain.Enabled)
			{
				return;
			}


			pictureMain.Invalidate();
		}

		private void checkFocusDt_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!panelMain.Enabled)
			{
				return;
			}

			pictureMain.Invalidate();
		}

		private void vertMainScrollBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// Scrolling vertically changes the visible voltage window, so the derived min/max
			// values are reset after the scroll is applied.
			DoMainGraphVertScroll(e);
			InitMinMaxAyBy();
		}

		private void horzMainScrollBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// The horizontal scroll applies to the file chosen by the scroll radios, or to both
			// files.
			GraphFileType targetType = GetMainGraphScrollTarget();
			DoMainGraphHorzScroll(e, targetType);
		}

		/// <summary>
		/// 待受
		/// </summary>
		private void pictureMain_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Clicking gives the graph focus so that its keyboard input goes to pictureMain.
			pictureMain.Focus();
		}

		/// <summary>
		/// Left-button down, move and up form one drag. MouseDown starts it, MouseMove forwards it
		/// only while bMainGraphDragging is set, and MouseUp ends it.
		/// </summary>
		private void pictureMain_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				MainGraphBeginDrag(e);
			}
		}

		private void pictureMain_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (bMainGraphDragging)
			{
				MainGraphDragging(e);
			}
		}

		private void pictureMain_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				MainGraphEndDrag(e);
			}
        }

		/// <summary>
		/// ドラッグ解除ハンドラ
		/// </summary>
        ///<param name="sender">呼び出し元。システム。</param>
        /// <param name="e">イベント</param>
		private void pictureMain_MouseCaptureChanged(object sender, EventArgs e)
		{
			// If mouse capture is lost mid-drag, for example to another window, and no MouseUp
			// arrives, the drag is aborted instead of being left running.
			if (bMainGraphDragging)
			{
				MainGraphAbortDrag();
			}
		}

		private void radioSubGraphFileType_CheckedChanged(object sender, System.EventArgs e)
		{
			// Switching the sub-graph file repaints the voltage-fluctuation pictures and refills
			// their segment combo for the newly chosen file.
			InvalidateCpf();
			setCmbCpfSegItems();
		}

		/// <summary>
		///グラフ縦ズーム－
		/// </summary>
		private void buttonSubGraphZoomOut_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		///グラフ縦ズーム＋
		/// </summary>
		private void buttonSubGraphZoomIn_Click(object sender, System.EventArgs e)
		{
		}

		private void vertSegChkScrollBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
		}

		/// <summary>
		/// 電圧変動チェック Ｌ１
		/// </summary>
		private void pictureCpf_L1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
            // Each of the three fluctuation pictures draws file A when radioCpfA is checked and
            // file B otherwise; the last argument is the line index, 0 for L1, 1 for L2 and 2 for
            // L3.
            GraphFileType type;
			if (radioCpfA.Checked)
			{
				type =GraphFileType.FileA;
			}
			else
			{
				type =GraphFileType.FileB;
			}
            
            drawCpf(e, type, 0);
		}

		/// <summary>
		/// 電圧変動チェック Ｌ２
		/// </summary>
		private void pictureCpf_L2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
            GraphFileType type;
			if (radioCpfA.Checked)
			{
				type =GraphFileType.FileA;
			}
			else
			{
				type =GraphFileType.FileB;
			}

            drawCpf(e, type, 1);
		}

		/// <summary>
		/// 電圧変動チェック Ｌ３
		/// </summary>
		private void pictureCpf_L3_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
            GraphFileType type;
			if (radioCpfA.Checked)
			{
				type =GraphFileType.FileA;
			}
			else
			{
				type =GraphFileType.FileB;
			}

            drawCpf(e, type, 2);
		}

        /// <summary>
        /// 解析結果　ファイル選択
        /// </summary>
		private void radioResultListFileType_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!panelMain.Enabled)
			{
				return;
			}
			//ファイル選択変更
			GraphFileType graphsearch = GetResultListActiveGraph();
			ChangeResultListActiveGraph(graphsearch);

            //20151103_3.0.0.0再度、列幅の調整を入れる。（1台目と2台目でサイズが違うことがあるため）
            AdjustResultListColumnWidth();

            comboFocusedSeg_SelectedIndexChanged(sender, e);

			return;

		}

		#region オリジナルソースです

		/// <summary>
		/// A user-resized column in the test data grid is passed on so dependent layouts follow;
		/// this is ignored while the panel is disabled.
		/// </summary>
		private void gridTestData_ColumnWidthChanged(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
		{
			if (!panelMain.Enabled)
			{
				return;
			}

			ResizedTestDataListColumnWidth(e.Column);
		}

		#endregion
		/// <summary>
		/// 解析結果が評価グラフより広い場合対応
		/// </summary>
		private void gridTestData_Resize(object sender, System.EventArgs e)
		{
            // Every result grid's resize goes to the same column-width adjustment, so the lists
            // stay within the evaluation graph's width.
            AdjustResultListColumnWidth();
        }

		private void gridAutoSeg_Resize(object sender, System.EventArgs e)
		{
			AdjustResultListColumnWidth();
		}

		private void gridManuSeg_Resize(object sender, System.EventArgs e)
		{
			AdjustResultListColumnWidth();
		}

		private void gridFlickerList_Resize(object sender, System.EventArgs e)
		{
			AdjustResultListColumnWidth();
		}

		private void gridSegmentInfo_Resize(object sender, System.EventArgs e)
		{
			AdjustResultListColumnWidth();
		}

		private void panelSegChkBase_Resize(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// 自動で選択されたSegの連動
		/// </summary>
		private void gridAutoSeg_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// nCNT is the number of single segments, because combo item 0 is Segment All. Rows
			// past nCNT are mapped back by modulo. Example: nCNT 3, row 4 gives index 1. A
			// remainder of 0, such as row 6, is mapped to the last segment nCNT instead of Segment
			// All. The flag is set first so the combo handler skips ChgFocusSegment.
			int nCNT = comboFocusedSeg.Items.Count - 1;
			if (nCNT > 0)
			{
				if (this.gridAutoSeg.CurrentRow.Index > nCNT)
				{
					this.g_bGridAutoSeg_CellClicked = true;
					comboFocusedSeg.SelectedIndex = this.gridAutoSeg.CurrentRow.Index % nCNT;
					if (comboFocusedSeg.SelectedIndex == 0)
					{//SegAll用処理
						this.g_bGridAutoSeg_CellClicked = true;
						comboFocusedSeg.SelectedIndex = nCNT;
						this.g_bGridAutoSeg_CellClicked = false;
						return;
					}
				}
				else
				{
					// A row within range maps straight to the same combo index. The flag is not
					// set here, so the combo handler also calls ChgFocusSegment for the auto grid.
					comboFocusedSeg.SelectedIndex = this.gridAutoSeg.CurrentRow.Index;
				}
				// The flag is cleared here as well, because setting the same index again raises no
				// SelectedIndexChanged, so the combo handler would not clear it.
				this.g_bGridAutoSeg_CellClicked = false;
			}
        }

		/// <summary>
		/// マニュアル選択セグの連動
		/// </summary>
		private void gridManuSeg_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			int nCNT = comboFocusedSeg.Items.Count - 1;
			if (nCNT > 0)
			{
				// Unlike the auto grid, this sets the flag before both branches, so even an
				// in-range row does not trigger ChgFocusSegment. The modulo mapping and the rule
				// that maps a remainder of 0 to the last segment are the same as in
				// gridAutoSeg_CellClick.
				this.g_bGridManuSeg_CellClicked = true;
				if (this.gridManuSeg.CurrentRow.Index > nCNT)
				{
					comboFocusedSeg.SelectedIndex = this.gridManuSeg.CurrentRow.Index % nCNT;
					if (comboFocusedSeg.SelectedIndex == 0)
					{//SegAll用処理
						comboFocusedSeg.SelectedIndex = nCNT;
						this.g_bGridManuSeg_CellClicked = false;
						return;
					}
				}
				else
				{
					comboFocusedSeg.SelectedIndex = this.gridManuSeg.CurrentRow.Index;
				}
				this.g_bGridManuSeg_CellClicked = false;
			}
		}

		private void gridFluctCount_CellClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void gridFluctCount_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		private void contextMenuStripMainGraph_Opened(object sender, System.EventArgs e)
		{
			// Index 0 of the scale combo cannot scale up any further and the last index cannot
			// scale down, so the matching menu items are disabled at those ends.
			int nScaleMax = comboMainVoltScale.Items.Count - 1;		// 電圧スケール番号
			int nScale = comboMainVoltScale.SelectedIndex;

			if (nScale <= 0)
			{
				ContextMainVoltScaleUp.Enabled = false;
			}
			else
			{
				ContextMainVoltScaleUp.Enabled = true;
			}

			if (nScale >= nScaleMax)
			{
				ContextMainVoltScaleDown.Enabled = false;
			}
			else
			{
				ContextMainVoltScaleDown.Enabled = true;
			}

			// 中央(t0)に移動
			int nTargetIndex = comboFocusedSeg.Items.Count - 1;		// フォーカスセグメント番号
			int nTarget = comboFocusedSeg.SelectedIndex;

			// Reset scroll is offered only when either file has a nonzero horizontal offset.
			if (stMainGraphDraw.intHorzOffsetA == 0 && stMainGraphDraw.intHorzOffsetB == 0)
			{
				ContextMainResetScroll.Enabled = false;
			}
			else
			{
				ContextMainResetScroll.Enabled = true;
			}

			//Offset Setting
			if (numVoltOfsA_L1.Value == (decimal) 0.00 && numVoltOfsB_L1.Value == (decimal) 0.00
             && numVoltOfsA_L2.Value == (decimal) 0.00 && numVoltOfsB_L2.Value == (decimal) 0.00
             && numVoltOfsA_L3.Value == (decimal) 0.00 && numVoltOfsB_L3.Value == (decimal) 0.00)
			{
				ContextMainResetOffset.Enabled = false;
			}
			else
			{
				ContextMainResetOffset.Enabled = true;
			}

			// 電圧自動スケール調整
			if (IsFileLoaded(GraphFileType.FileA) || IsFileLoaded(GraphFileType.FileB))
			{
                ContextMainVoltageAutoScale.Enabled = true;

				// フォーカスセグメント検索：ｄｃ．ｄｔ．ｄｍａｘ
				ContextMainSearchDc.Enabled = checkFocusDc.Checked;
				ContextMainSearchDmax.Enabled = checkFocusDmax.Checked;
				ContextMainSearchDt.Enabled = checkFocusDt.Checked;
			}
			else
			{
				ContextMainVoltageAutoScale.Enabled = false;
				ContextMainSearchDc.Enabled = false;
				ContextMainSearchDmax.Enabled = false;
				ContextMainSearchDt.Enabled = false;
			}
        }

        private void viewToolStripMenuItem_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The View menu enables its reset-scroll and reset-offset entries from the same offset
            // tests as the context menu; the offset test here checks only the L1 pair.
            if ( stMainGraphDraw.intHorzOffsetA == 0 && stMainGraphDraw.intHorzOffsetB == 0 )
            {
                viewMainGraphResetScrollToolStripMenuItem.Enabled = false;
            }
            else
            {
                viewMainGraphResetScrollToolStripMenuItem.Enabled = true;
            }

			if (numVoltOfsA_L1.Value == (decimal) 0.00 && numVoltOfsB_L1.Value == (decimal) 0.00)
            {
                toolStripMenuResetOffset.Enabled = false;
            }
            else
            {
                toolStripMenuResetOffset.Enabled = true;
            }
        }

		/// <summary>
		///Vｏｌｔスケールアップ
		/// </summary>
		private void toolStripMenuMainVoltScaleUp_Click(object sender, System.EventArgs e)
		{
			// A step of +1 or -1 is passed to MainVoltScaleUpDown; the context menu's enable rules
			// above keep these steps inside the scale combo's range.
			MainVoltScaleUpDown(1);		// IDM_MAIN_SCALEUP:
		}

		/// <summary>
		///Vｏｌｔスケールダウン
		/// </summary>
		private void toolStripMenuMainVoltScaleDown_Click(object sender, System.EventArgs e)
		{
			MainVoltScaleUpDown(-1);	// IDM_MAIN_SCALEDOWN:
		}

		/// <summary>
		/// 次のフォーカスセグメントへ
		/// </summary>
		private void toolStripMenuMainFocusNextSegment_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// 前のフォーカスセグメントへ
		/// </summary>
		private void toolStripMenuMainFocusPreviousSegment_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Every voltage offset spinner shares this handler; a change just repaints the graph, and
		/// each zero assignment in reset offset goes through here.
		/// </summary>
		private void numVoltOfs_ValueChanged(object sender, EventArgs e)
		{
			if (!panelMain.Enabled)
			{
				return;
			}

			pictureMain.Invalidate();
		}

		private void panelSegChkGroup_Paint(object sender, PaintEventArgs e)
		{

		}

		/// <summary>
		/// Clears all six offsets; the context menu's reset offset item runs the same handler.
		/// </summary>
		private void toolStripMenuResetOffset_Click(object sender, EventArgs e)
		{
			numVoltOfsA_L1.Value = (decimal) 0.00;
			numVoltOfsB_L1.Value = (decimal) 0.00;
			numVoltOfsA_L2.Value = (decimal) 0.00;
			numVoltOfsB_L2.Value = (decimal) 0.00;
			numVoltOfsA_L3.Value = (decimal) 0.00;
			numVoltOfsB_L3.Value = (decimal) 0.00;
		}

		private void ContextMenuMainResetOffset_Click(object sender, EventArgs e)
		{
			toolStripMenuResetOffset_Click(sender, e);
		}

		private void ContextMainVoltageAutoScale_Click(object sender, EventArgs e)
		{
			VoltAutoScaleMain();
		}

		private void ContextMainSearchDcL1_Click(object sender, EventArgs e)
		{
			// Each search item passes the search type and a line index of 0, 1 or 2 for L1 to L3
			// to the shared search.
			SearchFocusedDcDmaxDt(SearchType.dc, 0);
		}

		private void ContextMainSearchDcL2_Click(object sender, EventArgs e)
		{
			SearchFocusedDcDmaxDt(SearchType.dc, 1);
		}	

		private void ContextMainSearchDcL3_Click(object sender, EventArgs e)
		{
			SearchFocusedDcDmaxDt(SearchType.dc, 2);
		}	

		private void ContextMainSearchDmaxL1_Click(object sender, EventArgs e)
		{
			SearchFocusedDcDmaxDt(SearchType.dmax, 0);
		}

		private void ContextMainSearchDmaxL2_Click(object sender, EventArgs e)
		{
			SearchFocusedDcDmaxDt(SearchType.dmax, 1);
		}

		private void ContextMainSearchDmaxL3_Click(object sender, EventArgs e)
		{
			SearchFocusedDcDmaxDt(SearchType.dmax, 2);
		}
		    
		private void ContextMainSearchDtL1_Click(object sender, EventArgs e)
		{
			SearchFocusedDcDmaxDt(SearchType.dt, 0);
		}

		private void ContextMainSearchDtL2_Click(object sender, EventArgs e)
		{
			SearchFocusedDcDmaxDt(SearchType.dt, 1);
		}

		private void ContextMainSearchDtL3_Click(object sender, EventArgs e)
		{
			SearchFocusedDcDmaxDt(SearchType.dt, 2);
		}

		private void AutoScaleTimer_Tick(object sender, EventArgs e)
		{
			// Counts down once per tick while nAutoScaleCount is positive. A count above 2 calls
			// AdjustVoltScale, and counts of 2 and 1 call CenterVoltScale. Example: a count of 4
			// adjusts twice, then centers twice, then stops.
			if (this.nAutoScaleCount > 0)
			{
				if ( this.nAutoScaleCount > 2 )
				{
					AdjustVoltScale();
				}
				else
				{
					CenterVoltScale();
				}

				this.nAutoScaleCount--;
			}
		}

		private void chkMainLx_Click(object sender, EventArgs e)
		{

		}

		private void chkMainLx_CheckedChanged(object sender, EventArgs e)
		{
			//Check parameter
			chkL1 = chkMainL1.Checked;
			chkL2 = chkMainL2.Checked;
			chkL3 = chkMainL3.Checked;

			ContextMainSearchDcL1.Enabled = chkL1;
			ContextMainSearchDcL2.Enabled = chkL2;
			ContextMainSearchDcL3.Enabled = chkL3;

			ContextMainSearchDmaxL1.Enabled = chkL1;
			ContextMainSearchDmaxL2.Enabled = chkL2;
			ContextMainSearchDmaxL3.Enabled = chkL3;

			ContextMainSearchDtL1.Enabled = chkL1;
			ContextMainSearchDtL2.Enabled = chkL2;
			ContextMainSearchDtL3.Enabled = chkL3;

			//Result Update
			UpdateResultListPane(GraphFileType.FileA);
			UpdateResultListPane(GraphFileType.FileB);

			//Picturebox Update
			pictureMain.Invalidate();

		}

		/// <summary>
		/// Changing the fluctuation tab or its segment only needs a repaint of those pictures.
		/// </summary>
		private void tabCpf_SelectedIndexChanged(object sender, EventArgs e)
		{
			InvalidateCpf();
		}

		private void cmbCpfSegment_SelectedIndexChanged(object sender, EventArgs e)
		{
			InvalidateCpf();
		}

		
		private void txtBoxFileA_TextChanged(object sender, EventArgs e)
		{
			// Save-as-text and print stay enabled while at least one file is loaded. The dt check
			// box caption is refreshed from getStrTmax each time, because a file load changes this
			// text box.
			if (IsFileLoaded(GraphFileType.FileA) || IsFileLoaded(GraphFileType.FileB))
			{
				toolFileSaveTextButton.Enabled = true;
				toolPrintReportButton.Enabled = true;
			}
			else
			{
				toolFileSaveTextButton.Enabled = false;
				toolPrintReportButton.Enabled = false;
			}

            checkFocusDt.Text = getStrTmax();
        }

		private void txtBoxFileB_TextChanged(object sender, EventArgs e)
		{
			if (IsFileLoaded(GraphFileType.FileA) || IsFileLoaded(GraphFileType.FileB))
			{
				toolFileSaveTextButton.Enabled = true;
				toolPrintReportButton.Enabled = true;
			}
			else
			{
				toolFileSaveTextButton.Enabled = false;
				toolPrintReportButton.Enabled = false;
			}

            checkFocusDt.Text = getStrTmax();
        }

		/// <summary>
		/// The clicked recent-file item's text is taken as the path. A loading message is shown,
		/// and DoEvents lets it paint before the blocking load starts.
		/// </summary>
		private void contextMenuFileA_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			try
			{
				string strFilePath = e.ClickedItem.Text;

				contextMenuFileA.Close();

				txtBoxFileA.Text = msgTxt.FILE_LOADING;
				Application.DoEvents();

				// Picking the file already loaded does not load it again; the path is only trimmed
				// back to fit the box.
				if (strFilePath != strAFilePathName)
				{
					// On success the path is added to the recent list, shown in the tooltip, and
					// the focused-segment combo is rebuilt from both files' segment counts. On
					// failure the box is cleared.
					if (OpenVrFile(strFilePath, GraphFileType.FileA, true))
					{
						AddContextFileList(this.txtBoxFileA, this.contextMenuFileA, arrayFileListA, strFilePath);
						contextMenuFileA.Close();
						toolTipFile.SetToolTip(this.txtBoxFileA, strFilePath);

						InitComboFocusedSegment(hdTrA.lNumSegment , hdTrB.lNumSegment);
					}
					else
					{
						txtBoxFileA.Text = "";
					}

					txtBoxFileA.Focus();
					txtBoxFileA.SelectionLength = 0;
				}
				else
				{
					String trimText = TrimPathName(strFilePath, txtBoxFileA.Font, txtBoxFileA.Width);
					txtBoxFileA.Text = trimText;
				}
			}
			catch (SystemException exc)
			{
				MessageBox.Show(exc.GetType().ToString());
			}
		}

		private void contextMenuFileB_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{

			try
			{
				string strFilePath = e.ClickedItem.Text;

				contextMenuFileB.Close();

				txtBoxFileB.Text = msgTxt.FILE_LOADING;
				Application.DoEvents();

				if (strFilePath != strBFilePathName)
				{
					if (OpenVrFile(strFilePath, GraphFileType.FileB, true))
					{
						AddContextFileList(this.txtBoxFileB, this.contextMenuFileB, arrayFileListB, strFilePath);
						contextMenuFileB.Close();
						toolTipFile.SetToolTip(this.txtBoxFileB, strFilePath);

						InitComboFocusedSegment(hdTrA.lNumSegment , hdTrB.lNumSegment);
					}
					else
					{
						txtBoxFileB.Text = "";
					}

					txtBoxFileB.Focus();
					txtBoxFileB.SelectionLength = 0;
				}
				else
				{
					String trimText = TrimPathName(strFilePath, txtBoxFileB.Font, txtBoxFileB.Width);
					txtBoxFileB.Text = trimText;
				}
			}
			catch (SystemException exc)
			{
				MessageBox.Show(exc.GetType().ToString());
			}
		}

		private void contextMenuFileA_Opened(object sender, EventArgs e)
		{
			if (contextMenuFileA.Items.Count > 0)
			{
				// Magenta is treated as transparent in the first item's icon, and the icon is
				// removed when no file is shown in the box.
				contextMenuFileA.Items[0].ImageTransparentColor = Color.Magenta;
				
				if (String.IsNullOrEmpty(this.txtBoxFileA.Text))
				{
					contextMenuFileA.Items[0].Image = null;
				}
			}
		}

		private void contextMenuFileB_Opened(object sender, EventArgs e)
		{
		}
        #region オリジナルソースです
        private void menuHelp_Contents_j_Click(object sender, EventArgs e)
		{
			// Looks in the startup folder for a name containing the Japanese prefix with a .chm
			// extension and stops at the first match. With no match the bare prefix is started,
			// and any exception from Process.Start shows the not-found warning with the search
			// pattern and folder.
			String Dir = Application.StartupPath;
			String strPoco = "VfFileAnalyzer3_J";
			DirectoryInfo dirInfo = new DirectoryInfo(Dir);
			foreach (FileInfo fi in dirInfo.GetFiles())
			{
				//.pdfファイルよりも.chmファイルを優先して表示させてあげたい
				if( fi.Name.IndexOf("VfFileAnalyzer3_J") != -1 && fi.Extension == ".chm")
				{
					strPoco = fi.Name;
					break;
				}
			}

			try
			{
				System.Diagnostics.Process.Start(Dir + "\\" + strPoco);
			}
			catch
			{
				string msg = string.Format(msgTxt.CHM_NOTFOUND, strPoco + "*.chm", Dir) + "     ";
				MessageBox.Show(msg, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
        #endregion
		private void menuHelp_Contents_e_Click(object sender, EventArgs e)
		{
			// Same lookup as the Japanese help, using the English prefix.
			String Dir = Application.StartupPath;
			String strPoco = "VfFileAnalyzer3_E";
			DirectoryInfo dirInfo = new DirectoryInfo(Dir);
			foreach (FileInfo fi in dirInfo.GetFiles())
			{
				//.pdfファイルよりも.chmファイルを優先して表示させてあげたい
				if( fi.Name.IndexOf("VfFileAnalyzer3_E") != -1 && fi.Extension == ".chm")
				{
					strPoco = fi.Name;
					break;
				}
			}

			try
			{
				System.Diagnostics.Process.Start(Dir + "\\" + strPoco);
			}
			catch
			{
				string msg = string.Format(msgTxt.CHM_NOTFOUND, strPoco + "*.chm", Dir) + "     ";
				MessageBox.Show(msg, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

        #region オリジナルソースです
        private void menuHelp_UsersManual_j_Click(object sender, EventArgs e)
		{
			// Same lookup as the help contents, but for a .pdf manual; the path is joined with
			// Path.Combine and a failure shows the PDF not-found message.
			String Dir = Application.StartupPath;
			String strPoco = "VfFileAnalyzer3_J";
			DirectoryInfo dirInfo = new DirectoryInfo(Dir);
			foreach (FileInfo fi in dirInfo.GetFiles())
			{
				if( fi.Name.IndexOf("VfFileAnalyzer3_J") != -1 && fi.Extension == ".pdf")
				{
					strPoco = fi.Name;
					break;
				}
			}

			try
			{
				System.Diagnostics.Process.Start(Path.Combine(Dir, strPoco));
			}
			catch
			{
				string msg = string.Format(msgTxt.PDF_NOTFOUND, strPoco + "*.pdf", Dir) + "     ";
				MessageBox.Show(msg, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
        #endregion
		private void menuHelp_UsersManual_e_Click(object sender, EventArgs e)
		{
			String Dir = Application.StartupPath;
			String strPoco = "VfFileAnalyzer3_E";
			DirectoryInfo dirInfo = new DirectoryInfo(Dir);
			foreach (FileInfo fi in dirInfo.GetFiles())
			{
				if( fi.Name.IndexOf("VfFileAnalyzer3_E") != -1 && fi.Extension == ".pdf")
				{
					strPoco = fi.Name;
					break;
				}
			}

			try
			{
				System.Diagnostics.Process.Start(Path.Combine(Dir, strPoco));
			}
			catch
			{
				string msg = string.Format(msgTxt.PDF_NOTFOUND, strPoco + "*.pdf", Dir) + "     ";
				MessageBox.Show(msg, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}



		private void txtBoxFileA_MouseLeave(object sender, EventArgs e)
		{
			// Toggling Active off and back on dismisses the tooltip when the pointer leaves, and
			// it stays enabled for the next hover.
			toolTipFile.Active = false;
			toolTipFile.Active = true;
		}

		private void txtBoxFileB_MouseLeave(object sender, EventArgs e)
		{
			toolTipFile.Active = false;
			toolTipFile.Active = true;
		}

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components; they are disposed only on an explicit
            // Dispose, before the base form releases its own resources.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
