/*
 * Edits the COFINS data of one invoice item in a dialog: the CST, a credit calculation base and
 * credit type for revenue CFOPs, a revenue nature for expense CFOPs with certain CSTs, and the
 * percentage. The constructors load the incoming InfoItemCOFINS into InfoCOFINS, derive entry/exit
 * from the note type and revenue/expense from the item's CFOP, read the store's PIS/COFINS flags
 * and call EventLoad. Each lookup box resolves an id typed on leaving it, or picked in an
 * AdvancedQuery grid, and fills a code and a description label from the database. Changes to the
 * rate or base run CalcularCampos, which writes into InfoCOFINS. ToConfirm checks FaltaPreencher
 * and then copies the enabled fields into InfoCOFINS, while OutCall lets FaltaPreencher run
 * silently for callers outside the dialog.
 */
using Draberix.Class;
using Draberix.Controls;
using Draberix.Db.Options;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Solus;
using Draberix.Solus.EFD.PisCofins;
using Draberix.Solus.Param;
using Draberix.Solus.Structs;
using DALBEREN.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DALBEREN.Nota
{
    public class frmNotaFiscalItemCOFINS : mdlBaseEdit
	{
		private stcEmpresa _EMPRESA;
		/// <summary>
		/// Set by EventLoad so that the next TextChanged of the percentage box only clears this
		/// flag and skips CalcularCampos.
		/// </summary>
		private bool configDecimais;
		public kcmTextBox txtValorBaseTotal;
		private kcmTextBox txtPorcentagemValorCOFINS;
		private Label lblCodTipoCredApurCOFINS;
		private Label lblDescTipoCredApurCOFINS;
		public kcmTextBox txtIdTipoCredApurCOFINS;
		private Button btnPesquisaCredPeriodo;
		private Label lblTipoCredApurCOFINS;
		private Label lblCodBaseCalcCredCOFINS;
		private Label lblDescBaseCalcCredCOFINS;
		public kcmTextBox txtIdBaseCalcCredCOFINS;
		private Button btnPesquisaBaseCalcCOFINS;
		private Label lblBaseCalcCredCOFINS;
		private Label lblCodCstCOFINS;
		private Label lblDescricaoCstCOFINS;
		public kcmTextBox txtIdCstCOFINS;
		private Button btnPesquisaCstCOFINS;
		private Label lblCstTipoCOFINS;
		private kcmTextBox txtValorCOFINS;
		private Label lblCofins;
		private Label label1;
		private Label lblCodNatReceitaCOFINS;
		private Label lblDescNatReceitaCOFINS;
		public kcmTextBox txtIdNatReceitaCOFINS;
		private Button btnPesquisaNatReceita;
		private Label lblnatReceitaCOFINS;
		private Panel pnlPercentualCOFINS;
		private Panel panel2;
		private Panel panel1;

        /// <summary>
        /// Working copy of the item's COFINS data; CalcularCampos and ToConfirm write into it, and
        /// it is public so its values stay reachable after the dialog closes.
        /// </summary>
        public InfoItemCOFINS InfoCOFINS = default(InfoItemCOFINS);
		private bool apuraCredPisCofinsEmpresa = false;
		private bool apuraPisCofins = false;
		/// <summary>
		/// Comes from the CFOP's tipoOperacaoPisCofins: "D" gives Despesa, "C" gives Receita,
		/// anything else Indefinido, which enables none of the dependent lookups.
		/// </summary>
		private CFOPReceita tipoOperacao = CFOPReceita.Indefinido;
		private CFOPTipoES tipoES = CFOPTipoES.Saida;
		/// <summary>
		/// CST codes for which a revenue nature is required; they are matched as exact strings
		/// against lblCodCstCOFINS, so "06" matches but "6" would not.
		/// </summary>
		private List<string> CSTCOFINS_NATRECEITA = new List<string>() { "04", "05", "06", "07", "08", "09" };
		/// <summary>
		/// Item whose CalcularValorBaseCOFINS recomputes the base whenever the form is not in
		/// Consulta mode.
		/// </summary>
		private clsNota._ItemNota ItemBase = null;
		/// <summary>
		/// True only through the second constructor; suppresses focus changes and the message box
		/// in FaltaPreencher.
		/// </summary>
		private bool OutCall = false;


		/// <summary>
		/// Any tipoNota other than "E" or "S" gives Indefinido, which the CST lookup handles like
		/// an exit.
		/// </summary>
		public frmNotaFiscalItemCOFINS(stcEmpresa empresa, clsNota._ItemNota ItemNota, InfoItemCOFINS Info, string tipoNota)
		{
			_EMPRESA = empresa;
			InfoCOFINS.Assign(Info);
			ItemBase = ItemNota;
			tipoES = tipoNota.Equals("E") ? CFOPTipoES.Entrada : tipoNota.Equals("S") ? CFOPTipoES.Saida : CFOPTipoES.Indefinido;
			tipoOperacao = ItemNota.Dado.CFOP.tipoOperacaoPisCofins.Equals("D") ? CFOPReceita.Despesa : ItemNota.Dado.CFOP.tipoOperacaoPisCofins.Equals("C") ? CFOPReceita.Receita : CFOPReceita.Indefinido;
			InitializeComponent();
			// The store flags are read after InitializeComponent but before EventLoad, because
			// EventLoad reaches HabilitaNatReceita and ValidarNaturezaBaseCalculoSelecionada,
			// which both read apuraPisCofins.
			this.apuraCredPisCofinsEmpresa = Empresa.ApuraCredPisCofins(_EMPRESA.CODLOJA.ToInt());
			this.apuraPisCofins = Empresa.ApuraPisCofins(_EMPRESA.CODLOJA.ToInt());
			this.EventLoad(Info);
		}

		/// <summary>
		/// Constructor para uso estrangeiro
		/// </summary>
		public frmNotaFiscalItemCOFINS(stcEmpresa empresa, clsNota._ItemNota ItemNota, InfoItemCOFINS Info, string tipoNota, bool Out)
		{
			_EMPRESA = empresa;
			InfoCOFINS.Assign(Info);
			ItemBase = ItemNota;
			tipoES = tipoNota.Equals("E") ? CFOPTipoES.Entrada : tipoNota.Equals("S") ? CFOPTipoES.Saida : CFOPTipoES.Indefinido;
			tipoOperacao = ItemNota.Dado.CFOP.tipoOperacaoPisCofins.Equals("D") ? CFOPReceita.Despesa : ItemNota.Dado.CFOP.tipoOperacaoPisCofins.Equals("C") ? CFOPReceita.Receita : CFOPReceita.Indefinido;
			InitializeComponent();
			this.apuraCredPisCofinsEmpresa = Empresa.ApuraCredPisCofins(_EMPRESA.CODLOJA.ToInt());
			this.apuraPisCofins = Empresa.ApuraPisCofins(_EMPRESA.CODLOJA.ToInt());
			this.EventLoad(Info);
			// OutCall is set only after EventLoad, so loading runs the same as with the first
			// constructor and the flag only affects later FaltaPreencher calls.
			this.OutCall = Out;
		}

		/// <summary>
		/// Interactive form of the check: the message text is discarded, and the user sees it
		/// through Msg.Information instead.
		/// </summary>
		private bool FaltaPreencher()
		{
			string s = string.Empty;

			return this.FaltaPreencher(out s);
		}

		public bool FaltaPreencher(out string OuterMessage)
		{
			// The checks below depend on the Enabled state of the lookups, so an outside caller
			// first has HabilitarControles recompute it, which also clears disabled lookups.
			if (this.OutCall) this.HabilitarControles();

			// s gathers one line per missing field; it is empty only until the first append, so
			// only the first missing field takes focus. An empty box or "0" counts as missing.
			string s = "";
			if (this.txtIdCstCOFINS.Text.Equals("") || this.txtIdCstCOFINS.Text.Equals("0"))
			{
				if (s.Equals("") && !this.OutCall)
				{
					this.txtIdCstCOFINS.Select();
				}
				s = s + " \n- CST de COFINS";
			}

			// The credit base and credit type are required only for revenue CFOPs and only while
			// enabled. The revenue nature is required only for expenses, while enabled, and only
			// when the CST code is in CSTCOFINS_NATRECEITA.
			if (tipoOperacao == CFOPReceita.Receita)
			{
				if (this.txtIdBaseCalcCredCOFINS.Enabled)
				{
					if (this.txtIdBaseCalcCredCOFINS.Text.Equals("") || this.txtIdBaseCalcCredCOFINS.Text.Equals("0"))
					{
						if (s.Equals("") && !this.OutCall)
						{
							this.txtIdBaseCalcCredCOFINS.Select();
						}
						s = s + " \n- Base de Cálculo do Crédito COFINS";
					}
				}
				if (this.txtIdTipoCredApurCOFINS.Enabled)
				{
					if (this.txtIdTipoCredApurCOFINS.Text.Equals("") || this.txtIdTipoCredApurCOFINS.Text.Equals("0"))
					{
						if (s.Equals("") && !this.OutCall)
						{
							this.txtIdTipoCredApurCOFINS.Select();
						}
						s = s + " \n- Tipo de Crédito apurado no período COFINS";
					}
				}
			}
			else if (tipoOperacao == CFOPReceita.Despesa)
			{
				if (this.txtIdNatReceitaCOFINS.Enabled)
				{
					if (this.CSTCOFINS_NATRECEITA.Exists(i => i == this.lblCodCstCOFINS.Text))
					{
						if (this.txtIdNatReceitaCOFINS.Text.Equals("") || this.txtIdNatReceitaCOFINS.Text.Equals("0"))
						{
							if (s.Equals("") && !this.OutCall)
							{
								this.txtIdNatReceitaCOFINS.Select();
							}
							s = s + " \n- Natureza de Receita COFINS";
						}
					}
				}

			}
			// Only an empty text counts as missing here, so the designer default "0,00" passes.
			if (this.txtPorcentagemValorCOFINS.Text.Equals(""))
			{
				if (s.Equals("") && !this.OutCall)
				{
					this.txtPorcentagemValorCOFINS.Select();
				}
				s = s + " \n- Percentual de COFINS";
			}

			if (!s.Equals("") && !this.OutCall)
			{
				Msg.Information("Falta Preencher : \n" + s);
			}

			OuterMessage = s;

			// True means something is missing. Example: blank CST and blank percentage give " \n-
			// CST de COFINS \n- Percentual de COFINS", focus on the CST box and a result of true.
			return s != "";
		}

		private void PesquisarCST(int codigo)
		{
			this.PesquisarCST(codigo, true);
		}

		/// <summary>
		/// The three CST controls are cleared first, so a cancelled grid, an unknown id or a
		/// direction mismatch leaves them empty. With codigo &lt;= 0 a grid is offered, filtered to
		/// CSTs of the note's direction or with no TIPOES.
		/// </summary>
		private void PesquisarCST(int codigo, bool mostraMensagem)
		{
			this.txtIdCstCOFINS.Text = "";
			this.lblCodCstCOFINS.Text = "";
			this.lblDescricaoCstCOFINS.Text = "";
			try
			{
				string sql = "SELECT ID_FIS_CST_COFINS, COD_CST_COFINS,  DESCRICAO FROM FIS_CST_COFINS ";
				if (codigo <= 0)
				{
					AdvancedQuery query = new AdvancedQuery(Global.db.Dados, this.Name, "PesquisaCSTCOFINS")
					{
						Sql = sql,
						Table = " FIS_CST_COFINS",
						AditionalFilter = "TIPOES = " + (this.tipoES == CFOPTipoES.Entrada
													? Global.db.dbU.QuotedStr("E")
													: Global.db.dbU.QuotedStr("S")) + " " + "OR TIPOES IS NULL "
					};
					query.AddColumn("ID.", "ID_FIS_CST_COFINS", 60, HorizontalAlignment.Left);
					query.AddColumn("Código", "COD_CST_COFINS", 60, HorizontalAlignment.Left);
					query.AddColumn("Descrição", "DESCRICAO", 503, HorizontalAlignment.Left);
					if (query.Confirmed())
					{
						this.Update();
						// A confirmed grid with a null ID gives 0, which skips the lookup below.
						codigo = query.ID != null ? query.ID.ToInt() : 0;
					}
				}
				if (codigo > 0)
				{
					if (ExisteCST(codigo))
					{
						// A CST must exist and fit the note's direction; anything other than
						// Entrada is checked as an exit.
						bool existe = this.tipoES == CFOPTipoES.Entrada ? CSTEntrada(codigo) : CSTSaida(codigo);

						if (existe)
						{
							DataSet info = Global.db.Dados.AsDataset(string.Format("{0} WHERE ID_FIS_CST_COFINS = {1}", sql, codigo));
							if (info.Tables.Count > 0 && info.Tables[0].Rows.Count > 0)
							{
								this.txtIdCstCOFINS.AsInt = ConvertValue.ToInt("ID_FIS_CST_COFINS", info);
								this.lblCodCstCOFINS.Text = ConvertValue.ToString("COD_CST_COFINS", info);
								this.lblDescricaoCstCOFINS.Text = ConvertValue.ToString("DESCRICAO", info);
								// Runs after lblCodCstCOFINS is filled, because HabilitaNatReceita
								// decides on that code. Focus then moves to the first enabled
								// field after the CST.
								this.HabilitaNatReceita();

								if (this.txtIdBaseCalcCredCOFINS.Enabled)
									this.txtIdBaseCalcCredCOFINS.Select();
								else if (this.txtIdTipoCredApurCOFINS.Enabled)
									this.txtIdTipoCredApurCOFINS.Select();
								else if (this.txtIdNatReceitaCOFINS.Enabled)
									this.txtIdNatReceitaCOFINS.Select();
								else
									this.btnConfirmar.Select();
							}
						}
						else
						{
							if (mostraMensagem)
								Msg.Warning(string.Format("CST de COFINS não corresponde a operação de {0}!.",
											(this.tipoES == CFOPTipoES.Entrada ? "Entrada" : "Saída")));
							this.txtIdCstCOFINS.Select();
						}
					}
					else
					{
						if (mostraMensagem)
							Msg.Warning("CST de COFINS Inexistente.");
						this.txtIdCstCOFINS.Select();
					}
				}
			}
			catch (Exception e)
			{
				// Errors are logged and not rethrown, and the natureza validation below still
				// runs.
				Global.log.Save(e);
			}
			// Runs on every path, even after a failure, so the revenue nature box always matches
			// the CST now shown.
			this.ValidarNaturezaBaseCalculoSelecionada();
		}

		/// <summary>
		/// True when at least one FIS_CST_COFINS row has this id.
		/// </summary>
		private bool ExisteCST(int codigoCST)
		{
			string sql = string.Format("SELECT COUNT(*) FROM FIS_CST_COFINS WHERE id_fis_cst_cofins = {0}", codigoCST);

			return Global.db.Dados.SQL(sql).ToInt() > 0;
		}

		/// <summary>
		/// A CST whose TIPOES is empty fits both directions; CSTSaida applies the same rule with
		/// "S".
		/// </summary>
		private bool CSTEntrada(int codigoCST)
		{
			string tipoES = Global.db.Dados.SQL(string.Format("SELECT TIPOES FROM FIS_CST_COFINS WHERE id_fis_cst_cofins = {0}", codigoCST)).ToString();
			return tipoES.Equals("E") || string.IsNullOrEmpty(tipoES);
		}

		private bool CSTSaida(int codigoCST)
		{
			string tipoES = Global.db.Dados.SQL(string.Format("SELECT TIPOES FROM FIS_CST_COFINS WHERE id_fis_cst_cofins = {0}", codigoCST)).ToString();
			return tipoES.Equals("S") || string.IsNullOrEmpty(tipoES);
		}

		/// <summary>
		/// Same clear, pick and reload pattern as PesquisarCST, without the direction check and
		/// without a message; an unknown id just leaves the controls empty.
		/// </summary>
		private void PesquisarBaseCalculoCreditoCOFINS(int codigo)
		{
			this.txtIdBaseCalcCredCOFINS.Text = "";
			this.lblCodBaseCalcCredCOFINS.Text = "";
			this.lblDescBaseCalcCredCOFINS.Text = "";
			try
			{
				string sql = "SELECT ID_BASE_CALCULO_CREDITO_PIS_COFINS, COD_BASE_CALCULO_CREDITO_PIS_COFINS, DESCRICAO FROM FIS_BASE_CALCULO_CREDITO_PIS_COFINS ";
				if (codigo <= 0)
				{
					AdvancedQuery query = new AdvancedQuery(Global.db.Dados, this.Name, "PesquisaBaseCalcCreditoPISCOFINS")
					{
						Sql = sql,
						Table = " FIS_CST_PIS"
					};
					query.AddColumn("ID.", "ID_BASE_CALCULO_CREDITO_PIS_COFINS", 60, HorizontalAlignment.Left);
					query.AddColumn("Código", "COD_BASE_CALCULO_CREDITO_PIS_COFINS", 60, HorizontalAlignment.Left);
					query.AddColumn("Descrição", "DESCRICAO", 503, HorizontalAlignment.Left);
					if (query.Confirmed())
					{
						this.Update();
						codigo = query.ID != null ? query.ID.ToInt() : 0;
					}
				}
				if (codigo > 0)
				{
					DataSet info = Global.db.Dados.AsDataset(sql + " WHERE ID_BASE_CALCULO_CREDITO_PIS_COFINS = " + codigo);
					if (info.Tables.Count > 0 && info.Tables[0].Rows.Count > 0)
					{
						this.txtIdBaseCalcCredCOFINS.AsInt = ConvertValue.ToInt("ID_BASE_CALCULO_CREDITO_PIS_COFINS", info);
						this.lblCodBaseCalcCredCOFINS.Text = ConvertValue.ToString("COD_BASE_CALCULO_CREDITO_PIS_COFINS", info);
						this.lblDescBaseCalcCredCOFINS.Text = ConvertValue.ToString("DESCRICAO", info);
					}
				}
			}
			catch (Exception e)
			{
				Global.log.Save(e);
			}
		}

		/// <summary>
		/// Credit-type lookup with the same clear, pick and reload pattern; an unknown id leaves
		/// the three controls empty.
		/// </summary>
		private void PesquisarTipoCreditoCOFINS(int codigo)
		{
			this.txtIdTipoCredApurCOFINS.Text = "";
			this.lblCodTipoCredApurCOFINS.Text = "";
			this.lblDescTipoCredApurCOFINS.Text = "";
			try
			{
				string sql = "SELECT ID_TIPO_CREDITO_PIS_COFINS, COD_TIPO_CREDITO_PIS_COFINS, DESCRICAO FROM FIS_TIPO_CREDITO_PIS_COFINS ";
				if (codigo <= 0)
				{
					AdvancedQuery query = new AdvancedQuery(Global.db.Dados, this.Name, "PesquisaCSTPIS")
					{
						Sql = sql,
						Table = " FIS_TIPO_CREDITO_PIS_COFINS"
					};
					query.AddColumn("ID.", "ID_TIPO_CREDITO_PIS_COFINS", 60, HorizontalAlignment.Left);
					query.AddColumn("Código", "COD_TIPO_CREDITO_PIS_COFINS", 60, HorizontalAlignment.Left);
					query.AddColumn("Descrição", "DESCRICAO", 503, HorizontalAlignment.Left);
					if (query.Confirmed())
					{
						this.Update();
						codigo = query.ID != null ? query.ID.ToInt() : 0;
					}
				}
				if (codigo > 0)
				{
					DataSet info = Global.db.Dados.AsDataset(sql + " WHERE ID_TIPO_CREDITO_PIS_COFINS = " + codigo);
					if (info.Tables.Count > 0 && info.Tables[0].Rows.Count > 0)
					{
						this.txtIdTipoCredApurCOFINS.AsInt = ConvertValue.ToInt("ID_TIPO_CREDITO_PIS_COFINS", info);
						this.lblCodTipoCredApurCOFINS.Text = ConvertValue.ToString("COD_TIPO_CREDITO_PIS_COFINS", info);
						this.lblDescTipoCredApurCOFINS.Text = ConvertValue.ToString("DESCRICAO", info);
					}
				}
			}
			catch (Exception e)
			{
				Global.log.Save(e);
			}
		}

		/// <summary>
		/// The list is limited to natures whose CST equals lblCodCstCOFINS, so the CST has to be
		/// resolved before this lookup is useful.
		/// </summary>
		private void PesquisarNaturezaReceitaCOFINS(int codigo)
		{

			this.txtIdNatReceitaCOFINS.Text = "";
			this.lblCodNatReceitaCOFINS.Text = "";
			this.lblDescNatReceitaCOFINS.Text = "";
			try
			{
				string sql = string.Format(@"SELECT ID_FIS_NATUREZA_RECEITA_PIS_COFINS, COD_FIS_NATUREZA_RECEITA_PIS_COFINS, DESCRICAO, " +
										   @"CST_FIS_NATUREZA_RECEITA_PIS_COFINS  FROM FIS_NATUREZA_RECEITA_PIS_COFINS WHERE " +
										   @"CST_FIS_NATUREZA_RECEITA_PIS_COFINS = {0} ", Global.db.dbU.QuotedStr(this.lblCodCstCOFINS.Text));
				if (codigo <= 0)
				{
					AdvancedQuery query = new AdvancedQuery(Global.db.Dados, this.Name, "PesquisaCSTPIS")
					{
						Sql = sql,
						Table = " FIS_NATUREZA_RECEITA_PIS_COFINS"
					};
					query.AddColumn("ID.", "ID_FIS_NATUREZA_RECEITA_PIS_COFINS", 60, HorizontalAlignment.Left);
					query.AddColumn("Código", "COD_FIS_NATUREZA_RECEITA_PIS_COFINS", 60, HorizontalAlignment.Left);
					query.AddColumn("Cód. CST", "CST_FIS_NATUREZA_RECEITA_PIS_COFINS", 60, HorizontalAlignment.Left);
					query.AddColumn("Descrição", "DESCRICAO", 503, HorizontalAlignment.Left);
					if (query.Confirmed())
					{
						this.Update();
						codigo = query.ID != null ? query.ID.ToInt() : 0;
					}
				}
				if (codigo > 0)
				{
					// AND is used because the base query already has a WHERE on the CST, so a
					// typed id that belongs to another CST finds no row.
					DataSet info = Global.db.Dados.AsDataset(sql + " AND ID_FIS_NATUREZA_RECEITA_PIS_COFINS = " + codigo);
					if (info.Tables.Count > 0 && info.Tables[0].Rows.Count > 0)
					{
						// Setting AsInt fires txtIdNatReceitaCOFINS_TextChanged, which clears both
						// labels, so they have to be filled after this line.
						this.txtIdNatReceitaCOFINS.AsInt = ConvertValue.ToInt("ID_FIS_NATUREZA_RECEITA_PIS_COFINS", info);
						this.lblCodNatReceitaCOFINS.Text = ConvertValue.ToString("COD_FIS_NATUREZA_RECEITA_PIS_COFINS", info);
						this.lblDescNatReceitaCOFINS.Text = ConvertValue.ToString("DESCRICAO", info);
					}
				}
			}
			catch (Exception e)
			{
				Global.log.Save(e);
				// Unlike the other lookups, the exception is passed on to the caller after
				// logging.
				throw;
			}
		}

		private void EventLoad(InfoItemCOFINS info)
		{
			// Raised before AmountOfDecimals is set, so the next TextChanged of the percentage box
			// does not recalculate.
			this.configDecimais = true;
			this.txtPorcentagemValorCOFINS.AmountOfDecimals = Global.db.Param.Geral.DigitsPercentual;

			// The CST is resolved first, because the natureza lookup filters on the CST code it
			// fills. Passing false keeps warnings silent while loading.
			if (this.InfoCOFINS.IdCSTCOFINS > 0)
			{
				this.PesquisarCST(info.IdCSTCOFINS, false);
			}

			if (this.InfoCOFINS.IdBaseCalcCredCOFINS > 0)
			{
				this.PesquisarBaseCalculoCreditoCOFINS(info.IdBaseCalcCredCOFINS);
			}

			if (this.InfoCOFINS.IdTipoCredCOFINS > 0)
			{
				this.PesquisarTipoCreditoCOFINS(info.IdTipoCredCOFINS);
			}
			if (this.InfoCOFINS.IdNaturezaReceitaCOFINS > 0)
			{
				this.PesquisarNaturezaReceitaCOFINS(this.InfoCOFINS.IdNaturezaReceitaCOFINS);
			}


			// Zero values leave the designer default "0,00" in place. The rate goes in before the
			// base, whose change recalculates from both boxes; the base is read from info, as
			// that recalculation may have changed InfoCOFINS.
			if (this.InfoCOFINS.PercValorCOFINS > 0)
			{
				this.txtPorcentagemValorCOFINS.AsDecimal = this.InfoCOFINS.PercValorCOFINS;
			}
			if (info.VlrBaseCOFINS > 0)
			{
				this.txtValorBaseTotal.AsDecimal = info.VlrBaseCOFINS;
			}
			if (this.InfoCOFINS.PercValorCOFINS > 0 || this.InfoCOFINS.VlrBaseCOFINS > 0)
			{
				this.txtValorCOFINS.AsDecimal = this.InfoCOFINS.VlrCOFINS;
			}
		}

		/// <summary>
		/// In Consulta mode the base is taken from the box; otherwise ItemBase recomputes it.
		/// VlrCOFINS is read back only after the percentage is stored.
		/// </summary>
		private void CalcularCampos()
		{
			if (this.StatusForm == enmStatusForm.Consulta)
			{
				this.InfoCOFINS.VlrBaseCOFINS = this.txtValorBaseTotal.AsDecimal;
			}
			else
			{
				this.ItemBase.CalcularValorBaseCOFINS();
			}
			this.InfoCOFINS.PercValorCOFINS = this.txtPorcentagemValorCOFINS.AsDecimal;
			this.txtValorCOFINS.AsDecimal = this.InfoCOFINS.VlrCOFINS;
		}

		/// <summary> Habilita Controles de Natureza Receita e Credito</summary>
		public void HabilitarControles()
		{
			this.HabilitaBaseCalcCred();
			if (!this.txtIdBaseCalcCredCOFINS.Enabled)
			{
				this.txtIdBaseCalcCredCOFINS.Text = "";
				this.lblCodBaseCalcCredCOFINS.Text = "";
				this.lblDescBaseCalcCredCOFINS.Text = "";
			}

			this.HabilitaTipoCredApur();
			if (!this.txtIdTipoCredApurCOFINS.Enabled)
			{
				this.txtIdTipoCredApurCOFINS.Text = "";
				this.lblCodTipoCredApurCOFINS.Text = "";
				this.lblDescTipoCredApurCOFINS.Text = "";
			}

			this.HabilitaNatReceita();
			if (!this.txtIdNatReceitaCOFINS.Enabled)
			{
				this.txtIdNatReceitaCOFINS.Text = "";
				this.lblCodNatReceitaCOFINS.Text = "";
				this.lblDescNatReceitaCOFINS.Text = "";
			}

			// In Consulta mode the tab control and the confirm button are disabled, which makes
			// the form read-only.
			this.tcEdit.Enabled = this.btnConfirmar.Enabled = !(this.StatusForm == enmStatusForm.Consulta);
		}

		/// <summary>
		/// Habilita NaturezaReceira
		/// </summary>
		public void HabilitaNatReceita()
		{
			// Enabled only when all three conditions hold. Example: an expense CFOP with
			// apuraPisCofins and CST "06" enables the group, while CST "01" disables it.
			txtIdNatReceitaCOFINS.Enabled = lblCodNatReceitaCOFINS.Enabled = lblDescNatReceitaCOFINS.Enabled = btnPesquisaNatReceita.Enabled
					= this.tipoOperacao == CFOPReceita.Despesa & this.apuraPisCofins
						& this.CSTCOFINS_NATRECEITA.Exists(i => i == this.lblCodCstCOFINS.Text);

		}

		/// <summary>
		/// Habilita Controles de Tipo Credito Apurado
		/// </summary>

		public void HabilitaTipoCredApur()
		{
			// == binds tighter than &, so this reads apuraCredPisCofinsEmpresa & (tipoOperacao ==
			// Receita). HabilitaBaseCalcCred applies the same rule.
			txtIdTipoCredApurCOFINS.Enabled = lblCodTipoCredApurCOFINS.Enabled = lblDescTipoCredApurCOFINS.Enabled
					= btnPesquisaCredPeriodo.Enabled = this.apuraCredPisCofinsEmpresa
						& this.tipoOperacao == CFOPReceita.Receita;
		}

		/// <summary>
		/// Habilitar controles de Base de Calculo de Crédito
		/// </summary>
		public void HabilitaBaseCalcCred()
		{
			txtIdBaseCalcCredCOFINS.Enabled = lblCodBaseCalcCredCOFINS.Enabled = lblDescBaseCalcCredCOFINS.Enabled
					= btnPesquisaBaseCalcCOFINS.Enabled = this.apuraCredPisCofinsEmpresa
						& this.tipoOperacao == CFOPReceita.Receita;
		}

		/// <summary>
		/// Valida CST e Natureza de Receita selecionada
		/// </summary>
		private void ValidarNaturezaBaseCalculoSelecionada()
		{
			// The CST code is compared as a number, so "04" through "09" fall in the 4 to 9 range.
			// Only the text box and button are switched here, and this runs after
			// HabilitaNatReceita in PesquisarCST, so its result wins for those two controls.
			if (this.apuraPisCofins)
			{
				string sql = " SELECT * FROM fis_natureza_receita_pis_cofins WHERE cst_fis_natureza_receita_pis_cofins = ";
				if (this.lblCodCstCOFINS.Text.ToInt() >= 4 && this.lblCodCstCOFINS.Text.ToInt() <= 9)
				{
					this.txtIdNatReceitaCOFINS.Enabled = true;
					this.btnPesquisaNatReceita.Enabled = true;
					// A set revenue nature is kept only if its id is among the natures listed for
					// the current CST; otherwise it is cleared, which also clears its labels
					// through TextChanged.
					if (this.txtIdNatReceitaCOFINS.AsInt > 0)
					{
						sql = sql + Global.db.dbU.QuotedStr(this.lblCodCstCOFINS.Text);
						DataSet info = Global.db.Dados.AsDataset(sql);

						if (info.Tables.Count > 0 && info.Tables[0].Rows.Count > 0)
						{
							bool validado = false;
							for (int i = 0; i < info.Tables[0].Rows.Count; i++)
							{
								int intId = ConvertValue.ToInt("id_fis_natureza_receita_pis_cofins", i, info);
								if (intId == this.txtIdNatReceitaCOFINS.AsInt && intId > 0)
								{
									validado = true;
									break;
								}
							}
							if (!validado)
							{
								this.txtIdNatReceitaCOFINS.Text = "";
							}
						}
						else
						{
							this.txtIdNatReceitaCOFINS.Text = "";
						}
					}

				}
				else
				{
					this.txtIdNatReceitaCOFINS.Text = "";
					this.txtIdNatReceitaCOFINS.Enabled = false;
					this.btnPesquisaNatReceita.Enabled = false;
				}
			}
			else
			{
				this.txtIdNatReceitaCOFINS.Text = "";
				this.txtIdNatReceitaCOFINS.Enabled = false;
				this.btnPesquisaNatReceita.Enabled = false;

			}
		}

		private void frmNotaFiscalItemCOFINS_Load(object sender, EventArgs e)
		{
			// The stored base and rate are captured first, because writing the boxes below fires
			// TextChanged and CalcularCampos, which overwrite them in InfoCOFINS.
			decimal vlrBase = this.InfoCOFINS.VlrBaseCOFINS;
			decimal percCofins = this.InfoCOFINS.PercValorCOFINS;
			this.HabilitarControles();

			if (this.StatusForm == enmStatusForm.Consulta)
			{
				this.txtValorBaseTotal.AsDecimal = vlrBase;
			}
			else
			{
				// Outside Consulta the base is shown only when the store computes PIS/COFINS;
				// otherwise it is 0.
				this.txtValorBaseTotal.AsDecimal = this.apuraPisCofins ? vlrBase : 0;
			}

			this.txtPorcentagemValorCOFINS.AsDecimal = percCofins;
			this.txtValorCOFINS.AsDecimal = this.InfoCOFINS.VlrCOFINS;
			// The final CalcularCampos runs once both boxes hold their starting values.
			this.CalcularCampos();
			this.txtIdCstCOFINS.Select();
		}

		public override void ToConfirm()
		{
			// Moving focus to the button fires Leave on the box being edited, so a typed id is
			// resolved before the check.
			this.btnConfirmar.Select();
			if (!this.FaltaPreencher())
			{
				this.InfoCOFINS.IdCSTCOFINS = this.txtIdCstCOFINS.AsInt;
				// Disabled lookups are stored as 0, so their old ids are not saved.
				if (this.txtIdBaseCalcCredCOFINS.Enabled)
					this.InfoCOFINS.IdBaseCalcCredCOFINS = this.txtIdBaseCalcCredCOFINS.AsInt;
				else
					this.InfoCOFINS.IdBaseCalcCredCOFINS = 0;
				if (this.txtIdTipoCredApurCOFINS.Enabled)
					this.InfoCOFINS.IdTipoCredCOFINS = this.txtIdTipoCredApurCOFINS.AsInt;
				else
					this.InfoCOFINS.IdTipoCredCOFINS = 0;
				if (this.txtIdNatReceitaCOFINS.Enabled)
					this.InfoCOFINS.IdNaturezaReceitaCOFINS = this.txtIdNatReceitaCOFINS.AsInt;
				else
					this.InfoCOFINS.IdNaturezaReceitaCOFINS = 0;
				this.InfoCOFINS.PercValorCOFINS = this.txtPorcentagemValorCOFINS.AsDecimal;
				// Without apuraPisCofins the stored base is 0, matching what the Load handler
				// shows.
				this.InfoCOFINS.VlrBaseCOFINS = apuraPisCofins? this.txtValorBaseTotal.AsDecimal : 0;
				this.DialogResult = DialogResult.OK;
				base.ToConfirm();
			}
		}

		private void btnPesquisaCstCOFINS_Click(object sender, EventArgs e)
		{
			this.PesquisarCST(0);
		}

		/// <summary>
		/// A positive id is resolved with warnings shown; anything else clears the CST controls.
		/// </summary>
		private void txtIdCstCOFINS_Leave(object sender, EventArgs e)
		{
			if (this.txtIdCstCOFINS.AsInt > 0)
			{
				this.PesquisarCST(this.txtIdCstCOFINS.AsInt);
				return;
			}
			this.txtIdCstCOFINS.Text = "";
			this.lblCodCstCOFINS.Text = "";
			this.lblDescricaoCstCOFINS.Text = "";

		}

		private void txtIdCstCOFINS_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter on an empty CST box opens the grid. Otherwise focus moves on, and the
				// Leave handler resolves the typed id.
				if (this.txtIdCstCOFINS.AsInt <= 0)
				{
					this.btnPesquisaCstCOFINS_Click(sender, new EventArgs());
					return;
				}
				else
				{
					if (this.txtIdBaseCalcCredCOFINS.Enabled)
						this.txtIdBaseCalcCredCOFINS.Select();
					else if (this.txtIdTipoCredApurCOFINS.Enabled)
						this.txtIdTipoCredApurCOFINS.Select();
					else if (this.txtIdNatReceitaCOFINS.Enabled)
						this.txtIdNatReceitaCOFINS.Select();
					else
						this.btnConfirmar.Select();
				}
			}
		}

		private void btnBaseCalcCredCOFINS_Click(object sender, EventArgs e)
		{
			this.PesquisarBaseCalculoCreditoCOFINS(0);
		}

		private void txtIdBaseCalcCredCOFINS_Leave(object sender, EventArgs e)
		{
			if (this.txtIdBaseCalcCredCOFINS.AsInt > 0)
			{
				this.PesquisarBaseCalculoCreditoCOFINS(this.txtIdBaseCalcCredCOFINS.AsInt);
				return;
			}
			this.txtIdBaseCalcCredCOFINS.Text = "";
			this.lblCodBaseCalcCredCOFINS.Text = "";
			this.lblDescBaseCalcCredCOFINS.Text = "";

		}

		private void txtIdBaseCalcCredCOFINS_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.txtIdTipoCredApurCOFINS.Select();
			}
		}

		private void btnTipoCredApurCOFINS_Click(object sender, EventArgs e)
		{
			this.PesquisarTipoCreditoCOFINS(0);
		}

		private void txtIdTipoCredApurCOFINS_Leave(object sender, EventArgs e)
		{
			if (this.txtIdTipoCredApurCOFINS.AsInt > 0)
			{
				this.PesquisarTipoCreditoCOFINS(this.txtIdTipoCredApurCOFINS.AsInt);
				return;
			}
			this.txtIdTipoCredApurCOFINS.Text = "";
			this.lblCodTipoCredApurCOFINS.Text = "";
			this.lblDescTipoCredApurCOFINS.Text = "";

		}

		private void txtIdTipoCredApurCOFINS_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter moves to the search button only while it is enabled.
			if (e.KeyCode == Keys.Return && this.btnPesquisaCredPeriodo.Enabled)
			{
				this.btnPesquisaCredPeriodo.Select();
			}
		}

		/// <summary>
		/// Consumes the single event flagged by EventLoad, then recalculates on every later change.
		/// </summary>
		private void txtPorcentagemValorCOFINS_TextChanged(object sender, EventArgs e)
		{
			if (this.configDecimais)
			{
				this.configDecimais = false;
				return;
			}
			this.CalcularCampos();
		}

		private void txtPorcentagemValorCOFINS_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.btnConfirmar.Select();
			}
		}

		/// <summary>
		/// The base box is disabled in the designer, so its changes come from code, and each one
		/// recalculates.
		/// </summary>
		private void txtValorBaseTotal_TextChanged(object sender, EventArgs e)
		{
			this.CalcularCampos();
		}
		private void btnPesquisaNatReceita_Click(object sender, EventArgs e)
		{
			this.PesquisarNaturezaReceitaCOFINS(0);
		}

		private void txtIdNatReceitaCOFINS_Leave(object sender, EventArgs e)
		{
			if (this.txtIdNatReceitaCOFINS.AsInt > 0)
			{
				this.PesquisarNaturezaReceitaCOFINS(this.txtIdNatReceitaCOFINS.AsInt);
				return;
			}
			this.txtIdNatReceitaCOFINS.Text = "";
			this.lblCodNatReceitaCOFINS.Text = "";
			this.lblDescNatReceitaCOFINS.Text = "";
		}

		private void txtIdNatReceitaCOFINS_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && this.btnPesquisaNatReceita.Enabled)
			{
				this.btnPesquisaNatReceita.Select();
			}
		}

		/// <summary>
		/// Any edit clears the code and description, so they show only after a lookup resolves the
		/// id.
		/// </summary>
		private void txtIdNatReceitaCOFINS_TextChanged(object sender, EventArgs e)
		{
			this.lblCodNatReceitaCOFINS.Text = "";
			this.lblDescNatReceitaCOFINS.Text = "";
		}

		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the handlers. The base box and the tax value box are
		/// disabled and the base panel is hidden, so the percentage is the only editable value.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.txtValorBaseTotal = new kcmTextBox(this.components);
			this.txtPorcentagemValorCOFINS = new kcmTextBox(this.components);
			this.lblCodTipoCredApurCOFINS = new Label();
			this.lblDescTipoCredApurCOFINS = new Label();
			this.txtIdTipoCredApurCOFINS = new kcmTextBox(this.components);
			this.btnPesquisaCredPeriodo = new Button();
			this.lblTipoCredApurCOFINS = new Label();
			this.lblCodBaseCalcCredCOFINS = new Label();
			this.lblDescBaseCalcCredCOFINS = new Label();
			this.txtIdBaseCalcCredCOFINS = new kcmTextBox(this.components);
			this.btnPesquisaBaseCalcCOFINS = new Button();
			this.lblBaseCalcCredCOFINS = new Label();
			this.lblCodCstCOFINS = new Label();
			this.lblDescricaoCstCOFINS = new Label();
			this.txtIdCstCOFINS = new kcmTextBox(this.components);
			this.btnPesquisaCstCOFINS = new Button();
			this.lblCstTipoCOFINS = new Label();
			this.txtValorCOFINS = new kcmTextBox(this.components);
			this.lblCofins = new Label();
			this.label1 = new Label();
			this.lblCodNatReceitaCOFINS = new Label();
			this.lblDescNatReceitaCOFINS = new Label();
			this.txtIdNatReceitaCOFINS = new kcmTextBox(this.components);
			this.btnPesquisaNatReceita = new Button();
			this.lblnatReceitaCOFINS = new Label();
			this.panel1 = new Panel();
			this.panel2 = new Panel();
			this.pnlPercentualCOFINS = new Panel();
			this.tbGeneral.SuspendLayout();
			this.tcEdit.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.pnlPercentualCOFINS.SuspendLayout();
			base.SuspendLayout();
			this.tbGeneral.Controls.Add(this.pnlPercentualCOFINS);
			this.tbGeneral.Controls.Add(this.lblCodNatReceitaCOFINS);
			this.tbGeneral.Controls.Add(this.lblDescNatReceitaCOFINS);
			this.tbGeneral.Controls.Add(this.txtIdNatReceitaCOFINS);
			this.tbGeneral.Controls.Add(this.btnPesquisaNatReceita);
			this.tbGeneral.Controls.Add(this.lblnatReceitaCOFINS);
			this.tbGeneral.Controls.Add(this.lblCodTipoCredApurCOFINS);
			this.tbGeneral.Controls.Add(this.lblDescTipoCredApurCOFINS);
			this.tbGeneral.Controls.Add(this.txtIdTipoCredApurCOFINS);
			this.tbGeneral.Controls.Add(this.btnPesquisaCredPeriodo);
			this.tbGeneral.Controls.Add(this.lblTipoCredApurCOFINS);
			this.tbGeneral.Controls.Add(this.lblCodBaseCalcCredCOFINS);
			this.tbGeneral.Controls.Add(this.lblDescBaseCalcCredCOFINS);
			this.tbGeneral.Controls.Add(this.txtIdBaseCalcCredCOFINS);
			this.tbGeneral.Controls.Add(this.btnPesquisaBaseCalcCOFINS);
			this.tbGeneral.Controls.Add(this.lblBaseCalcCredCOFINS);
			this.tbGeneral.Controls.Add(this.lblCodCstCOFINS);
			this.tbGeneral.Controls.Add(this.lblDescricaoCstCOFINS);
			this.tbGeneral.Controls.Add(this.txtIdCstCOFINS);
			this.tbGeneral.Controls.Add(this.btnPesquisaCstCOFINS);
			this.tbGeneral.Controls.Add(this.lblCstTipoCOFINS);
			this.tbGeneral.Size = new Size(396, 325);
			this.tbGeneral.Text = "Informações";
			this.tcEdit.Size = new Size(404, 351);
			this.tcEdit.TabIndex = 0;
			this.btnCancelar.Location = new Point(322, 362);
			this.btnCancelar.TabIndex = 2;
			this.btnConfirmar.Location = new Point(226, 362);
			this.btnConfirmar.TabIndex = 1;
			this.txtValorBaseTotal.AsDateTime = new DateTime(2011, 11, 4, 9, 0, 49, 438);
			this.txtValorBaseTotal.AsDecimal = 0M;
			this.txtValorBaseTotal.AutoTypeValue = enmAutoTypeValue.PreenchendoZeros;
			this.txtValorBaseTotal.DestacaValorNegativo = false;
			this.txtValorBaseTotal.Enabled = false;
			this.txtValorBaseTotal.Location = new Point(288, 4);
			this.txtValorBaseTotal.MaxLength = 15;
			this.txtValorBaseTotal.Name = "txtValorBaseTotal";
			this.txtValorBaseTotal.SelectedColor = SystemColors.Info;
			this.txtValorBaseTotal.ShortcutsEnabled = false;
			this.txtValorBaseTotal.Size = new Size(82, 20);
			this.txtValorBaseTotal.TabIndex = 21;
			this.txtValorBaseTotal.Text = "0,00";
			this.txtValorBaseTotal.TextAlign = HorizontalAlignment.Right;
			this.txtValorBaseTotal.UnSelectedColor = SystemColors.Window;
			this.txtValorBaseTotal.TextChanged += new EventHandler(this.txtValorBaseTotal_TextChanged);
			this.txtPorcentagemValorCOFINS.AsDateTime = new DateTime(2011, 11, 4, 9, 0, 49, 469);
			this.txtPorcentagemValorCOFINS.AsDecimal = 0M;
			this.txtPorcentagemValorCOFINS.AutoSelectNextControl = false;
			this.txtPorcentagemValorCOFINS.AutoTypeValue = enmAutoTypeValue.PreenchendoZeros;
			this.txtPorcentagemValorCOFINS.DestacaValorNegativo = false;
			this.txtPorcentagemValorCOFINS.Location = new Point(288, 3);
			this.txtPorcentagemValorCOFINS.MaxLength = 15;
			this.txtPorcentagemValorCOFINS.Name = "txtPorcentagemValorCOFINS";
			this.txtPorcentagemValorCOFINS.SelectedColor = SystemColors.Info;
			this.txtPorcentagemValorCOFINS.ShortcutsEnabled = false;
			this.txtPorcentagemValorCOFINS.Size = new Size(82, 20);
			this.txtPorcentagemValorCOFINS.TabIndex = 24;
			this.txtPorcentagemValorCOFINS.Text = "0,00";
			this.txtPorcentagemValorCOFINS.TextAlign = HorizontalAlignment.Right;
			this.txtPorcentagemValorCOFINS.UnSelectedColor = SystemColors.Window;
			this.txtPorcentagemValorCOFINS.TextChanged += new EventHandler(this.txtPorcentagemValorCOFINS_TextChanged);
			this.txtPorcentagemValorCOFINS.KeyDown += new KeyEventHandler(this.txtPorcentagemValorCOFINS_KeyDown);
			this.lblCodTipoCredApurCOFINS.BorderStyle = BorderStyle.Fixed3D;
			this.lblCodTipoCredApurCOFINS.Location = new Point(90, 166);
			this.lblCodTipoCredApurCOFINS.Name = "lblCodTipoCredApurCOFINS";
			this.lblCodTipoCredApurCOFINS.Size = new Size(31, 18);
			this.lblCodTipoCredApurCOFINS.TabIndex = 13;
			this.lblCodTipoCredApurCOFINS.TextAlign = ContentAlignment.MiddleLeft;
			this.lblDescTipoCredApurCOFINS.BorderStyle = BorderStyle.Fixed3D;
			this.lblDescTipoCredApurCOFINS.Location = new Point(13, 190);
			this.lblDescTipoCredApurCOFINS.Name = "lblDescTipoCredApurCOFINS";
			this.lblDescTipoCredApurCOFINS.Size = new Size(370, 18);
			this.lblDescTipoCredApurCOFINS.TabIndex = 14;
			this.txtIdTipoCredApurCOFINS.AsDateTime = new DateTime(2011, 11, 4, 9, 0, 49, 500);
			this.txtIdTipoCredApurCOFINS.AsDecimal = 0M;
			this.txtIdTipoCredApurCOFINS.AutoFormat = false;
			this.txtIdTipoCredApurCOFINS.AutoSelectNextControl = false;
			this.txtIdTipoCredApurCOFINS.AutoTypeValue = enmAutoTypeValue.PreenchendoEspacos;
			this.txtIdTipoCredApurCOFINS.DestacaValorNegativo = false;
			this.txtIdTipoCredApurCOFINS.Location = new Point(13, 166);
			this.txtIdTipoCredApurCOFINS.MaxLength = 5;
			this.txtIdTipoCredApurCOFINS.Name = "txtIdTipoCredApurCOFINS";
			this.txtIdTipoCredApurCOFINS.SelectedColor = SystemColors.Info;
			this.txtIdTipoCredApurCOFINS.ShortcutsEnabled = false;
			this.txtIdTipoCredApurCOFINS.Size = new Size(39, 20);
			this.txtIdTipoCredApurCOFINS.TabIndex = 11;
			this.txtIdTipoCredApurCOFINS.TextAlign = HorizontalAlignment.Right;
			this.txtIdTipoCredApurCOFINS.UnSelectedColor = SystemColors.Window;
			this.txtIdTipoCredApurCOFINS.KeyDown += new KeyEventHandler(this.txtIdTipoCredApurCOFINS_KeyDown);
			this.txtIdTipoCredApurCOFINS.Leave += new EventHandler(this.txtIdTipoCredApurCOFINS_Leave);
			this.btnPesquisaCredPeriodo.BackgroundImage = Resources.BUSCAPEQ;
			this.btnPesquisaCredPeriodo.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnPesquisaCredPeriodo.Location = new Point(58, 164);
			this.btnPesquisaCredPeriodo.Name = "btnPesquisaCredPeriodo";
			this.btnPesquisaCredPeriodo.Size = new Size(24, 24);
			this.btnPesquisaCredPeriodo.TabIndex = 12;
			this.btnPesquisaCredPeriodo.UseVisualStyleBackColor = true;
			this.btnPesquisaCredPeriodo.Click += new EventHandler(this.btnTipoCredApurCOFINS_Click);
			this.lblTipoCredApurCOFINS.AutoSize = true;
			this.lblTipoCredApurCOFINS.Location = new Point(10, 148);
			this.lblTipoCredApurCOFINS.Name = "lblTipoCredApurCOFINS";
			this.lblTipoCredApurCOFINS.Size = new Size(179, 13);
			this.lblTipoCredApurCOFINS.TabIndex = 10;
			this.lblTipoCredApurCOFINS.Text = "Tipo de Crédito apurado no período:";
			this.lblCodBaseCalcCredCOFINS.BorderStyle = BorderStyle.Fixed3D;
			this.lblCodBaseCalcCredCOFINS.Location = new Point(90, 97);
			this.lblCodBaseCalcCredCOFINS.Name = "lblCodBaseCalcCredCOFINS";
			this.lblCodBaseCalcCredCOFINS.Size = new Size(31, 18);
			this.lblCodBaseCalcCredCOFINS.TabIndex = 8;
			this.lblCodBaseCalcCredCOFINS.TextAlign = ContentAlignment.MiddleLeft;
			this.lblDescBaseCalcCredCOFINS.BorderStyle = BorderStyle.Fixed3D;
			this.lblDescBaseCalcCredCOFINS.Location = new Point(13, 121);
			this.lblDescBaseCalcCredCOFINS.Name = "lblDescBaseCalcCredCOFINS";
			this.lblDescBaseCalcCredCOFINS.Size = new Size(370, 18);
			this.lblDescBaseCalcCredCOFINS.TabIndex = 9;
			this.txtIdBaseCalcCredCOFINS.AsDateTime = new DateTime(2011, 11, 4, 9, 0, 49, 515);
			this.txtIdBaseCalcCredCOFINS.AsDecimal = 0M;
			this.txtIdBaseCalcCredCOFINS.AutoFormat = false;
			this.txtIdBaseCalcCredCOFINS.AutoSelectNextControl = false;
			this.txtIdBaseCalcCredCOFINS.AutoTypeValue = enmAutoTypeValue.PreenchendoEspacos;
			this.txtIdBaseCalcCredCOFINS.DestacaValorNegativo = false;
			this.txtIdBaseCalcCredCOFINS.Location = new Point(13, 97);
			this.txtIdBaseCalcCredCOFINS.MaxLength = 5;
			this.txtIdBaseCalcCredCOFINS.Name = "txtIdBaseCalcCredCOFINS";
			this.txtIdBaseCalcCredCOFINS.SelectedColor = SystemColors.Info;
			this.txtIdBaseCalcCredCOFINS.ShortcutsEnabled = false;
			this.txtIdBaseCalcCredCOFINS.Size = new Size(39, 20);
			this.txtIdBaseCalcCredCOFINS.TabIndex = 6;
			this.txtIdBaseCalcCredCOFINS.TextAlign = HorizontalAlignment.Right;
			this.txtIdBaseCalcCredCOFINS.UnSelectedColor = SystemColors.Window;
			this.txtIdBaseCalcCredCOFINS.KeyDown += new KeyEventHandler(this.txtIdBaseCalcCredCOFINS_KeyDown);
			this.txtIdBaseCalcCredCOFINS.Leave += new EventHandler(this.txtIdBaseCalcCredCOFINS_Leave);
			this.btnPesquisaBaseCalcCOFINS.BackgroundImage = Resources.BUSCAPEQ;
			this.btnPesquisaBaseCalcCOFINS.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnPesquisaBaseCalcCOFINS.Location = new Point(58, 95);
			this.btnPesquisaBaseCalcCOFINS.Name = "btnPesquisaBaseCalcCOFINS";
			this.btnPesquisaBaseCalcCOFINS.Size = new Size(24, 24);
			this.btnPesquisaBaseCalcCOFINS.TabIndex = 7;
			this.btnPesquisaBaseCalcCOFINS.UseVisualStyleBackColor = true;
			this.btnPesquisaBaseCalcCOFINS.Click += new EventHandler(this.btnBaseCalcCredCOFINS_Click);
			this.lblBaseCalcCredCOFINS.AutoSize = true;
			this.lblBaseCalcCredCOFINS.Location = new Point(10, 80);
			this.lblBaseCalcCredCOFINS.Name = "lblBaseCalcCredCOFINS";
			this.lblBaseCalcCredCOFINS.Size = new Size(138, 13);
			this.lblBaseCalcCredCOFINS.TabIndex = 5;
			this.lblBaseCalcCredCOFINS.Text = "Base de Cálculo do Crédito:";
			this.lblCodCstCOFINS.BorderStyle = BorderStyle.Fixed3D;
			this.lblCodCstCOFINS.Location = new Point(90, 32);
			this.lblCodCstCOFINS.Name = "lblCodCstCOFINS";
			this.lblCodCstCOFINS.Size = new Size(31, 18);
			this.lblCodCstCOFINS.TabIndex = 3;
			this.lblCodCstCOFINS.TextAlign = ContentAlignment.MiddleLeft;
			this.lblDescricaoCstCOFINS.BorderStyle = BorderStyle.Fixed3D;
			this.lblDescricaoCstCOFINS.Location = new Point(13, 54);
			this.lblDescricaoCstCOFINS.Name = "lblDescricaoCstCOFINS";
			this.lblDescricaoCstCOFINS.Size = new Size(370, 18);
			this.lblDescricaoCstCOFINS.TabIndex = 4;
			this.txtIdCstCOFINS.AsDateTime = new DateTime(2011, 11, 4, 9, 0, 49, 531);
			this.txtIdCstCOFINS.AsDecimal = 0M;
			this.txtIdCstCOFINS.AutoFormat = false;
			this.txtIdCstCOFINS.AutoSelectNextControl = false;
			this.txtIdCstCOFINS.AutoTypeValue = enmAutoTypeValue.PreenchendoEspacos;
			this.txtIdCstCOFINS.DestacaValorNegativo = false;
			this.txtIdCstCOFINS.Location = new Point(13, 30);
			this.txtIdCstCOFINS.MaxLength = 5;
			this.txtIdCstCOFINS.Name = "txtIdCstCOFINS";
			this.txtIdCstCOFINS.SelectedColor = SystemColors.Info;
			this.txtIdCstCOFINS.ShortcutsEnabled = false;
			this.txtIdCstCOFINS.Size = new Size(39, 20);
			this.txtIdCstCOFINS.TabIndex = 1;
			this.txtIdCstCOFINS.TextAlign = HorizontalAlignment.Right;
			this.txtIdCstCOFINS.UnSelectedColor = SystemColors.Window;
			this.txtIdCstCOFINS.KeyDown += new KeyEventHandler(this.txtIdCstCOFINS_KeyDown);
			this.txtIdCstCOFINS.Leave += new EventHandler(this.txtIdCstCOFINS_Leave);
			this.btnPesquisaCstCOFINS.BackgroundImage = Resources.BUSCAPEQ;
			this.btnPesquisaCstCOFINS.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnPesquisaCstCOFINS.Location = new Point(58, 28);
			this.btnPesquisaCstCOFINS.Name = "btnPesquisaCstCOFINS";
			this.btnPesquisaCstCOFINS.Size = new Size(24, 24);
			this.btnPesquisaCstCOFINS.TabIndex = 2;
			this.btnPesquisaCstCOFINS.UseVisualStyleBackColor = true;
			this.btnPesquisaCstCOFINS.Click += new EventHandler(this.btnPesquisaCstCOFINS_Click);
			this.lblCstTipoCOFINS.AutoSize = true;
			this.lblCstTipoCOFINS.Location = new Point(10, 11);
			this.lblCstTipoCOFINS.Name = "lblCstTipoCOFINS";
			this.lblCstTipoCOFINS.Size = new Size(31, 13);
			this.lblCstTipoCOFINS.TabIndex = 0;
			this.lblCstTipoCOFINS.Text = "CST:";
			this.txtValorCOFINS.AsDateTime = new DateTime(2011, 11, 4, 9, 0, 49, 454);
			this.txtValorCOFINS.AsDecimal = 0M;
			this.txtValorCOFINS.AutoSelectNextControl = false;
			this.txtValorCOFINS.AutoTypeValue = enmAutoTypeValue.PreenchendoZeros;
			this.txtValorCOFINS.DestacaValorNegativo = false;
			this.txtValorCOFINS.Enabled = false;
			this.txtValorCOFINS.Location = new Point(179, 3);
			this.txtValorCOFINS.MaxLength = 15;
			this.txtValorCOFINS.Name = "txtValorCOFINS";
			this.txtValorCOFINS.SelectedColor = SystemColors.Info;
			this.txtValorCOFINS.ShortcutsEnabled = false;
			this.txtValorCOFINS.Size = new Size(82, 20);
			this.txtValorCOFINS.TabIndex = 23;
			this.txtValorCOFINS.Text = "0,00";
			this.txtValorCOFINS.TextAlign = HorizontalAlignment.Right;
			this.txtValorCOFINS.UnSelectedColor = SystemColors.Window;
			this.txtValorCOFINS.Visible = false;
			this.lblCofins.BackColor = Color.LightSalmon;
			this.lblCofins.Font = new Font("Courier New", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblCofins.Location = new Point(3, 0);
			this.lblCofins.Name = "lblCofins";
			this.lblCofins.Size = new Size(288, 24);
			this.lblCofins.TabIndex = 22;
			this.lblCofins.Text = "- Percentual                          % ";
			this.lblCofins.TextAlign = ContentAlignment.MiddleLeft;
			this.label1.BackColor = Color.LightSalmon;
			this.label1.Dock = DockStyle.Left;
			this.label1.Font = new Font("Courier New", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label1.Location = new Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(291, 25);
			this.label1.TabIndex = 20;
			this.label1.Text = "- Base de Cálculo                     R$";
			this.label1.TextAlign = ContentAlignment.MiddleLeft;
			this.label1.Visible = false;
			this.lblCodNatReceitaCOFINS.BorderStyle = BorderStyle.Fixed3D;
			this.lblCodNatReceitaCOFINS.Location = new Point(90, 239);
			this.lblCodNatReceitaCOFINS.Name = "lblCodNatReceitaCOFINS";
			this.lblCodNatReceitaCOFINS.Size = new Size(31, 18);
			this.lblCodNatReceitaCOFINS.TabIndex = 18;
			this.lblCodNatReceitaCOFINS.TextAlign = ContentAlignment.MiddleLeft;
			this.lblDescNatReceitaCOFINS.BorderStyle = BorderStyle.Fixed3D;
			this.lblDescNatReceitaCOFINS.Location = new Point(13, 263);
			this.lblDescNatReceitaCOFINS.Name = "lblDescNatReceitaCOFINS";
			this.lblDescNatReceitaCOFINS.Size = new Size(370, 18);
			this.lblDescNatReceitaCOFINS.TabIndex = 19;
			this.txtIdNatReceitaCOFINS.AsDateTime = new DateTime(2011, 11, 4, 9, 0, 49, 469);
			this.txtIdNatReceitaCOFINS.AsDecimal = 0M;
			this.txtIdNatReceitaCOFINS.AutoFormat = false;
			this.txtIdNatReceitaCOFINS.AutoSelectNextControl = false;
			this.txtIdNatReceitaCOFINS.AutoTypeValue = enmAutoTypeValue.PreenchendoEspacos;
			this.txtIdNatReceitaCOFINS.DestacaValorNegativo = false;
			this.txtIdNatReceitaCOFINS.Location = new Point(13, 239);
			this.txtIdNatReceitaCOFINS.MaxLength = 5;
			this.txtIdNatReceitaCOFINS.Name = "txtIdNatReceitaCOFINS";
			this.txtIdNatReceitaCOFINS.SelectedColor = SystemColors.Info;
			this.txtIdNatReceitaCOFINS.ShortcutsEnabled = false;
			this.txtIdNatReceitaCOFINS.Size = new Size(39, 20);
			this.txtIdNatReceitaCOFINS.TabIndex = 16;
			this.txtIdNatReceitaCOFINS.TextAlign = HorizontalAlignment.Right;
			this.txtIdNatReceitaCOFINS.UnSelectedColor = SystemColors.Window;
			this.txtIdNatReceitaCOFINS.TextChanged += new EventHandler(this.txtIdNatReceitaCOFINS_TextChanged);
			this.txtIdNatReceitaCOFINS.KeyDown += new KeyEventHandler(this.txtIdNatReceitaCOFINS_KeyDown);
			this.txtIdNatReceitaCOFINS.Leave += new EventHandler(this.txtIdNatReceitaCOFINS_Leave);
			this.btnPesquisaNatReceita.BackgroundImage = Resources.BUSCAPEQ;
			this.btnPesquisaNatReceita.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnPesquisaNatReceita.Location = new Point(58, 237);
			this.btnPesquisaNatReceita.Name = "btnPesquisaNatReceita";
			this.btnPesquisaNatReceita.Size = new Size(24, 24);
			this.btnPesquisaNatReceita.TabIndex = 17;
			this.btnPesquisaNatReceita.UseVisualStyleBackColor = true;
			this.btnPesquisaNatReceita.Click += new EventHandler(this.btnPesquisaNatReceita_Click);
			this.lblnatReceitaCOFINS.AutoSize = true;
			this.lblnatReceitaCOFINS.Location = new Point(10, 221);
			this.lblnatReceitaCOFINS.Name = "lblnatReceitaCOFINS";
			this.lblnatReceitaCOFINS.Size = new Size(108, 13);
			this.lblnatReceitaCOFINS.TabIndex = 15;
			this.lblnatReceitaCOFINS.Text = "Natureza de Receita:";
			this.panel1.BackColor = Color.LightSalmon;
			this.panel1.Controls.Add(this.txtValorBaseTotal);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 26);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(377, 25);
			this.panel1.TabIndex = 25;
			this.panel1.Visible = false;
			this.panel2.BackColor = Color.LightSalmon;
			this.panel2.Controls.Add(this.txtValorCOFINS);
			this.panel2.Controls.Add(this.txtPorcentagemValorCOFINS);
			this.panel2.Controls.Add(this.lblCofins);
			this.panel2.Dock = DockStyle.Top;
			this.panel2.Location = new Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(377, 26);
			this.panel2.TabIndex = 26;
			this.pnlPercentualCOFINS.Controls.Add(this.panel1);
			this.pnlPercentualCOFINS.Controls.Add(this.panel2);
			this.pnlPercentualCOFINS.Location = new Point(9, 292);
			this.pnlPercentualCOFINS.Name = "pnlPercentualCOFINS";
			this.pnlPercentualCOFINS.Size = new Size(377, 26);
			this.pnlPercentualCOFINS.TabIndex = 27;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(423, 391);
			base.Name = "frmNotaFiscalItemCOFINS";
			this.Text = "COFINS";
			base.Load += new EventHandler(this.frmNotaFiscalItemCOFINS_Load);
			this.tbGeneral.ResumeLayout(false);
			this.tbGeneral.PerformLayout();
			this.tcEdit.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.pnlPercentualCOFINS.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
