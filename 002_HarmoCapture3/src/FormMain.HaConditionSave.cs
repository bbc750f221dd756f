/*
 * Writes the harmonics test conditions shown on the form into a tab-separated text file, one
 * "label<TAB>value" line per setting, in a fixed order. The selected limitation standard decides
 * which group of controls is read: the 3-2 or the 3-12 group. The group that is not used is
 * written as fixed placeholder values, so the same labels appear in the same order for every
 * standard from 0 to 6. Some values are first copied from kha.Harm32 or kha.Harm312 into combo
 * boxes, and then read back from those combo boxes to be written. Progress is shown on
 * statusProgress, and the result is reported as a bool rather than by throwing.
 */
using System;
using System.Windows.Forms;
using Ivi.Visa.Interop;
using System.IO;
using Kikusui.KikusuiKha3.Interop;
using Microsoft.Win32;

namespace HarmoCapture3
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Returns false when every line was written, and true when anything inside the try throws.
        /// The file is opened before the try, so an error while opening it goes to the caller
        /// instead of returning true. After a failure, the lines written so far stay in the file.
        /// </summary>
        public bool saveHsFile(string sFileName)
        {
            // True only for standards 3 and 6, the same values the switch below treats as the 3-12
            // case. It picks which controls supply class, voltage, frequency, measurement time and
            // margin.
            bool l3_12 = radioToInt(tbHaStandard) == 3 || radioToInt(tbHaStandard) == 6;
            int sStd = radioToInt(tbHaStandard);

            // FileMode.Create overwrites an existing file of the same name, so an older file there
            // is lost even if writing later fails.
            FileStream fs1 = new FileStream(sFileName, FileMode.Create);
            StreamWriter sw = new StreamWriter(fs1);

            try
            {
                //  system 保存
                statusProgress.Value = 10;
                // The version is a fixed number formatted with two decimals. string.Format uses
                // the current culture, so the decimal separator follows the system settings.
                sw.WriteLine(string.Format("File Version\t{0:0.00}", 3.21));  //主にHS3キャプチャー上のファイルバージョン
                sw.WriteLine(string.Format("Limitation Std\t{0}", sStd));
                sw.WriteLine(string.Format("Meas Technic\t{0}", radioToInt(tbHaMeasTechnic)));
                if (!l3_12)
                {
                    // In the 3-2 branch, class comes from its radio group. The 3-12 branch writes
                    // a fixed 0 instead.
                    sw.WriteLine(string.Format("Class\t{0}", radioToInt(tbHaClass))); //&H-1~4) File Versionが3.05以前
                    sw.WriteLine(string.Format("Nominal Voltage\t{0}", radioComboToInt(tbHaNomVolt, 230, cmbHa3_2_NomVolt)));
                    sw.WriteLine(string.Format("Nominal Frequency\t{0}", radioToInt(tbHaNomFreq32)));
                    // Minutes and seconds are combined into seconds. For example, "2" and "30"
                    // give 2*60+30 = 150. Text that is empty or not an integer makes int.Parse
                    // throw, which ends the save with true.
                    int sMeasTime = int.Parse(cmbHa3_2_MeasTimeMin.Text) * 60 + int.Parse(cmbHa3_2_MeasTimeSec.Text);
                    sw.WriteLine(string.Format("Measurement Time\t{0}", sMeasTime));
                    sw.WriteLine(string.Format("Margin\t{0}", cmbHa3_2_Margin.Text));
                }
                else
                {
                    // For standards 3 and 6, class and nominal voltage are fixed at 0 and 230.
                    // Frequency, time and margin come from the 3-12 controls.
                    sw.WriteLine(string.Format("Class\t{0}", 0)); //&H-1~4) File Versionが3.05以前
                    sw.WriteLine(string.Format("Nominal Voltage\t{0}", 230));
                    sw.WriteLine(string.Format("Nominal Frequency\t{0}", radioToInt(tbHaNomFreq312)));
                    int sMeasTime = int.Parse(cmbHa3_12_MeasTimeMin.Text) * 60 + int.Parse(cmbHa3_12_MeasTimeSec.Text);
                    sw.WriteLine(string.Format("Measurement Time\t{0}", sMeasTime));
                    sw.WriteLine(string.Format("Margin\t{0}", cmbHa3_12_Margin.Text));
                }
                // These fields have no source on this form. Writing 0 keeps the label sequence the
                // same for every file.
                sw.WriteLine(string.Format("Memo\t{0}", 0));
                sw.WriteLine(string.Format("Model Name\t{0}", 0));
                sw.WriteLine(string.Format("Type\t{0}", 0));
                sw.WriteLine(string.Format("Serial No.\t{0}", 0));
                sw.WriteLine(string.Format("Tobs\t{0}", 0));

                // Each case writes the same labels in the same order. Only where the values come
                // from changes. A standard value outside 0 to 6 matches no case, so none of these
                // lines is written.
                switch (sStd)
                {
                    case 0:
                    case 1:
                    case 4:
                    case 5:  //JIS,EU
                        sw.WriteLine(string.Format("Definition of Power\t{0}", radioToInt(tbHaDefPower)));
                        // Saving also changes the UI. The combo text is replaced with the
                        // instrument's current power level, and that text is what gets saved, not
                        // what the user last typed.
                        cmbHa3_2_SpecDefiPow.Text = kha.Harm32.PowerLevel.ToString(); //SP=SR,SR*PFの切替が2009だけ対応してないため
                        sw.WriteLine(string.Format("Specified Power\t{0}", cmbHa3_2_SpecDefiPow.Text));
                        sw.WriteLine(string.Format("PF and Fund Current\t{0}", radioToInt(tbHaFundCurr)));
                        // The power factor is formatted with two decimals and passed with factor
                        // 100. The fundamental current below is formatted with one decimal and
                        // passed with factor 10.
                        cmbHa3_2_SpecPf.Text = string.Format("{0:0.00}", kha.Harm32.PowerFactor); //TabView.Toolsコンボボックスのアイテム最下位の値セット
                        sw.WriteLine(string.Format("Specified PF\t{0}", ComboToIntMag(cmbHa3_2_SpecPf, 100)));
                        cmbHa3_2_SpecFund.Text = string.Format("{0:0.0}", kha.Harm32.FundamentalCurrent);
                        sw.WriteLine(string.Format("Specified Fund Curr\t{0}", ComboToIntMag(cmbHa3_2_SpecFund, 10)));
                        sw.WriteLine(string.Format("Limit Values 3-2\t{0}", radioToInt(tbHaLimitVal32)));
                        // Only standard 5 takes the 600 W air-conditioner setting from its radio
                        // group. Standards 0, 1 and 4 always write 0.
                        if (sStd == 5)
                        { //IEC2014
                            sw.WriteLine(string.Format("600W Air conditioner\t{0}", radioToInt(tbHa600WAirCon)));
                        }
                        else
                        {
                            sw.WriteLine(string.Format("600W Air conditioner\t{0}", 0));
                        }
                        // The 3-12 fields are not used by these standards, so fixed values fill
                        // them and keep the line order.
                        sw.WriteLine(string.Format("Equipment\t{0}", 2));
                        sw.WriteLine(string.Format("Rated Voltage-Ui\t{0}", 230));
                        sw.WriteLine(string.Format("Rated Current Select\t{0}", 0));
                        sw.WriteLine(string.Format("Rated Current-Iequ\t{0}", 200));
                        sw.WriteLine(string.Format("Nominal Sys Volt\t{0}", 400));
                        sw.WriteLine(string.Format("Ref Fund Curr-I1\t{0}", 0));
                        sw.WriteLine(string.Format("Ref Fund Curr Spec\t{0}", 200));
                        sw.WriteLine(string.Format("Judgment Rsce\t{0}", 33));
                        sw.WriteLine(string.Format("Limit Value 3-12\t{0}", 1));
                        break;
                    // Same as the case above, except that the 600 W air-conditioner setting is
                    // always read from its radio group.
                    case 2:  //JIS 2007
                        sw.WriteLine(string.Format("Definition of Power\t{0}", radioToInt(tbHaDefPower)));
                        cmbHa3_2_SpecDefiPow.Text = kha.Harm32.PowerLevel.ToString(); //SP=SR,SR*PFの切替が2009だけ対応してないため
                        sw.WriteLine(string.Format("Specified Power\t{0}", cmbHa3_2_SpecDefiPow.Text));
                        sw.WriteLine(string.Format("PF and Fund Current\t{0}", radioToInt(tbHaFundCurr)));
                        cmbHa3_2_SpecPf.Text = string.Format("{0:0.00}", kha.Harm32.PowerFactor); //TabView.Toolsコンボボックスのアイテム最下位の値セット
                        sw.WriteLine(string.Format("Specified PF\t{0}", ComboToIntMag(cmbHa3_2_SpecPf, 100)));
                        cmbHa3_2_SpecFund.Text = string.Format("{0:0.0}", kha.Harm32.FundamentalCurrent);
                        sw.WriteLine(string.Format("Specified Fund Curr\t{0}", ComboToIntMag(cmbHa3_2_SpecFund, 10)));
                        sw.WriteLine(string.Format("Limit Values 3-2\t{0}", radioToInt(tbHaLimitVal32)));
                        sw.WriteLine(string.Format("600W Air conditioner\t{0}", radioToInt(tbHa600WAirCon)));
                        sw.WriteLine(string.Format("Equipment\t{0}", 2));
                        sw.WriteLine(string.Format("Rated Voltage-Ui\t{0}", 230));
                        sw.WriteLine(string.Format("Rated Current Select\t{0}", 0));
                        sw.WriteLine(string.Format("Rated Current-Iequ\t{0}", 200));
                        sw.WriteLine(string.Format("Nominal Sys Volt\t{0}", 400));
                        sw.WriteLine(string.Format("Ref Fund Curr-I1\t{0}", 0));
                        sw.WriteLine(string.Format("Ref Fund Curr Spec\t{0}", 200));
                        sw.WriteLine(string.Format("Judgment Rsce\t{0}", 33));
                        sw.WriteLine(string.Format("Limit Value 3-12\t{0}", 1));
                        break;
                    case 3:
                    case 6:   //JIS 12,IEC 12
                        // For standards 3 and 6, the 3-2 fields are fixed values, and the 3-12
                        // fields come from the controls.
                        sw.WriteLine(string.Format("Definition of Power\t{0}", 0));
                        sw.WriteLine(string.Format("Specified Power\t{0}", 100));
                        sw.WriteLine(string.Format("PF and Fund Current\t{0}", 0));
                        sw.WriteLine(string.Format("Specified PF\t{0}", 100));
                        sw.WriteLine(string.Format("Specified Fund Curr\t{0}", 200));
                        sw.WriteLine(string.Format("Limit Values 3-2\t{0}", 0));
                        sw.WriteLine(string.Format("600W Air conditioner\t{0}", 0));
                        sw.WriteLine(string.Format("Equipment\t{0}", radioToInt(tbHaEquipment)));
                        // Rated voltage, nominal system voltage and judgment Rsce are written as
                        // raw combo text, without any conversion, so whatever the user typed ends
                        // up in the file.
                        sw.WriteLine(string.Format("Rated Voltage-Ui\t{0}", cmbHa3_12_Ui.Text));
                        sw.WriteLine(string.Format("Rated Current Select\t{0}", radioToInt(tbHaRatedCurrIequ)));
                        // The rated current and fundamental current combos are overwritten from
                        // kha.Harm312 before being read, just as the 3-2 case does with
                        // kha.Harm32.
                        cmbHa3_12_Iequ.Text = string.Format("{0:0.0}", kha.Harm312.RatedCurrent);
                        sw.WriteLine(string.Format("Rated Current-Iequ\t{0}", ComboToIntMag(cmbHa3_12_Iequ, 10)));
                        sw.WriteLine(string.Format("Nominal Sys Volt\t{0}", cmbHa3_12_Unom.Text));
                        sw.WriteLine(string.Format("Ref Fund Curr-I1\t{0}", radioToInt(tbHaRefFundCurrI1)));
                        cmbHa3_12_I1.Text = string.Format("{0:0.0}", kha.Harm312.FundamentalCurrent);
                        sw.WriteLine(string.Format("Ref Fund Curr Spec\t{0}", ComboToIntMag(cmbHa3_12_I1, 10)));
                        sw.WriteLine(string.Format("Judgment Rsce\t{0}", cmbHa3_12_JudgeRsce.Text));
                        sw.WriteLine(string.Format("Limit Value 3-12\t{0}", radioToInt(tbHaLimitVal312)));
                        break;
                }

                // SelectedIndex is written, not the range text. It is -1 when no item is selected.
                sw.WriteLine(string.Format("Voltage Range L1\t{0}", cmbVoltRangeL1.SelectedIndex));
                sw.WriteLine(string.Format("Voltage Range L2\t{0}", cmbVoltRangeL2.SelectedIndex));
                sw.WriteLine(string.Format("Voltage Range L3\t{0}", cmbVoltRangeL3.SelectedIndex));
                sw.WriteLine(string.Format("Current Range L1\t{0}", cmbCurrRangeL1.SelectedIndex));
                sw.WriteLine(string.Format("Current Range L2\t{0}", cmbCurrRangeL2.SelectedIndex));
                sw.WriteLine(string.Format("Current Range L3\t{0}", cmbCurrRangeL3.SelectedIndex));
                // These three terminal lines are written again further down with the same values.
                // Both copies belong to the fixed line sequence.
                sw.WriteLine(string.Format("Curr Input Terminal L1\t{0}", radioToInt(tbCurrInputTermL1)));
                sw.WriteLine(string.Format("Curr Input Terminal L2\t{0}", radioToInt(tbCurrInputTermL2)));
                sw.WriteLine(string.Format("Curr Input Terminal L3\t{0}", radioToInt(tbCurrInputTermL3)));
                // 現状の形式は無し
                sw.WriteLine(string.Format("Scaling L1\t{0}", 0));
                sw.WriteLine(string.Format("Scaling L2\t{0}", 0));
                sw.WriteLine(string.Format("Scaling L3\t{0}", 0));

                // These three values come from menu check states, not from radio groups.
                sw.WriteLine(string.Format("Wiring Method\t{0}", menuChkToInt(tbMenuTest_Wiring)));
                sw.WriteLine(string.Format("PLL Source\t{0}", menuChkToInt(tbMenuTest_PllSource)));
                sw.WriteLine(string.Format("Channel Linkage\t{0}", menuChkToInt(tbMenuTest_ChLink)));

                // 現状の形式は無し
                sw.WriteLine(string.Format("Company\t{0}", 0));
                sw.WriteLine(string.Format("Test Engineer\t{0}", 0));
                sw.WriteLine(string.Format("Operating Mode\t{0}", 0));
                sw.WriteLine(string.Format("Climatic Condition\t{0}", 0));
                sw.WriteLine(string.Format("Supply Source\t{0}", 0));
                sw.WriteLine(string.Format("Reference Impedance\t{0}", 0));
                sw.WriteLine(string.Format("Limit Std Def\t{0}", 0));
                sw.WriteLine(string.Format("Limit Std Name\t{0}", 0));
                sw.WriteLine(string.Format("Meas Std Def\t{0}", 0));
                sw.WriteLine(string.Format("Meas Std Name\t{0}", 0));

                // Values come from the controls on the Scaling object. Ratios are passed with
                // factor 1000, and crest factors and phase adjustments with factor 100.
                sw.WriteLine(string.Format("Volt Scaling L1\t{0}", chkToInt(Scaling.chkVoltScalingL1)));
                sw.WriteLine(string.Format("Volt Scaling L2\t{0}", chkToInt(Scaling.chkVoltScalingL2)));
                sw.WriteLine(string.Format("Volt Scaling L3\t{0}", chkToInt(Scaling.chkVoltScalingL3)));
                sw.WriteLine(string.Format("Pt Ratio L1\t{0}", ComboToIntMag(Scaling.comboPtRatioL1, 1000)));
                sw.WriteLine(string.Format("Pt Ratio L2\t{0}", ComboToIntMag(Scaling.comboPtRatioL2, 1000)));
                sw.WriteLine(string.Format("Pt Ratio L3\t{0}", ComboToIntMag(Scaling.comboPtRatioL3, 1000)));
                sw.WriteLine(string.Format("Volt Cf L1\t{0}", ComboToIntMag(Scaling.comboVoltCfL1, 100)));
                sw.WriteLine(string.Format("Volt Cf L2\t{0}", ComboToIntMag(Scaling.comboVoltCfL2, 100)));
                sw.WriteLine(string.Format("Volt Cf L3\t{0}", ComboToIntMag(Scaling.comboVoltCfL3, 100)));
                sw.WriteLine(string.Format("Curr Scaling L1\t{0}", chkToInt(Scaling.chkCurrScalingL1)));
                sw.WriteLine(string.Format("Curr Scaling L2\t{0}", chkToInt(Scaling.chkCurrScalingL2)));
                sw.WriteLine(string.Format("Curr Scaling L3\t{0}", chkToInt(Scaling.chkCurrScalingL3)));
                sw.WriteLine(string.Format("Ext Cs Ratio L1\t{0}", ComboToIntMag(Scaling.comboExtCsRatioL1, 1000)));
                sw.WriteLine(string.Format("Ext Cs Ratio L2\t{0}", ComboToIntMag(Scaling.comboExtCsRatioL2, 1000)));
                sw.WriteLine(string.Format("Ext Cs Ratio L3\t{0}", ComboToIntMag(Scaling.comboExtCsRatioL3, 1000)));
                sw.WriteLine(string.Format("Ct Ratio L1\t{0}", ComboToIntMag(Scaling.comboCtRatioL1, 1000)));
                sw.WriteLine(string.Format("Ct Ratio L2\t{0}", ComboToIntMag(Scaling.comboCtRatioL2, 1000)));
                sw.WriteLine(string.Format("Ct Ratio L3\t{0}", ComboToIntMag(Scaling.comboCtRatioL3, 1000)));
                sw.WriteLine(string.Format("Curr Cf L1\t{0}", ComboToIntMag(Scaling.comboCurrCfL1, 100)));
                sw.WriteLine(string.Format("Curr Cf L2\t{0}", ComboToIntMag(Scaling.comboCurrCfL2, 100)));
                sw.WriteLine(string.Format("Curr Cf L3\t{0}", ComboToIntMag(Scaling.comboCurrCfL3, 100)));

                // Second copy of the terminal lines, same values as above.
                sw.WriteLine(string.Format("Curr Input Terminal L1\t{0}", radioToInt(tbCurrInputTermL1)));
                sw.WriteLine(string.Format("Curr Input Terminal L2\t{0}", radioToInt(tbCurrInputTermL2)));
                sw.WriteLine(string.Format("Curr Input Terminal L3\t{0}", radioToInt(tbCurrInputTermL3)));
                sw.WriteLine(string.Format("V/I Phase ADJ L1\t{0}", ComboToIntMag(Scaling.comboViPhaseAdjL1, 100)));
                sw.WriteLine(string.Format("V/I Phase ADJ L2\t{0}", ComboToIntMag(Scaling.comboViPhaseAdjL2, 100)));
                sw.WriteLine(string.Format("V/I Phase ADJ L3\t{0}", ComboToIntMag(Scaling.comboViPhaseAdjL3, 100)));

                // 現状の形式は無し
                sw.WriteLine(string.Format("AC Power Source Model\t{0}", 0));
                sw.WriteLine(string.Format("Idn Response\t{0}", 0));
                sw.WriteLine(string.Format("Phase Type\t{0}", 0));
                sw.WriteLine(string.Format("Voltage Setting\t{0}", 0));
                sw.WriteLine(string.Format("Freq Setting\t{0}", 0));
                sw.WriteLine(string.Format("Volt Hi Range\t{0}", 0));
                sw.WriteLine(string.Format("On Phase\t{0}", 0));
                sw.WriteLine(string.Format("Phase Angle\t{0}", 0));
                sw.WriteLine(string.Format("Impedance Setting\t{0}", 0));
                sw.WriteLine(string.Format("Number of LIN\t{0}", 0));
                sw.WriteLine(string.Format("LIN control\t{0}", 0));

                // Reuses the same radio group and combo as the "Ref Fund Curr" lines. For
                // standards other than 3 and 6, cmbHa3_12_I1 is not refreshed from kha during this
                // call, so it holds whatever text it already had.
                sw.WriteLine(string.Format("Ref Curr Select\t{0}", radioToInt(tbHaRefFundCurrI1)));
                sw.WriteLine(string.Format("Ref Curr-Iref\t{0}", ComboToIntMag(cmbHa3_12_I1, 10)));

                // The device name is written as-is. The remote flag is converted by boolToInt.
                sw.WriteLine(string.Format("RefImpeDevName\t{0}", g_DioDevName));
                sw.WriteLine(string.Format("RefImpeControl\t{0}", boolToInt(g_bDioRemote)));
                sw.WriteLine(string.Format("RefImpeValue\t{0}", radioToInt(tbHaJis32RefImpeVal)));

                // Progress reaches 100 only when every line was written. After an exception it
                // stays where it was.
                statusProgress.Value = 100;
            }
            catch
            {
                // The writer is closed first so its buffered lines are flushed before the stream
                // closes.
                sw.Close();
                fs1.Close();
                // true tells the caller the save failed.
                return true;
            }
            // StreamWriter.Close also closes the underlying stream, so the fs1.Close that follows
            // is a repeat close and has no effect.
            sw.Close();
            fs1.Close();

            // false means the whole file was written.
            return false;
        }
    }
}
