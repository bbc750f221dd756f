/*
 * Emits the PDF text-content operators for one channel's harmonic-current report page, in two
 * variants that share one layout. Each method builds the measurement summary strings from the
 * report fields hr32chPdf[ch], hs32Pdf and hdPdf. It then draws them as two label/value columns,
 * adds a small notes caption, and draws a six-column table with one row per harmonic order 1 to
 * 40, followed by the flagged footnotes. Every operator goes through writeToWork, which takes the
 * caller's row and cnt by reference. Each call opens and closes its own text object (BT … ET). The
 * form-level bNotes flags are set while the values are built, read when the footnotes are printed,
 * and cleared before returning.
 */
using System;
using System.Windows.Forms;
using Ivi.Visa.Interop;
using KHADATACONV3Lib;
using Kikusui.KikusuiKha3.Interop;

namespace HarmoCapture3
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        #region "IECﾃﾞｰﾀ - PDF蟻紛(ｰ2005)"
     
        //=================================================================================
        // PDF TP聞喘堋嗤嶝啣
        //=================================================================================
        private void MakeHaPdfIec32Ed22List(int ch, ref int row, ref int cnt)
        {
            // Writes the whole IEC variant of the list for channel ch as PDF text operators. Each
            // value string is built first, and the drawing comes after, because the column layout
            // must know which optional "setting" lines to insert. Font and colour changes are
            // plain text operators, so their order in the stream decides how later text looks.
            string[] valStr     = new string[16];
            string[] valStr2    = new string[16];
            string[] notesStr   = new string[16];
            string s            = "";
            bool[] bUseUnit     = new bool[16];
            bool[] bUseNotes    = new bool[16];
	
            // Page coordinates in points. y starts at 680 and only decreases as rows go down the
            // page. x2 and x3 are moved to the label and value columns before they are used.
            double x            = 10;
            double x2           = -20;
            double x3           = 0;
            double y            = 680;
            double StrPitch     = 0;
            double sw           = 0;
            bool bBold          = false;

            int size            =6;
            int iLmt            =0;
            short j             = 0;
            // Every slot is set to an empty string, so a row whose value is never assigned draws
            // as empty text instead of passing null to makeTmTjStr.
            for (j = 0; j < 16; j++)
            {
                valStr[j]   = "";
                valStr2[j]  = "";
                notesStr[j] = "";
                bUseUnit[j] = false;
                bUseNotes[j]= false;
            }

            // Opens the text object. Each makeTmTjStr string written below is placed inside it
            // until the ET at the end, so no write may come after that ET.
            writeToWork(sPdfBT, ref row, ref cnt);
            writeToWork(Helvetica10Tf, ref row, ref cnt);
            int p = 0;
            valStr[0]   = "";
            // convFormat gets the raw value, the channel's ptVrms/ptIrms/ptW entry, a digit count
            // (2 for voltage and power, 4 for current) and fileVer. The unit text for the channel
            // is then appended.
            valStr[1]   = convFormat(hr32chPdf[ch].dVoltMax,ptVrms[ch], 2,fileVer) + unitV[ch];
            valStr[2]   = convFormat(hr32chPdf[ch].dCurrRmsMax,ptIrms[ch],4,fileVer) + unitA[ch];
            // When a quantity is defined by a set value rather than a measured one, its note text
            // is queued in notesStr in a fixed order: power, power factor, fundamental current.
            // Footnote 1 is flagged for printing at the end.
            if (hs32Pdf.eDefOfPower == KhaDataConv_HarmonicDefinitionEnum.Kha_DataConv_Harmonic_Setting)
            {
                // The value is formatted with the default format and a literal ".00" is appended,
                // e.g. dPowerLevel 75 gives "75.00 W   *1".
                notesStr[p] = string.Format("{0}.00 W   *1", hs32Pdf.dPowerLevel);
                p++;
                bNotes[1]   = true;
            }
            // With 3P3W2M wiring, power, VA and var are shown as "-----" instead of a value.
            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.Kha_DataConv_Wiring_3P3W2M)
            {
                valStr[3] = "-----";
            }
            else
            {
                valStr[3] = convFormat(hr32chPdf[ch].dPowerMax, ptW[ch], 2,fileVer) + unitW[ch];
            }
			
            // Power-factor and fundamental-current notes both depend on eDefOfPfFund, so they are
            // queued together, in that order, right after any power note.
            if (hs32Pdf.eDefOfPfFund == KhaDataConv_HarmonicDefinitionEnum.Kha_DataConv_Harmonic_Setting)
            {
                notesStr[p]     = string.Format("{0:0.00}   *1", hs32Pdf.dPowerFactor);
                p++;
                bNotes[1]   = true;
            }
            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.Kha_DataConv_Wiring_3P3W2M)
            {
                valStr[4] = "-----";
            }
            else
            {
                // The power factor comes from the preformatted sPFMax string, not from convFormat.
                valStr[4] = string.Format("{0}", hr32chPdf[ch].sPFMax);
            }

            if (hs32Pdf.eDefOfPfFund == KhaDataConv_HarmonicDefinitionEnum.Kha_DataConv_Harmonic_Setting)
            {
                notesStr[p]     = string.Format("{0:0.0} A   *1", hs32Pdf.dFundamentalCurrent);
                p++;
                bNotes[1]   = true;
            }
			
            valStr[5]   = convFormat(hr32chPdf[ch].dFundCurrMax,ptIrms[ch],4,fileVer) + unitA[ch];
            valStr2[0]        = "";
            // valStr2 holds the right-hand column. Index j of both arrays matches label index j +
            // 1 in the label tables used when drawing.
            valStr2[1]        = convFormat(hr32chPdf[ch].dTHCMax, ptIrms[ch],4,fileVer) + unitA[ch];
			
            string pohcStr      = convFormat(hr32chPdf[ch].dPOHCMax, ptIrms[ch],4,fileVer) + unitA[ch];

            // Shows the measured POHC next to its limit string, e.g. "<value> / <limit> A *3".
            // Because bNotes[3] is always set here, footnote 3 is printed on every call.
            valStr2[2]      = string.Format("{0} / {1} A *3", pohcStr, hr32chPdf[ch].sPOHCLimit);
            bNotes[3]           = true; 

            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.Kha_DataConv_Wiring_3P3W2M)
            {
                valStr2[3] = "-----";
                valStr2[4] = "-----";
            }
            else
            {
                valStr2[3] = convFormat(hr32chPdf[ch].dVAMax, ptW[ch],2,fileVer) + unitVA[ch];
                valStr2[4] = convFormat(hr32chPdf[ch].dVARMax, ptW[ch],2,fileVer) + unitVar[ch];
            }
			
            // THD is taken from the stored string with " %" appended, so no rounding is done here.
            valStr2[5]        = hr32chPdf[ch].sTHDMaxVal + " %";

            // x2 becomes -15 for the left labels, and x3 becomes 130 for the left values.
            x2 +=  5;
            x3 			= x2 + 145;
          
           
            // Keeps the starting y, so the right-hand column can start from the same top line and
            // its rows line up with the left column.
            sw = y; 
            writeToWork(Helvetica12Tf, ref row, ref cnt);  // INPﾘｽﾄ
            // The 12-point font set just before applies only until the first value is drawn. The
            // bNotNormalFont check inside each loop then switches back to black 10-point text
            // once.
            bNotNormalFont = true;
            // p starts at -1 and is incremented before use, so the first inserted setting line
            // shows notesStr[0]. The nth inserted line shows the nth queued note.
            p = -1;
            for (j = 0; j < 6; j++)
            {
              
                bool flg = false;
                // Row 1 is 17 points below row 0 and the others 12. Without inserted lines, y runs
                // 668, 651, 639, 627, 615, 603.
                if (j == 1)
                {
                    y -= 17;
                }
                else
                {
                    y -= 12;
                }
                // Row 0 draws no label, only the empty valStr[0]. Its job is to advance y and
                // switch the font back.
                switch (j)
                {

                    case 1:
                    case 2:
                        writeToWork(makeTmTjStr(x2, y, sIec32_1P_UndItem1[j + 1]), ref row, ref cnt);
                        break;
                    case 3:
                        // Inserts an extra "set power" label line above the power row. y then
                        // drops another 12 points, so every following left-column row moves down
                        // by one line.
                        if (hs32Pdf.eDefOfPower == KhaDataConv_HarmonicDefinitionEnum.Kha_DataConv_Harmonic_Setting)
                        {
                            writeToWork(makeTmTjStr(x2, y, sSetPower), ref row, ref cnt);
                            y -= 12;
                            flg = true;
                            p++;
                        }
                        writeToWork(makeTmTjStr(x2, y, sIec32_1P_UndItem1[j + 1]), ref row, ref cnt);

                        break;
                    case 4:
                        // The power-factor and fundamental-current setting lines are inserted only
                        // for class C. If eDefOfPfFund is Setting in another class, the notes are
                        // still queued and bNotes[1] is set, but no line shows them.
                        if (hs32Pdf.eClass == KhaDataConv_HarmonicClassEnum.Kha_DataConv_Harmonic_ClassC &&
                            hs32Pdf.eDefOfPfFund == KhaDataConv_HarmonicDefinitionEnum.Kha_DataConv_Harmonic_Setting)
                        {
                            writeToWork(makeTmTjStr(x2, y, sSetPowFactor), ref row, ref cnt);
                            y -= 12;
                            flg = true;
                            p++;
                        }
                        writeToWork(makeTmTjStr(x2, y, sIec32_1P_UndItem1[j + 1]), ref row, ref cnt);

                        break;
                    case 5:
                        if (hs32Pdf.eClass == KhaDataConv_HarmonicClassEnum.Kha_DataConv_Harmonic_ClassC &&
                            hs32Pdf.eDefOfPfFund == KhaDataConv_HarmonicDefinitionEnum.Kha_DataConv_Harmonic_Setting)
                        {
                            writeToWork(makeTmTjStr(x2, y, sSetFundCurr), ref row, ref cnt);
                            y -= 12;
                            flg = true;
                            p++;
                        }
                        writeToWork(makeTmTjStr(x2, y, sIec32_1P_UndItem1[j + 1]), ref row, ref cnt);

                        break;
                    case 0:
                    default:
                        break;

                }
                // The note value goes 12 points up, on the inserted setting line, while the row
                // value below goes at the current y.
                if (flg)
                {
                    writeToWork(makeTmTjStr(x3, y + 12, notesStr[p]), ref row, ref cnt);
                }
                writeToWork(makeTmTjStr(x3, y, valStr[j]), ref row, ref cnt);
                // This is true only on the first pass, so black 10-point text is restored once and
                // stays in effect for the rest of the list.
                if (bNotNormalFont)
                {
                    writeToWork(sPdfColorBlack, ref row, ref cnt);
                    writeToWork(Helvetica10Tf, ref row, ref cnt);
                    bNotNormalFont = false;
                }


            }

            // The right column starts at x 215, with values at 327. y restarts from the saved top,
            // so its rows do not shift when setting lines are inserted on the left.
            x2 = 215;
            x3 = x2 + 112;
            y = sw;
            for (j = 0; j < 6; j++)
            {
                if (j == 1)
                {
                    y -= 17;
                }
                else
                {
                    y -= 12;
                }

                if (fileVer < 262)	// Ver1.7.0(262)まではTHDの数値は表示しないから上下どちらも
                {	// THDの数値は横ラインにかからないように表示させるようにしている。
                    // This break ends the whole right-column loop, so the THD label and every row
                    // after it are left out for fileVer below 262.
                    if (sIec32_1P_UndItem2[j + 1].IndexOf("THD") >= 0) break;
                }

                 // Same label/value pairing as the left column: label j + 1 with valStr2[j]. Row 0
                 // draws label index 1 with an empty value.
                 writeToWork(makeTmTjStr(x2, y, sIec32_1P_UndItem2[j + 1]),ref row, ref cnt);
                 writeToWork(makeTmTjStr(x3, y, valStr2[j]), ref row, ref cnt);
                 if (bNotNormalFont)
                 {
                     writeToWork(sPdfColorBlack, ref row, ref cnt);
                     writeToWork(Helvetica10Tf, ref row, ref cnt);
                     bNotNormalFont = false;
                 }
            }

            // Bug 5450, NA
            writeToWork(sPdfColorBlack, ref row, ref cnt);
            // Sets black 6-point text for the notes caption at a fixed spot (393, 87). It then
            // goes back to 10-point text so the table headers are not drawn small.
            writeToWork(Helvetica6Tf, ref row, ref cnt);
            writeToWork(makeTmTjStr(393.0, 87, sListNotes), ref row, ref cnt);
            writeToWork(Helvetica10Tf, ref row, ref cnt);

            // 奐寂乂議鹸礼
            x2 =  5;
            // Table origin: headers start at x -20, y 538.5, and the order numbers are drawn
            // relative to x2 = 5.
            x3 = x2 + 110;
            x  = -20;
            y  =538.5;
            // Six columns share 490 points, so each is about 81.67 points wide. Header i starts at
            // -20 + i × 81.67.
            StrPitch = 490.0 / size; // TPﾘｽﾄの僉井ｹ
            string unit = unitA[ch].Trim();
            for (j = 0; j < size; j++)
            {
                
                string s1;
                // Average and maximum headers get the channel's trimmed current unit appended,
                // e.g. with unit "A", "...[A rms]". Headers that already contain "[%]" are left as
                // they are.
                if (sIec32Grid[j].IndexOf("[%]") >= 0)
                {
                    s1 = sIec32Grid[j];
                }
                else if (sIec32Grid[j].IndexOf("Ave") >= 0)
                {
                    s1 = sIec32Grid[j] + "[" + unit + " rms]";
                }
                else if (sIec32Grid[j].IndexOf("Max") >= 0)
                {
                    s1 = sIec32Grid[j] + "[" + unit + " rms]";
                }
                else
                {
                    s1 = sIec32Grid[j];
                }
                writeToWork(makeTmTjStr(x, y, s1), ref row, ref cnt);
                x += StrPitch;
            }

            // Offset table indexed by string length, used to push shorter strings right so that
            // cell texts roughly right-align. Length 1 moves 30 points and length 7 moves -2. Only
            // lengths 0 to 11 are valid indexes.
            double[] hnum = { 0, 30, 25, 20, 14.5, 9, 3.5, -2, 0, 0, 0, 0 };
            sw  = 0;
            // The first order row lands at 538.5 - 2 - 11 = 525.5, and each next row is 11 points
            // lower, so order 40 ends at 96.5.
            y  -= 2;
            iLmt = 0;
            for (int i = 1; i <= 40; i++)
            {
                
                y -= 11;
                x = x2;
                // The order number is padded to width 2, e.g. " 5", and drawn 10 points left of
                // x2.
                s = string.Format("{0, 2}", i);
                writeToWork(makeTmTjStr(x - 10, y, s), ref row, ref cnt);
                // The first limit column starts 15 points earlier than a full pitch, at about
                // 71.67.
                x += StrPitch - 15;

                // A positive stored limit 1 is always printed. Otherwise the limit tables decide
                // whether this order has a limit at all.
                if (hr32chPdf[ch].aHarm[i].dLimit1 > 0)
                {
                    s = hr32chPdf[ch].aHarm[i].sLimit1;
                    // Offset example: a limit string "2.30" has length 4, so it is shifted 14.5
                    // points right.
                    sw = hnum[s.Length];
                }
                else
                {

                    // Picks the 0/1 flag for order i from the class's limit table. iLmt is not
                    // reset per order, so an unmatched case, or a positive dLimit1 that skips this
                    // switch, leaves the value from an earlier order (0 at the start).
                    switch (hs32Pdf.eClass)
                    {
                        case KhaDataConv_HarmonicClassEnum.Kha_DataConv_Harmonic_ClassA:
                            iLmt = n32ALimitF[i];
                            break;
                        case KhaDataConv_HarmonicClassEnum.Kha_DataConv_Harmonic_ClassB:
                            iLmt = n32BLimitF[i];
                            break;
                        case KhaDataConv_HarmonicClassEnum.Kha_DataConv_Harmonic_ClassC:
                            // Standard type 5 chooses the table through iLmtValType2011 (values 0
                            // to 3). Other types use eLimitValueIec.
                            if (hdPdf.iLmtStdType == 5)		// 2011眉(Ed3.0)
                            {
                                switch (hs32Pdf.iLmtValType2011)
                                {
                                    case 0:		// Class-C
                                        iLmt = n32CLimitF[i];
                                        break;
                                    case 1:		// Class-A
                                        iLmt = n32ALimitF[i];
                                        break;
                                    case 2:		// Class-D
                                        iLmt = n32DLimitF[i];
                                        break;
                                    case 3:		// Simplified
                                        // The simplified limit gives a limit only to orders 3 and
                                        // 5.
                                        if (i == 3 || i == 5) iLmt = 1;
                                        else iLmt = 0;
                                        break;
                                }
                            }
                            else				// 2005眉(Ed.2.2)
                            {
                                switch (hs32Pdf.eLimitValueIec)
                                {
                                    case KhaDataConv_HarmonicLimitValueTypeEnum.Kha_DataConv_Harmonic_Limit_ClassC:
                                        iLmt = n32CLimitF[i];
                                        break;
                                    case KhaDataConv_HarmonicLimitValueTypeEnum.Kha_DataConv_Harmonic_Limit_ClassA:
                                        iLmt = n32ALimitF[i];
                                        break;
                                    case KhaDataConv_HarmonicLimitValueTypeEnum.Kha_DataConv_Harmonic_Limit_ClassD:
                                        iLmt = n32DLimitF[i];
                                        break;
                                    case KhaDataConv_HarmonicLimitValueTypeEnum.Kha_DataConv_Harmonic_Limit_Simplifide:
                                        if (i == 3 || i == 5) iLmt = 1;
                                        else iLmt = 0;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            break;
                        case KhaDataConv_HarmonicClassEnum.Kha_DataConv_Harmonic_ClassD:
                            iLmt = n32DLimitF[i];
                            break;
                        default:
                            break;
                    }
                    // With no limit for this order the cell shows "-----". Its offset is hnum[5] +
                    // 3 = 12 points.
                    if (iLmt == 0)
                    {
                        s = "-----";
                        sw = hnum[s.Length] + 3;
                    }
                    else
                    {
                        s = hr32chPdf[ch].aHarm[i].sLimit1;
                        sw = hnum[s.Length];
                    }
                }
                writeToWork(makeTmTjStr(x + sw, y, s), ref row, ref cnt);
                x += StrPitch;

                // Limit 2 uses the same rule. A positive value wins; otherwise the iLmt flag left
                // from the limit-1 step decides between "-----" and sLimit2.
                if (hr32chPdf[ch].aHarm[i].dLimit2 > 0)
                {
                    s = hr32chPdf[ch].aHarm[i].sLimit2;
                    sw = hnum[s.Length];
                }
                else if (iLmt == 0)
                {
                    s = "-----";
                    sw = hnum[s.Length] + 3;
                }
                else
                {
                    s = hr32chPdf[ch].aHarm[i].sLimit2;
                    sw = hnum[s.Length];
                }
                writeToWork(makeTmTjStr(x + sw, y, s), ref row, ref cnt);

                x += StrPitch;

                // Average and maximum are converted with four digits and the channel's ptIrms
                // entry, then offset by their text length like the limits.
                s = convFormat(hr32chPdf[ch].aHarm[i].dAve,ptIrms[ch],4,fileVer); 
                sw = hnum[s.Length];
                writeToWork(makeTmTjStr(x + sw, y, s), ref row, ref cnt);
                x += StrPitch;

                s = convFormat(hr32chPdf[ch].aHarm[i].dMax,ptIrms[ch],4,fileVer); 
                sw = hnum[s.Length];
                writeToWork(makeTmTjStr(x + sw, y, s), ref row, ref cnt);
                sw = 0;
                bBold = false;
				
                x += StrPitch;
                // The judgement is coloured by result, and sw here becomes a leftward shift: 3
                // points for OK, 10 for SO, 0 otherwise.
                switch (hr32chPdf[ch].aHarm[i].eOdrJudge)
                {
                    case KhaDataConv_JudgeResultEnum.Kha_DataConv_Judge_OK:
                        writeToWork(sPdfColorGreen, ref row, ref cnt);
                        sw = 3;
                       break;
                    case KhaDataConv_JudgeResultEnum.Kha_DataConv_Judge_SO:
                        writeToWork(sPdfColorGold, ref row, ref cnt);
                        sw = 10;
                        break;
                    case KhaDataConv_JudgeResultEnum.Kha_DataConv_Judge_NG:
                        writeToWork(sPdfColorRed, ref row, ref cnt);
                        sw = 0;
                        break;
                    default:
                        writeToWork(sPdfColorDGray , ref row, ref cnt);
                        sw = 0;
                        break;
                }
                // The enum's integer value plus one indexes jdgPdf, so jdgPdf must have an entry
                // for each judge value shifted by one.
                s   = jdgPdf[(int)hr32chPdf[ch].aHarm[i].eOdrJudge + 1];
                writeToWork(makeTmTjStr(x - sw, y, s), ref row, ref cnt);
                bBold = true;
                // Restores black so the next row's numbers are not drawn in the judgement colour.
                if (bBold) writeToWork(sPdfColorBlack, ref row, ref cnt);
				

            }

            // Bug 5005
            int iNote = 0;
            double noteY = 0;
            // Footnotes are drawn in 8-point text. Their y positions are relative values starting
            // at -25, passed to makeTmTjStr like the other coordinates.
            writeToWork(Helvetica8Tf, ref row, ref cnt);
            // Counts the flagged notes 0 to 5. The count only decides whether the print loop runs.
            for (j = 0; j <= 5; j++)
            {
                if (bNotes[j]) iNote++;
            }
            noteY = -25;
            if (iNote > 0)
            {
                // Printed from note 5 down to note 1, each 9 points above the previous, so the
                // highest number is lowest. With notes 1 and 3 set, note 3 goes at -25 and note 1
                // at -16. Flag 0 is counted but never printed.
                for (j = 5; j > 0; j--)
                {
                    if (bNotes[j])
                    {
                        writeToWork(makeTmTjStr(0, noteY, sHaNotes[j]), ref row, ref cnt);
                        noteY += 9;
                    }
                }
            }
            // Closes the text object opened at the start. No text may be written after this in
            // this call.
            writeToWork(sPdfET, ref row, ref cnt);

            // Clears the shared note flags so the next list starts with none set.
            for (int i1 = 0; i1 <= 5; i1++) bNotes[i1] = false;

        }
        #endregion "IECﾃﾞｰﾀ - PDF蟻紛(ｰ2005)"


        #region "JIS2005ﾃﾞｰﾀ - PDF蟻紛(ｰ2005)"

        //====================================
        //  PDF TP聞喘堋嗤嶝啣(ｰ2005)
        //====================================
        private void MakeHaPdfJIS2005List(int ch, ref int row, ref int cnt)
        {
            // Writes the JIS variant of the same list for channel ch, with the same layout, tables
            // and footnote handling as the IEC method above. It differs only in two summary
            // values: the current rms maximum uses two digits, and the power factor is formatted
            // from the numeric dPFMax.
            string[] valStr     = new string[16];
            string[] valStr2    = new string[16];
            string[] notesStr   = new string[16];
            string s            = "";
            bool[] bUseUnit     = new bool[16];
            bool[] bUseNotes    = new bool[16];

            // Same starting coordinates as the IEC list: top y 680, label and value columns set
            // later from x2 and x3.
            double x            = 10;
            double x2           = -20;
            double x3           = 0;
            double y            = 680;
            double StrPitch     = 0;
            double sw           = 0;
            bool bBold          = false;

            int size            = 6;
			int iLmt			= 0;
			short j             = 0;

            // Empty-string initialisation keeps rows that are never filled printable.
            for (j = 0; j < 16; j++)
            {
                valStr[j]   = "";
                valStr2[j]  = "";
                notesStr[j] = "";
                bUseUnit[j] = false;
                bUseNotes[j]= false;
            }

            // Begins the text object that the ET at the end closes.
            writeToWork(sPdfBT, ref row, ref cnt);
            writeToWork(Helvetica10Tf, ref row, ref cnt);
            int p = 0;
            valStr[0]  = "";
            valStr[1]  = convFormat(hr32chPdf[ch].dVoltMax,ptVrms[ch], 2,fileVer) + unitV[ch];
            // Two digits here, where the IEC list uses four for the same value.
            valStr[2]  = convFormat(hr32chPdf[ch].dCurrRmsMax,ptIrms[ch],2,fileVer) + unitA[ch];
            // Queues the power, power-factor and fundamental-current notes in the same order as
            // the IEC list, so the p counter in the drawing loop pairs them the same way.
            if (hs32Pdf.eDefOfPower == KhaDataConv_HarmonicDefinitionEnum.Kha_DataConv_Harmonic_Setting)
            {
                notesStr[p] = string.Format("{0}.00 W   *1", hs32Pdf.dPowerLevel);
                p++;
                bNotes[1]   = true;
            }
            // With 3P3W2M wiring, power, VA and var show "-----".
            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.Kha_DataConv_Wiring_3P3W2M)
            {
                valStr[3] = "-----";
            }
            else
            {
                valStr[3] = convFormat(hr32chPdf[ch].dPowerMax, ptW[ch], 2,fileVer) + unitW[ch];
            }

            if (hs32Pdf.eDefOfPfFund == KhaDataConv_HarmonicDefinitionEnum.Kha_DataConv_Harmonic_Setting)
            {
                notesStr[p]     = string.Format("{0:0.00}   *1", hs32Pdf.dPowerFactor);
                p++;
                bNotes[1]   = true;
            }
            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.Kha_DataConv_Wiring_3P3W2M)
            {
                valStr[4] = "-----";
            }
            else
            {
                // Formats the numeric power factor with four decimals, e.g. 0.95 becomes "0.9500".
                valStr[4] = string.Format("{0:0.0000}", hr32chPdf[ch].dPFMax);
            }

            if (hs32Pdf.eDefOfPfFund == KhaDataConv_HarmonicDefinitionEnum.Kha_DataConv_Harmonic_Setting)
            {
                notesStr[p]     = string.Format("{0:0.0} A   *1", hs32Pdf.dFundamentalCurrent);
                p++;
                bNotes[1]   = true;
            }

            valStr[5]   = convFormat(hr32chPdf[ch].dFundCurrMax,ptIrms[ch],4,fileVer) + unitA[ch];
            valStr2[0]        = "";
            valStr2[1]        = convFormat(hr32chPdf[ch].dTHCMax, ptIrms[ch],4,fileVer) + unitA[ch];

            string pohcStr      = convFormat(hr32chPdf[ch].dPOHCMax, ptIrms[ch],4,fileVer) + unitA[ch];

            // The POHC value and its limit share one cell, and the *3 flag makes footnote 3 always
            // print.
            valStr2[2]      = string.Format("{0} / {1} A *3", pohcStr, hr32chPdf[ch].sPOHCLimit);
            bNotes[3]           = true;

            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.Kha_DataConv_Wiring_3P3W2M)
            {
                valStr2[3] = "-----";
                valStr2[4] = "-----";
            }
            else
            {
                valStr2[3] = convFormat(hr32chPdf[ch].dVAMax, ptW[ch],2,fileVer) + unitVA[ch];
                valStr2[4] = convFormat(hr32chPdf[ch].dVARMax, ptW[ch],2,fileVer) + unitVar[ch];
            }

            valStr2[5]      = hr32chPdf[ch].sTHDMaxVal + " %";

            // Left labels at -15 and values at 130, as in the IEC list.
            x2 +=  5;
            x3 			= x2 + 145;


            // Top y is saved so the right column starts on the same line.
            sw = y; 
            writeToWork(Helvetica12Tf, ref row, ref cnt);  // INPﾘｽﾄ
            bNotNormalFont = true;
            // Pre-incremented index into notesStr, so the first inserted setting line shows entry
            // 0.
            p = -1;
            for (j = 0; j < 6; j++)
            {
              
                bool flg = false;
                // The 17/12 point steps give the same row positions as the IEC list: 668, 651, 639
                // and so on.
                if (j == 1)
                {
                    y -= 17;
                }
                else
                {
                    y -= 12;
                }
                switch (j)
                {

                    case 1:
                    case 2:
                        writeToWork(makeTmTjStr(x2, y, sIec32_1P_UndItem1[j + 1]), ref row, ref cnt);
                        break;
                    case 3:
                        // An inserted setting line pushes every later left-column row down by 12
                        // points.
                        if (hs32Pdf.eDefOfPower == KhaDataConv_HarmonicDefinitionEnum.Kha_DataConv_Harmonic_Setting)
                        {
                            writeToWork(makeTmTjStr(x2, y, sSetPower), ref row, ref cnt);
                            y -= 12;
                            flg = true;
							p++;
                        }
                        writeToWork(makeTmTjStr(x2, y, sIec32_1P_UndItem1[j + 1]), ref row, ref cnt);

                        break;
                    case 4:
                        // Power-factor and fundamental-current setting lines appear only for class
                        // C with a set value.
                        if (hs32Pdf.eClass == KhaDataConv_HarmonicClassEnum.Kha_DataConv_Harmonic_ClassC &&
                            hs32Pdf.eDefOfPfFund == KhaDataConv_HarmonicDefinitionEnum.Kha_DataConv_Harmonic_Setting)
                        {
                            writeToWork(makeTmTjStr(x2, y, sSetPowFactor), ref row, ref cnt);
                            y -= 12;
                            flg = true;
							p++;
						}
                        writeToWork(makeTmTjStr(x2, y, sIec32_1P_UndItem1[j + 1]), ref row, ref cnt);

                        break;
                    case 5:
                        if (hs32Pdf.eClass == KhaDataConv_HarmonicClassEnum.Kha_DataConv_Harmonic_ClassC &&
                            hs32Pdf.eDefOfPfFund == KhaDataConv_HarmonicDefinitionEnum.Kha_DataConv_Harmonic_Setting)
                        {
                            writeToWork(makeTmTjStr(x2, y, sSetFundCurr), ref row, ref cnt);
                            y -= 12;
                            flg = true;
							p++;
						}
                        writeToWork(makeTmTjStr(x2, y, sIec32_1P_UndItem1[j + 1]), ref row, ref cnt);

                        break;
                    case 0:
                    default:
                        break;

                }
                if (flg)
                {
                    // The note value sits 12 points up, on the inserted setting line.
                    writeToWork(makeTmTjStr(x3, y + 12, notesStr[p]), ref row, ref cnt);
                }
                writeToWork(makeTmTjStr(x3, y, valStr[j]), ref row, ref cnt);
                // Runs once, restoring black 10-point text after the 12-point first row.
                if (bNotNormalFont)
                {
                    writeToWork(sPdfColorBlack, ref row, ref cnt);
                    writeToWork(Helvetica10Tf, ref row, ref cnt);
                    bNotNormalFont = false;
                }


            }

            // The right column restarts at the saved top y, independent of any lines inserted on
            // the left.
            x2 = 215;
            x3 = x2 + 112;
            y = sw;
            for (j = 0; j < 6; j++)
            {
                if (j == 1)
                {
                    y -= 17;
                }
                else
                {
                    y -= 12;
                }

                if (fileVer < 262)	// Ver1.7.0(262)まではTHDの数値は表示しないから上下どちらも
                {	// THDの数値は横ラインにかからないように表示させるようにしている。
                    // Breaking here drops the THD row and every row after it for older file
                    // versions.
                    if (sIec32_1P_UndItem2[j + 1].IndexOf("THD") >= 0) break;
                }

                 writeToWork(makeTmTjStr(x2, y, sIec32_1P_UndItem2[j + 1]),ref row, ref cnt);
                 writeToWork(makeTmTjStr(x3, y, valStr2[j]), ref row, ref cnt);
                 if (bNotNormalFont)
                 {
                     writeToWork(sPdfColorBlack, ref row, ref cnt);
                     writeToWork(Helvetica10Tf, ref row, ref cnt);
                     bNotNormalFont = false;
                 }
            }

            // Bug 5450, NA
            writeToWork(sPdfColorBlack, ref row, ref cnt);
            // Small caption at a fixed position, then 10-point text again for the table.
            writeToWork(Helvetica6Tf, ref row, ref cnt);
            writeToWork(makeTmTjStr(393.0, 87, sListNotes), ref row, ref cnt);
            writeToWork(Helvetica10Tf, ref row, ref cnt);

            // 奐寂乂議鹸礼
            x2 =  5;
            x3 = x2 + 110;
            x  = -20;
            y  =538.5;
            // Column pitch 490 / 6, about 81.67 points.
            StrPitch = 490.0 / size; // TPﾘｽﾄの僉井ｹ
            string unit = unitA[ch].Trim();
            for (j = 0; j < size; j++)
            {
                
                string s1;
                // The unit suffix is added only to average and maximum headers without "[%]".
                if (sIec32Grid[j].IndexOf("[%]") >= 0)
                {
                    s1 = sIec32Grid[j];
                }
                else if (sIec32Grid[j].IndexOf("Ave") >= 0)
                {
                    s1 = sIec32Grid[j] + "[" + unit + " rms]";
                }
                else if (sIec32Grid[j].IndexOf("Max") >= 0)
                {
                    s1 = sIec32Grid[j] + "[" + unit + " rms]";
                }
                else
                {
                    s1 = sIec32Grid[j];
                }
                writeToWork(makeTmTjStr(x, y, s1), ref row, ref cnt);
                x += StrPitch;
            }

            // Length-indexed right-alignment offsets, valid for strings up to 11 characters.
            double[] hnum = { 0, 30, 25, 20, 14.5, 9, 3.5, -2, 0, 0, 0, 0 };
            sw  = 0;
            y  -= 2;
            iLmt = 0;
            // Forty order rows, 11 points apart, starting at 525.5.
            for (int i = 1; i <= 40; i++)
            {
                

                y -= 11;
                x = x2;
                s = string.Format("{0, 2}", i);
                writeToWork(makeTmTjStr(x - 10, y,s),ref row, ref cnt);
                x += StrPitch - 15;

                // A positive stored limit is printed directly; otherwise the class tables decide
                // whether to print "-----".
                if (hr32chPdf[ch].aHarm[i].dLimit1 > 0)
                {
                    s = hr32chPdf[ch].aHarm[i].sLimit1;
                    sw = hnum[s.Length];
                }
                else
                {
                
                    // iLmt keeps its previous value whenever no case assigns it, including orders
                    // where dLimit1 is positive.
                    switch (hs32Pdf.eClass)
                    {
                        case KhaDataConv_HarmonicClassEnum.Kha_DataConv_Harmonic_ClassA:
							iLmt = n32ALimitF[i];
							break;
                        case KhaDataConv_HarmonicClassEnum.Kha_DataConv_Harmonic_ClassB:
							iLmt = n32BLimitF[i];
							break;
                        case KhaDataConv_HarmonicClassEnum.Kha_DataConv_Harmonic_ClassC:
                            // Standard type 5 selects the table through iLmtValType2011; other
                            // types use eLimitValueIec.
                            if (hdPdf.iLmtStdType == 5)		// 2011眉(Ed3.0)
                            {
                                switch(hs32Pdf.iLmtValType2011)
                                {
                                    case 0:		// Class-C
										iLmt = n32CLimitF[i];
										break;
                                    case 1:		// Class-A
										iLmt = n32ALimitF[i];
										break;
                                    case 2:		// Class-D
										iLmt = n32DLimitF[i];
										break;
                                    case 3:		// Simplified
										// Only orders 3 and 5 are limited under the simplified
										// setting.
										if(i == 3 || i == 5) iLmt = 1;
										else iLmt = 0;
										break;
                                }
                            }
                            else				// 2005眉(Ed.2.2)
                            {
                                switch (hs32Pdf.eLimitValueIec)
                                {
									case KhaDataConv_HarmonicLimitValueTypeEnum.Kha_DataConv_Harmonic_Limit_ClassC:
										iLmt = n32CLimitF[i];
                                        break;
									case KhaDataConv_HarmonicLimitValueTypeEnum.Kha_DataConv_Harmonic_Limit_ClassA:
										iLmt = n32ALimitF[i];
										break;
									case KhaDataConv_HarmonicLimitValueTypeEnum.Kha_DataConv_Harmonic_Limit_ClassD:
										iLmt = n32DLimitF[i];
										break;
									case KhaDataConv_HarmonicLimitValueTypeEnum.Kha_DataConv_Harmonic_Limit_Simplifide:
                                        if (i == 3 || i == 5) iLmt = 1;
                                        else iLmt = 0;
										break;
                                    default:
								        break;
                                }
                            }
							break;
                        case KhaDataConv_HarmonicClassEnum.Kha_DataConv_Harmonic_ClassD:
							iLmt = n32DLimitF[i];
							break;
						default:
							break;
                    }
                    if (iLmt == 0)
                    {
                        s = "-----";
                        sw = hnum[s.Length] + 3;
                    }
                    else
                    {
                        s = hr32chPdf[ch].aHarm[i].sLimit1;
                        sw = hnum[s.Length];
                    }
                }
                writeToWork(makeTmTjStr(x + sw, y,s),ref row, ref cnt);
                x += StrPitch;

                // Limit 2 falls back on the iLmt flag from the limit-1 step when its own value is
                // not positive.
                if (hr32chPdf[ch].aHarm[i].dLimit2 > 0)
                {
                    s = hr32chPdf[ch].aHarm[i].sLimit2;
                    sw = hnum[s.Length];
                }
                else if (iLmt == 0)
                {
                    s = "-----";
                    sw = hnum[s.Length] + 3;
                }
                else
                {
                    s = hr32chPdf[ch].aHarm[i].sLimit2;
                    sw = hnum[s.Length];
                }
                writeToWork(makeTmTjStr(x + sw, y, s), ref row, ref cnt);

                x += StrPitch;

                // Average and maximum use four digits and the length-based offset.
                s = convFormat(hr32chPdf[ch].aHarm[i].dAve,ptIrms[ch],4,fileVer); 
                sw = hnum[s.Length];
                writeToWork(makeTmTjStr(x + sw, y, s),ref row, ref cnt);
                x += StrPitch;

                s = convFormat(hr32chPdf[ch].aHarm[i].dMax,ptIrms[ch],4,fileVer); 
                sw = hnum[s.Length];
                writeToWork(makeTmTjStr(x + sw, y, s), ref row, ref cnt);
                sw = 0;
                bBold = false;
				
                x += StrPitch;
                // Colour and left shift by judgement: OK 3 points, SO 10, NG and others 0.
                switch (hr32chPdf[ch].aHarm[i].eOdrJudge)
                {
                    case KhaDataConv_JudgeResultEnum.Kha_DataConv_Judge_OK:
                        writeToWork(sPdfColorGreen, ref row, ref cnt);
                        sw = 3;
                       break;
                    case KhaDataConv_JudgeResultEnum.Kha_DataConv_Judge_SO:
                        writeToWork(sPdfColorGold, ref row, ref cnt);
                        sw = 10;
                        break;
                    case KhaDataConv_JudgeResultEnum.Kha_DataConv_Judge_NG:
                        writeToWork(sPdfColorRed, ref row, ref cnt);
                        sw = 0;
                        break;
                    default:
                        writeToWork(sPdfColorDGray , ref row, ref cnt);
                        sw = 0;
                        break;
                }
                // jdgPdf is indexed by the judge value plus one.
                s   = jdgPdf[(int)hr32chPdf[ch].aHarm[i].eOdrJudge + 1];
                writeToWork(makeTmTjStr(x - sw, y, s), ref row, ref cnt);
                bBold = true;
                // Black is restored before the next row.
                if (bBold) writeToWork(sPdfColorBlack, ref row, ref cnt);
				

            }

            // Bug 5005
            int iNote = 0;
            double noteY = 0;
            // The footnote font is 8-point, with positions relative to -25.
            writeToWork(Helvetica8Tf, ref row, ref cnt);
            for (j = 0; j <= 5; j++)
            {
                if (bNotes[j]) iNote++;
            }
            noteY = -25;
            if (iNote > 0)
            {
                // Notes 5 down to 1 are stacked upward 9 points apart; note 0 is never printed.
                for (j = 5; j > 0; j--)
                {
                    if (bNotes[j])
                    {
                        writeToWork(makeTmTjStr(0, noteY, sHaNotes[j]), ref row, ref cnt);
                        noteY += 9;
                    }
                }
            }
            // Ends the text object started at the top of the method.
            writeToWork(sPdfET, ref row, ref cnt);

            // Resets the shared note flags for the next list.
            for (int i1 = 0; i1 <= 5; i1++) bNotes[i1] = false;

        }
        #endregion "JIS2005ﾃﾞｰﾀ - PDF蟻紛(2005)"
    }
}
