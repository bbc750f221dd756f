/*
 * Writes a complete harmonics result file with predictable numbers, so the tests can work out
 * expected values by hand. Write fills a KhaFileWriter section by section: header, measurement
 * conditions, comment, AC power check, test conditions and results, then one frame per measurement
 * step. Only Save puts the file on disk. iLmtStdType picks which condition and result types go in,
 * current scales every current value, and frames sets both the frame count and iMeasTime.
 */
using System;
using KHADATACONV3Lib;

namespace Tests
{
    // Harmonics result files made with the data-conversion stand-in's writer: iLmtStdType 0 is an
    // IEC 61000-3-2 layout, 3 an IEC 61000-3-12 layout; 3-phase, sine waves, harmonics falling as 1/order.
    static class HaFiles
    {
        public static void Write(string path, int iLmtStdType, double current, int frames)
        {
            KhaFileWriter w = new KhaFileWriter();
            w.SetHead(new KHADATACONV_COMMON_HEAD { sFileType = "HR3", uiFileVersion = 0x0311, uiKhaVersion = 0x030A, dtTestDate = new DateTime(2026, 12, 1, 10, 0, 0), iLmtStdType = iLmtStdType, eWiringMethod = KhaDataConv_WiringMethodEnum.WIRING_3P4W });
            KHADATACONV_MEASCOND mc = new KHADATACONV_MEASCOND { ch = new KHADATACONV_MEASCOND_CH[3] };
            mc.head.sTotalVoltUnit = "V"; mc.head.sTotalCurrUnit = "A"; mc.head.sTotalRealPowUnit = "W"; mc.head.sTotalAprntPowUnit = "VA"; mc.head.sTotalReactPowUnit = "var";
            for (int c = 0; c < 3; c++)
            {
                mc.ch[c].dVoltRange = 300; mc.ch[c].dCurrRange = 20; mc.ch[c].dPtRatio = 1; mc.ch[c].dCtRatio = 1; mc.ch[c].dDegPerDiv = 30;
                mc.ch[c].sVoltUnit = "V"; mc.ch[c].sCurrUnit = "A"; mc.ch[c].sRealPowUnit = "W"; mc.ch[c].sAprntPowUnit = "VA"; mc.ch[c].sReactPowUnit = "var";
            }
            w.SetMeasCond(mc);
            // The model name carries the current, so an 8 A file reads back as "Model 8".
            w.SetComment(new KHADATACONV_COMMENT { sCommentModelName = "Model " + current, sCommentCompany = "Test Co." });
            KHADATACONV_ACPOWER_CONFIRM ac = new KHADATACONV_ACPOWER_CONFIRM { ch = new KHADATACONV_ACPOWER_CONFIRM_CH[3] };
            for (int c = 0; c < 3; c++) { ac.ch[c].dVoltRmsMax = 230.1; ac.ch[c].dVoltFreqMax = 50; ac.ch[c].dCurrRmsMax = current; }
            w.SetACPowerConfirm(ac);
            // Only type 3 gets the 3-12 structures, which include a rated current; any other value
            // gets the 3-2 structures as class A.
            if (iLmtStdType == 3)
            {
                w.SetTestCond(new KHADATACONV_HR_TESTCOND_IEC312 { iMeasTime = frames, iMargin = 90, dNominalVoltage = 230, dNominalFrequency = 50, dRatedCurrent = 30 });
                KHADATACONV_HR_TESTRESULT_IEC312 r = new KHADATACONV_HR_TESTRESULT_IEC312 { ch = new KHADATACONV_HR_TESTRESULT_IEC312_CH[3] };
                r.head.sLmtStdDefName = "IEC61000-3-12"; r.head.sMeasStdDefName = "IEC61000-4-7";
                for (int c = 0; c < 3; c++)
                {
                    r.ch[c].dCurrRmsMax = current; r.ch[c].aHarm = new KHADATACONV_HR_TESTRESULT_IEC312_HARM[41];
                    // Orders run from 2 to 40, so orders 0 and 1 get no maximum or limit. At 8 A,
                    // order 5 has a maximum of 1.6 and a limit of 3.2, which puts it at 50 % of
                    // its limit.
                    for (int o = 2; o < 41; o++) { r.ch[c].aHarm[o].dMax = current / o; r.ch[c].aHarm[o].dLimit1 = 2 * current / o; }
                }
                w.SetTestResult(r);
            }
            else
            {
                w.SetTestCond(new KHADATACONV_HR_TESTCOND_IEC32 { eClass = KhaDataConv_HarmonicClassEnum.HARM_CLASS_A, iMeasTime = frames, iMargin = 90, dNominalVoltage = 230, dNominalFrequency = 50 });
                KHADATACONV_HR_TESTRESULT_IEC32 r = new KHADATACONV_HR_TESTRESULT_IEC32 { ch = new KHADATACONV_HR_TESTRESULT_IEC32_CH[3] };
                r.head.sLmtStdDefName = "IEC61000-3-2"; r.head.sMeasStdDefName = "IEC61000-4-7";
                for (int c = 0; c < 3; c++)
                {
                    r.ch[c].dCurrRmsMax = current; r.ch[c].aHarm = new KHADATACONV_HR_TESTRESULT_IEC32_HARM[41];
                    for (int o = 2; o < 41; o++) { r.ch[c].aHarm[o].dMax = current / o; r.ch[c].aHarm[o].dLimit1 = 2 * current / o; }
                }
                w.SetTestResult(r);
            }
            for (int f = 0; f < frames; f++)
            {
                KHADATACONV_HR_FRAME_STREAM fs = new KHADATACONV_HR_FRAME_STREAM { ch = new KHADATACONV_HR_FRAME_STREAM_CH[3] };
                // Each frame's current swings by up to 10 % with the sine of the frame number;
                // frame 0 carries exactly the given current.
                double i = current * (1 + 0.1 * Math.Sin(f));
                for (int c = 0; c < 3; c++)
                {
                    KHADATACONV_HR_FRAME_STREAM_CH x = new KHADATACONV_HR_FRAME_STREAM_CH { adBasicMeasItems = new double[14], dHarmRms = new double[41], adVoltWave = new double[256], adCurrWave = new double[256] };
                    x.adBasicMeasItems[1] = 230; x.adBasicMeasItems[2] = i; x.adBasicMeasItems[9] = -120 * c; x.adBasicMeasItems[10] = -120 * c - 30; x.adBasicMeasItems[13] = 50;
                    x.dTHC = i / 3;
                    // Unlike the limits, order 1 is included here, so the fundamental's RMS equals
                    // the frame current.
                    for (int o = 1; o < 41; o++) x.dHarmRms[o] = i / o;
                    for (int s = 0; s < 256; s++)
                    {
                        // The 256 samples span 4π, which is two cycles; each channel is shifted by
                        // a third of a turn.
                        double a = 2 * Math.PI * s / 128 - 2 * Math.PI * c / 3;
                        x.adVoltWave[s] = 325 * Math.Sin(a);
                        // The current peaks at i times 1.414 and lags its voltage by half a
                        // radian.
                        x.adCurrWave[s] = i * 1.414 * Math.Sin(a - 0.5);
                    }
                    fs.ch[c] = x;
                }
                w.AddFrame(fs);
            }
            // Save comes last, so every section must be set on w before it.
            w.Save(path);
        }
    }
}
