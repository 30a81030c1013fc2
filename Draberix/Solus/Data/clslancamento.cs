/*
 * Read-only typed view of one DataRow; each property reads a fixed column name, and a column
 * absent from the table reaches ConvertValue as null.
 */
using System.Data;

namespace Draberix.Solus.Data
{
    public class clslancamento : clsRegistro
    {
        public clslancamento(DataRow linha) : base(linha) { }

        public int _IDLANCFIN { get { return LerInt("IDLANCFIN"); } }
        public string _NRTITULO { get { return LerString("NRTITULO"); } }
        public decimal _VLRTITULO { get { return LerDecimal("VLRTITULO"); } }
        public int _IDX_RAT_CHQ { get { return LerInt("IDLANCFIN"); } }
    }
}
