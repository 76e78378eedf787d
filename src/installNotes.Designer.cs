namespace ModHelper_2._0
{
	partial class installNotes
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
			this.rtb_notes = new System.Windows.Forms.RichTextBox();
			this.lb_time = new System.Windows.Forms.Label();
			this.btn_ok = new System.Windows.Forms.Button();
			this.btn_cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(276, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Bitte vor dem Start vorbereiten:";
			// 
			// rtb_notes
			// 
			this.rtb_notes.Location = new System.Drawing.Point(12, 28);
			this.rtb_notes.Name = "rtb_notes";
			this.rtb_notes.ReadOnly = true;
			this.rtb_notes.Size = new System.Drawing.Size(276, 120);
			this.rtb_notes.TabIndex = 1;
			// 
			// lb_time
			// 
			this.lb_time.Location = new System.Drawing.Point(12, 156);
			this.lb_time.Name = "lb_time";
			this.lb_time.Size = new System.Drawing.Size(276, 13);
			this.lb_time.TabIndex = 2;
			this.lb_time.Text = "";
			// 
			// btn_ok
			// 
			this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btn_ok.Location = new System.Drawing.Point(132, 180);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new System.Drawing.Size(75, 23);
			this.btn_ok.TabIndex = 3;
			this.btn_ok.Text = "Start";
			this.btn_ok.UseVisualStyleBackColor = true;
			// 
			// btn_cancel
			// 
			this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_cancel.Location = new System.Drawing.Point(213, 180);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.Size = new System.Drawing.Size(75, 23);
			this.btn_cancel.TabIndex = 4;
			this.btn_cancel.Text = "Abbrechen";
			this.btn_cancel.UseVisualStyleBackColor = true;
			// 
			// installNotes
			// 
			this.AcceptButton = this.btn_ok;
			this.CancelButton = this.btn_cancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 215);
			this.Controls.Add(this.btn_cancel);
			this.Controls.Add(this.btn_ok);
			this.Controls.Add(this.lb_time);
			this.Controls.Add(this.rtb_notes);
			this.Controls.Add(this.label1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "installNotes";
			this.Text = "Hinweise";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RichTextBox rtb_notes;
		private System.Windows.Forms.Label lb_time;
		private System.Windows.Forms.Button btn_ok;
		private System.Windows.Forms.Button btn_cancel;
	}
}
