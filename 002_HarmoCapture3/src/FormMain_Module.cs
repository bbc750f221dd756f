/*
 * Reads two model bits from a digital I/O input byte, then shows, hides, enables or disables the
 * Z3, Z4 and Z5 impedance radio buttons on the three setting tabs with index 0, 2 and 3. It
 * switches those buttons between manual and remote handling, and on close saves the device name,
 * control mode and chosen values under the current user's registry key named by sRefImpedance.
 * When a bit reports that an option is absent and that option is checked on the selected tab, the
 * methods warn the user, force that tab back to Bypass and write 0xc0 to DIO port 0. State shared
 * across methods includes g_bMODEL_75A, g_bMODEL_JF, g_bDioRemote, g_DioDevName and the
 * g_HaRefImpeValue and g_VfRefImpeValue tables. dio_close saves all three registry items before it
 * calls dio.Exit.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices; //DLLImport
using System.Collections;   //Stack


namespace HarmoCapture3
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /*---------------------+
        | 電源INPUTインピーダンス |
        +---------------------*/
        #region "電源INPUTインピーダンス"

        private bool getDioModel75A(byte byData)
        {
            // The flag is true when bit 0x40 is clear. For example, byData 0x00 gives true and
            // byData 0x40 gives false; other bits do not matter here.
            g_bMODEL_75A = !((byData & 0x40) != 0);
            
            // Only the Z5 buttons are hidden when the flag is false. The Z4 buttons stay visible
            // and are only disabled further down.
            radioHaJis32RefImpeZ5.Visible = g_bMODEL_75A;
            radioVf33RefImpeZ5.Visible = g_bMODEL_75A;
            radioVf311RefImpeZ5.Visible = g_bMODEL_75A;

            // When the option is present, Z4 and Z5 are enabled on all three tabs and the method
            // returns true. The Enabled checks only skip assignments that would change nothing.
            if (g_bMODEL_75A == true)               // 5条有り
            {
                if (radioHaJis32RefImpeZ4.Enabled == false)
                    radioHaJis32RefImpeZ4.Enabled = true;

                if (radioHaJis32RefImpeZ5.Enabled == false)
                    radioHaJis32RefImpeZ5.Enabled = true;

                if (radioVf33RefImpeZ4.Enabled == false)
                    radioVf33RefImpeZ4.Enabled = true;
                if (radioVf33RefImpeZ5.Enabled == false)
                    radioVf33RefImpeZ5.Enabled = true;

                if (radioVf311RefImpeZ4.Enabled == false)
                    radioVf311RefImpeZ4.Enabled = true;
                if (radioVf311RefImpeZ5.Enabled == false)
                    radioVf311RefImpeZ5.Enabled = true;

                return true;
            }

            // 5条無し
            switch (tabSettingMain.SelectedTab.TabIndex)
            {
                // Only the tab that is selected gets its selection reset: index 0 holds the
                // HaJis32 buttons, 2 the Vf33 buttons and 3 the Vf311 buttons. Any other index
                // resets nothing, though the Z4 and Z5 buttons are still disabled below.
                case 0:
                    if (this.radioHaJis32RefImpeZ4.Checked ||
                        this.radioHaJis32RefImpeZ5.Checked)
                    {
                        // The user is warned before the selection moves to Bypass and every Z
                        // button on this tab is cleared. After that, 0xc0 is written to port 0 and
                        // the result goes to getDioResult.
                        warn_ImpedanceNone();

                        this.radioHaJis32RefImpeBypass.Checked = true;
                        this.radioHaJis32RefImpeZ1.Checked = false;
                        this.radioHaJis32RefImpeZ2.Checked = false;
                        this.radioHaJis32RefImpeZ3.Checked = false;
                        this.radioHaJis32RefImpeZ4.Checked = false;
                        this.radioHaJis32RefImpeZ5.Checked = false;
                        getDioResult(dio.OutByte(Id, 0, 0xc0));
                    }
                    break;
                // The same reset as case 0, applied to the Vf33 tab.
                case 2:
                    if (radioVf33RefImpeZ4.Checked || radioVf33RefImpeZ5.Checked)
                    {
                        warn_ImpedanceNone();

                        this.radioVf33RefImpeBypass.Checked = true;
                        this.radioVf33RefImpeZ1.Checked = false;
                        this.radioVf33RefImpeZ2.Checked = false;
                        this.radioVf33RefImpeZ3.Checked = false;
                        this.radioVf33RefImpeZ4.Checked = false;
                        this.radioVf33RefImpeZ5.Checked = false;
                        getDioResult(dio.OutByte(Id, 0, 0xc0));
                    }
                    break;
                // The same reset as case 0, applied to the Vf311 tab.
                case 3:
                    if (this.radioVf311RefImpeZ4.Checked ||
                        this.radioVf311RefImpeZ5.Checked)
                    {
                        warn_ImpedanceNone();

                        this.radioVf311RefImpeBypass.Checked = true;
                        this.radioVf311RefImpeZ1.Checked = false;
                        this.radioVf311RefImpeZ2.Checked = false;
                        this.radioVf311RefImpeZ3.Checked = false;
                        this.radioVf311RefImpeZ4.Checked = false;
                        this.radioVf311RefImpeZ5.Checked = false;
                        getDioResult(dio.OutByte(Id, 0, 0xc0));
                    }
                    break;
                default:
                    break;
            }

            // Z4 and Z5 are disabled on all three tabs, not just the selected one. A tab that is
            // not shown can still hold a checked Z4 or Z5, but that button can no longer be
            // clicked.
            if (this.radioHaJis32RefImpeZ4.Enabled == true)
                this.radioHaJis32RefImpeZ4.Enabled = false;
            if (this.radioHaJis32RefImpeZ5.Enabled == true)
                this.radioHaJis32RefImpeZ5.Enabled = false;
            if (this.radioVf33RefImpeZ4.Enabled == true)
                this.radioVf33RefImpeZ4.Enabled = false;
            if (this.radioVf33RefImpeZ5.Enabled == true)
                this.radioVf33RefImpeZ5.Enabled = false;
            if (this.radioVf311RefImpeZ4.Enabled == true)
                this.radioVf311RefImpeZ4.Enabled = false;
            if (this.radioVf311RefImpeZ5.Enabled == true)
                this.radioVf311RefImpeZ5.Enabled = false;

            // false tells the caller the option is absent. This differs from getDioModelJf, whose
            // return value is true in both branches.
            return false;
        }

        // JF4868用
        private bool getDioModelJf(byte byData)
        {
            // The flag is true when bit 0x80 is clear. For example, byData 0xC0 makes both this
            // flag and g_bMODEL_75A false, while byData 0x40 makes this one true and g_bMODEL_75A
            // false.
            g_bMODEL_JF = !((byData & 0x80) != 0);
            
            // Only the Z3 buttons depend on this bit. The hide, enable and reset steps follow the
            // same pattern as the Z4 and Z5 handling in getDioModel75A.
            radioHaJis32RefImpeZ3.Visible = g_bMODEL_JF;
            radioVf33RefImpeZ3.Visible = g_bMODEL_JF;
            radioVf311RefImpeZ3.Visible = g_bMODEL_JF;

            if (g_bMODEL_JF == true)                // 3条有り
            {
                if (radioHaJis32RefImpeZ3.Enabled == false)
                    radioHaJis32RefImpeZ3.Enabled = true;

                if (radioVf33RefImpeZ3.Enabled == false)
                    radioVf33RefImpeZ3.Enabled = true;

                if (radioVf311RefImpeZ3.Enabled == false)
                    radioVf311RefImpeZ3.Enabled = true;
            }
            else
            {                                       // 3条無し
                // A reset happens only when Z3 is the checked button on the selected tab. A
                // checked Z4 or Z5 is not touched by this method.
                switch (tabSettingMain.SelectedTab.TabIndex)
                {
                    case 0:
                        if (this.radioHaJis32RefImpeZ3.Checked)
                        {
                            warn_ImpedanceNone();

                            this.radioHaJis32RefImpeBypass.Checked = true;
                            this.radioHaJis32RefImpeZ1.Checked = false;
                            this.radioHaJis32RefImpeZ2.Checked = false;
                            this.radioHaJis32RefImpeZ3.Checked = false;
                            this.radioHaJis32RefImpeZ4.Checked = false;
                            this.radioHaJis32RefImpeZ5.Checked = false;
                            getDioResult(dio.OutByte(Id, 0, 0xc0));
                        }
                        break;
                    case 2:
                        if (radioVf33RefImpeZ3.Checked)
                        {
                            warn_ImpedanceNone();

                            this.radioVf33RefImpeBypass.Checked = true;
                            this.radioVf33RefImpeZ1.Checked = false;
                            this.radioVf33RefImpeZ2.Checked = false;
                            this.radioVf33RefImpeZ3.Checked = false;
                            this.radioVf33RefImpeZ4.Checked = false;
                            this.radioVf33RefImpeZ5.Checked = false;
                            getDioResult(dio.OutByte(Id, 0, 0xc0));
                        }
                        break;
                    case 3:
                        if (this.radioVf311RefImpeZ3.Checked)
                        {
                            warn_ImpedanceNone();

                            this.radioVf311RefImpeBypass.Checked = true;
                            this.radioVf311RefImpeZ1.Checked = false;
                            this.radioVf311RefImpeZ2.Checked = false;
                            this.radioVf311RefImpeZ3.Checked = false;
                            this.radioVf311RefImpeZ4.Checked = false;
                            this.radioVf311RefImpeZ5.Checked = false;
                            getDioResult(dio.OutByte(Id, 0, 0xc0));
                        }
                        break;
                    default:
                        break;
                }

                // Z3 is disabled on all three tabs, whichever tab is selected.
                if (this.radioHaJis32RefImpeZ3.Enabled == true)
                    this.radioHaJis32RefImpeZ3.Enabled = false;
                if (this.radioVf33RefImpeZ3.Enabled == true)
                    this.radioVf33RefImpeZ3.Enabled = false;
                if (this.radioVf311RefImpeZ3.Enabled == true)
                    this.radioVf311RefImpeZ3.Enabled = false;
            }
            // The caller always gets true here, whether or not the option is present.
            return true;
        }

        /// <summary>
        /// AutoCheck is turned back on for every impedance button so that a click changes the
        /// selection again. Each tab is then marked as Manual.
        /// </summary>
        private void setImpeCtrlToManual()
        {
            // 電源インピーダンス切り替え有りボタン Enable/Disable
            radioHaJis32RefImpeBypass.AutoCheck = true;
            radioVf33RefImpeBypass.AutoCheck = true;
            radioVf311RefImpeBypass.AutoCheck = true;

            radioHaJis32RefImpeZ1.AutoCheck = true;
            radioVf33RefImpeZ1.AutoCheck = true;
            radioVf311RefImpeZ1.AutoCheck = true;

            radioHaJis32RefImpeZ2.AutoCheck = true;
            radioVf33RefImpeZ2.AutoCheck = true;
            radioVf311RefImpeZ2.AutoCheck = true;

            radioHaJis32RefImpeZ3.AutoCheck = true;
            radioVf33RefImpeZ3.AutoCheck = true;
            radioVf311RefImpeZ3.AutoCheck = true;

            radioHaJis32RefImpeZ4.AutoCheck = true;
            radioVf33RefImpeZ4.AutoCheck = true;
            radioVf311RefImpeZ4.AutoCheck = true;

            radioHaJis32RefImpeZ5.AutoCheck = true;
            radioVf33RefImpeZ5.AutoCheck = true;
            radioVf311RefImpeZ5.AutoCheck = true;

            radioHaJis32RefImpeRemote.Checked = false;
            radioHaJis32RefImpeManual.Checked = true;

            radioVf33RefImpeRemote.Checked = false;
            radioVf33RefImpeManual.Checked = true;

            radioVf311RefImpeRemote.Checked = false;
            radioVf311RefImpeManual.Checked = true;

            // The g_bDioRemote check means 0x00 is written to port 0 only once, when leaving
            // remote mode; repeated calls in manual mode write nothing. The flag is cleared only
            // after the write has been attempted.
            if (g_bDioRemote == true)
            {
                getDioResult(dio.OutByte(Id, 0, 0x00));
                g_bDioRemote = false;
            }
        }

        /// <summary>
        /// Every tab is marked Remote, and AutoCheck is turned off on all impedance buttons, so a
        /// click no longer changes which one is checked and only code can change it. g_bDioRemote
        /// is not set here.
        /// </summary>
        private void setImpeCtrlToRemote()
        {
            radioHaJis32RefImpeRemote.Checked = true;
            radioHaJis32RefImpeManual.Checked = false;

            radioVf33RefImpeRemote.Checked = true;
            radioVf33RefImpeManual.Checked = false;

            radioVf311RefImpeRemote.Checked = true;
            radioVf311RefImpeManual.Checked = false;

            radioHaJis32RefImpeBypass.AutoCheck = false;
            radioVf33RefImpeBypass.AutoCheck = false;
            radioVf311RefImpeBypass.AutoCheck = false;

            radioHaJis32RefImpeZ1.AutoCheck = false;
            radioVf33RefImpeZ1.AutoCheck = false;
            radioVf311RefImpeZ1.AutoCheck = false;

            radioHaJis32RefImpeZ2.AutoCheck = false;
            radioVf33RefImpeZ2.AutoCheck = false;
            radioVf311RefImpeZ2.AutoCheck = false;

            radioHaJis32RefImpeZ3.AutoCheck = false;
            radioVf33RefImpeZ3.AutoCheck = false;
            radioVf311RefImpeZ3.AutoCheck = false;

            radioHaJis32RefImpeZ4.AutoCheck = false;
            radioVf33RefImpeZ4.AutoCheck = false;
            radioVf311RefImpeZ4.AutoCheck = false;

            radioHaJis32RefImpeZ5.AutoCheck = false;
            radioVf33RefImpeZ5.AutoCheck = false;
            radioVf311RefImpeZ5.AutoCheck = false;

            // g_DioDevName changes only when all three device combos hold text, and the value is
            // taken from the HaJis32 combo. If any combo is empty, the previous name is kept.
            if (comboHa32_RefImpeDioDevName.Text != "" &&
                comboVf33_RefImpeDioDevName.Text != "" &&
                comboVf311RefImpeDioDevName.Text != ""
            )
                g_DioDevName = comboHa32_RefImpeDioDevName.Text;
        }
        #endregion

        /// <summary>
        /// This runs only when gKhaVer is at least 3.31. Below that, nothing is saved and dio.Exit
        /// is not called.
        /// </summary>
        private void dio_close()
        {
            if (gKhaVer < 3.31d)
                return;

            // The three saves run before dio.Exit in the same try block, and any exception is
            // swallowed. A throw from any save therefore also skips dio.Exit.
            try
            {
                // 最終設定値、KHA終了時に保存
                setRegistryRefImpeDioDevName();
                setRegistryRefImpeControl();
                setRegistryRefImpeValue();

                // IO終了
                dio.Exit( Id );
            }
            catch
            {}
        }

        /// <summary>
        /// CreateSubKey opens the key for writing, creating it if it is missing. The device name is
        /// taken from the combo of the selected tab. For any tab index other than 0, 2 or 3 the key
        /// is opened and closed and nothing is written.
        /// </summary>
        public void setRegistryRefImpeDioDevName()
        {
            Microsoft.Win32.RegistryKey registrySubKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(this.sRefImpedance);
            switch (this.tabSettingMain.SelectedTab.TabIndex)
            {
                case 0:
                    // Every tab writes to the same value name, so only the last tab that was
                    // selected when saving is stored.
                    registrySubKey.SetValue("DioDevName", this.comboHa32_RefImpeDioDevName.Text);
                    break;
                case 2:
                    registrySubKey.SetValue("DioDevName", this.comboVf33_RefImpeDioDevName.Text);
                    break;
                case 3:
                    registrySubKey.SetValue("DioDevName", this.comboVf311RefImpeDioDevName.Text);
                    break;
            }
            registrySubKey.Close();
        }

        // 電源インピーダンス切替え
        public void setRegistryRefImpeControl()
        {
            // The mode is saved as the string Manual or Remote, which getRegistryRefImpedance can
            // read back.
            Microsoft.Win32.RegistryKey registrySubKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(this.sRefImpedance);
            switch (this.tabSettingMain.SelectedTab.TabIndex)
            {
                case 0:
                    if (this.radioHaJis32RefImpeManual.Checked)
                    {
                        registrySubKey.SetValue("Control", "Manual");
                    }
                    else
                    {
                        registrySubKey.SetValue("Control", "Remote");
                    }
                    // When the HaJis32 Manual button is hidden, its checked state may not reflect
                    // the real mode. In that case g_bDioRemote overrides the value written just
                    // above. The Vf33 and Vf311 cases have no such override.
                    if (!this.radioHaJis32RefImpeManual.Visible)
                    {
                        if (!this.g_bDioRemote)
                        {
                            registrySubKey.SetValue("Control", "Manual");
                        }
                        else
                        {
                            registrySubKey.SetValue("Control", "Remote");
                        }
                    }
                    break;
                case 2:
                    if (this.radioVf33RefImpeManual.Checked)
                    {
                        registrySubKey.SetValue("Control", "Manual");
                    }
                    else
                    {
                        registrySubKey.SetValue("Control", "Remote");
                    }
                    break;
                case 3:
                    if (this.radioVf311RefImpeManual.Checked)
                    {
                        registrySubKey.SetValue("Control", "Manual");
                    }
                    else
                    {
                        registrySubKey.SetValue("Control", "Remote");
                    }
                    break;
                default:
                    // On any tab other than 0, 2 or 3, no radio button is consulted and the mode
                    // comes from g_bDioRemote alone.
                    if (!this.g_bDioRemote)
                    {
                        registrySubKey.SetValue("Control", "Manual");
                    }
                    else
                    {
                        registrySubKey.SetValue("Control", "Remote");
                    }
                    break;
            }
            registrySubKey.Close();
        }

        // 電源インピーダンス値保持
        public void setRegistryRefImpeValue()
        {
            Microsoft.Win32.RegistryKey registrySubKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(this.sRefImpedance);
            // Each of five table rows is saved as the column index of its true cell, written as a
            // string from "0" to "5". This block covers row 2 of g_HaRefImpeValue.
            if (this.g_HaRefImpeValue[2, 0])
            {
                registrySubKey.SetValue("HaJis32_2005Val", "0");
            }
            // The columns are checked in ascending order and each match overwrites the value, so
            // the highest true column wins. For example, if [2,1] and [2,3] are both true, "3" is
            // stored; if none is true, the stored value is left as it was.
            if (this.g_HaRefImpeValue[2, 1])
            {
                registrySubKey.SetValue("HaJis32_2005Val", "1");
            }
            if (this.g_HaRefImpeValue[2, 2])
            {
                registrySubKey.SetValue("HaJis32_2005Val", "2");
            }
            if (this.g_HaRefImpeValue[2, 3])
            {
                registrySubKey.SetValue("HaJis32_2005Val", "3");
            }
            if (this.g_HaRefImpeValue[2, 4])
            {
                registrySubKey.SetValue("HaJis32_2005Val", "4");
            }
            if (this.g_HaRefImpeValue[2, 5])
            {
                registrySubKey.SetValue("HaJis32_2005Val", "5");
            }
            // Row 5 of g_HaRefImpeValue is saved under its own name using the same
            // highest-true-column rule.
            if (this.g_HaRefImpeValue[5, 0])
            {
                registrySubKey.SetValue("HaJis32_2011Val", "0");
            }
            if (this.g_HaRefImpeValue[5, 1])
            {
                registrySubKey.SetValue("HaJis32_2011Val", "1");
            }
            if (this.g_HaRefImpeValue[5, 2])
            {
                registrySubKey.SetValue("HaJis32_2011Val", "2");
            }
            if (this.g_HaRefImpeValue[5, 3])
            {
                registrySubKey.SetValue("HaJis32_2011Val", "3");
            }
            if (this.g_HaRefImpeValue[5, 4])
            {
                registrySubKey.SetValue("HaJis32_2011Val", "4");
            }
            if (this.g_HaRefImpeValue[5, 5])
            {
                registrySubKey.SetValue("HaJis32_2011Val", "5");
            }
            // Rows 0, 1 and 2 of g_VfRefImpeValue follow the same rule, starting here with row 0.
            if (this.g_VfRefImpeValue[0, 0])
            {
                registrySubKey.SetValue("VfIec33AutoVal", "0");
            }
            if (this.g_VfRefImpeValue[0, 1])
            {
                registrySubKey.SetValue("VfIec33AutoVal", "1");
            }
            if (this.g_VfRefImpeValue[0, 2])
            {
                registrySubKey.SetValue("VfIec33AutoVal", "2");
            }
            if (this.g_VfRefImpeValue[0, 3])
            {
                registrySubKey.SetValue("VfIec33AutoVal", "3");
            }
            if (this.g_VfRefImpeValue[0, 4])
            {
                registrySubKey.SetValue("VfIec33AutoVal", "4");
            }
            if (this.g_VfRefImpeValue[0, 5])
            {
                registrySubKey.SetValue("VfIec33AutoVal", "5");
            }
            // Row 1 of g_VfRefImpeValue uses the same highest-true-column rule.
            if (this.g_VfRefImpeValue[1, 0])
            {
                registrySubKey.SetValue("VfIec33ManuVal", "0");
            }
            if (this.g_VfRefImpeValue[1, 1])
            {
                registrySubKey.SetValue("VfIec33ManuVal", "1");
            }
            if (this.g_VfRefImpeValue[1, 2])
            {
                registrySubKey.SetValue("VfIec33ManuVal", "2");
            }
            if (this.g_VfRefImpeValue[1, 3])
            {
                registrySubKey.SetValue("VfIec33ManuVal", "3");
            }
            if (this.g_VfRefImpeValue[1, 4])
            {
                registrySubKey.SetValue("VfIec33ManuVal", "4");
            }
            if (this.g_VfRefImpeValue[1, 5])
            {
                registrySubKey.SetValue("VfIec33ManuVal", "5");
            }
            // Row 2 of g_VfRefImpeValue uses the same highest-true-column rule.
            if (this.g_VfRefImpeValue[2, 0])
            {
                registrySubKey.SetValue("VfIec311Ed10Val", "0");
            }
            if (this.g_VfRefImpeValue[2, 1])
            {
                registrySubKey.SetValue("VfIec311Ed10Val", "1");
            }
            if (this.g_VfRefImpeValue[2, 2])
            {
                registrySubKey.SetValue("VfIec311Ed10Val", "2");
            }
            if (this.g_VfRefImpeValue[2, 3])
            {
                registrySubKey.SetValue("VfIec311Ed10Val", "3");
            }
            if (this.g_VfRefImpeValue[2, 4])
            {
                registrySubKey.SetValue("VfIec311Ed10Val", "4");
            }
            if (this.g_VfRefImpeValue[2, 5])
            {
                registrySubKey.SetValue("VfIec311Ed10Val", "5");
            }
            // The key is closed only after all five rows have been written.
            registrySubKey.Close();
        }

        /// <summary>
        /// Returns the named value from the sRefImpedance key, or "" when that value is missing.
        /// </summary>
        public string getRegistryRefImpedance(string itemName)
        {
            // CreateSubKey makes sure the key exists, so the read-only OpenSubKey on the next line
            // finds it and does not return null.
            Microsoft.Win32.RegistryKey registrySubKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(this.sRefImpedance);
            registrySubKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(this.sRefImpedance);
            // The cast assumes a string value, which matches what the setters in this class write.
            // A value stored with another registry type would make the cast throw
            // InvalidCastException.
            string text = (string)registrySubKey.GetValue(itemName, "");
            registrySubKey.Close();
            return text;
        }

    }
}
