namespace HarmoCapture3 {
    partial class FormScaling {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScaling));
            this.btnClose = new System.Windows.Forms.Button();
            this.groupInputSetting = new System.Windows.Forms.GroupBox();
            this.comboViPhaseAdjL3 = new System.Windows.Forms.ComboBox();
            this.comboViPhaseAdjL2 = new System.Windows.Forms.ComboBox();
            this.comboViPhaseAdjL1 = new System.Windows.Forms.ComboBox();
            this.groupInputTermL3 = new System.Windows.Forms.GroupBox();
            this.radioBncL3 = new System.Windows.Forms.RadioButton();
            this.radioSencerL3 = new System.Windows.Forms.RadioButton();
            this.radioShuntL3 = new System.Windows.Forms.RadioButton();
            this.groupInputTermL2 = new System.Windows.Forms.GroupBox();
            this.radioBncL2 = new System.Windows.Forms.RadioButton();
            this.radioSencerL2 = new System.Windows.Forms.RadioButton();
            this.radioShuntL2 = new System.Windows.Forms.RadioButton();
            this.groupInputTermL1 = new System.Windows.Forms.GroupBox();
            this.radioBncL1 = new System.Windows.Forms.RadioButton();
            this.radioSencerL1 = new System.Windows.Forms.RadioButton();
            this.radioShuntL1 = new System.Windows.Forms.RadioButton();
            this.lblInputSettingL3 = new System.Windows.Forms.Label();
            this.lblInputSettingL2 = new System.Windows.Forms.Label();
            this.lblInputSettingL1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupScalingSetting = new System.Windows.Forms.GroupBox();
            this.groupCurrent = new System.Windows.Forms.GroupBox();
            this.chkCurrScalingL3 = new System.Windows.Forms.CheckBox();
            this.chkCurrScalingL2 = new System.Windows.Forms.CheckBox();
            this.chkCurrScalingL1 = new System.Windows.Forms.CheckBox();
            this.lblExtCsRatio = new System.Windows.Forms.Label();
            this.comboExtCsRatioL3 = new System.Windows.Forms.ComboBox();
            this.comboExtCsRatioL2 = new System.Windows.Forms.ComboBox();
            this.comboExtCsRatioL1 = new System.Windows.Forms.ComboBox();
            this.lblCurrScaleL3 = new System.Windows.Forms.Label();
            this.lblCurrScaleL2 = new System.Windows.Forms.Label();
            this.lblCurrScaleL1 = new System.Windows.Forms.Label();
            this.lblCurrCf = new System.Windows.Forms.Label();
            this.lblCtRatio = new System.Windows.Forms.Label();
            this.comboCurrCfL3 = new System.Windows.Forms.ComboBox();
            this.comboCurrCfL2 = new System.Windows.Forms.ComboBox();
            this.comboCurrCfL1 = new System.Windows.Forms.ComboBox();
            this.comboCtRatioL3 = new System.Windows.Forms.ComboBox();
            this.comboCtRatioL2 = new System.Windows.Forms.ComboBox();
            this.comboCtRatioL1 = new System.Windows.Forms.ComboBox();
            this.lblCurrScaling = new System.Windows.Forms.Label();
            this.groupVoltage = new System.Windows.Forms.GroupBox();
            this.chkVoltScalingL3 = new System.Windows.Forms.CheckBox();
            this.chkVoltScalingL2 = new System.Windows.Forms.CheckBox();
            this.chkVoltScalingL1 = new System.Windows.Forms.CheckBox();
            this.lblVoltScaleL3 = new System.Windows.Forms.Label();
            this.lblVoltScaleL2 = new System.Windows.Forms.Label();
            this.lblVoltScaleL1 = new System.Windows.Forms.Label();
            this.lblVoltCf = new System.Windows.Forms.Label();
            this.lblPtRatio = new System.Windows.Forms.Label();
            this.comboVoltCfL3 = new System.Windows.Forms.ComboBox();
            this.comboVoltCfL2 = new System.Windows.Forms.ComboBox();
            this.comboVoltCfL1 = new System.Windows.Forms.ComboBox();
            this.comboPtRatioL3 = new System.Windows.Forms.ComboBox();
            this.comboPtRatioL2 = new System.Windows.Forms.ComboBox();
            this.comboPtRatioL1 = new System.Windows.Forms.ComboBox();
            this.lblVoltScaling = new System.Windows.Forms.Label();
            this.timerGetTesting = new System.Windows.Forms.Timer(this.components);
            this.groupInputSetting.SuspendLayout();
            this.groupInputTermL3.SuspendLayout();
            this.groupInputTermL2.SuspendLayout();
            this.groupInputTermL1.SuspendLayout();
            this.groupScalingSetting.SuspendLayout();
            this.groupCurrent.SuspendLayout();
            this.groupVoltage.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupInputSetting
            // 
            this.groupInputSetting.Controls.Add(this.comboViPhaseAdjL3);
            this.groupInputSetting.Controls.Add(this.comboViPhaseAdjL2);
            this.groupInputSetting.Controls.Add(this.comboViPhaseAdjL1);
            this.groupInputSetting.Controls.Add(this.groupInputTermL3);
            this.groupInputSetting.Controls.Add(this.groupInputTermL2);
            this.groupInputSetting.Controls.Add(this.groupInputTermL1);
            this.groupInputSetting.Controls.Add(this.lblInputSettingL3);
            this.groupInputSetting.Controls.Add(this.lblInputSettingL2);
            this.groupInputSetting.Controls.Add(this.lblInputSettingL1);
            this.groupInputSetting.Controls.Add(this.label2);
            this.groupInputSetting.Controls.Add(this.label1);
            resources.ApplyResources(this.groupInputSetting, "groupInputSetting");
            this.groupInputSetting.Name = "groupInputSetting";
            this.groupInputSetting.TabStop = false;
            // 
            // comboViPhaseAdjL3
            // 
            this.comboViPhaseAdjL3.FormattingEnabled = true;
            resources.ApplyResources(this.comboViPhaseAdjL3, "comboViPhaseAdjL3");
            this.comboViPhaseAdjL3.Name = "comboViPhaseAdjL3";
            this.comboViPhaseAdjL3.SelectedIndexChanged += new System.EventHandler(this.comboViPhaseAdjL3_SelectedIndexChanged);
            this.comboViPhaseAdjL3.Leave += new System.EventHandler(this.comboViPhaseAdjL3_Leave);
            this.comboViPhaseAdjL3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboNum_KeyPress);
            this.comboViPhaseAdjL3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboViPhaseAdjL3_KeyDown);
            // 
            // comboViPhaseAdjL2
            // 
            this.comboViPhaseAdjL2.FormattingEnabled = true;
            resources.ApplyResources(this.comboViPhaseAdjL2, "comboViPhaseAdjL2");
            this.comboViPhaseAdjL2.Name = "comboViPhaseAdjL2";
            this.comboViPhaseAdjL2.SelectedIndexChanged += new System.EventHandler(this.comboViPhaseAdjL2_SelectedIndexChanged);
            this.comboViPhaseAdjL2.Leave += new System.EventHandler(this.comboViPhaseAdjL2_Leave);
            this.comboViPhaseAdjL2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboNum_KeyPress);
            this.comboViPhaseAdjL2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboViPhaseAdjL2_KeyDown);
            // 
            // comboViPhaseAdjL1
            // 
            this.comboViPhaseAdjL1.FormattingEnabled = true;
            resources.ApplyResources(this.comboViPhaseAdjL1, "comboViPhaseAdjL1");
            this.comboViPhaseAdjL1.Name = "comboViPhaseAdjL1";
            this.comboViPhaseAdjL1.SelectedIndexChanged += new System.EventHandler(this.comboViPhaseAdjL1_SelectedIndexChanged);
            this.comboViPhaseAdjL1.Leave += new System.EventHandler(this.comboViPhaseAdjL1_Leave);
            this.comboViPhaseAdjL1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboNum_KeyPress);
            this.comboViPhaseAdjL1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboViPhaseAdjL1_KeyDown);
            // 
            // groupInputTermL3
            // 
            this.groupInputTermL3.Controls.Add(this.radioBncL3);
            this.groupInputTermL3.Controls.Add(this.radioSencerL3);
            this.groupInputTermL3.Controls.Add(this.radioShuntL3);
            resources.ApplyResources(this.groupInputTermL3, "groupInputTermL3");
            this.groupInputTermL3.Name = "groupInputTermL3";
            this.groupInputTermL3.TabStop = false;
            // 
            // radioBncL3
            // 
            resources.ApplyResources(this.radioBncL3, "radioBncL3");
            this.radioBncL3.Name = "radioBncL3";
            this.radioBncL3.UseVisualStyleBackColor = true;
            this.radioBncL3.Click += new System.EventHandler(this.radioCurrInputTerm_Click);
            // 
            // radioSencerL3
            // 
            resources.ApplyResources(this.radioSencerL3, "radioSencerL3");
            this.radioSencerL3.Name = "radioSencerL3";
            this.radioSencerL3.UseVisualStyleBackColor = true;
            this.radioSencerL3.Click += new System.EventHandler(this.radioCurrInputTerm_Click);
            // 
            // radioShuntL3
            // 
            resources.ApplyResources(this.radioShuntL3, "radioShuntL3");
            this.radioShuntL3.Name = "radioShuntL3";
            this.radioShuntL3.UseVisualStyleBackColor = true;
            this.radioShuntL3.Click += new System.EventHandler(this.radioCurrInputTerm_Click);
            // 
            // groupInputTermL2
            // 
            this.groupInputTermL2.Controls.Add(this.radioBncL2);
            this.groupInputTermL2.Controls.Add(this.radioSencerL2);
            this.groupInputTermL2.Controls.Add(this.radioShuntL2);
            resources.ApplyResources(this.groupInputTermL2, "groupInputTermL2");
            this.groupInputTermL2.Name = "groupInputTermL2";
            this.groupInputTermL2.TabStop = false;
            // 
            // radioBncL2
            // 
            resources.ApplyResources(this.radioBncL2, "radioBncL2");
            this.radioBncL2.Name = "radioBncL2";
            this.radioBncL2.UseVisualStyleBackColor = true;
            this.radioBncL2.Click += new System.EventHandler(this.radioCurrInputTerm_Click);
            // 
            // radioSencerL2
            // 
            resources.ApplyResources(this.radioSencerL2, "radioSencerL2");
            this.radioSencerL2.Name = "radioSencerL2";
            this.radioSencerL2.UseVisualStyleBackColor = true;
            this.radioSencerL2.Click += new System.EventHandler(this.radioCurrInputTerm_Click);
            // 
            // radioShuntL2
            // 
            resources.ApplyResources(this.radioShuntL2, "radioShuntL2");
            this.radioShuntL2.Name = "radioShuntL2";
            this.radioShuntL2.UseVisualStyleBackColor = true;
            this.radioShuntL2.Click += new System.EventHandler(this.radioCurrInputTerm_Click);
            // 
            // groupInputTermL1
            // 
            this.groupInputTermL1.Controls.Add(this.radioBncL1);
            this.groupInputTermL1.Controls.Add(this.radioSencerL1);
            this.groupInputTermL1.Controls.Add(this.radioShuntL1);
            resources.ApplyResources(this.groupInputTermL1, "groupInputTermL1");
            this.groupInputTermL1.Name = "groupInputTermL1";
            this.groupInputTermL1.TabStop = false;
            // 
            // radioBncL1
            // 
            resources.ApplyResources(this.radioBncL1, "radioBncL1");
            this.radioBncL1.Name = "radioBncL1";
            this.radioBncL1.UseVisualStyleBackColor = true;
            this.radioBncL1.Click += new System.EventHandler(this.radioCurrInputTerm_Click);
            // 
            // radioSencerL1
            // 
            resources.ApplyResources(this.radioSencerL1, "radioSencerL1");
            this.radioSencerL1.Name = "radioSencerL1";
            this.radioSencerL1.UseVisualStyleBackColor = true;
            this.radioSencerL1.Click += new System.EventHandler(this.radioCurrInputTerm_Click);
            // 
            // radioShuntL1
            // 
            resources.ApplyResources(this.radioShuntL1, "radioShuntL1");
            this.radioShuntL1.Name = "radioShuntL1";
            this.radioShuntL1.UseVisualStyleBackColor = true;
            this.radioShuntL1.Click += new System.EventHandler(this.radioCurrInputTerm_Click);
            // 
            // lblInputSettingL3
            // 
            resources.ApplyResources(this.lblInputSettingL3, "lblInputSettingL3");
            this.lblInputSettingL3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblInputSettingL3.Name = "lblInputSettingL3";
            // 
            // lblInputSettingL2
            // 
            resources.ApplyResources(this.lblInputSettingL2, "lblInputSettingL2");
            this.lblInputSettingL2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblInputSettingL2.Name = "lblInputSettingL2";
            // 
            // lblInputSettingL1
            // 
            resources.ApplyResources(this.lblInputSettingL1, "lblInputSettingL1");
            this.lblInputSettingL1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblInputSettingL1.Name = "lblInputSettingL1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupScalingSetting
            // 
            this.groupScalingSetting.Controls.Add(this.groupCurrent);
            this.groupScalingSetting.Controls.Add(this.groupVoltage);
            resources.ApplyResources(this.groupScalingSetting, "groupScalingSetting");
            this.groupScalingSetting.Name = "groupScalingSetting";
            this.groupScalingSetting.TabStop = false;
            // 
            // groupCurrent
            // 
            this.groupCurrent.Controls.Add(this.chkCurrScalingL3);
            this.groupCurrent.Controls.Add(this.chkCurrScalingL2);
            this.groupCurrent.Controls.Add(this.chkCurrScalingL1);
            this.groupCurrent.Controls.Add(this.lblExtCsRatio);
            this.groupCurrent.Controls.Add(this.comboExtCsRatioL3);
            this.groupCurrent.Controls.Add(this.comboExtCsRatioL2);
            this.groupCurrent.Controls.Add(this.comboExtCsRatioL1);
            this.groupCurrent.Controls.Add(this.lblCurrScaleL3);
            this.groupCurrent.Controls.Add(this.lblCurrScaleL2);
            this.groupCurrent.Controls.Add(this.lblCurrScaleL1);
            this.groupCurrent.Controls.Add(this.lblCurrCf);
            this.groupCurrent.Controls.Add(this.lblCtRatio);
            this.groupCurrent.Controls.Add(this.comboCurrCfL3);
            this.groupCurrent.Controls.Add(this.comboCurrCfL2);
            this.groupCurrent.Controls.Add(this.comboCurrCfL1);
            this.groupCurrent.Controls.Add(this.comboCtRatioL3);
            this.groupCurrent.Controls.Add(this.comboCtRatioL2);
            this.groupCurrent.Controls.Add(this.comboCtRatioL1);
            this.groupCurrent.Controls.Add(this.lblCurrScaling);
            resources.ApplyResources(this.groupCurrent, "groupCurrent");
            this.groupCurrent.Name = "groupCurrent";
            this.groupCurrent.TabStop = false;
            // 
            // chkCurrScalingL3
            // 
            resources.ApplyResources(this.chkCurrScalingL3, "chkCurrScalingL3");
            this.chkCurrScalingL3.Name = "chkCurrScalingL3";
            this.chkCurrScalingL3.UseVisualStyleBackColor = true;
            this.chkCurrScalingL3.CheckedChanged += new System.EventHandler(this.chkCurrScaling_CheckedChanged);
            // 
            // chkCurrScalingL2
            // 
            resources.ApplyResources(this.chkCurrScalingL2, "chkCurrScalingL2");
            this.chkCurrScalingL2.Name = "chkCurrScalingL2";
            this.chkCurrScalingL2.UseVisualStyleBackColor = true;
            this.chkCurrScalingL2.CheckedChanged += new System.EventHandler(this.chkCurrScaling_CheckedChanged);
            // 
            // chkCurrScalingL1
            // 
            resources.ApplyResources(this.chkCurrScalingL1, "chkCurrScalingL1");
            this.chkCurrScalingL1.Name = "chkCurrScalingL1";
            this.chkCurrScalingL1.UseVisualStyleBackColor = true;
            this.chkCurrScalingL1.CheckedChanged += new System.EventHandler(this.chkCurrScaling_CheckedChanged);
            // 
            // lblExtCsRatio
            // 
            resources.ApplyResources(this.lblExtCsRatio, "lblExtCsRatio");
            this.lblExtCsRatio.Name = "lblExtCsRatio";
            // 
            // comboExtCsRatioL3
            // 
            this.comboExtCsRatioL3.FormattingEnabled = true;
            resources.ApplyResources(this.comboExtCsRatioL3, "comboExtCsRatioL3");
            this.comboExtCsRatioL3.Name = "comboExtCsRatioL3";
            this.comboExtCsRatioL3.SelectedIndexChanged += new System.EventHandler(this.comboExtCsRatioL3_SelectedIndexChanged);
            this.comboExtCsRatioL3.Leave += new System.EventHandler(this.comboExtCsRatioL3_Leave);
            this.comboExtCsRatioL3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboNum_KeyPress);
            this.comboExtCsRatioL3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboExtCsRatioL3_KeyDown);
            // 
            // comboExtCsRatioL2
            // 
            this.comboExtCsRatioL2.FormattingEnabled = true;
            resources.ApplyResources(this.comboExtCsRatioL2, "comboExtCsRatioL2");
            this.comboExtCsRatioL2.Name = "comboExtCsRatioL2";
            this.comboExtCsRatioL2.SelectedIndexChanged += new System.EventHandler(this.comboExtCsRatioL2_SelectedIndexChanged);
            this.comboExtCsRatioL2.Leave += new System.EventHandler(this.comboExtCsRatioL2_Leave);
            this.comboExtCsRatioL2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboNum_KeyPress);
            this.comboExtCsRatioL2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboExtCsRatioL2_KeyDown);
            // 
            // comboExtCsRatioL1
            // 
            this.comboExtCsRatioL1.FormattingEnabled = true;
            resources.ApplyResources(this.comboExtCsRatioL1, "comboExtCsRatioL1");
            this.comboExtCsRatioL1.Name = "comboExtCsRatioL1";
            this.comboExtCsRatioL1.SelectedIndexChanged += new System.EventHandler(this.comboExtCsRatioL1_SelectedIndexChanged);
            this.comboExtCsRatioL1.Leave += new System.EventHandler(this.comboExtCsRatioL1_Leave);
            this.comboExtCsRatioL1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboNum_KeyPress);
            this.comboExtCsRatioL1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboExtCsRatioL1_KeyDown);
            // 
            // lblCurrScaleL3
            // 
            resources.ApplyResources(this.lblCurrScaleL3, "lblCurrScaleL3");
            this.lblCurrScaleL3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCurrScaleL3.Name = "lblCurrScaleL3";
            // 
            // lblCurrScaleL2
            // 
            resources.ApplyResources(this.lblCurrScaleL2, "lblCurrScaleL2");
            this.lblCurrScaleL2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCurrScaleL2.Name = "lblCurrScaleL2";
            // 
            // lblCurrScaleL1
            // 
            resources.ApplyResources(this.lblCurrScaleL1, "lblCurrScaleL1");
            this.lblCurrScaleL1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCurrScaleL1.Name = "lblCurrScaleL1";
            // 
            // lblCurrCf
            // 
            resources.ApplyResources(this.lblCurrCf, "lblCurrCf");
            this.lblCurrCf.Name = "lblCurrCf";
            // 
            // lblCtRatio
            // 
            resources.ApplyResources(this.lblCtRatio, "lblCtRatio");
            this.lblCtRatio.Name = "lblCtRatio";
            // 
            // comboCurrCfL3
            // 
            this.comboCurrCfL3.FormattingEnabled = true;
            resources.ApplyResources(this.comboCurrCfL3, "comboCurrCfL3");
            this.comboCurrCfL3.Name = "comboCurrCfL3";
            this.comboCurrCfL3.SelectedIndexChanged += new System.EventHandler(this.comboCurrCfL3_SelectedIndexChanged);
            this.comboCurrCfL3.Leave += new System.EventHandler(this.comboCurrCfL3_Leave);
            this.comboCurrCfL3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboNum_KeyPress);
            this.comboCurrCfL3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboCurrCfL3_KeyDown);
            // 
            // comboCurrCfL2
            // 
            this.comboCurrCfL2.FormattingEnabled = true;
            resources.ApplyResources(this.comboCurrCfL2, "comboCurrCfL2");
            this.comboCurrCfL2.Name = "comboCurrCfL2";
            this.comboCurrCfL2.SelectedIndexChanged += new System.EventHandler(this.comboCurrCfL2_SelectedIndexChanged);
            this.comboCurrCfL2.Leave += new System.EventHandler(this.comboCurrCfL2_Leave);
            this.comboCurrCfL2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboNum_KeyPress);
            this.comboCurrCfL2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboCurrCfL2_KeyDown);
            // 
            // comboCurrCfL1
            // 
            this.comboCurrCfL1.FormattingEnabled = true;
            resources.ApplyResources(this.comboCurrCfL1, "comboCurrCfL1");
            this.comboCurrCfL1.Name = "comboCurrCfL1";
            this.comboCurrCfL1.SelectedIndexChanged += new System.EventHandler(this.comboCurrCfL1_SelectedIndexChanged);
            this.comboCurrCfL1.Leave += new System.EventHandler(this.comboCurrCfL1_Leave);
            this.comboCurrCfL1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboNum_KeyPress);
            this.comboCurrCfL1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboCurrCfL1_KeyDown);
            // 
            // comboCtRatioL3
            // 
            this.comboCtRatioL3.FormattingEnabled = true;
            resources.ApplyResources(this.comboCtRatioL3, "comboCtRatioL3");
            this.comboCtRatioL3.Name = "comboCtRatioL3";
            this.comboCtRatioL3.SelectedIndexChanged += new System.EventHandler(this.comboCtRatioL3_SelectedIndexChanged);
            this.comboCtRatioL3.Leave += new System.EventHandler(this.comboCtRatioL3_Leave);
            this.comboCtRatioL3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboNum_KeyPress);
            this.comboCtRatioL3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboCtRatioL3_KeyDown);
            // 
            // comboCtRatioL2
            // 
            this.comboCtRatioL2.FormattingEnabled = true;
            resources.ApplyResources(this.comboCtRatioL2, "comboCtRatioL2");
            this.comboCtRatioL2.Name = "comboCtRatioL2";
            this.comboCtRatioL2.SelectedIndexChanged += new System.EventHandler(this.comboCtRatioL2_SelectedIndexChanged);
            this.comboCtRatioL2.Leave += new System.EventHandler(this.comboCtRatioL2_Leave);
            this.comboCtRatioL2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboNum_KeyPress);
            this.comboCtRatioL2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboCtRatioL2_KeyDown);
            // 
            // comboCtRatioL1
            // 
            this.comboCtRatioL1.FormattingEnabled = true;
            resources.ApplyResources(this.comboCtRatioL1, "comboCtRatioL1");
            this.comboCtRatioL1.Name = "comboCtRatioL1";
            this.comboCtRatioL1.SelectedIndexChanged += new System.EventHandler(this.comboCtRatioL1_SelectedIndexChanged);
            this.comboCtRatioL1.Leave += new System.EventHandler(this.comboCtRatioL1_Leave);
            this.comboCtRatioL1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboNum_KeyPress);
            this.comboCtRatioL1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboCtRatioL1_KeyDown);
            // 
            // lblCurrScaling
            // 
            resources.ApplyResources(this.lblCurrScaling, "lblCurrScaling");
            this.lblCurrScaling.Name = "lblCurrScaling";
            // 
            // groupVoltage
            // 
            this.groupVoltage.Controls.Add(this.chkVoltScalingL3);
            this.groupVoltage.Controls.Add(this.chkVoltScalingL2);
            this.groupVoltage.Controls.Add(this.chkVoltScalingL1);
            this.groupVoltage.Controls.Add(this.lblVoltScaleL3);
            this.groupVoltage.Controls.Add(this.lblVoltScaleL2);
            this.groupVoltage.Controls.Add(this.lblVoltScaleL1);
            this.groupVoltage.Controls.Add(this.lblVoltCf);
            this.groupVoltage.Controls.Add(this.lblPtRatio);
            this.groupVoltage.Controls.Add(this.comboVoltCfL3);
            this.groupVoltage.Controls.Add(this.comboVoltCfL2);
            this.groupVoltage.Controls.Add(this.comboVoltCfL1);
            this.groupVoltage.Controls.Add(this.comboPtRatioL3);
            this.groupVoltage.Controls.Add(this.comboPtRatioL2);
            this.groupVoltage.Controls.Add(this.comboPtRatioL1);
            this.groupVoltage.Controls.Add(this.lblVoltScaling);
            resources.ApplyResources(this.groupVoltage, "groupVoltage");
            this.groupVoltage.Name = "groupVoltage";
            this.groupVoltage.TabStop = false;
            // 
            // chkVoltScalingL3
            // 
            resources.ApplyResources(this.chkVoltScalingL3, "chkVoltScalingL3");
            this.chkVoltScalingL3.Name = "chkVoltScalingL3";
            this.chkVoltScalingL3.UseVisualStyleBackColor = true;
            this.chkVoltScalingL3.CheckedChanged += new System.EventHandler(this.chkVoltScaling_CheckedChanged);
            // 
            // chkVoltScalingL2
            // 
            resources.ApplyResources(this.chkVoltScalingL2, "chkVoltScalingL2");
            this.chkVoltScalingL2.Name = "chkVoltScalingL2";
            this.chkVoltScalingL2.UseVisualStyleBackColor = true;
            this.chkVoltScalingL2.CheckedChanged += new System.EventHandler(this.chkVoltScaling_CheckedChanged);
            // 
            // chkVoltScalingL1
            // 
            resources.ApplyResources(this.chkVoltScalingL1, "chkVoltScalingL1");
            this.chkVoltScalingL1.Name = "chkVoltScalingL1";
            this.chkVoltScalingL1.UseVisualStyleBackColor = true;
            this.chkVoltScalingL1.CheckedChanged += new System.EventHandler(this.chkVoltScaling_CheckedChanged);
            // 
            // lblVoltScaleL3
            // 
            resources.ApplyResources(this.lblVoltScaleL3, "lblVoltScaleL3");
            this.lblVoltScaleL3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblVoltScaleL3.Name = "lblVoltScaleL3";
            // 
            // lblVoltScaleL2
            // 
            resources.ApplyResources(this.lblVoltScaleL2, "lblVoltScaleL2");
            this.lblVoltScaleL2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblVoltScaleL2.Name = "lblVoltScaleL2";
            // 
            // lblVoltScaleL1
            // 
            resources.ApplyResources(this.lblVoltScaleL1, "lblVoltScaleL1");
            this.lblVoltScaleL1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblVoltScaleL1.Name = "lblVoltScaleL1";
            // 
            // lblVoltCf
            // 
            resources.ApplyResources(this.lblVoltCf, "lblVoltCf");
            this.lblVoltCf.Name = "lblVoltCf";
            // 
            // lblPtRatio
            // 
            resources.ApplyResources(this.lblPtRatio, "lblPtRatio");
            this.lblPtRatio.Name = "lblPtRatio";
            // 
            // comboVoltCfL3
            // 
            this.comboVoltCfL3.FormattingEnabled = true;
            resources.ApplyResources(this.comboVoltCfL3, "comboVoltCfL3");
            this.comboVoltCfL3.Name = "comboVoltCfL3";
            this.comboVoltCfL3.SelectedIndexChanged += new System.EventHandler(this.comboVoltCfL3_SelectedIndexChanged);
            this.comboVoltCfL3.Leave += new System.EventHandler(this.comboVoltCfL3_Leave);
            this.comboVoltCfL3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboNum_KeyPress);
            this.comboVoltCfL3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboVoltCfL3_KeyDown);
            // 
            // comboVoltCfL2
            // 
            this.comboVoltCfL2.FormattingEnabled = true;
            resources.ApplyResources(this.comboVoltCfL2, "comboVoltCfL2");
            this.comboVoltCfL2.Name = "comboVoltCfL2";
            this.comboVoltCfL2.SelectedIndexChanged += new System.EventHandler(this.comboVoltCfL2_SelectedIndexChanged);
            this.comboVoltCfL2.Leave += new System.EventHandler(this.comboVoltCfL2_Leave);
            this.comboVoltCfL2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboNum_KeyPress);
            this.comboVoltCfL2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboVoltCfL2_KeyDown);
            // 
            // comboVoltCfL1
            // 
            this.comboVoltCfL1.FormattingEnabled = true;
            resources.ApplyResources(this.comboVoltCfL1, "comboVoltCfL1");
            this.comboVoltCfL1.Name = "comboVoltCfL1";
            this.comboVoltCfL1.SelectedIndexChanged += new System.EventHandler(this.comboVoltCfL1_SelectedIndexChanged);
            this.comboVoltCfL1.Leave += new System.EventHandler(this.comboVoltCfL1_Leave);
            this.comboVoltCfL1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboNum_KeyPress);
            this.comboVoltCfL1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboVoltCfL1_KeyDown);
            // 
            // comboPtRatioL3
            // 
            this.comboPtRatioL3.FormattingEnabled = true;
            resources.ApplyResources(this.comboPtRatioL3, "comboPtRatioL3");
            this.comboPtRatioL3.Name = "comboPtRatioL3";
            this.comboPtRatioL3.SelectedIndexChanged += new System.EventHandler(this.comboPtRatioL3_SelectedIndexChanged);
            this.comboPtRatioL3.Leave += new System.EventHandler(this.comboPtRatioL3_Leave);
            this.comboPtRatioL3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboNum_KeyPress);
            this.comboPtRatioL3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboPtRatioL3_KeyDown);
            // 
            // comboPtRatioL2
            // 
            this.comboPtRatioL2.FormattingEnabled = true;
            resources.ApplyResources(this.comboPtRatioL2, "comboPtRatioL2");
            this.comboPtRatioL2.Name = "comboPtRatioL2";
            this.comboPtRatioL2.SelectedIndexChanged += new System.EventHandler(this.comboPtRatioL2_SelectedIndexChanged);
            this.comboPtRatioL2.Leave += new System.EventHandler(this.comboPtRatioL2_Leave);
            this.comboPtRatioL2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboNum_KeyPress);
            this.comboPtRatioL2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboPtRatioL2_KeyDown);
            // 
            // comboPtRatioL1
            // 
            this.comboPtRatioL1.FormattingEnabled = true;
            resources.ApplyResources(this.comboPtRatioL1, "comboPtRatioL1");
            this.comboPtRatioL1.Name = "comboPtRatioL1";
            this.comboPtRatioL1.SelectedIndexChanged += new System.EventHandler(this.comboPtRatioL1_SelectedIndexChanged);
            this.comboPtRatioL1.Leave += new System.EventHandler(this.comboPtRatioL1_Leave);
            this.comboPtRatioL1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboNum_KeyPress);
            this.comboPtRatioL1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboPtRatioL1_KeyDown);
            // 
            // lblVoltScaling
            // 
            resources.ApplyResources(this.lblVoltScaling, "lblVoltScaling");
            this.lblVoltScaling.Name = "lblVoltScaling";
            // 
            // timerGetTesting
            // 
            this.timerGetTesting.Interval = 1000;
            this.timerGetTesting.Tick += new System.EventHandler(this.timerGetTesting_Tick);
            // 
            // FormScaling
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupScalingSetting);
            this.Controls.Add(this.groupInputSetting);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormScaling";
            this.Load += new System.EventHandler(this.FormScaling_Load);
            this.Activated += new System.EventHandler(this.FormScaling_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormScaling_FormClosed);
            this.Leave += new System.EventHandler(this.FormScaling_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormScaling_FormClosing);
            this.groupInputSetting.ResumeLayout(false);
            this.groupInputSetting.PerformLayout();
            this.groupInputTermL3.ResumeLayout(false);
            this.groupInputTermL3.PerformLayout();
            this.groupInputTermL2.ResumeLayout(false);
            this.groupInputTermL2.PerformLayout();
            this.groupInputTermL1.ResumeLayout(false);
            this.groupInputTermL1.PerformLayout();
            this.groupScalingSetting.ResumeLayout(false);
            this.groupCurrent.ResumeLayout(false);
            this.groupCurrent.PerformLayout();
            this.groupVoltage.ResumeLayout(false);
            this.groupVoltage.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupScalingSetting;
        private System.Windows.Forms.Label lblInputSettingL1;
        private System.Windows.Forms.Label lblVoltScaling;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblInputSettingL3;
        private System.Windows.Forms.Label lblInputSettingL2;
        private System.Windows.Forms.GroupBox groupCurrent;
        private System.Windows.Forms.GroupBox groupVoltage;
        private System.Windows.Forms.Label lblExtCsRatio;
        private System.Windows.Forms.Label lblCurrScaleL3;
        private System.Windows.Forms.Label lblCurrScaleL2;
        private System.Windows.Forms.Label lblCurrScaleL1;
        private System.Windows.Forms.Label lblCurrCf;
        private System.Windows.Forms.Label lblCtRatio;
        private System.Windows.Forms.Label lblCurrScaling;
        private System.Windows.Forms.Label lblVoltScaleL3;
        private System.Windows.Forms.Label lblVoltScaleL2;
        private System.Windows.Forms.Label lblVoltScaleL1;
        private System.Windows.Forms.Label lblVoltCf;
        private System.Windows.Forms.Label lblPtRatio;
        public System.Windows.Forms.GroupBox groupInputSetting;
        public System.Windows.Forms.ComboBox comboViPhaseAdjL3;
        public System.Windows.Forms.ComboBox comboViPhaseAdjL2;
        public System.Windows.Forms.ComboBox comboViPhaseAdjL1;
        public System.Windows.Forms.GroupBox groupInputTermL3;
        public System.Windows.Forms.GroupBox groupInputTermL2;
        public System.Windows.Forms.GroupBox groupInputTermL1;
        public System.Windows.Forms.RadioButton radioBncL1;
        public System.Windows.Forms.RadioButton radioSencerL1;
        public System.Windows.Forms.RadioButton radioShuntL1;
        public System.Windows.Forms.RadioButton radioBncL3;
        public System.Windows.Forms.RadioButton radioSencerL3;
        public System.Windows.Forms.RadioButton radioShuntL3;
        public System.Windows.Forms.RadioButton radioBncL2;
        public System.Windows.Forms.RadioButton radioSencerL2;
        public System.Windows.Forms.RadioButton radioShuntL2;
        public System.Windows.Forms.ComboBox comboPtRatioL3;
        public System.Windows.Forms.ComboBox comboPtRatioL2;
        public System.Windows.Forms.ComboBox comboPtRatioL1;
        public System.Windows.Forms.ComboBox comboExtCsRatioL3;
        public System.Windows.Forms.ComboBox comboExtCsRatioL2;
        public System.Windows.Forms.ComboBox comboExtCsRatioL1;
        public System.Windows.Forms.ComboBox comboCurrCfL3;
        public System.Windows.Forms.ComboBox comboCurrCfL2;
        public System.Windows.Forms.ComboBox comboCurrCfL1;
        public System.Windows.Forms.ComboBox comboCtRatioL3;
        public System.Windows.Forms.ComboBox comboCtRatioL2;
        public System.Windows.Forms.ComboBox comboCtRatioL1;
        public System.Windows.Forms.ComboBox comboVoltCfL3;
        public System.Windows.Forms.ComboBox comboVoltCfL2;
        public System.Windows.Forms.ComboBox comboVoltCfL1;
        public System.Windows.Forms.CheckBox chkCurrScalingL3;
        public System.Windows.Forms.CheckBox chkCurrScalingL2;
        public System.Windows.Forms.CheckBox chkCurrScalingL1;
        public System.Windows.Forms.CheckBox chkVoltScalingL3;
        public System.Windows.Forms.CheckBox chkVoltScalingL2;
        public System.Windows.Forms.CheckBox chkVoltScalingL1;
        private System.Windows.Forms.Timer timerGetTesting;
    }
}
