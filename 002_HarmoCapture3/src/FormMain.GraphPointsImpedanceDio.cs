/*
 * Turns captured per-segment samples into plot points and manages the reference impedance for the
 * JIS 61000-3-2 harmonics standards and the IEC 61000-3-3/3-11 flicker standards. The plot points
 * carry flags that mark whether each point lies inside the DC, Dmax and Dt windows recorded for
 * its segment. An impedance change goes through two steps: an object overload reads the stored
 * per-standard flags and picks a button, then a RadioButton overload writes a byte to the DIO
 * device, sends SCPI commands over the VISA session and updates the stored values and the radio
 * buttons. timerDio polls DIO input port 0 for line power, overheat and remote state, and hands
 * impedance control back to manual when the device fails or leaves remote. The impedance methods
 * and the timer share g_bBusy, g_bDioRemote, g_dialog, Id and timerDio, and the impedance methods
 * pause the timer while they drive the hardware.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using KHADATACONV3Lib;
using Ivi.Visa.Interop;
using CdioCs;

namespace HarmoCapture3
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Builds one point per stored sample for channel Ch across segments nStartSeg..nEndSeg,
        /// capped per segment by the measurement time of the active limit standard. Each point gets
        /// its segment, value, interval and elapsed time, plus DC/Dmax/Dt window flags. If an error
        /// occurs inside the try, the array is returned as far as it was filled.
        /// </summary>
        vfDraw[] getDrawValue(int Ch, int nStartSeg, int nEndSeg)
        {
            int nTotal = 0;
            int nLen = 0;
            // Per-segment sample counts, indexed by segment number, so segment indexes must stay
            // below 24.
            int[] nAry = new int[24];
            int i;

            // The end is clamped to the last valid segment. A reversed range is collapsed to the
            // single start segment only when the end was already in range.
            if (nEndSeg >= g_nSegMax)
                nEndSeg = g_nSegMax - 1;
            else if (nStartSeg > nEndSeg)
                nEndSeg = nStartSeg;

            for (i = nStartSeg; i <= nEndSeg; i++)
            {
                nAry[i] = grpValLen[Ch, i];

                // nLen is the sample count that fits in the standard's measurement time. For
                // example, a 600 s time at a 0.5 s interval gives 1200.
                switch (hdPdf.iLmtStdType)
                {
                    case 0:     // iec61000-3-12
                    case 2:     // gb/t 17626.12
                        nLen = (int)(vsPdf.iPstMeasTime / vrPdf.head.dDataIntervalSec);
                        break;
                    case 1:     // jeita
                        nLen = (int)(vsPdf.iDMeasTime / vrPdf.head.dDataIntervalSec);
                        break;
                    // For any other standard type nLen keeps its initial 0, so every segment is
                    // capped to zero samples and the result is empty.
                    default:
                        break;
                }

                // Segments with more stored samples than the measurement time allows are
                // truncated, and nTotal counts only the kept samples.
                if (nAry[i] > nLen)
                {
                    nAry[i] = nLen;
                }

                nTotal += nAry[i];
            }

            int k, j;
            int nCnt = 0;
            decimal dAve = 0.0M;
            decimal dVal;
            decimal dvPac = 0.0M;
            // Scratch buffer holding the samples of the point being built. It is replaced after
            // each point, so it never needs more than nCum entries.
            decimal[] calNow = new decimal[100];
            // Elapsed time within each segment, indexed by segment number. The window flags
            // compare against this value, not against the run-wide dMsec.
            decimal[] calSeg = new decimal[25];
            decimal dMsec = 0.0M;
            decimal sTime = 0.0M;
            decimal eTime = 0.0M;
            decimal interval = (decimal)vrPdf.head.dDataIntervalSec;
            int n = 0;

            // Number of samples merged into one plot point. At 1, every sample becomes its own
            // point and the modulo test below is always true.
            const int nCum = 1;

            vfDraw[] vrDraws = new vfDraw[nTotal / nCum];

            // This loop sits inside the try and the counting loop above does not, so a bad segment
            // index there throws to the caller. A failure here returns the partly filled array.
            try
            {
                for (i = nStartSeg; i <= nEndSeg; i++)
                {
                    for (j = 0, k = nAry[i]; j < k; j++)
                    {
                        dVal = (decimal)grpValue[Ch, i][j];
                        dAve += dVal;

                        calNow[n++] = dVal;

                        // A point is completed when nCum samples have gathered. nCnt counts
                        // samples across all segments, so p = nCnt / nCum keeps point indexes
                        // continuous from segment to segment.
                        if (nCnt % nCum == (nCum - 1))
                        {
                            // Running average of every sample taken so far in the range, not just
                            // the current segment. chooseValue uses it to choose between max and
                            // min.
                            dvPac = dAve / (nCnt + 1);

                            int p = nCnt / nCum;
                            vrDraws[p].nSeg = i;
                            // With nCum = 1, chooseValue returns a nonzero sample unchanged.
                            vrDraws[p].mVal = chooseValue(calNow, dvPac, nCum);
                            vrDraws[p].mInterval = (decimal)vrPdf.head.dDataIntervalSec * nCum;
                            dMsec += vrDraws[p].mInterval;
                            // dMsec runs on across segments and becomes mElapse. calSeg[i]
                            // restarts at zero for each segment and is used for the window tests.
                            calSeg[i] += vrDraws[p].mInterval;
                            vrDraws[p].mElapse = dMsec;

                            // Window in seconds from sample indexes, with the start moved 1 s
                            // earlier. For example, at a 0.5 s interval with indexes 4..10, the
                            // window is 1.0..5.0 s. With indexes 0..10 the start would be -1 s and
                            // is raised to 0. With both indexes 0 the end is 0 and no point is
                            // flagged.
                            sTime = (decimal)vrPdf.ch[Ch].aResultSeg[i].lDcStartNdx * interval - 1.0M;
                            eTime = (decimal)vrPdf.ch[Ch].aResultSeg[i].lDcEndNdx * interval;
                            if (eTime > 0.1M && sTime < 0)
                                sTime = 0.0M;

                            // The point is flagged when its in-segment elapsed time falls inside
                            // the window, with both ends inclusive.
                            if ((sTime <= calSeg[i]) && (eTime >= calSeg[i]))
                                vrDraws[p].bDc = true;
                            else
                                vrDraws[p].bDc = false;

                            // The same window rule as DC, applied to the Dmax start and end
                            // indexes.
                            sTime = (decimal)vrPdf.ch[Ch].aResultSeg[i].lDmaxStartNdx * interval - 1.0M;
                            eTime = (decimal)vrPdf.ch[Ch].aResultSeg[i].lDmaxEndNdx * interval;
                            if (eTime > 0.1M && sTime < 0)
                                sTime = 0.0M;

                            if ((sTime <= calSeg[i]) && (eTime >= calSeg[i]))
                                vrDraws[p].bDmax = true;
                            else
                                vrDraws[p].bDmax = false;

                            // The same window rule again, for the Dt indexes.
                            sTime = (decimal)vrPdf.ch[Ch].aResultSeg[i].lDtStartNdx * interval - 1.0M;
                            eTime = (decimal)vrPdf.ch[Ch].aResultSeg[i].lDtEndNdx * interval;
                            if (eTime > 0.1M && sTime < 0)
                                sTime = 0.0M;
                            if ((sTime <= calSeg[i]) && (eTime >= calSeg[i]))
                                vrDraws[p].bDt = true;
                            else
                                vrDraws[p].bDt = false;

                            // Starts an empty buffer for the next point, so stale samples cannot
                            // leak into it.
                            calNow = new decimal[100];
                            n = 0;
                        }
                        nCnt++;
                    }
                }
                // For an empty range nCnt is 0 and this division throws. The catch absorbs it, and
                // the empty array is still returned.
                dvPac = dAve / nCnt;
            }
            catch
            {
            }

            return vrDraws;
        }

        /// <summary>
        /// Looks at up to num values in dList and stops early at the first zero. It returns the
        /// largest value seen when their average, taken over num, is above dLastAve, and the
        /// smallest otherwise. For example, [3, 5] with num 2 averages 4: with dLastAve 3 it
        /// returns 5, and with dLastAve 4.5 it returns 3.
        /// </summary>
        decimal chooseValue(decimal[] dList, decimal dLastAve, int num)
        {
            int i;
            decimal nVal = 0.0M;
            decimal dAve = 0.0M;
            decimal dMax = 0.0M;
            // dMin starts at 1000, so values above 1000 never lower it.
            decimal dMin = 1000.0M;
            decimal dReal = 0.0M;

            for (i = 0; i < num; i++)
            {
                // A zero marks the end of the filled part of the buffer. Later entries are
                // ignored, but the average is still divided by num.
                if (dList[i] == 0)
                    break;
                nVal = dList[i];
                dAve += nVal;
                if (dMax < nVal)
                    dMax = nVal;
                if (dMin > nVal)
                    dMin = nVal;
            }

            dAve = dAve / num;
            if (dAve > dLastAve)
                dReal = dMax;
            else
                dReal = dMin;

            return dReal;
        }

        /// <summary>
        /// Called with a standard radio button. For JIS 2005 it uses row 2 of g_HaRefImpeValue, and
        /// for JIS 2011 row 5. Columns 0..5 stand for Bypass and Z1..Z5. Every other standard falls
        /// to Bypass.
        /// </summary>
        private void setHa32RefImpedance(object sender)
        {
            RadioButton impedanceNameTag = (RadioButton)sender;
            RadioButton impedanceVal = radioHaJis32RefImpeBypass;

            if (impedanceNameTag.Name == "radioHaStd_Jis61000_3_2_2005")
            {
                // The checks are not exclusive. When several flags in the row are true the last
                // one wins, and when none is true the default Bypass button stays.
                if (g_HaRefImpeValue[2, 0] == true)
                    impedanceVal = radioHaJis32RefImpeBypass;
                if (g_HaRefImpeValue[2, 1] == true)
                    impedanceVal = radioHaJis32RefImpeZ1;
                if (g_HaRefImpeValue[2, 2] == true)
                    impedanceVal = radioHaJis32RefImpeZ2;
                if (g_HaRefImpeValue[2, 3] == true)
                    impedanceVal = radioHaJis32RefImpeZ3;
                if (g_HaRefImpeValue[2, 4] == true)
                    impedanceVal = radioHaJis32RefImpeZ4;
                if (g_HaRefImpeValue[2, 5] == true)
                    impedanceVal = radioHaJis32RefImpeZ5;
            }
            else if (impedanceNameTag.Name == "radioHaStd_Jis61000_3_2_2011")
            {
                if (g_HaRefImpeValue[5, 0] == true)
                    impedanceVal = radioHaJis32RefImpeBypass;
                if (g_HaRefImpeValue[5, 1] == true)
                    impedanceVal = radioHaJis32RefImpeZ1;
                if (g_HaRefImpeValue[5, 2] == true)
                    impedanceVal = radioHaJis32RefImpeZ2;
                if (g_HaRefImpeValue[5, 3] == true)
                    impedanceVal = radioHaJis32RefImpeZ3;
                if (g_HaRefImpeValue[5, 4] == true)
                    impedanceVal = radioHaJis32RefImpeZ4;
                if (g_HaRefImpeValue[5, 5] == true)
                    impedanceVal = radioHaJis32RefImpeZ5;
            }
            else
            {
                impedanceVal = radioHaJis32RefImpeBypass;
            }
            // impedanceVal is typed RadioButton, so this call goes to the RadioButton overload and
            // does not recurse.
            setHa32RefImpedance(impedanceVal);
        }
        
        /// <summary>
        /// Applies one impedance button by name. It does nothing when gKhaVer is below 3.31 or
        /// while g_setImpedanceDefault is set. The DIO timer stays stopped and g_bBusy stays set
        /// for the whole change, and both are restored in finally even if a write throws.
        /// </summary>
        private void setHa32RefImpedance(RadioButton btnImpeVal)
        {
            if (gKhaVer < 3.31)
                return;
            
            if (g_setImpedanceDefault == true)
                return;

            // In DIO remote mode, Z5 is shown only on the 75A model and Z4 is always hidden.
            if (g_bDioRemote)
            {
                if (g_bMODEL_75A)
                {
                    if (!radioHaJis32RefImpeZ5.Visible) radioHaJis32RefImpeZ5.Visible = true;
                }
                else
                {
                    if (radioHaJis32RefImpeZ5.Visible) radioHaJis32RefImpeZ5.Visible = false;
                }                
                if (radioHaJis32RefImpeZ4.Visible) radioHaJis32RefImpeZ4.Visible = false;
            }

            try
            {
                g_bBusy = true;

                if (g_bDioRemote)
                {
                    // Stops the poll timer so that timerDio_Tick cannot touch the DIO device
                    // between the byte write and the SCPI commands.
                    timerDio.Enabled = false;
                }
                Thread.Sleep(50);
                // Runs one monitor tick by hand before the impedance is changed.
                timerMon_Tick(senderTimer, eTimer);

                // Exactly one flag is set for a known button name. An unknown name leaves all six
                // false, and every button is then unchecked below.
                bool btn0 = false, btn1 = false, btn2 = false, btn3 = false, btn4 = false, btn5 = false;

                if (btnImpeVal.Name == "radioHaJis32RefImpeBypass")
                {
                    if (g_bDioRemote)
                    {
                        // Output bytes: Bypass sets bits 6 and 7; Z1..Z5 set bit 6 plus one bit
                        // from bit 0 to bit 4 (0x41, 0x42, 0x44, 0x48, 0x50).
                        getDioResult(dio.OutByte(Id, 0, (byte)(0xC0)));
                    }

                    // Bypass switches the instrument's reference impedance off with value 0.
                    // Z1..Z5 switch it on with values 1..5.
                    m_session.WriteString("HARM:IEC32:RIMP:STAT OFF");
                    m_session.WriteString("HARM:IEC32:RIMP:VAL 0");
                    // Stores the choice under the active standard so the object overload can
                    // restore it later. The same index goes into hs32Pdf.
                    setHaRefImpeValtoArray(0);
                    hs32Pdf.iRefImpedanceValue = (int)ImpVal.Bypass;
                    btn0 = true;
                }
                else if (btnImpeVal.Name == "radioHaJis32RefImpeZ1")
                {
                    if (g_bDioRemote)
                    {
                        getDioResult(dio.OutByte(Id, 0, (byte)(0x41)));
                    }
                    m_session.WriteString("HARM:IEC32:RIMP:STAT ON");
                    m_session.WriteString("HARM:IEC32:RIMP:VAL 1");
                    setHaRefImpeValtoArray(1);
                    hs32Pdf.iRefImpedanceValue = (int)ImpVal.Z1;
                    btn1 = true;
                }
                else if (btnImpeVal.Name == "radioHaJis32RefImpeZ2")
                {
                    if (g_bDioRemote)
                    {
                        getDioResult(dio.OutByte(Id, 0, (byte)(0x42)));
                    }
                    m_session.WriteString("HARM:IEC32:RIMP:STAT ON");
                    m_session.WriteString("HARM:IEC32:RIMP:VAL 2");
                    setHaRefImpeValtoArray(2);
                    hs32Pdf.iRefImpedanceValue = (int)ImpVal.Z2;
                    btn2 = true;
                }
                else if (btnImpeVal.Name == "radioHaJis32RefImpeZ3")
                {
                    if (g_bDioRemote)
                    {
                        getDioResult(dio.OutByte(Id, 0, (byte)(0x44)));
                    }
                    m_session.WriteString("HARM:IEC32:RIMP:STAT ON");
                    m_session.WriteString("HARM:IEC32:RIMP:VAL 3");
                    setHaRefImpeValtoArray(3);
                    hs32Pdf.iRefImpedanceValue = (int)ImpVal.Z3;
                    btn3 = true;
                }
                else if (btnImpeVal.Name == "radioHaJis32RefImpeZ4")
                {
                    if (g_bDioRemote)
                    {
                        getDioResult(dio.OutByte(Id, 0, (byte)(0x48)));
                    }
                    m_session.WriteString("HARM:IEC32:RIMP:STAT ON");
                    m_session.WriteString("HARM:IEC32:RIMP:VAL 4");
                    setHaRefImpeValtoArray(4);
                    hs32Pdf.iRefImpedanceValue = (int)ImpVal.Z4;
                    btn4 = true;

                }
                else if (btnImpeVal.Name == "radioHaJis32RefImpeZ5")
                {
                    if (g_bDioRemote)
                    {
                        getDioResult(dio.OutByte(Id, 0, (byte)(0x50)));
                    }
                    m_session.WriteString("HARM:IEC32:RIMP:STAT ON");
                    m_session.WriteString("HARM:IEC32:RIMP:VAL 5");
                    setHaRefImpeValtoArray(5);
                    hs32Pdf.iRefImpedanceValue = (int)ImpVal.Z5;
                    btn5 = true;
                }

                // All six buttons are written, so only the selected one stays checked.
                radioHaJis32RefImpeZ1.Checked = btn1;
                radioHaJis32RefImpeZ2.Checked = btn2;
                radioHaJis32RefImpeZ3.Checked = btn3;
                radioHaJis32RefImpeZ4.Checked = btn4;
                radioHaJis32RefImpeZ5.Checked = btn5;
                radioHaJis32RefImpeBypass.Checked = btn0;
            }
            finally
            {
                // The pause comes before the timer restarts. The timer is re-enabled only if
                // remote mode is still on at this point.
                Thread.Sleep(100);
                if (g_bDioRemote)
                {
                    timerDio.Enabled = true;
                }
                g_bBusy = false;
            }
        }
        
        /// <summary>
        /// The flicker counterpart of setHa32RefImpedance(object). IEC 3-3 Auto, IEC 3-3 Manual and
        /// IEC 3-11 use rows 0, 1 and 2 of g_VfRefImpeValue. vfStd records the row so the right
        /// button group can be checked afterwards.
        /// </summary>
        private void setVfRefImpedance(object sender)
        {
            // 3.3, 3.11
            int vfStd = 0;
            RadioButton impedanceNameTag = (RadioButton)sender;
            RadioButton impedanceVal = radioVf33RefImpeBypass;

            if (impedanceNameTag.Name == "radioVfStd_Iec61000_3_3_Auto")
            {
                if (g_VfRefImpeValue[0, 0] == true)
                    impedanceVal = radioVf33RefImpeBypass;
                if (g_VfRefImpeValue[0, 1] == true)
                    impedanceVal = radioVf33RefImpeZ1;
                if (g_VfRefImpeValue[0, 2] == true)
                    impedanceVal = radioVf33RefImpeZ2;
                if (g_VfRefImpeValue[0, 3] == true)
                    impedanceVal = radioVf33RefImpeZ3;
                if (g_VfRefImpeValue[0, 4] == true)
                    impedanceVal = radioVf33RefImpeZ4;
                if (g_VfRefImpeValue[0, 5] == true)
                    impedanceVal = radioVf33RefImpeZ5;
                vfStd = 0;
            }
            else if (impedanceNameTag.Name == "radioVfStd_Iec61000_3_3_Manu")
            {
                if (g_VfRefImpeValue[1, 0] == true)
                    impedanceVal = radioVf33RefImpeBypass;
                if (g_VfRefImpeValue[1, 1] == true)
                    impedanceVal = radioVf33RefImpeZ1;
                if (g_VfRefImpeValue[1, 2] == true)
                    impedanceVal = radioVf33RefImpeZ2;
                if (g_VfRefImpeValue[1, 3] == true)
                    impedanceVal = radioVf33RefImpeZ3;
                if (g_VfRefImpeValue[1, 4] == true)
                    impedanceVal = radioVf33RefImpeZ4;
                if (g_VfRefImpeValue[1, 5] == true)
                    impedanceVal = radioVf33RefImpeZ5;
                vfStd = 1;
            }
            else if (impedanceNameTag.Name == "radioVfStd_Iec61000_3_11")
            {
                // The 3-11 group has its own buttons. If no flag in row 2 is set, the 3-3 Bypass
                // button remains; it still leads to bypass, and because vfStd is 2 the 3-11 Bypass
                // button is the one checked.
                if (g_VfRefImpeValue[2, 0] == true)
                    impedanceVal = radioVf311RefImpeBypass;
                if (g_VfRefImpeValue[2, 1] == true)
                    impedanceVal = radioVf311RefImpeZ1;
                if (g_VfRefImpeValue[2, 2] == true)
                    impedanceVal = radioVf311RefImpeZ2;
                if (g_VfRefImpeValue[2, 3] == true)
                    impedanceVal = radioVf311RefImpeZ3;
                if (g_VfRefImpeValue[2, 4] == true)
                    impedanceVal = radioVf311RefImpeZ4;
                if (g_VfRefImpeValue[2, 5] == true)
                    impedanceVal = radioVf311RefImpeZ5;
                vfStd = 2;
            }
            else
            {
                // An unknown standard keeps vfStd 0, so the 3-3 group is updated.
                impedanceVal = radioVf33RefImpeBypass;
            }
            
            
            setVfRefImpedance(impedanceVal, vfStd);
        }
        
        /// <summary>
        /// Same sequence as the harmonics version, with the same version gate, busy flag, timer
        /// pause and DIO bytes. It sends VFL:RIMP commands, stores the value in vsPdf, and stores
        /// the array value before the SCPI writes. The DIO model does not change button visibility
        /// here.
        /// </summary>
        private void setVfRefImpedance(RadioButton btnImpeVal, int VfStd)
        {
            if (gKhaVer < 3.31)
                return;

            if (g_setImpedanceDefault == true)
                return;

            try
            {
                g_bBusy = true;

                if (g_bDioRemote)
                {
                    timerDio.Enabled = false;
                }
                Thread.Sleep(50);

                timerMon_Tick(senderTimer, eTimer);

                bool btn0 = false, btn1 = false, btn2 = false, btn3 = false, btn4 = false, btn5 = false;

                // Both 3-3 and 3-11 button names are matched. Each pair sends identical DIO bytes
                // and SCPI values, so only VfStd decides which buttons get checked.
                if (btnImpeVal.Name == "radioVf33RefImpeBypass")
                {
                    if (g_bDioRemote)
                    {
                        getDioResult(dio.OutByte(Id, 0, (byte)(0xC0)));
                    }
                    setVfRefImpeValtoArray(0);
                    m_session.WriteString("VFL:RIMP:STAT OFF");
                    m_session.WriteString("VFL:RIMP:VAL 0");                    
                    vsPdf.iRefImpedanceValue = (int)ImpVal.Bypass;
                    btn0 = true;
                }
                else if (btnImpeVal.Name == "radioVf33RefImpeZ1")
                {
                    if (g_bDioRemote)
                    {
                        getDioResult(dio.OutByte(Id, 0, (byte)(0x41)));
                    }
                    setVfRefImpeValtoArray(1);
                    m_session.WriteString("VFL:RIMP:STAT ON");
                    m_session.WriteString("VFL:RIMP:VAL 1");
                    vsPdf.iRefImpedanceValue = (int)ImpVal.Z1;
                    btn1 = true;
                }
                else if (btnImpeVal.Name == "radioVf33RefImpeZ2")
                {
                    if (g_bDioRemote)
                    {
                        getDioResult(dio.OutByte(Id, 0, (byte)(0x42)));
                    }
                    setVfRefImpeValtoArray(2);
                    m_session.WriteString("VFL:RIMP:STAT ON");
                    m_session.WriteString("VFL:RIMP:VAL 2");
                    vsPdf.iRefImpedanceValue = (int)ImpVal.Z2;
                    btn2 = true;
                }
                else if (btnImpeVal.Name == "radioVf33RefImpeZ3")
                {
                    if (g_bDioRemote)
                    {
                        getDioResult(dio.OutByte(Id, 0, (byte)(0x44)));
                    }
                    setVfRefImpeValtoArray(3);
                    m_session.WriteString("VFL:RIMP:STAT ON");
                    m_session.WriteString("VFL:RIMP:VAL 3");
                    vsPdf.iRefImpedanceValue = (int)ImpVal.Z3;
                    btn3 = true;
                }
                else if (btnImpeVal.Name == "radioVf33RefImpeZ4")
                {
                    if (g_bDioRemote)
                    {
                        getDioResult(dio.OutByte(Id, 0, (byte)(0x48)));
                    }
                    setVfRefImpeValtoArray(4);
                    m_session.WriteString("VFL:RIMP:STAT ON");
                    m_session.WriteString("VFL:RIMP:VAL 4");
                    vsPdf.iRefImpedanceValue = (int)ImpVal.Z4;
                    btn4 = true;
                }
                else if (btnImpeVal.Name == "radioVf33RefImpeZ5")
                {
                    if (g_bDioRemote)
                    {
                        getDioResult(dio.OutByte(Id, 0, (byte)(0x50)));
                    }
                    setVfRefImpeValtoArray(5);
                    m_session.WriteString("VFL:RIMP:STAT ON");
                    m_session.WriteString("VFL:RIMP:VAL 5");
                    vsPdf.iRefImpedanceValue = (int)ImpVal.Z5;
                    btn5 = true;
                }
                else if (btnImpeVal.Name == "radioVf311RefImpeBypass")
                {
                    if (g_bDioRemote)
                    {
                        getDioResult(dio.OutByte(Id, 0, (byte)(0xC0)));
                    }
                    setVfRefImpeValtoArray(0);
                    m_session.WriteString("VFL:RIMP:STAT OFF");
                    m_session.WriteString("VFL:RIMP:VAL 0");
                    vsPdf.iRefImpedanceValue = (int)ImpVal.Bypass;
                    btn0 = true;
                }
                else if (btnImpeVal.Name == "radioVf311RefImpeZ1")
                {
                    if (g_bDioRemote)
                    {
                        getDioResult(dio.OutByte(Id, 0, (byte)(0x41)));
                    }
                    setVfRefImpeValtoArray(1);
                    m_session.WriteString("VFL:RIMP:STAT ON");
                    m_session.WriteString("VFL:RIMP:VAL 1");
                    vsPdf.iRefImpedanceValue = (int)ImpVal.Z1;
                    btn1 = true;
                }
                else if (btnImpeVal.Name == "radioVf311RefImpeZ2")
                {
                    if (g_bDioRemote)
                    {
                        getDioResult(dio.OutByte(Id, 0, (byte)(0x42)));
                    }
                    setVfRefImpeValtoArray(2);
                    m_session.WriteString("VFL:RIMP:STAT ON");
                    m_session.WriteString("VFL:RIMP:VAL 2");
                    vsPdf.iRefImpedanceValue = (int)ImpVal.Z2;
                    btn2 = true;
                }
                else if (btnImpeVal.Name == "radioVf311RefImpeZ3")
                {
                    if (g_bDioRemote)
                    {
                        getDioResult(dio.OutByte(Id, 0, (byte)(0x44)));
                    }
                    setVfRefImpeValtoArray(3);
                    m_session.WriteString("VFL:RIMP:STAT ON");
                    m_session.WriteString("VFL:RIMP:VAL 3");
                    vsPdf.iRefImpedanceValue = (int)ImpVal.Z3;
                    btn3 = true;
                }
                else if (btnImpeVal.Name == "radioVf311RefImpeZ4")
                {
                    if (g_bDioRemote)
                    {
                        getDioResult(dio.OutByte(Id, 0, (byte)(0x48)));
                    }
                    setVfRefImpeValtoArray(4);
                    m_session.WriteString("VFL:RIMP:STAT ON");
                    m_session.WriteString("VFL:RIMP:VAL 4");
                    vsPdf.iRefImpedanceValue = (int)ImpVal.Z4;
                    btn4 = true;
                }
                else if (btnImpeVal.Name == "radioVf311RefImpeZ5")
                {
                    if (g_bDioRemote)
                    {
                        getDioResult(dio.OutByte(Id, 0, (byte)(0x50)));
                    }
                    setVfRefImpeValtoArray(5);
                    m_session.WriteString("VFL:RIMP:STAT ON");
                    m_session.WriteString("VFL:RIMP:VAL 5");
                    vsPdf.iRefImpedanceValue = (int)ImpVal.Z5;
                    btn5 = true;
                }

                // VfStd 0 (Auto) and 1 (Manual) share the 3-3 buttons. Any value other than 0..2
                // leaves every button as it was.
                if (VfStd == 0)
                {
                    radioVf33RefImpeBypass.Checked = btn0;
                    radioVf33RefImpeZ1.Checked = btn1;
                    radioVf33RefImpeZ2.Checked = btn2;
                    radioVf33RefImpeZ3.Checked = btn3;
                    radioVf33RefImpeZ4.Checked = btn4;
                    radioVf33RefImpeZ5.Checked = btn5;
                }
                else if (VfStd == 1)
                {
                    radioVf33RefImpeBypass.Checked = btn0;
                    radioVf33RefImpeZ1.Checked = btn1;
                    radioVf33RefImpeZ2.Checked = btn2;
                    radioVf33RefImpeZ3.Checked = btn3;
                    radioVf33RefImpeZ4.Checked = btn4;
                    radioVf33RefImpeZ5.Checked = btn5;
                }
                else if (VfStd == 2)
                {
                    radioVf311RefImpeBypass.Checked = btn0;
                    radioVf311RefImpeZ1.Checked = btn1;
                    radioVf311RefImpeZ2.Checked = btn2;
                    radioVf311RefImpeZ3.Checked = btn3;
                    radioVf311RefImpeZ4.Checked = btn4;
                    radioVf311RefImpeZ5.Checked = btn5;
                }
            }
            finally
            {
                 // Same pause, conditional timer restart and busy release as the harmonics
                 // version.
                 Thread.Sleep(100);
                if (g_bDioRemote)
                {
                    timerDio.Enabled = true;
                }
                g_bBusy = false;
            }
        }

        /// <summary>
        /// Polls the DIO device: it finds the device name, opens the device, enters remote mode
        /// when needed, then reads input port 0 for status bits. Every exception is swallowed, so
        /// one failed tick does not stop later ticks.
        /// </summary>
        private void timerDio_Tick(object sender, EventArgs e)
        {
            if (gKhaVer < 3.31)
                return;

            try
            {
                byte btnData = 0;
                short btnPort = 0;

                // Runs when no device is known or any of the three device combos is empty. If
                // listing succeeds, the tick returns even when nothing could be picked
                // automatically. If listing fails, the tick goes on with the current name.
                if (g_DioDevName == "" || comboHa32_RefImpeDioDevName.Items.Count == 0
                    || comboVf33_RefImpeDioDevName.Items.Count == 0
                    || comboVf311RefImpeDioDevName.Items.Count == 0)
                {
                    if (dio_DeviceNameListUp())
                    {
                        // A device is chosen automatically only when each combo lists exactly one
                        // device. The name is taken from the harmonics combo.
                        if (comboHa32_RefImpeDioDevName.Items.Count == 1
                            && comboVf33_RefImpeDioDevName.Items.Count == 1
                            && comboVf311RefImpeDioDevName.Items.Count == 1)
                        {
                            comboHa32_RefImpeDioDevName.SelectedIndex = 0;
                            comboVf33_RefImpeDioDevName.SelectedIndex = 0;
                            comboVf311RefImpeDioDevName.SelectedIndex = 0;
                            g_DioDevName = comboHa32_RefImpeDioDevName.Text;
                        }
                        return;
                    }
                }

                // The device is opened again on every tick, which refreshes Id. A nonzero result
                // ends the tick without changing the remote state.
                if (getDioResult(dio.Init(g_DioDevName, out Id)) != 0)
                    return;

                // Remote regsity OFF -> ON
                if (g_bDioRemote == false)
                {
                    // On entering remote mode, the byte for the currently checked impedance is
                    // written once. This makes the device match the UI before polling begins.
                    g_bDioRemote = true;

                    if (largeBtnHa.Checked)
                    {
                        if (radioHaStd_Jis61000_3_2_2005.Checked || radioHaStd_Jis61000_3_2_2011.Checked)
                        {
                            if (radioHaJis32RefImpeBypass.Checked)
                                getDioResult(dio.OutByte(Id, 0, (byte)(0xC0)));
                            if (radioHaJis32RefImpeZ1.Checked)
                                getDioResult(dio.OutByte(Id, 0, (byte)(0x41)));
                            if (radioHaJis32RefImpeZ2.Checked)
                                getDioResult(dio.OutByte(Id, 0, (byte)(0x42)));
                            if (radioHaJis32RefImpeZ3.Checked)
                                getDioResult(dio.OutByte(Id, 0, (byte)(0x44)));
                            if (radioHaJis32RefImpeZ4.Checked)
                                getDioResult(dio.OutByte(Id, 0, (byte)(0x48)));
                            if (radioHaJis32RefImpeZ5.Checked)
                                getDioResult(dio.OutByte(Id, 0, (byte)(0x50)));
                        }
                        else
                        {
                            // Harmonics standards other than JIS use bypass. If neither large mode
                            // button is checked, no byte is written.
                            getDioResult(dio.OutByte(Id, 0, (byte)(0xC0)));
                        }
                    }
                    else if (largeBtnVf.Checked)
                    {
                        if (radioVfStd_Iec61000_3_3_Auto.Checked || radioVfStd_Iec61000_3_3_Manu.Checked)
                        {
                            if (radioVf33RefImpeBypass.Checked)
                                getDioResult(dio.OutByte(Id, 0, (byte)(0xC0)));
                            if (radioVf33RefImpeZ1.Checked)
                                getDioResult(dio.OutByte(Id, 0, (byte)(0x41)));
                            if (radioVf33RefImpeZ2.Checked)
                                getDioResult(dio.OutByte(Id, 0, (byte)(0x42)));
                            if (radioVf33RefImpeZ3.Checked)
                                getDioResult(dio.OutByte(Id, 0, (byte)(0x44)));
                            if (radioVf33RefImpeZ4.Checked)
                                getDioResult(dio.OutByte(Id, 0, (byte)(0x48)));
                            if (radioVf33RefImpeZ5.Checked)
                                getDioResult(dio.OutByte(Id, 0, (byte)(0x50)));
                        }
                        else if (radioVfStd_Iec61000_3_11.Checked)
                        {
                            if (radioVf311RefImpeBypass.Checked)
                                getDioResult(dio.OutByte(Id, 0, (byte)(0xC0)));
                            if (radioVf311RefImpeZ1.Checked)
                                getDioResult(dio.OutByte(Id, 0, (byte)(0x41)));
                            if (radioVf311RefImpeZ2.Checked)
                                getDioResult(dio.OutByte(Id, 0, (byte)(0x42)));
                            if (radioVf311RefImpeZ3.Checked)
                                getDioResult(dio.OutByte(Id, 0, (byte)(0x44)));
                            if (radioVf311RefImpeZ4.Checked)
                                getDioResult(dio.OutByte(Id, 0, (byte)(0x48)));
                            if (radioVf311RefImpeZ5.Checked)
                                getDioResult(dio.OutByte(Id, 0, (byte)(0x50)));
                        }
                        else
                        {
                            getDioResult(dio.OutByte(Id, 0, (byte)(0xC0)));
                        }
                    }

                    Thread.Sleep(100);
                }

                // Sends the device-combo text for the selected settings page, chosen by that
                // page's TabIndex property. Other values send nothing.
                switch (tabSettingMain.SelectedTab.TabIndex)
                {
                    case 0:
                        setDeviceName(comboHa32_RefImpeDioDevName.Text);
                        break;

                    case 2:
                        setDeviceName(comboVf33_RefImpeDioDevName.Text);
                        break;

                    case 3:
                        setDeviceName(comboVf311RefImpeDioDevName.Text);
                        break;
                    default:
                        break;
                }

                getDioResult(dio.GetMaxPorts(Id, out InPortNum, out OutPotNum));

                // A failed read hands control back to manual and drops remote mode. The timer
                // stays enabled, so the next tick starts again from Init.
                if (getDioResult(dio.InpByte(Id, btnPort, out btnData)) != 0)
                {
                    setImpeCtrlToManual();
                    g_bDioRemote = false;
                    return;
                }

                // Bit 0 clear ends the tick; getDioLinPowOn may offer to switch to manual.
                if (!getDioLinPowOn(btnData))
                    return;
                // Bit 2 set ends the tick after the overheat warning.
                if (getDioOverHeat(btnData))
                    return;
                // After remote has been lost for consecutive ticks, polling stops completely and
                // needs to be re-enabled elsewhere.
                if (!getDioRemote(btnData))
                {
                    setImpeCtrlToManual();
                    g_bDioRemote = false;
                    timerDio.Enabled = false;
                    return;
                }
                // Model detection runs only after the power, overheat and remote checks pass.
                getDioModel75A(btnData);
                getDioModelJf(btnData);
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Returns true when bit 0 of the status byte is set. When it is clear, the method warns
        /// once, offers a switch to manual control, and always returns false.
        /// </summary>
        bool getDioLinPowOn(byte byData)
        {
            if ((byData & 0x01) == 0)
            {
                // g_dialog is false while a warning is showing. Calls made during that time return
                // without opening a second dialog.
                if (g_dialog == false)
                    return false;

                g_dialog = false;

                string s = string.Format(MsgText.WARN_LIN_OPERATE, "\r\n") + "     ";

                DialogResult result = showMessage("Warning", s, "YesNo");
                if (result == DialogResult.Yes)
                {
                    // Choosing Yes checks the manual button of the visible page and clicks it so
                    // its click handlers run. On a non-JIS harmonics page, polling and remote mode
                    // are stopped instead.
                    if (tabSettingMain.SelectedTab == tabPageHa_3_2)
                    {
                        if (radioHaStd_Jis61000_3_2_2005.Checked || radioHaStd_Jis61000_3_2_2011.Checked)
                        {
                            radioHaJis32RefImpeManual.Checked = true;
                            radioHaJis32RefImpeManual.PerformClick();
                        }
                        else
                        {
                            timerDio.Enabled = false;
                            g_bDioRemote = false;
                        }

                    }
                    if (tabSettingMain.SelectedTab == tabPageVf_3_3)
                    {
                        radioVf33RefImpeManual.Checked = true;
                        radioVf33RefImpeManual.PerformClick();
                    }
                    if (tabSettingMain.SelectedTab == tabPageVf_3_11)
                    {
                        radioVf311RefImpeManual.Checked = true;
                        radioVf311RefImpeManual.PerformClick();
                    }

                    // g_dialog is restored on both answers, so the warning can appear again on a
                    // later tick while bit 0 stays clear.
                    g_dialog = true;
                }
                else
                {
                    g_dialog = true;
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true when bit 1 of the status byte is clear.
        /// </summary>
        bool getDioLinAcIn(byte byData)
        {
            if ((byData & 0x02) == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true only when bit 2 is set and the warning was actually shown. If another
        /// dialog is open, it returns false, and the tick goes on to the remote check.
        /// </summary>
        bool getDioOverHeat(byte byData)
        {
            if ((byData & 0x04) == 0)
                return false;

            if (g_dialog == false)
                return false;

            g_dialog = false;

            string warnMsg = string.Format(MsgText.WARN_LIN_OVERHEAT, "\r\n");

            showMessage("Warning", warnMsg, "OK");

            g_dialog = true;
            return true;
        }

        /// <summary>
        /// Tracks bit 3 across ticks. A set bit resets nRemoteCnt and returns true. A single
        /// missing tick is still accepted, and from the second consecutive miss the method returns
        /// false.
        /// </summary>
        bool getDioRemote(byte byData)
        {
            if ((byData & 0x08) > 0)
            {
                nRemoteCnt = 0;
                return true;
            }

            // For example, the first clear reading makes nRemoteCnt 1 and returns true; the second
            // makes it 2 and falls through.
            nRemoteCnt++;
            if (nRemoteCnt < 2)
                return true;

            // When another dialog is open, the method reports loss of remote without showing a
            // warning.
            if (g_dialog == false)
                return false;

            g_dialog = false;

            string s = MsgText.warnRemoteButton + "   ";

            DialogResult result = showMessage("Warning", s, "OK");
            // g_dialog is restored only when the dialog returns OK.
            if (result == DialogResult.OK)
            {
                g_dialog = true;
            }

            return false;
        }
    }
}
