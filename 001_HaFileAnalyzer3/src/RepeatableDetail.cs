using System.Windows.Forms;

namespace HaFileAnalyzer3
{
    /// <summary>
    /// 繰返し性評価 下部タブ: 高調波次数 1～40 の比較表
    /// </summary>
    public class RepeatableDetail : UserControl
    {
        public DataGridView GridRepeatableDetail = new DataGridView();

        public RepeatableDetail()
        {
            GridRepeatableDetail.Dock = DockStyle.Fill;
            GridRepeatableDetail.AllowUserToAddRows = false;
            GridRepeatableDetail.RowHeadersVisible = false;
            GridRepeatableDetail.Columns.Add("clmOrder", msgTxt.TEXTGRID_ORDER);
            for (int i = 1; i <= 40; i++)
            {
                GridRepeatableDetail.Rows.Add(i.ToString());
            }
            Controls.Add(GridRepeatableDetail);
        }
    }
}
