namespace AutoLab
{
    partial class frmNewRete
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewGroup grpRetiDiCode = new System.Windows.Forms.ListViewGroup("Reti di code", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewItem itemAperta = new System.Windows.Forms.ListViewItem("Rete aperta");
            System.Windows.Forms.ListViewItem itemChiusa = new System.Windows.Forms.ListViewItem("Rete chiusa");
            this.listModelli = new System.Windows.Forms.ListView();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listModelli
            // 
            grpRetiDiCode.Header = "Reti di code";
            grpRetiDiCode.Name = "retidicode";
            this.listModelli.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            grpRetiDiCode});
            itemAperta.Group = grpRetiDiCode;
            itemAperta.Tag = "aperta";
            itemChiusa.Group = grpRetiDiCode;
            itemChiusa.Tag = "chiusa";
            this.listModelli.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            itemAperta,
            itemChiusa});
            this.listModelli.Location = new System.Drawing.Point(12, 44);
            this.listModelli.Name = "listModelli";
            this.listModelli.Size = new System.Drawing.Size(328, 109);
            this.listModelli.TabIndex = 0;
            this.listModelli.UseCompatibleStateImageBehavior = false;
            this.listModelli.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listModelli_MouseDoubleClick);
            this.listModelli.SelectedIndexChanged += new System.EventHandler(this.listModelli_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(239, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Seleziona la rete da creare fra i modelli disponibili:";
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(184, 171);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(265, 171);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "Annulla";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmNewRete
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(352, 206);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listModelli);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmNewRete";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nuova rete";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListView listModelli;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
