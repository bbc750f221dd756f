/*
 * Keeps the main form in step with the settings held by the kha object. It reads the harmonics
 * settings (3-2 and 3-12) and the voltage-fluctuation settings (3-3 and 3-11) into radio buttons
 * and combo boxes, and writes measurement times and the reference impedance back. It also aborts
 * or judges the test selected by g_nInitiate, and saves or restores combo-box item lists under a
 * per-user registry key. The g_bGotSetting_* flags are shared state: each get method sets a flag
 * after filling a group of controls and returns early while that flag is set, so a group is read
 * from the unit only until something clears it. getVfSetting reads the wiringMethod field that
 * getWiringMethod stores, and most copied values are passed to addTextToCombo after being shown.
 */
using System.Windows.Forms;
using Microsoft.Win32;

namespace HarmoCapture3
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// GetWiringMethod
        /// </summary>
        public void getWiringMethod()
        {
            // i stays 0 when conf.WiringMethod matches none of the four cases, so index 0 is then
            // used for the menu, the label and the tooltip.
            int i = 0;
            // Each case stores the enum member's own integer value, so i is simply the numeric
            // value of conf.WiringMethod whenever it is one of the four listed members.
            switch (conf.WiringMethod)
            {
                case Kikusui.KikusuiKha3.Interop.KikusuiKha3_WiringMethodEnum.KikusuiKha3_WiringMethod_4LineWye:
                    i = (int)Kikusui.KikusuiKha3.Interop.KikusuiKha3_WiringMethodEnum.KikusuiKha3_WiringMethod_4LineWye;
                    break;
                case Kikusui.KikusuiKha3.Interop.KikusuiKha3_WiringMethodEnum.KikusuiKha3_WiringMethod_3LineWye:
                    i = (int)Kikusui.KikusuiKha3.Interop.KikusuiKha3_WiringMethodEnum.KikusuiKha3_WiringMethod_3LineWye;
                    break;
                case Kikusui.KikusuiKha3.Interop.KikusuiKha3_WiringMethodEnum.KikusuiKha3_WiringMethod_4LineDelta:
                    i = (int)Kikusui.KikusuiKha3.Interop.KikusuiKha3_WiringMethodEnum.KikusuiKha3_WiringMethod_4LineDelta;
                    break;
                case Kikusui.KikusuiKha3.Interop.KikusuiKha3_WiringMethodEnum.KikusuiKha3_WiringMethod_3LineDelta:
                    i = (int)Kikusui.KikusuiKha3.Interop.KikusuiKha3_WiringMethodEnum.KikusuiKha3_WiringMethod_3LineDelta;
                    break;
            }
            // The same index drives the menu toggle, the label text from sWiringMet and the
            // tooltip; sWiringMet needs an entry at every value i can take, or the indexer throws
            // IndexOutOfRangeException.
            this.tglMenuWiring(i);
            labelIndiWiringMethod.Text = this.sWiringMet[i];

            setToolTip_RefImpe(i);
            // Stored last; getVfSetting reads wiringMethod to choose between the single-phase and
            // three-phase specified-impedance buttons.
            wiringMethod = i;
        }

        // ---- Regsitry ----
        /// <summary>
        /// setSubRegCombo
        /// </summary>
        /// <param name="cmb">colibox</param>
        /// <param name="subKey">subkey</param>
        public void setSubRegCombo( ComboBox cmb, string subKey )
        {
            // The item count is read once, before the registry key is opened, and bounds the loop
            // below.
            int n = cmb.Items.Count;

            // Any registry exception is swallowed by the empty catch, so the caller gets no sign
            // of whether the list was written.
            try
            {
                // CreateSubKey opens the key under HKEY_CURRENT_USER or creates it when missing;
                // the path is g_sRegKey and subKey joined with no separator added, so the two
                // strings must already form the intended path.
                RegistryKey rk =
                    Registry.CurrentUser.CreateSubKey( g_sRegKey + subKey );

                // Each item is stored as a string value named by its index ("0", "1", ...), the
                // same names getSubRegCombo reads back. Names beyond the current count are not
                // deleted: after saving five items and then three, values "3" and "4" still hold
                // the older text.
                for( int i = 0; i < n; i++ )
                {
                    string sWk = cmb.Items[i].ToString();
                    // ToString is used, so the stored text is whatever the item object renders,
                    // not a typed number.
                    rk.SetValue( i.ToString(), sWk );
                }
                rk.Close();
            }
            catch
            {
    
            }
        }

        /// <summary>
        /// getSubRegCombo
        /// </summary>
        /// <param name="cmb">colibox</param>
        /// <param name="subKey">subkey</param>
        /// <param name="form">format</param>
        public void getSubRegCombo( 
                            ComboBox cmb, 
                            string subKey, 
                            string form )
        {
            // num fixes how many value names, "0" through "7", are read back; sTmp has nine slots,
            // so the last slot is only ever compared during duplicate removal and never shown.
            int num = 8;
            string sWk = "";
            string[] sTmp = new string[] {
                "", "", "", "", "", "", "", "", ""
            };
            string[] sTmp2 = new string[] {
                "", "", "", "", "", "", "", "", ""
            };

            // get registry
            try
            {
                RegistryKey rk =
                    Registry.CurrentUser.OpenSubKey( g_sRegKey + subKey );

                // A missing key returns with the combo box's items left as they were.
                if( rk == null ) return;

                // num is the constant 8, so this block runs on every call that finds the key.
                if( num > 0 )
                {
                    // Resets both work arrays before reading.
                    for( int i = 0; i < sTmp.Length; i++ )
                    {
                        sTmp[i] = "";
                        sTmp2[i] = "";
                    }
                    for( int i = 0; i < num; i++ )
                    {
                        // A missing value name yields the default "", leaving that slot empty. A
                        // non-string value makes the cast throw, and the outer catch then leaves
                        // the combo box unchanged because Clear has not run yet.
                        sWk = (string)rk.GetValue( i.ToString(), "" );
                        if( sWk.Length > 0 )
                        {
                            // With form "f0" the text is parsed as an int and written back with
                            // "d", so "007" becomes "7". Any other form parses a double and
                            // formats it with form: with "0.0", "2" becomes "2.0". Text that does
                            // not parse throws FormatException, caught below, and the old items
                            // stay.
                            if( form == "f0" )
                                sTmp[i] = int.Parse( sWk ).ToString( "d" );
                            else
                                sTmp[i] = double.Parse( sWk ).ToString( form );
                        }
                    }
                    // duplicate values delete
                    for( int i = 0; i < sTmp.Length; i++ )
                    {
                        // The nine passes each keep slot k and blank every other slot equal to it,
                        // in order k = 0..8, so only the first occurrence of a value survives. For
                        // example {"5","7","5"} becomes {"5","7",""}, because pass 0 blanks slot 2
                        // before it is ever used as a keeper.
                        if( i != 0 && sTmp[0] == sTmp[i] ) sTmp[i] = "";
                    }
                    for( int i = 0; i < sTmp.Length; i++ )
                    {
                        if( i != 1 && sTmp[1] == sTmp[i] ) sTmp[i] = "";
                    }
                    for( int i = 0; i < sTmp.Length; i++ )
                    {
                        if( i != 2 && sTmp[2] == sTmp[i] ) sTmp[i] = "";
                    }
                    for( int i = 0; i < sTmp.Length; i++ )
                    {
                        if( i != 3 && sTmp[3] == sTmp[i] ) sTmp[i] = "";
                    }
                    for( int i = 0; i < sTmp.Length; i++ )
                    {
                        if( i != 4 && sTmp[4] == sTmp[i] ) sTmp[i] = "";
                    }
                    for( int i = 0; i < sTmp.Length; i++ )
                    {
                        if( i != 5 && sTmp[5] == sTmp[i] ) sTmp[i] = "";
                    }
                    for( int i = 0; i < sTmp.Length; i++ )
                    {
                        if( i != 6 && sTmp[6] == sTmp[i] ) sTmp[i] = "";
                    }
                    for( int i = 0; i < sTmp.Length; i++ )
                    {
                        if( i != 7 && sTmp[7] == sTmp[i] ) sTmp[i] = "";
                    }
                    for( int i = 0; i < sTmp.Length; i++ )
                    {
                        if( i != 8 && sTmp[8] == sTmp[i] ) sTmp[i] = "";
                    }

                    // Items are cleared only after every value has been read and parsed, so any
                    // failure above leaves the previous list in place.
                    cmb.Items.Clear();
                    for( int i = 0; i < num; i++ )
                    {
                        // Empty slots are skipped, so the combo box receives the distinct
                        // non-empty values in value-name order. Saved values "10","20","10" give
                        // the two items "10" and "20". The box's Text is not changed here.
                        if( sTmp[i].Length > 0 ) cmb.Items.Add( sTmp[i] );
                    }
                }
                rk.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// GetHaSetting
        /// </summary>
        public void getHaSetting()
        {
            // nLmt is the index into sHaLmtStd for the resolved limit standard, and it drives
            // every branch below.
            int i, nLmt = 0;
            string sWk = "";
            double dWk;
            int nWk, nMin, nSec;

            // When all five harmonics flags are set nothing is read from the unit, not even the
            // standard selection.
            if( g_bGotSetting_Ha32 == true
                && g_bGotSetting_Ha32ClassABD == true
                && g_bGotSetting_Ha32ClassC == true
                && g_bGotSetting_HaJis32ClassA == true
                && g_bGotSetting_Ha312 == true )
            {
                return;
            }

            // The 3-2 limitation-standard text is compared with the first haStd.MAX_STD entries of
            // sHaLmtStd, and nLmt takes the index of the first exact, case-sensitive match.
            sWk = kha.Harm32.LimitationStandard;
            nLmt = -1;
            for( i = 0; i < (int)haStd.MAX_STD; i++ )
            {
                if( sWk == sHaLmtStd[i] )
                {
                    nLmt = i;
                    break;
                }
            }

            // When the 3-2 text matches nothing, the 3-12 text is compared with the two 3-12
            // entries only; any other text falls back to Iec32Ed30.
            if( nLmt < 0 )
            {
                sWk = kha.Harm312.LimitationStandard;
                if( sWk == sHaLmtStd[(int)haStd.Iec312_2004] )
                    nLmt = (int)haStd.Iec312_2004;
                else if( sWk == sHaLmtStd[(int)haStd.Iec312_2011] )
                    nLmt = (int)haStd.Iec312_2011;
                else
                    nLmt = (int)haStd.Iec32Ed30;
            }

            // All seven standard buttons are cleared first, and the switch then checks exactly one
            // of them, so no earlier selection can linger.
            radioHaStd_Iec61000_3_2_Ed30A2.Checked = false;
            radioHaStd_Iec61000_3_2_Ed30.Checked = false;
            radioHaStd_Iec61000_3_2_Ed22.Checked = false;
            radioHaStd_Jis61000_3_2_2011.Checked = false;
            radioHaStd_Jis61000_3_2_2005.Checked = false;
            radioHaStd_Iec61000_3_12_2004.Checked = false;
            radioHaStd_Iec61000_3_12_2011.Checked = false;
            switch( nLmt )
            {
                // Index 4 is matched by number rather than by a haStd member and checks the Ed30A2
                // button. Any index without a case checks the Ed30 button, the same button as the
                // fallback.
                case 4:
                    radioHaStd_Iec61000_3_2_Ed30A2.Checked = true;
                    break;
                case (int)haStd.Iec32Ed30:
                    radioHaStd_Iec61000_3_2_Ed30.Checked = true;
                    break;
                case (int)haStd.Iec32Ed22:
                    radioHaStd_Iec61000_3_2_Ed22.Checked = true;
                    break;
                case (int)haStd.Jis32_2005:
                    radioHaStd_Jis61000_3_2_2005.Checked = true;
                    break;
                case (int)haStd.Iec312_2004:
                    radioHaStd_Iec61000_3_12_2004.Checked = true;
                    break;
                case (int)haStd.Jis32_2011:
                    radioHaStd_Jis61000_3_2_2011.Checked = true;
                    break;
                case (int)haStd.Iec312_2011:
                    radioHaStd_Iec61000_3_12_2011.Checked = true;
                    break;
                default:
                    radioHaStd_Iec61000_3_2_Ed30.Checked = true;
                    break;
            }

            sWk = "";
            // The measurement standard is read from the 3-12 settings when a 3-12 limit was
            // resolved, and from the 3-2 settings otherwise.
            if( nLmt == (int)haStd.Iec312_2004
                || nLmt == (int)haStd.Iec312_2011 )
                sWk = kha.Harm312.MeasurementStandard;
            else sWk = kha.Harm32.MeasurementStandard;

            // Three separate ifs rather than else-ifs: text matching none of the three leaves
            // every measurement-technique button as it was.
            if( sWk == sHaMeasStd[(int)MeasHaStd.Iec47Ed20] )
                radioHaMeasTechEd20.Checked = true;
            if( sWk == sHaMeasStd[(int)MeasHaStd.Iec47Ed10] )
                radioHaMeasTechEd10.Checked = true;
            if( sWk == sHaMeasStd[(int)MeasHaStd.Iec47Ed20A1] )
                radioHaMeasTechEd20A1.Checked = true;

            // The 3-12 path fills only 3-12 controls and returns, so the 3-2 class and value
            // controls are not touched when a 3-12 standard is active.
            if( nLmt == (int)haStd.Iec312_2004
                || nLmt == (int)haStd.Iec312_2011 )
            {
                // When 3-12 is already loaded the method stops here, but the standard and
                // measurement buttons above have still been refreshed from the unit.
                if( g_bGotSetting_Ha312 ) return;

                int nSumSec, nMin1, nSec1;
                // The stored total in seconds is split for the two boxes: 150 gives 2 in the
                // minutes box and 30 in the seconds box.
                nSumSec = kha.Harm312.MeasurementTime;
                nMin1 = nSumSec / 60;
                nSec1 = nSumSec % 60;
                cmbHa3_12_MeasTimeMin.Text = string.Format( "{0}", nMin1 );
                cmbHa3_12_MeasTimeSec.Text = string.Format( "{0}", nSec1 );
                addTextToCombo( cmbHa3_12_MeasTimeMin );
                addTextToCombo( cmbHa3_12_MeasTimeSec );

                // An equipment type outside the four listed members leaves all four buttons
                // unchanged.
                switch( kha.Harm312.EquipmentType )
                {
                    case Kikusui.KikusuiKha3.Interop.KikusuiKha3_EquipmentTypeEnum.KikusuiKha3_EquipmentType_Single:
                        radioHa3_12_EquType_Single.Checked = true;
                        break;
                    case Kikusui.KikusuiKha3.Interop.KikusuiKha3_EquipmentTypeEnum.KikusuiKha3_EquipmentType_3Wire:
                        radioHa3_12_EquType_3Wire.Checked = true;
                        break;
                    case Kikusui.KikusuiKha3.Interop.KikusuiKha3_EquipmentTypeEnum.KikusuiKha3_EquipmentType_BalancedThreePhaseEquipment:
                        radioHa3_12_EquType_Balance.Checked = true;
                        break;
                    case Kikusui.KikusuiKha3.Interop.KikusuiKha3_EquipmentTypeEnum.KikusuiKha3_EquipmentType_UnbalancedThreePhaseEquipment:
                        radioHa3_12_EquType_UnBalance.Checked = true;
                        break;
                }

                nWk = kha.Harm312.JudgeRSCE;
                cmbHa3_12_JudgeRsce.Text = string.Format( "{0}", nWk );
                addTextToCombo( cmbHa3_12_JudgeRsce );

                // Both voltages pass through an int cast, which drops any fractional part before
                // display.
                nWk = (int)kha.Harm312.RatedVoltage;
                cmbHa3_12_Ui.Text = string.Format( "{0}", nWk );
                addTextToCombo( cmbHa3_12_Ui );

                nWk = (int)kha.Harm312.NominalSystemVoltage;
                cmbHa3_12_Unom.Text = string.Format( "{0}", nWk );
                addTextToCombo( cmbHa3_12_Unom );

                nWk = kha.Harm312.Margin;
                cmbHa3_12_Margin.Text = string.Format( "{0}", nWk );
                addTextToCombo( cmbHa3_12_Margin );

                // Any value other than 50, not only 60, checks the 60 Hz button, and the two
                // assignments keep exactly one of the pair checked.
                nWk = kha.Harm312.NominalFrequency;
                radioHa3_12_NomFreq50Hz.Checked = ( nWk == 50 );
                radioHa3_12_NomFreq60Hz.Checked = ( nWk != 50 );

                // Only the specified case shows the stored rated current; "{0:0.0}" rounds to one
                // decimal, so 16.27 displays as "16.3". In the measure case the box keeps its
                // previous text.
                if( kha.Harm312.RatedDefinition == Kikusui.KikusuiKha3.Interop.KikusuiKha3_FundamentalDefinitionEnum.KikusuiKha3_FundamentalDefinition_Measure )
                {
                    radioHa3_12_Iequ_Meas.Checked = true;
                }
                else
                {
                    radioHa3_12_Iequ_Spec.Checked = true;
                    dWk = kha.Harm312.RatedCurrent;
                    cmbHa3_12_Iequ.Text = string.Format( "{0:0.0}", dWk );
                    addTextToCombo( cmbHa3_12_Iequ );
                }

                // Measure disables the fundamental-current box and its label. Special enables them
                // and shows the stored current with one decimal. Any other value leaves both their
                // enabled state and the buttons unchanged.
                switch( kha.Harm312.FundamentalDefinition )
                {
                    case Kikusui.KikusuiKha3.Interop.KikusuiKha3_FundamentalDefinitionEnum.KikusuiKha3_FundamentalDefinition_Measure:
                        radioHa3_12_I1_Meas.Checked = true;
                        cmbHa3_12_I1.Enabled = false;
                        lblHa3_12_I1A.Enabled = false;
                        break;
                    case Kikusui.KikusuiKha3.Interop.KikusuiKha3_FundamentalDefinitionEnum.KikusuiKha3_FundamentalDefinition_Special:
                        dWk = kha.Harm312.FundamentalCurrent;
                        radioHa3_12_I1_Spec.Checked = true;
                        cmbHa3_12_I1.Enabled = true;
                        lblHa3_12_I1A.Enabled = true;
                        cmbHa3_12_I1.Text = string.Format( "{0:0.0}", dWk );
                        addTextToCombo( cmbHa3_12_I1 );
                        break;
                }

                switch( kha.Harm312.LimitValueTable )
                {
                    case Kikusui.KikusuiKha3.Interop.KikusuiKha3_LimitValueTable312Enum.KikusuiKha3_LimitValueTable312_Except:
                        radioHa3_12_LimExcept.Checked = true;
                        break;
                    case Kikusui.KikusuiKha3.Interop.KikusuiKha3_LimitValueTable312Enum.KikusuiKha3_LimitValueTable312_BalancedMatrix:
                        radioHa3_12_LimBalance.Checked = true;
                        break;
                    case Kikusui.KikusuiKha3.Interop.KikusuiKha3_LimitValueTable312Enum.KikusuiKha3_LimitValueTable312_SpecialMatrix:
                        radioHa3_12_LimSpec.Checked = true;
                        break;
                    case Kikusui.KikusuiKha3.Interop.KikusuiKha3_LimitValueTable312Enum.KikusuiKha3_LimitValueTable312_Table5:
                        radioHa3_12_LimTable5.Checked = true;
                        break;
                }

                // Loading 3-12 marks it done and clears all four 3-2 flags, so a later call that
                // resolves to a 3-2 standard reads every 3-2 setting again.
                g_bGotSetting_Ha312 = true;
                g_bGotSetting_Ha32 = false;
                g_bGotSetting_Ha32ClassABD = false;
                g_bGotSetting_Ha32ClassC = false;
                g_bGotSetting_HaJis32ClassA = false;
                return;
            }

            // The class button is refreshed before any early return, so the displayed class
            // follows the unit even when the remaining fields are skipped. Class A under either
            // JIS standard returns once its JIS flag is set, and class C returns once the class C
            // flag is set.
            switch( kha.Harm32.Class )
            {
                case Kikusui.KikusuiKha3.Interop.KikusuiKha3_ClassEnum.KikusuiKha3_Class_A:
                    radioHa3_2_ClassA.Checked = true;
                    if( nLmt == (int)haStd.Jis32_2005 && g_bGotSetting_HaJis32ClassA ) return;
                    if( nLmt == (int)haStd.Jis32_2011 && g_bGotSetting_HaJis32ClassA ) return;
                    break;
                case Kikusui.KikusuiKha3.Interop.KikusuiKha3_ClassEnum.KikusuiKha3_Class_B:
                    radioHa3_2_ClassB.Checked = true;
                    break;
                case Kikusui.KikusuiKha3.Interop.KikusuiKha3_ClassEnum.KikusuiKha3_Class_C:
                    radioHa3_2_ClassC.Checked = true;
                    if( g_bGotSetting_Ha32ClassC ) return;
                    break;
                case Kikusui.KikusuiKha3.Interop.KikusuiKha3_ClassEnum.KikusuiKha3_Class_D:
                    radioHa3_2_ClassD.Checked = true;
                    break;
            }

            // Repeats the JIS class A test and adds classes A, B and D under the ABD flag. For
            // example, class B with g_bGotSetting_Ha32ClassABD set returns here, with only the
            // class button updated.
            if( ( nLmt == (int)haStd.Jis32_2005
                        && kha.Harm32.Class == Kikusui.KikusuiKha3.Interop.KikusuiKha3_ClassEnum.KikusuiKha3_Class_A )
               || ( nLmt == (int)haStd.Jis32_2011
                        && kha.Harm32.Class == Kikusui.KikusuiKha3.Interop.KikusuiKha3_ClassEnum.KikusuiKha3_Class_A ) )
            {
                if( g_bGotSetting_HaJis32ClassA ) return;
            }
            else if( kha.Harm32.Class == Kikusui.KikusuiKha3.Interop.KikusuiKha3_ClassEnum.KikusuiKha3_Class_A
                       || kha.Harm32.Class == Kikusui.KikusuiKha3.Interop.KikusuiKha3_ClassEnum.KikusuiKha3_Class_B
                       || kha.Harm32.Class == Kikusui.KikusuiKha3.Interop.KikusuiKha3_ClassEnum.KikusuiKha3_Class_D )
            {
                if( g_bGotSetting_Ha32ClassABD ) return;
            }

            // From here the settings shared by every 3-2 class are loaded. Exactly 230 checks the
            // fixed button; any other voltage checks the specified button and is shown in the box.
            nWk = kha.Harm32.NominalVoltage;
            if( nWk == 230 )
            {
                radioHa3_2_NomVolt230.Checked = true;
            }
            else
            {
                radioHa3_2_NomVoltSpec.Checked = true;
                cmbHa3_2_NomVolt.Text = string.Format( "{0}", nWk );
                addTextToCombo( cmbHa3_2_NomVolt );
            }

            nWk = kha.Harm32.NominalFrequency;
            radioHa3_2_NomFreq50Hz.Checked = ( nWk == 50 );
            radioHa3_2_NomFreq60Hz.Checked = ( nWk != 50 );

            // Same minutes/seconds split as for 3-12: 610 s shows 10 and 10.
            nWk = kha.Harm32.MeasurementTime;
            nMin = nWk / 60;
            nSec = nWk % 60;
            cmbHa3_2_MeasTimeMin.Text = string.Format( "{0}", nMin );
            cmbHa3_2_MeasTimeSec.Text = string.Format( "{0}", nSec );
            addTextToCombo( cmbHa3_2_MeasTimeMin );
            addTextToCombo( cmbHa3_2_MeasTimeSec );

            nWk = kha.Harm32.Margin;
            cmbHa3_2_Margin.Text = string.Format( "{0}", nWk );
            addTextToCombo( cmbHa3_2_Margin );

            // A specified power level is shown through an int cast, so 75.9 displays as "75". A
            // measured definition leaves the box's text as it was.
            switch( kha.Harm32.PowerDefinition )
            {
                case Kikusui.KikusuiKha3.Interop.KikusuiKha3_PowerDefinitionEnum.KikusuiKha3_PowerDefinition_Measure:
                    radioHa3_2_DefiPowMeas.Checked = true;
                    break;
                case Kikusui.KikusuiKha3.Interop.KikusuiKha3_PowerDefinitionEnum.KikusuiKha3_PowerDefinition_Special:
                    radioHa3_2_DefiPowSpec.Checked = true;
                    dWk = kha.Harm32.PowerLevel;
                    cmbHa3_2_SpecDefiPow.Text = string.Format( "{0}", (int)dWk );
                    addTextToCombo( cmbHa3_2_SpecDefiPow );
                    break;
            }

            // Only class C reads power factor, fundamental current and the limit table, and only
            // this block sets the class C flag.
            if( kha.Harm32.Class == Kikusui.KikusuiKha3.Interop.KikusuiKha3_ClassEnum.KikusuiKha3_Class_C )
            {
                switch( kha.Harm32.FundamentalDefinition )
                {
                    case Kikusui.KikusuiKha3.Interop.KikusuiKha3_FundamentalDefinitionEnum.KikusuiKha3_FundamentalDefinition_Measure:
                        radioHa3_2_PfAndFundCurrMeas.Checked = true;
                        break;
                    case Kikusui.KikusuiKha3.Interop.KikusuiKha3_FundamentalDefinitionEnum.KikusuiKha3_FundamentalDefinition_Special:
                        radioHa3_2_PfAndFundCurrSpec.Checked = true;
                        dWk = kha.Harm32.PowerFactor;
                        // The power factor is shown with two decimals and the current with one, so
                        // 0.955 shows as about "0.96" and 2.04 as "2.0".
                        cmbHa3_2_SpecPf.Text = string.Format( "{0:0.00}", dWk );
                        addTextToCombo( cmbHa3_2_SpecPf );
                        dWk = kha.Harm32.FundamentalCurrent;
                        cmbHa3_2_SpecFund.Text = string.Format( "{0:0.0}", dWk );
                        addTextToCombo( cmbHa3_2_SpecFund );
                        break;
                }

                switch( kha.Harm32.LimitValueTable )
                {
                    case Kikusui.KikusuiKha3.Interop.KikusuiKha3_LimitValueTable32Enum.KikusuiKha3_LimitValueTable32_Normal:
                        radioHa3_2_LimitNormal.Checked = true;
                        break;
                    case Kikusui.KikusuiKha3.Interop.KikusuiKha3_LimitValueTable32Enum.KikusuiKha3_LimitValueTable32_ClassA:
                        radioHa3_2_LimitClassA.Checked = true;
                        break;
                    case Kikusui.KikusuiKha3.Interop.KikusuiKha3_LimitValueTable32Enum.KikusuiKha3_LimitValueTable32_ClassD:
                        radioHa3_2_LimitClassD.Checked = true;
                        break;
                    case Kikusui.KikusuiKha3.Interop.KikusuiKha3_LimitValueTable32Enum.KikusuiKha3_LimitValueTable32_Waveform:
                        radioHa3_2_LimitWJudge.Checked = true;
                        break;
                }

                g_bGotSetting_Ha32ClassC = true;
            }

            // JIS class A additionally reads the over-600 W option and sets its own flag. Non-JIS
            // A, and B and D, set the ABD flag. Class C falls through both tests.
            if( ( nLmt == (int)haStd.Jis32_2005
                        && kha.Harm32.Class == Kikusui.KikusuiKha3.Interop.KikusuiKha3_ClassEnum.KikusuiKha3_Class_A )
                || ( nLmt == (int)haStd.Jis32_2011
                        && kha.Harm32.Class == Kikusui.KikusuiKha3.Interop.KikusuiKha3_ClassEnum.KikusuiKha3_Class_A ) )
            {
                if( kha.Harm32.ConsiderOver600W )
                    radioHa3_2_600wAirConYes.Checked = true;
                else radioHa3_2_600wAirConNo.Checked = true;
                g_bGotSetting_HaJis32ClassA = true;
            }
            else if( kha.Harm32.Class == Kikusui.KikusuiKha3.Interop.KikusuiKha3_ClassEnum.KikusuiKha3_Class_A
                       || kha.Harm32.Class == Kikusui.KikusuiKha3.Interop.KikusuiKha3_ClassEnum.KikusuiKha3_Class_B
                       || kha.Harm32.Class == Kikusui.KikusuiKha3.Interop.KikusuiKha3_ClassEnum.KikusuiKha3_Class_D )
            {
                g_bGotSetting_Ha32ClassABD = true;
            }

            // Marks 3-2 as loaded and clears the 3-12 flag, so switching back to a 3-12 standard
            // reloads it. The per-class flags set above stay as they are.
            g_bGotSetting_Ha32 = true;
            g_bGotSetting_Ha312 = false;
        }

        /// <summary>
        /// Disp setting value to Vf test menu
        /// </summary>
        public void getVfSetting()
        {
            int i, nLmt = 0;
            string sWk = "";
            int nWk;
            int nMin, nSec;

            // With all four fluctuation flags set, nothing is read or changed.
            if( g_bGotSetting_Vf33 == true
                && g_bGotSetting_Vf33Auto == true
                && g_bGotSetting_Vf33Manu == true
                && g_bGotSetting_Vf311 == true )
            {
                return;
            }

            // The three standard buttons are cleared, and then the tbVfStandard entry at the
            // resolved index is checked.
            radioVfStd_Iec61000_3_3_Auto.Checked = false;
            radioVfStd_Iec61000_3_3_Manu.Checked = false;
            radioVfStd_Iec61000_3_11.Checked = false;

            // The standard text is compared with every sVfLmtStd entry. nLmt keeps its initial 0
            // when nothing matches, so the first standard is selected. tbVfStandard is indexed by
            // the same position, so the two arrays must line up.
            sWk = kha.Vfl33.LimitationStandard;

            for( i = 0; i < sVfLmtStd.Length; i++ )
            {
                if( sWk == sVfLmtStd[i] )
                {
                    nLmt = i;
                    break;
                }
            }

            tbVfStandard[nLmt].Checked = true;

            sWk = kha.Vfl33.MeasurementStandard;
            // Both flags are assigned from exact string comparisons; any other text unchecks both
            // buttons.
            radioVfMeasTechEd11.Checked = ( sWk == "IEC 61000-4-15 Ed1.1" );
            radioVfMeasTechEd20.Checked = ( sWk == "IEC 61000-4-15 Ed2.0" );

            // On this path no flag changes, so a later call outside loading still reads the
            // remaining fields.
            if( g_bLoading ) return;  // "False" call from restore config file

            bool bExit = false;
            // Indices 0, 1 and 2 are guarded by the auto, manual and 3-11 flags respectively; a
            // set flag ends the call after the standard buttons have been refreshed.
            switch( nLmt )
            {
                case 0:
                    if( g_bGotSetting_Vf33Auto ) bExit = true;
                    break;
                case 1:
                    if( g_bGotSetting_Vf33Manu ) bExit = true;
                    break;
                case 2:
                    if( g_bGotSetting_Vf311 ) bExit = true;
                    break;
            }
            if( bExit ) return;

            // Indices other than 2 use the 3-3 settings, and 2 falls through to the 3-11 block
            // below.
            if( nLmt != 2 )
            {
                nWk = kha.Vfl33.NominalVoltage;
                // Exactly 230 checks the fixed button; any other voltage checks the specified
                // button and fills the box.
                if( nWk == 230 )
                {
                    radioVf3_3_NomVolt230.Checked = true;
                }
                else
                {
                    radioVf3_3_NomVoltSpec.Checked = true;
                    cmbVf3_3_NomVolt.Text = string.Format( "{0}", nWk );
                    addTextToCombo( cmbVf3_3_NomVolt );
                }

                nWk = kha.Vfl33.NominalFrequency;
                radioVf3_3_NomFreq50Hz.Checked = ( nWk == 50 );
                radioVf3_3_NomFreq60Hz.Checked = ( nWk != 50 );

                // Auto (0) reads Pst time, Pst count and flicker margin; manual (1) reads the d
                // time and d count. Both then read the d margin, the dmax limit and the judge
                // factors.
                if( nLmt == 0 )
                {
                    nWk = kha.Vfl33.PstTime;
                    // For example, 600 s shows 10 minutes and 0 seconds.
                    nMin = nWk / 60;
                    nSec = nWk % 60;
                    cmbVf3_3_PstMeasTimeMin.Text = string.Format( "{0}", nMin );
                    cmbVf3_3_PstMeasTimeSec.Text = string.Format( "{0}", nSec );
                    addTextToCombo( cmbVf3_3_PstMeasTimeMin );
                    addTextToCombo( cmbVf3_3_PstMeasTimeSec );

                    nWk = kha.Vfl33.PstCount;
                    cmbVf3_3_PstMeasCnt.Text = string.Format( "{0}", nWk );
                    addTextToCombo( cmbVf3_3_PstMeasCnt );

                    nWk = kha.Vfl33.FlickerMargin;
                    cmbVf3_3_FlMargin.Text = string.Format( "{0}", nWk );
                    addTextToCombo( cmbVf3_3_FlMargin );
                }
                else if( nLmt == 1 )
                {
                    nWk = kha.Vfl33.DTime;
                    nMin = nWk / 60;
                    nSec = nWk % 60;
                    cmbVf3_3_dMeasTimeMin.Text = string.Format( "{0}", nMin );
                    cmbVf3_3_dMeasTimeSec.Text = string.Format( "{0}", nSec );
                    addTextToCombo( cmbVf3_3_dMeasTimeMin );
                    addTextToCombo( cmbVf3_3_dMeasTimeSec );

                    nWk = kha.Vfl33.DCount;
                    cmbVf3_3_dMeasCnt.Text = string.Format( "{0}", nWk );
                    addTextToCombo( cmbVf3_3_dMeasCnt );
                }

                nWk = kha.Vfl33.DMargin;
                cmbVf3_3_dMargin.Text = string.Format( "{0}", nWk );
                addTextToCombo( cmbVf3_3_dMargin );

                nWk = kha.Vfl33.DmaxLimit;
                // Only 4, 6 and 7 map to buttons; any other value leaves all three dmax buttons
                // unchanged.
                switch( nWk )
                {
                    case 4:
                        radioVf3_3_dmaxLim_4per.Checked = true;
                        break;
                    case 6:
                        radioVf3_3_dmaxLim_6per.Checked = true;
                        break;
                    case 7:
                        radioVf3_3_dmaxLim_7per.Checked = true;
                        break;
                }

                // Each judge-factor check box mirrors the matching boolean read from the unit.
                chkVf3_3_JudMatPst.Checked = kha.Vfl33.JudgeFactorPst;
                chkVf3_3_JudMatPlt.Checked = kha.Vfl33.JudgeFactorPlt;
                chkVf3_3_JudMatDc.Checked = kha.Vfl33.JudgeFactorDC;
                chkVf3_3_JudMatDmax.Checked = kha.Vfl33.JudgeFactorDmax;
                chkVf3_3_JudMatDt.Checked = kha.Vfl33.JudgeFactorDt33;

                // for remember Vf AUTO/MANU "get done"
                if( nLmt == 0 )
                    g_bGotSetting_Vf33Auto = true;
                else if( nLmt == 1 )
                    g_bGotSetting_Vf33Manu = true;
                // Vf33 is set for both auto and manual after the mode-specific flag. Unlike the
                // harmonics path, no other fluctuation flag is cleared here.
                g_bGotSetting_Vf33 = true;
                return;
            }


            //************************************
            // V-F 3.11
            //************************************
            nWk = kha.Vfl311.NominalVoltage;
            // The 3-11 section has its own controls; exactly 230 again selects the fixed-voltage
            // button.
            if( nWk == 230 )
            {
                radioVf3_11_NomVolt230.Checked = true;
            }
            else
            {
                radioVf3_11_NomVoltSpec.Checked = true;
                cmbVf3_11_NomVolt.Text = string.Format( "{0}", nWk );
                addTextToCombo( cmbVf3_11_NomVolt );
            }

            nWk = kha.Vfl311.NominalFrequency;
            radioVf3_11_NomFreq50Hz.Checked = ( nWk == 50 );
            radioVf3_11_NomFreq60Hz.Checked = ( nWk != 50 );

            // The Pst time is split into minutes and seconds for display: 120 s shows 2 and 0.
            nWk = kha.Vfl311.PstTime;
            nMin = nWk / 60;
            nSec = nWk % 60;
            cmbVf3_11_MeasTimeMin.Text = string.Format( "{0}", nMin );
            cmbVf3_11_MeasTimeSec.Text = string.Format( "{0}", nSec );
            addTextToCombo( cmbVf3_11_MeasTimeMin );
            addTextToCombo( cmbVf3_11_MeasTimeSec );

            nWk = kha.Vfl311.PstCount;
            cmbVf3_11_MeasCnt.Text = string.Format( "{0}", nWk );
            addTextToCombo( cmbVf3_11_MeasCnt );

            nWk = kha.Vfl311.DmaxLimit;
            // As for 3-3, only 4, 6 and 7 select a button.
            switch( nWk )
            {
                case 4:
                    radioVf3_11_dmaxLim_4per.Checked = true;
                    break;
                case 6:
                    radioVf3_11_dmaxLim_6per.Checked = true;
                    break;
                case 7:
                    radioVf3_11_dmaxLim_7per.Checked = true;
                    break;
            }

            nWk = kha.Vfl311.FlickerMargin;
            cmbVf3_11_FlickerMargin.Text = string.Format( "{0}", nWk );
            addTextToCombo( cmbVf3_11_FlickerMargin );

            nWk = kha.Vfl311.DMargin;
            cmbVf3_11_dMargin.Text = string.Format( "{0}", nWk );
            addTextToCombo( cmbVf3_11_dMargin );

            double dRa = 0.0, dXa = 0.0, dRn = 0.0, dXn = 0.0;
            int nRa, nXa, nRn, nXn;
            // The four impedance parts come back through ref parameters; the zero initial values
            // are what get compared if the call leaves them untouched.
            kha.Vfl311.GetTestImpedance( ref dRa, ref dXa, ref dRn, ref dXn );
            // Each value is scaled to hundredths and truncated. The small addition keeps binary
            // rounding from losing a unit: 0.29 × 100 evaluates to 28.999999999999996, which
            // truncates to 28 without it and to 29 with it.
            nRa = (int)( dRa * 100.0 + 0.0001 );
            nXa = (int)( dXa * 100.0 + 0.0001 );
            nRn = (int)( dRn * 100.0 + 0.0001 );
            nXn = (int)( dXn * 100.0 + 0.0001 );

            // Definitions other than the four listed leave all the impedance buttons unchanged.
            switch( kha.Vfl311.TestImpedanceDefinition )
            {
                // JP 170 A/B
                case Kikusui.KikusuiKha3.Interop.KikusuiKha3_TestImpedanceDefinitionEnum.KikusuiKha3_TestImpedanceDefinition_JpRefImp170AB:
                case Kikusui.KikusuiKha3.Interop.KikusuiKha3_TestImpedanceDefinitionEnum.KikusuiKha3_TestImpedanceDefinition_JpRefImp170AB48:
                    radioVf311_Ztest.Checked = true;
                    break;

                // JP REF
                case Kikusui.KikusuiKha3.Interop.KikusuiKha3_TestImpedanceDefinitionEnum.KikusuiKha3_TestImpedanceDefinition_JpRefImp:
                case Kikusui.KikusuiKha3.Interop.KikusuiKha3_TestImpedanceDefinitionEnum.KikusuiKha3_TestImpedanceDefinition_JpRefImp48:
                    // These hundredths match the four values setTestImpedanceVf311_Zref writes, so
                    // a unit holding that set shows the reference button. Any other set chooses
                    // the 1P button for Single or NeutralThree wiring, and the 3P button
                    // otherwise.
                    if( nRa == 24 && nXa == 15 && nRn == 16 && nXn == 10 )
                        radioVf311_Zref.Checked = true;

                    else if( this.wiringMethod == (int)enWiringMethod.Single
                                || this.wiringMethod == (int)enWiringMethod.NeutralThree )
                        radioVf311_ImpeSpec1P.Checked = true;
                    else
                        radioVf311_ImpeSpec3P.Checked = true;
                    break;
            }

            // Copies the five 3-11 judge factors straight into their check boxes.
            chkVf3_11_JudMatPst.Checked = kha.Vfl311.JudgeFactorPst;
            chkVf3_11_JudMatPlt.Checked = kha.Vfl311.JudgeFactorPlt;
            chkVf3_11_JudMatDc.Checked = kha.Vfl311.JudgeFactorDC;
            chkVf3_11_JudMatDmax.Checked = kha.Vfl311.JudgeFactorDmax;
            chkVf3_11_JudMatDt.Checked = kha.Vfl311.JudgeFactorDt33;

            // for remember Vf3.11 "get done"
            g_bGotSetting_Vf311 = true;
        }

        /// <summary>
        /// Output "Abort" to Unit
        /// </summary>
        public void setAbort()
        {
            // Aborts only the test whose enInitiate value g_nInitiate holds; any other value does
            // nothing.
            switch( g_nInitiate )
            {
                case (int)enInitiate.HA3_2:
                    kha.Harm32.Abort();
                    break;
                case (int)enInitiate.HA3_12:
                    kha.Harm312.Abort();
                    break;
                case (int)enInitiate.VF3_3:
                    kha.Vfl33.Abort();
                    break;
                case (int)enInitiate.VF3_11:
                    kha.Vfl311.Abort();
                    break;
            }
        }

        /// <summary>
        /// get result
        /// </summary>
        /// <returns></returns>
        public string getTestResult()
        {
            string sWk = "";

            // Returns "" when g_nInitiate matches none of the four tests. Otherwise Judge is
            // called on that test on every call, and the result is mapped to text.
            switch( g_nInitiate )
            {
                case (int)enInitiate.HA3_2:
                    Kikusui.KikusuiKha3.Interop.KikusuiKha3_JudgeResultEnum rh32 = kha.Harm32.Judge();
                    // Fail, Pass, Warn and Abort map to fixed words; any other judge value becomes
                    // "---". The three branches below use the same mapping.
                    switch( (int)rh32 )
                    {
                        case (int)Kikusui.KikusuiKha3.Interop.KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Fail:
                            sWk = "Fail";
                            break;

                        case (int)Kikusui.KikusuiKha3.Interop.KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Pass:
                            sWk = "Pass";
                            break;

                        case (int)Kikusui.KikusuiKha3.Interop.KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Warn:
                            sWk = "Warning";
                            break;

                        case (int)Kikusui.KikusuiKha3.Interop.KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Abort:
                            sWk = "Abort";
                            break;

                        default:
                            sWk = "---";
                            break;
                    }
                    break;

                case (int)enInitiate.HA3_12:
                    Kikusui.KikusuiKha3.Interop.KikusuiKha3_JudgeResultEnum rh312 = kha.Harm312.Judge();
                    switch( (int)rh312 )
                    {
                        case (int)Kikusui.KikusuiKha3.Interop.KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Fail:
                            sWk = "Fail";
                            break;

                        case (int)Kikusui.KikusuiKha3.Interop.KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Pass:
                            sWk = "Pass";
                            break;

                        case (int)Kikusui.KikusuiKha3.Interop.KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Warn:
                            sWk = "Warning";
                            break;

                        case (int)Kikusui.KikusuiKha3.Interop.KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Abort:
                            sWk = "Abort";
                            break;

                        default:
                            sWk = "---";
                            break;
                    }
                    break;

                case (int)enInitiate.VF3_3:
                    Kikusui.KikusuiKha3.Interop.KikusuiKha3_JudgeResultEnum r33 = kha.Vfl33.Judge();
                    switch( (int)r33 )
                    {
                        case (int)Kikusui.KikusuiKha3.Interop.KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Fail:
                            sWk = "Fail";
                            break;

                        case (int)Kikusui.KikusuiKha3.Interop.KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Pass:
                            sWk = "Pass";
                            break;

                        case (int)Kikusui.KikusuiKha3.Interop.KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Warn:
                            sWk = "Warning";
                            break;

                        case (int)Kikusui.KikusuiKha3.Interop.KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Abort:
                            sWk = "Abort";
                            break;

                        default:
                            sWk = "---";
                            break;
                    }
                    break;

                case (int)enInitiate.VF3_11:
                    Kikusui.KikusuiKha3.Interop.KikusuiKha3_JudgeResultEnum r311 = kha.Vfl311.Judge();
                    switch( (int)r311 )
                    {
                        case (int)Kikusui.KikusuiKha3.Interop.KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Fail:
                            sWk = "Fail";
                            break;

                        case (int)Kikusui.KikusuiKha3.Interop.KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Pass:
                            sWk = "Pass";
                            break;

                        case (int)Kikusui.KikusuiKha3.Interop.KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Warn:
                            sWk = "Warning";
                            break;

                        case (int)Kikusui.KikusuiKha3.Interop.KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Abort:
                            sWk = "Abort";
                            break;

                        default:
                            sWk = "---";
                            break;
                    }
                    break;
            }
            return sWk;
        }

        /// <summary>
        /// fix test time
        /// </summary>
        /// <param name="cmbM">colibox</param>
        /// <param name="cmbS">colibox</param>
        /// <param name="min">test time(s)</param>
        /// <param name="max">test time(s)</param>
        public void fixMeasurementTime( ComboBox cmbM, ComboBox cmbS, int min, int max )
        {
            string sM = cmbM.Text;
            string sS = cmbS.Text;
            // Only an empty seconds box stops the method here; the minutes text is passed to
            // getStrToInt whatever it holds.
            if( string.IsNullOrEmpty( sS ) ) return;

            int nM = getStrToInt( sM );
            int nS = getStrToInt( sS );

            // The entry is converted to seconds: minutes 2 and seconds 75 give 195. When that lies
            // within min..max inclusive, it is written to the unit and the boxes are normalised to
            // 3 and 15.
            int nSec = nM * 60 + nS;
            if( nSec >= min && nSec <= max )
            {
                // The target test comes from the selected settings tab compared with enInitiate
                // values, not from g_nInitiate.
                int nTest = tabSettingMain.SelectedIndex;
                switch( nTest )
                {
                    case (int)enInitiate.HA3_2:
                        kha.Harm32.MeasurementTime = nSec;
                        break;

                    case (int)enInitiate.HA3_12:
                        kha.Harm312.MeasurementTime = nSec;
                        break;

                    case (int)enInitiate.VF3_3:
                        // For 3-3 the Auto or Manual button picks Pst time or d time. With neither
                        // checked nothing is written, but the boxes are still normalised and the
                        // flags below are still reset.
                        if( radioVfStd_Iec61000_3_3_Auto.Checked ) kha.Vfl33.PstTime = nSec;
                        if( radioVfStd_Iec61000_3_3_Manu.Checked ) kha.Vfl33.DTime = nSec;
                        break;

                    case (int)enInitiate.VF3_11:
                        kha.Vfl311.PstTime = nSec;
                        break;
                }
                cmbM.Text = string.Format( "{0}", nSec / 60 );
                cmbS.Text = string.Format( "{0}", nSec % 60 );

                addTextToCombo( cmbM );
                addTextToCombo( cmbS );
            }
            else if( nSec > max )
            {
                // Above max, the boxes revert to the time the unit holds. A tab index without a
                // case, or 3-3 with neither mode checked, keeps the entered total instead: with
                // max 600, an entry of 12:00 then shows 12 and 0 again.
                int nTest = tabSettingMain.SelectedIndex;
                switch( nTest )
                {
                    case (int)enInitiate.HA3_2:
                        nSec = kha.Harm32.MeasurementTime;
                        break;

                    case (int)enInitiate.HA3_12:
                        nSec = kha.Harm312.MeasurementTime;
                        break;

                    case (int)enInitiate.VF3_3:
                        if( radioVfStd_Iec61000_3_3_Auto.Checked ) nSec = kha.Vfl33.PstTime;
                        if( radioVfStd_Iec61000_3_3_Manu.Checked ) nSec = kha.Vfl33.DTime;
                        break;

                    case (int)enInitiate.VF3_11:
                        nSec = kha.Vfl311.PstTime;
                        break;
                }
                cmbM.Text = string.Format( "{0}", nSec / 60 );
                cmbS.Text = string.Format( "{0}", nSec % 60 );
            }
            else
            {
                // Below min, the method returns without touching the boxes or the flags below.
                return;
            }

            // Reached on both the accepted and the reverted paths: the change flag is cleared and
            // the completed-test count restarts at 0.
            g_bChgMeasTime = false;
            g_nDoneTestCnt = 0;
        }

        /// <summary>
        /// Measurement times over ten minutes (up to 9600 s) need analyser firmware 3.31 or later.
        /// </summary>
        public bool checkKhaVersionForOver10Minutes()
        {
            // A numeric comparison, so exactly 3.31 already passes.
            return gKhaVer >= 3.31;
        }

        /// <summary>
        /// Warns when the minutes and seconds boxes add up to more than ten minutes.
        /// </summary>
        public void warn_checkOver10Minutes( ComboBox cmbM, ComboBox cmbS )
        {
            // The limit is exclusive: 10 minutes 0 seconds totals 600 and raises no warning, while
            // 10:01 does. Only a message is shown; the boxes keep their text.
            if( getStrToInt( cmbM.Text ) * 60 + getStrToInt( cmbS.Text ) > 600 )
                showMessage( "Warning", MsgText.WARN_OVER_TEN_MINUTES, "OK" );
        }

        /// <summary>
        /// Vf 3-11setTestImpedance - JP170 Ref.
        /// </summary>
        public void setTestImpedanceVf311_Zref()
        {
            // While g_bGetKhaSetting is set nothing is written to the unit.
            if( g_bGetKhaSetting ) return;

            // Ref.impedance Reference value
            double dRa = 0.24;
            double dXa = 0.15;
            double dRn = 0.16;
            double dXn = 0.10;

            // Writes all four parts in one call; no check box or combo box is updated here.
            kha.Vfl311.SetTestImpedance( dRa, dXa, dRn, dXn );
        }
    }
}
