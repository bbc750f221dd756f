/*
 * Helper form that formats values with a "----" placeholder, parses displayed strings back to
 * numbers, delivers window messages by calling a control's WndProc directly, and checks that up to
 * 15 measurement files agree on limit standard, measurement standard, class and limit before they
 * are compared. chkRepeatabilityFile opens each file through the factory created with the
 * instance, reads its header and, for the 3-2 family of standards, its test conditions, and then
 * compares every later tab's data with index 0. bSending is static and set only while SendMessage
 * is running.
 */
using System;
using System.Windows.Forms;

namespace HaFileAnalyzer3 {
	public class Utils : Form {
		public const int CH1 = 0;
		public const int CH2 = 1;
		public const int CH3 = 2;
		
		/// <summary>
		/// Created with each instance; chkRepeatabilityFile opens files through it.
		/// </summary>
		KHADATACONV3Lib.KhaClassFactory cf = new KHADATACONV3Lib.KhaClassFactoryClass();
		
		KHADATACONV3Lib.KHADATACONV_HR_FRAME_STREAM[] fs = new KHADATACONV3Lib.KHADATACONV_HR_FRAME_STREAM[1000];
		KHADATACONV3Lib.KHADATACONV_HR_FRAME_STREAM_CH[] fsCh = new KHADATACONV3Lib.KHADATACONV_HR_FRAME_STREAM_CH[1000];
		KHADATACONV3Lib.KHADATACONV_HR_FRAME_STREAM_HEAD[] fsHd = new KHADATACONV3Lib.KHADATACONV_HR_FRAME_STREAM_HEAD[1000];


		KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC32_CH[] hr32ch = new KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC32_CH[3];
		KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC312_CH[] hr312ch = new KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC312_CH[3];

		
		private enum haStd : int {
			IEC32Ed30 = 0,			// IEC IEC61000-3-2 Ed3.0
			IEC32Ed22 = 1,			// IEC IEC61000-3-2 Ed2.2
			JIS32 = 2,				// JIS C61000-3-2
			IEC312 = 3,				// IEC IEC61000-3-12
            IEC32Ed30A2 = 4,			// IEC IEC61000-3-2 Ed3.0
            JIS2011 = 5,				// JIS C61000-3-2 Ed.3.2 2011年改訂
            IEC312_2011 = 6			// IEC IEC61000-3-12
		}

		private string[] sJudge = {"N/A", "Pass", "Fail", "Warn", "Abort"};


		public string MsgBoxTitle = " HA File Analyzer 3";

		/// <summary>
		/// Hands the message to the WndProc of this process's control with handle hWnd and returns
		/// its result, as user32 SendMessage does for a window of the calling thread (under Mono
		/// user32 SendMessage delivers nothing).
		/// </summary>
		public static IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp) {
			// Only controls of this process can be resolved; for any other handle zero is returned
			// and nothing is delivered.
			Control c = Control.FromHandle(hWnd);
			if (c == null) return IntPtr.Zero;
			object[] args = { Message.Create(hWnd, msg, wp, lp) };
			// Saves the previous flag so that a nested send restores the outer state instead of
			// clearing it.
			bool bWas = bSending;
			bSending = true;
			try {
				// WndProc is protected, so it is reached by reflection; Invoke dispatches
				// virtually, so the control's own override runs.
				typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(c, args);
			} finally {
				bSending = bWas;
			}
			// Message is a struct, and WndProc writes Result into the boxed copy held in args, so
			// the result must be read back from args[0].
			return ((Message)args[0]).Result;
		}

		/// <summary>
		/// True while SendMessage hands on one of the program's own messages: Mono itself sends
		/// 1025 (WM_USER + 1) to a control whenever the pointer enters it.
		/// </summary>
		public static bool bSending;

		/// <summary>
		/// Zero shows as "----"; any other value gets four decimals, e.g. 1.5 → "1.5000".
		/// </summary>
		public string bbbFormat(double dVal) {
			string dValRet = "----";
			if (dVal != 0) {
				dValRet = string.Format("{0, 2:0.0000}", dVal);
			}

			return dValRet;
		}

		public string bbbFormat(string sFormat, double dVal) {
			string dValRet = "----";
			if (dVal != 0) {
				dValRet = string.Format(sFormat, dVal);
			}

			return dValRet;
		}

		/// <summary>
		/// Orders 0 and 1 always give "----"; from order 2 on, dVal[nOrder] is formatted.
		/// </summary>
		public string bbbFormat(string sFormat, double[] dVal, int nOrder) {
			string dValRet = "----";
			if (nOrder > 1) {
				dValRet = string.Format(sFormat, dVal[nOrder]);
			}

			return dValRet;
		}

