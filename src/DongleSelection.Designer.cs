namespace ModHelper_2._0
{
	partial class DongleSelection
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
			this.rb_elm = new System.Windows.Forms.RadioButton();
			this.rb_ucds = new System.Windows.Forms.RadioButton();
			this.btn_ok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(200, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Welchen Adapter verwendest du?";
			// 
			// rb_elm
			// 
			this.rb_elm.Location = new System.Drawing.Point(15, 32);
			this.rb_elm.Name = "rb_elm";
			this.rb_elm.Size = new System.Drawing.Size(80, 17);
			this.rb_elm.TabIndex = 1;
			this.rb_elm.Text = "ELM";
			this.rb_elm.UseVisualStyleBackColor = true;
			// 
			// rb_ucds
			// 
			this.rb_ucds.Location = new System.Drawing.Point(15, 55);
			this.rb_ucds.Name = "rb_ucds";
			this.rb_ucds.Size = new System.Drawing.Size(80, 17);
			this.rb_ucds.TabIndex = 2;
			this.rb_ucds.Text = "UCDS";
			this.rb_ucds.UseVisualStyleBackColor = true;
			// 
			// btn_ok
			// 
			this.btn_ok.Location = new System.Drawing.Point(137, 85);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new System.Drawing.Size(75, 23);
			this.btn_ok.TabIndex = 3;
			this.btn_ok.Text = "OK";
			this.btn_ok.UseVisualStyleBackColor = true;
			this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
			// 
			// DongleSelection
			// 
			this.AcceptButton = this.btn_ok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(224, 120);
			this.Controls.Add(this.btn_ok);
			this.Controls.Add(this.rb_ucds);
			this.Controls.Add(this.rb_elm);
			this.Controls.Add(this.label1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DongleSelection";
			this.Text = "Adapter auswählen";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DongleSelection_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton rb_elm;
		private System.Windows.Forms.RadioButton rb_ucds;
		private System.Windows.Forms.Button btn_ok;
	}
}
