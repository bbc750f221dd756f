/*
 * Event handlers for the voltage fluctuation and flicker tab. They copy what the user chooses on
 * the form into the Vfl33 (IEC 61000-3-3) and Vfl311 (IEC 61000-3-11) settings of the shared kha
 * object. The three standard radios all lead into VfStd_CheckedChanged, which works out the
 * selected standard, adapts the IEC 61000-3-3 controls, writes the limitation standard and
 * switches tabSettingMain. It then refreshes the impedance controls, the layout, the kha settings
 * and Tmax. Each numeric combo box follows one pattern: its Leave handler parses and range-checks
 * the text, writes an accepted value to kha and then shows kha's value again, and both Return and
 * a list pick route into that same Leave handler. Most handlers that write a kha setting end by
 * zeroing the shared g_nDoneTestCnt, and the flags g_bGetKhaSetting and g_bLoading stop the writes
 * in some handlers.
 */
using Kikusui.KikusuiKha3.Interop;                 // KikusuiKha3Interop.dll (メインライブラリ: V26 以降)
using KHADATACONV3Lib;                             // KhaDataConv3Interop.dll (汎用使用用ライブラリ: V26 以降)
using System;
using System.Windows.Forms;

namespace HarmoCapture3
{
    public partial class FormMain : Form
    {
        #region Vf(電圧変動, フリッカ)タブのイベント処理

        /// <summary>
        /// IEC61000-3-3 Ed3.0-Auto
        /// </summary>
        private void radioVfStd_Iec61000_3_3_Auto_Click(Object sender, EventArgs e)
        {
            // リモートモード時の、基準インピーダンスの未取得チェック
            if (!this.bReadCond && this.g_bDioRemote)
            {
                // 基準インピーダンスを取得していない場合は変更しない (リモートモード時)
                if (!this.bOkRefImpedanceChanged())
                {
                    // The return comes before any radio, flag or kha value is touched. The gate
                    // applies only when g_bDioRemote is true and bReadCond is false, and then the
                    // standard changes only once bOkRefImpedanceChanged reports true. In every
                    // other case the check is skipped entirely.
                    return;
                }
            }

            // ラジオボタンのチェック
            this.radioVfStd_Iec61000_3_3_Auto.Checked = true;
            // All three standard radios are set explicitly, so exactly one is checked before
            // VfStd_CheckedChanged picks the selection from the Checked states in tbVfStandard.
            this.radioVfStd_Iec61000_3_3_Manu.Checked = false;
            this.radioVfStd_Iec61000_3_11.Checked = false;

            // KHA からの測定条件取得済みフラグをクリア
            this.g_bAlreadyGetKha = false;

            // 規格切替えを反映
            this.VfStd_CheckedChanged();

            // setVfRefImpedance runs with g_RadioStd false, and the flag is set back to true
            // straight afterwards. Code reached from that call sees the flag false only on this
            // path, so the clear and the restore must stay paired around the call.
            this.g_RadioStd = false;
            this.setVfRefImpedance(sender);
            // From here on g_RadioStd is true again for every other caller of setVfRefImpedance.
            this.g_RadioStd = true;
            // This is the last step, so the Tmax check sees both the limitation standard written
            // by VfStd_CheckedChanged and whatever setVfRefImpedance changed.
            this.chkTmax_Iec32Ed40();   // ↑ で 内部Tmax値を取得しなおししているかもしれないため
        } //radioVfStd_Iec61000_3_3_Auto_Click()

        /// <summary>
        /// IEC61000-3-3 Ed3.0-Manual
        /// </summary>
        private void radioVfStd_Iec61000_3_3_Manu_Click(Object sender, EventArgs e)
        {
            // リモートモード時の、基準インピーダンスの未取得チェック
            if (!this.bReadCond && this.g_bDioRemote)
            {
                // 基準インピーダンスを取得していない場合は変更しない (リモートモード時)
                if (!this.bOkRefImpedanceChanged())
                {
                    // This is the same remote-mode gate as in the Auto handler: nothing below runs
                    // unless bOkRefImpedanceChanged reports true while g_bDioRemote is set and
                    // bReadCond is clear.
                    return;
                }
            }

            // ラジオボタンのチェック
            this.radioVfStd_Iec61000_3_3_Manu.Checked = true;
            // Manual is checked and the other two are cleared explicitly, so VfStd_CheckedChanged
            // finds index 1 as the first checked entry when tbVfStandard holds these radios in
            // that order.
            this.radioVfStd_Iec61000_3_3_Auto.Checked = false;
            this.radioVfStd_Iec61000_3_11.Checked = false;

            // KHA からの測定条件取得済みフラグをクリア
            this.g_bAlreadyGetKha = false;

            // 規格切替えを反映
            this.VfStd_CheckedChanged();

            // This has the same g_RadioStd bracket as the Auto handler. The flag reads false only
            // while setVfRefImpedance runs.
            this.g_RadioStd = false;
            this.setVfRefImpedance(sender);
            this.g_RadioStd = true;
            // Both IEC 61000-3-3 handlers end with this Tmax check, after the reference impedance
            // has been set.
            this.chkTmax_Iec32Ed40();   // ↑ で 内部Tmax値を取得しなおししているかもしれないため
        } //radioVfStd_Iec61000_3_3_Manu_Click()

        /// <summary>
        /// IEC61000-3-11
        /// </summary>
        private void radioVfStd_Iec61000_3_11_Click(Object sender, EventArgs e)
        {
            // リモートモード時の、基準インピーダンスの未取得チェック
            if (!this.bReadCond && this.g_bDioRemote)
            {
                // 基準インピーダンスを取得していない場合は変更しない (リモートモード時)
                if (!this.bOkRefImpedanceChanged())
                {
                    // This is the same remote-mode gate as the two IEC 61000-3-3 handlers. A
                    // refusal leaves every radio and kha setting as it was.
                    return;
                }
            }

            // ラジオボタンのチェック
            this.radioVfStd_Iec61000_3_11.Checked = true;
            // IEC 61000-3-11 is checked and both IEC 61000-3-3 radios are cleared before the
            // switch logic reads the radio states.
            this.radioVfStd_Iec61000_3_3_Auto.Checked = false;
            this.radioVfStd_Iec61000_3_3_Manu.Checked = false;

            // KHA からの測定条件取得済みフラグをクリア
            this.g_bAlreadyGetKha = false;

            // 規格切替えを反映
            this.VfStd_CheckedChanged();

            // This has the same g_RadioStd bracket. Unlike the two IEC 61000-3-3 handlers, this
            // one ends without calling chkTmax_Iec32Ed40 itself; VfStd_CheckedChanged still calls
            // it when the Vf tab button is checked.
            this.g_RadioStd = false;
            this.setVfRefImpedance(sender);
            this.g_RadioStd = true;
        } //radioVfStd_Iec61000_3_11_Click()

        /// <summary>
        /// 測定アルゴリズムのラジオボタンの変更
        /// </summary>
        private void radioVfMeasTech_Click(Object sender, EventArgs e)
        {
            // Only the Ed1.1 radio is tested, so any other state, including neither radio checked,
            // selects Ed2.0. The algorithm string is written to Vfl33 only, and Vfl311 is not
            // touched here.
            if (this.radioVfMeasTechEd11.Checked)
            {
                HarmoCapture3.FormMain.kha.Vfl33.MeasurementStandard = "IEC 61000-4-15 Ed1.1";  // 測定アルゴリズム設定
            }
            else
            {
                HarmoCapture3.FormMain.kha.Vfl33.MeasurementStandard = "IEC 61000-4-15 Ed2.0";    // 測定アルゴリズム設定'
            }
            // This runs after the new algorithm string is in kha, so the Tmax check works with the
            // algorithm just chosen.
            this.chkTmax_Iec32Ed40();   // ↑ で 内部Tmax値を取得しなおししているかもしれないため
        } //radioVfMeasTech_Click()

