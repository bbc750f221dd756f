/*
 * Drives the file analyser's repeatability feature through its main form: files written to the
 * temp folder are opened, the repeatability dialog is answered by reflection, and the two result
 * grids are checked. FormMain and FormSelectRepeatability keep their file list and reference index
 * in static fields. Start therefore clears them before each form is built, and the test that
 * builds the dialog on its own empties the list again afterwards. Dialogs answers every modal form
 * and records its text in Dialogs.Seen.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HaFileAnalyzer3;
using Xunit;

namespace Tests
{
    public class HaRepeatTests
    {
        static string Ref = Path.Combine(Path.GetTempPath(), "ha-rep-ref.hr3");
        static string Near = Path.Combine(Path.GetTempPath(), "ha-rep-near.hr3");
        static string Far = Path.Combine(Path.GetTempPath(), "ha-rep-far.hr3");
        static string Other = Path.Combine(Path.GetTempPath(), "ha-rep-312.hr3");

        static HaRepeatTests()
        {
            // Written once for the whole class. As the second test shows, Other is the file the
            // standard check rejects.
            HaFiles.Write(Ref, 0, 8, 20);
            HaFiles.Write(Near, 0, 8.2, 20);
            HaFiles.Write(Far, 0, 10, 20);
            HaFiles.Write(Other, 3, 25, 12);
        }

        static FormMain Start(params string[] files)
        {
            Array.Clear(FormMain.aFileName, 0, FormMain.aFileName.Length);
            FormMain.bOpen = false;
            FormSelectRepeatability.g_nRefFileIndex = -1;
            Dialogs.AnswerAll();
            FormMain f = new FormMain();
            f.Show();
            // Lets the form's load handlers run before any file is opened into it.
            Application.DoEvents();
            // Every file must open. A false here stops the test before the dialog is reached.
            foreach (string s in files) Assert.True(f.FormMain_bOpenFile(s));
            return f;
        }

        static string[] Row(DataGridView g, int r) { return g.Rows[r].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray(); }

        [Fact]
        public void RepeatabilityComparesEachFileWithTheReferenceOrderByOrder()
        {
            using (FormMain f = Start(Other, Ref, Near, Far))
            {
                // The first-opened file closed, then the dialog as a user answers it: the last file as the measured one, then OK.
                f.FormMain_vCloseFile(0);
                // Before that, the reference moved down and back up: with nothing checked, OK stays off.
                bool[] ok = new bool[2];
                // Runs from Dialogs' timer tick while the dialog is modal. Each click goes through
                // the dialog's own button handler.
                Dialogs.Answer = d =>
                {
                    Dialogs.Field<Button>(d, "btnRefDown").PerformClick();
                    ok[0] = Dialogs.Field<Button>(d, "btnOK").Enabled;
                    Dialogs.Field<Button>(d, "btnRefUp").PerformClick();
                    ok[1] = Dialogs.Field<Button>(d, "btnOK").Enabled;
                    ((FormSelectRepeatability)d).radioFile[3].Checked = true;
                    Dialogs.Field<Button>(d, "btnOK").PerformClick();
                };
                // The handler returns only after the dialog has been answered, so the checks below
                // see its result.
                Dialogs.Call(f, "menuRepeatability_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { false, false }, ok);
                TabPage page = Dialogs.Field<TabControl>(Dialogs.Field<TextTab>(f, "textTab"), "tabMain").SelectedTab;
                DataGridView up = (DataGridView)page.Controls[0], down = Dialogs.Field<RepeatableDetail>(f, "repeatableDetail").GridRepeatableDetail;
                // The dialog, titled Repeatability, is the only modal form shown. The result opens
                // a tab with the same name.
                Assert.Equal(new[] { "Repeatability", "Repeatability" }, new[] { page.Text, Dialogs.Seen.Single() });
                Assert.Equal(new[] { Near, "1.25", "Pass" }, Row(up, 0).Take(3));
                Assert.Equal(new[] { Far, "12.51", "Fail" }, Row(up, 1).Take(3));
                // The measured file's orders: L1 averages over all frames, difference in % of the reference's limit.
                Assert.True(down.Visible);
                // The lower grid starts on the upper grid's second row, the Far file. Order 1
                // shows dashes where the difference and judgement would be.
                Assert.Equal(new[] { "1", "8.0034", "10.0043", "----", "----" }, Row(down, 0));
                Assert.Equal(new[] { "2", "4.0017", "5.0021", "12.51", "Fail" }, Row(down, 1));
                // Selecting the Near row refills the lower grid, and order 2 now differs by 1.25
                // instead of 12.51.
                up.CurrentCell = up.Rows[0].Cells[0];
                Assert.Equal(new[] { "2", "4.0017", "4.1017", "1.25", "Pass" }, Row(down, 1));
                Assert.Equal("Repeatability", FormMain.SelectedFileName);
            }
        }

        [Fact]
        public void FilesOfAnotherStandardAreRejectedWithAWarning()
        {
            using (FormMain f = Start(Near, Ref, Other))
            {
                f.FormMain_vCloseFile(0);
                Dialogs.Call(f, "menuRepeatability_Click", null, EventArgs.Empty);
                Assert.Equal("The files must have the same limit standard.", Dialogs.Seen.Single().Trim());
                Assert.Equal(2, Dialogs.Field<TabControl>(Dialogs.Field<TextTab>(f, "textTab"), "tabMain").TabCount);
            }
        }

        [Fact]
        public void TheDialogShortensAWidePathToItsRootAndFileName()
        {
            Array.Clear(FormMain.aFileName, 0, FormMain.aFileName.Length);
            string sep = Path.DirectorySeparatorChar.ToString();
            FormMain.aFileName[0] = Ref;
            FormMain.aFileName[1] = sep + new string('d', 120) + sep + "run.hr3";
            using (FormSelectRepeatability d = new FormSelectRepeatability(0))
            {
                d.Show();
                // The first path is kept whole. In the second, the long directory becomes an
                // ellipsis between separators.
                Assert.Equal(new[] { Ref, sep + "..." + sep + "run.hr3" }, new[] { d.radioFile[0].Text, d.radioFile[1].Text });
            }
            // The file list is static, so it is emptied again for the other tests.
            Array.Clear(FormMain.aFileName, 0, FormMain.aFileName.Length);
        }
    }
}
