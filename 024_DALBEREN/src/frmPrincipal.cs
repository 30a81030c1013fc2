using System;
using System.Windows.Forms;
using DALBEREN.Cadastros;

namespace DALBEREN
{
	public class frmPrincipal : Form
	{
		private System.ComponentModel.IContainer components = null;
		private MenuStrip mnuPrincipal;
		private ToolStripMenuItem mnuCadastros;
		private ToolStripMenuItem mnuTiposNota;
		private ToolStripMenuItem mnuClassificacoesFiscais;
		private ToolStripMenuItem mnuFormularios;
		private ToolStripMenuItem mnuTransportadoras;
		private ToolStripMenuItem mnuSair;

		public frmPrincipal()
		{
			InitializeComponent();
		}

		#region Menu

		private void mnuTiposNota_Click(object sender, EventArgs e)
		{
			CadTipoNF.Cadastrar();
		}

		private void mnuClassificacoesFiscais_Click(object sender, EventArgs e)
		{
			CadClassificacoesFiscais.Cadastrar();
		}

		private void mnuFormularios_Click(object sender, EventArgs e)
		{
			CadFormularios.Cadastrar();
		}

		private void mnuTransportadoras_Click(object sender, EventArgs e)
		{
			CadTransportadoras.Cadastrar();
		}

		private void mnuSair_Click(object sender, EventArgs e)
		{
			Close();
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.mnuPrincipal = new System.Windows.Forms.MenuStrip();
			this.mnuCadastros = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuTiposNota = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuClassificacoesFiscais = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFormularios = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuTransportadoras = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSair = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPrincipal.SuspendLayout();
			this.SuspendLayout();
			// 
			// mnuPrincipal
			// 
			this.mnuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuCadastros,
			this.mnuSair});
			this.mnuPrincipal.Location = new System.Drawing.Point(0, 0);
			this.mnuPrincipal.Name = "mnuPrincipal";
			this.mnuPrincipal.Size = new System.Drawing.Size(800, 24);
			// 
			// mnuCadastros
			// 
			this.mnuCadastros.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuTiposNota,
			this.mnuClassificacoesFiscais,
			this.mnuFormularios,
			this.mnuTransportadoras});
			this.mnuCadastros.Name = "mnuCadastros";
			this.mnuCadastros.Text = "&Cadastros";
			// 
			// mnuTiposNota
			// 
			this.mnuTiposNota.Name = "mnuTiposNota";
			this.mnuTiposNota.Text = "Tipos de nota";
			this.mnuTiposNota.Click += new System.EventHandler(this.mnuTiposNota_Click);
			// 
			// mnuClassificacoesFiscais
			// 
			this.mnuClassificacoesFiscais.Name = "mnuClassificacoesFiscais";
			this.mnuClassificacoesFiscais.Text = "Classificações fiscais";
			this.mnuClassificacoesFiscais.Click += new System.EventHandler(this.mnuClassificacoesFiscais_Click);
			// 
			// mnuFormularios
			// 
			this.mnuFormularios.Name = "mnuFormularios";
			this.mnuFormularios.Text = "Formulários de nota";
			this.mnuFormularios.Click += new System.EventHandler(this.mnuFormularios_Click);
			// 
			// mnuTransportadoras
			// 
			this.mnuTransportadoras.Name = "mnuTransportadoras";
			this.mnuTransportadoras.Text = "Transportadoras";
			this.mnuTransportadoras.Click += new System.EventHandler(this.mnuTransportadoras_Click);
			// 
			// mnuSair
			// 
			this.mnuSair.Name = "mnuSair";
			this.mnuSair.Text = "&Sair";
			this.mnuSair.Click += new System.EventHandler(this.mnuSair_Click);
			// 
			// frmPrincipal
			// 
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.Controls.Add(this.mnuPrincipal);
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.mnuPrincipal;
			this.Name = "frmPrincipal";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Solus Controle de Faturamento";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.mnuPrincipal.ResumeLayout(false);
			this.mnuPrincipal.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
