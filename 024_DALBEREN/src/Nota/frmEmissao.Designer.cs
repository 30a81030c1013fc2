using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Controls;

namespace DALBEREN.Nota
{
	public partial class frmEmissao : Draberix.Models.mdlBaseEdit
	{
		private void InitializeComponentPart3()
		{
			var componentResourceManager = new ComponentResourceManager(typeof(frmEmissao));
			this.txtBaseISS.AsDecimal = new decimal(new[]
			{
				0,
				0,
				0,
				131072
			});
			this.txtBaseISS.AutoTypeValue = enmAutoTypeValue.Decimal;
			this.txtBaseISS.DestacaValorNegativo = false;
			this.txtBaseISS.Enabled = false;
			((Control)this.txtBaseISS).Location = new Point(54, 13);
			((Control)this.txtBaseISS).Name = "txtBaseISS";
			this.txtBaseISS.SelectedColor = SystemColors.Info;
			((Control)this.txtBaseISS).Size = new Size(70, 20);
			((Control)this.txtBaseISS).TabIndex = 1;
			((Control)this.txtBaseISS).Text = "0,00";
			((TextBox)this.txtBaseISS).TextAlign = HorizontalAlignment.Right;
			this.txtBaseISS.UnSelectedColor = SystemColors.Window;
			this.label62.AutoSize = true;
			this.label62.Location = new Point(17, 16);
			this.label62.Name = "label62";
			this.label62.Size = new Size(31, 13);
			this.label62.TabIndex = 0;
			this.label62.Text = "Base";
			this.label62.TextAlign = ContentAlignment.MiddleRight;
			this.label63.AutoSize = true;
			this.label63.Location = new Point(17, 42);
			this.label63.Name = "label63";
			this.label63.Size = new Size(31, 13);
			this.label63.TabIndex = 2;
			this.label63.Text = "Valor";
			this.label63.TextAlign = ContentAlignment.MiddleRight;
			this.grpICMS.Controls.Add(this.txtVlrSub);
			this.grpICMS.Controls.Add(this.txtSubsTrib);
			this.grpICMS.Controls.Add(this.txtVlrICMS);
			this.grpICMS.Controls.Add(this.txtBaseICMS);
			this.grpICMS.Controls.Add(this.grpSeparador3);
			this.grpICMS.Controls.Add(this.label59);
			this.grpICMS.Controls.Add(this.label58);
			this.grpICMS.Controls.Add(this.label60);
			this.grpICMS.Controls.Add(this.label69);
			this.grpICMS.Location = new Point(6, 364);
			this.grpICMS.Name = "grpICMS";
			this.grpICMS.Size = new Size(280, 69);
			this.grpICMS.TabIndex = 6;
			this.grpICMS.TabStop = false;
			this.grpICMS.Text = "ICMS";
			this.txtVlrSub.AsDateTime = new DateTime(2021, 6, 13, 23, 28, 23, 749);
			this.txtVlrSub.AsDecimal = new decimal(new int[]
			{
				0,
				0,
				0,
				131072
			});
			this.txtVlrSub.AutoTypeValue = enmAutoTypeValue.Decimal;
			this.txtVlrSub.DestacaValorNegativo = false;
			this.txtVlrSub.Enabled = false;
			((Control)this.txtVlrSub).Location = new Point(193, 39);
			((Control)this.txtVlrSub).Name = "txtVlrSub";
			this.txtVlrSub.SelectedColor = SystemColors.Info;
			((Control)this.txtVlrSub).Size = new Size(70, 20);
			((Control)this.txtVlrSub).TabIndex = 8;
			((Control)this.txtVlrSub).Text = "0,00";
			((TextBox)this.txtVlrSub).TextAlign = HorizontalAlignment.Right;
			this.txtVlrSub.UnSelectedColor = SystemColors.Window;
			this.txtSubsTrib.AsDateTime = new DateTime(2021, 6, 13, 23, 28, 23, 752);
			this.txtSubsTrib.AsDecimal = new decimal(new int[]
			{
				0,
				0,
				0,
				131072
			});
			this.txtSubsTrib.AutoTypeValue = enmAutoTypeValue.Decimal;
			this.txtSubsTrib.DestacaValorNegativo = false;
			this.txtSubsTrib.Enabled = false;
			((Control)this.txtSubsTrib).Location = new Point(193, 13);
			((Control)this.txtSubsTrib).Name = "txtSubsTrib";
			this.txtSubsTrib.SelectedColor = SystemColors.Info;
			((Control)this.txtSubsTrib).Size = new Size(70, 20);
			((Control)this.txtSubsTrib).TabIndex = 6;
			((Control)this.txtSubsTrib).Text = "0,00";
			((TextBox)this.txtSubsTrib).TextAlign = HorizontalAlignment.Right;
			this.txtSubsTrib.UnSelectedColor = SystemColors.Window;
			this.txtVlrICMS.AsDateTime = new DateTime(2021, 6, 13, 23, 28, 23, 755);
			this.txtVlrICMS.AsDecimal = new decimal(new int[]
			{
				0,
				0,
				0,
				131072
			});
			this.txtVlrICMS.AutoTypeValue = enmAutoTypeValue.Decimal;
			this.txtVlrICMS.DestacaValorNegativo = false;
			this.txtVlrICMS.Enabled = false;
			((Control)this.txtVlrICMS).Location = new Point(52, 39);
			((Control)this.txtVlrICMS).Name = "txtVlrICMS";
			this.txtVlrICMS.SelectedColor = SystemColors.Info;
			((Control)this.txtVlrICMS).Size = new Size(70, 20);
			((Control)this.txtVlrICMS).TabIndex = 3;
			((Control)this.txtVlrICMS).Text = "0,00";
			((TextBox)this.txtVlrICMS).TextAlign = HorizontalAlignment.Right;
			this.txtVlrICMS.UnSelectedColor = SystemColors.Window;
			this.txtBaseICMS.AsDateTime = new DateTime(2021, 6, 13, 23, 28, 23, 758);
			this.txtBaseICMS.AsDecimal = new decimal(new int[]
			{
				0,
				0,
				0,
				131072
			});
			this.txtBaseICMS.AutoTypeValue = enmAutoTypeValue.Decimal;
			this.txtBaseICMS.DestacaValorNegativo = false;
			this.txtBaseICMS.Enabled = false;
			((Control)this.txtBaseICMS).Location = new Point(52, 13);
			((Control)this.txtBaseICMS).Name = "txtBaseICMS";
			this.txtBaseICMS.SelectedColor = SystemColors.Info;
			((Control)this.txtBaseICMS).Size = new Size(70, 20);
			((Control)this.txtBaseICMS).TabIndex = 1;
			((Control)this.txtBaseICMS).Text = "0,00";
			((TextBox)this.txtBaseICMS).TextAlign = HorizontalAlignment.Right;
			this.txtBaseICMS.UnSelectedColor = SystemColors.Window;
			this.grpSeparador3.Location = new Point(136, 8);
			this.grpSeparador3.Name = "grpSeparador3";
			this.grpSeparador3.Size = new Size(2, 56);
			this.grpSeparador3.TabIndex = 4;
			this.grpSeparador3.TabStop = false;
			this.label59.AutoSize = true;
			this.label59.Location = new Point(144, 42);
			this.label59.Name = "label59";
			this.label59.Size = new Size(31, 13);
			this.label59.TabIndex = 7;
			this.label59.Text = "Valor";
			this.label59.TextAlign = ContentAlignment.MiddleRight;
			this.label58.AutoSize = true;
			this.label58.Location = new Point(144, 16);
			this.label58.Name = "label58";
			this.label58.Size = new Size(48, 13);
			this.label58.TabIndex = 5;
			this.label58.Text = "Base ST";
			this.label58.TextAlign = ContentAlignment.MiddleRight;
			this.label60.AutoSize = true;
			this.label60.Location = new Point(15, 16);
			this.label60.Name = "label60";
			this.label60.Size = new Size(31, 13);
			this.label60.TabIndex = 0;
			this.label60.Text = "Base";
			this.label60.TextAlign = ContentAlignment.MiddleRight;
			this.label69.AutoSize = true;
			this.label69.Location = new Point(15, 42);
			this.label69.Name = "label69";
			this.label69.Size = new Size(31, 13);
			this.label69.TabIndex = 2;
			this.label69.Text = "Valor";
			this.label69.TextAlign = ContentAlignment.MiddleRight;
			this.grpCliente.Controls.Add(this.label37);
			this.grpCliente.Controls.Add(this.txtEnderecoCliente);
			this.grpCliente.Controls.Add(this.lblRazaoSocial);
			this.grpCliente.Controls.Add(this.txtCli);
			this.grpCliente.Controls.Add(this.btnCodCli);
			this.grpCliente.Controls.Add(this.btnCli);
			this.grpCliente.Controls.Add(this.txtCodCli);
			this.grpCliente.Controls.Add(this.label11);
			this.grpCliente.Location = new Point(3, 178);
			this.grpCliente.Name = "grpCliente";
			this.grpCliente.Size = new Size(412, 119);
			this.grpCliente.TabIndex = 3;
			this.grpCliente.TabStop = false;
			this.grpCliente.Text = "Cliente";
			this.label37.Location = new Point(-3, 54);
			this.label37.Name = "label37";
			this.label37.Size = new Size(70, 13);
			this.label37.TabIndex = 6;
			this.label37.Text = "Endereço";
			this.label37.TextAlign = ContentAlignment.TopCenter;
			((Control)this.txtEnderecoCliente).Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.txtEnderecoCliente.AsDateTime = new DateTime(2021, 6, 13, 23, 28, 23, 16);
			this.txtEnderecoCliente.AsDecimal = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtEnderecoCliente.DestacaValorNegativo = false;
			this.txtEnderecoCliente.Enabled = false;
			((Control)this.txtEnderecoCliente).Location = new Point(9, 69);
			((TextBoxBase)this.txtEnderecoCliente).Multiline = true;
			((Control)this.txtEnderecoCliente).Name = "txtEnderecoCliente";
			this.txtEnderecoCliente.SelectedColor = SystemColors.Info;
			((Control)this.txtEnderecoCliente).Size = new Size(397, 44);
			((Control)this.txtEnderecoCliente).TabIndex = 6;
			this.txtEnderecoCliente.UnSelectedColor = SystemColors.Window;
			this.lblRazaoSocial.AutoSize = true;
			this.lblRazaoSocial.Location = new Point(112, 15);
			this.lblRazaoSocial.Name = "lblRazaoSocial";
			this.lblRazaoSocial.Size = new Size(70, 13);
			this.lblRazaoSocial.TabIndex = 4;
			this.lblRazaoSocial.Text = "Razão Social";
			this.txtCli.AsDateTime = new DateTime(2021, 6, 13, 23, 28, 23, 23);
			this.txtCli.AsDecimal = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtCli.DestacaValorNegativo = false;
			this.txtCli.Enabled = false;
			((Control)this.txtCli).Location = new Point(109, 29);
			((TextBoxBase)this.txtCli).Multiline = true;
			((Control)this.txtCli).Name = "txtCli";
			this.txtCli.SelectedColor = SystemColors.Info;
			((Control)this.txtCli).Size = new Size(297, 20);
			((Control)this.txtCli).TabIndex = 5;
			this.txtCli.UnSelectedColor = SystemColors.Window;
			this.btnCodCli.Image = (Image)componentResourceManager.GetObject("btnCodCli.Image");
			this.btnCodCli.Location = new Point(82, 26);
			this.btnCodCli.Name = "btnCodCli";
			this.btnCodCli.Size = new Size(24, 23);
			this.btnCodCli.TabIndex = 2;
			this.btnCodCli.UseVisualStyleBackColor = true;
			this.btnCodCli.Click += new System.EventHandler(this.btnCodCli_Click);
			this.btnCli.Image = (Image)componentResourceManager.GetObject("btnCli.Image");
			this.btnCli.Location = new Point(59, 26);
			this.btnCli.Name = "btnCli";
			this.btnCli.Size = new Size(24, 23);
			this.btnCli.TabIndex = 1;
			this.btnCli.UseVisualStyleBackColor = true;
			this.btnCli.Click += new System.EventHandler(this.btnCli_Click);
			this.txtCodCli.AsDateTime = new DateTime(2021, 6, 13, 23, 28, 23, 58);
			this.txtCodCli.AsDecimal = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtCodCli.AutoFormat = false;
			this.txtCodCli.AutoSelectNextControl = false;
			this.txtCodCli.AutoTypeValue = enmAutoTypeValue.Integer;
			this.txtCodCli.DestacaValorNegativo = false;
			((Control)this.txtCodCli).Location = new Point(8, 29);
			((TextBoxBase)this.txtCodCli).MaxLength = 10;
			((Control)this.txtCodCli).Name = "txtCodCli";
			this.txtCodCli.SelectedColor = SystemColors.Info;
			((Control)this.txtCodCli).Size = new Size(50, 20);
			((Control)this.txtCodCli).TabIndex = 0;
			((TextBox)this.txtCodCli).TextAlign = HorizontalAlignment.Right;
			this.txtCodCli.UnSelectedColor = SystemColors.Window;
			((Control)this.txtCodCli).TextChanged += new System.EventHandler(this.txtCodCli_TextChanged);
			((Control)this.txtCodCli).Enter += new System.EventHandler(this.txtCodCli_Enter);
			((Control)this.txtCodCli).KeyDown += new KeyEventHandler(this.txtCodCli_KeyDown);
			((Control)this.txtCodCli).Leave += new System.EventHandler(this.txtCodCli_Leave);
			this.label11.AutoSize = true;
			this.label11.Location = new Point(6, 16);
			this.label11.Name = "label11";
			this.label11.Size = new Size(40, 13);
			this.label11.TabIndex = 0;
			this.label11.Text = "Código";
			this.lblIdDest.AutoSize = true;
			this.lblIdDest.Location = new Point(181, 16);
			this.lblIdDest.Name = "lblIdDest";
			this.lblIdDest.Size = new Size(106, 13);
			this.lblIdDest.TabIndex = 55;
			this.lblIdDest.Text = "Destino da operação";
			this.chkIdDest.DropDownStyle = ComboBoxStyle.DropDownList;
			this.chkIdDest.FormattingEnabled = true;
			this.chkIdDest.Items.AddRange(new object[]
			{
				"Operação interna",
				"Operação interestadual",
				"Operação com exterior"
			});
			this.chkIdDest.Location = new Point(184, 32);
			this.chkIdDest.Name = "chkIdDest";
			this.chkIdDest.Size = new Size(131, 21);
			this.chkIdDest.TabIndex = 3;
			this.ckConsFinal.AutoSize = true;
			this.ckConsFinal.Location = new Point(9, 59);
			this.ckConsFinal.Name = "ckConsFinal";
			this.ckConsFinal.Size = new Size(106, 17);
			this.ckConsFinal.TabIndex = 7;
			this.ckConsFinal.Text = "Consumidor Final";
			this.ckConsFinal.UseVisualStyleBackColor = true;
			((ComboBox)this.cbxIndPres).DropDownStyle = ComboBoxStyle.DropDownList;
			((ComboBox)this.cbxIndPres).DropDownWidth = 220;
			((ListControl)this.cbxIndPres).FormattingEnabled = true;
			((ComboBox)this.cbxIndPres).Items.AddRange(new object[]
			{
				"Não se aplica",
				"Operação presencial",
				"Operação não presencial, pela Internet",
				"Operação não presencial, Teleatendimento",
				"Operação não presencial, outros"
			});
			((Control)this.cbxIndPres).Location = new Point(8, 32);
			((Control)this.cbxIndPres).Name = "cbxIndPres";
			this.cbxIndPres.SelectedColor = SystemColors.Info;
			((Control)this.cbxIndPres).Size = new Size(171, 21);
			((Control)this.cbxIndPres).TabIndex = 1;
			this.cbxIndPres.UnSelectedColor = SystemColors.Window;
			((ComboBox)this.cbxIndPres).SelectedIndexChanged += new System.EventHandler(this.cbxIndPres_SelectedIndexChanged);
			this.lblIndPres.AutoSize = true;
			this.lblIndPres.Location = new Point(5, 16);
			this.lblIndPres.Name = "lblIndPres";
			this.lblIndPres.Size = new Size(113, 13);
			this.lblIndPres.TabIndex = 53;
			this.lblIndPres.Text = "Indicador de presença";
			this.grpObs.Controls.Add(this.btnAttObs);
			this.grpObs.Controls.Add(this.txtObs);
			this.grpObs.Controls.Add(this.btnObs);
			this.grpObs.Controls.Add(this.txtCodObs);
			this.grpObs.Controls.Add(this.label12);
			this.grpObs.Location = new Point(424, 178);
			this.grpObs.Name = "grpObs";
			this.grpObs.Size = new Size(291, 119);
			this.grpObs.TabIndex = 4;
			this.grpObs.TabStop = false;
			this.grpObs.Text = "Observação";
			this.btnAttObs.Location = new Point(86, 27);
			this.btnAttObs.Name = "btnAttObs";
			this.btnAttObs.Size = new Size(81, 23);
			this.btnAttObs.TabIndex = 3;
			this.btnAttObs.Text = "Atualizar Obs.";
			this.btnAttObs.UseVisualStyleBackColor = true;
			this.btnAttObs.Click += new System.EventHandler(this.btnRecriaObs_Click);
			((Control)this.txtObs).Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.txtObs.AsDateTime = new DateTime(2021, 6, 13, 23, 28, 22, 994);
			this.txtObs.AsDecimal = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtObs.DestacaValorNegativo = false;
			((Control)this.txtObs).Location = new Point(6, 54);
			((TextBoxBase)this.txtObs).MaxLength = 400;
			((TextBoxBase)this.txtObs).Multiline = true;
			((Control)this.txtObs).Name = "txtObs";
			((TextBox)this.txtObs).ScrollBars = ScrollBars.Vertical;
			this.txtObs.SelectedColor = SystemColors.Info;
			((Control)this.txtObs).Size = new Size(279, 60);
			((Control)this.txtObs).TabIndex = 4;
			this.txtObs.UnSelectedColor = SystemColors.Window;
			this.btnObs.Image = (Image)componentResourceManager.GetObject("btnObs.Image");
			this.btnObs.Location = new Point(56, 27);
			this.btnObs.Name = "btnObs";
			this.btnObs.Size = new Size(24, 23);
			this.btnObs.TabIndex = 2;
			this.btnObs.UseVisualStyleBackColor = true;
			this.btnObs.Click += new System.EventHandler(this.btnObs_Click);
			this.txtCodObs.AsDateTime = new DateTime(2021, 6, 13, 23, 28, 23, 4);
			this.txtCodObs.AsDecimal = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtCodObs.AutoFormat = false;
			this.txtCodObs.AutoSelectNextControl = false;
			this.txtCodObs.AutoTypeValue = enmAutoTypeValue.Integer;
			this.txtCodObs.DestacaValorNegativo = false;
			((Control)this.txtCodObs).Location = new Point(6, 29);
			((TextBoxBase)this.txtCodObs).MaxLength = 10;
			((Control)this.txtCodObs).Name = "txtCodObs";
			this.txtCodObs.SelectedColor = SystemColors.Info;
			((Control)this.txtCodObs).Size = new Size(50, 20);
			((Control)this.txtCodObs).TabIndex = 1;
			((TextBox)this.txtCodObs).TextAlign = HorizontalAlignment.Right;
			this.txtCodObs.UnSelectedColor = SystemColors.Window;
			((Control)this.txtCodObs).KeyDown += new KeyEventHandler(this.txtCodObs_KeyDown);
			((Control)this.txtCodObs).Leave += new System.EventHandler(this.txtCodObs_Leave);
			this.label12.AutoSize = true;
			this.label12.Location = new Point(3, 15);
			this.label12.Name = "label12";
			this.label12.Size = new Size(40, 13);
			this.label12.TabIndex = 0;
			this.label12.Text = "Código";
			this.grpCFOP.Controls.Add(this.lblCfop);
			this.grpCFOP.Controls.Add(this.btnAddCFOPVinc);
			this.grpCFOP.Controls.Add(this.txtInsCFOP);
			this.grpCFOP.Controls.Add(this.label14);
			this.grpCFOP.Controls.Add(this.InfCFOP);
			this.grpCFOP.Controls.Add(this.lstCFOP);
			this.grpCFOP.Location = new Point(424, 302);
			this.grpCFOP.Name = "grpCFOP";
			this.grpCFOP.Size = new Size(291, 103);
			this.grpCFOP.TabIndex = 6;
			this.grpCFOP.TabStop = false;
			this.grpCFOP.Text = "CFOP";
			this.lblCfop.BorderStyle = BorderStyle.Fixed3D;
			this.lblCfop.Location = new Point(83, 31);
			this.lblCfop.Name = "lblCfop";
			this.lblCfop.Size = new Size(202, 17);
			this.lblCfop.TabIndex = 3;
			this.btnAddCFOPVinc.Image = (Image)componentResourceManager.GetObject("btnAddCFOPVinc.Image");
			this.btnAddCFOPVinc.Location = new Point(58, 27);
			this.btnAddCFOPVinc.Name = "btnAddCFOPVinc";
			this.btnAddCFOPVinc.Size = new Size(24, 23);
			this.btnAddCFOPVinc.TabIndex = 2;
			this.btnAddCFOPVinc.UseVisualStyleBackColor = true;
			this.btnAddCFOPVinc.Click += new System.EventHandler(this.btnAddCFOPVinc_Click);
			this.txtInsCFOP.AsDateTime = new DateTime(2021, 6, 13, 23, 28, 22, 950);
			this.txtInsCFOP.AsDecimal = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtInsCFOP.AutoFormat = false;
			this.txtInsCFOP.AutoSelectNextControl = false;
			this.txtInsCFOP.AutoTypeValue = enmAutoTypeValue.Integer;
			this.txtInsCFOP.DestacaValorNegativo = false;
			((Control)this.txtInsCFOP).Location = new Point(6, 29);
			((TextBoxBase)this.txtInsCFOP).MaxLength = 10;
			((Control)this.txtInsCFOP).Name = "txtInsCFOP";
			this.txtInsCFOP.SelectedColor = SystemColors.Info;
			((Control)this.txtInsCFOP).Size = new Size(50, 20);
			((Control)this.txtInsCFOP).TabIndex = 1;
			((TextBox)this.txtInsCFOP).TextAlign = HorizontalAlignment.Right;
			this.txtInsCFOP.UnSelectedColor = SystemColors.Window;
			((Control)this.txtInsCFOP).TextChanged += new System.EventHandler(this.txtInsCFOP_TextChanged);
			((Control)this.txtInsCFOP).KeyDown += new KeyEventHandler(this.txtInsCFOP_KeyDown);
			((Control)this.txtInsCFOP).Leave += new System.EventHandler(this.txtInsCFOP_Leave);
			this.label14.AutoSize = true;
			this.label14.Location = new Point(3, 15);
			this.label14.Name = "label14";
			this.label14.Size = new Size(40, 13);
			this.label14.TabIndex = 0;
			this.label14.Text = "Código";
			this.InfCFOP.AutoSize = true;
			this.InfCFOP.Location = new Point(3, 174);
			this.InfCFOP.Name = "InfCFOP";
			this.InfCFOP.Size = new Size(260, 13);
			this.InfCFOP.TabIndex = 5;
			this.InfCFOP.Text = "*Clique c/ o botão direito para inserir ou apagar CFOP";
			this.lstCFOP.ContextMenuStrip = this.popFatCFOP;
			this.lstCFOP.FormattingEnabled = true;
			this.lstCFOP.Location = new Point(6, 53);
			this.lstCFOP.Name = "lstCFOP";
			this.lstCFOP.Size = new Size(279, 43);
			this.lstCFOP.TabIndex = 4;
			this.popFatCFOP.Items.AddRange(new ToolStripItem[]
			{
				this.ToolStripMenuAddCFOP,
				this.ToolStripMenuLimpaCFOP
			});
			this.popFatCFOP.Name = "popFatVend";
			this.popFatCFOP.Size = new Size(136, 52);
			this.ToolStripMenuAddCFOP.Name = "ToolStripMenuAddCFOP";
			this.ToolStripMenuAddCFOP.Size = new Size(135, 24);
			this.ToolStripMenuAddCFOP.Text = "Adicionar";
			this.ToolStripMenuAddCFOP.Click += new System.EventHandler(this.ToolStripMenuAddCFOP_Click);
			this.ToolStripMenuLimpaCFOP.Name = "ToolStripMenuLimpaCFOP";
			this.ToolStripMenuLimpaCFOP.Size = new Size(135, 24);
			this.ToolStripMenuLimpaCFOP.Text = "Limpar";
			this.ToolStripMenuLimpaCFOP.Click += new System.EventHandler(this.ToolStripMenuLimpaCFOP_Click);
			this.popFatVend.Items.AddRange(new ToolStripItem[]
			{
				this.ToolStripMenuAddVendedor,
				this.ToolStripMenuLimpaClientes
			});
			this.popFatVend.Name = "popFatVend";
			this.popFatVend.Size = new Size(136, 52);
			this.ToolStripMenuAddVendedor.Name = "ToolStripMenuAddVendedor";
			this.ToolStripMenuAddVendedor.Size = new Size(135, 24);
			this.ToolStripMenuAddVendedor.Text = "Adicionar";
			this.ToolStripMenuAddVendedor.Click += new System.EventHandler(this.ToolStripMenuAddVendedor_Click);
			this.ToolStripMenuLimpaClientes.Name = "ToolStripMenuLimpaClientes";
			this.ToolStripMenuLimpaClientes.Size = new Size(135, 24);
			this.ToolStripMenuLimpaClientes.Text = "Limpar ";
			this.ToolStripMenuLimpaClientes.Click += new System.EventHandler(this.ToolStripMenuLimpaClientes_Click);
			this.grpVendedores.Controls.Add(this.lblVendedor);
			this.grpVendedores.Controls.Add(this.btnAddVendVinc);
			this.grpVendedores.Controls.Add(this.txtInsVend);
			this.grpVendedores.Controls.Add(this.label13);
			this.grpVendedores.Controls.Add(this.InfVendedores);
			this.grpVendedores.Controls.Add(this.lstVendedores);
			this.grpVendedores.Location = new Point(6, 299);
			this.grpVendedores.Name = "grpVendedores";
			this.grpVendedores.Size = new Size(412, 106);
			this.grpVendedores.TabIndex = 5;
			this.grpVendedores.TabStop = false;
			this.grpVendedores.Text = "Vendedores";
			this.lblVendedor.BorderStyle = BorderStyle.Fixed3D;
			this.lblVendedor.Location = new Point(83, 31);
			this.lblVendedor.Name = "lblVendedor";
			this.lblVendedor.Size = new Size(323, 17);
			this.lblVendedor.TabIndex = 3;
			this.btnAddVendVinc.Image = (Image)componentResourceManager.GetObject("btnAddVendVinc.Image");
			this.btnAddVendVinc.Location = new Point(57, 27);
			this.btnAddVendVinc.Name = "btnAddVendVinc";
			this.btnAddVendVinc.Size = new Size(24, 23);
			this.btnAddVendVinc.TabIndex = 2;
			this.btnAddVendVinc.UseVisualStyleBackColor = true;
			this.btnAddVendVinc.Click += new System.EventHandler(this.btnAddVendVinc_Click);
			this.txtInsVend.AsDateTime = new DateTime(2021, 6, 13, 23, 28, 22, 926);
			this.txtInsVend.AsDecimal = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txtInsVend.AutoFormat = false;
			this.txtInsVend.AutoSelectNextControl = false;
			this.txtInsVend.AutoTypeValue = enmAutoTypeValue.Integer;
			this.txtInsVend.DestacaValorNegativo = false;
			((Control)this.txtInsVend).Location = new Point(6, 29);
			((TextBoxBase)this.txtInsVend).MaxLength = 10;
			((Control)this.txtInsVend).Name = "txtInsVend";
			this.txtInsVend.SelectedColor = SystemColors.Info;
			((Control)this.txtInsVend).Size = new Size(50, 20);
			((Control)this.txtInsVend).TabIndex = 1;
			((TextBox)this.txtInsVend).TextAlign = HorizontalAlignment.Right;
			this.txtInsVend.UnSelectedColor = SystemColors.Window;
			((Control)this.txtInsVend).TextChanged += new System.EventHandler(this.txtInsVend_TextChanged);
			((Control)this.txtInsVend).KeyDown += new KeyEventHandler(this.txtInsVend_KeyDown);
			((Control)this.txtInsVend).Leave += new System.EventHandler(this.txtInsVend_Leave);
			this.label13.AutoSize = true;
			this.label13.Location = new Point(5, 15);
			this.label13.Name = "label13";
			this.label13.Size = new Size(40, 13);
			this.label13.TabIndex = 0;
			this.label13.Text = "Código";
			this.InfVendedores.AutoSize = true;
			this.InfVendedores.Location = new Point(4, 174);
			this.InfVendedores.Name = "InfVendedores";
			this.InfVendedores.Size = new Size(287, 13);
			this.InfVendedores.TabIndex = 5;
			this.InfVendedores.Text = "*Clique com o botão direito para inserir ou apagar Vendedor";
			this.lstVendedores.ContextMenuStrip = this.popFatVend;
			this.lstVendedores.FormattingEnabled = true;
			this.lstVendedores.Location = new Point(6, 54);
			this.lstVendedores.Name = "lstVendedores";
			this.lstVendedores.Size = new Size(400, 43);
			this.lstVendedores.TabIndex = 4;
			this.label76.AutoSize = true;
			this.label76.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label76.Location = new Point(398, 533);
			this.label76.Name = "label76";
			this.label76.Size = new Size(343, 13);
			this.label76.TabIndex = 4;
			this.label76.Text = "<Page Up> - Avança página / <Page Down> - Volta página";
			this.label76.TextAlign = ContentAlignment.MiddleCenter;
			this.pbProgresso.Location = new Point(12, 563);
			this.pbProgresso.Name = "pbProgresso";
			this.pbProgresso.Size = new Size(344, 14);
			this.pbProgresso.TabIndex = 2;
			this.label71.AutoSize = true;
			this.label71.BorderStyle = BorderStyle.Fixed3D;
			this.label71.Location = new Point(354, 534);
			this.label71.Name = "label71";
			this.label71.Size = new Size(2, 15);
			this.label71.TabIndex = 3;
			this.lblAvisoDescAcres.Font = new Font("Microsoft Sans Serif", 6.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblAvisoDescAcres.ForeColor = Color.OrangeRed;
			this.lblAvisoDescAcres.Location = new Point(494, 0);
			this.lblAvisoDescAcres.Name = "lblAvisoDescAcres";
			this.lblAvisoDescAcres.Size = new Size(260, 24);
			this.lblAvisoDescAcres.TabIndex = 46;
			this.lblAvisoDescAcres.Text = "Aviso ao usuário";
			this.lblAvisoDescAcres.TextAlign = ContentAlignment.MiddleRight;
			this.tbVeiculos.Controls.Add(this.chkVeiculo_Reboque);
			this.tbVeiculos.Controls.Add(this.chkBalsa);
			this.tbVeiculos.Controls.Add(this.chkVagao);
			this.tbVeiculos.Controls.Add(this.grpBalsa);
			this.tbVeiculos.Controls.Add(this.grpVagao);
			this.tbVeiculos.Controls.Add(this.grpVeiculo_Reboque);
			this.tbVeiculos.Location = new System.Drawing.Point(4, 22);
			this.tbVeiculos.Name = "tbVeiculos";
			this.tbVeiculos.Padding = new System.Windows.Forms.Padding(3);
			this.tbVeiculos.Size = new System.Drawing.Size(731, 490);
			this.tbVeiculos.TabIndex = 5;
			this.tbVeiculos.Text = "Veículos";
			this.tbVeiculos.UseVisualStyleBackColor = true;
			// 
			// chkVeiculo_Reboque
			// 
			this.chkVeiculo_Reboque.AutoSize = true;
			this.chkVeiculo_Reboque.BackColor = System.Drawing.SystemColors.Control;
			this.chkVeiculo_Reboque.Location = new System.Drawing.Point(12, 12);
			this.chkVeiculo_Reboque.Name = "chkVeiculo_Reboque";
			this.chkVeiculo_Reboque.Size = new System.Drawing.Size(123, 17);
			this.chkVeiculo_Reboque.TabIndex = 1;
			this.chkVeiculo_Reboque.Text = "Veículo / Reboques";
			this.chkVeiculo_Reboque.UseVisualStyleBackColor = false;
			this.chkVeiculo_Reboque.CheckedChanged += new System.EventHandler(this.chkVeiculo_Reboque_CheckedChanged);
			// 
			// chkBalsa
			// 
			this.chkBalsa.AutoSize = true;
			this.chkBalsa.BackColor = System.Drawing.SystemColors.Control;
			this.chkBalsa.Location = new System.Drawing.Point(371, 380);
			this.chkBalsa.Name = "chkBalsa";
			this.chkBalsa.Size = new System.Drawing.Size(52, 17);
			this.chkBalsa.TabIndex = 9;
			this.chkBalsa.Text = "Balsa";
			this.chkBalsa.UseVisualStyleBackColor = false;
			this.chkBalsa.CheckedChanged += new System.EventHandler(this.chkBalsa_CheckedChanged);
			// 
			// chkVagao
			// 
			this.chkVagao.AutoSize = true;
			this.chkVagao.BackColor = System.Drawing.SystemColors.Control;
			this.chkVagao.Location = new System.Drawing.Point(12, 380);
			this.chkVagao.Name = "chkVagao";
			this.chkVagao.Size = new System.Drawing.Size(57, 17);
			this.chkVagao.TabIndex = 8;
			this.chkVagao.Text = "Vagão";
			this.chkVagao.UseVisualStyleBackColor = false;
			this.chkVagao.CheckedChanged += new System.EventHandler(this.chkVagao_CheckedChanged);
			// 
			// grpBalsa
			// 
			this.grpBalsa.Controls.Add(this.txtBalsa);
			this.grpBalsa.Enabled = false;
			this.grpBalsa.Location = new System.Drawing.Point(365, 383);
			this.grpBalsa.Name = "grpBalsa";
			this.grpBalsa.Size = new System.Drawing.Size(350, 50);
			this.grpBalsa.TabIndex = 82;
			this.grpBalsa.TabStop = false;
			// 
			// txtBalsa
			// 
			this.txtBalsa.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 419);
			this.txtBalsa.AsDecimal = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtBalsa.AutoSelectNextControl = false;
			this.txtBalsa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtBalsa.DestacaValorNegativo = false;
			this.txtBalsa.Location = new System.Drawing.Point(132, 19);
			this.txtBalsa.MaxLength = 20;
			this.txtBalsa.Name = "txtBalsa";
			this.txtBalsa.SelectedColor = System.Drawing.SystemColors.Info;
			this.txtBalsa.Size = new System.Drawing.Size(181, 20);
			this.txtBalsa.TabIndex = 1;
			this.txtBalsa.UnSelectedColor = System.Drawing.SystemColors.Window;
			// 
			// grpVagao
			// 
			this.grpVagao.Controls.Add(this.txtVagao);
			this.grpVagao.Enabled = false;
			this.grpVagao.Location = new System.Drawing.Point(6, 383);
			this.grpVagao.Name = "grpVagao";
			this.grpVagao.Size = new System.Drawing.Size(350, 50);
			this.grpVagao.TabIndex = 81;
			this.grpVagao.TabStop = false;
			// 
			// txtVagao
			// 
			this.txtVagao.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 423);
			this.txtVagao.AsDecimal = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtVagao.AutoSelectNextControl = false;
			this.txtVagao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtVagao.DestacaValorNegativo = false;
			this.txtVagao.Location = new System.Drawing.Point(123, 19);
			this.txtVagao.MaxLength = 20;
			this.txtVagao.Name = "txtVagao";
			this.txtVagao.SelectedColor = System.Drawing.SystemColors.Info;
			this.txtVagao.Size = new System.Drawing.Size(181, 20);
			this.txtVagao.TabIndex = 1;
			this.txtVagao.UnSelectedColor = System.Drawing.SystemColors.Window;
			// 
			// grpVeiculo_Reboque
			// 
			this.grpVeiculo_Reboque.Controls.Add(this.chkVeiculo);
			this.grpVeiculo_Reboque.Controls.Add(this.chkReboque1);
			this.grpVeiculo_Reboque.Controls.Add(this.grpVeiculo);
			this.grpVeiculo_Reboque.Controls.Add(this.chkReboque2);
			this.grpVeiculo_Reboque.Controls.Add(this.chkReboque3);
			this.grpVeiculo_Reboque.Controls.Add(this.grpReboque1);
			this.grpVeiculo_Reboque.Controls.Add(this.chkReboque4);
			this.grpVeiculo_Reboque.Controls.Add(this.grpReboque2);
			this.grpVeiculo_Reboque.Controls.Add(this.chkReboque5);
			this.grpVeiculo_Reboque.Controls.Add(this.grpReboque3);
			this.grpVeiculo_Reboque.Controls.Add(this.grpReboque5);
			this.grpVeiculo_Reboque.Controls.Add(this.grpReboque4);
			this.grpVeiculo_Reboque.Enabled = false;
			this.grpVeiculo_Reboque.Location = new System.Drawing.Point(6, 14);
			this.grpVeiculo_Reboque.Name = "grpVeiculo_Reboque";
			this.grpVeiculo_Reboque.Size = new System.Drawing.Size(709, 363);
			this.grpVeiculo_Reboque.TabIndex = 74;
			this.grpVeiculo_Reboque.TabStop = false;
			// 
			// chkVeiculo
			// 
			this.chkVeiculo.AutoSize = true;
			this.chkVeiculo.BackColor = System.Drawing.SystemColors.Control;
			this.chkVeiculo.Location = new System.Drawing.Point(12, 22);
			this.chkVeiculo.Name = "chkVeiculo";
			this.chkVeiculo.Size = new System.Drawing.Size(63, 17);
			this.chkVeiculo.TabIndex = 2;
			this.chkVeiculo.Text = "Veículo";
			this.chkVeiculo.UseVisualStyleBackColor = false;
			this.chkVeiculo.CheckedChanged += new System.EventHandler(this.chkVeiculo_CheckedChanged);
			// 
			// chkReboque1
			// 
			this.chkReboque1.AutoSize = true;
			this.chkReboque1.BackColor = System.Drawing.SystemColors.Control;
			this.chkReboque1.Location = new System.Drawing.Point(12, 78);
			this.chkReboque1.Name = "chkReboque1";
			this.chkReboque1.Size = new System.Drawing.Size(79, 17);
			this.chkReboque1.TabIndex = 3;
			this.chkReboque1.Text = "Reboque 1";
			this.chkReboque1.UseVisualStyleBackColor = false;
			this.chkReboque1.CheckedChanged += new System.EventHandler(this.chkReboque1_CheckedChanged);
			// 
			// grpVeiculo
			// 
			this.grpVeiculo.Controls.Add(this.txtRNTCVeiculo);
			this.grpVeiculo.Controls.Add(this.cmbUFPlacaVeiculo);
			this.grpVeiculo.Controls.Add(this.label25);
			this.grpVeiculo.Controls.Add(this.label82);
			this.grpVeiculo.Controls.Add(this.txtPlacaVeiculo);
			this.grpVeiculo.Controls.Add(this.label78);
			this.grpVeiculo.Enabled = false;
			this.grpVeiculo.Location = new System.Drawing.Point(6, 24);
			this.grpVeiculo.Name = "grpVeiculo";
			this.grpVeiculo.Size = new System.Drawing.Size(697, 50);
			this.grpVeiculo.TabIndex = 81;
			this.grpVeiculo.TabStop = false;
			// 
			// txtRNTCVeiculo
			// 
			this.txtRNTCVeiculo.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 431);
			this.txtRNTCVeiculo.AsDecimal = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtRNTCVeiculo.AutoSelectNextControl = false;
			this.txtRNTCVeiculo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtRNTCVeiculo.DestacaValorNegativo = false;
			this.txtRNTCVeiculo.Location = new System.Drawing.Point(485, 19);
			this.txtRNTCVeiculo.MaxLength = 20;
			this.txtRNTCVeiculo.Name = "txtRNTCVeiculo";
			this.txtRNTCVeiculo.SelectedColor = System.Drawing.SystemColors.Info;
			this.txtRNTCVeiculo.Size = new System.Drawing.Size(181, 20);
			this.txtRNTCVeiculo.TabIndex = 3;
			this.txtRNTCVeiculo.UnSelectedColor = System.Drawing.SystemColors.Window;
			// 
			// cmbUFPlacaVeiculo
			// 
			this.cmbUFPlacaVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbUFPlacaVeiculo.FormattingEnabled = true;
			this.cmbUFPlacaVeiculo.Location = new System.Drawing.Point(349, 18);
			this.cmbUFPlacaVeiculo.Name = "cmbUFPlacaVeiculo";
			this.cmbUFPlacaVeiculo.SelectedColor = System.Drawing.SystemColors.Info;
			this.cmbUFPlacaVeiculo.Size = new System.Drawing.Size(45, 21);
			this.cmbUFPlacaVeiculo.TabIndex = 2;
			this.cmbUFPlacaVeiculo.UnSelectedColor = System.Drawing.SystemColors.Window;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(119, 21);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(34, 13);
			this.label25.TabIndex = 48;
			this.label25.Text = "Placa";
			// 
			// label82
			// 
			this.label82.AutoSize = true;
			this.label82.Location = new System.Drawing.Point(319, 22);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(21, 13);
			this.label82.TabIndex = 52;
			this.label82.Text = "UF";
			this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtPlacaVeiculo
			// 
			this.txtPlacaVeiculo.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 438);
			this.txtPlacaVeiculo.AsDecimal = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtPlacaVeiculo.AutoSelectNextControl = false;
			this.txtPlacaVeiculo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtPlacaVeiculo.DestacaValorNegativo = false;
			this.txtPlacaVeiculo.Location = new System.Drawing.Point(198, 19);
			this.txtPlacaVeiculo.MaxLength = 8;
			this.txtPlacaVeiculo.Name = "txtPlacaVeiculo";
			this.txtPlacaVeiculo.SelectedColor = System.Drawing.SystemColors.Info;
			this.txtPlacaVeiculo.Size = new System.Drawing.Size(100, 20);
			this.txtPlacaVeiculo.TabIndex = 1;
			this.txtPlacaVeiculo.UnSelectedColor = System.Drawing.SystemColors.Window;
			// 
			// label78
			// 
			this.label78.AutoSize = true;
			this.label78.Location = new System.Drawing.Point(420, 22);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(37, 13);
			this.label78.TabIndex = 50;
			this.label78.Text = "RNTC";
			// 
			// chkReboque2
			// 
			this.chkReboque2.AutoSize = true;
			this.chkReboque2.BackColor = System.Drawing.SystemColors.Control;
			this.chkReboque2.Location = new System.Drawing.Point(12, 134);
			this.chkReboque2.Name = "chkReboque2";
			this.chkReboque2.Size = new System.Drawing.Size(79, 17);
			this.chkReboque2.TabIndex = 4;
			this.chkReboque2.Text = "Reboque 2";
			this.chkReboque2.UseVisualStyleBackColor = false;
			this.chkReboque2.CheckedChanged += new System.EventHandler(this.chkReboque2_CheckedChanged);
			// 
			// chkReboque3
			// 
			this.chkReboque3.AutoSize = true;
			this.chkReboque3.BackColor = System.Drawing.SystemColors.Control;
			this.chkReboque3.Location = new System.Drawing.Point(12, 190);
			this.chkReboque3.Name = "chkReboque3";
			this.chkReboque3.Size = new System.Drawing.Size(79, 17);
			this.chkReboque3.TabIndex = 5;
			this.chkReboque3.Text = "Reboque 3";
			this.chkReboque3.UseVisualStyleBackColor = false;
			this.chkReboque3.CheckedChanged += new System.EventHandler(this.chkReboque3_CheckedChanged);
			// 
			// grpReboque1
			// 
			this.grpReboque1.Controls.Add(this.cmbUFReboque1);
			this.grpReboque1.Controls.Add(this.label40);
			this.grpReboque1.Controls.Add(this.txtRNTCReboque1);
			this.grpReboque1.Controls.Add(this.label41);
			this.grpReboque1.Controls.Add(this.txtPlacaReboque1);
			this.grpReboque1.Controls.Add(this.label42);
			this.grpReboque1.Enabled = false;
			this.grpReboque1.Location = new System.Drawing.Point(6, 80);
			this.grpReboque1.Name = "grpReboque1";
			this.grpReboque1.Size = new System.Drawing.Size(697, 50);
			this.grpReboque1.TabIndex = 75;
			this.grpReboque1.TabStop = false;
			// 
			// cmbUFReboque1
			// 
			this.cmbUFReboque1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbUFReboque1.FormattingEnabled = true;
			this.cmbUFReboque1.Location = new System.Drawing.Point(349, 18);
			this.cmbUFReboque1.Name = "cmbUFReboque1";
			this.cmbUFReboque1.SelectedColor = System.Drawing.SystemColors.Info;
			this.cmbUFReboque1.Size = new System.Drawing.Size(45, 21);
			this.cmbUFReboque1.TabIndex = 2;
			this.cmbUFReboque1.UnSelectedColor = System.Drawing.SystemColors.Window;
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(319, 22);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(21, 13);
			this.label40.TabIndex = 78;
			this.label40.Text = "UF";
			this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtRNTCReboque1
			// 
			this.txtRNTCReboque1.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 460);
			this.txtRNTCReboque1.AsDecimal = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtRNTCReboque1.AutoSelectNextControl = false;
			this.txtRNTCReboque1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtRNTCReboque1.DestacaValorNegativo = false;
			this.txtRNTCReboque1.Location = new System.Drawing.Point(485, 19);
			this.txtRNTCReboque1.MaxLength = 20;
			this.txtRNTCReboque1.Name = "txtRNTCReboque1";
			this.txtRNTCReboque1.SelectedColor = System.Drawing.SystemColors.Info;
			this.txtRNTCReboque1.Size = new System.Drawing.Size(181, 20);
			this.txtRNTCReboque1.TabIndex = 3;
			this.txtRNTCReboque1.UnSelectedColor = System.Drawing.SystemColors.Window;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(420, 22);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(37, 13);
			this.label41.TabIndex = 76;
			this.label41.Text = "RNTC";
			// 
			// txtPlacaReboque1
			// 
			this.txtPlacaReboque1.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 464);
			this.txtPlacaReboque1.AsDecimal = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtPlacaReboque1.AutoSelectNextControl = false;
			this.txtPlacaReboque1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtPlacaReboque1.DestacaValorNegativo = false;
			this.txtPlacaReboque1.Location = new System.Drawing.Point(198, 19);
			this.txtPlacaReboque1.MaxLength = 8;
			this.txtPlacaReboque1.Name = "txtPlacaReboque1";
			this.txtPlacaReboque1.SelectedColor = System.Drawing.SystemColors.Info;
			this.txtPlacaReboque1.Size = new System.Drawing.Size(100, 20);
			this.txtPlacaReboque1.TabIndex = 1;
			this.txtPlacaReboque1.UnSelectedColor = System.Drawing.SystemColors.Window;
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(119, 22);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(34, 13);
			this.label42.TabIndex = 74;
			this.label42.Text = "Placa";
			// 
			// chkReboque4
			// 
			this.chkReboque4.AutoSize = true;
			this.chkReboque4.BackColor = System.Drawing.SystemColors.Control;
			this.chkReboque4.Location = new System.Drawing.Point(12, 246);
			this.chkReboque4.Name = "chkReboque4";
			this.chkReboque4.Size = new System.Drawing.Size(79, 17);
			this.chkReboque4.TabIndex = 6;
			this.chkReboque4.Text = "Reboque 4";
			this.chkReboque4.UseVisualStyleBackColor = false;
			this.chkReboque4.CheckedChanged += new System.EventHandler(this.chkReboque4_CheckedChanged);
			// 
			// grpReboque2
			// 
			this.grpReboque2.Controls.Add(this.cmbUFReboque2);
			this.grpReboque2.Controls.Add(this.label45);
			this.grpReboque2.Controls.Add(this.txtRNTCReboque2);
			this.grpReboque2.Controls.Add(this.label89);
			this.grpReboque2.Controls.Add(this.txtPlacaReboque2);
			this.grpReboque2.Controls.Add(this.label90);
			this.grpReboque2.Enabled = false;
			this.grpReboque2.Location = new System.Drawing.Point(6, 136);
			this.grpReboque2.Name = "grpReboque2";
			this.grpReboque2.Size = new System.Drawing.Size(697, 50);
			this.grpReboque2.TabIndex = 76;
			this.grpReboque2.TabStop = false;
			// 
			// cmbUFReboque2
			// 
			this.cmbUFReboque2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbUFReboque2.FormattingEnabled = true;
			this.cmbUFReboque2.Location = new System.Drawing.Point(349, 18);
			this.cmbUFReboque2.Name = "cmbUFReboque2";
			this.cmbUFReboque2.SelectedColor = System.Drawing.SystemColors.Info;
			this.cmbUFReboque2.Size = new System.Drawing.Size(45, 21);
			this.cmbUFReboque2.TabIndex = 2;
			this.cmbUFReboque2.UnSelectedColor = System.Drawing.SystemColors.Window;
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(319, 22);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(21, 13);
			this.label45.TabIndex = 78;
			this.label45.Text = "UF";
			this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtRNTCReboque2
			// 
			this.txtRNTCReboque2.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 475);
			this.txtRNTCReboque2.AsDecimal = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtRNTCReboque2.AutoSelectNextControl = false;
			this.txtRNTCReboque2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtRNTCReboque2.DestacaValorNegativo = false;
			this.txtRNTCReboque2.Location = new System.Drawing.Point(485, 19);
			this.txtRNTCReboque2.MaxLength = 20;
			this.txtRNTCReboque2.Name = "txtRNTCReboque2";
			this.txtRNTCReboque2.SelectedColor = System.Drawing.SystemColors.Info;
			this.txtRNTCReboque2.Size = new System.Drawing.Size(181, 20);
			this.txtRNTCReboque2.TabIndex = 3;
			this.txtRNTCReboque2.UnSelectedColor = System.Drawing.SystemColors.Window;
			// 
			// label89
			// 
			this.label89.AutoSize = true;
			this.label89.Location = new System.Drawing.Point(420, 22);
			this.label89.Name = "label89";
			this.label89.Size = new System.Drawing.Size(37, 13);
			this.label89.TabIndex = 76;
			this.label89.Text = "RNTC";
			// 
			// txtPlacaReboque2
			// 
			this.txtPlacaReboque2.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 479);
			this.txtPlacaReboque2.AsDecimal = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtPlacaReboque2.AutoSelectNextControl = false;
			this.txtPlacaReboque2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtPlacaReboque2.DestacaValorNegativo = false;
			this.txtPlacaReboque2.Location = new System.Drawing.Point(198, 19);
			this.txtPlacaReboque2.MaxLength = 8;
			this.txtPlacaReboque2.Name = "txtPlacaReboque2";
			this.txtPlacaReboque2.SelectedColor = System.Drawing.SystemColors.Info;
			this.txtPlacaReboque2.Size = new System.Drawing.Size(100, 20);
			this.txtPlacaReboque2.TabIndex = 1;
			this.txtPlacaReboque2.UnSelectedColor = System.Drawing.SystemColors.Window;
			// 
			// label90
			// 
			this.label90.AutoSize = true;
			this.label90.Location = new System.Drawing.Point(119, 22);
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size(34, 13);
			this.label90.TabIndex = 74;
			this.label90.Text = "Placa";
			// 
			// chkReboque5
			// 
			this.chkReboque5.AutoSize = true;
			this.chkReboque5.BackColor = System.Drawing.SystemColors.Control;
			this.chkReboque5.Location = new System.Drawing.Point(12, 302);
			this.chkReboque5.Name = "chkReboque5";
			this.chkReboque5.Size = new System.Drawing.Size(79, 17);
			this.chkReboque5.TabIndex = 7;
			this.chkReboque5.Text = "Reboque 5";
			this.chkReboque5.UseVisualStyleBackColor = false;
			this.chkReboque5.CheckedChanged += new System.EventHandler(this.chkReboque5_CheckedChanged);
			// 
			// grpReboque3
			// 
			this.grpReboque3.Controls.Add(this.cmbUFReboque3);
			this.grpReboque3.Controls.Add(this.label93);
			this.grpReboque3.Controls.Add(this.txtRNTCReboque3);
			this.grpReboque3.Controls.Add(this.label94);
			this.grpReboque3.Controls.Add(this.txtPlacaReboque3);
			this.grpReboque3.Controls.Add(this.label95);
			this.grpReboque3.Enabled = false;
			this.grpReboque3.Location = new System.Drawing.Point(6, 192);
			this.grpReboque3.Name = "grpReboque3";
			this.grpReboque3.Size = new System.Drawing.Size(697, 50);
			this.grpReboque3.TabIndex = 77;
			this.grpReboque3.TabStop = false;
			// 
			// cmbUFReboque3
			// 
			this.cmbUFReboque3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbUFReboque3.FormattingEnabled = true;
			this.cmbUFReboque3.Location = new System.Drawing.Point(349, 19);
			this.cmbUFReboque3.Name = "cmbUFReboque3";
			this.cmbUFReboque3.SelectedColor = System.Drawing.SystemColors.Info;
			this.cmbUFReboque3.Size = new System.Drawing.Size(45, 21);
			this.cmbUFReboque3.TabIndex = 2;
			this.cmbUFReboque3.UnSelectedColor = System.Drawing.SystemColors.Window;
			// 
			// label93
			// 
			this.label93.AutoSize = true;
			this.label93.Location = new System.Drawing.Point(319, 22);
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size(21, 13);
			this.label93.TabIndex = 78;
			this.label93.Text = "UF";
			this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtRNTCReboque3
			// 
			this.txtRNTCReboque3.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 490);
			this.txtRNTCReboque3.AsDecimal = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtRNTCReboque3.AutoSelectNextControl = false;
			this.txtRNTCReboque3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtRNTCReboque3.DestacaValorNegativo = false;
			this.txtRNTCReboque3.Location = new System.Drawing.Point(485, 19);
			this.txtRNTCReboque3.MaxLength = 20;
			this.txtRNTCReboque3.Name = "txtRNTCReboque3";
			this.txtRNTCReboque3.SelectedColor = System.Drawing.SystemColors.Info;
			this.txtRNTCReboque3.Size = new System.Drawing.Size(181, 20);
			this.txtRNTCReboque3.TabIndex = 3;
			this.txtRNTCReboque3.UnSelectedColor = System.Drawing.SystemColors.Window;
			// 
			// label94
			// 
			this.label94.AutoSize = true;
			this.label94.Location = new System.Drawing.Point(420, 22);
			this.label94.Name = "label94";
			this.label94.Size = new System.Drawing.Size(37, 13);
			this.label94.TabIndex = 76;
			this.label94.Text = "RNTC";
			// 
			// txtPlacaReboque3
			// 
			this.txtPlacaReboque3.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 494);
			this.txtPlacaReboque3.AsDecimal = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtPlacaReboque3.AutoSelectNextControl = false;
			this.txtPlacaReboque3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtPlacaReboque3.DestacaValorNegativo = false;
			this.txtPlacaReboque3.Location = new System.Drawing.Point(198, 19);
			this.txtPlacaReboque3.MaxLength = 8;
			this.txtPlacaReboque3.Name = "txtPlacaReboque3";
			this.txtPlacaReboque3.SelectedColor = System.Drawing.SystemColors.Info;
			this.txtPlacaReboque3.Size = new System.Drawing.Size(100, 20);
			this.txtPlacaReboque3.TabIndex = 1;
			this.txtPlacaReboque3.UnSelectedColor = System.Drawing.SystemColors.Window;
			// 
			// label95
			// 
			this.label95.AutoSize = true;
			this.label95.Location = new System.Drawing.Point(119, 22);
			this.label95.Name = "label95";
			this.label95.Size = new System.Drawing.Size(34, 13);
			this.label95.TabIndex = 74;
			this.label95.Text = "Placa";
			// 
			// grpReboque5
			// 
			this.grpReboque5.Controls.Add(this.cmbUFReboque5);
			this.grpReboque5.Controls.Add(this.label103);
			this.grpReboque5.Controls.Add(this.txtRNTCReboque5);
			this.grpReboque5.Controls.Add(this.label104);
			this.grpReboque5.Controls.Add(this.txtPlacaReboque5);
			this.grpReboque5.Controls.Add(this.label105);
			this.grpReboque5.Enabled = false;
			this.grpReboque5.Location = new System.Drawing.Point(6, 304);
			this.grpReboque5.Name = "grpReboque5";
			this.grpReboque5.Size = new System.Drawing.Size(697, 50);
			this.grpReboque5.TabIndex = 79;
			this.grpReboque5.TabStop = false;
			// 
			// cmbUFReboque5
			// 
			this.cmbUFReboque5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbUFReboque5.FormattingEnabled = true;
			this.cmbUFReboque5.Location = new System.Drawing.Point(349, 19);
			this.cmbUFReboque5.Name = "cmbUFReboque5";
			this.cmbUFReboque5.SelectedColor = System.Drawing.SystemColors.Info;
			this.cmbUFReboque5.Size = new System.Drawing.Size(45, 21);
			this.cmbUFReboque5.TabIndex = 2;
			this.cmbUFReboque5.UnSelectedColor = System.Drawing.SystemColors.Window;
			// 
			// label103
			// 
			this.label103.AutoSize = true;
			this.label103.Location = new System.Drawing.Point(319, 22);
			this.label103.Name = "label103";
			this.label103.Size = new System.Drawing.Size(21, 13);
			this.label103.TabIndex = 78;
			this.label103.Text = "UF";
			this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtRNTCReboque5
			// 
			this.txtRNTCReboque5.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 505);
			this.txtRNTCReboque5.AsDecimal = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtRNTCReboque5.AutoSelectNextControl = false;
			this.txtRNTCReboque5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtRNTCReboque5.DestacaValorNegativo = false;
			this.txtRNTCReboque5.Location = new System.Drawing.Point(485, 19);
			this.txtRNTCReboque5.MaxLength = 20;
			this.txtRNTCReboque5.Name = "txtRNTCReboque5";
			this.txtRNTCReboque5.SelectedColor = System.Drawing.SystemColors.Info;
			this.txtRNTCReboque5.Size = new System.Drawing.Size(181, 20);
			this.txtRNTCReboque5.TabIndex = 3;
			this.txtRNTCReboque5.UnSelectedColor = System.Drawing.SystemColors.Window;
			// 
			// label104
			// 
			this.label104.AutoSize = true;
			this.label104.Location = new System.Drawing.Point(420, 22);
			this.label104.Name = "label104";
			this.label104.Size = new System.Drawing.Size(37, 13);
			this.label104.TabIndex = 76;
			this.label104.Text = "RNTC";
		}
	}
}
