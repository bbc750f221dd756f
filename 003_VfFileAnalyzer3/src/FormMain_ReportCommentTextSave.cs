/*
 * Persists the report comment fields and the text-export options in the current user's registry,
 * and works out the path a text export is written to. LoadRegistryComment builds one MRU string
 * list per comment field, each on its own subkey, and SaveRegistryComment writes those same lists
 * back, so Save needs a struct that Load has filled. Export options live under REGNAME_APPSUBKEY,
 * with booleans stored as the strings "True"/"False" and numbers stored as integers.
 * getTextSeparator and GetSaveTextPathName reread them on every call. GetSaveTextPathName combines
 * the options, the remembered per-file text paths, the save dialog and the overwrite prompt to
 * return a confirmed path.
 */
namespace VfFileAnalyzer3
{

    using System;
    using Microsoft.Win32;
    using System.Windows.Forms;
    using System.IO;
    using System.Drawing;


    public partial class FormMain : Form
    {
        /// <summary>
        /// コメントをレジストリから読み込みます
        /// </summary>
        public static Boolean LoadRegistryComment(ref AppCommentStruct stComment, ref Boolean bUseComments, ref Boolean bPdfOverWriteMsg)
        {
            // Any SystemException, such as a value stored with the wrong registry type or text
            // that Convert.ToBoolean cannot parse, is reported and returns false; the ref outputs
            // may then be only partly updated.
            try
            { 
                String regname;
                // CreateSubKey opens the report-settings key under HKEY_CURRENT_USER and creates
                // it on first run, so the reads below fall back to their defaults instead of
                // failing on a missing key.
                RegistryKey regkey = Registry.CurrentUser.CreateSubKey("Software\\Dorvatix\\HarmoCapture3\\ReportSettings\\");
                // The value is read as a string and parsed; a missing value gives "True", so
                // comments are on by default.
                bUseComments = System.Convert.ToBoolean((String)regkey.GetValue(REGNAME_HCITEM_USECOMMENTS, "True"));
                regname = "Software\\Dorvatix\\HarmoCapture3\\ReportSettings\\vfMemo";
                // Each comment field gets its own MRU list bound to a separate subkey beneath the
                // report-settings key; SaveRegistryComment writes back exactly these ten lists.
                stComment.smMemo = new Zenlalor.Gadgets.StringMru(regname, 8);
                regname = "Software\\Dorvatix\\HarmoCapture3\\ReportSettings\\vfModelName";
                stComment.smModelName = new Zenlalor.Gadgets.StringMru(regname, 8);
                regname = "Software\\Dorvatix\\HarmoCapture3\\ReportSettings\\vfType";
                stComment.smType = new Zenlalor.Gadgets.StringMru(regname, 8);
                regname = "Software\\Dorvatix\\HarmoCapture3\\ReportSettings\\vfSerialNo";
                stComment.smSerialNo = new Zenlalor.Gadgets.StringMru(regname, 8);
                regname = "Software\\Dorvatix\\HarmoCapture3\\ReportSettings\\vfCompany";
                stComment.smCompany = new Zenlalor.Gadgets.StringMru(regname, 8);
                regname = "Software\\Dorvatix\\HarmoCapture3\\ReportSettings\\vfTestEngneer";
                stComment.smTestEngineer = new Zenlalor.Gadgets.StringMru(regname, 8);
                regname = "Software\\Dorvatix\\HarmoCapture3\\ReportSettings\\vfOperatingMode";
                stComment.smOperatingMode = new Zenlalor.Gadgets.StringMru(regname, 8);
                regname = "Software\\Dorvatix\\HarmoCapture3\\ReportSettings\\vfClimaticCondition";
                stComment.smClimaticCondition = new Zenlalor.Gadgets.StringMru(regname, 8);
                regname = "Software\\Dorvatix\\HarmoCapture3\\ReportSettings\\vfSupplySource";
                stComment.smSupplySource = new Zenlalor.Gadgets.StringMru(regname, 8);
                regname = "Software\\Dorvatix\\HarmoCapture3\\ReportSettings\\vfReferenceImpedance";
                stComment.smReferenceImpedance = new Zenlalor.Gadgets.StringMru(regname, 8);
                // A missing value gives "False", so the PDF overwrite prompt is shown until this
                // flag is set; doPrintReport receives this output as bNotPdfOverWriteMsg.
                bPdfOverWriteMsg = System.Convert.ToBoolean((String)regkey.GetValue(REGNAME_HCITEM_NOTPDGOVERWRITE, "False"));
                return true;
             }
            catch (SystemException se)
            {
                MessageBox.Show(se.GetType().ToString());
                return false;
            }
        }
          
