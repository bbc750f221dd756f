/*
 * Loads a saved voltage-fluctuation condition file and pushes its settings into the form's
 * controls and the instrument object. readVsFile works in two passes. First it splits every line
 * into an item name and a value, and stores the value as text, int and double in the shared vfCond
 * array. Then it walks those slots and, for each known item name, sets the matching buttons, combo
 * boxes and check boxes and calls their click or Leave handlers. Which group of controls gets an
 * item depends on state fixed earlier in the walk: the flicker mode from the second line, and any
 * Limitation Std choice seen before that item.
 */
using System;
using System.Windows.Forms;
using Kikusui.KikusuiKha3.Interop;
using Ivi.Visa.Interop;
using System.IO;
using System.IO.Ports;
namespace HarmoCapture3
{
    public partial class FormMain : Form
    {

        #region ConditionFile Process
        /**********************************************************************************
         * 
         * ConditionFile Process
         * 
         * *******************************************************************************/
        /// <summary>
        /// 設定ファイルのリード
        /// </summary>
        /// <param name="sFileName">リードするファイル名</param>
        /// <returns>true=エラー</returns>

        public bool readVsFile(string sFileName)
        {
            // deCnt is reused by both passes. In the first it counts lines read, and in the second
            // it walks the filled slots.
            int deCnt = 0;
            //---------------------------
            // ファイル読込
            //---------------------------

            string cLine;
            // File.OpenText runs outside the try. A missing or unreadable file therefore throws to
            // the caller instead of returning true.
            StreamReader cStrmReader = File.OpenText(sFileName);
            try
            {
                // Each line is split at its first tab into item name and value. The value is also
                // kept as int and double. A line with no tab makes IndexOf return -1, so Substring
                // throws. More than 120 lines overrun vfCond. In both cases the catch reports
                // failure and no control has been touched yet. The slots are cleared first, so no
                // item of an earlier file is applied again.
                Array.Clear(vfCond, 0, vfCond.Length);
                // Slot deCnt holds line deCnt of the file, so slot 1 is the second line and slot
                // 41 is the forty-second. The second pass relies on these fixed positions.
                for (deCnt = 0; (cLine = cStrmReader.ReadLine()) != null; deCnt++)
                {
                    // The raw line is kept in sLine next to the split parts.
                    vfCond[deCnt].sLine = cLine;
                    // Only the first tab splits the line. A line "Pst Meas Time\t600" gives sItem
                    // "Pst Meas Time" and sData "600". Any further tabs stay inside sData.
                    int cPoint = cLine.IndexOf('\t');
                    vfCond[deCnt].sItem = cLine.Substring(0, cPoint);
                    vfCond[deCnt].sData = cLine.Substring(cPoint + 1);
                    // The same value is parsed both as int and as double, so each later item can
                    // pick whichever form it needs without parsing again.
                    vfCond[deCnt].nData = getStrToInt(vfCond[deCnt].sData);
                    vfCond[deCnt].dData = getStrToDbl(vfCond[deCnt].sData);
                }
            }
            catch
            {
                // A read failure closes the reader and reports an error before bReadCond is raised
                // or any control changes.
                cStrmReader.Close();
                return (true);
            }
            //---------------------------
            //　情報転送
            //---------------------------
            bReadCond = true;
            try
            {
                // dVersion takes the File Version value in the loop.
                double dVersion;
                // bVfMode starts false. Until a Limitation Std item sets it, Nominal Voltage,
                // Nominal Frequency and dmax Limit Value items go to the ...33 controls.
                bool bVfMode = false;
                int nFlickerMode = 0;
                int nValMin;
                int nValSec;

                // The largeBtnVf button is checked once, before any item is applied.
                largeBtnVf.Checked = true;
                // The flicker mode is taken by position from the second line of the file, whatever
                // its item name. It is fixed before the loop, so it steers every mode switch below
                // the same way for the whole file. Values other than 0, 1 or 2 make those switches
                // ignore the items they handle.
                nFlickerMode = vfCond[1].nData;

                // The loop runs until the first slot with no item name. This is normally the slot
                // after the last line read. A file of exactly 120 lines has no such slot, so
                // indexing past the array throws and the catch reports an error.
                for (deCnt = 0; vfCond[deCnt].sItem != null; deCnt++)
                {
                    // Every item name is compared by exact, case-sensitive string equality. A name
                    // with extra spaces or different case is silently skipped.
                    if (vfCond[deCnt].sItem == "File Version")
                        dVersion = vfCond[deCnt].dData;
                    if (vfCond[deCnt].sItem == "Limitation Std")
                    {
                        // All three standard buttons are cleared first, so only the one chosen by
                        // the value ends up checked.
                        tbVfStandard[0].Checked = false;
                        tbVfStandard[1].Checked = false;
                        tbVfStandard[2].Checked = false;
                        // The value indexes the button array directly. Values 0 to 2 pick a
                        // button, and any other value throws and lands in the catch below with
                        // earlier items already applied.
                        tbVfStandard[vfCond[deCnt].nData].Checked = true;
                        tbVfStandard[vfCond[deCnt].nData].PerformClick();
                        // Only index 2 sets bVfMode. Items after this line in the file then use
                        // the ...311 controls, and items before it have already gone to the ...33
                        // ones, so the order of lines in the file matters.
                        bVfMode = vfCond[deCnt].nData > 1;
                    }
                    if (vfCond[deCnt].sItem == "Meas Technic")
                    {
                        radioVfMeasTechEd11.Checked = false;
                        radioVfMeasTechEd20.Checked = false;
                        // Value 0 selects Ed1.1. Every other value, including negative or unparsed
                        // ones, selects Ed2.0.
                        if (vfCond[deCnt].nData == 0)
                        {
                            radioVfMeasTechEd11.Checked = true;
                            radioVfMeasTechEd11.PerformClick();
                            // The measurement standard string is written to the kha.Vfl33 object
                            // as well as the radio button being set, so the form and that object
                            // are kept in step here.
                            kha.Vfl33.MeasurementStandard = "IEC 61000-4-15 Ed1.1";
                        }
                        else
                        {
                            radioVfMeasTechEd20.Checked = true;
                            radioVfMeasTechEd20.PerformClick();
                            kha.Vfl33.MeasurementStandard = "IEC 61000-4-15 Ed2.0";

                        }
                    }
                    if (vfCond[deCnt].sItem == "Nominal Voltage")
                    {
                        if (!bVfMode)
                        {
                            // A value of exactly 230 picks the first nominal-voltage button. Any
                            // other value picks the second button and copies the raw text into the
                            // combo box.
                            if (vfCond[deCnt].nData == 230)
                            {
                                tbVfNomVolt33[0].Checked = false;
                                // Checked is set false and then true, so the final assignment is
                                // always a change, even if the button was already checked.
                                tbVfNomVolt33[0].Checked = true;
                                tbVfNomVolt33[0].PerformClick();
                            }
                            else
                            {
                                tbVfNomVolt33[1].Checked = false;
                                tbVfNomVolt33[1].Checked = true;
                                tbVfNomVolt33[1].PerformClick();
                                // The raw sData text is used here, not the parsed int, so a value
                                // such as "120.5" reaches the box unchanged.
                                cmbVf3_3_NomVolt.Text = vfCond[deCnt].sData;
                                // Calling the Leave handler with null sender and args runs the
                                // same code that runs when focus leaves the box. Values loaded
                                // from file go through that path too.
                                cmbVf3_3_NomVolt_Leave(null, null);
                            }
                        }
                        else
                        {
                            if (vfCond[deCnt].nData == 230)
                            {
                                tbVfNomVolt311[0].Checked = false;
                                tbVfNomVolt311[0].Checked = true;
                                tbVfNomVolt311[0].PerformClick();
                            }
                            else
                            {
                                tbVfNomVolt311[1].Checked = false;
                                tbVfNomVolt311[1].Checked = true;
                                tbVfNomVolt311[1].PerformClick();
                                cmbVf3_11_NomVolt.Text = vfCond[deCnt].sData;
                                cmbVf3_11_NomVolt_Leave(null, null);
                            }
                        }
                    }
                    if (vfCond[deCnt].sItem == "Nominal Frequency")
                    {
                        if (!bVfMode)
                        {
                            // The value is used as a button index. An index outside tbVfNomFreq33
                            // throws into the catch below.
                            tbVfNomFreq33[vfCond[deCnt].nData].Checked = false;
                            tbVfNomFreq33[vfCond[deCnt].nData].Checked = true;
                            tbVfNomFreq33[vfCond[deCnt].nData].PerformClick();
                        }
                        else
                        {
                            tbVfNomFreq311[vfCond[deCnt].nData].Checked = false;
                            tbVfNomFreq311[vfCond[deCnt].nData].Checked = true;
                            tbVfNomFreq311[vfCond[deCnt].nData].PerformClick();
                        }
                    }
                    // In mode 0 the Pst time and count go to the ...3_3 Pst boxes, in mode 1 the d
                    // time and count go to the ...3_3 d boxes, and in mode 2 the Pst time and
                    // count go to the ...3_11 boxes. Items that do not match the current mode are
                    // skipped.
                    switch (nFlickerMode)
                    {
                        case 0:
                            if (vfCond[deCnt].sItem == "Pst Meas Time")
                            {
                                // The stored time is a count of seconds split into minutes and
                                // seconds. For example, 600 gives 10 and 0, and 45 gives 0 and 45.
                                nValMin = vfCond[deCnt].nData / 60;
                                nValSec = vfCond[deCnt].nData % 60;
                                // When minutes are zero the seconds box is filled before the
                                // minutes box, and otherwise minutes go first. Keep this order
                                // when editing.
                                if (nValMin == 0)
                                {
                                    cmbVf3_3_PstMeasTimeSec.Text = nValSec.ToString();
                                    cmbVf3_3_PstMeasTimeMin.Text = nValMin.ToString();
                                }
                                else
                                {
                                    cmbVf3_3_PstMeasTimeMin.Text = nValMin.ToString();
                                    cmbVf3_3_PstMeasTimeSec.Text = nValSec.ToString();
                                }
                                // Both Leave handlers run, minutes before seconds, after both
                                // boxes hold their new text.
                                cmbVf3_3_PstMeasTimeMin_Leave(null, null);
                                cmbVf3_3_PstMeasTimeSec_Leave(null, null);
                            }
                            if (vfCond[deCnt].sItem == "Pst Meas Count")
                            {
                                // The count is written back from the parsed int. Text that does
                                // not parse as int reaches the box as whatever getStrToInt
                                // returned.
                                cmbVf3_3_PstMeasCnt.Text = vfCond[deCnt].nData.ToString();
                                cmbVf3_3_PstMeasCnt_Leave(null, null);
                            }
                            break;
                        case 1:
                            if (vfCond[deCnt].sItem == "d Meas Time")
                            {
                                // This uses the same seconds split as the Pst time. For example,
                                // 125 seconds gives 2 minutes and 5 seconds.
                                nValMin = vfCond[deCnt].nData / 60;
                                nValSec = vfCond[deCnt].nData % 60;
                                if (nValMin == 0)
                                {
                                    cmbVf3_3_dMeasTimeSec.Text = nValSec.ToString();
                                    cmbVf3_3_dMeasTimeMin.Text = nValMin.ToString();
                                }
                                else
                                {
                                    cmbVf3_3_dMeasTimeMin.Text = nValMin.ToString();
                                    cmbVf3_3_dMeasTimeSec.Text = nValSec.ToString();
                                }
                                cmbVf3_3_dMeasTimeMin_Leave(null, null);
                                cmbVf3_3_dMeasTimeSec_Leave(null, null);
                            }
                            if (vfCond[deCnt].sItem == "d Meas Count")
                            {
                                cmbVf3_3_dMeasCnt.Text = vfCond[deCnt].nData.ToString();
                                cmbVf3_3_dMeasCnt_Leave(null, null);
                            }
                            break;
                        case 2:
                            if (vfCond[deCnt].sItem == "Pst Meas Time")
                            {
                                // In mode 2 the Pst time goes to the ...3_11 boxes, which have no
                                // Pst or d in their names.
                                nValMin = vfCond[deCnt].nData / 60;
                                nValSec = vfCond[deCnt].nData % 60;
                                if (nValMin == 0)
                                {
                                    cmbVf3_11_MeasTimeSec.Text = nValSec.ToString();
                                    cmbVf3_11_MeasTimeMin.Text = nValMin.ToString();
                                }
                                else
                                {
                                    cmbVf3_11_MeasTimeMin.Text = nValMin.ToString();
                                    cmbVf3_11_MeasTimeSec.Text = nValSec.ToString();
                                }
                                cmbVf3_11_MeasTimeMin_Leave(null, null);
                                cmbVf3_11_MeasTimeSec_Leave(null, null);
                            }
                            if (vfCond[deCnt].sItem == "Pst Meas Count")
                            {
                                cmbVf3_11_MeasCnt.Text = vfCond[deCnt].nData.ToString();
                                cmbVf3_11_MeasCnt_Leave(null, null);
                            }
                            break;
                        default:
                            break;
                    }
                    // The dmax limit value is a button index into the ...33 or ...311 array,
                    // chosen by bVfMode as set so far.
                    if (vfCond[deCnt].sItem == "dmax Limit Value")
                    {
                        if (!bVfMode)
                        {
                            tbVfDmaxLim33[vfCond[deCnt].nData].Checked = false;
                            tbVfDmaxLim33[vfCond[deCnt].nData].Checked = true;
                            tbVfDmaxLim33[vfCond[deCnt].nData].PerformClick();
                        }
                        else
                        {
                            tbVfDmaxLim311[vfCond[deCnt].nData].Checked = false;
                            tbVfDmaxLim311[vfCond[deCnt].nData].Checked = true;
                            tbVfDmaxLim311[vfCond[deCnt].nData].PerformClick();
                        }
                    }
                    // The margin items are also routed by flicker mode. Mode 0 takes both margins
                    // into ...3_3 boxes, mode 1 takes only d Margin, and mode 2 takes both into
                    // ...3_11 boxes.
                    switch (nFlickerMode)
                    {
                        case 0:
                            if (vfCond[deCnt].sItem == "Flicker Margin")
                            {
                                // Margins are copied as raw text, so any decimal form in the file
                                // is kept as written.
                                cmbVf3_3_FlMargin.Text = vfCond[deCnt].sData;
                                cmbVf3_3_FlMargin_Leave(null, null);
                            }
                            if (vfCond[deCnt].sItem == "d Margin")
                            {
                                cmbVf3_3_dMargin.Text = vfCond[deCnt].sData;
                                cmbVf3_3_dMargin_Leave(null, null);
                            }
                            break;
                        case 1:
                            if (vfCond[deCnt].sItem == "d Margin")
                            {
                                cmbVf3_3_dMargin.Text = vfCond[deCnt].sData;
                                cmbVf3_3_dMargin_Leave(null, null);
                            }
                            break;
                        case 2:
                            if (vfCond[deCnt].sItem == "Flicker Margin")
                            {
                                cmbVf3_11_FlickerMargin.Text = vfCond[deCnt].sData;
                                cmbVf3_11_FlickerMargin_Leave(null, null);
                            }
                            if (vfCond[deCnt].sItem == "d Margin")
                            {
                                cmbVf3_11_dMargin.Text = vfCond[deCnt].sData;
                                cmbVf3_11_dMargin_Leave(null, null);
                            }
                            break;
                        default:
                            break;
                    }
                    // Each judge factor is on when its value is above zero, and off for zero or a
                    // negative value. It always sets the ...3_3 and ...3_11 check boxes together,
                    // whatever the flicker mode.
                    if (vfCond[deCnt].sItem == "Judge Factor Pst")
                    {
                        if (vfCond[deCnt].nData > 0)
                        {
                            // The box is first set to the opposite state, so the last assignment
                            // is always a change to the wanted state.
                            chkVf3_3_JudMatPst.Checked = false;
                            chkVf3_3_JudMatPst.Checked = true;
                            chkVf3_11_JudMatPst.Checked = false;
                            chkVf3_11_JudMatPst.Checked = true;
                        }
                        else
                        {
                            chkVf3_3_JudMatPst.Checked = true;
                            chkVf3_3_JudMatPst.Checked = false;
                            chkVf3_11_JudMatPst.Checked = true;
                            chkVf3_11_JudMatPst.Checked = false;
                        }
                    }
                    if (vfCond[deCnt].sItem == "Judge Factor Plt")
                    {
                        if (vfCond[deCnt].nData > 0)
                        {
                            chkVf3_3_JudMatPlt.Checked = false;
                            chkVf3_3_JudMatPlt.Checked = true;
                            chkVf3_11_JudMatPlt.Checked = false;
                            chkVf3_11_JudMatPlt.Checked = true;
                        }
                        else
                        {
                            chkVf3_3_JudMatPlt.Checked = true;
                            chkVf3_3_JudMatPlt.Checked = false;
                            chkVf3_11_JudMatPlt.Checked = true;
                            chkVf3_11_JudMatPlt.Checked = false;
                        }
                    }
                    if (vfCond[deCnt].sItem == "Judge Factor dc")
                    {
                        if (vfCond[deCnt].nData > 0)
                        {
                            chkVf3_3_JudMatDc.Checked = false;
                            chkVf3_3_JudMatDc.Checked = true;
                            chkVf3_11_JudMatDc.Checked = false;
                            chkVf3_11_JudMatDc.Checked = true;
                        }
                        else
                        {
                            chkVf3_3_JudMatDc.Checked = true;
                            chkVf3_3_JudMatDc.Checked = false;
                            chkVf3_11_JudMatDc.Checked = true;
                            chkVf3_11_JudMatDc.Checked = false;
                        }
                    }
                    if (vfCond[deCnt].sItem == "Judge Factor dmax")
                    {
                        if (vfCond[deCnt].nData > 0)
                        {
                            chkVf3_3_JudMatDmax.Checked = false;
                            chkVf3_3_JudMatDmax.Checked = true;
                            chkVf3_11_JudMatDmax.Checked = false;
                            chkVf3_11_JudMatDmax.Checked = true;
                        }
                        else
                        {
                            chkVf3_3_JudMatDmax.Checked = true;
                            chkVf3_3_JudMatDmax.Checked = false;
                            chkVf3_11_JudMatDmax.Checked = true;
                            chkVf3_11_JudMatDmax.Checked = false;
                        }
                    }
                    if (vfCond[deCnt].sItem == "Judge Factor dt")
                    {
                        if (vfCond[deCnt].nData > 0)
                        {
                            chkVf3_3_JudMatDt.Checked = false;
                            chkVf3_3_JudMatDt.Checked = true;
                            chkVf3_11_JudMatDt.Checked = false;
                            chkVf3_11_JudMatDt.Checked = true;
                        }
                        else
                        {
                            chkVf3_3_JudMatDt.Checked = true;
                            chkVf3_3_JudMatDt.Checked = false;
                            chkVf3_11_JudMatDt.Checked = true;
                            chkVf3_11_JudMatDt.Checked = false;
                        }
                    }
                    // The test-impedance items are applied only in flicker mode 2. In modes 0 and
                    // 1 they are read but ignored.
                    if (nFlickerMode == 2)
                    {
                        if (vfCond[deCnt].sItem == "Z test")
                        {
                            // getTestImpedanceVf311_Spec runs before the Z test button is
                            // selected, every time a Z test item is found.
                            getTestImpedanceVf311_Spec();
                            tbVfZtest[vfCond[deCnt].nData].Checked = false;
                            tbVfZtest[vfCond[deCnt].nData].Checked = true;
                            tbVfZtest[vfCond[deCnt].nData].PerformClick();
                        }
                        if (vfCond[deCnt].sItem == "Ra test")
                        {
                            // The file stores the value in hundredths. It is divided by 100 and
                            // shown with two decimals, so 1234 becomes "12.34" and 5 becomes
                            // "0.05". The decimal mark follows the current culture.
                            cmbVf3_11_ImpSpecRa.Text = string.Format("{0:0.00}", vfCond[deCnt].dData / 100);
                            cmbVf3_11_ImpSpecRa_Leave(null, null);
                        }
                        if (vfCond[deCnt].sItem == "Xa test")
                        {
                            cmbVf3_11_ImpSpecXa.Text = string.Format("{0:0.00}", vfCond[deCnt].dData / 100);
                            cmbVf3_11_ImpSpecXa_Leave(null, null);
                        }
                        if (vfCond[deCnt].sItem == "Rn test")
                        {
                            cmbVf3_11_ImpSpecRn.Text = string.Format("{0:0.00}", vfCond[deCnt].dData / 100);
                            cmbVf3_11_ImpSpecRn_Leave(null, null);
                        }
                        if (vfCond[deCnt].sItem == "Xn test")
                        {
                            cmbVf3_11_ImpSpecXn.Text = string.Format("{0:0.00}", vfCond[deCnt].dData / 100);
                            cmbVf3_11_ImpSpecXn_Leave(null, null);
                        }
                    }
                    // The channel-link toggle reads slot 41 by position, not by item name. It
                    // runs, with its CheckedChanged handler, before the L1 ranges are set.
                    if (vfCond[deCnt].sItem == "Voltage Range L1")
                    {
                        this.tglMenuChLink(vfCond[41].nData);
                        this.menuTest_ChLink_CheckedChanged(null, null);
                        // The L1 range is also written to the All box. A later L2 or L3 item can
                        // then differ from it. The value indexes sVoltageRange, so an index
                        // outside that array throws into the catch.
                        cmbVoltRangeL1.Text = sVoltageRange[vfCond[deCnt].nData];
                        cmbVoltRangeAll.Text = sVoltageRange[vfCond[deCnt].nData];
                    }
                    if (vfCond[deCnt].sItem == "Voltage Range L2")
                    {
                        cmbVoltRangeL2.Text = sVoltageRange[vfCond[deCnt].nData];
                    }
                    if (vfCond[deCnt].sItem == "Voltage Range L3")
                    {
                        cmbVoltRangeL3.Text = sVoltageRange[vfCond[deCnt].nData];
                    }
                    if (vfCond[deCnt].sItem == "Current Range L1")
                    {
                        // The current ranges use sCurrentRange the same way, with L1 also copied
                        // to the All box.
                        cmbCurrRangeL1.Text = sCurrentRange[vfCond[deCnt].nData];
                        cmbCurrRangeAll.Text = sCurrentRange[vfCond[deCnt].nData];
                    }
                    if (vfCond[deCnt].sItem == "Current Range L2")
                    {
                        cmbCurrRangeL2.Text = sCurrentRange[vfCond[deCnt].nData];
                    }
                    if (vfCond[deCnt].sItem == "Current Range L3")
                    {
                        cmbCurrRangeL3.Text = sCurrentRange[vfCond[deCnt].nData];
                    }
                    if (vfCond[deCnt].sItem == "Wiring Method")
                    {
                        // The wiring value goes through these three calls in this order each time
                        // the item appears.
                        this.tglMenuWiring(vfCond[deCnt].nData);
                        this.chgWiringMethod();
                        this.setPcrWiringDisp();
                    }
                    if (vfCond[deCnt].sItem == "PLL Source")
                    {
                        // The PLL source value is passed straight to tglMenuPllSource.
                        this.tglMenuPllSource(vfCond[deCnt].nData);
                    }

                    if (vfCond[deCnt].sItem == "RefImpeDevName")
                    {
                        // The device name is stored as raw text in g_DioDevName. It is not a
                        // control and is not checked here.
                        g_DioDevName = vfCond[deCnt].sData;
                    }
                    // Both flags are declared inside the loop, so they start false for every slot,
                    // not only for RefImpeControl lines.
                    bool bNewSetting = false;
                    bool bOldSetting = false;
                    if (vfCond[deCnt].sItem == "RefImpeControl")
                    {
                        // A radio button is chosen only when the saved setting differs from the
                        // current g_bDioRemote state. Saved 0 while remote gives manual, and saved
                        // 1 while not remote gives remote. When they already agree, the radios
                        // are left as they are.
                        if (this.g_bDioRemote && vfCond[deCnt].nData == 0)
                        {
                            // bOldSetting marks a switch to manual. It is set only when the file
                            // says 0 while g_bDioRemote is currently true.
                            bOldSetting = true;
                        }
                        else if (!this.g_bDioRemote && vfCond[deCnt].nData == 1)
                        {
                            // bNewSetting marks a switch to remote. It is set only when the file
                            // says 1 while g_bDioRemote is currently false. Any value other than 0
                            // or 1 changes nothing.
                            bNewSetting = true;
                        }

                        switch (nFlickerMode)
                        {
                            case 0:
                            case 1:
                                // Both radios are cleared only when a switch is needed. The one
                                // then checked and clicked ends up as the only selection.
                                if (bNewSetting || bOldSetting)
                                {
                                    this.radioVf33RefImpeRemote.Checked = false;
                                    this.radioVf33RefImpeManual.Checked = false;
                                }
                                if (bNewSetting == true)
                                {
                                    this.radioVf33RefImpeRemote.Checked = true;
                                    this.radioVf33RefImpeRemote.PerformClick();
                                }
                                if (bOldSetting == true)
                                {
                                    this.radioVf33RefImpeManual.Checked = true;
                                    this.radioVf33RefImpeManual.PerformClick();
                                }
                                break;
                            case 2:
                                // Mode 2 applies the same rule to the ...311 radio pair, and any
                                // other mode ignores the item.
                                if (bNewSetting || bOldSetting)
                                {
                                    this.radioVf311RefImpeRemote.Checked = false;
                                    this.radioVf311RefImpeManual.Checked = false;
                                }
                                if (bNewSetting == true)
                                {
                                    this.radioVf311RefImpeRemote.Checked = true;
                                    this.radioVf311RefImpeRemote.PerformClick();
                                }
                                if (bOldSetting == true)
                                {
                                    this.radioVf311RefImpeManual.Checked = true;
                                    this.radioVf311RefImpeManual.PerformClick();
                                }
                                break;
                            default:
                                break;
                        }
                    }

                    if (vfCond[deCnt].sItem == "RefImpeValue")
                    {
                        switch (nFlickerMode)
                        {
                            case 0:
                            case 1:
                                // All six value buttons are cleared before one is checked. The
                                // value must lie from 0 to 5, or indexing throws into the catch.
                                this.tbVf33RefImpeVal[0].Checked = false;
                                this.tbVf33RefImpeVal[1].Checked = false;
                                this.tbVf33RefImpeVal[2].Checked = false;
                                this.tbVf33RefImpeVal[3].Checked = false;
                                this.tbVf33RefImpeVal[4].Checked = false;
                                this.tbVf33RefImpeVal[5].Checked = false;
                                this.tbVf33RefImpeVal[vfCond[deCnt].nData].Checked = true;
                                this.tbVf33RefImpeVal[vfCond[deCnt].nData].PerformClick();
                                // After the button is selected, the same index is passed to
                                // setVfRefImpeValtoArray. Modes 0 and 1 share the ...33 buttons.
                                this.setVfRefImpeValtoArray(vfCond[deCnt].nData);
                                break;
                            case 2:
                                this.tbVf311RefImpeVal[0].Checked = false;
                                this.tbVf311RefImpeVal[1].Checked = false;
                                this.tbVf311RefImpeVal[2].Checked = false;
                                this.tbVf311RefImpeVal[3].Checked = false;
                                this.tbVf311RefImpeVal[4].Checked = false;
                                this.tbVf311RefImpeVal[5].Checked = false;
                                this.tbVf311RefImpeVal[vfCond[deCnt].nData].Checked = true;
                                this.tbVf311RefImpeVal[vfCond[deCnt].nData].PerformClick();
                                this.setVfRefImpeValtoArray(vfCond[deCnt].nData);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch
            {
                // A failure partway through leaves every item before it already applied to the
                // controls. Only the true result signals the problem. The finally block still
                // clears bReadCond after this return.
                cStrmReader.Close();
                return true;
            }
            finally
            {
                bReadCond = false;
            }

            // This line is reached only after every slot has been applied. Here the reader is
            // closed and false is returned, meaning success.
            cStrmReader.Close();
            return (false);
        }
        #endregion
    }
}
