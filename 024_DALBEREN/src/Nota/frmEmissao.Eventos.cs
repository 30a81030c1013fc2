/*
 * Event handlers for the note emission form. They connect the tabs, the code lookup fields, the
 * delivery, transport and vehicle options, the item list and the overall discount and surcharge to
 * lookup and calculation methods. Each choice is written into the shared clsNota state, mostly
 * clsNota.Fat. Fields such as codCliAnterior, codObsPesquisada, codTranspPesquisada,
 * codLojaPesquisada and anterior hold the last searched code or text, so a Leave event queries the
 * database only when the value has changed. In the Enter key pattern, the handler runs the lookup,
 * moves focus only if the lookup succeeded, and suppresses the key. Closing the form clears
 * clsNota, so that state lasts only while the form is open.
 */
#region

using System;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Solus;

#endregion

namespace DALBEREN.Nota
{
    public partial class frmEmissao : mdlBaseEdit
    {
        #region [ ------------------FORMULÁRIO-------------- ]
        /// <summary>
        /// EventLoad runs inside a try. Any exception is logged together with the exception object,
        /// and the user sees a generic error message. The handler then returns normally instead of
        /// letting the exception escape the Load event.
        /// </summary>
        private void frmEmissao_Load(object sender, EventArgs e)
        {
            try
            {
                EventLoad();
            }
            catch (Exception ex)
            {
                Global.log.Save("Erro ao carregar a emissão de nota fiscal.", ex);
                Msg.Error("Não foi possível carregar as informações da nota fiscal.\nUm log de erro foi gerado!");
            }
        }

        /// <summary>
        /// Resets the clsNota state that every handler in this form reads and writes, including
        /// Fat, its item list and the vendor and CFOP lists filled by InsereVendedor and
        /// InsereCFOP. Nothing from this note is left there after the form closes.
        /// </summary>
        private void frmEmissao_FormClosed(object sender, FormClosedEventArgs e)
        {
            clsNota.Clear();
        }

