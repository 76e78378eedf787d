namespace ModHelper_2._0
{
	partial class Settings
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settings));
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.bt_downloadELMConfig = new System.Windows.Forms.Button();
			this.bt_downloadForscan = new System.Windows.Forms.Button();
			this.bt_downloadUCDS = new System.Windows.Forms.Button();
			this.lb_deleteAllMods = new System.Windows.Forms.Label();
			this.bt_deleteAllMods = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.bt_fixFTDI = new System.Windows.Forms.Button();
			this.bt_changeELMConfigPath = new System.Windows.Forms.Button();
			this.tb_ELMConfigPath = new System.Windows.Forms.TextBox();
			this.lb_PathELMConfig = new System.Windows.Forms.Label();
			this.bt_changeForscanPath = new System.Windows.Forms.Button();
			this.tb_ForscanPath = new System.Windows.Forms.TextBox();
			this.lb_ForscanPath = new System.Windows.Forms.Label();
			this.bt_changeUCDSPath = new System.Windows.Forms.Button();
			this.tb_UCDSPath = new System.Windows.Forms.TextBox();
			this.lb_ucdsPath = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.label4 = new System.Windows.Forms.Label();
			this.cb_Language = new System.Windows.Forms.ComboBox();
			this.bt_Close = new System.Windows.Forms.Button();
			this.ofd_pathUCDS = new System.Windows.Forms.OpenFileDialog();
			this.ofd_pathForscan = new System.Windows.Forms.OpenFileDialog();
			this.ofd_pathELMConfig = new System.Windows.Forms.OpenFileDialog();
			this.lb_Version = new System.Windows.Forms.Label();
			this.tabPage1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.bt_downloadELMConfig);
			this.tabPage1.Controls.Add(this.bt_downloadForscan);
			this.tabPage1.Controls.Add(this.bt_downloadUCDS);
			this.tabPage1.Controls.Add(this.lb_deleteAllMods);
			this.tabPage1.Controls.Add(this.bt_deleteAllMods);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.bt_fixFTDI);
			this.tabPage1.Controls.Add(this.bt_changeELMConfigPath);
			this.tabPage1.Controls.Add(this.tb_ELMConfigPath);
			this.tabPage1.Controls.Add(this.lb_PathELMConfig);
			this.tabPage1.Controls.Add(this.bt_changeForscanPath);
			this.tabPage1.Controls.Add(this.tb_ForscanPath);
			this.tabPage1.Controls.Add(this.lb_ForscanPath);
			this.tabPage1.Controls.Add(this.bt_changeUCDSPath);
			this.tabPage1.Controls.Add(this.tb_UCDSPath);
			this.tabPage1.Controls.Add(this.lb_ucdsPath);
			resources.ApplyResources(this.tabPage1, "tabPage1");
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// bt_downloadELMConfig
			// 
			resources.ApplyResources(this.bt_downloadELMConfig, "bt_downloadELMConfig");
			this.bt_downloadELMConfig.Name = "bt_downloadELMConfig";
			this.bt_downloadELMConfig.UseVisualStyleBackColor = true;
			this.bt_downloadELMConfig.Click += new System.EventHandler(this.bt_downloadELMConfig_Click);
			// 
			// bt_downloadForscan
			// 
			resources.ApplyResources(this.bt_downloadForscan, "bt_downloadForscan");
			this.bt_downloadForscan.Name = "bt_downloadForscan";
			this.bt_downloadForscan.UseVisualStyleBackColor = true;
			this.bt_downloadForscan.Click += new System.EventHandler(this.bt_downloadForscan_Click);
			// 
			// bt_downloadUCDS
			// 
			resources.ApplyResources(this.bt_downloadUCDS, "bt_downloadUCDS");
			this.bt_downloadUCDS.Name = "bt_downloadUCDS";
			this.bt_downloadUCDS.UseVisualStyleBackColor = true;
			this.bt_downloadUCDS.Click += new System.EventHandler(this.bt_downloadUCDS_Click);
			// 
			// lb_deleteAllMods
			// 
			resources.ApplyResources(this.lb_deleteAllMods, "lb_deleteAllMods");
			this.lb_deleteAllMods.Name = "lb_deleteAllMods";
			// 
			// bt_deleteAllMods
			// 
			resources.ApplyResources(this.bt_deleteAllMods, "bt_deleteAllMods");
			this.bt_deleteAllMods.Name = "bt_deleteAllMods";
			this.bt_deleteAllMods.UseVisualStyleBackColor = true;
			this.bt_deleteAllMods.Click += new System.EventHandler(this.bt_deleteAllMods_Click);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// bt_fixFTDI
			// 
			resources.ApplyResources(this.bt_fixFTDI, "bt_fixFTDI");
			this.bt_fixFTDI.Name = "bt_fixFTDI";
			this.bt_fixFTDI.UseVisualStyleBackColor = true;
			this.bt_fixFTDI.Click += new System.EventHandler(this.bt_fixFTDI_Click);
			// 
			// bt_changeELMConfigPath
			// 
			resources.ApplyResources(this.bt_changeELMConfigPath, "bt_changeELMConfigPath");
			this.bt_changeELMConfigPath.Name = "bt_changeELMConfigPath";
			this.bt_changeELMConfigPath.UseVisualStyleBackColor = true;
			this.bt_changeELMConfigPath.Click += new System.EventHandler(this.bt_changeELMConfigPath_Click);
			// 
			// tb_ELMConfigPath
			// 
			resources.ApplyResources(this.tb_ELMConfigPath, "tb_ELMConfigPath");
			this.tb_ELMConfigPath.Name = "tb_ELMConfigPath";
			// 
			// lb_PathELMConfig
			// 
			resources.ApplyResources(this.lb_PathELMConfig, "lb_PathELMConfig");
			this.lb_PathELMConfig.Name = "lb_PathELMConfig";
			// 
			// bt_changeForscanPath
			// 
			resources.ApplyResources(this.bt_changeForscanPath, "bt_changeForscanPath");
			this.bt_changeForscanPath.Name = "bt_changeForscanPath";
			this.bt_changeForscanPath.UseVisualStyleBackColor = true;
			this.bt_changeForscanPath.Click += new System.EventHandler(this.bt_changeForscanPath_Click);
			// 
			// tb_ForscanPath
			// 
			resources.ApplyResources(this.tb_ForscanPath, "tb_ForscanPath");
			this.tb_ForscanPath.Name = "tb_ForscanPath";
			// 
			// lb_ForscanPath
			// 
			resources.ApplyResources(this.lb_ForscanPath, "lb_ForscanPath");
			this.lb_ForscanPath.Name = "lb_ForscanPath";
			// 
			// bt_changeUCDSPath
			// 
			resources.ApplyResources(this.bt_changeUCDSPath, "bt_changeUCDSPath");
			this.bt_changeUCDSPath.Name = "bt_changeUCDSPath";
			this.bt_changeUCDSPath.UseVisualStyleBackColor = true;
			this.bt_changeUCDSPath.Click += new System.EventHandler(this.bt_changeUCDSPath_Click);
			// 
			// tb_UCDSPath
			// 
			resources.ApplyResources(this.tb_UCDSPath, "tb_UCDSPath");
			this.tb_UCDSPath.Name = "tb_UCDSPath";
			// 
			// lb_ucdsPath
			// 
			resources.ApplyResources(this.lb_ucdsPath, "lb_ucdsPath");
			this.lb_ucdsPath.Name = "lb_ucdsPath";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.label4);
			this.tabPage2.Controls.Add(this.cb_Language);
			resources.ApplyResources(this.tabPage2, "tabPage2");
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// cb_Language
			// 
			this.cb_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_Language.FormattingEnabled = true;
			resources.ApplyResources(this.cb_Language, "cb_Language");
			this.cb_Language.Name = "cb_Language";
			this.cb_Language.SelectedIndexChanged += new System.EventHandler(this.cb_Language_SelectedIndexChanged);
			// 
			// bt_Close
			// 
			resources.ApplyResources(this.bt_Close, "bt_Close");
			this.bt_Close.Name = "bt_Close";
			this.bt_Close.UseVisualStyleBackColor = true;
			this.bt_Close.Click += new System.EventHandler(this.bt_Close_Click);
			// 
			// ofd_pathUCDS
			// 
			this.ofd_pathUCDS.FileName = "openFileDialog1";
			// 
			// ofd_pathForscan
			// 
			this.ofd_pathForscan.FileName = "openFileDialog1";
			// 
			// ofd_pathELMConfig
			// 
			this.ofd_pathELMConfig.FileName = "openFileDialog2";
			// 
			// lb_Version
			// 
			resources.ApplyResources(this.lb_Version, "lb_Version");
			this.lb_Version.Name = "lb_Version";
			// 
			// Settings
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lb_Version);
			this.Controls.Add(this.bt_Close);
			this.Controls.Add(this.tabControl1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Settings";
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label lb_ucdsPath;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.Label lb_deleteAllMods;
		private System.Windows.Forms.Button bt_deleteAllMods;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button bt_fixFTDI;
		private System.Windows.Forms.Button bt_changeELMConfigPath;
		private System.Windows.Forms.TextBox tb_ELMConfigPath;
		private System.Windows.Forms.Label lb_PathELMConfig;
		private System.Windows.Forms.Button bt_changeForscanPath;
		private System.Windows.Forms.TextBox tb_ForscanPath;
		private System.Windows.Forms.Label lb_ForscanPath;
		private System.Windows.Forms.Button bt_changeUCDSPath;
		private System.Windows.Forms.TextBox tb_UCDSPath;
		private System.Windows.Forms.Button bt_Close;
		private System.Windows.Forms.Button bt_downloadUCDS;
		private System.Windows.Forms.Button bt_downloadELMConfig;
		private System.Windows.Forms.Button bt_downloadForscan;
		private System.Windows.Forms.OpenFileDialog ofd_pathUCDS;
		private System.Windows.Forms.OpenFileDialog ofd_pathForscan;
		private System.Windows.Forms.OpenFileDialog ofd_pathELMConfig;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cb_Language;
		private System.Windows.Forms.Label lb_Version;
	}
}
