/*
 * Opens a browsable list of fiscal classifications read from CDCLASSIFICACAO. Its insert, update
 * and consult events go to handlers that each build a new frmCadClassificacoesFiscais, pass it to
 * a Global helper, and dispose it once that helper returns.
 */
using Draberix.Forms;
using Draberix.Models;


namespace DALBEREN.Cadastros
{
    public static class CadClassificacoesFiscais
    {
        #region DECLARAÇÃO DE CLASSE
        /// <summary>
        /// Shared by all three handlers and replaced on each event, so after a handler returns it
        /// still points to a form that has already been disposed.
        /// </summary>
        static frmCadClassificacoesFiscais S;
        #endregion

        #region REGISTER
        private static void Rg_OnConsult(ref int Code)
        {
            S = new frmCadClassificacoesFiscais();
            // The message text is passed along with the code for the helper to use when no
            // classification is selected.
            Global.TelaDadosConsult(ref Code, "Primeiro Selecione uma classificação para consultar", S);
            S.Dispose();
        }
        private static void Rg_OnUpdate(ref int Code)
        {
            S = new frmCadClassificacoesFiscais();
            Global.TelaDadosUpdt(ref Code, "Primeiro selecione uma classificação para alterar", S);
            S.Dispose();
        }
        private static void Rg_OnInsert(out int Code)
        {
            S = new frmCadClassificacoesFiscais();
            // The new record's code comes from the value Global.Run returns for the form.
            Code = Global.Run(S);
            S.Dispose();
        }
        #endregion

        #region CADASTRAR
        /// <summary>
		/// Abre o cadastro de classificações fiscais.
		/// </summary>
        public static void Cadastrar()
        {
            Register Rg = new Register(Global.db.Dados);

            Rg.AddColumn("Código", "CODCLASIPI", 90);
            Rg.AddColumn("Classificação", "CLASSIFICACAO", 240);
            Rg.AddColumn("Inativo", "INATIVO", 90);

            Rg.SQL = @"SELECT
                            CODCLASIPI,
                            CLASSIFICACAO,
                            INATIVO
                        FROM CDCLASSIFICACAO";

            // Named separately from the columns and must match the CODCLASIPI column in the SQL
            // above.
            Rg.PrimaryKey = "CODCLASIPI";

            Rg.Text = "Cadastro de classificação fiscal";

            // Every call builds a new Register, so each open list gets its own handler
            // subscriptions.
            Rg.OnInsert += Rg_OnInsert;
            Rg.OnUpdate += Rg_OnUpdate;
            Rg.OnToConsult += Rg_OnConsult;

            Rg.Show();
        }
        #endregion
    }
}
