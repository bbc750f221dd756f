/*
 * Exercises the main window's report settings, comment and PDF report commands. Settings writes
 * every report item straight into the registry key before a start. Start opens the files and then
 * empties Dialogs.Seen. Answers returns the callback that takes the comment, settings and
 * overwrite windows through. The PDF is read back as Latin-1 text, so its page objects and
 * text-showing operators can be searched and counted without a PDF library.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HaFileAnalyzer3;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class HaReportTests
    {
        /// <summary>
        /// These are the names, after the ReportSet_ prefix, under which each report item is
        /// stored. Only membership is used, not order.
        /// </summary>
        static readonly string[] Items = { "bChkResultList", "bChk2dHarmonics", "bChkViWaveform", "bChkHarmTrend", "bChkCurrTrend", "bChkThcTrend",
            "bChkSettingList", "bChKRepeatability", "bChKAcPowerSupply", "bChk2dHarmAve", "bChk2dHarmMax", "bChk2dHarmAveMax", "bChkL1", "bChkL2", "bChkL3" };

        // The report settings as the settings dialog stores them, beside the program's own first-start
        // values (RegistryIO seeds them only where the key is new); items not named are off.
        static void Settings(params string[] on)
        {
            new RegistryIO().regClose();
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(FormMain.RegKey))
            {
                // Every item gets an explicit value, so nothing ticked by an earlier test stays
                // on.
                foreach (string s in Items) k.SetValue("ReportSet_" + s, Array.IndexOf(on, s) >= 0 ? "True" : "False");
                k.SetValue("ReportSet_bNotDispOverWrite", "False");
            }
        }

        static FormMain Start(params string[] files)
        {
            Array.Clear(FormMain.aFileName, 0, FormMain.aFileName.Length);
            FormMain.bOpen = false;
            Dialogs.AnswerAll();
            FormMain f = new FormMain();
            f.Show();
            Application.DoEvents();
            foreach (string s in files) Assert.True(f.FormMain_bOpenFile(s));
            // Messages from opening the files are dropped, so each test sees only what its own
            // commands show.
            Dialogs.Seen.Clear();
            return f;
        }

        static string NewFile(string name, int std = 0, double current = 8)
        {
            string path = Path.Combine(Path.GetTempPath(), name + ".hr3");
            HaFiles.Write(path, std, current, 20);
            // A PDF left by an earlier run would otherwise be read as this run's output or would
            // trigger the overwrite question.
            File.Delete(Path.ChangeExtension(path, ".pdf"));
            return path;
        }

        // Comments typed in and OK, the settings dialog's OK, the overwrite question answered with `overwrite`.
        static Action<Form> Answers(DialogResult overwrite = DialogResult.Yes)
        {
            return f =>
            {
                // The overwrite question is closed just by setting DialogResult. Any form not
                // matched by type is taken to be the comment window.
                if (f is FormOverWriteMsg) { f.DialogResult = overwrite; return; }
                if (f is FormReportSetting) { Dialogs.Field<Button>(f, "btnOk").PerformClick(); return; }
                Dialogs.Field<RadioButton>(f, "radioReplacementComments").Checked = true;
                Dialogs.Field<RadioButton>(f, "radioReadFileComments").Checked = false;
                Dialogs.Field<ComboBox>(f, "cmbMemo").Text = "Report memo";
                Dialogs.Field<ComboBox>(f, "cmbModelName").Text = "HX-30";
                Dialogs.Field<Button>(f, "btnOK").PerformClick();
            };
        }

        static string Pdf(string path)
        {
            // ISO-8859-1 maps each byte to exactly one character, so binary streams decode without
            // loss or errors.
            return Encoding.GetEncoding("iso-8859-1").GetString(File.ReadAllBytes(Path.ChangeExtension(path, ".pdf")));
        }

        /// <summary>
        /// The lookahead and the word boundary make each page object count once, leaving out the
        /// /Pages tree node and longer names that start with Page.
        /// </summary>
        static int Pages(string pdf) { return Regex.Matches(pdf, @"/Type /Page\b(?!s)").Count; }

        [Fact]
        public void ReportSettingsAreSavedAndLoaded()
        {
            Settings("bChkL1", "bChkL2", "bChkL3", "bChkResultList", "bChkThcTrend");
            using (FormMain f = Start(NewFile("ha-report-settings")))
            {
                Dialogs.Answer = d =>
                {
                    Dialogs.Field<CheckBox>(d, "chkPdfL2").Checked = false;
                    Dialogs.Field<CheckBox>(d, "chkThcTrend").Checked = false;
                    Dialogs.Field<CheckBox>(d, "chkAcPower").Checked = true;
                    Dialogs.Field<Button>(d, "btnOk").PerformClick();
                };
                Dialogs.Call(f, "menuReportSetting_Click", null, EventArgs.Empty);
                // Both unticked items must read back as off and the ticked one as on.
                Assert.False(FormMain.bPdf_ChkL2 || FormMain.bPdf_ThcTrend);
                Assert.True(FormMain.bPdf_AcPowerSource);
                // One first page, the result lists for L1 and L3, and one AC power page give 4;
                // the PDF test below checks that this count matches the pages written.
                Assert.Equal(1 + 2 + 1, FormReportSetting.getRegHaReportSet(false));
            }
        }

        [Fact]
        public void CommentsFillTheReportComments()
        {
            using (FormMain f = Start(NewFile("ha-report-comments")))
            {
                Dialogs.Answer = Answers();
                Dialogs.Call(f, "menuComment_Click", null, EventArgs.Empty);
                Assert.Equal("Report memo", FormMain.pdfComment[0]);
                Assert.Equal("HX-30", FormMain.pdfComment[1]);
            }
        }

        [Fact]
        public void PdfReportWritesThePagesTheSettingsAskFor()
        {
            string path = NewFile("ha-report-pdf");
            Settings("bChkL1", "bChkL3", "bChkResultList", "bChk2dHarmonics", "bChk2dHarmAveMax", "bChkViWaveform", "bChkSettingList", "bChKAcPowerSupply");
            using (FormMain f = Start(path))
            {
                Dialogs.Answer = Answers();
                Dialogs.Call(f, "menuPdfReport_Click", null, EventArgs.Empty);
                string pdf = Pdf(path);
                // Page 1, L1 and L3 lists, 2D average and maximum of both and the waveform and setting list two a page, AC power.
                Assert.Equal(1 + 2 + 3 + 1, Pages(pdf));
                Assert.Equal(FormReportSetting.getRegHaReportSet(false), Pages(pdf));
                // Takes the text from object 2 up to the first endstream, which this check treats
                // as page 1's content.
                string page1 = pdf.Substring(pdf.IndexOf("2 0 obj"), pdf.IndexOf("endstream") - pdf.IndexOf("2 0 obj"));
                // The memo and model name come from Answers, "230 V" and "8.000" come from the
                // file, and the page total must be 7.
                foreach (string s in new[] { "(Report memo) Tj", "(HX-30) Tj", "(230 V) Tj", "(12/01/2026 10:00:00) Tj", "(Class A) Tj", "(IEC61000-3-2) Tj", "(8.000) Tj", "(Page 1/7) Tj" })
                    Assert.Contains(s, page1);
                Assert.Contains("(L3  2D Harmonics) Tj", pdf);
                // No message containing "not" may appear, such as one saying something could not
                // be written.
                Assert.Empty(Dialogs.Seen.FindAll(s => s.Contains("not")));
            }
        }

        [Fact]
        public void AnExistingPdfIsKeptOnNoAndSavedElsewhereOnSaveAs()
        {
            string path = NewFile("ha-report-overwrite", 3, 25);
            string pdfPath = Path.ChangeExtension(path, ".pdf"), other = Path.Combine(Path.GetTempPath(), "ha-report-other.pdf");
            File.Delete(other);
            Settings("bChkL1", "bChkResultList");
            using (FormMain f = Start(path))
            {
                // The old PDF is written after Start because NewFile deleted any earlier one.
                File.WriteAllText(pdfPath, "old");
                Dialogs.Answer = Answers(DialogResult.No);
                Dialogs.Call(f, "menuPdfReport_Click", null, EventArgs.Empty);
                // Answering No leaves the existing file untouched.
                Assert.Equal("old", File.ReadAllText(pdfPath));

                // Answering Retry to the overwrite question leads to saving under another name.
                Action<Form> a = Answers(DialogResult.Retry);
                Dialogs.Answer = d =>
                {
                    if (d is FormOverWriteMsg || d is FormReportSetting || d is FormSelectComment) { a(d); return; }
                    // Mono's save dialog: the name typed in and Save clicked.
                    object dlg = null;
                    // The save dialog is found as a FileDialog field of the shown form or of one
                    // of its base classes, searched upward.
                    for (Type t = d.GetType(); dlg == null && t != null; t = t.BaseType)
                        foreach (var fi in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
                            if (fi.GetValue(d) is FileDialog) dlg = fi.GetValue(d);
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(dlg)).Text = other;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(dlg)).PerformClick();
                };
                Dialogs.Call(f, "menuPdfReport_Click", null, EventArgs.Empty);
                Assert.Equal("old", File.ReadAllText(pdfPath));
                // The 3-12 file gives page 1 and the L1 result list, two pages, and its list has a
                // Limit2 column.
                Assert.Equal(2, Pages(File.ReadAllText(other)));
                Assert.Contains("(Limit2[A]) Tj", File.ReadAllText(other));
            }
        }

        [Fact]
        public void RepeatabilityNeedsFilesOfTheSameStandard()
        {
            string a = NewFile("ha-report-rep-a"), b = NewFile("ha-report-rep-b", 0, 8.1), c = NewFile("ha-report-rep-c", 3);
            Settings("bChkL1", "bChKRepeatability");
            // a is a 3-2 file and c is a 3-12 file, so no two open files share a standard.
            using (FormMain f = Start(a, c))
            {
                Dialogs.Answer = Answers();
                Dialogs.Call(f, "menuPdfReport_Click", null, EventArgs.Empty);
                // The report is abandoned, so no PDF is written.
                Assert.False(File.Exists(Path.ChangeExtension(a, ".pdf")));
                Assert.Contains(Dialogs.Seen, s => s.StartsWith("Select two or more files for the repeatability report."));
            }
            using (FormMain f = Start(a, b))
            {
                Dialogs.Answer = Answers();
                // With a selected as the report's file, the PDF is written beside it.
                f.FormMain_vSelectFile(0);
                Dialogs.Call(f, "menuPdfReport_Click", null, EventArgs.Empty);
                string pdf = Pdf(a);
                // The two pages are page 1 and the L1 repeatability page.
                Assert.Equal(2, Pages(pdf));
                Assert.Contains("(L1 Repeatability) Tj", pdf);
            }
        }
    }
}
