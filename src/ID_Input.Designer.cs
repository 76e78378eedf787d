namespace ModHelper_2._0
{
	partial class ID_Input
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
			this.lb_id = new System.Windows.Forms.Label();
			this.tb_id = new System.Windows.Forms.TextBox();
			this.btn_ok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(180, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Bitte gib deine Mod-ID ein:";
			// 
			// lb_id
			// 
			this.lb_id.Location = new System.Drawing.Point(12, 38);
			this.lb_id.Name = "lb_id";
			this.lb_id.Size = new System.Drawing.Size(32, 13);
			this.lb_id.TabIndex = 1;
			this.lb_id.Text = "ID:";
			// 
			// tb_id
			// 
			this.tb_id.Location = new System.Drawing.Point(50, 35);
			this.tb_id.Name = "tb_id";
			this.tb_id.Size = new System.Drawing.Size(131, 20);
			this.tb_id.TabIndex = 2;
			// 
			// btn_ok
			// 
			this.btn_ok.Location = new System.Drawing.Point(106, 65);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new System.Drawing.Size(75, 23);
			this.btn_ok.TabIndex = 3;
			this.btn_ok.Text = "OK";
			this.btn_ok.UseVisualStyleBackColor = true;
			this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
			// 
			// ID_Input
			// 
			this.AcceptButton = this.btn_ok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(204, 100);
			this.Controls.Add(this.btn_ok);
			this.Controls.Add(this.tb_id);
			this.Controls.Add(this.lb_id);
			this.Controls.Add(this.label1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ID_Input";
			this.Text = "ID Eingabe";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lb_id;
		private System.Windows.Forms.TextBox tb_id;
		private System.Windows.Forms.Button btn_ok;
	}
}
