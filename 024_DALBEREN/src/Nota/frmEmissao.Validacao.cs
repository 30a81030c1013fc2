using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Draberix.Solus;
using CalculaNF;
using Draberix.Functions;
using Draberix.Solus.NFE.Class;
using System.Xml.Linq;
using System.Data;
using Draberix.Dialog;
using Draberix.Controls;
using Draberix.Class;
using Draberix.Forms;
using Draberix.Framework.Handling;
using Draberix.Models;
using Draberix.Help;
using Draberix.Framework.Data;
using Draberix.Framework.Core;
using DALBEREN.Class;

#if !INTERNAL
using Draberix.FIT.Files_FIT;
using FIT = Draberix.FIT.Notas.Parsers;
using FITE = Draberix.FIT.Capa.Tabelas;
using LDItem = Draberix.FIT.Notas.Parsers.LayoutDinamico.Item;
using LDCapa = Draberix.FIT.Notas.Parsers.LayoutDinamico.Capa;
#endif

namespace DALBEREN.Nota
{
    public partial class frmEmissao : mdlBaseEdit
    {
        private bool FaltaPreencher(ref DateTime inicio, ref StringBuilder str, ref DateTime total)
        {
            string xMsg = "";

            setaProgresso("Validando preenchimento dos campos padrões...", ref inicio, ref str, ref total, false);

            if (txtModelo.Text == "")
            {
                xMsg = xMsg + "\n- Número do modelo da nota.";
                tcEdit.SelectedIndex = 0;
                txtNrMod.Select();
            }

            if (txtNrNota.AsInt == 0)
            {
                xMsg = xMsg + "\n- Número da nota.";
                tcEdit.SelectedIndex = 0;
                txtNrNota.Select();
            }

            if (txtCodTipoNota.AsInt == 0)
            {
                xMsg = xMsg + "\n- Tipo da nota.";
                tcEdit.SelectedIndex = 0;
                txtCodTipoNota.Select();
            }

            if (txtCodCli.AsInt == 0)
            {
                xMsg = xMsg + "\n- Código do cliente.";
                tcEdit.SelectedIndex = 0;
                txtCodCli.Select();
            }
            else
            {
                if(GetTipoPessoaJurFis() == "J")
                {
                    if (!ValidaInscricaoEstadualCliente())
                    {
                        xMsg = xMsg + "\n- Inscrição Estadual do Cliente é inválida.";
                        tcEdit.SelectedIndex = 0;
                        txtCodCli.Select();
                    }
                }

                if (cbxIndPres.SelectedIndex == -1)
                {
                    xMsg += "\n- Indicador de presença.";
                }
                else if (cbxIndPres.SelectedIndex > 1)
                {
                    if (cmbIndIntermed.SelectedIndex == -1)
                    {
                        xMsg += "\n- Indicador de intermediador.";
                        tcEdit.SelectedIndex = 0;
                        cmbIndIntermed.Select();
                    }

                    if (cmbIndIntermed.SelectedIndex == 1 && txtCodIntermed.AsInt < 1)
                    {
                        xMsg += "\n- Código do intermediador.";
                        tcEdit.SelectedIndex = 0;
                        txtCodIntermed.Select();
                    }
                }

                if (chkIdDest.SelectedIndex == -1)
                {
                    xMsg += "\n- Indicador de destino de operação.";
                }
            }

            if (txtEmissao.AsDateTime > txtDtSaida.AsDateTime)
            {
                xMsg = xMsg + "\n- Data de saída não pode ser inferior a data de emissão.";
                tcEdit.SelectedIndex = 0;
                txtDtSaida.Select();
            }

            if (cmbTipoES.SelectedIndex == 0 && txtDtSaida.Text == "")
            {
                xMsg += "\n- Data de saída.";
                tcEdit.SelectedIndex = 0;
                txtDtSaida.Select();
            }

            if (lstCFOP.Items.Count > 0)
            {
                List<string> cfopsErrados = new List<string>();
                for (int i = 0; i < lstCFOP.Items.Count; i++)
                {
                    if (TipoNota.Equals("E"))
                    {
                        if (!CFOPEntrada(Convert.ToInt32(lstCFOP.Items[i]))) cfopsErrados.Add(lstCFOP.Items[i].ToString());
                    }
                    else
                    {
                        if (!CFOPSaida(Convert.ToInt32(lstCFOP.Items[i]))) cfopsErrados.Add(lstCFOP.Items[i].ToString());
                    }
                }

                if (cfopsErrados.Count > 0)
                {
                    xMsg += string.Format("\n- Código(s) CFOP não corresponde(m) a operação de {0}:", TipoNota.Equals("E") ? "Entrada" : "Saída");
                    cfopsErrados.ForEach(CFOP => { xMsg += string.Format("\n- {0}", CFOP); });
                    tcEdit.SelectedIndex = 0;
                    txtInsCFOP.Select();
                }
            }
            else
            {
                xMsg += "\n- Código CFOP.";
                tcEdit.SelectedIndex = 0;
                txtInsCFOP.Select();
            }

            if (txtCodTransp.AsInt != 0)
            {
                if (GetTipoTransportadorJurFis() == "J")
                {
                    if (!ValidaInscricaoEstadualTransportadora())
                    {
                        xMsg += "\n- Inscrição Estadual da transportadora é inválida.";
                        tcEdit.SelectedIndex = 0;
                        txtCodTransp.Select();
                    }
                }
            }

            if (txtCNPJLocal.Text.Replace(".", "").Replace("-", "").Replace("/", "").Trim() != "" && !Utils.ValidCNPJ(txtCNPJLocal.Text))
            {
                if (xMsg == "")
                {
                    tcEdit.SelectedTab = tbTransportadora;
                    txtCNPJLocal.Select();
                    txtCNPJLocal.SelectAll();
                }
                xMsg = xMsg + "\n- CNPJ do local de saída inválido.";
            }

            if (!string.IsNullOrEmpty(txtIELocal.Text) && string.IsNullOrEmpty(cmbUFSaidaMerc.Text))
            {
                xMsg += "\n- UF do local de saída.";
                tcEdit.SelectedTab = tbTransportadora;
                cmbUFSaidaMerc.Select();
            }
            else if (!ValidaInscricaoEstadualLocalSaida())
            {
                xMsg += "\n- Inscrição Estadual do local de saída é inválido.";
                tcEdit.SelectedTab = tbTransportadora;
                txtIELocal.Select();
            }

            setaProgresso("Validando preenchimento dos campos de nfe...", ref inicio, ref str, ref total, false);

            if (Global.db.Param.Vendas.GeraNFE && Global.db.Param.Vendas.TipoNFE == Draberix.Solus.Param.enmTipoNFe.NFeIntern && Global.db.Param.Vendas.CodFormNfe == txtNrMod.AsInt && chkIdDest.SelectedIndex != 2) //Nota é NFE
            {
                xMsg += VerificaCamposNota();
            }

            setaProgresso("Validando preenchimento dos campos de sped...", ref inicio, ref str, ref total, false);
            if (chkIdDest.SelectedIndex != 2)
            {
                if (Global.db.Dados.SQL("SELECT REGIME_TRIBUTACAO FROM EMPRESA WHERE CODLOJA = 1").ToInt() == 3)
                {
                    if (txtCpfEntrega.Text.Replace(".", "").Replace("-", "").Trim() == "" &&
                        txtCNPJEntrega.Text.Replace(".", "").Replace("-", "").Replace("/", "").Trim() == "" &&
                        txtCpfEntrega.Text.Replace(".", "").Replace("-", "").Trim() == "" && txtIEEntrega.Text.Trim() == "")
                    {
                        if (xMsg == "")
                        {
                            tcEdit.SelectedTab = tbEntrega;
                            txtCpfEntrega.Select();
                        }
                        xMsg = xMsg + "\n- Preencher CPF ou CNPJ/IE de entrega.";
                    }
                }

                if ((txtCpfEntrega.Text.Replace(".", "").Replace("-", "").Trim() != "" && txtCNPJEntrega.Text.Replace(".", "").Replace("-", "").Replace("/", "").Trim() != "") ||
                    (txtCpfEntrega.Text.Replace(".", "").Replace("-", "").Trim() != "" && txtIEEntrega.Text.Trim() != ""))
                {
                    if (xMsg == "")
                    {
                        tcEdit.SelectedTab = tbEntrega;
                        txtCpfEntrega.Select();
                    }
                    xMsg += "\n- CPF e CNPJ/IE de entrega não podem estar preenchidos ao mesmo tempo.";
                }
                else if (txtCNPJEntrega.Text.Replace(".", "").Replace("-", "").Replace("/", "").Trim() != "" && txtIEEntrega.Text.Trim() == "")
                {
                    if (xMsg == "")
                    {
                        tcEdit.SelectedTab = tbEntrega;
                        txtIEEntrega.Select();
                    }
                    xMsg += "\n- Preencher IE de entrega.";
                }
                else if (txtCNPJEntrega.Text.Replace(".", "").Replace("-", "").Replace("/", "").Trim() == "" && txtIEEntrega.Text.Trim() != "")
                {
                    if (xMsg == "")
                    {
                        tcEdit.SelectedTab = tbEntrega;
                        txtCNPJEntrega.Select();
                    }
                    xMsg += "\n- Preencher CNPJ de entrega.";
                }

                if (txtCpfEntrega.Text.Replace(".", "").Replace("-", "").Trim() != "" && !Utils.ValidCPF(txtCpfEntrega.Text))
                {
                    if (xMsg == "")
                    {
                        tcEdit.SelectedTab = tbEntrega;
                        txtCpfEntrega.Select();
                        txtCpfEntrega.SelectAll();
                    }
                    xMsg = xMsg + "\n- CPF de entrega inválido.";
                }

                if (txtCNPJEntrega.Text.Replace(".", "").Replace("-", "").Replace("/", "").Trim() != "" && !Utils.ValidCNPJ(txtCNPJEntrega.Text))
                {
                    if (xMsg == "")
                    {
                        tcEdit.SelectedTab = tbEntrega;
                        txtCNPJEntrega.Select();
                        txtCNPJEntrega.SelectAll();
                    }
                    xMsg = xMsg + "\n- CNPJ de entrega inválido.";
                }

                if (txtIEEntrega.Text != "" && !Utils.ValidIE(txtIEEntrega.Text, cmbUFEntrg.Text))
                {
                    if (xMsg == "")
                    {
                        tcEdit.SelectedTab = tbEntrega;
                        txtIEEntrega.Select();
                        txtIEEntrega.SelectAll();
                    }
                    xMsg = xMsg + "\n- IE de entrega inválido.";
                }
            }

            if (xMsg != "")
            {
                Msg.Information("Verificar seguintes campos:" + xMsg);
                return true;
            }

            if (!(lstItens.Items.Count > 0 && clsNota.Fat.Itens.Count > 0))
            {
                xMsg = xMsg + "\n- Inserir Itens na nota.";
                Msg.Information("Verificar seguintes campos:" + xMsg);
                return true;
            }

            int nSeq = 0;
            setaProgresso("Validando preenchimento da modalidade de base de cálculo...", ref inicio, ref str, ref total, false);
            if (sugereModBCItens()) return true;
            string varteste = faltaPreencherItens(out nSeq, ref inicio, ref str, ref total);
            if (varteste != "")
            {
                if (Msg.Question(varteste + "\n\nDeseja editar o item agora ?"))
                {
                    AlterDets(nSeq);
                }
                return true;
            }
            return false;
        }

