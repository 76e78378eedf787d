namespace ModHelper_2._0
{
	partial class User_Input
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
			this.lb_user = new System.Windows.Forms.Label();
			this.tb_username = new System.Windows.Forms.TextBox();
			this.lb_password = new System.Windows.Forms.Label();
			this.tb_password = new System.Windows.Forms.TextBox();
			this.btn_ok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(200, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Bitte melde dich mit deinem Team-Login an:";
			// 
			// lb_user
			// 
			this.lb_user.Location = new System.Drawing.Point(12, 38);
			this.lb_user.Name = "lb_user";
			this.lb_user.Size = new System.Drawing.Size(58, 13);
			this.lb_user.TabIndex = 1;
			this.lb_user.Text = "Login:";
			// 
			// tb_username
			// 
			this.tb_username.Location = new System.Drawing.Point(76, 35);
			this.tb_username.Name = "tb_username";
			this.tb_username.Size = new System.Drawing.Size(136, 20);
			this.tb_username.TabIndex = 2;
			// 
			// lb_password
			// 
			this.lb_password.Location = new System.Drawing.Point(12, 64);
			this.lb_password.Name = "lb_password";
			this.lb_password.Size = new System.Drawing.Size(58, 13);
			this.lb_password.TabIndex = 3;
			this.lb_password.Text = "Passwort:";
			// 
			// tb_password
			// 
			this.tb_password.Location = new System.Drawing.Point(76, 61);
			this.tb_password.Name = "tb_password";
			this.tb_password.Size = new System.Drawing.Size(136, 20);
			this.tb_password.TabIndex = 4;
			this.tb_password.UseSystemPasswordChar = true;
			// 
			// btn_ok
			// 
			this.btn_ok.Location = new System.Drawing.Point(137, 92);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new System.Drawing.Size(75, 23);
			this.btn_ok.TabIndex = 5;
			this.btn_ok.Text = "OK";
			this.btn_ok.UseVisualStyleBackColor = true;
			this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
			// 
			// User_Input
			// 
			this.AcceptButton = this.btn_ok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(224, 127);
			this.Controls.Add(this.btn_ok);
			this.Controls.Add(this.tb_password);
			this.Controls.Add(this.lb_password);
			this.Controls.Add(this.tb_username);
			this.Controls.Add(this.lb_user);
			this.Controls.Add(this.label1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "User_Input";
			this.Text = "Login";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lb_user;
		private System.Windows.Forms.TextBox tb_username;
		private System.Windows.Forms.Label lb_password;
		private System.Windows.Forms.TextBox tb_password;
		private System.Windows.Forms.Button btn_ok;
	}
}
