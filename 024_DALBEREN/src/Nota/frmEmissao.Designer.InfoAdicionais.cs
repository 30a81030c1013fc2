namespace DALBEREN.Nota
{
    public partial class frmEmissao : Draberix.Models.mdlBaseEdit
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmissao));
            this.txtPlacaReboque5.AsDateTime = new System.DateTime(((long)(0)));
            this.txtPlacaReboque5.AsDecimal = ((decimal)(0));
            this.txtPlacaReboque5.AutoSelectNextControl = false;
            this.txtPlacaReboque5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPlacaReboque5.DestacaValorNegativo = false;
            this.txtPlacaReboque5.Location = new System.Drawing.Point(198, 19);
            this.txtPlacaReboque5.MaxLength = 8;
            this.txtPlacaReboque5.Name = "txtPlacaReboque5";
            this.txtPlacaReboque5.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPlacaReboque5.Size = new System.Drawing.Size(100, 20);
            this.txtPlacaReboque5.TabIndex = 1;
            this.txtPlacaReboque5.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(119, 22);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(34, 13);
            this.label105.TabIndex = 74;
            this.label105.Text = "Placa";
            // 
            // grpReboque4
            // 
            this.grpReboque4.Controls.Add(this.cmbUFReboque4);
            this.grpReboque4.Controls.Add(this.label98);
            this.grpReboque4.Controls.Add(this.txtRNTCReboque4);
            this.grpReboque4.Controls.Add(this.label99);
            this.grpReboque4.Controls.Add(this.txtPlacaReboque4);
            this.grpReboque4.Controls.Add(this.label100);
            this.grpReboque4.Enabled = false;
            this.grpReboque4.Location = new System.Drawing.Point(6, 248);
            this.grpReboque4.Name = "grpReboque4";
            this.grpReboque4.Size = new System.Drawing.Size(697, 50);
            this.grpReboque4.TabIndex = 78;
            this.grpReboque4.TabStop = false;
            // 
            // cmbUFReboque4
            // 
            this.cmbUFReboque4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUFReboque4.FormattingEnabled = true;
            this.cmbUFReboque4.Location = new System.Drawing.Point(349, 18);
            this.cmbUFReboque4.Name = "cmbUFReboque4";
            this.cmbUFReboque4.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbUFReboque4.Size = new System.Drawing.Size(45, 21);
            this.cmbUFReboque4.TabIndex = 2;
            this.cmbUFReboque4.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(319, 22);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(21, 13);
            this.label98.TabIndex = 78;
            this.label98.Text = "UF";
            this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRNTCReboque4
            // 
            this.txtRNTCReboque4.AsDateTime = new System.DateTime(((long)(0)));
            this.txtRNTCReboque4.AsDecimal = ((decimal)(0));
            this.txtRNTCReboque4.AutoSelectNextControl = false;
            this.txtRNTCReboque4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRNTCReboque4.DestacaValorNegativo = false;
            this.txtRNTCReboque4.Location = new System.Drawing.Point(485, 19);
            this.txtRNTCReboque4.MaxLength = 20;
            this.txtRNTCReboque4.Name = "txtRNTCReboque4";
            this.txtRNTCReboque4.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtRNTCReboque4.Size = new System.Drawing.Size(181, 20);
            this.txtRNTCReboque4.TabIndex = 3;
            this.txtRNTCReboque4.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(420, 22);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(37, 13);
            this.label99.TabIndex = 76;
            this.label99.Text = "RNTC";
            // 
            // txtPlacaReboque4
            // 
            this.txtPlacaReboque4.AsDateTime = new System.DateTime(((long)(0)));
            this.txtPlacaReboque4.AsDecimal = ((decimal)(0));
            this.txtPlacaReboque4.AutoSelectNextControl = false;
            this.txtPlacaReboque4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPlacaReboque4.DestacaValorNegativo = false;
            this.txtPlacaReboque4.Location = new System.Drawing.Point(198, 18);
            this.txtPlacaReboque4.MaxLength = 8;
            this.txtPlacaReboque4.Name = "txtPlacaReboque4";
            this.txtPlacaReboque4.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPlacaReboque4.Size = new System.Drawing.Size(100, 20);
            this.txtPlacaReboque4.TabIndex = 1;
            this.txtPlacaReboque4.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(119, 22);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(34, 13);
            this.label100.TabIndex = 74;
            this.label100.Text = "Placa";
            // 
            // tbInfAdic
            // 
            this.tbInfAdic.Controls.Add(this.tbInfoAdicionais);
            this.tbInfAdic.Location = new System.Drawing.Point(4, 22);
            this.tbInfAdic.Name = "tbInfAdic";
            this.tbInfAdic.Padding = new System.Windows.Forms.Padding(3);
            this.tbInfAdic.Size = new System.Drawing.Size(731, 490);
            this.tbInfAdic.TabIndex = 6;
            this.tbInfAdic.Text = "Informações Adicionais";
            this.tbInfAdic.UseVisualStyleBackColor = true;
            // 
            // tbInfoAdicionais
            // 
            this.tbInfoAdicionais.Controls.Add(this.tbInfo);
            this.tbInfoAdicionais.Controls.Add(this.tbDocReferenciado);
            this.tbInfoAdicionais.Controls.Add(this.tbCompra);
            this.tbInfoAdicionais.Controls.Add(this.tbExportacao);
            this.tbInfoAdicionais.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tbInfoAdicionais.Location = new System.Drawing.Point(6, 6);
            this.tbInfoAdicionais.Name = "tbInfoAdicionais";
            this.tbInfoAdicionais.SelectedIndex = 0;
            this.tbInfoAdicionais.Size = new System.Drawing.Size(719, 427);
            this.tbInfoAdicionais.TabIndex = 0;
            this.tbInfoAdicionais.SelectedIndexChanged += new System.EventHandler(this.tcInfoAdicional_SelectedIndexChanged);
            // 
            // tbInfo
            // 
            this.tbInfo.Controls.Add(this.grpInfAdicFisco);
            this.tbInfo.Controls.Add(this.grpInfAdic);
            this.tbInfo.Location = new System.Drawing.Point(4, 22);
            this.tbInfo.Name = "tbInfo";
            this.tbInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tbInfo.Size = new System.Drawing.Size(711, 401);
            this.tbInfo.TabIndex = 0;
            this.tbInfo.Text = "Geral";
            this.tbInfo.UseVisualStyleBackColor = true;
            // 
            // grpInfAdicFisco
            // 
            this.grpInfAdicFisco.Controls.Add(this.txtInfAdicFisco);
            this.grpInfAdicFisco.Location = new System.Drawing.Point(7, 203);
            this.grpInfAdicFisco.Name = "grpInfAdicFisco";
            this.grpInfAdicFisco.Size = new System.Drawing.Size(688, 192);
            this.grpInfAdicFisco.TabIndex = 5;
            this.grpInfAdicFisco.TabStop = false;
            this.grpInfAdicFisco.Text = "Interesse do Fisco";
            // 
            // txtInfAdicFisco
            // 
            this.txtInfAdicFisco.Enabled = false;
            this.txtInfAdicFisco.Location = new System.Drawing.Point(6, 19);
            this.txtInfAdicFisco.MaxLength = 500;
            this.txtInfAdicFisco.Multiline = true;
            this.txtInfAdicFisco.Name = "txtInfAdicFisco";
            this.txtInfAdicFisco.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfAdicFisco.Size = new System.Drawing.Size(676, 167);
            this.txtInfAdicFisco.TabIndex = 1;
            // 
            // grpInfAdic
            // 
            this.grpInfAdic.Controls.Add(this.txtInfAdic);
            this.grpInfAdic.Location = new System.Drawing.Point(7, 6);
            this.grpInfAdic.Name = "grpInfAdic";
            this.grpInfAdic.Size = new System.Drawing.Size(688, 191);
            this.grpInfAdic.TabIndex = 4;
            this.grpInfAdic.TabStop = false;
            this.grpInfAdic.Text = "Interesse do Contribuinte";
            // 
            // txtInfAdic
            // 
            this.txtInfAdic.Location = new System.Drawing.Point(4, 19);
            this.txtInfAdic.MaxLength = 500;
            this.txtInfAdic.Multiline = true;
            this.txtInfAdic.Name = "txtInfAdic";
            this.txtInfAdic.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfAdic.Size = new System.Drawing.Size(678, 166);
            this.txtInfAdic.TabIndex = 0;
            // 
            // tbDocReferenciado
            // 
            this.tbDocReferenciado.Location = new System.Drawing.Point(4, 22);
            this.tbDocReferenciado.Name = "tbDocReferenciado";
            this.tbDocReferenciado.Padding = new System.Windows.Forms.Padding(3);
            this.tbDocReferenciado.Size = new System.Drawing.Size(711, 401);
            this.tbDocReferenciado.TabIndex = 1;
            this.tbDocReferenciado.Text = "Documento Referenciado";
            this.tbDocReferenciado.UseVisualStyleBackColor = true;
            // 
            // tbCompra
            // 
            this.tbCompra.Controls.Add(this.txtContrato);
            this.tbCompra.Controls.Add(this.lblContrato);
            this.tbCompra.Controls.Add(this.txtPedido);
            this.tbCompra.Controls.Add(this.lblPedido);
            this.tbCompra.Controls.Add(this.txtNotaEmp);
            this.tbCompra.Controls.Add(this.lblNotaEmp);
            this.tbCompra.Location = new System.Drawing.Point(4, 22);
            this.tbCompra.Name = "tbCompra";
            this.tbCompra.Size = new System.Drawing.Size(711, 401);
            this.tbCompra.TabIndex = 2;
            this.tbCompra.Text = "Compra";
            this.tbCompra.UseVisualStyleBackColor = true;
            // 
            // txtContrato
            // 
            this.txtContrato.AsDateTime = new System.DateTime(((long)(0)));
            this.txtContrato.AsDecimal = ((decimal)(0));
            this.txtContrato.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContrato.DestacaValorNegativo = false;
            this.txtContrato.Location = new System.Drawing.Point(104, 92);
            this.txtContrato.MaxLength = 60;
            this.txtContrato.Name = "txtContrato";
            this.txtContrato.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtContrato.Size = new System.Drawing.Size(374, 20);
            this.txtContrato.TabIndex = 2;
            this.txtContrato.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblContrato
            // 
            this.lblContrato.AutoSize = true;
            this.lblContrato.Location = new System.Drawing.Point(55, 99);
            this.lblContrato.Name = "lblContrato";
            this.lblContrato.Size = new System.Drawing.Size(47, 13);
            this.lblContrato.TabIndex = 61;
            this.lblContrato.Text = "Contrato";
            // 
            // txtPedido
            // 
            this.txtPedido.AsDateTime = new System.DateTime(((long)(0)));
            this.txtPedido.AsDecimal = ((decimal)(0));
            this.txtPedido.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPedido.DestacaValorNegativo = false;
            this.txtPedido.Location = new System.Drawing.Point(104, 54);
            this.txtPedido.MaxLength = 60;
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPedido.Size = new System.Drawing.Size(374, 20);
            this.txtPedido.TabIndex = 1;
            this.txtPedido.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblPedido
            // 
            this.lblPedido.AutoSize = true;
            this.lblPedido.Location = new System.Drawing.Point(55, 61);
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Size = new System.Drawing.Size(40, 13);
            this.lblPedido.TabIndex = 19;
            this.lblPedido.Text = "Pedido";
            // 
            // txtNotaEmp
            // 
            this.txtNotaEmp.AsDateTime = new System.DateTime(((long)(0)));
            this.txtNotaEmp.AsDecimal = ((decimal)(0));
            this.txtNotaEmp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNotaEmp.DestacaValorNegativo = false;
            this.txtNotaEmp.Location = new System.Drawing.Point(104, 19);
            this.txtNotaEmp.MaxLength = 22;
            this.txtNotaEmp.Name = "txtNotaEmp";
            this.txtNotaEmp.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNotaEmp.Size = new System.Drawing.Size(154, 20);
            this.txtNotaEmp.TabIndex = 0;
            this.txtNotaEmp.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblNotaEmp
            // 
            this.lblNotaEmp.AutoSize = true;
            this.lblNotaEmp.Location = new System.Drawing.Point(8, 22);
            this.lblNotaEmp.Name = "lblNotaEmp";
            this.lblNotaEmp.Size = new System.Drawing.Size(93, 13);
            this.lblNotaEmp.TabIndex = 17;
            this.lblNotaEmp.Text = "Nota de Empenho";
            // 
            // tbExportacao
            // 
            this.tbExportacao.Controls.Add(this.txtLocalDespacho);
            this.tbExportacao.Controls.Add(this.label92);
            this.tbExportacao.Controls.Add(this.txtEmbarqueTransposicao);
            this.tbExportacao.Controls.Add(this.label91);
            this.tbExportacao.Controls.Add(this.txtUfSaidaExportacao);
            this.tbExportacao.Controls.Add(this.label43);
            this.tbExportacao.Location = new System.Drawing.Point(4, 22);
            this.tbExportacao.Name = "tbExportacao";
            this.tbExportacao.Size = new System.Drawing.Size(711, 401);
            this.tbExportacao.TabIndex = 3;
            this.tbExportacao.Text = "Exportação";
            this.tbExportacao.UseVisualStyleBackColor = true;
            // 
            // txtLocalDespacho
            // 
            this.txtLocalDespacho.AsDateTime = new System.DateTime(((long)(0)));
            this.txtLocalDespacho.AsDecimal = ((decimal)(0));
            this.txtLocalDespacho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalDespacho.DestacaValorNegativo = false;
            this.txtLocalDespacho.Location = new System.Drawing.Point(178, 85);
            this.txtLocalDespacho.MaxLength = 60;
            this.txtLocalDespacho.Name = "txtLocalDespacho";
            this.txtLocalDespacho.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtLocalDespacho.Size = new System.Drawing.Size(450, 20);
            this.txtLocalDespacho.TabIndex = 22;
            this.txtLocalDespacho.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(18, 88);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(83, 13);
            this.label92.TabIndex = 23;
            this.label92.Text = "Local despacho";
            // 
            // txtEmbarqueTransposicao
            // 
            this.txtEmbarqueTransposicao.AsDateTime = new System.DateTime(((long)(0)));
            this.txtEmbarqueTransposicao.AsDecimal = ((decimal)(0));
            this.txtEmbarqueTransposicao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmbarqueTransposicao.DestacaValorNegativo = false;
            this.txtEmbarqueTransposicao.Location = new System.Drawing.Point(178, 52);
            this.txtEmbarqueTransposicao.MaxLength = 60;
            this.txtEmbarqueTransposicao.Name = "txtEmbarqueTransposicao";
            this.txtEmbarqueTransposicao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtEmbarqueTransposicao.Size = new System.Drawing.Size(450, 20);
            this.txtEmbarqueTransposicao.TabIndex = 20;
            this.txtEmbarqueTransposicao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(18, 55);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(154, 13);
            this.label91.TabIndex = 21;
            this.label91.Text = "Local embarque / transposição";
            // 
            // txtUfSaidaExportacao
            // 
            this.txtUfSaidaExportacao.AsDateTime = new System.DateTime(((long)(0)));
            this.txtUfSaidaExportacao.AsDecimal = ((decimal)(0));
            this.txtUfSaidaExportacao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUfSaidaExportacao.DestacaValorNegativo = false;
            this.txtUfSaidaExportacao.Location = new System.Drawing.Point(178, 21);
            this.txtUfSaidaExportacao.MaxLength = 2;
            this.txtUfSaidaExportacao.Name = "txtUfSaidaExportacao";
            this.txtUfSaidaExportacao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtUfSaidaExportacao.Size = new System.Drawing.Size(60, 20);
            this.txtUfSaidaExportacao.TabIndex = 18;
            this.txtUfSaidaExportacao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(18, 24);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(78, 13);
            this.label43.TabIndex = 19;
            this.label43.Text = "UF Saída País";
            // 
            // btnHelpSped
            // 
            this.btnHelpSped.BackgroundImage = global::DALBEREN.Properties.Resources.sped;
            this.btnHelpSped.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHelpSped.FlatAppearance.BorderSize = 0;
            this.btnHelpSped.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelpSped.Location = new System.Drawing.Point(12, 534);
            this.btnHelpSped.Name = "btnHelpSped";
            this.btnHelpSped.Size = new System.Drawing.Size(57, 23);
            this.btnHelpSped.TabIndex = 47;
            this.btnHelpSped.UseVisualStyleBackColor = true;
            this.btnHelpSped.Click += new System.EventHandler(this.btnHelpSped_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(80, 537);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(268, 23);
            this.lblStatus.TabIndex = 48;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbDocFiscalTransporte
            // 
            this.tbDocFiscalTransporte.Location = new System.Drawing.Point(4, 22);
            this.tbDocFiscalTransporte.Name = "tbDocFiscalTransporte";
            this.tbDocFiscalTransporte.Padding = new System.Windows.Forms.Padding(3);
            this.tbDocFiscalTransporte.Size = new System.Drawing.Size(731, 490);
            this.tbDocFiscalTransporte.TabIndex = 7;
            this.tbDocFiscalTransporte.Text = "Doc. Transporte";
            this.tbDocFiscalTransporte.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nr. Mod.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(172, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Série";
            // 
            // txtNrMod
            // 
            this.txtNrMod.AsDateTime = new System.DateTime(((long)(0)));
            this.txtNrMod.AsDecimal = ((decimal)(0));
            this.txtNrMod.AutoFormat = false;
            this.txtNrMod.AutoSelectNextControl = false;
            this.txtNrMod.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Int;
            this.txtNrMod.DestacaValorNegativo = false;
            this.txtNrMod.Location = new System.Drawing.Point(55, 19);
            this.txtNrMod.MaxLength = 10;
            this.txtNrMod.Name = "txtNrMod";
            this.txtNrMod.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNrMod.Size = new System.Drawing.Size(66, 20);
            this.txtNrMod.TabIndex = 1;
            this.txtNrMod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNrMod.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtNrMod.TextChanged += new System.EventHandler(this.txtNrMod_TextChanged);
            this.txtNrMod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNrMod_KeyDown);
            this.txtNrMod.Leave += new System.EventHandler(this.txtNrMod_Leave);
            // 
            // btnNrMod
            // 
            this.btnNrMod.BackColor = System.Drawing.SystemColors.Control;
            this.btnNrMod.Image = ((System.Drawing.Image)(resources.GetObject("btnNrMod.Image")));
            this.btnNrMod.Location = new System.Drawing.Point(121, 17);
            this.btnNrMod.Name = "btnNrMod";
            this.btnNrMod.Size = new System.Drawing.Size(24, 23);
            this.btnNrMod.TabIndex = 2;
            this.btnNrMod.UseVisualStyleBackColor = false;
            this.btnNrMod.Click += new System.EventHandler(this.btnNrMod_Click);
            // 
            // btnCadMod
            // 
            this.btnCadMod.BackColor = System.Drawing.SystemColors.Control;
            this.btnCadMod.Image = ((System.Drawing.Image)(resources.GetObject("btnCadMod.Image")));
            this.btnCadMod.Location = new System.Drawing.Point(144, 17);
            this.btnCadMod.Name = "btnCadMod";
            this.btnCadMod.Size = new System.Drawing.Size(24, 23);
            this.btnCadMod.TabIndex = 3;
            this.btnCadMod.UseVisualStyleBackColor = false;
            this.btnCadMod.Click += new System.EventHandler(this.btnCadMod_Click);
            // 
            // txtSerie
            // 
            this.txtSerie.AsDateTime = new System.DateTime(((long)(0)));
            this.txtSerie.AsDecimal = ((decimal)(0));
            this.txtSerie.DestacaValorNegativo = false;
            this.txtSerie.Enabled = false;
            this.txtSerie.Location = new System.Drawing.Point(206, 19);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtSerie.Size = new System.Drawing.Size(18, 20);
            this.txtSerie.TabIndex = 5;
            this.txtSerie.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(229, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Sub. Série";
            // 
            // txtSubSerie
            // 
            this.txtSubSerie.AsDateTime = new System.DateTime(((long)(0)));
            this.txtSubSerie.AsDecimal = ((decimal)(0));
            this.txtSubSerie.DestacaValorNegativo = false;
            this.txtSubSerie.Enabled = false;
            this.txtSubSerie.Location = new System.Drawing.Point(287, 20);
            this.txtSubSerie.Name = "txtSubSerie";
            this.txtSubSerie.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtSubSerie.Size = new System.Drawing.Size(18, 20);
            this.txtSubSerie.TabIndex = 7;
            this.txtSubSerie.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(326, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Nr. Nota";
            // 
            // txtNrNota
            // 
            this.txtNrNota.AsDateTime = new System.DateTime(((long)(0)));
            this.txtNrNota.AsDecimal = ((decimal)(0));
            this.txtNrNota.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Int;
            this.txtNrNota.DestacaValorNegativo = false;
            this.txtNrNota.Location = new System.Drawing.Point(380, 20);
            this.txtNrNota.MaxLength = 20;
            this.txtNrNota.Name = "txtNrNota";
            this.txtNrNota.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNrNota.Size = new System.Drawing.Size(54, 20);
            this.txtNrNota.TabIndex = 9;
            this.txtNrNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNrNota.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(435, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Tipo";
            // 
            // txtCodTipoNota
            // 
            this.txtCodTipoNota.AsDateTime = new System.DateTime(((long)(0)));
            this.txtCodTipoNota.AsDecimal = ((decimal)(0));
            this.txtCodTipoNota.AutoFormat = false;
            this.txtCodTipoNota.AutoSelectNextControl = false;
            this.txtCodTipoNota.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Int;
            this.txtCodTipoNota.DestacaValorNegativo = false;
            this.txtCodTipoNota.Location = new System.Drawing.Point(465, 19);
            this.txtCodTipoNota.MaxLength = 10;
            this.txtCodTipoNota.Name = "txtCodTipoNota";
            this.txtCodTipoNota.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodTipoNota.Size = new System.Drawing.Size(46, 20);
            this.txtCodTipoNota.TabIndex = 11;
            this.txtCodTipoNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodTipoNota.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodTipoNota.TextChanged += new System.EventHandler(this.txtCodTipoNota_TextChanged);
            this.txtCodTipoNota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodTipoNota_KeyDown);
            this.txtCodTipoNota.Leave += new System.EventHandler(this.txtCodTipoNota_Leave);
            // 
            // btnTipoNota
            // 
            this.btnTipoNota.Image = ((System.Drawing.Image)(resources.GetObject("btnTipoNota.Image")));
            this.btnTipoNota.Location = new System.Drawing.Point(511, 17);
            this.btnTipoNota.Name = "btnTipoNota";
            this.btnTipoNota.Size = new System.Drawing.Size(24, 23);
            this.btnTipoNota.TabIndex = 12;
            this.btnTipoNota.UseVisualStyleBackColor = true;
            this.btnTipoNota.Click += new System.EventHandler(this.btnTipoNota_Click);
            // 
            // btnCadTipoNota
            // 
            this.btnCadTipoNota.Image = ((System.Drawing.Image)(resources.GetObject("btnCadTipoNota.Image")));
            this.btnCadTipoNota.Location = new System.Drawing.Point(534, 17);
            this.btnCadTipoNota.Name = "btnCadTipoNota";
            this.btnCadTipoNota.Size = new System.Drawing.Size(24, 23);
            this.btnCadTipoNota.TabIndex = 13;
            this.btnCadTipoNota.UseVisualStyleBackColor = true;
            this.btnCadTipoNota.Click += new System.EventHandler(this.btnCadTipoNota_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Modelo";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(174, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "E/S";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(309, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "Emissão";
            // 
            // txtEmissao
            // 
            this.txtEmissao.AsDateTime = new System.DateTime(((long)(0)));
            this.txtEmissao.AsDecimal = ((decimal)(0));
            this.txtEmissao.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Date;
            this.txtEmissao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmissao.DestacaValorNegativo = false;
            this.txtEmissao.Location = new System.Drawing.Point(356, 44);
            this.txtEmissao.Name = "txtEmissao";
            this.txtEmissao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtEmissao.Size = new System.Drawing.Size(78, 20);
            this.txtEmissao.TabIndex = 20;
            this.txtEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEmissao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(464, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Data saída";
            // 
            // txtDtSaida
            // 
            this.txtDtSaida.AsDateTime = new System.DateTime(((long)(0)));
            this.txtDtSaida.AsDecimal = ((decimal)(0));
            this.txtDtSaida.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Date;
            this.txtDtSaida.DestacaValorNegativo = false;
            this.txtDtSaida.Location = new System.Drawing.Point(525, 44);
            this.txtDtSaida.Name = "txtDtSaida";
            this.txtDtSaida.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDtSaida.Size = new System.Drawing.Size(70, 20);
            this.txtDtSaida.TabIndex = 22;
            this.txtDtSaida.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDtSaida.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(614, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 13);
            this.label10.TabIndex = 23;
            this.label10.Text = "Hora";
            // 
            // cmbTipoES
            // 
            this.cmbTipoES.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoES.FormattingEnabled = true;
            this.cmbTipoES.Items.AddRange(new object[] {
            "Entrada",
            "Saida"});
            this.cmbTipoES.Location = new System.Drawing.Point(206, 44);
            this.cmbTipoES.Name = "cmbTipoES";
            this.cmbTipoES.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbTipoES.Size = new System.Drawing.Size(99, 21);
            this.cmbTipoES.TabIndex = 18;
            this.cmbTipoES.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.cmbTipoES.SelectedIndexChanged += new System.EventHandler(this.cmbTipoES_SelectedIndexChanged);
            // 
            // txtHrSaida
            // 
            this.txtHrSaida.Location = new System.Drawing.Point(650, 44);
            this.txtHrSaida.Mask = "99:99";
            this.txtHrSaida.Name = "txtHrSaida";
            this.txtHrSaida.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtHrSaida.Size = new System.Drawing.Size(48, 20);
            this.txtHrSaida.TabIndex = 24;
            this.txtHrSaida.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // grpIdentNota
            // 
            this.grpIdentNota.Controls.Add(this.txtTipoNota);
            this.grpIdentNota.Controls.Add(this.txtModelo);
            this.grpIdentNota.Controls.Add(this.txtHrSaida);
            this.grpIdentNota.Controls.Add(this.cmbTipoES);
            this.grpIdentNota.Controls.Add(this.label10);
            this.grpIdentNota.Controls.Add(this.txtDtSaida);
            this.grpIdentNota.Controls.Add(this.label9);
            this.grpIdentNota.Controls.Add(this.txtEmissao);
            this.grpIdentNota.Controls.Add(this.label8);
            this.grpIdentNota.Controls.Add(this.label7);
            this.grpIdentNota.Controls.Add(this.label6);
            this.grpIdentNota.Controls.Add(this.btnCadTipoNota);
            this.grpIdentNota.Controls.Add(this.btnTipoNota);
            this.grpIdentNota.Controls.Add(this.txtCodTipoNota);
            this.grpIdentNota.Controls.Add(this.label5);
            this.grpIdentNota.Controls.Add(this.txtNrNota);
            this.grpIdentNota.Controls.Add(this.label4);
            this.grpIdentNota.Controls.Add(this.txtSubSerie);
            this.grpIdentNota.Controls.Add(this.label3);
            this.grpIdentNota.Controls.Add(this.txtSerie);
            this.grpIdentNota.Controls.Add(this.btnCadMod);
            this.grpIdentNota.Controls.Add(this.btnNrMod);
            this.grpIdentNota.Controls.Add(this.txtNrMod);
            this.grpIdentNota.Controls.Add(this.label2);
            this.grpIdentNota.Controls.Add(this.label1);
            this.grpIdentNota.Location = new System.Drawing.Point(6, 6);
            this.grpIdentNota.Name = "grpIdentNota";
            this.grpIdentNota.Size = new System.Drawing.Size(709, 78);
            this.grpIdentNota.TabIndex = 1;
            this.grpIdentNota.TabStop = false;
            this.grpIdentNota.Text = "Nota Fiscal";
            // 
            // txtTipoNota
            // 
            this.txtTipoNota.AsDateTime = new System.DateTime(((long)(0)));
            this.txtTipoNota.AsDecimal = ((decimal)(0));
            this.txtTipoNota.AutoFormat = false;
            this.txtTipoNota.AutoSelectNextControl = false;
            this.txtTipoNota.DestacaValorNegativo = false;
            this.txtTipoNota.Enabled = false;
            this.txtTipoNota.Location = new System.Drawing.Point(564, 19);
            this.txtTipoNota.Name = "txtTipoNota";
            this.txtTipoNota.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTipoNota.Size = new System.Drawing.Size(134, 20);
            this.txtTipoNota.TabIndex = 26;
            this.txtTipoNota.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtModelo
            // 
            this.txtModelo.AsDateTime = new System.DateTime(((long)(0)));
            this.txtModelo.AsDecimal = ((decimal)(0));
            this.txtModelo.AutoFormat = false;
            this.txtModelo.AutoSelectNextControl = false;
            this.txtModelo.DestacaValorNegativo = false;
            this.txtModelo.Enabled = false;
            this.txtModelo.Location = new System.Drawing.Point(54, 45);
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtModelo.Size = new System.Drawing.Size(114, 20);
            this.txtModelo.TabIndex = 25;
            this.txtModelo.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // grpNFeComplementada
            // 
            this.grpNFeComplementada.Controls.Add(this.lblEmissao);
            this.grpNFeComplementada.Controls.Add(this.label44);
            this.grpNFeComplementada.Controls.Add(this.lblCliente);
            this.grpNFeComplementada.Controls.Add(this.txtNrNotaComplementada);
            this.grpNFeComplementada.Controls.Add(this.label80);
            this.grpNFeComplementada.Controls.Add(this.btnPesqNrNotaCompl);
            this.grpNFeComplementada.Controls.Add(this.label81);
            this.grpNFeComplementada.Controls.Add(this.lblSerie);
            this.grpNFeComplementada.Controls.Add(this.label108);
            this.grpNFeComplementada.Controls.Add(this.lblChaveAcesso);
            this.grpNFeComplementada.Controls.Add(this.lblValor);
            this.grpNFeComplementada.Controls.Add(this.label109);
            this.grpNFeComplementada.Controls.Add(this.label110);
            this.grpNFeComplementada.Enabled = false;
            this.grpNFeComplementada.Location = new System.Drawing.Point(6, 411);
            this.grpNFeComplementada.Name = "grpNFeComplementada";
            this.grpNFeComplementada.Size = new System.Drawing.Size(709, 71);
            this.grpNFeComplementada.TabIndex = 19;
            this.grpNFeComplementada.TabStop = false;
            this.grpNFeComplementada.Text = "NF-e Complementada";
            // 
            // lblEmissao
            // 
            this.lblEmissao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmissao.Location = new System.Drawing.Point(492, 51);
            this.lblEmissao.Name = "lblEmissao";
            this.lblEmissao.Size = new System.Drawing.Size(79, 13);
            this.lblEmissao.TabIndex = 17;
            this.lblEmissao.Text = "lblEmissao";
            this.lblEmissao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(440, 51);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(46, 13);
            this.label44.TabIndex = 16;
            this.label44.Text = "Emissão";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCliente
            // 
            this.lblCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.Location = new System.Drawing.Point(56, 51);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(378, 13);
            this.lblCliente.TabIndex = 7;
            this.lblCliente.Text = "lblCliente";
            this.lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNrNotaComplementada
            // 
            this.txtNrNotaComplementada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNrNotaComplementada.Location = new System.Drawing.Point(59, 23);
            this.txtNrNotaComplementada.Name = "txtNrNotaComplementada";
            this.txtNrNotaComplementada.Size = new System.Drawing.Size(71, 20);
            this.txtNrNotaComplementada.TabIndex = 15;
            this.txtNrNotaComplementada.Enter += new System.EventHandler(this.txtNrNotaComplementada_Enter);
            this.txtNrNotaComplementada.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNrNotaComplementada_KeyDown);
            this.txtNrNotaComplementada.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNrNotaComplementada_KeyUp);
            this.txtNrNotaComplementada.Leave += new System.EventHandler(this.txtNrNotaComplementada_Leave);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(6, 26);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(44, 13);
            this.label80.TabIndex = 0;
            this.label80.Text = "Nr Nota";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPesqNrNotaCompl
            // 
            this.btnPesqNrNotaCompl.Image = global::DALBEREN.Properties.Resources.BUSCAPEQ;
            this.btnPesqNrNotaCompl.Location = new System.Drawing.Point(136, 20);
            this.btnPesqNrNotaCompl.Name = "btnPesqNrNotaCompl";
            this.btnPesqNrNotaCompl.Size = new System.Drawing.Size(28, 24);
            this.btnPesqNrNotaCompl.TabIndex = 14;
            this.btnPesqNrNotaCompl.UseVisualStyleBackColor = true;
            this.btnPesqNrNotaCompl.Click += new System.EventHandler(this.btnPesqNrNotaCompl_Click);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(170, 26);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(31, 13);
            this.label81.TabIndex = 2;
            this.label81.Text = "Série";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSerie
            // 
            this.lblSerie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerie.Location = new System.Drawing.Point(207, 26);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(31, 13);
            this.lblSerie.TabIndex = 3;
            this.lblSerie.Text = "lblSerie";
            this.lblSerie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(244, 26);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(91, 13);
            this.label108.TabIndex = 4;
            this.label108.Text = "Chave de Acesso";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChaveAcesso
            // 
            this.lblChaveAcesso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChaveAcesso.Location = new System.Drawing.Point(344, 26);
            this.lblChaveAcesso.Name = "lblChaveAcesso";
            this.lblChaveAcesso.Size = new System.Drawing.Size(359, 13);
            this.lblChaveAcesso.TabIndex = 5;
            this.lblChaveAcesso.Text = "lblChaveAcesso";
            this.lblChaveAcesso.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValor
            // 
            this.lblValor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.Location = new System.Drawing.Point(614, 51);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(89, 13);
            this.lblValor.TabIndex = 10;
            this.lblValor.Text = "lblValor";
            this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(6, 51);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(39, 13);
            this.label109.TabIndex = 6;
            this.label109.Text = "Cliente";
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(577, 51);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(31, 13);
            this.label110.TabIndex = 9;
            this.label110.Text = "Valor";
            this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckConsFinal);
            this.groupBox1.Controls.Add(this.lblNomeIntermed);
            this.groupBox1.Controls.Add(this.lblIndIntermed);
            this.groupBox1.Controls.Add(this.lblIdDest);
            this.groupBox1.Controls.Add(this.btnAddIntermed);
            this.groupBox1.Controls.Add(this.chkIdDest);
            this.groupBox1.Controls.Add(this.txtCodIntermed);
            this.groupBox1.Controls.Add(this.lblCodIntermed);
            this.groupBox1.Controls.Add(this.label106);
            this.groupBox1.Controls.Add(this.cmbIndIntermed);
            this.groupBox1.Controls.Add(this.cbxIndPres);
            this.groupBox1.Controls.Add(this.lblIndPres);
            this.groupBox1.Location = new System.Drawing.Point(6, 90);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(709, 82);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Indicadores";
            // 
            // lblNomeIntermed
            // 
            this.lblNomeIntermed.AutoEllipsis = true;
            this.lblNomeIntermed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNomeIntermed.Location = new System.Drawing.Point(559, 32);
            this.lblNomeIntermed.Name = "lblNomeIntermed";
            this.lblNomeIntermed.Size = new System.Drawing.Size(144, 17);
            this.lblNomeIntermed.TabIndex = 3;
            this.lblNomeIntermed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIndIntermed
            // 
            this.lblIndIntermed.AutoSize = true;
            this.lblIndIntermed.Location = new System.Drawing.Point(318, 16);
            this.lblIndIntermed.Name = "lblIndIntermed";
            this.lblIndIntermed.Size = new System.Drawing.Size(132, 13);
            this.lblIndIntermed.TabIndex = 55;
            this.lblIndIntermed.Text = "Indicador de intermediador";
            // 
            // btnAddIntermed
            // 
            this.btnAddIntermed.Enabled = false;
            this.btnAddIntermed.Image = ((System.Drawing.Image)(resources.GetObject("btnAddIntermed.Image")));
            this.btnAddIntermed.Location = new System.Drawing.Point(533, 32);
            this.btnAddIntermed.Name = "btnAddIntermed";
            this.btnAddIntermed.Size = new System.Drawing.Size(24, 23);
            this.btnAddIntermed.TabIndex = 6;
            this.btnAddIntermed.UseVisualStyleBackColor = true;
            this.btnAddIntermed.Click += new System.EventHandler(this.btnAddIntermed_Click);
            // 
            // txtCodIntermed
            // 
            this.txtCodIntermed.AsDateTime = new System.DateTime(((long)(0)));
            this.txtCodIntermed.AsDecimal = ((decimal)(0));
            this.txtCodIntermed.AutoFormat = false;
            this.txtCodIntermed.AutoSelectNextControl = false;
            this.txtCodIntermed.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Int;
            this.txtCodIntermed.DestacaValorNegativo = false;
            this.txtCodIntermed.Enabled = false;
            this.txtCodIntermed.Location = new System.Drawing.Point(497, 32);
            this.txtCodIntermed.MaxLength = 10;
            this.txtCodIntermed.Name = "txtCodIntermed";
            this.txtCodIntermed.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodIntermed.Size = new System.Drawing.Size(34, 20);
            this.txtCodIntermed.TabIndex = 5;
            this.txtCodIntermed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodIntermed.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodIntermed.TextChanged += new System.EventHandler(this.txtCodIntermed_TextChanged);
            this.txtCodIntermed.Leave += new System.EventHandler(this.txtCodIntermed_Leave);
            // 
            // lblCodIntermed
            // 
            this.lblCodIntermed.AutoSize = true;
            this.lblCodIntermed.Location = new System.Drawing.Point(494, 16);
            this.lblCodIntermed.Name = "lblCodIntermed";
            this.lblCodIntermed.Size = new System.Drawing.Size(121, 13);
            this.lblCodIntermed.TabIndex = 0;
            this.lblCodIntermed.Text = "Código do intermediador";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(3, 174);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(260, 13);
            this.label106.TabIndex = 5;
            this.label106.Text = "*Clique c/ o botão direito para inserir ou apagar CFOP";
            // 
            // cmbIndIntermed
            // 
            this.cmbIndIntermed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIndIntermed.DropDownWidth = 220;
            this.cmbIndIntermed.FormattingEnabled = true;
            this.cmbIndIntermed.Items.AddRange(new object[] {
            "Operação sem intermediador",
            "Operação em site ou plataforma de terceiros"});
            this.cmbIndIntermed.Location = new System.Drawing.Point(321, 32);
            this.cmbIndIntermed.Name = "cmbIndIntermed";
            this.cmbIndIntermed.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbIndIntermed.Size = new System.Drawing.Size(171, 21);
            this.cmbIndIntermed.TabIndex = 4;
            this.cmbIndIntermed.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.cmbIndIntermed.SelectedIndexChanged += new System.EventHandler(this.cmbIndIntermed_SelectedIndexChanged);
            // 
            // frmEmissao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 590);
            this.Controls.Add(this.lblAvisoDescAcres);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnHelpSped);
            this.Controls.Add(this.label71);
            this.Controls.Add(this.label76);
            this.Controls.Add(this.pbProgresso);
            this.Name = "frmEmissao";
            this.Text = "Emissão de Nota Fiscal";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEmissao_FormClosed);
            this.Load += new System.EventHandler(this.frmEmissao_Load);
            this.Controls.SetChildIndex(this.pbProgresso, 0);
            this.Controls.SetChildIndex(this.label76, 0);
            this.Controls.SetChildIndex(this.label71, 0);
            this.Controls.SetChildIndex(this.btnHelpSped, 0);
            this.Controls.SetChildIndex(this.lblStatus, 0);
            this.Controls.SetChildIndex(this.lblAvisoDescAcres, 0);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.tbEntrega.ResumeLayout(false);
            this.tbEntrega.PerformLayout();
            this.tbTransportadora.ResumeLayout(false);
            this.grpDadosTrans.ResumeLayout(false);
            this.grpDadosTrans.PerformLayout();
            this.grpLocalSaidaMercadoria.ResumeLayout(false);
            this.grpLocalSaidaMercadoria.PerformLayout();
            this.grpEntregaTrans.ResumeLayout(false);
            this.grpEntregaTrans.PerformLayout();
            this.grpAutoSoma.ResumeLayout(false);
            this.grpAutoSoma.PerformLayout();
            this.tbItens.ResumeLayout(false);
            this.tbItens.PerformLayout();
            this.grpIcmsDeson.ResumeLayout(false);
            this.grpIcmsDeson.PerformLayout();
            this.grpImportação.ResumeLayout(false);
            this.grpImportação.PerformLayout();
            this.popFatItem.ResumeLayout(false);
            this.grpTotais.ResumeLayout(false);
            this.grpTotais.PerformLayout();
            this.grpAcrescGeral.ResumeLayout(false);
            this.grpAcrescGeral.PerformLayout();
            this.grpDescGeral.ResumeLayout(false);
            this.grpDescGeral.PerformLayout();
            this.grpIpiDevolucao.ResumeLayout(false);
            this.grpIpiDevolucao.PerformLayout();
            this.grpIPI.ResumeLayout(false);
            this.grpIPI.PerformLayout();
            this.grpISS.ResumeLayout(false);
            this.grpISS.PerformLayout();
            this.grpICMS.ResumeLayout(false);
            this.grpICMS.PerformLayout();
            this.grpCliente.ResumeLayout(false);
            this.grpCliente.PerformLayout();
            this.grpObs.ResumeLayout(false);
            this.grpObs.PerformLayout();
            this.grpCFOP.ResumeLayout(false);
            this.grpCFOP.PerformLayout();
            this.popFatCFOP.ResumeLayout(false);
            this.popFatVend.ResumeLayout(false);
            this.grpVendedores.ResumeLayout(false);
            this.grpVendedores.PerformLayout();
            this.tbVeiculos.ResumeLayout(false);
            this.tbVeiculos.PerformLayout();
            this.grpBalsa.ResumeLayout(false);
            this.grpBalsa.PerformLayout();
            this.grpVagao.ResumeLayout(false);
            this.grpVagao.PerformLayout();
            this.grpVeiculo_Reboque.ResumeLayout(false);
            this.grpVeiculo_Reboque.PerformLayout();
            this.grpVeiculo.ResumeLayout(false);
            this.grpVeiculo.PerformLayout();
            this.grpReboque1.ResumeLayout(false);
            this.grpReboque1.PerformLayout();
            this.grpReboque2.ResumeLayout(false);
            this.grpReboque2.PerformLayout();
            this.grpReboque3.ResumeLayout(false);
            this.grpReboque3.PerformLayout();
            this.grpReboque5.ResumeLayout(false);
            this.grpReboque5.PerformLayout();
            this.grpReboque4.ResumeLayout(false);
            this.grpReboque4.PerformLayout();
            this.tbInfAdic.ResumeLayout(false);
            this.tbInfoAdicionais.ResumeLayout(false);
            this.tbInfo.ResumeLayout(false);
            this.grpInfAdicFisco.ResumeLayout(false);
            this.grpInfAdicFisco.PerformLayout();
            this.grpInfAdic.ResumeLayout(false);
            this.grpInfAdic.PerformLayout();
            this.tbCompra.ResumeLayout(false);
            this.tbCompra.PerformLayout();
            this.tbExportacao.ResumeLayout(false);
            this.tbExportacao.PerformLayout();
            this.grpIdentNota.ResumeLayout(false);
            this.grpIdentNota.PerformLayout();
            this.grpNFeComplementada.ResumeLayout(false);
            this.grpNFeComplementada.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
