namespace AutoLab
{
	partial class frmReorder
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
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.cmdReorder = new System.Windows.Forms.Button();
			this.FlowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.cmdMoveBefore = new System.Windows.Forms.Button();
			this.cmdMoveAfter = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// cmdReorder
			// 
			this.cmdReorder.Location = new System.Drawing.Point(196, 185);
			this.cmdReorder.Name = "cmdReorder";
			this.cmdReorder.Size = new System.Drawing.Size(143, 27);
			this.cmdReorder.TabIndex = 0;
			this.cmdReorder.Text = "Applica nuovo ordine";
			this.cmdReorder.UseVisualStyleBackColor = true;
			this.cmdReorder.Click += new System.EventHandler(this.cmdReorder_Click);
			// 
			// FlowPanel
			// 
			this.FlowPanel.Location = new System.Drawing.Point(12, 12);
			this.FlowPanel.Name = "FlowPanel";
			this.FlowPanel.Size = new System.Drawing.Size(476, 124);
			this.FlowPanel.TabIndex = 1;
			// 
			// cmdMoveBefore
			// 
			this.cmdMoveBefore.Location = new System.Drawing.Point(12, 142);
			this.cmdMoveBefore.Name = "cmdMoveBefore";
			this.cmdMoveBefore.Size = new System.Drawing.Size(236, 23);
			this.cmdMoveBefore.TabIndex = 2;
			this.cmdMoveBefore.Text = "<<   Sposta prima";
			this.cmdMoveBefore.UseVisualStyleBackColor = true;
			this.cmdMoveBefore.Click += new System.EventHandler(this.cmdMoveBefore_Click);
			// 
			// cmdMoveAfter
			// 
			this.cmdMoveAfter.Location = new System.Drawing.Point(252, 142);
			this.cmdMoveAfter.Name = "cmdMoveAfter";
			this.cmdMoveAfter.Size = new System.Drawing.Size(236, 23);
			this.cmdMoveAfter.TabIndex = 3;
			this.cmdMoveAfter.Text = "Sposta dopo   >>";
			this.cmdMoveAfter.UseVisualStyleBackColor = true;
			this.cmdMoveAfter.Click += new System.EventHandler(this.cmdMoveAfter_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(345, 185);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(143, 27);
			this.cmdCancel.TabIndex = 4;
			this.cmdCancel.Text = "Annulla";
			this.cmdCancel.UseVisualStyleBackColor = true;
			// 
			// frmReorder
			// 
			this.AcceptButton = this.cmdReorder;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(500, 224);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdMoveAfter);
			this.Controls.Add(this.cmdMoveBefore);
			this.Controls.Add(this.FlowPanel);
			this.Controls.Add(this.cmdReorder);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "frmReorder";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Riordina le macchine";
			this.ResumeLayout(false);
		}
		#endregion
		
		private System.Windows.Forms.Button cmdReorder;
		private System.Windows.Forms.FlowLayoutPanel FlowPanel;
		private System.Windows.Forms.Button cmdMoveBefore;
		private System.Windows.Forms.Button cmdMoveAfter;
		private System.Windows.Forms.Button cmdCancel;
	}
}
