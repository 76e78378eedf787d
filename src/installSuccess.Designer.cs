namespace ModHelper_2._0
{
	partial class installSuccess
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
			this.label1 = new System.Windows.Forms.Label();
			this.rtb_next = new System.Windows.Forms.RichTextBox();
			this.btn_ok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(276, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Die Installation ist abgeschlossen!";
			// 
			// rtb_next
			// 
			this.rtb_next.Location = new System.Drawing.Point(12, 28);
			this.rtb_next.Name = "rtb_next";
			this.rtb_next.ReadOnly = true;
			this.rtb_next.Size = new System.Drawing.Size(276, 100);
			this.rtb_next.TabIndex = 1;
			// 
			// btn_ok
			// 
			this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btn_ok.Location = new System.Drawing.Point(213, 137);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new System.Drawing.Size(75, 23);
			this.btn_ok.TabIndex = 2;
			this.btn_ok.Text = "OK";
			this.btn_ok.UseVisualStyleBackColor = true;
			// 
			// installSuccess
			// 
			this.AcceptButton = this.btn_ok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 172);
			this.Controls.Add(this.btn_ok);
			this.Controls.Add(this.rtb_next);
			this.Controls.Add(this.label1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "installSuccess";
			this.Text = "Installation erfolgreich";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RichTextBox rtb_next;
		private System.Windows.Forms.Button btn_ok;
	}
}
