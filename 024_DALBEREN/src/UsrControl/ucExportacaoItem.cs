/*
 * A user control that edits the export entries of one invoice item, each holding a drawback
 * number, export registration number, export NFe key and exported quantity. Entries are kept
 * twice, as rows of lstItemExp and as objects in lstCamposExportacaoItem, and both are added and
 * removed at the same index. The constructor loads the item's existing DetExport.Tab,
 * CarregaExpItemBanco appends rows read from the database, and AdicionaExportacoesItem writes the
 * kept entries back into the item.
 */
using DALBEREN.CLASSES;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static DALBEREN.Nota.clsNota;

namespace DALBEREN.UsrControl
{
    public partial class ucExportacaoItem : UserControl
    {
        /// <summary>
        /// Id of the invoice item, zero while it is not saved.
        /// </summary>
        int idx = 0;
        /// <summary>
        /// Parallel to lstItemExp.Items: index i in both refers to the same entry, and removal
        /// depends on this.
        /// </summary>
        public List<CamposExportacaoItem> lstCamposExportacaoItem = new List<CamposExportacaoItem>();
        /// <summary>
        /// Read by the constructor and overwritten by AdicionaExportacoesItem.
        /// </summary>
        public _ItemNota itemNota;

        public ucExportacaoItem(_ItemNota item)
        {
            InitializeComponent();

            //configuração do list view
            lstItemExp.Columns.Add("Num Drawback", 100);
            lstItemExp.Columns.Add("Reg Exportação", 120);
            lstItemExp.Columns.Add("Chave NFe Exportação", 300);
            lstItemExp.Columns.Add("Qtde Item Exportado", 100);
            // Details view is needed for the added columns and the subitems to appear as a grid.
            lstItemExp.View = View.Details;
            lstItemExp.FullRowSelect = true;
            lstItemExp.GridLines = true;
            lstItemExp.MultiSelect = false;

            this.idx = item.idNffatitem;
            this.itemNota = item;
            // Each entry goes through AdicionaItem, so the quantity is turned into text and parsed
            // back, and both stores stay in the same order.
            foreach (DETALHES_EXPORTACAO itExp in item.DetExport.Tab)
                this.AdicionaItem(itExp.NDRAW, itExp.NRE, itExp.CHAVENFE, itExp.QTDEEXPORT.ToString());

        }

        private void LimpaCampos()
        {
            this.txtNumDraw.Text = "";
            this.txtNumRegExportacao.Text = "";
            this.txtChaveNFeExportacao.Text = "";
            // Matches the default text set on the quantity box at design time.
            this.txtQtdeItemExp.Text = "0,00";
        }

        /// <summary>
        /// The quantity is parsed before anything is added, so a bad value leaves both stores
        /// unchanged, shows an error, and keeps the typed text. Parsing uses the current culture,
        /// so under a comma-decimal culture "1,50" becomes 1.50.
        /// </summary>
        private void AdicionaItem(string numDraw, string numReg, string chNFeExportacao, string qtdeItemExp)
        {
            try
            {
                decimal qtIntemExp = Convert.ToDecimal(qtdeItemExp);

                ListViewItem itemAdd = new ListViewItem(numDraw);
                itemAdd.SubItems.Add(numReg);
                itemAdd.SubItems.Add(chNFeExportacao);
                // The row shows the parsed decimal, not the raw text.
                itemAdd.SubItems.Add(qtIntemExp.ToString());
                lstItemExp.Items.Add(itemAdd);

                CamposExportacaoItem itExp = new CamposExportacaoItem();
                itExp.NumDraw = numDraw;
                itExp.NumRegExportacao = numReg;
                itExp.ChaveAcessoNFeExportacao = chNFeExportacao;
                itExp.QtdItemExportado = qtIntemExp;
                lstCamposExportacaoItem.Add(itExp);

                // Runs on every add, including the adds made while loading.
                LimpaCampos();
                txtNumDraw.Focus();
            }
            catch (Exception)
            {
                Draberix.Dialog.Msg.Error("Campo Qtde Item Exportado com valor inválido");
                txtQtdeItemExp.Focus();
            }
        }

        /// <summary>
        /// Replaces DetExport.Tab with the entries of the list. Always returns true.
        /// </summary>
        public bool AdicionaExportacoesItem()
        {
            // Clearing first means repeated calls do not duplicate entries, and removed rows are
            // dropped from the item.
            itemNota.DetExport.Tab.Clear();
            foreach (CamposExportacaoItem iExp in lstCamposExportacaoItem)
            {
                DETALHES_EXPORTACAO itExp = new DETALHES_EXPORTACAO();
                itExp.CHAVENFE = iExp.ChaveAcessoNFeExportacao;
                itExp.NDRAW = iExp.NumDraw;
                itExp.NRE = iExp.NumRegExportacao;
                itExp.QTDEEXPORT = iExp.QtdItemExportado;
                itemNota.DetExport.Tab.Add(itExp);
            }

            return true;
        }

        /// <summary>
        /// Appends to the current entries and does not clear them first.
        /// </summary>
        public void CarregaExpItemBanco(int idx)
        {
            DataSet ds = Global.db.Dados.AsDataset(" Select * from NFFATITEMEXPORTACAO where IDNFFATITEM = " + idx.ToString());
            // An empty result adds nothing.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    this.AdicionaItem(
                     Draberix.Class.ConvertValue.ToString("NDRAW", i, ds),
                     Draberix.Class.ConvertValue.ToString("NRE", i, ds),
                     Draberix.Class.ConvertValue.ToString("CHAVENFE", i, ds),
                     Draberix.Class.ConvertValue.ToString("QTDEEXPORT", i, ds)
                 );
                }
            }
        }

        /// <summary>
        /// Requires a drawback number or an export registration number. The key is not checked, and
        /// the quantity is checked only by the parse in AdicionaItem.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.txtNumDraw.Text.IsNullOrEmpty() && this.txtNumRegExportacao.Text.IsNullOrEmpty())
                {
                    MessageBox.Show("Necessário preencher o número do drawback ou número de registro de exportação.");
                    txtNumDraw.Focus();
                    return;
                }
                
                this.AdicionaItem(
                    this.txtNumDraw.Text,
                    this.txtNumRegExportacao.Text,
                    this.txtChaveNFeExportacao.Text,
                    this.txtQtdeItemExp.Text
                );
            }
            catch (Exception ex)
            {
                Global.log.Save("Erro ao adicionar dados de exportação do item, tela item de nota fiscal \nSrc: " + ex.Source, ex);
            }
        }

        /// <summary>
        /// Removes an entry only when a row is selected and the list view has focus; otherwise the
        /// click does nothing.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            try
            {

                if (lstItemExp.SelectedIndices.Count > 0)
                {
                    if (lstItemExp.Focused == true)
                    {
                        // The list entry is removed before the row because removing the row clears
                        // SelectedIndices, and indexing it afterwards would fail.
                        lstCamposExportacaoItem.RemoveAt(this.lstItemExp.SelectedIndices[0]);
                        lstItemExp.Items.RemoveAt(this.lstItemExp.SelectedIndices[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                Global.log.Save("Erro ao remover dados de exportação do item, tela item de nota fiscal \nSrc: " + ex.Source, ex);
            }
        }

        /// <summary>
        /// Blocks '.' so quantities are typed with a comma, as in the "0,00" default.
        /// </summary>
        private void txtQtdeItemExp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.Handled = true;
            }
        }
    }
}
