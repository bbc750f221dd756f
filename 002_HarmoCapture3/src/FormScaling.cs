/*
 * Shows the input terminal choice and the voltage and current scaling values for three phases (L1
 * to L3), and sends each accepted edit to FormMain.independ, which is also where the values are
 * read back from. On load, getScaleSetting fills the controls from independ, then
 * getScalingRegistry adds each combo's saved history from HKEY_CURRENT_USER; closing or hiding the
 * form calls setScalingRegistry to write that history and the window position back. Every value
 * combo works the same way: Enter, leaving the box or picking an item runs its _Leave handler,
 * which parses the text and range-checks it, then sends all three phases or restores the previous
 * value. enableControlScaling decides which controls are usable, and a one-second timer calls it
 * again whenever FormMain.g_bTesting flips.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.InteropServices;

using Microsoft.Win32;
using Kikusui.KikusuiKha3.Interop;

namespace HarmoCapture3 {
    public partial class FormScaling : Form {

        /// <summary>
        /// The 18 scaling combos in a fixed order that pairs index for index with cmbScaleReg: L1
        /// to L3 of phase adjust, PT ratio, voltage CF, CT ratio, current CF, then external CS
        /// ratio. getScalingRegistry, setScalingRegistry and getComboItems all depend on this
        /// pairing, so reordering one array without the other sends each combo's history to the
        /// wrong registry subkey.
        /// </summary>
        public ComboBox[] tbCmbScaleSetting;
        /// <summary>
        /// True while controls are being filled from code. The radio Click handler and both
        /// checkbox CheckedChanged handlers return at once while it is set, so filling the form
        /// does not write the same values back to the device. The combo handlers do not check it.
        /// </summary>
        bool bLoading = false;
        /// <summary>
        /// Set by each SelectedIndexChanged handler just before it calls the matching _Leave
        /// handler. addComboList copies it into FormMain.g_bCmbIndexChanged for the duration of one
        /// addTextToCombo call and then clears it, so it marks only the history update that came
        /// from picking a list item.
        /// </summary>
        bool bCmbIndexChanged = false;
        /// <summary>
        /// The value of FormMain.g_bTesting that this form last acted on. timerGetTesting_Tick
        /// compares against it so that enableControlScaling runs only when the testing state
        /// changes, not on every tick.
        /// </summary>
        bool bTesting = false;

        /// <summary>
        /// Window-menu functions from user32. The constructor uses them to take the Close item off
        /// the system menu.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);
        [DllImport("user32.dll")]
        private static extern int GetMenuItemCount(IntPtr hMenu);
        [DllImport("user32.dll")]
        private static extern bool DrawMenuBar(IntPtr hWnd);
        
        [DllImport("user32.dll")]
        private static extern bool RemoveMenu(IntPtr hMenu, uint uPosition, uint uFlags);
        /// <summary>
        /// SC_CLOSE is the system command ID of the Close item. Together with MF_BYCOMMAND it makes
        /// RemoveMenu find the item by that ID instead of by its position in the menu.
        /// </summary>
        private const uint SC_CLOSE = 0xF060;
        private const uint MF_BYCOMMAND = 0x00000000;

        public KikusuiKha3_InputTerminalEnum g_termL1_bak;
        public KikusuiKha3_InputTerminalEnum g_termL2_bak;
        public KikusuiKha3_InputTerminalEnum g_termL3_bak;


        /// <summary>
        /// Registry path under HKEY_CURRENT_USER. The window position is stored as values on this
        /// key itself, and each combo's history is stored in a subkey whose name is this path plus
        /// the matching cmbScaleReg entry.
        /// </summary>
        public string sRegScalingSetting = @"Software\ExampleMaker\HarmoCapture3\Scaling";
        /// <summary>
        /// Subkey suffixes, one per tbCmbScaleSetting entry and in the same order. Each starts with
        /// a backslash so it can be appended directly to sRegScalingSetting. Each subkey holds
        /// eight string values named "0" to "7", and an empty string means the slot is unused.
        /// </summary>
        public string[] cmbScaleReg = new string[] { 
                @"\ViPhaseAdjL1",
                @"\ViPhaseAdjL2",
                @"\ViPhaseAdjL3",
                @"\VoltPtRatioL1",
                @"\VoltPtRatioL2",
                @"\VoltPtRatioL3",
                @"\VoltCfL1",
                @"\VoltCfL2",
                @"\VoltCfL3",
                @"\CurrCtRatioL1",
                @"\CurrCtRatioL2",
                @"\CurrCtRatioL3",
                @"\CurrCfL1",
                @"\CurrCfL2",
                @"\CurrCfL3",
                @"\CurrExtCsRatioL1",
                @"\CurrExtCsRatioL2",
                @"\CurrExtCsRatioL3"
        };

        /// <summary>
        /// The array is created before InitializeComponent, but it can only be filled afterwards,
        /// because the combo fields are null until the designer code has created them.
        /// </summary>
        public FormScaling() {
            tbCmbScaleSetting = new ComboBox[18];

            InitializeComponent();
            // Reading Handle creates the window handle here, so the system menu exists before the
            // Close item is removed. With this item gone the window is closed through btnClose, and
            // closing only hides it unless the main form is shutting down. Where user32 is missing
            // (Mono) the Close item stays, and closing it hides the window the same way.
            try { RemoveMenu(GetSystemMenu(this.Handle, false), SC_CLOSE, MF_BYCOMMAND); }
            catch (EntryPointNotFoundException) { }

            // Keep this order in step with cmbScaleReg. For example, index 9 is comboCtRatioL1, so
            // its history goes to the CurrCtRatioL1 subkey; swapping two lines here would swap
            // their saved lists.
            tbCmbScaleSetting[ 0] = comboViPhaseAdjL1;
            tbCmbScaleSetting[ 1] = comboViPhaseAdjL2;
            tbCmbScaleSetting[ 2] = comboViPhaseAdjL3;
            tbCmbScaleSetting[ 3] = comboPtRatioL1;
            tbCmbScaleSetting[ 4] = comboPtRatioL2;
            tbCmbScaleSetting[ 5] = comboPtRatioL3;
            tbCmbScaleSetting[ 6] = comboVoltCfL1;
            tbCmbScaleSetting[ 7] = comboVoltCfL2;
            tbCmbScaleSetting[ 8] = comboVoltCfL3;
            tbCmbScaleSetting[ 9] = comboCtRatioL1;
            tbCmbScaleSetting[10] = comboCtRatioL2;
            tbCmbScaleSetting[11] = comboCtRatioL3;
            tbCmbScaleSetting[12] = comboCurrCfL1;
            tbCmbScaleSetting[13] = comboCurrCfL2;
            tbCmbScaleSetting[14] = comboCurrCfL3;
            tbCmbScaleSetting[15] = comboExtCsRatioL1;
            tbCmbScaleSetting[16] = comboExtCsRatioL2;
            tbCmbScaleSetting[17] = comboExtCsRatioL3;

            // Moves the form to the saved Left/Top only if the scaling key already exists. If
            // reading fails, the designer position stays.
            getFormScalingLocationRegistry();
        }

        /// <summary>
        /// Both groups are hidden while they are filled so the user does not see the controls
        /// change one by one. bTesting is seeded from FormMain.g_bTesting, so the first timer tick
        /// only reacts to a later change. getScaleSetting clears bLoading itself on return, so the
        /// final assignment below only makes the state explicit.
        /// </summary>
        private void FormScaling_Load(object sender, EventArgs e) {
            bLoading = true;
            bTesting = FormMain.g_bTesting;
            groupInputSetting.Visible = false;
            groupScalingSetting.Visible = false;

            // Device values go in first and the saved history items are added after them.
            // getScalingRegistry's addComboList call then works on text that already holds the
            // current device value. enableControlScaling needs the radio and checkbox states that
            // getScaleSetting set.
            getScaleSetting();
            getScalingRegistry();

            enableControlScaling();
            groupInputSetting.Visible = true;
            groupScalingSetting.Visible = true;
            bLoading = false;
        }



        // Form Close
        private void FormScaling_FormClosed(object sender, FormClosedEventArgs e) {
        }

        // Form Close
        private void FormScaling_FormClosing(object sender, FormClosingEventArgs e) {
            // History and position are saved on every close attempt. Unless
            // FormMain.bFormMainClosing is set, the close is cancelled and the form is only
            // hidden, so the same instance keeps its combo contents and can be shown again; while
            // the main form is shutting down, the close goes through.
            setScalingRegistry();
            if (FormMain.bFormMainClosing) {
                return;
            }
            this.Hide();
            e.Cancel = true;
        }

        /// <summary>
        /// Saves the same way as a close attempt, then hides the form without raising the closing
        /// events.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) {
            setScalingRegistry();
            this.Hide();
        }

        /// <summary>
        /// The polling timer runs from each activation until the Leave handler below stops it.
        /// While it is stopped, a change of FormMain.g_bTesting is not seen until the form is
        /// activated again.
        /// </summary>
        private void FormScaling_Activated(object sender, EventArgs e) {
            timerGetTesting.Enabled = true;
        }

        private void FormScaling_Leave(object sender, EventArgs e) {
            timerGetTesting.Enabled = false;
        }


        //
        // Input Term
        //
        private void radioCurrInputTerm_Click(object sender, EventArgs e) {
            // Works out the three terminals from the radio states and sends them with
            // SetCurrentTerminal. Clicking Shunt or BNC applies the choice directly. Clicking
            // Sensor first sends the terminals, shows an information message and, only when
            // FormMain.stbSensorDisConnected is set, asks a Yes/No question. Afterwards the
            // terminals are sent again, the enabled state is refreshed, the driver's cached
            // attributes are dropped and every value is re-read from the device, because the other
            // scaling values can differ with the terminal.
            DialogResult showMsg;
            RadioButton rBtn = (RadioButton)sender;
            string sMsg="";
            // Ignores clicks raised while getScaleSetting sets Checked from device values.
            if (bLoading) {
                return;
            }

            // Shunt is the fallback for a phase in which none of the three radios reads as
            // checked.
            KikusuiKha3_InputTerminalEnum termL1 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Shunt;
            KikusuiKha3_InputTerminalEnum termL2 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Shunt;
            KikusuiKha3_InputTerminalEnum termL3 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Shunt;

            // Captures the current state of all nine radios, so the two phases that were not
            // clicked are sent unchanged.
            if (radioShuntL1.Checked)  termL1 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Shunt;
            if (radioSencerL1.Checked) termL1 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Sensor;
            if (radioBncL1.Checked)    termL1 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_BNC;
            if (radioShuntL2.Checked)  termL2 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Shunt;
            if (radioSencerL2.Checked) termL2 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Sensor;
            if (radioBncL2.Checked)    termL2 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_BNC;
            if (radioShuntL3.Checked)  termL3 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Shunt;
            if (radioSencerL3.Checked) termL3 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Sensor;
            if (radioBncL3.Checked)    termL3 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_BNC;

            //
            // Radio button Checked Changed
            //
            if (rBtn.Name == "radioShuntL1") {
                termL1 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Shunt;
                radioShuntL1.Checked  = true;
                radioSencerL1.Checked = false;
                radioBncL1.Checked    = false;
            }
            if (rBtn.Name == "radioBncL1") {
                termL1 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_BNC;
                radioShuntL1.Checked  = false;
                radioSencerL1.Checked = false;
                radioBncL1.Checked    = true;
            }
            if (rBtn.Name == "radioShuntL2") {
                termL2 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Shunt;
                radioShuntL2.Checked  = true;
                radioSencerL2.Checked = false;
                radioBncL2.Checked    = false;
            }
            if (rBtn.Name == "radioBncL2") {
                termL2 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_BNC;
                radioShuntL2.Checked  = false;
                radioSencerL2.Checked = false;
                radioBncL2.Checked    = true;
            }
            if (rBtn.Name == "radioShuntL3") {
                termL3 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Shunt;
                radioShuntL3.Checked  = true;
                radioSencerL3.Checked = false;
                radioBncL3.Checked    = false;
            }
            if (rBtn.Name == "radioBncL3") {
                termL3 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_BNC;
                radioShuntL3.Checked  = false;
                radioSencerL3.Checked = false;
                radioBncL3.Checked    = true;
            }
            // Each Sensor radio sets only its own phase. The terminals are sent before the
            // dialogs, so the device is already switched to Sensor while the messages are on
            // screen.
            if (rBtn.Name == "radioSencerL1" || rBtn.Name == "radioSencerL2" || rBtn.Name == "radioSencerL3") {
                if (rBtn.Name == "radioSencerL1") termL1 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Sensor;
                if (rBtn.Name == "radioSencerL2") termL2 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Sensor;
                if (rBtn.Name == "radioSencerL3") termL3 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Sensor;
                //
                // Messagebox
                //
                FormMain.independ.SetCurrentTerminal(termL1, termL2, termL3);

                // Newline is passed as argument 0 of the message format string.
                sMsg = String.Format(MsgText.INFO_CONNECT_SENSOR, "\n");
                // Uses the timed overload: no button flags, and nTime 1 is passed to
                // FormMain.showFormDialog. The result is ignored.
                showMessage("Information", sMsg, 1);

                // No is the default, so when the sensor is not reported as disconnected the code
                // takes the No branch without asking.
                showMsg = System.Windows.Forms.DialogResult.No;
                if (FormMain.stbSensorDisConnected) {
                    sMsg = String.Format(MsgText.INFO_SENSOR_DISCONNECT, "\n");
                    showMsg = showMessage("Question", sMsg, "YesNo");
                }

                // On Yes the Sensor radio of the clicked phase is checked explicitly and its
                // siblings are cleared, so the controls match the terminal that is sent below.
                if (showMsg == System.Windows.Forms.DialogResult.Yes) {
                    // Sensor
                    if (rBtn.Name == "radioSencerL1") {
                        termL1 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Sensor;
                        radioShuntL1.Checked = false;
                        radioSencerL1.Checked = true;
                        radioBncL1.Checked = false;
                    }
                    if (rBtn.Name == "radioSencerL2") {
                        termL2 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Sensor;
                        radioShuntL2.Checked = false;
                        radioSencerL2.Checked = true;
                        radioBncL2.Checked = false;
                    }
                    if (rBtn.Name == "radioSencerL3") {
                        termL3 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Sensor;
                        radioShuntL3.Checked = false;
                        radioSencerL3.Checked = true;
                        radioBncL3.Checked = false;
                    }
                }
                else if (showMsg == System.Windows.Forms.DialogResult.No) {
                    // Shunt or BNC
                    if (radioShuntL1.Checked) termL1 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Shunt;
                    // On No, each phase whose Shunt or BNC radio is checked takes that terminal
                    // again; a phase with neither checked keeps the value it already has.
                    if (radioBncL1.Checked)   termL1 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_BNC;
                    if (radioShuntL2.Checked) termL2 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Shunt;
                    if (radioBncL2.Checked)   termL2 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_BNC;
                    if (radioShuntL3.Checked) termL3 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Shunt;
                    if (radioBncL3.Checked)   termL3 = KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_BNC;
                }
            }

            // Runs for every click that gets past the bLoading guard, including Sensor clicks that
            // already sent the terminals once above.
            FormMain.independ.SetCurrentTerminal(termL1, termL2, termL3);

            enableControlScaling();
            // Drops the driver's cached attribute values so that the getScaleSetting call next
            // reads the values that go with the new terminal, rather than values cached before the
            // change.
            FormMain.kha.DriverOperation.InvalidateAllAttributes();
            getScaleSetting();
            // Raises FormMain's scaling-changed flag and zeroes FormMain.g_nDoneTestCnt. Every
            // edit path in this form does both.
            FormMain.g_bScalingChanged = true;
            FormMain.g_nDoneTestCnt = 0;
        }



        //
        // ViPhaseAdj
        //
        private void comboViPhaseAdjL1_KeyDown(object sender, KeyEventArgs e) {
            // Enter commits the typed text the same way leaving the box does.
            if (e.KeyCode == Keys.Return) {
                comboViPhaseAdjL1_Leave(sender, e);
            }
        }
        /// <summary>
        /// Fetches all three phase-adjust values from the device, keeps L1's as backup and parses
        /// the text. Values from -180 to 180 inclusive are sent together with the unchanged L2 and
        /// L3 values, shown with two decimals and recorded in the history. For example, "45.5" is
        /// sent as 45.5 and shown as "45.50", while "200" is rejected and the box goes back to the
        /// backup value. g_nDoneTestCnt is reset even when the value is rejected.
        /// </summary>
        private void comboViPhaseAdjL1_Leave(object sender, EventArgs e) {
            double backup, ViPhaseAdjL1, ViPhaseAdjL2, ViPhaseAdjL3;
            getViPhaseAdj(out backup, out ViPhaseAdjL2, out ViPhaseAdjL3);
            ViPhaseAdjL1 = getStrToDbl(comboViPhaseAdjL1.Text);
            if (ViPhaseAdjL1 >= -180 &&
                ViPhaseAdjL1 <=  180 ) {
                FormMain.independ.SetCurrentScalingPADJ(ViPhaseAdjL1, ViPhaseAdjL2, ViPhaseAdjL3);
                comboViPhaseAdjL1.Text = String.Format("{0:0.00}", ViPhaseAdjL1);
                addComboList(comboViPhaseAdjL1);
                FormMain.g_bScalingChanged = true;
            }
            else {
                comboViPhaseAdjL1.Text = string.Format("{0:0.00}", backup);
            }
            FormMain.g_nDoneTestCnt = 0;
        }
        /// <summary>
        /// Picking a list item counts as a commit. The flag tells addComboList that this update
        /// came from the list rather than from typing.
        /// </summary>
        private void comboViPhaseAdjL1_SelectedIndexChanged(object sender, EventArgs e) {
            bCmbIndexChanged = true;
            comboViPhaseAdjL1_Leave(sender, e);
        }

        private void comboViPhaseAdjL2_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                comboViPhaseAdjL2_Leave(sender, e);
            }
        }
        /// <summary>
        /// Same as the L1 handler, except that L2's device value is the backup and L1 and L3 are
        /// sent unchanged.
        /// </summary>
        private void comboViPhaseAdjL2_Leave(object sender, EventArgs e) {
            double ViPhaseAdjL1, backup, ViPhaseAdjL2, ViPhaseAdjL3;
            getViPhaseAdj(out ViPhaseAdjL1, out backup, out ViPhaseAdjL3);
            ViPhaseAdjL2 = getStrToDbl(comboViPhaseAdjL2.Text);
            if (ViPhaseAdjL2 >= -180 &&
                ViPhaseAdjL2 <=  180) {
                FormMain.independ.SetCurrentScalingPADJ(ViPhaseAdjL1, ViPhaseAdjL2, ViPhaseAdjL3);
                comboViPhaseAdjL2.Text = String.Format("{0:0.00}", ViPhaseAdjL2);
                addComboList(comboViPhaseAdjL2);
                FormMain.g_bScalingChanged = true;
            }
            else {
                comboViPhaseAdjL2.Text = string.Format("{0:0.00}", backup);
            }
            FormMain.g_nDoneTestCnt = 0;
        }
        private void comboViPhaseAdjL2_SelectedIndexChanged(object sender, EventArgs e) {
            bCmbIndexChanged = true;
            comboViPhaseAdjL2_Leave(sender, e);
        }

        private void comboViPhaseAdjL3_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                comboViPhaseAdjL3_Leave(sender, e);
            }
        }
        /// <summary>
        /// Same as the L1 handler, except that L3's device value is the backup; the limits are
        /// again -180 to 180 inclusive.
        /// </summary>
        private void comboViPhaseAdjL3_Leave(object sender, EventArgs e) {
            double ViPhaseAdjL1, ViPhaseAdjL2, backup;
            getViPhaseAdj(out ViPhaseAdjL1, out ViPhaseAdjL2, out backup);
            double ViPhaseAdjL3 = getStrToDbl(comboViPhaseAdjL3.Text);
            if (ViPhaseAdjL3 >= -180 &&
                ViPhaseAdjL3 <=  180) {
                FormMain.independ.SetCurrentScalingPADJ(ViPhaseAdjL1, ViPhaseAdjL2, ViPhaseAdjL3);
                comboViPhaseAdjL3.Text = String.Format("{0:0.00}", ViPhaseAdjL3);
                addComboList(comboViPhaseAdjL3);
                FormMain.g_bScalingChanged = true;
            }
            else {
                comboViPhaseAdjL3.Text = string.Format("{0:0.00}", backup);
            }
            FormMain.g_nDoneTestCnt = 0;
        }
        private void comboViPhaseAdjL3_SelectedIndexChanged(object sender, EventArgs e) {
            bCmbIndexChanged = true;
            comboViPhaseAdjL3_Leave(sender, e);
        }


        //
        // Volatage Scaling On/Off
        //
        private void chkVoltScaling_CheckedChanged(object sender, EventArgs e) {
            // One handler for all three voltage checkboxes. It sends all three states together,
            // and enableControlScaling then enables or disables each phase's PT ratio and voltage
            // CF combos to match.
            if (bLoading) return;

            bool voltScaleOnL1 = chkVoltScalingL1.Checked;
            bool voltScaleOnL2 = chkVoltScalingL2.Checked;
            bool voltScaleOnL3 = chkVoltScalingL3.Checked;

            FormMain.independ.SetVoltageScalingEnabled(voltScaleOnL1, voltScaleOnL2, voltScaleOnL3);
            enableControlScaling();
            FormMain.g_bScalingChanged = true;
            FormMain.g_nDoneTestCnt = 0;
        }



        //
        // PtRatio
        //
        private void comboPtRatioL1_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                comboPtRatioL1_Leave(sender, e);
            }
        }
        /// <summary>
        /// Accepts PT ratios from 0.001 to 100 inclusive and shows them with three decimals. For
        /// example, "2" is sent as 2 and shown as "2.000"; "0", "0.0005" or "150" are rejected and
        /// the box shows the device's L1 value again. L2 and L3 are read from the device and sent
        /// unchanged.
        /// </summary>
        private void comboPtRatioL1_Leave(object sender, EventArgs e) {
            double backup, PtRatioL1, PtRatioL2, PtRatioL3;
            getVoltPtRatio(out backup, out PtRatioL2, out PtRatioL3);
            PtRatioL1 = getStrToDbl(comboPtRatioL1.Text);
            if (PtRatioL1 >=   0.001  &&
                PtRatioL1 <= 100) {
                FormMain.independ.SetVoltageScalingPTR(PtRatioL1, PtRatioL2, PtRatioL3);
                comboPtRatioL1.Text = String.Format("{0:0.000}", PtRatioL1);
                addComboList(comboPtRatioL1);
                FormMain.g_bScalingChanged = true;
            }
            else {
                comboPtRatioL1.Text = string.Format("{0:0.000}", backup);
            }
            FormMain.g_nDoneTestCnt = 0;
        }
        private void comboPtRatioL1_SelectedIndexChanged(object sender, EventArgs e) {
            bCmbIndexChanged = true;
            comboPtRatioL1_Leave(sender, e);
        }

        private void comboPtRatioL2_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                comboPtRatioL2_Leave(sender, e);
            }
        }
        /// <summary>
        /// Same as the L1 PT ratio handler, with the L2 device value as backup and the range 0.001
        /// to 100.
        /// </summary>
        private void comboPtRatioL2_Leave(object sender, EventArgs e) {
            double PtRatioL1, backup, PtRatioL2, PtRatioL3;
            getVoltPtRatio(out PtRatioL1, out backup, out PtRatioL3);
            PtRatioL2 = getStrToDbl(comboPtRatioL2.Text);
            if (PtRatioL2 >= 0.001  &&
                PtRatioL2 <= 100) {
                FormMain.independ.SetVoltageScalingPTR(PtRatioL1, PtRatioL2, PtRatioL3);
                comboPtRatioL2.Text = String.Format("{0:0.000}", PtRatioL2);
                addComboList(comboPtRatioL2);
                FormMain.g_bScalingChanged = true;
            }
            else {
                comboPtRatioL2.Text = string.Format("{0:0.000}", backup);
            }
            FormMain.g_nDoneTestCnt = 0;
        }
        private void comboPtRatioL2_SelectedIndexChanged(object sender, EventArgs e) {
            bCmbIndexChanged = true;
            comboPtRatioL2_Leave(sender, e);
        }

        private void comboPtRatioL3_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                comboPtRatioL3_Leave(sender, e);
            }        
        }
        /// <summary>
        /// Same as the L1 PT ratio handler, with the L3 device value as backup; text and device
        /// change together only inside the range.
        /// </summary>
        private void comboPtRatioL3_Leave(object sender, EventArgs e) {
            double PtRatioL1, PtRatioL2, backup;
            getVoltPtRatio(out PtRatioL1, out PtRatioL2, out backup);
            double PtRatioL3 = getStrToDbl(comboPtRatioL3.Text);
            if (PtRatioL3 >= 0.001  &&
                PtRatioL3 <= 100) {
                FormMain.independ.SetVoltageScalingPTR(PtRatioL1, PtRatioL2, PtRatioL3);
                comboPtRatioL3.Text = String.Format("{0:0.000}", PtRatioL3);
                addComboList(comboPtRatioL3);
                FormMain.g_bScalingChanged = true;
            }
            else {
                comboPtRatioL3.Text = string.Format("{0:0.000}", backup);
            }
            FormMain.g_nDoneTestCnt = 0;
        }
        private void comboPtRatioL3_SelectedIndexChanged(object sender, EventArgs e) {
            bCmbIndexChanged = true;
            comboPtRatioL3_Leave(sender, e);
        }


        //
        // CF
        //
        private void comboVoltCfL1_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                comboVoltCfL1_Leave(sender, e);
            }
        }
        /// <summary>
        /// Accepts voltage CF from 1 to 2 inclusive. The parsed value is sent unrounded but shown
        /// with two decimals: "1.414" is sent as 1.414 and displayed as "1.41", so the text can
        /// differ slightly from the value the device holds. "2.5" is rejected and the backup is
        /// shown.
        /// </summary>
        private void comboVoltCfL1_Leave(object sender, EventArgs e) {
            double backup, VoltCfL1, VoltCfL2, VoltCfL3;
            getVoltCF(out backup, out VoltCfL2, out VoltCfL3);
            VoltCfL1 = getStrToDbl(comboVoltCfL1.Text);
            if (VoltCfL1 >= 1 &&
                VoltCfL1 <= 2) {
                FormMain.independ.SetVoltageScalingCF(VoltCfL1, VoltCfL2, VoltCfL3);
                comboVoltCfL1.Text = String.Format("{0:0.00}", VoltCfL1);
                addComboList(comboVoltCfL1);
                FormMain.g_bScalingChanged = true;
            }
            else {
                comboVoltCfL1.Text = string.Format("{0:0.00}", backup);
            }
            FormMain.g_nDoneTestCnt = 0;
        }
        private void comboVoltCfL1_SelectedIndexChanged(object sender, EventArgs e) {
            bCmbIndexChanged = true;
            comboVoltCfL1_Leave(sender, e);
        }

        private void comboVoltCfL2_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                comboVoltCfL2_Leave(sender, e);
            }
        }
        /// <summary>
        /// Same as the L1 CF handler, with L2's device value as backup and the range 1 to 2.
        /// </summary>
        private void comboVoltCfL2_Leave(object sender, EventArgs e) {
            double VoltCfL1, backup, VoltCfL2, VoltCfL3;
            getVoltCF(out VoltCfL1, out  backup, out VoltCfL3);
            VoltCfL2 = getStrToDbl(comboVoltCfL2.Text);
            if (VoltCfL2 >= 1 &&
                VoltCfL2 <= 2) {
                FormMain.independ.SetVoltageScalingCF(VoltCfL1, VoltCfL2, VoltCfL3);
                comboVoltCfL2.Text = String.Format("{0:0.00}", VoltCfL2);
                addComboList(comboVoltCfL2);
                FormMain.g_bScalingChanged = true;
            }
            else {
                comboVoltCfL2.Text = string.Format("{0:0.00}", backup);
            }
            FormMain.g_nDoneTestCnt = 0;
        }
        private void comboVoltCfL2_SelectedIndexChanged(object sender, EventArgs e) {
            bCmbIndexChanged = true;
            comboVoltCfL2_Leave(sender, e);
        }

        private void comboVoltCfL3_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                comboVoltCfL3_Leave(sender, e);
            }
        }
        /// <summary>
        /// Same as the L1 CF handler, with L3's device value as backup and the range 1 to 2.
        /// </summary>
        private void comboVoltCfL3_Leave(object sender, EventArgs e) {
            double VoltCfL1, VoltCfL2, backup;
            getVoltCF(out VoltCfL1, out VoltCfL2, out backup);
            double VoltCfL3 = getStrToDbl(comboVoltCfL3.Text);
            if (VoltCfL3 >= 1 &&
                VoltCfL3 <= 2) {
                FormMain.independ.SetVoltageScalingCF(VoltCfL1, VoltCfL2, VoltCfL3);
                comboVoltCfL3.Text = String.Format("{0:0.00}", VoltCfL3);
                addComboList(comboVoltCfL3);
                FormMain.g_bScalingChanged = true;
            }
            else {
                comboVoltCfL3.Text = string.Format("{0:0.00}", backup);
            }
            FormMain.g_nDoneTestCnt = 0;
        }
        private void comboVoltCfL3_SelectedIndexChanged(object sender, EventArgs e) {
            bCmbIndexChanged = true;
            comboVoltCfL3_Leave(sender, e);
        }


        //
        // Current Scaling On/Off
        //
        private void chkCurrScaling_CheckedChanged(object sender, EventArgs e) {
            // One handler for all three current checkboxes. It sends all three states at once,
            // then enableControlScaling recomputes the CT ratio, current CF and external CS ratio
            // combos, whose state depends on these checkboxes and on the terminal radios.
            if (bLoading) return;

            bool currScaleOnL1 = chkCurrScalingL1.Checked;
            bool currScaleOnL2 = chkCurrScalingL2.Checked;
            bool currScaleOnL3 = chkCurrScalingL3.Checked;
            FormMain.independ.SetCurrentScalingEnabled(currScaleOnL1, currScaleOnL2, currScaleOnL3);
            enableControlScaling();
            FormMain.g_bScalingChanged = true;
            FormMain.g_nDoneTestCnt = 0;
        }



        //
        // CtRatio
        //
        private void comboCtRatioL1_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                comboCtRatioL1_Leave(sender, e);
            }
        }


        /// <summary>
        /// Accepts CT ratios from 0.001 to 1000 inclusive with three decimals shown. For example,
        /// "500" becomes "500.000" and is sent with the unchanged L2 and L3 ratios; "1500" is
        /// rejected and the device's L1 ratio is shown again.
        /// </summary>
        private void comboCtRatioL1_Leave(object sender, EventArgs e) {
            double backup, CtRatioL1, CtRatioL2, CtRatioL3;
            getCurrCtRatio(out backup, out CtRatioL2, out CtRatioL3);
            CtRatioL1 = getStrToDbl(comboCtRatioL1.Text);
            if (CtRatioL1 >=    0.001 &&
                CtRatioL1 <= 1000) {
                FormMain.independ.SetCurrentScalingCTR(CtRatioL1, CtRatioL2, CtRatioL3);
                comboCtRatioL1.Text = String.Format("{0:0.000}", CtRatioL1);
                addComboList(comboCtRatioL1);
                FormMain.g_bScalingChanged = true;
            }
            else {
                comboCtRatioL1.Text = string.Format("{0:0.000}", backup);
            }
            FormMain.g_nDoneTestCnt = 0;
        }
        private void comboCtRatioL1_SelectedIndexChanged(object sender, EventArgs e) {
            bCmbIndexChanged = true;
            comboCtRatioL1_Leave(sender, e);
        }

        private void comboCtRatioL2_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                comboCtRatioL2_Leave(sender, e);
            }
        }


        /// <summary>
        /// Same as the L1 CT ratio handler, with L2's device value as backup and the range 0.001 to
        /// 1000.
        /// </summary>
        private void comboCtRatioL2_Leave(object sender, EventArgs e) {
            double CtRatioL1, backup, CtRatioL2, CtRatioL3;
            getCurrCtRatio(out CtRatioL1, out backup, out CtRatioL3);
            CtRatioL2 = getStrToDbl(comboCtRatioL2.Text);
            if (CtRatioL2 >= 0.001 &&
                CtRatioL2 <= 1000 ) {
                FormMain.independ.SetCurrentScalingCTR(CtRatioL1, CtRatioL2, CtRatioL3);
                comboCtRatioL2.Text = String.Format("{0:0.000}", CtRatioL2);
                addComboList(comboCtRatioL2);
                FormMain.g_bScalingChanged = true;
            }
            else {
                comboCtRatioL2.Text = string.Format("{0:0.000}", backup);
            }
            FormMain.g_nDoneTestCnt = 0;
        }
        private void comboCtRatioL2_SelectedIndexChanged(object sender, EventArgs e) {
            bCmbIndexChanged = true;
            comboCtRatioL2_Leave(sender, e);
        }

        private void comboCtRatioL3_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                comboCtRatioL3_Leave(sender, e);
            }
        }
        /// <summary>
        /// Same as the L1 CT ratio handler, with L3's device value as backup and the range 0.001 to
        /// 1000.
        /// </summary>
        private void comboCtRatioL3_Leave(object sender, EventArgs e) {
            double CtRatioL1, CtRatioL2, backup;
            getCurrCtRatio(out CtRatioL1, out CtRatioL2, out backup);
            double CtRatioL3 = getStrToDbl(comboCtRatioL3.Text);
            if (CtRatioL3 >= 0.001 && 
                CtRatioL3 <= 1000 ) {
                FormMain.independ.SetCurrentScalingCTR(CtRatioL1, CtRatioL2, CtRatioL3);
                comboCtRatioL3.Text = String.Format("{0:0.000}", CtRatioL3);
                addComboList(comboCtRatioL3);
                FormMain.g_bScalingChanged = true;
            }
            else {
                comboCtRatioL3.Text = string.Format("{0:0.000}", backup);
            }
            FormMain.g_nDoneTestCnt = 0;
        }
        private void comboCtRatioL3_SelectedIndexChanged(object sender, EventArgs e) {
            bCmbIndexChanged = true;
            comboCtRatioL3_Leave(sender, e);
        }


        // CF
        private void comboCurrCfL1_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                comboCurrCfL1_Leave(sender, e);
            }
        }
        /// <summary>
        /// Accepts current CF from 1 to 4 inclusive, twice the upper limit used for voltage CF,
        /// with two decimals shown. For example, "3" is shown as "3.00", and "0.5" is rejected and
        /// replaced by the backup.
        /// </summary>
        private void comboCurrCfL1_Leave(object sender, EventArgs e) {
            double backup, CurrCfL1, CurrCfL2, CurrCfL3;
            getCurrCF(out backup, out CurrCfL2, out CurrCfL3);
            CurrCfL1 = getStrToDbl(comboCurrCfL1.Text);
            if (CurrCfL1 >= 1 &&
                CurrCfL1 <= 4) {
                FormMain.independ.SetCurrentScalingCF(CurrCfL1, CurrCfL2, CurrCfL3);
                comboCurrCfL1.Text = String.Format("{0:0.00}", CurrCfL1);
                addComboList(comboCurrCfL1);
                FormMain.g_bScalingChanged = true;
            }
            else {
                comboCurrCfL1.Text = string.Format("{0:0.00}", backup);
            }
            FormMain.g_nDoneTestCnt = 0;
        }
        private void comboCurrCfL1_SelectedIndexChanged(object sender, EventArgs e) {
            bCmbIndexChanged = true;
            comboCurrCfL1_Leave(sender, e);
        }

        private void comboCurrCfL2_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                comboCurrCfL2_Leave(sender, e);
            }
        }
        /// <summary>
        /// Same as the L1 current CF handler, with L2's device value as backup and the range 1 to
        /// 4.
        /// </summary>
        private void comboCurrCfL2_Leave(object sender, EventArgs e) {
            double CurrCfL1, backup, CurrCfL2, CurrCfL3;
            getCurrCF(out CurrCfL1, out backup, out CurrCfL3);
            CurrCfL2 = getStrToDbl(comboCurrCfL2.Text);
            if (CurrCfL2 >= 1  &&
                CurrCfL2 <= 4) {
                FormMain.independ.SetCurrentScalingCF(CurrCfL1, CurrCfL2, CurrCfL3);
                comboCurrCfL2.Text = String.Format("{0:0.00}", CurrCfL2);
                addComboList(comboCurrCfL2);
                FormMain.g_bScalingChanged = true;
            }
            else {
                comboCurrCfL2.Text = string.Format("{0:0.00}", backup);
            }
            FormMain.g_nDoneTestCnt = 0;
        }
        private void comboCurrCfL2_SelectedIndexChanged(object sender, EventArgs e) {
            bCmbIndexChanged = true;
            comboCurrCfL2_Leave(sender, e);
        }

        private void comboCurrCfL3_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                comboCurrCfL3_Leave(sender, e);
            }        
        }
        /// <summary>
        /// Same as the L1 current CF handler, with L3's device value as backup and the range 1 to
        /// 4.
        /// </summary>
        private void comboCurrCfL3_Leave(object sender, EventArgs e) {
            double CurrCfL1, CurrCfL2, backup;
            getCurrCF(out CurrCfL1, out CurrCfL2, out backup);
            double CurrCfL3 = getStrToDbl(comboCurrCfL3.Text);
            if (CurrCfL3 >= 1 &&
                CurrCfL3 <= 4) {
                FormMain.independ.SetCurrentScalingCF(CurrCfL1, CurrCfL2, CurrCfL3);
                comboCurrCfL3.Text = String.Format("{0:0.00}", CurrCfL3);
                addComboList(comboCurrCfL3);
                FormMain.g_bScalingChanged = true;
            }
            else {
                comboCurrCfL3.Text = string.Format("{0:0.00}", backup);
            }
            FormMain.g_nDoneTestCnt = 0;
        }
        private void comboCurrCfL3_SelectedIndexChanged(object sender, EventArgs e) {
            bCmbIndexChanged = true;
            comboCurrCfL3_Leave(sender, e);
        }


        //
        // ExtCsRatio
        //        
        private void comboExtCsRatioL1_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                comboExtCsRatioL1_Leave(sender, e);
            }
        }
        /// <summary>
        /// Accepts external CS ratios from 0.25 to 2500 inclusive with three decimals shown. For
        /// example, "10" is shown as "10.000", and "0.2" is rejected and the device's L1 ratio is
        /// shown again.
        /// </summary>
        private void comboExtCsRatioL1_Leave(object sender, EventArgs e) {
            double backup, CsRatioL1, CsRatioL2, CsRatioL3;
            getCurrExtCsRatio(out backup, out CsRatioL2, out CsRatioL3);
            CsRatioL1 = getStrToDbl(comboExtCsRatioL1.Text);
            if (CsRatioL1 >=    0.25 &&
                CsRatioL1 <= 2500 ) {
                FormMain.independ.SetCurrentScalingECSR(CsRatioL1, CsRatioL2, CsRatioL3);
                comboExtCsRatioL1.Text = String.Format("{0:0.000}", CsRatioL1);
                addComboList(comboExtCsRatioL1);
                FormMain.g_bScalingChanged = true;
            }
            else {
                comboExtCsRatioL1.Text = string.Format("{0:0.000}", backup);
            }
            FormMain.g_nDoneTestCnt = 0;
        }
        private void comboExtCsRatioL1_SelectedIndexChanged(object sender, EventArgs e) {
            bCmbIndexChanged = true;
            comboExtCsRatioL1_Leave(sender, e);
        }

        private void comboExtCsRatioL2_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                comboExtCsRatioL2_Leave(sender, e);
            }
        }
        /// <summary>
        /// Same as the L1 external CS ratio handler, with L2's device value as backup and the range
        /// 0.25 to 2500.
        /// </summary>
        private void comboExtCsRatioL2_Leave(object sender, EventArgs e) {
            double CsRatioL1, backup, CsRatioL2, CsRatioL3;
            getCurrExtCsRatio(out CsRatioL1, out backup, out CsRatioL3);
            CsRatioL2 = getStrToDbl(comboExtCsRatioL2.Text);
            if (CsRatioL2 >= 0.25 && 
                CsRatioL2 <= 2500) {
                FormMain.independ.SetCurrentScalingECSR(CsRatioL1, CsRatioL2, CsRatioL3);
                comboExtCsRatioL2.Text = String.Format("{0:0.000}", CsRatioL2);
                addComboList(comboExtCsRatioL2);
                FormMain.g_bScalingChanged = true;
            }
            else {
                comboExtCsRatioL2.Text = string.Format("{0:0.000}", backup);
            }
            FormMain.g_nDoneTestCnt = 0;
        }
        private void comboExtCsRatioL2_SelectedIndexChanged(object sender, EventArgs e) {
            bCmbIndexChanged = true;
            comboExtCsRatioL2_Leave(sender, e);
        }

        private void comboExtCsRatioL3_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                comboExtCsRatioL3_Leave(sender, e);
            }
        }
        /// <summary>
        /// Same as the L1 external CS ratio handler, with L3's device value as backup and the range
        /// 0.25 to 2500.
        /// </summary>
        private void comboExtCsRatioL3_Leave(object sender, EventArgs e) {
            double CsRatioL1, CsRatioL2, backup;
            getCurrExtCsRatio(out CsRatioL1, out CsRatioL2, out backup);
            double CsRatioL3 = getStrToDbl(comboExtCsRatioL3.Text);
            if (CsRatioL3 >= 0.25 &&
                CsRatioL3 <= 2500) {
                FormMain.independ.SetCurrentScalingECSR(CsRatioL1, CsRatioL2, CsRatioL3);
                comboExtCsRatioL3.Text = String.Format("{0:0.000}", CsRatioL3);
                addComboList(comboExtCsRatioL3);
                FormMain.g_bScalingChanged = true;
            }
            else {
                comboExtCsRatioL3.Text = string.Format("{0:0.000}", backup);
            }
            FormMain.g_nDoneTestCnt = 0;
        }
        private void comboExtCsRatioL3_SelectedIndexChanged(object sender, EventArgs e) {
            bCmbIndexChanged = true;
            comboExtCsRatioL3_Leave(sender, e);
        }


        /// <summary>
        /// Shared by every value combo. Digits (by char.IsNumber), comma, minus, point and
        /// backspace reach the text; any other typed character is marked handled and dropped. Only
        /// keystrokes are filtered, and the position or count of these characters is not checked,
        /// so the range checks in the _Leave handlers remain the real validation.
        /// </summary>
        private void comboNum_KeyPress(object sender, KeyPressEventArgs e) {
            if (!char.IsNumber(e.KeyChar) && 
                e.KeyChar != ',' && 
                e.KeyChar != '-' &&
                e.KeyChar != '.') {
                // Backspace returns before Handled is set, so it still deletes.
                if (e.KeyChar == (char)0x08) return;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Refreshes every control from the device: radios, phase adjust, voltage and current
        /// on/off, and the four ratio and CF sets. bLoading is set so that the Checked assignments
        /// do not trigger the handlers that send values back. Any exception from a device call is
        /// swallowed, which leaves the controls after that point unchanged. bLoading is cleared
        /// after the try in every case.
        /// </summary>
        public void getScaleSetting() {
            bLoading = true;
            try {
                // new on an enum gives value 0; getCurrTerm overwrites each value.
                KikusuiKha3_InputTerminalEnum termL1 = new KikusuiKha3_InputTerminalEnum();
                KikusuiKha3_InputTerminalEnum termL2 = new KikusuiKha3_InputTerminalEnum();
                KikusuiKha3_InputTerminalEnum termL3 = new KikusuiKha3_InputTerminalEnum();

                getCurrTerm(out termL1, out termL2, out termL3);
                // Only the matching radio is set to checked. A terminal value matching none of the
                // three leaves that phase's radios as they were.
                if (termL1 == KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Shunt) radioShuntL1.Checked = true;
                if (termL1 == KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Sensor) radioSencerL1.Checked = true;
                if (termL1 == KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_BNC) radioBncL1.Checked = true;
                if (termL2 == KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Shunt) radioShuntL2.Checked = true;
                if (termL2 == KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Sensor) radioSencerL2.Checked = true;
                if (termL2 == KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_BNC) radioBncL2.Checked = true;
                if (termL3 == KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Shunt) radioShuntL3.Checked = true;
                if (termL3 == KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Sensor) radioSencerL3.Checked = true;
                if (termL3 == KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_BNC) radioBncL3.Checked = true;

                double ViPhaseAdjL1, ViPhaseAdjL2, ViPhaseAdjL3;
                getViPhaseAdj(out ViPhaseAdjL1, out ViPhaseAdjL2, out ViPhaseAdjL3);
                // Same format strings as the edit handlers: two decimals for phase adjust and CF,
                // three for the ratios.
                comboViPhaseAdjL1.Text = String.Format("{0:0.00}", ViPhaseAdjL1);
                comboViPhaseAdjL2.Text = String.Format("{0:0.00}", ViPhaseAdjL2);
                comboViPhaseAdjL3.Text = String.Format("{0:0.00}", ViPhaseAdjL3);
                addComboList(comboViPhaseAdjL1);
                addComboList(comboViPhaseAdjL2);
                addComboList(comboViPhaseAdjL3);


                bool voltScaleOnL1, voltScaleOnL2, voltScaleOnL3;
                getVoltScaleOnOff(out voltScaleOnL1, out voltScaleOnL2, out voltScaleOnL3);
                // Set while bLoading is true, so chkVoltScaling_CheckedChanged returns at once
                // instead of sending values.
                chkVoltScalingL1.Checked = voltScaleOnL1;
                chkVoltScalingL2.Checked = voltScaleOnL2;
                chkVoltScalingL3.Checked = voltScaleOnL3;


                double ptRatioL1, ptRatioL2, ptRatioL3;
                getVoltPtRatio(out ptRatioL1, out ptRatioL2, out ptRatioL3);
                comboPtRatioL1.Text = String.Format("{0:0.000}", ptRatioL1);
                comboPtRatioL2.Text = String.Format("{0:0.000}", ptRatioL2);
                comboPtRatioL3.Text = String.Format("{0:0.000}", ptRatioL3);
                addComboList(comboPtRatioL1);
                addComboList(comboPtRatioL2);
                addComboList(comboPtRatioL3);


                double voltCfL1, voltCfL2, voltCfL3;
                getVoltCF(out voltCfL1, out voltCfL2, out voltCfL3);
                comboVoltCfL1.Text = String.Format("{0:0.00}", voltCfL1);
                comboVoltCfL2.Text = String.Format("{0:0.00}", voltCfL2);
                comboVoltCfL3.Text = String.Format("{0:0.00}", voltCfL3);
                addComboList(comboVoltCfL1);
                addComboList(comboVoltCfL2);
                addComboList(comboVoltCfL3);


                bool currScaleOnL1, currScaleOnL2, currScaleOnL3;
                getCurrScaleOnOff(out currScaleOnL1, out currScaleOnL2, out currScaleOnL3);
                // Set while bLoading is true, so chkCurrScaling_CheckedChanged does not send the
                // states back to the device.
                chkCurrScalingL1.Checked = currScaleOnL1;
                chkCurrScalingL2.Checked = currScaleOnL2;
                chkCurrScalingL3.Checked = currScaleOnL3;


                double currCtRatioL1, currCtRatioL2, currCtRatioL3;
                getCurrCtRatio(out currCtRatioL1, out currCtRatioL2, out currCtRatioL3);
                comboCtRatioL1.Text = String.Format("{0:0.000}", currCtRatioL1);
                comboCtRatioL2.Text = String.Format("{0:0.000}", currCtRatioL2);
                comboCtRatioL3.Text = String.Format("{0:0.000}", currCtRatioL3);
                addComboList(comboCtRatioL1);
                addComboList(comboCtRatioL2);
                addComboList(comboCtRatioL3);


                double currCfL1, currCfL2, currCfL3;
                getCurrCF(out currCfL1, out currCfL2, out currCfL3);
                comboCurrCfL1.Text = String.Format("{0:0.00}", currCfL1);
                comboCurrCfL2.Text = String.Format("{0:0.00}", currCfL2);
                comboCurrCfL3.Text = String.Format("{0:0.00}", currCfL3);
                addComboList(comboCurrCfL1);
                addComboList(comboCurrCfL2);
                addComboList(comboCurrCfL3);


                double currExtCsRatioL1, currExtCsRatioL2, currExtCsRatioL3;
                getCurrExtCsRatio(out currExtCsRatioL1, out currExtCsRatioL2, out currExtCsRatioL3);
                comboExtCsRatioL1.Text = String.Format("{0:0.000}", currExtCsRatioL1);
                comboExtCsRatioL2.Text = String.Format("{0:0.000}", currExtCsRatioL2);
                comboExtCsRatioL3.Text = String.Format("{0:0.000}", currExtCsRatioL3);
                addComboList(comboExtCsRatioL1);
                addComboList(comboExtCsRatioL2);
                addComboList(comboExtCsRatioL3);
            }
            catch {
            }
            bLoading = false;
        }


        //
        // Qurey Current Information
        //
        private void getCurrTerm(out KikusuiKha3_InputTerminalEnum termL1, 
                            out KikusuiKha3_InputTerminalEnum termL2,
                            out KikusuiKha3_InputTerminalEnum termL3) {
            // out parameters must be assigned before being passed on by ref, so all three start as
            // enum value 0 until GetCurrentTerminal fills them.
            termL1 = termL2 = termL3 = 0;
            FormMain.independ.GetCurrentTerminal(ref termL1, ref termL2, ref termL3);
        }

        /// <summary>
        /// Each getter returns all three phases in one call. This lets an edit handler keep the
        /// other two phases unchanged and use its own phase's value as the backup.
        /// </summary>
        private void getViPhaseAdj(out double dViPhaseAdjL1, out double dViPhaseAdjL2, out double dViPhaseAdjL3) {
            FormMain.independ.GetCurrentScalingPADJ(out dViPhaseAdjL1, out dViPhaseAdjL2, out dViPhaseAdjL3);
        }
        private void getVoltScaleOnOff(out bool bVoltScaleOnL1, out bool bVoltScaleOnL2, out bool bVoltScaleOnL3) {
            // Cleared first for the same reason: GetVoltageScalingEnabled takes ref parameters,
            // which need assigned values.
            bVoltScaleOnL1 = bVoltScaleOnL2 = bVoltScaleOnL3 = false;
            FormMain.independ.GetVoltageScalingEnabled(ref bVoltScaleOnL1, ref bVoltScaleOnL2, ref bVoltScaleOnL3);
        }
        private void getVoltPtRatio(out double dPtRatioL1, out double dPtRatioL2, out double dPtRatioL3) {
            FormMain.independ.GetVoltageScalingPTR(out dPtRatioL1, out dPtRatioL2, out dPtRatioL3);
        }
        private void getVoltCF(out double dVoltCfL1, out double dVoltCfL2, out double dVoltCfL3) {
            FormMain.independ.GetVoltageScalingCF(out dVoltCfL1, out dVoltCfL2, out dVoltCfL3);
        }

        private void getCurrScaleOnOff(out bool bCurrScaleOnL1, out bool bCurrScaleOnL2, out bool bCurrScaleOnL3) {
            // Cleared first because GetCurrentScalingEnabled takes ref parameters.
            bCurrScaleOnL1 = bCurrScaleOnL2 = bCurrScaleOnL3 = false;
            FormMain.independ.GetCurrentScalingEnabled(ref bCurrScaleOnL1, ref bCurrScaleOnL2, ref bCurrScaleOnL3);
        }
        private void getCurrCtRatio(out double dCtRatioL1, out double dCtRatioL2, out double dCtRatioL3) {
            FormMain.independ.GetCurrentScalingCTR(out dCtRatioL1, out dCtRatioL2, out dCtRatioL3);
        }
        private void getCurrCF(out double dCurrCfL1, out double dCurrCfL2, out double dCurrCfL3) {
            FormMain.independ.GetCurrentScalingCF(out dCurrCfL1, out dCurrCfL2, out dCurrCfL3);
        }
        private void getCurrExtCsRatio(out double dExtCsRatioL1, out double dExtCsRatioL2, out double dExtCsRatioL3) {
            FormMain.independ.GetCurrentScalingECSR(out dExtCsRatioL1, out dExtCsRatioL2, out dExtCsRatioL3);
        }


        public void changeToTesting() {
        }
        /// <summary>
        /// Reacts only to edges. For example, when g_bTesting goes from false to true, bTesting
        /// becomes true and both groups are disabled once; later ticks with testing still true do
        /// nothing until it turns false again.
        /// </summary>
        private void timerGetTesting_Tick(object sender, EventArgs e) {
            if (FormMain.g_bTesting) {
                if (!bTesting) {
                    bTesting = true;
                    enableControlScaling();
                }
            }
            else {
                if (bTesting) {
                    bTesting = false;
                    enableControlScaling();
                }
            }
        }

        //
        // Enabled
        //
        private void enableControlScaling() {
            // During testing both groups are disabled as a whole. Otherwise, per phase: phase
            // adjust needs BNC; PT ratio and voltage CF need voltage scaling; the current checkbox
            // needs Shunt or BNC; CT ratio needs Shunt plus current scaling; current CF needs
            // current scaling plus an enabled checkbox; external CS ratio needs BNC plus current
            // scaling. For example, L1 on Sensor with current scaling checked disables the
            // checkbox and all three current combos.
            if (FormMain.g_bTesting) {
                groupInputSetting.Enabled = false;
                groupScalingSetting.Enabled = false;
            }
            else {
                groupInputSetting.Enabled = true;
                groupScalingSetting.Enabled = true;
                comboViPhaseAdjL1.Enabled     = radioBncL1.Checked;
                comboViPhaseAdjL2.Enabled     = radioBncL2.Checked;
                comboViPhaseAdjL3.Enabled     = radioBncL3.Checked;
                comboPtRatioL1.Enabled        = chkVoltScalingL1.Checked;
                comboPtRatioL2.Enabled        = chkVoltScalingL2.Checked;
                comboPtRatioL3.Enabled        = chkVoltScalingL3.Checked;
                comboVoltCfL1.Enabled         = chkVoltScalingL1.Checked;
                comboVoltCfL2.Enabled         = chkVoltScalingL2.Checked;
                comboVoltCfL3.Enabled         = chkVoltScalingL3.Checked;
                chkCurrScalingL1.Enabled      = radioShuntL1.Checked || radioBncL1.Checked;
                chkCurrScalingL2.Enabled      = radioShuntL2.Checked || radioBncL2.Checked;
                chkCurrScalingL3.Enabled      = radioShuntL3.Checked || radioBncL3.Checked;
                comboCtRatioL1.Enabled        = chkCurrScalingL1.Checked && radioShuntL1.Checked;
                comboCtRatioL2.Enabled        = chkCurrScalingL2.Checked && radioShuntL2.Checked;
                comboCtRatioL3.Enabled        = chkCurrScalingL3.Checked && radioShuntL3.Checked;
                // Reads the Enabled value set a few lines above, so these lines must stay after
                // the chkCurrScaling Enabled assignments.
                comboCurrCfL1.Enabled         = chkCurrScalingL1.Checked && chkCurrScalingL1.Enabled;
                comboCurrCfL2.Enabled         = chkCurrScalingL2.Checked && chkCurrScalingL2.Enabled;
                comboCurrCfL3.Enabled         = chkCurrScalingL3.Checked && chkCurrScalingL3.Enabled;
                comboExtCsRatioL1.Enabled     = radioBncL1.Checked && chkCurrScalingL1.Checked;
                comboExtCsRatioL2.Enabled     = radioBncL2.Checked && chkCurrScalingL2.Checked;
                comboExtCsRatioL3.Enabled     = radioBncL3.Checked && chkCurrScalingL3.Checked;
            }
        }

        /// <summary>
        /// Reads Left and Top as strings, defaulting to "100" when a value is missing, and converts
        /// them with Convert.ToInt32. If the key is absent nothing changes. A non-string or
        /// non-numeric value throws, the exception is swallowed, and the position is not applied.
        /// </summary>
        public void getFormScalingLocationRegistry() {
            int tmp, left, top;
            string newKey = sRegScalingSetting;
            try {
                RegistryKey rkApp = Registry.CurrentUser.OpenSubKey(newKey);
                if (rkApp != null) {
                    //
                    // Get
                    //
                    tmp = Convert.ToInt32((string)rkApp.GetValue("FormScalingLeft", "100"));
                    left = tmp;

                    tmp = Convert.ToInt32((string)rkApp.GetValue("FormScalingTop", "100"));
                    top = tmp;

                    this.Left = left;
                    this.Top = top;
                }
            }
            catch {
            }
        }

        /// <summary>
        /// cmbMax here is the number of history slots per combo (8), not the number of combos. If
        /// the scaling key is missing, all 18 subkeys are created with eight empty values.
        /// Otherwise each subkey's slots "0" to "7" are read in order, each non-empty slot is added
        /// as a list item, and the combo's current text goes through addComboList. Any exception
        /// ends the whole load, and the remaining combos get no history.
        /// </summary>
        public void getScalingRegistry() {
            int i, j;
            RegistryKey rkApp;
            int cmbMax = 8;
            string[] cmbItem = new string[cmbMax];

            try {
                RegistryKey rkAppPath = Registry.CurrentUser.OpenSubKey(sRegScalingSetting);
                if (rkAppPath == null) {
                    // tbCmbScaleSetting.Length (18) is also used to index cmbScaleReg, which
                    // relies on both arrays having the same length.
                    for (i = 0; i < tbCmbScaleSetting.Length; i++) {
                        // key Data
                        rkApp = Registry.CurrentUser.CreateSubKey(sRegScalingSetting + cmbScaleReg[i]);
                        for (j = 0; j < cmbMax; j++) {
                            string sKey = j.ToString();
                            rkApp.SetValue(sKey, "");
                        }
                        rkApp.Close();
                    }
                }
                else {
                    for (i = 0; i < tbCmbScaleSetting.Length; i++) {
                        rkApp = Registry.CurrentUser.OpenSubKey(sRegScalingSetting + cmbScaleReg[i]);
                        for (j = 0; j < cmbMax; j++) {
                            string sKey = j.ToString();
                            cmbItem[j] = (string)rkApp.GetValue(sKey);
                        }
                        for (j = 0; j < cmbMax; j++) {
                            // Empty slots are skipped. For example, slots "1.000", "2.000", "",
                            // ... add two items, in slot order.
                            if (cmbItem[j].Length > 0) {
                                tbCmbScaleSetting[i].Items.Add(cmbItem[j]);
                            }
                        }
                        // Adds the current text, filled from the device by getScaleSetting during
                        // Load, through FormMain.addTextToCombo after the saved items are in
                        // place.
                        addComboList(tbCmbScaleSetting[i]);
                        rkApp.Close();
                    }
                }
                rkAppPath.Close();
            }
            catch {
            }
        }
        /// <summary>
        /// Writes Left and Top as strings, the form getFormScalingLocationRegistry reads back, then
        /// writes slots "0" to "7" for each of the 18 combos. A null slot is written as an empty
        /// string, which getScalingRegistry skips on the next load. CreateSubKey opens a key that
        /// already exists. Exceptions are swallowed, so a failure stops the remaining combos
        /// without notice.
        /// </summary>
        public void setScalingRegistry() {
            int i, j;
            RegistryKey rkAppPath;
            RegistryKey rkApp;
            // Here cmbMax is the number of combos (18); the eight history slots per combo are the
            // literal 8 below.
            int cmbMax = 18;
            string[] cmbItem = new string[8];

            try {
                // path Name
                rkAppPath = Registry.CurrentUser.CreateSubKey(sRegScalingSetting);
                rkAppPath.SetValue("FormScalingLeft", this.Left.ToString());
                rkAppPath.SetValue("FormScalingTop", this.Top.ToString());
                rkAppPath.Close();

                for (i = 0; i < cmbMax; i++) {
                    rkApp = Registry.CurrentUser.CreateSubKey(sRegScalingSetting + cmbScaleReg[i]);

                    // getComboItems returns a new array for each combo, replacing the one
                    // allocated above.
                    cmbItem = getComboItems(i);
                    for (j = 0; j < 8; j++) {
                        // key Name
                        string sKey = j.ToString();

                        // key Data
                        if (cmbItem[j] != null) {
                            rkApp.SetValue(sKey, cmbItem[j]);
                        }
                        else {
                            rkApp.SetValue(sKey, "");
                        }

                    }

                    rkApp.Close();
                }

            }
            catch {
            }
        }

        /// <summary>
        /// Copies the items of tbCmbScaleSetting[nItem] as strings, in list order, into an
        /// eight-slot array, stopping at the first null item. Slots past the last copied item stay
        /// null, which setScalingRegistry turns into empty values.
        /// </summary>
        private string[] getComboItems(int nItem) {
            int tbMax = 8;
            string[] s = new string[tbMax];

            ComboBox [] combo = new ComboBox[18];
            combo[nItem] = tbCmbScaleSetting[nItem];

            {
                int i;
                int cnt = combo[nItem].Items.Count;
                for (i = 0; i < cnt; i++)
                {
                    if (combo[nItem].Items[i] == null) break;

                    s[i] = combo[nItem].Items[i].ToString();
                }
            }
            return s;
        }

        /// <summary>
        /// Hands the combo to FormMain.addTextToCombo with FormMain.g_bCmbIndexChanged set to this
        /// form's flag, then clears both. A later commit made by typing therefore is not treated as
        /// a list pick.
        /// </summary>
        private void addComboList(ComboBox cmb) {
            FormMain.g_bCmbIndexChanged = bCmbIndexChanged;
            FormMain.addTextToCombo(cmb);
            FormMain.g_bCmbIndexChanged = bCmbIndexChanged = false;
        }

        //
        // Convert
        // 
        private double getStrToDbl(string sText) {
            // Parsing rules, including the result for text that is not a number, are those of
            // FormMain.getStrToDbl; the range checks in the handlers act on whatever it returns.
            return FormMain.getStrToDbl(sText);
        }

        private int getStrToInt(string sText) {
            return FormMain.getStrToInt(sText);
        }

        /// <summary>
        /// Turns a button word into flags by upper-casing it and matching substrings. For example,
        /// "YesNo" becomes "YESNO", which sets bYes and bno and leaves OK and Cancel off. nTime is
        /// 0 for this overload.
        /// </summary>
        public DialogResult showMessage(string sImage, string msg, string sBtn) {
            sBtn = sBtn.ToUpper();
            bool bOk = sBtn.Contains("OK");
            bool bCan = sBtn.Contains("CANCEL");
            bool bYes = sBtn.Contains("YES");
            bool bno = sBtn.Contains("NO");
            int nTime = 0;
            DialogResult ret = FormMain.showFormDialog(sImage, msg, bOk, bCan, bYes, bno, nTime);
            return ret;
        }
        /// <summary>
        /// Sets no button flags and passes nTime through. The Sensor click path calls it with 1.
        /// </summary>
        public DialogResult showMessage(string sImage, string msg, int nTime) {
            bool bOk = false;
            bool bCan = false;
            bool bYes = false;
            bool bno = false;
            DialogResult ret = FormMain.showFormDialog(sImage, msg, bOk, bCan, bYes, bno, nTime);
            return ret;
        }

    }
}
