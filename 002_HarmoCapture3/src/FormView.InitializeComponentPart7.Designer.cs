using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using STRING = System.String;
using DOUBLE = System.Double;
using VERSTRING = System.String;
using INT16 = System.Int16;
using INT32 = System.Int32;
using LPSTR = System.String;
using BOOL = System.Boolean;
namespace HarmoCapture3
{
    public partial class FormView : Form
    {
		private void InitializeComponentPart7()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tabVfArea2_dmax.UseVisualStyleBackColor = true;
			this.comboBox78.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox78.FormattingEnabled = true;
			this.comboBox78.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/5"});
			this.comboBox78.Location = new System.Drawing.Point(100, 72);
			this.comboBox78.Name = "comboBox78";
			this.comboBox78.Size = new System.Drawing.Size(56, 21);
			this.comboBox78.TabIndex = 24;
			// 
			// label83
			// 
			this.label83.AutoSize = true;
			this.label83.Location = new System.Drawing.Point(12, 76);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(83, 13);
			this.label83.TabIndex = 23;
			this.label83.Text = "Horizontal Scale";
			// 
			// comboBox79
			// 
			this.comboBox79.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox79.FormattingEnabled = true;
			this.comboBox79.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
			this.comboBox79.Location = new System.Drawing.Point(100, 45);
			this.comboBox79.Name = "comboBox79";
			this.comboBox79.Size = new System.Drawing.Size(56, 21);
			this.comboBox79.TabIndex = 22;
			// 
			// label84
			// 
			this.label84.AutoSize = true;
			this.label84.Location = new System.Drawing.Point(12, 49);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(71, 13);
			this.label84.TabIndex = 21;
			this.label84.Text = "Voltage Scale";
			// 
			// radioButton59
			// 
			this.radioButton59.AutoSize = true;
			this.radioButton59.Checked = true;
			this.radioButton59.Location = new System.Drawing.Point(16, 12);
			this.radioButton59.Name = "radioButton59";
			this.radioButton59.Size = new System.Drawing.Size(36, 17);
			this.radioButton59.TabIndex = 18;
			this.radioButton59.TabStop = true;
			this.radioButton59.Text = "L1";
			this.radioButton59.UseVisualStyleBackColor = true;
			// 
			// radioButton60
			// 
			this.radioButton60.AutoSize = true;
			this.radioButton60.Location = new System.Drawing.Point(61, 12);
			this.radioButton60.Name = "radioButton60";
			this.radioButton60.Size = new System.Drawing.Size(36, 17);
			this.radioButton60.TabIndex = 19;
			this.radioButton60.Text = "L2";
			this.radioButton60.UseVisualStyleBackColor = true;
			// 
			// radioButton61
			// 
			this.radioButton61.AutoSize = true;
			this.radioButton61.Location = new System.Drawing.Point(106, 12);
			this.radioButton61.Name = "radioButton61";
			this.radioButton61.Size = new System.Drawing.Size(36, 17);
			this.radioButton61.TabIndex = 20;
			this.radioButton61.Text = "L3";
			this.radioButton61.UseVisualStyleBackColor = true;
			// 
			// tabVfArea2_dt
			// 
			this.tabVfArea2_dt.Controls.Add(this.comboBox80);
			this.tabVfArea2_dt.Controls.Add(this.label85);
			this.tabVfArea2_dt.Controls.Add(this.comboBox81);
			this.tabVfArea2_dt.Controls.Add(this.label86);
			this.tabVfArea2_dt.Controls.Add(this.radioButton62);
			this.tabVfArea2_dt.Controls.Add(this.radioButton63);
			this.tabVfArea2_dt.Controls.Add(this.radioButton64);
			this.tabVfArea2_dt.Location = new System.Drawing.Point(4, 22);
			this.tabVfArea2_dt.Name = "tabVfArea2_dt";
			this.tabVfArea2_dt.Size = new System.Drawing.Size(173, 228);
			this.tabVfArea2_dt.TabIndex = 8;
			this.tabVfArea2_dt.Text = "tabPage9";
			this.tabVfArea2_dt.UseVisualStyleBackColor = true;
			// 
			// comboBox80
			// 
			this.comboBox80.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox80.FormattingEnabled = true;
			this.comboBox80.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/5"});
			this.comboBox80.Location = new System.Drawing.Point(100, 72);
			this.comboBox80.Name = "comboBox80";
			this.comboBox80.Size = new System.Drawing.Size(56, 21);
			this.comboBox80.TabIndex = 24;
			// 
			// label85
			// 
			this.label85.AutoSize = true;
			this.label85.Location = new System.Drawing.Point(12, 76);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(83, 13);
			this.label85.TabIndex = 23;
			this.label85.Text = "Horizontal Scale";
			// 
			// comboBox81
			// 
			this.comboBox81.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox81.FormattingEnabled = true;
			this.comboBox81.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
			this.comboBox81.Location = new System.Drawing.Point(100, 45);
			this.comboBox81.Name = "comboBox81";
			this.comboBox81.Size = new System.Drawing.Size(56, 21);
			this.comboBox81.TabIndex = 22;
			// 
			// label86
			// 
			this.label86.AutoSize = true;
			this.label86.Location = new System.Drawing.Point(12, 49);
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size(71, 13);
			this.label86.TabIndex = 21;
			this.label86.Text = "Voltage Scale";
			// 
			// radioButton62
			// 
			this.radioButton62.AutoSize = true;
			this.radioButton62.Checked = true;
			this.radioButton62.Location = new System.Drawing.Point(16, 12);
			this.radioButton62.Name = "radioButton62";
			this.radioButton62.Size = new System.Drawing.Size(36, 17);
			this.radioButton62.TabIndex = 18;
			this.radioButton62.TabStop = true;
			this.radioButton62.Text = "L1";
			this.radioButton62.UseVisualStyleBackColor = true;
			// 
			// radioButton63
			// 
			this.radioButton63.AutoSize = true;
			this.radioButton63.Location = new System.Drawing.Point(61, 12);
			this.radioButton63.Name = "radioButton63";
			this.radioButton63.Size = new System.Drawing.Size(36, 17);
			this.radioButton63.TabIndex = 19;
			this.radioButton63.Text = "L2";
			this.radioButton63.UseVisualStyleBackColor = true;
			// 
			// radioButton64
			// 
			this.radioButton64.AutoSize = true;
			this.radioButton64.Location = new System.Drawing.Point(106, 12);
			this.radioButton64.Name = "radioButton64";
			this.radioButton64.Size = new System.Drawing.Size(36, 17);
			this.radioButton64.TabIndex = 20;
			this.radioButton64.Text = "L3";
			this.radioButton64.UseVisualStyleBackColor = true;
			// 
			// tabVfArea2_FlickList
			// 
			this.tabVfArea2_FlickList.Controls.Add(this.radioButton65);
			this.tabVfArea2_FlickList.Controls.Add(this.radioButton66);
			this.tabVfArea2_FlickList.Controls.Add(this.radioButton82);
			this.tabVfArea2_FlickList.Location = new System.Drawing.Point(4, 22);
			this.tabVfArea2_FlickList.Name = "tabVfArea2_FlickList";
			this.tabVfArea2_FlickList.Size = new System.Drawing.Size(173, 228);
			this.tabVfArea2_FlickList.TabIndex = 9;
			this.tabVfArea2_FlickList.Text = "tabPage10";
			this.tabVfArea2_FlickList.UseVisualStyleBackColor = true;
			// 
			// radioButton65
			// 
			this.radioButton65.AutoSize = true;
			this.radioButton65.Location = new System.Drawing.Point(106, 12);
			this.radioButton65.Name = "radioButton65";
			this.radioButton65.Size = new System.Drawing.Size(36, 17);
			this.radioButton65.TabIndex = 16;
			this.radioButton65.Text = "L3";
			this.radioButton65.UseVisualStyleBackColor = true;
			// 
			// radioButton66
			// 
			this.radioButton66.AutoSize = true;
			this.radioButton66.Location = new System.Drawing.Point(61, 12);
			this.radioButton66.Name = "radioButton66";
			this.radioButton66.Size = new System.Drawing.Size(36, 17);
			this.radioButton66.TabIndex = 15;
			this.radioButton66.Text = "L2";
			this.radioButton66.UseVisualStyleBackColor = true;
			// 
			// radioButton82
			// 
			this.radioButton82.AutoSize = true;
			this.radioButton82.Checked = true;
			this.radioButton82.Location = new System.Drawing.Point(16, 12);
			this.radioButton82.Name = "radioButton82";
			this.radioButton82.Size = new System.Drawing.Size(36, 17);
			this.radioButton82.TabIndex = 14;
			this.radioButton82.TabStop = true;
			this.radioButton82.Text = "L1";
			this.radioButton82.UseVisualStyleBackColor = true;
			// 
			// tabVfArea2_ResultList
			// 
			this.tabVfArea2_ResultList.Controls.Add(this.radioButton83);
			this.tabVfArea2_ResultList.Controls.Add(this.radioButton84);
			this.tabVfArea2_ResultList.Controls.Add(this.radioButton85);
			this.tabVfArea2_ResultList.Location = new System.Drawing.Point(4, 22);
			this.tabVfArea2_ResultList.Name = "tabVfArea2_ResultList";
			this.tabVfArea2_ResultList.Padding = new System.Windows.Forms.Padding(3);
			this.tabVfArea2_ResultList.Size = new System.Drawing.Size(173, 228);
			this.tabVfArea2_ResultList.TabIndex = 10;
			this.tabVfArea2_ResultList.Text = "tabPage11";
			this.tabVfArea2_ResultList.UseVisualStyleBackColor = true;
			// 
			// radioButton83
			// 
			this.radioButton83.AutoSize = true;
			this.radioButton83.Location = new System.Drawing.Point(106, 12);
			this.radioButton83.Name = "radioButton83";
			this.radioButton83.Size = new System.Drawing.Size(36, 17);
			this.radioButton83.TabIndex = 19;
			this.radioButton83.Text = "L3";
			this.radioButton83.UseVisualStyleBackColor = true;
			// 
			// radioButton84
			// 
			this.radioButton84.AutoSize = true;
			this.radioButton84.Location = new System.Drawing.Point(61, 12);
			this.radioButton84.Name = "radioButton84";
			this.radioButton84.Size = new System.Drawing.Size(36, 17);
			this.radioButton84.TabIndex = 18;
			this.radioButton84.Text = "L2";
			this.radioButton84.UseVisualStyleBackColor = true;
			// 
			// radioButton85
			// 
			this.radioButton85.AutoSize = true;
			this.radioButton85.Checked = true;
			this.radioButton85.Location = new System.Drawing.Point(16, 12);
			this.radioButton85.Name = "radioButton85";
			this.radioButton85.Size = new System.Drawing.Size(36, 17);
			this.radioButton85.TabIndex = 17;
			this.radioButton85.TabStop = true;
			this.radioButton85.Text = "L1";
			this.radioButton85.UseVisualStyleBackColor = true;
			// 
			// panel27
			// 
			this.panel27.Controls.Add(this.groupBox6);
			this.panel27.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel27.Location = new System.Drawing.Point(5, 5);
			this.panel27.Name = "panel27";
			this.panel27.Padding = new System.Windows.Forms.Padding(5);
			this.panel27.Size = new System.Drawing.Size(149, 254);
			this.panel27.TabIndex = 2;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.radioVfArea2_dt);
			this.groupBox6.Controls.Add(this.radioVfArea2_dmax);
			this.groupBox6.Controls.Add(this.radioVfArea2_ResultList);
			this.groupBox6.Controls.Add(this.radioVfArea2_FlickList);
			this.groupBox6.Controls.Add(this.radioVfArea2_VoltTrend);
			this.groupBox6.Controls.Add(this.radioVfArea2_MeasList);
			this.groupBox6.Controls.Add(this.radioVfArea2_dc);
			this.groupBox6.Controls.Add(this.radioVfArea2_CPF);
			this.groupBox6.Controls.Add(this.radioVfArea2_St);
			this.groupBox6.Controls.Add(this.radioVfArea2_Vrms);
			this.groupBox6.Controls.Add(this.radioVfArea2_VI);
			this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox6.Location = new System.Drawing.Point(5, 5);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(139, 245);
			this.groupBox6.TabIndex = 1;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Select Display";
			// 
			// radioVfArea2_dt
			// 
			this.radioVfArea2_dt.AutoSize = true;
			this.radioVfArea2_dt.Location = new System.Drawing.Point(10, 178);
			this.radioVfArea2_dt.Name = "radioVfArea2_dt";
			this.radioVfArea2_dt.Size = new System.Drawing.Size(131, 17);
			this.radioVfArea2_dt.TabIndex = 11;
			this.radioVfArea2_dt.Text = "d(t)>3.3% Waveform";
			this.radioVfArea2_dt.UseVisualStyleBackColor = true;
			this.radioVfArea2_dt.CheckedChanged += new System.EventHandler(this.radioVfArea2_CheckedChanged);
			// 
			// radioVfArea2_dmax
			// 
			this.radioVfArea2_dmax.AutoSize = true;
			this.radioVfArea2_dmax.Location = new System.Drawing.Point(10, 158);
			this.radioVfArea2_dmax.Name = "radioVfArea2_dmax";
			this.radioVfArea2_dmax.Size = new System.Drawing.Size(104, 17);
			this.radioVfArea2_dmax.TabIndex = 10;
			this.radioVfArea2_dmax.Text = "dmax Waveform";
			this.radioVfArea2_dmax.UseVisualStyleBackColor = true;
			this.radioVfArea2_dmax.CheckedChanged += new System.EventHandler(this.radioVfArea2_CheckedChanged);
			// 
			// radioVfArea2_ResultList
			// 
			this.radioVfArea2_ResultList.AutoSize = true;
			this.radioVfArea2_ResultList.Location = new System.Drawing.Point(10, 218);
			this.radioVfArea2_ResultList.Name = "radioVfArea2_ResultList";
			this.radioVfArea2_ResultList.Size = new System.Drawing.Size(74, 17);
			this.radioVfArea2_ResultList.TabIndex = 9;
			this.radioVfArea2_ResultList.Text = "Result List";
			this.radioVfArea2_ResultList.UseVisualStyleBackColor = true;
			this.radioVfArea2_ResultList.CheckedChanged += new System.EventHandler(this.radioVfArea2_CheckedChanged);
			// 
			// radioVfArea2_FlickList
			// 
			this.radioVfArea2_FlickList.AutoSize = true;
			this.radioVfArea2_FlickList.Location = new System.Drawing.Point(10, 198);
			this.radioVfArea2_FlickList.Name = "radioVfArea2_FlickList";
			this.radioVfArea2_FlickList.Size = new System.Drawing.Size(74, 17);
			this.radioVfArea2_FlickList.TabIndex = 7;
			this.radioVfArea2_FlickList.Text = "Flicker List";
			this.radioVfArea2_FlickList.UseVisualStyleBackColor = true;
			this.radioVfArea2_FlickList.CheckedChanged += new System.EventHandler(this.radioVfArea2_CheckedChanged);
			// 
			// radioVfArea2_VoltTrend
			// 
			this.radioVfArea2_VoltTrend.AutoSize = true;
			this.radioVfArea2_VoltTrend.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.radioVfArea2_VoltTrend.Location = new System.Drawing.Point(10, 78);
			this.radioVfArea2_VoltTrend.Name = "radioVfArea2_VoltTrend";
			this.radioVfArea2_VoltTrend.Size = new System.Drawing.Size(92, 17);
			this.radioVfArea2_VoltTrend.TabIndex = 6;
			this.radioVfArea2_VoltTrend.Text = "Voltage Trend";
			this.radioVfArea2_VoltTrend.UseVisualStyleBackColor = true;
			this.radioVfArea2_VoltTrend.CheckedChanged += new System.EventHandler(this.radioVfArea2_CheckedChanged);
			// 
			// radioVfArea2_MeasList
			// 
			this.radioVfArea2_MeasList.AutoSize = true;
			this.radioVfArea2_MeasList.Location = new System.Drawing.Point(10, 58);
			this.radioVfArea2_MeasList.Name = "radioVfArea2_MeasList";
			this.radioVfArea2_MeasList.Size = new System.Drawing.Size(109, 17);
			this.radioVfArea2_MeasList.TabIndex = 5;
			this.radioVfArea2_MeasList.Text = "Measurement List";
			this.radioVfArea2_MeasList.UseVisualStyleBackColor = true;
			this.radioVfArea2_MeasList.CheckedChanged += new System.EventHandler(this.radioVfArea2_CheckedChanged);
			// 
			// radioVfArea2_dc
			// 
			this.radioVfArea2_dc.AutoSize = true;
			this.radioVfArea2_dc.Location = new System.Drawing.Point(10, 138);
			this.radioVfArea2_dc.Name = "radioVfArea2_dc";
			this.radioVfArea2_dc.Size = new System.Drawing.Size(89, 17);
			this.radioVfArea2_dc.TabIndex = 4;
			this.radioVfArea2_dc.Text = "dc Waveform";
			this.radioVfArea2_dc.UseVisualStyleBackColor = true;
			this.radioVfArea2_dc.CheckedChanged += new System.EventHandler(this.radioVfArea2_CheckedChanged);
			// 
			// radioVfArea2_CPF
			// 
			this.radioVfArea2_CPF.AutoSize = true;
			this.radioVfArea2_CPF.Location = new System.Drawing.Point(10, 118);
			this.radioVfArea2_CPF.Name = "radioVfArea2_CPF";
			this.radioVfArea2_CPF.Size = new System.Drawing.Size(97, 17);
			this.radioVfArea2_CPF.TabIndex = 3;
			this.radioVfArea2_CPF.Text = "CPF Waveform";
			this.radioVfArea2_CPF.UseVisualStyleBackColor = true;
			this.radioVfArea2_CPF.CheckedChanged += new System.EventHandler(this.radioVfArea2_CheckedChanged);
			// 
			// radioVfArea2_St
			// 
			this.radioVfArea2_St.AutoSize = true;
			this.radioVfArea2_St.Location = new System.Drawing.Point(10, 98);
			this.radioVfArea2_St.Name = "radioVfArea2_St";
			this.radioVfArea2_St.Size = new System.Drawing.Size(88, 17);
			this.radioVfArea2_St.TabIndex = 2;
			this.radioVfArea2_St.Text = "St Waveform";
			this.radioVfArea2_St.UseVisualStyleBackColor = true;
			this.radioVfArea2_St.CheckedChanged += new System.EventHandler(this.radioVfArea2_CheckedChanged);
			// 
			// radioVfArea2_Vrms
			// 
			this.radioVfArea2_Vrms.AutoSize = true;
			this.radioVfArea2_Vrms.Location = new System.Drawing.Point(10, 38);
			this.radioVfArea2_Vrms.Name = "radioVfArea2_Vrms";
			this.radioVfArea2_Vrms.Size = new System.Drawing.Size(104, 17);
			this.radioVfArea2_Vrms.TabIndex = 1;
			this.radioVfArea2_Vrms.Text = "V rms Waveform";
			this.radioVfArea2_Vrms.UseVisualStyleBackColor = true;
			this.radioVfArea2_Vrms.CheckedChanged += new System.EventHandler(this.radioVfArea2_CheckedChanged);
			// 
			// radioVfArea2_VI
			// 
			this.radioVfArea2_VI.AutoSize = true;
			this.radioVfArea2_VI.Checked = true;
			this.radioVfArea2_VI.Location = new System.Drawing.Point(10, 18);
			this.radioVfArea2_VI.Name = "radioVfArea2_VI";
			this.radioVfArea2_VI.Size = new System.Drawing.Size(92, 17);
			this.radioVfArea2_VI.TabIndex = 0;
			this.radioVfArea2_VI.TabStop = true;
			this.radioVfArea2_VI.Text = "V/I Waveform";
			this.radioVfArea2_VI.UseVisualStyleBackColor = true;
			this.radioVfArea2_VI.CheckedChanged += new System.EventHandler(this.radioVfArea2_CheckedChanged);
			// 
			// panelVfArea1Base
			// 
			this.panelVfArea1Base.AutoScroll = true;
			this.panelVfArea1Base.AutoScrollMinSize = new System.Drawing.Size(0, 256);
			this.panelVfArea1Base.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelVfArea1Base.Controls.Add(this.panel9);
			this.panelVfArea1Base.Controls.Add(this.panelVfArea1SelectRadioBase);
			this.panelVfArea1Base.Location = new System.Drawing.Point(1, 1);
			this.panelVfArea1Base.Name = "panelVfArea1Base";
			this.panelVfArea1Base.Padding = new System.Windows.Forms.Padding(5);
			this.panelVfArea1Base.Size = new System.Drawing.Size(344, 268);
			this.panelVfArea1Base.TabIndex = 3;
			this.panelVfArea1Base.Resize += new System.EventHandler(this.panelVfArea1Base_Resize);
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.panelVfArea1TabHide);
			this.panel9.Controls.Add(this.tabContVfArea1);
			this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel9.Location = new System.Drawing.Point(154, 5);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(181, 254);
			this.panel9.TabIndex = 3;
			// 
			// panelVfArea1TabHide
			// 
			this.panelVfArea1TabHide.BackColor = System.Drawing.SystemColors.Window;
			this.panelVfArea1TabHide.Location = new System.Drawing.Point(2, 16);
			this.panelVfArea1TabHide.Name = "panelVfArea1TabHide";
			this.panelVfArea1TabHide.Size = new System.Drawing.Size(131, 15);
			this.panelVfArea1TabHide.TabIndex = 1;
			// 
			// tabContVfArea1
			// 
			this.tabContVfArea1.Controls.Add(this.tabVfArea1_VI);
			this.tabContVfArea1.Controls.Add(this.tabVfArea1_Vrms);
			this.tabContVfArea1.Controls.Add(this.tabVfArea1_MeasList);
			this.tabContVfArea1.Controls.Add(this.tabVfArea1_VoltTrend);
			this.tabContVfArea1.Controls.Add(this.tabVfArea1_St);
			this.tabContVfArea1.Controls.Add(this.tabVfArea1_CPF);
			this.tabContVfArea1.Controls.Add(this.tabVfArea1_dc);
			this.tabContVfArea1.Controls.Add(this.tabVfArea1_dmax);
			this.tabContVfArea1.Controls.Add(this.tabVfArea1_dt);
			this.tabContVfArea1.Controls.Add(this.tabVfArea1_FlickList);
			this.tabContVfArea1.Controls.Add(this.tabVfArea1_ResultList);
			this.tabContVfArea1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabContVfArea1.ItemSize = new System.Drawing.Size(10, 18);
			this.tabContVfArea1.Location = new System.Drawing.Point(0, 0);
			this.tabContVfArea1.Name = "tabContVfArea1";
			this.tabContVfArea1.SelectedIndex = 0;
			this.tabContVfArea1.Size = new System.Drawing.Size(181, 254);
			this.tabContVfArea1.TabIndex = 0;
			this.tabContVfArea1.TabStop = false;
			// 
			// tabVfArea1_VI
			// 
			this.tabVfArea1_VI.Controls.Add(this.comboBox16);
			this.tabVfArea1_VI.Controls.Add(this.label17);
			this.tabVfArea1_VI.Controls.Add(this.comboBox17);
			this.tabVfArea1_VI.Controls.Add(this.label18);
			this.tabVfArea1_VI.Controls.Add(this.comboBox18);
			this.tabVfArea1_VI.Controls.Add(this.label19);
			this.tabVfArea1_VI.Controls.Add(this.checkBox15);
			this.tabVfArea1_VI.Controls.Add(this.checkBox16);
			this.tabVfArea1_VI.Controls.Add(this.checkBox17);
			this.tabVfArea1_VI.Location = new System.Drawing.Point(4, 22);
			this.tabVfArea1_VI.Name = "tabVfArea1_VI";
			this.tabVfArea1_VI.Padding = new System.Windows.Forms.Padding(3);
			this.tabVfArea1_VI.Size = new System.Drawing.Size(173, 228);
			this.tabVfArea1_VI.TabIndex = 0;
			this.tabVfArea1_VI.Text = "tabPage1";
			this.tabVfArea1_VI.UseVisualStyleBackColor = true;
			// 
			// comboBox16
			// 
			this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox16.FormattingEnabled = true;
			this.comboBox16.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/5"});
			this.comboBox16.Location = new System.Drawing.Point(100, 131);
			this.comboBox16.Name = "comboBox16";
			this.comboBox16.Size = new System.Drawing.Size(56, 21);
			this.comboBox16.TabIndex = 8;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(12, 135);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(83, 13);
			this.label17.TabIndex = 7;
			this.label17.Text = "Horizontal Scale";
			// 
			// comboBox17
			// 
			this.comboBox17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox17.FormattingEnabled = true;
			this.comboBox17.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
			this.comboBox17.Location = new System.Drawing.Point(100, 72);
			this.comboBox17.Name = "comboBox17";
			this.comboBox17.Size = new System.Drawing.Size(56, 21);
			this.comboBox17.TabIndex = 6;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(12, 76);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(72, 13);
			this.label18.TabIndex = 5;
			this.label18.Text = "Current Scale";
			// 
			// comboBox18
			// 
			this.comboBox18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox18.FormattingEnabled = true;
			this.comboBox18.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
			this.comboBox18.Location = new System.Drawing.Point(100, 45);
			this.comboBox18.Name = "comboBox18";
			this.comboBox18.Size = new System.Drawing.Size(56, 21);
			this.comboBox18.TabIndex = 4;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(12, 49);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(71, 13);
			this.label19.TabIndex = 3;
			this.label19.Text = "Voltage Scale";
			// 
			// checkBox15
			// 
			this.checkBox15.AutoSize = true;
			this.checkBox15.Checked = true;
			this.checkBox15.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox15.Location = new System.Drawing.Point(106, 12);
			this.checkBox15.Name = "checkBox15";
			this.checkBox15.Size = new System.Drawing.Size(37, 17);
			this.checkBox15.TabIndex = 2;
			this.checkBox15.Text = "L3";
			this.checkBox15.UseVisualStyleBackColor = true;
			// 
			// checkBox16
			// 
			this.checkBox16.AutoSize = true;
			this.checkBox16.Checked = true;
			this.checkBox16.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox16.Location = new System.Drawing.Point(61, 12);
			this.checkBox16.Name = "checkBox16";
			this.checkBox16.Size = new System.Drawing.Size(37, 17);
			this.checkBox16.TabIndex = 1;
			this.checkBox16.Text = "L2";
			this.checkBox16.UseVisualStyleBackColor = true;
			// 
			// checkBox17
			// 
			this.checkBox17.AutoSize = true;
			this.checkBox17.Checked = true;
			this.checkBox17.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox17.Location = new System.Drawing.Point(16, 12);
			this.checkBox17.Name = "checkBox17";
			this.checkBox17.Size = new System.Drawing.Size(37, 17);
			this.checkBox17.TabIndex = 0;
			this.checkBox17.Text = "L1";
			this.checkBox17.UseVisualStyleBackColor = true;
			// 
			// tabVfArea1_Vrms
			// 
			this.tabVfArea1_Vrms.Controls.Add(this.comboBox19);
			this.tabVfArea1_Vrms.Controls.Add(this.label20);
			this.tabVfArea1_Vrms.Controls.Add(this.checkBox29);
			this.tabVfArea1_Vrms.Controls.Add(this.checkBox30);
			this.tabVfArea1_Vrms.Controls.Add(this.checkBox31);
			this.tabVfArea1_Vrms.Location = new System.Drawing.Point(4, 22);
			this.tabVfArea1_Vrms.Name = "tabVfArea1_Vrms";
			this.tabVfArea1_Vrms.Padding = new System.Windows.Forms.Padding(3);
			this.tabVfArea1_Vrms.Size = new System.Drawing.Size(173, 228);
			this.tabVfArea1_Vrms.TabIndex = 1;
			this.tabVfArea1_Vrms.Text = "tabPage2";
			this.tabVfArea1_Vrms.UseVisualStyleBackColor = true;
			// 
			// comboBox19
			// 
			this.comboBox19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox19.FormattingEnabled = true;
			this.comboBox19.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
			this.comboBox19.Location = new System.Drawing.Point(101, 58);
			this.comboBox19.Name = "comboBox19";
			this.comboBox19.Size = new System.Drawing.Size(56, 21);
			this.comboBox19.TabIndex = 9;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(12, 62);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(71, 13);
			this.label20.TabIndex = 8;
			this.label20.Text = "Voltage Scale";
			// 
			// checkBox29
			// 
			this.checkBox29.AutoSize = true;
			this.checkBox29.Checked = true;
			this.checkBox29.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox29.Location = new System.Drawing.Point(106, 12);
			this.checkBox29.Name = "checkBox29";
			this.checkBox29.Size = new System.Drawing.Size(37, 17);
			this.checkBox29.TabIndex = 7;
			this.checkBox29.Text = "L3";
			this.checkBox29.UseVisualStyleBackColor = true;
			// 
			// checkBox30
			// 
			this.checkBox30.AutoSize = true;
			this.checkBox30.Checked = true;
			this.checkBox30.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox30.Location = new System.Drawing.Point(61, 12);
			this.checkBox30.Name = "checkBox30";
			this.checkBox30.Size = new System.Drawing.Size(37, 17);
			this.checkBox30.TabIndex = 6;
			this.checkBox30.Text = "L2";
			this.checkBox30.UseVisualStyleBackColor = true;
			// 
			// checkBox31
			// 
			this.checkBox31.AutoSize = true;
			this.checkBox31.Checked = true;
			this.checkBox31.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox31.Location = new System.Drawing.Point(16, 12);
			this.checkBox31.Name = "checkBox31";
			this.checkBox31.Size = new System.Drawing.Size(37, 17);
			this.checkBox31.TabIndex = 5;
			this.checkBox31.Text = "L1";
			this.checkBox31.UseVisualStyleBackColor = true;
			// 
			// tabVfArea1_MeasList
			// 
			this.tabVfArea1_MeasList.Controls.Add(this.panel11);
			this.tabVfArea1_MeasList.Controls.Add(this.panel12);
			this.tabVfArea1_MeasList.Location = new System.Drawing.Point(4, 22);
			this.tabVfArea1_MeasList.Name = "tabVfArea1_MeasList";
			this.tabVfArea1_MeasList.Size = new System.Drawing.Size(173, 228);
			this.tabVfArea1_MeasList.TabIndex = 2;
			this.tabVfArea1_MeasList.Text = "tabPage3";
			this.tabVfArea1_MeasList.UseVisualStyleBackColor = true;
			// 
			// panel11
			// 
			this.panel11.Controls.Add(this.gridVfViewArea1MeasList);
			this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel11.Location = new System.Drawing.Point(0, 35);
			this.panel11.Name = "panel11";
			this.panel11.Padding = new System.Windows.Forms.Padding(7);
			this.panel11.Size = new System.Drawing.Size(173, 193);
			this.panel11.TabIndex = 9;
			// 
			// gridVfViewArea1MeasList
			// 
			this.gridVfViewArea1MeasList.BackgroundColor = System.Drawing.SystemColors.Window;
			this.gridVfViewArea1MeasList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
			this.gridVfViewArea1MeasList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridVfViewArea1MeasList.ColumnHeadersVisible = false;
			this.gridVfViewArea1MeasList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn2});
			this.gridVfViewArea1MeasList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridVfViewArea1MeasList.Location = new System.Drawing.Point(7, 7);
			this.gridVfViewArea1MeasList.Name = "gridVfViewArea1MeasList";
			this.gridVfViewArea1MeasList.RowHeadersVisible = false;
			this.gridVfViewArea1MeasList.RowTemplate.Height = 21;
			this.gridVfViewArea1MeasList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.gridVfViewArea1MeasList.Size = new System.Drawing.Size(159, 179);
			this.gridVfViewArea1MeasList.TabIndex = 7;
			// 
			// dataGridViewCheckBoxColumn2
			// 
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.NullValue = false;
			dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridViewCheckBoxColumn2.DefaultCellStyle = dataGridViewCellStyle6;
			this.dataGridViewCheckBoxColumn2.HeaderText = "Column1";
			this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
			this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewCheckBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewCheckBoxColumn2.Width = 66;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.HeaderText = "Column2";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.Width = 66;
			// 
			// panel12
			// 
			this.panel12.Controls.Add(this.checkBox20);
			this.panel12.Controls.Add(this.checkBox21);
			this.panel12.Controls.Add(this.checkBox22);
			this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel12.Location = new System.Drawing.Point(0, 0);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(173, 35);
			this.panel12.TabIndex = 8;
			// 
			// checkBox20
			// 
			this.checkBox20.AutoSize = true;
			this.checkBox20.Checked = true;
			this.checkBox20.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox20.Location = new System.Drawing.Point(16, 12);
			this.checkBox20.Name = "checkBox20";
			this.checkBox20.Size = new System.Drawing.Size(37, 17);
			this.checkBox20.TabIndex = 3;
			this.checkBox20.Text = "L1";
			this.checkBox20.UseVisualStyleBackColor = true;
			// 
			// checkBox21
			// 
			this.checkBox21.AutoSize = true;
			this.checkBox21.Checked = true;
			this.checkBox21.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox21.Location = new System.Drawing.Point(61, 12);
			this.checkBox21.Name = "checkBox21";
			this.checkBox21.Size = new System.Drawing.Size(37, 17);
			this.checkBox21.TabIndex = 4;
			this.checkBox21.Text = "L2";
			this.checkBox21.UseVisualStyleBackColor = true;
			// 
			// checkBox22
			// 
			this.checkBox22.AutoSize = true;
			this.checkBox22.Checked = true;
			this.checkBox22.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox22.Location = new System.Drawing.Point(106, 12);
			this.checkBox22.Name = "checkBox22";
			this.checkBox22.Size = new System.Drawing.Size(37, 17);
			this.checkBox22.TabIndex = 5;
			this.checkBox22.Text = "L3";
			this.checkBox22.UseVisualStyleBackColor = true;
			// 
			// tabVfArea1_VoltTrend
			// 
			this.tabVfArea1_VoltTrend.Controls.Add(this.comboBox20);
			this.tabVfArea1_VoltTrend.Controls.Add(this.label21);
			this.tabVfArea1_VoltTrend.Controls.Add(this.checkBox32);
			this.tabVfArea1_VoltTrend.Controls.Add(this.checkBox33);
			this.tabVfArea1_VoltTrend.Controls.Add(this.checkBox34);
			this.tabVfArea1_VoltTrend.Location = new System.Drawing.Point(4, 22);
			this.tabVfArea1_VoltTrend.Name = "tabVfArea1_VoltTrend";
			this.tabVfArea1_VoltTrend.Size = new System.Drawing.Size(173, 228);
			this.tabVfArea1_VoltTrend.TabIndex = 3;
			this.tabVfArea1_VoltTrend.Text = "tabPage4";
			this.tabVfArea1_VoltTrend.UseVisualStyleBackColor = true;
			// 
			// comboBox20
			// 
			this.comboBox20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox20.FormattingEnabled = true;
			this.comboBox20.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
			this.comboBox20.Location = new System.Drawing.Point(100, 58);
			this.comboBox20.Name = "comboBox20";
			this.comboBox20.Size = new System.Drawing.Size(56, 21);
			this.comboBox20.TabIndex = 9;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(12, 62);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(71, 13);
			this.label21.TabIndex = 8;
			this.label21.Text = "Voltage Scale";
			// 
			// checkBox32
			// 
			this.checkBox32.AutoSize = true;
			this.checkBox32.Checked = true;
			this.checkBox32.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox32.Location = new System.Drawing.Point(106, 12);
			this.checkBox32.Name = "checkBox32";
			this.checkBox32.Size = new System.Drawing.Size(37, 17);
			this.checkBox32.TabIndex = 7;
			this.checkBox32.Text = "L3";
			this.checkBox32.UseVisualStyleBackColor = true;
			// 
			// checkBox33
			// 
			this.checkBox33.AutoSize = true;
			this.checkBox33.Checked = true;
			this.checkBox33.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox33.Location = new System.Drawing.Point(61, 12);
			this.checkBox33.Name = "checkBox33";
			this.checkBox33.Size = new System.Drawing.Size(37, 17);
			this.checkBox33.TabIndex = 6;
			this.checkBox33.Text = "L2";
			this.checkBox33.UseVisualStyleBackColor = true;
			// 
			// checkBox34
			// 
			this.checkBox34.AutoSize = true;
			this.checkBox34.Checked = true;
			this.checkBox34.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox34.Location = new System.Drawing.Point(16, 12);
			this.checkBox34.Name = "checkBox34";
			this.checkBox34.Size = new System.Drawing.Size(37, 17);
			this.checkBox34.TabIndex = 5;
			this.checkBox34.Text = "L1";
			this.checkBox34.UseVisualStyleBackColor = true;
			// 
			// tabVfArea1_St
			// 
			this.tabVfArea1_St.Controls.Add(this.checkBox18);
			this.tabVfArea1_St.Controls.Add(this.checkBox19);
			this.tabVfArea1_St.Controls.Add(this.checkBox35);
			this.tabVfArea1_St.Location = new System.Drawing.Point(4, 22);
			this.tabVfArea1_St.Name = "tabVfArea1_St";
			this.tabVfArea1_St.Size = new System.Drawing.Size(173, 228);
			this.tabVfArea1_St.TabIndex = 4;
			this.tabVfArea1_St.Text = "tabPage5";
			this.tabVfArea1_St.UseVisualStyleBackColor = true;
			// 
			// checkBox18
			// 
			this.checkBox18.AutoSize = true;
			this.checkBox18.Checked = true;
			this.checkBox18.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox18.Location = new System.Drawing.Point(106, 12);
			this.checkBox18.Name = "checkBox18";
			this.checkBox18.Size = new System.Drawing.Size(37, 17);
			this.checkBox18.TabIndex = 10;
			this.checkBox18.Text = "L3";
			this.checkBox18.UseVisualStyleBackColor = true;
			// 
			// checkBox19
			// 
			this.checkBox19.AutoSize = true;
			this.checkBox19.Checked = true;
			this.checkBox19.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox19.Location = new System.Drawing.Point(61, 12);
			this.checkBox19.Name = "checkBox19";
			this.checkBox19.Size = new System.Drawing.Size(37, 17);
			this.checkBox19.TabIndex = 9;
			this.checkBox19.Text = "L2";
			this.checkBox19.UseVisualStyleBackColor = true;
			// 
			// checkBox35
			// 
			this.checkBox35.AutoSize = true;
			this.checkBox35.Checked = true;
			this.checkBox35.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox35.Location = new System.Drawing.Point(16, 12);
			this.checkBox35.Name = "checkBox35";
			this.checkBox35.Size = new System.Drawing.Size(37, 17);
			this.checkBox35.TabIndex = 8;
			this.checkBox35.Text = "L1";
			this.checkBox35.UseVisualStyleBackColor = true;
			// 
			// tabVfArea1_CPF
			// 
			this.tabVfArea1_CPF.Controls.Add(this.radioButton20);
			this.tabVfArea1_CPF.Controls.Add(this.radioButton21);
			this.tabVfArea1_CPF.Controls.Add(this.radioButton22);
			this.tabVfArea1_CPF.Location = new System.Drawing.Point(4, 22);
			this.tabVfArea1_CPF.Name = "tabVfArea1_CPF";
			this.tabVfArea1_CPF.Size = new System.Drawing.Size(173, 228);
			this.tabVfArea1_CPF.TabIndex = 5;
			this.tabVfArea1_CPF.Text = "tabPage6";
			this.tabVfArea1_CPF.UseVisualStyleBackColor = true;
			// 
			// radioButton20
			// 
			this.radioButton20.AutoSize = true;
			this.radioButton20.Checked = true;
			this.radioButton20.Location = new System.Drawing.Point(16, 12);
			this.radioButton20.Name = "radioButton20";
			this.radioButton20.Size = new System.Drawing.Size(36, 17);
			this.radioButton20.TabIndex = 6;
			this.radioButton20.TabStop = true;
			this.radioButton20.Text = "L1";
			this.radioButton20.UseVisualStyleBackColor = true;
			// 
			// radioButton21
			// 
			this.radioButton21.AutoSize = true;
			this.radioButton21.Location = new System.Drawing.Point(61, 12);
			this.radioButton21.Name = "radioButton21";
			this.radioButton21.Size = new System.Drawing.Size(36, 17);
			this.radioButton21.TabIndex = 7;
			this.radioButton21.Text = "L2";
			this.radioButton21.UseVisualStyleBackColor = true;
			// 
			// radioButton22
			// 
			this.radioButton22.AutoSize = true;
			this.radioButton22.Location = new System.Drawing.Point(106, 12);
			this.radioButton22.Name = "radioButton22";
			this.radioButton22.Size = new System.Drawing.Size(36, 17);
			this.radioButton22.TabIndex = 8;
			this.radioButton22.Text = "L3";
			this.radioButton22.UseVisualStyleBackColor = true;
			// 
			// tabVfArea1_dc
			// 
			this.tabVfArea1_dc.Controls.Add(this.comboBox21);
			this.tabVfArea1_dc.Controls.Add(this.label22);
			this.tabVfArea1_dc.Controls.Add(this.comboBox23);
			this.tabVfArea1_dc.Controls.Add(this.label24);
			this.tabVfArea1_dc.Controls.Add(this.radioButton25);
			this.tabVfArea1_dc.Controls.Add(this.radioButton26);
			this.tabVfArea1_dc.Controls.Add(this.radioButton27);
			this.tabVfArea1_dc.Location = new System.Drawing.Point(4, 22);
			this.tabVfArea1_dc.Name = "tabVfArea1_dc";
			this.tabVfArea1_dc.Size = new System.Drawing.Size(173, 228);
			this.tabVfArea1_dc.TabIndex = 6;
			this.tabVfArea1_dc.Text = "tabPage7";
			this.tabVfArea1_dc.UseVisualStyleBackColor = true;
			// 
			// comboBox21
			// 
			this.comboBox21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox21.FormattingEnabled = true;
			this.comboBox21.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/5"});
			this.comboBox21.Location = new System.Drawing.Point(100, 72);
			this.comboBox21.Name = "comboBox21";
			this.comboBox21.Size = new System.Drawing.Size(56, 21);
			this.comboBox21.TabIndex = 17;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(12, 76);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(83, 13);
			this.label22.TabIndex = 16;
			this.label22.Text = "Horizontal Scale";
			// 
			// comboBox23
			// 
			this.comboBox23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox23.FormattingEnabled = true;
			this.comboBox23.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
			this.comboBox23.Location = new System.Drawing.Point(100, 45);
			this.comboBox23.Name = "comboBox23";
			this.comboBox23.Size = new System.Drawing.Size(56, 21);
			this.comboBox23.TabIndex = 13;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(12, 49);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(71, 13);
			this.label24.TabIndex = 12;
			this.label24.Text = "Voltage Scale";
			// 
			// radioButton25
			// 
			this.radioButton25.AutoSize = true;
			this.radioButton25.Checked = true;
			this.radioButton25.Location = new System.Drawing.Point(16, 12);
			this.radioButton25.Name = "radioButton25";
			this.radioButton25.Size = new System.Drawing.Size(36, 17);
			this.radioButton25.TabIndex = 9;
			this.radioButton25.TabStop = true;
			this.radioButton25.Text = "L1";
			this.radioButton25.UseVisualStyleBackColor = true;
			// 
			// radioButton26
			// 
			this.radioButton26.AutoSize = true;
			this.radioButton26.Location = new System.Drawing.Point(61, 12);
			this.radioButton26.Name = "radioButton26";
			this.radioButton26.Size = new System.Drawing.Size(36, 17);
			this.radioButton26.TabIndex = 10;
			this.radioButton26.Text = "L2";
			this.radioButton26.UseVisualStyleBackColor = true;
			// 
			// radioButton27
			// 
			this.radioButton27.AutoSize = true;
			this.radioButton27.Location = new System.Drawing.Point(106, 12);
			this.radioButton27.Name = "radioButton27";
			this.radioButton27.Size = new System.Drawing.Size(36, 17);
			this.radioButton27.TabIndex = 11;
			this.radioButton27.Text = "L3";
			this.radioButton27.UseVisualStyleBackColor = true;
			// 
			// tabVfArea1_dmax
			// 
			this.tabVfArea1_dmax.Controls.Add(this.comboBox22);
			this.tabVfArea1_dmax.Controls.Add(this.label23);
			this.tabVfArea1_dmax.Controls.Add(this.comboBox24);
			this.tabVfArea1_dmax.Controls.Add(this.label25);
			this.tabVfArea1_dmax.Controls.Add(this.radioButton28);
			this.tabVfArea1_dmax.Controls.Add(this.radioButton29);
			this.tabVfArea1_dmax.Controls.Add(this.radioButton30);
			this.tabVfArea1_dmax.Location = new System.Drawing.Point(4, 22);
			this.tabVfArea1_dmax.Name = "tabVfArea1_dmax";
			this.tabVfArea1_dmax.Size = new System.Drawing.Size(173, 228);
			this.tabVfArea1_dmax.TabIndex = 7;
			this.tabVfArea1_dmax.Text = "tabPage8";
			this.tabVfArea1_dmax.UseVisualStyleBackColor = true;
			// 
			// comboBox22
			// 
			this.comboBox22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox22.FormattingEnabled = true;
			this.comboBox22.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/5"});
			this.comboBox22.Location = new System.Drawing.Point(100, 72);
			this.comboBox22.Name = "comboBox22";
			this.comboBox22.Size = new System.Drawing.Size(56, 21);
			this.comboBox22.TabIndex = 24;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(12, 76);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(83, 13);
			this.label23.TabIndex = 23;
			this.label23.Text = "Horizontal Scale";
			// 
			// comboBox24
			// 
			this.comboBox24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox24.FormattingEnabled = true;
			this.comboBox24.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
			this.comboBox24.Location = new System.Drawing.Point(100, 45);
			this.comboBox24.Name = "comboBox24";
			this.comboBox24.Size = new System.Drawing.Size(56, 21);
			this.comboBox24.TabIndex = 22;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(12, 49);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(71, 13);
			this.label25.TabIndex = 21;
			this.label25.Text = "Voltage Scale";
			// 
			// radioButton28
			// 
			this.radioButton28.AutoSize = true;
			this.radioButton28.Checked = true;
			this.radioButton28.Location = new System.Drawing.Point(16, 12);
			this.radioButton28.Name = "radioButton28";
			this.radioButton28.Size = new System.Drawing.Size(36, 17);
			this.radioButton28.TabIndex = 18;
			this.radioButton28.TabStop = true;
			this.radioButton28.Text = "L1";
			this.radioButton28.UseVisualStyleBackColor = true;
			// 
			// radioButton29
			// 
			this.radioButton29.AutoSize = true;
			this.radioButton29.Location = new System.Drawing.Point(61, 12);
			this.radioButton29.Name = "radioButton29";
			this.radioButton29.Size = new System.Drawing.Size(36, 17);
			this.radioButton29.TabIndex = 19;
			this.radioButton29.Text = "L2";
			this.radioButton29.UseVisualStyleBackColor = true;
			// 
			// radioButton30
			// 
			this.radioButton30.AutoSize = true;
			this.radioButton30.Location = new System.Drawing.Point(106, 12);
			this.radioButton30.Name = "radioButton30";
			this.radioButton30.Size = new System.Drawing.Size(36, 17);
			this.radioButton30.TabIndex = 20;
			this.radioButton30.Text = "L3";
			this.radioButton30.UseVisualStyleBackColor = true;
			// 
			// tabVfArea1_dt
			// 
			this.tabVfArea1_dt.Controls.Add(this.comboBox25);
			this.tabVfArea1_dt.Controls.Add(this.label26);
			this.tabVfArea1_dt.Controls.Add(this.comboBox26);
			this.tabVfArea1_dt.Controls.Add(this.label27);
			this.tabVfArea1_dt.Controls.Add(this.radioButton31);
			this.tabVfArea1_dt.Controls.Add(this.radioButton36);
			this.tabVfArea1_dt.Controls.Add(this.radioButton49);
			this.tabVfArea1_dt.Location = new System.Drawing.Point(4, 22);
			this.tabVfArea1_dt.Name = "tabVfArea1_dt";
			this.tabVfArea1_dt.Size = new System.Drawing.Size(173, 228);
			this.tabVfArea1_dt.TabIndex = 8;
			this.tabVfArea1_dt.Text = "tabPage9";
			this.tabVfArea1_dt.UseVisualStyleBackColor = true;
			// 
			// comboBox25
			// 
			this.comboBox25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox25.FormattingEnabled = true;
			this.comboBox25.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/5"});
			this.comboBox25.Location = new System.Drawing.Point(100, 72);
			this.comboBox25.Name = "comboBox25";
			this.comboBox25.Size = new System.Drawing.Size(56, 21);
			this.comboBox25.TabIndex = 24;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(12, 76);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(83, 13);
			this.label26.TabIndex = 23;
			this.label26.Text = "Horizontal Scale";
			// 
			// comboBox26
			// 
			this.comboBox26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox26.FormattingEnabled = true;
			this.comboBox26.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
			this.comboBox26.Location = new System.Drawing.Point(100, 45);
			this.comboBox26.Name = "comboBox26";
			this.comboBox26.Size = new System.Drawing.Size(56, 21);
			this.comboBox26.TabIndex = 22;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(12, 49);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(71, 13);
			this.label27.TabIndex = 21;
			this.label27.Text = "Voltage Scale";
			// 
			// radioButton31
			// 
			this.radioButton31.AutoSize = true;
			this.radioButton31.Checked = true;
			this.radioButton31.Location = new System.Drawing.Point(16, 12);
			this.radioButton31.Name = "radioButton31";
			this.radioButton31.Size = new System.Drawing.Size(36, 17);
			this.radioButton31.TabIndex = 18;
			this.radioButton31.TabStop = true;
			this.radioButton31.Text = "L1";
			this.radioButton31.UseVisualStyleBackColor = true;
			// 
			// radioButton36
			// 
			this.radioButton36.AutoSize = true;
			this.radioButton36.Location = new System.Drawing.Point(61, 12);
			this.radioButton36.Name = "radioButton36";
			this.radioButton36.Size = new System.Drawing.Size(36, 17);
			this.radioButton36.TabIndex = 19;
			this.radioButton36.Text = "L2";
			this.radioButton36.UseVisualStyleBackColor = true;
			// 
			// radioButton49
			// 
			this.radioButton49.AutoSize = true;
			this.radioButton49.Location = new System.Drawing.Point(106, 12);
			this.radioButton49.Name = "radioButton49";
			this.radioButton49.Size = new System.Drawing.Size(36, 17);
			this.radioButton49.TabIndex = 20;
			this.radioButton49.Text = "L3";
			this.radioButton49.UseVisualStyleBackColor = true;
			// 
			// tabVfArea1_FlickList
			// 
			this.tabVfArea1_FlickList.Controls.Add(this.radioButton32);
			this.tabVfArea1_FlickList.Controls.Add(this.radioButton33);
			this.tabVfArea1_FlickList.Controls.Add(this.radioButton34);
			this.tabVfArea1_FlickList.Location = new System.Drawing.Point(4, 22);
			this.tabVfArea1_FlickList.Name = "tabVfArea1_FlickList";
			this.tabVfArea1_FlickList.Size = new System.Drawing.Size(173, 228);
			this.tabVfArea1_FlickList.TabIndex = 9;
			this.tabVfArea1_FlickList.Text = "tabPage10";
			this.tabVfArea1_FlickList.UseVisualStyleBackColor = true;
			// 
			// radioButton32
			// 
			this.radioButton32.AutoSize = true;
			this.radioButton32.Location = new System.Drawing.Point(106, 12);
			this.radioButton32.Name = "radioButton32";
			this.radioButton32.Size = new System.Drawing.Size(36, 17);
			this.radioButton32.TabIndex = 16;
			this.radioButton32.Text = "L3";
			this.radioButton32.UseVisualStyleBackColor = true;
			// 
			// radioButton33
			// 
			this.radioButton33.AutoSize = true;
			this.radioButton33.Location = new System.Drawing.Point(61, 12);
			this.radioButton33.Name = "radioButton33";
			this.radioButton33.Size = new System.Drawing.Size(36, 17);
			this.radioButton33.TabIndex = 15;
			this.radioButton33.Text = "L2";
			this.radioButton33.UseVisualStyleBackColor = true;
			// 
			// radioButton34
			// 
			this.radioButton34.AutoSize = true;
			this.radioButton34.Checked = true;
			this.radioButton34.Location = new System.Drawing.Point(16, 12);
			this.radioButton34.Name = "radioButton34";
			this.radioButton34.Size = new System.Drawing.Size(36, 17);
			this.radioButton34.TabIndex = 14;
			this.radioButton34.TabStop = true;
			this.radioButton34.Text = "L1";
			this.radioButton34.UseVisualStyleBackColor = true;
			// 
			// tabVfArea1_ResultList
			// 
			this.tabVfArea1_ResultList.Controls.Add(this.radioButton50);
			this.tabVfArea1_ResultList.Controls.Add(this.radioButton51);
			this.tabVfArea1_ResultList.Controls.Add(this.radioButton52);
			this.tabVfArea1_ResultList.Location = new System.Drawing.Point(4, 22);
			this.tabVfArea1_ResultList.Name = "tabVfArea1_ResultList";
			this.tabVfArea1_ResultList.Padding = new System.Windows.Forms.Padding(3);
			this.tabVfArea1_ResultList.Size = new System.Drawing.Size(173, 228);
			this.tabVfArea1_ResultList.TabIndex = 10;
			this.tabVfArea1_ResultList.Text = "tabPage11";
			this.tabVfArea1_ResultList.UseVisualStyleBackColor = true;
			// 
			// radioButton50
			// 
			this.radioButton50.AutoSize = true;
			this.radioButton50.Location = new System.Drawing.Point(106, 12);
			this.radioButton50.Name = "radioButton50";
			this.radioButton50.Size = new System.Drawing.Size(36, 17);
			this.radioButton50.TabIndex = 19;
			this.radioButton50.Text = "L3";
			this.radioButton50.UseVisualStyleBackColor = true;
			// 
			// radioButton51
			// 
			this.radioButton51.AutoSize = true;
			this.radioButton51.Location = new System.Drawing.Point(61, 12);
			this.radioButton51.Name = "radioButton51";
			this.radioButton51.Size = new System.Drawing.Size(36, 17);
			this.radioButton51.TabIndex = 18;
			this.radioButton51.Text = "L2";
			this.radioButton51.UseVisualStyleBackColor = true;
			// 
			// radioButton52
			// 
			this.radioButton52.AutoSize = true;
			this.radioButton52.Checked = true;
			this.radioButton52.Location = new System.Drawing.Point(16, 12);
			this.radioButton52.Name = "radioButton52";
			this.radioButton52.Size = new System.Drawing.Size(36, 17);
			this.radioButton52.TabIndex = 17;
			this.radioButton52.TabStop = true;
			this.radioButton52.Text = "L1";
			this.radioButton52.UseVisualStyleBackColor = true;
			// 
			// panelVfArea1SelectRadioBase
			// 
			this.panelVfArea1SelectRadioBase.Controls.Add(this.groupBox2);
			this.panelVfArea1SelectRadioBase.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelVfArea1SelectRadioBase.Location = new System.Drawing.Point(5, 5);
			this.panelVfArea1SelectRadioBase.Name = "panelVfArea1SelectRadioBase";
			this.panelVfArea1SelectRadioBase.Padding = new System.Windows.Forms.Padding(5);
			this.panelVfArea1SelectRadioBase.Size = new System.Drawing.Size(149, 254);
			this.panelVfArea1SelectRadioBase.TabIndex = 2;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.radioVfArea1_dt);
			this.groupBox2.Controls.Add(this.radioVfArea1_dmax);
			this.groupBox2.Controls.Add(this.radioVfArea1_ResultList);
			this.groupBox2.Controls.Add(this.radioVfArea1_FlickList);
			this.groupBox2.Controls.Add(this.radioVfArea1_VoltTrend);
			this.groupBox2.Controls.Add(this.radioVfArea1_MeasList);
			this.groupBox2.Controls.Add(this.radioVfArea1_dc);
			this.groupBox2.Controls.Add(this.radioVfArea1_CPF);
			this.groupBox2.Controls.Add(this.radioVfArea1_St);
			this.groupBox2.Controls.Add(this.radioVfArea1_Vrms);
			this.groupBox2.Controls.Add(this.radioVfArea1_VI);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox2.Location = new System.Drawing.Point(5, 5);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(139, 245);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Select Display";
			// 
			// radioVfArea1_dt
			// 
			this.radioVfArea1_dt.AutoSize = true;
			this.radioVfArea1_dt.Location = new System.Drawing.Point(10, 178);
			this.radioVfArea1_dt.Name = "radioVfArea1_dt";
			this.radioVfArea1_dt.Size = new System.Drawing.Size(131, 17);
			this.radioVfArea1_dt.TabIndex = 11;
			this.radioVfArea1_dt.Text = "d(t)>3.3% Waveform";
			this.radioVfArea1_dt.UseVisualStyleBackColor = true;
			this.radioVfArea1_dt.CheckedChanged += new System.EventHandler(this.radioVfArea1_CheckedChanged);
			// 
			// radioVfArea1_dmax
			// 
			this.radioVfArea1_dmax.AutoSize = true;
			this.radioVfArea1_dmax.Location = new System.Drawing.Point(10, 158);
			this.radioVfArea1_dmax.Name = "radioVfArea1_dmax";
			this.radioVfArea1_dmax.Size = new System.Drawing.Size(104, 17);
			this.radioVfArea1_dmax.TabIndex = 10;
			this.radioVfArea1_dmax.Text = "dmax Waveform";
			this.radioVfArea1_dmax.UseVisualStyleBackColor = true;
			this.radioVfArea1_dmax.CheckedChanged += new System.EventHandler(this.radioVfArea1_CheckedChanged);
			// 
			// radioVfArea1_ResultList
			// 
			this.radioVfArea1_ResultList.AutoSize = true;
			this.radioVfArea1_ResultList.Location = new System.Drawing.Point(10, 218);
			this.radioVfArea1_ResultList.Name = "radioVfArea1_ResultList";
			this.radioVfArea1_ResultList.Size = new System.Drawing.Size(74, 17);
			this.radioVfArea1_ResultList.TabIndex = 9;
			this.radioVfArea1_ResultList.Text = "Result List";
			this.radioVfArea1_ResultList.UseVisualStyleBackColor = true;
			this.radioVfArea1_ResultList.CheckedChanged += new System.EventHandler(this.radioVfArea1_CheckedChanged);
			// 
			// radioVfArea1_FlickList
			// 
			this.radioVfArea1_FlickList.AutoSize = true;
			this.radioVfArea1_FlickList.Location = new System.Drawing.Point(10, 198);
			this.radioVfArea1_FlickList.Name = "radioVfArea1_FlickList";
			this.radioVfArea1_FlickList.Size = new System.Drawing.Size(74, 17);
			this.radioVfArea1_FlickList.TabIndex = 7;
			this.radioVfArea1_FlickList.Text = "Flicker List";
			this.radioVfArea1_FlickList.UseVisualStyleBackColor = true;
			this.radioVfArea1_FlickList.CheckedChanged += new System.EventHandler(this.radioVfArea1_CheckedChanged);
			// 
			// radioVfArea1_VoltTrend
			// 
			this.radioVfArea1_VoltTrend.AutoSize = true;
			this.radioVfArea1_VoltTrend.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.radioVfArea1_VoltTrend.Location = new System.Drawing.Point(10, 78);
			this.radioVfArea1_VoltTrend.Name = "radioVfArea1_VoltTrend";
			this.radioVfArea1_VoltTrend.Size = new System.Drawing.Size(92, 17);
			this.radioVfArea1_VoltTrend.TabIndex = 6;
			this.radioVfArea1_VoltTrend.Text = "Voltage Trend";
			this.radioVfArea1_VoltTrend.UseVisualStyleBackColor = true;
			this.radioVfArea1_VoltTrend.CheckedChanged += new System.EventHandler(this.radioVfArea1_CheckedChanged);
			// 
			// radioVfArea1_MeasList
			// 
			this.radioVfArea1_MeasList.AutoSize = true;
			this.radioVfArea1_MeasList.Location = new System.Drawing.Point(10, 58);
			this.radioVfArea1_MeasList.Name = "radioVfArea1_MeasList";
			this.radioVfArea1_MeasList.Size = new System.Drawing.Size(109, 17);
			this.radioVfArea1_MeasList.TabIndex = 5;
			this.radioVfArea1_MeasList.Text = "Measurement List";
			this.radioVfArea1_MeasList.UseVisualStyleBackColor = true;
			this.radioVfArea1_MeasList.CheckedChanged += new System.EventHandler(this.radioVfArea1_CheckedChanged);
			// 
			// radioVfArea1_dc
			// 
			this.radioVfArea1_dc.AutoSize = true;
			this.radioVfArea1_dc.Location = new System.Drawing.Point(10, 138);
			this.radioVfArea1_dc.Name = "radioVfArea1_dc";
			this.radioVfArea1_dc.Size = new System.Drawing.Size(89, 17);
			this.radioVfArea1_dc.TabIndex = 4;
			this.radioVfArea1_dc.Text = "dc Waveform";
			this.radioVfArea1_dc.UseVisualStyleBackColor = true;
			this.radioVfArea1_dc.CheckedChanged += new System.EventHandler(this.radioVfArea1_CheckedChanged);
			// 
			// radioVfArea1_CPF
			// 
			this.radioVfArea1_CPF.AutoSize = true;
			this.radioVfArea1_CPF.Location = new System.Drawing.Point(10, 118);
			this.radioVfArea1_CPF.Name = "radioVfArea1_CPF";
			this.radioVfArea1_CPF.Size = new System.Drawing.Size(97, 17);
			this.radioVfArea1_CPF.TabIndex = 3;
			this.radioVfArea1_CPF.Text = "CPF Waveform";
			this.radioVfArea1_CPF.UseVisualStyleBackColor = true;
			this.radioVfArea1_CPF.CheckedChanged += new System.EventHandler(this.radioVfArea1_CheckedChanged);
			// 
			// radioVfArea1_St
			// 
			this.radioVfArea1_St.AutoSize = true;
			this.radioVfArea1_St.Location = new System.Drawing.Point(10, 98);
			this.radioVfArea1_St.Name = "radioVfArea1_St";
			this.radioVfArea1_St.Size = new System.Drawing.Size(88, 17);
			this.radioVfArea1_St.TabIndex = 2;
			this.radioVfArea1_St.Text = "St Waveform";
			this.radioVfArea1_St.UseVisualStyleBackColor = true;
		}
    }
}
