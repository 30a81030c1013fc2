/*
 * Wraps one DataRow as typed properties that read and write it through clsRegistro's helpers, so
 * every change lands directly in that row.
 */
using System.Data;

namespace Draberix.Solus.Data
{
    public class clsLANC_FIN_RATEIOS : clsRegistro
    {
        public clsLANC_FIN_RATEIOS(DataRow linha) : base(linha) { }

        public int IDXRAT { get { return LerInt("IDLANCFIN"); } }
        public decimal VLRRATEIO { get { return LerDecimal("VLRRATEIO"); } }

        public int IDCUSTO
        {
            get { return LerInt("IDCUSTO"); }
            // Each setter writes into the underlying DataRow and first adds the column to its
            // table when missing, so it also works on rows loaded without these columns.
            set { Gravar("IDCUSTO", value, typeof(int)); }
        }

        public int IDPLANOCONTAS
        {
            get { return LerInt("IDPLANOCONTAS"); }
            set { Gravar("IDPLANOCONTAS", value, typeof(int)); }
        }

        public string DESCRCENTRO
        {
            get { return LerString("DESCRCENTRO"); }
            set { Gravar("DESCRCENTRO", value, typeof(string)); }
        }

        public string DESCRPLANO
        {
            get { return LerString("DESCRPLANO"); }
            set { Gravar("DESCRPLANO", value, typeof(string)); }
        }
    }
}
