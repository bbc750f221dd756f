/*
 * Checks the PDF reports the capture program writes from a harmonics or flicker result, using the
 * report menu handlers called by reflection. Start connects the main form to the simulated
 * analyser with the report settings deleted from the registry, so each test begins with default
 * settings. NewFile writes a result file and removes its PDF. Answer drives the comment dialog,
 * the overwrite question and the file dialog, and collects FormDialog messages in shown. Each PDF
 * is read back as text to count page objects and to search the first page for text operators.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HarmoCapture3;
using Microsoft.Win32;
using Xunit;
using FormMain = HarmoCapture3.FormMain;

namespace Tests
{
    public class HarmoReportTests
    {
        static readonly string Settings = FormSelectComment.sRegReportSettings;
        /// <summary>
        /// Texts of FormDialog messages, cleared by Start.
        /// </summary>
        static readonly List<string> shown = new List<string>();

        // As Program builds it: the opening form connects to the (simulated) analyser, then the main form.
        static FormMain Start()
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(FormMain.g_sRegKey))
                k.SetValue("KhaVisaAdrs", "USB0::0x0000::0x0001::KHA-SIM::INSTR");
            Registry.CurrentUser.DeleteSubKeyTree(Settings, false);
            Dialogs.AnswerAll();
            shown.Clear();
            Application.Run(new FormOpening());
            FormMain f = new FormMain();
            f.Show();
            // Cleared after construction, so only the dialogs a test triggers are counted.
            Dialogs.Seen.Clear();
            return f;
        }

        // A harmonics result as the save job writes it (the simulated analyser's trace), or a flicker result.
        static string NewFile(string name)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            // Both comments reach the report's first page. Comment 1 also shows as the model name
            // in the comment dialog.
            FormMain.kha.Harm32.set_Comment(1, "HX-100");
            FormMain.kha.Harm32.set_Comment(4, "Test Co.");
            // A harmonics file is the byte array from the simulated analyser's private
            // HarmonicTrace. Any other name gets a flicker result.
            if (name.EndsWith(".hr3")) File.WriteAllBytes(path, (byte[])Dialogs.Call(FormMain.kha, "HarmonicTrace", (object)null));
            else VfFiles.Write(path, 230, 3.5, 3, 1000);
            // Removing an old PDF means Pdf reads only what this report writes.
            File.Delete(Path.ChangeExtension(path, ".pdf"));
            return path;
        }

        // The comment dialog (`comments` may change it before OK), the overwrite question, the
        // file dialog (the path typed in) and the program's own message forms.
        static void Answer(FormMain f, string path, Action<Form> comments = null, DialogResult overwrite = DialogResult.OK)
        {
            Dialogs.Answer = d =>
            {
                // The optional action changes the comment dialog before OK is clicked.
                if (d is FormSelectComment) { comments?.Invoke(d); Dialogs.Field<Button>(d, "btnOK").PerformClick(); }
                else if (d is FormPdfOverWrite) d.DialogResult = overwrite;
                else if (d is FormDialog) { shown.Add(Dialogs.Field<string>(d, "sMsg")); d.Close(); }
                else
                {
                    // Any other modal form is taken to be the report file dialog and answered with
                    // the typed path.
                    FileDialog dlg = Dialogs.Field<FileDialog>(f, "openFileDialogReport");
                    Func<string, object> c = n => typeof(FileDialog).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);
                    ((ComboBox)c("fileNameComboBox")).Text = path;
                    ((Button)c("openSaveButton")).PerformClick();
                }
            };
        }

        static string Pdf(string path)
        {
            // ISO-8859-1 maps each byte to one character, so PDF text operators can be found as
            // plain strings.
            return Encoding.GetEncoding("iso-8859-1").GetString(File.ReadAllBytes(Path.ChangeExtension(path, ".pdf")));
        }

        /// <summary>
        /// Matches page objects only; the negative lookahead skips the /Type /Pages tree node.
        /// </summary>
        static int Pages(string pdf) { return Regex.Matches(pdf, @"/Type /Page\b(?!s)").Count; }

        /// <summary>
        /// Takes the text from the start of object 2 up to the first endstream, and treats it as
        /// page 1's content.
        /// </summary>
        static string Page1(string pdf) { return pdf.Substring(pdf.IndexOf("2 0 obj"), pdf.IndexOf("endstream") - pdf.IndexOf("2 0 obj")); }

        [Fact]
        public void PrintReportFromFileWritesTheFilesReport()
        {
            using (FormMain f = Start())
            {
                string path = NewFile("ha-report-file.hr3");
                Answer(f, path);
                Dialogs.Call(f, "menuFile_SelectFilePrintReport_Click", null, EventArgs.Empty);
                string pdf = Pdf(path);
                // Page 1, a list per phase and the three phases' graphs, two a page.
                Assert.Equal(1 + 3 + 2, Pages(pdf));
                // Both comments, the page count of six, the nominal voltage and the class must be
                // on page 1.
                foreach (string s in new[] { "(HX-100) Tj", "(Test Co.) Tj", "(Page 1/6) Tj", "(230 V) Tj", "(Class A) Tj" })
                    Assert.Contains(s, Page1(pdf));
                // The report settings looked at for the first time and cancelled: the same report (linear graphs).
                Dialogs.Answer = d => { if (d is FormDialog) d.Close(); else Dialogs.Field<Button>(d, "btnCancel").PerformClick(); };
                // The settings dialog is opened and cancelled, so the second report must have
                // exactly the same text.
                Dialogs.Call(f, "menuFile_ReportSetting_Click", null, EventArgs.Empty);
                Answer(f, path);
                Dialogs.Call(f, "menuFile_SelectFilePrintReport_Click", null, EventArgs.Empty);
                Assert.Equal(pdf, Pdf(path));
            }
        }

        [Fact]
        public void PrintReportWritesTheLastSavedResult()
        {
            using (FormMain f = Start())
            {
                Answer(f, null);
                Dialogs.Call(f, "menuFile_PrintReport_Click", null, EventArgs.Empty);
                // Without a saved result, the warning must be the program's own MsgText resource,
                // read by reflection.
                Assert.Equal(new[] { typeof(FormMain).Assembly.GetType("HarmoCapture3.MsgText").GetProperty("WARN_NO_RESULT_NAME", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null) }, shown);

                // The save job keeps the saved file's path; a flicker result in flicker mode.
                f.g_sPathFinalVfResultFile = NewFile("vf-report-last.vr3");
                // Flicker mode makes the report use the flicker result path.
                f.largeBtnVf.Checked = true;
                Dialogs.Call(f, "menuFile_PrintReport_Click", null, EventArgs.Empty);
                string pdf = Pdf(f.g_sPathFinalVfResultFile);
                Assert.Equal(1 + 2, Pages(pdf));
                Assert.Contains("(Model 3.5) Tj", Page1(pdf));

                // A manual flicker test of all 24 segments: its list ends with the maximum row.
                VfFiles.Write(f.g_sPathFinalVfResultFile, 230, 3.5, 24, 100, 1);
                Dialogs.Call(f, "menuFile_PrintReport_Click", null, EventArgs.Empty);
                // The 24-segment file's list must end with a Maximum row.
                Assert.Contains("( Maximum) Tj", Pdf(f.g_sPathFinalVfResultFile));
            }
        }

        [Fact]
        public void ReportSettingsAreSavedAndSent()
        {
            using (FormMain f = Start())
            {
                string path = NewFile("ha-report-settings.hr3");
                Dialogs.Answer = d =>
                {
                    if (d is FormDialog) { d.Close(); return; }
                    Dialogs.Field<CheckBox>(d, "chkHaPrintList_L2").Checked = false;
                    Dialogs.Field<CheckBox>(d, "chkHaPrint2D_L3").Checked = false;
                    Dialogs.Field<ComboBox>(d, "cmbHaModelName").Text = "HX-200";
                    // Sends the edited comments to the analyser, where the model name lands in the
                    // driver's haComments array.
                    Dialogs.Field<Button>(d, "btnHaCommentSend").PerformClick();
                    Dialogs.Field<Button>(d, "btnOK").PerformClick();
                };
                Dialogs.Call(f, "menuFile_ReportSetting_Click", null, EventArgs.Empty);
                Assert.Equal("HX-200", Dialogs.Field<string[]>(FormMain.kha, "haComments")[1]);
                // OK also stores the page choices under the registry settings key.
                Assert.Equal("False", Registry.CurrentUser.OpenSubKey(Settings).GetValue("haPageL2_List"));

                // Lists L1 and L3, graphs L1 and L2 on one page; the replacement comments are the settings'.
                Answer(f, path, d => Dialogs.Field<RadioButton>(d, "radioReplaceComment").Checked = true);
                Dialogs.Call(f, "menuFile_SelectFilePrintReport_Click", null, EventArgs.Empty);
                string pdf = Pdf(path);
                // A first page, lists for L1 and L3, and the L1 and L2 graphs sharing one page.
                Assert.Equal(1 + 2 + 1, Pages(pdf));
                Assert.Contains("(HX-200) Tj", Page1(pdf));
            }
        }

        [Fact]
        public void CommentSelectionShowsTheFileAndPicksTheAliases()
        {
            using (FormMain f = Start())
            {
                string path = NewFile("ha-report-alias.hr3");
                // An alias for limit standard entry 0, which the report uses once the dialog
                // selects aliases.
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Settings + @"\haLimitStandardAlias")) k.SetValue("0", "LIMIT-ALIAS");
                string[] seen = null;
                Answer(f, path, d =>
                {
                    seen = new[] { Dialogs.Field<Label>(d, "lblModelName1").Text, Dialogs.Field<Label>(d, "labelFileRefImpeVal").Text };
                    Dialogs.Field<CheckBox>(d, "chkUseAliasStd").Checked = true;
                    Dialogs.Field<RadioButton>(d, "radioReplaceAlias").Checked = true;
                });
                Dialogs.Call(f, "menuFile_SelectFilePrintReport_Click", null, EventArgs.Empty);
                // The dialog must show the file's model name and dashes for the reference
                // impedance value.
                Assert.Equal(new[] { "HX-100", "-----" }, seen);
                Assert.Contains("(LIMIT-ALIAS) Tj", Page1(Pdf(path)));
                // The alias choice must be kept in the settings.
                Assert.Equal("True", Registry.CurrentUser.OpenSubKey(Settings).GetValue("UseAliasStd"));
            }
        }

        [Fact]
        public void AnExistingPdfIsReplacedOnlyWhenAllowed()
        {
            using (FormMain f = Start())
            {
                string path = NewFile("ha-report-overwrite.hr3"), pdfPath = Path.ChangeExtension(path, ".pdf");
                File.WriteAllText(pdfPath, "old");
                // Cancel on the overwrite question must leave the old PDF untouched.
                Answer(f, path, null, DialogResult.Cancel);
                Dialogs.Call(f, "menuFile_SelectFilePrintReport_Click", null, EventArgs.Empty);
                Assert.Equal("old", File.ReadAllText(pdfPath));

                Answer(f, path);
                Dialogs.Call(f, "menuFile_SelectFilePrintReport_Click", null, EventArgs.Empty);
                // When overwriting is allowed, the old file is replaced by the full six-page
                // report.
                Assert.Equal(6, Pages(Pdf(path)));
            }
        }
    }
}
