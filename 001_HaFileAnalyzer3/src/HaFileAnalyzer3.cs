/*
 * Provides two dialogs used around saving. The caller puts the target path in the static sMessage
 * before showing FormOverWriteMsg. On load it chooses PDF or text mode from the file extension,
 * builds the overwrite warning and sizes the form to fit it. It also loads the "don't show again"
 * flag from the registry helpers in FormReportSetting or FormSaveOption and mirrors it into the
 * shared AppPreference. FormFileSavedInfo shows the static sMsg and closes itself through its
 * timer.
 */
using System;
using System.ComponentModel;
using Microsoft.Win32;

using System.Drawing;

using System.Windows.Forms;
using System.Xml.XPath;
using System.IO;			// File Open

namespace HaFileAnalyzer3
{
	/// <summary>
	/// 保存確認メッセージフォーム
	/// </summary>
	public class FormOverWriteMsg : System.Windows.Forms.Form
	{
        public string REGNAME_APPSUBKEY = FormMain.RegKey;

		/// <summary>
		/// Must hold the full file path before the form loads, because Load reads the extension and
		/// the displayed name from it.
		/// </summary>
		public static string sMessage = "";
		private System.Windows.Forms.Label labelWarningBmp;
		private System.Windows.Forms.Label lblMsg;
		private System.Windows.Forms.CheckBox chkNotDispNextTime;
		private System.Windows.Forms.Button btnYes;
		private System.Windows.Forms.Button btnNo;
        private System.Windows.Forms.ImageList imageListWarn;
        public System.Windows.Forms.Button btnPdfAs;

		private bool	bNotDispOverWriteMsg;
		private string	sExt = "";

		private AppPreference			m_appPref;

		private System.ComponentModel.IContainer components;

		public FormOverWriteMsg(AppPreference appPref)
		{
			InitializeComponent();
			m_appPref = appPref;
		}

		private void FormOverWriteMsg_Load(object sender, System.EventArgs e)
		{
			string	sFileName = sMessage;

			System.IO.FileInfo	f = new System.IO.FileInfo(sFileName);
			// The extension is lowercased so that ".PDF" also selects PDF mode.
			sExt = f.Extension.ToLower();

			if(sExt == ".pdf")
			{
				Text = " " + msgTxt.STR_PRINTREPORT;
				// Only PDF mode shows btnPdfAs, whose DialogResult is Retry, beside Yes and No.
				btnPdfAs.Visible = true;
			}
			else
			{
				Text = " " + msgTxt.STR_SAVETEXT;
				btnPdfAs.Visible = false;
			}

			Size textSize = TextRenderer.MeasureText(sFileName, this.Font);
			// Names wider than 560 pixels get the line break right after the name and a space as
			// the second argument; shorter names get a space after the name and the break as the
			// second argument.
			if(textSize.Width > 560)
			{
				lblMsg.Text = string.Format(msgTxt.WARN_OVERWRITE, sFileName + "     \n", " ");
 			}
			else
			{
				lblMsg.Text = string.Format(msgTxt.WARN_OVERWRITE, sFileName + " ", "\n");
 			}

			int	x;
			// The width is the label's right edge plus a 24-pixel margin, with a floor of 680 in
			// PDF mode and 500 otherwise. For example, a label ending at 400 gives 424, which
			// becomes 500 for a text file.
			x = lblMsg.Left + lblMsg.Width + 24;
			if(sExt == ".pdf")
			{
				if (x < 681)
				{
					x = 680;
				}
			}
			else
			{
				if (x < 501)
				{
					x = 500;
				}
			}
			this.Width = x;

            // 上書きメッセージを表示しない / 今後表示しない
			if(sExt == ".pdf")
			{
				bNotDispOverWriteMsg = FormReportSetting.getReg_PdfOverWrite();
				// The value is copied into AppPreference so the caller sees the current setting
				// without reading the registry.
				m_appPref.bNotDispPdfOverWriteMsg = bNotDispOverWriteMsg;
			}
			else
			{
				bNotDispOverWriteMsg = FormSaveOption.getReg_TxtOverWrite();
				m_appPref.bNotDispTxtOverWriteMsg = bNotDispOverWriteMsg;
			}
			// A change here raises CheckedChanged, which writes the same value straight back.
			chkNotDispNextTime.Checked = bNotDispOverWriteMsg;

			btnYes.Select();
		}

