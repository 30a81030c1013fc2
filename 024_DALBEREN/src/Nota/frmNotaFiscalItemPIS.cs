/*
 * Edits the PIS tax data of one invoice item in a dialog built on mdlBaseEdit. It fills InfoPis
 * from the caller's InfoItemPIS and looks up the stored ids of CST, credit calculation base,
 * credit type and revenue nature so their code and description labels can be shown. On confirm it
 * writes the chosen ids, percentage and base back into InfoPis. Which lookup fields are enabled
 * depends on the entry/exit type from tipoNota, the item CFOP's expense/revenue flag and two
 * per-store settings. The constructor runs EventLoad, the Load event then runs HabilitarControles
 * and CalcularCampos, and FaltaPreencher gates ToConfirm or, in OutCall mode, reports missing
 * fields as text to a caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Solus;
using Draberix.Solus.Structs;
using System.Data;
using Draberix.Solus.EFD.PisCofins;

namespace DALBEREN.Nota
{
    public class frmNotaFiscalItemPIS : mdlBaseEdit
    {
        /// <summary>
        /// Working values of the dialog, filled from the caller's object through Assign; callers
        /// read the result from this field after the dialog returns OK.
        /// </summary>
        public InfoItemPIS InfoPis = new InfoItemPIS();

        stcEmpresa _EMPRESA;
        /// <summary>
        /// Both constructors read ItemNota.Dado.CFOP, and CalcularCampos calls
        /// ItemNota.CalcularValorBasePIS outside Book status, so a non-null item must be passed.
        /// </summary>
        clsNota._ItemNota ItemNota = null;

        /// <summary>
        /// Per-store setting read in the constructor; together with a revenue CFOP it enables the
        /// credit base and credit type fields.
        /// </summary>
        bool apuraCredPisCofinsEmpresa = false;
        /// <summary>
        /// Per-store setting read in the constructor; it gates the revenue nature field and whether
        /// the base value is kept on load and on confirm.
        /// </summary>
        bool apuraPisCofins = false;
        /// <summary>
        /// Stays TermoAditivo when the CFOP flag is neither "D" nor "C"; in that case no credit or
        /// nature field is enabled and FaltaPreencher checks only the CST and the percentage.
        /// </summary>
        CFOPReceita tipoOperacao = CFOPReceita.TermoAditivo;
        CFOPTipoES tipoES = CFOPTipoES.Saida;
        /// <summary>
        /// CST codes, matched as exact strings against lblCodCstPIS.Text, for which a revenue
        /// nature is enabled and required; a code shown as "4" would not match "04".
        /// </summary>
        List<string> CSTPIS_NATRECEITA = new List<string>() { "04", "05", "06", "07", "08", "09" };

        /// <summary>
        /// Set only by the constructor that takes Out. When true, FaltaPreencher refreshes the
        /// enabled states itself, moves no focus, shows no message box and returns the
        /// missing-field text through its out parameter.
        /// </summary>
        bool OutCall = false;

        /// <summary>
        /// Set true by EventLoad so that the next TextChanged of the percentage box is ignored
        /// once; the handler clears it on that first call.
        /// </summary>
        bool configDecimais = false;

        /// <summary>
        /// Tipo da Nota fiscal é o mesmo do parametro informado. 
        /// </summary>
        public frmNotaFiscalItemPIS(stcEmpresa empresa, clsNota._ItemNota ItemNota, InfoItemPIS Info, string tipoNota)
        {
            _EMPRESA = empresa;
            InfoPis.Assign(Info);

            this.ItemNota = ItemNota;

            // "E" maps to Entrada, "S" to Saida and any other value to Ambos. PesquisarCST tests
            // only for Entrada, so Ambos is filtered and checked the same way as Saida.
            this.tipoES = tipoNota.Equals("E") ? CFOPTipoES.Entrada :
                          tipoNota.Equals("S") ? CFOPTipoES.Saida :
                          CFOPTipoES.Ambos;

            // The CFOP flag "D" gives Despesa, which can enable the revenue nature; "C" gives
            // Receita, which can enable the credit fields.
            this.tipoOperacao = ItemNota.Dado.CFOP.tipoOperacaoPisCofins.Equals("D") ? CFOPReceita.Despesa :
                                ItemNota.Dado.CFOP.tipoOperacaoPisCofins.Equals("C") ? CFOPReceita.Receita :
                                                                                       CFOPReceita.TermoAditivo;

            // Controls must exist before EventLoad, which writes the looked-up values into them.
            InitializeComponent();

            // Both settings must be known before EventLoad, because the CST lookup it triggers
            // calls HabilitaNatReceita and ValidarNaturezaBaseCalculoSelecionada, which read them.
            this.apuraPisCofins = Empresa.ApuraPisCofins(ConvertValue.ToInt(_EMPRESA.CODLOJA));
            this.apuraCredPisCofinsEmpresa = Empresa.ApuraCredPisCofins(ConvertValue.ToInt(_EMPRESA.CODLOJA));

            EventLoad(Info);
        }

        /// <summary>
        /// Same setup as the other constructor, plus the OutCall mode used when a caller validates
        /// the item through FaltaPreencher.
        /// </summary>
        public frmNotaFiscalItemPIS(stcEmpresa empresa, clsNota._ItemNota ItemNota, InfoItemPIS Info, string tipoNota, bool Out)
        {
            _EMPRESA = empresa;
            InfoPis.Assign(Info);

            this.ItemNota = ItemNota;

            this.tipoES = tipoNota.Equals("E") ? CFOPTipoES.Entrada :
                          tipoNota.Equals("S") ? CFOPTipoES.Saida :
                          CFOPTipoES.Ambos;

            this.tipoOperacao = ItemNota.Dado.CFOP.tipoOperacaoPisCofins.Equals("D") ? CFOPReceita.Despesa :
                                ItemNota.Dado.CFOP.tipoOperacaoPisCofins.Equals("C") ? CFOPReceita.Receita :
                                                                                       CFOPReceita.TermoAditivo;

            InitializeComponent();

            this.apuraPisCofins = Empresa.ApuraPisCofins(ConvertValue.ToInt(_EMPRESA.CODLOJA));
            this.apuraCredPisCofinsEmpresa = Empresa.ApuraCredPisCofins(ConvertValue.ToInt(_EMPRESA.CODLOJA));

            EventLoad(Info);

            // Assigned after EventLoad, so loading behaves the same in both modes and only later
            // calls see OutCall.
            OutCall = Out;
        }

        #region Métodos

        /// <summary>
        /// Lookup that shows a warning when the CST is unknown or does not fit the entry/exit type.
        /// </summary>
        void PesquisarCST(int codigo)
        {
            PesquisarCST(codigo, true);
        }

        /// <summary>
        /// Clears the CST fields first, so any failed path leaves them empty. With codigo &lt;= 0 a
        /// search dialog opens and its selected ID replaces codigo; if the user cancels, codigo
        /// stays 0 and nothing is filled. A positive code must exist and match the direction before
        /// its row fills the labels and focus moves on. ValidarNaturezaBaseCalculoSelecionada runs
        /// after every path, including an exception.
        /// </summary>
        void PesquisarCST(int codigo, bool mostraMensagem)
        {
            txtIdCstPIS.Text = "";
            lblCodCstPIS.Text = "";
            lblDescricaoCstPIS.Text = "";

            try
            {
                string sql = "SELECT ID_FIS_CST_PIS, COD_CST_PIS,  DESCRICAO FROM FIS_CST_PIS ";

                if (codigo <= 0)
                {
                    //abre o Kvq de pesquisa
                    AdvancedQuery kvq = new AdvancedQuery(Global.db.Dados, Name, "PesquisaCSTPIS");
                    kvq.Sql = sql;
                    kvq.Table = " FIS_CST_PIS";
                    // Entry notes list CSTs whose TIPOES is 'E', all other notes those with 'S';
                    // rows with a null TIPOES are listed for both.
                    kvq.AditionalFilter = "TIPOES = " + (tipoES == CFOPTipoES.Entrada ? Global.db.dbU.QuotedStr("E") : Global.db.dbU.QuotedStr("S")) +
                                          " OR TIPOES IS NULL ";
                    kvq.AddColumn("ID.", "ID_FIS_CST_PIS", 60, HorizontalAlignment.Left);
                    kvq.AddColumn("Código", "COD_CST_PIS", 60, HorizontalAlignment.Left);
                    kvq.AddColumn("Descrição", "DESCRICAO", 503, HorizontalAlignment.Left);

                    if (kvq.Confirmed())
                    {
                        // Repaints the form after the search dialog closes and before the database
                        // queries run.
                        Update();
                        // A null selection becomes 0, which skips the fill block below.
                        codigo = kvq.ID != null ? kvq.ID.ToInt() : 0;
                    }
                }

                if (codigo > 0)
                {
                    if (ExisteCST(codigo))
                    {
                        // CSTEntrada and CSTSaida also accept a CST whose TIPOES is empty, so such
                        // a code passes for both directions.
                        bool sucesso = tipoES == CFOPTipoES.Entrada ? CSTEntrada(codigo) : CSTSaida(codigo);
                        if (sucesso)
                        {
                            DataSet ds = Global.db.Dados.AsDataset(sql + " WHERE ID_FIS_CST_PIS = " + codigo);
                            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                            {
                                txtIdCstPIS.AsInt = ConvertValue.ToInt("ID_FIS_CST_PIS", ds);
                                lblCodCstPIS.Text = ConvertValue.ToString("COD_CST_PIS", ds);
                                lblDescricaoCstPIS.Text = ConvertValue.ToString("DESCRICAO", ds);

                                // Must come after lblCodCstPIS is set, since the nature field's
                                // enabled state is derived from that code.
                                HabilitaNatReceita();

                                // Focus goes to the first enabled field of the ones that follow
                                // the CST, falling back to the confirm button.
                                if (txtIdBaseCalcCredPIS.Enabled)
                                    txtIdBaseCalcCredPIS.Select();
                                else if (txtIdTipoCredApurPIS.Enabled)
                                    txtIdTipoCredApurPIS.Select();
                                else if (txtIdNatReceitaPIS.Enabled)
                                    txtIdNatReceitaPIS.Select();
                                else
                                    btnConfirmar.Select();
                            }
                        }
                        else
                        {
                            // The id box was cleared at the start, so a rejected code leaves the
                            // field empty and gives focus back to it.
                            if (mostraMensagem) Msg.Warning(string.Format("CST de PIS não corresponde a operação de {0}!.", tipoES == CFOPTipoES.Entrada ? "Entrada" : "Saída"));
                            txtIdCstPIS.Select();
                        }
                    }
                    else
                    {
                        if (mostraMensagem) Msg.Warning("CST de PIS Inexistente.");
                        txtIdCstPIS.Select();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; the fields stay in the cleared state.
                Global.log.Save(ex);
            }

            // The nature check runs even when the lookup failed, so a nature id that no longer
            // fits the empty or new CST is removed.
            ValidarNaturezaBaseCalculoSelecionada();
        }

        bool ExisteCST(int codigoCST)
        {
            // The id is formatted straight into the SQL text; callers pass only positive ints
            // here.
            return Global.db.Dados.SQL(string.Format("SELECT COUNT(*) FROM FIS_CST_PIS WHERE id_fis_cst_pis = {0}", codigoCST)).ToInt() > 0;
        }

        bool CSTEntrada(int codigoCST)
        {
            // TIPOES "E" or empty counts as an entry CST.
            string tipoes = Global.db.Dados.SQL(string.Format("SELECT TIPOES FROM FIS_CST_PIS WHERE id_fis_cst_pis = {0}", codigoCST)).ToString();
            return tipoes.Equals("E") || string.IsNullOrEmpty(tipoes);
        }

        bool CSTSaida(int codigoCST)
        {
            // TIPOES "S" or empty counts as an exit CST.
            string tipoes = Global.db.Dados.SQL(string.Format("SELECT TIPOES FROM FIS_CST_PIS WHERE id_fis_cst_pis = {0}", codigoCST)).ToString();
            return tipoes.Equals("S") || string.IsNullOrEmpty(tipoes);
        }

        /// <summary>
        /// Same search-then-fill pattern as PesquisarCST, without a direction check. After the
        /// lookup the id box and its labels are enabled only for a store that takes credits and a
        /// revenue CFOP; the search button is handled by HabilitaBaseCalcCred.
        /// </summary>
        void PesquisarBaseCalculoCreditoPIS(int codigo)
        {
            txtIdBaseCalcCredPIS.Text = "";
            lblCodBaseCalcCredPIS.Text = "";
            lblDescBaseCalcCredPIS.Text = "";

            try
            {
                string sql = "SELECT ID_BASE_CALCULO_CREDITO_PIS_COFINS, COD_BASE_CALCULO_CREDITO_PIS_COFINS, DESCRICAO FROM FIS_BASE_CALCULO_CREDITO_PIS_COFINS ";

                if (codigo <= 0)
                {
                    AdvancedQuery kvq = new AdvancedQuery(Global.db.Dados, Name, "PesquisaBaseCalcCreditoPISCOFINS");
                    kvq.Sql = sql;
                    kvq.Table = " FIS_CST_PIS";
                    kvq.AddColumn("ID.", "ID_BASE_CALCULO_CREDITO_PIS_COFINS", 60, HorizontalAlignment.Left);
                    kvq.AddColumn("Código", "COD_BASE_CALCULO_CREDITO_PIS_COFINS", 60, HorizontalAlignment.Left);
                    kvq.AddColumn("Descrição", "DESCRICAO", 503, HorizontalAlignment.Left);

                    if (kvq.Confirmed())
                    {
                        Update();
                        codigo = kvq.ID != null ? kvq.ID.ToInt() : 0;
                    }
                }

                if (codigo > 0)
                {
                    // A code that matches no row leaves the field empty, because it was cleared at
                    // the start.
                    DataSet ds = Global.db.Dados.AsDataset(sql + " WHERE ID_BASE_CALCULO_CREDITO_PIS_COFINS = " + codigo);
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        txtIdBaseCalcCredPIS.AsInt = ConvertValue.ToInt("ID_BASE_CALCULO_CREDITO_PIS_COFINS", ds);
                        lblCodBaseCalcCredPIS.Text = ConvertValue.ToString("COD_BASE_CALCULO_CREDITO_PIS_COFINS", ds);
                        lblDescBaseCalcCredPIS.Text = ConvertValue.ToString("DESCRICAO", ds);
                    }
                }
                lblCodBaseCalcCredPIS.Enabled = lblDescBaseCalcCredPIS.Enabled = txtIdBaseCalcCredPIS.Enabled =
                    apuraCredPisCofinsEmpresa && tipoOperacao == CFOPReceita.Receita ? true : false;
            }
            catch (Exception ex)
            {
                Global.log.Save(ex);
            }
        }

        /// <summary>
        /// The query is bound to the CST code currently shown in lblCodCstPIS, so this must run
        /// after the CST lookup. For example, with CST "06" only natures registered under '06' are
        /// listed, and an id from another CST finds no row and leaves the field empty.
        /// </summary>
        void PesquisarNaturezaReceitaPIS(int codigo)
        {
            txtIdNatReceitaPIS.Text = "";
            lblCodNatReceitaPIS.Text = "";
            lblDescNatReceitaPIS.Text = "";

            try
            {
                string sql = "SELECT ID_FIS_NATUREZA_RECEITA_PIS_COFINS, CST_FIS_NATUREZA_RECEITA_PIS_COFINS, COD_FIS_NATUREZA_RECEITA_PIS_COFINS,  DESCRICAO FROM FIS_NATUREZA_RECEITA_PIS_COFINS WHERE CST_FIS_NATUREZA_RECEITA_PIS_COFINS = " + Global.db.dbU.QuotedStr(lblCodCstPIS.Text) + " ";

                if (codigo <= 0)
                {
                    //abre o Kvq de pesquisa
                    AdvancedQuery kvq = new AdvancedQuery(Global.db.Dados, Name, "PesquisaNaturezaReceitaPISCOFINS");
                    kvq.Sql = sql;
                    kvq.Table = " FIS_NATUREZA_RECEITA_PIS_COFINS";
                    kvq.AddColumn("ID.", "ID_FIS_NATUREZA_RECEITA_PIS_COFINS", 60, HorizontalAlignment.Left);
                    kvq.AddColumn("CST.", "CST_FIS_NATUREZA_RECEITA_PIS_COFINS", 60, HorizontalAlignment.Left);
                    kvq.AddColumn("Código", "COD_FIS_NATUREZA_RECEITA_PIS_COFINS", 60, HorizontalAlignment.Left);
                    kvq.AddColumn("Descrição", "DESCRICAO", 503, HorizontalAlignment.Left);

                    if (kvq.Confirmed())
                    {
                        Update();
                        codigo = kvq.ID != null ? kvq.ID.ToInt() : 0;
                    }
                }

                if (codigo > 0)
                {
                    // The CST filter is already in the WHERE clause, so the id is added with AND.
                    DataSet ds = Global.db.Dados.AsDataset(sql + " AND ID_FIS_NATUREZA_RECEITA_PIS_COFINS = " + codigo);
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        txtIdNatReceitaPIS.AsInt = ConvertValue.ToInt("ID_FIS_NATUREZA_RECEITA_PIS_COFINS", ds);
                        lblCodNatReceitaPIS.Text = ConvertValue.ToString("COD_FIS_NATUREZA_RECEITA_PIS_COFINS", ds);
                        lblDescNatReceitaPIS.Text = ConvertValue.ToString("DESCRICAO", ds);
                    }
                }
            }
            catch (Exception ex)
            {
                Global.log.Save(ex);
            }
        }

        /// <summary>
        /// Same search-then-fill pattern for the credit type. Its last statement sets the enabled
        /// state of the credit base controls, using the same condition as HabilitaTipoCredApur.
        /// </summary>
        void PesquisarTipoCreditoPIS(int codigo)
        {
            txtIdTipoCredApurPIS.Text = "";
            lblCodTipoCredApurPIS.Text = "";
            lblDescTipoCredApurPIS.Text = "";

            try
            {
                string sql = "SELECT ID_TIPO_CREDITO_PIS_COFINS, COD_TIPO_CREDITO_PIS_COFINS, DESCRICAO FROM FIS_TIPO_CREDITO_PIS_COFINS ";

                if (codigo <= 0)
                {
                    //abre o Kvq de pesquisa
                    AdvancedQuery kvq = new AdvancedQuery(Global.db.Dados, Name, "PesquisaCSTPIS");
                    kvq.Sql = sql;
                    kvq.Table = " FIS_TIPO_CREDITO_PIS_COFINS";
                    kvq.AddColumn("ID.", "ID_TIPO_CREDITO_PIS_COFINS", 60, HorizontalAlignment.Left);
                    kvq.AddColumn("Código", "COD_TIPO_CREDITO_PIS_COFINS", 60, HorizontalAlignment.Left);
                    kvq.AddColumn("Descrição", "DESCRICAO", 503, HorizontalAlignment.Left);

                    if (kvq.Confirmed())
                    {
                        Update();
                        codigo = kvq.ID != null ? kvq.ID.ToInt() : 0;
                    }
                }

                if (codigo > 0)
                {
                    DataSet ds = Global.db.Dados.AsDataset(sql + " WHERE ID_TIPO_CREDITO_PIS_COFINS = " + codigo);
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        txtIdTipoCredApurPIS.AsInt = ConvertValue.ToInt("ID_TIPO_CREDITO_PIS_COFINS", ds);
                        lblCodTipoCredApurPIS.Text = ConvertValue.ToString("COD_TIPO_CREDITO_PIS_COFINS", ds);
                        lblDescTipoCredApurPIS.Text = ConvertValue.ToString("DESCRICAO", ds);
                    }
                }
                lblCodBaseCalcCredPIS.Enabled = lblDescBaseCalcCredPIS.Enabled = txtIdBaseCalcCredPIS.Enabled =
                    apuraCredPisCofinsEmpresa && tipoOperacao == CFOPReceita.Receita ? true : false;
            }
            catch (Exception ex)
            {
                Global.log.Save(ex);
            }
        }

        /// <summary>
        /// Fills the dialog from the stored values; only positive ids are looked up and only
        /// positive amounts are written. The CST is looked up silently, and before the nature,
        /// because the nature query filters on the CST code label. The PIS value box is filled only
        /// when the percentage or the base is positive.
        /// </summary>
        private void EventLoad(InfoItemPIS info)
        {
            configDecimais = true;

            // Sets the decimal places of the percentage box from the general parameter before any
            // value is written to it.
            txtPorcentagemValorPIS.AmountOfDecimals = Global.db.Param.Geral.DigitsPercentual;

            if (InfoPis.IdCSTPIS > 0)
            {
                PesquisarCST(info.IdCSTPIS, false);
            }

            if (InfoPis.IdBaseCalcCredPIS > 0)
            {
                PesquisarBaseCalculoCreditoPIS(info.IdBaseCalcCredPIS);
            }

            if (InfoPis.IdTipoCredPIS > 0)
            {
                PesquisarTipoCreditoPIS(info.IdTipoCredPIS);
            }

            if (InfoPis.IdNaturezaReceitaPIS > 0)
            {
                PesquisarNaturezaReceitaPIS(info.IdNaturezaReceitaPIS);
            }

            if (InfoPis.VlrBasePIS > 0)
            {
                txtValorBaseTotalPIS.AsDecimal = InfoPis.VlrBasePIS;
            }

            if (InfoPis.PercValorPIS > 0)
            {
                txtPorcentagemValorPIS.AsDecimal = InfoPis.PercValorPIS;
            }

            if (InfoPis.PercValorPIS > 0 || InfoPis.VlrBasePIS > 0)
            {
                txtValorPIS.AsDecimal = InfoPis.VlrPIS;
            }
        }

        /// <summary>
        /// In Book status the base typed in the box goes into InfoPis; otherwise the item
        /// recalculates its own base through CalcularValorBasePIS. The percentage is then stored,
        /// and the hidden value box shows what InfoPis.VlrPIS returns afterwards.
        /// </summary>
        void CalcularCampos()
        {
            if (StatusForm == enmStatusForm.Book)
            {
                InfoPis.VlrBasePIS = txtValorBaseTotalPIS.AsDecimal;
            }
            else
            {
                ItemNota.CalcularValorBasePIS();
            }

            InfoPis.PercValorPIS = txtPorcentagemValorPIS.AsDecimal;
            this.txtValorPIS.AsDecimal = InfoPis.VlrPIS;
        }

        /// <summary>
        /// Recomputes each group's enabled state and empties the id and labels of every group that
        /// ends up disabled. This means a disabled field carries no leftover id into ToConfirm,
        /// which stores txtIdBaseCalcCredPIS without checking Enabled.
        /// </summary>
        public void HabilitarControles()
        {
            HabilitaBaseCalcCred();

            if (!this.txtIdBaseCalcCredPIS.Enabled)
            {
                txtIdBaseCalcCredPIS.Text = "";
                this.lblCodBaseCalcCredPIS.Text = "";
                this.lblDescBaseCalcCredPIS.Text = "";
            }


            HabilitaTipoCredApur();

            if (!this.txtIdTipoCredApurPIS.Enabled)
            {
                txtIdTipoCredApurPIS.Text = "";
                this.lblCodTipoCredApurPIS.Text = "";
                this.lblDescTipoCredApurPIS.Text = "";
            }


            HabilitaNatReceita();
            if (!this.txtIdNatReceitaPIS.Enabled)
            {
                txtIdNatReceitaPIS.Text = "";
                this.lblCodNatReceitaPIS.Text = "";
                this.lblDescNatReceitaPIS.Text = "";


            }

            // Book status turns the dialog into a read-only view: the edit tabs and confirm button
            // are disabled.
            this.tcEdit.Enabled = btnConfirmar.Enabled = StatusForm == enmStatusForm.Book ? false : true;
        }

        /// <summary>
        /// Enabled only for an expense CFOP in a store with apuraPisCofins and a CST code in
        /// CSTPIS_NATRECEITA. For example, Despesa with CST "06" enables it, while CST "01" or a
        /// revenue CFOP disables it.
        /// </summary>
        public void HabilitaNatReceita()
        {
            lblCodNatReceitaPIS.Enabled =
            lblDescNatReceitaPIS.Enabled = btnPesquisaNatReceitaPIS.Enabled = txtIdNatReceitaPIS.Enabled =
                tipoOperacao == CFOPReceita.Despesa && apuraPisCofins && CSTPIS_NATRECEITA.Exists(i => i == lblCodCstPIS.Text) ? true : false;
        }


        /// <summary>
        /// Credit type is available only when the store takes PIS/COFINS credits and the CFOP is
        /// revenue.
        /// </summary>
        public void HabilitaTipoCredApur()
        {
            lblCodTipoCredApurPIS.Enabled =
            lblDescTipoCredApurPIS.Enabled = btnPesquisaCredPeriodoPIS.Enabled = txtIdTipoCredApurPIS.Enabled =
                apuraCredPisCofinsEmpresa && tipoOperacao == CFOPReceita.Receita ? true : false;
        }

        /// <summary>
        /// Same condition as the credit type, so both credit fields switch together.
        /// </summary>
        public void HabilitaBaseCalcCred()
        {
            lblCodBaseCalcCredPIS.Enabled =
            lblDescBaseCalcCredPIS.Enabled = btnPesquisaBaseCalcPIS.Enabled = txtIdBaseCalcCredPIS.Enabled =
                apuraCredPisCofinsEmpresa && tipoOperacao == CFOPReceita.Receita ? true : false;
        }

        /// <summary>
        /// Variant for internal use that drops the message text; the message box is still shown
        /// when OutCall is false.
        /// </summary>
        bool FaltaPreencher()
        {
            var TempMessage = string.Empty;
            return FaltaPreencher(out TempMessage);
        }

        /// <summary>
        /// Collects one line per required field that is empty and returns true when any is missing.
        /// Only the first missing field gets focus, because focus is moved only while the list is
        /// still empty. Credit fields are checked only for revenue, the nature only for expense
        /// with a listed CST, and disabled fields are never required.
        /// </summary>
        public bool FaltaPreencher(out string OuterMessage)
        {
            // Load is where HabilitarControles normally runs; in OutCall mode it runs here so the
            // Enabled checks below see current states.
            if (OutCall) HabilitarControles();

            var mensagens = new List<string>();
            var TempMessage = string.Empty;

            if (txtIdCstPIS.Enabled)
            {
                if (string.IsNullOrEmpty(this.txtIdCstPIS.Text))
                {
                    if (mensagens.Count <= 0 && !OutCall)
                        txtIdCstPIS.Select();
                    mensagens.Add(Environment.NewLine + "- CST de PIS");
                }
            }

            if (tipoOperacao == CFOPReceita.Receita)
            {
                if (txtIdBaseCalcCredPIS.Enabled)
                {
                    // An id of "0" counts as empty, the same as no text.
                    if (string.IsNullOrEmpty(this.txtIdBaseCalcCredPIS.Text) ||
                        this.txtIdBaseCalcCredPIS.Text.Equals("0"))
                    {
                        if (mensagens.Count <= 0 && !OutCall)
                            txtIdBaseCalcCredPIS.Select();
                        mensagens.Add(Environment.NewLine + "- Base de Cálculo do Crédito PIS");
                    }
                }

                if (txtIdTipoCredApurPIS.Enabled)
                {
                    if (string.IsNullOrEmpty(this.txtIdTipoCredApurPIS.Text) ||
                        this.txtIdBaseCalcCredPIS.Text.Equals("0"))
                    {
                        if (mensagens.Count <= 0 && !OutCall)
                            txtIdTipoCredApurPIS.Select();
                        mensagens.Add(Environment.NewLine + "- Tipo de Crédito apurado no período PIS");
                    }
                }
            }
            else if (tipoOperacao == CFOPReceita.Despesa)
            {
                if (txtIdNatReceitaPIS.Enabled)
                {
                    if (CSTPIS_NATRECEITA.Exists(i => i == lblCodCstPIS.Text))
                    {
                        if (string.IsNullOrEmpty(this.txtIdNatReceitaPIS.Text) ||
                            this.txtIdBaseCalcCredPIS.Text.Equals("0"))
                        {
                            if (mensagens.Count <= 0 && !OutCall)
                                txtIdNatReceitaPIS.Select();
                            mensagens.Add(Environment.NewLine + "- Natureza de Receita PIS");
                        }
                    }
                }
            }

            if (txtPorcentagemValorPIS.Enabled)
            {
                // Only empty text counts as missing; a value of "0,00" passes.
                if (string.IsNullOrEmpty(this.txtPorcentagemValorPIS.Text))
                {
                    if (mensagens.Count <= 0 && !OutCall)
                        txtPorcentagemValorPIS.Select();
                    mensagens.Add(Environment.NewLine + "- Percentual de PIS");
                }
            }

            // In OutCall mode the lines are joined into the out text instead of being shown.
            if (OutCall)
                mensagens.ForEach(m => TempMessage += m);

            // Stays empty when OutCall is false, because the lines then go to the message box.
            OuterMessage = TempMessage;

            if (mensagens.Count > 0 && !OutCall)
            {
                // The heading is added only to the shown message, after the out text has been
                // built.
                mensagens.Insert(0, "Falta Preencher : " + Environment.NewLine);
                string msg = string.Empty;
                mensagens.ForEach(m => msg += m);
                Msg.Information(msg);
            }

            return mensagens.Count > 0;
        }

        /// <summary>
        /// With apuraPisCofins and a CST code that converts to 4 through 9, the nature field is
        /// enabled and an entered nature id is kept only if it is listed under that CST; otherwise
        /// the field is cleared. For example, CST "05" with nature id 12 not registered under 5
        /// clears the id. Without the setting, or with any other CST, the field is cleared and
        /// disabled. This does not look at tipoOperacao, and in PesquisarCST it runs after
        /// HabilitaNatReceita, so its Enabled result is the one that stays.
        /// </summary>
        void ValidarNaturezaBaseCalculoSelecionada()
        {
            if (apuraPisCofins)
            {
                string sqlNat = " SELECT * FROM fis_natureza_receita_pis_cofins WHERE cst_fis_natureza_receita_pis_cofins = ";
                if (ConvertValue.ToInt(lblCodCstPIS.Text) >= 4 && ConvertValue.ToInt(lblCodCstPIS.Text) <= 9)
                {
                    this.txtIdNatReceitaPIS.Enabled = true;
                    this.btnPesquisaNatReceitaPIS.Enabled = true;

                    if (this.txtIdNatReceitaPIS.AsInt > 0)
                    {
                        // The CST code is appended to the SQL text without quotes.
                        sqlNat += lblCodCstPIS.Text;
                        DataSet datasetNat = Global.db.Dados.AsDataset(sqlNat);
                        if (datasetNat.Tables.Count > 0 && datasetNat.Tables[0].Rows.Count > 0)
                        {
                            bool ok = false;
                            for (int i = 0; i < datasetNat.Tables[0].Rows.Count; i++)
                            {
                                int idNat = ConvertValue.ToInt("id_fis_natureza_receita_pis_cofins", i, datasetNat);
                                if (idNat == this.txtIdNatReceitaPIS.AsInt && idNat > 0)
                                {
                                    ok = true;
                                    break;
                                }
                            }
                            if (!ok)
                            {
                                // Clearing the text also fires the nature TextChanged handler,
                                // which empties its labels.
                                txtIdNatReceitaPIS.Text = "";
                            }
                        }
                        else
                        {
                            txtIdNatReceitaPIS.Text = "";
                        }
                    }
                }
                else
                {
                    this.txtIdNatReceitaPIS.Text = "";
                    this.txtIdNatReceitaPIS.Enabled = false;
                    this.btnPesquisaNatReceitaPIS.Enabled = false;
                }
            }
            else
            {
                this.txtIdNatReceitaPIS.Text = "";
                this.txtIdNatReceitaPIS.Enabled = false;
                this.btnPesquisaNatReceitaPIS.Enabled = false;
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Focus moves to the confirm button first so the Leave handler of the field being edited
        /// runs its lookup before validation. Disabled CST, credit type and nature fields are saved
        /// as 0, and the base is saved only when apuraPisCofins is set. DialogResult is set before
        /// base.ToConfirm.
        /// </summary>
        public override void ToConfirm()
        {
            btnConfirmar.Select();

            if (!FaltaPreencher())
            {
                InfoPis.IdBaseCalcCredPIS = this.txtIdBaseCalcCredPIS.AsInt;

                if (txtIdCstPIS.Enabled)
                    InfoPis.IdCSTPIS = this.txtIdCstPIS.AsInt;
                else
                    InfoPis.IdCSTPIS = 0;

                if (txtIdTipoCredApurPIS.Enabled)
                    InfoPis.IdTipoCredPIS = this.txtIdTipoCredApurPIS.AsInt;
                else
                    InfoPis.IdTipoCredPIS = 0;

                if (txtIdNatReceitaPIS.Enabled)
                    InfoPis.IdNaturezaReceitaPIS = this.txtIdNatReceitaPIS.AsInt;
                else
                    InfoPis.IdNaturezaReceitaPIS = 0;

                InfoPis.PercValorPIS = this.txtPorcentagemValorPIS.AsDecimal;
                InfoPis.VlrBasePIS = apuraPisCofins ? this.txtValorBaseTotalPIS.AsDecimal : 0;

                DialogResult = DialogResult.OK;
                base.ToConfirm();
            }
        }

        private void frmItemPIS_Load(object sender, EventArgs e)
        {
            // Read before any box is written, because writing the percentage box can fire its
            // TextChanged handler, whose CalcularCampos writes box values back into InfoPis.
            decimal valorBase = InfoPis.VlrBasePIS;
            decimal percentual = InfoPis.PercValorPIS;

            this.HabilitarControles();

            // Book status shows the stored base as is; otherwise the base is shown only for stores
            // with apuraPisCofins and is 0 for the others.
            if (StatusForm == enmStatusForm.Book)
            {
                this.txtValorBaseTotalPIS.AsDecimal = valorBase;
            }
            else
            {
                this.txtValorBaseTotalPIS.AsDecimal = apuraPisCofins ? valorBase : 0;
            }
            this.txtPorcentagemValorPIS.AsDecimal = percentual;
            this.txtValorPIS.AsDecimal = InfoPis.VlrPIS;

            // Called directly because the percentage TextChanged may have been ignored through
            // configDecimais, or may not fire when the text is unchanged.
            CalcularCampos();

            this.txtIdCstPIS.Select();
        }

        private void btnPesquisaCstPis_Click(object sender, EventArgs e)
        {
            PesquisarCST(0);
        }

        /// <summary>
        /// A positive id is looked up with warnings; zero or empty clears the code and description.
        /// </summary>
        private void txtIdCstPis_Leave(object sender, EventArgs e)
        {
            if (txtIdCstPIS.AsInt > 0)
            {
                PesquisarCST(txtIdCstPIS.AsInt);
            }
            else
            {
                this.txtIdCstPIS.Text = "";
                this.lblCodCstPIS.Text = "";
                this.lblDescricaoCstPIS.Text = "";
            }
        }

        /// <summary>
        /// Enter on an empty id opens the search. Otherwise focus moves to the next enabled field,
        /// and leaving the box fires the Leave lookup.
        /// </summary>
        private void txtIdCstPis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtIdCstPIS.AsInt <= 0)
                {
                    btnPesquisaCstPis_Click(sender, new EventArgs());
                }
                else
                {
                    if (txtIdBaseCalcCredPIS.Enabled)
                        txtIdBaseCalcCredPIS.Select();
                    else if (txtIdTipoCredApurPIS.Enabled)
                        txtIdTipoCredApurPIS.Select();
                    else if (txtIdNatReceitaPIS.Enabled)
                        txtIdNatReceitaPIS.Select();
                    else
                        btnConfirmar.Select();
                }
            }
        }

        #region Base Calcula Credito
        private void btnBaseCalcCredPis_Click(object sender, EventArgs e)
        {
            PesquisarBaseCalculoCreditoPIS(0);
        }

        private void txtIdBaseCalcCredPis_Leave(object sender, EventArgs e)
        {
            if (this.txtIdBaseCalcCredPIS.AsInt > 0)
            {
                PesquisarBaseCalculoCreditoPIS(this.txtIdBaseCalcCredPIS.AsInt);
            }
            else
            {
                this.txtIdBaseCalcCredPIS.Text = "";
                this.lblCodBaseCalcCredPIS.Text = "";
                this.lblDescBaseCalcCredPIS.Text = "";
            }
        }

        /// <summary>
        /// Enter only moves focus to the search button without opening it; leaving the box triggers
        /// the Leave lookup of the typed id.
        /// </summary>
        private void txtIdBaseCalcCredPis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (btnPesquisaBaseCalcPIS.Enabled)
                {
                    btnPesquisaBaseCalcPIS.Select();
                }
            }
        }
        #endregion

        #region Tipo Crédito Periodo
        /// <summary>
        /// Opens the credit type search through codigo 0.
        /// </summary>
        private void btnTipoCredApurPIS_Click(object sender, EventArgs e)
        {
            PesquisarTipoCreditoPIS(0);
        }

        /// <summary>
        /// A positive id is looked up; zero or empty clears the credit type and its labels.
        /// </summary>
        private void txtIdTipoCredApurPIS_Leave(object sender, EventArgs e)
        {
            if (this.txtIdTipoCredApurPIS.AsInt > 0)
            {
                PesquisarTipoCreditoPIS(this.txtIdTipoCredApurPIS.AsInt);
            }
            else
            {
                this.txtIdTipoCredApurPIS.Text = "";
                this.lblCodTipoCredApurPIS.Text = "";
                this.lblDescTipoCredApurPIS.Text = "";
            }
        }

        /// <summary>
        /// As with the credit base, Enter only moves focus to the search button, and leaving the
        /// box runs its Leave lookup.
        /// </summary>
        private void txtIdTipoCredApurPIS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (btnPesquisaCredPeriodoPIS.Enabled)
                {
                    btnPesquisaCredPeriodoPIS.Select();
                }
            }
        }
        #endregion

        #region Natureza de Receita
        /// <summary>
        /// The search opens already filtered by the CST code shown at that moment.
        /// </summary>
        private void btnPesquisaNatReceitaPIS_Click(object sender, EventArgs e)
        {
            PesquisarNaturezaReceitaPIS(0);
        }

        /// <summary>
        /// A positive id is looked up under the current CST; zero or empty clears the nature and
        /// its labels.
        /// </summary>
        private void txtIdNatReceitaPIS_Leave(object sender, EventArgs e)
        {
            if (this.txtIdNatReceitaPIS.AsInt > 0)
            {
                PesquisarNaturezaReceitaPIS(this.txtIdNatReceitaPIS.AsInt);
            }
            else
            {
                this.txtIdNatReceitaPIS.Text = "";
                this.lblCodNatReceitaPIS.Text = "";
                this.lblDescNatReceitaPIS.Text = "";
            }
        }

        private void txtIdNatReceitaPIS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (btnPesquisaNatReceitaPIS.Enabled)
                {
                    btnPesquisaNatReceitaPIS.Select();
                }
            }
        }
        #endregion

        #region Percentual Confins

        /// <summary>
        /// Consumes the one skip armed by EventLoad, then recalculates on every later change of the
        /// percentage.
        /// </summary>
        private void txtPorcentagemValorPIS_TextChanged(object sender, EventArgs e)
        {
            if (configDecimais)
            {
                configDecimais = false;
                return;
            }
            CalcularCampos();
        }

        /// <summary>
        /// Enter jumps to the confirm button, which also fires this box's Leave.
        /// </summary>
        private void txtPorcentagemValorPIS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnConfirmar.Select();
            }
        }
        #endregion

        #region VlrBaseCofins
        private void txtValorBaseTotal_TextChanged(object sender, EventArgs e)
        {
            CalcularCampos();
        }
        #endregion

        /// <summary>
        /// Typing in the nature id empties its code and description until the Leave lookup fills
        /// them again.
        /// </summary>
        private void txtIdNatReceitaPIS_TextChanged(object sender, EventArgs e)
        {
            this.lblCodNatReceitaPIS.Text = "";
            this.lblDescNatReceitaPIS.Text = "";
        }

        #endregion

        #region Design
        #region Controles

        /// <summary>
        /// Public so callers can reach it. It sits in panel1, which the designer hides, so the base
        /// value is read and written by code but not shown.
        /// </summary>
        public kcmTextBox txtValorBaseTotalPIS;
        private kcmTextBox txtPorcentagemValorPIS;
        private Label lblCodTipoCredApurPIS;
        private Label lblDescTipoCredApurPIS;
        public kcmTextBox txtIdTipoCredApurPIS;
        private Button btnPesquisaCredPeriodoPIS;
        private Label lblTipoCredApurPIS;
        private Label lblCodBaseCalcCredPIS;
        private Label lblDescBaseCalcCredPIS;
        public kcmTextBox txtIdBaseCalcCredPIS;
        private Button btnPesquisaBaseCalcPIS;
        private Label lblBaseCalcCredPIS;
        private Label lblCodCstPIS;
        private Label lblDescricaoCstPIS;
        public kcmTextBox txtIdCstPIS;
        private Button btnPesquisaCstPI;
        private Label lblCstTipoPIS;



        /// <summary>
        /// Disabled and not visible; it only holds the computed PIS value that CalcularCampos
        /// writes.
        /// </summary>
        private kcmTextBox txtValorPIS;
        private Label lblCofins;
        private Label label1;
        private Label lblCodNatReceitaPIS;
        private Label lblDescNatReceitaPIS;
        public kcmTextBox txtIdNatReceitaPIS;
        private Button btnPesquisaNatReceitaPIS;
        private Label lblNatReceitaPIS;
        private Panel panel1;
        private Panel pnlPercentualPIS;
        private Panel panel2;

        #endregion
        #region Inicialização
        /// <summary>
        /// Container for the kcmTextBox controls created with it; it is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container only on an explicit dispose, then lets the base form
        /// release its own resources.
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
        /// Among the value boxes, only the percentage box has a TextChanged handler. Each id box
        /// has Leave and KeyDown handlers, and the nature id also has TextChanged. Each search
        /// button has a Click handler, and the form's Load event runs frmItemPIS_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNotaFiscalItemPIS));
            this.txtValorBaseTotalPIS = new Draberix.Controls.kcmTextBox(this.components);
            this.txtPorcentagemValorPIS = new Draberix.Controls.kcmTextBox(this.components);
            this.lblCodTipoCredApurPIS = new System.Windows.Forms.Label();
            this.lblDescTipoCredApurPIS = new System.Windows.Forms.Label();
            this.txtIdTipoCredApurPIS = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesquisaCredPeriodoPIS = new System.Windows.Forms.Button();
            this.lblTipoCredApurPIS = new System.Windows.Forms.Label();
            this.lblCodBaseCalcCredPIS = new System.Windows.Forms.Label();
            this.lblDescBaseCalcCredPIS = new System.Windows.Forms.Label();
            this.txtIdBaseCalcCredPIS = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesquisaBaseCalcPIS = new System.Windows.Forms.Button();
            this.lblBaseCalcCredPIS = new System.Windows.Forms.Label();
            this.lblCodCstPIS = new System.Windows.Forms.Label();
            this.lblDescricaoCstPIS = new System.Windows.Forms.Label();
            this.txtIdCstPIS = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesquisaCstPI = new System.Windows.Forms.Button();
            this.lblCstTipoPIS = new System.Windows.Forms.Label();
            this.txtValorPIS = new Draberix.Controls.kcmTextBox(this.components);
            this.lblCofins = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCodNatReceitaPIS = new System.Windows.Forms.Label();
            this.lblDescNatReceitaPIS = new System.Windows.Forms.Label();
            this.txtIdNatReceitaPIS = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesquisaNatReceitaPIS = new System.Windows.Forms.Button();
            this.lblNatReceitaPIS = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlPercentualPIS = new System.Windows.Forms.Panel();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlPercentualPIS.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.pnlPercentualPIS);
            this.tbGeneral.Controls.Add(this.lblCodNatReceitaPIS);
            this.tbGeneral.Controls.Add(this.lblDescNatReceitaPIS);
            this.tbGeneral.Controls.Add(this.txtIdNatReceitaPIS);
            this.tbGeneral.Controls.Add(this.btnPesquisaNatReceitaPIS);
            this.tbGeneral.Controls.Add(this.lblNatReceitaPIS);
            this.tbGeneral.Controls.Add(this.lblCodTipoCredApurPIS);
            this.tbGeneral.Controls.Add(this.lblDescTipoCredApurPIS);
            this.tbGeneral.Controls.Add(this.txtIdTipoCredApurPIS);
            this.tbGeneral.Controls.Add(this.btnPesquisaCredPeriodoPIS);
            this.tbGeneral.Controls.Add(this.lblTipoCredApurPIS);
            this.tbGeneral.Controls.Add(this.lblCodBaseCalcCredPIS);
            this.tbGeneral.Controls.Add(this.lblDescBaseCalcCredPIS);
            this.tbGeneral.Controls.Add(this.txtIdBaseCalcCredPIS);
            this.tbGeneral.Controls.Add(this.btnPesquisaBaseCalcPIS);
            this.tbGeneral.Controls.Add(this.lblBaseCalcCredPIS);
            this.tbGeneral.Controls.Add(this.lblCodCstPIS);
            this.tbGeneral.Controls.Add(this.lblDescricaoCstPIS);
            this.tbGeneral.Controls.Add(this.txtIdCstPIS);
            this.tbGeneral.Controls.Add(this.btnPesquisaCstPI);
            this.tbGeneral.Controls.Add(this.lblCstTipoPIS);
            this.tbGeneral.Size = new System.Drawing.Size(396, 325);
            this.tbGeneral.Text = "Informações";
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(404, 351);
            this.tcEdit.TabIndex = 1;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(322, 362);
            this.btnCancelar.TabIndex = 3;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(228, 362);
            this.btnConfirmar.TabIndex = 2;
            // 
            // txtValorBaseTotalPIS
            // 
            this.txtValorBaseTotalPIS.AsDateTime = new System.DateTime(2011, 11, 4, 9, 3, 32, 317);
            this.txtValorBaseTotalPIS.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtValorBaseTotalPIS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtValorBaseTotalPIS.DestacaValorNegativo = false;
            this.txtValorBaseTotalPIS.Enabled = false;
            this.txtValorBaseTotalPIS.Location = new System.Drawing.Point(288, 3);
            this.txtValorBaseTotalPIS.MaxLength = 15;
            this.txtValorBaseTotalPIS.Name = "txtValorBaseTotalPIS";
            this.txtValorBaseTotalPIS.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtValorBaseTotalPIS.ShortcutsEnabled = false;
            this.txtValorBaseTotalPIS.Size = new System.Drawing.Size(82, 20);
            this.txtValorBaseTotalPIS.TabIndex = 49;
            this.txtValorBaseTotalPIS.Text = "0,00";
            this.txtValorBaseTotalPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorBaseTotalPIS.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtPorcentagemValorPIS
            // 
            this.txtPorcentagemValorPIS.AsDateTime = new System.DateTime(2011, 11, 4, 9, 3, 32, 333);
            this.txtPorcentagemValorPIS.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPorcentagemValorPIS.AutoSelectNextControl = false;
            this.txtPorcentagemValorPIS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtPorcentagemValorPIS.DestacaValorNegativo = false;
            this.txtPorcentagemValorPIS.Location = new System.Drawing.Point(288, 3);
            this.txtPorcentagemValorPIS.MaxLength = 15;
            this.txtPorcentagemValorPIS.Name = "txtPorcentagemValorPIS";
            this.txtPorcentagemValorPIS.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPorcentagemValorPIS.ShortcutsEnabled = false;
            this.txtPorcentagemValorPIS.Size = new System.Drawing.Size(82, 20);
            this.txtPorcentagemValorPIS.TabIndex = 50;
            this.txtPorcentagemValorPIS.Text = "0,00";
            this.txtPorcentagemValorPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPorcentagemValorPIS.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtPorcentagemValorPIS.TextChanged += new System.EventHandler(this.txtPorcentagemValorPIS_TextChanged);
            // 
            // lblCodTipoCredApurPIS
            // 
            this.lblCodTipoCredApurPIS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCodTipoCredApurPIS.Location = new System.Drawing.Point(90, 166);
            this.lblCodTipoCredApurPIS.Name = "lblCodTipoCredApurPIS";
            this.lblCodTipoCredApurPIS.Size = new System.Drawing.Size(31, 18);
            this.lblCodTipoCredApurPIS.TabIndex = 53;
            this.lblCodTipoCredApurPIS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescTipoCredApurPIS
            // 
            this.lblDescTipoCredApurPIS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescTipoCredApurPIS.Location = new System.Drawing.Point(13, 190);
            this.lblDescTipoCredApurPIS.Name = "lblDescTipoCredApurPIS";
            this.lblDescTipoCredApurPIS.Size = new System.Drawing.Size(370, 18);
            this.lblDescTipoCredApurPIS.TabIndex = 54;
            // 
            // txtIdTipoCredApurPIS
            // 
            this.txtIdTipoCredApurPIS.AsDateTime = new System.DateTime(2011, 11, 4, 9, 3, 32, 395);
            this.txtIdTipoCredApurPIS.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtIdTipoCredApurPIS.AutoFormat = false;
            this.txtIdTipoCredApurPIS.AutoSelectNextControl = false;
            this.txtIdTipoCredApurPIS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Numeric;
            this.txtIdTipoCredApurPIS.DestacaValorNegativo = false;
            this.txtIdTipoCredApurPIS.Location = new System.Drawing.Point(13, 166);
            this.txtIdTipoCredApurPIS.MaxLength = 5;
            this.txtIdTipoCredApurPIS.Name = "txtIdTipoCredApurPIS";
            this.txtIdTipoCredApurPIS.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtIdTipoCredApurPIS.ShortcutsEnabled = false;
            this.txtIdTipoCredApurPIS.Size = new System.Drawing.Size(39, 20);
            this.txtIdTipoCredApurPIS.TabIndex = 45;
            this.txtIdTipoCredApurPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIdTipoCredApurPIS.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtIdTipoCredApurPIS.Leave += new System.EventHandler(this.txtIdTipoCredApurPIS_Leave);
            this.txtIdTipoCredApurPIS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdTipoCredApurPIS_KeyDown);
            // 
            // btnPesquisaCredPeriodoPIS
            // 
            this.btnPesquisaCredPeriodoPIS.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesquisaCredPeriodoPIS.BackgroundImage")));
            this.btnPesquisaCredPeriodoPIS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesquisaCredPeriodoPIS.Location = new System.Drawing.Point(58, 164);
            this.btnPesquisaCredPeriodoPIS.Name = "btnPesquisaCredPeriodoPIS";
            this.btnPesquisaCredPeriodoPIS.Size = new System.Drawing.Size(24, 24);
            this.btnPesquisaCredPeriodoPIS.TabIndex = 46;
            this.btnPesquisaCredPeriodoPIS.UseVisualStyleBackColor = true;
            this.btnPesquisaCredPeriodoPIS.Click += new System.EventHandler(this.btnTipoCredApurPIS_Click);
            // 
            // lblTipoCredApurPIS
            // 
            this.lblTipoCredApurPIS.AutoSize = true;
            this.lblTipoCredApurPIS.Location = new System.Drawing.Point(10, 148);
            this.lblTipoCredApurPIS.Name = "lblTipoCredApurPIS";
            this.lblTipoCredApurPIS.Size = new System.Drawing.Size(179, 13);
            this.lblTipoCredApurPIS.TabIndex = 50;
            this.lblTipoCredApurPIS.Text = "Tipo de Crédito apurado no período:";
            // 
            // lblCodBaseCalcCredPIS
            // 
            this.lblCodBaseCalcCredPIS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCodBaseCalcCredPIS.Location = new System.Drawing.Point(90, 97);
            this.lblCodBaseCalcCredPIS.Name = "lblCodBaseCalcCredPIS";
            this.lblCodBaseCalcCredPIS.Size = new System.Drawing.Size(31, 18);
            this.lblCodBaseCalcCredPIS.TabIndex = 48;
            this.lblCodBaseCalcCredPIS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescBaseCalcCredPIS
            // 
            this.lblDescBaseCalcCredPIS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescBaseCalcCredPIS.Location = new System.Drawing.Point(13, 121);
            this.lblDescBaseCalcCredPIS.Name = "lblDescBaseCalcCredPIS";
            this.lblDescBaseCalcCredPIS.Size = new System.Drawing.Size(370, 18);
            this.lblDescBaseCalcCredPIS.TabIndex = 49;
            // 
            // txtIdBaseCalcCredPIS
            // 
            this.txtIdBaseCalcCredPIS.AsDateTime = new System.DateTime(2011, 11, 4, 9, 3, 32, 395);
            this.txtIdBaseCalcCredPIS.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtIdBaseCalcCredPIS.AutoFormat = false;
            this.txtIdBaseCalcCredPIS.AutoSelectNextControl = false;
            this.txtIdBaseCalcCredPIS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Numeric;
            this.txtIdBaseCalcCredPIS.DestacaValorNegativo = false;
            this.txtIdBaseCalcCredPIS.Location = new System.Drawing.Point(13, 97);
            this.txtIdBaseCalcCredPIS.MaxLength = 5;
            this.txtIdBaseCalcCredPIS.Name = "txtIdBaseCalcCredPIS";
            this.txtIdBaseCalcCredPIS.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtIdBaseCalcCredPIS.ShortcutsEnabled = false;
            this.txtIdBaseCalcCredPIS.Size = new System.Drawing.Size(39, 20);
            this.txtIdBaseCalcCredPIS.TabIndex = 43;
            this.txtIdBaseCalcCredPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIdBaseCalcCredPIS.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtIdBaseCalcCredPIS.Leave += new System.EventHandler(this.txtIdBaseCalcCredPis_Leave);
            this.txtIdBaseCalcCredPIS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdBaseCalcCredPis_KeyDown);
            // 
            // btnPesquisaBaseCalcPIS
            // 
            this.btnPesquisaBaseCalcPIS.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesquisaBaseCalcPIS.BackgroundImage")));
            this.btnPesquisaBaseCalcPIS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesquisaBaseCalcPIS.Location = new System.Drawing.Point(58, 95);
            this.btnPesquisaBaseCalcPIS.Name = "btnPesquisaBaseCalcPIS";
            this.btnPesquisaBaseCalcPIS.Size = new System.Drawing.Size(24, 24);
            this.btnPesquisaBaseCalcPIS.TabIndex = 44;
            this.btnPesquisaBaseCalcPIS.UseVisualStyleBackColor = true;
            this.btnPesquisaBaseCalcPIS.Click += new System.EventHandler(this.btnBaseCalcCredPis_Click);
            // 
            // lblBaseCalcCredPIS
            // 
            this.lblBaseCalcCredPIS.AutoSize = true;
            this.lblBaseCalcCredPIS.Location = new System.Drawing.Point(10, 80);
            this.lblBaseCalcCredPIS.Name = "lblBaseCalcCredPIS";
            this.lblBaseCalcCredPIS.Size = new System.Drawing.Size(138, 13);
            this.lblBaseCalcCredPIS.TabIndex = 45;
            this.lblBaseCalcCredPIS.Text = "Base de Cálculo do Crédito:";
            // 
            // lblCodCstPIS
            // 
            this.lblCodCstPIS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCodCstPIS.Location = new System.Drawing.Point(90, 32);
            this.lblCodCstPIS.Name = "lblCodCstPIS";
            this.lblCodCstPIS.Size = new System.Drawing.Size(31, 18);
            this.lblCodCstPIS.TabIndex = 43;
            this.lblCodCstPIS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescricaoCstPIS
            // 
            this.lblDescricaoCstPIS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescricaoCstPIS.Location = new System.Drawing.Point(13, 54);
            this.lblDescricaoCstPIS.Name = "lblDescricaoCstPIS";
            this.lblDescricaoCstPIS.Size = new System.Drawing.Size(370, 18);
            this.lblDescricaoCstPIS.TabIndex = 44;
            // 
            // txtIdCstPIS
            // 
            this.txtIdCstPIS.AsDateTime = new System.DateTime(2011, 11, 4, 9, 3, 32, 410);
            this.txtIdCstPIS.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtIdCstPIS.AutoFormat = false;
            this.txtIdCstPIS.AutoSelectNextControl = false;
            this.txtIdCstPIS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Numeric;
            this.txtIdCstPIS.DestacaValorNegativo = false;
            this.txtIdCstPIS.Location = new System.Drawing.Point(13, 30);
            this.txtIdCstPIS.MaxLength = 5;
            this.txtIdCstPIS.Name = "txtIdCstPIS";
            this.txtIdCstPIS.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtIdCstPIS.ShortcutsEnabled = false;
            this.txtIdCstPIS.Size = new System.Drawing.Size(39, 20);
            this.txtIdCstPIS.TabIndex = 41;
            this.txtIdCstPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIdCstPIS.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtIdCstPIS.Leave += new System.EventHandler(this.txtIdCstPis_Leave);
            this.txtIdCstPIS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdCstPis_KeyDown);
            // 
            // btnPesquisaCstPI
            // 
            this.btnPesquisaCstPI.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesquisaCstPI.BackgroundImage")));
            this.btnPesquisaCstPI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesquisaCstPI.Location = new System.Drawing.Point(58, 28);
            this.btnPesquisaCstPI.Name = "btnPesquisaCstPI";
            this.btnPesquisaCstPI.Size = new System.Drawing.Size(24, 24);
            this.btnPesquisaCstPI.TabIndex = 42;
            this.btnPesquisaCstPI.UseVisualStyleBackColor = true;
            this.btnPesquisaCstPI.Click += new System.EventHandler(this.btnPesquisaCstPis_Click);
            // 
            // lblCstTipoPIS
            // 
            this.lblCstTipoPIS.AutoSize = true;
            this.lblCstTipoPIS.Location = new System.Drawing.Point(10, 11);
            this.lblCstTipoPIS.Name = "lblCstTipoPIS";
            this.lblCstTipoPIS.Size = new System.Drawing.Size(31, 13);
            this.lblCstTipoPIS.TabIndex = 40;
            this.lblCstTipoPIS.Text = "CST:";
            // 
            // txtValorPIS
            // 
            this.txtValorPIS.AsDateTime = new System.DateTime(2011, 11, 4, 9, 3, 32, 333);
            this.txtValorPIS.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtValorPIS.AutoSelectNextControl = false;
            this.txtValorPIS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtValorPIS.DestacaValorNegativo = false;
            this.txtValorPIS.Enabled = false;
            this.txtValorPIS.Location = new System.Drawing.Point(179, 3);
            this.txtValorPIS.MaxLength = 15;
            this.txtValorPIS.Name = "txtValorPIS";
            this.txtValorPIS.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtValorPIS.ShortcutsEnabled = false;
            this.txtValorPIS.Size = new System.Drawing.Size(82, 20);
            this.txtValorPIS.TabIndex = 51;
            this.txtValorPIS.Text = "0,00";
            this.txtValorPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorPIS.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtValorPIS.Visible = false;
            // 
            // lblCofins
            // 
            this.lblCofins.BackColor = System.Drawing.Color.LightSalmon;
            this.lblCofins.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCofins.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCofins.Location = new System.Drawing.Point(0, 0);
            this.lblCofins.Name = "lblCofins";
            this.lblCofins.Size = new System.Drawing.Size(297, 26);
            this.lblCofins.TabIndex = 57;
            this.lblCofins.Text = "- Percentual                           % ";
            this.lblCofins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSalmon;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(299, 20);
            this.label1.TabIndex = 55;
            this.label1.Text = "- Base de Cálculo                     R$";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCodNatReceitaPIS
            // 
            this.lblCodNatReceitaPIS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCodNatReceitaPIS.Location = new System.Drawing.Point(90, 238);
            this.lblCodNatReceitaPIS.Name = "lblCodNatReceitaPIS";
            this.lblCodNatReceitaPIS.Size = new System.Drawing.Size(31, 18);
            this.lblCodNatReceitaPIS.TabIndex = 63;
            this.lblCodNatReceitaPIS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescNatReceitaPIS
            // 
            this.lblDescNatReceitaPIS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescNatReceitaPIS.Location = new System.Drawing.Point(13, 262);
            this.lblDescNatReceitaPIS.Name = "lblDescNatReceitaPIS";
            this.lblDescNatReceitaPIS.Size = new System.Drawing.Size(370, 18);
            this.lblDescNatReceitaPIS.TabIndex = 64;
            // 
            // txtIdNatReceitaPIS
            // 
            this.txtIdNatReceitaPIS.AsDateTime = new System.DateTime(2011, 11, 4, 9, 3, 32, 348);
            this.txtIdNatReceitaPIS.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtIdNatReceitaPIS.AutoFormat = false;
            this.txtIdNatReceitaPIS.AutoSelectNextControl = false;
            this.txtIdNatReceitaPIS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Numeric;
            this.txtIdNatReceitaPIS.DestacaValorNegativo = false;
            this.txtIdNatReceitaPIS.Location = new System.Drawing.Point(13, 238);
            this.txtIdNatReceitaPIS.MaxLength = 5;
            this.txtIdNatReceitaPIS.Name = "txtIdNatReceitaPIS";
            this.txtIdNatReceitaPIS.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtIdNatReceitaPIS.ShortcutsEnabled = false;
            this.txtIdNatReceitaPIS.Size = new System.Drawing.Size(39, 20);
            this.txtIdNatReceitaPIS.TabIndex = 47;
            this.txtIdNatReceitaPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIdNatReceitaPIS.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtIdNatReceitaPIS.TextChanged += new System.EventHandler(this.txtIdNatReceitaPIS_TextChanged);
            this.txtIdNatReceitaPIS.Leave += new System.EventHandler(this.txtIdNatReceitaPIS_Leave);
            this.txtIdNatReceitaPIS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdNatReceitaPIS_KeyDown);
            // 
            // btnPesquisaNatReceitaPIS
            // 
            this.btnPesquisaNatReceitaPIS.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesquisaNatReceitaPIS.BackgroundImage")));
            this.btnPesquisaNatReceitaPIS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesquisaNatReceitaPIS.Location = new System.Drawing.Point(58, 236);
            this.btnPesquisaNatReceitaPIS.Name = "btnPesquisaNatReceitaPIS";
            this.btnPesquisaNatReceitaPIS.Size = new System.Drawing.Size(24, 24);
            this.btnPesquisaNatReceitaPIS.TabIndex = 48;
            this.btnPesquisaNatReceitaPIS.UseVisualStyleBackColor = true;
            this.btnPesquisaNatReceitaPIS.Click += new System.EventHandler(this.btnPesquisaNatReceitaPIS_Click);
            // 
            // lblNatReceitaPIS
            // 
            this.lblNatReceitaPIS.AutoSize = true;
            this.lblNatReceitaPIS.Location = new System.Drawing.Point(10, 220);
            this.lblNatReceitaPIS.Name = "lblNatReceitaPIS";
            this.lblNatReceitaPIS.Size = new System.Drawing.Size(108, 13);
            this.lblNatReceitaPIS.TabIndex = 60;
            this.lblNatReceitaPIS.Text = "Natureza da Receita:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightSalmon;
            this.panel1.Controls.Add(this.txtValorBaseTotalPIS);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(377, 20);
            this.panel1.TabIndex = 65;
            this.panel1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.LightSalmon;
            this.panel2.Controls.Add(this.txtValorPIS);
            this.panel2.Controls.Add(this.txtPorcentagemValorPIS);
            this.panel2.Controls.Add(this.lblCofins);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(377, 26);
            this.panel2.TabIndex = 66;
            // 
            // pnlPercentualPIS
            // 
            this.pnlPercentualPIS.Controls.Add(this.panel1);
            this.pnlPercentualPIS.Controls.Add(this.panel2);
            this.pnlPercentualPIS.Location = new System.Drawing.Point(9, 292);
            this.pnlPercentualPIS.Name = "pnlPercentualPIS";
            this.pnlPercentualPIS.Size = new System.Drawing.Size(377, 26);
            this.pnlPercentualPIS.TabIndex = 67;
            // 
            // frmNotaFiscalItemPIS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 391);
            this.Name = "frmNotaFiscalItemPIS";
            this.Text = "PIS";
            this.Load += new System.EventHandler(this.frmItemPIS_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlPercentualPIS.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
