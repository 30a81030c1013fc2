using Draberix.Class;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Functions;
using Draberix.Models;
using Draberix.Serialization;
using Draberix.Solus;
using Draberix.Solus.Cad_Produtos;
using Draberix.Solus.CadEmpresas;
using Draberix.Solus.Cadastros;
using Draberix.Solus.Data;
using Draberix.Solus.Entity;
using Draberix.Solus.EstadosMunicipios;
using Draberix.Solus.Financeiro.DAL;
using Draberix.Solus.MovEstoque;
using Draberix.Solus.Param;
using Draberix.Solus.Vendedores;
using DALBEREN.Calculos.ISO;
using DALBEREN.Calculos.ISS;
using DALBEREN.Calculos.NotaFiscal.MovEstoque;
using DALBEREN.CFOP;
using DALBEREN.Controllers.NotasPedido;
using DALBEREN.Entity;
using DALBEREN.Enums;
using DALBEREN.Enums.Fiscal;
using DALBEREN.Enums.Produto;
using DALBEREN.Models;
using DALBEREN.ModuleValidarNota;
using DALBEREN.NFE;
using DALBEREN.Nota.ImportarOrdemProducao;
using DALBEREN.Nota.MovEstoque;
using DALBEREN.Nota.Itens;
using DALBEREN.Pessoas.Consulta;
using DALBEREN.Pessoas.Enums;
using DALBEREN.Propriedades;
using DALBEREN.Propriedades.Disponivel;
using DALBEREN.Propriedades.ITR;
using DALBEREN.Services;
using DALBEREN.Propriedades.NF;
using Solus.Components.DevExControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Draberix.Solus.Data.Entidades.Financeiro.Dominio;
using Solus.NotaFiscal;
using Solus.Pessoas.DAL;
using Conversor = DALBEREN.Calculos.ISO.Conversor;

namespace DALBEREN.Nota
{
    public partial class frmEmissao : mdlBaseEdit
    {
        private int IndIE = 0;
        private string DocEstrangeiro;
        private readonly bsLANC_FINANCEIRO lancFin = new bsLANC_FINANCEIRO(Global.db.Dados, Global.db.SqlAst, enmTipoPesquisaFinanceiro.Financeiro);
        private bsNFFAT nota = new bsNFFAT(Global.db.Dados, Global.db.SqlAst);
        private Parametros param = new Parametros(Global.db.Dados);
        private List<Draberix.Solus.Estados.CDESTADOS> lstEstados = new List<Draberix.Solus.Estados.CDESTADOS>();

        public int Codigo = 0;

        private decimal val = 0;
        public int QtdePedidos = 0;
        private bsDescontoAcrescimo bsDescAcres = new bsDescontoAcrescimo();
        private RateioBO bsRateioItem = new RateioBO();

        public tipoDesconto_Acrescimo tipoDesc_Acresc;

        private bool CodCfopDiferente = false;
        private bool permiteApagarFinanceiro = false;
        public bool zerouDescAcres = false;
        private decimal descMaxAutorizado = Global.db.Param.Geral.DescontoMaximoPermitido;
        private int IndicesItens = 0;
        private int totalPontuacaoProdutosAntes = 0;
        private int totalPontuacaoProdutos = 0;
        public List<int> ItensDescAcresIndividual = new List<int>();
        private int codCliAnterior;
        private static AlterarEstoque ae;
        private List<string> msgIbptAtual;
        private List<string> msgIbptCalculada;

        private decimal PesoBrutoCalculado = 0;
        private decimal PesoLiqCalculado = 0;
        private decimal QtdeCalculada = 0;

        DALBEREN.Enums.TipoFinalidadeNFe _finalidadeNfe = DALBEREN.Enums.TipoFinalidadeNFe.NfeNormal;
        public DALBEREN.Enums.TipoFinalidadeNFe FinalidadeNfe
        {
            get
            { return _finalidadeNfe; }
            set
            {
                _finalidadeNfe = value;
                clsNota.FinalidadeNfe = value;
            }
        }
        private bool NfeComplementar { get { return FinalidadeNfe == DALBEREN.Enums.TipoFinalidadeNFe.NfeComplementar; } }
        Draberix.Solus.ucDocumentoFiscalTransporte dft;
        Draberix.Solus.ucDocumentoReferenciado dr;
        private string ultNotaComplPesq = null;
        private int idNotaCompl = -1;
        DateTime dtServidor;
        private Draberix.Forms.Register Rg = new Forms.Register(Global.db.Dados);
        DadosCliente dadosCliente = new DadosCliente();