        /// <summary>
        /// Selected only moves focus to the first useful control of the new tab. Recalculation is
        /// done in tcEdit_SelectedIndexChanged, so the two handlers must stay separate.
        /// </summary>
        private void tcEdit_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == tbItens)
            {
                lstItens.Select();
            }
            else if (e.TabPage == tbEntrega)
            {
                txtEnderecoEntrega.Select();
            }
            else if (e.TabPage == tbTransportadora)
            {
                txtCodTransp.Select();
            }
        }

        /// <summary>
        /// Weights are recomputed every time the carrier tab is shown, so the totals include item
        /// changes made on other tabs. On the items tab the count label is refreshed from the list
        /// view rows.
        /// </summary>
        private void tcEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tcEdit.SelectedTab == tbTransportadora)
            {
                calculaPesoLiqEBrut(enumAutoSoma.TODOS);
            }
            else if (tcEdit.SelectedTab == tbItens)
            {
                lblQtdeItens.Text = lstItens.Items.Count.ToString();
            }
        }

        private void btnHelpSped_Click(object sender, EventArgs e)
        {
            Msg.Information("SPED Fiscal:\n" +
                            "- Empresas do regime normal devem informar o CPF ou o CNPJ/IE do local de entrega (aba Entrega).\n" +
                            "- CPF e CNPJ/IE de entrega não podem ser informados ao mesmo tempo.\n" +
                            "- Quando informado o CNPJ de entrega, a IE de entrega também é obrigatória.\n" +
                            "- Operações com exterior dispensam os dados de entrega.");
        }
        #endregion [ FIM FORMULÁRIO ]

        #region [ ------------------MODELO E TIPO DE NOTA--- ]
        /// <summary>
        /// A blank model field clears the dependent fields and zeroes CodModelo, so the note never
        /// keeps a model the user has erased.
        /// </summary>
        private void txtNrMod_TextChanged(object sender, EventArgs e)
        {
            if (txtNrMod.Text == "")
            {
                LimparCamposModelo();
                clsNota.Fat.CodModelo = 0;
            }
        }

        /// <summary>
        /// Focus moves to the note type only when the lookup filled the model description, so an
        /// unknown code keeps the cursor here. SuppressKeyPress stops the Enter key from reaching
        /// the textbox.
        /// </summary>
        private void txtNrMod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelecionaModeloNF(txtNrMod.AsInt, false);
                if (txtModelo.Text != "")
                {
                    txtCodTipoNota.Select();
                }
                e.SuppressKeyPress = true;
            }
        }

        private void txtNrMod_Leave(object sender, EventArgs e)
        {
            // A zero code is not looked up on Leave. The search button is the only path that calls
            // with 0 and true.
            if (txtNrMod.AsInt != 0)
            {
                SelecionaModeloNF(txtNrMod.AsInt, false);
            }
        }

        private void btnNrMod_Click(object sender, EventArgs e)
        {
            SelecionaModeloNF(0, true);
        }

        private void btnCadMod_Click(object sender, EventArgs e)
        {
            // After the registration form closes, the same follow-up as a model search is run, so
            // the fields are filled the usual way.
            CadastraFormularios();
            AposPesquisaModeloNF();
        }

        private void txtCodTipoNota_TextChanged(object sender, EventArgs e)
        {
            if (txtCodTipoNota.Text == "")
            {
                txtTipoNota.Text = "";
                // Clearing the type code also zeroes CodTipoNf on the note, in step with the blank
                // description.
                clsNota.Fat.CodTipoNf = 0;
            }
        }

        private void txtCodTipoNota_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PesquisaTipoNF(txtCodTipoNota.AsInt, false);
                // The code is read from the textbox after the lookup. If the lookup changed the
                // text, the stored CodTipoNf matches the new text; if the lookup failed, the typed
                // value is still stored.
                clsNota.Fat.CodTipoNf = txtCodTipoNota.AsInt;
                if (txtTipoNota.Text != "")
                {
                    txtCodCli.Select();
                }
                e.SuppressKeyPress = true;
            }
        }

        private void txtCodTipoNota_Leave(object sender, EventArgs e)
        {
            if (txtCodTipoNota.AsInt != 0)
            {
                PesquisaTipoNF(txtCodTipoNota.AsInt, false);
                clsNota.Fat.CodTipoNf = txtCodTipoNota.AsInt;
            }
        }

        private void btnTipoNota_Click(object sender, EventArgs e)
        {
            // The search dialog may leave the textbox empty. In that case AsInt gives 0 and
            // CodTipoNf is reset.
            PesquisaTipoNF(0, true);
            clsNota.Fat.CodTipoNf = txtCodTipoNota.AsInt;
        }

        private void btnCadTipoNota_Click(object sender, EventArgs e)
        {
            CadastraTipoNF();
            clsNota.Fat.CodTipoNf = txtCodTipoNota.AsInt;
        }

        private void cmbTipoES_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is stored as the entry/exit indicator. Only the first CFOP in the
            // list is then checked against the current direction. CFOPEntrada and CFOPSaida
            // compare CDCFOP.TIPOES for that code with "E" or "S". For example, a CFOP whose
            // TIPOES is "S" fails CFOPEntrada when TipoNota is "E", so the user is told and
            // LimpaCfop removes it.
            clsNota.Fat.CodTipoNotaEntradaSaida = cmbTipoES.SelectedIndex;

            if (lstCFOP.Items.Count > 0)
            {
                int codCfop = ConvertValue.ToInt(lstCFOP.Items[0].ToString());
                bool confere = TipoNota == "E" ? CFOPEntrada(codCfop) : CFOPSaida(codCfop);
                if (!confere)
                {
                    Msg.Information($"O CFOP {codCfop} não corresponde a operação de {(TipoNota == "E" ? "Entrada" : "Saída")} e foi removido da nota.");
                    LimpaCfop();
                }
            }
        }

        private void btnPesqNrNotaCompl_Click(object sender, EventArgs e)
        {
            pesquisarNotaCompl(0, tipoPesqNota.NUMERO);
        }
        #endregion [ FIM MODELO E TIPO DE NOTA ]

        #region [ ------------------CLIENTE---------------- ]
        private void txtCodCli_Enter(object sender, EventArgs e)
        {
            // Remembers the code when focus arrives, so Leave can tell whether the user changed
            // it.
            codCliAnterior = txtCodCli.AsInt;
        }

        private void txtCodCli_TextChanged(object sender, EventArgs e)
        {
            if (txtCodCli.Text == "")
            {
                txtCli.Text = "";
                txtEnderecoCliente.Text = "";
            }
        }

        private void txtCodCli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PesquisaCliente(txtCodCli.Text, true);
                // Enter always runs the lookup. Updating codCliAnterior stops the Leave that
                // follows from querying the same customer again.
                codCliAnterior = txtCodCli.AsInt;
                if (txtCli.Text != "")
                {
                    cbxIndPres.Select();
                }
                e.SuppressKeyPress = true;
            }
        }

        private void txtCodCli_Leave(object sender, EventArgs e)
        {
            // Leave queries only for a nonzero code that has changed since Enter or that has no
            // name yet. Example: entering with 15 and leaving with 15 and a filled name skips the
            // query; changing it to 16 runs it.
            if (txtCodCli.AsInt != 0 && (txtCodCli.AsInt != codCliAnterior || txtCli.Text == ""))
            {
                PesquisaCliente(txtCodCli.Text, true);
                codCliAnterior = txtCodCli.AsInt;
            }
        }

        private void btnCli_Click(object sender, EventArgs e)
        {
            PesquisaCliente("", true);
            codCliAnterior = txtCodCli.AsInt;
        }

        private void btnCodCli_Click(object sender, EventArgs e)
        {
            CadastraCliente();
            codCliAnterior = txtCodCli.AsInt;
        }

        private void cbxIndPres_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 0 and 1 count as presential. Any higher index enables the intermediary
            // combo, which matches the check in FaltaPreencher. Setting the combo to -1 fires
            // cmbIndIntermed_SelectedIndexChanged, and that handler also clears the intermediary
            // code and name.
            bool naoPresencial = cbxIndPres.SelectedIndex > 1;

            cmbIndIntermed.Enabled = naoPresencial;
            if (!naoPresencial)
            {
                cmbIndIntermed.SelectedIndex = -1;
            }
        }

        private void cmbIndIntermed_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 1 means an intermediary is used and its code is required. Every other
            // index disables the code field and clears it.
            bool comIntermediador = cmbIndIntermed.SelectedIndex == 1;

            txtCodIntermed.Enabled = comIntermediador;
            btnAddIntermed.Enabled = comIntermediador;
            if (!comIntermediador)
            {
                txtCodIntermed.Text = "";
                lblNomeIntermed.Text = "";
            }
        }

        private void txtCodIntermed_TextChanged(object sender, EventArgs e)
        {
            // Any edit blanks the name label. Leave uses that empty label as the sign that the
            // code still needs a lookup.
            lblNomeIntermed.Text = "";
        }

        private void txtCodIntermed_Leave(object sender, EventArgs e)
        {
            // InsereIntermediador searches active CDINTERMEDIADOR_NFE rows and writes the name,
            // which is empty if none matched. An unknown code therefore leaves the label blank,
            // and the next Leave queries again.
            if (txtCodIntermed.AsInt > 0 && lblNomeIntermed.Text == "")
            {
                InsereIntermediador(txtCodIntermed.AsInt);
            }
        }

        private void btnAddIntermed_Click(object sender, EventArgs e)
        {
            AdicionarIntermediador();
        }
        #endregion [ FIM CLIENTE ]

        #region [ ------------------OBSERVAÇÃO------------- ]
        private void txtCodObs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Focus moves to the observation text whether or not the code was found.
                PesquisaObs(txtCodObs.AsInt);
                txtObs.Select();
                e.SuppressKeyPress = true;
            }
        }

        private void txtCodObs_Leave(object sender, EventArgs e)
        {
            // Skips the query when this code was already the last one searched.
            if (txtCodObs.AsInt != 0 && txtCodObs.AsInt != codObsPesquisada)
            {
                PesquisaObs(txtCodObs.AsInt);
            }
        }

        private void btnObs_Click(object sender, EventArgs e)
        {
            PesquisaObs(0);
        }

        private void btnRecriaObs_Click(object sender, EventArgs e)
        {
            // The || short-circuits, so the confirmation appears only when there is text that
            // would be overwritten.
            if (txtObs.Text.Trim() == "" || Msg.Question("A observação atual será substituída pela observação padrão da nota.\nDeseja continuar?"))
            {
                InicializaObs();
            }
        }
        #endregion [ FIM OBSERVAÇÃO ]

        #region [ ------------------VENDEDOR E CFOP-------- ]
        private void txtInsVend_TextChanged(object sender, EventArgs e)
        {
            // The label is cleared only when the field is blank and no vendor has been linked. An
            // already linked vendor's name stays visible.
            if (txtInsVend.Text == "" && lstVendedores.Items.Count == 0)
            {
                lblVendedor.Text = "";
            }
        }

        private void txtInsVend_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                InserirVendedor();
                e.SuppressKeyPress = true;
            }
        }

        private void txtInsVend_Leave(object sender, EventArgs e)
        {
            // Leave inserts the code automatically only while no vendor is linked. InsereVendedor
            // adds the name to the list and clsNota.VendList and stamps that vendor on every item.
            // When the code is missing or an exception occurs, it returns false and the code is
            // blanked.
            if (txtInsVend.AsInt != 0 && lstVendedores.Items.Count == 0)
            {
                if (!InsereVendedor(txtInsVend.AsInt))
                {
                    txtInsVend.Text = "";
                }
            }
        }

        private void btnAddVendVinc_Click(object sender, EventArgs e)
        {
            AdicionarVendedor();
        }

        private void txtInsCFOP_TextChanged(object sender, EventArgs e)
        {
            // Same rule as the vendor label: the CFOP description survives while at least one CFOP
            // is linked.
            if (txtInsCFOP.Text == "" && lstCFOP.Items.Count == 0)
            {
                lblCfop.Text = "";
            }
        }

        private void txtInsCFOP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                InserirCFOP();
                e.SuppressKeyPress = true;
            }
        }

        private void txtInsCFOP_Leave(object sender, EventArgs e)
        {
            // Only the first CFOP is inserted on Leave. InsereCFOP rejects a code whose direction
            // does not match TipoNota, copies the CFOP flags to every item and recalculates
            // through CalcItens and PrintCalculos. On any false return the typed code is cleared.
            if (txtInsCFOP.AsInt != 0 && lstCFOP.Items.Count == 0)
            {
                if (!InsereCFOP(txtInsCFOP.AsInt))
                {
                    txtInsCFOP.Text = "";
                }
            }
        }

        private void btnAddCFOPVinc_Click(object sender, EventArgs e)
        {
            AdicionarCFOP();
        }
        #endregion [ FIM VENDEDOR E CFOP ]

        #region [ ------------------ENTREGA---------------- ]
        private void cmbUFEntrg_Leave(object sender, EventArgs e)
        {
            // Municipalities are reloaded from whatever UF text is in the combo when focus leaves
            // it.
            CarregarComboMunicipios(cmbMunicipioEntrg, cmbUFEntrg.Text);
        }

        private void txtTelefone_KeyDown(object sender, KeyEventArgs e)
        {
            ProximoCampo(sender, e);
        }

        private void txtCpfEntrega_KeyDown(object sender, KeyEventArgs e)
        {
            ProximoCampo(sender, e);
        }

        private void txtCNPJEntrega_KeyDown(object sender, KeyEventArgs e)
        {
            ProximoCampo(sender, e);
        }

        private void txtIEEntrega_KeyDown(object sender, KeyEventArgs e)
        {
            ProximoCampo(sender, e);
        }

        private void cmbTipoTransporte_KeyDown(object sender, KeyEventArgs e)
        {
            ProximoCampo(sender, e);
        }
        #endregion [ FIM ENTREGA ]

        #region [ ------------------TRANSPORTE------------- ]
        private void txtCodTransp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // ProximoCampo receives the same key arguments, so key suppression and focus
                // movement follow its rules; this handler does not set SuppressKeyPress itself.
                PesquisaTransportadora(txtCodTransp.AsInt, false);
                ProximoCampo(sender, e);
            }
        }

        private void txtCodTransp_Leave(object sender, EventArgs e)
        {
            // An empty code clears the carrier fields and resets codTranspPesquisada, so typing
            // the same code again later queries again. Otherwise the query runs only when the code
            // differs from the last one searched.
            if (txtCodTransp.Text == "")
            {
                LimparCamposTransp();
                codTranspPesquisada = 0;
            }
            else if (txtCodTransp.AsInt != codTranspPesquisada)
            {
                PesquisaTransportadora(txtCodTransp.AsInt, false);
            }
        }

        private void btnTransp_Click(object sender, EventArgs e)
        {
            PesquisaTransportadora(0, true);
        }

        private void btnCadTransp_Click(object sender, EventArgs e)
        {
            CadastraTransportadora();
        }

        private void txtCodLocal_TextChanged(object sender, EventArgs e)
        {
            // Unlike the carrier, the location is cleared on TextChanged, and the cached code is
            // reset at the same moment.
            if (txtCodLocal.Text == "")
            {
                LimparCamposLoja();
                codLojaPesquisada = 0;
            }
        }

        private void txtCodLocal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PesquisaLoja(txtCodLocal.AsInt, false);
                ProximoCampo(sender, e);
            }
        }

        private void txtCodLocal_Leave(object sender, EventArgs e)
        {
            if (txtCodLocal.AsInt != 0 && txtCodLocal.AsInt != codLojaPesquisada)
            {
                PesquisaLoja(txtCodLocal.AsInt, false);
            }
        }

        private void btnLocal_Click(object sender, EventArgs e)
        {
            PesquisaLoja(0, true);
        }

        private void cmbUFSaidaMerc_Leave_1(object sender, EventArgs e)
        {
            CarregarComboMunicipios(cmbMunicipioSaidaMerc, cmbUFSaidaMerc.Text);
        }

        private void txtVlrFrete_TextChanged(object sender, EventArgs e)
        {
            // Recalculates live only while the user is typing. Programmatic writes, such as Leave
            // resetting the value to 0, do not trigger a recalculation from here.
            if (txtVlrFrete.Focused)
            {
                PrintCalculos();
            }
        }

        private void txtVlrFrete_Leave(object sender, EventArgs e)
        {
            // A negative value is reported and replaced by 0 before the final recalculation. For
            // example, -5 becomes 0 and the totals are computed with no freight.
            if (txtVlrFrete.AsDecimal < 0)
            {
                Msg.Information("O valor do frete não pode ser negativo.");
                txtVlrFrete.AsDecimal = 0;
            }
            PrintCalculos();
        }

        private void txtVlrSegur_TextChanged(object sender, EventArgs e)
        {
            if (txtVlrSegur.Focused)
            {
                PrintCalculos();
            }
        }

        private void txtVlrSegur_Leave(object sender, EventArgs e)
        {
            if (txtVlrSegur.AsDecimal < 0)
            {
                Msg.Information("O valor do seguro não pode ser negativo.");
                txtVlrSegur.AsDecimal = 0;
            }
            PrintCalculos();
        }

        private void chkQuantidade_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means the value is computed automatically: the manual field is locked and
            // every weight total is recomputed.
            txtQtdeCarga.Enabled = !chkQuantidade.Checked;
            calculaPesoLiqEBrut(enumAutoSoma.TODOS);
        }

        private void chkPesoLiquido_CheckedChanged(object sender, EventArgs e)
        {
            txtPesoLiq.Enabled = !chkPesoLiquido.Checked;
            calculaPesoLiqEBrut(enumAutoSoma.TODOS);
        }

        private void chkPesoBruto_CheckedChanged(object sender, EventArgs e)
        {
            txtPesoBruto.Enabled = !chkPesoBruto.Checked;
            calculaPesoLiqEBrut(enumAutoSoma.TODOS);
        }
        #endregion [ FIM TRANSPORTE ]

        #region [ ------------------VEÍCULOS--------------- ]
        private void chkVeiculo_Reboque_CheckedChanged(object sender, EventArgs e)
        {
            // Vehicle/trailer, barge and wagon are mutually exclusive. Each uncheck fires that
            // box's own handler. Unchecking this group unchecks the vehicle and all five trailers,
            // and their handlers then disable their group boxes.
            if (chkVeiculo_Reboque.Checked)
            {
                chkBalsa.Checked = false;
                chkVagao.Checked = false;
            }
            else
            {
                chkVeiculo.Checked = false;
                chkReboque1.Checked = false;
                chkReboque2.Checked = false;
                chkReboque3.Checked = false;
                chkReboque4.Checked = false;
                chkReboque5.Checked = false;
            }
            grpVeiculo_Reboque.Enabled = chkVeiculo_Reboque.Checked;
        }

        private void chkVeiculo_CheckedChanged(object sender, EventArgs e)
        {
            HabilitaGrupoTransporte(grpVeiculo, chkVeiculo.Checked);
        }

        private void chkReboque1_CheckedChanged(object sender, EventArgs e)
        {
            HabilitaGrupoTransporte(grpReboque1, chkReboque1.Checked);
        }

        private void chkReboque2_CheckedChanged(object sender, EventArgs e)
        {
            HabilitaGrupoTransporte(grpReboque2, chkReboque2.Checked);
        }

        private void chkReboque3_CheckedChanged(object sender, EventArgs e)
        {
            HabilitaGrupoTransporte(grpReboque3, chkReboque3.Checked);
        }

        private void chkReboque4_CheckedChanged(object sender, EventArgs e)
        {
            HabilitaGrupoTransporte(grpReboque4, chkReboque4.Checked);
        }

        private void chkReboque5_CheckedChanged(object sender, EventArgs e)
        {
            HabilitaGrupoTransporte(grpReboque5, chkReboque5.Checked);
        }

        private void chkBalsa_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the barge unchecks the other two transport kinds. Unchecking it only
            // disables its own group.
            if (chkBalsa.Checked)
            {
                chkVeiculo_Reboque.Checked = false;
                chkVagao.Checked = false;
            }
            HabilitaGrupoTransporte(grpBalsa, chkBalsa.Checked);
        }

        private void chkVagao_CheckedChanged(object sender, EventArgs e)
        {
            if (chkVagao.Checked)
            {
                chkVeiculo_Reboque.Checked = false;
                chkBalsa.Checked = false;
            }
            HabilitaGrupoTransporte(grpVagao, chkVagao.Checked);
        }
        #endregion [ FIM VEÍCULOS ]

        #region [ ------------------ITENS------------------ ]
        private void btnAddProd_Click(object sender, EventArgs e)
        {
            AddProduto();
        }

        private void btnRemoverItem_Click(object sender, EventArgs e)
        {
            // Removal needs edit permission, a selected row and an index inside Fat.Itens, because
            // list rows and Fat.Itens are matched by position. The prompt shows a 1-based number:
            // selected index 2 appears as item 3.
            if (!clsNota.PermAltItens || lstItens.SelectedIndices.Count == 0)
            {
                return;
            }

            int idx = lstItens.SelectedIndices[0];
            if (idx < 0 || idx >= clsNota.Fat.Itens.Count)
            {
                return;
            }

            if (!Msg.Question("Deseja remover o item " + (idx + 1).ToString() + " - " + clsNota.Fat.Itens[idx].Prdt.Descricao + " da nota?"))
            {
                return;
            }

            RemoverItem(idx);
        }

        private void btnDetalhes_Click(object sender, EventArgs e)
        {
            if (lstItens.SelectedIndices.Count > 0)
            {
                AlterDets(lstItens.SelectedIndices[0]);
            }
        }

        private void lstItens_DoubleClick(object sender, EventArgs e)
        {
            if (lstItens.SelectedIndices.Count > 0)
            {
                AlterDets(lstItens.SelectedIndices[0]);
            }
        }

        private void lstItens_KeyDown(object sender, KeyEventArgs e)
        {
            // Keyboard shortcuts: Enter and F11 open details, F9 adds a product and Delete and F10
            // remove the item. Handled stops the list view from processing the key further.
            switch (e.KeyCode)
            {
                case Keys.Return:
                case Keys.F11:
                    btnDetalhes_Click(sender, e);
                    e.Handled = true;
                    break;
                case Keys.F9:
                    AddProduto();
                    e.Handled = true;
                    break;
                case Keys.Delete:
                case Keys.F10:
                    btnRemoverItem_Click(sender, e);
                    e.Handled = true;
                    break;
            }
        }

        private void lstItens_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Details need only a selection. Removal also needs clsNota.PermAltItens.
            bool selecionado = lstItens.SelectedIndices.Count > 0;

            btnDetalhes.Enabled = selecionado;
            btnRemoverItem.Enabled = selecionado && clsNota.PermAltItens;
        }

        private void popFatItem_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Menu items are enabled when the menu opens, from the current permission, button
            // state and selection.
            ToolStripMenuAddItem.Enabled = clsNota.PermAltItens && btnAddProd.Enabled;
            ToolStripMenuRemoverItem.Enabled = clsNota.PermAltItens && lstItens.SelectedIndices.Count > 0;
        }
        #endregion [ FIM ITENS ]

        #region [ ------------------DESCONTO E ACRÉSCIMO--- ]
        private void txtValPerc_Enter(object sender, EventArgs e)
        {
            // All four discount and surcharge fields share anterior. Enter saves the text, so each
            // Leave applies a change only when the text differs.
            anterior = ((TextBox)sender).Text;
        }

        private void txtVlrDesc_Leave(object sender, EventArgs e)
        {
            if (txtVlrDesc.Text != anterior)
            {
                // The second argument is true on the discount fields and false on the surcharge
                // fields.
                AplicaDescAcresGeral(txtVlrDesc.AsDecimal, true);
            }
        }

        private void txtPercDesc_Leave(object sender, EventArgs e)
        {
            if (txtPercDesc.Text != anterior)
            {
                // The percentage becomes an amount over the gross item total, rounded to
                // CasasValor places. Example: a 250.00 total at 10% with 2 places applies a
                // discount of 25.00.
                AplicaDescAcresGeral(Math.Round(TotalBrutoItens() * txtPercDesc.AsDecimal / 100, CasasValor()), true);
            }
        }

        private void txtVlrAcres_Leave(object sender, EventArgs e)
        {
            if (txtVlrAcres.Text != anterior)
            {
                AplicaDescAcresGeral(txtVlrAcres.AsDecimal, false);
            }
        }

        private void txtPercAcres_Leave(object sender, EventArgs e)
        {
            if (txtPercAcres.Text != anterior)
            {
                // Same conversion as the discount percentage, applied as a surcharge.
                AplicaDescAcresGeral(Math.Round(TotalBrutoItens() * txtPercAcres.AsDecimal / 100, CasasValor()), false);
            }
        }
        #endregion [ FIM DESCONTO E ACRÉSCIMO ]
    }
}