        /// <summary>
        /// コメントをレジストリに保存します
        /// </summary>
        public Boolean SaveRegistryComment(AppCommentStruct stComment)
        {
            try
            {
                // Creates the report-settings key if it does not exist yet; the returned key is
                // not kept.
                Registry.CurrentUser.CreateSubKey("Software\\Dorvatix\\HarmoCapture3\\ReportSettings\\");
                // Every MRU field must have been created by LoadRegistryComment. A null one raises
                // NullReferenceException, which the catch turns into a message and false, and the
                // lists after it are not written.
                stComment.smMemo.UpdateRegistry();
                stComment.smModelName.UpdateRegistry();
                stComment.smType.UpdateRegistry();
                stComment.smSerialNo.UpdateRegistry();
                stComment.smCompany.UpdateRegistry();
                stComment.smTestEngineer.UpdateRegistry();
                stComment.smOperatingMode.UpdateRegistry();
                stComment.smClimaticCondition.UpdateRegistry();
                stComment.smSupplySource.UpdateRegistry();
                stComment.smReferenceImpedance.UpdateRegistry();
                return true;
            }
            catch (SystemException se)
            {
                MessageBox.Show(se.GetType().ToString());
                return false;
            }
        }

        /// <summary>
        /// 外部ファイル出力。
        /// 項目設定をレジストリから読み込みます
        /// </summary>
        public static Boolean LoadRegistryTextSaveOption(ref AppTextSaveOption stOption)
        {
            try
            { 
                // The option key is created if absent, so on first run every field takes its
                // default. All content sections are on, the separator is 1, the character code is
                // 0, the CPF segment is 1 and the Vf segments are 1 and 2. Open-after-save is on
                // and the overwrite prompt is shown.
                RegistryKey key = Registry.CurrentUser.CreateSubKey(REGNAME_APPSUBKEY);
                // Booleans are stored as strings and parsed with Convert.ToBoolean, which accepts
                // "True"/"False" in any letter case.
                stOption.bBasicItems      = System.Convert.ToBoolean((String)key.GetValue("SaveOpt_bBasicItems", "True"));
                stOption.bSaveComments    = System.Convert.ToBoolean((String)key.GetValue("SaveOpt_bSaveComments", "True"));

                stOption.bSaveTestCondition = System.Convert.ToBoolean((String)key.GetValue("SaveOpt_bSaveTestCondition", "True"));
                stOption.bSaveL1          = System.Convert.ToBoolean((String)key.GetValue("SaveOpt_bSaveL1", "True"));  
                stOption.bSaveL2          = System.Convert.ToBoolean((String)key.GetValue("SaveOpt_bSaveL2", "True"));
                stOption.bSaveL3          = System.Convert.ToBoolean((String)key.GetValue("SaveOpt_bSaveL3", "True"));
                stOption.bSaveResultList  = System.Convert.ToBoolean((String)key.GetValue("SaveOpt_bSaveResultList", "True"));
                stOption.bSaveFlickerList = System.Convert.ToBoolean((String)key.GetValue("SaveOpt_bSaveFlickerList", "True"));
                stOption.bSaveSegmentInfo = System.Convert.ToBoolean((String)key.GetValue("SaveOpt_bSaveSegmentInfo", "True"));
                stOption.bSaveCpfData     = System.Convert.ToBoolean((String)key.GetValue("SaveOpt_bSaveCpfData", "True"));
                stOption.bSaveVfData      = System.Convert.ToBoolean((String)key.GetValue("SaveOpt_bSaveVfData", "True"));
                // Numeric options are read with a direct int cast, so they must be stored as
                // integer values; a string value here throws InvalidCastException and ends the
                // load with false.
                stOption.nSaveCpfSegment  = (int)key.GetValue("SaveOpt_nSaveCpfSegment", 1);
                stOption.nSaveVfSegment0  = (int)key.GetValue("SaveOpt_nSaveVfSegment0", 1);
                stOption.nSaveVfSegment1  = (int)key.GetValue("SaveOpt_nSaveVfSegment1", 2);
                stOption.nSaveSeparator   = (int)key.GetValue("SaveOpt_nSaveSeparator", 1);
                stOption.nCharacterCode   = (int)key.GetValue("SaveOpt_nCharacterCode", 0);
                stOption.bSaveFileOpen    = System.Convert.ToBoolean((String)key.GetValue("SaveOpt_bSaveFileOpen", "True"));
                stOption.bNotDispOverWrite= System.Convert.ToBoolean((String)key.GetValue("SaveOpt_bNotDispOverWrite", "False"));


                return true;
            }
            catch (SystemException se)
            {
                MessageBox.Show(se.GetType().ToString());
                return false;
            }
        }

