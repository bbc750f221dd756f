/*
 * Builds the first page of a harmonics current emission PDF report. It appends PDF text operators
 * to a work area through writeToWork, and passes row and cnt by reference so the caller's counters
 * advance. It first reads the observation period choice from the current user's registry. It then
 * fills string arrays from shared measurement state (hdPdf, hs32Pdf or hs312Pdf, hr32Pdf or
 * hr312Pdf and their channel arrays) and draws them at fixed coordinates: two header columns,
 * standard conditions, verdicts, totals and notes. hdPdf.iLmtStdType being 3 or 6 selects the IEC
 * 61000-3-12 layout; any other value selects IEC 61000-3-2. The bNotes field flags choose which
 * notes are printed, and every flag is cleared before returning.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;
using Ivi.Visa.Interop;
using Kikusui.KikusuiKha3.Interop;

namespace HarmoCapture3
{
    /// <summary>
    /// Harmonics電流評価画面
    /// </summary>
    public partial class FormMain : Form
    {
        #region 発生電流評価

        /// <summary>
        /// HA：1ページ目測定データ
        /// </summary>
        private void makeHaPdf1stPage(ref int row, ref int cnt)
        {
            #region ■■■初期化
            // These arrays hold the text for each row before anything is drawn: aItem1 for the
            // upper-left block, aItem2 for the upper-right, aIec32Item or aIec312Item1/2 for the
            // standard conditions, aJudge for the verdict rows and aTotal for the totals. Each
            // bool array runs parallel to a string array and is set through ref by getStrTj; when
            // a flag comes back true, that row is drawn on the Ms_Gothic path.
            string[] aItem1 = new string[12] { "", "", "", "", "", "", "", "", "", "", "", "" };
            string[] aItem2 = new string[6] { "", "", "", "", "", "" };
            string[] aIec32Item = new string[15] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            string[] aIec312Item1 = new string[3];
            string[] aIec312Item2 = new string[15];
            string[] aJudge = new string[16]; 
            string[] aTotal = new string[16];
            string[] aSpare = new string[16];
            string sIecValue = "";
            bool[] blnItem1_2byte = new bool[12] { false, false, false, false, false, false, false, false, false, false, false, false };
            bool[] blnItem2_2byte = new bool[6] { false, false, false, false, false, false };
            bool[] blnOptItem_2byte = new bool[15] { false, false, false, false, false, false, false, false, false, false, false, false, false, false, false };
            bool[] blnOptIec312_2byte = new bool[3] { false, false, false };
            bool[] blnOptIec312Type_2byte = new bool[15] { false, false, false, false, false, false, false, false, false, false, false, false, false, false, false };
            // dr is the x position of a label column, cpystop is the x position of its value
            // column, and takasa is the running vertical position that each row lowers.
            double dr = 0;
            double cpystop = 0;
            double takasa = 701;
            #endregion
            #region 変数の初期化
            // i runs to 16 and every write is guarded by that array's own length, so the loop
            // reaches every element of each array (the longest has 16). aIec312Item1,
            // aIec312Item2, aJudge, aTotal and aSpare start as nulls, and this loop is what turns
            // them into empty strings.
            for (short i = 0; i < 16; i++)
            {
                if (i < aItem1.Length) aItem1[i] = "";
                if (i < aItem2.Length) aItem2[i] = "";
                if (i < aIec32Item.Length) aIec32Item[i] = "";
                if (i < aIec312Item1.Length) aIec312Item1[i] = "";
                if (i < aIec312Item2.Length) aIec312Item2[i] = "";
                if (i < aJudge.Length) aJudge[i] = "";
                if (i < aTotal.Length) aTotal[i] = "";
                if (i < aSpare.Length) aSpare[i] = "";
                if (i < blnItem1_2byte.Length) blnItem1_2byte[i] = false;
                if (i < blnItem2_2byte.Length) blnItem2_2byte[i] = false;
                if (i < blnOptItem_2byte.Length) blnOptItem_2byte[i] = false;
                if (i < blnOptIec312_2byte.Length) blnOptIec312_2byte[i] = false;
                if (i < blnOptIec312Type_2byte.Length) blnOptIec312Type_2byte[i] = false;
            }
            #endregion
            // レジストリから転送情報取得
            // ＜PDF転送仕様＞（Ver2.0.0.5変更仕様）
            // TOSは手動または自動設定の値でPDF転送する

            // 観測期間設定をPDFへ転送する為にレジストリから取得。OFFの場合は手入力した値を使用する。
            RegistryKey regKey = Registry.CurrentUser.OpenSubKey(sRegReportSettings);
            // strRead defaults to "True", so when the report settings key is missing the period
            // comes from the loaded data and the else branch never reads through a null regKey.
            string strRead = "True";
            string strKey = MsgText.TOBS_QUASI_STATIONARY;
            if (regKey != null)
            {
                // レジストリ
                strRead = (string)regKey.GetValue("ReadFromFile", "True");
            }

            // Convert.ToBoolean accepts "True" or "False" in any letter case; any other registry
            // text throws a FormatException here.
            if (Convert.ToBoolean(strRead))
            {
                 // The display text is taken from sTobs, using the observation period enum of the
                 // loaded data as the index.
                 strKey =  sTobs[(int)hs32Pdf.eObservationPeriod];
            }
            else
            {
                // 手動設定値を確認
                sIecValue = (string)regKey.GetValue("haTobs", "0");
                // int.Parse throws on non-numeric registry text. Numbers outside 0 to 3 match no
                // case and leave strKey at the quasi-stationary default set above.
                int value = int.Parse(sIecValue);
                switch (value)
                {
                    case 0:
                        strKey = MsgText.TOBS_QUASI_STATIONARY;
                        break;
                    case 1:
                        strKey = MsgText.TOBS_SHORT_CYCLIC;
                        break;
                    case 2:
                        strKey = MsgText.TOBS_RANDOM;
                        break;
                    case 3:
                        strKey = MsgText.TOBS_LONG_CYCLIC;
                        break;
                }
            }
            if (regKey != null)
            {
                regKey.Close();
            }

			// 上段テキスト
            writeToWork(sPdfBT, ref row, ref cnt);
            writeToWork(Helvetica16Tf, ref row, ref cnt);
			writeToWork(makeTmTjStr(0, 728, sHaTitle), ref row, ref cnt);
			
			// 28pt（半分が上段枠外になるように設定）
            writeToWork(Helvetica10Tf, ref row, ref cnt);
			//----------------------------------------
			// 左上
			//----------------------------------------
            aItem1[0] = getStrTj(sHaCompany, 20, ref blnItem1_2byte[0]);
            // Upper-left values follow the order of the sComItem1 labels. Indexes 4, 9 and 10 stay
            // empty, index 6 is the test date in its default string form, and index 11 is the
            // observation period text chosen above.
            aItem1[1] = getStrTj(sHaModelName, 20, ref blnItem1_2byte[1]);
            aItem1[2] = getStrTj(sHaType, 20, ref blnItem1_2byte[2]);
            aItem1[3] = getStrTj(sHaSerialNo, 20, ref blnItem1_2byte[3]);
            aItem1[4] = "";
            aItem1[5] = getStrTj(sHaOperatingMode, 20, ref blnItem1_2byte[5]);
            aItem1[6] = string.Format("{0}", hdPdf.dtTestDate);
            aItem1[7] = getStrTj(sHaClimaticCond, 20, ref blnItem1_2byte[7]);
            aItem1[8] = getStrTj(sHaMemo, 20, ref blnItem1_2byte[8]);
            aItem1[9] = "";
            aItem1[10] = "";
            aItem1[11] = strKey;

			//----------------------------------------
			// 右上
			//----------------------------------------
            aItem2[0] = getStrTj(sHaTestEngineer, 20, ref blnItem2_2byte[0]);
            aItem2[1] = "";
            string[] sReportType = new string[5];
            // The array allocated on the line above is replaced by the one getHaReportTypeOfText
            // returns. Only its first four entries are used, filling rows 2 to 5 of the
            // upper-right block.
            sReportType = getHaReportTypeOfText();
            aItem2[2] = sReportType[0];
            aItem2[3] = sReportType[1];
            aItem2[4] = sReportType[2];
            aItem2[5] = sReportType[3];


			
            // 規格種別 3:IEC61000-3-12:2004 6:IEC61000-3-12:2011
            bool isIec312 = hdPdf.iLmtStdType == 3
                                || hdPdf.iLmtStdType == 6;

            #region  評価条件
			//----------------------------------------
			// 左中（IEC32）
			//----------------------------------------
			if (!isIec312)
			{
                // IEC 61000-3-2 branch: the class text comes from eClass, and a suffix then names
                // the limit table. With iLmtStdType 5 the Class C suffix comes from
                // iLmtValType2011 (1, 2 or 3); otherwise it comes from eLimitValueIec, and the
                // Class A Table1A note also needs iLmtStdType 2. For example, Class C with
                // iLmtValType2011 of 2 under type 5 prints "Class C (Table3 applied)".
                if (hs32Pdf.eClass == KHADATACONV3Lib.KhaDataConv_HarmonicClassEnum.HA_32_CLASS_A){
                    sIecValue = "Class A";
                }
                if (hs32Pdf.eClass == KHADATACONV3Lib.KhaDataConv_HarmonicClassEnum.HA_32_CLASS_B)
                {
                    sIecValue = "Class B";
                }
                if (hs32Pdf.eClass == KHADATACONV3Lib.KhaDataConv_HarmonicClassEnum.HA_32_CLASS_C)
                {
                    sIecValue = "Class C";
                }
                if (hs32Pdf.eClass == KHADATACONV3Lib.KhaDataConv_HarmonicClassEnum.HA_32_CLASS_D)
                {
                    sIecValue = "Class D";
                }
                if (hdPdf.iLmtStdType == 5) {//2011
                    if (sIecValue == "Class A" && hs32Pdf.bOpt600 != 0)
                    {
                        sIecValue = sIecValue + " (Table1A applied)";
                    }
                    else if (sIecValue == "Class C" && hs32Pdf.iLmtValType2011 == 1)
                    {
                        sIecValue = "Class C (Table1 applied)";
                    }
                    else if (sIecValue == "Class C" && hs32Pdf.iLmtValType2011 == 2)
                    {
                        sIecValue = "Class C (Table3 applied)";
                    }
                    else if (sIecValue == "Class C" && hs32Pdf.iLmtValType2011 == 3)
                    {
                        sIecValue = "Class C (3rd/5th/Current wave)";
                    }
                }
                else
                {
                    if (sIecValue == "Class A" && hdPdf.iLmtStdType == 2 && hs32Pdf.bOpt600 != 0)
                    {
                        sIecValue = sIecValue + " (Table1A applied)";
                    }
                    else if (sIecValue == "Class C" && hs32Pdf.eLimitValueIec == KHADATACONV3Lib.KhaDataConv_HarmonicLimitValueTypeEnum.LIMIT_VALUE_IEC_001)
                    {
                        sIecValue = "Class C (Table1 applied)";
                    }
                    else if (sIecValue == "Class C" && hs32Pdf.eLimitValueIec == KHADATACONV3Lib.KhaDataConv_HarmonicLimitValueTypeEnum.LIMIT_VALUE_IEC_002)
                    {
                        sIecValue = "Class C (Table3 applied)";
                    }
                    else if (sIecValue == "Class C" && hs32Pdf.eLimitValueIec == KHADATACONV3Lib.KhaDataConv_HarmonicLimitValueTypeEnum.LIMIT_VALUE_IEC_004)
                    {
                        sIecValue = "Class C (3rd/5th/Current wave)";
                    }
                }
                aIec32Item[0] = sIecValue;
                // The major number is the integer quotient of uiKhaVersion by 256 and the minor
                // number is the remainder. For example, 789 gives 3 and 789 − 768 = 21, printed
                // "KHA3000, Ver3.21"; the {1:00} format pads a minor of 5 to "05".
                int iKhaMajorVer = hdPdf.uiKhaVersion / 256;
                int iKhaMinorVer = hdPdf.uiKhaVersion - (256 * iKhaMajorVer);
                aIec32Item[1] = String.Format("KHA3000, Ver{0}.{1:00}", iKhaMajorVer, iKhaMinorVer);

				
                aIec32Item[2] = getStrTj(sHaSupplySource, 20, ref blnOptItem_2byte[2]);
                // A reference impedance containing a newline takes four rows: a label and a value
                // for each phase, then the same for neutral. Only the first two pieces of the
                // split are used. Without a newline, the whole text fills row 3 and rows 4 to 6
                // stay empty.
                if (sHaRefImpedance.Contains("\n"))
                {
                    string[] aValue = sHaRefImpedance.Split('\n');
                    aIec32Item[3] = getStrTj("Each Phase", 30, ref blnOptItem_2byte[3]);
                    aIec32Item[4] = getStrTj(aValue[0], 30, ref blnOptItem_2byte[4]);
                    aIec32Item[5] = getStrTj("Neutral Phase", 30, ref blnOptItem_2byte[5]);
                    aIec32Item[6] = getStrTj(aValue[1], 30, ref blnOptItem_2byte[6]);
                }
                else
                {
                    aIec32Item[3] = getStrTj(sHaRefImpedance, 30, ref blnOptItem_2byte[3]);
                    aIec32Item[4] = "";
                    aIec32Item[5] = "";
                    aIec32Item[6] = "";
                }

				// sWiringMethod is indexed by the wiring-method enum of the data. The same value
				// later picks the sDEUT text and decides how many phase verdicts are read.
				aIec32Item[7] = sWiringMethod[(int)hdPdf.eWiringMethod];    // 配線方式

				aIec32Item[8] = string.Format("{0} V", hs32Pdf.dNominalVoltage); // 定格電圧
				aIec32Item[9] = string.Format("{0} Hz", hs32Pdf.dNominalFrequency); // 定格周波数
                // When b3rd5thCurrWave holds, row 10 carries the margin and row 11 is blank,
                // matching the sIEC32A2_Item2 label list used when drawing. Otherwise row 10 is
                // the measurement time and row 11 the margin.
                if (b3rd5thCurrWave())
                {
                    aIec32Item[10] = string.Format("{0} %", hs32Pdf.iMargin);
                    aIec32Item[11] = "";
                }
                else
                {
                    aIec32Item[10] = string.Format("{0} s", hs32Pdf.iMeasTime);
                    aIec32Item[11] = string.Format("{0} %", hs32Pdf.iMargin);
                }
				aIec32Item[12] = "";
			}
            #endregion

            #region IEC312
			//----------------------------------------
			// 左中（IEC312）
			//----------------------------------------
            else
            {
                // 制限タイプ表示文字
                string[] sLimitType = new string[4]
                {
                    "Except Bal'd 3-P",
                    "Balanced 3-P",
                    "Spec. Bal'd 3-P",
                    "Table5 3-P"
                };
                // 負荷相表示文字
                string[] sEutType = new string[4]
                {
                    "Single-Phase",
                    "3-Wire, 3-Phase",
                    "Balanced 3-P",
                    "Unbalanced 3-P"
                };

				// IEC 61000-3-12 branch. The limit type is indexed from eLimitType for standard
				// type 3 or from eLimitType_2011 for type 6, and the load phase from eEutType.
				// Each enum value is used directly as an index into a four-entry array.
				aIec312Item1[0] = string.Format("{0}", hs312Pdf.dRsceJudgeValue);// IEC312判定値

				switch (hdPdf.iLmtStdType)
                {
                    case 3: aIec312Item1[1] = sLimitType[(int)hs312Pdf.eLimitType];                      // 制限タイプ IEC61000-3-12:2004
                        break;
					case 6: aIec312Item1[1] = sLimitType[(int)hs312Pdf.eLimitType_2011];			// 制限タイプ IEC61000-3-12:2011
						break;
				}

				aIec312Item2[0] = sEutType[(int)hs312Pdf.eEutType]; // 負荷相

                int iKhaMajorVer = hdPdf.uiKhaVersion / 256;
                int iKhaMinorVer = hdPdf.uiKhaVersion - (256 * iKhaMajorVer);

                aIec312Item2[1] = String.Format("KHA3000, Ver{0}.{1:00}", iKhaMajorVer, iKhaMinorVer);

				aIec312Item2[2] = getStrTj(sHaSupplySource, 20, ref blnOptIec312Type_2byte[2]);

                // Versions below 799 take the reference impedance from sHaRefImpedance and later
                // ones from sRefernceImpedance. Either way only row 3 holds it, with no split into
                // phase and neutral rows.
                if (hdPdf.uiKhaVersion < 799)
                {
                    aIec312Item2[3] = getStrTj(sHaRefImpedance, 20, ref blnOptIec312Type_2byte[3]);
                    aIec312Item2[4] = "";
                    aIec312Item2[5] = "";
                    aIec312Item2[6] = "";
                }
                else
                {
                    sIecValue = sRefernceImpedance;
                    aIec312Item2[3] = getStrTj(sIecValue, 20, ref blnOptIec312Type_2byte[3]);
                    aIec312Item2[4] = "";
                    aIec312Item2[5] = "";
                    aIec312Item2[6] = "";
                }

                aIec312Item2[7] = sWiringMethod[(int)hdPdf.eWiringMethod];    // 配線方式

				aIec312Item2[8] = string.Format("{0} V", hs312Pdf.dRatedVoltage);// 定格電圧
				aIec312Item2[9] = string.Format("{0} Hz", hs312Pdf.dNominalFrequency);// 定格周波数
				aIec312Item2[10] = string.Format("{0} s", hs312Pdf.iMeasTime);// 測定時間		

                aIec312Item2[11] = string.Format("{0} %", hs312Pdf.iMargin);// マージン
				aIec312Item2[12] = "";
			}
            #endregion


            // 写真１号結果情報
			writeToWork(sPdfColorBlack, ref row, ref cnt);
            writeToWork(Helvetica10Tf, ref row, ref cnt);
            // bNotNormalFont marks that the current font or colour differs from black Helvetica
            // 10. After each row where it is set, the loop restores black Helvetica 10 so the next
            // label starts from the default.
            bNotNormalFont = false;
            // Left column: labels at x 5 and values at x 113. takasa starts at 718 and drops 11
            // before each row, so the first row sits at 707 and the second at 696.
            dr = 5;
            cpystop = dr + 108;
            takasa += 17;
            for (short i = 0; i < sComItem1.Length; i++)
            {
                takasa -= 11;
                writeToWork(makeTmTjStr(dr, takasa, sComItem1[i]), ref row, ref cnt);
                // Only rows holding entered text can take the 2-byte path. When getStrTj flagged
                // the text, the value is drawn in Ms_Gothic through makeTmTj2ByteStr; rows 4, 6,
                // 9, 10 and 11 always use Helvetica.
                switch (i)
                {
                    case 0:     // 試験者機関名
                    case 1:     // 供試品模強制
                    case 2:     // 供試品形名
                    case 3:     // 供試品製造番号
                    case 5:     // 供試品状態
                    case 7:     // 環境条件
                    case 8:     // 備考
						if (blnItem1_2byte[i])
                        {
                            writeToWork(Ms_Gothic10Tf, ref row, ref cnt);
                            bNotNormalFont = true;
                            writeToWork(makeTmTj2ByteStr(cpystop, takasa, aItem1[i]), ref row, ref cnt);
                        }
                        else
                        {
                            writeToWork(makeTmTjStr(cpystop, takasa, aItem1[i]), ref row, ref cnt);
                        }
                        break;
                    default:
                        writeToWork(makeTmTjStr(cpystop, takasa, aItem1[i]), ref row, ref cnt);
                        break;
                }
                if (bNotNormalFont)  // フォントの指定
                {
                    writeToWork(sPdfColorBlack, ref row, ref cnt);
                    writeToWork(Helvetica10Tf, ref row, ref cnt);
                    bNotNormalFont = false;
                }
            }
            // For IEC 61000-3-12 the left column continues after one blank row with the judge
            // value and the limit type. The judge value carries a "*5" marker, and bNotes[5] is
            // set so that note 5 appears in the notes area.
            if ((hdPdf.iLmtStdType == 3) 
				|| (hdPdf.iLmtStdType == 6))
            {
                takasa -= 11;
                for (short i = 0; i < sIEC312_Item1.Length; i++)
                {
                    takasa -= 11;
                    writeToWork(makeTmTjStr(dr, takasa, sIEC312_Item1[i]), ref row, ref cnt);
                    if (i == 0)
                    {
                        writeToWork(makeTmTjStr(cpystop, takasa, aIec312Item1[i] + "        *5"), ref row, ref cnt);
                    }
                    else
                    {
                        writeToWork(makeTmTjStr(cpystop, takasa, aIec312Item1[i]), ref row, ref cnt);
                    }
                }
                bNotes[5] = true;
            }
			
			// 写真１号規格情報
            dr = 233;
            cpystop = dr + 108;
            takasa = 701;
            takasa += 17;
                       
            for (short i = 0; i < sComItem2.Length; i++)
            {
                takasa -= 11;
                writeToWork(makeTmTjStr(dr, takasa, sComItem2[i]), ref row, ref cnt);
                // Rows 0, 8 and 9 may take the 2-byte path. Rows 3 and 5 use Helvetica 8 and are
                // shifted 18 points right, and the flag restores Helvetica 10 after them. Rows 10
                // and 12 are shifted 10 points right. Because case 7 and default share a body, any
                // index not listed draws a plain value at the column.
                switch (i)
                {
                    case 0:     // 試験技師名
                    case 8:     // switch off delay time
                    case 9:     // Memo
                        if (blnItem2_2byte[i])
                        {
                            writeToWork(Ms_Gothic10Tf, ref row, ref cnt);
                            bNotNormalFont = true;
                            writeToWork(makeTmTj2ByteStr(cpystop, takasa, aItem2[i]), ref row, ref cnt);
                        }
                        else
                        {
                            writeToWork(makeTmTjStr(cpystop, takasa, aItem2[i]), ref row, ref cnt);
                        }
                        break;
                    case 1:	// 判定試験実施方法
                    case 2:             //
                    case 4:            // 判定試験実施方法 2011/10/06
                    case 6:
                        writeToWork(makeTmTjStr(cpystop, takasa, aItem2[i]), ref row, ref cnt);
                        break;
                    case 3:
                    case 5: 
                        writeToWork(Helvetica8Tf, ref row, ref cnt);
                        bNotNormalFont = true;
                        writeToWork(makeTmTjStr(cpystop+18, takasa, aItem2[i]), ref row, ref cnt);
                        break;
                    case 7:
                    default:
                        writeToWork(makeTmTjStr(cpystop, takasa, aItem2[i]), ref row, ref cnt);
                        break;
                    // 10pt右にずらして表示
                    case 10: 
                    case 12: // 判定試験実施方法 2011/10/05
                        writeToWork(makeTmTjStr(cpystop + 10, takasa, aItem2[i]), ref row, ref cnt);
                        break;
                    case 11: // 判定試験実施方法
                        writeToWork(makeTmTjStr(cpystop, takasa, aItem2[i]), ref row, ref cnt);
                        break;
                }
                if (bNotNormalFont)  // フォントの指定
                {
                    writeToWork(sPdfColorBlack, ref row, ref cnt);
                    writeToWork(Helvetica10Tf, ref row, ref cnt);
                    bNotNormalFont = false;
                }
            }
            // One blank row separates the upper-right block from the standard conditions below it.
            takasa -= 11;
            

            if ((hdPdf.iLmtStdType == 3)
				|| (hdPdf.iLmtStdType == 6))
            {
                for (short i = 0; i < sIEC312_Item2.Length; i++)
                {
                    takasa -= 11;
                    // Row 8's label depends on the load type: PT_1 and PT_4 show sIEC312_Up, and
                    // PT_2 and PT_3 show the regular label. Any other value draws no label, though
                    // the value is still drawn.
                    if (i == 8) // Switch Off Delay Time
                    {
                        switch (hs312Pdf.eEutType)
                        {
                            case KHADATACONV3Lib.KhaDataConv_EutTypeEnum.PT_1:
                            case KHADATACONV3Lib.KhaDataConv_EutTypeEnum.PT_4:
                                writeToWork(makeTmTjStr(dr, takasa, sIEC312_Up), ref row, ref cnt);
                                break;
                            case KHADATACONV3Lib.KhaDataConv_EutTypeEnum.PT_2:
                            case KHADATACONV3Lib.KhaDataConv_EutTypeEnum.PT_3:
                                writeToWork(makeTmTjStr(dr, takasa, sIEC312_Item2[i]), ref row, ref cnt);
                                break;
                        }
                    }
                    else
                    {
                        writeToWork(makeTmTjStr(dr, takasa, sIEC312_Item2[i]), ref row, ref cnt);
                    }
                    // These flags come from the blnOptIec312Type_2byte entries that getStrTj set
                    // for the supply source and impedance rows; all other entries stay false.
                    if (blnOptIec312Type_2byte[i])
                    {
                        writeToWork(Ms_Gothic10Tf, ref row, ref cnt);
                        bNotNormalFont = true;
                        writeToWork(makeTmTj2ByteStr(cpystop, takasa, aIec312Item2[i]), ref row, ref cnt);
                    }
                    else
                    {
                        writeToWork(makeTmTjStr(cpystop, takasa, aIec312Item2[i]), ref row, ref cnt);
                    }
                    if (bNotNormalFont)  // フォントの指定
                    {
                        writeToWork(sPdfColorBlack, ref row, ref cnt);
                        writeToWork(Helvetica10Tf, ref row, ref cnt);
                        bNotNormalFont = false;
                    }
                }
            }
            else
            {
                
                // Both IEC 61000-3-2 loops draw aIec32Item in the same order and differ only in
                // which label list names the rows.
                if (b3rd5thCurrWave())
                {
                    for (short i = 0; i < sIEC32A2_Item2.Length; i++)
                    {
                        takasa -= 11;
                        writeToWork(makeTmTjStr(dr, takasa, sIEC32A2_Item2[i]), ref row, ref cnt);
                        if (blnOptItem_2byte[i])
                        {
                            writeToWork(Ms_Gothic10Tf, ref row, ref cnt);
                            bNotNormalFont = true;
                            writeToWork(makeTmTj2ByteStr(cpystop, takasa, aIec32Item[i]), ref row, ref cnt);
                        }
                        else
                        {
                            writeToWork(makeTmTjStr(cpystop, takasa, aIec32Item[i]), ref row, ref cnt);
                        }
                        if (bNotNormalFont)  // フォントの指定
                        {
                            writeToWork(sPdfColorBlack, ref row, ref cnt);
                            writeToWork(Helvetica10Tf, ref row, ref cnt);
                            bNotNormalFont = false;
                        }
                    }
                }
                else
                {

                    for (short i = 0; i < sIEC32_Item2.Length; i++)
                    {
                        takasa -= 11;
                        writeToWork(makeTmTjStr(dr, takasa, sIEC32_Item2[i]), ref row, ref cnt);
                        if (blnOptItem_2byte[i])
                        {
                            writeToWork(Ms_Gothic10Tf, ref row, ref cnt);
                            bNotNormalFont = true;
                            writeToWork(makeTmTj2ByteStr(cpystop, takasa, aIec32Item[i]), ref row, ref cnt);
                        }
                        else
                        {
                            double dMove = 0.0d;
                            writeToWork(makeTmTjStr(cpystop + dMove, takasa, aIec32Item[i]), ref row, ref cnt);
                        }
                        if (bNotNormalFont)  // フォントの指定
                        {
                            writeToWork(sPdfColorBlack, ref row, ref cnt);
                            writeToWork(Helvetica10Tf, ref row, ref cnt);
                            bNotNormalFont = false;
                        }
                    }
                }
            }

            // PASS/FAIL欄
            string[] sFinalJudge = new string[5]
            {
                "Fail",
                "Pass",
                "Fail",
                // 2011/10/05 2side機能 結果記載対応
                "Pass *2",
                "Abort"
            };
            // sDEUT is indexed by the wiring method, where 0 to 3 mean 1P2W, 1P3W, 3P3W and 3P4W.
            // It labels the verdict rows of phases the wiring does not use.
            string[] sDEUT= new string[4]
            {
                "(1P2W)",
                "(1P3W)",
                "(3P3W)",
                "(3P4W)"
            };
            aJudge[0] = "";
            if (isIec312)
            {
                // The judgment enum is shifted by one before indexing, so a value of −1 or 1
                // prints "Fail", 0 prints "Pass", 2 prints "Pass *2" and 3 prints "Abort".
                aJudge[1] = sFinalJudge[(int)hr312Pdf.head.eFinalJudge + 1];
            }
            else
            {
                aJudge[1] = sFinalJudge[(int)hr32Pdf.head.eFinalJudge + 1];
            }

            #region 備考出力用判定情報
            // 判定ランプ「pass2」の表示文字
            if (aJudge[1] == "Pass *2")
            {
                // bNotes[2] follows whether the overall verdict is "Pass *2", so note 2 is printed
                // only in that case; every call sets the flag one way or the other.
                bNotes[2] = true;
            }
            else
            {
                bNotes[2] = false;
            }
            #endregion

            aJudge[2] = "";
            if (isIec312)
            {
                // aJudge[3] to aJudge[5] are the per-channel verdicts taken from channel entries
                // 0, 1 and 2.
                aJudge[3] = sFinalJudge[(int)hr312chPdf[0].eChJudge + 1];
            }
            else
            {
                aJudge[3] = sFinalJudge[(int)hr32chPdf[0].eChJudge + 1];
            }
            // A later channel is read only when the wiring enum is large enough. With 1P2W (0),
            // rows 4 and 5 both show "----   (1P2W)". With 1P3W (1), row 4 gets a verdict and row
            // 5 shows "----   (1P3W)". From 3P3W (2) up, all three channels are read.
            if ((int)hdPdf.eWiringMethod > 0)
            {
                sIecValue = (isIec312) ? sFinalJudge[(int)hr312chPdf[1].eChJudge + 1] : sFinalJudge[(int)hr32chPdf[1].eChJudge + 1];
            }
            else
            {
                // 配線条件が決まっていない場合はN/A
                sIecValue = "----   " + sDEUT[(int)hdPdf.eWiringMethod];
            }
            aJudge[4] = sIecValue;
            if ((int)hdPdf.eWiringMethod > 1)
            {
                sIecValue = (isIec312) ? sFinalJudge[(int)hr312chPdf[2].eChJudge + 1] : sFinalJudge[(int)hr32chPdf[2].eChJudge + 1];
            }
            else
            {
                // 配線条件が決まっていない場合はN/A
                sIecValue = "----   " + sDEUT[(int)hdPdf.eWiringMethod];
            }
            aJudge[5] = sIecValue;
            aJudge[6] = "";

            // ★★★Pass1 - Pass2 - Pass3 - Fail - N/A 表示処理
            float pointerX = 150;
			
            dr = 5;
            cpystop = dr + 108;
            writeToWork(Helvetica12Tf, ref row, ref cnt);
            bNotNormalFont = true;

            takasa = dRight;

            // Verdict rows start at dRight. takasa falls by 13 for row 0, 20 for row 1, 3 for row
            // 2 and 13 for rows 3 to 5, and labels after row 0 are indented to x 10. Because
            // bNotNormalFont is set before the loop, only row 0's label is drawn in Helvetica 12;
            // the reset after it returns to Helvetica 10.
            for (short i = 0; i < 6; i++)
            {
                if (i > 0)
                {
                    dr = 10 ;
                }
                if (i == 1)
                {
                    takasa = takasa - 20;
                }
                else if (i == 2)
                {
                    takasa = takasa - 3;
                }
                else
                {
                    takasa = takasa - 13;
                }
                writeToWork(makeTmTjStr(dr, takasa, s3P_MidItem1[i]), ref row, ref cnt);
                if (i == 1)
                {

                    // Row 1 holds the overall verdict in Helvetica 14 at x 150, one point below
                    // its label, and its text decides the colour: red, green, gold or maroon. Rows
                    // 0 and 2 draw only their labels.
                    if (aJudge[i] == "Fail")
                    {
                        writeToWork(sPdfColorRed, ref row, ref cnt);
                    }
                    if (aJudge[i] == "Pass")
                    {
                        writeToWork(sPdfColorGreen, ref row, ref cnt);
                    }
                    // 2011/10/05 2side機能 結果記載対応
                    if (aJudge[i] == "Pass *2")
                    {
                        writeToWork(sPdfColorGold, ref row, ref cnt);
                    }
                    if (aJudge[i] == "Abort")
                    {
                        writeToWork(sPdfColorMaloon, ref row, ref cnt);
                    }
                    // 2011/10/05 2side機能 結果記載対応（左1mmずらす）
                    bNotNormalFont = true;
                    writeToWork(Helvetica14Tf, ref row, ref cnt);
                    writeToWork(makeTmTjStr(pointerX, takasa - 1, aJudge[i]), ref row, ref cnt);
                }
                else
                {
                    // 2011/10/06 今回から、PhaseRED/PhaseBLUE判定が追加されたので判定indexが変更されている
                    switch(i)
                    {
                        // Channel verdicts are drawn at x 153. The "----" text of an unused phase
                        // matches IndexOf("---") and is drawn light grey.
                        case 3:
                        case 4:
                        case 5: 
                            if (aJudge[i] == "Fail")
                            {
                                writeToWork(sPdfColorRed, ref row, ref cnt);
                            }
                            if (aJudge[i] == "Pass")
                            {
                                writeToWork(sPdfColorGreen, ref row, ref cnt);
                            }
                            // 2011/10/05 2side機能 結果記載対応
                            if (aJudge[i] == "Pass *2")
                            {
                                writeToWork(sPdfColorGold, ref row, ref cnt);
                            }
                            if (aJudge[i] == "Abort")
                            {
                                writeToWork(sPdfColorMaloon, ref row, ref cnt);
                            }
                            if (aJudge[i].IndexOf("---") >= 0)
                            {
                                writeToWork(sPdfColorLtGrey, ref row, ref cnt);		// 測定未実施の場合
                            }
                            bNotNormalFont = true;
                            writeToWork(makeTmTjStr(153, takasa, aJudge[i]), ref row, ref cnt);
                            break;
                    
                    }
                }
                if (bNotNormalFont)  // フォントの指定
                {
                    writeToWork(sPdfColorBlack, ref row, ref cnt);
                    writeToWork(Helvetica10Tf, ref row, ref cnt);
                    bNotNormalFont = false;
                }
            }
			
            #region TOTAL
			//----------------------------------------
			// Total Col1
			//----------------------------------------
            takasa = 380;
            // The current is formatted by convFormat with ptTotalI and 4, and the powers with
            // ptTotalW and 2, each followed by its unit string. The power factor uses a fixed
            // four-decimal format, so 0.98765 prints as "0.9877".
            if (isIec312)
            {
                aTotal[0] = "";
                aTotal[1] = String.Format("{0}{1}", convFormat(hr312Pdf.head.dTotalCurrMax, ptTotalI, 4, fileVer),unitTotalA);// 試験電流値
                aTotal[2] = String.Format("{0}{1}", convFormat(hr312Pdf.head.dTotalPowMax, ptTotalW, 2, fileVer),unitTotalW);// 有効電力値
                aTotal[3] = string.Format("{0:0.0000}",hr312Pdf.head.dTotalPFMax);     // 力率値
                aTotal[4] = String.Format("{0}{1}", convFormat(hr312Pdf.head.dTotalVAMax, ptTotalW, 2, fileVer), unitTotalVA);// 皮相電力値
                aTotal[5] = String.Format("{0}{1}", convFormat(hr312Pdf.head.dTotalVarMax, ptTotalW, 2, fileVer), unitTotalVar);// 無効電力値 
            }
            else
            {
                aTotal[0] = "";
                aTotal[1] = String.Format("{0}{1}", convFormat(hr32Pdf.head.dTotalCurrMax, ptTotalI, 4, fileVer), unitTotalA);// 試験電流値
                aTotal[2] = String.Format("{0}{1}", convFormat(hr32Pdf.head.dTotalPowMax, ptTotalW, 2, fileVer),unitTotalW);// 有効電力値
                aTotal[3] = string.Format("{0:0.0000}", hr32Pdf.head.dTotalPFMax);     // 力率値
                aTotal[4] = String.Format("{0}{1}", convFormat(hr32Pdf.head.dTotalVAMax, ptTotalW, 2, fileVer), unitTotalVA);// 皮相電力値
                aTotal[5] = String.Format("{0}{1}", convFormat(hr32Pdf.head.dTotalVarMax, ptTotalW, 2, fileVer), unitTotalVar);// 無効電力値 
            }
			
            // Totals start at y 380, with labels at x 5 (later rows x 10) and values at x 150.
            // Rows fall to 367, 349.5, 336.5, 323.5, 310.5 and 297.5, and only row 0's label is in
            // Helvetica 12.
            dr = 5;
            cpystop = dr + 145;
            writeToWork(Helvetica12Tf, ref row, ref cnt);
            bNotNormalFont = true;
            for (short i = 0; i < 6; i++)
            {
                if (i > 0)
                {
                    dr = 10;
                }
                if (i == 1)
                {
                    takasa = takasa - 17.5;
                }
                else
{
                    takasa = takasa - 13;
                }
                writeToWork(makeTmTjStr(dr, takasa, sTotalHaItem1[i]), ref row, ref cnt);
                // A value containing a hyphen anywhere, such as a negative total, is moved 3.33
                // points left, from x 150 to 146.67.
                if (aTotal[i].IndexOf("-") >= 0)   // マイナスTotal Max組Dispの場合の調整
                {
                    writeToWork(makeTmTjStr(cpystop - 3.33, takasa, aTotal[i]), ref row, ref cnt);
                }
                else
                {
                    writeToWork(makeTmTjStr(cpystop, takasa, aTotal[i]), ref row, ref cnt);
                }
                if (bNotNormalFont)  // フォントの指定
                {
                    writeToWork(sPdfColorBlack, ref row, ref cnt);
                    writeToWork(Helvetica10Tf, ref row, ref cnt);
                    bNotNormalFont = false;
                }
            }
            #endregion

            #region メモ欄
			//----------------------------------------
			// メモ欄
			//----------------------------------------
            int iNotesRowCount = 0;                             // 備考文字列の行数
            double dRow = 0;
            // Notes are drawn in Helvetica 8. The count of set flags only decides whether any
            // notes are printed at all.
            writeToWork(Helvetica8Tf, ref row, ref cnt);        // フォントの指定 SMALL must
            for (short i = 0; i <= 5; i++)
            {
                if(bNotes[i]) iNotesRowCount++;
            }
            dRow = -3;
            if (iNotesRowCount > 0) 
            {
                // Indexes 5 down to 1 are printed, and index 0 never is. The first printed note
                // sits at y −3 and each later one 9 higher, so with bNotes[2] and bNotes[5] set,
                // note 5 is at −3 and note 2 at 6.
                for (short i = 5; i > 0; i--) // 上位から記載されているので逆順を出力する
                {
                    if(bNotes[i])
                    {
                        writeToWork(makeTmTjStr(0, dRow, sHaNotes[i]), ref row, ref cnt);	
                        dRow = dRow + 9;
                    }
                }
            }
            // This ET closes the text object opened at the top, so it must follow the last text
            // write of the page.
            writeToWork(sPdfET, ref row, ref cnt);

            // Clearing every bNotes entry means a note flagged before or during this call is
            // printed only once and does not carry into the next report.
            for (int q = 0; q <= 5; q++)
            {
                bNotes[q] = false;
            }
            #endregion
        }

        #endregion
    }
}
