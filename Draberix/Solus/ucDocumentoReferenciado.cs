/*
 * Keeps two lists of referenced documents for one note, fiscal coupons from VDAPDV and NF-e access
 * keys, and shows each in its own list view. The lists, the connection and the user code are
 * static, so all instances share them. carregarAtributos sets the connection and user along with
 * the note id and CNPJ/CPF. Changes are kept as flags on the entries: removal sets excluir and
 * houveIteracao, and adding again clears excluir. Recarregar merges stored DOCREFERENCIADO rows
 * without losing edited entries, and Atualizar tidies the lists; nothing in this control writes
 * DOCREFERENCIADO.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;

namespace Draberix.Solus
{
    public class ucDocumentoReferenciado : UserControl
    {
        #region Campos

        /// <summary>
        /// "NF" marks the owning note in TIPODOC, "CF" a referenced coupon and "NE" a referenced
        /// NF-e. Recarregar splits stored rows between the two lists by whether TIPODOCREF equals
        /// "NE".
        /// </summary>
        private const string TipoNota = "NF";
        private const string TipoCupom = "CF";
        private const string TipoNFe = "NE";

        /// <summary>
        /// Static, so the lists outlive the control and are shared by every instance; lstDocRef
        /// holds the non-NF-e references, lstNFesDocRef the NF-e ones.
        /// </summary>
        public static List<CamposDocReferenciado> lstDocRef = new List<CamposDocReferenciado>();
        public static List<CamposDocReferenciado> lstNFesDocRef = new List<CamposDocReferenciado>();
        /// <summary>
        /// carregarAtributos replaces this connection only when it is given a non-null one.
        /// </summary>
        public static DatabaseConnection db;
        public static int codUser;

        /// <summary>
        /// Holds the last values passed to carregarAtributos; idNota 0 skips loading, and CNPJCPF
        /// drives the coupon filter and the key check.
        /// </summary>
        private stcUCCamposDocRef atributos;
        private string razaoSocial = "";
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.GroupBox grpCupons;
        private Draberix.Controls.kcmListview lstCupons;
        private System.Windows.Forms.Button btnAdicionarCupom;
        private System.Windows.Forms.Button btnRemoverCupom;
        private System.Windows.Forms.GroupBox grpNFes;
        private System.Windows.Forms.Label lblChave;
        private Draberix.Controls.kcmTextBox txtChave;
        private System.Windows.Forms.Button btnAdicionarNFe;
        private Draberix.Controls.kcmListview lstNFes;
        private System.Windows.Forms.Button btnRemoverNFe;

        #endregion

        #region Construtor

        public ucDocumentoReferenciado()
        {
            InitializeComponent();
            lstCupons.AddColumn("Código", "IDVDAPDV", 70);
            lstCupons.AddColumn("COO", "COO", 70);
            lstCupons.AddColumn("PDV", "CODPDV", 50);
            lstCupons.AddColumn("Emissão", "DTEMISSAO", 90);
            lstCupons.AddColumn("Valor", "VLRTOTAL", 100);
            lstNFes.AddColumn("Chave de acesso", "CHAVEACESSO", 320);
            lstNFes.AddColumn("Número", "CODNOTA", 80);
            lstNFes.AddColumn("Série", "SERIE", 50);
            lstNFes.AddColumn("Emissão", "DTEMISSAO", 90);
        }

        #endregion

        #region Atributos

        /// <summary>
        /// Null is stored as ""; the label shows "Cliente: " plus the name, or nothing when the
        /// name is empty.
        /// </summary>
        public string razaoSocialCapa
        {
            get { return razaoSocial; }
            set
            {
                razaoSocial = value ?? "";
                lblCliente.Text = razaoSocial == "" ? "" : "Cliente: " + razaoSocial;
            }
        }

        /// <summary>
        /// Only View status disables the add and remove buttons and the key box.
        /// </summary>
        public void carregarAtributos(stcUCCamposDocRef campos)
        {
            atributos = campos;
            if (campos.db != null) db = campos.db;
            codUser = campos.codUser;
            bool editavel = campos.status != enmStatusForm.View;
            btnAdicionarCupom.Enabled = editavel;
            btnRemoverCupom.Enabled = editavel;
            btnAdicionarNFe.Enabled = editavel;
            btnRemoverNFe.Enabled = editavel;
            txtChave.Enabled = editavel;
        }

        #endregion

        #region Listas

        /// <summary>
        /// An active entry for the same coupon leaves the list as is. An entry flagged excluir is
        /// revived in place, so adding coupon 15, removing it and adding it again keeps one object.
        /// Otherwise a new unsaved entry is appended with houveIteracao set.
        /// </summary>
        public void adicionarCuponsNaList(int idVdaPdv)
        {
            if (lstDocRef.Any(d => d.TIPODOCREF == TipoCupom && d.IDDOCREF == idVdaPdv && !d.excluir)) return;
            CamposDocReferenciado excluido = lstDocRef.FirstOrDefault(d => d.TIPODOCREF == TipoCupom && d.IDDOCREF == idVdaPdv);
            if (excluido != null)
            {
                excluido.excluir = false;
                return;
            }
            lstDocRef.Add(new CamposDocReferenciado { TIPODOC = TipoNota, TIPODOCREF = TipoCupom, IDDOCREF = idVdaPdv, CODUSER = codUser, houveIteracao = true });
        }

        public void carregaLstDR()
        {
            Recarregar(lstDocRef, "<>");
        }

        public void carregaLstNFesDR()
        {
            Recarregar(lstNFesDocRef, "=");
        }

        /// <summary>
        /// Entries that are stored and untouched are dropped first so they are re-read fresh, while
        /// edited and unsaved entries survive. A row whose IDDOCREFERENCIADO is already in the list
        /// is skipped, so the in-memory version wins. Without a note id nothing is read. operador
        /// is spliced into the SQL text and receives only "&lt;&gt;" or "=" from the two callers.
        /// </summary>
        private void Recarregar(List<CamposDocReferenciado> lista, string operador)
        {
            lista.RemoveAll(d => d.IDDOCREFERENCIADO > 0 && !d.houveIteracao);
            if (atributos.idNota == 0) return;
            DataSet ds = db.Consultar("SELECT * FROM DOCREFERENCIADO WHERE TIPODOC = @p0 AND IDDOC = @p1 AND TIPODOCREF " + operador + " @p2 ORDER BY IDDOCREFERENCIADO",
                "DOCREFERENCIADO", TipoNota, atributos.idNota, TipoNFe);
            for (int i = 0; ds.Tables.Count > 0 && i < ds.Tables[0].Rows.Count; i++)
            {
                int id = ConvertValue.ToInt("IDDOCREFERENCIADO", i, ds);
                if (lista.Any(d => d.IDDOCREFERENCIADO == id)) continue;
                lista.Add(new CamposDocReferenciado
                {
                    IDDOCREFERENCIADO = id,
                    TIPODOC = ConvertValue.ToString("TIPODOC", i, ds),
                    TIPODOCREF = ConvertValue.ToString("TIPODOCREF", i, ds),
                    IDDOCREF = ConvertValue.ToInt("IDDOCREF", i, ds),
                    CODUSER = ConvertValue.ToInt("CODUSER", i, ds),
                    CHAVEACESSO = ConvertValue.ToString("CHAVEACESSO", i, ds)
                });
            }
        }

        public void atualizarLstDocRef()
        {
            Atualizar(lstDocRef);
        }

        public void atualizarLstNFesDocRef()
        {
            Atualizar(lstNFesDocRef);
        }

        /// <summary>
        /// Drops entries that were removed before ever being stored (id 0), then stamps TIPODOC
        /// "NF" and the current codUser on every touched entry. Removed entries that have an id
        /// stay in the list with excluir set.
        /// </summary>
        private static void Atualizar(List<CamposDocReferenciado> lista)
        {
            lista.RemoveAll(d => d.excluir && d.IDDOCREFERENCIADO == 0);
            foreach (CamposDocReferenciado item in lista.Where(d => d.houveIteracao))
            {
                item.TIPODOC = TipoNota;
                item.CODUSER = codUser;
            }
        }

        #endregion

        #region Exibição

        /// <summary>
        /// Entries flagged excluir are hidden; each shown coupon costs one VDAPDV query, and its
        /// Tag keeps the entry for Remover.
        /// </summary>
        public void carregaListViewDocs()
        {
            lstCupons.Items.Clear();
            foreach (CamposDocReferenciado item in lstDocRef.Where(d => !d.excluir))
            {
                DataSet ds = db.Consultar("SELECT COO, CODPDV, DTEMISSAO, VLRTOTAL FROM VDAPDV WHERE IDVDAPDV = @p0", "VDAPDV", item.IDDOCREF);
                lstCupons.AddItems(item.IDDOCREF.ToString(), ConvertValue.ToString("COO", ds), ConvertValue.ToString("CODPDV", ds),
                    Data(ConvertValue.ToDateTime("DTEMISSAO", ds)), ConvertValue.ToDecimal("VLRTOTAL", ds).ToString("N2", CultureInfo.CurrentCulture));
                lstCupons.Items[lstCupons.Items.Count - 1].Tag = item;
            }
        }

        /// <summary>
        /// When no NFFAT row has the key, the row is built from the key itself using the NF-e key
        /// layout: characters 25–33 give the number, 22–24 the series and 2–5 the year and month. A
        /// key with "2307" at 2–5, "001" at 22–24 and "000001234" at 25–33 shows 1234, 1 and
        /// 07/2023.
        /// </summary>
        public void carregaListViewNFes()
        {
            lstNFes.Items.Clear();
            foreach (CamposDocReferenciado item in lstNFesDocRef.Where(d => !d.excluir))
            {
                DataSet ds = db.Consultar("SELECT CODNOTA, SERIE, DTEMISSAO FROM NFFAT WHERE CHAVEACESSO = @p0", "NFFAT", item.CHAVEACESSO);
                bool propria = ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
                string chave = item.CHAVEACESSO;
                lstNFes.AddItems(chave,
                    propria ? ConvertValue.ToString("CODNOTA", ds) : ConvertValue.ToInt(chave.Substring(25, 9)).ToString(),
                    propria ? ConvertValue.ToString("SERIE", ds) : ConvertValue.ToInt(chave.Substring(22, 3)).ToString(),
                    propria ? Data(ConvertValue.ToDateTime("DTEMISSAO", ds)) : chave.Substring(4, 2) + "/20" + chave.Substring(2, 2));
                lstNFes.Items[lstNFes.Items.Count - 1].Tag = item;
            }
        }

        private static string Data(DateTime data)
        {
            return data == DateTime.MinValue ? "" : data.ToShortDateString();
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Searches coupons that are not cancelled, with a null CANCELADO counting as not
        /// cancelled, and narrows them to the note's client when FiltroCliente finds one. A
        /// confirmed choice is added by its IDVDAPDV.
        /// </summary>
        private void btnAdicionarCupom_Click(object sender, EventArgs e)
        {
            AdvancedQuery consulta = new AdvancedQuery(db, "DocRefCupom", "Cupons fiscais");
            consulta.Sql = "SELECT IDVDAPDV, COO, CODPDV, DTEMISSAO, VLRTOTAL FROM VDAPDV";
            consulta.AditionalFilter = "COALESCE(CANCELADO, 'N') <> 'S'" + FiltroCliente();
            consulta.AddColumn("Código", "IDVDAPDV", 70);
            consulta.AddColumn("COO", "COO", 70);
            consulta.AddColumn("PDV", "CODPDV", 50);
            consulta.AddColumn("Emissão", "DTEMISSAO", 90);
            consulta.AddColumn("Valor", "VLRTOTAL", 100, HorizontalAlignment.Right, "N2");
            if (!consulta.Confirmed()) return;
            adicionarCuponsNaList(consulta.ID.ToInt());
            carregaListViewDocs();
        }

        /// <summary>
        /// Returns "" when there is no CNPJ/CPF or no client matches, so the search then spans all
        /// clients. Otherwise it returns a clause such as " AND CODCLI IN (3, 8)". The same value
        /// is bound to both CNPJ and CPF, and codes pass through ToInt before being joined into the
        /// SQL.
        /// </summary>
        private string FiltroCliente()
        {
            if (string.IsNullOrEmpty(atributos.CNPJCPF)) return "";
            DataSet ds = db.Consultar("SELECT CODCLI FROM CDCLIENTES WHERE CNPJ = @p0 OR CPF = @p0", "CDCLIENTES", atributos.CNPJCPF);
            List<string> codigos = new List<string>();
            for (int i = 0; ds.Tables.Count > 0 && i < ds.Tables[0].Rows.Count; i++)
            {
                codigos.Add(ConvertValue.ToInt("CODCLI", i, ds).ToString());
            }
            return codigos.Count == 0 ? "" : " AND CODCLI IN (" + string.Join(", ", codigos) + ")";
        }

        private void btnRemoverCupom_Click(object sender, EventArgs e)
        {
            Remover(lstCupons);
            carregaListViewDocs();
        }

        /// <summary>
        /// Non-digits are stripped first, so a key typed with spaces or dots still counts as 44
        /// digits. For an entry note with a 14-digit CNPJ, characters 6–19 of the key, which hold
        /// the issuer CNPJ in the NF-e layout, must match or the user must confirm; an 11-digit CPF
        /// skips this check. A previously removed key is revived instead of being added twice.
        /// </summary>
        private void btnAdicionarNFe_Click(object sender, EventArgs e)
        {
            string chave = new string(txtChave.Text.Where(char.IsDigit).ToArray());
            if (chave.Length != 44)
            {
                Msg.Warning("A chave de acesso deve ter 44 dígitos.");
                txtChave.Select();
                return;
            }
            if (lstNFesDocRef.Any(d => d.CHAVEACESSO == chave && !d.excluir))
            {
                Msg.Warning("Esta NF-e já está referenciada.");
                return;
            }
            string documento = new string((atributos.CNPJCPF ?? "").Where(char.IsDigit).ToArray());
            if (atributos.entradaNota && documento.Length == 14 && chave.Substring(6, 14) != documento
                && !Msg.Question("A chave informada não pertence ao CNPJ do cliente da nota. Deseja referenciá-la mesmo assim?"))
            {
                return;
            }
            CamposDocReferenciado excluido = lstNFesDocRef.FirstOrDefault(d => d.CHAVEACESSO == chave);
            if (excluido != null)
            {
                excluido.excluir = false;
            }
            else
            {
                lstNFesDocRef.Add(new CamposDocReferenciado
                {
                    TIPODOC = TipoNota,
                    TIPODOCREF = TipoNFe,
                    IDDOCREF = db.Valor("SELECT IDNFFAT FROM NFFAT WHERE CHAVEACESSO = @p0", chave).ToInt(),
                    CHAVEACESSO = chave,
                    CODUSER = codUser,
                    houveIteracao = true
                });
            }
            txtChave.Clear();
            carregaListViewNFes();
        }

        private void btnRemoverNFe_Click(object sender, EventArgs e)
        {
            Remover(lstNFes);
            carregaListViewNFes();
        }

        /// <summary>
        /// Does nothing without a selection. Otherwise the selected entry is only flagged, and
        /// houveIteracao stops Recarregar from discarding it as an untouched stored row.
        /// </summary>
        private static void Remover(ListView lista)
        {
            if (lista.SelectedItems.Count == 0) return;
            CamposDocReferenciado item = (CamposDocReferenciado)lista.SelectedItems[0].Tag;
            item.excluir = true;
            item.houveIteracao = true;
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The key box accepts at most 44 characters, the digit count btnAdicionarNFe requires.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblCliente = new System.Windows.Forms.Label();
            this.grpCupons = new System.Windows.Forms.GroupBox();
            this.lstCupons = new Draberix.Controls.kcmListview();
            this.btnAdicionarCupom = new System.Windows.Forms.Button();
            this.btnRemoverCupom = new System.Windows.Forms.Button();
            this.grpNFes = new System.Windows.Forms.GroupBox();
            this.lblChave = new System.Windows.Forms.Label();
            this.txtChave = new Draberix.Controls.kcmTextBox(this.components);
            this.btnAdicionarNFe = new System.Windows.Forms.Button();
            this.lstNFes = new Draberix.Controls.kcmListview();
            this.btnRemoverNFe = new System.Windows.Forms.Button();
            this.grpCupons.SuspendLayout();
            this.grpNFes.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCliente
            // 
            this.lblCliente.AutoEllipsis = true;
            this.lblCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCliente.Location = new System.Drawing.Point(3, 5);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(690, 16);
            this.lblCliente.TabIndex = 0;
            this.lblCliente.Text = "";
            // 
            // grpCupons
            // 
            this.grpCupons.Controls.Add(this.lstCupons);
            this.grpCupons.Controls.Add(this.btnAdicionarCupom);
            this.grpCupons.Controls.Add(this.btnRemoverCupom);
            this.grpCupons.Location = new System.Drawing.Point(3, 25);
            this.grpCupons.Name = "grpCupons";
            this.grpCupons.Size = new System.Drawing.Size(695, 180);
            this.grpCupons.TabIndex = 1;
            this.grpCupons.Text = "Cupons fiscais referenciados";
            // 
            // lstCupons
            // 
            this.lstCupons.FullRowSelect = true;
            this.lstCupons.HideSelection = false;
            this.lstCupons.Location = new System.Drawing.Point(8, 19);
            this.lstCupons.MultiSelect = false;
            this.lstCupons.Name = "lstCupons";
            this.lstCupons.Size = new System.Drawing.Size(575, 152);
            this.lstCupons.TabIndex = 2;
            // 
            // btnAdicionarCupom
            // 
            this.btnAdicionarCupom.Location = new System.Drawing.Point(589, 19);
            this.btnAdicionarCupom.Name = "btnAdicionarCupom";
            this.btnAdicionarCupom.Size = new System.Drawing.Size(98, 25);
            this.btnAdicionarCupom.TabIndex = 3;
            this.btnAdicionarCupom.Text = "Adicionar";
            this.btnAdicionarCupom.Click += new System.EventHandler(this.btnAdicionarCupom_Click);
            // 
            // btnRemoverCupom
            // 
            this.btnRemoverCupom.Location = new System.Drawing.Point(589, 50);
            this.btnRemoverCupom.Name = "btnRemoverCupom";
            this.btnRemoverCupom.Size = new System.Drawing.Size(98, 25);
            this.btnRemoverCupom.TabIndex = 4;
            this.btnRemoverCupom.Text = "Remover";
            this.btnRemoverCupom.Click += new System.EventHandler(this.btnRemoverCupom_Click);
            // 
            // grpNFes
            // 
            this.grpNFes.Controls.Add(this.lblChave);
            this.grpNFes.Controls.Add(this.txtChave);
            this.grpNFes.Controls.Add(this.btnAdicionarNFe);
            this.grpNFes.Controls.Add(this.lstNFes);
            this.grpNFes.Controls.Add(this.btnRemoverNFe);
            this.grpNFes.Location = new System.Drawing.Point(3, 211);
            this.grpNFes.Name = "grpNFes";
            this.grpNFes.Size = new System.Drawing.Size(695, 185);
            this.grpNFes.TabIndex = 5;
            this.grpNFes.Text = "NF-e referenciadas";
            // 
            // lblChave
            // 
            this.lblChave.AutoSize = true;
            this.lblChave.Location = new System.Drawing.Point(8, 24);
            this.lblChave.Name = "lblChave";
            this.lblChave.TabIndex = 6;
            this.lblChave.Text = "Chave de acesso:";
            // 
            // txtChave
            // 
            this.txtChave.AutoSelectNextControl = false;
            this.txtChave.Location = new System.Drawing.Point(104, 21);
            this.txtChave.MaxLength = 44;
            this.txtChave.Name = "txtChave";
            this.txtChave.Size = new System.Drawing.Size(330, 20);
            this.txtChave.TabIndex = 7;
            // 
            // btnAdicionarNFe
            // 
            this.btnAdicionarNFe.Location = new System.Drawing.Point(589, 19);
            this.btnAdicionarNFe.Name = "btnAdicionarNFe";
            this.btnAdicionarNFe.Size = new System.Drawing.Size(98, 25);
            this.btnAdicionarNFe.TabIndex = 8;
            this.btnAdicionarNFe.Text = "Adicionar";
            this.btnAdicionarNFe.Click += new System.EventHandler(this.btnAdicionarNFe_Click);
            // 
            // lstNFes
            // 
            this.lstNFes.FullRowSelect = true;
            this.lstNFes.HideSelection = false;
            this.lstNFes.Location = new System.Drawing.Point(8, 50);
            this.lstNFes.MultiSelect = false;
            this.lstNFes.Name = "lstNFes";
            this.lstNFes.Size = new System.Drawing.Size(575, 126);
            this.lstNFes.TabIndex = 9;
            // 
            // btnRemoverNFe
            // 
            this.btnRemoverNFe.Location = new System.Drawing.Point(589, 50);
            this.btnRemoverNFe.Name = "btnRemoverNFe";
            this.btnRemoverNFe.Size = new System.Drawing.Size(98, 25);
            this.btnRemoverNFe.TabIndex = 10;
            this.btnRemoverNFe.Text = "Remover";
            this.btnRemoverNFe.Click += new System.EventHandler(this.btnRemoverNFe_Click);
            // 
            // ucDocumentoReferenciado
            // 
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.grpCupons);
            this.Controls.Add(this.grpNFes);
            this.Name = "ucDocumentoReferenciado";
            this.Size = new System.Drawing.Size(701, 401);
            this.grpNFes.ResumeLayout(false);
            this.grpNFes.PerformLayout();
            this.grpCupons.ResumeLayout(false);
            this.grpCupons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
