/*
 * Loads and saves the main window's layout, graph colours, pen widths, scales, file history and
 * pane state in a per-user registry key, and opens or closes the two data-file slots A and B. On
 * load, LoadProfileSetting fills an AppProfileStruct and also sets form geometry and check boxes
 * directly; that struct then seeds the draw structures for the main and sub graphs, after which
 * command-line files are opened into slot A. On closing, a fresh struct is filled by the pane
 * writers and persisted by SaveProfileSetting. OpenVrFile and CloseVrFile both refresh the main,
 * sub and result panes and rebuild the focused-segment combo from whichever slots IsFileLoaded
 * reports as holding a path.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

using KHADATACONV3Lib;

namespace VfFileAnalyzer3
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		private void FormMain_Load(object sender, System.EventArgs e)
		{
			// The main panel stays disabled while settings load and files open, so its child
			// controls take no input until every command-line argument has been tried.
			panelMain.Enabled = false;

			FormMain.AppProfileStruct appProfile = new FormMain.AppProfileStruct();

			// Must run before InitGraphDrawStruct, because the draw structures copy colours, pen
			// widths and scales from appProfile, which is only filled here. If loading fails
			// partway, the fields it did not reach keep their default values.
			this.LoadProfileSetting(ref appProfile);

			this.InitGraphDrawStruct(FormMain.GraphType.Main, ref this.stMainGraphDraw, appProfile);
			this.InitGraphDrawStruct(FormMain.GraphType.Sub, ref this.stSubGraphDraw, appProfile);

			// Fixed pixel positions for the header controls; some coordinates are given by named
			// constants rather than literals.
			this.lblA.Location = new System.Drawing.Point(12, 12);
			this.lblB.Location = new System.Drawing.Point(12, 39);
			this.txtBoxFileA.Location = new System.Drawing.Point(34, 8);
			this.txtBoxFileB.Location = new System.Drawing.Point(34, 35);
			this.grpChSelect.Location = new System.Drawing.Point(416, GRAPH_DEFAULT_HSCALEMAXINDEX);
			this.grpVoltScale.Location = new System.Drawing.Point(GRAPH_DEFAULT_HSCALEMAXINDEX, 62);
			this.grpHorizontalScroll.Location = new System.Drawing.Point(139, 62);
			this.grpFocus.Location = new System.Drawing.Point(300, 62);
			this.grpVoltOffset.Location = new System.Drawing.Point(605, GRAPH_DEFAULT_HSCALEMAXINDEX);
			this.lblVoltTimeBmp.Location = new System.Drawing.Point(835, 15);
			this.lblHorzValue.Location = new System.Drawing.Point(853, 47);
			this.lblVertValue.Location = new System.Drawing.Point(906, 26);
			this.radioResultListA.Location = new System.Drawing.Point(9, 6);
			this.radioResultListB.Location = new System.Drawing.Point(56, 6);
			this.radioCpfA.Location = new System.Drawing.Point(9, 6);
			this.radioCpfB.Location = new System.Drawing.Point(56, 6);
			this.lblCpfSegment.Location = new System.Drawing.Point(MAX_SEGMENTCOUNT_AUTOTEST, 8);
			this.cmbCpfSegment.Location = new System.Drawing.Point(84, 4);

			this.panelLeftTop.Height = 32;
			this.panelRightTop.Height = 32;
			// The background colour restored from the registry, or its default, is applied to both
			// graph picture boxes.
			this.pictureMain.BackColor = appProfile.crGraphBackColor;
			this.pictureCpf_L1.BackColor = appProfile.crGraphBackColor;

			// These minimum sizes are set after LoadProfileSetting has already applied the saved
			// splitter distances.
			this.splitMain.Panel1MinSize = 100;
			this.splitMain.Panel2MinSize = 150;
			this.splitSub.Panel1MinSize = 300;
			this.splitSub.Panel2MinSize = 300;

			int i;
			int cCount = this.gridFlickerList.ColumnCount;
			// Every flicker-list column gets the same colours for selected and unselected cells,
			// so selecting a cell shows no highlight.
			for(i=0; i<cCount; i++)
			{
				this.gridFlickerList.Columns[i].DefaultCellStyle.Alignment =
					DataGridViewContentAlignment.MiddleCenter;
				this.gridFlickerList.Columns[i].DefaultCellStyle.BackColor =
					SystemColors.Window;
				this.gridFlickerList.Columns[i].DefaultCellStyle.ForeColor =
					SystemColors.WindowText;
				this.gridFlickerList.Columns[i].DefaultCellStyle.SelectionBackColor =
					SystemColors.Window;
				this.gridFlickerList.Columns[i].DefaultCellStyle.SelectionForeColor =
					SystemColors.WindowText;
			}

			cCount = this.gridSegmentInfo.ColumnCount;
			// Same styling as the flicker list, for the same reason.
			for(i=0; i<cCount; i++)
			{
				this.gridSegmentInfo.Columns[i].DefaultCellStyle.Alignment =
					DataGridViewContentAlignment.MiddleCenter;
				this.gridSegmentInfo.Columns[i].DefaultCellStyle.BackColor =
					SystemColors.Window;
				this.gridSegmentInfo.Columns[i].DefaultCellStyle.ForeColor =
					SystemColors.WindowText;
				this.gridSegmentInfo.Columns[i].DefaultCellStyle.SelectionBackColor =
					SystemColors.Window;
				this.gridSegmentInfo.Columns[i].DefaultCellStyle.SelectionForeColor =
					SystemColors.WindowText;
			}

			//プログラム引数でのファイルの指定によるオープンファイル数制限の撤廃 - 2009/09/14
			//以降、cmdarg.Lengthの所を0…としていたところを1…として、引数のデリミタ用の部分を余分に確保するように改変している。
			string[] cmdArg = Environment.GetCommandLineArgs();
			// Index 0 of GetCommandLineArgs is the program itself, so files start at 1. Every
			// argument is added to the file-A history menu and opened into slot A without redraw,
			// so with several arguments each open targets the same slot in turn.
			for(int cmdIndex = 1; cmdIndex < cmdArg.Length; ++cmdIndex)
			{
				string path = cmdArg[cmdIndex];
				AddContextFileList(
					this.txtBoxFileA,
					this.contextMenuFileA,
					this.arrayFileListA,
					path);
				this.toolTipFile.SetToolTip(this.txtBoxFileA, path);

				string fullPath = path;
				// The success flag is not checked here; whether anything ended up loaded is
				// decided below through IsFileLoaded.
				OpenVrFile(fullPath, FormMain.GraphFileType.FileA, false);
			}

			// Runs once after all opens, each of which passed bRedraw as false.
			this.DoMainGraphAutoScroll();

			this.panelMain.Enabled = true;
			// Focus is set only after the panel is re-enabled, since a control inside a disabled
			// container cannot take focus.
			this.pictureMain.Focus();

			this.panelPltGridBase.Height = 111;

			// Saving as text and printing a report are offered only when at least one slot holds a
			// file path.
			if(this.IsFileLoaded(FormMain.GraphFileType.FileA) || this.IsFileLoaded(FormMain.GraphFileType.FileB))
			{
				this.toolFileSaveTextButton.Enabled = true;
				this.toolPrintReportButton.Enabled = true;	//印刷レポート出力メニューの初期化
			}
			else
			{
				this.toolFileSaveTextButton.Enabled = false;
				this.toolPrintReportButton.Enabled = false;	//印刷レポート出力メニューの初期化
			}
			
			//手動測定検査のチェックコンボボックスの文字をヘッダーから取得 
			checkFocusDt.Text = getStrTmax();

			//ロード時の初期化完了
			g_bLoaded = true;
		}
		private void FormMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// A new, empty struct is passed; SaveProfileSetting fills its lists and values through
			// the pane writers before writing them, so nothing from the load-time struct is
			// reused.
			FormMain.AppProfileStruct appProfile = new FormMain.AppProfileStruct();

			this.SaveProfileSetting(ref appProfile);
		}

		public bool LoadProfileSetting(ref FormMain.AppProfileStruct setting)
		{
			RegistryKey regKey;
			// CreateSubKey opens the key if it exists and creates it otherwise, so on first run
			// every GetValue below falls back to its default.
			regKey = Registry.CurrentUser.CreateSubKey(REGNAME_APPSUBKEY);

			try
			{
				// Integers are saved as DWORD and come back boxed as int, so the cast holds; a
				// value stored with another registry type would throw InvalidCastException, which
				// the SystemException handler turns into a message box and a false result.
				this.Left = (int)regKey.GetValue(REGNAME_MAINFORM_LEFT, GRAPH_DEFAULT_HSCALEMAXINDEX);
				this.Top = (int)regKey.GetValue(REGNAME_MAINFORM_TOP, 5);
				this.Height = (int)regKey.GetValue(REGNAME_MAINFORM_HEIGHT, this.Height);
				this.Width = (int)regKey.GetValue(REGNAME_MAINFORM_WIDTH, this.Width);
				// The state is saved as the enum's integer value; unboxing it as FormWindowState
				// works because the enum's underlying type is int.
				this.WindowState = (System.Windows.Forms.FormWindowState)regKey.GetValue(
					REGNAME_MAINFORM_STATE,
					this.WindowState);
				this.splitMain.SplitterDistance = (int)regKey.GetValue(REGNAME_MAINFORM_SPLITTERX, this.splitMain.SplitterDistance);
				this.splitSub.SplitterDistance = (int)regKey.GetValue(REGNAME_MAINFORM_SPLITTERY, this.splitSub.SplitterDistance);

				byte[] arrayColorValue;

				// Each colour is a binary value read as R, G, B with full alpha; an array shorter
				// than three bytes throws IndexOutOfRangeException and ends loading through the
				// catch. When the value is absent, the named default colour is used.
				arrayColorValue = (byte[])regKey.GetValue(REGNAME_GRAPH_BACKCOLOR);
				if(arrayColorValue != null)
				{
					setting.crGraphBackColor = Color.FromArgb(
						(int)arrayColorValue[0],
						(int)arrayColorValue[1],
						(int)arrayColorValue[2]);
				}
				else
				{
					setting.crGraphBackColor = Color.MidnightBlue;
				}
				arrayColorValue = (byte[])regKey.GetValue(REGNAME_GRAPH_PENCOLORNORMA);
				if(arrayColorValue != null)
				{
					setting.crNormalLineColorA = Color.FromArgb(
						(int)arrayColorValue[0],
						(int)arrayColorValue[1],
						(int)arrayColorValue[2]);
				}
				else
				{
					setting.crNormalLineColorA = Color.Yellow;
				}
				arrayColorValue = (byte[])regKey.GetValue(REGNAME_GRAPH_PENCOLORNORMB);
				if(arrayColorValue != null)
				{
					setting.crNormalLineColorB = Color.FromArgb(
						(int)arrayColorValue[0],
						(int)arrayColorValue[1],
						(int)arrayColorValue[2]);
				}
				else
				{
					setting.crNormalLineColorB = Color.Cyan;
				}
				arrayColorValue = (byte[])regKey.GetValue(REGNAME_GRAPH_PENCOLORFOCUSSEGA);
				if(arrayColorValue != null)
				{
					setting.crFocusedLineColorA = Color.FromArgb(
						(int)arrayColorValue[0],
						(int)arrayColorValue[1],
						(int)arrayColorValue[2]);
				}
				else
				{
					setting.crFocusedLineColorA = Color.Red;
				}
				arrayColorValue = (byte[])regKey.GetValue(REGNAME_GRAPH_PENCOLORFOCUSSEGB);
				if(arrayColorValue != null)
				{
					setting.crFocusedLineColorB = Color.FromArgb(
						(int)arrayColorValue[0],
						(int)arrayColorValue[1],
						(int)arrayColorValue[2]);
				}
				else
				{
					setting.crFocusedLineColorB = Color.HotPink;
				}
                // Cディスタンス(静)の線色
                arrayColorValue = (byte[])regKey.GetValue(REGNAME_GRAPH_PENCOLORFOCUSFLUCDC);
                if (arrayColorValue != null)
                {
                    setting.crFluctDcLineColor = Color.FromArgb(
                        (int)arrayColorValue[0],
                        (int)arrayColorValue[1],
                        (int)arrayColorValue[2]);
                }
                else
                {
                    setting.crFluctDcLineColor = Color.Snow;
                }
                // Cディスタンス(実)の線色
                arrayColorValue = (byte[])regKey.GetValue(REGNAME_GRAPH_PENCOLORFOCUSREALDC);
                if (arrayColorValue != null)
                {
                    setting.crFluctRealDcLineColor = Color.FromArgb(
                        (int)arrayColorValue[0],
                        (int)arrayColorValue[1],
                        (int)arrayColorValue[2]);
                }
                else
                {
                    setting.crFluctRealDcLineColor = Color.LightSkyBlue;
                }
                // ΔCDmaxの線色
                arrayColorValue = (byte[])regKey.GetValue(REGNAME_GRAPH_PENCOLORFOCUSFLUCDMAX);
                if (arrayColorValue != null)
                {
                    setting.crFluctDmaxLineColor = Color.FromArgb(
                        (int)arrayColorValue[0],
                        (int)arrayColorValue[1],
                        (int)arrayColorValue[2]);
                    //その名前の色が定義されていないため。（というか透明になっていた）
                    if (arrayColorValue[0] == 0x9a && arrayColorValue[1] == 0xcd && arrayColorValue[2] == 0x32)
                    {
                        // A stored triple of exactly these three bytes is replaced by Color.Green,
                        // the same colour used when nothing is stored.
                        setting.crFluctDmaxLineColor = Color.Green;
                    }
                }
                else
                {
                    setting.crFluctDmaxLineColor = Color.Green;
                }
                // Tdの線色
                arrayColorValue = (byte[])regKey.GetValue(REGNAME_GRAPH_PENCOLORFOCUSFLUCDT);
                if (arrayColorValue != null)
                {
                    setting.crFluctDtLineColor = Color.FromArgb(
                        (int)arrayColorValue[0],
                        (int)arrayColorValue[1],
                        (int)arrayColorValue[2]);
                }
                else
                {
                    setting.crFluctDtLineColor = Color.Orange;
                }

                // 線の太さ
				setting.iNormalLinePenWidth = (int)regKey.GetValue(REGNAME_GRAPH_PENWIDTH, 1);
				// The focused width has no registry entry of its own; it always equals the normal
				// width.
				setting.iFocusedLinePenWidth = setting.iNormalLinePenWidth;
                setting.iFluctLinePenWidth = (int)regKey.GetValue(REGNAME_GRAPH_PENWIDTHFOCUSFLUC, 2);

                // ファイルリストの初期化
                setting.arrayFileListA = new ArrayList();
				setting.arrayFileListB = new ArrayList();
				setting.arrayFocusParam = new ArrayList();

				string[] arrayPath;
                // ファイルリストAの復元

				arrayPath = (string[])regKey.GetValue(REGNAME_MAINGRAPH_FILELISTA);
				// Only the first nine stored paths are kept; a shorter list stops at its end, and
				// a missing value leaves the list empty.
				if(arrayPath != null)
				{
					//プログラム引数でのファイルの指定によるオープンファイル数制限の撤廃 - 2009/09/14
                    //リストの数…前はMAX_FILECOUNTとしていたが9に修正している。
                    for (int i = 0; i < 9; i++)
					{
						if(i >= arrayPath.Length)
						{
							break;
						}
						string path = arrayPath[i];
						setting.arrayFileListA.Add(path);
					}
				}
				string strPath = (string)regKey.GetValue(REGNAME_MAINGRAPH_FILEPATHA, "");
				if(strPath.Length > 0)
				{
					// IndexOf gives -1 when the saved current path is not in the restored list.
					setting.iIndexOpenFileA = setting.arrayFileListA.IndexOf(strPath);
				}
				else
				{
					setting.iIndexOpenFileA = -1;
				}

				arrayPath = (string[])regKey.GetValue(REGNAME_MAINGRAPH_FILELISTB);
				if(arrayPath != null)
				{
                    //これも同上
					for(int i=0;i<9;i++)
					{
						if(i >= arrayPath.Length)
						{
							break;
						}
						string path = arrayPath[i];
						setting.arrayFileListB.Add(path);
					}
				}
				strPath = (string)regKey.GetValue(REGNAME_MAINGRAPH_FILEPATHB, "");
				if(strPath.Length > 0)
				{
					setting.iIndexOpenFileB = setting.arrayFileListB.IndexOf(strPath);
				}
				else
				{
					setting.iIndexOpenFileB = -1;
				}

				// SaveProfileSetting writes these bools with SetValue(object), which stores them
				// as their string form, so they come back as "True" or "False" for
				// Convert.ToBoolean; the defaults show all three channels. chkL1 to chkL3 keep
				// copies of the restored states.
				this.chkMainL1.Checked = Convert.ToBoolean((string)regKey.GetValue("chkMainL1", "True"));
				this.chkMainL2.Checked = Convert.ToBoolean((string)regKey.GetValue("chkMainL2", "True"));
				this.chkMainL3.Checked = Convert.ToBoolean((string)regKey.GetValue("chkMainL3", "True"));
				chkL1 = this.chkMainL1.Checked;
				chkL2 = this.chkMainL2.Checked;
				chkL3 = this.chkMainL3.Checked;

				string strScale; 
				strScale = (string)regKey.GetValue(REGNAME_MAINGRAPH_VERTSCALE);
				if(strScale != null)
				{
					// Scales are saved with ToString() and read with float.Parse, both in the
					// current culture; a malformed string throws FormatException and stops loading
					// through the catch. Absent values fall back to fixed entries of the scale
					// tables.
					setting.fMainVertScale = float.Parse(strScale);
				}
				else
				{
					setting.fMainVertScale = this.tblVertScale[5];
				}
				strScale = (string)regKey.GetValue(REGNAME_MAINGRAPH_HORZSCALE);
				if(strScale != null)
				{
					setting.fMainHorzScale = float.Parse(strScale);
				}
				else
				{
					setting.fMainHorzScale = this.tblHorzScale[6];
				}
				// A missing scroll type defaults to Both.
				setting.typeMainScroll = (GraphFileType)regKey.GetValue(
					REGNAME_MAINGRAPH_SCROLLTYPE,
					FormMain.GraphFileType.Both);

				// Each stored byte is added as a boxed byte, the type SaveProfileSetting unboxes
				// when writing the list back.
				arrayColorValue = (byte[])regKey.GetValue(REGNAME_MAINGRAPH_FOCUSSEGMENT);
				if(arrayColorValue != null)
				{
					foreach(byte item in arrayColorValue)
					{
						setting.arrayFocusParam.Add(item);
					}
				}

                //プログラム引数でのファイルの指定によるオープンファイル数制限の撤廃 - 2009/09/14
				//最初に見つかったパスを開こうとする、つまり、プログラム引数のフルパスが指定される。
                //また、プログラム引数で複数ファイルが指定された場合は一番最後に見つかったパスを開こうとするはずだ。
				setting.iIndexOpenFileA = -1;
				// Both open indices end as -1 whatever the lookups above found, so
				// LoadMainGraphPaneSetting receives -1 for each.
				setting.iIndexOpenFileB = -1;
				//
				//メインウィンドウの左上パネル中の設定
				//
				this.LoadMainGraphPaneSetting(ref setting);

				//
				//メインウィンドウの左下パネルの設定
				//
				strScale = (string)regKey.GetValue(REGNAME_SUBGRAPH_VERTSCALE);
				if(strScale != null)
				{
					setting.fSubVertScale = float.Parse(strScale);
				}
				else
				{
					setting.fSubVertScale = this.tblVertScale[5];
				}
				strScale = (string)regKey.GetValue(REGNAME_SUBGRAPH_HORZSCALE);
				if(strScale != null)
				{
					setting.fSubHorzScale = float.Parse(strScale);
				}
				else
				{
					setting.fSubHorzScale = this.tblHorzScale[6];
				}

				setting.intSegChecked = 0;
				// Byte i of the stored array sets bit i of intSegChecked when nonzero. Example:
				// bytes {1, 0, 5} give 1 | 4 = 5. After 32 shifts the bit value becomes 0, so
				// bytes past index 31 change nothing.
				int intCurrentBit = 1;
				arrayColorValue = (byte[])regKey.GetValue(REGNAME_SUBGRAPH_SEGCHECKED);
				if(arrayColorValue != null)
				{
					foreach(byte item in arrayColorValue)
					{
						if(item != 0)
							setting.intSegChecked |= intCurrentBit;
						intCurrentBit <<= 1;
					}
				}

				//結果テーブルタブの復元
				string lastresultName = (string)regKey.GetValue("tabResultListSelectText", "");
				// Only the tab text is read back; the saved index is not used. With no matching
				// text, the first tab stays selected.
				int tabCount = this.tabResultList.TabCount;
				this.tabResultList.SelectedIndex = 0;
				for(int i=0; i<tabCount; i++)
				{
					if(this.tabResultList.TabPages[i].Text == lastresultName)
					{
						this.tabResultList.SelectedIndex = i;
						break;
					}
				}
			}
			catch(SystemException e)
			{
				// Only the exception type name is shown; every value applied before the failure
				// stays in effect.
				MessageBox.Show(e.GetType().ToString());

				return false;
			}

			return true;
		}
		public bool SaveProfileSetting(ref FormMain.AppProfileStruct setting)
		{
			RegistryKey regKey;
			regKey = Registry.CurrentUser.CreateSubKey(REGNAME_APPSUBKEY);

			try
			{
				// A null or empty culture is written as an empty string, so the value is written
				// in both cases.
				if(!String.IsNullOrEmpty(strCulture))
				{
                    regKey.SetValue(REGNAME_APP_CALTURE, strCulture, RegistryValueKind.String);
				}
				else
				{
                    regKey.SetValue(REGNAME_APP_CALTURE, "", RegistryValueKind.String);
                }
				// Position and size are written only in the normal state, so a form closed
				// maximized or minimized keeps the bounds last saved while it was normal.
				if(this.WindowState == FormWindowState.Normal)
				{
					regKey.SetValue(REGNAME_MAINFORM_LEFT, this.Left, RegistryValueKind.DWord);
					regKey.SetValue(REGNAME_MAINFORM_TOP, this.Top, RegistryValueKind.DWord);
					regKey.SetValue(REGNAME_MAINFORM_HEIGHT, this.Height, RegistryValueKind.DWord);
					regKey.SetValue(REGNAME_MAINFORM_WIDTH, this.Width, RegistryValueKind.DWord);
				}
				// Minimized is never written; a form closed minimized keeps the previously saved
				// state.
				if(this.WindowState == FormWindowState.Normal || this.WindowState == FormWindowState.Maximized)
				{
					regKey.SetValue(REGNAME_MAINFORM_STATE, this.WindowState, RegistryValueKind.DWord);
				}
				regKey.SetValue(REGNAME_MAINFORM_SPLITTERX, this.splitMain.SplitterDistance, RegistryValueKind.DWord);
				regKey.SetValue(REGNAME_MAINFORM_SPLITTERY, this.splitSub.SplitterDistance, RegistryValueKind.DWord);

				regKey.SetValue("chkMainL1", this.chkMainL1.Checked);
				regKey.SetValue("chkMainL2", this.chkMainL2.Checked);
				regKey.SetValue("chkMainL3", this.chkMainL3.Checked);

                // The lists are reset so WriteMainGraphPaneSetting fills them from scratch;
                // everything written in the block below comes from the struct as that call left
                // it.
                setting.arrayFileListA = new ArrayList();
				setting.arrayFileListB = new ArrayList();
				setting.arrayFocusParam = new ArrayList();

				//
				//メインウィンドウの左上パネル中の設定
				//
				if(this.WriteMainGraphPaneSetting(ref setting))		//失敗しない限り常にtrue
				{
					//ファイルリストAの保存
					string[] arrayPath = new string[setting.arrayFileListA.Count];
					for(int i=0; i<setting.arrayFileListA.Count; i++)
					{
						arrayPath[i] = (string)setting.arrayFileListA[i];
					}
					regKey.SetValue(FormMain.REGNAME_MAINGRAPH_FILELISTA, arrayPath, RegistryValueKind.MultiString);
					// The current path is looked up by index in the list just written; an index
					// past the list end throws ArgumentOutOfRangeException, which the catch
					// handles.
					if(setting.iIndexOpenFileA != -1)
					{
						regKey.SetValue(FormMain.REGNAME_MAINGRAPH_FILEPATHA, (string)setting.arrayFileListA[setting.iIndexOpenFileA]);
					}
					else
					{
						regKey.SetValue(FormMain.REGNAME_MAINGRAPH_FILEPATHA, "");
					}

					//ファイルリストBの保存
					arrayPath = new string[setting.arrayFileListB.Count];
					for(int i=0; i<setting.arrayFileListB.Count; i++)
					{
						arrayPath[i] = (string)setting.arrayFileListB[i];
					}
					regKey.SetValue(FormMain.REGNAME_MAINGRAPH_FILELISTB, arrayPath, RegistryValueKind.MultiString);
					if(setting.iIndexOpenFileB != -1)
					{
						regKey.SetValue(FormMain.REGNAME_MAINGRAPH_FILEPATHB, (string)setting.arrayFileListB[setting.iIndexOpenFileB]);
					}
					else
					{
						regKey.SetValue(FormMain.REGNAME_MAINGRAPH_FILEPATHB, "");
					}

					regKey.SetValue(FormMain.REGNAME_MAINGRAPH_VERTSCALE, setting.fMainVertScale.ToString(), RegistryValueKind.String);
					regKey.SetValue(FormMain.REGNAME_MAINGRAPH_HORZSCALE, setting.fMainHorzScale.ToString(), RegistryValueKind.String);
					regKey.SetValue(REGNAME_MAINGRAPH_SCROLLTYPE, (int)setting.typeMainScroll, RegistryValueKind.DWord);

					// Each entry is unboxed as byte, so arrayFocusParam must hold boxed bytes; any
					// other element type throws InvalidCastException.
					byte[] arrayFocusParam = new byte[setting.arrayFocusParam.Count];
					for(int i=0; i<setting.arrayFocusParam.Count; i++)
					{
						arrayFocusParam[i] = (byte)setting.arrayFocusParam[i];
					}
					regKey.SetValue(REGNAME_MAINGRAPH_FOCUSSEGMENT, arrayFocusParam, RegistryValueKind.Binary);

					//表示系の項目
					// Each colour is handed over as its own copy: Mono's registry keeps the array
					// itself until it is written out.
					byte[] colorValue = new byte[3];

					// Bytes go in R, G, B order, the order LoadProfileSetting reads them back;
					// alpha is not stored.
					colorValue[0] = setting.crGraphBackColor.R;
					colorValue[1] = setting.crGraphBackColor.G;
					colorValue[2] = setting.crGraphBackColor.B;
					regKey.SetValue(REGNAME_GRAPH_BACKCOLOR, colorValue.Clone(), RegistryValueKind.Binary);

					colorValue[0] = setting.crNormalLineColorA.R;
					colorValue[1] = setting.crNormalLineColorA.G;
					colorValue[2] = setting.crNormalLineColorA.B;
					regKey.SetValue(REGNAME_GRAPH_PENCOLORNORMA, colorValue.Clone(), RegistryValueKind.Binary);

					colorValue[0] = setting.crNormalLineColorB.R;
					colorValue[1] = setting.crNormalLineColorB.G;
					colorValue[2] = setting.crNormalLineColorB.B;
					regKey.SetValue(REGNAME_GRAPH_PENCOLORNORMB, colorValue.Clone(), RegistryValueKind.Binary);

					colorValue[0] = setting.crFocusedLineColorA.R;
					colorValue[1] = setting.crFocusedLineColorA.G;
					colorValue[2] = setting.crFocusedLineColorA.B;
					regKey.SetValue(REGNAME_GRAPH_PENCOLORFOCUSSEGA, colorValue.Clone(), RegistryValueKind.Binary);

					colorValue[0] = setting.crFocusedLineColorB.R;
					colorValue[1] = setting.crFocusedLineColorB.G;
					colorValue[2] = setting.crFocusedLineColorB.B;
					regKey.SetValue(REGNAME_GRAPH_PENCOLORFOCUSSEGB, colorValue.Clone(), RegistryValueKind.Binary);

                    colorValue[0] = setting.crFluctDcLineColor.R;
                    colorValue[1] = setting.crFluctDcLineColor.G;
                    colorValue[2] = setting.crFluctDcLineColor.B;
                    regKey.SetValue(REGNAME_GRAPH_PENCOLORFOCUSFLUCDC, colorValue.Clone(), RegistryValueKind.Binary);

                    colorValue[0] = setting.crFluctRealDcLineColor.R;
                    colorValue[1] = setting.crFluctRealDcLineColor.G;
                    colorValue[2] = setting.crFluctRealDcLineColor.B;
                    regKey.SetValue(REGNAME_GRAPH_PENCOLORFOCUSREALDC, colorValue.Clone(), RegistryValueKind.Binary);

                    colorValue[0] = setting.crFluctDmaxLineColor.R;
                    colorValue[1] = setting.crFluctDmaxLineColor.G;
                    colorValue[2] = setting.crFluctDmaxLineColor.B;
                    regKey.SetValue(REGNAME_GRAPH_PENCOLORFOCUSFLUCDMAX, colorValue.Clone(), RegistryValueKind.Binary);

                    colorValue[0] = setting.crFluctDtLineColor.R;
                    colorValue[1] = setting.crFluctDtLineColor.G;
                    colorValue[2] = setting.crFluctDtLineColor.B;
                    regKey.SetValue(REGNAME_GRAPH_PENCOLORFOCUSFLUCDT, colorValue.Clone(), RegistryValueKind.Binary);

                    // Only the normal pen width is written; the focused width is rebuilt from it
                    // on load.
                    regKey.SetValue(REGNAME_GRAPH_PENWIDTH, setting.iNormalLinePenWidth, RegistryValueKind.DWord);
                    regKey.SetValue(REGNAME_GRAPH_PENWIDTHFOCUSFLUC, setting.iFluctLinePenWidth, RegistryValueKind.DWord);
                }

				//
				//メインウィンドウの左下パネルの設定
				//
				if(this.WriteSubGraphPaneSetting(ref setting))		//失敗しない限り常にtrue
				{
					regKey.SetValue(REGNAME_SUBGRAPH_VERTSCALE, setting.fSubVertScale.ToString(), RegistryValueKind.String);
					regKey.SetValue(REGNAME_SUBGRAPH_HORZSCALE, setting.fSubHorzScale.ToString(), RegistryValueKind.String);

					// One byte per segment, 1 or 0 from the matching bit of intSegChecked.
					// Example: intSegChecked 5 gives 1, 0, 1, then zeros. LoadProfileSetting folds
					// this array back into bits.
					byte[] arrayColorValue = new byte[FormMain.MAX_SEGMENTCOUNT_MANUALTEST];
					int bitmask = 0x01;
					for(int i=0; i<FormMain.MAX_SEGMENTCOUNT_MANUALTEST; i++)
					{
						if((setting.intSegChecked & bitmask) == bitmask)
						{
							arrayColorValue[i] = 1;
						}
						else
						{
							arrayColorValue[i] = 0;
						}
						bitmask <<= 1;
					}
					regKey.SetValue(REGNAME_SUBGRAPH_SEGCHECKED, arrayColorValue, RegistryValueKind.Binary);
				}

				//結果テーブルタブのリフレッシュ
				regKey.SetValue("tabResultListSelect", this.tabResultList.SelectedIndex.ToString());
				// Both the index and the text of the selected tab are written, but only the text
				// is read back on load.
				regKey.SetValue("tabResultListSelectText", this.tabResultList.SelectedTab.Text);

			}
			catch(SystemException e)
			{
				MessageBox.Show(e.GetType().ToString());

				return false;
			}
			return true;
		}

		/// <summary>
		/// Fixed colours are used for axes, grids, text and rectangles, while line colours and pen
		/// widths come from the profile. A new Font is created on every call.
		/// </summary>
		public void InitGraphDrawStruct(FormMain.GraphType type, ref FormMain.GraphDrawStruct ds, FormMain.AppProfileStruct setting)
		{
			ds.type = type;
			ds.font = new Font(
				FormMain.DEFAULT_FONTNAME,
				FormMain.DEFAULT_FONTSIZE);

			ds.crGraphXAxisColor = Color.Silver;
			ds.crGraphYAxisColor = Color.Silver;
			ds.crGraphHorzGridColor = Color.Gray;
			ds.crGraphVertGridColor = Color.Gray;
			ds.crGraphTextColor = Color.Silver;
			ds.crNormalLineColorA = setting.crNormalLineColorA;
			ds.crNormalLineColorB = setting.crNormalLineColorB;
			ds.crFocusedLineColorA = setting.crFocusedLineColorA;
			ds.crFocusedLineColorB = setting.crFocusedLineColorB;
            ds.crFluctDcLineColor = setting.crFluctDcLineColor;
            ds.crFluctRealDcLineColor = setting.crFluctRealDcLineColor;
            ds.crFluctDmaxLineColor = setting.crFluctDmaxLineColor;
            ds.crFluctDtLineColor = setting.crFluctDtLineColor;
			ds.intNormalLinePenWidth = setting.iNormalLinePenWidth;
			ds.intFocusedLinePenWidth = setting.iFocusedLinePenWidth;
            ds.intFluctLinePenWidth = setting.iFluctLinePenWidth;
            ds.crDragRect = Color.WhiteSmoke;
			ds.crSelectRect = Color.Silver;

			// Grid length comes from the matching pane's scroll size, and scale from the main or
			// sub profile values; a type other than Main or Sub leaves both grid infos unchanged.
			if(type == FormMain.GraphType.Main)
			{
                ds.stVoltageGridInfo.uintLength = (uint)sizeMainGraphScrollL.Height; //左上グラフパネルの高さ
                ds.stVoltageGridInfo.fltScale = setting.fMainVertScale;
                ds.stTimeGridInfo.uintLength = (uint)sizeMainGraphScrollL.Width; //左上グラフパネルの幅
                ds.stTimeGridInfo.fltScale = setting.fMainHorzScale;
            }
			else if(type == FormMain.GraphType.Sub)
			{
				ds.stVoltageGridInfo.uintLength = (uint)sizeSubGraphScrollL.Height; //左下グラフパネルの高さ
                ds.stVoltageGridInfo.fltScale = setting.fSubVertScale;
				ds.stTimeGridInfo.uintLength = (uint)sizeSubGraphScrollL.Width; //左下グラフパネルの幅
                ds.stTimeGridInfo.fltScale = setting.fSubHorzScale;
            }

			// Six new empty lists, three channels for each of slots A and B, replace whatever the
			// structure held.
			ds.alGrpA_Ch1 = new ArrayList();
			ds.alGrpA_Ch2 = new ArrayList();
			ds.alGrpA_Ch3 = new ArrayList();
			ds.alGrpB_Ch1 = new ArrayList();
			ds.alGrpB_Ch2 = new ArrayList();
			ds.alGrpB_Ch3 = new ArrayList();
		}
		/// <summary>
		/// Slot A or B counts as loaded exactly when its path field is non-empty; any other type,
		/// such as Both, reports false.
		/// </summary>
		public bool IsFileLoaded(FormMain.GraphFileType type)
		{
			if(type == FormMain.GraphFileType.FileA)
			{
				if(!String.IsNullOrEmpty(strAFilePathName))
				{
					return true;
				}
				else
				{
					return false;
				}
			
			}
			else if(type == FormMain.GraphFileType.FileB)
			{
				if(!String.IsNullOrEmpty(strBFilePathName))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			return false;
		}
		public bool OpenVrFile(String strPathName, FormMain.GraphFileType type, bool bRedraw)
		{
			if(type != FormMain.GraphFileType.FileA && type != FormMain.GraphFileType.FileB)
			{
				return false;
			}
			// Returns false before any pane is touched when loading fails. Afterwards the combo is
			// sized from each slot's segment count, 0 for a slot with no path, and the first-draw
			// flags are set true unless both slots are loaded, e.g. opening A while B is empty
			// sets both true.
			if(!this.LoadVfData(strPathName, type))
			{
				return false;
			}

			//平均/最大値の初期値の設定
			this.InitMinMaxAyBy();

			//メインの描画及びヘッダー参照表示領域のクリア
			this.UpdateMainGraphPane(type, bRedraw);

			//サブウィンドウの描画及びヘッダー参照表示領域のクリア
			this.UpdateSubGraphPane(type, bRedraw);

			//結果テーブル
			this.UpdateResultListPane(type);

			//フォーカスコンボボックスの区間リストの作成
			InitComboFocusedSegment(IsFileLoaded(FormMain.GraphFileType.FileA) ? this.hdTrA.lNumSegment : 0, IsFileLoaded(FormMain.GraphFileType.FileB) ? this.hdTrB.lNumSegment : 0);

			//ロード時による描画時の初期化
			if(IsFileLoaded(FormMain.GraphFileType.FileA) && IsFileLoaded(FormMain.GraphFileType.FileB))
			{
				bFirstDraw = false;
				bFirstSubDraw = false;
			}
			else
			{
				bFirstDraw = true;
				bFirstSubDraw = true;
			}
			return true;
		}

		/// <summary>
		/// Any type other than FileA clears slot B. The panes are then redrawn and the combo
		/// rebuilt from the headers of the files still open.
		/// </summary>
		public void CloseVrFile(FormMain.GraphFileType type)
		{
			//ファイル情報のクリア
			if(type == FormMain.GraphFileType.FileA)
			{
				// Clearing the path is what makes IsFileLoaded report slot A empty for the combo
				// rebuild below and for later calls.
				FormMain.strAFilePathName = "";
				this.txtBoxFileA.Text = "";
				this.strAFileTextPathName = "";
				toolTipFile.SetToolTip(this.txtBoxFileA, "");
			}
			else
			{
				// Clearing the path here makes IsFileLoaded report slot B empty.
				FormMain.strBFilePathName = "";
				this.txtBoxFileB.Text = "";
				this.strBFileTextPathName = "";
				toolTipFile.SetToolTip(this.txtBoxFileB, "");
			}

			//メインの描画及びヘッダー参照表示領域のクリア
			this.UpdateMainGraphPane(type, true);

			//サブウィンドウの描画及びヘッダー参照表示領域のクリア
			this.UpdateSubGraphPane(type, true);

			//結果テーブル
			this.UpdateResultListPane(type);

			//フォーカスコンボボックスの区間リストの作成
			InitComboFocusedSegment(IsFileLoaded(FormMain.GraphFileType.FileA) ? this.hdTrA.lNumSegment : 0, IsFileLoaded(FormMain.GraphFileType.FileB) ? this.hdTrB.lNumSegment : 0);
		} 
	}
}
