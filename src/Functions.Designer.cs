namespace ModHelper_2._0
{
	partial class Functions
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
			this.lb_id = new System.Windows.Forms.Label();
			this.bt_checkMod = new System.Windows.Forms.Button();
			this.bt_checkCom = new System.Windows.Forms.Button();
			this.bt_downloadMod = new System.Windows.Forms.Button();
			this.bt_installMod = new System.Windows.Forms.Button();
			this.bt_changeID = new System.Windows.Forms.Button();
			this.bt_logoGallery = new System.Windows.Forms.Button();
			this.bt_manual = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lb_id
			// 
			this.lb_id.Location = new System.Drawing.Point(12, 9);
			this.lb_id.Name = "lb_id";
			this.lb_id.Size = new System.Drawing.Size(236, 13);
			this.lb_id.TabIndex = 0;
			this.lb_id.Text = "Aktuelle ID:";
			// 
			// bt_checkMod
			// 
			this.bt_checkMod.Location = new System.Drawing.Point(12, 32);
			this.bt_checkMod.Name = "bt_checkMod";
			this.bt_checkMod.Size = new System.Drawing.Size(236, 30);
			this.bt_checkMod.TabIndex = 1;
			this.bt_checkMod.Tag = "checkMod";
			this.bt_checkMod.Text = "Mod prüfen";
			this.bt_checkMod.UseVisualStyleBackColor = true;
			this.bt_checkMod.Click += new System.EventHandler(this.bt_function_Click);
			// 
			// bt_checkCom
			// 
			this.bt_checkCom.Location = new System.Drawing.Point(12, 68);
			this.bt_checkCom.Name = "bt_checkCom";
			this.bt_checkCom.Size = new System.Drawing.Size(236, 30);
			this.bt_checkCom.TabIndex = 2;
			this.bt_checkCom.Tag = "checkCom";
			this.bt_checkCom.Text = "Kommunikation prüfen";
			this.bt_checkCom.UseVisualStyleBackColor = true;
			this.bt_checkCom.Click += new System.EventHandler(this.bt_function_Click);
			// 
			// bt_downloadMod
			// 
			this.bt_downloadMod.Location = new System.Drawing.Point(12, 104);
			this.bt_downloadMod.Name = "bt_downloadMod";
			this.bt_downloadMod.Size = new System.Drawing.Size(236, 30);
			this.bt_downloadMod.TabIndex = 3;
			this.bt_downloadMod.Tag = "downloadMod";
			this.bt_downloadMod.Text = "Mod herunterladen";
			this.bt_downloadMod.UseVisualStyleBackColor = true;
			this.bt_downloadMod.Click += new System.EventHandler(this.bt_function_Click);
			// 
			// bt_installMod
			// 
			this.bt_installMod.Location = new System.Drawing.Point(12, 140);
			this.bt_installMod.Name = "bt_installMod";
			this.bt_installMod.Size = new System.Drawing.Size(236, 30);
			this.bt_installMod.TabIndex = 4;
			this.bt_installMod.Tag = "installMod";
			this.bt_installMod.Text = "Mod installieren";
			this.bt_installMod.UseVisualStyleBackColor = true;
			this.bt_installMod.Click += new System.EventHandler(this.bt_function_Click);
			// 
			// bt_changeID
			// 
			this.bt_changeID.Location = new System.Drawing.Point(12, 176);
			this.bt_changeID.Name = "bt_changeID";
			this.bt_changeID.Size = new System.Drawing.Size(236, 30);
			this.bt_changeID.TabIndex = 5;
			this.bt_changeID.Tag = "changeID";
			this.bt_changeID.Text = "ID ändern";
			this.bt_changeID.UseVisualStyleBackColor = true;
			this.bt_changeID.Click += new System.EventHandler(this.bt_function_Click);
			// 
			// bt_logoGallery
			// 
			this.bt_logoGallery.Location = new System.Drawing.Point(12, 212);
			this.bt_logoGallery.Name = "bt_logoGallery";
			this.bt_logoGallery.Size = new System.Drawing.Size(236, 30);
			this.bt_logoGallery.TabIndex = 6;
			this.bt_logoGallery.Tag = "logoGallery";
			this.bt_logoGallery.Text = "Logo-Galerie";
			this.bt_logoGallery.UseVisualStyleBackColor = true;
			this.bt_logoGallery.Click += new System.EventHandler(this.bt_function_Click);
			// 
			// bt_manual
			// 
			this.bt_manual.Location = new System.Drawing.Point(12, 248);
			this.bt_manual.Name = "bt_manual";
			this.bt_manual.Size = new System.Drawing.Size(236, 30);
			this.bt_manual.TabIndex = 7;
			this.bt_manual.Tag = "manual";
			this.bt_manual.Text = "Anleitung";
			this.bt_manual.UseVisualStyleBackColor = true;
			this.bt_manual.Click += new System.EventHandler(this.bt_function_Click);
			// 
			// Functions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(260, 290);
			this.Controls.Add(this.bt_manual);
			this.Controls.Add(this.bt_logoGallery);
			this.Controls.Add(this.bt_changeID);
			this.Controls.Add(this.bt_installMod);
			this.Controls.Add(this.bt_downloadMod);
			this.Controls.Add(this.bt_checkCom);
			this.Controls.Add(this.bt_checkMod);
			this.Controls.Add(this.lb_id);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Functions";
			this.Text = "Funktionen";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label lb_id;
		private System.Windows.Forms.Button bt_checkMod;
		private System.Windows.Forms.Button bt_checkCom;
		private System.Windows.Forms.Button bt_downloadMod;
		private System.Windows.Forms.Button bt_installMod;
		private System.Windows.Forms.Button bt_changeID;
		private System.Windows.Forms.Button bt_logoGallery;
		private System.Windows.Forms.Button bt_manual;
	}
}
