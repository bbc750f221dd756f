namespace HarmoCapture3
{
    public partial class FormView
    {
        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // checkBox92
            // 
            this.checkBox92.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox92.Location = new System.Drawing.Point(16, 12);
            this.checkBox92.Name = "checkBox92";
            this.checkBox92.Size = new System.Drawing.Size(37, 17);
            this.checkBox92.TabIndex = 5;
            this.checkBox92.Text = "L1";
            this.checkBox92.UseVisualStyleBackColor = true;
            // 
            // tabVfArea3_MeasList
            // 
            this.tabVfArea3_MeasList.Controls.Add(this.panel36);
            this.tabVfArea3_MeasList.Controls.Add(this.panel37);
            this.tabVfArea3_MeasList.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea3_MeasList.Name = "tabVfArea3_MeasList";
            this.tabVfArea3_MeasList.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea3_MeasList.TabIndex = 2;
            this.tabVfArea3_MeasList.Text = "tabPage3";
            this.tabVfArea3_MeasList.UseVisualStyleBackColor = true;
            // 
            // panel36
            // 
            this.panel36.Controls.Add(this.gridVfViewArea3MeasList);
            this.panel36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel36.Location = new System.Drawing.Point(0, 35);
            this.panel36.Name = "panel36";
            this.panel36.Padding = new System.Windows.Forms.Padding(7);
            this.panel36.Size = new System.Drawing.Size(173, 193);
            this.panel36.TabIndex = 9;
            // 
            // gridVfViewArea3MeasList
            // 
            this.gridVfViewArea3MeasList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridVfViewArea3MeasList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.gridVfViewArea3MeasList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridVfViewArea3MeasList.ColumnHeadersVisible = false;
            this.gridVfViewArea3MeasList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn10,
            this.dataGridViewTextBoxColumn10});
            this.gridVfViewArea3MeasList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridVfViewArea3MeasList.Location = new System.Drawing.Point(7, 7);
            this.gridVfViewArea3MeasList.Name = "gridVfViewArea3MeasList";
            this.gridVfViewArea3MeasList.RowHeadersVisible = false;
            this.gridVfViewArea3MeasList.RowTemplate.Height = 21;
            this.gridVfViewArea3MeasList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridVfViewArea3MeasList.Size = new System.Drawing.Size(159, 179);
            this.gridVfViewArea3MeasList.TabIndex = 7;
            // 
            // dataGridViewCheckBoxColumn10
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.NullValue = false;
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridViewCheckBoxColumn10.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewCheckBoxColumn10.HeaderText = "Column1";
            this.dataGridViewCheckBoxColumn10.Name = "dataGridViewCheckBoxColumn10";
            this.dataGridViewCheckBoxColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn10.Width = 66;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Width = 66;
            // 
            // panel37
            // 
            this.panel37.Controls.Add(this.checkBox93);
            this.panel37.Controls.Add(this.checkBox94);
            this.panel37.Controls.Add(this.checkBox95);
            this.panel37.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel37.Location = new System.Drawing.Point(0, 0);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(173, 35);
            this.panel37.TabIndex = 8;
            // 
            // checkBox93
            // 
            this.checkBox93.AutoSize = true;
            this.checkBox93.Checked = true;
            this.checkBox93.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox93.Location = new System.Drawing.Point(16, 12);
            this.checkBox93.Name = "checkBox93";
            this.checkBox93.Size = new System.Drawing.Size(37, 17);
            this.checkBox93.TabIndex = 3;
            this.checkBox93.Text = "L1";
            this.checkBox93.UseVisualStyleBackColor = true;
            // 
            // checkBox94
            // 
            this.checkBox94.AutoSize = true;
            this.checkBox94.Checked = true;
            this.checkBox94.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox94.Location = new System.Drawing.Point(61, 12);
            this.checkBox94.Name = "checkBox94";
            this.checkBox94.Size = new System.Drawing.Size(37, 17);
            this.checkBox94.TabIndex = 4;
            this.checkBox94.Text = "L2";
            this.checkBox94.UseVisualStyleBackColor = true;
            // 
            // checkBox95
            // 
            this.checkBox95.AutoSize = true;
            this.checkBox95.Checked = true;
            this.checkBox95.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox95.Location = new System.Drawing.Point(106, 12);
            this.checkBox95.Name = "checkBox95";
            this.checkBox95.Size = new System.Drawing.Size(37, 17);
            this.checkBox95.TabIndex = 5;
            this.checkBox95.Text = "L3";
            this.checkBox95.UseVisualStyleBackColor = true;
            // 
            // tabVfArea3_VoltTrend
            // 
            this.tabVfArea3_VoltTrend.Controls.Add(this.comboBox86);
            this.tabVfArea3_VoltTrend.Controls.Add(this.label91);
            this.tabVfArea3_VoltTrend.Controls.Add(this.checkBox96);
            this.tabVfArea3_VoltTrend.Controls.Add(this.checkBox97);
            this.tabVfArea3_VoltTrend.Controls.Add(this.checkBox98);
            this.tabVfArea3_VoltTrend.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea3_VoltTrend.Name = "tabVfArea3_VoltTrend";
            this.tabVfArea3_VoltTrend.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea3_VoltTrend.TabIndex = 3;
            this.tabVfArea3_VoltTrend.Text = "tabPage4";
            this.tabVfArea3_VoltTrend.UseVisualStyleBackColor = true;
            // 
            // comboBox86
            // 
            this.comboBox86.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox86.FormattingEnabled = true;
            this.comboBox86.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
            this.comboBox86.Location = new System.Drawing.Point(100, 58);
            this.comboBox86.Name = "comboBox86";
            this.comboBox86.Size = new System.Drawing.Size(56, 21);
            this.comboBox86.TabIndex = 9;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(12, 62);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(71, 13);
            this.label91.TabIndex = 8;
            this.label91.Text = "Voltage Scale";
            // 
            // checkBox96
            // 
            this.checkBox96.AutoSize = true;
            this.checkBox96.Checked = true;
            this.checkBox96.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox96.Location = new System.Drawing.Point(106, 12);
            this.checkBox96.Name = "checkBox96";
            this.checkBox96.Size = new System.Drawing.Size(37, 17);
            this.checkBox96.TabIndex = 7;
            this.checkBox96.Text = "L3";
            this.checkBox96.UseVisualStyleBackColor = true;
            // 
            // checkBox97
            // 
            this.checkBox97.AutoSize = true;
            this.checkBox97.Checked = true;
            this.checkBox97.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox97.Location = new System.Drawing.Point(61, 12);
            this.checkBox97.Name = "checkBox97";
            this.checkBox97.Size = new System.Drawing.Size(37, 17);
            this.checkBox97.TabIndex = 6;
            this.checkBox97.Text = "L2";
            this.checkBox97.UseVisualStyleBackColor = true;
            // 
            // checkBox98
            // 
            this.checkBox98.AutoSize = true;
            this.checkBox98.Checked = true;
            this.checkBox98.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox98.Location = new System.Drawing.Point(16, 12);
            this.checkBox98.Name = "checkBox98";
            this.checkBox98.Size = new System.Drawing.Size(37, 17);
            this.checkBox98.TabIndex = 5;
            this.checkBox98.Text = "L1";
            this.checkBox98.UseVisualStyleBackColor = true;
            // 
            // tabVfArea3_St
            // 
            this.tabVfArea3_St.Controls.Add(this.checkBox99);
            this.tabVfArea3_St.Controls.Add(this.checkBox100);
            this.tabVfArea3_St.Controls.Add(this.checkBox101);
            this.tabVfArea3_St.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea3_St.Name = "tabVfArea3_St";
            this.tabVfArea3_St.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea3_St.TabIndex = 4;
            this.tabVfArea3_St.Text = "tabPage5";
            this.tabVfArea3_St.UseVisualStyleBackColor = true;
            // 
            // checkBox99
            // 
            this.checkBox99.AutoSize = true;
            this.checkBox99.Checked = true;
            this.checkBox99.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox99.Location = new System.Drawing.Point(106, 12);
            this.checkBox99.Name = "checkBox99";
            this.checkBox99.Size = new System.Drawing.Size(37, 17);
            this.checkBox99.TabIndex = 10;
            this.checkBox99.Text = "L3";
            this.checkBox99.UseVisualStyleBackColor = true;
            // 
            // checkBox100
            // 
            this.checkBox100.AutoSize = true;
            this.checkBox100.Checked = true;
            this.checkBox100.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox100.Location = new System.Drawing.Point(61, 12);
            this.checkBox100.Name = "checkBox100";
            this.checkBox100.Size = new System.Drawing.Size(37, 17);
            this.checkBox100.TabIndex = 9;
            this.checkBox100.Text = "L2";
            this.checkBox100.UseVisualStyleBackColor = true;
            // 
            // checkBox101
            // 
            this.checkBox101.AutoSize = true;
            this.checkBox101.Checked = true;
            this.checkBox101.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox101.Location = new System.Drawing.Point(16, 12);
            this.checkBox101.Name = "checkBox101";
            this.checkBox101.Size = new System.Drawing.Size(37, 17);
            this.checkBox101.TabIndex = 8;
            this.checkBox101.Text = "L1";
            this.checkBox101.UseVisualStyleBackColor = true;
            // 
            // tabVfArea3_CPF
            // 
            this.tabVfArea3_CPF.Controls.Add(this.radioButton112);
            this.tabVfArea3_CPF.Controls.Add(this.radioButton113);
            this.tabVfArea3_CPF.Controls.Add(this.radioButton114);
            this.tabVfArea3_CPF.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea3_CPF.Name = "tabVfArea3_CPF";
            this.tabVfArea3_CPF.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea3_CPF.TabIndex = 5;
            this.tabVfArea3_CPF.Text = "tabPage6";
            this.tabVfArea3_CPF.UseVisualStyleBackColor = true;
            // 
            // radioButton112
            // 
            this.radioButton112.AutoSize = true;
            this.radioButton112.Checked = true;
            this.radioButton112.Location = new System.Drawing.Point(16, 12);
            this.radioButton112.Name = "radioButton112";
            this.radioButton112.Size = new System.Drawing.Size(36, 17);
            this.radioButton112.TabIndex = 6;
            this.radioButton112.TabStop = true;
            this.radioButton112.Text = "L1";
            this.radioButton112.UseVisualStyleBackColor = true;
            // 
            // radioButton113
            // 
            this.radioButton113.AutoSize = true;
            this.radioButton113.Location = new System.Drawing.Point(61, 12);
            this.radioButton113.Name = "radioButton113";
            this.radioButton113.Size = new System.Drawing.Size(36, 17);
            this.radioButton113.TabIndex = 7;
            this.radioButton113.Text = "L2";
            this.radioButton113.UseVisualStyleBackColor = true;
            // 
            // radioButton114
            // 
            this.radioButton114.AutoSize = true;
            this.radioButton114.Location = new System.Drawing.Point(106, 12);
            this.radioButton114.Name = "radioButton114";
            this.radioButton114.Size = new System.Drawing.Size(36, 17);
            this.radioButton114.TabIndex = 8;
            this.radioButton114.Text = "L3";
            this.radioButton114.UseVisualStyleBackColor = true;
            // 
            // tabVfArea3_dc
            // 
            this.tabVfArea3_dc.Controls.Add(this.comboBox87);
            this.tabVfArea3_dc.Controls.Add(this.label92);
            this.tabVfArea3_dc.Controls.Add(this.comboBox88);
            this.tabVfArea3_dc.Controls.Add(this.label93);
            this.tabVfArea3_dc.Controls.Add(this.radioButton115);
            this.tabVfArea3_dc.Controls.Add(this.radioButton116);
            this.tabVfArea3_dc.Controls.Add(this.radioButton117);
            this.tabVfArea3_dc.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea3_dc.Name = "tabVfArea3_dc";
            this.tabVfArea3_dc.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea3_dc.TabIndex = 6;
            this.tabVfArea3_dc.Text = "tabPage7";
            this.tabVfArea3_dc.UseVisualStyleBackColor = true;
            // 
            // comboBox87
            // 
            this.comboBox87.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox87.FormattingEnabled = true;
            this.comboBox87.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/5"});
            this.comboBox87.Location = new System.Drawing.Point(100, 72);
            this.comboBox87.Name = "comboBox87";
            this.comboBox87.Size = new System.Drawing.Size(56, 21);
            this.comboBox87.TabIndex = 17;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(12, 76);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(83, 13);
            this.label92.TabIndex = 16;
            this.label92.Text = "Horizontal Scale";
            // 
            // comboBox88
            // 
            this.comboBox88.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox88.FormattingEnabled = true;
            this.comboBox88.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
            this.comboBox88.Location = new System.Drawing.Point(100, 45);
            this.comboBox88.Name = "comboBox88";
            this.comboBox88.Size = new System.Drawing.Size(56, 21);
            this.comboBox88.TabIndex = 13;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(12, 49);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(71, 13);
            this.label93.TabIndex = 12;
            this.label93.Text = "Voltage Scale";
            // 
            // radioButton115
            // 
            this.radioButton115.AutoSize = true;
            this.radioButton115.Checked = true;
            this.radioButton115.Location = new System.Drawing.Point(16, 12);
            this.radioButton115.Name = "radioButton115";
            this.radioButton115.Size = new System.Drawing.Size(36, 17);
            this.radioButton115.TabIndex = 9;
            this.radioButton115.TabStop = true;
            this.radioButton115.Text = "L1";
            this.radioButton115.UseVisualStyleBackColor = true;
            // 
            // radioButton116
            // 
            this.radioButton116.AutoSize = true;
            this.radioButton116.Location = new System.Drawing.Point(61, 12);
            this.radioButton116.Name = "radioButton116";
            this.radioButton116.Size = new System.Drawing.Size(36, 17);
            this.radioButton116.TabIndex = 10;
            this.radioButton116.Text = "L2";
            this.radioButton116.UseVisualStyleBackColor = true;
            // 
            // radioButton117
            // 
            this.radioButton117.AutoSize = true;
            this.radioButton117.Location = new System.Drawing.Point(106, 12);
            this.radioButton117.Name = "radioButton117";
            this.radioButton117.Size = new System.Drawing.Size(36, 17);
            this.radioButton117.TabIndex = 11;
            this.radioButton117.Text = "L3";
            this.radioButton117.UseVisualStyleBackColor = true;
            // 
            // tabVfArea3_dmax
            // 
            this.tabVfArea3_dmax.Controls.Add(this.comboBox89);
            this.tabVfArea3_dmax.Controls.Add(this.label94);
            this.tabVfArea3_dmax.Controls.Add(this.comboBox90);
            this.tabVfArea3_dmax.Controls.Add(this.label95);
            this.tabVfArea3_dmax.Controls.Add(this.radioButton118);
            this.tabVfArea3_dmax.Controls.Add(this.radioButton119);
            this.tabVfArea3_dmax.Controls.Add(this.radioButton120);
            this.tabVfArea3_dmax.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea3_dmax.Name = "tabVfArea3_dmax";
            this.tabVfArea3_dmax.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea3_dmax.TabIndex = 7;
            this.tabVfArea3_dmax.Text = "tabPage8";
            this.tabVfArea3_dmax.UseVisualStyleBackColor = true;
            // 
            // comboBox89
            // 
            this.comboBox89.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox89.FormattingEnabled = true;
            this.comboBox89.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/5"});
            this.comboBox89.Location = new System.Drawing.Point(100, 72);
            this.comboBox89.Name = "comboBox89";
            this.comboBox89.Size = new System.Drawing.Size(56, 21);
            this.comboBox89.TabIndex = 24;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(12, 76);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(83, 13);
            this.label94.TabIndex = 23;
            this.label94.Text = "Horizontal Scale";
            // 
            // comboBox90
            // 
            this.comboBox90.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox90.FormattingEnabled = true;
            this.comboBox90.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
            this.comboBox90.Location = new System.Drawing.Point(100, 45);
            this.comboBox90.Name = "comboBox90";
            this.comboBox90.Size = new System.Drawing.Size(56, 21);
            this.comboBox90.TabIndex = 22;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(12, 49);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(71, 13);
            this.label95.TabIndex = 21;
            this.label95.Text = "Voltage Scale";
            // 
            // radioButton118
            // 
            this.radioButton118.AutoSize = true;
            this.radioButton118.Checked = true;
            this.radioButton118.Location = new System.Drawing.Point(16, 12);
            this.radioButton118.Name = "radioButton118";
            this.radioButton118.Size = new System.Drawing.Size(36, 17);
            this.radioButton118.TabIndex = 18;
            this.radioButton118.TabStop = true;
            this.radioButton118.Text = "L1";
            this.radioButton118.UseVisualStyleBackColor = true;
            // 
            // radioButton119
            // 
            this.radioButton119.AutoSize = true;
            this.radioButton119.Location = new System.Drawing.Point(61, 12);
            this.radioButton119.Name = "radioButton119";
            this.radioButton119.Size = new System.Drawing.Size(36, 17);
            this.radioButton119.TabIndex = 19;
            this.radioButton119.Text = "L2";
            this.radioButton119.UseVisualStyleBackColor = true;
            // 
            // radioButton120
            // 
            this.radioButton120.AutoSize = true;
            this.radioButton120.Location = new System.Drawing.Point(106, 12);
            this.radioButton120.Name = "radioButton120";
            this.radioButton120.Size = new System.Drawing.Size(36, 17);
            this.radioButton120.TabIndex = 20;
            this.radioButton120.Text = "L3";
            this.radioButton120.UseVisualStyleBackColor = true;
            // 
            // tabVfArea3_dt
            // 
            this.tabVfArea3_dt.Controls.Add(this.comboBox91);
            this.tabVfArea3_dt.Controls.Add(this.label96);
            this.tabVfArea3_dt.Controls.Add(this.comboBox92);
            this.tabVfArea3_dt.Controls.Add(this.label97);
            this.tabVfArea3_dt.Controls.Add(this.radioButton121);
            this.tabVfArea3_dt.Controls.Add(this.radioButton122);
            this.tabVfArea3_dt.Controls.Add(this.radioButton123);
            this.tabVfArea3_dt.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea3_dt.Name = "tabVfArea3_dt";
            this.tabVfArea3_dt.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea3_dt.TabIndex = 8;
            this.tabVfArea3_dt.Text = "tabPage9";
            this.tabVfArea3_dt.UseVisualStyleBackColor = true;
            // 
            // comboBox91
            // 
            this.comboBox91.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox91.FormattingEnabled = true;
            this.comboBox91.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/5"});
            this.comboBox91.Location = new System.Drawing.Point(100, 72);
            this.comboBox91.Name = "comboBox91";
            this.comboBox91.Size = new System.Drawing.Size(56, 21);
            this.comboBox91.TabIndex = 24;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(12, 76);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(83, 13);
            this.label96.TabIndex = 23;
            this.label96.Text = "Horizontal Scale";
            // 
            // comboBox92
            // 
            this.comboBox92.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox92.FormattingEnabled = true;
            this.comboBox92.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
            this.comboBox92.Location = new System.Drawing.Point(100, 45);
            this.comboBox92.Name = "comboBox92";
            this.comboBox92.Size = new System.Drawing.Size(56, 21);
            this.comboBox92.TabIndex = 22;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(12, 49);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(71, 13);
            this.label97.TabIndex = 21;
            this.label97.Text = "Voltage Scale";
            // 
            // radioButton121
            // 
            this.radioButton121.AutoSize = true;
            this.radioButton121.Checked = true;
            this.radioButton121.Location = new System.Drawing.Point(16, 12);
            this.radioButton121.Name = "radioButton121";
            this.radioButton121.Size = new System.Drawing.Size(36, 17);
            this.radioButton121.TabIndex = 18;
            this.radioButton121.TabStop = true;
            this.radioButton121.Text = "L1";
            this.radioButton121.UseVisualStyleBackColor = true;
            // 
            // radioButton122
            // 
            this.radioButton122.AutoSize = true;
            this.radioButton122.Location = new System.Drawing.Point(61, 12);
            this.radioButton122.Name = "radioButton122";
            this.radioButton122.Size = new System.Drawing.Size(36, 17);
            this.radioButton122.TabIndex = 19;
            this.radioButton122.Text = "L2";
            this.radioButton122.UseVisualStyleBackColor = true;
            // 
            // radioButton123
            // 
            this.radioButton123.AutoSize = true;
            this.radioButton123.Location = new System.Drawing.Point(106, 12);
            this.radioButton123.Name = "radioButton123";
            this.radioButton123.Size = new System.Drawing.Size(36, 17);
            this.radioButton123.TabIndex = 20;
            this.radioButton123.Text = "L3";
            this.radioButton123.UseVisualStyleBackColor = true;
            // 
            // tabVfArea3_FlickList
            // 
            this.tabVfArea3_FlickList.Controls.Add(this.radioButton124);
            this.tabVfArea3_FlickList.Controls.Add(this.radioButton125);
            this.tabVfArea3_FlickList.Controls.Add(this.radioButton126);
            this.tabVfArea3_FlickList.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea3_FlickList.Name = "tabVfArea3_FlickList";
            this.tabVfArea3_FlickList.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea3_FlickList.TabIndex = 9;
            this.tabVfArea3_FlickList.Text = "tabPage10";
            this.tabVfArea3_FlickList.UseVisualStyleBackColor = true;
            // 
            // radioButton124
            // 
            this.radioButton124.AutoSize = true;
            this.radioButton124.Location = new System.Drawing.Point(106, 12);
            this.radioButton124.Name = "radioButton124";
            this.radioButton124.Size = new System.Drawing.Size(36, 17);
            this.radioButton124.TabIndex = 16;
            this.radioButton124.Text = "L3";
            this.radioButton124.UseVisualStyleBackColor = true;
            // 
            // radioButton125
            // 
            this.radioButton125.AutoSize = true;
            this.radioButton125.Location = new System.Drawing.Point(61, 12);
            this.radioButton125.Name = "radioButton125";
            this.radioButton125.Size = new System.Drawing.Size(36, 17);
            this.radioButton125.TabIndex = 15;
            this.radioButton125.Text = "L2";
            this.radioButton125.UseVisualStyleBackColor = true;
            // 
            // radioButton126
            // 
            this.radioButton126.AutoSize = true;
            this.radioButton126.Checked = true;
            this.radioButton126.Location = new System.Drawing.Point(16, 12);
            this.radioButton126.Name = "radioButton126";
            this.radioButton126.Size = new System.Drawing.Size(36, 17);
            this.radioButton126.TabIndex = 14;
            this.radioButton126.TabStop = true;
            this.radioButton126.Text = "L1";
            this.radioButton126.UseVisualStyleBackColor = true;
            // 
            // tabVfArea3_ResultList
            // 
            this.tabVfArea3_ResultList.Controls.Add(this.radioButton127);
            this.tabVfArea3_ResultList.Controls.Add(this.radioButton128);
            this.tabVfArea3_ResultList.Controls.Add(this.radioButton129);
            this.tabVfArea3_ResultList.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea3_ResultList.Name = "tabVfArea3_ResultList";
            this.tabVfArea3_ResultList.Padding = new System.Windows.Forms.Padding(3);
            this.tabVfArea3_ResultList.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea3_ResultList.TabIndex = 10;
            this.tabVfArea3_ResultList.Text = "tabPage11";
            this.tabVfArea3_ResultList.UseVisualStyleBackColor = true;
            // 
            // radioButton127
            // 
            this.radioButton127.AutoSize = true;
            this.radioButton127.Location = new System.Drawing.Point(106, 12);
            this.radioButton127.Name = "radioButton127";
            this.radioButton127.Size = new System.Drawing.Size(36, 17);
            this.radioButton127.TabIndex = 19;
            this.radioButton127.Text = "L3";
            this.radioButton127.UseVisualStyleBackColor = true;
            // 
            // radioButton128
            // 
            this.radioButton128.AutoSize = true;
            this.radioButton128.Location = new System.Drawing.Point(61, 12);
            this.radioButton128.Name = "radioButton128";
            this.radioButton128.Size = new System.Drawing.Size(36, 17);
            this.radioButton128.TabIndex = 18;
            this.radioButton128.Text = "L2";
            this.radioButton128.UseVisualStyleBackColor = true;
            // 
            // radioButton129
            // 
            this.radioButton129.AutoSize = true;
            this.radioButton129.Checked = true;
            this.radioButton129.Location = new System.Drawing.Point(16, 12);
            this.radioButton129.Name = "radioButton129";
            this.radioButton129.Size = new System.Drawing.Size(36, 17);
            this.radioButton129.TabIndex = 17;
            this.radioButton129.TabStop = true;
            this.radioButton129.Text = "L1";
            this.radioButton129.UseVisualStyleBackColor = true;
            // 
            // panel38
            // 
            this.panel38.Controls.Add(this.groupBox7);
            this.panel38.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel38.Location = new System.Drawing.Point(5, 5);
            this.panel38.Name = "panel38";
            this.panel38.Padding = new System.Windows.Forms.Padding(5);
            this.panel38.Size = new System.Drawing.Size(149, 254);
            this.panel38.TabIndex = 2;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.radioVfArea3_dt);
            this.groupBox7.Controls.Add(this.radioVfArea3_dmax);
            this.groupBox7.Controls.Add(this.radioVfArea3_ResultList);
            this.groupBox7.Controls.Add(this.radioVfArea3_FlickList);
            this.groupBox7.Controls.Add(this.radioVfArea3_VoltTrend);
            this.groupBox7.Controls.Add(this.radioVfArea3_MeasList);
            this.groupBox7.Controls.Add(this.radioVfArea3_dc);
            this.groupBox7.Controls.Add(this.radioVfArea3_CPF);
            this.groupBox7.Controls.Add(this.radioVfArea3_St);
            this.groupBox7.Controls.Add(this.radioVfArea3_Vrms);
            this.groupBox7.Controls.Add(this.radioVfArea3_VI);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox7.Location = new System.Drawing.Point(5, 5);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(139, 245);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Select Display";
            // 
            // radioVfArea3_dt
            // 
            this.radioVfArea3_dt.AutoSize = true;
            this.radioVfArea3_dt.Location = new System.Drawing.Point(10, 178);
            this.radioVfArea3_dt.Name = "radioVfArea3_dt";
            this.radioVfArea3_dt.Size = new System.Drawing.Size(131, 17);
            this.radioVfArea3_dt.TabIndex = 11;
            this.radioVfArea3_dt.Text = "d(t)>3.3% Waveform";
            this.radioVfArea3_dt.UseVisualStyleBackColor = true;
            this.radioVfArea3_dt.CheckedChanged += new System.EventHandler(this.radioVfArea3_CheckedChanged);
            // 
            // radioVfArea3_dmax
            // 
            this.radioVfArea3_dmax.AutoSize = true;
            this.radioVfArea3_dmax.Location = new System.Drawing.Point(10, 158);
            this.radioVfArea3_dmax.Name = "radioVfArea3_dmax";
            this.radioVfArea3_dmax.Size = new System.Drawing.Size(104, 17);
            this.radioVfArea3_dmax.TabIndex = 10;
            this.radioVfArea3_dmax.Text = "dmax Waveform";
            this.radioVfArea3_dmax.UseVisualStyleBackColor = true;
            this.radioVfArea3_dmax.CheckedChanged += new System.EventHandler(this.radioVfArea3_CheckedChanged);
            // 
            // radioVfArea3_ResultList
            // 
            this.radioVfArea3_ResultList.AutoSize = true;
            this.radioVfArea3_ResultList.Location = new System.Drawing.Point(10, 218);
            this.radioVfArea3_ResultList.Name = "radioVfArea3_ResultList";
            this.radioVfArea3_ResultList.Size = new System.Drawing.Size(74, 17);
            this.radioVfArea3_ResultList.TabIndex = 9;
            this.radioVfArea3_ResultList.Text = "Result List";
            this.radioVfArea3_ResultList.UseVisualStyleBackColor = true;
            this.radioVfArea3_ResultList.CheckedChanged += new System.EventHandler(this.radioVfArea3_CheckedChanged);
            // 
            // radioVfArea3_FlickList
            // 
            this.radioVfArea3_FlickList.AutoSize = true;
            this.radioVfArea3_FlickList.Location = new System.Drawing.Point(10, 198);
            this.radioVfArea3_FlickList.Name = "radioVfArea3_FlickList";
            this.radioVfArea3_FlickList.Size = new System.Drawing.Size(74, 17);
            this.radioVfArea3_FlickList.TabIndex = 7;
            this.radioVfArea3_FlickList.Text = "Flicker List";
            this.radioVfArea3_FlickList.UseVisualStyleBackColor = true;
            this.radioVfArea3_FlickList.CheckedChanged += new System.EventHandler(this.radioVfArea3_CheckedChanged);
            // 
            // radioVfArea3_VoltTrend
            // 
            this.radioVfArea3_VoltTrend.AutoSize = true;
            this.radioVfArea3_VoltTrend.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioVfArea3_VoltTrend.Location = new System.Drawing.Point(10, 78);
            this.radioVfArea3_VoltTrend.Name = "radioVfArea3_VoltTrend";
            this.radioVfArea3_VoltTrend.Size = new System.Drawing.Size(92, 17);
            this.radioVfArea3_VoltTrend.TabIndex = 6;
            this.radioVfArea3_VoltTrend.Text = "Voltage Trend";
            this.radioVfArea3_VoltTrend.UseVisualStyleBackColor = true;
            this.radioVfArea3_VoltTrend.CheckedChanged += new System.EventHandler(this.radioVfArea3_CheckedChanged);
            // 
            // radioVfArea3_MeasList
            // 
            this.radioVfArea3_MeasList.AutoSize = true;
            this.radioVfArea3_MeasList.Location = new System.Drawing.Point(10, 58);
            this.radioVfArea3_MeasList.Name = "radioVfArea3_MeasList";
            this.radioVfArea3_MeasList.Size = new System.Drawing.Size(109, 17);
            this.radioVfArea3_MeasList.TabIndex = 5;
            this.radioVfArea3_MeasList.Text = "Measurement List";
            this.radioVfArea3_MeasList.UseVisualStyleBackColor = true;
            this.radioVfArea3_MeasList.CheckedChanged += new System.EventHandler(this.radioVfArea3_CheckedChanged);
            // 
            // radioVfArea3_dc
            // 
            this.radioVfArea3_dc.AutoSize = true;
            this.radioVfArea3_dc.Location = new System.Drawing.Point(10, 138);
            this.radioVfArea3_dc.Name = "radioVfArea3_dc";
            this.radioVfArea3_dc.Size = new System.Drawing.Size(89, 17);
            this.radioVfArea3_dc.TabIndex = 4;
            this.radioVfArea3_dc.Text = "dc Waveform";
            this.radioVfArea3_dc.UseVisualStyleBackColor = true;
            this.radioVfArea3_dc.CheckedChanged += new System.EventHandler(this.radioVfArea3_CheckedChanged);
            // 
            // radioVfArea3_CPF
            // 
            this.radioVfArea3_CPF.AutoSize = true;
            this.radioVfArea3_CPF.Location = new System.Drawing.Point(10, 118);
            this.radioVfArea3_CPF.Name = "radioVfArea3_CPF";
            this.radioVfArea3_CPF.Size = new System.Drawing.Size(97, 17);
            this.radioVfArea3_CPF.TabIndex = 3;
            this.radioVfArea3_CPF.Text = "CPF Waveform";
            this.radioVfArea3_CPF.UseVisualStyleBackColor = true;
            this.radioVfArea3_CPF.CheckedChanged += new System.EventHandler(this.radioVfArea3_CheckedChanged);
            // 
            // radioVfArea3_St
            // 
            this.radioVfArea3_St.AutoSize = true;
            this.radioVfArea3_St.Location = new System.Drawing.Point(10, 98);
            this.radioVfArea3_St.Name = "radioVfArea3_St";
            this.radioVfArea3_St.Size = new System.Drawing.Size(88, 17);
            this.radioVfArea3_St.TabIndex = 2;
            this.radioVfArea3_St.Text = "St Waveform";
            this.radioVfArea3_St.UseVisualStyleBackColor = true;
            this.radioVfArea3_St.CheckedChanged += new System.EventHandler(this.radioVfArea3_CheckedChanged);
            // 
            // radioVfArea3_Vrms
            // 
            this.radioVfArea3_Vrms.AutoSize = true;
            this.radioVfArea3_Vrms.Location = new System.Drawing.Point(10, 38);
            this.radioVfArea3_Vrms.Name = "radioVfArea3_Vrms";
            this.radioVfArea3_Vrms.Size = new System.Drawing.Size(104, 17);
            this.radioVfArea3_Vrms.TabIndex = 1;
            this.radioVfArea3_Vrms.Text = "V rms Waveform";
            this.radioVfArea3_Vrms.UseVisualStyleBackColor = true;
            this.radioVfArea3_Vrms.CheckedChanged += new System.EventHandler(this.radioVfArea3_CheckedChanged);
            // 
            // radioVfArea3_VI
            // 
            this.radioVfArea3_VI.AutoSize = true;
            this.radioVfArea3_VI.Checked = true;
            this.radioVfArea3_VI.Location = new System.Drawing.Point(10, 18);
            this.radioVfArea3_VI.Name = "radioVfArea3_VI";
            this.radioVfArea3_VI.Size = new System.Drawing.Size(92, 17);
            this.radioVfArea3_VI.TabIndex = 0;
            this.radioVfArea3_VI.TabStop = true;
            this.radioVfArea3_VI.Text = "V/I Waveform";
            this.radioVfArea3_VI.UseVisualStyleBackColor = true;
            this.radioVfArea3_VI.CheckedChanged += new System.EventHandler(this.radioVfArea3_CheckedChanged);
            // 
            // panelVfArea2Base
            // 
            this.panelVfArea2Base.AutoScroll = true;
            this.panelVfArea2Base.AutoScrollMinSize = new System.Drawing.Size(0, 256);
            this.panelVfArea2Base.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelVfArea2Base.Controls.Add(this.panel4);
            this.panelVfArea2Base.Controls.Add(this.panel27);
            this.panelVfArea2Base.Location = new System.Drawing.Point(366, 1);
            this.panelVfArea2Base.Name = "panelVfArea2Base";
            this.panelVfArea2Base.Padding = new System.Windows.Forms.Padding(5);
            this.panelVfArea2Base.Size = new System.Drawing.Size(344, 268);
            this.panelVfArea2Base.TabIndex = 4;
            this.panelVfArea2Base.Resize += new System.EventHandler(this.panelVfArea2Base_Resize);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panelVfArea2TabHide);
            this.panel4.Controls.Add(this.tabContVfArea2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(154, 5);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(181, 254);
            this.panel4.TabIndex = 3;
            // 
            // panelVfArea2TabHide
            // 
            this.panelVfArea2TabHide.BackColor = System.Drawing.SystemColors.Window;
            this.panelVfArea2TabHide.Location = new System.Drawing.Point(2, 16);
            this.panelVfArea2TabHide.Name = "panelVfArea2TabHide";
            this.panelVfArea2TabHide.Size = new System.Drawing.Size(131, 15);
            this.panelVfArea2TabHide.TabIndex = 1;
            // 
            // tabContVfArea2
            // 
            this.tabContVfArea2.Controls.Add(this.tabVfArea2_VI);
            this.tabContVfArea2.Controls.Add(this.tabVfArea2_Vrms);
            this.tabContVfArea2.Controls.Add(this.tabVfArea2_MeasList);
            this.tabContVfArea2.Controls.Add(this.tabVfArea2_VoltTrend);
            this.tabContVfArea2.Controls.Add(this.tabVfArea2_St);
            this.tabContVfArea2.Controls.Add(this.tabVfArea2_CPF);
            this.tabContVfArea2.Controls.Add(this.tabVfArea2_dc);
            this.tabContVfArea2.Controls.Add(this.tabVfArea2_dmax);
            this.tabContVfArea2.Controls.Add(this.tabVfArea2_dt);
            this.tabContVfArea2.Controls.Add(this.tabVfArea2_FlickList);
            this.tabContVfArea2.Controls.Add(this.tabVfArea2_ResultList);
            this.tabContVfArea2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabContVfArea2.Location = new System.Drawing.Point(0, 0);
            this.tabContVfArea2.Name = "tabContVfArea2";
            this.tabContVfArea2.SelectedIndex = 0;
            this.tabContVfArea2.Size = new System.Drawing.Size(181, 254);
            this.tabContVfArea2.TabIndex = 0;
            this.tabContVfArea2.TabStop = false;
            // 
            // tabVfArea2_VI
            // 
            this.tabVfArea2_VI.Controls.Add(this.comboBox4);
            this.tabVfArea2_VI.Controls.Add(this.label76);
            this.tabVfArea2_VI.Controls.Add(this.comboBox72);
            this.tabVfArea2_VI.Controls.Add(this.label77);
            this.tabVfArea2_VI.Controls.Add(this.comboBox73);
            this.tabVfArea2_VI.Controls.Add(this.label78);
            this.tabVfArea2_VI.Controls.Add(this.checkBox72);
            this.tabVfArea2_VI.Controls.Add(this.checkBox73);
            this.tabVfArea2_VI.Controls.Add(this.checkBox74);
            this.tabVfArea2_VI.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea2_VI.Name = "tabVfArea2_VI";
            this.tabVfArea2_VI.Padding = new System.Windows.Forms.Padding(3);
            this.tabVfArea2_VI.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea2_VI.TabIndex = 0;
            this.tabVfArea2_VI.Text = "tabPage1";
            this.tabVfArea2_VI.UseVisualStyleBackColor = true;
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/5"});
            this.comboBox4.Location = new System.Drawing.Point(100, 131);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(56, 21);
            this.comboBox4.TabIndex = 8;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(12, 135);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(83, 13);
            this.label76.TabIndex = 7;
            this.label76.Text = "Horizontal Scale";
            // 
            // comboBox72
            // 
            this.comboBox72.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox72.FormattingEnabled = true;
            this.comboBox72.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
            this.comboBox72.Location = new System.Drawing.Point(100, 72);
            this.comboBox72.Name = "comboBox72";
            this.comboBox72.Size = new System.Drawing.Size(56, 21);
            this.comboBox72.TabIndex = 6;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(12, 76);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(72, 13);
            this.label77.TabIndex = 5;
            this.label77.Text = "Current Scale";
            // 
            // comboBox73
            // 
            this.comboBox73.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox73.FormattingEnabled = true;
            this.comboBox73.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
            this.comboBox73.Location = new System.Drawing.Point(100, 45);
            this.comboBox73.Name = "comboBox73";
            this.comboBox73.Size = new System.Drawing.Size(56, 21);
            this.comboBox73.TabIndex = 4;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(12, 49);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(71, 13);
            this.label78.TabIndex = 3;
            this.label78.Text = "Voltage Scale";
            // 
            // checkBox72
            // 
            this.checkBox72.AutoSize = true;
            this.checkBox72.Checked = true;
            this.checkBox72.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox72.Location = new System.Drawing.Point(106, 12);
            this.checkBox72.Name = "checkBox72";
            this.checkBox72.Size = new System.Drawing.Size(37, 17);
            this.checkBox72.TabIndex = 2;
            this.checkBox72.Text = "L3";
            this.checkBox72.UseVisualStyleBackColor = true;
            // 
            // checkBox73
            // 
            this.checkBox73.AutoSize = true;
            this.checkBox73.Checked = true;
            this.checkBox73.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox73.Location = new System.Drawing.Point(61, 12);
            this.checkBox73.Name = "checkBox73";
            this.checkBox73.Size = new System.Drawing.Size(37, 17);
            this.checkBox73.TabIndex = 1;
            this.checkBox73.Text = "L2";
            this.checkBox73.UseVisualStyleBackColor = true;
            // 
            // checkBox74
            // 
            this.checkBox74.AutoSize = true;
            this.checkBox74.Checked = true;
            this.checkBox74.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox74.Location = new System.Drawing.Point(16, 12);
            this.checkBox74.Name = "checkBox74";
            this.checkBox74.Size = new System.Drawing.Size(37, 17);
            this.checkBox74.TabIndex = 0;
            this.checkBox74.Text = "L1";
            this.checkBox74.UseVisualStyleBackColor = true;
            // 
            // tabVfArea2_Vrms
            // 
            this.tabVfArea2_Vrms.Controls.Add(this.comboBox74);
            this.tabVfArea2_Vrms.Controls.Add(this.label79);
            this.tabVfArea2_Vrms.Controls.Add(this.checkBox75);
            this.tabVfArea2_Vrms.Controls.Add(this.checkBox76);
            this.tabVfArea2_Vrms.Controls.Add(this.checkBox77);
            this.tabVfArea2_Vrms.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea2_Vrms.Name = "tabVfArea2_Vrms";
            this.tabVfArea2_Vrms.Padding = new System.Windows.Forms.Padding(3);
            this.tabVfArea2_Vrms.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea2_Vrms.TabIndex = 1;
            this.tabVfArea2_Vrms.Text = "tabPage2";
            this.tabVfArea2_Vrms.UseVisualStyleBackColor = true;
            // 
            // comboBox74
            // 
            this.comboBox74.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox74.FormattingEnabled = true;
            this.comboBox74.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
            this.comboBox74.Location = new System.Drawing.Point(101, 58);
            this.comboBox74.Name = "comboBox74";
            this.comboBox74.Size = new System.Drawing.Size(56, 21);
            this.comboBox74.TabIndex = 9;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(12, 62);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(71, 13);
            this.label79.TabIndex = 8;
            this.label79.Text = "Voltage Scale";
            // 
            // checkBox75
            // 
            this.checkBox75.AutoSize = true;
            this.checkBox75.Checked = true;
            this.checkBox75.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox75.Location = new System.Drawing.Point(106, 12);
            this.checkBox75.Name = "checkBox75";
            this.checkBox75.Size = new System.Drawing.Size(37, 17);
            this.checkBox75.TabIndex = 7;
            this.checkBox75.Text = "L3";
            this.checkBox75.UseVisualStyleBackColor = true;
            // 
            // checkBox76
            // 
            this.checkBox76.AutoSize = true;
            this.checkBox76.Checked = true;
            this.checkBox76.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox76.Location = new System.Drawing.Point(61, 12);
            this.checkBox76.Name = "checkBox76";
            this.checkBox76.Size = new System.Drawing.Size(37, 17);
            this.checkBox76.TabIndex = 6;
            this.checkBox76.Text = "L2";
            this.checkBox76.UseVisualStyleBackColor = true;
            // 
            // checkBox77
            // 
            this.checkBox77.AutoSize = true;
            this.checkBox77.Checked = true;
            this.checkBox77.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox77.Location = new System.Drawing.Point(16, 12);
            this.checkBox77.Name = "checkBox77";
            this.checkBox77.Size = new System.Drawing.Size(37, 17);
            this.checkBox77.TabIndex = 5;
            this.checkBox77.Text = "L1";
            this.checkBox77.UseVisualStyleBackColor = true;
            // 
            // tabVfArea2_MeasList
            // 
            this.tabVfArea2_MeasList.Controls.Add(this.panel19);
            this.tabVfArea2_MeasList.Controls.Add(this.panel25);
            this.tabVfArea2_MeasList.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea2_MeasList.Name = "tabVfArea2_MeasList";
            this.tabVfArea2_MeasList.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea2_MeasList.TabIndex = 2;
            this.tabVfArea2_MeasList.Text = "tabPage3";
            this.tabVfArea2_MeasList.UseVisualStyleBackColor = true;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.gridVfViewArea2MeasList);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel19.Location = new System.Drawing.Point(0, 35);
            this.panel19.Name = "panel19";
            this.panel19.Padding = new System.Windows.Forms.Padding(7);
            this.panel19.Size = new System.Drawing.Size(173, 193);
            this.panel19.TabIndex = 9;
            // 
            // gridVfViewArea2MeasList
            // 
            this.gridVfViewArea2MeasList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridVfViewArea2MeasList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.gridVfViewArea2MeasList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridVfViewArea2MeasList.ColumnHeadersVisible = false;
            this.gridVfViewArea2MeasList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn9,
            this.dataGridViewTextBoxColumn9});
            this.gridVfViewArea2MeasList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridVfViewArea2MeasList.Location = new System.Drawing.Point(7, 7);
            this.gridVfViewArea2MeasList.Name = "gridVfViewArea2MeasList";
            this.gridVfViewArea2MeasList.RowHeadersVisible = false;
            this.gridVfViewArea2MeasList.RowTemplate.Height = 21;
            this.gridVfViewArea2MeasList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridVfViewArea2MeasList.Size = new System.Drawing.Size(159, 179);
            this.gridVfViewArea2MeasList.TabIndex = 7;
            // 
            // dataGridViewCheckBoxColumn9
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.NullValue = false;
            dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridViewCheckBoxColumn9.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewCheckBoxColumn9.HeaderText = "Column1";
            this.dataGridViewCheckBoxColumn9.Name = "dataGridViewCheckBoxColumn9";
            this.dataGridViewCheckBoxColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn9.Width = 66;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Width = 66;
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.checkBox78);
            this.panel25.Controls.Add(this.checkBox79);
            this.panel25.Controls.Add(this.checkBox80);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel25.Location = new System.Drawing.Point(0, 0);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(173, 35);
            this.panel25.TabIndex = 8;
            // 
            // checkBox78
            // 
            this.checkBox78.AutoSize = true;
            this.checkBox78.Checked = true;
            this.checkBox78.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox78.Location = new System.Drawing.Point(16, 12);
            this.checkBox78.Name = "checkBox78";
            this.checkBox78.Size = new System.Drawing.Size(37, 17);
            this.checkBox78.TabIndex = 3;
            this.checkBox78.Text = "L1";
            this.checkBox78.UseVisualStyleBackColor = true;
            // 
            // checkBox79
            // 
            this.checkBox79.AutoSize = true;
            this.checkBox79.Checked = true;
            this.checkBox79.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox79.Location = new System.Drawing.Point(61, 12);
            this.checkBox79.Name = "checkBox79";
            this.checkBox79.Size = new System.Drawing.Size(37, 17);
            this.checkBox79.TabIndex = 4;
            this.checkBox79.Text = "L2";
            this.checkBox79.UseVisualStyleBackColor = true;
            // 
            // checkBox80
            // 
            this.checkBox80.AutoSize = true;
            this.checkBox80.Checked = true;
            this.checkBox80.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox80.Location = new System.Drawing.Point(106, 12);
            this.checkBox80.Name = "checkBox80";
            this.checkBox80.Size = new System.Drawing.Size(37, 17);
            this.checkBox80.TabIndex = 5;
            this.checkBox80.Text = "L3";
            this.checkBox80.UseVisualStyleBackColor = true;
            // 
            // tabVfArea2_VoltTrend
            // 
            this.tabVfArea2_VoltTrend.Controls.Add(this.comboBox75);
            this.tabVfArea2_VoltTrend.Controls.Add(this.label80);
            this.tabVfArea2_VoltTrend.Controls.Add(this.checkBox81);
            this.tabVfArea2_VoltTrend.Controls.Add(this.checkBox82);
            this.tabVfArea2_VoltTrend.Controls.Add(this.checkBox83);
            this.tabVfArea2_VoltTrend.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea2_VoltTrend.Name = "tabVfArea2_VoltTrend";
            this.tabVfArea2_VoltTrend.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea2_VoltTrend.TabIndex = 3;
            this.tabVfArea2_VoltTrend.Text = "tabPage4";
            this.tabVfArea2_VoltTrend.UseVisualStyleBackColor = true;
            // 
            // comboBox75
            // 
            this.comboBox75.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox75.FormattingEnabled = true;
            this.comboBox75.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
            this.comboBox75.Location = new System.Drawing.Point(100, 58);
            this.comboBox75.Name = "comboBox75";
            this.comboBox75.Size = new System.Drawing.Size(56, 21);
            this.comboBox75.TabIndex = 9;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(12, 62);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(71, 13);
            this.label80.TabIndex = 8;
            this.label80.Text = "Voltage Scale";
            // 
            // checkBox81
            // 
            this.checkBox81.AutoSize = true;
            this.checkBox81.Checked = true;
            this.checkBox81.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox81.Location = new System.Drawing.Point(106, 12);
            this.checkBox81.Name = "checkBox81";
            this.checkBox81.Size = new System.Drawing.Size(37, 17);
            this.checkBox81.TabIndex = 7;
            this.checkBox81.Text = "L3";
            this.checkBox81.UseVisualStyleBackColor = true;
            // 
            // checkBox82
            // 
            this.checkBox82.AutoSize = true;
            this.checkBox82.Checked = true;
            this.checkBox82.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox82.Location = new System.Drawing.Point(61, 12);
            this.checkBox82.Name = "checkBox82";
            this.checkBox82.Size = new System.Drawing.Size(37, 17);
            this.checkBox82.TabIndex = 6;
            this.checkBox82.Text = "L2";
            this.checkBox82.UseVisualStyleBackColor = true;
            // 
            // checkBox83
            // 
            this.checkBox83.AutoSize = true;
            this.checkBox83.Checked = true;
            this.checkBox83.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox83.Location = new System.Drawing.Point(16, 12);
            this.checkBox83.Name = "checkBox83";
            this.checkBox83.Size = new System.Drawing.Size(37, 17);
            this.checkBox83.TabIndex = 5;
            this.checkBox83.Text = "L1";
            this.checkBox83.UseVisualStyleBackColor = true;
            // 
            // tabVfArea2_St
            // 
            this.tabVfArea2_St.Controls.Add(this.checkBox84);
            this.tabVfArea2_St.Controls.Add(this.checkBox85);
            this.tabVfArea2_St.Controls.Add(this.checkBox86);
            this.tabVfArea2_St.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea2_St.Name = "tabVfArea2_St";
            this.tabVfArea2_St.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea2_St.TabIndex = 4;
            this.tabVfArea2_St.Text = "tabPage5";
            this.tabVfArea2_St.UseVisualStyleBackColor = true;
            // 
            // checkBox84
            // 
            this.checkBox84.AutoSize = true;
            this.checkBox84.Checked = true;
            this.checkBox84.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox84.Location = new System.Drawing.Point(106, 12);
            this.checkBox84.Name = "checkBox84";
            this.checkBox84.Size = new System.Drawing.Size(37, 17);
            this.checkBox84.TabIndex = 10;
            this.checkBox84.Text = "L3";
            this.checkBox84.UseVisualStyleBackColor = true;
            // 
            // checkBox85
            // 
            this.checkBox85.AutoSize = true;
            this.checkBox85.Checked = true;
            this.checkBox85.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox85.Location = new System.Drawing.Point(61, 12);
            this.checkBox85.Name = "checkBox85";
            this.checkBox85.Size = new System.Drawing.Size(37, 17);
            this.checkBox85.TabIndex = 9;
            this.checkBox85.Text = "L2";
            this.checkBox85.UseVisualStyleBackColor = true;
            // 
            // checkBox86
            // 
            this.checkBox86.AutoSize = true;
            this.checkBox86.Checked = true;
            this.checkBox86.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox86.Location = new System.Drawing.Point(16, 12);
            this.checkBox86.Name = "checkBox86";
            this.checkBox86.Size = new System.Drawing.Size(37, 17);
            this.checkBox86.TabIndex = 8;
            this.checkBox86.Text = "L1";
            this.checkBox86.UseVisualStyleBackColor = true;
            // 
            // tabVfArea2_CPF
            // 
            this.tabVfArea2_CPF.Controls.Add(this.radioButton1);
            this.tabVfArea2_CPF.Controls.Add(this.radioButton2);
            this.tabVfArea2_CPF.Controls.Add(this.radioButton3);
            this.tabVfArea2_CPF.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea2_CPF.Name = "tabVfArea2_CPF";
            this.tabVfArea2_CPF.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea2_CPF.TabIndex = 5;
            this.tabVfArea2_CPF.Text = "tabPage6";
            this.tabVfArea2_CPF.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(16, 12);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(36, 17);
            this.radioButton1.TabIndex = 6;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "L1";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(61, 12);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(36, 17);
            this.radioButton2.TabIndex = 7;
            this.radioButton2.Text = "L2";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(106, 12);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(36, 17);
            this.radioButton3.TabIndex = 8;
            this.radioButton3.Text = "L3";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // tabVfArea2_dc
            // 
            this.tabVfArea2_dc.Controls.Add(this.comboBox76);
            this.tabVfArea2_dc.Controls.Add(this.label81);
            this.tabVfArea2_dc.Controls.Add(this.comboBox77);
            this.tabVfArea2_dc.Controls.Add(this.label82);
            this.tabVfArea2_dc.Controls.Add(this.radioButton4);
            this.tabVfArea2_dc.Controls.Add(this.radioButton57);
            this.tabVfArea2_dc.Controls.Add(this.radioButton58);
            this.tabVfArea2_dc.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea2_dc.Name = "tabVfArea2_dc";
            this.tabVfArea2_dc.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea2_dc.TabIndex = 6;
            this.tabVfArea2_dc.Text = "tabPage7";
            this.tabVfArea2_dc.UseVisualStyleBackColor = true;
            // 
            // comboBox76
            // 
            this.comboBox76.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox76.FormattingEnabled = true;
            this.comboBox76.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/5"});
            this.comboBox76.Location = new System.Drawing.Point(100, 72);
            this.comboBox76.Name = "comboBox76";
            this.comboBox76.Size = new System.Drawing.Size(56, 21);
            this.comboBox76.TabIndex = 17;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(12, 76);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(83, 13);
            this.label81.TabIndex = 16;
            this.label81.Text = "Horizontal Scale";
            // 
            // comboBox77
            // 
            this.comboBox77.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox77.FormattingEnabled = true;
            this.comboBox77.Items.AddRange(new object[] {
            "x 10",
            "x 5",
            "x 2",
            "x 1",
            "x 1/2",
            "x 1/4"});
            this.comboBox77.Location = new System.Drawing.Point(100, 45);
            this.comboBox77.Name = "comboBox77";
            this.comboBox77.Size = new System.Drawing.Size(56, 21);
            this.comboBox77.TabIndex = 13;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(12, 49);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(71, 13);
            this.label82.TabIndex = 12;
            this.label82.Text = "Voltage Scale";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Checked = true;
            this.radioButton4.Location = new System.Drawing.Point(16, 12);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(36, 17);
            this.radioButton4.TabIndex = 9;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "L1";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton57
            // 
            this.radioButton57.AutoSize = true;
            this.radioButton57.Location = new System.Drawing.Point(61, 12);
            this.radioButton57.Name = "radioButton57";
            this.radioButton57.Size = new System.Drawing.Size(36, 17);
            this.radioButton57.TabIndex = 10;
            this.radioButton57.Text = "L2";
            this.radioButton57.UseVisualStyleBackColor = true;
            // 
            // radioButton58
            // 
            this.radioButton58.AutoSize = true;
            this.radioButton58.Location = new System.Drawing.Point(106, 12);
            this.radioButton58.Name = "radioButton58";
            this.radioButton58.Size = new System.Drawing.Size(36, 17);
            this.radioButton58.TabIndex = 11;
            this.radioButton58.Text = "L3";
            this.radioButton58.UseVisualStyleBackColor = true;
            // 
            // tabVfArea2_dmax
            // 
            this.tabVfArea2_dmax.Controls.Add(this.comboBox78);
            this.tabVfArea2_dmax.Controls.Add(this.label83);
            this.tabVfArea2_dmax.Controls.Add(this.comboBox79);
            this.tabVfArea2_dmax.Controls.Add(this.label84);
            this.tabVfArea2_dmax.Controls.Add(this.radioButton59);
            this.tabVfArea2_dmax.Controls.Add(this.radioButton60);
            this.tabVfArea2_dmax.Controls.Add(this.radioButton61);
            this.tabVfArea2_dmax.Location = new System.Drawing.Point(4, 22);
            this.tabVfArea2_dmax.Name = "tabVfArea2_dmax";
            this.tabVfArea2_dmax.Size = new System.Drawing.Size(173, 228);
            this.tabVfArea2_dmax.TabIndex = 7;
            this.tabVfArea2_dmax.Text = "tabPage8";
        }
    }
}
