/*
 * Exercises the main window's text save from start to finish. Start clears the save options in the
 * registry, builds the form and loads a generated result file as file A. Save installs a dialog
 * answerer and then invokes a save handler by name, so the save dialog, the overwrite question and
 * the saved message are all answered in code. Each test then reads back the written file.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using VfFileAnalyzer3;
using Xunit;

namespace Tests
{
    public class VfSaveTests : IDisposable
    {
        /// <summary>
        /// Clears the static file paths that every FormMain shares, so the next test's window does
        /// not start with this test's files.
        /// </summary>
        public void Dispose() { FormMain.strAFilePathName = FormMain.strBFilePathName = null; }

        // File A loaded, the text options at their defaults but for opening the saved file.
        static FormMain Start()
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(FormMain.REGNAME_APPSUBKEY))
            {
                // Removing every SaveOpt_ value makes the form fall back to its own defaults; the
                // single value set afterwards keeps the program from opening the saved file during
                // these tests.
                foreach (string n in k.GetValueNames()) if (n.StartsWith("SaveOpt_")) k.DeleteValue(n);
                k.SetValue("SaveOpt_bSaveFileOpen", false);
            }
            FormMain.strAFilePathName = FormMain.strBFilePathName = null;  // as a fresh program starts
            Dialogs.AnswerAll();
            FormMain f = new FormMain();
            f.Show();
            string vr3 = Path.Combine(Path.GetTempPath(), "vf-save.vr3");
            // Same arguments as file A of the view tests: 230 V, 3.5 % dips, 2 segments.
            VfFiles.Write(vr3, 230, 3.5, 2, 2000);
            f.OpenVrFile(vr3, FormMain.GraphFileType.FileA, true);
            return f;
        }

        // Runs a save handler with the save dialog answered by `path` and the overwrite question
        // by `overwrite`; returns the written text.
        static string Save(FormMain f, string handler, string path, DialogResult overwrite)
        {
            // The answerer is called for each dialog the handler shows; any dialog that is neither
            // the overwrite question nor the saved message is treated as the save dialog.
            Dialogs.Answer = d =>
            {
                if (d is FormOverWriteMsg) d.DialogResult = overwrite;
                else if (d is FormFileSavedMsg) d.Close();
                else
                {
                    // Mono's save dialog: the name typed in and Save clicked.
                    FileDialog s = Dialogs.Field<SaveFileDialog>(f, "saveFileDialogText");
                    // The file name box and the Save button are private fields of FileDialog, so
                    // reflection looks them up on the base type, not on SaveFileDialog.
                    Func<string, object> c = n => typeof(FileDialog).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(s);
                    ((ComboBox)c("fileNameComboBox")).Text = path;
                    ((Button)c("openSaveButton")).PerformClick();
                }
            };
            Dialogs.Call(f, handler, null, EventArgs.Empty);
            // When the overwrite is declined, this reads back whatever the file held before.
            return File.ReadAllText(path);
        }

        [Fact]
        public void SaveTextAsAWritesTheFileValues()
        {
            string path = Path.Combine(Path.GetTempPath(), "vf-save-a.txt");
            File.Delete(path);
            using (FormMain f = Start())
            {
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(FormMain.REGNAME_APPSUBKEY))
                    k.SetValue("SaveOpt_bSaveFileOpen", true);    // the default: the saved file is opened
                // Only the dialogs shown by the save itself are kept for the check below.
                Dialogs.Seen.Clear();
                string text = Save(f, "fileSaveTextAsAFileToolStripMenuItem_Click", path, DialogResult.Yes);
                Assert.Equal(new[] { "Save Text of File A As", " Vf File Analyzer" }, Dialogs.Seen);    // the saved-file message only
                Assert.Contains("Number of Measured Segments, 2", text);
                Assert.Contains("Model Name, Model 3.5", text);
                Assert.Contains("Nominal Voltage, 230V", text);
                Assert.Contains("L1, 2, 0.260, 3.500, 0.000, 0, Pass", text);
                // Each block here holds three values; in the tab test, leaving out L2 cuts each
                // block to two.
                Assert.Contains("10.00, 1, 96.500, 96.500, 96.500, 2, 96.500, 96.500, 96.500", text);
                // 0xEF is the first byte of the UTF-8 byte order mark, so the default encoding
                // writes one.
                Assert.Equal(0xEF, File.ReadAllBytes(path)[0]);
                Assert.Contains(path, FormFileSavedMsg.sMsg);
            }
        }

        [Fact]
        public void SaveOptionsShapeTheNextSave()
        {
            string path = Path.Combine(Path.GetTempPath(), "vf-save-opt.csv");
            File.Delete(path);
            using (FormMain f = Start())
            {
                Dialogs.Answer = d =>
                {
                    // The options dialog is answered by setting its controls and pressing OK; the
                    // options then apply to the next save, which is run from the toolbar button
                    // instead of the menu.
                    Dialogs.Field<RadioButton>(d, "radioSeparatorTab").Checked = true;
                    Dialogs.Field<RadioButton>(d, "radioShiftJIS").Checked = true;
                    Dialogs.Field<CheckBox>(d, "chkComments").Checked = false;
                    Dialogs.Field<CheckBox>(d, "chkTextL2").Checked = false;
                    Dialogs.Field<Button>(d, "btnOk").PerformClick();
                };
                Dialogs.Call(f, "fileSaveOptionToolStripMenuItem_Click", null, EventArgs.Empty);
                string text = Save(f, "toolFileSaveTextButton_ButtonClick", path, DialogResult.Yes);
                Assert.Contains("L1\t2\t0.260\t3.500\t0.000\t0\tPass", text);
                // Compared with the default save's 10.00, 1, 96.500, 96.500, 96.500 block, the L2
                // value is gone from each block.
                Assert.Contains("10.00\t1\t96.500\t96.500\t2\t96.500\t96.500", text);
                Assert.DoesNotContain("Model Name", text);
                Assert.DoesNotContain("L2\t", text);
                // Shift JIS writes no byte order mark, so the file starts directly with its text.
                Assert.Equal((byte)'/', File.ReadAllBytes(path)[0]);
            }
        }

        [Fact]
        public void DeclinedOverwriteKeepsTheOldFile()
        {
            string path = Path.Combine(Path.GetTempPath(), "vf-save-old.txt");
            File.WriteAllText(path, "old");
            using (FormMain f = Start())
            {
                // Answering No must leave the file as it was written above, so Save reads back
                // "old".
                Assert.Equal("old", Save(f, "fileSaveTextAsAFileToolStripMenuItem_Click", path, DialogResult.No));
                // The overwrite question still records which file it asked about.
                Assert.Equal(path, FormOverWriteMsg.sFileName);
            }
        }
    }
}
