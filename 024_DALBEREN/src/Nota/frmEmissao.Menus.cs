/*
 * Event handlers for the invoice edit form: a lookup box for the complemented invoice number,
 * context-menu actions for items, CFOPs and sellers, and the additional-info tabs. The lookup
 * box's Enter handler records its text in ultNotaComplPesq. Leave and Return then search only when
 * the text has changed since then, so re-confirming the same number skips the search. Clearing the
 * box resets the shown invoice data and idNotaCompl. The referenced-documents tab needs a client
 * on the header first, and its document lists load only while dr.razaoSocialCapa is empty.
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
        private void txtNrNotaComplementada_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An empty box also searches on Return, because the empty check comes before the
                // changed-text check.
                if (string.IsNullOrEmpty(txtNrNotaComplementada.Text) || !txtNrNotaComplementada.Text.Equals(ultNotaComplPesq))
                {
                    pesquisarNotaCompl(Draberix.Class.ConvertValue.ToInt(txtNrNotaComplementada.Text), tipoPesqNota.NUMERO);
                }
                else
                {
                    // The number is unchanged since the last lookup, so Return only moves focus on
                    // to the note-type field.
                    txtCodTipoNota.Select();
                }
            }
        }

        private void txtNrNotaComplementada_Leave(object sender, EventArgs e)
        {
            if (!txtNrNotaComplementada.Text.Equals(ultNotaComplPesq))
                pesquisarNotaCompl(Draberix.Class.ConvertValue.ToInt(txtNrNotaComplementada.Text), tipoPesqNota.NUMERO);
        }

        private void txtNrNotaComplementada_KeyUp(object sender, KeyEventArgs e)
        {
            // Only a fully emptied box resets state. ultNotaComplPesq becomes null, so the next
            // Leave or Return sees the text as changed and searches again.
            if (txtNrNotaComplementada.Text == "")
            {
                lblChaveAcesso.Text = "";
                lblCliente.Text = "";
                lblEmissao.Text = "";
                lblValor.Text = "";
                ultNotaComplPesq = null;
                // -1 marks that no complemented invoice is selected.
                idNotaCompl = -1;
                setaControlesNotaComplementar(false);
            }
        }

        private void txtNrNotaComplementada_Enter(object sender, EventArgs e)
        {
            ultNotaComplPesq = txtNrNotaComplementada.Text;
        }

        private void ToolStripMenuAddCFOP_Click(object sender, EventArgs e)
        {
            AdicionarCFOP();
        }

        private void ToolStripMenuAddItem_Click(object sender, EventArgs e)
        {
            AddProduto();
        }

        private void ToolStripMenuAddVendedor_Click(object sender, EventArgs e)
        {
            AdicionarVendedor();
        }

        private void ToolStripMenuLimpaClientes_Click(object sender, EventArgs e)
        {
            lstVendedores.Items.Clear();
            lblVendedor.Text = "";
            clsNota.VendList.Clear();
            // Each item's seller code and name are cleared, and its grid row is updated, so no
            // item keeps a seller that is no longer in the list.
            for (var a = 0; a < clsNota.Fat.Itens.Count; a++)
            {
                ((ProdSerialized) clsNota.Fat.Itens[a].Prdt).CodVendedor = 0;
                clsNota.Fat.Itens[a].Dado.Vendedor = "";
                editaVendedorGrid("", a);
            }
        }

        private void ToolStripMenuLimpaCFOP_Click(object sender, EventArgs e)
        {
            LimpaCfop();
        }

        private void ToolStripMenuRemoverItem_Click(object sender, EventArgs e)
        {
            btnRemoverItem_Click(sender, e);
        }

        private void tcInfoAdicional_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tbInfoAdicionais.SelectedTab == tbDocReferenciado)
            {
                // Without a client code the tab would load with no client data, so the user is
                // sent back to the header tab.
                if (txtCodCli.AsInt == 0)
                {
                    Msg.Information("Preencha o cliente na capa antes de selecionar esta aba!");
                    tcEdit.SelectedTab = tbGeneral;
                    tbInfoAdicionais.SelectedTab = tbInfo;
                    txtCodCli.Select();
                }
                else
                {
                    // razaoSocialCapa is filled just below, so the lists load once rather than on
                    // every tab change.
                    if (dr.razaoSocialCapa == "")
                    {
                        dr.razaoSocialCapa = txtCli.Text;
                        var d = new stcUCCamposDocRef();
                        d.db = Global.db.Dados;
                        d.codUser = Global.aCodUser;
                        // Reads the CPF for 'F' (individual) clients or the CNPJ for 'J' (company)
                        // clients.
                        d.CNPJCPF = Global.db.Dados.SQL(
                            "SELECT CASE TIPOJURFIS WHEN 'F' THEN CPF WHEN 'J' THEN CNPJ END AS CPFCNPJ FROM CDCLIENTES WHERE CODCLI = " +
                            txtCodCli.AsInt).ToString();
                        // A CodTipoNotaEntradaSaida of 0 is passed to the control as an entry
                        // note.
                        d.entradaNota = clsNota.Fat.CodTipoNotaEntradaSaida == 0;
                        d.idNota = ID.ToInt();
                        d.status = StatusForm;
                        // Attributes are set first, then the lists are loaded, each before its
                        // list view is filled.
                        dr.carregarAtributos(d);
                        dr.carregaLstDR();
                        dr.carregaListViewDocs();
                        dr.carregaLstNFesDR();
                        dr.carregaListViewNFes();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