        private bool FaltaPreencherNFeCompl()
        {
            bool vRet = false;

            if ((this.txtNrNotaComplementada.Text != "") && (Convert.ToInt32(this.txtNrNotaComplementada.Text) > 0))
            {
                if ((this.txtCodTipoNota.Text != "") && (Convert.ToInt32(this.txtCodTipoNota.Text) > 0))
                {
                    if (!(clsNota.Fat.Itens.Count > 0))
                    {
                        if ((Convert.ToDecimal(this.txtTotNota.Text) > 0) || (Convert.ToDecimal(this.txtBaseICMS.Text) > 0) ||
                            (Convert.ToDecimal(this.txtVlrICMS.Text) > 0) || (Convert.ToDecimal(this.txtSubsTrib.Text) > 0) ||
                            (Convert.ToDecimal(this.txtVlrSub.Text) > 0))
                        {
                            vRet = false;
                        }
                        else
                        {
                            Msg.Information("Nota não possui itens ou totais");
                            vRet = true;
                        }
                    }
                    else
                    {
                        vRet = false;
                    }
                }
                else
                {
                    Msg.Information("Favor inserir o tipo de nota");
                    this.txtCodTipoNota.Focus();
                    vRet = true;
                }
            }
            else
            {
                Msg.Information("Favor inserir a nota a ser complementada");
                this.txtNrNotaComplementada.Focus();
                vRet = true;
            }

            return vRet;
        }

