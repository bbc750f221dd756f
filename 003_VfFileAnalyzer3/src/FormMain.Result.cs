/*
 * Fills the main form's result grids from the test condition and result data loaded for file A or
 * file B. updateAutoTestResultPage writes gridAutoSeg, which holds a limit row plus one row per
 * segment of each checked phase L1 to L3. It then fills one of two Plt grids, chosen by the
 * header's limit standard type, and sizes panelPltGridBase through getPanelPltGridBaseHeight.
 * updateManuTestResultPage fills gridManuSeg and gridManuAve in the same phase order. Both read
 * the per-file fields for the chosen file and the shared chkL1 to chkL3 flags, decode the same
 * judged-item bit set and format values to three decimals. getPanelPltGridBaseHeight reads the Plt
 * grids' visibility and row counts, so it must run after those are set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KHADATACONV3Lib;

namespace VfFileAnalyzer3
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Fills the automatic-test view for file A or B: the limit row and segment rows of
        /// gridAutoSeg, then one row per checked phase in whichever of gridAutoPlt or grid311Plt
        /// the header's iLmtStdType selects. Returns false for any other type, for an unknown
        /// iLmtStdType, or when no segment row would be shown. Returns true once all grids and both
        /// margin labels are filled.
        /// </summary>
        public bool updateAutoTestResultPage(GraphFileType type)
        {
            // Default Dmax limit in percent; it stays 4 when eDmaxLimit matches none of the three
            // cases below.
            double flkLva = 4;
            int j, n;
            int row, segCount;
            string judgeText = "";
            string wiringMethod;
            bool skipMgn;
            double time, interval;
            // Row background colours, indexed by the phase number n (0 = L1, 1 = L2, 2 = L3).
            Color[] colorPhase = { Color.LightYellow, Color.LightCyan, Color.MistyRose };
            // Judge text colours, indexed by the judge enum's integer value plus one, so each
            // judge value that reaches a grid must convert to an integer from -1 to 4.
            Color[] colors = { Color.RoyalBlue, Color.Green, Color.Red, Color.Orange, Color.Purple, Color.Black };

            JudgeOption judgeOption = new JudgeOption();

            KHADATACONV_COMMON_HEAD hdCom;
            KHADATACONV_VR_TESTCOND vs;
            KHADATACONV_VR_TESTRESULT vr;
            KHADATACONV_VR_RESULT_SEGMENT[,] vrs = new KHADATACONV_VR_RESULT_SEGMENT[3, FormMain.MAX_SEGMENTCOUNT_MANUALTEST];

            // Picks the header, test condition and result of the requested file, so the rest of
            // the method reads only that file's data.
            if (type == GraphFileType.FileA)
            {
                hdCom = this.hdComA;
                vs = this.vsA;
                vr = this.vrA;
            }
            else if (type == GraphFileType.FileB)
            {
                hdCom = this.hdComB;
                vs = this.vsB;
                vr = this.vrB;
            }
            else
            {
                return false;
            }
            // Flattens the three channels' segment results into vrs[phase, segment]. Every one of
            // the MAX_SEGMENTCOUNT_MANUALTEST slots is read, so each channel's aResultSeg must
            // hold at least that many entries, even when fewer segments are shown.
            for (j = 0; j < MAX_SEGMENTCOUNT_MANUALTEST; j++)
            {
                vrs[0, j] = vr.ch[0].aResultSeg[j];
                vrs[1, j] = vr.ch[1].aResultSeg[j];
                vrs[2, j] = vr.ch[2].aResultSeg[j];
            }

            // iJudgeItems is a bit set of judged items: 16 Plt, 8 Pst, 4 dc, 2 Dmax, 1 Dt.
            // Example: 14 (8+4+2) turns on Pst, dc and Dmax and leaves Plt and Dt off, because
            // Convert.ToBoolean gives true for any nonzero masked value.
            ushort itemVar = (ushort)vs.iJudgeItems;
            judgeOption.bPlt = Convert.ToBoolean(itemVar & 16);
            judgeOption.bPst = Convert.ToBoolean(itemVar & 8);
            judgeOption.bDc = Convert.ToBoolean(itemVar & 4);
            judgeOption.bDmax = Convert.ToBoolean(itemVar & 2);
            judgeOption.bDt = Convert.ToBoolean(itemVar & 1);


            //Dmaxの限度値を設定します。
            //→特殊Dmax判定なし
            switch (vs.eDmaxLimit)
            {
                // Only these three limits change flkLva; any other enum value keeps the default of
                // 4.
                case KhaDataConv_VfDmaxLimitEnum.KHADATACONV_VFDMAXLIMIT_4PCT: //4.00%
                    flkLva = 4;
                    break;
                case KhaDataConv_VfDmaxLimitEnum.KHADATACONV_VFDMAXLIMIT_6PCT: //6.00%
                    flkLva = 6;
                    break;
                case KhaDataConv_VfDmaxLimitEnum.KHADATACONV_VFDMAXLIMIT_7PCT: //7.00%
                    flkLva = 7;
                    break;
            }

            //*.LIMITの行を作る
            string strPst = " --- ";
            string strDc = " --- ";
            string strFlk = " --- ";
            string strTmax = " --- ";
            // Each limit cell stays " --- " unless its item is judged. The fixed limits are 1.000
            // for Pst, 3.300 for dc, the chosen Dmax percent and 500 for Tmax. Example: with the
            // 6PCT limit and Dmax judged, the cell reads "6.000".
            if (judgeOption.bPst)
            {
                //Pstの行を作る
                strPst = string.Format("{0:0.000}", 1.0);
            }
            if (judgeOption.bDc)
            {
                //dcの行を作る
                strDc = string.Format("{0:0.000}", 3.3);
            }
            if (judgeOption.bDmax)
            {
                //flickerの行を作る
                strFlk = $"{flkLva.ToString("0.000")}";
            }
            if (judgeOption.bDt)
            {
                //Tmaxの行を作る
                strTmax = "500";
            }
            // Row 0 of gridAutoSeg is reserved for the limits, so segment rows start at 1.
            // Freezing it keeps it on screen while the grid scrolls.
            gridAutoSeg.Rows[0].Cells[0].Value = msgTxt.STR_LIMIT;
            gridAutoSeg.Rows[0].Cells[1].Value = strPst;
            gridAutoSeg.Rows[0].Cells[2].Value = strDc;
            gridAutoSeg.Rows[0].Cells[3].Value = strFlk;
            gridAutoSeg.Rows[0].Cells[4].Value = strTmax;
            gridAutoSeg.Rows[0].Cells[5].Value = " ";
            gridAutoSeg.Rows[0].Frozen = true;
            gridAutoSeg.Rows[0].DefaultCellStyle.BackColor = Color.LightSteelBlue;
            gridAutoSeg.Rows[0].DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;

            //L1,L2,L3波形セグメント結果テーブルの行数を更新する
            int iLineCount = 0;
            // iLineCount is the number of checked phases among L1, L2 and L3 (0 to 3); it sets the
            // row counts of every grid below.
            if (chkL1) iLineCount++;
            if (chkL2) iLineCount++;
            if (chkL3) iLineCount++;

            // iLmtStdType picks the Plt table: 0 shows gridAutoPlt, and 2 shows grid311Plt with
            // its impedance columns. Any other value returns false after the limit row is already
            // written and leaves the other grids as they were. Visibility must be settled here
            // because getPanelPltGridBaseHeight and the Plt pass below both test
            // gridAutoPlt.Visible.
            if (hdCom.iLmtStdType == 0)
            {
                grid311Plt.Visible = false;
                gridAutoPlt.Visible = true;
                gridAutoPlt.Dock = DockStyle.Fill;
            }
            else if (hdCom.iLmtStdType == 2)//ver3.1.1
            {
                gridAutoPlt.Visible = false;
                grid311Plt.Visible = true;
                grid311Plt.Dock = DockStyle.Fill;
            }
            else
            {
                return false;
            }
            // One row per segment per checked phase. Example: 3 segments with L1 and L3 checked
            // give 6, so gridAutoSeg gets 7 rows: the limit row, rows 1-3 for L1 and rows 4-6 for
            // L3.
            segCount = vr.head.lNumSegment * iLineCount;
            if (segCount < 1)
            {
                // With no phase checked or no segments, the grids shrink to minimal row counts,
                // clearResultListParameter is called for this file and the panel height is
                // recomputed. grid311Plt keeps one row, so getPanelPltGridBaseHeight can still
                // read its Rows[0].
                gridAutoSeg.RowCount = 2;
                gridAutoPlt.RowCount = 2;
                grid311Plt.RowCount = 1;
                clearResultListParameter(type);
                panelPltGridBase.Height = getPanelPltGridBaseHeight();
                return false;
            }
            // gridAutoPlt holds iLineCount + 2 rows and is written from index 1, while grid311Plt
            // holds iLineCount + 1 rows and is written from index 0. The panel height is measured
            // only after these counts are set.
            gridAutoSeg.RowCount = segCount + 1;
            gridAutoPlt.RowCount = iLineCount + 2;
            grid311Plt.RowCount = iLineCount + 1;//ver3.1.1
            //Pltグリッドの高さを行数に合わせる
            panelPltGridBase.Height = getPanelPltGridBaseHeight();

            // Only the four listed wiring methods get a name; any other value leaves it empty, and
            // then every phase is shown with values.
            wiringMethod = "";
            if (hdCom.eWiringMethod == KhaDataConv_WiringMethodEnum.KHADATACONV_WIRINGMETHOD_1P2W) wiringMethod = "1P2W";
            if (hdCom.eWiringMethod == KhaDataConv_WiringMethodEnum.KHADATACONV_WIRINGMETHOD_1P3W) wiringMethod = "1P3W";
            if (hdCom.eWiringMethod == KhaDataConv_WiringMethodEnum.KHADATACONV_WIRINGMETHOD_3P3W) wiringMethod = "3P3W";
            if (hdCom.eWiringMethod == KhaDataConv_WiringMethodEnum.KHADATACONV_WIRINGMETHOD_3P4W) wiringMethod = "3P4W";

            skipMgn = false;
            time = 0;
            // Sample interval in seconds, used to turn the dc start and end indexes into a
            // duration.
            interval = vr.head.dDataIntervalSec;    //最小記録単位

            // row carries on across phases, so each checked phase's segments follow the previous
            // phase's rows in gridAutoSeg.
            for (n = 0, row = 1; n <= 2; n++) //位相
            {
                if ((n == 0 && chkL1) || (n == 1 && chkL2) || (n == 2 && chkL3))
                {
                    // The bound is tested once per phase, before that phase's segments are
                    // written.
                    if (row >= gridAutoSeg.RowCount)//ver3.0.49
                    {
                        break;
                    }
                    for (j = 0; j < vr.head.lNumSegment; j++)
                    {
                        gridAutoSeg.Rows[row].DefaultCellStyle.BackColor = colorPhase[n];
                        gridAutoSeg.Rows[row].Cells[0].Value = string.Format("L{0} Seg{1, 2}", n + 1, j + 1);
                        // Phases the wiring does not use get a grey placeholder instead of values:
                        // L2 and L3 under 1P2W, and L3 under 1P3W. The row is still consumed, so
                        // the layout stays in step with segCount.
                        if ((n == 1) && wiringMethod.Contains("1P2W"))
                        {
                            gridAutoSeg.Rows[row].Cells[1].Style.ForeColor = Color.SlateGray;
                            gridAutoSeg.Rows[row].Cells[1].Style.SelectionForeColor = Color.SlateGray;
                            gridAutoSeg.Rows[row].Cells[1].Value = "(1P2W)";
                            gridAutoSeg.Rows[row].Cells[2].Value = "";
                            gridAutoSeg.Rows[row].Cells[3].Value = "";
                            gridAutoSeg.Rows[row].Cells[4].Value = "";
                            gridAutoSeg.Rows[row].Cells[5].Value = "";
                            row++;
                        }
                        else if ((n == 2) && wiringMethod.Contains("1P2W"))
                        {
                            gridAutoSeg.Rows[row].Cells[1].Style.ForeColor = Color.SlateGray;
                            gridAutoSeg.Rows[row].Cells[1].Style.SelectionForeColor = Color.SlateGray;
                            gridAutoSeg.Rows[row].Cells[1].Value = "(1P2W)";
                            gridAutoSeg.Rows[row].Cells[2].Value = "";
                            gridAutoSeg.Rows[row].Cells[3].Value = "";
                            gridAutoSeg.Rows[row].Cells[4].Value = "";
                            gridAutoSeg.Rows[row].Cells[5].Value = "";
                            row++;
                        }
                        else if ((n == 2) && wiringMethod.Contains("1P3W"))
                        {
                            gridAutoSeg.Rows[row].Cells[1].Style.ForeColor = Color.SlateGray;
                            gridAutoSeg.Rows[row].Cells[1].Style.SelectionForeColor = Color.SlateGray;
                            gridAutoSeg.Rows[row].Cells[1].Value = "(1P3W)";
                            gridAutoSeg.Rows[row].Cells[2].Value = "";
                            gridAutoSeg.Rows[row].Cells[3].Value = "";
                            gridAutoSeg.Rows[row].Cells[4].Value = "";
                            gridAutoSeg.Rows[row].Cells[5].Value = "";
                            row++;
                        }
                        else
                        {
                            // Columns 1 to 5 hold Pst, dc, Dmax, Dt and the segment judge.
                            gridAutoSeg.Rows[row].Cells[1].Value = string.Format("{0:0.000}", vrs[n, j].dPst);//Pst
                            // A segment with no steady-state count shows dc as 0.000, whatever dDc
                            // holds.
                            skipMgn = vrs[n, j].lSteadyStateCnt < 1;
                            // Length of the dc window in seconds. Example: start index 100, end
                            // index 105 and a 0.01 s interval give 0.05 s. That is under 0.1 s, so
                            // dc shows 0.000 when iMeasStdType is above 0.
                            time = (double)(vrs[n, j].lDcEndNdx * interval - vrs[n, j].lDcStartNdx * interval);
                            if (skipMgn)
                            {
                                gridAutoSeg.Rows[row].Cells[2].Value = string.Format("{0:0.000}", 0);
                            }
                            else if (time < 0.1 && hdCom.iMeasStdType > 0)//ver3.1.1記録時間が短すぎて計測できない場合は0.000表示とする
                            {
                                gridAutoSeg.Rows[row].Cells[2].Value = string.Format("{0:0.000}", 0);
                            }
                            else
                            {
                                gridAutoSeg.Rows[row].Cells[2].Value = string.Format("{0:0.000}", vrs[n, j].dDc);//dc
                            }
                            gridAutoSeg.Rows[row].Cells[3].Style.ForeColor = Color.Black;
                            gridAutoSeg.Rows[row].Cells[3].Value = string.Format("{0:0.000}", vrs[n, j].dDmax);
                            // Dt is right-aligned to four characters, so 42 becomes "  42".
                            gridAutoSeg.Rows[row].Cells[4].Value = string.Format("{0, 4}", vrs[n, j].lDt);
                            // A judge value other than the five listed leaves the text empty, but
                            // it still indexes the colours array below.
                            judgeText = "";
                            if (vrs[n, j].eSegJudge == KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_PASS) judgeText = "Pass";
                            if (vrs[n, j].eSegJudge == KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_FAIL) judgeText = "Fail";
                            if (vrs[n, j].eSegJudge == KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_WARNING) judgeText = "Warn";
                            if (vrs[n, j].eSegJudge == KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_NA) judgeText = "N/A";
                            if (vrs[n, j].eSegJudge == KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_ABORT) judgeText = "Abort";
                            gridAutoSeg.Rows[row].Cells[5].Value = judgeText;
                            gridAutoSeg.Rows[row].Cells[5].Style.ForeColor = colors[(int)vrs[n, j].eSegJudge + 1];
                            gridAutoSeg.Rows[row].Cells[5].Style.SelectionForeColor = colors[(int)vrs[n, j].eSegJudge + 1];
                            row++;
                        }
                    }
                }
            }

            // The second pass, with row reset to 1, fills one Plt row per checked phase. For
            // grid311Plt the index row - 1 moves this onto rows starting at 0.
            for (n = 0, row = 1; n <= 2; n++) //位相
            {
                if ((n == 0 && chkL1) || (n == 1 && chkL2) || (n == 2 && chkL3))
                {
                    if (gridAutoPlt.Visible)
                    {
                        gridAutoPlt.Rows[row].DefaultCellStyle.BackColor = colorPhase[n];
                        gridAutoPlt.Rows[row].Cells[0].Value = string.Format("L{0}", n + 1);
                        if ((n == 1) && wiringMethod.Contains("1P2W"))
                        {
                            gridAutoPlt.Rows[row].Cells[1].Style.ForeColor = Color.SlateGray;
                            gridAutoPlt.Rows[row].Cells[1].Style.SelectionForeColor = Color.SlateGray;
                            gridAutoPlt.Rows[row].Cells[1].Value = "(1P2W)";
                            gridAutoPlt.Rows[row].Cells[2].Value = "";
                            row++;
                            // continue skips the shared row++ at the end of the phase block, so
                            // each placeholder branch advances row itself.
                            continue;
                        }
                        else if ((n == 2) && wiringMethod.Contains("1P2W"))
                        {
                            gridAutoPlt.Rows[row].Cells[1].Style.ForeColor = Color.SlateGray;
                            gridAutoPlt.Rows[row].Cells[1].Style.SelectionForeColor = Color.SlateGray;
                            gridAutoPlt.Rows[row].Cells[1].Value = "(1P2W)";
                            gridAutoPlt.Rows[row].Cells[2].Value = "";
                            row++;
                            continue;
                        }
                        else if ((n == 2) && wiringMethod.Contains("1P3W"))
                        {
                            gridAutoPlt.Rows[row].Cells[1].Style.ForeColor = Color.SlateGray;
                            gridAutoPlt.Rows[row].Cells[1].Style.SelectionForeColor = Color.SlateGray;
                            gridAutoPlt.Rows[row].Cells[1].Value = "(1P3W)";
                            gridAutoPlt.Rows[row].Cells[2].Value = "";
                            row++;
                            continue;
                        }
                        gridAutoPlt.Rows[row].Cells[1].Value = string.Format("{0:0.000}", vr.ch[n].dPlt);//Plt
                        judgeText = "";
                        if (vr.ch[n].ePltJudge == KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_PASS) judgeText = "Pass";
                        if (vr.ch[n].ePltJudge == KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_FAIL) judgeText = "Fail";
                        if (vr.ch[n].ePltJudge == KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_WARNING) judgeText = "Warn";
                        if (vr.ch[n].ePltJudge == KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_NA) judgeText = "N/A";
                        if (vr.ch[n].ePltJudge == KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_ABORT) judgeText = "Abort";
                        gridAutoPlt.Rows[row].Cells[2].Value = judgeText;
                        gridAutoPlt.Rows[row].Cells[2].Style.ForeColor = colors[(int)vr.ch[n].ePltJudge + 1];
                        gridAutoPlt.Rows[row].Cells[2].Style.SelectionForeColor = colors[(int)vr.ch[n].ePltJudge + 1];
                    }
                    else
                    {
                        // grid311Plt takes four impedance columns, then Plt, the Plt judge and the
                        // channel judge, in columns 1 to 8.
                        grid311Plt.Rows[row - 1].DefaultCellStyle.BackColor = colorPhase[n];
                        grid311Plt.Rows[row - 1].Cells[0].Value = string.Format("L{0}", n + 1);
                        if ((n == 1) && wiringMethod.Contains("1P2W"))
                        {
                            grid311Plt.Rows[row - 1].Cells[1].Style.ForeColor = Color.SlateGray;
                            grid311Plt.Rows[row - 1].Cells[1].Style.SelectionForeColor = Color.SlateGray;
                            grid311Plt.Rows[row - 1].Cells[1].Value = "(1P2W)";
                            row++;
                            continue;
                        }
                        else if ((n == 2) && wiringMethod.Contains("1P2W"))
                        {
                            grid311Plt.Rows[row - 1].Cells[1].Style.ForeColor = Color.SlateGray;
                            grid311Plt.Rows[row - 1].Cells[1].Style.SelectionForeColor = Color.SlateGray;
                            grid311Plt.Rows[row - 1].Cells[1].Value = "(1P2W)";
                            row++;
                            continue;
                        }
                        else if ((n == 2) && wiringMethod.Contains("1P3W"))
                        {
                            grid311Plt.Rows[row - 1].Cells[1].Style.ForeColor = Color.SlateGray;
                            grid311Plt.Rows[row - 1].Cells[1].Style.SelectionForeColor = Color.SlateGray;
                            grid311Plt.Rows[row - 1].Cells[1].Value = "(1P3W)";
                            row++;
                            continue;
                        }
                        // Each impedance is divided by 1000 before formatting; for example, dZMax
                        // 250 is shown as "0.250".
                        grid311Plt.Rows[row - 1].Cells[1].Value = string.Format("{0:0.000}", vr.ch[n].dZMax / 1000);   //mΩ→Ω
                        grid311Plt.Rows[row - 1].Cells[2].Value = string.Format("{0:0.000}", vr.ch[n].dZsys1Min / 1000);//mΩ→Ω
                        grid311Plt.Rows[row - 1].Cells[3].Value = string.Format("{0:0.000}", vr.ch[n].dZsys2Min / 1000);//mΩ→Ω
                        grid311Plt.Rows[row - 1].Cells[4].Value = string.Format("{0:0.000}", vr.ch[n].dZsys3Min / 1000);//mΩ→Ω
                        grid311Plt.Rows[row - 1].Cells[5].Value = string.Format("{0:0.000}", vr.ch[n].dZsys4 / 1000);   //mΩ→Ω
                        grid311Plt.Rows[row - 1].Cells[6].Value = string.Format("{0:0.000}", vr.ch[n].dPlt);
                        judgeText = "";
                        if (vr.ch[n].ePltJudge == KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_PASS) judgeText = "Pass";
                        if (vr.ch[n].ePltJudge == KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_FAIL) judgeText = "Fail";
                        if (vr.ch[n].ePltJudge == KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_WARNING) judgeText = "Warn";
                        if (vr.ch[n].ePltJudge == KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_NA) judgeText = "N/A";
                        if (vr.ch[n].ePltJudge == KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_ABORT) judgeText = "Abort";
                        grid311Plt.Rows[row - 1].Cells[7].Value = judgeText;
                        grid311Plt.Rows[row - 1].Cells[7].Style.ForeColor = colors[(int)vr.ch[n].ePltJudge + 1];
                        grid311Plt.Rows[row - 1].Cells[7].Style.SelectionForeColor = colors[(int)vr.ch[n].ePltJudge + 1];
                        // The channel judge in column 8 uses the same text and colour mapping as
                        // the Plt judge.
                        judgeText = "";
                        if (vr.ch[n].eChJudge == KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_PASS) judgeText = "Pass";
                        if (vr.ch[n].eChJudge == KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_FAIL) judgeText = "Fail";
                        if (vr.ch[n].eChJudge == KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_WARNING) judgeText = "Warn";
                        if (vr.ch[n].eChJudge == KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_NA) judgeText = "N/A";
                        if (vr.ch[n].eChJudge == KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_ABORT) judgeText = "Abort";
                        grid311Plt.Rows[row - 1].Cells[8].Value = judgeText;
                        grid311Plt.Rows[row - 1].Cells[8].Style.ForeColor = colors[(int)vr.ch[n].eChJudge + 1];
                        grid311Plt.Rows[row - 1].Cells[8].Style.SelectionForeColor = colors[(int)vr.ch[n].eChJudge + 1];
                    }
                    row++;
                }
            }

            //Flickerマージンの有無表示
            lblFMargin.Visible = true;
            // The margin percent is right-aligned to two characters after the label text, so 5
            // shows as ": 5%".
            lblFMargin.Text = msgTxt.STR_FMARGIN + string.Format(":{0, 2}%", vs.iFlkMargin);

            //dcマージンの有無表示ver3.0.49
            lblDMargin.Visible = true;
            lblDMargin.Text = msgTxt.STR_DMARGIN + string.Format(":{0, 2}%", vs.iDMargin);

            // The Tmax column header comes from getResultTmax, with "[ms]" passed in as its
            // argument.
            gridAutoSeg.Columns[4].HeaderText = getResultTmax("[ms]");

            // Reached only after every grid and both margin labels are filled.
            return true;
        }
        /// <summary>
        /// Returns the pixel height that lets panelPltGridBase fit the visible Plt grid. Call it
        /// only after the grids' visibility and RowCount are set.
        /// </summary>
        public int getPanelPltGridBaseHeight()
        {
            int height = 0;
            // For gridAutoPlt the height is the sum of each row's own height plus 5 pixels.
            if (gridAutoPlt.Visible)
            {
                for (int i = 0; i < gridAutoPlt.RowCount; i++)
                {
                    height += gridAutoPlt.Rows[i].Height;
                }
                height += 5;
            }
            else
            {
                // grid311Plt assumes every row has the height of Rows[0], so it needs at least one
                // row. Example: 4 rows of 22 pixels give 88 + 6 = 94.
                height = grid311Plt.Rows[0].Height * grid311Plt.RowCount;
                height += 6;
                // A column 7 narrower than 53 pixels adds 12 pixels.
                if (grid311Plt.Columns[7].Width < 53)//ver3.1.1
                {
                    height += 12;//Horizontal Scroll Barの分
                }
            }
            // The value is only returned; the caller assigns it to panelPltGridBase.Height.
            return height;
        }
        /// <summary>
        /// Fills the manual-test view for file A or B. gridManuSeg gets dc, Dmax and Dt for each
        /// segment of each checked phase, and gridManuAve gets a limit row plus two rows per
        /// checked phase. Returns false for another type, or when no segment row would be shown,
        /// without touching any grid; otherwise returns true.
        /// </summary>
        public bool updateManuTestResultPage(GraphFileType type)
        {
            string strFlkMax = "";
            int j, n;
            int row, segCount;
            string sDt = " --- ";
            string sDmax = " --- ";
            string sDc = " --- ";
            bool skipMgn;
            Color[] colorPhase = { Color.LightYellow, Color.LightCyan, Color.MistyRose };


            // This new array is replaced below by the chosen file's channel array, so once type is
            // checked vrch refers to that file's channels.
            KHADATACONV_VR_TESTRESULT_CH[] vrch = new KHADATACONV_VR_TESTRESULT_CH[3];

            JudgeOption judgeOption = new JudgeOption();

            KHADATACONV_VR_TESTCOND vs;
            KHADATACONV_VR_TESTRESULT vr;
            KHADATACONV_VR_RESULT_SEGMENT[,] vrs = new KHADATACONV_VR_RESULT_SEGMENT[3, FormMain.MAX_SEGMENTCOUNT_MANUALTEST];

            // Unlike the automatic view, this view reads no header, so the wiring method and
            // standard types play no part here.
            if (type == GraphFileType.FileA)
            {
                vs = this.vsA;
                vr = this.vrA;
                vrch = this.vrA.ch;
            }
            else if (type == GraphFileType.FileB)
            {
                vs = this.vsB;
                vr = this.vrB;
                vrch = this.vrB.ch;
            }
            else
            {
                return false;
            }

            // Same flattening as in the automatic view, reading all MAX_SEGMENTCOUNT_MANUALTEST
            // slots of each channel.
            for (j = 0; j < MAX_SEGMENTCOUNT_MANUALTEST; j++)
            {
                vrs[0, j] = vr.ch[0].aResultSeg[j];
                vrs[1, j] = vr.ch[1].aResultSeg[j];
                vrs[2, j] = vr.ch[2].aResultSeg[j];
            }

            // Same bit layout as in the automatic view; only the dc, Dmax and Dt flags are used
            // here.
            ushort itemVar = (ushort)vs.iJudgeItems;
            judgeOption.bPlt = Convert.ToBoolean(itemVar & 16);
            judgeOption.bPst = Convert.ToBoolean(itemVar & 8);
            judgeOption.bDc = Convert.ToBoolean(itemVar & 4);
            judgeOption.bDmax = Convert.ToBoolean(itemVar & 2);
            judgeOption.bDt = Convert.ToBoolean(itemVar & 1);

            //L1,L2,L3波形セグメント結果テーブルの行数を更新する
            int iLineCount = 0;
            if (chkL1) iLineCount++;
            if (chkL2) iLineCount++;
            if (chkL3) iLineCount++;

            segCount = vr.head.lNumSegment * iLineCount;
            // Unlike the automatic view, nothing is cleared on this path, so the grids keep their
            // previous content.
            if (segCount < 1)
            {
                return false;
            }
            // Row 0 of gridManuSeg is left as it is, and segment rows are 1 to segCount. This view
            // has no wiring placeholders and no row bound check, so each checked phase gets all
            // its segment values.
            gridManuSeg.RowCount = segCount + 1;

            skipMgn = false;

            for (n = 0, row = 1; n <= 2; n++) //位相
            {
                if ((n == 0 && chkL1) || (n == 1 && chkL2) || (n == 2 && chkL3))
                {
                    // row advances in the loop header, once per segment, and carries on into the
                    // next checked phase.
                    for (j = 0; j < vr.head.lNumSegment; j++, row++)
                    {
                        gridManuSeg.Rows[row].DefaultCellStyle.BackColor = colorPhase[n];
                        // As in the automatic view, a segment with no steady-state count shows dc
                        // as 0.000. This view has no check for a short dc window.
                        skipMgn = vrs[n, j].lSteadyStateCnt < 1;
                        gridManuSeg.Rows[row].Cells[0].Value = string.Format("L{0} Seg{1, 2}", n + 1, j + 1);
                        if (skipMgn)
                        {
                            gridManuSeg.Rows[row].Cells[1].Value = string.Format("{0:0.000}", 0);
                        }
                        else
                        {
                            gridManuSeg.Rows[row].Cells[1].Value = string.Format("{0:0.000}", vrs[n, j].dDc);
                        }
                        gridManuSeg.Rows[row].Cells[2].Style.ForeColor = Color.Black;
                        gridManuSeg.Rows[row].Cells[2].Value = string.Format("{0:0.000}", vrs[n, j].dDmax);
                        gridManuSeg.Rows[row].Cells[3].Value = string.Format("{0, 4}", vrs[n, j].lDt);
                    }
                }
            }

            // gridManuAve holds two rows per checked phase from row 1, both tinted with the phase
            // colour. Its RowCount is not set in this method, so it must already hold at least 1 +
            // 2 × iLineCount rows.
            for (n = 0, row = 1; n <= 2; n++) //位相
            {
                if ((n == 0 && chkL1) || (n == 1 && chkL2) || (n == 2 && chkL3))
                {
                    gridManuAve.Rows[row++].DefaultCellStyle.BackColor = colorPhase[n];
                    gridManuAve.Rows[row++].DefaultCellStyle.BackColor = colorPhase[n];
                }
            }

            //Dmaxの限度値を設定します。
            switch (vs.eDmaxLimit)
            {
                // strFlkMax stays empty when none of these three limits match, so a judged Dmax
                // then shows an empty limit cell instead of " --- ".
                case KhaDataConv_VfDmaxLimitEnum.KHADATACONV_VFDMAXLIMIT_4PCT: //4.00%
                    strFlkMax = "4.000";
                    break;
                case KhaDataConv_VfDmaxLimitEnum.KHADATACONV_VFDMAXLIMIT_6PCT: //6.00%
                    strFlkMax = "6.000";
                    break;
                case KhaDataConv_VfDmaxLimitEnum.KHADATACONV_VFDMAXLIMIT_7PCT: //7.00%
                    strFlkMax = "7.000";
                    break;
            }

            //*.LIMITの行を作る
            if (judgeOption.bDc)
            {
                //dcの行を作る
                sDc = "3.300";
            }
            if (judgeOption.bDmax)
            {
                //flickerの行を作る
                sDmax = strFlkMax;
            }
            if (judgeOption.bDt)
            {
                //Tmaxの行を作る
                sDt = "500";
            }
            // Limit row columns are dc, Dmax and Tmax; unjudged items keep " --- ".
            gridManuAve.Rows[0].Cells[0].Value = msgTxt.STR_LIMIT;
            gridManuAve.Rows[0].Cells[1].Value = sDc;
            gridManuAve.Rows[0].Cells[2].Value = sDmax;
            gridManuAve.Rows[0].Cells[3].Value = sDt;

            // The third pass, with row reset to 1, writes two rows per phase: the first shows the
            // Dmax average, and the second shows the maxima of dc, Dmax and Dt.
            for (n = 0, row = 1; n <= 2; n++) //位相
            {
                if ((n == 0 && chkL1) || (n == 1 && chkL2) || (n == 2 && chkL3))
                {
                    gridManuAve.Rows[row].Cells[1].Value = "---";
                    // An average of zero or less is shown as "---" instead of a number.
                    if (vrch[n].dDmaxAve > 0)
                    {
                        gridManuAve.Rows[row].Cells[2].Value = string.Format("{0:0.000}", vrch[n].dDmaxAve);
                    }
                    else
                    {
                        gridManuAve.Rows[row].Cells[2].Value = "---";
                    }
                    gridManuAve.Rows[row].Cells[3].Value = "---";
                    row++;
                    gridManuAve.Rows[row].Cells[1].Value = string.Format("{0:0.000}", vrch[n].dDcMax);
                    gridManuAve.Rows[row].Cells[2].Value = string.Format("{0:0.000}", vrch[n].dDmaxMax);
                    // lDtMax is cast to int and right-aligned to four characters.
                    gridManuAve.Rows[row].Cells[3].Value = string.Format("{0, 4}", (int)vrch[n].lDtMax);
                    row++;
                }
            }

            // Both manual grids take the same Tmax header text.
            gridManuSeg.Columns[3].HeaderText = getResultTmax("[ms]");
            gridManuAve.Columns[3].HeaderText = getResultTmax("[ms]");

            //Flickerマージンの有無表示
            lblFMargin.Visible = false;

            //ConditionのDが「あり」だったら記録時間で算出する旨のラベルを表示する
            lblDMargin.Visible = true;

            // lblDMargin is made visible, but its text is not set in this method, so it shows
            // whatever was last assigned to it.
            return true;
        }
    }
}