		/// <summary>
		/// A zero limit hides the value even when the value is nonzero.
		/// </summary>
		public string bbbFormat(string sFormat, double dLim, double dVal) {
			string dValRet = "----";
			if (dLim != 0) {
				dValRet = string.Format(sFormat, dVal);
			}

			return dValRet;
		}

		/// <summary>
		/// A nonzero flag forces output, so zero shows as "0.0000" instead of "----".
		/// </summary>
		public string bbbFormat(int nLimZeroF, double dVal) {
			string dValRet = "----";
			if (nLimZeroF == 0) {
				if (dVal != 0)
				{
					dValRet = string.Format("{0, 2:0.0000}", dVal);
				}
			} else {
				dValRet = string.Format("{0, 2:0.0000}", dVal);
			}
			return dValRet;
		}

		/// <summary>
		/// Parses the text before the first 'V' or 'A', e.g. "230.5V" → 230.5; null, empty, "----"
		/// or unparsable input gives 0.
		/// </summary>
		public double getStrToDbl(string str){
			double iValue = 0;
			string[] aLLMT = new string[4];
			if (string.IsNullOrEmpty(str)) {
				return 0.0;
			}
			if (str == "----") {
				return 0.0;
			}

			aLLMT = str.Split('V','A');
			try {
				iValue = double.Parse(aLLMT[0]);
			}
			catch {
			}

			return iValue;
		}

		/// <summary>
		/// Keeps the text before the first '.' or ',', so "12.7" → 12 (truncated, not rounded) and
		/// "1,234" → 1; a parse failure gives 0.
		/// </summary>
		public int getStrToInt(string str) {
			int iValue = 0;
			string[] aLLMT = new string[4];

			aLLMT = str.Split('.',',');
			try {
				iValue = int.Parse(aLLMT[0]);
			}
			catch {
			}
			return iValue;

		}

