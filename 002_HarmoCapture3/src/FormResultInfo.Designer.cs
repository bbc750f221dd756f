namespace HarmoCapture3
{
    partial class FormResultInfo
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormResultInfo));
            this.labelImage = new System.Windows.Forms.Label();
            this.imageIcon = new System.Windows.Forms.ImageList(this.components);
            this.labelHeadSpec = new System.Windows.Forms.Label();
            this.labelMessage2 = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelHeadMeas = new System.Windows.Forms.Label();
            this.labelHeadDeff = new System.Windows.Forms.Label();
            this.labelHeadL1 = new System.Windows.Forms.Label();
            this.labelHeadL2 = new System.Windows.Forms.Label();
            this.labelHeadL3 = new System.Windows.Forms.Label();
            this.valueSpec1 = new System.Windows.Forms.Label();
            this.valueL1Meas1 = new System.Windows.Forms.Label();
            this.valueL2Meas1 = new System.Windows.Forms.Label();
            this.valueL3Meas1 = new System.Windows.Forms.Label();
            this.valueDeff1 = new System.Windows.Forms.Label();
            this.labelItem1 = new System.Windows.Forms.Label();
            this.valueSpec2 = new System.Windows.Forms.Label();
            this.labelItem2 = new System.Windows.Forms.Label();
            this.valueL1Meas2 = new System.Windows.Forms.Label();
            this.valueL2Meas2 = new System.Windows.Forms.Label();
            this.valueL3Meas2 = new System.Windows.Forms.Label();
            this.valueDeff2 = new System.Windows.Forms.Label();
            this.valueSpec3 = new System.Windows.Forms.Label();
            this.labelItem3 = new System.Windows.Forms.Label();
            this.valueL1Meas3 = new System.Windows.Forms.Label();
            this.valueL2Meas3 = new System.Windows.Forms.Label();
            this.valueL3Meas3 = new System.Windows.Forms.Label();
            this.valueDeff3 = new System.Windows.Forms.Label();
            this.labelMessage1 = new System.Windows.Forms.Label();
            this.labelHeadSigma = new System.Windows.Forms.Label();
            this.valueSigma1 = new System.Windows.Forms.Label();
            this.valueSigma2 = new System.Windows.Forms.Label();
            this.valueSigma3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // labelImage
            //
            resources.ApplyResources(this.labelImage, "labelImage");
            this.labelImage.ImageList = this.imageIcon;
            this.labelImage.Name = "labelImage";
            //
            // imageIcon
            //
            this.imageIcon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageIcon.ImageStream")));
            this.imageIcon.TransparentColor = System.Drawing.Color.Magenta;
            this.imageIcon.Images.SetKeyName(0, "Info.bmp");
            this.imageIcon.Images.SetKeyName(1, "Warning.bmp");
            //
            // labelHeadSpec
            //
            this.labelHeadSpec.BackColor = System.Drawing.SystemColors.Window;
            this.labelHeadSpec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelHeadSpec, "labelHeadSpec");
            this.labelHeadSpec.Name = "labelHeadSpec";
            this.labelHeadSpec.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // labelMessage2
            //
            resources.ApplyResources(this.labelMessage2, "labelMessage2");
            this.labelMessage2.Name = "labelMessage2";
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
            // labelHeadMeas
            //
            this.labelHeadMeas.BackColor = System.Drawing.SystemColors.Window;
            this.labelHeadMeas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelHeadMeas, "labelHeadMeas");
            this.labelHeadMeas.Name = "labelHeadMeas";
            this.labelHeadMeas.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // labelHeadDeff
            //
            this.labelHeadDeff.BackColor = System.Drawing.SystemColors.Window;
            this.labelHeadDeff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelHeadDeff, "labelHeadDeff");
            this.labelHeadDeff.Name = "labelHeadDeff";
            this.labelHeadDeff.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // labelHeadL1
            //
            this.labelHeadL1.BackColor = System.Drawing.SystemColors.Window;
            this.labelHeadL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelHeadL1, "labelHeadL1");
            this.labelHeadL1.Name = "labelHeadL1";
            this.labelHeadL1.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // labelHeadL2
            //
            this.labelHeadL2.BackColor = System.Drawing.SystemColors.Window;
            this.labelHeadL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelHeadL2, "labelHeadL2");
            this.labelHeadL2.Name = "labelHeadL2";
            this.labelHeadL2.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // labelHeadL3
            //
            this.labelHeadL3.BackColor = System.Drawing.SystemColors.Window;
            this.labelHeadL3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelHeadL3, "labelHeadL3");
            this.labelHeadL3.Name = "labelHeadL3";
            this.labelHeadL3.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // valueSpec1
            //
            this.valueSpec1.BackColor = System.Drawing.SystemColors.Window;
            this.valueSpec1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.valueSpec1, "valueSpec1");
            this.valueSpec1.Name = "valueSpec1";
            this.valueSpec1.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // valueL1Meas1
            //
            this.valueL1Meas1.BackColor = System.Drawing.SystemColors.Window;
            this.valueL1Meas1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.valueL1Meas1, "valueL1Meas1");
            this.valueL1Meas1.Name = "valueL1Meas1";
            this.valueL1Meas1.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // valueL2Meas1
            //
            this.valueL2Meas1.BackColor = System.Drawing.SystemColors.Window;
            this.valueL2Meas1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.valueL2Meas1, "valueL2Meas1");
            this.valueL2Meas1.Name = "valueL2Meas1";
            this.valueL2Meas1.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // valueL3Meas1
            //
            this.valueL3Meas1.BackColor = System.Drawing.SystemColors.Window;
            this.valueL3Meas1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.valueL3Meas1, "valueL3Meas1");
            this.valueL3Meas1.Name = "valueL3Meas1";
            this.valueL3Meas1.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // valueDeff1
            //
            this.valueDeff1.BackColor = System.Drawing.SystemColors.Window;
            this.valueDeff1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.valueDeff1, "valueDeff1");
            this.valueDeff1.Name = "valueDeff1";
            this.valueDeff1.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // labelItem1
            //
            this.labelItem1.BackColor = System.Drawing.SystemColors.Window;
            this.labelItem1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelItem1, "labelItem1");
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // valueSpec2
            //
            this.valueSpec2.BackColor = System.Drawing.SystemColors.Window;
            this.valueSpec2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.valueSpec2, "valueSpec2");
            this.valueSpec2.Name = "valueSpec2";
            this.valueSpec2.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // labelItem2
            //
            this.labelItem2.BackColor = System.Drawing.SystemColors.Window;
            this.labelItem2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelItem2, "labelItem2");
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // valueL1Meas2
            //
            this.valueL1Meas2.BackColor = System.Drawing.SystemColors.Window;
            this.valueL1Meas2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.valueL1Meas2, "valueL1Meas2");
            this.valueL1Meas2.Name = "valueL1Meas2";
            this.valueL1Meas2.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // valueL2Meas2
            //
            this.valueL2Meas2.BackColor = System.Drawing.SystemColors.Window;
            this.valueL2Meas2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.valueL2Meas2, "valueL2Meas2");
            this.valueL2Meas2.Name = "valueL2Meas2";
            this.valueL2Meas2.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // valueL3Meas2
            //
            this.valueL3Meas2.BackColor = System.Drawing.SystemColors.Window;
            this.valueL3Meas2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.valueL3Meas2, "valueL3Meas2");
            this.valueL3Meas2.Name = "valueL3Meas2";
            this.valueL3Meas2.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // valueDeff2
            //
            this.valueDeff2.BackColor = System.Drawing.SystemColors.Window;
            this.valueDeff2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.valueDeff2, "valueDeff2");
            this.valueDeff2.Name = "valueDeff2";
            this.valueDeff2.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // valueSpec3
            //
            this.valueSpec3.BackColor = System.Drawing.SystemColors.Window;
            this.valueSpec3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.valueSpec3, "valueSpec3");
            this.valueSpec3.Name = "valueSpec3";
            this.valueSpec3.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // labelItem3
            //
            this.labelItem3.BackColor = System.Drawing.SystemColors.Window;
            this.labelItem3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelItem3, "labelItem3");
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // valueL1Meas3
            //
            this.valueL1Meas3.BackColor = System.Drawing.SystemColors.Window;
            this.valueL1Meas3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.valueL1Meas3, "valueL1Meas3");
            this.valueL1Meas3.Name = "valueL1Meas3";
            this.valueL1Meas3.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // valueL2Meas3
            //
            this.valueL2Meas3.BackColor = System.Drawing.SystemColors.Window;
            this.valueL2Meas3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.valueL2Meas3, "valueL2Meas3");
            this.valueL2Meas3.Name = "valueL2Meas3";
            this.valueL2Meas3.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // valueL3Meas3
            //
            this.valueL3Meas3.BackColor = System.Drawing.SystemColors.Window;
            this.valueL3Meas3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.valueL3Meas3, "valueL3Meas3");
            this.valueL3Meas3.Name = "valueL3Meas3";
            this.valueL3Meas3.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // valueDeff3
            //
            this.valueDeff3.BackColor = System.Drawing.SystemColors.Window;
            this.valueDeff3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.valueDeff3, "valueDeff3");
            this.valueDeff3.Name = "valueDeff3";
            this.valueDeff3.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // labelMessage1
            //
            resources.ApplyResources(this.labelMessage1, "labelMessage1");
            this.labelMessage1.Name = "labelMessage1";
            //
            // labelHeadSigma
            //
            this.labelHeadSigma.BackColor = System.Drawing.SystemColors.Window;
            this.labelHeadSigma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelHeadSigma, "labelHeadSigma");
            this.labelHeadSigma.Name = "labelHeadSigma";
            this.labelHeadSigma.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // valueSigma1
            //
            this.valueSigma1.BackColor = System.Drawing.SystemColors.Window;
            this.valueSigma1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.valueSigma1, "valueSigma1");
            this.valueSigma1.Name = "valueSigma1";
            this.valueSigma1.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // valueSigma2
            //
            this.valueSigma2.BackColor = System.Drawing.SystemColors.Window;
            this.valueSigma2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.valueSigma2, "valueSigma2");
            this.valueSigma2.Name = "valueSigma2";
            this.valueSigma2.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // valueSigma3
            //
            this.valueSigma3.BackColor = System.Drawing.SystemColors.Window;
            this.valueSigma3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.valueSigma3, "valueSigma3");
            this.valueSigma3.Name = "valueSigma3";
            this.valueSigma3.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            //
            // FormResultInfo
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelMessage1);
            this.Controls.Add(this.labelMessage2);
            this.Controls.Add(this.valueDeff3);
            this.Controls.Add(this.valueDeff2);
            this.Controls.Add(this.valueDeff1);
            this.Controls.Add(this.valueSigma3);
            this.Controls.Add(this.valueL3Meas3);
            this.Controls.Add(this.valueSigma2);
            this.Controls.Add(this.valueL3Meas2);
            this.Controls.Add(this.valueSigma1);
            this.Controls.Add(this.valueL3Meas1);
            this.Controls.Add(this.labelHeadDeff);
            this.Controls.Add(this.valueL2Meas3);
            this.Controls.Add(this.valueL2Meas2);
            this.Controls.Add(this.valueL2Meas1);
            this.Controls.Add(this.labelHeadSigma);
            this.Controls.Add(this.labelHeadL3);
            this.Controls.Add(this.valueL1Meas3);
            this.Controls.Add(this.valueL1Meas2);
            this.Controls.Add(this.valueL1Meas1);
            this.Controls.Add(this.labelHeadL2);
            this.Controls.Add(this.labelHeadL1);
            this.Controls.Add(this.labelItem3);
            this.Controls.Add(this.valueSpec3);
            this.Controls.Add(this.labelItem2);
            this.Controls.Add(this.valueSpec2);
            this.Controls.Add(this.labelItem1);
            this.Controls.Add(this.valueSpec1);
            this.Controls.Add(this.labelHeadMeas);
            this.Controls.Add(this.labelHeadSpec);
            this.Controls.Add(this.labelImage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormResultInfo";
            this.Load += new System.EventHandler(this.FormResultInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelImage;
        private System.Windows.Forms.ImageList imageIcon;
        private System.Windows.Forms.Label labelHeadSpec;
        private System.Windows.Forms.Label labelMessage2;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelHeadMeas;
        private System.Windows.Forms.Label labelHeadDeff;
        private System.Windows.Forms.Label labelHeadL1;
        private System.Windows.Forms.Label labelHeadL2;
        private System.Windows.Forms.Label labelHeadL3;
        private System.Windows.Forms.Label valueSpec1;
        private System.Windows.Forms.Label valueL1Meas1;
        private System.Windows.Forms.Label valueL2Meas1;
        private System.Windows.Forms.Label valueL3Meas1;
        private System.Windows.Forms.Label valueDeff1;
        private System.Windows.Forms.Label labelItem1;
        private System.Windows.Forms.Label valueSpec2;
        private System.Windows.Forms.Label labelItem2;
        private System.Windows.Forms.Label valueL1Meas2;
        private System.Windows.Forms.Label valueL2Meas2;
        private System.Windows.Forms.Label valueL3Meas2;
        private System.Windows.Forms.Label valueDeff2;
        private System.Windows.Forms.Label valueSpec3;
        private System.Windows.Forms.Label labelItem3;
        private System.Windows.Forms.Label valueL1Meas3;
        private System.Windows.Forms.Label valueL2Meas3;
        private System.Windows.Forms.Label valueL3Meas3;
        private System.Windows.Forms.Label valueDeff3;
        private System.Windows.Forms.Label labelMessage1;
        private System.Windows.Forms.Label labelHeadSigma;
        private System.Windows.Forms.Label valueSigma1;
        private System.Windows.Forms.Label valueSigma2;
        private System.Windows.Forms.Label valueSigma3;
    }
}
