namespace DALBEREN.Nota {
    partial class frmItemNF {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tbICMS = new System.Windows.Forms.TabPage();
            this.tbOutrosTributos = new System.Windows.Forms.TabPage();
            this.tbImportacao = new System.Windows.Forms.TabPage();
            this.tbExportacao = new System.Windows.Forms.TabPage();
            this.lblCodBarra = new System.Windows.Forms.Label();
            this.txtCodBarra = new Draberix.Controls.kcmTextBox(this.components);
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new Draberix.Controls.kcmTextBox(this.components);
            this.lblUnidade = new System.Windows.Forms.Label();
            this.txtUnidade = new Draberix.Controls.kcmTextBox(this.components);
            this.lblPesoBrutoUnit = new System.Windows.Forms.Label();
            this.txtPesoBruto = new Draberix.Controls.kcmTextBox(this.components);
            this.lblPesoLiqUnit = new System.Windows.Forms.Label();
            this.txtPesoLiq = new Draberix.Controls.kcmTextBox(this.components);
            this.lblNrSerie = new System.Windows.Forms.Label();
            this.txtNrSerie = new Draberix.Controls.kcmTextBox(this.components);
            this.lblReceita = new System.Windows.Forms.Label();
            this.txtReceita = new Draberix.Controls.kcmTextBox(this.components);
            this.lblCfop = new System.Windows.Forms.Label();
            this.txtCodCFOP = new Draberix.Controls.kcmTextBox(this.components);
            this.btnCFOP = new System.Windows.Forms.Button();
            this.btnCadCFOP = new System.Windows.Forms.Button();
            this.txtCFOP = new Draberix.Controls.kcmTextBox(this.components);
            this.lblIndMov = new System.Windows.Forms.Label();
            this.cmbIndMov = new Draberix.Controls.kcmCombobox(this.components);
            this.lblCodBeneficioFiscal = new System.Windows.Forms.Label();
            this.txtCodBeneficioFiscal = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVendedor = new System.Windows.Forms.Label();
            this.txtCodVend = new Draberix.Controls.kcmTextBox(this.components);
            this.btnVend = new System.Windows.Forms.Button();
            this.txtVendedor = new Draberix.Controls.kcmTextBox(this.components);
            this.grpInfoValores = new System.Windows.Forms.GroupBox();
            this.lblQtde = new System.Windows.Forms.Label();
            this.txtQtde = new Draberix.Controls.kcmTextBox(this.components);
            this.lblPrecoVenda = new System.Windows.Forms.Label();
            this.txtPrecoVenda = new Draberix.Controls.kcmTextBox(this.components);
            this.lblValorCusto = new System.Windows.Forms.Label();
            this.txtVlrCusto = new Draberix.Controls.kcmTextBox(this.components);
            this.lblTotBruto = new System.Windows.Forms.Label();
            this.txtTotalBruto = new Draberix.Controls.kcmTextBox(this.components);
            this.lblValoresTotLiq = new System.Windows.Forms.Label();
            this.txtTotalLiq = new Draberix.Controls.kcmTextBox(this.components);
            this.grpDesconto = new System.Windows.Forms.GroupBox();
            this.lblDescontoPerc = new System.Windows.Forms.Label();
            this.txtPerDesc = new Draberix.Controls.kcmTextBox(this.components);
            this.lblDescontoValor = new System.Windows.Forms.Label();
            this.txtVlrDesc = new Draberix.Controls.kcmTextBox(this.components);
            this.grpOutrasDespAces = new System.Windows.Forms.GroupBox();
            this.lblDespAcessPerc = new System.Windows.Forms.Label();
            this.txtPerOutras = new Draberix.Controls.kcmTextBox(this.components);
            this.lblDespAcessValor = new System.Windows.Forms.Label();
            this.txtVlrOutras = new Draberix.Controls.kcmTextBox(this.components);
            this.grpPedCompra = new System.Windows.Forms.GroupBox();
            this.lblPedCompraNumero = new System.Windows.Forms.Label();
            this.txtNrPedCompra = new Draberix.Controls.kcmTextBox(this.components);
            this.lblPedCompraNrItem = new System.Windows.Forms.Label();
            this.txtNrItemPed = new Draberix.Controls.kcmTextBox(this.components);
            this.lblObservacaoItem = new System.Windows.Forms.Label();
            this.txtObservacaoItem = new Draberix.Controls.kcmTextBox(this.components);
            this.btnRecuperarPadrao = new System.Windows.Forms.Button();
            this.lblAviso = new System.Windows.Forms.Label();
            this.lblOrigem = new System.Windows.Forms.Label();
            this.cmbOrigem = new Draberix.Controls.kcmCombobox(this.components);
            this.lblTributacao = new System.Windows.Forms.Label();
            this.cmbTributacao = new Draberix.Controls.kcmCombobox(this.components);
            this.grpValores = new System.Windows.Forms.GroupBox();
            this.lblModalidadeBC = new System.Windows.Forms.Label();
            this.cmbModalidadeBC = new Draberix.Controls.kcmCombobox(this.components);
            this.lblVlrBCICMS = new System.Windows.Forms.Label();
            this.txtVlrBCICMS = new Draberix.Controls.kcmTextBox(this.components);
            this.lblReducaoBC = new System.Windows.Forms.Label();
            this.txtReducaoBC = new Draberix.Controls.kcmTextBox(this.components);
            this.lblAliquotaICMS = new System.Windows.Forms.Label();
            this.txtAliquotaICMS = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVlrICMS = new System.Windows.Forms.Label();
            this.txtVlrICMS = new Draberix.Controls.kcmTextBox(this.components);
            this.lblAliqFCP = new System.Windows.Forms.Label();
            this.txtAliqFCP = new Draberix.Controls.kcmTextBox(this.components);
            this.grpICMSST = new System.Windows.Forms.GroupBox();
            this.lblModalidadeBCST = new System.Windows.Forms.Label();
            this.cmbModalidadeBCST = new Draberix.Controls.kcmCombobox(this.components);
            this.lblMargemVlrAdicST = new System.Windows.Forms.Label();
            this.txtMargemVlrAdicST = new Draberix.Controls.kcmTextBox(this.components);
            this.lblReducaoBCST = new System.Windows.Forms.Label();
            this.txtReducaoBCST = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVlrBCICMSST = new System.Windows.Forms.Label();
            this.txtVlrBCICMSST = new Draberix.Controls.kcmTextBox(this.components);
            this.lblAliquotaICMSST = new System.Windows.Forms.Label();
            this.txtAliquotaICMSST = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVlrICMSST = new System.Windows.Forms.Label();
            this.txtVlrICMSST = new Draberix.Controls.kcmTextBox(this.components);
            this.lblAliqFcpSt = new System.Windows.Forms.Label();
            this.txtAliqFCPST = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVlrFcpSt = new System.Windows.Forms.Label();
            this.txtVlrFCPST = new Draberix.Controls.kcmTextBox(this.components);
            this.grpCreditoICMS = new System.Windows.Forms.GroupBox();
            this.lblAliqCreditoICMS = new System.Windows.Forms.Label();
            this.txtAliqCreditoICMS = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVlrCreditoICMS = new System.Windows.Forms.Label();
            this.txtVlrCreditoICMS = new Draberix.Controls.kcmTextBox(this.components);
            this.grpDiferimentoICMS = new System.Windows.Forms.GroupBox();
            this.lblVlrOperacaoDifIcms = new System.Windows.Forms.Label();
            this.txtVlrOperacaoDifIcms = new Draberix.Controls.kcmTextBox(this.components);
            this.lblAliqDifIcms = new System.Windows.Forms.Label();
            this.txtAliqDifIcms = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVlrDifIcms = new System.Windows.Forms.Label();
            this.txtVlrDifIcms = new Draberix.Controls.kcmTextBox(this.components);
            this.grpICMSRet = new System.Windows.Forms.GroupBox();
            this.lblVlrBCICMSRetAnt = new System.Windows.Forms.Label();
            this.txtVlrBCICMSRetAnt = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVlrICMSRetAnt = new System.Windows.Forms.Label();
            this.txtVlrICMSRetAnt = new Draberix.Controls.kcmTextBox(this.components);
            this.grpPartilha = new System.Windows.Forms.GroupBox();
            this.lblSitTribPartilha = new System.Windows.Forms.Label();
            this.cmbSitTribPartilhaICMS = new Draberix.Controls.kcmCombobox(this.components);
            this.lblPercBCOperPropria = new System.Windows.Forms.Label();
            this.txtPercBCOperPropria = new Draberix.Controls.kcmTextBox(this.components);
            this.lblUFDevidoICMS = new System.Windows.Forms.Label();
            this.cmbUFDevidoICMS = new Draberix.Controls.kcmCombobox(this.components);
            this.grbRepICMSST = new System.Windows.Forms.GroupBox();
            this.lblSitRep = new System.Windows.Forms.Label();
            this.cmbSitTribRepasseICMS = new Draberix.Controls.kcmCombobox(this.components);
            this.lblVlrBCICMSUFDestino = new System.Windows.Forms.Label();
            this.txtVlrBCICMSUFDestino = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVlrICMSUFDestino = new System.Windows.Forms.Label();
            this.txtVlrICMSUFDestino = new Draberix.Controls.kcmTextBox(this.components);
            this.grbDesonICMS = new System.Windows.Forms.GroupBox();
            this.lblDesoneracao = new System.Windows.Forms.Label();
            this.cmbDesoneracao = new Draberix.Controls.kcmCombobox(this.components);
            this.lblVlrDesoneracao = new System.Windows.Forms.Label();
            this.txtVlrDesoneracao = new Draberix.Controls.kcmTextBox(this.components);
            this.grpIPI = new System.Windows.Forms.GroupBox();
            this.lblAliqIpi = new System.Windows.Forms.Label();
            this.txtAliqIpi = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVlrIpi = new System.Windows.Forms.Label();
            this.txtVlrIpi = new Draberix.Controls.kcmTextBox(this.components);
            this.grpIpiDevolucao = new System.Windows.Forms.GroupBox();
            this.lblPerIpiDevolucao = new System.Windows.Forms.Label();
            this.txtPerIpiDevolucao = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVlrIpiDevolucao = new System.Windows.Forms.Label();
            this.txtVlrIpiDevolucao = new Draberix.Controls.kcmTextBox(this.components);
            this.groupBoxPISCOFINS = new System.Windows.Forms.GroupBox();
            this.btnInfoPIS = new System.Windows.Forms.Button();
            this.lblPIS = new System.Windows.Forms.Label();
            this.btnInfoCOFINS = new System.Windows.Forms.Button();
            this.lblCOFINS = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblNumDI = new System.Windows.Forms.Label();
            this.txtNumDI = new Draberix.Controls.kcmTextBox(this.components);
            this.lblDataDI = new System.Windows.Forms.Label();
            this.txtDataDI = new Draberix.Controls.kcmTextBox(this.components);
            this.lblLocalDesemb = new System.Windows.Forms.Label();
            this.txtLocalDesemb = new Draberix.Controls.kcmTextBox(this.components);
            this.lblUFDesemb = new System.Windows.Forms.Label();
            this.cmbUFDesemb = new Draberix.Controls.kcmCombobox(this.components);
            this.lblDataDesemb = new System.Windows.Forms.Label();
            this.txtDataDesemb = new Draberix.Controls.kcmTextBox(this.components);
            this.lblCodExportador = new System.Windows.Forms.Label();
            this.txtCodExportador = new Draberix.Controls.kcmTextBox(this.components);
            this.lblTpViaTransp = new System.Windows.Forms.Label();
            this.cbxTpViaTransp = new Draberix.Controls.kcmCombobox(this.components);
            this.lblVlrAFRMM = new System.Windows.Forms.Label();
            this.txtVlrAFRMM = new Draberix.Controls.kcmTextBox(this.components);
            this.lblTpIntermediacao = new System.Windows.Forms.Label();
            this.cbxTpIntermediacao = new Draberix.Controls.kcmCombobox(this.components);
            this.lblCNPJ = new System.Windows.Forms.Label();
            this.txtCNPJ = new Draberix.Controls.kcmTextBox(this.components);
            this.lblUFTerc = new System.Windows.Forms.Label();
            this.cbxUFTerc = new Draberix.Controls.kcmCombobox(this.components);
            this.lblNrFCI = new System.Windows.Forms.Label();
            this.txtNrFCI = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVlrBCII = new System.Windows.Forms.Label();
            this.txtVlrBCII = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVlrDespAduaneiras = new System.Windows.Forms.Label();
            this.txtVlrDespAduaneiras = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVlrImpOPFinanceiras = new System.Windows.Forms.Label();
            this.txtVlrImpOPFinanceiras = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVlrImpostoImp = new System.Windows.Forms.Label();
            this.txtVlrImpostoImp = new Draberix.Controls.kcmTextBox(this.components);
            this.gpAdicoes = new System.Windows.Forms.GroupBox();
            this.lblNumAdicao = new System.Windows.Forms.Label();
            this.txtNumAdicao = new Draberix.Controls.kcmTextBox(this.components);
            this.lblNumSeqAdicao = new System.Windows.Forms.Label();
            this.txtNumSeqAdicao = new Draberix.Controls.kcmTextBox(this.components);
            this.lblCodFabricante = new System.Windows.Forms.Label();
            this.txtCodFabricante = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVlrDescAdicao = new System.Windows.Forms.Label();
            this.txtVlrDescAdicao = new Draberix.Controls.kcmTextBox(this.components);
            this.btnAddAdicao = new System.Windows.Forms.Button();
            this.btnRemAdicao = new System.Windows.Forms.Button();
            this.lstAdicoes = new System.Windows.Forms.ListView();
            this.colNumAdicao = new System.Windows.Forms.ColumnHeader();
            this.colNumSeqAdicao = new System.Windows.Forms.ColumnHeader();
            this.colCodFabricante = new System.Windows.Forms.ColumnHeader();
            this.colVlrDescAdicao = new System.Windows.Forms.ColumnHeader();
            this.toolTipCmbTributacao = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipcmbIndMov = new System.Windows.Forms.ToolTip(this.components);
            this.tcEdit.SuspendLayout();
            this.tbGeneral.SuspendLayout();
            this.tbICMS.SuspendLayout();
            this.tbOutrosTributos.SuspendLayout();
            this.tbImportacao.SuspendLayout();
            this.grpInfoValores.SuspendLayout();
            this.grpDesconto.SuspendLayout();
            this.grpOutrasDespAces.SuspendLayout();
            this.grpPedCompra.SuspendLayout();
            this.grpValores.SuspendLayout();
            this.grpICMSST.SuspendLayout();
            this.grpCreditoICMS.SuspendLayout();
            this.grpDiferimentoICMS.SuspendLayout();
            this.grpICMSRet.SuspendLayout();
            this.grpPartilha.SuspendLayout();
            this.grbRepICMSST.SuspendLayout();
            this.grbDesonICMS.SuspendLayout();
            this.grpIPI.SuspendLayout();
            this.grpIpiDevolucao.SuspendLayout();
            this.groupBoxPISCOFINS.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gpAdicoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcEdit
            // 
            this.tcEdit.Controls.Add(this.tbICMS);
            this.tcEdit.Controls.Add(this.tbOutrosTributos);
            this.tcEdit.Controls.Add(this.tbImportacao);
            this.tcEdit.Controls.Add(this.tbExportacao);
            this.tcEdit.Location = new System.Drawing.Point(8, 8);
            this.tcEdit.SelectedIndex = 0;
            this.tcEdit.Size = new System.Drawing.Size(750, 424);
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblAviso);
            this.tbGeneral.Controls.Add(this.btnRecuperarPadrao);
            this.tbGeneral.Controls.Add(this.txtObservacaoItem);
            this.tbGeneral.Controls.Add(this.lblObservacaoItem);
            this.tbGeneral.Controls.Add(this.grpPedCompra);
            this.tbGeneral.Controls.Add(this.grpOutrasDespAces);
            this.tbGeneral.Controls.Add(this.grpDesconto);
            this.tbGeneral.Controls.Add(this.grpInfoValores);
            this.tbGeneral.Controls.Add(this.txtVendedor);
            this.tbGeneral.Controls.Add(this.btnVend);
            this.tbGeneral.Controls.Add(this.txtCodVend);
            this.tbGeneral.Controls.Add(this.lblVendedor);
            this.tbGeneral.Controls.Add(this.txtCodBeneficioFiscal);
            this.tbGeneral.Controls.Add(this.lblCodBeneficioFiscal);
            this.tbGeneral.Controls.Add(this.cmbIndMov);
            this.tbGeneral.Controls.Add(this.lblIndMov);
            this.tbGeneral.Controls.Add(this.txtCFOP);
            this.tbGeneral.Controls.Add(this.btnCadCFOP);
            this.tbGeneral.Controls.Add(this.btnCFOP);
            this.tbGeneral.Controls.Add(this.txtCodCFOP);
            this.tbGeneral.Controls.Add(this.lblCfop);
            this.tbGeneral.Controls.Add(this.txtReceita);
            this.tbGeneral.Controls.Add(this.lblReceita);
            this.tbGeneral.Controls.Add(this.txtNrSerie);
            this.tbGeneral.Controls.Add(this.lblNrSerie);
            this.tbGeneral.Controls.Add(this.txtPesoLiq);
            this.tbGeneral.Controls.Add(this.lblPesoLiqUnit);
            this.tbGeneral.Controls.Add(this.txtPesoBruto);
            this.tbGeneral.Controls.Add(this.lblPesoBrutoUnit);
            this.tbGeneral.Controls.Add(this.txtUnidade);
            this.tbGeneral.Controls.Add(this.lblUnidade);
            this.tbGeneral.Controls.Add(this.txtDescricao);
            this.tbGeneral.Controls.Add(this.lblDescricao);
            this.tbGeneral.Controls.Add(this.txtCodBarra);
            this.tbGeneral.Controls.Add(this.lblCodBarra);
            this.tbGeneral.Location = new System.Drawing.Point(4, 22);
            this.tbGeneral.Name = "tbGeneral";
            this.tbGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tbGeneral.Size = new System.Drawing.Size(742, 398);
            this.tbGeneral.TabIndex = 0;
            this.tbGeneral.Text = "Produto";
            this.tbGeneral.UseVisualStyleBackColor = true;
            // 
            // tbICMS
            // 
            this.tbICMS.Controls.Add(this.grbDesonICMS);
            this.tbICMS.Controls.Add(this.grbRepICMSST);
            this.tbICMS.Controls.Add(this.grpPartilha);
            this.tbICMS.Controls.Add(this.grpICMSRet);
            this.tbICMS.Controls.Add(this.grpDiferimentoICMS);
            this.tbICMS.Controls.Add(this.grpCreditoICMS);
            this.tbICMS.Controls.Add(this.grpICMSST);
            this.tbICMS.Controls.Add(this.grpValores);
            this.tbICMS.Controls.Add(this.cmbTributacao);
            this.tbICMS.Controls.Add(this.lblTributacao);
            this.tbICMS.Controls.Add(this.cmbOrigem);
            this.tbICMS.Controls.Add(this.lblOrigem);
            this.tbICMS.Location = new System.Drawing.Point(4, 22);
            this.tbICMS.Name = "tbICMS";
            this.tbICMS.Padding = new System.Windows.Forms.Padding(3);
            this.tbICMS.Size = new System.Drawing.Size(742, 398);
            this.tbICMS.TabIndex = 1;
            this.tbICMS.Text = "ICMS";
            this.tbICMS.UseVisualStyleBackColor = true;
            // 
            // tbOutrosTributos
            // 
            this.tbOutrosTributos.Controls.Add(this.groupBoxPISCOFINS);
            this.tbOutrosTributos.Controls.Add(this.grpIpiDevolucao);
            this.tbOutrosTributos.Controls.Add(this.grpIPI);
            this.tbOutrosTributos.Location = new System.Drawing.Point(4, 22);
            this.tbOutrosTributos.Name = "tbOutrosTributos";
            this.tbOutrosTributos.Padding = new System.Windows.Forms.Padding(3);
            this.tbOutrosTributos.Size = new System.Drawing.Size(742, 398);
            this.tbOutrosTributos.TabIndex = 2;
            this.tbOutrosTributos.Text = "IPI / PIS / COFINS";
            this.tbOutrosTributos.UseVisualStyleBackColor = true;
            // 
            // tbImportacao
            // 
            this.tbImportacao.Controls.Add(this.gpAdicoes);
            this.tbImportacao.Controls.Add(this.groupBox3);
            this.tbImportacao.Location = new System.Drawing.Point(4, 22);
            this.tbImportacao.Name = "tbImportacao";
            this.tbImportacao.Padding = new System.Windows.Forms.Padding(3);
            this.tbImportacao.Size = new System.Drawing.Size(742, 398);
            this.tbImportacao.TabIndex = 3;
            this.tbImportacao.Text = "Importação";
            this.tbImportacao.UseVisualStyleBackColor = true;
            // 
            // tbExportacao
            // 
            this.tbExportacao.Location = new System.Drawing.Point(4, 22);
            this.tbExportacao.Name = "tbExportacao";
            this.tbExportacao.Padding = new System.Windows.Forms.Padding(3);
            this.tbExportacao.Size = new System.Drawing.Size(742, 398);
            this.tbExportacao.TabIndex = 4;
            this.tbExportacao.Text = "Exportação";
            this.tbExportacao.UseVisualStyleBackColor = true;
            // 
            // lblCodBarra
            // 
            this.lblCodBarra.AutoSize = true;
            this.lblCodBarra.Location = new System.Drawing.Point(8, 6);
            this.lblCodBarra.Name = "lblCodBarra";
            this.lblCodBarra.Size = new System.Drawing.Size(60, 13);
            this.lblCodBarra.TabIndex = 0;
            this.lblCodBarra.Text = "Cód. Barra";
            // 
            // txtCodBarra
            // 
            this.txtCodBarra.Enabled = false;
            this.txtCodBarra.Location = new System.Drawing.Point(8, 21);
            this.txtCodBarra.Name = "txtCodBarra";
            this.txtCodBarra.Size = new System.Drawing.Size(120, 20);
            this.txtCodBarra.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(134, 6);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(54, 13);
            this.lblDescricao.TabIndex = 2;
            this.lblDescricao.Text = "Descrição";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(134, 21);
            this.txtDescricao.MaxLength = 120;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(420, 20);
            this.txtDescricao.TabIndex = 3;
            // 
            // lblUnidade
            // 
            this.lblUnidade.AutoSize = true;
            this.lblUnidade.Location = new System.Drawing.Point(560, 6);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Size = new System.Drawing.Size(42, 13);
            this.lblUnidade.TabIndex = 4;
            this.lblUnidade.Text = "Unidade";
            // 
            // txtUnidade
            // 
            this.txtUnidade.Enabled = false;
            this.txtUnidade.Location = new System.Drawing.Point(560, 21);
            this.txtUnidade.Name = "txtUnidade";
            this.txtUnidade.Size = new System.Drawing.Size(60, 20);
            this.txtUnidade.TabIndex = 5;
            // 
            // lblPesoBrutoUnit
            // 
            this.lblPesoBrutoUnit.AutoSize = true;
            this.lblPesoBrutoUnit.Location = new System.Drawing.Point(8, 46);
            this.lblPesoBrutoUnit.Name = "lblPesoBrutoUnit";
            this.lblPesoBrutoUnit.Size = new System.Drawing.Size(96, 13);
            this.lblPesoBrutoUnit.TabIndex = 6;
            this.lblPesoBrutoUnit.Text = "Peso Bruto Unit.";
            // 
            // txtPesoBruto
            // 
            this.txtPesoBruto.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Money3;
            this.txtPesoBruto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPesoBruto.Location = new System.Drawing.Point(8, 61);
            this.txtPesoBruto.Name = "txtPesoBruto";
            this.txtPesoBruto.Size = new System.Drawing.Size(100, 20);
            this.txtPesoBruto.TabIndex = 7;
            // 
            // lblPesoLiqUnit
            // 
            this.lblPesoLiqUnit.AutoSize = true;
            this.lblPesoLiqUnit.Location = new System.Drawing.Point(114, 46);
            this.lblPesoLiqUnit.Name = "lblPesoLiqUnit";
            this.lblPesoLiqUnit.Size = new System.Drawing.Size(90, 13);
            this.lblPesoLiqUnit.TabIndex = 8;
            this.lblPesoLiqUnit.Text = "Peso Líq. Unit.";
            // 
            // txtPesoLiq
            // 
            this.txtPesoLiq.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Money3;
            this.txtPesoLiq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPesoLiq.Location = new System.Drawing.Point(114, 61);
            this.txtPesoLiq.Name = "txtPesoLiq";
            this.txtPesoLiq.Size = new System.Drawing.Size(100, 20);
            this.txtPesoLiq.TabIndex = 9;
            // 
            // lblNrSerie
            // 
            this.lblNrSerie.AutoSize = true;
            this.lblNrSerie.Location = new System.Drawing.Point(220, 46);
            this.lblNrSerie.Name = "lblNrSerie";
            this.lblNrSerie.Size = new System.Drawing.Size(48, 13);
            this.lblNrSerie.TabIndex = 10;
            this.lblNrSerie.Text = "Nº Série";
            // 
            // txtNrSerie
            // 
            this.txtNrSerie.Location = new System.Drawing.Point(220, 61);
            this.txtNrSerie.MaxLength = 60;
            this.txtNrSerie.Name = "txtNrSerie";
            this.txtNrSerie.Size = new System.Drawing.Size(190, 20);
            this.txtNrSerie.TabIndex = 11;
            // 
            // lblReceita
            // 
            this.lblReceita.AutoSize = true;
            this.lblReceita.Location = new System.Drawing.Point(416, 46);
            this.lblReceita.Name = "lblReceita";
            this.lblReceita.Size = new System.Drawing.Size(42, 13);
            this.lblReceita.TabIndex = 12;
            this.lblReceita.Text = "Receita";
            // 
            // txtReceita
            // 
            this.txtReceita.Location = new System.Drawing.Point(416, 61);
            this.txtReceita.MaxLength = 60;
            this.txtReceita.Name = "txtReceita";
            this.txtReceita.Size = new System.Drawing.Size(204, 20);
            this.txtReceita.TabIndex = 13;
            // 
            // lblCfop
            // 
            this.lblCfop.AutoSize = true;
            this.lblCfop.Location = new System.Drawing.Point(8, 86);
            this.lblCfop.Name = "lblCfop";
            this.lblCfop.Size = new System.Drawing.Size(24, 13);
            this.lblCfop.TabIndex = 14;
            this.lblCfop.Text = "CFOP";
            // 
            // txtCodCFOP
            // 
            this.txtCodCFOP.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Int;
            this.txtCodCFOP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodCFOP.AutoSelectNextControl = false;
            this.txtCodCFOP.Location = new System.Drawing.Point(8, 101);
            this.txtCodCFOP.Name = "txtCodCFOP";
            this.txtCodCFOP.Size = new System.Drawing.Size(50, 20);
            this.txtCodCFOP.TabIndex = 15;
            this.txtCodCFOP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodCFOP_KeyDown);
            this.txtCodCFOP.Leave += new System.EventHandler(this.txtCodCFOP_Leave);
            // 
            // btnCFOP
            // 
            this.btnCFOP.Location = new System.Drawing.Point(60, 99);
            this.btnCFOP.Name = "btnCFOP";
            this.btnCFOP.Size = new System.Drawing.Size(24, 23);
            this.btnCFOP.TabIndex = 16;
            this.btnCFOP.Text = "...";
            this.btnCFOP.UseVisualStyleBackColor = true;
            this.btnCFOP.Click += new System.EventHandler(this.btnCFOP_Click);
            // 
            // btnCadCFOP
            // 
            this.btnCadCFOP.Location = new System.Drawing.Point(86, 99);
            this.btnCadCFOP.Name = "btnCadCFOP";
            this.btnCadCFOP.Size = new System.Drawing.Size(24, 23);
            this.btnCadCFOP.TabIndex = 17;
            this.btnCadCFOP.Text = "+";
            this.btnCadCFOP.UseVisualStyleBackColor = true;
            this.btnCadCFOP.Visible = false;
            // 
            // txtCFOP
            // 
            this.txtCFOP.Enabled = false;
            this.txtCFOP.Location = new System.Drawing.Point(112, 101);
            this.txtCFOP.Name = "txtCFOP";
            this.txtCFOP.Size = new System.Drawing.Size(300, 20);
            this.txtCFOP.TabIndex = 18;
            // 
            // lblIndMov
            // 
            this.lblIndMov.AutoSize = true;
            this.lblIndMov.Location = new System.Drawing.Point(420, 86);
            this.lblIndMov.Name = "lblIndMov";
            this.lblIndMov.Size = new System.Drawing.Size(114, 13);
            this.lblIndMov.TabIndex = 19;
            this.lblIndMov.Text = "Movimentação física";
            // 
            // cmbIndMov
            // 
            this.cmbIndMov.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIndMov.FormattingEnabled = true;
            this.cmbIndMov.Items.AddRange(new object[] {
                        "0 - Sim",
                        "1 - Não"});
            this.cmbIndMov.Location = new System.Drawing.Point(420, 101);
            this.cmbIndMov.Name = "cmbIndMov";
            this.cmbIndMov.Size = new System.Drawing.Size(100, 21);
            this.cmbIndMov.TabIndex = 20;
            // 
            // lblCodBeneficioFiscal
            // 
            this.lblCodBeneficioFiscal.AutoSize = true;
            this.lblCodBeneficioFiscal.Location = new System.Drawing.Point(528, 86);
            this.lblCodBeneficioFiscal.Name = "lblCodBeneficioFiscal";
            this.lblCodBeneficioFiscal.Size = new System.Drawing.Size(126, 13);
            this.lblCodBeneficioFiscal.TabIndex = 21;
            this.lblCodBeneficioFiscal.Text = "Cód. Benefício Fiscal";
            // 
            // txtCodBeneficioFiscal
            // 
            this.txtCodBeneficioFiscal.Location = new System.Drawing.Point(528, 101);
            this.txtCodBeneficioFiscal.MaxLength = 10;
            this.txtCodBeneficioFiscal.Name = "txtCodBeneficioFiscal";
            this.txtCodBeneficioFiscal.Size = new System.Drawing.Size(92, 20);
            this.txtCodBeneficioFiscal.TabIndex = 22;
            // 
            // lblVendedor
            // 
            this.lblVendedor.AutoSize = true;
            this.lblVendedor.Location = new System.Drawing.Point(8, 126);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(48, 13);
            this.lblVendedor.TabIndex = 23;
            this.lblVendedor.Text = "Vendedor";
            // 
            // txtCodVend
            // 
            this.txtCodVend.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Int;
            this.txtCodVend.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodVend.AutoSelectNextControl = false;
            this.txtCodVend.Location = new System.Drawing.Point(8, 141);
            this.txtCodVend.Name = "txtCodVend";
            this.txtCodVend.Size = new System.Drawing.Size(50, 20);
            this.txtCodVend.TabIndex = 24;
            this.txtCodVend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodVend_KeyDown);
            this.txtCodVend.Leave += new System.EventHandler(this.txtCodVend_Leave);
            // 
            // btnVend
            // 
            this.btnVend.Location = new System.Drawing.Point(60, 139);
            this.btnVend.Name = "btnVend";
            this.btnVend.Size = new System.Drawing.Size(24, 23);
            this.btnVend.TabIndex = 25;
            this.btnVend.Text = "...";
            this.btnVend.UseVisualStyleBackColor = true;
            this.btnVend.Click += new System.EventHandler(this.btnVend_Click);
            // 
            // txtVendedor
            // 
            this.txtVendedor.Enabled = false;
            this.txtVendedor.Location = new System.Drawing.Point(86, 141);
            this.txtVendedor.Name = "txtVendedor";
            this.txtVendedor.Size = new System.Drawing.Size(326, 20);
            this.txtVendedor.TabIndex = 26;
            // 
            // grpInfoValores
            // 
            this.grpInfoValores.Controls.Add(this.txtTotalLiq);
            this.grpInfoValores.Controls.Add(this.lblValoresTotLiq);
            this.grpInfoValores.Controls.Add(this.txtTotalBruto);
            this.grpInfoValores.Controls.Add(this.lblTotBruto);
            this.grpInfoValores.Controls.Add(this.txtVlrCusto);
            this.grpInfoValores.Controls.Add(this.lblValorCusto);
            this.grpInfoValores.Controls.Add(this.txtPrecoVenda);
            this.grpInfoValores.Controls.Add(this.lblPrecoVenda);
            this.grpInfoValores.Controls.Add(this.txtQtde);
            this.grpInfoValores.Controls.Add(this.lblQtde);
            this.grpInfoValores.Location = new System.Drawing.Point(8, 168);
            this.grpInfoValores.Name = "grpInfoValores";
            this.grpInfoValores.Size = new System.Drawing.Size(612, 62);
            this.grpInfoValores.TabIndex = 27;
            this.grpInfoValores.TabStop = false;
            this.grpInfoValores.Text = "Informações de Valores";
            // 
            // lblQtde
            // 
            this.lblQtde.AutoSize = true;
            this.lblQtde.Location = new System.Drawing.Point(8, 16);
            this.lblQtde.Name = "lblQtde";
            this.lblQtde.Size = new System.Drawing.Size(60, 13);
            this.lblQtde.TabIndex = 0;
            this.lblQtde.Text = "Quantidade";
            // 
            // txtQtde
            // 
            this.txtQtde.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Money3;
            this.txtQtde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtde.Location = new System.Drawing.Point(8, 31);
            this.txtQtde.Name = "txtQtde";
            this.txtQtde.Size = new System.Drawing.Size(100, 20);
            this.txtQtde.TabIndex = 1;
            this.txtQtde.Leave += new System.EventHandler(this.txtValoresItem_Leave);
            // 
            // lblPrecoVenda
            // 
            this.lblPrecoVenda.AutoSize = true;
            this.lblPrecoVenda.Location = new System.Drawing.Point(114, 16);
            this.lblPrecoVenda.Name = "lblPrecoVenda";
            this.lblPrecoVenda.Size = new System.Drawing.Size(84, 13);
            this.lblPrecoVenda.TabIndex = 2;
            this.lblPrecoVenda.Text = "Preço Unitário";
            // 
            // txtPrecoVenda
            // 
            this.txtPrecoVenda.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtPrecoVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecoVenda.Location = new System.Drawing.Point(114, 31);
            this.txtPrecoVenda.Name = "txtPrecoVenda";
            this.txtPrecoVenda.Size = new System.Drawing.Size(110, 20);
            this.txtPrecoVenda.TabIndex = 3;
            this.txtPrecoVenda.Leave += new System.EventHandler(this.txtValoresItem_Leave);
            // 
            // lblValorCusto
            // 
            this.lblValorCusto.AutoSize = true;
            this.lblValorCusto.Location = new System.Drawing.Point(230, 16);
            this.lblValorCusto.Name = "lblValorCusto";
            this.lblValorCusto.Size = new System.Drawing.Size(84, 13);
            this.lblValorCusto.TabIndex = 4;
            this.lblValorCusto.Text = "Preço de Custo";
            // 
            // txtVlrCusto
            // 
            this.txtVlrCusto.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrCusto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrCusto.Enabled = false;
            this.txtVlrCusto.Location = new System.Drawing.Point(230, 31);
            this.txtVlrCusto.Name = "txtVlrCusto";
            this.txtVlrCusto.Size = new System.Drawing.Size(110, 20);
            this.txtVlrCusto.TabIndex = 5;
            // 
            // lblTotBruto
            // 
            this.lblTotBruto.AutoSize = true;
            this.lblTotBruto.Location = new System.Drawing.Point(346, 16);
            this.lblTotBruto.Name = "lblTotBruto";
            this.lblTotBruto.Size = new System.Drawing.Size(66, 13);
            this.lblTotBruto.TabIndex = 6;
            this.lblTotBruto.Text = "Total Bruto";
            // 
            // txtTotalBruto
            // 
            this.txtTotalBruto.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtTotalBruto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalBruto.Location = new System.Drawing.Point(346, 31);
            this.txtTotalBruto.Name = "txtTotalBruto";
            this.txtTotalBruto.Size = new System.Drawing.Size(125, 20);
            this.txtTotalBruto.TabIndex = 7;
            this.txtTotalBruto.Leave += new System.EventHandler(this.txtValoresItem_Leave);
            // 
            // lblValoresTotLiq
            // 
            this.lblValoresTotLiq.AutoSize = true;
            this.lblValoresTotLiq.Location = new System.Drawing.Point(477, 16);
            this.lblValoresTotLiq.Name = "lblValoresTotLiq";
            this.lblValoresTotLiq.Size = new System.Drawing.Size(78, 13);
            this.lblValoresTotLiq.TabIndex = 8;
            this.lblValoresTotLiq.Text = "Total Líquido";
            // 
            // txtTotalLiq
            // 
            this.txtTotalLiq.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtTotalLiq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalLiq.Enabled = false;
            this.txtTotalLiq.Location = new System.Drawing.Point(477, 31);
            this.txtTotalLiq.Name = "txtTotalLiq";
            this.txtTotalLiq.Size = new System.Drawing.Size(125, 20);
            this.txtTotalLiq.TabIndex = 9;
            // 
            // grpDesconto
            // 
            this.grpDesconto.Controls.Add(this.txtVlrDesc);
            this.grpDesconto.Controls.Add(this.lblDescontoValor);
            this.grpDesconto.Controls.Add(this.txtPerDesc);
            this.grpDesconto.Controls.Add(this.lblDescontoPerc);
            this.grpDesconto.Location = new System.Drawing.Point(8, 234);
            this.grpDesconto.Name = "grpDesconto";
            this.grpDesconto.Size = new System.Drawing.Size(200, 62);
            this.grpDesconto.TabIndex = 28;
            this.grpDesconto.TabStop = false;
            this.grpDesconto.Text = "Desconto";
            // 
            // lblDescontoPerc
            // 
            this.lblDescontoPerc.AutoSize = true;
            this.lblDescontoPerc.Location = new System.Drawing.Point(8, 16);
            this.lblDescontoPerc.Name = "lblDescontoPerc";
            this.lblDescontoPerc.Size = new System.Drawing.Size(20, 13);
            this.lblDescontoPerc.TabIndex = 0;
            this.lblDescontoPerc.Text = "%";
            // 
            // txtPerDesc
            // 
            this.txtPerDesc.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtPerDesc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPerDesc.Location = new System.Drawing.Point(8, 31);
            this.txtPerDesc.Name = "txtPerDesc";
            this.txtPerDesc.Size = new System.Drawing.Size(80, 20);
            this.txtPerDesc.TabIndex = 1;
            this.txtPerDesc.Leave += new System.EventHandler(this.txtValoresItem_Leave);
            // 
            // lblDescontoValor
            // 
            this.lblDescontoValor.AutoSize = true;
            this.lblDescontoValor.Location = new System.Drawing.Point(94, 16);
            this.lblDescontoValor.Name = "lblDescontoValor";
            this.lblDescontoValor.Size = new System.Drawing.Size(30, 13);
            this.lblDescontoValor.TabIndex = 2;
            this.lblDescontoValor.Text = "Valor";
            // 
            // txtVlrDesc
            // 
            this.txtVlrDesc.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrDesc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrDesc.Location = new System.Drawing.Point(94, 31);
            this.txtVlrDesc.Name = "txtVlrDesc";
            this.txtVlrDesc.Size = new System.Drawing.Size(96, 20);
            this.txtVlrDesc.TabIndex = 3;
            this.txtVlrDesc.Leave += new System.EventHandler(this.txtValoresItem_Leave);
            // 
            // grpOutrasDespAces
            // 
            this.grpOutrasDespAces.Controls.Add(this.txtVlrOutras);
            this.grpOutrasDespAces.Controls.Add(this.lblDespAcessValor);
            this.grpOutrasDespAces.Controls.Add(this.txtPerOutras);
            this.grpOutrasDespAces.Controls.Add(this.lblDespAcessPerc);
            this.grpOutrasDespAces.Location = new System.Drawing.Point(214, 234);
            this.grpOutrasDespAces.Name = "grpOutrasDespAces";
            this.grpOutrasDespAces.Size = new System.Drawing.Size(200, 62);
            this.grpOutrasDespAces.TabIndex = 29;
            this.grpOutrasDespAces.TabStop = false;
            this.grpOutrasDespAces.Text = "Outras Desp. Acessórias";
            // 
            // lblDespAcessPerc
            // 
            this.lblDespAcessPerc.AutoSize = true;
            this.lblDespAcessPerc.Location = new System.Drawing.Point(8, 16);
            this.lblDespAcessPerc.Name = "lblDespAcessPerc";
            this.lblDespAcessPerc.Size = new System.Drawing.Size(20, 13);
            this.lblDespAcessPerc.TabIndex = 0;
            this.lblDespAcessPerc.Text = "%";
            // 
            // txtPerOutras
            // 
            this.txtPerOutras.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtPerOutras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPerOutras.Location = new System.Drawing.Point(8, 31);
            this.txtPerOutras.Name = "txtPerOutras";
            this.txtPerOutras.Size = new System.Drawing.Size(80, 20);
            this.txtPerOutras.TabIndex = 1;
            this.txtPerOutras.Leave += new System.EventHandler(this.txtValoresItem_Leave);
            // 
            // lblDespAcessValor
            // 
            this.lblDespAcessValor.AutoSize = true;
            this.lblDespAcessValor.Location = new System.Drawing.Point(94, 16);
            this.lblDespAcessValor.Name = "lblDespAcessValor";
            this.lblDespAcessValor.Size = new System.Drawing.Size(30, 13);
            this.lblDespAcessValor.TabIndex = 2;
            this.lblDespAcessValor.Text = "Valor";
            // 
            // txtVlrOutras
            // 
            this.txtVlrOutras.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrOutras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrOutras.Location = new System.Drawing.Point(94, 31);
            this.txtVlrOutras.Name = "txtVlrOutras";
            this.txtVlrOutras.Size = new System.Drawing.Size(96, 20);
            this.txtVlrOutras.TabIndex = 3;
            this.txtVlrOutras.Leave += new System.EventHandler(this.txtValoresItem_Leave);
            // 
            // grpPedCompra
            // 
            this.grpPedCompra.Controls.Add(this.txtNrItemPed);
            this.grpPedCompra.Controls.Add(this.lblPedCompraNrItem);
            this.grpPedCompra.Controls.Add(this.txtNrPedCompra);
            this.grpPedCompra.Controls.Add(this.lblPedCompraNumero);
            this.grpPedCompra.Location = new System.Drawing.Point(420, 234);
            this.grpPedCompra.Name = "grpPedCompra";
            this.grpPedCompra.Size = new System.Drawing.Size(200, 62);
            this.grpPedCompra.TabIndex = 30;
            this.grpPedCompra.TabStop = false;
            this.grpPedCompra.Text = "Pedido de Compra";
            // 
            // lblPedCompraNumero
            // 
            this.lblPedCompraNumero.AutoSize = true;
            this.lblPedCompraNumero.Location = new System.Drawing.Point(8, 16);
            this.lblPedCompraNumero.Name = "lblPedCompraNumero";
            this.lblPedCompraNumero.Size = new System.Drawing.Size(36, 13);
            this.lblPedCompraNumero.TabIndex = 0;
            this.lblPedCompraNumero.Text = "Número";
            // 
            // txtNrPedCompra
            // 
            this.txtNrPedCompra.Location = new System.Drawing.Point(8, 31);
            this.txtNrPedCompra.MaxLength = 15;
            this.txtNrPedCompra.Name = "txtNrPedCompra";
            this.txtNrPedCompra.Size = new System.Drawing.Size(110, 20);
            this.txtNrPedCompra.TabIndex = 1;
            // 
            // lblPedCompraNrItem
            // 
            this.lblPedCompraNrItem.AutoSize = true;
            this.lblPedCompraNrItem.Location = new System.Drawing.Point(124, 16);
            this.lblPedCompraNrItem.Name = "lblPedCompraNrItem";
            this.lblPedCompraNrItem.Size = new System.Drawing.Size(24, 13);
            this.lblPedCompraNrItem.TabIndex = 2;
            this.lblPedCompraNrItem.Text = "Item";
            // 
            // txtNrItemPed
            // 
            this.txtNrItemPed.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Int;
            this.txtNrItemPed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNrItemPed.Location = new System.Drawing.Point(124, 31);
            this.txtNrItemPed.Name = "txtNrItemPed";
            this.txtNrItemPed.Size = new System.Drawing.Size(66, 20);
            this.txtNrItemPed.TabIndex = 3;
            // 
            // lblObservacaoItem
            // 
            this.lblObservacaoItem.AutoSize = true;
            this.lblObservacaoItem.Location = new System.Drawing.Point(8, 300);
            this.lblObservacaoItem.Name = "lblObservacaoItem";
            this.lblObservacaoItem.Size = new System.Drawing.Size(108, 13);
            this.lblObservacaoItem.TabIndex = 31;
            this.lblObservacaoItem.Text = "Observação do item";
            // 
            // txtObservacaoItem
            // 
            this.txtObservacaoItem.Location = new System.Drawing.Point(8, 315);
            this.txtObservacaoItem.MaxLength = 500;
            this.txtObservacaoItem.Multiline = true;
            this.txtObservacaoItem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacaoItem.Name = "txtObservacaoItem";
            this.txtObservacaoItem.Size = new System.Drawing.Size(612, 48);
            this.txtObservacaoItem.TabIndex = 32;
            // 
            // btnRecuperarPadrao
            // 
            this.btnRecuperarPadrao.Location = new System.Drawing.Point(470, 372);
            this.btnRecuperarPadrao.Name = "btnRecuperarPadrao";
            this.btnRecuperarPadrao.Size = new System.Drawing.Size(150, 23);
            this.btnRecuperarPadrao.TabIndex = 33;
            this.btnRecuperarPadrao.Text = "Restaurar padrão do produto";
            this.btnRecuperarPadrao.UseVisualStyleBackColor = true;
            this.btnRecuperarPadrao.Click += new System.EventHandler(this.btnRecuperarPadrao_Click);
            // 
            // lblAviso
            // 
            this.lblAviso.AutoSize = true;
            this.lblAviso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAviso.ForeColor = System.Drawing.Color.Red;
            this.lblAviso.Location = new System.Drawing.Point(8, 377);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Size = new System.Drawing.Size(30, 13);
            this.lblAviso.TabIndex = 34;
            this.lblAviso.Text = "Aviso";
            // 
            // lblOrigem
            // 
            this.lblOrigem.AutoSize = true;
            this.lblOrigem.Location = new System.Drawing.Point(8, 6);
            this.lblOrigem.Name = "lblOrigem";
            this.lblOrigem.Size = new System.Drawing.Size(132, 13);
            this.lblOrigem.TabIndex = 0;
            this.lblOrigem.Text = "* Origem da mercadoria";
            // 
            // cmbOrigem
            // 
            this.cmbOrigem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrigem.FormattingEnabled = true;
            this.cmbOrigem.Items.AddRange(new object[] {
                        "0 - Nacional",
                        "1 - Estrangeira - Importação direta",
                        "2 - Estrangeira - Adquirida no mercado interno",
                        "3 - Nacional - Conteúdo de importação superior a 40%",
                        "4 - Nacional - Processos produtivos básicos",
                        "5 - Nacional - Conteúdo de importação inferior ou igual a 40%",
                        "6 - Estrangeira - Importação direta, sem similar nacional",
                        "7 - Estrangeira - Mercado interno, sem similar nacional",
                        "8 - Nacional - Conteúdo de importação superior a 70%"});
            this.cmbOrigem.Location = new System.Drawing.Point(8, 21);
            this.cmbOrigem.Name = "cmbOrigem";
            this.cmbOrigem.Size = new System.Drawing.Size(300, 21);
            this.cmbOrigem.TabIndex = 1;
            this.cmbOrigem.SelectedIndexChanged += new System.EventHandler(this.cmbOrigem_SelectedIndexChanged);
            // 
            // lblTributacao
            // 
            this.lblTributacao.AutoSize = true;
            this.lblTributacao.Location = new System.Drawing.Point(314, 6);
            this.lblTributacao.Name = "lblTributacao";
            this.lblTributacao.Size = new System.Drawing.Size(126, 13);
            this.lblTributacao.TabIndex = 2;
            this.lblTributacao.Text = "* Situação Tributária";
            // 
            // cmbTributacao
            // 
            this.cmbTributacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTributacao.FormattingEnabled = true;
            this.cmbTributacao.Location = new System.Drawing.Point(314, 21);
            this.cmbTributacao.Name = "cmbTributacao";
            this.cmbTributacao.Size = new System.Drawing.Size(420, 21);
            this.cmbTributacao.TabIndex = 3;
            this.cmbTributacao.SelectedIndexChanged += new System.EventHandler(this.cmbTributacao_SelectedIndexChanged);
            // 
            // grpValores
            // 
            this.grpValores.Controls.Add(this.txtAliqFCP);
            this.grpValores.Controls.Add(this.lblAliqFCP);
            this.grpValores.Controls.Add(this.txtVlrICMS);
            this.grpValores.Controls.Add(this.lblVlrICMS);
            this.grpValores.Controls.Add(this.txtAliquotaICMS);
            this.grpValores.Controls.Add(this.lblAliquotaICMS);
            this.grpValores.Controls.Add(this.txtReducaoBC);
            this.grpValores.Controls.Add(this.lblReducaoBC);
            this.grpValores.Controls.Add(this.txtVlrBCICMS);
            this.grpValores.Controls.Add(this.lblVlrBCICMS);
            this.grpValores.Controls.Add(this.cmbModalidadeBC);
            this.grpValores.Controls.Add(this.lblModalidadeBC);
            this.grpValores.Location = new System.Drawing.Point(8, 48);
            this.grpValores.Name = "grpValores";
            this.grpValores.Size = new System.Drawing.Size(726, 62);
            this.grpValores.TabIndex = 4;
            this.grpValores.TabStop = false;
            this.grpValores.Text = "ICMS";
            // 
            // lblModalidadeBC
            // 
            this.lblModalidadeBC.AutoSize = true;
            this.lblModalidadeBC.Location = new System.Drawing.Point(8, 16);
            this.lblModalidadeBC.Name = "lblModalidadeBC";
            this.lblModalidadeBC.Size = new System.Drawing.Size(78, 13);
            this.lblModalidadeBC.TabIndex = 0;
            this.lblModalidadeBC.Text = "Modalidade BC";
            // 
            // cmbModalidadeBC
            // 
            this.cmbModalidadeBC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModalidadeBC.FormattingEnabled = true;
            this.cmbModalidadeBC.Items.AddRange(new object[] {
                        "(Não informada)",
                        "0 - Margem valor agregado (%)",
                        "1 - Pauta (valor)",
                        "2 - Preço tabelado máximo (valor)",
                        "3 - Valor da operação"});
            this.cmbModalidadeBC.Location = new System.Drawing.Point(8, 31);
            this.cmbModalidadeBC.Name = "cmbModalidadeBC";
            this.cmbModalidadeBC.Size = new System.Drawing.Size(230, 21);
            this.cmbModalidadeBC.TabIndex = 1;
            this.cmbModalidadeBC.SelectedIndexChanged += new System.EventHandler(this.cmbModalidade_SelectedIndexChanged);
            // 
            // lblVlrBCICMS
            // 
            this.lblVlrBCICMS.AutoSize = true;
            this.lblVlrBCICMS.Location = new System.Drawing.Point(244, 16);
            this.lblVlrBCICMS.Name = "lblVlrBCICMS";
            this.lblVlrBCICMS.Size = new System.Drawing.Size(90, 13);
            this.lblVlrBCICMS.TabIndex = 2;
            this.lblVlrBCICMS.Text = "Base de cálculo";
            // 
            // txtVlrBCICMS
            // 
            this.txtVlrBCICMS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrBCICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrBCICMS.Location = new System.Drawing.Point(244, 31);
            this.txtVlrBCICMS.Name = "txtVlrBCICMS";
            this.txtVlrBCICMS.Size = new System.Drawing.Size(100, 20);
            this.txtVlrBCICMS.TabIndex = 3;
            this.txtVlrBCICMS.Leave += new System.EventHandler(this.txtValoresCalculados_Leave);
            // 
            // lblReducaoBC
            // 
            this.lblReducaoBC.AutoSize = true;
            this.lblReducaoBC.Location = new System.Drawing.Point(350, 16);
            this.lblReducaoBC.Name = "lblReducaoBC";
            this.lblReducaoBC.Size = new System.Drawing.Size(72, 13);
            this.lblReducaoBC.TabIndex = 4;
            this.lblReducaoBC.Text = "% Redução BC";
            // 
            // txtReducaoBC
            // 
            this.txtReducaoBC.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtReducaoBC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReducaoBC.Location = new System.Drawing.Point(350, 31);
            this.txtReducaoBC.Name = "txtReducaoBC";
            this.txtReducaoBC.Size = new System.Drawing.Size(85, 20);
            this.txtReducaoBC.TabIndex = 5;
            this.txtReducaoBC.Leave += new System.EventHandler(this.txtTributos_Leave);
            // 
            // lblAliquotaICMS
            // 
            this.lblAliquotaICMS.AutoSize = true;
            this.lblAliquotaICMS.Location = new System.Drawing.Point(441, 16);
            this.lblAliquotaICMS.Name = "lblAliquotaICMS";
            this.lblAliquotaICMS.Size = new System.Drawing.Size(48, 13);
            this.lblAliquotaICMS.TabIndex = 6;
            this.lblAliquotaICMS.Text = "Alíquota";
            // 
            // txtAliquotaICMS
            // 
            this.txtAliquotaICMS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtAliquotaICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaICMS.Location = new System.Drawing.Point(441, 31);
            this.txtAliquotaICMS.Name = "txtAliquotaICMS";
            this.txtAliquotaICMS.Size = new System.Drawing.Size(80, 20);
            this.txtAliquotaICMS.TabIndex = 7;
            this.txtAliquotaICMS.Leave += new System.EventHandler(this.txtTributos_Leave);
            // 
            // lblVlrICMS
            // 
            this.lblVlrICMS.AutoSize = true;
            this.lblVlrICMS.Location = new System.Drawing.Point(527, 16);
            this.lblVlrICMS.Name = "lblVlrICMS";
            this.lblVlrICMS.Size = new System.Drawing.Size(60, 13);
            this.lblVlrICMS.TabIndex = 8;
            this.lblVlrICMS.Text = "Valor ICMS";
            // 
            // txtVlrICMS
            // 
            this.txtVlrICMS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrICMS.Location = new System.Drawing.Point(527, 31);
            this.txtVlrICMS.Name = "txtVlrICMS";
            this.txtVlrICMS.Size = new System.Drawing.Size(100, 20);
            this.txtVlrICMS.TabIndex = 9;
            this.txtVlrICMS.Leave += new System.EventHandler(this.txtValoresCalculados_Leave);
            // 
            // lblAliqFCP
            // 
            this.lblAliqFCP.AutoSize = true;
            this.lblAliqFCP.Location = new System.Drawing.Point(633, 16);
            this.lblAliqFCP.Name = "lblAliqFCP";
            this.lblAliqFCP.Size = new System.Drawing.Size(30, 13);
            this.lblAliqFCP.TabIndex = 10;
            this.lblAliqFCP.Text = "% FCP";
            // 
            // txtAliqFCP
            // 
            this.txtAliqFCP.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtAliqFCP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliqFCP.Location = new System.Drawing.Point(633, 31);
            this.txtAliqFCP.Name = "txtAliqFCP";
            this.txtAliqFCP.Size = new System.Drawing.Size(85, 20);
            this.txtAliqFCP.TabIndex = 11;
            this.txtAliqFCP.Leave += new System.EventHandler(this.txtTributos_Leave);
            // 
            // grpICMSST
            // 
            this.grpICMSST.Controls.Add(this.txtVlrFCPST);
            this.grpICMSST.Controls.Add(this.lblVlrFcpSt);
            this.grpICMSST.Controls.Add(this.txtAliqFCPST);
            this.grpICMSST.Controls.Add(this.lblAliqFcpSt);
            this.grpICMSST.Controls.Add(this.txtVlrICMSST);
            this.grpICMSST.Controls.Add(this.lblVlrICMSST);
            this.grpICMSST.Controls.Add(this.txtAliquotaICMSST);
            this.grpICMSST.Controls.Add(this.lblAliquotaICMSST);
            this.grpICMSST.Controls.Add(this.txtVlrBCICMSST);
            this.grpICMSST.Controls.Add(this.lblVlrBCICMSST);
            this.grpICMSST.Controls.Add(this.txtReducaoBCST);
            this.grpICMSST.Controls.Add(this.lblReducaoBCST);
            this.grpICMSST.Controls.Add(this.txtMargemVlrAdicST);
            this.grpICMSST.Controls.Add(this.lblMargemVlrAdicST);
            this.grpICMSST.Controls.Add(this.cmbModalidadeBCST);
            this.grpICMSST.Controls.Add(this.lblModalidadeBCST);
            this.grpICMSST.Location = new System.Drawing.Point(8, 112);
            this.grpICMSST.Name = "grpICMSST";
            this.grpICMSST.Size = new System.Drawing.Size(726, 62);
            this.grpICMSST.TabIndex = 5;
            this.grpICMSST.TabStop = false;
            this.grpICMSST.Text = "ICMS Substituição Tributária";
            // 
            // lblModalidadeBCST
            // 
            this.lblModalidadeBCST.AutoSize = true;
            this.lblModalidadeBCST.Location = new System.Drawing.Point(8, 16);
            this.lblModalidadeBCST.Name = "lblModalidadeBCST";
            this.lblModalidadeBCST.Size = new System.Drawing.Size(96, 13);
            this.lblModalidadeBCST.TabIndex = 0;
            this.lblModalidadeBCST.Text = "Modalidade BC ST";
            // 
            // cmbModalidadeBCST
            // 
            this.cmbModalidadeBCST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModalidadeBCST.FormattingEnabled = true;
            this.cmbModalidadeBCST.Items.AddRange(new object[] {
                        "(Não informada)",
                        "0 - Preço tabelado ou máximo sugerido",
                        "1 - Lista negativa (valor)",
                        "2 - Lista positiva (valor)",
                        "3 - Lista neutra (valor)",
                        "4 - Margem valor agregado (%)",
                        "5 - Pauta (valor)"});
            this.cmbModalidadeBCST.Location = new System.Drawing.Point(8, 31);
            this.cmbModalidadeBCST.Name = "cmbModalidadeBCST";
            this.cmbModalidadeBCST.Size = new System.Drawing.Size(180, 21);
            this.cmbModalidadeBCST.TabIndex = 1;
            this.cmbModalidadeBCST.SelectedIndexChanged += new System.EventHandler(this.cmbModalidade_SelectedIndexChanged);
            // 
            // lblMargemVlrAdicST
            // 
            this.lblMargemVlrAdicST.AutoSize = true;
            this.lblMargemVlrAdicST.Location = new System.Drawing.Point(194, 16);
            this.lblMargemVlrAdicST.Name = "lblMargemVlrAdicST";
            this.lblMargemVlrAdicST.Size = new System.Drawing.Size(30, 13);
            this.lblMargemVlrAdicST.TabIndex = 2;
            this.lblMargemVlrAdicST.Text = "% MVA";
            // 
            // txtMargemVlrAdicST
            // 
            this.txtMargemVlrAdicST.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtMargemVlrAdicST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMargemVlrAdicST.Location = new System.Drawing.Point(194, 31);
            this.txtMargemVlrAdicST.Name = "txtMargemVlrAdicST";
            this.txtMargemVlrAdicST.Size = new System.Drawing.Size(60, 20);
            this.txtMargemVlrAdicST.TabIndex = 3;
            this.txtMargemVlrAdicST.Leave += new System.EventHandler(this.txtTributos_Leave);
            // 
            // lblReducaoBCST
            // 
            this.lblReducaoBCST.AutoSize = true;
            this.lblReducaoBCST.Location = new System.Drawing.Point(260, 16);
            this.lblReducaoBCST.Name = "lblReducaoBCST";
            this.lblReducaoBCST.Size = new System.Drawing.Size(72, 13);
            this.lblReducaoBCST.TabIndex = 4;
            this.lblReducaoBCST.Text = "% Red. BC ST";
            // 
            // txtReducaoBCST
            // 
            this.txtReducaoBCST.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtReducaoBCST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReducaoBCST.Location = new System.Drawing.Point(260, 31);
            this.txtReducaoBCST.Name = "txtReducaoBCST";
            this.txtReducaoBCST.Size = new System.Drawing.Size(70, 20);
            this.txtReducaoBCST.TabIndex = 5;
            this.txtReducaoBCST.Leave += new System.EventHandler(this.txtTributos_Leave);
            // 
            // lblVlrBCICMSST
            // 
            this.lblVlrBCICMSST.AutoSize = true;
            this.lblVlrBCICMSST.Location = new System.Drawing.Point(336, 16);
            this.lblVlrBCICMSST.Name = "lblVlrBCICMSST";
            this.lblVlrBCICMSST.Size = new System.Drawing.Size(42, 13);
            this.lblVlrBCICMSST.TabIndex = 6;
            this.lblVlrBCICMSST.Text = "Base ST";
            // 
            // txtVlrBCICMSST
            // 
            this.txtVlrBCICMSST.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrBCICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrBCICMSST.Location = new System.Drawing.Point(336, 31);
            this.txtVlrBCICMSST.Name = "txtVlrBCICMSST";
            this.txtVlrBCICMSST.Size = new System.Drawing.Size(85, 20);
            this.txtVlrBCICMSST.TabIndex = 7;
            this.txtVlrBCICMSST.Leave += new System.EventHandler(this.txtValoresCalculados_Leave);
            // 
            // lblAliquotaICMSST
            // 
            this.lblAliquotaICMSST.AutoSize = true;
            this.lblAliquotaICMSST.Location = new System.Drawing.Point(427, 16);
            this.lblAliquotaICMSST.Name = "lblAliquotaICMSST";
            this.lblAliquotaICMSST.Size = new System.Drawing.Size(48, 13);
            this.lblAliquotaICMSST.TabIndex = 8;
            this.lblAliquotaICMSST.Text = "Alíq. ST";
            // 
            // txtAliquotaICMSST
            // 
            this.txtAliquotaICMSST.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtAliquotaICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaICMSST.Location = new System.Drawing.Point(427, 31);
            this.txtAliquotaICMSST.Name = "txtAliquotaICMSST";
            this.txtAliquotaICMSST.Size = new System.Drawing.Size(60, 20);
            this.txtAliquotaICMSST.TabIndex = 9;
            this.txtAliquotaICMSST.Leave += new System.EventHandler(this.txtTributos_Leave);
            // 
            // lblVlrICMSST
            // 
            this.lblVlrICMSST.AutoSize = true;
            this.lblVlrICMSST.Location = new System.Drawing.Point(493, 16);
            this.lblVlrICMSST.Name = "lblVlrICMSST";
            this.lblVlrICMSST.Size = new System.Drawing.Size(48, 13);
            this.lblVlrICMSST.TabIndex = 10;
            this.lblVlrICMSST.Text = "Valor ST";
            // 
            // txtVlrICMSST
            // 
            this.txtVlrICMSST.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrICMSST.Location = new System.Drawing.Point(493, 31);
            this.txtVlrICMSST.Name = "txtVlrICMSST";
            this.txtVlrICMSST.Size = new System.Drawing.Size(80, 20);
            this.txtVlrICMSST.TabIndex = 11;
            this.txtVlrICMSST.Leave += new System.EventHandler(this.txtValoresCalculados_Leave);
            // 
            // lblAliqFcpSt
            // 
            this.lblAliqFcpSt.AutoSize = true;
            this.lblAliqFcpSt.Location = new System.Drawing.Point(579, 16);
            this.lblAliqFcpSt.Name = "lblAliqFcpSt";
            this.lblAliqFcpSt.Size = new System.Drawing.Size(48, 13);
            this.lblAliqFcpSt.TabIndex = 12;
            this.lblAliqFcpSt.Text = "% FCP ST";
            // 
            // txtAliqFCPST
            // 
            this.txtAliqFCPST.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtAliqFCPST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliqFCPST.Location = new System.Drawing.Point(579, 31);
            this.txtAliqFCPST.Name = "txtAliqFCPST";
            this.txtAliqFCPST.Size = new System.Drawing.Size(60, 20);
            this.txtAliqFCPST.TabIndex = 13;
            this.txtAliqFCPST.Leave += new System.EventHandler(this.txtValoresCalculados_Leave);
            // 
            // lblVlrFcpSt
            // 
            this.lblVlrFcpSt.AutoSize = true;
            this.lblVlrFcpSt.Location = new System.Drawing.Point(645, 16);
            this.lblVlrFcpSt.Name = "lblVlrFcpSt";
            this.lblVlrFcpSt.Size = new System.Drawing.Size(72, 13);
            this.lblVlrFcpSt.TabIndex = 14;
            this.lblVlrFcpSt.Text = "Valor FCP ST";
            // 
            // txtVlrFCPST
            // 
            this.txtVlrFCPST.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrFCPST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrFCPST.Location = new System.Drawing.Point(645, 31);
            this.txtVlrFCPST.Name = "txtVlrFCPST";
            this.txtVlrFCPST.Size = new System.Drawing.Size(73, 20);
            this.txtVlrFCPST.TabIndex = 15;
            this.txtVlrFCPST.Leave += new System.EventHandler(this.txtValoresCalculados_Leave);
            // 
            // grpCreditoICMS
            // 
            this.grpCreditoICMS.Controls.Add(this.txtVlrCreditoICMS);
            this.grpCreditoICMS.Controls.Add(this.lblVlrCreditoICMS);
            this.grpCreditoICMS.Controls.Add(this.txtAliqCreditoICMS);
            this.grpCreditoICMS.Controls.Add(this.lblAliqCreditoICMS);
            this.grpCreditoICMS.Location = new System.Drawing.Point(8, 176);
            this.grpCreditoICMS.Name = "grpCreditoICMS";
            this.grpCreditoICMS.Size = new System.Drawing.Size(238, 62);
            this.grpCreditoICMS.TabIndex = 6;
            this.grpCreditoICMS.TabStop = false;
            this.grpCreditoICMS.Text = "Crédito ICMS (Simples Nacional)";
            // 
            // lblAliqCreditoICMS
            // 
            this.lblAliqCreditoICMS.AutoSize = true;
            this.lblAliqCreditoICMS.Location = new System.Drawing.Point(8, 16);
            this.lblAliqCreditoICMS.Name = "lblAliqCreditoICMS";
            this.lblAliqCreditoICMS.Size = new System.Drawing.Size(48, 13);
            this.lblAliqCreditoICMS.TabIndex = 0;
            this.lblAliqCreditoICMS.Text = "Alíquota";
            // 
            // txtAliqCreditoICMS
            // 
            this.txtAliqCreditoICMS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtAliqCreditoICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliqCreditoICMS.Location = new System.Drawing.Point(8, 31);
            this.txtAliqCreditoICMS.Name = "txtAliqCreditoICMS";
            this.txtAliqCreditoICMS.Size = new System.Drawing.Size(100, 20);
            this.txtAliqCreditoICMS.TabIndex = 1;
            this.txtAliqCreditoICMS.Leave += new System.EventHandler(this.txtTributos_Leave);
            // 
            // lblVlrCreditoICMS
            // 
            this.lblVlrCreditoICMS.AutoSize = true;
            this.lblVlrCreditoICMS.Location = new System.Drawing.Point(114, 16);
            this.lblVlrCreditoICMS.Name = "lblVlrCreditoICMS";
            this.lblVlrCreditoICMS.Size = new System.Drawing.Size(78, 13);
            this.lblVlrCreditoICMS.TabIndex = 2;
            this.lblVlrCreditoICMS.Text = "Valor crédito";
            // 
            // txtVlrCreditoICMS
            // 
            this.txtVlrCreditoICMS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrCreditoICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrCreditoICMS.Location = new System.Drawing.Point(114, 31);
            this.txtVlrCreditoICMS.Name = "txtVlrCreditoICMS";
            this.txtVlrCreditoICMS.Size = new System.Drawing.Size(116, 20);
            this.txtVlrCreditoICMS.TabIndex = 3;
            this.txtVlrCreditoICMS.Leave += new System.EventHandler(this.txtTributos_Leave);
            // 
            // grpDiferimentoICMS
            // 
            this.grpDiferimentoICMS.Controls.Add(this.txtVlrDifIcms);
            this.grpDiferimentoICMS.Controls.Add(this.lblVlrDifIcms);
            this.grpDiferimentoICMS.Controls.Add(this.txtAliqDifIcms);
            this.grpDiferimentoICMS.Controls.Add(this.lblAliqDifIcms);
            this.grpDiferimentoICMS.Controls.Add(this.txtVlrOperacaoDifIcms);
            this.grpDiferimentoICMS.Controls.Add(this.lblVlrOperacaoDifIcms);
            this.grpDiferimentoICMS.Location = new System.Drawing.Point(252, 176);
            this.grpDiferimentoICMS.Name = "grpDiferimentoICMS";
            this.grpDiferimentoICMS.Size = new System.Drawing.Size(300, 62);
            this.grpDiferimentoICMS.TabIndex = 7;
            this.grpDiferimentoICMS.TabStop = false;
            this.grpDiferimentoICMS.Text = "Diferimento do ICMS";
            // 
            // lblVlrOperacaoDifIcms
            // 
            this.lblVlrOperacaoDifIcms.AutoSize = true;
            this.lblVlrOperacaoDifIcms.Location = new System.Drawing.Point(8, 16);
            this.lblVlrOperacaoDifIcms.Name = "lblVlrOperacaoDifIcms";
            this.lblVlrOperacaoDifIcms.Size = new System.Drawing.Size(96, 13);
            this.lblVlrOperacaoDifIcms.TabIndex = 0;
            this.lblVlrOperacaoDifIcms.Text = "ICMS da operação";
            // 
            // txtVlrOperacaoDifIcms
            // 
            this.txtVlrOperacaoDifIcms.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrOperacaoDifIcms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrOperacaoDifIcms.Enabled = false;
            this.txtVlrOperacaoDifIcms.Location = new System.Drawing.Point(8, 31);
            this.txtVlrOperacaoDifIcms.Name = "txtVlrOperacaoDifIcms";
            this.txtVlrOperacaoDifIcms.Size = new System.Drawing.Size(95, 20);
            this.txtVlrOperacaoDifIcms.TabIndex = 1;
            // 
            // lblAliqDifIcms
            // 
            this.lblAliqDifIcms.AutoSize = true;
            this.lblAliqDifIcms.Location = new System.Drawing.Point(109, 16);
            this.lblAliqDifIcms.Name = "lblAliqDifIcms";
            this.lblAliqDifIcms.Size = new System.Drawing.Size(78, 13);
            this.lblAliqDifIcms.TabIndex = 2;
            this.lblAliqDifIcms.Text = "% Diferimento";
            // 
            // txtAliqDifIcms
            // 
            this.txtAliqDifIcms.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtAliqDifIcms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliqDifIcms.Location = new System.Drawing.Point(109, 31);
            this.txtAliqDifIcms.Name = "txtAliqDifIcms";
            this.txtAliqDifIcms.Size = new System.Drawing.Size(80, 20);
            this.txtAliqDifIcms.TabIndex = 3;
            this.txtAliqDifIcms.Leave += new System.EventHandler(this.txtTributos_Leave);
            // 
            // lblVlrDifIcms
            // 
            this.lblVlrDifIcms.AutoSize = true;
            this.lblVlrDifIcms.Location = new System.Drawing.Point(195, 16);
            this.lblVlrDifIcms.Name = "lblVlrDifIcms";
            this.lblVlrDifIcms.Size = new System.Drawing.Size(78, 13);
            this.lblVlrDifIcms.TabIndex = 4;
            this.lblVlrDifIcms.Text = "ICMS diferido";
            // 
            // txtVlrDifIcms
            // 
            this.txtVlrDifIcms.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrDifIcms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrDifIcms.Enabled = false;
            this.txtVlrDifIcms.Location = new System.Drawing.Point(195, 31);
            this.txtVlrDifIcms.Name = "txtVlrDifIcms";
            this.txtVlrDifIcms.Size = new System.Drawing.Size(97, 20);
            this.txtVlrDifIcms.TabIndex = 5;
            // 
            // grpICMSRet
            // 
            this.grpICMSRet.Controls.Add(this.txtVlrICMSRetAnt);
            this.grpICMSRet.Controls.Add(this.lblVlrICMSRetAnt);
            this.grpICMSRet.Controls.Add(this.txtVlrBCICMSRetAnt);
            this.grpICMSRet.Controls.Add(this.lblVlrBCICMSRetAnt);
            this.grpICMSRet.Location = new System.Drawing.Point(558, 176);
            this.grpICMSRet.Name = "grpICMSRet";
            this.grpICMSRet.Size = new System.Drawing.Size(176, 62);
            this.grpICMSRet.TabIndex = 8;
            this.grpICMSRet.TabStop = false;
            this.grpICMSRet.Text = "ICMS ST retido anteriormente";
            // 
            // lblVlrBCICMSRetAnt
            // 
            this.lblVlrBCICMSRetAnt.AutoSize = true;
            this.lblVlrBCICMSRetAnt.Location = new System.Drawing.Point(8, 16);
            this.lblVlrBCICMSRetAnt.Name = "lblVlrBCICMSRetAnt";
            this.lblVlrBCICMSRetAnt.Size = new System.Drawing.Size(66, 13);
            this.lblVlrBCICMSRetAnt.TabIndex = 0;
            this.lblVlrBCICMSRetAnt.Text = "Base retida";
            // 
            // txtVlrBCICMSRetAnt
            // 
            this.txtVlrBCICMSRetAnt.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrBCICMSRetAnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrBCICMSRetAnt.Location = new System.Drawing.Point(8, 31);
            this.txtVlrBCICMSRetAnt.Name = "txtVlrBCICMSRetAnt";
            this.txtVlrBCICMSRetAnt.Size = new System.Drawing.Size(78, 20);
            this.txtVlrBCICMSRetAnt.TabIndex = 1;
            this.txtVlrBCICMSRetAnt.Leave += new System.EventHandler(this.txtTributos_Leave);
            // 
            // lblVlrICMSRetAnt
            // 
            this.lblVlrICMSRetAnt.AutoSize = true;
            this.lblVlrICMSRetAnt.Location = new System.Drawing.Point(90, 16);
            this.lblVlrICMSRetAnt.Name = "lblVlrICMSRetAnt";
            this.lblVlrICMSRetAnt.Size = new System.Drawing.Size(72, 13);
            this.lblVlrICMSRetAnt.TabIndex = 2;
            this.lblVlrICMSRetAnt.Text = "Valor retido";
            // 
            // txtVlrICMSRetAnt
            // 
            this.txtVlrICMSRetAnt.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrICMSRetAnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrICMSRetAnt.Location = new System.Drawing.Point(90, 31);
            this.txtVlrICMSRetAnt.Name = "txtVlrICMSRetAnt";
            this.txtVlrICMSRetAnt.Size = new System.Drawing.Size(78, 20);
            this.txtVlrICMSRetAnt.TabIndex = 3;
            this.txtVlrICMSRetAnt.Leave += new System.EventHandler(this.txtTributos_Leave);
            // 
            // grpPartilha
            // 
            this.grpPartilha.Controls.Add(this.cmbUFDevidoICMS);
            this.grpPartilha.Controls.Add(this.lblUFDevidoICMS);
            this.grpPartilha.Controls.Add(this.txtPercBCOperPropria);
            this.grpPartilha.Controls.Add(this.lblPercBCOperPropria);
            this.grpPartilha.Controls.Add(this.cmbSitTribPartilhaICMS);
            this.grpPartilha.Controls.Add(this.lblSitTribPartilha);
            this.grpPartilha.Location = new System.Drawing.Point(8, 240);
            this.grpPartilha.Name = "grpPartilha";
            this.grpPartilha.Size = new System.Drawing.Size(360, 62);
            this.grpPartilha.TabIndex = 9;
            this.grpPartilha.TabStop = false;
            this.grpPartilha.Text = "Partilha do ICMS";
            // 
            // lblSitTribPartilha
            // 
            this.lblSitTribPartilha.AutoSize = true;
            this.lblSitTribPartilha.Location = new System.Drawing.Point(8, 16);
            this.lblSitTribPartilha.Name = "lblSitTribPartilha";
            this.lblSitTribPartilha.Size = new System.Drawing.Size(120, 13);
            this.lblSitTribPartilha.TabIndex = 0;
            this.lblSitTribPartilha.Text = "Situação da partilha";
            // 
            // cmbSitTribPartilhaICMS
            // 
            this.cmbSitTribPartilhaICMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSitTribPartilhaICMS.FormattingEnabled = true;
            this.cmbSitTribPartilhaICMS.Location = new System.Drawing.Point(8, 31);
            this.cmbSitTribPartilhaICMS.Name = "cmbSitTribPartilhaICMS";
            this.cmbSitTribPartilhaICMS.Size = new System.Drawing.Size(170, 21);
            this.cmbSitTribPartilhaICMS.TabIndex = 1;
            this.cmbSitTribPartilhaICMS.SelectedIndexChanged += new System.EventHandler(this.cmbSitTribPartilhaICMS_SelectedIndexChanged);
            // 
            // lblPercBCOperPropria
            // 
            this.lblPercBCOperPropria.AutoSize = true;
            this.lblPercBCOperPropria.Location = new System.Drawing.Point(184, 16);
            this.lblPercBCOperPropria.Name = "lblPercBCOperPropria";
            this.lblPercBCOperPropria.Size = new System.Drawing.Size(126, 13);
            this.lblPercBCOperPropria.TabIndex = 2;
            this.lblPercBCOperPropria.Text = "% BC operação própria";
            // 
            // txtPercBCOperPropria
            // 
            this.txtPercBCOperPropria.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtPercBCOperPropria.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercBCOperPropria.Location = new System.Drawing.Point(184, 31);
            this.txtPercBCOperPropria.Name = "txtPercBCOperPropria";
            this.txtPercBCOperPropria.Size = new System.Drawing.Size(110, 20);
            this.txtPercBCOperPropria.TabIndex = 3;
            this.txtPercBCOperPropria.Leave += new System.EventHandler(this.txtTributos_Leave);
            // 
            // lblUFDevidoICMS
            // 
            this.lblUFDevidoICMS.AutoSize = true;
            this.lblUFDevidoICMS.Location = new System.Drawing.Point(300, 16);
            this.lblUFDevidoICMS.Name = "lblUFDevidoICMS";
            this.lblUFDevidoICMS.Size = new System.Drawing.Size(60, 13);
            this.lblUFDevidoICMS.TabIndex = 4;
            this.lblUFDevidoICMS.Text = "UF ICMS ST";
            // 
            // cmbUFDevidoICMS
            // 
            this.cmbUFDevidoICMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUFDevidoICMS.FormattingEnabled = true;
            this.cmbUFDevidoICMS.Location = new System.Drawing.Point(300, 31);
            this.cmbUFDevidoICMS.Name = "cmbUFDevidoICMS";
            this.cmbUFDevidoICMS.Size = new System.Drawing.Size(52, 21);
            this.cmbUFDevidoICMS.TabIndex = 5;
            // 
            // grbRepICMSST
            // 
            this.grbRepICMSST.Controls.Add(this.txtVlrICMSUFDestino);
            this.grbRepICMSST.Controls.Add(this.lblVlrICMSUFDestino);
            this.grbRepICMSST.Controls.Add(this.txtVlrBCICMSUFDestino);
            this.grbRepICMSST.Controls.Add(this.lblVlrBCICMSUFDestino);
            this.grbRepICMSST.Controls.Add(this.cmbSitTribRepasseICMS);
            this.grbRepICMSST.Controls.Add(this.lblSitRep);
            this.grbRepICMSST.Location = new System.Drawing.Point(374, 240);
            this.grbRepICMSST.Name = "grbRepICMSST";
            this.grbRepICMSST.Size = new System.Drawing.Size(360, 62);
            this.grbRepICMSST.TabIndex = 10;
            this.grbRepICMSST.TabStop = false;
            this.grbRepICMSST.Text = "Repasse do ICMS ST";
            // 
            // lblSitRep
            // 
            this.lblSitRep.AutoSize = true;
            this.lblSitRep.Location = new System.Drawing.Point(8, 16);
            this.lblSitRep.Name = "lblSitRep";
            this.lblSitRep.Size = new System.Drawing.Size(114, 13);
            this.lblSitRep.TabIndex = 0;
            this.lblSitRep.Text = "Situação do repasse";
            // 
            // cmbSitTribRepasseICMS
            // 
            this.cmbSitTribRepasseICMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSitTribRepasseICMS.FormattingEnabled = true;
            this.cmbSitTribRepasseICMS.Location = new System.Drawing.Point(8, 31);
            this.cmbSitTribRepasseICMS.Name = "cmbSitTribRepasseICMS";
            this.cmbSitTribRepasseICMS.Size = new System.Drawing.Size(150, 21);
            this.cmbSitTribRepasseICMS.TabIndex = 1;
            this.cmbSitTribRepasseICMS.SelectedIndexChanged += new System.EventHandler(this.cmbSitTribRepasseICMS_SelectedIndexChanged);
            // 
            // lblVlrBCICMSUFDestino
            // 
            this.lblVlrBCICMSUFDestino.AutoSize = true;
            this.lblVlrBCICMSUFDestino.Location = new System.Drawing.Point(164, 16);
            this.lblVlrBCICMSUFDestino.Name = "lblVlrBCICMSUFDestino";
            this.lblVlrBCICMSUFDestino.Size = new System.Drawing.Size(108, 13);
            this.lblVlrBCICMSUFDestino.TabIndex = 2;
            this.lblVlrBCICMSUFDestino.Text = "Base ST UF destino";
            // 
            // txtVlrBCICMSUFDestino
            // 
            this.txtVlrBCICMSUFDestino.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrBCICMSUFDestino.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrBCICMSUFDestino.Location = new System.Drawing.Point(164, 31);
            this.txtVlrBCICMSUFDestino.Name = "txtVlrBCICMSUFDestino";
            this.txtVlrBCICMSUFDestino.Size = new System.Drawing.Size(92, 20);
            this.txtVlrBCICMSUFDestino.TabIndex = 3;
            this.txtVlrBCICMSUFDestino.Leave += new System.EventHandler(this.txtTributos_Leave);
            // 
            // lblVlrICMSUFDestino
            // 
            this.lblVlrICMSUFDestino.AutoSize = true;
            this.lblVlrICMSUFDestino.Location = new System.Drawing.Point(262, 16);
            this.lblVlrICMSUFDestino.Name = "lblVlrICMSUFDestino";
            this.lblVlrICMSUFDestino.Size = new System.Drawing.Size(108, 13);
            this.lblVlrICMSUFDestino.TabIndex = 4;
            this.lblVlrICMSUFDestino.Text = "ICMS ST UF destino";
            // 
            // txtVlrICMSUFDestino
            // 
            this.txtVlrICMSUFDestino.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrICMSUFDestino.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrICMSUFDestino.Location = new System.Drawing.Point(262, 31);
            this.txtVlrICMSUFDestino.Name = "txtVlrICMSUFDestino";
            this.txtVlrICMSUFDestino.Size = new System.Drawing.Size(90, 20);
            this.txtVlrICMSUFDestino.TabIndex = 5;
            this.txtVlrICMSUFDestino.Leave += new System.EventHandler(this.txtTributos_Leave);
            // 
            // grbDesonICMS
            // 
            this.grbDesonICMS.Controls.Add(this.txtVlrDesoneracao);
            this.grbDesonICMS.Controls.Add(this.lblVlrDesoneracao);
            this.grbDesonICMS.Controls.Add(this.cmbDesoneracao);
            this.grbDesonICMS.Controls.Add(this.lblDesoneracao);
            this.grbDesonICMS.Location = new System.Drawing.Point(8, 304);
            this.grbDesonICMS.Name = "grbDesonICMS";
            this.grbDesonICMS.Size = new System.Drawing.Size(726, 62);
            this.grbDesonICMS.TabIndex = 11;
            this.grbDesonICMS.TabStop = false;
            this.grbDesonICMS.Text = "Desoneração do ICMS";
            // 
            // lblDesoneracao
            // 
            this.lblDesoneracao.AutoSize = true;
            this.lblDesoneracao.Location = new System.Drawing.Point(8, 16);
            this.lblDesoneracao.Name = "lblDesoneracao";
            this.lblDesoneracao.Size = new System.Drawing.Size(126, 13);
            this.lblDesoneracao.TabIndex = 0;
            this.lblDesoneracao.Text = "Motivo da desoneração";
            // 
            // cmbDesoneracao
            // 
            this.cmbDesoneracao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDesoneracao.FormattingEnabled = true;
            this.cmbDesoneracao.Items.AddRange(new object[] {
                        "(Nenhum)",
                        "01 - Táxi",
                        "03 - Produtor agropecuário",
                        "04 - Frotista/Locadora",
                        "05 - Diplomático/Consular",
                        "06 - Utilitários e motocicletas da Amazônia Ocidental e Áreas de Livre Comércio",
                        "07 - SUFRAMA",
                        "08 - Venda a órgão público",
                        "09 - Outros",
                        "10 - Deficiente condutor",
                        "11 - Deficiente não condutor",
                        "12 - Órgão de fomento e desenvolvimento agropecuário",
                        "16 - Olimpíadas Rio 2016",
                        "90 - Solicitado pelo Fisco"});
            this.cmbDesoneracao.Location = new System.Drawing.Point(8, 31);
            this.cmbDesoneracao.Name = "cmbDesoneracao";
            this.cmbDesoneracao.Size = new System.Drawing.Size(500, 21);
            this.cmbDesoneracao.TabIndex = 1;
            this.cmbDesoneracao.SelectedIndexChanged += new System.EventHandler(this.cmbDesoneracao_SelectedIndexChanged);
            // 
            // lblVlrDesoneracao
            // 
            this.lblVlrDesoneracao.AutoSize = true;
            this.lblVlrDesoneracao.Location = new System.Drawing.Point(514, 16);
            this.lblVlrDesoneracao.Name = "lblVlrDesoneracao";
            this.lblVlrDesoneracao.Size = new System.Drawing.Size(96, 13);
            this.lblVlrDesoneracao.TabIndex = 2;
            this.lblVlrDesoneracao.Text = "Valor desonerado";
            // 
            // txtVlrDesoneracao
            // 
            this.txtVlrDesoneracao.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrDesoneracao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrDesoneracao.Location = new System.Drawing.Point(514, 31);
            this.txtVlrDesoneracao.Name = "txtVlrDesoneracao";
            this.txtVlrDesoneracao.Size = new System.Drawing.Size(120, 20);
            this.txtVlrDesoneracao.TabIndex = 3;
            this.txtVlrDesoneracao.Leave += new System.EventHandler(this.txtTributos_Leave);
            // 
            // grpIPI
            // 
            this.grpIPI.Controls.Add(this.txtVlrIpi);
            this.grpIPI.Controls.Add(this.lblVlrIpi);
            this.grpIPI.Controls.Add(this.txtAliqIpi);
            this.grpIPI.Controls.Add(this.lblAliqIpi);
            this.grpIPI.Location = new System.Drawing.Point(8, 6);
            this.grpIPI.Name = "grpIPI";
            this.grpIPI.Size = new System.Drawing.Size(238, 62);
            this.grpIPI.TabIndex = 0;
            this.grpIPI.TabStop = false;
            this.grpIPI.Text = "IPI";
            // 
            // lblAliqIpi
            // 
            this.lblAliqIpi.AutoSize = true;
            this.lblAliqIpi.Location = new System.Drawing.Point(8, 16);
            this.lblAliqIpi.Name = "lblAliqIpi";
            this.lblAliqIpi.Size = new System.Drawing.Size(48, 13);
            this.lblAliqIpi.TabIndex = 0;
            this.lblAliqIpi.Text = "Alíquota";
            // 
            // txtAliqIpi
            // 
            this.txtAliqIpi.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtAliqIpi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliqIpi.Location = new System.Drawing.Point(8, 31);
            this.txtAliqIpi.Name = "txtAliqIpi";
            this.txtAliqIpi.Size = new System.Drawing.Size(100, 20);
            this.txtAliqIpi.TabIndex = 1;
            this.txtAliqIpi.Leave += new System.EventHandler(this.txtTributos_Leave);
            // 
            // lblVlrIpi
            // 
            this.lblVlrIpi.AutoSize = true;
            this.lblVlrIpi.Location = new System.Drawing.Point(114, 16);
            this.lblVlrIpi.Name = "lblVlrIpi";
            this.lblVlrIpi.Size = new System.Drawing.Size(54, 13);
            this.lblVlrIpi.TabIndex = 2;
            this.lblVlrIpi.Text = "Valor IPI";
            // 
            // txtVlrIpi
            // 
            this.txtVlrIpi.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrIpi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrIpi.Location = new System.Drawing.Point(114, 31);
            this.txtVlrIpi.Name = "txtVlrIpi";
            this.txtVlrIpi.Size = new System.Drawing.Size(116, 20);
            this.txtVlrIpi.TabIndex = 3;
            this.txtVlrIpi.Leave += new System.EventHandler(this.txtTributos_Leave);
            // 
            // grpIpiDevolucao
            // 
            this.grpIpiDevolucao.Controls.Add(this.txtVlrIpiDevolucao);
            this.grpIpiDevolucao.Controls.Add(this.lblVlrIpiDevolucao);
            this.grpIpiDevolucao.Controls.Add(this.txtPerIpiDevolucao);
            this.grpIpiDevolucao.Controls.Add(this.lblPerIpiDevolucao);
            this.grpIpiDevolucao.Location = new System.Drawing.Point(252, 6);
            this.grpIpiDevolucao.Name = "grpIpiDevolucao";
            this.grpIpiDevolucao.Size = new System.Drawing.Size(238, 62);
            this.grpIpiDevolucao.TabIndex = 1;
            this.grpIpiDevolucao.TabStop = false;
            this.grpIpiDevolucao.Text = "IPI devolvido";
            // 
            // lblPerIpiDevolucao
            // 
            this.lblPerIpiDevolucao.AutoSize = true;
            this.lblPerIpiDevolucao.Location = new System.Drawing.Point(8, 16);
            this.lblPerIpiDevolucao.Name = "lblPerIpiDevolucao";
            this.lblPerIpiDevolucao.Size = new System.Drawing.Size(90, 13);
            this.lblPerIpiDevolucao.TabIndex = 0;
            this.lblPerIpiDevolucao.Text = "% IPI devolvido";
            // 
            // txtPerIpiDevolucao
            // 
            this.txtPerIpiDevolucao.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtPerIpiDevolucao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPerIpiDevolucao.Location = new System.Drawing.Point(8, 31);
            this.txtPerIpiDevolucao.Name = "txtPerIpiDevolucao";
            this.txtPerIpiDevolucao.Size = new System.Drawing.Size(100, 20);
            this.txtPerIpiDevolucao.TabIndex = 1;
            this.txtPerIpiDevolucao.Leave += new System.EventHandler(this.txtPerIpiDevolucao_Leave);
            // 
            // lblVlrIpiDevolucao
            // 
            this.lblVlrIpiDevolucao.AutoSize = true;
            this.lblVlrIpiDevolucao.Location = new System.Drawing.Point(114, 16);
            this.lblVlrIpiDevolucao.Name = "lblVlrIpiDevolucao";
            this.lblVlrIpiDevolucao.Size = new System.Drawing.Size(114, 13);
            this.lblVlrIpiDevolucao.TabIndex = 2;
            this.lblVlrIpiDevolucao.Text = "Valor IPI devolvido";
            // 
            // txtVlrIpiDevolucao
            // 
            this.txtVlrIpiDevolucao.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrIpiDevolucao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrIpiDevolucao.Location = new System.Drawing.Point(114, 31);
            this.txtVlrIpiDevolucao.Name = "txtVlrIpiDevolucao";
            this.txtVlrIpiDevolucao.Size = new System.Drawing.Size(116, 20);
            this.txtVlrIpiDevolucao.TabIndex = 3;
            this.txtVlrIpiDevolucao.Leave += new System.EventHandler(this.txtTributos_Leave);
            // 
            // groupBoxPISCOFINS
            // 
            this.groupBoxPISCOFINS.Controls.Add(this.lblCOFINS);
            this.groupBoxPISCOFINS.Controls.Add(this.btnInfoCOFINS);
            this.groupBoxPISCOFINS.Controls.Add(this.lblPIS);
            this.groupBoxPISCOFINS.Controls.Add(this.btnInfoPIS);
            this.groupBoxPISCOFINS.Location = new System.Drawing.Point(8, 72);
            this.groupBoxPISCOFINS.Name = "groupBoxPISCOFINS";
            this.groupBoxPISCOFINS.Size = new System.Drawing.Size(482, 100);
            this.groupBoxPISCOFINS.TabIndex = 2;
            this.groupBoxPISCOFINS.TabStop = false;
            this.groupBoxPISCOFINS.Text = "PIS / COFINS";
            // 
            // btnInfoPIS
            // 
            this.btnInfoPIS.Location = new System.Drawing.Point(8, 18);
            this.btnInfoPIS.Name = "btnInfoPIS";
            this.btnInfoPIS.Size = new System.Drawing.Size(100, 23);
            this.btnInfoPIS.TabIndex = 0;
            this.btnInfoPIS.Text = "PIS...";
            this.btnInfoPIS.UseVisualStyleBackColor = true;
            this.btnInfoPIS.Click += new System.EventHandler(this.btnInfoPIS_Click);
            // 
            // lblPIS
            // 
            this.lblPIS.AutoSize = true;
            this.lblPIS.Location = new System.Drawing.Point(114, 23);
            this.lblPIS.Name = "lblPIS";
            this.lblPIS.Size = new System.Drawing.Size(20, 13);
            this.lblPIS.TabIndex = 1;
            this.lblPIS.Text = "PIS";
            // 
            // btnInfoCOFINS
            // 
            this.btnInfoCOFINS.Location = new System.Drawing.Point(8, 56);
            this.btnInfoCOFINS.Name = "btnInfoCOFINS";
            this.btnInfoCOFINS.Size = new System.Drawing.Size(100, 23);
            this.btnInfoCOFINS.TabIndex = 2;
            this.btnInfoCOFINS.Text = "COFINS...";
            this.btnInfoCOFINS.UseVisualStyleBackColor = true;
            this.btnInfoCOFINS.Click += new System.EventHandler(this.btnInfoCOFINS_Click);
            // 
            // lblCOFINS
            // 
            this.lblCOFINS.AutoSize = true;
            this.lblCOFINS.Location = new System.Drawing.Point(114, 61);
            this.lblCOFINS.Name = "lblCOFINS";
            this.lblCOFINS.Size = new System.Drawing.Size(36, 13);
            this.lblCOFINS.TabIndex = 3;
            this.lblCOFINS.Text = "COFINS";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtVlrImpostoImp);
            this.groupBox3.Controls.Add(this.lblVlrImpostoImp);
            this.groupBox3.Controls.Add(this.txtVlrImpOPFinanceiras);
            this.groupBox3.Controls.Add(this.lblVlrImpOPFinanceiras);
            this.groupBox3.Controls.Add(this.txtVlrDespAduaneiras);
            this.groupBox3.Controls.Add(this.lblVlrDespAduaneiras);
            this.groupBox3.Controls.Add(this.txtVlrBCII);
            this.groupBox3.Controls.Add(this.lblVlrBCII);
            this.groupBox3.Controls.Add(this.txtNrFCI);
            this.groupBox3.Controls.Add(this.lblNrFCI);
            this.groupBox3.Controls.Add(this.cbxUFTerc);
            this.groupBox3.Controls.Add(this.lblUFTerc);
            this.groupBox3.Controls.Add(this.txtCNPJ);
            this.groupBox3.Controls.Add(this.lblCNPJ);
            this.groupBox3.Controls.Add(this.cbxTpIntermediacao);
            this.groupBox3.Controls.Add(this.lblTpIntermediacao);
            this.groupBox3.Controls.Add(this.txtVlrAFRMM);
            this.groupBox3.Controls.Add(this.lblVlrAFRMM);
            this.groupBox3.Controls.Add(this.cbxTpViaTransp);
            this.groupBox3.Controls.Add(this.lblTpViaTransp);
            this.groupBox3.Controls.Add(this.txtCodExportador);
            this.groupBox3.Controls.Add(this.lblCodExportador);
            this.groupBox3.Controls.Add(this.txtDataDesemb);
            this.groupBox3.Controls.Add(this.lblDataDesemb);
            this.groupBox3.Controls.Add(this.cmbUFDesemb);
            this.groupBox3.Controls.Add(this.lblUFDesemb);
            this.groupBox3.Controls.Add(this.txtLocalDesemb);
            this.groupBox3.Controls.Add(this.lblLocalDesemb);
            this.groupBox3.Controls.Add(this.txtDataDI);
            this.groupBox3.Controls.Add(this.lblDataDI);
            this.groupBox3.Controls.Add(this.txtNumDI);
            this.groupBox3.Controls.Add(this.lblNumDI);
            this.groupBox3.Location = new System.Drawing.Point(8, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(726, 182);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Declaração de Importação";
            // 
            // lblNumDI
            // 
            this.lblNumDI.AutoSize = true;
            this.lblNumDI.Location = new System.Drawing.Point(8, 16);
            this.lblNumDI.Name = "lblNumDI";
            this.lblNumDI.Size = new System.Drawing.Size(30, 13);
            this.lblNumDI.TabIndex = 0;
            this.lblNumDI.Text = "Nº DI";
            // 
            // txtNumDI
            // 
            this.txtNumDI.Location = new System.Drawing.Point(8, 31);
            this.txtNumDI.MaxLength = 15;
            this.txtNumDI.Name = "txtNumDI";
            this.txtNumDI.Size = new System.Drawing.Size(120, 20);
            this.txtNumDI.TabIndex = 1;
            // 
            // lblDataDI
            // 
            this.lblDataDI.AutoSize = true;
            this.lblDataDI.Location = new System.Drawing.Point(134, 16);
            this.lblDataDI.Name = "lblDataDI";
            this.lblDataDI.Size = new System.Drawing.Size(78, 13);
            this.lblDataDI.TabIndex = 2;
            this.lblDataDI.Text = "Data registro";
            // 
            // txtDataDI
            // 
            this.txtDataDI.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Date;
            this.txtDataDI.Location = new System.Drawing.Point(134, 31);
            this.txtDataDI.Name = "txtDataDI";
            this.txtDataDI.Size = new System.Drawing.Size(90, 20);
            this.txtDataDI.TabIndex = 3;
            // 
            // lblLocalDesemb
            // 
            this.lblLocalDesemb.AutoSize = true;
            this.lblLocalDesemb.Location = new System.Drawing.Point(230, 16);
            this.lblLocalDesemb.Name = "lblLocalDesemb";
            this.lblLocalDesemb.Size = new System.Drawing.Size(120, 13);
            this.lblLocalDesemb.TabIndex = 4;
            this.lblLocalDesemb.Text = "Local do desembaraço";
            // 
            // txtLocalDesemb
            // 
            this.txtLocalDesemb.Location = new System.Drawing.Point(230, 31);
            this.txtLocalDesemb.MaxLength = 60;
            this.txtLocalDesemb.Name = "txtLocalDesemb";
            this.txtLocalDesemb.Size = new System.Drawing.Size(250, 20);
            this.txtLocalDesemb.TabIndex = 5;
            // 
            // lblUFDesemb
            // 
            this.lblUFDesemb.AutoSize = true;
            this.lblUFDesemb.Location = new System.Drawing.Point(486, 16);
            this.lblUFDesemb.Name = "lblUFDesemb";
            this.lblUFDesemb.Size = new System.Drawing.Size(20, 13);
            this.lblUFDesemb.TabIndex = 6;
            this.lblUFDesemb.Text = "UF";
            // 
            // cmbUFDesemb
            // 
            this.cmbUFDesemb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUFDesemb.FormattingEnabled = true;
            this.cmbUFDesemb.Location = new System.Drawing.Point(486, 31);
            this.cmbUFDesemb.Name = "cmbUFDesemb";
            this.cmbUFDesemb.Size = new System.Drawing.Size(52, 21);
            this.cmbUFDesemb.TabIndex = 7;
            // 
            // lblDataDesemb
            // 
            this.lblDataDesemb.AutoSize = true;
            this.lblDataDesemb.Location = new System.Drawing.Point(544, 16);
            this.lblDataDesemb.Name = "lblDataDesemb";
            this.lblDataDesemb.Size = new System.Drawing.Size(96, 13);
            this.lblDataDesemb.TabIndex = 8;
            this.lblDataDesemb.Text = "Data desembaraço";
            // 
            // txtDataDesemb
            // 
            this.txtDataDesemb.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Date;
            this.txtDataDesemb.Location = new System.Drawing.Point(544, 31);
            this.txtDataDesemb.Name = "txtDataDesemb";
            this.txtDataDesemb.Size = new System.Drawing.Size(90, 20);
            this.txtDataDesemb.TabIndex = 9;
            // 
            // lblCodExportador
            // 
            this.lblCodExportador.AutoSize = true;
            this.lblCodExportador.Location = new System.Drawing.Point(8, 56);
            this.lblCodExportador.Name = "lblCodExportador";
            this.lblCodExportador.Size = new System.Drawing.Size(90, 13);
            this.lblCodExportador.TabIndex = 10;
            this.lblCodExportador.Text = "Cód. exportador";
            // 
            // txtCodExportador
            // 
            this.txtCodExportador.Location = new System.Drawing.Point(8, 71);
            this.txtCodExportador.MaxLength = 60;
            this.txtCodExportador.Name = "txtCodExportador";
            this.txtCodExportador.Size = new System.Drawing.Size(216, 20);
            this.txtCodExportador.TabIndex = 11;
            // 
            // lblTpViaTransp
            // 
            this.lblTpViaTransp.AutoSize = true;
            this.lblTpViaTransp.Location = new System.Drawing.Point(230, 56);
            this.lblTpViaTransp.Name = "lblTpViaTransp";
            this.lblTpViaTransp.Size = new System.Drawing.Size(102, 13);
            this.lblTpViaTransp.TabIndex = 12;
            this.lblTpViaTransp.Text = "Via de transporte";
            // 
            // cbxTpViaTransp
            // 
            this.cbxTpViaTransp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTpViaTransp.FormattingEnabled = true;
            this.cbxTpViaTransp.Items.AddRange(new object[] {
                        "1 - Marítima",
                        "2 - Fluvial",
                        "3 - Lacustre",
                        "4 - Aérea",
                        "5 - Postal",
                        "6 - Ferroviária",
                        "7 - Rodoviária",
                        "8 - Conduto / Rede de transmissão",
                        "9 - Meios próprios",
                        "10 - Entrada / Saída ficta",
                        "11 - Courier",
                        "12 - Em mãos",
                        "13 - Por reboque"});
            this.cbxTpViaTransp.Location = new System.Drawing.Point(230, 71);
            this.cbxTpViaTransp.Name = "cbxTpViaTransp";
            this.cbxTpViaTransp.Size = new System.Drawing.Size(180, 21);
            this.cbxTpViaTransp.TabIndex = 13;
            // 
            // lblVlrAFRMM
            // 
            this.lblVlrAFRMM.AutoSize = true;
            this.lblVlrAFRMM.Location = new System.Drawing.Point(416, 56);
            this.lblVlrAFRMM.Name = "lblVlrAFRMM";
            this.lblVlrAFRMM.Size = new System.Drawing.Size(66, 13);
            this.lblVlrAFRMM.TabIndex = 14;
            this.lblVlrAFRMM.Text = "Valor AFRMM";
            // 
            // txtVlrAFRMM
            // 
            this.txtVlrAFRMM.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrAFRMM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrAFRMM.Location = new System.Drawing.Point(416, 71);
            this.txtVlrAFRMM.Name = "txtVlrAFRMM";
            this.txtVlrAFRMM.Size = new System.Drawing.Size(100, 20);
            this.txtVlrAFRMM.TabIndex = 15;
            // 
            // lblTpIntermediacao
            // 
            this.lblTpIntermediacao.AutoSize = true;
            this.lblTpIntermediacao.Location = new System.Drawing.Point(522, 56);
            this.lblTpIntermediacao.Name = "lblTpIntermediacao";
            this.lblTpIntermediacao.Size = new System.Drawing.Size(78, 13);
            this.lblTpIntermediacao.TabIndex = 16;
            this.lblTpIntermediacao.Text = "Intermediação";
            // 
            // cbxTpIntermediacao
            // 
            this.cbxTpIntermediacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTpIntermediacao.FormattingEnabled = true;
            this.cbxTpIntermediacao.Items.AddRange(new object[] {
                        "1 - Por conta própria",
                        "2 - Por conta e ordem",
                        "3 - Por encomenda"});
            this.cbxTpIntermediacao.Location = new System.Drawing.Point(522, 71);
            this.cbxTpIntermediacao.Name = "cbxTpIntermediacao";
            this.cbxTpIntermediacao.Size = new System.Drawing.Size(196, 21);
            this.cbxTpIntermediacao.TabIndex = 17;
            // 
            // lblCNPJ
            // 
            this.lblCNPJ.AutoSize = true;
            this.lblCNPJ.Location = new System.Drawing.Point(8, 96);
            this.lblCNPJ.Name = "lblCNPJ";
            this.lblCNPJ.Size = new System.Drawing.Size(168, 13);
            this.lblCNPJ.TabIndex = 18;
            this.lblCNPJ.Text = "CNPJ adquirente/encomendante";
            // 
            // txtCNPJ
            // 
            this.txtCNPJ.Location = new System.Drawing.Point(8, 111);
            this.txtCNPJ.MaxLength = 18;
            this.txtCNPJ.Name = "txtCNPJ";
            this.txtCNPJ.Size = new System.Drawing.Size(216, 20);
            this.txtCNPJ.TabIndex = 19;
            // 
            // lblUFTerc
            // 
            this.lblUFTerc.AutoSize = true;
            this.lblUFTerc.Location = new System.Drawing.Point(230, 96);
            this.lblUFTerc.Name = "lblUFTerc";
            this.lblUFTerc.Size = new System.Drawing.Size(66, 13);
            this.lblUFTerc.TabIndex = 20;
            this.lblUFTerc.Text = "UF terceiro";
            // 
            // cbxUFTerc
            // 
            this.cbxUFTerc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUFTerc.FormattingEnabled = true;
            this.cbxUFTerc.Location = new System.Drawing.Point(230, 111);
            this.cbxUFTerc.Name = "cbxUFTerc";
            this.cbxUFTerc.Size = new System.Drawing.Size(52, 21);
            this.cbxUFTerc.TabIndex = 21;
            // 
            // lblNrFCI
            // 
            this.lblNrFCI.AutoSize = true;
            this.lblNrFCI.Location = new System.Drawing.Point(288, 96);
            this.lblNrFCI.Name = "lblNrFCI";
            this.lblNrFCI.Size = new System.Drawing.Size(36, 13);
            this.lblNrFCI.TabIndex = 22;
            this.lblNrFCI.Text = "Nº FCI";
            // 
            // txtNrFCI
            // 
            this.txtNrFCI.Location = new System.Drawing.Point(288, 111);
            this.txtNrFCI.MaxLength = 36;
            this.txtNrFCI.Name = "txtNrFCI";
            this.txtNrFCI.Size = new System.Drawing.Size(250, 20);
            this.txtNrFCI.TabIndex = 23;
            // 
            // lblVlrBCII
            // 
            this.lblVlrBCII.AutoSize = true;
            this.lblVlrBCII.Location = new System.Drawing.Point(8, 136);
            this.lblVlrBCII.Name = "lblVlrBCII";
            this.lblVlrBCII.Size = new System.Drawing.Size(42, 13);
            this.lblVlrBCII.TabIndex = 24;
            this.lblVlrBCII.Text = "Base II";
            // 
            // txtVlrBCII
            // 
            this.txtVlrBCII.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrBCII.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrBCII.Location = new System.Drawing.Point(8, 151);
            this.txtVlrBCII.Name = "txtVlrBCII";
            this.txtVlrBCII.Size = new System.Drawing.Size(120, 20);
            this.txtVlrBCII.TabIndex = 25;
            // 
            // lblVlrDespAduaneiras
            // 
            this.lblVlrDespAduaneiras.AutoSize = true;
            this.lblVlrDespAduaneiras.Location = new System.Drawing.Point(134, 136);
            this.lblVlrDespAduaneiras.Name = "lblVlrDespAduaneiras";
            this.lblVlrDespAduaneiras.Size = new System.Drawing.Size(96, 13);
            this.lblVlrDespAduaneiras.TabIndex = 26;
            this.lblVlrDespAduaneiras.Text = "Desp. aduaneiras";
            // 
            // txtVlrDespAduaneiras
            // 
            this.txtVlrDespAduaneiras.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrDespAduaneiras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrDespAduaneiras.Location = new System.Drawing.Point(134, 151);
            this.txtVlrDespAduaneiras.Name = "txtVlrDespAduaneiras";
            this.txtVlrDespAduaneiras.Size = new System.Drawing.Size(120, 20);
            this.txtVlrDespAduaneiras.TabIndex = 27;
            // 
            // lblVlrImpOPFinanceiras
            // 
            this.lblVlrImpOPFinanceiras.AutoSize = true;
            this.lblVlrImpOPFinanceiras.Location = new System.Drawing.Point(260, 136);
            this.lblVlrImpOPFinanceiras.Name = "lblVlrImpOPFinanceiras";
            this.lblVlrImpOPFinanceiras.Size = new System.Drawing.Size(20, 13);
            this.lblVlrImpOPFinanceiras.TabIndex = 28;
            this.lblVlrImpOPFinanceiras.Text = "IOF";
            // 
            // txtVlrImpOPFinanceiras
            // 
            this.txtVlrImpOPFinanceiras.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrImpOPFinanceiras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrImpOPFinanceiras.Location = new System.Drawing.Point(260, 151);
            this.txtVlrImpOPFinanceiras.Name = "txtVlrImpOPFinanceiras";
            this.txtVlrImpOPFinanceiras.Size = new System.Drawing.Size(120, 20);
            this.txtVlrImpOPFinanceiras.TabIndex = 29;
            // 
            // lblVlrImpostoImp
            // 
            this.lblVlrImpostoImp.AutoSize = true;
            this.lblVlrImpostoImp.Location = new System.Drawing.Point(386, 136);
            this.lblVlrImpostoImp.Name = "lblVlrImpostoImp";
            this.lblVlrImpostoImp.Size = new System.Drawing.Size(126, 13);
            this.lblVlrImpostoImp.TabIndex = 30;
            this.lblVlrImpostoImp.Text = "Imposto de importação";
            // 
            // txtVlrImpostoImp
            // 
            this.txtVlrImpostoImp.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrImpostoImp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrImpostoImp.Location = new System.Drawing.Point(386, 151);
            this.txtVlrImpostoImp.Name = "txtVlrImpostoImp";
            this.txtVlrImpostoImp.Size = new System.Drawing.Size(120, 20);
            this.txtVlrImpostoImp.TabIndex = 31;
            // 
            // gpAdicoes
            // 
            this.gpAdicoes.Controls.Add(this.lstAdicoes);
            this.gpAdicoes.Controls.Add(this.btnRemAdicao);
            this.gpAdicoes.Controls.Add(this.btnAddAdicao);
            this.gpAdicoes.Controls.Add(this.txtVlrDescAdicao);
            this.gpAdicoes.Controls.Add(this.lblVlrDescAdicao);
            this.gpAdicoes.Controls.Add(this.txtCodFabricante);
            this.gpAdicoes.Controls.Add(this.lblCodFabricante);
            this.gpAdicoes.Controls.Add(this.txtNumSeqAdicao);
            this.gpAdicoes.Controls.Add(this.lblNumSeqAdicao);
            this.gpAdicoes.Controls.Add(this.txtNumAdicao);
            this.gpAdicoes.Controls.Add(this.lblNumAdicao);
            this.gpAdicoes.Location = new System.Drawing.Point(8, 192);
            this.gpAdicoes.Name = "gpAdicoes";
            this.gpAdicoes.Size = new System.Drawing.Size(726, 180);
            this.gpAdicoes.TabIndex = 1;
            this.gpAdicoes.TabStop = false;
            this.gpAdicoes.Text = "Adições";
            // 
            // lblNumAdicao
            // 
            this.lblNumAdicao.AutoSize = true;
            this.lblNumAdicao.Location = new System.Drawing.Point(8, 16);
            this.lblNumAdicao.Name = "lblNumAdicao";
            this.lblNumAdicao.Size = new System.Drawing.Size(54, 13);
            this.lblNumAdicao.TabIndex = 0;
            this.lblNumAdicao.Text = "Nº adição";
            // 
            // txtNumAdicao
            // 
            this.txtNumAdicao.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Int;
            this.txtNumAdicao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumAdicao.Location = new System.Drawing.Point(8, 31);
            this.txtNumAdicao.Name = "txtNumAdicao";
            this.txtNumAdicao.Size = new System.Drawing.Size(70, 20);
            this.txtNumAdicao.TabIndex = 1;
            // 
            // lblNumSeqAdicao
            // 
            this.lblNumSeqAdicao.AutoSize = true;
            this.lblNumSeqAdicao.Location = new System.Drawing.Point(84, 16);
            this.lblNumSeqAdicao.Name = "lblNumSeqAdicao";
            this.lblNumSeqAdicao.Size = new System.Drawing.Size(54, 13);
            this.lblNumSeqAdicao.TabIndex = 2;
            this.lblNumSeqAdicao.Text = "Sequência";
            // 
            // txtNumSeqAdicao
            // 
            this.txtNumSeqAdicao.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Int;
            this.txtNumSeqAdicao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumSeqAdicao.Location = new System.Drawing.Point(84, 31);
            this.txtNumSeqAdicao.Name = "txtNumSeqAdicao";
            this.txtNumSeqAdicao.Size = new System.Drawing.Size(70, 20);
            this.txtNumSeqAdicao.TabIndex = 3;
            // 
            // lblCodFabricante
            // 
            this.lblCodFabricante.AutoSize = true;
            this.lblCodFabricante.Location = new System.Drawing.Point(160, 16);
            this.lblCodFabricante.Name = "lblCodFabricante";
            this.lblCodFabricante.Size = new System.Drawing.Size(162, 13);
            this.lblCodFabricante.TabIndex = 4;
            this.lblCodFabricante.Text = "Cód. fabricante estrangeiro";
            // 
            // txtCodFabricante
            // 
            this.txtCodFabricante.Location = new System.Drawing.Point(160, 31);
            this.txtCodFabricante.MaxLength = 60;
            this.txtCodFabricante.Name = "txtCodFabricante";
            this.txtCodFabricante.Size = new System.Drawing.Size(220, 20);
            this.txtCodFabricante.TabIndex = 5;
            // 
            // lblVlrDescAdicao
            // 
            this.lblVlrDescAdicao.AutoSize = true;
            this.lblVlrDescAdicao.Location = new System.Drawing.Point(386, 16);
            this.lblVlrDescAdicao.Name = "lblVlrDescAdicao";
            this.lblVlrDescAdicao.Size = new System.Drawing.Size(48, 13);
            this.lblVlrDescAdicao.TabIndex = 6;
            this.lblVlrDescAdicao.Text = "Desconto";
            // 
            // txtVlrDescAdicao
            // 
            this.txtVlrDescAdicao.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrDescAdicao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrDescAdicao.Location = new System.Drawing.Point(386, 31);
            this.txtVlrDescAdicao.Name = "txtVlrDescAdicao";
            this.txtVlrDescAdicao.Size = new System.Drawing.Size(100, 20);
            this.txtVlrDescAdicao.TabIndex = 7;
            // 
            // btnAddAdicao
            // 
            this.btnAddAdicao.Location = new System.Drawing.Point(492, 29);
            this.btnAddAdicao.Name = "btnAddAdicao";
            this.btnAddAdicao.Size = new System.Drawing.Size(80, 23);
            this.btnAddAdicao.TabIndex = 8;
            this.btnAddAdicao.Text = "Adicionar";
            this.btnAddAdicao.UseVisualStyleBackColor = true;
            this.btnAddAdicao.Click += new System.EventHandler(this.btnAddAdicao_Click);
            // 
            // btnRemAdicao
            // 
            this.btnRemAdicao.Location = new System.Drawing.Point(578, 29);
            this.btnRemAdicao.Name = "btnRemAdicao";
            this.btnRemAdicao.Size = new System.Drawing.Size(80, 23);
            this.btnRemAdicao.TabIndex = 9;
            this.btnRemAdicao.Text = "Remover";
            this.btnRemAdicao.UseVisualStyleBackColor = true;
            this.btnRemAdicao.Click += new System.EventHandler(this.btnRemAdicao_Click);
            // 
            // lstAdicoes
            // 
            this.lstAdicoes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colNumAdicao,
            this.colNumSeqAdicao,
            this.colCodFabricante,
            this.colVlrDescAdicao});
            this.lstAdicoes.FullRowSelect = true;
            this.lstAdicoes.HideSelection = false;
            this.lstAdicoes.Location = new System.Drawing.Point(8, 58);
            this.lstAdicoes.MultiSelect = false;
            this.lstAdicoes.Name = "lstAdicoes";
            this.lstAdicoes.Size = new System.Drawing.Size(710, 114);
            this.lstAdicoes.TabIndex = 10;
            this.lstAdicoes.UseCompatibleStateImageBehavior = false;
            this.lstAdicoes.View = System.Windows.Forms.View.Details;
            // 
            // colNumAdicao
            // 
            this.colNumAdicao.Text = "Nº adição";
            this.colNumAdicao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNumAdicao.Width = 90;
            // 
            // colNumSeqAdicao
            // 
            this.colNumSeqAdicao.Text = "Sequência";
            this.colNumSeqAdicao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNumSeqAdicao.Width = 90;
            // 
            // colCodFabricante
            // 
            this.colCodFabricante.Text = "Cód. fabricante estrangeiro";
            this.colCodFabricante.Width = 360;
            // 
            // colVlrDescAdicao
            // 
            this.colVlrDescAdicao.Text = "Desconto";
            this.colVlrDescAdicao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colVlrDescAdicao.Width = 140;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(576, 438);
            this.btnConfirmar.Size = new System.Drawing.Size(88, 23);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(670, 438);
            this.btnCancelar.Size = new System.Drawing.Size(88, 23);
            // 
            // frmItemNF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 469);
            this.Name = "frmItemNF";
            this.Text = "Item da Nota Fiscal";
            this.Load += new System.EventHandler(this.frmItemNF_Load);
            this.gpAdicoes.ResumeLayout(false);
            this.gpAdicoes.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxPISCOFINS.ResumeLayout(false);
            this.groupBoxPISCOFINS.PerformLayout();
            this.grpIpiDevolucao.ResumeLayout(false);
            this.grpIpiDevolucao.PerformLayout();
            this.grpIPI.ResumeLayout(false);
            this.grpIPI.PerformLayout();
            this.grbDesonICMS.ResumeLayout(false);
            this.grbDesonICMS.PerformLayout();
            this.grbRepICMSST.ResumeLayout(false);
            this.grbRepICMSST.PerformLayout();
            this.grpPartilha.ResumeLayout(false);
            this.grpPartilha.PerformLayout();
            this.grpICMSRet.ResumeLayout(false);
            this.grpICMSRet.PerformLayout();
            this.grpDiferimentoICMS.ResumeLayout(false);
            this.grpDiferimentoICMS.PerformLayout();
            this.grpCreditoICMS.ResumeLayout(false);
            this.grpCreditoICMS.PerformLayout();
            this.grpICMSST.ResumeLayout(false);
            this.grpICMSST.PerformLayout();
            this.grpValores.ResumeLayout(false);
            this.grpValores.PerformLayout();
            this.grpPedCompra.ResumeLayout(false);
            this.grpPedCompra.PerformLayout();
            this.grpOutrasDespAces.ResumeLayout(false);
            this.grpOutrasDespAces.PerformLayout();
            this.grpDesconto.ResumeLayout(false);
            this.grpDesconto.PerformLayout();
            this.grpInfoValores.ResumeLayout(false);
            this.grpInfoValores.PerformLayout();
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tbICMS.ResumeLayout(false);
            this.tbICMS.PerformLayout();
            this.tbOutrosTributos.ResumeLayout(false);
            this.tbOutrosTributos.PerformLayout();
            this.tbImportacao.ResumeLayout(false);
            this.tbImportacao.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tbICMS;
        private System.Windows.Forms.TabPage tbOutrosTributos;
        private System.Windows.Forms.TabPage tbImportacao;
        private System.Windows.Forms.TabPage tbExportacao;
        private System.Windows.Forms.Label lblCodBarra;
        private Draberix.Controls.kcmTextBox txtCodBarra;
        private System.Windows.Forms.Label lblDescricao;
        private Draberix.Controls.kcmTextBox txtDescricao;
        private System.Windows.Forms.Label lblUnidade;
        private Draberix.Controls.kcmTextBox txtUnidade;
        private System.Windows.Forms.Label lblPesoBrutoUnit;
        private Draberix.Controls.kcmTextBox txtPesoBruto;
        private System.Windows.Forms.Label lblPesoLiqUnit;
        private Draberix.Controls.kcmTextBox txtPesoLiq;
        private System.Windows.Forms.Label lblNrSerie;
        private Draberix.Controls.kcmTextBox txtNrSerie;
        private System.Windows.Forms.Label lblReceita;
        private Draberix.Controls.kcmTextBox txtReceita;
        private System.Windows.Forms.Label lblCfop;
        private Draberix.Controls.kcmTextBox txtCodCFOP;
        private System.Windows.Forms.Button btnCFOP;
        private System.Windows.Forms.Button btnCadCFOP;
        private Draberix.Controls.kcmTextBox txtCFOP;
        private System.Windows.Forms.Label lblIndMov;
        private Draberix.Controls.kcmCombobox cmbIndMov;
        private System.Windows.Forms.Label lblCodBeneficioFiscal;
        private Draberix.Controls.kcmTextBox txtCodBeneficioFiscal;
        private System.Windows.Forms.Label lblVendedor;
        private Draberix.Controls.kcmTextBox txtCodVend;
        private System.Windows.Forms.Button btnVend;
        private Draberix.Controls.kcmTextBox txtVendedor;
        private System.Windows.Forms.GroupBox grpInfoValores;
        private System.Windows.Forms.Label lblQtde;
        private Draberix.Controls.kcmTextBox txtQtde;
        private System.Windows.Forms.Label lblPrecoVenda;
        private Draberix.Controls.kcmTextBox txtPrecoVenda;
        private System.Windows.Forms.Label lblValorCusto;
        private Draberix.Controls.kcmTextBox txtVlrCusto;
        private System.Windows.Forms.Label lblTotBruto;
        private Draberix.Controls.kcmTextBox txtTotalBruto;
        private System.Windows.Forms.Label lblValoresTotLiq;
        private Draberix.Controls.kcmTextBox txtTotalLiq;
        private System.Windows.Forms.GroupBox grpDesconto;
        private System.Windows.Forms.Label lblDescontoPerc;
        private Draberix.Controls.kcmTextBox txtPerDesc;
        private System.Windows.Forms.Label lblDescontoValor;
        private Draberix.Controls.kcmTextBox txtVlrDesc;
        private System.Windows.Forms.GroupBox grpOutrasDespAces;
        private System.Windows.Forms.Label lblDespAcessPerc;
        private Draberix.Controls.kcmTextBox txtPerOutras;
        private System.Windows.Forms.Label lblDespAcessValor;
        private Draberix.Controls.kcmTextBox txtVlrOutras;
        private System.Windows.Forms.GroupBox grpPedCompra;
        private System.Windows.Forms.Label lblPedCompraNumero;
        private Draberix.Controls.kcmTextBox txtNrPedCompra;
        private System.Windows.Forms.Label lblPedCompraNrItem;
        private Draberix.Controls.kcmTextBox txtNrItemPed;
        private System.Windows.Forms.Label lblObservacaoItem;
        private Draberix.Controls.kcmTextBox txtObservacaoItem;
        private System.Windows.Forms.Button btnRecuperarPadrao;
        private System.Windows.Forms.Label lblAviso;
        private System.Windows.Forms.Label lblOrigem;
        private Draberix.Controls.kcmCombobox cmbOrigem;
        private System.Windows.Forms.Label lblTributacao;
        private Draberix.Controls.kcmCombobox cmbTributacao;
        private System.Windows.Forms.GroupBox grpValores;
        private System.Windows.Forms.Label lblModalidadeBC;
        private Draberix.Controls.kcmCombobox cmbModalidadeBC;
        private System.Windows.Forms.Label lblVlrBCICMS;
        private Draberix.Controls.kcmTextBox txtVlrBCICMS;
        private System.Windows.Forms.Label lblReducaoBC;
        private Draberix.Controls.kcmTextBox txtReducaoBC;
        private System.Windows.Forms.Label lblAliquotaICMS;
        private Draberix.Controls.kcmTextBox txtAliquotaICMS;
        private System.Windows.Forms.Label lblVlrICMS;
        private Draberix.Controls.kcmTextBox txtVlrICMS;
        private System.Windows.Forms.Label lblAliqFCP;
        private Draberix.Controls.kcmTextBox txtAliqFCP;
        private System.Windows.Forms.GroupBox grpICMSST;
        private System.Windows.Forms.Label lblModalidadeBCST;
        private Draberix.Controls.kcmCombobox cmbModalidadeBCST;
        private System.Windows.Forms.Label lblMargemVlrAdicST;
        private Draberix.Controls.kcmTextBox txtMargemVlrAdicST;
        private System.Windows.Forms.Label lblReducaoBCST;
        private Draberix.Controls.kcmTextBox txtReducaoBCST;
        private System.Windows.Forms.Label lblVlrBCICMSST;
        private Draberix.Controls.kcmTextBox txtVlrBCICMSST;
        private System.Windows.Forms.Label lblAliquotaICMSST;
        private Draberix.Controls.kcmTextBox txtAliquotaICMSST;
        private System.Windows.Forms.Label lblVlrICMSST;
        private Draberix.Controls.kcmTextBox txtVlrICMSST;
        private System.Windows.Forms.Label lblAliqFcpSt;
        private Draberix.Controls.kcmTextBox txtAliqFCPST;
        private System.Windows.Forms.Label lblVlrFcpSt;
        private Draberix.Controls.kcmTextBox txtVlrFCPST;
        private System.Windows.Forms.GroupBox grpCreditoICMS;
        private System.Windows.Forms.Label lblAliqCreditoICMS;
        private Draberix.Controls.kcmTextBox txtAliqCreditoICMS;
        private System.Windows.Forms.Label lblVlrCreditoICMS;
        private Draberix.Controls.kcmTextBox txtVlrCreditoICMS;
        private System.Windows.Forms.GroupBox grpDiferimentoICMS;
        private System.Windows.Forms.Label lblVlrOperacaoDifIcms;
        private Draberix.Controls.kcmTextBox txtVlrOperacaoDifIcms;
        private System.Windows.Forms.Label lblAliqDifIcms;
        private Draberix.Controls.kcmTextBox txtAliqDifIcms;
        private System.Windows.Forms.Label lblVlrDifIcms;
        private Draberix.Controls.kcmTextBox txtVlrDifIcms;
        private System.Windows.Forms.GroupBox grpICMSRet;
        private System.Windows.Forms.Label lblVlrBCICMSRetAnt;
        private Draberix.Controls.kcmTextBox txtVlrBCICMSRetAnt;
        private System.Windows.Forms.Label lblVlrICMSRetAnt;
        private Draberix.Controls.kcmTextBox txtVlrICMSRetAnt;
        private System.Windows.Forms.GroupBox grpPartilha;
        private System.Windows.Forms.Label lblSitTribPartilha;
        private Draberix.Controls.kcmCombobox cmbSitTribPartilhaICMS;
        private System.Windows.Forms.Label lblPercBCOperPropria;
        private Draberix.Controls.kcmTextBox txtPercBCOperPropria;
        private System.Windows.Forms.Label lblUFDevidoICMS;
        private Draberix.Controls.kcmCombobox cmbUFDevidoICMS;
        private System.Windows.Forms.GroupBox grbRepICMSST;
        private System.Windows.Forms.Label lblSitRep;
        private Draberix.Controls.kcmCombobox cmbSitTribRepasseICMS;
        private System.Windows.Forms.Label lblVlrBCICMSUFDestino;
        private Draberix.Controls.kcmTextBox txtVlrBCICMSUFDestino;
        private System.Windows.Forms.Label lblVlrICMSUFDestino;
        private Draberix.Controls.kcmTextBox txtVlrICMSUFDestino;
        private System.Windows.Forms.GroupBox grbDesonICMS;
        private System.Windows.Forms.Label lblDesoneracao;
        private Draberix.Controls.kcmCombobox cmbDesoneracao;
        private System.Windows.Forms.Label lblVlrDesoneracao;
        private Draberix.Controls.kcmTextBox txtVlrDesoneracao;
        private System.Windows.Forms.GroupBox grpIPI;
        private System.Windows.Forms.Label lblAliqIpi;
        private Draberix.Controls.kcmTextBox txtAliqIpi;
        private System.Windows.Forms.Label lblVlrIpi;
        private Draberix.Controls.kcmTextBox txtVlrIpi;
        private System.Windows.Forms.GroupBox grpIpiDevolucao;
        private System.Windows.Forms.Label lblPerIpiDevolucao;
        private Draberix.Controls.kcmTextBox txtPerIpiDevolucao;
        private System.Windows.Forms.Label lblVlrIpiDevolucao;
        private Draberix.Controls.kcmTextBox txtVlrIpiDevolucao;
        private System.Windows.Forms.GroupBox groupBoxPISCOFINS;
        private System.Windows.Forms.Button btnInfoPIS;
        private System.Windows.Forms.Label lblPIS;
        private System.Windows.Forms.Button btnInfoCOFINS;
        private System.Windows.Forms.Label lblCOFINS;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblNumDI;
        private Draberix.Controls.kcmTextBox txtNumDI;
        private System.Windows.Forms.Label lblDataDI;
        private Draberix.Controls.kcmTextBox txtDataDI;
        private System.Windows.Forms.Label lblLocalDesemb;
        private Draberix.Controls.kcmTextBox txtLocalDesemb;
        private System.Windows.Forms.Label lblUFDesemb;
        private Draberix.Controls.kcmCombobox cmbUFDesemb;
        private System.Windows.Forms.Label lblDataDesemb;
        private Draberix.Controls.kcmTextBox txtDataDesemb;
        private System.Windows.Forms.Label lblCodExportador;
        private Draberix.Controls.kcmTextBox txtCodExportador;
        private System.Windows.Forms.Label lblTpViaTransp;
        private Draberix.Controls.kcmCombobox cbxTpViaTransp;
        private System.Windows.Forms.Label lblVlrAFRMM;
        private Draberix.Controls.kcmTextBox txtVlrAFRMM;
        private System.Windows.Forms.Label lblTpIntermediacao;
        private Draberix.Controls.kcmCombobox cbxTpIntermediacao;
        private System.Windows.Forms.Label lblCNPJ;
        private Draberix.Controls.kcmTextBox txtCNPJ;
        private System.Windows.Forms.Label lblUFTerc;
        private Draberix.Controls.kcmCombobox cbxUFTerc;
        private System.Windows.Forms.Label lblNrFCI;
        private Draberix.Controls.kcmTextBox txtNrFCI;
        private System.Windows.Forms.Label lblVlrBCII;
        private Draberix.Controls.kcmTextBox txtVlrBCII;
        private System.Windows.Forms.Label lblVlrDespAduaneiras;
        private Draberix.Controls.kcmTextBox txtVlrDespAduaneiras;
        private System.Windows.Forms.Label lblVlrImpOPFinanceiras;
        private Draberix.Controls.kcmTextBox txtVlrImpOPFinanceiras;
        private System.Windows.Forms.Label lblVlrImpostoImp;
        private Draberix.Controls.kcmTextBox txtVlrImpostoImp;
        private System.Windows.Forms.GroupBox gpAdicoes;
        private System.Windows.Forms.Label lblNumAdicao;
        private Draberix.Controls.kcmTextBox txtNumAdicao;
        private System.Windows.Forms.Label lblNumSeqAdicao;
        private Draberix.Controls.kcmTextBox txtNumSeqAdicao;
        private System.Windows.Forms.Label lblCodFabricante;
        private Draberix.Controls.kcmTextBox txtCodFabricante;
        private System.Windows.Forms.Label lblVlrDescAdicao;
        private Draberix.Controls.kcmTextBox txtVlrDescAdicao;
        private System.Windows.Forms.Button btnAddAdicao;
        private System.Windows.Forms.Button btnRemAdicao;
        private System.Windows.Forms.ListView lstAdicoes;
        private System.Windows.Forms.ColumnHeader colNumAdicao;
        private System.Windows.Forms.ColumnHeader colNumSeqAdicao;
        private System.Windows.Forms.ColumnHeader colCodFabricante;
        private System.Windows.Forms.ColumnHeader colVlrDescAdicao;
        private System.Windows.Forms.ToolTip toolTipCmbTributacao;
        private System.Windows.Forms.ToolTip toolTipcmbIndMov;
    }
}
