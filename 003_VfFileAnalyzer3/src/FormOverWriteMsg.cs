/*
 * A confirmation dialog asking whether to overwrite an existing file; callers set the static
 * sFileName before showing it. On load, the file's extension picks a text mode or a PDF mode. That
 * mode sets the title, the message, the dialog width, whether the extra PDF button shows, and
 * which registry key holds the "don't show again" flag. The Yes, No and PDF buttons close the
 * dialog with Yes, No or Retry, and any change to the checkbox is written to the registry at once.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace VfFileAnalyzer3
{
    /// <summary>
    /// 上書き確認フォーム
    /// </summary>
    public class FormOverWriteMsg : Form
    {
        /// <summary>
        /// レジストリ：アプリケーションサブキー
        /// </summary>
        public const string REGNAME_APPSUBKEY = "Software\\Dorvatix\\Vf File Analyzer 3";
        /// <summary>
        /// レジストリ名：サブキー
        /// </summary>
        public const string REGNAME_HARMOCAPTURE = "Software\\Dorvatix\\HarmoCapture3\\ReportSettings\\";
        /// <summary>
        /// レジストリ名：PDF上書き保存メッセージ非表示
        /// </summary>
        public const string REGNAME_HCITEM_NOTPDGOVERWRITE = "NotDisp_PdfOverWriteMsg";

        /// <summary>
        /// 指定ファイル名
        /// </summary>
        public static string sFileName = "";

        /// <summary>
        /// Mirrors the checkbox in PDF mode, loaded from and saved to
        /// REGNAME_HCITEM_NOTPDGOVERWRITE.
        /// </summary>
        bool bPdfOverWriteMsg = false;  //PDF上書き保存メッセージ非表示フラグ

        /// <summary>
        /// Lower-cased extension set in Load; the checkbox handler relies on it to choose the
        /// registry key.
        /// </summary>
        string sExt = "";                       // 保存ファイル種類
        /// <summary>
        /// Text-mode options; only bNotDispOverWrite is read or changed here.
        /// </summary>
        AppTextSaveOption stOption = new AppTextSaveOption();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormOverWriteMsg()
        {
            // Also hooks up the Load and CheckedChanged handlers.
            InitializeComponent();
        }

        /// <summary>
        /// 起動時イベント
        /// </summary>
		private void FormOverWriteMsg_Load(object sender, EventArgs e)
        {
            //Text保存オプションの読込み
            FormMain.LoadRegistryTextSaveOption(ref stOption);

            //拡張子確認
            FileInfo fi = new FileInfo(sFileName);
            // Lower-casing makes ".PDF" count as PDF too; a name with no extension gives "" and
            // falls into text mode.
            sExt = fi.Extension.ToLower();

            // Inserted into the title in both modes.
            string snouse = FormMain.sAB;

            string warnMsg = "";
            if (sExt != ".pdf")
            {
                this.Text = " " + string.Format(msgTxt.STR_SAVETEXT, snouse);

                if (snouse == "A")
                {
                    warnMsg = string.Format(msgTxt.WARN_OVERWRITE1, sFileName);
                }
                if (snouse == "B")
                {
                    warnMsg = string.Format(msgTxt.WARN_OVERWRITE1, sFileName);
                }
                buttonPdfAs.Visible = false;
            }
            else
            {
                this.Text = " " + string.Format(msgTxt.STR_PRINTREPORT, snouse);

                warnMsg = string.Format(msgTxt.WARN_OVERWRITE1, sFileName);
                buttonPdfAs.Visible = true;
            }

            // Sizes the dialog from the measured text: pX = label left + message width + 32, e.g.
            // 60 + 400 + 32 = 492.
            Size sz1 = TextRenderer.MeasureText(warnMsg, this.Font);
            Size sz2 = TextRenderer.MeasureText(msgTxt.WARN_OVERWRITE2, this.Font);
            int pX = lblMsg.Left + sz1.Width + 32;
            // A message wider than 560 px gets WARN_OVERWRITE2 formatted with "     \n" and ""
            // instead of " " and "\n", which moves the line break, and pX is not widened.
            if (sz1.Width > 560)
            {
                lblMsg.Text = warnMsg + string.Format(msgTxt.WARN_OVERWRITE2, "     \n", "");
            }
            else
            {
                lblMsg.Text = warnMsg + string.Format(msgTxt.WARN_OVERWRITE2, " ", "\n");
                // Example: with sz2 at 200 px, 492 becomes 592.
                pX = pX + (sz2.Width / 2);
            }

            //表示のための調整
            if (sExt == ".pdf")
            {
                // Sets a minimum width of 680 in PDF mode; larger values are kept.
                if (pX < 681)
                {
                    pX = 680;
                }
                this.Width = pX;

                // HarmoCaptureのレジストリから読込み
                RegistryKey rkFolder = Registry.CurrentUser.CreateSubKey(REGNAME_HARMOCAPTURE);
                // The stored value is read as a string and parsed with Convert.ToBoolean; a
                // missing value defaults to "False".
                bPdfOverWriteMsg = System.Convert.ToBoolean((string)rkFolder.GetValue(REGNAME_HCITEM_NOTPDGOVERWRITE, "False"));

                // Setting Checked to a new value fires CheckedChanged, which writes the same value
                // back; sExt is already set, so it goes to the PDF key.
                checkBoxDispNextTime.Checked = bPdfOverWriteMsg;
            }
            else
            {
                // Text mode uses a smaller minimum width of 500.
                if (pX < 501)
                {
                    pX = 500;
                }
                this.Width = pX;

                // Text保存オプション
                checkBoxDispNextTime.Checked = stOption.bNotDispOverWrite;
            }
        }

        /// <summary>
        /// 今後表示しないチェックボックス変更時
        /// </summary>
		private void checkBoxDispNextTime_CheckedChanged(object sender, EventArgs e)
        {
            // Saves on every toggle, so the choice is kept even if the user then picks No.
            if (sExt == ".pdf")
            {
                bPdfOverWriteMsg = checkBoxDispNextTime.Checked;
                //PDF保存メッセージ非表示チェックON/OFFをHarmoCaptureのRegistryに保存する
                RegistryKey rkPdfSub = Registry.CurrentUser.CreateSubKey(REGNAME_HARMOCAPTURE);
                // SetValue stores the bool as the string "True" or "False", which matches how Load
                // parses it.
                rkPdfSub.SetValue(REGNAME_HCITEM_NOTPDGOVERWRITE, bPdfOverWriteMsg);
            }
            else
            {
                stOption.bNotDispOverWrite = checkBoxDispNextTime.Checked;
                RegistryKey rkFolder = Registry.CurrentUser.CreateSubKey(FormOverWriteMsg.REGNAME_APPSUBKEY);
                rkFolder.SetValue("SaveOpt_bNotDispOverWrite", stOption.bNotDispOverWrite);
            }
        }

        /// <summary>
        /// YESボタンクリック後
        /// </summary>
        private void buttonYes_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// フォームが破棄されるときに、コンポーネントの一覧リソースをクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOverWriteMsg));
            this.labelWarningIcon = new System.Windows.Forms.Label();
            this.imageListWarning = new System.Windows.Forms.ImageList(this.components);
            this.buttonYes = new System.Windows.Forms.Button();
            this.buttonNo = new System.Windows.Forms.Button();
            this.checkBoxDispNextTime = new System.Windows.Forms.CheckBox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.buttonPdfAs = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelWarningIcon
            // 
            resources.ApplyResources(this.labelWarningIcon, "labelWarningIcon");
            this.labelWarningIcon.ImageList = this.imageListWarning;
            this.labelWarningIcon.Name = "labelWarningIcon";
            // 
            // imageListWarning
            // 
            this.imageListWarning.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListWarning.ImageStream")));
            this.imageListWarning.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListWarning.Images.SetKeyName(0, "Warning.bmp");
            // 
            // buttonYes
            // 
            this.buttonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            resources.ApplyResources(this.buttonYes, "buttonYes");
            this.buttonYes.Name = "buttonYes";
            this.buttonYes.UseVisualStyleBackColor = true;
            // 
            // buttonNo
            // 
            this.buttonNo.DialogResult = System.Windows.Forms.DialogResult.No;
            resources.ApplyResources(this.buttonNo, "buttonNo");
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.UseVisualStyleBackColor = true;
            // 
            // checkBoxDispNextTime
            // 
            resources.ApplyResources(this.checkBoxDispNextTime, "checkBoxDispNextTime");
            this.checkBoxDispNextTime.Name = "checkBoxDispNextTime";
            this.checkBoxDispNextTime.UseVisualStyleBackColor = true;
            this.checkBoxDispNextTime.CheckedChanged += new System.EventHandler(this.checkBoxDispNextTime_CheckedChanged);
            // 
            // lblMsg
            // 
            resources.ApplyResources(this.lblMsg, "lblMsg");
            this.lblMsg.Name = "lblMsg";
            // 
            // buttonPdfAs
            // 
            this.buttonPdfAs.DialogResult = System.Windows.Forms.DialogResult.Retry;
            resources.ApplyResources(this.buttonPdfAs, "buttonPdfAs");
            this.buttonPdfAs.Name = "buttonPdfAs";
            this.buttonPdfAs.UseVisualStyleBackColor = true;
            // 
            // FormOverWriteMsg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonPdfAs);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.checkBoxDispNextTime);
            this.Controls.Add(this.buttonNo);
            this.Controls.Add(this.buttonYes);
            this.Controls.Add(this.labelWarningIcon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOverWriteMsg";
            this.Load += new System.EventHandler(this.FormOverWriteMsg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label labelWarningIcon;
        private System.Windows.Forms.ImageList imageListWarning;
        private System.Windows.Forms.Button buttonYes;
        private System.Windows.Forms.Button buttonNo;
        private System.Windows.Forms.CheckBox checkBoxDispNextTime;
        /// <summary>
        /// Closes the dialog with DialogResult.Retry and is visible only in PDF mode.
        /// </summary>
        private System.Windows.Forms.Button buttonPdfAs;
        /// <summary>
        /// Public; its text is built in Load from the two measured message parts.
        /// </summary>
        public System.Windows.Forms.Label lblMsg;
    }
}
