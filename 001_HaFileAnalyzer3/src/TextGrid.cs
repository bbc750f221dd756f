/*
 * Shows harmonic analysis results as a 40-row text grid, one row per harmonic order 1 to 40, with
 * seven value columns for each of three channels. TextGrid_vSetGridDefault must run first to
 * create the rows and headers. TextGrid_vSetGridData then fills cells from the static result
 * tables on FormMain for a chosen file slot and frame. Picking a row by mouse click or by the
 * up/down arrow keys sends a 1-based harmonic order to the main window as message 1038. Every
 * public method catches all exceptions and shows a numbered error box instead of rethrowing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using KHADATACONV3Lib;

namespace HaFileAnalyzer3
{
    public class TextGrid : UserControl
    {
        /// <summary>
        /// One order column plus 3 channels × 7 value columns gives 22; the row-filling loop and
        /// the header formula both depend on this count.
        /// </summary>
        public const Int32 ColMax = 22;

        /// <summary>
        /// Only IEC312 (value 3) is read, where it is compared with the file's limit standard type.
        /// </summary>
        private enum haStd
        {
            IEC32Ed30,
            IEC32Ed22,
            JIS32,
            IEC312,
            IEC32Ed30A2
        }
        public const Int32 StdIecEd20   = 0;
        public const Int32 Std2005Ed20  = 1;
        public const Int32 Std2003Ed10  = 2;
        public const Int32 StdIecEd10   = 3;
        public const Int32 Std2005Ed10  = 4;

        /// <summary>
        /// Channel indexes; TextGrid_vSetGridData loops from CH1 to CH3 inclusive and uses the
        /// index to pick the column block starting at 1 + ch * 7.
        /// </summary>
        public const Int32 CH1 = 0;
        public const Int32 CH2 = 1;
        public const Int32 CH3 = 2;


        static IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp) { return Utils.SendMessage(hWnd, msg, wp, lp); }

        /// <summary>
        /// Static, so every TextGrid instance shares one target window and each construction
        /// overwrites it.
        /// </summary>
        public static IntPtr inpHandleFormMain = new System.IntPtr();
        KhaClassFactory cf                          = new KhaClassFactory();
        public static string sFinalTestResult;

        HaResultIO m_haResultIO;
        private Utils utl;

        public static DataGridView m_grdMain;

        private IContainer components;
        public DataGridView grdMain;
        private DataGridViewTextBoxColumn clmHarmOrder;
        private DataGridViewTextBoxColumn clm01;
        private DataGridViewTextBoxColumn clm02;
        private DataGridViewTextBoxColumn clm03;
        private DataGridViewTextBoxColumn clm04;
        private DataGridViewTextBoxColumn clm05;
        private DataGridViewTextBoxColumn clm06;
        private DataGridViewTextBoxColumn clm07;
        private DataGridViewTextBoxColumn clm08;
        private DataGridViewTextBoxColumn clm09;
        private DataGridViewTextBoxColumn clm10;
        private DataGridViewTextBoxColumn clm11;
        private DataGridViewTextBoxColumn clm12;
        private DataGridViewTextBoxColumn clm13;
        private DataGridViewTextBoxColumn clm14;
        private DataGridViewTextBoxColumn clm15;
        private DataGridViewTextBoxColumn clm16;
        private DataGridViewTextBoxColumn clm17;
        private DataGridViewTextBoxColumn clm18;
        private DataGridViewTextBoxColumn clm19;
        private DataGridViewTextBoxColumn clm20;
        private DataGridViewTextBoxColumn clm21;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;

        KHADATACONV_HR_FRAME_STREAM[] fs            = new KHADATACONV_HR_FRAME_STREAM[1000];
        KHADATACONV_HR_FRAME_STREAM_CH[] fsCh       = new KHADATACONV_HR_FRAME_STREAM_CH[1000];
        KHADATACONV_HR_FRAME_STREAM_HEAD[] fsHd     = new KHADATACONV_HR_FRAME_STREAM_HEAD[1000];
        /// <summary>
        /// These starting arrays are replaced by the selected slot's channel arrays on every
        /// TextGrid_vSetGridData call.
        /// </summary>
        KHADATACONV_HR_TESTRESULT_IEC32_CH[] hr32ch = new KHADATACONV_HR_TESTRESULT_IEC32_CH[3];
        KHADATACONV_HR_TESTRESULT_IEC312_CH[] hr312ch = new KHADATACONV_HR_TESTRESULT_IEC312_CH[3];
        /// <summary>
        /// Indexed by judgement + 1, so -1 shows "N/A", 0 "Pass" and 3 "Abort"; any value outside
        /// -1..3 throws and ends in the error box.
        /// </summary>
        string[] sJudge = { "N/A", "Pass", "Fail", "Warn", "Abort" };

        public TextGrid(IntPtr inpHandle, HaResultIO haResultIO)
        {
            try
            {
                inpHandleFormMain   = inpHandle;
                m_haResultIO        = haResultIO;
                utl                 = new Utils();

                InitializeComponent();
                // Must follow InitializeComponent, because grdMain is created there.
                m_grdMain           = grdMain;
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_600, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Rows are appended rather than replaced, so each call adds another 40 rows.
        /// </summary>
        public void TextGrid_vSetGridDefault()
        {
            try
            {
                Int32 iCnt;
                Int32 iCol;

                DataGridViewRowCollection rows = grdMain.Rows;

                string[] str = new string[ColMax];

                for (iCnt = 1; iCnt < 41; iCnt++)
                {
                    // Row iCnt - 1 holds order iCnt, so row index + 1 always equals the harmonic
                    // order, which the click and key handlers rely on.
                    str[0] = Convert.ToString(iCnt);
                    for (iCol = 1; iCol < ColMax; iCol++)
                    {
                        str[iCol] = "";
                    }
                    rows.Add(str);
                }

                // 見出し: 次数と、L1～L3 ごとに測定値・平均・最大・限度値1/2・限度超過率・判定
                string[] sHead = { msgTxt.TEXTGRID_MEAS, msgTxt.TEXTGRID_AVE, msgTxt.TEXTGRID_MAX, msgTxt.TEXTGRID_LIMIT1,
                    msgTxt.TEXTGRID_LIMIT2, msgTxt.TEXTGRID_LIMOVER, msgTxt.TEXTGRID_JUDGE };
                grdMain.Columns[0].HeaderText = msgTxt.TEXTGRID_ORDER;
                for (iCol = 1; iCol < ColMax; iCol++)
                {
                    // Example: iCol = 9 gives (8 / 7) + 1 = 2 and 8 % 7 = 1, so the header is "L2
                    // " plus the average text; iCol = 21 gives the L3 judgement header.
                    grdMain.Columns[iCol].HeaderText = "L" + ((iCol - 1) / 7 + 1) + " " + sHead[(iCol - 1) % 7];
                }
                grdMain.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.ColumnHeader);
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_601, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// ファイルスロット iSlot の試験結果 (次数 1～40) と、フレーム iFrame の測定値をグリッドに書く
        /// </summary>
        public void TextGrid_vSetGridData(Int32 iSlot, Int32 iFrame)
        {
            try
            {
                // iStd selects which result table is read; wVer is passed to every convFormat
                // call.
                Int32 iStd = FormMain.G_hd[iSlot].iLmtStdType;
                Int32 wVer = (Int32)FormMain.G_hd[iSlot].uiFileVersion;
                hr32ch = FormMain.G_hr32[iSlot].ch;
                hr312ch = FormMain.G_hr312[iSlot].ch;
                for (Int32 ch = CH1; ch <= CH3; ch++)
                {
                    // Measured values for this frame, indexed directly by order, so index 0 is
                    // never read.
                    double[] dHarmRms = FormMain.fStream[iSlot, iFrame].ch[ch].dHarmRms;
                    for (Int32 iOrder = 1; iOrder < 41; iOrder++)
                    {
                        double dAve, dMax, dLimit1, dLimit2;
                        Int32 iJudge;
                        // Standard type 3 (IEC312) or 6 reads the IEC312 table; any other value
                        // reads the IEC32 table, whose judgement field is eOdrJudge.
                        if (iStd == (Int32)haStd.IEC312 || iStd == 6)
                        {
                            KHADATACONV_HR_TESTRESULT_IEC312_HARM h = hr312ch[ch].aHarm[iOrder];
                            dAve = h.dAve; dMax = h.dMax; dLimit1 = h.dLimit1; dLimit2 = h.dLimit2; iJudge = (Int32)h.eJudge;
                        }
                        else
                        {
                            KHADATACONV_HR_TESTRESULT_IEC32_HARM h = hr32ch[ch].aHarm[iOrder];
                            dAve = h.dAve; dMax = h.dMax; dLimit1 = h.dLimit1; dLimit2 = h.dLimit2; iJudge = (Int32)h.eOdrJudge;
                        }
                        // A limit of zero or less shows "---". The percentage is dMax / dLimit1 ×
                        // 100 with one decimal; for example, max 0.5 and limit 2.0 give "25.0".
                        string[] sVal = { FormMain.convFormat(dHarmRms[iOrder], 4, 3, wVer), FormMain.convFormat(dAve, 4, 3, wVer),
                            FormMain.convFormat(dMax, 4, 3, wVer), dLimit1 > 0 ? FormMain.convFormat(dLimit1, 4, 3, wVer) : "---",
                            dLimit2 > 0 ? FormMain.convFormat(dLimit2, 4, 3, wVer) : "---", dLimit1 > 0 ? (dMax / dLimit1 * 100).ToString("F1") : "---",
                            sJudge[iJudge + 1] };
                        for (Int32 k = 0; k < sVal.Length; k++)
                        {
                            // Example: ch = 1 and k = 6 write column 1 + 7 + 6 = 14, which is the
                            // column headed L2 judgement.
                            grdMain.Rows[iOrder - 1].Cells[1 + ch * 7 + k].Value = sVal[k];
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_602, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void TextGrid_vCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Converts the 0-based row index to the 1-based harmonic order.
                TextGrid_vUpDateGridHarmOrder(grdMain.CurrentRow.Index + 1);
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_604, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Copies the order into CoTaskMem, then sends message 1038 to the main window with this
        /// control's handle as wParam and the pointer as lParam. The memory is freed as soon as
        /// SendMessage returns.
        /// </summary>
        public void TextGrid_vUpDateGridHarmOrder(Int32 iHarmOrder)
        {
            try
            {
                IntPtr hWnd = IntPtr.Zero;

                TextTab.STGRIDHARMORDER stGridHarmOrder = new TextTab.STGRIDHARMORDER();

                stGridHarmOrder.iGridHarmOrder = iHarmOrder;

                hWnd = Marshal.AllocCoTaskMem(Marshal.SizeOf(stGridHarmOrder));
                Marshal.StructureToPtr(stGridHarmOrder, hWnd, false);
                SendMessage(inpHandleFormMain, 1038, Handle, hWnd);

                Marshal.FreeCoTaskMem(hWnd);
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_605, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Up arrow sends the order of the row above: row index r maps to order r, so row 4 (order
        /// 5) sends 4. Nothing is sent at row 0. Down arrow sends r + 2, and nothing is sent at the
        /// last row (39). Both keys, and PageUp and PageDown, return true, so the grid never moves
        /// its own selection for them. All other keys pass to the base class.
        /// </summary>
        protected override Boolean ProcessCmdKey(ref Message m, Keys keyData)
        {
            try
            {
                if ( m.Msg == 256 )	//	WM_KEYDOWN
                {
                    if ( 38 == (int)m.WParam)
                    {
                        if (0 != grdMain.CurrentRow.Index)
                        {
                            TextGrid_vUpDateGridHarmOrder(grdMain.CurrentRow.Index);
                        }
                        return true;
                    }
                    else if (40 == (int)m.WParam)
                    {
                        if (39 != grdMain.CurrentRow.Index)
                        {
                            TextGrid_vUpDateGridHarmOrder(grdMain.CurrentRow.Index + 2);
                        }
                        return true;
                    }
                    else if (33 == (int)m.WParam)	//	PageUp
                    {
                        return true;
                    }
                    else if (34 == (int)m.WParam)	//	PageDown
                    {
                        return true;
                    }
                }
            }
            catch
            {
                MessageBox.Show(msgTxt.MSG_ERROR_606, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return base.ProcessCmdKey(ref m, keyData);
        }

        void griMain_Resize(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the cell style before ApplyResources, then fixes the name. Columns are made
        /// NotSortable so a header click cannot reorder rows and break the rule that row index + 1
        /// equals the order.
        /// </summary>
        private static void SetupGridColumn(ComponentResourceManager resources, DataGridViewTextBoxColumn column, string name, bool centered)
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            if (centered)
            {
                style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            style.WrapMode = DataGridViewTriState.True;
            column.DefaultCellStyle = style;
            resources.ApplyResources(column, name);
            column.Name = name;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// Builds grdMain with 22 columns and a separate 5-column dataGridView1 between
        /// BeginInit/SuspendLayout and EndInit/ResumeLayout. FullRowSelect with MultiSelect off
        /// keeps a single current row, which the click and key handlers read. Clipboard copy is
        /// disabled, and CellClick is wired to the order notification.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle altRowStyle    = new DataGridViewCellStyle();
            DataGridViewCellStyle colHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle      = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources   = new ComponentResourceManager(typeof(TextGrid));

            grdMain         = new DataGridView();
            clmHarmOrder    = new DataGridViewTextBoxColumn();
            clm01           = new DataGridViewTextBoxColumn();
            clm02           = new DataGridViewTextBoxColumn();
            clm03           = new DataGridViewTextBoxColumn();
            clm04           = new DataGridViewTextBoxColumn();
            clm05           = new DataGridViewTextBoxColumn();
            clm06           = new DataGridViewTextBoxColumn();
            clm07           = new DataGridViewTextBoxColumn();
            clm08           = new DataGridViewTextBoxColumn();
            clm09           = new DataGridViewTextBoxColumn();
            clm10           = new DataGridViewTextBoxColumn();
            clm11           = new DataGridViewTextBoxColumn();
            clm12           = new DataGridViewTextBoxColumn();
            clm13           = new DataGridViewTextBoxColumn();
            clm14           = new DataGridViewTextBoxColumn();
            clm15           = new DataGridViewTextBoxColumn();
            clm16           = new DataGridViewTextBoxColumn();
            clm17           = new DataGridViewTextBoxColumn();
            clm18           = new DataGridViewTextBoxColumn();
            clm19           = new DataGridViewTextBoxColumn();
            clm20           = new DataGridViewTextBoxColumn();
            clm21           = new DataGridViewTextBoxColumn();
            dataGridView1   = new DataGridView();
            Column1         = new DataGridViewTextBoxColumn();
            Column2         = new DataGridViewTextBoxColumn();
            Column3         = new DataGridViewTextBoxColumn();
            Column4         = new DataGridViewTextBoxColumn();
            Column5         = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)grdMain).BeginInit();
            ((ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();

            // grdMain
            altRowStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grdMain.AlternatingRowsDefaultCellStyle = altRowStyle;
            grdMain.BackgroundColor = SystemColors.Window;
            grdMain.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;

            colHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colHeaderStyle.BackColor = SystemColors.Control;
            colHeaderStyle.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            colHeaderStyle.ForeColor = SystemColors.WindowText;
            colHeaderStyle.Padding = new Padding(1);
            colHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            colHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            colHeaderStyle.WrapMode = DataGridViewTriState.True;
            grdMain.ColumnHeadersDefaultCellStyle = colHeaderStyle;
            grdMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdMain.Columns.AddRange(new DataGridViewColumn[] {
                clmHarmOrder, clm01, clm02, clm03, clm04, clm05, clm06, clm07,
                clm08, clm09, clm10, clm11, clm12, clm13, clm14, clm15,
                clm16, clm17, clm18, clm19, clm20, clm21 });

            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = Color.FromArgb(255, 255, 128);
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            grdMain.DefaultCellStyle = cellStyle;
            resources.ApplyResources(grdMain, "grdMain");
            grdMain.MultiSelect = false;
            grdMain.Name = "grdMain";

            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            grdMain.RowHeadersDefaultCellStyle = rowHeaderStyle;
            grdMain.RowHeadersVisible = false;
            grdMain.RowTemplate.Height = 21;
            grdMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdMain.StandardTab = true;
            grdMain.CellClick += new DataGridViewCellEventHandler(TextGrid_vCellClick);
            grdMain.Resize += new EventHandler(griMain_Resize);

            // grdMain columns
            SetupGridColumn(resources, clmHarmOrder, "clmHarmOrder", false);
            SetupGridColumn(resources, clm01, "clm01", false);
            SetupGridColumn(resources, clm02, "clm02", false);
            SetupGridColumn(resources, clm03, "clm03", false);
            SetupGridColumn(resources, clm04, "clm04", false);
            SetupGridColumn(resources, clm05, "clm05", true);
            SetupGridColumn(resources, clm06, "clm06", false);
            clm06.Resizable = DataGridViewTriState.True;
            clm07.FillWeight = 66F;
            SetupGridColumn(resources, clm07, "clm07", false);
            SetupGridColumn(resources, clm08, "clm08", false);
            SetupGridColumn(resources, clm09, "clm09", false);
            SetupGridColumn(resources, clm10, "clm10", false);
            SetupGridColumn(resources, clm11, "clm11", true);
            SetupGridColumn(resources, clm12, "clm12", false);
            SetupGridColumn(resources, clm13, "clm13", false);
            SetupGridColumn(resources, clm14, "clm14", false);
            SetupGridColumn(resources, clm15, "clm15", false);
            SetupGridColumn(resources, clm16, "clm16", false);
            SetupGridColumn(resources, clm17, "clm17", true);
            clm18.FillWeight = 66F;
            SetupGridColumn(resources, clm18, "clm18", false);
            SetupGridColumn(resources, clm19, "clm19", false);
            SetupGridColumn(resources, clm20, "clm20", false);
            SetupGridColumn(resources, clm21, "clm21", false);

            // dataGridView1
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                Column1, Column2, Column3, Column4, Column5 });
            resources.ApplyResources(dataGridView1, "dataGridView1");
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RowTemplate.Height = 21;

            resources.ApplyResources(Column1, "Column1");
            Column1.Name = "Column1";
            resources.ApplyResources(Column2, "Column2");
            Column2.Name = "Column2";
            resources.ApplyResources(Column3, "Column3");
            Column3.Name = "Column3";
            resources.ApplyResources(Column4, "Column4");
            Column4.Name = "Column4";
            resources.ApplyResources(Column5, "Column5");
            Column5.Name = "Column5";

            // TextGrid
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dataGridView1);
            Controls.Add(grdMain);
            DoubleBuffered = true;
            Name = "TextGrid";
            ((ISupportInitialize)grdMain).EndInit();
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
