namespace ModHelper_2._0
{
	partial class LogoGallery
	{
		private System.ComponentModel.IContainer components = null;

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
			this.flp_logos = new System.Windows.Forms.FlowLayoutPanel();
			this.btn_close = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// flp_logos
			// 
			this.flp_logos.AutoScroll = true;
			this.flp_logos.Location = new System.Drawing.Point(12, 12);
			this.flp_logos.Name = "flp_logos";
			this.flp_logos.Size = new System.Drawing.Size(496, 347);
			this.flp_logos.TabIndex = 0;
			// 
			// btn_close
			// 
			this.btn_close.Location = new System.Drawing.Point(433, 365);
			this.btn_close.Name = "btn_close";
			this.btn_close.Size = new System.Drawing.Size(75, 23);
			this.btn_close.TabIndex = 1;
			this.btn_close.Text = "Schließen";
			this.btn_close.UseVisualStyleBackColor = true;
			this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
			// 
			// LogoGallery
			// 
			this.CancelButton = this.btn_close;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(520, 400);
			this.Controls.Add(this.btn_close);
			this.Controls.Add(this.flp_logos);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LogoGallery";
			this.Text = "Logo-Galerie";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.FlowLayoutPanel flp_logos;
		private System.Windows.Forms.Button btn_close;
	}
}
