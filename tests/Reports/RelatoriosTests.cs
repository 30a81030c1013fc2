/*
 * Prints notes through the report assemblies and checks the texts of the rendered pages. Nota
 * writes a note header and two items straight into the database. Textos adds the dialog and
 * preview steps after any steps the caller passes. ImprimirPelaConfImp reaches the dialog through
 * the print settings form for a given note.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DALBEREN;
using DALBEREN.Nota;
using Draberix.Models;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Xunit;

namespace Tests.Reports
{
    // The report assemblies run as the program runs them: Reports.Exibir loads them from
    // Reports\PostgreSQL beside the program, their dialog takes the criteria and the preview shows
    // the rendered pages, whose texts are read here.
    public class RelatoriosTests
    {
        /// <summary>
        /// Inserts a note with fixed, consistent values: items of 10 x 100 = 1000 and 5 x 43.9 =
        /// 219.5 make 1219.5 of goods, and 15 of freight brings the total to 1234.5. ICMS is 18% of
        /// the 1200 base, 216 = 180 + 36. The id is read back by code, so each test passes a code
        /// of its own.
        /// </summary>
        private static int Nota(int codNota, string status, int finalidade, string emissao)
        {
            var db = Programa.Db.Dados;
            db.ToModify("INSERT INTO NFFAT (CODNOTA, CODFORM, SERIE, SUBSERIE, TIPOES, TIPONF, DTEMISSAO, DTSAIDA, CODCLI, NOMECLI, CLI_CNPJ, CLI_IE, " +
                "ENDENTRG, NRCASAENTRG, BAIRROENTRG, CIDADEENTRG, UFENTRG, CEPENTRG, TOTBASEICMS, TOTVLRICMS, TOTVLRFRETE, TOTVLRMERCADORIAS, TOTVLRNOTA, " +
                "STATUS, NRPAGINAS, CODFINALIDADENFE, CODCFOP, OBSNOTA) VALUES (" + codNota + ", 1, '1', '', 'S', 1, '" + emissao + "', '" + emissao + "', 1, " +
                "'CLIENTE DA NOTA " + codNota + "', '44.555.666/0001-81', 'ISENTO', 'AVENIDA BRASIL', '500', 'JARDIM AMERICA', 'CAMPINAS', 'SP', '13070-000', " +
                "1200, 216, 15, 1219.5, 1234.5, '" + status + "', 1, " + finalidade + ", 5102, 'OBSERVACAO DA NOTA " + codNota + "')");
            int id = db.SQL("SELECT IDNFFAT FROM NFFAT WHERE CODNOTA = " + codNota).ToInt();
            db.ToModify("INSERT INTO NFFATITEM (IDNFFAT, NRPAGINA, CODPROD, CODBARRA, DESCRICAO, UNIDADE, CODCFOP, CODVEND, QTDE, PRECOVEND, VLRTOTAL, " +
                "VLRDESCUNIT, VLRACRESUNIT, ALIQICMS, VLRICMS, ALIQIPI, ALIQISS, VLRISS, SITTRIB) VALUES " +
                "(" + id + ", 1, 10, '789', 'PARAFUSO SEXTAVADO', 'CX', 5102, 1, 10, 100, 1000, 0, 0, 18, 180, 0, 0, 0, '000'), " +
                "(" + id + ", 1, 11, '790', 'ARRUELA LISA', 'CX', 5102, 1, 5, 43.9, 219.5, 0, 0, 18, 36, 0, 0, 0, '000')");
            return id;
        }

        // Runs the job; when the report's dialog shows, criterios fills it and OK is pressed; the
        // preview's texts come back, or none when no preview showed.
        internal static List<string> Textos(Action job, Action<Form> criterios, params Tela.Passo[] antes)
        {
            var textos = new List<string>();
            // The caller's steps come first because they are what lead to the dialog.
            var passos = new List<Tela.Passo>(antes);
            passos.Add(new Tela.Passo(f => f.Name == "Form1", f =>
            {
                criterios(f);
                ((Button)f.Controls["ButtonControl1"]).PerformClick();
            }));
            passos.Add(new Tela.Passo(f => f.Name == "StiPreviewForm", f =>
            {
                // Only text components are kept, page by page in rendered order; every other
                // component is skipped.
                foreach (StiPage pagina in Tela.Campo<StiReport>(f, "relatorio").RenderedPages)
                    foreach (StiComponent componente in pagina.Components)
                        if (componente is StiText) textos.Add(((StiText)componente).TextValue);
                f.Close();
            }));
            Tela.Durante(job, passos.ToArray());
            return textos;
        }

        private static List<string> ImprimirPelaConfImp(int id, string tipo, Action<Form> criterios)
        {
            var frm = new frmConfImp();
            // Opens the form in consult mode on the note id. Its step ticks the radio button named
            // by tipo and confirms, which leads on to the report dialog.
            frm.ID.CentralObject = id;
            frm.StatusForm = enmStatusForm.ConsRg;
            return Textos(() => frm.Confirmed(), criterios, new Tela.Passo(f => f == frm, f =>
            {
                Tela.Campo<RadioButton>(frm, tipo).Checked = true;
                frm.ToConfirm();
            }));
        }

        [Fact]
        public void NotaDeVendaImprimeOsValoresDaNota()
        {
            int id = Nota(9601, "AB", 1, "2003-05-10");
            var textos = ImprimirPelaConfImp(id, "rdVenda", f => f.Controls["CodNota"].Text = "9601");
            // The note code prints zero-padded to six digits, and money prints with dot thousands
            // and comma decimals, as in 1.234,50.
            Assert.Contains("009601", textos);
            Assert.Contains("X", textos);
            Assert.Contains("CLIENTE DA NOTA 9601", textos);
            Assert.Contains("AVENIDA BRASIL, 500 ", textos);
            Assert.Contains("VENDA DE MERCADORIA ADQUIRIDA DE TERCEIROS", textos);
            Assert.Contains("1.234,50", textos);
            Assert.Contains("OBSERVACAO DA NOTA 9601", textos);
        }

        [Fact]
        public void NotaDeServicoImprimeOsItensDoFormularioEscolhido()
        {
            int id = Nota(9602, "AB", 1, "2003-05-11");
            var textos = ImprimirPelaConfImp(id, "rdServico", f =>
            {
                f.Controls["CodForm"].Text = "1";
                f.Controls["CodNota"].Text = "9602";
            });
            Assert.Contains("009602", textos);
            Assert.Contains("CLIENTE DA NOTA 9602", textos);
            Assert.Contains("PARAFUSO SEXTAVADO", textos);
            Assert.Contains("ARRUELA LISA", textos);
            Assert.Contains("43,90", textos);
            Assert.Contains("219,50", textos);
            Assert.Contains("1.234,50", textos);
        }

        [Fact]
        public void NotaComplementarImprimePeloArquivoDoFormulario()
        {
            int id = Nota(9603, "AB", 2, "2003-05-12");
            // The complementary-note path opens the dialog directly, so no steps are passed before
            // it.
            var textos = Textos(() => ConsultaNotaComplementar.Rg_OnToPrint(ref id), f => f.Controls["CodNota"].Text = "9603");
            Assert.Contains("009603", textos);
            Assert.Contains("CLIENTE DA NOTA 9603", textos);
        }

        [Fact]
        public void NotasCanceladasDoPeriodoComTotalEContagem()
        {
            // Only 9604 and 9605 are cancelled within February: 9606 falls in the period but is
            // open, and 9607 is cancelled in March.
            Nota(9604, "CA", 1, "2002-02-04");
            Nota(9605, "CA", 1, "2002-02-20");
            Nota(9606, "AB", 1, "2002-02-21");
            Nota(9607, "CA", 1, "2002-03-02");
            var menu = Tela.Campo<ToolStripMenuItem>(new frmPrincipal(), "mnuNotasCanceladas");
            var textos = Textos(() => menu.PerformClick(), f =>
            {
                ((DateTimePicker)f.Controls["DataEmissaoDe"]).Value = new DateTime(2002, 2, 1);
                ((DateTimePicker)f.Controls["DataEmissaoAte"]).Value = new DateTime(2002, 2, 28);
            });
            Assert.Contains("009604", textos);
            Assert.Contains("009605", textos);
            Assert.DoesNotContain("009606", textos);
            Assert.DoesNotContain("009607", textos);
            Assert.Contains("Nr. de Registros: 2", textos);
            // 2.469,00 is 2 x 1234.5, the two cancelled notes together, and it is expected to
            // appear twice.
            Assert.Equal(2, textos.FindAll(t => t == "2.469,00").Count);
            Assert.Contains("Página 1 de 1", textos);
        }

        [Fact]
        public void NotaDeVendaRecusaCodigoQueNaoEhNumero()
        {
            int id = Nota(9608, "AB", 1, "2003-05-13");
            // A code that is not a number makes the report fail before any preview shows, so
            // Textos returns an empty list and an error message is recorded.
            var textos = ImprimirPelaConfImp(id, "rdVenda", f => f.Controls["CodNota"].Text = "9608' OR '1'='1");
            Assert.Empty(textos);
            Assert.Contains(Tela.Mensagens, m => m.Contains("Erro ao exibir o relatório"));
        }
    }
}