        private void chkNotDispNextTime_CheckedChanged(object sender, System.EventArgs e)
        {
			// Each toggle is saved at once, even if the dialog is then answered No.
			bNotDispOverWriteMsg = chkNotDispNextTime.Checked;

            if(sExt == ".pdf")
			{
				FormReportSetting.setReg_PdfOverWrite(bNotDispOverWriteMsg);
				m_appPref.bNotDispPdfOverWriteMsg = bNotDispOverWriteMsg;
			}
			else
			{
				FormSaveOption.setReg_TxtOverWrite(bNotDispOverWriteMsg);
				m_appPref.bNotDispTxtOverWriteMsg = bNotDispOverWriteMsg;
			}
        }


		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOverWriteMsg));
			this.labelWarningBmp = new System.Windows.Forms.Label();
            this.imageListWarn = new System.Windows.Forms.ImageList(this.components);
			this.lblMsg = new System.Windows.Forms.Label();
			this.chkNotDispNextTime = new System.Windows.Forms.CheckBox();
			this.btnYes = new System.Windows.Forms.Button();
			this.btnNo = new System.Windows.Forms.Button();
			this.btnPdfAs = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelWarningBmp
			// 
			resources.ApplyResources(this.labelWarningBmp, "labelWarningBmp");
			this.labelWarningBmp.ImageList = this.imageListWarn;
			this.labelWarningBmp.Name = "labelWarningBmp";
			// 
			// imageListWarn
			// 
			this.imageListWarn.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListWarn.ImageStream")));
			this.imageListWarn.TransparentColor = System.Drawing.Color.Magenta;
			this.imageListWarn.Images.SetKeyName(0, "Warning.bmp");
			// 
			// lblMsg
			// 
			resources.ApplyResources(this.lblMsg, "lblMsg");
			this.lblMsg.Name = "lblMsg";
			// 
			// chkNotDispNextTime
			// 
			resources.ApplyResources(this.chkNotDispNextTime, "chkNotDispNextTime");
			this.chkNotDispNextTime.Name = "chkNotDispNextTime";
			this.chkNotDispNextTime.UseVisualStyleBackColor = true;
			this.chkNotDispNextTime.CheckedChanged += new System.EventHandler(this.chkNotDispNextTime_CheckedChanged);
			// 
			// btnYes
			// 
			this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
			resources.ApplyResources(this.btnYes, "btnYes");
			this.btnYes.Name = "btnYes";
			this.btnYes.UseVisualStyleBackColor = true;
			// 
			// btnNo
			// 
			this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
			resources.ApplyResources(this.btnNo, "btnNo");
			this.btnNo.Name = "btnNo";
			this.btnNo.UseVisualStyleBackColor = true;
			// 
			// btnPdfAs
			// 
			this.btnPdfAs.DialogResult = System.Windows.Forms.DialogResult.Retry;
			resources.ApplyResources(this.btnPdfAs, "btnPdfAs");
			this.btnPdfAs.Name = "btnPdfAs";
			this.btnPdfAs.UseVisualStyleBackColor = true;
			// 
			// FormOverWriteMsg
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnPdfAs);
			this.Controls.Add(this.btnNo);
			this.Controls.Add(this.btnYes);
			this.Controls.Add(this.chkNotDispNextTime);
			this.Controls.Add(this.lblMsg);
			this.Controls.Add(this.labelWarningBmp);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormOverWriteMsg";
			this.Load += new System.EventHandler(this.FormOverWriteMsg_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
	}




	/// <summary>
	/// 保存完了メッセージフォーム
	/// </summary>
	public class FormFileSavedInfo : System.Windows.Forms.Form
	{
		public static string sMsg = "";
		/// <summary>
		/// Counts timer ticks since Load. The interval is never set, so the WinForms default of 100
		/// ms applies.
		/// </summary>
		public int nTimerCount = 0;
		private System.Windows.Forms.Label labelInfoBmp;
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.ImageList imageListInfoBmp;
		private System.Windows.Forms.Timer timerClose;
		private System.ComponentModel.IContainer components;

		public FormFileSavedInfo()
		{
			InitializeComponent();
		}

		private void FormFileSavedInfo_Load(object sender, System.EventArgs e)
		{
			lblMessage.Visible = false;
			timerClose.Enabled = true;
			nTimerCount = 0;

			lblMessage.Text = sMsg;
			this.Width = lblMessage.Left + lblMessage.Width + 20;

			lblMessage.Visible = true;
		}

		private void timerClose_Tick(object sender, System.EventArgs e)
		{
			nTimerCount++;
			
			// The form closes on the 21st tick, about two seconds after opening.
			if (nTimerCount > 20)
			{
				Close();
			}
		}

        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFileSavedInfo));
			this.labelInfoBmp = new System.Windows.Forms.Label();
			this.imageListInfoBmp = new System.Windows.Forms.ImageList(this.components);
			this.lblMessage = new System.Windows.Forms.Label();
			this.timerClose = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// labelInfoBmp
			// 
			this.labelInfoBmp.ImageIndex = 0;
			this.labelInfoBmp.ImageList = this.imageListInfoBmp;
			this.labelInfoBmp.Location = new System.Drawing.Point(15, 8);
			this.labelInfoBmp.Name = "labelInfoBmp";
			this.labelInfoBmp.Size = new System.Drawing.Size(56, 52);
			this.labelInfoBmp.TabIndex = 0;
			// 
			// imageListInfoBmp
			// 
			this.imageListInfoBmp.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListInfoBmp.ImageStream")));
			this.imageListInfoBmp.TransparentColor = System.Drawing.Color.Magenta;
			this.imageListInfoBmp.Images.SetKeyName(0, "Info.bmp");
			// 
			// lblMessage
			// 
			this.lblMessage.AutoSize = true;
			this.lblMessage.Location = new System.Drawing.Point(88, 21);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(53, 14);
			this.lblMessage.TabIndex = 1;
			this.lblMessage.Text = "Message";
			// 
			// timerClose
			// 
			this.timerClose.Tick += new System.EventHandler(this.timerClose_Tick);
			// 
			// FormFileSavedInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(880, 78);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.labelInfoBmp);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormFileSavedInfo";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = " HA File Analyzer 3";
			this.Load += new System.EventHandler(this.FormFileSavedInfo_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