        /// <summary>
        /// Vf の規格が変更されたときの処理（IEC61000-3-3 Auto/IEC61000-3-3 Manual/IEC61000-3-11）
        /// </summary>
        private void VfStd_CheckedChanged()
        {
            // While g_bGetKhaSetting is true the whole method is skipped: no labels, tabs,
            // limitation standard or refresh calls change.
            if (this.g_bGetKhaSetting)
            {
                return;
            }

            // Everything below happens only while the Vf large button is checked. Otherwise a
            // standard click still updates the radios and g_bAlreadyGetKha in the caller, but
            // nothing here runs.
            if (this.largeBtnVf.Checked)
            {
                // Vf タブが表示されているとき
                this.toolBarAcPower.Visible = false;     // ツールバーの Ac Power は非表示
                this.menuTest_AcPower.Visible = false;   // メニューの Ac Power は非表示
                this.toolSeparatorAcPower.Visible = false;
                // nSelVf defaults to 0 (IEC 61000-3-3 Auto) when nothing below matches.
                int nSelVf = 0;

                // When loading, the index comes from what kha already holds rather than from the
                // radios. The three entries of sVfLmtStd are compared in turn, and a later match
                // overrides an earlier one.
                if (this.g_bLoading)
                {
                    // 読み込み動作
                    if (this.sVfLmtStd[0] == HarmoCapture3.FormMain.kha.Vfl33.LimitationStandard)
                    {
                        nSelVf = 0;
                    }
                    if (this.sVfLmtStd[1] == HarmoCapture3.FormMain.kha.Vfl33.LimitationStandard)
                    {
                        nSelVf = 1;
                    }
                    // Entry 2 is compared with Vfl311, while entries 0 and 1 are compared with
                    // Vfl33. So if Vfl311 matches entry 2, the result is 2 even when Vfl33 also
                    // matched; with no match at all, nSelVf stays 0.
                    if (this.sVfLmtStd[2] == HarmoCapture3.FormMain.kha.Vfl311.LimitationStandard)
                    {
                        nSelVf = 2;
                    }
                }
                else
                {
                    // 読み込みでない場合
                    for (int i = 0; i < this.tbVfStandard.Length; i++)
                    {
                        // The first checked entry in tbVfStandard wins. If none is checked, nSelVf
                        // stays 0 and Auto is assumed.
                        if (this.tbVfStandard[i].Checked)
                        {
                            nSelVf = i;
                            break;
                        }
                    }
                } //if (this.g_bLoading)

                // nSelVf also indexes sVfLmtStd in each case. An index outside 0 to 2 falls to
                // default, which leaves the limitation standards and the selected tab unchanged,
                // while the refresh calls after the switch still run.
                switch (nSelVf)
                {
                    case 0: // IEC61000-3-3 Atuto(Ed3.0/Ed2.0)
                        // Auto puts the Pst wording on the measurement time and count labels.
                        // Manual puts the d wording on the same two labels, so the labels always
                        // follow the last standard chosen.
                        this.lblVf3_3_MeasTime.Text = MsgText.PST_MEAS_TIME;
                        this.lblVf3_3_MeasCnt.Text = MsgText.PST_MEAS_COUNT;
                        this.lblVf3_3_FlMargin.Visible = true;    // IEC61000-3-3 Ed3.0-Manual だけでも表示
                        this.cmbVf3_3_FlMargin.Visible = true;    //
                        this.lblVf3_3_FlMarginPer.Visible = true; //

                        // The Pst and Plt judge checkboxes can be used only for Auto, and case 1
                        // disables them. Enabling or disabling them does not change Checked, so
                        // kha keeps whatever JudgeFactorPst and JudgeFactorPlt held.
                        this.chkVf3_3_JudMatPst.Enabled = true;
                        this.chkVf3_3_JudMatPlt.Enabled = true;
                              
                        // The limitation standard is written before the tab switch, so the refresh
                        // calls after the switch run with kha already holding the new value.
                        HarmoCapture3.FormMain.kha.Vfl33.LimitationStandard = this.sVfLmtStd[nSelVf];
                        this.tabSettingMain.SelectedIndex = 2;    // IEC61000-3-3 タブを表示

                        // Each case clears only its own g_bGotSetting_ flag and leaves the flags
                        // of the other two standards as they were.
                        this.g_bGotSetting_Vf33Auto = false;    // IEC61000-3-3 設定画面を表示に行く
                        break;
                    // Manual uses the same tab and the same Vfl33 object as Auto, and differs in
                    // labels, margin visibility, judge checkbox state and the limitation string.
                    case 1: // IEC61000-3-3 Manual(Ed3.0/Ed2.0)
                        this.lblVf3_3_MeasTime.Text = MsgText.D_MEAS_TIME;
                        this.lblVf3_3_MeasCnt.Text = MsgText.D_MEAS_COUNT;
                        this.lblVf3_3_FlMargin.Visible = false;   // IEC61000-3-3 Ed3.0-Manual だけ非表示
                        this.cmbVf3_3_FlMargin.Visible = false;   //
                        this.lblVf3_3_FlMarginPer.Visible = false; //

                        // Disabling these boxes keeps the user from editing them for Manual, but
                        // their last Checked value stays in kha.
                        this.chkVf3_3_JudMatPst.Enabled = false;
                        this.chkVf3_3_JudMatPlt.Enabled = false;

                        // Manual writes the same Vfl33 property as Auto, with the string from
                        // sVfLmtStd[1].
                        HarmoCapture3.FormMain.kha.Vfl33.LimitationStandard = this.sVfLmtStd[nSelVf];
                        this.tabSettingMain.SelectedIndex = 2;    // IEC61000-3-3 タブを表示

                        this.g_bGotSetting_Vf33Manu = false;    // IEC61000-3-3 設定画面を表示に行く
                        break;
                    case 2: // IEC-3-11 Auto (Ed3.0/Ed2.0)
                        // IEC 61000-3-11 writes Vfl311. It leaves the IEC 61000-3-3 labels, margin
                        // controls and judge checkboxes as they were, and only switches to tab 3.
                        HarmoCapture3.FormMain.kha.Vfl311.LimitationStandard = this.sVfLmtStd[nSelVf];
                        this.tabSettingMain.SelectedIndex = 3;    // IEC61000-3-11 タブを表示
                        this.g_bGotSetting_Vf311 = false;
                        break;

                    default:
                        break;
                } //switch

                // The refresh runs in a fixed order: reference impedance controls, their values
                // into the radios, layout, kha settings for display, and Tmax last. All of it
                // comes after the limitation standard was written above.
                this.getVfRefImpeControl();
                this.getVfRefImpeValtoRadio();
                this.alignAll();
                this.getKhaSetting();   // これから表示する設定条件
                this.chkTmax_Iec32Ed40();   // VflLimitationStandard チェンジにともない Tmax値をKHAから取得し直し
            } //if (this.largeBtnVf.Checked)
        } //VfStd_CheckedChanged()

        //-------------------------------------
        // IEC61000-3-3 Auto (Ed3.0/Ed2.0) --- (1/2参照)
        //-------------------------------------

