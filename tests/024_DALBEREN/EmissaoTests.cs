/*
 * Drives the invoice emission screens end to end and checks what lands in the database. Each test
 * starts an action under Tela.Durante and passes it Tela.Passo steps. Each step pairs a form
 * predicate with the work done on a matching form. Private Leave and Click handlers are fired
 * through reflection. Tests share the database and the invoice counter of form 1, so expected
 * numbers are taken relative to the counter's value at the start.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DALBEREN.Enums;
using DALBEREN.Nota;
using DALBEREN.UsrControl;
using Draberix.Controls;
using Draberix.Models;
using Draberix.Solus;
using Xunit;

namespace Tests.DALBEREN
{
    public class EmissaoTests
    {
        /// <summary>
        /// Finds an instance method of any visibility by name and invokes it. If the name is
        /// missing, GetMethod returns null and the call throws NullReferenceException. An
        /// overloaded name throws AmbiguousMatchException.
        /// </summary>
        internal static object Chama(object objeto, string metodo, params object[] args)
        {
            return objeto.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(objeto, args);
        }

        /// <summary>
        /// Fills the invoice header. Each Leave handler is fired only after its field's text is
        /// set, so the handler sees the new value. The delivery CNPJ and IE are set with no
        /// handler.
        /// </summary>
        internal static void PreencheCapa(Form f)
        {
            Tela.Campo<TextBox>(f, "txtNrMod").Text = "1";
            Chama(f, "txtNrMod_Leave", f, EventArgs.Empty);
            Tela.Campo<TextBox>(f, "txtCodTipoNota").Text = "1";
            Chama(f, "txtCodTipoNota_Leave", f, EventArgs.Empty);
            Tela.Campo<talsatorTextBox>(f, "txtDtSaida").AsDateTime = DateTime.Today;
            Tela.Campo<ComboBox>(f, "cbxIndPres").SelectedIndex = 1;
            Tela.Campo<MaskedTextBox>(f, "txtCNPJEntrega").Text = "44555666000181";
            Tela.Campo<TextBox>(f, "txtIEEntrega").Text = "ISENTO";
        }

        /// <summary>
        /// Builds the step for the order selection form: client 1 and the given order code, then
        /// search, add and confirm, in the order a user would click them.
        /// </summary>
        internal static Tela.Passo Pedido(string codigo)
        {
            return new Tela.Passo(f => f is frmSelecaoNF, f =>
            {
                Tela.Campo<TextBox>(f, "txtCodCli").Text = "1";
                Tela.Campo<TextBox>(f, "txtCod").Text = codigo;
                Chama(f, "btnBusca_Click", f, EventArgs.Empty);
                Chama(f, "btnAdicionar_Click", f, EventArgs.Empty);
                Chama(f, "btnConfirmar_Click", f, EventArgs.Empty);
            });
        }

        /// <summary>
        /// Builds the step for an item form: base mode option 4, the ICMS rate, a tax
        /// recalculation, then the optional extra action, then confirm. Fields set in the extra
        /// action come after the recalculation, so this helper does not recompute from them.
        /// </summary>
        internal static Tela.Passo Item(decimal aliquotaIcms, Action<Form> depois = null)
        {
            return new Tela.Passo(f => f is frmItemNF, f =>
            {
                Tela.Campo<ComboBox>(f, "cmbModalidadeBC").SelectedIndex = 4;
                Tela.Campo<talsatorTextBox>(f, "txtAliquotaICMS").AsDecimal = aliquotaIcms;
                Chama(f, "txtTributos_Leave", f, EventArgs.Empty);
                depois?.Invoke(f);
                ((frmItemNF)f).ToConfirm();
            });
        }

        /// <summary>
        /// Matches the emission form only once no frmAviso is open, so a step never acts while a
        /// notice is still showing.
        /// </summary>
        internal static bool Carregada(Form f)
        {
            return f is frmEmissao && !Application.OpenForms.OfType<frmAviso>().Any();
        }

        /// <summary>
        /// Tests compare this counter before and after to see whether a number was consumed.
        /// </summary>
        private static int UltimoNumero()
        {
            return Programa.Db.Dados.SQL("SELECT LAST_NR_NF FROM CDFORMULARIOS WHERE CODFORM = 1").ToInt();
        }

        [Fact]
        public void PedidoViraNotaNumeradaComOsItensEOsImpostosDaTela()
        {
            var db = Programa.Db.Dados;
            int numero = UltimoNumero() + 1;
            int codigo = 0;
            // Steps run in order: pick order 1, fill the header and open items 0 and 1. Then one
            // Item step handles each opened item form, the first with a 5% IPI rate and the second
            // with movement indicator option 1.
            Tela.Durante(() => CadEmissao.Rg_OnInsert(out codigo),
                Pedido("1"),
                new Tela.Passo(Carregada, f =>
                {
                    PreencheCapa(f);
                    Chama(f, "AlterDets", 0);
                    Chama(f, "AlterDets", 1);
                    ((frmEmissao)f).ToConfirm();
                }),
                Item(18, f => Tela.Campo<talsatorTextBox>(f, "txtAliqIpi").AsDecimal = 5),
                Item(12, f => Tela.Campo<ComboBox>(f, "cmbIndMov").SelectedIndex = 1));

            Assert.NotEqual(0, codigo);
            // The totals follow from the two items: ICMS 9.32 + 3.06 = 12.38 and IPI 2.59 + 0 =
            // 2.59.
            Assert.Equal(numero + "|1|79.8900|12.3800|2.5900|5102|AB", db.SQL("SELECT CODNOTA || '|' || CODCLI || '|' || TOTVLRNOTA || '|' || TOTVLRICMS || '|' || TOTVLRIPI || '|' || CODCFOP || '|' || STATUS FROM NFFAT WHERE IDNFFAT = " + codigo).ToString());
            Assert.Equal("P1:7891000100103 2.0000 9.3200 2.5900;P1:7891000200200 3.0000 3.0600 0.0000", db.SQL("SELECT STRING_AGG(IDTELA || IDREF || ':' || CODBARRA || ' ' || QTDE || ' ' || VLRICMS || ' ' || VLRIPI, ';' ORDER BY IDNFFATITEM) FROM NFFATITEM WHERE IDNFFAT = " + codigo).ToString());
            // The counter now equals the number given to the invoice, so emission consumed exactly
            // one number.
            Assert.Equal(numero, UltimoNumero());
            Assert.Equal("BT|BT,BT", db.SQL("SELECT P.STATUS || '|' || STRING_AGG(I.STATUS, ',') FROM PEDIDO P JOIN PEDIDOITEM I ON I.CODPEDIDO = P.CODPEDIDO WHERE P.CODPEDIDO = 1 GROUP BY P.STATUS").ToString());

            string consultados = null;
            // Reopening the invoice for consultation reloads its items, and their source, ICMS
            // value and movement indicator are captured before the form closes.
            Tela.Durante(() => CadEmissao.Rg_OnToConsult(ref codigo), new Tela.Passo(Carregada, f =>
            {
                consultados = string.Join(";", clsNota.Fat.Itens.Select(i => i.Dado.Origem.Tabela + " " + i.Prdt.ICMS.Value + " " + i.Dado.Ind_Mov));
                f.Close();
            }));
            // Decimals are formatted with the current culture, so 9.32 reads as 9,32.
            Assert.Equal("Pedido 9,32 0;Pedido 3,06 1", consultados);
        }

        [Fact]
        public void DadosDeExportacaoDoItemSaoGravadosComANotaEVoltamNaConsulta()
        {
            // The draw number, export registration, access key and quantity are joined by '|' in
            // the order the list view shows them.
            const string esperado = "20230001234|230012345001|35261244555666000181550010000012341000012345|2,5000";
            int codigo = 0;
            Tela.Durante(() => CadEmissao.Rg_OnInsert(out codigo),
                Pedido("2"),
                new Tela.Passo(Carregada, f =>
                {
                    PreencheCapa(f);
                    Chama(f, "AlterDets", 0);
                    // Item 0 is opened twice. The first form gets the export data and a 10% base
                    // reduction, and the second is confirmed unchanged.
                    Chama(f, "AlterDets", 0);
                    ((frmEmissao)f).ToConfirm();
                }),
                Item(18, f =>
                {
                    var exportacao = Tela.Campo<ucExportacaoItem>(f, "ucExportacao");
                    string[] campos = esperado.Split('|');
                    Tela.Campo<kcmTextBox>(exportacao, "txtNumDraw").Text = campos[0];
                    Tela.Campo<kcmTextBox>(exportacao, "txtNumRegExportacao").Text = campos[1];
                    Tela.Campo<kcmTextBox>(exportacao, "txtChaveNFeExportacao").Text = campos[2];
                    Tela.Campo<kcmTextBox>(exportacao, "txtQtdeItemExp").Text = "2,5";
                    Chama(exportacao, "btnAdicionar_Click", exportacao, EventArgs.Empty);
                    Tela.Campo<talsatorTextBox>(f, "txtReducaoBC").AsDecimal = 10;
                }),
                new Tela.Passo(f => f is frmItemNF, f => ((frmItemNF)f).ToConfirm()));

            // The database renders the quantity typed as "2,5" with a point, so "2,5" is swapped
            // for "2.5" before comparing.
            Assert.Equal(esperado.Replace("2,5", "2.5"), Programa.Db.Dados.SQL("SELECT STRING_AGG(E.NDRAW || '|' || E.NRE || '|' || E.CHAVENFE || '|' || E.QTDEEXPORT, ';') FROM NFFATITEMEXPORTACAO E JOIN NFFATITEM I ON I.IDNFFATITEM = E.IDNFFATITEM WHERE I.IDNFFAT = " + codigo).ToString());

            string consultado = null;
            Tela.Durante(() => CadEmissao.Rg_OnToConsult(ref codigo),
                new Tela.Passo(Carregada, f =>
                {
                    // Reopening item 0 lets the next step read its export list back from the
                    // reloaded invoice.
                    Chama(f, "AlterDets", 0);
                    f.Close();
                }),
                new Tela.Passo(f => f is frmItemNF, f =>
                {
                    var lista = Tela.Campo<ListView>(Tela.Campo<ucExportacaoItem>(f, "ucExportacao"), "lstItemExp");
                    // Subitems are joined with '|' and rows with ';' to match the expected string.
                    // The form is then cancelled rather than confirmed.
                    consultado = string.Join(";", lista.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text))));
                    ((frmItemNF)f).ToCancel();
                }));
            Assert.Equal(esperado, consultado);
        }

        [Fact]
        public void ItemCalculaIcmsComReducaoEIpiEGuardaOValorDigitadoAoAlterarOCalculo()
        {
            // Builds an item outside any invoice from a product lookup, with quantity 2 and CFOP
            // 5102 marked Apurar. Its taxes are computed before the item form opens in update
            // mode.
            Prod produto = new Prod();
            Programa.Db.SlsFnP.BuscaProduto(ref produto, "7891000300307");
            var item = new clsNota._ItemNota(produto);
            item.Prdt.Qtde = 2;
            item.Dado.CFOP.Codigo = "5102";
            item.Dado.CFOP.Apurar = true;
            item.CalcItem();
            item.InfoItemCOFINS = new InfoItemCOFINS { IdCSTCOFINS = 1, VlrBaseCOFINS = 28.76m, PercValorCOFINS = 7.6m };

            var frm = new frmItemNF(item, TipoFinalidadeNFe.NfeNormal, 1) { StatusForm = enmStatusForm.Update };
            decimal icmsCalculado = 0, ipiCalculado = 0;
            bool ok = false;
            // In one Item step the taxes are recalculated with a 10% base reduction and 5% IPI,
            // and the computed values are read. ICMS is then overwritten by hand to 2.5, and
            // firing the Leave handler for computed fields registers that change.
            Tela.Durante(() => ok = frm.Confirmed(), Item(18, f =>
            {
                Tela.Campo<talsatorTextBox>(f, "txtReducaoBC").AsDecimal = 10;
                Tela.Campo<talsatorTextBox>(f, "txtAliqIpi").AsDecimal = 5;
                Chama(f, "txtTributos_Leave", f, EventArgs.Empty);
                icmsCalculado = Tela.Campo<talsatorTextBox>(f, "txtVlrICMS").AsDecimal;
                ipiCalculado = Tela.Campo<talsatorTextBox>(f, "txtVlrIpi").AsDecimal;
                Tela.Campo<talsatorTextBox>(f, "txtVlrICMS").AsDecimal = 2.5m;
                Chama(f, "txtValoresCalculados_Leave", Tela.Campo<talsatorTextBox>(f, "txtVlrICMS"), EventArgs.Empty);
                Chama(f, "btnInfoCOFINS_Click", f, EventArgs.Empty);
                Tela.Campo<talsatorTextBox>(f, "txtAliqDifIcms").AsDecimal = 33.33m;
            }), new Tela.Passo(f => f is frmNotaFiscalItemCOFINS, f => ((frmNotaFiscalItemCOFINS)f).ToConfirm()));

            Assert.True(ok);
            Assert.Equal(14.38m, frm.Itm.Calc.BaseICMS);
            // ICMS follows from the base: 14.38 × 18% = 2.5884, which rounds to 2.59.
            Assert.Equal(2.59m, icmsCalculado);
            Assert.Equal(0.80m, ipiCalculado);
            // Typing over a computed value shows a warning and sets alterou_calculo, and the typed
            // 2.5 is kept in place of 2.59.
            Assert.Contains(Tela.Mensagens, m => m.Contains("não calcule automaticamente"));
            Assert.True(frm.Itm.alterou_calculo);
            Assert.Equal(2.5m, frm.Itm.Prdt.ICMS.Value);
            Assert.Equal(5m, frm.Itm.Calc.VlrIPI_INFO.Percent);
            Assert.Equal(0.80m, frm.Itm.Calc.VlrIPI_INFO.Value);
            Assert.Equal(7.6m, frm.Itm.InfoItemCOFINS.PercValorCOFINS);
            // The 33.33 typed into txtAliqDifIcms is expected not to reach pDif.
            Assert.Equal(0m, frm.Itm.Prdt.Tributacao.pDif);
        }

        [Fact]
        public void NotaAvulsaLevaOProximoNumeroLivreELancaOFinanceiro()
        {
            var db = Programa.Db.Dados;
            int ultimo = UltimoNumero();
            // A cancelled invoice already holds ultimo + 1, so the form must offer ultimo + 2 as
            // the next free number.
            db.ToModify("INSERT INTO NFFAT (CODNOTA, CODFORM, STATUS) VALUES (" + (ultimo + 1) + ", 1, 'CA')");
            int mostrado = 0;
            clsNota.Clear();
            var frm = new frmEmissao(tipoDesconto_Acrescimo.NOTA) { StatusForm = enmStatusForm.Insert };
            bool ok = false;
            Tela.Durante(() => ok = frm.Confirmed(),
                new Tela.Passo(Carregada, f =>
                {
                    Tela.Campo<TextBox>(f, "txtCodCli").Text = "1";
                    Chama(f, "txtCodCli_Leave", f, EventArgs.Empty);
                    PreencheCapa(f);
                    Chama(f, "btnAddProd_Click", f, EventArgs.Empty);
                    mostrado = Tela.Campo<TextBox>(f, "txtNrNota").Text == "" ? 0 : int.Parse(Tela.Campo<TextBox>(f, "txtNrNota").Text);
                    // Inserting an open invoice with the shown number before confirming forces a
                    // collision. Saving reports it and moves on to ultimo + 3.
                    db.ToModify("INSERT INTO NFFAT (CODNOTA, CODFORM, STATUS) VALUES (" + mostrado + ", 1, 'AB')");
                    frm.ToConfirm();
                }),
                new Tela.Passo(f => f is frmAddPorGnrGrpSub, f =>
                {
                    // Adds a product through the genre filter: first genre option, search, then
                    // the first grid row.
                    Tela.Campo<CheckBox>(f, "chkGen").Checked = true;
                    Tela.Campo<ComboBox>(f, "cmbGen").SelectedIndex = 1;
                    Tela.Campo<Button>(f, "btnPesq").PerformClick();
                    Tela.Campo<DataGridView>(f, "dtGrid").Rows[0].Selected = true;
                    ((frmAddPorGnrGrpSub)f).ToConfirm();
                }),
                Item(18));

            Assert.True(ok);
            Assert.Equal(ultimo + 2, mostrado);
            Assert.Contains(Tela.Mensagens, m => m.Contains("já existe"));
            int id = frm.ID.ToInt();
            Assert.Equal((ultimo + 3) + "|F|7891000400404|18.0000", db.SQL("SELECT N.CODNOTA || '|' || I.IDTELA || '|' || I.CODBARRA || '|' || I.ALIQICMS FROM NFFAT N JOIN NFFATITEM I ON I.IDNFFAT = N.IDNFFAT WHERE N.IDNFFAT = " + id).ToString());
            // The counter ends at the number actually saved, not the one first shown.
            Assert.Equal(ultimo + 3, UltimoNumero());
            Assert.Equal("9.0000|1|R", db.SQL("SELECT VLRTITULO || '|' || CODCLI || '|' || TIPOLANC FROM LANC_FIN WHERE IDLANCTELAS = 'F' AND IDREF = " + id).ToString());
        }

        [Fact]
        public void ConfirmarSemClienteOuSemItensNaoGravaANota()
        {
            var db = Programa.Db.Dados;
            int notas = db.SQL("SELECT COUNT(*) FROM NFFAT").ToInt();
            int ultimo = UltimoNumero();
            clsNota.Clear();
            var frm = new frmEmissao(tipoDesconto_Acrescimo.NOTA) { StatusForm = enmStatusForm.Insert };
            bool ok = false;
            // The form is confirmed twice. The first, empty attempt must stop at the client check.
            // The second has client, header and CFOP 5102 but no items, so it must stop at the
            // item check. Cancelling then closes the form.
            Tela.Durante(() => ok = frm.Confirmed(), new Tela.Passo(Carregada, f =>
            {
                frm.ToConfirm();
                Tela.Campo<TextBox>(f, "txtCodCli").Text = "1";
                Chama(f, "txtCodCli_Leave", f, EventArgs.Empty);
                PreencheCapa(f);
                Chama(f, "InsereCFOP", 5102);
                frm.ToConfirm();
                frm.ToCancel();
            }));

            Assert.False(ok);
            Assert.Contains(Tela.Mensagens, m => m.Contains("Código do cliente"));
            Assert.Contains(Tela.Mensagens, m => m.Contains("Inserir Itens na nota"));
            // No invoice row was added and no number was consumed.
            Assert.Equal(notas, db.SQL("SELECT COUNT(*) FROM NFFAT").ToInt());
            Assert.Equal(ultimo, UltimoNumero());
        }
    }
}
