/*
 * Collects error messages from every FITField instance in one static list, keeping each distinct
 * message once.
 */
using System.Collections.Generic;

namespace Draberix.FIT
{
    public class FIT_Erros
    {
        public static List<string> lstErros = new List<string>();

        public static void AddErro(string Reg, int NrReg, string MsgErro)
        {
            // The message is built as Reg[NrReg] : text, and an exact duplicate is not added
            // again.
            if (!lstErros.Exists(match => match == (Reg + "[" + NrReg + "] : " + MsgErro)))
            {
                lstErros.Add(Reg + "[" + NrReg + "] : " + MsgErro);
            }
        }
    }
}
