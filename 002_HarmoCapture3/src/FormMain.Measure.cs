/*
 * Turns edits on the measurement-condition screen into settings. Per-channel current ranges go to
 * conf or independ, and harmonic test conditions go to kha.Harm32 and kha.Harm312. Text boxes
 * share one pattern: the Leave handler parses the text and writes it only when it lies in a fixed
 * range, otherwise showing the stored value again, while KeyDown on Return and
 * SelectedIndexChanged both route into that Leave handler. Radio handlers map the checked button
 * to an enum value or a number. The flags g_bLoading, g_bGetKhaSetting and g_bBusy make handlers
 * return early, and most handlers end by setting g_nDoneTestCnt to 0.
 */
using Ivi.Visa.Interop;
using Kikusui.KikusuiKha3.Interop;
using System;
using System.Windows.Forms;

namespace HarmoCapture3
{
    //**************************************************************************
    // 測定条件画面の制御
    //**************************************************************************
    public partial class FormMain : Form
    {
        #region " ■ 電力計 設定 ■ "
        // 電流レンジ LEVEL1
        private void cmbCurrRangeL1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Current range for the first channel. These guards leave the range untouched while
            // g_bLoading or g_bGetKhaSetting is set and while independ.Linkage is true, so changes
            // made to the combo during those states write nothing back.
            if (this.g_bLoading) { return; }
            if (this.g_bGetKhaSetting) { return; }
            if (independ.Linkage) { return; }

            // Placeholders for the auto flags and ranges of all three channels. The Get calls
            // below fill them by ref, so the channels this handler does not change can be passed
            // back as they were read.
            bool b0 = true;
            bool b1 = true;
            bool b2 = true;
            double x0 = HarmoConst.CUT_28A;
            double x1 = HarmoConst.CUT_28A;
            double x2 = HarmoConst.CUT_28A;

            // In single wiring one range applies and it goes to conf. AUTO turns on auto ranging;
            // any other text is parsed as a number, so a listed "20" sets CurrentRangeAuto false
            // and CurrentRange 20.
            if (this.tbMenuTest_Wiring[(int)enWiringMethod.Single].Checked) {
                if (this.cmbCurrRangeL1.Text == HarmoConst.AUTO) {
                    conf.CurrentRangeAuto = true;
                } else {
                    conf.CurrentRangeAuto = false;
                    conf.CurrentRange = getStrToDbl(this.cmbCurrRangeL1.Text);
                }
            } else {
                // Read all three channels first so the Set calls can replace index 0 alone and
                // hand indexes 1 and 2 back with the values just read.
                independ.GetCurrentRangeAuto(ref b0, ref b1, ref b2);
                independ.GetCurrentRange(ref x0, ref x1, ref x2);

                string strBuff = this.cmbCurrRangeL1.Text;
                if (strBuff == HarmoConst.AUTO) {
                    independ.SetCurrentRangeAuto(true, b1, b2);
                } else {
                    // For a fixed range, the numeric range is written before auto ranging is
                    // turned off for this channel.
                    independ.SetCurrentRange(getStrToDbl(strBuff), x1, x2);
                    independ.SetCurrentRangeAuto(false, b1, b2);
                }
            }
            this.getChLink();

            g_nDoneTestCnt = 0;
        }