        private void MudaObsNota()
        {
            string rel = Application.StartupPath + @"\Reports\ObsNota.awr";
            if (System.IO.File.Exists(rel))
            {
                string dll = Application.StartupPath + @"\AdoWebReport.dll";
                if (!System.IO.File.Exists(dll))
                {
                    Msg.Error("Não foi encontrado a dll AdoWebReport.dll");
                    return;
                }
                string conteudo = Global.ExecuteReport(0, rel, this.ID.ToInt().ToString() + " out:off -file");
                conteudo = ConvertValue.ToString(conteudo, 400);
                conteudo = conteudo.Replace("\t", "");
                conteudo = conteudo.Replace("</table>", "\r\n");
                bool tag = false;
                for (int i = 0; i < conteudo.Length; i++)
                {
                    char chat = conteudo[i];
                    if (tag)
                    {
                        conteudo = conteudo.Remove(i, 1);
                        i--;
                    }
                    if (chat == '<')
                    {
                        tag = true;
                        conteudo = conteudo.Remove(i, 1);
                        i--;
                    }
                    else if (chat == '>')
                    {
                        tag = false;
                    }
                }
                conteudo = conteudo.Trim();
                conteudo = "NCM: " + Convert.ToString(conteudo);
                conteudo = conteudo.Replace("  ", "/");
                Global.db.SqlAst.Clear();
                Global.db.SqlAst.Table = "NFFAT";
                Global.db.SqlAst.AddField("OBSNOTA", conteudo);
                Global.db.SqlAst.Update("WHERE IDNFFAT = " + Convert.ToString(this.ID));
            }
        }

