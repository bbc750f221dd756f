namespace HarmoCapture3
{
    partial class FormImpedance
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImpedance));
            this.labelIcon = new System.Windows.Forms.Label();
            this.imageListIcon = new System.Windows.Forms.ImageList(this.components);
            this.imageListOhm = new System.Windows.Forms.ImageList(this.components);
            this.labelCheckImpedance = new System.Windows.Forms.Label();
            this.labelEachPhase1 = new System.Windows.Forms.Label();
            this.labelNPhase1 = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.label_019_023 = new System.Windows.Forms.Label();
            this.label_024_015 = new System.Windows.Forms.Label();
            this.label_015_015 = new System.Windows.Forms.Label();
            this.label_021_014 = new System.Windows.Forms.Label();
            this.label_016_010 = new System.Windows.Forms.Label();
            this.label_010_010 = new System.Windows.Forms.Label();
            this.label_040_037 = new System.Windows.Forms.Label();
            this.label_040_025 = new System.Windows.Forms.Label();
            this.label_025_025 = new System.Windows.Forms.Label();
            this.label_Bypass = new System.Windows.Forms.Label();
            this.labelStdValue = new System.Windows.Forms.Label();
            this.labelSetValue = new System.Windows.Forms.Label();
            this.labelEachPhase2 = new System.Windows.Forms.Label();
            this.labelNPhase2 = new System.Windows.Forms.Label();
            this.labelEachImpe1 = new System.Windows.Forms.Label();
            this.labelNImpe1 = new System.Windows.Forms.Label();
            this.labelEachImpe2 = new System.Windows.Forms.Label();
            this.labelNImpe2 = new System.Windows.Forms.Label();
            this.label_038_046 = new System.Windows.Forms.Label();
            this.panelImpeValues = new System.Windows.Forms.Panel();
            this.panelImpeValues.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelIcon
            // 
            resources.ApplyResources(this.labelIcon, "labelIcon");
            this.labelIcon.ImageList = this.imageListIcon;
            this.labelIcon.Name = "labelIcon";
            // 
            // imageListIcon
            // 
            this.imageListIcon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIcon.ImageStream")));
            this.imageListIcon.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListIcon.Images.SetKeyName(0, "Info.bmp");
            this.imageListIcon.Images.SetKeyName(1, "Warning.bmp");
            // 
            // imageListOhm
            // 
            this.imageListOhm.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListOhm.ImageStream")));
            this.imageListOhm.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListOhm.Images.SetKeyName(0, "Ohm.bmp");
            // 
            // labelCheckImpedance
            // 
            resources.ApplyResources(this.labelCheckImpedance, "labelCheckImpedance");
            this.labelCheckImpedance.Name = "labelCheckImpedance";
            // 
            // labelEachPhase1
            // 
            resources.ApplyResources(this.labelEachPhase1, "labelEachPhase1");
            this.labelEachPhase1.ImageList = this.imageListOhm;
            this.labelEachPhase1.Name = "labelEachPhase1";
            // 
            // labelNPhase1
            // 
            resources.ApplyResources(this.labelNPhase1, "labelNPhase1");
            this.labelNPhase1.ImageList = this.imageListOhm;
            this.labelNPhase1.Name = "labelNPhase1";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // label_019_023
            // 
            resources.ApplyResources(this.label_019_023, "label_019_023");
            this.label_019_023.Name = "label_019_023";
            // 
            // label_024_015
            // 
            resources.ApplyResources(this.label_024_015, "label_024_015");
            this.label_024_015.Name = "label_024_015";
            // 
            // label_015_015
            // 
            resources.ApplyResources(this.label_015_015, "label_015_015");
            this.label_015_015.Name = "label_015_015";
            // 
            // label_021_014
            // 
            resources.ApplyResources(this.label_021_014, "label_021_014");
            this.label_021_014.Name = "label_021_014";
            // 
            // label_016_010
            // 
            resources.ApplyResources(this.label_016_010, "label_016_010");
            this.label_016_010.Name = "label_016_010";
            // 
            // label_010_010
            // 
            resources.ApplyResources(this.label_010_010, "label_010_010");
            this.label_010_010.Name = "label_010_010";
            // 
            // label_040_037
            // 
            resources.ApplyResources(this.label_040_037, "label_040_037");
            this.label_040_037.Name = "label_040_037";
            // 
            // label_040_025
            // 
            resources.ApplyResources(this.label_040_025, "label_040_025");
            this.label_040_025.Name = "label_040_025";
            // 
            // label_025_025
            // 
            resources.ApplyResources(this.label_025_025, "label_025_025");
            this.label_025_025.Name = "label_025_025";
            // 
            // label_Bypass
            // 
            resources.ApplyResources(this.label_Bypass, "label_Bypass");
            this.label_Bypass.Name = "label_Bypass";
            // 
            // labelStdValue
            // 
            resources.ApplyResources(this.labelStdValue, "labelStdValue");
            this.labelStdValue.Name = "labelStdValue";
            // 
            // labelSetValue
            // 
            resources.ApplyResources(this.labelSetValue, "labelSetValue");
            this.labelSetValue.Name = "labelSetValue";
            // 
            // labelEachPhase2
            // 
            resources.ApplyResources(this.labelEachPhase2, "labelEachPhase2");
            this.labelEachPhase2.Name = "labelEachPhase2";
            // 
            // labelNPhase2
            // 
            resources.ApplyResources(this.labelNPhase2, "labelNPhase2");
            this.labelNPhase2.Name = "labelNPhase2";
            // 
            // labelEachImpe1
            // 
            resources.ApplyResources(this.labelEachImpe1, "labelEachImpe1");
            this.labelEachImpe1.Name = "labelEachImpe1";
            // 
            // labelNImpe1
            // 
            resources.ApplyResources(this.labelNImpe1, "labelNImpe1");
            this.labelNImpe1.Name = "labelNImpe1";
            // 
            // labelEachImpe2
            // 
            resources.ApplyResources(this.labelEachImpe2, "labelEachImpe2");
            this.labelEachImpe2.Name = "labelEachImpe2";
            // 
            // labelNImpe2
            // 
            resources.ApplyResources(this.labelNImpe2, "labelNImpe2");
            this.labelNImpe2.Name = "labelNImpe2";
            // 
            // label_038_046
            // 
            resources.ApplyResources(this.label_038_046, "label_038_046");
            this.label_038_046.Name = "label_038_046";
            // 
            // panelImpeValues
            // 
            this.panelImpeValues.Controls.Add(this.label_019_023);
            this.panelImpeValues.Controls.Add(this.label_010_010);
            this.panelImpeValues.Controls.Add(this.label_024_015);
            this.panelImpeValues.Controls.Add(this.label_015_015);
            this.panelImpeValues.Controls.Add(this.label_025_025);
            this.panelImpeValues.Controls.Add(this.label_016_010);
            this.panelImpeValues.Controls.Add(this.label_021_014);
            this.panelImpeValues.Controls.Add(this.label_038_046);
            this.panelImpeValues.Controls.Add(this.label_040_025);
            this.panelImpeValues.Controls.Add(this.label_040_037);
            this.panelImpeValues.Controls.Add(this.label_Bypass);
            resources.ApplyResources(this.panelImpeValues, "panelImpeValues");
            this.panelImpeValues.Name = "panelImpeValues";
            // 
            // FormImpedance
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panelImpeValues);
            this.Controls.Add(this.labelEachImpe2);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelNImpe2);
            this.Controls.Add(this.labelNImpe1);
            this.Controls.Add(this.labelNPhase2);
            this.Controls.Add(this.labelSetValue);
            this.Controls.Add(this.labelEachPhase2);
            this.Controls.Add(this.labelNPhase1);
            this.Controls.Add(this.labelStdValue);
            this.Controls.Add(this.labelEachImpe1);
            this.Controls.Add(this.labelEachPhase1);
            this.Controls.Add(this.labelCheckImpedance);
            this.Controls.Add(this.labelIcon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormImpedance";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormImpedance_Load);
            this.panelImpeValues.ResumeLayout(false);
            this.panelImpeValues.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelIcon;
        private System.Windows.Forms.ImageList imageListIcon;
        private System.Windows.Forms.ImageList imageListOhm;
        private System.Windows.Forms.Label labelCheckImpedance;
        private System.Windows.Forms.Label labelEachPhase1;
        private System.Windows.Forms.Label labelNPhase1;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label label_010_010;
        private System.Windows.Forms.Label label_015_015;
        private System.Windows.Forms.Label label_025_025;
        private System.Windows.Forms.Label label_016_010;
        private System.Windows.Forms.Label label_024_015;
        private System.Windows.Forms.Label label_040_025;
        private System.Windows.Forms.Label label_040_037;
        private System.Windows.Forms.Label label_021_014;
        private System.Windows.Forms.Label label_019_023;
        private System.Windows.Forms.Label label_Bypass;
        private System.Windows.Forms.Label labelStdValue;
        private System.Windows.Forms.Label labelSetValue;
        private System.Windows.Forms.Label labelEachPhase2;
        private System.Windows.Forms.Label labelNPhase2;
        private System.Windows.Forms.Label labelEachImpe1;
        private System.Windows.Forms.Label labelNImpe1;
        private System.Windows.Forms.Label labelEachImpe2;
        private System.Windows.Forms.Label labelNImpe2;
        private System.Windows.Forms.Label label_038_046;
        private System.Windows.Forms.Panel panelImpeValues;
    }
}
