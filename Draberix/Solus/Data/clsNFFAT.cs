/*
 * Wraps one DataRow with read-only typed properties and carries a separate item list that starts
 * empty and is never filled from the row itself.
 */
using System.Collections.Generic;
using System.Data;

namespace Draberix.Solus.Data
{
    public class clsNFFAT : clsRegistro
    {
        public clsNFFAT(DataRow linha) : base(linha) { }

        public int IDNFFAT { get { return LerInt("IDNFFAT"); } }
        public int CODNOTA { get { return LerInt("CODNOTA"); } }
        public List<clsNFFATITEM> NfItens { get; } = new List<clsNFFATITEM>();
    }
}
