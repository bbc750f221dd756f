/*
 * Builds the repeatability tab from the files open in the 15 slots. Each slot's L1 harmonics are
 * averaged over all its frames, and the reference slot's averages become the reference table.
 * Every other open file is compared against it order by order, scaled by the reference file's L1
 * limit. The results fill stRepeatabilityData, and a grid lists one row per compared file. The
 * chosen row index is sent to this control's own window when the tab is built and whenever the
 * selection changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace HaFileAnalyzer3
{
    public partial class TextTab
    {
        /// <summary>
        /// 繰返し性の判定: 次数ごとの差が基準ファイルの限度値の ±5 % 以内なら Pass
        /// </summary>
        public const double REPEATABILITY_LIMIT_PER = 5.0;

        /// <summary>
        /// 繰返し性評価: 開いている各ファイルの L1 高調波 (全フレームの平均) を基準ファイル iRef と次数ごとに比べ、
        /// 差を基準ファイルの限度値に対する % で表して判定し、繰返し性タブ (ファイルごとの最悪 % と判定) を作る。
        /// iMes のファイルの行を選び、次数ごとの表を RepeatableDetail に送る。
        /// </summary>
        public void TextTab_vCreateTabPageRepeatability(int iRef, int iMes)
        {
            try
            {
                // Closed slots get zero frames and keep an all-zero average; three frames of 1.0,
                // 1.2 and 1.1 average to 1.1.
                for (int s = 0; s < 15; s++)
                {
                    Array.Clear(infoTab[s].dHaAve, 0, infoTab[s].dHaAve.Length);
                    int iFrames = string.IsNullOrEmpty(FormMain.aFileName[s]) ? 0 : FormMain.G_iDrowDataMax[s];
                    for (int f = 0; f < iFrames; f++)
                        for (int o = 1; o < infoTab[s].dHaAve.Length; o++)
                            infoTab[s].dHaAve[o] += FormMain.fStream[s, f].ch[0].dHarmRms[o] / iFrames;
                }
                stRepeatabilityData.strSourceFile = FormMain.aFileName[iRef];
                stRepeatabilityData.numSourceFile = iRef;
                infoTab[iRef].dHaAve.CopyTo(stRepeatabilityData.dRefTable, 0);
                // n counts compared files only, so rows are packed and do not match slot numbers.
                int n = 0;
                for (int s = 0; s < 15; s++)
                {
                    if (s == iRef || string.IsNullOrEmpty(FormMain.aFileName[s]))
                        continue;
                    STTEXTDATA_DESTINATION d = stRepeatabilityData.stDestinationTable[n];
                    d.strFile = FormMain.aFileName[s];
                    d.dWorstPer = 0;
                    for (int o = 1; o < d.dMeasTable.Length; o++)
                    {
                        // The limit always comes from the reference slot, channel 0, at this
                        // order.
                        double dLimit = FormMain.G_dLimit1[iRef, 0, o];
                        d.dMeasTable[o] = infoTab[s].dHaAve[o];
                        // Reference 0.50, measurement 0.52 and limit 0.40 give +5.0 %, a Pass
                        // because the bound is inclusive; 0.53 gives +7.5 %, a Fail. A limit of
                        // zero or less gives 0 % and ----.
                        d.dPerTable[o] = dLimit > 0 ? (d.dMeasTable[o] - stRepeatabilityData.dRefTable[o]) / dLimit * 100 : 0;
                        d.strResultTable[o] = dLimit <= 0 ? "----" : Math.Abs(d.dPerTable[o]) <= REPEATABILITY_LIMIT_PER ? STRING_PASS : STRING_FAIL;
                        // The worst value keeps its sign, and on equal magnitude the earlier order
                        // stays.
                        if (Math.Abs(d.dPerTable[o]) > Math.Abs(d.dWorstPer))
                            d.dWorstPer = d.dPerTable[o];
                    }
                    d.strWorstResult = Math.Abs(d.dWorstPer) <= REPEATABILITY_LIMIT_PER ? STRING_PASS : STRING_FAIL;
                    stRepeatabilityData.stDestinationTable[n] = d;
                    // Remembers which packed row belongs to the measurement slot picked in the
                    // dialog.
                    if (s == iMes)
                        stRepeatabilityData.iSelectedRow = n;
                    n++;
                }
                stRepeatabilityData.iCompareFileNum = n;

                // Any earlier repeatability tab is disposed first, so only one exists at a time.
                int iOld = TextTab_iFind(TAB_REPEATABILITY_NAME);
                if (iOld != -1)
                    this.tabMain.TabPages[iOld].Dispose();
                TabPage tabPage = new TabPage(msgTxt.TEXTTAB_REPEATABILITY_TEXT) { Name = TAB_REPEATABILITY_NAME, ToolTipText = TAB_REPEATABILITY_NAME };
                DataGridView grdUp = new DataGridView { Name = TAB_REPEATABILITY_NAME, Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
                grdUp.Columns.Add("clmFile", msgTxt.REPEAT_UP__HEADER_1);
                grdUp.Columns.Add("clmWorst", msgTxt.REPEAT_UP__HEADER_2);
                grdUp.Columns.Add("clmResult", msgTxt.REPEAT_UP__HEADER_3);
                grdUp.Columns.Add("clmDate", msgTxt.REPEAT_UP__HEADER_4);
                for (int i = 0; i < n; i++)
                {
                    STTEXTDATA_DESTINATION d = stRepeatabilityData.stDestinationTable[i];
                    // The test date is read from the first slot that holds the same file name.
                    grdUp.Rows.Add(d.strFile, d.dWorstPer.ToString("0.00"), d.strWorstResult, FormMain.G_hd[Array.IndexOf(FormMain.aFileName, d.strFile)].dtTestDate);
                }
                tabPage.Controls.Add(grdUp);
                tabPage.Controls.Add(new Label { Dock = DockStyle.Top, Text = msgTxt.FILE_ORIGINAL_FILE_TEXT + ": " + stRepeatabilityData.strSourceFile });
                this.tabMain.TabPages.Add(tabPage);
                this.tabMain.SelectTab(tabPage);
                // The row is selected before SelectionChanged is hooked, so this step sends
                // nothing; the explicit send follows.
                grdUp.CurrentCell = grdUp.Rows[stRepeatabilityData.iSelectedRow].Cells[0];
                grdUp.SelectionChanged += new EventHandler(this.TextTab_vRepeatabilitySelectionChanged);
                TextTab_vSendRepeatabilityIndex(stRepeatabilityData.iSelectedRow);
            }
            catch
            {
                // Any failure while building the tab shows one fixed error message.
                MessageBox.Show(msgTxt.MSG_ERROR_662, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void TextTab_vRepeatabilitySelectionChanged(object sender, EventArgs e)
        {
            DataGridView grdUp = (DataGridView)sender;
            // When there is no current cell, row 0 is sent.
            TextTab_vSendRepeatabilityIndex(grdUp.CurrentCell == null ? 0 : grdUp.CurrentCell.RowIndex);
        }

        /// <summary>
        /// 繰返し性タブで選んだ行 (比較ファイル) を自分に知らせる
        /// </summary>
        private void TextTab_vSendRepeatabilityIndex(int iCurrentIndex)
        {
            STTEXTDATA_REPEATABILITY_INDEX st = new STTEXTDATA_REPEATABILITY_INDEX { iCurrentIndex = iCurrentIndex, iSelectedRow = iCurrentIndex };
            // SendMessage returns only after the window has handled the message, so the unmanaged
            // copy can be freed right after the call.
            nint p = Marshal.AllocCoTaskMem(Marshal.SizeOf(st));
            Marshal.StructureToPtr(st, p, false);
            SendMessage(this.Handle, WM_USER_UPDATE_REPEATABILITYINDEX, this.Handle, p);
            Marshal.FreeCoTaskMem(p);
        }
    }
}
