/*
 * Exercises the capture window's supply, reference-impedance, scaling, view, help and exit
 * features against simulated instruments. SimInstrument, indexed by command header, holds what
 * each VISA address was last sent, and Cdio.Input and Cdio.Output are the DIO board's input and
 * output bytes. Start writes the registry values the program reads at launch, runs the opening
 * form and builds a new FormMain. Dialogs are answered through Dialogs.Answer and their texts
 * collected in Dialogs.Seen. Registry values, kha and the static flags outlive each test, so
 * Dispose and the finally blocks put them back.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CdioCs;
using HarmoCapture3;
using Ivi.Visa.Interop;
using Kikusui.KikusuiKha3.Interop;
using Microsoft.Win32;
using Xunit;
using FormMain = HarmoCapture3.FormMain;

namespace Tests
{
    public class HarmoDeviceTests : IDisposable
    {
        /// <summary>
        /// Key is the registry key the program reads its settings from; Analyser and Supply are the
        /// VISA addresses of the simulated instruments that Start writes into it.
        /// </summary>
        const string Key = @"Software\Kikusui\HarmoCapture3", Analyser = "USB0::0x0000::0x0001::KHA-SIM::INSTR", Supply = "USB0::0x0000::0x0002::PCR-SIM::INSTR";

        // As Program builds it; with `pcr` the supply is to be used directly from the start.
        static FormMain Start(bool pcr = false)
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Key))
            {
                k.SetValue("KhaVisaAdrs", Analyser);
                k.SetValue("PcrUse", pcr.ToString());
                k.SetValue("PcrVisaAdrs", Supply);
                // The direct method is written every time, so a supply that is in use from the
                // start is connected directly.
                k.SetValue("PcrConnectMethodDirect", "True");
            }
            // Drops any saved reference-impedance settings so no test inherits them; false avoids
            // an error when the key is absent.
            Registry.CurrentUser.DeleteSubKeyTree(Key + @"\RefImpedance", false);
            // 0x09 sets the line-power bit 0x01 and the remote bit 0x08, which is the quiet input
            // state the polling handler expects.
            Cdio.Input = 0x09;
            Dialogs.AnswerAll();
            // Run returns only after the opening form has closed, so whatever that form sets up is
            // complete before FormMain is built.
            Application.Run(new FormOpening());
            FormMain f = new FormMain();
            f.Show();
            // Dialogs shown during start-up are discarded, so each test counts only its own.
            Dialogs.Seen.Clear();
            return f;
        }

        // Leaves the remote setting and the analyser's standard as the other tests expect them.
        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(Key + @"\RefImpedance", false);
            FormMain.kha.Harm32.LimitationStandard = "IEC 61000-3-2 Ed3.0A2";
        }

        static T C<T>(object form, string name) { return Dialogs.Field<T>(form, name); }
        /// <summary>
        /// OnClick is protected, so it is invoked by reflection; it raises Click just as a user's
        /// click would.
        /// </summary>
        static void Click(object form, string name) { Dialogs.Call(C<Control>(form, name), "OnClick", EventArgs.Empty); }

        // The "Use" radio opens the supply settings, answered with this address and mode.
        static void UseSupply(FormMain f, string address, bool direct, bool baud9600 = false)
        {
            // Any dialog other than the supply settings is closed without an answer. The settings
            // form gets the address, connection and baud choices and is confirmed with OK.
            Dialogs.Answer = d =>
            {
                if (!(d is FormPcrConfig)) { d.Close(); return; }
                C<ComboBox>(d, "comboPcrVisaResource").Text = address;
                C<RadioButton>(d, direct ? "radioDirectConnect" : "radioViaKHA3000").Checked = true;
                C<RadioButton>(d, baud9600 ? "radio9600" : "radio19200").Checked = true;
                Click(d, "buttonOK");
            };
            // Clicking the Use radio is what opens the settings form that the answer above fills
            // in.
            Click(f, "radioPcrUse");
        }

        // JIS 3-2 with the DIO board under remote control, as after one polling tick.
        static void Remote(FormMain f)
        {
            Click(f, "radioHaStd_Jis61000_3_2_2005");
            C<ComboBox>(f, "comboHa32_RefImpeDioDevName").SelectedIndex = 0;
            // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so its
            // handler is called by hand to take the device.
            Dialogs.Call(f, "comboBox_Ha3_2_DeviceName_SelectionChangeCommitted", null, EventArgs.Empty);
            Click(f, "radioHaJis32RefImpeRemote");
            Dialogs.Call(f, "timerDio_Tick", null, EventArgs.Empty);
        }

        [Fact]
        public void PcrConfigDirectSendsThePanelSettingsAndReadsThemBack()
        {
            using (FormMain f = Start())
            {
                UseSupply(f, Supply, true);
                Assert.True(f.bPcrDirect());
                Assert.Equal("PCR000LE", f.sPcrdiModel);
                Click(f, "radioPcrFreq60");
                Click(f, "radioPcrVRange200");
                C<ComboBox>(f, "cmbPcrVoltPhase").Text = "120";
                Dialogs.Call(f, "cmbPcrVoltPhase_Leave", null, EventArgs.Empty);
                Click(f, "chkPcrOnPhaseFree");
                Click(f, "radioPcrOutOn");
                SimInstrument pcr = SimInstrument.Find(Supply);
                // Each header is looked up in what the supply last received. On this model the 200
                // V range button sends 300, the phase box value goes out as VOLT 120.0, and
                // phase-free gives ON 1 and level 0.
                Assert.Equal(new[] { "1", "60", "300", "120.0", "1", "0" }, new[] { "OUTP", "FREQ", "VOLT:RANG", "VOLT", "OUTP:PHAS:ON", "OUTP:PHAS:ON:LEV" }.Select(h => pcr[h]));
                Assert.Equal(Tuple.Create(true, 60, 300, 120.0, 0), Tuple.Create(f.qPcrOut(), f.qPcrFreq(), f.qPcrVRange(), f.qPcrVolt(), f.qPcrOnPhase()));
                // Turning the output off and choosing Don't Use leaves the supply off and
                // disconnected for later tests.
                Click(f, "radioPcrOutOff");
                Click(f, "radioPcrDontUse");
                Assert.False(f.bPcrDirect());
            }
        }

        [Fact]
        public void PcrConfigViaTheAnalyserDrivesItsSource()
        {
            using (FormMain f = Start())
            {
                // With no address and the via-analyser option, the supply is driven through the
                // analyser's pcr object, so the settings show up in its properties.
                UseSupply(f, "", false);
                Assert.True(f.bPcrViaKha3000());
                Click(f, "radioPcrFreq60");
                Click(f, "radioPcrOutOn");
                Assert.True(FormMain.pcr.OutputEnabled);
                Assert.Equal(60, FormMain.pcr.Frequency);
                Click(f, "radioPcrOutOff");
                Click(f, "radioPcrDontUse");
                Assert.False(FormMain.pcr.Enabled);
            }
        }

        [Fact]
        public void SerialSupplyGetsTheChosenSerialSettings()
        {
            // The variable is set only for this test and cleared in finally, so later tests do not
            // get an ASRL serial address.
            Environment.SetEnvironmentVariable("VISA_SIM_SUPPLY", "ASRL3::INSTR");
            try
            {
                using (FormMain f = Start())
                {
                    UseSupply(f, "ASRL3::INSTR", true, baud9600: true);
                    // A serial address gives a serial session, and the 9600 choice must produce
                    // 9600 baud, 8 data bits and XON/XOFF flow control.
                    ISerial s = (ISerial)f.pcrDirect;
                    Assert.Equal(Tuple.Create(9600, 8, SerialFlowControl.SerialFlowXonXoff), Tuple.Create(s.BaudRate, s.DataBits, s.FlowControl));
                    Click(f, "radioPcrDontUse");
                }
            }
            finally { Environment.SetEnvironmentVariable("VISA_SIM_SUPPLY", null); }
        }

        // Each model type has its own command set; the stand-in keeps what it is sent, so every
        // query reads back the matching setting.
        [Fact]
        public void PcrRepliesAreParsedInTheModelsCommandSet()
        {
            using (FormMain f = Start(pcr: true))
            {
                // Model names map to type numbers: LE 1, WE 4, LA 2, L and W both 3, and an
                // unknown name 0.
                Assert.Equal(new[] { 1, 4, 2, 3, 3, 0 }, new[] { "PCR000LE", "PCR000WE", "PCR000LA", "PCR000L", "PCR000W", "OTHER" }.Select(m => { f.sPcrdiModel = m; return f.getPcrType(); }));
                // Only the model text changes between rounds. The WE type reads the 200 V range
                // back as 300, while the others read it as 200.
                foreach (string model in new[] { "PCR000WE", "PCR000LA", "PCR000L" })
                {
                    f.sPcrdiModel = model;
                    f.pcrVRange(200);
                    f.pcrOnPhase(-1);
                    f.pcrFreq(60);
                    Assert.Equal(Tuple.Create(model.EndsWith("WE") ? 300 : 200, -1, 60), Tuple.Create(f.qPcrVRange(), f.qPcrOnPhase(), f.qPcrFreq()));
                }
                // A raw command written with pcrWt must still show up in the output query.
                f.pcrWt("OUT 001");
                Assert.True(f.qPcrOut());
                f.sPcrdiModel = "PCR000LE";
                Assert.Equal("AC", f.qPcrAcDc());
            }
        }

        [Fact]
        public void ReferenceImpedanceIsSwitchedOverTheDioBoard()
        {
            using (FormMain f = Start())
            {
                Remote(f);
                Assert.Equal("DIO000", C<ComboBox>(f, "comboHa32_RefImpeDioDevName").Text);
                Click(f, "radioHaJis32RefImpeZ1");
                SimInstrument kha = SimInstrument.Find(Analyser);
                // Z1 gives output byte 0x41 and turns the analyser's 3-2 reference impedance on
                // with value 1. Z2 for 3-3 gives 0x42 and value 2; the two bytes differ only in
                // the low bits, with 0x40 set in both.
                Assert.Equal(Tuple.Create((byte)0x41, "ON", "1"), Tuple.Create(Cdio.Output[0], kha["HARM:IEC32:RIMP:STAT"], kha["HARM:IEC32:RIMP:VAL"]));
                Click(f, "radioVf33RefImpeZ2");
                Assert.Equal(Tuple.Create((byte)0x42, "2"), Tuple.Create(Cdio.Output[0], kha["VFL:RIMP:VAL"]));
                // Manual control clears the output byte and stops the polling timer.
                Click(f, "radioHaJis32RefImpeManual");
                Assert.Equal(0, Cdio.Output[0]);
                Assert.False(C<Timer>(f, "timerDio").Enabled);
                Click(f, "radioHaJis32RefImpeBypass");
                Assert.Equal("OFF", kha["HARM:IEC32:RIMP:STAT"]);
            }
        }

        // Polling: overheat (0x04) and no line power (0x01 clear) warn; remote (0x08) may be
        // missed once, the second miss warns and goes back to manual; 0x40/0x80 set mean no Z4-Z5/Z3.
        [Fact]
        public void DioPollingActsOnTheInputBits()
        {
            using (FormMain f = Start())
            {
                Remote(f);
                Click(f, "radioHaJis32RefImpeBypass");
                // 0x0D is remote, overheat and line power, which gives one warning for overheat.
                // 0x08 is remote without line power, which gives a second. 0xC9 adds 0x80 and 0x40
                // to remote and power and gives no warning, so the count stays at 2.
                foreach (byte input in new byte[] { 0x0D, 0x08, 0xC9 })
                {
                    Cdio.Input = input;
                    Dialogs.Call(f, "timerDio_Tick", null, EventArgs.Empty);
                }
                Assert.Equal(2, Dialogs.Seen.Count);
                Assert.False(C<bool>(f, "g_bMODEL_75A") || C<bool>(f, "g_bMODEL_JF"));
                // 0x01 keeps line power but drops remote. The first such tick is let pass with the
                // radio still on Remote; the second gives the third warning, switches to Manual
                // and stops the timer.
                Cdio.Input = 0x01;
                Dialogs.Call(f, "timerDio_Tick", null, EventArgs.Empty);
                Assert.True(C<RadioButton>(f, "radioHaJis32RefImpeRemote").Checked);
                Dialogs.Call(f, "timerDio_Tick", null, EventArgs.Empty);
                Assert.Equal(3, Dialogs.Seen.Count);
                Assert.True(C<RadioButton>(f, "radioHaJis32RefImpeManual").Checked);
                Assert.False(C<Timer>(f, "timerDio").Enabled);
            }
        }

        [Fact]
        public void ScalingIsSentAndReadBack()
        {
            using (FormMain f = Start())
            {
                Dialogs.Call(f, "toolBarScaling_Click", null, EventArgs.Empty);
                FormScaling s = f.Scaling;
                Click(s, "radioSencerL1");
                C<CheckBox>(s, "chkVoltScalingL1").Checked = true;
                C<ComboBox>(s, "comboPtRatioL1").Text = "2.5";
                // The typed ratio is taken only when the box is left, so its Leave handler is
                // called after the text is set.
                Dialogs.Call(s, "comboPtRatioL1_Leave", null, EventArgs.Empty);
                KikusuiKha3_InputTerminalEnum t1 = 0, t2 = 0, t3 = 0;
                bool v1 = false, v2 = false, v3 = false;
                double p1, p2, p3;
                FormMain.independ.GetCurrentTerminal(ref t1, ref t2, ref t3);
                FormMain.independ.GetVoltageScalingEnabled(ref v1, ref v2, ref v3);
                FormMain.independ.GetVoltageScalingPTR(out p1, out p2, out p3);
                // L1 must be on the sensor terminal with scaling on and a ratio of 2.5, while L2's
                // ratio stays at 1.0.
                Assert.Equal(Tuple.Create(KikusuiKha3_InputTerminalEnum.KikusuiKha3_InputTerminalEnum_Sensor, true, 2.5, 1.0), Tuple.Create(t1, v1, p1, p2));
                Click(s, "btnClose");
                // A ratio set directly on the instrument must appear in the box after
                // getScaleSetting reads it, written with three decimals.
                FormMain.independ.SetVoltageScalingPTR(4, 1, 1);
                Dialogs.Call(f, "toolBarScaling_Click", null, EventArgs.Empty);
                s.getScaleSetting();
                Assert.Equal("4.000", C<ComboBox>(s, "comboPtRatioL1").Text);
                // Choosing the shunt terminal again leaves L1 as the other tests expect.
                Click(s, "radioShuntL1");
                Click(s, "btnClose");
            }
        }

        [Fact]
        public void ViewButtonOpensTheViewSettingsWithTheMeasurementItems()
        {
            using (FormMain f = Start())
            {
                C<ToolStripButton>(f, "toolBarView").PerformClick();
                // The view form opens without blocking, so it is found among the open forms;
                // Single fails if there are none or two.
                FormView v = Application.OpenForms.OfType<FormView>().Single();
                DataGridView mon = C<DataGridView>(f, "gridMon"), list = C<DataGridView>(v, "gridHaViewArea1MeasList");
                // The HA list's first 14 names must equal the monitor grid's first column; entry
                // 14 and the VF list's entry 10 must come from MeasHa and MeasVf.
                Assert.Equal(Enumerable.Range(0, 14).Select(i => mon.Rows[i].Cells[0].Value), Enumerable.Range(0, 14).Select(i => list.Rows[i].Cells[1].Value));
                Assert.Equal(FormMain.MeasHa[14], list.Rows[14].Cells[1].Value);
                Assert.Equal(FormMain.MeasVf[10], C<DataGridView>(v, "gridVfViewArea1MeasList").Rows[10].Cells[1].Value);
                v.Close();
            }
        }

        [Fact]
        public void HelpShowsTheManualsMessageOrTheManualAndTheAbout()
        {
            using (FormMain f = Start())
            {
                Dialogs.Call(f, "menuHelp_UsersManual_j_Click", null, EventArgs.Empty);
                Assert.Contains("HarmoCapture3_J", Dialogs.Seen.Single());
                string pdf = Path.Combine(Application.StartupPath, "HarmoCapture3_E_test.pdf");
                // An empty PDF is put in the program folder so the second manual entry has a file
                // to open; finally deletes it whatever the handler does.
                File.WriteAllText(pdf, "");
                try { Dialogs.Call(f, "menuHelp_UsersManual_e_Click", null, EventArgs.Empty); }
                finally { File.Delete(pdf); }
                string version = null;
                Exception link = null;
                // The About form is answered by reading its version label and clicking its link;
                // any exception from the link is kept and checked once the form has closed.
                Dialogs.Answer = d =>
                {
                    version = C<Label>(d, "lblVersion").Text;
                    try { Dialogs.Call(d, "linkLabel_LinkClicked", null, null); }
                    catch (Exception e) { link = e; }
                    d.Close();
                };
                Dialogs.Call(f, "menuHelp_About_Click", null, EventArgs.Empty);
                Assert.StartsWith("HarmoCapture3  Ver", version);
                // No program takes the web link here: the About window stays.
                Assert.Null(link);
            }
        }

        [Fact]
        public void ExitAsksAboutTheTestAndTheSupplyThenReleasesEverything()
        {
            // There is no using block here, because the exit handler closes the form itself.
            FormMain f = Start(pcr: true);
            Remote(f);
            Click(f, "radioHaJis32RefImpeBypass");
            f.pcrOut(true);
            // With the test flag set and the output on, exit asks about both, which gives two
            // dialogs. The static flag is cleared in finally.
            FormMain.g_bTesting = true;
            try { Dialogs.Call(f, "menuFile_Exit_Click", null, EventArgs.Empty); }
            finally { FormMain.g_bTesting = false; }
            Assert.Equal(2, Dialogs.Seen.Count);
            // Exit must leave the output byte at 0x80 and the analyser uninitialized, and must
            // have saved the remote control choice and the supply use to the registry.
            Assert.Equal(0x80, Cdio.Output[0]);
            Assert.False(FormMain.kha.Initialized);
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(Key + @"\RefImpedance"))
                Assert.Equal("Remote", k.GetValue("Control"));
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(Key))
                Assert.Equal("True", k.GetValue("PcrUse"));
        }
    }
}
