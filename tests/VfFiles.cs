/*
 * Builds a three-channel flicker result file with chosen nominal voltage, dip depth, segment count
 * and samples per segment, then saves it through KhaFileWriter. The head, measuring conditions,
 * comment and test conditions are fixed, apart from the nominal voltage, the limit standard type
 * and the model name. The per-segment results, the sample streams and the probability tables are
 * all derived from the arguments by simple formulas, so a test can work out from those formulas
 * what the program should show. Segment streams and results are handed to the writer before Save.
 */
using System;
using KHADATACONV3Lib;

namespace Tests
{
    // Flicker result files made with the data-conversion stand-in's writer.
    static class VfFiles
    {
        /// <summary>
        /// segments must not exceed 24, since alNumDataPt, aResultSeg and alProb are all sized 24.
        /// levelPercent scales the whole waveform, and dmaxStep moves each later segment's dmax
        /// window that many samples further on.
        /// </summary>
        public static void Write(string path, double nominal, double dipPercent, int segments, int points, int stdType = 0, double levelPercent = 100, int dmaxStep = 0)
        {
            KhaFileWriter w = new KhaFileWriter();
            w.SetHead(new KHADATACONV_COMMON_HEAD { sFileType = "VR3", uiFileVersion = 0x0103, uiKhaVersion = 0x030A, dtTestDate = new DateTime(2026, 12, 1, 10, 0, 0), iLmtStdType = stdType, eWiringMethod = KhaDataConv_WiringMethodEnum.KhaDataConv_Wiring_1P2W });
            // Every channel gets the same 300 V and 20 A ranges, with ratios of 1.
            KHADATACONV_MEASCOND mc = new KHADATACONV_MEASCOND { ch = new KHADATACONV_MEASCOND_CH[3] };
            mc.head.sTotalVoltUnit = "V"; mc.head.sTotalCurrUnit = "A"; mc.head.sTotalRealPowUnit = "W"; mc.head.sTotalAprntPowUnit = "VA"; mc.head.sTotalReactPowUnit = "var";
            for (int c = 0; c < 3; c++)
            {
                mc.ch[c].dVoltRange = 300; mc.ch[c].dCurrRange = 20; mc.ch[c].dPtRatio = 1; mc.ch[c].dCtRatio = 1;
                mc.ch[c].sVoltUnit = "V"; mc.ch[c].sCurrUnit = "A"; mc.ch[c].sRealPowUnit = "W"; mc.ch[c].sAprntPowUnit = "VA"; mc.ch[c].sReactPowUnit = "var";
            }
            w.SetMeasCond(mc);
            w.SetComment(new KHADATACONV_COMMENT { sCommentMemo = "memo", sCommentModelName = "Model " + dipPercent, sCommentCompany = "Test Co." });
            // iPstMeasCnt follows segments, so the test conditions agree with the segment count
            // stored in the result head.
            w.SetTestCond(new KHADATACONV_VR_TESTCOND { dNominalVoltage = nominal, dNominalFrequency = 50, iPstMeasTime = 10, iPstMeasCnt = segments, iJudgeItems = 31, eDmaxLimit = KhaDataConv_VfDmaxLimitEnum.KHADATACONV_VFDMAXLIMIT_4PCT });
            KHADATACONV_VR_TESTRESULT vr = new KHADATACONV_VR_TESTRESULT { ch = new KHADATACONV_VR_TESTRESULT_CH[3] };
            vr.head.lNumSegment = segments;
            vr.head.alNumDataPt = new int[24];
            // With 0.01 s per sample, 2000 points span 20 s and 3000 points span 30 s.
            vr.head.dDataIntervalSec = 0.01;
            vr.head.sLmtStdDefName = "IEC61000-3-3"; vr.head.sLmtStdEdition = "IEC61000-3-3 Ed3.0";
            vr.head.sMeasStdDefName = "IEC61000-4-15"; vr.head.sMeasStdEdition = "IEC61000-4-15 Ed2.0";
            for (int c = 0; c < 3; c++)
            {
                // Plt is 0.1, 0.2 and 0.3 for L1, L2 and L3.
                vr.ch[c].dPlt = 0.1 * (c + 1);
                vr.ch[c].dDmaxMax = dipPercent;
                vr.ch[c].aResultSeg = new KHADATACONV_VR_RESULT_SEGMENT[24];
                for (int s = 0; s < segments; s++)
                {
                    // Pst rises by 0.01 per segment and by 1 per channel. For example, L1 segment
                    // 1 is 0.26 and L2 segment 0 is 1.25.
                    vr.ch[c].aResultSeg[s].dPst = 0.25 + 0.01 * s + c;
                    vr.ch[c].aResultSeg[s].dDmax = dipPercent;
                    // The dmax window is 10 samples long and starts mid-segment. With 2000 points
                    // and dmaxStep 300, it starts at sample 1000, then 1300, then 1600.
                    vr.ch[c].aResultSeg[s].lDmaxStartNdx = points / 2 + dmaxStep * s;
                    vr.ch[c].aResultSeg[s].lDmaxEndNdx = points / 2 + 10 + dmaxStep * s;
                }
            }
            // One table is built and stored for all three channels. Its 24 entries cover every
            // possible segment, even those beyond segments.
            KHADATACONV_VR_FLICKER_STORAGE_CH cpf = new KHADATACONV_VR_FLICKER_STORAGE_CH { alProb = new KHADATACONV_VR_FLICKER_PROB[24] };
            for (int s = 0; s < 24; s++)
            {
                cpf.alProb[s].p = new int[1024];
                // Each later segment's curve is 100 counts lower. Segment 0 runs from 1024 down to
                // 1, while segment 1 reaches 0 at i = 924, so its filled area is smaller.
                for (int i = 0; i < 1024; i++) cpf.alProb[s].p[i] = Math.Max(0, 1024 - i - 100 * s);
            }
            for (int s = 0; s < segments; s++)
            {
                vr.head.alNumDataPt[s] = points;
                double[,] v = new double[points, 3];
                // Samples inside the dmax window of segment 0 sit dipPercent below the level, and
                // all other samples sit at the level. For 230 V at 100 % and a 3.5 % dip this
                // gives 221.95 V against 230 V; at a 10 % level with a 3 % dip it gives 22.31 V
                // against 23 V.
                for (int i = 0; i < points; i++)
                    for (int c = 0; c < 3; c++)
                        v[i, c] = (i >= points / 2 && i < points / 2 + 10) ? nominal * levelPercent / 100 * (1 - dipPercent / 100) : nominal * levelPercent / 100;
                w.SetSegmentStream(s, v);
            }
            // The result is set after all segment streams have been given to the writer.
            w.SetTestResult(vr);
            for (int c = 0; c < 3; c++) w.SetFlickerStorage(c, cpf);
            w.Save(path);
        }
    }
}
