/*
 * Handles the main form's lifecycle and its Ha/Vf measurement setup. On load it sizes the toolbar,
 * restores the stored window geometry, connects the PCR when the registry asks for it, and reads
 * the device settings. It then reads the firmware revision, which decides which controls are
 * enabled. The shared flags g_bLoading and g_bBusy keep the resize, button and combo handlers from
 * acting while the form is being built or rebuilt. The Ha/Vf buttons lead to
 * HaVfBtn_CheckedChanged, and the standard radios lead through selectHaStd to
 * HaStd_CheckedChanged; both write the choice to the kha configuration objects. The voltage and
 * current range combos write either one global range in conf or per-line ranges in independ, then
 * call getChLink. Closing asks about a running test and live PCR output, saves the registry, and
 * then releases DIO, PCR and kha in that order.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using Kikusui.KikusuiKha3.Interop;
using Ivi.Visa.Interop;

namespace HarmoCapture3
{
    public partial class FormMain : Form
    {
        #region 関数

        //==========================================================================================================
        //		FormMainメイン
        //==========================================================================================================
        private void FormMain_Load(object sender, EventArgs e)
        {
            // While g_bLoading is true, FormMain_Resize, FormMain_ResizeEnd, largeBtnHa_Click,
            // largeBtnVf_Click and the per-line voltage combos return at once. It is cleared
            // further down, before the Vf re-read and the resize calls.
            g_bLoading = true;

            // One Size value is reused for every toolbar caption measurement below.
            Size size;

            // ツールバーのボタンの幅を制御
            // Scaling メニュー
            size = TextRenderer.MeasureText(toolBarOpen.Text, Font);
            // A button whose caption, measured in the form font, is wider than 47 pixels is
            // widened to the caption width plus 8; narrower captions keep their designer width.
            // For example, a caption measuring 60 px gives a 68 px button. The same rule is
            // repeated for each toolbar button.
            if (size.Width > 47)
            {
                toolBarOpen.Width = size.Width + 8;
            }
            size = TextRenderer.MeasureText(toolBarSave.Text, Font);
            if (size.Width > 47)
            {
                toolBarSave.Width = size.Width + 8;
            }

            // Setup メニュー
            size = TextRenderer.MeasureText(toolBarRepSet.Text, Font);
            if (size.Width > 47)
            {
                toolBarRepSet.Width = size.Width + 8;
            }
            size = TextRenderer.MeasureText(toolBarPrintRep.Text, Font);
            if (size.Width > 47)
            {
                toolBarPrintRep.Width = size.Width + 8;
            }

            // Test メニュー
            size = TextRenderer.MeasureText(toolBarStart.Text, Font);
            if (size.Width > 47)
            {
                toolBarStart.Width = size.Width + 8;
            }
            size = TextRenderer.MeasureText(toolBarStop.Text, Font);
            if (size.Width > 47)
            {
                toolBarStop.Width = size.Width + 8;
            }

            // Monitor メニュー
            size = TextRenderer.MeasureText(toolBarMon.Text, Font);
            if (size.Width > 47)
            {
                toolBarMon.Width = size.Width + 8;
            }
            size = TextRenderer.MeasureText(toolBarNotMon.Text, Font);
            if (size.Width > 47)
            {
                toolBarNotMon.Width = size.Width + 8;
            }

            // Ajust メニュー
            size = TextRenderer.MeasureText(toolBarScaling.Text, Font);
            if (size.Width > 47)
            {
                toolBarScaling.Width = size.Width + 8;
            }
            size = TextRenderer.MeasureText(toolBarDcOffset.Text, Font);
            if (size.Width > 47)
            {
                toolBarDcOffset.Width = size.Width + 8;
            }
            size = TextRenderer.MeasureText(toolBarAcPower.Text, Font);
            if (size.Width > 47)
            {
                toolBarAcPower.Width = size.Width + 8;
            }


            // Tab sizing is done before the panels are made visible again near the end of this
            // method.
            tabResize();

            // pcr is left disabled at startup whatever state it reports.
            if (pcr.Enabled)
            {
                pcr.Enabled = false;
            }

            // 起動画面
            lblSearchPcr.Visible = false;
            // These panels and the grid stay hidden during setup and are shown again just before
            // ResumeLayout near the end of this method.
            tabSettingMain.Visible = false;
            panelVfStandardBase.Visible = false;
            panelHaStandardBase.Visible = false;
            panelVoltCurrRangeBase.Visible = false;
            pnlPcrBase.Visible = false;
            gridMon.Visible = false;
            // 起動画面
            Height = nFormH;
            Width = nFormW;
            Left = nFormL;
            Top = nFormT;

            if (sFormSt == "Maximized")
            {
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                WindowState = FormWindowState.Normal;
            }

            // combo item を登録
            getRegistryComboItems();

            // Fixed tab size with a 10x1 item size leaves the tab headers almost no height. The
            // page is chosen in code instead, as HaStd_CheckedChanged does by setting
            // SelectedIndex to 0 or 1.
            tabSettingMain.SizeMode = TabSizeMode.Fixed;
            tabSettingMain.ItemSize = new System.Drawing.Size(10, 1);

            // statusBar
            statusLblFilePath.Visible = false;
            // The file path label and progress bar start hidden in the status bar.
            statusProgress.Visible = false;

            // The settings tab fills its container; its visibility is restored later in this
            // method.
            tabSettingMain.Dock = DockStyle.Fill;

            // 配線方式の取得
            getWiringMethod();
            // The wiring and PLL indicators are shown once getWiringMethod has run.
            labelIndiWiringMethod.Visible = true;
            labelIndiPll.Visible = true;

            // set border
            panelHaStandardBase.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // Borders on the standard and range base panels are removed.
            panelVfStandardBase.BorderStyle = System.Windows.Forms.BorderStyle.None;
            panelVoltCurrRangeBase.BorderStyle = System.Windows.Forms.BorderStyle.None;

            // 規格モードの決定
            radioHaStd_Iec61000_3_2_Ed30A2.Checked = true;
            // The radios have AutoCheck off (see selectHaStd), so the defaults must be set one by
            // one. Ed30A2 is the Ha default and 3-3 Auto is the Vf default; every other radio is
            // cleared.
            radioHaStd_Iec61000_3_2_Ed30.Checked = false;
            radioHaStd_Iec61000_3_2_Ed22.Checked = false;
            radioHaStd_Jis61000_3_2_2011.Checked = false;
            radioHaStd_Jis61000_3_2_2005.Checked = false;
            radioHaStd_Iec61000_3_12_2004.Checked = false;
            radioHaStd_Iec61000_3_12_2011.Checked = false;
            radioVfStd_Iec61000_3_3_Auto.Checked = true;
            radioVfStd_Iec61000_3_3_Manu.Checked = false;
            radioVfStd_Iec61000_3_11.Checked = false;

            // PCR を使用するか？
            bool bPcrOk = false;
            // bPcrOk is true only when the registry says the PCR is used and PcrConfig.connectPcr
            // returns true. Otherwise the "don't use" radio is checked.
            if (getRegistryPcrUse())
            {
                bPcrOk = PcrConfig.connectPcr();
            }

            // PCR を使用しない ---------------------------
            //   → PCR のない構成
            if (!bPcrOk)
            {
                radioPcrDontUse.Checked = true;
                radioPcrUse.Checked = false;
            }

            // PCR を使用する および、直結
            if (bPcrOk)
            {
                radioPcrUse.Checked = true;
                radioPcrDontUse.Checked = false;
                // For a direct PCR connection, pcrRem runs right after the radios are set.
                if (bPcrDirect())
                {
                    pcrRem();
                }
            }

            // The PCR output indicator is updated whether or not a PCR was connected.
            indiPcrOutput();

            // This first getKhaSetting runs while g_bLoading is still true.
            getKhaSetting();
            // PCR使用の場合、取得した HarmoMat の WiringMethod を内部プロパティに変更
            if (bPcrOk)
            {
                // After getKhaSetting the PCR radios are set again. For a direct PCR,
                // chgWiringMethod and setPcrWiringDisp then run on the settings just read.
                radioPcrUse.Checked = true;
                radioPcrDontUse.Checked = false;

                if (bPcrDirect())
                {
                    chgWiringMethod();
                    setPcrWiringDisp();
                }
            }

            // From here on, the resize, button and combo handlers act normally.
            g_bLoading = false;

            // In Vf mode the settings are read a second time with g_bAlreadyGetKha cleared, now
            // that g_bLoading is false.
            if (conf.Function == KikusuiKha3_FunctionEnum.KikusuiKha3_FunctionEnum_Vf)
            {
                g_bAlreadyGetKha = false;		// すでに kha から設定を読んでいる
                getKhaSetting();
            }

            // The sensor-disconnected state is queried once here and copied into
            // stbSensorDisConnected.
            g_bSensorDisConnected = meas.QueryState(KikusuiKha3_StateEnum.KikusuiKha3_StateEnum_SensorDisConnected);
            stbSensorDisConnected = g_bSensorDisConnected;

            // These handlers are called with null sender and args, so they must not depend on
            // either.
            toolBarMon_Click(null, null);
            menuTest_ChLink_CheckedChanged(null, null);

            // The monitor scaling timer starts only after the first monitor call.
            timerMonScaling.Enabled = true;

            // The controls hidden at the start of the method are made visible again before layout
            // resumes.
            pnlTabHide.Visible = true;
            tabSettingMain.Visible = true;
            panelVoltCurrRangeBase.Visible = true;
            pnlPcrBase.Visible = true;
            gridMon.Visible = true;
            ResumeLayout();		// 非表示解除

            // The splitter position from nSplitterPos is applied after the panels become visible.
            splitContainerMain.SplitterDistance = nSplitterPos;

            // The remaining-time label starts empty.
            lblRemainTime.Text = "";

            // The resize body returns early while loading, so it is run here now that g_bLoading
            // is false. It is called twice in a row.
            FormMain_Resize(sender, e);
            FormMain_Resize(sender, e);

            // FW のバージョンチェック
            try
            {
                // The firmware revision is parsed with double.Parse. If parsing or any later step
                // throws, control goes to the empty catch and the rest of this block is skipped:
                // enableControl_Load, the DIO setup, setImpedanceDefault and the impedance
                // visibility. tabChanged and the timer still run after it.
                string sFwVer = kha.Identity.InstrumentFirmwareRevision;
                double fFwVer = double.Parse(sFwVer);
                // gKhaVer is compared elsewhere in this file: against 3.21 for the AC power tools
                // and against 3.31 for the reference impedance and LinEnabled.
                gKhaVer = fFwVer;

                // form へのコントロールの追加に対して、配置と使用可不可の設定が正しく出来なかったため
                enableControl_Load();

                // Controls are disabled first for 3.30 and then for 3.31, in that order.
                setEnableToFalseForVer3_30();

                setEnableToFalseForVer3_31();

                //============================================================
                // デジタルＩ／Ｆのセッティング
                getRegistryDioSetting();

                //============================================================
                // デジタルＩ／Ｆのセッティング
                getDioResourceManager();

                // ver1.00 から ver1.03 は警告メッセージを表示
                if (fFwVer >= 1.0d && fFwVer <= 1.03d)
                {
                    // The range is inclusive: 1.0 and 1.03 warn, 1.04 does not.
                    string sMsg = string.Format(MsgText.WARN_OLDVER, sFwVer, "\n");
                    // OK keeps the program running with the Scaling and DC offset buttons disabled
                    // and bKhaOld set. Cancel closes kha and the form. Any other result does
                    // nothing.
                    DialogResult ans = showFormDialog("Warning", sMsg, true, true, false, false, 0);
                    if (ans == DialogResult.OK)
                    {
                        toolBarScaling.Enabled = false;
                        toolBarDcOffset.Enabled = false;
                        bKhaOld = true;
                    }
                    else if (ans == DialogResult.Cancel)
                    {
                        kha.Close();
                        // Close raises FormClosing and FormClosed from inside Load, so the closing
                        // handlers run at this point.
                        Close();
                    }
                }
                //
                setImpedanceDefault();

                // For firmware 3.31 or later, the reference impedance label and groups are shown
                // and enabled only while one of the two JIS radios is checked, and are hidden and
                // disabled otherwise. Below 3.31 they are left as they are.
                if (gKhaVer >= 3.31)
                {
                    if (radioHaStd_Jis61000_3_2_2005.Checked || radioHaStd_Jis61000_3_2_2011.Checked)
                    {
                        lblHa3_2_RefImpedance.Visible = true;
                        grpHa3_2_RefImpedance.Visible = true;
                        grpHa3_2_Control.Enabled = true;
                        grpHa3_2_ImpedanceValue.Enabled = true;
                    }
                    else
                    {
                        lblHa3_2_RefImpedance.Visible = false;
                        grpHa3_2_RefImpedance.Visible = false;
                        grpHa3_2_Control.Enabled = false;
                        grpHa3_2_ImpedanceValue.Enabled = false;
                    }
                }
            }
            catch
            {
            }

            {
                // tabChanged runs whether or not the firmware block finished.
                tabChanged(); 
            }

            // timerMinSecFix is started as the last step of loading.
            timerMinSecFix.Enabled = true;
        }
        //==========================================================================================================
        //		FormMainメッセージ終了
        //==========================================================================================================
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When a connection error flag is set, the form closes without prompts and without
            // saving the registry.
            if (g_bKhaConnectErr)
            {
                return;
            }
            if (g_bPcrConnectErr)
            {
                return;
            }

            DialogResult ans;

            // During a test, No cancels the close and Yes calls setAbort. The PCR output prompts
            // below still run after a cancel; only the registry save checks e.Cancel.
            if (g_bTesting)
            {
                ans = MessageBox.Show(MsgText.WARN_TESTABORT + "     ", g_sDlgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (ans == DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                {
                    // 強制終了
                    setAbort();
                }
            }

            // PCR 自身を介して、KHA を動かしている時
            if (bPcrDirect() && qPcrOut())
            {
                ans = MessageBox.Show(MsgText.WARN_ACPS_OUTON + "     ", g_sDlgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (ans == DialogResult.Yes)
                {
                    pcrOut(false);
                }
            }
            // PCR を KHA 経由で使用でしている場合
            if (bPcrViaKha3000() && pcr.OutputEnabled)
            {
                ans = MessageBox.Show(MsgText.WARN_ACPS_OUTON + "     ", g_sDlgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (ans == DialogResult.Yes)
                {
                    // Output off
                    pcr.OutputEnabled = false;
                    // AC off
                    pcr.Enabled = false;
                }
            }

            // The settings are written to the registry only when no earlier prompt cancelled the
            // close.
            if (!e.Cancel)
            {
                //============================================================
                // 終了時のセーブ
                setRegistry();
                // PCR制御（規格切替の時など）
                setRegistryPcrUse();
            }
        }
        //==========================================================================================================
        //		FormMainメッセージ終了
        //==========================================================================================================
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // bFormMainClosing is already true while the Scaling form closes.
            if (Scaling.Visible)
            {
                bFormMainClosing = true;
                Scaling.Close();
            }
            // In remote DIO mode, bit 6 on Id is written 0 before dio_close. Exceptions from
            // either call are swallowed, and the finally calls dio_close again, so it runs once or
            // twice.
            try
            {
                try
                {
                    if (g_bDioRemote)
                    {
                        dio.OutBit(Id, 6, 0);
                    }
                    dio_close();
                }
                catch { }
            }
            finally
            {
                dio_close();
            }

            // pcrLoc runs after the DIO is released, and kha is closed last.
            pcrLoc();

            kha.Close();
        }
        //==========================================================================================================
        //		メニュー - ファイル - 終了
        //==========================================================================================================
        private void menuFile_Exit_Click(object sender, EventArgs e)
        {
            // The same closing handlers run as for the window's close box.
            Close();
        }
        //==========================================================================================================
        //		リサイズ中
        //==========================================================================================================
        private void FormMain_Resize(object sender, EventArgs e)
        {
            // Layout is skipped while loading; FormMain_Load calls this handler itself once
            // loading ends.
            if (g_bLoading)
            {
                return;
            }


            // The mm fields record the current bounds on every resize; FormMain_ResizeEnd records
            // them again.
            mmLeft = this.Left;
            mmTop = this.Top;
            mmWidth = this.Width;
            mmHeight = this.Height;

            // srcCurrRange
            grpCurrRange.Dock = DockStyle.None;
            grpCurrRange.Size = new System.Drawing.Size(grpVoltRange.Width, grpVoltRange.Height);
            grpCurrRange.Location = new System.Drawing.Point(grpVoltRange.Location.X, grpVoltRange.Location.Y + grpVoltRange.Height + 8);

            // srcLogGrid
            locGridMon();

            // tab
            tabResize();
        }
        //==========================================================================================================
        //		リサイズ終了
        //==========================================================================================================
        private void FormMain_ResizeEnd(object sender, EventArgs e)
        {
            // The bounds are recorded only after loading.
            if (g_bLoading)
            {
                return;
            }

            mmLeft = this.Left;
            mmTop = this.Top;
            mmWidth = this.Width;
            mmHeight = this.Height;
        }
        //==========================================================================================================
        //		Ha と Vf の切り替え
        //==========================================================================================================
        private void tabSettingMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both a tab change and the end of loading go through tabChanged.
            tabChanged();
        }
        //==========================================================================================================
        //		Ha と Vf の切り替え
        //==========================================================================================================
        private void largeBtnHa_Click(object sender, EventArgs e)
        {
            // Clicks during loading, and clicks while conf.Function is already Ha, do nothing.
            if (g_bLoading)
            {
                return;
            }
            // Ha のときはなにもしない
            if (conf.Function == KikusuiKha3_FunctionEnum.KikusuiKha3_FunctionEnum_Ha)
            {
                return;
            }
            try
            {
                // The monitor timer is stopped before any settings change.
                timerMon.Enabled = false;
                //============================================================
                // リファレンスインピーダンスの問い合わせ
                if (g_bDioRemote && g_FocusThrough && (!bOkRefImpedanceChanged()) && g_FocusThrough)
                {

                    // 値の変更をしていないとき
                    largeBtnHa.Checked = false;
                    // In remote DIO mode with g_FocusThrough set, a false result from
                    // bOkRefImpedanceChanged puts the checks back on Vf, moves focus there and
                    // returns. The finally block still re-enables timerMon.
                    largeBtnVf.Checked = true;

                    largeBtnVf.Select();

                    return;

                }

                // The two large buttons are kept mutually exclusive by hand.
                largeBtnHa.Checked = true;
                largeBtnVf.Checked = false;

                // timerMon was disabled at the top of the try, so onTimer is false here; the
                // finally block is what turns the timer back on.
                bool onTimer = timerMon.Enabled;

                timerMon.Enabled = false;

                // g_bAlreadyGetKha is cleared before chgRefImpe_LargeBtnClick and before
                // HaVfBtn_CheckedChanged, which ends in getKhaSetting.
                g_bAlreadyGetKha = false;
                chgRefImpe_LargeBtnClick(sender, e);

                // HaVfBtn_CheckedChanged reads largeBtnHa.Checked, so the checks must be set
                // before this call.
                HaVfBtn_CheckedChanged();

                timerMon.Enabled = onTimer;

            }
            catch { }
            finally
            {
                // Whatever path the try takes, the monitor timer ends up enabled.
                timerMon.Enabled = true;
            }
        }
        /// <summary>
        /// Mirrors largeBtnHa_Click with Ha and Vf swapped: it does nothing while loading or while
        /// already in Vf mode.
        /// </summary>
        private void largeBtnVf_Click(object sender, EventArgs e)
        {
            if (g_bLoading)
            {
                return;
            }
            // Vf のときはなにもしない
            if (conf.Function == KikusuiKha3_FunctionEnum.KikusuiKha3_FunctionEnum_Vf)
            {
                return;
            }
            try
            {
                // The monitor timer is stopped before any settings change.
                timerMon.Enabled = false;
                //============================================================
                // リファレンスインピーダンスの問い合わせ
                if (g_bDioRemote && g_FocusThrough && (!bOkRefImpedanceChanged()) && g_FocusThrough)
                {

                    // 値の変更をしていないとき
                    largeBtnVf.Checked = false;
                    // On a false result from bOkRefImpedanceChanged in remote DIO mode, Ha stays
                    // selected and receives focus.
                    largeBtnHa.Checked = true;

                    largeBtnHa.Select();

                    return;
                }
                // The two large buttons are kept mutually exclusive by hand.
                largeBtnVf.Checked = true;
                largeBtnHa.Checked = false;

                // Here too onTimer is false, because the timer was disabled at the top of the try.
                bool onTimer = timerMon.Enabled;

                timerMon.Enabled = false;

                g_bAlreadyGetKha = false;
                chgRefImpe_LargeBtnClick(sender, e);

                HaVfBtn_CheckedChanged();

                timerMon.Enabled = onTimer;
            }
            catch { }
            finally
            {
                // The monitor timer is re-enabled in every case.
                timerMon.Enabled = true;
            }
        }
        /// <summary>
        /// Switches the whole settings area between Ha and Vf according to largeBtnHa.Checked. It
        /// sets conf.Function, the button images and colours, the visible standard panel, the radio
        /// layout and the monitor grid's row labels. It then runs the standard handler for the
        /// chosen mode, getKhaSetting and chkTmax_Iec32Ed40.
        /// </summary>
        private void HaVfBtn_CheckedChanged()
        {
            int i;
            // The Ha list has 15 labels: the 11 shared measurement items plus THC, POHC, THD and
            // PWHD. The Vf list has only the 11 shared items.
            string[] col_Ha = new string[]{
						MsgText.VOLTAGE_RMS,
						MsgText.VOLTAGE_PEAKP,
						MsgText.VOLTAGE_PEAKN,
						MsgText.CURRENT_RMS,
						MsgText.CURRENT_PEAKP,
						MsgText.CURRENT_PEAKN,
						MsgText.FREQUENCY,
						MsgText.REAL_POWER,
						MsgText.APPARENT_POWER,
						MsgText.REACTIVE_POWER,
						MsgText.POWER_FACTOR,
						MsgText.THC,
						MsgText.POHC,
						MsgText.THD,
						MsgText.PWHD};
            string[] col_Vf = new string[]{
						MsgText.VOLTAGE_RMS,
						MsgText.VOLTAGE_PEAKP,
						MsgText.VOLTAGE_PEAKN,
						MsgText.CURRENT_RMS,
						MsgText.CURRENT_PEAKP,
						MsgText.CURRENT_PEAKN,
						MsgText.FREQUENCY,
						MsgText.REAL_POWER,
						MsgText.APPARENT_POWER,
						MsgText.REACTIVE_POWER,
						MsgText.POWER_FACTOR};
            // MeasHa and MeasVf are assigned before the busy check, so they are set even when the
            // call returns early.
            MeasHa = col_Ha;
            MeasVf = col_Vf;
            //
            if (g_bBusy)
            {
                return;
            }
            // g_bBusy blocks re-entry and is cleared at the end of this method.
            // HaStd_CheckedChanged, called inside the Ha branch, also clears it when it finishes.
            g_bBusy = true;

            // The wait cursor stays until the next input event changes it.
            Cursor.Current = Cursors.WaitCursor;
            // なにもせず、データボタンのみおした時、
            // 確認メッセージが出ないためにここでnにして毎回確認を取る
            g_nDoneTestCnt = 0;

            try
            {
                // The Ha branch sets conf.Function to Ha; the else branch sets it to Vf.
                if (largeBtnHa.Checked)
                {
                    conf.Function = KikusuiKha3_FunctionEnum.KikusuiKha3_FunctionEnum_Ha;
                    // The active button gets image index 0 for Ha or 2 for Vf. The inactive one
                    // gets 3 or 1 and grey text.
                    largeBtnHa.ImageIndex = 0;
                    largeBtnVf.ImageIndex = 3;
                    largeBtnHa.ForeColor = SystemColors.ControlText;
                    largeBtnVf.ForeColor = SystemColors.GrayText;

                    panelVfStandardBase.Visible = false;

                    panelHaStandardBase.Visible = true;
                    panelHaStandardBase.Dock = DockStyle.Top;
                    // The Ha standard panel is 300 px high; the Vf panel below is 260 px.
                    panelHaStandardBase.Height = 300;

                    panelVoltCurrRangeBase.Dock = DockStyle.Fill;

                    // The measurement-technique group sits 8 px below the standard group and has
                    // the same width.
                    grpHaStdMeasTech.Location = new System.Drawing.Point(grpHaStandard.Location.X, grpHaStandard.Location.Y + grpHaStandard.Height + 8);
                    grpHaStdMeasTech.Width = grpHaStandard.Width;

                    // The Ha radios start at (12,20) and step down 23 px: Y = 20, 43, 66, 89, 112,
                    // 135, 158.
                    int x, y;
                    x = 12;
                    y = 20;
                    radioHaStd_Iec61000_3_2_Ed30A2.Location = new System.Drawing.Point(x, y);
                    y += 23;
                    radioHaStd_Iec61000_3_2_Ed30.Location = new System.Drawing.Point(x, y);
                    y += 23;
                    radioHaStd_Iec61000_3_2_Ed22.Location = new System.Drawing.Point(x, y);
                    y += 23;
                    radioHaStd_Jis61000_3_2_2011.Location = new System.Drawing.Point(x, y);
                    y += 23;
                    radioHaStd_Jis61000_3_2_2005.Location = new System.Drawing.Point(x, y);
                    y += 23;
                    radioHaStd_Iec61000_3_12_2011.Location = new System.Drawing.Point(x, y);
                    y += 23;
                    radioHaStd_Iec61000_3_12_2004.Location = new System.Drawing.Point(x, y);

                    // The grid is rebuilt on every switch, and column 0 takes its labels from
                    // col_Ha by index.
                    gridMon.Rows.Clear();
                    gridMon.Rows.Add(14);
                    gridMon.Columns[0].HeaderText = MsgText.ITEMS;
                    gridMon.Columns[4].HeaderText = MsgText.SIGMA;
                    for (i = 0; i < col_Ha.Length; i++)
                    {
                        gridMon.Rows[i].Cells[0].Value = col_Ha[i];
                    }

                    // add FormTitle 2011.9.4
                    setFormMainTitle(g_sNameHaCond);

                    // Stdに連動して規格値などを設定する。HaVfを切り替えるときに必ず実行
                    HaStd_CheckedChanged();

                    // Ha 3-2. への radio により、Ref. Impedance の値を Ha 内部へ反映（固定値）
                    radioHa3_2_Class_CheckedChanged(null, null);
                }
                else
                {
                    // The Vf branch mirrors the Ha one with the Vf images, panel and standard
                    // handler.
                    conf.Function = KikusuiKha3_FunctionEnum.KikusuiKha3_FunctionEnum_Vf;
                    largeBtnHa.ImageIndex = 1;
                    largeBtnVf.ImageIndex = 2;
                    largeBtnHa.ForeColor = SystemColors.GrayText;
                    largeBtnVf.ForeColor = SystemColors.ControlText;

                    panelVoltCurrRangeBase.Dock = DockStyle.None;

                    panelHaStandardBase.Visible = false;

                    panelVfStandardBase.Visible = true;
                    panelVfStandardBase.Dock = DockStyle.Top;
                    panelVfStandardBase.Height = 260;

                    panelVoltCurrRangeBase.Dock = DockStyle.Fill;

                    grpVfStdMeasTech.Location = new System.Drawing.Point(grpVfStandard.Location.X, grpVfStandard.Location.Y + grpVfStandard.Height + 8);
                    grpVfStdMeasTech.Width = grpVfStandard.Width;

                    // The three Vf radios step down 37 px: Y = 20, 57, 94.
                    int x, y;
                    x = 12;
                    y = 20;
                    radioVfStd_Iec61000_3_3_Auto.Location = new System.Drawing.Point(x, y);
                    y += 37;
                    radioVfStd_Iec61000_3_3_Manu.Location = new System.Drawing.Point(x, y);
                    y += 37;
                    radioVfStd_Iec61000_3_11.Location = new System.Drawing.Point(x, y);

                    // The grid is rebuilt with the Vf labels from col_Vf.
                    gridMon.Rows.Clear();
                    gridMon.Rows.Add(10);
                    gridMon.Columns[0].HeaderText = MsgText.ITEMS;
                    gridMon.Columns[4].HeaderText = MsgText.SIGMA;
                    for (i = 0; i < col_Vf.Length; i++)
                    {
                        gridMon.Rows[i].Cells[0].Value = col_Vf[i];
                    }

                    // add FormTitle 2011.9.4
                    setFormMainTitle(g_sNameVfCond);

                    // Stdに連動して規格値などを設定する。HaVfを切り替えるときに必ず実行
                    VfStd_CheckedChanged();
                }

                // add
                grpCurrRange.Dock = DockStyle.None;
                // Same current-range layout as in FormMain_Resize: grpVoltRange's size, placed 8
                // px below it.
                grpCurrRange.Size = new System.Drawing.Size(grpVoltRange.Width, grpVoltRange.Height);
                grpCurrRange.Location = new System.Drawing.Point(grpVoltRange.Location.X, grpVoltRange.Location.Y + grpVoltRange.Height + 8);

                // srcLogGrid
                locGridMon();
                // The settings are read after the panels and standard handlers have run, and
                // chkTmax_Iec32Ed40 runs last.
                getKhaSetting();

                chkTmax_Iec32Ed40();
            }
            catch { }

            // The empty catch lets this line run after a failure too, so g_bBusy is always
            // cleared.
            g_bBusy = false;
        }

        private void largeHaVfBtn_CheckedChanged(object sender, EventArgs e)
        {
            // Any toggle of the large buttons resets the completed-test count.
            g_nDoneTestCnt = 0;
        }

        /// <summary>
        /// Each standard radio's Click handler follows one pattern. While bReadCond is false, some
        /// getStdHa results end the handler with nothing changed. For this radio those are 4
        /// always, and 2 or 5 when remote DIO is on and bOkRefImpedanceChanged returns false.
        /// Otherwise the radio is selected, HaStd_CheckedChanged runs, and setHa32RefImpedance is
        /// given the sender.
        /// </summary>
        private void radioHaStd_Iec61000_3_2_Ed30A2_Click(object sender, EventArgs e)
        {
            string sName = (sender as RadioButton).Text;
            int i = getStdHa(sName);
            if (!bReadCond)
            {
                if (i == 4)
                {
                    return;
                }
                else if (i == 2 || i == 5)
                {
                    if (g_bDioRemote && !bOkRefImpedanceChanged())
                    {
                        return;
                    }
                }
            }

            // g_bAlreadyGetKha is cleared before HaStd_CheckedChanged, which ends in
            // getKhaSetting.
            g_bAlreadyGetKha = false;
            selectHaStd(radioHaStd_Iec61000_3_2_Ed30A2);
            HaStd_CheckedChanged();

            setHa32RefImpedance(sender);
        }

        /// <summary>
        /// Same pattern as Ed30A2, but the unconditional early return is for a getStdHa result of
        /// 0.
        /// </summary>
        private void radioHaStd_Iec61000_3_2_Ed30_Click(object sender, EventArgs e)
        {
            string sName = (sender as RadioButton).Text;
            int i = getStdHa(sName);
            if (!bReadCond)
            {
                if (i == 0)
                {
                    return;
                }
                else if (i == 2 || i == 5)
                {
                    if (g_bDioRemote && !bOkRefImpedanceChanged())
                    {
                        return;
                    }
                }
            }


            g_bAlreadyGetKha = false;
            selectHaStd(radioHaStd_Iec61000_3_2_Ed30);
            HaStd_CheckedChanged();

            setHa32RefImpedance(sender);
        }

        /// <summary>
        /// Same pattern, with the unconditional early return for a result of 1.
        /// </summary>
        private void radioHaStd_Iec61000_3_2_Ed22_Click(object sender, EventArgs e)
        {
            string sName = (sender as RadioButton).Text;
            int i = getStdHa(sName);
            if (!bReadCond)
            {
                if (i == 1)
                {
                    return;
                }
                else if (i == 2 || i == 5)
                {
                    if (g_bDioRemote && !bOkRefImpedanceChanged())
                    {
                        return;
                    }
                }
            }
            g_bAlreadyGetKha = false;
            selectHaStd(radioHaStd_Iec61000_3_2_Ed22);
            HaStd_CheckedChanged();
            //
            setHa32RefImpedance(sender);
        }
        /// <summary>
        /// For this JIS radio, a result of 5 returns at once. In remote DIO mode any other result
        /// also returns when bOkRefImpedanceChanged is false. On the way through, LinEnabled is
        /// cleared for firmware 3.31 or later before radioHaStd_CheckedChanged runs.
        /// </summary>
        private void radioHaStd_Jis61000_3_2_2011_Click(object sender, EventArgs e)
        {
            string sName = (sender as RadioButton).Text;
            int i = getStdHa(sName);
            if (!bReadCond)
            {
                if (i == 5)
                {
                    return;
                }
                else if (g_bDioRemote && !bOkRefImpedanceChanged())
                {
                    return;
                }
            }

            // This radio is selected before g_bAlreadyGetKha is cleared; the effect is the same
            // because both happen before HaStd_CheckedChanged.
            selectHaStd(radioHaStd_Jis61000_3_2_2011);

            g_bAlreadyGetKha = false;
            HaStd_CheckedChanged();
            setHa32RefImpedance(sender);

            {
                if (gKhaVer >= 3.31)
                {
                    kha.Harm32.LinEnabled = false;
                }
            }
            radioHaStd_CheckedChanged(sender, e);
        }
        /// <summary>
        /// Same as the JIS 2011 handler, with the early return for a result of 2.
        /// </summary>
        private void radioHaStd_Jis61000_3_2_2005_Click(object sender, EventArgs e)
        {
            string sName = (sender as RadioButton).Text;
            int i = getStdHa(sName);
            if (!bReadCond)
            {
                if (i == 2)
                {
                    return;
                }
                else if (g_bDioRemote && !bOkRefImpedanceChanged())
                {
                    return;
                }
            }

            selectHaStd(radioHaStd_Jis61000_3_2_2005);

            g_bAlreadyGetKha = false;
            HaStd_CheckedChanged();
            // g_RadioStd is false only while setHa32RefImpedance runs and is set back to true
            // right after.
            g_RadioStd = false;
            setHa32RefImpedance(sender);
            g_RadioStd = true;

            {
                if (gKhaVer >= 3.31)
                {
                    kha.Harm32.LinEnabled = false;
                }
            }
            radioHaStd_CheckedChanged(sender, e);

        }
        /// <summary>
        /// For the 3-12 radios, the impedance prompt applies only to results 2 or 5, and the
        /// unconditional return is for 6. g_bGotSetting_Ha312 is cleared before
        /// HaStd_CheckedChanged.
        /// </summary>
        private void radioHaStd_Iec61000_3_12_2011_Click(object sender, EventArgs e)
        {
            string sName = (sender as RadioButton).Text;
            int i = getStdHa(sName);
            if (!bReadCond)
            {
                if (i == 6)
                {
                    return;
                }
                else if ((i == 2 || i == 5) && g_bDioRemote && !bOkRefImpedanceChanged())
                {               
                   return;
                }
            }


            g_bAlreadyGetKha = false;
            selectHaStd(radioHaStd_Iec61000_3_12_2011);

            g_bGotSetting_Ha312 = false;
            HaStd_CheckedChanged();
            setHa32RefImpedance(sender);
        }
        /// <summary>
        /// Same as the 3-12 2011 handler, with the early return for a result of 3.
        /// </summary>
        private void radioHaStd_Iec61000_3_12_2004_Click(object sender, EventArgs e)
        {
            string sName = (sender as RadioButton).Text;
            int i = getStdHa(sName);
            if (!bReadCond)
            {
                if (i == 3)
                {
                    return;
                }
                else if ((i == 2 || i == 5) && g_bDioRemote && !bOkRefImpedanceChanged())
                {                
                    return;
                }
            }

            g_bAlreadyGetKha = false;
            selectHaStd(radioHaStd_Iec61000_3_12_2004);

            g_bGotSetting_Ha312 = false;
            HaStd_CheckedChanged();
            setHa32RefImpedance(sender);
        }

        /// <summary>
        /// The standard radios do not check themselves (AutoCheck is off), so the chosen one is
        /// checked here and every other one in tbHaStandard is cleared.
        /// </summary>
        private void selectHaStd(RadioButton rbStd)
        {
            // The comparison is by reference, so passing a radio that is not in tbHaStandard
            // clears every radio.
            foreach (RadioButton rb in tbHaStandard)
            {
                rb.Checked = (rb == rbStd);
            }
        }

        /// <summary>
        /// Applies the checked Ha standard to the device and the UI. It returns at once during a
        /// test, leaving g_bBusy as it was, and does nothing but clear g_bBusy when Vf is selected.
        /// </summary>
        private void HaStd_CheckedChanged()
        {
            int n;

            // nOpt stays 0 when no radio is checked; otherwise the first checked index in
            // tbHaStandard wins.
            int nOpt = 0;

            if (g_bTesting)
            {
                return;
            }

            if (largeBtnHa.Checked)
            {

                //------------------------------------------------------------
                // どちらが Checked になっているか
                for (n = 0; n < tbHaStandard.Length; n++)
                {
                    if (tbHaStandard[n].Checked)
                    {
                        nOpt = n;
                        break;
                    }
                }

                // For the five 3-2 standards, sHaLmtStd[nOpt] goes to kha.Harm32 and tab 0 is
                // shown. Any other index goes to kha.Harm312 with tab 1, and the 3-2 class and
                // nominal voltage groups are hidden.
                if (nOpt == (int)haStd.Iec32Ed30
                    || nOpt == (int)haStd.Iec32Ed22
                    || nOpt == (int)haStd.Iec32Ed30A2
                    || nOpt == (int)haStd.Jis32_2011
                    || nOpt == (int)haStd.Jis32_2005)
                {
                    kha.Harm32.LimitationStandard = sHaLmtStd[nOpt];
                    tabSettingMain.SelectedIndex = 0;

                    grpHa3_2_Class.Visible = true;
                    grpHa3_2_NomVolt.Visible = true;

                    radioHa3_2_Class_CheckedChanged(null, null);

                    // 規格Aの規定
                    radioHa3_2_LimitWJudge.Enabled = (nOpt == (int)haStd.Iec32Ed30 || nOpt == (int)haStd.Jis32_2005);
                    // The limit judge option is enabled only for Iec32Ed30 and Jis32_2005. If it
                    // becomes disabled while checked, the Normal option is checked instead.
                    if (!radioHa3_2_LimitWJudge.Enabled && radioHa3_2_LimitWJudge.Checked)
                    {
                        radioHa3_2_LimitNormal.Checked = true;
                    }
                }
                else
                {
                    kha.Harm312.LimitationStandard = sHaLmtStd[nOpt];
                    tabSettingMain.SelectedIndex = 1;

                    grpHa3_2_Class.Visible = false;
                    grpHa3_2_NomVolt.Visible = false;

                    radioHa3_12_EquType_CheckedChanged(null, null);
                    radioHa3_12_I1_CheckedChanged(null, null);

                    // posY starts at the I1 label's current Y and is passed by ref to
                    // setLabelAlign. 2004 uses the I1 caption and hides LimTable5; 2011 uses the
                    // Iref caption and shows it. Any other index matches neither case.
                    int posY = lblHa3_12_I1.Location.Y;
                    switch (nOpt)
                    {
                        case (int)haStd.Iec312_2004:
                            radioHa3_12_LimTable5.Visible = false;
                            lblHa3_12_I1.Text = MsgText.SETLIST_I1;
                            setLabelAlign(lblHa3_12_I1, grpHa3_12_I1, ref posY);
                            break;
                        case (int)haStd.Iec312_2011:
                            radioHa3_12_LimTable5.Visible = true;
                            lblHa3_12_I1.Text = MsgText.SETLIST_Iref;
                            setLabelAlign(lblHa3_12_I1, grpHa3_12_I1, ref posY);
                            break;
                    }
                }

                // The AC power tools are visible only for the two JIS standards on firmware 3.21
                // or later. For example, JIS 2011 on firmware 3.20 hides them.
                bool bf = (nOpt == (int)haStd.Jis32_2011 || nOpt == (int)haStd.Jis32_2005);
                if (gKhaVer < 3.21)
                {
                    bf = false;
                }
                toolBarAcPower.Visible = bf;
                menuTest_AcPower.Visible = bf;
                toolSeparatorAcPower.Visible = bf;

                // The three IEC 3-2 standards disable the impedance control and value groups.
                // Other standards leave them as they are before getHaRefImpeControl and
                // getHaRefImpeValtoRadio run.
                if (radioHaStd_Iec61000_3_2_Ed22.Checked
                    || radioHaStd_Iec61000_3_2_Ed30.Checked
                    || radioHaStd_Iec61000_3_2_Ed30A2.Checked)
                {
                    grpHa3_2_Control.Enabled = false;
                    grpHa3_2_ImpedanceValue.Enabled = false;
                }
                getHaRefImpeControl();
                getHaRefImpeValtoRadio();

                getKhaSetting();
            }


            // This also clears the flag that HaVfBtn_CheckedChanged set when it called this
            // method.
            g_bBusy = false;
        }

        private void radioHaMeasTech_CheckedChanged(object sender, EventArgs e)
        {
            // The measurement standard goes to Harm312 when either 3-12 radio is checked and to
            // Harm32 otherwise. Ed20A1 selects sHaMeasStd[2], Ed20 selects [0], and anything else
            // selects [1].
            if (tbHaStandard[(int)haStd.Iec312_2004].Checked
                || tbHaStandard[(int)haStd.Iec312_2011].Checked)
            {
                if (radioHaMeasTechEd20A1.Checked)
                    kha.Harm312.MeasurementStandard = sHaMeasStd[2];
                else if (radioHaMeasTechEd20.Checked)
                    kha.Harm312.MeasurementStandard = sHaMeasStd[0];

                else
                    kha.Harm312.MeasurementStandard = sHaMeasStd[1];
            }
            else
            {
                if (radioHaMeasTechEd20A1.Checked)
                    kha.Harm32.MeasurementStandard = sHaMeasStd[2];
                else if (radioHaMeasTechEd20.Checked)
                    kha.Harm32.MeasurementStandard = sHaMeasStd[0];
                else
                    kha.Harm32.MeasurementStandard = sHaMeasStd[1];
            }

            // Any change of measurement technique resets the completed-test count.
            g_nDoneTestCnt = 0;
        }
        //==========================================================================================================
        //		VoltRange - All
        //==========================================================================================================
        private void cmbVoltRangeAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            // しまったぁぁ(>_<) cmbVoltRange... と ChLink... の処理が入れ子になっているぅぅ。
            //	OverRange の取得 というお題目で、連動しているのだぁぁ。
            //	でも、回線が指定されているものには OverRange の取得は無効だよぉぉ。
            if (independ.Linkage)
            {
                // Only in linked mode does the All combo write the single range in conf: the AUTO
                // string turns auto on, and any other text is parsed to a number. Unlike the
                // per-line combos there is no g_bLoading check, and the test count is reset in
                // every case.
                string sRange = cmbVoltRangeAll.Text;
                if (sRange == DEFINE.AUTO_STRING)
                {
                    conf.VoltageRangeAuto = true;
                }
                else
                {
                    conf.VoltageRangeAuto = false;
                    conf.VoltageRange = getStrToDbl(sRange);
                }

                getChLink();
            }
            g_nDoneTestCnt = 0;
        }
        //==========================================================================================================
        //		VoltRange - L1
        //==========================================================================================================
        private void cmbVoltRangeL1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The L1 combo ignores changes during loading, while settings are being read from the
            // KHA, and in linked mode, where the All combo handles the range.
            if (g_bLoading || g_bGetKhaSetting || independ.Linkage)
            {
                return;
            }
            string sRange = cmbVoltRangeL1.Text;
            // As for the L1 current range: single-phase wiring sets the global range.
            if (tbMenuTest_Wiring[(int)enWiringMethod.Single].Checked)
            {
                // With single-phase wiring, L1 sets the global conf range instead of a per-line
                // one.
                conf.VoltageRangeAuto = (sRange == DEFINE.AUTO_STRING);
                if (sRange != DEFINE.AUTO_STRING)
                {
                    conf.VoltageRange = getStrToDbl(sRange);
                }
            }
            else
            {
                // The defaults of true and 600 are replaced by the current values from independ.
                // Only L1's entries are changed, and the range is written before auto is turned
                // off. For example, L2 auto on and L3 at 300, then choosing 150 on L1, gives
                // SetVoltageRange(150, L2 value, 300) and SetVoltageRangeAuto(false, true, L3
                // flag).
                bool onLim1 = true, onLim2 = true, onLim3 = true;
                double dbLim1 = 600, dbLim2 = 600, dbLim3 = 600;
                independ.GetVoltageRangeAuto(ref onLim1, ref onLim2, ref onLim3);
                independ.GetVoltageRange(ref dbLim1, ref dbLim2, ref dbLim3);
                if (sRange == DEFINE.AUTO_STRING)
                {
                    independ.SetVoltageRangeAuto(true, onLim2, onLim3);
                }
                else
                {
                    independ.SetVoltageRange(getStrToDbl(sRange), dbLim2, dbLim3);
                    independ.SetVoltageRangeAuto(false, onLim2, onLim3);
                }
            }
            // getChLink runs for both wiring paths.
            getChLink();
            g_nDoneTestCnt = 0;
        }
        //==========================================================================================================
        //		VoltRange - L2
        //==========================================================================================================
        private void cmbVoltRangeL2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // L2 has the same guards as L1, and also returns under single-phase wiring, where only
            // L1 is used.
            if (g_bLoading)
            {
                return;
            }
            if (g_bGetKhaSetting)
            {
                return;
            }
            if (independ.Linkage)
            {
                return;
            }
            if (tbMenuTest_Wiring[(int)enWiringMethod.Single].Checked)
            {
                return;
            }

            bool onLim1 = true, onLim2 = true, onLim3 = true;
            double dbLim1 = 600, dbLim2 = 600, dbLim3 = 600;

            independ.GetVoltageRangeAuto(ref onLim1, ref onLim2, ref onLim3);	// まず、onLim1,2,3へセットしないとはじかれるぅぅ
            independ.GetVoltageRange(ref dbLim1, ref dbLim2, ref dbLim3);       // 上限範囲へセット

            // Only L2's entries change; L1 and L3 are written back with the values just read.
            string sRange = cmbVoltRangeL2.Text;

            if (sRange == DEFINE.AUTO_STRING)
            {
                independ.SetVoltageRangeAuto(onLim1, true, onLim3);
            }
            else
            {
                independ.SetVoltageRange(dbLim1, getStrToDbl(sRange), dbLim3);
                independ.SetVoltageRangeAuto(onLim1, false, onLim3);
            }

            getChLink();
            g_nDoneTestCnt = 0;
        }
        //==========================================================================================================
        //		VoltRange - L3
        //==========================================================================================================
        private void cmbVoltRangeL3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // L3 has the same guards and single-phase return as L2.
            if (g_bLoading)
            {
                return;
            }
            if (g_bGetKhaSetting)
            {
                return;
            }
            if (independ.Linkage)
            {
                return;
            }
            if (tbMenuTest_Wiring[(int)enWiringMethod.Single].Checked)
            {
                return;
            }

            bool onLim1 = true, onLim2 = true, onLim3 = true;
            double dbLim1 = 600, dbLim2 = 600, dbLim3 = 600;

            independ.GetVoltageRangeAuto(ref onLim1, ref onLim2, ref onLim3);	// まず、onLim1,2,3へセットしないとはじかれるぅぅ
            independ.GetVoltageRange(ref dbLim1, ref dbLim2, ref dbLim3);		// 上限範囲へセット

            // Only L3's entries change; L1 and L2 are written back unchanged.
            string sRange = cmbVoltRangeL3.Text;
            if (sRange == DEFINE.AUTO_STRING)
            {
                independ.SetVoltageRangeAuto(onLim1, onLim2, true);
            }
            else
            {
                independ.SetVoltageRange(dbLim1, dbLim2, getStrToDbl(sRange));
                independ.SetVoltageRangeAuto(onLim1, onLim2, false);
            }

            getChLink();
            g_nDoneTestCnt = 0;
        }
        //==========================================================================================================
        //		CurrRange - All
        //==========================================================================================================
        private void cmbCurrRangeAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            // cmbVoltRange... と ChLink... の処理が入れ子になっている
            //	OverRange の取得 というお題目で、連動している。
            //	でも、回線が指定されているものには OverRange の取得は無効
            if (independ.Linkage)
            {
                // The current All combo works like the voltage one: in linked mode it writes
                // conf.CurrentRangeAuto or a parsed conf.CurrentRange, then getChLink runs. The
                // test count is reset in every case.
                string sRange = cmbCurrRangeAll.Text;
                if (sRange == DEFINE.AUTO_STRING)
                {
                    conf.CurrentRangeAuto = true;
                }
                else
                {
                    conf.CurrentRangeAuto = false;
                    conf.CurrentRange = getStrToDbl(sRange);
                }

                getChLink();
            }
            g_nDoneTestCnt = 0;
        }
        #endregion
    }
}
