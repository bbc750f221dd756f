/*
 * Builds the PDF content-stream text for the voltage-flicker report by appending operator strings
 * to the shared sWork buffer through writeToWork. That call advances an entry count and a running
 * length, which each page method returns as nLen, and it leaves the count in nsRow. Page 1 draws
 * rules and colored bands, a title, two label/value columns, colored judgments, optional notes and
 * the footer. Pages 2 to 15 go through drawReportSheet, which draws a footer and two graphs. The
 * graph number in g_nDrawGraphNumber is reset only by page 2 and advanced by each graph, so graph
 * pages must be drawn in ascending order.
 */
using System;
using System.Windows.Forms;
using System.IO.Compression;

namespace HarmoCapture3
{
    public partial class FormMain : Form
    {
        //---------------------------------------
        // Voltage-Flicker pdf report (Page1)
        //---------------------------------------

        private int drawVfReportPage1()
        {
            // Fills the label arrays s1 (left) and s2 (right), the value arrays sL and sR, and the
            // flag arrays b1 and b2, which all share one index per row. getStrTj sets a flag
            // through its ref argument, and a true flag selects Ms_Gothic10Tf before that row's
            // value is written.
            String[] s1;
            String[] s2;
            String[] sL;
            String[] sR;
            bool[] b1;
            bool[] b2;
            int nCnt = 0;
            int nLen = 0;
            int nPoint;
            double x, y, ypos;
            String ws;
            bool bNorF = false;
            int i;
            double dTemp;
            double dMark, dLoop;
            String s;
            String[] s3;
            UInt32 ver;   // uiKhaVersion = (KHA3000 value) * 256 + fix value
            UInt32 fix;   // 0:SC3001, 1-9: KHA3000 Ver X.00, 10-99: KHA3000 Ver 1.XX
            String[] sTextRef;
            String spImpRA, spImpXA, spImpRN, spImpXN;
            double dNom;
            double dFrq;
            bool bNoteFont;

            // Left labels are already PDF string operands followed by Tj. Empty "()" entries hold
            // a row as vertical spacing. The layout loop finds headers by prefixes such as
            // "(Summary", "(Judgment", "(Wiring", "(Nominal", "(Final" and "(L1 Test", so editing
            // these texts also moves rows and changes fonts.
            s1 = new String[33];
            s1[0] = "(Company) Tj\r";
            s1[1] = "(Model Name) Tj\r";
            s1[2] = "(Type) Tj\r";
            s1[3] = "(Serial No.) Tj\r";
            s1[4] = "() Tj\r";
            s1[5] = "(Operating Mode) Tj\r";
            s1[6] = "(Date of Test) Tj\r";
            s1[7] = "(Climatic Condition) Tj\r";
            s1[8] = "(Memo) Tj\r";
            s1[9] = "() Tj\r";
            s1[10] = "() Tj\r";
            s1[11] = "() Tj\r";
            s1[12] = "() Tj\r";
            s1[13] = "() Tj\r";
            s1[14] = "() Tj\r";
            s1[15] = "(Summary of Test Condition) Tj\r";
            s1[16] = "(Wiring Method) Tj\r";
            s1[17] = "(Nominal Voltage) Tj\r";
            s1[18] = "(Nominal Frequency) Tj\r";
            s1[19] = "() Tj\r";
            s1[20] = "() Tj\r";
            s1[21] = "() Tj\r";
            s1[22] = "() Tj\r";
            s1[23] = "() Tj\r";
            s1[24] = "() Tj\r";
            s1[25] = "() Tj\r";
            s1[26] = "() Tj\r";
            s1[27] = "(Judgment) Tj\r";
            s1[28] = "(Final Test Result) Tj\r";
            s1[29] = "(L1 Test Result) Tj\r";
            s1[30] = "(L2 Test Result) Tj\r";
            s1[31] = "(L3 Test Result) Tj\r";
            s1[32] = "() Tj\r";

            // Right labels line up with sR and b2. Entries 16 and 17 have no opening parenthesis
            // because the output loop prepends "(Pst " or "(d ", depending on the standard type,
            // to complete the string operand.
            s2 = new String[33];
            s2[0] = "(Test Engineer) Tj\r";
            s2[1] = "() Tj\r";
            s2[2] = "() Tj\r";
            s2[3] = "(Type of Test) Tj\r";
            s2[4] = "() Tj\r";
            s2[5] = "() Tj\r";
            s2[6] = "() Tj\r";
            s2[7] = "() Tj\r";
            s2[8] = "() Tj\r";
            s2[9] = "(Power Analyzer) Tj\r";
            s2[10] = "(Supply Source) Tj\r";
            s2[11] = "(Reference Impedance) Tj\r";
            s2[12] = "() Tj\r";
            s2[13] = "() Tj\r";
            s2[14] = "() Tj\r";
            s2[15] = "() Tj\r";
            s2[16] = " Measurement Time) Tj\r";
            s2[17] = " Measurement Count) Tj\r";
            s2[18] = "(Flicker Margin) Tj\r";
            s2[19] = "(d Measurement Margin) Tj\r";
            s2[20] = "(Z test) Tj\r";
            s2[21] = "() Tj\r";
            s2[22] = "() Tj\r";
            s2[23] = "() Tj\r";
            s2[24] = "() Tj\r";
            s2[25] = "() Tj\r";
            s2[26] = "() Tj\r";
            s2[27] = "() Tj\r";
            s2[28] = "() Tj\r";
            s2[29] = "() Tj\r";
            s2[30] = "() Tj\r";
            s2[31] = "() Tj\r";
            s2[32] = "() Tj\r";

            // Every row starts empty and unflagged, so a row that is never assigned writes an
            // empty value in the normal font.
            sL = new String[33];
            sR = new String[33];

            b1 = new bool[33];
            b2 = new bool[33];
            for (i = 0; i < sL.Length; i++)
            {
                sL[i] = "";
                sR[i] = "";
                b1[i] = b2[i] = false;
            }

            // A fresh buffer for each page. nCnt and nLen start at zero in this method, so the
            // returned length covers only this page.
            sWork = new String[pdfWorkMax];
            // q pushes the graphics state that the closing sPdfgrestore pops. The cm operator
            // moves the origin to 88,60, so every coordinate below is relative to that margin.
            writeToWork("q", ref nCnt, ref nLen);                      // push
            writeToWork(" 1 0 0 1 88 60 cm\r", ref nCnt, ref nLen);
            writeToWork(sPdfLine30w, ref nCnt, ref nLen);
            writeToWork(sPdfColorGrayL, ref nCnt, ref nLen);
            // Gray horizontal rules at y=721 (just under the title) and y=-10 (page bottom), from
            // x=-10 to dRight. Both paths are stroked by the single sPdfStroke that follows.
            writeToWork((-10.0).ToString("0.0") + " " + 721.0.ToString("0.0") + " m\r"
                        + dRight.ToString("0.0") + " " + 721.0.ToString("0.0") + " l\r", ref nCnt, ref nLen);
            writeToWork((-10.0).ToString("0.0") + " " + (-10.0).ToString("0.0") + " m\r"
                        + dRight.ToString("0.0") + " " + (-10.0).ToString("0.0") + " l\r", ref nCnt, ref nLen);
            writeToWork(sPdfStroke, ref nCnt, ref nLen);

            // Very wide strokes act as background bands. The first is a 24.8-wide light blue line
            // centred on y=385. The second is an 18-wide light cyan line at 385-21.4=363.6. These
            // bands sit behind the Judgment row (baseline 381) and the Final Test Result row
            // (baseline 359).
            dMark = 385.0; dLoop = 21.4;
            writeToWork("24.8 w\r", ref nCnt, ref nLen);
            writeToWork(sPdfColorLBlueL, ref nCnt, ref nLen);
            writeToWork("0.0" + " " + dMark.ToString("0.0") + " m\r"
                        + dRight1.ToString("0.0") + " " + dMark.ToString("0.0") + " l\r", ref nCnt, ref nLen);
            writeToWork(sPdfStroke, ref nCnt, ref nLen);

            dMark = dMark - dLoop;
            writeToWork("18.0 w\r", ref nCnt, ref nLen);
            writeToWork(sPdfColorLCyanL, ref nCnt, ref nLen);
            writeToWork("0.0" + " " + dMark.ToString("0.0") + " m\r"
                        + dRight1.ToString("0.0") + " " + dMark.ToString("0.0") + " l\r", ref nCnt, ref nLen);
            writeToWork(sPdfStroke, ref nCnt, ref nLen);

            // The 526 path and the 397.7 path below are both built before the next sPdfStroke, so
            // both use the Line10w width.
            writeToWork(sPdfLine10w, ref nCnt, ref nLen);
            writeToWork(sPdfColorGrayL, ref nCnt, ref nLen);
            writeToWork("0.0" + " " + 526.0.ToString("0.0") + " m\r"
                        + dRight1.ToString("0.0") + " " + 526.0.ToString("0.0") + " l\r", ref nCnt, ref nLen);

            // dMark is lowered before the stroke, so the next thin Line02w rule falls at
            // 397.7-25.1=372.6.
            dMark = 397.7; dLoop = 25.1;
            writeToWork("0.0" + " " + dMark.ToString("0.0") + " m\r"
                        + dRight1.ToString("0.0") + " " + dMark.ToString("0.0") + " l\r", ref nCnt, ref nLen);
            dMark = dMark - dLoop;
            writeToWork(sPdfStroke, ref nCnt, ref nLen);
            writeToWork(sPdfLine02w, ref nCnt, ref nLen);
            writeToWork("0.0" + " " + dMark.ToString("0.0") + " m\r"
                        + dRight1.ToString("0.0") + " " + dMark.ToString("0.0") + " l\r", ref nCnt, ref nLen);
            writeToWork(sPdfStroke, ref nCnt, ref nLen);
            // The next Line10w rule falls at 372.6-18=354.6.
            dLoop = 18.0;
            dMark = dMark - dLoop;
            writeToWork(sPdfLine10w, ref nCnt, ref nLen);
            writeToWork("0.0" + " " + dMark.ToString("0.0") + " m\r"
                        + dRight1.ToString("0.0") + " " + dMark.ToString("0.0") + " l\r", ref nCnt, ref nLen);
            writeToWork(sPdfStroke, ref nCnt, ref nLen);
            writeToWork(sPdfLine05w, ref nCnt, ref nLen);

            // Two Line05w rules at 13-point steps, at 341.6 and 328.6, stroked together. dMark
            // ends at 315.6.
            dLoop = 13.0;
            dMark = dMark - dLoop;
            for (i = 0; i < 2; i++)
            {
                writeToWork("0.0" + " " + dMark.ToString("0.0") + " m\r"
                        + dRight1.ToString("0.0") + " " + dMark.ToString("0.0") + " l\r", ref nCnt, ref nLen);
                dMark = dMark - dLoop;
            }
            writeToWork(sPdfStroke, ref nCnt, ref nLen);
            writeToWork(sPdfLine10w, ref nCnt, ref nLen);
            // The final Line10w rule is drawn at 315.5.
            dMark = dMark - 0.1;
            writeToWork("0.0" + " " + dMark.ToString("0.0") + " m\r"
                        + dRight1.ToString("0.0") + " " + dMark.ToString("0.0") + " l\r", ref nCnt, ref nLen);
            writeToWork(sPdfStroke, ref nCnt, ref nLen);

            //*--------------------- Text Block
            writeToWork(sPdfBT, ref nCnt, ref nLen);

            // (1) Title
            x = (0.0);
            // The title baseline at 728 sits above the rule at 721.
            y = (728.0);
            writeToWork(Helvetica16Tf, ref nCnt, ref nLen);
            ws = "1 0 0 1 " + x.ToString("0.00") + " " + y.ToString("0.00") + " Tm\r";
            writeToWork(ws, ref nCnt, ref nLen);
            // Standard types 0 and 2 get the flicker title. Any other value, including type 1,
            // gets the manual-switching title.
            if (hdPdf.iLmtStdType == (Int16)(0) || hdPdf.iLmtStdType == (Int16)(2) )
            {
                writeToWork("(Voltage Fluctuation and Flicker Test Report) Tj\r", ref nCnt, ref nLen);
            }
            else
            {
                writeToWork("(Voltage Change Caused by Manual Switching Test Report) Tj\r", ref nCnt, ref nLen);
            }

            // (2) left
            writeToWork(Helvetica10Tf, ref nCnt, ref nLen);
            // The numeric argument is the column limit that getStrTj applies to the value.
            sL[0] = getStrTj(sCompany, 20, ref b1[0]);
            sL[1] = getStrTj(sModelName, 20, ref b1[1]);
            sL[2] = getStrTj(sType, 20, ref b1[2]);
            sL[3] = getStrTj(sSerialNo, 20, ref b1[3]);
            sL[4] = "";
            sL[5] = getStrTj(sOperatingMode, 20, ref b1[5]);
            // The test date is formatted with DateTime.ToString(), so it follows the current
            // culture. It bypasses getStrTj, so b1[6] stays false.
            sL[6] = "(" + hdPdf.dtTestDate.ToString() + ") Tj\r";
            sL[7] = getStrTj(sClimaticCondition, 20, ref b1[7]);
            sL[8] = getStrTj(sMemo, 20, ref b1[8]);
            sL[9] = "";
            sL[10] = "";
            sL[11] = "";
            sL[12] = "";
            sL[13] = "";
            sL[14] = "";
            sL[15] = "";
            // sWiringMethod is indexed by the enum's integer value, so that array's order must
            // match the enum.
            sL[16] = getStrTj(sWiringMethod[(int)hdPdf.eWiringMethod], 20, ref b1[16]);
            sL[17] = "(" + vsPdf.dNominalVoltage.ToString("0.0") + " V) Tj\r";
            sL[18] = "(" + vsPdf.dNominalFrequency.ToString("0.0") + " Hz) Tj\r";

            // Note *1 is cleared only for the supported nominal conditions. For 1P2W that is 220
            // to 250 V at exactly 50 Hz. For 3P4W it is 220 to 250 V or 380 to 433 V at exactly 50
            // Hz. Every other wiring method always sets it. Example: 1P2W at 230 V and 60 Hz sets
            // bNotes[1]. The frequency test is an exact double comparison, so 49.99 Hz also sets
            // it.
            dNom = vsPdf.dNominalVoltage;
            dFrq = vsPdf.dNominalFrequency;
            switch (hdPdf.eWiringMethod)
            {
                case KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.WIRING_1P2W:    // wiring : 1p2w
                    if (dNom >= 220.0 && dNom <= 250.0 && dFrq == 50.0)
                    {
                        bNotes[1] = false;
                    }
                    else
                    {
                        bNotes[1] = true;
                    }
                    break;
                case KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.WIRING_3P4W:    // wiring : 3p4w
                    if ((dNom >= 220.0 && dNom <= 250.0) || (dNom >= 380.0 && dNom <= 433.0)) {
                        if (dFrq == 50.0)
                        {
                            bNotes[1] = false;
                        }
                        else
                        {
                            bNotes[1] = true;
                        }
                    }
                    else
                    {
                        bNotes[1] = true;
                    }
                    break;
                default:
                    bNotes[1] = true;
                    break;
            }
            ws = "";
            // Note *2 is set only for a warning final judgment. The markers are appended to the
            // judgment text; with both notes set, the text gains " *1 *2".
            bNotes[2] = (vrPdf.head.eFinalJudge == KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.JUDGE_WARN) ? true : false;
            ws = getJudgeStr(vrPdf.head.eFinalJudge);
            if (bNotes[1] == true)
            {
                ws = ws + " *1";
            }
            if (bNotes[2] == true)
            {
                ws = ws + " *2";
            }

            // Indexed by the wiring enum's integer value, so 1P2W through 3P4W are assumed to be
            // values 0 to 3. Only the 1P2W and 1P3W branches read it.
            string[] sWiringMethodStr = { "(1P2W)", "(1P3W)", "(3P3W)", "(3P4W)" };
            sL[28] = getStrTj(ws, 20, ref b1[28]);
            sL[29] = getStrTj(getJudgeStr(vrPdf.ch[0].eChJudge), 20, ref b1[29]);
            sL[30] = getStrTj(getJudgeStr(vrPdf.ch[1].eChJudge), 20, ref b1[30]);
            sL[31] = getStrTj(getJudgeStr(vrPdf.ch[2].eChJudge), 20, ref b1[31]);
            // Phases that do not exist are shown as dashes plus the wiring tag, for example "----
            // (1P2W)" on L2 and L3. 1P3W blanks only L3. The layout loop colors values beginning
            // with "(---" light grey.
            if (hdPdf.eWiringMethod == KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.WIRING_1P2W)
            {
                ws = "----   " + sWiringMethodStr[(int)hdPdf.eWiringMethod];
                sL[30] = getStrTj(ws, 20, ref b1[30]);
                sL[31] = getStrTj(ws, 20, ref b1[31]);
            }
            if (hdPdf.eWiringMethod == KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.WIRING_1P3W)
            {
                ws = "----   " + sWiringMethodStr[(int)hdPdf.eWiringMethod];
                sL[31] = getStrTj(ws, 20, ref b1[31]);
            }

            // (4) right
            sR[0] = getStrTj(sTestEngineer, 20, ref b2[0]);
            sR[1] = "";     // Type of Test
            sR[2] = "";
            // - 'outline-ext' from C-DLL use Multibyte(UTF8) string with '\r'
            //   'outline' from DataEditDLL_Net use Unicode string with Environment.NewLine, thus Length +1, hence col 29->28
            sTextRef = new String[5];
            // Rows 3 to 6 take the first four entries of the returned array.
            sTextRef = getVfReportTypeOfText();
            sR[3] = getStrTj(sTextRef[0], 28, ref b2[3]);
            sR[4] = getStrTj(sTextRef[1], 28, ref b2[4]);
            sR[5] = getStrTj(sTextRef[2], 28, ref b2[5]);
            sR[6] = getStrTj(sTextRef[3], 28, ref b2[6]);
            sR[7] = "";
            // Example: uiKhaVersion 517 gives ver 2 and fix 5, which prints "(KHA3000, Ver2.05)".
            // The "00" format pads fix to two digits.
            ver = (UInt32)(hdPdf.uiKhaVersion) / 256;// uiKhaVersion = KHA3000 value * 256 + fix value
            fix = (UInt32)(hdPdf.uiKhaVersion & 255);// 0:SC3001, 1-9: KHA3000 Ver X.00, 10-99: KHA3000 Ver 1.XX
            sR[8] = "";
            sR[9] = "(KHA3000, Ver" + ver + "." + fix.ToString("00") + ") Tj\r";
            sR[10] = getStrTj(sSupplySource, 20, ref b2[10]);
            // Below 799 the impedance is one row with a limit of 25. Otherwise, text containing a
            // newline becomes two subheaded pairs: "Each Phase" with the first segment, and
            // "Neutral Phase" with the second. Any segments after the second newline are not
            // shown.
            if(hdPdf.uiKhaVersion < 799)
            {
                sR[11] = getStrTj(sRefernceImpedance, 25, ref b2[11]);
                sR[12] = "";
                sR[13] = "";
                sR[14] = "";
            }
            else
            {
                if(sRefernceImpedance.Contains("\n"))
                {
                    s3 = sRefernceImpedance.Split('\n');
                    sR[11] = getStrTj("Each Phase", 30, ref b2[11]);
                    sR[12] = getStrTj(s3[0], 30, ref b2[12]);
                    sR[13] = getStrTj("Neutral Phase", 30, ref b2[13]);
                    sR[14] = getStrTj(s3[1], 30, ref b2[14]);
                }
                else
                {
                    sR[11] = getStrTj(sRefernceImpedance, 30, ref b2[11]);
                    sR[12] = "";
                    sR[13] = "";
                    sR[14] = "";
                }
            }

            sR[15] = "";
            // Fills the measurement rows 16 to 19 for each standard type. Type 1 uses the
            // d-measurement values and leaves row 18 empty, which matches the output loop
            // suppressing that row's label. An unknown type leaves all four rows empty.
            switch (hdPdf.iLmtStdType)
            {
                case (Int16)0:  // IEC/EN61000-4-15 ED.2NoJpn Ver
                    sR[16] = "(" + vsPdf.iPstMeasTime.ToString() + " s) Tj\r";
                    sR[17] = "(" + vsPdf.iPstMeasCnt.ToString() + ") Tj\r";
                    sR[18] = "(" + vsPdf.iFlkMargin.ToString() + " %) Tj\r";
                    sR[19] = "(" + vsPdf.iDMargin.ToString() + " %) Tj\r";
                    //sR[20], sR[21], sR[22], sR[23] initialize later
                    break;
                case (Int16)2:  // IEC/EN61000-4-15 ED.2 Ver b2
                    sR[16] = "(" + vsPdf.iPstMeasTime.ToString() + " s) Tj\r";
                    sR[17] = "(" + vsPdf.iPstMeasCnt.ToString() + ") Tj\r";
                    sR[18] = "(" + vsPdf.iFlkMargin.ToString() + " %) Tj\r";
                    sR[19] = "(" + vsPdf.iDMargin.ToString() + " %) Tj\r";
                    break;
                case (Int16)1:  // JEITA CP-1304rev2.5 ED.1(GENERATOR) Ver. 2.5, 3.0
                    sR[16] = "(" + vsPdf.iDMeasTime.ToString() + " s) Tj\r";
                    sR[17] = "(" + vsPdf.iDMeasCnt.ToString() + ") Tj\r";
                    sR[19] = "(" + vsPdf.iDMargin.ToString() + " %) Tj\r";
                    break;
            }

            // Impedance types M1 and M2 print fixed values. Other types print the stored values to
            // two decimals, so 0.4 becomes "0.40 ohm".
            if (vsPdf.eTestImpType == KHADATACONV3Lib.KhaDataConv_VfTestImpTypeEnum.VF_TESTIMP_M1 ||
                vsPdf.eTestImpType == KHADATACONV3Lib.KhaDataConv_VfTestImpTypeEnum.VF_TESTIMP_M2) {
                spImpRA = "0.15 ohm"; spImpXA = "0.15 ohm"; spImpRN = "0.10 ohm"; spImpXN = "0.10 ohm";
            } else {
                spImpRA = vsPdf.dTestImpRA.ToString("0.00") + " ohm";
                spImpXA = vsPdf.dTestImpXA.ToString("0.00") + " ohm";
                spImpRN = vsPdf.dTestImpRN.ToString("0.00") + " ohm";
                spImpXN = vsPdf.dTestImpXN.ToString("0.00") + " ohm";
            }
            // Rows 20 to 23 list the test impedances only for type 2. Types 0 and 1 write empty
            // string operands, and any other type leaves the initial empty strings.
            switch (hdPdf.iLmtStdType ) {
                case (Int16)0:  // IEC/EN61000-4-15 ED.2NoJpn Ver
                case (Int16)1:  // JEITA CP-1304rev2.5 ED.1(GENERATOR) Ver. 2.5, 3.0 
                    sR[20] = "() Tj\r"; sR[21] = "() Tj\r"; sR[22] = "() Tj\r"; sR[23] = "() Tj\r";
                    break;
                case (Int16)2:  // IEC/EN61000-4-15 ED.2 Ver b2
                    sR[20] = getStrTj("Ra test  " + spImpRA, 17, ref b2[20]);
                    sR[21] = getStrTj("Xa test  " + spImpXA, 17, ref b2[21]);
                    sR[22] = getStrTj("Rn test  " + spImpRN, 17, ref b2[22]);
                    sR[23] = getStrTj("Xn test  " + spImpXN, 17, ref b2[23]);
                    break;
            }

            // -------------------------------
            // y-position of text  and font
            // -------------------------------
            x = (    5.0);
            y = ( 5.0+103.0);
            ypos = (712.0);

            for (i = 0; i < sL.Length; i++)
            {
                // Header rows switch to 12-point Helvetica. bNotNormalFont makes the end of the
                // row restore 10-point black text.
                if (s1[i].StartsWith("(Summary") || s1[i].StartsWith("(Judgment"))
                {
                    writeToWork(Helvetica12Tf, ref nCnt, ref nLen);
                    bNotNormalFont = true;
                    x = (   5.0);
                    y = (x +  103.0 + 5.0);
                }
                if (s1[i].StartsWith("(L1 Test Result") || s1[i].StartsWith("(L2 Test Result") || s1[i].StartsWith("(L3 Test Result"))
                {
                    x = (  12.0);
                    y = (x + 103.0 + 13.0);
                }
                if (s1[i].StartsWith("(Wiring") || s1[i].StartsWith("(Nominal") || s1[i].StartsWith("(Final") )
                {
                    x = (  10.0);
                    y = (x + 103.0 + 12.0);
                }

                // Each row sits 11 points below the previous one, with extra gaps before some
                // sections. Example: row 15 (Summary) is at 712-16*11-6=530. Row 27 (Judgment) is
                // at 381 after the Summary, Wiring and Judgment gaps. Row 28 (Final) is at 359.
                ypos = ypos - 11.0;
                if (s1[i].StartsWith("(Summary"))
                {
                    ypos = ypos - 6.0;
                }
                if (s1[i].StartsWith("(Judgment"))
                {
                    ypos = ypos - 14.0;
                }
                if (s1[i].StartsWith("(Wiring"))
                {
                    ypos = ypos - 3.0;
                }
                if (s1[i].StartsWith("(Final"))
                {
                    ypos = ypos - 11.0;
                }
                if (s1[i].StartsWith("(L1 Test"))
                {
                    ypos = ypos - (3.4 + 0.2);
                }
                if (s1[i].StartsWith("(L2 Test"))
                {
                    ypos = ypos - (2.0 + 0.0);
                }
                if (s1[i].StartsWith("(L3 Test"))
                {
                    ypos = ypos - (2.0 + 0.0);
                }

                // The label and its value share the baseline ypos. Only the x position differs,
                // set by the two Tm operators.
                ws = "1 0 0 1 " + x.ToString("0.00") + " " + ypos.ToString("0.00") + " Tm\r";
                writeToWork(ws, ref nCnt, ref nLen);
                writeToWork(s1[i], ref nCnt, ref nLen);

                ws = "1 0 0 1 " + y.ToString("0.00") + " " + ypos.ToString("0.00") + " Tm\r";
                writeToWork(ws, ref nCnt, ref nLen);
                // A flagged value gets the gothic font and skips judgment coloring. Otherwise the
                // value's prefix picks green, gold, red or light grey. bNorF exists only so a
                // colored Final row also gets 14-point Helvetica, and it is cleared immediately
                // after.
                if (b1[i] == true)
                {
                    writeToWork(Ms_Gothic10Tf, ref nCnt, ref nLen);
                    bNotNormalFont = true;
                }
                else
                {
                    if (sL[i].StartsWith("(Pass"))
                    {
                        writeToWork(sPdfColorGreen, ref nCnt, ref nLen);
                        bNotNormalFont = true;
                        bNorF = true;
                    }
                    else if (sL[i].StartsWith("(Warn"))
                    {
                        writeToWork(sPdfColorGold, ref nCnt, ref nLen);
                        bNotNormalFont = true;
                        bNorF = true;
                    }
                    else if (sL[i].StartsWith("(Fail"))
                    {
                        writeToWork(sPdfColorRed, ref nCnt, ref nLen);
                        bNotNormalFont = true;
                        bNorF = true;
                    }
                    else if (sL[i].StartsWith("(---"))
                    {
                        writeToWork(sPdfColorLtGrey, ref nCnt, ref nLen);
                        bNotNormalFont = true;
                        bNorF = true;
                    }
                    if (bNorF == true)
                    {
                        if (s1[i].StartsWith("(Final"))
                        {
                            writeToWork(Helvetica14Tf, ref nCnt, ref nLen);
                        }
                        bNorF = false;
                    }
                }
                writeToWork(sL[i], ref nCnt, ref nLen);
                // Any change of font or color is undone after each value, so every row starts in
                // black 10-point Helvetica.
                if (bNotNormalFont)
                {
                    writeToWork(sPdfColorBlack, ref nCnt, ref nLen);
                    writeToWork(Helvetica10Tf, ref nCnt, ref nLen);
                    bNotNormalFont = false;
                }
            }

            // Right column: labels at x=233, values at 338 plus a per-row offset dTemp.
            dTemp = 0.0;
            x = (233.0);
            y = (233.0 + 105.0);
            ypos = (712.0);

            for (i = 0; i < sR.Length; i++)
            {
                // Row 15 gets a 20-point gap instead of 11, placing it at 712-14*11-20=538.
                if (i == 15)
                {
                    ypos = ypos - 20.0;
                }
                else
                {
                    ypos = ypos - 11.0;
                }
                ws = "1 0 0 1 " + x.ToString("0.00") + " " + ypos.ToString("0.00") + " Tm\r";
                writeToWork(ws, ref nCnt, ref nLen);
                // Some labels depend on the data. Row 11 is blanked for versions below 799 when
                // the type is 2. Rows 16 and 17 are prefixed "Pst" for types 0 and 2 and "d"
                // otherwise. Row 18 writes no text at all for other types. "Z test" on row 20
                // appears only for type 2.
                switch (i)
                {
                    case (11):
                        if (hdPdf.uiKhaVersion < 799)
                        {
                            if (hdPdf.iLmtStdType == (Int16)2)
                            {
                                writeToWork("() Tj\r", ref nCnt, ref nLen);
                            }
                            else
                            {
                                writeToWork(s2[i], ref nCnt, ref nLen);
                            }
                        }
                        else
                        {
                            writeToWork(s2[i], ref nCnt, ref nLen);
                        }
                        break;
                    case (16):
                    case (17):
                        if (hdPdf.iLmtStdType == (Int16)0 || hdPdf.iLmtStdType == (Int16)2)
                        {
                            writeToWork("(Pst " + s2[i], ref nCnt, ref nLen);
                        }
                        else
                        {
                            writeToWork("(d " + s2[i], ref nCnt, ref nLen);
                        }
                        break;
                    case (18):
                        if (hdPdf.iLmtStdType == (Int16)0 || hdPdf.iLmtStdType == (Int16)2)
                        {
                            writeToWork(s2[i], ref nCnt, ref nLen);
                        }
                        break;
                    case (20):  // Z-test, Ra pass/warn/fail
                        if (hdPdf.iLmtStdType == (Int16)2)
                        {
                            writeToWork(s2[i], ref nCnt, ref nLen);
                        }
                        else
                        {
                            writeToWork("() Tj\r", ref nCnt, ref nLen);
                        }
                        break;
                    default:
                        writeToWork(s2[i], ref nCnt, ref nLen);
                        break;
                }
                if (b2[i] == true)
                {
                    writeToWork(Ms_Gothic10Tf, ref nCnt, ref nLen);
                    bNotNormalFont = true;
                }

                // dTemp shifts the value right by 18 points. This applies to rows 4 and 6, which
                // also switch to 8-point Helvetica, to every row from 15 on, and to rows 12 to 14
                // when the value contains "ohm+". Example: row 20 starts at 338+18=356.
                if (i == 4 || i == 6)
                {
                    writeToWork(Helvetica8Tf, ref nCnt, ref nLen);
                    dTemp = 18.0;
                    bNotNormalFont = true;
                }
                else if (i >= 15)
                {
                    dTemp = 18.0;
                }
                else if (i >= 9)
                {
                    dTemp = 0.0;
                    if (i >= 12 && sR[i].Contains("ohm+") == true)
                    {
                        dTemp = 18.0;
                    }
                }
                else
                {
                    dTemp = 0;
                }
                ws = "1 0 0 1 " + (y + dTemp).ToString("0.00") + " " + ypos.ToString("0.00") + " Tm\r";
                writeToWork(ws, ref nCnt, ref nLen);
                writeToWork(sR[i], ref nCnt, ref nLen);
                if (bNotNormalFont)
                {
                    writeToWork(sPdfColorBlack, ref nCnt, ref nLen);
                    writeToWork(Helvetica10Tf, ref nCnt, ref nLen);
                    bNotNormalFont = false;
                }
            }

            // -------------------------------
            // Note
            // -------------------------------
            bNoteFont = false;

            // Three font and color operators are written in sequence. The last one, 8-point
            // Helvetica, is the font the notes use.
            writeToWork(sPdfColorBlack, ref nCnt, ref nLen);
            writeToWork(Helvetica10Tf, ref nCnt, ref nLen);
            writeToWork(Helvetica8Tf, ref nCnt, ref nLen);

            // nPoint counts only notes 1 and 2. If either is set, the loop runs from note 3 down
            // to 1, starting at y=-5 and placing each set note 9 points higher. Example: notes 1
            // and 2 set with note 3 clear puts note 2 at -5 and note 1 at 4. bNotes[3] is not
            // assigned in this method.
            nPoint = 0;
            for (i = 1; i <= 2; i++)
            {
                if (bNotes[i] == true)
                {
                    nPoint++;
                }
            }
            y = ( -5.0 );
            if (nPoint > 0)
            {
                for (i = 3; i > 0; i--)
                {
                    if (bNotes[i] == true)
                    {
                        ws = "1 0 0 1 " + (0.0).ToString("0.00") + " " + y.ToString("0.00") + " Tm\r";
                        writeToWork(ws, ref nCnt, ref nLen);
                        // The note text comes from sVfNotes at the same index as its flag, with a
                        // column limit of 150.
                        ws = getStrTj(sVfNotes[i], 150, ref bNoteFont);
                        writeToWork(ws, ref nCnt, ref nLen);
                        y += 9.0;
                    }
                }
            }

            // The footer for page 1 is written inside the open text object, before ET closes it.
            drawVfFooter(1, ref nCnt, ref nLen);

            writeToWork(sPdfET, ref nCnt, ref nLen);
            writeToWork(sPdfgrestore, ref nCnt, ref nLen);
            // nsRow records how many entries this page wrote to sWork, while the returned nLen
            // gives their total length.
            nsRow = nCnt;
            return nLen;
        }

