/*
 * Handles the tax (ICMS) part of the invoice-item form. It turns the form's tax fields on or off
 * and sets their label colors to match the chosen tax code. It lists which required tax fields are
 * still empty, either on the form or on an item already on the invoice. It also records when a
 * user overrides the automatic tax calculation. Choosing a code runs
 * HabilitarControlesTribSelecionado: it disables every tax control, enables the ones the code
 * needs, recolors the optional labels, writes the code into Itm, recalculates and shows the
 * values. Edits to computed values pass through verificaAlteracaoCalculo, which compares them with
 * the vlrOriginal* snapshot fields. The shared state is Itm, NfeComplementar and those snapshots.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.FIT.Sped.Fiscal;
using Draberix.Framework.Core;
using Draberix.Framework.Data.Dbx;
using Draberix.Framework.Handling;
using Draberix.Framework.Model;
using Draberix.Help;
using Draberix.Models;
using Draberix.Params;
using Draberix.Report;
using Draberix.Security;
using Draberix.Solus;
using Draberix.Solus.EFD;
using Draberix.Solus.EFD.PisCofins;
using Draberix.Solus.EFD.PisCofins.Entity;
using Draberix.Solus.EFD.PisCofins.Enum;
using Draberix.Solus.GT;
using Draberix.Solus.MovEstoque;
using Draberix.Solus.Param;
using DALBEREN.Classes;
using DALBEREN.Enums;
using DALBEREN.Lib;
using DALBEREN.Manager;
using DALBEREN.Nota.DataSets;
using DALBEREN.Params;
using CalcNF = CalculaNF.CalculaNF;
using FormatItem = Draberix.Functions.FormatItem;

namespace DALBEREN.Nota {
    public partial class frmItemNF : mdlBaseEdit {
        #region Utilidades

        #region Tributação

        #region CÁLCULOS


        #endregion

        /// <summary>
        /// Resolves a display name in two lookups: the user id gives a collaborator id from
        /// USR_USERS, and that id gives the name from CDCOLABORADORES. Any exception in either
        /// query returns an empty string, so callers always get a string.
        /// </summary>
        private string getNomeUser(int codUser) {
            try {
                // The numeric id is concatenated straight into the SQL text; the first query's
                // scalar result is converted to int before the second lookup.
                string sql = "SELECT IDCDCOLABORADORES FROM USR_USERS WHERE IDUSER = " + codUser;
                int IDCDCOLABORADORES = Global.db.Dados.SQL(sql).ToInt();

                sql = "SELECT NOME FROM CDCOLABORADORES WHERE IDCDCOLABORADORES = " + IDCDCOLABORADORES;
                string nomeUser = Global.db.Dados.SQL(sql).ToString();
                return nomeUser;
            } catch {
                return "";
            }
        }

        /// <summary>
        /// Sets the warning label from the item's override flag, so it must run again whenever Itm
        /// or its flag changes, as AlteraCalculoManual and recuperarValoresPadrao do.
        /// </summary>
        private void carregaAvisoAlteracaoCalculo() {
            if (Itm.alterou_calculo) {
                // A null user code becomes -1 and is still sent to the lookup; with no match the
                // name part of the message depends on what the second query returns, or is empty
                // if the lookup throws.
                int codUsuario = Itm.codUser_alter_calc ?? -1;
                string nomeUsuario = getNomeUser(codUsuario);
                lblAviso.Text = "Cálculos de tributos alterados pelo usuário " + nomeUsuario;
            } else {                
                lblAviso.Text = "";
            }
        }


        /// <summary>
        /// Marks the item as manually calculated by the current user and copies the six editable
        /// results from the form into the item: ICMS base and value, ST base and value, FCP ST
        /// value and FCP ST rate. After this the item holds exactly what the user typed for those
        /// fields.
        /// </summary>
        private void AlteraCalculoManual() {
            Itm.alterou_calculo = true;
            Itm.codUser_alter_calc = Global.aCodUser;
            carregaAvisoAlteracaoCalculo();
            // These six assignments are the same six fields that verificaAlteracaoCalculo compares
            // with the original snapshot; a field added to one place needs to be added to the
            // other.
            Itm.Calc.BaseICMS = txtVlrBCICMS.AsDecimal;
            Itm.Prdt.ICMS.Value = txtVlrICMS.AsDecimal;
            Itm.Calc.BaseSubst = txtVlrBCICMSST.AsDecimal;
            Itm.Calc.SubTrib.Value = txtVlrICMSST.AsDecimal;
            Itm.Calc.VlrFCPST.Value = txtVlrFCPST.AsDecimal;
            Itm.Prdt.PercFCPST = txtAliqFCPST.AsDecimal;
        }

        /// <summary>
        /// Decides what to do after the user edits a computed tax field. For a complementary or
        /// adjustment NF-e the typed values are always taken without asking. Otherwise the prompt
        /// appears only when the item is not already flagged as manual. Once the flag is set this
        /// method does nothing further.
        /// </summary>
        private void verificaAlteracaoCalculo() {
            if (NfeComplementar || finalidadeNfe == TipoFinalidadeNFe.NfeAjuste) {
                //Considera os valores informados
                AlteraCalculoManual();
            } else if (!Itm.alterou_calculo) {
                // With a regime value other than 1, a three-character code such as "041" is cut to
                // its last two characters, "41", so the comparison below sees the short form.
                string SitTrib = ConvertValue.ToString(cmbTributacao.SelectedValue);
                if (Global.aRegimeTributario != 1 && SitTrib.Length > 2)
                    SitTrib = SitTrib.Substring(1, 2);
                // Codes 40, 41 and 50 never trigger the prompt. For any other code, a difference
                // in any one of the six fields from its vlrOriginal* snapshot is enough. Example:
                // the original ICMS base is 100.00 and the user types 90.00, so the prompt is
                // shown.
                if (SitTrib != "40" && SitTrib != "41" && SitTrib != "50" &&
                    (vlrOriginalBCIcms != txtVlrBCICMS.AsDecimal || vlrOriginalBCIcmsST != txtVlrBCICMSST.AsDecimal || vlrOriginalIcms != txtVlrICMS.AsDecimal ||
                    vlrOriginalIcmsST != txtVlrICMSST.AsDecimal || vlrOriginalVlrFCPST != txtVlrFCPST.AsDecimal || vlrOriginalPercFCPST != txtAliqFCPST.AsDecimal)) {
                    const string msg = "Alterar o valor deste campo fará com que o DALBEREN não calcule automaticamente a tributação deste item.\nConfirma a alteração deste campo ?";
                    // Confirming switches the item to manual calculation; declining puts all six
                    // fields back to their snapshots, not just the field that was edited.
                    if (Msg.Question(msg)) {
                        AlteraCalculoManual();
                    } else {
                        txtVlrBCICMS.AsDecimal = vlrOriginalBCIcms;
                        txtVlrBCICMSST.AsDecimal = vlrOriginalBCIcmsST;
                        txtVlrICMS.AsDecimal = vlrOriginalIcms;
                        txtVlrICMSST.AsDecimal = vlrOriginalIcmsST;
                        txtVlrFCPST.AsDecimal = vlrOriginalVlrFCPST;
                        txtAliqFCPST.AsDecimal = vlrOriginalPercFCPST;
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the item from the product register after confirmation, throwing away every
        /// change made to this item except discount, surcharge and goods origin. Those three are
        /// saved before the reload and copied onto the freshly loaded product.
        /// </summary>
        private void recuperarValoresPadrao() {
            const string msg = "Esta operação irá restaurar as informações padrão do produto.\nTodas as alterações feitas neste item serão descartadas.\nDeseja realizar a restauração ?";
            if (Msg.Question(msg)) {
                DecimalType desc = ((ProdSerialized)Itm.Prdt).Desconto;
                DecimalType acres = ((ProdSerialized)Itm.Prdt).Acrescimo;
                int origMerc = Itm.Prdt.Origem;
                Prod Prdt = new Prod();
                // The product is looked up again by its barcode into a new Prod instance; the old
                // Itm is replaced, not updated in place.
                Global.db.SlsFnP.BuscaProduto(ref Prdt, ((ProdSerialized)Itm.Prdt).CodBarra);
                ((ProdSerialized)Prdt).Acrescimo.Assign(acres);
                ((ProdSerialized)Prdt).Desconto.Assign(desc);
                Prdt.Origem = origMerc;
                Itm = new clsNota._ItemNota(Prdt);
                // CarregaValores fills the form from the new item first, so the warning label that
                // follows reflects the new item's override flag.
                CarregaValores();  
                carregaAvisoAlteracaoCalculo();
            }
        }

        private void carregaToolTipCmbTributacoes() {
            // Only sets the hint text; it tells the user the origin must be chosen before the tax
            // code.
            toolTipCmbTributacao.SetToolTip(cmbTributacao, "Primeiro selecione a origem !");          
        }

        private void carregaToolTipIndMov() {
            toolTipcmbIndMov.SetToolTip(lblIndMov,"Indicar a movimentação física do item ou produto.\nDeverá ser informado 'Não' em todas as situações em que não houver movimentação de mercadorias, por exemplo:\n- Notas fiscais complementares\n- Simples faturamento\n- Remessas simbólicas\n- Etc.");
        }

        /// <summary>
        /// Central handler for a change of tax code. When NF-e generation is on, it first disables
        /// every tax control. It then enables only the groups the chosen code uses and finally
        /// recolors the optional labels. In every case it then clears values for the code, stores
        /// the selection in the item, recalculates and redraws. Any exception is logged and
        /// swallowed, so the form stays open with whatever state was reached.
        /// </summary>
        private void HabilitarControlesTribSelecionado(bool camposObrigatorios) {
            try {
                string SitTrib = ConvertValue.ToString(cmbTributacao.SelectedValue);
                if (Global.db.Param.Vendas.GeraNFE) {
                    //-----------------Segunda parte do CST ----------------------
                    if (Global.aRegimeTributario != 1 && SitTrib.Length > 2)
                        SitTrib = SitTrib.Substring(1, 2); //Trabalha somente com segunda parte do CST
                    // Disabling everything first keeps controls from a previously selected code
                    // from staying enabled when the new code does not use them.
                    DesabilitarControlesTributarios();

                    // The two-digit cases are reached for regimes other than 1 after trimming; the
                    // three-digit cases (101 to 900) are reached only when the value keeps its
                    // full form, as it does under regime 1.
                    switch (SitTrib) {
                        case "00":
                            HabilitarControlesTribICMS(true, camposObrigatorios);
                            break;

                        case "10":
                            HabilitarControlesTribICMS(true, camposObrigatorios);
                            HabilitarControlesTribICMSST(true, camposObrigatorios);
                            break;

                        case "20":
                            HabilitarControlesTribICMSReduc(true, camposObrigatorios);
                            HabilitarControlesTribICMSDesoneracao(true);
                            break;

                        case "30":
                            HabilitarControlesTribICMSST(true, camposObrigatorios);
                            HabilitarControlesTribICMSDesoneracao(true);
                            break;
                        case "40":
                            HabilitarControlesTribICMSDesoneracao(true);
                            break;
                        case "41":
                            HabilitarControlesTribICMSDesoneracao(true);
                            // The transfer combo is editable only when the note is not
                            // complementary; the same rule applies in case 90.
                            cmbSitTribRepasseICMS.Enabled = !NfeComplementar;
                            break;
                        case "50":
                            HabilitarControlesTribICMSDesoneracao(true);
                            break;
                        case "51":
                            // When the item's setaTribDiferimento flag is true, the ICMS fields,
                            // the tax code combo and the origin combo are all disabled. The user
                            // then cannot change the code away from 51 on this item.
                            HabilitarControlesTribICMSDiferido(!Itm.Dado.setaTribDiferimento, false);
                            // Must follow the previous call: that call enables txtVlrICMS through
                            // HabilitarControlesTribICMS, and this one disables it again so the
                            // ICMS value is display-only under deferral.
                            HabilitarControleGrpDiferimentoICMS(true);
                            cmbModalidadeBC.Enabled = true;
                            break;
                        case "60":
                            HabilitarControlesTribICMSRetido(true, false);
                            break;
                        case "70":
                            HabilitarControlesTribICMSReduc(true, camposObrigatorios);
                            HabilitarControlesTribICMSST(true, camposObrigatorios);
                            HabilitarControlesTribICMSDesoneracao(true);
                            break;
                        case "90":
                            cmbSitTribPartilhaICMS.Enabled = !NfeComplementar;
                            cmbModalidadeBC.Enabled = true;
                            cmbModalidadeBCST.Enabled = true;
                            cmbSitTribRepasseICMS.Enabled = !NfeComplementar;
                            HabilitarControlesTribICMSDesoneracao(true);
                            break;
                        case "101":
                            HabilitarControlesTribICMSCred(true, camposObrigatorios);
                            break;
                        case "102":
                            //Nada a fazer
                            break;
                        case "103":
                            //Nada a fazer
                            break;
                        case "201":
                            HabilitarControlesTribICMSCred(true, camposObrigatorios);
                            HabilitarControlesTribICMSST(true, camposObrigatorios);
                            cmbModalidadeBC.Enabled = true;
                            break;
                        case "202":
                            HabilitarControlesTribICMSST(true, camposObrigatorios);
                            cmbModalidadeBC.Enabled = true;
                            break;
                        case "203":
                            HabilitarControlesTribICMSST(true, camposObrigatorios);
                            break;
                        case "300":
                            //Nada a fazer
                            break;
                        case "400":
                            //Nada a fazer
                            break;
                        case "500":
                            HabilitarControlesTribICMSRetido(true, false);
                            break;
                        case "900":
                            HabilitarControlesTribICMSCred(true, false);
                            cmbModalidadeBC.Enabled = true;
                            cmbModalidadeBCST.Enabled = true;
                            break;
                    }

                    // Runs after the switch because it reads the Enabled state the switch just set
                    // to choose black or gray for labels of optional fields.
                    SetColorNãoObrigatorio(SitTrib);
                }
                // Called even when NF-e generation is off; in that case SitTrib still holds the
                // untrimmed combo value.
                atualizaValoresZerar(SitTrib);
                if (cmbTributacao.SelectedValue != null) {
                    // Regime value 1 stores the selection in CSOSN, any other value in SitTrib.
                    // The full combo value is stored, not the trimmed two-digit form used by the
                    // switch.
                    if (Global.aRegimeTributario == 1)
                        Itm.Prdt.CSOSN = cmbTributacao.SelectedValue.ToString();
                    else
                        Itm.Prdt.SitTrib = cmbTributacao.SelectedValue.ToString();
                    atualizaPropriedadesTributacao();
                }
              
                // Recalculation happens after the code and its properties are written to the item,
                // so the totals shown reflect the newly chosen code.
                Itm.CalcItem();

                exibeValores();
            } catch (Exception ex) {
                Global.log.Save(ex);
            }
        }

        /// <summary>
        /// Enables the previously retained ST base and value fields, except on complementary notes.
        /// Both the retention group and the ST transfer group are colored from the same enabled
        /// state.
        /// </summary>
        private void HabilitarControlesTribICMSRetido(bool habilita, bool camposObrigatorios) {
            bool habilitaCampos = habilita && !NfeComplementar;
            txtVlrBCICMSRetAnt.Enabled = habilitaCampos;
            txtVlrICMSRetAnt.Enabled = habilitaCampos;

            Color colorHab = habilitaCampos ? Color.Black : Color.Gray;
            // Red bold labels mark required fields; when not required the label takes black or
            // gray from the enabled state. The other enabling helpers below use this same color
            // rule.
            Color colorCOHab = camposObrigatorios ? Color.Red : colorHab;
            FontStyle fontCOHab = camposObrigatorios ? FontStyle.Bold : FontStyle.Regular;

            SetFontGrpControl(grbRepICMSST, FontStyle.Regular, colorHab);
            SetFontGrpControl(grpICMSRet, FontStyle.Regular, colorHab);

            SetFontLabelControl(lblVlrBCICMSRetAnt, fontCOHab, colorCOHab, camposObrigatorios);
            SetFontLabelControl(lblVlrICMSRetAnt, fontCOHab, colorCOHab, camposObrigatorios);
        }

        /// <summary>
        /// Unlike the other helpers, the credit fields ignore NfeComplementar and are enabled
        /// purely from the habilita argument.
        /// </summary>
        private void HabilitarControlesTribICMSCred(bool habilita, bool camposObrigatorios) {
            txtAliqCreditoICMS.Enabled = habilita;
            txtVlrCreditoICMS.Enabled = habilita;

            Color colorHab = habilita ? Color.Black : Color.Gray;
            Color colorCOHab = camposObrigatorios ? Color.Red : colorHab;
            FontStyle fontCOHab = camposObrigatorios ? FontStyle.Bold : FontStyle.Regular;

            SetFontGrpControl(grpCreditoICMS, FontStyle.Regular, colorHab);

            SetFontLabelControl(lblAliqCreditoICMS, fontCOHab, colorCOHab, camposObrigatorios);
            SetFontLabelControl(lblVlrCreditoICMS, fontCOHab, colorCOHab, camposObrigatorios);
        }

        /// <summary>
        /// Enables the plain ICMS fields through HabilitarControlesTribICMS and adds the
        /// base-reduction field. The reduction field stays disabled on complementary notes even
        /// when habilita is true.
        /// </summary>
        private void HabilitarControlesTribICMSReduc(bool habilita, bool camposObrigatorios) {
            bool habilitaCampos = habilita && !NfeComplementar;
            HabilitarControlesTribICMS(habilita, camposObrigatorios);
            txtReducaoBC.Enabled = habilitaCampos;

            Color colorHab = habilitaCampos ? Color.Black : Color.Gray;
            Color colorCOHab = camposObrigatorios ? Color.Red : colorHab;
            FontStyle fontCOHab = camposObrigatorios ? FontStyle.Bold : FontStyle.Regular;

            SetFontLabelControl(lblReducaoBC, fontCOHab, colorCOHab, camposObrigatorios);
        }

        /// <summary>
        /// The label is shown as required, red and bold, whenever the combo's selected index is not
        /// 0. An index of -1 with nothing selected counts too. This does not depend on whether the
        /// combo is enabled.
        /// </summary>
        private void HabilitarControlesTribICMSDesoneracao(bool habilita) {
            bool habilitaCampos = habilita && !NfeComplementar;
            cmbDesoneracao.Enabled = habilitaCampos;

            Color colorHab = habilitaCampos ? Color.Black : Color.Gray;
            Color colorCOHab = Color.Red;

            SetFontGrpControl(grbDesonICMS, FontStyle.Regular, colorHab);
            if(cmbDesoneracao.SelectedIndex != 0)
                SetFontLabelControl(lblDesoneracao, FontStyle.Bold, colorCOHab, true);
            else
                SetFontLabelControl(lblDesoneracao, FontStyle.Regular, colorHab, false);

        }
        /// <summary>
        /// Two levels of enabling: modality, base, rate, value and FCP ST fields follow habilita
        /// alone, while base reduction and added-value margin also require a non-complementary
        /// note.
        /// </summary>
        private void HabilitarControlesTribICMSST(bool habilita, bool camposObrigatorios) {
            bool habilitaCampos = habilita && !NfeComplementar;
            Color colorHab = habilita ? Color.Black : Color.Gray;
            Color colorCOHab = camposObrigatorios ? Color.Red : colorHab;
            FontStyle fontCOHab = camposObrigatorios ? FontStyle.Bold : FontStyle.Regular;

            cmbModalidadeBCST.Enabled = habilita;
            txtVlrBCICMSST.Enabled = habilita;
            txtAliquotaICMSST.Enabled = habilita;
            txtVlrICMSST.Enabled = habilita;
            txtAliqFCPST.Enabled = habilita;
            txtVlrFCPST.Enabled = habilita;
            txtReducaoBCST.Enabled = habilitaCampos;
            txtMargemVlrAdicST.Enabled = habilitaCampos;
            SetFontGrpControl(grpICMSST, FontStyle.Regular, colorHab);
            SetFontGrpControl(grpValores, FontStyle.Regular, colorHab);

            SetFontLabelControl(lblModalidadeBCST, fontCOHab, colorCOHab, camposObrigatorios);
            SetFontLabelControl(lblVlrBCICMSST, fontCOHab, colorCOHab, camposObrigatorios);
            SetFontLabelControl(lblAliquotaICMSST, fontCOHab, colorCOHab, camposObrigatorios);
            SetFontLabelControl(lblVlrICMSST, fontCOHab, colorCOHab, camposObrigatorios);
            // The FCP ST labels are never marked as required, whatever camposObrigatorios says.
            SetFontLabelControl(lblAliqFcpSt, fontCOHab, colorHab, false);
            SetFontLabelControl(lblVlrFcpSt, fontCOHab, colorHab, false);

            // The reduction and margin labels take their color from the stricter habilitaCampos,
            // so on a complementary note they are gray while the other ST labels are black.
            Color colorHabOpcional = habilitaCampos ? Color.Black : Color.Gray;
            SetFontLabelControl(lblReducaoBCST, fontCOHab, colorHabOpcional, false);
            SetFontLabelControl(lblMargemVlrAdicST, fontCOHab, colorHabOpcional, false);
        }

        /// <summary>
        /// Enables modality, base, rate and value for own-operation ICMS and colors the shared
        /// values group. Other helpers call it as their first step, so later assignments in those
        /// helpers can override what it sets.
        /// </summary>
        private void HabilitarControlesTribICMS(bool habilita, bool camposObrigatorios) {
            cmbModalidadeBC.Enabled = habilita;
            txtVlrBCICMS.Enabled = habilita;
            txtAliquotaICMS.Enabled = habilita;
            txtVlrICMS.Enabled = habilita;

            Color colorHab = habilita ? Color.Black : Color.Gray;
            Color colorCOHab = camposObrigatorios ? Color.Red : colorHab;
            FontStyle fontCOHab = camposObrigatorios ? FontStyle.Bold : FontStyle.Regular;

            SetFontGrpControl(grpValores, FontStyle.Regular, colorHab);
            SetFontLabelControl(lblModalidadeBC, fontCOHab, colorCOHab, camposObrigatorios);
            SetFontLabelControl(lblVlrBCICMS, fontCOHab, colorCOHab, camposObrigatorios);
            SetFontLabelControl(lblAliquotaICMS, fontCOHab, colorCOHab, camposObrigatorios);
            SetFontLabelControl(lblVlrICMS, fontCOHab, colorCOHab, camposObrigatorios);
        }

        /// <summary>
        /// Only recolors the sharing group and its label; it changes no Enabled state.
        /// </summary>
        private void HabilitarControlesTribICMSPartilha(bool habilita, bool camposObrigatorios) {
            Color colorHab = habilita ? Color.Black : Color.Gray;
            Color colorCOHab = camposObrigatorios ? Color.Red : colorHab;
            FontStyle fontCOHab = camposObrigatorios ? FontStyle.Bold : FontStyle.Regular;
            SetFontGrpControl(grpPartilha, FontStyle.Regular, colorHab);

            SetFontLabelControl(lblSitTribPartilha, fontCOHab, colorCOHab, camposObrigatorios);
        }

        /// <summary>
        /// Besides the ICMS fields, this also locks or unlocks the tax code and origin combos.
        /// Passing false therefore prevents the user from leaving the current code.
        /// </summary>
        private void HabilitarControlesTribICMSDiferido(bool habilita, bool camposObrigatorios) {
            bool habilitaCampos = habilita && !NfeComplementar;
            HabilitarControlesTribICMS(habilita, camposObrigatorios);
            txtReducaoBC.Enabled = habilitaCampos;
            cmbTributacao.Enabled = habilita;
            cmbOrigem.Enabled = habilita;

            Color colorHab = habilitaCampos ? Color.Black : Color.Gray;
            Color colorCOHab = camposObrigatorios ? Color.Red : colorHab;
            FontStyle fontCOHab = camposObrigatorios ? FontStyle.Bold : FontStyle.Regular;

            SetFontLabelControl(lblReducaoBC, fontCOHab, colorCOHab, camposObrigatorios);
        }

        /// <summary>
        /// Only the deferral rate is ever editable here. The operation value, the deferred value
        /// and the ICMS value are always disabled and their labels always gray, because they are
        /// set by calculation.
        /// </summary>
        private void HabilitarControleGrpDiferimentoICMS(bool habilita) {
            bool habilitaCampos = habilita && !NfeComplementar;
            txtVlrOperacaoDifIcms.Enabled = false;
            txtAliqDifIcms.Enabled = habilitaCampos;
            txtVlrDifIcms.Enabled = false;
            txtVlrICMS.Enabled = false;

            Color colorHab = habilitaCampos ? Color.Black : Color.Gray;
            SetFontGrpControl(grpDiferimentoICMS, FontStyle.Regular, colorHab);

            SetFontLabelControl(lblVlrOperacaoDifIcms, FontStyle.Regular, Color.Gray, false);
            SetFontLabelControl(lblAliqDifIcms, FontStyle.Regular, colorHab, false);
            SetFontLabelControl(lblVlrDifIcms, FontStyle.Regular, Color.Gray, false);
            SetFontLabelControl(lblVlrICMS, FontStyle.Regular, Color.Gray, false);
        }

        /// <summary>
        /// After the switch in HabilitarControlesTribSelecionado, puts labels of optional fields
        /// back to regular black or gray from each control's current Enabled state. This undoes the
        /// red required style the helpers applied. Codes with no case keep the styling the helpers
        /// set.
        /// </summary>
        private void SetColorNãoObrigatorio(string codTrib) {
            switch (codTrib) {
                case "10":
                    SetFontLabelControl(lblReducaoBCST, FontStyle.Regular, txtReducaoBCST.Enabled ? Color.Black : Color.Gray, false);
                    SetFontLabelControl(lblMargemVlrAdicST, FontStyle.Regular, txtMargemVlrAdicST.Enabled ? Color.Black : Color.Gray, false);
                    break;
                case "30":
                    SetFontLabelControl(lblReducaoBCST, FontStyle.Regular, txtReducaoBCST.Enabled ? Color.Black : Color.Gray, false);
                    SetFontLabelControl(lblMargemVlrAdicST, FontStyle.Regular, txtMargemVlrAdicST.Enabled ? Color.Black : Color.Gray, false);
                    break;
                case "41":
                    SetFontLabelControl(lblSitRep, FontStyle.Regular, cmbSitTribRepasseICMS.Enabled ? Color.Black : Color.Gray, false);

                    SetFontGrpControl(grbRepICMSST, FontStyle.Regular, cmbSitTribRepasseICMS.Enabled ? Color.Black : Color.Gray);
                    break;
                case "51":
                    SetFontLabelControl(lblModalidadeBC, FontStyle.Regular, cmbModalidadeBC.Enabled ? Color.Black : Color.Gray, false);
                    SetFontLabelControl(lblVlrBCICMS, FontStyle.Regular, txtVlrBCICMS.Enabled ? Color.Black : Color.Gray, false);
                    SetFontLabelControl(lblReducaoBC, FontStyle.Regular, txtReducaoBC.Enabled ? Color.Black : Color.Gray, false);
                    SetFontLabelControl(lblAliquotaICMS, FontStyle.Regular, txtAliquotaICMS.Enabled ? Color.Black : Color.Gray, false);
                    SetFontLabelControl(lblVlrOperacaoDifIcms, FontStyle.Regular, txtVlrOperacaoDifIcms.Enabled ? Color.Black : Color.Gray, false);
                    SetFontLabelControl(lblAliqDifIcms, FontStyle.Regular, txtAliqDifIcms.Enabled ? Color.Black : Color.Gray, false);
                    SetFontLabelControl(lblVlrDifIcms, FontStyle.Regular, txtVlrDifIcms.Enabled ? Color.Black : Color.Gray, false);
                    break;
                case "60":
                    // For codes 60 and 500 these labels keep bold type but lose the red color, and
                    // are passed as not required.
                    SetFontLabelControl(lblVlrBCICMSRetAnt, FontStyle.Bold, txtVlrBCICMSRetAnt.Enabled ? Color.Black : Color.Gray, false);
                    SetFontLabelControl(lblVlrICMSRetAnt, FontStyle.Bold, txtVlrICMSRetAnt.Enabled ? Color.Black : Color.Gray, false);
                    SetFontGrpControl(grbRepICMSST, FontStyle.Regular, cmbSitTribRepasseICMS.Enabled ? Color.Black : Color.Gray);
                    break;
                case "70":
                    SetFontLabelControl(lblReducaoBCST, FontStyle.Regular, txtReducaoBCST.Enabled ? Color.Black : Color.Gray, false);
                    SetFontLabelControl(lblMargemVlrAdicST, FontStyle.Regular, txtMargemVlrAdicST.Enabled ? Color.Black : Color.Gray, false);
                    break;
                case "90":
                    SetFontLabelControl(lblSitTribPartilha, FontStyle.Bold, cmbSitTribPartilhaICMS.Enabled ? Color.Black : Color.Gray, false);
                    SetFontLabelControl(lblModalidadeBC, FontStyle.Regular, cmbModalidadeBC.Enabled ? Color.Black : Color.Gray, false);
                    SetFontLabelControl(lblModalidadeBCST, FontStyle.Regular, cmbModalidadeBCST.Enabled ? Color.Black : Color.Gray, false);
                    SetFontLabelControl(lblSitRep, FontStyle.Regular, cmbSitTribRepasseICMS.Enabled ? Color.Black : Color.Gray, false);

                    // Under code 90 the sharing and ST groups are always drawn black, even though
                    // the ST fields themselves are not enabled by that case.
                    SetFontGrpControl(grpPartilha, FontStyle.Regular, Color.Black);
                    SetFontGrpControl(grpICMSST, FontStyle.Regular, Color.Black);
                    SetFontGrpControl(grbRepICMSST, FontStyle.Regular, cmbSitTribRepasseICMS.Enabled ? Color.Black : Color.Gray);
                    break;
                case "201":
                    SetFontLabelControl(lblModalidadeBC, FontStyle.Regular, cmbModalidadeBC.Enabled ? Color.Black : Color.Gray, false);
                    SetFontLabelControl(lblReducaoBCST, FontStyle.Bold, txtReducaoBCST.Enabled ? Color.Black : Color.Gray, false);
                    SetFontLabelControl(lblMargemVlrAdicST, FontStyle.Regular, txtMargemVlrAdicST.Enabled ? Color.Black : Color.Gray, false);
                    break;
                case "202":
                    SetFontLabelControl(lblModalidadeBC, FontStyle.Regular, cmbModalidadeBC.Enabled ? Color.Black : Color.Gray, false);
                    SetFontLabelControl(lblReducaoBCST, FontStyle.Bold, txtReducaoBCST.Enabled ? Color.Black : Color.Gray, false);
                    SetFontLabelControl(lblMargemVlrAdicST, FontStyle.Regular, txtMargemVlrAdicST.Enabled ? Color.Black : Color.Gray, false);
                    break;
                case "203":
                    SetFontLabelControl(lblReducaoBCST, FontStyle.Bold, txtReducaoBCST.Enabled ? Color.Black : Color.Gray, false);
                    SetFontLabelControl(lblMargemVlrAdicST, FontStyle.Regular, txtMargemVlrAdicST.Enabled ? Color.Black : Color.Gray, false);
                    break;
                case "500":
                    SetFontLabelControl(lblVlrBCICMSRetAnt, FontStyle.Bold, txtVlrBCICMSRetAnt.Enabled ? Color.Black : Color.Gray, false);
                    SetFontLabelControl(lblVlrICMSRetAnt, FontStyle.Bold, txtVlrICMSRetAnt.Enabled ? Color.Black : Color.Gray, false);
                    break;
                case "900":
                    SetFontLabelControl(lblModalidadeBC, FontStyle.Regular, cmbModalidadeBC.Enabled ? Color.Black : Color.Gray, false);
                    SetFontLabelControl(lblModalidadeBCST, FontStyle.Regular, cmbModalidadeBCST.Enabled ? Color.Black : Color.Gray, false);
                    SetFontGrpControl(grpICMSST, FontStyle.Regular, Color.Black);
                    SetFontGrpControl(grbRepICMSST, FontStyle.Regular, cmbSitTribRepasseICMS.Enabled ? Color.Black : Color.Gray);

                    SetFontLabelControl(lblAliqCreditoICMS, FontStyle.Regular, txtAliqCreditoICMS.Enabled ? Color.Black : Color.Gray, false);
                    SetFontLabelControl(lblVlrCreditoICMS, FontStyle.Regular, txtVlrCreditoICMS.Enabled ? Color.Black : Color.Gray, false);
                    break;
            }
        }

        /// <summary>
        /// Builds the list of required tax fields still missing, one "\n- ..." line per gap. It
        /// returns an empty string when nothing is missing or NF-e generation is off. A negative
        /// idxItem reads the values from the form controls. Zero or more reads them from
        /// clsNota.Fat.Itens at that index, so the same rules check both the open form and saved
        /// items.
        /// </summary>
        private string GetFaltaPreencherCamposTribSelecionado(int idxItem) {
            string xMotivoEmissao = "";

            string _SitTrib = "";
            if (Global.db.Param.Vendas.GeraNFE) {
                if (Global.aRegimeTributario == 1) {
                    // In form mode an empty code also moves focus to the combo. Once the code
                    // itself is missing, the checks for each code are skipped and only that one
                    // line is returned.
                    if (idxItem < 0 ? String.IsNullOrEmpty(cmbTributacao.Text) : String.IsNullOrEmpty(clsNota.Fat.Itens[idxItem].Prdt.CSOSN)) {
                        xMotivoEmissao = "\n- Situação tributária da mercadoria. (CSOSN)";
                        if (idxItem < 0)
                            cmbTributacao.Select();
                    } else
                        _SitTrib = idxItem < 0 ? cmbTributacao.SelectedValue.ToString() : clsNota.Fat.Itens[idxItem].Prdt.CSOSN;
                } else {
                    if (idxItem < 0 ? String.IsNullOrEmpty(cmbTributacao.Text) : String.IsNullOrEmpty(clsNota.Fat.Itens[idxItem].Prdt.SitTrib)) {
                        xMotivoEmissao = "\n- Situação tributária da mercadoria. (CST)";
                        if (idxItem < 0)
                            cmbTributacao.Select();
                    } else
                        _SitTrib = idxItem < 0 ? (cmbTributacao.SelectedValue.ToString().Length < 3 ? cmbTributacao.SelectedValue.ToString() : cmbTributacao.SelectedValue.ToString().Substring(1, 2)) : (clsNota.Fat.Itens[idxItem].Prdt.SitTrib != null ? (clsNota.Fat.Itens[idxItem].Prdt.SitTrib.Length > 2 ? clsNota.Fat.Itens[idxItem].Prdt.SitTrib.Substring(1, 2) : clsNota.Fat.Itens[idxItem].Prdt.SitTrib) : "");
                }
                //--Segunda parte do CST
                if (xMotivoEmissao == "") {
                    switch (_SitTrib) {
                        case "00":
                            xMotivoEmissao += GetFaltaPreencherCamposTribICMS(idxItem);
                            break;
                        case "10":
                            xMotivoEmissao += GetFaltaPreencherCamposTribICMS(idxItem);
                            xMotivoEmissao += GetFaltaPreencherCamposTribICMSST(idxItem);
                            break;
                        case "20":
                            xMotivoEmissao += GetFaltaPreencherCamposDesoneracaoICMS(idxItem);
                            xMotivoEmissao += GetFaltaPreencherCamposTribICMSReduc(idxItem);
                            break;
                        case "30":
                            xMotivoEmissao += GetFaltaPreencherCamposTribICMSST(idxItem);
                            xMotivoEmissao += GetFaltaPreencherCamposDesoneracaoICMS(idxItem);
                            break;
                        case "40":
                            xMotivoEmissao += GetFaltaPreencherCamposDesoneracaoICMS(idxItem);
                            break;
                        case "41":
                            xMotivoEmissao += GetFaltaPreencherCamposDesoneracaoICMS(idxItem);
                            xMotivoEmissao += GetFaltaPreencherCamposRepasse(idxItem);
                            break;
                        case "50":
                            xMotivoEmissao += GetFaltaPreencherCamposDesoneracaoICMS(idxItem);
                            break;
                        case "51":
                            xMotivoEmissao += GetFaltaPreencherCamposDiferimentoICMS(idxItem);
                            break;
                        case "60":
                            break;
                        case "70":
                            xMotivoEmissao += GetFaltaPreencherCamposDesoneracaoICMS(idxItem);
                            xMotivoEmissao += GetFaltaPreencherCamposTribICMSReduc(idxItem);
                            xMotivoEmissao += GetFaltaPreencherCamposTribICMSST(idxItem);
                            break;
                        case "90":
                            //Desoneração do ICMS
                            xMotivoEmissao += GetFaltaPreencherCamposDesoneracaoICMS(idxItem);
                            // The sharing checks run only when sharing is chosen: in form mode any
                            // combo index above 0; in item mode any CSTPARTILHA other than -1.
                            if (idxItem < 0 ? cmbSitTribPartilhaICMS.SelectedIndex > 0 : !(clsNota.Fat.Itens[idxItem].Prdt.Tributacao.CSTPARTILHA == -1)) {
                                xMotivoEmissao += GetFaltaPreencherCamposTribICMS(idxItem);
                                xMotivoEmissao += GetFaltaPreencherCamposTribICMSST(idxItem);
                                xMotivoEmissao += GetFaltaPreencherCamposRepasse(idxItem);
                                // Form mode: exactly 0 gives the missing message, and a negative
                                // value falls to the else branch as invalid. Item mode: a negative
                                // value gives the missing message, and exactly 0 gives the invalid
                                // one. Example: a stored percentage of 0 yields "Valor inválido";
                                // the same 0 typed on the form yields the plain missing message.
                                if (idxItem < 0 ? txtPercBCOperPropria.AsDecimal == decimal.Zero : clsNota.Fat.Itens[idxItem].Prdt.Tributacao.PERC_BC_OPERACAO_PROPRIA < decimal.Zero) /*-- Percentual para determinação do valor da base de cálculo da operação própria.*/ {
                                    xMotivoEmissao += "\n- Percentual para determinação do valor da base de cálculo da operação própria.";
                                } else if (idxItem < 0 ? txtPercBCOperPropria.AsDecimal <= decimal.Zero : clsNota.Fat.Itens[idxItem].Prdt.Tributacao.PERC_BC_OPERACAO_PROPRIA <= decimal.Zero)
                                    xMotivoEmissao += "\n- Percentual para determinação do valor da base de cálculo da operação própria. Valor inválido.";
                                // Form mode checks the combo's text; item mode checks the stored
                                // UF string. Either being null or empty adds the line.
                                if (idxItem < 0 ? String.IsNullOrEmpty(cmbUFDevidoICMS.Text) : String.IsNullOrEmpty(clsNota.Fat.Itens[idxItem].Prdt.Tributacao.UF_DEVIDO_ICMS_RETIDO_ST))
                                    xMotivoEmissao += "\n- UF do ICMS ST devido na operação.";
                            }
                            break;
                        case "101":
                            xMotivoEmissao += GetFaltaPreencherCamposTribICMSCred(idxItem);
                            break;
                        case "102":
                            //Nada a fazer
                            break;
                        case "103":
                            //Nada a fazer
                            break;
                        case "201":
                            xMotivoEmissao += GetFaltaPreencherCamposTribICMSCred(idxItem);
                            xMotivoEmissao += GetFaltaPreencherCamposTribICMSST(idxItem);
                            break;
                        case "202":
                            xMotivoEmissao += GetFaltaPreencherCamposTribICMSST(idxItem);
                            break;
                        case "203":
                            xMotivoEmissao += GetFaltaPreencherCamposTribICMSST(idxItem);
                            break;
                        case "300":
                            //Nada a fazer
                            break;
                        case "400":
                            //Nada a fazer
                            break;
                        case "500":
                            //Nada a fazer
                            break;
                        case "900":
                            //Nada a fazer
                            break;
                    }
                }
                // Both branches return the same variable; when NF-e generation is off it is still
                // the empty string set at the start.
                return xMotivoEmissao;
            } else {
                return xMotivoEmissao;
            }
        }

        /// <summary>
        /// Adds the plain ICMS checks first, then the base-reduction percentage. Form mode reports
        /// a value of exactly 0; item mode reports only a negative value. Any exception is logged,
        /// and the messages gathered before it are still returned.
        /// </summary>
        private string GetFaltaPreencherCamposTribICMSReduc(int idx) {
            string desc = "";
            try {
                desc += GetFaltaPreencherCamposTribICMS(idx);
                if (idx < 0 ? txtReducaoBC.AsDecimal == decimal.Zero : clsNota.Fat.Itens[idx].Prdt.PercReduc < decimal.Zero) {
                    desc += "\n- Percentual da redução da base de cálculo ICMS.";
                }
            } catch (Exception ex) {
                Global.log.Save(ex);
            }
            return desc;
        }
        #endregion
        #endregion
    }
}
