/*
 * Loads one measurement file into slot A or B of the main form through the KHADATACONV3Lib reader,
 * then turns its per-segment readings into graph data. LoadVfData checks the header, file version
 * and segment counts, reads every point of each segment and three flicker storage records, and
 * copies them all into the slot's A or B fields. It then rescales each channel's values to percent
 * of nominal voltage and sets a per-channel flag for values above 20 percent. The segment query
 * methods read those A and B header fields, so they give real results only after a load has
 * succeeded. The other helpers keep a recent-file list in step with a combo box, shorten paths to
 * fit a pixel width, and pass text-save options between the registry and a dialog.
 */
using System;
using System.IO;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace VfFileAnalyzer3
{
	public partial class FormMain : Form
	{
		#region Load VfData
		/// <summary>
		/// Returns true only after every read and range check passes and the slot's fields and
		/// graph arrays are filled. Every failure shows a message box and returns false. The slot's
		/// path is cleared only for a missing file or a caught exception.
		/// </summary>
		public bool LoadVfData(string strPathName, GraphFileType type)
		{
			// A missing file clears both the binary path and the text path of the slot being
			// loaded.
			if(!File.Exists(strPathName))
			{
				string strMsgText = String.Format(msgTxt.ERR_FILENOTFOUND, strPathName + "     \n\n");
				MessageBox.Show(strMsgText, msgTxt.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);

				if(type == GraphFileType.FileA)
				{
					strAFilePathName = "";
					strAFileTextPathName = "";		
				}
				else
				{
					strBFilePathName = "";
					strBFileTextPathName = "";		
				}

				return false;
			}


			// bRet becomes true only at the last step, so the catch block falls through and
			// returns false.
			bool bRet = false;
			KHADATACONV3Lib.KHADATACONV_COMMON_HEAD hd = default(KHADATACONV3Lib.KHADATACONV_COMMON_HEAD);
			KHADATACONV3Lib.KHADATACONV_VR_TESTCOND vs = default(KHADATACONV3Lib.KHADATACONV_VR_TESTCOND);
			KHADATACONV3Lib.KHADATACONV_VR_TESTRESULT vr = default(KHADATACONV3Lib.KHADATACONV_VR_TESTRESULT);
			KHADATACONV3Lib.KHADATACONV_MEASCOND meas = default(KHADATACONV3Lib.KHADATACONV_MEASCOND);
			KHADATACONV3Lib.KHADATACONV_MEASCOND_CH[] measCh;
			KHADATACONV3Lib.KHADATACONV_VR_SEGMENT_STREAM_CH[,]	vrSegCh;
			KHADATACONV3Lib.KHADATACONV_VR_FLICKER_STORAGE_CH[] vrCpf;

			KHADATACONV3Lib.KHADATACONV_COMMENT fcmt = default(KHADATACONV3Lib.KHADATACONV_COMMENT);

			try
			{
				int i, j;
				measCh = new KHADATACONV3Lib.KHADATACONV_MEASCOND_CH[3];
				vrSegCh = new KHADATACONV3Lib.KHADATACONV_VR_SEGMENT_STREAM_CH[MAX_SEGMENTCOUNT_MANUALTEST, 117000];
				vrCpf = new KHADATACONV3Lib.KHADATACONV_VR_FLICKER_STORAGE_CH[3];

                // The head, measurement conditions and comment are read before anything is
                // checked. measCh becomes the library's meas.ch array, and the unit loop below
                // indexes it 0..2.
                KHADATACONV3Lib.IKha iKha = cf.OpenByFile(strPathName);
                iKha.GetHead(ref hd);
                iKha.GetMeasCond(ref meas);
                iKha.GetComment(ref fcmt);
                measCh = meas.ch;

                // A limit-standard type outside 0..2 is treated as an unreadable file.
                if ( (hd.iLmtStdType < 0) || 
						(hd.iLmtStdType > 2) )
				{
					string strMsgText = String.Format(msgTxt.ERR_FILEREAD, strPathName + "     \n\n");
					MessageBox.Show(strMsgText, " Vf File Analyzer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
				else
				{
					int u;
					// The version is cut to its low 16 bits. It is stored in g_unVer before the
					// check, so g_unVer holds it even when the load stops. For example, 0x0103
					// passes, while 0x0104 shows the warning and ends the load once it is
					// acknowledged with OK.
					u = (int)hd.uiFileVersion;
					ushort ver;
					ver = (ushort)u;
					g_unVer = ver;
					if(ver > 0x0103)
					{
						string strMsgText = msgTxt.WARN_FILEISNEW;
						DialogResult ret = MessageBox.Show(strMsgText, " Vf File Analyzer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						if (ret == DialogResult.OK)
							return false;
					}

                    // The same reader object is cast to the Vf interface. A failed cast throws
                    // InvalidCastException, which the SystemException handler catches.
                    KHADATACONV3Lib.IKhaVfl iVfl = (KHADATACONV3Lib.IKhaVfl)iKha;
                    iVfl.GetTestCond(ref vs);
                    iVfl.GetTestResult(ref vr);

                    int nCh;
					int nSegment;
					int startSeg = 0;
					// The segment count must lie in 0..MAX_SEGMENTCOUNT_MANUALTEST because
					// nDataPtSeg has that many slots. alNumDataPt must hold at least that many
					// counts.
					int endSeg = vr.head.lNumSegment;
					int[] nDataPtSeg = new int[MAX_SEGMENTCOUNT_MANUALTEST];					
					vrSegCh = new KHADATACONV3Lib.KHADATACONV_VR_SEGMENT_STREAM_CH[MAX_SEGMENTCOUNT_MANUALTEST, 117000];
					if( (endSeg < 0) ||
						(endSeg > MAX_SEGMENTCOUNT_MANUALTEST) ||
						(vr.head.alNumDataPt == null) ||
						(vr.head.alNumDataPt.Length < endSeg) )
					{
						string strMsgText = String.Format(msgTxt.ERR_FILEREAD, strPathName + "     \n\n");
						MessageBox.Show(strMsgText, " Vf File Analyzer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}
					// Each segment's point count must lie in 0..117000, the second dimension of
					// vrSegCh, so the read loop stays in bounds. For example, 117001 is rejected
					// before any stream is read.
					for(j=0; j<endSeg; j++)
					{
						nDataPtSeg[j] = vr.head.alNumDataPt[j];
						if( (nDataPtSeg[j] < 0) ||
							(nDataPtSeg[j] > vrSegCh.GetLength(1)) )
						{
							string strMsgText = String.Format(msgTxt.ERR_FILEREAD, strPathName + "     \n\n");
							MessageBox.Show(strMsgText, " Vf File Analyzer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return false;
						}
					}

					for(i=startSeg; i<endSeg; i++)
					{
						for(j=0; j<nDataPtSeg[i]; j++)
						{
                            iVfl.GetFileStream(ref i, ref j, ref vrSegCh[i, j]);
						}
					}

					// Channels 0, 1 and 2 are read into vrCpf one by one. nCh is a variable
					// because GetFlickerStrage takes the channel by reference.
					nCh = 0;
                    iVfl.GetFlickerStrage(ref nCh, ref vrCpf[0]);
					nCh = 1;
					iVfl.GetFlickerStrage(ref nCh, ref vrCpf[1]);
					nCh = 2;
					iVfl.GetFlickerStrage(ref nCh, ref vrCpf[2]);

					// hdVer is the full uiFileVersion, not the 16-bit value. 257 is 0x0101, so
					// version 0x0102 and later take each channel's unit strings, and older files
					// get fixed V, A, W, VA and var.
					int					hdVer	= (int)hd.uiFileVersion;					
					string				SzVoltUnit = " " + meas.head.sTotalVoltUnit;
					string				SzCurrUnit = " " + meas.head.sTotalCurrUnit;
					string				sSzRPowUnit = " " + meas.head.sTotalRealPowUnit;
					string				sSzAPowUnit = " " + meas.head.sTotalAprntPowUnit;
					string				SzReaUnit = " " + meas.head.sTotalReactPowUnit;

					int[] iMeasVrms = new int[3];
					int[] iMeasVpeak = new int[3];
					int[] iMeasIrms = new int[3];
					int[] iMeasIpeak = new int[3];
					int[] iMeasP = new int[3];
					string[] strVoltUnit = new string[3];
					string[] strCurrUnit = new string[3];
					string[] strPowRUnit = new string[3];
					string[] strPowAUnit = new string[3];
					string[] strReaUnit = new string[3];
					
					for(i=0; i<3; i++)
					{
						iMeasVrms[i] = measCh[i].aVoltInfo.iRmsPoint;
						iMeasVpeak[i] = measCh[i].aVoltInfo.iPeakPoint;
						iMeasIrms[i] = measCh[i].aCurrInfo.iRmsPoint;
						iMeasIpeak[i] = measCh[i].aCurrInfo.iPeakPoint;
						iMeasP[i] = measCh[i].aPowInfo.iPoint; 
						if(hdVer > 257)			//ver 1.02 or later
						{
							strVoltUnit[i] = " " + measCh[i].sVoltUnit;
							strCurrUnit[i] = " " + measCh[i].sCurrUnit;
							strPowRUnit[i] = " " + measCh[i].sRealPowUnit;
							strPowAUnit[i] = " " + measCh[i].sAprntPowUnit;
							strReaUnit[i] = " " + measCh[i].sReactPowUnit;								
						}
						else					//ver 1.01 or earlier
						{
							strVoltUnit[i] = " V";
							strCurrUnit[i] = " A";
							strPowRUnit[i] = " W";
							strPowAUnit[i] = " VA";
							strReaUnit[i] = " var";
						}
					}

					// The percent loop below reads these fields, so they must be filled first.
					if(type == GraphFileType.FileA)
					{
						this.hdComA = hd;
						this.vrA = vr;
						this.hdTrA = vr.head;
						this.vsA = vs;
						this.vrChA = vr.ch;
						this.fcmtA = fcmt;
						this.measA = meas;
						this.measChA = measCh;

						this.vrSegChA = vrSegCh;

						this.vrCpfA = vrCpf;
					}
					else
					{
						this.hdComB = hd;
						this.vrB = vr;
						this.hdTrB = vr.head;
						this.vsB = vs;
						this.vrChB = vr.ch;
						this.fcmtB = fcmt;
						this.measB = meas;
						this.measChB = measCh;

						this.vrSegChB = vrSegCh;

						this.vrCpfB = vrCpf;
					}


					// Percent of nominal is the value times 100 divided by the nominal voltage.
					// With delta wiring the nominal is first divided by dSqrt3. For example, in
					// the non-delta case 40 against a nominal of 200 gives 20 percent. A nominal
					// of 0 gives Infinity, or NaN for a value of 0, because this is double
					// division.
					Double dVNominalVoltage = 100;
					Double dVRmsData;
					Double dVPerNVolt;

					// Each channel's maximum starts at 0, so a channel with no points or only
					// negative values leaves its flag false.
					Double dDMaxA = 0;
					Double dDMaxB = 0;
					Double dDMaxC = 0;

					if(type == GraphFileType.FileA)
					{
						dVNominalVoltage = vsA.dNominalVoltage;
						// nSegment equals the endSeg checked above, so nDataPtSeg[i] is valid for
						// every i.
						nSegment = hdTrA.lNumSegment;
						for(j=0; j<3; j++)
						{
							for(i=0; i<nSegment; i++)
							{
								for(nCh=0; nCh<nDataPtSeg[i]; nCh++)
								{
									dVRmsData = vrSegChA[i, nCh].ch[j].dData;
									if( hdComA.eWiringMethod == KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.GRAPH_WIRING_DELTA)
									{
										dVPerNVolt = ((Double)(dVRmsData) * 100) / ((Double)(dVNominalVoltage) / dSqrt3);
									}
									else
									{
										dVPerNVolt = ((Double)(dVRmsData) * 100) / (Double)(dVNominalVoltage);
									}
									// grpValueA[j,i] must already hold an array at least
									// nDataPtSeg[i] long. Otherwise the exception lands in the
									// SystemException handler.
									grpValueA[j,i][nCh] = dVPerNVolt;
									if((j == 0) && (dDMaxA < dVPerNVolt))
									{
										dDMaxA = dVPerNVolt;
									}
									if((j == 1) && (dDMaxB < dVPerNVolt))
									{
										 dDMaxB = dVPerNVolt;
									}
									if((j == 2) && (dDMaxC < dVPerNVolt))
									{
										dDMaxC = dVPerNVolt;
									}
								}				 
								grpValLenA[j,i] = nDataPtSeg[i];
							}
						}

						// A flag is set only when the value is strictly above 20, so exactly 20.0
						// gives false.
						bUp20PerA[0] = (dDMaxA > 20) ? true : false;
						bUp20PerA[1] = (dDMaxB > 20) ? true : false;
						bUp20PerA[2] = (dDMaxC > 20) ? true : false;
						// The path is recorded only after the data is in place, and the text path
						// is cleared.
						strAFilePathName = strPathName;
						strAFileTextPathName = "";
					}
					else
					{
						// Same scaling as the A branch, but it reads and writes the B fields.
						dVNominalVoltage = vsB.dNominalVoltage;
						nSegment = hdTrB.lNumSegment;

						for(j=0; j<3; j++)
						{
							for(i=0; i<nSegment; i++)
							{

								for(nCh=0; nCh<nDataPtSeg[i]; nCh++)
								{
									dVRmsData = vrSegChB[i, nCh].ch[j].dData;
									if( hdComB.eWiringMethod == KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.GRAPH_WIRING_DELTA)
									{
										dVPerNVolt = ((Double)(dVRmsData) * 100) / ((Double)(dVNominalVoltage) / dSqrt3);
									}
									else
									{
										dVPerNVolt = ((Double)(dVRmsData) * 100) / (Double)(dVNominalVoltage);
									}
									grpValueB[j,i][nCh] = dVPerNVolt;
									if((j == 0) && (dDMaxA < dVPerNVolt))
									{
										dDMaxA = dVPerNVolt;
									}
									if((j == 1) && (dDMaxB < dVPerNVolt))
									{
										 dDMaxB = dVPerNVolt;
									}
									if((j == 2) && (dDMaxC < dVPerNVolt))
									{
										dDMaxC = dVPerNVolt;
									}
								}				 
								grpValLenB[j,i] = nDataPtSeg[i];
							}
						}
						bUp20PerB[0] = (dDMaxA > 20) ? true : false;
						bUp20PerB[1] = (dDMaxB > 20) ? true : false;
						bUp20PerB[2] = (dDMaxC > 20) ? true : false;
						strBFilePathName = strPathName;
						strBFileTextPathName = "";
					}

					// Runs after the slot fields are assigned.
					setCmbCpfSegItems();

					bRet = true;
					AdjustResultListColumnWidth();

				}

			}
			// The library reports a file it can't read with a COMException, so any SystemException
			// ends here; only the slot being loaded is cleared, as for a missing file.
			catch (SystemException errorIO)
			{
				// Only the exception's type name is shown, then the path of the slot being loaded
				// is emptied.
				MessageBox.Show(errorIO.GetType().ToString());

				if (type == GraphFileType.FileA)
					strAFilePathName = strAFilePathName.Remove(0, strAFilePathName.Length);
				else
					strBFilePathName = strBFilePathName.Remove(0, strBFilePathName.Length);
			}

			return bRet;
		}
		#endregion

		#region Function - String
		/// <summary>
		/// Returns 0 when the slot is not loaded or the type is neither A nor B.
		/// </summary>
		public int getVfSegmentCount(GraphFileType type)
		{
			int iret = 0;
			
			if(type == GraphFileType.FileA)
			{
				if(IsFileLoaded(type))			
					iret = hdTrA.lNumSegment;
			}
			else if(type == GraphFileType.FileB)
			{
				if(IsFileLoaded(type))
					iret = hdTrB.lNumSegment;
			}

			return iret;
		}

		/// <summary>
		/// Returns 1 when iIndex is below the segment count, and 0 otherwise.
		/// </summary>
		public int getVfSegmentElementCount(GraphFileType type, int iIndex)
		{
			int iRet = 0;

			if(getVfSegmentCount(type) > iIndex)
			{
				try
				{
					if(type == GraphFileType.FileA)
					{
						iRet = 1;
					}
					else if(type == GraphFileType.FileB)
					{
						iRet = 1;
					}
				}
				catch (IndexOutOfRangeException ioe)
				{
					MessageBox.Show(ioe.GetType().ToString());
					iRet = 0;
				}
			}

			return iRet;
		}

		/// <summary>
		/// The length is the data interval times the segment's point count. For example, 0.01 s
		/// times 1000 points gives 10 s. An index outside alNumDataPt is caught and gives 0.
		/// </summary>
		public double getVfSegmentLength(GraphFileType type, int nSeg)
		{
			double dRet = 0;
			if(getVfSegmentCount(type) > nSeg)
			{
				try
				{
					if(type == GraphFileType.FileA)
					{
						dRet = hdTrA.dDataIntervalSec * hdTrA.alNumDataPt[nSeg];
					}
					else if(type == GraphFileType.FileB)
					{
						dRet = hdTrB.dDataIntervalSec * hdTrB.alNumDataPt[nSeg];
					}
				}
				catch (SystemException e)
				{
					MessageBox.Show(e.GetType().ToString());
					dRet = 0;
				}
			}

			return dRet;
		}
		#endregion
		
		#region Function - RecentFile
		/// <summary>
		/// arrayFileList and combo.Items must stay index-aligned, because removals use the same
		/// index in both. A path already in the list (compared ignoring case) is moved to the
		/// front. An eleventh entry never survives, because index 9 is dropped once the count
		/// reaches 10, leaving nine. Returns 0, or -1 when an ArgumentOutOfRangeException occurs.
		/// </summary>
		public int AddToRecentFileList(ComboBox combo, ArrayList arrayFileList, string strPathName)
		{
			int ret;
			int i;

			try
			{
				// 指定したファイルパスが同じものがあったら削除する
				for(i = 0; i < arrayFileList.Count; i++)
				{
					string strTmp = (string) arrayFileList[i];
					if(String.Compare(strTmp, strPathName, true) == 0)
					{
						arrayFileList.RemoveAt(i);
						combo.Items.RemoveAt(i);
						break;
					}
				}

				// 指定したファイルパスを先頭に挿入
				string strTrimPathName;

				arrayFileList.Insert(0, strPathName); // array
				// The list keeps the full path, while the combo shows the shortened form.
				strTrimPathName = TrimPathName(strPathName, combo.Font, combo.ClientSize.Width - 16); // combo
				combo.Items.Insert(0, strTrimPathName);

				// 個数が9を超えていたら削除する
				if(arrayFileList.Count > 9)
				{
					arrayFileList.RemoveAt(9);
					combo.Items.RemoveAt(9);
				}

				combo.Enabled = true;

				ret = 0;
			}
			catch (ArgumentOutOfRangeException e)
			{
				MessageBox.Show(e.GetType().ToString());
				ret = -1;
			}

			return ret;
		}

		// パスの長さを制限する
		public string TrimPathName(string strPathName, Font font, int iWidth)
		{
			int i;
			char [] cArDelim = {Path.VolumeSeparatorChar, 
				Path.DirectorySeparatorChar, 
				Path.AltDirectorySeparatorChar};

			// If the whole path fits iWidth, it is returned unchanged. Otherwise "\...\" plus the
			// file name is appended to the longest leading directory prefix that fits. If even
			// that suffix does not fit, only the file name is returned.
			Size szText = TextRenderer.MeasureText(strPathName, font);
			if(szText.Width <= iWidth)
			{
				return strPathName;
			}

			string sPost = @"\...\" + Path.GetFileName(strPathName);
			Size szPost = TextRenderer.MeasureText(sPost, font);
			if(szPost.Width <= iWidth)
			{
				iWidth -= szPost.Width;
			}
			else
			{
				return Path.GetFileName(strPathName);
			}

			string str = Path.GetDirectoryName(strPathName);
			szText = TextRenderer.MeasureText(str, font);
			// Each pass cuts at the last volume or directory separator. For C:\data\vf\run the
			// passes give C:\data\vf, then C:\data, then C:, then C, then an empty string.
			while(szText.Width > iWidth)
			{
				i = str.LastIndexOfAny(cArDelim);
				if(i == -1)
				{
					str = "";
					break;
				}

				str = str.Remove(i);
				szText = TextRenderer.MeasureText(str, font);
			}

			strPathName = str + sPost;

			return strPathName;
		}

		#endregion
		
		#region File Save Option
		/// <summary>
		/// Options come from the registry and are copied field by field into the dialog. They are
		/// written back only when the dialog returns OK, so Cancel leaves the registry unchanged.
		/// </summary>
		public void DoEditSaveOption()
		{
			//ファイル出力オプション取得
			AppTextSaveOption op = default(AppTextSaveOption);		//出力オプション

			//出力オプションを取得
			LoadRegistryTextSaveOption(ref op);

			//出力オプションダイアログ表示
			FormTextSaveOption dlg = new FormTextSaveOption();
			dlg.bBasicItems = op.bBasicItems;
			dlg.bSaveComments = op.bSaveComments;
			dlg.bSaveTestCondition = op.bSaveTestCondition;
			dlg.bSaveL1 = op.bSaveL1;
			dlg.bSaveL2 = op.bSaveL2;
			dlg.bSaveL3 = op.bSaveL3;
			dlg.bSaveResultList = op.bSaveResultList;
			dlg.bSaveFlickerList = op.bSaveFlickerList;
			dlg.bSaveSegmentInfo = op.bSaveSegmentInfo;
			dlg.bSaveCpfData = op.bSaveCpfData;
			dlg.bSaveVfData = op.bSaveVfData;
			dlg.nSaveCpfSegment = op.nSaveCpfSegment;
			dlg.nSaveVfSegment0 = op.nSaveVfSegment0;
			dlg.nSaveVfSegment1 = op.nSaveVfSegment1;
			dlg.nSaveSeparator = op.nSaveSeparator;
			dlg.nCharacterCode = op.nCharacterCode;
			dlg.bSaveFileOpen = op.bSaveFileOpen;
			dlg.bNotDispOverWrite = op.bNotDispOverWrite;

			dlg.iSegmentCount = MAX_SEGMENTCOUNT_MANUALTEST;

			if(dlg.ShowDialog() == DialogResult.OK)
			{
				op.bBasicItems = dlg.bBasicItems;
				op.bSaveComments = dlg.bSaveComments;
				op.bSaveTestCondition = dlg.bSaveTestCondition;
				op.bSaveL1 = dlg.bSaveL1;
				op.bSaveL2 = dlg.bSaveL2;
				op.bSaveL3 = dlg.bSaveL3;
				op.bSaveResultList = dlg.bSaveResultList;
				op.bSaveFlickerList = dlg.bSaveFlickerList;
				op.bSaveSegmentInfo = dlg.bSaveSegmentInfo;
				op.bSaveCpfData = dlg.bSaveCpfData;
				op.bSaveVfData = dlg.bSaveVfData;
				op.nSaveCpfSegment = dlg.nSaveCpfSegment;
				op.nSaveVfSegment0 = dlg.nSaveVfSegment0;
				op.nSaveVfSegment1 = dlg.nSaveVfSegment1;
				op.nSaveSeparator = dlg.nSaveSeparator;
				op.nCharacterCode = dlg.nCharacterCode;
				op.bSaveFileOpen = dlg.bSaveFileOpen;
				op.bNotDispOverWrite = dlg.bNotDispOverWrite;


				SaveRegistryTextSaveOption(op);
			}
		}
		#endregion
		
	}
}