        /// <summary>
        /// Page 2 resets the graph counter to 1 before drawing. Every later page continues from the
        /// value the previous page left.
        /// </summary>
        private int drawVfReportPage2()
        {
            int nRet = 0;
            g_nDrawGraphNumber = 1;
            nRet = drawReportSheet(2);
            return (nRet);
        }

        /// <summary>
        /// Pages 3 to 15 only pass their page number on. Their graph numbering depends on the
        /// previous page having already run.
        /// </summary>
        private int drawVfReportPage3()
        {
            int nRet = 0;
            nRet = drawReportSheet(3);
            return (nRet);
        }

        private int drawVfReportPage4()
        {
            int nRet = 0;
            nRet = drawReportSheet(4);
            return (nRet);
        }

        private int drawVfReportPage5()
        {
            int nRet = 0;
            nRet = drawReportSheet(5);
            return (nRet);
        }
        private int drawVfReportPage6()
        {
            int nRet = 0;
            nRet = drawReportSheet(6);
            return (nRet);
        }
        private int drawVfReportPage7()
        {
            int nRet = 0;
            nRet = drawReportSheet(7);
            return (nRet);
        }
        private int drawVfReportPage8()
        {
            int nRet = 0;
            nRet = drawReportSheet(8);
            return (nRet);
        }
        private int drawVfReportPage9()
        {
            int nRet = 0;
            nRet = drawReportSheet(9);
            return (nRet);
        }
        private int drawVfReportPage10()
        {
            int nRet = 0;
            nRet = drawReportSheet(10);
            return (nRet);
        }
        private int drawVfReportPage11()
        {
            int nRet = 0;
            nRet = drawReportSheet(11);
            return (nRet);
        }
        private int drawVfReportPage12()
        {
            int nRet = 0;
            nRet = drawReportSheet(12);
            return (nRet);
        }
        private int drawVfReportPage13()
        {
            int nRet = 0;
            nRet = drawReportSheet(13);
            return (nRet);
        }
        private int drawVfReportPage14()
        {
            int nRet = 0;
            nRet = drawReportSheet(14);
            return (nRet);
        }
        private int drawVfReportPage15()
        {
            int nRet = 0;
            nRet = drawReportSheet(15);
            return (nRet);
        }

