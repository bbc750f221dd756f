/*
 * Shows a modal dialog for choosing which phases and sections go into the PDF report, which
 * segments the graphs and zoom views use, the footer text and the overwrite-message flag, and
 * keeps these choices in the current user's registry. On load, getRegVfReportSetting reads the key
 * into FormMain's static fields, loadVfReportSet copies those statics into the controls, and the
 * overwrite check box is read straight from the key. Pressing OK writes the controls back to the
 * same key. The statics are refreshed only by the next getRegVfReportSetting call, which is static
 * and so can run without an open dialog to get the report's page counts.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;


namespace VfFileAnalyzer3
{
	/// <summary>
	/// PDF report settings. Everything is kept in the HarmoCapture3 report key
	/// (FormMain.REGNAME_HARMOCAPTURE_REP); the phase pages (vfPageL1-3), the overwrite message
	/// flag, FooterOption and FooterArbitrary use the names HarmoCapture3 itself reads and writes.
	/// </summary>
	public class FormReportSetting : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupSelectPrintCh;
		/// <summary>
		/// One box per phase; getRegVfReportSetting multiplies the slot count of each per-phase
		/// section by the number of these that are checked.
		/// </summary>
		private System.Windows.Forms.CheckBox chkPdfL1;
		private System.Windows.Forms.CheckBox chkPdfL2;
		private System.Windows.Forms.CheckBox chkPdfL3;
		private System.Windows.Forms.GroupBox grpReportItems;
		private System.Windows.Forms.CheckBox chkResultList;
		private System.Windows.Forms.CheckBox chkVfGraph;
		private System.Windows.Forms.GroupBox grpVfGraph;
		/// <summary>
		/// Only radioVfGraphAllSeg is stored; on load the select-segment flag is rebuilt as its
		/// negation.
		/// </summary>
		private System.Windows.Forms.RadioButton radioVfGraphAllSeg;
		private System.Windows.Forms.RadioButton radioVfGraphSelectSeg;
		private System.Windows.Forms.NumericUpDown numStartSeg;
		private System.Windows.Forms.Label lblSegTo;
		private System.Windows.Forms.NumericUpDown numEndSeg;
		private System.Windows.Forms.CheckBox chkZoominDc;
		private System.Windows.Forms.GroupBox grpZoomDc;
		/// <summary>
		/// Each zoom group follows the same pattern: only the Max radio is stored, and the
		/// SelectSeg flag is derived as its negation.
		/// </summary>
		private System.Windows.Forms.RadioButton radioZoomDcMax;
		private System.Windows.Forms.RadioButton radioZoomDcSelectSeg;
		private System.Windows.Forms.NumericUpDown numZoomDcSelectSeg;
		private System.Windows.Forms.CheckBox chkZoominDmax;
		private System.Windows.Forms.GroupBox grpZoomDmax;
		private System.Windows.Forms.RadioButton radioZoomDmaxMax;
		private System.Windows.Forms.RadioButton radioZoomDmaxSelectSeg;
		private System.Windows.Forms.NumericUpDown numZoomDmaxSelectSeg;
		private System.Windows.Forms.CheckBox chkZoominDt;
		private System.Windows.Forms.GroupBox grpZoomDt;
		private System.Windows.Forms.RadioButton radioZoomDtMax;
		private System.Windows.Forms.RadioButton radioZoomDtSelectSeg;
		private System.Windows.Forms.NumericUpDown numZoomDtSelectSeg;
		private System.Windows.Forms.CheckBox chkCpf;
		private System.Windows.Forms.GroupBox grpCpf;
		private System.Windows.Forms.Label lblCpfL1;
		/// <summary>
		/// One CPF segment per phase, stored as ReportSet_iCpfSegmentL1 to L3.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numCpfSegmentL1;
		private System.Windows.Forms.Label lblCpfL2;
		private System.Windows.Forms.NumericUpDown numCpfSegmentL2;
		private System.Windows.Forms.Label lblCpfL3;
		private System.Windows.Forms.NumericUpDown numCpfSegmentL3;
		private System.Windows.Forms.CheckBox chkFlickerList;
		private System.Windows.Forms.CheckBox chkSegInfo;
		private System.Windows.Forms.CheckBox chkSettingList;
		private System.Windows.Forms.GroupBox groupFootOpt;
		/// <summary>
		/// In this order the four radios map to FooterOption values 0 to 3, and cmbFootOptArbitrary
		/// holds the saved arbitrary footer list.
		/// </summary>
		private System.Windows.Forms.RadioButton radioFootOptFullPath;
		private System.Windows.Forms.RadioButton radioFootOptFileName;
		private System.Windows.Forms.RadioButton radioFootOptNothing;
		private System.Windows.Forms.RadioButton radioFootOptArbitrary;
		private System.Windows.Forms.ComboBox cmbFootOptArbitrary;
		private System.Windows.Forms.GroupBox grpPdfOverWriteMsg;
		private System.Windows.Forms.CheckBox chkPdfOverWrite;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;

		/// <summary>
		/// Set from the check box when OK is pressed.
		/// </summary>
		public bool m_bNotPdfOverWriteMsg;

		public FormReportSetting()
		{
			InitializeComponent();
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// Builds the controls, nests them in their group boxes and takes text, positions and sizes
		/// from the form's resources. Every NumericUpDown is limited to segments 1 through 24. OK
		/// and Cancel carry DialogResult values, so either one closes the dialog, and OK does so
		/// only after btnOk_Click has run.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportSetting));
			this.groupSelectPrintCh = new System.Windows.Forms.GroupBox();
			this.chkPdfL1 = new System.Windows.Forms.CheckBox();
			this.chkPdfL2 = new System.Windows.Forms.CheckBox();
			this.chkPdfL3 = new System.Windows.Forms.CheckBox();
			this.grpReportItems = new System.Windows.Forms.GroupBox();
			this.chkResultList = new System.Windows.Forms.CheckBox();
			this.chkVfGraph = new System.Windows.Forms.CheckBox();
			this.grpVfGraph = new System.Windows.Forms.GroupBox();
			this.radioVfGraphAllSeg = new System.Windows.Forms.RadioButton();
			this.radioVfGraphSelectSeg = new System.Windows.Forms.RadioButton();
			this.numStartSeg = new System.Windows.Forms.NumericUpDown();
			this.lblSegTo = new System.Windows.Forms.Label();
			this.numEndSeg = new System.Windows.Forms.NumericUpDown();
			this.chkZoominDc = new System.Windows.Forms.CheckBox();
			this.grpZoomDc = new System.Windows.Forms.GroupBox();
			this.radioZoomDcMax = new System.Windows.Forms.RadioButton();
			this.radioZoomDcSelectSeg = new System.Windows.Forms.RadioButton();
			this.numZoomDcSelectSeg = new System.Windows.Forms.NumericUpDown();
			this.chkZoominDmax = new System.Windows.Forms.CheckBox();
			this.grpZoomDmax = new System.Windows.Forms.GroupBox();
			this.radioZoomDmaxMax = new System.Windows.Forms.RadioButton();
			this.radioZoomDmaxSelectSeg = new System.Windows.Forms.RadioButton();
			this.numZoomDmaxSelectSeg = new System.Windows.Forms.NumericUpDown();
			this.chkZoominDt = new System.Windows.Forms.CheckBox();
			this.grpZoomDt = new System.Windows.Forms.GroupBox();
			this.radioZoomDtMax = new System.Windows.Forms.RadioButton();
			this.radioZoomDtSelectSeg = new System.Windows.Forms.RadioButton();
			this.numZoomDtSelectSeg = new System.Windows.Forms.NumericUpDown();
			this.chkCpf = new System.Windows.Forms.CheckBox();
			this.grpCpf = new System.Windows.Forms.GroupBox();
			this.lblCpfL1 = new System.Windows.Forms.Label();
			this.numCpfSegmentL1 = new System.Windows.Forms.NumericUpDown();
			this.lblCpfL2 = new System.Windows.Forms.Label();
			this.numCpfSegmentL2 = new System.Windows.Forms.NumericUpDown();
			this.lblCpfL3 = new System.Windows.Forms.Label();
			this.numCpfSegmentL3 = new System.Windows.Forms.NumericUpDown();
			this.chkFlickerList = new System.Windows.Forms.CheckBox();
			this.chkSegInfo = new System.Windows.Forms.CheckBox();
			this.chkSettingList = new System.Windows.Forms.CheckBox();
			this.groupFootOpt = new System.Windows.Forms.GroupBox();
			this.radioFootOptFullPath = new System.Windows.Forms.RadioButton();
			this.radioFootOptFileName = new System.Windows.Forms.RadioButton();
			this.radioFootOptNothing = new System.Windows.Forms.RadioButton();
			this.radioFootOptArbitrary = new System.Windows.Forms.RadioButton();
			this.cmbFootOptArbitrary = new System.Windows.Forms.ComboBox();
			this.grpPdfOverWriteMsg = new System.Windows.Forms.GroupBox();
			this.chkPdfOverWrite = new System.Windows.Forms.CheckBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupSelectPrintCh.SuspendLayout();
			this.grpReportItems.SuspendLayout();
			this.grpVfGraph.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numStartSeg)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEndSeg)).BeginInit();
			this.grpZoomDc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numZoomDcSelectSeg)).BeginInit();
			this.grpZoomDmax.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numZoomDmaxSelectSeg)).BeginInit();
			this.grpZoomDt.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numZoomDtSelectSeg)).BeginInit();
			this.grpCpf.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numCpfSegmentL1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCpfSegmentL2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCpfSegmentL3)).BeginInit();
			this.groupFootOpt.SuspendLayout();
			this.grpPdfOverWriteMsg.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupSelectPrintCh
			// 
			resources.ApplyResources(this.groupSelectPrintCh, "groupSelectPrintCh");
			this.groupSelectPrintCh.Controls.Add(this.chkPdfL1);
			this.groupSelectPrintCh.Controls.Add(this.chkPdfL2);
			this.groupSelectPrintCh.Controls.Add(this.chkPdfL3);
			this.groupSelectPrintCh.Name = "groupSelectPrintCh";
			this.groupSelectPrintCh.TabStop = false;
			// 
			// chkPdfL1
			// 
			resources.ApplyResources(this.chkPdfL1, "chkPdfL1");
			this.chkPdfL1.Name = "chkPdfL1";
			this.chkPdfL1.UseVisualStyleBackColor = true;
			// 
			// chkPdfL2
			// 
			resources.ApplyResources(this.chkPdfL2, "chkPdfL2");
			this.chkPdfL2.Name = "chkPdfL2";
			this.chkPdfL2.UseVisualStyleBackColor = true;
			// 
			// chkPdfL3
			// 
			resources.ApplyResources(this.chkPdfL3, "chkPdfL3");
			this.chkPdfL3.Name = "chkPdfL3";
			this.chkPdfL3.UseVisualStyleBackColor = true;
			// 
			// grpReportItems
			// 
			resources.ApplyResources(this.grpReportItems, "grpReportItems");
			this.grpReportItems.Controls.Add(this.chkResultList);
			this.grpReportItems.Controls.Add(this.chkVfGraph);
			this.grpReportItems.Controls.Add(this.grpVfGraph);
			this.grpReportItems.Controls.Add(this.chkZoominDc);
			this.grpReportItems.Controls.Add(this.grpZoomDc);
			this.grpReportItems.Controls.Add(this.chkZoominDmax);
			this.grpReportItems.Controls.Add(this.grpZoomDmax);
			this.grpReportItems.Controls.Add(this.chkZoominDt);
			this.grpReportItems.Controls.Add(this.grpZoomDt);
			this.grpReportItems.Controls.Add(this.chkCpf);
			this.grpReportItems.Controls.Add(this.grpCpf);
			this.grpReportItems.Controls.Add(this.chkFlickerList);
			this.grpReportItems.Controls.Add(this.chkSegInfo);
			this.grpReportItems.Controls.Add(this.chkSettingList);
			this.grpReportItems.Name = "grpReportItems";
			this.grpReportItems.TabStop = false;
			// 
			// chkResultList
			// 
			resources.ApplyResources(this.chkResultList, "chkResultList");
			this.chkResultList.Name = "chkResultList";
			this.chkResultList.UseVisualStyleBackColor = true;
			// 
			// chkVfGraph
			// 
			resources.ApplyResources(this.chkVfGraph, "chkVfGraph");
			this.chkVfGraph.Name = "chkVfGraph";
			this.chkVfGraph.UseVisualStyleBackColor = true;
			// 
			// grpVfGraph
			// 
			resources.ApplyResources(this.grpVfGraph, "grpVfGraph");
			this.grpVfGraph.Controls.Add(this.radioVfGraphAllSeg);
			this.grpVfGraph.Controls.Add(this.radioVfGraphSelectSeg);
			this.grpVfGraph.Controls.Add(this.numStartSeg);
			this.grpVfGraph.Controls.Add(this.lblSegTo);
			this.grpVfGraph.Controls.Add(this.numEndSeg);
			this.grpVfGraph.Name = "grpVfGraph";
			this.grpVfGraph.TabStop = false;
			// 
			// radioVfGraphAllSeg
			// 
			resources.ApplyResources(this.radioVfGraphAllSeg, "radioVfGraphAllSeg");
			this.radioVfGraphAllSeg.Name = "radioVfGraphAllSeg";
			this.radioVfGraphAllSeg.UseVisualStyleBackColor = true;
			// 
			// radioVfGraphSelectSeg
			// 
			resources.ApplyResources(this.radioVfGraphSelectSeg, "radioVfGraphSelectSeg");
			this.radioVfGraphSelectSeg.Name = "radioVfGraphSelectSeg";
			this.radioVfGraphSelectSeg.UseVisualStyleBackColor = true;
			// 
			// numStartSeg
			// 
			resources.ApplyResources(this.numStartSeg, "numStartSeg");
			this.numStartSeg.Maximum = new decimal(new int[] {24, 0, 0, 0});
			this.numStartSeg.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numStartSeg.Name = "numStartSeg";
			// 
			// lblSegTo
			// 
			resources.ApplyResources(this.lblSegTo, "lblSegTo");
			this.lblSegTo.Name = "lblSegTo";
			// 
			// numEndSeg
			// 
			resources.ApplyResources(this.numEndSeg, "numEndSeg");
			this.numEndSeg.Maximum = new decimal(new int[] {24, 0, 0, 0});
			this.numEndSeg.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numEndSeg.Name = "numEndSeg";
			// 
			// chkZoominDc
			// 
			resources.ApplyResources(this.chkZoominDc, "chkZoominDc");
			this.chkZoominDc.Name = "chkZoominDc";
			this.chkZoominDc.UseVisualStyleBackColor = true;
			// 
			// grpZoomDc
			// 
			resources.ApplyResources(this.grpZoomDc, "grpZoomDc");
			this.grpZoomDc.Controls.Add(this.radioZoomDcMax);
			this.grpZoomDc.Controls.Add(this.radioZoomDcSelectSeg);
			this.grpZoomDc.Controls.Add(this.numZoomDcSelectSeg);
			this.grpZoomDc.Name = "grpZoomDc";
			this.grpZoomDc.TabStop = false;
			// 
			// radioZoomDcMax
			// 
			resources.ApplyResources(this.radioZoomDcMax, "radioZoomDcMax");
			this.radioZoomDcMax.Name = "radioZoomDcMax";
			this.radioZoomDcMax.UseVisualStyleBackColor = true;
			// 
			// radioZoomDcSelectSeg
			// 
			resources.ApplyResources(this.radioZoomDcSelectSeg, "radioZoomDcSelectSeg");
			this.radioZoomDcSelectSeg.Name = "radioZoomDcSelectSeg";
			this.radioZoomDcSelectSeg.UseVisualStyleBackColor = true;
			// 
			// numZoomDcSelectSeg
			// 
			resources.ApplyResources(this.numZoomDcSelectSeg, "numZoomDcSelectSeg");
			this.numZoomDcSelectSeg.Maximum = new decimal(new int[] {24, 0, 0, 0});
			this.numZoomDcSelectSeg.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numZoomDcSelectSeg.Name = "numZoomDcSelectSeg";
			// 
			// chkZoominDmax
			// 
			resources.ApplyResources(this.chkZoominDmax, "chkZoominDmax");
			this.chkZoominDmax.Name = "chkZoominDmax";
			this.chkZoominDmax.UseVisualStyleBackColor = true;
			// 
			// grpZoomDmax
			// 
			resources.ApplyResources(this.grpZoomDmax, "grpZoomDmax");
			this.grpZoomDmax.Controls.Add(this.radioZoomDmaxMax);
			this.grpZoomDmax.Controls.Add(this.radioZoomDmaxSelectSeg);
			this.grpZoomDmax.Controls.Add(this.numZoomDmaxSelectSeg);
			this.grpZoomDmax.Name = "grpZoomDmax";
			this.grpZoomDmax.TabStop = false;
			// 
			// radioZoomDmaxMax
			// 
			resources.ApplyResources(this.radioZoomDmaxMax, "radioZoomDmaxMax");
			this.radioZoomDmaxMax.Name = "radioZoomDmaxMax";
			this.radioZoomDmaxMax.UseVisualStyleBackColor = true;
			// 
			// radioZoomDmaxSelectSeg
			// 
			resources.ApplyResources(this.radioZoomDmaxSelectSeg, "radioZoomDmaxSelectSeg");
			this.radioZoomDmaxSelectSeg.Name = "radioZoomDmaxSelectSeg";
			this.radioZoomDmaxSelectSeg.UseVisualStyleBackColor = true;
			// 
			// numZoomDmaxSelectSeg
			// 
			resources.ApplyResources(this.numZoomDmaxSelectSeg, "numZoomDmaxSelectSeg");
			this.numZoomDmaxSelectSeg.Maximum = new decimal(new int[] {24, 0, 0, 0});
			this.numZoomDmaxSelectSeg.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numZoomDmaxSelectSeg.Name = "numZoomDmaxSelectSeg";
			// 
			// chkZoominDt
			// 
			resources.ApplyResources(this.chkZoominDt, "chkZoominDt");
			this.chkZoominDt.Name = "chkZoominDt";
			this.chkZoominDt.UseVisualStyleBackColor = true;
			// 
			// grpZoomDt
			// 
			resources.ApplyResources(this.grpZoomDt, "grpZoomDt");
			this.grpZoomDt.Controls.Add(this.radioZoomDtMax);
			this.grpZoomDt.Controls.Add(this.radioZoomDtSelectSeg);
			this.grpZoomDt.Controls.Add(this.numZoomDtSelectSeg);
			this.grpZoomDt.Name = "grpZoomDt";
			this.grpZoomDt.TabStop = false;
			// 
			// radioZoomDtMax
			// 
			resources.ApplyResources(this.radioZoomDtMax, "radioZoomDtMax");
			this.radioZoomDtMax.Name = "radioZoomDtMax";
			this.radioZoomDtMax.UseVisualStyleBackColor = true;
			// 
			// radioZoomDtSelectSeg
			// 
			resources.ApplyResources(this.radioZoomDtSelectSeg, "radioZoomDtSelectSeg");
			this.radioZoomDtSelectSeg.Name = "radioZoomDtSelectSeg";
			this.radioZoomDtSelectSeg.UseVisualStyleBackColor = true;
			// 
			// numZoomDtSelectSeg
			// 
			resources.ApplyResources(this.numZoomDtSelectSeg, "numZoomDtSelectSeg");
			this.numZoomDtSelectSeg.Maximum = new decimal(new int[] {24, 0, 0, 0});
			this.numZoomDtSelectSeg.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numZoomDtSelectSeg.Name = "numZoomDtSelectSeg";
			// 
			// chkCpf
			// 
			resources.ApplyResources(this.chkCpf, "chkCpf");
			this.chkCpf.Name = "chkCpf";
			this.chkCpf.UseVisualStyleBackColor = true;
			// 
			// grpCpf
			// 
			resources.ApplyResources(this.grpCpf, "grpCpf");
			this.grpCpf.Controls.Add(this.lblCpfL1);
			this.grpCpf.Controls.Add(this.numCpfSegmentL1);
			this.grpCpf.Controls.Add(this.lblCpfL2);
			this.grpCpf.Controls.Add(this.numCpfSegmentL2);
			this.grpCpf.Controls.Add(this.lblCpfL3);
			this.grpCpf.Controls.Add(this.numCpfSegmentL3);
			this.grpCpf.Name = "grpCpf";
			this.grpCpf.TabStop = false;
			// 
			// lblCpfL1
			// 
			resources.ApplyResources(this.lblCpfL1, "lblCpfL1");
			this.lblCpfL1.Name = "lblCpfL1";
			// 
			// numCpfSegmentL1
			// 
			resources.ApplyResources(this.numCpfSegmentL1, "numCpfSegmentL1");
			this.numCpfSegmentL1.Maximum = new decimal(new int[] {24, 0, 0, 0});
			this.numCpfSegmentL1.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numCpfSegmentL1.Name = "numCpfSegmentL1";
			// 
			// lblCpfL2
			// 
			resources.ApplyResources(this.lblCpfL2, "lblCpfL2");
			this.lblCpfL2.Name = "lblCpfL2";
			// 
			// numCpfSegmentL2
			// 
			resources.ApplyResources(this.numCpfSegmentL2, "numCpfSegmentL2");
			this.numCpfSegmentL2.Maximum = new decimal(new int[] {24, 0, 0, 0});
			this.numCpfSegmentL2.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numCpfSegmentL2.Name = "numCpfSegmentL2";
			// 
			// lblCpfL3
			// 
			resources.ApplyResources(this.lblCpfL3, "lblCpfL3");
			this.lblCpfL3.Name = "lblCpfL3";
			// 
			// numCpfSegmentL3
			// 
			resources.ApplyResources(this.numCpfSegmentL3, "numCpfSegmentL3");
			this.numCpfSegmentL3.Maximum = new decimal(new int[] {24, 0, 0, 0});
			this.numCpfSegmentL3.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numCpfSegmentL3.Name = "numCpfSegmentL3";
			// 
			// chkFlickerList
			// 
			resources.ApplyResources(this.chkFlickerList, "chkFlickerList");
			this.chkFlickerList.Name = "chkFlickerList";
			this.chkFlickerList.UseVisualStyleBackColor = true;
			// 
			// chkSegInfo
			// 
			resources.ApplyResources(this.chkSegInfo, "chkSegInfo");
			this.chkSegInfo.Name = "chkSegInfo";
			this.chkSegInfo.UseVisualStyleBackColor = true;
			// 
			// chkSettingList
			// 
			resources.ApplyResources(this.chkSettingList, "chkSettingList");
			this.chkSettingList.Name = "chkSettingList";
			this.chkSettingList.UseVisualStyleBackColor = true;
			// 
			// groupFootOpt
			// 
			resources.ApplyResources(this.groupFootOpt, "groupFootOpt");
			this.groupFootOpt.Controls.Add(this.radioFootOptFullPath);
			this.groupFootOpt.Controls.Add(this.radioFootOptFileName);
			this.groupFootOpt.Controls.Add(this.radioFootOptNothing);
			this.groupFootOpt.Controls.Add(this.radioFootOptArbitrary);
			this.groupFootOpt.Controls.Add(this.cmbFootOptArbitrary);
			this.groupFootOpt.Name = "groupFootOpt";
			this.groupFootOpt.TabStop = false;
			// 
			// radioFootOptFullPath
			// 
			resources.ApplyResources(this.radioFootOptFullPath, "radioFootOptFullPath");
			this.radioFootOptFullPath.Name = "radioFootOptFullPath";
			this.radioFootOptFullPath.UseVisualStyleBackColor = true;
			// 
			// radioFootOptFileName
			// 
			resources.ApplyResources(this.radioFootOptFileName, "radioFootOptFileName");
			this.radioFootOptFileName.Name = "radioFootOptFileName";
			this.radioFootOptFileName.UseVisualStyleBackColor = true;
			// 
			// radioFootOptNothing
			// 
			resources.ApplyResources(this.radioFootOptNothing, "radioFootOptNothing");
			this.radioFootOptNothing.Name = "radioFootOptNothing";
			this.radioFootOptNothing.UseVisualStyleBackColor = true;
			// 
			// radioFootOptArbitrary
			// 
			resources.ApplyResources(this.radioFootOptArbitrary, "radioFootOptArbitrary");
			this.radioFootOptArbitrary.Name = "radioFootOptArbitrary";
			this.radioFootOptArbitrary.UseVisualStyleBackColor = true;
			// 
			// cmbFootOptArbitrary
			// 
			resources.ApplyResources(this.cmbFootOptArbitrary, "cmbFootOptArbitrary");
			this.cmbFootOptArbitrary.Name = "cmbFootOptArbitrary";
			// 
			// grpPdfOverWriteMsg
			// 
			resources.ApplyResources(this.grpPdfOverWriteMsg, "grpPdfOverWriteMsg");
			this.grpPdfOverWriteMsg.Controls.Add(this.chkPdfOverWrite);
			this.grpPdfOverWriteMsg.Name = "grpPdfOverWriteMsg";
			this.grpPdfOverWriteMsg.TabStop = false;
			// 
			// chkPdfOverWrite
			// 
			resources.ApplyResources(this.chkPdfOverWrite, "chkPdfOverWrite");
			this.chkPdfOverWrite.Name = "chkPdfOverWrite";
			this.chkPdfOverWrite.UseVisualStyleBackColor = true;
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			// 
			// FormReportSetting
			// 
			resources.ApplyResources(this, "$this");
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.grpPdfOverWriteMsg);
			this.Controls.Add(this.groupFootOpt);
			this.Controls.Add(this.grpReportItems);
			this.Controls.Add(this.groupSelectPrintCh);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormReportSetting";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.FormReportSetting_Load);
			this.groupSelectPrintCh.ResumeLayout(false);
			this.grpReportItems.ResumeLayout(false);
			this.grpVfGraph.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numStartSeg)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numEndSeg)).EndInit();
			this.grpZoomDc.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numZoomDcSelectSeg)).EndInit();
			this.grpZoomDmax.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numZoomDmaxSelectSeg)).EndInit();
			this.grpZoomDt.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numZoomDtSelectSeg)).EndInit();
			this.grpCpf.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numCpfSegmentL1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCpfSegmentL2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCpfSegmentL3)).EndInit();
			this.groupFootOpt.ResumeLayout(false);
			this.grpPdfOverWriteMsg.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Order matters: the statics must be read from the registry before loadVfReportSet copies
		/// them into the controls. The page counts returned by the first call are discarded here.
		/// </summary>
		private void FormReportSetting_Load(object sender, System.EventArgs e)
		{
			getRegVfReportSetting();
			loadVfReportSet();
			// The overwrite flag is not held in a static, so it is read here on its own.
			// CreateSubKey opens the key for writing and creates it if it is missing.
			RegistryKey rKey = Registry.CurrentUser.CreateSubKey(FormMain.REGNAME_HARMOCAPTURE_REP);
			try{
				// The flag is stored as the string "True" or "False" and defaults to unchecked
				// when absent; a value that fails to convert is caught and leaves the box as it
				// was.
				chkPdfOverWrite.Checked = System.Convert.ToBoolean(rKey.GetValue(FormMain.REGNAME_HCITEM_NOTPDGOVERWRITE,"False"));
			}catch{
			}
			rKey.Close();
		}

		/// <summary>
		/// This runs before the dialog closes with OK, while the controls still hold the user's
		/// choices. Cancel skips both the public flag and the registry write.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			m_bNotPdfOverWriteMsg = chkPdfOverWrite.Checked;
			setRegistryVfReportSetting();
		}

		/// <summary>
		/// Loads the saved report settings into the FormMain statics and returns the page counts:
		/// [0] for limit standard types 0 and 2, [1] for type 1. drawGraph fills two graph slots per
		/// page from page 2 on; each section takes one slot per selected phase, CPF and the flicker
		/// list only for types 0 and 2, and the setting list two slots.
		/// </summary>
		public static int[] getRegVfReportSetting()
		{
			// Every missing value falls back to a default: all booleans true, every segment 1 and
			// footer 0.
			RegistryKey rKey = Registry.CurrentUser.CreateSubKey(FormMain.REGNAME_HARMOCAPTURE_REP);
			try{
				// Convert.ToBoolean accepts the "True"/"False" strings that
				// setRegistryVfReportSetting writes, in any letter case.
				FormMain.bPdf_ChkL1 = System.Convert.ToBoolean(rKey.GetValue("vfPageL1","True"));
				FormMain.bPdf_ChkL2 = System.Convert.ToBoolean(rKey.GetValue("vfPageL2","True"));
				FormMain.bPdf_ChkL3 = System.Convert.ToBoolean(rKey.GetValue("vfPageL3","True"));

				FormMain.bPdf_ResultList = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChkResultList","True"));
				FormMain.bPdf_VfGraph = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChkVfGraph","True"));
				FormMain.bPdf_ZoominDc = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChkZoominDc","True"));
				FormMain.bPdf_ZoominDmax = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChkZoominDmax","True"));
				FormMain.bPdf_ZoominDt = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChkZoominDt","True"));
				FormMain.bPdf_Cpf = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChkCpf","True"));
				FormMain.bPdf_FlickerList = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChkFlickerList","True"));
				FormMain.bPdf_SegInfo = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChkSegInfo","True"));
				FormMain.bPdf_SettingList = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bChkSettingList","True"));

				// Segments are written as DWORD values, which GetValue returns as int; the default
				// 1 is the lowest value the spin boxes accept.
				FormMain.nPdf_CpfSegmentL1 = System.Convert.ToInt32(rKey.GetValue("ReportSet_iCpfSegmentL1",1));
				FormMain.nPdf_CpfSegmentL2 = System.Convert.ToInt32(rKey.GetValue("ReportSet_iCpfSegmentL2",1));
				FormMain.nPdf_CpfSegmentL3 = System.Convert.ToInt32(rKey.GetValue("ReportSet_iCpfSegmentL3",1));

				FormMain.bPdf_bVfGraphAllSeg = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bVfGraphAllSeg","True"));
				// Deriving the partner from the one stored flag keeps exactly one flag of each
				// radio pair true.
				FormMain.bPdf_bVfGraphSelectSeg = !FormMain.bPdf_bVfGraphAllSeg;
				FormMain.nPdf_StartSeg = System.Convert.ToInt32(rKey.GetValue("ReportSet_iStartSeg",1));
				FormMain.nPdf_EndSeg = System.Convert.ToInt32(rKey.GetValue("ReportSet_iEndSeg",1));

				FormMain.bPdf_ZoomDcMax = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bZoomDcMax","True"));
				FormMain.bPdf_ZoomDcSelectSeg = !FormMain.bPdf_ZoomDcMax;
				FormMain.nPdf_ZoomDcSelectSeg = System.Convert.ToInt32(rKey.GetValue("ReportSet_iZoomDcSelectSeg",1));
				FormMain.bPdf_ZoomDmaxMax = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bZoomDmaxMax","True"));
				FormMain.bPdf_ZoomDmaxSelectSeg = !FormMain.bPdf_ZoomDmaxMax;
				FormMain.nPdf_ZoomDmaxSelectSeg = System.Convert.ToInt32(rKey.GetValue("ReportSet_iZoomDmaxSelectSeg",1));
				FormMain.bPdf_ZoomDtMax = System.Convert.ToBoolean(rKey.GetValue("ReportSet_bZoomDtMax","True"));
				FormMain.bPdf_ZoomDtSelectSeg = !FormMain.bPdf_ZoomDtMax;
				FormMain.nPdf_ZoomDtSelectSeg = System.Convert.ToInt32(rKey.GetValue("ReportSet_iZoomDtSelectSeg",1));

				// HarmoCapture3 stores the footer choice as "0" full path, "1" file name,
				// "2" nothing, "3" arbitrary.
				int nFoot = System.Convert.ToInt32(rKey.GetValue("FooterOption","0"));
				// A stored number outside 0 to 3 leaves all four flags false, so no footer radio
				// is checked on load.
				FormMain.bPdf_FootOptFullPath = (nFoot == 0);
				FormMain.bPdf_FootOptFileName = (nFoot == 1);
				FormMain.bPdf_FootOptNothing = (nFoot == 2);
				FormMain.bPdf_FootOptArbitrary = (nFoot == 3);
				// The arbitrary-footer list is kept in a subkey whose name appends FooterArbitrary
				// to the report key name. OpenSubKey opens it read-only and returns null when it
				// is absent.
				FormMain.sPdf_FootOptArbitrary = FormSelectComment.getCommentItems(Registry.CurrentUser.OpenSubKey(FormMain.REGNAME_HARMOCAPTURE_REP + "FooterArbitrary"));
			}catch{
			}
			// This is reached even when a conversion fails, because the catch swallows the
			// exception; statics after the failing line keep the values they had before the call.
			rKey.Close();

			// Example: with L1 and L3 checked, nSel is 2. With only the result list, VF graph,
			// setting list and CPF on, nGraph is 2+2+2=6 and nGraphStd is 8, so the call returns
			// {1+9/2, 1+7/2} = {5, 4}.
			int nSel = 0;
			if(FormMain.bPdf_ChkL1) nSel++;
			if(FormMain.bPdf_ChkL2) nSel++;
			if(FormMain.bPdf_ChkL3) nSel++;

			int nGraph = 0;
			if(FormMain.bPdf_ResultList) nGraph += nSel;
			if(FormMain.bPdf_VfGraph) nGraph += nSel;
			if(FormMain.bPdf_ZoominDc) nGraph += nSel;
			if(FormMain.bPdf_ZoominDmax) nGraph += nSel;
			if(FormMain.bPdf_ZoominDt) nGraph += nSel;
			if(FormMain.bPdf_SegInfo) nGraph += nSel;
			// The setting list adds two slots however many phases are chosen, even none.
			if(FormMain.bPdf_SettingList) nGraph += 2;
			// nGraph is the type-1 count; CPF and flicker-list slots are added only to this copy,
			// which is used for types 0 and 2.
			int nGraphStd = nGraph;
			if(FormMain.bPdf_Cpf) nGraphStd += nSel;
			if(FormMain.bPdf_FlickerList) nGraphStd += nSel;

			// Page 1 plus two graph slots per page, a half-filled last page counting as one.
			return new int[] { 1 + (nGraphStd + 1) / 2, 1 + (nGraph + 1) / 2 };
		}

		/// <summary>
		/// Copies the FormMain statics into the controls.
		/// </summary>
		public void loadVfReportSet()
		{
			// The statics must already be loaded, which FormReportSetting_Load does first.
			chkPdfL1.Checked = FormMain.bPdf_ChkL1;
			chkPdfL2.Checked = FormMain.bPdf_ChkL2;
			chkPdfL3.Checked = FormMain.bPdf_ChkL3;
			chkResultList.Checked = FormMain.bPdf_ResultList;
			chkVfGraph.Checked = FormMain.bPdf_VfGraph;
			chkZoominDc.Checked = FormMain.bPdf_ZoominDc;
			chkZoominDmax.Checked = FormMain.bPdf_ZoominDmax;
			chkZoominDt.Checked = FormMain.bPdf_ZoominDt;
			chkCpf.Checked = FormMain.bPdf_Cpf;
			chkFlickerList.Checked = FormMain.bPdf_FlickerList;
			chkSegInfo.Checked = FormMain.bPdf_SegInfo;
			chkSettingList.Checked = FormMain.bPdf_SettingList;
			// NumericUpDown.Value throws ArgumentOutOfRangeException for a number outside 1 to 24,
			// so stored segments must stay in that range.
			numCpfSegmentL1.Value = FormMain.nPdf_CpfSegmentL1;
			numCpfSegmentL2.Value = FormMain.nPdf_CpfSegmentL2;
			numCpfSegmentL3.Value = FormMain.nPdf_CpfSegmentL3;
			// Both radios of each pair are set from complementary flags, so the group ends with
			// one checked whichever way the automatic unchecking runs.
			radioVfGraphAllSeg.Checked = FormMain.bPdf_bVfGraphAllSeg;
			radioVfGraphSelectSeg.Checked = FormMain.bPdf_bVfGraphSelectSeg;
			numStartSeg.Value = FormMain.nPdf_StartSeg;
			numEndSeg.Value = FormMain.nPdf_EndSeg;
			radioZoomDcMax.Checked = FormMain.bPdf_ZoomDcMax;
			radioZoomDcSelectSeg.Checked = FormMain.bPdf_ZoomDcSelectSeg;
			numZoomDcSelectSeg.Value = FormMain.nPdf_ZoomDcSelectSeg;
			radioZoomDmaxMax.Checked = FormMain.bPdf_ZoomDmaxMax;
			radioZoomDmaxSelectSeg.Checked = FormMain.bPdf_ZoomDmaxSelectSeg;
			numZoomDmaxSelectSeg.Value = FormMain.nPdf_ZoomDmaxSelectSeg;
			radioZoomDtMax.Checked = FormMain.bPdf_ZoomDtMax;
			radioZoomDtSelectSeg.Checked = FormMain.bPdf_ZoomDtSelectSeg;
			numZoomDtSelectSeg.Value = FormMain.nPdf_ZoomDtSelectSeg;

			//印刷フッター
			radioFootOptFullPath.Checked = FormMain.bPdf_FootOptFullPath;
			radioFootOptFileName.Checked = FormMain.bPdf_FootOptFileName;
			radioFootOptNothing.Checked = FormMain.bPdf_FootOptNothing;
			radioFootOptArbitrary.Checked = FormMain.bPdf_FootOptArbitrary;
			// The first entry is selected so the combo does not show blank; an empty list leaves
			// it with no selection.
			FormSelectComment.setComboItems(cmbFootOptArbitrary, FormMain.sPdf_FootOptArbitrary);
			if(cmbFootOptArbitrary.Items.Count > 0)cmbFootOptArbitrary.SelectedIndex = 0;
		}

		/// <summary>
		/// Writes the controls to the report key, booleans as "True"/"False" strings and segments
		/// as ints, which are the forms getRegVfReportSetting reads back. FormMain's statics are
		/// not changed here.
		/// </summary>
		public void setRegistryVfReportSetting()
		{
			RegistryKey rKey = Registry.CurrentUser.CreateSubKey(FormMain.REGNAME_HARMOCAPTURE_REP);
			try{
				rKey.SetValue("vfPageL1",chkPdfL1.Checked.ToString());
				rKey.SetValue("vfPageL2",chkPdfL2.Checked.ToString());
				rKey.SetValue("vfPageL3",chkPdfL3.Checked.ToString());
				rKey.SetValue("ReportSet_bChkResultList",chkResultList.Checked.ToString());
				rKey.SetValue("ReportSet_bChkVfGraph",chkVfGraph.Checked.ToString());
				rKey.SetValue("ReportSet_bChkZoominDc",chkZoominDc.Checked.ToString());
				rKey.SetValue("ReportSet_bChkZoominDmax",chkZoominDmax.Checked.ToString());
				rKey.SetValue("ReportSet_bChkZoominDt",chkZoominDt.Checked.ToString());
				rKey.SetValue("ReportSet_bChkCpf",chkCpf.Checked.ToString());
				rKey.SetValue("ReportSet_bChkFlickerList",chkFlickerList.Checked.ToString());
				rKey.SetValue("ReportSet_bChkSegInfo",chkSegInfo.Checked.ToString());
				rKey.SetValue("ReportSet_bChkSettingList",chkSettingList.Checked.ToString());
				rKey.SetValue("ReportSet_iCpfSegmentL1",(int)numCpfSegmentL1.Value);
				rKey.SetValue("ReportSet_iCpfSegmentL2",(int)numCpfSegmentL2.Value);
				rKey.SetValue("ReportSet_iCpfSegmentL3",(int)numCpfSegmentL3.Value);
				// Only the first radio of each pair is saved; the loader rebuilds the other as its
				// negation.
				rKey.SetValue("ReportSet_bVfGraphAllSeg",radioVfGraphAllSeg.Checked.ToString());
				rKey.SetValue("ReportSet_iStartSeg",(int)numStartSeg.Value);
				rKey.SetValue("ReportSet_iEndSeg",(int)numEndSeg.Value);
				rKey.SetValue("ReportSet_bZoomDcMax",radioZoomDcMax.Checked.ToString());
				rKey.SetValue("ReportSet_iZoomDcSelectSeg",(int)numZoomDcSelectSeg.Value);
				rKey.SetValue("ReportSet_bZoomDmaxMax",radioZoomDmaxMax.Checked.ToString());
				rKey.SetValue("ReportSet_iZoomDmaxSelectSeg",(int)numZoomDmaxSelectSeg.Value);
				rKey.SetValue("ReportSet_bZoomDtMax",radioZoomDtMax.Checked.ToString());
				rKey.SetValue("ReportSet_iZoomDtSelectSeg",(int)numZoomDtSelectSeg.Value);
				// The overwrite flag goes to the same key, so it persists together with the other
				// report settings on OK.
				rKey.SetValue(FormMain.REGNAME_HCITEM_NOTPDGOVERWRITE,chkPdfOverWrite.Checked.ToString());

				// The radios share one group box, so at most one is checked; with none checked the
				// value stays 0, full path. It is written as a string to match the "0" default the
				// loader converts.
				int nFoot = 0;
				if(radioFootOptFileName.Checked) nFoot = 1;
				if(radioFootOptNothing.Checked) nFoot = 2;
				if(radioFootOptArbitrary.Checked) nFoot = 3;
				rKey.SetValue("FooterOption",nFoot.ToString());
				// Saves the arbitrary footer list through FormSelectComment under the
				// FooterArbitrary name and the report key; the loader reads it back with
				// getCommentItems.
				FormSelectComment.setRegSelectComments(cmbFootOptArbitrary, "FooterArbitrary", FormMain.REGNAME_HARMOCAPTURE_REP);
			}catch{
			}
			// Close runs after the try even when a write fails, so the handle from CreateSubKey is
			// always released.
			rKey.Close();
		}
	}
}
