/*
 * Lays out two settings tab pages from localized resources, with tooltips, default choices and
 * event handlers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace HarmoCapture3
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Impedance-value radios turn off AutoCheck, so clicking one does not change its Checked
        /// state by itself.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.cmbHa3_12_MeasTimeMin.Leave += new System.EventHandler(this.cmbHa3_12_MeasTimeMin_Leave);
            // 
            // lblHa3_12_MeasTime
            // 
            resources.ApplyResources(this.lblHa3_12_MeasTime, "lblHa3_12_MeasTime");
            this.lblHa3_12_MeasTime.Name = "lblHa3_12_MeasTime";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_12_MeasTime, resources.GetString("lblHa3_12_MeasTime.ToolTip"));
            //
            // tabPageVf_3_3
            //
            resources.ApplyResources(this.tabPageVf_3_3, "tabPageVf_3_3");
            this.tabPageVf_3_3.Controls.Add(this.lblVf3_3_RefImpedance);
            this.tabPageVf_3_3.Controls.Add(this.grpVf3_3_RefImpedance);
            this.tabPageVf_3_3.Controls.Add(this.lblVf3_3_dMarginPer);
            this.tabPageVf_3_3.Controls.Add(this.lblVf3_3_FlMarginPer);
            this.tabPageVf_3_3.Controls.Add(this.cmbVf3_3_dMeasCnt);
            this.tabPageVf_3_3.Controls.Add(this.cmbVf3_3_dMeasTimeSec);
            this.tabPageVf_3_3.Controls.Add(this.cmbVf3_3_dMeasTimeMin);
            this.tabPageVf_3_3.Controls.Add(this.grpVf3_3_dmax);
            this.tabPageVf_3_3.Controls.Add(this.lblVf3_3_NomFreq);
            this.tabPageVf_3_3.Controls.Add(this.lblVf3_3_NomVolt);
            this.tabPageVf_3_3.Controls.Add(this.grpVf3_3_NomVolt);
            this.tabPageVf_3_3.Controls.Add(this.grpVf3_3_NomFreq);
            this.tabPageVf_3_3.Controls.Add(this.pnlBaseVf3_3_JudgeOpt);
            this.tabPageVf_3_3.Controls.Add(this.lblVf3_3_DetailSetting);
            this.tabPageVf_3_3.Controls.Add(this.bevVf3_3_DetailSetting);
            this.tabPageVf_3_3.Controls.Add(this.cmbVf3_3_dMargin);
            this.tabPageVf_3_3.Controls.Add(this.lblVf3_3_dMargin);
            this.tabPageVf_3_3.Controls.Add(this.cmbVf3_3_FlMargin);
            this.tabPageVf_3_3.Controls.Add(this.lblVf3_3_FlMargin);
            this.tabPageVf_3_3.Controls.Add(this.lblVf3_3_dmaxLimit);
            this.tabPageVf_3_3.Controls.Add(this.cmbVf3_3_PstMeasCnt);
            this.tabPageVf_3_3.Controls.Add(this.lblVf3_3_MeasCnt);
            this.tabPageVf_3_3.Controls.Add(this.lblVf3_3_MeasTimeSec);
            this.tabPageVf_3_3.Controls.Add(this.cmbVf3_3_PstMeasTimeSec);
            this.tabPageVf_3_3.Controls.Add(this.lblVf3_3_MeasTimeMin);
            this.tabPageVf_3_3.Controls.Add(this.cmbVf3_3_PstMeasTimeMin);
            this.tabPageVf_3_3.Controls.Add(this.lblVf3_3_MeasTime);
            this.tabPageVf_3_3.Name = "tabPageVf_3_3";
            this.toolTipRefImpe.SetToolTip(this.tabPageVf_3_3, resources.GetString("tabPageVf_3_3.ToolTip"));
            this.tabPageVf_3_3.UseVisualStyleBackColor = true;
            // 
            // lblVf3_3_RefImpedance
            // 
            resources.ApplyResources(this.lblVf3_3_RefImpedance, "lblVf3_3_RefImpedance");
            this.lblVf3_3_RefImpedance.Name = "lblVf3_3_RefImpedance";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_3_RefImpedance, resources.GetString("lblVf3_3_RefImpedance.ToolTip"));
            // 
            // grpVf3_3_RefImpedance
            // 
            resources.ApplyResources(this.grpVf3_3_RefImpedance, "grpVf3_3_RefImpedance");
            this.grpVf3_3_RefImpedance.Controls.Add(this.grpVf3_3_Control);
            this.grpVf3_3_RefImpedance.Controls.Add(this.grpVf3_3_ImpedanceValue);
            this.grpVf3_3_RefImpedance.Name = "grpVf3_3_RefImpedance";
            this.grpVf3_3_RefImpedance.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpVf3_3_RefImpedance, resources.GetString("grpVf3_3_RefImpedance.ToolTip"));
            // 
            // grpVf3_3_Control
            // 
            resources.ApplyResources(this.grpVf3_3_Control, "grpVf3_3_Control");
            this.grpVf3_3_Control.Controls.Add(this.comboVf33_RefImpeDioDevName);
            this.grpVf3_3_Control.Controls.Add(this.radioVf33RefImpeRemote);
            this.grpVf3_3_Control.Controls.Add(this.radioVf33RefImpeManual);
            this.grpVf3_3_Control.Name = "grpVf3_3_Control";
            this.grpVf3_3_Control.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpVf3_3_Control, resources.GetString("grpVf3_3_Control.ToolTip"));
            // 
            // comboVf33_RefImpeDioDevName
            // 
            resources.ApplyResources(this.comboVf33_RefImpeDioDevName, "comboVf33_RefImpeDioDevName");
            this.comboVf33_RefImpeDioDevName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVf33_RefImpeDioDevName.FormattingEnabled = true;
            this.comboVf33_RefImpeDioDevName.Name = "comboVf33_RefImpeDioDevName";
            this.toolTipRefImpe.SetToolTip(this.comboVf33_RefImpeDioDevName, resources.GetString("comboVf33_RefImpeDioDevName.ToolTip"));
            this.comboVf33_RefImpeDioDevName.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Vf3_3_DeviceName_SelectionChangeCommitted);
            // 
            // radioVf33RefImpeRemote
            // 
            resources.ApplyResources(this.radioVf33RefImpeRemote, "radioVf33RefImpeRemote");
            this.radioVf33RefImpeRemote.Name = "radioVf33RefImpeRemote";
            this.radioVf33RefImpeRemote.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf33RefImpeRemote, resources.GetString("radioVf33RefImpeRemote.ToolTip"));
            this.radioVf33RefImpeRemote.UseVisualStyleBackColor = true;
            this.radioVf33RefImpeRemote.Click += new System.EventHandler(this.radioVf33RefImpeControl_Click);
            // 
            // radioVf33RefImpeManual
            // 
            resources.ApplyResources(this.radioVf33RefImpeManual, "radioVf33RefImpeManual");
            this.radioVf33RefImpeManual.Name = "radioVf33RefImpeManual";
            this.radioVf33RefImpeManual.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf33RefImpeManual, resources.GetString("radioVf33RefImpeManual.ToolTip"));
            this.radioVf33RefImpeManual.UseVisualStyleBackColor = true;
            this.radioVf33RefImpeManual.Click += new System.EventHandler(this.radioVf33RefImpeControl_Click);
            // 
            // grpVf3_3_ImpedanceValue
            // 
            resources.ApplyResources(this.grpVf3_3_ImpedanceValue, "grpVf3_3_ImpedanceValue");
            this.grpVf3_3_ImpedanceValue.Controls.Add(this.radioVf33RefImpeZ5);
            this.grpVf3_3_ImpedanceValue.Controls.Add(this.radioVf33RefImpeZ4);
            this.grpVf3_3_ImpedanceValue.Controls.Add(this.radioVf33RefImpeZ3);
            this.grpVf3_3_ImpedanceValue.Controls.Add(this.radioVf33RefImpeZ2);
            this.grpVf3_3_ImpedanceValue.Controls.Add(this.radioVf33RefImpeBypass);
            this.grpVf3_3_ImpedanceValue.Controls.Add(this.radioVf33RefImpeZ1);
            this.grpVf3_3_ImpedanceValue.Name = "grpVf3_3_ImpedanceValue";
            this.grpVf3_3_ImpedanceValue.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpVf3_3_ImpedanceValue, resources.GetString("grpVf3_3_ImpedanceValue.ToolTip"));
            // 
            // radioVf33RefImpeZ5
            // 
            resources.ApplyResources(this.radioVf33RefImpeZ5, "radioVf33RefImpeZ5");
            this.radioVf33RefImpeZ5.AutoCheck = false;
            this.radioVf33RefImpeZ5.Name = "radioVf33RefImpeZ5";
            this.radioVf33RefImpeZ5.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf33RefImpeZ5, resources.GetString("radioVf33RefImpeZ5.ToolTip"));
            this.radioVf33RefImpeZ5.UseVisualStyleBackColor = true;
            this.radioVf33RefImpeZ5.Click += new System.EventHandler(this.radioVf33RefImpeVal_Click);
            this.radioVf33RefImpeZ5.MouseLeave += new System.EventHandler(this.radioRefImpeZx_MouseLeave);
            // 
            // radioVf33RefImpeZ4
            // 
            resources.ApplyResources(this.radioVf33RefImpeZ4, "radioVf33RefImpeZ4");
            this.radioVf33RefImpeZ4.AutoCheck = false;
            this.radioVf33RefImpeZ4.Name = "radioVf33RefImpeZ4";
            this.radioVf33RefImpeZ4.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf33RefImpeZ4, resources.GetString("radioVf33RefImpeZ4.ToolTip"));
            this.radioVf33RefImpeZ4.UseVisualStyleBackColor = true;
            this.radioVf33RefImpeZ4.Click += new System.EventHandler(this.radioVf33RefImpeVal_Click);
            this.radioVf33RefImpeZ4.MouseLeave += new System.EventHandler(this.radioRefImpeZx_MouseLeave);
            // 
            // radioVf33RefImpeZ3
            // 
            resources.ApplyResources(this.radioVf33RefImpeZ3, "radioVf33RefImpeZ3");
            this.radioVf33RefImpeZ3.AutoCheck = false;
            this.radioVf33RefImpeZ3.Name = "radioVf33RefImpeZ3";
            this.radioVf33RefImpeZ3.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf33RefImpeZ3, resources.GetString("radioVf33RefImpeZ3.ToolTip"));
            this.radioVf33RefImpeZ3.UseVisualStyleBackColor = true;
            this.radioVf33RefImpeZ3.Click += new System.EventHandler(this.radioVf33RefImpeVal_Click);
            this.radioVf33RefImpeZ3.MouseLeave += new System.EventHandler(this.radioRefImpeZx_MouseLeave);
            // 
            // radioVf33RefImpeZ2
            // 
            resources.ApplyResources(this.radioVf33RefImpeZ2, "radioVf33RefImpeZ2");
            this.radioVf33RefImpeZ2.AutoCheck = false;
            this.radioVf33RefImpeZ2.Name = "radioVf33RefImpeZ2";
            this.radioVf33RefImpeZ2.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf33RefImpeZ2, resources.GetString("radioVf33RefImpeZ2.ToolTip"));
            this.radioVf33RefImpeZ2.UseVisualStyleBackColor = true;
            this.radioVf33RefImpeZ2.Click += new System.EventHandler(this.radioVf33RefImpeVal_Click);
            this.radioVf33RefImpeZ2.MouseLeave += new System.EventHandler(this.radioRefImpeZx_MouseLeave);
            // 
            // radioVf33RefImpeBypass
            // 
            resources.ApplyResources(this.radioVf33RefImpeBypass, "radioVf33RefImpeBypass");
            this.radioVf33RefImpeBypass.AutoCheck = false;
            this.radioVf33RefImpeBypass.Name = "radioVf33RefImpeBypass";
            this.radioVf33RefImpeBypass.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf33RefImpeBypass, resources.GetString("radioVf33RefImpeBypass.ToolTip"));
            this.radioVf33RefImpeBypass.UseVisualStyleBackColor = true;
            this.radioVf33RefImpeBypass.Click += new System.EventHandler(this.radioVf33RefImpeVal_Click);
            // 
            // radioVf33RefImpeZ1
            // 
            resources.ApplyResources(this.radioVf33RefImpeZ1, "radioVf33RefImpeZ1");
            this.radioVf33RefImpeZ1.AutoCheck = false;
            this.radioVf33RefImpeZ1.Name = "radioVf33RefImpeZ1";
            this.radioVf33RefImpeZ1.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf33RefImpeZ1, resources.GetString("radioVf33RefImpeZ1.ToolTip"));
            this.radioVf33RefImpeZ1.UseVisualStyleBackColor = true;
            this.radioVf33RefImpeZ1.Click += new System.EventHandler(this.radioVf33RefImpeVal_Click);
            this.radioVf33RefImpeZ1.MouseLeave += new System.EventHandler(this.radioRefImpeZx_MouseLeave);
            // 
            // lblVf3_3_dMarginPer
            // 
            resources.ApplyResources(this.lblVf3_3_dMarginPer, "lblVf3_3_dMarginPer");
            this.lblVf3_3_dMarginPer.Name = "lblVf3_3_dMarginPer";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_3_dMarginPer, resources.GetString("lblVf3_3_dMarginPer.ToolTip"));
            // 
            // lblVf3_3_FlMarginPer
            // 
            resources.ApplyResources(this.lblVf3_3_FlMarginPer, "lblVf3_3_FlMarginPer");
            this.lblVf3_3_FlMarginPer.Name = "lblVf3_3_FlMarginPer";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_3_FlMarginPer, resources.GetString("lblVf3_3_FlMarginPer.ToolTip"));
            // 
            // cmbVf3_3_dMeasCnt
            // 
            resources.ApplyResources(this.cmbVf3_3_dMeasCnt, "cmbVf3_3_dMeasCnt");
            this.cmbVf3_3_dMeasCnt.FormattingEnabled = true;
            this.cmbVf3_3_dMeasCnt.Items.AddRange(new object[] {
            resources.GetString("cmbVf3_3_dMeasCnt.Items2"),
            resources.GetString("cmbVf3_3_dMeasCnt.Items3"),
            resources.GetString("cmbVf3_3_dMeasCnt.Items4"),
            resources.GetString("cmbVf3_3_dMeasCnt.Items5")});
            this.cmbVf3_3_dMeasCnt.Name = "cmbVf3_3_dMeasCnt";
            this.toolTipRefImpe.SetToolTip(this.cmbVf3_3_dMeasCnt, resources.GetString("cmbVf3_3_dMeasCnt.ToolTip"));
            this.cmbVf3_3_dMeasCnt.SelectedIndexChanged += new System.EventHandler(this.cmbVf3_3_dMeasCnt_SelectedIndexChanged);
            this.cmbVf3_3_dMeasCnt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVf3_3_dMeasCnt_KeyDown);
            this.cmbVf3_3_dMeasCnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbVf3_3_dMeasCnt.Leave += new System.EventHandler(this.cmbVf3_3_dMeasCnt_Leave);
            // 
            // cmbVf3_3_dMeasTimeSec
            // 
            resources.ApplyResources(this.cmbVf3_3_dMeasTimeSec, "cmbVf3_3_dMeasTimeSec");
            this.cmbVf3_3_dMeasTimeSec.FormattingEnabled = true;
            this.cmbVf3_3_dMeasTimeSec.Items.AddRange(new object[] {
            resources.GetString("cmbVf3_3_dMeasTimeSec.Items"),
            resources.GetString("cmbVf3_3_dMeasTimeSec.Items1"),
            resources.GetString("cmbVf3_3_dMeasTimeSec.Items2")});
            this.cmbVf3_3_dMeasTimeSec.Name = "cmbVf3_3_dMeasTimeSec";
            this.toolTipRefImpe.SetToolTip(this.cmbVf3_3_dMeasTimeSec, resources.GetString("cmbVf3_3_dMeasTimeSec.ToolTip"));
            this.cmbVf3_3_dMeasTimeSec.SelectedIndexChanged += new System.EventHandler(this.cmbVf3_3_dMeasTimeSec_SelectedIndexChanged);
            this.cmbVf3_3_dMeasTimeSec.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVf3_3_dMeasTimeSec_KeyDown);
            this.cmbVf3_3_dMeasTimeSec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbVf3_3_dMeasTimeSec.Leave += new System.EventHandler(this.cmbVf3_3_dMeasTimeSec_Leave);
            // 
            // cmbVf3_3_dMeasTimeMin
            // 
            resources.ApplyResources(this.cmbVf3_3_dMeasTimeMin, "cmbVf3_3_dMeasTimeMin");
            this.cmbVf3_3_dMeasTimeMin.FormattingEnabled = true;
            this.cmbVf3_3_dMeasTimeMin.Items.AddRange(new object[] {
            resources.GetString("cmbVf3_3_dMeasTimeMin.Items"),
            resources.GetString("cmbVf3_3_dMeasTimeMin.Items1"),
            resources.GetString("cmbVf3_3_dMeasTimeMin.Items2"),
            resources.GetString("cmbVf3_3_dMeasTimeMin.Items3")});
            this.cmbVf3_3_dMeasTimeMin.Name = "cmbVf3_3_dMeasTimeMin";
            this.toolTipRefImpe.SetToolTip(this.cmbVf3_3_dMeasTimeMin, resources.GetString("cmbVf3_3_dMeasTimeMin.ToolTip"));
            this.cmbVf3_3_dMeasTimeMin.SelectedIndexChanged += new System.EventHandler(this.cmbVf3_3_dMeasTimeMin_SelectedIndexChanged);
            this.cmbVf3_3_dMeasTimeMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVf3_3_dMeasTimeMin_KeyDown);
            this.cmbVf3_3_dMeasTimeMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbVf3_3_dMeasTimeMin.Leave += new System.EventHandler(this.cmbVf3_3_dMeasTimeMin_Leave);
            // 
            // grpVf3_3_dmax
            // 
            resources.ApplyResources(this.grpVf3_3_dmax, "grpVf3_3_dmax");
            this.grpVf3_3_dmax.Controls.Add(this.radioVf3_3_dmaxLim_7per);
            this.grpVf3_3_dmax.Controls.Add(this.radioVf3_3_dmaxLim_6per);
            this.grpVf3_3_dmax.Controls.Add(this.radioVf3_3_dmaxLim_4per);
            this.grpVf3_3_dmax.Name = "grpVf3_3_dmax";
            this.grpVf3_3_dmax.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpVf3_3_dmax, resources.GetString("grpVf3_3_dmax.ToolTip"));
            // 
            // radioVf3_3_dmaxLim_7per
            // 
            resources.ApplyResources(this.radioVf3_3_dmaxLim_7per, "radioVf3_3_dmaxLim_7per");
            this.radioVf3_3_dmaxLim_7per.Name = "radioVf3_3_dmaxLim_7per";
            this.radioVf3_3_dmaxLim_7per.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf3_3_dmaxLim_7per, resources.GetString("radioVf3_3_dmaxLim_7per.ToolTip"));
            this.radioVf3_3_dmaxLim_7per.UseVisualStyleBackColor = true;
            this.radioVf3_3_dmaxLim_7per.CheckedChanged += new System.EventHandler(this.radioVf3_3_dmaxLim_CheckedChanged);
            // 
            // radioVf3_3_dmaxLim_6per
            // 
            resources.ApplyResources(this.radioVf3_3_dmaxLim_6per, "radioVf3_3_dmaxLim_6per");
            this.radioVf3_3_dmaxLim_6per.Name = "radioVf3_3_dmaxLim_6per";
            this.toolTipRefImpe.SetToolTip(this.radioVf3_3_dmaxLim_6per, resources.GetString("radioVf3_3_dmaxLim_6per.ToolTip"));
            this.radioVf3_3_dmaxLim_6per.UseVisualStyleBackColor = true;
            this.radioVf3_3_dmaxLim_6per.CheckedChanged += new System.EventHandler(this.radioVf3_3_dmaxLim_CheckedChanged);
            // 
            // radioVf3_3_dmaxLim_4per
            // 
            resources.ApplyResources(this.radioVf3_3_dmaxLim_4per, "radioVf3_3_dmaxLim_4per");
            this.radioVf3_3_dmaxLim_4per.Checked = true;
            this.radioVf3_3_dmaxLim_4per.Name = "radioVf3_3_dmaxLim_4per";
            this.radioVf3_3_dmaxLim_4per.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf3_3_dmaxLim_4per, resources.GetString("radioVf3_3_dmaxLim_4per.ToolTip"));
            this.radioVf3_3_dmaxLim_4per.UseVisualStyleBackColor = true;
            this.radioVf3_3_dmaxLim_4per.CheckedChanged += new System.EventHandler(this.radioVf3_3_dmaxLim_CheckedChanged);
            // 
            // lblVf3_3_NomFreq
            // 
            resources.ApplyResources(this.lblVf3_3_NomFreq, "lblVf3_3_NomFreq");
            this.lblVf3_3_NomFreq.Name = "lblVf3_3_NomFreq";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_3_NomFreq, resources.GetString("lblVf3_3_NomFreq.ToolTip"));
            // 
            // lblVf3_3_NomVolt
            // 
            resources.ApplyResources(this.lblVf3_3_NomVolt, "lblVf3_3_NomVolt");
            this.lblVf3_3_NomVolt.Name = "lblVf3_3_NomVolt";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_3_NomVolt, resources.GetString("lblVf3_3_NomVolt.ToolTip"));
            // 
            // grpVf3_3_NomVolt
            // 
            resources.ApplyResources(this.grpVf3_3_NomVolt, "grpVf3_3_NomVolt");
            this.grpVf3_3_NomVolt.Controls.Add(this.lblVf3_3_NomVoltV);
            this.grpVf3_3_NomVolt.Controls.Add(this.cmbVf3_3_NomVolt);
            this.grpVf3_3_NomVolt.Controls.Add(this.radioVf3_3_NomVoltSpec);
            this.grpVf3_3_NomVolt.Controls.Add(this.radioVf3_3_NomVolt230);
            this.grpVf3_3_NomVolt.Name = "grpVf3_3_NomVolt";
            this.grpVf3_3_NomVolt.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpVf3_3_NomVolt, resources.GetString("grpVf3_3_NomVolt.ToolTip"));
            // 
            // lblVf3_3_NomVoltV
            // 
            resources.ApplyResources(this.lblVf3_3_NomVoltV, "lblVf3_3_NomVoltV");
            this.lblVf3_3_NomVoltV.Name = "lblVf3_3_NomVoltV";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_3_NomVoltV, resources.GetString("lblVf3_3_NomVoltV.ToolTip"));
            // 
            // cmbVf3_3_NomVolt
            // 
            resources.ApplyResources(this.cmbVf3_3_NomVolt, "cmbVf3_3_NomVolt");
            this.cmbVf3_3_NomVolt.FormattingEnabled = true;
            this.cmbVf3_3_NomVolt.Items.AddRange(new object[] {
            resources.GetString("cmbVf3_3_NomVolt.Items"),
            resources.GetString("cmbVf3_3_NomVolt.Items1")});
            this.cmbVf3_3_NomVolt.Name = "cmbVf3_3_NomVolt";
            this.toolTipRefImpe.SetToolTip(this.cmbVf3_3_NomVolt, resources.GetString("cmbVf3_3_NomVolt.ToolTip"));
            this.cmbVf3_3_NomVolt.SelectedIndexChanged += new System.EventHandler(this.cmbVf3_3_NomVolt_SelectedIndexChanged);
            this.cmbVf3_3_NomVolt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVf3_3_NomVolt_KeyDown);
            this.cmbVf3_3_NomVolt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbVf3_3_NomVolt.Leave += new System.EventHandler(this.cmbVf3_3_NomVolt_Leave);
            // 
            // radioVf3_3_NomVoltSpec
            // 
            resources.ApplyResources(this.radioVf3_3_NomVoltSpec, "radioVf3_3_NomVoltSpec");
            this.radioVf3_3_NomVoltSpec.Name = "radioVf3_3_NomVoltSpec";
            this.toolTipRefImpe.SetToolTip(this.radioVf3_3_NomVoltSpec, resources.GetString("radioVf3_3_NomVoltSpec.ToolTip"));
            this.radioVf3_3_NomVoltSpec.UseVisualStyleBackColor = true;
            this.radioVf3_3_NomVoltSpec.CheckedChanged += new System.EventHandler(this.radioVf3_3_NomVolt_CheckedChanged);
            // 
            // radioVf3_3_NomVolt230
            // 
            resources.ApplyResources(this.radioVf3_3_NomVolt230, "radioVf3_3_NomVolt230");
            this.radioVf3_3_NomVolt230.Checked = true;
            this.radioVf3_3_NomVolt230.Name = "radioVf3_3_NomVolt230";
            this.radioVf3_3_NomVolt230.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf3_3_NomVolt230, resources.GetString("radioVf3_3_NomVolt230.ToolTip"));
            this.radioVf3_3_NomVolt230.UseVisualStyleBackColor = true;
            this.radioVf3_3_NomVolt230.CheckedChanged += new System.EventHandler(this.radioVf3_3_NomVolt_CheckedChanged);
            // 
            // grpVf3_3_NomFreq
            // 
            resources.ApplyResources(this.grpVf3_3_NomFreq, "grpVf3_3_NomFreq");
            this.grpVf3_3_NomFreq.Controls.Add(this.radioVf3_3_NomFreq60Hz);
            this.grpVf3_3_NomFreq.Controls.Add(this.radioVf3_3_NomFreq50Hz);
            this.grpVf3_3_NomFreq.Name = "grpVf3_3_NomFreq";
            this.grpVf3_3_NomFreq.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpVf3_3_NomFreq, resources.GetString("grpVf3_3_NomFreq.ToolTip"));
            // 
            // radioVf3_3_NomFreq60Hz
            // 
            resources.ApplyResources(this.radioVf3_3_NomFreq60Hz, "radioVf3_3_NomFreq60Hz");
            this.radioVf3_3_NomFreq60Hz.Name = "radioVf3_3_NomFreq60Hz";
            this.toolTipRefImpe.SetToolTip(this.radioVf3_3_NomFreq60Hz, resources.GetString("radioVf3_3_NomFreq60Hz.ToolTip"));
            this.radioVf3_3_NomFreq60Hz.UseVisualStyleBackColor = true;
            this.radioVf3_3_NomFreq60Hz.CheckedChanged += new System.EventHandler(this.radioVf3_3_NomFreq_CheckedChanged);
            // 
            // radioVf3_3_NomFreq50Hz
            // 
            resources.ApplyResources(this.radioVf3_3_NomFreq50Hz, "radioVf3_3_NomFreq50Hz");
            this.radioVf3_3_NomFreq50Hz.Checked = true;
            this.radioVf3_3_NomFreq50Hz.Name = "radioVf3_3_NomFreq50Hz";
            this.radioVf3_3_NomFreq50Hz.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf3_3_NomFreq50Hz, resources.GetString("radioVf3_3_NomFreq50Hz.ToolTip"));
            this.radioVf3_3_NomFreq50Hz.UseVisualStyleBackColor = true;
            this.radioVf3_3_NomFreq50Hz.CheckedChanged += new System.EventHandler(this.radioVf3_3_NomFreq_CheckedChanged);
            // 
            // pnlBaseVf3_3_JudgeOpt
            // 
            resources.ApplyResources(this.pnlBaseVf3_3_JudgeOpt, "pnlBaseVf3_3_JudgeOpt");
            this.pnlBaseVf3_3_JudgeOpt.Controls.Add(this.lblVf3_3_JudgeOpt);
            this.pnlBaseVf3_3_JudgeOpt.Controls.Add(this.bevVf3_3_JudgeOpt);
            this.pnlBaseVf3_3_JudgeOpt.Controls.Add(this.lblVf3_3_JudgeMat);
            this.pnlBaseVf3_3_JudgeOpt.Controls.Add(this.grpVf3_3_JudgeMat);
            this.pnlBaseVf3_3_JudgeOpt.Name = "pnlBaseVf3_3_JudgeOpt";
            this.toolTipRefImpe.SetToolTip(this.pnlBaseVf3_3_JudgeOpt, resources.GetString("pnlBaseVf3_3_JudgeOpt.ToolTip"));
            // 
            // lblVf3_3_JudgeOpt
            // 
            resources.ApplyResources(this.lblVf3_3_JudgeOpt, "lblVf3_3_JudgeOpt");
            this.lblVf3_3_JudgeOpt.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblVf3_3_JudgeOpt.Name = "lblVf3_3_JudgeOpt";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_3_JudgeOpt, resources.GetString("lblVf3_3_JudgeOpt.ToolTip"));
            // 
            // bevVf3_3_JudgeOpt
            // 
            resources.ApplyResources(this.bevVf3_3_JudgeOpt, "bevVf3_3_JudgeOpt");
            this.bevVf3_3_JudgeOpt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.bevVf3_3_JudgeOpt.Name = "bevVf3_3_JudgeOpt";
            this.toolTipRefImpe.SetToolTip(this.bevVf3_3_JudgeOpt, resources.GetString("bevVf3_3_JudgeOpt.ToolTip"));
            // 
            // lblVf3_3_JudgeMat
            // 
            resources.ApplyResources(this.lblVf3_3_JudgeMat, "lblVf3_3_JudgeMat");
            this.lblVf3_3_JudgeMat.Name = "lblVf3_3_JudgeMat";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_3_JudgeMat, resources.GetString("lblVf3_3_JudgeMat.ToolTip"));
            // 
            // grpVf3_3_JudgeMat
            // 
            resources.ApplyResources(this.grpVf3_3_JudgeMat, "grpVf3_3_JudgeMat");
            this.grpVf3_3_JudgeMat.Controls.Add(this.chkVf3_3_JudMatDt);
            this.grpVf3_3_JudgeMat.Controls.Add(this.chkVf3_3_JudMatDmax);
            this.grpVf3_3_JudgeMat.Controls.Add(this.chkVf3_3_JudMatDc);
            this.grpVf3_3_JudgeMat.Controls.Add(this.chkVf3_3_JudMatPlt);
            this.grpVf3_3_JudgeMat.Controls.Add(this.chkVf3_3_JudMatPst);
            this.grpVf3_3_JudgeMat.Name = "grpVf3_3_JudgeMat";
            this.grpVf3_3_JudgeMat.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpVf3_3_JudgeMat, resources.GetString("grpVf3_3_JudgeMat.ToolTip"));
            // 
            // chkVf3_3_JudMatDt
            // 
            resources.ApplyResources(this.chkVf3_3_JudMatDt, "chkVf3_3_JudMatDt");
            this.chkVf3_3_JudMatDt.Checked = true;
            this.chkVf3_3_JudMatDt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVf3_3_JudMatDt.Name = "chkVf3_3_JudMatDt";
            this.toolTipRefImpe.SetToolTip(this.chkVf3_3_JudMatDt, resources.GetString("chkVf3_3_JudMatDt.ToolTip"));
            this.chkVf3_3_JudMatDt.UseVisualStyleBackColor = true;
            this.chkVf3_3_JudMatDt.CheckedChanged += new System.EventHandler(this.chkVf3_3_JudMatDt_CheckedChanged);
            // 
            // chkVf3_3_JudMatDmax
            // 
            resources.ApplyResources(this.chkVf3_3_JudMatDmax, "chkVf3_3_JudMatDmax");
            this.chkVf3_3_JudMatDmax.Checked = true;
            this.chkVf3_3_JudMatDmax.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVf3_3_JudMatDmax.Name = "chkVf3_3_JudMatDmax";
            this.toolTipRefImpe.SetToolTip(this.chkVf3_3_JudMatDmax, resources.GetString("chkVf3_3_JudMatDmax.ToolTip"));
            this.chkVf3_3_JudMatDmax.UseVisualStyleBackColor = true;
            this.chkVf3_3_JudMatDmax.CheckedChanged += new System.EventHandler(this.chkVf3_3_JudMatDmax_CheckedChanged);
            // 
            // chkVf3_3_JudMatDc
            // 
            resources.ApplyResources(this.chkVf3_3_JudMatDc, "chkVf3_3_JudMatDc");
            this.chkVf3_3_JudMatDc.Checked = true;
            this.chkVf3_3_JudMatDc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVf3_3_JudMatDc.Name = "chkVf3_3_JudMatDc";
            this.toolTipRefImpe.SetToolTip(this.chkVf3_3_JudMatDc, resources.GetString("chkVf3_3_JudMatDc.ToolTip"));
            this.chkVf3_3_JudMatDc.UseVisualStyleBackColor = true;
            this.chkVf3_3_JudMatDc.CheckedChanged += new System.EventHandler(this.chkVf3_3_JudMatDc_CheckedChanged);
            // 
            // chkVf3_3_JudMatPlt
            // 
            resources.ApplyResources(this.chkVf3_3_JudMatPlt, "chkVf3_3_JudMatPlt");
            this.chkVf3_3_JudMatPlt.Checked = true;
            this.chkVf3_3_JudMatPlt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVf3_3_JudMatPlt.Name = "chkVf3_3_JudMatPlt";
            this.toolTipRefImpe.SetToolTip(this.chkVf3_3_JudMatPlt, resources.GetString("chkVf3_3_JudMatPlt.ToolTip"));
            this.chkVf3_3_JudMatPlt.UseVisualStyleBackColor = true;
            this.chkVf3_3_JudMatPlt.CheckedChanged += new System.EventHandler(this.chkVf3_3_JudMatPlt_CheckedChanged);
            // 
            // chkVf3_3_JudMatPst
            // 
            resources.ApplyResources(this.chkVf3_3_JudMatPst, "chkVf3_3_JudMatPst");
            this.chkVf3_3_JudMatPst.Checked = true;
            this.chkVf3_3_JudMatPst.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVf3_3_JudMatPst.Name = "chkVf3_3_JudMatPst";
            this.toolTipRefImpe.SetToolTip(this.chkVf3_3_JudMatPst, resources.GetString("chkVf3_3_JudMatPst.ToolTip"));
            this.chkVf3_3_JudMatPst.UseVisualStyleBackColor = true;
            this.chkVf3_3_JudMatPst.CheckedChanged += new System.EventHandler(this.chkVf3_3_JudMatPst_CheckedChanged);
            // 
            // lblVf3_3_DetailSetting
            // 
            resources.ApplyResources(this.lblVf3_3_DetailSetting, "lblVf3_3_DetailSetting");
            this.lblVf3_3_DetailSetting.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblVf3_3_DetailSetting.Name = "lblVf3_3_DetailSetting";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_3_DetailSetting, resources.GetString("lblVf3_3_DetailSetting.ToolTip"));
            // 
            // bevVf3_3_DetailSetting
            // 
            resources.ApplyResources(this.bevVf3_3_DetailSetting, "bevVf3_3_DetailSetting");
            this.bevVf3_3_DetailSetting.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.bevVf3_3_DetailSetting.Name = "bevVf3_3_DetailSetting";
            this.toolTipRefImpe.SetToolTip(this.bevVf3_3_DetailSetting, resources.GetString("bevVf3_3_DetailSetting.ToolTip"));
            // 
            // cmbVf3_3_dMargin
            // 
            resources.ApplyResources(this.cmbVf3_3_dMargin, "cmbVf3_3_dMargin");
            this.cmbVf3_3_dMargin.FormattingEnabled = true;
            this.cmbVf3_3_dMargin.Items.AddRange(new object[] {
            resources.GetString("cmbVf3_3_dMargin.Items"),
            resources.GetString("cmbVf3_3_dMargin.Items1"),
            resources.GetString("cmbVf3_3_dMargin.Items2"),
            resources.GetString("cmbVf3_3_dMargin.Items3"),
            resources.GetString("cmbVf3_3_dMargin.Items4")});
            this.cmbVf3_3_dMargin.Name = "cmbVf3_3_dMargin";
            this.toolTipRefImpe.SetToolTip(this.cmbVf3_3_dMargin, resources.GetString("cmbVf3_3_dMargin.ToolTip"));
            this.cmbVf3_3_dMargin.SelectedIndexChanged += new System.EventHandler(this.cmbVf3_3_dMargin_SelectedIndexChanged);
            this.cmbVf3_3_dMargin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVf3_3_dMargin_KeyDown);
            this.cmbVf3_3_dMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbVf3_3_dMargin.Leave += new System.EventHandler(this.cmbVf3_3_dMargin_Leave);
            // 
            // lblVf3_3_dMargin
            // 
            resources.ApplyResources(this.lblVf3_3_dMargin, "lblVf3_3_dMargin");
            this.lblVf3_3_dMargin.Name = "lblVf3_3_dMargin";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_3_dMargin, resources.GetString("lblVf3_3_dMargin.ToolTip"));
            // 
            // cmbVf3_3_FlMargin
            // 
            resources.ApplyResources(this.cmbVf3_3_FlMargin, "cmbVf3_3_FlMargin");
            this.cmbVf3_3_FlMargin.FormattingEnabled = true;
            this.cmbVf3_3_FlMargin.Items.AddRange(new object[] {
            resources.GetString("cmbVf3_3_FlMargin.Items"),
            resources.GetString("cmbVf3_3_FlMargin.Items1"),
            resources.GetString("cmbVf3_3_FlMargin.Items2"),
            resources.GetString("cmbVf3_3_FlMargin.Items3"),
            resources.GetString("cmbVf3_3_FlMargin.Items4")});
            this.cmbVf3_3_FlMargin.Name = "cmbVf3_3_FlMargin";
            this.toolTipRefImpe.SetToolTip(this.cmbVf3_3_FlMargin, resources.GetString("cmbVf3_3_FlMargin.ToolTip"));
            this.cmbVf3_3_FlMargin.SelectedIndexChanged += new System.EventHandler(this.cmbVf3_3_FlMargin_SelectedIndexChanged);
            this.cmbVf3_3_FlMargin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVf3_3_FlMargin_KeyDown);
            this.cmbVf3_3_FlMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbVf3_3_FlMargin.Leave += new System.EventHandler(this.cmbVf3_3_FlMargin_Leave);
            // 
            // lblVf3_3_FlMargin
            // 
            resources.ApplyResources(this.lblVf3_3_FlMargin, "lblVf3_3_FlMargin");
            this.lblVf3_3_FlMargin.Name = "lblVf3_3_FlMargin";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_3_FlMargin, resources.GetString("lblVf3_3_FlMargin.ToolTip"));
            // 
            // lblVf3_3_dmaxLimit
            // 
            resources.ApplyResources(this.lblVf3_3_dmaxLimit, "lblVf3_3_dmaxLimit");
            this.lblVf3_3_dmaxLimit.Name = "lblVf3_3_dmaxLimit";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_3_dmaxLimit, resources.GetString("lblVf3_3_dmaxLimit.ToolTip"));
            // 
            // cmbVf3_3_PstMeasCnt
            // 
            resources.ApplyResources(this.cmbVf3_3_PstMeasCnt, "cmbVf3_3_PstMeasCnt");
            this.cmbVf3_3_PstMeasCnt.FormattingEnabled = true;
            this.cmbVf3_3_PstMeasCnt.Items.AddRange(new object[] {
            resources.GetString("cmbVf3_3_PstMeasCnt.Items"),
            resources.GetString("cmbVf3_3_PstMeasCnt.Items1"),
            resources.GetString("cmbVf3_3_PstMeasCnt.Items2"),
            resources.GetString("cmbVf3_3_PstMeasCnt.Items3"),
            resources.GetString("cmbVf3_3_PstMeasCnt.Items4")});
            this.cmbVf3_3_PstMeasCnt.Name = "cmbVf3_3_PstMeasCnt";
            this.toolTipRefImpe.SetToolTip(this.cmbVf3_3_PstMeasCnt, resources.GetString("cmbVf3_3_PstMeasCnt.ToolTip"));
            this.cmbVf3_3_PstMeasCnt.SelectedIndexChanged += new System.EventHandler(this.cmbVf3_3_PstMeasCnt_SelectedIndexChanged);
            this.cmbVf3_3_PstMeasCnt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVf3_3_PstMeasCnt_KeyDown);
            this.cmbVf3_3_PstMeasCnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbVf3_3_PstMeasCnt.Leave += new System.EventHandler(this.cmbVf3_3_PstMeasCnt_Leave);
            // 
            // lblVf3_3_MeasCnt
            // 
            resources.ApplyResources(this.lblVf3_3_MeasCnt, "lblVf3_3_MeasCnt");
            this.lblVf3_3_MeasCnt.Name = "lblVf3_3_MeasCnt";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_3_MeasCnt, resources.GetString("lblVf3_3_MeasCnt.ToolTip"));
            // 
            // lblVf3_3_MeasTimeSec
            // 
            resources.ApplyResources(this.lblVf3_3_MeasTimeSec, "lblVf3_3_MeasTimeSec");
            this.lblVf3_3_MeasTimeSec.Name = "lblVf3_3_MeasTimeSec";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_3_MeasTimeSec, resources.GetString("lblVf3_3_MeasTimeSec.ToolTip"));
            // 
            // cmbVf3_3_PstMeasTimeSec
            // 
            resources.ApplyResources(this.cmbVf3_3_PstMeasTimeSec, "cmbVf3_3_PstMeasTimeSec");
            this.cmbVf3_3_PstMeasTimeSec.FormattingEnabled = true;
            this.cmbVf3_3_PstMeasTimeSec.Items.AddRange(new object[] {
            resources.GetString("cmbVf3_3_PstMeasTimeSec.Items"),
            resources.GetString("cmbVf3_3_PstMeasTimeSec.Items1"),
            resources.GetString("cmbVf3_3_PstMeasTimeSec.Items2")});
            this.cmbVf3_3_PstMeasTimeSec.Name = "cmbVf3_3_PstMeasTimeSec";
            this.toolTipRefImpe.SetToolTip(this.cmbVf3_3_PstMeasTimeSec, resources.GetString("cmbVf3_3_PstMeasTimeSec.ToolTip"));
            this.cmbVf3_3_PstMeasTimeSec.SelectedIndexChanged += new System.EventHandler(this.cmbVf3_3_PstMeasTimeSec_SelectedIndexChanged);
            this.cmbVf3_3_PstMeasTimeSec.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVf3_3_PstMeasTimeSec_KeyDown);
            this.cmbVf3_3_PstMeasTimeSec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbVf3_3_PstMeasTimeSec.Leave += new System.EventHandler(this.cmbVf3_3_PstMeasTimeSec_Leave);
            // 
            // lblVf3_3_MeasTimeMin
            // 
            resources.ApplyResources(this.lblVf3_3_MeasTimeMin, "lblVf3_3_MeasTimeMin");
            this.lblVf3_3_MeasTimeMin.Name = "lblVf3_3_MeasTimeMin";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_3_MeasTimeMin, resources.GetString("lblVf3_3_MeasTimeMin.ToolTip"));
            // 
            // cmbVf3_3_PstMeasTimeMin
            // 
            resources.ApplyResources(this.cmbVf3_3_PstMeasTimeMin, "cmbVf3_3_PstMeasTimeMin");
            this.cmbVf3_3_PstMeasTimeMin.FormattingEnabled = true;
            this.cmbVf3_3_PstMeasTimeMin.Items.AddRange(new object[] {
            resources.GetString("cmbVf3_3_PstMeasTimeMin.Items"),
            resources.GetString("cmbVf3_3_PstMeasTimeMin.Items1"),
            resources.GetString("cmbVf3_3_PstMeasTimeMin.Items2"),
            resources.GetString("cmbVf3_3_PstMeasTimeMin.Items3"),
            resources.GetString("cmbVf3_3_PstMeasTimeMin.Items4"),
            resources.GetString("cmbVf3_3_PstMeasTimeMin.Items5")});
            this.cmbVf3_3_PstMeasTimeMin.Name = "cmbVf3_3_PstMeasTimeMin";
            this.toolTipRefImpe.SetToolTip(this.cmbVf3_3_PstMeasTimeMin, resources.GetString("cmbVf3_3_PstMeasTimeMin.ToolTip"));
            this.cmbVf3_3_PstMeasTimeMin.SelectedIndexChanged += new System.EventHandler(this.cmbVf3_3_PstMeasTimeMin_SelectedIndexChanged);
            this.cmbVf3_3_PstMeasTimeMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVf3_3_PstMeasTimeMin_KeyDown);
            this.cmbVf3_3_PstMeasTimeMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbVf3_3_PstMeasTimeMin.Leave += new System.EventHandler(this.cmbVf3_3_PstMeasTimeMin_Leave);
            // 
            // lblVf3_3_MeasTime
            // 
            resources.ApplyResources(this.lblVf3_3_MeasTime, "lblVf3_3_MeasTime");
            this.lblVf3_3_MeasTime.Name = "lblVf3_3_MeasTime";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_3_MeasTime, resources.GetString("lblVf3_3_MeasTime.ToolTip"));
            //
            // tabPageVf_3_11
            //
            resources.ApplyResources(this.tabPageVf_3_11, "tabPageVf_3_11");
            this.tabPageVf_3_11.Controls.Add(this.lblVf3_11_RefImpedance);
            this.tabPageVf_3_11.Controls.Add(this.grpVf3_11_RefImpedance);
            this.tabPageVf_3_11.Controls.Add(this.lblVf3_11_FlickerMarginPer);
            this.tabPageVf_3_11.Controls.Add(this.cmbVf3_11_FlickerMargin);
            this.tabPageVf_3_11.Controls.Add(this.lblVf3_11_FlickerMargin);
            this.tabPageVf_3_11.Controls.Add(this.cmbVf3_11_MeasCnt);
            this.tabPageVf_3_11.Controls.Add(this.lblVf3_11_dMarginPer);
            this.tabPageVf_3_11.Controls.Add(this.cmbVf3_11_dMargin);
            this.tabPageVf_3_11.Controls.Add(this.lblVf3_11_dMargin);
            this.tabPageVf_3_11.Controls.Add(this.grpVf3_11_dmaxLim);
            this.tabPageVf_3_11.Controls.Add(this.pnlBaseVf311_TestImpe);
            this.tabPageVf_3_11.Controls.Add(this.pnlBaseVf3_11_JudgeOpt);
            this.tabPageVf_3_11.Controls.Add(this.lblVf3_11_DetailSetting);
            this.tabPageVf_3_11.Controls.Add(this.bevVf3_11_DetailSetting);
            this.tabPageVf_3_11.Controls.Add(this.lblVf3_11_NomFreq);
            this.tabPageVf_3_11.Controls.Add(this.lblVf3_11_NomVolt);
            this.tabPageVf_3_11.Controls.Add(this.grpVf3_11_NomVolt);
            this.tabPageVf_3_11.Controls.Add(this.grpVf3_11_NomFreq);
            this.tabPageVf_3_11.Controls.Add(this.lblVf3_11_dmaxLim);
            this.tabPageVf_3_11.Controls.Add(this.lblVf3_11_MeasCnt);
            this.tabPageVf_3_11.Controls.Add(this.lblVf3_11_MeasTimeSec);
            this.tabPageVf_3_11.Controls.Add(this.cmbVf3_11_MeasTimeSec);
            this.tabPageVf_3_11.Controls.Add(this.lblVf3_11_MeasTimeMin);
            this.tabPageVf_3_11.Controls.Add(this.cmbVf3_11_MeasTimeMin);
            this.tabPageVf_3_11.Controls.Add(this.lblVf3_11_MeasTime);
            this.tabPageVf_3_11.Name = "tabPageVf_3_11";
            this.toolTipRefImpe.SetToolTip(this.tabPageVf_3_11, resources.GetString("tabPageVf_3_11.ToolTip"));
            this.tabPageVf_3_11.UseVisualStyleBackColor = true;
            // 
            // lblVf3_11_RefImpedance
            // 
            resources.ApplyResources(this.lblVf3_11_RefImpedance, "lblVf3_11_RefImpedance");
            this.lblVf3_11_RefImpedance.Name = "lblVf3_11_RefImpedance";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_11_RefImpedance, resources.GetString("lblVf3_11_RefImpedance.ToolTip"));
            // 
            // grpVf3_11_RefImpedance
            // 
            resources.ApplyResources(this.grpVf3_11_RefImpedance, "grpVf3_11_RefImpedance");
            this.grpVf3_11_RefImpedance.Controls.Add(this.grpVf3_11_Control);
            this.grpVf3_11_RefImpedance.Controls.Add(this.grpVf3_11_ImpedanceValue);
            this.grpVf3_11_RefImpedance.Name = "grpVf3_11_RefImpedance";
            this.grpVf3_11_RefImpedance.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpVf3_11_RefImpedance, resources.GetString("grpVf3_11_RefImpedance.ToolTip"));
            // 
            // grpVf3_11_Control
            // 
            resources.ApplyResources(this.grpVf3_11_Control, "grpVf3_11_Control");
            this.grpVf3_11_Control.Controls.Add(this.comboVf311RefImpeDioDevName);
            this.grpVf3_11_Control.Controls.Add(this.radioVf311RefImpeRemote);
            this.grpVf3_11_Control.Controls.Add(this.radioVf311RefImpeManual);
            this.grpVf3_11_Control.Name = "grpVf3_11_Control";
            this.grpVf3_11_Control.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpVf3_11_Control, resources.GetString("grpVf3_11_Control.ToolTip"));
            // 
            // comboVf311RefImpeDioDevName
            // 
            resources.ApplyResources(this.comboVf311RefImpeDioDevName, "comboVf311RefImpeDioDevName");
            this.comboVf311RefImpeDioDevName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVf311RefImpeDioDevName.FormattingEnabled = true;
            this.comboVf311RefImpeDioDevName.Name = "comboVf311RefImpeDioDevName";
            this.toolTipRefImpe.SetToolTip(this.comboVf311RefImpeDioDevName, resources.GetString("comboVf311RefImpeDioDevName.ToolTip"));
            this.comboVf311RefImpeDioDevName.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Vf3_11_DeviceName_SelectionChangeCommitted);
            // 
            // radioVf311RefImpeRemote
            // 
            resources.ApplyResources(this.radioVf311RefImpeRemote, "radioVf311RefImpeRemote");
            this.radioVf311RefImpeRemote.Name = "radioVf311RefImpeRemote";
            this.radioVf311RefImpeRemote.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf311RefImpeRemote, resources.GetString("radioVf311RefImpeRemote.ToolTip"));
            this.radioVf311RefImpeRemote.UseVisualStyleBackColor = true;
            this.radioVf311RefImpeRemote.Click += new System.EventHandler(this.radioVf311RefImpeControl_Click);
            // 
            // radioVf311RefImpeManual
            // 
            resources.ApplyResources(this.radioVf311RefImpeManual, "radioVf311RefImpeManual");
            this.radioVf311RefImpeManual.Name = "radioVf311RefImpeManual";
            this.radioVf311RefImpeManual.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf311RefImpeManual, resources.GetString("radioVf311RefImpeManual.ToolTip"));
            this.radioVf311RefImpeManual.UseVisualStyleBackColor = true;
            this.radioVf311RefImpeManual.Click += new System.EventHandler(this.radioVf311RefImpeControl_Click);
            // 
            // grpVf3_11_ImpedanceValue
            // 
            resources.ApplyResources(this.grpVf3_11_ImpedanceValue, "grpVf3_11_ImpedanceValue");
            this.grpVf3_11_ImpedanceValue.Controls.Add(this.radioVf311RefImpeZ5);
            this.grpVf3_11_ImpedanceValue.Controls.Add(this.radioVf311RefImpeZ4);
            this.grpVf3_11_ImpedanceValue.Controls.Add(this.radioVf311RefImpeBypass);
            this.grpVf3_11_ImpedanceValue.Controls.Add(this.radioVf311RefImpeZ3);
            this.grpVf3_11_ImpedanceValue.Controls.Add(this.radioVf311RefImpeZ2);
            this.grpVf3_11_ImpedanceValue.Controls.Add(this.radioVf311RefImpeZ1);
            this.grpVf3_11_ImpedanceValue.Name = "grpVf3_11_ImpedanceValue";
            this.grpVf3_11_ImpedanceValue.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpVf3_11_ImpedanceValue, resources.GetString("grpVf3_11_ImpedanceValue.ToolTip"));
            // 
            // radioVf311RefImpeZ5
            // 
            resources.ApplyResources(this.radioVf311RefImpeZ5, "radioVf311RefImpeZ5");
            this.radioVf311RefImpeZ5.AutoCheck = false;
            this.radioVf311RefImpeZ5.Name = "radioVf311RefImpeZ5";
            this.radioVf311RefImpeZ5.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf311RefImpeZ5, resources.GetString("radioVf311RefImpeZ5.ToolTip"));
            this.radioVf311RefImpeZ5.UseVisualStyleBackColor = true;
            this.radioVf311RefImpeZ5.Click += new System.EventHandler(this.radioVf311RefImpeVal_Click);
            this.radioVf311RefImpeZ5.MouseLeave += new System.EventHandler(this.radioRefImpeZx_MouseLeave);
            // 
            // radioVf311RefImpeZ4
            // 
            resources.ApplyResources(this.radioVf311RefImpeZ4, "radioVf311RefImpeZ4");
            this.radioVf311RefImpeZ4.AutoCheck = false;
            this.radioVf311RefImpeZ4.Name = "radioVf311RefImpeZ4";
            this.radioVf311RefImpeZ4.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf311RefImpeZ4, resources.GetString("radioVf311RefImpeZ4.ToolTip"));
            this.radioVf311RefImpeZ4.UseVisualStyleBackColor = true;
            this.radioVf311RefImpeZ4.Click += new System.EventHandler(this.radioVf311RefImpeVal_Click);
            this.radioVf311RefImpeZ4.MouseLeave += new System.EventHandler(this.radioRefImpeZx_MouseLeave);
            // 
            // radioVf311RefImpeBypass
            // 
            resources.ApplyResources(this.radioVf311RefImpeBypass, "radioVf311RefImpeBypass");
            this.radioVf311RefImpeBypass.AutoCheck = false;
            this.radioVf311RefImpeBypass.Name = "radioVf311RefImpeBypass";
            this.radioVf311RefImpeBypass.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf311RefImpeBypass, resources.GetString("radioVf311RefImpeBypass.ToolTip"));
            this.radioVf311RefImpeBypass.UseVisualStyleBackColor = true;
            this.radioVf311RefImpeBypass.Click += new System.EventHandler(this.radioVf311RefImpeVal_Click);
            // 
            // radioVf311RefImpeZ3
            // 
            resources.ApplyResources(this.radioVf311RefImpeZ3, "radioVf311RefImpeZ3");
            this.radioVf311RefImpeZ3.AutoCheck = false;
            this.radioVf311RefImpeZ3.Name = "radioVf311RefImpeZ3";
            this.radioVf311RefImpeZ3.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf311RefImpeZ3, resources.GetString("radioVf311RefImpeZ3.ToolTip"));
            this.radioVf311RefImpeZ3.UseVisualStyleBackColor = true;
            this.radioVf311RefImpeZ3.Click += new System.EventHandler(this.radioVf311RefImpeVal_Click);
            this.radioVf311RefImpeZ3.MouseLeave += new System.EventHandler(this.radioRefImpeZx_MouseLeave);
            // 
            // radioVf311RefImpeZ2
            // 
            resources.ApplyResources(this.radioVf311RefImpeZ2, "radioVf311RefImpeZ2");
            this.radioVf311RefImpeZ2.AutoCheck = false;
            this.radioVf311RefImpeZ2.Name = "radioVf311RefImpeZ2";
            this.radioVf311RefImpeZ2.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf311RefImpeZ2, resources.GetString("radioVf311RefImpeZ2.ToolTip"));
            this.radioVf311RefImpeZ2.UseVisualStyleBackColor = true;
            this.radioVf311RefImpeZ2.Click += new System.EventHandler(this.radioVf311RefImpeVal_Click);
            this.radioVf311RefImpeZ2.MouseLeave += new System.EventHandler(this.radioRefImpeZx_MouseLeave);
            // 
            // radioVf311RefImpeZ1
            // 
            resources.ApplyResources(this.radioVf311RefImpeZ1, "radioVf311RefImpeZ1");
            this.radioVf311RefImpeZ1.AutoCheck = false;
            this.radioVf311RefImpeZ1.Name = "radioVf311RefImpeZ1";
            this.radioVf311RefImpeZ1.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf311RefImpeZ1, resources.GetString("radioVf311RefImpeZ1.ToolTip"));
            this.radioVf311RefImpeZ1.UseVisualStyleBackColor = true;
            this.radioVf311RefImpeZ1.Click += new System.EventHandler(this.radioVf311RefImpeVal_Click);
            this.radioVf311RefImpeZ1.MouseLeave += new System.EventHandler(this.radioRefImpeZx_MouseLeave);
            // 
            // lblVf3_11_FlickerMarginPer
            // 
            resources.ApplyResources(this.lblVf3_11_FlickerMarginPer, "lblVf3_11_FlickerMarginPer");
            this.lblVf3_11_FlickerMarginPer.Name = "lblVf3_11_FlickerMarginPer";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_11_FlickerMarginPer, resources.GetString("lblVf3_11_FlickerMarginPer.ToolTip"));
            // 
            // cmbVf3_11_FlickerMargin
            // 
            resources.ApplyResources(this.cmbVf3_11_FlickerMargin, "cmbVf3_11_FlickerMargin");
            this.cmbVf3_11_FlickerMargin.FormattingEnabled = true;
            this.cmbVf3_11_FlickerMargin.Items.AddRange(new object[] {
            resources.GetString("cmbVf3_11_FlickerMargin.Items"),
            resources.GetString("cmbVf3_11_FlickerMargin.Items1"),
            resources.GetString("cmbVf3_11_FlickerMargin.Items2"),
            resources.GetString("cmbVf3_11_FlickerMargin.Items3"),
            resources.GetString("cmbVf3_11_FlickerMargin.Items4")});
            this.cmbVf3_11_FlickerMargin.Name = "cmbVf3_11_FlickerMargin";
            this.toolTipRefImpe.SetToolTip(this.cmbVf3_11_FlickerMargin, resources.GetString("cmbVf3_11_FlickerMargin.ToolTip"));
            this.cmbVf3_11_FlickerMargin.SelectedIndexChanged += new System.EventHandler(this.cmbVf3_11_FlickerMargin_SelectedIndexChanged);
            this.cmbVf3_11_FlickerMargin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVf3_11_FlickerMargin_KeyDown);
            this.cmbVf3_11_FlickerMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbVf3_11_FlickerMargin.Leave += new System.EventHandler(this.cmbVf3_11_FlickerMargin_Leave);
            // 
            // lblVf3_11_FlickerMargin
            // 
            resources.ApplyResources(this.lblVf3_11_FlickerMargin, "lblVf3_11_FlickerMargin");
            this.lblVf3_11_FlickerMargin.Name = "lblVf3_11_FlickerMargin";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_11_FlickerMargin, resources.GetString("lblVf3_11_FlickerMargin.ToolTip"));
            // 
            // cmbVf3_11_MeasCnt
            // 
            resources.ApplyResources(this.cmbVf3_11_MeasCnt, "cmbVf3_11_MeasCnt");
            this.cmbVf3_11_MeasCnt.FormattingEnabled = true;
            this.cmbVf3_11_MeasCnt.Items.AddRange(new object[] {
            resources.GetString("cmbVf3_11_MeasCnt.Items"),
            resources.GetString("cmbVf3_11_MeasCnt.Items1"),
            resources.GetString("cmbVf3_11_MeasCnt.Items2"),
            resources.GetString("cmbVf3_11_MeasCnt.Items3"),
            resources.GetString("cmbVf3_11_MeasCnt.Items4")});
            this.cmbVf3_11_MeasCnt.Name = "cmbVf3_11_MeasCnt";
            this.toolTipRefImpe.SetToolTip(this.cmbVf3_11_MeasCnt, resources.GetString("cmbVf3_11_MeasCnt.ToolTip"));
            this.cmbVf3_11_MeasCnt.SelectedIndexChanged += new System.EventHandler(this.cmbVf3_11_MeasCnt_SelectedIndexChanged);
            this.cmbVf3_11_MeasCnt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVf3_11_MeasCnt_KeyDown);
            this.cmbVf3_11_MeasCnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbVf3_11_MeasCnt.Leave += new System.EventHandler(this.cmbVf3_11_MeasCnt_Leave);
            // 
            // lblVf3_11_dMarginPer
            // 
            resources.ApplyResources(this.lblVf3_11_dMarginPer, "lblVf3_11_dMarginPer");
            this.lblVf3_11_dMarginPer.Name = "lblVf3_11_dMarginPer";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_11_dMarginPer, resources.GetString("lblVf3_11_dMarginPer.ToolTip"));
            // 
            // cmbVf3_11_dMargin
            // 
            resources.ApplyResources(this.cmbVf3_11_dMargin, "cmbVf3_11_dMargin");
            this.cmbVf3_11_dMargin.FormattingEnabled = true;
            this.cmbVf3_11_dMargin.Items.AddRange(new object[] {
            resources.GetString("cmbVf3_11_dMargin.Items"),
            resources.GetString("cmbVf3_11_dMargin.Items1"),
            resources.GetString("cmbVf3_11_dMargin.Items2"),
            resources.GetString("cmbVf3_11_dMargin.Items3"),
            resources.GetString("cmbVf3_11_dMargin.Items4")});
            this.cmbVf3_11_dMargin.Name = "cmbVf3_11_dMargin";
            this.toolTipRefImpe.SetToolTip(this.cmbVf3_11_dMargin, resources.GetString("cmbVf3_11_dMargin.ToolTip"));
            this.cmbVf3_11_dMargin.SelectedIndexChanged += new System.EventHandler(this.cmbVf3_11_dMargin_SelectedIndexChanged);
            this.cmbVf3_11_dMargin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVf3_11_dMargin_KeyDown);
            this.cmbVf3_11_dMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbVf3_11_dMargin.Leave += new System.EventHandler(this.cmbVf3_11_dMargin_Leave);
            // 
            // lblVf3_11_dMargin
            // 
            resources.ApplyResources(this.lblVf3_11_dMargin, "lblVf3_11_dMargin");
            this.lblVf3_11_dMargin.Name = "lblVf3_11_dMargin";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_11_dMargin, resources.GetString("lblVf3_11_dMargin.ToolTip"));
            // 
            // grpVf3_11_dmaxLim
            // 
            resources.ApplyResources(this.grpVf3_11_dmaxLim, "grpVf3_11_dmaxLim");
            this.grpVf3_11_dmaxLim.Controls.Add(this.radioVf3_11_dmaxLim_7per);
            this.grpVf3_11_dmaxLim.Controls.Add(this.radioVf3_11_dmaxLim_6per);
            this.grpVf3_11_dmaxLim.Controls.Add(this.radioVf3_11_dmaxLim_4per);
            this.grpVf3_11_dmaxLim.Name = "grpVf3_11_dmaxLim";
            this.grpVf3_11_dmaxLim.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpVf3_11_dmaxLim, resources.GetString("grpVf3_11_dmaxLim.ToolTip"));
            // 
            // radioVf3_11_dmaxLim_7per
            // 
            resources.ApplyResources(this.radioVf3_11_dmaxLim_7per, "radioVf3_11_dmaxLim_7per");
            this.radioVf3_11_dmaxLim_7per.Name = "radioVf3_11_dmaxLim_7per";
            this.radioVf3_11_dmaxLim_7per.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf3_11_dmaxLim_7per, resources.GetString("radioVf3_11_dmaxLim_7per.ToolTip"));
            this.radioVf3_11_dmaxLim_7per.UseVisualStyleBackColor = true;
            this.radioVf3_11_dmaxLim_7per.CheckedChanged += new System.EventHandler(this.radioVf3_11_dmaxLim_CheckedChanged);
            // 
            // radioVf3_11_dmaxLim_6per
            // 
            resources.ApplyResources(this.radioVf3_11_dmaxLim_6per, "radioVf3_11_dmaxLim_6per");
            this.radioVf3_11_dmaxLim_6per.Name = "radioVf3_11_dmaxLim_6per";
            this.toolTipRefImpe.SetToolTip(this.radioVf3_11_dmaxLim_6per, resources.GetString("radioVf3_11_dmaxLim_6per.ToolTip"));
            this.radioVf3_11_dmaxLim_6per.UseVisualStyleBackColor = true;
            this.radioVf3_11_dmaxLim_6per.CheckedChanged += new System.EventHandler(this.radioVf3_11_dmaxLim_CheckedChanged);
            // 
            // radioVf3_11_dmaxLim_4per
            // 
            resources.ApplyResources(this.radioVf3_11_dmaxLim_4per, "radioVf3_11_dmaxLim_4per");
            this.radioVf3_11_dmaxLim_4per.Checked = true;
            this.radioVf3_11_dmaxLim_4per.Name = "radioVf3_11_dmaxLim_4per";
            this.radioVf3_11_dmaxLim_4per.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf3_11_dmaxLim_4per, resources.GetString("radioVf3_11_dmaxLim_4per.ToolTip"));
            this.radioVf3_11_dmaxLim_4per.UseVisualStyleBackColor = true;
            this.radioVf3_11_dmaxLim_4per.CheckedChanged += new System.EventHandler(this.radioVf3_11_dmaxLim_CheckedChanged);
            // 
            // pnlBaseVf311_TestImpe
            // 
            resources.ApplyResources(this.pnlBaseVf311_TestImpe, "pnlBaseVf311_TestImpe");
            this.pnlBaseVf311_TestImpe.Controls.Add(this.lblZkakko);
            this.pnlBaseVf311_TestImpe.Controls.Add(this.labelZref);
            this.pnlBaseVf311_TestImpe.Controls.Add(this.labelZ3);
            this.pnlBaseVf311_TestImpe.Controls.Add(this.labelZtest);
            this.pnlBaseVf311_TestImpe.Controls.Add(this.labelZ5);
            this.pnlBaseVf311_TestImpe.Controls.Add(this.radioVf311_ImpeSpec3P);
            this.pnlBaseVf311_TestImpe.Controls.Add(this.radioVf311_Zref);
            this.pnlBaseVf311_TestImpe.Controls.Add(this.lblTestImpedance);
            this.pnlBaseVf311_TestImpe.Controls.Add(this.bevTestImpedance);
            this.pnlBaseVf311_TestImpe.Controls.Add(this.pnlBaseVf311_ImpeSpec);
        }
    }
}
