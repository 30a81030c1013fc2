/*
 * Exercises the NF-e operations end to end by driving the real forms with Tela.Durante, where each
 * Tela.Passo pairs a test on an opened form with the clicks and typing to perform on it, while the
 * helpers seed and read the database through Programa.Db.Dados. Nota builds a complete invoice
 * (product, closed order, invoice and item, financial entry and cheque) and Autorizada polls until
 * the service marks it authorized. The tests then cancel or reverse invoices, send a correction
 * letter, void numbers, and write text and contingency files, asserting on status columns, stock,
 * files and the messages collected in Tela.Mensagens. ParamVendas settings such as PathNFE and
 * TipoNFE are shared, so tests that change them restore them in a finally block.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using DALBEREN;
using DALBEREN.Nota;
using DALBEREN.WsNFe;
using Draberix.Controls;
using Draberix.Forms;
using Draberix.Solus;
using Draberix.Solus.Param;
using Xunit;

namespace Tests.DALBEREN
{
    // Cancel, reverse, correction letter, voided numbers, NF-e text and contingency files, against
    // the NF-e service stand-in that test.sh starts.
    public class OperacoesNFeTests
    {
        // An invoice of client 1 (on the NF-e form unless another is given) with one item of 5 units of product "P<number>"
        // (10 in stock) from order 900000 + number, which it closed, and a financial entry paid by
        // cheque; when autorizada, its NF-e is generated and the service's transmission authorizes it.
        private static int Nota(int codNota, bool autorizada = false, int codForm = 1)
        {
            var db = Programa.Db.Dados;
            // produto is already a quoted SQL literal; for codNota 9102 it is 'P9102' and pedido
            // is "909102".
            string produto = "'P" + codNota + "'", pedido = (900000 + codNota).ToString();
            // Stock starts at 10 and nothing here deducts the 5 sold, so a cancellation that
            // returns them shows 15 and a later reversal brings it back to 10.
            db.ToModify("INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO, UNIDADE, ESTOATU, CODTRIB, CODNCM) VALUES (" + produto + ", " + codNota + ", 'PARAFUSO', 'UN', 10, 902, '73181500')");
            // The order and its item start as 'BT'. Cancelling should reopen them to 'AB', and
            // reversing should close them again.
            db.ToModify("INSERT INTO PEDIDO (CODPEDIDO, CODCLI, STATUS) VALUES (" + pedido + ", 1, 'BT')");
            db.ToModify("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODPEDIDO, CODBARRA, QTDE, STATUS) VALUES (" + pedido + ", " + pedido + ", " + produto + ", 5, 'BT')");
            // The invoice starts open ('AB') with NF-e status 1 and not generated ('N'). Its
            // totals of 50 are the 5 units at 10, and RETURNING gives the new IDNFFAT.
            int id = db.SQL("INSERT INTO NFFAT (CODNOTA, CODFORM, SERIE, MODELOFORM, TIPOES, DESCRTIPONF, DTEMISSAO, DTSAIDA, HRSAIDA, CODCLI, NOMECLI, STATUS, CODSTATUSNFE, GEROUNFE, CODFINALIDADENFE, CODCFOP, OBSNOTA, TOTVLRMERCADORIAS, TOTVLRNOTA) " +
                "VALUES (" + codNota + ", " + codForm + ", '1', '55', 'S', 'VENDA', CURRENT_DATE, CURRENT_DATE, '08:30', 1, 'CLIENTE EXEMPLO LTDA', 'AB', 1, 'N', 1, 5102, 'PEDIDO', 50, 50) RETURNING IDNFFAT").ToInt();
            // IDREF holds the pedido number, which is both the order key and the order item key
            // inserted above.
            db.ToModify("INSERT INTO NFFATITEM (IDNFFAT, IDTELA, IDREF, STATUS, CODBARRA, DESCRICAO, UNIDADE, CODNCM, QTDE, PRECOVEND, VLRLIQUNIT, VLRTOTAL, CODCFOP) " +
                "VALUES (" + id + ", 'P', " + pedido + ", 'AB', " + produto + ", 'PARAFUSO', 'UN', '73181500', 5, 10, 10, 50, 5102)");
            // The financial entry points to the invoice through IDREF with screen type 'F'. Tests
            // count or update it through IDREF.
            int lanc = db.SQL("INSERT INTO LANC_FIN (IDREF, IDLANCTELAS, CODCLI, DTEMISSAO, VLRTITULO, STATUS) VALUES (" + id + ", 'F', 1, CURRENT_DATE, 50, 'AB') RETURNING IDLANCFIN").ToInt();
            // The cheque number is the invoice number as text, so tests can find it again by
            // NRCHEQUE.
            db.ToModify("INSERT INTO LANC_CHEQUES (IDLANCFIN, NRCHEQUE, VLRCHEQUE) VALUES (" + lanc + ", '" + codNota + "', 50)");
            if (autorizada)
            {
                // The invoice is flagged as generated before the wait, and the authorization is
                // then awaited.
                db.ToModify("UPDATE NFFAT SET GEROUNFE = 'S' WHERE IDNFFAT = " + id);
                Autorizada(id);
            }
            return id;
        }

        // Waits for the service's transmission, which authorizes a generated invoice within seconds.
        private static string Autorizada(int id)
        {
            // Starts empty so that the first check of the loop condition fails and the first read
            // happens.
            string nfe = "";
            // The loop polls at most 50 times at 200 ms, about 10 seconds. It returns the last
            // value read even if it never reached status 7, leaving the check to the caller.
            for (int i = 0; i < 50 && !nfe.StartsWith("7|"); i++)
            {
                Thread.Sleep(200);
                // Reads as "status|access key", for example "7|35…" once authorized.
                nfe = Linha("SELECT CODSTATUSNFE || '|' || CHAVEACESSO FROM NFFAT WHERE IDNFFAT = " + id);
            }
            return nfe;
        }

        private static string Pasta(string nome)
        {
            // Any folder left by an earlier run is deleted recursively, so
            // Directory.GetFiles(...).Single() sees only this run's file. The folder is not
            // recreated here.
            string pasta = Path.Combine(Path.GetTempPath(), nome);
            if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
            return pasta;
        }

        private static decimal Estoque(int codNota)
        {
            // Relies on Nota naming the product 'P' plus the invoice number, so Estoque(9107)
            // reads product P9107.
            return Programa.Db.Dados.SQL("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = 'P" + codNota + "'").ToDecimal();
        }

        private static string Linha(string sql)
        {
            // Results are compared as text, so numeric formatting such as "10.0000" shows up in
            // the assertions.
            return Programa.Db.Dados.SQL(sql).ToString();
        }

        private static Tela.Passo LoginAdm()
        {
            // Each LoginAdm step answers one login prompt as the administrator. A flow that asks
            // for the password twice needs two of them.
            return new Tela.Passo(f => f is frmLogin, f =>
            {
                Tela.Campo<TextBox>(f, "txtUsuario").Text = "ADMIN";
                Tela.Campo<TextBox>(f, "txtSenha").Text = "admin";
                Tela.Campo<Button>(f, "btnEntrar").PerformClick();
            });
        }

        private static void Tecla(Control controle, Keys tecla)
        {
            // OnKeyDown is protected, so reflection raises it directly. The key handler runs
            // without focus or a message loop.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(controle, new object[] { new KeyEventArgs(tecla) });
        }

        private static void Marcar(ListView lista, System.Func<int, bool> linha)
        {
            // Every row is set, so rows that are not wanted are unticked rather than left as they
            // were.
            for (int i = 0; i < lista.Items.Count; i++)
                lista.Items[i].Checked = linha(i);
        }

        // Cancels (or reverses) invoices from frmOperNota as the user does: client 1, search, tick
        // them, confirm and give the administrator's password.
        private static void Operar(bool estorno, params int[] idNFFat)
        {
            // The second flag is always the opposite of estorno.
            var frm = new frmOperNota(estorno, !estorno);
            Tela.Durante(() => frm.Confirmed(), new Tela.Passo(f => f == frm, f =>
            {
                Tela.Campo<kcmTextBox>(f, "txtCodCli").AsInt = 1;
                Tela.Campo<Button>(f, "btnPesquisar").PerformClick();
                var lista = Tela.Campo<kcmListview>(f, "lstNotas");
                // Rows are matched by their IDNFFAT column, so the order of the list does not
                // matter.
                Marcar(lista, i => idNFFat.Contains(lista.getField("IDNFFAT", i).ToInt()));
                // After confirming, the password prompt is answered by LoginAdm, and closing the
                // form lets Confirmed() return.
                frm.ToConfirm();
                f.Close();
            }), LoginAdm());
        }

        [Fact]
        public void NotaEmitidaGeradaEAutorizadaPeloServicoECanceladaDesfazEstoqueFinanceiroEPedido()
        {
            var db = Programa.Db.Dados;
            // The product starts with 10 in stock, and order 909101 is open for 5 units at 10.
            db.ToModify("INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO, UNIDADE, PRECOVEND, ESTOATU, CODTRIB, CODNCM, CODCFOP) VALUES ('P9101', 9101, 'PARAFUSO', 'UN', 10, 10, 1, '73181500', 5102)");
            db.ToModify("INSERT INTO PEDIDO (CODPEDIDO, CODCLI, DTEMISSAO, VLRTOTAL, VLRTOTALBRUTO, VLRDESC, PERDESC, VLRACRES, PERACRES, STATUS) VALUES (909101, 1, CURRENT_DATE, 50, 50, 0, 0, 0, 0, 'AB')");
            db.ToModify("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODPEDIDO, CODBARRA, DESCRICAO, UNIDADE, QTDE, PRECOVEND, PRECOVENDORIG, PRECOVENDBRUTO, PRECOVENDMODIFICADO, TOTALITEMBRUTO, TOTALITEM, " +
                "VLRACRES, PERACRES, VLRDESC, PERDESC, CODVENDEDOR, SETA_TRIB_DIFERIMENTO, STATUS) VALUES (909101, 909101, 'P9101', 'PARAFUSO', 'UN', 5, 10, 10, 10, 'N', 50, 50, 0, 0, 0, 0, 1, 'N', 'AB')");
            int id = 0;
            // Rg_OnInsert returns the new invoice id through out id. The emission steps load order
            // 909101, fill the header and carrier, and confirm.
            Tela.Durante(() => CadEmissao.Rg_OnInsert(out id), EmissaoTests.Pedido("909101"), new Tela.Passo(EmissaoTests.Carregada, f =>
            {
                EmissaoTests.PreencheCapa(f);
                Tela.Campo<kcmTextBox>(f, "txtCodTransp").AsInt = 1;
                EmissaoTests.Chama(f, "AlterDets", 0);
                ((frmEmissao)f).ToConfirm();
            }), EmissaoTests.Item(18));
            // The invoice number is read back because the emission assigns it.
            int codNota = db.SQL("SELECT CODNOTA FROM NFFAT WHERE IDNFFAT = " + id).ToInt();
            // A cheque is attached to the financial entry the emission created, so the final count
            // proves cancellation removed both.
            db.ToModify("INSERT INTO LANC_CHEQUES (IDLANCFIN, NRCHEQUE, VLRCHEQUE) SELECT IDLANCFIN, '9101', 50 FROM LANC_FIN WHERE IDLANCTELAS = 'F' AND IDREF = " + id);

            string pasta = Pasta("nfe" + id);
            ParamVendas vendas = Programa.Db.Param.Vendas;
            string pastaNFe = vendas.PathNFE;
            // The generator writes into the temp folder only while this swap lasts. The finally
            // block restores the path for the other tests.
            vendas.PathNFE = pasta;
            var frm = new frmGeradorNfe();
            try
            {
                Tela.Durante(() => frm.Confirmed(), new Tela.Passo(f => f == frm, f =>
                {
                    Tela.Campo<kcmTextBox>(f, "txtCodNf").AsInt = codNota;
                    Tela.Campo<Button>(f, "btnCodAdd").PerformClick();
                    frm.ToConfirm();
                }));
            }
            finally
            {
                vendas.PathNFE = pastaNFe;
            }
            string[] linhas = File.ReadAllLines(Directory.GetFiles(pasta).Single());
            Assert.Equal("HEADER|1.21", linhas[0]);
            Assert.StartsWith("NFE|" + id + "|11222333000181|VENDA DE MERCADORIA ADQUIRIDA DE TERCEIROS|0|1|" + codNota + "|", linhas[1]);
            Assert.Contains("|3509502|13070000|1058|", linhas[1]);
            // "7|" is followed by a 44-digit access key, which is "35" plus 42 more digits.
            Assert.Matches(@"^7\|35\d{42}$", Autorizada(id));

            Operar(false, id);

            Assert.Contains(Tela.Mensagens, m => m.Contains("Cancelamento de NF-e homologado"));
            string xml, msg;
            // The service itself now reports status 10 for this number and series.
            Assert.Equal(10, Programa.Db.NFEKCMS.Nfe.Consultar(codNota, "1", TipoConsulta.chaveAcesso, out xml, out msg));
            Assert.Equal("CA|10|CA", Linha("SELECT N.STATUS || '|' || N.CODSTATUSNFE || '|' || I.STATUS FROM NFFAT N JOIN NFFATITEM I ON I.IDNFFAT = N.IDNFFAT WHERE N.IDNFFAT = " + id));
            // Cancelling reopened order 909101 and its item.
            Assert.Equal("AB|AB", Linha("SELECT P.STATUS || '|' || I.STATUS FROM PEDIDO P JOIN PEDIDOITEM I ON I.CODPEDIDO = P.CODPEDIDO WHERE P.CODPEDIDO = 909101"));
            // Stock is back at the 10 the product was created with.
            Assert.Equal(10m, Estoque(9101));
            // The two counts are added together, so 0 means both the financial entry and the
            // cheque are gone.
            Assert.Equal(0, Programa.Db.Dados.SQL("SELECT (SELECT COUNT(*) FROM LANC_FIN WHERE IDREF = " + id + ") + (SELECT COUNT(*) FROM LANC_CHEQUES WHERE NRCHEQUE = '9101')").ToInt());
        }

        [Fact]
        public void CancelamentoDeNotaJaCanceladaNoServicoOuComTituloBaixadoMostraASituacaoENaoMudaNada()
        {
            int id = Nota(9102, true), baixada = Nota(9108, true);
            // The second invoice's financial entry is marked settled ('BT'), with yesterday's
            // date.
            Programa.Db.Dados.ToModify("UPDATE LANC_FIN SET STATUS = 'BT', DTEMISSAO = CURRENT_DATE - 1 WHERE IDREF = " + baixada);
            string mensagem;
            // Invoice 9102 is cancelled directly at the service, so the database still shows it
            // authorized (7).
            Assert.True(Programa.Db.NFEKCMS.Nfe.servicoNFe.Cancelar(9102, "1", "Cancelada direto no servico", out mensagem));

            Operar(false, id, baixada);

            // The service's code 101 is reported back, and the invoice is left alone.
            Assert.Contains(Tela.Mensagens, m => m.Contains("101|Cancelamento de NF-e homologado"));
            // The settled invoice is named in a message instead of being cancelled.
            Assert.Contains(Tela.Mensagens, m => m.Contains("Nr. nota: 9108"));
            Assert.Equal("AB|7|AB", Linha("SELECT N.STATUS || '|' || N.CODSTATUSNFE || '|' || I.STATUS FROM NFFAT N JOIN NFFATITEM I ON I.IDNFFAT = N.IDNFFAT WHERE N.IDNFFAT = " + id));
            Assert.Equal("AB|7|AB", Linha("SELECT N.STATUS || '|' || N.CODSTATUSNFE || '|' || I.STATUS FROM NFFAT N JOIN NFFATITEM I ON I.IDNFFAT = N.IDNFFAT WHERE N.IDNFFAT = " + baixada));
            // The order stays 'BT', stock stays 10, and the one financial entry is kept.
            Assert.Equal("BT|10.0000|1", Linha("SELECT P.STATUS || '|' || C.ESTOATU || '|' || (SELECT COUNT(*) FROM LANC_FIN WHERE IDREF = " + id + ") FROM PEDIDO P, CDPRODUTOS C WHERE P.CODPEDIDO = 909102 AND C.CODBARRA = 'P9102'"));
        }

        [Fact]
        public void CancelamentoEmArquivoTextoGravaOCancelamentoFITEOEstornoReabreANotaDeOutroFormulario()
        {
            // A second form with model 1, series 2 and last number 9107 is created, so
            // outroFormulario is not on the NF-e form.
            int formulario = Programa.Db.Dados.SQL("INSERT INTO CDFORMULARIOS (MODELO, SERIE, LAST_NR_NF) VALUES ('1', '2', 9107) RETURNING CODFORM").ToInt();
            int nfe = Nota(9103, true), outroFormulario = Nota(9107, false, formulario);
            // Logs in as ADMIN up front, which is the user written as the last field of the
            // cancellation file.
            Tela.Durante(() => Programa.Db.SlsLgn.Show(), LoginAdm());
            string pasta = Pasta("canc" + nfe);
            ParamVendas vendas = Programa.Db.Param.Vendas;
            string pastaNFe = vendas.PathNFE;
            // Text-file NF-e mode writes the cancellation to PathNFE. The finally block restores
            // NFeDRABERIX and the old path.
            vendas.TipoNFE = enmTipoNFe.NFe;
            vendas.PathNFE = pasta;
            try
            {
                Programa.Db.NFE.Nota(outroFormulario);
                Operar(false, nfe, outroFormulario);
                // Both invoices and items are now 'CA'. The NF-e invoice keeps status 7, and the
                // other keeps 1.
                Assert.Equal("CA|7|CA,CA|1|CA", Linha("SELECT STRING_AGG(N.STATUS || '|' || N.CODSTATUSNFE || '|' || I.STATUS, ',' ORDER BY N.IDNFFAT) FROM NFFAT N JOIN NFFATITEM I ON I.IDNFFAT = N.IDNFFAT WHERE N.IDNFFAT IN (" + nfe + ", " + outroFormulario + ")"));
                // 15 is the initial 10 plus the 5 units returned by the cancellation.
                Assert.Equal(15m, Estoque(9107));

                // Reverses the cancellation of the invoice on the other form only.
                Operar(true, outroFormulario);
            }
            finally
            {
                vendas.TipoNFE = enmTipoNFe.NFeDRABERIX;
                vendas.PathNFE = pastaNFe;
            }

            // The single file holds one NFE-CANC line with the invoice id, an empty field, the
            // reason and the user.
            Assert.Equal("NFE-CANC|" + nfe + "||Cancelamento permitido pelo sistema|ADMIN", File.ReadAllText(Directory.GetFiles(pasta).Single()).TrimEnd());
            Assert.Equal("AB|1|AB", Linha("SELECT N.STATUS || '|' || N.CODSTATUSNFE || '|' || I.STATUS FROM NFFAT N JOIN NFFATITEM I ON I.IDNFFAT = N.IDNFFAT WHERE N.IDNFFAT = " + outroFormulario));
            // The reversal took the 5 units back out, so stock drops from 15 to 10, and the order
            // is closed again.
            Assert.Equal(10m, Estoque(9107));
            Assert.Equal("BT|BT", Linha("SELECT P.STATUS || '|' || I.STATUS FROM PEDIDO P JOIN PEDIDOITEM I ON I.CODPEDIDO = P.CODPEDIDO WHERE P.CODPEDIDO = 909107"));
        }

        [Fact]
        public void CartaDeCorrecaoEnviadaGravadaListadaEExibidaERecusaTextoCurto()
        {
            int id = Nota(9104, true);
            int recusadas = -1;
            bool confirmavel = true;
            string protocolo = "", exibida = "", consultada = "";
            // Incluir opens frmCartaCorrecao (second step) before its click returns. Imprimir
            // opens the titled window (third step), and Consultar opens frmCartaCorrecao again
            // (fourth step).
            Tela.Durante(() => CartaCorrecao.Cadastrar(),
                new Tela.Passo(f => f is Register, f =>
                {
                    Tela.Campo<Button>(f, "btnIncluir").PerformClick();
                    // The query finds the letter only if it was stored with this invoice, number,
                    // series, text and user 1.
                    protocolo = Linha("SELECT PROTOCOLO FROM CARTACORRECAO WHERE IDNFFAT = " + id + " AND NRNOTA = 9104 AND SERIE = '1' AND CORRECAO = 'Peso bruto correto: 12,5 kg' AND USUARIO = 1");
                    ListView lista = Tela.Campo<ListView>(Tela.Campo<object>(f, "grade"), "lista");
                    // Column 6 of the list holds the protocol, and selecting that row picks the
                    // letter to print and query.
                    lista.Items.Cast<ListViewItem>().Single(i => i.SubItems[6].Text == protocolo).Selected = true;
                    Tela.Campo<Button>(f, "btnImprimir").PerformClick();
                    Tela.Campo<Button>(f, "btnConsultar").PerformClick();
                    f.Close();
                }),
                new Tela.Passo(f => f is frmCartaCorrecao, f =>
                {
                    var frm = (frmCartaCorrecao)f;
                    TextBox nrNota = Tela.Campo<TextBox>(f, "txtNrNota");
                    nrNota.Text = "9104";
                    Tecla(nrNota, Keys.Return);
                    // An unknown number must leave Confirmar disabled. The next step types 9104
                    // again to reload the real invoice.
                    nrNota.Text = "999999";
                    Tecla(nrNota, Keys.Return);
                    confirmavel = Tela.Campo<Button>(f, "btnConfirmar").Enabled;
                    nrNota.Text = "9104";
                    Tecla(nrNota, Keys.Return);
                    // "Peso errado" has 11 characters, under the minimum of 15, so nothing is
                    // saved and the count stays 0.
                    Tela.Campo<TextBox>(f, "txtCartaCorrecao").Text = "Peso errado";
                    frm.ToConfirm();
                    recusadas = Programa.Db.Dados.SQL("SELECT COUNT(*) FROM CARTACORRECAO WHERE IDNFFAT = " + id).ToInt();
                    // This text has 27 characters, so it is accepted and sent.
                    Tela.Campo<TextBox>(f, "txtCartaCorrecao").Text = "Peso bruto correto: 12,5 kg";
                    frm.ToConfirm();
                    f.Close();
                }),
                new Tela.Passo(f => f.Text == "Carta de Correção Eletrônica - NF-e 9104", f =>
                {
                    exibida = f.Controls.OfType<TextBox>().Single().Text;
                    f.Close();
                }),
                new Tela.Passo(f => f is frmCartaCorrecao, f =>
                {
                    consultada = Tela.Campo<TextBox>(f, "txtCartaCorrecao").Text;
                    f.Close();
                }));

            Assert.False(confirmavel);
            Assert.Contains(Tela.Mensagens, m => m.Contains("tamanho mínimo de 15 caracteres"));
            Assert.Equal(0, recusadas);
            // The protocol is taken from the stored letter and must begin with 135.
            Assert.StartsWith("135", protocolo);
            Assert.Contains("Protocolo: " + protocolo, exibida);
            Assert.Contains("<xCorrecao>Peso bruto correto: 12,5 kg</xCorrecao>", exibida);
            Assert.Equal("Peso bruto correto: 12,5 kg", consultada);
        }

        [Fact]
        public void InutilizacaoDasNotasEmitidasEDeUmIntervaloAteAUltimaNumeracao()
        {
            var db = Programa.Db.Dados;
            int ultima = db.SQL("SELECT LAST_NR_NF FROM CDFORMULARIOS WHERE CODFORM = 1").ToInt();
            // Both invoices are unauthorized and take the next two numbers on form 1.
            int emitida = Nota(ultima + 1), noIntervalo = Nota(ultima + 2);
            // Moving the last number to ultima + 4 leaves ultima + 3 and ultima + 4 with no
            // invoice, as numbering only.
            db.ToModify("UPDATE CDFORMULARIOS SET LAST_NR_NF = " + (ultima + 4) + " WHERE CODFORM = 1");
            var frm = new frmInutilizacaoNF();
            Tela.Durante(() => frm.Confirmed(),
                new Tela.Passo(f => f == frm && Tela.Campo<kcmListview>(f, "lstNotas").Items.Count > 0, f =>
                {
                    var lista = Tela.Campo<kcmListview>(f, "lstNotas");
                    // The first confirmation voids only the issued invoice whose DE column is
                    // ultima + 1.
                    Marcar(lista, i => lista.getField("DE", i).ToInt() == ultima + 1);
                    frm.ToConfirm();
                    // The second pass voids the interval that starts at ultima + 2 and runs to the
                    // last number. Each confirmation needs one LoginAdm.
                    Tela.Campo<RadioButton>(f, "radIntervalo").Checked = true;
                    Tela.Campo<kcmTextBox>(f, "txtNrInicial").AsInt = ultima + 2;
                    Tela.Campo<Button>(f, "btnPesquisar").PerformClick();
                    lista.Items[0].Checked = true;
                    frm.ToConfirm();
                    f.Close();
                }), LoginAdm(), LoginAdm());

            Assert.Equal("CA|8|5102", Linha("SELECT STATUS || '|' || CODSTATUSNFE || '|' || CODCFOP FROM NFFAT WHERE IDNFFAT = " + emitida));
            Assert.Equal("CA", Linha("SELECT STATUS FROM LANC_FIN WHERE IDREF = " + emitida));
            // Voiding returned the 5 units, so stock is 10 + 5.
            Assert.Equal(15m, Estoque(ultima + 1));
            // With ultima 100 this reads "102:8:1,103:8:-1,104:8:-1". The numbers without an
            // invoice get rows with client -1.
            Assert.Equal((ultima + 2) + ":8:1," + (ultima + 3) + ":8:-1," + (ultima + 4) + ":8:-1",
                Linha("SELECT STRING_AGG(CODNOTA || ':' || CODSTATUSNFE || ':' || CODCLI, ',' ORDER BY CODNOTA) FROM NFFAT WHERE CODFORM = 1 AND CODNOTA > " + (ultima + 1) + " AND CODNOTA <= " + (ultima + 4)));
            // Numbers without an invoice are voided with an empty IDNFFAT. Each row carries status
            // 8.
            Assert.Equal(emitida + ":" + (ultima + 1) + "," + noIntervalo + ":" + (ultima + 2) + ",:" + (ultima + 3) + ",:" + (ultima + 4),
                Linha("SELECT STRING_AGG(COALESCE(IDNFFAT::text, '') || ':' || CODNOTA, ',' ORDER BY CODNOTA) FROM NFFAT_INUTILIZA WHERE CODFORM = 1 AND CODSTATUSNFE = 8 AND CODNOTA > " + ultima));
            // Voiding does not change the last number used by the form.
            Assert.Equal(ultima + 4, db.SQL("SELECT LAST_NR_NF FROM CDFORMULARIOS WHERE CODFORM = 1").ToInt());
        }

        [Fact]
        public void ContingenciaGravaOArquivoDaNotaEPassaOStatusA2()
        {
            int id = Nota(9106);
            string pasta = Pasta("cont" + id);
            // Created here, unlike the other tests, because the form is given this path to write
            // into.
            Directory.CreateDirectory(pasta);
            var frm = new frmGerarContingencia();
            bool confirmado = false;
            Tela.Durante(() => confirmado = frm.Confirmed(), new Tela.Passo(f => f == frm, f =>
            {
                Tela.Campo<kcmTextBox>(f, "txtCaminho").Text = pasta;
                var cliente = Tela.Campo<kcmTextBox>(f, "txtCodCli");
                cliente.AsInt = 1;
                // Return on the client field loads that client's invoices into the list.
                Tecla(cliente, Keys.Return);
                var lista = Tela.Campo<kcmListview>(f, "lstNotas");
                Marcar(lista, i => lista.getField("IDNFFAT", i).ToInt() == id);
                frm.ToConfirm();
            }));

            Assert.True(confirmado);
            Assert.Contains(Tela.Mensagens, m => m.Contains("Arquivos gerados com sucesso"));
            string arquivo = Directory.GetFiles(pasta).Single();
            // The file name starts with NFE, the invoice id and the current year.
            Assert.StartsWith("NFE" + id + System.DateTime.Now.Year, Path.GetFileName(arquivo));
            NotaFiscalEmissao nota;
            using (var fs = File.OpenRead(arquivo))
                nota = (NotaFiscalEmissao)new BinaryFormatter().Deserialize(fs);
            Assert.Equal(9106, nota.Numero);
            Assert.Equal(50m, nota.Total.VlrTotal);
            Assert.Equal("PARAFUSO", nota.Itens.Single().Descricao);
            // Generating the contingency file moved the invoice to NF-e status 2.
            Assert.Equal(2, Programa.Db.Dados.SQL("SELECT CODSTATUSNFE FROM NFFAT WHERE IDNFFAT = " + id).ToInt());
        }
    }
}
