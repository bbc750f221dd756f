/*
 * Shows a progress dialog with an abort button and exposes its progress bar, abort flag and
 * per-read byte count as public members. The constructor picks the read size from the VISA
 * session's hardware interface type and centers the dialog over the main form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Kikusui.KikusuiKha3.Interop;
using Ivi.Visa.Interop;

namespace HarmoCapture3
{
    /// <summary>
    /// Summary description for DownloadWaveform.
    /// </summary>
    public class FormSaveResult : System.Windows.Forms.Form
    {
        // IKikusuiKha3 が参照されているところ / This is where IKikusui is referenced
        private IKikusuiKha3 m_kha;

        /// <summary>
        /// Main form, used only for centering in the constructor.
        /// </summary>
        FormMain mm;
        /// <summary>
        /// Set to true by the Abort button; nothing here clears it, so each new form starts with it
        /// false.
        /// </summary>
        public bool m_bAbort;
        public int m_nSizePerRead;

        private System.Windows.Forms.Label lblDownloading;
        public System.Windows.Forms.ProgressBar progressSaveResult;
        private System.Windows.Forms.Button btnAbortSaveResult;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent runs first so this form's size is known for centering. Interface
        /// type 7 gets 49152 bytes per read, and any other type gets 20480.
        /// </summary>
        public FormSaveResult(FormMain fmMain,IKikusuiKha3 kha)
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            m_kha = kha;
            mm = fmMain;

            // IKikusuiKha3 が参照されているところ / This is where IKikusui is referenced
            Ivi.Visa.Interop.IVisaSession visaSession = (IVisaSession)m_kha.VisaSession;

            // I/Oのインターフェース選択で、送信データのバイト数を変える。
            if (visaSession.HardwareInterfaceType == 7)
            {
                m_nSizePerRead = 49152;
            }
            else
            {
                m_nSizePerRead = 20480;
            }

            this.StartPosition = FormStartPosition.Manual;
            // Centers the dialog on the main form; a main Left of 100 and Width of 1000, with this
            // Width at 300, give Left 450.
            this.Left = mm.Left + mm.Width / 2 - this.Width / 2;
            this.Top = mm.Top + mm.Height / 2 - this.Height / 2;
        }

        /// <summary>
        /// Only raises the flag; the dialog has no control box and is not closed here.
        /// </summary>
        private void btnAbortSaveResult_Click(object sender, System.EventArgs e)
        {
            m_bAbort = true;
        }

        private void FormSaveResult_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        /// <summary>
        /// InitializeComponent creates no container here, so the null check skips straight to base
        /// disposal.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSaveResult));
            this.lblDownloading = new System.Windows.Forms.Label();
            this.progressSaveResult = new System.Windows.Forms.ProgressBar();
            this.btnAbortSaveResult = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDownloading
            // 
            resources.ApplyResources(this.lblDownloading, "lblDownloading");
            this.lblDownloading.Name = "lblDownloading";
            // 
            // progressSaveResult
            // 
            resources.ApplyResources(this.progressSaveResult, "progressSaveResult");
            this.progressSaveResult.Name = "progressSaveResult";
            // 
            // btnAbortSaveResult
            // 
            resources.ApplyResources(this.btnAbortSaveResult, "btnAbortSaveResult");
            this.btnAbortSaveResult.Name = "btnAbortSaveResult";
            this.btnAbortSaveResult.UseVisualStyleBackColor = true;
            this.btnAbortSaveResult.Click += new System.EventHandler(this.btnAbortSaveResult_Click);
            // 
            // FormSaveResult
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.btnAbortSaveResult);
            this.Controls.Add(this.progressSaveResult);
            this.Controls.Add(this.lblDownloading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormSaveResult";
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FormSaveResult_MouseClick);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
