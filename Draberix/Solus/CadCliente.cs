/*
 * Opens the client edit form for the Register list. Incluir returns the new client's ID when the
 * dialog is confirmed and 0 otherwise. Alterar edits the given code in update mode, or warns and
 * does nothing when the code is 0. codCli is never changed by Alterar.
 */
using Draberix.Dialog;
using Draberix.Models;

namespace Draberix.Solus
{
    public static class CadCliente
    {
        public static void Incluir(out int codCli)
        {
            codCli = 0;
            using (frmCadCliente frm = new frmCadCliente(Sls.db))
            {
                frm.StatusForm = enmStatusForm.Insert;
                if (frm.Confirmed()) codCli = frm.ID.ToInt();
            }
        }

        public static void Alterar(ref int codCli)
        {
            if (codCli == 0)
            {
                Msg.Warning("Selecione um cliente para alterar.");
                return;
            }
            using (frmCadCliente frm = new frmCadCliente(Sls.db))
            {
                frm.ID.CentralObject = codCli;
                frm.StatusForm = enmStatusForm.Update;
                frm.Confirmed();
            }
        }
    }
}
