/*
 * Shows a fixed-size dialog where the user chooses which comment strings go into PDF report output
 * for one measurement file: either the comments stored in that file, or text typed or picked in
 * combo boxes, plus two optional alias strings. The constructor records the file path and sizes
 * the path label. The Load handler restores checkbox and radio states and up to eight remembered
 * entries per combo box from the current user's registry, then opens the file through the
 * conversion library and shows its comments. On OK the chosen texts are copied into
 * FormMain.pdfComment, and each combo history is rewritten with the current text moved to the
 * front. A clear button empties those histories in both the registry and the combo boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KHADATACONV3LIBMET;
using KHADATACONV3Lib;

using Microsoft.Win32;                // OpenSubKeyのために必要

namespace VfFileAnalyzer3
{
    /// <summary>
    /// このダイアログで設定された値は、FormMain.pdfCommentに格納される。
    ///     0:Memo, 1:ModelName, 2:Type, 3:SerialNo, 4:Company, 5:TestEngineer,
    ///     6:OperatingMode, 7:ClimaticCondition, 8:SupplySource, 9:ReferenceImpedance,
    ///     10:LimitStandardAlias, 11:MeasTechniqueAlias
    /// </summary>
    public class FormSelectComment : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Factory from the conversion library; Load uses it to open the file named by sFileName.
        /// </summary>
        private KhaClassFactory cf = new KhaClassFactoryClass();
        private System.Windows.Forms.GroupBox grpReadFileComments;
        private System.Windows.Forms.GroupBox grpReplacementComments;
        private System.Windows.Forms.ComboBox cmbRefImpedance;
        private System.Windows.Forms.Label labelReferenceImpedance;
        private System.Windows.Forms.ComboBox cmbSupplySource;
        private System.Windows.Forms.Label labelSupplySource;
        private System.Windows.Forms.ComboBox cmbClimaticCond;
        private System.Windows.Forms.Label labelClimaticCondition;
        private System.Windows.Forms.ComboBox cmbOperatingMode;
        private System.Windows.Forms.Label labelOperatingMode;
        private System.Windows.Forms.ComboBox cmbTestEngineer;
        private System.Windows.Forms.Label labelTestEngineer;
        private System.Windows.Forms.ComboBox cmbCompany;
        private System.Windows.Forms.Label labelCompany;
        private System.Windows.Forms.ComboBox cmbSerialNo;
        private System.Windows.Forms.Label labelSerialNo;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.ComboBox cmbModelName;
        private System.Windows.Forms.Label labelModelName;
        private System.Windows.Forms.ComboBox cmbMemo;
        private System.Windows.Forms.Label labelMemo;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblFileNameTitle;
        private System.Windows.Forms.Label labelFileRefImpedance;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblFilePath;
        private System.Windows.Forms.RadioButton radioReadFileComments;
        private System.Windows.Forms.RadioButton radioReplacementComments;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelFileRefImpeVal;
        private System.Windows.Forms.Label lblFileSupplySource;
        private System.Windows.Forms.Label lblFileClimaticCond;
        private System.Windows.Forms.Label lblFileOperatingMode;
        private System.Windows.Forms.Label lblFileTestEngineer;
        private System.Windows.Forms.Label lblFileCompany;
        private System.Windows.Forms.Label lblFileSerialNo;
        private System.Windows.Forms.Label lblFileType;
        private System.Windows.Forms.Label lblFileModelName;
        private System.Windows.Forms.Label lblFileMemo;
        private System.Windows.Forms.CheckBox chkUseAliasStd;
        private System.Windows.Forms.GroupBox groupUseAliasStd;
        private System.Windows.Forms.GroupBox groupReplacementAlias;
        private System.Windows.Forms.Label lblMeasTechT2;
        private System.Windows.Forms.Label lblLimitStdT2;
        private System.Windows.Forms.GroupBox groupReadAliasFile;
        private System.Windows.Forms.Label lblMeasTech;
        private System.Windows.Forms.Label lblLimitStd;
        private System.Windows.Forms.Label lblMeasTechT1;
        private System.Windows.Forms.Label lblLimitStdT1;
        private System.Windows.Forms.RadioButton radioReplacementAlias;
        private System.Windows.Forms.RadioButton radioReadAliasFile;
        private System.Windows.Forms.CheckBox chkPrintRefStd;
        private System.Windows.Forms.ComboBox cmbMeasTech;
        private System.Windows.Forms.ComboBox cmbLimitStd;
        private System.Windows.Forms.Label labelPhase;
        private Button buttonAllClearCombo;
        private ImageList imageButton;
        /// <summary>
        /// Full path passed to the constructor; Load both displays it and opens it.
        /// </summary>
        string sFileName = "";

        /// <summary>
        /// Each history array has eight slots, matching the registry values named "0" to "7". The
        /// slots start empty and are replaced by getRegSelectComments; a slot can become null when
        /// its registry value is missing.
        /// </summary>
        private  string[] sMemo                 = { "", "", "", "", "", "", "", "" };
        private  string[] sModelName            = { "", "", "", "", "", "", "", "" };
        private  string[] sType                 = { "", "", "", "", "", "", "", "" };
        private  string[] sSerialNo             = { "", "", "", "", "", "", "", "" };
        private  string[] sCompany              = { "", "", "", "", "", "", "", "" };
        private  string[] sTestEngineer         = { "", "", "", "", "", "", "", "" };
        private  string[] sOperatingMode        = { "", "", "", "", "", "", "", "" };
        private  string[] sClimaticCondition    = { "", "", "", "", "", "", "", "" };
        private  string[] sSupplySource         = { "", "", "", "", "", "", "", "" };
        private  string[] sRefernceImpedance    = { "", "", "", "", "", "", "", "" };

        /// <summary>
        /// コンボボックスのエイリアス初期化文字列
        /// </summary>
        private  string[] sLimitStdAlias         = { "", "", "", "", "", "", "", "" };
        private  string[] sMeasTechAlias         = { "", "", "", "", "", "", "", "" };
        
        /// <summary>
        /// 読み込みファイルの各コメントを構造体で取得しておく
        /// </summary>
        private KHADATACONV_COMMON_HEAD hdCm;
        /// <summary>
        /// Filled by ref in Load from the opened file and read only there, to build the file-side
        /// labels.
        /// </summary>
        private KHADATACONV_COMMENT fcm;
        KHADATACONV_VR_TESTRESULT vrCm;
        KHADATACONV_VR_TESTCOND vsCm;
        
        /// <summary>
        /// Pixel width available to lblFilePath, computed in the constructor and used by Load to
        /// decide whether the path must be shortened.
        /// </summary>
        private int     sizeMax;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the controls are released by
            // base.Dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelectComment));
            this.grpReadFileComments = new System.Windows.Forms.GroupBox();
            this.labelFileRefImpeVal = new System.Windows.Forms.Label();
            this.lblFileSupplySource = new System.Windows.Forms.Label();
            this.lblFileClimaticCond = new System.Windows.Forms.Label();
            this.lblFileOperatingMode = new System.Windows.Forms.Label();
            this.lblFileTestEngineer = new System.Windows.Forms.Label();
            this.lblFileCompany = new System.Windows.Forms.Label();
            this.lblFileSerialNo = new System.Windows.Forms.Label();
            this.lblFileType = new System.Windows.Forms.Label();
            this.lblFileModelName = new System.Windows.Forms.Label();
            this.lblFileMemo = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelPhase = new System.Windows.Forms.Label();
            this.labelFileRefImpedance = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.radioReadFileComments = new System.Windows.Forms.RadioButton();
            this.grpReplacementComments = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbRefImpedance = new System.Windows.Forms.ComboBox();
            this.cmbMemo = new System.Windows.Forms.ComboBox();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.labelReferenceImpedance = new System.Windows.Forms.Label();
            this.labelCompany = new System.Windows.Forms.Label();
            this.cmbSerialNo = new System.Windows.Forms.ComboBox();
            this.labelTestEngineer = new System.Windows.Forms.Label();
            this.cmbSupplySource = new System.Windows.Forms.ComboBox();
            this.cmbTestEngineer = new System.Windows.Forms.ComboBox();
            this.labelMemo = new System.Windows.Forms.Label();
            this.labelType = new System.Windows.Forms.Label();
            this.labelSupplySource = new System.Windows.Forms.Label();
            this.labelOperatingMode = new System.Windows.Forms.Label();
            this.labelSerialNo = new System.Windows.Forms.Label();
            this.cmbModelName = new System.Windows.Forms.ComboBox();
            this.cmbClimaticCond = new System.Windows.Forms.ComboBox();
            this.cmbOperatingMode = new System.Windows.Forms.ComboBox();
            this.labelModelName = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.labelClimaticCondition = new System.Windows.Forms.Label();
            this.radioReplacementComments = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.imageButton = new System.Windows.Forms.ImageList(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblFileNameTitle = new System.Windows.Forms.Label();
            this.lblFilePath = new System.Windows.Forms.Label();
            this.chkUseAliasStd = new System.Windows.Forms.CheckBox();
            this.groupUseAliasStd = new System.Windows.Forms.GroupBox();
            this.radioReplacementAlias = new System.Windows.Forms.RadioButton();
            this.radioReadAliasFile = new System.Windows.Forms.RadioButton();
            this.groupReplacementAlias = new System.Windows.Forms.GroupBox();
            this.cmbMeasTech = new System.Windows.Forms.ComboBox();
            this.cmbLimitStd = new System.Windows.Forms.ComboBox();
            this.lblMeasTechT2 = new System.Windows.Forms.Label();
            this.lblLimitStdT2 = new System.Windows.Forms.Label();
            this.groupReadAliasFile = new System.Windows.Forms.GroupBox();
            this.lblMeasTech = new System.Windows.Forms.Label();
            this.lblLimitStd = new System.Windows.Forms.Label();
            this.lblMeasTechT1 = new System.Windows.Forms.Label();
            this.lblLimitStdT1 = new System.Windows.Forms.Label();
            this.chkPrintRefStd = new System.Windows.Forms.CheckBox();
            this.buttonAllClearCombo = new System.Windows.Forms.Button();
            this.grpReadFileComments.SuspendLayout();
            this.grpReplacementComments.SuspendLayout();
            this.groupUseAliasStd.SuspendLayout();
            this.groupReplacementAlias.SuspendLayout();
            this.groupReadAliasFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpReadFileComments
            // 
            this.grpReadFileComments.Controls.Add(this.labelFileRefImpeVal);
            this.grpReadFileComments.Controls.Add(this.lblFileSupplySource);
            this.grpReadFileComments.Controls.Add(this.lblFileClimaticCond);
            this.grpReadFileComments.Controls.Add(this.lblFileOperatingMode);
            this.grpReadFileComments.Controls.Add(this.lblFileTestEngineer);
            this.grpReadFileComments.Controls.Add(this.lblFileCompany);
            this.grpReadFileComments.Controls.Add(this.lblFileSerialNo);
            this.grpReadFileComments.Controls.Add(this.lblFileType);
            this.grpReadFileComments.Controls.Add(this.lblFileModelName);
            this.grpReadFileComments.Controls.Add(this.lblFileMemo);
            this.grpReadFileComments.Controls.Add(this.panel1);
            this.grpReadFileComments.Controls.Add(this.labelPhase);
            this.grpReadFileComments.Controls.Add(this.labelFileRefImpedance);
            this.grpReadFileComments.Controls.Add(this.label3);
            this.grpReadFileComments.Controls.Add(this.label4);
            this.grpReadFileComments.Controls.Add(this.label5);
            this.grpReadFileComments.Controls.Add(this.label6);
            this.grpReadFileComments.Controls.Add(this.label7);
            this.grpReadFileComments.Controls.Add(this.label8);
            this.grpReadFileComments.Controls.Add(this.label9);
            this.grpReadFileComments.Controls.Add(this.label10);
            this.grpReadFileComments.Controls.Add(this.label11);
            resources.ApplyResources(this.grpReadFileComments, "grpReadFileComments");
            this.grpReadFileComments.Name = "grpReadFileComments";
            this.grpReadFileComments.TabStop = false;
            // 
            // labelFileRefImpeVal
            // 
            resources.ApplyResources(this.labelFileRefImpeVal, "labelFileRefImpeVal");
            this.labelFileRefImpeVal.Name = "labelFileRefImpeVal";
            // 
            // lblFileSupplySource
            // 
            resources.ApplyResources(this.lblFileSupplySource, "lblFileSupplySource");
            this.lblFileSupplySource.Name = "lblFileSupplySource";
            // 
            // lblFileClimaticCond
            // 
            resources.ApplyResources(this.lblFileClimaticCond, "lblFileClimaticCond");
            this.lblFileClimaticCond.Name = "lblFileClimaticCond";
            // 
            // lblFileOperatingMode
            // 
            resources.ApplyResources(this.lblFileOperatingMode, "lblFileOperatingMode");
            this.lblFileOperatingMode.Name = "lblFileOperatingMode";
            // 
            // lblFileTestEngineer
            // 
            resources.ApplyResources(this.lblFileTestEngineer, "lblFileTestEngineer");
            this.lblFileTestEngineer.Name = "lblFileTestEngineer";
            // 
            // lblFileCompany
            // 
            resources.ApplyResources(this.lblFileCompany, "lblFileCompany");
            this.lblFileCompany.Name = "lblFileCompany";
            // 
            // lblFileSerialNo
            // 
            resources.ApplyResources(this.lblFileSerialNo, "lblFileSerialNo");
            this.lblFileSerialNo.Name = "lblFileSerialNo";
            // 
            // lblFileType
            // 
            resources.ApplyResources(this.lblFileType, "lblFileType");
            this.lblFileType.Name = "lblFileType";
            // 
            // lblFileModelName
            // 
            resources.ApplyResources(this.lblFileModelName, "lblFileModelName");
            this.lblFileModelName.Name = "lblFileModelName";
            // 
            // lblFileMemo
            // 
            resources.ApplyResources(this.lblFileMemo, "lblFileMemo");
            this.lblFileMemo.Name = "lblFileMemo";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // labelPhase
            // 
            resources.ApplyResources(this.labelPhase, "labelPhase");
            this.labelPhase.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelPhase.Name = "labelPhase";
            // 
            // labelFileRefImpedance
            // 
            resources.ApplyResources(this.labelFileRefImpedance, "labelFileRefImpedance");
            this.labelFileRefImpedance.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelFileRefImpedance.Name = "labelFileRefImpedance";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.DarkBlue;
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.DarkBlue;
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.DarkBlue;
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.DarkBlue;
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.DarkBlue;
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.DarkBlue;
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.DarkBlue;
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.Color.DarkBlue;
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.Color.DarkBlue;
            this.label11.Name = "label11";
            // 
            // radioReadFileComments
            // 
            resources.ApplyResources(this.radioReadFileComments, "radioReadFileComments");
            this.radioReadFileComments.ForeColor = System.Drawing.Color.RoyalBlue;
            this.radioReadFileComments.Name = "radioReadFileComments";
            this.radioReadFileComments.TabStop = true;
            this.radioReadFileComments.UseVisualStyleBackColor = true;
            this.radioReadFileComments.Click += new System.EventHandler(this.radioReadFileComments_Click);
            // 
            // grpReplacementComments
            // 
            this.grpReplacementComments.Controls.Add(this.panel2);
            this.grpReplacementComments.Controls.Add(this.cmbRefImpedance);
            this.grpReplacementComments.Controls.Add(this.cmbMemo);
            this.grpReplacementComments.Controls.Add(this.cmbCompany);
            this.grpReplacementComments.Controls.Add(this.labelReferenceImpedance);
            this.grpReplacementComments.Controls.Add(this.labelCompany);
            this.grpReplacementComments.Controls.Add(this.cmbSerialNo);
            this.grpReplacementComments.Controls.Add(this.labelTestEngineer);
            this.grpReplacementComments.Controls.Add(this.cmbSupplySource);
            this.grpReplacementComments.Controls.Add(this.cmbTestEngineer);
            this.grpReplacementComments.Controls.Add(this.labelMemo);
            this.grpReplacementComments.Controls.Add(this.labelType);
            this.grpReplacementComments.Controls.Add(this.labelSupplySource);
            this.grpReplacementComments.Controls.Add(this.labelOperatingMode);
            this.grpReplacementComments.Controls.Add(this.labelSerialNo);
            this.grpReplacementComments.Controls.Add(this.cmbModelName);
            this.grpReplacementComments.Controls.Add(this.cmbClimaticCond);
            this.grpReplacementComments.Controls.Add(this.cmbOperatingMode);
            this.grpReplacementComments.Controls.Add(this.labelModelName);
            this.grpReplacementComments.Controls.Add(this.cmbType);
            this.grpReplacementComments.Controls.Add(this.labelClimaticCondition);
            resources.ApplyResources(this.grpReplacementComments, "grpReplacementComments");
            this.grpReplacementComments.Name = "grpReplacementComments";
            this.grpReplacementComments.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // cmbRefImpedance
            // 
            this.cmbRefImpedance.FormattingEnabled = true;
            resources.ApplyResources(this.cmbRefImpedance, "cmbRefImpedance");
            this.cmbRefImpedance.Name = "cmbRefImpedance";
            // 
            // cmbMemo
            // 
            this.cmbMemo.FormattingEnabled = true;
            resources.ApplyResources(this.cmbMemo, "cmbMemo");
            this.cmbMemo.Name = "cmbMemo";
            // 
            // cmbCompany
            // 
            this.cmbCompany.FormattingEnabled = true;
            resources.ApplyResources(this.cmbCompany, "cmbCompany");
            this.cmbCompany.Name = "cmbCompany";
            // 
            // labelReferenceImpedance
            // 
            resources.ApplyResources(this.labelReferenceImpedance, "labelReferenceImpedance");
            this.labelReferenceImpedance.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelReferenceImpedance.Name = "labelReferenceImpedance";
            // 
            // labelCompany
            // 
            resources.ApplyResources(this.labelCompany, "labelCompany");
            this.labelCompany.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelCompany.Name = "labelCompany";
            // 
            // cmbSerialNo
            // 
            this.cmbSerialNo.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSerialNo, "cmbSerialNo");
            this.cmbSerialNo.Name = "cmbSerialNo";
            // 
            // labelTestEngineer
            // 
            resources.ApplyResources(this.labelTestEngineer, "labelTestEngineer");
            this.labelTestEngineer.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelTestEngineer.Name = "labelTestEngineer";
            // 
            // cmbSupplySource
            // 
            this.cmbSupplySource.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSupplySource, "cmbSupplySource");
            this.cmbSupplySource.Name = "cmbSupplySource";
            // 
            // cmbTestEngineer
            // 
            this.cmbTestEngineer.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTestEngineer, "cmbTestEngineer");
            this.cmbTestEngineer.Name = "cmbTestEngineer";
            // 
            // labelMemo
            // 
            resources.ApplyResources(this.labelMemo, "labelMemo");
            this.labelMemo.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelMemo.Name = "labelMemo";
            // 
            // labelType
            // 
            resources.ApplyResources(this.labelType, "labelType");
            this.labelType.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelType.Name = "labelType";
            // 
            // labelSupplySource
            // 
            resources.ApplyResources(this.labelSupplySource, "labelSupplySource");
            this.labelSupplySource.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelSupplySource.Name = "labelSupplySource";
            // 
            // labelOperatingMode
            // 
            resources.ApplyResources(this.labelOperatingMode, "labelOperatingMode");
            this.labelOperatingMode.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelOperatingMode.Name = "labelOperatingMode";
            // 
            // labelSerialNo
            // 
            resources.ApplyResources(this.labelSerialNo, "labelSerialNo");
            this.labelSerialNo.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelSerialNo.Name = "labelSerialNo";
            // 
            // cmbModelName
            // 
            this.cmbModelName.FormattingEnabled = true;
            resources.ApplyResources(this.cmbModelName, "cmbModelName");
            this.cmbModelName.Name = "cmbModelName";
            // 
            // cmbClimaticCond
            // 
            this.cmbClimaticCond.FormattingEnabled = true;
            resources.ApplyResources(this.cmbClimaticCond, "cmbClimaticCond");
            this.cmbClimaticCond.Name = "cmbClimaticCond";
            // 
            // cmbOperatingMode
            // 
            this.cmbOperatingMode.FormattingEnabled = true;
            resources.ApplyResources(this.cmbOperatingMode, "cmbOperatingMode");
            this.cmbOperatingMode.Name = "cmbOperatingMode";
            // 
            // labelModelName
            // 
            resources.ApplyResources(this.labelModelName, "labelModelName");
            this.labelModelName.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelModelName.Name = "labelModelName";
            // 
            // cmbType
            // 
            this.cmbType.FormattingEnabled = true;
            resources.ApplyResources(this.cmbType, "cmbType");
            this.cmbType.Name = "cmbType";
            // 
            // labelClimaticCondition
            // 
            resources.ApplyResources(this.labelClimaticCondition, "labelClimaticCondition");
            this.labelClimaticCondition.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelClimaticCondition.Name = "labelClimaticCondition";
            // 
            // radioReplacementComments
            // 
            resources.ApplyResources(this.radioReplacementComments, "radioReplacementComments");
            this.radioReplacementComments.ForeColor = System.Drawing.Color.RoyalBlue;
            this.radioReplacementComments.Name = "radioReplacementComments";
            this.radioReplacementComments.TabStop = true;
            this.radioReplacementComments.UseVisualStyleBackColor = true;
            this.radioReplacementComments.Click += new System.EventHandler(this.radioReplacementComments_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.ImageList = this.imageButton;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // imageButton
            // 
            this.imageButton.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageButton.ImageStream")));
            this.imageButton.TransparentColor = System.Drawing.Color.Magenta;
            this.imageButton.Images.SetKeyName(0, "Pdf16.bmp");
            this.imageButton.Images.SetKeyName(1, "Eraser16.bmp");
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblFileNameTitle
            // 
            resources.ApplyResources(this.lblFileNameTitle, "lblFileNameTitle");
            this.lblFileNameTitle.Name = "lblFileNameTitle";
            // 
            // lblFilePath
            // 
            resources.ApplyResources(this.lblFilePath, "lblFilePath");
            this.lblFilePath.Name = "lblFilePath";
            // 
            // chkUseAliasStd
            // 
            resources.ApplyResources(this.chkUseAliasStd, "chkUseAliasStd");
            this.chkUseAliasStd.ForeColor = System.Drawing.Color.RoyalBlue;
            this.chkUseAliasStd.Name = "chkUseAliasStd";
            this.chkUseAliasStd.UseVisualStyleBackColor = true;
            this.chkUseAliasStd.CheckedChanged += new System.EventHandler(this.chkUseAliasStd_CheckedChanged);
            // 
            // groupUseAliasStd
            // 
            this.groupUseAliasStd.Controls.Add(this.radioReplacementAlias);
            this.groupUseAliasStd.Controls.Add(this.radioReadAliasFile);
            this.groupUseAliasStd.Controls.Add(this.groupReplacementAlias);
            this.groupUseAliasStd.Controls.Add(this.groupReadAliasFile);
            this.groupUseAliasStd.Controls.Add(this.chkPrintRefStd);
            resources.ApplyResources(this.groupUseAliasStd, "groupUseAliasStd");
            this.groupUseAliasStd.Name = "groupUseAliasStd";
            this.groupUseAliasStd.TabStop = false;
            // 
            // radioReplacementAlias
            // 
            resources.ApplyResources(this.radioReplacementAlias, "radioReplacementAlias");
            this.radioReplacementAlias.ForeColor = System.Drawing.Color.RoyalBlue;
            this.radioReplacementAlias.Name = "radioReplacementAlias";
            this.radioReplacementAlias.TabStop = true;
            this.radioReplacementAlias.UseVisualStyleBackColor = true;
            this.radioReplacementAlias.Click += new System.EventHandler(this.radioReplacementAlias_Click);
            // 
            // radioReadAliasFile
            // 
            resources.ApplyResources(this.radioReadAliasFile, "radioReadAliasFile");
            this.radioReadAliasFile.ForeColor = System.Drawing.Color.RoyalBlue;
            this.radioReadAliasFile.Name = "radioReadAliasFile";
            this.radioReadAliasFile.TabStop = true;
            this.radioReadAliasFile.UseVisualStyleBackColor = true;
            this.radioReadAliasFile.Click += new System.EventHandler(this.radioReadAliasFile_Click);
            // 
            // groupReplacementAlias
            // 
            this.groupReplacementAlias.Controls.Add(this.cmbMeasTech);
            this.groupReplacementAlias.Controls.Add(this.cmbLimitStd);
            this.groupReplacementAlias.Controls.Add(this.lblMeasTechT2);
            this.groupReplacementAlias.Controls.Add(this.lblLimitStdT2);
            resources.ApplyResources(this.groupReplacementAlias, "groupReplacementAlias");
            this.groupReplacementAlias.Name = "groupReplacementAlias";
            this.groupReplacementAlias.TabStop = false;
            // 
            // cmbMeasTech
            // 
            this.cmbMeasTech.FormattingEnabled = true;
            resources.ApplyResources(this.cmbMeasTech, "cmbMeasTech");
            this.cmbMeasTech.Name = "cmbMeasTech";
            // 
            // cmbLimitStd
            // 
            this.cmbLimitStd.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLimitStd, "cmbLimitStd");
            this.cmbLimitStd.Name = "cmbLimitStd";
            // 
            // lblMeasTechT2
            // 
            resources.ApplyResources(this.lblMeasTechT2, "lblMeasTechT2");
            this.lblMeasTechT2.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblMeasTechT2.Name = "lblMeasTechT2";
            // 
            // lblLimitStdT2
            // 
            resources.ApplyResources(this.lblLimitStdT2, "lblLimitStdT2");
            this.lblLimitStdT2.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblLimitStdT2.Name = "lblLimitStdT2";
            // 
            // groupReadAliasFile
            // 
            this.groupReadAliasFile.Controls.Add(this.lblMeasTech);
            this.groupReadAliasFile.Controls.Add(this.lblLimitStd);
            this.groupReadAliasFile.Controls.Add(this.lblMeasTechT1);
            this.groupReadAliasFile.Controls.Add(this.lblLimitStdT1);
            resources.ApplyResources(this.groupReadAliasFile, "groupReadAliasFile");
            this.groupReadAliasFile.Name = "groupReadAliasFile";
            this.groupReadAliasFile.TabStop = false;
            // 
            // lblMeasTech
            // 
            resources.ApplyResources(this.lblMeasTech, "lblMeasTech");
            this.lblMeasTech.Name = "lblMeasTech";
            // 
            // lblLimitStd
            // 
            resources.ApplyResources(this.lblLimitStd, "lblLimitStd");
            this.lblLimitStd.Name = "lblLimitStd";
            // 
            // lblMeasTechT1
            // 
            resources.ApplyResources(this.lblMeasTechT1, "lblMeasTechT1");
            this.lblMeasTechT1.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblMeasTechT1.Name = "lblMeasTechT1";
            // 
            // lblLimitStdT1
            // 
            resources.ApplyResources(this.lblLimitStdT1, "lblLimitStdT1");
            this.lblLimitStdT1.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblLimitStdT1.Name = "lblLimitStdT1";
            // 
            // chkPrintRefStd
            // 
            resources.ApplyResources(this.chkPrintRefStd, "chkPrintRefStd");
            this.chkPrintRefStd.ForeColor = System.Drawing.Color.DarkGreen;
            this.chkPrintRefStd.Name = "chkPrintRefStd";
            this.chkPrintRefStd.UseVisualStyleBackColor = true;
            // 
            // buttonAllClearCombo
            // 
            resources.ApplyResources(this.buttonAllClearCombo, "buttonAllClearCombo");
            this.buttonAllClearCombo.ImageList = this.imageButton;
            this.buttonAllClearCombo.Name = "buttonAllClearCombo";
            this.buttonAllClearCombo.UseVisualStyleBackColor = true;
            this.buttonAllClearCombo.Click += new System.EventHandler(this.buttonAllClearCombo_Click);
            // 
            // FormSelectComment
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonAllClearCombo);
            this.Controls.Add(this.chkUseAliasStd);
            this.Controls.Add(this.groupUseAliasStd);
            this.Controls.Add(this.radioReadFileComments);
            this.Controls.Add(this.lblFilePath);
            this.Controls.Add(this.radioReplacementComments);
            this.Controls.Add(this.lblFileNameTitle);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpReplacementComments);
            this.Controls.Add(this.grpReadFileComments);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelectComment";
            this.Load += new System.EventHandler(this.FormSelectComent_Load);
            this.grpReadFileComments.ResumeLayout(false);
            this.grpReadFileComments.PerformLayout();
            this.grpReplacementComments.ResumeLayout(false);
            this.grpReplacementComments.PerformLayout();
            this.groupUseAliasStd.ResumeLayout(false);
            this.groupUseAliasStd.PerformLayout();
            this.groupReplacementAlias.ResumeLayout(false);
            this.groupReplacementAlias.PerformLayout();
            this.groupReadAliasFile.ResumeLayout(false);
            this.groupReadAliasFile.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
       #region "コンストラクタ"
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sPathName">読み込むファイルのパス</param>
        public FormSelectComment(string sPathName)
        {
            // Must run first, because the lines below read the sizes and positions the designer
            // code sets.
            InitializeComponent();

            // Places the path label directly after the title label on the same row, so the two
            // read as one line.
            this.lblFilePath.Location = new System.Drawing.Point
                (this.lblFileNameTitle.Location.X + this.lblFileNameTitle.Width,
                this.lblFileNameTitle.Location.Y);
            // The width left from the path label to the form's right edge, less a 20 pixel margin.
            // Load compares measured text against this value.
            this.sizeMax = this.Width - this.lblFilePath.Location.X - 20;
            this.lblFilePath.AutoSize = false;
            // Turning off AutoSize fixes the label width, so text longer than sizeMax is clipped
            // instead of growing the label past the form edge.
            this.lblFilePath.Size = new Size(this.sizeMax + 3, this.lblFilePath.Height);

            this.sFileName = sPathName;
        }
        #endregion

        /// <summary>
        /// Loadする
        /// </summary>
        private void FormSelectComent_Load(object sender, System.EventArgs e)
        {
            string get_path = sFileName;
            string fileName = "";
            // The path is shortened only when its rendered width in the form font exceeds sizeMax;
            // otherwise the full path is shown.
            Size textSize = TextRenderer.MeasureText(get_path, this.Font);
            if(textSize.Width > sizeMax) {
                // For example, "C:\a\b\c\file" yields the parts "C:", "a", "b", "c", "file". The
                // loop tries "C:\...\file", then "C:\a\...\file", and so on, keeping the longest
                // candidate that still fits.
                string[] pathes = get_path.Split('\\');
                fileName = pathes[pathes.Length - 1];
                string tempStr = "";
                string cutPath = "";
                for (int i = 0; i < pathes.Length; i++)
                {
                    if (i > 0)
                    {
                        cutPath = cutPath + "\\" + pathes[i];
                    }
                    else
                    {
                        cutPath = cutPath + pathes[i];
                    }

                    // On the last part the candidate holds the full path plus "\...\" and the file
                    // name, which is wider than the full path itself, so the loop always breaks by
                    // then. If even the first candidate is too wide, the unshortened path stays in
                    // get_path.
                    tempStr = cutPath + "\\...\\" + fileName;
                    Size tempSize = TextRenderer.MeasureText(tempStr, this.Font);
                    if (tempSize.Width > sizeMax)
                    {
                        break;
                    }
                    get_path = tempStr;
                }
            }        
            this.lblFilePath.Text = get_path;
            
                
            // レジストリからコメントのラジオボタンチェック状態を読み込む
            this.getRegSelectCommentsRadio();
            // レジストリからコメントのコンボボックスに記載した項目を読み込む
            this.getRegSelectComments();

            
            // The opened object is cast to IKha for the comment and header data, then to IKhaVfl
            // for test conditions and results. Each struct is filled through its ref parameter.
            IKha iKha = (IKha)cf.OpenByFile(this.sFileName);

            iKha.GetComment(ref fcm);
            iKha.GetHead(ref hdCm);
            IKhaVfl vfl = (IKhaVfl)iKha;
            vfl.GetTestCond(ref vsCm);
            vfl.GetTestResult(ref vrCm);

            // These file-side labels are what OK copies into pdfComment when the read-file radio
            // button is checked.
            this.lblFileMemo.Text = fcm.sCommentMemo;
            this.lblFileModelName.Text = fcm.sCommentModelName;
            this.lblFileType.Text = fcm.sCommentType;
            this.lblFileSerialNo.Text = fcm.sCommentSerial;
            this.lblFileCompany.Text = fcm.sCommentCompany;
            this.lblFileTestEngineer.Text = fcm.sCommentTestEngineer;
            this.lblFileOperatingMode.Text = fcm.sCommentOperatingMode;
            this.lblFileClimaticCond.Text = fcm.sCommentClimaticCondition;
            this.lblFileSupplySource.Text = fcm.sCommentSupplySource;
            this.labelFileRefImpeVal.Text = fcm.sCommentReferenceImpedance;

            /// 参照インピーダンスの有無によって表示設定
            bool bRefImpedance = (vsCm.iRefImpedance == 1) ? true : false;
            // The stored impedance code selects one of the fixed display strings below. Any code
            // or wiring method not listed leaves fileRefImpVal empty.
            int iRefImpedanceValue = vsCm.iRefImpedanceValue;
            string fileRefImpVal = "";
            // For files whose header version is below 258, both alias labels show "---" and the
            // reference impedance label keeps the comment text set just above.
            if (hdCm.uiFileVersion < 258)
            {
                // UL-VRロード時プレゼン性改善
                this.lblLimitStd.Text = "---";

                // IEC-ICロード時プレゼン性改善
                this.lblMeasTech.Text = "---";
            }
            else
            {
                // For newer files the alias labels show the limit and measurement standard names
                // taken from the test result header.
                this.lblLimitStd.Text = vrCm.head.sLmtStdDefName;
                this.lblMeasTech.Text = vrCm.head.sMeasStdDefName;

                if (bRefImpedance == true)
                {
                    // The text set depends on the wiring method. The first group gives a single
                    // line; the other three methods share two-line texts joined by "\n".
                    switch ((int)hdCm.eWiringMethod)
                    {
                        case (int)KHADATACONV_E_WH_MET.KHADATACONV_WMET_3P3W3M:        // 0 三相３線-3電力計法(△Δ結線)
                            switch (iRefImpedanceValue)
                            {
                                case 0: fileRefImpVal = "Bypass"; break;
                                case 1: fileRefImpVal = "0.40ohm+0.37mH"; break;
                                case 2: fileRefImpVal = "0.38ohm+0.46mH"; break;
                                case 3: fileRefImpVal = "0.40ohm+jn0.25ohm"; break;
                                case 4: fileRefImpVal = "0.19ohm+0.23mH"; break;
                                case 5: fileRefImpVal = "0.25ohm+jn0.25ohm"; break;
                                default: break;
                            }
                            break;
                        case (int)KHADATACONV_E_WH_MET.KHADATACONV_WMET_3P3W2M:        // 1 三相３線-2電力計法(△Δ結線)
                        case (int)KHADATACONV_E_WH_MET.KHADATACONV_WMET_3P4W3M_DELTA:  // 2 三相４線-3電力計法(Δ結線)
                        case (int)KHADATACONV_E_WH_MET.KHADATACONV_WMET_3P4W3M_Y:      // 3 三相４線-3電力計法(Y結線)
                            switch (iRefImpedanceValue)
                            {
                                case 0: fileRefImpVal = "Bypass"; break;
                                case 1: fileRefImpVal = "0.19ohm+0.23mH\n0.21ohm+0.14mH"; break;
                                case 2: fileRefImpVal = "0.19ohm+0.23mH\n0.19ohm+0.23mH"; break;
                                case 3: fileRefImpVal = "0.24ohm+jn0.15ohm\n0.16ohm+jn0.10ohm"; break;
                                case 4: fileRefImpVal = "0.19ohm+0.23mH\n---"; break;
                                case 5: fileRefImpVal = "0.15ohm+jn0.15ohm\n0.10ohm+jn0.10ohm"; break;
                                default: break;
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // When the file records no reference impedance, a dash placeholder is shown
                    // instead of the comment text.
                    fileRefImpVal = "-----";
                }
                this.labelFileRefImpeVal.Text = fileRefImpVal;
                
            }

            /// labelPhaseの設定
            Point pt = this.lblFileSupplySource.Location;
            // The impedance value label is aligned with the column of the other file values, at
            // the row of its caption label.
            int lavelFileRefImpedanceLocation_x = pt.X;
            int lavelFileRefImpedanceLocation_y = this.labelFileRefImpedance.Location.Y;
            
            // A two-line value shows labelPhase just left of the column, 9 pixels in, and shifts
            // the value right by the phase label's width. A single-line value hides labelPhase and
            // sits in the column itself.
            if (labelFileRefImpeVal.Text.Contains("\n") == true)
            {
                labelPhase.Visible = true;
                labelPhase.Location = new Point
                (lavelFileRefImpedanceLocation_x-9,lavelFileRefImpedanceLocation_y);
                labelFileRefImpeVal.Location = new Point
                (lavelFileRefImpedanceLocation_x + labelPhase.Width,lavelFileRefImpedanceLocation_y);
            }
            else
            {
                labelPhase.Visible = false;
                labelFileRefImpeVal.Location = new Point
                (lavelFileRefImpedanceLocation_x, lavelFileRefImpedanceLocation_y);
            }
            // コンボボックスに文字列を書き込む
            setComboItems(cmbMemo, sMemo);
            // Must follow getRegSelectComments, which fills these arrays. Each combo receives its
            // history entries up to the first empty one.
            setComboItems(cmbModelName, sModelName);
            setComboItems(cmbType, sType);
            setComboItems(cmbSerialNo, sSerialNo);
            setComboItems(cmbCompany, sCompany);
            setComboItems(cmbTestEngineer, sTestEngineer);
            setComboItems(cmbOperatingMode, sOperatingMode);
            setComboItems(cmbClimaticCond, sClimaticCondition);
            setComboItems(cmbSupplySource, sSupplySource);
            setComboItems(cmbRefImpedance, sRefernceImpedance);
            setComboItems(cmbLimitStd, sLimitStdAlias);
            setComboItems(cmbMeasTech, sMeasTechAlias);

            // Each combo starts showing its first history entry, which setRegSelectComments always
            // stores as the most recently confirmed text.
            if (this.cmbMemo.Items.Count > 0)
                this.cmbMemo.SelectedIndex = 0;
            if (this.cmbModelName.Items.Count > 0)
                this.cmbModelName.SelectedIndex = 0;
            if (this.cmbType.Items.Count > 0)
                this.cmbType.SelectedIndex = 0;
            if (this.cmbSerialNo.Items.Count > 0)
                this.cmbSerialNo.SelectedIndex = 0;
            if (this.cmbCompany.Items.Count > 0)
                this.cmbCompany.SelectedIndex = 0;
            if (this.cmbTestEngineer.Items.Count > 0)
                this.cmbTestEngineer.SelectedIndex = 0;
            if (this.cmbOperatingMode.Items.Count > 0)
                this.cmbOperatingMode.SelectedIndex = 0;
            if (this.cmbClimaticCond.Items.Count > 0)
                this.cmbClimaticCond.SelectedIndex = 0;
            if (this.cmbSupplySource.Items.Count > 0)
                this.cmbSupplySource.SelectedIndex = 0;
            if (this.cmbRefImpedance.Items.Count > 0)
                this.cmbRefImpedance.SelectedIndex = 0;
            if (this.cmbLimitStd.Items.Count > 0)
                this.cmbLimitStd.SelectedIndex = 0;
            if (this.cmbMeasTech.Items.Count > 0)
                this.cmbMeasTech.SelectedIndex = 0;

            // エイリアス設定グループの初期状態
            this.groupUseAliasStd.Enabled = this.chkUseAliasStd.Checked;

        }
        /// <summary>
        /// OKボタンをクリックしたときの処理
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // レジストレへコメントのラジオボタンチェック状態を書き込む
            this.setRegSelectCommentsRadio();

            // レジストレへコメントのコンボボックスの記載を書き込む
            string sRegistKey = "Software\\Dorvatix\\HarmoCapture3\\ReportSettings\\";
            // Each field has its own subkey under the shared ReportSettings key. These names must
            // match the ones used in getRegSelectComments and buttonAllClearCombo, or histories
            // will not round-trip.
            setRegSelectComments(this.cmbMemo, "vfMemo", sRegistKey);
            setRegSelectComments(this.cmbModelName, "vfModelName", sRegistKey);
            setRegSelectComments(this.cmbType, "vfType", sRegistKey);
            setRegSelectComments(this.cmbSerialNo, "vfSerialNo", sRegistKey);
            setRegSelectComments(this.cmbCompany, "vfCompany", sRegistKey);
            setRegSelectComments(this.cmbTestEngineer, "vfTestEngneer", sRegistKey);
            setRegSelectComments(this.cmbOperatingMode, "vfOperatingMode", sRegistKey);
            setRegSelectComments(this.cmbClimaticCond, "vfClimaticCondition", sRegistKey);
            setRegSelectComments(this.cmbSupplySource, "vfSupplySource", sRegistKey);
            setRegSelectComments(this.cmbRefImpedance, "vfReferenceImpedance", sRegistKey);
            setRegSelectComments(this.cmbLimitStd, "vfLimitStandardAlias", sRegistKey);
            setRegSelectComments(this.cmbMeasTech, "vfMeasTechniqueAlias", sRegistKey);
        

            // 選択したファイルから取り込んだ文字列
            if (this.radioReadFileComments.Checked == true)
            {
                // ここで選択した値をPDF出力用配列に読み込む
                FormMain.pdfComment[0] = this.lblFileMemo.Text;
                FormMain.pdfComment[1] = this.lblFileModelName.Text;
                FormMain.pdfComment[2] = this.lblFileType.Text;
                FormMain.pdfComment[3] = this.lblFileSerialNo.Text;
                FormMain.pdfComment[4] = this.lblFileCompany.Text;
                FormMain.pdfComment[5] = this.lblFileTestEngineer.Text;
                FormMain.pdfComment[6] = this.lblFileOperatingMode.Text;
                FormMain.pdfComment[7] = this.lblFileClimaticCond.Text;
                FormMain.pdfComment[8] = this.lblFileSupplySource.Text;
                FormMain.pdfComment[9] = this.labelFileRefImpeVal.Text;
            }
            else
            { 
                // ここで選択した値をPDF出力用配列に読み込む
                FormMain.pdfComment[0] = this.cmbMemo.Text;
                FormMain.pdfComment[1] = this.cmbModelName.Text;
                FormMain.pdfComment[2] = this.cmbType.Text;
                FormMain.pdfComment[3] = this.cmbSerialNo.Text;
                FormMain.pdfComment[4] = this.cmbCompany.Text;
                FormMain.pdfComment[5] = this.cmbTestEngineer.Text;
                FormMain.pdfComment[6] = this.cmbOperatingMode.Text;
                FormMain.pdfComment[7] = this.cmbClimaticCond.Text;
                FormMain.pdfComment[8] = this.cmbSupplySource.Text;
                FormMain.pdfComment[9] = this.cmbRefImpedance.Text;
            }
            
            // Fields 10 and 11 follow the alias radio pair on their own, whatever the comment
            // choice. They are filled even when chkUseAliasStd is unchecked.
            if (this.radioReadAliasFile.Checked == true)
            {
                // ここで選択した値をPDF出力用配列に読み込む
                FormMain.pdfComment[10] = this.lblLimitStd.Text;
                FormMain.pdfComment[11] = this.lblMeasTech.Text;

            }
            else
            {
                // ここで選択した値をPDF出力用配列に読み込む
                FormMain.pdfComment[10] = this.cmbLimitStd.Text;
                FormMain.pdfComment[11] = this.cmbMeasTech.Text;
            }

        }

        /// <summary>
        /// レジストリからラジオボタンのチェック状態を読み込む
        /// </summary>
        private void getRegSelectCommentsRadio()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Dorvatix\\Vf File Analyzer 3");
            // Each missing value falls back to its default. With no settings stored, the dialog
            // starts on replacement comments, with the alias group disabled, print checked and the
            // read-alias-file option chosen.
            this.radioReadFileComments.Checked = System.Convert.ToBoolean((string)rk.GetValue("chkReadFileComments", "False"));
            this.radioReplacementComments.Checked = System.Convert.ToBoolean((string)rk.GetValue("chkReplacementComments", "True"));
            this.chkUseAliasStd.Checked = System.Convert.ToBoolean((string)rk.GetValue("chkUseAliasStd", "False"));
            this.chkPrintRefStd.Checked = System.Convert.ToBoolean((string)rk.GetValue("chkPrintRefStd", "True"));
            this.radioReadAliasFile.Checked = System.Convert.ToBoolean((string)rk.GetValue("radioReadAliasFile", "True"));
            // The replacement-alias state is not stored on its own; it is always the inverse of
            // the stored read-alias-file state.
            this.radioReplacementAlias.Checked = !(this.radioReadAliasFile.Checked);
        }
        /// <summary>
        /// レジストリへラジオボタンのチェック状態を記録する
        /// </summary>
        private void setRegSelectCommentsRadio()
        {
            // CreateSubKey opens or creates the key. The bool values are stored as their "True" or
            // "False" strings, which is the form getRegSelectCommentsRadio reads back with
            // Convert.ToBoolean.
            RegistryKey rk = Registry.CurrentUser.CreateSubKey("Software\\Dorvatix\\Vf File Analyzer 3");
            rk.SetValue("chkReadFileComments", this.radioReadFileComments.Checked);
            rk.SetValue("chkReplacementComments", this.radioReplacementComments.Checked);
            rk.SetValue("chkUseAliasStd", this.chkUseAliasStd.Checked);
            rk.SetValue("chkPrintRefStd", this.chkPrintRefStd.Checked);
            rk.SetValue("radioReadAliasFile", this.radioReadAliasFile.Checked);
        }

        /// <summary>
        /// レジストリから入力文字列を読み込む
        /// </summary>
        private void getRegSelectComments()
        {
            // The trailing backslash lets each field name be appended directly to form a subkey
            // path.
            string sKey = "Software\\Dorvatix\\HarmoCapture3\\ReportSettings\\";
            // 読み込みコメントの文字列をリスト化する
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Dorvatix\\HarmoCapture3\\ReportSettings");
            // With no ReportSettings key, every history array keeps its eight empty strings and
            // the combos stay empty.
            if (rk == null) return;
            // If any read throws, the arrays already assigned keep their new values and the rest
            // keep their previous ones.
            try
            {
                sMemo = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "vfMemo"));
                sModelName = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "vfModelName"));
                sType = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "vfType"));
                sSerialNo = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "vfSerialNo"));
                sCompany = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "vfCompany"));
                sTestEngineer = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "vfTestEngneer"));
                sOperatingMode = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "vfOperatingMode"));
                sClimaticCondition = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "vfClimaticCondition"));
                sSupplySource = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "vfSupplySource"));
                sRefernceImpedance = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "vfReferenceImpedance"));
                sLimitStdAlias = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "vfLimitStandardAlias"));
                sMeasTechAlias = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "vfMeasTechniqueAlias"));
            }
            catch
            {

            }
        }
        /// <summary>
        /// レジストリからコメントアイテムを取得する
        /// </summary>
        /// <param name="reg">コメントアイテムのレジストリキー</param>
        /// <returns>getCommentItems:コメントアイテムの文字列配列</returns>
        public static string[] getCommentItems(RegistryKey reg)
        {
            // コメントリストを初期化する
            string[] sCommentList = { "", "", "", "", "", "", "", "" };

            // A missing subkey returns eight empty strings.
            if (reg != null)
            {
                // Values are named "0" to "7". A missing value gives null, which setComboItems
                // treats like an empty string.
                for (int i = 0; i < 8; i++)
                {
                    sCommentList[i] = (string)reg.GetValue(string.Format("{0}", i));
                }
                // The passed key is closed here, so callers must not use it after this call.
                reg.Close();
            }
            return sCommentList;
        }
        /// <summary>
        /// コンボボックスへ項目を設定する
        /// </summary>
        /// <param name="cmb">コンボボックス</param>
        /// <param name="sItems">設定する項目</param>
        public static void setComboItems(ComboBox cmb, string[] sItems)
        {
            // Filling stops at the first null or empty entry, so histories must be stored without
            // gaps, as setRegSelectComments writes them. An integer placeholder is added only to
            // create the slot and is replaced at once by the string.
            for (int i = 0; i < 8; i++)
            {
                if (string.IsNullOrEmpty(sItems[i])) return;
                if (cmb.Items.Count <= i) cmb.Items.Add(i);
                cmb.Items[i] = sItems[i];
            }
        }
        /// <summary>
        /// 入力された文字列を先頭にし、残りの項目を続けてレジストリへ登録する。
        /// </summary>
        /// <param name="cmb">コンボボックス</param>
        /// <param name="sub">レジストリのサブキー</param>
        /// <param name="sKey">キー名</param>
        public static void setRegSelectComments(ComboBox cmb, string sub,string sKey)
        {
            try
            {
                // Nine slots, so the current text plus up to eight older entries fit before the
                // list is cut back to eight.
                string[] sRegCombo = { "", "", "", "", "", "", "", "", "" };
                string[] sSort = { "", "", "", "", "", "", "", "", "" };


                string strCombo;

                // コンボボックスより値を取得する

                strCombo = cmb.Text;
                // Empty text returns early, leaving that field's stored history unchanged.
                if (string.IsNullOrEmpty(strCombo)) return;

                for (int i = 0; i < 8; i++)
                {
                    if (i >= cmb.Items.Count) break;
                    // Copies at most eight existing items; the cast relies on every item being a
                    // string, as setComboItems stores them.
                    sRegCombo[i] = (string)cmb.Items[i];
                }


                // Removes the current text from the old entries, so it appears only once, at the
                // front.
                for (int i = 0; i < 8; i++)
                {
                    if (strCombo == sRegCombo[i])
                        sRegCombo[i] = "";
                }
                // Example: items "A", "B", "C" with text "B" become "A", "", "C", and the loop
                // below packs them into "B", "A", "C". With eight old items and new text, the
                // ninth entry is dropped when writing.
                sSort[0] = strCombo;

                int ii = 1;
                for (int i = 0; i < 9; i++)
                {
                    if (sRegCombo[i] == "") continue;
                    sSort[ii] = sRegCombo[i];
                    ii++;
                }

                // コメントをレジストリへ登録

                RegistryKey rk = Registry.CurrentUser.CreateSubKey(sKey + sub);
                // All eight values are written, including empty ones, so shorter lists overwrite
                // stale trailing entries.
                for (int i = 0; i < 8; i++)
                    rk.SetValue(string.Format("{0}", i), sSort[i], RegistryValueKind.String);
            }
            catch
            {
                
            }
        }
        #region "ラジオボタンのイベント（クリックペアボタン処理)"
        /// <summary>
        /// Each handler sets both buttons of its pair explicitly, so exactly one of the pair is
        /// checked after a click.
        /// </summary>
        private void radioReadFileComments_Click(object sender, EventArgs e)
        {
            this.radioReadFileComments.Checked = true;
            this.radioReplacementComments.Checked = false;
        }
        private void radioReplacementComments_Click(object sender, EventArgs e)
        {
            this.radioReadFileComments.Checked = false;
            this.radioReplacementComments.Checked = true;
        }
        private void chkUseAliasStd_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling or disabling the group applies to every alias control inside it, both radio
            // buttons and both inner groups.
            this.groupUseAliasStd.Enabled = this.chkUseAliasStd.Checked;
        }
        private void radioReadAliasFile_Click(object sender, EventArgs e)
        {
            this.radioReadAliasFile.Checked = true;
            this.radioReplacementAlias.Checked = false;
        }

        private void radioReplacementAlias_Click(object sender, EventArgs e)
        {
            this.radioReadAliasFile.Checked = false;
            this.radioReplacementAlias.Checked = true;
        }
        #endregion

        /// <summary>
        /// 入力コメントリストのレジストリのクリアを行う。
        /// </summary>
        private void buttonAllClearCombo_Click(object sender, EventArgs e)
        {
            // The combo order has no bearing on the registry loop below; each list is cleared in
            // full on its own.
            ComboBox[] comboBoxs = { this.cmbMemo,
                                              this.cmbModelName,
                                              this.cmbType,
                                              this.cmbSerialNo,
                                              this.cmbCompany,
                                              this.cmbTestEngineer,
                                              this.cmbOperatingMode,
                                              this.cmbClimaticCond,
                                              this.cmbSupplySource,
                                              this.cmbRefImpedance,
                                              this.cmbLimitStd,
                                              this.cmbMeasTech };
            string sKey = "Software\\Dorvatix\\HarmoCapture3\\ReportSettings";
            string[] subKeys = { "\\vfMemo",
                                 "\\vfModelName",
                                 "\\vfType",
                                 "\\vfSerialNo",
                                 "\\vfCompany",
                                 "\\vfTestEngneer",
                                 "\\vfOperatingMode",
                                 "\\vfClimaticCondition",
                                 "\\vfSupplySource",
                                 "\\vfReferenceImpedance",
                                 "\\vfLimitStandardAlias",
                                 "\\vfMeasTechniqueAlias", 
                               };

            string sMessage = msgTxt.AllClearComboRecords;
            DialogResult res = MessageBox.Show(sMessage, FormMain.MsgBoxTitle
                , MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            // Any answer other than OK leaves both the registry and the combos untouched.
            if (res != DialogResult.OK) return;
            try
            {
                for (int i = 0; i < subKeys.Length; i++)
                {
                    // Writes eight empty values rather than deleting the subkey, so
                    // getRegSelectComments later reads eight empty entries.
                    RegistryKey rk = Registry.CurrentUser.CreateSubKey(sKey + subKeys[i]);
                    for (int ii = 0; ii < 8; ii++)
                    {
                        string strKey = string.Format("{0}", ii);
                        rk.SetValue(strKey, "");
                    }
                    rk.Close();
                }
                for (int i = 0; i < comboBoxs.Length; i++)
                {
                    // DataSource is cleared before Items.Clear, because WinForms does not allow
                    // changing Items on a data-bound combo box.
                    comboBoxs[i].DataSource = null;
                    comboBoxs[i].Items.Clear();
                    // The typed text is also cleared; if OK is pressed afterwards,
                    // setRegSelectComments returns early for these empty fields.
                    comboBoxs[i].Text = "";
                }
            }
            catch
            {
            }

        }
    }
}
