/*
 * Handles the main window's File, View and Help menu items and the matching toolbar buttons. The
 * open handlers run the open-file dialog for slot A or B and show a loading text while OpenVrFile
 * runs. On success they record the file in the slot's context list, its tooltip and its remembered
 * folder. Drop-down handlers enable each item from IsFileLoaded just before the menu appears.
 * Save, print and close commands are routed to GetSaveTextPathName with DoSaveText, to
 * doPrintReport and to CloseVrFile. Open and close actions end by refreshing checkFocusDt from
 * getStrTmax.
 */
namespace VfFileAnalyzer3
{
    using System;
    using System.Windows.Forms;
    using KHADATACONV3Lib;
#pragma warning disable 618

    public partial class FormMain : Form
    {

        /// <summary>
        /// Menu
        /// ファイル-->>Aファイルを開く...
        /// </summary>
        private void fileOpenAFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Boolean bFileOpen = false;

            openFileDialogVr.Title = String.Format(msgTxt.STR_OPENFILE, "A");
            openFileDialogVr.FileName = "";
            openFileDialogVr.InitialDirectory = getSeqFilePathA();

            if (openFileDialogVr.ShowDialog() == DialogResult.OK)
            {
                bFileOpen = true;
            }
            if (bFileOpen)
            {
                // The file in slot A is closed before the new one is opened.
                CloseVrFile(GraphFileType.FileA);
                // The current text is kept in stxtBoxFilebak before the loading message replaces
                // it, so a failed open can restore it.
                stxtBoxFilebak = txtBoxFileA.Text;
                txtBoxFileA.Text = msgTxt.FILE_LOADING;
                // Only a successful open adds the path to the slot's recent-file context menu and
                // sets the tooltip. It also stores the path through setSeqFilePathA, whose getter
                // supplies the next open dialog's start folder.
                if (OpenVrFile(openFileDialogVr.FileName, GraphFileType.FileA, true))
                {
                    AddContextFileList(txtBoxFileA, contextMenuFileA, arrayFileListA, openFileDialogVr.FileName);
                    toolTipFile.SetToolTip(txtBoxFileA, openFileDialogVr.FileName);
                    setSeqFilePathA(openFileDialogVr.FileName);
                }
                else
                {
                    if (stxtBoxFilebak == "")
                    {
                        txtBoxFileA.Text = "";
                    }
                    else
                    {
                        txtBoxFileA.Text = stxtBoxFilebak;
                    }
                }
            }

            // These lines run whether or not a file was opened, including after a cancelled
            // dialog.
            statusLbl.Text = "";
            checkFocusDt.Text = getStrTmax();
        }

        /// <summary>
        /// Menu
        /// ファイル-->>Bファイルを開く...
        /// </summary>
        private void fileOpenBFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Boolean bFileOpen = false;

            openFileDialogVr.Title = String.Format(msgTxt.STR_OPENFILE, "B");
            openFileDialogVr.FileName = "";
            openFileDialogVr.InitialDirectory = getSeqFilePathB();

            if (openFileDialogVr.ShowDialog() == DialogResult.OK)
            {
                bFileOpen = true;
            }
            if (bFileOpen)
            {
                // Same flow as slot A, using the B text box, context list and remembered folder.
                stxtBoxFilebak = txtBoxFileB.Text;
                txtBoxFileB.Text = msgTxt.FILE_LOADING;
                if (OpenVrFile(openFileDialogVr.FileName, GraphFileType.FileB, true))
                {
                    AddContextFileList(txtBoxFileB, contextMenuFileB, arrayFileListB, openFileDialogVr.FileName);
                    toolTipFile.SetToolTip(txtBoxFileB, openFileDialogVr.FileName);
                    setSeqFilePathB(openFileDialogVr.FileName);
                }
                else
                {
                    if (stxtBoxFilebak == "")
                    {
                        txtBoxFileB.Text = "";
                    }
                    else
                    {
                        txtBoxFileB.Text = stxtBoxFilebak;
                    }
                }
            }

