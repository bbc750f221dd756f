/*
 * Controls the PCR power source for the main form along two paths: direct text commands through
 * pcrDirect, and the KHA interop object pcr, whose properties are set and read. Every setter and
 * query checks bPcrDirect and then bPcrViaKha3000. On the direct path, getPcrType turns the model
 * string into a type number that picks the command dialect; writes go through pcrWt, and queries
 * go through pcrWR, which locks the resource and normalises the reply. The shared field PcrType is
 * overwritten by each direct-path call and read later by qPcrVRange. The private set methods check
 * combo box input against the current voltage range, apply it or restore the previous value, and
 * reset g_nDoneTestCnt.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Kikusui.KikusuiKha3.Interop;
using System.IO.Ports;

namespace HarmoCapture3
{
    public partial class FormMain : Form
    {
        #region "Functions"
        // PCR
        public bool connectPcrViaKha()
        {
            string sMsg = "";

            bool bExistPowerSource = false;

            try
            {
                // Monitoring is paused while the PCR is enabled and the search animation runs, and
                // it is switched back on before the state check below.
                timerMon.Enabled = false;  // Main Monitoring Timer

                // Any exception from this point to the end of the try goes to the catch, which
                // ends the process.
                pcr.Enabled = true;

                lblSearchPcr.Visible = true;
                System.Threading.Thread.Sleep(500);
                // The ten steps cycle ImageIndex through 0,1,2,3,0,1,2,3,0,1. Refresh is needed
                // because the sleeps block the message loop, so the label would not repaint
                // otherwise.
                for (int i = 0; i < 10; i++)
                {
                    lblSearchPcr.ImageIndex = i % 4;
                    lblSearchPcr.Refresh();
                    System.Threading.Thread.Sleep(500);
                }
                System.Threading.Thread.Sleep(500);
                lblSearchPcr.Refresh();
                timerMon.Enabled = true;
                lblSearchPcr.Visible = false;

                // True when the measurement object reports the MeasurementDisabled state. In that
                // case the PCR is set back to unused and a communication warning is shown instead
                // of enabling the PCR controls.
                bExistPowerSource = meas.QueryState(KikusuiKha3_StateEnum.KikusuiKha3_StateEnum_MeasurementDisabled);

                if (bExistPowerSource)
                {
                    // Setting the radio and calling PerformClick runs its click handler, so the
                    // not-used choice is applied as if clicked.
                    radioPcrDontUse.Checked = true;
                    radioPcrDontUse.PerformClick();

                    sMsg = MsgText.WARN_PCR_COMMERR + "     ";
                    MessageBox.Show(sMsg, g_sDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // The output, voltage, frequency, range and on-phase groups are enabled only
                    // on this branch, and getPcrCond is then called to fill them from the
                    // instrument.
                    grpPcrOutput.Enabled = true;
                    grpPcrVoltVal.Enabled = true;
                    grpPcrFreq.Enabled = true;
                    grpPcrVoltRange.Enabled = true;
                    grpPcrOnPhase.Enabled = true;
                    getPcrCond();
                }
            }
            catch
            {
                // Any failure during connection disables pcr, sets g_bPcrConnectErr, shows the
                // error, calls setRegistryPcrUse(false), closes the form and exits with code 0, so
                // the return below is not reached on this path.
                pcr.Enabled = false;

                g_bPcrConnectErr = true;
                radioPcrUse.Checked = false;
                radioPcrDontUse.Checked = true;
                timerMon.Enabled = false;

                sMsg  = MsgText.ErrPcrConnect + "\r\n" + MsgText.RestartInstrument;
                showMessage("Error", sMsg, "OK");
                setRegistryPcrUse(false);

                this.Close();
                System.Environment.Exit(0);
            }

            // The caller gets pcr.Enabled as it stands here, after any handler run by the
            // PerformClick above.
            return pcr.Enabled;
        }

        // PCR 接続方法取得
        public bool bPcrDirect()
        {
            // True only when the direct connection method is chosen and the direct link is up.
            // Every setter and query uses this to choose the pcrDirect path.
            return bPcrConnectMethodDirect && bPcrConnected;
        }
        public bool bPcrViaKha3000()
        {
            // The KHA path is active exactly when pcr.Enabled is true. The two checks are
            // independent and callers test them one after another, so if both held, a query's KHA
            // branch runs second and its value wins.
            return pcr.Enabled;
        }

        // PCR Write
        public void pcrWt(string command)
        {
            // Remote and local switching commands are dropped when pcrDirect.HardwareInterfaceType
            // is 1. Every other command is sent with a trailing newline as terminator.
            if (command == "SYST:REM" || command == "SYST:LOC")
            {
                if (pcrDirect.HardwareInterfaceType == 1)
                {
                    return;
                }
            }

            pcrDirect.WriteString(command + "\n");
        }

        // PCR Write/Read
        public string pcrWR(string command)
        {
            string strRcv = "";

            try
            {
                // An exclusive lock with a 1000 ms timeout keeps the write and its reply together
                // as one exchange. The finally block releases it whether or not the exchange
                // succeeded.
                pcrDirect.LockRsrc(Ivi.Visa.Interop.AccessMode.EXCLUSIVE_LOCK, 1000, "");

                pcrDirect.WriteString(command + "\n");

                // Reads at most 0x40 (64) bytes, so a longer reply is cut at that length.
                strRcv = pcrDirect.ReadString(0x40);
                strRcv = strRcv.Replace("\n", "");
                strRcv = strRcv.Replace("\r", "");
                // Three-digit codes 000 to 004 are reduced to one digit so callers can match them
                // like one-digit replies; for example, "002" becomes "2".
                if (strRcv == "000") strRcv = "0";
                if (strRcv == "001") strRcv = "1";
                if (strRcv == "002") strRcv = "2";
                if (strRcv == "003") strRcv = "3";
                if (strRcv == "004") strRcv = "4";
            }
            catch { }
            finally
            {
                pcrDirect.UnlockRsrc();
            }

            // A failure in the lock, write or read is swallowed and leaves the result empty. Every
            // caller treats an empty string as no value.
            return strRcv;
        }

        // PCR機種の判断
        public int getPcrType()
        {
            // Maps sPcrdiModel to a command dialect. Types 1 and 4 use the colon-separated tree
            // (OUTP, VOLT, FREQ), while types 2 and 3 use the short keyword set (OUT, ACVSET,
            // FSET). Type 0 makes every caller send nothing on the direct path.
            int nType = 0;

            if (sPcrdiModel.Contains("PCR"))
            {
                // Order matters: "LE" and "LA" both contain "L", and "WE" contains "W", so the
                // two-letter tests must come first. A PCR model string with LA gives 2, one with
                // only L gives 3, and one with none of these letters stays 0.
                if (sPcrdiModel.Contains("LE"))
                {
                    nType = 1;
                }
                else if (sPcrdiModel.Contains("WE"))
                {
                    nType = 4;
                }
                else if (sPcrdiModel.Contains("LA"))
                {
                    nType = 2;
                }
                else if (sPcrdiModel.Contains("L"))
                {
                    nType = 3;
                }
                else if (sPcrdiModel.Contains("W"))
                {
                    nType = 3;
                }
            }
            else
            {
                nType = 0;   // Undefined
            }

            return nType;
        }

        // PCR Setting: Output
        public bool pcrOut(bool bOn)
        {
            bool bResult = false;
            // Convert.ToInt32 turns true into "1" and false into "0", the argument form both
            // dialects take.
            string strOn = Convert.ToInt32(bOn).ToString();

            try
            {
                if (bPcrDirect())
                {
                    // PcrType is refreshed from the model on each call and stays in the shared
                    // field for later readers such as qPcrVRange.
                    PcrType = getPcrType();

                    if (PcrType == 1)
                    {
                        pcrWt("OUTP " + strOn);
                        bResult = true;
                    }
                    else if (PcrType == 4)
                    {
                        pcrWt("OUTP " + strOn);
                        bResult = true;
                    }
                    else if (PcrType == 2)
                    {
                        pcrWt("OUT " + strOn);
                        bResult = true;
                    }
                    else if (PcrType == 3)
                    {
                        pcrWt("OUT " + strOn);
                        bResult = true;
                    }
                }

                if (bPcrViaKha3000())
                {
                    pcr.OutputEnabled = bOn;
                }

                // The result is true whenever nothing threw, even when type 0 meant no command was
                // sent.
                bResult = true;

            }
            catch
            {
                bResult = false;
            }

            if (bResult)
            {
                // Only after a successful call, the voltage range group is disabled while output
                // is on and enabled again when output is switched off.
                grpPcrVoltRange.Enabled = !bOn;
            }

            return bResult;
        }

        // PCR Query: Output
        public bool qPcrOut()
        {
            bool bRet = false;
            string sOn = "";

            try
            {
                if (bPcrDirect())
                {

                    PcrType = getPcrType();

                    if (PcrType == 1)
                    {
                        sOn = pcrWR("OUTP?");
                    }
                    else if (PcrType == 4)
                    {
                        sOn = pcrWR("OUTP?");
                    }
                    else if (PcrType == 2)
                    {
                        sOn = pcrWR("OUT?");
                    }
                    else if (PcrType == 3)
                    {
                        sOn = pcrWR("OUT?");
                    }
                    sOn = sOn.Replace("\r", "");
                    sOn = sOn.Replace("\n", "");
                    // Any reply containing "1" counts as on. An empty reply from a failed exchange
                    // or from type 0 gives false.
                    bRet = sOn.Contains("1");
                }

                if (bPcrViaKha3000())
                {
                    sOn = pcr.OutputEnabled.ToString();
                    bRet = sOn.ToLower() == "true";
                }

            }
            catch { }

            return bRet;
        }

        // PCR Setting: AC/DC
        public bool pcrAcDc(string sCoup)
        {
            bool bResult = false;

            try
            {
                // sCoup is passed through unchanged as the argument. Type 4 and the KHA path get
                // no command, and the method still reports true unless a write throws.
                if (bPcrDirect())
                {
                    PcrType = getPcrType();

                    if (PcrType == 1)
                    {
                        pcrWt("OUTP:COUP " + sCoup);
                    }
                    else if (PcrType == 2)
                    {
                        pcrWt("ACDC " + sCoup);
                    }
                    else if (PcrType == 3)
                    {
                        pcrWt("ACDC " + sCoup);
                    }
                }

                bPcrViaKha3000();
                bResult = true;

            }
            catch
            {
                bResult = false;
            }

            return bResult;
        }
        // PCR Query: AC/DC
        public string qPcrAcDc()
        {
            string sAcDc = "";
            string rcvstr = "";

            try
            {
                if (bPcrDirect())
                {
                    PcrType = getPcrType();

                    if (PcrType == 1)
                    {
                        rcvstr = pcrWR("OUTP:COUP?");
                    }
                    else if (PcrType == 2)
                    {
                        rcvstr = pcrWR("ACDC?");
                    }
                    else if (PcrType == 4)
                    {
                        // No query is sent for type 4; the fixed text goes through the same
                        // matching below and yields ACDC.
                        rcvstr = "ACDC";    // 5000WEは、ACDCのみ
                    }
                    else if (PcrType == 3)
                    {
                        rcvstr = pcrWR("ACDC?");
                    }

                    rcvstr = rcvstr.Replace("\r", "");
                    rcvstr = rcvstr.Replace("\n", "");
                    // Text forms are tested before numeric codes, and "ACDC" comes before "AC" and
                    // "DC" because it contains both. A reply "002", reduced to "2" by pcrWR,
                    // matches none of the letters or "0" or "1", so it gives ACDC; "0" gives AC,
                    // "1" DC and "3" ACS. Anything else leaves the result empty.
                    if (rcvstr.Contains("ACDC")) sAcDc = "ACDC";
                    else if (rcvstr.Contains("AC")) sAcDc = "AC";
                    else if (rcvstr.Contains("DC")) sAcDc = "DC";
                    else if (rcvstr.Contains("0")) sAcDc = "AC";
                    else if (rcvstr.Contains("1")) sAcDc = "DC";
                    else if (rcvstr.Contains("2")) sAcDc = "ACDC";
                    else if (rcvstr.Contains("3")) sAcDc = "ACS";
                }

                if (bPcrViaKha3000())
                {
                    // On the KHA path the coupling is reported as empty.
                    sAcDc = "";
                }
            }
            catch { }

            return sAcDc;
        }

        // PCR Setting: Rem
        public bool pcrRem()
        {
            bool bResult = false;

            try
            {
                // Only types 1 and 4 get a remote command, and for type 1 pcrWt itself drops
                // SYST:REM when the hardware interface type is 1. Other types and the KHA path
                // send nothing, and the result is still true.
                if (bPcrDirect())
                {
                    PcrType = getPcrType();

                    if (PcrType == 1)
                    {
                        pcrWt("SYST:REM");
                    }
                    else if (PcrType == 4)
                    {
                        pcrWt("SYST:COMM:RLST REM");
                    }
                }

                bResult = true;

            }
            catch
            {
                bResult = false;
            }

            return bResult;
        }
        // PCR Setting: Loc
        public bool pcrLoc()
        {
            bool bResult = false;

            try
            {
                // Local mode uses SYST:LOC for type 1 (subject to the same drop in pcrWt), the
                // RLST form for type 4 and LOC for type 2. Type 3 gets no command.
                if (bPcrDirect())
                {
                    PcrType = getPcrType();

                    if (PcrType == 1)
                    {
                        pcrWt("SYST:LOC");
                    }
                    else if (PcrType == 4)
                    {
                        pcrWt("SYST:COMM:RLST LOC");
                    }
                    else if (PcrType == 2)
                    {
                        pcrWt("LOC");
                    }
                }

                bPcrViaKha3000();

                bResult = true;

            }
            catch
            {
                bResult = false;
            }

            return bResult;
        }

        // PCR Setting: Volt
        public bool pcrVolt(double dVolt)
        {
            bool bResult = false;
            // The setting is sent with one decimal, so 100 becomes "100.0"; the KHA path gets the
            // unformatted double.
            string strVolt = dVolt.ToString("f1");

            try
            {
                if (bPcrDirect())
                {
                    PcrType = getPcrType();

                    // Types 1 and 4 set phase voltage with VOLT, and types 2 and 3 with ACVSET.
                    if (PcrType == 1)
                    {
                        pcrWt("VOLT " + strVolt);
                    }
                    else if (PcrType == 4)
                    {
                        pcrWt("VOLT " + strVolt);
                    }
                    else if (PcrType == 2)
                    {
                        pcrWt("ACVSET " + strVolt);
                    }
                    else if (PcrType == 3)
                    {
                        pcrWt("ACVSET " + strVolt);
                    }
                }

                if (bPcrViaKha3000())
                {
                    pcr.Voltage = dVolt;
                }

                bResult = true;

            }
            catch
            {
                bResult = false;
            }

            return bResult;
        }
        // PCR Measure: Volt
        public double qPcrVolt()
        {
            double dVolt = 0;
            string rcvstr = "";
            string[] sary;

            try
            {
                if (bPcrDirect())
                {
                    PcrType = getPcrType();

                    if (PcrType == 1)
                    {
                        rcvstr = pcrWR("VOLT?");
                    }
                    else if (PcrType == 4)
                    {
                        rcvstr = pcrWR("VOLT?  ");
                    }
                    else if (PcrType == 2)
                    {
                        rcvstr = pcrWR("ACVSET?");
                    }
                    else if (PcrType == 3)
                    {
                        rcvstr = pcrWR("ACVSET?");
                    }
                }

                // The KHA value is formatted with one decimal and then parsed like a direct reply,
                // so it comes back rounded to 0.1.
                if (bPcrViaKha3000())
                {
                    rcvstr = pcr.Voltage.ToString("f1");
                }
            }
            catch { }

            // Parsing is outside the try and takes only the text before the first comma. A
            // non-numeric value raises to the caller, and an empty reply leaves 0.
            sary = rcvstr.Split(',');
            if (sary[0].Length > 0) dVolt = Double.Parse(sary[0]);

            return dVolt;
        }

        // PCR Setting: Line Volt
        public bool pcrLineVolt(double dVolt)
        {
            bool bResult = false;
            string strVolt = dVolt.ToString("f1");

            try
            {
                if (bPcrDirect())
                {
                    PcrType = getPcrType();

                    // VOLT:LINE serves type 1, VOLT:LTL type 4 and LINEVSET types 2 and 3. The KHA
                    // path writes the same pcr.Voltage property as pcrVolt.
                    if (PcrType == 1)
                    {
                        pcrWt("VOLT:LINE " + strVolt);
                    }
                    else if (PcrType == 4)
                    {
                        pcrWt("VOLT:LTL " + strVolt);
                    }
                    else if (PcrType == 2)
                    {
                        pcrWt("LINEVSET " + strVolt);
                    }
                    else if (PcrType == 3)
                    {
                        pcrWt("LINEVSET " + strVolt);
                    }
                }

                if (bPcrViaKha3000())
                {
                    pcr.Voltage = dVolt;
                }

                bResult = true;

            }
            catch
            {
                bResult = false;
            }

            return bResult;
        }
        // PCR Measure: Line Volt
        public double qPcrLineVolt()
        {
            double dVolt = 0;
            string rcvstr = "";

            try
            {
                if (bPcrDirect())
                {
                    PcrType = getPcrType();

                    if (PcrType == 1)
                    {
                        rcvstr = pcrWR("VOLT:LINE?");
                    }
                    else if (PcrType == 4)
                    {
                        rcvstr = pcrWR("VOLT:LTL?");
                    }
                    else if (PcrType == 2)
                    {
                        rcvstr = pcrWR("LINEVSET?");
                    }
                    else if (PcrType == 3)
                    {
                        rcvstr = pcrWR("LINEVSET?");
                    }
                }

                if (bPcrViaKha3000())
                {
                    rcvstr = pcr.Voltage.ToString("f1");
                }
            }
            catch { }

            // Unlike qPcrVolt, the whole reply is parsed with no comma split. An empty reply gives
            // 0, and a non-numeric one throws to the caller.
            if (rcvstr.Length > 0) dVolt = Double.Parse(rcvstr);

            return dVolt;
        }

        // PCR Setting: Freq
        public bool pcrFreq(int nFreq)
        {
            bool bResult = false;
            string strFreq = "50";

            // Any value is snapped to 50 or 60 with 55 as the cut: 54 gives 50, 55 and 57 give 60,
            // and negative values give 50.
            if (nFreq < 55)
                strFreq = "50";
            else
                strFreq = "60";

            try
            {
                if (bPcrDirect())
                {
                    PcrType = getPcrType();

                    if (PcrType == 1)
                    {
                        pcrWt("FREQ " + strFreq);
                    }
                    else if (PcrType == 4)
                    {
                        pcrWt("FREQ " + strFreq);
                    }
                    else if (PcrType == 2)
                    {
                        pcrWt("FSET " + strFreq);
                    }
                    else if (PcrType == 3)
                    {
                        pcrWt("FSET " + strFreq);
                    }
                }

                if (bPcrViaKha3000())
                {
                    // The KHA object takes the snapped value as a double, 50.0 or 60.0.
                    pcr.Frequency = Double.Parse(strFreq);
                }

                bResult = true;

            }
            catch
            {
                bResult = false;
            }

            return bResult;
        }
        // PCR Measure: Freq
        public int qPcrFreq()
        {
            // Stays 50 when no reply arrives.
            int nFreq = 50;
            string strFreq = "";

            try
            {
                if (bPcrDirect())
                {
                    PcrType = getPcrType();

                    if (PcrType == 1)
                    {
                        strFreq = pcrWR("FREQ?");
                    }
                    else if (PcrType == 4)
                    {
                        strFreq = pcrWR("FREQ?");
                    }
                    else if (PcrType == 2)
                    {
                        strFreq = pcrWR("FSET?");
                    }
                    else if (PcrType == 3)
                    {
                        strFreq = pcrWR("FSET?");
                    }
                }

                if (bPcrViaKha3000())
                {
                    strFreq = pcr.Frequency.ToString("f1");
                }
            }
            catch { }

            // The parsed value is truncated to an int, so "60.0" gives 60. This parse is outside
            // the try, so a non-numeric reply throws.
            if (strFreq.Length > 0) nFreq = (int)Double.Parse(strFreq);

            return nFreq;
        }

        // PCR Setting: VRange
        public bool pcrVRange(int nRange)
        {
            bool bResult = false;
            string strRange = "150";
            string strRange2 = "100";

            // The request is reduced to a low or high range with 152 as the cut. Types 1 and 4
            // name these 150 and 300, while types 2 and 3 and the KHA path use 100 and 200; for
            // example, 200 becomes "VOLT:RANG 300" or "RANGE 200".
            if (nRange <= 152)
            {
                strRange = "150";
                strRange2 = "100";
            }
            else
            {
                strRange = "300";
                strRange2 = "200";
            }

            try
            {
                if (bPcrDirect())
                {
                    PcrType = getPcrType();

                    if (PcrType == 1)
                    {
                        pcrWt("VOLT:RANG " + strRange);
                        bResult = true;
                    }
                    else if (PcrType == 4)
                    {
                        pcrWt("VOLT:RANG " + strRange);
                        bResult = true;
                    }
                    else if (PcrType == 2)
                    {
                        pcrWt("RANGE " + strRange2);
                        bResult = true;
                    }
                    else if (PcrType == 3)
                    {
                        pcrWt("RANGE " + strRange2);
                        bResult = true;
                    }
                }

                if (bPcrViaKha3000())
                {
                    if (nRange <= 152)
                    {
                        pcr.VoltageRange = 100;
                        bResult = true;
                    }
                    else
                    {
                        pcr.VoltageRange = 200;
                        bResult = true;
                    }
                }
            }
            catch
            {
                bResult = false;
            }

            // Unlike the other setters, the result stays false when no branch applies, such as
            // type 0 on the direct path with KHA off.
            return bResult;
        }
        // PCR Measure: VRange
        public int qPcrVRange()
        {
            // Stays 150 when no reply arrives.
            int nRange = 150;
            string strRange = "";

            try
            {
                if (bPcrDirect())
                {
                    PcrType = getPcrType();

                    if (PcrType == 1)
                    {
                        strRange = pcrWR("VOLT:RANG?");
                    }
                    else if (PcrType == 4)
                    {
                        strRange = pcrWR("VOLT:RANG?");
                    }
                    else if (PcrType == 2)
                    {
                        strRange = pcrWR("RANGE?");
                    }
                    else if (PcrType == 3)
                    {
                        strRange = pcrWR("RANGE?");
                    }
                }

                if (bPcrViaKha3000())
                {
                    strRange = pcr.VoltageRange.ToString("f1");
                }
            }
            catch { }

            // PcrType is the value left in the shared field by the last getPcrType call, including
            // on the KHA path. For type 4 the reply is bucketed at 157.5, so 300.0 gives 300 and
            // 150.0 gives 150; other replies are truncated, so "200.0" gives 200. setPcrVoltPhase
            // and setPcrVoltLine treat anything below 200, meaning 100 or 150, as the low range.
            if (strRange.Length > 0)
            {
                if (PcrType == 4)
                {
                    double x = Convert.ToDouble(strRange);
                    if (x > 157.5) nRange = 300;
                    else nRange = 150;
                }
                else nRange = (int)Double.Parse(strRange);
            }

            return nRange;
        }

        // PCR Setting: OnPhase
        public bool pcrOnPhase(int nDeg)
        {
            bool bResult = false;
            string strDeg = nDeg.ToString();

            // A negative angle means free phase, and the text then becomes "FREE" for the short
            // keyword dialect.
            if (nDeg < 0)
                strDeg = "FREE";

            try
            {
                if (bPcrDirect())
                {
                    PcrType = getPcrType();

                    if (PcrType == 1)
                    {
                        // Types 1 and 4 switch on-phase control off for free phase; otherwise they
                        // switch it on first and then set the level.
                        if (nDeg < 0)
                        {
                            pcrWt("OUTP:PHAS:ON 0");   // OFF, FREE
                            bResult = true;
                        }
                        else
                        {
                            pcrWt("OUTP:PHAS:ON 1");   // ON, 数値
                            pcrWt("OUTP:PHAS:ON:LEV " + strDeg);
                            bResult = true;
                        }
                    }
                    else if (PcrType == 4)
                    {
                        if (nDeg < 0)
                        {
                            pcrWt("OUTP:PHAS:ON 0");   // OFF, FREE
                            bResult = true;
                        }
                        else
                        {
                            pcrWt("OUTP:PHAS:ON 1");   // ON, 数値
                            pcrWt("OUTP:PHAS:ON:LEV " + strDeg);
                            bResult = true;
                        }
                    }
                    else if (PcrType == 2)
                    {
                        pcrWt("ONPHASE " + strDeg);
                        bResult = true;
                    }
                    else if (PcrType == 3)
                    {
                        pcrWt("ONPHASE " + strDeg);
                        bResult = true;
                    }
                }

                if (bPcrViaKha3000())
                {
                    // The KHA object gets the raw angle, negative values included.
                    pcr.OnPhase = nDeg;
                    bResult = true;
                }
            }
            catch
            {
                bResult = false;
            }

            return bResult;

        }

        // PCR Measure: OnPhase
        public int qPcrOnPhase()
        {
            // -1 stands for FREE and is also returned when no reply arrives.
            int nDeg = -1;
            string rcvstr = "";
            string rcvEnab = "";

            try
            {
                if (bPcrDirect())
                {
                    PcrType = getPcrType();

                    if (PcrType == 1)
                    {
                        // Types 1 and 4 report enable state and level separately, so both are
                        // read. Types 2 and 3 return either a number or FREE in one reply.
                        rcvEnab = pcrWR("OUTP:PHAS:ON?");
                        rcvstr = pcrWR("OUTP:PHAS:ON:LEV?");
                    }
                    else if (PcrType == 4)
                    {
                        rcvEnab = pcrWR("OUTP:PHAS:ON?");
                        rcvstr = pcrWR("OUTP:PHAS:ON:LEV?");
                    }
                    else if (PcrType == 2)
                    {
                        rcvstr = pcrWR("ONPHASE?");
                    }
                    else if (PcrType == 3)
                    {
                        rcvstr = pcrWR("ONPHASE?");
                    }
                }

                if (bPcrViaKha3000())
                {
                    rcvstr = pcr.OnPhase.ToString("f1");
                }
            }
            catch { }

            // A disabled on-phase overrides the level reply. Enable "0" with level "90" gives -1,
            // while enable "1" with level "90" gives 90.
            if (rcvEnab.Length > 0)
            {
                if (rcvEnab.Contains("0"))
                {
                    rcvstr = "FREE";
                }
            }

            rcvstr = rcvstr.Replace("\r", "");
            rcvstr = rcvstr.Replace("\n", "");
            if (rcvstr.Contains("FREE"))
            {
                nDeg = -1;
            }
            else if (rcvstr.Length > 0)
            {
                // The value is truncated after parsing, and because this parse is outside the try,
                // a non-numeric reply throws to the caller.
                nDeg = (int)Double.Parse(rcvstr);
            }

            return nDeg;
        }

        // PCR Setting: VoltPhase
        private void setPcrVoltPhase()
        {
            // Nothing happens while the combo box is disabled.
            if (cmbPcrVoltPhase.Enabled == false) return;

            double dVolt = getStrToDbl(cmbPcrVoltPhase.Text);
            double drangeMax = 304.8;
            string sMsg = "";
            int iVoltRange = 150;
            double dVoltOld = 0;

            // The current range and voltage are read so that a bad entry can be reverted to the
            // present setting.
            if (bPcrDirect())
            {
                iVoltRange = qPcrVRange();
                dVoltOld = qPcrVolt();
            }
            if (bPcrViaKha3000())
            {
                iVoltRange = (int)pcr.VoltageRange;
                dVoltOld = pcr.Voltage;
            }

            // A range below 200 limits the entry to 152.5; otherwise the limit is 304.8.
            if (iVoltRange < 200)
            {
                drangeMax = 152.5;
            }

            // Out-of-range entries are rejected and the previous voltage is written back. At most
            // one warning shows: above 304.8 gives the wide-range text, and otherwise low range
            // above 152.5 gives the low-range text; a negative entry gets none. For example, with
            // range 150, entry 200 and old value 100, the 152.5 warning shows, 100 is sent again
            // and the box reads "100.0".
            if (dVolt < 0 || dVolt > drangeMax)
            {

                if (dVolt > 304.8)
                {
                    sMsg = string.Format(MsgText.WARN_PCR_OVER_RANGE200, 304.8) + "     ";
                    MessageBox.Show(sMsg, " HarmoCapture3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if ((iVoltRange < 200) && (dVolt > 152.5))
                {
                    sMsg = string.Format(MsgText.WARN_PCR_OVER_RANGE100, 152.5) + "     ";
                    MessageBox.Show(sMsg, " HarmoCapture3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // An old value that is itself beyond the current limit is replaced by 0 before
                // being written back.
                if (dVoltOld > drangeMax) dVoltOld = 0;

                if (bPcrDirect())
                {
                    pcrVolt(dVoltOld);
                }
                if (bPcrViaKha3000())
                {
                    pcr.Voltage = dVoltOld;
                }
                cmbPcrVoltPhase.Text = dVoltOld.ToString("f1");
                addTextToCombo(cmbPcrVoltPhase);
            }
            else
            {
                if (bPcrDirect())
                {
                    pcrVolt(dVolt);
                }
                if (bPcrViaKha3000())
                {
                    pcr.Voltage = dVolt;
                }
                cmbPcrVoltPhase.Text = dVolt.ToString("f1");
                addTextToCombo(cmbPcrVoltPhase);
            }

            // Reset to 0 after every attempt, accepted or rejected.
            g_nDoneTestCnt = 0;
        }

        // PCR Setting: VoltLine
        private void setPcrVoltLine()
        {
            if (cmbPcrVoltLine.Enabled == false) return;

            double dVolt = getStrToDbl(cmbPcrVoltLine.Text);
            double drangeMax = 527.9;
            string sMsg = "";
            int iVoltRange = 150;
            double dVoltOld = 0;

            if (bPcrDirect())
            {
                iVoltRange = qPcrVRange();
                dVoltOld = qPcrLineVolt();
            }
            if (bPcrViaKha3000())
            {
                iVoltRange = (int)pcr.VoltageRange;
                dVoltOld = pcr.Voltage;
            }

            // Follows setPcrVoltPhase with line-voltage limits of 264.1 in the low range and 527.9
            // otherwise. The direct path reads and writes through the line-voltage methods, while
            // the KHA path uses pcr.Voltage.
            if (iVoltRange < 200)
            {
                drangeMax = 264.1;
            }

            // For example, in the low range with entry 300 and old value 200, the 264.1 warning
            // shows and 200 is restored; an entry of 600 gets only the 527.9 warning in either
            // range.
            if (dVolt < 0 || dVolt > drangeMax)
            {

                if (dVolt > 527.9)
                {
                    sMsg = string.Format(MsgText.WARN_PCR_OVER_RANGE200, 527.9) + "     ";
                    MessageBox.Show(sMsg, " HarmoCapture3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if ((iVoltRange < 200) && (dVolt > 264.1))
                {
                    sMsg = string.Format(MsgText.WARN_PCR_OVER_RANGE100, 264.1) + "     ";
                    MessageBox.Show(sMsg, " HarmoCapture3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                if (dVoltOld > drangeMax) dVoltOld = 0;

                if (bPcrDirect())
                {
                    pcrLineVolt(dVoltOld);
                }
                if (bPcrViaKha3000())
                {
                    pcr.Voltage = dVoltOld;
                }
                cmbPcrVoltLine.Text = dVoltOld.ToString("f1");
                addTextToCombo(cmbPcrVoltLine);
            }
            else
            {
                if (bPcrDirect())
                {
                    pcrLineVolt(dVolt);
                }
                if (bPcrViaKha3000())
                {
                    pcr.Voltage = dVolt;
                }
                cmbPcrVoltLine.Text = dVolt.ToString("f1");
                addTextToCombo(cmbPcrVoltLine);
            }

            g_nDoneTestCnt = 0;
        }

        // PCR Setting: Wiring Disp
        private void setPcrWiringDisp()
        {
            try
            {
                // Sets the instrument's voltage display to match wiringMethod. For type 1 the
                // display is changed only when the wiring reply contains "1P3W" or "3P", and an
                // empty reply from a failed pcrWR matches nothing and sends no command.
                if (bPcrDirect())
                {
                    PcrType = getPcrType();

                    if (PcrType == 1) // LE series
                    {
                        string strWire = pcrWR("SYST:CONF:WIR:METH?");
                        if (strWire.Contains("1P3W") || strWire.Contains("3P"))
                        {
                            // Only case 2 selects line-voltage display 1, and cases 0, 1 and 3
                            // select 0. A wiringMethod outside 0 to 3 skips the switch, but
                            // DISP:PHAS 0 is still sent.
                            switch (wiringMethod)
                            {
                                case 0: // 1ph3w
                                    pcrWt("DISP:LVOL 0");  // ALL
                                    break;
                                case 1: // 3ph3w
                                    pcrWt("DISP:LVOL 0");  // ALL
                                    break;
                                case 2: // 3ph4w
                                    pcrWt("DISP:LVOL 1");  // 12
                                    break;
                                case 3: // single phase * 3
                                    pcrWt("DISP:LVOL 0");  // ALL
                                    break;
                            }
                            pcrWt("DISP:PHAS 0");  // PHASE
                        }
                    }
                    else if (PcrType == 4) // WE series
                    {
                        string strWire = pcrWR("SYST:CONF:WIR?");
                        // For type 4 the check is for "2" or "3" anywhere in the wiring reply.
                        if (strWire.Contains("2") || (strWire.Contains("3")))
                        {
                            switch (wiringMethod)
                            {
                                case 0: // 1ph3w
                                    pcrWt("DISP:MMOD:VOLT:LTL 0");  // ALL
                                    break;
                                case 1: // 3ph3w
                                    pcrWt("DISP:MMOD:VOLT:LTL 0");  // ALL
                                    break;
                                case 2: // 3ph4w
                                    pcrWt("DISP:MMOD:VOLT:LTL 1");   // 12
                                    break;
                                case 3: // single phase * 3
                                    pcrWt("DISP:MMOD:VOLT:LTL 0");  // ALL
                                    break;
                            }
                            pcrWt("DISP:PHAS 0");  // PHASE
                        }
                    }
                    else if (PcrType == 2 || PcrType == 3) // LA/L series
                    {
                        // Types 2 and 3 are set without querying wiring: case 2 selects VLINE,
                        // cases 0, 1 and 3 select VPHASE, and other values send nothing.
                        switch (wiringMethod)
                        {
                            case 0: // 1ph3w
                                pcrWt("VPHASE");  // PHASE
                                break;
                            case 1: // 3ph3w
                                pcrWt("VPHASE");  // PHASE
                                break;
                            case 2: // 3ph4w
                                pcrWt("VLINE");  // LINE
                                break;
                            case 3: // single phase * 3
                                pcrWt("VPHASE");  // PHASE
                                break;
                        }
                    }
                }
            }
            catch { }

        }

        // PCR Setting: OnPhase
        private void setPcrOnPhase()
        {
            // Entries from 0 to 360 are applied. Anything else, negatives included, is refused and
            // the box is refilled with the current value, so free phase cannot be chosen here.
            int nDeg = getStrToInt(cmbPcrOnPhase.Text);

            if (bPcrDirect())
            {
                if (nDeg >= 0 && nDeg <= 360)
                {
                    pcrOnPhase(nDeg);
                    addTextToCombo(cmbPcrOnPhase);
                }
                else
                {
                    // qPcrOnPhase returns -1 for free phase, so the box then shows "-1".
                    cmbPcrOnPhase.Text = qPcrOnPhase().ToString();
                }
            }


            if (bPcrViaKha3000())
            {
                if (nDeg >= 0 && nDeg <= 360)
                {
                    pcr.OnPhase = nDeg;
                    addTextToCombo(cmbPcrOnPhase);
                }
                else
                {
                    // "{0:0}" shows the KHA angle rounded to no decimals.
                    cmbPcrOnPhase.Text = string.Format("{0:0}", pcr.OnPhase);

                }
            }

            // Reset to 0 after every attempt.
            g_nDoneTestCnt = 0;
        }

        public void indiPcrOutput()
        {
            // The indicator is hidden when neither path is active. ImageIndex 8 is shown for
            // output on and 9 for off; the direct path queries the state from the instrument, and
            // the KHA path reads pcr.OutputEnabled.
            labelIndiPcrOut.Visible = bPcrDirect() || bPcrViaKha3000();
            if (bPcrDirect())
            {
                bool bPcrOut = qPcrOut();
                if (bPcrOut)
                {
                    labelIndiPcrOut.ImageIndex = 8;
                }
                else
                {
                    labelIndiPcrOut.ImageIndex = 9;
                }

            }
            if (bPcrViaKha3000())
            {
                if (pcr.OutputEnabled)
                {
                    labelIndiPcrOut.ImageIndex = 8;
                }
                else
                {
                    labelIndiPcrOut.ImageIndex = 9;
                }
            }
        }


        public string getPcrModel()
        {
            string s = "";
            // Tests bPcrConnected alone, not bPcrDirect, so a connected PCR returns its stored
            // model string whatever the connection method. Otherwise the KHA path returns the text
            // of pcr.Voltage, and with neither path the result is empty.
            if (bPcrConnected)
            {
                s = sPcrdiModel;
            }
            else if (bPcrViaKha3000())
            {
                s = pcr.Voltage.ToString();

            }
            return s;
        }
        #endregion
    }
}
