/*
 * Drives the DALBEREN registration forms end to end: each test fills a form's fields by name
 * inside a Tela step, confirms the form, then reads the saved row back with SQL. Some tests
 * confirm first with a field empty or wrong, so that the message the form raises can be found in
 * Tela.Mensagens, and then fix the field before confirming again.
 */
using System.Windows.Forms;
using DALBEREN.Cadastros;
using Draberix.Controls;
using Draberix.Models;
using Xunit;

namespace Tests.DALBEREN
{
    public class CadastrosTests
    {
        /// <summary>
        /// Sets the form's mode and record code, then runs Confirmed() under Tela.Durante; the step
        /// is bound to this form by f == frm, fills it through preencher and confirms it. With
        /// primeiroVazio a confirm runs before filling, to draw the missing-field message. The
        /// result is what Confirmed() returned.
        /// </summary>
        private static bool Confirmar(mdlBaseEdit frm, enmStatusForm status, int id, System.Action<Form> preencher, bool primeiroVazio = false)
        {
            frm.StatusForm = status;
            frm.ID.CentralObject = id;
            bool ok = false;
            Tela.Durante(() => ok = frm.Confirmed(), new Tela.Passo(f => f == frm, f =>
            {
                if (primeiroVazio) frm.ToConfirm();
                preencher(f);
                frm.ToConfirm();
            }));
            return ok;
        }

        [Fact]
        public void TipoDeNotaGravaEPedeADescricao()
        {
            var db = Programa.Db.Dados;
            var frm = new frmCadTipoNF();
            // Only the description and purpose code 4 are typed; INATIVO is expected to come out
            // as N.
            Assert.True(Confirmar(frm, enmStatusForm.Insert, 0, f =>
            {
                Tela.Campo<kcmTextBox>(f, "txtDescricao").Text = "BONIFICACAO";
                Tela.Campo<ComboBox>(f, "cmbFinalidadeEmissao").SelectedValue = 4;
            }, true));
            Assert.Contains(Tela.Mensagens, m => m.Contains("Descrição"));
            // After the insert frm.ID holds the new CODTIPO, which keys the read-back.
            Assert.Equal("BONIFICACAO|4|N", db.SQL("SELECT DESCRICAO || '|' || CODFINALIDADENFE || '|' || INATIVO FROM CDTIPONF WHERE CODTIPO = " + frm.ID.ToInt()).ToString());
        }

        [Fact]
        public void ClassificacaoFiscalGravaEPedeOPercentual()
        {
            var db = Programa.Db.Dados;
            var frm = new frmCadClassificacoesFiscais();
            Assert.True(Confirmar(frm, enmStatusForm.Insert, 0, f =>
            {
                Tela.Campo<kcmTextBox>(f, "txtClassificacao").Text = "84713012";
                Tela.Campo<kcmTextBox>(f, "txtPercIPI").AsDecimal = 12.5m;
            }, true));
            Assert.Contains(Tela.Mensagens, m => m.Contains("IPI"));
            Assert.Equal(12.5m, db.SQL("SELECT PERCIPI FROM CDCLASSIFICACAO WHERE CLASSIFICACAO = '84713012'").ToDecimal());
        }

        [Fact]
        public void FormularioGravaENaoDeixaOUltimoNumeroAbaixoDaUltimaNota()
        {
            var db = Programa.Db.Dados;
            var frm = new frmCadFormularios();
            Assert.True(Confirmar(frm, enmStatusForm.Insert, 0, f =>
            {
                Tela.Campo<kcmTextBox>(f, "txtModelo").Text = "55";
                Tela.Campo<kcmTextBox>(f, "txtSerie").Text = "7";
                Tela.Campo<kcmTextBox>(f, "txtArqForm").Text = "NotaFaturamentoVenda.dll";
                Tela.Campo<kcmTextBox>(f, "txtid_fis_doc_icms").Text = "55";
                Tela.Campo<kcmTextBox>(f, "txtLastNrNF").AsInt = 10;
            }));
            int codForm = frm.ID.ToInt();
            Assert.Equal("7|10|NotaFaturamentoVenda.dll", db.SQL("SELECT SERIE || '|' || LAST_NR_NF || '|' || ARQ_FORM FROM CDFORMULARIOS WHERE CODFORM = " + codForm).ToString());

            // A note numbered 15 on this form makes any last number below 15 invalid for it.
            db.ToModify("INSERT INTO NFFAT (CODNOTA, CODFORM) VALUES (15, " + codForm + ")");
            var edicao = new frmCadFormularios();
            // At 14, below the note's 15, the confirm is refused, so the step cancels the edit;
            // Confirmed() must then return false and LAST_NR_NF must still be 10.
            Assert.False(Confirmar(edicao, enmStatusForm.Edit, codForm, f =>
            {
                Tela.Campo<kcmTextBox>(f, "txtLastNrNF").AsInt = 14;
                edicao.ToConfirm();
                edicao.ToCancel();
            }));
            Assert.Contains(Tela.Mensagens, m => m.Contains("inferior"));
            Assert.Equal(10, db.SQL("SELECT LAST_NR_NF FROM CDFORMULARIOS WHERE CODFORM = " + codForm).ToInt());
        }

        [Fact]
        public void TransportadoraGravaRecusaCnpjInvalidoERegistraAlteracao()
        {
            var db = Programa.Db.Dados;
            var frm = new frmCadTransportadoras();
            Assert.True(Confirmar(frm, enmStatusForm.Insert, 0, f =>
            {
                Tela.Campo<kcmTextBox>(f, "txtRazaoSocial").Text = "RODOVIARIO TESTE LTDA";
                // 11444777000199 fails the CNPJ check: the digits 114447770001 give check digits 6
                // and 1, so only the ending 61, typed after the refused confirm, passes.
                Tela.Campo<kcmMaskedTextBox>(f, "txtCNPJ").Text = "11444777000199";
                frm.ToConfirm();
                Tela.Campo<kcmMaskedTextBox>(f, "txtCNPJ").Text = "11444777000161";
                Tela.Campo<TextBox>(f, "txtIE").Text = "110042490114";
                Tela.Campo<kcmTextBox>(f, "txtEndereco").Text = "RUA UM";
            }));
            Assert.Contains(Tela.Mensagens, m => m.Contains("CNPJ é inválido"));
            int codTrans = frm.ID.ToInt();
            // UF and CIDADE are not typed by the test, yet the row must hold SP and SAO PAULO.
            Assert.Equal("RODOVIARIO TESTE LTDA|SP|SAO PAULO", db.SQL("SELECT RAZAOSOCIAL || '|' || UF || '|' || CIDADE FROM CDTRANSPORTADORA WHERE CODTRANS = " + codTrans).ToString());

            // Editing only the address must save RUA DOIS and log the change in CONTROLE_ALTERACAO
            // with its old and new value, read back as "RUA UM>RUA DOIS".
            Assert.True(Confirmar(new frmCadTransportadoras(), enmStatusForm.Edit, codTrans, f =>
                Tela.Campo<kcmTextBox>(f, "txtEndereco").Text = "RUA DOIS"));
            Assert.Equal("RUA DOIS", db.SQL("SELECT ENDERECO FROM CDTRANSPORTADORA WHERE CODTRANS = " + codTrans).ToString());
            Assert.Equal("RUA UM>RUA DOIS", db.SQL("SELECT VALOR_ANTERIOR || '>' || VALOR_NOVO FROM CONTROLE_ALTERACAO WHERE TABELA = 'CDTRANSPORTADORA' AND CAMPO = 'ENDERECO' AND IDREGISTRO = " + codTrans).ToString());
        }
    }
}
