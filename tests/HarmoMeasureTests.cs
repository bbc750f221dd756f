/*
 * Runs the capture program's main form against a simulated analyser, started as Program starts it,
 * and checks what menu, radio and combo handlers push to the analyser, show or save. Handlers are
 * called by reflection, and modal dialogs are answered through Dialogs.Answer, with their texts
 * kept in Dialogs.Seen for the assertions. FormMain.kha and the simulated instrument outlive each
 * test, so Dispose puts back the standards, class, power, function, range and PLL source the tests
 * change. Start resets the registry values the form reads. Long jobs are awaited with Until, which
 * pumps messages while it polls.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HarmoCapture3;
using Ivi.Visa.Interop;
using KHADATACONV3Lib;
using Kikusui.KikusuiKha3.Interop;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class HarmoMeasureTests : IDisposable
    {
        // The simulated analyser outlives the test: what the tests change is put back.
        public void Dispose()
        {
            FormMain.kha.Harm32.LimitationStandard = "IEC 61000-3-2 Ed3.0A2";
            FormMain.kha.Vfl33.LimitationStandard = "IEC 61000-3-3(Pst Auto)";
            FormMain.kha.Harm32.Class = KikusuiKha3_ClassEnum.KikusuiKha3_ClassEnum_A;
            FormMain.kha.Harm32.PowerDefinition = KikusuiKha3_PowerDefinitionEnum.KikusuiKha3_PowerDefinitionEnum_Meas;
            FormMain.kha.Harm32.PowerLevel = 1000;
            FormMain.kha.Harm32.NominalVoltage = 230;
            FormMain.kha.Configuration.Function = KikusuiKha3_FunctionEnum.KikusuiKha3_FunctionEnum_Ha;
            FormMain.kha.Configuration.VoltageRangeAuto = true;
            FormMain.kha.Configuration.PllSource = KikusuiKha3_PllSourceEnum.KikusuiKha3_PllSource_Volt1;
            // Reference impedance is switched off and zeroed by direct commands over a separate
            // VISA session to the simulated instrument, which is closed afterwards.
            IMessage m = (IMessage)new ResourceManagerClass().Open("USB0::0x0000::0x0001::KHA-SIM::INSTR", AccessMode.NO_LOCK, 0, "");
            foreach (string c in new[] { "HARM:IEC32:RIMP:STAT OFF", "HARM:IEC32:RIMP:VAL 0", "VFL:RIMP:STAT OFF", "VFL:RIMP:VAL 0" })
                m.WriteString(c);
            m.Close();
        }

        // As Program builds it, on the simulated analyser, with no supply or DIO network in use.
        static FormMain Start()
        {
            // Points the program at the simulated analyser and turns off supply use before the
            // opening form reads these values.
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(FormMain.g_sRegKey))
            {
                k.SetValue("KhaVisaAdrs", "USB0::0x0000::0x0001::KHA-SIM::INSTR");
                k.SetValue("PcrUse", "False");
            }
            // Removed so that no reference impedance values left by earlier tests are present for
            // the new form.
            Registry.CurrentUser.DeleteSubKeyTree(FormMain.g_sRegKey + @"\RefImpedance", false);
            Dialogs.AnswerAll();
            // Application.Run pumps messages until the opening form closes, and that form is where
            // the analyser connection is made.
            Application.Run(new FormOpening());
            FormMain f = new FormMain();
            f.Show();
            // Returns only once the form holds its first AC voltage reading, so every test starts
            // with monitoring data in place.
            Until(() => f.stMeas.dVoltAC != null);
            return f;
        }

        static void Click(FormMain f, string handler) { Dialogs.Call(f, handler, null, EventArgs.Empty); }

        // A click on a radio as the control makes it (AutoCheck, then its Click handlers).
        static void Choose(FormMain f, string radio) { Dialogs.Call(Dialogs.Field<RadioButton>(f, radio), "OnClick", EventArgs.Empty); }

        static void Until(Func<bool> done)
        {
            Stopwatch w = Stopwatch.StartNew();
            // Polls for up to 60 s, pumping messages between 20 ms sleeps so that form timers and
            // the dialog-answering timer keep running on this thread.
            while (!done() && w.ElapsedMilliseconds < 60000) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            // On timeout, the failure message lists every dialog text seen so far.
            Assert.True(done(), string.Join(" | ", Dialogs.Seen));
        }

        // Answers the program's dialogs: FormDialog and FormManualNext by `reply`, the file dialog
        // `fileDialog` with `path`, any other form with OK; their texts go to Dialogs.Seen.
        static void Answer(FormMain f, string fileDialog, string path, Func<string, DialogResult> reply)
        {
            // FormDialog replies are chosen from the message text, while FormManualNext passes the
            // fixed string next, so one reply function can tell the two apart.
            Dialogs.Answer = d =>
            {
                if (d is FormDialog) { string m = Dialogs.Field<string>(d, "sMsg"); Dialogs.Seen.Add(m); d.DialogResult = reply(m); }
                else if (d is FormManualNext) { Dialogs.Seen.Add(((FormManualNext)d).lblMsg.Text); d.DialogResult = reply("next"); }
                else if (d.GetType().Name == "DialogForm")
                {
                    // A file dialog's form is answered by typing into FileDialog's private name
                    // box and pressing its open/save button. Both are reached by reflection on
                    // FileDialog's own fields.
                    FileDialog s = Dialogs.Field<FileDialog>(f, fileDialog);
                    Func<string, object> c = n => typeof(FileDialog).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(s);
                    ((ComboBox)c("fileNameComboBox")).Text = path;
                    ((Button)c("openSaveButton")).PerformClick();
                }
                else if (d is FormResultInfo) { Dialogs.Seen.Add("Difference " + Dialogs.Field<Label>(d, "valueDeff1").Text); d.DialogResult = DialogResult.OK; }
                else { Dialogs.Seen.Add(d.GetType().Name); d.DialogResult = DialogResult.OK; }
            };
        }

        static void Time(FormMain f, string box, string m, string s, int min, int max)
        {
            ComboBox cm = Dialogs.Field<ComboBox>(f, box + "Min"), cs = Dialogs.Field<ComboBox>(f, box + "Sec");
            cm.Text = m;
            cs.Text = s;
            // Calls the form's range check with the typed minutes and seconds and the allowed
            // seconds, min to max.
            Dialogs.Call(f, "fixMeasurementTime", cm, cs, min, max);
        }

        /// <summary>
        /// The file is deleted first, so a later File.Exists turns true only once the program has
        /// written it.
        /// </summary>
        static string Tmp(string name) { string p = Path.Combine(Path.GetTempPath(), name); File.Delete(p); return p; }

        [Fact]
        public void SettingsArePushedAndReadBack()
        {
            using (FormMain f = Start())
            {
                Click(f, "largeBtnVf_Click");
                Choose(f, "radioVfStd_Iec61000_3_11");
                Choose(f, "radioVf311_Ztest");
                // The clicks reach the analyser at once: the function, standard and impedance
                // definition are read back from the driver.
                Assert.Equal(KikusuiKha3_FunctionEnum.KikusuiKha3_FunctionEnum_Vf, FormMain.kha.Configuration.Function);
                Assert.Equal("IEC 61000-3-11 Ed1.0", FormMain.kha.Vfl311.LimitationStandard);
                Assert.Equal(KikusuiKha3_TestImpedanceDefinitionEnum.KikusuiKha3_TestImpedanceDefinition_JpRefImp170AB, FormMain.kha.Vfl311.TestImpedanceDefinition);
                Click(f, "largeBtnHa_Click");
                Choose(f, "radioHaStd_Iec61000_3_12_2011");
                Assert.Equal("IEC 61000-3-12 2011", FormMain.kha.Harm312.LimitationStandard);
                Choose(f, "radioHaStd_Jis61000_3_2_2011");
                Assert.Equal("JIS 61000-3-2 2011", FormMain.kha.Harm32.LimitationStandard);
                // With monitoring stopped, the standard is changed on the analyser itself.
                // Restarting monitoring must make the window read it back into its radios.
                Click(f, "toolBarNotMon_Click");
                FormMain.kha.Harm32.LimitationStandard = "JIS 61000-3-2 2011";
                Click(f, "toolBarMon_Click");
                Assert.True(Dialogs.Field<RadioButton>(f, "radioHaStd_Jis61000_3_2_2011").Checked);
                Click(f, "menuTest_WiringMethod_3P4W_Click");
                Click(f, "menuTest_ChLink_Independ_Click");
                double[] was = new double[3], now = new double[3];
                // With 3P4W wiring and independent channels, ranges are read before and after
                // picking 600V for L1. Only L1 may change.
                FormMain.independ.GetVoltageRange(ref was[0], ref was[1], ref was[2]);
                Dialogs.Field<ComboBox>(f, "cmbVoltRangeL1").SelectedItem = "600V";
                FormMain.independ.GetVoltageRange(ref now[0], ref now[1], ref now[2]);
                // Linkage and single-phase wiring are put back before the assertion, so the shared
                // analyser is restored even when the assertion fails.
                Click(f, "menuTest_ChLink_Linkage_Click");
                Click(f, "menuTest_WiringMethod_1P2W_Click");
                Assert.Equal(new[] { 600, was[1], was[2] }, now);
            }
        }

        [Fact]
        public void MonitorFillsTheGridUntilStopped()
        {
            using (FormMain f = Start())
            {
                Click(f, "toolBarNotMon_Click");
                // Stopping monitoring disables the form's polling timer.
                Assert.False(Dialogs.Field<Timer>(f, "timerMon").Enabled);
                DataGridView grid = Dialogs.Field<DataGridView>(f, "gridMon");
                // Blanking the voltage cell means the wait below can only be met by a fresh
                // reading.
                grid.Rows[0].Cells[1].Value = "";
                // The simulated supply follows the nominal voltage set in the window.
                Choose(f, "radioHa3_2_NomVoltSpec");
                Dialogs.Field<ComboBox>(f, "cmbHa3_2_NomVolt").Text = "120";
                // Calling the Leave handler applies the typed voltage, as leaving the combo would.
                Click(f, "cmbHa3_2_NomVolt_Leave");
                Click(f, "toolBarMon_Click");
                // A 120 V nominal voltage must appear in the first row's voltage cell as 120.00 V.
                Until(() => "120.00 V".Equals(grid.Rows[0].Cells[1].Value?.ToString().Trim()));
            }
        }

        // In the analyser's Repeat function a JIS start with a reference impedance needs an AC
        // power confirmation first, then asks whether to use its data.
        [Fact]
        public void AcPowerConfirmationGatesRepeatStartsAndDcOffsetIsConfirmed()
        {
            using (FormMain f = Start())
            {
                Click(f, "largeBtnHa_Click");
                Choose(f, "radioHaStd_Jis61000_3_2_2011");
                // JIS with reference impedance Z1, while the analyser is switched to its Repeat
                // function directly through the driver.
                f.radioHaJis32RefImpeZ1.Checked = true;
                FormMain.kha.Configuration.Function = KikusuiKha3_FunctionEnum.KikusuiKha3_Function_Repeat;
                // Every dialog gets OK except the question about the last AC power data, which is
                // answered No.
                Answer(f, null, null, m => m.Contains("last AC power") ? DialogResult.No : DialogResult.OK);
                try
                {
                    // This start is refused: the AC power confirmation has to be run first.
                    Click(f, "menuTest_StartTest_Click");
                    // The confirmation runs and passes, which counts once in nAcPowerConfCount.
                    Click(f, "toolBarAcPower_Click");
                    // Now the start asks about the last AC power data. The No answer leaves no
                    // test running, as asserted below.
                    Click(f, "menuTest_StartTest_Click");
                }
                finally { FormMain.kha.Configuration.Function = KikusuiKha3_FunctionEnum.KikusuiKha3_FunctionEnum_Ha; }
                // Runs after the finally above has set the function back to harmonics.
                Click(f, "toolBarDcOffset_Click");
                Assert.Equal(1, f.nAcPowerConfCount);
                Assert.False(FormMain.meas.QueryState(KikusuiKha3_StateEnum.kkKha3StateTestOnPeriod));
                string[] seen = { "Run the AC power confirmation", "test result: Pass", "last AC power", "DC offset adjustment finished" };
                // Each seen text is mapped to the first key it contains, and texts with no key are
                // dropped, so the assertion checks that these four messages appear in this order.
                Assert.Equal(seen, Dialogs.Seen.Select(m => seen.FirstOrDefault(m.Contains)).Where(m => m != null));
            }
        }

        [Fact]
        public void HarmonicsTestRunsToItsJudgementAndIsSaved()
        {
            string path = Tmp("ha-test.hr3");
            double start;
            using (FormMain f = Start())
            {
                Click(f, "largeBtnHa_Click");
                Choose(f, "radioHaStd_Iec61000_3_2_Ed30A2");
                Choose(f, "radioHa3_2_ClassD");
                Choose(f, "radioHa3_2_DefiPowSpec");
                Dialogs.Field<ComboBox>(f, "cmbHa3_2_SpecDefiPow").Text = "800";
                Click(f, "cmbHa3_2_DefiPowSpec_Leave");
                // 5 s lies inside the 1 to 600 s range and keeps the run short.
                Time(f, "cmbHa3_2_MeasTime", "0", "5", 1, 600);
                // The save question gets Yes, and the save file dialog gets path.
                Answer(f, "saveFileDialogResult", path, m => m.Contains("Save the result") ? DialogResult.Yes : DialogResult.OK);
                Click(f, "menuTest_StartTest_Click");
                // Waits until the result file exists and the form has finished loading the result.
                Until(() => File.Exists(path) && !f.g_bResultLoading);
                Assert.Contains(Dialogs.Seen, m => m.Contains("Result: Pass"));
                // The form's real power reading gives the first expected difference.
                start = f.stMeas.dTotalPowReal;
            }
            // The saved file is read back through the data converter library: header, test
            // conditions and test result.
            IKha k = new KhaClassFactoryClass().OpenByFile(path);
            KHADATACONV_COMMON_HEAD h = default(KHADATACONV_COMMON_HEAD);
            k.GetHead(ref h);
            KHADATACONV_HR_TESTCOND_IEC32 c = default(KHADATACONV_HR_TESTCOND_IEC32);
            ((IKhaHarm32)k).GetTestCond(ref c);
            KHADATACONV_HR_TESTRESULT_IEC32 r = default(KHADATACONV_HR_TESTRESULT_IEC32);
            ((IKhaHarm32)k).GetTestResult(ref r);
            // The file must keep the standard type, the 5 s time and the 800 W specified power set
            // in the window.
            Assert.Equal(4, h.iLmtStdType);
            Assert.Equal(5, c.iMeasTime);
            Assert.Equal(800, c.dPowerLevel);
            // The specified 800 W against the measured power (the reading at the start, the result's maximum), in % of the measured.
            Func<double, string> diff = w => "Difference " + ((800 - w) / w * 100).ToString("f1") + "%";
            // For example, a 1000 W reading gives (800 - 1000) / 1000 * 100 = -20, shown as
            // Difference -20.0%. Both FormResultInfo texts must match in this order.
            Assert.Equal(new[] { diff(start), diff(r.head.dTotalPowMax) }, Dialogs.Seen.Where(m => m.StartsWith("Difference")));
        }

        [Fact]
        public void ManualSwitchingWaitsBetweenSegmentsAndSavesTheFlickerResult()
        {
            string path = Tmp("vf-manual.vr3");
            Registry.CurrentUser.DeleteSubKeyTree(FormMain.g_sRegKey + @"\Vf33_dMeasCnt", false);    // the list as the window offers it
            using (FormMain f = Start())
            {
                Click(f, "largeBtnVf_Click");
                Choose(f, "radioVfStd_Iec61000_3_3_Manu");
                // 30 s is the lowest time allowed in the manual 3-3 range of 30 to 180 s.
                Time(f, "cmbVf3_3_dMeasTime", "0", "30", 30, 180);
                // Each listed d count is taken (a refused one snaps back), then 3 typed in.
                ComboBox count = Dialogs.Field<ComboBox>(f, "cmbVf3_3_dMeasCnt");
                // Selecting each listed count checks that the combo accepts every item it offers.
                foreach (string n in count.Items)
                {
                    count.SelectedItem = n;
                    Assert.Equal(n, count.Text);
                }
                count.Text = "3";
                Click(f, "cmbVf3_3_dMeasCnt_Leave");
                int retries = 1;
                // The first next-segment prompt is answered Retry and every later one OK. The save
                // question gets Yes.
                Answer(f, "saveFileDialogResult", path, m => m == "next" ? (retries-- > 0 ? DialogResult.Retry : DialogResult.OK) : m.Contains("Save the result") ? DialogResult.Yes : DialogResult.OK);
                Click(f, "menuTest_StartTest_Click");
                Until(() => File.Exists(path) && !f.g_bResultLoading);
                // The segment prompts and the final prompt together must come to four.
                Assert.Equal(4, Dialogs.Seen.Count(m => m.StartsWith("Waiting for the next segment") || m.StartsWith("All segments")));
            }
            IKha k = new KhaClassFactoryClass().OpenByFile(path);
            KHADATACONV_COMMON_HEAD h = default(KHADATACONV_COMMON_HEAD);
            k.GetHead(ref h);
            KHADATACONV_VR_TESTRESULT r = default(KHADATACONV_VR_TESTRESULT);
            ((IKhaVfl)k).GetTestResult(ref r);
            Assert.Equal(1, h.iLmtStdType);
            // The saved flicker result holds the three segments typed in.
            Assert.Equal(3, r.head.lNumSegment);
        }

        [Fact]
        public void StopAbortsTheRunningTest()
        {
            using (FormMain f = Start())
            {
                Click(f, "largeBtnHa_Click");
                Choose(f, "radioHaStd_Iec61000_3_2_Ed30A2");
                // Two minutes leaves enough time to stop the test while it runs.
                Time(f, "cmbHa3_2_MeasTime", "2", "0", 1, 600);
                // Saving is declined, so the aborted run writes no file.
                Answer(f, null, null, m => m.Contains("Save") ? DialogResult.No : DialogResult.OK);
                Click(f, "menuTest_StartTest_Click");
                Until(() => FormMain.g_bTesting);
                Click(f, "menuTest_StopTest_Click");
                // The stop counts as seen once testing has ended and a message reports the abort.
                Until(() => !FormMain.g_bTesting && Dialogs.Seen.Any(m => m.Contains("(Abort)")));
            }
        }

        // HA times run 1-600 s (this firmware allows 9600); VF 3-3 manual 30-180 s: below the
        // minimum nothing changes, above the maximum the analyser's time is shown again.
        [Fact]
        public void MeasurementTimeIsHeldToItsLimits()
        {
            using (FormMain f = Start())
            {
                // The simulated firmware passes the check for times over 10 minutes.
                Assert.True(f.checkKhaVersionForOver10Minutes());
                Click(f, "largeBtnVf_Click");
                Choose(f, "radioVfStd_Iec61000_3_3_Manu");
                // 1 min 75 s is 135 s, inside 30 to 180, so it is stored as 135 and shown again as
                // 2 min 15 s.
                Time(f, "cmbVf3_3_dMeasTime", "1", "75", 30, 180);
                Assert.Equal(135, FormMain.kha.Vfl33.DTime);
                Assert.Equal("2", Dialogs.Field<ComboBox>(f, "cmbVf3_3_dMeasTimeMin").Text);
                // 0 min 29 s is 29 s, below 30, so DTime stays 135.
                Time(f, "cmbVf3_3_dMeasTime", "0", "29", 30, 180);
                Assert.Equal(135, FormMain.kha.Vfl33.DTime);
                // 3 min 1 s is 181 s, above 180, so DTime stays 135 and the combos show 2 min 15 s
                // again.
                Time(f, "cmbVf3_3_dMeasTime", "3", "1", 30, 180);
                Assert.Equal(135, FormMain.kha.Vfl33.DTime);
                Assert.Equal("15", Dialogs.Field<ComboBox>(f, "cmbVf3_3_dMeasTimeSec").Text);
            }
        }

        // A start is refused for a flicker time under 30 s or left empty, with monitoring stopped, and with the PLL unlocked.
        [Fact]
        public void StartChecksRefuseTheTest()
        {
            using (FormMain f = Start())
            {
                Click(f, "largeBtnVf_Click");
                Choose(f, "radioVfStd_Iec61000_3_3_Auto");
                // 0 min 20 s is under the 30 s minimum, so the first start is refused as out of
                // range.
                Dialogs.Field<ComboBox>(f, "cmbVf3_3_PstMeasTimeMin").Text = "0";
                Dialogs.Field<ComboBox>(f, "cmbVf3_3_PstMeasTimeSec").Text = "20";
                Answer(f, null, null, m => DialogResult.OK);
                Click(f, "menuTest_StartTest_Click");
                // An empty seconds box is refused the same way.
                Dialogs.Field<ComboBox>(f, "cmbVf3_3_PstMeasTimeSec").Text = "";
                Click(f, "menuTest_StartTest_Click");
                Dialogs.Field<ComboBox>(f, "cmbVf3_3_PstMeasTimeSec").Text = "40";
                // 40 s is valid, but this start is refused because monitoring is stopped.
                Click(f, "toolBarNotMon_Click");
                Click(f, "menuTest_StartTest_Click");
                Click(f, "toolBarMon_Click");
                // With the source enabled, the start is refused for an unlocked PLL. The finally
                // disables the source again for later tests.
                FormMain.kha.Source.Enabled = true;
                try { Click(f, "menuTest_StartTest_Click"); }
                finally { FormMain.kha.Source.Enabled = false; }
                // None of the four starts left the analyser in a test period.
                Assert.False(FormMain.meas.QueryState(KikusuiKha3_StateEnum.kkKha3StateTestOnPeriod));
                string[] refused = { "out of range", "Monitoring is stopped", "PLL is not locked" };
                Assert.Equal(new[] { refused[0], refused[0], refused[1], refused[2] }, Dialogs.Seen.Select(m => refused.FirstOrDefault(m.Contains)).Where(m => m != null));
            }
        }

        // Save writes every setting; Open restores them and pushes them to the analyser.
        [Fact]
        public void ConditionFilesRoundTrip()
        {
            // Each temp path is deleted first: a harmonics condition file, a flicker one, and one
            // for truncated copies.
            string hs = Tmp("cond.hs3"), vs = Tmp("cond.vs3"), shortFile = Tmp("short.cond");
            using (FormMain f = Start())
            {
                Click(f, "largeBtnHa_Click");
                Choose(f, "radioHaStd_Iec61000_3_2_Ed30A2");
                Choose(f, "radioHa3_2_ClassD");
                Click(f, "menuTest_ChLink_Independ_Click");
                Click(f, "menuTest_PllSource_Ext_Click");
                // The file is saved with class D, independent channels and external PLL. The
                // settings are then changed so that Open has something to restore.
                Answer(f, "saveFileDialogCond", hs, m => DialogResult.OK);
                Click(f, "menuFile_SaveAs_Click");
                Choose(f, "radioHaStd_Iec61000_3_12_2004");
                Click(f, "menuTest_ChLink_Linkage_Click");
                Click(f, "menuTest_PllSource_VoltageL1_Click");
                Answer(f, "openFileDialogCond", hs, m => DialogResult.OK);
                Click(f, "menuFile_Open_Click");
                // Open restored independent mode and the external PLL. Linkage is then set again
                // at once for the shared analyser.
                Assert.False(FormMain.independ.Linkage);
                Assert.True(Dialogs.Field<ToolStripMenuItem>(f, "menuTest_PllSource_Ext").Checked);
                Click(f, "menuTest_ChLink_Linkage_Click");
                Assert.True(Dialogs.Field<RadioButton>(f, "radioHa3_2_ClassD").Checked);
                Assert.Equal("IEC 61000-3-2 Ed3.0A2", FormMain.kha.Harm32.LimitationStandard);
                Assert.Equal(KikusuiKha3_ClassEnum.KikusuiKha3_ClassEnum_D, FormMain.kha.Harm32.Class);
                // A shorter file opened next applies only its own lines.
                Click(f, "menuTest_PllSource_VoltageL1_Click");
                // Only the first two lines are kept. After opening this file, the L1 PLL source
                // chosen just before must still be checked.
                File.WriteAllLines(shortFile, File.ReadLines(hs).Take(2));
                Answer(f, "openFileDialogCond", shortFile, m => DialogResult.OK);
                Click(f, "menuFile_Open_Click");
                Assert.True(Dialogs.Field<ToolStripMenuItem>(f, "menuTest_PllSource_VoltageL1").Checked);

                Click(f, "largeBtnVf_Click");
                Choose(f, "radioVfStd_Iec61000_3_11");
                Answer(f, "saveFileDialogCond", vs, m => DialogResult.OK);
                Click(f, "menuFile_SaveAs_Click");
                Choose(f, "radioVfStd_Iec61000_3_3_Auto");
                Answer(f, "openFileDialogCond", vs, m => DialogResult.OK);
                Click(f, "menuFile_Open_Click");
                Assert.Equal("IEC 61000-3-11 Ed1.0", FormMain.kha.Vfl311.LimitationStandard);
                Assert.True(Dialogs.Field<RadioButton>(f, "radioVf311RefImpeManual").Checked);    // saved as it already was
                Click(f, "menuTest_PllSource_Ext_Click");
                // The same check for a flicker file: after a two-line file, the external PLL
                // source chosen just before must stay checked.
                File.WriteAllLines(shortFile, File.ReadLines(vs).Take(2));
                Answer(f, "openFileDialogCond", shortFile, m => DialogResult.OK);
                Click(f, "menuFile_Open_Click");
                Assert.True(Dialogs.Field<ToolStripMenuItem>(f, "menuTest_PllSource_Ext").Checked);
            }
        }
    }
}
