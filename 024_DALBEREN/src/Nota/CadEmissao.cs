/*
 * Shows the NFFAT grid joined to STATUSNFE and routes insert, update and consult to frmEmissao.
 * Insert runs frmSelecaoNF first and keeps its choices before disposing it. Update and consult
 * read TIPODESCACRES and CODFINALIDADENFE from the row to choose the form's discount mode and
 * finality. The shared clsNota state is cleared before and after each frmEmissao, so data from one
 * note does not carry into the next.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Forms;
using DALBEREN.Enums;

namespace DALBEREN.Nota
{
    /// <summary>
    /// Cadastro das notas fiscais (NFFAT, menos as complementares, que têm tela própria). Incluir
    /// passa pela seleção de pedidos e cupons (frmSelecaoNF) antes da emissão (frmEmissao).
    /// </summary>
    public static class CadEmissao
    {
        /// <summary>
        /// Replaced on every call; after Dispose it still refers to the disposed form until the
        /// next call.
        /// </summary>
        private static frmEmissao S;

        public static void Cadastrar()
        {
            Register Rg = new Register(Global.db.Dados);
            Rg.AddColumn("Código", "IDNFFAT", 60);
            Rg.AddColumn("Nr. Nota", "CODNOTA", 70, HorizontalAlignment.Right);
            Rg.AddColumn("Série", "SERIE", 40);
            Rg.AddColumn("Emissão", "DTEMISSAO", 80, HorizontalAlignment.Center, "dd/MM/yyyy");
            Rg.AddColumn("Cliente", "NOMECLI", 220);
            Rg.AddColumn("Tipo Nota", "DESCRTIPONF", 120);
            Rg.AddColumn("Valor Nota", "TOTVLRNOTA", 90, HorizontalAlignment.Right, "#,##0.00");
            Rg.AddColumn("Status", "STATUS", 50, HorizontalAlignment.Center);
            Rg.AddColumn("Situação NF-e", "SITUACAONFE", 160);
            // Newest notes come first because rows are ordered by descending IDNFFAT.
            Rg.SQL = "SELECT N.IDNFFAT, N.CODNOTA, N.SERIE, N.DTEMISSAO, N.NOMECLI, N.DESCRTIPONF, N.TOTVLRNOTA, N.STATUS, S.DESCRICAO AS SITUACAONFE " +
                     "FROM NFFAT N LEFT JOIN STATUSNFE S ON S.CODSTATUSNFE = N.CODSTATUSNFE ORDER BY N.IDNFFAT DESC";
            // Hides finality 2 (NfeComplementar). The IS NULL test is needed because NULL <> 2 is
            // not true in SQL, and rows with no finality would otherwise vanish.
            Rg.AditionalFilter = " N.CODFINALIDADENFE IS NULL OR N.CODFINALIDADENFE <> 2";
            Rg.PrimaryKey = "IDNFFAT";
            Rg.Text = "Emissão de notas fiscais";
            Rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            Rg.OnToConsult += new UpdateConsultEventHandler(Rg_OnToConsult);
            Rg.Show();
        }

        /// <summary>
        /// Sem seleção confirmada nada é emitido. Notas de pedidos e cupons trazem o desconto e o
        /// acréscimo nos itens; a nota local os recebe no total.
        /// </summary>
        public static void Rg_OnInsert(out int Code)
        {
            Code = 0;
            clsNota.Clear();

            frmSelecaoNF selecao = new frmSelecaoNF();
            bool selecionou = selecao.ShowDialog() == DialogResult.OK;
            // Both options are read before Dispose because the frmEmissao built later needs them.
            bool agruparItens = selecao.AgruparItens;
            bool valorLiquido = selecao.BasearNoValorLiquidoDoPedido;
            selecao.Dispose();

            if (selecionou)
            {
                // For example, three entries in SelDados give ITEM, and an empty list gives NOTA.
                tipoDesconto_Acrescimo tipo = clsNota.SelDados.Count > 0 ? tipoDesconto_Acrescimo.ITEM : tipoDesconto_Acrescimo.NOTA;
                S = new frmEmissao(tipo);
                S.agruparItens = agruparItens;
                S.basearValorLiquidoPedido = valorLiquido;
                // When the dialog is not confirmed, Code keeps the 0 set above, so no new key is
                // returned.
                Code = Global.Run(S);
                S.Dispose();
            }

            clsNota.Clear();
        }

        public static void Rg_OnUpdate(ref int Code)
        {
            AbreNota(ref Code, false);
        }

        public static void Rg_OnToConsult(ref int Code)
        {
            AbreNota(ref Code, true);
        }

        /// <summary>
        /// Abre a nota com o modo de desconto e a finalidade com que foi gravada.
        /// </summary>
        private static void AbreNota(ref int Code, bool consulta)
        {
            string msgSemNota = consulta ? "Primeiro selecione uma nota para consultar!" : "Primeiro selecione uma nota para alterar!";
            // Zero means no row is selected, so no query runs and clsNota is left untouched.
            if (Code == 0)
            {
                Msg.Warning(msgSemNota);
                return;
            }

            DataSet ds = Global.db.Dados.AsDataset("SELECT TIPODESCACRES, CODFINALIDADENFE FROM NFFAT WHERE IDNFFAT = " + Code.ToString());
            string tipoDescAcres = ConvertValue.ToString("TIPODESCACRES", ds).Trim().ToUpper();
            tipoDesconto_Acrescimo tipo = tipoDescAcres == "IMP" || tipoDescAcres == tipoDesconto_Acrescimo.ITEM.ToString().Substring(0, 3)
                                          ? tipoDesconto_Acrescimo.ITEM : tipoDesconto_Acrescimo.NOTA;
            int codFinalidade = ConvertValue.ToInt("CODFINALIDADENFE", ds);
            // Enum.IsDefined filters unknown codes: 4 becomes Devolucao, while 0 or 7 become
            // NfeNormal.
            TipoFinalidadeNFe finalidade = Enum.IsDefined(typeof(TipoFinalidadeNFe), codFinalidade) ? (TipoFinalidadeNFe)codFinalidade : TipoFinalidadeNFe.NfeNormal;

            clsNota.Clear();
            S = new frmEmissao(tipo, finalidade);
            if (consulta)
                Global.TelaDadosConsult(ref Code, msgSemNota, S);
            else
                Global.TelaDadosUpdt(ref Code, msgSemNota, S);
            S.Dispose();
            clsNota.Clear();
        }
    }
}
