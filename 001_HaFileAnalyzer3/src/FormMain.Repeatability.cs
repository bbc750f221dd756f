/*
 * Starts repeatability evaluation from the Tools menu and controls the lower detail panel. The
 * open files are checked first. The user then picks a reference slot and a measurement slot. The
 * slots the dialog leaves in its static fields go to TextTab, which builds the tab. Showing the
 * detail panel clears the graphs by making no file current.
 */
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
            // A result of zero or less ends the command before any dialog opens.
            if (FormMain_iChkRepeatabilityFiles(false) <= 0)
                return;
            // The dialog starts on the last chosen reference slot, or on the first open one.
            if (new FormSelectRepeatability(FormMain_iRefFileIndex()).ShowDialog(this) != DialogResult.OK)
                return;
            textTab.TextTab_vCreateTabPageRepeatability(FormSelectRepeatability.g_nRefFileIndex, FormSelectRepeatability.g_nMesFileIndex);
        }

        /// <summary>
        /// Utils.chkRepeatabilityFile に開いているファイルを詰めて渡す (最初の空きで調べるのを止めるため)
        /// </summary>
        int FormMain_iChkRepeatabilityFiles(bool bReport)
        {
            string[] aOpen = new string[aFileName.Length];
            TabPage[] rTab = new TabPage[aFileName.Length];
            // Open names are packed to the front, so slots A, empty, B give {A, B, null}.
            int n = 0;
            for (int i = 0; i < aFileName.Length; i++)
            {
                if (!string.IsNullOrEmpty(aFileName[i]))
                    aOpen[n++] = aFileName[i];
            }
            // Every slot gets a tab, named after its packed file or left empty past the last one.
            for (int i = 0; i < rTab.Length; i++)
                rTab[i] = new TabPage(aOpen[i] ?? "");
            return new Utils().chkRepeatabilityFile(aOpen, rTab, bReport);
        }

        /// <summary>
        /// 基準ファイルのスロット: 選んだファイルが閉じられていれば最初に開いているファイル
        /// </summary>
        static int FormMain_iRefFileIndex()
        {
            int nRef = FormSelectRepeatability.g_nRefFileIndex;
            // The previous reference is reused only while its slot still holds a file; a negative
            // index means none was chosen yet.
            if (nRef >= 0 && !string.IsNullOrEmpty(aFileName[nRef]))
                return nRef;
            nRef = 0;
            // The scan stops at the last slot, so when every slot is empty the last index is
            // returned.
            while (nRef < aFileName.Length - 1 && string.IsNullOrEmpty(aFileName[nRef]))
                nRef++;
            return nRef;
        }

        void FormMain_vRepeatabilityDisplay(bool bDisplay)
        {
            // The panel takes two thirds of the lower pane, so a pane of 300 pixels gives 200.
            repeatableDetail.Height = splitMain.Panel2.Height * 2 / 3;
            repeatableDetail.Visible = bDisplay;
            if (bDisplay)
            {
                // グラフにはどのファイルも出さない
                SelectedFileName = TextTab.TAB_REPEATABILITY_NAME;
                // While bOpen is false, saving text from the File menu also returns at once.
                bOpen = false;
                vRedrawGraphs();
            }
        }
    }
}
