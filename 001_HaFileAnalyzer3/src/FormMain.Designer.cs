namespace HaFileAnalyzer3
{
    partial class FormMain
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileClose = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSaveText = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReportSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.menuComment = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPdfReport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveOption = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTool = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRepeatability = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.panelCtrl = new System.Windows.Forms.Panel();
            this.chkMainL1 = new System.Windows.Forms.CheckBox();
            this.chkMainL2 = new System.Windows.Forms.CheckBox();
            this.chkMainL3 = new System.Windows.Forms.CheckBox();
            this.lblScaleL = new System.Windows.Forms.Label();
            this.cmbVoltScaleL = new System.Windows.Forms.ComboBox();
            this.cmbCurrScaleL = new System.Windows.Forms.ComboBox();
            this.lblScaleR = new System.Windows.Forms.Label();
            this.cmbVoltScaleR = new System.Windows.Forms.ComboBox();
            this.cmbCurrScaleR = new System.Windows.Forms.ComboBox();
            this.lblFrame = new System.Windows.Forms.Label();
            this.numFrame = new System.Windows.Forms.NumericUpDown();
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.splitGraph = new System.Windows.Forms.SplitContainer();
            this.graphTabLeft = new HaFileAnalyzer3.GraphTab();
            this.graphTabRight = new HaFileAnalyzer3.GraphTab();
            this.textTab = new HaFileAnalyzer3.TextTab();
            this.timerTrack = new System.Windows.Forms.Timer(this.components);
            this.menuMain.SuspendLayout();
            this.panelCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFrame)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.splitGraph.Panel1.SuspendLayout();
            this.splitGraph.Panel2.SuspendLayout();
            this.splitGraph.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuReport,
            this.menuTool,
            this.menuHelp});
            resources.ApplyResources(this.menuMain, "menuMain");
            this.menuMain.Name = "menuMain";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFileOpen,
            this.menuFileClose,
            this.menuFileCloseAll,
            this.menuFileSaveText,
            this.menuFileSep1,
            this.menuFileExit});
            this.menuFile.Name = "menuFile";
            resources.ApplyResources(this.menuFile, "menuFile");
            // 
            // menuFileOpen
            // 
            this.menuFileOpen.Image = global::HaFileAnalyzer3.Properties.Resources.open;
            this.menuFileOpen.Name = "menuFileOpen";
            this.menuFileOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            resources.ApplyResources(this.menuFileOpen, "menuFileOpen");
            this.menuFileOpen.Click += new System.EventHandler(this.menuFileOpen_Click);
            // 
            // menuFileClose
            // 
            this.menuFileClose.Image = global::HaFileAnalyzer3.Properties.Resources.close;
            resources.ApplyResources(this.menuFileClose, "menuFileClose");
            this.menuFileClose.Enabled = false;
            this.menuFileClose.Click += new System.EventHandler(this.menuFileClose_Click);
            // 
            // menuFileCloseAll
            // 
            this.menuFileCloseAll.Image = global::HaFileAnalyzer3.Properties.Resources.closeall;
            resources.ApplyResources(this.menuFileCloseAll, "menuFileCloseAll");
            this.menuFileCloseAll.Enabled = false;
            this.menuFileCloseAll.Click += new System.EventHandler(this.menuFileCloseAll_Click);
            // 
            // menuFileSaveText
            // 
            this.menuFileSaveText.Image = global::HaFileAnalyzer3.Properties.Resources.saveas;
            this.menuFileSaveText.Name = "menuFileSaveText";
            resources.ApplyResources(this.menuFileSaveText, "menuFileSaveText");
            this.menuFileSaveText.Click += new System.EventHandler(this.menuFileSaveText_Click);
            // 
            // menuFileSep1
            // 
            this.menuFileSep1.Name = "menuFileSep1";
            // 
            // menuFileExit
            // 
            this.menuFileExit.Name = "menuFileExit";
            resources.ApplyResources(this.menuFileExit, "menuFileExit");
            this.menuFileExit.Click += new System.EventHandler(this.menuFileExit_Click);
            // 
            // menuReport
            // 
            this.menuReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuReportSetting,
            this.menuComment,
            this.menuPdfReport,
            this.menuSaveOption});
            this.menuReport.Name = "menuReport";
            resources.ApplyResources(this.menuReport, "menuReport");
            // 
            // menuReportSetting
            // 
            this.menuReportSetting.Name = "menuReportSetting";
            resources.ApplyResources(this.menuReportSetting, "menuReportSetting");
            this.menuReportSetting.Click += new System.EventHandler(this.menuReportSetting_Click);
            // 
            // menuComment
            // 
            this.menuComment.Name = "menuComment";
            resources.ApplyResources(this.menuComment, "menuComment");
            this.menuComment.Click += new System.EventHandler(this.menuComment_Click);
            // 
            // menuPdfReport
            // 
            this.menuPdfReport.Name = "menuPdfReport";
            resources.ApplyResources(this.menuPdfReport, "menuPdfReport");
            this.menuPdfReport.Click += new System.EventHandler(this.menuPdfReport_Click);
            // 
            // menuSaveOption
            // 
            this.menuSaveOption.Name = "menuSaveOption";
            resources.ApplyResources(this.menuSaveOption, "menuSaveOption");
            this.menuSaveOption.Click += new System.EventHandler(this.menuSaveOption_Click);
            // 
            // menuTool
            // 
            this.menuTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRepeatability});
            this.menuTool.Name = "menuTool";
            resources.ApplyResources(this.menuTool, "menuTool");
            // 
            // menuRepeatability
            // 
            this.menuRepeatability.Image = global::HaFileAnalyzer3.Properties.Resources.repeatability;
            this.menuRepeatability.Name = "menuRepeatability";
            resources.ApplyResources(this.menuRepeatability, "menuRepeatability");
            this.menuRepeatability.Click += new System.EventHandler(this.menuRepeatability_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAbout});
            this.menuHelp.Name = "menuHelp";
            resources.ApplyResources(this.menuHelp, "menuHelp");
            // 
            // menuAbout
            // 
            this.menuAbout.Name = "menuAbout";
            resources.ApplyResources(this.menuAbout, "menuAbout");
            this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
            // 
            // panelCtrl
            // 
            this.panelCtrl.Controls.Add(this.chkMainL1);
            this.panelCtrl.Controls.Add(this.chkMainL2);
            this.panelCtrl.Controls.Add(this.chkMainL3);
            this.panelCtrl.Controls.Add(this.lblScaleL);
            this.panelCtrl.Controls.Add(this.cmbVoltScaleL);
            this.panelCtrl.Controls.Add(this.cmbCurrScaleL);
            this.panelCtrl.Controls.Add(this.lblScaleR);
            this.panelCtrl.Controls.Add(this.cmbVoltScaleR);
            this.panelCtrl.Controls.Add(this.cmbCurrScaleR);
            this.panelCtrl.Controls.Add(this.lblFrame);
            this.panelCtrl.Controls.Add(this.numFrame);
            resources.ApplyResources(this.panelCtrl, "panelCtrl");
            this.panelCtrl.Name = "panelCtrl";
            // 
            // chkMainL1
            // 
            resources.ApplyResources(this.chkMainL1, "chkMainL1");
            this.chkMainL1.Name = "chkMainL1";
            this.chkMainL1.CheckedChanged += new System.EventHandler(this.chkMainL_CheckedChanged);
            // 
            // chkMainL2
            // 
            resources.ApplyResources(this.chkMainL2, "chkMainL2");
            this.chkMainL2.Name = "chkMainL2";
            this.chkMainL2.CheckedChanged += new System.EventHandler(this.chkMainL_CheckedChanged);
            // 
            // chkMainL3
            // 
            resources.ApplyResources(this.chkMainL3, "chkMainL3");
            this.chkMainL3.Name = "chkMainL3";
            this.chkMainL3.CheckedChanged += new System.EventHandler(this.chkMainL_CheckedChanged);
            // 
            // lblScaleL
            // 
            resources.ApplyResources(this.lblScaleL, "lblScaleL");
            this.lblScaleL.Name = "lblScaleL";
            // 
            // cmbVoltScaleL
            // 
            this.cmbVoltScaleL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbVoltScaleL, "cmbVoltScaleL");
            this.cmbVoltScaleL.Name = "cmbVoltScaleL";
            this.cmbVoltScaleL.SelectedIndexChanged += new System.EventHandler(this.cmbScale_SelectedIndexChanged);
            // 
            // cmbCurrScaleL
            // 
            this.cmbCurrScaleL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbCurrScaleL, "cmbCurrScaleL");
            this.cmbCurrScaleL.Name = "cmbCurrScaleL";
            this.cmbCurrScaleL.SelectedIndexChanged += new System.EventHandler(this.cmbScale_SelectedIndexChanged);
            // 
            // lblScaleR
            // 
            resources.ApplyResources(this.lblScaleR, "lblScaleR");
            this.lblScaleR.Name = "lblScaleR";
            // 
            // cmbVoltScaleR
            // 
            this.cmbVoltScaleR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbVoltScaleR, "cmbVoltScaleR");
            this.cmbVoltScaleR.Name = "cmbVoltScaleR";
            this.cmbVoltScaleR.SelectedIndexChanged += new System.EventHandler(this.cmbScale_SelectedIndexChanged);
            // 
            // cmbCurrScaleR
            // 
            this.cmbCurrScaleR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbCurrScaleR, "cmbCurrScaleR");
            this.cmbCurrScaleR.Name = "cmbCurrScaleR";
            this.cmbCurrScaleR.SelectedIndexChanged += new System.EventHandler(this.cmbScale_SelectedIndexChanged);
            // 
            // lblFrame
            // 
            resources.ApplyResources(this.lblFrame, "lblFrame");
            this.lblFrame.Name = "lblFrame";
            // 
            // numFrame
            // 
            resources.ApplyResources(this.numFrame, "numFrame");
            this.numFrame.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numFrame.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numFrame.Name = "numFrame";
            this.numFrame.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numFrame.ValueChanged += new System.EventHandler(this.numFrame_ValueChanged);
            // 
            // splitMain
            // 
            resources.ApplyResources(this.splitMain, "splitMain");
            this.splitMain.Name = "splitMain";
            this.splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitMain.Panel1.Controls.Add(this.splitGraph);
            this.splitMain.Panel2.Controls.Add(this.textTab);
            // 
            // splitGraph
            // 
            resources.ApplyResources(this.splitGraph, "splitGraph");
            this.splitGraph.Name = "splitGraph";
            this.splitGraph.Panel1.Controls.Add(this.graphTabLeft);
            this.splitGraph.Panel2.Controls.Add(this.graphTabRight);
            // 
            // graphTabLeft
            // 
            resources.ApplyResources(this.graphTabLeft, "graphTabLeft");
            this.graphTabLeft.Name = "graphTabLeft";
            // 
            // graphTabRight
            // 
            resources.ApplyResources(this.graphTabRight, "graphTabRight");
            this.graphTabRight.Name = "graphTabRight";
            // 
            // textTab
            // 
            resources.ApplyResources(this.textTab, "textTab");
            this.textTab.Name = "textTab";
            // 
            // timerTrack
            // 
            this.timerTrack.Enabled = true;
            this.timerTrack.Interval = 200;
            this.timerTrack.Tick += new System.EventHandler(this.timerTrack_Tick);
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.panelCtrl);
            this.Controls.Add(this.menuMain);
            this.Icon = global::HaFileAnalyzer3.Properties.Resources.HaFile3;
            this.MainMenuStrip = this.menuMain;
            this.Name = "FormMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.panelCtrl.ResumeLayout(false);
            this.panelCtrl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFrame)).EndInit();
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.ResumeLayout(false);
            this.splitGraph.Panel1.ResumeLayout(false);
            this.splitGraph.Panel2.ResumeLayout(false);
            this.splitGraph.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuFileOpen;
        private System.Windows.Forms.ToolStripMenuItem menuFileClose;
        private System.Windows.Forms.ToolStripMenuItem menuFileCloseAll;
        private System.Windows.Forms.ToolStripMenuItem menuFileSaveText;
        private System.Windows.Forms.ToolStripSeparator menuFileSep1;
        private System.Windows.Forms.ToolStripMenuItem menuFileExit;
        private System.Windows.Forms.ToolStripMenuItem menuReport;
        private System.Windows.Forms.ToolStripMenuItem menuReportSetting;
        private System.Windows.Forms.ToolStripMenuItem menuComment;
        private System.Windows.Forms.ToolStripMenuItem menuPdfReport;
        private System.Windows.Forms.ToolStripMenuItem menuSaveOption;
        private System.Windows.Forms.ToolStripMenuItem menuTool;
        private System.Windows.Forms.ToolStripMenuItem menuRepeatability;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuAbout;
        private System.Windows.Forms.Panel panelCtrl;
        private System.Windows.Forms.CheckBox chkMainL1;
        private System.Windows.Forms.CheckBox chkMainL2;
        private System.Windows.Forms.CheckBox chkMainL3;
        private System.Windows.Forms.Label lblScaleL;
        private System.Windows.Forms.ComboBox cmbVoltScaleL;
        private System.Windows.Forms.ComboBox cmbCurrScaleL;
        private System.Windows.Forms.Label lblScaleR;
        private System.Windows.Forms.ComboBox cmbVoltScaleR;
        private System.Windows.Forms.ComboBox cmbCurrScaleR;
        private System.Windows.Forms.Label lblFrame;
        private System.Windows.Forms.NumericUpDown numFrame;
        private System.Windows.Forms.SplitContainer splitMain;
        private System.Windows.Forms.SplitContainer splitGraph;
        private GraphTab graphTabLeft;
        private GraphTab graphTabRight;
        private TextTab textTab;
        private System.Windows.Forms.Timer timerTrack;
    }
}
