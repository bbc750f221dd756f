/*
 * Writes one loaded voltage-fluctuation result set, file A or file B, to a delimited text report
 * whose sections are chosen by save options read at the start of DoSaveText. The method first
 * binds local references to the A or B member data, then writes sections in a fixed order: basic
 * items, comments, test conditions, result list, flicker list, segment information, CPF data and
 * voltage fluctuation data. Each section is gated by its own option flag, and the channel tables
 * also depend on which of L1 to L3 are selected. Column layouts vary with the limitation standard
 * type (0, 1 or 2) and with the wiring method, which replaces L2 or L3 values with a wiring tag.
 * After the file is closed a saved dialog is shown, the file can be opened, and any exception is
 * reported in a message box.
 */
using System;
using System.IO;
using System.Text;
using Microsoft.Win32;

using KHADATACONV3Lib;

namespace VfFileAnalyzer3
{
	public partial class FormMain
	{
		/// <summary>
		/// ファイルを他のファイル形式にコンバートして保存
		/// </summary>
		public void DoSaveText(string strPathName, GraphFileType type)
		{
			// The options object is created empty and filled by LoadRegistryTextSaveOption, so
			// every section flag, channel flag, encoding choice and segment number used below
			// comes from that call.
			AppTextSaveOption opt = new AppTextSaveOption();

			LoadRegistryTextSaveOption(ref opt);
			// One try block covers opening, writing, the saved dialog and the optional open, so a
			// failure at any step ends the method with the message box at the end instead of
			// propagating to the caller.
			try
			{
				StreamWriter stream;

				// A character code of 0 selects UTF-8 and any other value selects code page 932;
				// the false argument overwrites an existing file rather than appending to it.
				if (opt.nCharacterCode == 0)
				{
					stream = new StreamWriter(strPathName, false, Encoding.UTF8);
				}
				else
				{
					stream = new StreamWriter(strPathName, false, Encoding.GetEncoding(932));
				}

				// dSeg is filled from the chosen set's per-channel segment arrays before the
				// result list and segment information loops, which index it as [channel, segment].
				KHADATACONV_VR_RESULT_SEGMENT[,] dSeg = new KHADATACONV_VR_RESULT_SEGMENT[3, FormMain.MAX_SEGMENTCOUNT_MANUALTEST];
				KHADATACONV_COMMON_HEAD hd;
				KHADATACONV_VR_TESTCOND cond;
				KHADATACONV_VR_TESTRESULT vr;
				KHADATACONV_VR_TESTRESULT_HEAD vrhd;
				KHADATACONV_MEASCOND meas;
				KHADATACONV_MEASCOND_CH[] measCh = new KHADATACONV_MEASCOND_CH[3];
				KHADATACONV_VR_TESTRESULT_CH[] vrCh = new KHADATACONV_VR_TESTRESULT_CH[3];
				KHADATACONV_VR_FLICKER_STORAGE_CH[] vrCpf = new KHADATACONV_VR_FLICKER_STORAGE_CH[3];
				KHADATACONV_COMMENT comment;
				// Each array allocated here is replaced by a reference to member data in the A/B
				// branch below, so the writer reads the loaded data itself rather than these new
				// arrays.
				double[,][] tmpVfVal = new double[3, FormMain.MAX_SEGMENTCOUNT_MANUALTEST][];

				// FileA selects the A members; every other GraphFileType value falls through to
				// the B members.
				if (type == GraphFileType.FileA)
				{
					hd = hdComA;
					vr = vrA;
					vrhd = hdTrA;
					cond = vsA;
					vrCh = vrChA;
					comment = fcmtA;
					meas = measA;
					measCh = measChA;
					vrCpf = vrCpfA;
					tmpVfVal = grpValueA;
				}
				else
				{
					hd = hdComB;
					vr = vrB;
					vrhd = hdTrB;
					cond = vsB;
					vrCh = vrChB;
					comment = fcmtB;
					meas = measB;
					measCh = measChB;
					vrCpf = vrCpfB;
					tmpVfVal = grpValueB;
				}
				// The separator returned here is placed between every pair of cells in every row,
				// so changing it changes the layout of the whole report.
				string strSep = getTextSeparator();
				string str;
				string str2;
				string[] sDMax = { "4%", "6%", "7%" };
				string[] sWiring = {"1P2W", "1P3W", "3P3W", "3P4W", "---"};
				string strWiring = "";

				// If the wiring enum matches none of the four checks, strWiring stays empty, and
				// the later Contains tests for 1P2W and 1P3W are false, so all three channels are
				// written as measured.
				if (hd.eWiringMethod == KhaDataConv_WiringMethodEnum.KhaDataConv_WiringMethodEnum_1P2W)
				{
					strWiring = sWiring[0];
				}
				if (hd.eWiringMethod == KhaDataConv_WiringMethodEnum.KhaDataConv_WiringMethodEnum_1P3W)
				{
					strWiring = sWiring[1];
				}
				if (hd.eWiringMethod == KhaDataConv_WiringMethodEnum.KhaDataConv_WiringMethodEnum_3P3W)
				{
					strWiring = sWiring[2];
				}
				if (hd.eWiringMethod == KhaDataConv_WiringMethodEnum.KhaDataConv_WiringMethodEnum_3P4W)
				{
					strWiring = sWiring[3];
				}

				JudgeOption judg = new JudgeOption();
				// The judge-item word is a bit set: 0x10 Plt, 0x08 Pst, 0x04 dc, 0x02 dmax, 0x01
				// d(t). For example 0x1A enables Plt, Pst and dmax and leaves dc and d(t) off.
				ushort flag = (ushort)(cond.iJudgeItems);

				judg.bPlt = Convert.ToBoolean(flag & 0x10);
				judg.bPst = Convert.ToBoolean(flag & 0x08);
				judg.bDc = Convert.ToBoolean(flag & 0x04);
				judg.bDmax = Convert.ToBoolean(flag & 0x02);
				judg.bDt = Convert.ToBoolean(flag & 0x01);

				// Judgement enums are shifted by one when indexing this table, so a value of -1
				// reads N/A, 0 Pass, 1 Fail, 2 Warning and 3 Abort.
				string[] sJudge = { "N/A", "Pass", "Fail", "Warning", "Abort" };

				if (opt.bBasicItems == true)
				{
					stream.WriteLine("// Basic items and Result judgment");

					short sWord = hd.uiFileVersion;
					// The version word holds major in the high byte and minor in the low byte;
					// 0x0102 prints as 1.02 because of the two-digit minor format.
					str = string.Format("File Version" + strSep + "{0}.{1:00}", sWord >> 8, sWord & 0xff);
					stream.WriteLine(str);

					sWord = hd.uiKhaVersion;
					str = string.Format("KHA3000 Version" + strSep + "{0}.{1:00}", sWord >> 8, sWord & 0xff);
					stream.WriteLine(str);

					// The limitation standard type indexes the sVfStd table directly, so the type
					// must lie within that table's range.
					str = string.Format("Limitation Standard" + strSep + "{0}", this.sVfStd[(int)(hd.iLmtStdType)]);
					stream.WriteLine(str);

					str2 = "";
					// Measurement type 0, or anything below 1, is labelled Ed1.1; every other
					// value is labelled Ed2.0.
					if (hd.iMeasStdType < 1)
						str2 = "IEC 61000-4-15 Ed1.1";
					else
						str2 = "IEC 61000-4-15 Ed2.0";
					str = string.Format("Measurement Technic" + strSep + "{0}", str2);
					stream.WriteLine(str);

					DateTime rDateTime = hd.dtTestDate;
					// Concatenation formats the date with DateTime's default string for the
					// current culture, so the text differs between machine settings.
					str = "Date of Test" + strSep + rDateTime;
					stream.WriteLine(str);

					// The final judgement and the three channel judgements all use the same +1
					// shift into sJudge.
					str = string.Format("Final Test Result" + strSep + "{0}", sJudge[(int)vrhd.eFinalJudge + 1]);
					stream.WriteLine(str);

					str = string.Format("L1 Test Result" + strSep + "{0}", sJudge[(int)vrCh[0].eChJudge + 1]);
					stream.WriteLine(str);

					str = string.Format("L2 Test Result" + strSep + "{0}", sJudge[(int)vrCh[1].eChJudge + 1]);
					stream.WriteLine(str);

					str = string.Format("L3 Test Result" + strSep + "{0}", sJudge[(int)vrCh[2].eChJudge + 1]);
					stream.WriteLine(str);

					str = string.Format("Number of Measured Segments" + strSep + "{0}", vrhd.lNumSegment);
					stream.WriteLine(str);

					stream.WriteLine("");
				}

				if (opt.bSaveComments == true)
				{
					stream.WriteLine("// Comments");

					str = string.Format("Memo" + strSep + "{0}", comment.sCommentMemo);
					stream.WriteLine(str);

					str = string.Format("Model Name" + strSep + "{0}", comment.sCommentModelName);
					stream.WriteLine(str);

					str = string.Format("Type" + strSep + "{0}", comment.sCommentType);
					stream.WriteLine(str);

					str = string.Format("Serial No" + strSep + "{0}", comment.sCommentSerial);
					stream.WriteLine(str);

					str = string.Format("Company" + strSep + "{0}", comment.sCommentCompany);
					stream.WriteLine(str);

					str = string.Format("Test Engineer" + strSep + "{0}", comment.sCommentTestEngineer);
					stream.WriteLine(str);

					str = string.Format("Operating Mode" + strSep + "{0}", comment.sCommentOperatingMode);
					stream.WriteLine(str);

					str = string.Format("Climatic Condition" + strSep + "{0}", comment.sCommentClimaticCondition);
					stream.WriteLine(str);

					str = string.Format("Supply Source" + strSep + "{0}", comment.sCommentSupplySource);
					stream.WriteLine(str);

					str = string.Format("Reference Impedance" + strSep + "{0}", comment.sCommentReferenceImpedance);
					stream.WriteLine(str);

					stream.WriteLine("");
				}

				if (opt.bSaveTestCondition == true)
				{
					stream.WriteLine("// Test Conditions");

					// Files older than version 1.02 receive short labels without edition years,
					// and the measurement technique is always written as Ed1.1 in that case.
					if (hd.uiFileVersion < 0x102)
					{
						str2 = "";
						if (hd.iLmtStdType == 0)
							str2 = "IEC 61000-3-3 Pst Auto";
						if (hd.iLmtStdType == 1)
							str2 = "IEC 61000-3-3 Manual Sw";
						if (hd.iLmtStdType == 2)
							str2 = "IEC 61000-3-11 Ed1.0";
						str = string.Format("Limitation Standard" + strSep + "{0}", str2);
						stream.WriteLine(str);

						str2 = "IEC 61000-4-15 Ed1.1";
						str = string.Format("Measurement Technic" + strSep + "{0}", str2);
						stream.WriteLine(str);
					}
					else
					{
						str2 = "";
						// Version 0x30A and above, which the format above prints as 3.10, names
						// the 2008 edition of 61000-3-3; earlier versions name the 2005 edition.
						// Type 2 is the same in both branches.
						if (hd.uiKhaVersion >= 0x30A)
						{
							if (hd.iLmtStdType == 0)
								str2 = "IEC 61000-3-3 Ed2.0 (2008)  Pst Auto";
							else if (hd.iLmtStdType == 1)
								str2 = "IEC 61000-3-3 Ed2.0 (2008)  Manual Sw";
							else if (hd.iLmtStdType == 2)
								str2 = "IEC 61000-3-11 Ed1.0 (2000)";
						}
						else
						{
							if (hd.iLmtStdType == 0)
								str2 = "IEC 61000-3-3 Ed1.2 (2005)  Pst Auto";
							else if (hd.iLmtStdType == 1)
								str2 = "IEC 61000-3-3 Ed1.2 (2005)  Manual Sw";
							else if (hd.iLmtStdType == 2)
								str2 = "IEC 61000-3-11 Ed1.0 (2000)";
						}
						str = string.Format("Limitation Standard" + strSep + "{0}", str2);
						stream.WriteLine(str);

						if (hd.iMeasStdType < 1)
							str2 = "IEC 61000-4-15 Ed1.1 (2003)";
						else
							str2 = "IEC 61000-4-15 Ed2.0 (2010)";
						str = string.Format("Measurement Technic" + strSep + "{0}", str2);
						stream.WriteLine(str);
					}

					// Argument 0 passes the separator only so that the real values start at
					// placeholder 1; the {1} to {3} slots take the L1 to L3 voltage ranges.
					str2 = string.Format("L1 {1}V" + strSep + "L2 {2}V" + strSep + "L3 {3}V", strSep, measCh[0].dVoltRange, measCh[1].dVoltRange, measCh[2].dVoltRange);
					str = string.Format("Voltage Range" + strSep + "{0}", str2);
					stream.WriteLine(str);

					string[] ssIrange = { "", "", "" };
					// Current ranges below 1 A keep one decimal and larger ones are rounded to
					// whole amperes, e.g. 0.5 becomes "L1 0.5A" and 20 becomes "L1 20A". The L3
					// part has no trailing separator because it ends the row.
					if (measCh[0].dCurrRange < 1.0)
						ssIrange[0] = string.Format("L1 {1:0.0}A" + strSep, strSep, measCh[0].dCurrRange);
					else
						ssIrange[0] = string.Format("L1 {1:0}A" + strSep, strSep, measCh[0].dCurrRange);
					if (measCh[1].dCurrRange < 1.0)
						ssIrange[1] = string.Format("L2 {1:0.0}A" + strSep, strSep, measCh[1].dCurrRange);
					else
						ssIrange[1] = string.Format("L2 {1:0}A" + strSep, strSep, measCh[1].dCurrRange);
					if (measCh[2].dCurrRange < 1.0)
						ssIrange[2] = string.Format("L3 {1:0.0}A", strSep, measCh[2].dCurrRange);
					else
						ssIrange[2] = string.Format("L3 {1:0}A", strSep, measCh[2].dCurrRange);
					str2 = ssIrange[0] + ssIrange[1] + ssIrange[2];
					str = string.Format("Current Range" + strSep + "{0}", str2);
					stream.WriteLine(str);


					// The 0 format rounds to a whole number, so 230.0 prints as 230V and 49.6 as
					// 50Hz.
					str2 = string.Format("{0:0}V", (cond.dNominalVoltage));
					str = string.Format("Nominal Voltage" + strSep + "{0}", str2);
					stream.WriteLine(str);

					str2 = string.Format("{0:0}Hz", (cond.dNominalFrequency));
					str = string.Format("Nominal Frequency" + strSep + "{0}", str2);
					stream.WriteLine(str);

					string[] sWire = { "1P2W", "1P3W", "3P3W", "3P4W" };
					// The wiring enum's integer value indexes this four-entry table, which has no
					// "---" entry, unlike sWiring above.
					str2 = sWire[(int)(hd.eWiringMethod)];
					str = string.Format("Wiring Method" + strSep + "{0}", str2);
					stream.WriteLine(str);

					string[] sCh = { "L1", "L2", "L3" };
					string[] sSource = { "Voltage ", "Current ", "EXT " };
					// The PLL source and channel values index their tables directly, e.g. source 1
					// and channel 2 give "Current L3".
					str2 = sSource[(int)(meas.head.iPllSource)] + sCh[(int)(meas.head.iPllChannel)];
					str = string.Format("PLL Source" + strSep + "{0}", str2);
					stream.WriteLine(str);


					// Type 0 writes the Pst timing, dmax limit, both margins and all five judge
					// factors.
					if (hd.iLmtStdType == 0)
					{
						// 測定時間（Pst積算時間）
						int lTime;
						lTime = cond.iPstMeasTime;
						// The stored time is in seconds and is split into minutes and remaining
						// seconds, e.g. 150 gives "2min 30s".
						str2 = string.Format("{0}min {1}s", lTime / 60, lTime % 60);
						str = string.Format("Pst Measurement Time" + strSep + "{0}", str2);
						stream.WriteLine(str);
						// Pst積算回数
						str2 = string.Format("{0}", cond.iPstMeasCnt);
						str = string.Format("Pst Measurement Count" + strSep + "{0}", str2);
						stream.WriteLine(str);
						// dmax制限値
						str2 = sDMax[(int)(cond.eDmaxLimit)];
						str = string.Format("dmax Limit Value" + strSep + "{0}", str2);
						stream.WriteLine(str);

						// フリッカーマージン
						str2 = string.Format("{0}%", cond.iFlkMargin);
						str = string.Format("Flicker Margin" + strSep + "{0}", str2);
						stream.WriteLine(str);
						// dマージン
						str2 = string.Format("{0}%", cond.iDMargin);
						str = string.Format("d Margin" + strSep + "{0}", str2);
						stream.WriteLine(str);

						// 判定ファクタ
						str2 = "No";
						if (judg.bPlt)
							str2 = "Yes";
						str = string.Format("Judge Factor Plt" + strSep + "{0}", str2);
						stream.WriteLine(str);
						str2 = "No";
						if (judg.bPst)
							str2 = "Yes";
						str = string.Format("Judge Factor Pst" + strSep + "{0}", str2);
						stream.WriteLine(str);
						str2 = "No";
						if (judg.bDc)
							str2 = "Yes";
						str = string.Format("Judge Factor dc" + strSep + "{0}", str2);
						stream.WriteLine(str);
						str2 = "No";
						if (judg.bDmax)
							str2 = "Yes";
						str = string.Format("Judge Factor dmax" + strSep + "{0}", str2);
						stream.WriteLine(str);
						str2 = "No";
						if (judg.bDt)
							str2 = "Yes";
						// The label for the d(t) factor comes from getStrTmax for this header, so
						// its wording can differ between files.
						str = string.Format("Judge Factor " + getStrTmax(hd, "", "") + strSep + "{0}", str2);
						stream.WriteLine(str);
					}

					// Type 1 writes d-measurement timing instead of Pst timing and only the dc,
					// dmax and d(t) judge factors, because it has no Pst or Plt result.
					if (hd.iLmtStdType == 1)
					{
						int lTime;
						// 測定時間（dmax測定時間）
						lTime = cond.iDMeasTime;
						str2 = string.Format("{0}min {1}s", lTime / 60, lTime % 60);
						str = string.Format("d Measurement Time" + strSep + "{0}", str2);
						stream.WriteLine(str);
						// dmax測定回数
						str2 = string.Format("{0}", cond.iDMeasCnt);
						str = string.Format("d Measurement Count" + strSep + "{0}", str2);
						stream.WriteLine(str);

						// dmax制限値
						str2 = sDMax[(int)(cond.eDmaxLimit)];
						str = string.Format("dmax Limit Value" + strSep + "{0}", str2);
						stream.WriteLine(str);

						// dマージン
						str2 = string.Format("{0}%", cond.iDMargin);
						str = string.Format("d Margin" + strSep + "{0}", str2);
						stream.WriteLine(str);

						// 判定ファクタ
						str2 = "No";
						if (judg.bDc)
							str2 = "Yes";
						str = string.Format("Judge Factor dc" + strSep + "{0}", str2);
						stream.WriteLine(str);
						str2 = "No";
						if (judg.bDmax)
							str2 = "Yes";
						str = string.Format("Judge Factor dmax" + strSep + "{0}", str2);
						stream.WriteLine(str);
						str2 = "No";
						if (judg.bDt)
							str2 = "Yes";
						str = string.Format("Judge Factor " + getStrTmax(hd, "", "") + strSep + "{0}", str2);
						stream.WriteLine(str);
					}

					string[] ZsysType = { "0.25ohm + jn0.25ohm (1P)", "0.15ohm + jn0.15ohm (3P)", "Specified (1P)", "Specified (3P)" };
					// Type 2 writes the Pst settings and five judge factors with a fixed d(t)>3.3%
					// label, followed by the test impedance block.
					if (hd.iLmtStdType == 2)	// 3-11
					{
						int lTime;
						// 測定時間（Pst積算時間）
						lTime = cond.iPstMeasTime;
						str2 = string.Format("{0}min {1}s", lTime / 60, lTime % 60);
						str = string.Format("Pst Measurement Time" + strSep + "{0}", str2);
						stream.WriteLine(str);
						// Pst積算回数
						str2 = string.Format("{0}", cond.iPstMeasCnt);
						str = string.Format("Pst Measurement Count" + strSep + "{0}", str2);
						stream.WriteLine(str);
						// dmax制限値
						str2 = sDMax[(int)(cond.eDmaxLimit)];
						str = string.Format("dmax Limit Value" + strSep + "{0}", str2);
						stream.WriteLine(str);

						// 判定ファクタ
						str2 = "No";
						if (judg.bPlt)
							str2 = "Yes";
						str = string.Format("Judge Factor Plt" + strSep + "{0}", str2);
						stream.WriteLine(str);
						str2 = "No";
						if (judg.bPst)
							str2 = "Yes";
						str = string.Format("Judge Factor Pst" + strSep + "{0}", str2);
						stream.WriteLine(str);
						str2 = "No";
						if (judg.bDc)
							str2 = "Yes";
						str = string.Format("Judge Factor dc" + strSep + "{0}", str2);
						stream.WriteLine(str);
						str2 = "No";
						if (judg.bDmax)
							str2 = "Yes";
						str = string.Format("Judge Factor dmax" + strSep + "{0}", str2);
						stream.WriteLine(str);
						str2 = "No";
						if (judg.bDt)
							str2 = "Yes";
						str = string.Format("Judge Factor d(t)>3.3%" + strSep + "{0}", str2);
						stream.WriteLine(str);

						// テスト インピーダンス Z test
						str2 = ZsysType[(int)(cond.eTestImpType)];
						str = string.Format("Test Impedance Z test" + strSep + "{0}", str2);
						stream.WriteLine(str);

						// Types at or above the Enable_1P value print the stored Ra, Xa, Rn and Xn
						// with two decimals; lower types print "---" for all four so the report
						// keeps the same rows.
						if ((int)cond.eTestImpType >= (int)KhaDataConv_TestImpActiveEnum.KhaDataConv_TestImpActive_Enable_1P)
						{
							// テスト インピーダンス Ra test
							str2 = string.Format("{0:0.00}ohm", cond.dTestImpRA);
							str = string.Format("Test Impedance Ra test" + strSep + "{0}", str2);
							stream.WriteLine(str);
							// テスト インピーダンス Xa test
							str2 = string.Format("{0:0.00}ohm", cond.dTestImpXA);
							str = string.Format("Test Impedance Xa test" + strSep + "{0}", str2);
							stream.WriteLine(str);
							// テスト インピーダンス Rn test
							str2 = string.Format("{0:0.00}ohm", cond.dTestImpRN);
							str = string.Format("Test Impedance Rn test" + strSep + "{0}", str2);
							stream.WriteLine(str);
							// テスト インピーダンス Xn test
							str2 = string.Format("{0:0.00}ohm", cond.dTestImpXN);
							str = string.Format("Test Impedance Xn test" + strSep + "{0}", str2);
							stream.WriteLine(str);
						}
						else
						{
							// テスト インピーダンス Ra test
							str2 = "---";
							str = string.Format("Test Impedance Ra test" + strSep + "{0}", str2);
							stream.WriteLine(str);
							// テスト インピーダンス Xa test
							str = string.Format("Test Impedance Xa test" + strSep + "{0}", str2);
							stream.WriteLine(str);
							// テスト インピーダンス Rn test
							str = string.Format("Test Impedance Rn test" + strSep + "{0}", str2);
							stream.WriteLine(str);
							// テスト インピーダンス Xn test
							str = string.Format("Test Impedance Xn test" + strSep + "{0}", str2);
							stream.WriteLine(str);
						}
					} // end 3-11

					string[] sInputTrm = { "Shunt", "Sensor", "BNC" };
					string[] sCompSwitch = { "Enabled", "Disabled" };
					// Current input terminal enums index the Shunt/Sensor/BNC table per channel,
					// with the separator again passed as unused argument 0.
					str2 = string.Format("L1 {1}" + strSep + "L2 {2}" + strSep + "L3 {3}",
									strSep,
									sInputTrm[(int)(measCh[0].eCurrInputTerm)],
									sInputTrm[(int)(measCh[1].eCurrInputTerm)],
									sInputTrm[(int)(measCh[2].eCurrInputTerm)]);
					str = string.Format("Current Input Terminal" + strSep + "{0}", str2);
					stream.WriteLine(str);

					// bItem stays true for KHA versions below 0x103 (1.03) and becomes false from
					// 1.03 on; for those files the phase, scaling, ratio and crest-factor rows are
					// left out.
					bool bItem = true;
					if (hd.uiKhaVersion >= (1 << 8))
					{
						if (hd.uiKhaVersion >= (1 << 8) + 3)
							bItem = false;
					}
					if (bItem == true)
					{
						str2 = string.Format("L1 {1:0.00}deg" + strSep + "L2 {2:0.00}deg" + strSep + "L3 {3:0.00}deg",
											strSep, measCh[0].dViPhase, measCh[1].dViPhase, measCh[2].dViPhase);
						str = string.Format("V/I Phase Adj" + strSep + "{0}", str2);
						stream.WriteLine(str);

						// The scaling flag plus one indexes sCompSwitch, so a stored -1 prints
						// Enabled and 0 prints Disabled.
						str2 = string.Format("L1 {1}" + strSep + "L2 {2}" + strSep + "L3 {3}",
										strSep,
										sCompSwitch[measCh[0].bDoVoltScale + 1],
										sCompSwitch[measCh[1].bDoVoltScale + 1],
										sCompSwitch[measCh[2].bDoVoltScale + 1]);
						str = string.Format("Voltage Scaling" + strSep + "{0}", str2);
						stream.WriteLine(str);
						str2 = string.Format("L1 {1:0.000}" + strSep + "L2 {2:0.000}" + strSep + "L3 {3:0.000}",
										strSep, measCh[0].dPtRatio, measCh[1].dPtRatio, measCh[2].dPtRatio);
						str = string.Format("PT Ratio" + strSep + "{0}", str2);
						stream.WriteLine(str);

						str2 = string.Format("L1 {1:0.00}" + strSep + "L2 {2:0.00}" + strSep + "L3 {3:0.00}",
										strSep, measCh[0].dVoltCf, measCh[1].dVoltCf, measCh[2].dVoltCf);
						str = string.Format("Voltage CF" + strSep + "{0}", str2);
						stream.WriteLine(str);

						str2 = string.Format("L1 {1}" + strSep + "L2 {2}" + strSep + "L3 {3}",
										strSep,
										sCompSwitch[measCh[0].bDoCurrScale + 1],
										sCompSwitch[measCh[1].bDoCurrScale + 1],
										sCompSwitch[measCh[2].bDoCurrScale + 1]);
						str = string.Format("Current Scaling" + strSep + "{0}", str2);
						stream.WriteLine(str);
						str2 = string.Format("L1 {1:0.000}" + strSep + "L2 {2:0.000}" + strSep + "L3 {3:0.000}",
										strSep, measCh[0].dCtRatio, measCh[1].dCtRatio, measCh[2].dCtRatio);
						str = string.Format("CT Ratio" + strSep + "{0}", str2);
						stream.WriteLine(str);

						str2 = string.Format("L1 {1:0.00}" + strSep + "L2 {2:0.00}" + strSep + "L3 {3:0.00}",
										strSep, measCh[0].dCurrCf, measCh[1].dCurrCf, measCh[2].dCurrCf);
						str = string.Format("Current CF" + strSep + "{0}", str2);
						stream.WriteLine(str);

						// This row prints the external sensor ratio in mV/A, although its label is
						// the same as the CT ratio row above.
						str2 = string.Format("L1 {1:0.000}mV/A" + strSep + "L2 {2:0.000}mV/A" + strSep + "L3 {3:0.000}mV/A",
										strSep, measCh[0].dExtCsRatio, measCh[1].dExtCsRatio, measCh[2].dExtCsRatio);
						str = string.Format("CT Ratio" + strSep + "{0}", str2);
						stream.WriteLine(str);
					}

					stream.WriteLine("");
				}

				// bType maps the L1, L2 and L3 save options to channel indices 0 to 2, which every
				// channel table below checks.
				double dTime = 0.0;
				bool[] bType = { false, false, false };
				bType[0] = opt.bSaveL1;
				bType[1] = opt.bSaveL2;
				bType[2] = opt.bSaveL3;
				// The segment count in the test-result header bounds every per-segment loop in the
				// result list, flicker list, segment information and VF sections.
				int lSegMax = vrhd.lNumSegment;

				// All MAX_SEGMENTCOUNT_MANUALTEST slots are copied for each channel, not just the
				// measured ones, so dSeg always holds a full table.
				for (int j = 0; j < FormMain.MAX_SEGMENTCOUNT_MANUALTEST; j++)
				{
					dSeg[0, j] = vr.ch[0].aResultSeg[j];
					dSeg[1, j] = vr.ch[1].aResultSeg[j];
					dSeg[2, j] = vr.ch[2].aResultSeg[j];
				}
				// The default of 6.0 remains if the enum matches none of the three cases;
				// otherwise 4, 6 or 7 percent becomes the numeric limit shown in the limit rows.
				double dLimit_dmax = 6.0;
				switch (cond.eDmaxLimit)
				{
					case KhaDataConv_VfDmaxLimitEnum.KhaDataConv_VfDmaxLimit_4:
						dLimit_dmax = 4.0;
						break;
					case KhaDataConv_VfDmaxLimitEnum.KhaDataConv_VfDmaxLimit_6:
						dLimit_dmax = 6.0;
						break;
					case KhaDataConv_VfDmaxLimitEnum.KhaDataConv_VfDmaxLimit_7:
						dLimit_dmax = 7.0;
						break;
				}

				double wkTime = 0.0;
				// The data interval in seconds converts sample indices into times, e.g. index 150
				// at 0.01 s is 1.5 s.
				double dInter = vr.head.dDataIntervalSec;
				bool bNonSteady = false;

				// Result List
				if (opt.bSaveResultList == true)
				{
					// The whole section, including its heading, is skipped when no channel is
					// selected.
					if (bType[0] == true || bType[1] == true || bType[2] == true)
					{
						stream.WriteLine("// Result List");
						for (int i = 0; i <= 2; i++)
						{
							if (bType[i] == true)
							{
								bool b1P2W = false;
								bool b1P3W = false;
								// With 1P2W wiring only L1 carries data, so L2 and L3 are flagged;
								// with 1P3W only L3 is flagged.
								if (i == 1 && strWiring.Contains("1P2W") == true)
									b1P2W = true;
								if (i == 2 && strWiring.Contains("1P2W") == true)
									b1P2W = true;
								if (i == 2 && strWiring.Contains("1P3W") == true)
									b1P3W = true;
								string str1 = "";
								string str3 = "";
								string str4 = "";
								string str5 = "";
								string str6 = "";
								string str7 = "";
								str = "";
								str2 = "";
								// The limit row holds fixed limits for enabled factors only: Plt
								// 0.65, Pst 1.0, dc 3.3 and the dmax limit chosen above, with d(t)
								// as " 500"; a disabled factor leaves its cell empty. sPlt is a
								// FormMain member, not a local, and is read again by the Plt
								// tables.
								if (judg.bPlt == true)
									sPlt = string.Format("{0:0.000}", 0.65);
								if (judg.bPst == true)
									str3 = string.Format("{0:0.000}", 1.0);
								if (judg.bDmax == true)
									str5 = string.Format("{0:0.000}", dLimit_dmax);
								if (judg.bDc == true)
									str4 = string.Format("{0:0.000}", 3.3);
								if (judg.bDt == true)
									str6 = " 500";

								// str2 holds the channel label, e.g. "L2" for i = 1, which becomes
								// the first cell of the limit row and of each data row.
								str2 = string.Format("L{0}", i + 1);
								if (hd.iLmtStdType == 0)
								{
									// "Ch{0}Segment" expands to "Ch", separator, "Segment", so the
									// header's first two cells sit above the channel label and
									// segment number columns.
									str = string.Format("Ch{0}Segment" + strSep + "Pst" + strSep + "dmax[%]" + strSep + "dc[%]" + strSep + "{1}" + strSep + "Judge", strSep, getStrTmax(hd, "", "[ms]"));
									stream.WriteLine(str);
									str = string.Format("{1}" + strSep + "{2}" + strSep + "{3}" + strSep + "{4}" + strSep + "{5}" + strSep + "{6}" + strSep + "{7}",
										strSep, str2, "Limit", str3, str5, str4, str6, " ");
									stream.WriteLine(str);
								}
								if (hd.iLmtStdType == 1)
								{
									// Type 1 has no limit row under this header; its limits are
									// written with the Total table after the segment rows.
									str = string.Format("Ch{0}Segment" + strSep + "dmax[%]" + strSep + "dc[%]" + strSep + "{1}", strSep, getStrTmax(hd, "", "[ms]"));
									stream.WriteLine(str);
								}
								if (hd.iLmtStdType == 2)
								{
									str = string.Format("Ch{0}Segment" + strSep + "Pst" + strSep + "dmax[%]" + strSep + "dc[%]" + strSep + "d(t)>3.3%[ms]" + strSep + "Zsys1-3[ohm]" + strSep + "Judge", strSep);
									stream.WriteLine(str);
									str = string.Format("{1}" + strSep + "{2}" + strSep + "{3}" + strSep + "{4}" + strSep + "{5}" + strSep + "{6}" + strSep + "{7}",
										strSep, str2, "Limit", str3, str5, str4, str6, " ");
									stream.WriteLine(str);
								}

								// Segments run from 0 to the header count minus 1, and each row
								// shows a one-based segment number.
								for (int k = 0; k < lSegMax; k++)
								{
									bNonSteady = false;
									// A segment with a steady-state count below 1 counts as
									// non-steady, and its dc value is then written as 0.000.
									if (dSeg[i, k].lSteadyStateCnt < 1)
									{
										bNonSteady = true;
									}
									if (hd.iLmtStdType == 0)
									{
										str2 = string.Format("L{0}", i + 1);
										str3 = string.Format("{0}", k + 1);
										str4 = string.Format("{0:0.000}", dSeg[i, k].dPst);
										str5 = string.Format("{0:0.000}", dSeg[i, k].dDmax);
										// wkTime is the dc window length in seconds. For example
										// start 100 and end 102 at 0.01 s give 0.02 s, which is
										// below 0.1, so under measurement type 1 or above dc is
										// written as 0.000.
										wkTime = (dSeg[i, k].lDcEndNdx * dInter) - (dSeg[i, k].lDcStartNdx * dInter);
										if (bNonSteady == true)
										{
											str6 = string.Format("{0:0.000}", 0.0);
										}
										else if ((wkTime < 0.1) && (hd.iMeasStdType > 0))
										{
											str6 = string.Format("{0:0.000}", 0.0);
										}
										else
										{
											str6 = string.Format("{0:0.000}", dSeg[i, k].dDc);
										}
										str7 = string.Format("{0}", dSeg[i, k].lDt);
										if (str5.Contains("non-steady") && str6.Contains("non-steady") && str7.Contains("non-steady"))
										{
												str6 = "";
												str7 = "";
												str = "";
										}
										else
											str = sJudge[(int)dSeg[i, k].eSegJudge + 1];
										// For a channel flagged by the wiring checks, the Pst cell
										// becomes the wiring tag and all later cells are cleared,
										// which selects the short three-cell row below.
										if (i == 1 && strWiring.Contains("1P2W") == true)
										{
											str4 = "(1P2W)";
											str5 = "";
											str6 = "";
											str7 = "";
											str = "";
										}
										if (i == 2 && strWiring.Contains("1P2W") == true)
										{
											str4 = "(1P2W)";
											str5 = "";
											str6 = "";
											str7 = "";
											str = "";
										}
										if (i == 2 && strWiring.Contains("1P3W") == true)
										{
											str4 = "(1P3W)";
											str5 = "";
											str6 = "";
											str7 = "";
											str = "";
										}
										// Empty trailing cells pick a shorter row: three cells
										// when everything after Pst is empty, four when only dmax
										// remains, otherwise all seven including the judgement.
										if ((str5 == "") && (str6 == "") && (str7 == "") && (str == ""))
										{
											str = string.Format("{1}" + strSep + "{2}" + strSep + "{3}",
												strSep, str2, str3, str4);
											stream.WriteLine(str);
										}
										else if ((str6 == "") && (str7 == "") && (str == ""))
										{
											str = string.Format("{1}" + strSep + "{2}" + strSep + "{3}" + strSep + "{4}",
												strSep, str2, str3, str4, str5);
											stream.WriteLine(str);
										}
										else
										{
											str = string.Format("{1}" + strSep + "{2}" + strSep + "{3}" + strSep + "{4}" + strSep + "{5}" + strSep + "{6}" + strSep + "{7}",
												strSep, str2, str3, str4, str5, str6, str7, str);
											stream.WriteLine(str);
										}
									}
									// Type 1 rows contain channel, segment, dmax, dc and d(t),
									// with no Pst and no judgement, and they ignore the wiring
									// tags.
									if (hd.iLmtStdType == 1)
									{
										str2 = string.Format("L{0}", i + 1);
										str3 = string.Format("{0}", k + 1);
										str5 = string.Format("{0:0.000}", dSeg[i, k].dDmax);
										// The same dc window test as type 0 applies, so a window
										// shorter than 0.1 s under measurement type 1 or above
										// prints 0.000.
										wkTime = (dSeg[i, k].lDcEndNdx * dInter) - (dSeg[i, k].lDcStartNdx * dInter);
										if (bNonSteady == true)
										{
											str6 = string.Format("{0:0.000}", 0.0);
										}
										else if ((wkTime < 0.1) && (hd.iMeasStdType > 0))
										{
											str6 = string.Format("{0:0.000}", 0.0);
										}
										else
										{
											str6 = string.Format("{0:0.000}", dSeg[i, k].dDc);
										}
										str7 = string.Format("{0}", dSeg[i, k].lDt);
										str = string.Format("{1}" + strSep + "{2}" + strSep + "{3}" + strSep + "{4}" + strSep + "{5}",
											strSep, str2, str3, str5, str6, str7);
										stream.WriteLine(str);
									}
									if (hd.iLmtStdType == 2)
									{
										str1 = "";
										str2 = string.Format("L{0}", i + 1);
										str3 = string.Format("{0}", k + 1);
										str4 = string.Format("{0:0.000}", dSeg[i, k].dPst);
										str5 = string.Format("{0:0.000}", dSeg[i, k].dDmax);
										wkTime = (dSeg[i, k].lDcEndNdx * dInter) - (dSeg[i, k].lDcStartNdx * dInter);
										if (bNonSteady == true)
										{
											str6 = string.Format("{0:0.000}", 0.0);
										}
										else if ((wkTime < 0.1) && (hd.iMeasStdType > 0))
										{
											str6 = string.Format("{0:0.000}", 0.0);
										}
										else
										{
											str6 = string.Format("{0:0.000}", dSeg[i, k].dDc);
										}
										str7 = string.Format("{0}", dSeg[i, k].lDt);
										// Only the Zsys value named by eZsysMinNum is printed,
										// tagged sys1 to sys3; any other value leaves str1 empty
										// because it was reset at the start of this row.
										switch (dSeg[i, k].eZsysMinNum)
										{
											case KhaDataConv_VF_ZsysMinEnum.KhaDataConv_VF_SYS1:
												str1 = string.Format("{0:0.000} (sys1)", dSeg[i, k].dZsys1);
												break;
											case KhaDataConv_VF_ZsysMinEnum.KhaDataConv_VF_SYS2:
												str1 = string.Format("{0:0.000} (sys2)", dSeg[i, k].dZsys2);
												break;
											case KhaDataConv_VF_ZsysMinEnum.KhaDataConv_VF_SYS3:
												str1 = string.Format("{0:0.000} (sys3)", dSeg[i, k].dZsys3);
												break;
										}
										// The judgement text is looked up first and then placed as
										// the last cell of the nine-placeholder row.
										str = sJudge[(int)dSeg[i, k].eSegJudge + 1];
										str = string.Format("{1}" + strSep + "{2}" + strSep + "{3}" + strSep + "{4}" + strSep + "{5}" + strSep + "{6}" + strSep + "{7}" + strSep + "{8}",
											strSep, str2, str3, str4, str5, str6, str7, str1, str);
										stream.WriteLine(str);
									}
								} // end for k
								stream.WriteLine("");

								// The Plt table has a header, a limit row with sPlt, and one
								// Measurement row. A flagged channel shows only its wiring tag;
								// otherwise it shows the channel's Plt with three decimals and its
								// judgement.
								if (hd.iLmtStdType == 0)
								{
									str = string.Format("Ch{0}Plt" + strSep + "Value" + strSep + "Judge", strSep);
									stream.WriteLine(str);
									str = string.Format("{1}" + strSep + "{2}" + strSep + "{3}",
										strSep, str2, "Limit", sPlt);
									stream.WriteLine(str);
									if (b1P2W)
									{
										str = string.Format("Measurement" + strSep + "{0}",
															"(1P2W)");
										stream.WriteLine(str);
									}
									else if (b1P3W)
									{
										str = string.Format("Measurement" + strSep + "{0}",
															"(1P3W)");
										stream.WriteLine(str);
									}
									else
									{
										str2 = string.Format("{1:0.000}" + strSep + "{2}",
															strSep,
															vr.ch[i].dPlt,
															sJudge[(int)vr.ch[i].ePltJudge + 1]);
										str = string.Format("Measurement" + strSep + "{0}",
															str2);
										stream.WriteLine(str);
									}
								}
								if (hd.iLmtStdType == 1)
								{
									// The Total table for type 1 lists limits, then an Average row
									// with only dmax, then a Maximum row with dmax, dc and d(t)
									// maxima from the per-channel results.
									str = string.Format("Ch{0}Total" + strSep + "dmax[%]" + strSep + "dc[%]" + strSep + "{1}", strSep, getStrTmax(hd, "", "[ms]"));
									stream.WriteLine(str);

									// str5 to str7 are cleared and then filled only for enabled
									// factors, so a disabled factor's cell stays empty.
									str5 = "";
									str6 = "";
									str7 = "";
									if (judg.bDmax == true)
										str5 = string.Format("{0:0.000}", dLimit_dmax);
									if (judg.bDc == true)
										str6 = string.Format("{0:0.000}", 3.3);
									if (judg.bDt == true)
										str7 = " 500";

									str = string.Format("{1}" + strSep + "{2}" + strSep + "{3}" + strSep + "{4}" + strSep + "{5}",
															strSep,
															str2, "Limit", str5, str6, str7);
									stream.WriteLine(str);

									// The trailing separator after the average leaves an empty dc
									// cell, so the value lines up under the dmax column.
									str3 = string.Format("{1:0.000}" + strSep,
															strSep,
															vrCh[i].dDmaxAve);
									str = string.Format("{1}" + strSep + "Average" + strSep + "{2}",
															strSep,
															str2, str3);
									stream.WriteLine(str);
									str3 = string.Format("{1:0.000}" + strSep + "{2:0.000}" + strSep + "{3}",
															strSep, vrCh[i].dDmaxMax, vrCh[i].dDcMax, vrCh[i].lDtMax);
									str = string.Format("{1}" + strSep + "Maximum" + strSep + "{2}",
															strSep,
															str2, str3);
									stream.WriteLine(str);
								}
								if (hd.iLmtStdType == 2)
								{
									str = string.Format("Ch{0}Plt" + strSep + "Value" + strSep + "Zsys4[ohm]" + strSep + "Judge", strSep);
									stream.WriteLine(str);
									str = string.Format("{1}" + strSep + "{2}" + strSep + "{3}",
										strSep, str2, "Limit", sPlt);
									stream.WriteLine(str);

									// Zsys4 is divided by 1000 for the [ohm] column, so a stored
									// 250 prints as 0.250.
									str3 = string.Format("{1:0.000}" + strSep + "{2:0.000}" + strSep + "{3}",
															strSep,
															vr.ch[i].dPlt,
															vrCh[i].dZsys4 / 1000.0,
															sJudge[(int)vr.ch[i].ePltJudge + 1]);
									str = string.Format("{1}" + strSep + "Measurement" + strSep + "{2}",
															strSep,
															str2, str3);
									stream.WriteLine(str);
								}

								stream.WriteLine("");
							} // end if(btype)
						}
					}
				}

				// Flicker List
				str = "";
				string str1_val_p0p1 = "";
				string str1_val_p1s = "";
				string str1_val_p3s = "";
				string str1_val_p10s = "";
				string str1_val_p50s = "";
				dTime = 0.0;
				wkTime = 0.0;
				// The interval is read again from the same header, so this section and the later
				// ones use the same conversion as the result list.
				dInter = vr.head.dDataIntervalSec;

				if (opt.bSaveFlickerList == true)
				{
					if (bType[0] == true || bType[1] == true || bType[2] == true)
					{
						stream.WriteLine("// Flicker List");
						// Percentile tables exist only for types 0 and 2; for type 1 only the
						// section heading is written.
						if (hd.iLmtStdType == 0 || hd.iLmtStdType == 2)
						{
							for (int i = 0; i <= 2; i++)
							{
								if (bType[i] == true)
								{
									bool b1P2W = false;
									bool b1P3W = false;
									if (i == 1 && strWiring.Contains("1P2W") == true)
										b1P2W = true;
									if (i == 2 && strWiring.Contains("1P2W") == true)
										b1P2W = true;
									if (i == 2 && strWiring.Contains("1P3W") == true)
										b1P3W = true;

									// The header has Pst plus five percentile columns, and each
									// unflagged row fills them from the per-channel segment
									// results with three decimals.
									str = string.Format("Ch{0}Segment" + strSep + "Pst" + strSep + "P0.1" + strSep + "P1S" + strSep + "P3S" + strSep + "P10S" + strSep + "P50S", strSep);
									stream.WriteLine(str);
									for (int k = 0; k < lSegMax; k++)
									{
										str2 = string.Format("L{0}", i + 1);
										string str3 = string.Format("{0}", k + 1);
										string str4 = string.Format("{0:0.000}", vrCh[i].aResultSeg[k].dPst);
										str1_val_p0p1 = string.Format("{0:0.000}", vrCh[i].aResultSeg[k].dP0p1);
										str1_val_p1s = string.Format("{0:0.000}", vrCh[i].aResultSeg[k].dP1s);
										str1_val_p3s = string.Format("{0:0.000}", vrCh[i].aResultSeg[k].dP3s);
										str1_val_p10s = string.Format("{0:0.000}", vrCh[i].aResultSeg[k].dP10s);
										str1_val_p50s = string.Format("{0:0.000}", vrCh[i].aResultSeg[k].dP50s);
										// A channel flagged by wiring gets a three-cell row with
										// the wiring tag instead of values, although the values
										// above were already formatted.
										if (b1P2W == true)
										{
											str = string.Format("{1}" + strSep + "{2}" + strSep + "{3}",
												strSep, str2, str3, "(1P2W)");
											stream.WriteLine(str);
										}
										else if (b1P3W == true)
										{
											str = string.Format("{1}" + strSep + "{2}" + strSep + "{3}",
												strSep, str2, str3, "(1P3W)");
											stream.WriteLine(str);
										}
										else
										{
											str = string.Format("{1}" + strSep + "{2}" + strSep + "{3}" + strSep + "{4}" + strSep + "{5}" + strSep + "{6}" + strSep + "{7}" + strSep + "{8}",
												strSep, str2, str3, str4, str1_val_p0p1, str1_val_p1s, str1_val_p3s, str1_val_p10s, str1_val_p50s);
											stream.WriteLine(str);
										}
									}

									stream.WriteLine("");
								}
							}
						}
					}
				}


				// Segment Information
				int lenSteady;
				string str_starIndex_dc = "";
				string str_endIndex_dc = "";
				string str_startIndex_dmax = "";
				string str_endIndex_dmax = "";
				string str_startIndex_dt = "";
				string str_endIndex_dt = "";
				string str_steady = "";
				dTime = 0.0;
				wkTime = 0.0;
				double dData = 0.0;
				dInter = vr.head.dDataIntervalSec;

				if (opt.bSaveSegmentInfo == true)
				{
					if (bType[0] == true || bType[1] == true || bType[2] == true)
					{
						stream.WriteLine("// Segment Information");
						for (int i = 0; i <= 2; i++)
						{
							if (bType[i] == true)
							{
								bool b1P2W = false;
								bool b1P3W = false;
								if (i == 1 && strWiring.Contains("1P2W") == true)
									b1P2W = true;
								if (i == 2 && strWiring.Contains("1P2W") == true)
									b1P2W = true;
								if (i == 2 && strWiring.Contains("1P3W") == true)
									b1P3W = true;

								// Columns give start and end times in seconds for the dc, dmax and
								// d(t) windows, plus the steady count; the d(t) label comes from
								// getStrTmax with a [s] suffix.
								str = string.Format("Ch{0}Segment" + strSep + "Start dc[s]" + strSep + "End dc[s]" + strSep + "Start dmax[s]" + strSep + "End dmax[s]" + strSep + "Start {1}" + strSep + "End {1}" + strSep + "Steady Count", strSep, getStrTmax(hd, "", "[s]"));
								stream.WriteLine(str);
								for (int k = 0; k < lSegMax; k++)
								{
									bNonSteady = false;
									if (dSeg[i, k].lSteadyStateCnt < 1)
									{
										bNonSteady = true;
									}
									str2 = string.Format("L{0}", i + 1);
									string str3 = string.Format("{0}", k + 1);
									// Start times are index times interval minus one second,
									// clamped at zero. For example index 150 at 0.01 s gives 0.5,
									// and index 50 gives -0.5, which is clamped to 0.0.
									dData = ((double)vr.ch[i].aResultSeg[k].lDcStartNdx);
									dData *= dInter;
									dData -= 1.0;
									wkTime = (dSeg[i, k].lDcEndNdx * dInter) - (dSeg[i, k].lDcStartNdx * dInter);
									if (dData < 0.0)
										dData = (double)0.0;

									// Non-steady segments, and windows shorter than 0.1 s under
									// measurement type 1 or above, show "----" for both dc times;
									// otherwise the end time is the end index times interval, with
									// no offset.
									if (bNonSteady == true)
									{
										str_starIndex_dc = "----";
										str_endIndex_dc = "----";
									}
									else if ((wkTime < 0.1) && (hd.iMeasStdType > 0))
									{
										str_starIndex_dc = "----";
										str_endIndex_dc = "----";
									}
									else
									{
										str_starIndex_dc = string.Format("{0:0.0}", dData);
										dData = ((double)vr.ch[i].aResultSeg[k].lDcEndNdx);
										dData *= dInter;
										str_endIndex_dc = string.Format("{0:0.0}", dData);
									}

									dData = ((double)vr.ch[i].aResultSeg[k].lDmaxStartNdx);
									dData *= dInter;
									dData -= 1.0;
									dTime = ((double)vr.ch[i].aResultSeg[k].lDmaxEndNdx);
									dTime *= dInter;
									if (dData < 0.0)
										dData = (double)0.0;
									// When both the clamped start and the end are below 0.01 s,
									// which is the case when both indices are zero, the window is
									// treated as absent and "----" is shown.
									if ((dData < 0.01) && (dTime < 0.01))
									{
										str_startIndex_dmax = "----";
										str_endIndex_dmax = "----";
									}
									else
									{
										str_startIndex_dmax = string.Format("{0:0.0}", dData);
										str_endIndex_dmax = string.Format("{0:0.0}", dTime);
									}

									// The d(t) window uses the same rules as dmax: the start is
									// shifted back one second and clamped at zero, the end is
									// unshifted, and both near zero print "----".
									dData = ((double)vr.ch[i].aResultSeg[k].lDtStartNdx);
									dData *= dInter;
									dData -= 1.0;
									dTime = ((double)vr.ch[i].aResultSeg[k].lDtEndNdx);
									dTime *= dInter;
									if (dData < 0.0)
										dData = (double)0.0;
									if ((dData < 0.01) && (dTime < 0.01))
									{
										str_startIndex_dt = "----";
										str_endIndex_dt = "----";
									}
									else
									{
										str_startIndex_dt = string.Format("{0:0.0}", dData);
										str_endIndex_dt = string.Format("{0:0.0}", dTime);
									}

									lenSteady = vr.ch[i].aResultSeg[k].lSteadyStateCnt;
									// A steady count below 1 prints "non-steady" instead of the
									// number.
									if (lenSteady < 1)
										str_steady = "non-steady";
									else
										str_steady = string.Format("{0}", lenSteady);

									if (b1P2W == true)
									{
										str = string.Format("{1}" + strSep + "{2}" + strSep + "{3}",
											strSep, str2, str3, "(1P2W)");
										stream.WriteLine(str);
									}
									else if (b1P3W == true)
									{
										str = string.Format("{1}" + strSep + "{2}" + strSep + "{3}",
											strSep, str2, str3, "(1P3W)");
										stream.WriteLine(str);
									}
									else
									{
										str = string.Format("{1}" + strSep + "{2}" + strSep + "{3}" + strSep + "{4}" + strSep + "{5}" + strSep + "{6}" + strSep + "{7}" + strSep + "{8}" + strSep + "{9}",
											strSep, str2, str3, str_starIndex_dc, str_endIndex_dc, str_startIndex_dmax, str_endIndex_dmax, str_startIndex_dt, str_endIndex_dt, str_steady);
										stream.WriteLine(str);
									}
								}
								stream.WriteLine("");
							}
						}
					}
				}

				// CPF
				string str1_cpfVal = "";
				string str2_cpfVal = "";
				string str3_cpfVal = "";
				str = "";
				int iSeg;
				// CPF data is written only for types 0 and 2, and unlike the flicker list the
				// heading is written only inside that check.
				if (opt.bSaveCpfData == true)
				{
					if (bType[0] == true || bType[1] == true || bType[2] == true)
					{
						if (hd.iLmtStdType == 0 || hd.iLmtStdType == 2)
						{
							stream.WriteLine("// CPF Data");
							// The option holds a one-based segment number, and iSeg converts it to
							// the zero-based index used into alProb.
							iSeg = opt.nSaveCpfSegment - 1;
							// The range message is written when the zero-based index is greater
							// than the header's segment count; otherwise the segment's table
							// follows.
							bool wkFlag = iSeg > vr.head.lNumSegment;
							if( wkFlag == true )
							{
								str = string.Format("Specified segment {0} is out of range.", opt.nSaveCpfSegment);
								stream.WriteLine(str);
								stream.WriteLine("");
							}
							else
							{
								str = string.Format("Segment" + strSep + "{0}", iSeg + 1);
								stream.WriteLine(str);

								// The header lists Class columns for the selected channels in L1,
								// L2, L3 order; the row chain below uses the same seven
								// combinations so values stay under their headers.
								if (bType[0] == true && bType[1] == true && bType[2] == true)
								{
									str = string.Format("Factor" + strSep + "L1 Class" + strSep + "L2 Class" + strSep + "L3 Class");
								}
								else if (bType[0] == true && bType[1] == true)
								{
									str = string.Format("Factor" + strSep + "L1 Class" + strSep + "L2 Class");
								}
								else if (bType[0] == true && bType[2] == true)
								{
									str = string.Format("Factor" + strSep + "L1 Class" + strSep + "L3 Class");
								}
								else if (bType[1] == true && bType[2] == true)
								{
									str = string.Format("Factor" + strSep + "L2 Class" + strSep + "L3 Class");
								}
								else if (bType[0] == true)
								{
									str = string.Format("Factor" + strSep + "L1 Class");
								}
								else if (bType[1] == true)
								{
									str = string.Format("Factor" + strSep + "L2 Class");
								}
								else if (bType[2] == true)
								{
									str = string.Format("Factor" + strSep + "L3 Class");
								}
								stream.WriteLine(str);

								// One row is written per class, numbered 1 to 1024, and each
								// selected channel's stored count is divided by 100, so 9950
								// prints as 99.50.
								for (int i = 0; i < 1024; i++)
								{
									if (bType[0] == true)
									{
										str1_cpfVal = string.Format("{0:0.00}", vrCpf[0].alProb[iSeg].p[i] / 100.0);
									}
									if (bType[1] == true)
									{
										str2_cpfVal = string.Format("{0:0.00}", vrCpf[1].alProb[iSeg].p[i] / 100.0);
									}
									if (bType[2] == true)
									{
										str3_cpfVal = string.Format("{0:0.00}", vrCpf[2].alProb[iSeg].p[i] / 100.0);
									}

									if (bType[0] == true && bType[1] == true && bType[2] == true)
									{
										str = string.Format("{1}" + strSep + "{2}" + strSep + "{3}" + strSep + "{4}",
											strSep, i + 1,
											str1_cpfVal,
											str2_cpfVal,
											str3_cpfVal);
									}
									else if (bType[0] == true && bType[1] == true)
									{
										str = string.Format("{1}" + strSep + "{2}" + strSep + "{3}",
											strSep, i + 1,
											str1_cpfVal,
											str2_cpfVal);
									}
									else if (bType[0] == true && bType[2] == true)
									{
										str = string.Format("{1}" + strSep + "{2}" + strSep + "{3}",
											strSep, i + 1,
											str1_cpfVal,
											str3_cpfVal);
									}
									else if (bType[1] == true && bType[2] == true)
									{
										str = string.Format("{1}" + strSep + "{2}" + strSep + "{3}",
											strSep, i + 1,
											str2_cpfVal,
											str3_cpfVal);
									}
									else if (bType[0] == true)
									{
										str = string.Format("{1}" + strSep + "{2}",
											strSep, i + 1,
											str1_cpfVal);
									}
									else if (bType[1] == true)
									{
										str = string.Format("{1}" + strSep + "{2}",
											strSep, i + 1,
											str2_cpfVal);
									}
									else if (bType[2] == true)
									{
										str = string.Format("{1}" + strSep + "{2}",
											strSep, i + 1,
											str3_cpfVal);
									}
									stream.WriteLine(str);
								}
								stream.WriteLine("");
							}
						}
					}
				}


				// VF DATA
				if (opt.bSaveVfData == true)
				{
					if (bType[0] == true || bType[1] == true || bType[2] == true)
					{
						stream.WriteLine("// Voltage Fluctuation Data");
						// slen receives a data-point count for each measured segment and is sized
						// to the maximum segment count so any header count fits.
						int[] slen = new int[FormMain.MAX_SEGMENTCOUNT_MANUALTEST];
						// The option segments are one-based; the end is clamped to the last
						// measured segment, so with 12 segments a range of 2 to 20 becomes indices
						// 1 to 11. The start is not clamped.
						int nSeg1st = opt.nSaveVfSegment0 - 1;
						int nSeg2nd = opt.nSaveVfSegment1 - 1;
						if (nSeg2nd > lSegMax - 1)
							nSeg2nd = lSegMax - 1;
						for (int i = 0; i < lSegMax; i++)
						{
							slen[i] = vr.head.alNumDataPt[i];
						}
						str = "Time[s]";
						// Each segment in the range adds a Seg column followed by one voltage
						// column per selected channel, matching the cell order of the data rows.
						for (int i = nSeg1st; i <= nSeg2nd; i++)
						{
							if(bType[0] == true && bType[1] == true && bType[2] == true)
							{
								str += string.Format("{0}Seg{0}L1 Volt[%]{0}L2 Volt[%]{0}L3 Volt[%]", strSep);
							}
							else if(bType[0] == true && bType[1] == true)
							{
								str += string.Format("{0}Seg{0}L1 Volt[%]{0}L2 Volt[%]", strSep);
							}
							else if(bType[0] == true && bType[2] == true)
							{
								str += string.Format("{0}Seg{0}L1 Volt[%]{0}L3 Volt[%]", strSep);
							}
							else if(bType[1] == true && bType[2] == true)
							{
								str += string.Format("{0}Seg{0}L2 Volt[%]{0}L3 Volt[%]", strSep);
							}
							else if (bType[0] == true)
							{
								str += string.Format("{0}Seg{0}L1 Volt[%]", strSep);
							}
							else if (bType[1] == true)
							{
								str += string.Format("{0}Seg{0}L2 Volt[%]", strSep);
							}
							else if (bType[2] == true)
							{
								str += string.Format("{0}Seg{0}L3 Volt[%]", strSep);
							}
						}
						stream.WriteLine(str);

						// The row count comes from the first segment's point count, and every
						// later segment in the range is read with the same j, so each must hold at
						// least that many points.
						for (int j = 0; j < slen[nSeg1st]; j++)
						{
							// The time cell is the row index times the data interval, e.g. j = 250
							// at 0.01 s prints 2.50.
							str = string.Format("{0:0.00}", (j) * dInter);

							for (int i = nSeg1st; i <= nSeg2nd; i++)
							{
								// Each segment block repeats its one-based segment number in the
								// Seg column before the selected channel values, printed with
								// three decimals.
								str += string.Format("{0}{1}", strSep, i + 1);

								if (bType[0] == true)
									str += string.Format("{0}{1:0.000}", strSep, tmpVfVal[0, i][j]);
								if (bType[1] == true)
									str += string.Format("{0}{1:0.000}", strSep, tmpVfVal[1, i][j]);
								if (bType[2] == true)
									str += string.Format("{0}{1:0.000}", strSep, tmpVfVal[2, i][j]);
							}
							stream.WriteLine(str);
						}
					}
				}

				// Closing flushes the buffered text to the file before the saved dialog appears
				// and before the file can be opened by another program.
				stream.Close();

				FormFileSavedMsg fMsg = new FormFileSavedMsg();
				// The path is measured in the default control font; a path wider than 310 pixels
				// gets a line break in the message, and a shorter one gets trailing spaces.
				System.Drawing.Size textSize = System.Windows.Forms.TextRenderer.MeasureText(strPathName, System.Windows.Forms.Control.DefaultFont);
				if (textSize.Width > 310)
				{
					FormFileSavedMsg.sMsg = string.Format(msgTxt.INFO_FILESAVED, strPathName + "      \n");
				}
				else
				{
					FormFileSavedMsg.sMsg = string.Format(msgTxt.INFO_FILESAVED, strPathName + " ") + "     ";
				}
				// The dialog width is the measured path width plus 122 pixels, so a 300-pixel path
				// gives a 422-pixel dialog.
				fMsg.Width = textSize.Width + 72 + 50;
				fMsg.ShowDialog();
				fMsg.Dispose();
				// Pending window messages are processed after the modal dialog closes and before
				// the optional open.
				System.Windows.Forms.Application.DoEvents();
				// オプション機能
				// Windowsアプリケーションに引き渡して開いてあげる
				if (opt.bSaveFileOpen == true)
				{
					// Starting the path lets the shell open the report with its associated
					// program; a Win32Exception, such as one raised when no program is associated,
					// is caught and the method carries on.
					try { System.Diagnostics.Process gl = System.Diagnostics.Process.Start(strPathName); }
					catch (System.ComponentModel.Win32Exception) { }
				}

			}
			catch (System.Exception e)
			{
				// Every exception from opening, writing or the dialog is shown with its message
				// under the application title and is not rethrown, so the caller always gets a
				// normal return.
				System.Windows.Forms.MessageBox.Show(e.Message, " Vf File Analyzer",
													 System.Windows.Forms.MessageBoxButtons.OK,
													 System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
		}

	}
}
