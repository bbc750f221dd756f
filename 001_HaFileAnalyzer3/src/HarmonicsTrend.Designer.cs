namespace HaFileAnalyzer3 {
    partial class HarmonicsTrend {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を破棄しない場合は false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.pictureBoxHarTrd = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHarTrd)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxHarTrd
            // 
            this.pictureBoxHarTrd.BackColor = System.Drawing.Color.MidnightBlue;
            this.pictureBoxHarTrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxHarTrd.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxHarTrd.Name = "pictureBoxHarTrd";
            this.pictureBoxHarTrd.Size = new System.Drawing.Size(347, 197);
            this.pictureBoxHarTrd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxHarTrd.TabIndex = 0;
            this.pictureBoxHarTrd.TabStop = false;
            this.pictureBoxHarTrd.Paint += new System.Windows.Forms.PaintEventHandler(this.HarmonicsTrend_vPaint);
            // 
            // HarmonicsTrend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBoxHarTrd);
            this.Name = "HarmonicsTrend";
            this.Size = new System.Drawing.Size(347, 197);
            this.Load += new System.EventHandler(this.HarmonicsTrend_vLoad);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.HarmonicsTrend_vPaint);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHarTrd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxHarTrd;
    }
}
