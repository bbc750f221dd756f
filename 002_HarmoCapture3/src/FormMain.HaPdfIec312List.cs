/*
 * Writes the PDF text content for one channel's IEC 61000-3-12 harmonic result page. It builds two
 * summary tables (measured and set values), then the headings of an eight-column grid, then one
 * row per harmonic order 1 to 40 with limits, ratios, average, maximum and a colored judgment,
 * then THD and PWHD rows, and finally the footnotes. Every fragment goes through writeToWork,
 * which gets row and cnt by reference, so each write carries the running position on to the next.
 * The shared bNotes flags are set while the tables are built, read when the notes are printed, and
 * cleared at the end.
 */
using System;
using System.Collections; // for ArrayList
using System.Drawing.Printing;
using System.Windows.Forms;

using Ivi.Visa.Interop;
using System.Resources;

using KHADATACONV3Lib;
namespace HarmoCapture3
{
    /// <summary>
    /// Main Form.
    /// </summary>
    public partial class FormMain : System.Windows.Forms.Form
    {
        #region  @Ver.3.2 PDF export related functions

        /// <summary>
        /// @ver2.22 PDF sheet description(Harmoinc for IEC61000-3-12)
        /// </summary>
        /// <param name="ch">
        /// Observation subject channel
        /// </param>
        /// <param name="row">
        /// Line position
        /// </param>
        /// <param name="cnt">
        /// Memory arrangement instructions
        /// </param>
        private void MakeHaPdfIec312List(int ch, ref int row, ref int cnt)
        {
            // Value columns of the left and right summary tables; only indices 0 to 5 are filled
            // and printed, and the rest stay empty.
            string[] sItemValue1 = new string[16];  //Left table values
            string[] sItemValue2 = new string[16];  //Right table values
            string sStr = "";

            bool[] bFntChg_HDJdg = new bool[16];
            bool[] bFntChg_IecJdg = new bool[16];

            double xSpace = 10.0;
            double xPT = -20.0;

            double xPt = 0.0;
            // Baseline of the summary tables; each row below moves down from here, so 680 is the
            // height of the top row's reference.
            double yPt = 680.0;   //Table start position

            // Remembers the starting baseline so the right-hand table can restart at the same
            // height as the left one.
            double yPtnImp = 0.0;

            bool bNessage = false;

            // Also the divisor for the column step further down: 490 / 8 gives 61.25 points per
            // grid column.
            int j = 8;  //Number of grid columns

            int nH;
            int k;

            //Initialization
            for (k = 0; k < 16; k++)
            {
                sItemValue1[k] = "";
                sItemValue2[k] = "";
                bFntChg_HDJdg[k] = false;    //Specified color font judgement = No
                bFntChg_IecJdg[k] = false;   //Specified color font judgement = No
            }

            // Opens the text object with sPdfBT; the matching sPdfET near the end closes it, so
            // every write in between must be a text-state or text-showing operator.
            writeToWork(sPdfBT, ref row, ref cnt);
            writeToWork(Helvetica10Tf, ref row, ref cnt);

            //Item value list
            sItemValue1[0] = "";
            sItemValue1[1] = string.Format("{0} V", hr312chPdf[ch].sVoltMax);
            sItemValue1[2] = string.Format("{0} A", hr312chPdf[ch].sCurrRmsMax);

            // Three-way choice for the I1 row: a set value is printed with one decimal and the
            // "*1" mark and raises note 1; files with fileVer above 259 show the average of
            // harmonic 1; older files show the fundamental current maximum. The label chosen in
            // case 3 of the loop below follows the same three branches, so the two must be changed
            // together.
            if (hs312Pdf.eRefFundCurrType == KhaDataConv_HarmonicDefinitionEnum.KHADATACONV_SET_HARMONIC)
            {
                //setting value
                sItemValue1[3] = string.Format("{0:0.0} A   *1", hs312Pdf.dReferenceFundamentalCurrent);
                bNotes[1] = true;
            }
            else if (fileVer > 259)
            {
                // convFormat gets the value, the channel's ptIrms entry, 4 and fileVer, and the
                // channel's unitA text is appended with no separator.
                sItemValue1[3] = convFormat(hr312chPdf[ch].aHarm[1].dAve, ptIrms[ch], 4, fileVer) + unitA[ch];   //average value
            }
            else
            {
                sItemValue1[3] = convFormat(hr312chPdf[ch].dFundCurrMax, ptIrms[ch], 4, fileVer) + unitA[ch];
            }

            // When iRsceOver is 1 the numeric dRsceMin is printed after ">"; otherwise the
            // preformatted string sRsceMin is used as is.
            if (hr312chPdf[ch].iRsceOver == 1)
            {
                sItemValue1[4] = string.Format(">{0}", hr312chPdf[ch].dRsceMin);
            }
            else
            {
                sItemValue1[4] = string.Format("{0}", hr312chPdf[ch].sRsceMin);
            }

            // Note 5 is flagged unconditionally, so the "*5" grid markers and note text 5 always
            // appear on this page.
            bNotes[5] = true;

            sItemValue1[5] = "";

            //Lower side
            sItemValue2[0] = "";

            //@Ver.2.26  Change of definition method of Iequ
            if (hs312Pdf.eRatedCurrType == KhaDataConv_HarmonicDefinitionEnum.KHADATACONV_SET_HARMONIC)
            {
                sItemValue2[1] = string.Format("{0:0.0} A   *1", hs312Pdf.dRatedCurrent);
                bNotes[1] = true;
            }
            else
            {   //Conventions
                sItemValue2[1] = hr312chPdf[ch].sIequMax + " A";
            }

            // With 1P3W wiring the Sequ and Ssc rows show dashes instead of values.
            if (hd.eWiringMethod == KhaDataConv_WiringMethodEnum.KHADATACONV_WM_1P3W)
            {
                sItemValue2[2] = "-----";
            }
            else
            {
                sItemValue2[2] = hr312chPdf[ch].sSequMax + " VA";
            }

            if (hd.eWiringMethod == KhaDataConv_WiringMethodEnum.KHADATACONV_WM_1P3W)
            {
                sItemValue2[3] = "-----";
            }
            else if (hr312chPdf[ch].iRsceOver == 1)
            {
                sItemValue2[3] = string.Format("-----(Rsce>{0})", hr312chPdf[ch].dRsceMin);
            }
            else
            {
                sItemValue2[3] = hr312chPdf[ch].sSscMax + " W";
            }

            if (hr312chPdf[ch].iRsceOver == 1)
            {
                sItemValue2[4] = string.Format("-----(Rsce>{0})", hr312chPdf[ch].dRsceMin);
            }
            else
            {
                sItemValue2[4] = hr312chPdf[ch].sZMax + " ohm";

            }

            sItemValue2[5] = "";

            // Moves the left table's label column to -15; values go 155 points to the right, at x
            // = 140.
            xPT += 5;

            double xPt1 = xPT + 155.0;
            yPtnImp = yPt;
            // The 12 pt font and raised flag apply only to the first loop pass; at the end of that
            // pass the color returns to black and the font to 10 pt, and the flag stays cleared
            // for the rest of both tables.
            writeToWork(Helvetica12Tf, ref row, ref cnt);
            bNotNormalFont = true;

            // Row 0 drops 12 points and row 1 drops 17, then 12 each, so the six baselines are
            // 668, 651, 639, 627, 615 and 603.
            for (k = 0; k < 6; k++)
            {
                if (k == 1)
                {
                    yPt -= 17.0;
                }
                else
                {
                    yPt -= 12.0;
                }
                // Labels come from sIec312_1P_UndItem1 shifted by one index (k + 1); row 0 gets no
                // label at all.
                switch (k)
                {
                    case 1:
                    case 2:
                    case 4:
                    case 5:
                        writeToWork(makeTmTjStr(xPT, yPt, sIec312_1P_UndItem1[k + 1]), ref row, ref cnt);
                        break;
                    //========Main setting list===START===
                    // Ver.2.26
                    case 3:
                        //Fundamental wave current I1 setting value specification
                        if (hs312Pdf.eRefFundCurrType == KhaDataConv_HarmonicDefinitionEnum.KHADATACONV_SET_HARMONIC)
                        {
                            writeToWork(makeTmTjStr(xPT, yPt, sSetFundCurrI1), ref row, ref cnt);
                        }
                        else if (fileVer > 259)
                        {
                            writeToWork(makeTmTjStr(xPT, yPt, sIec312_1P_UndItem1[7]), ref row, ref cnt);
                        }
                        else
                        {
                            writeToWork(makeTmTjStr(xPT, yPt, sIec312_1P_UndItem1[k + 1]), ref row, ref cnt);
                        }
                        break;
                    //========Main setting list === END ===
                    default:
                        break;
                }
                // The value is written for every row, including rows whose value string is empty.
                writeToWork(makeTmTjStr(xPt1, yPt, sItemValue1[k]), ref row, ref cnt);  //Setting value

                //@Ver.2.19 Correction of PDF export data Rated current Display judgment (IEC Hold list)
                if (bNotNormalFont == true)
                {
                    writeToWork(sPdfColorBlack, ref row, ref cnt);
                    writeToWork(Helvetica10Tf, ref row, ref cnt);
                    bNotNormalFont = false;
                }
            }

            // The right table starts at x = 215 with values at 351, and yPt is reset so its rows
            // share the left table's baselines.
            xPt = 215.0;     //Table start position
            xPt1 = xPt + 136.0;

            yPt = yPtnImp;
            for (k = 0; k < 6; k++)
            {
                if (k == 1)
                {
                    yPt -= 17.0;
                }
                else
                {
                    yPt -= 12.0;
                }
                //========rated current 2 output change of - START - ========
                if (k == 1 && hs312Pdf.eRatedCurrType == KhaDataConv_HarmonicDefinitionEnum.KHADATACONV_SET_HARMONIC)
                {
                    writeToWork(makeTmTjStr(xPt, yPt, sSetRateCurr), ref row, ref cnt);
                }
                else
                {
                    writeToWork(makeTmTjStr(xPt, yPt, sIec312_1P_UndItem2[k]), ref row, ref cnt);
                }
                //========rated current 2 output change of - END - ========
                writeToWork(makeTmTjStr(xPt1, yPt, sItemValue2[k]), ref row, ref cnt);

                //Ver.2.19 Correction of PDF export data Rated current Display judgment
                if (bNotNormalFont == true)
                {
                    writeToWork(sPdfColorBlack, ref row, ref cnt);
                    writeToWork(Helvetica10Tf, ref row, ref cnt);
                    bNotNormalFont = false;
                }
            }
            // The list footnote is written in 6 pt at a fixed page position, then the font returns
            // to 10 pt for the grid.
            writeToWork(sPdfColorBlack, ref row, ref cnt);
            writeToWork(Helvetica6Tf, ref row, ref cnt);
            writeToWork(makeTmTjStr(393.0, 62.5, sListNotes), ref row, ref cnt); //Ver2.22 X coordinate correction by template change

            writeToWork(Helvetica10Tf, ref row, ref cnt);

            //Graph
            //===========================================================================
            xPT = 5.0;  //Table start position

            double xStep;

            xSpace = -20.0;  //Item start position

            //List item X coordinate correction
            yPt = 539.5;

            //xtep calculation
            xStep = 490.0 / j;

            // Trimmed unit text used inside the column headings, for example "mA" gives a heading
            // ending in "[mA rms]".
            string A_or_mA = unitA[ch].Trim();

            for (k = 0; k < j; k++)
            {
                //@Ver.3.22  *s*  Value(I1)Unit change(A or mA)
                if (sIec312Grid[k].IndexOf("[%]") >= 0)
                {
                    //nothing doing
                    sStr = sIec312Grid[k];
                }
                else if (sIec312Grid[k].IndexOf("Ave") >= 0) //Iequ
                {
                    sStr = string.Format("{0}{1}{2} rms]", sIec312Grid[k], "[", A_or_mA);
                }
                else if (sIec312Grid[k].IndexOf("Max") >= 0)
                {
                    sStr = string.Format("{0}{1}{2} rms]", sIec312Grid[k], "[", A_or_mA);
                }
                else
                {
                    sStr = sIec312Grid[k];
                }
                //@Ver.3.22  *e*

                writeToWork(makeTmTjStr(xSpace, yPt + 0.8, sStr), ref row, ref cnt);
                // Headings step by xStep but pull back 10 points after columns 0 and 2, so the
                // eight headings start at -20, 31.25, 92.5, 143.75, 205, 266.25, 327.5 and 388.75.
                xSpace = xSpace + xStep;

                if (k == 0)  //Ver2.15  Value Item1(On)-5-DecimalPoint Modify(10-Item)
                {
                    xSpace = xSpace - 10.0;
                }
                else if (k == 2) //Ver2.15 Value Item1(On)-3-DecimalPoint Modify(10-item)
                {
                    xSpace = xSpace - 10.0;
                }
            }

            // Always true at this point because note 5 is flagged above, so both "*5" marks are
            // printed.
            if (bNotes[5])
            {
                //Note list -01   (@Ver2.26 Table change)
                writeToWork(makeTmTjStr(60.0, 551.5, "*5"), ref row, ref cnt);
                writeToWork(makeTmTjStr(120.0, 551.5, "*5"), ref row, ref cnt);     //@Ver.2.26
            }
            
            //###Ver2.26 Note and Limit item description position correction(for next 10 to 5 point change description spot)
            writeToWork(makeTmTjStr(165.0, 551.5, sIec312Grid2[0]), ref row, ref cnt);  //***2.26    X coordinate correction within Colum and outside Cell width 5pt graph

            writeToWork(makeTmTjStr(305.0, 551.5, sIec312Grid2[1]), ref row, ref cnt);  //***2.26             

            //[%] of THD/PWHD
            writeToWork(makeTmTjStr(-20.0, 85.5, "THD % "), ref row, ref cnt);     //Ver2.26 change position
            writeToWork(makeTmTjStr(-20.0, 73.0, "PWHD % "), ref row, ref cnt);    //Ver2.26 change position

            //[%] of Ratio
            writeToWork(makeTmTjStr(0.8, 86.5, "[   ]"), ref row, ref cnt);  //Ver2.23 Position change bug correction
            writeToWork(makeTmTjStr(11.1, 74.0, "[   ]"), ref row, ref cnt);      //Ver2.23 Position change bug correction

            //Table data to be outputted to PDF file
            //If new data comes up, the corresponding number must be added to the flow.
            //You must need to add the procedure(for new data item)
            //@Ver.3.2 *s* ===EXCEL Harmonic PDF- Graph^ Table ===
            double[] widthL = { 0, 30, 25, 20, 14.5, 9, 3.5, -2, 0, 0, 0, 0 };
            double charsW=0;                 //Character space
            //@Ver.3.2 *e*

            yPt -= 2.0;
            // Harmonic orders 1 to 40 index aHarm directly, so aHarm needs entries through index
            // 40; starting from 537.5, row nH sits at 537.5 - 11 * nH, from 526.5 down to 97.5.
            for (nH = 1; nH <= 40; nH++)
            {
                yPt -= 11.0;
                xSpace = xPT;

                sStr = string.Format("{0, 2}", nH);
                // The order number is padded to width 2 and placed 10 points left of the row
                // start, at x = -5.
                writeToWork(makeTmTjStr(xSpace - 10, yPt, sStr), ref row, ref cnt);

                // First data column starts at 5 + 61.25 - 38 = 28.25.
                xSpace += (xStep - 38); //Table start position

                //Limit item value output
                //By obtaining the number of digits (lesser the digits, the larger the large), we will align on the right.
                //Output.
                if (hr312chPdf[ch].aHarm[nH].dLimit1 > 0.0)
                {
                    sStr = hr312chPdf[ch].aHarm[nH].sLimit1.Trim();
                    charsW = widthL[sStr.Length];
                    writeToWork(makeTmTjStr(xSpace + charsW, yPt, sStr), ref row, ref cnt);
                }
                else
                {
                    sStr = "-----";
                    charsW = widthL[sStr.Length] + 7;
                    writeToWork(makeTmTjStr(xSpace + charsW, yPt, sStr), ref row, ref cnt);
                }

                xSpace += xStep;

                //Limit2Item
                if (hr312chPdf[ch].aHarm[nH].dLimit2 > 0.0)
                {
                    sStr = hr312chPdf[ch].aHarm[nH].sLimit2.Trim();
                    charsW = widthL[sStr.Length];
                    writeToWork(makeTmTjStr(xSpace + charsW, yPt, sStr), ref row, ref cnt);
                }
                else
                {
                    sStr = "-----";
                    charsW = widthL[sStr.Length] + 7;
                    writeToWork(makeTmTjStr(xSpace + charsW, yPt, sStr), ref row, ref cnt);
                }

                xSpace += xStep;

                //Average/Limit
                if (nH > 1)
                {
                    sStr = hr312chPdf[ch].aHarm[nH].sAveRatio.Trim();
                    charsW = widthL[sStr.Length];
                    writeToWork(makeTmTjStr(xSpace + charsW, yPt, sStr), ref row, ref cnt);
                }
                else
                {
                    sStr = "-----";
                    charsW = widthL[sStr.Length] + 7;
                    writeToWork(makeTmTjStr(xSpace + charsW, yPt, sStr), ref row, ref cnt);
                }

                xSpace += xStep;

                //Max/Limit
                if (nH > 1)
                {
                    sStr = hr312chPdf[ch].aHarm[nH].sMaxRatio.Trim();
                    charsW = widthL[sStr.Length];
                    writeToWork(makeTmTjStr(xSpace + charsW, yPt, sStr), ref row, ref cnt);
                }
                else
                {
                    sStr = "-----";
                    charsW = widthL[sStr.Length] + 7;
                    writeToWork(makeTmTjStr(xSpace + charsW, yPt, sStr), ref row, ref cnt);
                }

                // An extra 8 points of gap separates the ratio columns from the measured Average
                // and Max columns.
                xSpace = xSpace + xStep + 8.0;

                //Average
                sStr = convFormat(hr312chPdf[ch].aHarm[nH].dAve, ptIrms[ch], 4, fileVer);
                charsW = widthL[sStr.Length];
                writeToWork(makeTmTjStr(xSpace + charsW, yPt, sStr), ref row, ref cnt);  //@Ver.2.19 change

                xSpace = xSpace + xStep;

                //Max
                sStr = convFormat(hr312chPdf[ch].aHarm[nH].dMax, ptIrms[ch], 4, fileVer);
                charsW = widthL[sStr.Length];
                writeToWork(makeTmTjStr(xSpace + charsW, yPt, sStr), ref row, ref cnt);  //@Ver.2.19 change

                //******************************
                //Judgment
                charsW = 0;
                bNessage = false;
                // The judgment column starts 2 points plus one column step after the Max column.
                xSpace += 2;

                xSpace += xStep;

                // The color is set before the judgment text: OK in green shifted 3 points left,
                // WARN in gold shifted 10, NG in red and NA or any other value in dark gray with
                // no shift.
                switch (hr312chPdf[ch].aHarm[nH].eJudge)
                {
                    case KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_OK:
                        writeToWork(sPdfColorGreen, ref row, ref cnt);
                        charsW = 3;
                        break;
                    case KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_WARN:
                        writeToWork(sPdfColorGold, ref row, ref cnt);
                        charsW = 10;
                        break;
                    case KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_NG:
                        writeToWork(sPdfColorRed, ref row, ref cnt);
                        charsW = 0;
                        break;
                    case KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_NA:
                    default:
                        writeToWork(sPdfColorDGray, ref row, ref cnt);
                        charsW = 0;
                        break;

                }

                // jdgPdf is indexed by the enum's integer value plus one, so it must hold an entry
                // at every such offset.
                sStr = jdgPdf[(int)hr312chPdf[ch].aHarm[nH].eJudge + 1];
                writeToWork(makeTmTjStr(xSpace - charsW, yPt, sStr), ref row, ref cnt);
                // The flag is always set just before the test, so black is restored after every
                // judgment and the next row starts in black.
                bNessage = true;

                if (bNessage == true)
                {
                    writeToWork(sPdfColorBlack, ref row, ref cnt);
                }
            }

            // THD row: 12 points below the last harmonic row with the same column layout, but its
            // limit and ratio strings come from the channel's THD fields and there is no order
            // number.
            yPt -= 12.0;
            xSpace = xPT;

            //Limit item1
            xSpace += (xStep - 38.0);

            sStr = string.Format("{0}", hr312chPdf[ch].sTHDLimit1.Trim());
            charsW = widthL[sStr.Length];
            writeToWork(makeTmTjStr(xSpace + charsW, yPt, sStr), ref row, ref cnt);

            xSpace = xSpace + xStep;

            //Threshold 2 Item
            sStr = string.Format("{0}", hr312chPdf[ch].sTHDLimit2.Trim());
            charsW = widthL[sStr.Length];
            writeToWork(makeTmTjStr(xSpace + charsW, yPt, sStr), ref row, ref cnt);

            xSpace = xSpace + xStep;

            //Average/Limit
            sStr = string.Format("{0}", hr312chPdf[ch].sTHDAve.Trim());
            charsW = widthL[sStr.Length];
            writeToWork(makeTmTjStr(xSpace + charsW, yPt, sStr), ref row, ref cnt);

            xSpace = xSpace + xStep;

            //Max/Limit
            sStr = string.Format("{0}", hr312chPdf[ch].sTHDMax.Trim());
            charsW = widthL[sStr.Length];
            writeToWork(makeTmTjStr(xSpace + charsW, yPt, sStr), ref row, ref cnt);
            // The Average and Max cells of the THD row are always dashes, placed 15.5 points
            // further right than the plain step and offset 8 into the column.
            xSpace = xSpace + 15.5 + xStep;  //Ver.2.20 +15.5

            charsW = 8;
            writeToWork(makeTmTjStr(xSpace + charsW, yPt, "-----"), ref row, ref cnt);//Average

            xSpace = xSpace + xStep;

            charsW = 8;
            writeToWork(makeTmTjStr(xSpace + charsW, yPt, "-----"), ref row, ref cnt);//Max

            // Pulls the judgment 5 points back left so it lines up with the judgment column of the
            // harmonic rows.
            xSpace -= 5;  //Ver.2.20 -5   Back X coordinate Item adjust(Moere 5 point Left From Avg & Max)

            //Judgment
            charsW = 0.0;
            bNessage = false;

            xSpace = xSpace + xStep;
            switch (hr312chPdf[ch].eTHDJudge)
            {
                case KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_OK:
                    writeToWork(sPdfColorGreen, ref row, ref cnt);
                    charsW = 3;
                    break;
                case KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_WARN:
                    writeToWork(sPdfColorGold, ref row, ref cnt);
                    charsW = 10;
                    break;
                case KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_NG:
                    writeToWork(sPdfColorRed, ref row, ref cnt);
                    charsW = 0;
                    break;
                case KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_NA:
                default:
                    writeToWork(sPdfColorDGray, ref row, ref cnt);
                    charsW = 0;
                    break;
            }

            sStr = jdgPdf[(int)hr312chPdf[ch].eTHDJudge + 1];
            writeToWork(makeTmTjStr(xSpace - charsW, yPt, sStr), ref row, ref cnt);
            bNessage = true;

            if (bNessage == true)
            {
                writeToWork(sPdfColorBlack, ref row, ref cnt);
            }
            //****            
            yPt -= 12.5;    //Ver.2.20 -1.5
            xSpace = xPT;


            //Limit item
            xSpace = xSpace + xStep - 38.0; //***2.21 Character 

            // Filled from the channel's PWHD fields, with the same alignment, dashes and judgment
            // coloring as the THD row.
            sStr = string.Format("{0}", hr312chPdf[ch].sPWHDLimit.Trim());
            charsW = widthL[sStr.Length];
            writeToWork(makeTmTjStr(xSpace + charsW, yPt, sStr), ref row, ref cnt);

            xSpace = xSpace + xStep;

            //Threshold 2 Item
            sStr = string.Format("{0}", hr312chPdf[ch].sPWHDLimit2.Trim());
            charsW = widthL[sStr.Length];
            writeToWork(makeTmTjStr(xSpace + charsW, yPt, sStr), ref row, ref cnt);

            xSpace = xSpace + xStep;

            //Average value / Limit
            sStr = string.Format("{0}", hr312chPdf[ch].sPWHDAve.Trim());
            charsW = widthL[sStr.Length];
            writeToWork(makeTmTjStr(xSpace + charsW, yPt, sStr), ref row, ref cnt);

            xSpace = xSpace + xStep;

            //Max value/Limit
            sStr = string.Format("{0}", hr312chPdf[ch].sPWHDMax.Trim());
            charsW = widthL[sStr.Length];

            writeToWork(makeTmTjStr(xSpace + charsW, yPt, sStr), ref row, ref cnt);

            xSpace = xSpace + 15.5 + xStep;  //Ver.2.20 +15.5

            charsW = 8;
            writeToWork(makeTmTjStr(xSpace + charsW, yPt, "-----"), ref row, ref cnt);//Average

            xSpace = xSpace + xStep;

            charsW = 8;
            writeToWork(makeTmTjStr(xSpace + charsW, yPt, "-----"), ref row, ref cnt);//Max

            xSpace -= 5;  //Ver.2.20 -5   Back X coordinate Item adjust(Moere 5 point Left From Avg & Max)

            //Judgment
            charsW = 0.0;
            bNessage = false;

            xSpace = xSpace + xStep;
            switch (hr312chPdf[ch].ePWHDJudge)
            {
                case KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_OK:
                    writeToWork(sPdfColorGreen, ref row, ref cnt);
                    charsW = 3;
                    break;
                case KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_WARN:
                    writeToWork(sPdfColorGold, ref row, ref cnt);
                    charsW = 10;
                    break;
                case KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_NG:
                    writeToWork(sPdfColorRed, ref row, ref cnt);
                    charsW = 0;
                    break;
                case KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_NA:
                default:
                    writeToWork(sPdfColorDGray, ref row, ref cnt);
                    charsW = 0;
                    break;
            }

            sStr = jdgPdf[(int)hr312chPdf[ch].ePWHDJudge + 1];
            writeToWork(makeTmTjStr(xSpace - charsW, yPt, sStr), ref row, ref cnt);
            bNessage = true;

            if (bNessage == true)
            {
                writeToWork(sPdfColorBlack, ref row, ref cnt);
            }


            //Note item description
            int iCnt = 0;
            double yPtPsh = 0.0;
            xPT = 0.0;

            writeToWork(Helvetica8Tf, ref row, ref cnt);

            for (k = 0; k <= 5; k++)
            {
                if (bNotes[k] == true)
                {
                    iCnt++;
                }
            }

            yPtPsh = -25.0;

            if (iCnt > 0)
            {
                // Notes print from 5 down to 1 in 8 pt, starting at y = -25 and rising 9 per note,
                // e.g. notes 5 and 1 land at -25 and -16; note 0 is counted but never printed.
                for (k = 5; k > 0; k--)
                {
                    if (bNotes[k] == true)
                    {
                        writeToWork(makeTmTjStr(xPT, yPtPsh, sHaNotes[k]), ref row, ref cnt);
                        yPtPsh += 9.0;
                    }
                }
            }

            // Closes the text object opened at the start of the method.
            writeToWork(sPdfET, ref row, ref cnt);

            //Symbol initialization
            for (k = 0; k <= 5; k++)
            {
                bNotes[k] = false;
            }

        }
        #endregion  @Ver.3.2 PDF export related functions
    }
}
