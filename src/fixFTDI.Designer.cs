namespace ModHelper_2._0
{
	partial class fixFTDI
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
			this.lb_result = new System.Windows.Forms.Label();
			this.cb_disable = new System.Windows.Forms.CheckBox();
			this.btn_ok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lb_result
			// 
			this.lb_result.Location = new System.Drawing.Point(12, 9);
			this.lb_result.Name = "lb_result";
			this.lb_result.Size = new System.Drawing.Size(276, 40);
			this.lb_result.TabIndex = 0;
			this.lb_result.Text = "";
			// 
			// cb_disable
			// 
			this.cb_disable.Location = new System.Drawing.Point(15, 52);
			this.cb_disable.Name = "cb_disable";
			this.cb_disable.Size = new System.Drawing.Size(270, 17);
			this.cb_disable.TabIndex = 1;
			this.cb_disable.Text = "nicht mehr automatisch ausführen";
			this.cb_disable.UseVisualStyleBackColor = true;
			// 
			// btn_ok
			// 
			this.btn_ok.Location = new System.Drawing.Point(213, 78);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new System.Drawing.Size(75, 23);
			this.btn_ok.TabIndex = 2;
			this.btn_ok.Text = "OK";
			this.btn_ok.UseVisualStyleBackColor = true;
			this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
			// 
			// fixFTDI
			// 
			this.AcceptButton = this.btn_ok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 113);
			this.Controls.Add(this.btn_ok);
			this.Controls.Add(this.cb_disable);
			this.Controls.Add(this.lb_result);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fixFTDI";
			this.Text = "FTDI-Korrektur";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label lb_result;
		private System.Windows.Forms.CheckBox cb_disable;
		private System.Windows.Forms.Button btn_ok;
	}
}
