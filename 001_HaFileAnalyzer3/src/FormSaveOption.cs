/*
 * Loads the CSV save options from the current user's registry key, shows them in the dialog, and
 * on OK copies the controls back into the public fields and writes them to the registry. The
 * constructor reads the registry, so the fields hold stored or default values before the form is
 * shown. On Load the fields are copied into the controls while bLoad is set, and the two enable
 * handlers are then called by hand. The overwrite-message flag is stored through separate static
 * methods and is also copied into AppPreference.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace HaFileAnalyzer3
{
    public partial class FormSaveOption : Form
    {
        public string REGNAME_APPSUBKEY = FormMain.RegKey;

        public RegistryIO RegIO = null;

        /// <summary>
        /// The constructor casts its Form argument to FormMain, so passing any other Form type
        /// throws InvalidCastException.
        /// </summary>
        private FormMain m_fmMain = null;

        /// <summary>
        /// Shared preference object that btnOK_Click updates with the overwrite-message flag.
        /// </summary>
        private AppPreference m_appPref = null;

        ///////保存オプションデータ///////////////////////////////////

        public bool bSaveBasicItems;           // 出力オプション：基本測定結果
        public bool bSaveComment;              // 出力オプション：コメント
        public bool bSaveTestCond;             // 出力オプション：測定条件
        public bool bSaveL1;                   // 出力オプション：L1
        public bool bSaveL2;                   // 出力オプション：L2
        public bool bSaveL3;                   // 出力オプション：L3
        public bool bSaveResultList;           // 出力オプション：リザルトリスト
        public bool bSaveViWaveform;           // 出力オプション：VI波形
        public bool bSaveHarmTrend;            // 出力オプション：高調波トレンド
        public bool bSaveCurrTrend;            // 出力オプション：CFトレンド
        public bool bSaveThcTrend;             // 出力オプション：THCトレンド
        public int nSaveViFrame;               // 出力オプション：VIW保存フレーム
        public bool bSaveAcPower;              // 出力オプション：ACパワー保存
        public string sSaveHaTrendOdr;         // 出力オプション：HaTrend高調波次数
        public int nSaveSeparator;             // 出力オプション：区切記号 0:カンマ, 1:カンマ＋半角空白, 2:セミコロン, 3:セミコロン＋半角空白, 4:タブ
        /// <summary>
        /// Stored in the registry as two boolean values (Unicode and Shift-JIS), not as this
        /// integer.
        /// </summary>
        public int nCharacterCode;             // CSVファイル文字コード 0:Unicode, 1:Shift-JIS
        public bool bUniCode;                  // U/I文字コード Unicode: UNICODE, Shift-JIS: MBCS
        public bool bShiftJis;                 // U/I文字コード Unicode: UNICODE, Shift-JIS: MBCS
        public bool bSaveFileOpen;             // 出力オプション：保存後データファイル開く
        public bool bNotDispTxtOverWrite;      // 出力オプション：保存上書きメッセージ非表示

        /// <summary>
        /// True only while SaveOption_Load copies the fields into the controls, so the
        /// CheckedChanged handlers can tell programmatic changes from user clicks.
        /// </summary>
        private bool bLoad = false;            // 設定読見込み中フラグ


        /// <summary>
        /// The registry is read here, not in Load, so the caller can read the option fields as soon
        /// as the form is constructed.
        /// </summary>
        public FormSaveOption(Form fmMain, AppPreference appPref)
        {
            InitializeComponent();

            m_fmMain = (FormMain)fmMain;
            m_appPref = appPref;
            getReg_SaveOption();
        }

        private void SaveOption_Load(object sender, EventArgs e)
        {
            bLoad = true;

            chkBasicItems.Checked = bSaveBasicItems;
            chkComment.Checked = bSaveComment;
            chkTestCond.Checked = bSaveTestCond;
            chkL1.Checked = bSaveL1;
            chkL2.Checked = bSaveL2;
            chkL3.Checked = bSaveL3;
            chkResultList.Checked = bSaveResultList;
            chkViWaveForm.Checked = bSaveViWaveform;
            chkHarmTrend.Checked = bSaveHarmTrend;
            chkCurrTrend.Checked = bSaveCurrTrend;
            chkThcTrend.Checked = bSaveThcTrend;
            chkAcPower.Checked = bSaveAcPower;
            // NumericUpDown throws ArgumentOutOfRangeException for a value outside its
            // Minimum..Maximum range, and the designer sets Maximum to 750.
            numUpDnViWaveFrame.Value = nSaveViFrame;
            textHarmTrendOrder.Text = sSaveHaTrendOdr;

            // A value outside 0 to 4 matches no case, so the designer default (comma plus space)
            // stays selected.
            switch (nSaveSeparator)
            {
                case 0:
                    radioSepaComma.Checked = true;
                    break;
                case 1:
                    radioSepaCommaSpace.Checked = true;
                    break;
                case 2:
                    radioSepaSemicolon.Checked = true;
                    break;
                case 3:
                    radioSepaSemicolonSpace.Checked = true;
                    break;
                case 4:
                    radioSepaTab.Checked = true;
                    break;
            }

            // Any other value keeps the designer default, Unicode.
            switch (nCharacterCode)
            {
                case 0:
                    radioUniCode.Checked = true;
                    break;
                case 1:
                    radioShiftJis.Checked = true;
                    break;
            }

            chkFileOpen.Checked = bSaveFileOpen;

            // 保存上書きメッセージ非表示設定読込
            bNotDispTxtOverWrite = getReg_TxtOverWrite();
            // The overwrite flag is read from the registry again on every Load rather than taken
            // from the constructor's read.
            chkNotDispOverWriteMsg.Checked = bNotDispTxtOverWrite;
            

            // Cleared before the handler calls below so they see a normal, non-loading state.
            bLoad = false;

            // Setting Checked to the value it already has raises no CheckedChanged event. If the
            // stored value is false, as in the designer, the dependent controls would stay enabled
            // unless the handlers are called here.
            chkViWaveForm_CheckedChanged(sender, e);
            chkHarmTrend_CheckedChanged(sender, e);
        }


        private void chkHeader_CheckedChanged(object sender, EventArgs e)
        {
            if (bLoad == true)
            {
                return;
            }
        }


        private void radioDataFrame_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Attached to all five separator radio buttons in the designer; the only thing it does is
        /// return early while loading.
        /// </summary>
        private void radioSeparator_CheckedChanged(object sender, EventArgs e)
        {
            if (bLoad == true)
            {
                return;
            }
        }

        private void radioCharCode_CheckedChanged(object sender, EventArgs e)
        {
            if (bLoad == true)
                return;
        }

        private void chkNotDispOverWriteMsg_CheckedChanged(object sender, EventArgs e)
        {
            if (bLoad == true)
            {
                return;
            }
        }

        // OKボタン押下
        private void btnOK_Click(object sender, EventArgs e)
        {
            bSaveBasicItems = chkBasicItems.Checked;
            bSaveBasicItems = chkBasicItems.Checked;
            bSaveComment = chkComment.Checked;
            bSaveTestCond = chkTestCond.Checked;
            bSaveL1 = chkL1.Checked;
            bSaveL2 = chkL2.Checked;
            bSaveL3 = chkL3.Checked;
            bSaveResultList = chkResultList.Checked;
            bSaveViWaveform = chkViWaveForm.Checked;
            bSaveHarmTrend = chkHarmTrend.Checked;
            bSaveCurrTrend = chkCurrTrend.Checked;
            bSaveThcTrend = chkThcTrend.Checked;
            bSaveAcPower = chkAcPower.Checked;
            
            nSaveViFrame = (int)numUpDnViWaveFrame.Value;
            sSaveHaTrendOdr = textHarmTrendOrder.Text;

            // Starts at 1 so that the result is comma plus space if no separator radio is checked.
            // Radio buttons in one group box exclude each other, so at most one test below
            // matches. For example, with Tab checked the result is 4.
            nSaveSeparator = 1;     // 区切記号
            if (radioSepaComma.Checked == true)
            {
                nSaveSeparator = 0;
            }
            if (radioSepaCommaSpace.Checked == true)
            {
                nSaveSeparator = 1;
            }
            if (radioSepaSemicolon.Checked == true)
            {
                nSaveSeparator = 2;
            }
            if (radioSepaSemicolonSpace.Checked == true)
            {
                nSaveSeparator = 3;
            }
            if (radioSepaTab.Checked == true)
            {
                nSaveSeparator = 4;
            }

            // CSVファイル文字コード 0:Unicode, 1:Shift-JIS
            if (radioUniCode.Checked == true)
            {
                nCharacterCode = 0;
            }
            else
            {
                nCharacterCode = 1;
            }

            bSaveFileOpen = chkFileOpen.Checked;

            // 保存上書きメッセージ非表示設定保存、上書きメッセージ非表示設定取得
            bNotDispTxtOverWrite = chkNotDispOverWriteMsg.Checked;
            // Copied into the shared AppPreference so holders of that object see the new value
            // without reading the registry.
            m_appPref.bNotDispTxtOverWriteMsg = bNotDispTxtOverWrite;
            // Stored under its own value name through the static setter, separately from the other
            // options.
            setReg_TxtOverWrite(bNotDispTxtOverWrite);
            // btnOK has DialogResult.OK, so the form closes after this handler returns, with the
            // fields already updated and saved.
            setReg_SaveOption();
        }

        /// <summary>
        /// 保存オプション設定データ取得 (未保存の項目は既定値)
        /// </summary>
        private void getReg_SaveOption()
        {
            // CreateSubKey opens the key or creates it, so regKey is not null when the reads below
            // run.
            RegistryKey regKey = Registry.CurrentUser.CreateSubKey(FormMain.RegKey);
            // The values are read in order inside one try block, so the first value that fails to
            // convert stops the reading. For example, if SaveOpt_bSaveL1 holds "yes",
            // Convert.ToBoolean throws, and bSaveL1 and every field after it keep their C#
            // defaults (false, 0 or null).
            try
            {
                bSaveBasicItems = Convert.ToBoolean(regKey.GetValue("SaveOpt_bSaveBasicItems", "True"));
                bSaveComment = Convert.ToBoolean(regKey.GetValue(RegistryIO.regName_SaveOpt_bComment, "True"));
                bSaveTestCond = Convert.ToBoolean(regKey.GetValue(RegistryIO.regName_SaveOpt_bTestCond, "True"));
                bSaveL1 = Convert.ToBoolean(regKey.GetValue("SaveOpt_bSaveL1", "True"));
                bSaveL2 = Convert.ToBoolean(regKey.GetValue("SaveOpt_bSaveL2", "True"));
                bSaveL3 = Convert.ToBoolean(regKey.GetValue("SaveOpt_bSaveL3", "True"));
                bSaveResultList = Convert.ToBoolean(regKey.GetValue("SaveOpt_bSaveResultList", "True"));
                bSaveViWaveform = Convert.ToBoolean(regKey.GetValue(RegistryIO.regName_SaveOpt_bViWaveForm, "False"));
                bSaveHarmTrend = Convert.ToBoolean(regKey.GetValue("SaveOpt_bSaveHarmTrend", "False"));
                bSaveCurrTrend = Convert.ToBoolean(regKey.GetValue("SaveOpt_bSaveCurrTrend", "False"));
                bSaveThcTrend = Convert.ToBoolean(regKey.GetValue("SaveOpt_bSaveThcTrend", "False"));
                bSaveAcPower = Convert.ToBoolean(regKey.GetValue("SaveOpt_bSaveAcPower", "False"));
                nSaveViFrame = Convert.ToInt32(regKey.GetValue(RegistryIO.regName_SaveOpt_iFrame, "1"));
                // A non-string registry value makes this cast throw, and the catch then leaves
                // this field and the later ones unread.
                sSaveHaTrendOdr = (string)regKey.GetValue("SaveOpt_sSaveHaTrendOdr", "3 5 7");
                nSaveSeparator = Convert.ToInt32(regKey.GetValue(RegistryIO.regName_SaveOpt_nSeparator, "1"));
                // Only the Shift-JIS flag decides the code: true gives 1 and anything else gives
                // 0. The Unicode flag written by setReg_SaveOption is not read.
                nCharacterCode = Convert.ToBoolean(regKey.GetValue(RegistryIO.regName_SaveOpt_bShiftJis, "False")) ? 1 : 0;
                bSaveFileOpen = Convert.ToBoolean(regKey.GetValue("SaveOpt_bSaveFileOpen", "False"));
            }
            catch
            {
            }
        }

        /// <summary>
        /// 保存オプション設定データ保存
        /// </summary>
        private void setReg_SaveOption()
        {
            RegistryKey regKey = Registry.CurrentUser.CreateSubKey(FormMain.RegKey);
            // oVal and sName are parallel arrays of 18 entries each, paired by index. A new option
            // must go at the same position in both, or values are written under the wrong names.
            object[] oVal = { bSaveBasicItems, bSaveComment, bSaveTestCond, bSaveL1, bSaveL2, bSaveL3, bSaveResultList, bSaveViWaveform,
                bSaveHarmTrend, bSaveCurrTrend, bSaveThcTrend, bSaveAcPower, nSaveViFrame, sSaveHaTrendOdr, nSaveSeparator, nCharacterCode == 0, nCharacterCode == 1, bSaveFileOpen };
            // RegistryIO の名前がある項目はその名前で (文字コードは bUniCode / bShiftJis の組)
            string[] sName = { "SaveOpt_bSaveBasicItems", RegistryIO.regName_SaveOpt_bComment, RegistryIO.regName_SaveOpt_bTestCond, "SaveOpt_bSaveL1", "SaveOpt_bSaveL2",
                "SaveOpt_bSaveL3", "SaveOpt_bSaveResultList", RegistryIO.regName_SaveOpt_bViWaveForm, "SaveOpt_bSaveHarmTrend", "SaveOpt_bSaveCurrTrend", "SaveOpt_bSaveThcTrend",
                "SaveOpt_bSaveAcPower", RegistryIO.regName_SaveOpt_iFrame, "SaveOpt_sSaveHaTrendOdr", RegistryIO.regName_SaveOpt_nSeparator, RegistryIO.regName_SaveOpt_bUniCode,
                RegistryIO.regName_SaveOpt_bShiftJis, "SaveOpt_bSaveFileOpen" };
            for (int i = 0; i < sName.Length; i++)
            {
                // ToString writes booleans as "True"/"False" and integers as digits, which is the
                // form Convert.ToBoolean and Convert.ToInt32 in getReg_SaveOption parse back.
                regKey.SetValue(sName[i], oVal[i].ToString());
            }
        }


        /// <summary>
        /// VI波形チェックボックス選択時
        ///     チェックあり VIウェーブフレーム数変更可
        ///     チェックなし フレームラベル、数値入力コントロールを無効にする
        /// </summary>
        private void chkViWaveForm_CheckedChanged(object sender, EventArgs e)
        {
            lblFrame.Enabled = chkViWaveForm.Checked;
            numUpDnViWaveFrame.Enabled = chkViWaveForm.Checked;
        }


        /// <summary>
        /// 高調波トレンドチェックボックス選択時
        ///     チェックあり 高調波次数指定変更可
        ///     チェックなし 次数ラベル、半角空白区切り数値入力コントロールを無効にする
        /// </summary>
        private void chkHarmTrend_CheckedChanged(object sender, EventArgs e)
        {
            lblOrder.Enabled = chkHarmTrend.Checked;
            textHarmTrendOrder.Enabled = chkHarmTrend.Checked;
            labelEx.Enabled = chkHarmTrend.Checked;
        }

        /// <summary>
        /// 上書きメッセージ非表示設定データ取得
        /// </summary>
        /// <returns>true ：非表示
        ///          false：表示</returns>
        public static bool getReg_TxtOverWrite()
        {
            bool bTxtOverWriteReg = false;

            // Opens the key read-only first and creates it only if it is missing, so the read
            // below always has a key.
            RegistryKey regKey = Registry.CurrentUser.OpenSubKey(FormMain.RegKey);
            if (regKey == null)
            {
                regKey = Registry.CurrentUser.CreateSubKey(FormMain.RegKey);
            }

            try
            {
                // A missing value defaults to "False", which means the overwrite message is shown.
                // A conversion failure is caught and also returns false.
                bTxtOverWriteReg = System.Convert.ToBoolean(regKey.GetValue(RegistryIO.regName_SaveOpt_NotDispOvWrite, "False"));
            }
            catch
            {
            }
            return bTxtOverWriteReg;
        }


        /// <summary>
        /// 上書きメッセージ非表示設定データ保存
        /// </summary>
        public static void setReg_TxtOverWrite(bool bNotMsg)
        {
            RegistryKey regKey = Registry.CurrentUser.CreateSubKey(FormMain.RegKey);

            try
            {
                // A bool passed to SetValue is stored as the string "True" or "False", which
                // Convert.ToBoolean in getReg_TxtOverWrite reads back.
                regKey.SetValue(RegistryIO.regName_SaveOpt_NotDispOvWrite, bNotMsg);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 高調波次数指定テキストキー押下
        ///   数値入力と区切り文字入力のみ可
        /// </summary>
        private void textHarmTrendOrder_KeyPress(object sender, KeyPressEventArgs e)
        {
            // char.IsNumber accepts any Unicode numeric character, not only ASCII digits. Space
            // and '-' are also allowed, and every other key is suppressed by setting Handled.
            if ((!char.IsNumber(e.KeyChar)) && (e.KeyChar != ' ') && (e.KeyChar != '-')) //数値および区切り文字入力のみ可
            {
                // Backspace (character code 8) is let through so the user can still delete
                // characters.
                if (e.KeyChar == 8)    // BS
                {
                    return;
                }
                e.Handled = true;
            }
        }
    }
}
