/*
 * Lists CDTRANSPORTADORA in a Register grid and wires its insert and update events to handlers
 * that each create a frmCadTransportadoras, run it and dispose it. The static field S holds that
 * form only for the duration of one handler call.
 */
using Draberix.Forms;

namespace DALBEREN.Cadastros
{
    public static class CadTransportadoras
    {
        private static frmCadTransportadoras S;

        public static void Rg_OnUpdate(ref int Code)
        {
            S = new frmCadTransportadoras();
            Global.TelaDadosUpdt(ref Code, "Primeiro selecione uma transportadora para alterar", S);
            S.Dispose();
        }

        private static void Rg_OnInsert(out int Code)
        {
            S = new frmCadTransportadoras();
            Code = Global.Run(S);
            S.Dispose();
        }

        public static void Cadastrar()
        {
            Register Rg = new Register(Global.db.Dados);
            Rg.AddColumn("Código", "CODTRANS", 60);
            Rg.AddColumn("Razão social", "RAZAOSOCIAL", 240);
            Rg.AddColumn("Fantasia", "FANTASIA", 160);
            Rg.AddColumn("CNPJ", "CNPJ", 120);
            Rg.AddColumn("Cidade", "CIDADE", 140);
            Rg.AddColumn("UF", "UF", 40);
            Rg.AddColumn("Inativo", "INATIVO", 60);
            Rg.SQL = "SELECT CODTRANS, RAZAOSOCIAL, FANTASIA, CNPJ, CIDADE, UF, INATIVO FROM CDTRANSPORTADORA";
            Rg.PrimaryKey = "CODTRANS";
            Rg.Text = "Cadastro de transportadoras";
            // Rg_OnInsert is private but still reachable by the grid through this delegate; the
            // Code it sets comes from Global.Run.
            Rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            Rg.Show();
        }
    }
}
