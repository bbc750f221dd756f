namespace HarmoCapture3
{
    /// <summary>
    /// Windows フォーム デザイナを使用してここのコードを編集しないでください。
    /// </summary>
    public partial class FormMain
    {
        #region Windows フォーム デザイナによって生成されたメソッド

        /// <summary>
        /// デザイナ サポートに必要なメソッドです - このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.cmbHa3_2_SpecFund.Leave += new System.EventHandler(this.cmbHa3_2_SpecFund_Leave);
            // 
            // cmbHa3_2_SpecPf
            // 
            resources.ApplyResources(this.cmbHa3_2_SpecPf, "cmbHa3_2_SpecPf");
            this.cmbHa3_2_SpecPf.FormattingEnabled = true;
            this.cmbHa3_2_SpecPf.Items.AddRange(new object[] {
                                                                  resources.GetString("cmbHa3_2_SpecPf.Items"),
                                                                  resources.GetString("cmbHa3_2_SpecPf.Items1"),
                                                                  resources.GetString("cmbHa3_2_SpecPf.Items2"),
                                                                  resources.GetString("cmbHa3_2_SpecPf.Items3")});
            this.cmbHa3_2_SpecPf.Name = "cmbHa3_2_SpecPf";
            this.toolTipRefImpe.SetToolTip(this.cmbHa3_2_SpecPf, resources.GetString("cmbHa3_2_SpecPf.ToolTip"));
            this.cmbHa3_2_SpecPf.SelectedIndexChanged += new System.EventHandler(this.cmbHa3_2_SpecPf_SelectedIndexChanged);
            this.cmbHa3_2_SpecPf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbHa3_2_SpecPf_KeyDown);
            this.cmbHa3_2_SpecPf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbHa3_2_SpecPf.Leave += new System.EventHandler(this.cmbHa3_2_SpecPf_Leave);
            // 
            // lblHa3_2_SpecFundCurr
            // 
            resources.ApplyResources(this.lblHa3_2_SpecFundCurr, "lblHa3_2_SpecFundCurr");
            this.lblHa3_2_SpecFundCurr.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHa3_2_SpecFundCurr.Name = "lblHa3_2_SpecFundCurr";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_2_SpecFundCurr, resources.GetString("lblHa3_2_SpecFundCurr.ToolTip"));
            // 
            // lblHa3_2_SpecPF
            // 
            resources.ApplyResources(this.lblHa3_2_SpecPF, "lblHa3_2_SpecPF");
            this.lblHa3_2_SpecPF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHa3_2_SpecPF.Name = "lblHa3_2_SpecPF";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_2_SpecPF, resources.GetString("lblHa3_2_SpecPF.ToolTip"));
            // 
            // radioHa3_2_PfAndFundCurrSpec
            // 
            resources.ApplyResources(this.radioHa3_2_PfAndFundCurrSpec, "radioHa3_2_PfAndFundCurrSpec");
            this.radioHa3_2_PfAndFundCurrSpec.Name = "radioHa3_2_PfAndFundCurrSpec";
            this.toolTipRefImpe.SetToolTip(this.radioHa3_2_PfAndFundCurrSpec, resources.GetString("radioHa3_2_PfAndFundCurrSpec.ToolTip"));
            this.radioHa3_2_PfAndFundCurrSpec.UseVisualStyleBackColor = true;
            this.radioHa3_2_PfAndFundCurrSpec.CheckedChanged += new System.EventHandler(this.radioHa3_2_PfAndFund_CheckedChanged);
            // 
            // radioHa3_2_PfAndFundCurrMeas
            // 
            resources.ApplyResources(this.radioHa3_2_PfAndFundCurrMeas, "radioHa3_2_PfAndFundCurrMeas");
            this.radioHa3_2_PfAndFundCurrMeas.Checked = true;
            this.radioHa3_2_PfAndFundCurrMeas.Name = "radioHa3_2_PfAndFundCurrMeas";
            this.radioHa3_2_PfAndFundCurrMeas.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioHa3_2_PfAndFundCurrMeas, resources.GetString("radioHa3_2_PfAndFundCurrMeas.ToolTip"));
            this.radioHa3_2_PfAndFundCurrMeas.UseVisualStyleBackColor = true;
            this.radioHa3_2_PfAndFundCurrMeas.CheckedChanged += new System.EventHandler(this.radioHa3_2_PfAndFund_CheckedChanged);
            // 
            // grpHa3_2_Class
            // 
            resources.ApplyResources(this.grpHa3_2_Class, "grpHa3_2_Class");
            this.grpHa3_2_Class.Controls.Add(this.radioHa3_2_ClassD);
            this.grpHa3_2_Class.Controls.Add(this.radioHa3_2_ClassC);
            this.grpHa3_2_Class.Controls.Add(this.radioHa3_2_ClassB);
            this.grpHa3_2_Class.Controls.Add(this.radioHa3_2_ClassA);
            this.grpHa3_2_Class.Name = "grpHa3_2_Class";
            this.grpHa3_2_Class.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpHa3_2_Class, resources.GetString("grpHa3_2_Class.ToolTip"));
            // 
            // radioHa3_2_ClassD
            // 
            resources.ApplyResources(this.radioHa3_2_ClassD, "radioHa3_2_ClassD");
            this.radioHa3_2_ClassD.Name = "radioHa3_2_ClassD";
            this.toolTipRefImpe.SetToolTip(this.radioHa3_2_ClassD, resources.GetString("radioHa3_2_ClassD.ToolTip"));
            this.radioHa3_2_ClassD.UseVisualStyleBackColor = true;
            this.radioHa3_2_ClassD.CheckedChanged += new System.EventHandler(this.radioHa3_2_Class_CheckedChanged);
            // 
            // radioHa3_2_ClassC
            // 
            resources.ApplyResources(this.radioHa3_2_ClassC, "radioHa3_2_ClassC");
            this.radioHa3_2_ClassC.Name = "radioHa3_2_ClassC";
            this.toolTipRefImpe.SetToolTip(this.radioHa3_2_ClassC, resources.GetString("radioHa3_2_ClassC.ToolTip"));
            this.radioHa3_2_ClassC.UseVisualStyleBackColor = true;
            this.radioHa3_2_ClassC.CheckedChanged += new System.EventHandler(this.radioHa3_2_Class_CheckedChanged);
            // 
            // radioHa3_2_ClassB
            // 
            resources.ApplyResources(this.radioHa3_2_ClassB, "radioHa3_2_ClassB");
            this.radioHa3_2_ClassB.Name = "radioHa3_2_ClassB";
            this.toolTipRefImpe.SetToolTip(this.radioHa3_2_ClassB, resources.GetString("radioHa3_2_ClassB.ToolTip"));
            this.radioHa3_2_ClassB.UseVisualStyleBackColor = true;
            this.radioHa3_2_ClassB.CheckedChanged += new System.EventHandler(this.radioHa3_2_Class_CheckedChanged);
            // 
            // radioHa3_2_ClassA
            // 
            resources.ApplyResources(this.radioHa3_2_ClassA, "radioHa3_2_ClassA");
            this.radioHa3_2_ClassA.Checked = true;
            this.radioHa3_2_ClassA.Name = "radioHa3_2_ClassA";
            this.radioHa3_2_ClassA.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioHa3_2_ClassA, resources.GetString("radioHa3_2_ClassA.ToolTip"));
            this.radioHa3_2_ClassA.UseVisualStyleBackColor = true;
            this.radioHa3_2_ClassA.CheckedChanged += new System.EventHandler(this.radioHa3_2_Class_CheckedChanged);
            // 
            // labelDetailedSetting_3_2
            // 
            resources.ApplyResources(this.labelDetailedSetting_3_2, "labelDetailedSetting_3_2");
            this.labelDetailedSetting_3_2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelDetailedSetting_3_2.Name = "labelDetailedSetting_3_2";
            this.toolTipRefImpe.SetToolTip(this.labelDetailedSetting_3_2, resources.GetString("labelDetailedSetting_3_2.ToolTip"));
            // 
            // bevDetailedSetting_3_2
            // 
            resources.ApplyResources(this.bevDetailedSetting_3_2, "bevDetailedSetting_3_2");
            this.bevDetailedSetting_3_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.bevDetailedSetting_3_2.Name = "bevDetailedSetting_3_2";
            this.toolTipRefImpe.SetToolTip(this.bevDetailedSetting_3_2, resources.GetString("bevDetailedSetting_3_2.ToolTip"));
            // 
            // lblHa3_2_NomFreq
            // 
            resources.ApplyResources(this.lblHa3_2_NomFreq, "lblHa3_2_NomFreq");
            this.lblHa3_2_NomFreq.Name = "lblHa3_2_NomFreq";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_2_NomFreq, resources.GetString("lblHa3_2_NomFreq.ToolTip"));
            // 
            // lblHa3_2_NomVolt
            // 
            resources.ApplyResources(this.lblHa3_2_NomVolt, "lblHa3_2_NomVolt");
            this.lblHa3_2_NomVolt.Name = "lblHa3_2_NomVolt";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_2_NomVolt, resources.GetString("lblHa3_2_NomVolt.ToolTip"));
            // 
            // lblHa3_2_Class
            // 
            resources.ApplyResources(this.lblHa3_2_Class, "lblHa3_2_Class");
            this.lblHa3_2_Class.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHa3_2_Class.Name = "lblHa3_2_Class";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_2_Class, resources.GetString("lblHa3_2_Class.ToolTip"));
            // 
            // grpHa3_2_NomVolt
            // 
            resources.ApplyResources(this.grpHa3_2_NomVolt, "grpHa3_2_NomVolt");
            this.grpHa3_2_NomVolt.Controls.Add(this.lblHa3_2_NomVoltV);
            this.grpHa3_2_NomVolt.Controls.Add(this.cmbHa3_2_NomVolt);
            this.grpHa3_2_NomVolt.Controls.Add(this.radioHa3_2_NomVoltSpec);
            this.grpHa3_2_NomVolt.Controls.Add(this.radioHa3_2_NomVolt230);
            this.grpHa3_2_NomVolt.Name = "grpHa3_2_NomVolt";
            this.grpHa3_2_NomVolt.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpHa3_2_NomVolt, resources.GetString("grpHa3_2_NomVolt.ToolTip"));
            // 
            // lblHa3_2_NomVoltV
            // 
            resources.ApplyResources(this.lblHa3_2_NomVoltV, "lblHa3_2_NomVoltV");
            this.lblHa3_2_NomVoltV.Name = "lblHa3_2_NomVoltV";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_2_NomVoltV, resources.GetString("lblHa3_2_NomVoltV.ToolTip"));
            // 
            // cmbHa3_2_NomVolt
            // 
            resources.ApplyResources(this.cmbHa3_2_NomVolt, "cmbHa3_2_NomVolt");
            this.cmbHa3_2_NomVolt.FormattingEnabled = true;
            this.cmbHa3_2_NomVolt.Items.AddRange(new object[] {
                                                                  resources.GetString("cmbHa3_2_NomVolt.Items"),
                                                                  resources.GetString("cmbHa3_2_NomVolt.Items1")});
            this.cmbHa3_2_NomVolt.Name = "cmbHa3_2_NomVolt";
            this.toolTipRefImpe.SetToolTip(this.cmbHa3_2_NomVolt, resources.GetString("cmbHa3_2_NomVolt.ToolTip"));
            this.cmbHa3_2_NomVolt.SelectedIndexChanged += new System.EventHandler(this.cmbHa3_2_NomVolt_SelectedIndexChanged);
            this.cmbHa3_2_NomVolt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbHa3_2_NomVolt_KeyDown);
            this.cmbHa3_2_NomVolt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbHa3_2_NomVolt.Leave += new System.EventHandler(this.cmbHa3_2_NomVolt_Leave);
            // 
            // radioHa3_2_NomVoltSpec
            // 
            resources.ApplyResources(this.radioHa3_2_NomVoltSpec, "radioHa3_2_NomVoltSpec");
            this.radioHa3_2_NomVoltSpec.Name = "radioHa3_2_NomVoltSpec";
            this.toolTipRefImpe.SetToolTip(this.radioHa3_2_NomVoltSpec, resources.GetString("radioHa3_2_NomVoltSpec.ToolTip"));
            this.radioHa3_2_NomVoltSpec.UseVisualStyleBackColor = true;
            this.radioHa3_2_NomVoltSpec.CheckedChanged += new System.EventHandler(this.radioHa3_2_NomVolt_CheckedChanged);
            // 
            // radioHa3_2_NomVolt230
            // 
            resources.ApplyResources(this.radioHa3_2_NomVolt230, "radioHa3_2_NomVolt230");
            this.radioHa3_2_NomVolt230.Checked = true;
            this.radioHa3_2_NomVolt230.Name = "radioHa3_2_NomVolt230";
            this.radioHa3_2_NomVolt230.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioHa3_2_NomVolt230, resources.GetString("radioHa3_2_NomVolt230.ToolTip"));
            this.radioHa3_2_NomVolt230.UseVisualStyleBackColor = true;
            this.radioHa3_2_NomVolt230.CheckedChanged += new System.EventHandler(this.radioHa3_2_NomVolt_CheckedChanged);
            // 
            // grpHa3_2_NomFreq
            // 
            resources.ApplyResources(this.grpHa3_2_NomFreq, "grpHa3_2_NomFreq");
            this.grpHa3_2_NomFreq.Controls.Add(this.radioHa3_2_NomFreq60Hz);
            this.grpHa3_2_NomFreq.Controls.Add(this.radioHa3_2_NomFreq50Hz);
            this.grpHa3_2_NomFreq.Name = "grpHa3_2_NomFreq";
            this.grpHa3_2_NomFreq.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpHa3_2_NomFreq, resources.GetString("grpHa3_2_NomFreq.ToolTip"));
            // 
            // radioHa3_2_NomFreq60Hz
            // 
            resources.ApplyResources(this.radioHa3_2_NomFreq60Hz, "radioHa3_2_NomFreq60Hz");
            this.radioHa3_2_NomFreq60Hz.Name = "radioHa3_2_NomFreq60Hz";
            this.toolTipRefImpe.SetToolTip(this.radioHa3_2_NomFreq60Hz, resources.GetString("radioHa3_2_NomFreq60Hz.ToolTip"));
            this.radioHa3_2_NomFreq60Hz.UseVisualStyleBackColor = true;
            this.radioHa3_2_NomFreq60Hz.CheckedChanged += new System.EventHandler(this.radioHa3_2_NomFreq_CheckedChanged);
            // 
            // radioHa3_2_NomFreq50Hz
            // 
            resources.ApplyResources(this.radioHa3_2_NomFreq50Hz, "radioHa3_2_NomFreq50Hz");
            this.radioHa3_2_NomFreq50Hz.Checked = true;
            this.radioHa3_2_NomFreq50Hz.Name = "radioHa3_2_NomFreq50Hz";
            this.radioHa3_2_NomFreq50Hz.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioHa3_2_NomFreq50Hz, resources.GetString("radioHa3_2_NomFreq50Hz.ToolTip"));
            this.radioHa3_2_NomFreq50Hz.UseVisualStyleBackColor = true;
            this.radioHa3_2_NomFreq50Hz.CheckedChanged += new System.EventHandler(this.radioHa3_2_NomFreq_CheckedChanged);
            // 
            // lblHa3_2_RefImpedance
            // 
            resources.ApplyResources(this.lblHa3_2_RefImpedance, "lblHa3_2_RefImpedance");
            this.lblHa3_2_RefImpedance.Name = "lblHa3_2_RefImpedance";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_2_RefImpedance, resources.GetString("lblHa3_2_RefImpedance.ToolTip"));
            // 
            // grpHa3_2_RefImpedance
            // 
            resources.ApplyResources(this.grpHa3_2_RefImpedance, "grpHa3_2_RefImpedance");
            this.grpHa3_2_RefImpedance.Controls.Add(this.grpHa3_2_Control);
            this.grpHa3_2_RefImpedance.Controls.Add(this.grpHa3_2_ImpedanceValue);
            this.grpHa3_2_RefImpedance.Name = "grpHa3_2_RefImpedance";
            this.grpHa3_2_RefImpedance.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpHa3_2_RefImpedance, resources.GetString("grpHa3_2_RefImpedance.ToolTip"));
            // 
            // grpHa3_2_Control
            // 
            resources.ApplyResources(this.grpHa3_2_Control, "grpHa3_2_Control");
            this.grpHa3_2_Control.Controls.Add(this.comboHa32_RefImpeDioDevName);
            this.grpHa3_2_Control.Controls.Add(this.radioHaJis32RefImpeRemote);
            this.grpHa3_2_Control.Controls.Add(this.radioHaJis32RefImpeManual);
            this.grpHa3_2_Control.Name = "grpHa3_2_Control";
            this.grpHa3_2_Control.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpHa3_2_Control, resources.GetString("grpHa3_2_Control.ToolTip"));
            // 
            // comboHa32_RefImpeDioDevName
            // 
            resources.ApplyResources(this.comboHa32_RefImpeDioDevName, "comboHa32_RefImpeDioDevName");
            this.comboHa32_RefImpeDioDevName.AllowDrop = true;
            this.comboHa32_RefImpeDioDevName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHa32_RefImpeDioDevName.FormattingEnabled = true;
            this.comboHa32_RefImpeDioDevName.Name = "comboHa32_RefImpeDioDevName";
            this.toolTipRefImpe.SetToolTip(this.comboHa32_RefImpeDioDevName, resources.GetString("comboHa32_RefImpeDioDevName.ToolTip"));
            this.comboHa32_RefImpeDioDevName.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Ha3_2_DeviceName_SelectionChangeCommitted);
            // 
            // radioHaJis32RefImpeRemote
            // 
            resources.ApplyResources(this.radioHaJis32RefImpeRemote, "radioHaJis32RefImpeRemote");
            this.radioHaJis32RefImpeRemote.Name = "radioHaJis32RefImpeRemote";
            this.toolTipRefImpe.SetToolTip(this.radioHaJis32RefImpeRemote, resources.GetString("radioHaJis32RefImpeRemote.ToolTip"));
            this.radioHaJis32RefImpeRemote.UseVisualStyleBackColor = true;
            this.radioHaJis32RefImpeRemote.Click += new System.EventHandler(this.radioHa32RefImpeControl_Click);
            // 
            // radioHaJis32RefImpeManual
            // 
            resources.ApplyResources(this.radioHaJis32RefImpeManual, "radioHaJis32RefImpeManual");
            this.radioHaJis32RefImpeManual.Checked = true;
            this.radioHaJis32RefImpeManual.Name = "radioHaJis32RefImpeManual";
            this.radioHaJis32RefImpeManual.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioHaJis32RefImpeManual, resources.GetString("radioHaJis32RefImpeManual.ToolTip"));
            this.radioHaJis32RefImpeManual.UseVisualStyleBackColor = true;
            this.radioHaJis32RefImpeManual.Click += new System.EventHandler(this.radioHa32RefImpeControl_Click);
            // 
            // grpHa3_2_ImpedanceValue
            //
            resources.ApplyResources(this.grpHa3_2_ImpedanceValue, "grpHa3_2_ImpedanceValue");
            this.grpHa3_2_ImpedanceValue.Controls.Add(this.radioHaJis32RefImpeZ5);
            this.grpHa3_2_ImpedanceValue.Controls.Add(this.radioHaJis32RefImpeZ4);
            this.grpHa3_2_ImpedanceValue.Controls.Add(this.radioHaJis32RefImpeZ3);
            this.grpHa3_2_ImpedanceValue.Controls.Add(this.radioHaJis32RefImpeZ2);
            this.grpHa3_2_ImpedanceValue.Controls.Add(this.radioHaJis32RefImpeBypass);
            this.grpHa3_2_ImpedanceValue.Controls.Add(this.radioHaJis32RefImpeZ1);
            this.grpHa3_2_ImpedanceValue.Name = "grpHa3_2_ImpedanceValue";
            this.grpHa3_2_ImpedanceValue.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpHa3_2_ImpedanceValue, resources.GetString("grpHa3_2_ImpedanceValue.ToolTip"));
            // 
            // radioHaJis32RefImpeZ5
            //
            resources.ApplyResources(this.radioHaJis32RefImpeZ5, "radioHaJis32RefImpeZ5");
            this.radioHaJis32RefImpeZ5.AutoCheck = false;
            this.radioHaJis32RefImpeZ5.Name = "radioHaJis32RefImpeZ5";
            this.radioHaJis32RefImpeZ5.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioHaJis32RefImpeZ5, resources.GetString("radioHaJis32RefImpeZ5.ToolTip"));
            this.radioHaJis32RefImpeZ5.UseVisualStyleBackColor = true;
            this.radioHaJis32RefImpeZ5.Click += new System.EventHandler(this.radioHa32RefImpeVal_Click);
            this.radioHaJis32RefImpeZ5.MouseLeave += new System.EventHandler(this.radioRefImpeZx_MouseLeave);
            // 
            // radioHaJis32RefImpeZ4
            //
            resources.ApplyResources(this.radioHaJis32RefImpeZ4, "radioHaJis32RefImpeZ4");
            this.radioHaJis32RefImpeZ4.AutoCheck = false;
            this.radioHaJis32RefImpeZ4.Name = "radioHaJis32RefImpeZ4";
            this.radioHaJis32RefImpeZ4.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioHaJis32RefImpeZ4, resources.GetString("radioHaJis32RefImpeZ4.ToolTip"));
            this.radioHaJis32RefImpeZ4.UseVisualStyleBackColor = true;
            this.radioHaJis32RefImpeZ4.Click += new System.EventHandler(this.radioHa32RefImpeVal_Click);
            this.radioHaJis32RefImpeZ4.MouseLeave += new System.EventHandler(this.radioRefImpeZx_MouseLeave);
            // 
            // radioHaJis32RefImpeZ3
            //
            resources.ApplyResources(this.radioHaJis32RefImpeZ3, "radioHaJis32RefImpeZ3");
            this.radioHaJis32RefImpeZ3.AutoCheck = false;
            this.radioHaJis32RefImpeZ3.Name = "radioHaJis32RefImpeZ3";
            this.radioHaJis32RefImpeZ3.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioHaJis32RefImpeZ3, resources.GetString("radioHaJis32RefImpeZ3.ToolTip"));
            this.radioHaJis32RefImpeZ3.UseVisualStyleBackColor = true;
            this.radioHaJis32RefImpeZ3.Click += new System.EventHandler(this.radioHa32RefImpeVal_Click);
            this.radioHaJis32RefImpeZ3.MouseLeave += new System.EventHandler(this.radioRefImpeZx_MouseLeave);
            // 
            // radioHaJis32RefImpeZ2
            //
            resources.ApplyResources(this.radioHaJis32RefImpeZ2, "radioHaJis32RefImpeZ2");
            this.radioHaJis32RefImpeZ2.AutoCheck = false;
            this.radioHaJis32RefImpeZ2.Name = "radioHaJis32RefImpeZ2";
            this.radioHaJis32RefImpeZ2.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioHaJis32RefImpeZ2, resources.GetString("radioHaJis32RefImpeZ2.ToolTip"));
            this.radioHaJis32RefImpeZ2.UseVisualStyleBackColor = true;
            this.radioHaJis32RefImpeZ2.Click += new System.EventHandler(this.radioHa32RefImpeVal_Click);
            this.radioHaJis32RefImpeZ2.MouseLeave += new System.EventHandler(this.radioRefImpeZx_MouseLeave);
            // 
            // radioHaJis32RefImpeBypass
            //
            resources.ApplyResources(this.radioHaJis32RefImpeBypass, "radioHaJis32RefImpeBypass");
            this.radioHaJis32RefImpeBypass.AutoCheck = false;
            this.radioHaJis32RefImpeBypass.Name = "radioHaJis32RefImpeBypass";
            this.radioHaJis32RefImpeBypass.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioHaJis32RefImpeBypass, resources.GetString("radioHaJis32RefImpeBypass.ToolTip"));
            this.radioHaJis32RefImpeBypass.UseVisualStyleBackColor = true;
            this.radioHaJis32RefImpeBypass.Click += new System.EventHandler(this.radioHa32RefImpeVal_Click);
            // 
            // radioHaJis32RefImpeZ1
            // 
            resources.ApplyResources(this.radioHaJis32RefImpeZ1, "radioHaJis32RefImpeZ1");
            this.radioHaJis32RefImpeZ1.AutoCheck = false;
            this.radioHaJis32RefImpeZ1.Name = "radioHaJis32RefImpeZ1";
            this.radioHaJis32RefImpeZ1.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioHaJis32RefImpeZ1, resources.GetString("radioHaJis32RefImpeZ1.ToolTip"));
            this.radioHaJis32RefImpeZ1.UseVisualStyleBackColor = true;
            this.radioHaJis32RefImpeZ1.Click += new System.EventHandler(this.radioHa32RefImpeVal_Click);
            this.radioHaJis32RefImpeZ1.MouseLeave += new System.EventHandler(this.radioRefImpeZx_MouseLeave);
            // 
            // lblHa3_2_DefiPower
            // 
            resources.ApplyResources(this.lblHa3_2_DefiPower, "lblHa3_2_DefiPower");
            this.lblHa3_2_DefiPower.Name = "lblHa3_2_DefiPower";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_2_DefiPower, resources.GetString("lblHa3_2_DefiPower.ToolTip"));
            // 
            // grpHa3_2_DefiPower
            // 
            resources.ApplyResources(this.grpHa3_2_DefiPower, "grpHa3_2_DefiPower");
            this.grpHa3_2_DefiPower.Controls.Add(this.lblHa3_2_DefiPowSpecW);
            this.grpHa3_2_DefiPower.Controls.Add(this.cmbHa3_2_SpecDefiPow);
            this.grpHa3_2_DefiPower.Controls.Add(this.radioHa3_2_DefiPowSpec);
            this.grpHa3_2_DefiPower.Controls.Add(this.radioHa3_2_DefiPowMeas);
            this.grpHa3_2_DefiPower.Name = "grpHa3_2_DefiPower";
            this.grpHa3_2_DefiPower.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpHa3_2_DefiPower, resources.GetString("grpHa3_2_DefiPower.ToolTip"));
            // 
            // lblHa3_2_DefiPowSpecW
            // 
            resources.ApplyResources(this.lblHa3_2_DefiPowSpecW, "lblHa3_2_DefiPowSpecW");
            this.lblHa3_2_DefiPowSpecW.Name = "lblHa3_2_DefiPowSpecW";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_2_DefiPowSpecW, resources.GetString("lblHa3_2_DefiPowSpecW.ToolTip"));
            // 
            // cmbHa3_2_SpecDefiPow
            // 
            resources.ApplyResources(this.cmbHa3_2_SpecDefiPow, "cmbHa3_2_SpecDefiPow");
            this.cmbHa3_2_SpecDefiPow.DropDownWidth = 65;
            this.cmbHa3_2_SpecDefiPow.FormattingEnabled = true;
            this.cmbHa3_2_SpecDefiPow.Items.AddRange(new object[] {
                                                                      resources.GetString("cmbHa3_2_SpecDefiPow.Items"),
                                                                      resources.GetString("cmbHa3_2_SpecDefiPow.Items1"),
                                                                      resources.GetString("cmbHa3_2_SpecDefiPow.Items2"),
                                                                      resources.GetString("cmbHa3_2_SpecDefiPow.Items3"),
                                                                      resources.GetString("cmbHa3_2_SpecDefiPow.Items4"),
                                                                      resources.GetString("cmbHa3_2_SpecDefiPow.Items5"),
                                                                      resources.GetString("cmbHa3_2_SpecDefiPow.Items6"),
                                                                      resources.GetString("cmbHa3_2_SpecDefiPow.Items7")});
            this.cmbHa3_2_SpecDefiPow.Name = "cmbHa3_2_SpecDefiPow";
            this.toolTipRefImpe.SetToolTip(this.cmbHa3_2_SpecDefiPow, resources.GetString("cmbHa3_2_SpecDefiPow.ToolTip"));
            this.cmbHa3_2_SpecDefiPow.SelectedIndexChanged += new System.EventHandler(this.cmbHa3_2_DefiPowSpec_SelectedIndexChanged);
            this.cmbHa3_2_SpecDefiPow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbHa3_2_DefiPowSpec_KeyDown);
            this.cmbHa3_2_SpecDefiPow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbHa3_2_SpecDefiPow.Leave += new System.EventHandler(this.cmbHa3_2_DefiPowSpec_Leave);
            // 
            // radioHa3_2_DefiPowSpec
            // 
            resources.ApplyResources(this.radioHa3_2_DefiPowSpec, "radioHa3_2_DefiPowSpec");
            this.radioHa3_2_DefiPowSpec.Name = "radioHa3_2_DefiPowSpec";
            this.toolTipRefImpe.SetToolTip(this.radioHa3_2_DefiPowSpec, resources.GetString("radioHa3_2_DefiPowSpec.ToolTip"));
            this.radioHa3_2_DefiPowSpec.UseVisualStyleBackColor = true;
            this.radioHa3_2_DefiPowSpec.CheckedChanged += new System.EventHandler(this.radioHa3_2_DefiPower_CheckedChanged);
            // 
            // radioHa3_2_DefiPowMeas
            // 
            resources.ApplyResources(this.radioHa3_2_DefiPowMeas, "radioHa3_2_DefiPowMeas");
            this.radioHa3_2_DefiPowMeas.Checked = true;
            this.radioHa3_2_DefiPowMeas.Name = "radioHa3_2_DefiPowMeas";
            this.radioHa3_2_DefiPowMeas.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioHa3_2_DefiPowMeas, resources.GetString("radioHa3_2_DefiPowMeas.ToolTip"));
            this.radioHa3_2_DefiPowMeas.UseVisualStyleBackColor = true;
            this.radioHa3_2_DefiPowMeas.CheckedChanged += new System.EventHandler(this.radioHa3_2_DefiPower_CheckedChanged);
            // 
            // lblHa3_2_MarginPer
            // 
            resources.ApplyResources(this.lblHa3_2_MarginPer, "lblHa3_2_MarginPer");
            this.lblHa3_2_MarginPer.Name = "lblHa3_2_MarginPer";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_2_MarginPer, resources.GetString("lblHa3_2_MarginPer.ToolTip"));
            // 
            // lblHa3_2_MeasTimeSec
            // 
            resources.ApplyResources(this.lblHa3_2_MeasTimeSec, "lblHa3_2_MeasTimeSec");
            this.lblHa3_2_MeasTimeSec.Name = "lblHa3_2_MeasTimeSec";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_2_MeasTimeSec, resources.GetString("lblHa3_2_MeasTimeSec.ToolTip"));
            // 
            // lblHa3_2_MeasTimeMin
            // 
            resources.ApplyResources(this.lblHa3_2_MeasTimeMin, "lblHa3_2_MeasTimeMin");
            this.lblHa3_2_MeasTimeMin.Name = "lblHa3_2_MeasTimeMin";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_2_MeasTimeMin, resources.GetString("lblHa3_2_MeasTimeMin.ToolTip"));
            // 
            // cmbHa3_2_Margin
            // 
            resources.ApplyResources(this.cmbHa3_2_Margin, "cmbHa3_2_Margin");
            this.cmbHa3_2_Margin.FormattingEnabled = true;
            this.cmbHa3_2_Margin.Items.AddRange(new object[] {
                                                                 resources.GetString("cmbHa3_2_Margin.Items"),
                                                                 resources.GetString("cmbHa3_2_Margin.Items1"),
                                                                 resources.GetString("cmbHa3_2_Margin.Items2"),
                                                                 resources.GetString("cmbHa3_2_Margin.Items3"),
                                                                 resources.GetString("cmbHa3_2_Margin.Items4")});
            this.cmbHa3_2_Margin.Name = "cmbHa3_2_Margin";
            this.toolTipRefImpe.SetToolTip(this.cmbHa3_2_Margin, resources.GetString("cmbHa3_2_Margin.ToolTip"));
            this.cmbHa3_2_Margin.SelectedIndexChanged += new System.EventHandler(this.cmbHa3_2_Margin_SelectedIndexChanged);
            this.cmbHa3_2_Margin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbHa3_2_Margin_KeyDown);
            this.cmbHa3_2_Margin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbHa3_2_Margin.Leave += new System.EventHandler(this.cmbHa3_2_Margin_Leave);
            // 
            // cmbHa3_2_MeasTimeSec
            // 
            resources.ApplyResources(this.cmbHa3_2_MeasTimeSec, "cmbHa3_2_MeasTimeSec");
            this.cmbHa3_2_MeasTimeSec.FormattingEnabled = true;
            this.cmbHa3_2_MeasTimeSec.Items.AddRange(new object[] {
                                                                      resources.GetString("cmbHa3_2_MeasTimeSec.Items"),
                                                                      resources.GetString("cmbHa3_2_MeasTimeSec.Items1"),
                                                                      resources.GetString("cmbHa3_2_MeasTimeSec.Items2")});
            this.cmbHa3_2_MeasTimeSec.Name = "cmbHa3_2_MeasTimeSec";
            this.toolTipRefImpe.SetToolTip(this.cmbHa3_2_MeasTimeSec, resources.GetString("cmbHa3_2_MeasTimeSec.ToolTip"));
            this.cmbHa3_2_MeasTimeSec.SelectedIndexChanged += new System.EventHandler(this.cmbHa3_2_MeasTimeSec_SelectedIndexChanged);
            this.cmbHa3_2_MeasTimeSec.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbHa3_2_MeasTimeSec_KeyDown);
            this.cmbHa3_2_MeasTimeSec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbHa3_2_MeasTimeSec.Leave += new System.EventHandler(this.cmbHa3_2_MeasTimeSec_Leave);
            // 
            // cmbHa3_2_MeasTimeMin
            // 
            resources.ApplyResources(this.cmbHa3_2_MeasTimeMin, "cmbHa3_2_MeasTimeMin");
            this.cmbHa3_2_MeasTimeMin.FormattingEnabled = true;
            this.cmbHa3_2_MeasTimeMin.Items.AddRange(new object[] {
                                                                      resources.GetString("cmbHa3_2_MeasTimeMin.Items"),
                                                                      resources.GetString("cmbHa3_2_MeasTimeMin.Items1"),
                                                                      resources.GetString("cmbHa3_2_MeasTimeMin.Items2"),
                                                                      resources.GetString("cmbHa3_2_MeasTimeMin.Items3"),
                                                                      resources.GetString("cmbHa3_2_MeasTimeMin.Items4")});
            this.cmbHa3_2_MeasTimeMin.Name = "cmbHa3_2_MeasTimeMin";
            this.toolTipRefImpe.SetToolTip(this.cmbHa3_2_MeasTimeMin, resources.GetString("cmbHa3_2_MeasTimeMin.ToolTip"));
            this.cmbHa3_2_MeasTimeMin.SelectedIndexChanged += new System.EventHandler(this.cmbHa3_2_MeasTimeMin_SelectedIndexChanged);
            this.cmbHa3_2_MeasTimeMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbHa3_2_MeasTimeMin_KeyDown);
            this.cmbHa3_2_MeasTimeMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbHa3_2_MeasTimeMin.Leave += new System.EventHandler(this.cmbHa3_2_MeasTimeMin_Leave);
            // 
            // lblHa3_2_Margin
            // 
            resources.ApplyResources(this.lblHa3_2_Margin, "lblHa3_2_Margin");
            this.lblHa3_2_Margin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHa3_2_Margin.Name = "lblHa3_2_Margin";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_2_Margin, resources.GetString("lblHa3_2_Margin.ToolTip"));
            // 
            // lblHa3_2_MeasTime
            // 
            resources.ApplyResources(this.lblHa3_2_MeasTime, "lblHa3_2_MeasTime");
            this.lblHa3_2_MeasTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHa3_2_MeasTime.Name = "lblHa3_2_MeasTime";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_2_MeasTime, resources.GetString("lblHa3_2_MeasTime.ToolTip"));
            // 
            // tabPageHa_3_12
            // 
            resources.ApplyResources(this.tabPageHa_3_12, "tabPageHa_3_12");
            this.tabPageHa_3_12.Controls.Add(this.lblHa3_12_MarginPer);
            this.tabPageHa_3_12.Controls.Add(this.cmbHa3_12_Margin);
            this.tabPageHa_3_12.Controls.Add(this.lblHa3_12_Margin);
            this.tabPageHa_3_12.Controls.Add(this.grpHa3_12_NomFreq);
            this.tabPageHa_3_12.Controls.Add(this.lblHa3_12_NomFreq);
            this.tabPageHa_3_12.Controls.Add(this.grpHa3_12_Iequ);
            this.tabPageHa_3_12.Controls.Add(this.lblHa3_12_LimitVal);
            this.tabPageHa_3_12.Controls.Add(this.grpHa3_12_I1);
            this.tabPageHa_3_12.Controls.Add(this.labelHa3_12_UnomV);
            this.tabPageHa_3_12.Controls.Add(this.cmbHa3_12_Unom);
            this.tabPageHa_3_12.Controls.Add(this.lblHa3_12_Unom);
            this.tabPageHa_3_12.Controls.Add(this.lblHa3_12_Equipment);
            this.tabPageHa_3_12.Controls.Add(this.grpHa3_12_LimitVal);
            this.tabPageHa_3_12.Controls.Add(this.grpHa3_12_Equipment);
            this.tabPageHa_3_12.Controls.Add(this.lblHa3_12_Ui);
            this.tabPageHa_3_12.Controls.Add(this.labelHa3_12_UiV);
            this.tabPageHa_3_12.Controls.Add(this.cmbHa3_12_JudgeRsce);
            this.tabPageHa_3_12.Controls.Add(this.lblHa3_12_JudgeRsce);
            this.tabPageHa_3_12.Controls.Add(this.lblHa3_12_I1);
            this.tabPageHa_3_12.Controls.Add(this.lblHa3_12_Iequ);
            this.tabPageHa_3_12.Controls.Add(this.cmbHa3_12_Ui);
            this.tabPageHa_3_12.Controls.Add(this.lblHa3_12_MeasTimeSec);
            this.tabPageHa_3_12.Controls.Add(this.cmbHa3_12_MeasTimeSec);
            this.tabPageHa_3_12.Controls.Add(this.lblHa3_12_MeasTimeMin);
            this.tabPageHa_3_12.Controls.Add(this.cmbHa3_12_MeasTimeMin);
            this.tabPageHa_3_12.Controls.Add(this.lblHa3_12_MeasTime);
            this.tabPageHa_3_12.Name = "tabPageHa_3_12";
            this.toolTipRefImpe.SetToolTip(this.tabPageHa_3_12, resources.GetString("tabPageHa_3_12.ToolTip"));
            this.tabPageHa_3_12.UseVisualStyleBackColor = true;
            // 
            // lblHa3_12_MarginPer
            // 
            resources.ApplyResources(this.lblHa3_12_MarginPer, "lblHa3_12_MarginPer");
            this.lblHa3_12_MarginPer.Name = "lblHa3_12_MarginPer";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_12_MarginPer, resources.GetString("lblHa3_12_MarginPer.ToolTip"));
            // 
            // cmbHa3_12_Margin
            // 
            resources.ApplyResources(this.cmbHa3_12_Margin, "cmbHa3_12_Margin");
            this.cmbHa3_12_Margin.FormattingEnabled = true;
            this.cmbHa3_12_Margin.Items.AddRange(new object[] {
                                                                  resources.GetString("cmbHa3_12_Margin.Items"),
                                                                  resources.GetString("cmbHa3_12_Margin.Items1"),
                                                                  resources.GetString("cmbHa3_12_Margin.Items2"),
                                                                  resources.GetString("cmbHa3_12_Margin.Items3"),
                                                                  resources.GetString("cmbHa3_12_Margin.Items4")});
            this.cmbHa3_12_Margin.Name = "cmbHa3_12_Margin";
            this.toolTipRefImpe.SetToolTip(this.cmbHa3_12_Margin, resources.GetString("cmbHa3_12_Margin.ToolTip"));
            this.cmbHa3_12_Margin.SelectedIndexChanged += new System.EventHandler(this.cmbHa3_12_Margin_SelectedIndexChanged);
            this.cmbHa3_12_Margin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbHa3_12_Margin_KeyDown);
            this.cmbHa3_12_Margin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbHa3_12_Margin.Leave += new System.EventHandler(this.cmbHa3_12_Margin_Leave);
            // 
            // lblHa3_12_Margin
            // 
            resources.ApplyResources(this.lblHa3_12_Margin, "lblHa3_12_Margin");
            this.lblHa3_12_Margin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHa3_12_Margin.Name = "lblHa3_12_Margin";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_12_Margin, resources.GetString("lblHa3_12_Margin.ToolTip"));
            // 
            // grpHa3_12_NomFreq
            // 
            resources.ApplyResources(this.grpHa3_12_NomFreq, "grpHa3_12_NomFreq");
            this.grpHa3_12_NomFreq.Controls.Add(this.radioHa3_12_NomFreq60Hz);
            this.grpHa3_12_NomFreq.Controls.Add(this.radioHa3_12_NomFreq50Hz);
            this.grpHa3_12_NomFreq.Name = "grpHa3_12_NomFreq";
            this.grpHa3_12_NomFreq.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpHa3_12_NomFreq, resources.GetString("grpHa3_12_NomFreq.ToolTip"));
            // 
            // radioHa3_12_NomFreq60Hz
            // 
            resources.ApplyResources(this.radioHa3_12_NomFreq60Hz, "radioHa3_12_NomFreq60Hz");
            this.radioHa3_12_NomFreq60Hz.Name = "radioHa3_12_NomFreq60Hz";
            this.toolTipRefImpe.SetToolTip(this.radioHa3_12_NomFreq60Hz, resources.GetString("radioHa3_12_NomFreq60Hz.ToolTip"));
            this.radioHa3_12_NomFreq60Hz.UseVisualStyleBackColor = true;
            this.radioHa3_12_NomFreq60Hz.CheckedChanged += new System.EventHandler(this.radioHa3_12_NomFreq_CheckedChanged);
            // 
            // radioHa3_12_NomFreq50Hz
            // 
            resources.ApplyResources(this.radioHa3_12_NomFreq50Hz, "radioHa3_12_NomFreq50Hz");
            this.radioHa3_12_NomFreq50Hz.Checked = true;
            this.radioHa3_12_NomFreq50Hz.Name = "radioHa3_12_NomFreq50Hz";
            this.radioHa3_12_NomFreq50Hz.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioHa3_12_NomFreq50Hz, resources.GetString("radioHa3_12_NomFreq50Hz.ToolTip"));
            this.radioHa3_12_NomFreq50Hz.UseVisualStyleBackColor = true;
            this.radioHa3_12_NomFreq50Hz.CheckedChanged += new System.EventHandler(this.radioHa3_12_NomFreq_CheckedChanged);
            // 
            // lblHa3_12_NomFreq
            // 
            resources.ApplyResources(this.lblHa3_12_NomFreq, "lblHa3_12_NomFreq");
            this.lblHa3_12_NomFreq.Name = "lblHa3_12_NomFreq";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_12_NomFreq, resources.GetString("lblHa3_12_NomFreq.ToolTip"));
            // 
            // grpHa3_12_Iequ
            // 
            resources.ApplyResources(this.grpHa3_12_Iequ, "grpHa3_12_Iequ");
            this.grpHa3_12_Iequ.Controls.Add(this.lblHa3_12_IequA);
            this.grpHa3_12_Iequ.Controls.Add(this.cmbHa3_12_Iequ);
            this.grpHa3_12_Iequ.Controls.Add(this.radioHa3_12_Iequ_Spec);
            this.grpHa3_12_Iequ.Controls.Add(this.radioHa3_12_Iequ_Meas);
            this.grpHa3_12_Iequ.Name = "grpHa3_12_Iequ";
            this.grpHa3_12_Iequ.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpHa3_12_Iequ, resources.GetString("grpHa3_12_Iequ.ToolTip"));
            // 
            // lblHa3_12_IequA
            // 
            resources.ApplyResources(this.lblHa3_12_IequA, "lblHa3_12_IequA");
            this.lblHa3_12_IequA.Name = "lblHa3_12_IequA";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_12_IequA, resources.GetString("lblHa3_12_IequA.ToolTip"));
            // 
            // cmbHa3_12_Iequ
            // 
            resources.ApplyResources(this.cmbHa3_12_Iequ, "cmbHa3_12_Iequ");
            this.cmbHa3_12_Iequ.FormattingEnabled = true;
            this.cmbHa3_12_Iequ.Items.AddRange(new object[] {
                                                                resources.GetString("cmbHa3_12_Iequ.Items"),
                                                                resources.GetString("cmbHa3_12_Iequ.Items1"),
                                                                resources.GetString("cmbHa3_12_Iequ.Items2"),
                                                                resources.GetString("cmbHa3_12_Iequ.Items3"),
                                                                resources.GetString("cmbHa3_12_Iequ.Items4"),
                                                                resources.GetString("cmbHa3_12_Iequ.Items5")});
            this.cmbHa3_12_Iequ.Name = "cmbHa3_12_Iequ";
            this.toolTipRefImpe.SetToolTip(this.cmbHa3_12_Iequ, resources.GetString("cmbHa3_12_Iequ.ToolTip"));
            this.cmbHa3_12_Iequ.SelectedIndexChanged += new System.EventHandler(this.cmbHa3_12_Iequ_SelectedIndexChanged);
            this.cmbHa3_12_Iequ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbHa3_12_Iequ_KeyDown);
            this.cmbHa3_12_Iequ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbHa3_12_Iequ.Leave += new System.EventHandler(this.cmbHa3_12_Iequ_Leave);
            // 
            // radioHa3_12_Iequ_Spec
            // 
            resources.ApplyResources(this.radioHa3_12_Iequ_Spec, "radioHa3_12_Iequ_Spec");
            this.radioHa3_12_Iequ_Spec.Name = "radioHa3_12_Iequ_Spec";
            this.toolTipRefImpe.SetToolTip(this.radioHa3_12_Iequ_Spec, resources.GetString("radioHa3_12_Iequ_Spec.ToolTip"));
            this.radioHa3_12_Iequ_Spec.UseVisualStyleBackColor = true;
            this.radioHa3_12_Iequ_Spec.CheckedChanged += new System.EventHandler(this.radioHa3_12_Iequ_CheckedChanged);
            // 
            // radioHa3_12_Iequ_Meas
            // 
            resources.ApplyResources(this.radioHa3_12_Iequ_Meas, "radioHa3_12_Iequ_Meas");
            this.radioHa3_12_Iequ_Meas.Checked = true;
            this.radioHa3_12_Iequ_Meas.Name = "radioHa3_12_Iequ_Meas";
            this.radioHa3_12_Iequ_Meas.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioHa3_12_Iequ_Meas, resources.GetString("radioHa3_12_Iequ_Meas.ToolTip"));
            this.radioHa3_12_Iequ_Meas.UseVisualStyleBackColor = true;
            this.radioHa3_12_Iequ_Meas.CheckedChanged += new System.EventHandler(this.radioHa3_12_Iequ_CheckedChanged);
            // 
            // lblHa3_12_LimitVal
            // 
            resources.ApplyResources(this.lblHa3_12_LimitVal, "lblHa3_12_LimitVal");
            this.lblHa3_12_LimitVal.Name = "lblHa3_12_LimitVal";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_12_LimitVal, resources.GetString("lblHa3_12_LimitVal.ToolTip"));
            // 
            // grpHa3_12_I1
            // 
            resources.ApplyResources(this.grpHa3_12_I1, "grpHa3_12_I1");
            this.grpHa3_12_I1.Controls.Add(this.radioHa3_12_I1_Spec);
            this.grpHa3_12_I1.Controls.Add(this.radioHa3_12_I1_Meas);
            this.grpHa3_12_I1.Controls.Add(this.lblHa3_12_I1A);
            this.grpHa3_12_I1.Controls.Add(this.cmbHa3_12_I1);
            this.grpHa3_12_I1.Name = "grpHa3_12_I1";
            this.grpHa3_12_I1.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpHa3_12_I1, resources.GetString("grpHa3_12_I1.ToolTip"));
            // 
            // radioHa3_12_I1_Spec
            // 
            resources.ApplyResources(this.radioHa3_12_I1_Spec, "radioHa3_12_I1_Spec");
            this.radioHa3_12_I1_Spec.Name = "radioHa3_12_I1_Spec";
            this.toolTipRefImpe.SetToolTip(this.radioHa3_12_I1_Spec, resources.GetString("radioHa3_12_I1_Spec.ToolTip"));
            this.radioHa3_12_I1_Spec.UseVisualStyleBackColor = true;
            this.radioHa3_12_I1_Spec.CheckedChanged += new System.EventHandler(this.radioHa3_12_I1_CheckedChanged);
            // 
            // radioHa3_12_I1_Meas
            // 
            resources.ApplyResources(this.radioHa3_12_I1_Meas, "radioHa3_12_I1_Meas");
            this.radioHa3_12_I1_Meas.Checked = true;
            this.radioHa3_12_I1_Meas.Name = "radioHa3_12_I1_Meas";
            this.radioHa3_12_I1_Meas.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioHa3_12_I1_Meas, resources.GetString("radioHa3_12_I1_Meas.ToolTip"));
            this.radioHa3_12_I1_Meas.UseVisualStyleBackColor = true;
            this.radioHa3_12_I1_Meas.CheckedChanged += new System.EventHandler(this.radioHa3_12_I1_CheckedChanged);
            // 
            // lblHa3_12_I1A
            // 
            resources.ApplyResources(this.lblHa3_12_I1A, "lblHa3_12_I1A");
            this.lblHa3_12_I1A.Name = "lblHa3_12_I1A";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_12_I1A, resources.GetString("lblHa3_12_I1A.ToolTip"));
            // 
            // cmbHa3_12_I1
            // 
            resources.ApplyResources(this.cmbHa3_12_I1, "cmbHa3_12_I1");
            this.cmbHa3_12_I1.FormattingEnabled = true;
            this.cmbHa3_12_I1.Items.AddRange(new object[] {
                                                              resources.GetString("cmbHa3_12_I1.Items"),
                                                              resources.GetString("cmbHa3_12_I1.Items1"),
                                                              resources.GetString("cmbHa3_12_I1.Items2"),
                                                              resources.GetString("cmbHa3_12_I1.Items3"),
                                                              resources.GetString("cmbHa3_12_I1.Items4"),
                                                              resources.GetString("cmbHa3_12_I1.Items5")});
            this.cmbHa3_12_I1.Name = "cmbHa3_12_I1";
            this.toolTipRefImpe.SetToolTip(this.cmbHa3_12_I1, resources.GetString("cmbHa3_12_I1.ToolTip"));
            this.cmbHa3_12_I1.SelectedIndexChanged += new System.EventHandler(this.cmbHa3_12_I1_SelectedIndexChanged);
            this.cmbHa3_12_I1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbHa3_12_I1_KeyDown);
            this.cmbHa3_12_I1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbHa3_12_I1.Leave += new System.EventHandler(this.cmbHa3_12_I1_Leave);
            // 
            // labelHa3_12_UnomV
            // 
            resources.ApplyResources(this.labelHa3_12_UnomV, "labelHa3_12_UnomV");
            this.labelHa3_12_UnomV.Name = "labelHa3_12_UnomV";
            this.toolTipRefImpe.SetToolTip(this.labelHa3_12_UnomV, resources.GetString("labelHa3_12_UnomV.ToolTip"));
            // 
            // cmbHa3_12_Unom
            // 
            resources.ApplyResources(this.cmbHa3_12_Unom, "cmbHa3_12_Unom");
            this.cmbHa3_12_Unom.FormattingEnabled = true;
            this.cmbHa3_12_Unom.Items.AddRange(new object[] {
                                                                resources.GetString("cmbHa3_12_Unom.Items"),
                                                                resources.GetString("cmbHa3_12_Unom.Items1")});
            this.cmbHa3_12_Unom.Name = "cmbHa3_12_Unom";
            this.toolTipRefImpe.SetToolTip(this.cmbHa3_12_Unom, resources.GetString("cmbHa3_12_Unom.ToolTip"));
            this.cmbHa3_12_Unom.SelectedIndexChanged += new System.EventHandler(this.cmbHa3_12_Unom_SelectedIndexChanged);
            this.cmbHa3_12_Unom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbHa3_12_Unom_KeyDown);
            this.cmbHa3_12_Unom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbHa3_12_Unom.Leave += new System.EventHandler(this.cmbHa3_12_Unom_Leave);
            // 
            // lblHa3_12_Unom
            // 
            resources.ApplyResources(this.lblHa3_12_Unom, "lblHa3_12_Unom");
            this.lblHa3_12_Unom.Name = "lblHa3_12_Unom";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_12_Unom, resources.GetString("lblHa3_12_Unom.ToolTip"));
            // 
            // lblHa3_12_Equipment
            // 
            resources.ApplyResources(this.lblHa3_12_Equipment, "lblHa3_12_Equipment");
            this.lblHa3_12_Equipment.Name = "lblHa3_12_Equipment";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_12_Equipment, resources.GetString("lblHa3_12_Equipment.ToolTip"));
            // 
            // grpHa3_12_LimitVal
            // 
            resources.ApplyResources(this.grpHa3_12_LimitVal, "grpHa3_12_LimitVal");
            this.grpHa3_12_LimitVal.Controls.Add(this.radioHa3_12_LimTable5);
            this.grpHa3_12_LimitVal.Controls.Add(this.radioHa3_12_LimSpec);
            this.grpHa3_12_LimitVal.Controls.Add(this.radioHa3_12_LimBalance);
            this.grpHa3_12_LimitVal.Controls.Add(this.radioHa3_12_LimExcept);
            this.grpHa3_12_LimitVal.Name = "grpHa3_12_LimitVal";
            this.grpHa3_12_LimitVal.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpHa3_12_LimitVal, resources.GetString("grpHa3_12_LimitVal.ToolTip"));
            // 
            // radioHa3_12_LimTable5
            // 
            resources.ApplyResources(this.radioHa3_12_LimTable5, "radioHa3_12_LimTable5");
            this.radioHa3_12_LimTable5.Name = "radioHa3_12_LimTable5";
            this.toolTipRefImpe.SetToolTip(this.radioHa3_12_LimTable5, resources.GetString("radioHa3_12_LimTable5.ToolTip"));
            this.radioHa3_12_LimTable5.UseVisualStyleBackColor = true;
            this.radioHa3_12_LimTable5.CheckedChanged += new System.EventHandler(this.radioHa3_12_LimitValues_CheckedChanged);
            // 
            // radioHa3_12_LimSpec
            // 
            resources.ApplyResources(this.radioHa3_12_LimSpec, "radioHa3_12_LimSpec");
            this.radioHa3_12_LimSpec.Name = "radioHa3_12_LimSpec";
            this.toolTipRefImpe.SetToolTip(this.radioHa3_12_LimSpec, resources.GetString("radioHa3_12_LimSpec.ToolTip"));
            this.radioHa3_12_LimSpec.UseVisualStyleBackColor = true;
            this.radioHa3_12_LimSpec.CheckedChanged += new System.EventHandler(this.radioHa3_12_LimitValues_CheckedChanged);
            // 
            // radioHa3_12_LimBalance
            // 
            resources.ApplyResources(this.radioHa3_12_LimBalance, "radioHa3_12_LimBalance");
            this.radioHa3_12_LimBalance.Name = "radioHa3_12_LimBalance";
            this.toolTipRefImpe.SetToolTip(this.radioHa3_12_LimBalance, resources.GetString("radioHa3_12_LimBalance.ToolTip"));
            this.radioHa3_12_LimBalance.UseVisualStyleBackColor = true;
            this.radioHa3_12_LimBalance.CheckedChanged += new System.EventHandler(this.radioHa3_12_LimitValues_CheckedChanged);
            // 
            // radioHa3_12_LimExcept
            // 
            resources.ApplyResources(this.radioHa3_12_LimExcept, "radioHa3_12_LimExcept");
            this.radioHa3_12_LimExcept.Checked = true;
            this.radioHa3_12_LimExcept.Name = "radioHa3_12_LimExcept";
            this.radioHa3_12_LimExcept.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioHa3_12_LimExcept, resources.GetString("radioHa3_12_LimExcept.ToolTip"));
            this.radioHa3_12_LimExcept.UseVisualStyleBackColor = true;
            this.radioHa3_12_LimExcept.CheckedChanged += new System.EventHandler(this.radioHa3_12_LimitValues_CheckedChanged);
            // 
            // grpHa3_12_Equipment
            // 
            resources.ApplyResources(this.grpHa3_12_Equipment, "grpHa3_12_Equipment");
            this.grpHa3_12_Equipment.Controls.Add(this.radioHa3_12_EquType_UnBalance);
            this.grpHa3_12_Equipment.Controls.Add(this.radioHa3_12_EquType_Balance);
            this.grpHa3_12_Equipment.Controls.Add(this.radioHa3_12_EquType_3Wire);
            this.grpHa3_12_Equipment.Controls.Add(this.radioHa3_12_EquType_Single);
            this.grpHa3_12_Equipment.Name = "grpHa3_12_Equipment";
            this.grpHa3_12_Equipment.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpHa3_12_Equipment, resources.GetString("grpHa3_12_Equipment.ToolTip"));
            // 
            // radioHa3_12_EquType_UnBalance
            // 
            resources.ApplyResources(this.radioHa3_12_EquType_UnBalance, "radioHa3_12_EquType_UnBalance");
            this.radioHa3_12_EquType_UnBalance.Name = "radioHa3_12_EquType_UnBalance";
            this.toolTipRefImpe.SetToolTip(this.radioHa3_12_EquType_UnBalance, resources.GetString("radioHa3_12_EquType_UnBalance.ToolTip"));
            this.radioHa3_12_EquType_UnBalance.UseVisualStyleBackColor = true;
            this.radioHa3_12_EquType_UnBalance.CheckedChanged += new System.EventHandler(this.radioHa3_12_EquType_CheckedChanged);
            // 
            // radioHa3_12_EquType_Balance
            // 
            resources.ApplyResources(this.radioHa3_12_EquType_Balance, "radioHa3_12_EquType_Balance");
            this.radioHa3_12_EquType_Balance.Checked = true;
            this.radioHa3_12_EquType_Balance.Name = "radioHa3_12_EquType_Balance";
            this.radioHa3_12_EquType_Balance.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioHa3_12_EquType_Balance, resources.GetString("radioHa3_12_EquType_Balance.ToolTip"));
            this.radioHa3_12_EquType_Balance.UseVisualStyleBackColor = true;
            this.radioHa3_12_EquType_Balance.CheckedChanged += new System.EventHandler(this.radioHa3_12_EquType_CheckedChanged);
            // 
            // radioHa3_12_EquType_3Wire
            // 
            resources.ApplyResources(this.radioHa3_12_EquType_3Wire, "radioHa3_12_EquType_3Wire");
            this.radioHa3_12_EquType_3Wire.Name = "radioHa3_12_EquType_3Wire";
            this.toolTipRefImpe.SetToolTip(this.radioHa3_12_EquType_3Wire, resources.GetString("radioHa3_12_EquType_3Wire.ToolTip"));
            this.radioHa3_12_EquType_3Wire.UseVisualStyleBackColor = true;
            this.radioHa3_12_EquType_3Wire.CheckedChanged += new System.EventHandler(this.radioHa3_12_EquType_CheckedChanged);
            // 
            // radioHa3_12_EquType_Single
            // 
            resources.ApplyResources(this.radioHa3_12_EquType_Single, "radioHa3_12_EquType_Single");
            this.radioHa3_12_EquType_Single.Name = "radioHa3_12_EquType_Single";
            this.toolTipRefImpe.SetToolTip(this.radioHa3_12_EquType_Single, resources.GetString("radioHa3_12_EquType_Single.ToolTip"));
            this.radioHa3_12_EquType_Single.UseVisualStyleBackColor = true;
            this.radioHa3_12_EquType_Single.CheckedChanged += new System.EventHandler(this.radioHa3_12_EquType_CheckedChanged);
            // 
            // lblHa3_12_Ui
            // 
            resources.ApplyResources(this.lblHa3_12_Ui, "lblHa3_12_Ui");
            this.lblHa3_12_Ui.Name = "lblHa3_12_Ui";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_12_Ui, resources.GetString("lblHa3_12_Ui.ToolTip"));
            // 
            // labelHa3_12_UiV
            // 
            resources.ApplyResources(this.labelHa3_12_UiV, "labelHa3_12_UiV");
            this.labelHa3_12_UiV.Name = "labelHa3_12_UiV";
            this.toolTipRefImpe.SetToolTip(this.labelHa3_12_UiV, resources.GetString("labelHa3_12_UiV.ToolTip"));
            // 
            // cmbHa3_12_JudgeRsce
            // 
            resources.ApplyResources(this.cmbHa3_12_JudgeRsce, "cmbHa3_12_JudgeRsce");
            this.cmbHa3_12_JudgeRsce.FormattingEnabled = true;
            this.cmbHa3_12_JudgeRsce.Items.AddRange(new object[] {
                                                                     resources.GetString("cmbHa3_12_JudgeRsce.Items"),
                                                                     resources.GetString("cmbHa3_12_JudgeRsce.Items1"),
                                                                     resources.GetString("cmbHa3_12_JudgeRsce.Items2"),
                                                                     resources.GetString("cmbHa3_12_JudgeRsce.Items3"),
                                                                     resources.GetString("cmbHa3_12_JudgeRsce.Items4")});
            this.cmbHa3_12_JudgeRsce.Name = "cmbHa3_12_JudgeRsce";
            this.toolTipRefImpe.SetToolTip(this.cmbHa3_12_JudgeRsce, resources.GetString("cmbHa3_12_JudgeRsce.ToolTip"));
            this.cmbHa3_12_JudgeRsce.SelectedIndexChanged += new System.EventHandler(this.cmbHa3_12_JudgeRsce_SelectedIndexChanged);
            this.cmbHa3_12_JudgeRsce.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbHa3_12_JudgeRsce_KeyDown);
            this.cmbHa3_12_JudgeRsce.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbHa3_12_JudgeRsce.Leave += new System.EventHandler(this.cmbHa3_12_JudgeRsce_Leave);
            // 
            // lblHa3_12_JudgeRsce
            // 
            resources.ApplyResources(this.lblHa3_12_JudgeRsce, "lblHa3_12_JudgeRsce");
            this.lblHa3_12_JudgeRsce.Name = "lblHa3_12_JudgeRsce";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_12_JudgeRsce, resources.GetString("lblHa3_12_JudgeRsce.ToolTip"));
            // 
            // lblHa3_12_I1
            // 
            resources.ApplyResources(this.lblHa3_12_I1, "lblHa3_12_I1");
            this.lblHa3_12_I1.Name = "lblHa3_12_I1";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_12_I1, resources.GetString("lblHa3_12_I1.ToolTip"));
            // 
            // lblHa3_12_Iequ
            // 
            resources.ApplyResources(this.lblHa3_12_Iequ, "lblHa3_12_Iequ");
            this.lblHa3_12_Iequ.Name = "lblHa3_12_Iequ";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_12_Iequ, resources.GetString("lblHa3_12_Iequ.ToolTip"));
            // 
            // cmbHa3_12_Ui
            // 
            resources.ApplyResources(this.cmbHa3_12_Ui, "cmbHa3_12_Ui");
            this.cmbHa3_12_Ui.FormattingEnabled = true;
            this.cmbHa3_12_Ui.Items.AddRange(new object[] {
                                                              resources.GetString("cmbHa3_12_Ui.Items"),
                                                              resources.GetString("cmbHa3_12_Ui.Items1")});
            this.cmbHa3_12_Ui.Name = "cmbHa3_12_Ui";
            this.toolTipRefImpe.SetToolTip(this.cmbHa3_12_Ui, resources.GetString("cmbHa3_12_Ui.ToolTip"));
            this.cmbHa3_12_Ui.SelectedIndexChanged += new System.EventHandler(this.cmbHa3_12_Ui_SelectedIndexChanged);
            this.cmbHa3_12_Ui.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbHa3_12_Ui_KeyDown);
            this.cmbHa3_12_Ui.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbHa3_12_Ui.Leave += new System.EventHandler(this.cmbHa3_12_Ui_Leave);
            // 
            // lblHa3_12_MeasTimeSec
            // 
            resources.ApplyResources(this.lblHa3_12_MeasTimeSec, "lblHa3_12_MeasTimeSec");
            this.lblHa3_12_MeasTimeSec.Name = "lblHa3_12_MeasTimeSec";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_12_MeasTimeSec, resources.GetString("lblHa3_12_MeasTimeSec.ToolTip"));
            // 
            // cmbHa3_12_MeasTimeSec
            // 
            resources.ApplyResources(this.cmbHa3_12_MeasTimeSec, "cmbHa3_12_MeasTimeSec");
            this.cmbHa3_12_MeasTimeSec.FormattingEnabled = true;
            this.cmbHa3_12_MeasTimeSec.Items.AddRange(new object[] {
                                                                       resources.GetString("cmbHa3_12_MeasTimeSec.Items"),
                                                                       resources.GetString("cmbHa3_12_MeasTimeSec.Items1"),
                                                                       resources.GetString("cmbHa3_12_MeasTimeSec.Items2")});
            this.cmbHa3_12_MeasTimeSec.Name = "cmbHa3_12_MeasTimeSec";
            this.toolTipRefImpe.SetToolTip(this.cmbHa3_12_MeasTimeSec, resources.GetString("cmbHa3_12_MeasTimeSec.ToolTip"));
            this.cmbHa3_12_MeasTimeSec.SelectedIndexChanged += new System.EventHandler(this.cmbHa3_12_MeasTimeSec_SelectedIndexChanged);
            this.cmbHa3_12_MeasTimeSec.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbHa3_12_MeasTimeSec_KeyDown);
            this.cmbHa3_12_MeasTimeSec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbHa3_12_MeasTimeSec.Leave += new System.EventHandler(this.cmbHa3_12_MeasTimeSec_Leave);
            // 
            // lblHa3_12_MeasTimeMin
            // 
            resources.ApplyResources(this.lblHa3_12_MeasTimeMin, "lblHa3_12_MeasTimeMin");
            this.lblHa3_12_MeasTimeMin.Name = "lblHa3_12_MeasTimeMin";
            this.toolTipRefImpe.SetToolTip(this.lblHa3_12_MeasTimeMin, resources.GetString("lblHa3_12_MeasTimeMin.ToolTip"));
            // 
            // cmbHa3_12_MeasTimeMin
            // 
            resources.ApplyResources(this.cmbHa3_12_MeasTimeMin, "cmbHa3_12_MeasTimeMin");
            this.cmbHa3_12_MeasTimeMin.FormattingEnabled = true;
            this.cmbHa3_12_MeasTimeMin.Items.AddRange(new object[] {
                                                                       resources.GetString("cmbHa3_12_MeasTimeMin.Items"),
                                                                       resources.GetString("cmbHa3_12_MeasTimeMin.Items1"),
                                                                       resources.GetString("cmbHa3_12_MeasTimeMin.Items2"),
                                                                       resources.GetString("cmbHa3_12_MeasTimeMin.Items3"),
                                                                       resources.GetString("cmbHa3_12_MeasTimeMin.Items4")});
            this.cmbHa3_12_MeasTimeMin.Name = "cmbHa3_12_MeasTimeMin";
            this.toolTipRefImpe.SetToolTip(this.cmbHa3_12_MeasTimeMin, resources.GetString("cmbHa3_12_MeasTimeMin.ToolTip"));
            this.cmbHa3_12_MeasTimeMin.SelectedIndexChanged += new System.EventHandler(this.cmbHa3_12_MeasTimeMin_SelectedIndexChanged);
            this.cmbHa3_12_MeasTimeMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbHa3_12_MeasTimeMin_KeyDown);
            this.cmbHa3_12_MeasTimeMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
        }
        #endregion
    }
}
