namespace HaFileAnalyzer3
{
    partial class FormSaveOption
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
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSaveOption));
            this.groupHeader = new System.Windows.Forms.GroupBox();
            this.chkTestCond = new System.Windows.Forms.CheckBox();
            this.chkComment = new System.Windows.Forms.CheckBox();
            this.chkBasicItems = new System.Windows.Forms.CheckBox();
            this.groupTrend = new System.Windows.Forms.GroupBox();
            this.textHarmTrendOrder = new System.Windows.Forms.TextBox();
            this.lblOrder = new System.Windows.Forms.Label();
            this.chkThcTrend = new System.Windows.Forms.CheckBox();
            this.chkCurrTrend = new System.Windows.Forms.CheckBox();
            this.chkHarmTrend = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioShiftJis = new System.Windows.Forms.RadioButton();
            this.radioUniCode = new System.Windows.Forms.RadioButton();
            this.grpSeparator = new System.Windows.Forms.GroupBox();
            this.radioSepaTab = new System.Windows.Forms.RadioButton();
            this.radioSepaSemicolonSpace = new System.Windows.Forms.RadioButton();
            this.radioSepaSemicolon = new System.Windows.Forms.RadioButton();
            this.radioSepaCommaSpace = new System.Windows.Forms.RadioButton();
            this.radioSepaComma = new System.Windows.Forms.RadioButton();
            this.grpOverWriteMsg = new System.Windows.Forms.GroupBox();
            this.chkNotDispOverWriteMsg = new System.Windows.Forms.CheckBox();
            this.groupChannel = new System.Windows.Forms.GroupBox();
            this.chkL3 = new System.Windows.Forms.CheckBox();
            this.chkL1 = new System.Windows.Forms.CheckBox();
            this.chkL2 = new System.Windows.Forms.CheckBox();
            this.groupLx = new System.Windows.Forms.GroupBox();
            this.groupViWaveform = new System.Windows.Forms.GroupBox();
            this.chkViWaveForm = new System.Windows.Forms.CheckBox();
            this.lblFrame = new System.Windows.Forms.Label();
            this.numUpDnViWaveFrame = new System.Windows.Forms.NumericUpDown();
            this.chkAcPower = new System.Windows.Forms.CheckBox();
            this.chkResultList = new System.Windows.Forms.CheckBox();
            this.groupAction = new System.Windows.Forms.GroupBox();
            this.chkFileOpen = new System.Windows.Forms.CheckBox();
            this.labelEx = new System.Windows.Forms.Label();
            this.groupHeader.SuspendLayout();
            this.groupTrend.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpSeparator.SuspendLayout();
            this.grpOverWriteMsg.SuspendLayout();
            this.groupChannel.SuspendLayout();
            this.groupLx.SuspendLayout();
            this.groupViWaveform.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnViWaveFrame)).BeginInit();
            this.groupAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupHeader
            // 
            this.groupHeader.Controls.Add(this.chkTestCond);
            this.groupHeader.Controls.Add(this.chkComment);
            this.groupHeader.Controls.Add(this.chkBasicItems);
            resources.ApplyResources(this.groupHeader, "groupHeader");
            this.groupHeader.Name = "groupHeader";
            this.groupHeader.TabStop = false;
            // 
            // chkTestCond
            // 
            resources.ApplyResources(this.chkTestCond, "chkTestCond");
            this.chkTestCond.Name = "chkTestCond";
            this.chkTestCond.UseVisualStyleBackColor = true;
            // 
            // chkComment
            // 
            resources.ApplyResources(this.chkComment, "chkComment");
            this.chkComment.Name = "chkComment";
            this.chkComment.UseVisualStyleBackColor = true;
            // 
            // chkBasicItems
            // 
            resources.ApplyResources(this.chkBasicItems, "chkBasicItems");
            this.chkBasicItems.Name = "chkBasicItems";
            this.chkBasicItems.UseVisualStyleBackColor = true;
            // 
            // groupTrend
            // 
            this.groupTrend.Controls.Add(this.textHarmTrendOrder);
            this.groupTrend.Controls.Add(this.labelEx);
            this.groupTrend.Controls.Add(this.lblOrder);
            this.groupTrend.Controls.Add(this.chkThcTrend);
            this.groupTrend.Controls.Add(this.chkCurrTrend);
            this.groupTrend.Controls.Add(this.chkHarmTrend);
            resources.ApplyResources(this.groupTrend, "groupTrend");
            this.groupTrend.Name = "groupTrend";
            this.groupTrend.TabStop = false;
            // 
            // textHarmTrendOrder
            // 
            resources.ApplyResources(this.textHarmTrendOrder, "textHarmTrendOrder");
            this.textHarmTrendOrder.Name = "textHarmTrendOrder";
            this.textHarmTrendOrder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textHarmTrendOrder_KeyPress);
            // 
            // lblOrder
            // 
            resources.ApplyResources(this.lblOrder, "lblOrder");
            this.lblOrder.Name = "lblOrder";
            // 
            // chkThcTrend
            // 
            resources.ApplyResources(this.chkThcTrend, "chkThcTrend");
            this.chkThcTrend.Name = "chkThcTrend";
            this.chkThcTrend.UseVisualStyleBackColor = true;
            // 
            // chkCurrTrend
            // 
            resources.ApplyResources(this.chkCurrTrend, "chkCurrTrend");
            this.chkCurrTrend.Name = "chkCurrTrend";
            this.chkCurrTrend.UseVisualStyleBackColor = true;
            // 
            // chkHarmTrend
            // 
            resources.ApplyResources(this.chkHarmTrend, "chkHarmTrend");
            this.chkHarmTrend.Name = "chkHarmTrend";
            this.chkHarmTrend.UseVisualStyleBackColor = true;
            this.chkHarmTrend.CheckedChanged += new System.EventHandler(this.chkHarmTrend_CheckedChanged);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioShiftJis);
            this.groupBox3.Controls.Add(this.radioUniCode);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // radioShiftJis
            // 
            resources.ApplyResources(this.radioShiftJis, "radioShiftJis");
            this.radioShiftJis.Name = "radioShiftJis";
            this.radioShiftJis.UseVisualStyleBackColor = true;
            this.radioShiftJis.CheckedChanged += new System.EventHandler(this.radioCharCode_CheckedChanged);
            // 
            // radioUniCode
            // 
            resources.ApplyResources(this.radioUniCode, "radioUniCode");
            this.radioUniCode.Checked = true;
            this.radioUniCode.Name = "radioUniCode";
            this.radioUniCode.TabStop = true;
            this.radioUniCode.UseVisualStyleBackColor = true;
            this.radioUniCode.CheckedChanged += new System.EventHandler(this.radioCharCode_CheckedChanged);
            // 
            // grpSeparator
            // 
            this.grpSeparator.Controls.Add(this.radioSepaTab);
            this.grpSeparator.Controls.Add(this.radioSepaSemicolonSpace);
            this.grpSeparator.Controls.Add(this.radioSepaSemicolon);
            this.grpSeparator.Controls.Add(this.radioSepaCommaSpace);
            this.grpSeparator.Controls.Add(this.radioSepaComma);
            resources.ApplyResources(this.grpSeparator, "grpSeparator");
            this.grpSeparator.Name = "grpSeparator";
            this.grpSeparator.TabStop = false;
            // 
            // radioSepaTab
            // 
            resources.ApplyResources(this.radioSepaTab, "radioSepaTab");
            this.radioSepaTab.Name = "radioSepaTab";
            this.radioSepaTab.UseVisualStyleBackColor = true;
            this.radioSepaTab.CheckedChanged += new System.EventHandler(this.radioSeparator_CheckedChanged);
            // 
            // radioSepaSemicolonSpace
            // 
            resources.ApplyResources(this.radioSepaSemicolonSpace, "radioSepaSemicolonSpace");
            this.radioSepaSemicolonSpace.Name = "radioSepaSemicolonSpace";
            this.radioSepaSemicolonSpace.UseVisualStyleBackColor = true;
            this.radioSepaSemicolonSpace.CheckedChanged += new System.EventHandler(this.radioSeparator_CheckedChanged);
            // 
            // radioSepaSemicolon
            // 
            resources.ApplyResources(this.radioSepaSemicolon, "radioSepaSemicolon");
            this.radioSepaSemicolon.Name = "radioSepaSemicolon";
            this.radioSepaSemicolon.UseVisualStyleBackColor = true;
            this.radioSepaSemicolon.CheckedChanged += new System.EventHandler(this.radioSeparator_CheckedChanged);
            // 
            // radioSepaCommaSpace
            // 
            resources.ApplyResources(this.radioSepaCommaSpace, "radioSepaCommaSpace");
            this.radioSepaCommaSpace.Checked = true;
            this.radioSepaCommaSpace.Name = "radioSepaCommaSpace";
            this.radioSepaCommaSpace.TabStop = true;
            this.radioSepaCommaSpace.UseVisualStyleBackColor = true;
            this.radioSepaCommaSpace.CheckedChanged += new System.EventHandler(this.radioSeparator_CheckedChanged);
            // 
            // radioSepaComma
            // 
            resources.ApplyResources(this.radioSepaComma, "radioSepaComma");
            this.radioSepaComma.Name = "radioSepaComma";
            this.radioSepaComma.UseVisualStyleBackColor = true;
            this.radioSepaComma.CheckedChanged += new System.EventHandler(this.radioSeparator_CheckedChanged);
            // 
            // grpOverWriteMsg
            // 
            this.grpOverWriteMsg.Controls.Add(this.chkNotDispOverWriteMsg);
            resources.ApplyResources(this.grpOverWriteMsg, "grpOverWriteMsg");
            this.grpOverWriteMsg.Name = "grpOverWriteMsg";
            this.grpOverWriteMsg.TabStop = false;
            // 
            // chkNotDispOverWriteMsg
            // 
            resources.ApplyResources(this.chkNotDispOverWriteMsg, "chkNotDispOverWriteMsg");
            this.chkNotDispOverWriteMsg.Name = "chkNotDispOverWriteMsg";
            this.chkNotDispOverWriteMsg.UseVisualStyleBackColor = true;
            this.chkNotDispOverWriteMsg.CheckedChanged += new System.EventHandler(this.chkNotDispOverWriteMsg_CheckedChanged);
            // 
            // groupChannel
            // 
            this.groupChannel.Controls.Add(this.chkL3);
            this.groupChannel.Controls.Add(this.chkL1);
            this.groupChannel.Controls.Add(this.chkL2);
            this.groupChannel.Controls.Add(this.groupLx);
            resources.ApplyResources(this.groupChannel, "groupChannel");
            this.groupChannel.Name = "groupChannel";
            this.groupChannel.TabStop = false;
            // 
            // chkL3
            // 
            resources.ApplyResources(this.chkL3, "chkL3");
            this.chkL3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
            this.chkL3.Name = "chkL3";
            this.chkL3.UseVisualStyleBackColor = true;
            // 
            // chkL1
            // 
            resources.ApplyResources(this.chkL1, "chkL1");
            this.chkL1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
            this.chkL1.Name = "chkL1";
            this.chkL1.UseVisualStyleBackColor = true;
            // 
            // chkL2
            // 
            resources.ApplyResources(this.chkL2, "chkL2");
            this.chkL2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
            this.chkL2.Name = "chkL2";
            this.chkL2.UseVisualStyleBackColor = true;
            // 
            // groupLx
            // 
            this.groupLx.Controls.Add(this.groupViWaveform);
            this.groupLx.Controls.Add(this.chkAcPower);
            this.groupLx.Controls.Add(this.chkResultList);
            this.groupLx.Controls.Add(this.groupTrend);
            resources.ApplyResources(this.groupLx, "groupLx");
            this.groupLx.Name = "groupLx";
            this.groupLx.TabStop = false;
            // 
            // groupViWaveform
            // 
            this.groupViWaveform.Controls.Add(this.chkViWaveForm);
            this.groupViWaveform.Controls.Add(this.lblFrame);
            this.groupViWaveform.Controls.Add(this.numUpDnViWaveFrame);
            resources.ApplyResources(this.groupViWaveform, "groupViWaveform");
            this.groupViWaveform.Name = "groupViWaveform";
            this.groupViWaveform.TabStop = false;
            // 
            // chkViWaveForm
            // 
            resources.ApplyResources(this.chkViWaveForm, "chkViWaveForm");
            this.chkViWaveForm.Name = "chkViWaveForm";
            this.chkViWaveForm.UseVisualStyleBackColor = true;
            this.chkViWaveForm.CheckedChanged += new System.EventHandler(this.chkViWaveForm_CheckedChanged);
            // 
            // lblFrame
            // 
            resources.ApplyResources(this.lblFrame, "lblFrame");
            this.lblFrame.Name = "lblFrame";
            // 
            // numUpDnViWaveFrame
            // 
            resources.ApplyResources(this.numUpDnViWaveFrame, "numUpDnViWaveFrame");
            this.numUpDnViWaveFrame.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.numUpDnViWaveFrame.Name = "numUpDnViWaveFrame";
            // 
            // chkAcPower
            // 
            resources.ApplyResources(this.chkAcPower, "chkAcPower");
            this.chkAcPower.Name = "chkAcPower";
            this.chkAcPower.UseVisualStyleBackColor = true;
            // 
            // chkResultList
            // 
            resources.ApplyResources(this.chkResultList, "chkResultList");
            this.chkResultList.Name = "chkResultList";
            this.chkResultList.UseVisualStyleBackColor = true;
            // 
            // groupAction
            // 
            this.groupAction.Controls.Add(this.chkFileOpen);
            resources.ApplyResources(this.groupAction, "groupAction");
            this.groupAction.Name = "groupAction";
            this.groupAction.TabStop = false;
            // 
            // chkFileOpen
            // 
            resources.ApplyResources(this.chkFileOpen, "chkFileOpen");
            this.chkFileOpen.Name = "chkFileOpen";
            this.chkFileOpen.UseVisualStyleBackColor = true;
            // 
            // labelEx
            // 
            resources.ApplyResources(this.labelEx, "labelEx");
            this.labelEx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
            this.labelEx.Name = "labelEx";
            // 
            // FormSaveOption
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupAction);
            this.Controls.Add(this.groupChannel);
            this.Controls.Add(this.grpOverWriteMsg);
            this.Controls.Add(this.grpSeparator);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSaveOption";
            this.Load += new System.EventHandler(this.SaveOption_Load);
            this.groupHeader.ResumeLayout(false);
            this.groupHeader.PerformLayout();
            this.groupTrend.ResumeLayout(false);
            this.groupTrend.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grpSeparator.ResumeLayout(false);
            this.grpSeparator.PerformLayout();
            this.grpOverWriteMsg.ResumeLayout(false);
            this.grpOverWriteMsg.PerformLayout();
            this.groupChannel.ResumeLayout(false);
            this.groupChannel.PerformLayout();
            this.groupLx.ResumeLayout(false);
            this.groupLx.PerformLayout();
            this.groupViWaveform.ResumeLayout(false);
            this.groupViWaveform.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnViWaveFrame)).EndInit();
            this.groupAction.ResumeLayout(false);
            this.groupAction.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupHeader;
        private System.Windows.Forms.GroupBox groupTrend;
        private System.Windows.Forms.CheckBox chkTestCond;
        private System.Windows.Forms.CheckBox chkComment;
        private System.Windows.Forms.CheckBox chkBasicItems;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioShiftJis;
        private System.Windows.Forms.RadioButton radioUniCode;
        private System.Windows.Forms.GroupBox grpSeparator;
        private System.Windows.Forms.GroupBox grpOverWriteMsg;
        private System.Windows.Forms.RadioButton radioSepaTab;
        private System.Windows.Forms.RadioButton radioSepaSemicolonSpace;
        private System.Windows.Forms.RadioButton radioSepaSemicolon;
        private System.Windows.Forms.RadioButton radioSepaCommaSpace;
        private System.Windows.Forms.RadioButton radioSepaComma;
        private System.Windows.Forms.CheckBox chkNotDispOverWriteMsg;
        private System.Windows.Forms.GroupBox groupChannel;
        private System.Windows.Forms.CheckBox chkL3;
        private System.Windows.Forms.CheckBox chkL2;
        private System.Windows.Forms.CheckBox chkL1;
        private System.Windows.Forms.CheckBox chkResultList;
        private System.Windows.Forms.CheckBox chkThcTrend;
        private System.Windows.Forms.CheckBox chkCurrTrend;
        private System.Windows.Forms.CheckBox chkHarmTrend;
        private System.Windows.Forms.CheckBox chkViWaveForm;
        private System.Windows.Forms.NumericUpDown numUpDnViWaveFrame;
        private System.Windows.Forms.Label lblOrder;
        private System.Windows.Forms.Label lblFrame;
        private System.Windows.Forms.GroupBox groupAction;
        private System.Windows.Forms.CheckBox chkFileOpen;
        private System.Windows.Forms.GroupBox groupLx;
        private System.Windows.Forms.GroupBox groupViWaveform;
        private System.Windows.Forms.CheckBox chkAcPower;
        private System.Windows.Forms.TextBox textHarmTrendOrder;
        private System.Windows.Forms.Label labelEx;
    }
}
