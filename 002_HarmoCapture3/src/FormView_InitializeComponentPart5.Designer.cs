using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace HarmoCapture3
{
    public partial class FormView
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.radioHaArea1_3D.CheckedChanged += new System.EventHandler(this.radioHaArea1_CheckedChanged);
            //
            // radioHaArea1_2D
            //
            this.radioHaArea1_2D.AutoSize = true;
            this.radioHaArea1_2D.Location = new System.Drawing.Point(9, 42);
            this.radioHaArea1_2D.Name = "radioHaArea1_2D";
            this.radioHaArea1_2D.Size = new System.Drawing.Size(90, 17);
            this.radioHaArea1_2D.TabIndex = 1;
            this.radioHaArea1_2D.Text = "2D Harmonics";
            this.radioHaArea1_2D.UseVisualStyleBackColor = true;
            this.radioHaArea1_2D.CheckedChanged += new System.EventHandler(this.radioHaArea1_CheckedChanged);
            //
            // radioHaArea1_VI
            //
            this.radioHaArea1_VI.AutoSize = true;
            this.radioHaArea1_VI.Checked = true;
            this.radioHaArea1_VI.Location = new System.Drawing.Point(9, 20);
            this.radioHaArea1_VI.Name = "radioHaArea1_VI";
            this.radioHaArea1_VI.Size = new System.Drawing.Size(92, 17);
            this.radioHaArea1_VI.TabIndex = 0;
            this.radioHaArea1_VI.TabStop = true;
            this.radioHaArea1_VI.Text = "V/I Waveform";
            this.radioHaArea1_VI.UseVisualStyleBackColor = true;
            this.radioHaArea1_VI.CheckedChanged += new System.EventHandler(this.radioHaArea1_CheckedChanged);
            //
            // panelHaDivMethodBase
            //
            this.panelHaDivMethodBase.BackColor = System.Drawing.Color.Transparent;
            this.panelHaDivMethodBase.Controls.Add(this.radioHaDivMethod_4);
            this.panelHaDivMethodBase.Controls.Add(this.radioHaDivMethod_3);
            this.panelHaDivMethodBase.Controls.Add(this.radioHaDivMethod_2);
            this.panelHaDivMethodBase.Controls.Add(this.radioHaDivMethod_1);
            this.panelHaDivMethodBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHaDivMethodBase.Location = new System.Drawing.Point(3, 3);
            this.panelHaDivMethodBase.Name = "panelHaDivMethodBase";
            this.panelHaDivMethodBase.Size = new System.Drawing.Size(728, 56);
            this.panelHaDivMethodBase.TabIndex = 0;
            //
            // radioHaDivMethod_4
            //
            this.radioHaDivMethod_4.ImageIndex = 3;
            this.radioHaDivMethod_4.ImageList = this.imageListView;
            this.radioHaDivMethod_4.Location = new System.Drawing.Point(243, 6);
            this.radioHaDivMethod_4.Name = "radioHaDivMethod_4";
            this.radioHaDivMethod_4.Size = new System.Drawing.Size(56, 47);
            this.radioHaDivMethod_4.TabIndex = 3;
            this.radioHaDivMethod_4.UseVisualStyleBackColor = true;
            this.radioHaDivMethod_4.CheckedChanged += new System.EventHandler(this.radioHaDivMethod_CheckedChanged);
            //
            // imageListView
            //
            this.imageListView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListView.ImageStream")));
            this.imageListView.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListView.Images.SetKeyName(0, "View1.bmp");
            this.imageListView.Images.SetKeyName(1, "View2.bmp");
            this.imageListView.Images.SetKeyName(2, "View3.bmp");
            this.imageListView.Images.SetKeyName(3, "View4.bmp");
            //
            // radioHaDivMethod_3
            //
            this.radioHaDivMethod_3.ImageIndex = 2;
            this.radioHaDivMethod_3.ImageList = this.imageListView;
            this.radioHaDivMethod_3.Location = new System.Drawing.Point(167, 6);
            this.radioHaDivMethod_3.Name = "radioHaDivMethod_3";
            this.radioHaDivMethod_3.Size = new System.Drawing.Size(56, 47);
            this.radioHaDivMethod_3.TabIndex = 2;
            this.radioHaDivMethod_3.UseVisualStyleBackColor = true;
            this.radioHaDivMethod_3.CheckedChanged += new System.EventHandler(this.radioHaDivMethod_CheckedChanged);
            //
            // radioHaDivMethod_2
            //
            this.radioHaDivMethod_2.ImageIndex = 1;
            this.radioHaDivMethod_2.ImageList = this.imageListView;
            this.radioHaDivMethod_2.Location = new System.Drawing.Point(91, 6);
            this.radioHaDivMethod_2.Name = "radioHaDivMethod_2";
            this.radioHaDivMethod_2.Size = new System.Drawing.Size(56, 47);
            this.radioHaDivMethod_2.TabIndex = 1;
            this.radioHaDivMethod_2.UseVisualStyleBackColor = true;
            this.radioHaDivMethod_2.CheckedChanged += new System.EventHandler(this.radioHaDivMethod_CheckedChanged);
            //
            // radioHaDivMethod_1
            //
            this.radioHaDivMethod_1.Checked = true;
            this.radioHaDivMethod_1.ImageIndex = 0;
            this.radioHaDivMethod_1.ImageList = this.imageListView;
            this.radioHaDivMethod_1.Location = new System.Drawing.Point(15, 6);
            this.radioHaDivMethod_1.Name = "radioHaDivMethod_1";
            this.radioHaDivMethod_1.Size = new System.Drawing.Size(57, 46);
            this.radioHaDivMethod_1.TabIndex = 0;
            this.radioHaDivMethod_1.TabStop = true;
            this.radioHaDivMethod_1.UseVisualStyleBackColor = true;
            this.radioHaDivMethod_1.CheckedChanged += new System.EventHandler(this.radioHaDivMethod_CheckedChanged);
            //
            // tabViewPageVf
            //
            this.tabViewPageVf.Controls.Add(this.panelViewVfBase);
            this.tabViewPageVf.Controls.Add(this.panel16);
            this.tabViewPageVf.Location = new System.Drawing.Point(4, 22);
            this.tabViewPageVf.Name = "tabViewPageVf";
            this.tabViewPageVf.Padding = new System.Windows.Forms.Padding(3);
            this.tabViewPageVf.Size = new System.Drawing.Size(734, 610);
            this.tabViewPageVf.TabIndex = 1;
            this.tabViewPageVf.Text = "Vf";
            this.tabViewPageVf.UseVisualStyleBackColor = true;
            //
            // panelViewVfBase
            //
            this.panelViewVfBase.Controls.Add(this.panelVfArea4Base);
            this.panelViewVfBase.Controls.Add(this.panelVfArea3Base);
            this.panelViewVfBase.Controls.Add(this.panelVfArea2Base);
            this.panelViewVfBase.Controls.Add(this.panelVfArea1Base);
            this.panelViewVfBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelViewVfBase.Location = new System.Drawing.Point(3, 59);
            this.panelViewVfBase.Name = "panelViewVfBase";
            this.panelViewVfBase.Size = new System.Drawing.Size(728, 548);
            this.panelViewVfBase.TabIndex = 4;
            //
            // panelVfArea4Base
            //
            this.panelVfArea4Base.AutoScroll = true;
            this.panelVfArea4Base.AutoScrollMinSize = new System.Drawing.Size(0, 256);
            this.panelVfArea4Base.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelVfArea4Base.Controls.Add(this.panel40);
            this.panelVfArea4Base.Controls.Add(this.panel44);
            this.panelVfArea4Base.Location = new System.Drawing.Point(366, 277);
            this.panelVfArea4Base.Name = "panelVfArea4Base";
            this.panelVfArea4Base.Padding = new System.Windows.Forms.Padding(5);
            this.panelVfArea4Base.Size = new System.Drawing.Size(344, 268);
            this.panelVfArea4Base.TabIndex = 6;
            this.panelVfArea4Base.Resize += new System.EventHandler(this.panelVfArea4Base_Resize);
            //
            // panel40
            //
            this.panel40.Controls.Add(this.panelVfArea4TabHide);
            this.panel40.Controls.Add(this.tabContVfArea4);
            this.panel40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel40.Location = new System.Drawing.Point(154, 5);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(181, 254);
            this.panel40.TabIndex = 3;
            //
            // panelVfArea4TabHide
            //
            this.panelVfArea4TabHide.BackColor = System.Drawing.SystemColors.Window;
            this.panelVfArea4TabHide.Location = new System.Drawing.Point(2, 16);
            this.panelVfArea4TabHide.Name = "panelVfArea4TabHide";
            this.panelVfArea4TabHide.Size = new System.Drawing.Size(131, 15);
            this.panelVfArea4TabHide.TabIndex = 1;
            //
            // tabContVfArea4
            //
            this.tabContVfArea4.Controls.Add(this.tabVfArea4_VI);
            this.tabContVfArea4.Controls.Add(this.tabVfArea4_Vrms);
            this.tabContVfArea4.Controls.Add(this.tabVfArea4_MeasList);
            this.tabContVfArea4.Controls.Add(this.tabVfArea4_VoltTrend);
            this.tabContVfArea4.Controls.Add(this.tabVfArea4_St);
            this.tabContVfArea4.Controls.Add(this.tabVfArea4_CPF);
            this.tabContVfArea4.Controls.Add(this.tabVfArea4_dc);
            this.tabContVfArea4.Controls.Add(this.tabVfArea4_dmax);
            this.tabContVfArea4.Controls.Add(this.tabVfArea4_dt);
            this.tabContVfArea4.Controls.Add(this.tabVfArea4_FlickList);
            this.tabContVfArea4.Controls.Add(this.tabVfArea4_ResultList);
            this.tabContVfArea4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabContVfArea4.Location = new System.Drawing.Point(0, 0);
            this.tabContVfArea4.Name = "tabContVfArea4";
            this.tabContVfArea4.SelectedIndex = 0;
            this.tabContVfArea4.Size = new System.Drawing.Size(181, 254);
            this.tabContVfArea4.TabIndex = 0;
            this.tabContVfArea4.TabStop = false;
            //
            // tabVfArea4_VI
            //
            this.tabVfArea4_VI.Controls.Add(this.comboBox93);
            this.tabVfArea4_VI.Controls.Add(this.label98);
            this.tabVfArea4_VI.Controls.Add(this.comboBox94);
            this.tabVfArea4_VI.Controls.Add(this.label99);
            this.tabVfArea4_VI.Controls.Add(this.comboBox95);
            this.tabVfArea4_VI.Controls.Add(this.label100);
            this.tabVfArea4_VI.Controls.Add(this.checkBox102);
            this.tabVfArea4_VI.Controls.Add(this.checkBox103);
            this.tabVfArea4_VI.Controls.Add(this.checkBox104);
            this.tabVfArea4_VI.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea4_VI.Name = "tabVfArea4_VI";
            this.tabVfArea4_VI.Padding = new System.Windows.Forms.Padding(3);
            this.tabVfArea4_VI.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea4_VI.TabIndex = 0;
            this.tabVfArea4_VI.Text = "tabPage1";
            this.tabVfArea4_VI.UseVisualStyleBackColor = true;
            //
            // comboBox93
            //
            this.comboBox93.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox93.FormattingEnabled = true;
            this.comboBox93.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/5"});
            this.comboBox93.Location = new System.Drawing.Point(100, 131);
            this.comboBox93.Name = "comboBox93";
            this.comboBox93.Size = new System.Drawing.Size(56, 21);
            this.comboBox93.TabIndex = 8;
            //
            // label98
            //
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(12, 135);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(83, 13);
            this.label98.TabIndex = 7;
            this.label98.Text = "Horizontal Scale";
            //
            // comboBox94
            //
            this.comboBox94.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox94.FormattingEnabled = true;
            this.comboBox94.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
            this.comboBox94.Location = new System.Drawing.Point(100, 72);
            this.comboBox94.Name = "comboBox94";
            this.comboBox94.Size = new System.Drawing.Size(56, 21);
            this.comboBox94.TabIndex = 6;
            //
            // label99
            //
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(12, 76);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(72, 13);
            this.label99.TabIndex = 5;
            this.label99.Text = "Current Scale";
            //
            // comboBox95
            //
            this.comboBox95.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox95.FormattingEnabled = true;
            this.comboBox95.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
            this.comboBox95.Location = new System.Drawing.Point(100, 45);
            this.comboBox95.Name = "comboBox95";
            this.comboBox95.Size = new System.Drawing.Size(56, 21);
            this.comboBox95.TabIndex = 4;
            //
            // label100
            //
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(12, 49);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(71, 13);
            this.label100.TabIndex = 3;
            this.label100.Text = "Voltage Scale";
            //
            // checkBox102
            //
            this.checkBox102.AutoSize = true;
            this.checkBox102.Checked = true;
            this.checkBox102.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox102.Location = new System.Drawing.Point(106, 12);
            this.checkBox102.Name = "checkBox102";
            this.checkBox102.Size = new System.Drawing.Size(37, 17);
            this.checkBox102.TabIndex = 2;
            this.checkBox102.Text = "L3";
            this.checkBox102.UseVisualStyleBackColor = true;
            //
            // checkBox103
            //
            this.checkBox103.AutoSize = true;
            this.checkBox103.Checked = true;
            this.checkBox103.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox103.Location = new System.Drawing.Point(61, 12);
            this.checkBox103.Name = "checkBox103";
            this.checkBox103.Size = new System.Drawing.Size(37, 17);
            this.checkBox103.TabIndex = 1;
            this.checkBox103.Text = "L2";
            this.checkBox103.UseVisualStyleBackColor = true;
            //
            // checkBox104
            //
            this.checkBox104.AutoSize = true;
            this.checkBox104.Checked = true;
            this.checkBox104.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox104.Location = new System.Drawing.Point(16, 12);
            this.checkBox104.Name = "checkBox104";
            this.checkBox104.Size = new System.Drawing.Size(37, 17);
            this.checkBox104.TabIndex = 0;
            this.checkBox104.Text = "L1";
            this.checkBox104.UseVisualStyleBackColor = true;
            //
            // tabVfArea4_Vrms
            //
            this.tabVfArea4_Vrms.Controls.Add(this.comboBox96);
            this.tabVfArea4_Vrms.Controls.Add(this.label101);
            this.tabVfArea4_Vrms.Controls.Add(this.checkBox105);
            this.tabVfArea4_Vrms.Controls.Add(this.checkBox106);
            this.tabVfArea4_Vrms.Controls.Add(this.checkBox107);
            this.tabVfArea4_Vrms.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea4_Vrms.Name = "tabVfArea4_Vrms";
            this.tabVfArea4_Vrms.Padding = new System.Windows.Forms.Padding(3);
            this.tabVfArea4_Vrms.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea4_Vrms.TabIndex = 1;
            this.tabVfArea4_Vrms.Text = "tabPage2";
            this.tabVfArea4_Vrms.UseVisualStyleBackColor = true;
            //
            // comboBox96
            //
            this.comboBox96.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox96.FormattingEnabled = true;
            this.comboBox96.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
            this.comboBox96.Location = new System.Drawing.Point(101, 58);
            this.comboBox96.Name = "comboBox96";
            this.comboBox96.Size = new System.Drawing.Size(56, 21);
            this.comboBox96.TabIndex = 9;
            //
            // label101
            //
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(12, 62);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(71, 13);
            this.label101.TabIndex = 8;
            this.label101.Text = "Voltage Scale";
            //
            // checkBox105
            //
            this.checkBox105.AutoSize = true;
            this.checkBox105.Checked = true;
            this.checkBox105.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox105.Location = new System.Drawing.Point(106, 12);
            this.checkBox105.Name = "checkBox105";
            this.checkBox105.Size = new System.Drawing.Size(37, 17);
            this.checkBox105.TabIndex = 7;
            this.checkBox105.Text = "L3";
            this.checkBox105.UseVisualStyleBackColor = true;
            //
            // checkBox106
            //
            this.checkBox106.AutoSize = true;
            this.checkBox106.Checked = true;
            this.checkBox106.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox106.Location = new System.Drawing.Point(61, 12);
            this.checkBox106.Name = "checkBox106";
            this.checkBox106.Size = new System.Drawing.Size(37, 17);
            this.checkBox106.TabIndex = 6;
            this.checkBox106.Text = "L2";
            this.checkBox106.UseVisualStyleBackColor = true;
            //
            // checkBox107
            //
            this.checkBox107.AutoSize = true;
            this.checkBox107.Checked = true;
            this.checkBox107.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox107.Location = new System.Drawing.Point(16, 12);
            this.checkBox107.Name = "checkBox107";
            this.checkBox107.Size = new System.Drawing.Size(37, 17);
            this.checkBox107.TabIndex = 5;
            this.checkBox107.Text = "L1";
            this.checkBox107.UseVisualStyleBackColor = true;
            //
            // tabVfArea4_MeasList
            //
            this.tabVfArea4_MeasList.Controls.Add(this.panel42);
            this.tabVfArea4_MeasList.Controls.Add(this.panel43);
            this.tabVfArea4_MeasList.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea4_MeasList.Name = "tabVfArea4_MeasList";
            this.tabVfArea4_MeasList.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea4_MeasList.TabIndex = 2;
            this.tabVfArea4_MeasList.Text = "tabPage3";
            this.tabVfArea4_MeasList.UseVisualStyleBackColor = true;
            //
            // panel42
            //
            this.panel42.Controls.Add(this.gridVfViewArea4MeasList);
            this.panel42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel42.Location = new System.Drawing.Point(0, 35);
            this.panel42.Name = "panel42";
            this.panel42.Padding = new System.Windows.Forms.Padding(7);
            this.panel42.Size = new System.Drawing.Size(173, 193);
            this.panel42.TabIndex = 9;
            //
            // gridVfViewArea4MeasList
            //
            this.gridVfViewArea4MeasList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridVfViewArea4MeasList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.gridVfViewArea4MeasList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridVfViewArea4MeasList.ColumnHeadersVisible = false;
            this.gridVfViewArea4MeasList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn11,
            this.dataGridViewTextBoxColumn11});
            this.gridVfViewArea4MeasList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridVfViewArea4MeasList.Location = new System.Drawing.Point(7, 7);
            this.gridVfViewArea4MeasList.Name = "gridVfViewArea4MeasList";
            this.gridVfViewArea4MeasList.RowHeadersVisible = false;
            this.gridVfViewArea4MeasList.RowTemplate.Height = 21;
            this.gridVfViewArea4MeasList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridVfViewArea4MeasList.Size = new System.Drawing.Size(159, 179);
            this.gridVfViewArea4MeasList.TabIndex = 7;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.NullValue = false;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridViewCheckBoxColumn11.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewCheckBoxColumn11.HeaderText = "Column1";
            this.dataGridViewCheckBoxColumn11.Name = "dataGridViewCheckBoxColumn11";
            this.dataGridViewCheckBoxColumn11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn11.Width = 66;
            //
            // dataGridViewTextBoxColumn11
            //
            this.dataGridViewTextBoxColumn11.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.Width = 66;
            //
            // panel43
            //
            this.panel43.Controls.Add(this.checkBox108);
            this.panel43.Controls.Add(this.checkBox109);
            this.panel43.Controls.Add(this.checkBox110);
            this.panel43.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel43.Location = new System.Drawing.Point(0, 0);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(173, 35);
            this.panel43.TabIndex = 8;
            //
            // checkBox108
            //
            this.checkBox108.AutoSize = true;
            this.checkBox108.Checked = true;
            this.checkBox108.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox108.Location = new System.Drawing.Point(16, 12);
            this.checkBox108.Name = "checkBox108";
            this.checkBox108.Size = new System.Drawing.Size(37, 17);
            this.checkBox108.TabIndex = 3;
            this.checkBox108.Text = "L1";
            this.checkBox108.UseVisualStyleBackColor = true;
            //
            // checkBox109
            //
            this.checkBox109.AutoSize = true;
            this.checkBox109.Checked = true;
            this.checkBox109.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox109.Location = new System.Drawing.Point(61, 12);
            this.checkBox109.Name = "checkBox109";
            this.checkBox109.Size = new System.Drawing.Size(37, 17);
            this.checkBox109.TabIndex = 4;
            this.checkBox109.Text = "L2";
            this.checkBox109.UseVisualStyleBackColor = true;
            //
            // checkBox110
            //
            this.checkBox110.AutoSize = true;
            this.checkBox110.Checked = true;
            this.checkBox110.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox110.Location = new System.Drawing.Point(106, 12);
            this.checkBox110.Name = "checkBox110";
            this.checkBox110.Size = new System.Drawing.Size(37, 17);
            this.checkBox110.TabIndex = 5;
            this.checkBox110.Text = "L3";
            this.checkBox110.UseVisualStyleBackColor = true;
            //
            // tabVfArea4_VoltTrend
            //
            this.tabVfArea4_VoltTrend.Controls.Add(this.comboBox97);
            this.tabVfArea4_VoltTrend.Controls.Add(this.label102);
            this.tabVfArea4_VoltTrend.Controls.Add(this.checkBox111);
            this.tabVfArea4_VoltTrend.Controls.Add(this.checkBox112);
            this.tabVfArea4_VoltTrend.Controls.Add(this.checkBox113);
            this.tabVfArea4_VoltTrend.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea4_VoltTrend.Name = "tabVfArea4_VoltTrend";
            this.tabVfArea4_VoltTrend.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea4_VoltTrend.TabIndex = 3;
            this.tabVfArea4_VoltTrend.Text = "tabPage4";
            this.tabVfArea4_VoltTrend.UseVisualStyleBackColor = true;
            //
            // comboBox97
            //
            this.comboBox97.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox97.FormattingEnabled = true;
            this.comboBox97.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
            this.comboBox97.Location = new System.Drawing.Point(100, 58);
            this.comboBox97.Name = "comboBox97";
            this.comboBox97.Size = new System.Drawing.Size(56, 21);
            this.comboBox97.TabIndex = 9;
            //
            // label102
            //
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(12, 62);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(71, 13);
            this.label102.TabIndex = 8;
            this.label102.Text = "Voltage Scale";
            //
            // checkBox111
            //
            this.checkBox111.AutoSize = true;
            this.checkBox111.Checked = true;
            this.checkBox111.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox111.Location = new System.Drawing.Point(106, 12);
            this.checkBox111.Name = "checkBox111";
            this.checkBox111.Size = new System.Drawing.Size(37, 17);
            this.checkBox111.TabIndex = 7;
            this.checkBox111.Text = "L3";
            this.checkBox111.UseVisualStyleBackColor = true;
            //
            // checkBox112
            //
            this.checkBox112.AutoSize = true;
            this.checkBox112.Checked = true;
            this.checkBox112.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox112.Location = new System.Drawing.Point(61, 12);
            this.checkBox112.Name = "checkBox112";
            this.checkBox112.Size = new System.Drawing.Size(37, 17);
            this.checkBox112.TabIndex = 6;
            this.checkBox112.Text = "L2";
            this.checkBox112.UseVisualStyleBackColor = true;
            //
            // checkBox113
            //
            this.checkBox113.AutoSize = true;
            this.checkBox113.Checked = true;
            this.checkBox113.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox113.Location = new System.Drawing.Point(16, 12);
            this.checkBox113.Name = "checkBox113";
            this.checkBox113.Size = new System.Drawing.Size(37, 17);
            this.checkBox113.TabIndex = 5;
            this.checkBox113.Text = "L1";
            this.checkBox113.UseVisualStyleBackColor = true;
            //
            // tabVfArea4_St
            //
            this.tabVfArea4_St.Controls.Add(this.checkBox114);
            this.tabVfArea4_St.Controls.Add(this.checkBox115);
            this.tabVfArea4_St.Controls.Add(this.checkBox116);
            this.tabVfArea4_St.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea4_St.Name = "tabVfArea4_St";
            this.tabVfArea4_St.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea4_St.TabIndex = 4;
            this.tabVfArea4_St.Text = "tabPage5";
            this.tabVfArea4_St.UseVisualStyleBackColor = true;
            //
            // checkBox114
            //
            this.checkBox114.AutoSize = true;
            this.checkBox114.Checked = true;
            this.checkBox114.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox114.Location = new System.Drawing.Point(106, 12);
            this.checkBox114.Name = "checkBox114";
            this.checkBox114.Size = new System.Drawing.Size(37, 17);
            this.checkBox114.TabIndex = 10;
            this.checkBox114.Text = "L3";
            this.checkBox114.UseVisualStyleBackColor = true;
            //
            // checkBox115
            //
            this.checkBox115.AutoSize = true;
            this.checkBox115.Checked = true;
            this.checkBox115.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox115.Location = new System.Drawing.Point(61, 12);
            this.checkBox115.Name = "checkBox115";
            this.checkBox115.Size = new System.Drawing.Size(37, 17);
            this.checkBox115.TabIndex = 9;
            this.checkBox115.Text = "L2";
            this.checkBox115.UseVisualStyleBackColor = true;
            //
            // checkBox116
            //
            this.checkBox116.AutoSize = true;
            this.checkBox116.Checked = true;
            this.checkBox116.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox116.Location = new System.Drawing.Point(16, 12);
            this.checkBox116.Name = "checkBox116";
            this.checkBox116.Size = new System.Drawing.Size(37, 17);
            this.checkBox116.TabIndex = 8;
            this.checkBox116.Text = "L1";
            this.checkBox116.UseVisualStyleBackColor = true;
            //
            // tabVfArea4_CPF
            //
            this.tabVfArea4_CPF.Controls.Add(this.radioButton141);
            this.tabVfArea4_CPF.Controls.Add(this.radioButton142);
            this.tabVfArea4_CPF.Controls.Add(this.radioButton143);
            this.tabVfArea4_CPF.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea4_CPF.Name = "tabVfArea4_CPF";
            this.tabVfArea4_CPF.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea4_CPF.TabIndex = 5;
            this.tabVfArea4_CPF.Text = "tabPage6";
            this.tabVfArea4_CPF.UseVisualStyleBackColor = true;
            //
            // radioButton141
            //
            this.radioButton141.AutoSize = true;
            this.radioButton141.Checked = true;
            this.radioButton141.Location = new System.Drawing.Point(16, 12);
            this.radioButton141.Name = "radioButton141";
            this.radioButton141.Size = new System.Drawing.Size(36, 17);
            this.radioButton141.TabIndex = 6;
            this.radioButton141.TabStop = true;
            this.radioButton141.Text = "L1";
            this.radioButton141.UseVisualStyleBackColor = true;
            //
            // radioButton142
            //
            this.radioButton142.AutoSize = true;
            this.radioButton142.Location = new System.Drawing.Point(61, 12);
            this.radioButton142.Name = "radioButton142";
            this.radioButton142.Size = new System.Drawing.Size(36, 17);
            this.radioButton142.TabIndex = 7;
            this.radioButton142.Text = "L2";
            this.radioButton142.UseVisualStyleBackColor = true;
            //
            // radioButton143
            //
            this.radioButton143.AutoSize = true;
            this.radioButton143.Location = new System.Drawing.Point(106, 12);
            this.radioButton143.Name = "radioButton143";
            this.radioButton143.Size = new System.Drawing.Size(36, 17);
            this.radioButton143.TabIndex = 8;
            this.radioButton143.Text = "L3";
            this.radioButton143.UseVisualStyleBackColor = true;
            //
            // tabVfArea4_dc
            //
            this.tabVfArea4_dc.Controls.Add(this.comboBox98);
            this.tabVfArea4_dc.Controls.Add(this.label103);
            this.tabVfArea4_dc.Controls.Add(this.comboBox99);
            this.tabVfArea4_dc.Controls.Add(this.label104);
            this.tabVfArea4_dc.Controls.Add(this.radioButton144);
            this.tabVfArea4_dc.Controls.Add(this.radioButton145);
            this.tabVfArea4_dc.Controls.Add(this.radioButton146);
            this.tabVfArea4_dc.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea4_dc.Name = "tabVfArea4_dc";
            this.tabVfArea4_dc.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea4_dc.TabIndex = 6;
            this.tabVfArea4_dc.Text = "tabPage7";
            this.tabVfArea4_dc.UseVisualStyleBackColor = true;
            //
            // comboBox98
            //
            this.comboBox98.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox98.FormattingEnabled = true;
            this.comboBox98.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/5"});
            this.comboBox98.Location = new System.Drawing.Point(100, 72);
            this.comboBox98.Name = "comboBox98";
            this.comboBox98.Size = new System.Drawing.Size(56, 21);
            this.comboBox98.TabIndex = 17;
            //
            // label103
            //
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(12, 76);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(83, 13);
            this.label103.TabIndex = 16;
            this.label103.Text = "Horizontal Scale";
            //
            // comboBox99
            //
            this.comboBox99.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox99.FormattingEnabled = true;
            this.comboBox99.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
            this.comboBox99.Location = new System.Drawing.Point(100, 45);
            this.comboBox99.Name = "comboBox99";
            this.comboBox99.Size = new System.Drawing.Size(56, 21);
            this.comboBox99.TabIndex = 13;
            //
            // label104
            //
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(12, 49);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(71, 13);
            this.label104.TabIndex = 12;
            this.label104.Text = "Voltage Scale";
            //
            // radioButton144
            //
            this.radioButton144.AutoSize = true;
            this.radioButton144.Checked = true;
            this.radioButton144.Location = new System.Drawing.Point(16, 12);
            this.radioButton144.Name = "radioButton144";
            this.radioButton144.Size = new System.Drawing.Size(36, 17);
            this.radioButton144.TabIndex = 9;
            this.radioButton144.TabStop = true;
            this.radioButton144.Text = "L1";
            this.radioButton144.UseVisualStyleBackColor = true;
            //
            // radioButton145
            //
            this.radioButton145.AutoSize = true;
            this.radioButton145.Location = new System.Drawing.Point(61, 12);
            this.radioButton145.Name = "radioButton145";
            this.radioButton145.Size = new System.Drawing.Size(36, 17);
            this.radioButton145.TabIndex = 10;
            this.radioButton145.Text = "L2";
            this.radioButton145.UseVisualStyleBackColor = true;
            //
            // radioButton146
            //
            this.radioButton146.AutoSize = true;
            this.radioButton146.Location = new System.Drawing.Point(106, 12);
            this.radioButton146.Name = "radioButton146";
            this.radioButton146.Size = new System.Drawing.Size(36, 17);
            this.radioButton146.TabIndex = 11;
            this.radioButton146.Text = "L3";
            this.radioButton146.UseVisualStyleBackColor = true;
            //
            // tabVfArea4_dmax
            //
            this.tabVfArea4_dmax.Controls.Add(this.comboBox100);
            this.tabVfArea4_dmax.Controls.Add(this.label105);
            this.tabVfArea4_dmax.Controls.Add(this.comboBox101);
            this.tabVfArea4_dmax.Controls.Add(this.label106);
            this.tabVfArea4_dmax.Controls.Add(this.radioButton147);
            this.tabVfArea4_dmax.Controls.Add(this.radioButton148);
            this.tabVfArea4_dmax.Controls.Add(this.radioButton149);
            this.tabVfArea4_dmax.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea4_dmax.Name = "tabVfArea4_dmax";
            this.tabVfArea4_dmax.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea4_dmax.TabIndex = 7;
            this.tabVfArea4_dmax.Text = "tabPage8";
            this.tabVfArea4_dmax.UseVisualStyleBackColor = true;
            //
            // comboBox100
            //
            this.comboBox100.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox100.FormattingEnabled = true;
            this.comboBox100.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/5"});
            this.comboBox100.Location = new System.Drawing.Point(100, 72);
            this.comboBox100.Name = "comboBox100";
            this.comboBox100.Size = new System.Drawing.Size(56, 21);
            this.comboBox100.TabIndex = 24;
            //
            // label105
            //
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(12, 76);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(83, 13);
            this.label105.TabIndex = 23;
            this.label105.Text = "Horizontal Scale";
            //
            // comboBox101
            //
            this.comboBox101.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox101.FormattingEnabled = true;
            this.comboBox101.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
            this.comboBox101.Location = new System.Drawing.Point(100, 45);
            this.comboBox101.Name = "comboBox101";
            this.comboBox101.Size = new System.Drawing.Size(56, 21);
            this.comboBox101.TabIndex = 22;
            //
            // label106
            //
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(12, 49);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(71, 13);
            this.label106.TabIndex = 21;
            this.label106.Text = "Voltage Scale";
            //
            // radioButton147
            //
            this.radioButton147.AutoSize = true;
            this.radioButton147.Checked = true;
            this.radioButton147.Location = new System.Drawing.Point(16, 12);
            this.radioButton147.Name = "radioButton147";
            this.radioButton147.Size = new System.Drawing.Size(36, 17);
            this.radioButton147.TabIndex = 18;
            this.radioButton147.TabStop = true;
            this.radioButton147.Text = "L1";
            this.radioButton147.UseVisualStyleBackColor = true;
            //
            // radioButton148
            //
            this.radioButton148.AutoSize = true;
            this.radioButton148.Location = new System.Drawing.Point(61, 12);
            this.radioButton148.Name = "radioButton148";
            this.radioButton148.Size = new System.Drawing.Size(36, 17);
            this.radioButton148.TabIndex = 19;
            this.radioButton148.Text = "L2";
            this.radioButton148.UseVisualStyleBackColor = true;
            //
            // radioButton149
            //
            this.radioButton149.AutoSize = true;
            this.radioButton149.Location = new System.Drawing.Point(106, 12);
            this.radioButton149.Name = "radioButton149";
            this.radioButton149.Size = new System.Drawing.Size(36, 17);
            this.radioButton149.TabIndex = 20;
            this.radioButton149.Text = "L3";
            this.radioButton149.UseVisualStyleBackColor = true;
            //
            // tabVfArea4_dt
            //
            this.tabVfArea4_dt.Controls.Add(this.comboBox102);
            this.tabVfArea4_dt.Controls.Add(this.label107);
            this.tabVfArea4_dt.Controls.Add(this.comboBox103);
            this.tabVfArea4_dt.Controls.Add(this.label108);
            this.tabVfArea4_dt.Controls.Add(this.radioButton150);
            this.tabVfArea4_dt.Controls.Add(this.radioButton151);
            this.tabVfArea4_dt.Controls.Add(this.radioButton152);
            this.tabVfArea4_dt.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea4_dt.Name = "tabVfArea4_dt";
            this.tabVfArea4_dt.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea4_dt.TabIndex = 8;
            this.tabVfArea4_dt.Text = "tabPage9";
            this.tabVfArea4_dt.UseVisualStyleBackColor = true;
            //
            // comboBox102
            //
            this.comboBox102.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox102.FormattingEnabled = true;
            this.comboBox102.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/5"});
            this.comboBox102.Location = new System.Drawing.Point(100, 72);
            this.comboBox102.Name = "comboBox102";
            this.comboBox102.Size = new System.Drawing.Size(56, 21);
            this.comboBox102.TabIndex = 24;
            //
            // label107
            //
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(12, 76);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(83, 13);
            this.label107.TabIndex = 23;
            this.label107.Text = "Horizontal Scale";
            //
            // comboBox103
            //
            this.comboBox103.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox103.FormattingEnabled = true;
            this.comboBox103.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
            this.comboBox103.Location = new System.Drawing.Point(100, 45);
            this.comboBox103.Name = "comboBox103";
            this.comboBox103.Size = new System.Drawing.Size(56, 21);
            this.comboBox103.TabIndex = 22;
            //
            // label108
            //
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(12, 49);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(71, 13);
            this.label108.TabIndex = 21;
            this.label108.Text = "Voltage Scale";
            //
            // radioButton150
            //
            this.radioButton150.AutoSize = true;
            this.radioButton150.Checked = true;
            this.radioButton150.Location = new System.Drawing.Point(16, 12);
            this.radioButton150.Name = "radioButton150";
            this.radioButton150.Size = new System.Drawing.Size(36, 17);
            this.radioButton150.TabIndex = 18;
            this.radioButton150.TabStop = true;
            this.radioButton150.Text = "L1";
            this.radioButton150.UseVisualStyleBackColor = true;
            //
            // radioButton151
            //
            this.radioButton151.AutoSize = true;
            this.radioButton151.Location = new System.Drawing.Point(61, 12);
            this.radioButton151.Name = "radioButton151";
            this.radioButton151.Size = new System.Drawing.Size(36, 17);
            this.radioButton151.TabIndex = 19;
            this.radioButton151.Text = "L2";
            this.radioButton151.UseVisualStyleBackColor = true;
            //
            // radioButton152
            //
            this.radioButton152.AutoSize = true;
            this.radioButton152.Location = new System.Drawing.Point(106, 12);
            this.radioButton152.Name = "radioButton152";
            this.radioButton152.Size = new System.Drawing.Size(36, 17);
            this.radioButton152.TabIndex = 20;
            this.radioButton152.Text = "L3";
            this.radioButton152.UseVisualStyleBackColor = true;
            //
            // tabVfArea4_FlickList
            //
            this.tabVfArea4_FlickList.Controls.Add(this.radioButton153);
            this.tabVfArea4_FlickList.Controls.Add(this.radioButton154);
            this.tabVfArea4_FlickList.Controls.Add(this.radioButton155);
            this.tabVfArea4_FlickList.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea4_FlickList.Name = "tabVfArea4_FlickList";
            this.tabVfArea4_FlickList.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea4_FlickList.TabIndex = 9;
            this.tabVfArea4_FlickList.Text = "tabPage10";
            this.tabVfArea4_FlickList.UseVisualStyleBackColor = true;
            //
            // radioButton153
            //
            this.radioButton153.AutoSize = true;
            this.radioButton153.Location = new System.Drawing.Point(106, 12);
            this.radioButton153.Name = "radioButton153";
            this.radioButton153.Size = new System.Drawing.Size(36, 17);
            this.radioButton153.TabIndex = 16;
            this.radioButton153.Text = "L3";
            this.radioButton153.UseVisualStyleBackColor = true;
            //
            // radioButton154
            //
            this.radioButton154.AutoSize = true;
            this.radioButton154.Location = new System.Drawing.Point(61, 12);
            this.radioButton154.Name = "radioButton154";
            this.radioButton154.Size = new System.Drawing.Size(36, 17);
            this.radioButton154.TabIndex = 15;
            this.radioButton154.Text = "L2";
            this.radioButton154.UseVisualStyleBackColor = true;
            //
            // radioButton155
            //
            this.radioButton155.AutoSize = true;
            this.radioButton155.Checked = true;
            this.radioButton155.Location = new System.Drawing.Point(16, 12);
            this.radioButton155.Name = "radioButton155";
            this.radioButton155.Size = new System.Drawing.Size(36, 17);
            this.radioButton155.TabIndex = 14;
            this.radioButton155.TabStop = true;
            this.radioButton155.Text = "L1";
            this.radioButton155.UseVisualStyleBackColor = true;
            //
            // tabVfArea4_ResultList
            //
            this.tabVfArea4_ResultList.Controls.Add(this.radioButton156);
            this.tabVfArea4_ResultList.Controls.Add(this.radioButton157);
            this.tabVfArea4_ResultList.Controls.Add(this.radioButton158);
            this.tabVfArea4_ResultList.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea4_ResultList.Name = "tabVfArea4_ResultList";
            this.tabVfArea4_ResultList.Padding = new System.Windows.Forms.Padding(3);
            this.tabVfArea4_ResultList.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea4_ResultList.TabIndex = 10;
            this.tabVfArea4_ResultList.Text = "tabPage11";
            this.tabVfArea4_ResultList.UseVisualStyleBackColor = true;
            //
            // radioButton156
            //
            this.radioButton156.AutoSize = true;
            this.radioButton156.Location = new System.Drawing.Point(106, 12);
            this.radioButton156.Name = "radioButton156";
            this.radioButton156.Size = new System.Drawing.Size(36, 17);
            this.radioButton156.TabIndex = 19;
            this.radioButton156.Text = "L3";
            this.radioButton156.UseVisualStyleBackColor = true;
            //
            // radioButton157
            //
            this.radioButton157.AutoSize = true;
            this.radioButton157.Location = new System.Drawing.Point(61, 12);
            this.radioButton157.Name = "radioButton157";
            this.radioButton157.Size = new System.Drawing.Size(36, 17);
            this.radioButton157.TabIndex = 18;
            this.radioButton157.Text = "L2";
            this.radioButton157.UseVisualStyleBackColor = true;
            //
            // radioButton158
            //
            this.radioButton158.AutoSize = true;
            this.radioButton158.Checked = true;
            this.radioButton158.Location = new System.Drawing.Point(16, 12);
            this.radioButton158.Name = "radioButton158";
            this.radioButton158.Size = new System.Drawing.Size(36, 17);
            this.radioButton158.TabIndex = 17;
            this.radioButton158.TabStop = true;
            this.radioButton158.Text = "L1";
            this.radioButton158.UseVisualStyleBackColor = true;
            //
            // panel44
            //
            this.panel44.Controls.Add(this.groupBox8);
            this.panel44.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel44.Location = new System.Drawing.Point(5, 5);
            this.panel44.Name = "panel44";
            this.panel44.Padding = new System.Windows.Forms.Padding(5);
            this.panel44.Size = new System.Drawing.Size(149, 254);
            this.panel44.TabIndex = 2;
            //
            // groupBox8
            //
            this.groupBox8.Controls.Add(this.radioVfArea4_dt);
            this.groupBox8.Controls.Add(this.radioVfArea4_dmax);
            this.groupBox8.Controls.Add(this.radioVfArea4_ResultList);
            this.groupBox8.Controls.Add(this.radioVfArea4_FlickList);
            this.groupBox8.Controls.Add(this.radioVfArea4_VoltTrend);
            this.groupBox8.Controls.Add(this.radioVfArea4_MeasList);
            this.groupBox8.Controls.Add(this.radioVfArea4_dc);
            this.groupBox8.Controls.Add(this.radioVfArea4_CPF);
            this.groupBox8.Controls.Add(this.radioVfArea4_St);
            this.groupBox8.Controls.Add(this.radioVfArea4_Vrms);
            this.groupBox8.Controls.Add(this.radioVfArea4_VI);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox8.Location = new System.Drawing.Point(5, 5);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(139, 245);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Select Display";
            //
            // radioVfArea4_dt
            //
            this.radioVfArea4_dt.AutoSize = true;
            this.radioVfArea4_dt.Location = new System.Drawing.Point(10, 178);
            this.radioVfArea4_dt.Name = "radioVfArea4_dt";
            this.radioVfArea4_dt.Size = new System.Drawing.Size(131, 17);
            this.radioVfArea4_dt.TabIndex = 11;
            this.radioVfArea4_dt.Text = "d(t)>3.3% Waveform";
            this.radioVfArea4_dt.UseVisualStyleBackColor = true;
            this.radioVfArea4_dt.CheckedChanged += new System.EventHandler(this.radioVfArea4_CheckedChanged);
            //
            // radioVfArea4_dmax
            //
            this.radioVfArea4_dmax.AutoSize = true;
            this.radioVfArea4_dmax.Location = new System.Drawing.Point(10, 158);
            this.radioVfArea4_dmax.Name = "radioVfArea4_dmax";
            this.radioVfArea4_dmax.Size = new System.Drawing.Size(104, 17);
            this.radioVfArea4_dmax.TabIndex = 10;
            this.radioVfArea4_dmax.Text = "dmax Waveform";
            this.radioVfArea4_dmax.UseVisualStyleBackColor = true;
            this.radioVfArea4_dmax.CheckedChanged += new System.EventHandler(this.radioVfArea4_CheckedChanged);
            //
            // radioVfArea4_ResultList
            //
            this.radioVfArea4_ResultList.AutoSize = true;
            this.radioVfArea4_ResultList.Location = new System.Drawing.Point(10, 218);
            this.radioVfArea4_ResultList.Name = "radioVfArea4_ResultList";
            this.radioVfArea4_ResultList.Size = new System.Drawing.Size(74, 17);
            this.radioVfArea4_ResultList.TabIndex = 9;
            this.radioVfArea4_ResultList.Text = "Result List";
            this.radioVfArea4_ResultList.UseVisualStyleBackColor = true;
            this.radioVfArea4_ResultList.CheckedChanged += new System.EventHandler(this.radioVfArea4_CheckedChanged);
            //
            // radioVfArea4_FlickList
            //
            this.radioVfArea4_FlickList.AutoSize = true;
            this.radioVfArea4_FlickList.Location = new System.Drawing.Point(10, 198);
            this.radioVfArea4_FlickList.Name = "radioVfArea4_FlickList";
            this.radioVfArea4_FlickList.Size = new System.Drawing.Size(74, 17);
            this.radioVfArea4_FlickList.TabIndex = 7;
            this.radioVfArea4_FlickList.Text = "Flicker List";
            this.radioVfArea4_FlickList.UseVisualStyleBackColor = true;
            this.radioVfArea4_FlickList.CheckedChanged += new System.EventHandler(this.radioVfArea4_CheckedChanged);
            //
            // radioVfArea4_VoltTrend
            //
            this.radioVfArea4_VoltTrend.AutoSize = true;
            this.radioVfArea4_VoltTrend.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioVfArea4_VoltTrend.Location = new System.Drawing.Point(10, 78);
            this.radioVfArea4_VoltTrend.Name = "radioVfArea4_VoltTrend";
            this.radioVfArea4_VoltTrend.Size = new System.Drawing.Size(92, 17);
            this.radioVfArea4_VoltTrend.TabIndex = 6;
            this.radioVfArea4_VoltTrend.Text = "Voltage Trend";
            this.radioVfArea4_VoltTrend.UseVisualStyleBackColor = true;
            this.radioVfArea4_VoltTrend.CheckedChanged += new System.EventHandler(this.radioVfArea4_CheckedChanged);
            //
            // radioVfArea4_MeasList
            //
            this.radioVfArea4_MeasList.AutoSize = true;
            this.radioVfArea4_MeasList.Location = new System.Drawing.Point(10, 58);
            this.radioVfArea4_MeasList.Name = "radioVfArea4_MeasList";
            this.radioVfArea4_MeasList.Size = new System.Drawing.Size(109, 17);
            this.radioVfArea4_MeasList.TabIndex = 5;
            this.radioVfArea4_MeasList.Text = "Measurement List";
            this.radioVfArea4_MeasList.UseVisualStyleBackColor = true;
            this.radioVfArea4_MeasList.CheckedChanged += new System.EventHandler(this.radioVfArea4_CheckedChanged);
            //
            // radioVfArea4_dc
            //
            this.radioVfArea4_dc.AutoSize = true;
            this.radioVfArea4_dc.Location = new System.Drawing.Point(10, 138);
            this.radioVfArea4_dc.Name = "radioVfArea4_dc";
            this.radioVfArea4_dc.Size = new System.Drawing.Size(89, 17);
            this.radioVfArea4_dc.TabIndex = 4;
            this.radioVfArea4_dc.Text = "dc Waveform";
            this.radioVfArea4_dc.UseVisualStyleBackColor = true;
            this.radioVfArea4_dc.CheckedChanged += new System.EventHandler(this.radioVfArea4_CheckedChanged);
            //
            // radioVfArea4_CPF
            //
            this.radioVfArea4_CPF.AutoSize = true;
            this.radioVfArea4_CPF.Location = new System.Drawing.Point(10, 118);
            this.radioVfArea4_CPF.Name = "radioVfArea4_CPF";
            this.radioVfArea4_CPF.Size = new System.Drawing.Size(97, 17);
            this.radioVfArea4_CPF.TabIndex = 3;
            this.radioVfArea4_CPF.Text = "CPF Waveform";
            this.radioVfArea4_CPF.UseVisualStyleBackColor = true;
            this.radioVfArea4_CPF.CheckedChanged += new System.EventHandler(this.radioVfArea4_CheckedChanged);
            //
            // radioVfArea4_St
            //
            this.radioVfArea4_St.AutoSize = true;
            this.radioVfArea4_St.Location = new System.Drawing.Point(10, 98);
            this.radioVfArea4_St.Name = "radioVfArea4_St";
            this.radioVfArea4_St.Size = new System.Drawing.Size(88, 17);
            this.radioVfArea4_St.TabIndex = 2;
            this.radioVfArea4_St.Text = "St Waveform";
            this.radioVfArea4_St.UseVisualStyleBackColor = true;
            this.radioVfArea4_St.CheckedChanged += new System.EventHandler(this.radioVfArea4_CheckedChanged);
            //
            // radioVfArea4_Vrms
            //
            this.radioVfArea4_Vrms.AutoSize = true;
            this.radioVfArea4_Vrms.Location = new System.Drawing.Point(10, 38);
            this.radioVfArea4_Vrms.Name = "radioVfArea4_Vrms";
            this.radioVfArea4_Vrms.Size = new System.Drawing.Size(104, 17);
            this.radioVfArea4_Vrms.TabIndex = 1;
            this.radioVfArea4_Vrms.Text = "V rms Waveform";
            this.radioVfArea4_Vrms.UseVisualStyleBackColor = true;
            this.radioVfArea4_Vrms.CheckedChanged += new System.EventHandler(this.radioVfArea4_CheckedChanged);
            //
            // radioVfArea4_VI
            //
            this.radioVfArea4_VI.AutoSize = true;
            this.radioVfArea4_VI.Checked = true;
            this.radioVfArea4_VI.Location = new System.Drawing.Point(10, 18);
            this.radioVfArea4_VI.Name = "radioVfArea4_VI";
            this.radioVfArea4_VI.Size = new System.Drawing.Size(92, 17);
            this.radioVfArea4_VI.TabIndex = 0;
            this.radioVfArea4_VI.TabStop = true;
            this.radioVfArea4_VI.Text = "V/I Waveform";
            this.radioVfArea4_VI.UseVisualStyleBackColor = true;
            this.radioVfArea4_VI.CheckedChanged += new System.EventHandler(this.radioVfArea4_CheckedChanged);
            //
            // panelVfArea3Base
            //
            this.panelVfArea3Base.AutoScroll = true;
            this.panelVfArea3Base.AutoScrollMinSize = new System.Drawing.Size(0, 256);
            this.panelVfArea3Base.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelVfArea3Base.Controls.Add(this.panel34);
            this.panelVfArea3Base.Controls.Add(this.panel38);
            this.panelVfArea3Base.Location = new System.Drawing.Point(1, 277);
            this.panelVfArea3Base.Name = "panelVfArea3Base";
            this.panelVfArea3Base.Padding = new System.Windows.Forms.Padding(5);
            this.panelVfArea3Base.Size = new System.Drawing.Size(344, 268);
            this.panelVfArea3Base.TabIndex = 5;
            this.panelVfArea3Base.Resize += new System.EventHandler(this.panelVfArea3Base_Resize);
            //
            // panel34
            //
            this.panel34.Controls.Add(this.panelVfArea3TabHide);
            this.panel34.Controls.Add(this.tabContVfArea3);
            this.panel34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel34.Location = new System.Drawing.Point(154, 5);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(181, 254);
            this.panel34.TabIndex = 3;
            //
            // panelVfArea3TabHide
            //
            this.panelVfArea3TabHide.BackColor = System.Drawing.SystemColors.Window;
            this.panelVfArea3TabHide.Location = new System.Drawing.Point(2, 16);
            this.panelVfArea3TabHide.Name = "panelVfArea3TabHide";
            this.panelVfArea3TabHide.Size = new System.Drawing.Size(131, 15);
            this.panelVfArea3TabHide.TabIndex = 1;
            //
            // tabContVfArea3
            //
            this.tabContVfArea3.Controls.Add(this.tabVfArea3_VI);
            this.tabContVfArea3.Controls.Add(this.tabVfArea3_Vrms);
            this.tabContVfArea3.Controls.Add(this.tabVfArea3_MeasList);
            this.tabContVfArea3.Controls.Add(this.tabVfArea3_VoltTrend);
            this.tabContVfArea3.Controls.Add(this.tabVfArea3_St);
            this.tabContVfArea3.Controls.Add(this.tabVfArea3_CPF);
            this.tabContVfArea3.Controls.Add(this.tabVfArea3_dc);
            this.tabContVfArea3.Controls.Add(this.tabVfArea3_dmax);
            this.tabContVfArea3.Controls.Add(this.tabVfArea3_dt);
            this.tabContVfArea3.Controls.Add(this.tabVfArea3_FlickList);
            this.tabContVfArea3.Controls.Add(this.tabVfArea3_ResultList);
            this.tabContVfArea3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabContVfArea3.Location = new System.Drawing.Point(0, 0);
            this.tabContVfArea3.Name = "tabContVfArea3";
            this.tabContVfArea3.SelectedIndex = 0;
            this.tabContVfArea3.Size = new System.Drawing.Size(181, 254);
            this.tabContVfArea3.TabIndex = 0;
            this.tabContVfArea3.TabStop = false;
            //
            // tabVfArea3_VI
            //
            this.tabVfArea3_VI.Controls.Add(this.comboBox82);
            this.tabVfArea3_VI.Controls.Add(this.label87);
            this.tabVfArea3_VI.Controls.Add(this.comboBox83);
            this.tabVfArea3_VI.Controls.Add(this.label88);
            this.tabVfArea3_VI.Controls.Add(this.comboBox84);
            this.tabVfArea3_VI.Controls.Add(this.label89);
            this.tabVfArea3_VI.Controls.Add(this.checkBox87);
            this.tabVfArea3_VI.Controls.Add(this.checkBox88);
            this.tabVfArea3_VI.Controls.Add(this.checkBox89);
            this.tabVfArea3_VI.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea3_VI.Name = "tabVfArea3_VI";
            this.tabVfArea3_VI.Padding = new System.Windows.Forms.Padding(3);
            this.tabVfArea3_VI.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea3_VI.TabIndex = 0;
            this.tabVfArea3_VI.Text = "tabPage1";
            this.tabVfArea3_VI.UseVisualStyleBackColor = true;
            //
            // comboBox82
            //
            this.comboBox82.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox82.FormattingEnabled = true;
            this.comboBox82.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/5"});
            this.comboBox82.Location = new System.Drawing.Point(100, 131);
            this.comboBox82.Name = "comboBox82";
            this.comboBox82.Size = new System.Drawing.Size(56, 21);
            this.comboBox82.TabIndex = 8;
            //
            // label87
            //
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(12, 135);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(83, 13);
            this.label87.TabIndex = 7;
            this.label87.Text = "Horizontal Scale";
            //
            // comboBox83
            //
            this.comboBox83.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox83.FormattingEnabled = true;
            this.comboBox83.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
            this.comboBox83.Location = new System.Drawing.Point(100, 72);
            this.comboBox83.Name = "comboBox83";
            this.comboBox83.Size = new System.Drawing.Size(56, 21);
            this.comboBox83.TabIndex = 6;
            //
            // label88
            //
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(12, 76);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(72, 13);
            this.label88.TabIndex = 5;
            this.label88.Text = "Current Scale";
            //
            // comboBox84
            //
            this.comboBox84.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox84.FormattingEnabled = true;
            this.comboBox84.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
            this.comboBox84.Location = new System.Drawing.Point(100, 45);
            this.comboBox84.Name = "comboBox84";
            this.comboBox84.Size = new System.Drawing.Size(56, 21);
            this.comboBox84.TabIndex = 4;
            //
            // label89
            //
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(12, 49);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(71, 13);
            this.label89.TabIndex = 3;
            this.label89.Text = "Voltage Scale";
            //
            // checkBox87
            //
            this.checkBox87.AutoSize = true;
            this.checkBox87.Checked = true;
            this.checkBox87.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox87.Location = new System.Drawing.Point(106, 12);
            this.checkBox87.Name = "checkBox87";
            this.checkBox87.Size = new System.Drawing.Size(37, 17);
            this.checkBox87.TabIndex = 2;
            this.checkBox87.Text = "L3";
            this.checkBox87.UseVisualStyleBackColor = true;
            //
            // checkBox88
            //
            this.checkBox88.AutoSize = true;
            this.checkBox88.Checked = true;
            this.checkBox88.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox88.Location = new System.Drawing.Point(61, 12);
            this.checkBox88.Name = "checkBox88";
            this.checkBox88.Size = new System.Drawing.Size(37, 17);
            this.checkBox88.TabIndex = 1;
            this.checkBox88.Text = "L2";
            this.checkBox88.UseVisualStyleBackColor = true;
            //
            // checkBox89
            //
            this.checkBox89.AutoSize = true;
            this.checkBox89.Checked = true;
            this.checkBox89.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox89.Location = new System.Drawing.Point(16, 12);
            this.checkBox89.Name = "checkBox89";
            this.checkBox89.Size = new System.Drawing.Size(37, 17);
            this.checkBox89.TabIndex = 0;
            this.checkBox89.Text = "L1";
            this.checkBox89.UseVisualStyleBackColor = true;
            //
            // tabVfArea3_Vrms
            //
            this.tabVfArea3_Vrms.Controls.Add(this.comboBox85);
            this.tabVfArea3_Vrms.Controls.Add(this.label90);
            this.tabVfArea3_Vrms.Controls.Add(this.checkBox90);
            this.tabVfArea3_Vrms.Controls.Add(this.checkBox91);
            this.tabVfArea3_Vrms.Controls.Add(this.checkBox92);
            this.tabVfArea3_Vrms.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea3_Vrms.Name = "tabVfArea3_Vrms";
            this.tabVfArea3_Vrms.Padding = new System.Windows.Forms.Padding(3);
            this.tabVfArea3_Vrms.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea3_Vrms.TabIndex = 1;
            this.tabVfArea3_Vrms.Text = "tabPage2";
            this.tabVfArea3_Vrms.UseVisualStyleBackColor = true;
            //
            // comboBox85
            //
            this.comboBox85.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox85.FormattingEnabled = true;
            this.comboBox85.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
            this.comboBox85.Location = new System.Drawing.Point(101, 58);
            this.comboBox85.Name = "comboBox85";
            this.comboBox85.Size = new System.Drawing.Size(56, 21);
            this.comboBox85.TabIndex = 9;
            //
            // label90
            //
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(12, 62);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(71, 13);
            this.label90.TabIndex = 8;
            this.label90.Text = "Voltage Scale";
            //
            // checkBox90
            //
            this.checkBox90.AutoSize = true;
            this.checkBox90.Checked = true;
            this.checkBox90.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox90.Location = new System.Drawing.Point(106, 12);
            this.checkBox90.Name = "checkBox90";
            this.checkBox90.Size = new System.Drawing.Size(37, 17);
            this.checkBox90.TabIndex = 7;
            this.checkBox90.Text = "L3";
            this.checkBox90.UseVisualStyleBackColor = true;
            //
            // checkBox91
            //
            this.checkBox91.AutoSize = true;
            this.checkBox91.Checked = true;
            this.checkBox91.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox91.Location = new System.Drawing.Point(61, 12);
            this.checkBox91.Name = "checkBox91";
            this.checkBox91.Size = new System.Drawing.Size(37, 17);
            this.checkBox91.TabIndex = 6;
            this.checkBox91.Text = "L2";
            this.checkBox91.UseVisualStyleBackColor = true;
            //
            // checkBox92
            //
            this.checkBox92.AutoSize = true;
            this.checkBox92.Checked = true;
        }
    }
}
