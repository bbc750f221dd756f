namespace HarmoCapture3
{
	partial class FormPcrConfig
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPcrConfig));
			this.panelBase = new System.Windows.Forms.Panel();
			this.labelPcrModel = new System.Windows.Forms.Label();
			this.panelConnectRadioBase = new System.Windows.Forms.Panel();
			this.radioDirectConnect = new System.Windows.Forms.RadioButton();
			this.noteTitle = new System.Windows.Forms.Label();
			this.radioViaKHA3000 = new System.Windows.Forms.RadioButton();
			this.labelNote = new System.Windows.Forms.Label();
			this.groupVisaResourceName = new System.Windows.Forms.GroupBox();
			this.comboPcrVisaResource = new System.Windows.Forms.ComboBox();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.groupRS232C = new System.Windows.Forms.GroupBox();
			this.labelFlowCont_OFF = new System.Windows.Forms.Label();
			this.labelFlowCont = new System.Windows.Forms.Label();
			this.labelStopBit_1 = new System.Windows.Forms.Label();
			this.labelStopBit = new System.Windows.Forms.Label();
			this.labelDataBits_8 = new System.Windows.Forms.Label();
			this.labelBaudrate = new System.Windows.Forms.Label();
			this.labelDataBits = new System.Windows.Forms.Label();
			this.label9600only = new System.Windows.Forms.Label();
			this.radio9600 = new System.Windows.Forms.RadioButton();
			this.radio19200 = new System.Windows.Forms.RadioButton();
			this.panelBase.SuspendLayout();
			this.panelConnectRadioBase.SuspendLayout();
			this.groupVisaResourceName.SuspendLayout();
			this.groupRS232C.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelBase
			// 
			this.panelBase.Controls.Add(this.labelPcrModel);
			this.panelBase.Controls.Add(this.panelConnectRadioBase);
			this.panelBase.Controls.Add(this.groupVisaResourceName);
			this.panelBase.Controls.Add(this.buttonCancel);
			this.panelBase.Controls.Add(this.buttonOK);
			this.panelBase.Controls.Add(this.groupRS232C);
			resources.ApplyResources(this.panelBase, "panelBase");
			this.panelBase.Name = "panelBase";
			// 
			// labelPcrModel
			// 
			this.labelPcrModel.ForeColor = System.Drawing.Color.DarkGreen;
			resources.ApplyResources(this.labelPcrModel, "labelPcrModel");
			this.labelPcrModel.Name = "labelPcrModel";
			// 
			// panelConnectRadioBase
			// 
			this.panelConnectRadioBase.Controls.Add(this.radioDirectConnect);
			this.panelConnectRadioBase.Controls.Add(this.noteTitle);
			this.panelConnectRadioBase.Controls.Add(this.radioViaKHA3000);
			this.panelConnectRadioBase.Controls.Add(this.labelNote);
			resources.ApplyResources(this.panelConnectRadioBase, "panelConnectRadioBase");
			this.panelConnectRadioBase.Name = "panelConnectRadioBase";
			// 
			// radioDirectConnect
			// 
			resources.ApplyResources(this.radioDirectConnect, "radioDirectConnect");
			this.radioDirectConnect.Name = "radioDirectConnect";
			this.radioDirectConnect.TabStop = true;
			this.radioDirectConnect.UseVisualStyleBackColor = true;
			this.radioDirectConnect.Click += new System.EventHandler(this.radioPcrConnect_Click);
			// 
			// noteTitle
			// 
			resources.ApplyResources(this.noteTitle, "noteTitle");
			this.noteTitle.ForeColor = System.Drawing.Color.RoyalBlue;
			this.noteTitle.Name = "noteTitle";
			// 
			// radioViaKHA3000
			// 
			resources.ApplyResources(this.radioViaKHA3000, "radioViaKHA3000");
			this.radioViaKHA3000.Name = "radioViaKHA3000";
			this.radioViaKHA3000.TabStop = true;
			this.radioViaKHA3000.UseVisualStyleBackColor = true;
			this.radioViaKHA3000.Click += new System.EventHandler(this.radioPcrConnect_Click);
			// 
			// labelNote
			// 
			resources.ApplyResources(this.labelNote, "labelNote");
			this.labelNote.ForeColor = System.Drawing.Color.RoyalBlue;
			this.labelNote.Name = "labelNote";
			// 
			// groupVisaResourceName
			// 
			this.groupVisaResourceName.Controls.Add(this.comboPcrVisaResource);
			resources.ApplyResources(this.groupVisaResourceName, "groupVisaResourceName");
			this.groupVisaResourceName.Name = "groupVisaResourceName";
			this.groupVisaResourceName.TabStop = false;
			// 
			// comboPcrVisaResource
			// 
			this.comboPcrVisaResource.FormattingEnabled = true;
			resources.ApplyResources(this.comboPcrVisaResource, "comboPcrVisaResource");
			this.comboPcrVisaResource.Name = "comboPcrVisaResource";
			this.comboPcrVisaResource.DropDown += new System.EventHandler(this.comboPcrVisaResource_DropDown);
			this.comboPcrVisaResource.TextChanged += new System.EventHandler(this.comboPcrVisaResource_TextChanged);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// groupRS232C
			// 
			this.groupRS232C.Controls.Add(this.labelFlowCont_OFF);
			this.groupRS232C.Controls.Add(this.labelFlowCont);
			this.groupRS232C.Controls.Add(this.labelStopBit_1);
			this.groupRS232C.Controls.Add(this.labelStopBit);
			this.groupRS232C.Controls.Add(this.labelDataBits_8);
			this.groupRS232C.Controls.Add(this.labelBaudrate);
			this.groupRS232C.Controls.Add(this.labelDataBits);
			this.groupRS232C.Controls.Add(this.label9600only);
			this.groupRS232C.Controls.Add(this.radio9600);
			this.groupRS232C.Controls.Add(this.radio19200);
			resources.ApplyResources(this.groupRS232C, "groupRS232C");
			this.groupRS232C.Name = "groupRS232C";
			this.groupRS232C.TabStop = false;
			// 
			// labelFlowCont_OFF
			// 
			resources.ApplyResources(this.labelFlowCont_OFF, "labelFlowCont_OFF");
			this.labelFlowCont_OFF.Name = "labelFlowCont_OFF";
			// 
			// labelFlowCont
			// 
			resources.ApplyResources(this.labelFlowCont, "labelFlowCont");
			this.labelFlowCont.Name = "labelFlowCont";
			// 
			// labelStopBit_1
			// 
			resources.ApplyResources(this.labelStopBit_1, "labelStopBit_1");
			this.labelStopBit_1.Name = "labelStopBit_1";
			// 
			// labelStopBit
			// 
			resources.ApplyResources(this.labelStopBit, "labelStopBit");
			this.labelStopBit.Name = "labelStopBit";
			// 
			// labelDataBits_8
			// 
			resources.ApplyResources(this.labelDataBits_8, "labelDataBits_8");
			this.labelDataBits_8.Name = "labelDataBits_8";
			// 
			// labelBaudrate
			// 
			resources.ApplyResources(this.labelBaudrate, "labelBaudrate");
			this.labelBaudrate.Name = "labelBaudrate";
			// 
			// labelDataBits
			// 
			resources.ApplyResources(this.labelDataBits, "labelDataBits");
			this.labelDataBits.Name = "labelDataBits";
			// 
			// label9600only
			// 
			resources.ApplyResources(this.label9600only, "label9600only");
			this.label9600only.Name = "label9600only";
			// 
			// radio9600
			// 
			resources.ApplyResources(this.radio9600, "radio9600");
			this.radio9600.Name = "radio9600";
			this.radio9600.TabStop = true;
			this.radio9600.UseVisualStyleBackColor = true;
			// 
			// radio19200
			// 
			resources.ApplyResources(this.radio19200, "radio19200");
			this.radio19200.Name = "radio19200";
			this.radio19200.TabStop = true;
			this.radio19200.UseVisualStyleBackColor = true;
			// 
			// FormPcrConfig
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.panelBase);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormPcrConfig";
			this.Load += new System.EventHandler(this.FormPcrConfig_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormPcrConfig_Paint);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPcrConfig_FormClosing);
			this.panelBase.ResumeLayout(false);
			this.panelConnectRadioBase.ResumeLayout(false);
			this.panelConnectRadioBase.PerformLayout();
			this.groupVisaResourceName.ResumeLayout(false);
			this.groupRS232C.ResumeLayout(false);
			this.groupRS232C.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panelBase;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.ComboBox comboPcrVisaResource;
		private System.Windows.Forms.GroupBox groupRS232C;
		private System.Windows.Forms.RadioButton radio9600;
		private System.Windows.Forms.RadioButton radio19200;
		private System.Windows.Forms.RadioButton radioViaKHA3000;
		private System.Windows.Forms.RadioButton radioDirectConnect;
		private System.Windows.Forms.GroupBox groupVisaResourceName;
		private System.Windows.Forms.Label labelPcrModel;
		private System.Windows.Forms.Label label9600only;
		private System.Windows.Forms.Label labelFlowCont_OFF;
		private System.Windows.Forms.Label labelFlowCont;
		private System.Windows.Forms.Label labelStopBit_1;
		private System.Windows.Forms.Label labelStopBit;
		private System.Windows.Forms.Label labelDataBits_8;
		private System.Windows.Forms.Label labelDataBits;
		private System.Windows.Forms.Label labelBaudrate;
		private System.Windows.Forms.Label labelNote;
		private System.Windows.Forms.Label noteTitle;
		private System.Windows.Forms.Panel panelConnectRadioBase;
	}
}
