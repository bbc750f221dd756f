namespace HaFileAnalyzer3
{
    partial class Harm2D
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox2Dhar = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2Dhar)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox2Dhar
            // 
            this.pictureBox2Dhar.BackColor = System.Drawing.Color.MidnightBlue;
            this.pictureBox2Dhar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2Dhar.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2Dhar.Name = "pictureBox2Dhar";
            this.pictureBox2Dhar.Size = new System.Drawing.Size(347, 197);
            this.pictureBox2Dhar.TabIndex = 0;
            this.pictureBox2Dhar.TabStop = false;
            this.pictureBox2Dhar.Paint += new System.Windows.Forms.PaintEventHandler(this.Harm2d_Paint);
            // 
            // TwoDharmonics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox2Dhar);
            this.Name = "TwoDharmonics";
            this.Size = new System.Drawing.Size(347, 197);
            this.Load += new System.EventHandler(this.Harm2d_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2Dhar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox2Dhar;
    }
}
