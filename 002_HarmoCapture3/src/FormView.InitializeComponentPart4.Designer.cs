using System;
using System.Drawing;
using System.Windows.Forms;

namespace HarmoCapture3
{
	public partial class FormView : System.Windows.Forms.Form
    {
        /// <summary>
        /// Tab pages are added in the same order as the Select Display radio buttons.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();

            this.label37.Size = new System.Drawing.Size(83, 13);
            this.label37.TabIndex = 16;
            this.label37.Text = "Horizontal Scale";
            // 
            // comboBox37
            // 
            this.comboBox37.FormattingEnabled = true;
            this.comboBox37.Location = new System.Drawing.Point(100, 72);
            this.comboBox37.Name = "comboBox37";
            this.comboBox37.Size = new System.Drawing.Size(56, 21);
            this.comboBox37.TabIndex = 15;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(12, 74);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(72, 13);
            this.label38.TabIndex = 14;
            this.label38.Text = "Current Scale";
            // 
            // comboBox38
            // 
            this.comboBox38.FormattingEnabled = true;
            this.comboBox38.Location = new System.Drawing.Point(100, 45);
            this.comboBox38.Name = "comboBox38";
            this.comboBox38.Size = new System.Drawing.Size(56, 21);
            this.comboBox38.TabIndex = 13;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(12, 49);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(71, 13);
            this.label39.TabIndex = 12;
            this.label39.Text = "Voltage Scale";
            // 
            // checkBox38
            // 
            this.checkBox38.AutoSize = true;

            this.checkBox38.Location = new System.Drawing.Point(106, 12);
            this.checkBox38.Name = "checkBox38";
            this.checkBox38.Size = new System.Drawing.Size(37, 17);
            this.checkBox38.TabIndex = 11;
            this.checkBox38.Text = "L3";
            this.checkBox38.UseVisualStyleBackColor = true;
            // 
            // checkBox39
            // 
            this.checkBox39.AutoSize = true;

            this.checkBox39.Location = new System.Drawing.Point(61, 12);
            this.checkBox39.Name = "checkBox39";
            this.checkBox39.Size = new System.Drawing.Size(37, 17);
            this.checkBox39.TabIndex = 10;
            this.checkBox39.Text = "L2";
            this.checkBox39.UseVisualStyleBackColor = true;
            // 
            // checkBox40
            // 
            this.checkBox40.AutoSize = true;

