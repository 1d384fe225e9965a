namespace AutoLab
{
	partial class frmAbout
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Windows Forms Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
			this.lblTnx = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblTnx
			// 
			this.lblTnx.BackColor = System.Drawing.Color.Transparent;
			this.lblTnx.ForeColor = System.Drawing.Color.LightGray;
			this.lblTnx.Location = new System.Drawing.Point(237, 266);
			this.lblTnx.Name = "lblTnx";
			this.lblTnx.Size = new System.Drawing.Size(182, 39);
			this.lblTnx.TabIndex = 0;
			this.lblTnx.Text = "Si ringrazia Marco per il suo (paziente) contributo da beta-tester ;-)";
			this.lblTnx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// frmAbout
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(442, 315);
			this.Controls.Add(this.lblTnx);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout";
			this.Padding = new System.Windows.Forms.Padding(9);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Informazioni su...";
			this.Load += new System.EventHandler(this.frmAbout_Load);
			this.Shown += new System.EventHandler(this.frmAbout_Shown);
			this.Click += new System.EventHandler(this.frmAbout_Click);
			this.ResumeLayout(false);
		}
		#endregion
		
		private System.Windows.Forms.Label lblTnx;
	}
}
