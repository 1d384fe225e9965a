namespace AutoLab
{
    partial class frmEquilibrio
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
            this.Label1 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtStato = new System.Windows.Forms.TextBox();
            this.cmdCalcola = new System.Windows.Forms.Button();
            this.lblUscita = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblEntrata = new System.Windows.Forms.Label();
            this.grpEquazione = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.grpEquazione.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(82, 40);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(211, 13);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Calcola l'equazione di equilibrio per lo stato:";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.Location = new System.Drawing.Point(17, 24);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(110, 13);
            this.Label5.TabIndex = 1;
            this.Label5.Text = "Uscita dallo stato:";
            // 
            // txtStato
            // 
            this.txtStato.Location = new System.Drawing.Point(299, 37);
            this.txtStato.Name = "txtStato";
            this.txtStato.Size = new System.Drawing.Size(215, 20);
            this.txtStato.TabIndex = 3;
            this.txtStato.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxes_KeyPress);
            // 
            // cmdCalcola
            // 
            this.cmdCalcola.Location = new System.Drawing.Point(525, 37);
            this.cmdCalcola.Name = "cmdCalcola";
            this.cmdCalcola.Size = new System.Drawing.Size(99, 20);
            this.cmdCalcola.TabIndex = 4;
            this.cmdCalcola.Text = "Calcola";
            this.cmdCalcola.UseVisualStyleBackColor = true;
            this.cmdCalcola.Click += new System.EventHandler(this.cmdCalcola_Click);
            // 
            // lblUscita
            // 
            this.lblUscita.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUscita.Location = new System.Drawing.Point(17, 42);
            this.lblUscita.Name = "lblUscita";
            this.lblUscita.Size = new System.Drawing.Size(689, 124);
            this.lblUscita.TabIndex = 5;
            this.lblUscita.Text = "[FORMULE]";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(17, 166);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Entrata nello stato:";
            // 
            // lblEntrata
            // 
            this.lblEntrata.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEntrata.Location = new System.Drawing.Point(17, 184);
            this.lblEntrata.Name = "lblEntrata";
            this.lblEntrata.Size = new System.Drawing.Size(689, 124);
            this.lblEntrata.TabIndex = 7;
            this.lblEntrata.Text = "[FORMULE]";
            // 
            // grpEquazione
            // 
            this.grpEquazione.Controls.Add(this.Label5);
            this.grpEquazione.Controls.Add(this.lblEntrata);
            this.grpEquazione.Controls.Add(this.lblUscita);
            this.grpEquazione.Controls.Add(this.label3);
            this.grpEquazione.Location = new System.Drawing.Point(12, 114);
            this.grpEquazione.Name = "grpEquazione";
            this.grpEquazione.Size = new System.Drawing.Size(723, 327);
            this.grpEquazione.TabIndex = 9;
            this.grpEquazione.TabStop = false;
            this.grpEquazione.Text = "Equazione di equilibrio per lo stato P():";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Enabled = false;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(296, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(199, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Digitare lo stato nel formato 'n1,n2,...,nM'";
            // 
            // frmEquilibrio
            // 
            this.AcceptButton = this.cmdCalcola;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 478);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.grpEquazione);
            this.Controls.Add(this.cmdCalcola);
            this.Controls.Add(this.txtStato);
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmEquilibrio";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Equazione di equilibrio";
            this.grpEquazione.ResumeLayout(false);
            this.grpEquazione.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Label Label5;
        private System.Windows.Forms.TextBox txtStato;
        private System.Windows.Forms.Button cmdCalcola;
        private System.Windows.Forms.Label lblUscita;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblEntrata;
        private System.Windows.Forms.GroupBox grpEquazione;
        private System.Windows.Forms.Label label2;
    }
}
