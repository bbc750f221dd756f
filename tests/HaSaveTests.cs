/*
 * Covers File > Save as Text/CSV and its options dialog on a 3-2 file of 20 frames at 8 A. Start
 * can wipe the stored save options, so a test can begin from the program's defaults. Save answers
 * every window the command opens, in order. Row pulls one line of a named section back out of the
 * written file. SaveOptionsPersistAcrossStarts relies on the registry key outliving the form, so
 * options set in one start shape the file written in the next.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HaFileAnalyzer3;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class HaSaveTests
    {
        static string Hr3 = Path.Combine(Path.GetTempPath(), "ha-save.hr3");

        static HaSaveTests() { HaFiles.Write(Hr3, 0, 8, 20); }

        // The program started afresh with the 3-2 file open; `clear` forgets the text save options
        // (where no start has made the program's key yet, there are none).
        static FormMain Start(bool clear)
        {
            // Only the SaveOpt_ values and SaveFileExt are removed; every other setting in the key
            // stays.
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(FormMain.RegKey, true))
                if (k != null) foreach (string n in k.GetValueNames()) if (clear && (n.StartsWith("SaveOpt_") || n == "SaveFileExt")) k.DeleteValue(n);
            Array.Clear(FormMain.aFileName, 0, FormMain.aFileName.Length);
            Dialogs.AnswerAll();
            FormMain f = new FormMain();
            f.Show();
            Application.DoEvents();
            Assert.True(f.FormMain_bOpenFile(Hr3));
            return f;
        }

        // File > Save as Text/CSV with the options dialog set by `options`, the save dialog answered
        // by `path` and the overwrite question by `overwrite`; returns the forms seen, in order.
        static string[] Save(FormMain f, string path, Action<Form> options, DialogResult overwrite)
        {
            // Windows are told apart by type; any other window is taken to be the text tab's save
            // file dialog.
            Dialogs.Answer = d =>
            {
                // options runs before OK, so the dialog stores the changed ticks.
                if (d is FormSaveOption) { options(d); Dialogs.Field<Button>(d, "btnOK").PerformClick(); }
                else if (d is FormOverWriteMsg) d.DialogResult = overwrite;
                else if (d is FormFileSavedInfo) d.Close();
                else
                {
                    FileDialog s = Dialogs.Field<TextTab>(f, "textTab").fdsDialog;
                    Func<string, object> c = n => typeof(FileDialog).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(s);
                    ((ComboBox)c("fileNameComboBox")).Text = path;
                    ((Button)c("openSaveButton")).PerformClick();
                }
            };
            Dialogs.Call(f, "menuFileSaveText_Click", null, EventArgs.Empty);
            // A copy is returned, so later messages do not alter what the caller inspects.
            return Dialogs.Seen.ToArray();
        }

        static void Check(Form d, string name, bool on) { Dialogs.Field<CheckBox>(d, name).Checked = on; }

        // The row of a section that starts with `key`, split at the separator.
        static string[] Row(string path, string section, string key, string sep)
        {
            // SkipWhile moves to the section heading first, so a key such as "3" can match only
            // inside that section. First throws if the section has no such row.
            return File.ReadAllLines(path).SkipWhile(l => l != section).First(l => l.StartsWith(key + sep)).Split(new[] { sep }, StringSplitOptions.None);
        }

        [Fact]
        public void SaveAsTextWritesTheSelectedItemsOfTheFile()
        {
            string path = Path.Combine(Path.GetTempPath(), "ha-save.txt");
            File.Delete(path);
            using (FormMain f = Start(true))
            {
                // The harmonics and THC trends are added to the options that the cleared settings
                // give.
                string[] seen = Save(f, path, d => { Check(d, "chkHarmTrend", true); Check(d, "chkThcTrend", true); }, DialogResult.Yes);
                // The options dialog, the save dialog, then the saved-file notice. No overwrite
                // question appears because the file was deleted beforehand.
                Assert.Equal(new[] { "Text Save Options", "Save as text", " HA File Analyzer 3" }, seen);
                Assert.Contains(path, FormFileSavedInfo.sMsg);
                Assert.Equal("Model 8", Row(path, "// Comments", "Model Name", ", ")[1]);
                Assert.Equal("A", Row(path, "// Test Conditions", "Class", ", ")[1]);
                // order 5 of L3: average, maximum 8/5, limit 2*8/5, 50 % of it, judged
                Assert.Equal(new[] { "0.0000", "1.6000", "3.2000", "50.0", "Pass" }, Row(path, "// Result List", "5", ", ").Skip(11).ToArray());
                // frame 3, orders 3 5 7 of L1..L3 as stored in the file
                double[] h = Row(path, "// Harmonics Trend", "3", ", ").Skip(1).Select(double.Parse).ToArray();
                // Three orders for each of three lines give nine values after the frame column.
                Assert.Equal(9, h.Length);
                // h[4] is the second value of the L2 group: order 5 of frame 3, which is frame
                // index 2.
                Assert.Equal(FormMain.fStream[0, 2].ch[1].dHarmRms[5], h[4], 4);
                // Row 20 of the THC trend is frame index 19. Column 3 is L3, whose dTHC is the
                // frame current divided by 3.
                Assert.Equal(FormMain.fStream[0, 19].ch[2].dTHC, double.Parse(Row(path, "// THC Trend", "20", ", ")[3]), 4);
                // The current trend was not ticked, so its section is left out.
                Assert.DoesNotContain("// Current Trend", File.ReadAllText(path));
            }
        }

        [Fact]
        public void SaveOptionsPersistAcrossStarts()
        {
            string path = Path.Combine(Path.GetTempPath(), "ha-save-opt.csv");
            // The file already exists, so the overwrite setting has something to act on in the
            // second start.
            File.WriteAllText(path, "old");
            using (FormMain f = Start(true))
            {
                Dialogs.Answer = d =>
                {
                    Dialogs.Field<RadioButton>(d, "radioSepaTab").Checked = true;
                    Check(d, "chkL2", false);
                    Check(d, "chkComment", false);
                    // Hides the overwrite question in later saves.
                    Check(d, "chkNotDispOverWriteMsg", true);
                    Dialogs.Field<Button>(d, "btnOK").PerformClick();
                };
                Dialogs.Call(f, "menuSaveOption_Click", null, EventArgs.Empty);
                f.Close();
            }
            // stored under the names RegistryIO gives them
            RegistryKey key = Registry.CurrentUser.OpenSubKey(FormMain.RegKey);
            // The tab separator is expected to be stored as "4".
            Assert.Equal(new[] { "True", "4", "False" }, new[] { key.GetValue(RegistryIO.regName_SaveOpt_NotDispOvWrite), key.GetValue(RegistryIO.regName_SaveOpt_nSeparator),
                key.GetValue(RegistryIO.regName_SaveOpt_bComment) });
            using (FormMain f = Start(false))
            {
                // No overwrite question appears, even though the answer would be No, so the old
                // file is replaced.
                string[] seen = Save(f, path, d => { }, DialogResult.No);
                Assert.DoesNotContain(" Save Text", seen);
                // With L2 off, the L1 columns are followed directly by L3's.
                Assert.Equal(new[] { "Order", "Ave L1", "Max L1", "Limit L1", "Over L1 [%]", "Judge L1", "Ave L3" }, Row(path, "// Result List", "Order", "\t").Take(7));
                Assert.DoesNotContain("// Comments", File.ReadAllText(path));
            }
        }

        [Fact]
        public void DeclinedOverwriteKeepsTheOldFile()
        {
            string path = Path.Combine(Path.GetTempPath(), "ha-save-old.txt");
            File.WriteAllText(path, "old");
            using (FormMain f = Start(true))
            {
                // " Save Text" is the question window seen here; answering No keeps the old text.
                Assert.Contains(" Save Text", Save(f, path, d => { }, DialogResult.No));
                Assert.Equal("old", File.ReadAllText(path));
            }
        }

        [Fact]
        public void NothingSelectedIsRefusedBeforeTheSaveDialog()
        {
            using (FormMain f = Start(true))
            {
                // This path is never reached, because the refusal comes before the save dialog.
                string[] seen = Save(f, "unused.txt", d =>
                {
                    foreach (string c in new[] { "chkBasicItems", "chkComment", "chkTestCond", "chkResultList" }) Check(d, c, false);
                }, DialogResult.Yes);
                // Only the options dialog and the refusal are seen.
                Assert.Equal(new[] { "Text Save Options", "Select at least one item to save." }, seen);
            }
        }
    }
}
