using System.Windows.Forms;
using Draberix.Controls;

namespace DALBEREN.Nota
{
    partial class frmMostraPedNotas
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
           this.components = new System.ComponentModel.Container();
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMostraPedNotas));
           this.lstPedidos = new Draberix.Controls.kcmListview();
           this.lstNotas = new Draberix.Controls.kcmListview();
           this.txtCodCliente = new Draberix.Controls.kcmTextBox(this.components);
           this.btnPesqCli = new System.Windows.Forms.Button();
           this.lblDescrCliente = new System.Windows.Forms.Label();
           this.groupBox1 = new System.Windows.Forms.GroupBox();
           this.label2 = new System.Windows.Forms.Label();
           this.label3 = new System.Windows.Forms.Label();
           this.tbGeneral.SuspendLayout();
           this.tcEdit.SuspendLayout();
           this.groupBox1.SuspendLayout();
           this.SuspendLayout();
           // 
           // tbGeneral
           // 
           this.tbGeneral.Controls.Add(this.label3);
           this.tbGeneral.Controls.Add(this.label2);
           this.tbGeneral.Controls.Add(this.groupBox1);
           this.tbGeneral.Controls.Add(this.lstNotas);
           this.tbGeneral.Controls.Add(this.lstPedidos);
           this.tbGeneral.Size = new System.Drawing.Size(368, 427);
           // 
           // tcEdit
           // 
           this.tcEdit.Size = new System.Drawing.Size(376, 453);
           // 
           // btnCancelar
           // 
           this.btnCancelar.Location = new System.Drawing.Point(294, 462);
           this.btnCancelar.Text = "Sair F4";
           // 
           // btnConfirmar
           // 
           this.btnConfirmar.Location = new System.Drawing.Point(198, 462);
           this.btnConfirmar.Visible = false;
           // 
           // lstPedidos
           // 
           this.lstPedidos.FullRowSelect = true;
           this.lstPedidos.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
           this.lstPedidos.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
           this.lstPedidos.Location = new System.Drawing.Point(6, 81);
           this.lstPedidos.Name = "lstPedidos";
           this.lstPedidos.OwnerDraw = true;
           this.lstPedidos.Size = new System.Drawing.Size(356, 192);
           this.lstPedidos.TabIndex = 0;
           this.lstPedidos.UseCompatibleStateImageBehavior = false;
           this.lstPedidos.SelectedIndexChanged += new System.EventHandler(this.lstPedidos_SelectedIndexChanged);
           // 
           // lstNotas
           // 
           this.lstNotas.FullRowSelect = true;
           this.lstNotas.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
           this.lstNotas.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
           this.lstNotas.Location = new System.Drawing.Point(6, 295);
           this.lstNotas.Name = "lstNotas";
           this.lstNotas.OwnerDraw = true;
           this.lstNotas.Size = new System.Drawing.Size(356, 129);
           this.lstNotas.TabIndex = 1;
           this.lstNotas.UseCompatibleStateImageBehavior = false;
           this.lstNotas.SelectedIndexChanged += new System.EventHandler(this.lstNotas_SelectedIndexChanged);
           // 
           // txtCodCliente
           // 
           this.txtCodCliente.AsDateTime = new System.DateTime(2008, 11, 28, 15, 58, 28, 437);
           this.txtCodCliente.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
           this.txtCodCliente.Location = new System.Drawing.Point(6, 22);
           this.txtCodCliente.Name = "txtCodCliente";
           this.txtCodCliente.SelectedColor = System.Drawing.SystemColors.Info;
           this.txtCodCliente.Size = new System.Drawing.Size(37, 20);
           this.txtCodCliente.TabIndex = 2;
           this.txtCodCliente.UnSelectedColor = System.Drawing.SystemColors.Window;
           this.txtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodCliente_KeyDown);
           this.txtCodCliente.Leave += new System.EventHandler(this.txtCodCliente_Leave);
           // 
           // btnPesqCli
           // 
           this.btnPesqCli.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqCli.Image")));
           this.btnPesqCli.Location = new System.Drawing.Point(45, 20);
           this.btnPesqCli.Name = "btnPesqCli";
           this.btnPesqCli.Size = new System.Drawing.Size(25, 23);
           this.btnPesqCli.TabIndex = 3;
           this.btnPesqCli.UseVisualStyleBackColor = true;
           this.btnPesqCli.Click += new System.EventHandler(this.btnPesqCli_Click);
           // 
           // lblDescrCliente
           // 
           this.lblDescrCliente.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           this.lblDescrCliente.Location = new System.Drawing.Point(72, 24);
           this.lblDescrCliente.Name = "lblDescrCliente";
           this.lblDescrCliente.Size = new System.Drawing.Size(278, 17);
           this.lblDescrCliente.TabIndex = 4;
           // 
           // groupBox1
           // 
           this.groupBox1.Controls.Add(this.lblDescrCliente);
           this.groupBox1.Controls.Add(this.txtCodCliente);
           this.groupBox1.Controls.Add(this.btnPesqCli);
           this.groupBox1.Location = new System.Drawing.Point(6, 6);
           this.groupBox1.Name = "groupBox1";
           this.groupBox1.Size = new System.Drawing.Size(356, 55);
           this.groupBox1.TabIndex = 5;
           this.groupBox1.TabStop = false;
           this.groupBox1.Text = "Busca por cliente";
           // 
           // label2
           // 
           this.label2.AutoSize = true;
           this.label2.Location = new System.Drawing.Point(152, 65);
           this.label2.Name = "label2";
           this.label2.Size = new System.Drawing.Size(45, 13);
           this.label2.TabIndex = 5;
           this.label2.Text = "Pedidos";
           // 
           // label3
           // 
           this.label3.AutoSize = true;
           this.label3.Location = new System.Drawing.Point(133, 278);
           this.label3.Name = "label3";
           this.label3.Size = new System.Drawing.Size(89, 13);
           this.label3.TabIndex = 6;
           this.label3.Text = "Notas vinculadas";
           this.label3.Click += new System.EventHandler(this.label3_Click);
           // 
           // frmMostraPedNotas
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.ClientSize = new System.Drawing.Size(392, 491);
           this.Name = "frmMostraPedNotas";
           this.Text = "frmMostraPedNotas";
           this.tbGeneral.ResumeLayout(false);
           this.tbGeneral.PerformLayout();
           this.tcEdit.ResumeLayout(false);
           this.groupBox1.ResumeLayout(false);
           this.groupBox1.PerformLayout();
           this.ResumeLayout(false);

        }

        #endregion

        private Draberix.Controls.kcmListview lstNotas;
        private Draberix.Controls.kcmListview lstPedidos;
        private Label label3;
        private Label label2;
        private GroupBox groupBox1;
        private Label lblDescrCliente;
        private kcmTextBox txtCodCliente;
        private Button btnPesqCli;
    }
}
