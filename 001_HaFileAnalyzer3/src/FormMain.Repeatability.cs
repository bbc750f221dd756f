using System;
using System.Windows.Forms;

namespace HaFileAnalyzer3
{
    public partial class FormMain
    {
        // 繰返し性タブを選んでいる間、ファイルタブの下に出す次数ごとの表
        RepeatableDetail repeatableDetail = new RepeatableDetail { Dock = DockStyle.Bottom, Visible = false };

        /// <summary>
        /// Tools > Repeatability: 開いているファイルが比べられるか確かめ (だめなら chkRepeatabilityFile が警告する)、
        /// 基準と測定のファイルを選ばせて繰返し性タブを作る
        /// </summary>
        private void menuRepeatability_Click(object sender, EventArgs e)
        {
            if (new Utils().chkRepeatabilityFile(aFileName, Array.ConvertAll(aFileName, s => new TabPage(s ?? "")), false) <= 0)
                return;
            if (new FormSelectRepeatability(Math.Max(0, FormSelectRepeatability.g_nRefFileIndex)).ShowDialog(this) != DialogResult.OK)
                return;
            textTab.TextTab_vCreateTabPageRepeatability(FormSelectRepeatability.g_nRefFileIndex, FormSelectRepeatability.g_nMesFileIndex);
        }

        void FormMain_vRepeatabilityDisplay(bool bDisplay)
        {
            repeatableDetail.Height = splitMain.Panel2.Height * 2 / 3;
            repeatableDetail.Visible = bDisplay;
            if (bDisplay)
            {
                // グラフにはどのファイルも出さない
                SelectedFileName = TextTab.TAB_REPEATABILITY_NAME;
                bOpen = false;
                vRedrawGraphs();
            }
        }
    }
}
