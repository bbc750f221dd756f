/*
 * Builds the PDF content streams for the voltage-fluctuation report as lines of PDF operators held
 * in the shared work buffer. drawVfReportPage1 fills label and value arrays from the header
 * (hdPdf), settings (vsPdf), result (vrPdf) and form strings, then writes rules, a title, a
 * two-column specification table and footnotes. The remaining page methods call drawReportSheet,
 * which writes a page frame, the footer and two graphs. Every write goes through writeToWork with
 * a row counter and running total passed by ref; the row count ends in nsRow and the total is
 * returned. Graph numbering runs on from page to page through g_nDrawGraphNumber, which only page
 * 2 resets.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using KHADATACONV3Lib;

namespace VfFileAnalyzer3
{
    public partial class FormMain : Form
    {

        //----------------------------------------------
        // ヘッダー情報
        //----------------------------------------------
        //'設定値一覧
        private Int32 drawVfReportPage1()
        {
            // Left-column labels and values (cItem/cItemValue) and right-column labels and values
            // (cText/cTextValue) are parallel arrays of 33 rows, drawn one Tm position per row.
            string[] cItem;
            string[] cText;
            string[] cItemValue;
            string[] cTextValue;

            // Per-row flags filled through getStrTj's ref argument; a true flag switches that
            // row's value to Ms_Gothic10Tf.
            bool[] bSmallText;
            bool[] bSmallDigit;

            int nRow;
            int nRowTotal;
            int nx;

            double dx;
            double dx2;
            double dy;

            string cTextPdf;

            bool bChPass;

            int nItem;

            double dWork;
            double dWork2;
            double dWork3;

            string sWork;

            string[] cWiringMethod;

            UInt32 uWork1;
            UInt32 uWork2;

            string[] sWork4;

            // Z-test impedance strings shown only for the EN 61000-3-11-1 limit standard.
            string sRA;
            string sXA;
            string sRN;
            string sXN;

            //-----------

            cItem = new string[33];
            // Each entry is already a complete PDF text-showing operation, "(text) Tj" plus a
            // carriage return, so it can be written straight into the stream.
            cItem[0] = "(Company) Tj" + "\r";
            cItem[1] = "(Model Name) Tj" + "\r";
            cItem[2] = "(Type) Tj" + "\r";
            cItem[3] = "(Serial No.) Tj" + "\r";
            // Rows holding "() Tj" draw nothing but still use up one row step, which keeps the
            // later rows at their vertical positions.
            cItem[4] = "() Tj" + "\r";
            cItem[5] = "(Operating Mode) Tj" + "\r";
            cItem[6] = "(Date of Test) Tj" + "\r";
            cItem[7] = "(Climatic Condition) Tj" + "\r";
            cItem[8] = "(Memo) Tj" + "\r";
            cItem[9] = "() Tj" + "\r";
            cItem[10] = "() Tj" + "\r";
            cItem[11] = "() Tj" + "\r";
            cItem[12] = "() Tj" + "\r";
            cItem[13] = "() Tj" + "\r";
            cItem[14] = "() Tj" + "\r";
            cItem[15] = "() Tj" + "\r";
            cItem[16] = "(Summary of Test Condition) Tj" + "\r";
            cItem[17] = "(Wiring Method) Tj" + "\r";
            cItem[18] = "(Nominal Voltage) Tj" + "\r";
            cItem[19] = "(Nominal Frequency) Tj" + "\r";
            cItem[20] = "() Tj" + "\r";
            cItem[21] = "() Tj" + "\r";
            cItem[22] = "() Tj" + "\r";
            cItem[23] = "() Tj" + "\r";
            cItem[24] = "() Tj" + "\r";
            cItem[25] = "() Tj" + "\r";
            cItem[26] = "() Tj" + "\r";
            cItem[27] = "(Judgment) Tj" + "\r";
            cItem[28] = "(Final Test Result) Tj" + "\r";
            cItem[29] = "(L1 Test Result) Tj" + "\r";
            cItem[30] = "(L2 Test Result) Tj" + "\r";
            cItem[31] = "(L3 Test Result) Tj" + "\r";
            cItem[32] = "() Tj" + "\r";

            cText = new string[33];
            cText[0] = "(Test Engineer) Tj" + "\r";
            cText[1] = "() Tj" + "\r";
            cText[2] = "() Tj" + "\r";
            cText[3] = "(Type of Test) Tj" + "\r";
            cText[4] = "() Tj" + "\r";
            cText[5] = "() Tj" + "\r";
            cText[6] = "() Tj" + "\r";
            cText[7] = "() Tj" + "\r";
            cText[8] = "() Tj" + "\r";
            cText[9] = "(Power Analyzer) Tj" + "\r";
            cText[10] = "(Supply Source) Tj" + "\r";
            cText[11] = "(Reference Impedance) Tj" + "\r";
            cText[12] = "() Tj" + "\r";
            cText[13] = "() Tj" + "\r";
            cText[14] = "() Tj" + "\r";
            cText[15] = "() Tj" + "\r";
            cText[16] = "() Tj" + "\r";
            // These two labels have no opening parenthesis on purpose; the right-column loop adds
            // "(Pst " or "(d " in front to complete the operand.
            cText[17] = " Measurement Time) Tj" + "\r";
            cText[18] = " Measurement Count) Tj" + "\r";
            cText[19] = "(Flicker Margin) Tj" + "\r";
            cText[20] = "(d Measurement Margin) Tj" + "\r";
            cText[21] = "(Z test) Tj" + "\r";
            cText[22] = "() Tj" + "\r";
            cText[23] = "() Tj" + "\r";
            cText[24] = "() Tj" + "\r";
            cText[25] = "() Tj" + "\r";
            cText[26] = "() Tj" + "\r";
            cText[27] = "() Tj" + "\r";
            cText[28] = "() Tj" + "\r";
            cText[29] = "() Tj" + "\r";
            cText[30] = "() Tj" + "\r";
            cText[31] = "() Tj" + "\r";
            cText[32] = "() Tj" + "\r";

            cItemValue = new string[33];
            cTextValue = new string[33];
            bSmallText = new bool[33];
            bSmallDigit = new bool[33];

            bChPass = false;

            // All four arrays share one length, so this bound (32) clears every row of each.
            int iChkCount = cItemValue.Count() - 1;
            // 初期化処理
            for (nx = 0; nx <= iChkCount; nx++)
            {
                cItemValue[nx] = "";
                cTextValue[nx] = "";
                bSmallText[nx] = false;
                bSmallDigit[nx] = false;
            }


            //ワーク領域
            this.sWork = new string[pdfWorkMax];

            // Both counters start at zero for this page; writeToWork advances them as lines are
            // stored.
            nRow = 0;
            nRowTotal = 0;

            //save
            writeToWork("q", ref nRow, ref nRowTotal);

            //cm Concatenate matrix to current transformation matrix
            writeToWork(" 1 0 0 1 88 60 cm" + "\r", ref nRow, ref nRowTotal);
            // After the "q" save, the "cm" translation moves the origin 88 points right and 60 up,
            // so every coordinate below is relative to that point.
            writeToWork(sPdfLine30w, ref nRow, ref nRowTotal);

            //RG Gray[(0.5, 0.5, 0.5 RG)]
            writeToWork(sPdfColorGrayL, ref nRow, ref nRowTotal);
            //---Line---m l S---
            //-Vertical
            writeToWork(string.Format("{0:0.0} {2:0.0} m" + "\r" + "{1:0.0} {2:0.0} l" + "\r", -10, dRight, 721), ref nRow, ref nRowTotal);
            // Together with the line before, this strokes horizontal grey rules at y 721 and y
            // -10, from x -10 to dRight.
            writeToWork(string.Format("{0:0.0} {2:0.0} m" + "\r" + "{1:0.0} {2:0.0} l" + "\r", -10, dRight, -10), ref nRow, ref nRowTotal);
            writeToWork(sPdfStroke, ref nRow, ref nRowTotal);

            //------------
            //' ヘッダ文字描画用の枠と線描画
            //------------
            dWork = 385;
            // Two wide strokes act as filled bands: a 24.8-point light-blue band centred at y 385,
            // then an 18-point light-cyan band centred 21.4 lower at 363.6.
            dWork2 = 21.4;

            writeToWork("24.8 w" + "\r", ref nRow, ref nRowTotal);
            writeToWork(sPdfColorLBlueL, ref nRow, ref nRowTotal);
            writeToWork(string.Format("{0:0.0} {2:0.0} m" + "\r" + "{1:0.0} {2:0.0} l" + "\r", 0, dRight1, dWork), ref nRow, ref nRowTotal);
            writeToWork(sPdfStroke, ref nRow, ref nRowTotal);

            dWork = dWork - dWork2;
            writeToWork("18.0 w" + "\r", ref nRow, ref nRowTotal);
            writeToWork(sPdfColorLCyanL, ref nRow, ref nRowTotal);
            writeToWork(string.Format("{0:0.0} {2:0.0} m" + "\r" + "{1:0.0} {2:0.0} l" + "\r", 0, dRight1, dWork), ref nRow, ref nRowTotal);
            writeToWork(sPdfStroke, ref nRow, ref nRowTotal);

            // Thin grey rule at y 513.8, just under the "Summary of Test Condition" row, which the
            // table loop places at y 519.
            writeToWork(sPdfLine10w, ref nRow, ref nRowTotal);
            writeToWork(sPdfColorGrayL, ref nRow, ref nRowTotal);
            writeToWork(string.Format("{0:0.0} {2:0.0} m" + "\r" + "{1:0.0} {2:0.0} l" + "\r", 0, dRight1, 513.8), ref nRow, ref nRowTotal);

            // dWork runs down through the rule positions: 397.7, then 372.6 (0.2 w), 354.6 (1.0
            // w), 341.6 and 328.6 (0.5 w), and 315.5 (1.0 w).
            dWork = 397.7;
            dWork2 = 25.1;
            writeToWork(string.Format("{0:0.0} {2:0.0} m" + "\r" + "{1:0.0} {2:0.0} l" + "\r", 0, dRight1, dWork), ref nRow, ref nRowTotal);
            dWork = dWork - dWork2;
            writeToWork(sPdfStroke, ref nRow, ref nRowTotal);

            writeToWork(sPdfLine02w, ref nRow, ref nRowTotal);
            writeToWork(string.Format("{0:0.0} {2:0.0} m" + "\r" + "{1:0.0} {2:0.0} l" + "\r", 0, dRight1, dWork), ref nRow, ref nRowTotal);
            writeToWork(sPdfStroke, ref nRow, ref nRowTotal);

            dWork2 = 18;
            dWork = dWork - dWork2;
            writeToWork(sPdfLine10w, ref nRow, ref nRowTotal);
            writeToWork(string.Format("{0:0.0} {2:0.0} m" + "\r" + "{1:0.0} {2:0.0} l" + "\r", 0, dRight1, dWork), ref nRow, ref nRowTotal);
            writeToWork(sPdfStroke, ref nRow, ref nRowTotal);

            //'---長線描画
            writeToWork(sPdfLine05w, ref nRow, ref nRowTotal);
            dWork2 = 13;
            dWork = dWork - dWork2;
            for (nItem = 0; nItem <= 1; nItem++)
            {
                writeToWork(string.Format("{0:0.0} {2:0.0} m" + "\r" + "{1:0.0} {2:0.0} l" + "\r", 0, dRight1, dWork), ref nRow, ref nRowTotal);
                dWork = dWork - dWork2;
            }
            writeToWork(sPdfStroke, ref nRow, ref nRowTotal);

            dWork = dWork - 0.1;
            writeToWork(sPdfLine10w, ref nRow, ref nRowTotal);
            writeToWork(string.Format("{0:0.0} {2:0.0} m" + "\r" + "{1:0.0} {2:0.0} l" + "\r", 0, dRight1, dWork), ref nRow, ref nRowTotal);
            writeToWork(sPdfStroke, ref nRow, ref nRowTotal);

            //-
            //BT Begin Text object
            //Tj Show text string
            //ET End Text object
            writeToWork(sPdfBT, ref nRow, ref nRowTotal);

            //' ヘッダエリア ------------------------------
            //'Title
            dx = 0;
            // y 728 puts the title 7 points above the top rule at 721.
            dy = 728;
            writeToWork(Helvetica16Tf, ref nRow, ref nRowTotal);
            cTextPdf = string.Format("1 0 0 1 {0:0.00} {1:0.00} Tm" + "\r", dx, dy);
            writeToWork(cTextPdf, ref nRow, ref nRowTotal);
            // Limit standard types 0 and 2 get the flicker report title; any other value gets the
            // manual-switching title.
            if ((hdPdf.iLmtStdType == 0) || (hdPdf.iLmtStdType == 2))
            {
                writeToWork("(Voltage Fluctuation and Flicker Test Report) Tj" + "\r", ref nRow, ref nRowTotal);
            }
            else
            {
                writeToWork("(Voltage Change Caused by Manual Switching Test Report) Tj" + "\r", ref nRow, ref nRowTotal);
            }

            writeToWork(Helvetica10Tf, ref nRow, ref nRowTotal);

            //ApplySpecBox
            cItemValue[0] = getStrTj(sCompany, 20, ref bSmallText[0]);
            // getStrTj builds each value's Tj operation from the length passed to it (20 here) and
            // reports through the ref flag whether the small font is needed.
            cItemValue[1] = getStrTj(sModelName, 20, ref bSmallText[1]);
            cItemValue[2] = getStrTj(sType, 20, ref bSmallText[2]);
            cItemValue[3] = getStrTj(sSerialNo, 20, ref bSmallText[3]);
            cItemValue[4] = "";
            cItemValue[5] = getStrTj(sOperatingMode, 20, ref bSmallText[5]);
            // The test date is formatted straight into a Tj operand, without getStrTj, so no
            // length argument or small-font flag applies to it.
            cItemValue[6] = string.Format("({0}) Tj" + "\r", hdPdf.dtTestDate);

            cItemValue[7] = getStrTj(sClimaticCondition, 20, ref bSmallText[7]);
            cItemValue[8] = getStrTj(sMemo, 20, ref bSmallText[8]);
            cItemValue[9] = "";
            cItemValue[10] = "";
            cItemValue[11] = "";
            cItemValue[12] = "";
            cItemValue[13] = "";
            cItemValue[14] = "";
            cItemValue[15] = "";
            cItemValue[16] = "";
            // The wiring enum is cast to an int and used as an index into sWiringMethod; the same
            // cast indexes cWiringMethod further down.
            cItemValue[17] = getStrTj(sWiringMethod[(int)hdPdf.eWiringMethod], 20, ref bSmallText[17]);
            cItemValue[18] = string.Format("({0:0.0} V) Tj" + "\r", vsPdf.dNominalVoltage);
            cItemValue[19] = string.Format("({0:0.0} Hz) Tj" + "\r", vsPdf.dNominalFrequency);

            // bNotes[1] (footnote *1) is cleared only when the supply is within the listed ranges:
            // 1P2W at 220–250 V and exactly 50 Hz, or 3P4W at 220–250 V or 380–433 V and exactly
            // 50 Hz. For example 230 V at 60 Hz on 1P2W sets the note, and every other wiring
            // method sets it too.
            dWork = vsPdf.dNominalVoltage;
            dWork2 = vsPdf.dNominalFrequency;
            switch (hdPdf.eWiringMethod)
            {
                case KhaDataConv_WiringMethodEnum.Single:
                    // 1P2W
                    if ((dWork >= 220) && (dWork <= 250) && (dWork2 == 50))
                    {
                        bNotes[1] = false;
                    }
                    else
                    {
                        bNotes[1] = true;
                    }
                    break;
                case KhaDataConv_WiringMethodEnum.ThreePhase4W:
                    // 3P4W
                    if ((dWork >= 220) && (dWork <= 250) || (dWork >= 380) && (dWork <= 433))
                    {
                        if (dWork2 == 50)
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

            // bNotes[2] (footnote *2) is set only when the final judgement is Erc.
            sWork = "";
            bNotes[2] = false;
            if (vrPdf.head.eFinalJudge == KhaDataConv_JudgeResultEnum.Erc)
            {
                // *2
                bNotes[2] = true;
            }
            // The note markers go after the judgement text, e.g. a judgement string with both
            // notes set ends in " *1 *2".
            sWork = getJudgeStr(vrPdf.head.eFinalJudge);
            if (bNotes[1] == true)
            {
                sWork += " *1";
            }
            if (bNotes[2] == true)
            {
                sWork += " *2";
            }

            // ＊＊＊ キー比較文字の定義 ＊＊＊
            cWiringMethod = new string[4];
            // Placeholder texts that mark phases the wiring method does not use.
            cWiringMethod[0] = "(1P2W)";
            cWiringMethod[1] = "(1P3W)";
            cWiringMethod[2] = "(3P3W)";
            cWiringMethod[3] = "(3P4W)";

            // The judgement goes in row 28 (Final Test Result); row 27 is the Judgment heading,
            // whose value stays empty.
            cItemValue[28] = getStrTj(sWork, 20, ref bSmallText[28]); // judgement

            cItemValue[29] = getStrTj(getJudgeStr(vrPdf.ch[0].eChJudge), 20, ref bSmallText[29]);
            cItemValue[30] = getStrTj(getJudgeStr(vrPdf.ch[1].eChJudge), 20, ref bSmallText[30]);
            cItemValue[31] = getStrTj(getJudgeStr(vrPdf.ch[2].eChJudge), 20, ref bSmallText[31]);
            // With 1P2W the L2 and L3 rows are replaced by "----   (1P2W)"; with the Two method
            // only L3 is replaced by "----   (1P3W)". Other methods keep all three channel
            // judgements.
            switch (hdPdf.eWiringMethod)
            {
                case KhaDataConv_WiringMethodEnum.Single:
                    // 1P2W
                    cTextPdf = "----   " + cWiringMethod[(int)hdPdf.eWiringMethod];
                    cItemValue[30] = getStrTj(cTextPdf, 20, ref bSmallText[30]);
                    cItemValue[31] = getStrTj(cTextPdf, 20, ref bSmallText[31]);

                    break;
                case KhaDataConv_WiringMethodEnum.Two:
                    // 1P3W
                    cTextPdf = "----   " + cWiringMethod[(int)hdPdf.eWiringMethod];
                    cItemValue[31] = getStrTj(cTextPdf, 20, ref bSmallText[31]);
                    break;
            }

            // The right column takes its small-font flags in bSmallDigit, the counterpart of
            // bSmallText.
            cTextValue[0] = getStrTj(sTestEngineer, 20, ref bSmallDigit[0]);
            cTextValue[1] = "";
            cTextValue[2] = "";

            // The array allocated here is replaced at once by the result of getReportTypeOfText,
            // which has to hold at least four entries because indices 0–3 are read.
            sWork4 = new string[5];
            sWork4 = getReportTypeOfText();
            cTextValue[3] = getStrTj(sWork4[0], 28, ref bSmallDigit[3]);
            cTextValue[4] = getStrTj(sWork4[1], 28, ref bSmallDigit[4]);
            cTextValue[5] = getStrTj(sWork4[2], 28, ref bSmallDigit[5]);
            cTextValue[6] = getStrTj(sWork4[3], 28, ref bSmallDigit[6]);
            cTextValue[7] = "";

            // The version word holds the major number in its upper byte and the minor number in
            // its low byte: 800 (0x0320) gives 800/256 = 3 and 800 & 0xFF = 32, printed "Ver3.32".
            uWork1 = (UInt32)hdPdf.uiKhaVersion / 256;
            uWork2 = (UInt32)hdPdf.uiKhaVersion & 0x000000ff;

            cTextValue[8] = "";
            cTextValue[9] = string.Format("(KHA3000, Ver{0}.{1:00}) Tj" + "\r", uWork1, uWork2);
            cTextValue[10] = getStrTj(sSupplySource, 20, ref bSmallDigit[10]);
            // From version 799 on, a reference impedance that contains a newline is split into
            // phase and neutral parts over rows 11–14. Because Split runs only when a '\n' is
            // present, sWork4 has at least two elements.
            if (hdPdf.uiKhaVersion >= 799)
            {
                if (sRefernceImpedance.Contains("\n") == true)
                {
                    sWork4 = sRefernceImpedance.Split('\n');
                    cTextValue[11] = getStrTj("Each Phase", 30, ref bSmallDigit[11]);
                    cTextValue[12] = getStrTj("\t" + sWork4[0], 30, ref bSmallDigit[12]);
                    cTextValue[13] = getStrTj("Neutral Phase", 30, ref bSmallDigit[13]);
                    cTextValue[14] = getStrTj("\t" + sWork4[1], 30, ref bSmallDigit[14]);
                }
                else
                {
                    cTextValue[11] = getStrTj(sRefernceImpedance, 30, ref bSmallDigit[11]);
                    cTextValue[12] = "";
                    cTextValue[13] = "";
                    cTextValue[14] = "";
                }
            }
            else
            {
                cTextValue[11] = getStrTj(sRefernceImpedance, 20, ref bSmallDigit[11]);
                cTextValue[12] = "";
                cTextValue[13] = "";
                cTextValue[14] = "";
            }
            cTextValue[15] = "";

            cTextValue[16] = "";

            // Rows 17–20 depend on the limit standard: the two 3-11 variants show Pst time, count,
            // flicker margin and d margin; 3-3 shows d time and count and leaves row 19 empty. Any
            // other type leaves all four empty from initialisation.
            switch (hdPdf.iLmtStdType)
            {
                case (short)KhaDataConv_LimitStdTypeEnum.En61000_3_11:
                    cTextValue[17] = string.Format("({0} s) Tj" + "\r", vsPdf.iPstMeasTime);
                    cTextValue[18] = string.Format("({0}) Tj" + "\r", vsPdf.iPstMeasCnt);
                    cTextValue[19] = string.Format("({0} %) Tj" + "\r", vsPdf.iFlkMargin);
                    cTextValue[20] = string.Format("({0} %) Tj" + "\r", vsPdf.iDMargin);
                    break;
                case (short)KhaDataConv_LimitStdTypeEnum.En61000_3_11_1:
                    cTextValue[17] = string.Format("({0} s) Tj" + "\r", vsPdf.iPstMeasTime);
                    cTextValue[18] = string.Format("({0}) Tj" + "\r", vsPdf.iPstMeasCnt);
                    cTextValue[19] = string.Format("({0} %) Tj" + "\r", vsPdf.iFlkMargin);
                    cTextValue[20] = string.Format("({0} %) Tj" + "\r", vsPdf.iDMargin);
                    break;
                case (short)KhaDataConv_LimitStdTypeEnum.En61000_3_3:
                    cTextValue[17] = string.Format("({0} s) Tj" + "\r", vsPdf.iDMeasTime);
                    cTextValue[18] = string.Format("({0}) Tj" + "\r", vsPdf.iDMeasCnt);
                    cTextValue[20] = string.Format("({0} %) Tj" + "\r", vsPdf.iDMargin);
                    break;
            }

            //=====================================
            // Z test..
            //=====================================

            //Z_test
            if ((vsPdf.eTestImpType == KhaDataConv_VfTestImpTypeEnum.Preset0p15o0p08) || (vsPdf.eTestImpType == KhaDataConv_VfTestImpTypeEnum.Preset0p1o0p06))
            {
                // The two preset impedance types print fixed texts, and the stored RA/XA/RN/XN
                // numbers are not used for them.
                sRA = "0.15 ohm";
                sXA = "0.15 ohm";
                sRN = "0.10 ohm";
                sXN = "0.10 ohm";
            }
            else
            {
                // Custom impedances print with two decimals, e.g. a dTestImpRA of 0.24 gives "0.24
                // ohm".
                sRA = string.Format("{0:0.00} ohm", vsPdf.dTestImpRA);
                sXA = string.Format("{0:0.00} ohm", vsPdf.dTestImpXA);
                sRN = string.Format("{0:0.00} ohm", vsPdf.dTestImpRN);
                sXN = string.Format("{0:0.00} ohm", vsPdf.dTestImpXN);
            }

            // Only EN 61000-3-11-1 fills rows 21–24 with the Ra/Xa/Rn/Xn test values; the other
            // listed standards write empty Tj operands.
            switch (hdPdf.iLmtStdType)
            {
                case (short)KhaDataConv_LimitStdTypeEnum.En61000_3_11:
                case (short)KhaDataConv_LimitStdTypeEnum.En61000_3_3:
                    //ApplySpecBoxZ
                    cTextValue[21] = "() Tj" + "\r";
                    cTextValue[22] = "() Tj" + "\r";
                    cTextValue[23] = "() Tj" + "\r";
                    cTextValue[24] = "() Tj" + "\r";
                    break;
                case (short)KhaDataConv_LimitStdTypeEnum.En61000_3_11_1:
                    //ApplySpecBoxZ
                    cTextValue[21] = getStrTj("Ra test  " + sRA, 17, ref bSmallDigit[21]);
                    cTextValue[22] = getStrTj("Xa test  " + sXA, 17, ref bSmallDigit[22]);
                    cTextValue[23] = getStrTj("Rn test  " + sRN, 17, ref bSmallDigit[23]);
                    cTextValue[24] = getStrTj("Xn test  " + sXN, 17, ref bSmallDigit[24]);
                    break;
            }

            //----------------------------
            //'Spec table
            //----------------------------
            dx = 5;
            // Left column: label at dx, value at dx2. Both columns start at y 712 and move down
            // before each row is written.
            dx2 = dx + 108;
            dy = 712;

            // Rows are found by label prefix, so changing a label's wording in cItem also changes
            // its font, indent and spacing. The x position set for one group stays in force for
            // the following rows until another group changes it.
            for (nItem = 0; nItem < cItemValue.Count(); nItem++)
            {

                // Section headings are drawn in 12-point type; setting bNotNormalFont makes the
                // reset after the value restore 10-point black.
                if ((cItem[nItem].StartsWith("(Summary")) || (cItem[nItem].StartsWith("(Judgment")))
                {
                    writeToWork(Helvetica12Tf, ref nRow, ref nRowTotal);

                    bNotNormalFont = true;
                    dx = 5;
                    dx2 = dx + 108;
                }

                // ChNo Result Column.
                if ((cItem[nItem].StartsWith("(L1 Test Result")) || (cItem[nItem].StartsWith("(L2 Test Result")) || (cItem[nItem].StartsWith("(L3 Test Result")))
                {
                    // Channel result rows are indented to 12, values at 128; wiring, nominal and
                    // final rows use 10 and 125.
                    dx = 12;
                    dx2 = dx + 116;
                }
                if ((cItem[nItem].StartsWith("(Wiring")) || (cItem[nItem].StartsWith("(Nominal")) || (cItem[nItem].StartsWith("(Final")))
                {
                    dx = 10;
                    dx2 = dx + 115;
                }

                // Each row steps down 11, with extra gaps before groups. Trace: row 0 at 701,
                // Summary (16) at 519, Wiring (17) at 500, Judgment (27) at 381 inside the blue
                // band, Final (28) at 359 inside the cyan band, L1 at 344.4, L2 at 331.4, L3 at
                // 318.4.
                dy -= 11;

                if (cItem[nItem].StartsWith("(Summary"))
                {
                    dy -= 6;
                }
                if (cItem[nItem].StartsWith("(Judgment"))
                {
                    dy -= 9;
                }
                if (cItem[nItem].StartsWith("(Wiring"))
                {
                    dy -= 8;
                }
                if (cItem[nItem].StartsWith("(Final "))
                {
                    dy -= 11;
                }
                if (cItem[nItem].StartsWith("(L1 Test"))
                {
                    dy -= 3.6;
                }

                if ((cItem[nItem].StartsWith("(L2 Test")) || (cItem[nItem].StartsWith("(L3 Test")))
                {
                    dy -= 2;
                }
                // "1 0 0 1 x y Tm" sets the text matrix to a plain translation, so each label and
                // value is placed absolutely rather than after the previous text.
                cTextPdf = string.Format("1 0 0 1 {0:0.00} {1:0.00} Tm" + "\r", dx, dy);
                writeToWork(cTextPdf, ref nRow, ref nRowTotal);
                writeToWork(cItem[nItem], ref nRow, ref nRowTotal);

                cTextPdf = string.Format("1 0 0 1 {0:0.00} {1:0.00} Tm" + "\r", dx2, dy);
                writeToWork(cTextPdf, ref nRow, ref nRowTotal);

                // A small-font value skips the result colouring below, so a judgement that needed
                // the small font is drawn in the default colour.
                if (bSmallText[nItem] == true)
                {
                    writeToWork(Ms_Gothic10Tf, ref nRow, ref nRowTotal);
                    bNotNormalFont = true;
                }
                else
                {
                    // Values are coloured by their leading text: Pass green, Warn gold, Fail red,
                    // and "---" placeholders light grey.
                    if (cItemValue[nItem].StartsWith("(Pass") == true)
                    {
                        writeToWork(sPdfColorGreen, ref nRow, ref nRowTotal);
                        bNotNormalFont = true;
                        bChPass = true;
                    }
                    else if (cItemValue[nItem].StartsWith("(Warn") == true)
                    {
                        writeToWork(sPdfColorGold, ref nRow, ref nRowTotal);
                        bNotNormalFont = true;
                        bChPass = true;
                    }
                    else if (cItemValue[nItem].StartsWith("(Fail") == true)
                    {
                        writeToWork(sPdfColorRed, ref nRow, ref nRowTotal);
                        bNotNormalFont = true;
                        bChPass = true;
                    }
                    else if (cItemValue[nItem].StartsWith("(---") == true)
                    {
                        writeToWork("0.7 0.7 0.7 rg" + "\r", ref nRow, ref nRowTotal);
                        bNotNormalFont = true;
                        bChPass = true;
                    }
                    // bChPass only marks that a colour was chosen, so the Final Test Result value
                    // can also be enlarged to 14 point. It is cleared again for the next row.
                    if (bChPass == true)
                    {
                        if (cItem[nItem].StartsWith("(Final"))
                        {
                            writeToWork(Helvetica14Tf, ref nRow, ref nRowTotal);
                        }
                        bChPass = false;
                    }
                }

                writeToWork(cItemValue[nItem], ref nRow, ref nRowTotal);

                // Any row that changed colour or font is reset to black Helvetica 10 before the
                // next one, so settings never carry over.
                if (bNotNormalFont == true)
                {
                    writeToWork(sPdfColorBlack, ref nRow, ref nRowTotal);
                    writeToWork(Helvetica10Tf, ref nRow, ref nRowTotal);
                    bNotNormalFont = false;
                }
            }

            // Right column: label at x 233, value at 338 plus an indent held in dWork3.
            dWork3 = 0;
            dx = 233;
            dx2 = dx + 105;
            dy = 712;
            for (nItem = 0; nItem < cTextValue.Count(); nItem++)
            {
                // The spacing gives row 14 at 547, row 15 at 527 after its 20-point gap, row 17 at
                // 500 (level with Wiring Method), and row 26 at 406 after the 5-point lift.
                if (nItem == 15)
                {
                    dy -= 20;
                }
                else
                {
                    dy -= 11;
                }

                if (nItem == 17)
                {
                    dy -= 5;
                }
                if (nItem == 26)
                {
                    dy += 5;
                }
                cTextPdf = string.Format("1 0 0 1 {0:0.00} {1:0.00} Tm" + "\r", dx, dy);
                writeToWork(cTextPdf, ref nRow, ref nRowTotal);
                // Labels are chosen by content: the time and count labels get "(Pst " for the 3-11
                // variants or "(d " otherwise; Flicker Margin and Z test are left out unless their
                // standard applies. The rest are written as stored.
                if ((cText[nItem].Contains("Reference Impedance")))
                {
                    writeToWork(cText[nItem], ref nRow, ref nRowTotal);
                }
                else if ((cText[nItem].Contains("Measurement Time")) || (cText[nItem].Contains("Measurement Count")))
                {
                    if ((hdPdf.iLmtStdType == (short)KhaDataConv_LimitStdTypeEnum.En61000_3_11) || (hdPdf.iLmtStdType == (short)KhaDataConv_LimitStdTypeEnum.En61000_3_11_1))
                    {
                        writeToWork("(Pst " + cText[nItem], ref nRow, ref nRowTotal);
                    }
                    else
                    {
                        writeToWork("(d " + cText[nItem], ref nRow, ref nRowTotal);
                    }
                }
                else if ((cText[nItem].Contains("Flicker Margin")))
                {
                    if ((hdPdf.iLmtStdType == (short)KhaDataConv_LimitStdTypeEnum.En61000_3_11) || (hdPdf.iLmtStdType == (short)KhaDataConv_LimitStdTypeEnum.En61000_3_11_1))
                    {
                        writeToWork(cText[nItem], ref nRow, ref nRowTotal);
                    }
                }
                else if ((cText[nItem].Contains("Z test")))
                {
                    if ((hdPdf.iLmtStdType == (short)KhaDataConv_LimitStdTypeEnum.En61000_3_11_1))
                    {
                        writeToWork(cText[nItem], ref nRow, ref nRowTotal);
                    }
                    else
                    {
                        writeToWork("() Tj" + "\r", ref nRow, ref nRowTotal);
                    }
                }
                else
                {
                    writeToWork(cText[nItem], ref nRow, ref nRowTotal);
                }
                // This sets the small font for the value written below, since every label has
                // already been drawn.
                if (bSmallDigit[nItem] == true)
                {
                    writeToWork(Ms_Gothic10Tf, ref nRow, ref nRowTotal);
                    bNotNormalFont = true;
                }
                // Rows 4 and 6 (continuation lines of the type-of-test text) are shown in 8-point
                // type and indented 18. Rows 12–14 are indented only when their value contains
                // "ohm+", and every row after 15 is indented.
                if ((nItem == 4) || (nItem == 6))
                {
                    writeToWork(Helvetica8Tf, ref nRow, ref nRowTotal);
                    dWork3 = 18;
                    bNotNormalFont = true;
                }
                else if ((nItem > 11) && (nItem < 15))
                {
                    if (cTextValue[nItem].Contains("ohm+") == true)
                    {
                        dWork3 = 18;
                    }
                    else
                    {
                        dWork3 = 0;
                    }
                }
                else if (nItem > 15)
                {
                    dWork3 = 18;
                }
                else
                {
                    dWork3 = 0;
                }

                // The indent is added to the value's x position only, e.g. row 16 onward puts
                // values at 338 + 18 = 356.
                cTextPdf = string.Format("1 0 0 1 {0:0.00} {1:0.00} Tm" + "\r", dx2 + dWork3, dy);
                writeToWork(cTextPdf, ref nRow, ref nRowTotal);
                writeToWork(cTextValue[nItem], ref nRow, ref nRowTotal);

                if (bNotNormalFont == true)
                {
                    writeToWork(sPdfColorBlack, ref nRow, ref nRowTotal);
                    writeToWork(Helvetica10Tf, ref nRow, ref nRowTotal);
                    bNotNormalFont = false;
                }
            }

            // The colour and font are reset after the table, and Helvetica8Tf is written last, so
            // the footnotes are set in 8-point type.
            writeToWork(sPdfColorBlack, ref nRow, ref nRowTotal);
            writeToWork(Helvetica10Tf, ref nRow, ref nRowTotal);
            writeToWork(Helvetica8Tf, ref nRow, ref nRowTotal);

            // 注記に脚注を付ける文章を挿入する

            //' 注記の数カウント
            int sTmpcount = 0;
            // Only notes 1 and 2 are counted, so the note block is written only when at least one
            // of them is set.
            for (int i = 1; i <= 2; i += 1)
            {
                if (bNotes[i])
                {
                    sTmpcount += 1;
                }
            }
            // Notes start at y -5 and each printed note moves the next one up 9. Because the loop
            // runs from index 3 down to 1, a higher-numbered note sits lower: with notes 1 and 2
            // set, note 2 is at -5 and note 1 at 4.
            dWork = -5;
            //------------
            if (sTmpcount > 0)
            {
                //--------------------------------------------------
                //'       Text_Caution BOF  -注記-
                //--------------------------------------------------
                for (nItem = 3; nItem >= 1; nItem--)
                {
                    if (bNotes[nItem])
                    {
                        cTextPdf = string.Format("1 0 0 1 {0:0.00} {1:0.00} Tm" + "\r", 0, dWork);
                        writeToWork(cTextPdf, ref nRow, ref nRowTotal);
                        // bChPass is reused here only to take getStrTj's flag, which this step
                        // does not read; 150 is the length passed for note text.
                        cTextPdf = getStrTj(sVfNotes[nItem], 150, ref bChPass);
                        writeToWork(cTextPdf, ref nRow, ref nRowTotal);
                        dWork += 9;
                    }
                }
            }

            // The footer is written inside the same text object, with 1 as the page number.
            drawVfFooter(1, ref nRow, ref nRowTotal);
            //--------------------------------------------------
            writeToWork(sPdfET, ref nRow, ref nRowTotal);
            // sPdfgrestore closes the block opened by "q", so the 88/60 translation and line
            // settings of this page do not carry into later content.
            writeToWork(sPdfgrestore, ref nRow, ref nRowTotal);

            //処理で使用した行数
            nsRow = nRow;

            // The row count for this page is left in nsRow and the running total is returned.
            return nRowTotal;
        }

        //----------------------------------------------
        //' 補足情報
        //' グラフエリア
        private Int32 drawVfReportPage2()
        {
            Int32 iKyoTen;
            // Graph numbering restarts at 1 here, and drawReportSheet advances it on every later
            // page. Pages therefore have to be drawn in order starting with page 2 for each graph
            // to get the right number.
            g_nDrawGraphNumber = 1; // グラフ番号：初期化
            iKyoTen = drawReportSheet(2);
            return iKyoTen;
        }
        /// <summary>
        /// Each page method only passes a page number to drawReportSheet, which drawVfFooter uses,
        /// and returns its total.
        /// </summary>
        private Int32 drawVfReportPage3()
        {
            Int32 iKyoTen;
            iKyoTen = drawReportSheet(3);
            return iKyoTen;
        }
        private Int32 drawVfReportPage4()
        {
            Int32 iKyoTen;
            iKyoTen = drawReportSheet(4);
            return iKyoTen;
        }
        private Int32 drawVfReportPage5()
        {
            Int32 iKyoTen;
            iKyoTen = drawReportSheet(5);
            return iKyoTen;
        }
        private Int32 drawVfReportPage6()
        {
            Int32 iKyoTen;
            iKyoTen = drawReportSheet(6);
            return iKyoTen;
        }

        private Int32 drawVfReportPage7()
        {
            Int32 iKyoTen;
            iKyoTen = drawReportSheet(7);
            return iKyoTen;
        }

        private Int32 drawVfReportPage8()
        {
            Int32 iKyoTen;
            iKyoTen = drawReportSheet(8);
            return iKyoTen;
        }
        private Int32 drawVfReportPage9()
        {
            Int32 iKyoTen;
            iKyoTen = drawReportSheet(9);
            return iKyoTen;
        }
        private Int32 drawVfReportPage10()
        {
            Int32 iKyoTen;
            // This page passes GRAPH_DEFAULT_HSCALEMAXINDEX, not a literal, as the page number.
            iKyoTen = drawReportSheet(GRAPH_DEFAULT_HSCALEMAXINDEX);
            return iKyoTen;
        }

        private Int32 drawVfReportPage11()
        {
            Int32 iKyoTen;
            iKyoTen = drawReportSheet(11);
            return iKyoTen;
        }
        private Int32 drawVfReportPage12()
        {
            Int32 iKyoTen;
            iKyoTen = drawReportSheet(12);
            return iKyoTen;
        }
        private Int32 drawVfReportPage13()
        {
            Int32 iKyoTen;
            // This page passes MAX_SEGMENTCOUNT_AUTOTEST as the page number.
            iKyoTen = drawReportSheet(MAX_SEGMENTCOUNT_AUTOTEST);
            return iKyoTen;
        }

        private Int32 drawVfReportPage14()
        {
            Int32 iKyoTen;
            // This page passes SETDATA_ITEMCOUNT as the page number.
            iKyoTen = drawReportSheet(SETDATA_ITEMCOUNT);
            return iKyoTen;
        }

        private Int32 drawVfReportPage15()
        {
            Int32 iKyoTen;
            iKyoTen = drawReportSheet(15);
            return iKyoTen;
        }

        /// <summary>
        /// Draws one graph page: it clears the work buffer, writes the frame and footer, then two
        /// graphs, and returns the running total of lines.
        /// </summary>
        private Int32 drawReportSheet(Int32 nPage)
        {
            int sRow;
            int iKyoTen;

            // Both counters start at zero because the buffer is rebuilt for each sheet.
            sRow = 0;
            iKyoTen = 0;

            // No local sWork exists in this method, so this resets the string[] field used by
            // writeToWork.
            sWork = new string[pdfWorkMax];


            //'graph frame
            writeToWork("q", ref sRow, ref iKyoTen);
            //cm Concatenate matrix to current transformation matrix
            writeToWork(" 1 0 0 1 88 60 cm" + "\r", ref sRow, ref iKyoTen);
            writeToWork(sPdfLine30w, ref sRow, ref iKyoTen);

            //RG Gray[(0.5, 0.5, 0.5 RG)]
            writeToWork(sPdfColorGrayL, ref sRow, ref iKyoTen);
            //---Line---m l S---
            writeToWork(string.Format("{0:0.0} {2:0.0} m" + "\r" + "{1:0.0} {2:0.0} l" + "\r", -10, dRight, -10), ref sRow, ref iKyoTen);
            // Only the bottom grey rule at y -10 is drawn on graph pages; there is no top rule as
            // on page 1.
            writeToWork(sPdfStroke, ref sRow, ref iKyoTen);


            //'graph description
            writeToWork(sPdfBT, ref sRow, ref iKyoTen); // Begin Text object

            // The footer text needs its own BT/ET pair, which is closed before the graphs are
            // drawn.
            drawVfFooter(nPage, ref sRow, ref iKyoTen);

            writeToWork(sPdfET, ref sRow, ref iKyoTen); // End Text object
            writeToWork(sPdfgrestore, ref sRow, ref iKyoTen);


            //------------------
            // グラフ描画・上部
            //------------------
            writeToWork(sPdfgsave, ref sRow, ref iKyoTen);
            // Each graph is wrapped in its own save and restore, so its translation (117,465 for
            // the upper graph, 117,80 for the lower) applies only to that graph.
            writeToWork("1 0 0 1 117 465 cm" + "\r", ref sRow, ref iKyoTen);
            // drawGraph receives the current graph number and returns how far to advance it, so
            // the lower graph and the next page continue the numbering.
            g_nDrawGraphNumber = g_nDrawGraphNumber + drawGraph(g_nDrawGraphNumber, ref sRow, ref iKyoTen);
            writeToWork(sPdfgrestore, ref sRow, ref iKyoTen);


            //------------------
            // グラフ描画・下部
            //------------------
            writeToWork(sPdfgsave, ref sRow, ref iKyoTen);
            writeToWork("1 0 0 1 117  80 cm" + "\r", ref sRow, ref iKyoTen);
            g_nDrawGraphNumber = g_nDrawGraphNumber + drawGraph(g_nDrawGraphNumber, ref sRow, ref iKyoTen);
            writeToWork(sPdfgrestore, ref sRow, ref iKyoTen);


            //処理で使用した行数

            nsRow = sRow;
            // As on page 1, the row count goes to nsRow and the total line count is returned.
            return iKyoTen;
        }
    }
}
