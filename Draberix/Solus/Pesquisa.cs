/*
 * Resolves a customer code to its code and company name, optionally opening a search grid over
 * CDCLIENTES when no code is given. Descricao stays empty and Codigo keeps its default whenever
 * the search is cancelled, the code is 0 or no row is found, so callers can test Descricao for
 * emptiness.
 */
using System.Data;
using Draberix.Class;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Forms;

namespace Draberix.Solus
{
    public static class Pesquisa
    {
        public static stcResultadoPesquisa Cliente(DatabaseConnection db, int codigo, bool somenteAtivos, bool abrirConsulta)
        {
            // The same filter text serves the grid and the direct query; it is empty when inactive
            // customers are allowed, and it treats a null INATIVO as active.
            string ativos = somenteAtivos ? "COALESCE(INATIVO, 'N') <> 'S'" : "";
            stcResultadoPesquisa resultado = new stcResultadoPesquisa { Descricao = "" };
            if (codigo == 0 && abrirConsulta)
            {
                AdvancedQuery consulta = new AdvancedQuery(db, "PesquisaCliente", "Clientes");
                consulta.Sql = "SELECT CODCLI, RAZAOSOCIAL, FANTASIA, CNPJ, CPF, CIDADE, ESTADO FROM CDCLIENTES";
                consulta.AditionalFilter = ativos;
                consulta.AddColumn("Código", "CODCLI", 70);
                consulta.AddColumn("Razão Social", "RAZAOSOCIAL", 220);
                consulta.AddColumn("Fantasia", "FANTASIA", 160);
                consulta.AddColumn("CNPJ", "CNPJ", 110);
                consulta.AddColumn("CPF", "CPF", 100);
                consulta.AddColumn("Cidade", "CIDADE", 120);
                consulta.AddColumn("UF", "ESTADO", 30);
                // Cancelling the grid returns the empty result; otherwise the id of the chosen row
                // replaces the code.
                if (!consulta.Confirmed()) return resultado;
                codigo = consulta.ID.ToInt();
            }
            if (codigo == 0) return resultado;
            // The active-only condition is appended only when somenteAtivos is true, so an
            // inactive customer then counts as not found.
            DataSet ds = db.Consultar("SELECT CODCLI, RAZAOSOCIAL FROM CDCLIENTES WHERE CODCLI = @p0" + (somenteAtivos ? " AND " + ativos : ""), "CDCLIENTES", codigo);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                // The not-found message appears only when opening the grid was allowed, so lookups
                // without the grid stay silent.
                if (abrirConsulta) Msg.Information("Cliente " + codigo + " não encontrado.");
                return resultado;
            }
            resultado.Codigo = ConvertValue.ToInt("CODCLI", ds);
            resultado.Descricao = ConvertValue.ToString("RAZAOSOCIAL", ds);
            return resultado;
        }
    }
}