        /// <summary>
        /// 公称電圧ラジオボタン制御
        ///  - (IEC61000-3-3 Ed3.0-Auto, IEC61000-3-11)
        /// </summary>
        private void radioVf3_3_NomVolt_CheckedChanged(Object sender, EventArgs e)
        {
            // While g_bGetKhaSetting is true this handler changes nothing, not even the Enabled
            // state of the voltage combo, and g_nDoneTestCnt is kept.
            if (this.g_bGetKhaSetting)
            {
                return;
            }

            // The voltage combo and its unit label can be used only while the user-specified
            // voltage radio is checked.
            this.cmbVf3_3_NomVolt.Enabled = this.radioVf3_3_NomVoltSpec.Checked;
            this.lblVf3_3_NomVoltV.Enabled = this.radioVf3_3_NomVoltSpec.Checked;
            if (this.radioVf3_3_NomVolt230.Checked)
            {
                // With the fixed 230 radio the value goes to kha directly. The specified radio
                // writes nothing here, because a typed voltage reaches kha only through
                // cmbVf3_3_NomVolt_Leave.
                HarmoCapture3.FormMain.kha.Vfl33.NominalVoltage = 230;
            }
            else
            {
                // An empty combo is filled with kha's current voltage; for example, right after
                // leaving the 230 radio it shows 230. A non-empty text is left as typed.
                if (this.cmbVf3_3_NomVolt.Text == "")
                {
                    this.cmbVf3_3_NomVolt.Text = string.Format("{0}", HarmoCapture3.FormMain.kha.Vfl33.NominalVoltage);
                }
            }
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //radioVf3_3_NomVolt_CheckedChanged()

        /// <summary>
        /// 公称電圧コンボボックス制御
        ///  - (IEC61000-3-3 Ed3.0-Auto, IEC61000-3-11)
        /// </summary>
        private void cmbVf3_3_NomVolt_Leave(Object sender, EventArgs e)
        {
            // The text is turned into an int by getStrToInt, and values from 100 to 600 inclusive
            // are accepted. Any other result leaves NominalVoltage unchanged; for example, typing
            // 700 while kha holds 230 leaves 230 in kha.
            int nChkVal = getStrToInt(cmbVf3_3_NomVolt.Text);
            if ((nChkVal >= 100) && (nChkVal <= 600))
            {
                HarmoCapture3.FormMain.kha.Vfl33.NominalVoltage = nChkVal;
            }
            // The box always ends showing kha's value, accepted or not, so a rejected entry is
            // replaced before the combo is handed to addTextToCombo.
            this.cmbVf3_3_NomVolt.Text = string.Format("{0}", HarmoCapture3.FormMain.kha.Vfl33.NominalVoltage);
            addTextToCombo(this.cmbVf3_3_NomVolt);
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //cmbVf3_3_NomVolt_Leave()

        /// <summary>
        /// Return が押されたときにフォーカスセット
        ///  - (IEC61000-3-3 Ed3.0-Auto, IEC61000-3-11)
        /// </summary>
        private void cmbVf3_3_NomVolt_KeyDown(Object sender, KeyEventArgs e)
        {
            // Return commits the typed voltage through the Leave handler without moving focus.
            // That handler ignores its arguments, so null is passed for both.
            if (e.KeyCode == Keys.Return)
            {
                this.cmbVf3_3_NomVolt_Leave(null, null);
            }
        } //cmbVf3_3_NomVolt_KeyDown()

        /// <summary>
        /// 公称電圧SelectedIndexChanged
        ///  - (IEC61000-3-3 Ed3.0-Auto, IEC61000-3-11)
        /// </summary>
        private void cmbVf3_3_NomVolt_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // g_bCmbIndexChanged is true only while the shared Leave logic runs for a list pick
            // and is cleared right after, so code reached from that call sees it set only on this
            // path.
            HarmoCapture3.FormMain.g_bCmbIndexChanged = true;
            this.cmbVf3_3_NomVolt_Leave(null, null);
            HarmoCapture3.FormMain.g_bCmbIndexChanged = false;
        } //cmbVf3_3_NomVolt_SelectedIndexChanged()

        /// <summary>
        /// 公称周波数ラジオボタン制御
        ///  - (IEC61000-3-3 Ed3.0-Auto, IEC61000-3-11)
        /// </summary>
        private void radioVf3_3_NomFreq_CheckedChanged(Object sender, EventArgs e)
        {
            // Any state other than the 50 Hz radio checked, including both radios clear, writes
            // 60.
            if (this.radioVf3_3_NomFreq50Hz.Checked)
            {
                HarmoCapture3.FormMain.kha.Vfl33.NominalFrequency = 50;
            }
            else
            {
                HarmoCapture3.FormMain.kha.Vfl33.NominalFrequency = 60;
            }
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //radioVf3_3_NomFreq_CheckedChanged()

        //-- Pst測定時間 --

        /// <summary>
        /// フォーカスが動いたら表示も調整
        /// （Pst測定時間 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_PstMeasTimeMin_Leave(Object sender, EventArgs e)
        {
            // The minute and second combos are handed over as a pair with the bounds 30 and 900.
            // Leaving either box runs the same fix over both boxes.
            this.fixMeasurementTime(this.cmbVf3_3_PstMeasTimeMin,
                                    this.cmbVf3_3_PstMeasTimeSec,
                                    30, 900);
        } //cmbVf3_3_PstMeasTimeMin_Leave()

        /// <summary>
        /// Return が押されたらフォーカスセットして、
        /// combobox 値変更処理を発生させる
        /// （Pst測定時間 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_PstMeasTimeMin_KeyDown(Object sender, KeyEventArgs e)
        {
            // Return runs the Leave logic first, and g_bChgMeasTime is updated only afterwards. So
            // that call still sees the flag as the previous key left it.
            if (e.KeyCode == Keys.Return)
            {
                this.cmbVf3_3_PstMeasTimeMin_Leave(null, null);
            }

            // 数値キーを押したら、イベント発生 FALSE
            this.g_bChgMeasTime = this.isNumKey(e.KeyCode);
        } //cmbVf3_3_PstMeasTimeMin_KeyDown()

        /// <summary>
        /// 選択変更時の処理なし
        /// （Pst測定時間 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_PstMeasTimeMin_SelectedIndexChanged(Object sender, EventArgs e)
        {
        } //cmbVf3_3_PstMeasTimeMin_SelectedIndexChanged()

        /// <summary>
        /// フォーカスが動いたら表示も調整
        /// （Pst測定時間 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_PstMeasTimeSec_Leave(Object sender, EventArgs e)
        {
            // This uses the same pair and the same bounds as the minute box, so the two Leave
            // handlers behave identically.
            this.fixMeasurementTime(this.cmbVf3_3_PstMeasTimeMin,
                                    this.cmbVf3_3_PstMeasTimeSec,
                                    30, 900);
        } //cmbVf3_3_PstMeasTimeSec_Leave()

        /// <summary>
        /// Return が押されたらフォーカスセットして、
        /// combobox 値変更処理を発生させる
        /// （Pst測定時間 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_PstMeasTimeSec_KeyDown(Object sender, KeyEventArgs e)
        {
            // The ordering is as in the minute box: the commit on Return happens before
            // g_bChgMeasTime reflects this key.
            if (e.KeyCode == Keys.Return)
            {
                this.cmbVf3_3_PstMeasTimeSec_Leave(null, null);
            }

            // 数値キーを押したら、イベント発生 FALSE
            this.g_bChgMeasTime = this.isNumKey(e.KeyCode);
        } //cmbVf3_3_PstMeasTimeSec_KeyDown()

        /// <summary>
        /// 選択変更時の処理なし
        /// （Pst測定時間 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_PstMeasTimeSec_SelectedIndexChanged(Object sender, EventArgs e)
        {
        } //cmbVf3_3_PstMeasTimeSec_SelectedIndexChanged()

        //-- d測定時間 --

        /// <summary>
        /// フォーカスが動いたら表示も調整
        /// （d測定時間 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_dMeasTimeMin_Leave(Object sender, EventArgs e)
        {
            // The d measurement time uses its own pair of combos and the bounds 30 and 180, where
            // the Pst time uses 30 and 900.
            this.fixMeasurementTime(this.cmbVf3_3_dMeasTimeMin,
                                    this.cmbVf3_3_dMeasTimeSec,
                                    30, 180);
        } //cmbVf3_3_dMeasTimeMin_Leave()

        /// <summary>
        /// Return が押されたらフォーカスセットして、
        /// combobox 値変更処理を発生させる
        /// （d測定時間 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_dMeasTimeMin_KeyDown(Object sender, KeyEventArgs e)
        {
            // Return commits the d time through the shared fix; any key then sets g_bChgMeasTime
            // from isNumKey.
            if (e.KeyCode == Keys.Return)
            {
                this.cmbVf3_3_dMeasTimeMin_Leave(null, null);
            }

            // 数値キーを押したら、イベント発生 FALSE
            this.g_bChgMeasTime = this.isNumKey(e.KeyCode);
        } //cmbVf3_3_dMeasTimeMin_KeyDown()

        /// <summary>
        /// 選択変更時の処理なし
        /// （d測定時間 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_dMeasTimeMin_SelectedIndexChanged(Object sender, EventArgs e)
        {

        } //cmbVf3_3_dMeasTimeMin_SelectedIndexChanged()

        /// <summary>
        /// フォーカスが動いたら表示も調整
        /// （d測定時間 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_dMeasTimeSec_Leave(Object sender, EventArgs e)
        {
            // This is the same call as the minute box's Leave handler, so both boxes of the pair
            // are fixed together.
            this.fixMeasurementTime(this.cmbVf3_3_dMeasTimeMin,
                                    this.cmbVf3_3_dMeasTimeSec,
                                    30, 180);
        } //cmbVf3_3_dMeasTimeSec_Leave()

        /// <summary>
        /// Return が押されたらフォーカスセットして、
        /// combobox 値変更処理を発生させる
        /// （d測定時間 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_dMeasTimeSec_KeyDown(Object sender, KeyEventArgs e)
        {
            // The Leave logic runs before g_bChgMeasTime is refreshed from this key.
            if (e.KeyCode == Keys.Return)
            {
                this.cmbVf3_3_dMeasTimeSec_Leave(null, null);
            }

            // 数値キーを押したら、イベント発生 FALSE
            this.g_bChgMeasTime = this.isNumKey(e.KeyCode);
        } //cmbVf3_3_dMeasTimeSec_KeyDown()

        /// <summary>
        /// 選択変更時の処理なし
        /// （d測定時間 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_dMeasTimeSec_SelectedIndexChanged(Object sender, EventArgs e)
        {
        } //cmbVf3_3_dMeasTimeSec_SelectedIndexChanged()

        //-- Pst測定回数 --

        /// <summary>
        /// Pst測定回数値制御
        /// （Pst測定回数 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_PstMeasCnt_Leave(Object sender, EventArgs e)
        {
            // PstCount accepts 1 to 12 inclusive. For example, 13 is rejected and the box shows
            // kha's current count again.
            int nChkVal = getStrToInt(this.cmbVf3_3_PstMeasCnt.Text);
            if ((nChkVal >= 1) && (nChkVal <= 12))
            {
                HarmoCapture3.FormMain.kha.Vfl33.PstCount = nChkVal;
            }
            // The box is rewritten from kha on every leave, whether the entry was accepted or not.
            this.cmbVf3_3_PstMeasCnt.Text = string.Format("{0}", HarmoCapture3.FormMain.kha.Vfl33.PstCount);
            addTextToCombo(this.cmbVf3_3_PstMeasCnt);
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //cmbVf3_3_PstMeasCnt_Leave()

        /// <summary>
        /// Return が押されたらフォーカスセットして、
        /// combobox 値変更処理を発生させる
        /// （Pst測定回数 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_PstMeasCnt_KeyDown(Object sender, KeyEventArgs e)
        {
            // Return commits the count without moving focus.
            if (e.KeyCode == Keys.Return)
            {
                this.cmbVf3_3_PstMeasCnt_Leave(null, null);
            }
        } //cmbVf3_3_PstMeasCnt_KeyDown()

        /// <summary>
        /// Pst測定回数値を KHA にセットする
        /// （Pst測定回数 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_PstMeasCnt_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // A list pick goes through the same range check as typing, with g_bCmbIndexChanged
            // raised only for the duration of the call.
            HarmoCapture3.FormMain.g_bCmbIndexChanged = true;
            this.cmbVf3_3_PstMeasCnt_Leave(null, null);
            HarmoCapture3.FormMain.g_bCmbIndexChanged = false;
        } //cmbVf3_3_PstMeasCnt_SelectedIndexChanged()

        //-- d測定回数 --

        /// <summary>
        /// d測定回数値制御
        /// （d測定回数 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_dMeasCnt_Leave(Object sender, EventArgs e)
        {
            // DCount accepts 3 to 24 inclusive. For example, 2 leaves kha unchanged and the box
            // shows the old count.
            int nChkVal = getStrToInt(this.cmbVf3_3_dMeasCnt.Text);
            if ((nChkVal >= 3) && (nChkVal <= 24))
            {
                HarmoCapture3.FormMain.kha.Vfl33.DCount = nChkVal;
            }
            this.cmbVf3_3_dMeasCnt.Text = string.Format("{0}", HarmoCapture3.FormMain.kha.Vfl33.DCount);
            addTextToCombo(this.cmbVf3_3_dMeasCnt);
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //cmbVf3_3_dMeasCnt_Leave()

        /// <summary>
        /// Return が押されたらフォーカスセットして、
        /// combobox 値変更処理を発生させる
        /// （d測定回数 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_dMeasCnt_KeyDown(Object sender, KeyEventArgs e)
        {
            // Return commits the d count through the Leave handler.
            if (e.KeyCode == Keys.Return)
            {
                this.cmbVf3_3_dMeasCnt_Leave(null, null);
            }
        } //cmbVf3_3_dMeasCnt_KeyDown()

        /// <summary>
        /// d測定回数値を KHA にセットする
        /// （d測定回数 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_dMeasCnt_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // A list pick commits through the same check, with g_bCmbIndexChanged set only during
            // the call.
            HarmoCapture3.FormMain.g_bCmbIndexChanged = true;
            this.cmbVf3_3_dMeasCnt_Leave(null, null);
            HarmoCapture3.FormMain.g_bCmbIndexChanged = false;
        } //cmbVf3_3_dMeasCnt_SelectedIndexChanged()

        //-- dmax値 --

        /// <summary>
        /// dmax値ラジオボタン制御
        /// （dmax値 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void radioVf3_3_dmaxLim_CheckedChanged(Object sender, EventArgs e)
        {
            // The three checks are independent ifs that read only Checked states, so the result is
            // the same whichever radio raised the event. With none of them checked, DmaxLimit
            // keeps its value.
            if (this.radioVf3_3_dmaxLim_4per.Checked)
            {
                HarmoCapture3.FormMain.kha.Vfl33.DmaxLimit = 4;
            }
            if (this.radioVf3_3_dmaxLim_6per.Checked)
            {
                HarmoCapture3.FormMain.kha.Vfl33.DmaxLimit = 6;
            }
            if (this.radioVf3_3_dmaxLim_7per.Checked)
            {
                HarmoCapture3.FormMain.kha.Vfl33.DmaxLimit = 7;
            }
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //radioVf3_3_dmaxLim_CheckedChanged()

        //-- 余裕度 --

        /// <summary>
        /// 余裕度値制御
        /// （余裕度 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_FlMargin_Leave(Object sender, EventArgs e)
        {
            // FlickerMargin accepts 10 to 100 inclusive. The combo is hidden for Manual by
            // VfStd_CheckedChanged, but this handler writes Vfl33 whenever it runs.
            int nChkVal = getStrToInt(this.cmbVf3_3_FlMargin.Text);
            if ((nChkVal >= 10) && (nChkVal <= 100))
            {
                HarmoCapture3.FormMain.kha.Vfl33.FlickerMargin = nChkVal;
            }
            this.cmbVf3_3_FlMargin.Text = string.Format("{0}", HarmoCapture3.FormMain.kha.Vfl33.FlickerMargin);
            addTextToCombo(this.cmbVf3_3_FlMargin);
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //cmbVf3_3_FlMargin_Leave()

        /// <summary>
        /// Return が押されたらフォーカスセットして、
        /// combobox 値変更処理を発生させる
        /// （余裕度 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_FlMargin_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return commits the margin without moving focus.
                this.cmbVf3_3_FlMargin_Leave(null, null);
            }
        } //cmbVf3_3_FlMargin_KeyDown()

        /// <summary>
        /// 余裕度値を KHA にセットする
        /// （余裕度 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_FlMargin_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // A list pick takes the same 10 to 100 check, with g_bCmbIndexChanged set only during
            // the call.
            HarmoCapture3.FormMain.g_bCmbIndexChanged = true;
            this.cmbVf3_3_FlMargin_Leave(null, null);
            HarmoCapture3.FormMain.g_bCmbIndexChanged = false;
        } //cmbVf3_3_FlMargin_SelectedIndexChanged()

        //-- 余裕度(d) --

        /// <summary>
        /// 余裕度値(d)制御
        /// （余裕度(d) - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_dMargin_Leave(Object sender, EventArgs e)
        {
            // DMargin uses the same 10 to 100 range as the flicker margin, with its own combo and
            // its own kha property, and the box reverts to kha's value on rejection.
            int nChkVal = getStrToInt(this.cmbVf3_3_dMargin.Text);
            if ((nChkVal >= 10) && (nChkVal <= 100))
            {
                HarmoCapture3.FormMain.kha.Vfl33.DMargin = nChkVal;
            }
            this.cmbVf3_3_dMargin.Text = string.Format("{0}", HarmoCapture3.FormMain.kha.Vfl33.DMargin);
            addTextToCombo(this.cmbVf3_3_dMargin);
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //cmbVf3_3_dMargin_Leave()

        /// <summary>
        /// Return が押されたらフォーカスセットして、
        /// combobox 値変更処理を発生させる
        /// （余裕度(d) - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_dMargin_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return commits the d margin through the Leave handler.
                this.cmbVf3_3_dMargin_Leave(null, null);
            }
        } //cmbVf3_3_dMargin_KeyDown()

