/*
 * Serializable trailer record, keyed by IDNFFATREBOQUE and tied to a note by IDNFFAT.
 */
using System;

namespace DALBEREN
{
  [Serializable]
  public class REBOQUE
  {
    public int IDNFFATREBOQUE { get; set; }
    public int IDNFFAT { get; set; }
    public string PLACA { get; set; }
    public string UF { get; set; }
    public string RNTC { get; set; }
  }
}
