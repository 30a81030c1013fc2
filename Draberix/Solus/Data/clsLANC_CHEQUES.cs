/*
 * Read-only view of one LANC_CHEQUES row through the clsRegistro readers. Some property names
 * differ from their columns: IDXCHQ reads IDLANCFIN, CODBANCO reads BANCO and CTACORRENTE reads
 * CONTA.
 */
using System.Data;

namespace Draberix.Solus.Data
{
    public class clsLANC_CHEQUES : clsRegistro
    {
        public clsLANC_CHEQUES(DataRow linha) : base(linha) { }

        public int IDXCHQ { get { return LerInt("IDLANCFIN"); } }
        public string NRCHEQUE { get { return LerString("NRCHEQUE"); } }
        public string CODBANCO { get { return LerString("BANCO"); } }
        public string AGENCIA { get { return LerString("AGENCIA"); } }
        public string CTACORRENTE { get { return LerString("CONTA"); } }
    }
}
