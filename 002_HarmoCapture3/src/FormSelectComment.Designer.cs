using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HarmoCapture3
{
    partial class FormSelectComment
    {
        private IContainer components;
        private GroupBox grpReadFromFile;
        private GroupBox grpReplaceComment;
        public RadioButton radioReadFromFile;
        private Label lblFileNameTitle;
        private Label lblType1Title;
        private Label lblModelName1;
        private Label lblModelName1Title;
        private Label lblMemo1;
        private Label lblMemo1Title;
        private Label lblFileName;
        private Label lblClimaticCondition1;
        private Label lblClimaticCondition1Title;
        private Label lblOperatingMode1;
        private Label lblOperatingMode1Title;
        private Label lblTestEngineer1;
        private Label lblTestEngineer1Title;
        private Label lblCompany1;
        private Label lblCompany1Title;
        private Label lblTobs1;
        private Label lblTobs1Title;
        private Label lblSerialNo1;
        private Label lblSerialNo1Title;
        private Label lblType1;
        private Label labelFileRefImpeVal;
        private Label labelFileRefImpedance;
        private Label lblFileSupplySource;
        private Label lblSupplySource1Title;
        private Panel panel1;
        private Panel panel2;
        private Label lblRefImpedance2;
        private Label lblRefImpedance2Title;
        private Label lblSupplySource2;
        private Label lblSupplySource2Title;
        private Label lblClimaticCondition2;
        private Label lblClimaticCondition2Title;
        private Label lblOperatingMode2;
        private Label lblOperatingMode2Title;
        private Label lblTestEngineer2;
        private Label lblTestEngineer2Title;
        private Label lblCompany2;
        private Label lblCompany2Title;
        private Label lblTobs2;
        private Label lblTobs2Title;
        private Label lblSerialNo2;
        private Label lblSerialNo2Title;
        private Label lblType2;
        private Label lblType2Title;
        private Label lblModelName2;
        private Label lblModelName2Title;
        private Label lblMemo2;
        private Label lblMemo2Title;
        private Button btnOK;
        private Label lblMeasTechAlias1;
        private Label lblMeasTechAlias1Title;
        private Label lblFileRefImpedance;
        private Label lblLimitStdAlias1Title;
        private Label lblMeasTechAlias2;
        private Label lblMeasTechAlias2Title;
        private Label lblLimitStdAlias2;
        private Label lblLimitStdAlias2Title;
        private Button btnCancel;
        private CheckBox chkUseAliasStd;
        private RadioButton radioReplaceAlias;
        private RadioButton radioReadFileAlias;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private CheckBox chkPrintRefStd;
        private GroupBox groupUseAliasStd;
        public RadioButton radioReplaceComment;
        private Label labelPhase;
        private ImageList imageButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelectComment));
            this.grpReadFromFile = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelFileRefImpeVal = new System.Windows.Forms.Label();
            this.labelPhase = new System.Windows.Forms.Label();
            this.labelFileRefImpedance = new System.Windows.Forms.Label();
            this.lblFileSupplySource = new System.Windows.Forms.Label();
            this.lblSupplySource1Title = new System.Windows.Forms.Label();
            this.lblClimaticCondition1 = new System.Windows.Forms.Label();
            this.lblClimaticCondition1Title = new System.Windows.Forms.Label();
            this.lblOperatingMode1 = new System.Windows.Forms.Label();
            this.lblOperatingMode1Title = new System.Windows.Forms.Label();
            this.lblTestEngineer1 = new System.Windows.Forms.Label();
            this.lblTestEngineer1Title = new System.Windows.Forms.Label();
            this.lblCompany1 = new System.Windows.Forms.Label();
            this.lblCompany1Title = new System.Windows.Forms.Label();
            this.lblTobs1 = new System.Windows.Forms.Label();
            this.lblTobs1Title = new System.Windows.Forms.Label();
            this.lblSerialNo1 = new System.Windows.Forms.Label();
            this.lblSerialNo1Title = new System.Windows.Forms.Label();
            this.lblType1 = new System.Windows.Forms.Label();
            this.lblType1Title = new System.Windows.Forms.Label();
            this.lblModelName1 = new System.Windows.Forms.Label();
            this.lblModelName1Title = new System.Windows.Forms.Label();
            this.lblMemo1 = new System.Windows.Forms.Label();
            this.lblMemo1Title = new System.Windows.Forms.Label();
            this.grpReplaceComment = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblRefImpedance2 = new System.Windows.Forms.Label();
            this.lblRefImpedance2Title = new System.Windows.Forms.Label();
            this.lblSupplySource2 = new System.Windows.Forms.Label();
            this.lblSupplySource2Title = new System.Windows.Forms.Label();
            this.lblClimaticCondition2 = new System.Windows.Forms.Label();
            this.lblClimaticCondition2Title = new System.Windows.Forms.Label();
            this.lblOperatingMode2 = new System.Windows.Forms.Label();
            this.lblOperatingMode2Title = new System.Windows.Forms.Label();
            this.lblTestEngineer2 = new System.Windows.Forms.Label();
            this.lblTestEngineer2Title = new System.Windows.Forms.Label();
            this.lblCompany2 = new System.Windows.Forms.Label();
            this.lblCompany2Title = new System.Windows.Forms.Label();
            this.lblTobs2 = new System.Windows.Forms.Label();
            this.lblTobs2Title = new System.Windows.Forms.Label();
            this.lblSerialNo2 = new System.Windows.Forms.Label();
            this.lblSerialNo2Title = new System.Windows.Forms.Label();
            this.lblType2 = new System.Windows.Forms.Label();
            this.lblType2Title = new System.Windows.Forms.Label();
            this.lblModelName2 = new System.Windows.Forms.Label();
            this.lblModelName2Title = new System.Windows.Forms.Label();
            this.lblMemo2 = new System.Windows.Forms.Label();
            this.lblMemo2Title = new System.Windows.Forms.Label();
            this.lblMeasTechAlias2 = new System.Windows.Forms.Label();
            this.lblMeasTechAlias2Title = new System.Windows.Forms.Label();
            this.lblLimitStdAlias2 = new System.Windows.Forms.Label();
            this.lblLimitStdAlias2Title = new System.Windows.Forms.Label();
            this.radioReadFromFile = new System.Windows.Forms.RadioButton();
            this.radioReplaceComment = new System.Windows.Forms.RadioButton();
            this.lblFileNameTitle = new System.Windows.Forms.Label();
            this.lblFileName = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.imageButton = new System.Windows.Forms.ImageList(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.chkUseAliasStd = new System.Windows.Forms.CheckBox();
            this.radioReadFileAlias = new System.Windows.Forms.RadioButton();
            this.radioReplaceAlias = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblLimitStdAlias1Title = new System.Windows.Forms.Label();
            this.lblMeasTechAlias1 = new System.Windows.Forms.Label();
            this.lblFileRefImpedance = new System.Windows.Forms.Label();
            this.lblMeasTechAlias1Title = new System.Windows.Forms.Label();
            this.chkPrintRefStd = new System.Windows.Forms.CheckBox();
            this.groupUseAliasStd = new System.Windows.Forms.GroupBox();
            this.grpReadFromFile.SuspendLayout();
            this.grpReplaceComment.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupUseAliasStd.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpReadFromFile
            // 
            this.grpReadFromFile.AccessibleDescription = null;
            this.grpReadFromFile.AccessibleName = null;
            resources.ApplyResources(this.grpReadFromFile, "grpReadFromFile");
            this.grpReadFromFile.BackgroundImage = null;
            this.grpReadFromFile.Controls.Add(this.panel1);
            this.grpReadFromFile.Controls.Add(this.labelFileRefImpeVal);
            this.grpReadFromFile.Controls.Add(this.labelPhase);
            this.grpReadFromFile.Controls.Add(this.labelFileRefImpedance);
            this.grpReadFromFile.Controls.Add(this.lblFileSupplySource);
            this.grpReadFromFile.Controls.Add(this.lblSupplySource1Title);
            this.grpReadFromFile.Controls.Add(this.lblClimaticCondition1);
            this.grpReadFromFile.Controls.Add(this.lblClimaticCondition1Title);
            this.grpReadFromFile.Controls.Add(this.lblOperatingMode1);
            this.grpReadFromFile.Controls.Add(this.lblOperatingMode1Title);
            this.grpReadFromFile.Controls.Add(this.lblTestEngineer1);
            this.grpReadFromFile.Controls.Add(this.lblTestEngineer1Title);
            this.grpReadFromFile.Controls.Add(this.lblCompany1);
            this.grpReadFromFile.Controls.Add(this.lblCompany1Title);
            this.grpReadFromFile.Controls.Add(this.lblTobs1);
            this.grpReadFromFile.Controls.Add(this.lblTobs1Title);
            this.grpReadFromFile.Controls.Add(this.lblSerialNo1);
            this.grpReadFromFile.Controls.Add(this.lblSerialNo1Title);
            this.grpReadFromFile.Controls.Add(this.lblType1);
            this.grpReadFromFile.Controls.Add(this.lblType1Title);
            this.grpReadFromFile.Controls.Add(this.lblModelName1);
            this.grpReadFromFile.Controls.Add(this.lblModelName1Title);
            this.grpReadFromFile.Controls.Add(this.lblMemo1);
            this.grpReadFromFile.Controls.Add(this.lblMemo1Title);
            this.grpReadFromFile.Font = null;
            this.grpReadFromFile.Name = "grpReadFromFile";
            this.grpReadFromFile.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // labelFileRefImpeVal
            // 
            this.labelFileRefImpeVal.AccessibleDescription = null;
            this.labelFileRefImpeVal.AccessibleName = null;
            resources.ApplyResources(this.labelFileRefImpeVal, "labelFileRefImpeVal");
            this.labelFileRefImpeVal.Font = null;
            this.labelFileRefImpeVal.Name = "labelFileRefImpeVal";
            // 
            // labelPhase
            // 
            this.labelPhase.AccessibleDescription = null;
            this.labelPhase.AccessibleName = null;
            resources.ApplyResources(this.labelPhase, "labelPhase");
            this.labelPhase.Font = null;
            this.labelPhase.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelPhase.Name = "labelPhase";
            // 
            // labelFileRefImpedance
            // 
            this.labelFileRefImpedance.AccessibleDescription = null;
            this.labelFileRefImpedance.AccessibleName = null;
            resources.ApplyResources(this.labelFileRefImpedance, "labelFileRefImpedance");
            this.labelFileRefImpedance.Font = null;
            this.labelFileRefImpedance.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelFileRefImpedance.Name = "labelFileRefImpedance";
            // 
            // lblFileSupplySource
            // 
            this.lblFileSupplySource.AccessibleDescription = null;
            this.lblFileSupplySource.AccessibleName = null;
            resources.ApplyResources(this.lblFileSupplySource, "lblFileSupplySource");
            this.lblFileSupplySource.Font = null;
            this.lblFileSupplySource.Name = "lblFileSupplySource";
            // 
            // lblSupplySource1Title
            // 
            this.lblSupplySource1Title.AccessibleDescription = null;
            this.lblSupplySource1Title.AccessibleName = null;
            resources.ApplyResources(this.lblSupplySource1Title, "lblSupplySource1Title");
            this.lblSupplySource1Title.Font = null;
            this.lblSupplySource1Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblSupplySource1Title.Name = "lblSupplySource1Title";
            // 
            // lblClimaticCondition1
            // 
            this.lblClimaticCondition1.AccessibleDescription = null;
            this.lblClimaticCondition1.AccessibleName = null;
            resources.ApplyResources(this.lblClimaticCondition1, "lblClimaticCondition1");
            this.lblClimaticCondition1.Font = null;
            this.lblClimaticCondition1.Name = "lblClimaticCondition1";
            // 
            // lblClimaticCondition1Title
            // 
            this.lblClimaticCondition1Title.AccessibleDescription = null;
            this.lblClimaticCondition1Title.AccessibleName = null;
            resources.ApplyResources(this.lblClimaticCondition1Title, "lblClimaticCondition1Title");
            this.lblClimaticCondition1Title.Font = null;
            this.lblClimaticCondition1Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblClimaticCondition1Title.Name = "lblClimaticCondition1Title";
            // 
            // lblOperatingMode1
            // 
            this.lblOperatingMode1.AccessibleDescription = null;
            this.lblOperatingMode1.AccessibleName = null;
            resources.ApplyResources(this.lblOperatingMode1, "lblOperatingMode1");
            this.lblOperatingMode1.Font = null;
            this.lblOperatingMode1.Name = "lblOperatingMode1";
            // 
            // lblOperatingMode1Title
            // 
            this.lblOperatingMode1Title.AccessibleDescription = null;
            this.lblOperatingMode1Title.AccessibleName = null;
            resources.ApplyResources(this.lblOperatingMode1Title, "lblOperatingMode1Title");
            this.lblOperatingMode1Title.Font = null;
            this.lblOperatingMode1Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblOperatingMode1Title.Name = "lblOperatingMode1Title";
            // 
            // lblTestEngineer1
            // 
            this.lblTestEngineer1.AccessibleDescription = null;
            this.lblTestEngineer1.AccessibleName = null;
            resources.ApplyResources(this.lblTestEngineer1, "lblTestEngineer1");
            this.lblTestEngineer1.Font = null;
            this.lblTestEngineer1.Name = "lblTestEngineer1";
            // 
            // lblTestEngineer1Title
            // 
            this.lblTestEngineer1Title.AccessibleDescription = null;
            this.lblTestEngineer1Title.AccessibleName = null;
            resources.ApplyResources(this.lblTestEngineer1Title, "lblTestEngineer1Title");
            this.lblTestEngineer1Title.Font = null;
            this.lblTestEngineer1Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTestEngineer1Title.Name = "lblTestEngineer1Title";
            // 
            // lblCompany1
            // 
            this.lblCompany1.AccessibleDescription = null;
            this.lblCompany1.AccessibleName = null;
            resources.ApplyResources(this.lblCompany1, "lblCompany1");
            this.lblCompany1.Font = null;
            this.lblCompany1.Name = "lblCompany1";
            // 
            // lblCompany1Title
            // 
            this.lblCompany1Title.AccessibleDescription = null;
            this.lblCompany1Title.AccessibleName = null;
            resources.ApplyResources(this.lblCompany1Title, "lblCompany1Title");
            this.lblCompany1Title.Font = null;
            this.lblCompany1Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblCompany1Title.Name = "lblCompany1Title";
            // 
            // lblTobs1
            // 
            this.lblTobs1.AccessibleDescription = null;
            this.lblTobs1.AccessibleName = null;
            resources.ApplyResources(this.lblTobs1, "lblTobs1");
            this.lblTobs1.Font = null;
            this.lblTobs1.Name = "lblTobs1";
            // 
            // lblTobs1Title
            // 
            this.lblTobs1Title.AccessibleDescription = null;
            this.lblTobs1Title.AccessibleName = null;
            resources.ApplyResources(this.lblTobs1Title, "lblTobs1Title");
            this.lblTobs1Title.Font = null;
            this.lblTobs1Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTobs1Title.Name = "lblTobs1Title";
            // 
            // lblSerialNo1
            // 
            this.lblSerialNo1.AccessibleDescription = null;
            this.lblSerialNo1.AccessibleName = null;
            resources.ApplyResources(this.lblSerialNo1, "lblSerialNo1");
            this.lblSerialNo1.Font = null;
            this.lblSerialNo1.Name = "lblSerialNo1";
            // 
            // lblSerialNo1Title
            // 
            this.lblSerialNo1Title.AccessibleDescription = null;
            this.lblSerialNo1Title.AccessibleName = null;
            resources.ApplyResources(this.lblSerialNo1Title, "lblSerialNo1Title");
            this.lblSerialNo1Title.Font = null;
            this.lblSerialNo1Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblSerialNo1Title.Name = "lblSerialNo1Title";
            // 
            // lblType1
            // 
            this.lblType1.AccessibleDescription = null;
            this.lblType1.AccessibleName = null;
            resources.ApplyResources(this.lblType1, "lblType1");
            this.lblType1.Font = null;
            this.lblType1.Name = "lblType1";
            // 
            // lblType1Title
            // 
            this.lblType1Title.AccessibleDescription = null;
            this.lblType1Title.AccessibleName = null;
            resources.ApplyResources(this.lblType1Title, "lblType1Title");
            this.lblType1Title.Font = null;
            this.lblType1Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblType1Title.Name = "lblType1Title";
            // 
            // lblModelName1
            // 
            this.lblModelName1.AccessibleDescription = null;
            this.lblModelName1.AccessibleName = null;
            resources.ApplyResources(this.lblModelName1, "lblModelName1");
            this.lblModelName1.Font = null;
            this.lblModelName1.Name = "lblModelName1";
            // 
            // lblModelName1Title
            // 
            this.lblModelName1Title.AccessibleDescription = null;
            this.lblModelName1Title.AccessibleName = null;
            resources.ApplyResources(this.lblModelName1Title, "lblModelName1Title");
            this.lblModelName1Title.Font = null;
            this.lblModelName1Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblModelName1Title.Name = "lblModelName1Title";
            // 
            // lblMemo1
            // 
            this.lblMemo1.AccessibleDescription = null;
            this.lblMemo1.AccessibleName = null;
            resources.ApplyResources(this.lblMemo1, "lblMemo1");
            this.lblMemo1.Font = null;
            this.lblMemo1.Name = "lblMemo1";
            // 
            // lblMemo1Title
            // 
            this.lblMemo1Title.AccessibleDescription = null;
            this.lblMemo1Title.AccessibleName = null;
            resources.ApplyResources(this.lblMemo1Title, "lblMemo1Title");
            this.lblMemo1Title.Font = null;
            this.lblMemo1Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblMemo1Title.Name = "lblMemo1Title";
            // 
            // grpReplaceComment
            // 
            this.grpReplaceComment.AccessibleDescription = null;
            this.grpReplaceComment.AccessibleName = null;
            resources.ApplyResources(this.grpReplaceComment, "grpReplaceComment");
            this.grpReplaceComment.BackgroundImage = null;
            this.grpReplaceComment.Controls.Add(this.panel2);
            this.grpReplaceComment.Controls.Add(this.lblRefImpedance2);
            this.grpReplaceComment.Controls.Add(this.lblRefImpedance2Title);
            this.grpReplaceComment.Controls.Add(this.lblSupplySource2);
            this.grpReplaceComment.Controls.Add(this.lblSupplySource2Title);
            this.grpReplaceComment.Controls.Add(this.lblClimaticCondition2);
            this.grpReplaceComment.Controls.Add(this.lblClimaticCondition2Title);
            this.grpReplaceComment.Controls.Add(this.lblOperatingMode2);
            this.grpReplaceComment.Controls.Add(this.lblOperatingMode2Title);
            this.grpReplaceComment.Controls.Add(this.lblTestEngineer2);
            this.grpReplaceComment.Controls.Add(this.lblTestEngineer2Title);
            this.grpReplaceComment.Controls.Add(this.lblCompany2);
            this.grpReplaceComment.Controls.Add(this.lblCompany2Title);
            this.grpReplaceComment.Controls.Add(this.lblTobs2);
            this.grpReplaceComment.Controls.Add(this.lblTobs2Title);
            this.grpReplaceComment.Controls.Add(this.lblSerialNo2);
            this.grpReplaceComment.Controls.Add(this.lblSerialNo2Title);
            this.grpReplaceComment.Controls.Add(this.lblType2);
            this.grpReplaceComment.Controls.Add(this.lblType2Title);
            this.grpReplaceComment.Controls.Add(this.lblModelName2);
            this.grpReplaceComment.Controls.Add(this.lblModelName2Title);
            this.grpReplaceComment.Controls.Add(this.lblMemo2);
            this.grpReplaceComment.Controls.Add(this.lblMemo2Title);
            this.grpReplaceComment.Font = null;
            this.grpReplaceComment.Name = "grpReplaceComment";
            this.grpReplaceComment.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = null;
            this.panel2.AccessibleName = null;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackgroundImage = null;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Font = null;
            this.panel2.Name = "panel2";
            // 
            // lblRefImpedance2
            // 
            this.lblRefImpedance2.AccessibleDescription = null;
            this.lblRefImpedance2.AccessibleName = null;
            resources.ApplyResources(this.lblRefImpedance2, "lblRefImpedance2");
            this.lblRefImpedance2.Font = null;
            this.lblRefImpedance2.Name = "lblRefImpedance2";
            // 
            // lblRefImpedance2Title
            // 
            this.lblRefImpedance2Title.AccessibleDescription = null;
            this.lblRefImpedance2Title.AccessibleName = null;
            resources.ApplyResources(this.lblRefImpedance2Title, "lblRefImpedance2Title");
            this.lblRefImpedance2Title.Font = null;
            this.lblRefImpedance2Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblRefImpedance2Title.Name = "lblRefImpedance2Title";
            // 
            // lblSupplySource2
            // 
            this.lblSupplySource2.AccessibleDescription = null;
            this.lblSupplySource2.AccessibleName = null;
            resources.ApplyResources(this.lblSupplySource2, "lblSupplySource2");
            this.lblSupplySource2.Font = null;
            this.lblSupplySource2.Name = "lblSupplySource2";
            // 
            // lblSupplySource2Title
            // 
            this.lblSupplySource2Title.AccessibleDescription = null;
            this.lblSupplySource2Title.AccessibleName = null;
            resources.ApplyResources(this.lblSupplySource2Title, "lblSupplySource2Title");
            this.lblSupplySource2Title.Font = null;
            this.lblSupplySource2Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblSupplySource2Title.Name = "lblSupplySource2Title";
            // 
            // lblClimaticCondition2
            // 
            this.lblClimaticCondition2.AccessibleDescription = null;
            this.lblClimaticCondition2.AccessibleName = null;
            resources.ApplyResources(this.lblClimaticCondition2, "lblClimaticCondition2");
            this.lblClimaticCondition2.Font = null;
            this.lblClimaticCondition2.Name = "lblClimaticCondition2";
            // 
            // lblClimaticCondition2Title
            // 
            this.lblClimaticCondition2Title.AccessibleDescription = null;
            this.lblClimaticCondition2Title.AccessibleName = null;
            resources.ApplyResources(this.lblClimaticCondition2Title, "lblClimaticCondition2Title");
            this.lblClimaticCondition2Title.Font = null;
            this.lblClimaticCondition2Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblClimaticCondition2Title.Name = "lblClimaticCondition2Title";
            // 
            // lblOperatingMode2
            // 
            this.lblOperatingMode2.AccessibleDescription = null;
            this.lblOperatingMode2.AccessibleName = null;
            resources.ApplyResources(this.lblOperatingMode2, "lblOperatingMode2");
            this.lblOperatingMode2.Font = null;
            this.lblOperatingMode2.Name = "lblOperatingMode2";
            // 
            // lblOperatingMode2Title
            // 
            this.lblOperatingMode2Title.AccessibleDescription = null;
            this.lblOperatingMode2Title.AccessibleName = null;
            resources.ApplyResources(this.lblOperatingMode2Title, "lblOperatingMode2Title");
            this.lblOperatingMode2Title.Font = null;
            this.lblOperatingMode2Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblOperatingMode2Title.Name = "lblOperatingMode2Title";
            // 
            // lblTestEngineer2
            // 
            this.lblTestEngineer2.AccessibleDescription = null;
            this.lblTestEngineer2.AccessibleName = null;
            resources.ApplyResources(this.lblTestEngineer2, "lblTestEngineer2");
            this.lblTestEngineer2.Font = null;
            this.lblTestEngineer2.Name = "lblTestEngineer2";
            // 
            // lblTestEngineer2Title
            // 
            this.lblTestEngineer2Title.AccessibleDescription = null;
            this.lblTestEngineer2Title.AccessibleName = null;
            resources.ApplyResources(this.lblTestEngineer2Title, "lblTestEngineer2Title");
            this.lblTestEngineer2Title.Font = null;
            this.lblTestEngineer2Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTestEngineer2Title.Name = "lblTestEngineer2Title";
            // 
            // lblCompany2
            // 
            this.lblCompany2.AccessibleDescription = null;
            this.lblCompany2.AccessibleName = null;
            resources.ApplyResources(this.lblCompany2, "lblCompany2");
            this.lblCompany2.Font = null;
            this.lblCompany2.Name = "lblCompany2";
            // 
            // lblCompany2Title
            // 
            this.lblCompany2Title.AccessibleDescription = null;
            this.lblCompany2Title.AccessibleName = null;
            resources.ApplyResources(this.lblCompany2Title, "lblCompany2Title");
            this.lblCompany2Title.Font = null;
            this.lblCompany2Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblCompany2Title.Name = "lblCompany2Title";
            // 
            // lblTobs2
            // 
            this.lblTobs2.AccessibleDescription = null;
            this.lblTobs2.AccessibleName = null;
            resources.ApplyResources(this.lblTobs2, "lblTobs2");
            this.lblTobs2.Font = null;
            this.lblTobs2.Name = "lblTobs2";
            // 
            // lblTobs2Title
            // 
            this.lblTobs2Title.AccessibleDescription = null;
            this.lblTobs2Title.AccessibleName = null;
            resources.ApplyResources(this.lblTobs2Title, "lblTobs2Title");
            this.lblTobs2Title.Font = null;
            this.lblTobs2Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTobs2Title.Name = "lblTobs2Title";
            // 
            // lblSerialNo2
            // 
            this.lblSerialNo2.AccessibleDescription = null;
            this.lblSerialNo2.AccessibleName = null;
            resources.ApplyResources(this.lblSerialNo2, "lblSerialNo2");
            this.lblSerialNo2.Font = null;
            this.lblSerialNo2.Name = "lblSerialNo2";
            // 
            // lblSerialNo2Title
            // 
            this.lblSerialNo2Title.AccessibleDescription = null;
            this.lblSerialNo2Title.AccessibleName = null;
            resources.ApplyResources(this.lblSerialNo2Title, "lblSerialNo2Title");
            this.lblSerialNo2Title.Font = null;
            this.lblSerialNo2Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblSerialNo2Title.Name = "lblSerialNo2Title";
            // 
            // lblType2
            // 
            this.lblType2.AccessibleDescription = null;
            this.lblType2.AccessibleName = null;
            resources.ApplyResources(this.lblType2, "lblType2");
            this.lblType2.Font = null;
            this.lblType2.Name = "lblType2";
            // 
            // lblType2Title
            // 
            this.lblType2Title.AccessibleDescription = null;
            this.lblType2Title.AccessibleName = null;
            resources.ApplyResources(this.lblType2Title, "lblType2Title");
            this.lblType2Title.Font = null;
            this.lblType2Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblType2Title.Name = "lblType2Title";
            // 
            // lblModelName2
            // 
            this.lblModelName2.AccessibleDescription = null;
            this.lblModelName2.AccessibleName = null;
            resources.ApplyResources(this.lblModelName2, "lblModelName2");
            this.lblModelName2.Font = null;
            this.lblModelName2.Name = "lblModelName2";
            // 
            // lblModelName2Title
            // 
            this.lblModelName2Title.AccessibleDescription = null;
            this.lblModelName2Title.AccessibleName = null;
            resources.ApplyResources(this.lblModelName2Title, "lblModelName2Title");
            this.lblModelName2Title.Font = null;
            this.lblModelName2Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblModelName2Title.Name = "lblModelName2Title";
            // 
            // lblMemo2
            // 
            this.lblMemo2.AccessibleDescription = null;
            this.lblMemo2.AccessibleName = null;
            resources.ApplyResources(this.lblMemo2, "lblMemo2");
            this.lblMemo2.Font = null;
            this.lblMemo2.Name = "lblMemo2";
            // 
            // lblMemo2Title
            // 
            this.lblMemo2Title.AccessibleDescription = null;
            this.lblMemo2Title.AccessibleName = null;
            resources.ApplyResources(this.lblMemo2Title, "lblMemo2Title");
            this.lblMemo2Title.Font = null;
            this.lblMemo2Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblMemo2Title.Name = "lblMemo2Title";
            // 
            // lblMeasTechAlias2
            // 
            this.lblMeasTechAlias2.AccessibleDescription = null;
            this.lblMeasTechAlias2.AccessibleName = null;
            resources.ApplyResources(this.lblMeasTechAlias2, "lblMeasTechAlias2");
            this.lblMeasTechAlias2.Font = null;
            this.lblMeasTechAlias2.Name = "lblMeasTechAlias2";
            // 
            // lblMeasTechAlias2Title
            // 
            this.lblMeasTechAlias2Title.AccessibleDescription = null;
            this.lblMeasTechAlias2Title.AccessibleName = null;
            resources.ApplyResources(this.lblMeasTechAlias2Title, "lblMeasTechAlias2Title");
            this.lblMeasTechAlias2Title.Font = null;
            this.lblMeasTechAlias2Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblMeasTechAlias2Title.Name = "lblMeasTechAlias2Title";
            // 
            // lblLimitStdAlias2
            // 
            this.lblLimitStdAlias2.AccessibleDescription = null;
            this.lblLimitStdAlias2.AccessibleName = null;
            resources.ApplyResources(this.lblLimitStdAlias2, "lblLimitStdAlias2");
            this.lblLimitStdAlias2.Font = null;
            this.lblLimitStdAlias2.Name = "lblLimitStdAlias2";
            // 
            // lblLimitStdAlias2Title
            // 
            this.lblLimitStdAlias2Title.AccessibleDescription = null;
            this.lblLimitStdAlias2Title.AccessibleName = null;
            resources.ApplyResources(this.lblLimitStdAlias2Title, "lblLimitStdAlias2Title");
            this.lblLimitStdAlias2Title.Font = null;
            this.lblLimitStdAlias2Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblLimitStdAlias2Title.Name = "lblLimitStdAlias2Title";
            // 
            // radioReadFromFile
            // 
            this.radioReadFromFile.AccessibleDescription = null;
            this.radioReadFromFile.AccessibleName = null;
            resources.ApplyResources(this.radioReadFromFile, "radioReadFromFile");
            this.radioReadFromFile.BackgroundImage = null;
            this.radioReadFromFile.Checked = true;
            this.radioReadFromFile.Font = null;
            this.radioReadFromFile.ForeColor = System.Drawing.Color.RoyalBlue;
            this.radioReadFromFile.Name = "radioReadFromFile";
            this.radioReadFromFile.TabStop = true;
            this.radioReadFromFile.UseVisualStyleBackColor = true;
            this.radioReadFromFile.CheckedChanged += new System.EventHandler(this.radioSelectComment_CheckedChanged);
            // 
            // radioReplaceComment
            // 
            this.radioReplaceComment.AccessibleDescription = null;
            this.radioReplaceComment.AccessibleName = null;
            resources.ApplyResources(this.radioReplaceComment, "radioReplaceComment");
            this.radioReplaceComment.BackgroundImage = null;
            this.radioReplaceComment.Font = null;
            this.radioReplaceComment.ForeColor = System.Drawing.Color.RoyalBlue;
            this.radioReplaceComment.Name = "radioReplaceComment";
            this.radioReplaceComment.UseVisualStyleBackColor = true;
            this.radioReplaceComment.CheckedChanged += new System.EventHandler(this.radioSelectComment_CheckedChanged);
            // 
            // lblFileNameTitle
            // 
            this.lblFileNameTitle.AccessibleDescription = null;
            this.lblFileNameTitle.AccessibleName = null;
            resources.ApplyResources(this.lblFileNameTitle, "lblFileNameTitle");
            this.lblFileNameTitle.Font = null;
            this.lblFileNameTitle.Name = "lblFileNameTitle";
            // 
            // lblFileName
            // 
            this.lblFileName.AccessibleDescription = null;
            this.lblFileName.AccessibleName = null;
            resources.ApplyResources(this.lblFileName, "lblFileName");
            this.lblFileName.Font = null;
            this.lblFileName.Name = "lblFileName";
            // 
            // btnOK
            // 
            this.btnOK.AccessibleDescription = null;
            this.btnOK.AccessibleName = null;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackgroundImage = null;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = null;
            this.btnOK.ImageList = this.imageButton;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // imageButton
            // 
            this.imageButton.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageButton.ImageStream")));
            this.imageButton.TransparentColor = System.Drawing.Color.Magenta;
            this.imageButton.Images.SetKeyName(0, "Pdf16.bmp");
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // chkUseAliasStd
            // 
            this.chkUseAliasStd.AccessibleDescription = null;
            this.chkUseAliasStd.AccessibleName = null;
            resources.ApplyResources(this.chkUseAliasStd, "chkUseAliasStd");
            this.chkUseAliasStd.BackgroundImage = null;
            this.chkUseAliasStd.Font = null;
            this.chkUseAliasStd.ForeColor = System.Drawing.Color.RoyalBlue;
            this.chkUseAliasStd.Name = "chkUseAliasStd";
            this.chkUseAliasStd.UseVisualStyleBackColor = true;
            this.chkUseAliasStd.CheckedChanged += new System.EventHandler(this.chkUseAliasStd_CheckedChanged);
            // 
            // radioReadFileAlias
            // 
            this.radioReadFileAlias.AccessibleDescription = null;
            this.radioReadFileAlias.AccessibleName = null;
            resources.ApplyResources(this.radioReadFileAlias, "radioReadFileAlias");
            this.radioReadFileAlias.BackgroundImage = null;
            this.radioReadFileAlias.Checked = true;
            this.radioReadFileAlias.Font = null;
            this.radioReadFileAlias.ForeColor = System.Drawing.Color.RoyalBlue;
            this.radioReadFileAlias.Name = "radioReadFileAlias";
            this.radioReadFileAlias.TabStop = true;
            this.radioReadFileAlias.UseVisualStyleBackColor = true;
            this.radioReadFileAlias.Click += new System.EventHandler(this.radioReadFileAlias_Click);
            this.radioReadFileAlias.CheckedChanged += new System.EventHandler(this.radioAliasStd_CheckedChanged);
            // 
            // radioReplaceAlias
            // 
            this.radioReplaceAlias.AccessibleDescription = null;
            this.radioReplaceAlias.AccessibleName = null;
            resources.ApplyResources(this.radioReplaceAlias, "radioReplaceAlias");
            this.radioReplaceAlias.BackgroundImage = null;
            this.radioReplaceAlias.Font = null;
            this.radioReplaceAlias.ForeColor = System.Drawing.Color.RoyalBlue;
            this.radioReplaceAlias.Name = "radioReplaceAlias";
            this.radioReplaceAlias.TabStop = true;
            this.radioReplaceAlias.UseVisualStyleBackColor = true;
            this.radioReplaceAlias.Click += new System.EventHandler(this.radioReplaceAlias_Click);
            this.radioReplaceAlias.CheckedChanged += new System.EventHandler(this.radioAliasStd_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.AccessibleDescription = null;
            this.groupBox2.AccessibleName = null;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.BackgroundImage = null;
            this.groupBox2.Controls.Add(this.lblLimitStdAlias2Title);
            this.groupBox2.Controls.Add(this.lblMeasTechAlias2);
            this.groupBox2.Controls.Add(this.lblLimitStdAlias2);
            this.groupBox2.Controls.Add(this.lblMeasTechAlias2Title);
            this.groupBox2.Font = null;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.lblLimitStdAlias1Title);
            this.groupBox1.Controls.Add(this.lblMeasTechAlias1);
            this.groupBox1.Controls.Add(this.lblFileRefImpedance);
            this.groupBox1.Controls.Add(this.lblMeasTechAlias1Title);
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lblLimitStdAlias1Title
            // 
            this.lblLimitStdAlias1Title.AccessibleDescription = null;
            this.lblLimitStdAlias1Title.AccessibleName = null;
            resources.ApplyResources(this.lblLimitStdAlias1Title, "lblLimitStdAlias1Title");
            this.lblLimitStdAlias1Title.Font = null;
            this.lblLimitStdAlias1Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblLimitStdAlias1Title.Name = "lblLimitStdAlias1Title";
            // 
            // lblMeasTechAlias1
            // 
            this.lblMeasTechAlias1.AccessibleDescription = null;
            this.lblMeasTechAlias1.AccessibleName = null;
            resources.ApplyResources(this.lblMeasTechAlias1, "lblMeasTechAlias1");
            this.lblMeasTechAlias1.Font = null;
            this.lblMeasTechAlias1.Name = "lblMeasTechAlias1";
            // 
            // lblFileRefImpedance
            // 
            this.lblFileRefImpedance.AccessibleDescription = null;
            this.lblFileRefImpedance.AccessibleName = null;
            resources.ApplyResources(this.lblFileRefImpedance, "lblFileRefImpedance");
            this.lblFileRefImpedance.Font = null;
            this.lblFileRefImpedance.Name = "lblFileRefImpedance";
            // 
            // lblMeasTechAlias1Title
            // 
            this.lblMeasTechAlias1Title.AccessibleDescription = null;
            this.lblMeasTechAlias1Title.AccessibleName = null;
            resources.ApplyResources(this.lblMeasTechAlias1Title, "lblMeasTechAlias1Title");
            this.lblMeasTechAlias1Title.Font = null;
            this.lblMeasTechAlias1Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblMeasTechAlias1Title.Name = "lblMeasTechAlias1Title";
            // 
            // chkPrintRefStd
            // 
            this.chkPrintRefStd.AccessibleDescription = null;
            this.chkPrintRefStd.AccessibleName = null;
            resources.ApplyResources(this.chkPrintRefStd, "chkPrintRefStd");
            this.chkPrintRefStd.BackgroundImage = null;
            this.chkPrintRefStd.Font = null;
            this.chkPrintRefStd.ForeColor = System.Drawing.Color.Green;
            this.chkPrintRefStd.Name = "chkPrintRefStd";
            this.chkPrintRefStd.UseVisualStyleBackColor = true;
            this.chkPrintRefStd.CheckedChanged += new System.EventHandler(this.chkPrintRefStd_CheckedChanged);
            // 
            // groupUseAliasStd
            // 
            this.groupUseAliasStd.AccessibleDescription = null;
            this.groupUseAliasStd.AccessibleName = null;
            resources.ApplyResources(this.groupUseAliasStd, "groupUseAliasStd");
            this.groupUseAliasStd.BackgroundImage = null;
            this.groupUseAliasStd.Controls.Add(this.chkPrintRefStd);
            this.groupUseAliasStd.Controls.Add(this.radioReplaceAlias);
            this.groupUseAliasStd.Controls.Add(this.radioReadFileAlias);
            this.groupUseAliasStd.Controls.Add(this.groupBox1);
            this.groupUseAliasStd.Controls.Add(this.groupBox2);
            this.groupUseAliasStd.Font = null;
            this.groupUseAliasStd.Name = "groupUseAliasStd";
            this.groupUseAliasStd.TabStop = false;
            // 
            // FormSelectComment
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.chkUseAliasStd);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupUseAliasStd);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.lblFileNameTitle);
            this.Controls.Add(this.radioReplaceComment);
            this.Controls.Add(this.radioReadFromFile);
            this.Controls.Add(this.grpReplaceComment);
            this.Controls.Add(this.grpReadFromFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelectComment";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSelectComment_Load);
            this.grpReadFromFile.ResumeLayout(false);
            this.grpReadFromFile.PerformLayout();
            this.grpReplaceComment.ResumeLayout(false);
            this.grpReplaceComment.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupUseAliasStd.ResumeLayout(false);
            this.groupUseAliasStd.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
