namespace AutoLab
{
    partial class frmLParam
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

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLParam));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtProd = new System.Windows.Forms.TextBox();
            this.cmdCalcola = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.grpParams = new System.Windows.Forms.GroupBox();
            this.cmdApplica = new System.Windows.Forms.Button();
            this.lblLambdaMax = new System.Windows.Forms.Label();
            this.grpResults = new System.Windows.Forms.GroupBox();
            this.lblLambdaRis = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grpParams.SuspendLayout();
            this.grpResults.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(83, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(647, 36);
            this.label1.TabIndex = 0;
            this.label1.Text = resources.GetString("label1.Text");
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(198, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Il sistema è attualmente utilizzato per 1 / ";
            // 
            // txtProd
            // 
            this.txtProd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProd.Location = new System.Drawing.Point(221, 31);
            this.txtProd.Name = "txtProd";
            this.txtProd.Size = new System.Drawing.Size(28, 13);
            this.txtProd.TabIndex = 2;
            this.txtProd.Text = "2";
            this.txtProd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtProd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxes_KeyPress);
            // 
            // cmdCalcola
            // 
            this.cmdCalcola.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmdCalcola.Location = new System.Drawing.Point(3, 278);
            this.cmdCalcola.Name = "cmdCalcola";
            this.cmdCalcola.Size = new System.Drawing.Size(233, 23);
            this.cmdCalcola.TabIndex = 3;
            this.cmdCalcola.Text = "Calcola valori numerici";
            this.cmdCalcola.UseVisualStyleBackColor = true;
            this.cmdCalcola.Click += new System.EventHandler(this.cmdCalcola_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(255, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "della sua massima produttività.";
            // 
            // grpParams
            // 
            this.grpParams.Controls.Add(this.cmdCalcola);
            this.grpParams.Location = new System.Drawing.Point(23, 145);
            this.grpParams.Name = "grpParams";
            this.grpParams.Size = new System.Drawing.Size(239, 304);
            this.grpParams.TabIndex = 9;
            this.grpParams.TabStop = false;
            this.grpParams.Text = "Valori parametrici";
            // 
            // cmdApplica
            // 
            this.cmdApplica.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmdApplica.Location = new System.Drawing.Point(3, 278);
            this.cmdApplica.Name = "cmdApplica";
            this.cmdApplica.Size = new System.Drawing.Size(516, 23);
            this.cmdApplica.TabIndex = 10;
            this.cmdApplica.Text = "Applica lambda calcolati";
            this.cmdApplica.UseVisualStyleBackColor = true;
            this.cmdApplica.Click += new System.EventHandler(this.cmdApplica_Click);
            // 
            // lblLambdaMax
            // 
            this.lblLambdaMax.AutoSize = true;
            this.lblLambdaMax.Location = new System.Drawing.Point(185, 53);
            this.lblLambdaMax.Name = "lblLambdaMax";
            this.lblLambdaMax.Size = new System.Drawing.Size(22, 13);
            this.lblLambdaMax.TabIndex = 11;
            this.lblLambdaMax.Text = "0.0";
            // 
            // grpResults
            // 
            this.grpResults.Controls.Add(this.lblLambdaRis);
            this.grpResults.Controls.Add(this.cmdApplica);
            this.grpResults.Controls.Add(this.label6);
            this.grpResults.Controls.Add(this.label5);
            this.grpResults.Controls.Add(this.label4);
            this.grpResults.Controls.Add(this.lblLambdaMax);
            this.grpResults.Location = new System.Drawing.Point(268, 145);
            this.grpResults.Name = "grpResults";
            this.grpResults.Size = new System.Drawing.Size(522, 304);
            this.grpResults.TabIndex = 12;
            this.grpResults.TabStop = false;
            this.grpResults.Text = "Risultati dell'elaborazione";
            this.grpResults.Visible = false;
            // 
            // lblLambdaRis
            // 
            this.lblLambdaRis.Location = new System.Drawing.Point(48, 115);
            this.lblLambdaRis.Name = "lblLambdaRis";
            this.lblLambdaRis.Size = new System.Drawing.Size(413, 158);
            this.lblLambdaRis.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(302, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "I valori numerici delle frequenze di arrivo per le macchine sono:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(107, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "lambda max =";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(258, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "La massima frequenza di arrivi possibile risulta essere:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtProd);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(23, 73);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(767, 66);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informazioni generali sulla rete";
            // 
            // frmLParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(813, 480);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpResults);
            this.Controls.Add(this.grpParams);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmLParam";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Risolutore di dati parametrici";
            this.grpParams.ResumeLayout(false);
            this.grpResults.ResumeLayout(false);
            this.grpResults.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtProd;
        private System.Windows.Forms.Button cmdCalcola;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox grpParams;
        private System.Windows.Forms.Button cmdApplica;
        private System.Windows.Forms.Label lblLambdaMax;
        private System.Windows.Forms.GroupBox grpResults;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblLambdaRis;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