            this.checkBox40.Location = new System.Drawing.Point(16, 12);
            this.checkBox40.Name = "checkBox40";
            this.checkBox40.Size = new System.Drawing.Size(37, 17);
            this.checkBox40.TabIndex = 9;
            this.checkBox40.Text = "L1";
            this.checkBox40.UseVisualStyleBackColor = true;
            // 
            // tabHaArea2_HarmTrend
            // 
            this.tabHaArea2_HarmTrend.Controls.Add(this.comboBox39);
            this.tabHaArea2_HarmTrend.Controls.Add(this.label40);
            this.tabHaArea2_HarmTrend.Controls.Add(this.comboBox40);
            this.tabHaArea2_HarmTrend.Controls.Add(this.label41);
            this.tabHaArea2_HarmTrend.Controls.Add(this.comboBox41);
            this.tabHaArea2_HarmTrend.Controls.Add(this.label42);
            this.tabHaArea2_HarmTrend.Controls.Add(this.checkBox41);
            this.tabHaArea2_HarmTrend.Controls.Add(this.checkBox42);
            this.tabHaArea2_HarmTrend.Controls.Add(this.checkBox43);
            this.tabHaArea2_HarmTrend.Location = new System.Drawing.Point(4, 22);
            this.tabHaArea2_HarmTrend.Name = "tabHaArea2_HarmTrend";
            this.tabHaArea2_HarmTrend.Size = new System.Drawing.Size(173, 228);
            this.tabHaArea2_HarmTrend.TabIndex = 8;
            this.tabHaArea2_HarmTrend.Text = "tabPage9";
            this.tabHaArea2_HarmTrend.UseVisualStyleBackColor = true;
            // 
            // comboBox39
            // 
            this.comboBox39.FormattingEnabled = true;
            this.comboBox39.Location = new System.Drawing.Point(100, 131);
            this.comboBox39.Name = "comboBox39";
            this.comboBox39.Size = new System.Drawing.Size(56, 21);
            this.comboBox39.TabIndex = 17;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(12, 135);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(83, 13);
            this.label40.TabIndex = 16;
            this.label40.Text = "Horizontal Scale";
            // 
            // comboBox40
            // 
            this.comboBox40.FormattingEnabled = true;
            this.comboBox40.Location = new System.Drawing.Point(100, 72);
            this.comboBox40.Name = "comboBox40";
            this.comboBox40.Size = new System.Drawing.Size(56, 21);
            this.comboBox40.TabIndex = 15;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(12, 76);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(72, 13);
            this.label41.TabIndex = 14;
            this.label41.Text = "Current Scale";
            // 
            // comboBox41
            // 
            this.comboBox41.FormattingEnabled = true;
            this.comboBox41.Location = new System.Drawing.Point(100, 45);
            this.comboBox41.Name = "comboBox41";
            this.comboBox41.Size = new System.Drawing.Size(56, 21);
            this.comboBox41.TabIndex = 13;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(12, 49);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(71, 13);
            this.label42.TabIndex = 12;
            this.label42.Text = "Voltage Scale";
            // 
            // checkBox41
            // 
            this.checkBox41.AutoSize = true;
            this.checkBox41.Location = new System.Drawing.Point(106, 12);
            this.checkBox41.Name = "checkBox41";
            this.checkBox41.Size = new System.Drawing.Size(37, 17);
            this.checkBox41.TabIndex = 11;
            this.checkBox41.Text = "L3";
            this.checkBox41.UseVisualStyleBackColor = true;
            // 
            // checkBox42
            // 
            this.checkBox42.AutoSize = true;
            this.checkBox42.Location = new System.Drawing.Point(61, 12);
            this.checkBox42.Name = "checkBox42";
            this.checkBox42.Size = new System.Drawing.Size(37, 17);
            this.checkBox42.TabIndex = 10;
            this.checkBox42.Text = "L2";
            this.checkBox42.UseVisualStyleBackColor = true;
            // 
            // checkBox43
            // 
            this.checkBox43.AutoSize = true;
            this.checkBox43.Location = new System.Drawing.Point(16, 12);
            this.checkBox43.Name = "checkBox43";
            this.checkBox43.Size = new System.Drawing.Size(37, 17);
            this.checkBox43.TabIndex = 9;
            this.checkBox43.Text = "L1";
            this.checkBox43.UseVisualStyleBackColor = true;
            // 
            // tabHaArea2_ResultList
            // 
            this.tabHaArea2_ResultList.Controls.Add(this.numericUpDown2);
            this.tabHaArea2_ResultList.Controls.Add(this.label43);
            this.tabHaArea2_ResultList.Controls.Add(this.radioButton54);
            this.tabHaArea2_ResultList.Controls.Add(this.radioButton55);
            this.tabHaArea2_ResultList.Controls.Add(this.radioButton56);
            this.tabHaArea2_ResultList.Location = new System.Drawing.Point(4, 22);
            this.tabHaArea2_ResultList.Name = "tabHaArea2_ResultList";
            this.tabHaArea2_ResultList.Size = new System.Drawing.Size(173, 228);
            this.tabHaArea2_ResultList.TabIndex = 9;
            this.tabHaArea2_ResultList.Text = "tabPage10";
            this.tabHaArea2_ResultList.UseVisualStyleBackColor = true;
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(100, 58);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(56, 21);
            this.numericUpDown2.TabIndex = 18;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(12, 62);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(63, 13);
            this.label43.TabIndex = 17;
            this.label43.Text = "Data Frame";
            // 
            // radioButton54
            // 
            this.radioButton54.AutoSize = true;
            this.radioButton54.Location = new System.Drawing.Point(106, 12);
            this.radioButton54.Name = "radioButton54";
            this.radioButton54.Size = new System.Drawing.Size(36, 17);
            this.radioButton54.TabIndex = 16;
            this.radioButton54.TabStop = true;
            this.radioButton54.Text = "L3";
            this.radioButton54.UseVisualStyleBackColor = true;
            // 
            // radioButton55
            // 
            this.radioButton55.AutoSize = true;
            this.radioButton55.Location = new System.Drawing.Point(61, 12);
            this.radioButton55.Name = "radioButton55";
            this.radioButton55.Size = new System.Drawing.Size(36, 17);
            this.radioButton55.TabIndex = 15;
            this.radioButton55.TabStop = true;
            this.radioButton55.Text = "L2";
            this.radioButton55.UseVisualStyleBackColor = true;
            // 
            // radioButton56
            // 
            this.radioButton56.AutoSize = true;
            this.radioButton56.Location = new System.Drawing.Point(16, 12);
            this.radioButton56.Name = "radioButton56";
            this.radioButton56.Size = new System.Drawing.Size(36, 17);
            this.radioButton56.TabIndex = 14;
            this.radioButton56.TabStop = true;
            this.radioButton56.Text = "L1";
            this.radioButton56.UseVisualStyleBackColor = true;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.groupBox3);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel15.Location = new System.Drawing.Point(5, 5);
            this.panel15.Name = "panel15";
            this.panel15.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel15.Size = new System.Drawing.Size(149, 254);
            this.panel15.TabIndex = 2;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioHaArea2_ResultList);
            this.groupBox3.Controls.Add(this.radioHaArea2_HarmTrend);
            this.groupBox3.Controls.Add(this.radioHaArea2_CurrTrend);
            this.groupBox3.Controls.Add(this.radioHaArea2_HarmList);
            this.groupBox3.Controls.Add(this.radioHaArea2_MeasList);
            this.groupBox3.Controls.Add(this.radioHaArea2_Vector);
            this.groupBox3.Controls.Add(this.radioHaArea2_Meter);
            this.groupBox3.Controls.Add(this.radioHaArea2_3D);
            this.groupBox3.Controls.Add(this.radioHaArea2_2D);
            this.groupBox3.Controls.Add(this.radioHaArea2_VI);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(5, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(139, 245);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Select Display";
            // 
            // radioHaArea2_ResultList
            // 
            this.radioHaArea2_ResultList.AutoSize = true;
            this.radioHaArea2_ResultList.Location = new System.Drawing.Point(9, 218);
            this.radioHaArea2_ResultList.Name = "radioHaArea2_ResultList";
            this.radioHaArea2_ResultList.Size = new System.Drawing.Size(74, 17);
            this.radioHaArea2_ResultList.TabIndex = 9;
            this.radioHaArea2_ResultList.Text = "Result List";
            this.radioHaArea2_ResultList.UseVisualStyleBackColor = true;
            this.radioHaArea2_ResultList.CheckedChanged += new System.EventHandler(this.radioHaArea2_CheckedChanged);
            // 
            // radioHaArea2_HarmTrend
            // 
            this.radioHaArea2_HarmTrend.AutoSize = true;
            this.radioHaArea2_HarmTrend.Location = new System.Drawing.Point(9, 196);
            this.radioHaArea2_HarmTrend.Name = "radioHaArea2_HarmTrend";
            this.radioHaArea2_HarmTrend.Size = new System.Drawing.Size(105, 17);
            this.radioHaArea2_HarmTrend.TabIndex = 8;
            this.radioHaArea2_HarmTrend.Text = "Harmonics Trend";
            this.radioHaArea2_HarmTrend.UseVisualStyleBackColor = true;
            this.radioHaArea2_HarmTrend.CheckedChanged += new System.EventHandler(this.radioHaArea2_CheckedChanged);
            // 
            // radioHaArea2_CurrTrend
            // 
            this.radioHaArea2_CurrTrend.AutoSize = true;
            this.radioHaArea2_CurrTrend.Location = new System.Drawing.Point(9, 174);
            this.radioHaArea2_CurrTrend.Name = "radioHaArea2_CurrTrend";
            this.radioHaArea2_CurrTrend.Size = new System.Drawing.Size(93, 17);
            this.radioHaArea2_CurrTrend.TabIndex = 7;
            this.radioHaArea2_CurrTrend.Text = "Current Trend";
            this.radioHaArea2_CurrTrend.UseVisualStyleBackColor = true;
            this.radioHaArea2_CurrTrend.CheckedChanged += new System.EventHandler(this.radioHaArea2_CheckedChanged);
            // 
            // radioHaArea2_HarmList
            // 
            this.radioHaArea2_HarmList.AutoSize = true;
            this.radioHaArea2_HarmList.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioHaArea2_HarmList.Location = new System.Drawing.Point(9, 152);
            this.radioHaArea2_HarmList.Name = "radioHaArea2_HarmList";
            this.radioHaArea2_HarmList.Size = new System.Drawing.Size(93, 17);
            this.radioHaArea2_HarmList.TabIndex = 6;
            this.radioHaArea2_HarmList.Text = "Harmonics List";
            this.radioHaArea2_HarmList.UseVisualStyleBackColor = true;
            this.radioHaArea2_HarmList.CheckedChanged += new System.EventHandler(this.radioHaArea2_CheckedChanged);
            // 
            // radioHaArea2_MeasList
            // 
            this.radioHaArea2_MeasList.AutoSize = true;
            this.radioHaArea2_MeasList.Location = new System.Drawing.Point(9, 130);
            this.radioHaArea2_MeasList.Name = "radioHaArea2_MeasList";
            this.radioHaArea2_MeasList.Size = new System.Drawing.Size(41, 17);
            this.radioHaArea2_MeasList.TabIndex = 5;
            this.radioHaArea2_MeasList.Text = "List";
            this.radioHaArea2_MeasList.UseVisualStyleBackColor = true;
            this.radioHaArea2_MeasList.CheckedChanged += new System.EventHandler(this.radioHaArea2_CheckedChanged);
            // 
            // radioHaArea2_Vector
            // 
            this.radioHaArea2_Vector.AutoSize = true;
            this.radioHaArea2_Vector.Location = new System.Drawing.Point(9, 108);
            this.radioHaArea2_Vector.Name = "radioHaArea2_Vector";
            this.radioHaArea2_Vector.Size = new System.Drawing.Size(56, 17);
            this.radioHaArea2_Vector.TabIndex = 4;
            this.radioHaArea2_Vector.Text = "Vector";
            this.radioHaArea2_Vector.UseVisualStyleBackColor = true;
            this.radioHaArea2_Vector.CheckedChanged += new System.EventHandler(this.radioHaArea2_CheckedChanged);
            // 
            // radioHaArea2_Meter
            // 
            this.radioHaArea2_Meter.AutoSize = true;
            this.radioHaArea2_Meter.Location = new System.Drawing.Point(9, 86);
            this.radioHaArea2_Meter.Name = "radioHaArea2_Meter";
            this.radioHaArea2_Meter.Size = new System.Drawing.Size(53, 17);
            this.radioHaArea2_Meter.TabIndex = 3;
            this.radioHaArea2_Meter.Text = "Meter";
            this.radioHaArea2_Meter.UseVisualStyleBackColor = true;
            this.radioHaArea2_Meter.CheckedChanged += new System.EventHandler(this.radioHaArea2_CheckedChanged);
            // 
            // radioHaArea2_3D
            // 
            this.radioHaArea2_3D.AutoSize = true;
            this.radioHaArea2_3D.Location = new System.Drawing.Point(9, 64);
            this.radioHaArea2_3D.Name = "radioHaArea2_3D";
            this.radioHaArea2_3D.Size = new System.Drawing.Size(90, 17);
            this.radioHaArea2_3D.TabIndex = 2;
            this.radioHaArea2_3D.Text = "3D Harmonics";
            this.radioHaArea2_3D.UseVisualStyleBackColor = true;
            this.radioHaArea2_3D.CheckedChanged += new System.EventHandler(this.radioHaArea2_CheckedChanged);
            // 
            // radioHaArea2_2D
            // 
            this.radioHaArea2_2D.AutoSize = true;
            this.radioHaArea2_2D.Location = new System.Drawing.Point(9, 42);
            this.radioHaArea2_2D.Name = "radioHaArea2_2D";
            this.radioHaArea2_2D.Size = new System.Drawing.Size(90, 17);
            this.radioHaArea2_2D.TabIndex = 1;
            this.radioHaArea2_2D.Text = "2D Harmonics";
            this.radioHaArea2_2D.UseVisualStyleBackColor = true;
            this.radioHaArea2_2D.CheckedChanged += new System.EventHandler(this.radioHaArea2_CheckedChanged);
            // 
            // radioHaArea2_VI
            // 
            this.radioHaArea2_VI.AutoSize = true;
            this.radioHaArea2_VI.Checked = true;
            this.radioHaArea2_VI.Location = new System.Drawing.Point(9, 20);
            this.radioHaArea2_VI.Name = "radioHaArea2_VI";
            this.radioHaArea2_VI.Size = new System.Drawing.Size(92, 17);
            this.radioHaArea2_VI.TabIndex = 0;
            this.radioHaArea2_VI.TabStop = true;
            this.radioHaArea2_VI.Text = "V/I Waveform";
            this.radioHaArea2_VI.UseVisualStyleBackColor = true;
            this.radioHaArea2_VI.CheckedChanged += new System.EventHandler(this.radioHaArea2_CheckedChanged);
            // 
            // panelHaArea1Base
            // 
            this.panelHaArea1Base.AutoScroll = true;
            this.panelHaArea1Base.AutoScrollMinSize = new System.Drawing.Size(0, 256);
            this.panelHaArea1Base.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.panelHaArea1Base.Controls.Add(this.panelArea1TabBase);
            this.panelHaArea1Base.Controls.Add(this.panelHaArea1SelectRadioBase);



            this.panelHaArea1Base.Location = new System.Drawing.Point(7, 8);
            this.panelHaArea1Base.Name = "panelHaArea1Base";
            this.panelHaArea1Base.Padding = new System.Windows.Forms.Padding(5);
            this.panelHaArea1Base.Size = new System.Drawing.Size(344, 268);
            this.panelHaArea1Base.TabIndex = 5;
            this.panelHaArea1Base.Resize += new System.EventHandler(this.panelHaArea1Base_Resize);
            // 
            // panelArea1TabBase
            // 
            this.panelArea1TabBase.Controls.Add(this.panelHaArea1TabHide);
            this.panelArea1TabBase.Controls.Add(this.tabContHaArea1);
            this.panelArea1TabBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelArea1TabBase.Location = new System.Drawing.Point(154, 5);
            this.panelArea1TabBase.Name = "panelArea1TabBase";
            this.panelArea1TabBase.Size = new System.Drawing.Size(181, 254);
            this.panelArea1TabBase.TabIndex = 3;
            // 
            // panelHaArea1TabHide
            // 
            this.panelHaArea1TabHide.BackColor = System.Drawing.SystemColors.Window;
            this.panelHaArea1TabHide.Location = new System.Drawing.Point(25, 17);
            this.panelHaArea1TabHide.Name = "panelHaArea1TabHide";
            this.panelHaArea1TabHide.Size = new System.Drawing.Size(131, 15);
            this.panelHaArea1TabHide.TabIndex = 6;
            // 
            // tabContHaArea1
            // 
            this.tabContHaArea1.Controls.Add(this.tabHaArea1_VI);
            this.tabContHaArea1.Controls.Add(this.tabHaArea1_2D);
            this.tabContHaArea1.Controls.Add(this.tabHaArea1_3D);
            this.tabContHaArea1.Controls.Add(this.tabHaArea1_Meter);
            this.tabContHaArea1.Controls.Add(this.tabHaArea1_Vector);
            this.tabContHaArea1.Controls.Add(this.tabHaArea1_MeasList);
            this.tabContHaArea1.Controls.Add(this.tabHaArea1_HarmList);
            this.tabContHaArea1.Controls.Add(this.tabHaArea1_CurrTrend);
            this.tabContHaArea1.Controls.Add(this.tabHaArea1_HarmTrend);
            this.tabContHaArea1.Controls.Add(this.tabHaArea1_ResultList);
            this.tabContHaArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabContHaArea1.Location = new System.Drawing.Point(0, 0);
            this.tabContHaArea1.Name = "tabContHaArea1";
            this.tabContHaArea1.SelectedIndex = 0;
            this.tabContHaArea1.Size = new System.Drawing.Size(181, 254);
            this.tabContHaArea1.TabIndex = 3;
            this.tabContHaArea1.TabStop = false;
            // 
            // tabHaArea1_VI
            // 
            this.tabHaArea1_VI.Controls.Add(this.comboBox3);
            this.tabHaArea1_VI.Controls.Add(this.label3);
            this.tabHaArea1_VI.Controls.Add(this.comboBox2);
            this.tabHaArea1_VI.Controls.Add(this.label2);
            this.tabHaArea1_VI.Controls.Add(this.comboBox1);
            this.tabHaArea1_VI.Controls.Add(this.label1);
            this.tabHaArea1_VI.Controls.Add(this.checkBox3);
            this.tabHaArea1_VI.Controls.Add(this.checkBox2);
            this.tabHaArea1_VI.Controls.Add(this.checkBox1);
            this.tabHaArea1_VI.Location = new System.Drawing.Point(4, 22);
            this.tabHaArea1_VI.Name = "tabHaArea1_VI";
            this.tabHaArea1_VI.Padding = new System.Windows.Forms.Padding(3);
            this.tabHaArea1_VI.Size = new System.Drawing.Size(173, 228);
            this.tabHaArea1_VI.TabIndex = 0;
            this.tabHaArea1_VI.Text = "tabPage1";
            this.tabHaArea1_VI.UseVisualStyleBackColor = true;
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/5"});
            this.comboBox3.Location = new System.Drawing.Point(100, 131);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(56, 21);
            this.comboBox3.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 135);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Horizontal Scale";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
            this.comboBox2.Location = new System.Drawing.Point(100, 72);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(56, 21);
            this.comboBox2.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Current Scale";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
            this.comboBox1.Location = new System.Drawing.Point(100, 45);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(56, 21);
            this.comboBox1.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Voltage Scale";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Checked = true;
            this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox3.Location = new System.Drawing.Point(106, 12);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(37, 17);
            this.checkBox3.TabIndex = 2;
            this.checkBox3.Text = "L3";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Location = new System.Drawing.Point(61, 12);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(37, 17);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "L2";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(16, 12);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(37, 17);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "L1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // tabHaArea1_2D
            // 
            this.tabHaArea1_2D.Controls.Add(this.comboHa1_2dCurrScale);
            this.tabHaArea1_2D.Controls.Add(this.label4);
            this.tabHaArea1_2D.Controls.Add(this.radioButton17);
            this.tabHaArea1_2D.Controls.Add(this.radioButton16);
            this.tabHaArea1_2D.Controls.Add(this.radioButton15);
            this.tabHaArea1_2D.Location = new System.Drawing.Point(4, 22);
            this.tabHaArea1_2D.Name = "tabHaArea1_2D";
            this.tabHaArea1_2D.Padding = new System.Windows.Forms.Padding(3);
            this.tabHaArea1_2D.Size = new System.Drawing.Size(173, 228);
            this.tabHaArea1_2D.TabIndex = 1;
            this.tabHaArea1_2D.Text = "tabPage2";
            this.tabHaArea1_2D.UseVisualStyleBackColor = true;
            // 
            // comboHa1_2dCurrScale
            // 
            this.comboHa1_2dCurrScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHa1_2dCurrScale.FormattingEnabled = true;
            this.comboHa1_2dCurrScale.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4",
            "log"});
            this.comboHa1_2dCurrScale.Location = new System.Drawing.Point(100, 58);
            this.comboHa1_2dCurrScale.Name = "comboHa1_2dCurrScale";
            this.comboHa1_2dCurrScale.Size = new System.Drawing.Size(56, 21);
            this.comboHa1_2dCurrScale.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Current Scale";
            // 
            // radioButton17
            // 
            this.radioButton17.AutoSize = true;
            this.radioButton17.Location = new System.Drawing.Point(106, 12);
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.Size = new System.Drawing.Size(36, 17);
            this.radioButton17.TabIndex = 2;
            this.radioButton17.Text = "L3";
            this.radioButton17.UseVisualStyleBackColor = true;
            // 
            // radioButton16
            // 
            this.radioButton16.AutoSize = true;
            this.radioButton16.Location = new System.Drawing.Point(61, 12);
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.Size = new System.Drawing.Size(36, 17);
            this.radioButton16.TabIndex = 1;
            this.radioButton16.Text = "L2";
            this.radioButton16.UseVisualStyleBackColor = true;
            // 
            // radioButton15
            // 
            this.radioButton15.AutoSize = true;
            this.radioButton15.Checked = true;
            this.radioButton15.Location = new System.Drawing.Point(16, 12);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.Size = new System.Drawing.Size(36, 17);
            this.radioButton15.TabIndex = 0;
            this.radioButton15.TabStop = true;
            this.radioButton15.Text = "L1";
            this.radioButton15.UseVisualStyleBackColor = true;
            // 
            // tabHaArea1_3D
            // 
            this.tabHaArea1_3D.Controls.Add(this.comboBox5);
            this.tabHaArea1_3D.Controls.Add(this.label5);
            this.tabHaArea1_3D.Controls.Add(this.radioButton5);
            this.tabHaArea1_3D.Controls.Add(this.radioButton6);
            this.tabHaArea1_3D.Controls.Add(this.radioButton7);
            this.tabHaArea1_3D.Location = new System.Drawing.Point(4, 22);
            this.tabHaArea1_3D.Name = "tabHaArea1_3D";
            this.tabHaArea1_3D.Size = new System.Drawing.Size(173, 228);
            this.tabHaArea1_3D.TabIndex = 2;
            this.tabHaArea1_3D.Text = "tabPage3";
            this.tabHaArea1_3D.UseVisualStyleBackColor = true;
            // 
            // comboBox5
            // 
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4",
            "log"});
            this.comboBox5.Location = new System.Drawing.Point(100, 58);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(56, 21);
            this.comboBox5.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Current Scale";
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(106, 12);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(36, 17);
            this.radioButton5.TabIndex = 11;
            this.radioButton5.Text = "L3";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(61, 12);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(36, 17);
            this.radioButton6.TabIndex = 10;
            this.radioButton6.Text = "L2";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Checked = true;
            this.radioButton7.Location = new System.Drawing.Point(16, 12);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(36, 17);
            this.radioButton7.TabIndex = 9;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "L1";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // tabHaArea1_Meter
            // 
            this.tabHaArea1_Meter.Controls.Add(this.comboBox7);
            this.tabHaArea1_Meter.Controls.Add(this.label7);
            this.tabHaArea1_Meter.Controls.Add(this.comboBox6);
            this.tabHaArea1_Meter.Controls.Add(this.label6);
            this.tabHaArea1_Meter.Controls.Add(this.radioButton8);
            this.tabHaArea1_Meter.Controls.Add(this.radioButton9);
            this.tabHaArea1_Meter.Controls.Add(this.radioButton10);
            this.tabHaArea1_Meter.Location = new System.Drawing.Point(4, 22);
            this.tabHaArea1_Meter.Name = "tabHaArea1_Meter";
            this.tabHaArea1_Meter.Size = new System.Drawing.Size(173, 228);
            this.tabHaArea1_Meter.TabIndex = 3;
            this.tabHaArea1_Meter.Text = "tabPage4";
            this.tabHaArea1_Meter.UseVisualStyleBackColor = true;
            // 
            // comboBox7
            // 
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            "Voltage rms (V)",
            "Current rms (A)",
            "Voltage Peak+ (V)",
            "Voltage Peak- (V)",
            "Current Peak+ (A)",
            "Current Peak- (A)",
            "Voltage Freq (Hz)",
            "Current Freq (Hz)",
            "Effectiye Power (W)",
            "Apparent Power (VA)",
            "Reactive Power (var)",
            "Watt-hour (Wh)",
            "Power Factor",
            "THC (A)",
            "POHC (A)",
            "THD",
            "PWHD"});
            this.comboBox7.Location = new System.Drawing.Point(21, 138);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(135, 21);
            this.comboBox7.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Meter Select 2";
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] {
            "Voltage rms (V)",
            "Current rms (A)",
            "Voltage Peak+ (V)",
            "Voltage Peak- (V)",
            "Current Peak+ (A)",
            "Current Peak- (A)",
            "Voltage Freq (Hz)",
            "Current Freq (Hz)",
            "Effectiye Power (W)",
            "Apparent Power (VA)",
            "Reactive Power (var)",
            "Watt-hour (Wh)",
            "Power Factor",
            "THC (A)",
            "POHC (A)",
            "THD",
            "PWHD"});
            this.comboBox6.Location = new System.Drawing.Point(21, 81);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(135, 21);
            this.comboBox6.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Meter Select 1";
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(106, 12);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(36, 17);
            this.radioButton8.TabIndex = 11;
            this.radioButton8.Text = "L3";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(61, 12);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(36, 17);
            this.radioButton9.TabIndex = 10;
            this.radioButton9.Text = "L2";
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Checked = true;
            this.radioButton10.Location = new System.Drawing.Point(16, 12);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(36, 17);
            this.radioButton10.TabIndex = 9;
            this.radioButton10.TabStop = true;
            this.radioButton10.Text = "L1";
            this.radioButton10.UseVisualStyleBackColor = true;
            // 
            // tabHaArea1_Vector
            // 
            this.tabHaArea1_Vector.Controls.Add(this.comboBox8);
            this.tabHaArea1_Vector.Controls.Add(this.label8);
            this.tabHaArea1_Vector.Controls.Add(this.comboBox9);
            this.tabHaArea1_Vector.Controls.Add(this.label9);
            this.tabHaArea1_Vector.Controls.Add(this.checkBox5);
            this.tabHaArea1_Vector.Controls.Add(this.checkBox4);
            this.tabHaArea1_Vector.Location = new System.Drawing.Point(4, 22);
            this.tabHaArea1_Vector.Name = "tabHaArea1_Vector";
            this.tabHaArea1_Vector.Size = new System.Drawing.Size(173, 228);
            this.tabHaArea1_Vector.TabIndex = 4;
            this.tabHaArea1_Vector.Text = "tabPage5";
            this.tabHaArea1_Vector.UseVisualStyleBackColor = true;
            // 
            // comboBox8
            // 
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Location = new System.Drawing.Point(100, 85);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(56, 21);
            this.comboBox8.TabIndex = 21;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 89);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Current Scale";
            // 
            // comboBox9
            // 
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Location = new System.Drawing.Point(100, 58);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(56, 21);
            this.comboBox9.TabIndex = 19;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Voltage Scale";
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Checked = true;
            this.checkBox5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox5.Location = new System.Drawing.Point(82, 12);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(63, 17);
            this.checkBox5.TabIndex = 17;
            this.checkBox5.Text = "Current";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Checked = true;
            this.checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox4.Location = new System.Drawing.Point(16, 12);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(62, 17);
            this.checkBox4.TabIndex = 16;
            this.checkBox4.Text = "Voltage";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // tabHaArea1_MeasList
            // 
            this.tabHaArea1_MeasList.Controls.Add(this.panel5);
            this.tabHaArea1_MeasList.Controls.Add(this.panel2);
            this.tabHaArea1_MeasList.Location = new System.Drawing.Point(4, 22);
            this.tabHaArea1_MeasList.Name = "tabHaArea1_MeasList";
            this.tabHaArea1_MeasList.Size = new System.Drawing.Size(173, 228);
            this.tabHaArea1_MeasList.TabIndex = 5;
            this.tabHaArea1_MeasList.Text = "tabPage6";
            this.tabHaArea1_MeasList.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.gridHaViewArea1MeasList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 35);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(7);
            this.panel5.Size = new System.Drawing.Size(173, 193);
            this.panel5.TabIndex = 7;
            // 
            // gridHaViewArea1MeasList
            // 
            this.gridHaViewArea1MeasList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridHaViewArea1MeasList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.gridHaViewArea1MeasList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridHaViewArea1MeasList.ColumnHeadersVisible = false;
            this.gridHaViewArea1MeasList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.gridHaViewArea1MeasList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHaViewArea1MeasList.Location = new System.Drawing.Point(7, 7);
            this.gridHaViewArea1MeasList.Name = "gridHaViewArea1MeasList";
            this.gridHaViewArea1MeasList.RowHeadersVisible = false;
            this.gridHaViewArea1MeasList.RowTemplate.Height = 21;
            this.gridHaViewArea1MeasList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridHaViewArea1MeasList.Size = new System.Drawing.Size(159, 179);
            this.gridHaViewArea1MeasList.TabIndex = 7;
            // 
            // Column1
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.NullValue = false;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column1.Width = 66;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.Width = 66;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.checkBox8);
            this.panel2.Controls.Add(this.checkBox7);
            this.panel2.Controls.Add(this.checkBox6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(173, 35);
            this.panel2.TabIndex = 6;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(16, 12);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(37, 17);
            this.checkBox8.TabIndex = 3;
            this.checkBox8.Text = "L1";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(61, 12);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(37, 17);
            this.checkBox7.TabIndex = 4;
            this.checkBox7.Text = "L2";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(106, 12);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(37, 17);
            this.checkBox6.TabIndex = 5;
            this.checkBox6.Text = "L3";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // tabHaArea1_HarmList
            // 
            this.tabHaArea1_HarmList.Controls.Add(this.panel6);
            this.tabHaArea1_HarmList.Controls.Add(this.panel7);
            this.tabHaArea1_HarmList.Location = new System.Drawing.Point(4, 22);
            this.tabHaArea1_HarmList.Name = "tabHaArea1_HarmList";
            this.tabHaArea1_HarmList.Size = new System.Drawing.Size(173, 228);
            this.tabHaArea1_HarmList.TabIndex = 6;
            this.tabHaArea1_HarmList.Text = "tabPage7";
            this.tabHaArea1_HarmList.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.gridHaViewArea1HarmList);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 35);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(7);
            this.panel6.Size = new System.Drawing.Size(173, 193);
            this.panel6.TabIndex = 10;
            // 
            // gridHaViewArea1HarmList
            // 
            this.gridHaViewArea1HarmList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridHaViewArea1HarmList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.gridHaViewArea1HarmList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridHaViewArea1HarmList.ColumnHeadersVisible = false;
            this.gridHaViewArea1HarmList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1});
            this.gridHaViewArea1HarmList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHaViewArea1HarmList.Location = new System.Drawing.Point(7, 7);
            this.gridHaViewArea1HarmList.Name = "gridHaViewArea1HarmList";
            this.gridHaViewArea1HarmList.RowHeadersVisible = false;
            this.gridHaViewArea1HarmList.RowTemplate.Height = 21;
            this.gridHaViewArea1HarmList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridHaViewArea1HarmList.Size = new System.Drawing.Size(159, 179);
            this.gridHaViewArea1HarmList.TabIndex = 7;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.NullValue = false;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridViewCheckBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewCheckBoxColumn1.HeaderText = "Column1";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.Width = 66;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn1.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 66;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.radioButton13);
            this.panel7.Controls.Add(this.radioButton12);
            this.panel7.Controls.Add(this.radioButton11);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(173, 35);
            this.panel7.TabIndex = 9;
            // 
            // radioButton13
            // 
            this.radioButton13.AutoSize = true;
            this.radioButton13.Location = new System.Drawing.Point(16, 12);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new System.Drawing.Size(36, 17);
            this.radioButton13.TabIndex = 3;
            this.radioButton13.TabStop = true;
            this.radioButton13.Text = "L1";
            this.radioButton13.UseVisualStyleBackColor = true;
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new System.Drawing.Point(61, 12);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(36, 17);
            this.radioButton12.TabIndex = 4;
            this.radioButton12.TabStop = true;
            this.radioButton12.Text = "L2";
            this.radioButton12.UseVisualStyleBackColor = true;
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(106, 12);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(36, 17);
            this.radioButton11.TabIndex = 5;
            this.radioButton11.TabStop = true;
            this.radioButton11.Text = "L3";
            this.radioButton11.UseVisualStyleBackColor = true;
            // 
            // tabHaArea1_CurrTrend
            // 
            this.tabHaArea1_CurrTrend.Controls.Add(this.comboBox10);
            this.tabHaArea1_CurrTrend.Controls.Add(this.label10);
            this.tabHaArea1_CurrTrend.Controls.Add(this.comboBox11);
            this.tabHaArea1_CurrTrend.Controls.Add(this.label11);
            this.tabHaArea1_CurrTrend.Controls.Add(this.comboBox12);
            this.tabHaArea1_CurrTrend.Controls.Add(this.label12);
            this.tabHaArea1_CurrTrend.Controls.Add(this.checkBox9);
            this.tabHaArea1_CurrTrend.Controls.Add(this.checkBox10);
            this.tabHaArea1_CurrTrend.Controls.Add(this.checkBox11);
            this.tabHaArea1_CurrTrend.Location = new System.Drawing.Point(4, 22);
            this.tabHaArea1_CurrTrend.Name = "tabHaArea1_CurrTrend";
            this.tabHaArea1_CurrTrend.Size = new System.Drawing.Size(173, 228);
            this.tabHaArea1_CurrTrend.TabIndex = 7;
            this.tabHaArea1_CurrTrend.Text = "tabPage8";
            this.tabHaArea1_CurrTrend.UseVisualStyleBackColor = true;
            // 
            // comboBox10
            // 
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Location = new System.Drawing.Point(100, 131);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(56, 21);
            this.comboBox10.TabIndex = 17;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 133);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(83, 13);
            this.label10.TabIndex = 16;
            this.label10.Text = "Horizontal Scale";
            // 
            // comboBox11
            // 
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Location = new System.Drawing.Point(100, 72);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(56, 21);
            this.comboBox11.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 74);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(72, 13);
            this.label11.TabIndex = 14;
            this.label11.Text = "Current Scale";
            // 
            // comboBox12
            // 
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Location = new System.Drawing.Point(100, 45);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(56, 21);
            this.comboBox12.TabIndex = 13;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 49);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 13);
            this.label12.TabIndex = 12;
            this.label12.Text = "Voltage Scale";
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(106, 12);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(37, 17);
            this.checkBox9.TabIndex = 11;
            this.checkBox9.Text = "L3";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(61, 12);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(37, 17);
            this.checkBox10.TabIndex = 10;
            this.checkBox10.Text = "L2";
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new System.Drawing.Point(16, 12);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(37, 17);
            this.checkBox11.TabIndex = 9;
            this.checkBox11.Text = "L1";
            this.checkBox11.UseVisualStyleBackColor = true;
            // 
            // tabHaArea1_HarmTrend
            // 
            this.tabHaArea1_HarmTrend.Controls.Add(this.comboBox13);
            this.tabHaArea1_HarmTrend.Controls.Add(this.label13);
            this.tabHaArea1_HarmTrend.Controls.Add(this.comboBox14);
            this.tabHaArea1_HarmTrend.Controls.Add(this.label14);
            this.tabHaArea1_HarmTrend.Controls.Add(this.comboBox15);
            this.tabHaArea1_HarmTrend.Controls.Add(this.label15);
            this.tabHaArea1_HarmTrend.Controls.Add(this.checkBox12);
            this.tabHaArea1_HarmTrend.Controls.Add(this.checkBox13);
            this.tabHaArea1_HarmTrend.Controls.Add(this.checkBox14);
            this.tabHaArea1_HarmTrend.Location = new System.Drawing.Point(4, 22);
            this.tabHaArea1_HarmTrend.Name = "tabHaArea1_HarmTrend";
            this.tabHaArea1_HarmTrend.Size = new System.Drawing.Size(173, 228);
            this.tabHaArea1_HarmTrend.TabIndex = 8;
            this.tabHaArea1_HarmTrend.Text = "tabPage9";
            this.tabHaArea1_HarmTrend.UseVisualStyleBackColor = true;
            // 
            // comboBox13
            // 
            this.comboBox13.FormattingEnabled = true;
            this.comboBox13.Location = new System.Drawing.Point(100, 131);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(56, 21);
            this.comboBox13.TabIndex = 17;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 135);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(83, 13);
            this.label13.TabIndex = 16;
            this.label13.Text = "Horizontal Scale";
            // 
            // comboBox14
            // 
            this.comboBox14.FormattingEnabled = true;
            this.comboBox14.Location = new System.Drawing.Point(100, 72);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new System.Drawing.Size(56, 21);
            this.comboBox14.TabIndex = 15;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 76);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(72, 13);
            this.label14.TabIndex = 14;
            this.label14.Text = "Current Scale";
            // 
            // comboBox15
            // 
            this.comboBox15.FormattingEnabled = true;
            this.comboBox15.Location = new System.Drawing.Point(100, 45);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new System.Drawing.Size(56, 21);
            this.comboBox15.TabIndex = 13;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 49);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 13);
            this.label15.TabIndex = 12;
            this.label15.Text = "Voltage Scale";
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Location = new System.Drawing.Point(106, 12);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(37, 17);
            this.checkBox12.TabIndex = 11;
            this.checkBox12.Text = "L3";
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Location = new System.Drawing.Point(61, 12);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(37, 17);
            this.checkBox13.TabIndex = 10;
            this.checkBox13.Text = "L2";
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.Location = new System.Drawing.Point(16, 12);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(37, 17);
            this.checkBox14.TabIndex = 9;
            this.checkBox14.Text = "L1";
            this.checkBox14.UseVisualStyleBackColor = true;
            // 
            // tabHaArea1_ResultList
            // 
            this.tabHaArea1_ResultList.Controls.Add(this.numericUpDown1);
            this.tabHaArea1_ResultList.Controls.Add(this.label16);
            this.tabHaArea1_ResultList.Controls.Add(this.radioButton14);
            this.tabHaArea1_ResultList.Controls.Add(this.radioButton18);
            this.tabHaArea1_ResultList.Controls.Add(this.radioButton19);
            this.tabHaArea1_ResultList.Location = new System.Drawing.Point(4, 22);
            this.tabHaArea1_ResultList.Name = "tabHaArea1_ResultList";
            this.tabHaArea1_ResultList.Size = new System.Drawing.Size(173, 228);
            this.tabHaArea1_ResultList.TabIndex = 9;
            this.tabHaArea1_ResultList.Text = "tabPage10";
            this.tabHaArea1_ResultList.UseVisualStyleBackColor = true;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(100, 58);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(56, 21);
            this.numericUpDown1.TabIndex = 18;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 62);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(63, 13);
            this.label16.TabIndex = 17;
            this.label16.Text = "Data Frame";
            // 
            // radioButton14
            // 
            this.radioButton14.AutoSize = true;
            this.radioButton14.Location = new System.Drawing.Point(106, 12);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Size = new System.Drawing.Size(36, 17);
            this.radioButton14.TabIndex = 16;
            this.radioButton14.TabStop = true;
            this.radioButton14.Text = "L3";
            this.radioButton14.UseVisualStyleBackColor = true;
            // 
            // radioButton18
            // 
            this.radioButton18.AutoSize = true;
            this.radioButton18.Location = new System.Drawing.Point(61, 12);
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.Size = new System.Drawing.Size(36, 17);
            this.radioButton18.TabIndex = 15;
            this.radioButton18.TabStop = true;
            this.radioButton18.Text = "L2";
            this.radioButton18.UseVisualStyleBackColor = true;
            // 
            // radioButton19
            // 
            this.radioButton19.AutoSize = true;
            this.radioButton19.Location = new System.Drawing.Point(16, 12);
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.Size = new System.Drawing.Size(36, 17);
            this.radioButton19.TabIndex = 14;
            this.radioButton19.TabStop = true;
            this.radioButton19.Text = "L1";
            this.radioButton19.UseVisualStyleBackColor = true;
            // 
            // panelHaArea1SelectRadioBase
            // 
            this.panelHaArea1SelectRadioBase.Controls.Add(this.groupBox1);
            this.panelHaArea1SelectRadioBase.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelHaArea1SelectRadioBase.Location = new System.Drawing.Point(5, 5);
            this.panelHaArea1SelectRadioBase.Name = "panelHaArea1SelectRadioBase";
            this.panelHaArea1SelectRadioBase.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panelHaArea1SelectRadioBase.Size = new System.Drawing.Size(149, 254);
            this.panelHaArea1SelectRadioBase.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioHaArea1_ResultList);
            this.groupBox1.Controls.Add(this.radioHaArea1_HarmTrend);
            this.groupBox1.Controls.Add(this.radioHaArea1_CurrTrend);
            this.groupBox1.Controls.Add(this.radioHaArea1_HarmList);
            this.groupBox1.Controls.Add(this.radioHaArea1_MeasList);
            this.groupBox1.Controls.Add(this.radioHaArea1_Vector);
            this.groupBox1.Controls.Add(this.radioHaArea1_Meter);
            this.groupBox1.Controls.Add(this.radioHaArea1_3D);
            this.groupBox1.Controls.Add(this.radioHaArea1_2D);
            this.groupBox1.Controls.Add(this.radioHaArea1_VI);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(5, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(139, 245);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select Display";
            // 
            // radioHaArea1_ResultList
            // 
            this.radioHaArea1_ResultList.AutoSize = true;
            this.radioHaArea1_ResultList.Location = new System.Drawing.Point(9, 218);
            this.radioHaArea1_ResultList.Name = "radioHaArea1_ResultList";
            this.radioHaArea1_ResultList.Size = new System.Drawing.Size(74, 17);
            this.radioHaArea1_ResultList.TabIndex = 9;
            this.radioHaArea1_ResultList.Text = "Result List";
            this.radioHaArea1_ResultList.UseVisualStyleBackColor = true;
            this.radioHaArea1_ResultList.CheckedChanged += new System.EventHandler(this.radioHaArea1_CheckedChanged);
            // 
            // radioHaArea1_HarmTrend
            // 
            this.radioHaArea1_HarmTrend.AutoSize = true;
            this.radioHaArea1_HarmTrend.Location = new System.Drawing.Point(9, 196);
            this.radioHaArea1_HarmTrend.Name = "radioHaArea1_HarmTrend";
            this.radioHaArea1_HarmTrend.Size = new System.Drawing.Size(105, 17);
            this.radioHaArea1_HarmTrend.TabIndex = 8;
            this.radioHaArea1_HarmTrend.Text = "Harmonics Trend";
            this.radioHaArea1_HarmTrend.UseVisualStyleBackColor = true;
            this.radioHaArea1_HarmTrend.CheckedChanged += new System.EventHandler(this.radioHaArea1_CheckedChanged);
            // 
            // radioHaArea1_CurrTrend
            // 
            this.radioHaArea1_CurrTrend.AutoSize = true;
            this.radioHaArea1_CurrTrend.Location = new System.Drawing.Point(9, 174);
            this.radioHaArea1_CurrTrend.Name = "radioHaArea1_CurrTrend";
            this.radioHaArea1_CurrTrend.Size = new System.Drawing.Size(93, 17);
            this.radioHaArea1_CurrTrend.TabIndex = 7;
            this.radioHaArea1_CurrTrend.Text = "Current Trend";
            this.radioHaArea1_CurrTrend.UseVisualStyleBackColor = true;
            this.radioHaArea1_CurrTrend.CheckedChanged += new System.EventHandler(this.radioHaArea1_CheckedChanged);
            // 
            // radioHaArea1_HarmList
            // 
            this.radioHaArea1_HarmList.AutoSize = true;
            this.radioHaArea1_HarmList.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioHaArea1_HarmList.Location = new System.Drawing.Point(9, 152);
            this.radioHaArea1_HarmList.Name = "radioHaArea1_HarmList";
            this.radioHaArea1_HarmList.Size = new System.Drawing.Size(93, 17);
            this.radioHaArea1_HarmList.TabIndex = 6;
            this.radioHaArea1_HarmList.Text = "Harmonics List";
            this.radioHaArea1_HarmList.UseVisualStyleBackColor = true;
            this.radioHaArea1_HarmList.CheckedChanged += new System.EventHandler(this.radioHaArea1_CheckedChanged);
            // 
            // radioHaArea1_MeasList
            // 
            this.radioHaArea1_MeasList.AutoSize = true;
            this.radioHaArea1_MeasList.Location = new System.Drawing.Point(9, 130);
            this.radioHaArea1_MeasList.Name = "radioHaArea1_MeasList";
            this.radioHaArea1_MeasList.Size = new System.Drawing.Size(41, 17);
            this.radioHaArea1_MeasList.TabIndex = 5;
            this.radioHaArea1_MeasList.Text = "List";
            this.radioHaArea1_MeasList.UseVisualStyleBackColor = true;
            this.radioHaArea1_MeasList.CheckedChanged += new System.EventHandler(this.radioHaArea1_CheckedChanged);
            // 
            // radioHaArea1_Vector
            // 
            this.radioHaArea1_Vector.AutoSize = true;
            this.radioHaArea1_Vector.Location = new System.Drawing.Point(9, 108);
            this.radioHaArea1_Vector.Name = "radioHaArea1_Vector";
            this.radioHaArea1_Vector.Size = new System.Drawing.Size(56, 17);
            this.radioHaArea1_Vector.TabIndex = 4;
            this.radioHaArea1_Vector.Text = "Vector";
            this.radioHaArea1_Vector.UseVisualStyleBackColor = true;
            this.radioHaArea1_Vector.CheckedChanged += new System.EventHandler(this.radioHaArea1_CheckedChanged);
            // 
            // radioHaArea1_Meter
            // 
            this.radioHaArea1_Meter.AutoSize = true;
            this.radioHaArea1_Meter.Location = new System.Drawing.Point(9, 86);
            this.radioHaArea1_Meter.Name = "radioHaArea1_Meter";
            this.radioHaArea1_Meter.Size = new System.Drawing.Size(53, 17);
            this.radioHaArea1_Meter.TabIndex = 3;
            this.radioHaArea1_Meter.Text = "Meter";
            this.radioHaArea1_Meter.UseVisualStyleBackColor = true;
            this.radioHaArea1_Meter.CheckedChanged += new System.EventHandler(this.radioHaArea1_CheckedChanged);
            // 
            // radioHaArea1_3D
            // 
            this.radioHaArea1_3D.AutoSize = true;
            this.radioHaArea1_3D.Location = new System.Drawing.Point(9, 64);
            this.radioHaArea1_3D.Name = "radioHaArea1_3D";
            this.radioHaArea1_3D.Size = new System.Drawing.Size(90, 17);
            this.radioHaArea1_3D.TabIndex = 2;
            this.radioHaArea1_3D.Text = "3D Harmonics";
            this.radioHaArea1_3D.UseVisualStyleBackColor = true;
        }
	}
}