        private bool InsereVendedor(int cod)
        {
            DataSet dados;

            try
            {
                dados = Global.db.Dados.AsDataset("SELECT V.CODVENDEDOR, C.NOME FROM CDVENDEDORES V INNER JOIN CDCOLABORADORES C ON V.IDCDCOLABORADORES = C.IDCDCOLABORADORES WHERE CODVENDEDOR = " + cod.ToString());

                if (dados.Tables.Count > 0 && dados.Tables[0].Rows.Count > 0)
                {
                    lstVendedores.Items.Add(ConvertValue.ToString("NOME", dados));
                    clsNota.VendList.Add(new clsNota.Vendedores(ConvertValue.ToInt("CODVENDEDOR", dados)));

                    //adicionando vendedor no calculador
                    for (int i = 0; i < clsNota.Fat.Itens.Count; i++)
                    {
                        ((ProdSerialized)clsNota.Fat.Itens[i].Prdt).CodVendedor = ConvertValue.ToInt("CODVENDEDOR", dados);
                        clsNota.Fat.Itens[i].Dado.Vendedor = ConvertValue.ToString("NOME", dados);
                        editaVendedorGrid(ConvertValue.ToString("NOME", dados), i);
                    }
                    lblVendedor.Text = ConvertValue.ToString("NOME", dados);
                    return true;
                }
                else
                {
                    Msg.Information("Código não cadastrado.");
                    return false;
                }
            }
            catch (Exception ex)
            {
                Global.log.Save(" InsereVendedor_" + ex.Source);
                return false;
            }
        }

