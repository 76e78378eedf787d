namespace ModHelper_2._0
{
	partial class ModOverview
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModOverview));
			this.dg_overview = new System.Windows.Forms.DataGridView();
			this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.validTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btn_close = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dg_overview)).BeginInit();
			this.SuspendLayout();
			// 
			// dg_overview
			// 
			this.dg_overview.AllowUserToAddRows = false;
			this.dg_overview.AllowUserToDeleteRows = false;
			this.dg_overview.AllowUserToOrderColumns = true;
			this.dg_overview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dg_overview.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ID,
			this.validTo});
			resources.ApplyResources(this.dg_overview, "dg_overview");
			this.dg_overview.Name = "dg_overview";
			this.dg_overview.RowHeadersVisible = false;
			this.dg_overview.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_overview_CellContentClick);
			// 
			// ID
			// 
			resources.ApplyResources(this.ID, "ID");
			this.ID.Name = "ID";
			this.ID.ReadOnly = true;
			// 
			// validTo
			// 
			resources.ApplyResources(this.validTo, "validTo");
			this.validTo.Name = "validTo";
			this.validTo.ReadOnly = true;
			// 
			// btn_close
			// 
			resources.ApplyResources(this.btn_close, "btn_close");
			this.btn_close.Name = "btn_close";
			this.btn_close.UseVisualStyleBackColor = true;
			this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
			// 
			// ModOverview
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btn_close);
			this.Controls.Add(this.dg_overview);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ModOverview";
			this.Load += new System.EventHandler(this.ModOverview_Load);
			((System.ComponentModel.ISupportInitialize)(this.dg_overview)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.DataGridView dg_overview;
		private System.Windows.Forms.Button btn_close;
		private System.Windows.Forms.DataGridViewTextBoxColumn ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn validTo;
	}
}
