/*
 * Writes the PDF text for one channel's IEC 61000-3-2 list page by passing strings, together with
 * the running row and cnt counters, to writeToWork between sPdfBT and sPdfET. It first fills
 * scratch arrays from the channel results in hr32chPdf and the settings in hs32Pdf and hdPdf. It
 * then lays out a left and a right block of maximum values, a small notes line, the grid column
 * titles, 40 harmonic rows and finally the footnotes. The shared bNotes flags are set while the
 * blocks are built, read when the footnotes are printed, and cleared at the end. b3rd5thCurrWave
 * switches the labels, titles and row layout between the normal harmonic test and the 3rd/5th
 * harmonic current test.
 */
using System;
using System.Windows.Forms;
using KHADATACONV3Lib;


namespace HarmoCapture3
{
    public partial class FormMain : Form
    {
        //--------------------------------
        // IEC61000-3-2 Ed.2 用 リスト項目
        //--------------------------------
        private void MakeHaPdfIec32Ed30List(int ch, ref int row, ref int cnt)
        {
            // szVal1 holds left-block values and later serves as scratch for each row cell; szVal2
            // holds the set values shown above their setting labels; xVal holds the right-block
            // values.
            string[] szVal1 = new string[16];
            string[] szVal2 = new string[16];
            string[] xVal = new string[16];
            string szVal;

            bool[] bLimit = new bool[16];
            bool[] bVal = new bool[16];

            // adlj and ardj are label x positions, aed is the value x position, atj is the current
            // y position, att is the grid column width, and atfj saves the starting y so the right
            // block begins level with the left one.
            double ardj = 10.0;
            double adlj = -20.0;
            double aed = 0.0;
            double atj = 680.0;
            double att = 0.0;
            double atfj = 0.0;

            bool bhd = false;
            int i = 0;
            int j = 0;

            bool bClassA;
            short k;

            bClassA = (hs32Pdf.eClass == KhaDataConv_HarmonicClassEnum.IecClassA);

            // Class A gets one more grid column, the limit-over column, so the 490-unit grid width
            // is shared by 7 columns instead of 6.
            int iMatrixLen = 7;
            if (bClassA == false)
            {
                iMatrixLen = 6;
            }

            // Every slot is given an empty string instead of null, so slots that are never
            // assigned still print and compare as empty text.
            for (k = 0; k < 16; k++)   // Initialize Print Parameter
            {
                szVal1[k] = "";
                szVal2[k] = "";
                xVal[k] = "";
                bLimit[k] = false;
                bVal[k] = false;
            }


            //--------------------------------
            // No.1
            //--------------------------------
            writeToWork(sPdfBT, ref row, ref cnt);
            writeToWork(Helvetica10Tf, ref row, ref cnt);
            i = 0;
            szVal1[0] = "";
            szVal1[1] = convFormat(hr32chPdf[ch].dVoltMax, ptVrms[ch], 2, fileVer) + unitV[ch];   // V.rms.max
            szVal1[2] = convFormat(hr32chPdf[ch].dCurrRmsMax, ptIrms[ch], 4, fileVer) + unitA[ch];   // I.rms.max

            // i counts the set-value entries stored in szVal2 in the order power, power factor,
            // fundamental current; the left loop reads them back in the same order through its own
            // counter. Each entry also raises footnote flag 1.
            if (hs32Pdf.eDefOfPower == KhaDataConv_HarmonicDefinitionEnum.HarmonicDefSetting)
            {
                szVal2[i++] = string.Format("{0}.00 W   *1", hs32Pdf.dPowerLevel);
                bNotes[1] = true;
            }

            // With three-phase four-wire wiring the per-channel power, power factor, VA and VAR
            // are printed as dashes rather than values.
            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.WiringThreePhase4Wire)
            {
                szVal1[3] = "-----";
            }
            else
            {
                szVal1[3] = convFormat(hr32chPdf[ch].dPowerMax, ptW[ch], 2, fileVer) + unitW[ch];
            }

            if (hs32Pdf.eDefOfPfFund == KhaDataConv_HarmonicDefinitionEnum.HarmonicDefSetting)
            {
                szVal2[i++] = string.Format("{0:0.00}   *1", hs32Pdf.dPowerFactor);
                bNotes[1] = true;
            }

            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.WiringThreePhase4Wire)
            {
                szVal1[4] = "-----";
            }
            else
            {
                szVal1[4] = string.Format("{0}", hr32chPdf[ch].sPFMax);
            }

