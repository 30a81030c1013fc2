/*
 * Lets the user find open orders or fiscal coupons of a client, choose which items to take into an
 * invoice, and leaves that choice in clsNota.SelDados and Global.Baixar. A search fills ImprtM and
 * lstMestre with one header per order or coupon. It loads each header's items from a stored
 * procedure through BuscaItens and can trim them to audited quantities from a second database.
 * Check marks write into Selecionado flags, guarded by permiteChecar and ultimoIdx.
 * btnAdicionar_Click copies the chosen headers into SelDados and AtualizaTreeNode redraws the
 * tree. Confirming keeps that shared state; cancelling or closing otherwise clears it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Draberix.Class;
using Draberix.Database;
using Draberix.Forms;
using Draberix.Dialog;
using Draberix.Solus;
using Draberix.Solus.Structs;
using static Draberix.Dialog.Msg;
using static DALBEREN.Nota.clsNota;
using Draberix.Controls;
using Draberix.Models;
using static System.SystemObjectExtensions;
using static System.SystemStringExtensions;

namespace DALBEREN.Nota
{
    /// <summary>
    /// Search-and-select dialog built on mdlBase; it calls the inherited ToConfirm and ToCancel to
    /// finish. Everything chosen here ends in static collections of clsNota and Global, so the form
    /// itself holds only the working import list and a few UI flags.
    /// </summary>
    public class frmSelecaoNF : mdlBase
    {
        /// <summary>
        /// Codes of the headers still selected when Adicionar was last pressed. The array is sized
        /// to the row count of lstMestre, so unused trailing slots stay 0. It is exposed through
        /// CodPedido.
        /// </summary>
        private int[] _CodPedido;
        /// <summary>
        /// Index into ImprtM of the header whose items lstDetalhe shows; lstDetalhe_ItemChecked
        /// writes through it. It starts at -1, before any header has been selected or checked.
        /// </summary>
        private int ultimoIdx = -1;
        /// <summary>
        /// Gate for lstDetalhe_ItemChecked. It is false while code fills or re-checks lstDetalhe,
        /// so those programmatic check changes are not taken as user choices, and it is set true
        /// again once the list is stable.
        /// </summary>
        private bool permiteChecar = false;
        /// <summary>
        /// Cleared only by btnConfirmar_Click; while it is true, FormClosing wipes clsNota so an
        /// abandoned selection does not reach the caller.
        /// </summary>
        private bool permiteLimpar = true;
        /// <summary>
        /// Set by PesqCupom when the coupon id resolved to a row; callers read it to decide whether
        /// to move focus to btnBusca.
        /// </summary>
        private bool selecionarBtnBuscar = false;

        /// <summary>
        /// Headers found by the last search, each with its items. Once btnBusca_Click ends,
        /// position k matches row k of lstMestre, which the check and selection handlers rely on.
        /// </summary>
        private List<_ImportMestre> ImprtM = new List<_ImportMestre>();
        /// <summary>
        /// Connection to the audit database, created on first use by ConectaBancoAuditoria and
        /// reused afterwards.
        /// </summary>
        private DatabaseConnection dbAuditoria;
        /// <summary>
        /// Together with the next field, copied from chkAgruparItens and chkValorLiquidoPedido in
        /// btnConfirmar_Click, so the caller can read both choices after confirmation.
        /// </summary>
        public bool AgruparItens = false;
        public bool BasearNoValorLiquidoDoPedido = false;

        private IContainer components = null;
        private TabControl tbcSelecao;
        private TabPage tbPesquisa;
        private TabPage tbItensSel;
        private Button btnAdicionar;
        private RadioButton rdLocal;
        private Button btnCliente;
        private Button btnBusca;
        private RadioButton rdPedido;
        private RadioButton rdCupom;
        private kcmListview lstDetalhe;
        private kcmListview lstMestre;
        private kcmTextBox txtDtAte;
        private kcmTextBox txtDtDe;
        private kcmTextBox txtCliente;
        private kcmTextBox txtCod;
        private kcmTextBox txtCodCli;
        private Label lblDetalhe;
        private Label lblMestre;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label lblCodigo;
        private ProgressBar pbImportacao;
        private Panel panel3;
        private Panel panel2;
        private Button btnCancelar;
        private Button btnConfirmar;
        private Panel panel1;
        private Button btnReiniciar;
        private Button btnRemoveItem;
        private Label label1;
        private Button btnCodPedido;
        private Button btnApaga;
        private kcmCombobox cmbPdv;
        private CheckBox chkQntdAuditadas;
        private TreeView trvItens;
        private CheckBox chkValorLiquidoPedido;
        private CheckBox chkAgruparItens;
        private Label lblCliente;

        /// <summary>
        /// Empties clsNota.SelDados at construction, so a new dialog never starts with headers left
        /// from an earlier one, then puts focus on the client code.
        /// </summary>
        public frmSelecaoNF()
        {
            InitializeComponent();
            LimpaDadosSelecionados();
            txtCodCli.Select();
        }

        /// <summary>
        /// Filled by btnAdicionar_Click with the codes of the selected headers, in list order,
        /// padded with zeros.
        /// </summary>
        public int[] CodPedido
        {
            get { return _CodPedido; }
            set { _CodPedido = value; }
        }

        /// <summary>
        /// True when ConvertValue.ToDateTime accepts the text, false when it throws; the exception
        /// itself is discarded.
        /// </summary>
        private bool EData(string Texto)
        {
            try
            {
                ConvertValue.ToDateTime(Texto);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Resets the whole selection: the import lists, the shared SelDados, Baixar and Fat.Itens
        /// collections and the tree, then returns to the search tab. It is used by F2, the
        /// Reiniciar button and the switch to Local mode.
        /// </summary>
        private void Reiniciar()
        {
            LimpaListaImport();

            clsNota.SelDados.Clear();
            Global.Baixar.Clear();
            Fat.Itens.Clear();

            trvItens.Nodes.Clear();
            tbcSelecao.SelectedIndex = 0;
        }

        /// <summary>
        /// Asks whether the header already has financial entries that are not open (STATUS other
        /// than 'AB') with a payment date different from today's server date. IDLANCTELAS picks the
        /// source: 'C' for coupons, 'P' for orders, 'N' for local notes. Any count other than 0
        /// gives true. AtualizaTreeNode uses it to withdraw permissions on the selection.
        /// </summary>
        private bool PossuiBaixaInferiorDtAtual(ImportTabela Tabela, int Cod)
        {
            // The date comes from the database server, not the workstation clock. It is formatted
            // and quoted for the server's date type before it goes into the query.
            DateTime DtAtual = Global.db.Dados.DateTimeServer();
            var strDtAtual = Global.db.dbU.QuotedStr(Global.db.Dados.getDbDateValue(enmTypeDateField.Date, DtAtual));

            string sql = " SELECT COUNT(IDLANCFIN) FROM LANC_FIN WHERE STATUS <> 'AB' AND DTPGTO <> " + strDtAtual;

            if (Tabela == clsNota.ImportTabela.PDV)
            {
                sql += " AND IDREF = " + Cod.ToString() + " AND IDLANCTELAS = 'C'";
            }
            else if (Tabela == clsNota.ImportTabela.Pedido)
            {
                sql += " AND IDREF = " + Cod.ToString() + " AND IDLANCTELAS = 'P'";
            }
            else if (Tabela == clsNota.ImportTabela.Local)
            {
                sql += " AND IDREF = " + Cod.ToString() + " AND IDLANCTELAS = 'N'";
            }

            if (Global.db.Dados.SQL(sql).ToInt() != 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Rebuilds the tree from clsNota.SelDados. Each header that has items gets one top node,
        /// with one child per item showing quantity, barcode and the description as
        /// ConvertValue.ToString formats it with 20. Each top node's Tag holds the header's index
        /// in SelDados, which btnRemoveItem_Click uses. Headers with no items get no node, so node
        /// positions and SelDados indices can differ.
        /// </summary>
        private void AtualizaTreeNode()
        {
            trvItens.Nodes.Clear();
            for (int i = 0; i < clsNota.SelDados.Count; i++)
            {
                if (clsNota.SelDados[i].Itens.Count > 0)
                {
                    String strCoo = null;
                    // Besides labelling, this pass lowers the shared flags. Any coupon in the
                    // selection forbids changing items. A coupon or order with settled financial
                    // entries also forbids financial entries. The flags are only lowered here;
                    // btnAdicionar_Click raises both again when the tree is empty.
                    if (clsNota.SelDados[i].Dados.Tabela == clsNota.ImportTabela.PDV)
                    {
                        clsNota.PermAltItens = false;

                        if (PossuiBaixaInferiorDtAtual(clsNota.ImportTabela.PDV, clsNota.SelDados[i].Dados.Codigo))
                        {
                            clsNota.PermLancFinanc = false;
                        }

                        // Coupon nodes show the PDV number and the coupon's COO read from VDAPDV
                        // instead of the internal id; other headers fall back to their code just
                        // below.
                        strCoo = " " + clsNota.SelDados[i].Dados.PDV.ToString() + " COO " + Global.db.Dados.SQL("SELECT COO FROM VDAPDV WHERE IDVDAPDV = " + clsNota.SelDados[i].Dados.Codigo.ToString()).ToString();
                    }
                    else if (clsNota.SelDados[i].Dados.Tabela == clsNota.ImportTabela.Pedido && PossuiBaixaInferiorDtAtual(clsNota.ImportTabela.Pedido, clsNota.SelDados[i].Dados.Codigo))
                    {
                        clsNota.PermAltItens = false;
                        clsNota.PermLancFinanc = false;
                    }

                    // Example: a coupon with id 57 on PDV 3 whose COO is 1021 is labelled "PDV  3
                    // COO 1021 ( emission date )", while order 120 becomes "Pedido 120 ( emission
                    // date )".
                    strCoo = string.IsNullOrEmpty(strCoo) ? clsNota.SelDados[i].Dados.Codigo.ToString() : strCoo;

                    trvItens.Nodes.Add(clsNota.SelDados[i].Dados.Tabela.ToString() + " " + strCoo + " ( " + clsNota.SelDados[i].Dados.Emissao.ToString("dd/MM/yyyy") + " ) ");
                    trvItens.Nodes[trvItens.Nodes.Count - 1].Tag = i;
                    for (int j = 0; j < clsNota.SelDados[i].Itens.Count; j++)
                    {
                        trvItens.Nodes[trvItens.Nodes.Count - 1].Nodes.Add(clsNota.SelDados[i].Itens[j].Dados.Qtde.ToString() + " - " + clsNota.SelDados[i].Itens[j].Dados.CodBarra + " " + ConvertValue.ToString(clsNota.SelDados[i].Itens[j].Dados.Descricao, 20));
                    }
                }
            }
        }

        /// <summary>
        /// Empties both search lists and ImprtM together, which keeps ImprtM matching lstMestre row
        /// for row.
        /// </summary>
        private void LimpaListaImport()
        {
            lstMestre.Items.Clear();
            lstDetalhe.Items.Clear();
            ImprtM.Clear();
        }

        /// <summary>
        /// Rebuilds lstDetalhe for ImprtM[Posicao]: the columns, one row per item, then the check
        /// marks copied from each item's Selecionado. Callers clear permiteChecar first, so the
        /// check marks set here are not echoed back into ImprtM by lstDetalhe_ItemChecked. A
        /// Posicao outside ImprtM, as after a search that listed nothing, ends in the catch, which
        /// only logs.
        /// </summary>
        private void ExibeItens(int Posicao)
        {
            try
            {
                lstDetalhe.Clear();
                lstDetalhe.AddColumn("Cód. Barras", "CODBARRA", 120);
                lstDetalhe.AddColumn("Descricao", "DESCRICAO", 180);
                lstDetalhe.AddColumn("Qtde", "QTDE", 90);

                for (int i = 0; i < ImprtM[Posicao].Itens.Count; i++)
                {
                    lstDetalhe.AddItems(new string[] { ImprtM[Posicao].Itens[i].Dados.CodBarra, ImprtM[Posicao].Itens[i].Dados.Descricao, ImprtM[Posicao].Itens[i].Dados.Qtde.ToString() });
                }
                for (int i = 0; i < ImprtM[Posicao].Itens.Count; i++)
                {
                    lstDetalhe.Items[i].Checked = ImprtM[Posicao].Itens[i].Selecionado;
                }
            }
            catch (Exception ex)
            {
                Global.log.Save(ex);
            }
        }

        /// <summary>
        /// Empties clsNota.SelDados; any exception is swallowed.
        /// </summary>
        private void LimpaDadosSelecionados()
        {
            try
            {
                if (clsNota.SelDados.Count > 0)
                {
                    clsNota.SelDados.Clear();
                }
            }
            catch { }
        }

        private void PesquisaCliente(int Cod)
        {
            bool prossegue = true;
            if (Cod != ConvertValue.ToInt(txtCodCli.Text) && trvItens.Nodes.Count > 0)
            {
                if (!Question("A troca de cliente cancelará os itens incluidos deseja continuar?"))
                {
                    prossegue = false;
                }
                else
                {
                    Reiniciar();
                }
            }
            if (prossegue)
            {
                LimpaListaImport();

                stcResultadoPesquisa Pesq = Draberix.Solus.Pesquisa.Cliente(Global.db.Dados, Cod, true, true);

                txtCliente.Text = Pesq.Descricao;
                lblCliente.Text = Pesq.Descricao;
                txtCodCli.Text = Pesq.Codigo.ToString();
            }
        }

        /// <summary>
        /// Resolves a client code into txtCodCli and txtCliente. An empty code first opens a lookup
        /// over CDCLIENTES and takes the chosen ID when Confirmed returns true; if the lookup is
        /// dismissed, Cod stays empty and nothing changes. The code is then read back from the
        /// database. If the scalar query yields an empty string, the user is told the client was
        /// not found and the code is cleared.
        /// </summary>
        private void PesqCli(string Cod)
        {
            string SQL = "SELECT CODCLI, RAZAOSOCIAL, FANTASIA, CNPJ, IE, CPF, RG, NRCARTAO FROM CDCLIENTES";
            if (Cod == "")
            {
                AdvancedQuery Adv = new AdvancedQuery(Global.db.Dados, "CadClientes", "Clientes");
                Adv.Sql = SQL;
                Adv.AddColumn("Código", "CODCLI", 90);
                Adv.AddColumn("Razão Social", "RAZAOSOCIAL", 240);
                Adv.AddColumn("Fantasia", "FANTASIA ", 240);
                Adv.AddColumn("CNPJ", "CNPJ ", 90);
                Adv.AddColumn("IE", "IE ", 90);
                Adv.AddColumn("CPF", "CPF ", 90);
                Adv.AddColumn("RG", "RG", 90);
                Adv.AddColumn("Núm. Cartão", "NRCARTAO", 90);

                if (Adv.Confirmed())
                {
                    Cod = Adv.ID.ToString();
                }
            }
            if (Cod != "")
            {
                DataSet SrcCli = Global.db.Dados.AsDataset(SQL + " WHERE CODCLI = " + ConvertValue.ToInt(Cod).ToString());

                String Prov = Global.db.Dados.SQL(SQL + " WHERE CODCLI = " + ConvertValue.ToInt(Cod).ToString()).ToString();
                txtCodCli.Text = ConvertValue.ToString("CODCLI", SrcCli);
                txtCliente.Text = ConvertValue.ToString("RAZAOSOCIAL", SrcCli);
                if (Prov == "")
                {
                    Information("Cliente não encontrado!");
                    txtCodCli.Clear();
                    txtCliente.Select();
                }

            }
        }

        /// <summary>
        /// Maps the status text of a search row to StatusReg. "AB" or "N" give Aberto, "S" gives
        /// Cancelado, and anything else, including an empty value, gives Baixado. Orders supply
        /// their STATUS and coupons their CANCELADO flag, so an order with 'AB' and a coupon with
        /// 'N' both end Aberto.
        /// </summary>
        private StatusReg ConvertStatus(String xStatus)
        {
            if (xStatus == "AB" || xStatus == "N")
            {
                return StatusReg.Aberto;
            }
            else if (xStatus == "S")
            {
                return StatusReg.Cancelado;
            }
            else
            {
                return StatusReg.Baixado;
            }
        }

        /// <summary>
        /// Takes the import source from the radio buttons; with neither Pedido nor Cupom checked
        /// the result is Local.
        /// </summary>
        private ImportTabela ConvertTabela()
        {
            if (rdPedido.Checked)
            {
                return ImportTabela.Pedido;
            }
            else if (rdCupom.Checked)
            {
                return ImportTabela.PDV;
            }
            else
            {
                return ImportTabela.Local;
            }
        }

        // Buscar Itens No Banco
        private void BuscaItens(ref _ImportMestre Mestre)
        {
            // Fills Mestre.Itens from the second table of Mestre.Dados.dsInfo, the item rows
            // returned by the stored procedure in btnBusca_Click. With one table or none the list
            // stays empty. Existing items are dropped first, so calling it twice does not
            // duplicate lines.
            Mestre.Itens.Clear();
            if (Mestre.Dados.dsInfo.Tables.Count > 1)
            {
                DataSet ds = new DataSet();

                // Order item rows carry STATUS_PEDIDO, and rows whose value is not 'AB' are
                // removed from dsInfo itself. The loop walks backwards so each removal leaves the
                // indices still to visit unchanged. Example: rows with AB, BT, AB leave two rows.
                if (Mestre.Dados.dsInfo.Tables[1].Columns.Contains("STATUS_PEDIDO"))
                {
                    for (int i1 = Mestre.Dados.dsInfo.Tables[1].Rows.Count - 1; i1 >= 0; i1--)
                    {
                        if (Mestre.Dados.dsInfo.Tables[1].Rows[i1].GetCell("STATUS_PEDIDO").AsString() != "AB")
                        {
                            Mestre.Dados.dsInfo.Tables[1].Rows.Remove(Mestre.Dados.dsInfo.Tables[1].Rows[i1]);
                        }
                    }
                }
                // The filtered table is copied into a fresh DataSet so the ConvertValue reads
                // below address it as table 0, by column name and row index.
                ds.Tables.Add(Mestre.Dados.dsInfo.Tables[1].Copy());

                int Tam = (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) ? ds.Tables[0].Rows.Count : 0;

                if (Tam > 0)
                {
                    // Column names default to the _PEDIDO set, and coupon headers switch to the
                    // _CUPOM set below, so the same loop reads either result. IDREF is the same
                    // column for both.
                    string Id = "CODPEDIDOITEM_PEDIDO";
                    string PrecoVendLiq = "PRECOVEND_PEDIDO";
                    string VlrTotalBruto = "TOTALITEMBRUTO_PEDIDO";
                    string VlrTotalLiq = "TOTALITEM_PEDIDO";
                    string VlrAcrs = "VLRACRES_PEDIDO";
                    string PercAcrs = "PERACRES_PEDIDO";
                    string VlrDesc = "VLRDESC_PEDIDO";
                    string PercDesc = "PERDESC_PEDIDO";
                    string Unidade = "UNIDADE_PEDIDO";
                    string SetatribDiferimento = "SETA_TRIB_DIFERIMENTO_PEDIDO";
                    string CodBarra = "CODBARRA_PEDIDO";
                    string Descricao = "DESCRICAO_PEDIDO";
                    string CodVendedor = "CODVENDEDOR_PEDIDO";
                    string Vendedor = "NOMEVENDEDOR_PEDIDO";
                    string Qtde = "QTDE_PEDIDO";

                    string idRef = "IDREF";
                    string codbarraEmbalagem = "CODBARRA_EMBALAGEM_PEDIDO";

                    string nrserie = "NRSERIE_PEDIDO";
                    string receita = "RECEITA_PEDIDO";

                    if (Mestre.Dados.Tabela == ImportTabela.PDV)
                    {
                        Id = "IDVDAPDVITEM_CUPOM";
                        PrecoVendLiq = "PRECOVENDA_CUPOM";
                        VlrTotalBruto = "TOTALITEMBRUTO_CUPOM";
                        VlrTotalLiq = "TOTALITEM_CUPOM";
                        VlrAcrs = "VLRACRES_CUPOM";
                        PercAcrs = "PERACRES_CUPOM";
                        VlrDesc = "VLRDESC_CUPOM";
                        PercDesc = "PERDESC_CUPOM";
                        Unidade = "UNIDADE_CUPOM";
                        SetatribDiferimento = "SETA_TRIB_DIFERIMENTO_CUPOM";
                        CodBarra = "CODBARRA_CUPOM";
                        Descricao = "DESCRICAO_CUPOM";
                        CodVendedor = "CODVENDEDOR_CUPOM";
                        Vendedor = "NOMEVENDEDOR_CUPOM";
                        Qtde = "QTDE_CUPOM";

                        idRef = "IDREF";
                        codbarraEmbalagem = "CODBARRA_EMBALAGEM_CUPOM";

                        nrserie = "NRSERIE_CUPOM";
                        receita = "RECEITA_CUPOM";
                    }
                    for (int i = 0; i < Tam; i++)
                    {
                        Mestre.Itens.Add(new _ImportDetalhe());
                        Mestre.Itens[i].Dados.Id = ConvertValue.ToInt(Id, i, ds);
                        if (Mestre.Dados.Tabela == ImportTabela.Pedido)
                        {
                            // Order lines take the edited gross price when PRECOVENDMODIFICADO is
                            // set and the original one otherwise. Coupon lines read their gross
                            // price directly, and Local headers leave VlrUnitBruto at its default.
                            Decimal VlrUnit = ConvertValue.ToBool("PRECOVENDMODIFICADO", i, ds) ? ConvertValue.ToDecimal("PRECOVENDBRUTO_PEDIDO", i, ds) : ConvertValue.ToDecimal("PRECOVENDORIG_PEDIDO", i, ds);
                            Mestre.Itens[i].Dados.VlrUnitBruto = VlrUnit;
                        }
                        else if (Mestre.Dados.Tabela == ImportTabela.PDV)
                        {
                            Mestre.Itens[i].Dados.VlrUnitBruto = ConvertValue.ToDecimal("PRECOVENDBRUTO_CUPOM", i, ds);
                        }
                        Mestre.Itens[i].Dados.VlrUnitLiq = ConvertValue.ToDecimal(PrecoVendLiq, i, ds);
                        Mestre.Itens[i].Dados.VlrTotalBruto = ConvertValue.ToDecimal(VlrTotalBruto, i, ds);
                        Mestre.Itens[i].Dados.VlrTotalLiq = ConvertValue.ToDecimal(VlrTotalLiq, i, ds);
                        Mestre.Itens[i].Dados.Acrescimo.Value = ConvertValue.ToDecimal(VlrAcrs, i, ds);
                        Mestre.Itens[i].Dados.Acrescimo.Percent = ConvertValue.ToDecimal(PercAcrs, i, ds);
                        Mestre.Itens[i].Dados.Desconto.Value = ConvertValue.ToDecimal(VlrDesc, i, ds);
                        Mestre.Itens[i].Dados.Desconto.Percent = ConvertValue.ToDecimal(PercDesc, i, ds);
                        Mestre.Itens[i].Dados.Unidade = ConvertValue.ToString(Unidade, i, ds);
                        Mestre.Itens[i].Dados.SetaTribDiferimento = ConvertValue.ToBool(SetatribDiferimento, i, ds);
                        Mestre.Itens[i].Dados.CodBarra = ConvertValue.ToString(CodBarra, i, ds);
                        Mestre.Itens[i].Dados.Descricao = ConvertValue.ToString(Descricao, i, ds);
                        Mestre.Itens[i].Dados.CodVendedor = ConvertValue.ToInt(CodVendedor, i, ds);
                        Mestre.Itens[i].Dados.Vendedor = ConvertValue.ToString(Vendedor, i, ds);
                        Mestre.Itens[i].Dados.Qtde = ConvertValue.ToDecimal(Qtde, i, ds);

                        Mestre.Itens[i].Dados.idRef = ConvertValue.ToInt(idRef, i, ds);
                        // The line is marked as part of a package when the package barcode column
                        // is neither null nor empty.
                        Mestre.Itens[i].Dados.PertenceEmbalagem = (ConvertValue.ToString(codbarraEmbalagem, i, ds) == null || ConvertValue.ToString(codbarraEmbalagem, i, ds) == "" ? 0 : 1) == 1;

                        Mestre.Itens[i].Dados.nrserie = ConvertValue.ToString(nrserie, i, ds);
                        Mestre.Itens[i].Dados.receita = ConvertValue.ToString(receita, i, ds);

                        // The two flags record whether the serial number and the prescription hold
                        // any visible text; whitespace-only values count as empty.
                        if (!string.IsNullOrEmpty(Mestre.Itens[i].Dados.nrserie) && !string.IsNullOrWhiteSpace(Mestre.Itens[i].Dados.nrserie))
                        {
                            Mestre.Itens[i].Dados.seriePreenchida = true;
                        }
                        else
                        {
                            Mestre.Itens[i].Dados.seriePreenchida = false;
                        }
                        if (!string.IsNullOrEmpty(Mestre.Itens[i].Dados.receita) && !string.IsNullOrWhiteSpace(Mestre.Itens[i].Dados.receita))
                        {
                            Mestre.Itens[i].Dados.receitaPreenchida = true;
                        }
                        else
                        {
                            Mestre.Itens[i].Dados.receitaPreenchida = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks the search inputs for the current mode and returns true when something is
        /// missing, after listing every gap in one message. A client code is always required.
        /// Coupon mode also needs a PDV, and both modes need a code or a start date. Focus goes to
        /// the client code when it is 0, else to the PDV box when that is the gap. Example: coupon
        /// mode with client 15, no PDV, no code and no date lists two lines and selects cmbPdv.
        /// </summary>
        private bool FaltaPreencher()
        {
            string Falta = "";
            if (txtCodCli.Text == "")
            {
                Falta += " - O Código do cliente \n";
            }
            if ((cmbPdv.Text.ToInt()) == 0 && rdCupom.Checked)
            {
                Falta += " - O Código nº PDV \n";
            }
            if (txtCod.Text == "" && txtDtDe.Text == "" && rdPedido.Checked)
            {
                Falta += " - O Código do Pedido ou Data de Emissão\n";
            }
            if (txtCod.Text == "" && txtDtDe.Text == "" && rdCupom.Checked)
            {
                Falta += " - O Código do Cupom ou Data de Emissão\n";
            }
            if (Falta != "")
            {
                Information("Falta preencher \n" + Falta);
                if (txtCodCli.AsInt == 0)
                {
                    txtCodCli.Select();
                }
                else if ((cmbPdv.Text.ToInt()) == 0 && rdCupom.Checked)
                {
                    cmbPdv.Select();
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// True when SelDados already holds a header with the same Codigo and Tabela, so
        /// btnAdicionar_Click skips it instead of adding it twice. An order and a coupon with equal
        /// codes count as different entries.
        /// </summary>
        private bool MestreAdicionado(out int Indice, clsNota._DadosMestre Dados)
        {
            Indice = 0;
            for (int i = 0; i < clsNota.SelDados.Count; i++)
            {
                if (Dados.Codigo == clsNota.SelDados[i].Dados.Codigo && Dados.Tabela == clsNota.SelDados[i].Dados.Tabela)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Fills the client and coupon fields from a coupon id (IDVDAPDV). It needs a PDV in cmbPdv
        /// and otherwise only shows a message. With Cod 0 it opens a lookup of non-cancelled sales
        /// of that PDV, narrowed to the client when one is typed, and takes the chosen id. txtCod
        /// then receives the coupon's COO, not the id. That is why txtCod_Leave and the other
        /// callers turn COO plus PDV back into an id before calling here.
        /// </summary>
        private void PesqCupom(int Cod)
        {
            if (cmbPdv.Text != "")
            {
                if (Cod == 0)
                {
                    string SQL;
                    if (txtCodCli.Text == "")
                    {
                        SQL = "SELECT P.IDVDAPDV, P.COO, P.CODPDV, P.DTEMISSAO,  P.CODCLI, C.RAZAOSOCIAL, C.FANTASIA, P.VLRTOTAL "
                            + "  FROM VDAPDV P LEFT JOIN CDCLIENTES C ON P.CODCLI = C.CODCLI WHERE CANCELADO = 'N' AND CODMOVIMENTO = 100 "
                            + " AND CODPDV = " + (cmbPdv.Text.ToInt()).ToString() + " AND TIPO = 1";
                    }
                    else
                    {
                        SQL = "SELECT P.IDVDAPDV, P.COO, P.CODPDV, P.DTEMISSAO,  P.CODCLI, C.RAZAOSOCIAL, C.FANTASIA, P.VLRTOTAL "
                            + "  FROM VDAPDV P LEFT JOIN CDCLIENTES C ON P.CODCLI = C.CODCLI WHERE CANCELADO = 'N' AND CODMOVIMENTO = 100 "
                            + " AND P.CODCLI = " + txtCodCli.AsInt.ToString() + " AND CODPDV = " + (cmbPdv.Text.ToInt()).ToString() + " AND TIPO = 1";
                    }

                    AdvancedQuery Adv = new AdvancedQuery(Global.db.Dados, "CadPedido", "Pedido");

                    Adv.Sql = SQL;
                    Adv.AddColumn("ID", "IDVDAPDV", 0, HorizontalAlignment.Right, "", false);
                    Adv.AddColumn("Cupom", "COO", 90);
                    Adv.AddColumn("Código PDV", "CODPDV", 90);
                    Adv.AddColumn("Data emissão", "DTEMISSAO", 90);
                    Adv.AddColumn("Código do cliente", "CODCLI", 90);
                    Adv.AddColumn("Razão social", "RAZAOSOCIAL", 240);
                    Adv.AddColumn("fantasia", "FANTASIA", 240);
                    Adv.AddColumn("Valor total", "VLRTOTAL", 90);
                    if (Adv.Confirmed())
                    {
                        Cod = Adv.ID.ToInt();
                    }
                }
                if (Cod != 0)
                {
                    string SQL = "SELECT C.CODCLI, C.RAZAOSOCIAL, P.COO FROM VDAPDV P LEFT JOIN CDCLIENTES C ON P.CODCLI = C.CODCLI WHERE P.IDVDAPDV = " + Cod.ToString();
                    DataSet ds = Global.db.Dados.AsDataset(SQL);

                    // A found coupon also sets selecionarBtnBuscar so the caller can move focus to
                    // Buscar; a missing one clears all three fields and the flag.
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        txtCodCli.AsInt = ConvertValue.ToInt("CODCLI", ds);
                        txtCliente.Text = ConvertValue.ToString("RAZAOSOCIAL", ds);
                        txtCod.AsInt = ConvertValue.ToInt("COO", ds);
                        selecionarBtnBuscar = true;
                    }
                    else
                    {
                        txtCodCli.Text = "";
                        txtCliente.Text = "";
                        txtCod.Text = "";
                        selecionarBtnBuscar = false;
                    }
                }
            }
            else
            {
                Msg.Information("É necessário preencher o campo PDV. Favor verificar!");
            }

        }

        private void RepintaViewItens()
        {
            bool flag = true;
            if (this.rdCupom.Checked)
            {
                for (int i = 0; i < this.lstDetalhe.Items.Count; i++)
                {
                    if (!this.lstDetalhe.Items[i].Checked)
                    {
                        flag = false;
                        break;
                    }
                }
                if (!flag && this.lstDetalhe.Items.Count > 0)
                {
                    for (int i = 0; i < this.lstDetalhe.Items.Count; i++)
                    {
                        this.lstDetalhe.Items[i].Checked = true;
                    }
                }
            }
        }

        private void PesqOS(int Cod)
        {
            Int32 CodOSStatusFatura = Global.db.Param.Vendas.CodOSStatusFatura;
            string SQL = "SELECT CODOS, RAZAOSOCIAL, CODCLI FROM OS WHERE CODOSSTATUS = " + CodOSStatusFatura.ToString();

            if (txtCliente.Text == "")
            {
                if (Cod == 0)
                {
                    AdvancedQuery Adv = new AdvancedQuery(Global.db.Dados, "OS", "Pesquisa de serviços");
                    Adv.Sql = SQL;

                    Adv.AddColumn("Código", "CODOS", 90, HorizontalAlignment.Right);
                    Adv.AddColumn("Razão Social", "RAZAOSOCIAL", 320);
                    Adv.AddColumn("Cliente", "CODCLI", 90);

                    if (Adv.Confirmed())
                    {
                        Cod = Adv.ID.ToInt();
                    }
                }
                if (Cod != 0)
                {
                    DataSet Ds = Global.db.Dados.AsDataset(SQL + " AND CODOS = " + Cod.ToString());
                    if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
                    {
                        txtCodCli.AsInt = ConvertValue.ToInt("CODCLI", Ds);
                        txtCod.AsInt = ConvertValue.ToInt("CODOS", Ds);
                        txtCliente.Text = ConvertValue.ToString("RAZAOSOCIAL", Ds);
                        btnBusca.Select();
                    }
                    else
                    {
                        txtCodCli.Text = "";
                        txtCod.Text = "";
                        lblCliente.Text = "";
                    }
                }
            }
            else
            {
                if (Cod == 0)
                {
                    SQL = "SELECT CODOS, RAZAOSOCIAL, CODCLI FROM OS WHERE CODCLI = " + txtCodCli.AsInt.ToString() + " AND CODOSSTATUS = " + CodOSStatusFatura.ToString();
                    AdvancedQuery Adv = new AdvancedQuery(Global.db.Dados, "OS", "Pesquisa de serviços");
                    Adv.Sql = SQL;

                    Adv.AddColumn("Código", "CODOS", 90, HorizontalAlignment.Right);
                    Adv.AddColumn("Razão Social", "RAZAOSOCIAL", 320);
                    Adv.AddColumn("Cliente", "CODCLI", 90);

                    if (Adv.Confirmed())
                    {
                        Cod = Adv.ID.ToInt();
                    }
                }
                if (Cod != 0)
                {
                    DataSet Ds = Global.db.Dados.AsDataset(SQL + " AND CODOS = " + Cod.ToString());

                    if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
                    {
                        txtCodCli.AsInt = ConvertValue.ToInt("CODCLI", Ds);
                        txtCod.AsInt = ConvertValue.ToInt("CODOS", Ds);
                        txtCliente.Text = ConvertValue.ToString("RAZAOSOCIAL", Ds);
                        btnBusca.Select();
                    }
                    else
                    {
                        txtCod.Text = "";
                        lblCliente.Text = "";
                        txtCod.Select();
                        Information("Não foram encontradas OS com esse Código!");
                    }
                }
            }
        }

        /// <summary>
        /// Fills the client and order fields from an order code, looking only at orders with STATUS
        /// 'AB'. With a client typed, both the lookup and the check are limited to that client.
        /// Without one, any client's open order is accepted and its client is filled in. An empty
        /// Cod opens the lookup first; dismissing it leaves Cod empty and nothing happens.
        /// </summary>
        private void Pedido(string Cod)
        {
            if (txtCodCli.Text != "")
            {
                if (Cod == "")
                {
                    string SQL = "SELECT CODPEDIDO, CODCLI, DTEMISSAO, VLRTOTAL, OBS FROM PEDIDO WHERE CODCLI = " + txtCodCli.AsInt.ToString() + " AND STATUS = 'AB'";

                    AdvancedQuery Adv = new AdvancedQuery(Global.db.Dados, "CadPedido", "Pedido");
                    Adv.Sql = SQL;

                    Adv.AddColumn("Código", "CODPEDIDO", 90, HorizontalAlignment.Right);
                    Adv.AddColumn("Cód. Cliente", "CODCLI", 90, HorizontalAlignment.Center);
                    Adv.AddColumn("Dt Emissão", "DTEMISSAO", 90);
                    Adv.AddColumn("Valor Total", "VLRTOTAL", 90);
                    Adv.AddColumn("Observação", "OBS", 320);

                    if (Adv.Confirmed())
                    {
                        Cod = Adv.ID.ToString();
                    }
                }
                if (Cod != "")
                {

                    DataSet Ds = Global.db.Dados.AsDataset("SELECT CODPEDIDO, CODCLI, DTEMISSAO, VLRTOTAL, OBS FROM PEDIDO WHERE CODCLI = " + txtCodCli.AsInt.ToString() + " AND STATUS = 'AB' AND CODPEDIDO = " + ConvertValue.ToInt(Cod).ToString());
                    if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
                    {
                        // The name is read separately from CDCLIENTES because the order query
                        // returns only the client code. Focus then moves to Buscar so Enter starts
                        // the search.
                        txtCodCli.Text = ConvertValue.ToString("CODCLI", Ds);
                        txtCliente.Text = Global.db.Dados.SQL("SELECT RAZAOSOCIAL FROM CDCLIENTES WHERE CODCLI = " + ConvertValue.ToString("CODCLI", Ds)).ToString();
                        txtCod.Text = ConvertValue.ToString("CODPEDIDO", Ds);
                        btnBusca.Select();
                    }
                    else
                    {
                        txtCod.Text = "";
                        // When no open order matched, a second query on the order's status picks
                        // the message: "already settled" if a row comes back, otherwise "not
                        // found".
                        string Prov = Global.db.Dados.SQL("SELECT STATUS FROM PEDIDO WHERE CODCLI = " + txtCodCli.AsInt.ToString() + " AND STATUS = 'BT ' AND CODPEDIDO = " + ConvertValue.ToInt(Cod).ToString()).ToString();
                        if (Prov != "")
                        {
                            Msg.Information("Pedido já Baixado!");
                        }
                        else
                        {
                            Msg.Information("Pedido não encontrado!");
                        }
                    }
                }
            }
            else
            {
                if (Cod == "")
                {
                    string SQL = "SELECT CODPEDIDO, CODCLI, DTEMISSAO, VLRTOTAL, OBS FROM PEDIDO WHERE STATUS = 'AB'";

                    AdvancedQuery Adv = new AdvancedQuery(Global.db.Dados, "CadPedido", "Pedido");
                    Adv.Sql = SQL;

                    Adv.AddColumn("Código", "CODPEDIDO", 90, HorizontalAlignment.Right);
                    Adv.AddColumn("Cód. Cliente", "CODCLI", 90, HorizontalAlignment.Center);
                    Adv.AddColumn("Dt Emissão", "DTEMISSAO", 90);
                    Adv.AddColumn("Valor Total", "VLRTOTAL", 90);
                    Adv.AddColumn("Observação", "OBS", 320);

                    if (Adv.Confirmed())
                    {
                        Cod = Adv.ID.ToString();
                    }
                }
                if (Cod != "")
                {
                    DataSet Ds = Global.db.Dados.AsDataset("SELECT CODPEDIDO, CODCLI, DTEMISSAO, VLRTOTAL, OBS FROM PEDIDO WHERE STATUS = 'AB' AND CODPEDIDO = " + ConvertValue.ToInt(Cod).ToString());
                    if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
                    {
                        txtCodCli.Text = ConvertValue.ToString("CODCLI", Ds);
                        txtCliente.Text = Global.db.Dados.SQL("SELECT RAZAOSOCIAL FROM CDCLIENTES WHERE CODCLI = " + ConvertValue.ToString("CODCLI", Ds)).ToString();
                        txtCod.Text = ConvertValue.ToString("CODPEDIDO", Ds);
                        btnBusca.Select();
                    }
                    else
                    {
                        // Without a client filter, the client fields are cleared as well before
                        // the same status check decides the message.
                        txtCodCli.Text = "";
                        txtCliente.Text = "";
                        txtCod.Text = "";
                        string Prov = Global.db.Dados.SQL("SELECT STATUS FROM PEDIDO WHERE STATUS = 'BT ' AND CODPEDIDO = " + ConvertValue.ToInt(Cod).ToString()).ToString();
                        if (Prov != "")
                        {
                            Msg.Information("Pedido já Baixado!");
                        }
                        else
                        {
                            Msg.Information("Pedido não encontrado!");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// True when the audit table holds rows for this order whose STATUS_CONFERENCIA is not
        /// 'Conferência'. No such row, or no audit connection, gives false. With chkQntdAuditadas
        /// checked, btnBusca_Click skips every order for which this returns false.
        /// </summary>
        private Boolean PedidoAuditado(int codpedido)
        {
            if (ConectaBancoAuditoria())
            {
                string sql = "SELECT * FROM CONFERENCIA_PEDIDO_VENDA WHERE COD_PEDIDO = " + codpedido + " AND STATUS_CONFERENCIA != 'Conferência'";
                DataSet ds = new DataSet();
                ds = dbAuditoria.AsDataset(sql);

                if (ds.Tables.Count >= 0 && ds.Tables[0].Rows.Count == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Sets the order's item quantities to the quantities the audit database recorded, one
        /// barcode at a time; items whose audit status is neither 'OK' nor 'Não Confere' are
        /// removed. Totals are recomputed as Qtde × VlrUnitBruto for gross, and that minus
        /// Desconto.Value plus Acrescimo.Value for net. Example: quantity 2 at 10.00 with a
        /// discount of 1.00 gives 20.00 gross and 19.00 net. An exception is logged and leaves the
        /// items as far as they had been changed.
        /// </summary>
        private void ItensAuditados(_ImportMestre pedido)
        {
            try
            {
                if (ConectaBancoAuditoria())
                {
                    var impMestre = pedido;

                    // Barcodes are taken once each, so a product split over several order lines is
                    // looked up once and its conferred quantity is shared out among those lines.
                    List<string> lstCodBarra = impMestre.Itens.Select(i => i.Dados.CodBarra).Distinct().ToList();

                    for (int i = 0; i < lstCodBarra.Count(); i++)
                    {
                        string sql = "SELECT * FROM CONFERENCIA_PEDIDO_VENDA WHERE COD_PEDIDO = " + impMestre.Dados.Codigo + " AND CODIGO_BARRA = '" + (lstCodBarra[i] ?? "").Replace("'", "''") + "'";
                        DataSet ds = new DataSet();
                        ds = dbAuditoria.AsDataset(sql);

                        string statusConferencia = ConvertValue.ToString("STATUS_CONFERENCIA", ds);

                        decimal QtdConferida = ConvertValue.ToDecimal("QTDE_CONFERIDA", ds);
                        decimal QtdVendida = ConvertValue.ToDecimal("QTDE_VENDIDA", ds);
                        decimal QtdeDiferenca = ConvertValue.ToDecimal("QTDE_DIFERENCA", ds);

                        // FindAll returns a separate list, so removing lines from impMestre.Itens
                        // inside the loop does not shift the lines still to visit.
                        var item = impMestre.Itens.FindAll(d => d.Dados.CodBarra == lstCodBarra[i]);
                        if (item.Count > 1)
                        {
                            // The conferred quantity is handed out in line order. A line smaller
                            // than what is left keeps its quantity, a larger one is cut down to
                            // what is left, and once nothing is left further lines are removed.
                            // Example: lines of 5 and 5 with 7 conferred end as 5 and 2. With 12
                            // conferred, each line takes 5 and the remaining 2 go to the last
                            // line, giving 5 and 7.
                            for (int j = 0; j < item.Count; j++)
                            {
                                if (statusConferencia.Equals("OK") || statusConferencia.Equals("Não Confere"))
                                {
                                    var item2 = item[j];
                                    if (QtdConferida == 0)
                                    {
                                        impMestre.Itens.Remove(item2);
                                    }
                                    else if (item2.Dados.Qtde < QtdConferida)
                                    {
                                        QtdConferida = QtdConferida - item2.Dados.Qtde;
                                    }
                                    else if (item2.Dados.Qtde > QtdConferida)
                                    {
                                        item2.Dados.Qtde = QtdConferida;
                                        item2.Dados.VlrTotalLiq = item2.Dados.Qtde * item2.Dados.VlrUnitBruto - item2.Dados.Desconto.Value + item2.Dados.Acrescimo.Value;
                                        item2.Dados.VlrTotalBruto = item2.Dados.Qtde * item2.Dados.VlrUnitBruto;
                                        QtdConferida = QtdConferida - item2.Dados.Qtde;
                                    }
                                    else if (item2.Dados.Qtde == QtdConferida)
                                    {
                                        QtdConferida = QtdConferida - item2.Dados.Qtde;
                                    }

                                }
                                else
                                {
                                    impMestre.Itens.Remove(item[j]);
                                }

                                // Conferred quantity still left after the last line of this
                                // barcode is added to that last line.
                                if (QtdConferida > 0 && j == item.Count - 1)
                                {
                                    var itemUltimo = item[item.Count - 1];
                                    itemUltimo.Dados.Qtde = itemUltimo.Dados.Qtde + QtdConferida;
                                    itemUltimo.Dados.VlrTotalLiq = itemUltimo.Dados.Qtde * itemUltimo.Dados.VlrUnitBruto - itemUltimo.Dados.Desconto.Value + itemUltimo.Dados.Acrescimo.Value;
                                    itemUltimo.Dados.VlrTotalBruto = itemUltimo.Dados.Qtde * itemUltimo.Dados.VlrUnitBruto;
                                    QtdConferida = 0;
                                }
                            }
                        }
                        else
                        {
                            // A barcode on a single line takes the conferred quantity, which can
                            // be 0, and its totals are recomputed; any other status drops the
                            // line.
                            var itemBanco = item.First();

                            if (itemBanco != null)
                            {
                                if (statusConferencia.Equals("OK") || statusConferencia.Equals("Não Confere"))
                                {
                                    itemBanco.Dados.Qtde = QtdConferida;
                                    itemBanco.Dados.VlrTotalLiq = itemBanco.Dados.Qtde * itemBanco.Dados.VlrUnitBruto - itemBanco.Dados.Desconto.Value + itemBanco.Dados.Acrescimo.Value;
                                    itemBanco.Dados.VlrTotalBruto = itemBanco.Dados.Qtde * itemBanco.Dados.VlrUnitBruto;
                                }
                                else
                                {
                                    impMestre.Itens.Remove(itemBanco);
                                }

                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Global.log.Save(ex);
            }
        }
        /// <summary>
        /// Opens the audit connection on the first call and reuses it afterwards, rechecking its
        /// Status on each call. It targets the DB_CONFERENCIA database on the same server and with
        /// the same base type as the main connection. On failure it warns the user and returns
        /// false, and the callers here then skip their audit step or uncheck the option.
        /// </summary>
        private bool ConectaBancoAuditoria()
        {
            try
            {
                //Credenciais de conexão - string de conexão para banco de auditoria - DB_CONFERENCIA
                if (dbAuditoria is null)
                {
                    this.dbAuditoria = new DatabaseConnection(
                        Global.db.Dados.BaseType,
                        "DB_CONFERENCIA",
                        Global.db.Dados.ServerName,
                        "<password>"
                    );
                }

                if (dbAuditoria.Status == enmDatabaseStatus.Sucesso)
                {
                    return true;
                }
                else
                {
                    Draberix.Dialog.Msg.Warning("Não foi possível conectar a base de dados do módulo de auditoria.");
                    return false;

                }
            }
            catch (Exception ex)
            {
                Draberix.Dialog.Msg.Warning("Não foi possível conectar a base de dados do módulo de auditoria.");
                Global.log.Save(ex);
                return false;
            }
        }
        #region "Teclas de atalho"

        /// <summary>
        /// Maps function keys to the form's buttons: F2 restart, F3 confirm, F4 cancel, F7 search,
        /// F9 add and F10 remove from the tree. The key is read from msg.WParam, the bare
        /// virtual-key code, so modifier keys held with it do not change which case runs. Other
        /// keys go to the base class. The handlers run even when their button is on the tab not
        /// shown.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch ((Keys)(int)msg.WParam)
            {
                case Keys.F2:
                    btnReiniciar_Click(this, EventArgs.Empty);
                    return true;
                case Keys.F3:
                    btnConfirmar_Click(this, EventArgs.Empty);
                    return true;
                case Keys.F4:
                    btnCancelar_Click(this, EventArgs.Empty);
                    return true;
                case Keys.F7:
                    btnBusca_Click(this, EventArgs.Empty);
                    return true;
                case Keys.F9:
                    btnAdicionar_Click(this, EventArgs.Empty);
                    return true;
                case Keys.F10:
                    btnRemoveItem_Click(this, EventArgs.Empty);
                    return true;
                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        #endregion

        #region "Eventos"

        /// <summary>
        /// Switches the search mode. Each radio change raises this twice, once for the button
        /// losing its check, which the guard ignores, and once for the one gaining it. Load calls
        /// it with the form as sender, which passes the guard. Every switch empties the search
        /// lists, since ImprtM would otherwise hold headers of the previous mode.
        /// </summary>
        private void rd_CheckedChanged(object sender, EventArgs e)
        {
            /*
            Altera os comportamentos de acordo com as opões do usuario 
            */
            if (sender is RadioButton && !(sender as RadioButton).Checked) return;

            LimpaListaImport();

            // Order mode uses no PDV, allows item-level selection and offers the audit option.
            // eCupom stays true if coupons are already in the selection.
            if (rdPedido.Checked)
            {
                cmbPdv.Enabled = false;
                cmbPdv.Text = "";
                lstDetalhe.Enabled = true;

                lblCodigo.Text = "Cód. Pedido";
                lblMestre.Text = "Pedidos";
                lblDetalhe.Text = "Itens";
                Global.ServicoChecado = false;
                clsNota.Fat.nfImportada = true;
                clsNota.Fat.eCupom = clsNota.SelDados.Any(s => s.Dados.Tabela == ImportTabela.PDV);

                this.chkQntdAuditadas.Enabled = true;
            }
            else if (rdCupom.Checked)
            {
                // In coupon mode lstDetalhe is disabled, so a coupon's items cannot be unchecked
                // one by one. The audit option is switched off and unchecked.
                cmbPdv.Enabled = true;
                lstDetalhe.Enabled = false;

                lblCodigo.Text = "Cupom";
                lblMestre.Text = "Vendas";
                lblDetalhe.Text = "Itens";
                Global.ServicoChecado = false;
                clsNota.Fat.nfImportada = true;
                clsNota.Fat.eCupom = true;

                this.chkQntdAuditadas.Checked = false;
                this.chkQntdAuditadas.Enabled = false;

            }
            else if (rdLocal.Checked)
            {
                this.chkQntdAuditadas.Checked = false;
                this.chkQntdAuditadas.Enabled = false;
                Global.ServicoChecado = false;
                // Local mode needs the NFatNfLocal parameter or an administrator login. When
                // granted, it calls ToConfirm, sets TrazerDados to 'n', empties the selection with
                // Reiniciar and marks Fat as a local, non-imported note. When refused, it checks
                // rdPedido again, which raises this handler once more in order mode.
                if (Global.db.Param.Vendas.NFatNfLocal || Draberix.Solus.frmLogin.LoginAdm(Global.db.Dados))
                {
                    ToConfirm();
                    Global.TrazerDados = 'n';
                    Reiniciar();
                    clsNota.Fat.eLocal = true;
                    clsNota.Fat.nfImportada = false;
                }
                else
                {
                    rdPedido.Checked = true;
                }
            }
        }

        /// <summary>
        /// Runs the mode setup for the default order mode and clears the search fields. It enables
        /// Local only when the NFatNfLocal parameter allows, fills the PDV list and empties
        /// Global.Baixar.
        /// </summary>
        private void frmSelecaoNF_Load(object sender, EventArgs e)
        {
            rd_CheckedChanged(this, EventArgs.Empty);
            txtCod.Text = "";
            txtDtDe.Text = "";
            txtDtAte.Text = "";
            lblCliente.Text = "";
            txtCliente.Text = "";
            if (Global.db.Param.Vendas.NFatNfLocal)
            {
                rdLocal.Enabled = true;
            }
            else
            {
                rdLocal.Enabled = false;
            }
            // Each PARAM_PDV value, in ascending order, becomes an item of cmbPdv; the searches
            // read the chosen one back through ToInt.
            DataSet ds = Global.db.Dados.AsDataset("SELECT PDV FROM PARAM_PDV ORDER BY PDV");
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    cmbPdv.Items.Add(ConvertValue.ToInt("PDV", i, ds));
                }
            }
            rdPedido.Select();
            rdPedido.Focus();
            Global.Baixar.Clear();
        }

        /// <summary>
        /// Client lookup from the button; the chosen name is also copied to the header label on the
        /// second tab.
        /// </summary>
        private void btnCliente_Click(object sender, EventArgs e)
        {
            PesqCli("");

            if (txtCliente.Text != "")
            {
                lblCliente.Text = txtCliente.Text;
            }
        }

        private void btnCliente_KeyUp(object sender, KeyEventArgs e)
        {
            /*
            desvio para a venda pela tecla enter. Direciona de acordo com a opção escolhida (Venda ou pdv)
            */
            if (e.KeyData == Keys.Return)
            {
                if (txtCliente.Text != "")
                {
                    if (rdCupom.Checked)
                    {
                        cmbPdv.Select();
                    }
                    else
                    {
                        txtCod.Select();
                    }
                }
            }
        }

        /// <summary>
        /// Leaving the client code field validates a typed code; an empty field is left alone.
        /// </summary>
        private void txtCodCli_Leave(object sender, EventArgs e)
        {
            if (txtCodCli.Text != "")
            {
                PesqCli(txtCodCli.Text);
            }
        }

        /// <summary>
        /// Enter on the client code opens the lookup when the field is empty and validates the code
        /// otherwise. When a client was found, focus moves on to the order code in order mode or to
        /// the PDV box in coupon mode.
        /// </summary>
        private void txtCodCli_KeyDown(object sender, KeyEventArgs e)
        {
            /*
            Dispara de acordo com a opção e desvio de controle
            */
            if (e.KeyData == Keys.Return)
            {
                if (rdPedido.Checked)
                {
                    if (txtCodCli.Text == "")
                    {
                        PesqCli("");
                        if (txtCliente.Text != "")
                        {
                            txtCod.Select();
                        }
                    }
                    else
                    {
                        PesqCli(txtCodCli.Text);
                        if (txtCliente.Text != "")
                        {
                            txtCod.Select();
                        }
                    }
                    if (txtCliente.Text != "")
                    {
                        lblCliente.Text = txtCliente.Text;
                    }
                }
                else if (rdCupom.Checked)
                {
                    if (txtCodCli.Text == "")
                    {
                        PesqCli("");
                        if (txtCliente.Text != "")
                        {
                            cmbPdv.Select();
                        }
                    }
                    else
                    {
                        PesqCli(txtCodCli.Text);
                        if (txtCliente.Text != "")
                        {
                            cmbPdv.Select();
                        }
                    }
                    if (txtCliente.Text != "")
                    {
                        lblCliente.Text = txtCliente.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Leaving the code field resolves it at once. In order mode, a positive code with a client
        /// set clears the date range, which the code search ignores, and loads the order. In coupon
        /// mode the field holds a COO. It is turned into a coupon id by PDV and COO, narrowed by
        /// client when one is set, then passed to PesqCupom; with no match all three fields are
        /// cleared.
        /// </summary>
        private void txtCod_Leave(object sender, EventArgs e)
        {
            if (rdPedido.Checked)
            {
                if (txtCodCli.AsInt != 0)
                {
                    if (txtCod.AsInt > 0)
                    {
                        txtDtDe.Text = "";
                        txtDtAte.Text = "";
                        Pedido(txtCod.Text);
                    }
                }
                if (txtCliente.Text != "")
                {
                    lblCliente.Text = txtCliente.Text;
                }
            }
            else if (rdCupom.Checked)
            {
                if (txtCod.Text != "")
                {
                    string Prov = "SELECT P.IDVDAPDV FROM VDAPDV P "
                                + "LEFT JOIN CDCLIENTES C ON P.CODCLI = C.CODCLI WHERE P.CODPDV = " + (cmbPdv.Text.ToInt()).ToString() + " AND P.COO = " + txtCod.AsInt.ToString() + " AND TIPO = 1";
                    if (!string.IsNullOrEmpty(txtCodCli.Text))
                    {
                        Prov += " AND P.CODCLI = " + txtCodCli.AsInt.ToString();
                    }
                    // Example: PDV 3 and COO 1021 find the VDAPDV row whose IDVDAPDV, say 57, is
                    // the value PesqCupom expects.
                    Int32 IdVdaPdv = Global.db.Dados.SQL(Prov).ToInt();
                    if (IdVdaPdv != 0)
                    {
                        PesqCupom(IdVdaPdv);
                        if (selecionarBtnBuscar && btnBusca.CanFocus)
                        {
                            btnBusca.Select();
                        }
                    }
                    else
                    {
                        Information("Não existem cupons com esse código!");
                        txtCod.Text = "";
                        txtCliente.Text = "";
                        txtCodCli.Text = "";
                    }
                }
            }
        }

        private void txtDt_Leave(object sender, EventArgs e)
        {
            TextBox obj = (TextBox)sender;
            if (EData(obj.Text))
            {
                //DO NOTHING
            }
        }

        /// <summary>
        /// Enter on the code field in order mode passes the code, or an empty one to open the
        /// lookup, to Pedido, which handles the case of no client. In coupon mode an empty field
        /// opens the coupon lookup; otherwise the COO is resolved as in txtCod_Leave.
        /// </summary>
        private void txtCod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (rdPedido.Checked)
                {
                    if (txtCodCli.Text != "")
                        if (txtCod.Text == "")
                        {
                            Pedido("");
                        }
                        else
                            Pedido(txtCod.Text);
                    else
                    {
                        if (txtCod.Text == "")
                        {
                            Pedido("");
                        }
                        else
                            Pedido(txtCod.Text);
                    }
                }
                else if (rdCupom.Checked)
                {
                    if (txtCod.Text == "")
                        PesqCupom(0);
                    else
                    {
                        string Prov = "SELECT P.IDVDAPDV FROM VDAPDV P "
                                    + "LEFT JOIN CDCLIENTES C ON P.CODCLI = C.CODCLI WHERE P.CODPDV = " + cmbPdv.Text + " AND P.COO = " + txtCod.AsInt.ToString() + " AND TIPO = 1";
                        if (!string.IsNullOrEmpty(txtCodCli.Text))
                        {
                            Prov += " AND P.CODCLI = " + txtCodCli.AsInt.ToString();
                        }
                        Int32 IdVdaPdv = Global.db.Dados.SQL(Prov).ToInt();
                        if (IdVdaPdv != 0)
                            PesqCupom(IdVdaPdv);
                        else
                        {
                            Information("Não existem cupons com esse código!");
                            txtCod.Text = "";
                            txtCliente.Text = "";
                            txtCodCli.Text = "";
                        }
                    }
                }
            }
            if (txtCliente.Text != "")
            {
                lblCliente.Text = txtCliente.Text;
            }
        }

        /// <summary>
        /// Runs the search for the current mode and rebuilds ImprtM and both lists. permiteChecar
        /// stays false until the end so the check marks set while filling are not taken as user
        /// choices. Nothing happens when FaltaPreencher reports a gap.
        /// </summary>
        private void btnBusca_Click(object sender, EventArgs e)
        {
            /*
             * Pesquisa na sp de pedido e de cupom e envia resultado para a tela
             */
            permiteChecar = false;
            DataSet ds = new DataSet();
            if (!FaltaPreencher())
            {
                string SQL = "";
                if (rdPedido.Checked)
                {
                    // For orders the search takes the client's open ones, by code when one is
                    // typed and otherwise by emission date range. Both queries alias their columns
                    // to the same names (CODIGO, EMISSAO, VLRTOTALLIQUIDO and so on) so the loop
                    // below reads orders and coupons alike.
                    string Prov = " STATUS = 'AB' AND CODCLI = " + txtCodCli.Text.ToInt().ToString();
                    Prov += txtCod.Text.Trim() != "" ? " AND CODPEDIDO = " + txtCod.AsInt.ToString() : " AND DTEMISSAO >= " + Global.db.dbU.QuotedStr(Global.db.Dados.getDbDateValue(enmTypeDateField.Date, txtDtDe.AsDateTime)) + " AND DTEMISSAO <= " + Global.db.dbU.QuotedStr(Global.db.Dados.getDbDateValue(enmTypeDateField.Date, txtDtAte.AsDateTime));

                    SQL = " SELECT STATUS, CODPEDIDO AS CODIGO, DTEMISSAO AS EMISSAO, "
                        + " VLRTOTAL AS VLRTOTALLIQUIDO, VLRTOTALBRUTO, "
                        + " VLRDESC, PERDESC, "
                        + " VLRACRES, PERACRES "
                        + " FROM PEDIDO "
                        + " WHERE " + Prov;

                }
                else if (rdCupom.Checked)
                {
                    // For coupons the search takes non-cancelled sales of the client on the chosen
                    // PDV. It filters by date range, by COO, or by COO inside a date range when
                    // both dates are filled. Coupons have no percentage columns, so the query
                    // returns 0 for PERACRES and PERDESC.
                    string Prov = " CANCELADO = 'N' AND CODMOVIMENTO = 100 AND CODCLI = " + txtCodCli.Text.ToInt().ToString() +
                                    " AND CODPDV = " + (cmbPdv.Text.ToInt()).ToString() + " AND TIPO = 1";
                    if (txtCod.Text.Trim() == "")
                    {
                        Prov += " AND DTEMISSAO >= " + Global.db.dbU.QuotedStr(Global.db.Dados.getDbDateValue(enmTypeDateField.Date, txtDtDe.AsDateTime)) + " AND DTEMISSAO <= " + Global.db.dbU.QuotedStr(Global.db.Dados.getDbDateValue(enmTypeDateField.Date, txtDtAte.AsDateTime));
                    }
                    else
                    {
                        if (txtDtDe.Text.IsNotNullOrEmpty() && txtDtAte.Text.IsNotNullOrEmpty())
                        {
                            Prov += " AND DTEMISSAO >= " + Global.db.dbU.QuotedStr(Global.db.Dados.getDbDateValue(enmTypeDateField.Date, txtDtDe.AsDateTime)) + " AND DTEMISSAO <= " + Global.db.dbU.QuotedStr(Global.db.Dados.getDbDateValue(enmTypeDateField.Date, txtDtAte.AsDateTime)) + " AND COO = " + txtCod.AsInt.ToString();
                        }
                        else
                        {
                            Prov += " AND COO = " + txtCod.AsInt.ToString();
                        }
                    }

                    SQL = " SELECT CANCELADO AS STATUS, IDVDAPDV AS CODIGO, DTEMISSAO AS EMISSAO, "
                        + " VLRTOTAL AS VLRTOTALLIQUIDO, VLRCOMPRA AS VLRTOTALBRUTO, "
                        + " VLRDESC, VLRACRES, 0 AS PERACRES, 0 AS PERDESC "
                        + " FROM VDAPDV WHERE " + Prov;
                }
                ds = Global.db.Dados.AsDataset(SQL);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    lstMestre.Clear();
                    lstMestre.AddColumn("Status", 60);

                    lstMestre.AddColumn("Código", 90);
                    lstMestre.AddColumn("Emissão", 120, "dd/MM/yyyy");

                    lstDetalhe.Clear();

                    ImprtM.Clear();

                    pbImportacao.Maximum = ds.Tables[0].Rows.Count;

                    bool qntdAuditada = false;
                    List<_ImportMestre> listados = new List<_ImportMestre>();
                    // ImprtM gets one entry per result row, so during the loop ImprtM[i] belongs
                    // to row i. Rows that fail the audit test, or whose stored procedure returns
                    // no header row, are not added to listados and are dropped after the loop.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        pbImportacao.Value = i + 1;

                        ImprtM.Add(new _ImportMestre());
                        //vai add codigo

                        ImprtM[i].Dados.Codigo = ConvertValue.ToInt("CODIGO", i, ds);
                        bool flag = false;
                        if (this.chkQntdAuditadas.Checked)
                        {
                            // With the audit option checked, an order that fails PedidoAuditado is
                            // skipped and remembered for the warning at the end.
                            flag = PedidoAuditado(ImprtM[i].Dados.Codigo);
                        }
                        else
                        {
                            flag = true;
                        }

                        if (flag)
                        {
                            if (rdPedido.Checked)
                            {
                                // The result's first table must have rows for the header to be
                                // listed; its second table holds the item rows that BuscaItens
                                // reads.
                                SQL = "exec sp_busca_pedido " + ImprtM[i].Dados.Codigo.ToString(); //select de pesquisa itens pedido
                            }
                            else if (rdCupom.Checked)
                            {
                                SQL = "exec sp_busca_cupom " + ImprtM[i].Dados.Codigo.ToString();//select de pesquisa itens cupom
                            }

                            ImprtM[i].Dados.dsInfo = Global.db.Dados.AsDataset(SQL);


                            if (ImprtM[i].Dados.dsInfo.Tables.Count > 0 && ImprtM[i].Dados.dsInfo.Tables[0].Rows.Count > 0)
                            {
                                // Header fields come from search row i, not from the stored
                                // procedure result.
                                ImprtM[i].Dados.Status = ConvertStatus(ConvertValue.ToString("STATUS", i, ds));
                                ImprtM[i].Dados.Emissao = ConvertValue.ToDateTime("EMISSAO", i, ds);
                                ImprtM[i].Dados.PDV = cmbPdv.Text.ToInt();

                                ImprtM[i].Dados.Acrescimo.Value = ConvertValue.ToDecimal("VLRACRES", i, ds);
                                ImprtM[i].Dados.Acrescimo.Percent = ConvertValue.ToDecimal("PERACRES", i, ds);

                                ImprtM[i].Dados.Desconto.Value = ConvertValue.ToDecimal("VLRDESC", i, ds);
                                ImprtM[i].Dados.Desconto.Percent = ConvertValue.ToDecimal("PERDESC", i, ds);

                                ImprtM[i].Dados.VlrTotalBruto = ConvertValue.ToDecimal("VLRTOTALBRUTO", i, ds);
                                ImprtM[i].Dados.VlrTotalLiquido = ConvertValue.ToDecimal("VLRTOTALLIQUIDO", i, ds);

                                ImprtM[i].Dados.Tabela = ConvertTabela();

                                // Items are built on a copy made by Assign and copied back
                                // afterwards, so ImprtM[i] only takes the result once loading and
                                // audit trimming are done.
                                _ImportMestre impMestre = new _ImportMestre();
                                impMestre.Assign(ImprtM[i]);
                                // Pasasr dados
                                BuscaItens(ref impMestre);


                                if (this.chkQntdAuditadas.Checked)
                                {
                                    ItensAuditados(impMestre);
                                }

                                ImprtM[i].Assign(impMestre);

                                lstMestre.AddItems(new string[] { ConvertValue.ToString("STATUS", i, ds), ConvertValue.ToString("CODIGO", i, ds), ConvertValue.ToString("EMISSAO", i, ds) });

                                // New rows start checked, matching the default Selecionado of true
                                // on the header and its items.
                                lstMestre.Items[lstMestre.Items.Count - 1].Checked = true;
                                listados.Add(ImprtM[i]);

                            }

                        }
                        else
                        {
                            qntdAuditada = true;
                        }
                    }
                    // Dropping the skipped headers restores the rule that ImprtM[k] is the header
                    // at lstMestre row k. Example: rows for 10, 11 and 12 with 11 not audited
                    // leave ImprtM as 10 and 12, at list rows 0 and 1.
                    ImprtM.RemoveAll(m => !listados.Contains(m));
                    pbImportacao.Value = 0;
                    // Shows the items of the first header; with nothing listed, ExibeItens only
                    // logs.
                    ExibeItens(0);
                    if (lstMestre.Items.Count > 0)
                    {
                        lstMestre.Select();
                        lstMestre.Items[0].Selected = true;
                        lstMestre.Items[0].Focused = true;
                    }

                    // The wording depends on how many headers the query returned, not on how many
                    // were skipped.
                    if(qntdAuditada && ds.Tables[0].Rows.Count > 1)
                    {
                        Draberix.Dialog.Msg.Warning("Um ou mais pedidos não foram auditados. Para poder visualiza-los,\n desabilite a opção Importar somente pedidos auditados.");
                    }
                    
                    if (qntdAuditada && ds.Tables[0].Rows.Count == 1)
                    {
                        Draberix.Dialog.Msg.Warning("Pedido não auditado. Para poder visualiza-lo,\n desabilite a opção Importar somente pedidos auditados.");
                    }
                }
                else
                {
                    // When no open header matched, the same filter is run over settled orders
                    // ('BT') to tell the user why. With a code typed the answer is "already
                    // settled" or "nothing found"; otherwise a message for the mode is shown.
                    SQL = " SELECT STATUS, CODPEDIDO AS CODIGO, DTEMISSAO AS EMISSAO "
                        + " FROM PEDIDO WHERE " //pedido
                        + " STATUS = 'BT'  AND CODCLI = " + txtCodCli.Text.ToInt().ToString() + (txtCod.Text.Trim() != "" ? " AND CODPEDIDO = " + txtCod.AsInt.ToString() : " AND DTEMISSAO >= " + Global.db.dbFnc.QuotedStr(txtDtDe.AsDateTime.ToString("MM/dd/yyyy")) + " AND DTEMISSAO <= " + Global.db.dbFnc.QuotedStr(txtDtAte.AsDateTime.ToString("MM/dd/yyyy")));

                    DataSet V = Global.db.Dados.AsDataset(SQL);

                    if (txtCod.AsInt != 0)
                    {

                        if (V.Tables.Count > 0 && V.Tables[0].Rows.Count > 0)
                        {

                            Draberix.Dialog.Msg.Warning("Pedido já baixado.");

                            return;
                        }
                        else
                        {
                            Draberix.Dialog.Msg.Warning("Nenhum item encontrado.");
                            return;
                        }
                    }
                    if (rdPedido.Checked)
                    {
                        Draberix.Dialog.Msg.Warning("Nao foram encontrados pedidos em aberto nessa data específica.");
                    }
                    else if (rdCupom.Checked)
                    {
                        Draberix.Dialog.Msg.Warning("Permitida a importação somente de cupom fiscal ou /nNão foram encontrados cupons em aberto nessa data específica.");
                    }

                }

                permiteChecar = true;
            }
        }

        /// <summary>
        /// Moves the chosen headers and items from the search into the shared selection. Headers
        /// whose lstMestre row is unchecked are first marked unselected, matched by the code in the
        /// second column. Each selected header not yet in SelDados gets a new SelDados entry and a
        /// Global.Baixar entry at the same position. Those two lists must stay parallel because
        /// btnRemoveItem_Click removes from both by one index.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lstMestre.Items)
            {
                if (!item.Checked)
                {
                    var impMestre = ImprtM.FirstOrDefault(P => P.Dados.Codigo == ConvertValue.ToInt(item.SubItems[1].Text));
                    impMestre.Selecionado = false;
                }
            }

            // Example: three listed headers 10, 11 and 12, with 11 unselected, give CodPedido [10,
            // 12, 0].
            _CodPedido = new int[lstMestre.Items.Count];
            int j = 0;

            for (int i = 0; i < _CodPedido.Length; i++)
            {
                if (ImprtM[i].Selecionado)
                {
                    _CodPedido[j] = ImprtM[i].Dados.Codigo;
                    j++;
                }
            }

            if (ImprtM.Count > 0)
            {
                //tb_verifica itens selecionados
                if (lstMestre.CheckedItems.Count > 0)
                {
                    if (temItensChecados())
                    {

                        // With an empty tree the permission flags start over as allowed;
                        // AtualizaTreeNode may lower them again for the headers added now.
                        if (trvItens.Nodes.Count == 0)
                        {
                            clsNota.PermAltItens = true;
                            clsNota.PermLancFinanc = true;
                        }
                        pbImportacao.Maximum = ImprtM.Count;
                        int TmpPos = 0;

                        for (int i = 0; i < ImprtM.Count; i++)
                        {
                            pbImportacao.Value = i + 1;

                            if (ImprtM[i].Selecionado)
                            {
                                if (!MestreAdicionado(out TmpPos, ImprtM[i].Dados))
                                {
                                    clsNota.SelDados.Add(new _SelMestre());
                                    TmpPos = clsNota.SelDados.Count - 1;
                                    Global.Baixar.Add(new Global._Baixar(ImprtM[i].Dados.Codigo));

                                    // Selected items are copied into the new entry. An unselected
                                    // item's row is deleted from the header's dsInfo item table,
                                    // found by the item id column of its source. dsInfo therefore
                                    // carries only the chosen lines when the header data is
                                    // assigned afterwards.
                                    for (int XItem = 0; XItem < ImprtM[i].Itens.Count; XItem++)
                                    {

                                        if (ImprtM[i].Itens[XItem].Selecionado)
                                        {
                                            clsNota.SelDados[TmpPos].Itens.Add(new _SelItens());
                                            int N = clsNota.SelDados[TmpPos].Itens.Count - 1;
                                            clsNota.SelDados[TmpPos].Itens[N].Dados.Assign(ImprtM[i].Itens[XItem].Dados);

                                        }
                                        else
                                        {
                                            // remover itens não selecionados
                                            string colId = ImprtM[i].Dados.Tabela == ImportTabela.PDV ? "IDVDAPDVITEM_CUPOM" : "CODPEDIDOITEM_PEDIDO";
                                            DataRow linhaItem = ImprtM[i].Dados.dsInfo.Tables[1].Rows.Cast<DataRow>().FirstOrDefault(r => ConvertValue.ToInt(r.GetCell(colId).AsString()) == ImprtM[i].Itens[XItem].Dados.Id);
                                            if (linhaItem != null)
                                            {
                                                ImprtM[i].Dados.dsInfo.Tables[1].Rows.Remove(linhaItem);
                                            }
                                            // The row is found by the item's Id, so it matches
                                            // even when Itens no longer lines up with the rows of
                                            // Tables[1].
                                        }

                                    }

                                    // Header data is assigned only after the item rows were
                                    // pruned. A header with no selected items still gets an entry,
                                    // but AtualizaTreeNode shows no node for it.
                                    clsNota.SelDados[TmpPos].Dados.Assign(ImprtM[i].Dados);
                                }
                            }
                        }
                        pbImportacao.Value = 0;
                        AtualizaTreeNode();
                        Information("Os itens foram adicionados com sucesso");
                        // After a successful add the search lists are emptied, so the next search
                        // starts clean while the tree keeps the selection.
                        LimpaListaImport();
                        txtCod.Clear();
                        txtCod.Select();
                    }
                    else
                    {
                        Information("Primeiro selecione os Itens a serem adicionados");
                    }
                }
                else
                {
                    Information("Primeiro selecione os dados a serem adicionados");
                }
            }
            else
            {
                Information("Primeiro insira os dados");
            }
        }

        private void btnReiniciar_Click(object sender, EventArgs e)
        {
            Reiniciar();
        }

        /// <summary>
        /// Confirms only when the first tree node has items. Fat receives the number of headers
        /// shown and the client code, and clearing permiteLimpar keeps clsNota intact when the form
        /// closes. The two checkbox choices are then copied to the public fields for the caller.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (trvItens.Nodes.Count > 0 && trvItens.Nodes[0].Nodes.Count > 0)
            {
                clsNota.Fat.QtdePedidos = trvItens.Nodes.Count;
                clsNota.Fat.CodCli = txtCodCli.AsInt;
                permiteLimpar = false;
                ToConfirm();
                AgruparItens = chkAgruparItens.Checked;
                BasearNoValorLiquidoDoPedido = chkValorLiquidoPedido.Checked;
            }
            else
            {
                Information("Primeiro selecione os itens para serem importados");
            }
        }

        /// <summary>
        /// Cancelling wipes the shared invoice data and the selection before ToCancel.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            clsNota.Clear();
            LimpaDadosSelecionados();
            ToCancel();
        }


        /// <summary>
        /// Removes a whole header, whether the header node or one of its item nodes is selected.
        /// The Tag of the top node gives its index in SelDados, and the same index is removed from
        /// Global.Baixar to keep the lists parallel. The tree is then rebuilt so the remaining Tags
        /// renumber.
        /// </summary>
        private void btnRemoveItem_Click(object sender, EventArgs e)
        {
            if (trvItens.SelectedNode != null)
            {

                TreeNode Node = trvItens.SelectedNode;
                if (trvItens.SelectedNode.Parent != null)
                {
                    Node = trvItens.SelectedNode.Parent;
                }
                int nPos = (int)Node.Tag;

                trvItens.SelectedNode.Remove();
                clsNota.SelDados.RemoveAt(nPos);
                Global.Baixar.RemoveAt(nPos);
            }
            AtualizaTreeNode();
        }

        /// <summary>
        /// Lookup button beside the code field. It resolves the code the same way as Enter in
        /// txtCod, and also moves focus to Buscar once a coupon is found.
        /// </summary>
        private void btnCodPedido_Click(object sender, EventArgs e)
        {
            if (rdPedido.Checked)
            {
                Pedido("");

                if (txtCliente.Text != "")
                {
                    lblCliente.Text = txtCliente.Text;
                }
            }
            else if (rdCupom.Checked)
            {
                if (txtCod.Text == "")
                    PesqCupom(0);
                else
                {
                    string Prov = "SELECT P.IDVDAPDV FROM VDAPDV P "
                                + "LEFT JOIN CDCLIENTES C ON P.CODCLI = C.CODCLI WHERE P.CODPDV = " + cmbPdv.Text + " AND P.COO = " + txtCod.AsInt.ToString() + " AND TIPO = 1";
                    if (!string.IsNullOrEmpty(txtCodCli.Text))
                    {
                        Prov += " AND P.CODCLI = " + txtCodCli.AsInt.ToString();
                    }
                    Int32 XIdVdaPdv = Global.db.Dados.SQL(Prov).ToInt();
                    if (XIdVdaPdv != 0)
                    {
                        PesqCupom(XIdVdaPdv.ToInt());

                        if (selecionarBtnBuscar && btnBusca.CanFocus)
                        {
                            btnBusca.Select();
                        }
                    }
                    else
                    {
                        Information("Não existem cupons com esse código!");
                        txtCod.Text = "";
                        txtCliente.Text = "";
                        txtCodCli.Text = "";
                    }
                }
            }

        }

        private void btnApaga_Click(object sender, EventArgs e)
        {
            txtCodCli.Text = "";
            txtCod.Text = "";

            lblCliente.Text = "";
        }

        private void cmbPdv_KeyDown(object sender, KeyEventArgs e)
        {
            string Temp = cmbPdv.Text;

        }

        /// <summary>
        /// Enter on the Pedido or Cupom radio moves to the client code.
        /// </summary>
        private void rd_KeyDown(object sender, KeyEventArgs e)
        {
            if (rdPedido.Checked)
            {
                if (e.KeyCode == Keys.Return)
                {
                    txtCodCli.Select();
                    txtCodCli.Focus();
                }
            }
            else if (rdCupom.Checked)
            {
                if (e.KeyCode == Keys.Return)
                {
                    txtCodCli.Select();
                    txtCodCli.Focus();
                }
            }
        }

        /// <summary>
        /// Shows the items of the selected header and records its index in ultimoIdx. permiteChecar
        /// is cleared while ExibeItens sets check marks and raised only afterwards, so
        /// lstDetalhe_ItemChecked then writes user clicks into ImprtM[ultimoIdx]. With no selection
        /// it stays false.
        /// </summary>
        private void lstMestre_SelectedIndexChanged(object sender, EventArgs e)
        {
            permiteChecar = false;

            if (lstMestre.SelectedItems.Count > 0)
            {
                try
                {
                    ultimoIdx = lstMestre.SelectedIndices[0];
                    ExibeItens(lstMestre.SelectedIndices[0]);

                    permiteChecar = true;
                }
                catch { }
            }
        }

        /// <summary>
        /// Checking or unchecking a header selects or unselects all of its items and redisplays
        /// them. It then hands over to the selection handler, which shows the selected header's
        /// items and restores permiteChecar. Errors are swallowed.
        /// </summary>
        private void lstMestre_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            try
            {
                permiteChecar = false;

                int i = e.Item.Index;
                ultimoIdx = i;

                if (e.Item.Checked)
                {
                    for (int i1 = 0; i1 < ImprtM[i].Itens.Count; i1++)
                    {
                        ImprtM[i].Itens[i1].Selecionado = true;
                    }
                }
                else
                {
                    for (int i1 = 0; i1 < ImprtM[i].Itens.Count; i1++)
                    {
                        ImprtM[i].Itens[i1].Selecionado = false;
                    }
                }
                ExibeItens(i);
            }
            catch { }

            lstMestre_SelectedIndexChanged(sender, e);
        }

        private void lstDetalhe_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            /*
            Checked itens
             */
            if (lstMestre.SelectedIndices.Count == 0)
            {
                lstMestre.Items[0].Selected = true;
            }

            if (lstMestre.SelectedIndices.Count > 0)
            {
                ImprtM[lstMestre.SelectedIndices[0]].Itens[e.Index].Selecionado = e.NewValue == CheckState.Checked ? true : false;
                if (!lstMestre.Items[lstMestre.SelectedIndices[0]].Checked)
                {
                    lstMestre.Items[lstMestre.SelectedIndices[0]].Checked = true;
                }
            }
        }

        /// <summary>
        /// True as soon as any item of any listed header is selected; btnAdicionar_Click refuses to
        /// add when none is.
        /// </summary>
        private Boolean temItensChecados()
        {
            for (int i = 0; i < ImprtM.Count; i++)
            {
                for (int item = 0; item < ImprtM[i].Itens.Count; item++)
                    if (ImprtM[i].Itens[item].Selecionado)
                        return true;
            }
            return false;
        }

        /// <summary>
        /// Copies a user's check change into the displayed header's item at the same position.
        /// lstDetalhe rows are built in the same order as Itens, so the indices match.
        /// </summary>
        private void lstDetalhe_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (permiteChecar)
                ImprtM[ultimoIdx].Itens[e.Item.Index].Selecionado = e.Item.Checked;
        }

        /// <summary>
        /// Closing without confirmation clears clsNota; after Confirmar the data stays for the
        /// caller.
        /// </summary>
        private void frmSelecaoNF_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.permiteLimpar)
            {
                clsNota.Clear();
            }
        }

        #endregion

        public string colPercAcres { get; set; }

        public string colVlrDesc { get; set; }

        public string colPercDesc { get; set; }

        public string colVlrTotBruto { get; set; }

        public string colVlrTotLiq { get; set; }

        /// <summary>
        /// Checking the audit option tests the connection first and unchecks the box when the audit
        /// base is unreachable. That uncheck raises this handler again, which does nothing for an
        /// unchecked box.
        /// </summary>
        private void chkQntdAuditadas_CheckedChanged(object sender, EventArgs e)
        {
            if (chkQntdAuditadas.Checked)
            {
                if (!ConectaBancoAuditoria())
                {
                    chkQntdAuditadas.Checked = false;
                }
            }
        }

        /// <summary>
        /// Disposes the components container created in InitializeComponent along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two tabs and wires their events. The search tab holds the inputs and the two
        /// lists. The selected-items tab holds the tree, the options and the action buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSelecaoNF));
            this.tbcSelecao = new TabControl();
            this.tbPesquisa = new TabPage();
            this.chkQntdAuditadas = new CheckBox();
            this.cmbPdv = new kcmCombobox(this.components);
            this.btnApaga = new Button();
            this.btnCodPedido = new Button();
            this.label1 = new Label();
            this.pbImportacao = new ProgressBar();
            this.lstDetalhe = new kcmListview();
            this.lstMestre = new kcmListview();
            this.txtDtAte = new kcmTextBox(this.components);
            this.txtDtDe = new kcmTextBox(this.components);
            this.txtCliente = new kcmTextBox(this.components);
            this.txtCod = new kcmTextBox(this.components);
            this.txtCodCli = new kcmTextBox(this.components);
            this.lblDetalhe = new Label();
            this.lblMestre = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.lblCodigo = new Label();
            this.btnAdicionar = new Button();
            this.rdLocal = new RadioButton();
            this.btnCliente = new Button();
            this.btnBusca = new Button();
            this.rdPedido = new RadioButton();
            this.rdCupom = new RadioButton();
            this.tbItensSel = new TabPage();
            this.panel3 = new Panel();
            this.panel2 = new Panel();
            this.btnRemoveItem = new Button();
            this.btnReiniciar = new Button();
            this.btnCancelar = new Button();
            this.btnConfirmar = new Button();
            this.panel1 = new Panel();
            this.trvItens = new TreeView();
            this.lblCliente = new Label();
            this.chkAgruparItens = new CheckBox();
            this.chkValorLiquidoPedido = new CheckBox();
            this.tbcSelecao.SuspendLayout();
            this.tbPesquisa.SuspendLayout();
            this.tbItensSel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbcSelecao
            // 
            this.tbcSelecao.Controls.Add(this.tbPesquisa);
            this.tbcSelecao.Controls.Add(this.tbItensSel);
            this.tbcSelecao.Location = new Point(12, 12);
            this.tbcSelecao.Name = "tbcSelecao";
            this.tbcSelecao.SelectedIndex = 0;
            this.tbcSelecao.Size = new Size(574, 433);
            this.tbcSelecao.TabIndex = 0;
            // 
            // tbPesquisa
            // 
            this.tbPesquisa.Controls.Add(this.chkQntdAuditadas);
            this.tbPesquisa.Controls.Add(this.cmbPdv);
            this.tbPesquisa.Controls.Add(this.btnApaga);
            this.tbPesquisa.Controls.Add(this.btnCodPedido);
            this.tbPesquisa.Controls.Add(this.label1);
            this.tbPesquisa.Controls.Add(this.pbImportacao);
            this.tbPesquisa.Controls.Add(this.lstDetalhe);
            this.tbPesquisa.Controls.Add(this.lstMestre);
            this.tbPesquisa.Controls.Add(this.txtDtAte);
            this.tbPesquisa.Controls.Add(this.txtDtDe);
            this.tbPesquisa.Controls.Add(this.txtCliente);
            this.tbPesquisa.Controls.Add(this.txtCod);
            this.tbPesquisa.Controls.Add(this.txtCodCli);
            this.tbPesquisa.Controls.Add(this.lblDetalhe);
            this.tbPesquisa.Controls.Add(this.lblMestre);
            this.tbPesquisa.Controls.Add(this.label4);
            this.tbPesquisa.Controls.Add(this.label3);
            this.tbPesquisa.Controls.Add(this.label2);
            this.tbPesquisa.Controls.Add(this.lblCodigo);
            this.tbPesquisa.Controls.Add(this.btnAdicionar);
            this.tbPesquisa.Controls.Add(this.rdLocal);
            this.tbPesquisa.Controls.Add(this.btnCliente);
            this.tbPesquisa.Controls.Add(this.btnBusca);
            this.tbPesquisa.Controls.Add(this.rdPedido);
            this.tbPesquisa.Controls.Add(this.rdCupom);
            this.tbPesquisa.Location = new Point(4, 22);
            this.tbPesquisa.Name = "tbPesquisa";
            this.tbPesquisa.Padding = new Padding(3);
            this.tbPesquisa.Size = new Size(566, 407);
            this.tbPesquisa.TabIndex = 0;
            this.tbPesquisa.Text = "Pesquisa";
            this.tbPesquisa.UseVisualStyleBackColor = true;
            // 
            // chkQntdAuditadas
            // 
            this.chkQntdAuditadas.AutoSize = true;
            this.chkQntdAuditadas.Enabled = false;
            this.chkQntdAuditadas.Location = new Point(13, 28);
            this.chkQntdAuditadas.Name = "chkQntdAuditadas";
            this.chkQntdAuditadas.Size = new Size(196, 17);
            this.chkQntdAuditadas.TabIndex = 25;
            this.chkQntdAuditadas.Text = "Importar somente pedidos auditados";
            this.chkQntdAuditadas.UseVisualStyleBackColor = true;
            this.chkQntdAuditadas.CheckedChanged += new EventHandler(this.chkQntdAuditadas_CheckedChanged);
            // 
            // cmbPdv
            // 
            this.cmbPdv.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPdv.FormattingEnabled = true;
            this.cmbPdv.Location = new Point(77, 78);
            this.cmbPdv.Name = "cmbPdv";
            this.cmbPdv.SelectedColor = SystemColors.Info;
            this.cmbPdv.Size = new Size(70, 21);
            this.cmbPdv.TabIndex = 9;
            this.cmbPdv.UnSelectedColor = SystemColors.Window;
            this.cmbPdv.KeyDown += new KeyEventHandler(this.cmbPdv_KeyDown);
            // 
            // btnApaga
            // 
            this.btnApaga.Image = ((Image)(resources.GetObject("btnApaga.Image")));
            this.btnApaga.Location = new Point(199, 102);
            this.btnApaga.Name = "btnApaga";
            this.btnApaga.Size = new Size(25, 23);
            this.btnApaga.TabIndex = 13;
            this.btnApaga.UseVisualStyleBackColor = true;
            this.btnApaga.Click += new EventHandler(this.btnApaga_Click);
            // 
            // btnCodPedido
            // 
            this.btnCodPedido.Image = ((Image)(resources.GetObject("btnCodPedido.Image")));
            this.btnCodPedido.Location = new Point(123, 102);
            this.btnCodPedido.Name = "btnCodPedido";
            this.btnCodPedido.Size = new Size(24, 23);
            this.btnCodPedido.TabIndex = 12;
            this.btnCodPedido.UseVisualStyleBackColor = true;
            this.btnCodPedido.Click += new EventHandler(this.btnCodPedido_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(445, 107);
            this.label1.Name = "label1";
            this.label1.Size = new Size(23, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Até";
            // 
            // pbImportacao
            // 
            this.pbImportacao.Location = new Point(10, 376);
            this.pbImportacao.Name = "pbImportacao";
            this.pbImportacao.Size = new Size(447, 23);
            this.pbImportacao.TabIndex = 24;
            // 
            // lstDetalhe
            // 
            this.lstDetalhe.CheckBoxes = true;
            this.lstDetalhe.FullRowSelect = true;
            this.lstDetalhe.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lstDetalhe.HideSelection = false;
            this.lstDetalhe.ItemAlternateBackColor = Color.FromArgb(232, 232, 232);
            this.lstDetalhe.ItemBackColor = Color.FromArgb(190, 205, 213);
            this.lstDetalhe.Location = new Point(10, 273);
            this.lstDetalhe.Name = "lstDetalhe";
            this.lstDetalhe.OwnerDraw = true;
            this.lstDetalhe.Size = new Size(548, 97);
            this.lstDetalhe.TabIndex = 23;
            this.lstDetalhe.UseCompatibleStateImageBehavior = false;
            this.lstDetalhe.ItemChecked += new ItemCheckedEventHandler(this.lstDetalhe_ItemChecked);
            // 
            // lstMestre
            // 
            this.lstMestre.CheckBoxes = true;
            this.lstMestre.FullRowSelect = true;
            this.lstMestre.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lstMestre.HideSelection = false;
            this.lstMestre.ItemAlternateBackColor = Color.FromArgb(232, 232, 232);
            this.lstMestre.ItemBackColor = Color.FromArgb(190, 205, 213);
            this.lstMestre.Location = new Point(10, 157);
            this.lstMestre.Name = "lstMestre";
            this.lstMestre.OwnerDraw = true;
            this.lstMestre.Size = new Size(548, 97);
            this.lstMestre.TabIndex = 21;
            this.lstMestre.UseCompatibleStateImageBehavior = false;
            this.lstMestre.ItemChecked += new ItemCheckedEventHandler(this.lstMestre_ItemChecked);
            this.lstMestre.SelectedIndexChanged += new EventHandler(this.lstMestre_SelectedIndexChanged);
            // 
            // txtDtAte
            // 
            this.txtDtAte.AsDateTime = new DateTime(2007, 1, 2, 0, 0, 0, 0);
            this.txtDtAte.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDtAte.AutoTypeValue = enmAutoTypeValue.DateTime;
            this.txtDtAte.DestacaValorNegativo = false;
            this.txtDtAte.Location = new Point(474, 104);
            this.txtDtAte.Name = "txtDtAte";
            this.txtDtAte.SelectedColor = SystemColors.Info;
            this.txtDtAte.Size = new Size(84, 20);
            this.txtDtAte.TabIndex = 18;
            this.txtDtAte.Text = "02/01/2007";
            this.txtDtAte.TextAlign = HorizontalAlignment.Center;
            this.txtDtAte.UnSelectedColor = SystemColors.Window;
            // 
            // txtDtDe
            // 
            this.txtDtDe.AsDateTime = new DateTime(2007, 1, 2, 0, 0, 0, 0);
            this.txtDtDe.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDtDe.AutoTypeValue = enmAutoTypeValue.DateTime;
            this.txtDtDe.DestacaValorNegativo = false;
            this.txtDtDe.Location = new Point(355, 104);
            this.txtDtDe.Name = "txtDtDe";
            this.txtDtDe.SelectedColor = SystemColors.Info;
            this.txtDtDe.Size = new Size(84, 20);
            this.txtDtDe.TabIndex = 15;
            this.txtDtDe.Text = "02/01/2007";
            this.txtDtDe.TextAlign = HorizontalAlignment.Center;
            this.txtDtDe.UnSelectedColor = SystemColors.Window;
            this.txtDtDe.Leave += new EventHandler(this.txtDt_Leave);
            // 
            // txtCliente
            // 
            this.txtCliente.AsDateTime = new DateTime(2019, 1, 3, 11, 14, 16, 94);
            this.txtCliente.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCliente.DestacaValorNegativo = false;
            this.txtCliente.Enabled = false;
            this.txtCliente.Location = new Point(147, 53);
            this.txtCliente.Multiline = true;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.SelectedColor = SystemColors.Info;
            this.txtCliente.Size = new Size(411, 21);
            this.txtCliente.TabIndex = 7;
            this.txtCliente.UnSelectedColor = SystemColors.Window;
            // 
            // txtCod
            // 
            this.txtCod.AsDateTime = new DateTime(2019, 1, 3, 11, 14, 16, 96);
            this.txtCod.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCod.AutoFormat = false;
            this.txtCod.AutoTypeValue = enmAutoTypeValue.Integer;
            this.txtCod.DestacaValorNegativo = false;
            this.txtCod.Location = new Point(77, 104);
            this.txtCod.Name = "txtCod";
            this.txtCod.SelectedColor = SystemColors.Info;
            this.txtCod.Size = new Size(46, 20);
            this.txtCod.TabIndex = 11;
            this.txtCod.TextAlign = HorizontalAlignment.Right;
            this.txtCod.UnSelectedColor = SystemColors.Window;
            this.txtCod.KeyDown += new KeyEventHandler(this.txtCod_KeyDown);
            this.txtCod.Leave += new EventHandler(this.txtCod_Leave);
            // 
            // txtCodCli
            // 
            this.txtCodCli.AsDateTime = new DateTime(2019, 1, 3, 11, 14, 16, 99);
            this.txtCodCli.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCodCli.AutoFormat = false;
            this.txtCodCli.AutoSelectNextControl = false;
            this.txtCodCli.AutoTypeValue = enmAutoTypeValue.Integer;
            this.txtCodCli.DestacaValorNegativo = false;
            this.txtCodCli.Location = new Point(77, 53);
            this.txtCodCli.Name = "txtCodCli";
            this.txtCodCli.SelectedColor = SystemColors.Info;
            this.txtCodCli.Size = new Size(46, 20);
            this.txtCodCli.TabIndex = 5;
            this.txtCodCli.TextAlign = HorizontalAlignment.Right;
            this.txtCodCli.UnSelectedColor = SystemColors.Window;
            this.txtCodCli.KeyDown += new KeyEventHandler(this.txtCodCli_KeyDown);
            this.txtCodCli.Leave += new EventHandler(this.txtCodCli_Leave);
            // 
            // lblDetalhe
            // 
            this.lblDetalhe.AutoSize = true;
            this.lblDetalhe.Location = new Point(7, 257);
            this.lblDetalhe.Name = "lblDetalhe";
            this.lblDetalhe.Size = new Size(204, 13);
            this.lblDetalhe.TabIndex = 22;
            this.lblDetalhe.Text = "Itens - <F10> p/ apagar item selecionado.";
            this.lblDetalhe.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblMestre
            // 
            this.lblMestre.AutoSize = true;
            this.lblMestre.Location = new Point(7, 141);
            this.lblMestre.Name = "lblMestre";
            this.lblMestre.Size = new Size(300, 13);
            this.lblMestre.TabIndex = 20;
            this.lblMestre.Text = "Pedidos - <F10> p/ apagar o pedido selecionado e seus itens.";
            this.lblMestre.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(7, 56);
            this.label4.Name = "label4";
            this.label4.Size = new Size(64, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Cód. Cliente";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(42, 81);
            this.label3.Name = "label3";
            this.label3.Size = new Size(29, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "PDV";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(277, 107);
            this.label2.Name = "label2";
            this.label2.Size = new Size(72, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Data Emissão";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new Point(7, 107);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new Size(65, 13);
            this.lblCodigo.TabIndex = 10;
            this.lblCodigo.Text = "Cód. Pedido";
            this.lblCodigo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new Point(463, 376);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new Size(95, 23);
            this.btnAdicionar.TabIndex = 0;
            this.btnAdicionar.Text = "Adicionar F9";
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new EventHandler(this.btnAdicionar_Click);
            // 
            // rdLocal
            // 
            this.rdLocal.AutoSize = true;
            this.rdLocal.Location = new Point(506, 6);
            this.rdLocal.Name = "rdLocal";
            this.rdLocal.Size = new Size(51, 17);
            this.rdLocal.TabIndex = 3;
            this.rdLocal.Text = "&Local";
            this.rdLocal.CheckedChanged += new EventHandler(this.rd_CheckedChanged);
            // 
            // btnCliente
            // 
            this.btnCliente.Image = ((Image)(resources.GetObject("btnCliente.Image")));
            this.btnCliente.Location = new Point(123, 51);
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.Size = new Size(24, 23);
            this.btnCliente.TabIndex = 6;
            this.btnCliente.Tag = "1";
            this.btnCliente.Click += new EventHandler(this.btnCliente_Click);
            // 
            // btnBusca
            // 
            this.btnBusca.Location = new Point(474, 130);
            this.btnBusca.Name = "btnBusca";
            this.btnBusca.Size = new Size(84, 23);
            this.btnBusca.TabIndex = 19;
            this.btnBusca.Text = "Buscar F7";
            this.btnBusca.Click += new EventHandler(this.btnBusca_Click);
            // 
            // rdPedido
            // 
            this.rdPedido.AutoSize = true;
            this.rdPedido.Checked = true;
            this.rdPedido.Location = new Point(13, 6);
            this.rdPedido.Name = "rdPedido";
            this.rdPedido.Size = new Size(58, 17);
            this.rdPedido.TabIndex = 0;
            this.rdPedido.TabStop = true;
            this.rdPedido.Text = "&Pedido";
            this.rdPedido.CheckedChanged += new EventHandler(this.rd_CheckedChanged);
            this.rdPedido.KeyDown += new KeyEventHandler(this.rd_KeyDown);
            // 
            // rdCupom
            // 
            this.rdCupom.AutoSize = true;
            this.rdCupom.Location = new Point(231, 6);
            this.rdCupom.Name = "rdCupom";
            this.rdCupom.Size = new Size(88, 17);
            this.rdCupom.TabIndex = 1;
            this.rdCupom.Text = "&Cupom Fiscal";
            this.rdCupom.CheckedChanged += new EventHandler(this.rd_CheckedChanged);
            this.rdCupom.KeyDown += new KeyEventHandler(this.rd_KeyDown);
            // 
            // tbItensSel
            // 
            this.tbItensSel.Controls.Add(this.panel3);
            this.tbItensSel.Controls.Add(this.panel2);
            this.tbItensSel.Controls.Add(this.panel1);
            this.tbItensSel.Location = new Point(4, 22);
            this.tbItensSel.Name = "tbItensSel";
            this.tbItensSel.Padding = new Padding(3);
            this.tbItensSel.Size = new Size(566, 407);
            this.tbItensSel.TabIndex = 1;
            this.tbItensSel.Text = "Itens Selecionados";
            this.tbItensSel.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.trvItens);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(3, 64);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(560, 311);
            this.panel3.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnRemoveItem);
            this.panel2.Controls.Add(this.btnReiniciar);
            this.panel2.Controls.Add(this.btnCancelar);
            this.panel2.Controls.Add(this.btnConfirmar);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(3, 375);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(560, 29);
            this.panel2.TabIndex = 0;
            // 
            // btnRemoveItem
            // 
            this.btnRemoveItem.Location = new Point(4, 3);
            this.btnRemoveItem.Name = "btnRemoveItem";
            this.btnRemoveItem.Size = new Size(189, 23);
            this.btnRemoveItem.TabIndex = 0;
            this.btnRemoveItem.Text = "Remover Item F10";
            this.btnRemoveItem.UseVisualStyleBackColor = true;
            this.btnRemoveItem.Click += new EventHandler(this.btnRemoveItem_Click);
            // 
            // btnReiniciar
            // 
            this.btnReiniciar.Location = new Point(199, 3);
            this.btnReiniciar.Name = "btnReiniciar";
            this.btnReiniciar.Size = new Size(93, 23);
            this.btnReiniciar.TabIndex = 1;
            this.btnReiniciar.Text = "Reiniciar F2";
            this.btnReiniciar.UseVisualStyleBackColor = true;
            this.btnReiniciar.Click += new EventHandler(this.btnReiniciar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new Point(466, 3);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(88, 23);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar F4";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new Point(368, 3);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new Size(92, 23);
            this.btnConfirmar.TabIndex = 2;
            this.btnConfirmar.Text = "Confirmar F3";
            this.btnConfirmar.UseVisualStyleBackColor = true;
            this.btnConfirmar.Click += new EventHandler(this.btnConfirmar_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkValorLiquidoPedido);
            this.panel1.Controls.Add(this.chkAgruparItens);
            this.panel1.Controls.Add(this.lblCliente);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(560, 61);
            this.panel1.TabIndex = 2;
            // 
            // trvItens
            // 
            this.trvItens.Dock = DockStyle.Fill;
            this.trvItens.Location = new Point(0, 0);
            this.trvItens.Name = "trvItens";
            this.trvItens.Size = new Size(560, 311);
            this.trvItens.TabIndex = 0;
            // 
            // lblCliente
            // 
            this.lblCliente.Dock = DockStyle.Top;
            this.lblCliente.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.Location = new Point(0, 0);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new Size(560, 34);
            this.lblCliente.TabIndex = 0;
            this.lblCliente.Text = "Nome do Cliente";
            this.lblCliente.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkAgruparItens
            // 
            this.chkAgruparItens.AutoSize = true;
            this.chkAgruparItens.Location = new Point(4, 36);
            this.chkAgruparItens.Name = "chkAgruparItens";
            this.chkAgruparItens.Size = new Size(107, 17);
            this.chkAgruparItens.TabIndex = 1;
            this.chkAgruparItens.Text = "Agrupar produtos";
            this.chkAgruparItens.UseVisualStyleBackColor = true;
            // 
            // chkValorLiquidoPedido
            // 
            this.chkValorLiquidoPedido.AutoSize = true;
            this.chkValorLiquidoPedido.Location = new Point(117, 37);
            this.chkValorLiquidoPedido.Name = "chkValorLiquidoPedido";
            this.chkValorLiquidoPedido.Size = new Size(120, 17);
            this.chkValorLiquidoPedido.TabIndex = 2;
            this.chkValorLiquidoPedido.Text = "Valor líquido pedido";
            this.chkValorLiquidoPedido.UseVisualStyleBackColor = true;
            // 
            // frmSelecaoNF
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(598, 457);
            this.Controls.Add(this.tbcSelecao);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmSelecaoNF";
            this.Text = "Seleção de itens";
            this.FormClosing += new FormClosingEventHandler(this.frmSelecaoNF_FormClosing);
            this.Load += new EventHandler(this.frmSelecaoNF_Load);
            this.tbcSelecao.ResumeLayout(false);
            this.tbPesquisa.ResumeLayout(false);
            this.tbPesquisa.PerformLayout();
            this.tbItensSel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One search header with its item lines, the form's working copy before anything enters
        /// clsNota.SelDados. Selecionado starts true, so a freshly loaded header and its items are
        /// chosen by default.
        /// </summary>
        private class _ImportMestre
        {
            public clsNota._DadosMestre Dados = new clsNota._DadosMestre();
            public List<_ImportDetalhe> Itens = new List<_ImportDetalhe>();
            public bool Selecionado = true;

            /// <summary>
            /// Copies another header into this one: Dados through its own Assign, and a new item
            /// list with a new _ImportDetalhe per source item. Adding or removing items in one
            /// header's list, or changing an item's flag, therefore does not touch the other's.
            /// btnBusca_Click relies on this to build items on a copy and copy them back.
            /// </summary>
            public void Assign(_ImportMestre Mestre)
            {
                Dados.Assign(Mestre.Dados);
                Itens = new List<_ImportDetalhe>();
                foreach (_ImportDetalhe Origem in Mestre.Itens)
                {
                    _ImportDetalhe Copia = new _ImportDetalhe();
                    Copia.Selecionado = Origem.Selecionado;
                    Copia.Dados.Assign(Origem.Dados);
                    Itens.Add(Copia);
                }
                Selecionado = Mestre.Selecionado;
            }
        }

        /// <summary>
        /// One item line of a header. Selecionado mirrors its check mark in lstDetalhe and decides
        /// whether btnAdicionar_Click copies it.
        /// </summary>
        private class _ImportDetalhe
        {
            public clsNota._DadosDetalhe Dados = new clsNota._DadosDetalhe();
            public bool Selecionado = true;
        }
    }
}
