/*
 * Stores the main form's settings under a current-user registry key, reads them back, and copies
 * the KHA instrument's and PCR's current configuration into the window's controls.
 * getRegistryComboItems and setRegistry walk the same list of combo boxes and subkey names, so
 * each entry must use the same name in both lists. Flags and booleans are stored as strings such
 * as "True" and "False". getKhaSetting is the entry point on the instrument side: it picks the HA
 * or VF function, calls getChLink and then getHaSetting or getVfSetting, ticks the PLL source menu
 * item, and reads PCR conditions through getPcrCond when a PCR is attached. The registry and
 * instrument methods catch and ignore most failures, while the PDF and footer accessors do not
 * catch anything.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Runtime.InteropServices;
using System.Data;
using Microsoft.Win32;
using Kikusui.KikusuiKha3.Interop;

namespace HarmoCapture3
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Loads the saved combo values for the harmonic, voltage-fluctuation and PCR tabs, using
        /// the subkey names that setRegistry writes. The third argument differs per item and is one
        /// of the standard .NET fixed-point format strings "f0", "f1" or "f2".
        /// </summary>
        public void getRegistryComboItems()
        {
            RegistryKey regkey = Registry.CurrentUser.OpenSubKey(g_sRegKey);
            // On first run the key does not exist yet. It is created empty and the method returns
            // at once, so every combo keeps the contents it already had.
            if (regkey == null)
            {
                regkey = Registry.CurrentUser.CreateSubKey(g_sRegKey);
                regkey.Close();
                return;
            }

            // The whole list shares one try block. An exception in one entry skips all the entries
            // after it, and the catch leaves the form as it is.
            try
            {
                //高調波試験項目
                getSubRegCombo(cmbHa3_2_NomVolt, "\\Ha32_NomVolt", "f0");
                getSubRegCombo(cmbHa3_2_MeasTimeMin, "\\Ha32_MeasTimeMin", "f0");
                getSubRegCombo(cmbHa3_2_MeasTimeSec, "\\Ha32_MeasTimeSec", "f0");
                getSubRegCombo(cmbHa3_2_Margin, "\\Ha32_Margin", "f0");
                getSubRegCombo(cmbHa3_2_SpecDefiPow, "\\Ha32_SpecDefiPow", "f0");
                getSubRegCombo(cmbHa3_2_SpecPf, "\\Ha32_SpecPf", "f2");
                getSubRegCombo(cmbHa3_2_SpecFund, "\\Ha32_SpecFundCurr", "f1");

                getSubRegCombo(cmbHa3_12_MeasTimeMin, "\\Ha312_MeasTimeMin", "f0");
                getSubRegCombo(cmbHa3_12_MeasTimeSec, "\\Ha312_MeasTimeSec", "f0");
                getSubRegCombo(cmbHa3_12_JudgeRsce, "\\Ha312_JudgeRsce", "f0");
                getSubRegCombo(cmbHa3_12_Ui, "\\Ha312_RatedVolt_Ui", "f0");
                getSubRegCombo(cmbHa3_12_Unom, "\\Ha312_NomVolt_Unom", "f0");
                getSubRegCombo(cmbHa3_12_Iequ, "\\Ha312_RatedCurr_Iequ", "f1");
                getSubRegCombo(cmbHa3_12_I1, "\\Ha312_RefFundCurr_I1", "f1");

                //200V級瞬時電圧変動
                getSubRegCombo(cmbVf3_3_NomVolt, "\\Vf33_NomVolt", "f0");
                getSubRegCombo(cmbVf3_3_PstMeasTimeMin, "\\Vf33_PstMeasTimeMin", "f0");
                getSubRegCombo(cmbVf3_3_PstMeasTimeSec, "\\Vf33_PstMeasTimeSec", "f0");
                getSubRegCombo(cmbVf3_3_PstMeasCnt, "\\Vf33_PstMeasCnt", "f0");
                getSubRegCombo(cmbVf3_3_dMeasTimeMin, "\\Vf33_dMeasTimeMin", "f0");
                getSubRegCombo(cmbVf3_3_dMeasTimeSec, "\\Vf33_dMeasTimeSec", "f0");
                getSubRegCombo(cmbVf3_3_dMeasCnt, "\\Vf33_dMeasCnt", "f0");
                getSubRegCombo(cmbVf3_3_FlMargin, "\\Vf33_FlMargin", "f0");
                getSubRegCombo(cmbVf3_3_dMargin, "\\Vf33_dMargin", "f0");

                //全般設定
                getSubRegCombo(cmbVf3_11_NomVolt, "\\Vf311_NomVolt", "f0");
                getSubRegCombo(cmbVf3_11_MeasTimeMin, "\\Vf311_MeasTimeMin", "f0");
                getSubRegCombo(cmbVf3_11_MeasTimeSec, "\\Vf311_MeasTimeSec", "f0");
                getSubRegCombo(cmbVf3_11_MeasCnt, "\\Vf311_MeasCnt", "f0");

                getSubRegCombo(cmbVf3_11_ImpSpecRa, "\\Vf311_ImpSpecRa", "f2");
                getSubRegCombo(cmbVf3_11_ImpSpecXa, "\\Vf311_ImpSpecXa", "f2");
                getSubRegCombo(cmbVf3_11_ImpSpecRn, "\\Vf311_ImpSpecRn", "f2");
                getSubRegCombo(cmbVf3_11_ImpSpecXn, "\\Vf311_ImpSpecXn", "f2");

                //PCR設定
                getSubRegCombo(cmbPcrVoltPhase, "\\PcrLa_VoltPhase", "f1");
                getSubRegCombo(cmbPcrVoltLine, "\\PcrLa_VoltLine", "f1");
                getSubRegCombo(cmbPcrOnPhase, "\\PcrLa_OnPhase", "f0");
            }
            catch
            {
                //ロードエラーの場合には何もせずにOKにします。
            }
        }

        /// <summary>
        /// Writes the language, the window placement, the splitter position, the instrument-status
        /// flag and every combo value, then writes the PCR LA values and the file paths through
        /// their own methods. Each subkey name here must match the name used in
        /// getRegistryComboItems, or the value will not be loaded back.
        /// </summary>
        public void setRegistry()
        {
            RegistryKey regkey = Registry.CurrentUser.CreateSubKey(g_sRegKey);

            try
            {
                //言語設定
                regkey.SetValue("Culture", g_sCultureInfo);

                //ウィンドウ状態
                switch (this.WindowState)
                {
                    // A minimized window is recorded as "Normal", so the next start never restores
                    // it minimized.
                    case FormWindowState.Normal:
                    case FormWindowState.Minimized:
                        regkey.SetValue("WindowState", "Normal");
                        break;

                    case FormWindowState.Maximized:
                        regkey.SetValue("WindowState", "Maximized");
                        break;

                    default:
                        break;
                }

                // The size and position are saved only in the Normal state. When the form is
                // maximized or minimized, the bounds from the last save stay in the registry, so a
                // restored window goes back to its earlier normal placement.
                if ((this.WindowState == FormWindowState.Normal))
                {
                    regkey.SetValue("FormWidth", this.Width.ToString());
                    regkey.SetValue("FormHeight", this.Height.ToString());
                    regkey.SetValue("FormLeft", this.Left.ToString());
                    regkey.SetValue("FormTop", this.Top.ToString());
                }

                regkey.SetValue("SplitterDistance", splitContainerMain.SplitterDistance.ToString());
                // Saved as bool.ToString(), which gives "True" or "False".
                regkey.SetValue("IVI_QueryInstrStatus", g_bQueryInstrStatus.ToString());

                //高調波試験項目
                setSubRegCombo(cmbHa3_2_NomVolt, "\\Ha32_NomVolt");
                setSubRegCombo(cmbHa3_2_MeasTimeMin, "\\Ha32_MeasTimeMin");
                setSubRegCombo(cmbHa3_2_MeasTimeSec, "\\Ha32_MeasTimeSec");
                setSubRegCombo(cmbHa3_2_Margin, "\\Ha32_Margin");
                setSubRegCombo(cmbHa3_2_SpecDefiPow, "\\Ha32_SpecDefiPow");
                setSubRegCombo(cmbHa3_2_SpecPf, "\\Ha32_SpecPf");
                setSubRegCombo(cmbHa3_2_SpecFund, "\\Ha32_SpecFundCurr");

                setSubRegCombo(cmbHa3_12_MeasTimeMin, "\\Ha312_MeasTimeMin");
                setSubRegCombo(cmbHa3_12_MeasTimeSec, "\\Ha312_MeasTimeSec");
                setSubRegCombo(cmbHa3_12_JudgeRsce, "\\Ha312_JudgeRsce");
                setSubRegCombo(cmbHa3_12_Ui, "\\Ha312_RatedVolt_Ui");
                setSubRegCombo(cmbHa3_12_Unom, "\\Ha312_NomVolt_Unom");
                setSubRegCombo(cmbHa3_12_Iequ, "\\Ha312_RatedCurr_Iequ");
                setSubRegCombo(cmbHa3_12_I1, "\\Ha312_RefFundCurr_I1");

                //200V級瞬時電圧変動
                setSubRegCombo(cmbVf3_3_NomVolt, "\\Vf33_NomVolt");
                setSubRegCombo(cmbVf3_3_PstMeasTimeMin, "\\Vf33_PstMeasTimeMin");
                setSubRegCombo(cmbVf3_3_PstMeasTimeSec, "\\Vf33_PstMeasTimeSec");
                setSubRegCombo(cmbVf3_3_PstMeasCnt, "\\Vf33_PstMeasCnt");
                setSubRegCombo(cmbVf3_3_dMeasTimeMin, "\\Vf33_dMeasTimeMin");
                setSubRegCombo(cmbVf3_3_dMeasTimeSec, "\\Vf33_dMeasTimeSec");
                setSubRegCombo(cmbVf3_3_dMeasCnt, "\\Vf33_dMeasCnt");
                setSubRegCombo(cmbVf3_3_FlMargin, "\\Vf33_FlMargin");
                setSubRegCombo(cmbVf3_3_dMargin, "\\Vf33_dMargin");

                //全般設定
                setSubRegCombo(cmbVf3_11_NomVolt, "\\Vf311_NomVolt");
                setSubRegCombo(cmbVf3_11_MeasTimeMin, "\\Vf311_MeasTimeMin");
                setSubRegCombo(cmbVf3_11_MeasTimeSec, "\\Vf311_MeasTimeSec");
                setSubRegCombo(cmbVf3_11_MeasCnt, "\\Vf311_MeasCnt");

                setSubRegCombo(cmbVf3_11_ImpSpecRa, "\\Vf311_ImpSpecRa");
                setSubRegCombo(cmbVf3_11_ImpSpecXa, "\\Vf311_ImpSpecXa");
                setSubRegCombo(cmbVf3_11_ImpSpecRn, "\\Vf311_ImpSpecRn");
                setSubRegCombo(cmbVf3_11_ImpSpecXn, "\\Vf311_ImpSpecXn");

                //PCR設定
                setRegistryPcrLa();

                //ファイルパス
                setRegistryFilePath();
            }
            catch
            {
                //レジストリの保存に失敗した場合には何もしません。
            }
        }

        /// <summary>
        /// レジストリにPCR利用状態を保存します。
        /// </summary>
        public void setRegistryPcrUse()
        {
            // The radio button's Checked state is stored as "True"/"False" under "PcrUse", the
            // value that getRegistryPcrUse reads back.
            RegistryKey regkey = Registry.CurrentUser.CreateSubKey(g_sRegKey);
            try
            {
                bool bPcrUse = radioPcrUse.Checked;
                regkey.SetValue("PcrUse", bPcrUse.ToString());
            }
            catch
            {
                //設定失敗でも何もしません。
            }
            regkey.Close();
        }

        /// <summary>
        /// レジストリにPCR利用状態を保存します。
        /// </summary>
        public void setRegistryPcrUse(bool bUse)
        {
            // Same as the other overload, but stores the caller's value instead of the radio
            // button's state.
            RegistryKey regkey = Registry.CurrentUser.CreateSubKey(g_sRegKey);
            try
            {
                regkey.SetValue("PcrUse", bUse.ToString());
            }
            catch
            {
                //設定失敗でも何もしません。
            }
            regkey.Close();
        }

        /// <summary>
        /// レジストリからPCR利用状態を取り出します。
        /// </summary>
        public bool getRegistryPcrUse()
        {
            // Starts as false, so a missing or unreadable "PcrUse" value gives false.
            bool bPcrUse = false;

            RegistryKey regkey = Registry.CurrentUser.OpenSubKey(g_sRegKey);
            if (regkey == null)
            {
                regkey = Registry.CurrentUser.CreateSubKey(g_sRegKey);
            }

            try
            {
                // The default "False" covers a missing value. A value that is not a string fails
                // the cast, and text other than True/False fails Convert.ToBoolean (which ignores
                // case). Both failures land in the catch with bPcrUse still false and the radios
                // unchanged.
                bPcrUse = Convert.ToBoolean((string)(regkey.GetValue("PcrUse", "False")));

                // Both radios are set explicitly so the pair always shows opposite states after a
                // successful read.
                radioPcrUse.Checked = bPcrUse;
                radioPcrDontUse.Checked = !bPcrUse;

                // The click handler is run through PerformClick only while the PCR panel is shown.
                // Otherwise only the Checked states change.
                if (bPcrUse && pnlPcrBase.Visible)
                {
                    //PCR利用かつパネル表示中の場合には、利用ボタンのクリック処理を行います。
                    radioPcrUse.PerformClick();
                }
            }
            catch
            {
                //エラーの場合はそのまま返します。
            }

            regkey.Close();
            return bPcrUse;
        }

        /// <summary>
        /// レジストリにPCRLA設定を保存します。
        /// </summary>
        public void setRegistryPcrLa()
        {
            RegistryKey regkey = Registry.CurrentUser.CreateSubKey(g_sRegKey);
            try
            {
                if (!string.IsNullOrEmpty(cmbPcrVoltPhase.Text))
                {
                    setSubRegCombo(cmbPcrVoltPhase, "\\PcrLa_VoltPhase");
                }
                if (!string.IsNullOrEmpty(cmbPcrVoltLine.Text))
                {
                    setSubRegCombo(cmbPcrVoltLine, "\\PcrLa_VoltLine");
                }
                if (!string.IsNullOrEmpty(cmbPcrOnPhase.Text))
                {
                    setSubRegCombo(cmbPcrOnPhase, "\\PcrLa_OnPhase");
                }
            }
            catch
            {
                //設定失敗でも何もしません。
            }
            regkey.Close();
        }

        /// <summary>
        /// レジストリからファイルパスを取得します。
        /// </summary>
        public void getRegistryFilePath()
        {
            RegistryKey regkey = Registry.CurrentUser.OpenSubKey(g_sRegKey);
            if (regkey == null)
            {
                regkey = Registry.CurrentUser.CreateSubKey(g_sRegKey);
            }

            try
            {
                // A missing value becomes "" through the default. A value of a non-string type
                // throws in the cast, and the catch then leaves that path and every later one at
                // their old values.
                g_sPathHaCond = (string)(regkey.GetValue("PathHaCond", ""));
                g_sPathVfCond = (string)(regkey.GetValue("PathVfCond", ""));
                g_sPathHaResult = (string)(regkey.GetValue("PathHaResult", ""));
                g_sPathVfResult = (string)(regkey.GetValue("PathVfResult", ""));
            }
            catch
            {
                //エラーの場合はそのまま返します。
            }

            regkey.Close();
        }

        /// <summary>
        /// レジストリにファイルパスを保存します。
        /// </summary>
        public void setRegistryFilePath()
        {
            RegistryKey regkey = Registry.CurrentUser.CreateSubKey(g_sRegKey);

            try
            {
                // A null path is skipped so it does not overwrite the stored value. An empty
                // string is written as it is.
                if (g_sPathHaCond != null)
                {
                    regkey.SetValue("PathHaCond", g_sPathHaCond);
                }
                if (g_sPathVfCond != null)
                {
                    regkey.SetValue("PathVfCond", g_sPathVfCond);
                }
                if (g_sPathHaResult != null)
                {
                    regkey.SetValue("PathHaResult", g_sPathHaResult);
                }
                if (g_sPathVfResult != null)
                {
                    regkey.SetValue("PathVfResult", g_sPathVfResult);
                }
            }
            catch
            {
                //設定失敗でも何もしません。
            }

            regkey.Close();
        }

        /// <summary>
        /// レジストリからPDF上書きメッセージ表示有無を取得する
        /// </summary>
        /// <returns></returns>
        public bool getPdfOverWrite()
        {
            // This uses the report-settings key rather than g_sRegKey. If the key does not exist,
            // the method returns false without creating it.
            RegistryKey regkey = Registry.CurrentUser.OpenSubKey(sRegReportSettings);
            if (regkey == null) { return false; }

            // The stored text must be "True" or "False" (any case) for Convert.ToBoolean.
            // setPdfOverWrite writes exactly that through bool.ToString(). No catch surrounds this
            // read.
            string chkVal = (string)(regkey.GetValue("NotDisp_PdfOverWriteMsg", "False"));

            regkey.Close();

            return Convert.ToBoolean(chkVal);
        }

        /// <summary>
        /// レジストリにPDF上書きメッセージ表示有無を保存する
        /// </summary>
        /// <param name="bChk"></param>
        public void setPdfOverWrite(bool bChk)
        {
            // CreateSubKey opens the key, or creates it if missing, so the write works on first
            // use.
            RegistryKey regkey = Registry.CurrentUser.CreateSubKey(sRegReportSettings);
            regkey.SetValue("NotDisp_PdfOverWriteMsg", bChk.ToString());
            regkey.Close();
        }

        /// <summary>
        /// レジストリからPDF用フッタの設定を取得する
        /// </summary>
        /// <param name="sArbitrary"></param>
        /// <returns></returns>
        public int getFooterOption(ref string sArbitrary)
        {
            RegistryKey regkey = Registry.CurrentUser.OpenSubKey(sRegReportSettings);
            // Cleared first so the caller gets "" when the report key is missing.
            sArbitrary = "";
            if (regkey == null) { return 0; }

            // The option is stored as decimal text and parsed with int.Parse at the end. For
            // example, "2" returns 2, and a missing value falls back to "0" and returns 0.
            string chkVal = (string)(regkey.GetValue("FooterOption", "0"));

            regkey.Close();

            RegistryKey regkey2 = Registry.CurrentUser.OpenSubKey(sRegReportSettings + "\\FooterArbitrary");
            if (regkey2 == null) { return 0; }

            // The free text is kept in the subkey's value named "0". GetValue with no default
            // returns null when that value is absent, so sArbitrary can come back null.
            sArbitrary = (string)(regkey2.GetValue("0"));

            regkey2.Close();

            return int.Parse(chkVal);
        }

        /// <summary>
        /// KHA本体から試験条件をゲットする
        /// </summary>
        public void getKhaSetting()
        {
            // Three guards make this a one-time load. It returns while g_bEnableCont is set, while
            // a load is in progress (g_bGetKhaSetting), and after a load has finished
            // (g_bAlreadyGetKha).
            if (g_bEnableCont)
            {
                return;
            }

            if (g_bGetKhaSetting)
            {
                return;
            }

            if (g_bAlreadyGetKha)
            {
                return;
            }

            //Main画面立ち上げと同時に、KHA本体から設定値をゲットしています。
            //コンフィグ情報がInvalideになっていなければそのままコンフィグを呼び出し、
            //GUIを書き換えます。
            try
            {
                switch (conf.Function)
                {
                    case KikusuiKha3_FunctionEnum.Kikusui_Ki3_FUNC_HA:
                        largeBtnHa.Checked = true;
                        break;

                    case KikusuiKha3_FunctionEnum.Kikusui_Ki3_FUNC_VF:
                        largeBtnVf.Checked = true;
                        break;

                    // Any function value other than HA or VF is written back to the instrument as
                    // HA, so the GUI and the instrument agree.
                    default:
                        conf.Function = KikusuiKha3_FunctionEnum.Kikusui_Ki3_FUNC_HA;
                        largeBtnHa.Checked = true;
                        break;
                }

                // The channel-link and range controls are filled before the function-specific
                // settings are read.
                getChLink();

                // The flag stays true while the controls are rewritten. A nested call to
                // getKhaSetting made during this time returns at the second guard.
                g_bGetKhaSetting = true;
                // Marks the driver's cached attribute values invalid, following IVI driver
                // conventions, so the reads that follow query the instrument.
                kha.DriverOperation.InvalidateAllAttributes();
                if (largeBtnHa.Checked)
                {
                    getHaSetting();
                }
                else if (largeBtnVf.Checked)
                {
                    getVfSetting();
                }

                // Only the menu item that matches is checked. A PLL source that is not listed
                // changes no menu item.
                switch (conf.PllSource)
                {
                    case KikusuiKha3_PllSourceEnum.Kikusui_Ki3_PLL_VOLTAGE_L1:
                        menuTest_PllSource_VoltageL1.Checked = true;
                        break;

                    case KikusuiKha3_PllSourceEnum.Kikusui_Ki3_PLL_VOLTAGE_L2:
                        menuTest_PllSource_VoltageL2.Checked = true;
                        break;

                    case KikusuiKha3_PllSourceEnum.Kikusui_Ki3_PLL_VOLTAGE_L3:
                        menuTest_PllSource_VoltageL3.Checked = true;
                        break;

                    case KikusuiKha3_PllSourceEnum.Kikusui_Ki3_PLL_CURRENT_L1:
                        menuTest_PllSource_CurrentL1.Checked = true;
                        break;

                    case KikusuiKha3_PllSourceEnum.Kikusui_Ki3_PLL_CURRENT_L2:
                        menuTest_PllSource_CurrentL2.Checked = true;
                        break;

                    case KikusuiKha3_PllSourceEnum.Kikusui_Ki3_PLL_CURRENT_L3:
                        menuTest_PllSource_CurrentL3.Checked = true;
                        break;

                    case KikusuiKha3_PllSourceEnum.Kikusui_Ki3_PLL_EXT:
                        menuTest_PllSource_Ext.Checked = true;
                        break;
                }

                // Either PCR connection mode counts as PCR in use. getPcrCond then fills the PCR
                // controls, and the panel groups are enabled to match the radio button.
                if (bPcrDirect() || bPcrViaKha3000())
                {
                    radioPcrUse.Checked = true;
                    getPcrCond();
                }
                else
                {
                    radioPcrDontUse.Checked = true;
                    labelIndiPcrOut.Visible = false;
                }
                enableControlPcrPanel(radioPcrUse.Checked);

                labelIndiAlarm.Visible = false;

                // Reached only on success. Setting the last flag stops later calls from reloading,
                // while a failure in the plain catch below clears only the in-progress flag, so
                // the next call tries again.
                g_bGetKhaSetting = false;
                g_bAlreadyGetKha = true;
            }
            catch (COMException ex)
            {
                // A COM error from the driver is treated as a lost instrument connection. The user
                // is shown the error, the connection-error flag is set, and the application exits.
                errMessageAppClose(ex.ErrorCode, ex.Message);
                g_bKhaConnectErr = true;
                Application.Exit();
            }
            catch
            {
                //読み込みに失敗してしまった場合には、エラーのまま放置しておきます。
                g_bGetKhaSetting = false;
            }
        }

        //PCRのGUIパネルを、PCR利用時にPCR設定を取得したのち有効にする。
        public void enableControlPcrPanel(bool bUse)
        {
            // Turns all five PCR setting groups on or off together, following the PCR-use state.
            grpPcrOutput.Enabled = bUse;
            grpPcrVoltVal.Enabled = bUse;
            grpPcrFreq.Enabled = bUse;
            grpPcrVoltRange.Enabled = bUse;
            grpPcrOnPhase.Enabled = bUse;
        }

        /// <summary>
        /// PCR=直結版 PCR本体から、PCRの試験条件を取得する
        /// </summary>
        public void getPcrCond()
        {
            try
            {
                // The frequency and voltage range are read into these as plain numbers before they
                // are mapped onto the radio buttons.
                int iPcrFreq = 0;
                int iPcrVRange = 0;

                if (bPcrDirect())
                {
                    bool bPcrOut = qPcrOut();
                    string sPcrAcDc = qPcrAcDc();
                    // If the PCR is in DC mode, the output is switched off first (when it was on).
                    // The code then waits 200 ms, reads the output state again so the radios show
                    // the real state, and switches the PCR to AC.
                    if (sPcrAcDc == "DC")
                    {
                        if (bPcrOut)
                        {
                            pcrOut(false);
                        }
                        Thread.Sleep(200);
                        bPcrOut = qPcrOut();
                        pcrAcDc("AC");
                    }
                    radioPcrOutOn.Checked = bPcrOut;
                    radioPcrOutOff.Checked = !bPcrOut;

                    // With 3-phase 3-wire wiring the line-to-line voltage is read into the line
                    // combo. In every other wiring the phase voltage is read into the phase combo.
                    // The value is formatted to one decimal, for example 200 becomes "200.0".
                    if (menuTest_WiringMethod_3P3W.Checked)
                    {
                        cmbPcrVoltLine.Text = qPcrLineVolt().ToString("f1");
                        addTextToCombo(cmbPcrVoltLine);
                    }
                    else
                    {
                        cmbPcrVoltPhase.Text = qPcrVolt().ToString("f1");
                        addTextToCombo(cmbPcrVoltPhase);
                    }
                    iPcrFreq = qPcrFreq();
                    // Only exactly 50 selects 50 Hz. Any other reading, 0 included, selects 60 Hz.
                    radioPcrFreq50.Checked = (iPcrFreq == 50);
                    radioPcrFreq60.Checked = !(iPcrFreq == 50);

                    iPcrVRange = qPcrVRange();
                    // 152 is the threshold: a reading below it selects the 100 V range, and 152 or
                    // above selects 200 V. For example, 150 gives the 100 V range and 300 gives
                    // 200 V.
                    radioPcrVRange100.Checked = (iPcrVRange < 152);
                    radioPcrVRange200.Checked = (iPcrVRange >= 152);
                    // The voltage range group is locked while the output is on.
                    grpPcrVoltRange.Enabled = !(bPcrOut);

                    chkPcrOnPhaseFree.Enabled = true;
                    int iPcrOnPhase = qPcrOnPhase();
                    // A negative on-phase reading means the phase is free: the free box is checked
                    // and the phase combo disabled. For a value of 0 or above, the free box keeps
                    // whatever check state it already had.
                    if (iPcrOnPhase < 0)
                    {
                        chkPcrOnPhaseFree.Checked = true;
                        cmbPcrOnPhase.Enabled = false;
                    }
                    else
                    {
                        cmbPcrOnPhase.Enabled = true;
                        cmbPcrOnPhase.Text = iPcrOnPhase.ToString();
                        addTextToCombo(cmbPcrOnPhase);
                    }
                }

                // This branch is not an else, so if both connection tests are true it runs after
                // the direct branch and overwrites its values.
                if (bPcrViaKha3000())
                {
                    if (pcr.OutputEnabled)
                    {
                        radioPcrOutOn.Checked = true;
                    }
                    else
                    {
                        radioPcrOutOff.Checked = true;
                    }

                    if (menuTest_WiringMethod_3P3W.Checked)
                    {
                        cmbPcrVoltLine.Text = string.Format("{0:0.0}", pcr.Voltage);
                        addTextToCombo(cmbPcrVoltLine);
                    }
                    else
                    {
                        cmbPcrVoltPhase.Text = string.Format("{0:0.0}", pcr.Voltage);
                        addTextToCombo(cmbPcrVoltPhase);
                    }
                    // The defaults here are the reverse of the direct branch: only exactly 60
                    // selects 60 Hz and everything else selects 50 Hz. Likewise only a range of
                    // exactly 100 selects 100 V, and anything else selects 200 V.
                    if (pcr.Frequency == 60)
                    {
                        radioPcrFreq60.Checked = true;
                    }
                    else
                    {
                        radioPcrFreq50.Checked = true;
                    }

                    if (pcr.VoltageRange == 100)
                    {
                        radioPcrVRange100.Checked = true;
                    }
                    else
                    {
                        radioPcrVRange200.Checked = true;
                    }
                    grpPcrVoltRange.Enabled = !pcr.OutputEnabled;

                    chkPcrOnPhaseFree.Enabled = true;
                    if (pcr.OnPhase < 0)
                    {
                        chkPcrOnPhaseFree.Checked = true;
                        cmbPcrOnPhase.Enabled = false;
                    }
                    else
                    {
                        cmbPcrOnPhase.Enabled = true;
                        cmbPcrOnPhase.Text = string.Format("{0:0}", pcr.OnPhase);
                        addTextToCombo(cmbPcrOnPhase);
                    }
                }

                //PCR 3P3W対応
                chgWiringMethod();
            }
            catch
            {
                //設定の読み込みに失敗しても先に進む。
            }
        }

        /// <summary>
        /// チャンネルリンクを取得
        /// </summary>
        public void getChLink()
        {
            try
            {
                int iTmp;

                //ＫＨＡ本体の全要素独立レンジ設定を取得する
                bool bAutoL1 = true, bAutoL2 = true, bAutoL3 = true;
                // These start at true, 600 and 40 because ref arguments must be definitely
                // assigned before the driver getters are called.
                bool bCAutoL1 = true, bCAutoL2 = true, bCAutoL3 = true;
                double dVL1 = 600, dVL2 = 600, dVL3 = 600;
                double dCL1 = 40, dCL2 = 40, dCL3 = 40;

                // Linked channels are set through the "All" combos only. In independent mode with
                // 3-phase 4-wire wiring only L1 is editable, and in the other wirings L1 to L3 can
                // each be edited.
                if (independ.Linkage)
                {
                    cmbVoltRangeL1.Enabled = false;
                    cmbVoltRangeL2.Enabled = false;
                    cmbVoltRangeL3.Enabled = false;
                    cmbVoltRangeAll.Enabled = true;
                    cmbCurrRangeL1.Enabled = false;
                    cmbCurrRangeL2.Enabled = false;
                    cmbCurrRangeL3.Enabled = false;
                    cmbCurrRangeAll.Enabled = true;
                }
                else
                {
                    if (conf.WiringMethod == KikusuiKha3_WiringMethodEnum.Kikusui_Ki3_WIRING_3P4W)
                    {
                        cmbVoltRangeL1.Enabled = true;
                        cmbVoltRangeL2.Enabled = false;
                        cmbVoltRangeL3.Enabled = false;
                        cmbVoltRangeAll.Enabled = false;
                        cmbCurrRangeL1.Enabled = true;
                        cmbCurrRangeL2.Enabled = false;
                        cmbCurrRangeL3.Enabled = false;
                        cmbCurrRangeAll.Enabled = false;
                    }
                    else
                    {
                        cmbVoltRangeL1.Enabled = true;
                        cmbVoltRangeL2.Enabled = true;
                        cmbVoltRangeL3.Enabled = true;
                        cmbVoltRangeAll.Enabled = false;
                        cmbCurrRangeL1.Enabled = true;
                        cmbCurrRangeL2.Enabled = true;
                        cmbCurrRangeL3.Enabled = true;
                        cmbCurrRangeAll.Enabled = false;
                    }
                }

                if (independ.Linkage)
                {
                    menuTest_ChLink_Linkage.Checked = true;

                    // Maps the voltage range onto the combo index: 150 gives 0, 300 gives 1, 600
                    // gives 2, and any other value gives 3. Auto also forces 3. For example, a
                    // fixed range of 300 V selects index 1 in all four voltage combos.
                    iTmp = (int)conf.VoltageRange;
                    switch (iTmp)
                    {
                        case 150:
                            iTmp = 0;
                            break;

                        case 300:
                            iTmp = 1;
                            break;

                        case 600:
                            iTmp = 2;
                            break;

                        default:
                            iTmp = 3;
                            break;
                    }
                    if (conf.VoltageRangeAuto)
                    {
                        iTmp = 3;
                    }
                    cmbVoltRangeAll.SelectedIndex = iTmp;
                    cmbVoltRangeL1.SelectedIndex = iTmp;
                    cmbVoltRangeL2.SelectedIndex = iTmp;
                    cmbVoltRangeL3.SelectedIndex = iTmp;

                    // After the cast to int, 0, 1, 2, 5, 10, 20 and 40 map to indexes 0 to 6, and
                    // any other value maps to 7. Auto also forces 7. For example, a fixed 5 A
                    // range selects index 3.
                    iTmp = (int)conf.CurrentRange;
                    switch (iTmp)
                    {
                        case 0:
                            iTmp = 0;
                            break;

                        case 1:
                            iTmp = 1;
                            break;

                        case 2:
                            iTmp = 2;
                            break;

                        case 5:
                            iTmp = 3;
                            break;

                        case 10:
                            iTmp = 4;
                            break;

                        case 20:
                            iTmp = 5;
                            break;

                        case 40:
                            iTmp = 6;
                            break;

                        default:
                            iTmp = 7;
                            break;
                    }
                    if (conf.CurrentRangeAuto)
                    {
                        iTmp = 7;
                    }

                    cmbCurrRangeAll.SelectedIndex = iTmp;
                    cmbCurrRangeL1.SelectedIndex = iTmp;
                    cmbCurrRangeL2.SelectedIndex = iTmp;
                    cmbCurrRangeL3.SelectedIndex = iTmp;
                }
                else
                {
                    menuTest_ChLink_Independ.Checked = true;

                    // In independent mode with 3-phase 4-wire wiring, only L1 is filled, from the
                    // overall configuration. The per-phase getters are used only for the other
                    // wirings.
                    if (conf.WiringMethod == KikusuiKha3_WiringMethodEnum.Kikusui_Ki3_WIRING_3P4W)
                    {
                        if (conf.VoltageRangeAuto)
                        {
                            cmbVoltRangeL1.SelectedIndex = 3;
                        }
                        else
                        {
                            dVL1 = conf.VoltageRange;
                            cmbVoltRangeL1.Text = string.Format("{0}V", dVL1);
                        }

                        if (conf.CurrentRangeAuto)
                        {
                            cmbCurrRangeL1.SelectedIndex = 7;
                        }
                        else
                        {
                            dCL1 = conf.CurrentRange;
                            // Ranges below 1 A are shown with one decimal, for example 0.5 becomes
                            // "0.5A". Other ranges use the default number format, for example 5
                            // becomes "5A".
                            if (dCL1 < 1)
                            {
                                cmbCurrRangeL1.Text = string.Format("{0:0.0}A", dCL1);
                            }
                            else
                            {
                                cmbCurrRangeL1.Text = string.Format("{0}A", dCL1);
                            }
                        }
                    }
                    else
                    {
                        independ.GetVoltageRangeAuto(ref bAutoL1, ref bAutoL2, ref bAutoL3);
                        independ.GetCurrentRangeAuto(ref bCAutoL1, ref bCAutoL2, ref bCAutoL3);
                        independ.GetVoltageRange(ref dVL1, ref dVL2, ref dVL3);
                        independ.GetCurrentRange(ref dCL1, ref dCL2, ref dCL3);

                        if (bAutoL1)
                        {
                            cmbVoltRangeL1.Text = "Auto";
                        }
                        else
                        {
                            cmbVoltRangeL1.Text = string.Format("{0}V", dVL1);
                        }

                        if (bAutoL2)
                        {
                            cmbVoltRangeL2.Text = "Auto";
                        }
                        else
                        {
                            cmbVoltRangeL2.Text = string.Format("{0}V", dVL2);
                        }

                        if (bAutoL3)
                        {
                            cmbVoltRangeL3.Text = "Auto";
                        }
                        else
                        {
                            cmbVoltRangeL3.Text = string.Format("{0}V", dVL3);
                        }

                        if (bCAutoL1)
                        {
                            cmbCurrRangeL1.Text = "Auto";
                        }
                        else
                        {
                            cmbCurrRangeL1.Text = string.Format("{0}A", dCL1);
                        }

                        if (bCAutoL2)
                        {
                            cmbCurrRangeL2.Text = "Auto";
                        }
                        else
                        {
                            cmbCurrRangeL2.Text = string.Format("{0}A", dCL2);
                        }

                        if (bCAutoL3)
                        {
                            cmbCurrRangeL3.Text = "Auto";
                        }
                        else
                        {
                            cmbCurrRangeL3.Text = string.Format("{0}A", dCL3);
                        }
                    }
                }

                //レンジ換算値取得
                double dVScaleL1 = 0;
                double dVScaleL2 = 0;
                double dVScaleL3 = 0;
                // These scaled ranges are read for L1 to L3 whatever the link mode, and formatted
                // with voltUnitFormat and currUnitFormat.
                independ.GetVoltageScalingRange(ref dVScaleL1, ref dVScaleL2, ref dVScaleL3);
                lblVoltScaleRangeL1.Text = voltUnitFormat(dVScaleL1);
                lblVoltScaleRangeL2.Text = voltUnitFormat(dVScaleL2);
                lblVoltScaleRangeL3.Text = voltUnitFormat(dVScaleL3);
                double dCScaleL1 = 0;
                double dCScaleL2 = 0;
                double dCScaleL3 = 0;
                independ.GetCurrentScalingRange(ref dCScaleL1, ref dCScaleL2, ref dCScaleL3);
                lblCurrScaleRangeL1.Text = currUnitFormat(dCScaleL1);
                lblCurrScaleRangeL2.Text = currUnitFormat(dCScaleL2);
                lblCurrScaleRangeL3.Text = currUnitFormat(dCScaleL3);

                // A scaled-range label is hidden only when its combo text is exactly "Auto". A
                // combo showing any other text keeps its label visible.
                lblVoltScaleRangeL1.Visible = (cmbVoltRangeL1.Text != "Auto");
                lblVoltScaleRangeL2.Visible = (cmbVoltRangeL2.Text != "Auto");
                lblVoltScaleRangeL3.Visible = (cmbVoltRangeL3.Text != "Auto");
                lblCurrScaleRangeL1.Visible = (cmbCurrRangeL1.Text != "Auto");
                lblCurrScaleRangeL2.Visible = (cmbCurrRangeL2.Text != "Auto");
                lblCurrScaleRangeL3.Visible = (cmbCurrRangeL3.Text != "Auto");

                //入力端子取得
                KikusuiKha3_InputTerminalEnum eCI1 = KikusuiKha3_InputTerminalEnum.Kikusui_Ki3_CURRENT_INPUT_NONE;
                KikusuiKha3_InputTerminalEnum eCI2 = KikusuiKha3_InputTerminalEnum.Kikusui_Ki3_CURRENT_INPUT_NONE;
                KikusuiKha3_InputTerminalEnum eCI3 = KikusuiKha3_InputTerminalEnum.Kikusui_Ki3_CURRENT_INPUT_NONE;
                independ.GetCurrentTerminal(ref eCI1, ref eCI2, ref eCI3);
                // Each phase's label is hidden when no terminal is set, and shows "Sens" in green
                // or "BNC" in blue otherwise. A terminal value not listed here leaves the label as
                // it was.
                switch (eCI1)
                {
                    case KikusuiKha3_InputTerminalEnum.Kikusui_Ki3_CURRENT_INPUT_NONE:
                        lblCurrTermL1.Visible = false;
                        break;

                    case KikusuiKha3_InputTerminalEnum.Kikusui_Ki3_CURRENT_SENSOR:
                        //Pin
                        lblCurrTermL1.Text = "Sens";
                        lblCurrTermL1.BackColor = System.Drawing.Color.Green;
                        lblCurrTermL1.Visible = true;
                        break;

                    case KikusuiKha3_InputTerminalEnum.Kikusui_Ki3_CURRENT_BNC:
                        //BNC
                        lblCurrTermL1.Text = "BNC";
                        lblCurrTermL1.BackColor = System.Drawing.Color.Blue;
                        lblCurrTermL1.Visible = true;
                        break;
                }
                switch (eCI2)
                {
                    case KikusuiKha3_InputTerminalEnum.Kikusui_Ki3_CURRENT_INPUT_NONE:
                        lblCurrTermL2.Visible = false;
                        break;

                    case KikusuiKha3_InputTerminalEnum.Kikusui_Ki3_CURRENT_SENSOR:
                        //Pin
                        lblCurrTermL2.Text = "Sens";
                        lblCurrTermL2.BackColor = System.Drawing.Color.Green;
                        lblCurrTermL2.Visible = true;
                        break;

                    case KikusuiKha3_InputTerminalEnum.Kikusui_Ki3_CURRENT_BNC:
                        //BNC
                        lblCurrTermL2.Text = "BNC";
                        lblCurrTermL2.BackColor = System.Drawing.Color.Blue;
                        lblCurrTermL2.Visible = true;
                        break;
                }
                switch (eCI3)
                {
                    case KikusuiKha3_InputTerminalEnum.Kikusui_Ki3_CURRENT_INPUT_NONE:
                        lblCurrTermL3.Visible = false;
                        break;

                    case KikusuiKha3_InputTerminalEnum.Kikusui_Ki3_CURRENT_SENSOR:
                        //Pin
                        lblCurrTermL3.Text = "Sens";
                        lblCurrTermL3.BackColor = System.Drawing.Color.Green;
                        lblCurrTermL3.Visible = true;
                        break;

                    case KikusuiKha3_InputTerminalEnum.Kikusui_Ki3_CURRENT_BNC:
                        //BNC
                        lblCurrTermL3.Text = "BNC";
                        lblCurrTermL3.BackColor = System.Drawing.Color.Blue;
                        lblCurrTermL3.Visible = true;
                        break;
                }

                //電圧換算用抵抗取得
                bool bVsL1 = false;
                bool bVsL2 = false;
                bool bVsL3 = false;
                // Each flag shows or hides that phase's voltage-scaling indicator directly.
                independ.GetVoltageScalingEnabled(ref bVsL1, ref bVsL2, ref bVsL3);
                lblVoltScaleOnL1.Visible = bVsL1;
                lblVoltScaleOnL2.Visible = bVsL2;
                lblVoltScaleOnL3.Visible = bVsL3;

                //電流換算用抵抗取得
                bool bCsL1 = false;
                bool bCsL2 = false;
                bool bCsL3 = false;
                // Each flag shows or hides that phase's current-scaling indicator directly.
                independ.GetCurrentScalingEnabled(ref bCsL1, ref bCsL2, ref bCsL3);
                lblCurrScaleOnL1.Visible = bCsL1;
                lblCurrScaleOnL2.Visible = bCsL2;
                lblCurrScaleOnL3.Visible = bCsL3;
            }
            catch
            {
                //エラーがあっても処理を先に進めます。
            }
        }

        /// <summary>
        /// Picks kV, V or mV, then chooses decimals from the scaled size: none at 100 or more, one
        /// at 10 or more, two below that. For example, 1500 gives "1.50kV", 0.5 gives "500mV", 15.5
        /// gives "15.5V" and 600 gives "600V". Negative inputs fall into the mV branch, so -2 gives
        /// "-2000.00mV".
        /// </summary>
        private string voltUnitFormat(double dVal)
        {
            string sRet = "";
            string sUnit = "";
            double dTmp= dVal;

            if (dVal >= 1000)
            {
                dTmp = dVal * 0.001;
                sUnit = "kV";
            }
            else if (dVal < 1)
            {
                dTmp = dVal * 1000;
                sUnit = "mV";
            }
            else
            {
                dTmp = dVal;
                sUnit = "V";
            }

            string sFormat;
            if (dTmp >= 100)
            {
                sFormat = "{0:0}{1}";
            }
            else if (dTmp >= 10)
            {
                sFormat = "{0:0.0}{1}";
            }
            else
            {
                sFormat = "{0:0.00}{1}";
            }

            // string.Format is given no format provider, so the decimal separator follows the
            // current culture.
            sRet = string.Format(sFormat, dTmp, sUnit);
            return sRet;
        }

        /// <summary>
        /// Works like voltUnitFormat, but switches to mA below 0.1 rather than below 1. For
        /// example, 0.05 gives "50.0mA", 0.5 gives "0.50A", 40 gives "40.0A" and 2000 gives
        /// "2.00kA".
        /// </summary>
        private string currUnitFormat(double dVal)
        {
            string sRet = "";
            string sUnit = "";
            double dTmp = dVal;

            if (dVal >= 1000)
            {
                dTmp = dVal * 0.001;
                sUnit = "kA";
            }
            else if (dVal < 0.1)
            {
                dTmp = dVal * 1000;
                sUnit = "mA";
            }
            else
            {
                dTmp = dVal;
                sUnit = "A";
            }

            string sFormat;
            if (dTmp >= 100)
            {
                sFormat = "{0:0}{1}";
            }
            else if (dTmp >= 10)
            {
                sFormat = "{0:0.0}{1}";
            }
            else
            {
                sFormat = "{0:0.00}{1}";
            }

            sRet = string.Format(sFormat, dTmp, sUnit);
            return sRet;
        }
    }
}
