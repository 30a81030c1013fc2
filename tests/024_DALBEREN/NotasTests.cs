/*
 * Creates invoices and invoice forms directly in the database and then works the note windows as a
 * user would. Tela.Durante clicks through each modal window, and the database and the written
 * files are checked afterwards. The helpers share Programa.Db, so every insert here lands in the
 * same test database that the windows read.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DALBEREN;
using DALBEREN.Nota;
using Draberix.Controls;
using Draberix.Models;
using Draberix.Solus.Data;
using Xunit;

namespace Tests.DALBEREN
{
    public class NotasTests
    {
        /// <summary>
        /// Inserts an invoice with series '9', model 55, a total of 350 and ICMS of 63 in the given
        /// status, plus one item of 100 units at 3.5 (100 × 3.5 = 350). RETURNING gives back the
        /// new IDNFFAT.
        /// </summary>
        private static int NovaNota(int codNota, int codForm, string status)
        {
            var db = Programa.Db.Dados;
            int id = db.SQL("INSERT INTO NFFAT (CODNOTA, CODFORM, SERIE, MODELOFORM, TIPOES, TIPONF, DESCRTIPONF, DTEMISSAO, CODCLI, NOMECLI, CODCFOP, " +
                "TOTBASEICMS, TOTVLRICMS, TOTVLRNOTA, STATUS, GEROUNFE, CODSTATUSNFE, CODFINALIDADENFE) VALUES (" + codNota + ", " + codForm +
                ", '9', '55', 'S', 1, 'VENDA', '2026-12-03', 1, 'CLIENTE EXEMPLO LTDA', 5102, 350, 63, 350, '" + status + "', 'S', 7, 1) RETURNING IDNFFAT").ToInt();
            db.ToModify("INSERT INTO NFFATITEM (IDNFFAT, IDTELA, IDREF, IDITEM, STATUS, CODBARRA, DESCRICAO, QTDE, PRECOVEND, VLRTOTAL) VALUES (" + id +
                ", 'P', 501, 1, 'AB', '7890000000011', 'PARAFUSO 10MM', 100, 3.5, 350)");
            return id;
        }

        /// <summary>
        /// Creates a model-55 form whose last number is 40, so the next note issued on it is
        /// expected to get number 41. The new CODFORM is returned.
        /// </summary>
        private static int NovoFormulario(string serie)
        {
            return Programa.Db.Dados.SQL("INSERT INTO CDFORMULARIOS (MODELO, SERIE, SUBSERIE, LAST_NR_NF, NRITENSPAGINA, FORM_COMPLEMENTAR, ID_FIS_DOC_ICMS, ENVIADO) " +
                "VALUES ('55', '" + serie + "', '', 40, 30, 'N', 1, 'N') RETURNING CODFORM").ToInt();
        }

        /// <summary>
        /// Setting Text does not move focus, so the form's private campo_Leave handler would never
        /// fire on its own. It is invoked through reflection to run the field's lookup or
        /// validation as a real exit would.
        /// </summary>
        private static void Digitar(Form f, string campo, string texto)
        {
            Tela.Campo<TextBox>(f, campo).Text = texto;
            f.GetType().GetMethod(campo + "_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, EventArgs.Empty });
        }

        /// <summary>
        /// A form that confirming left without DialogResult.OK is cancelled, so that its modal call
        /// can end and Durante can return.
        /// </summary>
        private static void Fechar(Form f)
        {
            if (f.DialogResult != DialogResult.OK) ((mdlBaseEdit)f).ToCancel();
        }

        /// <summary>
        /// Builds the step for the window whose type name contains DialogForm. It writes the path
        /// into its second plain ComboBox, where the exact type match skips subclasses, and presses
        /// the accept button.
        /// </summary>
        private static Tela.Passo Arquivo(string caminho)
        {
            return new Tela.Passo(f => f.GetType().FullName.Contains("DialogForm"), f =>
            {
                // ElementAt(1) throws if the window has fewer than two plain ComboBoxes.
                f.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = caminho;
                ((Button)f.AcceptButton).PerformClick();
            });
        }

        [Fact]
        public void NotaComplementarGravaAReferenciaENaoComplementaNotaCancelada()
        {
            var db = Programa.Db.Dados;
            int codForm = NovoFormulario("9");
            int complementada = NovaNota(9240, codForm, "AB");
            // A cancelled note is created on the same form for the first, rejected attempt.
            NovaNota(9239, codForm, "CA");
            int codTipo = db.SQL("INSERT INTO CDTIPONF (DESCRICAO, CODFINALIDADENFE, INATIVO, ENVIADO) VALUES ('COMPLEMENTO DE ICMS', 2, 'N', 'N') RETURNING CODTIPO").ToInt();

            int id = 0;
            Tela.Durante(() => ConsultaNotaComplementar.Rg_OnInsert(out id), new Tela.Passo(f => f is frmReferenciaNotaComplementar, f =>
            {
                // Typing 9239 first should raise the "não pode ser complementada" message, and
                // typing 9240 then picks the open note.
                Digitar(f, "txtNrNotaComplementada", "9239");
                Digitar(f, "txtNrNotaComplementada", "9240");
                Digitar(f, "txtCodTipoNota", codTipo.ToString());
                Tela.Campo<kcmTextBox>(f, "txtBaseICMS").AsDecimal = 100m;
                Tela.Campo<kcmTextBox>(f, "txtVlrICMS").AsDecimal = 18m;
                Tela.Campo<kcmTextBox>(f, "txtTotNota").AsDecimal = 18m;
                ((mdlBaseEdit)f).ToConfirm();
                Fechar(f);
            }));

            Assert.Contains(Tela.Mensagens, m => m.Contains("não pode ser complementada"));
            // Expected: number 41 (last 40 + 1), finalidade 2 taken from the new type, the
            // reference to note 9240's id, and the client and ICMS of 18 copied or typed into the
            // record.
            Assert.Equal("41|2|" + complementada + "|1|CLIENTE EXEMPLO LTDA|18.0000|COMPLEMENTO DE ICMS", db.SQL("SELECT CODNOTA || '|' || CODFINALIDADENFE || '|' || " +
                "IDNFFATCOMPLEMENTADA || '|' || CODCLI || '|' || NOMECLI || '|' || TOTVLRICMS || '|' || DESCRTIPONF FROM NFFAT WHERE IDNFFAT = " + id).ToString());
            // Issuing the complementary note is expected to move the form's counter from 40 to 41.
            Assert.Equal(41, db.SQL("SELECT LAST_NR_NF FROM CDFORMULARIOS WHERE CODFORM = " + codForm).ToInt());
        }

        [Fact]
        public void ExportacaoGravaOArquivoComANotaESeusLancamentos()
        {
            var db = Programa.Db.Dados;
            int id = NovaNota(9301, NovoFormulario("9"), "AB");
            // The financial title points back to the invoice through IDREF with screen 'F', so the
            // export is expected to carry it along.
            db.ToModify("INSERT INTO LANC_FIN (IDREF, IDLANCTELAS, CODCLI, NRTITULO, VLRTITULO, STATUS) VALUES (" + id + ", 'F', 1, '9301/1', 350, 'AB')");
            // The file name includes the new id so that runs do not reuse a file.
            string arquivo = Path.Combine(Path.GetTempPath(), "exportacao" + id + ".xml");

            var frm = new frmExport();
            Tela.Durante(() => frm.Confirmed(), new Tela.Passo(f => f == frm, f =>
            {
                Tela.Campo<kcmTextBox>(f, "txtCodNota").Text = "9301";
                frm.ToConfirm();
                Fechar(f);
            }), Arquivo(arquivo));

            Assert.Contains(Tela.Mensagens, m => m.Contains("exportada com sucesso"));
            var ds = new System.Data.DataSet();
            // ReadXml names each table after its element, so the file must hold NFFAT, NFFATITEM
            // and LANC_FIN sections.
            ds.ReadXml(arquivo);
            Assert.Equal(id, ds.Tables["NFFAT"].Rows[0]["IDNFFAT"]);
            Assert.Equal("PARAFUSO 10MM", ds.Tables["NFFATITEM"].Rows[0]["DESCRICAO"]);
            Assert.Equal("9301/1", ds.Tables["LANC_FIN"].Rows[0]["NRTITULO"]);
        }

        [Fact]
        public void ImportacaoGravaANotaComOCentroDeCustoDosParametrosERenomeiaOArquivo()
        {
            var db = Programa.Db.Dados;
            int original = NovaNota(9401, NovoFormulario("9"), "AB");
            db.ToModify("INSERT INTO LANC_FIN (IDREF, IDLANCTELAS, CODCLI, NRTITULO, VLRTITULO, STATUS) VALUES (" + original + ", 'F', 1, '9401/1', 350, 'AB')");
            int lancamento = db.SQL("SELECT IDLANCFIN FROM LANC_FIN WHERE IDREF = " + original).ToInt();
            // The original title is split to cost center 2 and account plan 2, values the import
            // is expected to replace with the ones from the parameters.
            db.ToModify("INSERT INTO LANC_FIN_RATEIOS (IDLANCFIN, IDCUSTO, IDPLANOCONTAS, VLRRATEIO) VALUES (" + lancamento + ", 2, 2, 350)");
            string pasta = Path.Combine(Path.GetTempPath(), "importacao" + original);
            // The folder is recreated empty so that the final file listing holds only what the
            // import left.
            if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
            Directory.CreateDirectory(pasta);
            Assert.True(new clsImpExpNf(db).ExportarNota(original, Path.Combine(pasta, "nota9401.xml")));

            var frm = new frmVisualizaNota();
            Tela.Durante(() => frm.Confirmed(), new Tela.Passo(f => f == frm, f =>
            {
                Tela.Campo<Button>(f, "btnImportarNota").PerformClick();
                Tela.Campo<Button>(f, "btnConfirmar").PerformClick();
                Fechar(f);
            }), Arquivo(Path.Combine(pasta, "nota9401.xml")));

            // MAX picks the newest imported copy of number 9401 in case earlier runs left others.
            int importada = db.SQL("SELECT MAX(IDNFFAT) FROM NFFAT WHERE CODNOTA = 9401 AND NFIMPORTADA = 'S'").ToInt();
            Assert.NotEqual(original, importada);
            Assert.Equal("PARAFUSO 10MM", db.SQL("SELECT DESCRICAO FROM NFFATITEM WHERE IDNFFAT = " + importada).ToString());
            // The imported title's split is expected to carry cost center 1 and plan 1, not the 2
            // and 2 of the exported note.
            Assert.Equal("9401/1|1|1", db.SQL("SELECT L.NRTITULO || '|' || R.IDCUSTO || '|' || R.IDPLANOCONTAS FROM LANC_FIN L INNER JOIN LANC_FIN_RATEIOS R " +
                "ON R.IDLANCFIN = L.IDLANCFIN WHERE L.IDLANCTELAS = 'F' AND L.IDREF = " + importada).ToString());
            // After importing, the file is expected to be renamed with the _IMPORTADO suffix and
            // to be the folder's only file.
            Assert.Equal(new[] { "nota9401_IMPORTADO.xml" }, Directory.GetFiles(pasta).Select(Path.GetFileName));
        }
    }
}
