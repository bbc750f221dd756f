using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Ivi.Visa.Interop;
using System.Net.Sockets;

namespace HarmoCapture3 {
    public partial class FormMain : Form {
        #region dio_initialize
        /// <summary>
        /// Runs three steps in this order: voltage-based defaults, then registry overrides, then
        /// radio-button sync. The order matters because the registry step may replace a default row
        /// and the sync step shows whatever the tables hold at the end. The whole method is skipped
        /// when gKhaVer is below 3.31, which leaves g_setImpedanceDefault as it was.
        /// </summary>
        private void setImpedanceDefault() {
            if (gKhaVer < 3.31) { return; }

            // Set Impedance Default

            // IEC 61000-3-2 HARMONIC Setting
            {
                {
                    // With the 230 V radio checked, both JIS rows get slot 2. Otherwise the combo
                    // text decides. For example, "120" falls in 0..152 and gives slot 1, "200" is
                    // 153 or more and gives slot 2, and a negative result such as -5 passes
                    // neither test and gives slot 3.
                    if (radioHa3_2_NomVolt230.Checked == true) {
                        initHaRefImpeValue(2);
                    } else {
                        // The two range tests cover every non-negative int, so the final else is
                        // reached only when getStrToInt returns a negative number.
                        int nomVolt = getStrToInt(cmbHa3_2_NomVolt.Text);
                        if ((0 <= nomVolt) && (nomVolt < 153)) {
                            initHaRefImpeValue(1);
                        } else if (153 <= nomVolt) {
                            initHaRefImpeValue(2);
                        } else {
                            initHaRefImpeValue(3);
                        }
                    }
                }
            }

            // IEC 61000-3-3 Setting
            {
                // Both the 230 V path and the two branches on the combo value choose slot 3, so
                // this block sets slot 3 for both IEC 61000-3-3 rows whatever voltage is entered.
                if (radioVf3_3_NomVolt230.Checked == true) {
                    initVf33RefImpeValue(3);
                } else {
                    int nomVolt = getStrToInt(cmbVf3_3_NomVolt.Text);
                    if (221 <= nomVolt) {
                        initVf33RefImpeValue(3);
                    } else {
                        initVf33RefImpeValue(3);
                    }
                }
            }

            // IEC 61000-3-11 Setting
            {
                // As with the 3-3 block, every path here sets slot 3, so the nominal voltage
                // entered does not change the IEC 61000-3-11 default.
                if (radioVf3_11_NomVolt230.Checked == true) {
                    initVf311RefImpeValue(3);
                } else {
                    int nomVolt = getStrToInt(cmbVf3_11_NomVolt.Text);
                    if (221 <= nomVolt) {
                        initVf311RefImpeValue(3);
                    } else {
                        initVf311RefImpeValue(3);
                    }
                }

            }

            #region Init from Registry

            // HaJis32_2005Val
            if (getRegistryRefImpedance("HaJis32_2005Val") == "0") { 
                // Each registry key holds a digit from "0" to "5", which selects Bypass, Z1, Z2,
                // Z3, Z4 or Z5. The matching branch writes the whole row so exactly one flag is
                // true. A missing value or any other text matches no branch and keeps the
                // voltage-based default. getRegistryRefImpedance is called again for each
                // comparison, up to six reads per key.
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Bypass] = true;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z1] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z2] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z3] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z4] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("HaJis32_2005Val") == "1") { 
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Bypass] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z1] = true;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z2] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z3] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z4] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("HaJis32_2005Val") == "2") { 
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Bypass] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z1] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z2] = true;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z3] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z4] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("HaJis32_2005Val") == "3") { 
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Bypass] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z1] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z2] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z3] = true;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z4] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("HaJis32_2005Val") == "4") { 
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Bypass] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z1] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z2] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z3] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z4] = true;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("HaJis32_2005Val") == "5") { 
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Bypass] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z1] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z2] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z3] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z4] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z5] = true;
            }

            // HaJis32_2011Val
            if (getRegistryRefImpedance("HaJis32_2011Val") == "0") { 
                // Same digit-to-slot mapping as the 2005 key, applied to the JIS 2011 row. The two
                // JIS rows are read from separate keys, so they can hold different choices even
                // though both share one set of radio buttons.
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Bypass] = true;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z1] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z2] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z3] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z4] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("HaJis32_2011Val") == "1") { 
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Bypass] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z1] = true;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z2] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z3] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z4] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("HaJis32_2011Val") == "2") { 
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Bypass] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z1] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z2] = true;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z3] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z4] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("HaJis32_2011Val") == "3") { 
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Bypass] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z1] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z2] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z3] = true;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z4] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("HaJis32_2011Val") == "4") { 
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Bypass] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z1] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z2] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z3] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z4] = true;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("HaJis32_2011Val") == "5") { 
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Bypass] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z1] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z2] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z3] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z4] = false;
                g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z5] = true;
            }

            // VfIec33AutoVal
            if (getRegistryRefImpedance("VfIec33AutoVal") == "0") { 
                // Loads the automatic IEC 61000-3-3 row from its own key, using the same "0" to
                // "5" mapping.
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Bypass] = true;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z1] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z2] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z3] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z4] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("VfIec33AutoVal") == "1") { 
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Bypass] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z1] = true;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z2] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z3] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z4] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("VfIec33AutoVal") == "2") { 
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Bypass] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z1] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z2] = true;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z3] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z4] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("VfIec33AutoVal") == "3") { 
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Bypass] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z1] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z2] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z3] = true;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z4] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("VfIec33AutoVal") == "4") { 
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Bypass] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z1] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z2] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z3] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z4] = true;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("VfIec33AutoVal") == "5") { 
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Bypass] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z1] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z2] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z3] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z4] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z5] = true;
            }

            // VfIec33ManuVal
            if (getRegistryRefImpedance("VfIec33ManuVal") == "0") { 
                // Loads the manual IEC 61000-3-3 row. It shares the radioVf33 buttons with the
                // automatic row, so only the row for the selected mode is shown further down.
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Bypass] = true;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z1] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z2] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z3] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z4] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("VfIec33ManuVal") == "1") { 
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Bypass] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z1] = true;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z2] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z3] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z4] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("VfIec33ManuVal") == "2") { 
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Bypass] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z1] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z2] = true;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z3] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z4] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("VfIec33ManuVal") == "3") { 
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Bypass] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z1] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z2] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z3] = true;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z4] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("VfIec33ManuVal") == "4") { 
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Bypass] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z1] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z2] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z3] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z4] = true;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("VfIec33ManuVal") == "5") { 
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Bypass] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z1] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z2] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z3] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z4] = false;
                g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z5] = true;
            }

            // VfIec311Ed10Val
            if (getRegistryRefImpedance("VfIec311Ed10Val") == "0") { 
                // Loads the IEC 61000-3-11 row. This is the only Vf row with its own radioVf311
                // buttons.
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Bypass] = true;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z1] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z2] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z3] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z4] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("VfIec311Ed10Val") == "1") { 
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Bypass] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z1] = true;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z2] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z3] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z4] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("VfIec311Ed10Val") == "2") { 
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Bypass] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z1] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z2] = true;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z3] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z4] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("VfIec311Ed10Val") == "3") { 
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Bypass] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z1] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z2] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z3] = true;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z4] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("VfIec311Ed10Val") == "4") { 
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Bypass] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z1] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z2] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z3] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z4] = true;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z5] = false;
            } else if (getRegistryRefImpedance("VfIec311Ed10Val") == "5") { 
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Bypass] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z1] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z2] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z3] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z4] = false;
                g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z5] = true;
            }

            // Shows the stored choice of the 2005 standard only when that standard is selected.
            // The init helpers only set flags and never clear them, so a row the registry did not
            // override can hold more than one true flag. In that case each matching radio is set
            // to Checked in order, from Bypass to Z5.
            if (radioHaStd_Jis61000_3_2_2005.Checked) {
                if (g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Bypass]) {
                    radioHaJis32RefImpeBypass.Checked = true;
                }
                if (g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z1]) {
                    radioHaJis32RefImpeZ1.Checked = true;
                }
                if (g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z2]) {
                    radioHaJis32RefImpeZ2.Checked = true;
                }
                if (g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z3]) {
                    radioHaJis32RefImpeZ3.Checked = true;
                }
                if (g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z4]) {
                    radioHaJis32RefImpeZ4.Checked = true;
                }
                if (g_HaRefImpeValue[(int)haStd.Jis32_2005, (int)ImpVal.Z5]) {
                    radioHaJis32RefImpeZ5.Checked = true;
                }
            }
            // Same copy for the 2011 standard into the shared radioHaJis32 buttons. Only one JIS
            // standard radio is expected to be checked, so only one of these two blocks writes the
            // buttons.
            if (radioHaStd_Jis61000_3_2_2011.Checked) {
                if (g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Bypass]) {
                    radioHaJis32RefImpeBypass.Checked = true;
                }
                if (g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z1]) {
                    radioHaJis32RefImpeZ1.Checked = true;
                }
                if (g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z2]) {
                    radioHaJis32RefImpeZ2.Checked = true;
                }
                if (g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z3]) {
                    radioHaJis32RefImpeZ3.Checked = true;
                }
                if (g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z4]) {
                    radioHaJis32RefImpeZ4.Checked = true;
                }
                if (g_HaRefImpeValue[(int)haStd.Jis32_2011, (int)ImpVal.Z5]) {
                    radioHaJis32RefImpeZ5.Checked = true;
                }
            }
            // Copies the automatic 3-3 row to the radioVf33 buttons when automatic mode is the
            // selected standard.
            if (radioVfStd_Iec61000_3_3_Auto.Checked) {
                if (g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Bypass]) {
                    radioVf33RefImpeBypass.Checked = true;
                }
                if (g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z1]) {
                    radioVf33RefImpeZ1.Checked = true;
                }
                if (g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z2]) {
                    radioVf33RefImpeZ2.Checked = true;
                }
                if (g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z3]) {
                    radioVf33RefImpeZ3.Checked = true;
                }
                if (g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z4]) {
                    radioVf33RefImpeZ4.Checked = true;
                }
                if (g_VfRefImpeValue[(int)vfStd.IEC33Auto, (int)ImpVal.Z5]) {
                    radioVf33RefImpeZ5.Checked = true;
                }
            }
            // Copies the manual 3-3 row into the same radioVf33 buttons when manual mode is
            // selected instead.
            if (radioVfStd_Iec61000_3_3_Manu.Checked) {
                if (g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Bypass]) {
                    radioVf33RefImpeBypass.Checked = true;
                }
                if (g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z1]) {
                    radioVf33RefImpeZ1.Checked = true;
                }
                if (g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z2]) {
                    radioVf33RefImpeZ2.Checked = true;
                }
                if (g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z3]) {
                    radioVf33RefImpeZ3.Checked = true;
                }
                if (g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z4]) {
                    radioVf33RefImpeZ4.Checked = true;
                }
                if (g_VfRefImpeValue[(int)vfStd.IEC33Manu, (int)ImpVal.Z5]) {
                    radioVf33RefImpeZ5.Checked = true;
                }
            }


            // Copies the IEC 61000-3-11 row to its own radio buttons when that standard is
            // selected.
            if (radioVfStd_Iec61000_3_11.Checked) {
                if (g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Bypass]) {
                    radioVf311RefImpeBypass.Checked = true;
                }
                if (g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z1]) {
                    radioVf311RefImpeZ1.Checked = true;
                }
                if (g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z2]) {
                    radioVf311RefImpeZ2.Checked = true;
                }
                if (g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z3]) {
                    radioVf311RefImpeZ3.Checked = true;
                }
                if (g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z4]) {
                    radioVf311RefImpeZ4.Checked = true;
                }
                if (g_VfRefImpeValue[(int)vfStd.IEC311Ed10, (int)ImpVal.Z5]) {
                    radioVf311RefImpeZ5.Checked = true;
                }
            }


            #endregion


            // Cleared only after defaults, registry overrides and radio sync have all run.
            g_setImpedanceDefault = false;

        }

        /// <summary>
        /// Asks the DIO driver for device names at index 0, 1, 2 and so on, up to 99, stopping at
        /// the first non-zero error code. Each name is added to all three device combos, skipping
        /// names a combo already holds, so calling this again does not create duplicates. Returns
        /// true if at least one name was read. If an exception occurs it returns false, but any
        /// names added before the exception stay in the combos.
        /// </summary>
        private bool dio_DeviceNameListUp() {
            int ErrCode;
            string Name, Dsc;
            short i;
            bool ptrFlag;

            ptrFlag = false;
            try {
                for (i = 0; i < 100; i++) {
                    // The out parameters Name and Dsc are only used when ErrCode is 0. The break
                    // ensures a failed query never adds an unset name.
                    ErrCode = (int)dio.QueryDeviceName(Convert.ToInt16(i), out Name, out Dsc);
                    if (ErrCode != 0) {
                        break;
                    }
                    if (comboHa32_RefImpeDioDevName.Items.Contains(Name) == false) {
                        comboHa32_RefImpeDioDevName.Items.Add(Name);
                    }
                    if (comboVf33_RefImpeDioDevName.Items.Contains(Name) == false) {
                        comboVf33_RefImpeDioDevName.Items.Add(Name);
                    }
                    if (comboVf311RefImpeDioDevName.Items.Contains(Name) == false) {
                        comboVf311RefImpeDioDevName.Items.Add(Name);
                    }
                    ptrFlag = true;
                }
            } catch {
                ptrFlag = false;
            }
            return ptrFlag;
        }

        /// <summary>
        /// Keeps the three tab pages showing the same device by writing one name into all three
        /// combos.
        /// </summary>
        private void setDeviceName(string name) {
            comboHa32_RefImpeDioDevName.Text = name;
            comboVf33_RefImpeDioDevName.Text = name;
            comboVf311RefImpeDioDevName.Text = name;
        }

        /// <summary>
        /// Records choice z for the harmonic standard returned by getStdHa by making that row
        /// one-hot. The other standard rows are not touched, so each standard keeps its own choice.
        /// z must be an ImpVal index that fits the table's second dimension, or the indexer throws.
        /// </summary>
        private void setHaRefImpeValtoArray(int z) {
            int std = getStdHa();
            // Reset Only the Chosen Standard 
            g_HaRefImpeValue[std, (int)ImpVal.Bypass] = false;
            g_HaRefImpeValue[std, (int)ImpVal.Z1] = false;
            g_HaRefImpeValue[std, (int)ImpVal.Z2] = false;
            g_HaRefImpeValue[std, (int)ImpVal.Z3] = false;
            g_HaRefImpeValue[std, (int)ImpVal.Z4] = false;
            g_HaRefImpeValue[std, (int)ImpVal.Z5] = false;

            // Set after the reset above, so z ends up as the only true flag in the row, even if it
            // was already true.
            g_HaRefImpeValue[std, z] = true;
        }

        /// <summary>
        /// Vf version of setHaRefImpeValtoArray. It clears the six slots of the row for getStdVf
        /// and then marks slot z, leaving the other rows as they are.
        /// </summary>
        private void setVfRefImpeValtoArray(int z) {
            int std = getStdVf();
            // Reset Only the Chosen Standard 
            g_VfRefImpeValue[std, (int)ImpVal.Bypass] = false;
            g_VfRefImpeValue[std, (int)ImpVal.Z1] = false;
            g_VfRefImpeValue[std, (int)ImpVal.Z2] = false;
            g_VfRefImpeValue[std, (int)ImpVal.Z3] = false;
            g_VfRefImpeValue[std, (int)ImpVal.Z4] = false;
            g_VfRefImpeValue[std, (int)ImpVal.Z5] = false;

            g_VfRefImpeValue[std, z] = true;
        }

        /// <summary>
        /// Shows the stored choice of the current harmonic standard. Any standard other than the
        /// two JIS ones matches no case and leaves the radios as they are. Each radio is assigned
        /// directly from its flag, so false flags also clear radios.
        /// </summary>
        private void getHaRefImpeValtoRadio() {
            int std = getStdHa();
            switch (std) {
                case (int)haStd.Jis32_2005:
                case (int)haStd.Jis32_2011:
                    {
                        radioHaJis32RefImpeBypass.Checked = g_HaRefImpeValue[std, (int)ImpVal.Bypass];
                        radioHaJis32RefImpeZ1.Checked = g_HaRefImpeValue[std, (int)ImpVal.Z1];
                        radioHaJis32RefImpeZ2.Checked = g_HaRefImpeValue[std, (int)ImpVal.Z2];
                        radioHaJis32RefImpeZ3.Checked = g_HaRefImpeValue[std, (int)ImpVal.Z3];
                        radioHaJis32RefImpeZ4.Checked = g_HaRefImpeValue[std, (int)ImpVal.Z4];
                        radioHaJis32RefImpeZ5.Checked = g_HaRefImpeValue[std, (int)ImpVal.Z5];
                    }
                    break;
            }
        }

        /// <summary>
        /// Any standard except IEC311Ed10 goes to the default branch and writes the radioVf33
        /// buttons, which covers both the automatic and manual 3-3 rows. Putting default first does
        /// not affect which case matches.
        /// </summary>
        private void getVfRefImpeValtoRadio() {
            int std = getStdVf();
            switch (std) {
                default:
                    {
                        radioVf33RefImpeBypass.Checked = g_VfRefImpeValue[std, (int)ImpVal.Bypass];
                        radioVf33RefImpeZ1.Checked = g_VfRefImpeValue[std, (int)ImpVal.Z1];
                        radioVf33RefImpeZ2.Checked = g_VfRefImpeValue[std, (int)ImpVal.Z2];
                        radioVf33RefImpeZ3.Checked = g_VfRefImpeValue[std, (int)ImpVal.Z3];
                        radioVf33RefImpeZ4.Checked = g_VfRefImpeValue[std, (int)ImpVal.Z4];
                        radioVf33RefImpeZ5.Checked = g_VfRefImpeValue[std, (int)ImpVal.Z5];
                    }
                    break;
                case (int)vfStd.IEC311Ed10:
                    {
                        radioVf311RefImpeBypass.Checked = g_VfRefImpeValue[std, (int)ImpVal.Bypass];
                        radioVf311RefImpeZ1.Checked = g_VfRefImpeValue[std, (int)ImpVal.Z1];
                        radioVf311RefImpeZ2.Checked = g_VfRefImpeValue[std, (int)ImpVal.Z2];
                        radioVf311RefImpeZ3.Checked = g_VfRefImpeValue[std, (int)ImpVal.Z3];
                        radioVf311RefImpeZ4.Checked = g_VfRefImpeValue[std, (int)ImpVal.Z4];
                        radioVf311RefImpeZ5.Checked = g_VfRefImpeValue[std, (int)ImpVal.Z5];
                    }
                    break;
            }
        }

        /// <summary>
        /// Mirrors the single flag g_bDioRemote onto the harmonic tab's Remote/Manual pair, so
        /// exactly one of the two is checked.
        /// </summary>
        private void getHaRefImpeControl() {
            radioHaJis32RefImpeRemote.Checked = g_bDioRemote;
            radioHaJis32RefImpeManual.Checked = !g_bDioRemote;
        }
        /// <summary>
        /// Writes the same flag to both the 3-3 and 3-11 tabs, which keeps the two tabs' control
        /// mode in step.
        /// </summary>
        private void getVfRefImpeControl() {
            radioVf33RefImpeRemote.Checked = g_bDioRemote;
            radioVf33RefImpeManual.Checked = !g_bDioRemote;
            radioVf311RefImpeRemote.Checked = g_bDioRemote;
            radioVf311RefImpeManual.Checked = !g_bDioRemote;
        }

        /// <summary>
        /// Sets slot z to true in both JIS rows without clearing other slots. It is therefore only
        /// a seed: called twice with different z, it leaves two flags true until something rewrites
        /// the row.
        /// </summary>
        public void initHaRefImpeValue(int z) {
            g_HaRefImpeValue[(int)haStd.Jis32_2005, z] = true;
            g_HaRefImpeValue[(int)haStd.Jis32_2011, z] = true;
        }

        /// <summary>
        /// Seeds slot z in both the automatic and manual 3-3 rows, again without clearing the
        /// others.
        /// </summary>
        public void initVf33RefImpeValue(int z) {
            g_VfRefImpeValue[(int)vfStd.IEC33Auto, z] = true;
            g_VfRefImpeValue[(int)vfStd.IEC33Manu, z] = true;
        }

        /// <summary>
        /// Seeds slot z in the single 3-11 row.
        /// </summary>
        public void initVf311RefImpeValue(int z) {
            g_VfRefImpeValue[(int)vfStd.IEC311Ed10, z] = true;
        }
        #endregion

        #region dio_method

        /// <summary>
        /// Opens a VISA session to khaVisaAdrs with no lock, timeout 0 and no options, and stores
        /// it in m_session. Open failures are not caught here and reach the caller. Below version
        /// 3.31 no session is opened.
        /// </summary>
        private void getDioResourceManager() {
            if (gKhaVer < 3.31) { return; }

            Ivi.Visa.Interop.IResourceManager3 visaRM = new Ivi.Visa.Interop.ResourceManagerClass();

            m_session = (IMessage)visaRM.Open(khaVisaAdrs, AccessMode.NO_LOCK, 0, "");
        }

        /// <summary>
        /// Restores the impedance control mode saved in the registry. The device list is filled
        /// first so a saved name can be shown in the combos. Any exception in this sequence,
        /// including from dio.Init or GetMaxPorts, sends control to setEnableToFalseForVer3_31.
        /// </summary>
        private void getRegistryDioSetting() {
            if (gKhaVer < 3.31) { return; }

            try {
                dio_DeviceNameListUp();

                // Change Control Method from Manual to Remote
                string RefImpedanceControl = getRegistryRefImpedance("Control");
                if (RefImpedanceControl == "Remote") {
                    string DioDevName = getRegistryRefImpedance("DioDevName");
                    comboHa32_RefImpeDioDevName.Text = DioDevName;
                    comboVf33_RefImpeDioDevName.Text = DioDevName;
                    comboVf311RefImpeDioDevName.Text = DioDevName;

                    // An empty saved name still switches to remote below, but it leaves
                    // g_DioDevName unchanged and does not start timerDio.
                    if (DioDevName != "") {
                        g_DioDevName = DioDevName;
                        timerDio.Enabled = true;
                    }

                    // Remote mode is set before dio.Init runs. If Init then throws, the catch
                    // block runs with remote already applied.
                    setImpeCtrlToRemote();

                    // Init fills Id, which GetMaxPorts then uses to fill InPortNum and OutPotNum.
                    // The calls must stay in this order.
                    dio.Init(DioDevName, out Id);
                    dio.GetMaxPorts(Id, out InPortNum, out OutPotNum);
                } else {
                    // Any "Control" value other than exactly "Remote", including an empty or
                    // missing one, selects manual control.
                    setImpeCtrlToManual();
                }
            } catch {
                setEnableToFalseForVer3_31();
            }
        }

        /// <summary>
        /// Re-sends the currently checked impedance when the large button is pressed, but only when
        /// the version gate, g_FocusThrough and remote control all allow it. For the JIS standards
        /// and for both Vf tabs, it builds a new RadioButton whose Name matches the checked option
        /// and calls that tab's click handler with it as sender.
        /// </summary>
        private void chgRefImpe_LargeBtnClick(object sender, EventArgs e) {
            if (gKhaVer < 3.31) { return; }

            if (!g_FocusThrough) { return; }
            if (!g_bDioRemote) { return; }
            // Set Impedance Value
            if (largeBtnHa.Checked == true) {
                // Only the JIS standards go through the radio handler. Other harmonic standards
                // clear g_bAlreadyGetKha and pass the original sender to setHa32RefImpedance.
                if ((radioHaStd_Jis61000_3_2_2005.Checked == true) || (radioHaStd_Jis61000_3_2_2011.Checked == true)) {
                    int z = getStdHa();
                    RadioButton radio = new RadioButton();
                    // The checks run from Bypass to Z5 and each one overwrites Name, so the last
                    // checked option wins. If none is checked, Name keeps the default of a new
                    // RadioButton.
                    if (radioHaJis32RefImpeBypass.Checked == true) { radio.Name = "radioHaJis32RefImpeBypass"; }
                    if (radioHaJis32RefImpeZ1.Checked == true) { radio.Name = "radioHaJis32RefImpeZ1"; }
                    if (radioHaJis32RefImpeZ2.Checked == true) { radio.Name = "radioHaJis32RefImpeZ2"; }
                    if (radioHaJis32RefImpeZ3.Checked == true) { radio.Name = "radioHaJis32RefImpeZ3"; }
                    if (radioHaJis32RefImpeZ4.Checked == true) { radio.Name = "radioHaJis32RefImpeZ4"; }
                    if (radioHaJis32RefImpeZ5.Checked == true) { radio.Name = "radioHaJis32RefImpeZ5"; }
                    // Bring Current Selection to Default
                    
                    radioHa32RefImpeVal_Click(radio, e);
                } else {
                    g_bAlreadyGetKha = false;
                    setHa32RefImpedance(sender);
                }
            } else {
                int z = getStdVf();
                // The 3-11 standard uses its own radios and handler. Every other Vf standard falls
                // to the 3-3 branch below.
                if (radioVfStd_Iec61000_3_11.Checked == true) {
                    RadioButton radio = new RadioButton();
                    if (radioVf311RefImpeBypass.Checked == true) { radio.Name = "radioVf311RefImpeBypass"; }
                    if (radioVf311RefImpeZ1.Checked == true) { radio.Name = "radioVf311RefImpeZ1"; }
                    if (radioVf311RefImpeZ2.Checked == true) { radio.Name = "radioVf311RefImpeZ2"; }
                    if (radioVf311RefImpeZ3.Checked == true) { radio.Name = "radioVf311RefImpeZ3"; }
                    if (radioVf311RefImpeZ4.Checked == true) { radio.Name = "radioVf311RefImpeZ4"; }
                    if (radioVf311RefImpeZ5.Checked == true) { radio.Name = "radioVf311RefImpeZ5"; }
                    // Bring Current Selection to Default
                    radioVf311RefImpeVal_Click(radio, e);
                } else {
                    RadioButton radio = new RadioButton();
                    if (radioVf33RefImpeBypass.Checked == true) { radio.Name = "radioVf33RefImpeBypass"; }
                    if (radioVf33RefImpeZ1.Checked == true) { radio.Name = "radioVf33RefImpeZ1"; }
                    if (radioVf33RefImpeZ2.Checked == true) { radio.Name = "radioVf33RefImpeZ2"; }
                    if (radioVf33RefImpeZ3.Checked == true) { radio.Name = "radioVf33RefImpeZ3"; }
                    if (radioVf33RefImpeZ4.Checked == true) { radio.Name = "radioVf33RefImpeZ4"; }
                    if (radioVf33RefImpeZ5.Checked == true) { radio.Name = "radioVf33RefImpeZ5"; }

                    radioVf33RefImpeVal_Click(radio, e);
                }
            }
        }

        /// <summary>
        /// Asks a yes/no question about the IEC 61000-3-3 impedance. Returns false straight away,
        /// without showing anything, if another dialog holds g_dialog. The flag is cleared while
        /// the box is open and set back after either answer, so only Yes gives true.
        /// </summary>
        private bool qry_ImpedanceSet_3_3() {
            if (!g_dialog) { return false; }
            g_dialog = false;
            if (MessageBox.Show(
                MsgText.QRY_IMPEDANCE_SET_IEC3_3 + "     ",
                g_sDlgTitle,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning
                )
                    == DialogResult.Yes) {
                g_dialog = true;
                return true;
            } else {
                g_dialog = true;
                return false;
            }
        }

        /// <summary>
        /// Same yes/no flow as qry_ImpedanceSet_3_3, using the IEC 61000-3-11 message text.
        /// </summary>
        private bool qry_ImpedanceSet_3_11() {
            if (!g_dialog) { return false; }
            g_dialog = false;
            if (MessageBox.Show(
                MsgText.QRY_IMPEDANCE_SET_IEC3_11 + "     ",
                g_sDlgTitle,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning
                )
                    == DialogResult.Yes) {
                g_dialog = true;
                return true;
            } else {
                g_dialog = true;
                return false;
            }
        }

        /// <summary>
        /// Turns a DIO result code into user feedback and returns the same code. Below version 3.31
        /// it returns 0 for any input. Code 0 returns at once with no UI change. For any other code
        /// it shows a warning and then forces the active tab to Manual. For example, 20001 shows
        /// the not-supported warning, while 8, 10000, 10003 or any unlisted code shows the
        /// cannot-find warning. Exceptions in this path are swallowed, and the code is still
        /// returned.
        /// </summary>
        private int getDioResult(int code) {
            if (gKhaVer < 3.31) { return 0; }
            try {
                switch (code) {
                    case 0: return code;
                    case 10000:         // ConnectionAlreadyExists
                    case 10003: {       // ConnectionDoesNotExist
                            warn_DioCannotFind();
                        }
                        break;
                    case 20001: {
                            warn_DioCannotSupport();
                        }
                        break;
                    case 8: {
                            warn_DioCannotFind();
                        }
                        break;
                    default: {
                            warn_DioCannotFind();
                        }
                        break;
                }

                // Setting Checked and then calling PerformClick also runs the Manual radio's click
                // handler, so manual mode is applied through the normal click path. Only the tab
                // currently selected is switched.
                if (tabSettingMain.SelectedTab == tabPageHa_3_2) {
                    radioHaJis32RefImpeManual.Checked = true;
                    radioHaJis32RefImpeManual.PerformClick();
                }
                if (tabSettingMain.SelectedTab == tabPageVf_3_3) {
                    radioVf33RefImpeManual.Checked = true;
                    radioVf33RefImpeManual.PerformClick();
                }
                if (tabSettingMain.SelectedTab == tabPageVf_3_11) {
                    radioVf311RefImpeManual.Checked = true;
                    radioVf311RefImpeManual.PerformClick();
                }
            } catch {

            }
            return code;
        }

        /// <summary>
        /// Shows a single-button warning. g_dialog is set back to true only when the result equals
        /// OK.
        /// </summary>
        private void warn_DioLinAcIn() {
            if (!g_dialog) { return; }
            g_dialog = false;
            if (MessageBox.Show(
                MsgText.WARN_LIN_ACIN + "     ",
                g_sDlgTitle,
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning
                )
                    == DialogResult.OK) {
                g_dialog = true;
            }
        }

        /// <summary>
        /// Shows the no-impedance warning, with "\r\n" put into the message's {0} placeholder. It
        /// returns false on every path, so a caller can use it directly as a failed result.
        /// </summary>
        public bool warn_ImpedanceNone() {
            if (!g_dialog) { return false; }

            g_dialog = false;
            string sMsg = string.Format(MsgText.WARN_IMPEDANCE_NONE, "\r\n");
            showMessage("Warning", sMsg, "OK");
            g_dialog = true;
            return false;
        }

        /// <summary>
        /// Shows the not-supported warning and, if it is closed with OK, switches impedance control
        /// to manual. Returns false on every path, including when another dialog blocks it. In that
        /// case manual mode is not set here.
        /// </summary>
        private bool warn_DioCannotSupport() {
            if (!g_dialog) { return false; }
            g_dialog = false;
            string sMsg = MsgText.WARN_LIN_CANNOT_SUPPORT + "     ";
            DialogResult sCloseOK = showMessage("Warning", sMsg, "OK");
            g_dialog = true;
            if (sCloseOK == DialogResult.OK) {
                setImpeCtrlToManual();

            }
            return false;

        }

        /// <summary>
        /// Same as warn_DioCannotSupport, but the not-found message gets "\r\n" put into its {0}
        /// placeholder before it is shown.
        /// </summary>
        private bool warn_DioCannotFind() {
            if (!g_dialog) { return false; }
            g_dialog = false;
            string sMsg = string.Format(MsgText.WARN_LIN_CANNOT_FIND, "\r\n");
            DialogResult sCloseOK = showMessage("Warning", sMsg, "OK");
            g_dialog = true;
            if (sCloseOK == DialogResult.OK) {
                setImpeCtrlToManual();

            }
            return false;
        }

        /// <summary>
        /// Asks the user to confirm a change of reference impedance. Returns true only for OK.
        /// Unlike the warnings above, it does not check or change g_dialog.
        /// </summary>
        private bool bOkRefImpedanceChanged() {
            DialogResult returnvalue = showMessage("Warning", MsgText.WarnChangeRefImpedance, "OkCancel");
            return (returnvalue == DialogResult.OK);
        }

        #endregion
    }
}