        /// <summary>
        /// Starts a new buffer with only the bottom gray rule and the footer, inside the state
        /// pushed by q. Then come two graphs, each in its own gsave/grestore pair, so every
        /// translation applies only to its own graph.
        /// </summary>
        private int drawReportSheet(int nPage)
        {
            int nCnt = 0, nLen = 0;

            sWork = new String[pdfWorkMax];
            writeToWork("q", ref nCnt, ref nLen);                      // push
            writeToWork(" 1 0 0 1 88 60 cm\r", ref nCnt, ref nLen);
            writeToWork(sPdfLine30w, ref nCnt, ref nLen);
            writeToWork(sPdfColorGrayL, ref nCnt, ref nLen);
            writeToWork((-10.0).ToString("0.0") + " " + (-10.0).ToString("0.0") + " m\r"
                        + dRight.ToString("0.0") + " " + (-10.0).ToString("0.0") + " l\r", ref nCnt, ref nLen);
            writeToWork(sPdfStroke, ref nCnt, ref nLen);

            writeToWork(sPdfBT, ref nCnt, ref nLen);
            drawVfFooter(nPage, ref nCnt, ref nLen);
            writeToWork(sPdfET, ref nCnt, ref nLen);
            writeToWork(sPdfgrestore, ref nCnt, ref nLen);


            // top graph
            writeToWork(sPdfgsave, ref nCnt, ref nLen);
            // The top graph's origin is 117,465. drawGraph returns how far to advance
            // g_nDrawGraphNumber, so if each call returns 1, page 2 shows graphs 1 and 2 and page
            // 3 shows graphs 3 and 4.
            writeToWork("1 0 0 1 117 465 cm\r", ref nCnt, ref nLen);
            g_nDrawGraphNumber += drawGraph(g_nDrawGraphNumber, ref nCnt, ref nLen);
            writeToWork(sPdfgrestore, ref nCnt, ref nLen);

            // bottom graph
            writeToWork(sPdfgsave, ref nCnt, ref nLen);
            // The bottom graph's origin is 117,80. It continues from the number the top graph
            // left.
            writeToWork("1 0 0 1 117  80 cm\r", ref nCnt, ref nLen);
            g_nDrawGraphNumber += drawGraph(g_nDrawGraphNumber, ref nCnt, ref nLen);
            writeToWork(sPdfgrestore, ref nCnt, ref nLen);

            // As on page 1, nsRow holds this page's entry count and the return value is its total
            // length.
            nsRow = nCnt;
            return (nLen);
        }

    }
}
