namespace ModHelper_2._0
{
	partial class TAN_Input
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TAN_Input));
			this.lb_TAN = new System.Windows.Forms.Label();
			this.tb_TAN = new System.Windows.Forms.TextBox();
			this.btn_ok = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// lb_TAN
			// 
			this.lb_TAN.AutoSize = true;
			this.lb_TAN.Location = new System.Drawing.Point(12, 109);
			this.lb_TAN.Name = "lb_TAN";
			this.lb_TAN.Size = new System.Drawing.Size(32, 13);
			this.lb_TAN.TabIndex = 0;
			this.lb_TAN.Text = "TAN:";
			// 
			// tb_TAN
			// 
			this.tb_TAN.Location = new System.Drawing.Point(50, 106);
			this.tb_TAN.Name = "tb_TAN";
			this.tb_TAN.Size = new System.Drawing.Size(131, 20);
			this.tb_TAN.TabIndex = 1;
			// 
			// btn_ok
			// 
			this.btn_ok.Location = new System.Drawing.Point(106, 132);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new System.Drawing.Size(75, 23);
			this.btn_ok.TabIndex = 2;
			this.btn_ok.Text = "OK";
			this.btn_ok.UseVisualStyleBackColor = true;
			this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(167, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Bitte gib deine Download TAN ein";
			// 
			// richTextBox1
			// 
			this.richTextBox1.Location = new System.Drawing.Point(15, 25);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.Size = new System.Drawing.Size(164, 62);
			this.richTextBox1.TabIndex = 4;
			this.richTextBox1.Text = "Du hast die Download TAN per E-Mail erhalten.\nBitte verwende die jeweils aktuellste Download TAN.";
			// 
			// TAN_Input
			// 
			this.AcceptButton = this.btn_ok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(204, 171);
			this.Controls.Add(this.richTextBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btn_ok);
			this.Controls.Add(this.tb_TAN);
			this.Controls.Add(this.lb_TAN);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TAN_Input";
			this.Text = "TAN Eingabe";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label lb_TAN;
		private System.Windows.Forms.TextBox tb_TAN;
		private System.Windows.Forms.Button btn_ok;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RichTextBox richTextBox1;
	}
}
