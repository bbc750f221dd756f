/*
 * Handles the main form's menu, toolbar and control events: loading and saving HA or Vf condition
 * files, building PDF reports from saved result files, opening help files, running instrument
 * actions, and switching the reference impedance control between manual and remote. Whether the HA
 * or the Vf path runs is decided at each call from largeBtnHa and largeBtnVf. The remembered
 * directories and names in g_sPath* and g_sName* are read from the registry before a dialog opens
 * and written back after a successful load or save. Report output goes through MakeReport, reached
 * from a result file picked by hand or from the last saved result, each after FormSelectComment
 * returns OK. The impedance click and selection handlers return at once when gKhaVer is below
 * 3.31; the control handlers otherwise set g_bBusy, run one monitor tick directly, then drive
 * timerDio, the DIO output and instrument commands.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using Kikusui.KikusuiKha3.Interop;

using CdioCs;

using System.Drawing.Printing;

using Ivi.Visa.Interop;
using System.Runtime.CompilerServices;

namespace HarmoCapture3
{
	/// <summary>
	/// FormMain の概要の説明です。
	/// </summary>
	public partial class FormMain : Form
	{
		#region menu action

		/// <summary>
		/// menuFile_Open_Click : Menu->Fie->LoadConditonのイベント関数
		/// </summary>
		private void menuFile_Open_Click(object sender, EventArgs e)
		{
			// The registry paths are read first so the dialog opens in the last used HA or Vf
			// directory; with neither mode button checked nothing happens.
			DialogResult ret;
			string fname;

			// レジストリから試験条件ファイル保存パスを取得する
			getRegistryFilePath();

			// ファイルダイアログのオープン（HA）
			if (largeBtnHa.Checked)
			{
				// HA works with .hs3 condition files starting in g_sPathHaCond; the Vf branch
				// below uses .vs3 files in g_sPathVfCond.
				this.openFileDialogCond.Filter = "HA Condition (*.hs3)|*.hs3";
				this.openFileDialogCond.FileName = "";
				this.openFileDialogCond.InitialDirectory = g_sPathHaCond;
			}
			// ファイルダイアログのオープン（Vf）
			else if (largeBtnVf.Checked)
			{
				this.openFileDialogCond.Filter = "Vf Condition (*.vs3)|*.vs3";
				this.openFileDialogCond.FileName = "";
				this.openFileDialogCond.InitialDirectory = g_sPathVfCond;
			}
			else
			{
				return;
			}
			// ダイアログを表示し、ユーザがどのボタン（OK/Cancel)を押したか
			ret = this.openFileDialogCond.ShowDialog();
			// Cancel leaves the status bar, the remembered paths and the registry as they were.
			if (ret == DialogResult.OK)
			{
				fname = openFileDialogCond.FileName;
				statusLblFilePath.Visible = true; 
				statusLblFilePath.Text = fname;

				// 試験規格５：ファイルを開く（HA）
				if (largeBtnHa.Checked)
				{
					// A true return from readHsFile is treated as a failed read: the error is
					// shown and the method returns before the remembered path, title or registry
					// change, though the status bar already shows the chosen name.
					if (readHsFile(fname) == true)
					{
						string stemp = string.Format(MsgText.ERR_FILEREAD, fname + "     \n");
						MessageBox.Show(stemp, g_sDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);                // Display Error Messasge for good program
						return;
					}

					// Stored only after a good read, so the next Open or Save As starts in this
					// directory and Save writes back to this same file.
					g_sPathHaCond = System.IO.Path.GetDirectoryName(fname);
					g_sNameHaCond = Path.GetFileName(fname);
					setFormMainTitle(g_sNameHaCond);
				}
				// 試験規格４：ファイルを開く（Vf）
				else
				{
					// Same rule as the HA branch: true from readVsFile means the read failed.
					if (readVsFile(fname) == true)
					{
						string stemp = string.Format(MsgText.ERR_FILEREAD, fname + "     \n");
						MessageBox.Show(stemp, g_sDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);                // Display Error Messasge for good program
						return;
					}

					g_sPathVfCond = System.IO.Path.GetDirectoryName(fname);
					g_sNameVfCond = Path.GetFileName(fname);
					setFormMainTitle(g_sNameVfCond);
				}
				   
				// ファイルパス設定情報をレジストリへ設定する処理
				setRegistryFilePath();
			}
		}

		/// <summary>
		/// menuFile_SaveAs_Click : Menu->File->SaveAs... のイベント関数
		/// </summary>
		private void menuFile_SaveAs_Click(object sender, EventArgs e)
		{
			// Same mode choice and registry-backed starting directory as Open; Cancel changes
			// nothing.
			DialogResult ret;
			string fname;

			// レジストリから試験条件ファイル保存パスを取得する
			getRegistryFilePath();

			// ファイルダイアログのオープン（HA）
			if (largeBtnHa.Checked)
			{
				this.saveFileDialogCond.Filter = "HA Condition (*.hs3)|*.hs3";
				this.saveFileDialogCond.FileName = "";
				this.saveFileDialogCond.InitialDirectory = g_sPathHaCond;
			}
			// ファイルダイアログのオープン（Vf）
			else if (largeBtnVf.Checked)
			{
				this.saveFileDialogCond.Filter = "Vf Condition (*.vs3)|*.vs3";
				this.saveFileDialogCond.FileName = "";
				this.saveFileDialogCond.InitialDirectory = g_sPathVfCond;
			}
			else
			{
				return;
			}
			// ダイアログを表示し、ユーザがどのボタン（OK/Cancel)を押したか
			ret = this.saveFileDialogCond.ShowDialog();
			if (ret == DialogResult.OK)
			{
				fname = saveFileDialogCond.FileName;
				statusLblFilePath.Visible = true;
				statusLblFilePath.Text = fname;
				// The progress indicator stays visible through the write and the one-second pause
				// below, then is hidden.
				statusProgress.Visible = true;
				Scaling.getScaleSetting();

				// 試験規格５：ファイルを保存する（HA）
				if (largeBtnHa.Checked)
				{
					// The return value of saveHsFile is not used; the directory, name and title
					// below are updated once it returns.
					saveHsFile(fname);

					g_sPathHaCond = System.IO.Path.GetDirectoryName(fname);
					g_sNameHaCond = Path.GetFileName(fname);
					setFormMainTitle(g_sNameHaCond);
				}
				// 試験規格４：ファイルを保存する（Vf）
				else
				{
					saveVsFile(fname);
                    
					g_sPathVfCond = System.IO.Path.GetDirectoryName(fname);
					g_sNameVfCond = Path.GetFileName(fname);
					setFormMainTitle(g_sNameVfCond);
				}
                
				// ファイルパス設定情報をレジストリへ設定する処理
				System.Threading.Thread.Sleep(1000);
				// Hidden only after the pause, so the indicator is seen even when the write is
				// quick; the paths are then written to the registry.
				statusProgress.Visible = false;
				setRegistryFilePath();
			}
		}

		/// <summary>
		/// menuFile_Save_Click : Menu->File->Saveボタンのイベント関数
		/// </summary>
		private void menuFile_Save_Click(object sender, EventArgs e)
		{
			// Save writes straight to the remembered file of the current mode; with no remembered
			// name it falls back to Save As, which shows its own dialog and pause. Any mode other
			// than HA takes the Vf branch.
			string fname = "";
			Scaling.getScaleSetting();

			// 試験規格５：ファイルを保存する（HA）
			if (largeBtnHa.Checked)
			{
				// 初回Save時はsaveAsを実行する
				if (g_sNameHaCond == "")
				{
					// Null sender and args are passed because the Save As handler reads neither.
					this.menuFile_SaveAs_Click(null, null);
				}
				else
				{
					// Example: a directory "dir" and name "a.hs3" give "dir\a.hs3".
					fname = g_sPathHaCond +  "\\" + g_sNameHaCond;
					statusProgress.Visible = true;
					saveHsFile(fname);
				}
			}
			// 試験規格４：ファイルを保存する（Vf）
			else
			{
				// 初回Save時はsaveAsを実行する
				if (g_sNameVfCond == "")
				{
					this.menuFile_SaveAs_Click(null, null);
				}
				else
				{
					fname = g_sPathVfCond +  "\\" + g_sNameVfCond;
					statusProgress.Visible = true;
					saveVsFile(fname);
				}
            }
			// Save更新・・・」を見せる
			System.Threading.Thread.Sleep(1000);
			statusProgress.Visible = false;
		}

		/// <summary>
		/// menuTest_PllSource_VoltageL1_Click
		/// PLL SourceがVoltage L1の場合のチェック処理
		/// </summary>
		private void menuTest_PllSource_VoltageL1_Click(object sender, EventArgs e)
		{
			// Indices 0 to 5 run voltage L1 to L3 then current L1 to L3, and 6 is Ext; this is the
			// same order as the checks in menuTest_PllSource_CheckedChanged.
			tglMenuPllSource(0);
		}

		/// <summary>
		/// menuTest_PllSource_VoltageL2_Click
		/// PLL SourceがVoltage L2の場合のチェック処理
		/// </summary>
		private void menuTest_PllSource_VoltageL2_Click(object sender, EventArgs e)
		{
			tglMenuPllSource(1);
		}

		/// <summary>
		/// menuTest_PllSource_VoltageL3_Click
		/// PLL SourceがVoltage L3の場合のチェック処理
		/// </summary>
		private void menuTest_PllSource_VoltageL3_Click(object sender, EventArgs e)
		{
			tglMenuPllSource(2);
		}

		/// <summary>
		/// menuTest_PllSource_CurrentL1_Click
		/// PLL SourceがCurrent L1の場合のチェック処理
		/// </summary>
		private void menuTest_PllSource_CurrentL1_Click(object sender, EventArgs e)
		{
			tglMenuPllSource(3);
		}

		/// <summary>
		/// menuTest_PllSource_CurrentL2_Click
		/// PLL SourceがCurrent L2の場合のチェック処理
		/// </summary>
		private void menuTest_PllSource_CurrentL2_Click(object sender, EventArgs e)
		{
			tglMenuPllSource(4);
		}

		/// <summary>
		/// menuTest_PllSource_CurrentL3_Click
		/// PLL SourceがCurrent L3の場合のチェック処理
		/// </summary>
		private void menuTest_PllSource_CurrentL3_Click(object sender, EventArgs e)
		{
			tglMenuPllSource(5);
		}

		/// <summary>
		/// menuTest_PllSource_Ext_Click
		/// PLL SourceがExt.の場合のチェック処理
		/// </summary>
		private void menuTest_PllSource_Ext_Click(object sender, EventArgs e)
		{
			tglMenuPllSource(6);
		}

		/// <summary>
		/// menuFile_ReportSetting_Click : レポート設定ダイアログを表示する
		/// </summary>
		private void menuFile_ReportSetting_Click(object sender, EventArgs e)
		{
			FormReportSetting formReportSetting = new FormReportSetting(this);
			formReportSetting.ShowDialog();
		}

		/// <summary>
		/// menuInstruments_IoConfiguration_Click : IOコンフィグダイアログを表示する
		/// </summary>
		private void menuInstruments_IoConfiguration_Click(object sender, EventArgs e)
		{
			try
			{
				// A new dialog is created and disposed on each click; any exception while showing
				// it is swallowed.
				FormIoConfig formIoConfig = new FormIoConfig();
				formIoConfig.ShowDialog();
				formIoConfig.Dispose();
			}
			catch
			{
			}
		}

		/// <summary>
		/// menuHelp_About_Click : バージョン情報ダイアログを表示する
		/// </summary>
		private void menuHelp_About_Click(object sender, EventArgs e)
		{
			try
			{
				FormAbout formAbout = new FormAbout();
				formAbout.ShowDialog();
				formAbout.Dispose();
			}
			catch
			{
			}
		}

		/// <summary>
		/// menuFile_SelectFilePrintReport_Click : 結果ファイルを選択してレポート出力
		/// </summary>
		private void menuFile_SelectFilePrintReport_Click(object sender, EventArgs e)
		{
			// Starts in the remembered HA or Vf result directory, filtered to that mode's result
			// extension; the report is built only if both the file dialog and FormSelectComment
			// return OK.
			DialogResult ret;
			string fname;

			// レジストリから結果ファイル保存パスを取得する
			getRegistryFilePath();

			// ファイルダイアログのオープン（HA）
			if (largeBtnHa.Checked)
			{
				this.openFileDialogReport.Filter = "HA Result File (*.hr3)|*.hr3";
				this.openFileDialogReport.FileName = "";
				this.openFileDialogReport.InitialDirectory = g_sPathHaResult;
			}
			// ファイルダイアログのオープン（Vf）
			else if (largeBtnVf.Checked)
			{
				this.openFileDialogReport.Filter = "Vf Result File (*.vr3)|*.vr3";
				this.openFileDialogReport.FileName = "";
				this.openFileDialogReport.InitialDirectory = g_sPathVfResult;
			}
			else
			{
				return;
			}

			ret = this.openFileDialogReport.ShowDialog();
			if (ret == DialogResult.OK)
			{
				fname = openFileDialogReport.FileName;
				FormSelectComment formSelectComment = new FormSelectComment(fname);
				if (DialogResult.OK == formSelectComment.ShowDialog())
				{
					formSelectComment.Dispose();
					MakeReport(fname);
				}
			}
		}

		/// <summary>
		/// Writes the PDF report of a saved .hr3 or .vr3 result beside it, with the same name and a
		/// .pdf extension. An existing PDF is replaced only after FormPdfOverWrite answers OK, unless
		/// that question was turned off; Retry picks another name. The comments come from the file
		/// unless FormSelectComment chose the replacement comments. The finished PDF is opened.
		/// </summary>
		public void MakeReport(string sFile)
		{
			// Example: "x.hr3" gives "x.pdf" in the same folder.
			string sPdf = Path.ChangeExtension(sFile, ".pdf");
			// The loop repeats while the target exists and the overwrite question is still on. OK
			// keeps sPdf and overwrites it; Retry asks for another name and checks that one; any
			// other answer, or cancelling the save dialog, ends without a report.
			while (File.Exists(sPdf) && !getPdfOverWrite())
			{
				FormPdfOverWrite dlg = new FormPdfOverWrite();
				dlg.lblMsg.Text = MsgText.WARN_PDF_EXIST + "\n" + sPdf;
				DialogResult dr = dlg.ShowDialog();
				// Ticking the box turns the question off through setPdfOverWrite, so the loop
				// condition fails at its next check; after Retry with the box ticked, the newly
				// chosen name is used even if that file exists too.
				if (dlg.chkNotDispNext.Checked) { setPdfOverWrite(true); }
				dlg.Dispose();
				if (dr == DialogResult.OK) { break; }
				if (dr != DialogResult.Retry) { return; }
				saveFileDialogPdf.InitialDirectory = Path.GetDirectoryName(sPdf);
				saveFileDialogPdf.FileName = Path.GetFileName(sPdf);
				if (saveFileDialogPdf.ShowDialog() != DialogResult.OK) { return; }
				sPdf = saveFileDialogPdf.FileName;
			}
			// Only the extension decides the report type: .hr3 in any letter case is HA, anything
			// else is Vf.
			bool bHa = Path.GetExtension(sFile).ToLower() == ".hr3";
			try
			{
				getRegComment();
				Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(sRegReportSettings);
				// A missing key or missing value counts as True, so comments come from the file by
				// default; a stored "False" keeps the comments already held in the fields, and any
				// other text throws and ends in the read-error message below.
				bReadFromFile = (rk == null) || Convert.ToBoolean((string)rk.GetValue("ReadFromFile", "True"));
				if (rk != null) { rk.Close(); }
				// This one file object serves the comment read and, for HA, the header, condition
				// and result reads below.
				KHADATACONV3Lib.IKha ikha = cf.OpenByFile(sFile);
				if (bReadFromFile)
				{
					ikha.GetComment(ref cmt);
					// Order matters: indexes 0 to 9 are assigned to the HA or Vf fields in this
					// same order below.
					string[] s = { cmt.sCommentMemo, cmt.sCommentModelName, cmt.sCommentType, cmt.sCommentSerial, cmt.sCommentCompany,
								   cmt.sCommentTestEngineer, cmt.sCommentOperatingMode, cmt.sCommentClimaticCondition,
								   cmt.sCommentSupplySource, cmt.sCommentReferenceImpedance };
					// As FormSelectComment shows it: the test's reference impedance replaces the stored text.
					string sImp = getRefImpedanceForReport(sFile);
					// An empty string from getRefImpedanceForReport keeps the impedance text
					// stored in the file.
					if (sImp.Length > 0) { s[9] = sImp; }
					// Null comments become empty strings before kakkoReplace, so every assigned
					// field is non-null.
					for (int i = 0; i < s.Length; i++) { s[i] = kakkoReplace(s[i] ?? ""); }
					if (bHa)
					{
						sHaMemo = s[0]; sHaModelName = s[1]; sHaType = s[2]; sHaSerialNo = s[3]; sHaCompany = s[4];
						sHaTestEngineer = s[5]; sHaOperatingMode = s[6]; sHaClimaticCond = s[7]; sHaSupplySource = s[8]; sHaRefImpedance = s[9];
					}
					else
					{
						sVfMemo = s[0]; sVfModelName = s[1]; sVfType = s[2]; sVfSerialNo = s[3]; sVfCompany = s[4];
						sVfTestEngineer = s[5]; sVfOperatingMode = s[6]; sVfClimaticCond = s[7]; sVfSupplySource = s[8]; sVfRefImpedance = s[9];
					}
				}
				// Vf reports are drawn by createPdfVf straight from the file path; only the HA
				// branch loads its data into form fields first.
				if (!bHa)
				{
					createPdfVf(sFile, sPdf, getVfReportPageNum());
				}
				else
				{
					ikha.GetHead(ref hdPdf);
					ikha.GetMeasCond(ref msPdf);
					msChPdf = msPdf.ch;
					fileVer = hdPdf.uiFileVersion;
					haFileName = sFile;
					// Types 3 and 6 are read through IKhaHarm312 and every other value through
					// IKhaHarm32; a cast the file object does not support throws and ends in the
					// read-error message.
					if (hdPdf.iLmtStdType == 3 || hdPdf.iLmtStdType == 6)
					{
						((KHADATACONV3Lib.IKhaHarm312)ikha).GetTestCond(ref hs312Pdf);
						((KHADATACONV3Lib.IKhaHarm312)ikha).GetTestResult(ref hr312Pdf);
						hr312chPdf = hr312Pdf.ch;
					}
					else
					{
						((KHADATACONV3Lib.IKhaHarm32)ikha).GetTestCond(ref hs32Pdf);
						((KHADATACONV3Lib.IKhaHarm32)ikha).GetTestResult(ref hr32Pdf);
						hr32chPdf = hr32Pdf.ch;
					}
					// As in getQuickResultView, file versions above 259 carry their own units.
					bool bUnit = fileVer > 259;
					ptTotalV = msPdf.head.aVoltInfo.iTotalPoint;
					ptTotalI = msPdf.head.aCurrInfo.iTotalPoint;
					ptTotalW = msPdf.head.aPowInfo.iTotalPoint;
					// Example: fileVer 260 with a stored total voltage unit "mV" gives " mV",
					// while fileVer 259 gives the fixed " V"; each unit string starts with a
					// space.
					unitTotalV = bUnit ? " " + msPdf.head.sTotalVoltUnit : " V";
					unitTotalA = bUnit ? " " + msPdf.head.sTotalCurrUnit : " A";
					unitTotalW = bUnit ? " " + msPdf.head.sTotalRealPowUnit : " W";
					unitTotalVA = bUnit ? " " + msPdf.head.sTotalAprntPowUnit : " VA";
					unitTotalVar = bUnit ? " " + msPdf.head.sTotalReactPowUnit : " var";
					// Fills point counts and units for channels 0 to CH_MAX-1; msChPdf and the pt
					// and unit arrays must each hold at least CH_MAX entries, or this throws and
					// the read-error message is shown.
					for (int ch = 0; ch < CH_MAX; ch++)
					{
						ptVrms[ch] = msChPdf[ch].aVoltInfo.iRmsPoint;
						ptVpk[ch] = msChPdf[ch].aVoltInfo.iPeakPoint;
						ptIrms[ch] = msChPdf[ch].aCurrInfo.iRmsPoint;
						ptIpk[ch] = msChPdf[ch].aCurrInfo.iPeakPoint;
						ptW[ch] = msChPdf[ch].aPowInfo.iPoint;
						unitV[ch] = bUnit ? " " + msChPdf[ch].sVoltUnit : " V";
						unitA[ch] = bUnit ? " " + msChPdf[ch].sCurrUnit : " A";
						unitW[ch] = bUnit ? " " + msChPdf[ch].sRealPowUnit : " W";
						unitVA[ch] = bUnit ? " " + msChPdf[ch].sAprntPowUnit : " VA";
						unitVar[ch] = bUnit ? " " + msChPdf[ch].sReactPowUnit : " var";
					}
					// The page count is stored before createPdfHa runs, after every field it reads
					// has been set above.
					g_nTotalPage = getHaReportPageNum();
					createPdfHa(sPdf);
				}
			}
			catch (Exception)
			{
				// Any failure, from the registry read through PDF creation, shows the read-error
				// message and skips opening the PDF.
				showMessage("Error", string.Format(MsgText.ERR_FILEREAD, sFile + "     \n"), "OK");
				return;
			}
			// Opens the PDF with the program associated with .pdf; if none can start, the
			// Win32Exception is ignored and the written file stays.
			try { System.Diagnostics.Process.Start(sPdf); }
			catch (System.ComponentModel.Win32Exception) { }
		}

		/// <summary>
		/// Print Report: the report of the last result saved in the current mode (HA or VF), with
		/// the same comment choice as a result file picked by hand.
		/// </summary>
		public void PushPrintReportAction()
		{
			// The path is the last saved result of the mode picked by largeBtnHa; a null or empty
			// path stops with a warning before any dialog.
			string sFile = largeBtnHa.Checked ? g_sPathFinalHaResultFile : g_sPathFinalVfResultFile;
			if (string.IsNullOrEmpty(sFile))
			{
				showMessage("Warning", MsgText.WARN_NO_RESULT_NAME, "OK");
				return;
			}
			FormSelectComment formSelectComment = new FormSelectComment(sFile);
			DialogResult dr = formSelectComment.ShowDialog();
			// The dialog is disposed before the report is built, and only OK leads to MakeReport.
			formSelectComment.Dispose();
			if (dr == DialogResult.OK)
			{
				MakeReport(sFile);
			}
		}

		/// <summary>
		/// menuHelp_Contents_j_Click : ヘルプ（日本語）を表示する
		/// </summary>
		private void menuHelp_Contents_j_Click(object sender, EventArgs e)
		{
			// Takes the first .chm in the startup folder, in GetFiles order, whose name contains
			// the prefix; the extension check is case-sensitive. With no match helpName stays the
			// bare prefix, the start fails, and the warning names prefix*.chm.
			string startupPath = Application.StartupPath;
			string helpName = "HarmoCapture3_J";
			DirectoryInfo dirInfo = new DirectoryInfo(startupPath);
			foreach (FileInfo fileInfo in dirInfo.GetFiles())
			{
				if (fileInfo.Name.IndexOf(helpName) >= 0 && fileInfo.Extension == ".chm")
				{
					helpName = fileInfo.Name;
					break;
				}
			}
			try
			{
				System.Diagnostics.Process.Start(startupPath + "\\" + helpName);
			}
			catch
			{
				string stemp = string.Format(MsgText.CHM_NOTFOUND, helpName + "*.chm", startupPath) + "     ";
				MessageBox.Show(stemp, g_sDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// menuHelp_Contents_e_Click : ヘルプ（英語）を表示する
		/// </summary>
		private void menuHelp_Contents_e_Click(object sender, EventArgs e)
		{
			// Same search as the Japanese help, using the English prefix.
			string startupPath = Application.StartupPath;
			string helpName = "HarmoCapture3_E";
			DirectoryInfo dirInfo = new DirectoryInfo(startupPath);
			foreach (FileInfo fileInfo in dirInfo.GetFiles())
			{
				if (fileInfo.Name.IndexOf(helpName) >= 0 && fileInfo.Extension == ".chm")
				{
					helpName = fileInfo.Name;
					break;
				}
			}
			try
			{
				System.Diagnostics.Process.Start(startupPath + "\\" + helpName);
			}
			catch
			{
				string stemp = string.Format(MsgText.CHM_NOTFOUND, helpName + "*.chm", startupPath) + "     ";
				MessageBox.Show(stemp, g_sDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// menuHelp_UsersManual_j_Click : 取扱説明書（日本語）を表示する
		/// </summary>
		private void menuHelp_UsersManual_j_Click(object sender, EventArgs e)
		{
			// Same search as the help items but for .pdf files, and the path is joined with
			// Path.Combine.
			string startupPath = Application.StartupPath;
			string manualName = "HarmoCapture3_J";
			DirectoryInfo dirInfo = new DirectoryInfo(startupPath);
			foreach (FileInfo fileInfo in dirInfo.GetFiles())
			{
				if (fileInfo.Name.IndexOf(manualName) >= 0 && fileInfo.Extension == ".pdf")
				{
					manualName = fileInfo.Name;
					break;
				}
			}
			try
			{
				System.Diagnostics.Process.Start(Path.Combine(startupPath, manualName));
			}
			catch
			{
				string stemp = string.Format(MsgText.PDF_NOTFOUND, manualName + "*.pdf", startupPath) + "     ";
				MessageBox.Show(stemp, g_sDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// menuHelp_UsersManual_e_Click : 取扱説明書（英語）を表示する
		/// </summary>
		private void menuHelp_UsersManual_e_Click(object sender, EventArgs e)
		{
			// Same manual search with the English prefix.
			string startupPath = Application.StartupPath;
			string manualName = "HarmoCapture3_E";
			DirectoryInfo dirInfo = new DirectoryInfo(startupPath);
			foreach (FileInfo fileInfo in dirInfo.GetFiles())
			{
				if (fileInfo.Name.IndexOf(manualName) >= 0 && fileInfo.Extension == ".pdf")
				{
					manualName = fileInfo.Name;
					break;
				}
			}
			try
			{
				System.Diagnostics.Process.Start(Path.Combine(startupPath, manualName));
			}
			catch
			{
				string stemp = string.Format(MsgText.PDF_NOTFOUND, manualName + "*.pdf", startupPath) + "     ";
				MessageBox.Show(stemp, g_sDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		#endregion menu action

		#region tool bar action
		/// <summary>
		/// toolBarView_Click : ビュー画面を表示する
		/// </summary>
		private void toolBarView_Click(object sender, EventArgs e)
		{
			// Each click opens another modeless view window; earlier ones stay open.
			FormView formView = new FormView();
			formView.Show();
		}

		/// <summary>
		/// toolBarScaling_Click : スケーリング画面を表示する
		/// </summary>
		private void toolBarScaling_Click(object sender, EventArgs e)
		{
			try
			{
				// Scaling is one form held by this form, shown and brought to the front; errors
				// while showing it are ignored.
				Scaling.Show();
				Scaling.Focus();
			}
			catch
			{
			}
		}

		/// <summary>
		/// toolBarDcOffset_Click : DCオフセットのゼロ校正を実行する
		/// </summary>
		private void toolBarDcOffset_Click(object sender, EventArgs e)
		{
			// Calibration is refused while a test is running.
			if (g_bTesting)
			{
				return;
			}

			// 校正中はモニタタイマを停止する
			bool bTimerEnabled = timerMon.Enabled;
			// The monitor timer is paused only if it was running and is restored afterward;
			// because the catch swallows errors, it is re-enabled even when calibration throws.
			if (bTimerEnabled)
			{
				timerMon.Enabled = false;
			}
			try
			{
				meas.ZeroCalibrate();
				string stemp = MsgText.INFO_DCOFFSET + "   ";
				// The info dialog appears only if ZeroCalibrate returned without throwing.
				showFormDialog("Info", stemp, false, false, false, false, 1);
			}
			catch
			{
			}
			if (bTimerEnabled)
			{
				timerMon.Enabled = true;
			}
		}

		/// <summary>
		/// toolBarAcPower_Click : 交流電源の確認を実行し、結果を表示する
		/// </summary>
		private void toolBarAcPower_Click(object sender, EventArgs e)
		{
			KikusuiKha3_JudgeResultEnum judge;
			string sResult;
			string stemp;

			try
			{
				judge = kha.Harm32.ACPwrJisConfirm();
				sResult = "";
				// An enum value not listed here leaves sResult empty, so the message shows a blank
				// verdict.
				switch (judge)
				{
					case KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Fail:
						sResult = "Fail";
						break;
					case KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Pass:
						sResult = "Pass";
						break;
					case KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Warn:
						sResult = "Warn";
						break;
					case KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Abort:
						sResult = "Abort";
						break;
				}
				stemp = string.Format(MsgText.ResultOfAcPowerSupply, sResult) + "   ";
				showFormDialog("Info", stemp, true, false, false, false, 0);
				// Counted only after the check returned and its dialog was shown; a failed call
				// adds nothing.
				nAcPowerConfCount = nAcPowerConfCount + 1;
			}
			catch (System.Runtime.InteropServices.COMException ex)
			{
				string sError;
				// Four known COM error codes map to fixed messages and any other code is shown by
				// number through ERR_CODE; exceptions that are not COM errors are swallowed with
				// no message.
				int nErrorCode = ex.ErrorCode;
				if (nErrorCode == -2147221487)
				{
					sError = MsgText.DEV_NOTFOUND;
				}
				else if (nErrorCode == -2147221338)
				{
					sError = MsgText.DEV_CONNLOST;
				}
				else if (nErrorCode == -2147221483)
				{
					sError = MsgText.TIMEOUT;
				}
				else if (nErrorCode == -2147221442)
				{
					sError = MsgText.IO_ERROR;
				}
				else
				{
					sError = string.Format(MsgText.ERR_CODE, nErrorCode);
				}
				stemp = string.Format(MsgText.ERR_MESSAGE, sError) + "     ";
				showFormDialog("Warn", stemp, true, false, false, false, 0);
			}
			catch
			{
			}
		}
		#endregion too bar action

		#region status bar action
		/// <summary>
		/// menuFile_PrintReport_Click:レポート出力
		/// </summary>
		private void menuFile_PrintReport_Click(object sender, EventArgs e)
		{
			// The menu item uses the same last-result and comment rules as every other caller of
			// PushPrintReportAction.
			PushPrintReportAction();
		}

		/// <summary>
		/// statusLbl_Paint : ステータスバーの残りサイズを調整する
		/// </summary>
		private void statusLbl_Paint(object sender, PaintEventArgs e)
		{
			// The remaining status bar space is recomputed on every paint of the label.
			statusBarRemainSize();
		}

		#endregion status bar action
        
		#region tab CaptureCondition
		/// <summary>
		/// cmbNum_KeyPress : 数値、カンマ、ピリオド、BackSpace以外の入力を無効にする
		/// </summary>
		private void cmbNum_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Digits (any character char.IsNumber accepts), comma, period and backspace pass;
			// every other key is marked handled and never reaches the combo box. Pasted text does
			// not raise KeyPress, so it is not filtered here.
			if (!char.IsNumber(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.')
			{
				if (e.KeyChar == '\b')
				{
					return;
				}
				e.Handled = true;
			}
		}

		/// <summary>
		/// radioHaStd_CheckedChanged
		/// </summary>
		private void radioHaStd_CheckedChanged(object sender, EventArgs e)
		{
			// A change to a capture or test condition zeroes g_nDoneTestCnt; the other condition
			// handlers below do the same.
			g_nDoneTestCnt = 0;
		}
		/// <summary>
		/// radioPcrVRange_CheckedChanged
		/// </summary>
		private void radioPcrVRange_CheckedChanged(object sender, EventArgs e)
		{
			g_nDoneTestCnt = 0;
		}

		/// <summary>
		/// radioPcrFreq_CheckedChanged
		/// </summary>
		private void radioPcrFreq_CheckedChanged(object sender, EventArgs e)
		{
			g_nDoneTestCnt = 0;
		}

		/// <summary>
		/// radioPcrUseLa_CheckedChanged
		/// </summary>
		private void radioPcrUseLa_CheckedChanged(object sender, EventArgs e)
		{
			g_nDoneTestCnt = 0;
            
			// The panel's enabled state follows radioPcrUse.Checked, whichever radio in the group
			// raised the event.
			enableControlPcrPanel(radioPcrUse.Checked);
		}
		#endregion tab CaptureCondition

		#region tab TestCondition
		/// <summary>
		/// menuTest_PllSource_CheckedChanged : PllSourceのラジオメニュー状態変更 
		/// ラジオ状態変更にともない、会話変数PllSourceに設定値をセットする
		/// </summary>
		private void menuTest_PllSource_CheckedChanged(object sender, EventArgs e)
		{
			g_nDoneTestCnt = 0;
            
			// The first checked item in this order wins; if none is checked, conf.PllSource keeps
			// its previous value.
			if (menuTest_PllSource_VoltageL1.Checked)
			{
				conf.PllSource = KikusuiKha3_PllSourceEnum.KikusuiKha3_PllSource_Volt1;
			}
			else if (menuTest_PllSource_VoltageL2.Checked)
			{
				conf.PllSource = KikusuiKha3_PllSourceEnum.KikusuiKha3_PllSource_Volt2;
			}
			else if (menuTest_PllSource_VoltageL3.Checked)
			{
				conf.PllSource = KikusuiKha3_PllSourceEnum.KikusuiKha3_PllSource_Volt3;
			}
			else if (menuTest_PllSource_CurrentL1.Checked)
			{
				conf.PllSource = KikusuiKha3_PllSourceEnum.KikusuiKha3_PllSource_Curr1;
			}
			else if (menuTest_PllSource_CurrentL2.Checked)
			{
				conf.PllSource = KikusuiKha3_PllSourceEnum.KikusuiKha3_PllSource_Curr2;
			}
			else if (menuTest_PllSource_CurrentL3.Checked)
			{
				conf.PllSource = KikusuiKha3_PllSourceEnum.KikusuiKha3_PllSource_Curr3;
			}
            
			else if (menuTest_PllSource_Ext.Checked)
			{
				conf.PllSource = KikusuiKha3_PllSourceEnum.KikusuiKha3_PllSource_Ext;
			}
		}

		/// <summary>
		/// radioVfStandard_CheckedChanged
		/// </summary>
		private void radioVfStandard_CheckedChanged(object sender, EventArgs e)
		{
			g_nDoneTestCnt = 0;
		}

		#endregion tab TestCondition

		#region 3.2 IEC61000-3-2参考インピーダンスコントロール
		/// <summary>
		/// panelHa3_2_OptionClassC_VisibleChanged
		/// </summary>
		private void panelHa3_2_OptionClassC_VisibleChanged(object sender, EventArgs e)
		{
            
		}
		/// <summary>
		/// radioHa32RefImpeControl_Click
		/// 3.2 IEC61000-3-2参考インピーダンスコントロール　Manual or Remote変更処理
		/// </summary>
		private void radioHa32RefImpeControl_Click(object sender, EventArgs e)
		{
			// Below 3.31 the click does nothing, leaving the instrument and the DIO untouched.
			if (gKhaVer < 3.31)
			{
				return;
			}
			try
			{
				// g_bBusy is raised with a short wait, then one monitor tick runs directly with
				// the stored sender and args; the finally block waits again and clears the flag
				// even if a command throws.
				g_bBusy = true;
				Thread.Sleep(50);
				timerMon_Tick(this.senderTimer, this.eTimer);

				// Remote
				if (radioHaJis32RefImpeRemote.Checked)
				{
					// Remote: timerDio starts, the impedance buttons are enabled with Z4 hidden,
					// and the reference impedance state is turned on.
					timerDio.Enabled = true;
					radioHaJis32RefImpeZ1.Enabled = true;
					radioHaJis32RefImpeZ2.Enabled = true;
					radioHaJis32RefImpeZ3.Enabled = true;
					radioHaJis32RefImpeZ4.Enabled = true;
					radioHaJis32RefImpeZ5.Enabled = true;
					radioHaJis32RefImpeBypass.Enabled = true;
					radioHaJis32RefImpeZ4.Visible = false;

					setImpeCtrlToRemote();

					// コマンドREMOTE追加
					m_session.WriteString("HARM:IEC32:RIMP:STAT ON");
				}
				// Manual
				else
				{
				
					// The DIO output is written only when it was in remote use, and before
					// timerDio stops and g_bDioRemote clears.
					if (g_bDioRemote == true)
					{
						// 3.2試験中であればRelay Outputを0xFFにする
						getDioResult(dio.OutByte(Id, 0, 0));
					}
					timerDio.Enabled = false;
					g_bDioRemote = false;

					// In manual mode Bypass turns the reference impedance state off, and any Z
					// button turns it on.
					if (radioHaJis32RefImpeBypass.Checked)
					{
						// OFF
						m_session.WriteString("HARM:IEC32:RIMP:STAT OFF");
					}
					else
					{
						// ON
						m_session.WriteString("HARM:IEC32:RIMP:STAT ON");
					}
					// Z3 to Z5 are shown again, undoing the Z4 hide from remote mode.
					radioHaJis32RefImpeZ3.Visible = true;
					radioHaJis32RefImpeZ4.Visible = true;
					radioHaJis32RefImpeZ5.Visible = true;
					radioHaJis32RefImpeZ1.Enabled = true;
					radioHaJis32RefImpeZ2.Enabled = true;
					radioHaJis32RefImpeZ3.Enabled = true;
					radioHaJis32RefImpeZ4.Enabled = true;
					radioHaJis32RefImpeZ5.Enabled = true;
					radioHaJis32RefImpeBypass.Enabled = true;

					setImpeCtrlToManual();
				}
			}
			finally
			{
				Thread.Sleep(100);
				g_bBusy = false;
			}
			
		}

		/// <summary>
		/// radioHa32RefImpeVal_Click
		/// 3.2 IEC61000-3-2参考インピーダンス　Z1～BYPASS切替ボタン押下処理
		/// </summary>
		private void radioHa32RefImpeVal_Click(object sender, EventArgs e)
		{
			// sender must be a RadioButton, since the cast throws otherwise; the clicked button
			// alone tells setHa32RefImpedance which value was picked.
			if (gKhaVer < 3.31)
			{
				return;
			}
			RadioButton radio = null;
			radio = (RadioButton)sender;
			setHa32RefImpedance(radio);

		}
		#endregion

		#region 3.3 IEC61000-3-3参考インピーダンスコントロール
		/// <summary>
		/// radioVf33RefImpeControl_Click
		/// 3.3 IEC61000-3-3参考インピーダンスコントロール　Manual or Remote変更処理
		/// </summary>
		private void radioVf33RefImpeControl_Click(object sender, EventArgs e)
		{
			// Same sequence as the 3.2 handler, using the 3.3 controls and the VFL command.
			if (gKhaVer < 3.31)
			{
				return;
			}
			try
			{
				g_bBusy = true;
				Thread.Sleep(50);
				timerMon_Tick(this.senderTimer, this.eTimer);

				// Remote
				if (radioVf33RefImpeRemote.Checked)
				{

					timerDio.Enabled = true;
					radioVf33RefImpeZ1.Enabled = true;
					radioVf33RefImpeZ2.Enabled = true;
					radioVf33RefImpeZ3.Enabled = true;
					radioVf33RefImpeZ4.Enabled = true;
					radioVf33RefImpeZ5.Enabled = true;
					radioVf33RefImpeBypass.Enabled = true;
					radioVf33RefImpeZ4.Visible = false;

					setImpeCtrlToRemote();

					// コマンドREMOTE追加
					m_session.WriteString("VFL:RIMP:STAT ON");
				}
				// Manual
				else
				{
					if (g_bDioRemote == true)
					{
						// 3.3試験中であればRelay Outputを0xFFにする
						getDioResult(dio.OutByte(Id, 0, 0));
					}
					timerDio.Enabled = false;
					g_bDioRemote = false;

					// コマンドON
					m_session.WriteString("VFL:RIMP:STAT ON");
					radioVf33RefImpeZ3.Visible = true;
					radioVf33RefImpeZ4.Visible = true;
					radioVf33RefImpeZ5.Visible = true;
					radioVf33RefImpeZ1.Enabled = true;
					radioVf33RefImpeZ2.Enabled = true;
					radioVf33RefImpeZ3.Enabled = true;
					radioVf33RefImpeZ4.Enabled = true;
					radioVf33RefImpeZ5.Enabled = true;
					radioVf33RefImpeBypass.Enabled = true;

					setImpeCtrlToManual();
				}
			}
			finally
			{
				Thread.Sleep(100);
				g_bBusy = false;
			}
		}

		/// <summary>
		/// radioVf311RefImpeControl_Click
		/// 3.11 IEC61000-3-11参考インピーダンスコントロール　Manual or Remote変更処理
		/// </summary>
		private void radioVf311RefImpeControl_Click(object sender, EventArgs e)
		{
			// Same sequence again for the 3.11 controls, sharing timerDio, g_bDioRemote and the
			// VFL command with the 3.3 handler.
			if (gKhaVer < 3.31)
			{
				return;
			}
			try
			{
				g_bBusy = true;
				Thread.Sleep(50);
				timerMon_Tick(this.senderTimer, this.eTimer);

				// Remote
				if (radioVf311RefImpeRemote.Checked)
				{

					timerDio.Enabled = true;
					radioVf311RefImpeZ1.Enabled = true;
					radioVf311RefImpeZ2.Enabled = true;
					radioVf311RefImpeZ3.Enabled = true;
					radioVf311RefImpeZ4.Enabled = true;
					radioVf311RefImpeZ5.Enabled = true;
					radioVf311RefImpeBypass.Enabled = true;
					radioVf311RefImpeZ4.Visible = false;

					setImpeCtrlToRemote();

					// コマンドREMOTE追加
					m_session.WriteString("VFL:RIMP:STAT ON");
				}
				// Manual
				else
				{
					if (g_bDioRemote == true)
					{
						// 3.11試験中であればRelay Outputを0xFFにする
						getDioResult(dio.OutByte(Id, 0, 0));
					}
					timerDio.Enabled = false;
					g_bDioRemote = false;

					m_session.WriteString("VFL:RIMP:STAT ON");
					
					radioVf311RefImpeZ3.Visible = true;
					radioVf311RefImpeZ4.Visible = true;
					radioVf311RefImpeZ5.Visible = true;
					radioVf311RefImpeZ1.Enabled = true;
					radioVf311RefImpeZ2.Enabled = true;
					radioVf311RefImpeZ3.Enabled = true;
					radioVf311RefImpeZ4.Enabled = true;
					radioVf311RefImpeZ5.Enabled = true;
					radioVf311RefImpeBypass.Enabled = true;

					setImpeCtrlToManual();
				}
			}
			finally
			{
				Thread.Sleep(100);
				g_bBusy = false;
			}
		}



		/// <summary>
		/// comboBox_Ha3_2_DeviceName_SelectionChangeCommitted
		/// 3.2 IEC61000-3-2参考インピーダンスコンボボックス デバイス名が変更された（１回目）
		/// </summary>
		private void comboBox_Ha3_2_DeviceName_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if (gKhaVer < 3.31)
			{
				return;
			}
			// An empty selection is ignored and the previous name kept. The 3.2, 3.3 and 3.11
			// combo boxes all write the same g_DioDevName, so the last committed choice wins.
			if (this.comboHa32_RefImpeDioDevName.Text != "")
			{
				// DIOデバイス名を保持
				g_DioDevName = this.comboHa32_RefImpeDioDevName.Text;
			}
		}

		/// <summary>
		/// comboBox_Vf3_3_DeviceName_SelectionChangeCommitted
		/// 3.3 IEC61000-3-3参考インピーダンスコンボボックス デバイス名が変更された（１回目）
		/// </summary>
		private void comboBox_Vf3_3_DeviceName_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if (gKhaVer < 3.31)
			{
				return;
			}
			if (this.comboVf33_RefImpeDioDevName.Text != "")
			{
				// DIOデバイス名を保持
				g_DioDevName = this.comboVf33_RefImpeDioDevName.Text;
			}
		}

		/// <summary>
		/// comboBox_Vf3_11_DeviceName_SelectionChangeCommitted
		/// 3.11 IEC61000-3-11参考インピーダンスコンボボックス デバイス名が変更された（１回目）
		/// </summary>
		private void comboBox_Vf3_11_DeviceName_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if (gKhaVer < 3.31)
			{
				return;
			}
			if (this.comboVf311RefImpeDioDevName.Text != "")
			{
				// DIOデバイス名を保持
				g_DioDevName = this.comboVf311RefImpeDioDevName.Text;
			}
		}

		/// <summary>
		/// radioVf33RefImpeVal_Click
		/// 3.3 IEC61000-3-3参考インピーダンス　Z1～BYPASS切替ボタン押下処理
		/// </summary>
		private void radioVf33RefImpeVal_Click(object sender, EventArgs e)
		{
			if (gKhaVer < 3.31)
			{
				return;
			}
			// The Vf standard is read at each click and passed along with the clicked button.
			int giTestStd = getStdVf();
			RadioButton radio = null;
			radio = (RadioButton)sender;
			setVfRefImpedance(radio, giTestStd);
		}

		/// <summary>
		/// radioVf311RefImpeVal_Click
		/// 3.11 IEC61000-3-11参考インピーダンス　Z1～BYPASS切替ボタン押下処理
		/// </summary>
		private void radioVf311RefImpeVal_Click(object sender, EventArgs e)
		{
			if (gKhaVer < 3.31)
			{
				return;
			}
			int giTestStd = getStdVf();
			RadioButton radio = null;
			radio = (RadioButton)sender;
			setVfRefImpedance(radio, giTestStd);
		}
		#endregion 

		#region 63000_3_2_2011 IEC61000-3-12:2011でIEC61000-3-2:2000の試験を実施しないよう制限
		/// <summary>
		/// setEnableToFalseForVer3_30
		/// </summary>
		private void setEnableToFalseForVer3_30()
		{
			// Below 3.30 the two 2011 standard radios are disabled; at or above it nothing changes
			// here, so their state is left as it was.
			if (gKhaVer < 3.30)
			{
				// Enable設定False設定
				radioHaStd_Jis61000_3_2_2011.Enabled = false;
				radioHaStd_Iec61000_3_12_2011.Enabled = false;
				return;
			}
		}
		#endregion 63000_3_2_2011 IEC61000-3-12:2011でIEC61000-3-2:2000の試験を実施しないよう制限

		#region Ver3.31 参考インピーダンスコントロールの追加対応（ここから）
		/// <summary>
		/// setEnableToFalseForVer3_31
		/// </summary>
		private void setEnableToFalseForVer3_31()
		{
			// Below 3.31 the reference impedance groups and labels for 3.2, 3.3 and 3.11 are
			// disabled, matching the early returns in the impedance handlers.
			if (gKhaVer < 3.31)
			{
				// グループ：HA3-2 : 参考インピーダンス
				grpHa3_2_Control.Enabled = false;
				grpHa3_2_ImpedanceValue.Enabled = false;

				// Vf3-3：電圧変動測定のラベル
				lblVf3_3_RefImpedance.Enabled = false;
				// グループ：Vf3-3 : 電圧変動測定
				grpVf3_3_RefImpedance.Enabled = false;

				// Vf3-11：急激な電圧変動ラベル
				lblVf3_11_RefImpedance.Enabled = false;
				// グループ：Vf3-11 : 急激な電圧変動測定
				grpVf3_11_RefImpedance.Enabled = false;
				return;
			}
		}
		#endregion Ver3.31 参考インピーダンスコントロールの追加対応（ここまで）
	
		#region Ver4.2 CR OPEN状態でExceptionが上がらない処置
		/// <summary>
		/// radioRefImpeZx_MouseLeave
		/// </summary>
		private void radioRefImpeZx_MouseLeave(object sender, EventArgs e)
		{
			// Turning Active off and on again hides a tooltip still showing when the pointer
			// leaves a Z button, and keeps the tooltip working for the next hover.
			this.toolTipRefImpe.Active = false;
			this.toolTipRefImpe.Active = true;
		}
		#endregion Ver4.2 CR OPEN状態でExceptionが上がらない処置
		#region IOコンフィグ

		/// <summary>
		/// IOコンフィグ表示メニュー実行時の処理
		/// </summary>
		private void menuInstruments_IoConfig_Click(object sender, EventArgs e)
		{
			// Unlike the IoConfiguration item, this reuses the io form held by this form and does
			// not dispose it, so the same instance opens each time.
			this.io.ShowDialog();
		}
		/// <summary>
		/// 電源コンフィグ表示メニュー実行時の処理
		/// </summary>
		private void menuInstruments_PcrConfig_Click(object sender, EventArgs e)
		{
			this.PcrConfig.ShowDialog();
		}
		#endregion IOコンフィグ

		private void menuInstruments_AcPowerSupplyOutputOn_Click(object sender,EventArgs e)
		{
			// Both AC power output items go through pcrOut, true for on and false for off.
			pcrOut(true);
		}
		private void menuInstruments_AcPowerSupplyOutputOff_Click(object sender,EventArgs e)
		{
			pcrOut(false);
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit dispose, not from the finalizer path; the
			// base Form then releases its own resources.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
