namespace AutoLab
{
    partial class frmMain
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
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

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.stripTipoRete = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmdNuovaRete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdConvertiRete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdLParam = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdPn = new System.Windows.Forms.ToolStripMenuItem();
            this.equazioneDiEquilibrioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.visualizzaFormularioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdImport = new System.Windows.Forms.ToolStripButton();
            this.cmdExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdHelp = new System.Windows.Forms.ToolStripButton();
            this.splitTutto = new System.Windows.Forms.SplitContainer();
            this.splitSx = new System.Windows.Forms.SplitContainer();
            this.VisualRete = new AutoLab.VisualizzatoreRete();
            this.grpMacchina = new System.Windows.Forms.GroupBox();
            this.lblInfoMacchina = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmdRemove = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.cmdApplyM = new System.Windows.Forms.Button();
            this.txtSetLambda = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSetS = new System.Windows.Forms.TextBox();
            this.txtSetMu = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSetNome = new System.Windows.Forms.TextBox();
            this.splitDx = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkAddLinks = new System.Windows.Forms.CheckBox();
            this.txtNewS = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNewMu = new System.Windows.Forms.TextBox();
            this.txtNewLambda = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmdAddMMs = new System.Windows.Forms.Button();
            this.grpParamSist = new System.Windows.Forms.GroupBox();
            this.cmdReorder = new System.Windows.Forms.Button();
            this.cboSetRef = new System.Windows.Forms.ComboBox();
            this.cmdShowGordon = new System.Windows.Forms.Button();
            this.cmdSetRef = new System.Windows.Forms.Button();
            this.cmdSetN = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNChiusa = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmdAggiornaInfo = new System.Windows.Forms.Button();
            this.lblInfoSistema = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tsMenu.SuspendLayout();
            this.splitTutto.Panel1.SuspendLayout();
            this.splitTutto.Panel2.SuspendLayout();
            this.splitTutto.SuspendLayout();
            this.splitSx.Panel1.SuspendLayout();
            this.splitSx.Panel2.SuspendLayout();
            this.splitSx.SuspendLayout();
            this.grpMacchina.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.splitDx.Panel1.SuspendLayout();
            this.splitDx.Panel2.SuspendLayout();
            this.splitDx.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpParamSist.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsMenu
            // 
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stripTipoRete,
            this.cmdImport,
            this.cmdExport,
            this.toolStripSeparator4,
            this.cmdHelp});
            this.tsMenu.Location = new System.Drawing.Point(0, 0);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(826, 25);
            this.tsMenu.TabIndex = 1;
            this.tsMenu.Text = "toolStrip1";
            // 
            // stripTipoRete
            // 
            this.stripTipoRete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.stripTipoRete.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdNuovaRete,
            this.cmdConvertiRete,
            this.toolStripSeparator1,
            this.cmdLParam,
            this.cmdPn,
            this.equazioneDiEquilibrioToolStripMenuItem,
            this.toolStripSeparator3,
            this.visualizzaFormularioToolStripMenuItem});
            this.stripTipoRete.Image = ((System.Drawing.Image)(resources.GetObject("stripTipoRete.Image")));
            this.stripTipoRete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stripTipoRete.Name = "stripTipoRete";
            this.stripTipoRete.Size = new System.Drawing.Size(78, 22);
            this.stripTipoRete.Text = "Rete aperta";
            // 
            // cmdNuovaRete
            // 
            this.cmdNuovaRete.Name = "cmdNuovaRete";
            this.cmdNuovaRete.Size = new System.Drawing.Size(234, 22);
            this.cmdNuovaRete.Text = "Nuova rete";
            this.cmdNuovaRete.Click += new System.EventHandler(this.cmdNuovaRete_Click);
            // 
            // cmdConvertiRete
            // 
            this.cmdConvertiRete.Name = "cmdConvertiRete";
            this.cmdConvertiRete.Size = new System.Drawing.Size(234, 22);
            this.cmdConvertiRete.Text = "Converti in rete chiusa";
            this.cmdConvertiRete.Click += new System.EventHandler(this.cmdConvertiRete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(231, 6);
            // 
            // cmdLParam
            // 
            this.cmdLParam.Name = "cmdLParam";
            this.cmdLParam.Size = new System.Drawing.Size(234, 22);
            this.cmdLParam.Text = "Risolutore di dati parametrici";
            this.cmdLParam.Click += new System.EventHandler(this.cmdLParam_Click);
            // 
            // cmdPn
            // 
            this.cmdPn.Name = "cmdPn";
            this.cmdPn.Size = new System.Drawing.Size(234, 22);
            this.cmdPn.Text = "Calcola probabilità dello stato n";
            this.cmdPn.Click += new System.EventHandler(this.cmdPn_Click);
            // 
            // equazioneDiEquilibrioToolStripMenuItem
            // 
            this.equazioneDiEquilibrioToolStripMenuItem.Name = "equazioneDiEquilibrioToolStripMenuItem";
            this.equazioneDiEquilibrioToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.equazioneDiEquilibrioToolStripMenuItem.Text = "Equazione di equilibrio...";
            this.equazioneDiEquilibrioToolStripMenuItem.Click += new System.EventHandler(this.equazioneDiEquilibrioToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(231, 6);
            // 
            // visualizzaFormularioToolStripMenuItem
            // 
            this.visualizzaFormularioToolStripMenuItem.Name = "visualizzaFormularioToolStripMenuItem";
            this.visualizzaFormularioToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.visualizzaFormularioToolStripMenuItem.Text = "Visualizza formulario...";
            this.visualizzaFormularioToolStripMenuItem.Click += new System.EventHandler(this.visualizzaFormularioToolStripMenuItem_Click);
            // 
            // cmdImport
            // 
            this.cmdImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdImport.Image = ((System.Drawing.Image)(resources.GetObject("cmdImport.Image")));
            this.cmdImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdImport.Name = "cmdImport";
            this.cmdImport.Size = new System.Drawing.Size(84, 22);
            this.cmdImport.Text = "Importa rete...";
            this.cmdImport.Click += new System.EventHandler(this.cmdImport_Click);
            // 
            // cmdExport
            // 
            this.cmdExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdExport.Image = ((System.Drawing.Image)(resources.GetObject("cmdExport.Image")));
            this.cmdExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdExport.Name = "cmdExport";
            this.cmdExport.Size = new System.Drawing.Size(83, 22);
            this.cmdExport.Text = "Esporta rete...";
            this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // cmdHelp
            // 
            this.cmdHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdHelp.Image")));
            this.cmdHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdHelp.Name = "cmdHelp";
            this.cmdHelp.Size = new System.Drawing.Size(23, 22);
            this.cmdHelp.Text = "?";
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // splitTutto
            // 
            this.splitTutto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTutto.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitTutto.Location = new System.Drawing.Point(0, 25);
            this.splitTutto.Name = "splitTutto";
            // 
            // splitTutto.Panel1
            // 
            this.splitTutto.Panel1.Controls.Add(this.splitSx);
            this.splitTutto.Panel1.Padding = new System.Windows.Forms.Padding(5);
            // 
            // splitTutto.Panel2
            // 
            this.splitTutto.Panel2.Controls.Add(this.splitDx);
            this.splitTutto.Panel2.Padding = new System.Windows.Forms.Padding(5);
            this.splitTutto.Size = new System.Drawing.Size(826, 440);
            this.splitTutto.SplitterDistance = 560;
            this.splitTutto.TabIndex = 2;
            // 
            // splitSx
            // 
            this.splitSx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitSx.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitSx.Location = new System.Drawing.Point(5, 5);
            this.splitSx.Name = "splitSx";
            this.splitSx.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitSx.Panel1
            // 
            this.splitSx.Panel1.Controls.Add(this.VisualRete);
            // 
            // splitSx.Panel2
            // 
            this.splitSx.Panel2.Controls.Add(this.grpMacchina);
            this.splitSx.Panel2.Controls.Add(this.groupBox3);
            this.splitSx.Size = new System.Drawing.Size(550, 430);
            this.splitSx.SplitterDistance = 205;
            this.splitSx.TabIndex = 0;
            // 
            // VisualRete
            // 
            this.VisualRete.BackColor = System.Drawing.Color.Beige;
            this.VisualRete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VisualRete.Location = new System.Drawing.Point(0, 0);
            this.VisualRete.LockDisplay = false;
            this.VisualRete.Name = "VisualRete";
            this.VisualRete.Size = new System.Drawing.Size(550, 205);
            this.VisualRete.TabIndex = 1;
            this.VisualRete.SelectionChanged += new AutoLab.SelectionChangedEventHandler(this.VisualRete_SelectionChanged);
            this.VisualRete.StoppedAddingLinks += new AutoLab.StoppedAddingLinksEventHandler(this.VisualRete_StoppedAddingLinks);
            // 
            // grpMacchina
            // 
            this.grpMacchina.Controls.Add(this.lblInfoMacchina);
            this.grpMacchina.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMacchina.Location = new System.Drawing.Point(181, 0);
            this.grpMacchina.Name = "grpMacchina";
            this.grpMacchina.Padding = new System.Windows.Forms.Padding(5);
            this.grpMacchina.Size = new System.Drawing.Size(369, 221);
            this.grpMacchina.TabIndex = 0;
            this.grpMacchina.TabStop = false;
            this.grpMacchina.Text = "Informazioni sulla macchina selezionata";
            // 
            // lblInfoMacchina
            // 
            this.lblInfoMacchina.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfoMacchina.Location = new System.Drawing.Point(5, 18);
            this.lblInfoMacchina.Name = "lblInfoMacchina";
            this.lblInfoMacchina.Size = new System.Drawing.Size(359, 198);
            this.lblInfoMacchina.TabIndex = 0;
            this.lblInfoMacchina.Text = "<nessuna informazione disponibile>";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmdRemove);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.cmdApplyM);
            this.groupBox3.Controls.Add(this.txtSetLambda);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txtSetS);
            this.groupBox3.Controls.Add(this.txtSetMu);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.txtSetNome);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(181, 221);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // cmdRemove
            // 
            this.cmdRemove.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmdRemove.Location = new System.Drawing.Point(3, 176);
            this.cmdRemove.Name = "cmdRemove";
            this.cmdRemove.Size = new System.Drawing.Size(175, 21);
            this.cmdRemove.TabIndex = 34;
            this.cmdRemove.Text = "Elimina macchina";
            this.cmdRemove.UseVisualStyleBackColor = true;
            this.cmdRemove.Click += new System.EventHandler(this.cmdRemove_Click);
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Location = new System.Drawing.Point(3, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(175, 33);
            this.label9.TabIndex = 1;
            this.label9.Text = "Modifica le caratteristiche della macchina selezionata:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdApplyM
            // 
            this.cmdApplyM.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmdApplyM.Location = new System.Drawing.Point(3, 197);
            this.cmdApplyM.Name = "cmdApplyM";
            this.cmdApplyM.Size = new System.Drawing.Size(175, 21);
            this.cmdApplyM.TabIndex = 12;
            this.cmdApplyM.Text = "Applica modifiche";
            this.cmdApplyM.UseVisualStyleBackColor = true;
            this.cmdApplyM.Click += new System.EventHandler(this.cmdApplyM_Click);
            // 
            // txtSetLambda
            // 
            this.txtSetLambda.Location = new System.Drawing.Point(85, 89);
            this.txtSetLambda.Name = "txtSetLambda";
            this.txtSetLambda.Size = new System.Drawing.Size(57, 20);
            this.txtSetLambda.TabIndex = 10;
            this.txtSetLambda.Text = "0";
            this.txtSetLambda.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSetLambda.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxes_KeyPress);
            this.txtSetLambda.Enter += new System.EventHandler(this.groupModifMacchina_Enter);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(30, 144);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 13);
            this.label10.TabIndex = 33;
            this.label10.Text = "Serventi:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(30, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 13);
            this.label8.TabIndex = 25;
            this.label8.Text = "Lambda:";
            // 
            // txtSetS
            // 
            this.txtSetS.Location = new System.Drawing.Point(85, 141);
            this.txtSetS.Name = "txtSetS";
            this.txtSetS.Size = new System.Drawing.Size(57, 20);
            this.txtSetS.TabIndex = 32;
            this.txtSetS.Text = "1";
            this.txtSetS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSetS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxes_KeyPress);
            this.txtSetS.Enter += new System.EventHandler(this.groupModifMacchina_Enter);
            // 
            // txtSetMu
            // 
            this.txtSetMu.Location = new System.Drawing.Point(85, 115);
            this.txtSetMu.Name = "txtSetMu";
            this.txtSetMu.Size = new System.Drawing.Size(57, 20);
            this.txtSetMu.TabIndex = 11;
            this.txtSetMu.Text = "1";
            this.txtSetMu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSetMu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxes_KeyPress);
            this.txtSetMu.Enter += new System.EventHandler(this.groupModifMacchina_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 31;
            this.label3.Text = "Nome:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(30, 118);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 13);
            this.label7.TabIndex = 27;
            this.label7.Text = "Mu:";
            // 
            // txtSetNome
            // 
            this.txtSetNome.Location = new System.Drawing.Point(85, 63);
            this.txtSetNome.Name = "txtSetNome";
            this.txtSetNome.Size = new System.Drawing.Size(57, 20);
            this.txtSetNome.TabIndex = 9;
            this.txtSetNome.Text = "0";
            this.txtSetNome.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSetNome.Enter += new System.EventHandler(this.groupModifMacchina_Enter);
            // 
            // splitDx
            // 
            this.splitDx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitDx.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitDx.Location = new System.Drawing.Point(5, 5);
            this.splitDx.Name = "splitDx";
            this.splitDx.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitDx.Panel1
            // 
            this.splitDx.Panel1.Controls.Add(this.groupBox1);
            this.splitDx.Panel1.Controls.Add(this.grpParamSist);
            // 
            // splitDx.Panel2
            // 
            this.splitDx.Panel2.Controls.Add(this.groupBox2);
            this.splitDx.Size = new System.Drawing.Size(252, 430);
            this.splitDx.SplitterDistance = 248;
            this.splitDx.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkAddLinks);
            this.groupBox1.Controls.Add(this.txtNewS);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtNewMu);
            this.groupBox1.Controls.Add(this.txtNewLambda);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cmdAddMMs);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(252, 108);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Gestione della rete";
            // 
            // chkAddLinks
            // 
            this.chkAddLinks.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkAddLinks.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkAddLinks.Location = new System.Drawing.Point(3, 82);
            this.chkAddLinks.Name = "chkAddLinks";
            this.chkAddLinks.Size = new System.Drawing.Size(246, 23);
            this.chkAddLinks.TabIndex = 4;
            this.chkAddLinks.Text = "Disegna link";
            this.chkAddLinks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAddLinks.UseVisualStyleBackColor = true;
            this.chkAddLinks.CheckedChanged += new System.EventHandler(this.chkAddLinks_CheckedChanged);
            // 
            // txtNewS
            // 
            this.txtNewS.Location = new System.Drawing.Point(96, 48);
            this.txtNewS.Name = "txtNewS";
            this.txtNewS.Size = new System.Drawing.Size(43, 20);
            this.txtNewS.TabIndex = 2;
            this.txtNewS.Text = "1";
            this.txtNewS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNewS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxes_KeyPress);
            this.txtNewS.Enter += new System.EventHandler(this.groupNewMacchina_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "Numero serventi:";
            // 
            // txtNewMu
            // 
            this.txtNewMu.Location = new System.Drawing.Point(112, 22);
            this.txtNewMu.Name = "txtNewMu";
            this.txtNewMu.Size = new System.Drawing.Size(27, 20);
            this.txtNewMu.TabIndex = 1;
            this.txtNewMu.Text = "0";
            this.txtNewMu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNewMu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxes_KeyPress);
            this.txtNewMu.Enter += new System.EventHandler(this.groupNewMacchina_Enter);
            // 
            // txtNewLambda
            // 
            this.txtNewLambda.Location = new System.Drawing.Point(53, 22);
            this.txtNewLambda.Name = "txtNewLambda";
            this.txtNewLambda.Size = new System.Drawing.Size(27, 20);
            this.txtNewLambda.TabIndex = 0;
            this.txtNewLambda.Text = "0";
            this.txtNewLambda.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNewLambda.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxes_KeyPress);
            this.txtNewLambda.Enter += new System.EventHandler(this.groupNewMacchina_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(87, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Mu:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Lambda:";
            // 
            // cmdAddMMs
            // 
            this.cmdAddMMs.Location = new System.Drawing.Point(145, 22);
            this.cmdAddMMs.Name = "cmdAddMMs";
            this.cmdAddMMs.Size = new System.Drawing.Size(101, 47);
            this.cmdAddMMs.TabIndex = 3;
            this.cmdAddMMs.Text = "Aggiungi macchina";
            this.cmdAddMMs.UseVisualStyleBackColor = true;
            this.cmdAddMMs.Click += new System.EventHandler(this.cmdAddMMs_Click);
            // 
            // grpParamSist
            // 
            this.grpParamSist.Controls.Add(this.cmdReorder);
            this.grpParamSist.Controls.Add(this.cboSetRef);
            this.grpParamSist.Controls.Add(this.cmdShowGordon);
            this.grpParamSist.Controls.Add(this.cmdSetRef);
            this.grpParamSist.Controls.Add(this.cmdSetN);
            this.grpParamSist.Controls.Add(this.label2);
            this.grpParamSist.Controls.Add(this.label1);
            this.grpParamSist.Controls.Add(this.txtNChiusa);
            this.grpParamSist.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpParamSist.Location = new System.Drawing.Point(0, 114);
            this.grpParamSist.Name = "grpParamSist";
            this.grpParamSist.Size = new System.Drawing.Size(252, 134);
            this.grpParamSist.TabIndex = 16;
            this.grpParamSist.TabStop = false;
            this.grpParamSist.Text = "Caratteristiche della rete chiusa";
            this.grpParamSist.Visible = false;
            // 
            // cmdReorder
            // 
            this.cmdReorder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmdReorder.Location = new System.Drawing.Point(3, 81);
            this.cmdReorder.Name = "cmdReorder";
            this.cmdReorder.Size = new System.Drawing.Size(246, 25);
            this.cmdReorder.TabIndex = 29;
            this.cmdReorder.Text = "Riordina le macchine";
            this.cmdReorder.UseVisualStyleBackColor = true;
            this.cmdReorder.Click += new System.EventHandler(this.cmdReorder_Click);
            // 
            // cboSetRef
            // 
            this.cboSetRef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSetRef.FormattingEnabled = true;
            this.cboSetRef.Location = new System.Drawing.Point(85, 47);
            this.cboSetRef.Name = "cboSetRef";
            this.cboSetRef.Size = new System.Drawing.Size(65, 21);
            this.cboSetRef.TabIndex = 28;
            // 
            // cmdShowGordon
            // 
            this.cmdShowGordon.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmdShowGordon.Location = new System.Drawing.Point(3, 106);
            this.cmdShowGordon.Name = "cmdShowGordon";
            this.cmdShowGordon.Size = new System.Drawing.Size(246, 25);
            this.cmdShowGordon.TabIndex = 27;
            this.cmdShowGordon.Text = "Visualizza Tabella di Gordon";
            this.cmdShowGordon.UseVisualStyleBackColor = true;
            this.cmdShowGordon.Click += new System.EventHandler(this.cmdShowGordon_Click);
            // 
            // cmdSetRef
            // 
            this.cmdSetRef.Location = new System.Drawing.Point(156, 46);
            this.cmdSetRef.Name = "cmdSetRef";
            this.cmdSetRef.Size = new System.Drawing.Size(78, 21);
            this.cmdSetRef.TabIndex = 8;
            this.cmdSetRef.Text = "Imposta";
            this.cmdSetRef.UseVisualStyleBackColor = true;
            this.cmdSetRef.Click += new System.EventHandler(this.cmdSetRef_Click);
            // 
            // cmdSetN
            // 
            this.cmdSetN.Location = new System.Drawing.Point(156, 22);
            this.cmdSetN.Name = "cmdSetN";
            this.cmdSetN.Size = new System.Drawing.Size(78, 21);
            this.cmdSetN.TabIndex = 6;
            this.cmdSetN.Text = "Imposta";
            this.cmdSetN.UseVisualStyleBackColor = true;
            this.cmdSetN.Click += new System.EventHandler(this.cmdSetN_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Staz. di rif.:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(60, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "N:";
            // 
            // txtNChiusa
            // 
            this.txtNChiusa.Location = new System.Drawing.Point(84, 23);
            this.txtNChiusa.Name = "txtNChiusa";
            this.txtNChiusa.Size = new System.Drawing.Size(66, 20);
            this.txtNChiusa.TabIndex = 5;
            this.txtNChiusa.Text = "0";
            this.txtNChiusa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNChiusa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxes_KeyPress);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmdAggiornaInfo);
            this.groupBox2.Controls.Add(this.lblInfoSistema);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox2.Size = new System.Drawing.Size(252, 178);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Informazioni sul sistema";
            // 
            // cmdAggiornaInfo
            // 
            this.cmdAggiornaInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmdAggiornaInfo.Location = new System.Drawing.Point(5, 150);
            this.cmdAggiornaInfo.Name = "cmdAggiornaInfo";
            this.cmdAggiornaInfo.Size = new System.Drawing.Size(242, 23);
            this.cmdAggiornaInfo.TabIndex = 1;
            this.cmdAggiornaInfo.Text = "Aggiorna informazioni";
            this.cmdAggiornaInfo.UseVisualStyleBackColor = true;
            this.cmdAggiornaInfo.Click += new System.EventHandler(this.cmdAggiornaInfo_Click);
            // 
            // lblInfoSistema
            // 
            this.lblInfoSistema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfoSistema.Location = new System.Drawing.Point(5, 18);
            this.lblInfoSistema.Margin = new System.Windows.Forms.Padding(0);
            this.lblInfoSistema.Name = "lblInfoSistema";
            this.lblInfoSistema.Size = new System.Drawing.Size(242, 155);
            this.lblInfoSistema.TabIndex = 0;
            this.lblInfoSistema.Text = "<nessuna informazione disponibile>";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "autolab";
            this.openFileDialog1.Filter = "Rete di code AutoLab|*.autolab";
            this.openFileDialog1.Title = "Importa Rete di Code";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "autolab";
            this.saveFileDialog1.Filter = "Rete di code AutoLab|*.autolab";
            this.saveFileDialog1.Title = "Esporta Rete di Code";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 465);
            this.Controls.Add(this.splitTutto);
            this.Controls.Add(this.tsMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmMain";
            this.Text = "AutoLab 2009";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.splitTutto.Panel1.ResumeLayout(false);
            this.splitTutto.Panel2.ResumeLayout(false);
            this.splitTutto.ResumeLayout(false);
            this.splitSx.Panel1.ResumeLayout(false);
            this.splitSx.Panel2.ResumeLayout(false);
            this.splitSx.ResumeLayout(false);
            this.grpMacchina.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.splitDx.Panel1.ResumeLayout(false);
            this.splitDx.Panel2.ResumeLayout(false);
            this.splitDx.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpParamSist.ResumeLayout(false);
            this.grpParamSist.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton cmdHelp;
        private System.Windows.Forms.SplitContainer splitTutto;
        private System.Windows.Forms.SplitContainer splitSx;
        private System.Windows.Forms.GroupBox grpMacchina;
        private System.Windows.Forms.Label lblInfoMacchina;
        private System.Windows.Forms.SplitContainer splitDx;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblInfoSistema;
        private System.Windows.Forms.GroupBox grpParamSist;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNChiusa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button cmdSetRef;
        private System.Windows.Forms.Button cmdSetN;
        private System.Windows.Forms.Button cmdApplyM;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtSetMu;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtSetLambda;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSetNome;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkAddLinks;
        private System.Windows.Forms.TextBox txtNewS;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNewMu;
        private System.Windows.Forms.TextBox txtNewLambda;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button cmdAddMMs;
        private System.Windows.Forms.ToolStripButton cmdExport;
        private System.Windows.Forms.ToolStripButton cmdImport;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private VisualizzatoreRete VisualRete;
        private System.Windows.Forms.Button cmdShowGordon;
        private System.Windows.Forms.Button cmdAggiornaInfo;
        private System.Windows.Forms.ComboBox cboSetRef;
        private System.Windows.Forms.Button cmdReorder;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtSetS;
        private System.Windows.Forms.Button cmdRemove;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ToolStripDropDownButton stripTipoRete;
        private System.Windows.Forms.ToolStripMenuItem cmdNuovaRete;
        private System.Windows.Forms.ToolStripMenuItem cmdConvertiRete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cmdPn;
        private System.Windows.Forms.ToolStripMenuItem equazioneDiEquilibrioToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem visualizzaFormularioToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem cmdLParam;
    }
}
