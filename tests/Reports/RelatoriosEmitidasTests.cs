/*
 * Seeds clients, invoices and items once for the class, opens each report from a fresh main
 * window's menu, and fills the criteria window. The report's texts come back as a list of strings.
 * The tests check which invoices appear, the order of headers and items, and the totals in
 * Brazilian number format.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DALBEREN;
using Xunit;

namespace Tests.Reports
{
    // Reports 004, 005 and 023 from their entries in the main menu's Relatórios, over invoices of
    // June 1999 (two in the period, one cancelled, one after it).
    public class RelatoriosEmitidasTests
    {
        /// <summary>
        /// The static constructor seeds the data once for all tests of the class. Invoice 9201
        /// totals 1234.5 with items of 1000 and 219.5, and 9202 totals 500 with a 6102 item of 400
        /// and a 5102 item of 100.
        /// </summary>
        static RelatoriosEmitidasTests()
        {
            var db = Programa.Db.Dados;
            db.ToModify("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, FANTASIA, INATIVO) VALUES (9201, 'CLIENTE DOS ITENS', 'ITENS', 'N')");
            db.ToModify("INSERT INTO NFFAT (IDNFFAT, CODNOTA, CODFORM, SERIE, SUBSERIE, TIPONF, DTEMISSAO, DTSAIDA, CODCLI, STATUS, TOTVLRNOTA, TOTVLRICMS) VALUES " +
                "(9201, 9201, 1, '1', '', 1, '1999-06-05', '1999-06-06', 1, 'AB', 1234.5, 216), (9202, 9202, 1, '1', '', 1, '1999-06-10', '1999-06-10', 9201, 'AB', 500, 60), " +
                "(9203, 9203, 1, '1', '', 1, '1999-06-12', '1999-06-12', 1, 'CA', 777, 0), (9204, 9204, 1, '1', '', 1, '1999-07-02', '1999-07-02', 9201, 'AB', 999, 0)");
            db.ToModify("INSERT INTO NFFATITEM (IDNFFAT, CODBARRA, DESCRICAO, UNIDADE, CODCFOP, QTDE, PRECOVEND, VLRTOTAL) VALUES " +
                "(9201, '789', 'PARAFUSO SEXTAVADO', 'CX', 5102, 10, 100, 1000), (9201, '790', 'ARRUELA LISA', 'CX', 5102, 5, 43.9, 219.5), " +
                "(9202, '791', 'PORCA', 'UN', 6102, 40, 10, 400), (9202, '792', 'BROCA', 'UN', 5102, 2, 50, 100), " +
                "(9203, '793', 'ITEM CANCELADO', 'UN', 5102, 1, 777, 777), (9204, '794', 'ITEM DE JULHO', 'UN', 5102, 1, 999, 999)");
        }

        /// <summary>
        /// A new frmPrincipal is built only to reach its menu item field by name. The click and the
        /// criteria action go to RelatoriosTests.Textos, which gives back the texts to search.
        /// </summary>
        private static List<string> PeloMenu(string entrada, Action<Form> criterios)
        {
            var menu = Tela.Campo<ToolStripMenuItem>(new frmPrincipal(), entrada);
            return RelatoriosTests.Textos(() => menu.PerformClick(), criterios);
        }

        /// <summary>
        /// Both pickers are found by control name, and June 1 to 30 leaves out invoice 9204 of July
        /// 2.
        /// </summary>
        private static void Junho(Form f, string de, string ate)
        {
            ((DateTimePicker)f.Controls[de]).Value = new DateTime(1999, 6, 1);
            ((DateTimePicker)f.Controls[ate]).Value = new DateTime(1999, 6, 30);
        }

        [Fact]
        public void ItensPorClienteMostraCadaNotaComSeusItensETotal()
        {
            var textos = PeloMenu("mnuItensPorCliente", f => Junho(f, "DataEmissaoDe", "DataEmissaoAte"));
            Assert.Contains("CLIENTE EXEMPLO LTDA / CLIENTE EXEMPLO", textos);
            Assert.Contains("CLIENTE DOS ITENS / ITENS", textos);
            Assert.DoesNotContain("009203", textos);
            Assert.DoesNotContain("009204", textos);
            // This is the ARRUELA LISA unit price of 43.9 in Brazilian format.
            Assert.Contains("43,90", textos);
            Assert.True(textos.IndexOf("009201") < textos.IndexOf("ARRUELA LISA"));
            Assert.True(textos.IndexOf("ARRUELA LISA") < textos.IndexOf("009202"));
            Assert.True(textos.IndexOf("009202") < textos.IndexOf("PORCA"));
            // 1234.5 + 500 = 1734.5 for the two open June invoices, while cancelled 9203 is left
            // out.
            Assert.Contains("1.734,50", textos);
            Assert.Contains("Nr. de Itens: 2", textos);
        }

        [Fact]
        public void PorCFOPSomaAsNotasDeCadaCFOPEDoFormulario()
        {
            var textos = PeloMenu("mnuNotasPorCFOP", f => Junho(f, "DataEmissaoDe", "DataEmissaoAte"));
            Assert.DoesNotContain("009203", textos);
            // CFOP 5102 holds both invoices (1234.5 + 500 = 1734.5), and 6102 then holds 9202
            // again.
            Assert.True(textos.IndexOf("5102") < textos.IndexOf("1.734,50"));
            Assert.True(textos.IndexOf("1.734,50") < textos.IndexOf("6102"));
            Assert.True(textos.IndexOf("6102") < textos.LastIndexOf("009202"));
            // 1734.5 under 5102 plus 500 under 6102 gives 2234.5, which is expected twice.
            Assert.Equal(2, textos.FindAll(t => t == "2.234,50").Count);
            // Three records: 9201 and 9202 under 5102, and 9202 under 6102.
            Assert.Contains("Nr. de Registros: 3", textos);
        }

        [Fact]
        public void ConsolidacaoNFCeMostraAEmpresaEAsPaginasEscolhidas()
        {
            // Checking chkRelAliq is expected to add the summary by rates and bring the report to
            // three pages.
            var textos = PeloMenu("mnuConsolidacaoNFCe", f =>
            {
                f.Controls["txtPdvDe"].Text = "2";
                f.Controls["txtPdvAte"].Text = "7";
                ((CheckBox)f.Controls["chkRelAliq"]).Checked = true;
            });
            // The company name is read from EMPRESA for store 1, the store Programa sets.
            Assert.Contains(Programa.Db.Dados.SQL("SELECT RAZAOSOCIAL FROM EMPRESA WHERE CODLOJA = 1").ToString(), textos);
            Assert.Contains("PDV: De 2 até 7", textos);
            Assert.Contains("RESUMO DE TOTALIZADORES POR ALÍQUOTAS", textos);
            Assert.Contains("Página 3 de 3", textos);
            Assert.Contains("Totalizadores", textos);
        }
    }
}
