/*
 * Sets up, refreshes and sizes the main form's result-list pane for two graph files, A and B.
 * Radio buttons choose which file's results are shown. UpdateResultListPane and
 * ChangeResultListActiveGraph first rebuild the tab pages with UpdateResultListPageSet, and only
 * when that succeeds do they fill values with UpdateResultListParameter. UpdateResultListParameter
 * sets the judge icon and hands off to per-page update methods. The chosen file's header field
 * iLmtStdType decides whether the auto/3-11 layout or the manual layout is used.
 * AdjustResultListColumnWidth splits each grid's width into proportional columns, using the header
 * fields hdComA/hdComB, the results vrA/vrB and the phase flags chkL1 to chkL3 shared with the
 * rest of the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace VfFileAnalyzer3
{
	/// <summary>
	/// メインフォーム
	/// </summary>
	public partial class FormMain : System.Windows.Forms.Form
	{
		#region 【具体化】結果一覧ペイン

		/// <summary>
		/// 結果一覧ペインを初期化します
		/// </summary>
		public void InitResultListPane()
		{
			// Both margin labels start hidden and gridAutoPlt, not grid311Plt, fills the plot
			// area; this Visible flag later picks which branch AdjustResultListColumnWidth uses to
			// size the plot grid.
			lblFMargin.Visible = false;
			lblDMargin.Visible = false;
			grid311Plt.Visible = false;
			gridAutoPlt.Visible = true;
			gridAutoPlt.Dock = System.Windows.Forms.DockStyle.Fill;
			//左：瞬時電圧低下テスト結果（P.st値のみ）
			gridAutoSeg.Columns[0].HeaderText = "Ch  Seg";
			gridAutoSeg.Columns[1].HeaderText = "Pst";
			gridAutoSeg.Columns[2].HeaderText = "dc[%]";
			gridAutoSeg.Columns[3].HeaderText = "dmax[%]";
			// getResultTmax builds the tmax header from the given unit suffix;
			// UpdateResultListPane sets this header again on every call.
			gridAutoSeg.Columns[4].HeaderText = this.getResultTmax("[ms]");
			gridAutoSeg.Columns[5].HeaderText = msgTxt.STR_JUDGE;
			// Rows are preallocated up to MAX_SEGMENTCOUNT_AUTOTEST so segment results can be
			// written without growing the grid.
			gridAutoSeg.RowCount = MAX_SEGMENTCOUNT_AUTOTEST;
			//左下：
			gridAutoPlt.RowCount = 4;
			// Row 0 is the limit row: the label goes in column 0 and the limit in column 1 with
			// three decimals, so 0.65 shows as "0.650". Freezing keeps it in view while scrolling.
			// Because the selection color matches the background, selecting the row shows no
			// highlight.
			gridAutoPlt.Rows[0].Cells[0].Value = msgTxt.STR_LIMIT;
			gridAutoPlt.Rows[0].Cells[1].Value = String.Format("{0:0.000}", 0.65);
			gridAutoPlt.Rows[0].Frozen = true;
            gridAutoPlt.Rows[0].DefaultCellStyle.BackColor = Color.LightSteelBlue;
            gridAutoPlt.Rows[0].DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
			// grid311Plt gets the same kind of limit row, but its value sits in column 6 rather
			// than column 1.
			grid311Plt.RowCount = 4;
			grid311Plt.Rows[0].Cells[0].Value = msgTxt.STR_LIMIT;
			// limit pst ( default : 0.65)
			grid311Plt.Rows[0].Cells[6].Value = String.Format("{0:0.000}", 0.65);
			grid311Plt.Rows[0].Frozen = true;
			grid311Plt.Rows[0].DefaultCellStyle.BackColor = Color.LightSteelBlue;
			grid311Plt.Rows[0].DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;

			//右：
			gridManuSeg.RowCount = 25;
			gridManuSeg.Columns[3].HeaderText = this.getResultTmax("[ms]");
            // Row 0 of gridManuSeg is hidden, so the visible entries start at row 1.
            gridManuSeg.Rows[0].Visible = false;
			//右下:
			//寸法変更
			int nWidth = panelManuAveGridBase.Size.Width;
			// Only the height changes; the current width is read first so that it stays as it is.
			panelManuAveGridBase.Size = new Size(nWidth, 126);
			//寸法変更

			gridManuAve.RowCount = 7;
			gridManuAve.Columns[3].HeaderText = this.getResultTmax("[ms]");
			// Row 0 is the limit row, then one average row and one maximum row for each phase L1,
			// L2 and L3, which makes up the seven rows.
			gridManuAve.Rows[0].Cells[0].Value = msgTxt.STR_LIMIT;
			gridManuAve.Rows[1].Cells[0].Value = "L1 "+msgTxt.STR_AVERAGE;
			gridManuAve.Rows[2].Cells[0].Value = "L1 "+msgTxt.STR_MAXIMUM;
			gridManuAve.Rows[3].Cells[0].Value = "L2 "+msgTxt.STR_AVERAGE;
			gridManuAve.Rows[4].Cells[0].Value = "L2 "+msgTxt.STR_MAXIMUM;
			gridManuAve.Rows[5].Cells[0].Value = "L3 "+msgTxt.STR_AVERAGE;
			gridManuAve.Rows[6].Cells[0].Value = "L3 "+msgTxt.STR_MAXIMUM;

			// Called here so the radio buttons match the loaded files from the moment the pane is
			// built.
			this.UpdateResultListSelectorButtom();
			// 仕様変更
			tabResultList.TabPages.Remove(tabPageManu);

			// gridTestData starts with a single empty row until a file's data is written.
			gridTestData.RowCount = 1;

			// The manual average grid's limit row is frozen like the limit rows of the plot grids.
			gridManuAve.Rows[0].Frozen = true;
            gridAutoPlt.Rows[0].DefaultCellStyle.BackColor = Color.LightSteelBlue;
            gridManuAve.Rows[0].DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
		}
		/// <summary>
		/// 結果一覧ペインを更新
		/// </summary>
		public void UpdateResultListPane(GraphFileType type)
		{
			// The radio buttons are refreshed first because this may force the selection to the
			// only loaded file, and the active-graph check below has to see that corrected choice.
			this.UpdateResultListSelectorButtom();
			// A change to the file that is not on display only updates the buttons and the tmax
			// header. A loaded active file gets its tabs rebuilt and then its values, the values
			// only when the rebuild returns true. An unloaded active file has its values cleared.
			if (type == this.GetResultListActiveGraph())
			{
				if (this.IsFileLoaded(type))
				{
					if (this.UpdateResultListPageSet(type))
					{
						this.UpdateResultListParameter(type);
					}
				}
				else
				{
					this.ResetResultListPageSet(type);
				}
			}
			// Runs whatever branch was taken above.
			this.gridAutoSeg.Columns[4].HeaderText = this.getResultTmax("[ms]");
		}
		/// <summary>
		/// 現在アクティブなグラフを取得します
		/// </summary>
		public GraphFileType GetResultListActiveGraph()
		{
			// Any state other than A checked, including neither button checked, yields FileB.
			if (this.radioResultListA.Checked)
			{
				return GraphFileType.FileA;
			}
			else
			{
				return GraphFileType.FileB;
			}
		}
		/// <summary>
		/// 【具体化】インターフェースボタンを更新
		/// </summary>
		public void UpdateResultListSelectorButtom()
		{
			try
			{
				// Four cases. With both files loaded, the current choice is kept and both buttons
				// are enabled. With one file loaded, its button is forced checked and the other
				// button is disabled. With none loaded, both buttons are disabled and the check is
				// left unchanged. Any exception is swallowed.
				if (this.IsFileLoaded(GraphFileType.FileA) && this.IsFileLoaded(GraphFileType.FileB))
				{
					this.radioResultListA.Enabled = true;
					this.radioResultListB.Enabled = true;
				}
				else if (this.IsFileLoaded(GraphFileType.FileA))
				{
					this.radioResultListA.Checked = true;
					this.radioResultListA.Enabled = true;
					this.radioResultListB.Enabled = false;
				}
				else if (this.IsFileLoaded(GraphFileType.FileB))
				{
					this.radioResultListA.Enabled = false;
					this.radioResultListB.Checked = true;
					this.radioResultListB.Enabled = true;
				}
				else
				{
					this.radioResultListA.Enabled = false;
					this.radioResultListB.Enabled = false;
				}
			}
			catch
			{

			}
		}
		/// <summary>
		/// アクティブグラフを変更します。
		/// </summary>
		public void ChangeResultListActiveGraph(GraphFileType type)
		{
			// Unlike UpdateResultListPane, this neither compares against the checked button nor
			// clears anything. For an unloaded file, UpdateResultListPageSet returns false, so
			// nothing changes.
			if (this.UpdateResultListPageSet(type))
			{
				this.UpdateResultListParameter(type);
			}
		}
		/// <summary>
		/// 結果一覧列幅を調整します
		/// </summary>
		public void AdjustResultListColumnWidth()
		{
			int newWidth;
			int newHeight;
			int tmpHeight;

            int colWidPstStart;
			double colWidthPst;
			double colMinWidth;

            int rowNum;

			KHADATACONV3Lib.KHADATACONV_VR_TESTRESULT vr;
			// The row estimate uses the results of whichever file's radio button is checked, and B
			// whenever A is not.
			if (this.radioResultListA.Checked)
			{
				vr = this.vrA;
			}
			else
			{
				vr = this.vrB;
			}

			// rowNum is the segment count times the number of enabled phase flags; for example, 4
			// segments with L1 and L3 on give 8 rows. Each grid's height is compared with this
			// count to decide whether to leave room at the right edge.
			int cnt = 0;
			if (chkL1) cnt++;
			if (chkL2) cnt++;
			if (chkL3) cnt++;

			rowNum = vr.head.lNumSegment * (cnt);

            // grids height
            tmpHeight = this.gridAutoSeg.ColumnHeadersHeight + (this.gridAutoSeg.RowTemplate.Height * (rowNum + 1)) + 1;

			//左：瞬時電圧低下テスト結果（P.st値のみ）
			newWidth = gridAutoSeg.Width;
			// The width minus 20 px is cut into 20 units, and columns 0 to 4 take 4+3+3+3+5 = 18
			// of them. For example, a 420 px grid gives 20 px units, so the columns get 80, 60,
			// 60, 60 and 100 px.
			newWidth -= 20;	// Margin
			newWidth /= 20;
            
            // dgvAuto Item Width
            gridAutoSeg.Columns[0].Width = 4 * newWidth; // 4
            gridAutoSeg.Columns[1].Width = 3 * newWidth; // Pst
            gridAutoSeg.Columns[2].Width = 3 * newWidth; // dc 
            gridAutoSeg.Columns[3].Width = 3 * newWidth; // dmax 
            gridAutoSeg.Columns[4].Width = 5 * newWidth; // tmax        
            gridAutoSeg.Columns[6].Width = 16;

            // If the grid is taller than the header plus rowNum+1 rows, column 5 takes everything
            // left after columns 0 to 4 minus 2 px; otherwise the 16 px of column 6 is also
            // subtracted. colWidPstStart keeps the span from column 5 onward so that gridAutoPlt
            // column 2 can match it below.
            if (gridAutoSeg.Height > tmpHeight)
            {
                gridAutoSeg.Columns[5].Width = gridAutoSeg.Width - gridAutoSeg.Columns[0].Width - gridAutoSeg.Columns[1].Width - gridAutoSeg.Columns[2].Width - gridAutoSeg.Columns[3].Width - gridAutoSeg.Columns[4].Width - 2; // margin                
                colWidPstStart = gridAutoSeg.Columns[5].Width;
            }
            else
            {
                gridAutoSeg.Columns[5].Width = gridAutoSeg.Width - gridAutoSeg.Columns[0].Width - gridAutoSeg.Columns[1].Width - gridAutoSeg.Columns[2].Width - gridAutoSeg.Columns[3].Width - gridAutoSeg.Columns[4].Width - gridAutoSeg.Columns[6].Width - 2; // margin                
                colWidPstStart = gridAutoSeg.Columns[5].Width + gridAutoSeg.Columns[6].Width;
            }

			int shift = FormMain.GRAPH_DEFAULT_HSCALEMAXINDEX;

            // The right padding is half the column width minus GRAPH_RIGHTMARGIN, which leaves a
            // content area of half the width plus the margin on the left side.
            shift = gridAutoSeg.Columns[1].Width / 2 - FormMain.GRAPH_RIGHTMARGIN;
            gridAutoSeg.Columns[1].DefaultCellStyle.Padding = new Padding(0, 0, shift, 0);
            
            shift = gridAutoSeg.Columns[2].Width / 2 - FormMain.GRAPH_RIGHTMARGIN;
            gridAutoSeg.Columns[2].DefaultCellStyle.Padding = new Padding(0, 0, shift, 0);
            
            // Columns 3 and 4 use two fifths of their width minus a fixed 15 or 7 px instead; a
            // 100 px column 4 gets 40 − 7 = 33 px of padding.
            shift = (gridAutoSeg.Columns[3].Width) * 2/5 - 15; // scale
			gridAutoSeg.Columns[3].DefaultCellStyle.Padding = new Padding (0, 0, shift, 0);
            
            shift = (gridAutoSeg.Columns[4].Width) * 2/5 - 7; // scale
            gridAutoSeg.Columns[4].DefaultCellStyle.Padding = new Padding (0, 0, shift, 0);

            // graph
			if (this.gridAutoPlt.Visible)
			{	
                // item width set
                gridAutoPlt.Columns[0].Width = 4 * newWidth;
                // Column 0 uses the same unit width as gridAutoSeg column 0, and column 2 spans
                // the segment grid's columns from 5 onward. Column 1 takes the rest less 2 px, so
                // the plot grid's columns line up under the segment grid.
                gridAutoPlt.Columns[2].Width = colWidPstStart;
                gridAutoPlt.Columns[1].Width = gridAutoPlt.Width - gridAutoPlt.Columns[0].Width - gridAutoPlt.Columns[2].Width - 2; // -2 is margin
				// The panel height is taken from getPanelPltGridBaseHeight after the columns are
				// set, in both branches.
				this.panelPltGridBase.Height = this.getPanelPltGridBaseHeight();
			}
			else
			{
			    // grid311Plt columns 1 to 8 take 9.0 tenths of the grid's width in total and column 0
			    // gets the rest. The grid's own width is used: while it is hidden it keeps its last
			    // width when the panel grows.
			    colMinWidth = grid311Plt.Width / 10.0;
				// For example, a 500 px grid gives 50 px tenths, so columns 1 to 8 get 50, 50, 50,
				// 60, 60, 50, 65 and 65 px (450 in all), and column 0 gets the remaining 50.
				this.grid311Plt.Columns[1].Width = (int)((colMinWidth) * 1);
				this.grid311Plt.Columns[2].Width = (int)((colMinWidth) * 1);
				this.grid311Plt.Columns[3].Width = (int)((colMinWidth) * 1);
				this.grid311Plt.Columns[4].Width = (int)((colMinWidth) * 1.2);
				this.grid311Plt.Columns[5].Width = (int)((colMinWidth) * 1.2);
				this.grid311Plt.Columns[6].Width = (int)((colMinWidth) * 1);
				this.grid311Plt.Columns[7].Width = (int)((colMinWidth) * 1.3);
				this.grid311Plt.Columns[8].Width = (int)((colMinWidth) * 1.3);
				this.grid311Plt.Columns[0].Width = this.grid311Plt.Width - this.grid311Plt.Columns[1].Width - this.grid311Plt.Columns[2].Width - this.grid311Plt.Columns[3].Width - this.grid311Plt.Columns[4].Width - this.grid311Plt.Columns[5].Width - this.grid311Plt.Columns[6].Width - this.grid311Plt.Columns[7].Width - this.grid311Plt.Columns[8].Width;
				this.panelPltGridBase.Height = this.getPanelPltGridBaseHeight();
            }
            /////////////////////////
            // 右上：
			newWidth = gridManuSeg.Width;
			// Unlike the left grid, this height check counts rowNum rows without the extra row.
			tmpHeight = this.gridManuSeg.ColumnHeadersHeight + (this.gridManuSeg.RowTemplate.Height * (rowNum)) + 1;
			newWidth -= 20;
			// The width minus 20 px is cut into 22 units (6+5+5+6), and integer division drops the
			// remainder. A 460 px grid gives 440 / 22 = 20, so columns 0 to 2 get 120, 100 and 100
			// px.
			newWidth /= 6 + 5 + 5 + 6;
			bool flagRight = true;
			gridManuSeg.Columns[0].Width = 6 * newWidth;
			gridManuSeg.Columns[1].Width = 5 * newWidth;
			gridManuSeg.Columns[2].Width = 5 * newWidth;

			// When the rows fit, column 3 takes the whole remainder and flagRight is false.
			// Otherwise GRAPH_RIGHTMARGIN is also held back. flagRight carries this choice over to
			// the padding of gridManuAve column 3.
			if (gridManuSeg.Height > tmpHeight)
			{
				gridManuSeg.Columns[3].Width = gridManuSeg.Width 
					- gridManuSeg.Columns[0].Width
					- gridManuSeg.Columns[1].Width
					- gridManuSeg.Columns[2].Width;
				flagRight = false;
			}
			else
			{
				gridManuSeg.Columns[3].Width = gridManuSeg.Width 
					- gridManuSeg.Columns[0].Width
					- gridManuSeg.Columns[1].Width
					- gridManuSeg.Columns[2].Width
					- FormMain.GRAPH_RIGHTMARGIN;
				flagRight = true;
			}

			// The same half-width-minus-margin padding is used for all three value columns.
			shift = (gridManuSeg.Columns[1].Width) / 2  - FormMain.GRAPH_RIGHTMARGIN;
			gridManuSeg.Columns[1].DefaultCellStyle.Padding = new Padding (0, 0, shift, 0);
			shift = (gridManuSeg.Columns[2].Width) / 2  - FormMain.GRAPH_RIGHTMARGIN;
			gridManuSeg.Columns[2].DefaultCellStyle.Padding = new Padding (0, 0, shift, 0);
			shift = (gridManuSeg.Columns[3].Width) / 2 - FormMain.GRAPH_RIGHTMARGIN;
			gridManuSeg.Columns[3].DefaultCellStyle.Padding = new Padding (0, 0, shift, 0);
            /////////////////////////
            //右下:

			gridManuAve.Columns[0].Width = 6 * newWidth;
			gridManuAve.Columns[1].Width = 5 * newWidth;
			gridManuAve.Columns[2].Width = 5 * newWidth;

			gridManuAve.Columns[3].Width = gridManuAve.Width 
				- gridManuAve.Columns[0].Width
				- gridManuAve.Columns[1].Width
				- gridManuAve.Columns[2].Width 
				- 2;

			shift = (gridManuAve.Columns[1].Width) / 2 - FormMain.GRAPH_RIGHTMARGIN;
			gridManuAve.Columns[1].DefaultCellStyle.Padding = new Padding (0, 0, shift, 0);
			shift = (gridManuAve.Columns[2].Width) / 2 - FormMain.GRAPH_RIGHTMARGIN;
			gridManuAve.Columns[2].DefaultCellStyle.Padding = new Padding (0, 0, shift, 0);
			// With flagRight, the margin is subtracted before halving. For a 120 px column and a
			// margin of 10, that gives (120 − 10) / 2 = 55 px instead of 120 / 2 − 10 = 50 px.
			if (flagRight)
			{
				shift = ( gridManuAve.Columns[3].Width - FormMain.GRAPH_RIGHTMARGIN) / 2;
			}
			else
			{
				shift = (gridManuAve.Columns[3].Width) / 2 - FormMain.GRAPH_RIGHTMARGIN;
			}
			gridManuAve.Columns[3].DefaultCellStyle.Padding = new Padding (0, 0, shift, 0);

            // The expected height covers SETDATA_ITEMCOUNT rows. Column 0 is 8 units of the
            // manual-grid width plus 3 px, and column 1 fills the rest, keeping GRAPH_RIGHTMARGIN
            // free when the grid is not taller than its rows.
            var height = gridTestData.ColumnHeadersHeight + gridTestData.RowTemplate.Height * FormMain.SETDATA_ITEMCOUNT + 1;
            gridTestData.Columns[0].Width = newWidth * 8 + 3;
            if (gridTestData.Height > height)
			{
                gridTestData.Columns[1].Width = gridTestData.Width - gridTestData.Columns[0].Width;
			}
			else
			{
				gridTestData.Columns[1].Width = gridTestData.Width - gridTestData.Columns[0].Width  - FormMain.GRAPH_RIGHTMARGIN;
			}

			// When rowNum rows do not fit, 16 px is taken off first. The remaining width is cut
			// into sevenths, columns 1 to 6 get 95% of a seventh each, and column 0 absorbs the
			// rest. For 700 px, columns 1 to 6 get 95 px each and column 0 gets 130 px.
			newHeight = this.gridFlickerList.ColumnHeadersHeight + (this.gridFlickerList.RowTemplate.Height * (rowNum)) + 1;
			if(this.gridFlickerList.Height > newHeight)
			{
				colWidthPst = this.gridFlickerList.Width;
	    	}
			else
			{
				colWidthPst = this.gridFlickerList.Width - 16;	// スクロールバー分減じる
			}
			newWidth = (int)colWidthPst;
			colWidthPst /= 7;
			this.gridFlickerList.Columns[1].Width = (int) ((colWidthPst) * (0.95));
			this.gridFlickerList.Columns[2].Width = (int) ((colWidthPst) * (0.95));
			this.gridFlickerList.Columns[3].Width = (int) ((colWidthPst) * (0.95));
			this.gridFlickerList.Columns[4].Width = (int) ((colWidthPst) * (0.95));
			this.gridFlickerList.Columns[5].Width = (int) ((colWidthPst) * (0.95));
			this.gridFlickerList.Columns[6].Width = (int) ((colWidthPst) * (0.95));
			this.gridFlickerList.Columns[0].Width = newWidth
				- this.gridFlickerList.Columns[1].Width
				- this.gridFlickerList.Columns[2].Width
				- this.gridFlickerList.Columns[3].Width
				- this.gridFlickerList.Columns[4].Width
				- this.gridFlickerList.Columns[5].Width
				- this.gridFlickerList.Columns[6].Width;
			// The same scheme in fifths, weighted 0.7, 0.9, 1.3 and 1.1 for columns 1 to 4. For
			// 500 px they get 70, 90, 130 and 110 px, and column 0 gets the remaining 100 px.
			newHeight = this.gridSegmentInfo.ColumnHeadersHeight + (this.gridSegmentInfo.RowTemplate.Height * (rowNum)) + 1;
			if(this.gridSegmentInfo.Height > newHeight)
			{
				colWidthPst = this.gridSegmentInfo.Width;
			}
			else
			{
				colWidthPst = this.gridSegmentInfo.Width - 16;	// スクロールバー分減じる
			}
			newWidth = (int)colWidthPst;
			colWidthPst /= 5;
			this.gridSegmentInfo.Columns[1].Width = (int) ((colWidthPst) * (0.7));
			this.gridSegmentInfo.Columns[2].Width = (int) ((colWidthPst) * (0.9));
			this.gridSegmentInfo.Columns[3].Width = (int) ((colWidthPst) * (1.3));
			this.gridSegmentInfo.Columns[4].Width = (int) ((colWidthPst) * (1.1));
			this.gridSegmentInfo.Columns[0].Width = newWidth
				- this.gridSegmentInfo.Columns[1].Width
				- this.gridSegmentInfo.Columns[2].Width
				- this.gridSegmentInfo.Columns[3].Width
				- this.gridSegmentInfo.Columns[4].Width;
		}
		/// <summary>
		/// 結果一覧ページの構成をリセットします
		/// </summary>
		public void ResetResultListPageSet(GraphFileType type)
		{
			// Only values are cleared; the tab pages themselves are left in place.
			this.clearResultListParameter(type);
		}
		/// <summary>
		/// 結果一覧ページの構成を更新
		/// </summary>
		public bool UpdateResultListPageSet(GraphFileType type)
		{
			// Returning false for an unloaded file makes the callers skip filling in values.
			if (!this.IsFileLoaded(type))
			{
				return false;
			}
			try
			{
				KHADATACONV3Lib.KHADATACONV_COMMON_HEAD h;
				bool isAuto = true;		//瞬時電圧低下の判定基準に従う
				if (type == GraphFileType.FileA)
				{
					h = this.hdComA;
				}
				else
				{
					h = this.hdComB;
				}
				// An iLmtStdType of 1 selects the manual layout, and any other value keeps the
				// auto layout.
				if (h.iLmtStdType == 1)
				{
					isAuto = false;
				}
				// The selected index is saved before pages are inserted or removed so that the
				// same position can be selected again afterwards.
				int iIndex = this.tabResultList.SelectedIndex;
				if (isAuto)
				{
					// Auto layout: the auto page goes to index 0, the manual page is removed, and
					// the flicker list is inserted at index 2 if it is absent.
					if (this.tabResultList.TabPages.IndexOf(this.tabPageAuto) == -1)
					{
						this.tabResultList.TabPages.Insert(0,this.tabPageAuto);
					}
					if (this.tabResultList.TabPages.IndexOf(this.tabPageManu) != -1)
					{
						this.tabResultList.TabPages.Remove(this.tabPageManu);
					}
					if (this.tabResultList.TabPages.IndexOf(this.tabFlickerList) == -1)
					{
						this.tabResultList.TabPages.Insert(2,this.tabFlickerList);
					}
					// The first tab is titled STR_AUTO for type 0 and "3-11" for every other type
					// except 1.
					if (h.iLmtStdType == 0)
					{
						this.tabResultList.TabPages[0].Text = msgTxt.STR_AUTO;
					}
					else
					{
						this.tabResultList.TabPages[0].Text = "3-11";
					}
				}
				else
				{
					// Manual layout: the manual page goes to index 0, and both the auto page and
					// the flicker list are removed.
					if (this.tabResultList.TabPages.IndexOf(this.tabPageManu) == -1)
					{
						this.tabResultList.TabPages.Insert(0, this.tabPageManu);
					}
					if (this.tabResultList.TabPages.IndexOf(this.tabPageAuto) != -1)
					{
						this.tabResultList.TabPages.Remove(this.tabPageAuto);
					}
					if (this.tabResultList.TabPages.IndexOf(this.tabFlickerList) != -1)
					{
						this.tabResultList.TabPages.Remove(this.tabFlickerList);
					}
				}
				// The set-value page is present in both layouts and is inserted at index 1
				// whenever it is missing.
				if (this.tabResultList.TabPages.IndexOf(this.tabSetValue) == -1)
				{
					this.tabResultList.TabPages.Insert(1,this.tabSetValue);
				}
				// The saved index is restored only while it is still in range. If the page count
				// shrank below it, the selection is left as the control set it.
				if ((iIndex != -1) && (iIndex < this.tabResultList.TabPages.Count))
				{
					this.tabResultList.SelectedIndex = iIndex;
					// Mono leaves a page hidden that takes the place of the removed selected page.
					this.tabResultList.SelectedTab.Show();
				}
				return true;
			}
			catch(SystemException se)
			{
				// Only the exception's type name is shown, and false stops the caller from
				// updating values.
				MessageBox.Show(se.GetType().ToString());
				return false;
			}
		}
		/// <summary>
		/// 【具体化】結果一覧ページの結果解析値を更新
		/// </summary>
		public void UpdateResultListParameter(GraphFileType type)
		{
			if (!this.IsFileLoaded(type))
			{
				return;
			}
			KHADATACONV3Lib.KHADATACONV_COMMON_HEAD h;
			KHADATACONV3Lib.KHADATACONV_VR_TESTRESULT vr;
			// Any type other than FileA or FileB returns without changing anything.
			if (type == GraphFileType.FileA)
			{
				h = this.hdComA;
				vr = this.vrA;
			}
			else if (type == GraphFileType.FileB)
			{
				h = this.hdComB;
				vr = this.vrB;
			}
			else
			{
				return;
			}
			// Judge results map to image indexes: not tested 0, error 1, OK 2, NG 3, special 4,
			// and any unknown value falls back to 0. The text is then cleared so that only the
			// image shows.
			switch (vr.head.eFinalJudge)
			{
				case KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.KhaDataConv_JudgeResult_NotTested:
					this.lblResult.ImageIndex = 0;
					break;
				case KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.KhaDataConv_JudgeResult_Error:
					this.lblResult.ImageIndex = 1;
					break;
				case KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.KhaDataConv_JudgeResult_NG:
					this.lblResult.ImageIndex = 3;
					break;
				case KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.KhaDataConv_JudgeResult_OK:
					this.lblResult.ImageIndex = 2;
					break;
				case KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.KhaDataConv_JudgeResult_Special:
					this.lblResult.ImageIndex = 4;
					break;
				default:
					this.lblResult.ImageIndex = 0;
					break;
			}			
			this.lblResult.Text = "";

			// The same iLmtStdType rule as UpdateResultListPageSet, so the page that gets filled
			// matches the tab layout that was set up.
			bool isAuto = true;		//瞬時電圧低下の判定基準に従う
			if (h.iLmtStdType == 1)
			{
				isAuto = false;
			}

			if (isAuto)
			{
			    this.updateAutoTestResultPage(type);
			}
			else
			{
			    this.updateManuTestResultPage(type);
			}
            // These three pages are refreshed in both layouts and take no file type.
            this.updateTestDataPage();
			this.updateFlickerListPage();
			this.updateSegmentInfoPage();
		}
		/// <summary>
		/// 結果一覧ページの結果解析値をクリアします
		/// </summary>
		public void clearResultListParameter(GraphFileType type)
		{
			try
			{
				// The channel count comes from the phase flags and is forced to 0 for an unloaded
				// file. Clearing happens only when the count is below 1, so a loaded file with any
				// phase flag set leaves the grids untouched.
				int chans = 0;
				if (chkL1) { chans++; }
				if (chkL2) { chans++; }
				if (chkL3) { chans++; }
                if (!this.IsFileLoaded(type))
				{
					chans = 0;
				}
                if (chans < 1)
				{
                    this.lblResult.ImageIndex = 0;
			        this.lblResult.Text = "";
					this.lblFMargin.Visible = false;
					this.lblDMargin.Visible = false;
					this.gridTestData.Rows.Clear();
                    this.gridTestData.RowCount = 1;

                    // Rows.Clear removes gridAutoPlt's limit row as well, so that row is rebuilt
                    // below with the same label, value and styling as at initialization.
                    this.gridAutoSeg.Rows.Clear();
                    this.gridAutoSeg.RowCount = 2;

					this.gridAutoPlt.Rows.Clear();
					this.gridAutoPlt.RowCount = 2;


					this.grid311Plt.Rows.Clear();
					this.grid311Plt.RowCount = 1;

					this.gridAutoPlt.Rows[0].Cells[0].Value = msgTxt.STR_LIMIT;
			        this.gridAutoPlt.Rows[0].Cells[1].Value = String.Format("{0:0.000}", 0.65);
			        this.gridAutoPlt.Rows[0].Frozen = true;
            		this.gridAutoPlt.Rows[0].DefaultCellStyle.BackColor = Color.LightSteelBlue;
            		this.gridAutoPlt.Rows[0].DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
				
					// The flicker and segment grids are each left with one empty row.
					this.gridFlickerList.Rows.Clear();
			        this.gridFlickerList.RowCount = 1;

			        this.gridSegmentInfo.Rows.Clear();
			        this.gridSegmentInfo.RowCount = 1;
				}
			}
			catch(SystemException se)
			{
				// As in UpdateResultListPageSet, only the exception's type name is shown.
				MessageBox.Show(se.GetType().ToString());
			}
		}
		#endregion //【具体化】結果一覧ペイン

	}
}
