namespace VfFileAnalyzer3
{
    public partial class FormFileSavedMsg : System.Windows.Forms.Form
    {
        #region コードの標準フォームに反映
        public static string sMsg = "";
        public int nTimerCount = 0;
        #endregion
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelInfoImage;
        private System.Windows.Forms.ImageList imageListInfo;
        private System.Windows.Forms.Timer timerClose;
        private System.Windows.Forms.Label labelMsg;


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFileSavedMsg));
            this.labelInfoImage = new System.Windows.Forms.Label();
            this.imageListInfo = new System.Windows.Forms.ImageList(this.components);
            this.timerClose = new System.Windows.Forms.Timer(this.components);
            this.labelMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelInfoImage
            // 
            this.labelInfoImage.ImageIndex = 0;
            this.labelInfoImage.ImageList = this.imageListInfo;
            this.labelInfoImage.Location = new System.Drawing.Point(9, 16);
            this.labelInfoImage.Name = "labelInfoImage";
            this.labelInfoImage.Size = new System.Drawing.Size(56, 46);
            this.labelInfoImage.TabIndex = 0;
            // 
            // imageListInfo
            // 
            this.imageListInfo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListInfo.ImageStream")));
            this.imageListInfo.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListInfo.Images.SetKeyName(0, "Info.bmp");
            // 
            // timerClose
            // 
            this.timerClose.Tick += new System.EventHandler(this.timerClose_Tick);
            // 
            // labelMsg
            // 
            this.labelMsg.AutoSize = true;
            this.labelMsg.Location = new System.Drawing.Point(72, 29);
            this.labelMsg.Name = "labelMsg";
            this.labelMsg.Size = new System.Drawing.Size(53, 14);
            this.labelMsg.TabIndex = 1;
            this.labelMsg.Text = "Message";
            // 
            // FormFileSavedMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 80);
            this.Controls.Add(this.labelMsg);
            this.Controls.Add(this.labelInfoImage);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFileSavedMsg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Vf File Analyzer";
            this.Load += new System.EventHandler(this.FormFileSavedMsg_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormFileSavedMsg_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