        #region [ ------------------PROPRIEDADES------------ ]
        string obsNotaComplementar { get { return "NF-e Complementar referente a nf-e " + txtNrNotaComplementada.Text + " série " + lblSerie.Text + " de " + lblEmissao.Text + "\r\n"; } }
        string anterior = null;
        public bool agruparItens = false;
        public bool basearValorLiquidoPedido = false;

        public string TipoNota
        {
            get
            {
                return (cmbTipoES.SelectedIndex == 0) ? "E" : "S";
            }
        }
        #endregion [ INICIO */PROPRIEDADES/* ]

        #region [ ------------------VARIAVEIS--------------- ]
        struct lst_Pedido
        {
            public long Id;
            public long CodPed;
            public long CodEmpr;
            public string NrPedido;
            public long CodFatur;
            public long CodRotFrmVendasItem;
        }

        struct lst_Cupom
        {
            public long SCOID;
            public long NroCF;
        }


        struct lst_Os
        {
            public long RmvOs_Id;
            public int CodEmpr;
            public long NrOs;
            public long CodUsr;
            public long CodCliente;
            public long CodDevol;
            public long CodPedido;
            public long CodNota;
            public long CodTrans;
            public long NrPedido;
        }

        private List<lst_Pedido> ItensPedido = new List<lst_Pedido>();
        private List<lst_Cupom> ItensCupom = new List<lst_Cupom>();
        private List<lst_Os> ItensOs = new List<lst_Os>();
        private List<_ProdQtde> ListEstoque = new List<_ProdQtde>();

        List<_CodPed> Codigos = new List<_CodPed>();
        #endregion [ FIM ]

        public frmEmissao(tipoDesconto_Acrescimo tipoDescAcresc, DALBEREN.Enums.TipoFinalidadeNFe finalidadeNfe = DALBEREN.Enums.TipoFinalidadeNFe.NfeNormal)
        {
            InitializeComponent();
            tipoDesc_Acresc = tipoDescAcresc;
            FinalidadeNfe = finalidadeNfe;
            ae = new AlterarEstoque(Global.db.Dados, Global.db.dbU, Global.db.Param.Vendas.IdCdTipoEstoque, 0, "", true);
        }

        public override void ToConfirm()
        {
            EmitirNota();
        }

        private void CadastraFormularios()
        {
            try
            {
                Cadastros.frmCadFormularios frm = new Cadastros.frmCadFormularios();
                frm.StatusForm = enmStatusForm.Incluir;
                if (frm.Confirmed())
                {
                    PesquisaModeloNF(frm.ID.ToInt(), true);
                }
            }
            catch (Exception ex)
            {
                Global.log.Save(" CadastraFormularios_" + ex.Source);
            }
        }

        private void CadastraTipoNF()
        {
            try
            {
                DALBEREN.Cadastros.frmCadTipoNF frm = new DALBEREN.Cadastros.frmCadTipoNF();
                frm.StatusForm = enmStatusForm.Incluir;
                if (frm.Confirmed())
                {
                    PesquisaTipoNF(frm.ID.ToInt(), true);
                }
            }
            catch (Exception ex)
            {
                Global.log.Save(" CadastraTipoNF_" + ex.Source);
            }
        }

        private void CadastraCliente()
        {
            try
            {
                int Cod;
                CadCliente.Incluir(out Cod);

                if (Cod != 0)
                {
                    PesquisaCliente(Cod.ToString(), false);
                }

                txtCodCli.SelectAll();
            }
            catch (Exception ex)
            {
                Global.log.Save(" CadastraCliente_" + ex.Source);
            }
        }

        private void CadastraTransportadora()
        {
            try
            {
                DALBEREN.Cadastros.frmCadTransportadoras frm = new DALBEREN.Cadastros.frmCadTransportadoras();
                frm.StatusForm = enmStatusForm.Incluir;
                if (frm.Confirmed())
                {
                    PesquisaTransportadora(frm.ID.ToInt(), true);
                }
            }
            catch (Exception ex)
            {
                Global.log.Save(" CadastraTransportadora_" + ex.Source);
            }
        }