		/// <summary>
		/// 繰り返しチェック(CSV読込時はパス名登録されてるため、のぞく)
		/// </summary>
		/// <param name="aFileName">データパス</param>
		/// <param name="rTab">ヘッダー情報</param>
		/// <param name="bReport"> 再試験測定CSV読込 が true （ＰＤＦレポート作成向け）</param>
		/// <returns>登録がなかった場合は 0 を返す、ファイルが見つからない、異常時は -1 を返す</returns>
		public int chkRepeatabilityFile(string[] aFileName, TabPage[] rTab, bool bReport) {
			int iRow;

			iRow = 0;

			int ii;
			string strMsg;

			strMsg = "";

			// In report mode every warning is prefixed with the PDF repeatability text.
			if (bReport) {
				strMsg = msgTxt.MSG_WARN_PDF_REPEATABILITY + "     \n\n";
			}

			KHADATACONV3Lib.KHADATACONV_COMMON_HEAD[] localHead = new KHADATACONV3Lib.KHADATACONV_COMMON_HEAD[15];
			KHADATACONV3Lib.KHADATACONV_HR_TESTCOND_IEC32[] localIec32 = new KHADATACONV3Lib.KHADATACONV_HR_TESTCOND_IEC32[15];
			// Headers are read for consecutive file names until the first empty one, up to 15;
			// test conditions are read only for the 3-2 family, so the entries for other standards
			// keep default values.
			for (ii = 0; ii < 15; ii++) {
				if (string.IsNullOrEmpty(aFileName[ii])) {
					// 0 なら break
					break;
				}
				KHADATACONV3Lib.IKha pIKha = cf.OpenByFile(aFileName[ii]);
				pIKha.GetHead(ref localHead[ii]);
				switch (localHead[ii].iLmtStdType) {
					case (int)haStd.IEC32Ed30:
					case (int)haStd.IEC32Ed30A2:
					case (int)haStd.IEC32Ed22:
                    case (int)haStd.JIS2011:
					case (int)haStd.JIS32:
						break;
					default:
						continue;
				}
				KHADATACONV3Lib.IKhaHarm32 pHarm32 = (KHADATACONV3Lib.IKhaHarm32)pIKha;
				pHarm32.GetTestCond(ref localIec32[ii]);
			}

			MessageBoxButtons elrAGChkButton;
			MessageBoxIcon elrAGChkIcon;
			elrAGChkButton = MessageBoxButtons.OK;
			elrAGChkIcon = MessageBoxIcon.Exclamation;

			// 規格
			for (ii = 1; ii < 15; ii++) {
				// Tabs are matched to files by index, and each is compared with index 0; iRow
				// counts tabs whose limit standard matched.
				if (string.IsNullOrEmpty(rTab[ii].Text)) {
					// tabは 0 なら break
					break;
				}
				if(localHead[0].iLmtStdType != localHead[ii].iLmtStdType) {
					strMsg = strMsg + msgTxt.MsgWarnSameStd + "     ";
					MessageBox.Show(strMsg, MsgBoxTitle, elrAGChkButton, elrAGChkIcon);
					Application.DoEvents();
					return -1;
				}
				iRow++;
			}

			// 測定試験規格
			for (ii = 1; ii < 15; ii++) {
				if (string.IsNullOrEmpty(rTab[ii].Text)) {
					// tabは 0 なら break
					break;
				}
				// The second pass compares the measurement standard across the same tabs.
				if(localHead[0].iMeasStdType != localHead[ii].iMeasStdType) {
					strMsg = strMsg + msgTxt.MsgWarnSameMeasTecStd + "     ";
					MessageBox.Show(strMsg, MsgBoxTitle, elrAGChkButton, elrAGChkIcon);
					Application.DoEvents();
					return -1;
				}
			}

			// クラス、制限値
			for (ii = 1; ii < 15; ii++) {
				if (string.IsNullOrEmpty(rTab[ii].Text)) {
					// tabは 0 なら break
					break;
				}
				// Class is compared only for the 3-2 family, and when the class is haMine the
				// limit field that fits each standard is compared too; the first mismatch warns
				// and returns -1.
				switch (localHead[ii].iLmtStdType) {
					case (int)haStd.IEC32Ed30:
					case (int)haStd.IEC32Ed30A2:
					case (int)haStd.IEC32Ed22:

						if(localIec32[0].eClass != localIec32[ii].eClass) {
							strMsg = strMsg + msgTxt.MsgWarnSameClass + "     ";
							MessageBox.Show(strMsg, MsgBoxTitle, elrAGChkButton, elrAGChkIcon);
							Application.DoEvents();
							return -1;
						}
						if(localIec32[0].eClass == KHADATACONV3Lib.KhaDataConv_HarmonicClassEnum.haMine)
						{
							if(localIec32[0].eLimitValueIec != localIec32[ii].eLimitValueIec) {
								strMsg = strMsg + msgTxt.MsgWarnSameLimit + "     ";
								MessageBox.Show(strMsg, MsgBoxTitle, elrAGChkButton, elrAGChkIcon);
								Application.DoEvents();
								return -1;
							}
						}
						break;
                    case (int)haStd.JIS2011:

                        if (localIec32[0].eClass != localIec32[ii].eClass)
                        {
                            strMsg = strMsg + msgTxt.MsgWarnSameClass + "     ";
                            MessageBox.Show(strMsg, MsgBoxTitle, elrAGChkButton, elrAGChkIcon);
                            Application.DoEvents();
                            return -1;
                        }
                        if (localIec32[0].eClass == KHADATACONV3Lib.KhaDataConv_HarmonicClassEnum.haMine)
                        {
                            if (localIec32[0].iLmtValType2011 != localIec32[ii].iLmtValType2011)
                            {
                                strMsg = strMsg + msgTxt.MsgWarnSameLimit + "     ";
                                MessageBox.Show(strMsg, MsgBoxTitle, elrAGChkButton, elrAGChkIcon);
                                Application.DoEvents();
                                return -1;
                            }
                        }
                        break;
					case (int)haStd.JIS32:
						if(localIec32[0].eClass != localIec32[ii].eClass) {
							strMsg = strMsg + msgTxt.MsgWarnSameClass + "     ";
							MessageBox.Show(strMsg, MsgBoxTitle, elrAGChkButton, elrAGChkIcon);
							Application.DoEvents();
							return -1;
						}
						if(localIec32[0].eClass == KHADATACONV3Lib.KhaDataConv_HarmonicClassEnum.haMine)
						{
							if(localIec32[0].eLimitValue2005 != localIec32[ii].eLimitValue2005) {
								strMsg = strMsg + msgTxt.MsgWarnSameLimit + "     ";
								MessageBox.Show(strMsg, MsgBoxTitle, elrAGChkButton, elrAGChkIcon);
								Application.DoEvents();
								return -1;
							}
						}
						break;
					default:
						break;
				}
			}

			// Counts the tabs after the first, e.g. three matching tabs return 2; a single tab
			// returns 0.
			return iRow;
		}

	}
}
