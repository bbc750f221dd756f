using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HarmoCapture3
{
    /// <summary>
    /// 表示機能設定画面
    /// </summary>
    public partial class FormView : Form
    {
        /// <summary>
        /// フォーム初期化部かしこ
        /// </summary>
        private void InitializeComponentPart8()
        {
            this.radioVfArea1_St.CheckedChanged += new System.EventHandler(this.radioVfArea1_CheckedChanged);
            // 
            // radioVfArea1_Vrms
            // 
            this.radioVfArea1_Vrms.AutoSize = true;
            this.radioVfArea1_Vrms.Location = new System.Drawing.Point(10, 38);
            this.radioVfArea1_Vrms.Name = "radioVfArea1_Vrms";
            this.radioVfArea1_Vrms.Size = new System.Drawing.Size(104, 17);
            this.radioVfArea1_Vrms.TabIndex = 1;
            this.radioVfArea1_Vrms.Text = "V rms Waveform";
            this.radioVfArea1_Vrms.UseVisualStyleBackColor = true;
            this.radioVfArea1_Vrms.CheckedChanged += new System.EventHandler(this.radioVfArea1_CheckedChanged);

            // 
            // radioVfArea1_VI
            // 
            this.radioVfArea1_VI.AutoSize = true;
            this.radioVfArea1_VI.Checked = true;
            this.radioVfArea1_VI.Location = new System.Drawing.Point(10, 18);
            this.radioVfArea1_VI.Name = "radioVfArea1_VI";
            this.radioVfArea1_VI.Size = new System.Drawing.Size(92, 17);
            this.radioVfArea1_VI.TabIndex = 0;
            this.radioVfArea1_VI.TabStop = true;
            this.radioVfArea1_VI.Text = "V/I Waveform";
            this.radioVfArea1_VI.UseVisualStyleBackColor = true;
            this.radioVfArea1_VI.CheckedChanged += new System.EventHandler(this.radioVfArea1_CheckedChanged);

            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.radioVfDivMethod_4);
            this.panel16.Controls.Add(this.radioVfDivMethod_3);
            this.panel16.Controls.Add(this.radioVfDivMethod_2);
            this.panel16.Controls.Add(this.radioVfDivMethod_1);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(3, 3);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(728, 56);
            this.panel16.TabIndex = 2;
            // 
            // radioVfDivMethod_4
            // 
            this.radioVfDivMethod_4.ImageIndex = 3;
            this.radioVfDivMethod_4.ImageList = this.imageListView;
            this.radioVfDivMethod_4.Location = new System.Drawing.Point(243, 6);
            this.radioVfDivMethod_4.Name = "radioVfDivMethod_4";
            this.radioVfDivMethod_4.Size = new System.Drawing.Size(56, 47);
            this.radioVfDivMethod_4.TabIndex = 3;
            this.radioVfDivMethod_4.UseVisualStyleBackColor = true;
            this.radioVfDivMethod_4.CheckedChanged += new System.EventHandler(this.radioVfDivMethod_CheckedChanged);
            // 
            // radioVfDivMethod_3
            // 
            this.radioVfDivMethod_3.ImageIndex = 2;
            this.radioVfDivMethod_3.ImageList = this.imageListView;
            this.radioVfDivMethod_3.Location = new System.Drawing.Point(167, 6);
            this.radioVfDivMethod_3.Name = "radioVfDivMethod_3";
            this.radioVfDivMethod_3.Size = new System.Drawing.Size(56, 47);
            this.radioVfDivMethod_3.TabIndex = 2;
            this.radioVfDivMethod_3.UseVisualStyleBackColor = true;
            this.radioVfDivMethod_3.CheckedChanged += new System.EventHandler(this.radioVfDivMethod_CheckedChanged);
            // 
            // radioVfDivMethod_2
            // 
            this.radioVfDivMethod_2.ImageIndex = 1;
            this.radioVfDivMethod_2.ImageList = this.imageListView;
            this.radioVfDivMethod_2.Location = new System.Drawing.Point(91, 6);
            this.radioVfDivMethod_2.Name = "radioVfDivMethod_2";
            this.radioVfDivMethod_2.Size = new System.Drawing.Size(56, 47);
            this.radioVfDivMethod_2.TabIndex = 1;
            this.radioVfDivMethod_2.UseVisualStyleBackColor = true;
            this.radioVfDivMethod_2.CheckedChanged += new System.EventHandler(this.radioVfDivMethod_CheckedChanged);
            // 
            // radioVfDivMethod_1
            // 
            this.radioVfDivMethod_1.Checked = true;
            this.radioVfDivMethod_1.ImageIndex = 0;
            this.radioVfDivMethod_1.ImageList = this.imageListView;
            this.radioVfDivMethod_1.Location = new System.Drawing.Point(15, 6);
            this.radioVfDivMethod_1.Name = "radioVfDivMethod_1";
            this.radioVfDivMethod_1.Size = new System.Drawing.Size(57, 46);
            this.radioVfDivMethod_1.TabIndex = 0;
            this.radioVfDivMethod_1.TabStop = true;
            this.radioVfDivMethod_1.UseVisualStyleBackColor = true;
            this.radioVfDivMethod_1.CheckedChanged += new System.EventHandler(this.radioVfDivMethod_CheckedChanged);
            // 
            // FormView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 636);
            this.Controls.Add(this.tabControlView);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " View Setting";
            this.Resize += new System.EventHandler(this.FormView_Resize);
            this.Load += new System.EventHandler(this.FormView_Load);
            // 
            // finalize
            // 
            this.tabControlView.ResumeLayout(false);
            this.tabViewPageHA.ResumeLayout(false);
            this.panelViewHaBase.ResumeLayout(false);
            this.panelHaArea4Base.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.tabContHaArea4.ResumeLayout(false);
            this.tabHaArea4_VI.ResumeLayout(false);
            this.tabHaArea4_VI.PerformLayout();
            this.tabHaArea4_2D.ResumeLayout(false);
            this.tabHaArea4_2D.PerformLayout();
            this.tabHaArea4_3D.ResumeLayout(false);
            this.tabHaArea4_3D.PerformLayout();
            this.tabHaArea4_Meter.ResumeLayout(false);
            this.tabHaArea4_Meter.PerformLayout();
            this.tabHaArea4_Vector.ResumeLayout(false);
            this.tabHaArea4_Vector.PerformLayout();
            this.tabHaArea4_MeasList.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHaViewArea4MeasList)).EndInit();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.tabHaArea4_HarmList.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHaViewArea4HarmList)).EndInit();
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            this.tabHaArea4_CurrTrend.ResumeLayout(false);
            this.tabHaArea4_CurrTrend.PerformLayout();
            this.tabHaArea4_HarmTrend.ResumeLayout(false);
            this.tabHaArea4_HarmTrend.PerformLayout();
            this.tabHaArea4_ResultList.ResumeLayout(false);
            this.tabHaArea4_ResultList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            this.panel32.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panelHaArea3Base.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.tabContHaArea3.ResumeLayout(false);
            this.tabHaArea3_VI.ResumeLayout(false);
            this.tabHaArea3_VI.PerformLayout();
            this.tabHaArea3_2D.ResumeLayout(false);
            this.tabHaArea3_2D.PerformLayout();
            this.tabHaArea3_3D.ResumeLayout(false);
            this.tabHaArea3_3D.PerformLayout();
            this.tabHaArea3_Meter.ResumeLayout(false);
            this.tabHaArea3_Meter.PerformLayout();
            this.tabHaArea3_Vector.ResumeLayout(false);
            this.tabHaArea3_Vector.PerformLayout();
            this.tabHaArea3_MeasList.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHaViewArea3MeasList)).EndInit();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.tabHaArea3_HarmList.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHaViewArea3HarmList)).EndInit();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.tabHaArea3_CurrTrend.ResumeLayout(false);
            this.tabHaArea3_CurrTrend.PerformLayout();
            this.tabHaArea3_HarmTrend.ResumeLayout(false);
            this.tabHaArea3_HarmTrend.PerformLayout();
            this.tabHaArea3_ResultList.ResumeLayout(false);
            this.tabHaArea3_ResultList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            this.panel24.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panelHaArea2Base.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabContHaArea2.ResumeLayout(false);
            this.tabHaArea2_VI.ResumeLayout(false);
            this.tabHaArea2_VI.PerformLayout();
            this.tabHaArea2_2D.ResumeLayout(false);
            this.tabHaArea2_2D.PerformLayout();
            this.tabHaArea2_3D.ResumeLayout(false);
            this.tabHaArea2_3D.PerformLayout();
            this.tabHaArea2_Meter.ResumeLayout(false);
            this.tabHaArea2_Meter.PerformLayout();
            this.tabHaArea2_Vector.ResumeLayout(false);
            this.tabHaArea2_Vector.PerformLayout();
            this.tabHaArea2_MeasList.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHaViewArea2MeasList)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.tabHaArea2_HarmList.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHaViewArea2HarmList)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.tabHaArea2_CurrTrend.ResumeLayout(false);
            this.tabHaArea2_CurrTrend.PerformLayout();
            this.tabHaArea2_HarmTrend.ResumeLayout(false);
            this.tabHaArea2_HarmTrend.PerformLayout();
            this.tabHaArea2_ResultList.ResumeLayout(false);
            this.tabHaArea2_ResultList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            this.panel15.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panelHaArea1Base.ResumeLayout(false);
            this.panelArea1TabBase.ResumeLayout(false);
            this.tabContHaArea1.ResumeLayout(false);
            this.tabHaArea1_VI.ResumeLayout(false);
            this.tabHaArea1_VI.PerformLayout();
            this.tabHaArea1_2D.ResumeLayout(false);
            this.tabHaArea1_2D.PerformLayout();
            this.tabHaArea1_3D.ResumeLayout(false);
            this.tabHaArea1_3D.PerformLayout();
            this.tabHaArea1_Meter.ResumeLayout(false);
            this.tabHaArea1_Meter.PerformLayout();
            this.tabHaArea1_Vector.ResumeLayout(false);
            this.tabHaArea1_Vector.PerformLayout();
            this.tabHaArea1_MeasList.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHaViewArea1MeasList)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabHaArea1_HarmList.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHaViewArea1HarmList)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tabHaArea1_CurrTrend.ResumeLayout(false);
            this.tabHaArea1_CurrTrend.PerformLayout();
            this.tabHaArea1_HarmTrend.ResumeLayout(false);
            this.tabHaArea1_HarmTrend.PerformLayout();
            this.tabHaArea1_ResultList.ResumeLayout(false);
            this.tabHaArea1_ResultList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.panelHaArea1SelectRadioBase.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelHaDivMethodBase.ResumeLayout(false);
            this.tabViewPageVf.ResumeLayout(false);
            this.panelViewVfBase.ResumeLayout(false);
            this.panelVfArea4Base.ResumeLayout(false);
            this.panel40.ResumeLayout(false);
            this.tabContVfArea4.ResumeLayout(false);
            this.tabVfArea4_VI.ResumeLayout(false);
            this.tabVfArea4_VI.PerformLayout();
            this.tabVfArea4_Vrms.ResumeLayout(false);
            this.tabVfArea4_Vrms.PerformLayout();
            this.tabVfArea4_MeasList.ResumeLayout(false);
            this.panel42.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridVfViewArea4MeasList)).EndInit();
            this.panel43.ResumeLayout(false);
            this.panel43.PerformLayout();
            this.tabVfArea4_VoltTrend.ResumeLayout(false);
            this.tabVfArea4_VoltTrend.PerformLayout();
            this.tabVfArea4_St.ResumeLayout(false);
            this.tabVfArea4_St.PerformLayout();
            this.tabVfArea4_CPF.ResumeLayout(false);
            this.tabVfArea4_CPF.PerformLayout();
            this.tabVfArea4_dc.ResumeLayout(false);
            this.tabVfArea4_dc.PerformLayout();
            this.tabVfArea4_dmax.ResumeLayout(false);
            this.tabVfArea4_dmax.PerformLayout();
            this.tabVfArea4_dt.ResumeLayout(false);
            this.tabVfArea4_dt.PerformLayout();
            this.tabVfArea4_FlickList.ResumeLayout(false);
            this.tabVfArea4_FlickList.PerformLayout();
            this.tabVfArea4_ResultList.ResumeLayout(false);
            this.tabVfArea4_ResultList.PerformLayout();
            this.panel44.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.panelVfArea3Base.ResumeLayout(false);
            this.panel34.ResumeLayout(false);
            this.tabContVfArea3.ResumeLayout(false);
            this.tabVfArea3_VI.ResumeLayout(false);
            this.tabVfArea3_VI.PerformLayout();
            this.tabVfArea3_Vrms.ResumeLayout(false);
            this.tabVfArea3_Vrms.PerformLayout();
            this.tabVfArea3_MeasList.ResumeLayout(false);
            this.panel36.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridVfViewArea3MeasList)).EndInit();
            this.panel37.ResumeLayout(false);
            this.panel37.PerformLayout();
            this.tabVfArea3_VoltTrend.ResumeLayout(false);
            this.tabVfArea3_VoltTrend.PerformLayout();
            this.tabVfArea3_St.ResumeLayout(false);
            this.tabVfArea3_St.PerformLayout();
            this.tabVfArea3_CPF.ResumeLayout(false);
            this.tabVfArea3_CPF.PerformLayout();
            this.tabVfArea3_dc.ResumeLayout(false);
            this.tabVfArea3_dc.PerformLayout();
            this.tabVfArea3_dmax.ResumeLayout(false);
            this.tabVfArea3_dmax.PerformLayout();
            this.tabVfArea3_dt.ResumeLayout(false);
            this.tabVfArea3_dt.PerformLayout();
            this.tabVfArea3_FlickList.ResumeLayout(false);
            this.tabVfArea3_FlickList.PerformLayout();
            this.tabVfArea3_ResultList.ResumeLayout(false);
            this.tabVfArea3_ResultList.PerformLayout();
            this.panel38.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panelVfArea2Base.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tabContVfArea2.ResumeLayout(false);
            this.tabVfArea2_VI.ResumeLayout(false);
            this.tabVfArea2_VI.PerformLayout();
            this.tabVfArea2_Vrms.ResumeLayout(false);
            this.tabVfArea2_Vrms.PerformLayout();
            this.tabVfArea2_MeasList.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridVfViewArea2MeasList)).EndInit();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.tabVfArea2_VoltTrend.ResumeLayout(false);
            this.tabVfArea2_VoltTrend.PerformLayout();
            this.tabVfArea2_St.ResumeLayout(false);
            this.tabVfArea2_St.PerformLayout();
            this.tabVfArea2_CPF.ResumeLayout(false);
            this.tabVfArea2_CPF.PerformLayout();
            this.tabVfArea2_dc.ResumeLayout(false);
            this.tabVfArea2_dc.PerformLayout();
            this.tabVfArea2_dmax.ResumeLayout(false);
            this.tabVfArea2_dmax.PerformLayout();
            this.tabVfArea2_dt.ResumeLayout(false);
            this.tabVfArea2_dt.PerformLayout();
            this.tabVfArea2_FlickList.ResumeLayout(false);
            this.tabVfArea2_FlickList.PerformLayout();
            this.tabVfArea2_ResultList.ResumeLayout(false);
            this.tabVfArea2_ResultList.PerformLayout();
            this.panel27.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panelVfArea1Base.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.tabContVfArea1.ResumeLayout(false);
            this.tabVfArea1_VI.ResumeLayout(false);
            this.tabVfArea1_VI.PerformLayout();
            this.tabVfArea1_Vrms.ResumeLayout(false);
            this.tabVfArea1_Vrms.PerformLayout();
            this.tabVfArea1_MeasList.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridVfViewArea1MeasList)).EndInit();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.tabVfArea1_VoltTrend.ResumeLayout(false);
            this.tabVfArea1_VoltTrend.PerformLayout();
            this.tabVfArea1_St.ResumeLayout(false);
            this.tabVfArea1_St.PerformLayout();
            this.tabVfArea1_CPF.ResumeLayout(false);
            this.tabVfArea1_CPF.PerformLayout();
            this.tabVfArea1_dc.ResumeLayout(false);
            this.tabVfArea1_dc.PerformLayout();
            this.tabVfArea1_dmax.ResumeLayout(false);
            this.tabVfArea1_dmax.PerformLayout();
            this.tabVfArea1_dt.ResumeLayout(false);
            this.tabVfArea1_dt.PerformLayout();
            this.tabVfArea1_FlickList.ResumeLayout(false);
            this.tabVfArea1_FlickList.PerformLayout();
            this.tabVfArea1_ResultList.ResumeLayout(false);
            this.tabVfArea1_ResultList.PerformLayout();
            this.panelVfArea1SelectRadioBase.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
