/*
 * Tests the flicker analyser's report printing. Each test writes a flicker file with VfFiles and
 * stores report settings in the registry. It then opens the file as file A through OpenVrFile and
 * calls a print or settings menu handler by name. A handler on Dialogs.Answer fills the comment
 * dialog and answers the overwrite question. The PDF written beside the file is read as Latin-1
 * text to count pages or find text operands. FormMain here is VfFileAnalyzer3's, and its static
 * file paths are cleared before and after each test.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using VfFileAnalyzer3;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit builds an instance for each test and calls Dispose after it, so the paths are reset
    /// even when a test fails.
    /// </summary>
    public class VfReportTests : IDisposable
    {
        // The opened files' paths are static: each test starts, and leaves, as a new program would.
        public void Dispose() { FormMain.strAFilePathName = FormMain.strBFilePathName = null; }

        static FormMain Start(string path)
        {
            Dialogs.AnswerAll();
            // Cleared before the form is built, so no path from an earlier test is set while it
            // starts.
            FormMain.strAFilePathName = FormMain.strBFilePathName = null;
            FormMain f = new FormMain();
            f.Show();
            // The open must succeed for any later report check to mean anything.
            Assert.True(f.OpenVrFile(path, FormMain.GraphFileType.FileA, true));
            // Windows shown while opening are dropped, so Print sees only those of the print.
            Dialogs.Seen.Clear();
            return f;
        }

        static string NewFile(string name, double level = 100)
        {
            string path = Path.Combine(Path.GetTempPath(), name + ".vr3");
            // 3 segments of 1000 points at 230 V with a 3.5 % dip and standard type 0, at the
            // given level in percent.
            VfFiles.Write(path, 230, 3.5, 3, 1000, 0, level);
            File.Delete(Path.ChangeExtension(path, ".pdf"));
            return path;
        }

        // The report settings as the settings dialog stores them; items not named are switched off.
        static void Settings(params object[] nameValue)
        {
            // CreateSubKey also creates the key if it is missing; every item is first set to
            // "False" so nothing from an earlier test carries over.
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(FormMain.REGNAME_HARMOCAPTURE_REP))
            {
                foreach (string item in new[] { "ResultList", "VfGraph", "ZoominDc", "ZoominDmax", "ZoominDt", "Cpf", "FlickerList", "SegInfo", "SettingList" })
                    k.SetValue("ReportSet_bChk" + item, "False");
                // Arguments come in name, value pairs; values are stored with ToString, so true
                // becomes "True" and 1 becomes "1".
                for (int i = 0; i < nameValue.Length; i += 2)
                    k.SetValue((string)nameValue[i], nameValue[i + 1].ToString());
            }
        }

        // The comment dialog: replacement comments typed in, then Create PDF; the overwrite question
        // is answered with `overwrite`.
        static Action<Form> Answers(DialogResult overwrite = DialogResult.Yes)
        {
            return f =>
            {
                // The overwrite question is answered, and the handler returns before touching
                // comment fields that form does not have.
                if (f is FormOverWriteMsg) { f.DialogResult = overwrite; return; }
                // Both radio buttons are set, so the replacement comments are used whatever the
                // dialog loaded.
                Dialogs.Field<RadioButton>(f, "radioReplacementComments").Checked = true;
                Dialogs.Field<RadioButton>(f, "radioReadFileComments").Checked = false;
                Dialogs.Field<ComboBox>(f, "cmbMemo").Text = "Report memo";
                Dialogs.Field<ComboBox>(f, "cmbModelName").Text = "VX-200";
                Dialogs.Field<Button>(f, "btnOK").PerformClick();
            };
        }

        /// <summary>
        /// Prints through the named handler, checks that the comment dialog was the only window
        /// seen, and returns the PDF as Latin-1 text.
        /// </summary>
        static string Print(FormMain f, string path, string menuItem = "filePrintAFileToolStripMenuItem_Click")
        {
            Dialogs.Call(f, menuItem, null, EventArgs.Empty);
            // An overwrite question or a message would add an entry to Seen and fail this check.
            Assert.Equal(new[] { "Report Comments" }, Dialogs.Seen);
            return Encoding.GetEncoding("iso-8859-1").GetString(File.ReadAllBytes(Path.ChangeExtension(path, ".pdf")));
        }

        static int Pages(string pdf)
        {
            // "/Page" not followed by "s", so the /Pages tree node is not counted.
            return Regex.Matches(pdf, @"/Type /Page\b(?!s)").Count;
        }

        [Fact]
        public void PrintWritesTheReportOfTheFile()
        {
            string path = NewFile("vf-report-print");
            // Only L1, with five of its items and footer option 1.
            Settings("vfPageL1", true, "vfPageL2", false, "vfPageL3", false, "ReportSet_bChkResultList", true,
                     "ReportSet_bChkVfGraph", true, "ReportSet_bChkZoominDmax", true, "ReportSet_bChkCpf", true,
                     "ReportSet_bChkSegInfo", true, "ReportSet_bChkSettingList", true, "FooterOption", 1);
            using (FormMain f = Start(path))
            {
                Dialogs.Answer = Answers();
                string pdf = Print(f, path);
                // Page 1, then two slots a page: L1's list, graph, dmax zoom, CPF, segment info and the
                // setting list's two slots.
                Assert.Equal(1 + 4, Pages(pdf));
                // Page 1's text runs from object 2 to the first stream end.
                string page1 = pdf.Substring(pdf.IndexOf("2 0 obj"), pdf.IndexOf("endstream") - pdf.IndexOf("2 0 obj"));
                // The page shows the replacement comments, the file's voltage, date and name, and
                // 1 of 5 pages.
                foreach (string s in new[] { "(Report memo) Tj", "(VX-200) Tj", "(230.0 V) Tj", "(12/01/2026 10:00:00) Tj", "(vf-report-print.vr3) Tj", "(Page 1/5) Tj" })
                    Assert.Contains(s, page1);
            }
        }

        [Fact]
        public void ReportSettingsAreKeptInTheRegistry()
        {
            // The overwrite setting starts as false, and the dialog below turns it on through
            // chkPdfOverWrite.
            Settings("vfPageL1", true, "vfPageL2", true, "vfPageL3", true, "ReportSet_bChkResultList", true, "ReportSet_bChkCpf", true,
                     "ReportSet_bChkFlickerList", true, "ReportSet_bChkSettingList", true, FormMain.REGNAME_HCITEM_NOTPDGOVERWRITE, false);
            using (FormMain f = Start(NewFile("vf-report-settings")))
            {
                Dialogs.Answer = d =>
                {
                    Dialogs.Field<CheckBox>(d, "chkCpf").Checked = false;
                    Dialogs.Field<CheckBox>(d, "chkPdfL2").Checked = false;
                    Dialogs.Field<CheckBox>(d, "chkPdfOverWrite").Checked = true;
                    // OK stores the changed settings, which the assertions below read back.
                    Dialogs.Field<Button>(d, "btnOk").PerformClick();
                };
                Dialogs.Call(f, "fileCommentToolStripMenuItem_Click", null, EventArgs.Empty);
                // L1 and L3: lists and flicker lists (the latter only for standard types 0 and 2) and
                // the setting list's two slots.
                Assert.Equal(new[] { 1 + 3, 1 + 2 }, FormReportSetting.getRegVfReportSetting());
                // Closing the dialog also clears the static CPF and L2 flags.
                Assert.False(FormMain.bPdf_Cpf || FormMain.bPdf_ChkL2);
                AppCommentStruct c = new AppCommentStruct();
                bool use = true, notOverwriteMsg = false;
                // Reads back the stored comment settings; notOverwriteMsg follows the overwrite
                // checkbox.
                FormMain.LoadRegistryComment(ref c, ref use, ref notOverwriteMsg);
                Assert.True(notOverwriteMsg);
            }
        }

        [Fact]
        public void SegmentsPastTheFileGiveANote()
        {
            string path = NewFile("vf-report-segments");
            // Graph segments 5 to 6 and Dc zoom segment 9 are all past the file's three segments.
            Settings("vfPageL1", true, "vfPageL2", false, "vfPageL3", false, "ReportSet_bChkVfGraph", true, "ReportSet_bVfGraphAllSeg", false,
                     "ReportSet_iStartSeg", 5, "ReportSet_iEndSeg", 6, "ReportSet_bChkZoominDc", true, "ReportSet_bZoomDcMax", false, "ReportSet_iZoomDcSelectSeg", 9);
            using (FormMain f = Start(path))
            {
                Dialogs.Answer = Answers();
                string pdf = Print(f, path);
                // One note for the graph range and one for the Dc zoom.
                Assert.Equal(2, Regex.Matches(pdf, @"\(Specified segment is out of range\.\) Tj").Count);
            }
        }

        [Fact]
        public void AFileBelow20PercentGetsItsGraphPageWithTheNote()
        {
            // At level 15 every sample stays at or below 15 % of nominal, below the 20 % that the
            // note names.
            string path = NewFile("vf-report-low", 15);
            // With the overwrite setting true, an existing PDF is replaced without a question,
            // which would otherwise break Print's check of Seen.
            Settings("vfPageL1", true, "vfPageL2", false, "vfPageL3", false, "ReportSet_bChkVfGraph", true, FormMain.REGNAME_HCITEM_NOTPDGOVERWRITE, true);
            using (FormMain f = Start(path))
            {
                Dialogs.Answer = Answers();
                Assert.Contains("(Graph is not drawn when maximum data is less than 20%.) Tj", Print(f, path));
            }
        }

        // Replacement aliases chosen in the comment dialog but none ever typed in.
        [Fact]
        public void EmptyReplacementAliasesLeaveTheStandardNamesBlank()
        {
            string path = NewFile("vf-report-alias");
            Settings("vfPageL1", true, "vfPageL2", false, "vfPageL3", false, "ReportSet_bChkResultList", true, FormMain.REGNAME_HCITEM_NOTPDGOVERWRITE, true);
            // With both alias subkeys deleted there is no alias to pick; false tolerates subkeys
            // that are already absent.
            foreach (string alias in new[] { "vfLimitStandardAlias", "vfMeasTechniqueAlias" })
                Registry.CurrentUser.DeleteSubKeyTree(FormMain.REGNAME_HARMOCAPTURE_REP + alias, false);
            using (FormMain f = Start(path))
            {
                Dialogs.Answer = d =>
                {
                    Dialogs.Field<CheckBox>(d, "chkUseAliasStd").Checked = true;
                    Dialogs.Field<RadioButton>(d, "radioReplacementAlias").Checked = true;
                    // Then the usual replacement comments and OK.
                    Answers()(d);
                };
                // The report is still written: page 1 and L1's list.
                Assert.Equal(2, Pages(Print(f, path)));
            }
            // Turned back off so later tests are not printed with aliases.
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(FormMain.REGNAME_APPSUBKEY))
                k.SetValue("chkUseAliasStd", "False");
        }

        [Fact]
        public void AnExistingPdfIsReplacedOnlyWhenAllowed()
        {
            string path = NewFile("vf-report-overwrite");
            string pdfPath = Path.ChangeExtension(path, ".pdf");
            // With the overwrite setting false, the overwrite question is asked.
            Settings("vfPageL1", true, "vfPageL2", false, "vfPageL3", false, "ReportSet_bChkResultList", true, FormMain.REGNAME_HCITEM_NOTPDGOVERWRITE, false);
            // Mono keeps the key without its closing backslash (as 001's code in this process names it) as
            // a second copy in memory, which would write its older value back.
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(FormMain.REGNAME_HARMOCAPTURE_REP.TrimEnd('\\')))
                k.SetValue(FormMain.REGNAME_HCITEM_NOTPDGOVERWRITE, "False");
            using (FormMain f = Start(path))
            {
                // Written after Start, so this placeholder is the PDF that already exists when the
                // print runs.
                File.WriteAllText(pdfPath, "old");
                // Answering No keeps the old file.
                Dialogs.Answer = Answers(DialogResult.No);
                Dialogs.Call(f, "filePrintAFileToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal("old", File.ReadAllText(pdfPath));

                // With the question now turned off, the PDF is replaced without asking.
                Settings("vfPageL1", true, "vfPageL2", false, "vfPageL3", false, "ReportSet_bChkResultList", true, FormMain.REGNAME_HCITEM_NOTPDGOVERWRITE, true);
                // Print expects the comment dialog alone, so the first attempt's windows are
                // cleared.
                Dialogs.Seen.Clear();
                Assert.Equal(2, Pages(Print(f, path)));
            }
        }

        [Fact]
        public void PrintingLeavesTheFilesOnScreenAsTheyWere()
        {
            // File B at 90 % level, so its values differ from file A's.
            string pathB = NewFile("vf-report-b", 90);
            Settings("vfPageL1", true, "ReportSet_bChkVfGraph", true, FormMain.REGNAME_HCITEM_NOTPDGOVERWRITE, true);
            using (FormMain f = Start(NewFile("vf-report-a")))
            {
                Assert.True(f.OpenVrFile(pathB, FormMain.GraphFileType.FileB, true));
                Dialogs.Answer = Answers();
                // Prints file B through its own menu handler while both files are open.
                Print(f, pathB, "filePrintBFileToolStripMenuItem_Click");
                // The first graph values stay at 100 for A and 90 for B, the levels written,
                // compared to six decimal places.
                Assert.Equal(100.0, f.grpValueA[0, 0][0], 6);
                Assert.Equal(90.0, f.grpValueB[0, 0][0], 6);
            }
        }
    }
}