        // 電流レンジ LEVEL2
        private void cmbCurrRangeL2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.g_bLoading) { return; }
            if (this.g_bGetKhaSetting) { return; }
            if (independ.Linkage) { return; }
            // Same guards as the first channel. In addition, the second and third channel boxes do
            // nothing in single wiring, where only the first box sets the range.
            if (this.tbMenuTest_Wiring[(int)enWiringMethod.Single].Checked) {
                return;
            }

            bool b0 = true;
            bool b1 = true;
            bool b2 = true;
            double x0 = HarmoConst.CUT_28A;
            double x1 = HarmoConst.CUT_28A;
            double x2 = HarmoConst.CUT_28A;

            // Same read-modify-write as for the first channel, but only index 1 is replaced.
            independ.GetCurrentRangeAuto(ref b0, ref b1, ref b2);
            independ.GetCurrentRange(ref x0, ref x1, ref x2);

            string strBuff = this.cmbCurrRangeL2.Text;
            if (strBuff == HarmoConst.AUTO) {
                independ.SetCurrentRangeAuto(b0, true, b2);
            } else {
                independ.SetCurrentRange(x0, getStrToDbl(strBuff), x2);
                independ.SetCurrentRangeAuto(b0, false, b2);
            }
            this.getChLink();

            g_nDoneTestCnt = 0;
        }

        // 電流レンジ LEVEL3
        private void cmbCurrRangeL3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.g_bLoading) { return; }
            if (this.g_bGetKhaSetting) { return; }
            if (independ.Linkage) { return; }
            if (this.tbMenuTest_Wiring[(int)enWiringMethod.Single].Checked) {
                return;
            }

            bool b0 = true;
            bool b1 = true;
            bool b2 = true;
            double x0 = HarmoConst.CUT_28A;
            double x1 = HarmoConst.CUT_28A;
            double x2 = HarmoConst.CUT_28A;

            // Only index 2 is replaced; indexes 0 and 1 are passed back from the values just read.
            independ.GetCurrentRangeAuto(ref b0, ref b1, ref b2);
            independ.GetCurrentRange(ref x0, ref x1, ref x2);

            string strBuff = this.cmbCurrRangeL3.Text;
            if (strBuff == HarmoConst.AUTO) {
                independ.SetCurrentRangeAuto(b0, b1, true);
            } else {
                independ.SetCurrentRange(x0, x1, getStrToDbl(strBuff));
                independ.SetCurrentRangeAuto(b0, b1, false);
            }
            this.getChLink();

            g_nDoneTestCnt = 0;
        }
        #endregion " ■ 電力計 設定 ■ "

        #region " ■ 高調波試験 設定 ■ "
        #region "●高調波試験規格"

        //**********************************************************************
        // 　高調波試験規格設定 高調波－クラスＡ
        //**********************************************************************
        private void radioHa3_2_Class_CheckedChanged(object sender, EventArgs e)
        {
            // g_bBusy blocks re-entry: if the calls below raise this handler again, it returns at
            // once. An early return here also skips the reset of g_nDoneTestCnt at the end.
            if (this.g_bBusy) { return; }
            if (this.g_bLoading) { return; }
            this.g_bBusy = true;
            // Acts only while the HA3_2 tab is selected. On any other tab, the handler just sets
            // and clears g_bBusy and resets g_nDoneTestCnt.
            if (this.tabSettingMain.SelectedIndex == (int)tabMain.HA3_2) {

                if (this.radioHa3_2_ClassA.Checked) {
                    // The option panel is placed 24 pixels below the power-definition label, so a
                    // label at Y 100 puts it at Y 124. It is shown only when one of the two JIS
                    // 61000-3-2 standard buttons (2005 or 2011) is checked.
                    this.panelHaJis_OptionClassA.Location = new System.Drawing.Point(0, this.lblHa3_2_DefiPower.Location.Y + 24);
                    if (this.radioHaStd_Jis61000_3_2_2005.Checked || 
                        this.radioHaStd_Jis61000_3_2_2011.Checked) {
                        this.panelHaJis_OptionClassA.Visible = true;
                    } else {
                        this.panelHaJis_OptionClassA.Visible = false;
                    }
                    this.panelHa3_2_OptionClassC.Visible = false;
                    kha.Harm32.Class = KikusuiKha3_ClassEnum.KikusuiKha3_ClassEnum_A;
                } else if (this.radioHa3_2_ClassB.Checked) {
                    this.panelHaJis_OptionClassA.Visible = false;
                    this.panelHa3_2_OptionClassC.Visible = false;
                    kha.Harm32.Class = KikusuiKha3_ClassEnum.KikusuiKha3_ClassEnum_B;
                } else if (this.radioHa3_2_ClassC.Checked) {
                    // Before the class C panel is shown, the PF and fundamental handler runs so
                    // its controls match the current radio choice. For the specified choice, this
                    // also seeds any empty boxes from kha.Harm32.
                    this.panelHa3_2_OptionClassC.Location = new System.Drawing.Point(0, this.lblHa3_2_DefiPower.Location.Y + 24);
                    this.radioHa3_2_PfAndFund_CheckedChanged(null, null);
                    this.panelHaJis_OptionClassA.Visible = false;
                    this.panelHa3_2_OptionClassC.Visible = true;
                    kha.Harm32.Class = KikusuiKha3_ClassEnum.KikusuiKha3_ClassEnum_C;
                } else {
                    this.panelHaJis_OptionClassA.Visible = false;
                    this.panelHa3_2_OptionClassC.Visible = false;
                    kha.Harm32.Class = KikusuiKha3_ClassEnum.KikusuiKha3_ClassEnum_D;
                }

                //　パネル配置
                this.alignAll();

                //　３．３１以上はJIS規格の時のみ機能(LimitationStandard)
                if (this.gKhaVer >= HarmoConst.VER_3_31) {
                    if (this.radioHaStd_Jis61000_3_2_2005.Checked ||
                        this.radioHaStd_Jis61000_3_2_2011.Checked) {
                        this.lblHa3_2_RefImpedance.Visible = true;
                        this.grpHa3_2_RefImpedance.Visible = true;
                        this.grpHa3_2_Control.Enabled = true;
                        this.grpHa3_2_ImpedanceValue.Enabled = true;
                    } else {
                        this.lblHa3_2_RefImpedance.Visible = false;
                        this.grpHa3_2_RefImpedance.Visible = false;
                        this.grpHa3_2_Control.Enabled = false;
                        this.grpHa3_2_ImpedanceValue.Enabled = false;
                    }
                }

                // getKhaSetting runs last, after the class has been written to kha.Harm32 and the
                // panels have been placed.
                this.getKhaSetting();
            }

            this.g_bBusy = false;
            g_nDoneTestCnt = 0;
        }
        #endregion

        #region "●高調波試験"
        #region "・JIS, EN, IEC 共通"
        // 定格電圧 Check event
        private void radioHa3_2_NomVolt_CheckedChanged(object sender, EventArgs e)
        {
            int nNum;

            // The 230 button fixes the value at 230 and disables the box. Otherwise the box is
            // enabled, seeded from kha.Harm32.NominalVoltage when empty, and then parsed.
            if (this.radioHa3_2_NomVolt230.Checked) {
                this.cmbHa3_2_NomVolt.Enabled = false;
                this.lblHa3_2_NomVoltV.Enabled = false;
                nNum = 230;
            } else {
                this.cmbHa3_2_NomVolt.Enabled = true;
                this.lblHa3_2_NomVoltV.Enabled = true;
                // The seeded text is parsed again on the next step, so an empty box ends with nNum
                // equal to the stored voltage.
                if (this.cmbHa3_2_NomVolt.Text == "") {
                    nNum = kha.Harm32.NominalVoltage;
                    this.cmbHa3_2_NomVolt.Text = string.Format("{0}", nNum);
                }
                nNum = getStrToInt(this.cmbHa3_2_NomVolt.Text);
            }

            // NominalVoltage is written only when conf.Function is the harmonic function and
            // LimitationStandard differs from the JIS 2005 entry or from the JIS 2011 entry of
            // sHaLmtStd.
            if (((conf.Function == KikusuiKha3_FunctionEnum.KikusuiKha3_FunctionEnum_Harm) && (kha.Harm32.LimitationStandard != this.sHaLmtStd[(int)haStd.Jis32_2005])) ||
                ((conf.Function == KikusuiKha3_FunctionEnum.KikusuiKha3_FunctionEnum_Harm) && (kha.Harm32.LimitationStandard != this.sHaLmtStd[(int)haStd.Jis32_2011]))) {
                kha.Harm32.NominalVoltage = nNum;
            }

            g_nDoneTestCnt = 0;
        }

        // 定格電圧のテキストボックスから離れたときのvalidation
        private void cmbHa3_2_NomVolt_Leave(object sender, EventArgs e)
        {
            // Accepts 100 to 600 inclusive. For example, "240" is written and added to the combo
            // list.
            int nNum = getStrToInt(this.cmbHa3_2_NomVolt.Text);
            if (nNum >= 100 && nNum <= 600) {
                kha.Harm32.NominalVoltage = nNum;

                addTextToCombo(this.cmbHa3_2_NomVolt);
            } else {
                // Out-of-range text such as "700" or "50" leaves the device value unchanged and
                // puts it back into the box; the list is not touched.
                this.cmbHa3_2_NomVolt.Text = string.Format("{0}", kha.Harm32.NominalVoltage);
            }
            g_nDoneTestCnt = 0;
        }

        /// <summary>
        /// Return commits the entry the same way as leaving the box. The Leave handlers do not read
        /// sender or e, so null is passed.
        /// </summary>
        private void cmbHa3_2_NomVolt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) {
                this.cmbHa3_2_NomVolt_Leave(null, null);
            }
        }

        private void cmbHa3_2_NomVolt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // g_bCmbIndexChanged is true only while the Leave logic runs for a list selection, and
            // it is cleared as soon as that call returns.
            g_bCmbIndexChanged = true;
            this.cmbHa3_2_NomVolt_Leave(null, null);
            g_bCmbIndexChanged = false;
        }

        // 定格周波数 Check event
        private void radioHa3_2_NomFreq_CheckedChanged(object sender, EventArgs e)
        {
            // Any state other than the 50 Hz button being checked gives 60.
            if (this.radioHa3_2_NomFreq50Hz.Checked) {
                kha.Harm32.NominalFrequency = 50;
            } else {
                kha.Harm32.NominalFrequency = 60;
            }
            g_nDoneTestCnt = 0;
        }
        #endregion

        #region "・測定条件"
        //**********************************************************************
        // 測定時間設定
        //**********************************************************************
        // リーブイベント
        private void cmbHa3_2_MeasTimeMin_Leave(object sender, EventArgs e)
        {
            if (!this.checkKhaVersionForOver10Minutes()) {
                this.fixMeasurementTime(this.cmbHa3_2_MeasTimeMin, this.cmbHa3_2_MeasTimeSec, 1, 600);
            } else {
                this.fixMeasurementTime(this.cmbHa3_2_MeasTimeMin, this.cmbHa3_2_MeasTimeSec, 1, 9600);
            }
        }

        private void cmbHa3_2_MeasTimeMin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) {
                this.cmbHa3_2_MeasTimeMin_Leave(null, null);
            }
            // g_bChgMeasTime is overwritten on every key press, so it reflects only whether the
            // last key passed isNumKey.
            this.g_bChgMeasTime = this.isNumKey(e.KeyCode);
        }

        private void cmbHa3_2_MeasTimeMin_SelectedIndexChanged(object sender, EventArgs e)
        {
            g_bCmbIndexChanged = true;
            // A list selection goes to warn_checkOver10Minutes rather than to the Leave logic,
            // with g_bCmbIndexChanged raised for the call.
            this.warn_checkOver10Minutes(this.cmbHa3_2_MeasTimeMin, this.cmbHa3_2_MeasTimeSec);
            g_bCmbIndexChanged = false;
        }

        private void cmbHa3_2_MeasTimeSec_Leave(object sender, EventArgs e)
        {
            // Same call as the minutes box, with the same pair of boxes and the same
            // version-dependent bounds.
            if (!this.checkKhaVersionForOver10Minutes()) {
                this.fixMeasurementTime(this.cmbHa3_2_MeasTimeMin, this.cmbHa3_2_MeasTimeSec, 1, 600);
            } else {
                this.fixMeasurementTime(this.cmbHa3_2_MeasTimeMin, this.cmbHa3_2_MeasTimeSec, 1, 9600);
            }
        }

        private void cmbHa3_2_MeasTimeSec_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) {
                this.cmbHa3_2_MeasTimeSec_Leave(null, null);
            }
            this.g_bChgMeasTime = this.isNumKey(e.KeyCode);
        }

        private void cmbHa3_2_MeasTimeSec_SelectedIndexChanged(object sender, EventArgs e)
        {
            g_bCmbIndexChanged = true;
            this.warn_checkOver10Minutes(this.cmbHa3_2_MeasTimeMin, this.cmbHa3_2_MeasTimeSec);
            g_bCmbIndexChanged = false;
        }

        // マージンの逸脱Leaveイベント
        private void cmbHa3_2_Margin_Leave(object sender, EventArgs e)
        {
            // Margin accepts 10 to 100 inclusive. Text such as "5" is replaced by the stored
            // kha.Harm32.Margin, and the list is left as it was.
            int nNum = getStrToInt(this.cmbHa3_2_Margin.Text);
            if (nNum >= 10 && nNum <= 100) {
                kha.Harm32.Margin = nNum;
                addTextToCombo(this.cmbHa3_2_Margin);
            } else {
                this.cmbHa3_2_Margin.Text = string.Format("{0}", kha.Harm32.Margin);
            }
            g_nDoneTestCnt = 0;
        }

        private void cmbHa3_2_Margin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) {
                this.cmbHa3_2_Margin_Leave(null, null);
            }
        }

        private void cmbHa3_2_Margin_SelectedIndexChanged(object sender, EventArgs e)
        {
            g_bCmbIndexChanged = true;
            this.cmbHa3_2_Margin_Leave(null, null);
            g_bCmbIndexChanged = false;
        }

        private void radioHa3_2_DefiPower_CheckedChanged(object sender, EventArgs e)
        {
            // The measured definition disables the specified-power box. The specified definition
            // enables the box and refills it from PowerLevel cast to int, so 75.6 shows as "75"
            // without changing PowerLevel.
            if (this.radioHa3_2_DefiPowMeas.Checked) {
                this.cmbHa3_2_SpecDefiPow.Enabled = false;
                this.lblHa3_2_DefiPowSpecW.Enabled = false;
                kha.Harm32.PowerDefinition = KikusuiKha3_PowerDefinitionEnum.KikusuiKha3_PowerDefinitionEnum_Meas;
            } else {
                this.cmbHa3_2_SpecDefiPow.Enabled = true;
                this.lblHa3_2_DefiPowSpecW.Enabled = true;
                kha.Harm32.PowerDefinition = KikusuiKha3_PowerDefinitionEnum.KikusuiKha3_PowerDefinitionEnum_Spec;
                this.cmbHa3_2_SpecDefiPow.Text = string.Format("{0}", (int)kha.Harm32.PowerLevel);
            }
            g_nDoneTestCnt = 0;

        }

        // リーブイベント
        private void cmbHa3_2_DefiPowSpec_Leave(object sender, EventArgs e)
        {
            // Only an upper limit of 135000 is checked. A larger value restores the box from
            // PowerLevel unformatted and leaves the list as it was.
            double fx = getStrToDbl(this.cmbHa3_2_SpecDefiPow.Text);
            if (fx <= 135000d) {
                kha.Harm32.PowerLevel = fx;
                addTextToCombo(this.cmbHa3_2_SpecDefiPow);
            } else {
                this.cmbHa3_2_SpecDefiPow.Text = string.Format("{0}", kha.Harm32.PowerLevel);
            }
            g_nDoneTestCnt = 0;
        }

        private void cmbHa3_2_DefiPowSpec_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) {
                this.cmbHa3_2_DefiPowSpec_Leave(null, null);
            }
        }

        private void cmbHa3_2_DefiPowSpec_SelectedIndexChanged(object sender, EventArgs e)
        {
            g_bCmbIndexChanged = true;
            this.cmbHa3_2_DefiPowSpec_Leave(null, null);
            g_bCmbIndexChanged = false;
        }
        #endregion

        #region "・JIS限定 測定条件"
        //PF計算＆基本波 設定 チェックイベント
        private void radioHa3_2_PfAndFund_CheckedChanged(object sender, EventArgs e)
        {
            // Only clears g_nDoneTestCnt unless the HA3_2 tab is selected.
            // radioHa3_2_Class_CheckedChanged also calls this handler directly with null
            // arguments.
            if (this.tabSettingMain.SelectedIndex == (int)tabMain.HA3_2) {

                // The measured choice disables the specified PF and fundamental-current controls.
                // The specified choice enables them and seeds empty boxes from kha.Harm32, PF with
                // two decimals and current with one.
                if (this.radioHa3_2_PfAndFundCurrMeas.Checked) {
                    this.lblHa3_2_SpecPF.Enabled = false;
                    this.lblHa3_2_SpecFundCurr.Enabled = false;
                    this.lblHa3_2_SpecFundA.Enabled = false;
                    this.cmbHa3_2_SpecPf.Enabled = false;
                    this.cmbHa3_2_SpecFund.Enabled = false;
                    kha.Harm32.FundamentalDefinition = KikusuiKha3_FundamentalDefinitionEnum.KikusuiKha3_FundamentalDefinitionEnum_Meas;
                } else {
                    this.lblHa3_2_SpecPF.Enabled = true;
                    this.lblHa3_2_SpecFundCurr.Enabled = true;
                    this.lblHa3_2_SpecFundA.Enabled = true;
                    this.cmbHa3_2_SpecPf.Enabled = true;
                    this.cmbHa3_2_SpecFund.Enabled = true;
                    kha.Harm32.FundamentalDefinition = KikusuiKha3_FundamentalDefinitionEnum.KikusuiKha3_FundamentalDefinitionEnum_Spec;
                    if (string.IsNullOrEmpty(this.cmbHa3_2_SpecPf.Text)) {
                        this.cmbHa3_2_SpecPf.Text = string.Format("{0:0.00}", kha.Harm32.PowerFactor);
                    }
                    if (string.IsNullOrEmpty(this.cmbHa3_2_SpecFund.Text)) {
                        this.cmbHa3_2_SpecFund.Text = string.Format("{0:0.0}", kha.Harm32.FundamentalCurrent);
                    }
                }
            }
            g_nDoneTestCnt = 0;
        }

        //　リーブイベント
        private void cmbHa3_2_SpecPf_Leave(object sender, EventArgs e)
        {
            // Values up to 1 are written. The box is then rewritten from PowerFactor with two
            // decimals and added to the list whether or not the value was accepted, so "0.956"
            // shows "0.96" and "1.5" shows the previous factor.
            double fx = getStrToDbl(this.cmbHa3_2_SpecPf.Text);
            if (fx <= 1d) {
                kha.Harm32.PowerFactor = fx;
            }
            this.cmbHa3_2_SpecPf.Text = string.Format("{0:0.00}", kha.Harm32.PowerFactor);
            addTextToCombo(this.cmbHa3_2_SpecPf);
            g_nDoneTestCnt = 0;
        }

        private void cmbHa3_2_SpecPf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) {
                this.cmbHa3_2_SpecPf_Leave(null, null);
            }
        }

        private void cmbHa3_2_SpecPf_SelectedIndexChanged(object sender, EventArgs e)
        {
            g_bCmbIndexChanged = true;
            this.cmbHa3_2_SpecPf_Leave(null, null);
            g_bCmbIndexChanged = false;
        }

        //　基本波電流規定値　リーブイベント
        private void cmbHa3_2_SpecFund_Leave(object sender, EventArgs e)
        {
            // Same pattern with an upper limit of 75 and one decimal. "12.34" is written and shown
            // as "12.3", while "80" brings back the stored current.
            double fx = getStrToDbl(this.cmbHa3_2_SpecFund.Text);
            if (fx <= 75d) {
                kha.Harm32.FundamentalCurrent = fx;
            }
            this.cmbHa3_2_SpecFund.Text = string.Format("{0:0.0}", kha.Harm32.FundamentalCurrent);
            addTextToCombo(this.cmbHa3_2_SpecFund);
            g_nDoneTestCnt = 0;
        }

        private void cmbHa3_2_SpecFund_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) {
                this.cmbHa3_2_SpecFund_Leave(null, null);
            }
        }

        private void cmbHa3_2_SpecFund_SelectedIndexChanged(object sender, EventArgs e)
        {
            g_bCmbIndexChanged = true;
            this.cmbHa3_2_SpecFund_Leave(null, null);
            g_bCmbIndexChanged = false;
        }
        #endregion

        #region "・リミット値条件"
        //**********************************************************************
        // リミット値条件設定
        //**********************************************************************
        private void radioHa3_2_LimitValues_CheckedChanged(object sender, EventArgs e)
        {
            // Separate ifs map each limit button to its table enum; with no button checked the
            // table is unchanged. enableHaMeasTime runs only after the table has been set.
            if (this.radioHa3_2_LimitNormal.Checked) {
                kha.Harm32.LimitValueTable = KikusuiKha3_LimitValueTable32Enum.KikusuiKha3_LimitValueTable32Enum_Normal;
            }
            if (this.radioHa3_2_LimitClassA.Checked) {
                kha.Harm32.LimitValueTable = KikusuiKha3_LimitValueTable32Enum.KikusuiKha3_LimitValueTable32Enum_A;
            }
            if (this.radioHa3_2_LimitClassD.Checked) {
                kha.Harm32.LimitValueTable = KikusuiKha3_LimitValueTable32Enum.KikusuiKha3_LimitValueTable32Enum_D;
            }
            if (this.radioHa3_2_LimitWJudge.Checked) {
                kha.Harm32.LimitValueTable = KikusuiKha3_LimitValueTable32Enum.KikusuiKha3_LimitValueTable32Enum_wD;
            }
            this.enableHaMeasTime();
            g_nDoneTestCnt = 0;
        }
        #endregion

        #region "・600Wの機器"
        //**********************************************************************
        //　600Wエアコン設定
        //**********************************************************************
        private void radioHa3_2_600wAirCon_CheckedChanged(object sender, EventArgs e)
        {
            // ConsiderOver600W follows the Yes button: true when it is checked, false for any
            // other state.
            if (this.radioHa3_2_600wAirConYes.Checked) {
                kha.Harm32.ConsiderOver600W = true;
            } else {
                kha.Harm32.ConsiderOver600W = false;
            }
            g_nDoneTestCnt = 0;
        }
        #endregion
        #endregion "●高調波"


        #region "●３次高調波"
        #region "・ＪＩＳ限定"
        //***********************************************************************
        //　JIS 測定時間設定
        //***********************************************************************
        
        // リーブイベント
        private void cmbHa3_12_MeasTimeMin_Leave(object sender, EventArgs e)
        {
            // Same measurement-time bounds as the HA3_2 tab, applied to the HA3_12 minute and
            // second boxes.
            if (!this.checkKhaVersionForOver10Minutes()) {
                this.fixMeasurementTime(this.cmbHa3_12_MeasTimeMin, this.cmbHa3_12_MeasTimeSec, 1, 600);
            } else {
                this.fixMeasurementTime(this.cmbHa3_12_MeasTimeMin, this.cmbHa3_12_MeasTimeSec, 1, 9600);
            }
        }

        private void cmbHa3_12_MeasTimeMin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) {
                this.cmbHa3_12_MeasTimeMin_Leave(null, null);
            }
            this.g_bChgMeasTime = this.isNumKey(e.KeyCode);
        }

        private void cmbHa3_12_MeasTimeMin_SelectedIndexChanged(object sender, EventArgs e)
        {
            g_bCmbIndexChanged = true;
            this.warn_checkOver10Minutes(this.cmbHa3_12_MeasTimeMin, this.cmbHa3_12_MeasTimeSec);
            g_bCmbIndexChanged = false;
        }

        private void cmbHa3_12_MeasTimeSec_Leave(object sender, EventArgs e)
        {
            if (!this.checkKhaVersionForOver10Minutes()) {
                this.fixMeasurementTime(this.cmbHa3_12_MeasTimeMin, this.cmbHa3_12_MeasTimeSec, 1, 600);
            } else {
                this.fixMeasurementTime(this.cmbHa3_12_MeasTimeMin, this.cmbHa3_12_MeasTimeSec, 1, 9600);
            }
        }
        
        private void cmbHa3_12_MeasTimeSec_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) {
                this.cmbHa3_12_MeasTimeSec_Leave(null, null);
            }
            this.g_bChgMeasTime = this.isNumKey(e.KeyCode);
        }

        private void cmbHa3_12_MeasTimeSec_SelectedIndexChanged(object sender, EventArgs e)
        {
            g_bCmbIndexChanged = true;
            this.warn_checkOver10Minutes(this.cmbHa3_12_MeasTimeMin, this.cmbHa3_12_MeasTimeSec);
            g_bCmbIndexChanged = false;
        }
        #endregion

        #region "・測定条件"
        //　機器タイプ
        private void radioHa3_12_EquType_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped only while loading. Unlike the current range handlers, this one is not
            // stopped by g_bGetKhaSetting.
            if (this.g_bLoading) { return; }

            // Single and unbalanced types label the voltage with RATED_VOLT_UP; the other two
            // types use RATED_VOLT_UI.
            if (this.radioHa3_12_EquType_Single.Checked || this.radioHa3_12_EquType_UnBalance.Checked) {
                this.lblHa3_12_Ui.Text = MsgText.RATED_VOLT_UP;
            } else {
                this.lblHa3_12_Ui.Text = MsgText.RATED_VOLT_UI;
            }

            {
                // Each of the four buttons maps to its own EquipmentType value. With none checked,
                // the type stays as it was.
                if (this.radioHa3_12_EquType_Single.Checked) { kha.Harm312.EquipmentType = KikusuiKha3_EquipmentTypeEnum.KikusuiKha3_EquipmentTypeEnum_Tanso; }
                if (this.radioHa3_12_EquType_3Wire.Checked) { kha.Harm312.EquipmentType = KikusuiKha3_EquipmentTypeEnum.KikusuiKha3_EquipmentTypeEnum_DengenYou; }
                if (this.radioHa3_12_EquType_Balance.Checked) { kha.Harm312.EquipmentType = KikusuiKha3_EquipmentTypeEnum.KikusuiKha3_EquipmentTypeEnum_Hfuku; }
                if (this.radioHa3_12_EquType_UnBalance.Checked) { kha.Harm312.EquipmentType = KikusuiKha3_EquipmentTypeEnum.KikusuiKha3_EquipmentTypeEnum_Hfuku_aF; }
            }
            g_nDoneTestCnt = 0;
        }

        //　Rsceのリーブイベント
        private void cmbHa3_12_JudgeRsce_Leave(object sender, EventArgs e)
        {
            // Rsce accepts 33 to 350 inclusive and is stored as a short. The box is always
            // refilled from JudgeRSCE, so "400" shows the stored value again and that value is
            // what gets added to the list.
            int nx = getStrToInt(this.cmbHa3_12_JudgeRsce.Text);
            if (nx >= 33 &&
                nx <= 350) {
                kha.Harm312.JudgeRSCE = (short)nx;
            }
            this.cmbHa3_12_JudgeRsce.Text = string.Format("{0}", kha.Harm312.JudgeRSCE);
            addTextToCombo(this.cmbHa3_12_JudgeRsce);
            g_nDoneTestCnt = 0;
        }

        private void cmbHa3_12_JudgeRsce_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) {
                this.cmbHa3_12_JudgeRsce_Leave(null, null);
            }
        }

        private void cmbHa3_12_JudgeRsce_SelectedIndexChanged(object sender, EventArgs e)
        {
            g_bCmbIndexChanged = true;
            this.cmbHa3_12_JudgeRsce_Leave(null, null);
            g_bCmbIndexChanged = false;
        }

        //　Uiのリーブイベント
        private void cmbHa3_12_Ui_Leave(object sender, EventArgs e)
        {
            // Ui accepts 100 to 600 inclusive and writes RatedVoltage. Rejected text is replaced
            // by the stored value, which is then added to the list.
            int nx = getStrToInt(this.cmbHa3_12_Ui.Text);
            if (nx >= 100 && 
                nx <= 600) {
                kha.Harm312.RatedVoltage = nx;
            }
            this.cmbHa3_12_Ui.Text = string.Format("{0}", kha.Harm312.RatedVoltage);
            addTextToCombo(this.cmbHa3_12_Ui);
            g_nDoneTestCnt = 0;
        }

        private void cmbHa3_12_Ui_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) {
                this.cmbHa3_12_Ui_Leave(null, null);
            }
        }

        private void cmbHa3_12_Ui_SelectedIndexChanged(object sender, EventArgs e)
        {
            g_bCmbIndexChanged = true;
            this.cmbHa3_12_Ui_Leave(null, null);
            g_bCmbIndexChanged = false;
        }

        //　Unomのリーブイベント
        private void cmbHa3_12_Unom_Leave(object sender, EventArgs e)
        {
            // Unom uses the same 100 to 600 range as Ui but writes NominalSystemVoltage.
            int nx = getStrToInt(this.cmbHa3_12_Unom.Text);
            if (nx >= 100 &&
                nx <= 600) {
                kha.Harm312.NominalSystemVoltage = nx;
            }
            this.cmbHa3_12_Unom.Text = string.Format("{0}", kha.Harm312.NominalSystemVoltage);
            addTextToCombo(this.cmbHa3_12_Unom);
            g_nDoneTestCnt = 0;
        }

        private void cmbHa3_12_Unom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) {
                this.cmbHa3_12_Unom_Leave(null, null);
            }
        }

        private void cmbHa3_12_Unom_SelectedIndexChanged(object sender, EventArgs e)
        {
            g_bCmbIndexChanged = true;
            this.cmbHa3_12_Unom_Leave(null, null);
            g_bCmbIndexChanged = false;
        }

        //　マージンの逸脱Leaveイベント
        private void cmbHa3_12_Margin_Leave(object sender, EventArgs e)
        {
            // Unlike the HA3_2 margin, the box is refilled from kha.Harm312.Margin and added to
            // the list whether or not the new value was accepted.
            int nNum = getStrToInt(this.cmbHa3_12_Margin.Text);
            if (nNum >= 10 && nNum <= 100) {
                kha.Harm312.Margin = nNum;
            }
            this.cmbHa3_12_Margin.Text = string.Format("{0}", kha.Harm312.Margin);
            addTextToCombo(this.cmbHa3_12_Margin);
            g_nDoneTestCnt = 0;
        }

        private void cmbHa3_12_Margin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) {
                this.cmbHa3_12_Margin_Leave(null, null);
            }
        }

        private void cmbHa3_12_Margin_SelectedIndexChanged(object sender, EventArgs e)
        {
            g_bCmbIndexChanged = true;
            this.cmbHa3_12_Margin_Leave(null, null);
            g_bCmbIndexChanged = false;
        }
        #endregion

        #region "・定格の条件"
        //定格周波数
        private void radioHa3_12_NomFreq_CheckedChanged(object sender, EventArgs e)
        {
            // Any state other than the 50 Hz button being checked gives 60.
            if (this.radioHa3_12_NomFreq50Hz.Checked) {
                kha.Harm312.NominalFrequency = 50;
            } else {
                kha.Harm312.NominalFrequency = 60;
            }

            g_nDoneTestCnt = 0;
        }

        //定格電流
        private void radioHa3_12_Iequ_CheckedChanged(object sender, EventArgs e)
        {
            // Ignored while g_bGetKhaSetting is set, so setting these radios in that state writes
            // nothing back.
            if (this.g_bGetKhaSetting) { return; }

            // The box and its unit label are enabled only for the specified choice.
            this.cmbHa3_12_Iequ.Enabled = this.radioHa3_12_Iequ_Spec.Checked;
            this.lblHa3_12_IequA.Enabled = this.radioHa3_12_Iequ_Spec.Checked;
            if (this.radioHa3_12_Iequ_Meas.Checked) {
                kha.Harm312.RatedDefinition = KikusuiKha3_FundamentalDefinitionEnum.KikusuiKha3_FundamentalDefinitionEnum_Meas;
            } else {
                kha.Harm312.RatedDefinition = KikusuiKha3_FundamentalDefinitionEnum.KikusuiKha3_FundamentalDefinitionEnum_Spec;
                // An empty box is seeded from RatedCurrent with one decimal, so 16 shows as
                // "16.0".
                if (this.cmbHa3_12_Iequ.Text == "") {
                    this.cmbHa3_12_Iequ.Text = string.Format("{0:0.0}", kha.Harm312.RatedCurrent);
                }
            }
            g_nDoneTestCnt = 0;
        }

        private void cmbHa3_12_Iequ_Leave(object sender, EventArgs e)
        {
            // Rated current accepts 0 to 75 inclusive, so zero is allowed; rejected text brings
            // back the stored value.
            double fx = getStrToDbl(this.cmbHa3_12_Iequ.Text);
            if (fx >= 0d &&
                fx <= 75d) {
                kha.Harm312.RatedCurrent = fx;
            }
            this.cmbHa3_12_Iequ.Text = string.Format("{0:0.0}", kha.Harm312.RatedCurrent);
            addTextToCombo(this.cmbHa3_12_Iequ);
            g_nDoneTestCnt = 0;
        }

        private void cmbHa3_12_Iequ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) {
                this.cmbHa3_12_Iequ_Leave(null, null);
            }
        }

        private void cmbHa3_12_Iequ_SelectedIndexChanged(object sender, EventArgs e)
        {
            g_bCmbIndexChanged = true;
            this.cmbHa3_12_Iequ_Leave(null, null);
            g_bCmbIndexChanged = false;
        }

        //基本波電流
        private void radioHa3_12_I1_CheckedChanged(object sender, EventArgs e)
        {
            // Same g_bGetKhaSetting guard as the rated-current radios.
            if (this.g_bGetKhaSetting) { return; }

            this.cmbHa3_12_I1.Enabled = this.radioHa3_12_I1_Spec.Checked;
            this.lblHa3_12_I1A.Enabled = this.radioHa3_12_I1_Spec.Checked;
            if (this.radioHa3_12_I1_Meas.Checked) {
                kha.Harm312.FundamentalDefinition = KikusuiKha3_FundamentalDefinitionEnum.KikusuiKha3_FundamentalDefinitionEnum_Meas;
            } else {
                kha.Harm312.FundamentalDefinition = KikusuiKha3_FundamentalDefinitionEnum.KikusuiKha3_FundamentalDefinitionEnum_Spec;
                if (this.cmbHa3_12_I1.Text == "") {
                    this.cmbHa3_12_I1.Text = string.Format("{0:0.0}", kha.Harm312.FundamentalCurrent);
                }
            }
            g_nDoneTestCnt = 0;
        }

        private void cmbHa3_12_I1_Leave(object sender, EventArgs e)
        {
            // The fundamental current must be at least 0.1, so "0.05" is rejected and the stored
            // value is shown. "12.34" is written and shown as "12.3".
            double fx = getStrToDbl(this.cmbHa3_12_I1.Text);
            if (fx >= 0.1 &&
                fx <= 75d) {
                kha.Harm312.FundamentalCurrent = fx;
            }
            this.cmbHa3_12_I1.Text = string.Format("{0:0.0}", kha.Harm312.FundamentalCurrent);
            addTextToCombo(this.cmbHa3_12_I1);
            g_nDoneTestCnt = 0;
        }

        private void cmbHa3_12_I1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) {
                this.cmbHa3_12_I1_Leave(null, null);
            }
        }

        private void cmbHa3_12_I1_SelectedIndexChanged(object sender, EventArgs e)
        {
            g_bCmbIndexChanged = true;
            this.cmbHa3_12_I1_Leave(null, null);
            g_bCmbIndexChanged = false;
        }

        private void radioHa3_12_LimitValues_CheckedChanged(object sender, EventArgs e)
        {
            // As with the HA3_2 limits, separate ifs pick the table and no checked button leaves
            // it unchanged. Unlike that handler, enableHaMeasTime is not called here.
            if (this.radioHa3_12_LimExcept.Checked) {
                kha.Harm312.LimitValueTable = KikusuiKha3_LimitValueTable312Enum.KikusuiKha3_LimitValueTable312Enum_Excepted;
            }
            if (this.radioHa3_12_LimBalance.Checked) {
                kha.Harm312.LimitValueTable = KikusuiKha3_LimitValueTable312Enum.KikusuiKha3_LimitValueTable312Enum_Balance;
            }
            if (this.radioHa3_12_LimSpec.Checked) {
                kha.Harm312.LimitValueTable = KikusuiKha3_LimitValueTable312Enum.KikusuiKha3_LimitValueTable312Enum_Special;
            }
            if (this.radioHa3_12_LimTable5.Checked) {
                kha.Harm312.LimitValueTable = KikusuiKha3_LimitValueTable312Enum.KikusuiKha3_LimitValueTable312Enum_Table5;
            }
            g_nDoneTestCnt = 0;
        }
        #endregion
        #endregion "●3次"
        #endregion

    }
}
