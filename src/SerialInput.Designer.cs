namespace ModHelper_2._0
{
	partial class SerialInput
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialInput));
			this.label1 = new System.Windows.Forms.Label();
			this.tb_serial = new System.Windows.Forms.TextBox();
			this.bt_weiter = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// tb_serial
			// 
			resources.ApplyResources(this.tb_serial, "tb_serial");
			this.tb_serial.Name = "tb_serial";
			// 
			// bt_weiter
			// 
			resources.ApplyResources(this.bt_weiter, "bt_weiter");
			this.bt_weiter.Name = "bt_weiter";
			this.bt_weiter.UseVisualStyleBackColor = true;
			this.bt_weiter.Click += new System.EventHandler(this.bt_weiter_Click);
			// 
			// SerialInput
			// 
			this.AcceptButton = this.bt_weiter;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.bt_weiter);
			this.Controls.Add(this.tb_serial);
			this.Controls.Add(this.label1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SerialInput";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tb_serial;
		private System.Windows.Forms.Button bt_weiter;
	}
}
