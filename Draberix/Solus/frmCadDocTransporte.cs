/*
 * An edit form for one transport fiscal document record. On load it fills the lookup lists from
 * the database and copies the fields of `Item` into the controls. On confirm it checks the
 * required fields and writes the controls back into that same `Item`. Load order matters: combo
 * items and data sources must exist before `ExibirItem` sets selections. Selecting a state fires
 * `SelectedIndexChanged`, which reloads that side's municipalities. Confirmation stops before
 * `base.ToConfirm` when any check fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;

namespace Draberix.Solus
{
    public class frmCadDocTransporte : mdlBaseEdit
    {
        #region Campos

        public static List<CamposDocFiscTransp> lstTransp = new List<CamposDocFiscTransp>();

        /// <summary>
        /// Each entry starts with a two-character code and a space. `ExibirItem` matches on "code +
        /// space", and `ToConfirm` takes the first two characters back, so new entries must keep
        /// this layout.
        /// </summary>
        private static readonly string[] situacoes = { "00 - Documento regular", "01 - Escrituração extemporânea", "02 - Documento cancelado",
            "06 - Documento complementar", "08 - Regime especial ou norma específica" };
        /// <summary>
        /// Each entry starts with a one-digit code and a space. `ToConfirm` reads only the first
        /// character, so the code must stay one digit.
        /// </summary>
        private static readonly string[] tiposFrete = { "0 - Por conta do emitente", "1 - Por conta do destinatário", "2 - Por conta de terceiros", "9 - Sem frete" };
        /// <summary>
        /// Index 0 means no type, and index i otherwise stores `tpCTE` = i - 1. So "(nenhum)" is
        /// kept as -1 and "3 - Substituto" as 3.
        /// </summary>
        private static readonly string[] tiposCTe = { "(nenhum)", "0 - Normal", "1 - Complemento de valores", "2 - Anulação de valores", "3 - Substituto" };

        private readonly DatabaseConnection db;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblTransportadora;
        private Draberix.Controls.kcmTextBox txtCodTrans;
        private System.Windows.Forms.Button btnTransportadora;
        private System.Windows.Forms.Label lblNomeTransportadora;
        private System.Windows.Forms.Label lblModelo;
        private Draberix.Controls.kcmCombobox cmbModelo;
        private System.Windows.Forms.Label lblSituacao;
        private Draberix.Controls.kcmCombobox cmbSituacao;
        private System.Windows.Forms.Label lblNrDoc;
        private Draberix.Controls.kcmTextBox txtNrDoc;
        private System.Windows.Forms.Label lblSerie;
        private Draberix.Controls.kcmTextBox txtSerie;
        private System.Windows.Forms.Label lblSubSerie;
        private Draberix.Controls.kcmTextBox txtSubSerie;
        private System.Windows.Forms.Label lblTipoFrete;
        private Draberix.Controls.kcmCombobox cmbTipoFrete;
        private System.Windows.Forms.Label lblEmissao;
        private System.Windows.Forms.DateTimePicker dtpEmissao;
        private System.Windows.Forms.Label lblPrestServico;
        private System.Windows.Forms.DateTimePicker dtpPrestServico;
        private System.Windows.Forms.Label lblCST;
        private Draberix.Controls.kcmTextBox txtCST;
        private System.Windows.Forms.Label lblCFOP;
        private Draberix.Controls.kcmTextBox txtCFOP;
        private System.Windows.Forms.Label lblCFOPDestino;
        private Draberix.Controls.kcmTextBox txtCFOPDestino;
        private System.Windows.Forms.Label lblVlrTotal;
        private Draberix.Controls.kcmTextBox txtVlrTotal;
        private System.Windows.Forms.Label lblVlrDesc;
        private Draberix.Controls.kcmTextBox txtVlrDesc;
        private System.Windows.Forms.Label lblVlrPrestServico;
        private Draberix.Controls.kcmTextBox txtVlrPrestServico;
        private System.Windows.Forms.Label lblBaseICMS;
        private Draberix.Controls.kcmTextBox txtBaseICMS;
        private System.Windows.Forms.Label lblAliqICMS;
        private Draberix.Controls.kcmTextBox txtAliqICMS;
        private System.Windows.Forms.Label lblVlrICMS;
        private Draberix.Controls.kcmTextBox txtVlrICMS;
        private System.Windows.Forms.Label lblVlrNaoTrib;
        private Draberix.Controls.kcmTextBox txtVlrNaoTrib;
        private System.Windows.Forms.Label lblOrigem;
        private Draberix.Controls.kcmCombobox cmbUFOrigem;
        private Draberix.Controls.kcmCombobox cmbMunicipioOrigem;
        private System.Windows.Forms.Label lblDestino;
        private Draberix.Controls.kcmCombobox cmbUFDestino;
        private Draberix.Controls.kcmCombobox cmbMunicipioDestino;
        private System.Windows.Forms.Label lblChaveCTe;
        private Draberix.Controls.kcmTextBox txtChaveCTe;
        private System.Windows.Forms.Label lblTipoCTe;
        private Draberix.Controls.kcmCombobox cmbTipoCTe;
        private System.Windows.Forms.Label lblChaveRef;
        private Draberix.Controls.kcmTextBox txtChaveRef;
        private System.Windows.Forms.Label lblInfoCompl;
        private Draberix.Controls.kcmCombobox cmbInfoCompl;
        private System.Windows.Forms.Label lblObs;
        private Draberix.Controls.kcmTextBox txtObs;

        /// <summary>
        /// The record being edited. `ToConfirm` writes the control values straight into it.
        /// </summary>
        public CamposDocFiscTransp Item { get; private set; }

        #endregion

        #region Construtor

        /// <summary>
        /// Only stores the connection and the item. The database queries and the filling of
        /// controls wait for the `Load` event, after the designer controls exist.
        /// </summary>
        public frmCadDocTransporte(DatabaseConnection adb, CamposDocFiscTransp item)
        {
            db = adb;
            Item = item;
            InitializeComponent();
        }

        #endregion

        #region Carga

        /// <summary>
        /// The combos are filled before `ExibirItem` so that its `SelectedIndex`, `SelectedValue`
        /// and `SelectedItem` assignments find matching entries.
        /// </summary>
        private void frmCadDocTransporte_Load(object sender, EventArgs e)
        {
            Text = StatusForm == enmStatusForm.Insert ? "Inclusão de documento de transporte" : "Alteração de documento de transporte";
            cmbSituacao.Items.AddRange(situacoes);
            cmbTipoFrete.Items.AddRange(tiposFrete);
            cmbTipoCTe.Items.AddRange(tiposCTe);
            CarregarModelos();
            CarregarInformacoes();
            CarregarUFs(cmbUFOrigem);
            CarregarUFs(cmbUFDestino);
            ExibirItem();
            txtCodTrans.Select();
        }

        /// <summary>
        /// Adds a computed `TEXTO` column, built from the `DataColumn` expression "code -
        /// description", for display. The id is bound as the value. When the query returns no
        /// table, an empty `DataTable` is bound in its place.
        /// </summary>
        private void CarregarModelos()
        {
            DataSet ds = db.Consultar("SELECT ID_FIS_DOC_ICMS, COD_DOC_ICMS, DESCRICAO FROM FIS_DOC_ICMS ORDER BY COD_DOC_ICMS", "FIS_DOC_ICMS");
            DataTable t = ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            // The expression column is only added when the result actually has `DESCRICAO`.
            if (t.Columns.Contains("DESCRICAO")) t.Columns.Add("TEXTO", typeof(string), "COD_DOC_ICMS + ' - ' + DESCRICAO");
            cmbModelo.DisplayMember = "TEXTO";
            cmbModelo.ValueMember = "ID_FIS_DOC_ICMS";
            cmbModelo.DataSource = t;
        }

        private void CarregarInformacoes()
        {
            // The `UNION` prepends a row with id 0 and empty text, so the combo offers a blank
            // choice, stored later as `idInfoCompl` 0. `ORDER BY 1` sorts by id, which places the
            // 0 row before any positive id.
            DataSet ds = db.Consultar("SELECT 0 AS IDINFOCOMPLEMENTAR, '' AS INFO UNION ALL SELECT IDINFOCOMPLEMENTAR, INFO FROM CDINFOCOMPLEMENTAR ORDER BY 1", "CDINFOCOMPLEMENTAR");
            cmbInfoCompl.DisplayMember = "INFO";
            cmbInfoCompl.ValueMember = "IDINFOCOMPLEMENTAR";
            cmbInfoCompl.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        /// <summary>
        /// Fills a plain item list, not a data source, with a leading empty string meaning no
        /// state. `ExibirItem` and `ToConfirm` use the selected item text directly as the state
        /// code.
        /// </summary>
        private void CarregarUFs(ComboBox combo)
        {
            DataSet ds = db.Consultar("SELECT DISTINCT SIGLA FROM CDESTADOS ORDER BY SIGLA", "CDESTADOS");
            combo.Items.Add("");
            for (int i = 0; ds.Tables.Count > 0 && i < ds.Tables[0].Rows.Count; i++)
            {
                combo.Items.Add(ConvertValue.ToString("SIGLA", i, ds));
            }
        }

        /// <summary>
        /// Queries the municipalities of the state selected in `uf` and binds them to `municipio`,
        /// with the municipality code as the value.
        /// </summary>
        private void CarregarMunicipios(ComboBox uf, ComboBox municipio)
        {
            DataSet ds = db.Consultar("SELECT CODIBGE, MUNICIPIO FROM CDMUNICIPIOS WHERE UF = @p0 ORDER BY MUNICIPIO", "CDMUNICIPIOS", ConvertValue.ToString(uf.SelectedItem));
            municipio.DisplayMember = "MUNICIPIO";
            municipio.ValueMember = "CODIBGE";
            municipio.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            // Binding a data source selects its first row. Resetting to -1 leaves no municipality
            // chosen until the user picks one, and `ToConfirm` stores -1 as empty name and code 0.
            municipio.SelectedIndex = -1;
        }

        private void ExibirItem()
        {
            txtCodTrans.AsInt = Item.codTrans;
            lblNomeTransportadora.Text = NomeTransportadora(Item.codTrans);
            cmbModelo.SelectedValue = Item.idModDocFisc;
            // `FindIndex` gives -1 when no entry starts with the stored code, and `Math.Max` turns
            // that into entry 0. For example, "02" selects index 2, while an unknown or empty code
            // falls back to "00 - Documento regular".
            cmbSituacao.SelectedIndex = Math.Max(0, Array.FindIndex(situacoes, s => s.StartsWith(Item.statusCD + " ")));
            txtNrDoc.Text = Item.nrDoc;
            txtSerie.Text = Item.serie;
            txtSubSerie.Text = Item.subSerie;
            cmbTipoFrete.SelectedIndex = Math.Max(0, Array.FindIndex(tiposFrete, s => s.StartsWith(Item.tpFrete + " ")));
            // `DateTime.MinValue` marks an unset date and shows today instead. The service date
            // then defaults to the emission date, so this line must run before the next one.
            dtpEmissao.Value = Item.dtEmissao == DateTime.MinValue ? DateTime.Today : Item.dtEmissao;
            dtpPrestServico.Value = Item.dtPrestServc == DateTime.MinValue ? dtpEmissao.Value : Item.dtPrestServc;
            txtCST.Text = Item.cstICMS;
            txtCFOP.Text = Item.CFOP_DOC;
            txtCFOPDestino.Text = Item.CFOP_DESTINO;
            txtVlrTotal.AsDecimal = Item.vlrTotal;
            txtVlrDesc.AsDecimal = Item.vlrDesc;
            txtVlrPrestServico.AsDecimal = Item.vlrPrestServc;
            txtBaseICMS.AsDecimal = Item.vlrBaseICMS;
            txtAliqICMS.AsDecimal = Item.aliqICMS;
            txtVlrICMS.AsDecimal = Item.vlrICMS;
            txtVlrNaoTrib.AsDecimal = Item.vlrNTrib;
            // Setting the state fires `cmbUFOrigem_SelectedIndexChanged`, which loads that state's
            // municipalities. That is why the municipality code can be selected on the following
            // line; the same holds for the destination pair.
            cmbUFOrigem.SelectedItem = Item.estadoOrigem;
            cmbMunicipioOrigem.SelectedValue = Item.codigoIbgeMunicipioOrigem;
            cmbUFDestino.SelectedItem = Item.estadoDestino;
            cmbMunicipioDestino.SelectedValue = Item.codigoIbgeMunicipioDestino;
            txtChaveCTe.Text = Item.chaveAcesso;
            // Maps `tpCTE` 0 to 3 onto combo indexes 1 to 4, skipping "(nenhum)". For example,
            // `tpCTE` 2 gives index 3, "2 - Anulação de valores". Any other value shows
            // "(nenhum)".
            cmbTipoCTe.SelectedIndex = Item.tpCTE < 0 || Item.tpCTE > 3 ? 0 : Item.tpCTE + 1;
            txtChaveRef.Text = Item.chaveRef;
            cmbInfoCompl.SelectedValue = Item.idInfoCompl;
            txtObs.Text = Item.obs;
        }

        /// <summary>
        /// Code 0 returns an empty name without querying. `FaltaPreencher` also relies on this
        /// result to decide whether a transporter was given.
        /// </summary>
        private string NomeTransportadora(int codTrans)
        {
            return codTrans == 0 ? "" : db.Valor("SELECT RAZAOSOCIAL FROM CDTRANSPORTADORA WHERE CODTRANS = @p0", codTrans).ToString();
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Refreshes the name label after the user types a code by hand.
        /// </summary>
        private void txtCodTrans_Leave(object sender, EventArgs e)
        {
            lblNomeTransportadora.Text = NomeTransportadora(txtCodTrans.AsInt);
        }

        /// <summary>
        /// Opens a search of transporters whose `INATIVO` is not 'S'; a null `INATIVO` counts as
        /// 'N' through `COALESCE`. On confirmation it fills the code and name.
        /// </summary>
        private void btnTransportadora_Click(object sender, EventArgs e)
        {
            AdvancedQuery consulta = new AdvancedQuery(db, "CadTransportadora", "Transportadoras");
            consulta.Sql = "SELECT CODTRANS, RAZAOSOCIAL, FANTASIA, CNPJ, UF FROM CDTRANSPORTADORA";
            consulta.AditionalFilter = "COALESCE(INATIVO, 'N') <> 'S'";
            consulta.AddColumn("Código", "CODTRANS", 70);
            consulta.AddColumn("Razão Social", "RAZAOSOCIAL", 240);
            consulta.AddColumn("Fantasia", "FANTASIA", 160);
            consulta.AddColumn("CNPJ", "CNPJ", 120);
            consulta.AddColumn("UF", "UF", 30);
            if (consulta.Confirmed())
            {
                txtCodTrans.AsInt = consulta.ID.ToInt();
                lblNomeTransportadora.Text = NomeTransportadora(txtCodTrans.AsInt);
            }
        }

        private void cmbUFOrigem_SelectedIndexChanged(object sender, EventArgs e)
        {
            CarregarMunicipios(cmbUFOrigem, cmbMunicipioOrigem);
        }

        private void cmbUFDestino_SelectedIndexChanged(object sender, EventArgs e)
        {
            CarregarMunicipios(cmbUFDestino, cmbMunicipioDestino);
        }

        /// <summary>
        /// Wired to the `Leave` of both the base and the rate fields, so the ICMS value is
        /// recalculated whenever either is edited. For example, base 150.50 at 17 gives 25.585,
        /// which rounds away from zero to 25.59 (banker's rounding would give 25.58).
        /// </summary>
        private void txtICMS_Leave(object sender, EventArgs e)
        {
            txtVlrICMS.AsDecimal = Math.Round(txtBaseICMS.AsDecimal * txtAliqICMS.AsDecimal / 100m, 2, MidpointRounding.AwayFromZero);
        }

        #endregion

        #region Gravação

        /// <summary>
        /// True only for exactly 44 characters that are all digits. Trimming every digit from both
        /// ends leaves an empty string only when no other character is present; "12a4…" keeps "a4…"
        /// and fails.
        /// </summary>
        private static bool ChaveValida(string chave)
        {
            return chave.Length == 44 && chave.Trim('0', '1', '2', '3', '4', '5', '6', '7', '8', '9') == "";
        }

        /// <summary>
        /// Collects every missing or invalid field into one message shown once, and returns true
        /// when anything was listed.
        /// </summary>
        private bool FaltaPreencher()
        {
            string msg = "";
            if (NomeTransportadora(txtCodTrans.AsInt) == "") msg += " - Transportadora\n";
            if (cmbModelo.SelectedIndex < 0) msg += " - Modelo do documento\n";
            if (txtNrDoc.Text.Trim() == "") msg += " - Número do documento\n";
            if (txtVlrTotal.AsDecimal <= 0) msg += " - Valor total\n";
            // The CT-e key is optional, but when filled it must pass `ChaveValida`.
            if (txtChaveCTe.Text.Trim() != "" && !ChaveValida(txtChaveCTe.Text.Trim())) msg += " - Chave do CT-e com 44 dígitos\n";
            // Index above 1 means types 1, 2 or 3 (complement, annulment or substitute). These
            // require a valid referenced key, while "(nenhum)" and "0 - Normal" do not.
            if (cmbTipoCTe.SelectedIndex > 1 && !ChaveValida(txtChaveRef.Text.Trim())) msg += " - Chave do CT-e referenciado com 44 dígitos\n";
            if (msg != "") Msg.Information("Falta preencher:\n" + msg);
            return msg != "";
        }

        /// <summary>
        /// When validation fails, it returns without touching `Item` and without calling
        /// `base.ToConfirm`. Otherwise it copies every control into `Item` and then confirms.
        /// </summary>
        public override void ToConfirm()
        {
            if (FaltaPreencher()) return;
            Item.codTrans = txtCodTrans.AsInt;
            Item.idModDocFisc = ConvertValue.ToInt(cmbModelo.SelectedValue);
            // Takes the two-digit code from the display text, for example "06 - Documento
            // complementar" gives "06". A selection always exists because `ExibirItem` sets an
            // index of at least 0.
            Item.statusCD = cmbSituacao.Text.Substring(0, 2);
            Item.nrDoc = txtNrDoc.Text.Trim();
            Item.serie = txtSerie.Text.Trim();
            Item.subSerie = txtSubSerie.Text.Trim();
            // Reads only the leading digit, for example "9 - Sem frete" gives 9.
            Item.tpFrete = ConvertValue.ToInt(cmbTipoFrete.Text.Substring(0, 1));
            // `.Date` drops the time part kept by the picker.
            Item.dtEmissao = dtpEmissao.Value.Date;
            Item.dtPrestServc = dtpPrestServico.Value.Date;
            Item.cstICMS = txtCST.Text.Trim();
            Item.CFOP_DOC = txtCFOP.Text.Trim();
            Item.CFOP_DESTINO = txtCFOPDestino.Text.Trim();
            Item.vlrTotal = txtVlrTotal.AsDecimal;
            Item.vlrDesc = txtVlrDesc.AsDecimal;
            Item.vlrPrestServc = txtVlrPrestServico.AsDecimal;
            Item.vlrBaseICMS = txtBaseICMS.AsDecimal;
            Item.aliqICMS = txtAliqICMS.AsDecimal;
            Item.vlrICMS = txtVlrICMS.AsDecimal;
            Item.vlrNTrib = txtVlrNaoTrib.AsDecimal;
            Item.estadoOrigem = ConvertValue.ToString(cmbUFOrigem.SelectedItem);
            // With no municipality chosen (index -1) it stores an empty name and code 0. Otherwise
            // the name comes from the display text and the code from the bound value.
            Item.municipioOrigem = cmbMunicipioOrigem.SelectedIndex < 0 ? "" : cmbMunicipioOrigem.Text;
            Item.codigoIbgeMunicipioOrigem = cmbMunicipioOrigem.SelectedIndex < 0 ? 0 : ConvertValue.ToInt(cmbMunicipioOrigem.SelectedValue);
            Item.estadoDestino = ConvertValue.ToString(cmbUFDestino.SelectedItem);
            Item.municipioDestino = cmbMunicipioDestino.SelectedIndex < 0 ? "" : cmbMunicipioDestino.Text;
            Item.codigoIbgeMunicipioDestino = cmbMunicipioDestino.SelectedIndex < 0 ? 0 : ConvertValue.ToInt(cmbMunicipioDestino.SelectedValue);
            Item.chaveAcesso = txtChaveCTe.Text.Trim();
            // Inverse of the mapping in `ExibirItem`: index 0, "(nenhum)", is stored as -1.
            Item.tpCTE = cmbTipoCTe.SelectedIndex - 1;
            Item.chaveRef = txtChaveRef.Text.Trim();
            Item.idInfoCompl = ConvertValue.ToInt(cmbInfoCompl.SelectedValue);
            Item.obs = txtObs.Text.Trim();
            // Set on every successful confirm, even when no value actually changed.
            Item.houveAlteracao = true;
            base.ToConfirm();
        }

        #endregion

        #region Designer

        /// <summary>
        /// The container owns the custom text boxes and combos created with it, so disposing it
        /// releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls on the inherited general tab and wires the events: code field
        /// `Leave`, search button `Click`, both state combos' `SelectedIndexChanged`, both ICMS
        /// input `Leave` events onto one handler, and the form `Load`.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTransportadora = new System.Windows.Forms.Label();
            this.txtCodTrans = new Draberix.Controls.kcmTextBox(this.components);
            this.btnTransportadora = new System.Windows.Forms.Button();
            this.lblNomeTransportadora = new System.Windows.Forms.Label();
            this.lblModelo = new System.Windows.Forms.Label();
            this.cmbModelo = new Draberix.Controls.kcmCombobox(this.components);
            this.lblSituacao = new System.Windows.Forms.Label();
            this.cmbSituacao = new Draberix.Controls.kcmCombobox(this.components);
            this.lblNrDoc = new System.Windows.Forms.Label();
            this.txtNrDoc = new Draberix.Controls.kcmTextBox(this.components);
            this.lblSerie = new System.Windows.Forms.Label();
            this.txtSerie = new Draberix.Controls.kcmTextBox(this.components);
            this.lblSubSerie = new System.Windows.Forms.Label();
            this.txtSubSerie = new Draberix.Controls.kcmTextBox(this.components);
            this.lblTipoFrete = new System.Windows.Forms.Label();
            this.cmbTipoFrete = new Draberix.Controls.kcmCombobox(this.components);
            this.lblEmissao = new System.Windows.Forms.Label();
            this.dtpEmissao = new System.Windows.Forms.DateTimePicker();
            this.lblPrestServico = new System.Windows.Forms.Label();
            this.dtpPrestServico = new System.Windows.Forms.DateTimePicker();
            this.lblCST = new System.Windows.Forms.Label();
            this.txtCST = new Draberix.Controls.kcmTextBox(this.components);
            this.lblCFOP = new System.Windows.Forms.Label();
            this.txtCFOP = new Draberix.Controls.kcmTextBox(this.components);
            this.lblCFOPDestino = new System.Windows.Forms.Label();
            this.txtCFOPDestino = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVlrTotal = new System.Windows.Forms.Label();
            this.txtVlrTotal = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVlrDesc = new System.Windows.Forms.Label();
            this.txtVlrDesc = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVlrPrestServico = new System.Windows.Forms.Label();
            this.txtVlrPrestServico = new Draberix.Controls.kcmTextBox(this.components);
            this.lblBaseICMS = new System.Windows.Forms.Label();
            this.txtBaseICMS = new Draberix.Controls.kcmTextBox(this.components);
            this.lblAliqICMS = new System.Windows.Forms.Label();
            this.txtAliqICMS = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVlrICMS = new System.Windows.Forms.Label();
            this.txtVlrICMS = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVlrNaoTrib = new System.Windows.Forms.Label();
            this.txtVlrNaoTrib = new Draberix.Controls.kcmTextBox(this.components);
            this.lblOrigem = new System.Windows.Forms.Label();
            this.cmbUFOrigem = new Draberix.Controls.kcmCombobox(this.components);
            this.cmbMunicipioOrigem = new Draberix.Controls.kcmCombobox(this.components);
            this.lblDestino = new System.Windows.Forms.Label();
            this.cmbUFDestino = new Draberix.Controls.kcmCombobox(this.components);
            this.cmbMunicipioDestino = new Draberix.Controls.kcmCombobox(this.components);
            this.lblChaveCTe = new System.Windows.Forms.Label();
            this.txtChaveCTe = new Draberix.Controls.kcmTextBox(this.components);
            this.lblTipoCTe = new System.Windows.Forms.Label();
            this.cmbTipoCTe = new Draberix.Controls.kcmCombobox(this.components);
            this.lblChaveRef = new System.Windows.Forms.Label();
            this.txtChaveRef = new Draberix.Controls.kcmTextBox(this.components);
            this.lblInfoCompl = new System.Windows.Forms.Label();
            this.cmbInfoCompl = new Draberix.Controls.kcmCombobox(this.components);
            this.lblObs = new System.Windows.Forms.Label();
            this.txtObs = new Draberix.Controls.kcmTextBox(this.components);
            this.tcEdit.SuspendLayout();
            this.tbGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(670, 450);
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblTransportadora);
            this.tbGeneral.Controls.Add(this.txtCodTrans);
            this.tbGeneral.Controls.Add(this.btnTransportadora);
            this.tbGeneral.Controls.Add(this.lblNomeTransportadora);
            this.tbGeneral.Controls.Add(this.lblModelo);
            this.tbGeneral.Controls.Add(this.cmbModelo);
            this.tbGeneral.Controls.Add(this.lblSituacao);
            this.tbGeneral.Controls.Add(this.cmbSituacao);
            this.tbGeneral.Controls.Add(this.lblNrDoc);
            this.tbGeneral.Controls.Add(this.txtNrDoc);
            this.tbGeneral.Controls.Add(this.lblSerie);
            this.tbGeneral.Controls.Add(this.txtSerie);
            this.tbGeneral.Controls.Add(this.lblSubSerie);
            this.tbGeneral.Controls.Add(this.txtSubSerie);
            this.tbGeneral.Controls.Add(this.lblTipoFrete);
            this.tbGeneral.Controls.Add(this.cmbTipoFrete);
            this.tbGeneral.Controls.Add(this.lblEmissao);
            this.tbGeneral.Controls.Add(this.dtpEmissao);
            this.tbGeneral.Controls.Add(this.lblPrestServico);
            this.tbGeneral.Controls.Add(this.dtpPrestServico);
            this.tbGeneral.Controls.Add(this.lblCST);
            this.tbGeneral.Controls.Add(this.txtCST);
            this.tbGeneral.Controls.Add(this.lblCFOP);
            this.tbGeneral.Controls.Add(this.txtCFOP);
            this.tbGeneral.Controls.Add(this.lblCFOPDestino);
            this.tbGeneral.Controls.Add(this.txtCFOPDestino);
            this.tbGeneral.Controls.Add(this.lblVlrTotal);
            this.tbGeneral.Controls.Add(this.txtVlrTotal);
            this.tbGeneral.Controls.Add(this.lblVlrDesc);
            this.tbGeneral.Controls.Add(this.txtVlrDesc);
            this.tbGeneral.Controls.Add(this.lblVlrPrestServico);
            this.tbGeneral.Controls.Add(this.txtVlrPrestServico);
            this.tbGeneral.Controls.Add(this.lblBaseICMS);
            this.tbGeneral.Controls.Add(this.txtBaseICMS);
            this.tbGeneral.Controls.Add(this.lblAliqICMS);
            this.tbGeneral.Controls.Add(this.txtAliqICMS);
            this.tbGeneral.Controls.Add(this.lblVlrICMS);
            this.tbGeneral.Controls.Add(this.txtVlrICMS);
            this.tbGeneral.Controls.Add(this.lblVlrNaoTrib);
            this.tbGeneral.Controls.Add(this.txtVlrNaoTrib);
            this.tbGeneral.Controls.Add(this.lblOrigem);
            this.tbGeneral.Controls.Add(this.cmbUFOrigem);
            this.tbGeneral.Controls.Add(this.cmbMunicipioOrigem);
            this.tbGeneral.Controls.Add(this.lblDestino);
            this.tbGeneral.Controls.Add(this.cmbUFDestino);
            this.tbGeneral.Controls.Add(this.cmbMunicipioDestino);
            this.tbGeneral.Controls.Add(this.lblChaveCTe);
            this.tbGeneral.Controls.Add(this.txtChaveCTe);
            this.tbGeneral.Controls.Add(this.lblTipoCTe);
            this.tbGeneral.Controls.Add(this.cmbTipoCTe);
            this.tbGeneral.Controls.Add(this.lblChaveRef);
            this.tbGeneral.Controls.Add(this.txtChaveRef);
            this.tbGeneral.Controls.Add(this.lblInfoCompl);
            this.tbGeneral.Controls.Add(this.cmbInfoCompl);
            this.tbGeneral.Controls.Add(this.lblObs);
            this.tbGeneral.Controls.Add(this.txtObs);
            this.tbGeneral.Text = "Documento de transporte";
            // 
            // lblTransportadora
            // 
            this.lblTransportadora.AutoSize = true;
            this.lblTransportadora.Location = new System.Drawing.Point(10, 15);
            this.lblTransportadora.Name = "lblTransportadora";
            this.lblTransportadora.TabIndex = 0;
            this.lblTransportadora.Text = "Transportadora:";
            // 
            // txtCodTrans
            // 
            this.txtCodTrans.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Int;
            this.txtCodTrans.Location = new System.Drawing.Point(110, 12);
            this.txtCodTrans.Name = "txtCodTrans";
            this.txtCodTrans.Size = new System.Drawing.Size(60, 20);
            this.txtCodTrans.TabIndex = 1;
            this.txtCodTrans.Leave += new System.EventHandler(this.txtCodTrans_Leave);
            // 
            // btnTransportadora
            // 
            this.btnTransportadora.Location = new System.Drawing.Point(174, 11);
            this.btnTransportadora.Name = "btnTransportadora";
            this.btnTransportadora.Size = new System.Drawing.Size(26, 22);
            this.btnTransportadora.TabIndex = 2;
            this.btnTransportadora.Text = "...";
            this.btnTransportadora.Click += new System.EventHandler(this.btnTransportadora_Click);
            // 
            // lblNomeTransportadora
            // 
            this.lblNomeTransportadora.AutoEllipsis = true;
            this.lblNomeTransportadora.Location = new System.Drawing.Point(206, 15);
            this.lblNomeTransportadora.Name = "lblNomeTransportadora";
            this.lblNomeTransportadora.Size = new System.Drawing.Size(430, 16);
            this.lblNomeTransportadora.TabIndex = 3;
            this.lblNomeTransportadora.Text = "";
            // 
            // lblModelo
            // 
            this.lblModelo.AutoSize = true;
            this.lblModelo.Location = new System.Drawing.Point(10, 43);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.TabIndex = 4;
            this.lblModelo.Text = "Modelo:";
            // 
            // cmbModelo
            // 
            this.cmbModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModelo.Location = new System.Drawing.Point(110, 40);
            this.cmbModelo.Name = "cmbModelo";
            this.cmbModelo.Size = new System.Drawing.Size(250, 21);
            this.cmbModelo.TabIndex = 5;
            // 
            // lblSituacao
            // 
            this.lblSituacao.AutoSize = true;
            this.lblSituacao.Location = new System.Drawing.Point(370, 43);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.TabIndex = 6;
            this.lblSituacao.Text = "Situação:";
            // 
            // cmbSituacao
            // 
            this.cmbSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSituacao.Location = new System.Drawing.Point(440, 40);
            this.cmbSituacao.Name = "cmbSituacao";
            this.cmbSituacao.Size = new System.Drawing.Size(200, 21);
            this.cmbSituacao.TabIndex = 7;
            // 
            // lblNrDoc
            // 
            this.lblNrDoc.AutoSize = true;
            this.lblNrDoc.Location = new System.Drawing.Point(10, 71);
            this.lblNrDoc.Name = "lblNrDoc";
            this.lblNrDoc.TabIndex = 8;
            this.lblNrDoc.Text = "Número:";
            // 
            // txtNrDoc
            // 
            this.txtNrDoc.Location = new System.Drawing.Point(110, 68);
            this.txtNrDoc.MaxLength = 20;
            this.txtNrDoc.Name = "txtNrDoc";
            this.txtNrDoc.Size = new System.Drawing.Size(100, 20);
            this.txtNrDoc.TabIndex = 9;
            // 
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.Location = new System.Drawing.Point(220, 71);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.TabIndex = 10;
            this.lblSerie.Text = "Série:";
            // 
            // txtSerie
            // 
            this.txtSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerie.Location = new System.Drawing.Point(265, 68);
            this.txtSerie.MaxLength = 3;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(40, 20);
            this.txtSerie.TabIndex = 11;
            // 
            // lblSubSerie
            // 
            this.lblSubSerie.AutoSize = true;
            this.lblSubSerie.Location = new System.Drawing.Point(315, 71);
            this.lblSubSerie.Name = "lblSubSerie";
            this.lblSubSerie.TabIndex = 12;
            this.lblSubSerie.Text = "Subsérie:";
            // 
            // txtSubSerie
            // 
            this.txtSubSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSubSerie.Location = new System.Drawing.Point(375, 68);
            this.txtSubSerie.MaxLength = 3;
            this.txtSubSerie.Name = "txtSubSerie";
            this.txtSubSerie.Size = new System.Drawing.Size(40, 20);
            this.txtSubSerie.TabIndex = 13;
            // 
            // lblTipoFrete
            // 
            this.lblTipoFrete.AutoSize = true;
            this.lblTipoFrete.Location = new System.Drawing.Point(425, 71);
            this.lblTipoFrete.Name = "lblTipoFrete";
            this.lblTipoFrete.TabIndex = 14;
            this.lblTipoFrete.Text = "Frete:";
            // 
            // cmbTipoFrete
            // 
            this.cmbTipoFrete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoFrete.Location = new System.Drawing.Point(470, 68);
            this.cmbTipoFrete.Name = "cmbTipoFrete";
            this.cmbTipoFrete.Size = new System.Drawing.Size(170, 21);
            this.cmbTipoFrete.TabIndex = 15;
            // 
            // lblEmissao
            // 
            this.lblEmissao.AutoSize = true;
            this.lblEmissao.Location = new System.Drawing.Point(10, 99);
            this.lblEmissao.Name = "lblEmissao";
            this.lblEmissao.TabIndex = 16;
            this.lblEmissao.Text = "Emissão:";
            // 
            // dtpEmissao
            // 
            this.dtpEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEmissao.Location = new System.Drawing.Point(110, 96);
            this.dtpEmissao.Name = "dtpEmissao";
            this.dtpEmissao.Size = new System.Drawing.Size(110, 20);
            this.dtpEmissao.TabIndex = 17;
            // 
            // lblPrestServico
            // 
            this.lblPrestServico.AutoSize = true;
            this.lblPrestServico.Location = new System.Drawing.Point(230, 99);
            this.lblPrestServico.Name = "lblPrestServico";
            this.lblPrestServico.TabIndex = 18;
            this.lblPrestServico.Text = "Prestação:";
            // 
            // dtpPrestServico
            // 
            this.dtpPrestServico.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPrestServico.Location = new System.Drawing.Point(300, 96);
            this.dtpPrestServico.Name = "dtpPrestServico";
            this.dtpPrestServico.Size = new System.Drawing.Size(110, 20);
            this.dtpPrestServico.TabIndex = 19;
            // 
            // lblCST
            // 
            this.lblCST.AutoSize = true;
            this.lblCST.Location = new System.Drawing.Point(420, 99);
            this.lblCST.Name = "lblCST";
            this.lblCST.TabIndex = 20;
            this.lblCST.Text = "CST ICMS:";
            // 
            // txtCST
            // 
            this.txtCST.Location = new System.Drawing.Point(490, 96);
            this.txtCST.MaxLength = 3;
            this.txtCST.Name = "txtCST";
            this.txtCST.Size = new System.Drawing.Size(50, 20);
            this.txtCST.TabIndex = 21;
            // 
            // lblCFOP
            // 
            this.lblCFOP.AutoSize = true;
            this.lblCFOP.Location = new System.Drawing.Point(10, 127);
            this.lblCFOP.Name = "lblCFOP";
            this.lblCFOP.TabIndex = 22;
            this.lblCFOP.Text = "CFOP:";
            // 
            // txtCFOP
            // 
            this.txtCFOP.Location = new System.Drawing.Point(110, 124);
            this.txtCFOP.MaxLength = 4;
            this.txtCFOP.Name = "txtCFOP";
            this.txtCFOP.Size = new System.Drawing.Size(60, 20);
            this.txtCFOP.TabIndex = 23;
            // 
            // lblCFOPDestino
            // 
            this.lblCFOPDestino.AutoSize = true;
            this.lblCFOPDestino.Location = new System.Drawing.Point(180, 127);
            this.lblCFOPDestino.Name = "lblCFOPDestino";
            this.lblCFOPDestino.TabIndex = 24;
            this.lblCFOPDestino.Text = "CFOP destino:";
            // 
            // txtCFOPDestino
            // 
            this.txtCFOPDestino.Location = new System.Drawing.Point(265, 124);
            this.txtCFOPDestino.MaxLength = 4;
            this.txtCFOPDestino.Name = "txtCFOPDestino";
            this.txtCFOPDestino.Size = new System.Drawing.Size(60, 20);
            this.txtCFOPDestino.TabIndex = 25;
            // 
            // lblVlrTotal
            // 
            this.lblVlrTotal.AutoSize = true;
            this.lblVlrTotal.Location = new System.Drawing.Point(10, 155);
            this.lblVlrTotal.Name = "lblVlrTotal";
            this.lblVlrTotal.TabIndex = 26;
            this.lblVlrTotal.Text = "Valor total:";
            // 
            // txtVlrTotal
            // 
            this.txtVlrTotal.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrTotal.Location = new System.Drawing.Point(110, 152);
            this.txtVlrTotal.Name = "txtVlrTotal";
            this.txtVlrTotal.Size = new System.Drawing.Size(100, 20);
            this.txtVlrTotal.TabIndex = 27;
            this.txtVlrTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblVlrDesc
            // 
            this.lblVlrDesc.AutoSize = true;
            this.lblVlrDesc.Location = new System.Drawing.Point(220, 155);
            this.lblVlrDesc.Name = "lblVlrDesc";
            this.lblVlrDesc.TabIndex = 28;
            this.lblVlrDesc.Text = "Desconto:";
            // 
            // txtVlrDesc
            // 
            this.txtVlrDesc.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrDesc.Location = new System.Drawing.Point(290, 152);
            this.txtVlrDesc.Name = "txtVlrDesc";
            this.txtVlrDesc.Size = new System.Drawing.Size(100, 20);
            this.txtVlrDesc.TabIndex = 29;
            this.txtVlrDesc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblVlrPrestServico
            // 
            this.lblVlrPrestServico.AutoSize = true;
            this.lblVlrPrestServico.Location = new System.Drawing.Point(400, 155);
            this.lblVlrPrestServico.Name = "lblVlrPrestServico";
            this.lblVlrPrestServico.TabIndex = 30;
            this.lblVlrPrestServico.Text = "Vlr. prestação:";
            // 
            // txtVlrPrestServico
            // 
            this.txtVlrPrestServico.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrPrestServico.Location = new System.Drawing.Point(500, 152);
            this.txtVlrPrestServico.Name = "txtVlrPrestServico";
            this.txtVlrPrestServico.Size = new System.Drawing.Size(100, 20);
            this.txtVlrPrestServico.TabIndex = 31;
            this.txtVlrPrestServico.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBaseICMS
            // 
            this.lblBaseICMS.AutoSize = true;
            this.lblBaseICMS.Location = new System.Drawing.Point(10, 183);
            this.lblBaseICMS.Name = "lblBaseICMS";
            this.lblBaseICMS.TabIndex = 32;
            this.lblBaseICMS.Text = "Base ICMS:";
            // 
            // txtBaseICMS
            // 
            this.txtBaseICMS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtBaseICMS.Location = new System.Drawing.Point(110, 180);
            this.txtBaseICMS.Name = "txtBaseICMS";
            this.txtBaseICMS.Size = new System.Drawing.Size(100, 20);
            this.txtBaseICMS.TabIndex = 33;
            this.txtBaseICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaseICMS.Leave += new System.EventHandler(this.txtICMS_Leave);
            // 
            // lblAliqICMS
            // 
            this.lblAliqICMS.AutoSize = true;
            this.lblAliqICMS.Location = new System.Drawing.Point(220, 183);
            this.lblAliqICMS.Name = "lblAliqICMS";
            this.lblAliqICMS.TabIndex = 34;
            this.lblAliqICMS.Text = "Alíq. ICMS:";
            // 
            // txtAliqICMS
            // 
            this.txtAliqICMS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtAliqICMS.Location = new System.Drawing.Point(290, 180);
            this.txtAliqICMS.Name = "txtAliqICMS";
            this.txtAliqICMS.Size = new System.Drawing.Size(100, 20);
            this.txtAliqICMS.TabIndex = 35;
            this.txtAliqICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliqICMS.Leave += new System.EventHandler(this.txtICMS_Leave);
            // 
            // lblVlrICMS
            // 
            this.lblVlrICMS.AutoSize = true;
            this.lblVlrICMS.Location = new System.Drawing.Point(400, 183);
            this.lblVlrICMS.Name = "lblVlrICMS";
            this.lblVlrICMS.TabIndex = 36;
            this.lblVlrICMS.Text = "Valor ICMS:";
            // 
            // txtVlrICMS
            // 
            this.txtVlrICMS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrICMS.Location = new System.Drawing.Point(500, 180);
            this.txtVlrICMS.Name = "txtVlrICMS";
            this.txtVlrICMS.Size = new System.Drawing.Size(100, 20);
            this.txtVlrICMS.TabIndex = 37;
            this.txtVlrICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblVlrNaoTrib
            // 
            this.lblVlrNaoTrib.AutoSize = true;
            this.lblVlrNaoTrib.Location = new System.Drawing.Point(10, 211);
            this.lblVlrNaoTrib.Name = "lblVlrNaoTrib";
            this.lblVlrNaoTrib.TabIndex = 38;
            this.lblVlrNaoTrib.Text = "Não tributado:";
            // 
            // txtVlrNaoTrib
            // 
            this.txtVlrNaoTrib.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrNaoTrib.Location = new System.Drawing.Point(110, 208);
            this.txtVlrNaoTrib.Name = "txtVlrNaoTrib";
            this.txtVlrNaoTrib.Size = new System.Drawing.Size(100, 20);
            this.txtVlrNaoTrib.TabIndex = 39;
            this.txtVlrNaoTrib.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOrigem
            // 
            this.lblOrigem.AutoSize = true;
            this.lblOrigem.Location = new System.Drawing.Point(10, 239);
            this.lblOrigem.Name = "lblOrigem";
            this.lblOrigem.TabIndex = 40;
            this.lblOrigem.Text = "Origem:";
            // 
            // cmbUFOrigem
            // 
            this.cmbUFOrigem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUFOrigem.Location = new System.Drawing.Point(110, 236);
            this.cmbUFOrigem.Name = "cmbUFOrigem";
            this.cmbUFOrigem.Size = new System.Drawing.Size(55, 21);
            this.cmbUFOrigem.TabIndex = 41;
            this.cmbUFOrigem.SelectedIndexChanged += new System.EventHandler(this.cmbUFOrigem_SelectedIndexChanged);
            // 
            // cmbMunicipioOrigem
            // 
            this.cmbMunicipioOrigem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMunicipioOrigem.Location = new System.Drawing.Point(170, 236);
            this.cmbMunicipioOrigem.Name = "cmbMunicipioOrigem";
            this.cmbMunicipioOrigem.Size = new System.Drawing.Size(250, 21);
            this.cmbMunicipioOrigem.TabIndex = 42;
            // 
            // lblDestino
            // 
            this.lblDestino.AutoSize = true;
            this.lblDestino.Location = new System.Drawing.Point(10, 267);
            this.lblDestino.Name = "lblDestino";
            this.lblDestino.TabIndex = 43;
            this.lblDestino.Text = "Destino:";
            // 
            // cmbUFDestino
            // 
            this.cmbUFDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUFDestino.Location = new System.Drawing.Point(110, 264);
            this.cmbUFDestino.Name = "cmbUFDestino";
            this.cmbUFDestino.Size = new System.Drawing.Size(55, 21);
            this.cmbUFDestino.TabIndex = 44;
            this.cmbUFDestino.SelectedIndexChanged += new System.EventHandler(this.cmbUFDestino_SelectedIndexChanged);
            // 
            // cmbMunicipioDestino
            // 
            this.cmbMunicipioDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMunicipioDestino.Location = new System.Drawing.Point(170, 264);
            this.cmbMunicipioDestino.Name = "cmbMunicipioDestino";
            this.cmbMunicipioDestino.Size = new System.Drawing.Size(250, 21);
            this.cmbMunicipioDestino.TabIndex = 45;
            // 
            // lblChaveCTe
            // 
            this.lblChaveCTe.AutoSize = true;
            this.lblChaveCTe.Location = new System.Drawing.Point(10, 295);
            this.lblChaveCTe.Name = "lblChaveCTe";
            this.lblChaveCTe.TabIndex = 46;
            this.lblChaveCTe.Text = "Chave CT-e:";
            // 
            // txtChaveCTe
            // 
            this.txtChaveCTe.Location = new System.Drawing.Point(110, 292);
            this.txtChaveCTe.MaxLength = 44;
            this.txtChaveCTe.Name = "txtChaveCTe";
            this.txtChaveCTe.Size = new System.Drawing.Size(300, 20);
            this.txtChaveCTe.TabIndex = 47;
            // 
            // lblTipoCTe
            // 
            this.lblTipoCTe.AutoSize = true;
            this.lblTipoCTe.Location = new System.Drawing.Point(420, 295);
            this.lblTipoCTe.Name = "lblTipoCTe";
            this.lblTipoCTe.TabIndex = 48;
            this.lblTipoCTe.Text = "Tipo CT-e:";
            // 
            // cmbTipoCTe
            // 
            this.cmbTipoCTe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoCTe.Location = new System.Drawing.Point(490, 292);
            this.cmbTipoCTe.Name = "cmbTipoCTe";
            this.cmbTipoCTe.Size = new System.Drawing.Size(150, 21);
            this.cmbTipoCTe.TabIndex = 49;
            // 
            // lblChaveRef
            // 
            this.lblChaveRef.AutoSize = true;
            this.lblChaveRef.Location = new System.Drawing.Point(10, 323);
            this.lblChaveRef.Name = "lblChaveRef";
            this.lblChaveRef.TabIndex = 50;
            this.lblChaveRef.Text = "Chave ref.:";
            // 
            // txtChaveRef
            // 
            this.txtChaveRef.Location = new System.Drawing.Point(110, 320);
            this.txtChaveRef.MaxLength = 44;
            this.txtChaveRef.Name = "txtChaveRef";
            this.txtChaveRef.Size = new System.Drawing.Size(300, 20);
            this.txtChaveRef.TabIndex = 51;
            // 
            // lblInfoCompl
            // 
            this.lblInfoCompl.AutoSize = true;
            this.lblInfoCompl.Location = new System.Drawing.Point(10, 351);
            this.lblInfoCompl.Name = "lblInfoCompl";
            this.lblInfoCompl.TabIndex = 52;
            this.lblInfoCompl.Text = "Inf. compl.:";
            // 
            // cmbInfoCompl
            // 
            this.cmbInfoCompl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInfoCompl.Location = new System.Drawing.Point(110, 348);
            this.cmbInfoCompl.Name = "cmbInfoCompl";
            this.cmbInfoCompl.Size = new System.Drawing.Size(530, 21);
            this.cmbInfoCompl.TabIndex = 53;
            // 
            // lblObs
            // 
            this.lblObs.AutoSize = true;
            this.lblObs.Location = new System.Drawing.Point(10, 379);
            this.lblObs.Name = "lblObs";
            this.lblObs.TabIndex = 54;
            this.lblObs.Text = "Observação:";
            // 
            // txtObs
            // 
            this.txtObs.AutoSelectNextControl = false;
            this.txtObs.Location = new System.Drawing.Point(110, 376);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(530, 40);
            this.txtObs.TabIndex = 55;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(488, 466);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(582, 466);
            // 
            // frmCadDocTransporte
            // 
            this.ClientSize = new System.Drawing.Size(686, 498);
            this.Name = "frmCadDocTransporte";
            this.Text = "Documento fiscal de transporte";
            this.Load += new System.EventHandler(this.frmCadDocTransporte_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
