/*
 * Main MDI window whose menu bar opens each screen of the program. Most handlers either run a form
 * through Global.Run, call a static Cadastrar helper, or open a report by its DLL file name. The
 * print item first picks a note through a lookup grid, and the formula validation item reads
 * Default.calc to fill the validation form's output and input lists before checking them. The
 * layout and the wiring of every Click handler are built in InitializeComponent, which the
 * constructor runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DALBEREN.Cadastros;
using DALBEREN.Nota;
using DALBEREN.Utilitarios;
using Draberix.Dialog;
using Draberix.Forms;

namespace DALBEREN
{
	public class frmPrincipal : Form
	{
		private System.ComponentModel.IContainer components = null;
		private MenuStrip mnuPrincipal;
		private ToolStripMenuItem mnuNotas;
		private ToolStripMenuItem mnuEmissao;
		private ToolStripMenuItem mnuImpressao;
		private ToolStripMenuItem mnuCancelamento;
		private ToolStripMenuItem mnuEstorno;
		private ToolStripMenuItem mnuCartaCorrecao;
		private ToolStripMenuItem mnuInutilizacao;
		private ToolStripMenuItem mnuComplementares;
		private ToolStripMenuItem mnuPedNotas;
		private ToolStripMenuItem mnuNFe;
		private ToolStripMenuItem mnuGeradorNfe;
		private ToolStripMenuItem mnuContingencia;
		private ToolStripMenuItem mnuVisualizaNota;
		private ToolStripMenuItem mnuExport;
		private ToolStripMenuItem mnuConsultaNFe;
		private ToolStripMenuItem mnuCadastros;
		private ToolStripMenuItem mnuTiposNota;
		private ToolStripMenuItem mnuClassificacoesFiscais;
		private ToolStripMenuItem mnuFormularios;
		private ToolStripMenuItem mnuTransportadoras;
		private ToolStripMenuItem mnuRelatorios;
		private ToolStripMenuItem mnuNotasCanceladas;
		private ToolStripMenuItem mnuItensPorCliente;
		private ToolStripMenuItem mnuNotasPorCFOP;
		private ToolStripMenuItem mnuConsolidacaoNFCe;
		private ToolStripMenuItem mnuUtilitarios;
		private ToolStripMenuItem mnuValidacao;
		private ToolStripMenuItem mnuSair;

		public frmPrincipal()
		{
			InitializeComponent();
		}

		#region Menu

		private void mnuEmissao_Click(object sender, EventArgs e)
		{
			CadEmissao.Cadastrar();
		}

		private void mnuImpressao_Click(object sender, EventArgs e)
		{
			// The lookup lists NFFAT rows keyed by IDNFFAT; only when the user confirms is the
			// chosen id passed on.
			AdvancedQuery advQ = new AdvancedQuery(Global.db.Dados, "IDNFFAT", "Notas fiscais");
			advQ.Sql = "SELECT IDNFFAT, CODNOTA, SERIE, NOMECLI, DTEMISSAO, TOTVLRNOTA FROM NFFAT";
			advQ.AddColumn("Código", "IDNFFAT", 60);
			advQ.AddColumn("Nr. Nota", "CODNOTA", 80);
			advQ.AddColumn("Série", "SERIE", 50);
			advQ.AddColumn("Cliente", "NOMECLI", 240);
			advQ.AddColumn("Emissão", "DTEMISSAO", 90);
			advQ.AddColumn("Valor", "TOTVLRNOTA", 90);
			if (advQ.Confirmed())
			{
				int code = advQ.ID.ToInt();
				// The id goes by ref together with the print form and the message shown when no
				// note is selected.
				Global.TelaDadosConsult(ref code, "Primeiro selecione uma nota para imprimir", new frmConfImp());
			}
		}

		private void mnuCancelamento_Click(object sender, EventArgs e)
		{
			// Cancellation and reversal share frmOperNota and differ only in the two flags:
			// (false, true) here, (true, false) for reversal.
			Global.Run(new frmOperNota(false, true));
		}

		private void mnuEstorno_Click(object sender, EventArgs e)
		{
			Global.Run(new frmOperNota(true, false));
		}

		private void mnuCartaCorrecao_Click(object sender, EventArgs e)
		{
			CartaCorrecao.Cadastrar();
		}

		private void mnuInutilizacao_Click(object sender, EventArgs e)
		{
			Global.Run(new frmInutilizacaoNF());
		}

		private void mnuComplementares_Click(object sender, EventArgs e)
		{
			ConsultaNotaComplementar.Cadastrar();
		}

		private void mnuPedNotas_Click(object sender, EventArgs e)
		{
			Global.Run(new frmMostraPedNotas());
		}

		private void mnuGeradorNfe_Click(object sender, EventArgs e)
		{
			Global.Run(new frmGeradorNfe());
		}

		private void mnuContingencia_Click(object sender, EventArgs e)
		{
			Global.Run(new frmGerarContingencia());
		}

		private void mnuVisualizaNota_Click(object sender, EventArgs e)
		{
			Global.Run(new frmVisualizaNota());
		}

		private void mnuExport_Click(object sender, EventArgs e)
		{
			Global.Run(new frmExport());
		}

		private void mnuConsultaNFe_Click(object sender, EventArgs e)
		{
			// This query form is shown modally with ShowDialog instead of going through
			// Global.Run.
			new frmConsultaNFeDraberix().ShowDialog();
		}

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

		private void mnuNotasCanceladas_Click(object sender, EventArgs e)
		{
			// Each report is identified only by its DLL file name, so renaming a report file means
			// changing the string here.
			Draberix.Report.Reports.Exibir("NotasFiscaisCanceladas.dll");
		}

		private void mnuItensPorCliente_Click(object sender, EventArgs e)
		{
			Draberix.Report.Reports.Exibir("NotasFiscaisItensPorCliente.dll");
		}

		private void mnuNotasPorCFOP_Click(object sender, EventArgs e)
		{
			Draberix.Report.Reports.Exibir("NotasFiscaisPorCFOP.dll");
		}

		private void mnuConsolidacaoNFCe_Click(object sender, EventArgs e)
		{
			Draberix.Report.Reports.Exibir("ConsolidacaoNFCe.dll");
		}

		private void mnuValidacao_Click(object sender, EventArgs e)
		{
			frmValidacao frm = new frmValidacao();
			// Default.calc is looked for in the startup folder; when it is missing both lists stay
			// empty and the check below still runs.
			string arquivo = Path.Combine(Application.StartupPath, "Default.calc");
			if (File.Exists(arquivo))
			{
				foreach (string linha in File.ReadAllLines(arquivo))
				{
					// Lines without '=' are skipped; the text before the first '=' becomes an
					// output name.
					int igual = linha.IndexOf('=');
					if (igual < 0) continue;
					frm.ListaSaida.Add(linha.Substring(0, igual));
					// The right side is split on - + * / ^ ( ) and blank or purely numeric pieces
					// are dropped, so "TOTAL=QTDE*PRECO+1,5" adds "TOTAL" as output and "QTDE" and
					// "PRECO" as inputs; inputs are added untrimmed.
					foreach (string campo in Regex.Split(linha.Substring(igual + 1), @"[-+*/^()]"))
						if (campo.Trim() != "" && !Regex.IsMatch(campo.Trim(), @"^[0-9.,]+$"))
							frm.ListaEntrada.Add(campo);
				}
			}
			// When Validacao returns true the validation form is shown through Confirmed; when it
			// returns false only the message saying the formula fields are correct appears.
			if (frm.Validacao())
				frm.Confirmed();
			else
				Msg.Information("Os campos das fórmulas estão corretos.");
		}

		private void mnuSair_Click(object sender, EventArgs e)
		{
			Close();
		}

		#endregion

		/// <summary>
		/// Disposes the designer component container, if one was created, before the base form
		/// cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Builds the five drop-down menus plus the exit item and attaches each Click handler; the
		/// form is an MDI container and opens maximised.
		/// </summary>
		private void InitializeComponent()
		{
			this.mnuPrincipal = new System.Windows.Forms.MenuStrip();
			this.mnuNotas = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEmissao = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuImpressao = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCancelamento = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEstorno = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCartaCorrecao = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuInutilizacao = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuComplementares = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPedNotas = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuNFe = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuGeradorNfe = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuContingencia = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuVisualizaNota = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuExport = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuConsultaNFe = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCadastros = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuTiposNota = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuClassificacoesFiscais = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFormularios = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuTransportadoras = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuRelatorios = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuNotasCanceladas = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuItensPorCliente = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuNotasPorCFOP = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuConsolidacaoNFCe = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuUtilitarios = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuValidacao = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSair = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPrincipal.SuspendLayout();
			this.SuspendLayout();
			// 
			// mnuPrincipal
			// 
			this.mnuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuNotas,
			this.mnuNFe,
			this.mnuCadastros,
			this.mnuRelatorios,
			this.mnuUtilitarios,
			this.mnuSair});
			this.mnuPrincipal.Location = new System.Drawing.Point(0, 0);
			this.mnuPrincipal.Name = "mnuPrincipal";
			this.mnuPrincipal.Size = new System.Drawing.Size(800, 24);
			// 
			// mnuNotas
			// 
			this.mnuNotas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuEmissao,
			this.mnuImpressao,
			this.mnuCancelamento,
			this.mnuEstorno,
			this.mnuCartaCorrecao,
			this.mnuInutilizacao,
			this.mnuComplementares,
			this.mnuPedNotas});
			this.mnuNotas.Name = "mnuNotas";
			this.mnuNotas.Text = "&Notas";
			// 
			// mnuEmissao
			// 
			this.mnuEmissao.Name = "mnuEmissao";
			this.mnuEmissao.Text = "Emissão de notas";
			this.mnuEmissao.Click += new System.EventHandler(this.mnuEmissao_Click);
			// 
			// mnuImpressao
			// 
			this.mnuImpressao.Name = "mnuImpressao";
			this.mnuImpressao.Text = "Impressão de nota";
			this.mnuImpressao.Click += new System.EventHandler(this.mnuImpressao_Click);
			// 
			// mnuCancelamento
			// 
			this.mnuCancelamento.Name = "mnuCancelamento";
			this.mnuCancelamento.Text = "Cancelamento de notas";
			this.mnuCancelamento.Click += new System.EventHandler(this.mnuCancelamento_Click);
			// 
			// mnuEstorno
			// 
			this.mnuEstorno.Name = "mnuEstorno";
			this.mnuEstorno.Text = "Estorno de notas";
			this.mnuEstorno.Click += new System.EventHandler(this.mnuEstorno_Click);
			// 
			// mnuCartaCorrecao
			// 
			this.mnuCartaCorrecao.Name = "mnuCartaCorrecao";
			this.mnuCartaCorrecao.Text = "Carta de correção";
			this.mnuCartaCorrecao.Click += new System.EventHandler(this.mnuCartaCorrecao_Click);
			// 
			// mnuInutilizacao
			// 
			this.mnuInutilizacao.Name = "mnuInutilizacao";
			this.mnuInutilizacao.Text = "Inutilização de numeração";
			this.mnuInutilizacao.Click += new System.EventHandler(this.mnuInutilizacao_Click);
			// 
			// mnuComplementares
			// 
			this.mnuComplementares.Name = "mnuComplementares";
			this.mnuComplementares.Text = "Notas complementares";
			this.mnuComplementares.Click += new System.EventHandler(this.mnuComplementares_Click);
			// 
			// mnuPedNotas
			// 
			this.mnuPedNotas.Name = "mnuPedNotas";
			this.mnuPedNotas.Text = "Notas do pedido";
			this.mnuPedNotas.Click += new System.EventHandler(this.mnuPedNotas_Click);
			// 
			// mnuNFe
			// 
			this.mnuNFe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuGeradorNfe,
			this.mnuContingencia,
			this.mnuVisualizaNota,
			this.mnuExport,
			this.mnuConsultaNFe});
			this.mnuNFe.Name = "mnuNFe";
			this.mnuNFe.Text = "N&F-e";
			// 
			// mnuGeradorNfe
			// 
			this.mnuGeradorNfe.Name = "mnuGeradorNfe";
			this.mnuGeradorNfe.Text = "Gerar arquivos da NF-e";
			this.mnuGeradorNfe.Click += new System.EventHandler(this.mnuGeradorNfe_Click);
			// 
			// mnuContingencia
			// 
			this.mnuContingencia.Name = "mnuContingencia";
			this.mnuContingencia.Text = "Arquivos de contingência";
			this.mnuContingencia.Click += new System.EventHandler(this.mnuContingencia_Click);
			// 
			// mnuVisualizaNota
			// 
			this.mnuVisualizaNota.Name = "mnuVisualizaNota";
			this.mnuVisualizaNota.Text = "Visualizar / importar XML";
			this.mnuVisualizaNota.Click += new System.EventHandler(this.mnuVisualizaNota_Click);
			// 
			// mnuExport
			// 
			this.mnuExport.Name = "mnuExport";
			this.mnuExport.Text = "Exportar XML da nota";
			this.mnuExport.Click += new System.EventHandler(this.mnuExport_Click);
			// 
			// mnuConsultaNFe
			// 
			this.mnuConsultaNFe.Name = "mnuConsultaNFe";
			this.mnuConsultaNFe.Text = "Consultar NF-e no portal";
			this.mnuConsultaNFe.Click += new System.EventHandler(this.mnuConsultaNFe_Click);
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
			// mnuRelatorios
			// 
			this.mnuRelatorios.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuNotasCanceladas,
			this.mnuItensPorCliente,
			this.mnuNotasPorCFOP,
			this.mnuConsolidacaoNFCe});
			this.mnuRelatorios.Name = "mnuRelatorios";
			this.mnuRelatorios.Text = "&Relatórios";
			// 
			// mnuNotasCanceladas
			// 
			this.mnuNotasCanceladas.Name = "mnuNotasCanceladas";
			this.mnuNotasCanceladas.Text = "Notas fiscais canceladas";
			this.mnuNotasCanceladas.Click += new System.EventHandler(this.mnuNotasCanceladas_Click);
			// 
			// mnuItensPorCliente
			// 
			this.mnuItensPorCliente.Name = "mnuItensPorCliente";
			this.mnuItensPorCliente.Text = "Notas fiscais emitidas (itens) por cliente";
			this.mnuItensPorCliente.Click += new System.EventHandler(this.mnuItensPorCliente_Click);
			// 
			// mnuNotasPorCFOP
			// 
			this.mnuNotasPorCFOP.Name = "mnuNotasPorCFOP";
			this.mnuNotasPorCFOP.Text = "Notas fiscais emitidas por CFOP";
			this.mnuNotasPorCFOP.Click += new System.EventHandler(this.mnuNotasPorCFOP_Click);
			// 
			// mnuConsolidacaoNFCe
			// 
			this.mnuConsolidacaoNFCe.Name = "mnuConsolidacaoNFCe";
			this.mnuConsolidacaoNFCe.Text = "Consolidação de NFC-e";
			this.mnuConsolidacaoNFCe.Click += new System.EventHandler(this.mnuConsolidacaoNFCe_Click);
			// 
			// mnuUtilitarios
			// 
			this.mnuUtilitarios.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuValidacao});
			this.mnuUtilitarios.Name = "mnuUtilitarios";
			this.mnuUtilitarios.Text = "&Utilitários";
			// 
			// mnuValidacao
			// 
			this.mnuValidacao.Name = "mnuValidacao";
			this.mnuValidacao.Text = "Validação das fórmulas";
			this.mnuValidacao.Click += new System.EventHandler(this.mnuValidacao_Click);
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
