/*
 * Runs the program's start-up with different analyser resource names stored and checks the
 * warnings, the resources the I/O settings offer and what ends up stored. Start writes the name,
 * closes the shared analyser connection and installs one dialog handler. That handler records any
 * message form's text and, for the I/O settings, opens the drop-down, records its items, picks the
 * analyser and presses OK. The opening form runs modally before the main form is built.
 * SecondCopyIsRefused starts a separate process and checks that a second copy is turned away.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using HarmoCapture3;
using Ivi.Visa.Interop;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class HarmoStartTests
    {
        /// <summary>
        /// Resource names the device list reports: the analyser, and a supply that exists but is
        /// the wrong instrument.
        /// </summary>
        const string Kha = "USB0::0x0000::0x0001::KHA-SIM::INSTR";
        const string Supply = "USB0::0x0000::0x0002::PCR-SIM::INSTR";
        // The warnings the start shows, and what the I/O settings offered.
        readonly List<string> warned = new List<string>();
        readonly List<string> offered = new List<string>();

        /// <summary>
        /// Reads a message text from MsgText's non-public static property, so expected texts follow
        /// the program's wording.
        /// </summary>
        static string Msg(string key)
        {
            return (string)typeof(FormMain).Assembly.GetType("HarmoCapture3.MsgText").GetProperty(key, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }

        // Program's start with this address stored: the splash (whose constructor checks the
        // address and asks for another through the I/O settings, where the analyser is picked and
        // OK pressed), then the main window.
        FormMain Start(string stored)
        {
            // Written before the connection is reopened, so the opening form reads this value.
            Registry.CurrentUser.CreateSubKey(FormMain.g_sRegKey).SetValue("KhaVisaAdrs", stored);
            // Closing the shared static connection makes the start connect anew, so Initialized
            // reflects this run.
            FormMain.kha.Close();
            Dialogs.AnswerAll();
            Dialogs.Answer = f =>
            {
                FormIoConfig io = f as FormIoConfig;
                // Any form other than the I/O settings is a message form: its text is kept and it
                // is closed.
                if (io == null) { warned.Add(Dialogs.Field<string>(f, "sMsg")); f.Close(); return; }
                // The drop-down handler fills the list of resources found, so it runs before the
                // items are read.
                Dialogs.Call(io, "cmbKhaResouceName_DropDown", null, System.EventArgs.Empty);
                offered.AddRange(io.cmbKhaResouceName.Items.Cast<string>());
                // Choosing the analyser and pressing OK stores it, and the registry assertions
                // check that.
                io.cmbKhaResouceName.SelectedItem = Kha;
                Dialogs.Field<Button>(io, "btnOK").PerformClick();
            };
            Application.Run(new FormOpening());
            FormMain main = new FormMain();
            main.Show();
            return main;
        }

        [Fact]
        public void FirstStartAsksForTheAnalyserAndKeepsIt()
        {
            using (Start(""))
            {
                // An empty name gives exactly one warning, that no resource is set.
                Assert.Equal(new[] { Msg("warnResourceNotSet") }, warned);
                // Both instruments are offered, in this order.
                Assert.Equal(new[] { Kha, Supply }, offered);
                Assert.Equal(Kha, Registry.CurrentUser.OpenSubKey(FormMain.g_sRegKey).GetValue("KhaVisaAdrs"));
                Assert.True(FormMain.kha.Initialized);
            }
        }

        [Fact]
        public void NextStartGoesStraightThrough()
        {
            using (Start(Kha))
            {
                Assert.Empty(warned);
                // With a good stored name no window of any kind is shown.
                Assert.Empty(Dialogs.Seen);
                Assert.True(FormMain.kha.Initialized);
            }
        }

        // A stored address that no instrument has, or that is another instrument, is warned
        // about and the I/O settings are offered again.
        [Theory]
        [InlineData("GPIB0::7::INSTR", "warnResourceNotFound")]
        [InlineData(Supply, "warnModelIdNotRight")]
        public void WrongStoredAddressIsAskedForAgain(string stored, string key)
        {
            // The wrong-model message names the instrument by its identity string plus a trailing
            // space; the not-found message names the stored string itself.
            string shown = stored == Supply ? SimInstrument.Find(Supply).Identity + " " : stored;
            using (Start(stored))
            {
                // Both message formats take the name and a line break as their two arguments.
                Assert.Equal(new[] { string.Format(Msg(key), shown, "\r\n") }, warned);
                // After the warning, the I/O settings replace the wrong name with the analyser's.
                Assert.Equal(Kha, Registry.CurrentUser.OpenSubKey(FormMain.g_sRegKey).GetValue("KhaVisaAdrs"));
            }
        }

        [Fact]
        public void SecondCopyIsRefused()
        {
            // Starts the same executable under mono in a separate process; the quotes keep a path
            // with spaces as one argument.
            ProcessStartInfo copy = new ProcessStartInfo("mono", "\"" + typeof(FormMain).Assembly.Location + "\"") { UseShellExecute = false };
            // The test host runs a shadow copy of the exe; its libraries stay beside the built one.
            copy.EnvironmentVariables["MONO_PATH"] = Path.GetDirectoryName(new System.Uri(typeof(FormMain).Assembly.CodeBase).LocalPath);
            // A fresh HOME gives the copy its own user directory.
            copy.EnvironmentVariables["HOME"] = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "harmo-copy-home")).FullName;
            using (Process running = Process.Start(copy))
            {
                // The copy is given three seconds to start, and it must still be running for the
                // check to mean anything.
                Thread.Sleep(3000);
                Assert.False(running.HasExited);
                Dialogs.AnswerAll();
                // Main is called in this process while the copy runs, so it should only show the
                // refusal and return.
                typeof(FormMain).Assembly.GetType("HarmoCapture3.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
                running.Kill();
                // The message is shown with five spaces appended.
                Assert.Equal(new[] { Msg("WARN_MULTICAST_PROHIBITION") + "     " }, Dialogs.Seen);
            }
        }

        [Fact]
        public void IoSettingsShowTheConnectedAnalyser()
        {
            using (FormMain main = Start(Kha))
            {
                string model = null;
                // Reads the model label and closes the I/O settings without changes.
                Dialogs.Answer = f => { model = Dialogs.Field<Label>(f, "labelKhaModel").Text; f.Close(); };
                Dialogs.Call(main, "menuInstruments_IoConfiguration_Click", null, System.EventArgs.Empty);
                Assert.Equal("KHA3000 Ver4.00", model);
            }
        }
    }
}
