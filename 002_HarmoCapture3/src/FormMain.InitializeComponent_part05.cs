using System;
using System.Collections.Generic;
using System.Text;

using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Resources;

using Kikusui.KikusuiKha3.Interop;
using KHADATACONV3Lib;

namespace HarmoCapture3
{
    /// <summary>
    /// FormMainクラスの定義
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// フォームコンポーネントの初期化
        /// </summary>
        #region InitializeComponentPart5
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources
                = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));

            //
            //panelMainBase
            //
            this.panelMainBase.Controls.Add(this.panelMeasSetBase);
            this.panelMainBase.Controls.Add(this.panelIndicatorBase);
            this.panelMainBase.Name = "panelMainBase";
            this.toolTipRefImpe.SetToolTip(this.panelMainBase, resources.GetString("panelMainBase.ToolTip"));
            //
            // panelSettingBase
            //
            resources.ApplyResources(this.panelSettingBase, "panelSettingBase");
            this.panelSettingBase.Controls.Add(this.panelSettingCenterBase);
            this.panelSettingBase.Name = "panelSettingBase";
            this.toolTipRefImpe.SetToolTip(this.panelSettingBase, resources.GetString("panelSettingBase.ToolTip"));
            //
            // panelSettingCenterBase
            //
            resources.ApplyResources(this.panelSettingCenterBase, "panelSettingCenterBase");
            this.panelSettingCenterBase.Controls.Add(this.splitContainerMain);
            this.panelSettingCenterBase.Name = "panelSettingCenterBase";
            this.toolTipRefImpe.SetToolTip(this.panelSettingCenterBase, resources.GetString("panelSettingCenterBase.ToolTip"));
            //
            // panelMeasSetBase
            //
            resources.ApplyResources(this.panelMeasSetBase, "panelMeasSetBase");
            this.panelMeasSetBase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelMeasSetBase.Controls.Add(this.panelConfigBase);
            this.panelMeasSetBase.Name = "panelMeasSetBase";
            this.toolTipRefImpe.SetToolTip(this.panelMeasSetBase, resources.GetString("panelMeasSetBase.ToolTip"));
            //
            // panelConfigBase
            //
            resources.ApplyResources(this.panelConfigBase, "panelConfigBase");
            this.panelConfigBase.Controls.Add(this.panelVfStandardBase);
            this.panelConfigBase.Controls.Add(this.panelHaStandardBase);
            this.panelConfigBase.Controls.Add(this.panelVoltCurrRangeBase);
            this.panelConfigBase.Name = "panelConfigBase";
            this.toolTipRefImpe.SetToolTip(this.panelConfigBase, resources.GetString("panelConfigBase.ToolTip"));
            //
            // panelVfStandardBase
            //
            resources.ApplyResources(this.panelVfStandardBase, "panelVfStandardBase");
            this.panelVfStandardBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;        // 2010/12/16
            this.panelVfStandardBase.Controls.Add(this.grpVfStdMeasTech);
            this.panelVfStandardBase.Controls.Add(this.grpVfStandard);
            this.panelVfStandardBase.Name = "panelVfStandardBase";
            this.toolTipRefImpe.SetToolTip(this.panelVfStandardBase, resources.GetString("panelVfStandardBase.ToolTip"));
            //
            // grpVfStdMeasTech
            //
            resources.ApplyResources(this.grpVfStdMeasTech, "grpVfStdMeasTech");
            this.grpVfStdMeasTech.Controls.Add(this.radioVfMeasTechEd20);
            this.grpVfStdMeasTech.Controls.Add(this.radioVfMeasTechEd11);
            this.grpVfStdMeasTech.Name = "grpVfStdMeasTech";
            this.grpVfStdMeasTech.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpVfStdMeasTech, resources.GetString("grpVfStdMeasTech.ToolTip"));
            //
            // radioVfMeasTechEd20
            //
            resources.ApplyResources(this.radioVfMeasTechEd20, "radioVfMeasTechEd20");
            this.radioVfMeasTechEd20.Checked = true;
            this.radioVfMeasTechEd20.Name = "radioVfMeasTechEd20";
            this.radioVfMeasTechEd20.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVfMeasTechEd20, resources.GetString("radioVfMeasTechEd20.ToolTip"));
            this.radioVfMeasTechEd20.UseVisualStyleBackColor = true;
            this.radioVfMeasTechEd20.CheckedChanged += new System.EventHandler(this.radioVfStandard_CheckedChanged);
            this.radioVfMeasTechEd20.Click += new System.EventHandler(this.radioVfMeasTech_Click);
            //
            // radioVfMeasTechEd11
            //
            resources.ApplyResources(this.radioVfMeasTechEd11, "radioVfMeasTechEd11");
            this.radioVfMeasTechEd11.Name = "radioVfMeasTechEd11";
            this.toolTipRefImpe.SetToolTip(this.radioVfMeasTechEd11, resources.GetString("radioVfMeasTechEd11.ToolTip"));
            this.radioVfMeasTechEd11.UseVisualStyleBackColor = true;
            this.radioVfMeasTechEd11.CheckedChanged += new System.EventHandler(this.radioVfStandard_CheckedChanged);
            this.radioVfMeasTechEd11.Click += new System.EventHandler(this.radioVfMeasTech_Click);
            //
            // grpVfStandard
            //
            resources.ApplyResources(this.grpVfStandard, "grpVfStandard");
            this.grpVfStandard.Controls.Add(this.radioVfStd_Iec61000_3_11);
            this.grpVfStandard.Controls.Add(this.radioVfStd_Iec61000_3_3_Manu);
            this.grpVfStandard.Controls.Add(this.radioVfStd_Iec61000_3_3_Auto);
            this.grpVfStandard.Name = "grpVfStandard";
            this.grpVfStandard.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpVfStandard, resources.GetString("grpVfStandard.ToolTip"));
            //
            // radioVfStd_Iec61000_3_11
            //
            resources.ApplyResources(this.radioVfStd_Iec61000_3_11, "radioVfStd_Iec61000_3_11");
            this.radioVfStd_Iec61000_3_11.AutoCheck = false;
            this.radioVfStd_Iec61000_3_11.Name = "radioVfStd_Iec61000_3_11";
            this.toolTipRefImpe.SetToolTip(this.radioVfStd_Iec61000_3_11, resources.GetString("radioVfStd_Iec61000_3_11.ToolTip"));
            this.radioVfStd_Iec61000_3_11.UseVisualStyleBackColor = true;
            this.radioVfStd_Iec61000_3_11.CheckedChanged += new System.EventHandler(this.radioVfStandard_CheckedChanged);
            this.radioVfStd_Iec61000_3_11.Click += new System.EventHandler(this.radioVfStd_Iec61000_3_11_Click);
            //
            // radioVfStd_Iec61000_3_3_Manu
            //
            resources.ApplyResources(this.radioVfStd_Iec61000_3_3_Manu, "radioVfStd_Iec61000_3_3_Manu");
            this.radioVfStd_Iec61000_3_3_Manu.AutoCheck = false;
            this.radioVfStd_Iec61000_3_3_Manu.Name = "radioVfStd_Iec61000_3_3_Manu";
            this.toolTipRefImpe.SetToolTip(this.radioVfStd_Iec61000_3_3_Manu, resources.GetString("radioVfStd_Iec61000_3_3_Manu.ToolTip"));
            this.radioVfStd_Iec61000_3_3_Manu.UseVisualStyleBackColor = true;
            this.radioVfStd_Iec61000_3_3_Manu.CheckedChanged += new System.EventHandler(this.radioVfStandard_CheckedChanged);
            this.radioVfStd_Iec61000_3_3_Manu.Click += new System.EventHandler(this.radioVfStd_Iec61000_3_3_Manu_Click);
            //
            // radioVfStd_Iec61000_3_3_Auto
            //
            resources.ApplyResources(this.radioVfStd_Iec61000_3_3_Auto, "radioVfStd_Iec61000_3_3_Auto");
            this.radioVfStd_Iec61000_3_3_Auto.AutoCheck = false;
            this.radioVfStd_Iec61000_3_3_Auto.Checked = true;
            this.radioVfStd_Iec61000_3_3_Auto.Name = "radioVfStd_Iec61000_3_3_Auto";
            this.radioVfStd_Iec61000_3_3_Auto.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVfStd_Iec61000_3_3_Auto, resources.GetString("radioVfStd_Iec61000_3_3_Auto.ToolTip"));
            this.radioVfStd_Iec61000_3_3_Auto.UseVisualStyleBackColor = true;
            this.radioVfStd_Iec61000_3_3_Auto.CheckedChanged += new System.EventHandler(this.radioVfStandard_CheckedChanged);
            this.radioVfStd_Iec61000_3_3_Auto.Click += new System.EventHandler(this.radioVfStd_Iec61000_3_3_Auto_Click);
            //
            // panelHaStandardBase
            //
            resources.ApplyResources(this.panelHaStandardBase, "panelHaStandardBase");
            this.panelHaStandardBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;        // 2010/12/16
            this.panelHaStandardBase.Controls.Add(this.grpHaStandard);
            this.panelHaStandardBase.Controls.Add(this.grpHaStdMeasTech);
            this.panelHaStandardBase.Name = "panelHaStandardBase";
            this.toolTipRefImpe.SetToolTip(this.panelHaStandardBase, resources.GetString("panelHaStandardBase.ToolTip"));
            //
            // grpHaStandard
            //
            resources.ApplyResources(this.grpHaStandard, "grpHaStandard");
            this.grpHaStandard.Controls.Add(this.radioHaStd_Iec61000_3_12_2011);
            this.grpHaStandard.Controls.Add(this.radioHaStd_Jis61000_3_2_2011);
            this.grpHaStandard.Controls.Add(this.radioHaStd_Iec61000_3_12_2004);
            this.grpHaStandard.Controls.Add(this.radioHaStd_Jis61000_3_2_2005);
            this.grpHaStandard.Controls.Add(this.radioHaStd_Iec61000_3_2_Ed22);
            this.grpHaStandard.Controls.Add(this.radioHaStd_Iec61000_3_2_Ed30A2);
            this.grpHaStandard.Controls.Add(this.radioHaStd_Iec61000_3_2_Ed30);
            this.grpHaStandard.Name = "grpHaStandard";
            this.grpHaStandard.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpHaStandard, resources.GetString("grpHaStandard.ToolTip"));
            //
            // radioHaStd_Iec61000_3_12_2011
            //
            resources.ApplyResources(this.radioHaStd_Iec61000_3_12_2011, "radioHaStd_Iec61000_3_12_2011");
            this.radioHaStd_Iec61000_3_12_2011.AutoCheck = false;
            this.radioHaStd_Iec61000_3_12_2011.Name = "radioHaStd_Iec61000_3_12_2011";
            this.toolTipRefImpe.SetToolTip(this.radioHaStd_Iec61000_3_12_2011, resources.GetString("radioHaStd_Iec61000_3_12_2011.ToolTip"));
            this.radioHaStd_Iec61000_3_12_2011.CheckedChanged += new System.EventHandler(this.radioHaStd_CheckedChanged);
            this.radioHaStd_Iec61000_3_12_2011.Click += new System.EventHandler(this.radioHaStd_Iec61000_3_12_2011_Click);
            //
            // radioHaStd_Jis61000_3_2_2011
            //
            resources.ApplyResources(this.radioHaStd_Jis61000_3_2_2011, "radioHaStd_Jis61000_3_2_2011");
            this.radioHaStd_Jis61000_3_2_2011.AutoCheck = false;
            this.radioHaStd_Jis61000_3_2_2011.Name = "radioHaStd_Jis61000_3_2_2011";
            this.toolTipRefImpe.SetToolTip(this.radioHaStd_Jis61000_3_2_2011, resources.GetString("radioHaStd_Jis61000_3_2_2011.ToolTip"));
            this.radioHaStd_Jis61000_3_2_2011.UseVisualStyleBackColor = true;
            this.radioHaStd_Jis61000_3_2_2011.CheckedChanged += new System.EventHandler(this.radioHaStd_CheckedChanged);
            this.radioHaStd_Jis61000_3_2_2011.Click += new System.EventHandler(this.radioHaStd_Jis61000_3_2_2011_Click);
            //
            // radioHaStd_Iec61000_3_12_2004
            //
            resources.ApplyResources(this.radioHaStd_Iec61000_3_12_2004, "radioHaStd_Iec61000_3_12_2004");
            this.radioHaStd_Iec61000_3_12_2004.AutoCheck = false;
            this.radioHaStd_Iec61000_3_12_2004.Name = "radioHaStd_Iec61000_3_12_2004";
            this.toolTipRefImpe.SetToolTip(this.radioHaStd_Iec61000_3_12_2004, resources.GetString("radioHaStd_Iec61000_3_12_2004.ToolTip"));
            this.radioHaStd_Iec61000_3_12_2004.UseVisualStyleBackColor = true;
            this.radioHaStd_Iec61000_3_12_2004.CheckedChanged += new System.EventHandler(this.radioHaStd_CheckedChanged);
            this.radioHaStd_Iec61000_3_12_2004.Click += new System.EventHandler(this.radioHaStd_Iec61000_3_12_2004_Click);
            //
            // radioHaStd_Jis61000_3_2_2005
            //
            resources.ApplyResources(this.radioHaStd_Jis61000_3_2_2005, "radioHaStd_Jis61000_3_2_2005");
            this.radioHaStd_Jis61000_3_2_2005.AutoCheck = false;
            this.radioHaStd_Jis61000_3_2_2005.Name = "radioHaStd_Jis61000_3_2_2005";
            this.toolTipRefImpe.SetToolTip(this.radioHaStd_Jis61000_3_2_2005, resources.GetString("radioHaStd_Jis61000_3_2_2005.ToolTip"));
            this.radioHaStd_Jis61000_3_2_2005.UseVisualStyleBackColor = true;
            this.radioHaStd_Jis61000_3_2_2005.CheckedChanged += new System.EventHandler(this.radioHaStd_CheckedChanged);
            this.radioHaStd_Jis61000_3_2_2005.Click += new System.EventHandler(this.radioHaStd_Jis61000_3_2_2005_Click);
            //
            // radioHaStd_Iec61000_3_2_Ed22
            //
            resources.ApplyResources(this.radioHaStd_Iec61000_3_2_Ed22, "radioHaStd_Iec61000_3_2_Ed22");
            this.radioHaStd_Iec61000_3_2_Ed22.AutoCheck = false;
            this.radioHaStd_Iec61000_3_2_Ed22.Name = "radioHaStd_Iec61000_3_2_Ed22";
            this.toolTipRefImpe.SetToolTip(this.radioHaStd_Iec61000_3_2_Ed22, resources.GetString("radioHaStd_Iec61000_3_2_Ed22.ToolTip"));
            this.radioHaStd_Iec61000_3_2_Ed22.UseVisualStyleBackColor = true;
            this.radioHaStd_Iec61000_3_2_Ed22.CheckedChanged += new System.EventHandler(this.radioHaStd_CheckedChanged);
            this.radioHaStd_Iec61000_3_2_Ed22.Click += new System.EventHandler(this.radioHaStd_Iec61000_3_2_Ed22_Click);
            //
            // radioHaStd_Iec61000_3_2_Ed30A2
            //
            resources.ApplyResources(this.radioHaStd_Iec61000_3_2_Ed30A2, "radioHaStd_Iec61000_3_2_Ed30A2");
            this.radioHaStd_Iec61000_3_2_Ed30A2.AutoCheck = false;
            this.radioHaStd_Iec61000_3_2_Ed30A2.Name = "radioHaStd_Iec61000_3_2_Ed30A2";
            this.toolTipRefImpe.SetToolTip(this.radioHaStd_Iec61000_3_2_Ed30A2, resources.GetString("radioHaStd_Iec61000_3_2_Ed30A2.ToolTip"));
            this.radioHaStd_Iec61000_3_2_Ed30A2.UseVisualStyleBackColor = true;
            this.radioHaStd_Iec61000_3_2_Ed30A2.CheckedChanged += new System.EventHandler(this.radioHaStd_CheckedChanged);
            this.radioHaStd_Iec61000_3_2_Ed30A2.Click += new System.EventHandler(this.radioHaStd_Iec61000_3_2_Ed30A2_Click);
            //
            // radioHaStd_Iec61000_3_2_Ed30
            //
            resources.ApplyResources(this.radioHaStd_Iec61000_3_2_Ed30, "radioHaStd_Iec61000_3_2_Ed30");
            this.radioHaStd_Iec61000_3_2_Ed30.AutoCheck = false;
            this.radioHaStd_Iec61000_3_2_Ed30.Checked = true;
            this.radioHaStd_Iec61000_3_2_Ed30.Name = "radioHaStd_Iec61000_3_2_Ed30";
            this.radioHaStd_Iec61000_3_2_Ed30.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioHaStd_Iec61000_3_2_Ed30, resources.GetString("radioHaStd_Iec61000_3_2_Ed30.ToolTip"));
            this.radioHaStd_Iec61000_3_2_Ed30.UseVisualStyleBackColor = true;
            this.radioHaStd_Iec61000_3_2_Ed30.CheckedChanged += new System.EventHandler(this.radioHaStd_CheckedChanged);
            this.radioHaStd_Iec61000_3_2_Ed30.Click += new System.EventHandler(this.radioHaStd_Iec61000_3_2_Ed30_Click);
            //
            // grpHaStdMeasTech
            //
            resources.ApplyResources(this.grpHaStdMeasTech, "grpHaStdMeasTech");
            this.grpHaStdMeasTech.Controls.Add(this.radioHaMeasTechEd10);
            this.grpHaStdMeasTech.Controls.Add(this.radioHaMeasTechEd20A1);
            this.grpHaStdMeasTech.Controls.Add(this.radioHaMeasTechEd20);
            this.grpHaStdMeasTech.Name = "grpHaStdMeasTech";
            this.grpHaStdMeasTech.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpHaStdMeasTech, resources.GetString("grpHaStdMeasTech.ToolTip"));
            //
            // radioHaMeasTechEd10
            //
            resources.ApplyResources(this.radioHaMeasTechEd10, "radioHaMeasTechEd10");
            this.radioHaMeasTechEd10.Name = "radioHaMeasTechEd10";
            this.toolTipRefImpe.SetToolTip(this.radioHaMeasTechEd10, resources.GetString("radioHaMeasTechEd10.ToolTip"));
            this.radioHaMeasTechEd10.UseVisualStyleBackColor = true;
            this.radioHaMeasTechEd10.CheckedChanged += new System.EventHandler(this.radioHaMeasTech_CheckedChanged);
            //
            // radioHaMeasTechEd20A1
            //
            resources.ApplyResources(this.radioHaMeasTechEd20A1, "radioHaMeasTechEd20A1");
            this.radioHaMeasTechEd20A1.Name = "radioHaMeasTechEd20A1";
            this.toolTipRefImpe.SetToolTip(this.radioHaMeasTechEd20A1, resources.GetString("radioHaMeasTechEd20A1.ToolTip"));
            this.radioHaMeasTechEd20A1.UseVisualStyleBackColor = true;
            this.radioHaMeasTechEd20A1.CheckedChanged += new System.EventHandler(this.radioHaMeasTech_CheckedChanged);
            //
            // radioHaMeasTechEd20
            //
            resources.ApplyResources(this.radioHaMeasTechEd20, "radioHaMeasTechEd20");
            this.radioHaMeasTechEd20.Checked = true;
            this.radioHaMeasTechEd20.Name = "radioHaMeasTechEd20";
            this.radioHaMeasTechEd20.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioHaMeasTechEd20, resources.GetString("radioHaMeasTechEd20.ToolTip"));
            this.radioHaMeasTechEd20.UseVisualStyleBackColor = true;
            this.radioHaMeasTechEd20.CheckedChanged += new System.EventHandler(this.radioHaMeasTech_CheckedChanged);
            //
            // panelVoltCurrRangeBase
            //
            resources.ApplyResources(this.panelVoltCurrRangeBase, "panelVoltCurrRangeBase");
            this.panelVoltCurrRangeBase.Controls.Add(this.grpVoltRange);
            this.panelVoltCurrRangeBase.Controls.Add(this.grpCurrRange);
            this.panelVoltCurrRangeBase.Name = "panelVoltCurrRangeBase";
            this.toolTipRefImpe.SetToolTip(this.panelVoltCurrRangeBase, resources.GetString("panelVoltCurrRangeBase.ToolTip"));
            //
            // grpVoltRange
            //
            resources.ApplyResources(this.grpVoltRange, "grpVoltRange");
            this.grpVoltRange.Controls.Add(this.lblVoltScaleOnL3);
            this.grpVoltRange.Controls.Add(this.lblVoltScaleOnL2);
            this.grpVoltRange.Controls.Add(this.lblVoltScaleOnL1);
            this.grpVoltRange.Controls.Add(this.lblVoltScaleRangeL3);
            this.grpVoltRange.Controls.Add(this.lblVoltScaleRangeL2);
            this.grpVoltRange.Controls.Add(this.lblVoltScaleRangeL1);
            this.grpVoltRange.Controls.Add(this.lblVoltRangeAll);
            this.grpVoltRange.Controls.Add(this.lblVoltRangeL3);
            this.grpVoltRange.Controls.Add(this.lblVoltRangeL2);
            this.grpVoltRange.Controls.Add(this.lblVoltRangeL1);
            this.grpVoltRange.Controls.Add(this.cmbVoltRangeAll);
            this.grpVoltRange.Controls.Add(this.cmbVoltRangeL3);
            this.grpVoltRange.Controls.Add(this.cmbVoltRangeL2);
            this.grpVoltRange.Controls.Add(this.cmbVoltRangeL1);
            this.grpVoltRange.Name = "grpVoltRange";
            this.grpVoltRange.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpVoltRange, resources.GetString("grpVoltRange.ToolTip"));
            //
            // lblVoltScaleOnL3
            //
            resources.ApplyResources(this.lblVoltScaleOnL3, "lblVoltScaleOnL3");
            this.lblVoltScaleOnL3.BackColor = System.Drawing.Color.Red;
            this.lblVoltScaleOnL3.ForeColor = System.Drawing.Color.Yellow;
            this.lblVoltScaleOnL3.Name = "lblVoltScaleOnL3";
            this.toolTipRefImpe.SetToolTip(this.lblVoltScaleOnL3, resources.GetString("lblVoltScaleOnL3.ToolTip"));
            //
            // lblVoltScaleOnL2
            //
            resources.ApplyResources(this.lblVoltScaleOnL2, "lblVoltScaleOnL2");
            this.lblVoltScaleOnL2.BackColor = System.Drawing.Color.Red;
            this.lblVoltScaleOnL2.ForeColor = System.Drawing.Color.Yellow;
            this.lblVoltScaleOnL2.Name = "lblVoltScaleOnL2";
            this.toolTipRefImpe.SetToolTip(this.lblVoltScaleOnL2, resources.GetString("lblVoltScaleOnL2.ToolTip"));
            //
            // lblVoltScaleOnL1
            //
            resources.ApplyResources(this.lblVoltScaleOnL1, "lblVoltScaleOnL1");
            this.lblVoltScaleOnL1.BackColor = System.Drawing.Color.Red;
            this.lblVoltScaleOnL1.ForeColor = System.Drawing.Color.Yellow;
            this.lblVoltScaleOnL1.Name = "lblVoltScaleOnL1";
            this.toolTipRefImpe.SetToolTip(this.lblVoltScaleOnL1, resources.GetString("lblVoltScaleOnL1.ToolTip"));
            //
            // lblVoltScaleRangeL3
            //
            resources.ApplyResources(this.lblVoltScaleRangeL3, "lblVoltScaleRangeL3");
            this.lblVoltScaleRangeL3.Name = "lblVoltScaleRangeL3";
            this.toolTipRefImpe.SetToolTip(this.lblVoltScaleRangeL3, resources.GetString("lblVoltScaleRangeL3.ToolTip"));
            //
            // lblVoltScaleRangeL2
            //
            resources.ApplyResources(this.lblVoltScaleRangeL2, "lblVoltScaleRangeL2");
            this.lblVoltScaleRangeL2.Name = "lblVoltScaleRangeL2";
            this.toolTipRefImpe.SetToolTip(this.lblVoltScaleRangeL2, resources.GetString("lblVoltScaleRangeL2.ToolTip"));
            //
            // lblVoltScaleRangeL1
            //
            resources.ApplyResources(this.lblVoltScaleRangeL1, "lblVoltScaleRangeL1");
            this.lblVoltScaleRangeL1.Name = "lblVoltScaleRangeL1";
            this.toolTipRefImpe.SetToolTip(this.lblVoltScaleRangeL1, resources.GetString("lblVoltScaleRangeL1.ToolTip"));
            //
            // lblVoltRangeAll
            //
            resources.ApplyResources(this.lblVoltRangeAll, "lblVoltRangeAll");
            this.lblVoltRangeAll.Name = "lblVoltRangeAll";
            this.toolTipRefImpe.SetToolTip(this.lblVoltRangeAll, resources.GetString("lblVoltRangeAll.ToolTip"));
            //
            // lblVoltRangeL3
            //
            resources.ApplyResources(this.lblVoltRangeL3, "lblVoltRangeL3");
            this.lblVoltRangeL3.Name = "lblVoltRangeL3";
            this.toolTipRefImpe.SetToolTip(this.lblVoltRangeL3, resources.GetString("lblVoltRangeL3.ToolTip"));
            //
            // lblVoltRangeL2
            //
            resources.ApplyResources(this.lblVoltRangeL2, "lblVoltRangeL2");
            this.lblVoltRangeL2.Name = "lblVoltRangeL2";
            this.toolTipRefImpe.SetToolTip(this.lblVoltRangeL2, resources.GetString("lblVoltRangeL2.ToolTip"));
            //
            // lblVoltRangeL1
            //
            resources.ApplyResources(this.lblVoltRangeL1, "lblVoltRangeL1");
            this.lblVoltRangeL1.Name = "lblVoltRangeL1";
            this.toolTipRefImpe.SetToolTip(this.lblVoltRangeL1, resources.GetString("lblVoltRangeL1.ToolTip"));
            //
            // cmbVoltRangeAll
            //
            resources.ApplyResources(this.cmbVoltRangeAll, "cmbVoltRangeAll");
            this.cmbVoltRangeAll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVoltRangeAll.FormattingEnabled = true;
            this.cmbVoltRangeAll.Items.AddRange(new object[] {
            resources.GetString("cmbVoltRangeAll.Items"),
            resources.GetString("cmbVoltRangeAll.Items1"),
            resources.GetString("cmbVoltRangeAll.Items2"),
            resources.GetString("cmbVoltRangeAll.Items3")});
            this.cmbVoltRangeAll.Name = "cmbVoltRangeAll";
            this.toolTipRefImpe.SetToolTip(this.cmbVoltRangeAll, resources.GetString("cmbVoltRangeAll.ToolTip"));
            this.cmbVoltRangeAll.SelectedIndexChanged += new System.EventHandler(this.cmbVoltRangeAll_SelectedIndexChanged);
            //
            // cmbVoltRangeL3
            //
            resources.ApplyResources(this.cmbVoltRangeL3, "cmbVoltRangeL3");
            this.cmbVoltRangeL3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVoltRangeL3.FormattingEnabled = true;
            this.cmbVoltRangeL3.Items.AddRange(new object[] {
            resources.GetString("cmbVoltRangeL3.Items"),
            resources.GetString("cmbVoltRangeL3.Items1"),
            resources.GetString("cmbVoltRangeL3.Items2"),
            resources.GetString("cmbVoltRangeL3.Items3")});
            this.cmbVoltRangeL3.Name = "cmbVoltRangeL3";
            this.toolTipRefImpe.SetToolTip(this.cmbVoltRangeL3, resources.GetString("cmbVoltRangeL3.ToolTip"));
            this.cmbVoltRangeL3.SelectedIndexChanged += new System.EventHandler(this.cmbVoltRangeL3_SelectedIndexChanged);
            //
            // cmbVoltRangeL2
            //
            resources.ApplyResources(this.cmbVoltRangeL2, "cmbVoltRangeL2");
            this.cmbVoltRangeL2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVoltRangeL2.FormattingEnabled = true;
            this.cmbVoltRangeL2.Items.AddRange(new object[] {
            resources.GetString("cmbVoltRangeL2.Items"),
            resources.GetString("cmbVoltRangeL2.Items1"),
            resources.GetString("cmbVoltRangeL2.Items2"),
            resources.GetString("cmbVoltRangeL2.Items3")});
            this.cmbVoltRangeL2.Name = "cmbVoltRangeL2";
            this.toolTipRefImpe.SetToolTip(this.cmbVoltRangeL2, resources.GetString("cmbVoltRangeL2.ToolTip"));
            this.cmbVoltRangeL2.SelectedIndexChanged += new System.EventHandler(this.cmbVoltRangeL2_SelectedIndexChanged);
            //
            // cmbVoltRangeL1
            //
            resources.ApplyResources(this.cmbVoltRangeL1, "cmbVoltRangeL1");
            this.cmbVoltRangeL1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVoltRangeL1.FormattingEnabled = true;
            this.cmbVoltRangeL1.Items.AddRange(new object[] {
            resources.GetString("cmbVoltRangeL1.Items"),
            resources.GetString("cmbVoltRangeL1.Items1"),
            resources.GetString("cmbVoltRangeL1.Items2"),
            resources.GetString("cmbVoltRangeL1.Items3")});
            this.cmbVoltRangeL1.Name = "cmbVoltRangeL1";
            this.toolTipRefImpe.SetToolTip(this.cmbVoltRangeL1, resources.GetString("cmbVoltRangeL1.ToolTip"));
            this.cmbVoltRangeL1.SelectedIndexChanged += new System.EventHandler(this.cmbVoltRangeL1_SelectedIndexChanged);
            //
            // grpCurrRange
            //
            resources.ApplyResources(this.grpCurrRange, "grpCurrRange");
            this.grpCurrRange.Controls.Add(this.lblCurrTermL3);
            this.grpCurrRange.Controls.Add(this.lblCurrTermL2);
            this.grpCurrRange.Controls.Add(this.lblCurrTermL1);
            this.grpCurrRange.Controls.Add(this.lblCurrScaleOnL3);
            this.grpCurrRange.Controls.Add(this.lblCurrScaleOnL2);
            this.grpCurrRange.Controls.Add(this.lblCurrScaleOnL1);
            this.grpCurrRange.Controls.Add(this.lblCurrScaleRangeL3);
            this.grpCurrRange.Controls.Add(this.lblCurrScaleRangeL2);
            this.grpCurrRange.Controls.Add(this.lblCurrScaleRangeL1);
            this.grpCurrRange.Controls.Add(this.lblCurrRangeAll);
            this.grpCurrRange.Controls.Add(this.lblCurrRangeL3);
            this.grpCurrRange.Controls.Add(this.lblCurrRangeL2);
            this.grpCurrRange.Controls.Add(this.lblCurrRangeL1);
            this.grpCurrRange.Controls.Add(this.cmbCurrRangeAll);
            this.grpCurrRange.Controls.Add(this.cmbCurrRangeL3);
            this.grpCurrRange.Controls.Add(this.cmbCurrRangeL2);
            this.grpCurrRange.Controls.Add(this.cmbCurrRangeL1);
            this.grpCurrRange.Name = "grpCurrRange";
            this.grpCurrRange.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpCurrRange, resources.GetString("grpCurrRange.ToolTip"));
            //
            // lblCurrTermL3
            //
            resources.ApplyResources(this.lblCurrTermL3, "lblCurrTermL3");
            this.lblCurrTermL3.BackColor = System.Drawing.Color.Green;
            this.lblCurrTermL3.ForeColor = System.Drawing.Color.Yellow;
            this.lblCurrTermL3.Name = "lblCurrTermL3";
            this.toolTipRefImpe.SetToolTip(this.lblCurrTermL3, resources.GetString("lblCurrTermL3.ToolTip"));
            //
            // lblCurrTermL2
            //
            resources.ApplyResources(this.lblCurrTermL2, "lblCurrTermL2");
            this.lblCurrTermL2.BackColor = System.Drawing.Color.Green;
            this.lblCurrTermL2.ForeColor = System.Drawing.Color.Yellow;
            this.lblCurrTermL2.Name = "lblCurrTermL2";
            this.toolTipRefImpe.SetToolTip(this.lblCurrTermL2, resources.GetString("lblCurrTermL2.ToolTip"));
            //
            // lblCurrTermL1
            //
            resources.ApplyResources(this.lblCurrTermL1, "lblCurrTermL1");
            this.lblCurrTermL1.BackColor = System.Drawing.Color.Green;
            this.lblCurrTermL1.ForeColor = System.Drawing.Color.Yellow;
            this.lblCurrTermL1.Name = "lblCurrTermL1";
            this.toolTipRefImpe.SetToolTip(this.lblCurrTermL1, resources.GetString("lblCurrTermL1.ToolTip"));
            //
            // lblCurrScaleOnL3
            //
            resources.ApplyResources(this.lblCurrScaleOnL3, "lblCurrScaleOnL3");
            this.lblCurrScaleOnL3.BackColor = System.Drawing.Color.Red;
            this.lblCurrScaleOnL3.ForeColor = System.Drawing.Color.Yellow;
            this.lblCurrScaleOnL3.Name = "lblCurrScaleOnL3";
            this.toolTipRefImpe.SetToolTip(this.lblCurrScaleOnL3, resources.GetString("lblCurrScaleOnL3.ToolTip"));
            //
            // lblCurrScaleOnL2
            //
            resources.ApplyResources(this.lblCurrScaleOnL2, "lblCurrScaleOnL2");
            this.lblCurrScaleOnL2.BackColor = System.Drawing.Color.Red;
            this.lblCurrScaleOnL2.ForeColor = System.Drawing.Color.Yellow;
            this.lblCurrScaleOnL2.Name = "lblCurrScaleOnL2";
            this.toolTipRefImpe.SetToolTip(this.lblCurrScaleOnL2, resources.GetString("lblCurrScaleOnL2.ToolTip"));
            //
            // lblCurrScaleOnL1
            //
            resources.ApplyResources(this.lblCurrScaleOnL1, "lblCurrScaleOnL1");
            this.lblCurrScaleOnL1.BackColor = System.Drawing.Color.Red;
            this.lblCurrScaleOnL1.ForeColor = System.Drawing.Color.Yellow;
            this.lblCurrScaleOnL1.Name = "lblCurrScaleOnL1";
            this.toolTipRefImpe.SetToolTip(this.lblCurrScaleOnL1, resources.GetString("lblCurrScaleOnL1.ToolTip"));
            //
            // lblCurrScaleRangeL3
            //
            resources.ApplyResources(this.lblCurrScaleRangeL3, "lblCurrScaleRangeL3");
            this.lblCurrScaleRangeL3.Name = "lblCurrScaleRangeL3";
            this.toolTipRefImpe.SetToolTip(this.lblCurrScaleRangeL3, resources.GetString("lblCurrScaleRangeL3.ToolTip"));
            //
            // lblCurrScaleRangeL2
            //
            resources.ApplyResources(this.lblCurrScaleRangeL2, "lblCurrScaleRangeL2");
            this.lblCurrScaleRangeL2.Name = "lblCurrScaleRangeL2";
            this.toolTipRefImpe.SetToolTip(this.lblCurrScaleRangeL2, resources.GetString("lblCurrScaleRangeL2.ToolTip"));
            //
            // lblCurrScaleRangeL1
            //
            resources.ApplyResources(this.lblCurrScaleRangeL1, "lblCurrScaleRangeL1");
            this.lblCurrScaleRangeL1.Name = "lblCurrScaleRangeL1";
            this.toolTipRefImpe.SetToolTip(this.lblCurrScaleRangeL1, resources.GetString("lblCurrScaleRangeL1.ToolTip"));
            //
            // lblCurrRangeAll
            //
            resources.ApplyResources(this.lblCurrRangeAll, "lblCurrRangeAll");
            this.lblCurrRangeAll.Name = "lblCurrRangeAll";
            this.toolTipRefImpe.SetToolTip(this.lblCurrRangeAll, resources.GetString("lblCurrRangeAll.ToolTip"));
            //
            // lblCurrRangeL3
            //
            resources.ApplyResources(this.lblCurrRangeL3, "lblCurrRangeL3");
            this.lblCurrRangeL3.Name = "lblCurrRangeL3";
            this.toolTipRefImpe.SetToolTip(this.lblCurrRangeL3, resources.GetString("lblCurrRangeL3.ToolTip"));
            //
            // lblCurrRangeL2
            //
            resources.ApplyResources(this.lblCurrRangeL2, "lblCurrRangeL2");
            this.lblCurrRangeL2.Name = "lblCurrRangeL2";
            this.toolTipRefImpe.SetToolTip(this.lblCurrRangeL2, resources.GetString("lblCurrRangeL2.ToolTip"));
            //
            // lblCurrRangeL1
            //
            resources.ApplyResources(this.lblCurrRangeL1, "lblCurrRangeL1");
            this.lblCurrRangeL1.Name = "lblCurrRangeL1";
            this.toolTipRefImpe.SetToolTip(this.lblCurrRangeL1, resources.GetString("lblCurrRangeL1.ToolTip"));
            //
            // cmbCurrRangeAll
            //
            resources.ApplyResources(this.cmbCurrRangeAll, "cmbCurrRangeAll");
            this.cmbCurrRangeAll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrRangeAll.FormattingEnabled = true;
            this.cmbCurrRangeAll.Items.AddRange(new object[] {
            resources.GetString("cmbCurrRangeAll.Items"),
            resources.GetString("cmbCurrRangeAll.Items1"),
            resources.GetString("cmbCurrRangeAll.Items2"),
            resources.GetString("cmbCurrRangeAll.Items3"),
            resources.GetString("cmbCurrRangeAll.Items4"),
            resources.GetString("cmbCurrRangeAll.Items5"),
            resources.GetString("cmbCurrRangeAll.Items6"),
            resources.GetString("cmbCurrRangeAll.Items7")});
            this.cmbCurrRangeAll.Name = "cmbCurrRangeAll";
            this.toolTipRefImpe.SetToolTip(this.cmbCurrRangeAll, resources.GetString("cmbCurrRangeAll.ToolTip"));
            this.cmbCurrRangeAll.SelectedIndexChanged += new System.EventHandler(this.cmbCurrRangeAll_SelectedIndexChanged);
            //
            // cmbCurrRangeL3
            //
            resources.ApplyResources(this.cmbCurrRangeL3, "cmbCurrRangeL3");
            this.cmbCurrRangeL3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrRangeL3.FormattingEnabled = true;
            this.cmbCurrRangeL3.Items.AddRange(new object[] {
            resources.GetString("cmbCurrRangeL3.Items"),
            resources.GetString("cmbCurrRangeL3.Items1"),
            resources.GetString("cmbCurrRangeL3.Items2"),
            resources.GetString("cmbCurrRangeL3.Items3"),
            resources.GetString("cmbCurrRangeL3.Items4"),
            resources.GetString("cmbCurrRangeL3.Items5"),
            resources.GetString("cmbCurrRangeL3.Items6"),
            resources.GetString("cmbCurrRangeL3.Items7")});
            this.cmbCurrRangeL3.Name = "cmbCurrRangeL3";
            this.toolTipRefImpe.SetToolTip(this.cmbCurrRangeL3, resources.GetString("cmbCurrRangeL3.ToolTip"));
            this.cmbCurrRangeL3.SelectedIndexChanged += new System.EventHandler(this.cmbCurrRangeL3_SelectedIndexChanged);
            //
            // cmbCurrRangeL2
            //
            resources.ApplyResources(this.cmbCurrRangeL2, "cmbCurrRangeL2");
            this.cmbCurrRangeL2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrRangeL2.FormattingEnabled = true;
            this.cmbCurrRangeL2.Items.AddRange(new object[] {
            resources.GetString("cmbCurrRangeL2.Items"),
            resources.GetString("cmbCurrRangeL2.Items1"),
            resources.GetString("cmbCurrRangeL2.Items2"),
            resources.GetString("cmbCurrRangeL2.Items3"),
            resources.GetString("cmbCurrRangeL2.Items4"),
            resources.GetString("cmbCurrRangeL2.Items5"),
            resources.GetString("cmbCurrRangeL2.Items6"),
            resources.GetString("cmbCurrRangeL2.Items7")});
            this.cmbCurrRangeL2.Name = "cmbCurrRangeL2";
            this.toolTipRefImpe.SetToolTip(this.cmbCurrRangeL2, resources.GetString("cmbCurrRangeL2.ToolTip"));
            this.cmbCurrRangeL2.SelectedIndexChanged += new System.EventHandler(this.cmbCurrRangeL2_SelectedIndexChanged);
            //
            // cmbCurrRangeL1
            //
            resources.ApplyResources(this.cmbCurrRangeL1, "cmbCurrRangeL1");
            this.cmbCurrRangeL1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrRangeL1.FormattingEnabled = true;
            this.cmbCurrRangeL1.Items.AddRange(new object[] {
            resources.GetString("cmbCurrRangeL1.Items"),
            resources.GetString("cmbCurrRangeL1.Items1"),
            resources.GetString("cmbCurrRangeL1.Items2"),
            resources.GetString("cmbCurrRangeL1.Items3"),
            resources.GetString("cmbCurrRangeL1.Items4"),
            resources.GetString("cmbCurrRangeL1.Items5"),
            resources.GetString("cmbCurrRangeL1.Items6"),
            resources.GetString("cmbCurrRangeL1.Items7")});
            this.cmbCurrRangeL1.Name = "cmbCurrRangeL1";
            this.toolTipRefImpe.SetToolTip(this.cmbCurrRangeL1, resources.GetString("cmbCurrRangeL1.ToolTip"));
            this.cmbCurrRangeL1.SelectedIndexChanged += new System.EventHandler(this.cmbCurrRangeL1_SelectedIndexChanged);
            //
            // panelIndicatorBase
            //
            resources.ApplyResources(this.panelIndicatorBase, "panelIndicatorBase");
            this.panelIndicatorBase.Controls.Add(this.panelIndicatorLedBase);
            this.panelIndicatorBase.Controls.Add(this.panelTestProgressBase);
            this.panelIndicatorBase.Name = "panelIndicatorBase";
            this.toolTipRefImpe.SetToolTip(this.panelIndicatorBase, resources.GetString("panelIndicatorBase.ToolTip"));
            //
            // panelIndicatorLedBase
            //
            resources.ApplyResources(this.panelIndicatorLedBase, "panelIndicatorLedBase");
            this.panelIndicatorLedBase.BackColor = System.Drawing.SystemColors.Control;
            this.panelIndicatorLedBase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelIndicatorLedBase.Controls.Add(this.labelIndiAlarm);
            this.panelIndicatorLedBase.Controls.Add(this.labelIndiPcrOut);
            this.panelIndicatorLedBase.Controls.Add(this.labelIndiPll);
            this.panelIndicatorLedBase.Controls.Add(this.labelIndiWiringMethod);
            this.panelIndicatorLedBase.Name = "panelIndicatorLedBase";
            this.toolTipRefImpe.SetToolTip(this.panelIndicatorLedBase, resources.GetString("panelIndicatorLedBase.ToolTip"));
            //
            // labelIndiAlarm
            //
            resources.ApplyResources(this.labelIndiAlarm, "labelIndiAlarm");
            this.labelIndiAlarm.Cursor = System.Windows.Forms.Cursors.No;    // 2010/12/22
            this.labelIndiAlarm.ImageList = this.imageIndicator;
            this.labelIndiAlarm.Name = "labelIndiAlarm";
            this.toolTipRefImpe.SetToolTip(this.labelIndiAlarm, resources.GetString("labelIndiAlarm.ToolTip"));
            //
            // imageIndicator
            //
            this.imageIndicator.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageIndicator.ImageStream")));
            this.imageIndicator.TransparentColor = System.Drawing.Color.Magenta;
            this.imageIndicator.Images.SetKeyName(0, "1p2w.bmp");         // 1P2W --> Single-phase two-wire system.
            this.imageIndicator.Images.SetKeyName(1, "1p3w.bmp");         // 1P3W --> Single-phase three-wire system.
            this.imageIndicator.Images.SetKeyName(2, "3p3w.bmp");         // 3P3W --> Three-phase three-wire wiring.
            this.imageIndicator.Images.SetKeyName(3, "3p4w.bmp");         // 3P4W --> Three-phase four-wire wiring.
            this.imageIndicator.Images.SetKeyName(4, "PLL_Lock.bmp");    // PLL LOCK indicator.
            this.imageIndicator.Images.SetKeyName(5, "PLL1.bmp");         // Lose Sync Indicator PLL1 (Phase 1)
            this.imageIndicator.Images.SetKeyName(6, "PLL2.bmp");         // Lose Sync Indicator PLL2 (Phase 2)
            this.imageIndicator.Images.SetKeyName(7, "PLL3.bmp");         // Lose Sync Indicator PLL3 (Phase 3)
            this.imageIndicator.Images.SetKeyName(8, "OutputOn28.bmp");         // ACPowerSource indicator.
            this.imageIndicator.Images.SetKeyName(9, "OutputOff28.bmp");         // ACPowerSource indicator.
            this.imageIndicator.Images.SetKeyName(10, "Alarm.bmp");
            //
            // labelIndiPcrOut
            //
            resources.ApplyResources(this.labelIndiPcrOut, "labelIndiPcrOut");
            this.labelIndiPcrOut.Cursor = System.Windows.Forms.Cursors.No;    // 2010/12/22
            this.labelIndiPcrOut.ImageList = this.imageIndicator;
            this.labelIndiPcrOut.Name = "labelIndiPcrOut";
            this.toolTipRefImpe.SetToolTip(this.labelIndiPcrOut, resources.GetString("labelIndiPcrOut.ToolTip"));
            //
            // labelIndiPll
            //
            resources.ApplyResources(this.labelIndiPll, "labelIndiPll");
            this.labelIndiPll.Cursor = System.Windows.Forms.Cursors.No;    // 2010/12/22
            this.labelIndiPll.ImageList = this.imageIndicator;
            this.labelIndiPll.Name = "labelIndiPll";
            this.toolTipRefImpe.SetToolTip(this.labelIndiPll, resources.GetString("labelIndiPll.ToolTip"));
            //
            // labelIndiWiringMethod
            //
            resources.ApplyResources(this.labelIndiWiringMethod, "labelIndiWiringMethod");
            this.labelIndiWiringMethod.Cursor = System.Windows.Forms.Cursors.No;    // 2010/12/22
            this.labelIndiWiringMethod.ImageList = this.imageIndicator;
            this.labelIndiWiringMethod.Name = "labelIndiWiringMethod";
            this.toolTipRefImpe.SetToolTip(this.labelIndiWiringMethod, resources.GetString("labelIndiWiringMethod.ToolTip"));
            this.labelIndiWiringMethod.TextChanged += new System.EventHandler(this.labelIndiWiringMethod_TextChanged);
            //
            // panelTestProgressBase
            //
            resources.ApplyResources(this.panelTestProgressBase, "panelTestProgressBase");
            this.panelTestProgressBase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelTestProgressBase.Controls.Add(this.lblRemainTime);
            this.panelTestProgressBase.Controls.Add(this.lblRemainSeg);
            this.panelTestProgressBase.Controls.Add(this.progressTest);
            this.panelTestProgressBase.Name = "panelTestProgressBase";
            this.toolTipRefImpe.SetToolTip(this.panelTestProgressBase, resources.GetString("panelTestProgressBase.ToolTip"));
            //
            // lblRemainTime
            //
            resources.ApplyResources(this.lblRemainTime, "lblRemainTime");
            this.lblRemainTime.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblRemainTime.Name = "lblRemainTime";
            this.toolTipRefImpe.SetToolTip(this.lblRemainTime, resources.GetString("lblRemainTime.ToolTip"));
            //
            // lblRemainSeg
            //
            resources.ApplyResources(this.lblRemainSeg, "lblRemainSeg");
            this.lblRemainSeg.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblRemainSeg.Name = "lblRemainSeg";
            this.toolTipRefImpe.SetToolTip(this.lblRemainSeg, resources.GetString("lblRemainSeg.ToolTip"));
            //
            // progressTest
            //
            resources.ApplyResources(this.progressTest, "progressTest");
            this.progressTest.Name = "progressTest";
            this.toolTipRefImpe.SetToolTip(this.progressTest, resources.GetString("progressTest.ToolTip"));
            //
            // imageListAlarm
            //
            this.imageListAlarm.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAlarm.ImageStream")));
            this.imageListAlarm.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListAlarm.Images.SetKeyName(0, "Alarm.bmp");
            //
            // panelLeftBase
            //
            resources.ApplyResources(this.panelLeftBase, "panelLeftBase");
            this.panelLeftBase.Controls.Add(this.pnlPcrBase);
            this.panelLeftBase.Controls.Add(this.pnlLargeBtnBase);
            this.panelLeftBase.Name = "panelLeftBase";
            this.toolTipRefImpe.SetToolTip(this.panelLeftBase, resources.GetString("panelLeftBase.ToolTip"));
            //
            // pnlPcrBase
            //
            resources.ApplyResources(this.pnlPcrBase, "pnlPcrBase");
            this.pnlPcrBase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPcrBase.Controls.Add(this.grpACPowerSource);
            this.pnlPcrBase.Name = "pnlPcrBase";
            this.toolTipRefImpe.SetToolTip(this.pnlPcrBase, resources.GetString("pnlPcrBase.ToolTip"));
            //
            // grpACPowerSource
            //
            resources.ApplyResources(this.grpACPowerSource, "grpACPowerSource");
            this.grpACPowerSource.Controls.Add(this.lblSearchPcr);
            this.grpACPowerSource.Controls.Add(this.grpPcrOnPhase);
            this.grpACPowerSource.Controls.Add(this.grpPcrVoltRange);
            this.grpACPowerSource.Controls.Add(this.grpPcrFreq);
            this.grpACPowerSource.Controls.Add(this.grpPcrVoltVal);
            this.grpACPowerSource.Controls.Add(this.grpPcrOutput);
            this.grpACPowerSource.Controls.Add(this.radioPcrUse);
            this.grpACPowerSource.Controls.Add(this.radioPcrDontUse);
            this.grpACPowerSource.Name = "grpACPowerSource";
            this.grpACPowerSource.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpACPowerSource, resources.GetString("grpACPowerSource.ToolTip"));
            //
            // lblSearchPcr
            //
            resources.ApplyResources(this.lblSearchPcr, "lblSearchPcr");
            this.lblSearchPcr.ImageList = this.imageListSearchPcr;
            this.lblSearchPcr.Name = "lblSearchPcr";
            this.toolTipRefImpe.SetToolTip(this.lblSearchPcr, resources.GetString("lblSearchPcr.ToolTip"));
            //
            // imageListSearchPcr
            //
            this.imageListSearchPcr.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSearchPcr.ImageStream")));
            this.imageListSearchPcr.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListSearchPcr.Images.SetKeyName(0, "SearchPcr1.bmp");
            this.imageListSearchPcr.Images.SetKeyName(1, "SearchPcr2.bmp");
            this.imageListSearchPcr.Images.SetKeyName(2, "SearchPcr3.bmp");
            this.imageListSearchPcr.Images.SetKeyName(3, "SearchPcr4.bmp");
            //
            // grpPcrOnPhase
            //
            resources.ApplyResources(this.grpPcrOnPhase, "grpPcrOnPhase");
            this.grpPcrOnPhase.Controls.Add(this.lblPcrOnPhaseUnit);
            this.grpPcrOnPhase.Controls.Add(this.chkPcrOnPhaseFree);
            this.grpPcrOnPhase.Controls.Add(this.cmbPcrOnPhase);
            this.grpPcrOnPhase.Name = "grpPcrOnPhase";
            this.grpPcrOnPhase.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpPcrOnPhase, resources.GetString("grpPcrOnPhase.ToolTip"));
            //
            // lblPcrOnPhaseUnit
            //
            resources.ApplyResources(this.lblPcrOnPhaseUnit, "lblPcrOnPhaseUnit");
            this.lblPcrOnPhaseUnit.Name = "lblPcrOnPhaseUnit";
            this.toolTipRefImpe.SetToolTip(this.lblPcrOnPhaseUnit, resources.GetString("lblPcrOnPhaseUnit.ToolTip"));
            //
            // chkPcrOnPhaseFree
            //
            resources.ApplyResources(this.chkPcrOnPhaseFree, "chkPcrOnPhaseFree");
            this.chkPcrOnPhaseFree.Name = "chkPcrOnPhaseFree";
            this.toolTipRefImpe.SetToolTip(this.chkPcrOnPhaseFree, resources.GetString("chkPcrOnPhaseFree.ToolTip"));
            this.chkPcrOnPhaseFree.UseVisualStyleBackColor = true;
            this.chkPcrOnPhaseFree.Click += new System.EventHandler(this.chkPcrOnPhaseFree_Click);
            //
            // cmbPcrOnPhase
            //
            resources.ApplyResources(this.cmbPcrOnPhase, "cmbPcrOnPhase");
            this.cmbPcrOnPhase.FormattingEnabled = true;
            this.cmbPcrOnPhase.Items.AddRange(new object[] {
            resources.GetString("cmbPcrOnPhase.Items"),
            resources.GetString("cmbPcrOnPhase.Items1"),
            resources.GetString("cmbPcrOnPhase.Items2"),
            resources.GetString("cmbPcrOnPhase.Items3")});
            this.cmbPcrOnPhase.Name = "cmbPcrOnPhase";
            this.toolTipRefImpe.SetToolTip(this.cmbPcrOnPhase, resources.GetString("cmbPcrOnPhase.ToolTip"));
            this.cmbPcrOnPhase.SelectedIndexChanged += new System.EventHandler(this.cmbPcrOnPhase_SelectedIndexChanged);
            this.cmbPcrOnPhase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPcrOnPhase_KeyDown);
            this.cmbPcrOnPhase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbPcrOnPhase.Leave += new System.EventHandler(this.cmbPcrOnPhase_Leave);
            //
            // grpPcrVoltRange
            //
            resources.ApplyResources(this.grpPcrVoltRange, "grpPcrVoltRange");
            this.grpPcrVoltRange.Controls.Add(this.radioPcrVRange200);
            this.grpPcrVoltRange.Controls.Add(this.radioPcrVRange100);
            this.grpPcrVoltRange.Name = "grpPcrVoltRange";
            this.grpPcrVoltRange.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpPcrVoltRange, resources.GetString("grpPcrVoltRange.ToolTip"));
            //
            // radioPcrVRange200
            //
            resources.ApplyResources(this.radioPcrVRange200, "radioPcrVRange200");
            this.radioPcrVRange200.Name = "radioPcrVRange200";
            this.radioPcrVRange200.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioPcrVRange200, resources.GetString("radioPcrVRange200.ToolTip"));
            this.radioPcrVRange200.UseVisualStyleBackColor = true;
            this.radioPcrVRange200.CheckedChanged += new System.EventHandler(this.radioPcrVRange_CheckedChanged);
            this.radioPcrVRange200.Click += new System.EventHandler(this.radioPcrVRange200_Click);
            //
            // radioPcrVRange100
            //
            resources.ApplyResources(this.radioPcrVRange100, "radioPcrVRange100");
            this.radioPcrVRange100.Name = "radioPcrVRange100";
            this.radioPcrVRange100.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioPcrVRange100, resources.GetString("radioPcrVRange100.ToolTip"));
            this.radioPcrVRange100.UseVisualStyleBackColor = true;
            this.radioPcrVRange100.CheckedChanged += new System.EventHandler(this.radioPcrVRange_CheckedChanged);
            this.radioPcrVRange100.Click += new System.EventHandler(this.radioPcrVRange100_Click);
            //
            // grpPcrFreq
            //
            resources.ApplyResources(this.grpPcrFreq, "grpPcrFreq");
            this.grpPcrFreq.Controls.Add(this.radioPcrFreq60);
            this.grpPcrFreq.Controls.Add(this.radioPcrFreq50);
            this.grpPcrFreq.Name = "grpPcrFreq";
            this.grpPcrFreq.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpPcrFreq, resources.GetString("grpPcrFreq.ToolTip"));
            //
            // radioPcrFreq60
            //
            resources.ApplyResources(this.radioPcrFreq60, "radioPcrFreq60");
            this.radioPcrFreq60.Name = "radioPcrFreq60";
            this.radioPcrFreq60.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioPcrFreq60, resources.GetString("radioPcrFreq60.ToolTip"));
            this.radioPcrFreq60.UseVisualStyleBackColor = true;
            this.radioPcrFreq60.CheckedChanged += new System.EventHandler(this.radioPcrFreq_CheckedChanged);
            this.radioPcrFreq60.Click += new System.EventHandler(this.radioPcrFreq60_Click);
            //
            // radioPcrFreq50
            //
            resources.ApplyResources(this.radioPcrFreq50, "radioPcrFreq50");
            this.radioPcrFreq50.Name = "radioPcrFreq50";
            this.radioPcrFreq50.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioPcrFreq50, resources.GetString("radioPcrFreq50.ToolTip"));
            this.radioPcrFreq50.UseVisualStyleBackColor = true;
            this.radioPcrFreq50.CheckedChanged += new System.EventHandler(this.radioPcrFreq_CheckedChanged);
            this.radioPcrFreq50.Click += new System.EventHandler(this.radioPcrFreq50_Click);
            //
            // grpPcrVoltVal
            //
            resources.ApplyResources(this.grpPcrVoltVal, "grpPcrVoltVal");
            this.grpPcrVoltVal.Controls.Add(this.lblPcrVoltLine);
            this.grpPcrVoltVal.Controls.Add(this.lblPcrVoltPhase);
            this.grpPcrVoltVal.Controls.Add(this.lblPcrVoltLineUnit);
            this.grpPcrVoltVal.Controls.Add(this.cmbPcrVoltLine);
            this.grpPcrVoltVal.Controls.Add(this.lblPcrVoltPhaseUnit);
            this.grpPcrVoltVal.Controls.Add(this.cmbPcrVoltPhase);
            this.grpPcrVoltVal.Name = "grpPcrVoltVal";
            this.grpPcrVoltVal.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpPcrVoltVal, resources.GetString("grpPcrVoltVal.ToolTip"));
            //
            // lblPcrVoltLine
            //
            resources.ApplyResources(this.lblPcrVoltLine, "lblPcrVoltLine");
            this.lblPcrVoltLine.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPcrVoltLine.Name = "lblPcrVoltLine";
            this.toolTipRefImpe.SetToolTip(this.lblPcrVoltLine, resources.GetString("lblPcrVoltLine.ToolTip"));
            //
            // lblPcrVoltPhase
            //
            resources.ApplyResources(this.lblPcrVoltPhase, "lblPcrVoltPhase");
            this.lblPcrVoltPhase.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPcrVoltPhase.Name = "lblPcrVoltPhase";
            this.toolTipRefImpe.SetToolTip(this.lblPcrVoltPhase, resources.GetString("lblPcrVoltPhase.ToolTip"));
            //
            // lblPcrVoltLineUnit
            //
            resources.ApplyResources(this.lblPcrVoltLineUnit, "lblPcrVoltLineUnit");
            this.lblPcrVoltLineUnit.Name = "lblPcrVoltLineUnit";
            this.toolTipRefImpe.SetToolTip(this.lblPcrVoltLineUnit, resources.GetString("lblPcrVoltLineUnit.ToolTip"));
            //
            // cmbPcrVoltLine
            //
            resources.ApplyResources(this.cmbPcrVoltLine, "cmbPcrVoltLine");
            this.cmbPcrVoltLine.FormattingEnabled = true;
            this.cmbPcrVoltLine.Items.AddRange(new object[] {
            resources.GetString("cmbPcrVoltLine.Items")});
            this.cmbPcrVoltLine.Name = "cmbPcrVoltLine";
            this.toolTipRefImpe.SetToolTip(this.cmbPcrVoltLine, resources.GetString("cmbPcrVoltLine.ToolTip"));
            this.cmbPcrVoltLine.SelectedIndexChanged += new System.EventHandler(this.cmbPcrVoltLine_SelectedIndexChanged);
        }
        #endregion
    }
}
