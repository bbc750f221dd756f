/*
 * Fills three DataGridView pages of the main form with data from one of two loaded result files, A
 * or B, picked by the radioResultListA button. The test-condition page writes one value per row
 * into column 1 in a fixed order. Because several rows are written only for some test types or
 * versions, each row's meaning depends on how many rows the earlier branches wrote. The flicker
 * and segment pages size their grids to segment count times checked channels and fill one coloured
 * row per channel and segment. Those two pages also set the shared fields grpValue and g_nSegMax
 * from the chosen file. Each page fill catches SystemException, shows the exception type and
 * returns false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using KHADATACONV3Lib;


namespace VfFileAnalyzer3
{
	public partial class FormMain : Form
	{		
		/// <summary>
		/// Writes the header and test conditions of the selected file into column 1 of
		/// gridTestData, one row per item, advancing the row index i after every write. The grid's
		/// rows must already exist. The same row number can hold different items depending on test
		/// type and versions, so any new row must be inserted in step with the row titles.
		/// </summary>
		public bool updateTestDataPage()
		{
			string strFilePathName = "";
			JudgeOption judge = new JudgeOption();
			KHADATACONV_COMMON_HEAD	hdCom;
			KHADATACONV_VR_TESTCOND	VrTestCon;
			KHADATACONV_MEASCOND	MeasCon;
			KHADATACONV_MEASCOND_CH[] chMeasCon = new KHADATACONV_MEASCOND_CH[3];
			
			
			// A,B視ﾚﾝﾄｸﾞﾙﾗﾝﾎﾞページのチェックのままneutral送りの場合があるのでその対策
			if (radioResultListA.Checked) 
			{
				// Both branches must assign all five locals, since the code below reads them
				// without further checks.
				strFilePathName = strAFilePathName;
				hdCom = hdComA;
				VrTestCon = vsA;
				MeasCon = measA;
				chMeasCon = measChA;
			}
			else
			{
				strFilePathName = strBFilePathName;
				hdCom = hdComB;
				VrTestCon = vsB;
				MeasCon = measB;
				chMeasCon = measChB;
			}

			
			// upFlag chooses between the Pst measurement settings and the d-parameter settings
			// further down. It stays true for any standard type not matched below; only
			// TESTMETHOD_3311MANU clears it.
			bool upFlag = true;

			switch ( hdCom.iLmtStdType)
			{
				case (int)EN_TEST_SPEC.TESTMETHOD_3311AUTO :			// IEC 61000-3-3 Ed.1.2 Pst AUTO
					upFlag = true;
					break;
				case (int)EN_TEST_SPEC.TESTMETHOD_3311MANU :			// IEC 61000-3-3 Ed.1.2 Manual
					upFlag = false;
					break;
				case (int)EN_TEST_SPEC.TESTMETHOD_311 :					// IEC 61000-3-11
					upFlag = true;
					break;
			}

			
			
			// Called before any value is written, with the same standard type that decides which
			// optional rows follow.
			updateTestDataListTitle(hdCom.iLmtStdType);
			
			try
			{
				uint	utemp;
				int		i = 0;
				double	dTemp;
				string	status = "";
				
				// Test file
				gridTestData.Rows[i++].Cells[1].Value = TrimPathName(strFilePathName, gridTestData.Font, gridTestData.Columns[1].Width);
				// ソフトバージョン
				utemp = (ushort)hdCom.uiFileVersion;
				// Splits the file version into its high byte and a low byte shown with two digits:
				// 0x0102 gives 1 and 2, shown as "1.02".
				gridTestData.Rows[i++].Cells[1].Value = string.Format("{0}.{1:00}", (utemp >> 8), (utemp & 0xFF));
				
				// 測定日
				DateTime	dataDate = hdCom.dtTestDate;
				gridTestData.Rows[i++].Cells[1].Value = dataDate.ToString();
				
				
				// 防止205-2
				if( hdCom.uiFileVersion < 0x0102)	// fileversion 1.2
				{
					// Kha3.9.4
					switch ( hdCom.iLmtStdType)
					{
						case (int)EN_TEST_SPEC.TESTMETHOD_3311AUTO :			// IEC 61000-3-3 Ed.1.2 Pst AUTO
							status = "IEC 61000-3-3 Pst Auto";
							break;
						case (int)EN_TEST_SPEC.TESTMETHOD_3311MANU :			// IEC 61000-3-3 Ed.1.2 Manual
							status = "IEC 61000-3-3 Manual Sw";
							break;
						case (int)EN_TEST_SPEC.TESTMETHOD_311 :					// IEC 61000-3-11
							status = "IEC 61000-3-11 Ed1.0";
							break;
					}
					// Every version branch writes exactly two rows, the limit standard and then
					// the measurement standard. A standard type matching no case leaves status
					// empty here, because nothing has assigned it yet.
					gridTestData.Rows[i++].Cells[1].Value = status;
					gridTestData.Rows[i++].Cells[1].Value = string.Format("IEC 61000-4-15 Ed1.1");
				}
				else
				{
					// Kha3.9.7 or versions earlier than Kha3.9.7
					if( hdCom.uiKhaVersion >= 0x030A) {
						// KHA3.9.7
						switch ( hdCom.iLmtStdType)
						{
							// Taken when uiKhaVersion is at least 0x030A. The else branch below
							// differs only in its limit-standard texts.
							case (int)EN_TEST_SPEC.TESTMETHOD_3311AUTO :			// IEC 61000-3-3 Ed.3.0 Pst AUTO
								status = "IEC 61000-3-3 Ed3.0 (2013) : Pst Auto";
								break;
							case (int)EN_TEST_SPEC.TESTMETHOD_3311MANU :			// IEC 61000-3-3 Ed.3.0 Manual
								status = "IEC 61000-3-3 Ed3.0 (2013) : Manual Sw";
								break;
							case (int)EN_TEST_SPEC.TESTMETHOD_311 :					// IEC 61000-3-11
								status = "IEC 61000-3-11 Ed1.0 (2000)";
								break;
						}
						gridTestData.Rows[i++].Cells[1].Value = status;
						// iMeasStdType below 1 selects the Ed1.1 measurement-standard text, and 1
						// or above selects Ed2.0.
						if( hdCom.iMeasStdType < 1)
						{
							gridTestData.Rows[i++].Cells[1].Value = "IEC 61000-4-15 Ed1.1 (2003)";
						}
						else
						{
							gridTestData.Rows[i++].Cells[1].Value = "IEC 61000-4-15 Ed2.0 (2010)";
						}
					}
					else {
						switch ( hdCom.iLmtStdType)
						{
							case (int)EN_TEST_SPEC.TESTMETHOD_3311AUTO :			// IEC 61000-3-3 Ed.1.2 Pst AUTO
								status = "IEC 61000-3-3 Ed1.2 (2005) : Pst Auto";
								break;
							case (int)EN_TEST_SPEC.TESTMETHOD_3311MANU :			// IEC 61000-3-3 Ed.1.2 Manual
								status = "IEC 61000-3-3 Ed1.2 (2005) : Manual Sw";
								break;
							case (int)EN_TEST_SPEC.TESTMETHOD_311 :					// IEC 61000-3-11
								status = "IEC 61000-3-11 Ed1.0 (2000)";
								break;
						}
						gridTestData.Rows[i++].Cells[1].Value = status;
						if( hdCom.iMeasStdType < 1)
						{
							gridTestData.Rows[i++].Cells[1].Value = "IEC 61000-4-15 Ed1.1 (2003)";
						}
						else
						{
							gridTestData.Rows[i++].Cells[1].Value = "IEC 61000-4-15 Ed2.0 (2010)";
						}
					}
				}
				// Range rows always list L1 to L3 regardless of wiring. Voltage ranges are shown
				// without decimals and current ranges with one, e.g. 5 gives "L1 5.0A".
				gridTestData.Rows[i++].Cells[1].Value = string.Format("L1 {0:0}V, L2 {1:0}V, L3 {2:0}V",  chMeasCon[0].dVoltRange, chMeasCon[1].dVoltRange, chMeasCon[2].dVoltRange);
				gridTestData.Rows[i++].Cells[1].Value = string.Format("L1 {0:0.0}A, L2 {1:0.0}A, L3 {2:0.0}A",  chMeasCon[0].dCurrRange, chMeasCon[1].dCurrRange, chMeasCon[2].dCurrRange);
				gridTestData.Rows[i++].Cells[1].Value = string.Format("{0:0}V",VrTestCon.dNominalVoltage);
				gridTestData.Rows[i++].Cells[1].Value = string.Format("{0:0}Hz",VrTestCon.dNominalFrequency);
				
				// 配線方式
				switch(hdCom.eWiringMethod)
				{
					case KhaDataConv_WiringMethodEnum.KhaDataConv_Wiring_1P2W: status = "1P2W";break;
					case KhaDataConv_WiringMethodEnum.KhaDataConv_Wiring_1P3W: status = "1P3W";break;
					case KhaDataConv_WiringMethodEnum.KhaDataConv_Wiring_3P3W: status = "3P3W";break;
					case KhaDataConv_WiringMethodEnum.KhaDataConv_Wiring_3P4W: status = "3P4W";break;
				}
				gridTestData.Rows[i++].Cells[1].Value = status;
				
				// 同期信号
				switch( MeasCon.head.iPllSource)
				{
						case 0:		status = msgTxt.STR_VOLT;
						break;
				
						case 1:		status = msgTxt.STR_CURR;
						break;
				}
				// The channel is stored from 0, so iPllChannel 0 is shown as L1.
				status += string.Format(" L{0}", (MeasCon.head.iPllChannel + 1) );
				gridTestData.Rows[i++].Cells[1].Value = status;
				
				// 入力端子
				string[] sss = new string[3];
				// Builds one label per channel. A terminal type matching no case leaves that entry
				// null, which string.Format renders as empty text.
				for(int j=0;j<3;j++)
				{
					switch(chMeasCon[j].eCurrInputTerm)
					{
						case KhaDataConv_InputTerminalTypeEnum.KhaDataConv_InputTerminalType_Shunt:		sss[j] = msgTxt.STR_SHUNT;break;
						case KhaDataConv_InputTerminalTypeEnum.KhaDataConv_InputTerminalType_CT:		sss[j] = msgTxt.STR_CLAMP;break;
						case KhaDataConv_InputTerminalTypeEnum.KhaDataConv_InputTerminalType_BNC:		sss[j] = "BNC";break;
					}
				}
				status = string.Format("L1 {0}, L2 {1}, L3 {2}",sss[0],sss[1],sss[2]);
				gridTestData.Rows[i++].Cells[1].Value = status;
				
				// 測定時間、測定回数
				if( upFlag == true)
				{
					// Time is stored in seconds and split by integer division before conversion to
					// double, e.g. 605 gives "10min 5s". Both branches write two rows: time, then
					// count.
					utemp = (uint)VrTestCon.iPstMeasTime;
					dTemp = (utemp/60);				// min
					status = string.Format("{0:0}min ",dTemp);
					dTemp = (utemp%60);				// sec
					status = status + string.Format("{0:0}s",dTemp);
					gridTestData.Rows[i++].Cells[1].Value = status;
					gridTestData.Rows[i++].Cells[1].Value = string.Format("{0:0}",VrTestCon.iPstMeasCnt);
				}
				else
				{
					utemp = (uint)VrTestCon.iDMeasTime;
					dTemp = (utemp/60); // min
					status = string.Format("{0:0}min ",dTemp);
					dTemp = (utemp%60);	// sec
					status = status + string.Format("{0:0}s",dTemp);
					gridTestData.Rows[i++].Cells[1].Value = status;
					gridTestData.Rows[i++].Cells[1].Value = string.Format("{0:0}",VrTestCon.iDMeasCnt);
				}
				
				// 最大変化率（dmax制限）
				status = "";
				switch(VrTestCon.eDmaxLimit)
				{
					case KhaDataConv_VfDmaxLimitEnum.KhaDataConv_DmaxLimit_4P: status = "4%";break;
					case KhaDataConv_VfDmaxLimitEnum.KhaDataConv_DmaxLimit_6P: status = "6%";break;
					case KhaDataConv_VfDmaxLimitEnum.KhaDataConv_DmaxLimit_7P: status = "7%";break;
				}
				gridTestData.Rows[i++].Cells[1].Value = status;
				
				// Flicker許容画面 マージン
				if (hdCom.iLmtStdType == (int)EN_TEST_SPEC.TESTMETHOD_3311AUTO || hdCom.iLmtStdType == (int)EN_TEST_SPEC.TESTMETHOD_311)	// 20150822
				{
				   // This row exists only for the Pst AUTO and 3-11 types, so for the manual type
				   // every later row moves up one position.
				   gridTestData.Rows[i++].Cells[1].Value = string.Format("{0:0}%",VrTestCon.iFlkMargin);
				}
				// dc許容画面 マージン
				gridTestData.Rows[i++].Cells[1].Value = string.Format("{0:0}%",VrTestCon.iDMargin);
				
				// 判定
				utemp = (ushort)VrTestCon.iJudgeItems;
				// iJudgeItems is a bit set truncated to 16 bits: 0x10 Plt, 0x08 Pst, 0x04 dc, 0x02
				// dmax, 0x01 dt. For example, 0x1C enables Plt, Pst and dc and disables dmax and
				// dt. Convert.ToBoolean treats any nonzero value as true.
				judge.bPlt  = Convert.ToBoolean(utemp & 0x10);
				judge.bPst  = Convert.ToBoolean(utemp & 0x08);
				judge.bDc   = Convert.ToBoolean(utemp & 0x04);
				judge.bDmax = Convert.ToBoolean(utemp & 0x02);
				judge.bDt   = Convert.ToBoolean(utemp & 0x01);
				
				// Indexed through boolToInt, so false selects STR_DONOT and true selects STR_DO.
				string[] ss = new string[2];
				ss[0] = msgTxt.STR_DONOT;
				ss[1] = msgTxt.STR_DO;

				// The Plt and Pst rows are written only when upFlag is true, so the manual type
				// loses two more rows here.
				if(upFlag)
				{
					gridTestData.Rows[i++].Cells[1].Value = ss[boolToInt(judge.bPlt)];
					gridTestData.Rows[i++].Cells[1].Value = ss[boolToInt(judge.bPst)];
				}
				gridTestData.Rows[i++].Cells[1].Value = ss[boolToInt(judge.bDc)];
				gridTestData.Rows[i++].Cells[1].Value = ss[boolToInt(judge.bDmax)];
				gridTestData.Rows[i++].Cells[1].Value = ss[boolToInt(judge.bDt)];
				
				// test impedance
				if(hdCom.iLmtStdType == (int)EN_TEST_SPEC.TESTMETHOD_311)
				{
					// Only the 3-11 type gets impedance rows. Each known impedance type writes
					// exactly five rows: the fixed types write dashes in the four numeric rows,
					// and the specified types write RA, XA, RN and XN with two decimals. An
					// unknown type writes none, which shifts every row below.
					switch(VrTestCon.eTestImpType)
					{
						case KhaDataConv_VfTestImpTypeEnum.KhaDataConv_VfTestZType_1P_025:
								gridTestData.Rows[i++].Cells[1].Value = "0.25ohm + jn0.25ohm (1P)";
								gridTestData.Rows[i++].Cells[1].Value = "----";
								gridTestData.Rows[i++].Cells[1].Value = "----";
								gridTestData.Rows[i++].Cells[1].Value = "----";
								// Normalization impedance((Rn)NC+jXn)非評価項目
								gridTestData.Rows[i++].Cells[1].Value = "----";
								break;
						case KhaDataConv_VfTestImpTypeEnum.KhaDataConv_VfTestZType_3P_015:
								gridTestData.Rows[i++].Cells[1].Value = "0.15ohm + jn0.15ohm (3P)";
								gridTestData.Rows[i++].Cells[1].Value = "----";
								gridTestData.Rows[i++].Cells[1].Value = "----";
								gridTestData.Rows[i++].Cells[1].Value = "----";
								// Normalization impedance((Rn)NC+jXn)非評価項目
								gridTestData.Rows[i++].Cells[1].Value = "----";
								break;
						case KhaDataConv_VfTestImpTypeEnum.KhaDataConv_VfTestZType_1P_COMPOSITION:
								gridTestData.Rows[i++].Cells[1].Value = string.Format("{0} (1P)", msgTxt.STR_SPECIFIED);
								gridTestData.Rows[i++].Cells[1].Value = string.Format("{0:0.00} ohm",VrTestCon.dTestImpRA);
								gridTestData.Rows[i++].Cells[1].Value = string.Format("{0:0.00} ohm",VrTestCon.dTestImpXA);
								// Normalization impedance([Rn]NC+j[Xn])
								gridTestData.Rows[i++].Cells[1].Value = string.Format("{0:0.00} ohm",VrTestCon.dTestImpRN);
								gridTestData.Rows[i++].Cells[1].Value = string.Format("{0:0.00} ohm",VrTestCon.dTestImpXN);
								break;
						case KhaDataConv_VfTestImpTypeEnum.KhaDataConv_VfTestZType_3P_COMPOSITION:
								gridTestData.Rows[i++].Cells[1].Value = string.Format("{0} (3P)", msgTxt.STR_SPECIFIED);
								gridTestData.Rows[i++].Cells[1].Value = string.Format("{0:0.00} ohm",VrTestCon.dTestImpRA);
								gridTestData.Rows[i++].Cells[1].Value = string.Format("{0:0.00} ohm",VrTestCon.dTestImpXA);
								// Normalization impedance([Rn]NC+j[Xn])
								gridTestData.Rows[i++].Cells[1].Value = string.Format("{0:0.00} ohm",VrTestCon.dTestImpRN);
								gridTestData.Rows[i++].Cells[1].Value = string.Format("{0:0.00} ohm",VrTestCon.dTestImpXN);
								break;
						default:
								break;
					}
				}

				// Kha.3.9.8 from
				if (g_unVer < 0x0103)
				{
					// When g_unVer is below 0x0103, both reference-impedance rows get dashes.
					// Otherwise the use-flag row is followed by the value row.
					gridTestData.Rows[i++].Cells[1].Value = "----";
					gridTestData.Rows[i++].Cells[1].Value = "----";
				}
				else
				{
					// An iRefImpedance other than 0 or 1 writes no flag row, and the else branch
					// below then writes a dash row, so only one row is filled.
					switch (VrTestCon.iRefImpedance) 
					{
						case 0:		gridTestData.Rows[i++].Cells[1].Value = msgTxt.STR_UNUSE;		break;
						case 1:		gridTestData.Rows[i++].Cells[1].Value = msgTxt.STR_USE;		break;
					}

					if(VrTestCon.iRefImpedance == 1) 
					{
						// Values 1 to 5 select Z1 to Z5 and 0 shows dashes. A value outside 0 to 5
						// writes no row.
						switch (VrTestCon.iRefImpedanceValue) 
						{
							case 0:			gridTestData.Rows[i++].Cells[1].Value = "----";			break;
							case 1:			gridTestData.Rows[i++].Cells[1].Value = msgTxt.STR_Z1;	break;
							case 2:			gridTestData.Rows[i++].Cells[1].Value = msgTxt.STR_Z2;	break;
							case 3:			gridTestData.Rows[i++].Cells[1].Value = msgTxt.STR_Z3;	break;
							case 4:			gridTestData.Rows[i++].Cells[1].Value = msgTxt.STR_Z4;	break;
							case 5:			gridTestData.Rows[i++].Cells[1].Value = msgTxt.STR_Z5;	break;
						}
					}
					else 
					{
						gridTestData.Rows[i++].Cells[1].Value = "----";
					}
				}
				// ~ Kha.3.9.8 
				
			}

			catch (System.SystemException se)
			{
				// Reached, among other cases, when a row or array index is out of range. Rows
				// already written keep their new values, and only the exception type name is
				// shown.
				MessageBox.Show(se.GetType().ToString());
				return false;
			}
			return true;
		}

		//
		//	MainDialogのDataGridViewコントロールにフリッカデータを一覧表示する
		//
		public bool updateFlickerListPage()
		{
			// Writes one gridFlickerList row per checked channel and segment, holding six flicker
			// values of the selected file's result with three decimals each.
			KHADATACONV_VR_TESTRESULT result;
			
			// A,B視ﾚﾝﾄｸﾞﾙﾗﾝﾎﾞページのチェックのままneutral送りの場合があるのでその対策
			if (radioResultListA.Checked) 
			{
				result = vrA;
				// grpValue and g_nSegMax are shared fields. They are set from the chosen file
				// before the grid is filled and keep those values after return.
				grpValue = grpValueA;
				g_nSegMax = vrA.head.lNumSegment;
			}
			else
			{
				result = vrB;
				grpValue = grpValueB;
				g_nSegMax = vrB.head.lNumSegment;
			}
			
			try
			{
				Color[]	cc = {Color.LightYellow, Color.LightCyan, Color.MistyRose};
				int		lineNo = 0, SegNo, chNo;
				decimal dMinValue, dMaxValue;
				int		chFlag,SegCnt;
				
				// Segment数取得
				chFlag = 0;		SegCnt = 0;
				// chFlag counts the checked channels. With 4 segments and L1 and L3 checked, the
				// grid gets 8 rows: L1 in rows 0 to 3 and L3 in rows 4 to 7.
				if( chkL1) { chFlag++; }
				if( chkL2) { chFlag++; }
				if( chkL3) { chFlag++; }
				SegCnt = result.head.lNumSegment;
				
				if(chFlag > 0)	{
					// RowCount is set only when it differs, so existing rows are reused. With no
					// channel checked, the grid is cleared down to one empty row.
					if(gridFlickerList.RowCount != (SegCnt * chFlag)) {
						gridFlickerList.RowCount = SegCnt * chFlag;
					}
				}
				else {
					gridFlickerList.Rows.Clear();
					gridFlickerList.RowCount = 1;
				}
				
				
				// These skip tests must agree with the count above. Otherwise lineNo would run
				// past RowCount, and the catch below would return false.
				for(chNo=0;chNo<3;chNo++)
				{
					if(chNo == 0 && chkL1 == false) continue;
					if(chNo == 1 && chkL2 == false) continue;
					if(chNo == 2 && chkL3 == false) continue;
					
					for(SegNo=0;SegNo<SegCnt;SegNo++)
					{
						// Row colours follow the channel: light yellow for L1, light cyan for L2,
						// misty rose for L3. Selection uses the same colour, so selected rows keep
						// their look.
						gridFlickerList.Rows[lineNo].DefaultCellStyle.BackColor = cc[chNo];
						gridFlickerList.Rows[lineNo].DefaultCellStyle.SelectionBackColor = cc[chNo];

						// With 9 or more segments the number is padded to width 2, so "Seg 1"
						// lines up with "Seg10".
						if(SegCnt >= 9) gridFlickerList.Rows[lineNo].Cells[0].Value = string.Format("L{0}  Seg{1,2}", chNo+1,  SegNo+1);
						else			gridFlickerList.Rows[lineNo].Cells[0].Value = string.Format("L{0}  Seg{1}",  chNo+1,SegNo+1);


						// 最大最小値を取得
						dMaxValue = 0.0M;		dMinValue = 1000.0M;
						// The maximum and minimum are seeded with 0 and 1000 and passed by
						// reference. Only the channel is passed, so the same outcome applies to
						// every segment of that channel; a maximum below 20 puts dashes in all six
						// value cells.
						getGraphMinMax(chNo, ref dMaxValue, ref dMinValue);
				
						if(dMaxValue < 20.0M )
						{
							gridFlickerList.Rows[lineNo].Cells[1].Value = "----";
							gridFlickerList.Rows[lineNo].Cells[2].Value = "----";
							gridFlickerList.Rows[lineNo].Cells[3].Value = "----";
							gridFlickerList.Rows[lineNo].Cells[4].Value = "----";
							gridFlickerList.Rows[lineNo].Cells[5].Value = "----";
							gridFlickerList.Rows[lineNo].Cells[6].Value = "----";
						}
						else
						{
							// Indexes ch by channel and aResultSeg by segment, so each checked
							// channel must hold at least SegCnt segment results.
							gridFlickerList.Rows[lineNo].Cells[1].Value = string.Format("{0:0.000}",result.ch[chNo].aResultSeg[SegNo].dPst);
							gridFlickerList.Rows[lineNo].Cells[2].Value = string.Format("{0:0.000}",result.ch[chNo].aResultSeg[SegNo].dP0p1);
							gridFlickerList.Rows[lineNo].Cells[3].Value = string.Format("{0:0.000}",result.ch[chNo].aResultSeg[SegNo].dP1s);
							gridFlickerList.Rows[lineNo].Cells[4].Value = string.Format("{0:0.000}",result.ch[chNo].aResultSeg[SegNo].dP3s);
							gridFlickerList.Rows[lineNo].Cells[5].Value = string.Format("{0:0.000}",result.ch[chNo].aResultSeg[SegNo].dP10s);
							gridFlickerList.Rows[lineNo].Cells[6].Value = string.Format("{0:0.000}",result.ch[chNo].aResultSeg[SegNo].dP50s);
						}

						lineNo++;
					}
				}
			}
			catch (System.SystemException se)
			{
				MessageBox.Show(se.GetType().ToString());
				return false;
			}
			return true;
		}

		//
		//	MainDialogのDataGridViewコントロールにセグメント情報一覧を表示する
		//
		public bool updateSegmentInfoPage()
		{
			// Writes one gridSegmentInfo row per checked channel and segment, showing the start
			// times of the dc, dmax and dt evaluation ranges and a steady-state count. It then
			// chooses the header text of column 3.
			KHADATACONV_COMMON_HEAD hdCom;
			KHADATACONV_VR_TESTRESULT	resultDt;
			double		Tdiv;
			
			// A,B視ﾚﾝﾄｸﾞﾙﾗﾝﾎﾞページのチェックのままneutral送りの場合があるのでその対策
			if (radioResultListA.Checked) 
			{
				hdCom =		hdComA;
				resultDt =	vrA;
				// Tdiv is the data interval in seconds from the selected file's header and turns
				// sample indexes into seconds.
				Tdiv =		hdTrA.dDataIntervalSec;
				grpValue = grpValueA;
				g_nSegMax = vrA.head.lNumSegment;
			}
			else
			{
				hdCom =		hdComB;
				resultDt =	vrB;
				Tdiv =		hdTrB.dDataIntervalSec;
				grpValue = grpValueB;
				g_nSegMax = vrB.head.lNumSegment;
			}
			
			try
			{
				Color[]	cc = {Color.LightYellow, Color.LightCyan, Color.MistyRose};
				int		lineNo = 0, SegNo, chNo;
				
				double dTemp = 0;
				decimal dMinValue, dMaxValue;
				int		chFlag,SegCnt;
				string	con;
				
				// Segment数取得
				chFlag = 0;		SegCnt = 0;
				if( chkL1) { chFlag++; }
				if( chkL2) { chFlag++; }
				if( chkL3) { chFlag++; }
				SegCnt = resultDt.head.lNumSegment;
				
				// Sized the same way as the flicker list: segments times checked channels, or one
				// cleared row when no channel is checked.
				if(chFlag > 0)	{
					if(gridSegmentInfo.RowCount != (SegCnt * chFlag)) {
						gridSegmentInfo.RowCount = SegCnt * chFlag;
					}
				}
				else {
					gridSegmentInfo.Rows.Clear();
					gridSegmentInfo.RowCount = 1;
				}
				
				// con stays empty for any other wiring method, so no channel row is greyed out
				// below.
				con = "";
				if(hdCom.eWiringMethod == KhaDataConv_WiringMethodEnum.KhaDataConv_Wiring_1P2W) { con = "1P2W"; }
				if(hdCom.eWiringMethod == KhaDataConv_WiringMethodEnum.KhaDataConv_Wiring_1P3W) { con = "1P3W"; }
				if(hdCom.eWiringMethod == KhaDataConv_WiringMethodEnum.KhaDataConv_Wiring_3P3W) { con = "3P3W"; }
				if(hdCom.eWiringMethod == KhaDataConv_WiringMethodEnum.KhaDataConv_Wiring_3P4W) { con = "3P4W"; }
				
				// 測定開始終了位置入力
				dTemp = 0;
				for(chNo=0;chNo<3;chNo++)
				{
					if(chNo == 0 && chkL1 == false) continue;
					if(chNo == 1 && chkL2 == false) continue;
					if(chNo == 2 && chkL3 == false) continue;
					
					for(SegNo=0;SegNo<SegCnt;SegNo++)
					{
						gridSegmentInfo.Rows[lineNo].DefaultCellStyle.BackColor = cc[chNo];
						gridSegmentInfo.Rows[lineNo].DefaultCellStyle.SelectionBackColor = cc[chNo];

						if(SegCnt >= 9) gridSegmentInfo.Rows[lineNo].Cells[0].Value = string.Format("L{0}  Seg{1,2}", chNo+1,  SegNo+1);
						else			gridSegmentInfo.Rows[lineNo].Cells[0].Value = string.Format("L{0}  Seg{1}",  chNo+1,SegNo+1);
						
						// 測定開始時間(dc,dmax,dt)
						double	dcStartTime, dmaxStartTime, dtStartTime;
						// Start time is index times Tdiv minus one second, clamped at 0 below.
						// With Tdiv 0.01, index 300 gives 2.0 s, and index 50 gives -0.5, which is
						// shown as 0.0.
						dcStartTime =	resultDt.ch[chNo].aResultSeg[SegNo].lDcStartNdx * Tdiv - 1;
						dmaxStartTime = resultDt.ch[chNo].aResultSeg[SegNo].lDmaxStartNdx * Tdiv - 1;
						dtStartTime =	resultDt.ch[chNo].aResultSeg[SegNo].lDtStartNdx * Tdiv - 1;
						//カーソル処理方法を変更 dc処理とdt処理の開始をそろえる。→開始が0以下になる場合は0にそろえる。
						if(dcStartTime < 0 ) dcStartTime = 0;
						if(dmaxStartTime < 0 ) dmaxStartTime = 0;
						if(dtStartTime < 0 ) dtStartTime = 0;
						
						// 1P2Wに3相出力時のとき
						if( (chNo==1) && ((con.CompareTo("1P2W")) == 0) )
						{
							// For 1P2W wiring the L2 and L3 rows, and for 1P3W the L3 row, show
							// the wiring name in slate grey with the other cells empty. Each such
							// branch advances lineNo itself.
							gridSegmentInfo.Rows[lineNo].Cells[1].Style.ForeColor = Color.SlateGray;
							gridSegmentInfo.Rows[lineNo].Cells[1].Style.SelectionForeColor = Color.SlateGray;
							gridSegmentInfo.Rows[lineNo].Cells[1].Value = "(1P2W)";
							gridSegmentInfo.Rows[lineNo].Cells[2].Value = "";
							gridSegmentInfo.Rows[lineNo].Cells[3].Value = "";
							gridSegmentInfo.Rows[lineNo].Cells[4].Value = "";
							lineNo++;
						}
						
						// 1P2W-1P3Wに3相出力時のとき
						else if ( (chNo==2) && ((con.CompareTo("1P2W")) == 0) )
						{
							gridSegmentInfo.Rows[lineNo].Cells[1].Style.ForeColor = Color.SlateGray;
							gridSegmentInfo.Rows[lineNo].Cells[1].Style.SelectionForeColor = Color.SlateGray;
							gridSegmentInfo.Rows[lineNo].Cells[1].Value = "(1P2W)";
							gridSegmentInfo.Rows[lineNo].Cells[2].Value = "";
							gridSegmentInfo.Rows[lineNo].Cells[3].Value = "";
							gridSegmentInfo.Rows[lineNo].Cells[4].Value = "";
							lineNo++;
						}
						// 1P2W-1P3Wに3相出力時のとき
						else if ( (chNo==2) && ((con.CompareTo("1P3W")) == 0) )
						{
							gridSegmentInfo.Rows[lineNo].Cells[1].Style.ForeColor = Color.SlateGray;
							gridSegmentInfo.Rows[lineNo].Cells[1].Style.SelectionForeColor = Color.SlateGray;
							gridSegmentInfo.Rows[lineNo].Cells[1].Value = "(1P3W)";
							gridSegmentInfo.Rows[lineNo].Cells[2].Value = "";
							gridSegmentInfo.Rows[lineNo].Cells[3].Value = "";
							gridSegmentInfo.Rows[lineNo].Cells[4].Value = "";
							lineNo++;
						}
						else
						{
							dMaxValue = 0.0M;		dMinValue = 1000.0M;
							// As in the flicker list, a maximum below 20 replaces the four cells
							// with dashes. lineNo is advanced before continue, so the remaining
							// rows stay aligned.
							getGraphMinMax(chNo, ref dMaxValue, ref dMinValue);

							// dTemp is the dc range length in seconds, end index minus start index
							// times Tdiv. It is computed before the dash check but used only for
							// the dc cell.
							dTemp = resultDt.ch[chNo].aResultSeg[SegNo].lDcEndNdx * Tdiv - resultDt.ch[chNo].aResultSeg[SegNo].lDcStartNdx * Tdiv;
							if(dMaxValue < 20.0M )
							{
								gridSegmentInfo.Rows[lineNo].Cells[1].Value	= "---";
								gridSegmentInfo.Rows[lineNo].Cells[2].Value	= "---";
								gridSegmentInfo.Rows[lineNo].Cells[3].Value	= "---";
								gridSegmentInfo.Rows[lineNo].Cells[4].Value	= "---";

								lineNo++;
								continue;
							}
							
							// [dc] T1(area range). 未評価の場合は"---"を表示。
							// Ed.1 EN終端0.1s未満は"---"
							if( resultDt.ch[chNo].aResultSeg[SegNo].lDcEndNdx < 1) {
								// An end index below 1 marks a range as not evaluated. For dc, a
								// range shorter than 0.1 s is also dashed when iMeasStdType is
								// above 0.
								gridSegmentInfo.Rows[lineNo].Cells[1].Value	= "---";
							}
							else if( dTemp < 0.1 && hdCom.iMeasStdType > 0) {
								gridSegmentInfo.Rows[lineNo].Cells[1].Value	= "---";
							}
							else {
								// {0,4:0.0} right-aligns to four characters, e.g. 2 gives " 2.0
								// s".
								gridSegmentInfo.Rows[lineNo].Cells[1].Value	= string.Format("{0,4:0.0} s",dcStartTime);
							}
							
							// [dmax] T2(area range). 未評価の場合は"---"を表示。
							if( resultDt.ch[chNo].aResultSeg[SegNo].lDmaxEndNdx < 1) {
								gridSegmentInfo.Rows[lineNo].Cells[2].Value	= "---";
							}
							else {
								gridSegmentInfo.Rows[lineNo].Cells[2].Value	= string.Format("{0,4:0.0} s",dmaxStartTime);
							}
							
							// [dt] T3(area range). 未評価の場合は"---"を表示。
							if( resultDt.ch[chNo].aResultSeg[SegNo].lDtEndNdx < 1) {
								gridSegmentInfo.Rows[lineNo].Cells[3].Value	= "---";
							}
							else {
								gridSegmentInfo.Rows[lineNo].Cells[3].Value	= string.Format("{0,4:0.0} s",dtStartTime);
							}
							
							int wkw;
							wkw = resultDt.ch[chNo].aResultSeg[SegNo].lSteadyStateCnt;
							// A steady-state count below 1 is shown as "non-steady". Otherwise the
							// count is right-aligned to three characters.
							if( wkw < 1)
							{
								gridSegmentInfo.Rows[lineNo].Cells[4].Value	= "non-steady";
							}
							else {
								gridSegmentInfo.Rows[lineNo].Cells[4].Value	= string.Format("{0,3:0}", resultDt.ch[chNo].aResultSeg[SegNo].lSteadyStateCnt);
							}
							
							lineNo++;
						}
					}
				}

				// TmaxまたはｔISO
				con = getResultTmax("");
				if(con.Contains("Tmax")){
					gridSegmentInfo.Columns[3].HeaderText = msgTxt.STR_START_TMAX;
				}
				else{
					gridSegmentInfo.Columns[3].HeaderText = msgTxt.STR_START_DT33;
				}
			}
			
			catch (System.SystemException se)
			{
				MessageBox.Show(se.GetType().ToString());
				return false;
			}
			return true;
		}

		/// <summary>
		/// Maps a judgment flag to 0 or 1, used in updateTestDataPage to index the two-entry label
		/// array.
		/// </summary>
		public int boolToInt(bool bVal)
		{
			int nRet = 0;
			if( bVal)	
				nRet = 1;
			return nRet;
		}
	}
}