        private void InsereIntermediador(int cod, bool exibeErro = true)
        {
            try
            {
                string nome = Global.db.Dados.SQL($"select top 1 NOME from CDINTERMEDIADOR_NFE where COD_INTERMEDIADOR_NFE = {cod} and INATIVO = 'N'").ToString();

                this.lblNomeIntermed.Text = nome;

                if (exibeErro && string.IsNullOrWhiteSpace(nome))
                {
                    Msg.Information("Intermediador não cadastrado.");
                    this.txtCodIntermed.Select();
                    this.txtCodIntermed.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Global.log.Save(" InsereIntermediador_" + ex.Source);
            }
        }

        private void editaVendedorGrid(string nomeVendedor, int idx)
        {
            if (Global.db.Param.Vendas.NFatMostraCustoMargem)
            {
                lstItens.Items[idx].SubItems[11].Text = nomeVendedor;
            }
            else
            {
                lstItens.Items[idx].SubItems[10].Text = nomeVendedor;
            }
        }

        private bool InsereCFOP(int Cod)
        {
            try
            {
                string vSql = "SELECT * FROM CDCFOP";

                if (Cod == 0) //Exibe pesquisa
                {
                    Draberix.Forms.AdvancedQuery dd = new Draberix.Forms.AdvancedQuery(Global.db.Dados, "Cfop", "Pesquisa Cfop");
                    dd.Sql = vSql;
                    dd.AditionalFilter = $" TIPOES = {Global.db.dbU.QuotedStr(TipoNota)} ";
                    dd.AddColumn("Código", "CODCFOP", 90, HorizontalAlignment.Right);
                    dd.AddColumn("Descrição", "NATUREZA", 300);
                    if (dd.Confirmed())
                    {
                        Cod = dd.ID.ToInt();
                    }
                }

                if (Cod != 0)
                {
                    DataSet dados = Global.db.Dados.AsDataset(vSql + " WHERE CODCFOP =" + Cod);
                    if (dados.Tables.Count > 0 && dados.Tables[0].Rows.Count > 0)
                    {
                        bool flgAdd = TipoNota == "E" ? CFOPEntrada(Cod) : CFOPSaida(Cod);

                        if (flgAdd)
                        {
                            lstCFOP.Items.Add(ConvertValue.ToString("CODCFOP", dados));
                            clsNota.CfopList.Add(new clsNota.CFOP(ConvertValue.ToInt("CODCFOP", dados)));

                            //adicionando totais CFOP no calculador
                            for (int i = 0; i < clsNota.Fat.Itens.Count; i++)
                            {
                                clsNota.Fat.Itens[i].Dado.CFOP.Codigo = ConvertValue.ToString("CODCFOP", dados);
                                clsNota.Fat.Itens[i].Dado.CFOP.Apurar = ConvertValue.ToBool("APURAR", dados);
                                clsNota.Fat.Itens[i].Dado.CFOP.BaixaEstoque = ConvertValue.ToBool("BAIXAESTOQ", dados);
                                clsNota.Fat.Itens[i].Dado.CFOP.Devolucao = ConvertValue.ToBool("DEVOLUCAO", dados);
                                clsNota.Fat.Itens[i].Dado.CFOP.Servico = ConvertValue.ToBool("SERVICO", dados);
                                clsNota.Fat.Itens[i].Dado.CFOP.SubTrib = ConvertValue.ToBool("SUBSTRIB", dados);
                                clsNota.Fat.Itens[i].Dado.CFOP.VincFin = ConvertValue.ToBool("VINC_FIN", dados);
                                clsNota.Fat.Itens[i].Dado.CFOP.tipoOperacaoPisCofins = ConvertValue.ToString("TIPOOPERACAO", dados);
                                clsNota.Fat.Itens[i].Dado.CFOP.geraCreditoIcms = ConvertValue.ToBool("CREDITOICMS", dados);
                                editaCFOPGrid(ConvertValue.ToString("CODCFOP", dados), i);
                            }
                            clsNota.Fat.CalcItens();
                            PrintCalculos();

                            lblCfop.Text = ConvertValue.ToString("NATUREZA", dados);

                            for (int i = 0; i < this.ListEstoque.Count; i++)
                            {
                                ListEstoque[i].MovEstoque = ConvertValue.ToBool("BAIXAESTOQ", dados);
                            }

                            return true;
                        }
                        else
                        {
                            Msg.Information($"Código CFOP não corresponde a operação de {(TipoNota == "E" ? "Entrada" : "Saída")}!");
                            return false;
                        }
                        
                    }
                    else
                    {
                        Msg.Information("Código CFOP não encontrado. Favor verificar!");
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                Global.log.Save(" InsereCFOP_" + ex.Source);
            }
            return false;
        }
        public bool CFOPEntrada(int codCFOP)
        {
            return CFOPES(codCFOP, "E");
        }
        public bool CFOPSaida(int codCFOP)
        {
            return CFOPES(codCFOP, "S");
        }
        private bool CFOPES(int codCFOP, string TipoES)
        {
            string tipo = Global.db.Dados.SQL($"SELECT TIPOES FROM CDCFOP WHERE CODCFOP = {codCFOP}").ToString();
            return tipo == TipoES;
        }

        private void editaCFOPGrid(string CFOP, int idx)
        {
            if (Global.db.Param.Vendas.NFatMostraCustoMargem)
            {
                lstItens.Items[idx].SubItems[10].Text = CFOP;
            }
            else
            {
                lstItens.Items[idx].SubItems[9].Text = CFOP;
            }
        }
    }
}
