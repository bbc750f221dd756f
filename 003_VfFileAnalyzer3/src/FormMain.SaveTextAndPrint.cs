/*
 * Writes per-segment measurement rows to an open text file and builds a PDF report for a loaded
 * data file. Both text writers take their column separator from getTextSeparator, which rereads
 * the save options from the registry on every call. DoEditComment and doPrintReport both load the
 * comment settings through LoadRegistryComment. doPrintReport opens the data file with OpenByFile,
 * asks for a comment selection and settles the PDF path in an overwrite-or-rename loop, then calls
 * createPdfVf and opens the result. Errors are shown as a message box holding only the exception
 * type name.
 */
namespace VfFileAnalyzer3
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Diagnostics;
    using KHADATACONV3Lib;
#pragma warning disable 618

    public partial class FormMain : Form
    {
        /// <summary>
        /// 外部ファイル出力。
        /// １分キーデータ
        /// </summary>
        public bool SaveTextWriteSegmentMeasurementValue(StreamWriter textFile, int iSegment,  KHADATACONV_VR_RESULT_SEGMENT VfSegment, bool bAuto)
        {
            try
            {
                String strSep = getTextSeparator();
                String line = "";

                // Segments are numbered from 1 in the file while iSegment is zero-based, and every
                // value, the last included, is followed by the separator. Example with separator
                // ", ", iSegment 0, bAuto true, dPst 0.4567, dDc 0 and dDmax 3.141: the row is "1,
                // 0.457, ---, 3.14, ".
                line += String.Format("{0:D}" + strSep, iSegment + 1);
                // The Pst column exists only in automatic mode, so manual-mode rows have one
                // column fewer.
                if (bAuto)
                {
                    // A value of exactly zero is written as "---" rather than as a number;
                    // negative values are still printed. Pst keeps three decimals, the two later
                    // columns two.
                    if (VfSegment.dPst != 0)
                    {
                        line += String.Format("{0:0.000}" + strSep, VfSegment.dPst);
                    }
                    else
                    {
                        line += "---" + strSep;
                    }
                }
                if (VfSegment.dDc != 0)
                {
                    line += String.Format("{0:0.00}" + strSep, VfSegment.dDc);
                }
                else
                {
                    line += "---" + strSep;
                }
                if (VfSegment.dDmax != 0)
                {
                    line += String.Format("{0:0.00}" + strSep, VfSegment.dDmax);
                }
                else
                {
                    line += "---" + strSep;
                }
                textFile.WriteLine(line);
                return true;
            }
            catch (SystemException se)
            {
                // Any SystemException from formatting or writing is reduced to a message box with
                // the type name, and false tells the caller the row was not written.
                MessageBox.Show(se.GetType().ToString());
                return false;
            }
        }

        /// <summary>
        /// 外部ファイル出力。
        /// 電圧波形データ
        /// </summary>
        public bool SaveTextWriteSegmentVoltageWaveform(StreamWriter textFile, KHADATACONV_VR_RESULT_SEGMENT VfSegment)
        {
            try
            {
                getTextSeparator();

                textFile.WriteLine("");

                return true;
            }
            catch (SystemException se)
            {
                MessageBox.Show(se.GetType().ToString());
                return false;
            }
        }

        /// <summary>
        /// レポート設定ダイアログを表示します
        /// </summary>
        public void DoEditComment()
        {
            Boolean bUseComments = true;
            Boolean bPdfOverWriteMsg = false;
            AppCommentStruct stComment;
            stComment = new AppCommentStruct();

            // Loading fills every MRU list in stComment first; SaveRegistryComment calls
            // UpdateRegistry on each of them and would fail on a struct that was never loaded.
            LoadRegistryComment(ref stComment, ref bUseComments, ref bPdfOverWriteMsg);
            FormReportSetting frmReportSetting = new FormReportSetting();
            if (frmReportSetting.ShowDialog() == DialogResult.OK)
            {
                /// PDF出力時のメッセージ表示をしない			
                bPdfOverWriteMsg = frmReportSetting.m_bNotPdfOverWriteMsg;

                // The dialog's OK has stored its settings and the overwrite-message flag
                // (setRegistryVfReportSetting); the comment MRU lists are written back as loaded.
                SaveRegistryComment(stComment);
            }
        }

        /// <summary>
        /// PDFレポート出力
        /// </summary>
        public void doPrintReport(String strPathName)
        {
            KHADATACONV_MEASCOND cond = new KHADATACONV_MEASCOND();

            if (!File.Exists(strPathName))
            {
                String msg = String.Format(msgTxt.ERR_FILENOTFOUND, strPathName + "     \n\n");
                MessageBox.Show(msg, msgTxt.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                IKha khaFile;

                khaFile = ((IKhaClassFactory)cf).OpenByFile(strPathName);
                khaFile.GetMeasCond(ref cond);

                // The comment-selection dialog gets the data file path; Cancel ends the report
                // with nothing written, and any other result continues.
                FormSelectComment frmSelectComment = new FormSelectComment(strPathName);
                System.Windows.Forms.DialogResult formResult = frmSelectComment.ShowDialog();
                Application.DoEvents();

                if (formResult == DialogResult.Cancel)
                {
                    return;
                }

                /// サイレント一括印刷：ダイアログ非表示の場合は、呼び出す前にm_bNotPdfOverWriteMsgはLoadする
                Boolean bUseComments = true;
                Boolean bNotPdfOverWriteMsg = false;
                AppCommentStruct stComment;
                stComment = new AppCommentStruct();
                // The overwrite-prompt flag is reread here, so a value saved by the report
                // settings dialog applies to this run.
                LoadRegistryComment(ref stComment, ref bUseComments, ref bNotPdfOverWriteMsg);

                // The PDF defaults to the data file's folder and name with a .pdf extension, so
                // run1.vr becomes run1.pdf.
                String strPDFPathName = Path.ChangeExtension(strPathName, ".pdf");

                // sAB becomes A or B when the path matches the file loaded in that slot; if it
                // matches neither, sAB keeps its previous value.
                if (strAFilePathName == strPathName) {
                    sAB = "A";
                }
                if (strBFilePathName == strPathName) {
                    sAB = "B";
                }

                int[] iShowTimeReport = new int[2];
                iShowTimeReport = FormReportSetting.getRegVfReportSetting(); 

                DialogResult drYesNo = DialogResult.Yes;
                DialogResult dr3Result = DialogResult.No;
                saveFileDialogPdf.InitialDirectory = Path.GetDirectoryName(strPDFPathName);

                // The loop settles the output path. A missing file ends it with Yes. For an
                // existing file, No or OK ends it without writing, and Retry opens the save dialog
                // and loops to check the newly chosen path. Any other answer, Yes included, ends
                // it with Yes, so the file is overwritten.
                while(true) 
                {
                    if (File.Exists(strPDFPathName))
                    {
                        // With the prompt suppressed, drYesNo keeps its initial Yes, which reaches
                        // the final else and overwrites the existing PDF.
                        if (!bNotPdfOverWriteMsg) 
                        {
                            FormOverWriteMsg.sFileName = strPDFPathName;
                            Size szWidth = TextRenderer.MeasureText(FormOverWriteMsg.sFileName, this.Font);
                            // The prompt width is the text width plus the label's left offset plus
                            // 20 pixels, never below 680. Example: a 540-pixel path with the label
                            // at x = 12 gives 572, which is raised to 680.
                            int iWidth = szWidth.Width + fmOverWrite.lblMsg.Location.X + 20;
                            if (iWidth < 680)
                            {
                                iWidth = 680;
                            }
                            fmOverWrite.Width = iWidth;

                            drYesNo = fmOverWrite.ShowDialog();
                            Application.DoEvents();
                        }
                        if ((drYesNo == DialogResult.No) || (drYesNo == DialogResult.OK))
                        {
                            break;
                        }
                        // Yes  => 上書き
                        // ReTry=> SaveFileDialog　で保存先を決める
                        if (drYesNo == DialogResult.Retry)
                        {
                            saveFileDialogPdf.FileName = strPDFPathName;
                            dr3Result = saveFileDialogPdf.ShowDialog();
                            // Cancelling the save dialog turns the result into No, so no PDF is
                            // written.
                            if (dr3Result != DialogResult.OK)
                            {
                                drYesNo = DialogResult.No;
                                break;
                            }
                            strPDFPathName = saveFileDialogPdf.FileName;
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        drYesNo = DialogResult.Yes;
                        break;
                    }
                }

                /// [OK]実行
                if (drYesNo == DialogResult.Yes)
                {
                    /// PDFファイル保存
                    iShowTimeReport = FormReportSetting.getRegVfReportSetting();
                    createPdfVf(strPathName, strPDFPathName, iShowTimeReport);
                    // Opens the finished PDF with the system's viewer for .pdf; with none, the PDF
                    // is only written.
                    try { Process.Start(strPDFPathName); }
                    catch (System.ComponentModel.Win32Exception) { }
                }
            }
            catch (System.IO.IOException se)
            {
                // Only IOException is caught here; other exceptions from the dialogs or the
                // library pass to the caller.
                System.Windows.Forms.MessageBox.Show(se.GetType().ToString());
            }
        }
    }
}
#pragma warning restore 618
