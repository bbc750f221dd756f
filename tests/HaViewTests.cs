/*
 * Drives the file viewer window through its real controls and through private handlers reached by
 * reflection. The tests check the text table, the two graph panes, the frame and scale controls,
 * and the closing of files. Three sample files are written once and shared by every test. FormMain
 * keeps open files, the selection and track positions in static fields, so every test goes through
 * Start, which resets them before building a fresh window. Dialogs are answered automatically,
 * with their texts gathered in Dialogs.Seen, so a final Assert.Empty on it means no message was
 * shown.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HaFileAnalyzer3;
using Xunit;

namespace Tests
{
    public class HaViewTests
    {
        static string A = Path.Combine(Path.GetTempPath(), "ha-view-a.hr3");
        static string B = Path.Combine(Path.GetTempPath(), "ha-view-b.hr3");
        static string C = Path.Combine(Path.GetTempPath(), "ha-view-c.hr3");

        /// <summary>
        /// Runs once before the class is first used. Going by the assertions below, the last
        /// argument is the frame count (A 20, B 12) and the third is the current the measured list
        /// shows (8 A and 25 A).
        /// </summary>
        static HaViewTests()
        {
            HaFiles.Write(A, 0, 8, 20);
            HaFiles.Write(B, 3, 25, 12);
            HaFiles.Write(C, 0, 2, 30);
        }

        // The program started afresh with the given files opened in turn (the last one selected).
        static FormMain Start(params string[] files)
        {
            // Without this reset the new form would start out seeing files left by an earlier
            // test.
            Array.Clear(FormMain.aFileName, 0, FormMain.aFileName.Length);
            FormMain.bOpen = false;
            Dialogs.AnswerAll();
            FormMain f = new FormMain();
            f.Show();
            Application.DoEvents();
            // Frame 1 is set before any file opens, so a frame left by an earlier test is not
            // carried into the new file.
            Ctl<NumericUpDown>(f, "numFrame").Value = 1;
            foreach (string s in files) Assert.True(f.FormMain_bOpenFile(s));
            return f;
        }

        static T Ctl<T>(object o, string name) { return Dialogs.Field<T>(o, name); }
        static TabControl Tabs(FormMain f) { return Ctl<TabControl>(Ctl<TextTab>(f, "textTab"), "tabMain"); }
        /// <summary>
        /// The grid is the first control on the selected page, so this always reads the grid of the
        /// file whose tab is selected.
        /// </summary>
        static TextGrid Grid(FormMain f) { return (TextGrid)Tabs(f).SelectedTab.Controls[0]; }
        /// <summary>
        /// Order is 1-based, so order 5 reads grid row 4; Row(g, 5, 8, 7) returns cells 8 to 14 as
        /// strings.
        /// </summary>
        static string[] Row(TextGrid g, int order, int from, int n) { return Enumerable.Range(from, n).Select(i => (string)g.grdMain.Rows[order - 1].Cells[i].Value).ToArray(); }
        /// <summary>
        /// Sends a WM_KEYDOWN message (256) with the key code straight to the grid's private
        /// ProcessCmdKey, which is the path arrow keys take.
        /// </summary>
        static void Key(TextGrid g, Keys k) { Dialogs.Call(g, "ProcessCmdKey", Message.Create(g.Handle, 256, (IntPtr)(int)k, IntPtr.Zero), k); }

        [Fact]
        public void TheTextTableShowsTheFileAndAClickOrArrowKeySelectsTheOrderForBothPanes()
        {
            using (FormMain f = Start(A))
            {
                TextGrid g = Grid(f);
                Assert.Equal("L2 Ave [A]", g.grdMain.Columns[9].HeaderText);
                Assert.Equal(new[] { "1.6000", "0.0000", "1.6000", "3.2000", "---", "50.0", "Pass" }, Row(g, 5, 8, 7));
                GraphTab[] panes = { Ctl<GraphTab>(f, "graphTabLeft"), Ctl<GraphTab>(f, "graphTabRight") };
                foreach (GraphTab p in panes) p.TabSelectedIndex = GraphTab.TAB_2D_HARMONICS;
                // Row index 9 is order 10; one Down arrow must move both the order and the grid's
                // current row on by one.
                g.grdMain.CurrentCell = g.grdMain.Rows[9].Cells[3];
                Dialogs.Call(g, "TextGrid_vCellClick", null, null);
                Key(g, Keys.Down);
                Assert.Equal(11, FormMain.g_iTrackOrder);
                Assert.Equal(10, g.grdMain.CurrentRow.Index);
                // The panes take up a new order only on their redisplay timer, so each timer is
                // ticked by hand before the track bars are read.
                foreach (GraphTab p in panes) Dialogs.Call(p, "timerRedisp_Tick", null, EventArgs.Empty);
                Assert.All(panes, p => Assert.Equal(11, Ctl<TrackBar>(p, "trackBarGraph").Value));
                Assert.Empty(Dialogs.Seen);
            }
        }

        [Fact]
        public void SwitchingFileTabsShowsThatFileInEveryGraphAndList()
        {
            using (FormMain f = Start(A, B))
            {
                // the measured values of the right pane, built when its page paints
                Ctl<GraphTab>(f, "graphTabRight").TabSelectedIndex = GraphTab.TAB_MEAS_LIST;
                DataGridView meas = Ctl<DataGridView>(Ctl<GraphTab>(f, "graphTabRight"), "gridMeasList");
                Application.DoEvents();
                // The 25 A reading comes from B. Selecting tab 0 (A) and painting must switch the
                // handle, the name, the frame limit of 20, the grid and this same cell over to A.
                Assert.Equal("25 A", meas.Rows[3].Cells[1].Value);
                Tabs(f).SelectedIndex = 0;
                Application.DoEvents();
                Assert.Equal(new object[] { 0, A, 20m, "8.0000", "8 A" }, new object[] { FormMain.nHdlDataTab, FormMain.SelectedFileName,
                    Ctl<NumericUpDown>(f, "numFrame").Maximum, Row(Grid(f), 2, 4, 1)[0], meas.Rows[3].Cells[1].Value });
            }
        }

        [Fact]
        public void FramePhasesAndScalesSetWhatTheGraphsDraw()
        {
            using (FormMain f = Start(A))
            {
                // The frame box is 1-based and the stored frame is 0-based, so entering 5 stores
                // 4.
                Ctl<NumericUpDown>(f, "numFrame").Value = 5;
                Assert.Equal(new[] { 4, 4 }, new[] { FormMain.m_iSelectFram, FormMain.m_munFrameVal });
                // The expected value uses the 0-based frame: 8 * (1 + 0.1 * sin 4) = 8 * 0.92432,
                // which formats as "7.3946".
                Assert.Equal((8 * (1 + 0.1 * Math.Sin(4))).ToString("F4"), Row(Grid(f), 1, 1, 1)[0]);

                GraphTab left = Ctl<GraphTab>(f, "graphTabLeft");
                left.TabSelectedIndex = GraphTab.TAB_CURRENT_TRD;
                // The track position goes back into the frame box only on a timerTrack tick:
                // position 9 gives box value 10 and 0-based frame 9.
                Ctl<TrackBar>(left, "trackBarGraph").Value = 9;
                Dialogs.Call(left, "GraphTab_vTrackBarScroll", null, EventArgs.Empty);
                Dialogs.Call(f, "timerTrack_Tick", null, EventArgs.Empty);
                Assert.Equal(10m, Ctl<NumericUpDown>(f, "numFrame").Value);
                Assert.Equal(9, FormMain.m_iSelectFram);

                // The L3 check and scale choices 15 and 12 must reach the static fields at once,
                // as 100 and 0.1. L3 is turned back on afterwards because chkL3 outlives the
                // window.
                Ctl<CheckBox>(f, "chkMainL3").Checked = false;
                Ctl<ComboBox>(f, "cmbVoltScaleL").SelectedIndex = 15;
                Ctl<ComboBox>(f, "cmbCurrScaleR").SelectedIndex = 12;
                Assert.False(FormMain.chkL3);
                Assert.Equal(new[] { 100, 0.1 }, new[] { FormMain.m_dVoltScaleLeftVal, FormMain.m_dCurrScaleRightVal }, new Near());
                Ctl<CheckBox>(f, "chkMainL3").Checked = true;
            }
        }

        [Fact]
        public void CloseTheSelectedFileThenCloseAllBackToTheEmptyWindow()
        {
            using (FormMain f = Start())
                Assert.False(Ctl<ToolStripMenuItem>(f, "menuFileCloseAll").Enabled);
            using (FormMain f = Start(A, B, C))
            {
                ToolStripMenuItem close = Ctl<ToolStripMenuItem>(f, "menuFileClose");
                Assert.True(close.Enabled);
                // Closing the middle file empties its slot 1 rather than shifting C down, and A
                // and C keep their tab order.
                Tabs(f).SelectedIndex = 1;
                Dialogs.Call(f, "menuFileClose_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "ha-view-a.hr3", "ha-view-c.hr3" }, Tabs(f).TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.Equal(new object[] { null, 0 }, new object[] { FormMain.aFileName[1], FormMain.G_iDrowDataMax[1] });
                Assert.Equal(FormMain.aFileName[FormMain.nHdlDataTab], FormMain.SelectedFileName);
                Assert.NotNull(FormMain.SelectedFileName);

                GraphTab left = Ctl<GraphTab>(f, "graphTabLeft");
                // The pointer entering a graph pane (Mono sends message 0x401 for it) leaves its data.
                Dialogs.Call(left, "WndProc", Message.Create(left.Handle, 0x401, IntPtr.Zero, IntPtr.Zero));
                Assert.NotNull(left.usrWaveForm.dGraphBufferA);
                left.TabSelectedIndex = GraphTab.TAB_HARMONICS_TRD;
                Dialogs.Call(f, "menuFileCloseAll_Click", null, EventArgs.Empty);
                // The graphs told again to show no data find no file open: no error.
                Utils.SendMessage(left.Handle, TextTab.WM_USER_UPDATE_GRAPHDATA_DEFAULT, IntPtr.Zero, IntPtr.Zero);
                // After close-all a single placeholder tab remains, and every slot, the open flag,
                // the selected name and the close item are back to their empty-window state.
                Assert.Equal(" ------ ", Tabs(f).SelectedTab.Text);
                Assert.Equal(1, Tabs(f).TabCount);
                Assert.All(FormMain.aFileName, Assert.Null);
                Assert.Equal(new object[] { false, "", false }, new object[] { FormMain.bOpen, FormMain.SelectedFileName, close.Enabled });
                // A file opened again replaces the empty page.
                Assert.True(f.FormMain_bOpenFile(A));
                Assert.Equal(new[] { "ha-view-a.hr3" }, Tabs(f).TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.Empty(Dialogs.Seen);
            }
        }

        /// <summary>
        /// Compares doubles within 1e-9 of the expected y, because scale values built by
        /// arithmetic, such as 0.1, may differ in their last bits. When y is 0 the values must be
        /// exactly equal.
        /// </summary>
        class Near : System.Collections.Generic.IEqualityComparer<double>
        {
            public bool Equals(double x, double y) { return Math.Abs(x - y) <= 1e-9 * Math.Abs(y); }
            /// <summary>
            /// A constant hash is the only one consistent with a tolerance-based Equals, since two
            /// equal values can have different bits.
            /// </summary>
            public int GetHashCode(double x) { return 0; }
        }

        [Fact]
        public void EveryScaleChoiceGivesTheValueItsLabelNames()
        {
            using (FormMain f = Start())
            {
                // Turns a label such as "200 mV" into 0.2. The number before the space is parsed
                // with the invariant culture, then multiplied by 1e-3 if the unit starts with m,
                // 1e3 if it starts with k, and 1 otherwise. A label with no space would throw.
                Func<string, double> value = s =>
                {
                    string[] p = s.Split(' ');
                    return double.Parse(p[0], CultureInfo.InvariantCulture) * (p[1][0] == 'm' ? 1e-3 : p[1][0] == 'k' ? 1e3 : 1);
                };
                ComboBox v = Ctl<ComboBox>(f, "cmbVoltScaleL"), c = Ctl<ComboBox>(f, "cmbCurrScaleR");
                for (int i = 0; i < v.Items.Count; i++) { v.SelectedIndex = i; Assert.Equal(value(Vector.sVoltScale[i]), FormMain.m_dVoltScaleLeftVal, new Near()); }
                for (int i = 0; i < c.Items.Count; i++) { c.SelectedIndex = i; Assert.Equal(value(Vector.sCurrScale[i]), FormMain.m_dCurrScaleRightVal, new Near()); }
            }
        }

        [Fact]
        public void TheOrderStaysWithin1To40AndTheFrameWithinTheFile()
        {
            using (FormMain f = Start(A))
            {
                TextGrid g = Grid(f);
                g.grdMain.CurrentCell = g.grdMain.Rows[0].Cells[0];
                Dialogs.Call(g, "TextGrid_vCellClick", null, null);
                Key(g, Keys.Up);
                Assert.Equal(1, FormMain.g_iTrackOrder);
                g.grdMain.CurrentCell = g.grdMain.Rows[39].Cells[0];
                Dialogs.Call(g, "TextGrid_vCellClick", null, null);
                Key(g, Keys.Down);
                Assert.Equal(40, FormMain.g_iTrackOrder);

                NumericUpDown frame = Ctl<NumericUpDown>(f, "numFrame");
                // Frame 20 is valid for A, but B has only 12 frames, so opening B must clamp both
                // the value and the maximum to 12.
                frame.Value = 20;
                f.FormMain_bOpenFile(B);
                Assert.Equal(new[] { 12m, 12m }, new[] { frame.Value, frame.Maximum });
                // A flagged track position past the end is clamped on the next tick to B's last
                // 0-based frame, 11.
                FormMain.g_iTrackFrame = 50;
                GraphTab.g_bChgTrack = true;
                Dialogs.Call(f, "timerTrack_Tick", null, EventArgs.Empty);
                Assert.Equal(11, FormMain.m_iSelectFram);
            }
        }

        [Fact]
        public void TheTestSettingsListShortensLongPathsAndSkipsRepeatability()
        {
            string deep = Path.Combine(Path.GetTempPath(), "ha-view", "a-rather-long-folder-name", "another-long-folder-name", "yet-another-folder", "ha-view-deep.hr3");
            Directory.CreateDirectory(Path.GetDirectoryName(deep));
            File.Copy(A, deep, true);
            using (FormMain f = Start(deep))
            {
                GraphTab g = Ctl<GraphTab>(f, "graphTabLeft");
                g.createTestDataTab();
                DataGridView grid = Ctl<DataGridView>(g, "gridTestData");
                string shown = (string)grid.Rows[0].Cells[1].Value;
                // The expected path starts at the root slash, keeps some leading folders and the
                // full file name, and puts "/.../" in place of the middle folders that are
                // dropped.
                Assert.Matches("^/.*/\\.\\.\\./ha-view-deep\\.hr3$", shown);
                FormMain.SelectedFileName = "Repeatability";
                g.createTestDataTab();
                Assert.Equal(1, grid.RowCount);
                Assert.Empty(Dialogs.Seen);
            }
        }
    }
}
