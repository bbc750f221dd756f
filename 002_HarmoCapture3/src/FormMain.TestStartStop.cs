/*
 * Handles the Start and Stop menu commands for a harmonics (HA) or flicker (VF) test on the
 * instrument reached through the `kha`, `meas` and `independ` driver objects and the raw
 * `m_session` command channel. Start runs a fixed chain of checks: the measurement time, sensor
 * terminals, whether a test is already running, monitor and instrument state, DIO
 * reference-impedance settings, repeat-mode AC power data, then the impedance and result-info
 * dialogs. Any failed check or cancelled dialog returns before anything is initiated. Only after
 * every check passes does it write the reference-impedance commands, call `Initiate` for the
 * chosen test, set `g_nInitiate`, size `progressTest` and record the start tick. Stop hands off to
 * `setAbort`.
 */
using System;
using System.Windows.Forms;
using System.Media;
using Kikusui.KikusuiKha3.Interop;

using Ivi.Visa.Interop;

namespace HarmoCapture3
{
/// <summary>
	/// Form1 の概要の説明です
	/// </summary>
	public partial class FormMain : System.Windows.Forms.Form
	{
        /// <summary>
        /// メニューボタン　開始クリックイベント
        /// </summary>
		private void menuTest_StartTest_Click(object sender, System.EventArgs e)
		{
			// Collects the error text from the measurement-time check; only a non-empty value at
			// the popup below stops the start.
			string msg;
			string sMin = "";
			string sSec = "";
			int seconds = 0;
			int nMin, nSec;

			msg = "";

			#region 測定時間チェック
			// The HA branch reads minutes and seconds from the 3-2 combo pair or the 3-12 combo
			// pair, depending on which `tbHaStandard` entry is checked. The first checked entry in
			// the chain wins.
			if(largeBtnHa.Checked)
			{
				if (tbHaStandard[4].Checked== true) // IEC61000-3-2:1995
				{
					sMin = cmbHa3_2_MeasTimeMin.Text;
					sSec = cmbHa3_2_MeasTimeSec.Text;
				}
				else if (tbHaStandard[0].Checked==true)		// IEC61000-3-2:2000
				{
					sMin = cmbHa3_2_MeasTimeMin.Text;
					sSec = cmbHa3_2_MeasTimeSec.Text;
				}
				else if (tbHaStandard[1].Checked == true) // IEC61000-3-2:2001
				{
					sMin = cmbHa3_2_MeasTimeMin.Text;
					sSec = cmbHa3_2_MeasTimeSec.Text;
				}
				else if (tbHaStandard[6].Checked == true) // IEC61000-3-12-2004
				{
					sMin = cmbHa3_12_MeasTimeMin.Text;
					sSec = cmbHa3_12_MeasTimeSec.Text;
				}
				else if (tbHaStandard[3].Checked == true) // IEC61000-3-12-2011
				{
					sMin = cmbHa3_12_MeasTimeMin.Text;
					sSec = cmbHa3_12_MeasTimeSec.Text;
				}
                else if (tbHaStandard[5].Checked == true) // IEC61000-3-2:2019
                {
                    sMin = cmbHa3_2_MeasTimeMin.Text;
                    sSec = cmbHa3_2_MeasTimeSec.Text;
                }
                else if (tbHaStandard[2].Checked == true)		// JISC61000-3-2:2019
				{
					sMin = cmbHa3_2_MeasTimeMin.Text;
					sSec = cmbHa3_2_MeasTimeSec.Text;
				}

				// If either text does not parse as an integer, or no standard is checked so both
				// stay empty, seconds stays 0 and the warning is shown. For example, 2 min 30 s
				// gives 150 seconds.
				if (int.TryParse(sMin, out nMin) && int.TryParse(sSec, out nSec))
				{
					seconds = nMin*60 + nSec;
				}

                if ((seconds < 1))
				{
					msg = MsgText.warnMeasTime;
				}
            }
            else if(largeBtnVf.Checked)
			{
				// Each flicker standard reads its own pair of time combos: automatic 3-3 uses the
				// Pst time, manual 3-3 uses the d time, and 3-11 has its own pair. With none
				// checked, both strings stay empty.
				if (radioVfStd_Iec61000_3_3_Auto.Checked==true)
				{
					sMin = cmbVf3_3_PstMeasTimeMin.Text;
					sSec = cmbVf3_3_PstMeasTimeSec.Text;
				}
				else if (radioVfStd_Iec61000_3_3_Manu.Checked == true)
				{
					sMin = cmbVf3_3_dMeasTimeMin.Text;
					sSec = cmbVf3_3_dMeasTimeSec.Text;
				}
				else if (radioVfStd_Iec61000_3_11.Checked == true)
				{
					sMin = cmbVf3_11_MeasTimeMin.Text;
					sSec = cmbVf3_11_MeasTimeSec.Text;
				}

				if (int.TryParse(sMin, out nMin) && int.TryParse(sSec, out nSec))
				{
					seconds = nMin*60 + nSec;
				}
				// Flicker tests need at least 30 seconds, so 0 min 29 s is rejected while 0 min 30
				// s passes. Text that is not a number leaves 0 and is rejected too.
				if (seconds < 30)
				{
					msg = MsgText.warnMeasTime;
				}
			}

			//ついにポップアップさせる
			if (msg.Length > 0)//エラーはある？
			{
				// Only the measurement-time checks above set `msg` up to here, so this popup shows
				// only the time warning.
				this.showMessage("Warning", msg, "OK");
				return;
			}
			#endregion 
			
			// Refreshes the scale settings before the `Scaling` radio buttons are read for the
			// terminal choice below.
			Scaling.getScaleSetting();

			#region Sensorチェック
			// For each line L1 to L3, the checked radio picks the terminal value passed to the
			// driver: shunt 0, sensor 1, BNC 2. Each line starts at 0 when none is checked. Only
			// sensor choices add to `sensercount`. For example, L1 sensor, L2 BNC and L3 shunt
			// give values 1, 2, 0 and a count of 1.
			int sensercount = 0;
			KikusuiKha3_InputTerminalEnum iterenum1 = (KikusuiKha3_InputTerminalEnum)0;
			KikusuiKha3_InputTerminalEnum iterenum2 = (KikusuiKha3_InputTerminalEnum)0;
			KikusuiKha3_InputTerminalEnum iterenum3 = (KikusuiKha3_InputTerminalEnum)0;
			if (Scaling.radioShuntL1.Checked)
			{
				iterenum1 = (KikusuiKha3_InputTerminalEnum)0; //shunt非対応
			}
			if (Scaling.radioSencerL1.Checked)
			{
				iterenum1 = (KikusuiKha3_InputTerminalEnum)1;
				sensercount++;
			}
			if (Scaling.radioBncL1.Checked)
			{
				iterenum1 = (KikusuiKha3_InputTerminalEnum)2;
			}
			if (Scaling.radioShuntL2.Checked)
			{
				iterenum2 = (KikusuiKha3_InputTerminalEnum)0; //shunt非対応
			}
			if (Scaling.radioSencerL2.Checked)
			{
                iterenum2 = (KikusuiKha3_InputTerminalEnum)1;
				sensercount++;
			}
			if (Scaling.radioBncL2.Checked)
			{
                iterenum2 = (KikusuiKha3_InputTerminalEnum)2;
			}
			if (Scaling.radioShuntL3.Checked)
			{
				iterenum3 = (KikusuiKha3_InputTerminalEnum)0; //shunt非対応
			}
			if (Scaling.radioSencerL3.Checked)
			{
                iterenum3 = (KikusuiKha3_InputTerminalEnum)1;
				sensercount++;
			}
			if (Scaling.radioBncL3.Checked)
			{
                iterenum3 = (KikusuiKha3_InputTerminalEnum)2;
			}
			//1つでもSensorを使用する線がある場合
			if (sensercount > 0)
			{
				//キャッシュされた属性値を無効にする
				FormMain.kha.DriverOperation.InvalidateAllAttributes();
				//独自の設定ドライバを使って入力端子を設定
				FormMain.independ.SetCurrentTerminal(iterenum1, iterenum2, iterenum3);

				// The `"\n"` fills the placeholder in the message template, putting a line break
				// into the dialog text.
				msg = String.Format(MsgText.INFO_CONNECT_SENSOR, "\n");
				showFormDialog("Information", msg, false, false, false, false, 1);
			}
			#endregion 
			#region UI動作設定初期化
			//測定中の場合は停止する
			bool querystateVfl33MeasuredGETVAL;
			// While a test is running, Start never starts another. If the 3-3 flicker measured
			// state is set, it sends a software trigger with `g_bRetry`. Either way it returns
			// here, after the terminal setup above has already run.
			if (g_bTesting == true)
			{
				querystateVfl33MeasuredGETVAL = FormMain.meas.QueryState((Kikusui.KikusuiKha3.Interop.KikusuiKha3_StateEnum)
					Kikusui.KikusuiKha3.Interop.KikusuiKha3_StateEnum.KikusuiKha3_State_Vfl33Measured);

				if (querystateVfl33MeasuredGETVAL == true)
					kha.Vfl33.SendSoftwareTrigger(this.g_bRetry);
				return;
			}
			#endregion 

			// With the monitor-stop toolbar button checked, the start is refused.
			if (toolBarNotMon.Checked == true)
			{
				msg = String.Format(MsgText.WARN_STOPMONITOR_CHECKED, "\n") + "     ";
				showFormDialog("Warning", msg, true, false, false, false, 0);
				return;
			}

			//停電中の場合
			bool querystate15MeasuredGETVAL;
			//クランプが外れている場合
			bool querystate17MeasuredGETVAL;
			//有効電力が負の場合
			bool querystate18MeasuredGETVAL;
			bool legacy; //JIS harmonic使用

			//停電中は実行不可
			querystate15MeasuredGETVAL = FormMain.meas.QueryState((Kikusui.KikusuiKha3.Interop.KikusuiKha3_StateEnum)
				Kikusui.KikusuiKha3.Interop.KikusuiKha3_StateEnum.KikusuiKha3_State_PLLUnlock);
			// The PLL-unlock result is stored in `g_bPllunLock` before the check, so the field is
			// updated whether or not the start goes on.
			g_bPllunLock = querystate15MeasuredGETVAL;
			if (querystate15MeasuredGETVAL == true)
			{
				msg = MsgText.WARN_PLL_UNLOCK;
				showFormDialog("Warning", msg, true, false, false, false, 0);
				return;
			}

			//有効電力が負の場合
			querystate18MeasuredGETVAL = FormMain.meas.QueryState((Kikusui.KikusuiKha3.Interop.KikusuiKha3_StateEnum)
				Kikusui.KikusuiKha3.Interop.KikusuiKha3_StateEnum.KikusuiKha3_State_RealPowerNegative);
			// The next two states differ from PLL unlock: negative real power and a disconnected
			// clamp only ask a question. The test proceeds unless the user picks Cancel.
			System.Windows.Forms.DialogResult dRes;
			if (querystate18MeasuredGETVAL == true)
			{
				msg = MsgText.INFO_REALPOW_NEGATIVE;
				dRes = showFormDialog("Question", msg, true, true, false, false, 0);
				if (dRes == System.Windows.Forms.DialogResult.Cancel)
				{
					return;
				}
			}

			//クランプが外れている場合
			querystate17MeasuredGETVAL = FormMain.meas.QueryState((Kikusui.KikusuiKha3.Interop.KikusuiKha3_StateEnum)
				Kikusui.KikusuiKha3.Interop.KikusuiKha3_StateEnum.KikusuiKha3_State_ClampDisclude);
			if (querystate17MeasuredGETVAL == true)
			{
                msg = String.Format(MsgText.INFO_CLAMP_DISCONNECT, "       \n");
				dRes = showFormDialog("Question", msg, true, true, false, false, 0);
				if (dRes == System.Windows.Forms.DialogResult.Cancel)
				{
					return;
				}
			}
	
			#region 測定モード設定
			// `legacy` is true only in Repeat mode with `tbHaStandard[2]` or `tbHaStandard[5]`
			// checked. It is adjusted by the version check further down.
			DialogResult ret1;
			//repeatモードとJIS harmonic / IEC61000-3-2:2019の組み合わせの場合
			legacy = (kha.Configuration.Function==KikusuiKha3_FunctionEnum.
                    KikusuiKha3_Function_Repeat && tbHaStandard[2].Checked == true)
            ||(kha.Configuration.Function == KikusuiKha3_FunctionEnum.
                    KikusuiKha3_Function_Repeat && tbHaStandard[5].Checked == true)
            ;
			
			//DIO設定チェック
			if (this.largeBtnHa.Checked == true)
			{
				// For these HA standards with remote reference impedance selected, two things are
				// required: a DIO device name, and one of Z1 to Z5 or Bypass checked. Otherwise a
				// warning is shown and the start stops.
				if (tbHaStandard[5].Checked == true) // IEC61000-3-2:2019
				{
					if (radioHaJis32RefImpeRemote.Checked == true)
					{
						if (g_DioDevName == "")
						{
							msg = string.Format(MsgText.WARN_DIODEVICENAMENOTSET, "       \n");
							showFormDialog("Warning", msg, true, false, false, false, 0);
							return;
						}
						else
						{
							if (radioHaJis32RefImpeZ1.Checked == false && radioHaJis32RefImpeZ2.Checked == false &&
								radioHaJis32RefImpeZ3.Checked == false && radioHaJis32RefImpeZ4.Checked == false &&
								radioHaJis32RefImpeZ5.Checked == false && radioHaJis32RefImpeBypass.Checked == false)
							{
								msg = MsgText.WARN_DIOIMPEDANCEVALUENOTSET;
								showFormDialog("Warning", msg, true, false, false, false, 0);
								return;
							}
						}
					}
				}
				else if (tbHaStandard[2].Checked == true) //jis Harmonic
				{
					//セットされていなければ警告表示
					if (radioHaJis32RefImpeRemote.Checked == true)
					{
						if (g_DioDevName == "")
						{
							msg = string.Format(MsgText.WARN_DIODEVICENAMENOTSET, "       \n");
							showFormDialog("Warning", msg, true, false, false, false, 0);
							return;
						}
						else
						{
							if (radioHaJis32RefImpeZ1.Checked == false && radioHaJis32RefImpeZ2.Checked == false &&
								radioHaJis32RefImpeZ3.Checked == false && radioHaJis32RefImpeZ4.Checked == false &&
								radioHaJis32RefImpeZ5.Checked == false && radioHaJis32RefImpeBypass.Checked == false)
							{
								msg = MsgText.WARN_DIOIMPEDANCEVALUENOTSET;
								showFormDialog("Warning", msg, true, false, false, false, 0);
								return;
							}
						}
					}
				}
			}
			else if (this.largeBtnVf.Checked == true)
			{
				// The flicker standards apply the same two DIO rules: manual and automatic 3-3
				// share the 3-3 radios, while 3-11 uses its own set.
				if (radioVfStd_Iec61000_3_3_Auto.Checked == true || radioVfStd_Iec61000_3_3_Manu.Checked == true)
				{
					//セットされていなければ警告表示
					if (radioVf33RefImpeRemote.Checked == true)
					{
						if (g_DioDevName == "")
						{
							msg = string.Format(MsgText.WARN_DIODEVICENAMENOTSET, "       \n");
							showFormDialog("Warning", msg, true, false, false, false, 0);
							return;
						}
						else
						{
							if (radioVf33RefImpeZ1.Checked == false && radioVf33RefImpeZ2.Checked == false &&
								radioVf33RefImpeZ3.Checked == false && radioVf33RefImpeZ4.Checked == false &&
								radioVf33RefImpeZ5.Checked == false && radioVf33RefImpeBypass.Checked == false)
							{
								msg = MsgText.WARN_DIOIMPEDANCEVALUENOTSET;
								showFormDialog("Warning", msg, true, false, false, false, 0);
								return;
							}
						}
					}
				}
				else if (radioVfStd_Iec61000_3_11.Checked == true)
				{
					//セットされていなければ警告表示
					if (radioVf311RefImpeRemote.Checked == true)
					{
						if (g_DioDevName == "")
						{
							msg = string.Format(MsgText.WARN_DIODEVICENAMENOTSET, "       \n");
							showFormDialog("Warning", msg, true, false, false, false, 0);
							return;
						}
						else
						{
							if (radioVf311RefImpeZ1.Checked == false && radioVf311RefImpeZ2.Checked == false &&
								radioVf311RefImpeZ3.Checked == false && radioVf311RefImpeZ4.Checked == false &&
								radioVf311RefImpeZ5.Checked == false && radioVf311RefImpeBypass.Checked == false)
							{
								msg = MsgText.WARN_DIOIMPEDANCEVALUENOTSET;
								showFormDialog("Warning", msg, true, false, false, false, 0);
								return;
							}
						}
					}
				}
			}

			// Example: with `gKhaVer` 3.31 or higher, the first settings tab selected and Z3
			// checked, `LinEnabled` is set true and `legacy` stays true. Checking Bypass instead,
			// or being on another tab, sets both to false. A version from 3.21 up to below 3.31
			// keeps `legacy` true, and a lower one clears it.
			if (legacy == true)
			{
				//3.31以降
				if (gKhaVer >= 3.31)
				{
                    if (tabSettingMain.SelectedIndex == 0)
					{
						kha.Harm32.LinEnabled = (this.radioHaJis32RefImpeZ1.Checked == true ||
							this.radioHaJis32RefImpeZ2.Checked == true ||
							this.radioHaJis32RefImpeZ3.Checked == true ||
							this.radioHaJis32RefImpeZ4.Checked == true ||
							this.radioHaJis32RefImpeZ5.Checked == true);
					}
					else
					{
						kha.Harm32.LinEnabled = false;
					}
					// `legacy` is read back from the driver property rather than from the radio
					// expression, so it follows whatever the driver holds after the assignment.
					legacy = kha.Harm32.LinEnabled;
				}
                else if (gKhaVer >= 3.21)
				{
					legacy = true;
				}
				else
				{
					legacy = false;
				}
			}
			// Only Repeat mode with `legacy` still true needs earlier AC power data. With
			// `nAcPowerConfCount` below 1 the start is refused. Otherwise the user is asked
			// whether to reuse the last data, and No stops here.
			if (kha.Configuration.Function == KikusuiKha3_FunctionEnum.KikusuiKha3_Function_Repeat)
			{
				if (legacy == true)
				{
					//交流電源などの入力を必須にする。
					if (nAcPowerConfCount < 1)
					{
                        msg = string.Format(MsgText.ExeConfirmAcPower, "     \r\n");
						ret1 = this.showMessage("Warning", msg, "OK");

						return;
					}
					else
					{
						msg = MsgText.QuesUseLastAcPowerData+"     ";
                        ret1 = showFormDialog("Question", msg, false, false, true, true, 0);
						if (ret1 == System.Windows.Forms.DialogResult.No)
						{
							return;
						}
					}
				}
			}
			#endregion 
			
			// The impedance dialog gets this form so it can read and change its settings. Cancel
			// abandons the start before anything is sent to the instrument.
			FormImpedance form = new FormImpedance(this);//このインスタンスで、設定保持しているものにアクセスする
			DialogResult ret = form.ShowDialog();
			if (ret == System.Windows.Forms.DialogResult.Cancel)
			{
				return;
			}

	
			//表示を更新しておく
            if (largeBtnHa.Checked == true)
            {
                // Short-circuit evaluation shows the result-info dialog only when
                // `getQuickStartView` returns more than 0. With 0, the start goes on without
                // asking.
                if (getQuickStartView() > 0 && new FormResultInfo("Start", quickStartView, quickResultView).ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
            }
			
			if (this.largeBtnHa.Checked == true) //HA
			{
				//フォーカス変更は無視するように
				g_FocusThrough = false;
				//範囲チェック
				fixComboText();
				//フォーカスが変更されたら初期化を行うように
				g_FocusThrough = true;
				// The 3-12 standards are chosen here through their own radio buttons rather than
				// `tbHaStandard`. They take the progress maximum from `Harm312.MeasurementTime`
				// and mark `g_nInitiate` as 1.
				if (radioHaStd_Iec61000_3_12_2004.Checked == true || radioHaStd_Iec61000_3_12_2011.Checked==true )
				{
					this.progressTest.Maximum = kha.Harm312.MeasurementTime;
					kha.Harm312.Initiate();
					this.g_nInitiate = 1;
				}
				else
				{
					//個の段階でプログレスバーのMAXを教えてくれる。
					this.progressTest.Maximum = kha.Harm32.MeasurementTime;

					// These reference-impedance commands are written on the raw session before
					// `Harm32.Initiate`, and only when `gKhaVer` is 3.31 or higher.
					if (tbHaStandard[5].Checked == true || tbHaStandard[2].Checked == true) // IEC61000-3-2:2019, jisharm32
					{
						if (gKhaVer >= 3.31)
						{
							// State goes OFF only when manual mode and Bypass are both checked;
							// any other combination sends ON.
							if ((radioHaJis32RefImpeManual.Checked == true) && (radioHaJis32RefImpeBypass.Checked == true))
							{
								m_session.WriteString( "HARM:IEC32:RIMP:STAT OFF");
							}
                            else
                            {
								m_session.WriteString("HARM:IEC32:RIMP:STAT ON");
							}

                            // Z1 to Z5 send values 1 to 5. Bypass, or no Z radio checked, falls
                            // through to value 0.
                            if (radioHaJis32RefImpeZ1.Checked == true)
                            {
                                m_session.WriteString("HARM:IEC32:RIMP:VAL 1");
                            }
                            else if (radioHaJis32RefImpeZ2.Checked == true)
                            {
                                m_session.WriteString("HARM:IEC32:RIMP:VAL 2");
                            }
                            else if (radioHaJis32RefImpeZ3.Checked == true)
                            {
                                m_session.WriteString("HARM:IEC32:RIMP:VAL 3");
                            }
                            else if (radioHaJis32RefImpeZ4.Checked == true)
                            {
                                m_session.WriteString("HARM:IEC32:RIMP:VAL 4");
                            }
                            else if (radioHaJis32RefImpeZ5.Checked == true)
                            {
                                m_session.WriteString("HARM:IEC32:RIMP:VAL 5");
                            }
                            else
                            {
                                m_session.WriteString("HARM:IEC32:RIMP:VAL 0");
                            }
						}
					}

					kha.Harm32.Initiate();
					// Marks every 3-2 style harmonic start, including the JIS and 2019 variants,
					// as 0, setting it apart from the 3-12 value of 1.
					this.g_nInitiate = 0;
				}
			}
			else if(this.largeBtnVf.Checked == true) //VF
            {
                //フォーカス変更は無視するように
                g_FocusThrough = false;
				//範囲チェック
				this.fixComboText();
				//フォーカスが変更されたら初期化を行うように
				g_FocusThrough = true;
				// For flicker on versions 3.31 and up, state is always sent as ON. The value comes
				// from the 3-11 radios or the 3-3 radios, again mapping Z1 to Z5 to 1 to 5 and
				// anything else to 0.
				if (gKhaVer >= 3.31)
				{
					if (radioVfStd_Iec61000_3_11.Checked == true)
					{
						m_session.WriteString("VFL:RIMP:STAT ON");

						if (radioVf311RefImpeZ1.Checked == true)
						{
							m_session.WriteString("VFL:RIMP:VAL 1");
						}
						else if (radioVf311RefImpeZ2.Checked == true)
						{
							m_session.WriteString("VFL:RIMP:VAL 2");
						}
						else if (radioVf311RefImpeZ3.Checked == true)
						{
							m_session.WriteString("VFL:RIMP:VAL 3");
						}
						else if (radioVf311RefImpeZ4.Checked == true)
						{
							m_session.WriteString("VFL:RIMP:VAL 4");
						}
						else if (radioVf311RefImpeZ5.Checked == true)
						{
							m_session.WriteString("VFL:RIMP:VAL 5");
						}
						else
						{
							m_session.WriteString("VFL:RIMP:VAL 0");
						}
					}
					else
					{
						m_session.WriteString("VFL:RIMP:STAT ON");

						if (radioVf33RefImpeZ1.Checked == true)
						{
							m_session.WriteString("VFL:RIMP:VAL 1");
						}
						else if (radioVf33RefImpeZ2.Checked == true)
						{
							m_session.WriteString("VFL:RIMP:VAL 2");
						}
						else if (radioVf33RefImpeZ3.Checked == true)
						{
							m_session.WriteString("VFL:RIMP:VAL 3");
						}
						else if (radioVf33RefImpeZ4.Checked == true)
						{
							m_session.WriteString("VFL:RIMP:VAL 4");
						}
						else if (radioVf33RefImpeZ5.Checked == true)
						{
							m_session.WriteString("VFL:RIMP:VAL 5");
						}
						else
						{
							m_session.WriteString("VFL:RIMP:VAL 0");
						}
					}
				}

                if (radioVfStd_Iec61000_3_3_Auto.Checked == true)
				{
					// Automatic 3-3 sizes the progress bar as Pst time times Pst count; for
					// example, 600 and 12 give a maximum of 7200.
					this.progressTest.Maximum = kha.Vfl33.PstTime * kha.Vfl33.PstCount;

					kha.Vfl33.Initiate();
					this.g_nInitiate = 2;
				}
				else if(radioVfStd_Iec61000_3_3_Manu.Checked == true)
				{
					// Manual 3-3 uses the single d-time value as the maximum. It shares
					// `g_nInitiate` value 2 with automatic 3-3.
					this.progressTest.Maximum = kha.Vfl33.DTime;	

					kha.Vfl33.Initiate();
					this.g_nInitiate = 2;
				}
				else if(radioVfStd_Iec61000_3_11.Checked == true)
				{
					// 3-11 sizes the bar like automatic 3-3, but from the `Vfl311` values, and
					// marks `g_nInitiate` as 3.
					this.progressTest.Maximum = kha.Vfl311.PstTime * kha.Vfl311.PstCount;

					kha.Vfl311.Initiate();
					this.g_nInitiate = 3;
				}
			}

			// Reached only after an `Initiate` call, or after a path where none of the standard
			// radios matched. It resets the wait and elapsed counters and checks the Start toolbar
			// button.
			g_nElapseManuSeg = 0;//初期化
			g_bWaiting = false;
			toolBarStart.Checked = true;
			g_nWaitTestTime = 0;
			// `Environment.TickCount` is in milliseconds, so later elapsed times come from
			// subtracting this value from a later tick count.
			this.g_nStartTime = System.Environment.TickCount;
		}

	    /// <summary>
	    /// メニューボタン 停止クリックイベント
	    /// </summary>
	    private void menuTest_StopTest_Click(object sender, System.EventArgs e)
		{
			// Stopping has no checks of its own; all of it is handed to `setAbort`.
			this.setAbort();
		}
    }
}//end of namespace HarmoCapture3
