/*
 * Supports the invoice emission form: it cleans the sellers list, locks controls for read-only or
 * imported invoices, sets decimal places on the value and total fields, and reloads a saved
 * invoice's items. BuscaItensDB runs a stored procedure and reads its second result table as
 * invoice items and its third as origin rows. It builds one clsNota._ItemNota per row, fills it
 * from the saved columns and recalculates it. It also records each distinct origin code in
 * clsNota.SelDados. The state shared with the rest of the form is clsNota.Fat.Itens,
 * clsNota.SelDados, ListEstoque, ItensDescAcresIndividual and CodCfopDiferente, and totals are
 * recalculated and printed only after every item is loaded.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Functions;
using Draberix.Models;
using Draberix.Report;
using Draberix.Report.Functions;
using Draberix.Solus;
using Draberix.Solus.EFD.PisCofins;
using Draberix.Solus.GT;
using Draberix.Solus.MovEstoque;
using Draberix.Solus.Param;
using DALBEREN.Nota.Cliente;
using DALBEREN.Nota.Funcionario;
using DALBEREN.Nota.PDV;
using DALBEREN.Nota.Pedido;
using DALBEREN.Nota.Fornecedor;
using DALBEREN.Nota.Frete;
using DALBEREN.Nota.Vendedor;

namespace DALBEREN.Nota
{
    public partial class frmEmissao : mdlBaseEdit
    {
        /// <summary>
        /// Removes every entry of lstVendedores whose text is an empty string. Any exception is
        /// only logged by its source, so the list may be left partly cleaned.
        /// </summary>
        private void RemoveVazioListVend()
        {
            try
            {
                for (int IdV = 0; IdV < lstVendedores.Items.Count; IdV++)
                {
                    if (lstVendedores.Items[IdV].ToString() == "")
                    {
                        lstVendedores.Items.RemoveAt(IdV);
                        // Steps the index back after RemoveAt so the entry that shifted into this
                        // slot is checked too. For example, with items "A", "", "", "B", the blank
                        // at index 1 is removed, IdV goes back to 0 and then to 1, and the second
                        // blank, now at index 1, is removed as well.
                        IdV--;
                    }
                }
            }
            catch (Exception ex)
            {
                Global.log.Save(" RemoveVazioListVend_" + ex.Source);
            }
        } //fim
        /// <summary>
        /// Puts the form into view-only mode. Every tab except the items tab is disabled, and on
        /// the items tab only the items list stays usable so the lines can still be browsed.
        /// Confirm is disabled while cancel stays enabled, relabelled as the exit button, so the
        /// form can still be closed.
        /// </summary>
        private void bloqueiaTodosComponentes()
        {
            tbCompra.Enabled = false;
            tbDocFiscalTransporte.Enabled = false;
            tbDocReferenciado.Enabled = false;
            tbEntrega.Enabled = false;
            tbGeneral.Enabled = false;
            tbInfo.Enabled = false;
            tbTransportadora.Enabled = false;
            tbVeiculos.Enabled = false;

            foreach (Control Ctr in tbItens.Controls)
            {
                // A control stays enabled only when its Name equals lstItens.Name; every other
                // control on the items tab is disabled.
                Ctr.Enabled = Ctr.Name == lstItens.Name;
            }

            btnConfirmar.Enabled = false;
            btnCancelar.Text = "Sair ";
            btnCancelar.Enabled = true;
        }
        /// <summary>
        /// Locks the CFOP group, the sellers group, and the invoice-level discount and surcharge
        /// fields, both value and percentage, so these cannot be edited on an imported invoice.
        /// </summary>
        private void bloqueiaComponentesImportacao()
        {
            grpCFOP.Enabled = false;
            grpVendedores.Enabled = false;
            txtVlrDesc.Enabled = false;
            txtPercDesc.Enabled = false;
            txtVlrAcres.Enabled = false;
            txtPercAcres.Enabled = false;
        }

        /// <summary>
        /// Sets how many decimals the totals and tax fields show. The tax bases, tax values and
        /// note totals are fixed at 2. The discount and surcharge values follow the value-digits
        /// parameter, and their percentages follow the percentage-digits parameter.
        /// </summary>
        private void CasasDecimais()
        {
            try
            {
                // A parameter of zero or less falls back to 2 decimals. For example, DigitsValor =
                // 0 gives dec = 2, and DigitsValor = 4 gives dec = 4.
                int dec = Global.db.Param.Geral.DigitsValor > 0 ? Global.db.Param.Geral.DigitsValor : 2;
                int dec1 = Global.db.Param.Geral.DigitsQtde > 0 ? Global.db.Param.Geral.DigitsQtde : 2;
                int dec2 = Global.db.Param.Geral.DigitsPrecoVenda > 0 ? Global.db.Param.Geral.DigitsPrecoVenda : 2;
                int dec3 = Global.db.Param.Geral.DigitsPrecoCusto > 0 ? Global.db.Param.Geral.DigitsPrecoCusto : 2;
                int dec4 = Global.db.Param.Geral.DigitsPercentual > 0 ? Global.db.Param.Geral.DigitsPercentual : 2;
                txtBaseICMS.AmountOfDecimals = 2;
                txtVlrICMS.AmountOfDecimals = 2;

                txtSubsTrib.AmountOfDecimals = 2;
                txtVlrSub.AmountOfDecimals = 2;

                txtBaseIPI.AmountOfDecimals = 2;
                txtVlrIPI.AmountOfDecimals = 2;

                txtBaseISS.AmountOfDecimals = 2;
                txtVlrISS.AmountOfDecimals = 2;
                txtVlrICMS.AmountOfDecimals = 2;

                // Discount and surcharge values use the general value precision rather than the
                // fixed 2 used by the tax fields.
                txtVlrAcres.AmountOfDecimals = dec;
                txtVlrDesc.AmountOfDecimals = dec;

                txtTotISS.AmountOfDecimals = 2;
                txtTotIcmsDeson.AmountOfDecimals = 2;
                txtTotMerc.AmountOfDecimals = 2;
                txtTotNota.AmountOfDecimals = 2;

                // Percentage fields use the percentage precision, so with DigitsPercentual = 3 a
                // discount of 12.5% shows as 12.500.
                txtPercAcres.AmountOfDecimals = dec4;
                txtPercDesc.AmountOfDecimals = dec4;
            }
            catch (Exception ex)
            {
                // Failures are logged with the exception source only and not rethrown, so the form
                // keeps loading with whatever decimals were already set.
                Global.log.Save(" CasasDecimais_" + ex.Source);
            }
        } //fim

        #region Buscar Itens

        /// <summary>
        /// Reloads the saved items of invoice IdFat into clsNota.Fat.Itens and rebuilds the list of
        /// origin documents in clsNota.SelDados. Any exception is logged with its source and passed
        /// on to the form's load, which reports that the invoice could not be loaded.
        /// </summary>
        private void BuscaItensDB(int IdFat)
        {
            try
            {
                // Both lists are emptied first, so that Itens[IdN] below always refers to the item
                // just added for row IdN. clsNota.SelDados is not cleared here, so origin codes
                // already present in it are not added again.
                this.ListEstoque.Clear();
                clsNota.Fat.Itens.Clear();

                // IdFat is an int, so the command text holds only digits. The loop below expects
                // at least three result tables: index 1 holds the invoice items and index 2 holds
                // the PDV and order origin rows.
                DataSet Dsr = Global.db.Dados.AsDataset($"\nexec sp_busca_nota_emissao {IdFat.ToString()}");

                // With fewer than three tables no item is loaded, but the totals recalculation at
                // the end still runs on the now empty item list.
                if (Dsr.Tables.Count > 2)
                {
                    DataSet NotaItem = new DataSet();

                    // A DataTable can belong to only one DataSet at a time, so a copy is added
                    // instead of the table returned by the query.
                    NotaItem.Tables.Add(Dsr.Tables[1].Copy());

                    DataSet OrcPdvPedItem = new DataSet();
                    OrcPdvPedItem.Tables.Add(Dsr.Tables[2].Copy());

                    // Rows are processed in order and each new item is appended to Itens, so row
                    // index IdN and item index IdN always match within this loop.
                    for (int IdN = 0; IdN < NotaItem.Tables[0].Rows.Count; IdN++)
                    {
                        Prod pdt = new Prod();

                        clsNota._ItemNota inota = new clsNota._ItemNota();

                        inota.idNffatitem = ConvertValue.ToInt("IDNFFATITEM_NOTA", IdN, NotaItem);

                        // Fills inota.Prdt by reference from the barcode and the row. Many of
                        // these product fields are then overwritten below with the values saved on
                        // the invoice, the columns ending in _NOTA.
                        Global.db.SlsFnP.PreencheDadosProd(ConvertValue.ToString("CODBARRA", IdN, NotaItem).ToString(), NotaItem, IdN, ref inota.Prdt, false);

                        #region Usuario Alteracao de Calculo
                        // An empty code means no user changed this item's calculation. Otherwise
                        // the code is stored as an int and alterou_calculo is set.
                        string codUsuarioAlterCalc = ConvertValue.ToString("CODUSUARIO_ALTER_CALC_NOTA", IdN, NotaItem);
                        if (codUsuarioAlterCalc == "") 
                        {
                            inota.codUser_alter_calc = null;
                            inota.alterou_calculo = false;
                        }
                        else 
                        {
                            inota.codUser_alter_calc = ConvertValue.ToInt(codUsuarioAlterCalc);
                            inota.alterou_calculo = true;
                        }
                        #endregion

                        clsNota.Fat.Itens.Add(inota);

                        // The screen code stored on the item decides which origin table the item
                        // came from, and that table determines how the issue date and PDV are
                        // looked up.
                        clsNota.ImportTabela tab = this.getIdTela(ConvertValue.ToString("IDTELA_NOTA", IdN, NotaItem));

                        int id = ConvertValue.ToInt("IDREF_NOTA", IdN, NotaItem);
                        // These defaults, an unset DateTime and PDV 0, remain when the origin is
                        // neither a PDV nor an order, or when no matching origin row exists.
                        DateTime dt = new DateTime();
                        int codPdv = 0;
                        if (tab == clsNota.ImportTabela.PDV)
                        {
                            // Origin rows are matched by screen code 'C' for PDV items and 'P' for
                            // order items together with the item id; only the first match is used.
                            var dRows = OrcPdvPedItem.Tables[0].Select("IDTELA = 'C' AND IDNFFATITEM = " + ConvertValue.ToString("IDNFFATITEM_NOTA", IdN, NotaItem));
                            if (dRows != null && dRows.Count() > 0)
                            {
                                dt = ConvertValue.ToDateTime(dRows[0]["DTEMISSAO"].ToString());
                                codPdv = ConvertValue.ToInt(dRows[0]["CODPDV"].ToString());
                            }
                        }
                        else if (tab == clsNota.ImportTabela.Pedido)
                        {
                            var dRows = OrcPdvPedItem.Tables[0].Select("IDTELA = 'P' AND IDNFFATITEM = " + ConvertValue.ToString("IDNFFATITEM_NOTA", IdN, NotaItem));
                            if (dRows != null && dRows.Count() > 0)
                            {
                                dt = ConvertValue.ToDateTime(dRows[0]["DTEMISSAO"].ToString());
                                codPdv = ConvertValue.ToInt(dRows[0]["CODPDV"].ToString());
                            }
                        }

                        // Origin code, date, PDV and table are stored on the item so later steps
                        // can trace the item back to the document it was imported from.
                        clsNota.Fat.Itens[IdN].Dado.Origem.Codigo = id;
                        clsNota.Fat.Itens[IdN].Dado.Origem.Emissao = dt;
                        clsNota.Fat.Itens[IdN].Dado.Origem.PDV = codPdv;
                        clsNota.Fat.Itens[IdN].Dado.Origem.Tabela = tab;

                        // Linear search of SelDados by Codigo only. An origin is added once,
                        // however many items share its code, and the table is not part of the
                        // comparison.
                        bool InsereCodigo = true;
                        for (int i = 0; i < clsNota.SelDados.Count; i++)
                        {
                            if (id == clsNota.SelDados[i].Dados.Codigo)
                            {
                                InsereCodigo = false;
                                break;
                            }
                        }

                        // A new _SelMestre is built on every pass, but it is added only when its
                        // code was not found above.
                        clsNota._SelMestre selMestre = new clsNota._SelMestre();
                        if (InsereCodigo)
                        {
                            selMestre.Dados.PDV = codPdv;
                            selMestre.Dados.Codigo = id;
                            selMestre.Dados.Tabela = tab;
                            clsNota.SelDados.Add(selMestre);
                        }

                        ((ProdSerialized)clsNota.Fat.Itens[IdN].Prdt).CodBarra = ConvertValue.ToString("CODBARRA_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.Descricao = ConvertValue.ToString("DESCRICAO_NOTA", IdN, NotaItem);
                        ((ProdSerialized)clsNota.Fat.Itens[IdN].Prdt).CodVendedor = ConvertValue.ToInt("CODVEND_NOTA", IdN, NotaItem);

                        clsNota.Fat.Itens[IdN].Dado.Vendedor = ConvertValue.ToString("NOMEVENDEDOR_NOTA", IdN, NotaItem);
                        ((ProdSerialized)clsNota.Fat.Itens[IdN].Prdt).Qtde = ConvertValue.ToDecimal("QTDE_NOTA", IdN, NotaItem);
                        ((ProdSerialized)clsNota.Fat.Itens[IdN].Prdt).VlrVenda = ConvertValue.ToDecimal("PRECOVEND_NOTA", IdN, NotaItem);
                        // The net unit value comes from its own column, while the gross unit price
                        // reuses the sale price column. The gross total equals the saved line
                        // total.
                        clsNota.Fat.Itens[IdN].Calc.VlrUnitLiquido = ConvertValue.ToDecimal("VLRLIQUNIT_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Calc.VlrUnitBruto = ConvertValue.ToDecimal("PRECOVEND_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Calc.VlrTotalBruto = ConvertValue.ToDecimal("VLRTOTAL_NOTA", IdN, NotaItem);
                        ((ProdSerialized)clsNota.Fat.Itens[IdN].Prdt).VlrTotal = ConvertValue.ToDecimal("VLRTOTAL_NOTA", IdN, NotaItem);

                        clsNota.Fat.Itens[IdN].Prdt.SitTrib = ConvertValue.ToString("SITTRIB_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.CSOSN = ConvertValue.ToString("CSOSN_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.Origem = ConvertValue.ToInt("ORIGEM_NOTA", IdN, NotaItem);

                        // An empty column is stored as -1, so "not set" can be told apart from a
                        // real modality 0.
                        clsNota.Fat.Itens[IdN].Prdt.ModalidadeBC = ConvertValue.ToString("MODALIDADEBC_NOTA", IdN, NotaItem) == "" ? -1 : ConvertValue.ToInt("MODALIDADEBC_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.ModalidadeBCST = ConvertValue.ToString("MODALIDADEBCST_NOTA", IdN, NotaItem) == "" ? -1 : ConvertValue.ToInt("MODALIDADEBCST_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.PercAliqSubtrib = ConvertValue.ToDecimal("PERCVLRADICST_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.PercReducST = ConvertValue.ToDecimal("PERCREDUCST_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.Obs = ConvertValue.ToString("obsnffatitem", IdN, NotaItem);

                        clsNota.Fat.Itens[IdN].Prdt.Tributacao.ALIQUOTA_CREDITO_ICMS_SN = ConvertValue.ToDecimal("ALIQUOTA_CREDITO_ICMS_SN_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.Tributacao.MOTIVO_DESONERACAO_ICMS = ConvertValue.ToInt("MOTIVO_DESONERACAO_ICMS_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.Tributacao.PERC_BC_OPERACAO_PROPRIA = ConvertValue.ToDecimal("PERC_BC_OPERACAO_PROPRIA_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.Tributacao.UF_DEVIDO_ICMS_RETIDO_ST = ConvertValue.ToString("UF_DEVIDO_ICMS_RETIDO_ST_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.Tributacao.VLR_BC_ICMSST_RETIDO_UF_REMETENTE = ConvertValue.ToDecimal("VLR_BC_ICMSST_RETIDO_UF_REMETENTE_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.Tributacao.VLR_BC_ICMSST_UF_DESTINO = ConvertValue.ToDecimal("VLR_BC_ICMSST_UF_DESTINO_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.Tributacao.VLR_CREDITO_ICMS_SN = ConvertValue.ToDecimal("VLR_CREDITO_ICMS_SN_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.Tributacao.VLR_ICMSST_RETIDO_UF_REMETENTE = ConvertValue.ToDecimal("VLR_ICMSST_RETIDO_UF_REMETENTE_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.Tributacao.VLR_ICMSST_UF_DESTINO = ConvertValue.ToDecimal("VLR_ICMSST_UF_DESTINO_NOTA", IdN, NotaItem);

                        // Deferral percentage and value are read from the saved invoice, not from
                        // the product registration.
                        clsNota.Fat.Itens[IdN].Prdt.Tributacao.pDif = ConvertValue.ToDecimal("PERCDIF_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.Tributacao.VLRICMSDIF = ConvertValue.ToDecimal("VLRICMSDIF_NOTA", IdN, NotaItem);

                        clsNota.Fat.Itens[IdN].Prdt.Tributacao.vICMSOp = ConvertValue.ToDecimal("VLRICMSOP_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.Tributacao.VLRICMSDESON = ConvertValue.ToDecimal("VLRICMSDESON_NOTA", IdN, NotaItem);
                        // The partilha and repasse CST codes follow the same rule as the
                        // modalities: an empty column becomes -1.
                        clsNota.Fat.Itens[IdN].Prdt.Tributacao.CSTPARTILHA = ConvertValue.ToString("CSTPARTILHA_NOTA", IdN, NotaItem) == "" ? -1 : ConvertValue.ToInt("CSTPARTILHA_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.Tributacao.CSTREPASSE = ConvertValue.ToString("CSTREPASSE_NOTA", IdN, NotaItem) == "" ? -1 : ConvertValue.ToInt("CSTREPASSE_NOTA", IdN, NotaItem);


                        string St_Trib = ConvertValue.ToString("SITTRIB_NOTA", IdN, NotaItem);
                        string St_Trib2 = ConvertValue.ToString("SITTRIB", IdN, NotaItem);
                        string CS_OSN = ConvertValue.ToString("CSOSN_NOTA", IdN, NotaItem);
                        string CS_OSN2 = ConvertValue.ToString("CSOSN", IdN, NotaItem);

                        DataSet ds = null;
                        // When the item carries a CSOSN but no SITTRIB, the tax flags are read
                        // from the cdtributacao row whose sittrib equals the CSOSN code. Otherwise
                        // the row for the SITTRIB code is used. In both cases the code is
                        // converted to int before it is placed in the query.
                        if (CS_OSN.Length > 0 && St_Trib.Length == 0)
                        {
                            ds = Global.db.Dados.AsDataset("select icmsdentro, icmsfora, REDDENTRO, REDFORA, SUBTRIB, SUBSAIDA from cdtributacao where sittrib = " + ConvertValue.ToInt(clsNota.Fat.Itens[IdN].Prdt.CSOSN));
                        }
                        else
                        {
                            ds = Global.db.Dados.AsDataset("select icmsdentro, icmsfora, REDDENTRO, REDFORA, SUBTRIB, SUBSAIDA from cdtributacao where sittrib = " + ConvertValue.ToInt(clsNota.Fat.Itens[IdN].Prdt.SitTrib));
                        }

                        // The flags are taken from row 0 of that lookup. RedDentro, RedFora and
                        // SubSaida are overwritten later from the invoice's own columns, while
                        // IcmsDentro, IcmsFora and SubTrib keep the cdtributacao values.
                        clsNota.Fat.Itens[IdN].Prdt.Flags.IcmsDentro = ConvertValue.ToBool("icmsdentro", 0, ds);
                        clsNota.Fat.Itens[IdN].Prdt.Flags.IcmsFora = ConvertValue.ToBool("icmsfora", 0, ds);
                        clsNota.Fat.Itens[IdN].Prdt.Flags.RedDentro = ConvertValue.ToBool("REDDENTRO", 0, ds);
                        clsNota.Fat.Itens[IdN].Prdt.Flags.RedFora = ConvertValue.ToBool("REDFORA", 0, ds);
                        clsNota.Fat.Itens[IdN].Prdt.Flags.SubTrib = ConvertValue.ToBool("SUBTRIB", 0, ds);
                        clsNota.Fat.Itens[IdN].Prdt.Flags.SubSaida = ConvertValue.ToBool("SUBSAIDA", 0, ds);
                        // FCP and FCP-ST rates and values come from the item row as saved, with no
                        // recalculation here.
                        clsNota.Fat.Itens[IdN].Prdt.PercFCP = ConvertValue.ToDecimal("ALIQ_FCP", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.PercFCPST = ConvertValue.ToDecimal("ALIQ_FCPST", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.ValorFCPST = ConvertValue.ToDecimal("VLRFCPST", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.ValorFCP = ConvertValue.ToDecimal("VLRFCP", IdN, NotaItem);
                        ((ProdSerialized)clsNota.Fat.Itens[IdN].Prdt).NrSerie = ConvertValue.ToString("NRSERIE_NOTA", IdN, NotaItem);
                        ((ProdSerialized)clsNota.Fat.Itens[IdN].Prdt).Receita = ConvertValue.ToString("RECEITA_NOTA", IdN, NotaItem);

                        #region [PIS COFINS]
                        // IND_MOV is kept on the item for the PIS/COFINS handling of the document.
                        clsNota.Fat.Itens[IdN].Dado.Ind_Mov = ConvertValue.ToString("IND_MOV", IdN, NotaItem);
                        #endregion
                        // Only in append mode, and when the product CFOP is neither empty nor "0",
                        // does the product CFOP replace the saved one. If the two differ,
                        // CodCfopDiferente is set so the form knows at least one item's CFOP
                        // changed. In every other case the CFOP saved on the invoice is kept.
                        if ((pdt.CodCFOP.ToString() != "0" && pdt.CodCFOP.ToString() != "") && StatusForm == enmStatusForm.stfAppend)
                        {
                            if (pdt.CodCFOP.ToString() != ConvertValue.ToString("CODCFOP_NOTA", IdN, NotaItem))
                            {
                                CodCfopDiferente = true;
                            }
                            clsNota.Fat.Itens[IdN].Dado.CFOP.Codigo = pdt.CodCFOP.ToString();
                        }
                        else
                        {
                            clsNota.Fat.Itens[IdN].Dado.CFOP.Codigo = ConvertValue.ToString("CODCFOP_NOTA", IdN, NotaItem);
                        }
                        // The CFOP behaviour flags are always taken from the row, even when the
                        // CFOP code itself was replaced by the product's.
                        clsNota.Fat.Itens[IdN].Dado.CFOP.Apurar = ConvertValue.ToBool("APURAR_CFOP", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Dado.CFOP.BaixaEstoque = ConvertValue.ToBool("BAIXAESTOQ_CFOP", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Dado.CFOP.Devolucao = ConvertValue.ToBool("DEVOLUCAO_CFOP", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Dado.CFOP.Servico = ConvertValue.ToBool("SERVICO_CFOP", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Dado.CFOP.SubTrib = ConvertValue.ToBool("SUBTRIB_CFOP", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Dado.CFOP.VincFin = ConvertValue.ToBool("VINC_FIN_CFOP", IdN, NotaItem);
                        #region [PIS COFINS]
                        clsNota.Fat.Itens[IdN].Dado.CFOP.tipoOperacaoPisCofins = ConvertValue.ToString("TIPOOPERACAO_CFOP", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Dado.CFOP.geraCreditoIcms = ConvertValue.ToBool("CREDITOICMS_CFOP", IdN, NotaItem);
                        #endregion

                        clsNota.Fat.Itens[IdN].Prdt.CodClasIPI = ConvertValue.ToInt("CODCLASSIPI_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.CodTrib = ConvertValue.ToInt("CODTRIB_NOTA", IdN, NotaItem);

                        #region ICMS ITEM
                        // The ICMS value is written both to the product and to the Calc info
                        // field, so both start equal to the saved value.
                        clsNota.Fat.Itens[IdN].Calc.BaseICMS = ConvertValue.ToDecimal("BASEICMS_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.ICMS.Percent = ConvertValue.ToDecimal("ALIQICMS_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.ICMS.Value = ConvertValue.ToDecimal("VLRICMS_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Calc.VlrICMS_INFO.Value = ConvertValue.ToDecimal("VLRICMS_NOTA", IdN, NotaItem);
                        #endregion

                        #region IPI ITEM
                        clsNota.Fat.Itens[IdN].Calc.BaseIPI = ConvertValue.ToDecimal("BASEIPI_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.IPI.Percent = ConvertValue.ToDecimal("ALIQIPI_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.IPI.Value = ConvertValue.ToDecimal("VLRIPI_NOTA", IdN, NotaItem);
                        #endregion

                        #region IPI DEVOLUÇÃO
                        clsNota.Fat.Itens[IdN].Prdt.ImpostoDevolucao.IpiDevolucao.Percent = ConvertValue.ToDecimal("ALI_IPI_DEVOLUCAO", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.ImpostoDevolucao.IpiDevolucao.Value = ConvertValue.ToDecimal("VLR_IPI_DEVOLUCAO", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.ImpostoDevolucao.PercentualProdutoDevolucao = ConvertValue.ToDecimal("PERC_PRODUTO_DEVOLUCAO", IdN, NotaItem);
                        #endregion

                        #region ISS ITEM
                        clsNota.Fat.Itens[IdN].Calc.BaseISS = ConvertValue.ToDecimal("BASEISS_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Calc.ISS.Percent = ConvertValue.ToDecimal("ALIQISS_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Calc.ISS.Value = ConvertValue.ToDecimal("VLRISS_NOTA", IdN, NotaItem);
                        #endregion ISS

                        #region SUBST
                        // The substitution rate is stored in Calc, and again in PercAliqSubtribNF
                        // as the rate used on the invoice.
                        clsNota.Fat.Itens[IdN].Calc.BaseSubst = ConvertValue.ToDecimal("BASESUBST_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Calc.SubTrib.Percent = ConvertValue.ToDecimal("ALIQSUBST_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Calc.SubTrib.Value = ConvertValue.ToDecimal("VLRSUBST_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Calc.VlrSubst_INFO.Value = ConvertValue.ToDecimal("VLRSUBST_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.PercAliqSubtribNF = ConvertValue.ToDecimal("ALIQSUBST_NOTA", IdN, NotaItem);
                        #endregion

                        #region Inf Item

                        // These invoice-level flags overwrite the RedDentro, RedFora and SubSaida
                        // values that were read from cdtributacao above.
                        clsNota.Fat.Itens[IdN].Prdt.PercReduc = ConvertValue.ToDecimal("PERCREDUC_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.Unidade = ConvertValue.ToString("UNIDADE_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.Flags.Servico = ConvertValue.ToBool("ISS_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.Flags.RedDentro = ConvertValue.ToBool("REDDENTRO_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.Flags.RedFora = ConvertValue.ToBool("REDFORA_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].Prdt.Flags.SubSaida = ConvertValue.ToBool("SUBSAIDA_NOTA", IdN, NotaItem);
                        #endregion Inf Item

                        // The page number saved for the item is restored.
                        clsNota.Fat.Itens[IdN].Dado.Pagina = ConvertValue.ToInt("PAGINA_NOTA", IdN, NotaItem);

                        ((ProdSerialized)clsNota.Fat.Itens[IdN].Prdt).Desconto.Percent = ConvertValue.ToDecimal("PERCDESCUNIT_NOTA", IdN, NotaItem);
                        ((ProdSerialized)clsNota.Fat.Itens[IdN].Prdt).Desconto.Value = ConvertValue.ToDecimal("VLRDESCUNIT_NOTA", IdN, NotaItem);
                        ((ProdSerialized)clsNota.Fat.Itens[IdN].Prdt).Acrescimo.Percent = ConvertValue.ToDecimal("PERCACRESUNIT_NOTA", IdN, NotaItem);
                        ((ProdSerialized)clsNota.Fat.Itens[IdN].Prdt).Acrescimo.Value = ConvertValue.ToDecimal("VLRACRESUNIT_NOTA", IdN, NotaItem);

                        // Keeps the saved unit sale price as the item's original price.
                        clsNota.Fat.Itens[IdN].vlrVendaOriginal = ConvertValue.ToDecimal("PRECOVEND_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].nrPedCompra = ConvertValue.ToString("NUMPEDCOMPRA_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].nrItemPedCompra = ConvertValue.ToInt("NUMITEMPEDCOMPRA_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].codBeneficioFiscal = ConvertValue.ToString("CODBENEF", IdN, NotaItem);

                        // CalcItem runs once the price, quantity, discount, surcharge and the
                        // ICMS, IPI, ISS and substitution fields are all set. The PIS/COFINS
                        // fields and the deferral flag are assigned after it.
                        clsNota.Fat.Itens[IdN].CalcItem();

                        #region PIS COFINS
                        // PIS and COFINS CSTs, credit base codes, credit types, revenue natures,
                        // rates and bases are restored exactly as saved.
                        clsNota.Fat.Itens[IdN].InfoItemCOFINS.IdCSTCOFINS = ConvertValue.ToInt("CSTCOFINS_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].InfoItemCOFINS.IdBaseCalcCredCOFINS = ConvertValue.ToInt("COD_NAT_BC_CRED_COFINS_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].InfoItemCOFINS.IdTipoCredCOFINS = ConvertValue.ToInt("COD_TIPO_CREDITO_COFINS_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].InfoItemCOFINS.IdNaturezaReceitaCOFINS = ConvertValue.ToInt("NAT_RECEITA_COFINS_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].InfoItemCOFINS.PercValorCOFINS = ConvertValue.ToDecimal("PERCCOFINS_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].InfoItemCOFINS.VlrBaseCOFINS = ConvertValue.ToDecimal("BASECOFINS_NOTA", IdN, NotaItem);

                        clsNota.Fat.Itens[IdN].InfoItemPIS.IdCSTPIS = ConvertValue.ToInt("CSTPIS_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].InfoItemPIS.IdBaseCalcCredPIS = ConvertValue.ToInt("COD_NAT_BC_CRED_PIS_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].InfoItemPIS.IdTipoCredPIS = ConvertValue.ToInt("COD_TIPO_CREDITO_PIS_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].InfoItemPIS.IdNaturezaReceitaPIS = ConvertValue.ToInt("NAT_RECEITA_PIS_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].InfoItemPIS.PercValorPIS = ConvertValue.ToDecimal("PERCPIS_NOTA", IdN, NotaItem);
                        clsNota.Fat.Itens[IdN].InfoItemPIS.VlrBasePIS = ConvertValue.ToDecimal("BASEPIS_NOTA", IdN, NotaItem);
                        #endregion

                        #region Diferimento
                        clsNota.Fat.Itens[IdN].Dado.setaTribDiferimento = ConvertValue.ToBool("SETA_TRIB_DIFERIMENTO_NOTA", IdN, NotaItem);
                        #endregion

                        // The loaded quantity is recorded as the previous quantity, and the item
                        // is marked as an alteration of an existing line, not a new one.
                        clsNota.Fat.Itens[IdN].qtdeAnterior = ((ProdSerialized)clsNota.Fat.Itens[IdN].Prdt).Qtde;
                        clsNota.Fat.Itens[IdN].tipoItem = enmTipoItem.ALTERACAO;

                        int idItemNffat = ConvertValue.ToInt("IDNFFATITEM_NOTA", IdN, NotaItem);
                        // Import and export details are opened for the same saved item id.
                        clsNota.Fat.Itens[IdN].DetImport.Open(idItemNffat);
                        clsNota.Fat.Itens[IdN].DetExport.Open(idItemNffat);

                        // In per-item discount mode, each item with a positive discount or
                        // surcharge value has its index recorded. This index matches the item's
                        // position in Itens, because the list was cleared before loading.
                        if (tipoDesc_Acresc == tipoDesconto_Acrescimo.ITEM &&
                            (((ProdSerialized)clsNota.Fat.Itens[IdN].Prdt).Desconto.Value > 0 || ((ProdSerialized)clsNota.Fat.Itens[IdN].Prdt).Acrescimo.Value > 0))
                        {
                            this.ItensDescAcresIndividual.Add(IdN);
                        }

                    }
                }

                // For a complementary NF-e the loaded values are left as they are. Otherwise the
                // invoice totals are recalculated over all items and shown on the form.
                if (!NfeComplementar)
                {
                    clsNota.Fat.CalcItens();
                    PrintCalculos();
                }
            }
            catch (Exception ex)
            {
                // The exception is logged by its source and rethrown with "throw;", which keeps
                // the original stack trace for the caller.
                Global.log.Save(" BuscaItensDB_" + ex.Source);
                throw;
            }
        }//fim

        #endregion Buscar Itens
    }
}
