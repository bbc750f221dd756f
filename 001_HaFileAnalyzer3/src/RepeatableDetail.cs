/*
 * Shows the order-by-order comparison for one compared file in a read-only grid of 40 rows. The
 * rows are created once, each holding its order number. Each time a window message arrives with
 * LParam holding a GCHandle to the repeatability data, the control overwrites all five cells of
 * every row from the compared file that message selects.
 */
using System.Windows.Forms;

namespace HaFileAnalyzer3
{
    /// <summary>
    /// 繰返し性評価 下部タブ: 高調波次数 1～40 の比較表 (基準、測定、差 [%]、判定)
    /// </summary>
    public class RepeatableDetail : UserControl
    {
        public DataGridView GridRepeatableDetail = new DataGridView();

        public RepeatableDetail()
        {
            GridRepeatableDetail.Dock = DockStyle.Fill;
            GridRepeatableDetail.AllowUserToAddRows = false;
            GridRepeatableDetail.RowHeadersVisible = false;
            GridRepeatableDetail.ReadOnly = true;
            GridRepeatableDetail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            GridRepeatableDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            GridRepeatableDetail.Columns.Add("clmOrder", msgTxt.REPEAT_DOWN_HEADER_1);
            GridRepeatableDetail.Columns.Add("clmRef", msgTxt.REPEAT_DOWN_HEADER_2);
            GridRepeatableDetail.Columns.Add("clmMeas", msgTxt.REPEAT_DOWN_HEADER_3);
            GridRepeatableDetail.Columns.Add("clmPer", msgTxt.REPEAT_DOWN_HEADER_4);
            GridRepeatableDetail.Columns.Add("clmResult", msgTxt.REPEAT_DOWN_HEADER_5);
            // Row o - 1 always holds order o, and the message handler relies on that.
            for (int i = 1; i <= 40; i++)
            {
                GridRepeatableDetail.Rows.Add(i.ToString());
            }
            Controls.Add(GridRepeatableDetail);
        }

        /// <summary>
        /// TextTab から比較ファイル iCurrentIndex の次数ごとの値を受け取って表に出す
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == TextTab.WM_USER_UPDATE_REPEATABILITYDATA)
            {
                // LParam must be a GCHandle made from an STTEXTDATA_REPEATABILITY object; the
                // handle is only read here, not freed.
                TextTab.STTEXTDATA_REPEATABILITY st = (TextTab.STTEXTDATA_REPEATABILITY)System.Runtime.InteropServices.GCHandle.FromIntPtr(m.LParam).Target;
                TextTab.STTEXTDATA_DESTINATION d = st.stDestinationTable[st.iCurrentIndex];
                for (int o = 1; o <= 40; o++)
                {
                    // A result of ---- means the limit was zero or less, so the percent cell shows
                    // ---- instead of the stored 0.
                    GridRepeatableDetail.Rows[o - 1].SetValues(o.ToString(), st.dRefTable[o].ToString("0.0000"), d.dMeasTable[o].ToString("0.0000"),
                        d.strResultTable[o] == "----" ? "----" : d.dPerTable[o].ToString("0.00"), d.strResultTable[o]);
                }
            }
            // Every message, including this one, still goes on to the base handler.
            base.WndProc(ref m);
        }
    }
}