            statusLbl.Text = "";
            checkFocusDt.Text = getStrTmax();
        }

        /// <summary>
        /// Menu
        /// ファイル-->>閉じる-->>...
        /// </summary>
        private void fileCloseToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {        
            Boolean bLoaded = IsFileLoaded(GraphFileType.FileA);

            fileCloseAFileToolStripMenuItem.Enabled = bLoaded;

            bLoaded = IsFileLoaded(GraphFileType.FileB);

            fileCloseBFileToolStripMenuItem.Enabled = bLoaded;

            bLoaded = IsFileLoaded(GraphFileType.FileA);

            // Close-all is enabled only when both slots are loaded; with a single file, the
            // single-file items are used.
            if ((!IsFileLoaded(GraphFileType.FileA)) || (!IsFileLoaded(GraphFileType.FileB)))
            {
                bLoaded = false;
            }
            fileCloseAllToolStripMenuItem.Enabled = bLoaded;
        }

        /// <summary>
        /// Menu
        /// ファイル-->>閉じる-->>Aファイルを閉じる(A)
        /// </summary>
        private void fileCloseAFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseVrFile(GraphFileType.FileA);
            txtBoxFileA.Focus();
            checkFocusDt.Text = getStrTmax();
        }

        /// <summary>
        /// Menu
        /// ファイル-->>閉じる-->>Bファイルを閉じる(B)
        /// </summary>
        private void fileCloseBFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseVrFile(GraphFileType.FileB);
            txtBoxFileB.Focus();
            checkFocusDt.Text = getStrTmax();
        }

        /// <summary>
        /// Menu
        /// ファイル-->>閉じる-->>すべてのファイルを閉じる(C)
        /// </summary>
        private void fileCloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseVrFile(GraphFileType.FileA);
            CloseVrFile(GraphFileType.FileB);
            checkFocusDt.Text = getStrTmax();
        }

        /// <summary>
        /// Menu
        /// ファイル-->>レポート設定
        /// </summary>
        private void fileCommentToolStripMenuItem_Click(object sender, EventArgs e)
        { 
            DoEditComment();
        }

        /// <summary>
        /// Menu
        /// ファイル-->>印刷(レポート作成)-->>
        /// </summary>
        private void filePrintToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            Boolean bLoaded = IsFileLoaded(GraphFileType.FileA);
            
            filePrintAFileToolStripMenuItem.Enabled = bLoaded;

            bLoaded = IsFileLoaded(GraphFileType.FileB);

            filePrintBFileToolStripMenuItem.Enabled = bLoaded;
        }

        /// <summary>
        /// Tool
        /// ファイル-->>ファイル保存(テキスト)
        /// </summary>
        private void toolFileSaveTextButton_ButtonClick(object sender, EventArgs e)
        {
            String strTextPathName = "";

            // When both files are loaded, the toolbar button saves A; B is saved only when A is
            // not loaded. Nothing happens when neither slot is loaded.
            if( IsFileLoaded(GraphFileType.FileA) && IsFileLoaded(GraphFileType.FileB) )
            {
                // The save handlers here pass false, so GetSaveTextPathName shows the save dialog;
                // DoSaveText runs only when it returns true with a confirmed path.
                if (GetSaveTextPathName(ref strTextPathName, GraphFileType.FileA, false))
                {
                    DoSaveText(strTextPathName, GraphFileType.FileA);
                }
            }
            else if (IsFileLoaded(GraphFileType.FileA))
            {
                if (GetSaveTextPathName(ref strTextPathName, GraphFileType.FileA, false))
                {
                    DoSaveText(strTextPathName, GraphFileType.FileA);
                }
            }
            else if (IsFileLoaded(GraphFileType.FileB))
            {
                if (GetSaveTextPathName(ref strTextPathName, GraphFileType.FileB, false))
                {
                    DoSaveText(strTextPathName, GraphFileType.FileB);
                }
            }
        }

        /// <summary>
        /// Tool
        /// ファイル保存>>Aファイルテキスト...
        /// </summary>
        private void fileSaveTextAFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String strTextPathName = "";

            if (GetSaveTextPathName(ref strTextPathName, GraphFileType.FileA, false))
            {
                DoSaveText(strTextPathName, GraphFileType.FileA);
            }
        }

        /// <summary>
        /// Tool
        /// ファイル保存>>Bファイルテキスト...
        /// </summary>
        private void fileSaveTextBFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String strTextPathName = "";

            if (GetSaveTextPathName(ref strTextPathName, GraphFileType.FileB, false))
            {
                DoSaveText(strTextPathName, GraphFileType.FileB);
            }
        }

        /// <summary>
        /// Menu
        /// ファイル-->>名前を付けて保存
        /// </summary>
        private void fileSaveAsToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            Boolean bLoaded = IsFileLoaded(GraphFileType.FileA);

            fileSaveTextAsAFileToolStripMenuItem.Enabled = bLoaded;

            bLoaded = IsFileLoaded(GraphFileType.FileB);

            fileSaveTextAsBFileToolStripMenuItem.Enabled = bLoaded;
        }

        /// <summary>
        /// Tool
        /// >>名前を付けて保存>>Aファイルテキスト...
        /// </summary>
        private void fileSaveTextAsAFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String strTextPathName = "";

            if (GetSaveTextPathName(ref strTextPathName, GraphFileType.FileA, false))
            {
                DoSaveText(strTextPathName, GraphFileType.FileA);
            }
        }

        /// <summary>
        /// Tool
        /// >>名前を付けて保存>>Bファイルテキスト...
        /// </summary>
        private void fileSaveTextAsBFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String strTextPathName = "";

            if (GetSaveTextPathName(ref strTextPathName, GraphFileType.FileB, false))
            {
                DoSaveText(strTextPathName, GraphFileType.FileB);
            }
        }

        /// <summary>
        /// Menu
        /// ファイル-->>外部ファイルに保存 設定
        /// </summary>
        private void fileSaveOptionToolStripMenuItem_Click(object sender, EventArgs e)
        { 
            DoEditSaveOption();
        }


        /// <summary>
        /// Tool
        /// ファイル-->>印刷(レポート作成)-->>
        /// </summary>
        private void toolPrintReportButton_ButtonClick(object sender, EventArgs e)
        {
            // The print button follows the same preference: A when it is loaded, otherwise B.
            if (IsFileLoaded(GraphFileType.FileA) && IsFileLoaded(GraphFileType.FileB))
            {
                doPrintReport(strAFilePathName);
            }
            else if (IsFileLoaded(GraphFileType.FileA))
            {
                doPrintReport(strAFilePathName);
            }
            else if (IsFileLoaded(GraphFileType.FileB))
            {
                doPrintReport(strBFilePathName);
            }
        }

        /// <summary>
        /// Menu
        /// ファイル-->>印刷(レポート作成)-->>Aファイル...
        /// </summary>
        private void filePrintAFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pending window messages are processed before doPrintReport opens its modal dialogs.
            Application.DoEvents();
            doPrintReport(strAFilePathName);
        }
        /// <summary>
        /// Menu
        /// ファイル-->>印刷(レポート作成)-->>Bファイル...
        /// </summary>
        private void filePrintBFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            doPrintReport(strBFilePathName);
        }

        /// <summary>
        /// Menu
        /// ファイル-->>終了
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Menu
        /// 表示-->>画面-->>拡大
        /// </summary>
        private void viewMainGraphZoomInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The scale index runs from 0 to GRAPH_DEFAULT_HSCALEMAXINDEX, and zooming in lowers
            // it. The index changes first, then the main graph's grid scale is read and applied
            // around GetMainGraphScrollTarget.
            if (intMainGraphHScaleIndex > 0)
            {
                intMainGraphHScaleIndex--;

                float flScale = GetTimeGridScale(GraphType.Main);

                ChangeMainGraphHorzScale(flScale, GetMainGraphScrollTarget());

                // Reaching 0 disables zoom in, and any other step re-enables zoom out. Example
                // with a maximum of 5: index 1 becomes 0, so zoom in is disabled.
                if (intMainGraphHScaleIndex == 0)
                {
                    toolZoomIn.Enabled = false;
                }
                else
                {
                    toolZoomOut.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Menu
        /// 表示-->>画面-->>縮小
        /// </summary>
        private void viewMainGraphZoomOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Zooming out raises the index up to GRAPH_DEFAULT_HSCALEMAXINDEX. Reaching it
            // disables zoom out, and any other step re-enables zoom in.
            if (intMainGraphHScaleIndex < GRAPH_DEFAULT_HSCALEMAXINDEX)
            {
                intMainGraphHScaleIndex++;

                float flScale = GetTimeGridScale(GraphType.Main);

                ChangeMainGraphHorzScale(flScale, GetMainGraphScrollTarget());

                if (intMainGraphHScaleIndex == GRAPH_DEFAULT_HSCALEMAXINDEX)
                {
                    toolZoomOut.Enabled = false;
                }
                else
                {
                    toolZoomIn.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Menu
        /// 表示-->>画面-->>スクロール中心点のリセット
        /// </summary>
        private void viewMainGraphResetScrollToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResetMainGraphScroll();
        }

        /// <summary>
        /// Menu
        /// ヘルプ-->>バージョン情報
        /// </summary>
        private void aboutAppToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAppAbout pfm = new FormAppAbout();
            pfm.ShowDialog();
        }

        /// <summary>
        /// Toolバー
        /// ファイル-->>閉じる
        /// </summary>
        private void toolFileCloseButton_DropDownOpened(object sender, EventArgs e)
        {
            Boolean bLoaded = IsFileLoaded(GraphFileType.FileA);

            toolCloseAFileStripMenuItem.Enabled = bLoaded;

            Boolean hbLoaded = IsFileLoaded(GraphFileType.FileB);

            toolCloseBFileStripMenuItem.Enabled = hbLoaded;

            // Closing both is offered only when both slots hold a file.
            if (bLoaded && hbLoaded)
            {
                toolCloseBothFileStripMenuItem.Enabled = true;
            }
            else
            {
                toolCloseBothFileStripMenuItem.Enabled = false;
            }
        }


        /// <summary>
        /// Toolバー
        /// ファイル-->>ファイル保存(テキスト)
        /// </summary>
        private void toolFileSaveTextButton_DropDownOpened(object sender, EventArgs e)
        {
            Boolean bLoaded = IsFileLoaded(GraphFileType.FileA);

            toolAFileSaveTextStripMenuItem.Enabled = bLoaded;

            bLoaded = IsFileLoaded(GraphFileType.FileB);

            toolBFileSaveTextStripMenuItem.Enabled = bLoaded;
        }

        /// <summary>
        /// Toolバー
        /// 印刷(レポート作成)-->>
        /// </summary>
        private void toolPrintReportButton_DropDownOpened(object sender, EventArgs e)
        {
            Boolean bLoaded = IsFileLoaded(GraphFileType.FileA);
            
            toolAFilePrintReportStripMenuItem.Enabled = bLoaded;

            bLoaded = IsFileLoaded(GraphFileType.FileB);

            toolBFilePrintReportStripMenuItem.Enabled = bLoaded;
        }

        /// <summary>
        /// Panel1の伸縮時の処理。
        /// 閉じてないならリストカラムのサイズ調整。
        /// </summary>
        private void splitSub_Panel1_Resize(object sender, EventArgs e)
        {
            // Column widths are adjusted only while g_bLoaded is set.
            if (g_bLoaded) {
                AdjustResultListColumnWidth();
            }
        }

        /// <summary>
        /// Tab部分の枠の伸縮時の処理。
        /// リストカラムのサイズ調整。
        /// Panel 2の高さを変更した時点でこっちも呼ばれる事に注意。
        /// </summary>
        private void tabResultList_Resize(object sender, EventArgs e)
        {
            // Runs on every resize of the tab area, whether or not a file is loaded.
            AdjustResultListColumnWidth();
        }

    }
}
#pragma warning restore 618
