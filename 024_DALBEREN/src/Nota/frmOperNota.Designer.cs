namespace DALBEREN.Nota
{
    partial class frmOperNota
    {
        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOperNota));
            this.grpOperNota = new System.Windows.Forms.GroupBox();
            this.grpNota = new System.Windows.Forms.GroupBox();
            this.lstNotas = new Draberix.Controls.kcmListview();
            this.grpCliente = new System.Windows.Forms.GroupBox();
            this.lblRazaoSocial = new System.Windows.Forms.Label();
            this.lblCodCli = new System.Windows.Forms.Label();
            this.lblExibiRazaoSocial = new System.Windows.Forms.Label();
            this.btnVincCli = new System.Windows.Forms.Button();
            this.txtCodCli = new Draberix.Controls.kcmTextBox(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selecionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.desmarcarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtFim = new System.Windows.Forms.DateTimePicker();
            this.dtInicio = new System.Windows.Forms.DateTimePicker();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.grpOperNota.SuspendLayout();
            this.grpNota.SuspendLayout();
            this.grpCliente.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.grpOperNota);
            this.tbGeneral.Size = new System.Drawing.Size(570, 450);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(578, 476);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(496, 486);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(400, 486);
            // 
            // grpOperNota
            // 
            this.grpOperNota.Controls.Add(this.btnPesquisar);
            this.grpOperNota.Controls.Add(this.groupBox1);
            this.grpOperNota.Controls.Add(this.grpNota);
            this.grpOperNota.Controls.Add(this.grpCliente);
            this.grpOperNota.Location = new System.Drawing.Point(6, 6);
            this.grpOperNota.Name = "grpOperNota";
            this.grpOperNota.Size = new System.Drawing.Size(558, 438);
            this.grpOperNota.TabIndex = 0;
            this.grpOperNota.TabStop = false;
            this.grpOperNota.Text = "grpOperNota";
            // 
            // grpNota
            // 
            this.grpNota.Controls.Add(this.lstNotas);
            this.grpNota.Location = new System.Drawing.Point(6, 131);
            this.grpNota.Name = "grpNota";
            this.grpNota.Size = new System.Drawing.Size(546, 301);
            this.grpNota.TabIndex = 0;
            this.grpNota.TabStop = false;
            this.grpNota.Text = "Nota";
            // 
            // lstNotas
            // 
            this.lstNotas.BackColorStyle = Draberix.Controls.enmBackColorStyle.ListView;
            this.lstNotas.CheckBoxes = true;
            this.lstNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstNotas.FullRowSelect = true;
            this.lstNotas.HideSelection = false;
            this.lstNotas.ItemAlternateBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.lstNotas.ItemBackColor = System.Drawing.Color.FromArgb(190, 205, 213);
            this.lstNotas.Location = new System.Drawing.Point(3, 16);
            this.lstNotas.Name = "lstNotas";
            this.lstNotas.OwnerDraw = true;
            this.lstNotas.Size = new System.Drawing.Size(540, 282);
            this.lstNotas.TabIndex = 0;
            this.lstNotas.UseCompatibleStateImageBehavior = false;
            // 
            // grpCliente
            // 
            this.grpCliente.Controls.Add(this.lblRazaoSocial);
            this.grpCliente.Controls.Add(this.lblCodCli);
            this.grpCliente.Controls.Add(this.lblExibiRazaoSocial);
            this.grpCliente.Controls.Add(this.btnVincCli);
            this.grpCliente.Controls.Add(this.txtCodCli);
            this.grpCliente.Location = new System.Drawing.Point(6, 20);
            this.grpCliente.Name = "grpCliente";
            this.grpCliente.Size = new System.Drawing.Size(546, 67);
            this.grpCliente.TabIndex = 0;
            this.grpCliente.TabStop = false;
            this.grpCliente.Text = "Cliente";
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.AutoSize = true;
            this.lblRazaoSocial.Location = new System.Drawing.Point(76, 20);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.Size = new System.Drawing.Size(73, 13);
            this.lblRazaoSocial.TabIndex = 2;
            this.lblRazaoSocial.Text = "Razão Social:";
            // 
            // lblCodCli
            // 
            this.lblCodCli.AutoSize = true;
            this.lblCodCli.Location = new System.Drawing.Point(3, 20);
            this.lblCodCli.Name = "lblCodCli";
            this.lblCodCli.Size = new System.Drawing.Size(29, 13);
            this.lblCodCli.TabIndex = 2;
            this.lblCodCli.Text = "Cód:";
            // 
            // lblExibiRazaoSocial
            // 
            this.lblExibiRazaoSocial.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblExibiRazaoSocial.Location = new System.Drawing.Point(79, 38);
            this.lblExibiRazaoSocial.Name = "lblExibiRazaoSocial";
            this.lblExibiRazaoSocial.Size = new System.Drawing.Size(464, 20);
            this.lblExibiRazaoSocial.TabIndex = 2;
            // 
            // btnVincCli
            // 
            this.btnVincCli.Image = ((System.Drawing.Image)(resources.GetObject("btnVincCli.Image")));
            this.btnVincCli.Location = new System.Drawing.Point(53, 36);
            this.btnVincCli.Name = "btnVincCli";
            this.btnVincCli.Size = new System.Drawing.Size(23, 23);
            this.btnVincCli.TabIndex = 1;
            this.btnVincCli.UseVisualStyleBackColor = true;
            this.btnVincCli.Click += new System.EventHandler(this.btnVincCli_Click);
            // 
            // txtCodCli
            // 
            this.txtCodCli.AsDateTime = new System.DateTime(2013, 6, 14, 17, 12, 45, 867);
            this.txtCodCli.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodCli.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Number;
            this.txtCodCli.DestacaValorNegativo = false;
            this.txtCodCli.Location = new System.Drawing.Point(6, 38);
            this.txtCodCli.MaxLength = 10;
            this.txtCodCli.Name = "txtCodCli";
            this.txtCodCli.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodCli.Size = new System.Drawing.Size(45, 20);
            this.txtCodCli.TabIndex = 0;
            this.txtCodCli.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodCli.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodCli.TextChanged += new System.EventHandler(this.txtCodCli_TextChanged);
            this.txtCodCli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodCli_KeyDown);
            this.txtCodCli.Leave += new System.EventHandler(this.txtCodCli_Leave);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selecionarTodosToolStripMenuItem,
            this.desmarcarTodosToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(156, 48);
            // 
            // selecionarTodosToolStripMenuItem
            // 
            this.selecionarTodosToolStripMenuItem.Name = "selecionarTodosToolStripMenuItem";
            this.selecionarTodosToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.selecionarTodosToolStripMenuItem.Text = "Marcar todos";
            this.selecionarTodosToolStripMenuItem.Click += new System.EventHandler(this.selecionarTodosToolStripMenuItem_Click);
            // 
            // desmarcarTodosToolStripMenuItem
            // 
            this.desmarcarTodosToolStripMenuItem.Name = "desmarcarTodosToolStripMenuItem";
            this.desmarcarTodosToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.desmarcarTodosToolStripMenuItem.Text = "Desmarcar todos";
            this.desmarcarTodosToolStripMenuItem.Click += new System.EventHandler(this.desmarcarTodosToolStripMenuItem_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dtFim);
            this.groupBox1.Controls.Add(this.dtInicio);
            this.groupBox1.Location = new System.Drawing.Point(6, 93);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(290, 32);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Período";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(174, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "a";
            // 
            // dtFim
            // 
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFim.Location = new System.Drawing.Point(193, 9);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(89, 20);
            this.dtFim.TabIndex = 9;
            // 
            // dtInicio
            // 
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(79, 9);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(89, 20);
            this.dtInicio.TabIndex = 8;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Location = new System.Drawing.Point(474, 103);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(75, 23);
            this.btnPesquisar.TabIndex = 2;
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // frmOperNota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 515);
            this.Name = "frmOperNota";
            this.Text = "frmOperNota";
            this.Load += new System.EventHandler(this.frmOperNota_Load);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.grpOperNota.ResumeLayout(false);
            this.grpNota.ResumeLayout(false);
            this.grpCliente.ResumeLayout(false);
            this.grpCliente.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
