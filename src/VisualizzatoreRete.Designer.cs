namespace AutoLab
{
    partial class VisualizzatoreRete
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Liberare le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // VisualizzatoreRete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Beige;
            this.Name = "VisualizzatoreRete";
            this.Size = new System.Drawing.Size(109, 98);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.VisualizzatoreRete_Paint);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pannello_MouseUp);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
