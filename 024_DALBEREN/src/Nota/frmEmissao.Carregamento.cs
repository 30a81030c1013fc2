/*
 * Prepares the invoice-issue form and checks some of its fields before saving. EventLoad fills the
 * screen according to StatusForm. On Insert with imported selections, it turns each entry of
 * clsNota.SelDados into items of clsNota.Fat.Itens and recalculates the totals. On Update and
 * Browser, it reloads the stored note by ID. EventLoad also opens param.Geral and fills
 * lstEstados, which the state-registration and state/municipality validators read later.
 * gravarNotaFormaPgto writes the payment forms held in the static Lancamento.FormaPagamento list
 * for a saved note, summing each form's parcels through calculaTotalParcelas.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Draberix.Solus.Financeiro.ML;
using Msg = Draberix.Dialog.Msg;
using Document = Draberix.Solus.Document;

namespace DALBEREN.Nota
{
    public partial class frmEmissao : Draberix.Models.mdlBaseEdit
    {
        /// <summary>
        /// Checks the carrier's state registration (IE) against its UF when param.Geral.ValidaIE is
        /// on. It reads IE and UF for the carrier code in txtCodTransp and passes them to
        /// Utils.ValidIE. It returns true when validation is off, when the UF is "EX", and after
        /// any exception, which is only logged.
        /// </summary>
        private bool ValidaInscricaoEstadualTransportadora()
        {
            try
            {
                if (param.Geral.ValidaIE)
                {
                    int codTransp = txtCodTransp.AsInt;

                    string SqlBuscaIETransp = "SELECT IE,UF FROM CDTRANSPORTADORA WHERE CODTRANS = " + codTransp;

                    // Both values start empty. When no carrier row is found, the UF compared below
                    // is an empty string, which is not "EX", so ValidIE receives two empty strings
                    // and its result decides.
                    string ufTransportadora = "";
                    string ieTransportadora = "";

                    DataSet datasetInfoTransportadora = Global.db.Dados.AsDataset(SqlBuscaIETransp);

                    // A null dataset or one without rows leaves UF and IE empty.
                    if (datasetInfoTransportadora != null && datasetInfoTransportadora.Tables[0].Rows.Count > 0)
                    {
                        ufTransportadora = Draberix.Class.ConvertValue.ToString("UF", datasetInfoTransportadora);
                        ieTransportadora = Draberix.Class.ConvertValue.ToString("IE", datasetInfoTransportadora);
                    }

                    // ToUpper makes the comparison case-insensitive, so "ex" also skips the IE
                    // check.
                    if(ufTransportadora.ToUpper() != "EX")
                        return Draberix.Functions.Utils.ValidIE(ieTransportadora, ufTransportadora);
                    else
                        return true;

                }
                else
                    return true;
            }
            catch (Exception x)
            {
                // A failure in the query or in the check is logged and the IE is treated as valid,
                // so the caller continues.
                Global.log.Save("Erro ao validar a inscrição estadual da transportadora! \nSrc: " + x.Source, x);
                return true;
            }
        }

        /// <summary>
        /// Applies the same rule to the exit location, using the IE typed in txtIELocal and the UF
        /// chosen in cmbUFSaidaMerc. Both are read directly from the form, with no query.
        /// </summary>
        private bool ValidaInscricaoEstadualLocalSaida()
        {
            try
            {
                if (param.Geral.ValidaIE)
                {
                    // An empty UF, or "EX" in any case, returns true without calling ValidIE, so
                    // an IE typed without a UF is not checked.
                    if (!string.IsNullOrEmpty(cmbUFSaidaMerc.Text) && cmbUFSaidaMerc.Text.ToUpper() != "EX")
                    {
                        return Draberix.Functions.Utils.ValidIE(txtIELocal.Text, cmbUFSaidaMerc.Text);
                    }
                    else return true;
                }
                else
                    return true;
            }
            catch (Exception x)
            {
                Global.log.Save("Erro ao validar a inscrição estadual do local de saída! \nSrc: " + x.Source, x);
                return true;
            }
        }

        /// <summary>
        /// Fills the form according to StatusForm. Insert imports the selected entries when
        /// Global.TrazerDados is 's', takes a new id and sets the note number. Update and Browser
        /// reload the saved note by ID. All modes then refresh the items, weights, observations and
        /// focus, and close the notice window opened at the start.
        /// </summary>
        private void EventLoad()
        {           
            
            
            
            frmAviso f = new frmAviso("Carregando informações... Aguarde!");
            f.Show();
            // DoEvents lets the notice window paint before the long synchronous load holds the UI
            // thread.
            Application.DoEvents();

            cmbIndIntermed.Enabled = false;

            // Opened before anything reads param.Geral, including the IE validators.
            param.Geral.Open();

            carregaAvisoDescAcres();

            // A complementary note disables the CFOP and seller groups and enables the group for
            // the complemented note; the three settings always stay opposite to each other.
            grpCFOP.Enabled = !NfeComplementar;
            grpVendedores.Enabled = !NfeComplementar;
            grpNFeComplementada.Enabled = NfeComplementar;

            if (NfeComplementar)
            {
                setaControlesNotaComplementar(true);
            }

            



            lblSerie.Text = "";
            lblChaveAcesso.Text = "";
            lblCliente.Text = "";
            lblValor.Text = "";
            lblEmissao.Text = "";

            // The transport-document control is created in code and placed on its tab. Its list
            // columns are created here, before carregaListView fills them in Update or Browser
            // mode.
            dft = new Draberix.Solus.ucDocumentoFiscalTransporte(Global.db.Dados, Global.aCodUser, false);
            tbDocFiscalTransporte.Controls.Add(dft);
            tbDocFiscalTransporte.Location = new System.Drawing.Point(4, 22);
            tbDocFiscalTransporte.Name = "tbDocFiscalTransporte";
            tbDocFiscalTransporte.Padding = new System.Windows.Forms.Padding(3);
            tbDocFiscalTransporte.Size = new System.Drawing.Size(727, 439);
            tbDocFiscalTransporte.TabIndex = 7;
            tbDocFiscalTransporte.Text = "Doc. Transporte";
            tbDocFiscalTransporte.UseVisualStyleBackColor = true;
            dft.criaColunasListView();

            dr = new Draberix.Solus.ucDocumentoReferenciado();
            tbDocReferenciado.Controls.Add(dr);
            dr.Location = new System.Drawing.Point(7, 7);
            dr.Name = "ucDocumentoReferenciado1";
            dr.Size = new System.Drawing.Size(701, 401);
            dr.TabIndex = 0;
            // lstDocRef, lstNFesDocRef, db and codUser are static on ucDocumentoReferenciado. They
            // are cleared and reassigned here so that values left by an earlier form instance do
            // not carry into this note before the coupons are added below.
            Draberix.Solus.ucDocumentoReferenciado.lstDocRef.Clear();
            Draberix.Solus.ucDocumentoReferenciado.lstNFesDocRef.Clear();
            Draberix.Solus.ucDocumentoReferenciado.db = Global.db.Dados;
            Draberix.Solus.ucDocumentoReferenciado.codUser = Global.aCodUser;

            if (StatusForm == Draberix.Models.enmStatusForm.Insert)
            {
                // Only entries whose Tabela text is "PDV" are passed by Codigo to the
                // referenced-document control.
                foreach (clsNota._SelMestre _selNota in clsNota.SelDados)
                {
                    if (_selNota.Dados.Tabela.ToString().Equals("PDV")) //se for cupom fiscal, adiciona na lista da nota relacionada...
                    {
                        dr.adicionarCuponsNaList(_selNota.Dados.Codigo);
                    }
                }
            }

            CasasDecimais();

            txtSerie.Text = "";
            txtNrNota.Text = "";
            txtSubSerie.Text = "";

            // When the note number is generated, the number field is locked.
            if (Global.db.Param.Vendas.Gera_NrNota)
                txtNrNota.Enabled = false;

            try
            {
                // lstEstados feeds ValidarEstadosMunicipiosInformados. A failure here is only
                // logged, so loading continues and lstEstados keeps whatever it held before.
                this.lstEstados = Draberix.Solus.Estados.GetListaEstados(35);
                CarregarCombosEstados();
            }
            catch (Exception x)
            {
                Global.log.Save("Erro ao carregar lista de estados em memória! \nSrc:" + x.Source, x);
            }

            if (StatusForm == Draberix.Models.enmStatusForm.Insert)
            {
                this.Text = "Inserir nota fiscal" + (NfeComplementar ? " complementar" : null);
                cmbContaFrete.SelectedIndex = 3;
                cmbTipoTransporte.SelectedIndex = 0;
                
                // Items are imported only when TrazerDados is 's'. This method sets the flag back
                // to 's' near its end, so any other value affects only the current load.
                if (Global.TrazerDados == 's')
                {
                    // PermAltItens set here later enables the add and remove item buttons and the
                    // first two entries of the item menu.
                    clsNota.PermAltItens = true;

                    for (int i = 0; i < clsNota.SelDados.Count; i++)
                    {
                        
                        // For selections with PDV above zero, the header acréscimo and desconto
                        // are spread over that selection's items, passed by ref. The per-item
                        // values copied below therefore already include their share.
                        if(clsNota.SelDados[i].Dados.PDV > 0)
                        {
                            RateiaValoresItensCupomImportado(clsNota.SelDados[i].Dados.Acrescimo.Value, Draberix.Solus.tipoRateioItem.rateioAcrescimo, ref clsNota.SelDados[i].Itens);
                            RateiaValoresItensCupomImportado(clsNota.SelDados[i].Dados.Desconto.Value, Draberix.Solus.tipoRateioItem.rateioDesconto, ref clsNota.SelDados[i].Itens);
                            
                        }
                        

                        Draberix.Solus.FindProd fProd = new Draberix.Solus.FindProd(Global.db.Dados, Global.db.dbU, true);

                        DataSet dsInfo = new DataSet();

                        // A DataTable can belong to only one DataSet, so the second table is
                        // copied before it is added. With fewer than two tables, dsInfo stays
                        // without tables and is passed in that state to PreencheDadosProd and to
                        // the CFOP flag reads.
                        if (clsNota.SelDados[i].Dados.dsInfo.Tables.Count > 1)
                        {
                            dsInfo.Tables.Add(clsNota.SelDados[i].Dados.dsInfo.Tables[1].Copy());
                        }

                        //Atribuir as informações do(s) itens pra Nota.
                        int _ii = 0;


                        // _ii is advanced by hand on both paths; a merged item skips the rest of
                        // the body through continue.
                        while (_ii < clsNota.SelDados[i].Itens.Count)
                        {

                            #region verificar se deve agrupar itens
                            // When agruparItens is on, an imported item is merged into an existing
                            // note item from any selection. Barcode and unit gross price must
                            // match, and the imported item must have no serial number and no
                            // receita. For example, two lines of the same barcode at 10.00 with
                            // Qtde 2 and 3 become one item with Qtde 5, and the gross totals are
                            // added.
                            if (agruparItens)
                            {
                                bool prodEncontrado = false;
                                for (int indexItem = 0; indexItem < clsNota.Fat.Itens.Count; indexItem++)
                                {
                                    if (clsNota.SelDados[i].Itens[_ii].Dados.CodBarra == clsNota.Fat.Itens[indexItem].Prdt.CodBarra
                                        && clsNota.SelDados[i].Itens[_ii].Dados.VlrUnitBruto == clsNota.Fat.Itens[indexItem].Prdt.VlrVenda
                                        && clsNota.SelDados[i].Itens[_ii].Dados.nrserie.IsNullOrEmpty<char>()
                                        && clsNota.SelDados[i].Itens[_ii].Dados.receita.IsNullOrEmpty<char>())
                                    {
                                        clsNota.Fat.Itens[indexItem].Prdt.Acrescimo.Value += clsNota.SelDados[i].Itens[_ii].Dados.Acrescimo.Value;
                                        clsNota.Fat.Itens[indexItem].Prdt.Desconto.Value += clsNota.SelDados[i].Itens[_ii].Dados.Desconto.Value;
                                        clsNota.Fat.Itens[indexItem].Prdt.Qtde += clsNota.SelDados[i].Itens[_ii].Dados.Qtde;
                                        clsNota.Fat.Itens[indexItem].Prdt.VlrTotal += clsNota.SelDados[i].Itens[_ii].Dados.VlrTotalBruto;
                                        clsNota.Fat.Itens[indexItem].Calc.VlrTotalBruto += clsNota.SelDados[i].Itens[_ii].Dados.VlrTotalBruto;
                                        clsNota.Fat.Itens[indexItem].Calc.VlrTotalLiquido += clsNota.SelDados[i].Itens[_ii].Dados.VlrTotalLiq;
                                        clsNota.Fat.Itens[indexItem].Calc.VlrUnitLiquido += clsNota.SelDados[i].Itens[_ii].Dados.VlrUnitLiq;
                                        clsNota.Fat.Itens[indexItem].CalcItem();
                                        // Records the source selection's Codigo, so a merged item
                                        // keeps the codes of every entry folded into it.
                                        clsNota.Fat.Itens[indexItem].CodigosRefParaItensAgrupados.Add(clsNota.SelDados[i].Dados.Codigo);
                                        prodEncontrado = true;
                                        break;
                                    }
                                }

                                if (prodEncontrado)
                                {
                                    _ii++;
                                    continue;
                                }

                            }
                            #endregion
                            // For Pedido selections with basearValorLiquidoPedido on, net values
                            // replace gross ones on both header and item, and acréscimo and
                            // desconto are zeroed. For example, gross 100, desconto 10 and net 90
                            // become gross 90 with desconto 0.
                            if (basearValorLiquidoPedido && clsNota.SelDados[i].Dados.Tabela == clsNota.ImportTabela.Pedido)
                            {
                                clsNota.SelDados[i].Dados.Acrescimo = new Draberix.Class.DecimalType();
                                clsNota.SelDados[i].Dados.Desconto = new Draberix.Class.DecimalType();
                                clsNota.SelDados[i].Dados.VlrTotalBruto = clsNota.SelDados[i].Dados.VlrTotalLiquido;
                                clsNota.SelDados[i].Itens[_ii].Dados.Acrescimo = new Draberix.Class.DecimalType();
                                clsNota.SelDados[i].Itens[_ii].Dados.Desconto = new Draberix.Class.DecimalType();
                                clsNota.SelDados[i].Itens[_ii].Dados.VlrTotalBruto = clsNota.SelDados[i].Itens[_ii].Dados.VlrTotalLiq;
                                clsNota.SelDados[i].Itens[_ii].Dados.VlrUnitBruto = clsNota.SelDados[i].Itens[_ii].Dados.VlrUnitLiq;
                            }

                            // An empty item is appended first, so _index always points at the item
                            // just added and filled below.
                            clsNota.Fat.Itens.Add(new clsNota._ItemNota());
                            int _index = clsNota.Fat.Itens.Count - 1;

                            clsNota.Fat.Itens[_index].Dado.Origem.Assign(clsNota.SelDados[i].Dados);

                            // Prdt is passed by ref to be filled for the barcode, using dsInfo and
                            // row _ii. The assignments that follow overwrite its prices, quantity,
                            // description and other fields with the imported values.
                            fProd.PreencheDadosProd(clsNota.SelDados[i].Itens[_ii].Dados.CodBarra, dsInfo, _ii, ref clsNota.Fat.Itens[_index].Prdt, false);

                            clsNota.Fat.Itens[_index].Prdt.Acrescimo.Assign(clsNota.SelDados[i].Itens[_ii].Dados.Acrescimo);
                            clsNota.Fat.Itens[_index].Prdt.CodBarra = clsNota.SelDados[i].Itens[_ii].Dados.CodBarra;
                            clsNota.Fat.Itens[_index].Prdt.CodVendedor = clsNota.SelDados[i].Itens[_ii].Dados.CodVendedor;
                            clsNota.Fat.Itens[_index].Prdt.Desconto.Assign(clsNota.SelDados[i].Itens[_ii].Dados.Desconto);
                            clsNota.Fat.Itens[_index].Prdt.Descricao = clsNota.SelDados[i].Itens[_ii].Dados.Descricao;
                            clsNota.Fat.Itens[_index].Prdt.Qtde = clsNota.SelDados[i].Itens[_ii].Dados.Qtde;
                            clsNota.Fat.Itens[_index].Prdt.VlrTotal = clsNota.SelDados[i].Itens[_ii].Dados.VlrTotalBruto;
                            clsNota.Fat.Itens[_index].Calc.VlrTotalBruto = clsNota.SelDados[i].Itens[_ii].Dados.VlrTotalBruto;
                            clsNota.Fat.Itens[_index].Calc.VlrTotalLiquido = clsNota.SelDados[i].Itens[_ii].Dados.VlrTotalLiq;
                            clsNota.Fat.Itens[_index].Calc.VlrUnitBruto = clsNota.SelDados[i].Itens[_ii].Dados.VlrUnitBruto;
                            clsNota.Fat.Itens[_index].Calc.VlrUnitLiquido = clsNota.SelDados[i].Itens[_ii].Dados.VlrUnitLiq;

                            clsNota.Fat.Itens[_index].Prdt.VlrVenda = clsNota.SelDados[i].Itens[_ii].Dados.VlrUnitBruto;
                            clsNota.Fat.Itens[_index].Prdt.PesoBruto = clsNota.Fat.Itens[_index].Prdt.PesoBruto;
                            clsNota.Fat.Itens[_index].Prdt.PesoLiquido = clsNota.Fat.Itens[_index].Prdt.PesoLiquido;
                            clsNota.Fat.Itens[_index].Prdt.NrSerie = clsNota.SelDados[i].Itens[_ii].Dados.nrserie;
                            clsNota.Fat.Itens[_index].Prdt.Receita = clsNota.SelDados[i].Itens[_ii].Dados.receita;
                            clsNota.Fat.Itens[_index].Prdt.ModalidadeBCST = clsNota.SelDados[i].Itens[_ii].Dados.ModBCICMSST;
                            // The imported unit replaces the product's unit only when it is not
                            // empty.
                            if (!string.IsNullOrEmpty(clsNota.SelDados[i].Itens[_ii].Dados.Unidade))
                                clsNota.Fat.Itens[_index].Prdt.Unidade = clsNota.SelDados[i].Itens[_ii].Dados.Unidade;
                            //Verificando o regime tributário pra saber se deve preencher origem 
                            
                            if (Global.aRegimeTributario != 1)
                            {

                                // When SitTrib has at least three characters, its first digit
                                // becomes Origem; for example, SitTrib "260" gives Origem 2. A
                                // shorter or empty SitTrib gives 0.
                                if (string.IsNullOrEmpty(clsNota.Fat.Itens[_index].Prdt.SitTrib) || clsNota.Fat.Itens[_index].Prdt.SitTrib.Length < 3)
                                {
                                    //Preenche 0 caso o produto não possua sit. trib.
                                    clsNota.Fat.Itens[_index].Prdt.Origem = 0;
                                }
                                else
                                {
                                    //Preenche a origem com base no primeiro dígito da sit. trib.
                                    clsNota.Fat.Itens[_index].Prdt.Origem = Draberix.Class.ConvertValue.ToInt(clsNota.Fat.Itens[_index].Prdt.SitTrib.Substring(0, 1));
                                }
                            }
                            else
                            {
                                //Regime simples
                                clsNota.Fat.Itens[_index].Prdt.Origem = 0;
                            }
                            clsNota.Fat.Itens[_index].Dado.Vendedor = clsNota.SelDados[i].Itens[_ii].Dados.Vendedor;
                            // Items from a selection with PDV above zero get the fixed CFOP code
                            // "5929"; other items use the product's CodCFOP.
                            if (clsNota.SelDados[i].Dados.PDV > 0)
                                clsNota.Fat.Itens[_index].Dado.CFOP.Codigo = "5929";
                            else
                                clsNota.Fat.Itens[_index].Dado.CFOP.Codigo = clsNota.Fat.Itens[_index].Prdt.CodCFOP.ToString(); ;
                            // The CFOP flags are read from dsInfo by column name, not by row _ii.
                            clsNota.Fat.Itens[_index].Dado.CFOP.Apurar = Draberix.Class.ConvertValue.ToBool("APURAR_CFOP", dsInfo);
                            clsNota.Fat.Itens[_index].Dado.CFOP.BaixaEstoque = Draberix.Class.ConvertValue.ToBool("BAIXAESTOQ_CFOP", dsInfo);
                            clsNota.Fat.Itens[_index].Dado.CFOP.Devolucao = Draberix.Class.ConvertValue.ToBool("DEVOLUCAO_CFOP", dsInfo);
                            clsNota.Fat.Itens[_index].Dado.CFOP.Servico = Draberix.Class.ConvertValue.ToBool("SERVICO_CFOP", dsInfo);
                            clsNota.Fat.Itens[_index].Dado.CFOP.SubTrib = Draberix.Class.ConvertValue.ToBool("SUBSTRIB_CFOP", dsInfo);
                            clsNota.Fat.Itens[_index].Dado.CFOP.VincFin = Draberix.Class.ConvertValue.ToBool("VINC_FIN_CFOP", dsInfo);
                            clsNota.Fat.Itens[_index].Dado.CFOP.tipoOperacaoPisCofins = Draberix.Class.ConvertValue.ToString("TIPOOPERACAO_CFOP", dsInfo);
                            clsNota.Fat.Itens[_index].Dado.CFOP.geraCreditoIcms = Draberix.Class.ConvertValue.ToBool("CREDITOICMS_CFOP", dsInfo);
                            clsNota.Fat.Itens[_index].Dado.receitaPreenchida = clsNota.SelDados[i].Itens[_ii].Dados.receitaPreenchida;
                            clsNota.Fat.Itens[_index].Dado.seriePreenchida = clsNota.SelDados[i].Itens[_ii].Dados.seriePreenchida;
                            clsNota.Fat.Itens[_index].Dado.idItemPedido = clsNota.SelDados[i].Itens[_ii].Dados.Id;

                            // The PIS and COFINS fillers take a _ItemNota by ref. A copy is built
                            // with Assign, filled, and assigned back to the list item.
                            clsNota._ItemNota itemAtual = new clsNota._ItemNota();
                            itemAtual.Assign(clsNota.Fat.Itens[_index]);
                            preencheStructCofinsItensImportado(ref itemAtual);
                            preencheStructPisItensImportados(ref itemAtual);
                            clsNota.Fat.Itens[_index].Assign(itemAtual);

                            clsNota.Fat.Itens[_index].Dado.setaTribDiferimento = clsNota.SelDados[i].Itens[_ii].Dados.SetaTribDiferimento;
                            // Deferred taxation overrides the tax fields after PIS and COFINS are
                            // filled. Origem becomes 0, SitTrib or CSOSN is set depending on
                            // aRegimeTributario, ModalidadeBC becomes 3, and ICMS and
                            // PercAliqSubtrib are zeroed.
                            if (clsNota.SelDados[i].Itens[_ii].Dados.SetaTribDiferimento)
                            {
                                clsNota.Fat.Itens[_index].Prdt.Origem = 0;
                                if (Global.aRegimeTributario != 1)
                                {
                                    clsNota.Fat.Itens[_index].Prdt.SitTrib = "051";
                                }
                                else
                                {
                                    clsNota.Fat.Itens[_index].Prdt.CSOSN = "300";
                                }
                                clsNota.Fat.Itens[_index].Prdt.ModalidadeBC = 3;
                                clsNota.Fat.Itens[_index].Prdt.ICMS = new Draberix.Class.DecimalType();
                                clsNota.Fat.Itens[_index].Prdt.PercAliqSubtrib = 0;
                            }

                            // CalcItem recomputes the item from the values set above, so it must
                            // stay after every override.
                            clsNota.Fat.Itens[_index].CalcItem();

                            // Any observation containing "Promoção" is cleared; other observations
                            // are kept as they are.
                            clsNota.Fat.Itens[_index].Prdt.Obs = clsNota.Fat.Itens[_index].Prdt.Obs.Contains("Promoção") ? "" : clsNota.Fat.Itens[_index].Prdt.Obs;

                            
                            _ii++;
                        }

                        // Totals are recalculated after each selection, so later grouping compares
                        // against up-to-date items.
                        clsNota.Fat.CalcItens();
                    }

                    // #1 Calcular os impostos ibpt
                    calculaImpostosIbpt(out msgIbptCalculada);

                    bloqueiaComponentesImportacao();
                    
                }

                ListEstoque.Clear();

                CarregaCliente();

                // Takes the next value of the NFFAT generator, so every Insert load consumes a new
                // id.
                ID.CentralObject = Global.db.dbU.GeneratorID("NFFAT", "IDNFFAT", Draberix.Database.enmTypeGenerator.NEXT);
                
                clsNota.Fat.CalcItens();
                                                                   
                PrintCalculos();
                // The emission date comes from the database server's clock, not the workstation's.
                DateTime timeServer = Global.db.Dados.DateTimeServer();

                txtEmissao.AsDateTime = timeServer;

                if (!NfeComplementar)
                {
                    cmbTipoES.SelectedIndex = 1;
                    // A CODLOJASAIDA of 0 or a missing value means no default exit store, so
                    // PesquisaLoja is skipped.
                    txtCodLocal.AsInt = Global.Reg.Key("CODLOJASAIDA").ToInt();
                    if (txtCodLocal.AsInt != 0)
                    {
                        PesquisaLoja(txtCodLocal.AsInt, true);
                    }
                }

                if (Global.db.Param.Vendas.GeraNFE)
                {
                    NrNotaAuto();
                    txtNrNota.Enabled = false;
                }

                // For a complementary note, the controls locked at the start of the load are
                // released. NrNotaAuto then runs a second time, after PesquisaModeloNF has set the
                // model from CodFormNfe.
                if (Global.db.Param.Vendas.GeraNFE)
                {
                    if (NfeComplementar)
                    {
                        setaControlesNotaComplementar(false);
                        grpNFeComplementada.Enabled = true;
                        PesquisaModeloNF(Global.db.Param.Vendas.CodFormNfe, true);
                        NrNotaAuto();
                    }
                    else
                    {
                        grpNFeComplementada.Enabled = false;
                    }
                }
                else
                {
                    grpNFeComplementada.Enabled = false;
                }
            }
            else if (StatusForm == Draberix.Models.enmStatusForm.Update) //Alteração
            {
                this.Text = "Alterar nota fiscal" + (NfeComplementar ? " complementar" : null);
                // Items and stored values load before CarregaCliente, which searches by
                // clsNota.Fat.CodCli.
                BuscaItensDB(ID.ToInt());
                CarregaValoresAlteracao();
                CarregaCliente();
                txtNrNota.Enabled = false;

                // COUNT(IDREF) counts only non-null IDREF values. eLocal is therefore true when no
                // item of the note carries a reference; for example, three items that all have a
                // null IDREF give 0.
                if (Global.db.Dados.SQL("SELECT COUNT(IDREF) FROM NFFATITEM WHERE IDNFFAT = " + ID.ToInt().ToString()).ToInt() == 0)
                {
                    clsNota.Fat.eLocal = true;
                }
                else
                {
                    clsNota.Fat.eLocal = false;
                }

                exibeChaveAcesso(true);

                // An imported note keeps its items and client locked. Otherwise
                // SomarPontuacaoItens(true) runs for the loaded items.
                if (clsNota.Fat.nfImportada)
                {
                    clsNota.PermAltItens = false;
                    bloqueiaComponentesImportacao();
                    txtCodCli.Enabled = false;
                    btnCodCli.Enabled = false;
                    btnCli.Enabled = false;
                }
                else
                {
                    SomarPontuacaoItens(true);

                }               
                dft.carregaListView(StatusForm, ID.ToInt());
            }
            else if (StatusForm == Draberix.Models.enmStatusForm.Browser) //Consultar
            {
                // Browse mode loads the same data as Update but locks every component and the
                // transport-document control.
                clsNota.PermAltItens = false;
                this.Text = "Consulta nota fiscal" + (NfeComplementar ? " complementar" : null);
                BuscaItensDB(ID.ToInt());
                CarregaValoresAlteracao();

                bloqueiaTodosComponentes();
                exibeChaveAcesso(true);

                dft.Enabled = false;
                dft.carregaListView(StatusForm, ID.ToInt());
            }
            

            CarregarCombosMunicipios();

            // In Update, the client controls keep the state set above; in the other modes they are
            // enabled here.
            if (StatusForm != Draberix.Models.enmStatusForm.Update)
            {
                txtCodCli.Enabled = true;
                btnCodCli.Enabled = true;
                btnCli.Enabled = true;                
            }

            // The maximum discount depends on whether the note's client is a rural producer
            // (ClienteProdRural).
            descMaxAutorizado = FNC.getDescontoMaximo(clsNota.Fat.ClienteProdRural, false);

            ExibeItens();
            calculaPesoLiqEBrut(enumAutoSoma.TODOS);

            if (lstCFOP.Items.Count == 0)
            {
                lstCFOP.Items.Clear();
            }

            // A single CFOP entry that is blank or "0" is treated as no CFOP and removed.
            if (lstCFOP.Items.Count == 1 && (lstCFOP.Items[0].ToString().Trim() == "" || lstCFOP.Items[0].ToString() == "0"))
            {
                lstCFOP.Items.Clear();
            }

            // Reset so that the next load imports data again unless the flag is changed before it.
            Global.TrazerDados = 's';
            
            btnAddProd.Enabled = clsNota.PermAltItens;
            btnRemoverItem.Enabled = clsNota.PermAltItens;

            // If popFatItem has fewer than two entries, the indexer throws and the whole menu is
            // disabled instead.
            try
            {
                popFatItem.Items[0].Enabled = clsNota.PermAltItens;
                popFatItem.Items[1].Enabled = clsNota.PermAltItens;
            }
            catch
            {
                popFatItem.Enabled = false;                
            }

            // Insert always starts the observations. Update does so only when txtObs is empty;
            // otherwise it refreshes the note items with AtualizaFatItens.
            if (StatusForm == Draberix.Models.enmStatusForm.Insert)
            {
                InicializaObs();
            }
            else if (StatusForm == Draberix.Models.enmStatusForm.Update)
            {
                if (txtObs.Text == "")
                {
                    InicializaObs();
                }
                else
                {
                    AtualizaFatItens();
                }
            }


            IndicesItens = lstItens.Items.Count;

            // Counts selections that are not coupons (PDV equal to 0); for example, two orders and
            // one coupon give 2.
            QtdePedidos = 0;
            for (int i = 0; i < clsNota.SelDados.Count; i++)
            {
                if (clsNota.SelDados[i].Dados.PDV == 0)
                {
                    QtdePedidos++;
                }
            }

            lblQtdeItens.Text = lstItens.Items.Count.ToString();

            if (CodCfopDiferente)
            {
                Msg.Information("Um ou mais códigos de CFOP cadastrados no produto são diferentes dos últimos inseridos na nota. Favor verificar!");
            }

            // Complementary notes skip this final recalculation and keep the values already shown.
            if (!NfeComplementar)
            {
                clsNota.Fat.CalcItens();
                PrintCalculos();
            }

            calculaVlrOriginalNota();            

            // Focus goes to the complemented note number, otherwise to the model field, or to the
            // note type when the model field is disabled.
            if (NfeComplementar)
            {
                txtNrNotaComplementada.Select();
            }
            else
            {
                if (txtNrMod.Enabled)
                {
                    txtNrMod.Select();
                }
                else
                {
                    txtCodTipoNota.Select();
                }
            }

            setEnableDesc_Acresc();
            
            // The notice window opened at the start is closed only here, after all the loading
            // steps.
            f.Close();

            Application.DoEvents();
        }

        /// <summary>
        /// When TrazerDados is 'n', the note's client is searched with false as the second
        /// argument. Otherwise true is passed only for a nonzero CodCli, and the client lookup
        /// buttons are locked when txtCodCli ends up holding a code.
        /// </summary>
        private void CarregaCliente()
        {
            if (Global.TrazerDados == 'n')
            {
                PesquisaCliente(clsNota.Fat.CodCli.ToString(), false);
            }
            else
            {
                PesquisaCliente(clsNota.Fat.CodCli.ToString(), (clsNota.Fat.CodCli != 0));
                if (txtCodCli.AsInt != 0)
                {
                    btnCodCli.Enabled = false;
                    btnCli.Enabled = false;
                }
                else
                {
                    btnCodCli.Enabled = true;
                    btnCli.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Adds VlrTotalParcela over the list; a null or empty list gives 0. For example, parcels
        /// of 50.00 and 50.00 give 100.00.
        /// </summary>
        private decimal calculaTotalParcelas(List<Draberix.Solus.Financeiro.ML.Parcelas> parcelasParaSomar) 
        {
            decimal totalGeral = 0;
            if (parcelasParaSomar != null && parcelasParaSomar.Count > 0)
            {
                foreach (var parcela in parcelasParaSomar)
                {
                    totalGeral += parcela.VlrTotalParcela;
                }
            }

            return totalGeral;
        }

        /// <summary>
        /// Replaces the payment forms stored for note idNota with the entries of the static
        /// Lancamento.FormaPagamento list. Existing rows are deleted, then one row is inserted per
        /// form. A null or empty list deletes nothing and returns true. A failed delete only warns
        /// and logs, and the inserts still run. Any exception is logged and returns false.
        /// </summary>
        public bool gravarNotaFormaPgto(int idNota, int codNota)
        {
            try
            {
                // One object is reused; its Tab fields are overwritten for each form before Save.
                var bsNotaFormaPgto = new bsNFFATFORMAPGTO(Global.db.Dados, Global.db.SqlAst);
                
                if (Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento?.Count > 0)
                {
                    if (!Global.db.Dados.ToModify("DELETE FROM NFFATFORMAPGTO WHERE IDNFFAT = " + idNota.ToString()))
                    {
                        var msgErr = "Erro ao apagar as formas de pagamento atribuídas anteriormente a nota nº " + codNota.ToString();
                        Draberix.Dialog.Msg.Warning(msgErr);
                        Global.log.Save(msgErr);

                    }

                    for (int i = 0; i < Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento.Count; i++)
                    {
                        // A condition code of 0 is stored as 1.
                        bsNotaFormaPgto.Tab.CODCOND = Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento[i].ObjCondicao.CodCondPagto == 0 ? 1 : Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento[i].ObjCondicao.CodCondPagto;
                        bsNotaFormaPgto.Tab.CODFORMA = Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento[i].CodForma;                        
                        bsNotaFormaPgto.Tab.IDNFFAT = idNota;
                        // The stored value of each form is the sum of its condition's parcels,
                        // computed by calculaTotalParcelas.
                        bsNotaFormaPgto.Tab.VLRFORMAPGTO = calculaTotalParcelas(Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento[i].ObjCondicao.ObjParcelas);
                        bsNotaFormaPgto.Tab.CODADMINISTRADORA = Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento[i].AdministradoraCartao.CODADMINISTRADORA;
                        bsNotaFormaPgto.Save(Draberix.Sql_Assistant.enmCrud.Insert);
                        // The id of the inserted row is written back to the form entry, so later
                        // steps using the same list can refer to it.
                        Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento[i].IdRefForma = bsNotaFormaPgto.CodNotaFormaPgto;
                    }

                }
                return true;
            }
            catch (Exception x)
            {
                Global.log.Save("Houve uma falha ao tentar gravar a Forma de Pagamento!", x);
                return false;
            }


        }

        /// <summary>
        /// Checks the delivery and exit UF and municipality only when NFe generation is on with
        /// Novo_Modelo, the model in txtNrMod equals CodFormNfe, and lstEstados has entries. Errors
        /// are collected and the user is asked whether to continue. The method returns false only
        /// when the user declines; an exception is logged and the result is true.
        /// </summary>
        private bool ValidarEstadosMunicipiosInformados()
        {
            bool inputCorrect = true;
            try
            {
                if (Global.db.Param.Vendas.GeraNFE && Global.db.Param.Vendas.TipoNFE == Draberix.Solus.Param.enmTipoNFe.Novo_Modelo
                    && Global.db.Param.Vendas.CodFormNfe == txtNrMod.AsInt)
                {

                    #region variaveis auxiliares

                    System.Text.StringBuilder estadosMunicipiosErr = new System.Text.StringBuilder();
                    int countError = 0;

                    #endregion
                    if (lstEstados.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(cmbUFEntrg.Text))
                        {
                            // The typed UF is uppercased before it is compared with SIGLA, so "sp"
                            // matches a SIGLA of "SP".
                            if (!lstEstados.Exists(estado => { return estado.SIGLA == cmbUFEntrg.Text.ToUpper(); }))
                            {
                                estadosMunicipiosErr.Append("* UF de Entrega\n");
                                countError++;
                            }

                            // The municipality is checked only when it is filled, and it is
                            // checked even if its UF was already reported as invalid.
                            if (!string.IsNullOrEmpty(cmbMunicipioEntrg.Text))
                            {
                                if (!Draberix.Solus.Municipios.ExisteMunicipioNoEstado(cmbMunicipioEntrg.Text, cmbUFEntrg.Text))
                                {
                                    estadosMunicipiosErr.Append("* Município de Entrega\n");
                                    countError++;
                                }
                            }
                        }

                        if (!string.IsNullOrEmpty(cmbUFSaidaMerc.Text))
                        {
                            if (!lstEstados.Exists(estado => { return estado.SIGLA == cmbUFSaidaMerc.Text.ToUpper(); }))
                            {
                                estadosMunicipiosErr.Append("* UF do Local de saída\n");
                                countError++;
                            }

                            if (!string.IsNullOrEmpty(cmbMunicipioSaidaMerc.Text))
                            {
                                if (!Draberix.Solus.Municipios.ExisteMunicipioNoEstado(cmbMunicipioSaidaMerc.Text, cmbUFSaidaMerc.Text))
                                {
                                    estadosMunicipiosErr.Append("* Município do Local de saída\n");
                                    countError++;
                                }
                            }
                        }

                        if (countError > 0)
                        {
                            // With a single error, the question reads as the heading, then "* UF
                            // de Entrega", then "Deseja continuar?".
                            estadosMunicipiosErr.Insert(0, "Algumas informações são inválidas!\n");
                            estadosMunicipiosErr.Append("Deseja continuar?");

                            if (!Draberix.Dialog.Msg.Question(estadosMunicipiosErr.ToString()))
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception x)
            {
                Global.log.Save("Erro ao validar estados e municípios informados! \nSrc: " + x.Source, x);
            }

            return inputCorrect;
        }

        /// <summary>
        /// Adds the same UF array to the eight UF combos. AddRange appends after any items a combo
        /// already has. A failure is only logged, which can leave later combos unfilled.
        /// </summary>
        private void CarregarCombosEstados()
        {
            try
            {
                string[] arrayUF = Draberix.Solus.Estados.GetArrayOfEstados(35);
                cmbUFEntrg.Items.AddRange(arrayUF);
                cmbUFSaidaMerc.Items.AddRange(arrayUF);
                cmbUFReboque1.Items.AddRange(arrayUF);
                cmbUFReboque2.Items.AddRange(arrayUF);
                cmbUFReboque3.Items.AddRange(arrayUF);
                cmbUFReboque4.Items.AddRange(arrayUF);
                cmbUFReboque5.Items.AddRange(arrayUF);
                cmbUFPlacaVeiculo.Items.AddRange(arrayUF);

            }
            catch (Exception x)
            {
                Global.log.Save("Erro ao carregar estados cadastrados \nSrc: " + x.Source, x);
            }
        }
    }
}
