/*
 * Opens a Register list over CDFORMULARIOS with six columns, keyed by CODFORM, and routes its
 * insert and update actions to handlers that each create a new frmCadFormularios, run it and
 * dispose it. The static S holds only the form currently in use, so two handlers must not run at
 * once.
 */
using Draberix.Forms;

namespace DALBEREN.Cadastros
{
    public static class CadFormularios
    {
        private static frmCadFormularios S;

        private static void Rg_OnUpdate(ref int Code)
        {
            S = new frmCadFormularios();
            Global.TelaDadosUpdt(ref Code, "Primeiro selecione um formulário para alterar", S);
            S.Dispose();
        }

        private static void Rg_OnInsert(out int Code)
        {
            S = new frmCadFormularios();
            // Code is an out parameter and takes whatever Global.Run returns.
            Code = Global.Run(S);
            S.Dispose();
        }

        public static void Cadastrar()
        {
            Register Rg = new Register(Global.db.Dados);
            Rg.AddColumn("Código", "CODFORM", 60);
            Rg.AddColumn("Modelo", "MODELO", 80);
            Rg.AddColumn("Série", "SERIE", 60);
            Rg.AddColumn("Subsérie", "SUBSERIE", 60);
            Rg.AddColumn("Arquivo", "ARQ_FORM", 200);
            Rg.AddColumn("Última nota", "LAST_NR_NF", 90);
            Rg.SQL = "SELECT CODFORM, MODELO, SERIE, SUBSERIE, ARQ_FORM, LAST_NR_NF FROM CDFORMULARIOS";
            Rg.PrimaryKey = "CODFORM";
            Rg.Text = "Cadastro de formulários de nota";
            Rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            Rg.Show();
        }
    }
}
