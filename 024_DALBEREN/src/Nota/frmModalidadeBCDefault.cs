/*
 * Shows a dialog for choosing one calculation-base modality to assign in bulk to a given number of
 * invoice items, for either ICMS or tax substitution (ST). The constructor stores the tax kind and
 * the item count. On Load the title, the warning text and the combo list are all built from those
 * two values. On confirm the chosen combo position is stored in the public modBCSelecionada, which
 * stays -1 until a choice is confirmed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Solus;
using Draberix.Dialog;

using Draberix.Solus.Param;

namespace DALBEREN.Nota
{
    public class frmModalidadeBCDefault : mdlDbBaseEdit
    {
        tipoModBC tipoMod;
        private Label lblModalidadeBC;
        private ComboBox cmbModalidadeBC;
        private Label aviso;
        private Label titulo;
        
        /// <summary>
        /// Holds the combo position, which equals the leading code of the chosen text; for example,
        /// position 4 in ST mode is "4 - Margem valor agregado (%)".
        /// </summary>
        public int modBCSelecionada = -1;
        int qtdeItens = 0;
        private IContainer components = null;

        public frmModalidadeBCDefault(tipoModBC tipo, int qtde)
        {
            tipoMod = tipo;
            qtdeItens = qtde;
            InitializeComponent();
        }

        #region Metodos
        /// <summary>
        /// Any tipoModBC value other than ICMS or ST leaves the title empty.
        /// </summary>
        private void setTitulo()
        {
            string titulo = "";
            switch (tipoMod)
            {
                case tipoModBC.ICMS:
                    titulo = "ICMS";
                    break;
                case tipoModBC.ST:
                    titulo = "Substituição Tributária";
                    break;
            }
            this.titulo.Text = titulo;
        }

        /// <summary>
        /// Unlike setTitulo, every value other than ICMS gets the tax-substitution wording here.
        /// </summary>
        private void setAviso()
        {
            string tipo = tipoMod == tipoModBC.ICMS ? "do ICMS" : "da substituição tributária";
            this.aviso.Text = "Existem " + qtdeItens + " itens desta nota fiscal que não tiveram a modalidade da base de cálculo " + tipo + " determinada. Selecione a modalidade desejada para ser atribuída a estes itens da nota fiscal.";
        }

        /// <summary>
        /// Clearing first discards the ICMS items preloaded by InitializeComponent, so ST ends with
        /// six entries instead of ten. Each item's position must match the code in its text,
        /// because ToConfirm stores the position. Any other tipoModBC value leaves the list empty,
        /// so no selection can be confirmed.
        /// </summary>
        private void preencheCombo()
        {
            try
            {
                this.cmbModalidadeBC.Items.Clear();
                switch (tipoMod)
                {
                    case tipoModBC.ICMS:
                        this.cmbModalidadeBC.Items.Add("0 - Margem valor agregado (%)");
                        this.cmbModalidadeBC.Items.Add("1 - Pauta (Valor)");
                        this.cmbModalidadeBC.Items.Add("2 - Preço tabelado máximo (valor)");
                        this.cmbModalidadeBC.Items.Add("3 - Valor da operação");
                        break;
                    case tipoModBC.ST:
                        this.cmbModalidadeBC.Items.Add("0 - Preço tabelado ou máximo sugerido");
                        this.cmbModalidadeBC.Items.Add("1 - Lista Negativa (valor)");
                        this.cmbModalidadeBC.Items.Add("2 - Lista Positiva (valor)");
                        this.cmbModalidadeBC.Items.Add("3 - Lista Neutra (valor)");
                        this.cmbModalidadeBC.Items.Add("4 - Margem valor agregado (%)");
                        this.cmbModalidadeBC.Items.Add("5 - Pauta (valor)");
                        break;
                }
            }
            catch (Exception e)
            {
                Global.log.Save("Erro ao preencher combo. " + e.Source);
            }
        }

        #endregion

        #region Eventos do Form
        /// <summary>
        /// Closes through the base confirm only when an item is selected. Otherwise it warns, stays
        /// open and leaves modBCSelecionada unchanged.
        /// </summary>
        public override void ToConfirm()
        {
            if (cmbModalidadeBC.SelectedIndex >= 0)
            {
                modBCSelecionada = cmbModalidadeBC.SelectedIndex;
                base.ToConfirm();
            }
            else
            {
                Msg.Warning("Selecione a modalidade de base de cálculo desejada!");
            }
        }

        /// <summary>
        /// Runs after InitializeComponent, so the preset title, the "AVISO" text and the items set
        /// there are all replaced here.
        /// </summary>
        private void frmModalidadeBCDefault_Load(object sender, EventArgs e)
        {
            setTitulo();
            setAviso();
            preencheCombo();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblModalidadeBC = new System.Windows.Forms.Label();
            this.cmbModalidadeBC = new System.Windows.Forms.ComboBox();
            this.aviso = new System.Windows.Forms.Label();
            this.titulo = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.titulo);
            this.tbGeneral.Controls.Add(this.aviso);
            this.tbGeneral.Controls.Add(this.lblModalidadeBC);
            this.tbGeneral.Controls.Add(this.cmbModalidadeBC);
            this.tbGeneral.Size = new System.Drawing.Size(256, 186);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(264, 212);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(178, 227);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(12, 227);
            // 
            // lblModalidadeBC
            // 
            this.lblModalidadeBC.AutoSize = true;
            this.lblModalidadeBC.Location = new System.Drawing.Point(6, 125);
            this.lblModalidadeBC.Name = "lblModalidadeBC";
            this.lblModalidadeBC.Size = new System.Drawing.Size(160, 13);
            this.lblModalidadeBC.TabIndex = 47;
            this.lblModalidadeBC.Text = "Modalidade da Base de Cálculo:";
            this.lblModalidadeBC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbModalidadeBC
            // 
            this.cmbModalidadeBC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModalidadeBC.FormattingEnabled = true;
            this.cmbModalidadeBC.ItemHeight = 13;
            this.cmbModalidadeBC.Items.AddRange(new object[] {
            "0 - Margem valor agregado (%)",
            "1 - Pauta (Valor)",
            "2 - Preço tabelado máximo (valor)",
            "3 - Valor da operação"});
            this.cmbModalidadeBC.Location = new System.Drawing.Point(6, 141);
            this.cmbModalidadeBC.Name = "cmbModalidadeBC";
            this.cmbModalidadeBC.Size = new System.Drawing.Size(244, 21);
            this.cmbModalidadeBC.TabIndex = 45;
            // 
            // aviso
            // 
            this.aviso.Location = new System.Drawing.Point(6, 39);
            this.aviso.Name = "aviso";
            this.aviso.Size = new System.Drawing.Size(244, 70);
            this.aviso.TabIndex = 48;
            this.aviso.Text = "AVISO";
            this.aviso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // titulo
            // 
            this.titulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titulo.Location = new System.Drawing.Point(6, 3);
            this.titulo.Name = "titulo";
            this.titulo.Size = new System.Drawing.Size(244, 28);
            this.titulo.TabIndex = 49;
            this.titulo.Text = "ICMS";
            this.titulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmModalidadeBCDefault
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "frmModalidadeBCDefault";
            this.Text = "Atribuição em lote";
            this.Load += new System.EventHandler(this.frmModalidadeBCDefault_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
