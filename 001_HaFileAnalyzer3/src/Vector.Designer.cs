namespace HaFileAnalyzer3
{
	partial class Vector
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.pictureBoxVector = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxVector)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBoxVector
			// 
			this.pictureBoxVector.BackColor = System.Drawing.Color.MidnightBlue;
			this.pictureBoxVector.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxVector.Location = new System.Drawing.Point(0, 0);
			this.pictureBoxVector.Name = "pictureBoxVector";
			this.pictureBoxVector.Size = new System.Drawing.Size(347, 197);
			this.pictureBoxVector.TabIndex = 1;
			this.pictureBoxVector.TabStop = false;
			this.pictureBoxVector.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxVector_Paint);
			// 
			// Vector
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pictureBoxVector);
			this.Name = "Vector";
			this.Size = new System.Drawing.Size(347, 197);
			this.Load += new System.EventHandler(this.Vector_vLoad);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxVector)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.PictureBox pictureBoxVector;
	}
}
