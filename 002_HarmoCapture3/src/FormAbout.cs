using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;


namespace HarmoCapture3
{
    /// <summary>
    /// Summary description for FormAbout.
    /// </summary>
    public class FormAbout : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox pctAbout;
        private System.Windows.Forms.PictureBox pctKikusui;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.LinkLabel linkLabel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Timer timerAbout;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Tick counter, read modulo 6 to pick the animation frame; it starts at 0 for each new
        /// form.
        /// </summary>
        int aboutCnt;

        #region アセンブリ属性アクセサ

        /// <summary>
        /// Uses the first AssemblyTitleAttribute of the running assembly. When there is none, or
        /// its title is empty, it falls back to the file name of the assembly's CodeBase without
        /// extension, so a CodeBase ending in /Tool.exe gives Tool.
        /// </summary>
        private string AssemblyTitle
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        /// <summary>
        /// Returns an empty string when the assembly carries no AssemblyProductAttribute, otherwise
        /// the value of the first one.
        /// </summary>
        private string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        private string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }
        #endregion

        public FormAbout()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }
               
        /// <summary>
        /// The first frame is set here because the timer's first tick only comes 2 s later.
        /// Selecting the OK button gives it focus, so pressing Enter activates it at once.
        /// </summary>
        private void FormAbout_Load(object sender, System.EventArgs e)
        {
             // 属性設定表示用データ
            lblVersion.Text = AssemblyTitle + "  Ver" + Application.ProductVersion;
            lblCopyright.Text = AssemblyCopyright;
            pctAbout.Image = Properties.Resources.About_HmCapt3_wv1;
            timerAbout.Enabled = true;
            btnOK.Select();
        }

        private void linkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // A Win32Exception, raised when the system cannot start a program for the link, is
            // swallowed so the dialog stays open without an error.
            try { System.Diagnostics.Process.Start("http://www.instrument-maker.example"); }
            catch (System.ComponentModel.Win32Exception) { }
        }

        /// <summary>
        /// The counter is incremented before the switch, so the frames go wv2, wv3, wv4, wv5, wv4,
        /// wv1 and then repeat. Case 5 reuses frame 4, so the animation steps back down before
        /// returning to the start.
        /// </summary>
        private void timerAbout_Tick(object sender, System.EventArgs e)
        {
            // About画面に軽量波形を表示
            aboutCnt = aboutCnt + 1;
            switch (aboutCnt % 6)
            {
                case 0:
                    pctAbout.Image = Properties.Resources.About_HmCapt3_wv1;
                    break;
                case 1:
                    pctAbout.Image = Properties.Resources.About_HmCapt3_wv2;
                    break;
                case 2:
                    pctAbout.Image = Properties.Resources.About_HmCapt3_wv3;
                    break;
                case 3:
                    pctAbout.Image = Properties.Resources.About_HmCapt3_wv4;
                    break;
                case 4:
                    pctAbout.Image = Properties.Resources.About_HmCapt3_wv5;
                    break;
                case 5:
                    pctAbout.Image = Properties.Resources.About_HmCapt3_wv4;
                    break;
            }
        }

        /// <summary>
        /// The container owns timerAbout, so disposing it stops further ticks.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbout));
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.linkLabel = new System.Windows.Forms.LinkLabel();
            this.btnOK = new System.Windows.Forms.Button();
            this.pctKikusui = new System.Windows.Forms.PictureBox();
            this.pctAbout = new System.Windows.Forms.PictureBox();
            this.timerAbout = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pctKikusui)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctAbout)).BeginInit();
            this.SuspendLayout();
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.Name = "lblVersion";
            // 
            // lblCopyright
            // 
            resources.ApplyResources(this.lblCopyright, "lblCopyright");
            this.lblCopyright.Name = "lblCopyright";
            // 
            // linkLabel
            // 
            resources.ApplyResources(this.linkLabel, "linkLabel");
            this.linkLabel.Name = "linkLabel";
            this.linkLabel.TabStop = true;
            this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // pctKikusui
            // 
            this.pctKikusui.Image = global::HarmoCapture3.Properties.Resources.Kikusui;
            resources.ApplyResources(this.pctKikusui, "pctKikusui");
            this.pctKikusui.Name = "pctKikusui";
            this.pctKikusui.TabStop = false;
            // 
            // pctAbout
            // 
            resources.ApplyResources(this.pctAbout, "pctAbout");
            this.pctAbout.Name = "pctAbout";
            this.pctAbout.TabStop = false;
            // 
            // timerAbout
            // 
            this.timerAbout.Interval = 2000;
            this.timerAbout.Tick += new System.EventHandler(this.timerAbout_Tick);
            // 
            // FormAbout
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.linkLabel);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.pctKikusui);
            this.Controls.Add(this.pctAbout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.Load += new System.EventHandler(this.FormAbout_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pctKikusui)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctAbout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
