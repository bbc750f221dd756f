namespace VfFileAnalyzer3
{
    public partial class FormAppAbout : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        #region AssemblyInfo

        private string AssemblyTitle
        {
            get
            {
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    System.Reflection.AssemblyTitleAttribute titleAttribute =
                    (System.Reflection.AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        private string AssemblyProduct
        {
            get
            {
                object[] attributes =System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);
                if (attributes.Length < 1) return "";
                return ((System.Reflection.AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        private string AssemblyCopyright
        {
            get
            {
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), false);
                if (attributes.Length < 1) return "";
                return ((System.Reflection.AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }
        #endregion

        private int aboutCnt = 0;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelCopyright;
        private System.Windows.Forms.LinkLabel linkLabel;
        private System.Windows.Forms.PictureBox pictureAbout;
        private System.Windows.Forms.PictureBox pictBoxDorvatix;
        private System.Windows.Forms.Timer timerAbout;
        
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// Dispose any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// バージョン情報ダイアログの初期化メソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAppAbout));
            this.btnOk = new System.Windows.Forms.Button();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelCopyright = new System.Windows.Forms.Label();
            this.linkLabel = new System.Windows.Forms.LinkLabel();
            this.pictBoxDorvatix = new System.Windows.Forms.PictureBox();
            this.pictureAbout = new System.Windows.Forms.PictureBox();
            this.timerAbout = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictBoxDorvatix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAbout)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOk.Location = new System.Drawing.Point(364, 93);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(88, 23);
            this.btnOk.TabIndex = 25;
            this.btnOk.Text = "OK";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(170, 43);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(156, 14);
            this.labelVersion.TabIndex = 26;
            this.labelVersion.Text = "Vf File Analyzer Ver 0.0.0.0";
            // 
            // labelCopyright
            // 
            this.labelCopyright.AutoSize = true;
            this.labelCopyright.Location = new System.Drawing.Point(170, 67);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(223, 14);
            this.labelCopyright.TabIndex = 27;
            this.labelCopyright.Text = "(c) 2008 DORVATIX ELECTRONICS CORP.";
            // 
            // linkLabel
            // 
            this.linkLabel.AutoSize = true;
            this.linkLabel.Location = new System.Drawing.Point(181, 97);
            this.linkLabel.Name = "linkLabel";
            this.linkLabel.Size = new System.Drawing.Size(145, 14);
            this.linkLabel.TabIndex = 28;
            this.linkLabel.TabStop = true;
            this.linkLabel.Text = "http://www.dorvatix.example";
            this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // pictBoxDorvatix
            // 
            this.pictBoxDorvatix.Image = global::VfFileAnalyzer3.Properties.Resources.Dorvatix;
            this.pictBoxDorvatix.Location = new System.Drawing.Point(344, 13);
            this.pictBoxDorvatix.Name = "pictBoxDorvatix";
            this.pictBoxDorvatix.Size = new System.Drawing.Size(108, 21);
            this.pictBoxDorvatix.TabIndex = 30;
            this.pictBoxDorvatix.TabStop = false;
            // 
            // pictureAbout
            // 
            this.pictureAbout.Image = ((System.Drawing.Image)(resources.GetObject("pictureAbout.Image")));
            this.pictureAbout.Location = new System.Drawing.Point(14, 12);
            this.pictureAbout.Name = "pictureAbout";
            this.pictureAbout.Size = new System.Drawing.Size(143, 102);
            this.pictureAbout.TabIndex = 29;
            this.pictureAbout.TabStop = false;
            // 
            // timerAbout
            // 
            this.timerAbout.Interval = 2000;
            this.timerAbout.Tick += new System.EventHandler(this.timerAbout_Tick);
            // 
            // FormAppAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 124);
            this.Controls.Add(this.pictBoxDorvatix);
            this.Controls.Add(this.pictureAbout);
            this.Controls.Add(this.linkLabel);
            this.Controls.Add(this.labelCopyright);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAppAbout";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About Vf File Analyzer";
            this.Load += new System.EventHandler(this.FormAppAbout_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictBoxDorvatix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAbout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
