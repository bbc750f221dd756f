/*
 * Drives FormMain through the same menu items, toolbar buttons and event handlers a user would
 * trigger, and checks the controls and drawing fields that result. The static constructor writes
 * three result files once for all tests. Start resets the remembered view in the registry and
 * clears the static file paths, so every window opens at its default scales. Handlers are invoked
 * by name through Dialogs.Call, and dialogs are answered through Dialogs.Answer, with the texts
 * checked in Dialogs.Seen. Tests that exit the window wrap themselves in KeepingSettings, because
 * exiting writes to the registry.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using VfFileAnalyzer3;
using Xunit;

namespace Tests
{
    // The viewing jobs of 003's main window. A is an automatic test (2 segments of 20 s, 230 V,
    // 3.5 % dips), B a manual one (4 segments of 30 s, 100 V, 6 % dips), Low an automatic test
    // recorded at 10 % of its nominal voltage. At the default scales 110 px are 10 s, 38 px 5 %.
    public class VfViewTests : IDisposable
    {
        /// <summary>
        /// A and B sit in different folders so that the folder remembered for each file slot can be
        /// told apart.
        /// </summary>
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "vf-view");
        static readonly string A = Path.Combine(Dir, "a", "auto.vr3"), B = Path.Combine(Dir, "b", "manual.vr3"), Low = Path.Combine(Dir, "low.vr3");
        const FormMain.GraphFileType FA = FormMain.GraphFileType.FileA, FB = FormMain.GraphFileType.FileB;

        /// <summary>
        /// Writes the files before any test runs. A has 2 × 2000 samples at 230 V with 3.5 % dips,
        /// B has 4 × 3000 samples at 100 V with 6 % dips and limit standard type 1, and Low has 3 ×
        /// 2000 samples at 10 % of 230 V with 3 % dips.
        /// </summary>
        static VfViewTests()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(A));
            Directory.CreateDirectory(Path.GetDirectoryName(B));
            VfFiles.Write(A, 230, 3.5, 2, 2000);
            VfFiles.Write(B, 100, 6, 4, 3000, 1);
            VfFiles.Write(Low, 230, 3, 3, 2000, 0, 10);
        }

        /// <summary>
        /// The file paths are static and outlive each window, so they are cleared after every test.
        /// </summary>
        public void Dispose() { FormMain.strAFilePathName = FormMain.strBFilePathName = null; }

        // The window as Program builds it at its default view, with the given files open.
        static FormMain Start(string a = null, string b = null)
        {
            // Passing false to DeleteValue lets a missing value pass without an exception, so a
            // first run works too. File lists are not deleted here, so older entries can remain.
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(FormMain.REGNAME_APPSUBKEY))
                foreach (string n in new[] { "chkMainL1", "chkMainL2", "chkMainL3", "VoltScaleMain", "MagMain", "ScrollChecked", "FocusChecked", "tabResultListSelectText", "VoltScaleSub" })
                    k.DeleteValue(n, false);
            FormMain.strAFilePathName = FormMain.strBFilePathName = null;
            Dialogs.AnswerAll();
            FormMain f = new FormMain();
            f.Show();
            if (a != null) Assert.True(f.OpenVrFile(a, FA, true));
            if (b != null) Assert.True(f.OpenVrFile(b, FB, true));
            // Dialogs raised while opening the files are dropped, so the assertions see only what
            // the test itself caused.
            Dialogs.Seen.Clear();
            return f;
        }

        static T F<T>(FormMain f, string name) { return Dialogs.Field<T>(f, name); }
        static void Click(FormMain f, string item) { F<ToolStripItem>(f, item).PerformClick(); }
        static object Cell(FormMain f, string grid, int row, int col) { return F<DataGridView>(f, grid).Rows[row].Cells[col].Value; }

        // Answers the open dialog as a user who types `path` and clicks Open.
        static void OpenWith(FormMain f, string path)
        {
            Dialogs.Answer = d =>
            {
                FileDialog o = F<OpenFileDialog>(f, "openFileDialogVr");
                // Reads FileDialog's non-public fields by name through reflection, to reach the
                // file-name box and the Open button.
                Func<string, object> c = n => typeof(FileDialog).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
                ((ComboBox)c("fileNameComboBox")).Text = path;
                ((Button)c("openSaveButton")).PerformClick();
            };
        }

        // Paints the main graph; the form then holds the top and bottom rows drawn per file and phase.
        static void Paint(FormMain f)
        {
            // Resets the per-file row fields before painting, so a phase that is not drawn keeps
            // its reset value; the main-graph test expects 2100000000 for such a phase. Painting
            // goes to an off-screen bitmap the size of the picture box.
            f.InitMinMaxAyBy();
            PictureBox p = F<PictureBox>(f, "pictureMain");
            using (Bitmap b = new Bitmap(p.Width, p.Height))
            using (Graphics g = Graphics.FromImage(b))
                Dialogs.Call(f, "picturelMain_Paint", p, new PaintEventArgs(g, p.ClientRectangle));
        }

        // Paints the L1 cumulative-probability graph and counts its filled pixels.
        static int CpfArea(FormMain f)
        {
            PictureBox p = F<PictureBox>(f, "pictureCpf_L1");
            using (Bitmap b = new Bitmap(p.Width, p.Height))
            {
                using (Graphics g = Graphics.FromImage(b))
                    Dialogs.Call(f, "pictureCpf_L1_Paint", p, new PaintEventArgs(g, p.ClientRectangle));
                int n = 0;
                // Only every second pixel in each direction is tested, so the count is about a
                // quarter of the SkyBlue area. It is compared only with other counts or with zero.
                for (int x = 0; x < b.Width; x += 2)
                    for (int y = 0; y < b.Height; y += 2)
                        if (b.GetPixel(x, y).ToArgb() == Color.SkyBlue.ToArgb()) n++;
                return n;
            }
        }

        static decimal[] MinMax(FormMain f, int ch)
        {
            // The channel goes in as the first argument. The test reads the two results back from
            // the second and third slots of the same array.
            object[] a = { ch, 0m, 0m };
            Dialogs.Call(f, "getGraphMinMax", a);
            return new[] { (decimal)a[1], (decimal)a[2] };
        }

        // Runs a job that saves the program's settings and puts the registry back afterwards.
        static void KeepingSettings(Action job)
        {
            // Captures each value's kind as well as its data, so that string lists go back as
            // lists.
            Func<RegistryKey> key = () => Registry.CurrentUser.CreateSubKey(FormMain.REGNAME_APPSUBKEY);
            RegistryKey k = key();
            var saved = k.GetValueNames().ToDictionary(n => n, n => Tuple.Create(k.GetValue(n), k.GetValueKind(n)));
            try { job(); }
            finally
            {
                // Every value is deleted before the snapshot is written back, so settings added by
                // the job do not stay behind.
                k = key();
                foreach (string n in k.GetValueNames()) k.DeleteValue(n);
                foreach (var v in saved) k.SetValue(v.Key, v.Value.Item1, v.Value.Item2);
            }
        }

        [Fact]
        public void OpenAFromTheToolbarAndBFromTheMenuRemembersEachFolder()
        {
            using (FormMain f = Start())
            {
                OpenWith(f, A);
                // File A is opened from the toolbar split button's main part and File B from the
                // menu, each with its own answered dialog.
                F<ToolStripSplitButton>(f, "toolFileOpenButton").PerformButtonClick();
                OpenWith(f, B);
                Click(f, "fileOpenBFileToolStripMenuItem");
                Assert.Equal(A, F<TextBox>(f, "txtBoxFileA").Text);
                Assert.Equal(B, F<TextBox>(f, "txtBoxFileB").Text);
                Assert.True(f.IsFileLoaded(FA) && f.IsFileLoaded(FB));
                Assert.Equal(Path.GetDirectoryName(A), f.getSeqFilePathA());
                Assert.Equal(Path.GetDirectoryName(B), f.getSeqFilePathB());
                // The dialog titles show which slot each open was for.
                Assert.Equal(new[] { "Open File A", "Open File B" }, Dialogs.Seen);
            }
        }

        [Fact]
        public void FilesThatCannotBeOpenedEndInMessagesAndLeaveTheOtherFile()
        {
            string bad = Path.Combine(Dir, "bad.vr3"), std3 = Path.Combine(Dir, "std3.vr3");
            // The test checks three failures in turn: a plain-text file, a file written with limit
            // standard type 3, and a path that does not exist.
            File.WriteAllText(bad, "not a result file");
            VfFiles.Write(std3, 230, 3, 1, 100, 3);
            using (FormMain f = Start(A))
            {
                OpenWith(f, bad);
                Click(f, "fileOpenBFileToolStripMenuItem");
                Assert.False(f.OpenVrFile(std3, FB, true));
                Assert.False(f.OpenVrFile(Path.Combine(Dir, "gone.vr3"), FB, true));
                // Seen[0] is not checked; the second entry names the COMException raised for the
                // plain-text file.
                Assert.Equal("System.Runtime.InteropServices.COMException", Dialogs.Seen[1]);
                // Carriage returns are removed so the expected text uses bare line feeds.
                Assert.StartsWith("The file could not be read:\n" + std3, Dialogs.Seen[2].Replace("\r", ""));
                Assert.StartsWith("The file was not found:\n" + Path.Combine(Dir, "gone.vr3"), Dialogs.Seen[3].Replace("\r", ""));
                // None of the failed opens disturb the file already in slot A.
                Assert.True(f.IsFileLoaded(FA) && !f.IsFileLoaded(FB));
            }
        }

        [Fact]
        public void RecentFilesReopenFromTheBoxMenuAndAreKeptOnExit()
        {
            KeepingSettings(() =>
            {
                // The window is not disposed here, because the exit click below closes it.
                FormMain f = Start();
                foreach (string p in new[] { A, Low })
                {
                    OpenWith(f, p);
                    Click(f, "fileOpenAFileToolStripMenuItem");
                }
                ContextMenuStrip m = F<ContextMenuStrip>(f, "contextMenuFileA");
                // After clicking the list's second entry, A is open again and heads the list with
                // Low behind it.
                Dialogs.Call(f, "contextMenuFileA_ItemClicked", m, new ToolStripItemClickedEventArgs(m.Items[1]));
                Assert.Equal(A, FormMain.strAFilePathName);
                Assert.Equal(new[] { A, Low }, m.Items.Cast<ToolStripItem>().Select(i => i.Text).Take(2));
                Click(f, "exitToolStripMenuItem");
                using (RegistryKey k = Registry.CurrentUser.OpenSubKey(FormMain.REGNAME_APPSUBKEY))
                    Assert.Equal(new[] { A, Low }, ((string[])k.GetValue(FormMain.REGNAME_MAINGRAPH_FILELISTA)).Take(2));
            });
        }

        [Fact]
        public void CloseAThenAllFromTheToolbar()
        {
            // B's file goes into slot A and A's file into slot B, so after slot A is closed the
            // remaining file has 2 segments.
            using (FormMain f = Start(B, A))
            {
                Click(f, "toolCloseAFileStripMenuItem");
                Assert.False(f.IsFileLoaded(FA));
                // With slot A closed, the result list switches to B by itself.
                Assert.True(f.IsFileLoaded(FB) && F<RadioButton>(f, "radioResultListB").Checked);
                Assert.Equal(3, F<ComboBox>(f, "comboFocusedSeg").Items.Count);    // All Seg. and the open file's 2
                Assert.Empty(Dialogs.Seen);
                F<ToolStripSplitButton>(f, "toolFileCloseButton").PerformButtonClick();
                Assert.False(f.IsFileLoaded(FB));
                Assert.Equal("", F<TextBox>(f, "txtBoxFileB").Text);
            }
        }

        [Fact]
        public void MainGraphOverlaysAAndBPerPhaseWithOffsets()
        {
            using (FormMain f = Start(A, B))
            {
                Paint(f);
                int top = f.gyMinA[0];
                Assert.Equal(top, f.gyMinB[0]);
                // At 38 px per 5 %, a 3.5 % dip is 26.6 px, drawn as 27, and a 6 % dip is 45.6 px,
                // drawn as 46. Both files share one top row, because dips are drawn in percent of
                // each file's nominal.
                Assert.Equal(top + 27, f.gyMaxA[0]);    // A dips 3.5 %, B 6 %
                Assert.Equal(top + 46, f.gyMaxB[0]);
                F<CheckBox>(f, "chkMainL2").Checked = false;
                F<NumericUpDown>(f, "numVoltOfsA_L1").Value = 2;
                Paint(f);
                Assert.Equal(2100000000, f.gyMinA[1]);  // L2 is not drawn
                // An offset of 2 on A's L1 lifts only that row by 15 px, which matches 2 × 38 / 5
                // = 15.2 px; B's row stays put.
                Assert.Equal(top - 15, f.gyMinA[0]);
                Assert.Equal(top, f.gyMinB[0]);
                Click(f, "toolStripMenuResetOffset");
                Paint(f);
                Assert.Equal(top, f.gyMinA[0]);
            }
        }

        [Fact]
        public void ZoomKeepsTheCentreAndScalesScrollAndResize()
        {
            using (FormMain f = Start(A, B))
            {
                HScrollBar h = F<HScrollBar>(f, "horzMainScrollBar");
                // Scrolls to offset 300 first, so the zoom has an off-centre position to keep.
                Dialogs.Call(f, "horzMainScrollBar_Scroll", h, new ScrollEventArgs(ScrollEventType.ThumbPosition, 0, 300));
                double half = f.getGraphViewRect(FormMain.GraphType.Main).Width / 2.0;
                Click(f, "toolZoomIn");
                Assert.Equal(5f, f.GetTimeGridScale(FormMain.GraphType.Main));
                // Zooming in halves the time scale, so the pixel under the view centre, 300 +
                // half, doubles and moves back by half. For half = 400 this gives 1000.
                Assert.Equal((int)((300 + half) * 2 - half + 0.5), f.stMainGraphDraw.intHorzOffsetB);
                int max = h.Maximum;
                f.Width += 100;
                // Widening the window by 100 px lowers the scroll maximum by the same 100 px.
                Assert.Equal(max - 100, h.Maximum);
                Click(f, "viewMainGraphResetScrollToolStripMenuItem");
                Assert.Equal(0, f.stMainGraphDraw.intHorzOffsetA + f.stMainGraphDraw.intHorzOffsetB);

                F<ComboBox>(f, "comboMainVoltScale").SelectedIndex = 3;
                // Stepping up from index 3 gives a scale of 0.5.
                Click(f, "ContextMainVoltScaleUp");
                Assert.Equal(0.5f, f.GetVoltageGridtScale(FormMain.GraphType.Main));
                F<ComboBox>(f, "comboMainVoltScale").SelectedIndex = 0;
                Paint(f);
                Click(f, "ContextMainVoltageAutoScale");
                // Each timer tick reads the rows from the paint before it, so painting and ticking
                // alternate for five rounds. Afterwards the top row of A and the bottom row of B
                // lie inside the view.
                for (int i = 0; i < 5; i++)
                {
                    Paint(f);
                    Dialogs.Call(f, "AutoScaleTimer_Tick", null, EventArgs.Empty);
                }
                Paint(f);
                Rectangle view = f.getGraphViewRect(FormMain.GraphType.Main);
                Assert.InRange(f.gyMinA[0], view.Top, view.Bottom);
                Assert.InRange(f.gyMaxB[0], view.Top, view.Bottom);
            }
        }

        [Fact]
        public void DraggingARectangleShowsItsTimeAndVoltageSpan()
        {
            using (FormMain f = Start(A, B))
            {
                Rectangle v = f.getGraphViewRect(FormMain.GraphType.Main);
                int x = v.Left + 100, y = v.Top + 40;
                Dialogs.Call(f, "pictureMain_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                // The drag covers 55 px across and 76 px down. At 110 px per 10 s and 38 px per 5
                // %, these come to 5 s and 10 %.
                Dialogs.Call(f, "pictureMain_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, x + 55, y + 76, 0));
                Dialogs.Call(f, "pictureMain_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, x + 55, y + 76, 0));
                Assert.Equal("5.00s", F<Label>(f, "lblHorzValue").Text);
                Assert.Equal("10.00%", F<Label>(f, "lblVertValue").Text);
            }
        }

        [Fact]
        public void FocusingASegmentAndSearchingItsDmaxAndDc()
        {
            using (FormMain f = Start(A, B))
            {
                int half = f.getGraphViewRect(FormMain.GraphType.Main).Width / 2;
                // Index 3 selects segment 3 of B, which has 4 segments of 30 s, so it starts at 60
                // s, or 660 px at 11 px per second.
                F<ComboBox>(f, "comboFocusedSeg").SelectedIndex = 3;
                Assert.Empty(Dialogs.Seen);
                Assert.InRange(f.stMainGraphDraw.intHorzOffsetB + half, 659, 661);    // B's segment 3 starts mid-view
                F<CheckBox>(f, "checkFocusDmax").Checked = true;
                Click(f, "ContextMainSearchDmaxL1");
                Assert.Empty(Dialogs.Seen);
                // After the dmax search, the view centre lies 160 px further on, about 14.5 s into
                // the segment.
                Assert.InRange(f.stMainGraphDraw.intHorzOffsetB + half, 819, 821);    // its dmax, 14.0 to 15.1 s in
                Click(f, "ContextMainSearchDcL1");
                // The dc search finds nothing, and that result is reported as the only dialog.
                Assert.StartsWith("dc was not found in segment 3 of file B", Dialogs.Seen.Single());
                DataGridView grid = F<DataGridView>(f, "gridAutoSeg");
                grid.CurrentCell = grid.Rows[2].Cells[0];
                // The cell click is invoked by hand after setting CurrentCell, and it selects the
                // segment of row 2.
                Dialogs.Call(f, "gridAutoSeg_CellClick", grid, new DataGridViewCellEventArgs(0, 2));
                Assert.Equal("Seg. 2", F<ComboBox>(f, "comboFocusedSeg").Text);

                // Segments whose dmax lies 3 s later each: a focused segment is drawn with its own span, as under All Seg.
                string steps = Path.Combine(Dir, "steps.vr3");
                // Writes a file whose dmax moves 300 samples (3 s) per segment, starting at
                // samples 1000, 1300 and 1600.
                VfFiles.Write(steps, 230, 3.5, 3, 2000, 0, 100, 300);
                Assert.True(f.OpenVrFile(steps, FA, true));
                FormMain.GraphFocusSegmentInfo all = new FormMain.GraphFocusSegmentInfo(), one = new FormMain.GraphFocusSegmentInfo();
                F<ComboBox>(f, "comboFocusedSeg").SelectedIndex = 0;
                // Asks for segment index 2 while All Seg. is selected, then with Seg. 3 focused
                // asks for index 0, as the graph does. Both must give the same dmax start.
                f.getMainGraphFocusSegment(ref all, FA, 2, 0);
                F<ComboBox>(f, "comboFocusedSeg").SelectedIndex = 3;
                f.getMainGraphFocusSegment(ref one, FA, 0, 0);    // as the graph asks for a focused segment
                Assert.Equal(all.intDmaxStartPoint, one.intDmaxStartPoint);
            }
        }

        [Fact]
        public void ResultListsShowEveryRowOfAAndOfB()
        {
            using (FormMain f = Start(A, B))
            {
                // The splitter is moved so the grids have room for all their rows.
                F<SplitContainer>(f, "splitSub").SplitterDistance += 150;
                Assert.Equal("L3 Seg 2", Cell(f, "gridAutoSeg", 6, 0));
                Assert.Equal("3.500", Cell(f, "gridAutoSeg", 2, 3));
                // Row 1, column 1 shows L1 segment 1's Pst, which is 0.25 + 0.01.
                Assert.Equal("0.260", Cell(f, "gridFlickerList", 1, 1));
                Assert.Equal(" 9.0 s", Cell(f, "gridSegmentInfo", 0, 2));
                F<RadioButton>(f, "radioResultListB").Checked = true;
                TabControl tabs = F<TabControl>(f, "tabResultList");
                // With B chosen, the tabs switch to the manual set, and the selected tab stays
                // visible.
                Assert.Equal(new[] { "Manual", "Set Value", "Segment Info" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                Assert.True(tabs.SelectedTab.Visible);
                Assert.Equal("L3 Seg 4", Cell(f, "gridManuSeg", 12, 0));
                Assert.Equal("6.000", Cell(f, "gridManuAve", 6, 2));
                Assert.Equal("14.0 s", Cell(f, "gridSegmentInfo", 0, 2));
                Assert.Empty(Dialogs.Seen);
            }
        }

        [Fact]
        public void CpfFollowsItsSegmentAndFileChoice()
        {
            using (FormMain f = Start(A, B))
            {
                int seg1 = CpfArea(f);
                F<ComboBox>(f, "cmbCpfSegment").SelectedIndex = 1;
                // Segment 1's curve in VfFiles is 100 counts lower, so it fills less than segment
                // 0 but still more than nothing.
                Assert.InRange(CpfArea(f), 1, seg1 - 1);
                // Changing the CPF segment leaves the sub graph's voltage scale at 5.
                Assert.Equal(5f, f.GetVoltageGridtScale(FormMain.GraphType.Sub));    // saved on exit: not the segment's number
                F<RadioButton>(f, "radioCpfB").Checked = true;
                // The segment list follows B's 4 segments.
                Assert.Equal(4, F<ComboBox>(f, "cmbCpfSegment").Items.Count);
                Assert.Equal(0, CpfArea(f));    // a manual test carries no waveform data
            }
        }

        [Fact]
        public void GraphMinMaxGivesTheMaximumFirstInPercentOfNominalForTheFileShown()
        {
            // Low is in slot B. Channel index 2 of Low gives 23 V and 22.31 V against 230 V, which
            // are 10 % and 9.7 %.
            using (FormMain f = Start(A, Low))
            {
                // A's L1 reads 100 % at most and 96.5 % at least, with the maximum first.
                Assert.Equal(new[] { 100m, 96.5m }, MinMax(f, 0));
                F<RadioButton>(f, "radioResultListB").Checked = true;
                Assert.Equal(new[] { 10m, 9.7m }, MinMax(f, 2));
                Assert.Equal("----", Cell(f, "gridFlickerList", 0, 1));    // below 20 % nothing is listed
                F<RadioButton>(f, "radioResultListA").Checked = true;
                F<RadioButton>(f, "radioCpfB").Checked = true;
                // Switching the list back to A does not bring back B's CPF, which stays empty
                // because of Low's 10 % level.
                Assert.Equal(0, CpfArea(f));    // the graph checks its own file, not the list's
                F<RadioButton>(f, "radioCpfA").Checked = true;
                Assert.NotEqual(0, CpfArea(f));
            }
        }

        [Fact]
        public void HelpShowsAboutAndLooksForTheManualBesideTheProgram()
        {
            using (FormMain f = Start())
            {
                string about = null;
                Dialogs.Answer = d =>
                {
                    about = Dialogs.Field<Label>(d, "labelVersion").Text;
                    // The link handler throws without a browser; its message is then kept as the
                    // result, so the dialog is still closed.
                    try { Dialogs.Call(d, "linkLabel_LinkClicked", null, null); }    // no browser here: the window stays
                    catch (TargetInvocationException e) { about = e.InnerException.Message; }
                    d.Close();
                };
                Click(f, "aboutAppToolStripMenuItem");
                Assert.Equal("VfFileAnalyzer3  Ver 1.0.0", about);
                Click(f, "menuHelp_UsersManual_e");
                // The expected text includes the program's startup folder and five trailing
                // spaces.
                Assert.Equal("The manual VfFileAnalyzer3_E*.pdf was not found in " + Application.StartupPath + ".     ", Dialogs.Seen.Last());
            }
        }

        [Fact]
        public void ExitSavesTheViewAndTheNextStartRestoresIt()
        {
            KeepingSettings(() =>
            {
                // The window is not disposed here; the exit click below closes it and saves the
                // view.
                FormMain f = Start();
                F<CheckBox>(f, "chkMainL3").Checked = false;
                F<ComboBox>(f, "comboMainVoltScale").SelectedIndex = 3;
                F<CheckBox>(f, "checkFocusDmax").Checked = true;
                Click(f, "toolZoomIn");
                F<TabControl>(f, "tabResultList").SelectedIndex = 3;
                Click(f, "exitToolStripMenuItem");
                // A second window reads back the saved view, while the files and colours stay at
                // their defaults.
                using (FormMain g = new FormMain())
                {
                    g.Show();
                    Assert.False(F<CheckBox>(g, "chkMainL3").Checked);
                    Assert.True(F<CheckBox>(g, "checkFocusDmax").Checked);
                    // Voltage-scale index 3 is restored as 1, and one zoom step as a time scale of
                    // 5.
                    Assert.Equal(1f, g.GetVoltageGridtScale(FormMain.GraphType.Main));
                    Assert.Equal(5f, g.GetTimeGridScale(FormMain.GraphType.Main));
                    Assert.Equal("Segment Info", F<TabControl>(g, "tabResultList").SelectedTab.Text);
                    Assert.Equal(Color.MidnightBlue.ToArgb(), F<PictureBox>(g, "pictureMain").BackColor.ToArgb());
                    Assert.Equal(Color.Yellow.ToArgb(), g.stMainGraphDraw.crNormalLineColorA.ToArgb());
                }
            });
        }
    }
}