        /// <summary>
        /// 余裕度値(d)を KHA にセットする
        /// （余裕度(d) - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void cmbVf3_3_dMargin_SelectedIndexChanged(Object sender, EventArgs e)
        {
            HarmoCapture3.FormMain.g_bCmbIndexChanged = true;
            this.cmbVf3_3_dMargin_Leave(null, null);
            HarmoCapture3.FormMain.g_bCmbIndexChanged = false;
        } //cmbVf3_3_dMargin_SelectedIndexChanged()

        //-- 判定対象 --

        /// <summary>
        /// Pst判定対象値
        /// （判定対象 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void chkVf3_3_JudMatPst_CheckedChanged(Object sender, EventArgs e)
        {
            // The checkbox state is copied straight to kha. Disabling the box for Manual raises no
            // CheckedChanged event, so kha keeps the last value.
            HarmoCapture3.FormMain.kha.Vfl33.JudgeFactorPst = this.chkVf3_3_JudMatPst.Checked;
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //chkVf3_3_JudMatPst_CheckedChanged()

        /// <summary>
        /// Plt判定対象値
        /// （判定対象 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void chkVf3_3_JudMatPlt_CheckedChanged(Object sender, EventArgs e)
        {
            // The Plt box is disabled for Manual the same way as the Pst box, and kha keeps its
            // last state.
            HarmoCapture3.FormMain.kha.Vfl33.JudgeFactorPlt = this.chkVf3_3_JudMatPlt.Checked;
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //chkVf3_3_JudMatPlt_CheckedChanged()

        /// <summary>
        /// dc判定対象値
        /// （判定対象 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void chkVf3_3_JudMatDc_CheckedChanged(Object sender, EventArgs e)
        {
            // Each judge checkbox maps to exactly one kha flag, and every change resets
            // g_nDoneTestCnt.
            HarmoCapture3.FormMain.kha.Vfl33.JudgeFactorDC = this.chkVf3_3_JudMatDc.Checked;
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //chkVf3_3_JudMatDc_CheckedChanged()

        /// <summary>
        /// dmax判定対象値
        /// （判定対象 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void chkVf3_3_JudMatDmax_CheckedChanged(Object sender, EventArgs e)
        {
            // The dmax judge box stays enabled for all three standards, since VfStd_CheckedChanged
            // does not touch it.
            HarmoCapture3.FormMain.kha.Vfl33.JudgeFactorDmax = this.chkVf3_3_JudMatDmax.Checked;
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //chkVf3_3_JudMatDmax_CheckedChanged()

        /// <summary>
        /// dt判定対象値
        /// （判定対象 - IEC61000-3-3 Ed3.0-Auto）
        /// </summary>
        private void chkVf3_3_JudMatDt_CheckedChanged(Object sender, EventArgs e)
        {
            // The dt flag is written to the property named JudgeFactorDt33.
            HarmoCapture3.FormMain.kha.Vfl33.JudgeFactorDt33 = this.chkVf3_3_JudMatDt.Checked;
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //chkVf3_3_JudMatDt_CheckedChanged()


        //-------------------------------------
        // IEC61000-3-3 Manual (Ed3.0/Ed2.0) --- (1/2参照)
        //-------------------------------------


        //-------------------------------------
        // IEC61000-3-11 (Ed3.0/Ed2.0) --- (1/2参照)
        //-------------------------------------

        /// <summary>
        /// 公称電圧ラジオボタン制御
        ///  - (IEC61000-3-3 Ed3.0-Auto, IEC61000-3-11)
        /// </summary>
        private void radioVf3_11_NomVolt_CheckedChanged(Object sender, EventArgs e)
        {
            // The enable rule is the same as for the IEC 61000-3-3 voltage radios, applied to the
            // IEC 61000-3-11 combo and label.
            this.cmbVf3_11_NomVolt.Enabled = this.radioVf3_11_NomVoltSpec.Checked;
            this.lblVf3_11_NomVoltV.Enabled = this.radioVf3_11_NomVoltSpec.Checked;
            // Unlike the IEC 61000-3-3 handler, this one has no g_bGetKhaSetting return, so it
            // runs the same way whatever that flag holds.
            if (this.radioVf3_11_NomVolt230.Checked)
            {
                HarmoCapture3.FormMain.kha.Vfl311.NominalVoltage = 230;
            }
            else
            {
                if (this.cmbVf3_11_NomVolt.Text == "")
                {
                    this.cmbVf3_11_NomVolt.Text = string.Format("{0}", HarmoCapture3.FormMain.kha.Vfl311.NominalVoltage);
                }
                else
                {
                    // A non-empty specified voltage goes through getStrToInt straight to
                    // NominalVoltage here, without the 100 to 600 check applied in
                    // cmbVf3_11_NomVolt_Leave.
                    HarmoCapture3.FormMain.kha.Vfl311.NominalVoltage = getStrToInt(this.cmbVf3_11_NomVolt.Text);
                }
            }
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //radioVf3_11_NomVolt_CheckedChanged()

        /// <summary>
        /// 公称電圧コンボボックス制御
        ///  - (IEC61000-3-3 Ed3.0-Auto, IEC61000-3-11)
        /// </summary>
        private void cmbVf3_11_NomVolt_Leave(Object sender, EventArgs e)
        {

            // This is the same 100 to 600 rule as the IEC 61000-3-3 voltage, applied to Vfl311,
            // and the box reverts to kha's value when the entry is out of range.
            int nChkVal = getStrToInt(cmbVf3_11_NomVolt.Text);
            if ((nChkVal >= 100) && (nChkVal <= 600))
            {
                HarmoCapture3.FormMain.kha.Vfl311.NominalVoltage = nChkVal;
            }
            this.cmbVf3_11_NomVolt.Text = string.Format("{0}", HarmoCapture3.FormMain.kha.Vfl311.NominalVoltage);
            addTextToCombo(this.cmbVf3_11_NomVolt);
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //cmbVf3_11_NomVolt_Leave()

        /// <summary>
        /// Return が押されたときにフォーカスセット
        ///  - (IEC61000-3-3 Ed3.0-Auto, IEC61000-3-11)
        /// </summary>
        private void cmbVf3_11_NomVolt_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return commits the voltage without moving focus.
                this.cmbVf3_11_NomVolt_Leave(null, null);
            }
        } //cmbVf3_11_NomVolt_KeyDown()

        /// <summary>
        /// 公称電圧SelectedIndexChanged
        ///  - (IEC61000-3-3 Ed3.0-Auto, IEC61000-3-11)
        /// </summary>
        private void cmbVf3_11_NomVolt_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // A list pick runs the same range check, with g_bCmbIndexChanged set only during the
            // call.
            HarmoCapture3.FormMain.g_bCmbIndexChanged = true;
            this.cmbVf3_11_NomVolt_Leave(null, null);
            HarmoCapture3.FormMain.g_bCmbIndexChanged = false;
        } //cmbVf3_11_NomVolt_SelectedIndexChanged()

        /// <summary>
        /// 公称周波数ラジオボタン制御
        ///  - (IEC61000-3-3 Ed3.0-Auto, IEC61000-3-11)
        /// </summary>
        private void radioVf3_11_NomFreq_CheckedChanged(Object sender, EventArgs e)
        {
            // As on the IEC 61000-3-3 side, anything but the 50 Hz radio checked writes 60, here
            // to Vfl311.
            if (this.radioVf3_11_NomFreq50Hz.Checked)
            {
                HarmoCapture3.FormMain.kha.Vfl311.NominalFrequency = 50;
            }
            else
            {
                HarmoCapture3.FormMain.kha.Vfl311.NominalFrequency = 60;
            }
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //radioVf3_11_NomFreq_CheckedChanged()

        //-- 測定時間 --

        /// <summary>
        /// フォーカスが動いたら表示も調整
        /// （測定時間 - IEC61000-3-11）
        /// </summary>
        private void cmbVf3_11_MeasTimeMin_Leave(Object sender, EventArgs e)
        {
            // The IEC 61000-3-11 measurement time uses the bounds 30 and 900, the same as the IEC
            // 61000-3-3 Pst time.
            this.fixMeasurementTime(this.cmbVf3_11_MeasTimeMin,
                                    this.cmbVf3_11_MeasTimeSec,
                                    30, 900);
        } //cmbVf3_11_MeasTimeMin_Leave()

        /// <summary>
        /// Return が押されたらフォーカスセットして、
        /// combobox 値変更処理を発生させる
        /// （測定時間 - IEC61000-3-11）
        /// </summary>
        private void cmbVf3_11_MeasTimeMin_KeyDown(Object sender, KeyEventArgs e)
        {
            // Return runs the fix before g_bChgMeasTime is updated from this key.
            if (e.KeyCode == Keys.Return)
            {
                this.cmbVf3_11_MeasTimeMin_Leave(null, null);
            }

            // 数値キーを押したら、イベント発生 FALSE
            this.g_bChgMeasTime = this.isNumKey(e.KeyCode);
        } //cmbVf3_11_MeasTimeMin_KeyDown()

        /// <summary>
        /// 選択変更時の処理なし
        /// （測定時間 - IEC61000-3-11）
        /// </summary>
        private void cmbVf3_11_MeasTimeMin_SelectedIndexChanged(Object sender, EventArgs e)
        {

        } //cmbVf3_11_MeasTimeMin_SelectedIndexChanged()

        /// <summary>
        /// フォーカスが動いたら表示も調整
        /// （測定時間 - IEC61000-3-11）
        /// </summary>
        private void cmbVf3_11_MeasTimeSec_Leave(Object sender, EventArgs e)
        {
            // This is the same pair and the same bounds as the minute box.
            this.fixMeasurementTime(this.cmbVf3_11_MeasTimeMin,
                                    this.cmbVf3_11_MeasTimeSec,
                                    30, 900);
        } //cmbVf3_11_MeasTimeSec_Leave()

        /// <summary>
        /// Return が押されたらフォーカスセットして、
        /// combobox 値変更処理を発生させる
        /// （測定時間 - IEC61000-3-11）
        /// </summary>
        private void cmbVf3_11_MeasTimeSec_KeyDown(Object sender, KeyEventArgs e)
        {
            // The ordering is the same: commit first, then the key flag.
            if (e.KeyCode == Keys.Return)
            {
                this.cmbVf3_11_MeasTimeSec_Leave(null, null);
            }

            // 数値キーを押したら、イベント発生 FALSE
            this.g_bChgMeasTime = this.isNumKey(e.KeyCode);
        } //cmbVf3_11_MeasTimeSec_KeyDown()

        /// <summary>
        /// 選択変更時の処理なし
        /// （測定時間 - IEC61000-3-11）
        /// </summary>
        private void cmbVf3_11_MeasTimeSec_SelectedIndexChanged(Object sender, EventArgs e)
        {
        } //cmbVf3_11_MeasTimeSec_SelectedIndexChanged()

        //-- 測定回数 --

        /// <summary>
        /// 測定回数値制御
        /// （測定回数 - IEC61000-3-11）
        /// </summary>
        private void cmbVf3_11_MeasCnt_Leave(Object sender, EventArgs e)
        {
            // The IEC 61000-3-11 count is written to Vfl311.PstCount with the range 1 to 12, like
            // the IEC 61000-3-3 Pst count.
            int nChkVal = getStrToInt(this.cmbVf3_11_MeasCnt.Text);
            if ((nChkVal >= 1) && (nChkVal <= 12))
            {
                HarmoCapture3.FormMain.kha.Vfl311.PstCount = nChkVal;
            }
            this.cmbVf3_11_MeasCnt.Text = string.Format("{0}", HarmoCapture3.FormMain.kha.Vfl311.PstCount);
            addTextToCombo(this.cmbVf3_11_MeasCnt);
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //cmbVf3_11_MeasCnt_Leave()

        /// <summary>
        /// Return が押されたらフォーカスセットして、
        /// combobox 値変更処理を発生させる
        /// （測定回数 - IEC61000-3-11）
        /// </summary>
        private void cmbVf3_11_MeasCnt_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return commits the count through the Leave handler.
                this.cmbVf3_11_MeasCnt_Leave(null, null);
            }
        } //cmbVf3_11_MeasCnt_KeyDown()

        /// <summary>
        /// 測定回数値を KHA にセットする
        /// （測定回数 - IEC61000-3-11）
        /// </summary>
        private void cmbVf3_11_MeasCnt_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // A list pick commits through the same check.
            HarmoCapture3.FormMain.g_bCmbIndexChanged = true;
            this.cmbVf3_11_MeasCnt_Leave(null, null);
            HarmoCapture3.FormMain.g_bCmbIndexChanged = false;
        } //cmbVf3_11_MeasCnt_SelectedIndexChanged()

        //-- dmax値 --

        /// <summary>
        /// dmax値ラジオボタン制御
        /// （dmax値 - IEC61000-3-11）
        /// </summary>
        private void radioVf3_11_dmaxLim_CheckedChanged(Object sender, EventArgs e)
        {
            // These are independent ifs on the IEC 61000-3-11 radios, and with none checked
            // Vfl311.DmaxLimit keeps its value.
            if (this.radioVf3_11_dmaxLim_4per.Checked)
            {
                HarmoCapture3.FormMain.kha.Vfl311.DmaxLimit = 4;
            }
            if (this.radioVf3_11_dmaxLim_6per.Checked)
            {
                HarmoCapture3.FormMain.kha.Vfl311.DmaxLimit = 6;
            }
            if (this.radioVf3_11_dmaxLim_7per.Checked)
            {
                HarmoCapture3.FormMain.kha.Vfl311.DmaxLimit = 7;
            }
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //radioVf3_11_dmaxLim_CheckedChanged()

        //-- 余裕度 --

        /// <summary>
        /// 余裕度値制御
        /// （余裕度 - IEC61000-3-11）
        /// </summary>
        private void cmbVf3_11_FlickerMargin_Leave(Object sender, EventArgs e)
        {
            // FlickerMargin on Vfl311 accepts 10 to 100 inclusive, and the box always ends showing
            // kha's value.
            int nChkVal = getStrToInt(this.cmbVf3_11_FlickerMargin.Text);
            if ((nChkVal >= 10) && (nChkVal <= 100))
            {
                HarmoCapture3.FormMain.kha.Vfl311.FlickerMargin = nChkVal;
            }
            this.cmbVf3_11_FlickerMargin.Text = string.Format("{0}", HarmoCapture3.FormMain.kha.Vfl311.FlickerMargin);
            addTextToCombo(this.cmbVf3_11_FlickerMargin);
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //cmbVf3_11_FlickerMargin_Leave()

        /// <summary>
        /// Return が押されたらフォーカスセットして、
        /// combobox 値変更処理を発生させる
        /// （余裕度 - IEC61000-3-11）
        /// </summary>
        private void cmbVf3_11_FlickerMargin_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return commits the margin without moving focus.
                this.cmbVf3_11_FlickerMargin_Leave(null, null);
            }
        } //cmbVf3_11_FlickerMargin_KeyDown()

        /// <summary>
        /// 余裕度値を KHA にセットする
        /// （余裕度 - IEC61000-3-11）
        /// </summary>
        private void cmbVf3_11_FlickerMargin_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // A list pick runs the same 10 to 100 check.
            HarmoCapture3.FormMain.g_bCmbIndexChanged = true;
            this.cmbVf3_11_FlickerMargin_Leave(null, null);
            HarmoCapture3.FormMain.g_bCmbIndexChanged = false;
        } //cmbVf3_11_FlickerMargin_SelectedIndexChanged()

        //-- 余裕度(d) --

        /// <summary>
        /// 余裕度値(d)制御
        /// （余裕度(d) - IEC61000-3-11）
        /// </summary>
        private void cmbVf3_11_dMargin_Leave(Object sender, EventArgs e)
        {
            // DMargin on Vfl311 uses the same 10 to 100 range.
            int nChkVal = getStrToInt(this.cmbVf3_11_dMargin.Text);
            if ((nChkVal >= 10) && (nChkVal <= 100))
            {
                HarmoCapture3.FormMain.kha.Vfl311.DMargin = nChkVal;
            }
            this.cmbVf3_11_dMargin.Text = string.Format("{0}", HarmoCapture3.FormMain.kha.Vfl311.DMargin);
            addTextToCombo(this.cmbVf3_11_dMargin);
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //cmbVf3_11_dMargin_Leave()

        /// <summary>
        /// Return が押されたらフォーカスセットして、
        /// combobox 値変更処理を発生させる
        /// （余裕度(d) - IEC61000-3-11）
        /// </summary>
        private void cmbVf3_11_dMargin_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return commits the d margin.
                this.cmbVf3_11_dMargin_Leave(null, null);
            }
        } //cmbVf3_11_dMargin_KeyDown()

        /// <summary>
        /// 余裕度値(d)を KHA にセットする
        /// （余裕度(d) - IEC61000-3-11）
        /// </summary>
        private void cmbVf3_11_dMargin_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // A list pick commits through the same check.
            HarmoCapture3.FormMain.g_bCmbIndexChanged = true;
            this.cmbVf3_11_dMargin_Leave(null, null);
            HarmoCapture3.FormMain.g_bCmbIndexChanged = false;
        } //cmbVf3_11_dMargin_SelectedIndexChanged()

