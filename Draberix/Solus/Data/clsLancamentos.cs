/*
 * Groups three lists of row wrappers; each list is created empty and cannot be replaced, so
 * callers fill it with Add.
 */
using System.Collections.Generic;

namespace Draberix.Solus.Data
{
    public class clsLancamentos
    {
        public List<clslancamento> Lanc { get; } = new List<clslancamento>();
        public List<clsLANC_CHEQUES> Cheques { get; } = new List<clsLANC_CHEQUES>();
        public List<clsLANC_FIN_RATEIOS> Rateios { get; } = new List<clsLANC_FIN_RATEIOS>();
    }
}
