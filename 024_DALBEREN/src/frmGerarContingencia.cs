/*
 * Lets the user pick an output folder and a client, lists that client's open invoices from NFFAT,
 * and writes each checked invoice to a .bin file in the folder. Path input is checked on Enter or
 * Leave through CarregarCaminho, and ultimoCaminho keeps the last accepted folder. Client input
 * from the code box or the search button goes through PesquisaCliente, which shows the company
 * name and reloads the grid only when the code differs from ultimoCodigo. Confirming runs
 * ToConfirm, which requires a path and then calls GerarContigencia; each invoice written
 * successfully gets CODSTATUSNFE set to 2.
 */
#region

using Draberix.Class;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

#endregion

namespace DALBEREN
{
    public class frmGerarContingencia : mdlBaseEdit
    {
        /// <summary>
        /// Last folder that passed validation; it is restored when a typed path is rejected and
        /// written back after the folder dialog.
        /// </summary>
        private string ultimoCaminho = "";
        /// <summary>
        /// Client code last handled by PesquisaCliente; a grid reload is skipped while the code
        /// equals it, so callers set it to 0 to force a reload.
        /// </summary>
        private int ultimoCodigo = 0;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpConfig;
        private Draberix.Controls.kcmTextBox txtCaminho;
        private System.Windows.Forms.GroupBox grpNota;
        private Draberix.Controls.kcmListview lstNotas;
        private System.Windows.Forms.GroupBox grpCliente;
        private System.Windows.Forms.Label lblRazaoSocial;
        private System.Windows.Forms.Label lblCodCli;
        private System.Windows.Forms.Label lblExibiRazaoSocial;
        private System.Windows.Forms.Button btnVincCli;
        private Draberix.Controls.kcmTextBox txtCodCli;
        private System.Windows.Forms.Button btnCaminho;
        #region " frmGerarContingencia "

        public frmGerarContingencia()
        {
            InitializeComponent();
        }

        private void Iniciar()
        {
            txtCaminho.Select();
        }

        /// <summary>
        /// Clears both columns and items, so calling it alone empties the grid.
        /// </summary>
        private void CarregaColunas()
        {
            lstNotas.Clear();//Limpar as colunas e os itens
            lstNotas.AddColumn("Código", "IDNFFAT", 90);
            lstNotas.AddColumn("CodNota", "CODNOTA", 90);
            lstNotas.AddColumn("Cliente", "NOMECLI", 180);
            lstNotas.AddColumn("Tipo Nota", "DESCRTIPONF", 100);
        }