        /// <summary>
        /// 外部ファイル出力。
        /// 項目設定をレジストリに保存します
        /// </summary>
        public Boolean SaveRegistryTextSaveOption(AppTextSaveOption stOption)
        {
            try
            {
                RegistryKey key = Registry.CurrentUser.CreateSubKey(REGNAME_APPSUBKEY);

                // Passing a bool to SetValue stores its string form "True" or "False", which the
                // loader parses back. The int fields below are stored as integer values, matching
                // the loader's casts.
                key.SetValue("SaveOpt_bBasicItems", stOption.bBasicItems);
                key.SetValue("SaveOpt_bSaveComments", stOption.bSaveComments);

                key.SetValue("SaveOpt_bSaveTestCondition", stOption.bSaveTestCondition);
                key.SetValue("SaveOpt_bSaveL1", stOption.bSaveL1);
                key.SetValue("SaveOpt_bSaveL2", stOption.bSaveL2);
                key.SetValue("SaveOpt_bSaveL3", stOption.bSaveL3);
                key.SetValue("SaveOpt_bSaveResultList", stOption.bSaveResultList);
                key.SetValue("SaveOpt_bSaveFlickerList", stOption.bSaveFlickerList);
                key.SetValue("SaveOpt_bSaveSegmentInfo", stOption.bSaveSegmentInfo);
                key.SetValue("SaveOpt_bSaveCpfData", stOption.bSaveCpfData);
                key.SetValue("SaveOpt_bSaveVfData", stOption.bSaveVfData);
                key.SetValue("SaveOpt_nSaveCpfSegment", stOption.nSaveCpfSegment);
                key.SetValue("SaveOpt_nSaveVfSegment0", stOption.nSaveVfSegment0);
                key.SetValue("SaveOpt_nSaveVfSegment1", stOption.nSaveVfSegment1);
                key.SetValue("SaveOpt_nSaveSeparator", stOption.nSaveSeparator);
                key.SetValue("SaveOpt_nCharacterCode", stOption.nCharacterCode);
                key.SetValue("SaveOpt_bSaveFileOpen", stOption.bSaveFileOpen);
                key.SetValue("SaveOpt_bNotDispOverWrite", stOption.bNotDispOverWrite);

                return true;
            }
            catch (SystemException se)
            {
                MessageBox.Show(se.GetType().ToString());
                return false;
            }
        }

        /// <summary>
        /// 外部ファイル出力。
        /// 項目設定から、区切りコードを得る。
        /// </summary>
        public String getTextSeparator()
        {
            // Comma plus space is the default, and it is also the result for any nSaveSeparator
            // outside 0 to 5.
            String strSep = ", ";
            AppTextSaveOption stOption;
            stOption = new AppTextSaveOption();
            // The options are reloaded from the registry on each call, so every row written by the
            // segment writer triggers a registry read.
            LoadRegistryTextSaveOption(ref stOption);
            // Mapping: 0 comma, 1 comma and space, 2 semicolon, 3 semicolon and space, 4 tab, 5
            // single space. A stored 4 gives tab-separated columns.
            switch (stOption.nSaveSeparator)
            {
                case 0:
                    strSep = ",";
                    break;
                case 1:
                    strSep = ", ";
                    break;
                case 2:
                    strSep = ";";
                    break;
                case 3:
                    strSep = "; ";
                    break;
                case 4:
                    strSep = "\t";
                    break;
                case 5:
                    strSep = " ";
                    break;
            }
            return (strSep);
        }

