/*
 * Shows a list of CDTIPONF note types and opens an edit form for inserts and updates. Cadastrar
 * sets the columns, query and key, then wires both handlers. Each handler builds a new
 * frmCadTipoNF, passes it to a Global routine and disposes it.
 */
using Draberix.Forms;

namespace DALBEREN.Cadastros
{
    public static class CadTipoNF
    {
        /// <summary>
        /// Both handlers share this field and overwrite it on each event. After Dispose it still
        /// points to the disposed form.
        /// </summary>
        private static frmCadTipoNF S;

        private static void Rg_OnUpdate(ref int Code)
        {
            S = new frmCadTipoNF();
            Global.TelaDadosUpdt(ref Code, "Primeiro selecione uma classificação para alterar", (Draberix.Models.mdlBaseEdit)S);
            S.Dispose();
        }

        private static void Rg_OnInsert(out int Code)
        {
            S = new frmCadTipoNF();
            // The code returned by Global.Run goes back to the grid through the out parameter.
            Code = Global.Run((Draberix.Models.mdlBaseEdit)S);
            S.Dispose();
        }

        public static void Cadastrar()
        {
            Register Rg = new Register(Global.db.Dados);
            Rg.AddColumn("Código", "CODTIPO", 60);
            Rg.AddColumn("Descrição", "DESCRICAO", 240);
            Rg.AddColumn("Finalidade de emissão", "FINALIDADENFE", 150);
            Rg.AddColumn("Inativo", "INATIVO", 100);
            // Finality codes 1 to 4 map to labels. Any other value, NULL included, falls to
            // 'Desconhecido'.
            Rg.SQL = "SELECT CODTIPO, DESCRICAO, " +
                " CASE " +
                " WHEN CODFINALIDADENFE = 1 THEN 'Normal' " +
                " WHEN CODFINALIDADENFE = 2 THEN 'Complementar' " +
                " WHEN CODFINALIDADENFE = 3 THEN 'Ajuste' " +
                " WHEN CODFINALIDADENFE = 4 THEN 'Devolução de mercadoria' " +
                " ELSE 'Desconhecido' " +
                " END AS FINALIDADENFE, INATIVO " +
                " FROM CDTIPONF";
            Rg.PrimaryKey = "CODTIPO";
            Rg.Text = "Cadastro de tipos de nota";
            Rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            Rg.Show();
        }
    }
}
