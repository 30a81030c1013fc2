/*
 * Creates the form's controls, lays out the delivery and carrier fields, then runs three more
 * setup steps.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Models;

namespace DALBEREN.Nota
{
    public partial class frmEmissao : mdlBaseEdit
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmissao));
            this.tbEntrega = new System.Windows.Forms.TabPage();
            this.txtCpfEntrega = new System.Windows.Forms.MaskedTextBox();
            this.txtCNPJEntrega = new System.Windows.Forms.MaskedTextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.cmbTipoTransporte = new System.Windows.Forms.ComboBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.txtIEEntrega = new kcmTextBox(this.components);
            this.cmbMunicipioEntrg = new kcmCombobox(this.components);
            this.lblNrEntrega = new System.Windows.Forms.Label();
            this.txtNrEntrega = new kcmTextBox(this.components);
            this.txtCEP = new Draberix.Controls.kcmMaskedTextBox(this.components);
            this.txtTelefone = new Draberix.Controls.kcmMaskedTextBox(this.components);
            this.cmbUFEntrg = new kcmCombobox(this.components);
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtComplemento = new kcmTextBox(this.components);
            this.txtBairro = new kcmTextBox(this.components);
            this.txtEnderecoEntrega = new kcmTextBox(this.components);
            this.tbTransportadora = new System.Windows.Forms.TabPage();
            this.grpDadosTrans = new System.Windows.Forms.GroupBox();
            this.lblNrTransp = new System.Windows.Forms.Label();
            this.txtNrTransp = new kcmTextBox(this.components);
            this.txtCPFTransp = new kcmTextBox(this.components);
            this.label36 = new System.Windows.Forms.Label();
            this.txtRGTransp = new kcmTextBox(this.components);
            this.label35 = new System.Windows.Forms.Label();
            this.txtIETransp = new kcmTextBox(this.components);
            this.label34 = new System.Windows.Forms.Label();
            this.txtCNPJTransp = new kcmTextBox(this.components);
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtFoneTransp = new kcmTextBox(this.components);
            this.txtCEPTransp = new kcmTextBox(this.components);
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtUFTransp = new kcmTextBox(this.components);
            this.txtCidadeTransp = new kcmTextBox(this.components);
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.txtBairroTransp = new kcmTextBox(this.components);
            this.txtEndTransp = new kcmTextBox(this.components);
            this.txtFantasiaTransp = new kcmTextBox(this.components);
            this.label26 = new System.Windows.Forms.Label();
            this.txtRazaoTransp = new kcmTextBox(this.components);
            this.label24 = new System.Windows.Forms.Label();
            this.btnCadTransp = new System.Windows.Forms.Button();
            this.btnTransp = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.txtCodTransp = new kcmTextBox(this.components);
            this.grpLocalSaidaMercadoria = new System.Windows.Forms.GroupBox();
            this.cmbUFSaidaMerc = new Draberix.Controls.kcmCombobox(this.components);
            this.cmbMunicipioSaidaMerc = new Draberix.Controls.kcmCombobox(this.components);
            this.lblNrSaida = new System.Windows.Forms.Label();
            this.txtNrSaida = new Draberix.Controls.kcmTextBox(this.components);
            this.txtCNPJLocal = new Draberix.Controls.kcmMaskedTextBox(this.components);
            this.txtFoneLocal = new Draberix.Controls.kcmMaskedTextBox(this.components);
            this.txtCEPLocal = new Draberix.Controls.kcmMaskedTextBox(this.components);
            this.txtIELocal = new kcmTextBox(this.components);
            this.txtBairroLocal = new kcmTextBox(this.components);
            this.txtEndLocal = new kcmTextBox(this.components);
            this.btnLocal = new System.Windows.Forms.Button();
            this.label54 = new System.Windows.Forms.Label();
            this.txtCodLocal = new kcmTextBox(this.components);
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.grpEntregaTrans = new System.Windows.Forms.GroupBox();
            this.grpAutoSoma = new System.Windows.Forms.GroupBox();
            this.chkQuantidade = new System.Windows.Forms.CheckBox();
            this.chkPesoLiquido = new System.Windows.Forms.CheckBox();
            this.chkPesoBruto = new System.Windows.Forms.CheckBox();
            this.txtNumero = new kcmTextBox(this.components);
            this.txtMarca = new kcmTextBox(this.components);
            this.txtEspecie = new kcmTextBox(this.components);
            this.txtQtdeCarga = new kcmTextBox(this.components);
            this.txtPesoLiq = new kcmTextBox(this.components);
            this.txtPesoBruto = new kcmTextBox(this.components);
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.grpSeparador2 = new System.Windows.Forms.GroupBox();
            this.grpSeparador1 = new System.Windows.Forms.GroupBox();
            this.cmbContaFrete = new System.Windows.Forms.ComboBox();
            this.txtVlrSegur = new kcmTextBox(this.components);
            this.txtVlrFrete = new kcmTextBox(this.components);
            this.label39 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.tbItens = new System.Windows.Forms.TabPage();
            this.grpIcmsDeson = new System.Windows.Forms.GroupBox();
            this.label79 = new System.Windows.Forms.Label();
            this.txtTotIcmsDeson = new kcmTextBox(this.components);
            this.btnAddProd = new System.Windows.Forms.Button();
            this.grpImportação = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtImpImportacao = new kcmTextBox(this.components);
            this.btnRemoverItem = new System.Windows.Forms.Button();
            this.btnDetalhes = new System.Windows.Forms.Button();
            this.lblQtdeItens = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lstItens = new Draberix.Controls.kcmListview();
            this.popFatItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuAddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuRemoverItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grpTotais = new System.Windows.Forms.GroupBox();
            this.txtTotNota = new kcmTextBox(this.components);
            this.txtTotMerc = new kcmTextBox(this.components);
            this.txtTotISS = new kcmTextBox(this.components);
            this.label61 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.grpAcrescGeral = new System.Windows.Forms.GroupBox();
            this.txtPercAcres = new kcmTextBox(this.components);
            this.txtVlrAcres = new kcmTextBox(this.components);
            this.label75 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.grpDescGeral = new System.Windows.Forms.GroupBox();
            this.txtPercDesc = new kcmTextBox(this.components);
            this.txtVlrDesc = new kcmTextBox(this.components);
            this.label57 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.grpIpiDevolucao = new System.Windows.Forms.GroupBox();
            this.txtVlrIpiDevolucao = new kcmTextBox(this.components);
            this.txtAliqIpiDevolucao = new kcmTextBox(this.components);
            this.label96 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.grpIPI = new System.Windows.Forms.GroupBox();
            this.txtVlrIPI = new kcmTextBox(this.components);
            this.txtBaseIPI = new kcmTextBox(this.components);
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.grpISS = new System.Windows.Forms.GroupBox();
            this.txtVlrISS = new kcmTextBox(this.components);
            this.txtBaseISS = new kcmTextBox(this.components);
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.grpICMS = new System.Windows.Forms.GroupBox();
            this.txtVlrSub = new kcmTextBox(this.components);
            this.txtSubsTrib = new kcmTextBox(this.components);
            this.txtVlrICMS = new kcmTextBox(this.components);
            this.txtBaseICMS = new kcmTextBox(this.components);
            this.grpSeparador3 = new System.Windows.Forms.GroupBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.grpCliente = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtEnderecoCliente = new kcmTextBox(this.components);
            this.lblRazaoSocial = new System.Windows.Forms.Label();
            this.txtCli = new kcmTextBox(this.components);
            this.btnCodCli = new System.Windows.Forms.Button();
            this.btnCli = new System.Windows.Forms.Button();
            this.txtCodCli = new kcmTextBox(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.lblIdDest = new System.Windows.Forms.Label();
            this.chkIdDest = new System.Windows.Forms.ComboBox();
            this.ckConsFinal = new System.Windows.Forms.CheckBox();
            this.cbxIndPres = new kcmCombobox(this.components);
            this.lblIndPres = new System.Windows.Forms.Label();
            this.grpObs = new System.Windows.Forms.GroupBox();
            this.btnAttObs = new System.Windows.Forms.Button();
            this.txtObs = new kcmTextBox(this.components);
            this.btnObs = new System.Windows.Forms.Button();
            this.txtCodObs = new kcmTextBox(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.grpCFOP = new System.Windows.Forms.GroupBox();
            this.lblCfop = new System.Windows.Forms.Label();
            this.btnAddCFOPVinc = new System.Windows.Forms.Button();
            this.txtInsCFOP = new kcmTextBox(this.components);
            this.label14 = new System.Windows.Forms.Label();
            this.InfCFOP = new System.Windows.Forms.Label();
            this.lstCFOP = new System.Windows.Forms.ListBox();
            this.popFatCFOP = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuAddCFOP = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuLimpaCFOP = new System.Windows.Forms.ToolStripMenuItem();
            this.popFatVend = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuAddVendedor = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuLimpaClientes = new System.Windows.Forms.ToolStripMenuItem();
            this.grpVendedores = new System.Windows.Forms.GroupBox();
            this.lblVendedor = new System.Windows.Forms.Label();
            this.btnAddVendVinc = new System.Windows.Forms.Button();
            this.txtInsVend = new kcmTextBox(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.InfVendedores = new System.Windows.Forms.Label();
            this.lstVendedores = new System.Windows.Forms.ListBox();
            this.label76 = new System.Windows.Forms.Label();
            this.pbProgresso = new System.Windows.Forms.ProgressBar();
            this.label71 = new System.Windows.Forms.Label();
            this.kcmAccess_Server1 = new Draberix.Controls.AccessControl.kcmAccess_Server(this.components);
            this.lblAvisoDescAcres = new System.Windows.Forms.Label();
            this.tbVeiculos = new System.Windows.Forms.TabPage();
            this.chkVeiculo_Reboque = new System.Windows.Forms.CheckBox();
            this.chkBalsa = new System.Windows.Forms.CheckBox();
            this.chkVagao = new System.Windows.Forms.CheckBox();
            this.grpBalsa = new System.Windows.Forms.GroupBox();
            this.txtBalsa = new kcmTextBox(this.components);
            this.grpVagao = new System.Windows.Forms.GroupBox();
            this.txtVagao = new kcmTextBox(this.components);
            this.grpVeiculo_Reboque = new System.Windows.Forms.GroupBox();
            this.chkVeiculo = new System.Windows.Forms.CheckBox();
            this.chkReboque1 = new System.Windows.Forms.CheckBox();
            this.grpVeiculo = new System.Windows.Forms.GroupBox();
            this.txtRNTCVeiculo = new kcmTextBox(this.components);
            this.cmbUFPlacaVeiculo = new Draberix.Controls.kcmCombobox(this.components);
            this.label25 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.txtPlacaVeiculo = new kcmTextBox(this.components);
            this.label78 = new System.Windows.Forms.Label();
            this.chkReboque2 = new System.Windows.Forms.CheckBox();
            this.chkReboque3 = new System.Windows.Forms.CheckBox();
            this.grpReboque1 = new System.Windows.Forms.GroupBox();
            this.cmbUFReboque1 = new Draberix.Controls.kcmCombobox(this.components);
            this.label40 = new System.Windows.Forms.Label();
            this.txtRNTCReboque1 = new kcmTextBox(this.components);
            this.label41 = new System.Windows.Forms.Label();
            this.txtPlacaReboque1 = new kcmTextBox(this.components);
            this.label42 = new System.Windows.Forms.Label();
            this.chkReboque4 = new System.Windows.Forms.CheckBox();
            this.grpReboque2 = new System.Windows.Forms.GroupBox();
            this.cmbUFReboque2 = new Draberix.Controls.kcmCombobox(this.components);
            this.label45 = new System.Windows.Forms.Label();
            this.txtRNTCReboque2 = new kcmTextBox(this.components);
            this.label89 = new System.Windows.Forms.Label();
            this.txtPlacaReboque2 = new kcmTextBox(this.components);
            this.label90 = new System.Windows.Forms.Label();
            this.chkReboque5 = new System.Windows.Forms.CheckBox();
            this.grpReboque3 = new System.Windows.Forms.GroupBox();
            this.cmbUFReboque3 = new Draberix.Controls.kcmCombobox(this.components);
            this.label93 = new System.Windows.Forms.Label();
            this.txtRNTCReboque3 = new kcmTextBox(this.components);
            this.label94 = new System.Windows.Forms.Label();
            this.txtPlacaReboque3 = new kcmTextBox(this.components);
            this.label95 = new System.Windows.Forms.Label();
            this.grpReboque5 = new System.Windows.Forms.GroupBox();
            this.cmbUFReboque5 = new Draberix.Controls.kcmCombobox(this.components);
            this.label103 = new System.Windows.Forms.Label();
            this.txtRNTCReboque5 = new kcmTextBox(this.components);
            this.label104 = new System.Windows.Forms.Label();
            this.txtPlacaReboque5 = new kcmTextBox(this.components);
            this.label105 = new System.Windows.Forms.Label();
            this.grpReboque4 = new System.Windows.Forms.GroupBox();
            this.cmbUFReboque4 = new Draberix.Controls.kcmCombobox(this.components);
            this.label98 = new System.Windows.Forms.Label();
            this.txtRNTCReboque4 = new kcmTextBox(this.components);
            this.label99 = new System.Windows.Forms.Label();
            this.txtPlacaReboque4 = new kcmTextBox(this.components);
            this.label100 = new System.Windows.Forms.Label();
            this.tbInfAdic = new System.Windows.Forms.TabPage();
            this.tbInfoAdicionais = new Draberix.Controls.kcmTabControl();
            this.tbInfo = new System.Windows.Forms.TabPage();
            this.grpInfAdicFisco = new System.Windows.Forms.GroupBox();
            this.txtInfAdicFisco = new System.Windows.Forms.TextBox();
            this.grpInfAdic = new System.Windows.Forms.GroupBox();
            this.txtInfAdic = new System.Windows.Forms.TextBox();
            this.tbDocReferenciado = new System.Windows.Forms.TabPage();
            this.tbCompra = new System.Windows.Forms.TabPage();
            this.txtContrato = new Draberix.Controls.kcmTextBox(this.components);
            this.lblContrato = new System.Windows.Forms.Label();
            this.txtPedido = new Draberix.Controls.kcmTextBox(this.components);
            this.lblPedido = new System.Windows.Forms.Label();
            this.txtNotaEmp = new Draberix.Controls.kcmTextBox(this.components);
            this.lblNotaEmp = new System.Windows.Forms.Label();
            this.tbExportacao = new System.Windows.Forms.TabPage();
            this.txtLocalDespacho = new Draberix.Controls.kcmTextBox(this.components);
            this.label92 = new System.Windows.Forms.Label();
            this.txtEmbarqueTransposicao = new Draberix.Controls.kcmTextBox(this.components);
            this.label91 = new System.Windows.Forms.Label();
            this.txtUfSaidaExportacao = new Draberix.Controls.kcmTextBox(this.components);
            this.label43 = new System.Windows.Forms.Label();
            this.btnHelpSped = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.tbDocFiscalTransporte = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNrMod = new kcmTextBox(this.components);
            this.btnNrMod = new System.Windows.Forms.Button();
            this.btnCadMod = new System.Windows.Forms.Button();
            this.txtSerie = new kcmTextBox(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txtSubSerie = new kcmTextBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txtNrNota = new kcmTextBox(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.txtCodTipoNota = new kcmTextBox(this.components);
            this.btnTipoNota = new System.Windows.Forms.Button();
            this.btnCadTipoNota = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtEmissao = new kcmTextBox(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.txtDtSaida = new kcmTextBox(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.cmbTipoES = new kcmCombobox(this.components);
            this.txtHrSaida = new kcmMaskedTextBox(this.components);
            this.grpIdentNota = new System.Windows.Forms.GroupBox();
            this.txtTipoNota = new kcmTextBox(this.components);
            this.txtModelo = new kcmTextBox(this.components);
            this.grpNFeComplementada = new System.Windows.Forms.GroupBox();
            this.lblEmissao = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.txtNrNotaComplementada = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.btnPesqNrNotaCompl = new System.Windows.Forms.Button();
            this.label81 = new System.Windows.Forms.Label();
            this.lblSerie = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.lblChaveAcesso = new System.Windows.Forms.Label();
            this.lblValor = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblNomeIntermed = new System.Windows.Forms.Label();
            this.lblIndIntermed = new System.Windows.Forms.Label();
            this.btnAddIntermed = new System.Windows.Forms.Button();
            this.txtCodIntermed = new kcmTextBox(this.components);
            this.lblCodIntermed = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.cmbIndIntermed = new kcmCombobox(this.components);
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.tbEntrega.SuspendLayout();
            this.tbTransportadora.SuspendLayout();
            this.grpDadosTrans.SuspendLayout();
            this.grpLocalSaidaMercadoria.SuspendLayout();
            this.grpEntregaTrans.SuspendLayout();
            this.grpAutoSoma.SuspendLayout();
            this.tbItens.SuspendLayout();
            this.grpIcmsDeson.SuspendLayout();
            this.grpImportação.SuspendLayout();
            this.popFatItem.SuspendLayout();
            this.grpTotais.SuspendLayout();
            this.grpAcrescGeral.SuspendLayout();
            this.grpDescGeral.SuspendLayout();
            this.grpIpiDevolucao.SuspendLayout();
            this.grpIPI.SuspendLayout();
            this.grpISS.SuspendLayout();
            this.grpICMS.SuspendLayout();
            this.grpCliente.SuspendLayout();
            this.grpObs.SuspendLayout();
            this.grpCFOP.SuspendLayout();
            this.popFatCFOP.SuspendLayout();
            this.popFatVend.SuspendLayout();
            this.grpVendedores.SuspendLayout();
            this.tbVeiculos.SuspendLayout();
            this.grpBalsa.SuspendLayout();
            this.grpVagao.SuspendLayout();
            this.grpVeiculo_Reboque.SuspendLayout();
            this.grpVeiculo.SuspendLayout();
            this.grpReboque1.SuspendLayout();
            this.grpReboque2.SuspendLayout();
            this.grpReboque3.SuspendLayout();
            this.grpReboque5.SuspendLayout();
            this.grpReboque4.SuspendLayout();
            this.tbInfAdic.SuspendLayout();
            this.tbInfoAdicionais.SuspendLayout();
            this.tbInfo.SuspendLayout();
            this.grpInfAdicFisco.SuspendLayout();
            this.grpInfAdic.SuspendLayout();
            this.tbCompra.SuspendLayout();
            this.tbExportacao.SuspendLayout();
            this.grpIdentNota.SuspendLayout();
            this.grpNFeComplementada.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.grpNFeComplementada);
            this.tbGeneral.Controls.Add(this.groupBox1);
            this.tbGeneral.Controls.Add(this.grpVendedores);
            this.tbGeneral.Controls.Add(this.grpCFOP);
            this.tbGeneral.Controls.Add(this.grpObs);
            this.tbGeneral.Controls.Add(this.grpCliente);
            this.tbGeneral.Controls.Add(this.grpIdentNota);
            this.tbGeneral.Size = new System.Drawing.Size(731, 490);
            this.tbGeneral.Text = "Capa";
            // 
            // tcEdit
            // 
            this.tcEdit.Controls.Add(this.tbEntrega);
            this.tcEdit.Controls.Add(this.tbTransportadora);
            this.tcEdit.Controls.Add(this.tbVeiculos);
            this.tcEdit.Controls.Add(this.tbInfAdic);
            this.tcEdit.Controls.Add(this.tbItens);
            this.tcEdit.Controls.Add(this.tbDocFiscalTransporte);
            this.tcEdit.Location = new System.Drawing.Point(8, 12);
            this.tcEdit.Size = new System.Drawing.Size(739, 516);
            this.tcEdit.TabIndex = 0;
            this.tcEdit.SelectedIndexChanged += new System.EventHandler(this.tcEdit_SelectedIndexChanged);
            this.tcEdit.Selected += new System.Windows.Forms.TabControlEventHandler(this.tcEdit_Selected);
            this.tcEdit.Controls.SetChildIndex(this.tbDocFiscalTransporte, 0);
            this.tcEdit.Controls.SetChildIndex(this.tbItens, 0);
            this.tcEdit.Controls.SetChildIndex(this.tbInfAdic, 0);
            this.tcEdit.Controls.SetChildIndex(this.tbVeiculos, 0);
            this.tcEdit.Controls.SetChildIndex(this.tbTransportadora, 0);
            this.tcEdit.Controls.SetChildIndex(this.tbEntrega, 0);
            this.tcEdit.Controls.SetChildIndex(this.tbGeneral, 0);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(657, 564);
            this.btnCancelar.TabIndex = 6;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(561, 564);
            this.btnConfirmar.TabIndex = 5;
            // 
            // tbEntrega
            // 
            this.tbEntrega.Controls.Add(this.txtCpfEntrega);
            this.tbEntrega.Controls.Add(this.txtCNPJEntrega);
            this.tbEntrega.Controls.Add(this.label77);
            this.tbEntrega.Controls.Add(this.cmbTipoTransporte);
            this.tbEntrega.Controls.Add(this.label70);
            this.tbEntrega.Controls.Add(this.label72);
            this.tbEntrega.Controls.Add(this.label73);
            this.tbEntrega.Controls.Add(this.txtIEEntrega);
            this.tbEntrega.Controls.Add(this.cmbMunicipioEntrg);
            this.tbEntrega.Controls.Add(this.lblNrEntrega);
            this.tbEntrega.Controls.Add(this.txtNrEntrega);
            this.tbEntrega.Controls.Add(this.txtCEP);
            this.tbEntrega.Controls.Add(this.txtTelefone);
            this.tbEntrega.Controls.Add(this.cmbUFEntrg);
            this.tbEntrega.Controls.Add(this.label22);
            this.tbEntrega.Controls.Add(this.label21);
            this.tbEntrega.Controls.Add(this.label20);
            this.tbEntrega.Controls.Add(this.label19);
            this.tbEntrega.Controls.Add(this.label18);
            this.tbEntrega.Controls.Add(this.label17);
            this.tbEntrega.Controls.Add(this.label16);
            this.tbEntrega.Controls.Add(this.txtComplemento);
            this.tbEntrega.Controls.Add(this.txtBairro);
            this.tbEntrega.Controls.Add(this.txtEnderecoEntrega);
            this.tbEntrega.Location = new System.Drawing.Point(4, 22);
            this.tbEntrega.Name = "tbEntrega";
            this.tbEntrega.Padding = new System.Windows.Forms.Padding(3);
            this.tbEntrega.Size = new System.Drawing.Size(731, 490);
            this.tbEntrega.TabIndex = 1;
            this.tbEntrega.Text = "Entrega";
            this.tbEntrega.UseVisualStyleBackColor = true;
            // 
            // txtCpfEntrega
            // 
            this.txtCpfEntrega.Location = new System.Drawing.Point(63, 85);
            this.txtCpfEntrega.Mask = "###,###,###-##";
            this.txtCpfEntrega.Name = "txtCpfEntrega";
            this.txtCpfEntrega.Size = new System.Drawing.Size(100, 20);
            this.txtCpfEntrega.TabIndex = 17;
            this.txtCpfEntrega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCpfEntrega_KeyDown);
            // 
            // txtCNPJEntrega
            // 
            this.txtCNPJEntrega.Location = new System.Drawing.Point(305, 85);
            this.txtCNPJEntrega.Mask = "##,###,###/####-##";
            this.txtCNPJEntrega.Name = "txtCNPJEntrega";
            this.txtCNPJEntrega.Size = new System.Drawing.Size(113, 20);
            this.txtCNPJEntrega.TabIndex = 18;
            this.txtCNPJEntrega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCNPJEntrega_KeyDown);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(208, 61);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(93, 13);
            this.label77.TabIndex = 24;
            this.label77.Text = "Tipo de transporte";
            // 
            // cmbTipoTransporte
            // 
            this.cmbTipoTransporte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoTransporte.FormattingEnabled = true;
            this.cmbTipoTransporte.Items.AddRange(new object[] {
            "0 - Rodoviário",
            "1 - Ferroviário",
            "2 - Rodo-Ferroviário",
            "3 - Aquaviário",
            "4 - Dutoviário",
            "5 - Aéreo",
            "9 - Outros"});
            this.cmbTipoTransporte.Location = new System.Drawing.Point(305, 58);
            this.cmbTipoTransporte.Name = "cmbTipoTransporte";
            this.cmbTipoTransporte.Size = new System.Drawing.Size(296, 21);
            this.cmbTipoTransporte.TabIndex = 16;
            this.cmbTipoTransporte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTipoTransporte_KeyDown);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(24, 88);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(27, 13);
            this.label70.TabIndex = 21;
            this.label70.Text = "CPF";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(448, 88);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(17, 13);
            this.label72.TabIndex = 19;
            this.label72.Text = "IE";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(248, 88);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(34, 13);
            this.label73.TabIndex = 17;
            this.label73.Text = "CNPJ";
            // 
            // txtIEEntrega
            // 
            this.txtIEEntrega.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 167);
            this.txtIEEntrega.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtIEEntrega.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIEEntrega.DestacaValorNegativo = false;
            this.txtIEEntrega.Location = new System.Drawing.Point(474, 85);
            this.txtIEEntrega.MaxLength = 20;
            this.txtIEEntrega.Name = "txtIEEntrega";
            this.txtIEEntrega.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtIEEntrega.Size = new System.Drawing.Size(127, 20);
            this.txtIEEntrega.TabIndex = 19;
            this.txtIEEntrega.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtIEEntrega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIEEntrega_KeyDown);
            // 
            // cmbMunicipioEntrg
            // 
            this.cmbMunicipioEntrg.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbMunicipioEntrg.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMunicipioEntrg.FormattingEnabled = true;
            this.cmbMunicipioEntrg.Location = new System.Drawing.Point(406, 33);
            this.cmbMunicipioEntrg.MaxLength = 60;
            this.cmbMunicipioEntrg.Name = "cmbMunicipioEntrg";
            this.cmbMunicipioEntrg.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbMunicipioEntrg.Size = new System.Drawing.Size(195, 21);
            this.cmbMunicipioEntrg.TabIndex = 11;
            this.cmbMunicipioEntrg.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblNrEntrega
            // 
            this.lblNrEntrega.AutoSize = true;
            this.lblNrEntrega.Location = new System.Drawing.Point(426, 9);
            this.lblNrEntrega.Name = "lblNrEntrega";
            this.lblNrEntrega.Size = new System.Drawing.Size(19, 13);
            this.lblNrEntrega.TabIndex = 2;
            this.lblNrEntrega.Text = "Nº";
            // 
            // txtNrEntrega
            // 
            this.txtNrEntrega.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 181);
            this.txtNrEntrega.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNrEntrega.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNrEntrega.DestacaValorNegativo = false;
            this.txtNrEntrega.Location = new System.Drawing.Point(451, 6);
            this.txtNrEntrega.MaxLength = 20;
            this.txtNrEntrega.Name = "txtNrEntrega";
            this.txtNrEntrega.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNrEntrega.Size = new System.Drawing.Size(52, 20);
            this.txtNrEntrega.TabIndex = 3;
            this.txtNrEntrega.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtCEP
            // 
            this.txtCEP.Location = new System.Drawing.Point(637, 33);
            this.txtCEP.Mask = "00000-000";
            this.txtCEP.Name = "txtCEP";
            this.txtCEP.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCEP.Size = new System.Drawing.Size(81, 20);
            this.txtCEP.TabIndex = 13;
            this.txtCEP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCEP.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtTelefone
            // 
            this.txtTelefone.AutoSelectNextControl = false;
            this.txtTelefone.Location = new System.Drawing.Point(63, 58);
            this.txtTelefone.Mask = "(99) 0000-0000";
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTelefone.Size = new System.Drawing.Size(100, 20);
            this.txtTelefone.TabIndex = 15;
            this.txtTelefone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTelefone.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtTelefone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTelefone_KeyDown);
            // 
            // cmbUFEntrg
            // 
            this.cmbUFEntrg.FormattingEnabled = true;
            this.cmbUFEntrg.Location = new System.Drawing.Point(305, 32);
            this.cmbUFEntrg.Name = "cmbUFEntrg";
            this.cmbUFEntrg.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbUFEntrg.Size = new System.Drawing.Size(45, 21);
            this.cmbUFEntrg.TabIndex = 9;
            this.cmbUFEntrg.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.cmbUFEntrg.Leave += new System.EventHandler(this.cmbUFEntrg_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(280, 36);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(21, 13);
            this.label22.TabIndex = 8;
            this.label22.Text = "UF";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(604, 37);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(28, 13);
            this.label21.TabIndex = 12;
            this.label21.Text = "CEP";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(509, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(39, 13);
            this.label20.TabIndex = 4;
            this.label20.Text = "Compl.";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(350, 36);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(54, 13);
            this.label19.TabIndex = 10;
            this.label19.Text = "Município";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 61);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 13);
            this.label18.TabIndex = 14;
            this.label18.Text = "Telefone";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 35);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(34, 13);
            this.label17.TabIndex = 6;
            this.label17.Text = "Bairro";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Endereço";
            // 
            // txtComplemento
            // 
            this.txtComplemento.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 199);
            this.txtComplemento.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtComplemento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComplemento.DestacaValorNegativo = false;
            this.txtComplemento.Location = new System.Drawing.Point(552, 6);
            this.txtComplemento.MaxLength = 60;
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtComplemento.Size = new System.Drawing.Size(166, 20);
            this.txtComplemento.TabIndex = 5;
            this.txtComplemento.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtBairro
            // 
            this.txtBairro.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 202);
            this.txtBairro.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBairro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBairro.DestacaValorNegativo = false;
            this.txtBairro.Location = new System.Drawing.Point(63, 32);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtBairro.Size = new System.Drawing.Size(211, 20);
            this.txtBairro.TabIndex = 7;
            this.txtBairro.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtEnderecoEntrega
            // 
            this.txtEnderecoEntrega.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 204);
            this.txtEnderecoEntrega.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtEnderecoEntrega.BackColor = System.Drawing.SystemColors.Window;
            this.txtEnderecoEntrega.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEnderecoEntrega.DestacaValorNegativo = false;
            this.txtEnderecoEntrega.Location = new System.Drawing.Point(63, 6);
            this.txtEnderecoEntrega.MaxLength = 60;
            this.txtEnderecoEntrega.Name = "txtEnderecoEntrega";
            this.txtEnderecoEntrega.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtEnderecoEntrega.Size = new System.Drawing.Size(355, 20);
            this.txtEnderecoEntrega.TabIndex = 1;
            this.txtEnderecoEntrega.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // tbTransportadora
            // 
            this.tbTransportadora.Controls.Add(this.grpDadosTrans);
            this.tbTransportadora.Controls.Add(this.grpLocalSaidaMercadoria);
            this.tbTransportadora.Controls.Add(this.grpEntregaTrans);
            this.tbTransportadora.Location = new System.Drawing.Point(4, 22);
            this.tbTransportadora.Name = "tbTransportadora";
            this.tbTransportadora.Padding = new System.Windows.Forms.Padding(3);
            this.tbTransportadora.Size = new System.Drawing.Size(731, 490);
            this.tbTransportadora.TabIndex = 2;
            this.tbTransportadora.Text = "Transportadora";
            this.tbTransportadora.UseVisualStyleBackColor = true;
            // 
            // grpDadosTrans
            // 
            this.grpDadosTrans.Controls.Add(this.lblNrTransp);
            this.grpDadosTrans.Controls.Add(this.txtNrTransp);
            this.grpDadosTrans.Controls.Add(this.txtCPFTransp);
            this.grpDadosTrans.Controls.Add(this.label36);
            this.grpDadosTrans.Controls.Add(this.txtRGTransp);
            this.grpDadosTrans.Controls.Add(this.label35);
            this.grpDadosTrans.Controls.Add(this.txtIETransp);
            this.grpDadosTrans.Controls.Add(this.label34);
            this.grpDadosTrans.Controls.Add(this.txtCNPJTransp);
            this.grpDadosTrans.Controls.Add(this.label33);
            this.grpDadosTrans.Controls.Add(this.label32);
            this.grpDadosTrans.Controls.Add(this.txtFoneTransp);
            this.grpDadosTrans.Controls.Add(this.txtCEPTransp);
            this.grpDadosTrans.Controls.Add(this.label31);
            this.grpDadosTrans.Controls.Add(this.label30);
            this.grpDadosTrans.Controls.Add(this.txtUFTransp);
            this.grpDadosTrans.Controls.Add(this.txtCidadeTransp);
            this.grpDadosTrans.Controls.Add(this.label29);
            this.grpDadosTrans.Controls.Add(this.label28);
            this.grpDadosTrans.Controls.Add(this.label27);
            this.grpDadosTrans.Controls.Add(this.txtBairroTransp);
            this.grpDadosTrans.Controls.Add(this.txtEndTransp);
            this.grpDadosTrans.Controls.Add(this.txtFantasiaTransp);
            this.grpDadosTrans.Controls.Add(this.label26);
            this.grpDadosTrans.Controls.Add(this.txtRazaoTransp);
            this.grpDadosTrans.Controls.Add(this.label24);
            this.grpDadosTrans.Controls.Add(this.btnCadTransp);
            this.grpDadosTrans.Controls.Add(this.btnTransp);
            this.grpDadosTrans.Controls.Add(this.label23);
            this.grpDadosTrans.Controls.Add(this.txtCodTransp);
            this.grpDadosTrans.Location = new System.Drawing.Point(9, 6);
            this.grpDadosTrans.Name = "grpDadosTrans";
            this.grpDadosTrans.Size = new System.Drawing.Size(709, 183);
            this.grpDadosTrans.TabIndex = 0;
            this.grpDadosTrans.TabStop = false;
            this.grpDadosTrans.Text = "Dados Cadastrais";
            // 
            // lblNrTransp
            // 
            this.lblNrTransp.AutoSize = true;
            this.lblNrTransp.Location = new System.Drawing.Point(584, 100);
            this.lblNrTransp.Name = "lblNrTransp";
            this.lblNrTransp.Size = new System.Drawing.Size(19, 13);
            this.lblNrTransp.TabIndex = 14;
            this.lblNrTransp.Text = "Nº";
            // 
            // txtNrTransp
            // 
            this.txtNrTransp.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 211);
            this.txtNrTransp.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNrTransp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNrTransp.DestacaValorNegativo = false;
            this.txtNrTransp.Enabled = false;
            this.txtNrTransp.Location = new System.Drawing.Point(621, 97);
            this.txtNrTransp.MaxLength = 20;
            this.txtNrTransp.Name = "txtNrTransp";
            this.txtNrTransp.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNrTransp.Size = new System.Drawing.Size(81, 20);
            this.txtNrTransp.TabIndex = 15;
            this.txtNrTransp.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtCPFTransp
            // 
            this.txtCPFTransp.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 213);
            this.txtCPFTransp.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCPFTransp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCPFTransp.DestacaValorNegativo = false;
            this.txtCPFTransp.Enabled = false;
            this.txtCPFTransp.Location = new System.Drawing.Point(424, 149);
            this.txtCPFTransp.Name = "txtCPFTransp";
            this.txtCPFTransp.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCPFTransp.Size = new System.Drawing.Size(120, 20);
            this.txtCPFTransp.TabIndex = 29;
            this.txtCPFTransp.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(388, 152);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(27, 13);
            this.label36.TabIndex = 28;
            this.label36.Text = "CPF";
            // 
            // txtRGTransp
            // 
            this.txtRGTransp.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 219);
            this.txtRGTransp.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtRGTransp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRGTransp.DestacaValorNegativo = false;
            this.txtRGTransp.Enabled = false;
            this.txtRGTransp.Location = new System.Drawing.Point(582, 149);
            this.txtRGTransp.Name = "txtRGTransp";
            this.txtRGTransp.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtRGTransp.Size = new System.Drawing.Size(120, 20);
            this.txtRGTransp.TabIndex = 31;
            this.txtRGTransp.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(550, 152);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(23, 13);
            this.label35.TabIndex = 30;
            this.label35.Text = "RG";
            // 
            // txtIETransp
            // 
            this.txtIETransp.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 223);
            this.txtIETransp.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtIETransp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIETransp.DestacaValorNegativo = false;
            this.txtIETransp.Enabled = false;
            this.txtIETransp.Location = new System.Drawing.Point(234, 149);
            this.txtIETransp.Name = "txtIETransp";
            this.txtIETransp.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtIETransp.Size = new System.Drawing.Size(120, 20);
            this.txtIETransp.TabIndex = 27;
            this.txtIETransp.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(208, 152);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(17, 13);
            this.label34.TabIndex = 26;
            this.label34.Text = "IE";
            // 
            // txtCNPJTransp
            // 
            this.txtCNPJTransp.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 227);
            this.txtCNPJTransp.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCNPJTransp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCNPJTransp.DestacaValorNegativo = false;
            this.txtCNPJTransp.Enabled = false;
            this.txtCNPJTransp.Location = new System.Drawing.Point(82, 149);
            this.txtCNPJTransp.Name = "txtCNPJTransp";
            this.txtCNPJTransp.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCNPJTransp.Size = new System.Drawing.Size(120, 20);
            this.txtCNPJTransp.TabIndex = 25;
            this.txtCNPJTransp.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 152);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(34, 13);
            this.label33.TabIndex = 24;
            this.label33.Text = "CNPJ";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(529, 22);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(49, 13);
            this.label32.TabIndex = 6;
            this.label32.Text = "Telefone";
            // 
            // txtFoneTransp
            // 
            this.txtFoneTransp.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 233);
            this.txtFoneTransp.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFoneTransp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFoneTransp.DestacaValorNegativo = false;
            this.txtFoneTransp.Enabled = false;
            this.txtFoneTransp.Location = new System.Drawing.Point(587, 19);
            this.txtFoneTransp.Name = "txtFoneTransp";
            this.txtFoneTransp.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtFoneTransp.Size = new System.Drawing.Size(115, 20);
            this.txtFoneTransp.TabIndex = 7;
            this.txtFoneTransp.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtCEPTransp
            // 
            this.txtCEPTransp.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 236);
            this.txtCEPTransp.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCEPTransp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCEPTransp.DestacaValorNegativo = false;
            this.txtCEPTransp.Enabled = false;
            this.txtCEPTransp.Location = new System.Drawing.Point(621, 123);
            this.txtCEPTransp.Name = "txtCEPTransp";
            this.txtCEPTransp.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCEPTransp.Size = new System.Drawing.Size(81, 20);
            this.txtCEPTransp.TabIndex = 23;
            this.txtCEPTransp.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(584, 126);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(28, 13);
            this.label31.TabIndex = 22;
            this.label31.Text = "CEP";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(501, 126);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(21, 13);
            this.label30.TabIndex = 20;
            this.label30.Text = "UF";
            // 
            // txtUFTransp
            // 
            this.txtUFTransp.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 241);
            this.txtUFTransp.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtUFTransp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUFTransp.DestacaValorNegativo = false;
            this.txtUFTransp.Enabled = false;
            this.txtUFTransp.Location = new System.Drawing.Point(531, 123);
            this.txtUFTransp.Name = "txtUFTransp";
            this.txtUFTransp.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtUFTransp.Size = new System.Drawing.Size(47, 20);
            this.txtUFTransp.TabIndex = 21;
            this.txtUFTransp.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtCidadeTransp
            // 
            this.txtCidadeTransp.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 244);
            this.txtCidadeTransp.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCidadeTransp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCidadeTransp.DestacaValorNegativo = false;
            this.txtCidadeTransp.Enabled = false;
            this.txtCidadeTransp.Location = new System.Drawing.Point(351, 123);
            this.txtCidadeTransp.Name = "txtCidadeTransp";
            this.txtCidadeTransp.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCidadeTransp.Size = new System.Drawing.Size(144, 20);
            this.txtCidadeTransp.TabIndex = 19;
            this.txtCidadeTransp.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(288, 126);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(54, 13);
            this.label29.TabIndex = 18;
            this.label29.Text = "Município";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 126);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(34, 13);
            this.label28.TabIndex = 16;
            this.label28.Text = "Bairro";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 100);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 13);
            this.label27.TabIndex = 12;
            this.label27.Text = "Endereço";
            // 
            // txtBairroTransp
            // 
            this.txtBairroTransp.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 254);
            this.txtBairroTransp.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBairroTransp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBairroTransp.DestacaValorNegativo = false;
            this.txtBairroTransp.Enabled = false;
            this.txtBairroTransp.Location = new System.Drawing.Point(82, 123);
            this.txtBairroTransp.Name = "txtBairroTransp";
            this.txtBairroTransp.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtBairroTransp.Size = new System.Drawing.Size(195, 20);
            this.txtBairroTransp.TabIndex = 17;
            this.txtBairroTransp.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtEndTransp
            // 
            this.txtEndTransp.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 258);
            this.txtEndTransp.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtEndTransp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEndTransp.DestacaValorNegativo = false;
            this.txtEndTransp.Enabled = false;
            this.txtEndTransp.Location = new System.Drawing.Point(82, 97);
            this.txtEndTransp.Name = "txtEndTransp";
            this.txtEndTransp.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtEndTransp.Size = new System.Drawing.Size(496, 20);
            this.txtEndTransp.TabIndex = 13;
            this.txtEndTransp.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtFantasiaTransp
            // 
            this.txtFantasiaTransp.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 263);
            this.txtFantasiaTransp.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFantasiaTransp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFantasiaTransp.DestacaValorNegativo = false;
            this.txtFantasiaTransp.Enabled = false;
            this.txtFantasiaTransp.Location = new System.Drawing.Point(82, 71);
            this.txtFantasiaTransp.Name = "txtFantasiaTransp";
            this.txtFantasiaTransp.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtFantasiaTransp.Size = new System.Drawing.Size(620, 20);
            this.txtFantasiaTransp.TabIndex = 11;
            this.txtFantasiaTransp.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 74);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(47, 13);
            this.label26.TabIndex = 10;
            this.label26.Text = "Fantasia";
            // 
            // txtRazaoTransp
            // 
            this.txtRazaoTransp.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 267);
            this.txtRazaoTransp.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtRazaoTransp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRazaoTransp.DestacaValorNegativo = false;
            this.txtRazaoTransp.Enabled = false;
            this.txtRazaoTransp.Location = new System.Drawing.Point(82, 45);
            this.txtRazaoTransp.Name = "txtRazaoTransp";
            this.txtRazaoTransp.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtRazaoTransp.Size = new System.Drawing.Size(620, 20);
            this.txtRazaoTransp.TabIndex = 9;
            this.txtRazaoTransp.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 48);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(70, 13);
            this.label24.TabIndex = 8;
            this.label24.Text = "Razão Social";
            // 
            // btnCadTransp
            // 
            this.btnCadTransp.Image = ((System.Drawing.Image)(resources.GetObject("btnCadTransp.Image")));
            this.btnCadTransp.Location = new System.Drawing.Point(157, 17);
            this.btnCadTransp.Name = "btnCadTransp";
            this.btnCadTransp.Size = new System.Drawing.Size(24, 23);
            this.btnCadTransp.TabIndex = 3;
            this.btnCadTransp.UseVisualStyleBackColor = true;
            this.btnCadTransp.Click += new System.EventHandler(this.btnCadTransp_Click);
            // 
            // btnTransp
            // 
            this.btnTransp.Image = ((System.Drawing.Image)(resources.GetObject("btnTransp.Image")));
            this.btnTransp.Location = new System.Drawing.Point(133, 17);
            this.btnTransp.Name = "btnTransp";
            this.btnTransp.Size = new System.Drawing.Size(24, 23);
            this.btnTransp.TabIndex = 2;
            this.btnTransp.UseVisualStyleBackColor = true;
            this.btnTransp.Click += new System.EventHandler(this.btnTransp_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 22);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(40, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "Código";
            // 
            // txtCodTransp
            // 
            this.txtCodTransp.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 277);
            this.txtCodTransp.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodTransp.AutoFormat = false;
            this.txtCodTransp.AutoSelectNextControl = false;
            this.txtCodTransp.AutoTypeValue = enmAutoTypeValue.Integer;
            this.txtCodTransp.DestacaValorNegativo = false;
            this.txtCodTransp.Location = new System.Drawing.Point(82, 19);
            this.txtCodTransp.Name = "txtCodTransp";
            this.txtCodTransp.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodTransp.Size = new System.Drawing.Size(51, 20);
            this.txtCodTransp.TabIndex = 1;
            this.txtCodTransp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodTransp.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodTransp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodTransp_KeyDown);
            
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
