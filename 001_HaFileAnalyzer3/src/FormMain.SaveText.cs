/*
 * Writes the selected measurement file to a text or CSV file. The menu handler runs the
 * save-option dialog and refuses when no section is ticked. It then asks for a path, starting from
 * the stored folder and extension, and stores the new choice. After confirming any overwrite, it
 * calls the writer. The writer reads header, setting and frame data from the shared per-slot
 * arrays at slot nHdlDataTab, and reads comments and AC power data through cf. Each ticked section
 * becomes a title line, item rows and a blank line. Every row is a label followed by values joined
 * with the chosen separator.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using KHADATACONV3Lib;

namespace HaFileAnalyzer3
{
    public partial class FormMain
    {
        /// <summary>
        /// ファイル-->>テキスト/CSV で保存: 保存オプション → 保存ダイアログ → 上書き確認 → 保存
        /// </summary>
        private void menuFileSaveText_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless a file is open, and bOpen is false while the repeatability
            // panel is shown.
            if (!bOpen)
                return;
            FormSaveOption opt = new FormSaveOption(this, appPref);
            if (opt.ShowDialog(this) != DialogResult.OK)
                return;
            // At least one section must be ticked; the channel choices alone write nothing.
            if (!(opt.bSaveBasicItems || opt.bSaveComment || opt.bSaveTestCond || opt.bSaveResultList || opt.bSaveAcPower
                || opt.bSaveViWaveform || opt.bSaveHarmTrend || opt.bSaveCurrTrend || opt.bSaveThcTrend))
            {
                MessageBox.Show(msgTxt.WARN_SAVEOPTION, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SaveFileDialog dlg = textTab.fdsDialog;
            dlg.InitialDirectory = regIO.getStrSaveFilePath();
            // A result of 1 selects the second filter and the CSV title; the same call drives
            // both.
            dlg.FilterIndex = regIO.SaveFileExtIsCsv() + 1;
            dlg.Title = regIO.SaveFileExtIsCsv() == 1 ? msgTxt.FILESAVEDIALOG_TITLE_CSV : msgTxt.FILESAVEDIALOG_TITLE_TEXT;
            // The suggested name is the selected file's name without its extension.
            dlg.FileName = Path.GetFileNameWithoutExtension(SelectedFileName);
            if (dlg.ShowDialog(this) != DialogResult.OK)
                return;
            string sPath = dlg.FileName;
            // Folder and extension are stored before the overwrite question, so they are kept even
            // when the user declines.
            regIO.setSaveFilePath(Path.GetDirectoryName(sPath));
            // Only .csv, in any letter case, is remembered as csv; every other extension is
            // remembered as txt.
            regIO.setSaveFileExt(Path.GetExtension(sPath).ToLower() == ".csv" ? "csv" : "txt");
            // The prompt is skipped when the preference turns it off, and any answer other than
            // Yes cancels the save.
            if (File.Exists(sPath) && !appPref.bNotDispTxtOverWriteMsg)
            {
                FormOverWriteMsg.sMessage = sPath;
                if (new FormOverWriteMsg(appPref).ShowDialog(this) != DialogResult.Yes)
                    return;
            }
            FormMain_vSaveText(sPath, opt);
        }

        /// <summary>
        /// 選択中のファイルを、保存オプションで選んだ項目・チャネル・区切り記号・文字コードで書き出す
        /// </summary>
        public void FormMain_vSaveText(string sPath, FormSaveOption opt)
        {
            // Every header, setting, result and frame array below is indexed by this slot.
            int n = nHdlDataTab;
            // The major version is in the high byte and the minor in the low byte, so 0x0203
            // prints as 2.03.
            int wVer = G_hd[n].uiFileVersion;
            // Limitation standard types 3 and 6 read the G_hr312 and G_hs312 arrays; every other
            // type reads G_hr32 and G_hs32.
            bool b312 = G_hd[n].iLmtStdType == 3 || G_hd[n].iLmtStdType == 6;
            // nSaveSeparator 0 to 4 picks comma, comma and space, semicolon, semicolon and space,
            // or tab.
            string sSep = new[] { ",", ", ", ";", "; ", "\t" }[opt.nSaveSeparator];
            // L1 to L3 are kept as indexes 0 to 2 in ascending order, and every per-channel column
            // group follows this list.
            bool[] bCh = { opt.bSaveL1, opt.bSaveL2, opt.bSaveL3 };
            List<int> lstCh = new List<int>();
            for (int c = 0; c < 3; c++)
            {
                if (bCh[c])
                    lstCh.Add(c);
            }
            // Judgement values are shifted by one, so -1 prints N/A, 0 Pass, 1 Fail, 2 Warning and
            // 3 Abort.
            string[] sJudge = { "N/A", "Pass", "Fail", "Warning", "Abort" };
            HaResultIO har = new HaResultIO();
            try
            {
                // The source is read before the writer is created, so a failure here leaves an
                // existing target file untouched.
                IKha fi = cf.OpenByFile(SelectedFileName);
                KHADATACONV_COMMENT cmt = new KHADATACONV_COMMENT();
                KHADATACONV_ACPOWER_CONFIRM ac = new KHADATACONV_ACPOWER_CONFIRM();
                fi.GetComment(ref cmt);
                fi.GetACPowerConfirm(ref ac);
                // nCharacterCode 0 writes UTF-8; any other value writes code page 932.
                using (StreamWriter sw = new StreamWriter(sPath, false, opt.nCharacterCode == 0 ? Encoding.UTF8 : Encoding.GetEncoding(932)))
                {
                    if (opt.bSaveBasicItems)
                    {
                        sw.WriteLine("// Basic items and Result judgment");
                        line(sw, sSep, "File Name", new[] { SelectedFileName });
                        line(sw, sSep, "File Version", new object[] { string.Format("{0}.{1:00}", wVer >> 8, wVer & 0xff) });
                        line(sw, sSep, "KHA3000 Version", new object[] { string.Format("{0}.{1:00}", G_hd[n].uiKhaVersion >> 8, G_hd[n].uiKhaVersion & 0xff) });
                        line(sw, sSep, "Limitation Standard", new[] { b312 ? G_hr312[n].head.sLmtStdDefName : G_hr32[n].head.sLmtStdDefName });
                        line(sw, sSep, "Measurement Standard", new[] { b312 ? G_hr312[n].head.sMeasStdDefName : G_hr32[n].head.sMeasStdDefName });
                        line(sw, sSep, "Date of Test", new object[] { G_hd[n].dtTestDate });
                        // The final judgement and the per-channel judgements come from whichever
                        // result array b312 selects.
                        line(sw, sSep, "Final Test Result", new[] { sJudge[(int)(b312 ? G_hr312[n].head.eFinalJudge : G_hr32[n].head.eFinalJudge) + 1] });
                        foreach (int c in lstCh)
                            line(sw, sSep, "L" + (c + 1) + " Test Result", new[] { sJudge[(int)(b312 ? G_hr312[n].ch[c].eChJudge : G_hr32[n].ch[c].eChJudge) + 1] });
                        line(sw, sSep, "Number of Frames", new object[] { G_iDrowDataMax[n] });
                        sw.WriteLine("");
                    }
                    if (opt.bSaveComment)
                    {
                        sw.WriteLine("// Comments");
                        line(sw, sSep, "Memo", new[] { cmt.sCommentMemo });
                        line(sw, sSep, "Model Name", new[] { cmt.sCommentModelName });
                        line(sw, sSep, "Type", new[] { cmt.sCommentType });
                        line(sw, sSep, "Serial No", new[] { cmt.sCommentSerial });
                        line(sw, sSep, "Company", new[] { cmt.sCommentCompany });
                        line(sw, sSep, "Test Engineer", new[] { cmt.sCommentTestEngineer });
                        line(sw, sSep, "Operating Mode", new[] { cmt.sCommentOperatingMode });
                        line(sw, sSep, "Climatic Condition", new[] { cmt.sCommentClimaticCondition });
                        line(sw, sSep, "Supply Source", new[] { cmt.sCommentSupplySource });
                        line(sw, sSep, "Reference Impedance", new[] { cmt.sCommentReferenceImpedance });
                        sw.WriteLine("");
                    }
                    if (opt.bSaveTestCond)
                    {
                        sw.WriteLine("// Test Conditions");
                        line(sw, sSep, "Wiring Method", new[] { new[] { "1P2W", "1P3W", "3P3W", "3P4W" }[(int)G_hd[n].eWiringMethod] });
                        // Settings from the 312 arrays print a rated current; the others print a
                        // class letter, with eClass 0 to 3 giving A to D.
                        if (b312)
                            line(sw, sSep, "Rated Current", new object[] { string.Format("{0} A", G_hs312[n].dRatedCurrent) });
                        else
                            line(sw, sSep, "Class", new[] { "ABCD".Substring((int)G_hs32[n].eClass, 1) });
                        line(sw, sSep, "Nominal Voltage", new object[] { string.Format("{0:0.0} V", b312 ? G_hs312[n].dNominalVoltage : G_hs32[n].dNominalVoltage) });
                        line(sw, sSep, "Nominal Frequency", new object[] { string.Format("{0:0.0} Hz", b312 ? G_hs312[n].dNominalFrequency : G_hs32[n].dNominalFrequency) });
                        // The time is split into minutes and two-digit seconds, so 125 prints as 2
                        // min 05 s.
                        line(sw, sSep, "Measurement Time", new object[] { string.Format("{0} min {1:00} s", G_iMeasTime[n] / 60, G_iMeasTime[n] % 60) });
                        line(sw, sSep, "Margin", new object[] { string.Format("{0} %", G_iMargin[n]) });
                        sw.WriteLine("");
                    }
                    if (opt.bSaveResultList)
                    {
                        // 次数ごとの平均・最大・限度値・限度値に対する割合・判定 (HaResultIO の取得関数から)
                        sw.WriteLine("// Result List");
                        // Each selected channel adds five columns, so with L1 and L3 ticked the
                        // header has ten value columns.
                        List<string> lstHead = new List<string>();
                        foreach (int c in lstCh)
                            lstHead.AddRange(new[] { "Ave L" + (c + 1), "Max L" + (c + 1), "Limit L" + (c + 1), "Over L" + (c + 1) + " [%]", "Judge L" + (c + 1) });
                        line(sw, sSep, "Order", lstHead.ToArray());
                        List<double[][]> lstVal3 = new List<double[][]>();
                        List<string[,]> lstJudge = new List<string[,]>();
                        foreach (int c in lstCh)
                        {
                            // The four arrays per channel are average, maximum, limit and percent
                            // over margin, each indexed by order.
                            lstVal3.Add(new[] { har.HaResultIO_dGetHarmonicsAve(c), har.HaResultIO_dGetHarmonicsMax(c),
                                har.HaResultIO_dGet100Percent(c), har.HaResultIO_dGetOverMarginPer(c) });
                            lstJudge.Add(har.sGetHarmJudge(c));
                        }
                        // Orders 1 to 40 are written; index 0 of each array is never read.
                        for (int o = 1; o < 41; o++)
                        {
                            List<string> lstVal = new List<string>();
                            for (int i = 0; i < lstCh.Count; i++)
                            {
                                double[][] d = lstVal3[i];
                                // Where the limit is zero or less, both the limit and the percent
                                // print as ---; numbers are formatted by convFormat using the file
                                // version.
                                lstVal.AddRange(new[] { convFormat(d[0][o], 4, 3, wVer), convFormat(d[1][o], 4, 3, wVer),
                                    d[2][o] > 0 ? convFormat(d[2][o], 4, 3, wVer) : "---", d[2][o] > 0 ? d[3][o].ToString("F1") : "---", lstJudge[i][0, o] });
                            }
                            line(sw, sSep, o.ToString(), lstVal.ToArray());
                        }
                        sw.WriteLine("");
                    }
                    if (opt.bSaveAcPower)
                    {
                        sw.WriteLine("// AC Power Source");
                        // Rows are items and columns are channels, and the first row, Item,
                        // carries the channel labels L1, L2 and so on.
                        string[] sAcItem = { "Item", "Voltage Max [V]", "Voltage Min [V]", "Frequency Max [Hz]", "Frequency Min [Hz]", "Current Max [A]" };
                        for (int r = 0; r < sAcItem.Length; r++)
                        {
                            List<object> lstVal = new List<object>();
                            foreach (int c in lstCh)
                            {
                                // The array is rebuilt on each row, so index r picks the same
                                // field for every channel.
                                object[] oAc = { "L" + (c + 1), ac.ch[c].dVoltRmsMax, ac.ch[c].dVoltRmsMin, ac.ch[c].dVoltFreqMax, ac.ch[c].dVoltFreqMin, ac.ch[c].dCurrRmsMax };
                                lstVal.Add(oAc[r]);
                            }
                            line(sw, sSep, sAcItem[r], lstVal.ToArray());
                        }
                        sw.WriteLine("");
                    }
                    if (opt.bSaveViWaveform)
                    {
                        sw.WriteLine("// V/I Waveform");
                        // nSaveViFrame counts from 1; a frame outside 1 to the frame count writes
                        // one message line instead of the table.
                        int iFrame = opt.nSaveViFrame - 1;
                        if (iFrame < 0 || iFrame >= G_iDrowDataMax[n])
                        {
                            sw.WriteLine(string.Format("Specified frame {0} is out of range.", opt.nSaveViFrame));
                        }
                        else
                        {
                            line(sw, sSep, "Frame", new object[] { opt.nSaveViFrame });
                            List<string> lstHead = new List<string>();
                            foreach (int c in lstCh)
                                lstHead.AddRange(new[] { "L" + (c + 1) + " Volt [V]", "L" + (c + 1) + " Curr [A]" });
                            line(sw, sSep, "Point", lstHead.ToArray());
                            // Each channel has 256 points per frame; voltage prints with three
                            // decimals and current with five.
                            for (int i = 0; i < 256; i++)
                            {
                                List<string> lstVal = new List<string>();
                                foreach (int c in lstCh)
                                    lstVal.AddRange(new[] { fStream[n, iFrame].ch[c].adVoltWave[i].ToString("F3"), fStream[n, iFrame].ch[c].adCurrWave[i].ToString("F5") });
                                line(sw, sSep, (i + 1).ToString(), lstVal.ToArray());
                            }
                        }
                        sw.WriteLine("");
                    }
                    if (opt.bSaveHarmTrend)
                    {
                        // 次数指定: 半角空白区切りの次数または範囲 ("3 5-7")、1～40 のみ
                        sw.WriteLine("// Harmonics Trend");
                        List<int> lstOrder = new List<int>();
                        // Tokens are split on spaces, and a token without a dash has the same
                        // number as both start and end.
                        foreach (string s in opt.sSaveHaTrendOdr.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            string[] sRange = s.Split('-');
                            int iFrom, iTo;
                            // Only the first and last parts of a dash token are used, clamped to 1
                            // to 40. So 0-50 adds 1 to 40, 7-5 adds nothing, and a non-numeric
                            // token is skipped. A repeated order repeats its columns.
                            if (int.TryParse(sRange[0], out iFrom) && int.TryParse(sRange[sRange.Length - 1], out iTo))
                                for (int o = Math.Max(iFrom, 1); o <= Math.Min(iTo, 40); o++)
                                    lstOrder.Add(o);
                        }
                        // All three channels are fetched and indexed by channel number, so
                        // dHarm[c][f, o] holds channel c, frame f and order o.
                        double[][,] dHarm = { har.HaResultIO_dGetHarmonics1000Frame(0), har.HaResultIO_dGetHarmonics1000Frame(1), har.HaResultIO_dGetHarmonics1000Frame(2) };
                        List<string> lstHead = new List<string>();
                        foreach (int o in lstOrder)
                            lstHead.AddRange(head(lstCh, "H" + o + " [A]"));
                        line(sw, sSep, "Frame", lstHead.ToArray());
                        // There is one row per frame, numbered from 1, with the selected channels
                        // grouped under each order.
                        for (int f = 0; f < G_iDrowDataMax[n]; f++)
                        {
                            List<object> lstVal = new List<object>();
                            foreach (int o in lstOrder)
                                foreach (int c in lstCh)
                                    lstVal.Add(convFormat(dHarm[c][f, o], 4, 3, wVer));
                            line(sw, sSep, (f + 1).ToString(), lstVal.ToArray());
                        }
                        sw.WriteLine("");
                    }
                    // The current and THC trends share one layout: k = 0 writes each frame's IRMS
                    // basic item, and k = 1 writes its dTHC.
                    foreach (int k in new[] { 0, 1 })
                    {
                        if (!new[] { opt.bSaveCurrTrend, opt.bSaveThcTrend }[k])
                            continue;
                        sw.WriteLine(new[] { "// Current Trend", "// THC Trend" }[k]);
                        line(sw, sSep, "Frame", head(lstCh, new[] { "Irms [A]", "THC [A]" }[k]));
                        for (int f = 0; f < G_iDrowDataMax[n]; f++)
                        {
                            List<object> lstVal = new List<object>();
                            foreach (int c in lstCh)
                                lstVal.Add(convFormat(k == 0 ? fStream[n, f].ch[c].adBasicMeasItems[(int)Common.meas_BasicMeasItems.basicMeasItems_IRMS] : fStream[n, f].ch[c].dTHC, 4, 3, wVer));
                            line(sw, sSep, (f + 1).ToString(), lstVal.ToArray());
                        }
                        sw.WriteLine("");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any read or write failure shows its message and returns, which skips the saved
                // notice and the open step; the using block has already closed the writer.
                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The notice text is handed over through a static field before the form is created.
            FormFileSavedInfo.sMsg = string.Format(msgTxt.INFO_FILESAVED, sPath + " ");
            FormFileSavedInfo fInfo = new FormFileSavedInfo();
            fInfo.ShowDialog(this);
            fInfo.Dispose();
            // 保存後に関連付けられたアプリケーションで開く (開けなくても続ける)
            if (opt.bSaveFileOpen)
            {
                // Opens the saved file with its associated application; a failure to start is
                // ignored.
                try
                {
                    System.Diagnostics.Process.Start(sPath);
                }
                catch (Exception)
                {
                }
            }
        }

        // 1 行: 項目名と値を区切り記号で
        static void line(StreamWriter sw, string sSep, string s, object[] v)
        {
            // For example, the label Margin with separator ", " and value 10 % writes Margin, 10
            // %.
            sw.WriteLine(s + sSep + string.Join(sSep, v));
        }

        // 選んだチャネルごとの見出し
        static string[] head(List<int> lstCh, string s)
        {
            // With L1 and L3 selected and "THC [A]", this returns L1 THC [A] and L3 THC [A].
            List<string> lstHead = new List<string>();
            foreach (int c in lstCh)
                lstHead.Add("L" + (c + 1) + " " + s);
            return lstHead.ToArray();
        }
    }
}
