/*
 * Lets the user pick one or more XML invoice files, previews each one as a tree, and then imports
 * them. The tree shows the invoice, its items, its financial entries, and each entry's
 * apportionments and cheques. Load reads the purchase parameters that give the cost centre and
 * chart-of-accounts code used for imports. Picking files loads each one for preview into the
 * shared clsImpExpNf, stamps every apportionment with those defaults, and appends one tree branch
 * per file. Confirm imports, writes and renames each file in turn, then shows a single success
 * message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Solus.Data;
using Draberix.Controls;
using Draberix.Solus;
using System.Xml.XPath;

namespace DALBEREN.Nota
{
    public class frmVisualizaNota : Draberix.Models.mdlBaseEdit
    {
        #region Variaveis
        /// <summary>
        /// Assigned only in button1_Click, which is also the only place that shows the confirm
        /// button; the designer starts that button hidden and disabled.
        /// </summary>
        string[] filenames;
        /// <summary>
        /// One instance is shared by preview and import. Its Nf and Lanc are read by montaTrvNotas
        /// and implantaCentroPlano right after each per-file load call, so per file the order must
        /// stay load, then read.
        /// </summary>
        private Draberix.Solus.Data.clsImpExpNf dados = new Draberix.Solus.Data.clsImpExpNf(Global.db.Dados);
        private Button btnImportarNota;
        private Panel panel2;
        private Panel panel1;
        private TreeView trvNota;
        /// <summary>
        /// Import defaults taken from the purchase parameters; 0 and an empty string both mean "not
        /// set".
        /// </summary>
        private int CodCentroCusto = 0;
        private string CodPlanoContas = "";
        private IContainer components = null;
        #endregion

        #region Construtor
        public frmVisualizaNota()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Appends the branch for file idx under the root "Notas" node and addresses it afterwards
        /// as Nodes[idx], so idx must equal the number of file branches already added. Nothing is
        /// added when Nf is null or its IDNFFAT is 0. Any exception is swallowed, and EndUpdate
        /// runs after the catch in every case.
        /// </summary>
        private void montaTrvNotas(int idx)
        {
            try
            {
                // Suspends repainting while many nodes are added; it is paired with the EndUpdate
                // after the catch.
                this.trvNota.BeginUpdate();
                if (dados != null)
                {
                    if (dados.Nf != null && dados.Nf.IDNFFAT != 0)
                    {
                        if (dados.Nf.IDNFFAT != 0)
                        {
                            trvNota.Nodes[0].Nodes.Add("Nota " + dados.Nf.CODNOTA + ":");
                            trvNota.Nodes[0].Nodes[idx].ForeColor = Color.Red;
                            trvNota.Nodes[0].Nodes[idx].NodeFont = new Font("Arial", 8, FontStyle.Bold);
                        }

                        // Needs the root node that button1_Click creates before the first call.
                        if (trvNota.Nodes.Count > 0 && trvNota.Nodes[0].Nodes.Count > 0)
                        {
                            if (dados.Nf.NfItens.Count > 0)
                            {
                                // Sorts the item list held by dados in place by description, so
                                // the data itself is reordered, not only the display.
                                dados.Nf.NfItens.Sort(delegate(clsNFFATITEM a, clsNFFATITEM b) { return a.DESCRICAO.CompareTo(b.DESCRICAO); });
                                trvNota.Nodes[0].Nodes[idx].Nodes.Add("Produtos: ");
                                trvNota.Nodes[0].Nodes[idx].Nodes[0].NodeFont = new Font("Arial", 8, FontStyle.Bold);


                                // cor toggles between 0 and 1 to stripe the rows: even positions
                                // get blue-grey and odd positions get light grey.
                                for (int cor = 0, i = 0; i < dados.Nf.NfItens.Count; i++)
                                {
                                    // Amounts use the pattern R$ ##0.00; for example, 1234.5 gives
                                    // R$ 1234.50, with no thousands separator and the current
                                    // culture's decimal mark.
                                    string itensnota = Draberix.Class.ConvertValue.ToString("Descrição: " + dados.Nf.NfItens[i].DESCRICAO + "   Preço: " + dados.Nf.NfItens[i].PRECOVEND.ToString("R$ ##0.00") + "   Qtde: " + dados.Nf.NfItens[i].QTDE.ToString() + "   Total: " + dados.Nf.NfItens[i].VLRTOTAL.ToString("R$ ##0.00"), 80);
                                    trvNota.Nodes[0].Nodes[idx].Nodes[0].Nodes.Add(itensnota);
                                    if (cor == 0)
                                    {
                                        trvNota.Nodes[0].Nodes[idx].Nodes[0].Nodes[i].BackColor = Color.FromArgb(190, 205, 213);
                                        cor = 1;
                                    }
                                    else
                                    {
                                        trvNota.Nodes[0].Nodes[idx].Nodes[0].Nodes[i].BackColor = Color.FromArgb(232, 232, 232);
                                        cor = 0;
                                    }
                                }
                            }

                            if (dados.Lanc != null)
                            {
                                if (dados.Lanc.Lanc.Count > 0)
                                {
                                    // Entries are sorted in place by _IDLANCFIN in ascending
                                    // order.
                                    dados.Lanc.Lanc.Sort(delegate(clslancamento a, clslancamento b) { return a._IDLANCFIN.CompareTo(b._IDLANCFIN); });
                                    trvNota.Nodes[0].Nodes[idx].Nodes.Add("Lançamentos: ");
                                    trvNota.Nodes[0].Nodes[idx].Nodes[1].NodeFont = new Font("Arial", 8, FontStyle.Bold);

                                    for (int i = 0; i < dados.Lanc.Lanc.Count; i++)
                                    {
                                        string lancamentos = Draberix.Class.ConvertValue.ToString("ID lançamento: " + dados.Lanc.Lanc[i]._IDLANCFIN.ToString() + "     Nr título:  " + dados.Lanc.Lanc[i]._NRTITULO + "     Valor :  " + dados.Lanc.Lanc[i]._VLRTITULO.ToString("R$ ##0.00"), 85);
                                        trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes.Add(lancamentos);
                                        trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].BackColor = Color.LightSteelBlue;

                                        // Cheques and apportionments are tied to an entry by the
                                        // same _IDX_RAT_CHQ key, matched against IDXCHQ and IDXRAT
                                        // respectively.
                                        List<clsLANC_CHEQUES> cheques = dados.Lanc.Cheques.FindAll(delegate(clsLANC_CHEQUES l) { return l.IDXCHQ == dados.Lanc.Lanc[i]._IDX_RAT_CHQ; });
                                        List<clsLANC_FIN_RATEIOS> rateios = dados.Lanc.Rateios.FindAll(delegate(clsLANC_FIN_RATEIOS r) { return r.IDXRAT == dados.Lanc.Lanc[i]._IDX_RAT_CHQ; });

                                        // When apportionments exist, their header becomes child 0
                                        // of the entry node, so the Cheques header then becomes
                                        // child 1.
                                        if (rateios.Count > 0)
                                        {
                                            trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes.Add("Rateios: ");
                                            trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[0].NodeFont = new Font("Arial", 8, FontStyle.Bold);

                                            for (int cor = 0, a = 0; a < rateios.Count; a++)
                                            {
                                                trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[0].Nodes.Add("Plano: " + rateios[a].DESCRPLANO.ToString() + "    Centro: " + rateios[a].DESCRCENTRO + "    Valor: " + rateios[a].VLRRATEIO.ToString("R$ ##0.00"));
                                                if (cor == 0)
                                                {
                                                    trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[0].Nodes[a].BackColor = Color.FromArgb(190, 205, 213);
                                                    cor = 1;
                                                }
                                                else
                                                {
                                                    trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[0].Nodes[a].BackColor = Color.FromArgb(232, 232, 232);
                                                    cor = 0;
                                                }
                                            }
                                        }

                                        if (cheques.Count > 0)
                                        {
                                            // corc stripes the cheque rows the same way cor does
                                            // for items.
                                            int corc = 0;
                                            trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes.Add("Cheques: ");
                                            for (int y = 0; y < cheques.Count; y++)
                                            {
                                                // Count > 1 tells whether a Rateios header was added
                                                // first. For example, an entry with two
                                                // apportionments and one cheque has the children
                                                // Rateios and Cheques, so the cheque goes under
                                                // Nodes[1]; with no apportionments, Cheques is child
                                                // 0.
                                                if (trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes.Count > 1)
                                                {
                                                    trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[1].NodeFont = new Font("Arial", 8, FontStyle.Bold);
                                                    trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[1].Nodes.Add("Nr Cheque: " + cheques[y].NRCHEQUE + "   Banco: " + cheques[y].CODBANCO + "   Agência: " + cheques[y].AGENCIA + "   Conta: " + cheques[y].CTACORRENTE);
                                                    if (corc == 0)
                                                    {
                                                        trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[1].Nodes[y].BackColor = Color.FromArgb(190, 205, 213);
                                                        corc = 1;
                                                    }
                                                    else
                                                    {
                                                        trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[1].Nodes[y].BackColor = Color.FromArgb(232, 232, 232);
                                                        corc = 0;
                                                    }
                                                }
                                                else
                                                {
                                                    trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[0].NodeFont = new Font("Arial", 8, FontStyle.Bold);
                                                    trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[0].Nodes.Add("Nr Cheque: " + cheques[y].NRCHEQUE + "   Banco: " + cheques[y].CODBANCO + "   Agência: " + cheques[y].AGENCIA + "   Conta: " + cheques[y].CTACORRENTE);
                                                    if (corc == 0)
                                                    {
                                                        trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[0].Nodes[y].BackColor = Color.FromArgb(190, 205, 213);
                                                        corc = 1;
                                                    }
                                                    else
                                                    {
                                                        trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[0].Nodes[y].BackColor = Color.FromArgb(232, 232, 232);
                                                        corc = 0;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            { }
            trvNota.EndUpdate();
        }

        /// <summary>
        /// Reads the purchase parameters from the database on every call, so the fields reflect the
        /// stored values at that moment. An exception leaves the fields as far as they had been
        /// assigned and skips bloqueiaBotaoImportar.
        /// </summary>
        private void encontraPlanoCentro()
        {
            try
            {
                Draberix.Solus.Param.Parametros p = new Draberix.Solus.Param.Parametros(Global.db.Dados);
                p.Compras.Open();
                CodCentroCusto = p.Compras.CentroCustoImportacao;
                CodPlanoContas = p.Compras.PlanoContasImportacao;
                bloqueiaBotaoImportar();
            }
            catch
            { }

        }

        /// <summary>
        /// Disables import only when both defaults are unset. A single configured value, for
        /// example centre 5 with an empty account code, still enables it.
        /// </summary>
        private void bloqueiaBotaoImportar()
        {
            try
            {
                if (CodCentroCusto == 0 && CodPlanoContas == "")
                {
                    btnImportarNota.Enabled = false;
                }
                else
                {
                    btnImportarNota.Enabled = true;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Overwrites every apportionment of the loaded entries with the configured centre and
        /// account, looking up the two descriptions once before the loop. Any exception is
        /// swallowed, and apportionments already updated keep their new values.
        /// </summary>
        private void implantaCentroPlano()
        {
            try
            {
                if ((dados.Lanc != null) && (dados.Lanc.Rateios != null))
                {
                    if (dados.Lanc.Rateios.Count > 0)
                    {
                        string desCusto = "";
                        string desPlano = "";
                        // Null-safe copy with single quotes doubled so it can sit inside the SQL
                        // string literal; for example, O'1 becomes O''1.
                        string codPlano = (CodPlanoContas ?? "").Replace("'", "''");

                        //procura a descrição do centro de custo
                        desCusto = Global.db.Dados.SQL("SELECT DESCRICAO FROM CDCENTROCUSTO WHERE IDCENTROCUSTO = " + CodCentroCusto.ToString()).ToString();

                        //procura a descrição do plano de contas
                        desPlano = Global.db.Dados.SQL("SELECT DESCRICAO FROM PLANO_CONTAS WHERE CODPLANOCONTAS = '" + codPlano + "'").ToString();

                        for (int i = 0; i < dados.Lanc.Rateios.Count; i++)
                        {
                            dados.Lanc.Rateios[i].IDCUSTO = CodCentroCusto;
                            // This account-id lookup runs again for each apportionment with the
                            // same query text.
                            dados.Lanc.Rateios[i].IDPLANOCONTAS = Global.db.Dados.SQL("SELECT IDPLANOCONTAS FROM PLANO_CONTAS WHERE CODPLANOCONTAS = '" + CodPlanoContas.ToString().Replace("'", "''") + "'").ToInt();
                            dados.Lanc.Rateios[i].DESCRCENTRO = desCusto;
                            dados.Lanc.Rateios[i].DESCRPLANO = desPlano;
                        }
                    }
                }
            }
            catch
            {  }
        }

        #region Eventos da ToolBar
        /// <summary>
        /// Each file is loaded again with ImportarNota, given the configured cost centre and
        /// account as in the preview, and saved before it is renamed.
        /// </summary>
        public override void ToConfirm()
        {
            // When the picker produced no files, nothing happens and the form stays open.
            if (filenames.Length > 0)
            {
                for (int i = 0; i < filenames.Length; i++)
                {
                    dados.ImportarNota(filenames[i]);
                    implantaCentroPlano();
                    dados.GravaNota();
                    try
                    {
                        System.IO.FileInfo file = new System.IO.FileInfo(filenames[i]);
                        string dir = file.DirectoryName;
                        // Split('.')[0] keeps only the text before the first dot; for example,
                        // nota.v2.xml is renamed to nota_IMPORTADO.xml in the same folder.
                        string newname = file.Name.Split('.')[0];
                        
                        // A failed move, such as when the target name already exists, is ignored
                        // and the loop continues with the next file.
                        file.MoveTo(dir + "\\" + newname + "_IMPORTADO.xml");
                        
                    }
                    catch
                    { }
                    
                }

                // The message is singular or plural depending on how many files were processed.
                if (filenames.Length == 1)
                {
                    Draberix.Dialog.Msg.Information("A nota foi importada com sucesso!");
                }
                else
                {
                    Draberix.Dialog.Msg.Information("As notas foram importadas com sucesso!");
                }
                // Closes through the base confirm only after every file has been processed.
                base.ToConfirm();
            }
        }
        #endregion

        /// <summary>
        /// Clears the tree and recreates its root once the dialog returns OK, so each pick replaces
        /// the earlier preview. Cancelling leaves both the tree and filenames untouched.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog a = new OpenFileDialog();
            a.Title = "Escolha um arquivo para importar!";
            a.Filter = "Importação(*.xml)|*.xml";
            a.Multiselect = true;
            if (a.ShowDialog() == DialogResult.OK)
            {
                trvNota.Nodes.Clear();
                trvNota.Nodes.Add("Notas");

                if (a.FileNames.Length > 0)
                {
                    filenames = a.FileNames;
                    btnConfirmar.Visible = true;
                    btnConfirmar.Enabled = true;

                    // Each file is loaded for preview, given the configured centre and account,
                    // then drawn. The order matters because the tree shows the apportionment
                    // descriptions set by implantaCentroPlano, and file i is drawn as branch i.
                    for (int i = 0; i < a.FileNames.Length; i++)
                    {
                        dados.VisualizarNota(a.FileNames[i]);
                        implantaCentroPlano();
                        montaTrvNotas(i);
                    }
                }
            }
        }

        /// <summary>
        /// Runs before any file can be picked, so the import button state reflects the stored
        /// parameters from the start.
        /// </summary>
        private void frmVisualizaNota_Load(object sender, EventArgs e)
        {

            encontraPlanoCentro();
            encontraPlanoCentro();
            bloqueiaBotaoImportar();
        }

        private void trvNota_Click(object sender, EventArgs e)
        {
        }

        private void trvNota_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            
        }

        private void alterarRateioParaEsteLançamentoToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Re-reads the parameters so the import button follows the values currently stored.
        /// </summary>
        private void btnConfigurar_Click(object sender, EventArgs e)
        {
            encontraPlanoCentro();
            bloqueiaBotaoImportar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Confirm starts hidden and disabled here until files are chosen, and the import button's
        /// Click is wired to button1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnImportarNota = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.trvNota = new System.Windows.Forms.TreeView();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.panel1);
            this.tbGeneral.Controls.Add(this.panel2);
            this.tbGeneral.Size = new System.Drawing.Size(718, 478);
            this.tbGeneral.Text = "Notas";
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(726, 504);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(644, 514);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Enabled = false;
            this.btnConfirmar.Location = new System.Drawing.Point(548, 514);
            this.btnConfirmar.Visible = false;
            // 
            // btnImportarNota
            // 
            this.btnImportarNota.Location = new System.Drawing.Point(5, 2);
            this.btnImportarNota.Name = "btnImportarNota";
            this.btnImportarNota.Size = new System.Drawing.Size(165, 24);
            this.btnImportarNota.TabIndex = 1;
            this.btnImportarNota.Text = "Importar Nota";
            this.btnImportarNota.UseVisualStyleBackColor = true;
            this.btnImportarNota.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnImportarNota);
            this.panel2.Location = new System.Drawing.Point(6, 443);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(706, 31);
            this.panel2.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.trvNota);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(706, 436);
            this.panel1.TabIndex = 2;
            // 
            // trvNota
            // 
            this.trvNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvNota.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trvNota.LineColor = System.Drawing.Color.Navy;
            this.trvNota.Location = new System.Drawing.Point(0, 0);
            this.trvNota.Name = "trvNota";
            this.trvNota.Size = new System.Drawing.Size(704, 434);
            this.trvNota.TabIndex = 0;
            this.trvNota.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvNota_NodeMouseClick);
            this.trvNota.Click += new System.EventHandler(this.trvNota_Click);
            // 
            // frmVisualizaNota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 542);
            this.Name = "frmVisualizaNota";
            this.Text = "Visualizar Nota Importada";
            this.Load += new System.EventHandler(this.frmVisualizaNota_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
