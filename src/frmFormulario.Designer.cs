namespace AutoLab
{
    partial class frmFormulario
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
            this.picFormulario = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picFormulario)).BeginInit();
            this.SuspendLayout();
            // 
            // picFormulario
            // 
            this.picFormulario.Image = global::AutoLab.Properties.Resources.formulario;
            this.picFormulario.Location = new System.Drawing.Point(0, 0);
            this.picFormulario.Name = "picFormulario";
            this.picFormulario.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picFormulario.TabIndex = 0;
            this.picFormulario.TabStop = false;
            // 
            // frmFormulario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(650, 480);
            this.Controls.Add(this.picFormulario);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmFormulario";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Formulario";
            ((System.ComponentModel.ISupportInitialize)(this.picFormulario)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox picFormulario;
    }
}