        //-- 判定対象 --

        /// <summary>
        /// Pst判定対象値
        /// （判定対象 - IEC61000-3-11）
        /// </summary>
        private void chkVf3_11_JudMatPst_CheckedChanged(Object sender, EventArgs e)
        {
            // The checkbox state goes straight to Vfl311. VfStd_CheckedChanged disables none of
            // the IEC 61000-3-11 judge boxes.
            HarmoCapture3.FormMain.kha.Vfl311.JudgeFactorPst = this.chkVf3_11_JudMatPst.Checked;
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //chkVf3_11_JudMatPst_CheckedChanged()

        /// <summary>
        /// Plt判定対象値
        /// （判定対象 - IEC61000-3-11）
        /// </summary>
        private void chkVf3_11_JudMatPlt_CheckedChanged(Object sender, EventArgs e)
        {
            // The Plt judge flag is copied to Vfl311 on every change.
            HarmoCapture3.FormMain.kha.Vfl311.JudgeFactorPlt = this.chkVf3_11_JudMatPlt.Checked;
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //chkVf3_11_JudMatPlt_CheckedChanged()

        /// <summary>
        /// dc判定対象値
        /// （判定対象 - IEC61000-3-11）
        /// </summary>
        private void chkVf3_11_JudMatDc_CheckedChanged(Object sender, EventArgs e)
        {
            // The dc judge flag is copied to Vfl311 on every change.
            HarmoCapture3.FormMain.kha.Vfl311.JudgeFactorDC = this.chkVf3_11_JudMatDc.Checked;
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //chkVf3_11_JudMatDc_CheckedChanged()

        /// <summary>
        /// dmax判定対象値
        /// （判定対象 - IEC61000-3-11）
        /// </summary>
        private void chkVf3_11_JudMatDmax_CheckedChanged(Object sender, EventArgs e)
        {
            // The dmax judge flag is copied to Vfl311 on every change.
            HarmoCapture3.FormMain.kha.Vfl311.JudgeFactorDmax = this.chkVf3_11_JudMatDmax.Checked;
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //chkVf3_11_JudMatDmax_CheckedChanged()

        /// <summary>
        /// dt判定対象値
        /// （判定対象 - IEC61000-3-11）
        /// </summary>
        private void chkVf3_11_JudMatDt_CheckedChanged(Object sender, EventArgs e)
        {
            // The IEC 61000-3-11 dt flag is written to the property named JudgeFactorDt33 on
            // Vfl311.
            HarmoCapture3.FormMain.kha.Vfl311.JudgeFactorDt33 = this.chkVf3_11_JudMatDt.Checked;
            HarmoCapture3.FormMain.g_nDoneTestCnt = 0;
        } //chkVf3_11_JudMatDt_CheckedChanged()

        //----------------
        // 試験インピーダンス (1/2参照)
        //----------------

        /// <summary>
        /// 試験Ｚ
        /// </summary>
        private void radioVf311_Ztest_Click(Object sender, EventArgs e)
        {
            // The shared procedure reads the Checked states of all four radios itself, so the
            // sender is not passed on.
            this.radioVf3_11_Impedance_CheckedChangedProc();   // 'IEC61000-3-11のラジオチェンジ処理
        } //radioVf311_Ztest_Click()

        /// <summary>
        /// Shared processing of the four test impedance radios. The typed impedance boxes are
        /// usable only with a user-specified impedance. Unless settings are being read from the
        /// analyser, the test impedance definition (Ztest or the reference kind) is sent, then the
        /// reference values or the typed ones for those two choices.
        /// </summary>
        private void radioVf3_11_Impedance_CheckedChangedProc()
        {
            // The panel is enabled before the early return, so it follows the radios even while
            // g_bGetKhaSetting or g_bLoading is set.
            this.pnlBaseVf311_ImpeSpec.Enabled = this.radioVf311_ImpeSpec1P.Checked || this.radioVf311_ImpeSpec3P.Checked;
            // Either flag stops every kha write below, including the zeroing of g_nDoneTestCnt.
            if (this.g_bGetKhaSetting || this.g_bLoading) { return; }

            // Only Ztest maps to the ..._JpRefImp170AB member. Zref and both user-specified radios
            // send ..._JpRefImp, and the choice among those three is carried by the values sent
            // next.
            kha.Vfl311.TestImpedanceDefinition = this.radioVf311_Ztest.Checked ? KikusuiKha3_TestImpedanceDefinitionEnum.KikusuiKha3_TestImpedanceDefinition_JpRefImp170AB : KikusuiKha3_TestImpedanceDefinitionEnum.KikusuiKha3_TestImpedanceDefinition_JpRefImp;
            // With Ztest neither call runs, so only the definition is sent. A user-specified radio
            // reaches fixTestImpedance because the panel was enabled above.
            if (this.radioVf311_Zref.Checked) { this.setTestImpedanceVf311_Zref(); }
            else if (this.pnlBaseVf311_ImpeSpec.Enabled) { this.fixTestImpedance(); }
            g_nDoneTestCnt = 0;
        }

        /// <summary>
        /// Ra
        /// </summary>
        private void cmbVf3_11_ImpSpecRa_Leave(Object sender, EventArgs e)
        {
            // All four typed impedance boxes call the same fixTestImpedance, whichever one lost
            // focus.
            this.fixTestImpedance();
        } //cmbVf3_11_ImpSpecRa_Leave()

        /// <summary>
        /// Return が押されたらフォーカスセットして、
        /// combobox 値変更処理を発生させる
        /// （Ra - IEC61000-3-11）
        /// </summary>
        private void cmbVf3_11_ImpSpecRa_KeyDown(Object sender, KeyEventArgs e)
        {
            // As with the measurement times, Return commits before g_bChgImpedance is refreshed
            // from this key.
            if (e.KeyCode == Keys.Return)
            {
                this.cmbVf3_11_ImpSpecRa_Leave(null, null);
            }

            // 数値キーを押したら、イベント発生 FALSE
            this.g_bChgImpedance = this.isNumKey(e.KeyCode);
        } //cmbVf3_11_ImpSpecRa_KeyDown()

        /// <summary>
        /// Ra値を KHA にセットする
        /// （Ra - IEC61000-3-11）
        /// </summary>
        private void cmbVf3_11_ImpSpecRa_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // A list pick calls fixTestImpedance with g_bCmbIndexChanged set only during the call.
            HarmoCapture3.FormMain.g_bCmbIndexChanged = true;
            this.cmbVf3_11_ImpSpecRa_Leave(null, null);
            HarmoCapture3.FormMain.g_bCmbIndexChanged = false;
        } //cmbVf3_11_ImpSpecRa_SelectedIndexChanged()

        /// <summary>
        /// Ｘa
        /// </summary>
        private void cmbVf3_11_ImpSpecXa_Leave(Object sender, EventArgs e)
        {
            // This is the same shared fix as Ra, so all four values are handled together.
            this.fixTestImpedance();
        } //cmbVf3_11_ImpSpecXa_Leave()

        /// <summary>
        /// Return が押されたらフォーカスセットして、
        /// combobox 値変更処理を発生させる
        /// （Xa - IEC61000-3-11）
        /// </summary>
        private void cmbVf3_11_ImpSpecXa_KeyDown(Object sender, KeyEventArgs e)
        {
            // Return commits before g_bChgImpedance changes.
            if (e.KeyCode == Keys.Return)
            {
                this.cmbVf3_11_ImpSpecXa_Leave(null, null);
            }

            // 数値キーを押したら、イベント発生 FALSE
            this.g_bChgImpedance = this.isNumKey(e.KeyCode);
        } //cmbVf3_11_ImpSpecXa_KeyDown()

        /// <summary>
        /// Xa値を KHA にセットする
        /// （Xa - IEC61000-3-11）
        /// </summary>
        private void cmbVf3_11_ImpSpecXa_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // The list pick follows the same path as Ra.
            HarmoCapture3.FormMain.g_bCmbIndexChanged = true;
            this.cmbVf3_11_ImpSpecXa_Leave(null, null);
            HarmoCapture3.FormMain.g_bCmbIndexChanged = false;
        } //cmbVf3_11_ImpSpecXa_SelectedIndexChanged()

        /// <summary>
        /// Rn
        /// </summary>
        private void cmbVf3_11_ImpSpecRn_Leave(Object sender, EventArgs e)
        {
            // This is the same shared fix as the other impedance boxes.
            this.fixTestImpedance();
        } //cmbVf3_11_ImpSpecRn_Leave()

        /// <summary>
        /// Return が押されたらフォーカスセットして、
        /// combobox 値変更処理を発生させる
        /// （Rn - IEC61000-3-11）
        /// </summary>
        private void cmbVf3_11_ImpSpecRn_KeyDown(Object sender, KeyEventArgs e)
        {
            // Return commits, and then the key flag is updated.
            if (e.KeyCode == Keys.Return)
            {
                this.cmbVf3_11_ImpSpecRn_Leave(null, null);
            }

            // 数値キーを押したら、イベント発生 FALSE
            this.g_bChgImpedance = this.isNumKey(e.KeyCode);
        } //cmbVf3_11_ImpSpecRn_KeyDown()

        /// <summary>
        /// Rn値を KHA にセットする
        /// （Rn - IEC61000-3-11）
        /// </summary>
        private void cmbVf3_11_ImpSpecRn_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // The list pick follows the same path as Ra.
            HarmoCapture3.FormMain.g_bCmbIndexChanged = true;
            this.cmbVf3_11_ImpSpecRn_Leave(null, null);
            HarmoCapture3.FormMain.g_bCmbIndexChanged = false;
        } //cmbVf3_11_ImpSpecRn_SelectedIndexChanged()

        /// <summary>
        /// Xn
        /// </summary>
        private void cmbVf3_11_ImpSpecXn_Leave(Object sender, EventArgs e)
        {
            // This is the same shared fix as the other impedance boxes.
            this.fixTestImpedance();
        } //cmbVf3_11_ImpSpecXn_Leave()

        /// <summary>
        /// Return が押されたらフォーカスセットして、
        /// combobox 値変更処理を発生させる
        /// （Xn - IEC61000-3-11）
        /// </summary>
        private void cmbVf3_11_ImpSpecXn_KeyDown(Object sender, KeyEventArgs e)
        {
            // Return commits, and then g_bChgImpedance is set from isNumKey.
            if (e.KeyCode == Keys.Return)
            {
                this.cmbVf3_11_ImpSpecXn_Leave(null, null);
            }

            // 数値キーを押したら、イベント発生 FALSE
            this.g_bChgImpedance = this.isNumKey(e.KeyCode);
        } //cmbVf3_11_ImpSpecXn_KeyDown()

        /// <summary>
        /// Xn値を KHA にセットする
        /// （Xn - IEC61000-3-11）
        /// </summary>
        private void cmbVf3_11_ImpSpecXn_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // The list pick follows the same path, with g_bCmbIndexChanged cleared right after.
            HarmoCapture3.FormMain.g_bCmbIndexChanged = true;
            this.cmbVf3_11_ImpSpecXn_Leave(null, null);
            HarmoCapture3.FormMain.g_bCmbIndexChanged = false;
        } //cmbVf3_11_ImpSpecXn_SelectedIndexChanged()

        #endregion
    } //public partial class FormMain : Form
} //namespace HarmoCapture3
