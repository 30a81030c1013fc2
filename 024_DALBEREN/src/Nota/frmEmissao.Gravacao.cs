/*
 * Saves and validates an invoice being issued on the emission form, working over the shared
 * clsNota model, the form's controls and the database reached through Global.db. VinculaFinanceiro
 * drives the receivable flow: GeraFinanceiro decides from the items' CFOPs whether a posting is
 * due, LancaFinanceiro posts the value of the qualifying items, and VinculoBoleto then relinks the
 * bank slip of the invoice's entry. Other routines close invoiced order items, remove order-level
 * entries and their cheques, upsert transport and referenced documents, pick a free invoice number
 * and gather customer data. The rest handles field checks and the entry of CFOP, seller and
 * intermediary, partly through lookup dialogs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Draberix.Solus;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Data;
using Draberix.Solus.Nota;
using DALBEREN.Forms;
using Draberix.Sql_Assistant;
using Draberix.Database;
using Draberix.Solus.EFD.PisCofins;
using Draberix.Framework.Logging;
using Draberix.Params.Entry;
using Draberix.Solus.Helpers;
using Draberix.Class.XMLTool;
using DALBEREN.Nota.NFCe;
using Draberix.Solus.MovEstoque;
using Draberix.Controls;
using Draberix.Serialization;
using Draberix.Functions;
using Draberix.Forms;
using Draberix.Solus.ValidacoesCamposNF;
using Draberix.Models;
using Draberix.Basic.StringHelpers;
using Draberix.Math;
using static Draberix.Solus.XmlNFe;
using System.Net.NetworkInformation;
using Draberix.Framework.Auxiliar.Nota;
using System.Data.SqlClient;
using Draberix.FIT;
using Draberix.Solus.EFD;
using DALBEREN.Protheus;
using Draberix.Solus.Config.ParamEntities;
using Draberix.Solus.Financeiro.DAL;
using Draberix.Solus.Financeiro.DO;
using Edit = Draberix.Controls.Edit;
using Draberix.Solus.Financeiro.DT;
using Draberix.Solus.Data;
using DALBEREN.Clientes;
using DALBEREN.Ecommerce.B2W.v1_5;
using DALBEREN.Integracao;
using DALBEREN.Enums;
using DALBEREN.DadosCalculadora;
using Draberix.Framework.Exceptions;

namespace DALBEREN.Nota
{
    public partial class frmEmissao : mdlBaseEdit
    {
        /// <summary>
        /// Overload for callers that need only the yes/no answer; the list of qualifying CFOPs is
        /// discarded.
        /// </summary>
        private bool GeraFinanceiro()
        {
            List<string> cfopsLancFin = null;
            return GeraFinanceiro(out cfopsLancFin);
        }

        /// <summary>
        /// Decides whether the invoice needs a receivable entry and returns, through cfopsLancFin,
        /// the item CFOPs flagged VINC_FIN = 'S' in CDCFOP. The list is created before the try, so
        /// callers get an empty list rather than null on the false paths. An exception, an invoice
        /// with no items, or no flagged CFOP all yield false.
        /// </summary>
        private bool GeraFinanceiro(out List<string> cfopsLancFin)
        {
            cfopsLancFin = new List<string>();

            try
            {
                // Complementary and adjustment invoices, and invoices whose total is zero, never
                // create a financial entry.
                if (FinalidadeNfe == TipoFinalidadeNFe.NfeComplementar || FinalidadeNfe == TipoFinalidadeNFe.NfeAjuste ||
                    clsNota.Fat.TotNota == 0)
                    return false;

                if (lstItens.Items.Count > 0)
                {
                    string lstCfops = "";
                    // The CFOP sits in a different list-view column depending on whether the
                    // cost/margin columns are shown: subitem 10 with NFatMostraCustoMargem on, 9
                    // otherwise.
                    int idNFat = (Global.db.Param.Vendas.NFatMostraCustoMargem ? 10 : 9);

                    // Monta uma string com os CFOPs
                    for (int i = 0; i < lstItens.Items.Count; i++)
                    {
                        // Repeated CFOPs are appended as they are; the IN clause accepts repeats.
                        lstCfops += lstItens.Items[i].SubItems[idNFat].Text + ",";
                    }

                    // Drops the trailing comma and wraps the list: items with CFOPs 5102, 5102 and
                    // 5405 give "(5102,5102,5405)". Cutting one character relies on the loop
                    // having run at least once, which the Count check above ensures.
                    lstCfops = "(" + lstCfops.Substring(0, lstCfops.Length - 1) + ")";

                    var ds = Global.db.Dados.AsDataset("SELECT CODCFOP, VINC_FIN FROM CDCFOP WHERE VINC_FIN = 'S' " +
                                                       "AND CODCFOP in " + lstCfops.ToString());

                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        // Preenche sua lista com os CFOPs que devem ser lançados no Financeiro
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // Collects the codes the query returned as flagged; LancaFinanceiro
                            // later sums only items whose CFOP is in this list.
                            cfopsLancFin.Add(ConvertValue.ToString("CODCFOP", i, ds));
                        }

                        // Verifica se os CFOPs devem ser lançados no Financeiro
                        var result = cfopsLancFin.Count > 0;

                        // Verifica se a nota veio de pedido e se no pedido foi lançado no financeiro
                        if (result && Codigos.Count(p => p.Cod.ToInt32() > 0) > 0)
                        {
                            // When any source code is positive, result is kept only if the
                            // parameter FaturamentoAlteraFinanceiroPedido is on; with it off, an
                            // invoice built from orders returns false even with flagged CFOPs.
                            result &= Global.db.Param.Vendas.FaturamentoAlteraFinanceiroPedido;
                        }

                        return result;
                    }
                }
            }
            catch
            {
                // Any failure, including a database error in the CFOP query, is treated as no
                // posting needed.
                return false;
            };

            // Reached when the item list is empty or the query found no flagged CFOP.
            return false;
        }

        /// <summary>
        /// Finds the LANC_FIN entry tied to this invoice (IDREF equal to the NFFAT id and
        /// IDLANCTELAS = 'F'), reads the bank slip linked to that entry in LANC_BOLETO, and passes
        /// the slip id to atualizaVinculoBoleto before handing the same dataset to
        /// removeVinculosBoleto.
        /// </summary>
        void VinculoBoleto()
        {
            DataSet dsFinanceiro = Global.db.Dados.AsDataset("SELECT IDLANCFIN FROM LANC_FIN L " +
                                                             "INNER JOIN NFFAT I ON L.IDREF = I.IDNFFAT WHERE I.IDNFFAT = " + ID.ToInt().ToString() +
                                                             " AND IDLANCTELAS = 'F'");

            int idlancfin = ConvertValue.ToInt("IDLANCFIN", dsFinanceiro);
            int idBoleto = Global.db.Dados.SQL("SELECT IDBOLETO FROM LANC_BOLETO WHERE IDLANCFIN = " + idlancfin.ToInt().ToString()).ToInt();

            atualizaVinculoBoleto(idBoleto);

            removeVinculosBoleto(dsFinanceiro);
        }

        /// <summary>
        /// Returns false only when a posting was required but could not be made, re-enabling
        /// btnConfirmar so the operator can try again; returns true when no posting is needed or
        /// the posting succeeded.
        /// </summary>
        private bool VinculaFinanceiro()
        {
            List<string> cfopsLancFin = new List<string>();
            bool lancFin = GeraFinanceiro(out cfopsLancFin);

            if (lancFin)
            {
                // Valida se naão houve restrição de CFOP no financeiro
                if (Global.db.Param.Vendas.NFatLancFin)
                {
                    // Both operands are true inside this branch, so permiteApagarFinanceiro is set
                    // to true whenever a posting is attempted.
                    permiteApagarFinanceiro = lancFin && Global.db.Param.Vendas.NFatLancFin;

                    if (LancaFinanceiro(cfopsLancFin))
                    {
                        // VinculoBoleto runs only after lancar reported success, since it looks up
                        // the billing entry of this invoice.
                        VinculoBoleto();
                    }
                    else
                    {
                        btnConfirmar.Enabled = true;

                        return false;
                    };

                }
                else
                {
                    // Flagged CFOPs exist but NFatLancFin is off: the invoice is held back instead
                    // of being saved without its receivable.
                    Msg.Warning("Não foi possível finalizar a nota. Existe um ou mais CFOP com necessidade de lançar no financeiro porém o sistema não está configurada para isso.");

                    btnConfirmar.Enabled = true;

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Posts one receivable for the invoice through the lancFin field: iniciar receives the
        /// parameters before lancar is called. Returns false and logs the exception source on any
        /// failure.
        /// </summary>
        private bool LancaFinanceiro(List<string> cfopsLancFin)
        {
            bool lancou;
            try
            {
                // Value is the net total of items whose CFOP is in cfopsLancFin, plus freight and
                // txtVlrSub. Example: items of 100.00 and 50.00 on flagged CFOPs, one of 30.00 on
                // an unflagged CFOP, freight 10.00 and 5.00 in txtVlrSub give 165.00.
                decimal vlrTotal = clsNota.Fat.Itens.Where(p => p.Dado.CFOP.Codigo.ExistsIn(cfopsLancFin))
                                                    .Sum(p => p.Calc.VlrTotalLiquido)
                                   + txtVlrFrete.AsDecimal
                                   + txtVlrSub.AsDecimal;

                // Vinculo financeiro
                stcInicialLancaFinanceiro parametrosFinanceiro = new stcInicialLancaFinanceiro();

                parametrosFinanceiro.idRef = ID.ToInt();                                            // Código da nota
                parametrosFinanceiro.dtEmissao = txtEmissao.AsDateTime;                             // Data de emissão da nota
                parametrosFinanceiro.vlrTotal = vlrTotal;                                           // Valor Total da nota
                parametrosFinanceiro.codLoja = Global.aLoja.ToInt();
                parametrosFinanceiro.codUser = Global.aCodUser;
                parametrosFinanceiro.aOrigemLancamento = enmOrigemLancamento.Faturamento;
                parametrosFinanceiro.oCodCliForn = txtCodCli.AsInt;
                parametrosFinanceiro.oTipoLancamento = enmTipoLancamento.Receber;
                // The invoice number typed on the form becomes the title number.
                parametrosFinanceiro.idNumTitulo = txtNrNota.Text;

                lancFin.iniciar(parametrosFinanceiro);

                lancou = lancFin.lancar(false);
            }
            catch (Exception ex)
            {
                Global.log.Save(" Erro No Lançamento Financeiro (ToConfirm)_" + ex.Source);
                lancou = false;
            }

            return lancou;
        }

        /// <summary>
        /// Stores nrNota as the last number used by form model nrMod in CDFORMULARIOS; getNrNota
        /// performs the same update inline.
        /// </summary>
        private void AtualizarFormulario(int nrNota, int nrMod)
        {
            Global.db.Dados.SQL(" UPDATE CDFORMULARIOS SET LAST_NR_NF =" + nrNota.ToString() + " WHERE CODFORM = " + nrMod.ToString());
        }

        /// <summary>
        /// Marks invoiced order items as 'BT' and closes an order once all its open items were
        /// invoiced, then empties Global.Baixar so the same orders are not processed twice.
        /// Global.Baixar and clsNota.SelDados are read with the same index i, so entry i of both
        /// must describe the same order and both must hold at least QtdePedidos entries.
        /// </summary>
        private void BaixarPedido()
        {
            if (Global.Baixar.Count > 0)
            {
                for (int i = 0; i < QtdePedidos; i++)
                {
                    // Open items ('AB') are counted before any update; counting afterwards would
                    // no longer find the items just closed.
                    int nItens = Global.db.Dados.SQL("SELECT COUNT(*) FROM PEDIDOITEM WHERE CODPEDIDO = " + Global.Baixar[i].codpedido +
                                                     " AND STATUS = 'AB'").ToInt();

                    // Each selected item of order i is set to 'BT'; the result of each update is
                    // not checked.
                    for (int j = 0; j < clsNota.SelDados[i].Itens.Count; j++)
                    {
                        // Baixa a quantidade faturada do Pedido.
                        bool baixaItemPedido = Global.db.Dados.ToModify("UPDATE PEDIDOITEM SET STATUS = 'BT'" +
                                                                        " WHERE CODPEDIDO = " + Global.Baixar[i].codpedido +
                                                                        " AND CODPEDIDOITEM = " + clsNota.SelDados[i].Itens[j].Dados.Id);
                    }

                    // Example: an order with 3 open items and 3 invoiced items is closed; with 2
                    // invoiced it stays open, though those 2 items are already 'BT'.
                    if (clsNota.SelDados[i].Itens.Count == nItens)
                    {
                        try
                        {
                            // A failure closing the order is swallowed so the remaining orders are
                            // still processed.
                            Global.db.Dados.ToModify("UPDATE PEDIDO SET STATUS = 'BT' WHERE CODPEDIDO = " + Global.Baixar[i].codpedido);
                        }
                        catch { }
                    }
                }

                Global.Baixar.Clear();
            }
        }

        /// <summary>
        /// For each source code in Codigos, removes the LANC_FIN entries that share that IDREF and
        /// have IDLANCTELAS other than 'F', deleting cheques first. SqlAst is cleared and pointed
        /// at LANC_FIN once, and every Delete in the loop reuses that setup.
        /// </summary>
        private void ApagarTitulos()
        {
            Global.db.SqlAst.Clear();
            Global.db.SqlAst.Table = "LANC_FIN";

            for (int i = 0; i < Codigos.Count; i++)
            {
                // An empty result means the code has no entries, so nothing is deleted for it.
                string selectlanchamento = Global.db.Dados.SQL("SELECT IDREF FROM LANC_FIN WHERE IDREF = " + Codigos[i].Cod).ToString();

                if (selectlanchamento != "")
                {
                    try
                    {
                        // Cheques go before the entries they reference; apagarCheques works on
                        // every LANC_FIN row with this IDREF, whatever its IDLANCTELAS.
                        apagarCheques(selectlanchamento);

                        // Exclui os lançamentos feitos pelo Pedido
                        Global.db.SqlAst.Delete(" WHERE IDREF = " + Codigos[i].Cod + " AND IDLANCTELAS<>'F'");
                    }
                    catch (Exception ex)
                    {
                        // A failure on one code is logged and the loop moves on to the next.
                        Global.log.Save(" Erro Na Exclusão Do Financeiro do Pedido_" + ex.Source);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the LANC_CHEQUES rows of each LANC_FIN entry whose IDREF equals idRef, with
        /// values wrapped by QuotedStr. A database failure is shown to the operator and logged but
        /// not rethrown, so ApagarTitulos still attempts its own delete.
        /// </summary>
        private void apagarCheques(string idRef)
        {
            try
            {
                DataSet ds = Global.db.Dados.AsDataset($"SELECT IDLANCFIN FROM LANC_FIN WHERE IDREF = {Global.db.dbU.QuotedStr(idRef)}");

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        string idLancFin = ConvertValue.ToString("IDLANCFIN", i, ds);

                        // The count check skips the DELETE for entries without cheques.
                        if (Global.db.Dados.SQL($"SELECT COUNT(*) FROM LANC_CHEQUES WHERE IDLANCFIN = {Global.db.dbU.QuotedStr(idLancFin)}").ToInt() > 0)
                        {
                            Global.db.Dados.ToModify($"DELETE FROM LANC_CHEQUES WHERE IDLANCFIN = {Global.db.dbU.QuotedStr(idLancFin)}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Msg.Error("Ocorreu uma falha no banco de dados ao tentar modificar os lançamentos de cheques!\nUm Log de erro foi gerado!");
                Global.log.Save($"Houve uma falha ao tentar apagar cheques da tabela de cheques!\nSrc: {ex.Source}", ex);
            }
        }

        /// <summary>
        /// Saves the transport fiscal documents held in the static list
        /// frmCadDocTransporte.lstTransp, tying each to invoice idRef. Only items with
        /// houveAlteracao are written, and each gets its own SqlAssistant so fields from one item
        /// never carry into the next.
        /// </summary>
        private void gravaDocTransp(int idRef)
        {
            if (Draberix.Solus.frmCadDocTransporte.lstTransp.Count > 0)
            {
                foreach (CamposDocFiscTransp item in Draberix.Solus.frmCadDocTransporte.lstTransp)
                {
                    if (item.houveAlteracao)
                    {
                        bool ret = false;
                        SqlAssistant sqlast = new SqlAssistant(Global.db.Dados, "CDDOCFISCALTRANSPORTE");

                        sqlast.AddField("IDREF", idRef);
                        sqlast.AddField("IDLANCTELAS", item.idLancTelas);
                        sqlast.AddField("CODTRANS", item.codTrans);
                        sqlast.AddField("NRDOC", item.nrDoc);
                        sqlast.AddField("ID_FIS_DOC_ICMS", item.idModDocFisc);
                        // Blank series, subseries and CST are stored as NULL rather than empty
                        // strings.
                        sqlast.AddField("SERIE", item.serie == "" ? null : item.serie);
                        sqlast.AddField("SUBSERIE", item.subSerie == "" ? null : item.subSerie);
                        sqlast.AddField("STATUS", item.statusCD);
                        sqlast.AddField("DTEMISSAO", enmTypeDateField.TypeDate, item.dtEmissao);
                        sqlast.AddField("DTPRESTSERVICO", enmTypeDateField.TypeDate, item.dtPrestServc);
                        sqlast.AddField("VLRTOTAL", item.vlrTotal);
                        sqlast.AddField("VLRDESC", item.vlrDesc);
                        sqlast.AddField("VLRPRESTSERVICO", item.vlrPrestServc);
                        sqlast.AddField("VLRBASEICMS", item.vlrBaseICMS);
                        sqlast.AddField("VLRICMS", item.vlrICMS);
                        sqlast.AddField("VLRNAOTRIB", item.vlrNTrib);
                        sqlast.AddField("TIPO_FRETE", item.tpFrete);
                        sqlast.AddField("OBS", item.obs);
                        // IBGE municipality codes of zero or less are written as NULL.
                        sqlast.AddField("CODIBGE_MUNICIPIO_ORIG", item.codigoIbgeMunicipioOrigem > 0 ? item.codigoIbgeMunicipioOrigem.ToString() : null);
                        sqlast.AddField("CODIBGE_MUNICIPIO_DEST", item.codigoIbgeMunicipioDestino > 0 ? item.codigoIbgeMunicipioDestino.ToString() : null);
                        sqlast.AddField("ESTADO_ORIG", item.estadoOrigem);
                        sqlast.AddField("ESTADO_DEST", item.estadoDestino);
                        sqlast.AddField("MUNICIPIO_ORIG", item.municipioOrigem);
                        sqlast.AddField("MUNICIPIO_DEST", item.municipioDestino);

                        // idInfoCompl 0 means no complementary info record and is stored as NULL.
                        if (item.idInfoCompl == 0)
                        {
                            sqlast.AddField("IDINFOCOMPLEMENTAR", (string)null);

                        }
                        else
                        {
                            sqlast.AddField("IDINFOCOMPLEMENTAR", item.idInfoCompl);
                        }

                        sqlast.AddField("CHAVECTE", item.chaveAcesso);

                        // Only CT-e types 0 to 3 are stored; any other value is written as NULL.
                        if (item.tpCTE < 0 || item.tpCTE > 3)
                        {
                            sqlast.AddField("TIPOCTE", (string)null);
                        }
                        else
                        {
                            sqlast.AddField("TIPOCTE", item.tpCTE);
                        }

                        sqlast.AddField("CHAVECTEREFERENCIADO", item.chaveRef);
                        sqlast.AddField("CSTICMS", item.cstICMS == "" ? null : item.cstICMS);
                        sqlast.AddField("CFOP", item.CFOP_DOC);
                        sqlast.AddField("CFOP_DESTINO", item.CFOP_DESTINO);
                        sqlast.AddField("ALIQICMS", item.aliqICMS);
                        // The change stamp uses the server time held in dtServidor and the
                        // logged-in user.
                        sqlast.AddField("DTALTER", enmTypeDateField.TypeDateTime, dtServidor);
                        sqlast.AddField("CODUSER", Global.aCodUser);

                        // Insert or update follows statusParaGravar; with any other status nothing
                        // is written, ret stays false and the operator sees the error message.
                        if (item.statusParaGravar == enmStatusForm.InsertMode)
                        {
                            ret = sqlast.Insert();
                        }
                        else if (item.statusParaGravar == enmStatusForm.EditMode)
                        {
                            ret = sqlast.Update("WHERE ID_CDDOCFISCALTRANSPORTE = " + item.idDocFiscTrans);
                        }

                        if (!ret)
                        {
                            Msg.Information("Erro ao gravar documento fiscal de transporte. Cheque a pasta de Logs.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies one referenced-document row to DOCREFERENCIADO for invoice idRef. Rows marked
        /// excluir are deleted only if they already have a database id; unsaved ones are simply
        /// skipped. Other rows are written only when houveIteracao is set: updated by
        /// IDDOCREFERENCIADO when they have one, inserted otherwise. Failures show a message and do
        /// not stop the caller's loop.
        /// </summary>
        private void PersisteDocReferenciado(int idRef, CamposDocReferenciado item)
        {
            if (item.excluir)
            {
                if (item.IDDOCREFERENCIADO > 0)
                {
                    if (!Global.db.Dados.ToModify("DELETE FROM DOCREFERENCIADO WHERE IDDOCREFERENCIADO = " + item.IDDOCREFERENCIADO))
                    {
                        Msg.Information("Erro ao excluir linha da tabela DOCREFERENCIADO. Cheque a pasta de logs.");
                    }
                }
            }
            else
            {
                if (item.houveIteracao)
                {
                    bool result = false;
                    SqlAssistant sql = new SqlAssistant(Global.db.Dados, "DOCREFERENCIADO");

                    sql.AddField("TIPODOC", item.TIPODOC);
                    sql.AddField("IDDOC", idRef);
                    sql.AddField("TIPODOCREF", item.TIPODOCREF);
                    sql.AddField("IDDOCREF", item.IDDOCREF);
                    sql.AddField("DTALTER", enmTypeDateField.TypeDateTime, dtServidor);
                    // CODUSER comes from the item, not from the current user.
                    sql.AddField("CODUSER", item.CODUSER);
                    sql.AddField("CHAVEACESSO", item.CHAVEACESSO);

                    if (item.IDDOCREFERENCIADO > 0)
                    {
                        result = sql.Update("WHERE IDDOCREFERENCIADO = " + item.IDDOCREFERENCIADO);
                    }
                    else
                    {
                        result = sql.Insert();
                    }

                    if (!result)
                    {
                        Msg.Information("Erro ao gravar documento referenciado. Cheque a pasta de Logs.");
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the referenced NF-e list through dr, then persists each entry. An exception is
        /// logged and ends the loop, so later entries are not saved.
        /// </summary>
        private void gravaNFeReferenciado(int idRef)
        {
            try
            {
                dr.atualizarLstNFesDocRef();

                if (ucDocumentoReferenciado.lstNFesDocRef.Count > 0)
                {
                    foreach (CamposDocReferenciado item in ucDocumentoReferenciado.lstNFesDocRef)
                    {
                        PersisteDocReferenciado(idRef, item);
                    }
                }
            }
            catch (Exception ex)
            {
                Global.log.Save("Erro na função gravaDocReferenciado()\n Src: " + ex.Source, ex);
            }
        }

        /// <summary>
        /// Same flow as gravaNFeReferenciado, applied to the other referenced documents in
        /// lstDocRef.
        /// </summary>
        private void gravaDocReferenciado(int idRef)
        {
            try
            {
                dr.atualizarLstDocRef();

                if (ucDocumentoReferenciado.lstDocRef.Count > 0)
                {
                    foreach (CamposDocReferenciado item in ucDocumentoReferenciado.lstDocRef)
                    {
                        PersisteDocReferenciado(idRef, item);
                    }
                }
            }
            catch (Exception ex)
            {
                Global.log.Save("Erro na função gravaDocReferenciado()\n Src: " + ex.Source, ex);
            }
        }

        /// <summary>
        /// Rebuilds dadosCliente from the customer dataset; the previous object is replaced even
        /// when the dataset is empty, leaving an empty DadosCliente. Document fields depend on
        /// TIPOJURFIS: rural producer individuals ('F' with PRODUTOR_RURAL = 'S') get CPF and IE,
        /// other individuals CPF and RG, legal entities ('J') CNPJ and IE, and any other type none.
        /// BACEN code, SUFRAMA and country are read whenever a row exists.
        /// </summary>
        private void getDadosCli(DataSet dsCliente)
        {
            dadosCliente = new DadosCliente();

            if (dsCliente.Tables.Count > 0 && dsCliente.Tables[0].Rows.Count > 0)
            {
                string ctrlprodrural = ConvertValue.ToString("PRODUTOR_RURAL", dsCliente);
                dadosCliente.tipoJurFis = ConvertValue.ToString("TIPOJURFIS", dsCliente);

                // The rural-producer test must come before the plain 'F' branch, or those
                // customers would get RG instead of IE.
                if (ctrlprodrural == "S" && dadosCliente.tipoJurFis == "F")
                {
                    dadosCliente.CPF = ConvertValue.ToString("CPF", dsCliente);
                    dadosCliente.IE = ConvertValue.ToString("IE", dsCliente);
                }
                else if (dadosCliente.tipoJurFis == "F")
                {
                    dadosCliente.CPF = ConvertValue.ToString("CPF", dsCliente);
                    dadosCliente.RG = ConvertValue.ToString("RG", dsCliente);
                }
                else if (dadosCliente.tipoJurFis == "J")
                {
                    dadosCliente.CNPJ = ConvertValue.ToString("CNPJ", dsCliente);
                    dadosCliente.IE = ConvertValue.ToString("IE", dsCliente);
                }

                dadosCliente.codBacen = ConvertValue.ToInt("CODBACEN", dsCliente);
                dadosCliente.suframa = ConvertValue.ToString("INSCRICAO_SUFRAMA", dsCliente);
                dadosCliente.pais = ConvertValue.ToString("NOME_PAIS", dsCliente);
            }
        }

        /// <summary>
        /// Maps the origin table of item index to a one-letter code: PDV gives "C", Pedido gives
        /// "P", anything else "F".
        /// </summary>
        private string getIdTela(int index)
        {
            switch (clsNota.Fat.Itens[index].Dado.Origem.Tabela)
            {
                case clsNota.ImportTabela.PDV:
                    return "C";
                case clsNota.ImportTabela.Pedido:
                    return "P";
            }

            return "F";
        }

        /// <summary>
        /// Inverse of the other overload for "C" and "P"; "F" and any unknown code map to Local, so
        /// any origin other than PDV or Pedido comes back as Local.
        /// </summary>
        private clsNota.ImportTabela getIdTela(string codigo)
        {
            switch (codigo)
            {
                case "C":
                    return clsNota.ImportTabela.PDV;
                case "P":
                    return clsNota.ImportTabela.Pedido;
                default:
                    return clsNota.ImportTabela.Local;
            }
        }

        /// <summary>
        /// Page count of a simulated report, taken as the Pagina of its last entry, so the list
        /// must be in page order. An empty list or any exception gives 1.
        /// </summary>
        private int getNrPaginas(List<simulaReport> listReport)
        {
            int nrPgs = 1;

            try
            {
                if (listReport.Count > 0)
                {
                    int N = listReport.Count - 1;
                    nrPgs = listReport[N].Pagina;
                }
            }
            catch
            {
                nrPgs = 1;
            }

            return nrPgs;
        }

        /// <summary>
        /// Only in edit mode does the invoice already exist in NFFAT; in insert mode it answers
        /// false without querying.
        /// </summary>
        private bool getGerouNFe(int idNota)
        {
            bool gerouNFe = false;

            if (StatusForm == enmStatusForm.EditMode)
            {
                gerouNFe = Global.db.Dados.SQL("SELECT GEROUNFE FROM NFFAT WHERE IDNFFAT=" + idNota.ToString()).ToBool();
            }

            return gerouNFe;
        }

        /// <summary>
        /// Same pattern: insert mode returns the default status 1 without a query.
        /// </summary>
        private int getCodStatusNFe(int idNota)
        {
            int codStatusNFe = 1;

            if (StatusForm == enmStatusForm.EditMode)
            {
                codStatusNFe = Global.db.Dados.SQL("SELECT CODSTATUSNFE FROM NFFAT WHERE IDNFFAT=" + idNota.ToString()).ToInt();
            }

            return codStatusNFe;
        }

        /// <summary>
        /// Picks the invoice number. In insert mode a typed number that already exists for the
        /// model is replaced by the next free one and the chosen number is saved as the model's
        /// LAST_NR_NF; edit mode keeps the typed number. 0 is the failure value: it is warned and
        /// logged, and exceptions also return 0.
        /// </summary>
        private int getNrNota()
        {
            try
            {
                int nrNota = 0;

                if (StatusForm == enmStatusForm.InsertMode)
                {
                    // Verifica se o número da nota que o operador colocou existe
                    if (txtNrNota.AsInt != 0 && clsNota.NotaExiste(Global.db.Dados, txtNrNota.AsInt, txtNrMod.AsInt))
                    {
                        Msg.Warning("O Número da nota já existe. Será utilizado o próximo número válido!");

                        // Example: typed 100 with 100 and 101 taken and 102 free: 101 is tested
                        // first, then the loop tries 102 and stops there.
                        int nrN = txtNrNota.AsInt + 1;
                        var t = clsNota.NotaExiste(Global.db.Dados, nrN, txtNrMod.AsInt);

                        if (t)
                        {
                            while (t == true)
                            {
                                nrN++;
                                t = clsNota.NotaExiste(Global.db.Dados, nrN, txtNrMod.AsInt);

                                if (!t)
                                {
                                    nrNota = nrN;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            nrNota = nrN;
                        }
                    }
                    else
                    {
                        nrNota = txtNrNota.AsInt;
                    }

                    Global.db.Dados.ToModify("UPDATE CDFORMULARIOS SET LAST_NR_NF = " + nrNota.ToString() + " WHERE CODFORM = " + txtNrMod.AsInt.ToString());
                }
                else
                {
                    nrNota = txtNrNota.AsInt;
                }

                // Also reached in insert mode when the number field was left at 0.
                if (nrNota == 0)
                {
                    string msg = "Não foi possível determinar o número da nota ao iniciar a gravação da capa.";
                    Msg.Warning(msg);

                    Global.log.Save(msg);
                }

                return nrNota;
            }
            catch (Exception ex)
            {
                Global.log.Save("Exceção ao determinar o número da nota. " + ex.Message);

                return 0;
            }
        }

        /// <summary>
        /// Reads TIPOJURFIS of the customer whose code is in txtCodCli.
        /// </summary>
        private string GetTipoPessoaJurFis()
        {
            int ncliOuFor = txtCodCli.AsInt;
            return Global.db.Dados.SQL($"SELECT TIPOJURFIS FROM CDCLIENTES WHERE CODCLI = {ncliOuFor}").ToString();

        }

        /// <summary>
        /// Collects missing delivery and freight fields into one message, each line starting with a
        /// newline; an empty string means nothing is missing.
        /// </summary>
        private string VerificaCamposNota()
        {
            string msgCampos = "";

            // Valida endereço de entrega
            if (txtEnderecoEntrega.Text == "")
                msgCampos += "\n- Endereço de entrega.";

            // Valida número do endereço de entrega
            if (txtNrEntrega.Text == "")
                msgCampos += "\n- Número do endereço de entrega.";

            // Valida o bairro de entrega
            if (txtBairro.Text == "")
                msgCampos += "\n- Bairro de entrega.";

            // Valida a cidade de entrega
            if (cmbMunicipioEntrg.Text == "")
                msgCampos += "\n- Município de entrega.";

            // Valida a UF de entrega
            if (cmbUFEntrg.Text == "")
                msgCampos += "\n- UF de entrega.";

            // Valida o CEP de entrega
            if (txtCEP.Text == "")
                msgCampos += "\n- CEP de entrega.";

            // Valida a conta do frete
            if (cmbContaFrete.SelectedIndex < 0)
                msgCampos += "\n- Conta do frete.";

            // Valida a placa do veículo informada no Transporte da nota
            if (chkVeiculo.Checked && (!string.IsNullOrEmpty(txtPlacaVeiculo.Text) && txtPlacaVeiculo.Text.Length < 7))
            {
                // The plate check runs only with the vehicle box ticked and a plate typed; a blank
                // plate, or one of 7 or more characters, passes.
                msgCampos += "\n- Placa do veículo: Dígitos incompletos.";
            }

            // Valida se a nota possui mais de 990 itens
            if (clsNota.Fat.Itens.Count > 990)
            {
                // Over 990 items only raises an information box; it is not added to the returned
                // text, so it does not count as a missing field.
                Msg.Information("\n- NF-e possui mais 990 itens.");
            }

            return msgCampos;
        }

        /// <summary>
        /// Handles the CFOP entry field. A typed code is accepted only while the CFOP list is
        /// empty; with the field at 0 the items are recalculated so each keeps the CFOP from its
        /// product record, and InsereCFOP(0) is used. On success, or when a CFOP is already listed,
        /// focus moves to the delivery tab.
        /// </summary>
        private void InserirCFOP()
        {
            if (txtInsCFOP.AsInt != 0)
            {
                if (!(lstCFOP.Items.Count > 0))
                {
                    if (InsereCFOP(txtInsCFOP.AsInt))
                    {
                        tcEdit.SelectedTab = tbEntrega;
                        txtEnderecoEntrega.Select();
                    }
                    else
                        txtInsCFOP.Text = "";
                }
                else
                {
                    Msg.Warning("Só é permitido inserir um CFOP quando a lista de CFOPs estiver vazia.");
                    txtInsCFOP.Text = "";
                    txtInsCFOP.Select();
                }
            }
            else
            {
                if (!(lstCFOP.Items.Count > 0))
                {
                    // Aqui eu atualizo o cálculo com o CFOP que já vem vinculado pelo cadastro do produto
                    clsNota.Fat.CalcItens();

                    if (InsereCFOP(0))
                    {
                        tcEdit.SelectedTab = tbEntrega;
                        txtEnderecoEntrega.Select();
                    }
                }
                else
                {
                    tcEdit.SelectedTab = tbEntrega;
                    txtEnderecoEntrega.Select();
                }
            }
        }

        /// <summary>
        /// Seller entry works like InserirCFOP: a typed seller is accepted only into an empty list,
        /// a 0 with an empty list opens the lookup, and otherwise focus moves on to the CFOP field.
        /// </summary>
        private void InserirVendedor()
        {
            if (txtInsVend.AsInt != 0)
            {
                if (!(lstVendedores.Items.Count > 0))
                {
                    if (InsereVendedor(txtInsVend.AsInt))
                    {
                        txtInsCFOP.Select();
                    }
                    else
                        txtInsVend.Text = "";
                }
                else
                {
                    Msg.Warning("Só é permitido inserir um vendedor quando a lista de vendedores estiver vazia.");
                    txtInsVend.Text = "";
                    txtInsVend.Select();
                }
            }
            else
            {
                if (!(lstVendedores.Items.Count > 0))
                    AdicionarVendedor();
                else
                {
                    txtInsCFOP.Select();
                }
            }
        }

        /// <summary>
        /// Opens a lookup of active sellers (INATIVO = 'N') with names from CDCOLABORADORES and
        /// inserts the chosen one; refused when a seller is already listed.
        /// </summary>
        private void AdicionarVendedor()
        {
            if (!(lstVendedores.Items.Count > 0))
            {
                var ac = new Draberix.Forms.AdvancedQuery(Global.db.Dados, "Vendedores", "AdicionaVendedor");

                ac.AddColumn("Cód. Vendedor", "CODVENDEDOR", 90);
                ac.AddColumn("Nome", "NOME", 240);

                ac.Table = "CDVENDEDORES";
                ac.AditionalFilter = "V.INATIVO = 'N'";
                ac.Sql = "SELECT V.CODVENDEDOR, C.NOME FROM CDVENDEDORES V INNER JOIN CDCOLABORADORES C ON V.IDCDCOLABORADORES = C.IDCDCOLABORADORES";

                if (ac.Confirmed())
                {
                    txtInsVend.Text = ac.ID.ToString();

                    if (InsereVendedor(ac.ID.ToInt()))
                        txtInsCFOP.Select();
                }
            }
            else
            {
                Msg.Warning("Só é permitido inserir um vendedor quando a lista de vendedores estiver vazia.");
            }
        }

        /// <summary>
        /// Lookup of active NF-e intermediaries; the chosen code is written to txtCodIntermed and
        /// passed to InsereIntermediador. Unlike the seller and CFOP lookups it has no empty-list
        /// check.
        /// </summary>
        private void AdicionarIntermediador()
        {
            var ac = new Draberix.Forms.AdvancedQuery(Global.db.Dados, "Intermediadores", "AdicionaIntermediador");

            ac.AddColumn("Cód. Intermediador", "COD_INTERMEDIADOR_NFE", 60);
            ac.AddColumn("Nome", "NOME", 170);
            ac.AddColumn("CNPJ", "CNPJ", 130);
            ac.AddColumn("Identificador", "IDENTIFICADOR", 170);

            ac.Table = "CDINTERMEDIADOR_NFE";
            ac.AditionalFilter = "INATIVO = 'N'";
            ac.Sql = "select COD_INTERMEDIADOR_NFE, NOME, CNPJ, IDENTIFICADOR from CDINTERMEDIADOR_NFE";

            if (ac.Confirmed())
            {
                txtCodIntermed.Text = ac.ID.ToString();

                InsereIntermediador(ac.ID.ToInt(), true);
            }
        }

        /// <summary>
        /// CFOP lookup limited to rows whose TIPOES equals the quoted TipoNota, offered only while
        /// the CFOP list is empty.
        /// </summary>
        private void AdicionarCFOP()
        {
            if (!(lstCFOP.Items.Count > 0))
            {
                var ac = new Draberix.Forms.AdvancedQuery(Global.db.Dados, "ItemEmissao", "CFOP");

                ac.AddColumn("Código", "CODCFOP", 90);
                ac.AddColumn("Descrição", "NATUREZA", 240);

                ac.Sql = "SELECT CODCFOP,NATUREZA FROM CDCFOP";
                ac.Table = "CDCFOP";

                // Filtro
                ac.AditionalFilter = $" TIPOES = {Global.db.dbU.QuotedStr(TipoNota)} ";

                if (ac.Confirmed())
                {
                    txtInsCFOP.Text = ac.ID.ToString();
                    InsereCFOP(ac.ID.ToInt());
                }
            }
            else
            {
                Msg.Warning("Só é permitido inserir um CFOP quando a lista de CFOPs estiver vazia.");
            }
        }

        /// <summary>
        /// Clears every carrier field on the transport tab.
        /// </summary>
        private void LimparCamposTransp()
        {
            txtRazaoTransp.Text = "";
            txtFantasiaTransp.Text = "";
            txtEndTransp.Text = "";
            txtNrTransp.Text = "";
            txtBairroTransp.Text = "";
            txtCidadeTransp.Text = "";
            txtUFTransp.Text = "";
            txtCEPTransp.Text = "";
            txtFoneTransp.Text = "";
            txtCNPJTransp.Text = "";
            txtIETransp.Text = "";
            txtRGTransp.Text = "";
            txtCPFTransp.Text = "";
        }

        /// <summary>
        /// Clears the goods-exit location fields.
        /// </summary>
        private void LimparCamposLoja()
        {
            txtEndLocal.Text = "";
            txtNrSaida.Text = "";
            txtBairroLocal.Text = "";
            cmbMunicipioSaidaMerc.Text = "";
            cmbUFSaidaMerc.Text = "";
            txtCEPLocal.Text = "";
            txtFoneLocal.Text = "";
            txtCNPJLocal.Text = "";
            txtIELocal.Text = "";
        }

        /// <summary>
        /// Clears model, series, number and subseries.
        /// </summary>
        private void LimparCamposModelo()
        {
            txtModelo.Text = "";
            txtSerie.Text = "";
            txtNrNota.Text = "";
            txtSubSerie.Text = "";
        }

        /// <summary>
        /// Reads TIPOJURFIS of the carrier whose code is in txtCodTransp.
        /// </summary>
        private string GetTipoTransportadorJurFis()
        {
            int ntransportador = txtCodTransp.AsInt;
            return Global.db.Dados.SQL($"SELECT TIPOJURFIS FROM CDTRANSPORTADORA WHERE CODTRANS = {ntransportador}").ToString();
        }

        /// <summary>
        /// Checks the customer's state registration when param.Geral.ValidaIE is on. Returns true,
        /// letting the invoice proceed, when the check is off, the IE is blank, the state is "EX"
        /// or an exception occurs (logged); otherwise returns Utils.ValidIE(ie, uf).
        /// </summary>
        private bool ValidaInscricaoEstadualCliente()
        {
            try
            {
                // Verifica se a validação de IE está ativa
                if (param.Geral.ValidaIE)
                {
                    // Obtém o código do cliente/fornecedor
                    int ncli = txtCodCli.AsInt;
                    string uf = "";
                    string ie = "";

                    string sql = "SELECT ESTADO,IE FROM CDCLIENTES WHERE CODCLI = " + ncli;

                    var ds = Global.db.Dados.AsDataset(sql);

                    // With no matching row, uf and ie stay empty and the method returns true.
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        uf = ConvertValue.ToString("ESTADO", ds);
                        ie = ConvertValue.ToString("IE", ds);
                    }

                    // Verifica se o campo de inscrição estadual está preenchido e diferente do estado EX (Exterior)
                    if (!string.IsNullOrEmpty(ie) && (uf.ToUpper() != "EX"))
                    {
                        return Draberix.Functions.Utils.ValidIE(ie, uf);
                    }
                    else
                    {
                        // Se a UF for EX (Exterior), não tem validação, retorna true
                        return true;
                    }
                }
                else
                {
                    // Caso a validação esteja inativa, retorna true sem checar nada.
                    return true;
                }
            }
            catch (Exception ex)
            {
                Global.log.Save("Erro ao validar a inscrição estadual do cliente! \nSrc: " + ex.Source, ex);
                return true;
            }
        }
    }
}
