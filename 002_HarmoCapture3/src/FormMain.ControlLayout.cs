/*
 * Layout and enable-state helpers for the main form: they set the title, show error dialogs,
 * switch controls on and off when a measurement starts or stops, and position labels and setting
 * controls on the settings tabs. alignAll drives the layout. For the selected tab it walks a
 * running y position down the page through the setLabelPosition overloads, which place a label and
 * usually advance ypos by yPitch. The rowAlign overloads then place combos, unit labels and group
 * boxes to the right of a label, at that label's Y. Other helpers size the status bar text area
 * and the monitor grid columns, and load the saved window geometry from the registry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using Microsoft.Win32;
using Kikusui.KikusuiKha3.Interop;

namespace HarmoCapture3
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		////////////////////////////////////
		// 共通関数
		////////////////////////////////////

		public void setFormMainTitle(string sFileName)
		{
			// An empty name gives the bare application title. Any other name becomes a prefix,
			// e.g. "data1" gives "data1 - HarmoCapture3". A null name is not equal to "" and
			// yields " - HarmoCapture3".
			if(sFileName == "")
			{
				this.Text = "HarmoCapture3";
				return;
			}
			this.Text = sFileName + " - HarmoCapture3";
		}

		// エラーメッセージダイアログを表示
		public static void errMessageAppClose(int errcode, String errmsg)
		{
			string sOut;
			string sKind;

			// Four specific error codes map to fixed message texts. Any other code is formatted
			// into MsgText.ERR_CODE, so the dialog always names some kind of error.
			if(errcode == -2147221487)
				sKind = MsgText.DEV_NOTFOUND;
			else if(errcode == -2147221338)
				sKind = MsgText.DEV_CONNLOST;
			else if(errcode == -2147221483)
				sKind = MsgText.TIMEOUT;
			else if(errcode == -2147221442)
				sKind = MsgText.IO_ERROR;
			else
				sKind = String.Format(MsgText.ERR_CODE, errcode);

			// The message is built from the formatted kind, padding and a blank line, then the
			// detail heading and the raw errmsg text on its own line.
			sOut = String.Format(MsgText.ERR_OCCUR, sKind) + "     \n\n";
			sOut += MsgText.ERR_DETAIL + "\n" + errmsg;		// エラー内容を追加

			// The method returns once the OK dialog is dismissed; being static, it can use only
			// static state such as g_sDlgTitle.
			MessageBox.Show(sOut, g_sDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		// 全ての機能表示設定
		public void enableControl_Load()
		{
			// Skipped while g_bLoading is set, so none of the handlers below run during loading.
			if(g_bLoading)
				return;

			// g_bEnableCont is true only while these handler calls run. The handlers are called
			// directly with null sender and args, so each must work without them.
			g_bEnableCont = true;
			HaVfBtn_CheckedChanged();
			radioHa3_2_NomVolt_CheckedChanged(null, null);
			radioHa3_2_Class_CheckedChanged(null, null);
			radioHa3_2_DefiPower_CheckedChanged(null, null);
			radioHa3_2_PfAndFund_CheckedChanged(null, null);
			g_bEnableCont = false;
		}

		// 高調波評価／フリッカ評価 測定開始／停止に伴う機能設定
		public void enableControl_Test()
		{
			bool enableSetting = true;
			bool bHarmonicsFunc = false;

			// Any function other than harmonics is treated as flicker for the button choice below.
			if(conf.Function == KikusuiKha3_FunctionEnum.KikusuiKha3FunctionHarmonics)
				bHarmonicsFunc = true;

			// While testing, only the settings button of the running evaluation stays enabled and
			// every setting below is disabled. When stopped, both buttons and all settings are
			// enabled again.
			if(g_bTesting)
			{
				//--- 高調波評価／フリッカ評価 測定開始---
				// 測定設定関連
				enableSetting = false;
				if(bHarmonicsFunc)
				{
					largeBtnHa.Enabled = true;		// 高調波評価 測定時は、高調波評価測定設定のみ可能
					largeBtnVf.Enabled = false;
				}
				else
				{
					largeBtnHa.Enabled = false;
					largeBtnVf.Enabled = true;		// フリッカ評価 測定時は、フリッカ評価測定設定のみ可能
				}
			}
			else
			{
				//--- 測定停止---
				enableSetting = true;
				largeBtnHa.Enabled = true;
				largeBtnVf.Enabled = true;
			}

			// One flag drives every menu, toolbar, standard, range, tab page and PCR control here,
			// so they are always enabled or disabled together.
			menuFile_Open.Enabled = enableSetting;
			menuFile_SaveResultAs.Enabled = enableSetting;
			menuFile_PrintReport.Enabled = enableSetting;
			menuTest_StopMonitor.Enabled = enableSetting;
			menuTest_WiringMethod.Enabled = enableSetting;
			menuTest_PllSource.Enabled = enableSetting;
			menuTest_ChLink.Enabled = enableSetting;
			toolBarOpen.Enabled =  enableSetting;
			toolBarPrintRep.Enabled =  enableSetting;
			toolBarNotMon.Enabled =  enableSetting;
			grpHaStandard.Enabled = enableSetting;
			grpHaStdMeasTech.Enabled = enableSetting;
			grpVfStandard.Enabled = enableSetting;
			grpVfStdMeasTech.Enabled = enableSetting;
			grpVoltRange.Enabled = enableSetting;
			grpCurrRange.Enabled = enableSetting;
			tabPageHa_3_2.Enabled = enableSetting;
			tabPageHa_3_12.Enabled = enableSetting;
			tabPageVf_3_3.Enabled = enableSetting;
			tabPageVf_3_11.Enabled = enableSetting;
			// PcrLink
			radioPcrDontUse.Enabled = enableSetting;
			radioPcrUse.Enabled = enableSetting;
			grpACPowerSource.Enabled = enableSetting;

			//--- 測定設定可能である場合 ---
			if(grpVoltRange.Enabled)
			{
				// The indicator colours follow grpVoltRange.Enabled as just assigned above, so
				// this check must come after that assignment: red while settings can change, the
				// dark system colour while locked.
				lblVoltScaleOnL1.BackColor = Color.Red;
				lblVoltScaleOnL2.BackColor = Color.Red;
				lblVoltScaleOnL3.BackColor = Color.Red;
			}
			else
			{
				lblVoltScaleOnL1.BackColor = SystemColors.ControlDark;
				lblVoltScaleOnL2.BackColor = SystemColors.ControlDark;
				lblVoltScaleOnL3.BackColor = SystemColors.ControlDark;
			}

			if(grpCurrRange.Enabled)
			{
				lblCurrScaleOnL1.BackColor = Color.Red;
				lblCurrScaleOnL2.BackColor = Color.Red;
				lblCurrScaleOnL3.BackColor = Color.Red;

				// Terminal labels are coloured by their text: "Sens" gives green, "BNC" gives
				// blue, and any other text keeps its current colour.
				if(lblCurrTermL1.Text == "Sens")
					lblCurrTermL1.BackColor = Color.Green;

				if(lblCurrTermL1.Text == "BNC")
					lblCurrTermL1.BackColor = Color.Blue;

				if(lblCurrTermL2.Text == "Sens")
					lblCurrTermL2.BackColor = Color.Green;

				if(lblCurrTermL2.Text == "BNC")
					lblCurrTermL2.BackColor = Color.Blue;

				if(lblCurrTermL3.Text == "Sens")
					lblCurrTermL3.BackColor = Color.Green;

				if(lblCurrTermL3.Text == "BNC")
					lblCurrTermL3.BackColor = Color.Blue;
			}
			else
			{
				// When locked, terminal labels turn dark whatever their text.
				lblCurrScaleOnL1.BackColor = SystemColors.ControlDark;
				lblCurrScaleOnL2.BackColor = SystemColors.ControlDark;
				lblCurrScaleOnL3.BackColor = SystemColors.ControlDark;

				lblCurrTermL1.BackColor = SystemColors.ControlDark;
				lblCurrTermL2.BackColor = SystemColors.ControlDark;
				lblCurrTermL3.BackColor = SystemColors.ControlDark;
			}
		}

		// ステータスバー文字列表示エリアのサイズ設定
		public void statusBarRemainSize()
		{
			// ステータスバー文字列表示エリアの最適化
			int const_mg = 33;	// 定数（暫定で決めた最適値）

			// The remaining label takes whatever width the visible status items leave. const_mg is
			// a fixed margin. For example, with Width 900, a file path of 300, a progress bar of
			// 100 and const_mg 33, the label is 467 wide.
			// This runs from the status items' Paint handlers, and Mono repaints the strip on every
			// Width assignment, so the width is written only when it changes.
			int w = this.Width - const_mg;
			// Only visible items are subtracted, so hiding the path or the progress bar gives its
			// width to the remaining label.
			if(statusLblFilePath.Visible == true) w -= statusLblFilePath.Width;
			if(statusProgress.Visible == true) w -= statusProgress.Width;
			if(statusLblRemain.Width != w) statusLblRemain.Width = w;

		}

		// ラベルの右端をposLabelRの位置に合わせる
		public void setLabelPosition(Label lab, ref int ypos)
		{
			// Right-aligns the label at posLabelR, e.g. posLabelR 140 and a 60-wide label give
			// Left 80. ypos then moves down by yPitch for the next row.
			int left = posLabelR - lab.Width;

			lab.Location = new Point(left, ypos);
			ypos += yPitch;
		}

		public void setLabelPosition(Label lab, GroupBox grp, ref int ypos)
		{
			int left, left2;

			if(grp == null)
				left2 = 0;
			else
				left2 = grp.Location.X;
			left2 = 0;				//#017 リングがずれていたので・・・

			// left2 is 0 at this point, so the label lands exactly where the overload without a
			// group would put it.
			left = posLabelR - lab.Width - left2;

			lab.Location = new Point(left, ypos);
			ypos += yPitch;
		}

		public void setLabelPosition(Label lab)
		{
			// Only the horizontal position changes. The label's Y and the caller's running ypos
			// are left as they are.
			int left = posLabelR - lab.Width;

			lab.Location = new Point(left, lab.Location.Y);
		}

		public void setLabelPosition(Label lab, ComboBox cmb)
		{
			int left, top;
			Point pStart = cmb.Location;

			// Places the label 10 px left of the combo and 3 px lower, e.g. a combo at (200, 50)
			// and a 60-wide label give (130, 53).
			left = pStart.X - lab.Width - 10;
			top = cmb.Location.Y + 3;

			lab.Location = new Point(left, top);
		}

		public void setLabelPosition(Label lab, ComboBox cmb, ref int ypos)
		{
			// Right-aligns at posLabelR and advances ypos like the two-argument overload.
			// setLabelAlign relies on this advance before it takes 10 back.
			int left = posLabelR - lab.Width;

			lab.Location = new Point(left, ypos);
			ypos += yPitch;
		}

		public void setLabelPosition(Label lab, Panel bvl, ref int ypos)
		{
			int left, panelWidth;

			// Section heading with a divider. The label sits at fixed x 74, and the divider starts
			// at x 5, 5 px below ypos, spanning the tab width minus 18, e.g. a 600-wide tab gives
			// a 582-wide divider.
			panelWidth = tabSettingMain.Width - 8 - 10;//#094
			left = 74;
			lab.Location = new Point(left, ypos);
			bvl.Location = new Point(5, ypos+5);
			bvl.Width = panelWidth;

			ypos += yPitch;

		}
		/// <summary>
		/// Same placement as the ref overload, but ypos is passed by value, so no running position
		/// moves. alignAll uses it for headings at a fixed Y inside a panel.
		/// </summary>
		public void setLabelPosition(Label lab, Panel bvl, int ypos)
		{
			int left, panelWidth;

			panelWidth = tabSettingMain.Width - 8 - 10;//#094
			left = 74;
			lab.Location = new Point(left, ypos);
			bvl.Location = new Point(5, ypos+5);
			bvl.Width = panelWidth;
		}

		//　ラベルの右側の位置にその他の設定オブジェクトを置く
		public void rowAlign(Label lab, GroupBox grp)
		{
			// Group boxes start at x 154, 15 px above the label's Y, with a fixed width of 390.
			int left = 154;
			int tabWidth = tabSettingMain.Width;
			grp.Location = new Point(left, lab.Location.Y-15);
			grp.Width = 390;
		}
		public void rowAlign(Label lab, ComboBox cmb)
		{
			// The combo sits at x 154, 3 px above the label's Y. Only its location changes.
			int left = 154;
			int top = lab.Location.Y;
			int top2 = top-3;
			cmb.Location = new Point(left, top2);
		}

		public void rowAlign(Label lab, ComboBox cmb, Label unit)
		{
			int left = 154;
			int top = lab.Location.Y;
			int top2 = top-3;

			cmb.Location = new Point(left, top2);
			// Each unit label follows its combo with a 3 px gap, e.g. a 50-wide combo at 154 puts
			// the unit at 207.
			left += cmb.Width + 3;
			unit.Location = new Point(left, top);
		}

		public void rowAlign(Label lab, ComboBox cmb1, Label unit1, ComboBox cmb2, Label unit2)
		{
			int left = 154;
			int top = lab.Location.Y;
			int top2 = top-3;

			cmb1.Location = new Point(left, top2);
			left += cmb1.Width + 3;
			unit1.Location = new Point(left, top);
			// A 10 px gap separates the first unit from the second combo.
			left += unit1.Width + 10;
			cmb2.Location = new Point(left, top2);
			left += cmb2.Width + 3;
			unit2.Location = new Point(left, top);
		}

		public void rowAlign(Label lab1, ComboBox cmb1, Label unit1, Label lab2, ComboBox cmb2, Label unit2)
		{
			int left = 154;
			int top = lab1.Location.Y;
			int top2 = top-3;

			cmb1.Location = new Point(left, top2);
			left += cmb1.Width + 3;
			unit1.Location = new Point(left, top);

			// The second item always starts at column 298 (154 + 144), whatever the first combo's
			// width.
			left = 154 + 144;
			lab2.Location = new Point(left, top);
			left += lab2.Width + 3;
			cmb2.Location = new Point(left, top2);
			left += cmb2.Width + 3;
			unit2.Location = new Point(left, top);
		}

		// ラベルの位置を世次設定し、右側にオブジェクトを整列する
		public void setLabelAlign(Label lab, ComboBox cmb, Label unit, ref int ypos)
		{
			// setLabelPosition advances ypos by yPitch and 10 is then taken back, so these rows
			// sit yPitch - 10 apart.
			this.setLabelPosition(lab, cmb, ref ypos);
			ypos -= 10;
			this.rowAlign(lab, cmb, unit);
		}

		public void setLabelAlign(Label lab, ComboBox cmb, ref int ypos)
		{
			this.setLabelPosition(lab, cmb, ref ypos);
			ypos -= 10;
			this.rowAlign(lab, cmb);
		}
		public void setLabelAlign(Label lab, GroupBox grp, ref int ypos)
		{
			// Group rows advance the full yPitch, with no 10 px reduction.
			this.setLabelPosition(lab, grp, ref ypos);
			this.rowAlign(lab, grp);
		}
		// ラベルの位置を世次設定し、右側にオブジェクトを整列する（２種類の項目が引数）
		public void setLabelAlign(Label lab1, ComboBox cmb1, Label unit1, Label lab2, ComboBox cmb2, Label unit2, ref int ypos)
		{
			this.setLabelPosition(lab1, cmb1, ref ypos);
			this.rowAlign(lab1, cmb1, unit1, lab2, cmb2, unit2);
			// Reducing ypos after rowAlign gives the same result as before it, because rowAlign
			// reads the label's Location, not ypos.
			ypos -= 10;
		}

		// 全表示オブジェクトの位置調整
		public void alignAll()
		{
			// Only the selected tab is laid out. Other tabs keep their last positions until this
			// runs with them selected.
			int ypos = 16;

			if(tabSettingMain.SelectedTab == tabPageHa_3_2)
			{
				//-- 全設定位置調整 ---
				ypos = 16;
				this.setLabelPosition(lblHa3_2_Class, ref ypos);
				this.setLabelPosition(lblHa3_2_NomVolt, ref ypos);
				this.setLabelPosition(lblHa3_2_NomFreq, ref ypos);
				this.setLabelPosition(lblHa3_2_MeasTime, ref ypos);
				this.setLabelPosition(lblHa3_2_Margin, ref ypos);	// #040
				this.setLabelPosition(labelDetailedSetting_3_2, bevDetailedSetting_3_2, ref ypos);//#094
				ypos -= 5;
				this.setLabelPosition(lblHa3_2_DefiPower, ref ypos);
				// When an option panel is visible, ypos jumps just below it: 7 px for Class A, 5
				// px for Class C. Later rows therefore start under the panel. If both panels are
				// visible, the Class C position wins.
				if(panelHaJis_OptionClassA.Visible == true)	// Class A 用のオプション設定エリアが表示していればそのためのスペース空ける
				{
					//-- split領域幅の最適化 ---
					panelHaJis_OptionClassA.Width = tabPageHa_3_2.Width-2;

					//-- 600W 以下エアコンほか
					this.setLabelPosition(lblHa3_2_600wAirCon);

					//-- ClassA 追加項目分の高さ設定
					Point pt1 = panelHaJis_OptionClassA.Location;
					ypos = pt1.Y + panelHaJis_OptionClassA.Height + 7;
				}
				if(panelHa3_2_OptionClassC.Visible == true)	// Class C 用のオプション設定エリアが表示していればそのためのスペース空ける
				{
					//-- split領域幅の最適化 ---
					panelHa3_2_OptionClassC.Width = tabPageHa_3_2.Width-2;

					//-- 有効電力和と許容値
					this.setLabelPosition(lblHa3_2_PfAndFundCurr);
					this.setLabelPosition(lblHa3_2_LimitVal);
					this.setLabelPosition(lblHa3_2_SpecPF, cmbHa3_2_SpecPf);

					this.setLabelPosition(lblHa3_2_SpecFundCurr, cmbHa3_2_SpecFund);


					//-- Classc 追加項目分の高さ設定
					Point pt2 = panelHa3_2_OptionClassC.Location;
					ypos = pt2.Y + panelHa3_2_OptionClassC.Height + 5;
				}
				ypos += 5;
				this.setLabelPosition(lblHa3_2_RefImpedance,grpHa3_2_RefImpedance, ref ypos);


				// -- 右側揃え --
				this.rowAlign(lblHa3_2_Class, grpHa3_2_Class);
				this.rowAlign(lblHa3_2_NomVolt, grpHa3_2_NomVolt);
				this.rowAlign(lblHa3_2_NomFreq, grpHa3_2_NomFreq);
				this.rowAlign(lblHa3_2_MeasTime, cmbHa3_2_MeasTimeMin, lblHa3_2_MeasTimeMin, cmbHa3_2_MeasTimeSec, lblHa3_2_MeasTimeSec);
				this.rowAlign(lblHa3_2_Margin, cmbHa3_2_Margin, lblHa3_2_MarginPer);//#040
				this.rowAlign(lblHa3_2_DefiPower, grpHa3_2_DefiPower);
				if(panelHaJis_OptionClassA.Visible == true)	// Class A 用のオプション設定エリアが表示していればそのためのスペース空ける
				{
					this.rowAlign(lblHa3_2_600wAirCon, grpHa3_2_600wAirCon);
				}
				if(panelHa3_2_OptionClassC.Visible == true)	// Class C 用のオプション設定エリアが表示していればそのためのスペース空ける
				{
					this.rowAlign(lblHa3_2_PfAndFundCurr, grpHa3_2_PfAndFundCurr);
					this.rowAlign(lblHa3_2_LimitVal, grpHa3_2_LimitVal);
				}
				this.rowAlign(lblHa3_2_RefImpedance, grpHa3_2_RefImpedance);

				
				//-- スクロールエリアの観点最適化 ---
				if(radioHaStd_Jis61000_3_2_2011.Checked == true || radioHaStd_Jis61000_3_2_2005.Checked == true)
				{
					// For the two JIS standards the scroll extent ends at the reference impedance
					// group; otherwise it ends at the limit-value group. The width is posLabelR
					// plus the class group plus 20.
					splitContainerMain.Panel2.AutoScrollMinSize = new Size(posLabelR + grpHa3_2_Class.Width + 20, grpHa3_2_RefImpedance.Top + grpHa3_2_RefImpedance.Size.Height);
				}
				else
				{
					splitContainerMain.Panel2.AutoScrollMinSize = new Size(posLabelR + grpHa3_2_Class.Width + 20, grpHa3_2_LimitVal.Top + grpHa3_2_LimitVal.Size.Height);
				}
				
				this.Refresh();

			}
			else if(tabSettingMain.SelectedTab == tabPageHa_3_12)
			{

				//-- 全設定位置調整 ---
				ypos = 16;

				// The measurement-time row is aligned right after its label. The rows after it use
				// setLabelAlign, which places and aligns in one step.
				this.setLabelPosition(lblHa3_12_MeasTime, ref ypos);
				this.rowAlign(lblHa3_12_MeasTime, cmbHa3_12_MeasTimeMin, lblHa3_12_MeasTimeMin, cmbHa3_12_MeasTimeSec, lblHa3_12_MeasTimeSec);
				this.setLabelAlign(lblHa3_12_Equipment, grpHa3_12_Equipment, ref ypos);
				ypos += 15;
				this.setLabelAlign(lblHa3_12_JudgeRsce, cmbHa3_12_JudgeRsce, ref ypos);
				this.setLabelAlign(lblHa3_12_Ui, cmbHa3_12_Ui, labelHa3_12_UiV, ref ypos);
				this.setLabelAlign(lblHa3_12_Unom, cmbHa3_12_Unom, labelHa3_12_UnomV, lblHa3_12_Margin, cmbHa3_12_Margin, lblHa3_12_MarginPer, ref ypos);
				ypos += 10;
				this.setLabelAlign(lblHa3_12_NomFreq, grpHa3_12_NomFreq, ref ypos);
				this.setLabelAlign(lblHa3_12_Iequ, grpHa3_12_Iequ, ref ypos);
				this.setLabelAlign(lblHa3_12_I1, grpHa3_12_I1, ref ypos);
				this.setLabelAlign(lblHa3_12_LimitVal, grpHa3_12_LimitVal, ref ypos);
				//---Ⅰequコンボ操作---
				this.radioHa3_12_EquType_CheckedChanged(null, null);
				// These handlers run after layout, with null arguments, so the combos match the
				// current radio selections.
				this.radioHa3_12_Iequ_CheckedChanged(null, null);
				//---I₁コンボ操作---
				this.radioHa3_12_I1_CheckedChanged(null, null);
				// -- スクロール設定 ---
				

				splitContainerMain.Panel2.AutoScrollMinSize = new Size(posLabelR + grpHa3_12_Equipment.Width, grpHa3_12_LimitVal.Top + grpHa3_12_LimitVal.Size.Height);

				this.Refresh();
			}
			//--- フリッカ３．３評価設定 ---
			else if(tabSettingMain.SelectedTab == tabPageVf_3_3)
			{
				//-- 全設定位置調整 ---
				ypos = 16;
				this.setLabelAlign(lblVf3_3_NomVolt, grpVf3_3_NomVolt, ref ypos);
				this.setLabelAlign(lblVf3_3_NomFreq, grpVf3_3_NomFreq, ref ypos);
				this.setLabelPosition(lblVf3_3_DetailSetting, bevVf3_3_DetailSetting, ref ypos);//#094
				ypos -= 10;
				// tbVfStandard index 0 shows the Pst combos and index 1 the d combos. Both sets
				// share the same labels, so only the visible set is aligned. If neither is
				// checked, visibility and these rows stay as they were.
				if(tbVfStandard[0].Checked == true)
				{
					cmbVf3_3_PstMeasTimeMin.Visible = true;
					cmbVf3_3_PstMeasTimeSec.Visible = true;
					cmbVf3_3_PstMeasCnt.Visible = true;
					cmbVf3_3_dMeasTimeMin.Visible = false;
					cmbVf3_3_dMeasTimeSec.Visible = false;
					cmbVf3_3_dMeasCnt.Visible = false;
					this.setLabelPosition(lblVf3_3_MeasTime, ref ypos);
					this.rowAlign(lblVf3_3_MeasTime, cmbVf3_3_PstMeasTimeMin, lblVf3_3_MeasTimeMin, cmbVf3_3_PstMeasTimeSec, lblVf3_3_MeasTimeSec);
					ypos -= 10;
					this.setLabelAlign(lblVf3_3_MeasCnt, cmbVf3_3_PstMeasCnt, ref ypos);
				}
				else if(tbVfStandard[1].Checked == true)
				{
					cmbVf3_3_PstMeasTimeMin.Visible = false;
					cmbVf3_3_PstMeasTimeSec.Visible = false;
					cmbVf3_3_PstMeasCnt.Visible = false;
					cmbVf3_3_dMeasTimeMin.Visible = true;
					cmbVf3_3_dMeasTimeSec.Visible = true;
					cmbVf3_3_dMeasCnt.Visible = true;
					this.setLabelPosition(lblVf3_3_MeasTime, ref ypos);
					this.rowAlign(lblVf3_3_MeasTime, cmbVf3_3_dMeasTimeMin, lblVf3_3_MeasTimeMin, cmbVf3_3_dMeasTimeSec, lblVf3_3_MeasTimeSec);
					this.rowAlign(lblVf3_3_MeasCnt, cmbVf3_3_dMeasCnt);
					ypos -= 10;
					this.setLabelAlign(lblVf3_3_MeasCnt, cmbVf3_3_dMeasCnt, ref ypos);
				}
				ypos += 10;
				this.setLabelAlign(lblVf3_3_dmaxLimit, grpVf3_3_dmax, ref ypos);
				this.setLabelAlign(lblVf3_3_FlMargin, cmbVf3_3_FlMargin, lblVf3_3_FlMarginPer, ref ypos);
				this.setLabelAlign(lblVf3_3_dMargin, cmbVf3_3_dMargin, lblVf3_3_dMarginPer, ref ypos);
				ypos += 20;
				this.rowAlign(lblVf3_3_RefImpedance, grpVf3_3_RefImpedance);
				this.setLabelPosition(lblVf3_3_RefImpedance, grpVf3_3_RefImpedance, ref ypos);
				// The judgement options panel is placed 90 px below the running position. Its
				// heading and matrix row are then laid out inside it at fixed positions.
				ypos += 90;
				pnlBaseVf3_3_JudgeOpt.Location = new Point(0,ypos);
				pnlBaseVf3_3_JudgeOpt.Width = tabPageVf_3_3.Width-2;

				setLabelPosition(lblVf3_3_JudgeOpt, bevVf3_3_JudgeOpt, 6);
				setLabelPosition(lblVf3_3_JudgeMat);
				this.rowAlign(lblVf3_3_JudgeMat, grpVf3_3_JudgeMat);

				//---判定オプション操作---
				this.radioVf3_3_NomVolt_CheckedChanged(null, null);
				// -- スクロール設定 ---
				splitContainerMain.Panel2.AutoScrollMinSize = new Size(posLabelR + grpVf3_3_NomVolt.Width + 10, pnlBaseVf3_3_JudgeOpt.Top + pnlBaseVf3_3_JudgeOpt.Size.Height);//グループボックスの座標の差
				this.Refresh();
			}
			else if(tabSettingMain.SelectedTab == tabPageVf_3_11)
			{
				//-- 全設定位置調整 ---
				ypos = 16;
				// Run before the layout and again at the end, after the nominal-voltage handler.
				radioVf3_11_Impedance_CheckedChangedProc();	//イミュタンス表示要素調整
				this.setLabelAlign(lblVf3_11_NomVolt, grpVf3_11_NomVolt, ref ypos);
				this.setLabelAlign(lblVf3_11_NomFreq, grpVf3_11_NomFreq, ref ypos);
				ypos -= 5;
				this.setLabelPosition(lblVf3_11_DetailSetting, bevVf3_11_DetailSetting, ref ypos);//#094
				ypos -= 10;
				this.setLabelPosition(lblVf3_11_MeasTime, ref ypos);
				this.rowAlign(lblVf3_11_MeasTime, cmbVf3_11_MeasTimeMin, lblVf3_11_MeasTimeMin, cmbVf3_11_MeasTimeSec, lblVf3_11_MeasTimeSec);
				ypos -= 10;
				this.setLabelAlign(lblVf3_11_MeasCnt, cmbVf3_11_MeasCnt, ref ypos);
				ypos += 10;
				this.setLabelAlign(lblVf3_11_dmaxLim, grpVf3_11_dmaxLim, ref ypos);
				ypos -= 3;
				this.setLabelAlign(lblVf3_11_FlickerMargin, cmbVf3_11_FlickerMargin, lblVf3_11_FlickerMarginPer, lblVf3_11_dMargin, cmbVf3_11_dMargin, lblVf3_11_dMarginPer, ref ypos);
				ypos += 10;
				this.rowAlign(lblVf3_11_RefImpedance, grpVf3_11_RefImpedance);
				this.setLabelPosition(lblVf3_11_RefImpedance, grpVf3_11_RefImpedance, ref ypos);
				ypos += 80;
				pnlBaseVf311_TestImpe.Location = new Point(0,ypos);

				setLabelPosition(lblTestImpedance, bevTestImpedance, 10);
				pnlBaseVf311_TestImpe.Width = tabPageVf_3_11.Width-2;//表示の仕方が常に変わるので start	#037
				// Inside the test impedance panel, the radios stack in one column from (29, 29)
				// with a 23 px step. The labels form a second column at x 158 on the same rows.
				int left = 29;
				int top = 29;
				int step = 23;

				radioVf311_Ztest.Location = new Point(left, top);
				top += step;
				radioVf311_Zref.Location = new Point(left, top);
				top += step;
				radioVf311_ImpeSpec1P.Location = new Point(left, top);
				top += step;
				radioVf311_ImpeSpec3P.Location = new Point(left, top);

				left = 158;
				top = 29;
				labelZtest.Location		= new Point(left, top);
				labelZ5.Location		= new Point(left+labelZtest.Width, top+2);

				top += step;
				labelZref.Location		= new Point(left, top);
				labelZ3.Location		= new Point(left + labelZref.Width, top + 2);
				top += step;												
				lblZkakko.Location		= new Point(left - 20, top);
				// The spec panel starts half a step less 3 below the third row: 29 + 2*23 = 75,
				// then 75 + 23/2 - 3 = 75 + 8 = 83 in integer math.
				top += step / 2 - 3;
				pnlBaseVf311_ImpeSpec.Location=new Point(left - 3, top);//表示の仕方が常に変わるので end	#037
				
				ypos += pnlBaseVf311_TestImpe.Height;

				pnlBaseVf3_11_JudgeOpt.Location = new Point(0,ypos);
				pnlBaseVf3_11_JudgeOpt.Width = tabPageVf_3_11.Width-2;
				setLabelPosition(lblVf3_11_JudgeMat);
				setLabelPosition(lblVf3_11_JudgeOpt, bevVf3_11_JudgeOpt, 6);
				this.rowAlign(lblVf3_11_JudgeMat, grpVf3_11_JudgeMat);

				//---判定オプション操作---
				this.radioVf3_11_NomVolt_CheckedChanged(null, null);
				// After this, the scroll width follows the impedance spec panel's right edge plus
				// 20, and the height follows the judgement panel's bottom plus 10.
				radioVf3_11_Impedance_CheckedChangedProc();
				// -- スクロール設定 ---
				splitContainerMain.Panel2.AutoScrollMinSize = new Size(pnlBaseVf311_ImpeSpec.Location.X
						+ pnlBaseVf311_ImpeSpec.Width+20, pnlBaseVf3_11_JudgeOpt.Top + pnlBaseVf3_11_JudgeOpt.Size.Height + 10);//グループボックスの座標の差
				this.Refresh();
			}
		}

		public void linkCopyAlltoEach()
		{
			// Copies the all-channel selections to L1, L2 and L3. Assigning SelectedIndex can
			// raise each combo's change event.
			cmbVoltRangeL1.SelectedIndex = cmbVoltRangeAll.SelectedIndex;
			cmbCurrRangeL1.SelectedIndex = cmbCurrRangeAll.SelectedIndex;
			cmbVoltRangeL2.SelectedIndex = cmbVoltRangeAll.SelectedIndex;
			cmbCurrRangeL2.SelectedIndex = cmbCurrRangeAll.SelectedIndex;
			cmbVoltRangeL3.SelectedIndex = cmbVoltRangeAll.SelectedIndex;
			cmbCurrRangeL3.SelectedIndex = cmbCurrRangeAll.SelectedIndex;
		}
		
		public void linkCopyL1toAll()
		{
			// In this direction only L1 feeds the all-channel combos; L2 and L3 are not read.
			cmbVoltRangeAll.SelectedIndex = cmbVoltRangeL1.SelectedIndex;
			cmbCurrRangeAll.SelectedIndex = cmbCurrRangeL1.SelectedIndex;
		}

		public void locGridMon()
		{
			//--- モニタ測定結果グリッドの列位置設定関数 ---
			int intWidth = 0;
			
			//縦スクロールバーが表示状態かどうか
			if(gridMon.Height <= gridMon.RowTemplate.Height * gridMon.RowCount + gridMon.ColumnHeadersHeight)
			{
				// If the rows plus the header reach the grid height, a vertical scroll bar is
				// assumed and 20 px are reserved for it.
				intWidth = 20;
			}

			// e.g. grid width 520 with a scroll bar gives (520 - 20) / 5 = 100 per column. The
			// remainder of the integer division is left unused.
			int intColWidth = (gridMon.Width - intWidth) / 5;

			gridMon.Columns[0].Width = intColWidth;
			gridMon.Columns[1].Width = intColWidth;
			gridMon.Columns[2].Width = intColWidth;
			gridMon.Columns[3].Width = intColWidth;
			gridMon.Columns[4].Width = intColWidth;

			// Item 文字のセルの途中
			Size sizText = TextRenderer.MeasureText("Item", this.Font);
			// The header padding comes from column 0 so that "Item" is centred there, e.g. a
			// 100-wide column and 30-wide text give a left padding of 35. The same padding applies
			// to every column header.
			int intCellCenter = (gridMon.Columns[0].Width - sizText.Width) / 2;
			Padding pd = new Padding(intCellCenter, 0, 0, 0);
			// ヘッダーは中央に
			gridMon.ColumnHeadersDefaultCellStyle.Padding = pd;
			Size sizTextRms = TextRenderer.MeasureText("-OOOOOOOOO", this.Font);
			Padding pdNo = new Padding(0, 0, 0, 0);
			// Columns 1 to 3 get right padding that centres a value as wide as the sample string,
			// but only when the column is more than 25 px wider than it. Otherwise their padding
			// is cleared.
			if(intColWidth > sizTextRms.Width + 25)
			{
				int intCellCenterM = (intColWidth - sizTextRms.Width) / 2;
				Padding pdNoM = new Padding(0, 0, intCellCenterM, 0);
				gridMon.Columns[1].DefaultCellStyle.Padding = pdNoM;
				gridMon.Columns[2].DefaultCellStyle.Padding = pdNoM;
				gridMon.Columns[3].DefaultCellStyle.Padding = pdNoM;
			}
			else
			{
				gridMon.Columns[1].DefaultCellStyle.Padding = pdNo;
				gridMon.Columns[2].DefaultCellStyle.Padding = pdNo;
				gridMon.Columns[3].DefaultCellStyle.Padding = pdNo;
			}
		}

		// レジストリから前回の情報をロード
		public void getRegistryLoadForm()
		{
			// On first run the key is created and nothing is read, so the form fields keep their
			// initial values.
			RegistryKey regkey;

			//================================================
			// 画面表示状態設定
			//================================================
			// レジストリ取得
			regkey = Registry.CurrentUser.OpenSubKey(g_sRegKey);

			// 取得失敗時
			if(regkey == null)
			{
				// 最初に起動する場合はキーを作る
				regkey = Registry.CurrentUser.CreateSubKey(g_sRegKey);
			}
			else
			{
				// If a value is not a string or does not parse, the catch discards the exception.
				// The remaining reads are then skipped, leaving those fields unchanged.
				try
				{
					// Values are stored as strings, and each default applies only when its value
					// is absent.
					g_sCultureInfo = (string)regkey.GetValue("Culture", "");
					// The Manual start position is chosen only when a saved key already exists.
					this.StartPosition = FormStartPosition.Manual;
					sFormSt = (string)regkey.GetValue("WindowState", "Normal");
					nFormH = System.Convert.ToInt32((string)regkey.GetValue("FormHeight", "720"));
					nFormW = System.Convert.ToInt32((string)regkey.GetValue("FormWidth", "912"));
					// A stored width from 890 to 895 is replaced by 912.
					if(nFormW > 889 && nFormW < 896)
					{
						nFormW = 912;
					}
					nFormL = System.Convert.ToInt32((string)regkey.GetValue("FormLeft", "0"));
					nFormT = System.Convert.ToInt32((string)regkey.GetValue("FormTop", "0"));
					nSplitterPos = System.Convert.ToInt32((string)regkey.GetValue("SplitterDistance", "98"));
				}
				catch
				{
				}
			}

			// close key.
			regkey.Close();
		}
	}

}
