/*
 * Looks up a customer, lists that customer's orders, and lists the invoices linked to the selected
 * order. A customer code comes from the search button, from Enter in the code box, or from leaving
 * the box; PesqCliente checks it against CDCLIENTES and then calls PreencheGrid to fill
 * lstPedidos. Selecting an order runs lstPedidos_SelectedIndexChanged, which reads the invoice ids
 * from NFFATITEM rows with IDTELA 'P' and that order as IDREF, then loads each invoice from NFFAT
 * into lstNotas. Both lists are cleared and their columns are rebuilt before each fill.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Draberix.Database;
using Draberix.FIT;
using Draberix.Framework.Handling;
using Draberix.Models;
using Draberix.Controls;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Report;
using Draberix.Params;
using Draberix.Solus.Param;

namespace DALBEREN.Nota
{
    public partial class frmMostraPedNotas : mdlBaseEdit
    {
        public frmMostraPedNotas()
        {
            InitializeComponent();
        }

        private void btnPesqCli_Click(object sender, EventArgs e)
        {
            // Passing 0 opens the advanced query dialog instead of looking up a typed code.
            PesqCliente(0);  
        }

        private void txtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter looks up whatever is typed, and a code of 0 here opens the search dialog just
            // as the button does.
            if (e.KeyCode == Keys.Return) { PesqCliente(txtCodCliente.AsInt); }
        }

        private void txtCodCliente_Leave(object sender, EventArgs e)
        {
            // A blank or zero code is skipped, so tabbing out of an empty box does not open the
            // search dialog.
            if (txtCodCliente.AsInt != 0) { PesqCliente(txtCodCliente.AsInt); }
         }

        private void PesqCliente(int Cod)
        {
            string sql = "SELECT CODCLI, RAZAOSOCIAL, FANTASIA, INATIVO FROM CDCLIENTES";

            // Zero means no code yet, so the user picks a customer in the dialog and its ID
            // becomes the code; if the dialog is not confirmed the code stays 0 and nothing below
            // runs.
            if (Cod == 0)
            {
               Draberix.Forms.AdvancedQuery frm = new Draberix.Forms.AdvancedQuery(Global.db.Dados, "PesquisaCliente", "Consulta Avançada - Clientes");
               frm.AddColumn("Cód. Cliente", "CODCLI", 90, HorizontalAlignment.Right);
               frm.AddColumn("Razão Social", "RAZAOSOCIAL", 240);
               frm.AddColumn("Fantasia"    , "FANTASIA"   , 240);
               frm.AddColumn("Inativo"     , "INATIVO"    , 45 , HorizontalAlignment.Center);

               frm.Sql = sql;
               if (frm.Confirmed()) { Cod = frm.ID.ToInt(); }
            }
            
            if (Cod != 0)
            {
               // The customer is read again by code, so a typed code and one picked in the dialog
               // are checked the same way.
               DataSet data = Global.db.Dados.AsDataset(
                 "SELECT CODCLI, RAZAOSOCIAL " +
                 "FROM CDCLIENTES WHERE CODCLI = " + Cod.ToString()
               );

               if (data.Tables.Count > 0 && data.Tables[0].Rows.Count > 0)
               {
                  // The stored code is written back into the box before the name is shown and the
                  // orders are loaded.
                  txtCodCliente.AsInt = ConvertValue.ToInt("CODCLI", data);
                  lblDescrCliente.Text = ConvertValue.ToString("RAZAOSOCIAL", data);
                    PreencheGrid(txtCodCliente.AsInt);
               }
               else
               {
                  // For an unknown code the box and the name are blanked, while both lists keep
                  // their previous contents.
                  txtCodCliente.Text = "";
                  lblDescrCliente.Text = "";
                  Msg.Information("Código não encontrado. Favor verificar!");
               }
            }

        }

        private void CarregaColunasPed()
        {
            // Clear removes the columns as well as the rows, so the columns are added again on
            // every fill.
            lstPedidos.Clear();
            lstPedidos.AddColumn("Código", "CODPEDIDO", 60);
            lstPedidos.AddColumn("Valor total", "VLRTOTAL", 90, "R$ ##00.00");
            lstPedidos.AddColumn("Status", "STATUS", 90);
            lstPedidos.AddColumn("Dt. emissão", "DTEMISSAO", 90);
        }

        private void PreencheGrid(int codcli)
        {
            DataSet data = Global.db.Dados.AsDataset
                    (" SELECT * FROM PEDIDO WHERE CODCLI = " + codcli.ToString());

            // With no orders, the warning is shown and both lists are reset to empty grids with
            // their columns.
            if (data.Tables.Count > 0 && data.Tables[0].Rows.Count > 0)
            {
               //Limpa o grid antes
               CarregaColunasPed();

               for (int i = 0; i < data.Tables[0].Rows.Count; i++)
               {
                  lstPedidos.AddItems(new string[]
                       { 
                           ConvertValue.ToString("CODPEDIDO" , i , data),
                           ConvertValue.ToString("VLRTOTAL" , i , data),
                           ConvertValue.ToString("STATUS" , i , data),
                           ConvertValue.ToString("DTEMISSAO" , i , data)
                       });
               }
               if (lstPedidos.Items.Count > 0)
               {
                   // Focusing and selecting the first row raises SelectedIndexChanged, which loads
                   // that order's invoices straight away.
                   lstPedidos.Select();
                   lstPedidos.Items[0].Focused = true;
                   lstPedidos.Items[0].Selected = true;
               }
            }
            else{Msg.Warning("Nenhum pedido encontrado para este cliente.");CarregaColunasPed();CarregaColunasNf();}
        }

        private void CarregaColunasNf()
        {
            lstNotas.Clear();
            lstNotas.AddColumn("Código", "CODNOTA", 90);
            lstNotas.AddColumn("Valor total", "TOTVLRNOTA", 90);
            lstNotas.AddColumn("Status", "STATUS", 90);
           
        }

        private void lstNotas_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void lstPedidos_SelectedIndexChanged(object sender, EventArgs e)
        {
           if (lstPedidos.Items.Count > 0)
           {
               try
               {
                   // The invoice list is emptied first, so a lookup that fails or finds nothing
                   // leaves no rows from the previous order. If no invoices are found, the columns
                   // are not added back.
                   lstNotas.Clear();
                   // The first column holds CODPEDIDO, and a value that does not parse as a number
                   // ends the handler.
                   string codped = lstPedidos.Items[lstPedidos.SelectedIndices[0]].SubItems[0].Text;

                   long idref;
                   if (!long.TryParse(codped.Trim(), out idref)) { return; }

                   // DISTINCT makes an invoice with several items from the same order appear once.
                   DataSet data = Global.db.Dados.AsDataset
                         ("SELECT DISTINCT IDNFFAT FROM NFFATITEM WHERE IDTELA = 'P' AND IDREF = "+ idref.ToString());

                   if (data.Tables.Count > 0 && data.Tables[0].Rows.Count > 0)
                   {
                       //Limpa o grid antes
                       CarregaColunasNf();

                       for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                       {
                           // One query runs for each invoice id, and every row it returns is added
                           // to the list.
                           DataSet datanf = Global.db.Dados.AsDataset
                                 ("SELECT CODNOTA, TOTVLRNOTA, STATUS FROM NFFAT WHERE IDNFFAT = "+ ConvertValue.ToInt("IDNFFAT" , i , data).ToString());

                           for (int n=0;n<datanf.Tables[0].Rows.Count;n++)
                           {
                               lstNotas.AddItems(new string[]
                                   { 
                                       ConvertValue.ToString("CODNOTA" , n , datanf),
                                       ConvertValue.ToString("TOTVLRNOTA" , n , datanf),
                                       ConvertValue.ToString("STATUS" , n , datanf)
                                   });
                           }
                       }
                   }
               }
               catch { }
           }
        }
    }
}
