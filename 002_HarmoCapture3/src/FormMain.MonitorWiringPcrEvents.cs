/*
 * Polls the analyser through the meas, independ, conf and kha driver objects and runs the main
 * window's handlers for channel linkage, wiring method, monitoring on/off and an external AC
 * source (pcr), which is reached either directly or through the analyser. timerMon_Tick does most
 * of the work. Each tick it reads the test and alarm states, updates the remaining time and the
 * manual flicker segment prompts, refreshes the measurement grid and the PLL and source
 * indicators, and runs the save dialog when a test ends. Flags such as g_bBusy, g_bTesting,
 * g_bTestEnd, g_bWaiting, g_bScalingChanged and g_bResultLoading carry state between ticks and
 * between handlers. timerMinSecFix_Tick separately clamps the measurement-time boxes of the
 * selected settings tab, and the source handlers send each setting to whichever connection path is
 * active.
 */
#region Using Directives

using System;
using System.IO.Ports;
using System.Drawing;
using System.Security.Permissions;
using System.Runtime.InteropServices;

using System.Windows.Forms;
using Kikusui.KikusuiKha3.Interop;

#endregion

namespace HarmoCapture3
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Monitor tick handler; everything the window shows about the running instrument is
        /// refreshed from here.
        /// </summary>
        private void timerMon_Tick(object sender, EventArgs e)
        {
            int i;
            // Both arrays are indexed by grid row. Row j is formatted with span html_ColSpan[j]
            // and unit sUnit[j], in the row order VAC, Vpk+, Vpk-, IAC, Ipk+, Ipk-, Freq, P, S, Q,
            // PF, THC, POHC, THD, Rsce. Both arrays hold 15 entries, so they must stay in step
            // with that row order.
            int[] html_ColSpan = { 2, 2, 2, 4, 4, 4, 3, 2, 2, 2, 4, 4, 4, 2, 2 };
            string[] sUnit = { "V  ", "V  ", "V  ", "A  ", "A  ", "A  ", "Hz ", "W  ", "VA ", "var", "   ", "A  ", "A  ", "%  ", "%  " };
            senderTimer = sender;
            eTimer = e;

            //改善要望一覧_No13
            if (g_bBusy)
            {
                // While another operation holds g_bBusy, the tick only raises g_bTimerStop and
                // returns. The first tick after g_bBusy clears lowers g_bTimerStop again.
                g_bTimerStop = true;
                return;
            }
            else
            {
                g_bTimerStop = false;
            }

            try
            {
                bool bTest = meas.QueryState(KikusuiKha3_StateEnum.kkKha3StateTestOnPeriod);//基本波含む試験期間中か
                // bManualWait stays false unless a test period is running with the flicker button
                // and the manual IEC 61000-3-3 standard both selected.
                bool bManualWait = false;
                if (bTest && largeBtnVf.Checked && radioVfStd_Iec61000_3_3_Manu.Checked)
                {
                    bManualWait = meas.QueryState(KikusuiKha3_StateEnum.kkKha3StateReattachmentPeriod);//Vfl 手動試験の区間切り替え待機
                }
                int iElapsedTime = 0;
                // Edge detection: going from testing on the previous tick to not testing now sets
                // g_bTestEnd. The end-of-test block further down handles that flag and clears it.
                // Storing bTest in g_bTesting right after means the edge fires only once.
                if (g_bTesting && !bTest)
                {
                    g_bTestEnd = true;
                }
                g_bTesting = bTest;
                // Each rising edge of the manual wait state counts one finished segment. Example:
                // wait states false, true, true, false, true over five ticks raise
                // g_nElapseManuSeg twice. g_bWaiting keeps this tick's state for the next
                // comparison.
                if (!g_bWaiting && bManualWait)
                {
                    g_nElapseManuSeg++;
                }
                g_bWaiting = bManualWait;

                enableControl_Test();
                // The start menu, start button and DC-offset button are enabled exactly when no
                // test is running. Each one is written only when it differs from the wanted state,
                // so an unchanged control is not set again every tick.
                if (g_bTesting)
                {
                    if (menuTest_StartTest.Enabled == true)
                    {
                        menuTest_StartTest.Enabled = false;
                    }
                    if (toolBarStart.Enabled == true)
                    {
                        toolBarStart.Enabled = false;
                    }
                    if (toolBarDcOffset.Enabled == true)
                    {
                        toolBarDcOffset.Enabled = false;
                    }
                }
                else
                {
                    if (menuTest_StartTest.Enabled == false)
                    {
                        menuTest_StartTest.Enabled = true;
                    }
                    if (toolBarStart.Enabled == false)
                    {
                        toolBarStart.Enabled = true;
                    }
                    if (toolBarDcOffset.Enabled == false)
                    {
                        toolBarDcOffset.Enabled = true;
                    }
                }
                // When bKhaOld is set, the DC-offset button is forced off whatever the test state,
                // overriding the branch just above.
                if (bKhaOld && toolBarDcOffset.Enabled == true)
                {
                    toolBarDcOffset.Enabled = false;
                }
                menuTest_StartTest.Text = MsgText.START_MN;
                toolBarStart.Text = MsgText.START_BTN;

                // Only one alarm is shown, checked in the order over-voltage, over-current,
                // over-temperature. Once one is found, the later queries are skipped. The label is
                // hidden when no alarm is active.
                bool bAlarm = false;
                if (meas.QueryState(KikusuiKha3_StateEnum.kkKha3StateAUXAlarmOverVoltage))
                {
                    labelIndiAlarm.Text = "Over Volt";
                    bAlarm = true;
                }
                if (!bAlarm && meas.QueryState(KikusuiKha3_StateEnum.kkKha3StateAUXAlarmOverCurrent))
                {
                    labelIndiAlarm.Text = "Over Curr";
                    bAlarm = true;
                }
                if (!bAlarm && meas.QueryState(KikusuiKha3_StateEnum.kkKha3StateAUXAlarmOverTemperature))
                {
                    labelIndiAlarm.Text = "Over Temp";
                    bAlarm = true;
                }
                labelIndiAlarm.Visible = bAlarm;


                // While g_bResultLoading is set, the timing, grid, PLL and source refresh is
                // skipped. The end-of-test block after it still runs.
                if (!g_bResultLoading)
                {
                    if (bTest)
                    {
                        if (largeBtnHa.Checked && radioHaStd_Iec61000_3_2_Ed30A2.Checked && radioHa3_2_ClassC.Checked && radioHa3_2_LimitWJudge.Checked)
                        {//Ha 3-2 Limit w cut のときは、計算に時間がかかるので測定終了予想時間は表示しない。
                            // In this branch iElapsedTime stays 0, so the progress bar is set to 0
                            // below.
                            lblRemainTime.Text = MsgText.REMAINTIME + "  0:01";
                        }
                        else
                        {
                            // The remaining time is shown as minutes and two-digit seconds.
                            // Example: iRemain 125 gives 125/60 = 2 and 125%60 = 5, shown as "
                            // 2:05".
                            iElapsedTime = getElapse(bManualWait);
                            int iRemain = getRemain(iElapsedTime);

                            lblRemainTime.Text = MsgText.REMAINTIME + string.Format(" {0, 2}:{1:00} ", iRemain / 60, iRemain % 60);

                            if (largeBtnVf.Checked && radioVfStd_Iec61000_3_3_Manu.Checked)
                            {
                                // g_nElapseManuSeg counts only completed segments, so while a
                                // segment is running the label shows one more than the counter.
                                // During a wait it shows the segment just finished. Example: two
                                // segments done and a third running reads 3 out of
                                // kha.Vfl33.DCount.
                                int iElapseManuSegVf33;
                                if (g_bWaiting)
                                {
                                    iElapseManuSegVf33 = g_nElapseManuSeg;
                                }
                                else
                                {
                                    iElapseManuSegVf33 = g_nElapseManuSeg + 1;
                                }
                                lblRemainSeg.Text = string.Format(MsgText.ELAPSE_SEG, iElapseManuSegVf33, kha.Vfl33.DCount);
                            }

                            if (g_bWaiting)
                            {
                                // g_bWaitRestartMsg makes the prompt appear once per wait. Later
                                // ticks in the same wait keep dr at None and do nothing. Because
                                // the flag is set before ShowDialog, ticks that the WinForms timer
                                // raises while the modal dialog pumps messages also skip the
                                // prompt. It is cleared when the wait ends, when the user declines
                                // to abort, or when the test ends.
                                DialogResult dr = DialogResult.None;
                                if (g_bWaitRestartMsg == false)
                                {
                                    g_bWaitRestartMsg = true;
                                    lblRemainTime.Text = MsgText.REMAINTIME + "  0:00";
                                    progressTest.Value = progressTest.Maximum;
                                    FormManualNext dlg = new FormManualNext();
                                    // When the finished count equals kha.Vfl33.DCount, the last
                                    // segment is done and the final-wait wording is used.
                                    if (g_nElapseManuSeg == kha.Vfl33.DCount)
                                    {
                                        dlg.lblMsg.Text = MsgText.MANUAL_WAIT_FIN;
                                    }
                                    else
                                    {
                                        dlg.lblMsg.Text = MsgText.MANUAL_WAIT;
                                    }
                                    dr = dlg.ShowDialog();
                                    dlg.Dispose();
                                }
                                // OK starts the next run through the start handler with g_bRetry
                                // off and the remaining time reset. If the last segment had been
                                // reached, the counter is first stepped back by one, so the next
                                // rising edge brings it back to DCount instead of past it.
                                if (dr == DialogResult.OK)
                                {
                                    if (g_nElapseManuSeg == kha.Vfl33.DCount)
                                    {
                                        g_nElapseManuSeg--;
                                    }
                                    g_bRetry = false;
                                    g_nRemainTime = 0;
                                    menuTest_StartTest_Click(null, null);
                                }
                                else if (dr == DialogResult.Retry)
                                {//Retry
                                    // Retry steps the counter back so the repeated segment is
                                    // counted again when its wait begins. Example: with
                                    // g_nElapseManuSeg 2, Retry sets it to 1 and the repeat's wait
                                    // raises it back to 2.
                                    g_bRetry = true;
                                    g_nElapseManuSeg--;
                                    g_nRemainTime = 0;
                                    menuTest_StartTest_Click(null, null);
                                }
                                else if (dr == DialogResult.Cancel)
                                {
                                    // Cancel asks for confirmation. Yes aborts the test. Any other
                                    // answer clears g_bWaitRestartMsg, so the next tick shows the
                                    // segment prompt again.
                                    DialogResult dr2 = showFormDialog("Warning", MsgText.WARN_WAITABORT,
                                                false, false, true, true, 0);
                                    if (dr2 == DialogResult.Yes)
                                    {
                                        setAbort();
                                    }
                                    else
                                    {
                                        g_bWaitRestartMsg = false;
                                    }
                                }
                            }
                            else
                            {
                                g_bWaitRestartMsg = false;
                            }
                            // Elapsed time is read again after the possible dialog, so the
                            // progress bar below uses the value after any restart and not the one
                            // from before the prompt.
                            iElapsedTime = getElapse(bManualWait);
                            iRemain = getRemain(iElapsedTime);
                        }
                        // The remaining-time label is moved so its right edge lines up with the
                        // right edge of the progress bar, keeping its vertical position.
                        int iW = lblRemainTime.Width;
                        int iY = lblRemainTime.Location.Y;
                        lblRemainTime.Location = new Point(progressTest.Location.X + progressTest.Width - iW, iY);
                        progressTest.Value = iElapsedTime;

                        // The start button is released once more than one second has elapsed. On
                        // short tests it is released at one second: with a Maximum under 50,
                        // elapsed 1 already gives 100/Maximum greater than 1.
                        if (iElapsedTime * 100 / progressTest.Maximum > 1 || iElapsedTime > 1)
                        {
                            toolBarStart.Checked = false;
                        }
                    }

                    // Reads which input terminal each of the three inputs uses. The RTN check
                    // below is acted on only when at least one of them is on the external
                    // terminal.
                    KikusuiKha3_InputTerminalEnum emInputTerminalNo1770 = 0, emInputTerminalNo1771 = 0, emInputTerminalInrushCurr = 0;
                    independ.GetCurrentTerminal(ref emInputTerminalNo1770, ref emInputTerminalNo1771, ref emInputTerminalInrushCurr);
                    bool isExtV = emInputTerminalNo1770 == KikusuiKha3_InputTerminalEnum.kkKha3InputTerminalExt;
                    bool isExtA = emInputTerminalNo1771 == KikusuiKha3_InputTerminalEnum.kkKha3InputTerminalExt;
                    bool isExtICLAMP_ON_P0F = emInputTerminalInrushCurr == KikusuiKha3_InputTerminalEnum.kkKha3InputTerminalExt;

                    bool bRtnGot = meas.QueryState(KikusuiKha3_StateEnum.kkKha3StateRTNInputAwayFromRated); //リターン端子接続確認
                    //とりあえず測定のタイミングでEXT端子の状態を確認するので
                    //無駄に呼ばれることが多いかもしれない{ext端子接続、かつ、GetChLinkが呼ばれる
                    //ただし、EXTを使わない場合はGOTの係りが機能しない
                    //で、GetChLinkが呼ばれると、明示的なRTN接続が無いと、全端子が接続されなかったことになる。
                    if ((isExtV || isExtA || isExtICLAMP_ON_P0F) == true)
                    {
                        //g_bSensorDisConnectedが見ているのは、ProbeCloseOpenではなくリターンの接続
                        //の状態値を見ている。
                        //触らず放置すると、EXTにセンサをいれて、センサ側を24時間放置すると、リターンが外れる旨のエラーをはく
                        //でメッセージを出さないようにしている。
                        //センサを入れそれを使用して放置することはあり得ないため、
                        //ひとまずこれでOKとする。
                        if (g_bSensorDisConnected != bRtnGot)
                        {
                            // Only a change in the RTN state is acted on. When the return becomes
                            // connected (false), the channel link and scale settings are refreshed
                            // once and not on every tick.
                            g_bSensorDisConnected = bRtnGot;
                            stbSensorDisConnected = g_bSensorDisConnected;
                            if (g_bSensorDisConnected == false)
                            {//RTNが接続されいている場合に接続が成功したという扱いにする。
                                getChLink();
                                Scaling.getScaleSetting();//値更新トリガ
                            }
                        }
                    }
                    // A pending scaling change is applied by invalidating the driver's cached
                    // attributes and re-reading the channel link. timerMonScaling_Tick does the
                    // same while this timer is stopped. Whichever handler runs clears the flag, so
                    // each change is applied once.
                    if (g_bScalingChanged)
                    {
                        kha.DriverOperation.InvalidateAllAttributes();
                        getChLink();
                        g_bScalingChanged = false;
                    }

                    // While the Scaling control has focus, the analyser read and the grid refresh
                    // are both skipped.
                    if (!Scaling.Focused)
                    {
                        // ReadAllBinary fills stMeas in one call. All grid cells below are
                        // formatted from this single snapshot.
                        meas.ReadAllBinary(ref stMeas);

                        // The padding after "---" placeholders depends on the width of column 2:
                        // widest above 150, medium above 100, shortest otherwise.
                        string sStrFreq = "      ";
                        if (gridMon.Columns[2].Width > 150)
                        {
                            sStrFreq = "         ";
                        }
                        else if (gridMon.Columns[2].Width > 100)
                        {
                            sStrFreq = "       ";
                        }
                        // Columns 1 to 3 are the three phases. In each write, C# evaluates
                        // Rows[j], html_ColSpan[j] and sUnit[j++] left to right, so the row, span
                        // and unit share one index before j moves on. The rows that write "---"
                        // increment j inside Rows[j++] instead.
                        for (i = 0; i < 3; i++)
                        {
                            //==== 基本波 i相
                            int j = 0;
                            gridMon.Rows[j].Cells[i + 1].Value = getStrMeas(stMeas.dVoltAC[i], html_ColSpan[j], sUnit[j++]);//VAC
                            gridMon.Rows[j].Cells[i + 1].Value = getStrMeas(stMeas.dVoltPk_P[i], html_ColSpan[j], sUnit[j++]);//Vpk+
                            gridMon.Rows[j].Cells[i + 1].Value = getStrMeas(stMeas.dVoltPk_N[i], html_ColSpan[j], sUnit[j++]);//Vpk-
                            gridMon.Rows[j].Cells[i + 1].Value = getStrMeas(stMeas.dCurrAC[i], html_ColSpan[j], sUnit[j++]);//IAC
                            gridMon.Rows[j].Cells[i + 1].Value = getStrMeas(stMeas.dCurrPk_P[i], html_ColSpan[j], sUnit[j++]);//Ipk+
                            gridMon.Rows[j].Cells[i + 1].Value = getStrMeas(stMeas.dCurrPk_N[i], html_ColSpan[j], sUnit[j++]);//Ipk-
                            // Phases 2 and 3 show "---" when their frequency is below 0.01. Phase
                            // 1 always prints its number. Example: dFreq[1] = 0.0 gives "---", but
                            // dFreq[0] = 0.0 still prints.
                            if ((i > 0) && (stMeas.dFreq[i] < 0.01))
                            {
                                gridMon.Rows[j++].Cells[i + 1].Value = "---" + sStrFreq;//Freq
                            }
                            else
                            {
                                gridMon.Rows[j].Cells[i + 1].Value = getStrMeas(stMeas.dFreq[i], html_ColSpan[j], sUnit[j++]);//Freq
                            }
                            // For wiringMethod 2, the value the 3P3W menu handler passes, the
                            // per-phase power rows P, S, Q and PF show "---". Their three-phase
                            // totals still appear in column 4.
                            if (wiringMethod == 2)
                            {//3P３W
                                gridMon.Rows[j++].Cells[i + 1].Value = "---" + sStrFreq;//Preal
                                gridMon.Rows[j++].Cells[i + 1].Value = "---" + sStrFreq;//Paprt
                                gridMon.Rows[j++].Cells[i + 1].Value = "---" + sStrFreq;//Pquk
                                gridMon.Rows[j++].Cells[i + 1].Value = "---" + sStrFreq;//Pf
                            }
                            else
                            {
                                gridMon.Rows[j].Cells[i + 1].Value = getStrMeas(stMeas.dPowReal[i], html_ColSpan[j], sUnit[j++]);//Preal
                                gridMon.Rows[j].Cells[i + 1].Value = getStrMeas(stMeas.dPowApp[i], html_ColSpan[j], sUnit[j++]);//Paprt
                                gridMon.Rows[j].Cells[i + 1].Value = getStrMeas(stMeas.dPowReac[i], html_ColSpan[j], sUnit[j++]);//Pquk
                                gridMon.Rows[j].Cells[i + 1].Value = getStrMeas(stMeas.dPowPF[i], html_ColSpan[j], sUnit[j++]);//Pf
                            }

                            //==== HＡ
                            if ((j < gridMon.RowCount) && largeBtnHa.Checked)
                            {
                                // Harmonic rows THC, POHC, THD and Rsce (rows 11 to 14) are filled
                                // only when the grid has rows past the eleven fundamental rows and
                                // the harmonics button is checked.
                                gridMon.Rows[j].Cells[i + 1].Value = getStrMeas(stMeas.dTHC[i], html_ColSpan[j], sUnit[j++]);//THC
                                gridMon.Rows[j].Cells[i + 1].Value = getStrMeas(stMeas.dOPHC[i], html_ColSpan[j], sUnit[j++]);//POHC
                                if (radioHaStd_Iec61000_3_12_2011.Checked)
                                {//3-12 2011 はRsceだけ
                                    gridMon.Rows[j++].Cells[i + 1].Value = "---" + sStrFreq;//THD
                                    gridMon.Rows[j++].Cells[i + 1].Value = "---" + sStrFreq;//Rsce
                                }
                                else
                                {
                                    gridMon.Rows[j].Cells[i + 1].Value = getStrMeas(stMeas.dTHD[i], html_ColSpan[j], sUnit[j++]);//THD
                                    gridMon.Rows[j].Cells[i + 1].Value = getStrMeas(stMeas.dRsce[i], html_ColSpan[j], sUnit[j++]);//Rsce
                                }
                            }
                        }

                        //==== 三相 計
                        i = 4;
                        // Column 4 holds the three-phase totals. Only rows 0, 3 and 7 to 10 (VAC,
                        // IAC, P, S, Q, PF) have a total; every other row gets "---". The loop
                        // stops at RowCount, so a grid with only 11 rows is not overrun.
                        for (int j = 0; j < 15; j++)
                        {
                            if (j >= gridMon.RowCount) { break; }
                            switch (j)
                            {
                                case 0://VAC
                                    gridMon.Rows[j].Cells[i].Value = getStrMeas(stMeas.dTotalVoltAC, html_ColSpan[j], sUnit[j]);
                                    break;

                                case 3://IAC
                                    gridMon.Rows[j].Cells[i].Value = getStrMeas(stMeas.dTotalCurrAC, html_ColSpan[j], sUnit[j]);
                                    break;

                                case 7://Preal
                                    gridMon.Rows[j].Cells[i].Value = getStrMeas(stMeas.dTotalPowReal, html_ColSpan[j], sUnit[j]);
                                    break;

                                case 8://Paprt
                                    gridMon.Rows[j].Cells[i].Value = getStrMeas(stMeas.dTotalPowApp, html_ColSpan[j], sUnit[j]);
                                    break;

                                case 9://Pquk
                                    gridMon.Rows[j].Cells[i].Value = getStrMeas(stMeas.dTotalPowReac, html_ColSpan[j], sUnit[j]);
                                    break;

                                case 10://Pf
                                    gridMon.Rows[j].Cells[i].Value = getStrMeas(stMeas.dTotalPowPF, html_ColSpan[j], sUnit[j]);
                                    break;

                                default:
                                    gridMon.Rows[j].Cells[i].Value = "---";
                                    break;
                            }
                        }
                    }
                    // indicatorTimerCounter advances on every tick that reaches it. While the PLL
                    // is unlocked, the counter modulo 3 cycles the icon through image indexes 5, 6
                    // and 7. A locked PLL shows index 4.
                    indicatorTimerCounter++;

                    g_bPllunLock = meas.QueryState(KikusuiKha3_StateEnum.kkKha3StateSyncPLLUnlock);
                    if (g_bPllunLock)
                    {
                        switch ((indicatorTimerCounter) % 3)
                        {
                            case 0:
                                labelIndiPll.ImageIndex = 5;
                                break;
                            case 1:
                                labelIndiPll.ImageIndex = 6;
                                break;
                            case 2:
                                labelIndiPll.ImageIndex = 7;
                                break;
                        }
                        labelIndiPll.Text = "Unlock";
                    }
                    else
                    {
                        labelIndiPll.ImageIndex = 4;
                        labelIndiPll.Text = "Locked";
                    }

                    // Three cases for the source indicator: the analyser-side source interface
                    // (pcr.Enabled), a direct connection (bPcrDirect()), or neither, which hides
                    // the output indicator.
                    if (pcr.Enabled)
                    {
                        g_bPcrComErr = meas.QueryState(KikusuiKha3_StateEnum.kkKha3StateExtAC_SourceFrameError);
                        g_bPcrStsErr = meas.QueryState(KikusuiKha3_StateEnum.kkKha3StateExtAC_SourceStatusError);
                        // Each tick that sees a frame error while no message is open adds one to
                        // g_CommErrCnt. On the sixth such tick, the source is switched to not used
                        // through radioPcrDontUse, the warning is shown and the count resets.
                        // Error-free ticks do not reset the count, so six separate errors over
                        // time also trigger it.
                        if (g_bPcrComErr && g_bShownMsgInTimer == false)
                        {   //onTimer 中にMeesageboxをだそうとすると、
                            //modalDialogの（表示後の）消去が間に合わない。
                            //ので一回だけにしておく。
                            g_CommErrCnt++;
                            if (g_CommErrCnt > 5)
                            {
                                radioPcrDontUse.Checked = true;
                                radioPcrDontUse.PerformClick();
                                g_bShownMsgInTimer = true;
                                MessageBox.Show(MsgText.WARN_PCR_COMMERR + "     ", g_sDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                g_bShownMsgInTimer = false;
                                g_CommErrCnt = 0;
                            }
                        }
                        // The output state and the voltage setting are refreshed only while the
                        // search label is hidden.
                        if (!lblSearchPcr.Visible)
                        {
                            labelIndiPcrOut.Visible = true;
                            if (pcr.OutputEnabled)
                            {
                                labelIndiPcrOut.ImageIndex = 8;
                            }
                            else
                            {
                                labelIndiPcrOut.ImageIndex = 9;
                            }
                            getPcrVset();//コントロールパネルウィンドウの場合だけ対応する 20191209
                        }
                    }
                    else if (bPcrDirect())
                    {
                        labelIndiPcrOut.Visible = true;
                        bool bOut = qPcrOut();
                        if (bOut)
                        {
                            labelIndiPcrOut.ImageIndex = 8;
                        }
                        else
                        {
                            labelIndiPcrOut.ImageIndex = 9;
                        }
                        getPcrVset();//コントロールパネルウィンドウの場合だけ対応する 20191209
                    }
                    else
                    {
                        labelIndiPcrOut.Visible = false;
                    }
                }
                //1770上部に０が出た後、１が出るのに時間がかかると、
                //保存処理が呼ばれてしまうケースが出る＿（2021/03/25）ので、
                //保存処理の後に、値をクリアするように移動した。
                if (g_bTestEnd)
                {
                    // The block clears g_bTestEnd before showing the modal question, so ticks
                    // raised during the dialog do not enter it again. It finalises the display,
                    // gets the judgement, calls setAbort, and then asks whether to save.
                    toolBarStart.Checked = false;
                    lblRemainTime.Text = MsgText.REMAINTIME + "  0:00";
                    if (largeBtnVf.Checked && radioVfStd_Iec61000_3_3_Manu.Checked)
                    {
                        // The final segment display uses the finished count plus one, as during a
                        // running segment.
                        lblRemainSeg.Text = string.Format(MsgText.ELAPSE_SEG, (g_nElapseManuSeg + 1), kha.Vfl33.DCount);
                    }
                    string sJugeRun = getTestResult();
                    // The judgement "Abort" leaves the progress bar where it stopped and selects
                    // the abort wording. Any other judgement fills the bar and offers to save.
                    if (sJugeRun != "Abort")
                    {
                        progressTest.Value = progressTest.Maximum;
                    }
                    setAbort();
                    g_bTestEnd = false;
                    g_nRemainTime = 0;
                    g_bWaitRestartMsg = false;

                    // g_nDoneTestCnt counts finished tests. The channel-link and on-phase handlers
                    // reset it to 0.
                    g_nDoneTestCnt++;
                    DialogResult dr;
                    string sIcon = "Question";
                    string sMsg = "";
                    bool bResultYes = false;
                    bool bEnableYes = false;
                    bool bEnableNo = true;
                    bool bNoDefault = true;
                    int iShowTime = 0;
                    if (sJugeRun == "Abort")
                    {
                        sMsg = string.Format(MsgText.QRY_TESTEND_ABORT, sJugeRun) + "   ";
                    }
                    else
                    {
                        sMsg = string.Format(MsgText.QRY_TESTEND_SAVE, sJugeRun) + "   ";
                    }
                    dr = showFormDialog(sIcon, sMsg, bResultYes, bEnableYes, bEnableNo, bNoDefault, iShowTime);
                    if (dr == DialogResult.Yes)
                    {
                        // g_bResultLoading is raised around the save and the optional quick view,
                        // so ticks that fire while those dialogs are open skip the monitoring
                        // block.
                        g_bResultLoading = true;
                        menuFile_SaveResultAs_Click(null, null);
                        if (largeBtnHa.Checked)
                        {
                            // The quick result view opens only for harmonics results, when a final
                            // result file path is set and getQuickResultView returns more than 0.
                            if (g_sPathFinalHaResultFile != "" && getQuickResultView() > 0)
                            {
                                new FormResultInfo("Result", quickStartView, quickResultView).ShowDialog();
                            }
                        }
                        g_bResultLoading = false;
                    }
                    lblRemainTime.Text = "";
                    lblRemainSeg.Text = "";
                    progressTest.Value = 0;
                }
                // A tick that completes resets the COM retry count, so only consecutive failing
                // ticks count toward the limit.
                g_TmoCnt = 0;
            }
            catch (COMException error)
            {
                //丸2年ほどkha3000複数台だが、起きたことが無いので、coderemark
                //アンマネ版は測定項目選択しかしないので問題ないようにみえる。
                //正規版が問題あるんだろうなぁ。
                if (error.ErrorCode == unchecked((int)(0x80040015)) && g_TmoCnt < 3)
                {//retry
                    // This single COM error code is tolerated while g_TmoCnt is below 3, so at
                    // most three times in a row. The count grows only while g_bPcrConnectErr is
                    // false; while it is true, this code never leads to exit. Any other COM error,
                    // or the next occurrence once the limit is reached, stops monitoring and exits
                    // the application.
                    if (g_bPcrConnectErr == false)
                    {//仮にコントロールパネルからだけしか制御してない場合は生きてる。
                        //TMOか、アンマネでpcrを制御して測定中にエラーになる場合
                        //（そうかもしれない。分からない。）
                        g_TmoCnt++;
                    }
                }
                else
                {
                    // The timer is disabled before the error message, so no further tick runs
                    // while the message is open.
                    timerMon.Enabled = false;
                    errMessageAppClose(error.ErrorCode, error.Message);
                    g_bKhaConnectErr = true;
                    System.Windows.Forms.Application.Exit();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Applies pending scaling changes while monitoring is off. With timerMon disabled its tick
        /// never reaches the scaling check, so this timer does it instead. While timerMon is
        /// enabled this handler does nothing.
        /// </summary>
        private void timerMonScaling_Tick(object sender, EventArgs e)
        {
            if (!timerMon.Enabled && g_bScalingChanged)
            {
                kha.DriverOperation.InvalidateAllAttributes();
                getChLink();
                g_bScalingChanged = false;
            }
        }
        private void timerMinSecFix_Tick(object sender, EventArgs e)
        {
            if (!g_bResultLoading)
            {
                if (tabSettingMain.SelectedIndex == (int)tabMain.HA3_2)
                {
                    if (g_bChgMeasTime == true)
                    {
                        // If the version check fails, the warning is shown and the range is capped
                        // at 600. The return then skips the wider 9600 range.
                        if (checkKhaVersionForOver10Minutes() == false)
                        {
                            warn_checkOver10Minutes(cmbHa3_2_MeasTimeMin, cmbHa3_2_MeasTimeSec);
                            fixMeasurementTime(cmbHa3_2_MeasTimeMin, cmbHa3_2_MeasTimeSec, 1, 600);
                            return;
                        }
                        fixMeasurementTime(cmbHa3_2_MeasTimeMin, cmbHa3_2_MeasTimeSec, 1, 9600);
                    }
                }
                else if (tabSettingMain.SelectedIndex == (int)tabMain.HA3_12)
                {
                    if (g_bChgMeasTime == true)
                    {
                        if (checkKhaVersionForOver10Minutes() == false)
                        {
                            warn_checkOver10Minutes(cmbHa3_12_MeasTimeMin, cmbHa3_12_MeasTimeSec);
                            fixMeasurementTime(cmbHa3_12_MeasTimeMin, cmbHa3_12_MeasTimeSec, 1, 600);
                            return;
                        }
                        fixMeasurementTime(cmbHa3_12_MeasTimeMin, cmbHa3_12_MeasTimeSec, 1, 9600);
                    }
                }
                else if (tabSettingMain.SelectedIndex == (int)tabMain.VF3_3)
                {
                    if (g_bChgMeasTime == true)
                    {
                        // Auto and manual 3-3 each have their own combo pair, and the two checks
                        // run independently of each other.
                        if (radioVfStd_Iec61000_3_3_Auto.Checked == true)
                        {
                            fixMeasurementTime(cmbVf3_3_PstMeasTimeMin, cmbVf3_3_PstMeasTimeSec, 30, 900);
                        }
                        if (radioVfStd_Iec61000_3_3_Manu.Checked == true)
                        {
                            fixMeasurementTime(cmbVf3_3_dMeasTimeMin, cmbVf3_3_dMeasTimeSec, 30, 180);
                        }
                    }
                }
                else if (tabSettingMain.SelectedIndex == (int)tabMain.VF3_11)
                {
                    if (g_bChgMeasTime == true)
                    {
                        fixMeasurementTime(cmbVf3_11_MeasTimeMin, cmbVf3_11_MeasTimeSec, 30, 900);
                    }
                    // The 3-11 impedance is fixed whenever g_bChgImpedance is set, whether or not
                    // the measurement time changed.
                    if (g_bChgImpedance == true)
                    {
                        fixTestImpedance();
                    }
                }
            }
        }
        /// <summary>
        /// Saving is refused while a test period is running. timerMon is stopped so no tick runs
        /// during saveResult, and it is enabled afterward whatever its earlier state.
        /// </summary>
        private void menuFile_SaveResultAs_Click(object sender, EventArgs e)
        {
            if (meas.QueryState(KikusuiKha3_StateEnum.kkKha3StateTestOnPeriod) == false)
            {
                timerMon.Enabled = false;
                saveResult();
                timerMon.Enabled = true;
            }
        }
        /// <summary>
        /// Starts monitoring. When switching from the not-monitoring state, cached driver
        /// attributes and every g_bGotSetting flag are cleared so settings are read again from the
        /// analyser. The wiring method is then read and applied, and the standard handlers of the
        /// active function are rerun. In every case timerMon is enabled and the two toolbar buttons
        /// swap.
        /// </summary>
        private void toolBarMon_Click(object sender, EventArgs e)
        {
            if (toolBarNotMon.Checked == true)
            {//このイベントで前回保存チェックは不要
                kha.DriverOperation.InvalidateAllAttributes();
                g_bAlreadyGetKha = false;
                g_bGotSetting_Ha32 = false;
                g_bGotSetting_Ha32ClassABD = false;
                g_bGotSetting_Ha32ClassC = false;
                g_bGotSetting_HaJis32ClassA = false;
                g_bGotSetting_Ha312 = false;
                g_bGotSetting_Vf33 = false;
                g_bGotSetting_Vf33Auto = false;
                g_bGotSetting_Vf33Manu = false;
                g_bGotSetting_Vf311 = false;
                getWiringMethod();//パネルが結線状態を示す表示に間に合わないので、
                chgWiringMethod();//パネルを変更できなくする処理を、開始と再開に共通で行う（2024/12/16）
                getKhaSetting();
                KikusuiKha3_FunctionEnum function = conf.Function;
                if (function == KikusuiKha3_FunctionEnum.kkKha3FunctionHarmonics)
                {
                    HaStd_CheckedChanged();
                    // The harmonics class handler reruns only when neither 3-12 standard is
                    // selected.
                    if (!radioHaStd_Iec61000_3_12_2004.Checked && !radioHaStd_Iec61000_3_12_2011.Checked)
                    {
                        radioHa3_2_Class_CheckedChanged(null, null);
                    }
                }
                if (function == KikusuiKha3_FunctionEnum.kkKha3FunctionFlicker)
                {
                    VfStd_CheckedChanged();
                }
            }
            timerMon.Enabled = true;
            toolBarMon.Checked = true;
            toolBarNotMon.Checked = false;
        }
        /// <summary>
        /// Stops monitoring. Scaling changes are then picked up by timerMonScaling_Tick.
        /// </summary>
        private void toolBarNotMon_Click(object sender, EventArgs e)
        {
            timerMon.Enabled = false;
            toolBarMon.Checked = false;
            toolBarNotMon.Checked = true;
        }


        /// <summary>
        /// The two linkage items are kept mutually exclusive here. The instrument itself is updated
        /// in menuTest_ChLink_CheckedChanged.
        /// </summary>
        private void menuTest_ChLink_Linkage_Click(object sender, EventArgs e)
        {
            menuTest_ChLink_Linkage.Checked = true;
            menuTest_ChLink_Independ.Checked = false;
        }
        private void menuTest_ChLink_Independ_Click(object sender, EventArgs e)
        {
            menuTest_ChLink_Linkage.Checked = false;
            menuTest_ChLink_Independ.Checked = true;
        }
        private void menuTest_ChLink_CheckedChanged(object sender, EventArgs e)
        {
            // Ignored while g_bLoading is set. Otherwise the linkage choice goes to independ, the
            // channel link is read back and the finished-test count restarts.
            if (g_bLoading)
            {
                return;
            }
            if (menuTest_ChLink_Linkage.Checked == true)
            {//連係
                independ.Linkage = true;
            }
            else
            {//独立
                independ.Linkage = false;
            }
            getChLink();
            g_nDoneTestCnt = 0;
        }


        private void tabContSetMeas_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void splitContainerMain_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // The monitor grid is repositioned whenever the main splitter moves.
            locGridMon();
        }

        private void menuTest_WiringMethod_1P2W_Click(object sender, EventArgs e)
        {
            // The indexes 0 to 3 follow the order 1P2W, 1P3W, 3P3W, 3P4W; the monitor tick also
            // treats 2 as 3P3W. Each handler toggles the menu, applies the wiring and updates the
            // source wiring display, in that order.
            tglMenuWiring(0);
            chgWiringMethod();
            setPcrWiringDisp();
        }
        private void menuTest_WiringMethod_1P3W_Click(object sender, EventArgs e)
        {
            tglMenuWiring(1);
            chgWiringMethod();
            setPcrWiringDisp();
        }
        private void menuTest_WiringMethod_3P3W_Click(object sender, EventArgs e)
        {
            tglMenuWiring(2);
            chgWiringMethod();
            setPcrWiringDisp();
        }
        private void menuTest_WiringMethod_3P4W_Click(object sender, EventArgs e)
        {
            tglMenuWiring(3);
            chgWiringMethod();
            setPcrWiringDisp();
        }

        private void labelIndiWiringMethod_TextChanged(object sender, EventArgs e)
        {
            // Maps the label text back to its position in sWiringMet and uses it for both the
            // image and the reference-impedance tooltip. Text that matches none of the four
            // entries leaves both unchanged.
            for (int i = 0; i < 4; i++)
            {
                if (labelIndiWiringMethod.Text == sWiringMet[i])
                {
                    labelIndiWiringMethod.ImageIndex = i;
                    setToolTip_RefImpe(i);
                    break;
                }
            }
        }

        private void radioPcrDontUse_Click(object sender, EventArgs e)
        {
            // On the direct path, the user is asked to turn the output off whenever it is on. The
            // source is then set to local, marked disconnected and its port closed.
            if (bPcrDirect())
            {   //ここで""出力OFF""は確実に行う
                if (qPcrOut() == true)
                {
                    DialogResult dr = MessageBox.Show(MsgText.WARN_ACPS_OUTON + "     ", g_sDlgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dr == DialogResult.Yes)
                    {
                        pcrOut(false);
                    }
                }
                pcrLoc();
                bPcrConnected = false;
                pcrDirect.Close();
            }
            if (bPcrViaKha3000())
            {
                // On the analyser path, the output prompt needs a non-null e, so a call with null
                // skips it. PerformClick in the monitor tick raises Click with a non-null
                // EventArgs, so it still prompts. The source is then disabled, and the indicator
                // and panel are updated for both paths.
                if (pcr.Enabled && e != null && pcr.OutputEnabled)
                {
                    DialogResult dr = MessageBox.Show(MsgText.WARN_ACPS_OUTON + "     ", g_sDlgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dr == DialogResult.Yes)
                    {
                        pcr.OutputEnabled = false;
                    }
                }

                pcr.Enabled = false;
            }
            indiPcrOutput();
            enableControlPcrPanel(false);
        }
        private void radioPcrUse_Click(object sender, EventArgs e)
        {
            try
            {
                // On OK the registered configuration is read. If bPcrDirect() is true, the source
                // is put in remote mode, its conditions are read and the wiring is applied again.
                // If direct is chosen but not connected, the radios fall back to not used. If the
                // analyser path is chosen, it connects through the analyser. Cancel also falls
                // back to not used.
                DialogResult retDlg = PcrConfig.ShowDialog();
                if (retDlg == DialogResult.OK)
                {//直結先がよくわからんから探索で確認。KHA3000経由なら探索する必要も無いが・・・
                    PcrConfig.getRegisPcrConfig();
                    if (bPcrDirect())
                    {//横着してここに書いたが、直結確認だけなら、専用の呼び出しを作って、
                        //そっちの呼び出しに書いておいた方がわかりやすいだろうなぁ。
                        pcrRem();
                        getPcrCond();
                        chgWiringMethod();
                        setPcrWiringDisp();
                    }
                    else if (bPcrConnectMethodDirect == true && bPcrConnected == false)
                    {
                        radioPcrUse.Checked = false;
                        radioPcrDontUse.Checked = true;
                    }
                    else if (bPcrConnectMethodDirect == false)
                    {
                        connectPcrViaKha();
                    }
                }
                else
                {
                    radioPcrUse.Checked = false;
                    radioPcrDontUse.Checked = true;
                }

                indiPcrOutput();
            }
            catch
            {
            }
            // The panel enable state always follows radioPcrUse.Checked, even when the steps above
            // throw.
            enableControlPcrPanel(radioPcrUse.Checked);
        }
        private void radioPcrOutOn_Click(object sender, EventArgs e)
        {
            pcrOut(true);
        }
        private void radioPcrOutOff_Click(object sender, EventArgs e)
        {
            pcrOut(false);
        }

        /// <summary>
        /// The phase voltage is sent on Enter, on leaving the box, and on list selection.
        /// </summary>
        private void cmbPcrVoltPhase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                setPcrVoltPhase();
            }
        }
        private void cmbPcrVoltPhase_Leave(object sender, EventArgs e)
        {
            setPcrVoltPhase();
        }
        private void cmbPcrVoltPhase_SelectedIndexChanged(object sender, EventArgs e)
        {//TEXT初期化表示を行う際の無駄な計算を抑止する
            // g_bCmbIndexChanged is true only while setPcrVoltPhase runs from a list selection, so
            // it can tell that case apart from a value confirmed by Enter or by leaving the box.
            // The line-voltage and on-phase handlers use the same pattern.
            g_bCmbIndexChanged = true;
            setPcrVoltPhase();
            g_bCmbIndexChanged = false;
        }

        private void cmbPcrVoltLine_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                setPcrVoltLine();
            }
        }
        private void cmbPcrVoltLine_Leave(object sender, EventArgs e)
        {
            setPcrVoltLine();
        }
        private void cmbPcrVoltLine_SelectedIndexChanged(object sender, EventArgs e)
        {//TEXT初期化表示を行う際の無駄な計算を抑止する
            g_bCmbIndexChanged = true;
            setPcrVoltLine();
            g_bCmbIndexChanged = false;
        }

        private void radioPcrFreq50_Click(object sender, EventArgs e)
        {
            // The frequency is sent to each active path. If both bPcrDirect() and bPcrViaKha3000()
            // are true, both receive it. The voltage-range handlers below work the same way.
            if (bPcrDirect())
            {
                pcrFreq(50);
            }
            if (bPcrViaKha3000())
            {
                pcr.Frequency = 50;
            }
        }
        private void radioPcrFreq60_Click(object sender, EventArgs e)
        {
            if (bPcrDirect())
            {
                pcrFreq(60);
            }
            if (bPcrViaKha3000())
            {
                pcr.Frequency = 60;
            }
        }

        private void radioPcrVRange100_Click(object sender, EventArgs e)
        {
            if (bPcrDirect())
            {
                pcrVRange(100);
            }
            if (bPcrViaKha3000())
            {
                pcr.VoltageRange = 100;
            }
        }
        private void radioPcrVRange200_Click(object sender, EventArgs e)
        {
            if (bPcrDirect())
            {
                pcrVRange(200);
            }
            if (bPcrViaKha3000())
            {
                pcr.VoltageRange = 200;
            }
        }

        private void cmbPcrOnPhase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                setPcrOnPhase();
            }
        }
        private void cmbPcrOnPhase_Leave(object sender, EventArgs e)
        {
            setPcrOnPhase();
        }
        private void cmbPcrOnPhase_SelectedIndexChanged(object sender, EventArgs e)
        {//TEXT初期化表示を行う際の無駄な計算を抑止する
            g_bCmbIndexChanged = true;
            setPcrOnPhase();
            g_bCmbIndexChanged = false;
        }

        private void chkPcrOnPhaseFree_Click(object sender, EventArgs e)
        {
            // Free on-phase is sent as -1 and disables the phase box. Unchecking enables the box
            // and sends phase 0 on the direct path. On the analyser path it reads OnPhase back,
            // showing 0 when the value is negative. Either way g_nDoneTestCnt restarts at 0.
            if (chkPcrOnPhaseFree.Checked)
            {
                cmbPcrOnPhase.Enabled = false;
                if (bPcrDirect())
                {
                    pcrOnPhase(-1);
                }
                if (bPcrViaKha3000())
                {
                    pcr.OnPhase = -1;
                }
            }
            else
            {
                cmbPcrOnPhase.Enabled = true;
                int dPhase = 0;
                if (bPcrDirect())
                {
                    pcrOnPhase(dPhase);
                }
                if (bPcrViaKha3000())
                {
                    if ((int)pcr.OnPhase < 0)
                        dPhase = 0;
                    else
                        dPhase = (int)pcr.OnPhase;
                }
                cmbPcrOnPhase.Text = dPhase.ToString();
            }
            g_nDoneTestCnt = 0;
        }

    }

}
