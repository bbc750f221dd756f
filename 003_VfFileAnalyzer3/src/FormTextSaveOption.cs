/*
 * Options dialog for text export. The caller sets the public fields, and Load copies them into the
 * controls, replacing the designer defaults. When OK is clicked, the control states are copied
 * back into the same fields. Cancel closes the dialog without that copy, so the fields keep the
 * values the caller set. The separator and character code are stored as small integers that map to
 * radio buttons.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VfFileAnalyzer3 {
	public class FormTextSaveOption : System.Windows.Forms.Form {
		private System.Windows.Forms.GroupBox groupHeader;
		private System.Windows.Forms.GroupBox groupChannel;
		private System.Windows.Forms.GroupBox groupCharacterCode;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.CheckBox chkComments;
		private System.Windows.Forms.CheckBox chkBasicItem_ResultJudge;
		private System.Windows.Forms.CheckBox chkResultList;
		private System.Windows.Forms.CheckBox chkTestCondition;
		private System.Windows.Forms.NumericUpDown numCpfSegment;
		private System.Windows.Forms.Label lblCpflSegment;
		private System.Windows.Forms.RadioButton radioUnicode;
		private System.Windows.Forms.RadioButton radioShiftJIS;
		private System.Windows.Forms.GroupBox groupOverWriteMsg;
		private System.Windows.Forms.CheckBox chkNotDisp;
		private System.Windows.Forms.GroupBox groupSeparator;
		private System.Windows.Forms.RadioButton radioSeparatorSemicolonSpace;
		private System.Windows.Forms.RadioButton radioSeparatorCommaSpace;
		private System.Windows.Forms.RadioButton radioSeparatorTab;
		private System.Windows.Forms.RadioButton radioSeparatorSemicolon;
		private System.Windows.Forms.RadioButton radioSeparatorComma;
		private System.Windows.Forms.CheckBox chkFlickerList;
		private System.Windows.Forms.CheckBox chkSegmentInfo;
		private System.Windows.Forms.CheckBox chkVfData;
		private System.Windows.Forms.CheckBox chkCpfData;
		private System.Windows.Forms.GroupBox groupVfData;
		private System.Windows.Forms.GroupBox groupCpfData;
		private System.Windows.Forms.NumericUpDown numVfSegmentTo;
		private System.Windows.Forms.NumericUpDown numVfSegmentFrom;
		private System.Windows.Forms.Label lblVflSegment;
		private System.Windows.Forms.Label lblVfSegmentTo;
        private System.Windows.Forms.GroupBox groupChSelect;
        private CheckBox chkTextL3;
        private CheckBox chkTextL2;
        private CheckBox chkTextL1;
        private GroupBox groupAction;
        private CheckBox chkFileOpen;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// These fields are the dialog's input and output. Only FormSaveOption_Load reads them and
		/// only btnOk_Click writes them, so set them before the form is shown and read them after
		/// it returns OK.
		/// </summary>
		public bool bBasicItems;
		public bool bSaveComments;
		public bool bSaveTestCondition;
		public bool bSaveL1;
		public bool bSaveL2;
		public bool bSaveL3;
		public bool bSaveResultList;
		public bool bSaveFlickerList;
		public bool bSaveSegmentInfo;
		public bool bSaveCpfData;
		/// <summary>
		/// This must be between 1 and 12 (numCpfSegment's range) when the form loads, because
		/// setting NumericUpDown.Value outside Minimum and Maximum throws
		/// ArgumentOutOfRangeException. The int default of 0 would throw.
		/// </summary>
		public int nSaveCpfSegment;
		public bool bSaveVfData;
		/// <summary>
		/// Both ends must be between 1 and 24 when the form loads. Nothing requires From to be less
		/// than or equal to To, so 5 and 2 are kept as entered.
		/// </summary>
		public int nSaveVfSegment0;
		public int nSaveVfSegment1;
		/// <summary>
		/// The codes are 0 for comma, 1 for comma with space, 2 for semicolon, 3 for semicolon with
		/// space and 4 for tab.
		/// </summary>
		public int nSaveSeparator;
		/// <summary>
		/// On load, 0 selects Unicode and any other value selects Shift-JIS. OK writes back only 0
		/// or 1.
		/// </summary>
		public int nCharacterCode;
		public bool bSaveFileOpen;
		public bool bNotDispOverWrite;
		public int iSegmentCount;

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// The container's components are released only on an explicit Dispose, not during
			// finalization.
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTextSaveOption));
            this.groupHeader = new System.Windows.Forms.GroupBox();
            this.chkTestCondition = new System.Windows.Forms.CheckBox();
            this.chkComments = new System.Windows.Forms.CheckBox();
            this.chkBasicItem_ResultJudge = new System.Windows.Forms.CheckBox();
            this.chkSegmentInfo = new System.Windows.Forms.CheckBox();
            this.chkFlickerList = new System.Windows.Forms.CheckBox();
            this.chkResultList = new System.Windows.Forms.CheckBox();
            this.groupChannel = new System.Windows.Forms.GroupBox();
            this.groupChSelect = new System.Windows.Forms.GroupBox();
            this.chkTextL3 = new System.Windows.Forms.CheckBox();
            this.chkTextL2 = new System.Windows.Forms.CheckBox();
            this.chkTextL1 = new System.Windows.Forms.CheckBox();
            this.groupVfData = new System.Windows.Forms.GroupBox();
            this.lblVfSegmentTo = new System.Windows.Forms.Label();
            this.numVfSegmentTo = new System.Windows.Forms.NumericUpDown();
            this.numVfSegmentFrom = new System.Windows.Forms.NumericUpDown();
            this.lblVflSegment = new System.Windows.Forms.Label();
            this.chkVfData = new System.Windows.Forms.CheckBox();
            this.groupCpfData = new System.Windows.Forms.GroupBox();
            this.numCpfSegment = new System.Windows.Forms.NumericUpDown();
            this.lblCpflSegment = new System.Windows.Forms.Label();
            this.chkCpfData = new System.Windows.Forms.CheckBox();
            this.groupCharacterCode = new System.Windows.Forms.GroupBox();
            this.radioShiftJIS = new System.Windows.Forms.RadioButton();
            this.radioUnicode = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.groupOverWriteMsg = new System.Windows.Forms.GroupBox();
            this.chkNotDisp = new System.Windows.Forms.CheckBox();
            this.groupSeparator = new System.Windows.Forms.GroupBox();
            this.radioSeparatorSemicolonSpace = new System.Windows.Forms.RadioButton();
            this.radioSeparatorCommaSpace = new System.Windows.Forms.RadioButton();
            this.radioSeparatorTab = new System.Windows.Forms.RadioButton();
            this.radioSeparatorSemicolon = new System.Windows.Forms.RadioButton();
            this.radioSeparatorComma = new System.Windows.Forms.RadioButton();
            this.groupAction = new System.Windows.Forms.GroupBox();
            this.chkFileOpen = new System.Windows.Forms.CheckBox();
            this.groupHeader.SuspendLayout();
            this.groupChannel.SuspendLayout();
            this.groupChSelect.SuspendLayout();
            this.groupVfData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVfSegmentTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVfSegmentFrom)).BeginInit();
            this.groupCpfData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCpfSegment)).BeginInit();
            this.groupCharacterCode.SuspendLayout();
            this.groupOverWriteMsg.SuspendLayout();
            this.groupSeparator.SuspendLayout();
            this.groupAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupHeader
            // 
            this.groupHeader.AccessibleDescription = null;
            this.groupHeader.AccessibleName = null;
            resources.ApplyResources(this.groupHeader, "groupHeader");
            this.groupHeader.BackgroundImage = null;
            this.groupHeader.Controls.Add(this.chkTestCondition);
            this.groupHeader.Controls.Add(this.chkComments);
            this.groupHeader.Controls.Add(this.chkBasicItem_ResultJudge);
            this.groupHeader.Font = null;
            this.groupHeader.Name = "groupHeader";
            this.groupHeader.TabStop = false;
            // 
            // chkTestCondition
            // 
            this.chkTestCondition.AccessibleDescription = null;
            this.chkTestCondition.AccessibleName = null;
            resources.ApplyResources(this.chkTestCondition, "chkTestCondition");
            this.chkTestCondition.BackgroundImage = null;
            this.chkTestCondition.Checked = true;
            this.chkTestCondition.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTestCondition.Font = null;
            this.chkTestCondition.Name = "chkTestCondition";
            this.chkTestCondition.UseVisualStyleBackColor = true;
            // 
            // chkComments
            // 
            this.chkComments.AccessibleDescription = null;
            this.chkComments.AccessibleName = null;
            resources.ApplyResources(this.chkComments, "chkComments");
            this.chkComments.BackgroundImage = null;
            this.chkComments.Checked = true;
            this.chkComments.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkComments.Font = null;
            this.chkComments.Name = "chkComments";
            this.chkComments.UseVisualStyleBackColor = true;
            // 
            // chkBasicItem_ResultJudge
            // 
            this.chkBasicItem_ResultJudge.AccessibleDescription = null;
            this.chkBasicItem_ResultJudge.AccessibleName = null;
            resources.ApplyResources(this.chkBasicItem_ResultJudge, "chkBasicItem_ResultJudge");
            this.chkBasicItem_ResultJudge.BackgroundImage = null;
            this.chkBasicItem_ResultJudge.Checked = true;
            this.chkBasicItem_ResultJudge.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBasicItem_ResultJudge.Font = null;
            this.chkBasicItem_ResultJudge.Name = "chkBasicItem_ResultJudge";
            this.chkBasicItem_ResultJudge.UseVisualStyleBackColor = true;
            // 
            // chkSegmentInfo
            // 
            this.chkSegmentInfo.AccessibleDescription = null;
            this.chkSegmentInfo.AccessibleName = null;
            resources.ApplyResources(this.chkSegmentInfo, "chkSegmentInfo");
            this.chkSegmentInfo.BackgroundImage = null;
            this.chkSegmentInfo.Font = null;
            this.chkSegmentInfo.Name = "chkSegmentInfo";
            this.chkSegmentInfo.UseVisualStyleBackColor = true;
            // 
            // chkFlickerList
            // 
            this.chkFlickerList.AccessibleDescription = null;
            this.chkFlickerList.AccessibleName = null;
            resources.ApplyResources(this.chkFlickerList, "chkFlickerList");
            this.chkFlickerList.BackgroundImage = null;
            this.chkFlickerList.Font = null;
            this.chkFlickerList.Name = "chkFlickerList";
            this.chkFlickerList.UseVisualStyleBackColor = true;
            // 
            // chkResultList
            // 
            this.chkResultList.AccessibleDescription = null;
            this.chkResultList.AccessibleName = null;
            resources.ApplyResources(this.chkResultList, "chkResultList");
            this.chkResultList.BackgroundImage = null;
            this.chkResultList.Checked = true;
            this.chkResultList.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkResultList.Font = null;
            this.chkResultList.Name = "chkResultList";
            this.chkResultList.UseVisualStyleBackColor = true;
            // 
            // groupChannel
            // 
            this.groupChannel.AccessibleDescription = null;
            this.groupChannel.AccessibleName = null;
            resources.ApplyResources(this.groupChannel, "groupChannel");
            this.groupChannel.BackgroundImage = null;
            this.groupChannel.Controls.Add(this.groupChSelect);
            this.groupChannel.Controls.Add(this.groupVfData);
            this.groupChannel.Controls.Add(this.groupCpfData);
            this.groupChannel.Controls.Add(this.chkSegmentInfo);
            this.groupChannel.Controls.Add(this.chkFlickerList);
            this.groupChannel.Controls.Add(this.chkResultList);
            this.groupChannel.Font = null;
            this.groupChannel.Name = "groupChannel";
            this.groupChannel.TabStop = false;
            // 
            // groupChSelect
            // 
            this.groupChSelect.AccessibleDescription = null;
            this.groupChSelect.AccessibleName = null;
            resources.ApplyResources(this.groupChSelect, "groupChSelect");
            this.groupChSelect.BackgroundImage = null;
            this.groupChSelect.Controls.Add(this.chkTextL3);
            this.groupChSelect.Controls.Add(this.chkTextL2);
            this.groupChSelect.Controls.Add(this.chkTextL1);
            this.groupChSelect.Font = null;
            this.groupChSelect.Name = "groupChSelect";
            this.groupChSelect.TabStop = false;
            // 
            // chkTextL3
            // 
            this.chkTextL3.AccessibleDescription = null;
            this.chkTextL3.AccessibleName = null;
            resources.ApplyResources(this.chkTextL3, "chkTextL3");
            this.chkTextL3.BackgroundImage = null;
            this.chkTextL3.Font = null;
            this.chkTextL3.Name = "chkTextL3";
            this.chkTextL3.UseVisualStyleBackColor = true;
            // 
            // chkTextL2
            // 
            this.chkTextL2.AccessibleDescription = null;
            this.chkTextL2.AccessibleName = null;
            resources.ApplyResources(this.chkTextL2, "chkTextL2");
            this.chkTextL2.BackgroundImage = null;
            this.chkTextL2.Font = null;
            this.chkTextL2.Name = "chkTextL2";
            this.chkTextL2.UseVisualStyleBackColor = true;
            // 
            // chkTextL1
            // 
            this.chkTextL1.AccessibleDescription = null;
            this.chkTextL1.AccessibleName = null;
            resources.ApplyResources(this.chkTextL1, "chkTextL1");
            this.chkTextL1.BackgroundImage = null;
            this.chkTextL1.Font = null;
            this.chkTextL1.Name = "chkTextL1";
            this.chkTextL1.UseVisualStyleBackColor = true;
            // 
            // groupVfData
            // 
            this.groupVfData.AccessibleDescription = null;
            this.groupVfData.AccessibleName = null;
            resources.ApplyResources(this.groupVfData, "groupVfData");
            this.groupVfData.BackgroundImage = null;
            this.groupVfData.Controls.Add(this.lblVfSegmentTo);
            this.groupVfData.Controls.Add(this.numVfSegmentTo);
            this.groupVfData.Controls.Add(this.numVfSegmentFrom);
            this.groupVfData.Controls.Add(this.lblVflSegment);
            this.groupVfData.Controls.Add(this.chkVfData);
            this.groupVfData.Font = null;
            this.groupVfData.Name = "groupVfData";
            this.groupVfData.TabStop = false;
            // 
            // lblVfSegmentTo
            // 
            this.lblVfSegmentTo.AccessibleDescription = null;
            this.lblVfSegmentTo.AccessibleName = null;
            resources.ApplyResources(this.lblVfSegmentTo, "lblVfSegmentTo");
            this.lblVfSegmentTo.Font = null;
            this.lblVfSegmentTo.Name = "lblVfSegmentTo";
            // 
            // numVfSegmentTo
            // 
            this.numVfSegmentTo.AccessibleDescription = null;
            this.numVfSegmentTo.AccessibleName = null;
            resources.ApplyResources(this.numVfSegmentTo, "numVfSegmentTo");
            this.numVfSegmentTo.Font = null;
            this.numVfSegmentTo.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numVfSegmentTo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numVfSegmentTo.Name = "numVfSegmentTo";
            this.numVfSegmentTo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numVfSegmentFrom
            // 
            this.numVfSegmentFrom.AccessibleDescription = null;
            this.numVfSegmentFrom.AccessibleName = null;
            resources.ApplyResources(this.numVfSegmentFrom, "numVfSegmentFrom");
            this.numVfSegmentFrom.Font = null;
            this.numVfSegmentFrom.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numVfSegmentFrom.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numVfSegmentFrom.Name = "numVfSegmentFrom";
            this.numVfSegmentFrom.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblVflSegment
            // 
            this.lblVflSegment.AccessibleDescription = null;
            this.lblVflSegment.AccessibleName = null;
            resources.ApplyResources(this.lblVflSegment, "lblVflSegment");
            this.lblVflSegment.Font = null;
            this.lblVflSegment.Name = "lblVflSegment";
            // 
            // chkVfData
            // 
            this.chkVfData.AccessibleDescription = null;
            this.chkVfData.AccessibleName = null;
            resources.ApplyResources(this.chkVfData, "chkVfData");
            this.chkVfData.BackgroundImage = null;
            this.chkVfData.Font = null;
            this.chkVfData.Name = "chkVfData";
            this.chkVfData.UseVisualStyleBackColor = true;
            // 
            // groupCpfData
            // 
            this.groupCpfData.AccessibleDescription = null;
            this.groupCpfData.AccessibleName = null;
            resources.ApplyResources(this.groupCpfData, "groupCpfData");
            this.groupCpfData.BackgroundImage = null;
            this.groupCpfData.Controls.Add(this.numCpfSegment);
            this.groupCpfData.Controls.Add(this.lblCpflSegment);
            this.groupCpfData.Controls.Add(this.chkCpfData);
            this.groupCpfData.Font = null;
            this.groupCpfData.Name = "groupCpfData";
            this.groupCpfData.TabStop = false;
            // 
            // numCpfSegment
            // 
            this.numCpfSegment.AccessibleDescription = null;
            this.numCpfSegment.AccessibleName = null;
            resources.ApplyResources(this.numCpfSegment, "numCpfSegment");
            this.numCpfSegment.Font = null;
            this.numCpfSegment.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numCpfSegment.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCpfSegment.Name = "numCpfSegment";
            this.numCpfSegment.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblCpflSegment
            // 
            this.lblCpflSegment.AccessibleDescription = null;
            this.lblCpflSegment.AccessibleName = null;
            resources.ApplyResources(this.lblCpflSegment, "lblCpflSegment");
            this.lblCpflSegment.Font = null;
            this.lblCpflSegment.Name = "lblCpflSegment";
            // 
            // chkCpfData
            // 
            this.chkCpfData.AccessibleDescription = null;
            this.chkCpfData.AccessibleName = null;
            resources.ApplyResources(this.chkCpfData, "chkCpfData");
            this.chkCpfData.BackgroundImage = null;
            this.chkCpfData.Font = null;
            this.chkCpfData.Name = "chkCpfData";
            this.chkCpfData.UseVisualStyleBackColor = true;
            // 
            // groupCharacterCode
            // 
            this.groupCharacterCode.AccessibleDescription = null;
            this.groupCharacterCode.AccessibleName = null;
            resources.ApplyResources(this.groupCharacterCode, "groupCharacterCode");
            this.groupCharacterCode.BackgroundImage = null;
            this.groupCharacterCode.Controls.Add(this.radioShiftJIS);
            this.groupCharacterCode.Controls.Add(this.radioUnicode);
            this.groupCharacterCode.Font = null;
            this.groupCharacterCode.Name = "groupCharacterCode";
            this.groupCharacterCode.TabStop = false;
            // 
            // radioShiftJIS
            // 
            this.radioShiftJIS.AccessibleDescription = null;
            this.radioShiftJIS.AccessibleName = null;
            resources.ApplyResources(this.radioShiftJIS, "radioShiftJIS");
            this.radioShiftJIS.BackgroundImage = null;
            this.radioShiftJIS.Font = null;
            this.radioShiftJIS.Name = "radioShiftJIS";
            this.radioShiftJIS.UseVisualStyleBackColor = true;
            // 
            // radioUnicode
            // 
            this.radioUnicode.AccessibleDescription = null;
            this.radioUnicode.AccessibleName = null;
            resources.ApplyResources(this.radioUnicode, "radioUnicode");
            this.radioUnicode.BackgroundImage = null;
            this.radioUnicode.Checked = true;
            this.radioUnicode.Font = null;
            this.radioUnicode.Name = "radioUnicode";
            this.radioUnicode.TabStop = true;
            this.radioUnicode.UseVisualStyleBackColor = true;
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
            // 
            // btnOk
            // 
            this.btnOk.AccessibleDescription = null;
            this.btnOk.AccessibleName = null;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackgroundImage = null;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Font = null;
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // groupOverWriteMsg
            // 
            this.groupOverWriteMsg.AccessibleDescription = null;
            this.groupOverWriteMsg.AccessibleName = null;
            resources.ApplyResources(this.groupOverWriteMsg, "groupOverWriteMsg");
            this.groupOverWriteMsg.BackgroundImage = null;
            this.groupOverWriteMsg.Controls.Add(this.chkNotDisp);
            this.groupOverWriteMsg.Font = null;
            this.groupOverWriteMsg.Name = "groupOverWriteMsg";
            this.groupOverWriteMsg.TabStop = false;
            // 
            // chkNotDisp
            // 
            this.chkNotDisp.AccessibleDescription = null;
            this.chkNotDisp.AccessibleName = null;
            resources.ApplyResources(this.chkNotDisp, "chkNotDisp");
            this.chkNotDisp.BackgroundImage = null;
            this.chkNotDisp.Font = null;
            this.chkNotDisp.Name = "chkNotDisp";
            this.chkNotDisp.UseVisualStyleBackColor = true;
            // 
            // groupSeparator
            // 
            this.groupSeparator.AccessibleDescription = null;
            this.groupSeparator.AccessibleName = null;
            resources.ApplyResources(this.groupSeparator, "groupSeparator");
            this.groupSeparator.BackgroundImage = null;
            this.groupSeparator.Controls.Add(this.radioSeparatorSemicolonSpace);
            this.groupSeparator.Controls.Add(this.radioSeparatorCommaSpace);
            this.groupSeparator.Controls.Add(this.radioSeparatorTab);
            this.groupSeparator.Controls.Add(this.radioSeparatorSemicolon);
            this.groupSeparator.Controls.Add(this.radioSeparatorComma);
            this.groupSeparator.Font = null;
            this.groupSeparator.Name = "groupSeparator";
            this.groupSeparator.TabStop = false;
            // 
            // radioSeparatorSemicolonSpace
            // 
            this.radioSeparatorSemicolonSpace.AccessibleDescription = null;
            this.radioSeparatorSemicolonSpace.AccessibleName = null;
            resources.ApplyResources(this.radioSeparatorSemicolonSpace, "radioSeparatorSemicolonSpace");
            this.radioSeparatorSemicolonSpace.BackgroundImage = null;
            this.radioSeparatorSemicolonSpace.Font = null;
            this.radioSeparatorSemicolonSpace.Name = "radioSeparatorSemicolonSpace";
            this.radioSeparatorSemicolonSpace.TabStop = true;
            this.radioSeparatorSemicolonSpace.UseVisualStyleBackColor = true;
            // 
            // radioSeparatorCommaSpace
            // 
            this.radioSeparatorCommaSpace.AccessibleDescription = null;
            this.radioSeparatorCommaSpace.AccessibleName = null;
            resources.ApplyResources(this.radioSeparatorCommaSpace, "radioSeparatorCommaSpace");
            this.radioSeparatorCommaSpace.BackgroundImage = null;
            this.radioSeparatorCommaSpace.Checked = true;
            this.radioSeparatorCommaSpace.Font = null;
            this.radioSeparatorCommaSpace.Name = "radioSeparatorCommaSpace";
            this.radioSeparatorCommaSpace.TabStop = true;
            this.radioSeparatorCommaSpace.UseVisualStyleBackColor = true;
            // 
            // radioSeparatorTab
            // 
            this.radioSeparatorTab.AccessibleDescription = null;
            this.radioSeparatorTab.AccessibleName = null;
            resources.ApplyResources(this.radioSeparatorTab, "radioSeparatorTab");
            this.radioSeparatorTab.BackgroundImage = null;
            this.radioSeparatorTab.Font = null;
            this.radioSeparatorTab.Name = "radioSeparatorTab";
            this.radioSeparatorTab.TabStop = true;
            this.radioSeparatorTab.UseVisualStyleBackColor = true;
            // 
            // radioSeparatorSemicolon
            // 
            this.radioSeparatorSemicolon.AccessibleDescription = null;
            this.radioSeparatorSemicolon.AccessibleName = null;
            resources.ApplyResources(this.radioSeparatorSemicolon, "radioSeparatorSemicolon");
            this.radioSeparatorSemicolon.BackgroundImage = null;
            this.radioSeparatorSemicolon.Font = null;
            this.radioSeparatorSemicolon.Name = "radioSeparatorSemicolon";
            this.radioSeparatorSemicolon.TabStop = true;
            this.radioSeparatorSemicolon.UseVisualStyleBackColor = true;
            // 
            // radioSeparatorComma
            // 
            this.radioSeparatorComma.AccessibleDescription = null;
            this.radioSeparatorComma.AccessibleName = null;
            resources.ApplyResources(this.radioSeparatorComma, "radioSeparatorComma");
            this.radioSeparatorComma.BackgroundImage = null;
            this.radioSeparatorComma.Font = null;
            this.radioSeparatorComma.Name = "radioSeparatorComma";
            this.radioSeparatorComma.TabStop = true;
            this.radioSeparatorComma.UseVisualStyleBackColor = true;
            // 
            // groupAction
            // 
            this.groupAction.AccessibleDescription = null;
            this.groupAction.AccessibleName = null;
            resources.ApplyResources(this.groupAction, "groupAction");
            this.groupAction.BackgroundImage = null;
            this.groupAction.Controls.Add(this.chkFileOpen);
            this.groupAction.Font = null;
            this.groupAction.Name = "groupAction";
            this.groupAction.TabStop = false;
            // 
            // chkFileOpen
            // 
            this.chkFileOpen.AccessibleDescription = null;
            this.chkFileOpen.AccessibleName = null;
            resources.ApplyResources(this.chkFileOpen, "chkFileOpen");
            this.chkFileOpen.BackgroundImage = null;
            this.chkFileOpen.Font = null;
            this.chkFileOpen.Name = "chkFileOpen";
            this.chkFileOpen.UseVisualStyleBackColor = true;
            // 
            // FormTextSaveOption
            // 
            this.AcceptButton = this.btnOk;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.groupAction);
            this.Controls.Add(this.groupSeparator);
            this.Controls.Add(this.groupOverWriteMsg);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupCharacterCode);
            this.Controls.Add(this.groupChannel);
            this.Controls.Add(this.groupHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTextSaveOption";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.FormSaveOption_Load);
            this.groupHeader.ResumeLayout(false);
            this.groupHeader.PerformLayout();
            this.groupChannel.ResumeLayout(false);
            this.groupChannel.PerformLayout();
            this.groupChSelect.ResumeLayout(false);
            this.groupChSelect.PerformLayout();
            this.groupVfData.ResumeLayout(false);
            this.groupVfData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVfSegmentTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVfSegmentFrom)).EndInit();
            this.groupCpfData.ResumeLayout(false);
            this.groupCpfData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCpfSegment)).EndInit();
            this.groupCharacterCode.ResumeLayout(false);
            this.groupCharacterCode.PerformLayout();
            this.groupOverWriteMsg.ResumeLayout(false);
            this.groupOverWriteMsg.PerformLayout();
            this.groupSeparator.ResumeLayout(false);
            this.groupSeparator.PerformLayout();
            this.groupAction.ResumeLayout(false);
            this.groupAction.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		public FormTextSaveOption() {
			//
			// Windows フォーム デザイナ実装に必要です。
			//
			InitializeComponent();
		}

		public void UpdateSegmentNumUpDownCtrl() {
		}

		/// <summary>
		/// Each control is overwritten from its field. For example, chkResultList is checked by the
		/// designer but ends up unchecked if bSaveResultList is false.
		/// </summary>
		private void FormSaveOption_Load( object sender, System.EventArgs e ) {
			chkBasicItem_ResultJudge.Checked = bBasicItems;
			chkComments.Checked = bSaveComments;
			chkTestCondition.Checked = bSaveTestCondition;
			chkTextL1.Checked = bSaveL1;
			chkTextL2.Checked = bSaveL2;
			chkTextL3.Checked = bSaveL3;
			chkResultList.Checked = bSaveResultList;
			chkFlickerList.Checked = bSaveFlickerList;
			chkSegmentInfo.Checked = bSaveSegmentInfo;
			chkCpfData.Checked = bSaveCpfData;
			chkVfData.Checked = bSaveVfData;
			numCpfSegment.Value = nSaveCpfSegment;
			numVfSegmentFrom.Value = nSaveVfSegment0;
			numVfSegmentTo.Value = nSaveVfSegment1;
			// A value outside 0 to 4, such as 7, falls to the default and shows comma with space.
			switch( nSaveSeparator ) {
				case 0: {
					radioSeparatorComma.Checked = true;
					break;
				}
				case 1: {
					radioSeparatorCommaSpace.Checked = true;
					break;
				}
				case 2: {
					radioSeparatorSemicolon.Checked = true;
					break;
				}
				case 3: {
					radioSeparatorSemicolonSpace.Checked = true;
					break;
				}
				case 4: {
					radioSeparatorTab.Checked = true;
					break;
				}
				default: {
					radioSeparatorCommaSpace.Checked = true;
					break;
				}
			}
			// For example, a value of 2 takes the else branch and selects Shift-JIS.
			if( nCharacterCode == 0 ) {
				radioUnicode.Checked = true;
			}
			else {
				radioShiftJIS.Checked = true;
			}
			chkFileOpen.Checked = bSaveFileOpen;
			chkNotDisp.Checked = bNotDispOverWrite;
		}

		/// <summary>
		/// btnOk's DialogResult is OK, so the form closes after this handler runs and the fields
		/// are already updated.
		/// </summary>
		private void btnOk_Click( object sender, System.EventArgs e ) {
			bBasicItems = chkBasicItem_ResultJudge.Checked;
			bSaveComments = chkComments.Checked;
			bSaveTestCondition = chkTestCondition.Checked;
			bSaveL1 = chkTextL1.Checked;
			bSaveL2 = chkTextL2.Checked;
			bSaveL3 = chkTextL3.Checked;
			bSaveResultList = chkResultList.Checked;
			bSaveFlickerList = chkFlickerList.Checked;
			bSaveSegmentInfo = chkSegmentInfo.Checked;
			bSaveCpfData = chkCpfData.Checked;
			bSaveVfData = chkVfData.Checked;
			// NumericUpDown values are decimal, and the casts take the whole number. The designer
			// settings give no fractional steps.
			nSaveCpfSegment = ( int )numCpfSegment.Value;
			nSaveVfSegment0 = ( int )numVfSegmentFrom.Value;
			nSaveVfSegment1 = ( int )numVfSegmentTo.Value;
			// 初期値は CommaSpace
			nSaveSeparator = 1;
			// The checks run in order and a later match overwrites an earlier one. The buttons
			// share one group, so at most one is checked; if none is, the value stays at 1.
			if( radioSeparatorComma.Checked ){
				nSaveSeparator = 0;
			}
			if( radioSeparatorCommaSpace.Checked ){
				nSaveSeparator = 1;
			}
			if( radioSeparatorSemicolon.Checked ){
				nSaveSeparator = 2;
			}
			if( radioSeparatorSemicolonSpace.Checked ){
				nSaveSeparator = 3;
			}
			if( radioSeparatorTab.Checked ){
				nSaveSeparator = 4;
			}
			// Any state other than Unicode, including neither button checked, stores 1.
			if( radioUnicode.Checked ) {
				nCharacterCode = 0;
			}
			else {
				nCharacterCode = 1;
			}
			bSaveFileOpen = chkFileOpen.Checked;
			bNotDispOverWrite = chkNotDisp.Checked;
		}

		private void radioSegmentGroup_CheckedChanged( object sender, System.EventArgs e ) {
			UpdateSegmentNumUpDownCtrl();
		}
	}
}
