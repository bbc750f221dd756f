using System;
using KHADATACONV3Lib;

namespace HaFileAnalyzer3
{
    public partial class FormMain
    {
        private void menuFileClose_Click(object sender, EventArgs e)
        {
            if (bOpen)
                FormMain_vCloseFile(nHdlDataTab);
        }

        private void menuFileCloseAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < aFileName.Length; i++)
                if (!string.IsNullOrEmpty(aFileName[i]))
                    FormMain_vCloseFile(i);
        }

        /// <summary>
        /// スロット iSlot のファイルを閉じ、残ったタブのファイルを選ぶ。ファイルが無くなれば空の画面に戻す。
        /// </summary>
        public void FormMain_vCloseFile(int iSlot)
        {
            string sPath = aFileName[iSlot];
            aFileName[iSlot] = null;
            TextTab.infoTab[iSlot].sFileName = null;
            G_hd[iSlot] = new KHADATACONV_COMMON_HEAD();
            G_hs32[iSlot] = new KHADATACONV_HR_TESTCOND_IEC32();
            G_hs312[iSlot] = new KHADATACONV_HR_TESTCOND_IEC312();
            G_hr32[iSlot] = new KHADATACONV_HR_TESTRESULT_IEC32();
            G_hr312[iSlot] = new KHADATACONV_HR_TESTRESULT_IEC312();
            G_iDrowDataMax[iSlot] = G_iMeasTime[iSlot] = G_iMargin[iSlot] = 0;
            Array.Clear(fStream, iSlot * HaResultIO.MAX_FRAME_NUM, HaResultIO.MAX_FRAME_NUM);
            Array.Clear(G_dLimit1, iSlot * 3 * 41, 3 * 41);
            bOpen = false;
            textTab.TextTab_vCloseTabPage(sPath);

            int iNext = Array.IndexOf(aFileName, textTab.getFileNameSelected());
            if (iNext != -1)
            {
                FormMain_vSelectFile(iNext);
                return;
            }
            nHdlDataTab = TextTab.m_tabIndex = 0;
            SelectedFileName = "";
            Array.Clear(g_reDraw, 0, g_reDraw.Length);
            vRedrawGraphs();
        }
    }
}
