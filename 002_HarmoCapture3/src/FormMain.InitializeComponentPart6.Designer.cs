namespace HarmoCapture3
{
    partial class FormMain
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.cmbPcrVoltLine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPcrVoltLine_KeyDown);
            this.cmbPcrVoltLine.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbPcrVoltLine.Leave += new System.EventHandler(this.cmbPcrVoltLine_Leave);
            // 
            // lblPcrVoltPhaseUnit
            // 
            resources.ApplyResources(this.lblPcrVoltPhaseUnit, "lblPcrVoltPhaseUnit");
            this.lblPcrVoltPhaseUnit.Name = "lblPcrVoltPhaseUnit";
            this.toolTipRefImpe.SetToolTip(this.lblPcrVoltPhaseUnit, resources.GetString("lblPcrVoltPhaseUnit.ToolTip"));
            //
            // cmbPcrVoltPhase
            // 
            resources.ApplyResources(this.cmbPcrVoltPhase, "cmbPcrVoltPhase");
            this.cmbPcrVoltPhase.FormattingEnabled = true;
            this.cmbPcrVoltPhase.Items.AddRange(new object[] {
            resources.GetString("cmbPcrVoltPhase.Items")});
            this.cmbPcrVoltPhase.Name = "cmbPcrVoltPhase";
            this.toolTipRefImpe.SetToolTip(this.cmbPcrVoltPhase, resources.GetString("cmbPcrVoltPhase.ToolTip"));
            this.cmbPcrVoltPhase.SelectedIndexChanged += new System.EventHandler(this.cmbPcrVoltPhase_SelectedIndexChanged);
            this.cmbPcrVoltPhase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPcrVoltPhase_KeyDown);
            this.cmbPcrVoltPhase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbPcrVoltPhase.Leave += new System.EventHandler(this.cmbPcrVoltPhase_Leave);
            // 
            // grpPcrOutput
            // 
            resources.ApplyResources(this.grpPcrOutput, "grpPcrOutput");
            this.grpPcrOutput.Controls.Add(this.radioPcrOutOff);
            this.grpPcrOutput.Controls.Add(this.radioPcrOutOn);
            this.grpPcrOutput.Name = "grpPcrOutput";
            this.grpPcrOutput.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpPcrOutput, resources.GetString("grpPcrOutput.ToolTip"));
            // 
            // radioPcrOutOff
            // 
            resources.ApplyResources(this.radioPcrOutOff, "radioPcrOutOff");
            this.radioPcrOutOff.Name = "radioPcrOutOff";
            this.radioPcrOutOff.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioPcrOutOff, resources.GetString("radioPcrOutOff.ToolTip"));
            this.radioPcrOutOff.UseVisualStyleBackColor = true;
            this.radioPcrOutOff.Click += new System.EventHandler(this.radioPcrOutOff_Click);
            // 
            // radioPcrOutOn
            // 
            resources.ApplyResources(this.radioPcrOutOn, "radioPcrOutOn");
            this.radioPcrOutOn.Name = "radioPcrOutOn";
            this.radioPcrOutOn.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioPcrOutOn, resources.GetString("radioPcrOutOn.ToolTip"));
            this.radioPcrOutOn.UseVisualStyleBackColor = true;
            this.radioPcrOutOn.Click += new System.EventHandler(this.radioPcrOutOn_Click);
            // 
            // radioPcrUse
            // 
            resources.ApplyResources(this.radioPcrUse, "radioPcrUse");
            this.radioPcrUse.Name = "radioPcrUse";
            this.radioPcrUse.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioPcrUse, resources.GetString("radioPcrUse.ToolTip"));
            this.radioPcrUse.UseVisualStyleBackColor = true;
            this.radioPcrUse.CheckedChanged += new System.EventHandler(this.radioPcrUseLa_CheckedChanged);
            this.radioPcrUse.Click += new System.EventHandler(this.radioPcrUse_Click);
            // 
            // radioPcrDontUse
            // 
            resources.ApplyResources(this.radioPcrDontUse, "radioPcrDontUse");
            this.radioPcrDontUse.Checked = true;
            this.radioPcrDontUse.Name = "radioPcrDontUse";
            this.radioPcrDontUse.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioPcrDontUse, resources.GetString("radioPcrDontUse.ToolTip"));
            this.radioPcrDontUse.UseVisualStyleBackColor = true;
            this.radioPcrDontUse.CheckedChanged += new System.EventHandler(this.radioPcrUseLa_CheckedChanged);
            this.radioPcrDontUse.Click += new System.EventHandler(this.radioPcrDontUse_Click);
            // 
            // pnlLargeBtnBase
            // 
            resources.ApplyResources(this.pnlLargeBtnBase, "pnlLargeBtnBase");
            this.pnlLargeBtnBase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlLargeBtnBase.Controls.Add(this.largeBtnVf);
            this.pnlLargeBtnBase.Controls.Add(this.largeBtnHa);
            this.pnlLargeBtnBase.Name = "pnlLargeBtnBase";
            this.toolTipRefImpe.SetToolTip(this.pnlLargeBtnBase, resources.GetString("pnlLargeBtnBase.ToolTip"));
            // 
            // largeBtnVf
            // 
            resources.ApplyResources(this.largeBtnVf, "largeBtnVf");
            this.largeBtnVf.ImageList = this.imageListLargeBtn;
            this.largeBtnVf.Name = "largeBtnVf";
            this.toolTipRefImpe.SetToolTip(this.largeBtnVf, resources.GetString("largeBtnVf.ToolTip"));
            this.largeBtnVf.UseVisualStyleBackColor = true;
            this.largeBtnVf.CheckedChanged += new System.EventHandler(this.largeHaVfBtn_CheckedChanged);
            this.largeBtnVf.Click += new System.EventHandler(this.largeBtnVf_Click);
            // 
            // largeBtnHa
            // 
            resources.ApplyResources(this.largeBtnHa, "largeBtnHa");
            this.largeBtnHa.Checked = true;
            this.largeBtnHa.ImageList = this.imageListLargeBtn;
            this.largeBtnHa.Name = "largeBtnHa";
            this.largeBtnHa.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.largeBtnHa, resources.GetString("largeBtnHa.ToolTip"));
            this.largeBtnHa.UseVisualStyleBackColor = true;
            this.largeBtnHa.CheckedChanged += new System.EventHandler(this.largeHaVfBtn_CheckedChanged);
            this.largeBtnHa.Click += new System.EventHandler(this.largeBtnHa_Click);
            // 
            // timerMon
            // 
            this.timerMon.Interval = 2000;
            this.timerMon.Tick += new System.EventHandler(this.timerMon_Tick);
            // 
            // openFileDialogCond
            // 
            this.openFileDialogCond.DefaultExt = "hs3";
            this.openFileDialogCond.FileName = "untitled";
            resources.ApplyResources(this.openFileDialogCond, "openFileDialogCond");
            // 
            // saveFileDialogCond
            // 
            resources.ApplyResources(this.saveFileDialogCond, "saveFileDialogCond");
            // 
            // openFileDialogReport
            // 
            this.openFileDialogReport.DefaultExt = "hr3";
            resources.ApplyResources(this.openFileDialogReport, "openFileDialogReport");
            // 
            // saveFileDialogResult
            // 
            resources.ApplyResources(this.saveFileDialogResult, "saveFileDialogResult");
            // 
            // timerMinSecFix
            // 
            this.timerMinSecFix.Interval = 500;
            this.timerMinSecFix.Tick += new System.EventHandler(this.timerMinSecFix_Tick);
            // 
            // saveFileDialogPdf
            // 
            resources.ApplyResources(this.saveFileDialogPdf, "saveFileDialogPdf");
            this.saveFileDialogPdf.OverwritePrompt = false;
            // 
            // timerMonScaling
            // 
            this.timerMonScaling.Interval = 2000;
            this.timerMonScaling.Tick += new System.EventHandler(this.timerMonScaling_Tick);
            // 
            // timerDio
            // 
            this.timerDio.Interval = 1000;
            this.timerDio.Tick += new System.EventHandler(this.timerDio_Tick);
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMainBase);
            this.Controls.Add(this.panelLeftBase);
            this.Controls.Add(this.statusMain);
            this.Controls.Add(this.toolBarMain);
            this.Controls.Add(this.menuMain);
            this.MainMenuStrip = this.menuMain;
            this.Name = "FormMain";
            toolTipRefImpe.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ResizeEnd += new System.EventHandler(this.FormMain_ResizeEnd);
            this.Resize += new System.EventHandler(this.FormMain_Resize);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMon)).EndInit();
            this.tabSettingMain.ResumeLayout(false);
            this.tabPageHa_3_2.ResumeLayout(false);
            this.tabPageHa_3_2.PerformLayout();
            this.panelHaJis_OptionClassA.ResumeLayout(false);
            this.panelHaJis_OptionClassA.PerformLayout();
            this.grpHa3_2_600wAirCon.ResumeLayout(false);
            this.grpHa3_2_600wAirCon.PerformLayout();
            this.panelHa3_2_OptionClassC.ResumeLayout(false);
            this.panelHa3_2_OptionClassC.PerformLayout();
            this.grpHa3_2_LimitVal.ResumeLayout(false);
            this.grpHa3_2_LimitVal.PerformLayout();
            this.grpHa3_2_PfAndFundCurr.ResumeLayout(false);
            this.grpHa3_2_PfAndFundCurr.PerformLayout();
            this.grpHa3_2_Class.ResumeLayout(false);
            this.grpHa3_2_Class.PerformLayout();
            this.grpHa3_2_NomVolt.ResumeLayout(false);
            this.grpHa3_2_NomVolt.PerformLayout();
            this.grpHa3_2_NomFreq.ResumeLayout(false);
            this.grpHa3_2_NomFreq.PerformLayout();
            this.grpHa3_2_RefImpedance.ResumeLayout(false);
            this.grpHa3_2_Control.ResumeLayout(false);
            this.grpHa3_2_Control.PerformLayout();
            this.grpHa3_2_ImpedanceValue.ResumeLayout(false);
            this.grpHa3_2_ImpedanceValue.PerformLayout();
            this.grpHa3_2_DefiPower.ResumeLayout(false);
            this.grpHa3_2_DefiPower.PerformLayout();
            this.tabPageHa_3_12.ResumeLayout(false);
            this.tabPageHa_3_12.PerformLayout();
            this.grpHa3_12_NomFreq.ResumeLayout(false);
            this.grpHa3_12_NomFreq.PerformLayout();
            this.grpHa3_12_Iequ.ResumeLayout(false);
            this.grpHa3_12_Iequ.PerformLayout();
            this.grpHa3_12_I1.ResumeLayout(false);
            this.grpHa3_12_I1.PerformLayout();
            this.grpHa3_12_LimitVal.ResumeLayout(false);
            this.grpHa3_12_LimitVal.PerformLayout();
            this.grpHa3_12_Equipment.ResumeLayout(false);
            this.grpHa3_12_Equipment.PerformLayout();
            this.tabPageVf_3_3.ResumeLayout(false);
            this.tabPageVf_3_3.PerformLayout();
            this.grpVf3_3_RefImpedance.ResumeLayout(false);
            this.grpVf3_3_Control.ResumeLayout(false);
            this.grpVf3_3_Control.PerformLayout();
            this.grpVf3_3_ImpedanceValue.ResumeLayout(false);
            this.grpVf3_3_ImpedanceValue.PerformLayout();
            this.grpVf3_3_dmax.ResumeLayout(false);
            this.grpVf3_3_dmax.PerformLayout();
            this.grpVf3_3_NomVolt.ResumeLayout(false);
            this.grpVf3_3_NomVolt.PerformLayout();
            this.grpVf3_3_NomFreq.ResumeLayout(false);
            this.grpVf3_3_NomFreq.PerformLayout();
            this.pnlBaseVf3_3_JudgeOpt.ResumeLayout(false);
            this.pnlBaseVf3_3_JudgeOpt.PerformLayout();
            this.grpVf3_3_JudgeMat.ResumeLayout(false);
            this.grpVf3_3_JudgeMat.PerformLayout();
            this.tabPageVf_3_11.ResumeLayout(false);
            this.tabPageVf_3_11.PerformLayout();
            this.grpVf3_11_RefImpedance.ResumeLayout(false);
            this.grpVf3_11_Control.ResumeLayout(false);
            this.grpVf3_11_Control.PerformLayout();
            this.grpVf3_11_ImpedanceValue.ResumeLayout(false);
            this.grpVf3_11_ImpedanceValue.PerformLayout();
            this.grpVf3_11_dmaxLim.ResumeLayout(false);
            this.grpVf3_11_dmaxLim.PerformLayout();
            this.pnlBaseVf311_TestImpe.ResumeLayout(false);
            this.pnlBaseVf311_TestImpe.PerformLayout();
            this.pnlBaseVf311_ImpeSpec.ResumeLayout(false);
            this.pnlBaseVf311_ImpeSpec.PerformLayout();
            this.pnlBaseVf3_11_JudgeOpt.ResumeLayout(false);
            this.pnlBaseVf3_11_JudgeOpt.PerformLayout();
            this.grpVf3_11_JudgeMat.ResumeLayout(false);
            this.grpVf3_11_JudgeMat.PerformLayout();
            this.grpVf3_11_NomVolt.ResumeLayout(false);
            this.grpVf3_11_NomVolt.PerformLayout();
            this.grpVf3_11_NomFreq.ResumeLayout(false);
            this.grpVf3_11_NomFreq.PerformLayout();
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.toolBarMain.ResumeLayout(false);
            this.toolBarMain.PerformLayout();
            this.statusMain.ResumeLayout(false);
            this.statusMain.PerformLayout();
            this.panelMainBase.ResumeLayout(false);
            this.panelSettingBase.ResumeLayout(false);
            this.panelSettingCenterBase.ResumeLayout(false);
            this.panelMeasSetBase.ResumeLayout(false);
            this.panelConfigBase.ResumeLayout(false);
            this.panelVfStandardBase.ResumeLayout(false);
            this.grpVfStdMeasTech.ResumeLayout(false);
            this.grpVfStdMeasTech.PerformLayout();
            this.grpVfStandard.ResumeLayout(false);
            this.grpVfStandard.PerformLayout();
            this.panelHaStandardBase.ResumeLayout(false);
            this.grpHaStandard.ResumeLayout(false);
            this.grpHaStandard.PerformLayout();
            this.grpHaStdMeasTech.ResumeLayout(false);
            this.grpHaStdMeasTech.PerformLayout();
            this.panelVoltCurrRangeBase.ResumeLayout(false);
            this.grpVoltRange.ResumeLayout(false);
            this.grpVoltRange.PerformLayout();
            this.grpCurrRange.ResumeLayout(false);
            this.grpCurrRange.PerformLayout();
            this.panelIndicatorBase.ResumeLayout(false);
            this.panelIndicatorLedBase.ResumeLayout(false);
            this.panelTestProgressBase.ResumeLayout(false);
            this.panelTestProgressBase.PerformLayout();
            this.panelLeftBase.ResumeLayout(false);
            this.pnlPcrBase.ResumeLayout(false);
            this.grpACPowerSource.ResumeLayout(false);
            this.grpACPowerSource.PerformLayout();
            this.grpPcrOnPhase.ResumeLayout(false);
            this.grpPcrOnPhase.PerformLayout();
            this.grpPcrVoltRange.ResumeLayout(false);
            this.grpPcrVoltRange.PerformLayout();
            this.grpPcrFreq.ResumeLayout(false);
            this.grpPcrFreq.PerformLayout();
            this.grpPcrVoltVal.ResumeLayout(false);
            this.grpPcrVoltVal.PerformLayout();
            this.grpPcrOutput.ResumeLayout(false);
            this.grpPcrOutput.PerformLayout();
            this.pnlLargeBtnBase.ResumeLayout(false);

            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
