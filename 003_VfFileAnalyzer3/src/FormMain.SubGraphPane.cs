/*
 * Fills the test-condition grid captions, keeps a most-recent file menu, formats scaled
 * measurement values, chooses between the "Tmax" and "d(t)>3.3%" labels, and draws the cumulative
 * probability graph for one segment and channel. The loaded headers hdTrA and hdTrB, the path
 * fields strAFilePathName and strBFilePathName, and the radio buttons radioResultListA and
 * radioCpfA are the shared state that most methods read. getResultTmax feeds both the grid
 * captions and the column 3 header of gridSegmentInfo. UpdateSubGraphPane first sets the file
 * selector, then clears the cached preview lists and may request a repaint of the visible tab
 * through InvalidateCpf. drawCpf relies on setCmbCpfSegItems having filled cmbCpfSegment for the
 * selected file, and it sets grpValue and g_nSegMax before it calls getGraphMinMax.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using KHADATACONV3Lib;
using Microsoft.Win32;

namespace VfFileAnalyzer3
{
    public partial class FormMain : Form
    {
        #region "Data Grid View - Test Data List"
        /// <summary>
        /// Sets the row count for standard nStd, blanks every cell, then writes captions down
        /// column 0 in a fixed order. The number of captions must not exceed the row count. Case 1
        /// writes 12 common + 4 + 3 judge + 2 reference = 21 rows, and case 2 writes 12 + 5 + 2 + 3
        /// + 5 + 2 = 29 rows, which match their counts exactly. Case 0 writes 24 captions into
        /// MAX_SEGMENTCOUNT_MANUALTEST rows. Any other nStd keeps the previous row count and writes
        /// 19 captions.
        /// </summary>
        public void updateTestDataListTitle(int nStd)
        {
            try
            {
                // Only case 1 clears this flag, which drops the Plt and Pst judge rows. Any other
                // value, including an unlisted nStd, keeps them.
                bool bIsRsPltPst = true;

                //determine row count
                switch(nStd)
                {
                    // Each case fixes the row count before blanking, so the blanking loop below
                    // covers exactly the rows the captions will use.
                    case 0:
                        gridTestData.RowCount = MAX_SEGMENTCOUNT_MANUALTEST;
                        bIsRsPltPst = true;
                        break;
                    case 1:
                        gridTestData.RowCount = 21;
                        bIsRsPltPst = false;
                        break;
                    case 2:
                        gridTestData.RowCount = 29;
                        bIsRsPltPst = true;
                        break;
                }

                //initialize all cells blank
                int indRow = 0, indCol = 0;
                // The counts are read after RowCount changes, so values left from an earlier file
                // or standard are cleared from every row, including newly added ones.
                int iTotalRows = gridTestData.RowCount;
                int iTotalCols = gridTestData.ColumnCount;
                for (indRow = 0; indRow < iTotalRows; indRow++)
                {
                    for (indCol = 0; indCol < iTotalCols; indCol++)
                    {
                        gridTestData.Rows[indRow].Cells[indCol].Value = "";
                    }
                }

                //Title
                int i = 0;
                // i advances one row per caption. Row 0 is the file-name caption;
                // ResizedTestDataListColumnWidth writes the matching value into column 1 of that
                // row.
                gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_FILENAME;
                gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_FILEVER;
                gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_TESTDATE;
                gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_STANDARD;
                gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_MEAS_STD;
                gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_VRANGE;
                gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_CRANGE;
                gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_NOMIVOLT;
                gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_NOMIFREQ;
                gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_WIRINGMETHOD;
                gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_PLLSOURCE;
                gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_CURRINPTERM;
                // These are the standard-specific measurement rows. Cases 0 and 2 write the same
                // five captions, and case 1 writes four.
                switch(nStd)
                {
                    case 0:
                        gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_PSTMEASTIME;
                        gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_PSTMEASCOUNT;
                        gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_DMAXLIMIT;
                        gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_FLICMARGIN;
                        gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_D_MARGIN;
                        break;
                    case 1:
                        gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_D_MEASTIME;
                        gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_D_MEASCOUNT;
                        gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_DMAXLIMIT;
                        gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_D_MARGIN;
                        break;
                    case 2:
                        gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_PSTMEASTIME;
                        gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_PSTMEASCOUNT;
                        gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_DMAXLIMIT;
                        gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_FLICMARGIN;
                        gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_D_MARGIN;
                        break;
                }

                if (bIsRsPltPst)
                {
                    gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_JUDGEFACTOR + "   Plt";
                    gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_JUDGEFACTOR + "   Pst";
                }
                gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_JUDGEFACTOR  + "   dc";
                gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_JUDGEFACTOR + "   dmax";
                // getResultTmax reads the file picked by radioResultListA, so this caption ends in
                // either "Tmax" or "d(t)>3.3%".
                gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_JUDGEFACTOR + "   " + getResultTmax("");
                // Only standard 2 has the five test-impedance rows, which accounts for its larger
                // row count of 29.
                if (nStd == 2)
                {
                    gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_TESTIMPEDANCE + "  Z test";
                    gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_TESTIMPEDANCE + "  Ra test";
                    gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_TESTIMPEDANCE + "  Xa test";
                    gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_TESTIMPEDANCE + "  Rn test";
                    gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_TESTIMPEDANCE + "  Xn test";
                }
                gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_REFERENCE_IMPEDANCE;
                gridTestData.Rows[i++].Cells[0].Value = msgTxt.TESTCOND_REFERENCE_IMPEDANCE_VALUE;
            }
            catch (SystemException ex)
            {
                // Any SystemException, such as an index past the last row, shows only the
                // exception type name and leaves the grid partly filled.
                MessageBox.Show(ex.GetType().ToString());
            }
        }

        //column 1 is width adjusted
        public void ResizedTestDataListColumnWidth(DataGridViewColumn Column)
        {
            // Re-fits the path in row 0, column 1, to the current width of column 1. It returns
            // early when the file behind the active result list is not loaded, and it does nothing
            // when the grid has two rows or fewer.
            GraphFileType resultListActive = GetResultListActiveGraph();
            if (!IsFileLoaded(resultListActive))
            {
                return;
            }

            if (gridTestData.Rows.Count > 2)
            {
                //column 1 is width adjusted
                string filepath;
                if(resultListActive == GraphFileType.FileA)
                {
                    filepath = strAFilePathName;
                }
                else if (resultListActive == GraphFileType.FileB)
                {
                    filepath = strBFilePathName;
                }
                else
                {
                    // Any other active type blanks the cell, because an empty path is trimmed and
                    // written.
                    filepath = "";
                }
                // The grid font and the column 1 pixel width are passed so that the text is sized
                // for that column.
                filepath = TrimPathName(
                    filepath,
                    gridTestData.Font,
                    gridTestData.Columns[1].Width);
                gridTestData.Rows[0].Cells[1].Value = filepath;
            }
        }
        #endregion

        /// <summary>
        /// Moves sPathName to the top of a recent-file list that is kept index-aligned in
        /// arrayFileList and in the menu items. Returns 0, or -1 on any exception. For example,
        /// with [a, b, c] and b added, b is removed from index 1 of both the list and the menu, the
        /// menu texts shift down, and b is inserted at 0, giving [b, a, c].
        /// </summary>
        public int AddContextFileList(TextBox txtBox, ContextMenuStrip contxt,
            ArrayList arrayFileList, string sPathName)
        {
            try
            {
                // remove
                int i;
                for (i = 0; i < arrayFileList.Count; i++)
                {
                    string strFilePathNameTemp = (string)arrayFileList[i];
                    // The third argument makes the comparison ignore case, so paths that differ
                    // only in case count as duplicates. Only the first match is removed, from both
                    // collections at the same index.
                    if (0 == string.Compare(strFilePathNameTemp, sPathName, true))
                    {
                        // remove memory list
                        arrayFileList.RemoveAt(i);
                        // remove menu list
                        contxt.Items.RemoveAt(i);
                        break;
                    }
                }

                // remove end
                if (arrayFileList.Count > 8)
                {
                    // With more than 8 entries, the last one is dropped before the insert. For
                    // example, 9 entries with no duplicate become 8, then 9 again after the
                    // insert.
                    arrayFileList.RemoveAt(arrayFileList.Count - 1);
                }

                // add
                contxt.Items.Add("");

                int j;
                // After a blank item is appended, each item takes the text of the item above it,
                // working up from the end, which frees item 0. Only Text moves; other item
                // properties stay where they were.
                for (j = (contxt.Items.Count - 1); j > 0; j--)
                {
                    contxt.Items[j].Text = contxt.Items[j - 1].Text;
                }

                arrayFileList.Insert(0, sPathName);
                contxt.Items[0].Text = sPathName;

                // display
                string sAtachmentBoxPathName = TrimPathName(sPathName, txtBox.Font, txtBox.Width);
                // The text box shows the trimmed form of the path, while the list keeps the full
                // path.
                txtBox.Text = sAtachmentBoxPathName;

                //remove exist items
                while (true)
                {
                    // The menu is cut to nine items, removing from the end, to match the list cap.
                    int iCount = contxt.Items.Count;
                    if (iCount <= 9)
                    {
                        break;
                    }

                    contxt.Items.RemoveAt(iCount - 1);
                }

                if (contxt.Items.Count > 0)
                {
                    // Magenta is treated as transparent in the RefMark image placed on the newest
                    // entry.
                    contxt.Items[0].ImageTransparentColor = System.Drawing.Color.Magenta;
                    contxt.Items[0].Image = Properties.Resources.RefMark;
                }

                return 0;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Multiplies val by amp[iPoint + 2], but only when wVer is above 0x0101. Otherwise val is
        /// returned unchanged. Valid iPoint values are -2 to 8, one for each of the 11 factors. An
        /// index outside that range throws, the exception is swallowed, and val comes back
        /// unscaled. Example: iPoint = -2 and wVer = 0x0102 give amp[0] = 0.000001, so 1500000
        /// becomes 1.5.
        /// </summary>
        public static double setMag(double val , int iPoint , int wVer ){
            double[] amp = new double[]{
                0.000001 , 0.001 , 0.001 , 0.001,   // V
                1 , 1 , 1,                          // A
                1000 , 1000 , 1000 , 1000000         // dt/P
            };
            try
            {
                if (wVer > 0x0101)
                {
                    val *= amp[iPoint+2];   // e.g. mVAC ( format=10 _> -8 -6 -5 -4 -2 -1 0 1 3 4 6 )
                }
            }
            catch{ }
            return (val);
        }

        /// <summary>
        /// Scales val through setMag, then formats it. Above 0x0101 the format comes from
        /// format10[iPoint + 2]; otherwise it comes from format101[iPoint101], which gives 0 to 6
        /// decimals. Example: val = 12345, iPoint = 1, wVer = 0x0102 gives amp[3] = 0.001, so
        /// 12.345 is formatted with "{0:0.0000}" as "12.3450" using the current culture's
        /// separator.
        /// </summary>
        public static string convFormat(double val , int iPoint , int iPoint101 ,int wVer ){
            string[] format10 = new string[]{
                                    "{0:0.0000}" ,   // 0.001mV
                                    "{0:0.00}" ,     // 0.01mV
                                    "{0:0.000}" ,    // 0.1mV
                                    "{0:0.0000}" ,   // 0.0001V
                                    "{0:0.00}" ,     // 0.01V
                                    "{0:0.000}" ,    // 0.001 V
                                    "{0:0.0000}",    // 0.001 A  
                                    "{0:0.00}",      // 0.07 A
                                    "{0:0.000}" ,    // 0.001 A
                                    "{0:0.0000}" ,   // 0.01 % (dt/P) 
                                    "{0:0.00}"       // 0.1 % (dt/P)
                                    };
            string[] format101 = new string[]{
                                    "{0}",
                                    "{0:0.0}" , 
                                    "{0:0.00}" , 
                                    "{0:0.000}" , 
                                    "{0:0.0000}" , 
                                    "{0:0.00000}" , 
                                    "{0:0.000000}" 
            };
            string strVal = "";

            // Scaling runs before the version branch, but setMag leaves val alone at or below
            // 0x0101, so format101 always sees the raw value.
            val = setMag(val, iPoint, wVer);
            try
            {
                if (wVer > 0x0101)
                {
                    strVal = String.Format(format10[(iPoint + 2)], val);
                }
                else
                {
                    // Index 0 of format101 is "{0}", which uses the default number formatting with
                    // no fixed decimals.
                    strVal = String.Format(format101[iPoint101], val);
                }
            }
            catch
            {
                // Any failure, such as an out-of-range index, falls back to four decimals,
                // right-aligned in a field at least 2 wide.
                strVal = string.Format("{0, 2:0.0000}", val);
            }
            return (strVal);

        }

		#region  tmax or %
        public string getStrTmax()
        {
            // These overloads default spc and unit to empty strings.
            return getStrTmax("","");
        }
        public string getStrTmax(string unit)
        {
            return getStrTmax("", unit);
        }
        /// <summary>
        /// Builds the label from whichever of files A and B are loaded. The spc prefix is added
        /// only to a plain "Tmax" result, while unit is appended to every result, since each branch
        /// sets a non-empty string.
        /// </summary>
        public string getStrTmax(string spc, string unit)
        {
            string str = "";
            bool bIsA = false;
            bool bIsB = false;

            // This block simply sets bIsA to whether A is loaded and bIsB to whether B is loaded.
            if (IsFileLoaded(GraphFileType.FileA) || IsFileLoaded(GraphFileType.FileB))
            {
                if(IsFileLoaded(GraphFileType.FileA) && IsFileLoaded(GraphFileType.FileB))
                {
                    bIsA = true;
                    bIsB = true;
                }
                else if(IsFileLoaded(GraphFileType.FileA))
                {
                    bIsA = true;
                }
                else if(IsFileLoaded(GraphFileType.FileB))
                {
                    bIsB = true;
                }
            }
            else
            {
                bIsA = false;
                bIsB = false;
            }

            if (!bIsA && !bIsB)
            {
                str = spc + "Tmax";
            }
            else if (bIsA && !bIsB)
            {
                // A file qualifies for "Tmax" only when its limit edition contains "IEC61000-3-3"
                // and its measurement edition contains "IEC61000-4-15 Ed2.0". Contains is
                // case-sensitive.
                if (hdTrA.sLmtStdEdition.Contains("IEC61000-3-3") && hdTrA.sMeasStdEdition.Contains("IEC61000-4-15 Ed2.0"))
                {
                    str = spc + "Tmax";
                }
                else
                {
                    str = "d(t)>3.3%";
                }
            }
            else if(!bIsA && bIsB)
            {
                if (hdTrB.sLmtStdEdition.Contains("IEC61000-3-3") && hdTrB.sMeasStdEdition.Contains("IEC61000-4-15 Ed2.0"))
                {
                    str = spc + "Tmax";
                }
                else
                {
                    str = "d(t)>3.3%";
                }
            }
            else if (bIsA)
            {
                if (bIsB)
                {
                    // When both files qualify, the result is "Tmax". When exactly one qualifies,
                    // the result is the mixed label "Tmax( d(t) )", without spc. When neither
                    // qualifies, the result is "d(t)>3.3%".
                    if (hdTrA.sLmtStdEdition.Contains("IEC61000-3-3") &&
                            hdTrA.sMeasStdEdition.Contains("IEC61000-4-15 Ed2.0") &&
                            hdTrB.sLmtStdEdition.Contains("IEC61000-3-3") && hdTrB.sMeasStdEdition.Contains("IEC61000-4-15 Ed2.0"))
                    {
                        str = spc + "Tmax";
                    }
                    else if (hdTrA.sLmtStdEdition.Contains("IEC61000-3-3") && hdTrA.sMeasStdEdition.Contains("IEC61000-4-15 Ed2.0"))
                    {
                        str = "Tmax( d(t) )";
                    }
                    else if (hdTrB.sLmtStdEdition.Contains("IEC61000-3-3") && hdTrB.sMeasStdEdition.Contains("IEC61000-4-15 Ed2.0"))
                    {
                        str = "Tmax( d(t) )";
                    }
                    else
                    {
                        str = "d(t)>3.3%";
                    }
                }
            }

            if (str.Length > 0)
            {
                str += unit;
            }
            return str;
        }

        public string getResultTmax(string unit)
        {
            string str = "";
            
            // The choice follows the radio button alone. When A is not checked, file B is used
            // even if B is not loaded, and an unloaded file yields "Tmax".
            if(radioResultListA.Checked)
            {
                str = getStrTmaxA(unit);
            }
            else
            {
                str = getStrTmaxB(unit);
            }
            return str;
        }

        public string getStrTmaxA(string unit)
        {
            string str = "";

            // This applies the same edition test as the single-file branch of getStrTmax, but
            // without a spc prefix.
            if (IsFileLoaded(GraphFileType.FileA))
            {
                if (hdTrA.sLmtStdEdition.Contains("IEC61000-3-3") && hdTrA.sMeasStdEdition.Contains("IEC61000-4-15 Ed2.0"))
                {
                    str = "Tmax";
                }
                else
                {
                    str = "d(t)>3.3%";
                }
            }
            else
            {
                str = "Tmax";
            }

            if (str.Length > 0)
            {
                str += unit;
            }
            return str;

        }

        public string getStrTmaxB(string unit)
        {
            string str = "";

            // This mirrors getStrTmaxA for header hdTrB, with "Tmax" returned when B is not
            // loaded.
            if (IsFileLoaded(GraphFileType.FileB))
            {
                if (hdTrB.sLmtStdEdition.Contains("IEC61000-3-3") && hdTrB.sMeasStdEdition.Contains("IEC61000-4-15 Ed2.0"))
                {
                    str = "Tmax";
                }
                else
                {
                    str = "d(t)>3.3%";
                }
            }
            else
            {
                str = "Tmax";
            }

            if (str.Length > 0)
            {
                str += unit;
            }
            return str;

        }

        public string getStrTmax(KHADATACONV_COMMON_HEAD hd, string spc, string unit)
        {
            string str = "";
            // Decides from the numeric header fields instead of the edition strings. "Tmax"
            // results only when uiKhaVersion is at least 0x030A, iLmtStdType is 0 or 1, and
            // iMeasStdType is non-zero. Example: version 0x030A, limit type 1 and measurement type
            // 0 give "d(t)>3.3%".
            if (hd.uiKhaVersion >= 0x030A)
            {
                if (hd.iLmtStdType == 0 || hd.iLmtStdType == 1)
                {
                    if (hd.iMeasStdType == 0)
                    {
                        str = "d(t)>3.3%";
                    }
                    else
                    {
                        str = spc + "Tmax";
                    }
                }
                else
                {
                    str = "d(t)>3.3%";
                }
            }
            else
            {
                str = "d(t)>3.3%";
            }
            if (str.Length > 0)
            {
                str += unit;
            }
            return str;
        }
        #endregion

        public string getSeqFilePathA()
        {
            string strPath = null;
            // CreateSubKey opens the key, or creates it if it is absent. It sits outside the try,
            // so an exception from it reaches the caller.
            RegistryKey hk = Registry.CurrentUser.CreateSubKey(REGNAME_APPSUBKEY);

            try
            {
                // When A has no stored folder, B's folder is used instead. A value that is not a
                // string fails the cast, and "" is returned.
                strPath = (string)hk.GetValue(REGNAME_MAINGRAPH_FILEPATHA, "");
                if(string.IsNullOrEmpty(strPath))
                {
                    strPath = (string)hk.GetValue(REGNAME_MAINGRAPH_FILEPATHB, "");
                }
                return strPath;
            }
            catch
            {
                return "";
            }
        }

        public string getSeqFilePathB()
        {
            string strPath = null;
            // This mirrors getSeqFilePathA, reading B first and falling back to A.
            RegistryKey hk = Registry.CurrentUser.CreateSubKey(REGNAME_APPSUBKEY);

            try
            {
                strPath = (string)hk.GetValue(REGNAME_MAINGRAPH_FILEPATHB, "");
                if (string.IsNullOrEmpty(strPath))
                {
                    strPath = (string)hk.GetValue(REGNAME_MAINGRAPH_FILEPATHA, "");
                }
                return strPath;
            }
            catch
            {
                return "";
            }
        }
        public void setSeqFilePathA(string fileName)
        {
            RegistryKey hk = Registry.CurrentUser.CreateSubKey(REGNAME_APPSUBKEY);

            try
            {
                // Only the directory part of fileName is stored, so the next read gives a folder,
                // not a file. A root path makes GetDirectoryName return null, SetValue then
                // throws, and the exception is swallowed.
                hk.SetValue(REGNAME_MAINGRAPH_FILEPATHA, Path.GetDirectoryName(fileName));
            }
            catch
            {
            }
        }

        public void setSeqFilePathB(string fileName)
        {
            RegistryKey hk = Registry.CurrentUser.CreateSubKey(REGNAME_APPSUBKEY);

            try
            {
                hk.SetValue(REGNAME_MAINGRAPH_FILEPATHB, Path.GetDirectoryName(fileName));
            }
            catch
            {
            }
        }

        public void InitSubGraphPane()
        {
            try
            {
                // getResultTmax returns only "Tmax" or "d(t)>3.3%", so this test picks between the
                // two column headers.
                string strTmax = getResultTmax("");

                if (strTmax.Contains("Tmax"))
                {
                    gridSegmentInfo.Columns[3].HeaderText = msgTxt.STR_START_TMAX;
                }
                else
                {
                    gridSegmentInfo.Columns[3].HeaderText = msgTxt.STR_START_DT33;
                }

            }
            catch (SystemException ex)
            {
                MessageBox.Show(ex.GetType().ToString());
            }
        }

        public void UpdateSubGraphPane(GraphFileType type, bool bRedraw)
        {
            // The selector runs first because it may force radioCpfA or radioCpfB to checked. The
            // caches are then cleared and, if bRedraw is true, the visible tab is repainted.
            UpdateSubGraphSelectorButtom();
            InvalidateSubGraphPreview(type, bRedraw);

            string strTmax = getResultTmax("");

            if(strTmax.Contains("Tmax"))
            {
                gridSegmentInfo.Columns[3].HeaderText = msgTxt.STR_START_TMAX;
            }
            else
            {
                gridSegmentInfo.Columns[3].HeaderText = msgTxt.STR_START_DT33;
            }
        }

        public bool WriteSubGraphPaneSetting(ref AppProfileStruct setting)
        {
            // Copies the sub-graph scales and the segment filter state into the caller's setting.
            // The method always returns true.
            setting.fSubVertScale = GetVoltageGridtScale(GraphType.Sub);
            setting.fSubHorzScale = GetTimeGridScale(GraphType.Sub);
            setting.intSegChecked = intSubGraphSegementFilterState;

            return true;
        }

        public void UpdateSubGraphSelectorButtom()
        {
            // When both files are loaded, the user's current radio choice is kept. When only one
            // is loaded, its radio is forced checked and the other is disabled. When none is
            // loaded, every control here is disabled.
            if (IsFileLoaded(GraphFileType.FileA) && IsFileLoaded(GraphFileType.FileB))
            {
                radioCpfA.Enabled = true;
                radioCpfB.Enabled = true;
                lblCpfSegment.Enabled = true;
                cmbCpfSegment.Enabled = true;
            }
            else if (IsFileLoaded(GraphFileType.FileA))
            {
                radioCpfA.Checked = true;
                radioCpfA.Enabled = true;
                radioCpfB.Enabled = false;
                lblCpfSegment.Enabled = true;
                cmbCpfSegment.Enabled = true;
            }
            else if (IsFileLoaded(GraphFileType.FileB))
            {
                radioCpfA.Enabled = false;
                radioCpfB.Checked = true;
                radioCpfB.Enabled = true;
                lblCpfSegment.Enabled = true;
                cmbCpfSegment.Enabled = true;
            }
            else
            {
                radioCpfA.Enabled = false;
                radioCpfB.Enabled = false;
                lblCpfSegment.Enabled = false;
                cmbCpfSegment.Enabled = false;
            }
        }
        public void setCmbCpfSegItems(){

            // Adds or removes one combo item per pass until the item count equals the segment
            // count of the file chosen by radioCpfA. Items are numbers that start at 1. Example: 2
            // items and 5 segments add 3, 4 and 5, and the fourth pass breaks. The passes are
            // capped at MAX_SEGMENTCOUNT_MANUALTEST, and exceptions are swallowed.
            int iNumSeg = 1;
            try
            {
                if (radioCpfA.Checked)
                {
                    iNumSeg = hdTrA.lNumSegment;
                }
                else
                {
                    iNumSeg = hdTrB.lNumSegment;
                }

                for (int c = 0; c < MAX_SEGMENTCOUNT_MANUALTEST; c++)
                {
                    int num = cmbCpfSegment.Items.Count;
                    if (num == iNumSeg)
                    {
                        break;
                    }

                    // At most one of these two branches changes the count per pass. A removal from
                    // above iNumSeg leaves the count at or above iNumSeg, so the add does not also
                    // run.
                    if (cmbCpfSegment.Items.Count > iNumSeg)
                    {
                        cmbCpfSegment.Items.RemoveAt(num - 1);
                    }

                    if (cmbCpfSegment.Items.Count < iNumSeg)
                    {
                        cmbCpfSegment.Items.Add(num + 1);
                    }
                }

                if (cmbCpfSegment.Items.Count > 0)
                {
                    // A selection that is missing or past the new segment count resets to the
                    // first segment.
                    if (cmbCpfSegment.SelectedIndex < 0 || cmbCpfSegment.SelectedIndex >= iNumSeg)
                    {
                        cmbCpfSegment.SelectedIndex = 0;
                    }
                }
            }
            catch
            {
            }

        }

        public void InvalidateCpf()
        {
            // Only the picture box on the selected tab is repainted. Any tab index other than 0, 1
            // or 2 repaints nothing.
            int channel = tabCpf.SelectedIndex;

            switch (channel)
            {
                case 0:
                    pictureCpf_L1.Invalidate();
                    break;
                case 1:
                    pictureCpf_L2.Invalidate();
                    break;
                case 2:
                    pictureCpf_L3.Invalidate();
                    break;
                default:
                    break;
            }
        }


        public void drawCpf(PaintEventArgs e, GraphFileType typeFile, int tabCh)
        {

            // The axes are drawn first, so each early return below still leaves them on screen.
            // With no file loaded for typeFile, only the axes remain.
            Rectangle rcView = getGraphViewRect(GraphType.Sub);
            drawCpfBase( e.Graphics, rcView, stSubGraphDraw);

            if (IsSubGraphPreviewValid(typeFile) == false)
                return;

            string S_FileName = "";
            KHADATACONV_COMMON_HEAD hd = new KHADATACONV_COMMON_HEAD();

            // grpValue and g_nSegMax follow the file shown here, for getGraphMinMax below.
            if (typeFile == GraphFileType.FileA)
            {
                // grpValue and g_nSegMax are set here because getGraphMinMax later reads them for
                // the file being drawn.
                S_FileName = strAFilePathName;
                hd = hdComA;
                grpValue = grpValueA;
                g_nSegMax = hdTrA.lNumSegment;
            }
            else
            {
                S_FileName = strBFilePathName;
                hd = hdComB;
                grpValue = grpValueB;
                g_nSegMax = hdTrB.lNumSegment;
            }
            // The file is opened on every call. Its own header, not the cached hdComA or hdComB,
            // decides the iLmtStdType check.
            IKha pIKha = cf.OpenByFile(S_FileName);
            IKhaVfl pIKhaVfl = (IKhaVfl)pIKha;

            KHADATACONV_COMMON_HEAD hdCom = new KHADATACONV_COMMON_HEAD();
            pIKha.GetHead(ref hdCom);
            
            // When the file's header has limit type 1, a no-waveform notice is drawn in place of a
            // graph.
            if(hdCom.iLmtStdType == 1)
            {
                Font fnt01 = new Font("Verdana", 9);
                SolidBrush sb01 = new SolidBrush(Color.White);
                e.Graphics.DrawString( msgTxt.STR_NOWAVEFORMDATA, fnt01, sb01, 110, 108);
                return;
            }

            string strWiringMethod = "";
            KhaDataConv_WiringMethodEnum wiriningMethodResult;
            // The wiring method comes from the cached header hd. Values other than the four listed
            // leave strWiringMethod empty, and every tab is then drawn.
            wiriningMethodResult = hd.eWiringMethod;
            if (wiriningMethodResult == KhaDataConv_WiringMethodEnum.KhaDataConv_WMState_1P2W)
            {
                strWiringMethod = "1P2W";
            }
            if (wiriningMethodResult == KhaDataConv_WiringMethodEnum.KhaDataConv_WMState_1P3W)
            {
                strWiringMethod = "1P3W";
            }
            if (wiriningMethodResult == KhaDataConv_WiringMethodEnum.KhaDataConv_WMState_3P3W)
            {
                strWiringMethod = "3P3W";
            }
            if (wiriningMethodResult == KhaDataConv_WiringMethodEnum.KhaDataConv_WMState_3P4W)
            {
                strWiringMethod = "3P4W";
            }

            // Tab indexes 0 to 2 are channels. 1P2W draws only tab 0, and 1P3W draws tabs 0 and 1;
            // tabs with no channel show the wiring name in place of the graph.
            if(tabCh == 1 && strWiringMethod.Contains("1P2W"))
            {
                Font fnt01 = new Font("Verdana", 9);
                SolidBrush sb01 = new SolidBrush(Color.White);
                e.Graphics.DrawString("(1P2W)", fnt01, sb01, 110, 108);
                return;
            }

            if (tabCh == 2 && strWiringMethod.Contains("1P2W"))
            {
                Font fnt01 = new Font("Verdana", 9);
                SolidBrush sb01 = new SolidBrush(Color.White);
                e.Graphics.DrawString("(1P2W)", fnt01, sb01, 110, 108);
                return;
            }

            if (tabCh == 2 && strWiringMethod.Contains("1P3W"))
            {
                Font fnt01 = new Font("Verdana", 9);
                SolidBrush sb01 = new SolidBrush(Color.White);
                e.Graphics.DrawString("(1P3W)", fnt01, sb01, 110, 108);
                return;
            }

            // The seed values are replaced by getGraphMinMax through ref. Only max is used below.
            decimal min = 1000.0M ,max = 0.0M ;
            getGraphMinMax(tabCh, ref max, ref min);

            // The cumulative graph is not drawn when even the maximum is below 20 % of the
            // nominal voltage.
            // The wrapping of the notice text follows the tab width.
            bool bLess20Per = (max < 20.0M);

            if (bLess20Per == true)
            {
                Font fnt01 = new Font("Verdana", 9);
                SolidBrush sb01 = new SolidBrush(Color.White);
                string strLess20Per = "";
                // The notice wraps according to the tab width. Below 360 pixels both gaps become
                // line breaks, from 360 to 447 only the second gap does, and from 448 up neither
                // does. InfoLess20Per must contain placeholders {0} and {1}.
                if (tabPage2.Width < 360)
                {
                    strLess20Per = String.Format(msgTxt.InfoLess20Per, "\r\n", "\r\n");
                }
                else if (tabPage2.Width < 448)
                {
                    strLess20Per = String.Format(msgTxt.InfoLess20Per, " ", "\r\n");
                }
                else
                {
                    strLess20Per = String.Format(msgTxt.InfoLess20Per, " ", " ");
                }
                e.Graphics.DrawString(strLess20Per, fnt01, sb01, 56, 69);
                return;
            }

            KHADATACONV_VR_FLICKER_STORAGE_CH[] flk_ch = new KHADATACONV_VR_FLICKER_STORAGE_CH[3];
            int chInex = 0;
            // The flicker storage is fetched for all three channels, although only flk_ch[tabCh]
            // is read when the bars are drawn.
            pIKhaVfl.GetFlickerStrage( ref  chInex , ref flk_ch[chInex]);
            chInex = 1;
            pIKhaVfl.GetFlickerStrage(ref chInex, ref flk_ch[chInex]);
            chInex = 2;
            pIKhaVfl.GetFlickerStrage(ref chInex, ref flk_ch[chInex]);

            int segmentSelect = cmbCpfSegment.SelectedIndex;

            int count;
            double avgRate = 0;
            // When there are no segment items, a notice is drawn and nothing is plotted.
            if(cmbCpfSegment.Items.Count < 1)
            {
                Font fnt01 = new Font(DEFAULT_FONTNAME, 9);
                SolidBrush sb01 = new SolidBrush(Color.White);
                e.Graphics.DrawString("Segment Count = 0", fnt01, sb01, 110, 108);
                return;
            }

            Graphics g = e.Graphics;
            Pen pen = new Pen(Color.SkyBlue, 1.2f);
            Pen penGray = new Pen(Color.Gray, 1.2f);
            SolidBrush sb = new SolidBrush(Color.SkyBlue);

            // hDivPixel is the plot height less 30 pixels. wDivPixel divides the width, less 5
            // pixels, into six decades running from 0.01 to 10k. Example: a view 605 pixels wide
            // gives 100 pixels per decade.
            double hDivPixel = rcView.Bottom - rcView.Top - 30 ;
            double wDivPixel = (rcView.Right - rcView.Left - 5) / 6.0;

            float x, y, wDraw, hDraw, xPixelZero,yPixelZero;

            xPixelZero = rcView.Left + 1;
            yPixelZero = rcView.Bottom - 2 ;
            avgRate = 0;
            double dVal;

            float dSec;
            float  dx , dy ;
            Font font8;
            SolidBrush sb8;

            // Bins are summed from 1023 down, so each bar's height is the total of p for that bin
            // and every higher bin. A total of 10000 fills hDivPixel, the full 100 % height.
            // Example: a sum of 5000 with hDivPixel 200 gives a bar 100 pixels tall.
            for (count = 1023; count >= 0; count--)
            {
                int chk = tabCh;
                switch (chk)
	            {
                    case 0:
                        avgRate += flk_ch[0].alProb[segmentSelect].p[count];
                        break;
                    case 1:
                        avgRate += flk_ch[1].alProb[segmentSelect].p[count];
                        break;
                    case 2:
                        avgRate += flk_ch[2].alProb[segmentSelect].p[count];
                        break;
                }

                double dZOrder = avgRate;

                y = (float)(dZOrder * hDivPixel / 10000);
                dy = yPixelZero - y;
                // Bin 512 maps to 1. Each bin step multiplies the value by 10^0.008, so bin 262
                // gives 0.01, bin 1012 gives 10000, and bin 1023 gives about 12246.
                dVal = Math.Pow(10, (count - 512) * 40.0 / 5000);

                // Bins below 0.01, which are the counts under 262, are skipped. So are bars with
                // no height, because yPixelZero - dy equals y.
                if (dVal >= 0.01 && (yPixelZero - dy) > 0)
                {
                    // The bar runs from the left edge to log10 of the value plus 2, in decades, so
                    // 0.01 lands on xPixelZero. Later bars are narrower and taller, drawn over
                    // wider and shorter ones, which gives a stepped falling curve.
                    x = (float)((Math.Log10(dVal) + 2.0) * wDivPixel) + xPixelZero;
                    dx = x - xPixelZero;
                    dSec = yPixelZero - dy + 1;
                    g.FillRectangle(sb, xPixelZero, dy, dx, dSec);
                }
            }

            #region draw grid


            font8 = new Font(DEFAULT_FONTNAME, 9);
            sb8 = new SolidBrush(Color.White);

            // A tick is placed every tenth of hDivPixel. Only even i values are labelled, giving
            // labels of 20, 40 and so on in percent.
            for(int i=1;i<=GRAPH_DEFAULT_HSCALEMAXINDEX; i++)
            {
                y = (float)(i * 10 * hDivPixel / 100);
                dy = yPixelZero - y;
                g.DrawLine(penGray, xPixelZero - 5, dy, xPixelZero, dy);

                if (i % 2 < 1)
                {
                    g.DrawString(string.Format("{0, 3}", i * 10), font8, sb8, xPixelZero - 30, dy - 8);
                }
            }

            g.DrawString("[%]", font8, sb8, xPixelZero - 30, rcView.Top + 5);

            // These use the same log mapping as the bars. fLogZeroOne equals xPixelZero, so 0.01
            // gets a label but no tick line.
            float fLogZeroOne = (float)((Math.Log10(0.01) + 2.0) * wDivPixel) + xPixelZero;
            float fLog01 = (float)((Math.Log10(0.1) + 2.0) * wDivPixel) + xPixelZero;
            float fLogOne = (float)((Math.Log10(1.0) + 2.0) * wDivPixel) + xPixelZero;
            float fLogTen = (float)((Math.Log10(10.0) + 2.0) * wDivPixel) + xPixelZero;
            float fLogHund = (float)((Math.Log10(100.0) + 2.0) * wDivPixel) + xPixelZero;
            float fLogThou = (float)((Math.Log10(1000.0) + 2.0) * wDivPixel) + xPixelZero;
            float fLogTen_thou = (float)((Math.Log10(10000.0) + 2.0) * wDivPixel) + xPixelZero;

            // The decade ticks reach 5 pixels below the baseline, and their labels sit 7 pixels
            // below it.
            dSec = yPixelZero + 5;
            g.DrawString("0.01", font8, sb8, fLogZeroOne - 10, yPixelZero + 7);
            g.DrawLine(penGray, fLog01, yPixelZero, fLog01, dSec);
            g.DrawString("0.1", font8, sb8, fLog01 - 10, yPixelZero + 7);
            g.DrawLine(penGray, fLogOne, yPixelZero, fLogOne, dSec);
            g.DrawString(" 1", font8, sb8, fLogOne - 10, yPixelZero + 7);
            g.DrawLine(penGray, fLogTen, yPixelZero, fLogTen, dSec);
            g.DrawString("10", font8, sb8, fLogTen - 10, yPixelZero + 7);
            g.DrawLine(penGray, fLogHund, yPixelZero, fLogHund, dSec);
            g.DrawString("100", font8, sb8, fLogHund - 10, yPixelZero + 7);
            g.DrawLine(penGray, fLogThou, yPixelZero, fLogThou, dSec);
            g.DrawString("1k", font8, sb8, fLogThou - 10, yPixelZero + 7);
            g.DrawLine(penGray, fLogTen_thou, yPixelZero, fLogTen_thou, dSec);
            g.DrawString("10k", font8, sb8, fLogTen_thou - 10, yPixelZero + 7);
            g.DrawString("[Pf]", font8, sb8, fLogTen_thou - 5, yPixelZero + 20);

            #endregion            
        }

        public void drawCpfBase(Graphics grp, Rectangle rcView, GraphDrawStruct stGraphDraw)
        {
            // The vertical axis stops 15 pixels below the top of the view, and the horizontal axis
            // runs along its bottom edge.
            Pen pen = new Pen(Color.Gray, 2);
            // Draw baseline.
            grp.DrawLine(pen, rcView.Left, rcView.Bottom, rcView.Left, rcView.Top + 15);
            grp.DrawLine(pen, rcView.Left, rcView.Bottom, rcView.Right, rcView.Bottom);
        }

        public void InvalidateSubGraphPreview(GraphFileType type, bool bRedraw)
        {
            try
            {
                // Both clears the channel 1 caches for A and B. TrimToSize also releases the
                // capacity they had grown to.
                if (type == GraphFileType.Both || type == GraphFileType.FileA)
                {
                    stSubGraphDraw.alGrpA_Ch1.Clear();
                    stSubGraphDraw.alGrpA_Ch1.TrimToSize();
                }

                if (type == GraphFileType.Both || type == GraphFileType.FileB)
                {
                    stSubGraphDraw.alGrpB_Ch1.Clear();
                    stSubGraphDraw.alGrpB_Ch1.TrimToSize();
                }
            }

            catch (SystemException ex)
            {
                MessageBox.Show(ex.GetType().ToString());
            }

            // A repaint is requested whenever bRedraw is true, even if the clearing above failed.
            if (bRedraw)
            {
                InvalidateCpf();
            }
        }


        public bool IsSubGraphPreviewValid(GraphFileType type)
        {
            bool bIsValid = false;

            // A preview counts as valid exactly when the file of that type is loaded.
            if (IsFileLoaded(type))
            {
                bIsValid = true;
            }

            return bIsValid;
        }
    }
}
