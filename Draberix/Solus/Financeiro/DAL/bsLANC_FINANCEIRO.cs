/*
 * Creates or rewrites the single LANC_FIN entry that belongs to a source document. Callers hand
 * the document data to iniciar and then call lancar. lancar validates the data and looks up an
 * existing entry by source id and origin. It refuses to touch an entry that already has a payment
 * date, and otherwise inserts or updates through the SqlAssistant it was given. Any failure
 * message is logged and can also be shown to the user.
 */
using System;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Log_Events;
using Draberix.Solus.Financeiro.DT;
using Draberix.Sql_Assistant;

namespace Draberix.Solus.Financeiro.DAL
{
    public class bsLANC_FINANCEIRO
    {
        private readonly DatabaseConnection db;
        private readonly SqlAssistant sa;
        private const string Tabela = "LANC_FIN";
        private readonly LogEvents log = new LogEvents();
        private stcInicialLancaFinanceiro dados;
        /// <summary>
        /// Records whether iniciar has run; Validar checks it before looking at any field of dados.
        /// </summary>
        private bool iniciado;

        public bsLANC_FINANCEIRO(DatabaseConnection adb, SqlAssistant asa, enmTipoPesquisaFinanceiro tipo)
        {
            db = adb;
            sa = asa;
        }

        public void iniciar(stcInicialLancaFinanceiro inicial)
        {
            dados = inicial;
            iniciado = true;
        }

        public bool lancar(bool exibirMensagem)
        {
            string erro = Validar();
            if (erro == "")
            {
                // The origin enum holds char codes, so this cast gives the one-letter value stored
                // in IDLANCTELAS, for example 'F' for Faturamento.
                string origem = ((char)dados.aOrigemLancamento).ToString();
                // MIN picks the lowest id when several rows share the same source and origin; the
                // code treats 0 as no existing entry, which leads to an insert.
                int idLancFin = db.Valor("SELECT MIN(IDLANCFIN) FROM " + Tabela + " WHERE IDREF = @p0 AND IDLANCTELAS = @p1",
                    dados.idRef, origem).ToInt();
                // An entry with any non-empty DTPGTO counts as settled and is never overwritten.
                if (idLancFin != 0 && db.Valor("SELECT DTPGTO FROM " + Tabela + " WHERE IDLANCFIN = @p0", idLancFin).ToString() != "")
                {
                    erro = "O lançamento financeiro do documento " + dados.idNumTitulo + " já foi baixado e não pode ser alterado.";
                }
                else
                {
                    // Clear drops fields and settings left on the supplied SqlAssistant by earlier
                    // use, which would otherwise be added to this statement.
                    sa.Clear();
                    sa.Table = Tabela;
                    sa.AddField("IDREF", dados.idRef);
                    sa.AddField("IDLANCTELAS", origem);
                    sa.AddField("TIPOLANC", ((char)dados.oTipoLancamento).ToString());
                    sa.AddField("CODCLI", dados.oCodCliForn);
                    sa.AddField("CODLOJA", dados.codLoja);
                    sa.AddField("CODUSER", dados.codUser);
                    sa.AddField("NRTITULO", dados.idNumTitulo ?? "");
                    sa.AddField("DTEMISSAO", enmTypeDateField.Date, dados.dtEmissao);
                    sa.AddField("DTVENCTO", enmTypeDateField.Date, dados.dtEmissao);
                    sa.AddField("VLRTITULO", dados.vlrTotal);
                    sa.AddField("STATUS", "AB");
                    // Inserts when no entry was found, otherwise updates that one row by its id; a
                    // false return from either becomes an error message.
                    bool gravou = idLancFin == 0 ? sa.Insert() : sa.Update("WHERE IDLANCFIN = " + idLancFin);
                    if (!gravou) erro = "Não foi possível gravar o lançamento financeiro do documento " + dados.idNumTitulo + ".";
                }
            }
            // Validation, settled-entry and write errors all end here: they are always logged,
            // shown only when exibirMensagem is true, and reported as false.
            if (erro != "")
            {
                log.Save(erro);
                if (exibirMensagem) Msg.Warning(erro);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the message of the first rule that fails, or an empty string, which lancar takes
        /// as permission to write.
        /// </summary>
        private string Validar()
        {
            if (!iniciado) return "O lançamento financeiro não foi iniciado.";
            if (dados.idRef <= 0) return "O lançamento financeiro não tem documento de origem.";
            if (dados.vlrTotal <= 0) return "O valor do lançamento financeiro deve ser maior que zero.";
            if (dados.dtEmissao == DateTime.MinValue) return "O lançamento financeiro não tem data de emissão.";
            return "";
        }
    }
}