        /// <summary>
        /// 外部ファイル出力。
        /// 同名上書き確認をして保存パス名を取得する
        /// </summary>
        /// <param name="strTextPathName">外部ファイル パス名</param>
        /// <param name="type">VF ファイルの区別</param>
        /// <param name="bOverwrite">保存ダイアログを表示するか false:Saveのときは表示する。同名上書き確認画面だけ false:Save as...:  true:Saveのとき：表示しない。</param>
        /// <returns>true:正常 / false:失敗</returns>
        public Boolean GetSaveTextPathName(ref string strTextPathName, GraphFileType type, Boolean bOverwrite)
        {
            string dir;
            string fname;
            string ext;

            /// 開いていなかったら、すぐ戻る
            if (!IsFileLoaded(type))
            {
                return (false);
            }

            if (type != GraphFileType.FileA && type != GraphFileType.FileB)
            {
                return (false);
            }

            AppTextSaveOption stOption;
            stOption = new AppTextSaveOption();
            LoadRegistryTextSaveOption(ref stOption);

            // With all eleven content sections switched off, the export would hold nothing, so the
            // user is warned and no path is returned.
            if (!stOption.bBasicItems && !stOption.bSaveComments && !stOption.bSaveTestCondition && !stOption.bSaveL1 && !stOption.bSaveL2 && !stOption.bSaveL3 && !stOption.bSaveResultList && !stOption.bSaveFlickerList && !stOption.bSaveSegmentInfo && !stOption.bSaveCpfData && !stOption.bSaveVfData)
            {
                MessageBox.Show(msgTxt.WARN_SAVEOPTION, " Vf File Analyzer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            RegistryKey regkey = Registry.CurrentUser.CreateSubKey(REGNAME_APPSUBKEY);
            stOption.bNotDispOverWrite = System.Convert.ToBoolean((String)regkey.GetValue("SaveOpt_bNotDispOverWrite", "False"));

            // A new overwrite-prompt form is stored in the shared fmOverWrite field, which
            // doPrintReport also shows.
            fmOverWrite = new FormOverWriteMsg();
            // The path is cleared first, so a false return leaves it empty unless the save dialog
            // has already assigned it.
            strTextPathName = "";

            // 上書き 
            if (bOverwrite)
            {         
                if (type == GraphFileType.FileA)
                {
                    if (!string.IsNullOrEmpty(strAFileTextPathName))
                    {
                        strTextPathName = strAFileTextPathName;
                    }
                    sAB = "A";
                }
                else 
                {
                    if (!string.IsNullOrEmpty(strBFileTextPathName))
                    {
                        strTextPathName = strBFileTextPathName;
                    }
                    sAB = "B";
                }

                if (strTextPathName.Length > 0)
                {
                    // With the prompt suppressed, the remembered path is returned at once, whether
                    // or not the file exists.
                    if (stOption.bNotDispOverWrite)
                    {
                        return true;
                    }
                    DialogResult drSave = DialogResult.Yes;
                    // Only an existing file raises the prompt; otherwise drSave stays Yes and the
                    // remembered path is accepted.
                    if (File.Exists(strTextPathName))
                    {
                        FormOverWriteMsg.sFileName = strTextPathName;
                        Size szWidth = TextRenderer.MeasureText(FormOverWriteMsg.sFileName, this.Font);
                        // Same sizing rule as the PDF prompt but with a 500-pixel floor. A
                        // 350-pixel path with the label at x = 12 gives 382, which is raised to
                        // 500.
                        int iWidth = szWidth.Width + fmOverWrite.lblMsg.Location.X + 20;
                        if (iWidth < 500)
                        {
                            iWidth = 500;
                        }
                        fmOverWrite.Width = iWidth;

                        drSave = fmOverWrite.ShowDialog();
                        Application.DoEvents();
                    }
                    // Only Yes accepts the overwrite; any other answer cancels the save.
                    if (drSave == DialogResult.Yes) 
                    {
                        return true;
                    }
                    return false;
                }
            }
            else
            {
                // Save As mode always goes on to the dialog; the path assigned here is replaced
                // once the dialog returns OK.
                if (type == GraphFileType.FileA)
                {
                    strTextPathName = strAFileTextPathName;
                    sAB = "A";
                }
                else
                {
                    strTextPathName = strBFileTextPathName;
                    sAB = "B";
                }
            }

            try
            {
                regkey = Registry.CurrentUser.CreateSubKey(REGNAME_APPSUBKEY);
                // The last export folder and extension come from the registry, defaulting to an
                // empty folder and "txt".
                dir = (String)regkey.GetValue(REGNAME_APP_PATHSAVETEXT, "");
                ext = (String)regkey.GetValue(REGNAME_APP_PATHSAVEEXT, "txt");
                if (type == GraphFileType.FileA)
                {
                    // The suggested name is the base name of this slot's last export, or else the
                    // loaded data file's base name; the extension is left to the dialog's filter.
                    if (!string.IsNullOrEmpty(strAFileTextPathName))
                    {
                        fname = Path.GetFileNameWithoutExtension(strAFileTextPathName);
                    }
                    else
                    {
                        fname = Path.GetFileNameWithoutExtension(strAFilePathName);
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(strBFileTextPathName))
                    {
                        fname = Path.GetFileNameWithoutExtension(strBFileTextPathName);
                    }
                    else
                    {
                        fname = Path.GetFileNameWithoutExtension(strBFilePathName);
                    }
                }

                saveFileDialogText.InitialDirectory = dir;
                saveFileDialogText.FileName = fname;

                if (bOverwrite)
                {
                    saveFileDialogText.Title = String.Format(msgTxt.STR_SAVETEXT, sAB);
                }
                else
                {
                    saveFileDialogText.Title = String.Format(msgTxt.STR_SAVETEXTAS, sAB);
                }

                // TYPESを選択状態にします。
                if (String.Compare(ext, "csv", true) == 0)
                {
                    saveFileDialogText.FilterIndex = 2;
                }
                else
                {
                    saveFileDialogText.FilterIndex = 1;
                }

                DialogResult drSave;
                drSave = saveFileDialogText.ShowDialog();

                if (drSave == DialogResult.OK)
                {
                    // The chosen path is stored for the slot at once, before any overwrite prompt,
                    // so a later overwrite-mode save starts from it.
                    strTextPathName = saveFileDialogText.FileName;
                    dir = Path.GetDirectoryName(strTextPathName);
                    ext = Path.GetExtension(strTextPathName);
                    // Path.GetExtension includes the dot, so ".csv" becomes "csv", the form the
                    // FilterIndex check compares against next time.
                    ext = ext.TrimStart('.');

                    if (type == GraphFileType.FileA)
                    {
                        strAFileTextPathName = strTextPathName;
                    }
                    else
                    {
                        strBFileTextPathName = strTextPathName;
                    }

                    if (File.Exists(strTextPathName))
                    {
                        if (stOption.bNotDispOverWrite)
                        {
                            return true;
                        }
                        FormOverWriteMsg.sFileName = strTextPathName;
                        Size szWidth = TextRenderer.MeasureText(FormOverWriteMsg.sFileName, this.Font);
                        int iWidth = szWidth.Width + fmOverWrite.lblMsg.Location.X + 20;
                        if (iWidth < 500)
                        {
                            iWidth = 500;
                        }
                        fmOverWrite.Width = iWidth;

                        drSave = fmOverWrite.ShowDialog();
                        Application.DoEvents();

                        // No or Cancel abandons the save; any other answer accepts the overwrite.
                        if (drSave == DialogResult.No || drSave == DialogResult.Cancel)
                        {
                            return false;
                        }
                    }

                    // The folder and extension are stored here so the next save dialog opens in
                    // that folder with the matching filter.
                    regkey.SetValue(REGNAME_APP_PATHSAVETEXT, dir);
                    regkey.SetValue(REGNAME_APP_PATHSAVEEXT, ext);

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (SystemException se)
            {
                // Registry or path errors in this block are shown by type name and treated as a
                // cancelled save.
                MessageBox.Show(se.GetType().ToString());
                return false;
            }
        }
    }
}