        #region [ ------------------PESQUISA MODELO DE FORMULARIO----  ]
        private string GetSqlInFinalidadeNfe()
        {
            string opcoes = string.Format("{0},{1},{2}",
                Draberix.Class.ConvertValue.ToInt(DALBEREN.Enums.TipoFinalidadeNFe.NfeNormal),
                Draberix.Class.ConvertValue.ToInt(DALBEREN.Enums.TipoFinalidadeNFe.NfeAjuste),
                Draberix.Class.ConvertValue.ToInt(DALBEREN.Enums.TipoFinalidadeNFe.Devolucao)
                );

            if (FinalidadeNfe == DALBEREN.Enums.TipoFinalidadeNFe.NfeComplementar)
            {
                opcoes = Draberix.Class.ConvertValue.ToInt(FinalidadeNfe).ToString();
            }
            return opcoes;
        }


        private void PesquisaModeloNF(int Cod, bool SempreVerificar)
        {
            try
            {
                if (SempreVerificar || Cod != clsNota.Fat.CodModelo)
                {
                    /// Pesquisa Avançada //
                    if (Cod == 0)
                    {
                        Draberix.Forms.AdvancedQuery SqlFindModelNf = new Forms.AdvancedQuery(Global.db.Dados, "Emissao", "PesquisaModeloNF");
                        SqlFindModelNf.AddColumn("Código", "CODFORM", 90);
                        SqlFindModelNf.AddColumn("Modelo", "MODELO", 240);
                        SqlFindModelNf.Table = "CDFORMULARIOS";
                        SqlFindModelNf.Sql = "SELECT * FROM CDFORMULARIOS";
                        SqlFindModelNf.AditionalFilter = "FORM_COMPLEMENTAR = 'N' OR FORM_COMPLEMENTAR IS NULL";

                        if (SqlFindModelNf.Confirmed())
                        {
                            Cod = SqlFindModelNf.ID.ToInt();
                        }
                    }

                    /// Pesquisa Por Codigo Sql ///
                    if (Cod != 0)
                    {
                        string SqlFind = "SELECT * FROM CDFORMULARIOS WHERE CODFORM = " + Cod.ToString() + " AND (FORM_COMPLEMENTAR = 'N' OR FORM_COMPLEMENTAR IS NULL)";

                        DataSet dts = Global.db.Dados.AsDataset(SqlFind);
                        if (dts.Tables[0].Rows.Count != 0)
                        {


                            if (Cod == Global.db.Param.Vendas.CodFormNfe && clsNota.Fat.Itens.Count > 990)
                            {
                                Draberix.Dialog.Msg.Information("Código do formulário da NF-e informado, porém a nota possui mais de 990. Favor verificar!");
                                LimparCamposModelo();
                                this.txtNrMod.Text = "";
                                this.txtNrMod.SelectAll();
                            }
                            else
                            {
                                txtNrMod.AsInt = Draberix.Class.ConvertValue.ToInt("CODFORM", dts);
                                txtModelo.Text = Draberix.Class.ConvertValue.ToString("MODELO", dts);
                                txtSerie.Text = Draberix.Class.ConvertValue.ToString("SERIE", dts);
                                txtSubSerie.Text = Draberix.Class.ConvertValue.ToString("SUBSERIE", dts);
                                clsNota.Fat.NrMaxItensPagina = Draberix.Class.ConvertValue.ToInt("NRITENSPAGINA", dts);
                                if (clsNota.Fat.NrMaxItensPagina == 0)
                                {
                                    clsNota.Fat.NrMaxItensPagina = 1;
                                }
                            }
                        }
                        else
                        {
                            Draberix.Dialog.Msg.Information("Código do formulário não encontrado. Favor verificar!");
                            LimparCamposModelo();
                            this.txtNrMod.Text = "";
                            this.txtNrMod.SelectAll();
                        }
                    }
                    else
                    {
                        this.txtNrMod.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                Global.log.Save(" PesquisaModeloNF_" + ex.Source);
            }
        }
        #endregion [ FIM PESQ.MODELO DE FORMULARIO ] 

        #region [ ------------------PESQUISA TIPO DE NF---------  ]
        private void PesquisaTipoNF(int Cod, bool SempreVerificar)
        {
            try
            {
                if (SempreVerificar || Cod != clsNota.Fat.CodTipoNf)
                {
                    ///Pesquisa Avançada
                    if (Cod == 0)
                    {
                        var opcoes = GetSqlInFinalidadeNfe();
                        AdvancedQuery SqlFindTipoNf = new AdvancedQuery(Global.db.Dados, "Emissão", "PesquisaTipoNF");
                        SqlFindTipoNf.AddColumn("Código", "CODTIPO", 90);
                        SqlFindTipoNf.AddColumn("Descrição", "DESCRICAO", 240);
                        SqlFindTipoNf.Sql = "SELECT CODTIPO,DESCRICAO FROM CDTIPONF WHERE INATIVO = 'N' AND CODFINALIDADENFE in (" + opcoes + ")";
                        SqlFindTipoNf.Table = "CDTIPONF";
                        if (SqlFindTipoNf.Confirmed())
                        {
                            Cod = SqlFindTipoNf.ID.ToInt();
                        }
                    }
                    ///Pesquisa Sql
                    if (Cod != 0)
                    {
                        string Descricao = Global.db.Dados.SQL("SELECT DESCRICAO FROM CDTIPONF WHERE CODTIPO = " + Cod.ToString()).ToString();
                        if (Descricao != "")
                        {
                            txtCodTipoNota.AsInt = Cod;
                            txtTipoNota.Text = Descricao;
                        }
                        else
                        {
                            Draberix.Dialog.Msg.Information("Tipo de nota não encontrado. Favor verificar!");
                            txtCodTipoNota.Text = "";
                            txtTipoNota.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Global.log.Save(" PesquisaTipoNF_" + ex.Source);
            }
        }
        #endregion [ FIM PESQ. TIPO NOTA] 

        #region [ ------------------CONTROLES--------------- ]
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabPage tbEntrega;
        private System.Windows.Forms.TabPage tbTransportadora;
        private System.Windows.Forms.TabPage tbItens;
        private System.Windows.Forms.GroupBox grpCliente;
        private System.Windows.Forms.GroupBox grpVendedores;
        private System.Windows.Forms.GroupBox grpCFOP;
        private System.Windows.Forms.GroupBox grpObs;
        private Draberix.Controls.talsatorTextBox txtObs;
        private System.Windows.Forms.Button btnObs;
        private Draberix.Controls.talsatorTextBox txtCodObs;
        private System.Windows.Forms.Label label12;
        private Draberix.Controls.talsatorTextBox txtCli;
        private System.Windows.Forms.Button btnCodCli;
        private System.Windows.Forms.Button btnCli;
        private Draberix.Controls.talsatorTextBox txtCodCli;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label18;
        private Draberix.Controls.talsatorTextBox txtBairro;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private Draberix.Controls.talsatorTextBox txtEnderecoEntrega;
        private System.Windows.Forms.Label label19;
        private Draberix.Controls.talsatorTextBox txtComplemento;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox grpEntregaTrans;
        private Draberix.Controls.talsatorTextBox txtVlrSegur;
        private Draberix.Controls.talsatorTextBox txtVlrFrete;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.GroupBox grpLocalSaidaMercadoria;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private Draberix.Controls.talsatorTextBox txtIELocal;
        private Draberix.Controls.talsatorTextBox txtBairroLocal;
        private Draberix.Controls.talsatorTextBox txtEndLocal;
        private System.Windows.Forms.Button btnLocal;
        private Draberix.Controls.talsatorTextBox txtCodLocal;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Button btnDetalhes;
        private System.Windows.Forms.GroupBox grpAcrescGeral;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Button btnRemoverItem;
        private System.Windows.Forms.GroupBox grpDescGeral;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.GroupBox grpTotais;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.GroupBox grpIPI;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.GroupBox grpISS;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.GroupBox grpICMS;
        private System.Windows.Forms.GroupBox grpSeparador3;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label69;
        private Draberix.Controls.talsatorListview lstItens;
        private Draberix.Controls.talsatorTextBox txtVlrIPI;
        private Draberix.Controls.talsatorTextBox txtBaseIPI;
        private Draberix.Controls.talsatorTextBox txtVlrSub;
        private Draberix.Controls.talsatorTextBox txtSubsTrib;
        private Draberix.Controls.talsatorTextBox txtVlrICMS;
        private Draberix.Controls.talsatorTextBox txtBaseICMS;
        private Draberix.Controls.talsatorTextBox txtTotNota;
        private Draberix.Controls.talsatorTextBox txtTotMerc;
        private Draberix.Controls.talsatorTextBox txtTotISS;
        private Draberix.Controls.talsatorTextBox txtVlrISS;
        private Draberix.Controls.talsatorTextBox txtBaseISS;
        private Draberix.Controls.talsatorCombobox cmbUFEntrg;
        private System.Windows.Forms.ListBox lstVendedores;
        private System.Windows.Forms.ListBox lstCFOP;
        private System.Windows.Forms.ContextMenuStrip popFatItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuAddItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuRemoverItem;
        private System.Windows.Forms.ContextMenuStrip popFatVend;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuAddVendedor;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuLimpaClientes;
        private System.Windows.Forms.ContextMenuStrip popFatCFOP;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuAddCFOP;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuLimpaCFOP;
        private Draberix.Controls.talsatorMaskedTextBox txtCEP;
        private Draberix.Controls.talsatorMaskedTextBox txtTelefone;
        private Draberix.Controls.talsatorMaskedTextBox txtCEPLocal;
        private Draberix.Controls.talsatorMaskedTextBox txtFoneLocal;
        private Draberix.Controls.talsatorMaskedTextBox txtCNPJLocal;
        private System.Windows.Forms.Label InfVendedores;
        private System.Windows.Forms.Label InfCFOP;
        private System.Windows.Forms.Button btnAddVendVinc;
        private Draberix.Controls.talsatorTextBox txtInsVend;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnAddCFOPVinc;
        private Draberix.Controls.talsatorTextBox txtInsCFOP;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblQtdeItens;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblVendedor;
        private System.Windows.Forms.Label lblCfop;
        private System.Windows.Forms.Button btnAttObs;
        private System.Windows.Forms.GroupBox grpDadosTrans;
        private Draberix.Controls.talsatorTextBox txtCPFTransp;
        private System.Windows.Forms.Label label36;
        private Draberix.Controls.talsatorTextBox txtRGTransp;
        private System.Windows.Forms.Label label35;
        private Draberix.Controls.talsatorTextBox txtIETransp;
        private System.Windows.Forms.Label label34;
        private Draberix.Controls.talsatorTextBox txtCNPJTransp;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private Draberix.Controls.talsatorTextBox txtFoneTransp;
        private Draberix.Controls.talsatorTextBox txtCEPTransp;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private Draberix.Controls.talsatorTextBox txtCidadeTransp;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private Draberix.Controls.talsatorTextBox txtBairroTransp;
        private Draberix.Controls.talsatorTextBox txtEndTransp;
        private Draberix.Controls.talsatorTextBox txtFantasiaTransp;
        private System.Windows.Forms.Label label26;
        private Draberix.Controls.talsatorTextBox txtRazaoTransp;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnCadTransp;
        private System.Windows.Forms.Button btnTransp;
        private System.Windows.Forms.Label label23;
        private Draberix.Controls.talsatorTextBox txtCodTransp;
        private System.Windows.Forms.ProgressBar pbProgresso;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Button btnAddProd;
        private Draberix.Controls.talsatorTextBox txtUFTransp;
        private System.Windows.Forms.Label lblNrEntrega;
        private Draberix.Controls.talsatorTextBox txtNrEntrega;
        private System.Windows.Forms.Label lblNrSaida;
        private Draberix.Controls.talsatorTextBox txtNrSaida;
        private System.Windows.Forms.Label lblNrTransp;
        private Draberix.Controls.talsatorTextBox txtNrTransp;
        private Draberix.Controls.talsatorCombobox cmbMunicipioEntrg;
        private Draberix.Controls.talsatorCombobox cmbMunicipioSaidaMerc;
        private Draberix.Controls.talsatorCombobox cmbUFSaidaMerc;
        private System.Windows.Forms.ComboBox cmbContaFrete;
        private Draberix.Controls.AccessControl.talsatorAccess_Server talsatorAccess_Server1;
        public Draberix.Controls.talsatorTextBox txtPercAcres;
        public Draberix.Controls.talsatorTextBox txtVlrAcres;
        public Draberix.Controls.talsatorTextBox txtVlrDesc;
        public Draberix.Controls.talsatorTextBox txtPercDesc;
        private System.Windows.Forms.Label lblAvisoDescAcres;
        private System.Windows.Forms.TabPage tbVeiculos;
        private System.Windows.Forms.GroupBox grpReboque1;
        private Draberix.Controls.talsatorCombobox cmbUFReboque1;
        private System.Windows.Forms.Label label40;
        private Draberix.Controls.talsatorTextBox txtRNTCReboque1;
        private System.Windows.Forms.Label label41;
        private Draberix.Controls.talsatorTextBox txtPlacaReboque1;
        private System.Windows.Forms.Label label42;
        private Draberix.Controls.talsatorTextBox txtBalsa;
        private Draberix.Controls.talsatorTextBox txtVagao;
        private System.Windows.Forms.GroupBox grpVeiculo_Reboque;
        private Draberix.Controls.talsatorCombobox cmbUFPlacaVeiculo;
        private System.Windows.Forms.Label label82;
        private Draberix.Controls.talsatorTextBox txtRNTCVeiculo;
        private System.Windows.Forms.Label label78;
        private Draberix.Controls.talsatorTextBox txtPlacaVeiculo;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox grpSeparador2;
        private System.Windows.Forms.GroupBox grpSeparador1;
        private Draberix.Controls.talsatorTextBox txtNumero;
        private Draberix.Controls.talsatorTextBox txtMarca;
        private Draberix.Controls.talsatorTextBox txtEspecie;
        private Draberix.Controls.talsatorTextBox txtQtdeCarga;
        private Draberix.Controls.talsatorTextBox txtPesoLiq;
        private Draberix.Controls.talsatorTextBox txtPesoBruto;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.GroupBox grpAutoSoma;
        private System.Windows.Forms.CheckBox chkQuantidade;
        private System.Windows.Forms.CheckBox chkPesoLiquido;
        private System.Windows.Forms.CheckBox chkPesoBruto;
        private System.Windows.Forms.CheckBox chkReboque1;
        private System.Windows.Forms.GroupBox grpReboque5;
        private System.Windows.Forms.CheckBox chkReboque5;
        private Draberix.Controls.talsatorCombobox cmbUFReboque5;
        private System.Windows.Forms.Label label103;
        private Draberix.Controls.talsatorTextBox txtRNTCReboque5;
        private System.Windows.Forms.Label label104;
        private Draberix.Controls.talsatorTextBox txtPlacaReboque5;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.GroupBox grpReboque4;
        private System.Windows.Forms.CheckBox chkReboque4;
        private Draberix.Controls.talsatorCombobox cmbUFReboque4;
        private System.Windows.Forms.Label label98;
        private Draberix.Controls.talsatorTextBox txtRNTCReboque4;
        private System.Windows.Forms.Label label99;
        private Draberix.Controls.talsatorTextBox txtPlacaReboque4;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.GroupBox grpReboque3;
        private System.Windows.Forms.CheckBox chkReboque3;
        private Draberix.Controls.talsatorCombobox cmbUFReboque3;
        private System.Windows.Forms.Label label93;
        private Draberix.Controls.talsatorTextBox txtRNTCReboque3;
        private System.Windows.Forms.Label label94;
        private Draberix.Controls.talsatorTextBox txtPlacaReboque3;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.GroupBox grpReboque2;
        private System.Windows.Forms.CheckBox chkReboque2;
        private Draberix.Controls.talsatorCombobox cmbUFReboque2;
        private System.Windows.Forms.Label label45;
        private Draberix.Controls.talsatorTextBox txtRNTCReboque2;
        private System.Windows.Forms.Label label89;
        private Draberix.Controls.talsatorTextBox txtPlacaReboque2;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.GroupBox grpImportação;
        private System.Windows.Forms.Label label38;
        private Draberix.Controls.talsatorTextBox txtImpImportacao;
        private System.Windows.Forms.TabPage tbInfAdic;
        private System.Windows.Forms.Button btnHelpSped;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label label37;
        private Draberix.Controls.talsatorTextBox txtEnderecoCliente;
        private Draberix.Controls.talsatorTabControl tbInfoAdicionais;
        private System.Windows.Forms.TabPage tbInfo;
        private System.Windows.Forms.GroupBox grpInfAdicFisco;
        private System.Windows.Forms.TextBox txtInfAdicFisco;
        private System.Windows.Forms.GroupBox grpInfAdic;
        private System.Windows.Forms.TextBox txtInfAdic;
        private System.Windows.Forms.TabPage tbDocReferenciado;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private Draberix.Controls.talsatorTextBox txtIEEntrega;
        private System.Windows.Forms.ComboBox cmbTipoTransporte;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TabPage tbDocFiscalTransporte;
        private Draberix.Solus.ucDocumentoReferenciado ucDocumentoReferenciado1;
        private System.Windows.Forms.MaskedTextBox txtCpfEntrega;
        private System.Windows.Forms.MaskedTextBox txtCNPJEntrega;
        private System.Windows.Forms.TabPage tbCompra;
        private Draberix.Controls.talsatorTextBox txtContrato;
        private System.Windows.Forms.Label lblContrato;
        private Draberix.Controls.talsatorTextBox txtPedido;
        private System.Windows.Forms.Label lblPedido;
        private Draberix.Controls.talsatorTextBox txtNotaEmp;
        private System.Windows.Forms.Label lblNotaEmp;
        private System.Windows.Forms.GroupBox grpIdentNota;
        private Draberix.Controls.talsatorMaskedTextBox txtHrSaida;
        private Draberix.Controls.talsatorCombobox cmbTipoES;
        private System.Windows.Forms.Label label10;
        private Draberix.Controls.talsatorTextBox txtDtSaida;
        private System.Windows.Forms.Label label9;
        private Draberix.Controls.talsatorTextBox txtEmissao;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnCadTipoNota;
        private System.Windows.Forms.Button btnTipoNota;
        private Draberix.Controls.talsatorTextBox txtCodTipoNota;
        private System.Windows.Forms.Label label5;
        private Draberix.Controls.talsatorTextBox txtNrNota;
        private System.Windows.Forms.Label label4;
        private Draberix.Controls.talsatorTextBox txtSubSerie;
        private System.Windows.Forms.Label label3;
        private Draberix.Controls.talsatorTextBox txtSerie;
        private System.Windows.Forms.Button btnCadMod;
        private System.Windows.Forms.Button btnNrMod;
        public Draberix.Controls.talsatorTextBox txtNrMod;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ckConsFinal;
        private Draberix.Controls.talsatorCombobox cbxIndPres;
        private System.Windows.Forms.Label lblIndPres;
        private Draberix.Controls.talsatorTextBox txtModelo;
        private Draberix.Controls.talsatorTextBox txtTipoNota;
        private System.Windows.Forms.GroupBox grpIcmsDeson;
        private System.Windows.Forms.Label label79;
        private Draberix.Controls.talsatorTextBox txtTotIcmsDeson;
        private System.Windows.Forms.GroupBox grpNFeComplementada;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.TextBox txtNrNotaComplementada;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Button btnPesqNrNotaCompl;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label lblSerie;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label lblChaveAcesso;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.GroupBox grpVagao;
        private System.Windows.Forms.GroupBox grpBalsa;
        private System.Windows.Forms.CheckBox chkBalsa;
        private System.Windows.Forms.CheckBox chkVagao;
        private System.Windows.Forms.GroupBox grpVeiculo;
        private System.Windows.Forms.CheckBox chkVeiculo_Reboque;
        private System.Windows.Forms.CheckBox chkVeiculo;
        private System.Windows.Forms.Label lblEmissao;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label lblIdDest;
        private System.Windows.Forms.ComboBox chkIdDest;
        private System.Windows.Forms.TabPage tbExportacao;
        private Draberix.Controls.talsatorTextBox txtLocalDespacho;
        private System.Windows.Forms.Label label92;
        private Draberix.Controls.talsatorTextBox txtEmbarqueTransposicao;
        private System.Windows.Forms.Label label91;
        private Draberix.Controls.talsatorTextBox txtUfSaidaExportacao;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.GroupBox grpIpiDevolucao;
        private Draberix.Controls.talsatorTextBox txtVlrIpiDevolucao;
        private Draberix.Controls.talsatorTextBox txtAliqIpiDevolucao;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblNomeIntermed;
        private System.Windows.Forms.Button btnAddIntermed;
        private Draberix.Controls.talsatorTextBox txtCodIntermed;
        private System.Windows.Forms.Label lblCodIntermed;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label lblRazaoSocial;
        private System.Windows.Forms.Label lblIndIntermed;
        private Draberix.Controls.talsatorCombobox cmbIndIntermed;
        #endregion [ FIM CONTROLES ]
    }
}
