/*
 * Reads a saved harmonic test result file and the live form settings into the quickResultView and
 * quickStartView summaries, maps the harmonic and flicker standard radio buttons to integer codes,
 * and moves focus away from and back to whichever settings combo box is focused.
 * getQuickResultView also leaves the total decimal point counts and unit strings in form fields
 * (ptTotal*, unitTotal*) that it uses for the total column. getQuickStartView uses the code from
 * getStdHa to decide which specified values apply. fixComboText depends on getComboFocused to find
 * its target and returns at once when that gives null. Both summary builders return the number of
 * specified values, the rows a result view shows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HarmoCapture3.Properties;
using KHADATACONV3Lib;

namespace HarmoCapture3
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Opens the file named by g_sPathFinalHaResultFile through the KHADATACONV3 COM factory.
        /// It reads the header, measurement conditions, test conditions and test results, then
        /// fills quickResultView with settings and per-channel maximum values formatted as text. It
        /// returns how many specified or judged values are flagged true. Call it only after that
        /// field holds the path of a finished result file.
        /// </summary>
        public int getQuickResultView()
        {
            KhaClassFactory khaClassFactory = new KhaClassFactoryClass();
            KHADATACONV_COMMON_HEAD stHead = default(KHADATACONV_COMMON_HEAD);
            KHADATACONV_COMMENT stComment = default(KHADATACONV_COMMENT);
            KHADATACONV_HR_TESTCOND_IEC32 stTestCond32 = default(KHADATACONV_HR_TESTCOND_IEC32);
            KHADATACONV_HR_TESTCOND_IEC312 stTestCond312 = default(KHADATACONV_HR_TESTCOND_IEC312);
            KHADATACONV_MEASCOND stMeasCond = default(KHADATACONV_MEASCOND);
            // Per-channel copies hold three elements, for the three channels read from the
            // measurement conditions. Index 3 of the view arrays is filled from the header totals
            // instead.
            KHADATACONV_MEASCOND_CH[] aMeasCondCh = new KHADATACONV_MEASCOND_CH[3];
            KHADATACONV_HR_TESTRESULT_IEC32 stTestResult32 = default(KHADATACONV_HR_TESTRESULT_IEC32);
            KHADATACONV_HR_TESTRESULT_IEC312 stTestResult312 = default(KHADATACONV_HR_TESTRESULT_IEC312);
            KHADATACONV_HR_TESTRESULT_IEC32_CH[] aTestResult32Ch = new KHADATACONV_HR_TESTRESULT_IEC32_CH[3];
            KHADATACONV_HR_TESTRESULT_IEC312_CH[] aTestResult312Ch = new KHADATACONV_HR_TESTRESULT_IEC312_CH[3];
            int[] nVoltRmsPoint = new int[3];
            int[] nVoltPeakPoint = new int[3];
            int[] nCurrRmsPoint = new int[3];
            int[] nCurrPeakPoint = new int[3];
            int[] nPowPoint = new int[3];
            string[] sVoltUnit = new string[3];
            string[] sCurrUnit = new string[3];
            string[] sRealPowUnit = new string[3];
            string[] sAprntPowUnit = new string[3];
            string[] sReactPowUnit = new string[3];
            // The label is picked by the file's wiring method enum value, in the order 1P2W, 1P3W,
            // 3P3W, 3P4W. A value outside 0..3 makes the lookup at the wireMethod assignment throw
            // IndexOutOfRangeException.
            string[] sWiringLabel = new string[]
            {
                "(1P2W)",
                "(1P3W)",
                "(3P3W)",
                "(3P4W)"
            };
            string g_sPathFinalHaResultFile = this.g_sPathFinalHaResultFile;
            IKha ikha = khaClassFactory.OpenByFile(g_sPathFinalHaResultFile);
            ikha.GetComment(ref stComment);
            ikha.GetHead(ref stHead);
            ikha.GetMeasCond(ref stMeasCond);
            // Only the first three entries of stMeasCond.ch are used; every later loop runs over
            // channels 0 to 2.
            aMeasCondCh[0] = stMeasCond.ch[0];
            aMeasCondCh[1] = stMeasCond.ch[1];
            aMeasCondCh[2] = stMeasCond.ch[2];
            int nFileVersion = (int)stHead.uiFileVersion;
            // The total decimal point counts are stored in form fields rather than locals. The
            // total power column below reads ptTotalW back from this.
            this.ptTotalV = stMeasCond.head.aVoltInfo.iTotalPoint;
            this.ptTotalI = stMeasCond.head.aCurrInfo.iTotalPoint;
            this.ptTotalW = stMeasCond.head.aPowInfo.iTotalPoint;
            // Files with a version above 259 carry their own unit strings. Older files get fixed
            // SI units, so a version-259 file always shows " V", " A", " W", " VA" and " var". The
            // leading space lets the unit be appended straight after the formatted number.
            if (nFileVersion > 259)
            {
                this.unitTotalV = " " + stMeasCond.head.sTotalVoltUnit;
                this.unitTotalA = " " + stMeasCond.head.sTotalCurrUnit;
                this.unitTotalW = " " + stMeasCond.head.sTotalRealPowUnit;
                this.unitTotalVA = " " + stMeasCond.head.sTotalAprntPowUnit;
                this.unitTotalVar = " " + stMeasCond.head.sTotalReactPowUnit;
            }
            else
            {
                this.unitTotalV = " V";
                this.unitTotalA = " A";
                this.unitTotalW = " W";
                this.unitTotalVA = " VA";
                this.unitTotalVar = " var";
            }
            // Same version rule per channel: a new file's channel unit strings are used, and an
            // old file gets the fixed units.
            for (var ch = 0; ch <= 2; ch++)
            {
                nVoltRmsPoint[ch] = aMeasCondCh[ch].aVoltInfo.iRmsPoint;
                nVoltPeakPoint[ch] = aMeasCondCh[ch].aVoltInfo.iPeakPoint;
                nCurrRmsPoint[ch] = aMeasCondCh[ch].aCurrInfo.iRmsPoint;
                nCurrPeakPoint[ch] = aMeasCondCh[ch].aCurrInfo.iPeakPoint;
                nPowPoint[ch] = aMeasCondCh[ch].aPowInfo.iPoint;
                if (nFileVersion > 259)
                {
                    sVoltUnit[ch] = " " + aMeasCondCh[ch].sVoltUnit;
                    sCurrUnit[ch] = " " + aMeasCondCh[ch].sCurrUnit;
                    sRealPowUnit[ch] = " " + aMeasCondCh[ch].sRealPowUnit;
                    sAprntPowUnit[ch] = " " + aMeasCondCh[ch].sAprntPowUnit;
                    sReactPowUnit[ch] = " " + aMeasCondCh[ch].sReactPowUnit;
                }
                else
                {
                    sVoltUnit[ch] = " V";
                    sCurrUnit[ch] = " A";
                    sRealPowUnit[ch] = " W";
                    sAprntPowUnit[ch] = " VA";
                    sReactPowUnit[ch] = " var";
                }
            }
            // The standard code comes from the file header, not from the form's radio buttons, so
            // the view describes the test as it was saved.
            this.quickResultView.nStandard = (int)stHead.iLmtStdType;
            this.quickResultView.wireMethod = sWiringLabel[(int)stHead.eWiringMethod];
            // All four flags are reset on every call, so flags from a previously loaded file
            // cannot carry over into the row count.
            this.quickResultView.bSpecPow = false;
            this.quickResultView.bSpecPf = false;
            this.quickResultView.bSpecFundCurr = false;
            this.quickResultView.bJudgeRsce = false;
            // Codes 3 and 6 are the values getStdHa returns for the two IEC 61000-3-12 radio
            // buttons. Any other code takes the IEC 61000-3-2 path.
            if ((int)stHead.iLmtStdType == 3 || (int)stHead.iLmtStdType == 6)
            {
                // The same COM object is cast to its 3-12 interface. If the object does not
                // support that interface, the cast throws InvalidCastException.
                IKhaHarm312 ikhaHarm312 = (IKhaHarm312)ikha;
                ikhaHarm312.GetTestCond(ref stTestCond312);
                ikhaHarm312.GetTestResult(ref stTestResult312);
                aTestResult312Ch = stTestResult312.ch;
                // The RSCE judgement row is always present for a 3-12 file. It is the only flag
                // that can be set on this path, so the method returns 1 here.
                this.quickResultView.bJudgeRsce = true;
                this.quickResultView.sJudgeRsce = stTestCond312.dRsceJudgeValue.ToString();
                for (var ch = 0; ch <= 2; ch++)
                {
                    // A positive iRsceOver marks the minimum as a lower bound, and the value is
                    // prefixed with ">". For example, dRsceMin 350 with the flag set is shown as
                    // ">350".
                    if ((int)aTestResult312Ch[ch].iRsceOver > 0)
                    {
                        this.quickResultView.MinRsce[ch] = ">" + aTestResult312Ch[ch].dRsceMin.ToString();
                    }
                    else
                    {
                        this.quickResultView.MinRsce[ch] = aTestResult312Ch[ch].dRsceMin.ToString();
                    }
                }
            }
            else
            {
                IKhaHarm32 ikhaHarm32 = (IKhaHarm32)ikha;
                ikhaHarm32.GetTestCond(ref stTestCond32);
                ikhaHarm32.GetTestResult(ref stTestResult32);
                aTestResult32Ch = stTestResult32.ch;
                // Power is flagged as specified only when its definition in the file equals the
                // Spec enum member.
                this.quickResultView.bSpecPow = (stTestCond32.eDefOfPower == KhaDataConv_HarmonicDefinitionEnum.KhaDataConv_HarmonicDefinitionEnum_Spec);
                // The power-factor and fundamental-current flags are set only when the class
                // equals the ..._Fund member. Otherwise both stay false from the reset above.
                if (stTestCond32.eClass == KhaDataConv_HarmonicClassEnum.KhaDataConv_HarmonicDefinitionEnum_Fund)
                {
                    // Both flags come from the same eDefOfPfFund field, so bSpecPf and
                    // bSpecFundCurr are always equal. Together they add either 0 or 2 rows.
                    this.quickResultView.bSpecPf = (stTestCond32.eDefOfPfFund == KhaDataConv_HarmonicDefinitionEnum.KhaDataConv_HarmonicDefinitionEnum_Spec);
                    this.quickResultView.bSpecFundCurr = (stTestCond32.eDefOfPfFund == KhaDataConv_HarmonicDefinitionEnum.KhaDataConv_HarmonicDefinitionEnum_Spec);
                }
                // The power level is rounded to a whole number and ".00 W" is appended literally.
                // For example, 1500.4 becomes "1500.00 W"; the fraction shown is always .00.
                this.quickResultView.PowerSet = stTestCond32.dPowerLevel.ToString("f0") + ".00 W";
                // Two decimals: a power factor of 0.9 becomes "0.90".
                this.quickResultView.PfSet = stTestCond32.dPowerFactor.ToString("f2");
                // One decimal plus " A": a fundamental current of 16 becomes "16.0 A".
                this.quickResultView.FundCurrSet = stTestCond32.dFundamentalCurrent.ToString("f1") + " A";
                for (var ch = 0; ch <= 2; ch++)
                {
                    // convFormat receives the channel's maximum power, the power decimal point
                    // count from the measurement conditions, the constant 2 and the file version.
                    // The channel's real-power unit is appended after it.
                    this.quickResultView.PowerMax[ch] = FormMain.convFormat(aTestResult32Ch[ch].dPowerMax, nPowPoint[ch], 2, nFileVersion) + sRealPowUnit[ch];
                    // With 3P3W wiring every per-channel power factor is shown as "---". Other
                    // wirings show the file's sPFMax string unchanged.
                    if (stHead.eWiringMethod == KhaDataConv_WiringMethodEnum.KhaDataConv_WiringMethod_3P3W)
                    {
                        this.quickResultView.PfMax[ch] = "---";
                    }
                    else
                    {
                        this.quickResultView.PfMax[ch] = aTestResult32Ch[ch].sPFMax;
                    }
                    // Fundamental current uses the channel's RMS current decimal point count and
                    // the constant 4 instead of the power settings.
                    this.quickResultView.FundCurrMax[ch] = FormMain.convFormat(aTestResult32Ch[ch].dFundCurrMax, nCurrRmsPoint[ch], 4, nFileVersion) + sCurrUnit[ch];
                }
                // Index 3 is the total column. It takes its decimal point count and unit from the
                // fields set near the top of this method.
                this.quickResultView.PowerMax[3] = FormMain.convFormat(stTestResult32.head.dTotalPowMax, this.ptTotalW, 2, nFileVersion) + this.unitTotalW;
                // The total power factor is fixed at four decimals: 0.98765 becomes "0.9877".
                // There is no total fundamental current, so that cell is "---".
                this.quickResultView.PfMax[3] = string.Format("{0:0.0000}", stTestResult32.head.dTotalPFMax);
                this.quickResultView.FundCurrMax[3] = "---";
            }
            // The row count is one per true flag. A 3-12 file gives 1. A 3-2 file gives 0 to 3:
            // power alone gives 1, the PF/current pair gives 2, and all three give 3.
            int nRowCount = 0;
            if (this.quickResultView.bSpecPow)
            {
                nRowCount++;
            }
            if (this.quickResultView.bSpecPf)
            {
                nRowCount++;
            }
            if (this.quickResultView.bSpecFundCurr)
            {
                nRowCount++;
            }
            if (this.quickResultView.bJudgeRsce)
            {
                nRowCount++;
            }
            return nRowCount;
        }

        /// <summary>
        /// Builds the quick-start summary, the twin of getQuickResultView for the start of a
        /// test: the selected standard, class and wiring, which values are specified (with the
        /// analyser's settings as text) and the instantaneous power, power factor and current of
        /// the last monitor reading, in plain W and A with no prefix since FormResultInfo parses
        /// them back. Index 3 of the instant arrays is the total. Returns how many
        /// specified values there are, the rows FormResultInfo shows.
        /// </summary>
        public int getQuickStartView()
        {
            // The no-argument overload applies no filter, so nStd is the code of whichever
            // harmonic standard radio is checked, or 7 if none is.
            int nStd = this.getStdHa();
            // b312 splits the flags below: power and PF rows apply only outside 3-12, and the
            // Iequ/I1/Iref rows only inside it.
            bool b312 = (nStd == (int)haStd.Iec312_2004 || nStd == (int)haStd.Iec312_2011);
            this.quickStartView.nStandard = nStd;
            this.quickStartView.nClass = this.radioToInt(this.tbHaClass);
            this.quickStartView.wireMethod = "(" + this.sWiringMet[this.wiringMethod] + ")";
            this.quickStartView.bSpecPow = !b312 && this.radioHa3_2_DefiPowSpec.Checked;
            // The power-factor row needs class C and the PF/fundamental-current spec radio both
            // checked. The fundamental-current row copies it, so the two always count together.
            this.quickStartView.bSpecPf = !b312 && this.radioHa3_2_ClassC.Checked && this.radioHa3_2_PfAndFundCurrSpec.Checked;
            this.quickStartView.bSpecFundCurr = this.quickStartView.bSpecPf;
            this.quickStartView.bSpecIequ = b312 && this.radioHa3_12_Iequ_Spec.Checked;
            // The same radioHa3_12_I1_Spec button feeds both I1 and Iref. The edition decides
            // which one is set: 2004 gives I1 and 2011 gives Iref. They can never both be true.
            this.quickStartView.bSpecI1 = nStd == (int)haStd.Iec312_2004 && this.radioHa3_12_I1_Spec.Checked;
            this.quickStartView.bSpecIref = nStd == (int)haStd.Iec312_2011 && this.radioHa3_12_I1_Spec.Checked;
            // All setting strings are built whether or not their flag is set. A view must check
            // the flags to know which strings to show.
            this.quickStartView.sSpecPow = kha.Harm32.PowerLevel.ToString() + " W";
            this.quickStartView.sSpecPf = string.Format("{0:0.00}", kha.Harm32.PowerFactor);
            this.quickStartView.sSpecFundCurr = string.Format("{0:0.0} A", kha.Harm32.FundamentalCurrent);
            this.quickStartView.sSpecIequ = string.Format("{0:0.0} A", kha.Harm312.RatedCurrent);
            this.quickStartView.sSpecI1 = string.Format("{0:0.0} A", kha.Harm312.FundamentalCurrent);
            // Iref has no setting of its own here; it reuses the text built from
            // Harm312.FundamentalCurrent.
            this.quickStartView.sSpecIref = this.quickStartView.sSpecI1;
            for (int ch = 0; ch <= 3; ch++)
            {
                bool bTotal = (ch == 3);
                // Channels 0 to 2 come from the per-channel stMeas arrays and index 3 from its
                // totals. For example, dPowReal 12.3456 gives "12.35 W".
                this.quickStartView.InstantPower[ch] = string.Format("{0:0.00} W", bTotal ? this.stMeas.dTotalPowReal : this.stMeas.dPowReal[ch]);
                this.quickStartView.InstantPF[ch] = string.Format("{0:0.0000}", bTotal ? this.stMeas.dTotalPowPF : this.stMeas.dPowPF[ch]);
                // Current uses four decimals: 0.5 gives "0.5000 A".
                this.quickStartView.InstantCurrent[ch] = string.Format("{0:0.0000} A", bTotal ? this.stMeas.dTotalCurrAC : this.stMeas.dCurrAC[ch]);
            }
            int nSpecCount = 0;
            // The PF and fundamental-current flags are equal and each counts once, so they add 2
            // together. Outside 3-12 the count ranges from 0 to 3; inside it, Iequ plus I1 or Iref
            // gives at most 2.
            foreach (bool bSpec in new bool[] { this.quickStartView.bSpecPow, this.quickStartView.bSpecPf, this.quickStartView.bSpecFundCurr, this.quickStartView.bSpecIequ, this.quickStartView.bSpecI1, this.quickStartView.bSpecIref })
            {
                if (bSpec)
                {
                    nSpecCount++;
                }
            }
            return nSpecCount;
        }

        /// <summary>
        /// Moves focus from the focused settings combo box to a neighbouring control and then back
        /// to the combo box. The focus change raises the combo box's WinForms Leave and validation
        /// events. It does nothing when no listed combo box on tabs 0 to 3 is focused.
        /// </summary>
        public void fixComboText()
        {
            ComboBox comboFocused = this.getComboFocused();
            // SelectNextControl's second argument means forward. bBackward is therefore false,
            // which selects the previous control in tab order, and bForward is true.
            bool bBackward = false;
            bool bForward = true;
            if (comboFocused != null)
            {
                if (this.tabSettingMain.SelectedIndex == 0)
                {
                    // On the IEC 61000-3-2 tab, the margin, the two spec combos and the reference
                    // impedance device combo step to the previous control. All other combos on
                    // that tab step to the next one.
                    if (comboFocused == this.cmbHa3_2_Margin || comboFocused == this.cmbHa3_2_SpecDefiPow || comboFocused == this.cmbHa3_2_SpecFund || comboFocused == this.comboHa32_RefImpeDioDevName)
                    {
                        this.SelectNextControl(comboFocused, bBackward, true, true, true);
                    }
                    else if (comboFocused == this.cmbHa3_2_MeasTimeMin)
                    {
                        // Both calls start from comboFocused, not from the control the first call
                        // selected, so each searches forward from the same place.
                        this.SelectNextControl(comboFocused, bForward, true, true, true);
                        this.SelectNextControl(comboFocused, bForward, true, true, true);
                    }
                    else
                    {
                        this.SelectNextControl(comboFocused, bForward, true, true, true);
                    }
                }
                // The tab checks are separate if statements, not else-if. Each compares
                // SelectedIndex against its own tab number.
                if (this.tabSettingMain.SelectedIndex == 1)
                {
                    // On the 3-12 tab, the margin, Iequ and I1 combos step backward. The minutes
                    // combo gets two forward calls, and every other combo one forward call.
                    if (comboFocused == this.cmbHa3_12_Margin || comboFocused == this.cmbHa3_12_Iequ || comboFocused == this.cmbHa3_12_I1)
                    {
                        this.SelectNextControl(comboFocused, bBackward, true, true, true);
                    }
                    else if (comboFocused == this.cmbHa3_12_MeasTimeMin)
                    {
                        this.SelectNextControl(comboFocused, bForward, true, true, true);
                        this.SelectNextControl(comboFocused, bForward, true, true, true);
                    }
                    else
                    {
                        this.SelectNextControl(comboFocused, bForward, true, true, true);
                    }
                }
                if (this.tabSettingMain.SelectedIndex == 2)
                {
                    // On the 3-3 tab, the d margin and reference impedance device combos step
                    // backward. Both minutes combos, for Pst and for d, get two forward calls.
                    if (comboFocused == this.cmbVf3_3_dMargin || comboFocused == this.comboVf33_RefImpeDioDevName)
                    {
                        this.SelectNextControl(comboFocused, bBackward, true, true, true);
                    }
                    else if (comboFocused == this.cmbVf3_3_PstMeasTimeMin || comboFocused == this.cmbVf3_3_dMeasTimeMin)
                    {
                        this.SelectNextControl(comboFocused, bForward, true, true, true);
                        this.SelectNextControl(comboFocused, bForward, true, true, true);
                    }
                    else
                    {
                        this.SelectNextControl(comboFocused, bForward, true, true, true);
                    }
                }
                if (this.tabSettingMain.SelectedIndex == 3)
                {
                    // On the 3-11 tab, the d margin, the Xn impedance combo and the reference
                    // impedance device combo step backward.
                    if (comboFocused == this.cmbVf3_11_dMargin || comboFocused == this.cmbVf3_11_ImpSpecXn || comboFocused == this.comboVf311RefImpeDioDevName)
                    {
                        this.SelectNextControl(comboFocused, bBackward, true, true, true);
                    }
                    else if (comboFocused == this.cmbVf3_11_MeasTimeMin)
                    {
                        this.SelectNextControl(comboFocused, bForward, true, true, true);
                        this.SelectNextControl(comboFocused, bForward, true, true, true);
                    }
                    else
                    {
                        this.SelectNextControl(comboFocused, bForward, true, true, true);
                    }
                }
                // Focus returns to the original combo box, so the user keeps editing where they
                // were after the Leave-side events have run.
                comboFocused.Select();
            }
        }

        /// <summary>
        /// Returns the focused combo box among a fixed list per settings tab, or null when none of
        /// them has focus. It also returns null when the selected tab is not 0 to 3.
        /// </summary>
        public ComboBox getComboFocused()
        {
            ComboBox result = null;
            this.getStdHa("");
            // Each check can overwrite result. Only the one control that holds focus reports
            // Focused as true, so at most one assignment takes effect.
            if (this.tabSettingMain.SelectedIndex == 0)
            {
                if (this.cmbHa3_2_NomVolt.Focused)
                {
                    result = this.cmbHa3_2_NomVolt;
                }
                if (this.cmbHa3_2_MeasTimeMin.Focused)
                {
                    result = this.cmbHa3_2_MeasTimeMin;
                }
                if (this.cmbHa3_2_MeasTimeSec.Focused)
                {
                    result = this.cmbHa3_2_MeasTimeSec;
                }
                if (this.cmbHa3_2_Margin.Focused)
                {
                    result = this.cmbHa3_2_Margin;
                }
                if (this.cmbHa3_2_SpecDefiPow.Focused)
                {
                    result = this.cmbHa3_2_SpecDefiPow;
                }
                if (this.cmbHa3_2_SpecFund.Focused)
                {
                    result = this.cmbHa3_2_SpecFund;
                }
                if (this.comboHa32_RefImpeDioDevName.Focused)
                {
                    result = this.comboHa32_RefImpeDioDevName;
                }
            }
            if (this.tabSettingMain.SelectedIndex == 1)
            {
                // Tab 1 has no nominal-voltage combo in this list. It adds the RSCE judgement, Ui
                // and Unom combos, which fixComboText moves forward once.
                if (this.cmbHa3_12_MeasTimeMin.Focused)
                {
                    result = this.cmbHa3_12_MeasTimeMin;
                }
                if (this.cmbHa3_12_MeasTimeSec.Focused)
                {
                    result = this.cmbHa3_12_MeasTimeSec;
                }
                if (this.cmbHa3_12_JudgeRsce.Focused)
                {
                    result = this.cmbHa3_12_JudgeRsce;
                }
                if (this.cmbHa3_12_Ui.Focused)
                {
                    result = this.cmbHa3_12_Ui;
                }
                if (this.cmbHa3_12_Unom.Focused)
                {
                    result = this.cmbHa3_12_Unom;
                }
                if (this.cmbHa3_12_Margin.Focused)
                {
                    result = this.cmbHa3_12_Margin;
                }
                if (this.cmbHa3_12_Iequ.Focused)
                {
                    result = this.cmbHa3_12_Iequ;
                }
                if (this.cmbHa3_12_I1.Focused)
                {
                    result = this.cmbHa3_12_I1;
                }
            }
            if (this.tabSettingMain.SelectedIndex == 2)
            {
                // Tab 2 lists separate minutes, seconds, count and margin combos for the Pst and d
                // measurements.
                if (this.cmbVf3_3_NomVolt.Focused)
                {
                    result = this.cmbVf3_3_NomVolt;
                }
                if (this.cmbVf3_3_PstMeasTimeMin.Focused)
                {
                    result = this.cmbVf3_3_PstMeasTimeMin;
                }
                if (this.cmbVf3_3_PstMeasTimeSec.Focused)
                {
                    result = this.cmbVf3_3_PstMeasTimeSec;
                }
                if (this.cmbVf3_3_dMeasTimeMin.Focused)
                {
                    result = this.cmbVf3_3_dMeasTimeMin;
                }
                if (this.cmbVf3_3_dMeasTimeSec.Focused)
                {
                    result = this.cmbVf3_3_dMeasTimeSec;
                }
                if (this.cmbVf3_3_PstMeasCnt.Focused)
                {
                    result = this.cmbVf3_3_PstMeasCnt;
                }
                if (this.cmbVf3_3_dMeasCnt.Focused)
                {
                    result = this.cmbVf3_3_dMeasCnt;
                }
                if (this.cmbVf3_3_FlMargin.Focused)
                {
                    result = this.cmbVf3_3_FlMargin;
                }
                if (this.cmbVf3_3_dMargin.Focused)
                {
                    result = this.cmbVf3_3_dMargin;
                }
                if (this.comboVf33_RefImpeDioDevName.Focused)
                {
                    result = this.comboVf33_RefImpeDioDevName;
                }
            }
            if (this.tabSettingMain.SelectedIndex == 3)
            {
                // Tab 3 adds the four impedance spec combos Ra, Xa, Rn and Xn. Of these, only Xn
                // is stepped backward by fixComboText.
                if (this.cmbVf3_11_NomVolt.Focused)
                {
                    result = this.cmbVf3_11_NomVolt;
                }
                if (this.cmbVf3_11_MeasTimeMin.Focused)
                {
                    result = this.cmbVf3_11_MeasTimeMin;
                }
                if (this.cmbVf3_11_MeasTimeSec.Focused)
                {
                    result = this.cmbVf3_11_MeasTimeSec;
                }
                if (this.cmbVf3_11_MeasCnt.Focused)
                {
                    result = this.cmbVf3_11_MeasCnt;
                }
                if (this.cmbVf3_11_FlickerMargin.Focused)
                {
                    result = this.cmbVf3_11_FlickerMargin;
                }
                if (this.cmbVf3_11_dMargin.Focused)
                {
                    result = this.cmbVf3_11_dMargin;
                }
                if (this.comboVf311RefImpeDioDevName.Focused)
                {
                    result = this.comboVf311RefImpeDioDevName;
                }
                if (this.cmbVf3_11_ImpSpecRa.Focused)
                {
                    result = this.cmbVf3_11_ImpSpecRa;
                }
                if (this.cmbVf3_11_ImpSpecXa.Focused)
                {
                    result = this.cmbVf3_11_ImpSpecXa;
                }
                if (this.cmbVf3_11_ImpSpecRn.Focused)
                {
                    result = this.cmbVf3_11_ImpSpecRn;
                }
                if (this.cmbVf3_11_ImpSpecXn.Focused)
                {
                    result = this.cmbVf3_11_ImpSpecXn;
                }
            }
            return result;
        }

        /// <summary>
        /// Sets the checkbox text for the d(t) judgement on the 3-3 tab. The text is "d(t)&gt;3.3%"
        /// when the Ed1.1 measurement technique is checked and "Tmax" otherwise. Nothing changes
        /// when neither 3-3 radio is checked.
        /// </summary>
        public void chkTmax_Iec32Ed40()
        {
            if (this.radioVfStd_Iec61000_3_3_Auto.Checked || this.radioVfStd_Iec61000_3_3_Manu.Checked)
            {
                if (this.radioVfMeasTechEd11.Checked)
                {
                    this.chkVf3_3_JudMatDt.Text = "d(t)>3.3%";
                    // Returning here stops the "Tmax" assignment below from overwriting the Ed1.1
                    // text.
                    return;
                }
                this.chkVf3_3_JudMatDt.Text = "Tmax";
            }
        }

        /// <summary>
        /// An empty string contains none of the standard names, so every filtered branch is skipped
        /// and only the final full check runs.
        /// </summary>
        public int getStdHa()
        {
            return this.getStdHa("");
        }

        /// <summary>
        /// Returns the code of the checked harmonic standard radio: 0 Ed3.0, 1 Ed2.2, 2 JIS 2005, 3
        /// IEC 61000-3-12 2004, 4 Ed3.0 A2, 5 JIS 2011 and 6 IEC 61000-3-12 2011. The result is 7
        /// when no radio is checked. The "Ed4.0" branch skips the Ed30A2 button, code 4.
        /// </summary>
        public int getStdHa(string sStd)
        {
            // The value 7 means nothing matched yet; it is also what the method returns when no
            // radio is checked.
            int nStd = 7;
            // Each branch ignores the radio button for the standard named in sStd. If that button
            // is the checked one, nStd stays 7 and the final full check picks it up anyway, so the
            // result matches the unfiltered lookup.
            if (sStd.Contains("IEC 61000-3-2 Ed4.0"))
            {
                if (this.radioHaStd_Iec61000_3_2_Ed30.Checked)
                {
                    nStd = 0;
                }
                if (this.radioHaStd_Iec61000_3_2_Ed22.Checked)
                {
                    nStd = 1;
                }
                if (this.radioHaStd_Jis61000_3_2_2005.Checked)
                {
                    nStd = 2;
                }
                if (this.radioHaStd_Iec61000_3_12_2004.Checked)
                {
                    nStd = 3;
                }
                if (this.radioHaStd_Jis61000_3_2_2011.Checked)
                {
                    nStd = 5;
                }
                if (this.radioHaStd_Iec61000_3_12_2011.Checked)
                {
                    nStd = 6;
                }
            }
            if (sStd.Contains("IEC 61000-3-2 Ed3.0"))
            {
                if (this.radioHaStd_Iec61000_3_2_Ed22.Checked)
                {
                    nStd = 1;
                }
                if (this.radioHaStd_Jis61000_3_2_2005.Checked)
                {
                    nStd = 2;
                }
                if (this.radioHaStd_Iec61000_3_12_2004.Checked)
                {
                    nStd = 3;
                }
                if (this.radioHaStd_Iec61000_3_2_Ed30A2.Checked)
                {
                    nStd = 4;
                }
                if (this.radioHaStd_Jis61000_3_2_2011.Checked)
                {
                    nStd = 5;
                }
                if (this.radioHaStd_Iec61000_3_12_2011.Checked)
                {
                    nStd = 6;
                }
            }
            if (sStd.Contains("IEC 61000-3-2 Ed2.2"))
            {
                if (this.radioHaStd_Iec61000_3_2_Ed30.Checked)
                {
                    nStd = 0;
                }
                if (this.radioHaStd_Jis61000_3_2_2005.Checked)
                {
                    nStd = 2;
                }
                if (this.radioHaStd_Iec61000_3_12_2004.Checked)
                {
                    nStd = 3;
                }
                if (this.radioHaStd_Iec61000_3_2_Ed30A2.Checked)
                {
                    nStd = 4;
                }
                if (this.radioHaStd_Jis61000_3_2_2011.Checked)
                {
                    nStd = 5;
                }
                if (this.radioHaStd_Iec61000_3_12_2011.Checked)
                {
                    nStd = 6;
                }
            }
            if (sStd.Contains("IEC 61000-3-12 2011"))
            {
                if (this.radioHaStd_Iec61000_3_2_Ed30.Checked)
                {
                    nStd = 0;
                }
                if (this.radioHaStd_Iec61000_3_2_Ed22.Checked)
                {
                    nStd = 1;
                }
                if (this.radioHaStd_Jis61000_3_2_2005.Checked)
                {
                    nStd = 2;
                }
                if (this.radioHaStd_Iec61000_3_12_2004.Checked)
                {
                    nStd = 3;
                }
                if (this.radioHaStd_Iec61000_3_2_Ed30A2.Checked)
                {
                    nStd = 4;
                }
                if (this.radioHaStd_Jis61000_3_2_2011.Checked)
                {
                    nStd = 5;
                }
            }
            if (sStd.Contains("IEC 61000-3-12 2004"))
            {
                if (this.radioHaStd_Iec61000_3_2_Ed30.Checked)
                {
                    nStd = 0;
                }
                if (this.radioHaStd_Iec61000_3_2_Ed22.Checked)
                {
                    nStd = 1;
                }
                if (this.radioHaStd_Jis61000_3_2_2005.Checked)
                {
                    nStd = 2;
                }
                if (this.radioHaStd_Iec61000_3_2_Ed30A2.Checked)
                {
                    nStd = 4;
                }
                if (this.radioHaStd_Jis61000_3_2_2011.Checked)
                {
                    nStd = 5;
                }
                if (this.radioHaStd_Iec61000_3_12_2011.Checked)
                {
                    nStd = 6;
                }
            }
            if (sStd.Contains("JIS C 61000-3-2 2011"))
            {
                if (this.radioHaStd_Iec61000_3_2_Ed30.Checked)
                {
                    nStd = 0;
                }
                if (this.radioHaStd_Iec61000_3_2_Ed22.Checked)
                {
                    nStd = 1;
                }
                if (this.radioHaStd_Jis61000_3_2_2005.Checked)
                {
                    nStd = 2;
                }
                if (this.radioHaStd_Iec61000_3_12_2004.Checked)
                {
                    nStd = 3;
                }
                if (this.radioHaStd_Iec61000_3_2_Ed30A2.Checked)
                {
                    nStd = 4;
                }
                if (this.radioHaStd_Iec61000_3_12_2011.Checked)
                {
                    nStd = 6;
                }
            }
            if (sStd.Contains("JIS C 61000-3-2 2005"))
            {
                if (this.radioHaStd_Iec61000_3_2_Ed30.Checked)
                {
                    nStd = 0;
                }
                if (this.radioHaStd_Iec61000_3_2_Ed22.Checked)
                {
                    nStd = 1;
                }
                if (this.radioHaStd_Iec61000_3_12_2004.Checked)
                {
                    nStd = 3;
                }
                if (this.radioHaStd_Iec61000_3_2_Ed30A2.Checked)
                {
                    nStd = 4;
                }
                if (this.radioHaStd_Jis61000_3_2_2011.Checked)
                {
                    nStd = 5;
                }
                if (this.radioHaStd_Iec61000_3_12_2011.Checked)
                {
                    nStd = 6;
                }
            }
            // The full check runs only when no filtered branch found a checked button, including
            // when sStd named nothing.
            if (nStd >= 7)
            {
                if (this.radioHaStd_Iec61000_3_2_Ed30.Checked)
                {
                    nStd = 0;
                }
                if (this.radioHaStd_Iec61000_3_2_Ed22.Checked)
                {
                    nStd = 1;
                }
                if (this.radioHaStd_Jis61000_3_2_2005.Checked)
                {
                    nStd = 2;
                }
                if (this.radioHaStd_Iec61000_3_12_2004.Checked)
                {
                    nStd = 3;
                }
                if (this.radioHaStd_Iec61000_3_2_Ed30A2.Checked)
                {
                    nStd = 4;
                }
                if (this.radioHaStd_Jis61000_3_2_2011.Checked)
                {
                    nStd = 5;
                }
                if (this.radioHaStd_Iec61000_3_12_2011.Checked)
                {
                    nStd = 6;
                }
            }
            return nStd;
        }

        /// <summary>
        /// Returns 2 for IEC 61000-3-11, 1 for 3-3 manual and 0 for 3-3 automatic. With no radio
        /// checked it also returns 0, the same as automatic.
        /// </summary>
        public int getStdVf()
        {
            int result = 0;
            if (this.radioVfStd_Iec61000_3_11.Checked)
            {
                result = 2;
            }
            if (this.radioVfStd_Iec61000_3_3_Manu.Checked)
            {
                result = 1;
            }
            // This check comes last, so a checked automatic button wins over any other that is
            // also reported checked.
            if (this.radioVfStd_Iec61000_3_3_Auto.Checked)
            {
                result = 0;
            }
            return result;
        }
    }
}
