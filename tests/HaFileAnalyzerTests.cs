/*
 * Drives the main window end to end against two harmonics result files that the static constructor
 * writes once, one for each limit standard. Each test rebuilds the form through Start. Start first
 * clears the static file slots and the open flag, so no open file carries over from one test to
 * the next, whatever order they run in. Dialogs sits between the form and every modal window:
 * tests set its Answer callback to act on a window and read Seen for what was shown. Settings live
 * in the current user's registry key, which every later start reads again.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using HaFileAnalyzer3;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class HaFileAnalyzerTests
    {
        static string File32 = Path.Combine(Path.GetTempPath(), "ha-iec32.hr3");
        static string File312 = Path.Combine(Path.GetTempPath(), "ha-iec312.hr3");

        /// <summary>
        /// Runs once before the first test of the class. File32 gets 20 frames at 8 A and File312
        /// gets 12 frames at 25 A; the assertions below depend on these numbers.
        /// </summary>
        static HaFileAnalyzerTests()
        {
            HaFiles.Write(File32, 0, 8, 20);
            HaFiles.Write(File312, 3, 25, 12);
        }

        // The form as Program builds it, with nothing open yet (the file slots are statics).
        static FormMain Start()
        {
            Array.Clear(FormMain.aFileName, 0, FormMain.aFileName.Length);
            FormMain.bOpen = false;
            Dialogs.AnswerAll();
            FormMain f = new FormMain();
            // A start that reports m_bFatalAppError fails here, before any step of a test runs on
            // it.
            Assert.False(f.m_bFatalAppError);
            f.Show();
            // Show followed by DoEvents lets the form's load and first layout run before any
            // control is touched.
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Ctl reads a control of the form by its field name through Dialogs.Field.
        /// </summary>
        static T Ctl<T>(FormMain f, string name) { return Dialogs.Field<T>(f, name); }

        [Fact]
        public void StartRestoresTheSettingsSavedOnExit()
        {
            using (FormMain f = Start())
            {
                // These changes are made in the first window and saved by Close; the second start
                // expects to find them.
                Ctl<CheckBox>(f, "chkMainL2").Checked = false;
                Ctl<ComboBox>(f, "cmbCurrScaleR").SelectedIndex = 15;
                Ctl<GraphTab>(f, "graphTabLeft").TabSelectedIndex = 4;
                f.Close();
            }
            // A value the key lacks (as from an older version) keeps its default.
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(FormMain.RegKey, true))
                k.DeleteValue("GraphTabIndexR");
            using (FormMain f = Start())
            {
                // With GraphTabIndexR removed, the right pane falls back to tab 1, while the left
                // pane's "4" is still stored in the key as a string.
                Assert.Equal(1, Dialogs.Field<TabControl>(Ctl<GraphTab>(f, "graphTabRight"), "tabGraph").SelectedIndex);
                Assert.False(FormMain.chkL2);
                // Index 15 of the right current-scale list is expected to read back as a scale
                // value of 1.0.
                Assert.Equal(1.0, FormMain.m_dCurrScaleRightVal, 9);
                Assert.Equal("4", Registry.CurrentUser.OpenSubKey(FormMain.RegKey).GetValue("GraphTabIndexL"));
                // L2 is ticked again and saved on close, so later starts find the main L2 check
                // on.
                Ctl<CheckBox>(f, "chkMainL2").Checked = true;
                f.Close();
            }
        }

        [Fact]
        public void OpenLoadsBothLayoutsIntoTheirSlots()
        {
            using (FormMain f = Start())
            {
                // File > Open with Mono's dialog: the name typed in and Open clicked.
                FileDialog dlg = Ctl<TextTab>(f, "textTab").openFileDlgHr3;
                // c reads a non-public instance field of FileDialog by name through reflection,
                // which reaches the dialog's own combo box and button.
                Func<string, object> c = n => typeof(FileDialog).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);
                Dialogs.Answer = d => { ((ComboBox)c("fileNameComboBox")).Text = File32; ((Button)c("openSaveButton")).PerformClick(); };
                // Slot 0 gets File32 through the menu and slot 1 gets File312 directly.
                Dialogs.Call(f, "menuFileOpen_Click", null, EventArgs.Empty);
                Assert.True(f.FormMain_bOpenFile(File312));
                // Each slot's frame count matches the frames its file was written with: 20 and 12.
                Assert.Equal(new[] { 20, 12 }, new[] { FormMain.G_iDrowDataMax[0], FormMain.G_iDrowDataMax[1] });
                Assert.Equal(3, FormMain.G_hd[1].iLmtStdType);
                // At frame 0, sin 0 = 0, so the current is exactly 25 A and order 2 holds 25 / 2 =
                // 12.5.
                Assert.Equal(25.0 / 2, FormMain.fStream[1, 0].ch[2].dHarmRms[2], 9);
                // 2 * 8 / 5 = 3.2, the first limit written for order 5 of the 8 A file.
                Assert.Equal(2 * 8.0 / 5, FormMain.G_dLimit1[0, 1, 5], 9);
                // The last file opened, in slot 1, is the one selected.
                Assert.Equal(1, FormMain.nHdlDataTab);
                Assert.Equal(File312, FormMain.SelectedFileName);
                Assert.Equal(2, Dialogs.Field<TabControl>(Ctl<TextTab>(f, "textTab"), "tabMain").TabCount);
                Assert.Equal(new[] { "Open harmonics result files" }, Dialogs.Seen);
            }
        }

        [Fact]
        public void EveryGraphTabOfBothPanesShowsTheSelectedFile()
        {
            using (FormMain f = Start())
            {
                f.FormMain_bOpenFile(File32);
                foreach (string pane in new[] { "graphTabLeft", "graphTabRight" })
                {
                    GraphTab g = Ctl<GraphTab>(f, pane);
                    // Selecting every tab up to TAB_AC_POWER and refreshing it makes each tab draw
                    // with File32's data.
                    for (int i = 0; i <= GraphTab.TAB_AC_POWER; i++)
                    {
                        g.TabSelectedIndex = i;
                        g.Refresh();
                        Application.DoEvents();
                    }
                    // g_reDraw is indexed by the pane's ihdlGraphTab, which counts from one, hence
                    // the minus one.
                    Assert.Equal(1, FormMain.g_reDraw[g.ihdlGraphTab - 1, 6]);
                    Assert.Equal("230 V", Dialogs.Field<DataGridView>(g, "gridMeasList").Rows[0].Cells[1].Value);
                }
                // No message box may appear while any tab draws.
                Assert.Empty(Dialogs.Seen);
            }
        }

        [Fact]
        public void HelpAboutOpensTheAboutBox()
        {
            using (FormMain f = Start())
            {
                string title = null;
                // Records the about box's caption and closes the box so the modal call returns.
                Dialogs.Answer = d => { title = d.Text; d.Close(); };
                Dialogs.Call(f, "menuAbout_Click", null, EventArgs.Empty);
                Assert.Equal("About HA File Analyzer 3", title);
            }
        }

        [Fact]
        public void OpenWarnsOfASecondOpeningAnUnreadableFileAndASixteenthFile()
        {
            string bad = Path.Combine(Path.GetTempPath(), "ha-bad.hr3");
            File.WriteAllText(bad, "not a result file");
            using (FormMain f = Start())
            {
                // Opening the same path a second time gives the first warning.
                f.FormMain_bOpenFile(File32);
                f.FormMain_bOpenFile(File32);
                // Plain text is not a result file, so opening it fails.
                Assert.False(f.FormMain_bOpenFile(bad));
                // With File32 in slot 0 and slots 1 to 14 given names, all 15 slots are taken, so
                // the next open is refused.
                for (int i = 1; i < 15; i++) FormMain.aFileName[i] = "slot" + i;
                Assert.False(f.FormMain_bOpenFile(File312));
                Assert.Equal(new[] { "The file is already open:\n" + File32, "The file could not be read:\n" + bad,
                    "No more than 15 files can be open at once." }, Dialogs.Seen);
            }
        }

        [Fact]
        public void TheTextGridsOrderMessageReachesTheMainWindow()
        {
            using (FormMain f = Start())
            {
                f.FormMain_bOpenFile(File32);
                TextTab t = Ctl<TextTab>(f, "textTab");
                ((TextGrid)Dialogs.Field<TabControl>(t, "tabMain").SelectedTab.Controls[0]).TextGrid_vUpDateGridHarmOrder(7);
                // The grid on the selected text tab reported order 7 as if it had been chosen
                // there; the main window's tracked order must follow it.
                Assert.Equal(7, FormMain.g_iTrackOrder);
            }
        }
    }
}