            if (hs32Pdf.eDefOfPfFund == KhaDataConv_HarmonicDefinitionEnum.HarmonicDefSetting)
            {
                szVal2[i++] = string.Format("{0:0.0} A   *1", hs32Pdf.dFundamentalCurrent);
                bNotes[1] = true;
            }

            szVal1[5] = convFormat(hr32chPdf[ch].dFundCurrMax, ptIrms[ch], 4, fileVer) + unitA[ch];   // I.Fundamental.max

            // No.2
            xVal[0] = "";
            xVal[1] = convFormat(hr32chPdf[ch].dTHCMax, ptIrms[ch], 4, fileVer) + unitA[ch];   // I.THC.max

            // When bEd30Judge is 0, POHC is printed with its limit and raises footnote 3;
            // otherwise the limit is dashed and footnote 4 is raised instead.
            if (hr32chPdf[ch].bEd30Judge == 0)
            {
                szVal = convFormat(hr32chPdf[ch].dPOHCMax, ptIrms[ch], 4, fileVer);
                convFormat(hr32chPdf[ch].dPOHCLimit, ptIrms[ch], 4, fileVer);
                xVal[2] = string.Format("{0}{2} / {1} A *3", szVal, hr32chPdf[ch].sPOHCLimit, unitA[ch]);
                bNotes[3] = true;
            }
            else
            {
                szVal = convFormat(hr32chPdf[ch].dPOHCMax, ptIrms[ch], 4, fileVer) + unitA[ch];
                xVal[2] = string.Format("{0} / ----- *4", szVal);
                bNotes[4] = true;
            }

            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.WiringThreePhase4Wire)
            {
                xVal[3] = "-----";
                xVal[4] = "-----";
            }
            else
            {
                xVal[3] = convFormat(hr32chPdf[ch].dVAMax, ptW[ch], 2, fileVer) + unitVA[ch];   // VA.max
                xVal[4] = convFormat(hr32chPdf[ch].dVARMax, ptW[ch], 2, fileVer) + unitVar[ch];   // VAR.max
            }
            xVal[5] = hr32chPdf[ch].sTHDMaxVal + " %";   // THD.max

            string[] szMatrixItem1 = { "", "", "", "", "", "", "", "" };
            string[] szMatrixItem2 = { "", "", "", "", "", "", "", "" };

            for (i = 0; i < szMatrixItem1.Length; i++)
            {
                szMatrixItem1[i] = sIec32_1P_UndItem1[i];
                szMatrixItem2[i] = sIec32_1P_UndItem2[i];

                if (b3rd5thCurrWave())  // 3rd,5thハーモニック・カレント試験
                {
                    szMatrixItem1[i] = szMatrixItem1[i].Replace("(max)", "");
                    szMatrixItem2[i] = szMatrixItem2[i].Replace("(max)", "");
                    szMatrixItem2[i] = szMatrixItem2[i].Replace("THC", "");
                    szMatrixItem2[i] = szMatrixItem2[i].Replace("POHC", "");
                    szMatrixItem2[i] = szMatrixItem2[i].Replace("/ Limit", "");
                    bNotes[3] = false;
                }
            }
            // For files older than this version check, the THD label in slot 6 and its value are
            // blanked, so the right loop prints neither.
            if (fileVer < 262 && szMatrixItem2[6].IndexOf("THD") >= 0)
            {
                szMatrixItem2[6] = "";
                xVal[5] = "";
            }

            // Left block geometry: labels at x = -20 + 5 = -15, values at -15 + 145 = 130,
            // starting from y = 680.
            adlj += 5.0;
            aed = adlj + 145.0;
            atfj = atj;
            writeToWork(Helvetica12Tf, ref row, ref cnt);
            bNotNormalFont = true;

            // Starts at -1 because the counter is incremented before each szVal2 read, so the
            // first setting row reads entry 0.
            i = -1;
            // 左側 Item
            for (k = 0; k < 6; k++)
            {
                bhd = false;

                // Rows step down 12, except that the second row steps 17, which gives y = 668,
                // 651, 639, 627 and so on. An inserted setting row takes another 12.
                if (k == 1)
                {
                    atj -= 17.0;
                }
                else
                {
                    atj -= 12.0;
                }

                // Label index is k + 1, so labels 2 to 6 appear on rows 1 to 5. Row 0 prints no
                // label, only the empty szVal1[0].
                switch (k)
                {
                    case 0:
                        break;
                    case 1:
                    case 2:
                        writeToWork(makeTmTjStr(adlj, atj, szMatrixItem1[k + 1]), ref row, ref cnt);
                        break;
                    case 3:     // Active Power
                        // When a setting is in force, its label is written on the current line and
                        // the measured label drops 12 lower. bhd marks that the set value must go
                        // on the line above.
                        if (hs32Pdf.eDefOfPower == KhaDataConv_HarmonicDefinitionEnum.HarmonicDefSetting)
                        {
                            writeToWork(makeTmTjStr(adlj, atj, sSetPower), ref row, ref cnt);
                            atj -= 12.0;
                            bhd = true;
                            i++;
                        }
                        writeToWork(makeTmTjStr(adlj, atj, szMatrixItem1[k + 1]), ref row, ref cnt);
                        break;
                    case 4:     // PowerFactor
                        if (hs32Pdf.eClass == KhaDataConv_HarmonicClassEnum.IecClassC && hs32Pdf.eDefOfPfFund == KhaDataConv_HarmonicDefinitionEnum.HarmonicDefSetting)
                        {
                            writeToWork(makeTmTjStr(adlj, atj, sSetPowFactor), ref row, ref cnt);
                            atj -= 12.0;
                            bhd = true;
                            i++;
                        }
                        writeToWork(makeTmTjStr(adlj, atj, szMatrixItem1[k + 1]), ref row, ref cnt);
                        break;
                    case 5:     // I Fundamental
                        if (hs32Pdf.eClass == KhaDataConv_HarmonicClassEnum.IecClassC && hs32Pdf.eDefOfPfFund == KhaDataConv_HarmonicDefinitionEnum.HarmonicDefSetting)
                        {
                            writeToWork(makeTmTjStr(adlj, atj, sSetFundCurr), ref row, ref cnt);
                            atj -= 12.0;
                            bhd = true;
                            i++;
                        }
                        writeToWork(makeTmTjStr(adlj, atj, szMatrixItem1[k + 1]), ref row, ref cnt);
                        break;
                }

                // atj + 12 puts the set value on the setting label's line, above the measured
                // value.
                if (bhd == true)
                {
                    writeToWork(makeTmTjStr(aed, atj + 12.0, szVal2[i]), ref row, ref cnt);
                }

                writeToWork(makeTmTjStr(aed, atj, szVal1[k]), ref row, ref cnt);

                // Only the first pass switches back from 12 pt to black 10 pt, because the flag is
                // cleared here.
                if (bNotNormalFont == true)
                {
                    writeToWork(sPdfColorBlack, ref row, ref cnt);
                    writeToWork(Helvetica10Tf, ref row, ref cnt);
                    bNotNormalFont = false;
                }
            }


            //--------------------------------
            // 右側 Item
            //--------------------------------
            adlj = 215.0;
            // Right block geometry: labels at x = 215, values at 215 + 112 = 327, restarting at
            // the saved y of 680.
            aed = adlj + 112.0;
            atj = atfj;


            for (k = 0; k < 6; k++)
            {
                if (k == 1)
                {
                    atj -= 17.0;
                }
                else
                {
                    atj -= 12.0;
                }

                // A value is written only when its trimmed label is non-empty. Values that begin
                // with "-" (the dashed cases) are moved 3.33 left.
                szMatrixItem2[k + 1] = szMatrixItem2[k + 1].Trim();
                writeToWork(makeTmTjStr(adlj, atj, szMatrixItem2[k + 1]), ref row, ref cnt);

                if (szMatrixItem2[k + 1].Length > 0)
                {
                    if (xVal[k].IndexOf("-") == 0)
                    {
                        writeToWork(makeTmTjStr(aed - 3.33, atj, xVal[k]), ref row, ref cnt);
                    }
                    else
                    {
                        writeToWork(makeTmTjStr(aed, atj, xVal[k]), ref row, ref cnt);
                    }
                }
                if (bNotNormalFont == true)
                {
                    writeToWork(sPdfColorBlack, ref row, ref cnt);
                    writeToWork(Helvetica10Tf, ref row, ref cnt);
                    bNotNormalFont = false;
                }
            }

            // レポートの色をブラックに戻す
            writeToWork(sPdfColorBlack, ref row, ref cnt);
            // 以下はレポートのNotes
            writeToWork(Helvetica6Tf, ref row, ref cnt);
            // The list notes text is printed in 6 pt at x = 393, y = 87, and the font then returns
            // to 10 pt.
            writeToWork(makeTmTjStr(393.0, 87.0, sListNotes), ref row, ref cnt);
            // 以下はレポートの元に戻す
            writeToWork(Helvetica10Tf, ref row, ref cnt);

            //--------------------------------
            // IEC61000-3-2 Ed.2 用グリッド
            //--------------------------------
            adlj = 5.0;
            // Grid geometry: order numbers start from x = 5, titles from x = -20, and titles sit
            // on y = 538.5. The column width is 490 / 7 = 70 for Class A and 490 / 6 ≈ 81.67
            // otherwise.
            aed = adlj + 110.0;
            ardj = -20.0;
            atj = 538.5;
            att = 490.0 / iMatrixLen;
            string val = unitA[ch].Trim();

            //--------------------------------
            // リストポイントタイトル編集
            //--------------------------------
            if (b3rd5thCurrWave())  // 3rd,5thハーモニック・カレント試験
            {
                // iMatrixLen + 1 titles are scanned. Titles containing "LimitOver" are skipped
                // unless the class is Class A, and only printed titles move x on by one column
                // width.
                for (k = 0; k < (iMatrixLen + 1); k++)
                {
                    szVal = sIec32Ed30A2Grid[k];

                    if (bClassA == true || (szVal.IndexOf("LimitOver") < 0))
                    {
                        writeToWork(makeTmTjStr(ardj, atj, szVal), ref row, ref cnt);
                        ardj += att;
                    }
                }
            }
            else
            {
                for (k = 0; k < (iMatrixLen + 1); k++)
                {
                    // Titles containing "[%]" after their first character are printed as they
                    // stand. "Ave" and "Max" titles get the channel unit appended, for example a
                    // unit of "A" gives "...[A rms]".
                    if (sIec32Ed30Grid[k].IndexOf("[%]") > 0)
                    {
                        szVal = sIec32Ed30Grid[k];
                    }
                    else if (sIec32Ed30Grid[k].IndexOf("Ave") >= 0)
                    {
                        szVal = sIec32Ed30Grid[k] + "[" + val + " rms]";
                    }
                    else if (sIec32Ed30Grid[k].IndexOf("Max") >= 0)
                    {
                        szVal = sIec32Ed30Grid[k] + "[" + val + " rms]";
                    }
                    else
                    {
                        szVal = sIec32Ed30Grid[k];
                    }

                    if (bClassA == true || (szVal.IndexOf("LimitOver") < 0))
                    {
                        writeToWork(makeTmTjStr(ardj, atj, szVal), ref row, ref cnt);
                        ardj += att;
                    }
                }

            }

            // Right-alignment offsets indexed by the cell string's length, so they cover lengths 0
            // to 11. For example, "-----" has length 5, giving 9.0, and dashed cells add 3.0,
            // giving 12.0.
            double[] f1lj ={0.0, 30.0, 25.0, 20.0, 14.5,
                             9.0, 3.5, -2.0, 0.0, 0.0,
                             0.0, 0.0};

            double adj = 0.0;
            j = 0;
            // Rows are 11 apart from y = 536.5, so order 1 sits at 525.5 and order 40 at 96.5.
            atj -= 2.0;

            //--------------------------------
            // リスト項目値編集
            //--------------------------------
            for (i = 1; i <= 40; i++)
            {
                // Only one of the two row loops prints. This one breaks at once when
                // b3rd5thCurrWave returns true, and the second one breaks when it returns false.
                if (b3rd5thCurrWave() == true)  // 3rd,5thハーモニック・カレント試験
                {
                    break;
                }

                atj -= 11.0;                    //昔は-10.0だったが、1.5行に編集したので-11.0に変更
                ardj = adlj;
                szVal1[0] = string.Format("{0, 2}", i);
                // The order number is printed right-aligned in two characters at x = adlj - 10 =
                // -5.
                writeToWork(makeTmTjStr(ardj - 10.0, atj, szVal1[0]), ref row, ref cnt);

                // First value column position, for example 5 + 70 - 20 = 55 for Class A.
                ardj += att - 20;

                // A positive dLimit1 prints sLimit1 directly. Otherwise j is taken from the
                // class's n32?LimitF flag table for this order, and j == 0 prints dashes. When
                // dLimit1 is positive, j is not updated, so the Limit2 fallback below uses the
                // last value j was given.
                if (hr32chPdf[ch].aHarm[i].dLimit1 > 0)
                {
                    szVal1[0] = hr32chPdf[ch].aHarm[i].sLimit1;
                    adj = f1lj[szVal1[0].Length];
                }
                else
                {
                    switch (hs32Pdf.eClass)
                    {
                        case KhaDataConv_HarmonicClassEnum.IecClassA:
                            j = n32ALimitF[i];
                            break;
                        case KhaDataConv_HarmonicClassEnum.IecClassB:
                            j = n32BLimitF[i];
                            break;
                        case KhaDataConv_HarmonicClassEnum.IecClassC:
                            // For Class C, when iLmtStdType is 5 the table is chosen by
                            // iLmtValType2011; otherwise it is chosen by eLimitValueIec. In both
                            // cases the last option gives limits only to orders 3 and 5.
                            if (hdPdf.iLmtStdType == 5)
                            {
                                switch (hs32Pdf.iLmtValType2011)
                                {
                                    case 0: // For normal Harmonic test, Class C is used.
                                        j = n32CLimitF[i];
                                        break;
                                    case 1: // For normal Harmonic test, Class A is used.
                                        j = n32ALimitF[i];
                                        break;
                                    case 2: // For normal Harmonic test, Class D is used.
                                        j = n32DLimitF[i];
                                        break;
                                    case 3: // For 3rd / 5th harmonic current test, [ACTIVE] Type is used.
                                        if (i == 3 || i == 5)
                                        {
                                            j = 1;
                                        }
                                        else
                                        {
                                            j = 0;
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                switch (hs32Pdf.eLimitValueIec)
                                {
                                    case KhaDataConv_HarmonicLimitValueTypeEnum.LimitValueClassC:
                                        j = n32CLimitF[i];
                                        break;
                                    case KhaDataConv_HarmonicLimitValueTypeEnum.LimitValueClassA:
                                        j = n32ALimitF[i];
                                        break;
                                    case KhaDataConv_HarmonicLimitValueTypeEnum.LimitValueClassD:
                                        j = n32DLimitF[i];
                                        break;
                                    case KhaDataConv_HarmonicLimitValueTypeEnum.LimitValueClassSpecial:
                                        if (i == 3 || i == 5)
                                        {
                                            j = 1;
                                        }
                                        else
                                        {
                                            j = 0;
                                        }
                                        break;
                                }
                            }
                            break;
                        case KhaDataConv_HarmonicClassEnum.IecClassD:
                            j = n32DLimitF[i];
                            break;
                    }

                    if (j == 0)
                    {
                        szVal1[0] = ("-----");
                        adj = f1lj[szVal1[0].Length] + 3.00;
                    }
                    else
                    {
                        szVal1[0] = hr32chPdf[ch].aHarm[i].sLimit1;
                        adj = f1lj[szVal1[0].Length];
                    }
                }
                writeToWork(makeTmTjStr(ardj + adj, atj, szVal1[0]), ref row, ref cnt);
                ardj += att;

                // Limit2 follows the same rule as Limit1, with a positive dLimit2 printed directly
                // and otherwise the j flag from above deciding between sLimit2 and dashes.
                if (hr32chPdf[ch].aHarm[i].dLimit2 > 0)
                {
                    szVal1[0] = hr32chPdf[ch].aHarm[i].sLimit2;
                    adj = f1lj[szVal1[0].Length];
                }
                else
                {
                    if (j == 0)
                    {
                        szVal1[0] = ("-----");
                        adj = f1lj[szVal1[0].Length] + 3.00;
                    }
                    else
                    {
                        szVal1[0] = hr32chPdf[ch].aHarm[i].sLimit2;
                        adj = f1lj[szVal1[0].Length];
                    }
                }
                writeToWork(makeTmTjStr(ardj + adj, atj, szVal1[0]), ref row, ref cnt);
                ardj += att;

                szVal1[3] = convFormat(hr32chPdf[ch].aHarm[i].dAve, ptIrms[ch], 4, fileVer);
                adj = f1lj[szVal1[3].Length];
                writeToWork(makeTmTjStr(ardj + adj, atj, szVal1[3]), ref row, ref cnt);
                ardj += att;

                szVal1[4] = convFormat(hr32chPdf[ch].aHarm[i].dMax, ptIrms[ch], 4, fileVer);
                adj = f1lj[szVal1[4].Length];
                writeToWork(makeTmTjStr(ardj + adj, atj, szVal1[4]), ref row, ref cnt);

                // Class A adds the limit-over cell, printed without the alignment offset. It shows
                // dashes when no Limit1 applies.
                if (bClassA == true)
                {
                    ardj += att;
                    if (hr32chPdf[ch].aHarm[i].dLimit1 > 0.0)
                    {
                        szVal1[2] = hr32chPdf[ch].aHarm[i].sEd30LimitOver;
                    }
                    else
                    {
                        szVal1[2] = "    -----";
                    }
                    writeToWork(makeTmTjStr(ardj, atj, szVal1[2]), ref row, ref cnt);
                }

                adj = 0.0;

                bVal[0] = false;

                ardj += att;
                // The judgement text is coloured by result, then moved left by adj: 3 for pass and
                // 10 for caution. The colour is reset to black after the text.
                switch (hr32chPdf[ch].aHarm[i].eOdrJudge)
                {
                    case KhaDataConv_JudgeResultEnum.JudgePass:        //GOOD
                        writeToWork(sPdfColorGreen, ref row, ref cnt);
                        adj = 3.0;
                        break;
                    case KhaDataConv_JudgeResultEnum.JudgeFail:        //NG
                        writeToWork(sPdfColorRed, ref row, ref cnt);
                        adj = 0.0;
                        break;
                    case KhaDataConv_JudgeResultEnum.JudgeCaution:     //CAUTION
                        writeToWork(sPdfColorGold, ref row, ref cnt);
                        adj = 10.0;
                        break;
                    default:
                        writeToWork(sPdfColorDGray, ref row, ref cnt);
                        adj = 0.0;
                        break;
                }
                // jdgPdf is indexed by the result value plus one. Index 0 is used by the 3rd/5th
                // loop for orders that carry no judgement.
                szVal1[0] = jdgPdf[(int)hr32chPdf[ch].aHarm[i].eOdrJudge + 1];
                writeToWork(makeTmTjStr(ardj - adj, atj, szVal1[0]), ref row, ref cnt);

                bVal[0] = true;
                if (bVal[0])
                {
                    writeToWork(sPdfColorBlack, ref row, ref cnt);
                }
            }

            // 3rd,5thハーモニック・カレント試験
            for (i = 1; i <= 40; i++)
            {
                // In the 3rd/5th current test layout, only orders 3 and 5 carry real cells. Their
                // columns are limit, limit ratio, average, average ratio, and, for Class A,
                // limit-over. Every other order prints dashes.
                if (b3rd5thCurrWave() == false)  // ! 3rd,5thハーモニック・カレント試験
                {
                    break;
                }

                atj -= 11.0;
                ardj = adlj;
                szVal1[0] = string.Format("{0, 2}", i);
                writeToWork(makeTmTjStr(ardj - 10.0, atj, szVal1[0]), ref row, ref cnt);

                ardj += att - 20.0;

                if (i == 3)
                {
                    szVal1[0] = hr32chPdf[ch].aHarm[i].sLimit1;
                    adj = f1lj[szVal1[0].Length];
                }
                else if (i == 5)
                {
                    szVal1[0] = hr32chPdf[ch].aHarm[i].sLimit1;
                    adj = f1lj[szVal1[0].Length];
                }
                else
                {
                    szVal1[0] = ("-----");
                    adj = f1lj[szVal1[0].Length] + 3.00;
                }
                writeToWork(makeTmTjStr(ardj + adj, atj, szVal1[0]), ref row, ref cnt);
                ardj += att;

                if (i == 3)
                {
                    // Index 0 of each ratio array belongs to order 3 and index 1 to order 5.
                    szVal1[0] = hr32chPdf[ch].sClassCLimitRatioVal[0];
                    adj = f1lj[szVal1[0].Length];
                }
                else if (i == 5)
                {
                    szVal1[0] = hr32chPdf[ch].sClassCLimitRatioVal[1];
                    adj = f1lj[szVal1[0].Length];
                }
                else
                {
                    szVal1[0] = ("-----");
                    adj = f1lj[szVal1[0].Length] + 3.00;
                }
                writeToWork(makeTmTjStr(ardj + adj, atj, szVal1[0]), ref row, ref cnt);
                ardj += att;

                szVal1[3] = convFormat(hr32chPdf[ch].aHarm[i].dAve, ptIrms[ch], 4, fileVer);
                adj = f1lj[szVal1[3].Length];
                writeToWork(makeTmTjStr(ardj + adj, atj, szVal1[3]), ref row, ref cnt);
                ardj += att;

                if (i == 3)
                {
                    szVal1[0] = hr32chPdf[ch].sClassCAveRatioVal[0];
                    adj = f1lj[szVal1[0].Length];
                }
                else if (i == 5)
                {
                    szVal1[0] = hr32chPdf[ch].sClassCAveRatioVal[1];
                    adj = f1lj[szVal1[0].Length];
                }
                else
                {
                    szVal1[0] = ("-----");
                    adj = f1lj[szVal1[0].Length] + 3.00;
                }
                writeToWork(makeTmTjStr(ardj + adj, atj, szVal1[0]), ref row, ref cnt);

                if (bClassA == true)
                {
                    ardj += att;
                    if (hr32chPdf[ch].aHarm[i].dLimit1 > 0.0)
                    {
                        szVal1[2] = hr32chPdf[ch].aHarm[i].sEd30LimitOver;
                    }
                    else
                    {
                        szVal1[2] = "    -----";
                    }
                    writeToWork(makeTmTjStr(ardj, atj, szVal1[2]), ref row, ref cnt);
                }
                adj = 0.0;

                bVal[0] = false;

                ardj += att;
                // Orders other than 3 and 5 get the jdgPdf[0] text in dark gray, with no offset.
                if (i == 3 || i == 5)
                {
                    switch (hr32chPdf[ch].aHarm[i].eOdrJudge)
                    {
                        case KhaDataConv_JudgeResultEnum.JudgePass:        //GOOD
                            writeToWork(sPdfColorGreen, ref row, ref cnt);
                            adj = 3.0;
                            break;
                        case KhaDataConv_JudgeResultEnum.JudgeFail:        //NG
                            writeToWork(sPdfColorRed, ref row, ref cnt);
                            adj = 0.0;
                            break;
                        case KhaDataConv_JudgeResultEnum.JudgeCaution:     //CAUTION
                            writeToWork(sPdfColorGold, ref row, ref cnt);
                            adj = 10.0;
                            break;
                        default:
                            writeToWork(sPdfColorDGray, ref row, ref cnt);
                            adj = 0.0;
                            break;
                    }
                    szVal1[0] = jdgPdf[(int)hr32chPdf[ch].aHarm[i].eOdrJudge + 1];
                }
                else
                {
                    writeToWork(sPdfColorDGray, ref row, ref cnt);
                    adj = 0.0;
                    szVal1[0] = jdgPdf[0];
                }
                writeToWork(makeTmTjStr(ardj - adj, atj, szVal1[0]), ref row, ref cnt);

                bVal[0] = true;
                if (bVal[0])
                {
                    writeToWork(sPdfColorBlack, ref row, ref cnt);
                }
            }

            //--------------------------------
            //notes --- Limit1,Limit2,AveJudg,MaxJudg,Judgment
            //--------------------------------
            int nNotesCnt = 0;
            double ddj = 0.0;

            writeToWork(Helvetica8Tf, ref row, ref cnt);

            // Flags 0 to 5 are counted, but only flags 5 down to 1 are printed.
            for (k = 0; k <= 5; k++)
            {
                if (bNotes[k])
                {
                    nNotesCnt++;
                }
            }

            ddj = -25.0;   // default
            if (nNotesCnt > 0)
            {
                // Notes are printed from the highest index down, starting at y = -25 and rising 9
                // each time. For example, with flags 4 and 1 set, note 4 sits at -25 and note 1 at
                // -16.
                for (k = 5; k > 0; k--)
                {
                    if (bNotes[k] == true)
                    {
                        writeToWork(makeTmTjStr(0.0, ddj, sHaNotes[k]), ref row, ref cnt);
                        ddj += 9.0;
                    }
                }
            }

            writeToWork(sPdfET, ref row, ref cnt);

            // Clearing the shared flags after sPdfET makes the next call start with no footnotes
            // raised.
            for (i = 0; i <= 5; i++)
            {
                bNotes[i] = false;
            }
        }
    }
}
