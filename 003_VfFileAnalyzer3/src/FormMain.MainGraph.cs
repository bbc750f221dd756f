/*
 * Drives the main waveform graph pane. It restores and saves the pane's settings in an
 * AppProfileStruct, enables controls according to which of files A and B are loaded, sizes the
 * horizontal scroll bar, and paints the graph. LoadMainGraphPaneSetting and
 * WriteMainGraphPaneSetting work on the same profile fields, and the four-byte focus list written
 * by one is read back by the other only when it has exactly four entries.
 * CalcMainGraphHorzScrollRange uses CalcMainGraphWidth, and UpdateMainGraphHorzScrollBar turns
 * that range into scroll bar limits. drawMainGraph draws the grid and legend, then file A's
 * segments, then file B's segments on top. The methods share the offsets in stMainGraphDraw and
 * the reference axis in typeMainGraphHorzAxis.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VfFileAnalyzer3
{
    public partial class FormMain : Form
    {
        #region Method

        /// <summary>
        /// Fills the focused-segment combo with "All Seg." at index 0, then one "Seg. n" entry for
        /// each segment of whichever file has more segments. Existing items are reused and extra
        /// items are trimmed. For example, if A has 3 segments and B has 5, endIndex becomes 6 and
        /// the items are "All Seg." and "Seg. 1" through "Seg. 5". Any exception is swallowed, so a
        /// failure leaves the combo partly updated.
        /// </summary>
        public void InitComboFocusedSegment(int nCountSegA, int nCountSegB)
        {
            try
            {
                int i;
                // endIndex is the larger segment count plus one, because index 0 is taken by the
                // "All Seg." entry.
                int endIndex = nCountSegA;
                if (nCountSegA < nCountSegB) endIndex = nCountSegB;
                endIndex++;
                // The loop runs up to MAX_SEGMENTCOUNT_MANUALTEST inclusive, so at most that many
                // plus one entries are written. Indexes at or past endIndex are not touched here;
                // the block below removes them.
                for (i = 0; i <= MAX_SEGMENTCOUNT_MANUALTEST; i++)
                {
                    if (i < endIndex)
                    {
                        // A placeholder is added only when the list is still too short. Its text
                        // is then overwritten in place, so items that already exist keep their
                        // positions.
                        if (comboFocusedSeg.Items.Count <= i)
                        {
                            comboFocusedSeg.Items.Add(i);
                        }
                        if (i < 1)
                        {
                            comboFocusedSeg.Items[i] = "All Seg.";
                        }
                        else
                        {
                            // The "{0, 2}" format right-aligns the number in a field two
                            // characters wide, so 3 gives "Seg. 3" and 12 gives "Seg.12".
                            comboFocusedSeg.Items[i] = string.Format("Seg.{0, 2}", i);
                        }
                    }
                }
                int numItems = comboFocusedSeg.Items.Count;
                if (numItems > endIndex)
                {
                    // The counter only counts removals. Each pass removes the last item, so the
                    // surviving items keep their indexes. For example, with 8 items and endIndex 6
                    // the loop removes two items.
                    for (i = endIndex; i < numItems; i++)
                    {
                        comboFocusedSeg.Items.RemoveAt(comboFocusedSeg.Items.Count - 1);
                    }
                }
                // The selection is reset to "All Seg." only when the combo has no selection, which
                // leaves a valid earlier choice in place.
                if (comboFocusedSeg.SelectedIndex < 0)
                {
                    comboFocusedSeg.SelectedIndex = 0;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the recent-file lists into the fields and the file context menus, then restores
        /// the last opened paths, the two scale choices, the scroll target and the focus check
        /// boxes. Any SystemException, such as a stored index outside its list, shows the exception
        /// type name and returns false. In that case the settings after the failing step are not
        /// applied. The scale tables must already be filled when this is called.
        /// </summary>
        public bool LoadMainGraphPaneSetting(ref AppProfileStruct setting)
        {
            try
            {
                // ファイル一覧A読込
                arrayFileListA = new System.Collections.ArrayList();
                // Empty paths are skipped, so neither the field list nor the menu gets blank
                // entries. The open-file index below is looked up in setting.arrayFileListA
                // itself, so it counts positions in the stored list, blanks included.
                foreach (string strWkWorkPath in setting.arrayFileListA)
                {
                    if (strWkWorkPath.Length > 0)
                    {
                        arrayFileListA.Add(strWkWorkPath);
                        contextMenuFileA.Items.Add(strWkWorkPath);
                    }
                }

                // 最終オープンファイル名(A)
                if (setting.iIndexOpenFileA != -1)
                {
                    // -1 means no file was open. Any other index outside the list makes the
                    // ArrayList indexer throw ArgumentOutOfRangeException, which the catch below
                    // handles.
                    strAFilePathName = (string)setting.arrayFileListA[setting.iIndexOpenFileA];
                }
                else
                {
                    strAFilePathName = "";
                }

                // ファイル一覧B読込
                arrayFileListB = new System.Collections.ArrayList();
                foreach (string strWkWorkPath in setting.arrayFileListB)
                {
                    if (strWkWorkPath.Length > 0)
                    {
                        arrayFileListB.Add(strWkWorkPath);
                        contextMenuFileB.Items.Add(strWkWorkPath);
                    }
                }

                // 最終オープンファイル名(B)
                if (setting.iIndexOpenFileB != -1)
                {
                    // Same rule as for file A: -1 gives an empty path, and an out-of-range index
                    // throws into the catch.
                    strBFilePathName = (string)setting.arrayFileListB[setting.iIndexOpenFileB];
                }
                else
                {
                    strBFilePathName = "";
                }

                // メイングラフ上部にあるコンボボックスの初期化

                comboMainVoltScale.SelectedIndex = 5;
                // Selects the first vertical-scale entry, in table order, whose value is at least
                // the stored scale. If no entry qualifies, index 5, set just above, stays
                // selected.
                int i;
                for (i = 0; i < tblVertScale.Length; i++)
                {
                    if (tblVertScale[i] >= setting.fMainVertScale)
                    {
                        comboMainVoltScale.SelectedIndex = i;
                        break;
                    }
                }

                // The horizontal scale uses the same first-entry-at-least rule with a fallback of
                // 6. The result goes into intMainGraphHScaleIndex rather than into a combo.
                intMainGraphHScaleIndex = 6;
                for (i = 0; i < tblHorzScale.Length; i++)
                {
                    if (tblHorzScale[i] >= setting.fMainHorzScale)
                    {
                        intMainGraphHScaleIndex = i;
                        break;
                    }
                }

                // Both zoom buttons start enabled. Index 0 disables zoom-in and
                // GRAPH_DEFAULT_HSCALEMAXINDEX disables zoom-out, so zooming in moves toward lower
                // indexes.
                toolZoomIn.Enabled = true;
                toolZoomOut.Enabled = true;
                if (intMainGraphHScaleIndex == 0)
                {
                    toolZoomIn.Enabled = false;
                }

                if (intMainGraphHScaleIndex == GRAPH_DEFAULT_HSCALEMAXINDEX)
                {
                    toolZoomOut.Enabled = false;
                }

                // スクロール対象の初期化
                if ((int)setting.typeMainScroll == (int)GraphFileType.FileA)
                {
                    // FileA checks the A radio and FileB checks the B radio. Any other stored
                    // value checks Both, with file A as the horizontal reference axis.
                    radioScrollAFile.Checked = true;
                    typeMainGraphHorzAxis = GraphFileType.FileA;
                }
                else if (setting.typeMainScroll == GraphFileType.FileB)
                {
                    radioScrollBFile.Checked = true;
                    typeMainGraphHorzAxis = GraphFileType.FileB;
                }
                else
                {
                    radioScrollBoth.Checked = true;
                    typeMainGraphHorzAxis = GraphFileType.FileA;
                }

                // 着目区間 dc(t), dmax(t), d(t)の表示の表示項目 チェックボックスの初期化
                if (setting.arrayFocusParam.Count == 4)
                {
                    // Byte layout: [0] is the saved segment index, which is ignored because the
                    // combo is reset to 0 in both branches; [1] is dc, [2] is dmax and [3] is
                    // d(t), where nonzero means checked. If the elements are not bytes, ToArray
                    // throws InvalidCastException, which is caught below.
                    byte[] param = (byte[])setting.arrayFocusParam.ToArray(typeof(byte));
                    comboFocusedSeg.SelectedIndex = 0;
                    checkFocusDc.Checked = param[1] == 0 ? false : true;
                    checkFocusDmax.Checked = param[2] == 0 ? false : true;
                    checkFocusDt.Checked = param[3] == 0 ? false : true;
                }
                else
                {
                    // Any count other than 4, such as an empty profile list, turns all three
                    // fluctuation displays off.
                    comboFocusedSeg.SelectedIndex = 0;
                    checkFocusDc.Checked = false;
                    checkFocusDmax.Checked = false;
                    checkFocusDt.Checked = false;
                }

                return true;
            }
            catch (System.SystemException E)
            {
                // Only the exception's type name is shown; the message and stack are not.
                MessageBox.Show(E.GetType().ToString());
                return false;
            }
        }

        /// <summary>
        /// Writes the pane state back into the profile and returns false after showing the
        /// exception type if a SystemException occurs. The lists in setting are appended to, not
        /// cleared, so the caller must pass empty lists or the entries will be duplicated.
        /// </summary>
        public bool WriteMainGraphPaneSetting(ref AppProfileStruct setting)
        {
            try
            {
                // ファイル一覧A書込
                setting.iIndexOpenFileA = -1;
                for (int i = 0; i < arrayFileListA.Count; i++)
                {
                    string strWkWorkPath = (string)arrayFileListA[i];
                    setting.arrayFileListA.Add(strWkWorkPath);
                    // The path comparison ignores case. If the path appears more than once, the
                    // last matching index is the one stored.
                    if (string.Compare(strWkWorkPath, strAFilePathName, true) == 0)
                    {
                        setting.iIndexOpenFileA = i;
                    }
                }

                // ファイル一覧B書込
                setting.iIndexOpenFileB = -1;
                // File B follows the same rule: every entry is copied, and -1 remains when the
                // open path is not in the list.
                for (int i = 0; i < arrayFileListB.Count; i++)
                {
                    string strWkWorkPath = (string)arrayFileListB[i];
                    setting.arrayFileListB.Add(strWkWorkPath);
                    if (string.Compare(strWkWorkPath, strBFilePathName, true) == 0)
                    {
                        setting.iIndexOpenFileB = i;
                    }
                }

                // メイングラフ上部にあるコンボボックスの初期化
                setting.fMainVertScale = GetVoltageGridtScale(GraphType.Main);
                setting.fMainHorzScale = GetTimeGridScale(GraphType.Main);

                // スクロール対象の初期化
                setting.typeMainScroll = GetMainGraphScrollTarget();

                // 着目区間 dc(t), dmax(t), d(t)の表示の表示項目 チェックボックスの初期化
                setting.arrayFocusParam.Add((byte)comboFocusedSeg.SelectedIndex);
                // Together with the segment index added just above, this writes four bytes in the
                // order segment index, dc, dmax, d(t), which is the count Load checks for. A
                // SelectedIndex of -1 converts to 255 in an unchecked cast.
                byte byWkFocusValue = checkFocusDc.Checked ? (byte)1 : (byte)0;
                setting.arrayFocusParam.Add(byWkFocusValue);
                byWkFocusValue = checkFocusDmax.Checked ? (byte)1 : (byte)0;
                setting.arrayFocusParam.Add(byWkFocusValue);
                byWkFocusValue = checkFocusDt.Checked ? (byte)1 : (byte)0;
                setting.arrayFocusParam.Add(byWkFocusValue);

                // グラフ色/線幅の情報を設定情報ファイルに書き込む
                setting.crGraphBackColor = pictureMain.BackColor;
                // The line colours and pen widths are only copied out here;
                // LoadMainGraphPaneSetting does not read them back.
                setting.crNormalLineColorA = stMainGraphDraw.crNormalLineColorA;
                setting.crNormalLineColorB = stMainGraphDraw.crNormalLineColorB;
                setting.crFocusedLineColorA = stMainGraphDraw.crFocusedLineColorA;
                setting.crFocusedLineColorB = stMainGraphDraw.crFocusedLineColorB;
                setting.crFluctDcLineColor = stMainGraphDraw.crFluctDcLineColor;
                setting.crFluctRealDcLineColor = stMainGraphDraw.crFluctRealDcLineColor;
                setting.crFluctDmaxLineColor = stMainGraphDraw.crFluctDmaxLineColor;
                setting.crFluctDtLineColor = stMainGraphDraw.crFluctDtLineColor;
                setting.iNormalLinePenWidth = stMainGraphDraw.intNormalLinePenWidth;
                setting.iFocusedLinePenWidth = stMainGraphDraw.intFocusedLinePenWidth;
                setting.iFluctLinePenWidth = stMainGraphDraw.intFluctLinePenWidth;

                return true;
            }
            catch (System.SystemException E)
            {
                MessageBox.Show(E.GetType().ToString());
                return false;
            }
        }

        /// <summary>
        /// Enables the scroll-target radios and the offset inputs to match which files are loaded.
        /// When only one file is loaded, the horizontal axis is set to that file. If the checked
        /// radio belongs to the missing file, the check moves to Both. With no file loaded, all
        /// radios are disabled and Both is checked. bFileA and bFileB then control the shared
        /// controls and each file's own offset inputs.
        /// </summary>
        public void enableControl_MainRadioComboCheck()
        {
            bool bFileA = false;
            bool bFileB = false;
            if (IsFileLoaded(GraphFileType.FileA) || IsFileLoaded(GraphFileType.FileB))
            {
                // ファイルA, Bが読み込まれていたら
                if (IsFileLoaded(GraphFileType.FileA) && IsFileLoaded(GraphFileType.FileB))
                {
                    // ファイルA, B両方が読み込まれていたら
                    radioScrollBoth.Enabled = true;
                    // With both files loaded, typeMainGraphHorzAxis is left unchanged, so the
                    // user's earlier choice of reference axis stays.
                    radioScrollAFile.Enabled = true;
                    radioScrollBFile.Enabled = true;
                    bFileA = true;
                    bFileB = true;
                }
                else if (IsFileLoaded(GraphFileType.FileA))
                {
                    // ファイルAのみ読み込まれていたら
                    typeMainGraphHorzAxis = GraphFileType.FileA;
                    // The check is moved before the B radio is disabled, so the radio group never
                    // keeps a disabled option selected.
                    if (radioScrollBFile.Checked) radioScrollBoth.Checked = true;
                    radioScrollBoth.Enabled = true;
                    radioScrollAFile.Enabled = true;
                    radioScrollBFile.Enabled = false;
                    bFileA = true;
                }
                else if (IsFileLoaded(GraphFileType.FileB))
                {
                    // ファイルBのみ読み込まれていたら
                    typeMainGraphHorzAxis = GraphFileType.FileB;
                    // This mirrors the A-only case: a checked A radio moves to Both before it is
                    // disabled.
                    if (radioScrollAFile.Checked) radioScrollBoth.Checked = true;
                    radioScrollBoth.Enabled = true;
                    radioScrollAFile.Enabled = false;
                    radioScrollBFile.Enabled = true;
                    bFileB = true;
                }
            }
            else
            {
                // ファイルA, Bいずれも、まだ読み込まれていなかったら
                typeMainGraphHorzAxis = GraphFileType.FileA;
                radioScrollBoth.Checked = true;
                radioScrollBoth.Enabled = false;
                radioScrollAFile.Enabled = false;
                radioScrollBFile.Enabled = false;
            }

            // The scale, segment and fluctuation controls and the shared L1 to L3 labels are
            // enabled when at least one file is loaded.
            comboMainVoltScale.Enabled = bFileA || bFileB ? true : false;
            comboFocusedSeg.Enabled = bFileA || bFileB ? true : false;
            checkFocusDc.Enabled = bFileA || bFileB ? true : false;
            checkFocusDmax.Enabled = bFileA || bFileB ? true : false;
            checkFocusDt.Enabled = bFileA || bFileB ? true : false;

            lblVoltOfsL1.Enabled = bFileA || bFileB ? true : false;
            lblVoltOfsL2.Enabled = bFileA || bFileB ? true : false;
            lblVoltOfsL3.Enabled = bFileA || bFileB ? true : false;

            // The A offset inputs follow only bFileA, and the B inputs below follow only bFileB.
            lblVoltOffsA.Enabled = bFileA;
            numVoltOfsA_L1.Enabled = bFileA;
            numVoltOfsA_L2.Enabled = bFileA;
            numVoltOfsA_L3.Enabled = bFileA;

            lblVoltOffsB.Enabled = bFileB;
            numVoltOfsB_L1.Enabled = bFileB;
            numVoltOfsB_L2.Enabled = bFileB;
            numVoltOfsB_L3.Enabled = bFileB;
        }

        /// <summary>
        /// Sets both scroll bars to a range of 0 to 100. The small step is
        /// GRAPH_DEFAULT_HSCALEMAXINDEX on both axes; the large step is 38 vertically and 110
        /// horizontally. The horizontal bar starts disabled until UpdateMainGraphHorzScrollBar
        /// gives it a real range.
        /// </summary>
        public void InitMainGraphScrollBar()
        {
            sizeMainGraphScrollS.Height = GRAPH_DEFAULT_HSCALEMAXINDEX;
            sizeMainGraphScrollS.Width = GRAPH_DEFAULT_HSCALEMAXINDEX;
            sizeMainGraphScrollL.Height = 38;
            sizeMainGraphScrollL.Width = 110;

            vertMainScrollBar.Minimum = 0;
            vertMainScrollBar.Maximum = 100;
            vertMainScrollBar.SmallChange = sizeMainGraphScrollS.Height;
            vertMainScrollBar.LargeChange = sizeMainGraphScrollL.Height;
            vertMainScrollBar.Enabled = true;

            horzMainScrollBar.Minimum = 0;
            horzMainScrollBar.Maximum = 100;
            horzMainScrollBar.SmallChange = sizeMainGraphScrollS.Width;
            horzMainScrollBar.LargeChange = sizeMainGraphScrollL.Width;
            horzMainScrollBar.Enabled = false;
        }

        /// <summary>
        /// Sets the horizontal scroll bar from the current offset and the range from
        /// CalcMainGraphHorzScrollRange. When the offset is not negative, the view width is
        /// subtracted from the maximum so the last position shows the graph's right end. For
        /// example, a range of 0 to 1000 with a 600 px view gives a maximum position of 400. With
        /// LargeChange 110, Maximum becomes 509, because a WinForms scroll bar's Value can reach
        /// only Maximum minus LargeChange plus 1.
        /// </summary>
        public void UpdateMainGraphHorzScrollBar(GraphFileType type)
        {
            int iOffset = 0;

            // For Both, the offset comes from the reference file. The chain that follows only
            // matches FileA or FileB, so it does not overwrite that value.
            if (type == GraphFileType.Both)
            {
                if (typeMainGraphHorzAxis == GraphFileType.FileA)
                {
                    iOffset = stMainGraphDraw.intHorzOffsetA;
                }
                else if (typeMainGraphHorzAxis == GraphFileType.FileB)
                {
                    iOffset = stMainGraphDraw.intHorzOffsetB;
                }
            }
            if (type == GraphFileType.FileA)
            {
                iOffset = stMainGraphDraw.intHorzOffsetA;
            }
            else if (type == GraphFileType.FileB)
            {
                iOffset = stMainGraphDraw.intHorzOffsetB;
            }
            int iMinRange = 0; int iMaxRange = 0;
            CalcMainGraphHorzScrollRange(type, ref iMinRange, ref iMaxRange);

            try
            {
                // A negative offset skips the view-width subtraction and keeps the range as
                // calculated.
                if (iOffset >= 0)
                {
                    // グラフ左端から始まる場合
                    Rectangle rcMainView = getGraphViewRect(GraphType.Main);
                    iMaxRange -= rcMainView.Width;
                    // If the offset is already past the end, the maximum is raised to the offset
                    // so the Value assignment below stays in range.
                    if (iOffset > iMaxRange)
                    {
                        iMaxRange = iOffset;
                    }
                }

                // An empty or inverted range disables the bar and leaves its Value untouched.
                if (iMaxRange > iMinRange)
                {
                    horzMainScrollBar.Minimum = iMinRange;
                    horzMainScrollBar.Maximum = iMaxRange + horzMainScrollBar.LargeChange - 1;
                    // If Value falls outside Minimum to Maximum, it throws
                    // ArgumentOutOfRangeException; only the type name is shown, and Enabled is not
                    // changed.
                    horzMainScrollBar.Value = iOffset;
                    horzMainScrollBar.Enabled = true;
                }
                else
                {
                    horzMainScrollBar.Enabled = false;
                }
            }
            catch (System.ArgumentOutOfRangeException E)
            {
                MessageBox.Show(E.GetType().ToString());
            }
        }

        /// <summary>
        /// For Both, positions are measured relative to the reference file's offset. The minimum is
        /// the base minus the larger offset, and the maximum is the base plus the larger of each
        /// file's width minus its offset. For example, with offsets A=20 and B=50, base A, and
        /// widths 800 and 700: min = 20-50 = -30, and max = 20+max(780, 650) = 800. A file that is
        /// not loaded has width 0.
        /// </summary>
        public void CalcMainGraphHorzScrollRange(GraphFileType type, ref int iMinPosition, ref int iMaxPosition)
        {
            if (type == GraphFileType.Both)
            {
                int iBaseOffset;
                if (typeMainGraphHorzAxis == GraphFileType.FileA)
                {
                    iBaseOffset = stMainGraphDraw.intHorzOffsetA;
                }
                else if (typeMainGraphHorzAxis == GraphFileType.FileB)
                {
                    iBaseOffset = stMainGraphDraw.intHorzOffsetB;
                }
                else
                {
                    iBaseOffset = 0;
                }

                if (stMainGraphDraw.intHorzOffsetA >= stMainGraphDraw.intHorzOffsetB)
                {
                    iMinPosition = iBaseOffset - stMainGraphDraw.intHorzOffsetA;
                }
                else
                {
                    iMinPosition = iBaseOffset - stMainGraphDraw.intHorzOffsetB;
                }

                int iEndPositionA = (int)CalcMainGraphWidth(GraphFileType.FileA) - stMainGraphDraw.intHorzOffsetA;
                int iEndPositionB = (int)CalcMainGraphWidth(GraphFileType.FileB) - stMainGraphDraw.intHorzOffsetB;
                if (iEndPositionA >= iEndPositionB)
                {
                    iMaxPosition = iBaseOffset + iEndPositionA;
                }
                else
                {
                    iMaxPosition = iBaseOffset + iEndPositionB;
                }
                return;
            }

            if (type == GraphFileType.FileA)
            {
                // For a single file, a non-negative offset gives a range from 0 to the graph
                // width, raised to the offset if the offset is larger. A negative offset gives a
                // range from the offset to 0.
                if (stMainGraphDraw.intHorzOffsetA >= 0)
                {
                    iMinPosition = 0;
                    iMaxPosition = (int)CalcMainGraphWidth(GraphFileType.FileA);
                    if (stMainGraphDraw.intHorzOffsetA > iMaxPosition)
                    {
                        iMaxPosition = stMainGraphDraw.intHorzOffsetA;
                    }
                }
                else
                {
                    iMinPosition = stMainGraphDraw.intHorzOffsetA;
                    iMaxPosition = 0;
                }
            }
            else if (type == GraphFileType.FileB)
            {
                if (stMainGraphDraw.intHorzOffsetB >= 0)
                {
                    iMinPosition = 0;
                    iMaxPosition = (int)CalcMainGraphWidth(GraphFileType.FileB);
                    if (stMainGraphDraw.intHorzOffsetB > iMaxPosition)
                    {
                        iMaxPosition = stMainGraphDraw.intHorzOffsetB;
                    }
                }
                else
                {
                    iMinPosition = stMainGraphDraw.intHorzOffsetB;
                    iMaxPosition = 0;
                }
            }
            else
            {
                // Any other type sets only the minimum to 0; the maximum keeps whatever value the
                // caller passed in.
                iMinPosition = iMinPosition = 0;
            }
        }

        /// <summary>
        /// The height always comes from the voltage grid. The width stays 0 until the file is
        /// loaded; it then comes from the time-grid scale and length, the length of segment 0 and
        /// the segment count, truncated to int.
        /// </summary>
        public Size CalcMainGraphSize(GraphFileType type)
        {
            Size size = new Size(0, 0);
            size.Height = CalcGraphHeight(stMainGraphDraw.stVoltageGridInfo.fltScale, stMainGraphDraw.stVoltageGridInfo.uintLength);
            if (IsFileLoaded(type))
            {
                size.Width = (int)CalcGraphWidth(stMainGraphDraw.stTimeGridInfo.fltScale,
                    stMainGraphDraw.stTimeGridInfo.uintLength, getVfSegmentLength(type, 0), getVfSegmentCount(type));
            }
            return size;
        }

        /// <summary>
        /// Uses the same height calculation as CalcMainGraphSize, without needing a file type.
        /// </summary>
        public int CalcMainGraphHeight()
        {
            return CalcGraphHeight(
                    stMainGraphDraw.stVoltageGridInfo.fltScale, stMainGraphDraw.stVoltageGridInfo.uintLength);
        }

        /// <summary>
        /// For Both, returns the span from the earlier start to the later end, where each loaded
        /// file runs from its offset to offset plus width. For example, A at 10 with width 500
        /// covers 10 to 510 and B at 40 with width 600 covers 40 to 640, giving 640-10 = 630. A
        /// file that is not loaded counts as starting and ending at 0, so the span then reaches
        /// back to 0. A single type returns the plain width without its offset.
        /// </summary>
        public double CalcMainGraphWidth(GraphFileType type)
        {
            double dWidth = 0;

            if (type == GraphFileType.Both)
            {
                double dEndA = 0; double dStartA = 0;
                double dEndB = 0; double dStartB = 0;
                if (IsFileLoaded(GraphFileType.FileA))
                {
                    dStartA = (double)stMainGraphDraw.intHorzOffsetA;
                    dEndA = dStartA + CalcGraphWidth(
                        stMainGraphDraw.stTimeGridInfo.fltScale, stMainGraphDraw.stTimeGridInfo.uintLength,
                        getVfSegmentLength(GraphFileType.FileA, 0), getVfSegmentCount(GraphFileType.FileA));
                }
                if (IsFileLoaded(GraphFileType.FileB))
                {
                    dStartB = (double)stMainGraphDraw.intHorzOffsetB;
                    dEndB = dStartB + CalcGraphWidth(
                        stMainGraphDraw.stTimeGridInfo.fltScale, stMainGraphDraw.stTimeGridInfo.uintLength,
                        getVfSegmentLength(GraphFileType.FileB, 0), getVfSegmentCount(GraphFileType.FileB));
                }
                if (dStartA <= dStartB)
                {
                    if (dEndA >= dEndB)
                    {
                        dWidth = dEndA - dStartA;
                    }
                    else
                    {
                        dWidth = dEndB - dStartA;
                    }
                }
                else
                {
                    if (dEndA >= dEndB)
                    {
                        dWidth = dEndA - dStartB;
                    }
                    else
                    {
                        dWidth = dEndB - dStartB;
                    }
                }
            }
            else if (IsFileLoaded(type))
            {
                dWidth = CalcGraphWidth(
                    stMainGraphDraw.stTimeGridInfo.fltScale, stMainGraphDraw.stTimeGridInfo.uintLength,
                    getVfSegmentLength(type, 0), getVfSegmentCount(type));
            }
            return dWidth;
        }

        public void drawMainGraph(PaintEventArgs e, int Ch)
        {
            // Builds the point arrays for channel Ch before anything reads stMainGraphDraw's
            // polygon lists.
            createMainGraphPreview(Ch);

            Rectangle rcMainView = getGraphViewRect(FormMain.GraphType.Main);

            // グラフ表示領域下部に表示を行うグラフの時間軸のラベルを作成する
            drawMainGraphBase(e.Graphics, rcMainView, stMainGraphDraw, Ch);

            // 波形グラフ用表示領域をクリッピング領域に設定
            e.Graphics.Clip = new Region(rcMainView);

            // 着目区間 dc(t), dmax(t), d(t)の表示 ON/OFF状態から、線の太さを決定 
            int iFluctDcLineWidth = stMainGraphDraw.intFluctLinePenWidth;
            // Sets the fluctuation pen widths from which boxes are checked. All three checked
            // gives dc 5, dmax 3 and d(t) 1. With dc and one other checked, dc gets 3. With dmax
            // and d(t) checked, dmax gets 3. Every other case uses the configured width.
            int iFluctDmaxLineWidth = stMainGraphDraw.intFluctLinePenWidth;
            int iFluctDvLineWidth = stMainGraphDraw.intFluctLinePenWidth;
            if (checkFocusDc.Checked && checkFocusDmax.Checked && checkFocusDt.Checked)
            {
                iFluctDcLineWidth = 5;
                iFluctDmaxLineWidth = 3;
                iFluctDvLineWidth = 1;
            }
            else if (checkFocusDc.Checked && checkFocusDmax.Checked)
            {
                iFluctDcLineWidth = 3;
            }
            else if (checkFocusDc.Checked && checkFocusDt.Checked)
            {
                iFluctDcLineWidth = 3;
            }
            else if (checkFocusDmax.Checked && checkFocusDt.Checked)
            {
                iFluctDmaxLineWidth = 3;
            }

            Pen pnFileA = new Pen(stMainGraphDraw.crNormalLineColorA, stMainGraphDraw.intNormalLinePenWidth);
            Pen pnFocusA = new Pen(stMainGraphDraw.crFocusedLineColorA, stMainGraphDraw.intFocusedLinePenWidth);
            Pen pnFocusB = new Pen(stMainGraphDraw.crFocusedLineColorB, stMainGraphDraw.intFocusedLinePenWidth);
            Pen pnFluctDc = new Pen(stMainGraphDraw.crFluctDcLineColor, iFluctDcLineWidth);
            Pen pnFluctDmax = new Pen(stMainGraphDraw.crFluctDcLineColor, iFluctDcLineWidth);
            Pen pnFluctDmaxLine = new Pen(stMainGraphDraw.crFluctDmaxLineColor, iFluctDmaxLineWidth);
            Pen pnFluctDtLine = new Pen(stMainGraphDraw.crFluctDtLineColor, iFluctDvLineWidth);
            // These are the starting widths for getTruePenWidth, which updates them by ref for
            // each segment. The values carry from one segment to the next and from file A's loop
            // into file B's.
            float fTruePenWidthDc = iFluctDcLineWidth;
            float fTruePenWidthDmax = iFluctDmaxLineWidth;
            float fTruePenWidthDt = iFluctDvLineWidth;

            // ■■■ファイルA
            whichMainGraphDraw = GraphDrawType.FileNone;
            // whichMainGraphDraw ends as FileB if B is drawn, as FileA if only A is drawn, and as
            // FileNone otherwise.
            if (IsMainGraphPreviewValid(GraphFileType.FileA, Ch))
            {
                GraphFocusSegmentInfo stFocusInfo = new GraphFocusSegmentInfo();
                // The first lookup sets the mode. An intIndexSegment of 0 means every segment is
                // drawn with the focus pen; any other value highlights only that segment.
                getMainGraphFocusSegment(ref stFocusInfo, GraphFileType.FileA, 0, Ch);
                whichMainGraphDraw = GraphDrawType.FileA;
                Pen pnCurrent = pnFileA;
                Point[] ptPreviousPolygon = null;
                Point ptOffsetA = new Point(stMainGraphDraw.intHorzOffsetA, stMainGraphDraw.intVertOffset);
                // Segments are numbered from 1 and map to list index i-1, so lNumSegment must not
                // exceed the number of polygons built for this channel.
                for (int i = 1; i <= hdTrA.lNumSegment; i++)
                {
                    Point[] ptNowPolygon;
                    // Ch 0, 1 and 2 select channels 1 to 3; any other value falls back to channel
                    // 1.
                    switch (Ch)
                    {
                        case 0:
                            ptNowPolygon = (Point[])stMainGraphDraw.alGrpA_Ch1[i - 1];
                            break;
                        case 1:
                            ptNowPolygon = (Point[])stMainGraphDraw.alGrpA_Ch2[i - 1];
                            break;
                        case 2:
                            ptNowPolygon = (Point[])stMainGraphDraw.alGrpA_Ch3[i - 1];
                            break;
                        default:
                            ptNowPolygon = (Point[])stMainGraphDraw.alGrpA_Ch1[i - 1];
                            break;
                    }
                    iDrawSegment = i;

                    // 前のセグメントの終点と、現在のセグメントの始点を結ぶ線を描画する
                    if (i > 1)
                    {
                        // The connecting line from the previous segment's end to this segment's
                        // start uses pnCurrent, which still holds the previous segment's pen. The
                        // connector therefore matches the style of the segment before it.
                        jointSegmentGraphLine(e.Graphics, rcMainView, ptOffsetA, pnCurrent, ptPreviousPolygon, ptNowPolygon);
                    }

                    // ●●●描画対象区間であれば　dc(t), dmax(t), d(t)を描画する
                    getTruePenWidth(GraphFileType.FileA, i, ref fTruePenWidthDc, ref fTruePenWidthDmax, ref fTruePenWidthDt, Ch);
                    // Applies the per-segment widths from getTruePenWidth. The dc pen and the dmax
                    // pen are both given the dc width.
                    pnFluctDc.Width = fTruePenWidthDc;
                    pnFluctDmax.Width = fTruePenWidthDc;
                    pnFluctDmaxLine.Width = fTruePenWidthDmax;
                    pnFluctDtLine.Width = fTruePenWidthDt;
                    // In all-segments mode, the focus info is fetched again for segment i-1 on
                    // each pass, so the fluctuation lines use that segment's values. The
                    // fluctuation lines are drawn only when drawSegmentGraphLine returns true.
                    if (stFocusInfo.intIndexSegment == 0)
                    {
                        // グラフの全てのセグメントを描画する設定の場合
                        // 次のセグメントが描画対象区間であれば
                        getMainGraphFocusSegment(ref stFocusInfo, GraphFileType.FileA, i - 1, Ch);
                        pnCurrent = pnFocusA;
                        if (drawSegmentGraphLine(e.Graphics, rcMainView, ptOffsetA, pnFocusA, ptNowPolygon, Ch))
                        {
                            // ●●●描画対象区間であれば　dc(t), dmax(t), d(t)を描画する
                            drawFluctuationGraphLines(e.Graphics, rcMainView, ptOffsetA, pnFluctDc, pnFluctDmax, pnFluctDmaxLine, pnFluctDtLine,
                                ptNowPolygon, stFocusInfo, Ch);
                        }
                    }
                    else if (i == stFocusInfo.intIndexSegment)
                    {
                        // 現在のセグメントが描画対象区間であれば（Focused = 着目、ハイライト表示）
                        pnCurrent = pnFocusA;
                        if (drawSegmentGraphLine(e.Graphics, rcMainView, ptOffsetA, pnFocusA, ptNowPolygon, Ch))
                        {
                            // ●●●描画対象区間であれば　dc(t), dmax(t), d(t)を描画する
                            drawFluctuationGraphLines(e.Graphics, rcMainView, ptOffsetA, pnFluctDc, pnFluctDmax, pnFluctDmaxLine, pnFluctDtLine,
                                ptNowPolygon, stFocusInfo, Ch);
                        }
                    }
                    else
                    {
                        // 上記以外（通常表示）
                        pnCurrent = pnFileA;
                        // Segments that are not focused are drawn with the normal pen, and no
                        // fluctuation lines are drawn for them.
                        drawSegmentGraphLine(e.Graphics, rcMainView, ptOffsetA, pnFileA, ptNowPolygon, Ch);
                    }

                    // 終了区画へ進む
                    ptPreviousPolygon = ptNowPolygon;
                }
            }

            // ■■■ファイルB
            pnFileA = new Pen(stMainGraphDraw.crNormalLineColorB, stMainGraphDraw.intNormalLinePenWidth);
            if (IsMainGraphPreviewValid(GraphFileType.FileB, Ch))
            {
                GraphFocusSegmentInfo stFocusInfo = new GraphFocusSegmentInfo();
                getMainGraphFocusSegment(ref stFocusInfo, GraphFileType.FileB, 0, Ch);
                whichMainGraphDraw = GraphDrawType.FileB;
                Pen pnCurrent = pnFileA;
                Point[] ptPreviousPolygon = null;
                Point ptOffsetB = new Point(stMainGraphDraw.intHorzOffsetB, stMainGraphDraw.intVertOffset);
                for (int i = 1; i <= hdTrB.lNumSegment; i++)
                {
                    Point[] ptNowPolygon;
                    switch (Ch)
                    {
                        case 0:
                            ptNowPolygon = (Point[])stMainGraphDraw.alGrpB_Ch1[i - 1];
                            break;
                        case 1:
                            ptNowPolygon = (Point[])stMainGraphDraw.alGrpB_Ch2[i - 1];
                            break;
                        case 2:
                            ptNowPolygon = (Point[])stMainGraphDraw.alGrpB_Ch3[i - 1];
                            break;
                        default:
                            ptNowPolygon = (Point[])stMainGraphDraw.alGrpB_Ch1[i - 1];
                            break;
                    }
                    iDrawSegment = i;

                    // 前のセグメントの終点と、現在のセグメントの始点を結ぶ線を描画する
                    if (i > 1)
                    {
                        jointSegmentGraphLine(e.Graphics, rcMainView, ptOffsetB, pnCurrent, ptPreviousPolygon, ptNowPolygon);
                    }

                    // ●●●描画対象区間であれば　dc(t), dmax(t), d(t)を描画する
                    getTruePenWidth(GraphFileType.FileB, i, ref fTruePenWidthDc, ref fTruePenWidthDmax, ref fTruePenWidthDt, Ch);
                    pnFluctDc.Width = fTruePenWidthDc;
                    pnFluctDmaxLine.Width = fTruePenWidthDmax;
                    pnFluctDtLine.Width = fTruePenWidthDt;
                    // File B uses the same mode rule: an index of 0 draws every segment focused,
                    // otherwise only the matching segment is highlighted.
                    if (stFocusInfo.intIndexSegment == 0)
                    {
                        // グラフの全てのセグメントを描画する設定の場合
                        // 次のセグメントが描画対象区間であれば
                        getMainGraphFocusSegment(ref stFocusInfo, GraphFileType.FileB, i - 1, Ch);
                        pnCurrent = pnFocusB;
                        if (drawSegmentGraphLine(e.Graphics, rcMainView, ptOffsetB, pnFocusB, ptNowPolygon, Ch))
                        {
                            // ●●●描画対象区間であれば　dc(t), dmax(t), d(t)を描画する
                            drawFluctuationGraphLines(e.Graphics, rcMainView, ptOffsetB, pnFluctDc, pnFluctDmax, pnFluctDmaxLine, pnFluctDtLine,
                                ptNowPolygon, stFocusInfo, Ch);
                        }
                    }
                    else if (i == stFocusInfo.intIndexSegment)
                    {
                        // 現在のセグメントが描画対象区間であれば（Focused = 着目、ハイライト表示）
                        if (drawSegmentGraphLine(e.Graphics, rcMainView, ptOffsetB, pnFocusB, ptNowPolygon, Ch))
                        {
                            // ●●●描画対象区間であれば　dc(t), dmax(t), d(t)を描画する
                            drawFluctuationGraphLines(e.Graphics, rcMainView, ptOffsetB, pnFluctDc, pnFluctDmax, pnFluctDmaxLine, pnFluctDtLine,
                                ptNowPolygon, stFocusInfo, Ch);
                        }
                        // pnCurrent is set after drawing here, which has the same effect because
                        // it is used only by the next segment's connector.
                        pnCurrent = pnFocusB;
                    }
                    else
                    {
                        // 上記以外（通常表示）
                        pnCurrent = pnFileA;
                        drawSegmentGraphLine(e.Graphics, rcMainView, ptOffsetB, pnFileA, ptNowPolygon, Ch);
                        ptPreviousPolygon = ptNowPolygon;
                    }

                    // 終了区画へ進む
                    ptPreviousPolygon = ptNowPolygon;
                }
            }

            // The dashed selection rectangle is drawn last, in crSelectRect. The clip set earlier
            // is still active, so any part outside the view is cut off.
            if (!rectMainGraphSelection.IsEmpty)
            {
                Pen pnSelectRect = new Pen(stMainGraphDraw.crSelectRect, 1);
                pnSelectRect.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                e.Graphics.DrawRectangle(pnSelectRect, rectMainGraphSelection);
            }
        }

        /// <summary>
        /// Draws the grid paper, the vertical time lines, the time-scale label and the legend row.
        /// It returns at once when the voltage grid length is below 1. When more than one of L1 to
        /// L3 is shown, only the first shown line draws the base. If L1 is shown, Ch 1 and Ch 2
        /// return; if L1 is hidden and L2 is shown, Ch 2 returns.
        /// </summary>
        public void drawMainGraphBase(Graphics grp, Rectangle rcView, GraphDrawStruct stGraphDraw, int Ch)
        {
            if (stGraphDraw.stVoltageGridInfo.uintLength < 1)
            {
                return;
            }

            int iDispCount = 0;
            if (chkL1) iDispCount++;
            if (chkL2) iDispCount++;
            if (chkL3) iDispCount++;
            if (iDispCount > 1)
            {
                if (chkL1)
                {
                    if (Ch == 1 || Ch == 2)
                        return;
                }
                else if (chkL2)
                {
                    if (Ch == 2)
                        return;
                }
            }


            // 方眼紙を描く
            drawGraphBase(grp, rcView, stGraphDraw);

            // 時間軸をメモリごとに線で引く
            Pen pnGraphBaseLine = new Pen(stGraphDraw.crGraphVertGridColor);
            // Time lines are spaced one grid length apart, starting one length from the left edge.
            // They run from Top+15, below the 15 px legend row, to the bottom of the view.
            int iLineX = rcView.Left + (int)stGraphDraw.stTimeGridInfo.uintLength;       // 左端+方眼紙の幅
            while (iLineX < rcView.Right)
            {
                grp.DrawLine(pnGraphBaseLine, iLineX, rcView.Top + 15, iLineX, rcView.Bottom);
                iLineX += (int)stGraphDraw.stTimeGridInfo.uintLength;
            }

            // 方眼紙の右下にスケールを表示する
            string strTimeScaleWk = stGraphDraw.stTimeGridInfo.fltScale.ToString("0.#") + " s/div";
            // The label is placed just below the view, right-aligned with a 5 px margin. The "0.#"
            // format gives "0.5 s/div" for 0.5 and "2 s/div" for 2.
            Rectangle rctTimeLabelWk = new Rectangle(rcView.Left, rcView.Bottom + 2,
                rcView.Width - 5, 20);
            TextRenderer.DrawText(grp, strTimeScaleWk, stGraphDraw.font, rctTimeLabelWk, stGraphDraw.crGraphTextColor,
                TextFormatFlags.Right);

            // 凡例を描画
            int nLegendLineBackWidth = 25;                  // 線見本前の余白
            // The legend row is 15 px high and starts 480 px left of the view's right edge. If
            // that would begin left of the view, it starts at the left edge with a width of 240.
            Rectangle rctLegendWk = new Rectangle(rcView.Right - 480, rcView.Top, rcView.Right, 15);
            if (rctLegendWk.Left < rcView.Left)
            {
                rctLegendWk.X = rcView.Left;
                rctLegendWk.Width = 240;
            }

            // Each legend entry draws its label text and then a 25 px sample line at the entry's
            // vertical middle. The line's x offset is chosen to clear the label.
            TextFormatFlags tff = TextFormatFlags.Default;
            TextRenderer.DrawText(grp, "A", stGraphDraw.font, rctLegendWk, stGraphDraw.crNormalLineColorA, tff);
            pnGraphBaseLine = new Pen(stGraphDraw.crNormalLineColorA);
            pnGraphBaseLine.Width = (float)(stGraphDraw.intNormalLinePenWidth);
            iLineX = rctLegendWk.Left + 12;
            grp.DrawLine(pnGraphBaseLine,
                iLineX, rctLegendWk.Top + (rctLegendWk.Height / 2), iLineX + nLegendLineBackWidth, rctLegendWk.Top + (rctLegendWk.Height / 2));

            // Each following entry is shifted right by GRAPH_LEFTMARGIN or a fixed pixel count.
            rctLegendWk.Offset(GRAPH_LEFTMARGIN, 0);
            TextRenderer.DrawText(grp, "B", stGraphDraw.font, rctLegendWk, stGraphDraw.crNormalLineColorB, tff);
            pnGraphBaseLine = new Pen(stGraphDraw.crNormalLineColorB);
            pnGraphBaseLine.Width = (float)(stGraphDraw.intNormalLinePenWidth);
            iLineX = rctLegendWk.Left + 11;
            grp.DrawLine(pnGraphBaseLine,
                iLineX, rctLegendWk.Top + (rctLegendWk.Height / 2), iLineX + nLegendLineBackWidth, rctLegendWk.Top + (rctLegendWk.Height / 2));

            Color crLegendTextColor = stGraphDraw.crFocusedLineColorA;
            rctLegendWk.Offset(GRAPH_LEFTMARGIN, 0);
            // The focused-segment label is measured, so its sample line starts just after the
            // text. The next entry is then shifted by the text width plus 26 px.
            string strWkSegLeg = msgTxt.STR_FOCUSEDSEGMENT + " A";
            Size szWkSegLeg = TextRenderer.MeasureText(strWkSegLeg, stGraphDraw.font);
            TextRenderer.DrawText(grp, strWkSegLeg, stGraphDraw.font, rctLegendWk, crLegendTextColor, tff);
            pnGraphBaseLine = new Pen(crLegendTextColor);
            pnGraphBaseLine.Width = (float)(stGraphDraw.intFocusedLinePenWidth);
            iLineX = rctLegendWk.Left + szWkSegLeg.Width - 2;
            grp.DrawLine(pnGraphBaseLine,
                iLineX, rctLegendWk.Top + (rctLegendWk.Height / 2), iLineX + nLegendLineBackWidth, rctLegendWk.Top + (rctLegendWk.Height / 2));

            rctLegendWk.Offset(szWkSegLeg.Width + 26, 0);
            TextRenderer.DrawText(grp, "B", stGraphDraw.font, rctLegendWk, stGraphDraw.crFocusedLineColorB, tff);
            pnGraphBaseLine = new Pen(stGraphDraw.crFocusedLineColorB);
            pnGraphBaseLine.Width = (float)(stGraphDraw.intFocusedLinePenWidth);
            iLineX = rctLegendWk.Left + 11;
            grp.DrawLine(pnGraphBaseLine,
                iLineX, rctLegendWk.Top + (rctLegendWk.Height / 2), iLineX + nLegendLineBackWidth, rctLegendWk.Top + (rctLegendWk.Height / 2));

            crLegendTextColor = stGraphDraw.crFluctDcLineColor;
            rctLegendWk.Offset(GRAPH_LEFTMARGIN, 0);
            TextRenderer.DrawText(grp, "dc", stGraphDraw.font, rctLegendWk, crLegendTextColor, tff);
            pnGraphBaseLine = new Pen(crLegendTextColor);
            // The dc sample is drawn twice at the fluctuation width plus 2. The second stroke
            // starts 25/3 = 8 px further right and is 8 px long. For example, if the first stroke
            // runs from Left+16 to Left+41, the second runs from Left+24 to Left+32.
            pnGraphBaseLine.Width = (float)(stGraphDraw.intFluctLinePenWidth) + 2;
            iLineX = rctLegendWk.Left + 16;
            int iLineY = rctLegendWk.Top + (rctLegendWk.Height / 2);
            grp.DrawLine(pnGraphBaseLine, iLineX, iLineY, iLineX + nLegendLineBackWidth, iLineY);
            crLegendTextColor = stGraphDraw.crFluctDcLineColor;
            pnGraphBaseLine = new Pen(crLegendTextColor);
            pnGraphBaseLine.Width = (float)(stGraphDraw.intFluctLinePenWidth) + 2;
            iLineX = iLineX + (nLegendLineBackWidth / 3);
            grp.DrawLine(pnGraphBaseLine, iLineX, iLineY, iLineX + nLegendLineBackWidth / 3, iLineY);

            crLegendTextColor = stGraphDraw.crFluctDmaxLineColor;
            // The dmax entry sits 45 px further right, with a sample line one pixel wider than the
            // base width starting 30 px into the entry.
            rctLegendWk.Offset(45, 0);
            TextRenderer.DrawText(grp, "dmax", stGraphDraw.font, rctLegendWk, crLegendTextColor, tff);
            pnGraphBaseLine = new Pen(crLegendTextColor);
            pnGraphBaseLine.Width = (float)(stGraphDraw.intFluctLinePenWidth) + 1;
            iLineX = rctLegendWk.Left + 30;
            grp.DrawLine(pnGraphBaseLine,
                iLineX, rctLegendWk.Top + (rctLegendWk.Height / 2), iLineX + nLegendLineBackWidth, rctLegendWk.Top + (rctLegendWk.Height / 2));

            crLegendTextColor = stGraphDraw.crFluctDtLineColor;
            rctLegendWk.Offset(60, 0);
            // The sample line's offset depends on the label text from getStrTmax: 58 px if it
            // contains "3.3", 63 px if it contains "( d(t)", and 30 px otherwise.
            string strLegendTmax = getStrTmax();
            int nLegendTmaxOfsset = 30;
            if (strLegendTmax.Contains("3.3"))
            {
                nLegendTmaxOfsset = 58;
            }
            else if (strLegendTmax.Contains("( d(t)"))
            {
                nLegendTmaxOfsset = 63;
            }
            
            TextRenderer.DrawText(grp, strLegendTmax, stGraphDraw.font, rctLegendWk, crLegendTextColor, tff);
            pnGraphBaseLine = new Pen(crLegendTextColor);
            pnGraphBaseLine.Width = (float)(stGraphDraw.intFluctLinePenWidth);
            iLineX = rctLegendWk.Left + nLegendTmaxOfsset;
            grp.DrawLine(pnGraphBaseLine,
                iLineX, rctLegendWk.Top + (rctLegendWk.Height / 2), iLineX + nLegendLineBackWidth, rctLegendWk.Top + (rctLegendWk.Height / 2));
        }


        #endregion
    }
}
