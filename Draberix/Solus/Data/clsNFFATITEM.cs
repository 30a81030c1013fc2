/*
 * Exposes four columns of one DataRow as read-only typed values; VLRTOTAL comes from its own
 * column and is not computed here from PRECOVEND and QTDE.
 */
using System.Data;

namespace Draberix.Solus.Data
{
    public class clsNFFATITEM : clsRegistro
    {
        public clsNFFATITEM(DataRow linha) : base(linha) { }

        public string DESCRICAO { get { return LerString("DESCRICAO"); } }
        public decimal PRECOVEND { get { return LerDecimal("PRECOVEND"); } }
        public decimal QTDE { get { return LerDecimal("QTDE"); } }
        public decimal VLRTOTAL { get { return LerDecimal("VLRTOTAL"); } }
    }
}
