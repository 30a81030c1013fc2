/*
 * Lists the transport fiscal documents tied to one record and lets the user include, alter and
 * exclude them. The working set is frmCadDocTransporte.lstTransp, a static list shared with that
 * form. The constructor and carregaListView clear it, carregaListView refills it from
 * CDDOCFISCALTRANSPORTE, the button handlers change it, and Exibir redraws the list view after
 * each change. Inclusions and alterations stay in that list; the only database write here is the
 * DELETE in btnExcluir_Click. Columns exist only after criaColunasListView, which the constructor
 * does not call.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Models;

namespace Draberix.Solus
{
    public class ucDocumentoFiscalTransporte : UserControl
    {
        #region Campos

        private readonly DatabaseConnection db;
        /// <summary>
        /// "N" for an incoming note, "F" otherwise; loaded rows are filtered by it through
        /// IDLANCTELAS and each new item is stamped with it.
        /// </summary>
        private readonly string idLancTelas;
        private System.ComponentModel.IContainer components = null;
        private Draberix.Controls.kcmListview lstDocs;
        private System.Windows.Forms.Button btnIncluir;
        private System.Windows.Forms.Button btnAlterar;
        private System.Windows.Forms.Button btnExcluir;

        #endregion

        #region Construtor

        public ucDocumentoFiscalTransporte(DatabaseConnection adb, int codUser, bool notaEntrada)
        {
            db = adb;
            idLancTelas = notaEntrada ? "N" : "F";
            // Emptying the shared static list keeps documents left from an earlier use of
            // frmCadDocTransporte from showing up here.
            frmCadDocTransporte.lstTransp.Clear();
            InitializeComponent();
        }

        #endregion

        #region Lista

        /// <summary>
        /// Clearing first makes repeated calls rebuild the columns instead of appending a second
        /// set.
        /// </summary>
        public void criaColunasListView()
        {
            lstDocs.Clear();
            lstDocs.AddColumn("Modelo", "MODELO", 60);
            lstDocs.AddColumn("Número", "NRDOC", 80);
            lstDocs.AddColumn("Série", "SERIE", 45);
            lstDocs.AddColumn("Emissão", "DTEMISSAO", 80);
            lstDocs.AddColumn("Transportadora", "TRANSPORTADORA", 200);
            lstDocs.AddColumn("Valor total", "VLRTOTAL", 90);
            lstDocs.AddColumn("Chave CT-e", "CHAVECTE", 300);
        }

        /// <summary>
        /// With status Insert or idRef 0 the list stays empty, since there is no stored record to
        /// read; otherwise rows come in id order. Only View disables the three buttons.
        /// </summary>
        public void carregaListView(enmStatusForm status, int idRef)
        {
            frmCadDocTransporte.lstTransp.Clear();
            if (status != enmStatusForm.Insert && idRef != 0)
            {
                DataSet ds = db.Consultar("SELECT * FROM CDDOCFISCALTRANSPORTE WHERE IDREF = @p0 AND IDLANCTELAS = @p1 ORDER BY ID_CDDOCFISCALTRANSPORTE",
                    "CDDOCFISCALTRANSPORTE", idRef, idLancTelas);
                // The Tables.Count guard makes a result with no table yield an empty list instead
                // of an index error.
                for (int i = 0; ds.Tables.Count > 0 && i < ds.Tables[0].Rows.Count; i++)
                {
                    frmCadDocTransporte.lstTransp.Add(Ler(ds, i));
                }
            }
            bool editavel = status != enmStatusForm.View;
            btnIncluir.Enabled = editavel;
            btnAlterar.Enabled = editavel;
            btnExcluir.Enabled = editavel;
            Exibir();
        }

        /// <summary>
        /// Maps row i of the result into a CamposDocFiscTransp; EditMode marks it as already
        /// stored, whereas items created by btnIncluir_Click carry InsertMode.
        /// </summary>
        private CamposDocFiscTransp Ler(DataSet ds, int i)
        {
            CamposDocFiscTransp item = new CamposDocFiscTransp();
            item.idDocFiscTrans = ConvertValue.ToInt("ID_CDDOCFISCALTRANSPORTE", i, ds);
            item.statusParaGravar = enmStatusForm.EditMode;
            item.idLancTelas = ConvertValue.ToString("IDLANCTELAS", i, ds);
            item.codTrans = ConvertValue.ToInt("CODTRANS", i, ds);
            item.nrDoc = ConvertValue.ToString("NRDOC", i, ds);
            item.idModDocFisc = ConvertValue.ToInt("ID_FIS_DOC_ICMS", i, ds);
            item.serie = ConvertValue.ToString("SERIE", i, ds);
            item.subSerie = ConvertValue.ToString("SUBSERIE", i, ds);
            item.statusCD = ConvertValue.ToString("STATUS", i, ds);
            item.dtEmissao = ConvertValue.ToDateTime("DTEMISSAO", i, ds);
            item.dtPrestServc = ConvertValue.ToDateTime("DTPRESTSERVICO", i, ds);
            item.vlrTotal = ConvertValue.ToDecimal("VLRTOTAL", i, ds);
            item.vlrDesc = ConvertValue.ToDecimal("VLRDESC", i, ds);
            item.vlrPrestServc = ConvertValue.ToDecimal("VLRPRESTSERVICO", i, ds);
            item.vlrBaseICMS = ConvertValue.ToDecimal("VLRBASEICMS", i, ds);
            item.vlrICMS = ConvertValue.ToDecimal("VLRICMS", i, ds);
            item.vlrNTrib = ConvertValue.ToDecimal("VLRNAOTRIB", i, ds);
            item.aliqICMS = ConvertValue.ToDecimal("ALIQICMS", i, ds);
            item.tpFrete = ConvertValue.ToInt("TIPO_FRETE", i, ds);
            item.obs = ConvertValue.ToString("OBS", i, ds);
            item.codigoIbgeMunicipioOrigem = ConvertValue.ToInt("CODIBGE_MUNICIPIO_ORIG", i, ds);
            item.codigoIbgeMunicipioDestino = ConvertValue.ToInt("CODIBGE_MUNICIPIO_DEST", i, ds);
            item.estadoOrigem = ConvertValue.ToString("ESTADO_ORIG", i, ds);
            item.estadoDestino = ConvertValue.ToString("ESTADO_DEST", i, ds);
            item.municipioOrigem = ConvertValue.ToString("MUNICIPIO_ORIG", i, ds);
            item.municipioDestino = ConvertValue.ToString("MUNICIPIO_DEST", i, ds);
            item.idInfoCompl = ConvertValue.ToInt("IDINFOCOMPLEMENTAR", i, ds);
            item.chaveAcesso = ConvertValue.ToString("CHAVECTE", i, ds);
            // An empty TIPOCTE becomes -1, so a missing type stays distinct from any stored
            // number.
            item.tpCTE = ConvertValue.ToString("TIPOCTE", i, ds) == "" ? -1 : ConvertValue.ToInt("TIPOCTE", i, ds);
            item.chaveRef = ConvertValue.ToString("CHAVECTEREFERENCIADO", i, ds);
            item.cstICMS = ConvertValue.ToString("CSTICMS", i, ds);
            item.CFOP_DOC = ConvertValue.ToString("CFOP", i, ds);
            item.CFOP_DESTINO = ConvertValue.ToString("CFOP_DESTINO", i, ds);
            return item;
        }

        /// <summary>
        /// Rebuilds every row from lstTransp, running two lookups per item for the model code and
        /// carrier name. Each row's Tag holds the item itself, so Selecionado can map a selection
        /// back to the list entry.
        /// </summary>
        private void Exibir()
        {
            lstDocs.Items.Clear();
            foreach (CamposDocFiscTransp item in frmCadDocTransporte.lstTransp)
            {
                lstDocs.AddItems(
                    db.Valor("SELECT COD_DOC_ICMS FROM FIS_DOC_ICMS WHERE ID_FIS_DOC_ICMS = @p0", item.idModDocFisc).ToString(),
                    item.nrDoc,
                    item.serie,
                    item.dtEmissao == DateTime.MinValue ? "" : item.dtEmissao.ToShortDateString(),
                    db.Valor("SELECT RAZAOSOCIAL FROM CDTRANSPORTADORA WHERE CODTRANS = @p0", item.codTrans).ToString(),
                    item.vlrTotal.ToString("N2", CultureInfo.CurrentCulture),
                    item.chaveAcesso);
                lstDocs.Items[lstDocs.Items.Count - 1].Tag = item;
            }
        }

        /// <summary>
        /// Returns null when nothing is selected; MultiSelect is off, so index 0 is the only
        /// possible selection.
        /// </summary>
        private CamposDocFiscTransp Selecionado()
        {
            return lstDocs.SelectedItems.Count == 0 ? null : (CamposDocFiscTransp)lstDocs.SelectedItems[0].Tag;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// The new item is appended only when the dialog is confirmed; cancelling leaves lstTransp
        /// unchanged.
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            CamposDocFiscTransp item = new CamposDocFiscTransp { idLancTelas = idLancTelas, statusParaGravar = enmStatusForm.InsertMode };
            using (frmCadDocTransporte frm = new frmCadDocTransporte(db, item))
            {
                frm.StatusForm = enmStatusForm.Insert;
                if (!frm.Confirmed()) return;
            }
            frmCadDocTransporte.lstTransp.Add(item);
            Exibir();
        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            CamposDocFiscTransp item = Selecionado();
            // The Enabled check matters because a DoubleClick on the list also calls this handler,
            // even in View mode.
            if (item == null || !btnAlterar.Enabled) return;
            // The dialog works on the Copia result. Only confirmation puts that object into
            // lstTransp, in place of the selected item and at the same index.
            CamposDocFiscTransp copia = item.Copia();
            using (frmCadDocTransporte frm = new frmCadDocTransporte(db, copia))
            {
                frm.StatusForm = enmStatusForm.Update;
                if (!frm.Confirmed()) return;
            }
            frmCadDocTransporte.lstTransp[frmCadDocTransporte.lstTransp.IndexOf(item)] = copia;
            Exibir();
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            CamposDocFiscTransp item = Selecionado();
            if (item == null || !Msg.Question("Excluir o documento de transporte " + item.nrDoc + "?")) return;
            // An item with idDocFiscTrans 0 has no stored row and is only dropped from the list. A
            // stored one is deleted first; if RETURNING gives back no id (CentralObject null), an
            // error is shown and the item stays listed.
            if (item.idDocFiscTrans != 0
                && db.Valor("DELETE FROM CDDOCFISCALTRANSPORTE WHERE ID_CDDOCFISCALTRANSPORTE = @p0 RETURNING ID_CDDOCFISCALTRANSPORTE", item.idDocFiscTrans).CentralObject == null)
            {
                Msg.Error("Não foi possível excluir o documento de transporte.");
                return;
            }
            frmCadDocTransporte.lstTransp.Remove(item);
            Exibir();
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The list is anchored on all four sides so it grows with the control, while the buttons
        /// stay pinned to the bottom left.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lstDocs = new Draberix.Controls.kcmListview();
            this.btnIncluir = new System.Windows.Forms.Button();
            this.btnAlterar = new System.Windows.Forms.Button();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstDocs
            // 
            this.lstDocs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lstDocs.FullRowSelect = true;
            this.lstDocs.HideSelection = false;
            this.lstDocs.Location = new System.Drawing.Point(3, 3);
            this.lstDocs.MultiSelect = false;
            this.lstDocs.Name = "lstDocs";
            this.lstDocs.Size = new System.Drawing.Size(709, 384);
            this.lstDocs.TabIndex = 0;
            this.lstDocs.DoubleClick += new System.EventHandler(this.btnAlterar_Click);
            // 
            // btnIncluir
            // 
            this.btnIncluir.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnIncluir.Location = new System.Drawing.Point(3, 393);
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(90, 25);
            this.btnIncluir.TabIndex = 1;
            this.btnIncluir.Text = "Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnAlterar
            // 
            this.btnAlterar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnAlterar.Location = new System.Drawing.Point(99, 393);
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Size = new System.Drawing.Size(90, 25);
            this.btnAlterar.TabIndex = 2;
            this.btnAlterar.Text = "Alterar";
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnExcluir.Location = new System.Drawing.Point(195, 393);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(90, 25);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // ucDocumentoFiscalTransporte
            // 
            this.Controls.Add(this.lstDocs);
            this.Controls.Add(this.btnIncluir);
            this.Controls.Add(this.btnAlterar);
            this.Controls.Add(this.btnExcluir);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "ucDocumentoFiscalTransporte";
            this.Size = new System.Drawing.Size(715, 421);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