        private void PreencheGrid(int codcli)
        {
            CarregaColunas();

            // DISTINCT is needed because the join returns one row per invoice item, and the join
            // also hides invoices that have no items. Only open ('AB') invoices with NFe status 1
            // or null match, so an invoice set to 2 by AlteraStatus drops out on the next load.
            string sql = " SELECT DISTINCT N.IDNFFAT, N.CODNOTA, N.NOMECLI, N.DESCRTIPONF "
                         + " FROM NFFAT N "
                         + " INNER JOIN NFFATITEM I ON N.IDNFFAT = I.IDNFFAT "
                         + " WHERE (N.STATUS = 'AB'" +
                         "  AND (N.CODSTATUSNFE=1 OR N.CODSTATUSNFE is null)" +
                          ") " +
                         " AND N.CODCLI = " + codcli.ToString() +
                         " AND CODFORM = " + Global.db.Param.Vendas.CodFormNfe.ToString();

            DataSet ds = Global.db.Dados.AsDataset(sql);
            // With no rows the grid keeps only its headers and focus goes back to the client code.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    lstNotas.AddItems(new[] {ConvertValue.ToString("IDNFFAT", i, ds), ConvertValue.ToString("CODNOTA", i, ds),
                                             ConvertValue.ToString("NOMECLI", i, ds), ConvertValue.ToString("DESCRTIPONF", i, ds)});
                }
            }
            else
            {
                Msg.Warning("Nenhuma nota encontrada para este cliente.");
                txtCodCli.SelectAll();
            }
        }

        /// <summary>
        /// A code of 0 opens the client search dialog; if it is cancelled the code stays 0 and
        /// nothing is looked up.
        /// </summary>
        private void PesquisaCliente(int codcli)
        {
            if (codcli == 0)
            {
                AdvancedQuery pesquisacli = new AdvancedQuery(Global.db.Dados, "CDCLIENTES", "ConsCliente");
                pesquisacli.Sql = "SELECT CODCLI, RAZAOSOCIAL, FANTASIA, CPF, CNPJ FROM CDCLIENTES";
                pesquisacli.Table = "CDCLIENTES";
                pesquisacli.AddColumn("Cod. Cliente", "CODCLI", 90);
                pesquisacli.AddColumn("Razão Social", "RAZAOSOCIAL", 120);
                pesquisacli.AddColumn("Fantasia", "FANTASIA", 120);
                pesquisacli.AddColumn("CPF", "CPF", 90);
                pesquisacli.AddColumn("CNPJ", "CNPJ", 90);

                if (pesquisacli.Confirmed())
                {
                    codcli = pesquisacli.ID.ToInt();
                }
            }

            if (codcli != 0)
            {
                DataSet ds = Global.db.Dados.AsDataset("SELECT * FROM CDCLIENTES WHERE CODCLI = " + codcli.ToString());

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    txtCodCli.AsInt = codcli;
                    lblExibiRazaoSocial.Text = ConvertValue.ToString("RAZAOSOCIAL", ds);

                    // Example: Enter on code 15 resets ultimoCodigo, fills the grid and stores 15.
                    // The following Leave calls this again with 15, which repeats the name lookup
                    // but keeps the grid and its checkboxes.
                    if (codcli != ultimoCodigo)
                    {
                        PreencheGrid(codcli);
                    }
                }
                else
                {
                    Msg.Warning("Cliente inexistente.");
                    txtCodCli.SelectAll();
                }
            }

            // Stored even when the client was not found or the search was cancelled.
            ultimoCodigo = codcli;
        }

        /// <summary>
        /// Returns "" when the dialog is cancelled or no folder is selected.
        /// </summary>
        private string RetornaCaminho()
        {
            FolderBrowserDialog saveFileDialog = new FolderBrowserDialog();

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string caminho = saveFileDialog.SelectedPath;

                if (caminho != "")
                {
                    return caminho;
                }
            }

            return "";
        }

        private void GerarContigencia()
        {
            try
            {
                string msg = "";
                string caminho = txtCaminho.Text;

                if (lstNotas.CheckedItems.Count > 0)
                {
                    for (int i = 0; i < lstNotas.CheckedItems.Count; i++)
                    {
                        // The time is read for each invoice, and its parts are concatenated
                        // without zero padding, so the length of the file name varies.
                        var dtlNotealt = DateTime.Now;
                        int idNF = lstNotas.getField("IDNFFAT", lstNotas.CheckedItems[i].Index).ToInt();

                        NFe notafiscal = new NFe();
                        notafiscal.Open(idNF);

                        notafiscal.PreencheNota(1);

                        string caminhoArquivo = caminho + "\\NFE" + idNF.ToString() + dtlNotealt.Year.ToString() + dtlNotealt.Month.ToString() + dtlNotealt.Day.ToString() + dtlNotealt.Hour.ToString() + dtlNotealt.Minute.ToString() + dtlNotealt.Second.ToString() + ".bin";
                        // A false result only records the path for the final warning. A true
                        // result marks the invoice as generated.
                        bool retorno = notafiscal.serializaClasse(caminhoArquivo);

                        if (!retorno)
                        {
                            msg += caminhoArquivo + "\n";
                        }
                        else
                        {
                            AlteraStatus(idNF);
                        }
                    }

                    if (msg != "")
                    {
                        Msg.Warning("Alguns arquivos não foram possíveis de serem gerados: " + msg);
                    }
                    else
                    {
                        Msg.Information("Arquivos gerados com sucesso!");
                    }

                    // Runs even when some files failed, but not when nothing is checked or an
                    // exception occurs.
                    base.ToConfirm();
                }
                else
                {
                    Msg.Warning("Nenhuma nota selecionada.");
                }
            }
            catch (Exception Ex)
            {
                Msg.Warning("Erro ao Gerar Contigência: \n" + Ex.Message);
            }
        }

        /// <summary>
        /// An empty path counts as valid; only a non-empty path to a missing directory is rejected.
        /// </summary>
        private bool ValidaCaminho(string caminho)
        {
            if (caminho != "")
            {
                if (!Directory.Exists(caminho))
                {
                    Msg.Information("Diretório inválido. Favor informar corretamente!");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// A rejected path reverts to ultimoCaminho and keeps focus on the path box. An accepted
        /// one is stored and moves focus to the client code.
        /// </summary>
        private void CarregarCaminho()
        {
            string caminho = txtCaminho.Text;

            if (!ValidaCaminho(caminho))
            {
                txtCaminho.Text = ultimoCaminho;
                txtCaminho.Select();
            }
            else
            {
                ultimoCaminho = txtCaminho.Text;
                txtCodCli.Select();
            }
        }

        #endregion

        #region " Herança e Eventos "

        /// <summary>
        /// Confirm entry point. It checks only that a path is present; the folder's existence was
        /// checked when the path box was left or Enter was pressed.
        /// </summary>
        public override void ToConfirm()
        {
            string caminho = txtCaminho.Text;

            if (caminho != "")
            {
                GerarContigencia();
            }
            else
            {
                Msg.Warning("Favor preencher o caminho dos arquivos.");
            }
        }
        #endregion

        #region Metodos

        private bool AlteraStatus(int idNF)
        {
            bool retorno = false;
            // Returns whatever ToModify reports; GerarContigencia ignores this result.
            return retorno = Global.db.Dados.ToModify("UPDATE NFFAT SET CODSTATUSNFE=2 WHERE IDNFFAT = " + idNF.ToString());
        }

        #endregion

        /// <summary>
        /// Resetting ultimoCodigo makes Enter reload the grid even for the same code, and a code of
        /// 0 opens the search dialog.
        /// </summary>
        private void txtCodCli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ultimoCodigo = 0;
                int codcli = txtCodCli.AsInt;

                PesquisaCliente(codcli);
            }
        }

        /// <summary>
        /// Unlike Enter, leaving with code 0 empties the grid instead of opening the search.
        /// </summary>
        private void txtCodCli_Leave(object sender, EventArgs e)
        {
            int codcli = txtCodCli.AsInt;

            if (codcli != 0)
            {
                PesquisaCliente(codcli);
            }
            else
            {
                CarregaColunas();
            }
        }

        /// <summary>
        /// If the dialog is cancelled, the box is reset to the last accepted folder, which discards
        /// any text typed but not yet checked.
        /// </summary>
        private void btnCaminho_Click(object sender, EventArgs e)
        {
            string caminho = RetornaCaminho();
            if (caminho != "" && caminho != ultimoCaminho)
            {
                ultimoCaminho = caminho;
            }

            txtCaminho.Text = ultimoCaminho;
            txtCaminho.Select();
        }

        /// <summary>
        /// Checks the path only when its text differs from the last accepted folder.
        /// </summary>
        private void txtCaminho_Leave(object sender, EventArgs e)
        {
            string caminho = txtCaminho.Text;
            if (caminho != ultimoCaminho)
            {
                CarregarCaminho();
            }
        }

        private void txtCaminho_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CarregarCaminho();
            }
        }

        private void frmGerarContingencia_Load(object sender, EventArgs e)
        {
            Iniciar();
        }

        /// <summary>
        /// Blanks the company name as soon as the typed code no longer matches the client last
        /// handled.
        /// </summary>
        private void txtCodCli_TextChanged(object sender, EventArgs e)
        {
            int codcli = txtCodCli.AsInt;

            if (codcli != ultimoCodigo)
            {
                lblExibiRazaoSocial.Text = "";
            }
        }

        /// <summary>
        /// Resetting ultimoCodigo makes the client chosen in the search reload the grid even if it
        /// is the current one.
        /// </summary>
        private void btnVincCli_Click(object sender, EventArgs e)
        {
            ultimoCodigo = 0;
            PesquisaCliente(0);
            txtCodCli.Select();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGerarContingencia));
            this.lstNotas = new Draberix.Controls.kcmListview();
            this.grpConfig = new System.Windows.Forms.GroupBox();
            this.btnCaminho = new System.Windows.Forms.Button();
            this.txtCaminho = new Draberix.Controls.kcmTextBox(this.components);
            this.grpNota = new System.Windows.Forms.GroupBox();
            this.grpCliente = new System.Windows.Forms.GroupBox();
            this.lblRazaoSocial = new System.Windows.Forms.Label();
            this.lblCodCli = new System.Windows.Forms.Label();
            this.lblExibiRazaoSocial = new System.Windows.Forms.Label();
            this.btnVincCli = new System.Windows.Forms.Button();
            this.txtCodCli = new Draberix.Controls.kcmTextBox(this.components);
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.grpConfig.SuspendLayout();
            this.grpNota.SuspendLayout();
            this.grpCliente.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.grpConfig);
            this.tbGeneral.Controls.Add(this.grpNota);
            this.tbGeneral.Controls.Add(this.grpCliente);
            this.tbGeneral.Size = new System.Drawing.Size(488, 459);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(496, 485);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(420, 496);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(326, 496);
            // 
            // lstNotas
            // 
            this.lstNotas.CheckBoxes = true;
            this.lstNotas.FullRowSelect = true;
            this.lstNotas.HideSelection = false;
            this.lstNotas.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstNotas.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstNotas.Location = new System.Drawing.Point(6, 19);
            this.lstNotas.Name = "lstNotas";
            this.lstNotas.OwnerDraw = true;
            this.lstNotas.Size = new System.Drawing.Size(464, 299);
            this.lstNotas.TabIndex = 0;
            this.lstNotas.UseCompatibleStateImageBehavior = false;
            // 
            // grpConfig
            // 
            this.grpConfig.Controls.Add(this.btnCaminho);
            this.grpConfig.Controls.Add(this.txtCaminho);
            this.grpConfig.Location = new System.Drawing.Point(3, 6);
            this.grpConfig.Name = "grpConfig";
            this.grpConfig.Size = new System.Drawing.Size(479, 47);
            this.grpConfig.TabIndex = 0;
            this.grpConfig.TabStop = false;
            this.grpConfig.Text = "Local";
            // 
            // btnCaminho
            // 
            this.btnCaminho.Image = ((System.Drawing.Image)(resources.GetObject("btnCaminho.Image")));
            this.btnCaminho.Location = new System.Drawing.Point(444, 16);
            this.btnCaminho.Name = "btnCaminho";
            this.btnCaminho.Size = new System.Drawing.Size(26, 23);
            this.btnCaminho.TabIndex = 1;
            this.btnCaminho.UseVisualStyleBackColor = true;
            this.btnCaminho.Click += new System.EventHandler(this.btnCaminho_Click);
            // 
            // txtCaminho
            // 
            this.txtCaminho.AsDateTime = new System.DateTime(2010, 3, 4, 16, 29, 23, 171);
            this.txtCaminho.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCaminho.DestacaValorNegativo = false;
            this.txtCaminho.Location = new System.Drawing.Point(6, 19);
            this.txtCaminho.Name = "txtCaminho";
            this.txtCaminho.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCaminho.Size = new System.Drawing.Size(432, 20);
            this.txtCaminho.TabIndex = 0;
            this.txtCaminho.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCaminho.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCaminho_KeyDown);
            this.txtCaminho.Leave += new System.EventHandler(this.txtCaminho_Leave);
            // 
            // grpNota
            // 
            this.grpNota.Controls.Add(this.lstNotas);
            this.grpNota.Location = new System.Drawing.Point(3, 129);
            this.grpNota.Name = "grpNota";
            this.grpNota.Size = new System.Drawing.Size(479, 324);
            this.grpNota.TabIndex = 2;
            this.grpNota.TabStop = false;
            this.grpNota.Text = "Nota";
            // 
            // grpCliente
            // 
            this.grpCliente.Controls.Add(this.lblRazaoSocial);
            this.grpCliente.Controls.Add(this.lblCodCli);
            this.grpCliente.Controls.Add(this.lblExibiRazaoSocial);
            this.grpCliente.Controls.Add(this.btnVincCli);
            this.grpCliente.Controls.Add(this.txtCodCli);
            this.grpCliente.Location = new System.Drawing.Point(3, 59);
            this.grpCliente.Name = "grpCliente";
            this.grpCliente.Size = new System.Drawing.Size(479, 64);
            this.grpCliente.TabIndex = 1;
            this.grpCliente.TabStop = false;
            this.grpCliente.Text = "Cliente";
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.AutoSize = true;
            this.lblRazaoSocial.Location = new System.Drawing.Point(76, 20);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.Size = new System.Drawing.Size(73, 13);
            this.lblRazaoSocial.TabIndex = 2;
            this.lblRazaoSocial.Text = "Razão Social:";
            // 
            // lblCodCli
            // 
            this.lblCodCli.AutoSize = true;
            this.lblCodCli.Location = new System.Drawing.Point(3, 20);
            this.lblCodCli.Name = "lblCodCli";
            this.lblCodCli.Size = new System.Drawing.Size(29, 13);
            this.lblCodCli.TabIndex = 2;
            this.lblCodCli.Text = "Cód:";
            // 
            // lblExibiRazaoSocial
            // 
            this.lblExibiRazaoSocial.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblExibiRazaoSocial.Location = new System.Drawing.Point(79, 38);
            this.lblExibiRazaoSocial.Name = "lblExibiRazaoSocial";
            this.lblExibiRazaoSocial.Size = new System.Drawing.Size(394, 20);
            this.lblExibiRazaoSocial.TabIndex = 2;
            // 
            // btnVincCli
            // 
            this.btnVincCli.Image = ((System.Drawing.Image)(resources.GetObject("btnVincCli.Image")));
            this.btnVincCli.Location = new System.Drawing.Point(53, 36);
            this.btnVincCli.Name = "btnVincCli";
            this.btnVincCli.Size = new System.Drawing.Size(23, 23);
            this.btnVincCli.TabIndex = 1;
            this.btnVincCli.UseVisualStyleBackColor = true;
            this.btnVincCli.Click += new System.EventHandler(this.btnVincCli_Click);
            // 
            // txtCodCli
            // 
            this.txtCodCli.AsDateTime = new System.DateTime(2010, 3, 4, 16, 59, 7, 734);
            this.txtCodCli.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodCli.AutoSelectNextControl = false;
            this.txtCodCli.DestacaValorNegativo = false;
            this.txtCodCli.Location = new System.Drawing.Point(6, 38);
            this.txtCodCli.Name = "txtCodCli";
            this.txtCodCli.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodCli.Size = new System.Drawing.Size(45, 20);
            this.txtCodCli.TabIndex = 0;
            this.txtCodCli.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodCli.TextChanged += new System.EventHandler(this.txtCodCli_TextChanged);
            this.txtCodCli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodCli_KeyDown);
            this.txtCodCli.Leave += new System.EventHandler(this.txtCodCli_Leave);
            // 
            // frmGerarContingencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 525);
            this.Name = "frmGerarContingencia";
            this.Text = "Gerar Nota em Contingência";
            this.Load += new System.EventHandler(this.frmGerarContingencia_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.grpConfig.ResumeLayout(false);
            this.grpConfig.PerformLayout();
            this.grpNota.ResumeLayout(false);
            this.grpCliente.ResumeLayout(false);
            this.grpCliente.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
