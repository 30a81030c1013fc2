/*
 * Lets the user pick a product by filtering CDPRODUTOS on a cascade of gênero, grupo and subgrupo
 * chosen from three combo boxes. Each combo is filled from its own table, and parallel lists hold
 * the codes behind the displayed descriptions. Changing a parent combo reloads the lists below it.
 * Three check boxes set how many levels the search uses, and the search button or F5 calls the
 * matching PreencheGrid overload, which rebuilds the grid columns in the order saved in Global.Reg
 * and then copies the rows. Enter or a double click hands the first cell of the chosen row to
 * ID.CentralObject, and the selections, check states and column order are saved for the next load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Dialog;
using System.Data.Common;
using Draberix.Functions;
using Draberix.Models;

namespace DALBEREN.Nota
{
    public class frmAddPorGnrGrpSub : mdlBaseEdit
    {
        private ProgressBar pbProd;
        private DataGridView dtGrid;
        private Button btnPesq;
        private Label lblRegEnc;
        private GroupBox groupBox2;
        private Label label3;
        private Label label2;
        private Label label1;
        private Draberix.Controls.kcmCombobox cmbSub;
        private Draberix.Controls.kcmCombobox cmbGrp;
        private Draberix.Controls.kcmCombobox cmbGen;
        private GroupBox groupBox1;
        private CheckBox chkSub;
        private CheckBox chkGrp;
        private CheckBox chkGen;
        private Label lblTime;
        /// <summary>
        /// Column list inserted directly into the SELECT of the two- and four-argument PreencheGrid
        /// overloads; it must name the six columns that the row loops read through ConvertValue.
        /// </summary>
        private string Campos = "CODBARRA,CODPROD,DESCRNF,CODFABRIC,PRECOVEND,ESTOATU";
        private System.ComponentModel.IContainer components = null;

        public frmAddPorGnrGrpSub()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Disables the three combos before the loaders run; each loader enables its combo again
        /// only when its query returns rows.
        /// </summary>
        private void travaComponentes()
        {
            cmbGen.Enabled = false;
            cmbGrp.Enabled = false;
            cmbSub.Enabled = false;
        }

        #region "CARREGA PESQUISA"

        /// <summary>
        /// One CDGENEROS row: the code used in later WHERE clauses and the description shown in
        /// cmbGen. Entries are added in the same loop as the combo items, so combo index i names
        /// list entry i.
        /// </summary>
        public class listGen
        {
            public int Cod = 0;
            public string Descr = "";
            public listGen(int aCod, string aDescr)
            {
                Cod = aCod;
                Descr = aDescr;
            }
        }
        /// <summary>
        /// One CDGRUPOS row, paired with cmbGrp item by item in the same way as listGen.
        /// </summary>
        public class listGrp
        {
            public int Cod = 0;
            public string Descr = "";
            public listGrp(int aCod, string aDescr)
            {
                Cod = aCod;
                Descr = aDescr;
            }
        }
        /// <summary>
        /// One CDSUBGRUPOS row, paired with cmbSub item by item in the same way as listGen.
        /// </summary>
        public class listSub
        {
            public int Cod = 0;
            public string Descr = "";
            public listSub(int aCod, string aDescr)
            {
                Cod = aCod;
                Descr = aDescr;
            }
        }
        /// <summary>
        /// Code lists parallel to the combo items; the handlers index them with each combo's
        /// SelectedIndex, so order and length must match the combo's items.
        /// </summary>
        List<listGen> ItensGen = new List<listGen>();
        List<listGrp> ItensGrp = new List<listGrp>();
        List<listSub> ItensSub = new List<listSub>();

        /// <summary>
        /// Loads every gênero into ItensGen and cmbGen. Setting SelectedIndex to 0 at the end
        /// raises cmbGen_SelectedIndexChanged, so the groups and subgroups of the first gênero load
        /// at once. With no rows, the gênero and grupo controls are disabled. Exceptions are only
        /// logged.
        /// </summary>
        private void encontraGenero()
        {
            try
            {
                
                var Genero = Global.db.Dados.AsDataset("SELECT CODGENERO, DESCRICAO FROM CDGENEROS");
                
                // Checks for both a missing table and an empty one, so row 0 and combo index 0
                // exist whenever the branch runs.
                if (Genero.Tables.Count > 0 && Genero.Tables[0].Rows.Count > 0)
                {
                    
                    for (int i = 0; i < Genero.Tables[0].Rows.Count; i++)
                    {
                        ItensGen.Add(new listGen(ConvertValue.ToInt("CODGENERO", i, Genero), ConvertValue.ToString("DESCRICAO", i, Genero)));
                        cmbGen.Items.Add(ItensGen[i].Descr);
                    }
                    cmbGen.Enabled = true;
                    cmbGrp.Enabled = true;
                    chkGen.Enabled = true;
                    chkGrp.Enabled = true;
                    cmbGen.SelectedIndex = 0;

                }
                else
                {
                    cmbGen.Items.Clear();
                    cmbGen.Text = "";
                    cmbGen.Enabled = false;
                    cmbGen.Enabled = true;
                    cmbGen.Enabled = false;
                    cmbGrp.Enabled = false;
                    chkGen.Enabled = false;
                    chkGrp.Enabled = false;
                }
                
            }
            catch (Exception ex)
            {
                Global.log.Save("encontraGenero - " + ex);
            }
            
        }

        /// <summary>
        /// Reloads the groups for the gênero at cmbGen.SelectedIndex. With no selection the DataSet
        /// stays empty and the else branch clears the combo and unchecks the grupo and subgrupo
        /// boxes, so a search cannot use a group from another gênero.
        /// </summary>
        private void encontraGrupo()
        {
            try
            {
                
                var Grupo = new DataSet();

                // The query runs only when a gênero is selected, because an index of -1 would fall
                // outside ItensGen.
                if(cmbGen.SelectedIndex != -1) //Se não for -1 significa que tem um gênero selecionado
                    Grupo = Global.db.Dados.AsDataset("SELECT CODGRUPO, GRUPO FROM CDGRUPOS WHERE CODGENERO = " + ItensGen[cmbGen.SelectedIndex].Cod.ToString());
                
                //Caso tenha o grupo
                if (Grupo.Tables.Count > 0 && Grupo.Tables[0].Rows.Count > 0)
                {
                    // The list and combo are cleared and refilled together, so combo index i keeps
                    // matching ItensGrp[i].
                    ItensGrp.Clear();
                    cmbGrp.Items.Clear();
                    
                    for (int i = 0; i < Grupo.Tables[0].Rows.Count; i++)
                    {
                        ItensGrp.Add(new listGrp(ConvertValue.ToInt("CODGRUPO", i, Grupo), ConvertValue.ToString("GRUPO", i, Grupo)));
                        cmbGrp.Items.Add(ItensGrp[i].Descr);
                    }
                    cmbGrp.Enabled = true;
                    cmbSub.Enabled = true;
                    chkGrp.Enabled = true;
                    // This raises cmbGrp_SelectedIndexChanged, which loads the subgroups of the
                    // first group.
                    cmbGrp.SelectedIndex = 0;
                }
                else
                {
                    cmbGrp.Items.Clear();
                    cmbGrp.Text = "";
                    cmbGrp.Enabled = false;
                    cmbGrp.Enabled = true;
                    cmbGrp.Enabled = false;

                    // If chkGrp was checked, unchecking it also fires chkGrp_CheckedChanged, which
                    // disables and unchecks chkSub.
                    chkGrp.Checked = false;
                    chkSub.Checked = false;
                    chkGrp.Enabled = false;
                    chkSub.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                cmbGrp.Items.Clear();
                cmbGrp.Text = "";
                cmbGrp.Enabled = false;
                cmbGrp.Enabled = true;
                cmbGrp.Enabled = false;
                Global.log.Save("encontraGrupo - " + ex);
            }

        }

        /// <summary>
        /// Reloads the subgroups for the selected group. The list and combo are cleared before the
        /// result is checked, so an empty result also removes the previous subgroups.
        /// </summary>
        private void encontraSub()
        {
            try
            {

                var Subgrupo = new DataSet();

                if (cmbGrp.SelectedIndex != -1) //Se não for -1 significa que tem um grupo selecionado
                    Subgrupo = Global.db.Dados.AsDataset("SELECT CODSUBGRUPO, DESCRICAO FROM CDSUBGRUPOS WHERE CODGRUPO = " + ItensGrp[cmbGrp.SelectedIndex].Cod.ToString());

                ItensSub.Clear();
                cmbSub.Items.Clear();
                //Caso tenha o subgrupo
                if (Subgrupo.Tables.Count > 0 && Subgrupo.Tables[0].Rows.Count > 0)
                {
                   
                    for (int i = 0; i < Subgrupo.Tables[0].Rows.Count; i++)
                    {
                        ItensSub.Add(new listSub(ConvertValue.ToInt("CODSUBGRUPO", i, Subgrupo), ConvertValue.ToString("DESCRICAO", i, Subgrupo)));
                        cmbSub.Items.Add(ItensSub[i].Descr);
                    }
                    cmbSub.Enabled = true;

                    // chkSub is enabled only while chkGrp is checked, the same rule
                    // chkGrp_CheckedChanged applies.
                    if(chkGrp.Checked)
                    {
                        chkSub.Enabled = true;
                    }

                    // Selecting index 0 gives a search a valid subgrupo code without the user
                    // touching the combo.
                    cmbSub.SelectedIndex = 0;
                }
                else
                {
                    cmbSub.Items.Clear();
                    cmbSub.Text = "";
                    cmbSub.Enabled = false;
                    cmbSub.Enabled = true;
                    cmbSub.Enabled = false;

                    chkSub.Checked = false;
                    chkSub.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                cmbSub.Items.Clear();
                cmbSub.Text = "";
                cmbSub.Enabled = false;
                cmbSub.Enabled = true;
                cmbSub.Enabled = false;
                Global.log.Save("encontraSub - " + ex);
            }

        }

        #endregion

        #region "CARREGA PRODUTOS"

        //Carrega somente por gênero
        private void PreencheGrid(int CodGen, string Campos)
        {
            // The three overloads follow the same steps: clear the columns, query, add the six
            // named columns, let organizaOrdemColunas rebuild them in the saved display order,
            // then copy each row as text. Row values are added by column index, and the rebuild
            // keeps that index order as CODBARRA through ESTOATU, so a saved display order does
            // not misplace values.
            try
            {
                dtGrid.Columns.Clear();

                // Filters on gênero only; Campos supplies the column list.
                var Produto = Global.db.Dados.AsDataset("SELECT "+ Campos + " FROM CDPRODUTOS WHERE CODGENERO = " + CodGen.ToString());

                dtGrid.Columns.Add("CODBARRA", "Cód. Barra");
                dtGrid.Columns.Add("CODPROD", "Cód. Produto");
                dtGrid.Columns.Add("DESCRNF", "Descrição");
                dtGrid.Columns.Add("CODFABRIC", "Cód. Frabic.");
                dtGrid.Columns.Add("PRECOVEND", "Preço Venda");
                dtGrid.Columns.Add("ESTOATU", "Estoque");
                // This runs after the default columns exist. When IDXCOLUMNS holds a saved order,
                // it replaces them with new columns of the same names and sets their DisplayIndex;
                // otherwise the columns just added stay.
                organizaOrdemColunas();
                // This placeholder stays when the query returns nothing, because the timed block
                // below is skipped.
                lblTime.Text = "Tempo de resposta: 0,000000 segundos";

                if (Produto.Tables.Count > 0 && Produto.Tables[0].Rows.Count > 0)
                {
                    lblRegEnc.Text = "Produtos carregados: " + Produto.Tables[0].Rows.Count.ToString();
                    // Refresh repaints the count at once, before the loop keeps the UI thread
                    // busy.
                    lblRegEnc.Refresh();
                    // The progress bar counts rows: with 250 rows, Maximum is 250 and Value rises
                    // by one per row, then returns to 0 after the loop.
                    pbProd.Maximum = Produto.Tables[0].Rows.Count;
                    // Only the filling of the grid is timed, not the database query.
                    DateTime Now1 = DateTime.Now;
                    for (int i = 0; i < Produto.Tables[0].Rows.Count; i++)
                    {
                        dtGrid.Rows.Add(new object[] {
                            ConvertValue.ToString("CODBARRA", i, Produto), 
                            ConvertValue.ToString("CODPROD", i, Produto), 
                            ConvertValue.ToString("DESCRNF", i, Produto), 
                            ConvertValue.ToString("CODFABRIC", i, Produto),
                            ConvertValue.ToString("PRECOVEND", i, Produto), 
                            ConvertValue.ToString("ESTOATU", i, Produto)
                        });
                        pbProd.Value += 1;
                    }
                    DateTime Now2 = DateTime.Now;
                    TimeSpan Time = Now2.Subtract(Now1);
                    // A fill that takes half a second shows 0.500000, using the current culture's
                    // decimal separator.
                    lblTime.Text = "Tempo de resposta: " + Time.TotalSeconds.ToString("0.000000") + " segundos";
                    pbProd.Value = 0;
                }

                // Styling is applied once the columns and rows are in place.
                ExecPropriedadesGrid();
            }
            catch (Exception ex)
            {
                Global.log.Save("PreencheGrid(2params) - " + ex);
            }
        }

        //Carrega por gênero e grupo
        private void PreencheGrid(int CodGen, int CodGrp, string Campos)
        {
            // Same flow as the gênero-only overload, with an added CODGRUPO filter. This overload
            // writes its own column list into the query and applies the grid styling and the
            // progress reset before building the columns.
            try
            {
                dtGrid.Columns.Clear();
                ExecPropriedadesGrid();
                pbProd.Value = 0;

                var Produto = Global.db.Dados.AsDataset("SELECT CODBARRA, CODPROD, DESCRNF, CODFABRIC, PRECOVEND, ESTOATU FROM CDPRODUTOS WHERE CODGENERO = " + CodGen.ToString() + " AND CODGRUPO = " + CodGrp.ToString());
                
                dtGrid.Columns.Add("CODBARRA", "Cód. Barra");
                dtGrid.Columns.Add("CODPROD", "Cód. Produto");
                dtGrid.Columns.Add("DESCRNF", "Descrição");
                dtGrid.Columns.Add("CODFABRIC", "Cód. Frabic.");
                dtGrid.Columns.Add("PRECOVEND", "Preço Venda");
                dtGrid.Columns.Add("ESTOATU", "Estoque");
                organizaOrdemColunas();
                lblTime.Text = "Tempo de resposta: 0,000000 segundos";

                if (Produto.Tables.Count > 0 && Produto.Tables[0].Rows.Count > 0)
                {
                    lblRegEnc.Text = "Produtos carregados: " + Produto.Tables[0].Rows.Count.ToString();
                    lblRegEnc.Refresh();
                    pbProd.Maximum = Produto.Tables[0].Rows.Count;
                    DateTime Now1 = DateTime.Now;
                    for (int i = 0; i < Produto.Tables[0].Rows.Count; i++)
                    {
                        dtGrid.Rows.Add(new object[] {
                            ConvertValue.ToString("CODBARRA", i, Produto), 
                            ConvertValue.ToString("CODPROD", i, Produto), 
                            ConvertValue.ToString("DESCRNF", i, Produto), 
                            ConvertValue.ToString("CODFABRIC", i, Produto),
                            ConvertValue.ToString("PRECOVEND", i, Produto), 
                            ConvertValue.ToString("ESTOATU", i, Produto)
                        });
                        pbProd.Value += 1;
                    }
                    DateTime Now2 = DateTime.Now;
                    TimeSpan Time = Now2.Subtract(Now1);
                    lblTime.Text = "Tempo de resposta: " + Time.TotalSeconds.ToString("0.000000") + " segundos";
                    pbProd.Value = 0;
                }
            }
            catch (Exception ex)
            {
                Global.log.Save("PreencheGrid(3params) - " + ex);
            }
        }

        //Carrega por gênero, grupo e subgrupo
        private void PreencheGrid(int CodGen, int CodGrp, int CodSub, string Campos)
        {
            try
            {
                dtGrid.Columns.Clear();
                // Narrows the search to one subgrupo as well; all three codes come from the
                // parallel lists at the combos' selected indexes.
                var Produto = Global.db.Dados.AsDataset("SELECT " + Campos + " FROM CDPRODUTOS WHERE CODGENERO = " + CodGen.ToString() + " AND CODGRUPO = " + CodGrp.ToString() + " AND CODSUBGRUPO = " + CodSub.ToString());
                
                dtGrid.Columns.Add("CODBARRA", "Cód. Barra");
                dtGrid.Columns.Add("CODPROD", "Cód. Produto");
                dtGrid.Columns.Add("DESCRNF", "Descrição");
                dtGrid.Columns.Add("CODFABRIC", "Cód. Frabic.");
                dtGrid.Columns.Add("PRECOVEND", "Preço Venda");
                dtGrid.Columns.Add("ESTOATU", "Estoque");
                organizaOrdemColunas();
                lblTime.Text = "Tempo de resposta: 0,000000 segundos";

                if (Produto.Tables.Count > 0 && Produto.Tables[0].Rows.Count > 0)
                {
                    lblRegEnc.Text = "Produtos carregados: " + Produto.Tables[0].Rows.Count.ToString();
                    lblRegEnc.Refresh();
                    pbProd.Maximum = Produto.Tables[0].Rows.Count;
                    DateTime Now1 = DateTime.Now;

                    for (int i = 0; i < Produto.Tables[0].Rows.Count; i++)
                    {
                        dtGrid.Rows.Add(new object[] {
                            ConvertValue.ToString("CODBARRA", i, Produto), 
                            ConvertValue.ToString("CODPROD", i, Produto), 
                            ConvertValue.ToString("DESCRNF", i, Produto), 
                            ConvertValue.ToString("CODFABRIC", i, Produto),
                            ConvertValue.ToString("PRECOVEND", i, Produto), 
                            ConvertValue.ToString("ESTOATU", i, Produto)
                        });
                        pbProd.Value += 1;
                    }
                    DateTime Now2 = DateTime.Now;
                    TimeSpan Time = Now2.Subtract(Now1);
                    lblTime.Text = "Tempo de resposta: " + Time.TotalSeconds.ToString("0.000000") + " segundos";
                    pbProd.Value = 0;
                }

                ExecPropriedadesGrid();                
            }
            catch (Exception ex)
            {
                Global.log.Save("PreencheGrid(4params) - " + ex);
            }
        }

        #endregion

        #region "EXECUTA PROPRIEDADES"

        /// <summary>
        /// Sets the grid's look and behaviour in code, replacing designer values such as ReadOnly,
        /// the header height mode and the alternating row style. Single, full-row selection set
        /// here is what dtGrid_CellMouseClick and ToConfirm use to treat the selected row as the
        /// chosen product.
        /// </summary>
        private void ExecPropriedadesGrid()
        {
            try
            {
                dtGrid.BackgroundColor = System.Drawing.Color.LightGray;
                dtGrid.BorderStyle = BorderStyle.Fixed3D;
                dtGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Raised;
                dtGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
                dtGrid.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
                dtGrid.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
                dtGrid.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dtGrid.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dtGrid.AllowUserToAddRows = false;
                dtGrid.AllowUserToDeleteRows = true;
                dtGrid.AllowUserToOrderColumns = true;
                dtGrid.ReadOnly = false;
                dtGrid.MultiSelect = false;
                dtGrid.AllowUserToResizeColumns = true;
                dtGrid.AllowUserToResizeRows = false;
                dtGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dtGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                dtGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                dtGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

                dtGrid.DefaultCellStyle.SelectionBackColor = Color.FromName("ActiveCaption");
                dtGrid.AlternatingRowsDefaultCellStyle.SelectionBackColor = Color.FromName("ActiveCaption");
                dtGrid.AlternatingRowsDefaultCellStyle.SelectionForeColor = Color.White;
                dtGrid.DefaultCellStyle.SelectionForeColor = Color.White;
                dtGrid.RowHeadersDefaultCellStyle.SelectionBackColor = Color.FromName("ActiveCaption");
                // Regular rows get a blue-grey background and alternating rows a light grey, so
                // neighbouring products are easy to tell apart.
                dtGrid.RowsDefaultCellStyle.BackColor = Color.FromArgb(190, 205, 213);
                dtGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(232, 232, 232);

                dtGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            }
            catch(Exception ex)
            {
                Global.log.Save("ExecPropriedadesGrid - " + ex);
            }
        }

        #endregion

        #region "PERSISTÊNCIA DAS CONFIGURAÇÕES"

        /// <summary>
        /// Stores each column's DisplayIndex, in column-index order, as a comma list under
        /// IDXCOLUMNS. For example, dragging Descrição to the front gives "1,2,0,3,4,5". With no
        /// columns the string stays empty and nothing is written, so an order saved earlier is
        /// kept.
        /// </summary>
        private void salvaOrdemColunas()
        {
            try
            {
                string idxColumns = "";
                for (int i = 0; i < dtGrid.Columns.Count; i++)
                {
                    // The last entry gets no trailing comma, so Split(',') on load yields exactly
                    // one entry per column.
                    if (i == dtGrid.Columns.Count - 1)
                        idxColumns += dtGrid.Columns[i].DisplayIndex.ToString();
                    else
                        idxColumns += dtGrid.Columns[i].DisplayIndex.ToString() + ",";

                }

                if(idxColumns != "")
                {
                    Global.Reg.EditKey("IDXCOLUMNS", idxColumns);
                    Global.Reg.Save();
                }
            }
            catch(Exception ex)
            {
                Global.log.Save("salvaOrdemColunas - " + ex);
            }
        }

        /// <summary>
        /// Rebuilds the grid's columns from the fixed name and header arrays and applies the order
        /// saved by salvaOrdemColunas. Entry i of the saved list is the display index of the i-th
        /// name. An empty saved string splits to a single empty entry, which leaves the current
        /// columns untouched.
        /// </summary>
        private void organizaOrdemColunas()
        {
            try
            {
                // These arrays set the column index order. The row arrays in PreencheGrid and
                // Cells[0] in ToConfirm depend on the same order.
                string[] campsInternal = new string[] { "CODBARRA", "CODPROD", "DESCRNF", "CODFABRIC", "PRECOVEND", "ESTOATU" };
                string[] wordsCamps = new string[] { "Cód. Barra", "Cód. Produto", "Descrição", "Cód. Frabic.", "Preço Venda", "Estoque" };
                string[] indexString = ((ConvertValue)Global.Reg.Key("IDXCOLUMNS")).ToString().Split(',');
                if (indexString[0] != "")
                {
                    dtGrid.Columns.Clear();
                    dtGrid.Rows.Clear();
                    
                    for (int i = 0; i < indexString.Length; i++)
                    {
                        DataGridViewColumn column = new DataGridViewColumn();
                        column.HeaderText = wordsCamps[i];
                        column.Name = campsInternal[i];
                        column.CellTemplate = new DataGridViewTextBoxCell();
                        if (campsInternal[i] == "DESCRNF")
                        {
                            // Only the description column is widened; the others keep the default
                            // width.
                            column.Width = 210;
                        }
                        dtGrid.Columns.Add(column);
                    }
                    // Display positions are applied once every column exists, lowest position
                    // first, so each saved index is valid when it is set.
                    for (int d = 0; d < indexString.Length; d++)
                    {
                        // Trace for "1,2,0,3,4,5": at d=0, i=2 (DESCRNF) matches; at d=1, i=0
                        // (CODBARRA); at d=2, i=1 (CODPROD); the rest keep their places.
                        for (int i = 0; i < indexString.Length; i++)
                        {
                            if (ConvertValue.ToInt(indexString[i]) == d)
                                dtGrid.Columns[i].DisplayIndex = d;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                Global.log.Save("organizaOrdemColunas - " + ex);
            }
        }

        /// <summary>
        /// Saves the three selected indexes (-1 when a combo has no selection) and the three check
        /// states. Load applies an index only when it is not -1. Indexes are stored rather than
        /// codes, so Load selects by position in the reloaded lists.
        /// </summary>
        private void salvaOpcaoPesq()
        {
            try
            {
                int idxGen = cmbGen.SelectedIndex;
                int idxGrp = cmbGrp.SelectedIndex;
                int idxSub = cmbSub.SelectedIndex;

                Global.Reg.EditKey("IDXGEN", idxGen);
                Global.Reg.EditKey("IDXGRP", idxGrp);
                Global.Reg.EditKey("IDXSUB", idxSub);
                Global.Reg.EditKey("GENPESQ", chkGen.Checked);
                Global.Reg.EditKey("GRPPESQ", chkGrp.Checked);
                Global.Reg.EditKey("SUBPESQ", chkSub.Checked);

                Global.Reg.Save();
            }
            catch(Exception ex)
            {
                Global.log.Save("salvaOpcaoPesq - " + ex);
            }
        }

        #endregion

        #region "EVENTOS COMPONENTES"

        /// <summary>
        /// A new gênero reloads its groups, then the subgroups of whichever group is now selected.
        /// </summary>
        private void cmbGen_SelectedIndexChanged(object sender, EventArgs e)
        {
            encontraGrupo();
            encontraSub();
        }

        /// <summary>
        /// A new group reloads only its subgroups.
        /// </summary>
        private void cmbGrp_SelectedIndexChanged(object sender, EventArgs e)
        {
            encontraSub();
        }

        private void cmbSub_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the current column order first, because each PreencheGrid rebuild reads the order
        /// back from IDXCOLUMNS; without this step, a drag made since the last search would be
        /// lost. The deepest checked level then picks the overload: all three levels, gênero and
        /// grupo, or gênero alone. If chkGen is unchecked, no search runs and the grid is cleared,
        /// whatever the other boxes show.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtGrid.Columns.Count > -1)
                {
                    salvaOrdemColunas();
                }

                lblRegEnc.Text = "Produtos carregados: 0";
                if (chkGen.Checked == true && chkGrp.Checked == true && chkSub.Checked == true)
                {
                    // Codes come from the parallel lists at each combo's selected index. A combo
                    // with no selection gives -1, and the resulting exception is logged by the
                    // catch.
                    PreencheGrid(ItensGen[cmbGen.SelectedIndex].Cod, ItensGrp[cmbGrp.SelectedIndex].Cod, ItensSub[cmbSub.SelectedIndex].Cod, Campos);
                }
                else if (chkGen.Checked == true && chkGrp.Checked == true)
                {
                    PreencheGrid(ItensGen[cmbGen.SelectedIndex].Cod, ItensGrp[cmbGrp.SelectedIndex].Cod, Campos);
                }
                else if (chkGen.Checked == true)
                {
                    PreencheGrid(ItensGen[cmbGen.SelectedIndex].Cod, Campos);
                }
                else
                {
                    Msg.Information("Nenhum método de pesquisa encontrado. Favor verificar!");
                    dtGrid.Rows.Clear();
                }

                // Focuses the grid with the first row selected, so Enter can confirm straight
                // away.
                if (dtGrid.Rows.Count > 0)
                {
                    dtGrid.Select();
                    dtGrid.Rows[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                Global.log.Save("botaoPesquisar - " + ex);
            }
        }

        /// <summary>
        /// Enter confirms the selected row; with nothing selected, the key does nothing here.
        /// </summary>
        private void dtGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                if (dtGrid.SelectedCells.Count > 0)
                {
                    ToConfirm();
                }

        }

        /// <summary>
        /// Row index -1 is the header row, so double-clicking a header does not confirm.
        /// </summary>
        private void dtGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                ToConfirm();
            }
        }

        private void dtGrid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //Esse evento é responsável por fazer o grid selecionar a linha onde foi o click, caso o click seja com o botão direito
            //Para fazer a seleção correta no item que foi clicado é necessário que o propriedade MultiSelect esteja false e habilitar apenas a seleção FullRow em SelectionMode
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (dtGrid.Rows.Count > 0)
                {
                    try
                    {
                        // A right-click on a column header gives RowIndex -1, which throws; the
                        // catch then selects the first row instead.
                        dtGrid.Rows[e.RowIndex].Selected = true;
                    }
                    catch
                    {
                        dtGrid.Rows[0].Selected = true;
                    }
                }
            }
        }

        private void dtGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Keeps the cascade: grupo can be checked only while gênero is checked and the grupo combo
        /// is usable. Unchecking gênero unchecks and disables both lower boxes, and unchecking
        /// chkGrp here also fires chkGrp_CheckedChanged.
        /// </summary>
        private void chkGen_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGen.Checked == true && cmbGrp.Enabled == true)
                chkGrp.Enabled = true;
            else
            {
                chkGrp.Checked = false;
                chkSub.Checked = false;
                chkGrp.Enabled = false;
                chkSub.Enabled = false;
            }
        }

        /// <summary>
        /// The same rule one level down, for subgrupo against grupo.
        /// </summary>
        private void chkGrp_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGrp.Checked == true && cmbSub.Enabled == true)
                chkSub.Enabled = true;
            else
            {
                chkSub.Enabled = false;
                chkSub.Checked = false;
            }
        }

        #endregion        

        #region "PESSOAL"

        /// <summary>
        /// Enter moves focus down the cascade to the next enabled check box, or to the search
        /// button when it is disabled.
        /// </summary>
        private void chkGen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (chkGrp.Enabled == true) chkGrp.Select();
                else btnPesq.Select();
            }
        }

        /// <summary>
        /// Enter moves on to chkSub when it is enabled, or to the search button.
        /// </summary>
        private void chkGrp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (chkSub.Enabled == true) chkSub.Select();
                else btnPesq.Select();
            }
        }

        /// <summary>
        /// Enter from the last box always goes to the search button.
        /// </summary>
        private void chkSub_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnPesq.Select();
            }
        }
        #endregion

        /// <summary>
        /// Saves the search options and the column order when the form closes, so the next opening
        /// restores them.
        /// </summary>
        private void frmAddPorGnrGrpSub_FormClosed(object sender, FormClosedEventArgs e)
        {
            salvaOpcaoPesq();
            salvaOrdemColunas();
            
        }

        /// <summary>
        /// Hands the chosen product to ID.CentralObject before base.ToConfirm runs, and saves the
        /// search options. Cells[0] is taken by column index, which organizaOrdemColunas keeps as
        /// CODBARRA even after the user drags it elsewhere, so the value is the barcode as text.
        /// </summary>
        public override void ToConfirm()
        {
            if (dtGrid.SelectedRows.Count > 0)
            {
                ID.CentralObject = dtGrid.Rows[dtGrid.SelectedRows[0].Index].Cells[0].Value;
                salvaOpcaoPesq();
                base.ToConfirm();
            }
            else
            {
                Msg.Information("Nenhum produto selecionado. Favor verificar!");
            }
           
        }

        /// <summary>
        /// The order of steps matters. Controls are locked, the three lists load top-down, and only
        /// then are the saved check states and indexes applied. Setting a combo's SelectedIndex
        /// fires its handler when the value changes, so restoring IDXGEN reloads the groups and
        /// resets the group to index 0 before IDXGRP is applied; IDXGRP likewise reloads the
        /// subgroups before IDXSUB. A saved index beyond the reloaded list throws, and the catch
        /// disables that level and the ones below it.
        /// </summary>
        private void frmAddPorGnrGrpSub_Load(object sender, EventArgs e)
        {
            travaComponentes();
            encontraGenero();
            encontraGrupo();
            encontraSub();
            // The lower boxes start disabled; the saved-state checks below re-enable the ones that
            // were checked.
            chkGrp.Enabled = false;
            chkSub.Enabled = false;
            if (((ConvertValue)Global.Reg.Key("GENPESQ")).ToBool())
            {
                // Checking chkGen fires chkGen_CheckedChanged, which enables chkGrp when the grupo
                // combo is enabled.
                chkGen.Checked = true;
                chkGen.Enabled = true;
            }
            if (((ConvertValue)Global.Reg.Key("GRPPESQ")).ToBool())
            {
                chkGrp.Checked = true;
                chkGrp.Enabled = true;
            }
            if (((ConvertValue)Global.Reg.Key("SUBPESQ")).ToBool())
            {
                chkSub.Checked = true;
                chkSub.Enabled = true;
            }
            if (((ConvertValue)Global.Reg.Key("IDXGEN")).ToInt() != -1)
            {
                try
                {
                    cmbGen.SelectedIndex = ((ConvertValue)Global.Reg.Key("IDXGEN")).ToInt();
                }
                catch
                {
                    cmbGen.Enabled = false;
                    cmbGrp.Enabled = false;
                    cmbSub.Enabled = false;
                    chkGen.Enabled = false;
                    chkGrp.Enabled = false;
                    chkSub.Enabled = false;
                }
            }
            if (((ConvertValue)Global.Reg.Key("IDXGRP")).ToInt() != -1)
            {
                try
                {
                    cmbGrp.SelectedIndex = ((ConvertValue)Global.Reg.Key("IDXGRP")).ToInt();
                }
                catch
                {
                    cmbGrp.Enabled = false;
                    cmbSub.Enabled = false;
                    chkGrp.Enabled = false;
                    chkSub.Enabled = false;
                }
            }
            if (((ConvertValue)Global.Reg.Key("IDXSUB")).ToInt() != -1)
            {
                try
                {
                    cmbSub.SelectedIndex = ((ConvertValue)Global.Reg.Key("IDXSUB")).ToInt();
                }
                catch
                {
                    cmbSub.Enabled = false;
                    chkSub.Enabled = false;
                }
            }
            cmbGen.Select();
        }

        /// <summary>
        /// F5 anywhere in the form runs the same search as the button. The key is read from the
        /// message's WParam, and the message is still passed on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Keys key = (Keys)(int)msg.WParam;
            switch (key)
            {
                case Keys.F5:
                    button1_Click(this, EventArgs.Empty);
                    break;
                default:
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Disposes the designer container, which owns the three combos created with it, before
        /// disposing the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Designer setup: creates the controls, places them on the inherited tbGeneral tab and
        /// wires the handlers. The grid is marked read-only here, but ExecPropriedadesGrid later
        /// sets ReadOnly to false, and the button label advertises the F5 shortcut that
        /// ProcessCmdKey handles.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pbProd = new System.Windows.Forms.ProgressBar();
            this.dtGrid = new System.Windows.Forms.DataGridView();
            this.btnPesq = new System.Windows.Forms.Button();
            this.lblRegEnc = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSub = new Draberix.Controls.kcmCombobox(this.components);
            this.cmbGrp = new Draberix.Controls.kcmCombobox(this.components);
            this.cmbGen = new Draberix.Controls.kcmCombobox(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkSub = new System.Windows.Forms.CheckBox();
            this.chkGrp = new System.Windows.Forms.CheckBox();
            this.chkGen = new System.Windows.Forms.CheckBox();
            this.lblTime = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.ColunmsTabControl.SuspendLayout();
            this.tcEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrid)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblTime);
            this.tbGeneral.Controls.Add(this.groupBox1);
            this.tbGeneral.Controls.Add(this.groupBox2);
            this.tbGeneral.Controls.Add(this.lblRegEnc);
            this.tbGeneral.Controls.Add(this.btnPesq);
            this.tbGeneral.Controls.Add(this.dtGrid);
            this.tbGeneral.Controls.Add(this.pbProd);
            this.tbGeneral.Size = new System.Drawing.Size(503, 391);
            // 
            // ColunmsTabControl
            // 
            this.ColunmsTabControl.Location = new System.Drawing.Point(0, 0);
            this.ColunmsTabControl.Size = new System.Drawing.Size(215, 199);
            // 
            // tcEdit
            // 
            this.tcEdit.Location = new System.Drawing.Point(3, 4);
            this.tcEdit.Size = new System.Drawing.Size(511, 417);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(429, 428);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(333, 428);
            this.btnConfirmar.TabIndex = 1;
            // 
            // pbProd
            // 
            this.pbProd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbProd.Location = new System.Drawing.Point(3, 365);
            this.pbProd.Name = "pbProd";
            this.pbProd.Size = new System.Drawing.Size(497, 23);
            this.pbProd.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbProd.TabIndex = 3;
            // 
            // dtGrid
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Silver;
            this.dtGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrid.Location = new System.Drawing.Point(3, 142);
            this.dtGrid.MultiSelect = false;
            this.dtGrid.Name = "dtGrid";
            this.dtGrid.ReadOnly = true;
            this.dtGrid.RowHeadersVisible = false;
            this.dtGrid.RowHeadersWidth = 5;
            this.dtGrid.RowTemplate.Height = 15;
            this.dtGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dtGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtGrid.Size = new System.Drawing.Size(497, 208);
            this.dtGrid.TabIndex = 5;
            this.dtGrid.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtGrid_CellMouseClick);
            this.dtGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtGrid_CellDoubleClick);
            this.dtGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtGrid_KeyDown);
            this.dtGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtGrid_CellContentClick);
            // 
            // btnPesq
            // 
            this.btnPesq.Location = new System.Drawing.Point(370, 114);
            this.btnPesq.Name = "btnPesq";
            this.btnPesq.Size = new System.Drawing.Size(130, 23);
            this.btnPesq.TabIndex = 6;
            this.btnPesq.Text = "Pesquisar Produtos - F5";
            this.btnPesq.UseVisualStyleBackColor = true;
            this.btnPesq.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblRegEnc
            // 
            this.lblRegEnc.AutoSize = true;
            this.lblRegEnc.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegEnc.Location = new System.Drawing.Point(0, 351);
            this.lblRegEnc.Name = "lblRegEnc";
            this.lblRegEnc.Size = new System.Drawing.Size(100, 12);
            this.lblRegEnc.TabIndex = 7;
            this.lblRegEnc.Text = "Produtos carregados: 0";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.cmbSub);
            this.groupBox2.Controls.Add(this.cmbGrp);
            this.groupBox2.Controls.Add(this.cmbGen);
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(361, 107);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Campos de pesquisa";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Subgrupo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Grupo";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Gênero";
            // 
            // cmbSub
            // 
            this.cmbSub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSub.FormattingEnabled = true;
            this.cmbSub.Location = new System.Drawing.Point(89, 74);
            this.cmbSub.Name = "cmbSub";
            this.cmbSub.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbSub.Size = new System.Drawing.Size(248, 21);
            this.cmbSub.TabIndex = 11;
            this.cmbSub.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.cmbSub.SelectedIndexChanged += new System.EventHandler(this.cmbSub_SelectedIndexChanged);
            // 
            // cmbGrp
            // 
            this.cmbGrp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrp.FormattingEnabled = true;
            this.cmbGrp.Location = new System.Drawing.Point(89, 46);
            this.cmbGrp.Name = "cmbGrp";
            this.cmbGrp.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbGrp.Size = new System.Drawing.Size(248, 21);
            this.cmbGrp.TabIndex = 9;
            this.cmbGrp.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.cmbGrp.SelectedIndexChanged += new System.EventHandler(this.cmbGrp_SelectedIndexChanged);
            // 
            // cmbGen
            // 
            this.cmbGen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGen.FormattingEnabled = true;
            this.cmbGen.Location = new System.Drawing.Point(89, 19);
            this.cmbGen.Name = "cmbGen";
            this.cmbGen.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbGen.Size = new System.Drawing.Size(248, 21);
            this.cmbGen.TabIndex = 7;
            this.cmbGen.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.cmbGen.SelectedIndexChanged += new System.EventHandler(this.cmbGen_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkSub);
            this.groupBox1.Controls.Add(this.chkGrp);
            this.groupBox1.Controls.Add(this.chkGen);
            this.groupBox1.Location = new System.Drawing.Point(370, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(130, 107);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pesquisar por";
            // 
            // chkSub
            // 
            this.chkSub.AutoSize = true;
            this.chkSub.Location = new System.Drawing.Point(31, 76);
            this.chkSub.Name = "chkSub";
            this.chkSub.Size = new System.Drawing.Size(72, 17);
            this.chkSub.TabIndex = 14;
            this.chkSub.Text = "Subgrupo";
            this.chkSub.UseVisualStyleBackColor = true;
            this.chkSub.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkSub_KeyDown);
            // 
            // chkGrp
            // 
            this.chkGrp.AutoSize = true;
            this.chkGrp.Location = new System.Drawing.Point(31, 48);
            this.chkGrp.Name = "chkGrp";
            this.chkGrp.Size = new System.Drawing.Size(55, 17);
            this.chkGrp.TabIndex = 13;
            this.chkGrp.Text = "Grupo";
            this.chkGrp.UseVisualStyleBackColor = true;
            this.chkGrp.CheckedChanged += new System.EventHandler(this.chkGrp_CheckedChanged);
            this.chkGrp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkGrp_KeyDown);
            // 
            // chkGen
            // 
            this.chkGen.AutoSize = true;
            this.chkGen.Location = new System.Drawing.Point(31, 21);
            this.chkGen.Name = "chkGen";
            this.chkGen.Size = new System.Drawing.Size(61, 17);
            this.chkGen.TabIndex = 12;
            this.chkGen.Text = "Gênero";
            this.chkGen.UseVisualStyleBackColor = true;
            this.chkGen.CheckedChanged += new System.EventHandler(this.chkGen_CheckedChanged);
            this.chkGen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkGen_KeyDown);
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.Location = new System.Drawing.Point(330, 351);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(168, 12);
            this.lblTime.TabIndex = 13;
            this.lblTime.Text = "Tempo de resposta: 0,000000 segundos";
            // 
            // frmAddPorGnrGrpSub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 456);
            this.Name = "frmAddPorGnrGrpSub";
            this.Text = "Consulta por gênero, grupo e subgrupo";
            this.Load += new System.EventHandler(this.frmAddPorGnrGrpSub_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAddPorGnrGrpSub_FormClosed);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.ColunmsTabControl.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtGrid)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
