/*
 * Carries one NFFAT_INUTILIZA record. IDNFFAT is the only nullable property, so it can stay empty
 * while the other numbers default to zero.
 */
using System;

namespace DALBEREN
{
  public class NFFAT_INUTILIZA
  {
    public int IDNFFAT_INUTILIZA { get; set; }
    public int? IDNFFAT { get; set; }
    public int CODNOTA { get; set; }
    public int CODFORM { get; set; }
    public string SERIE { get; set; }
    public string MODELO { get; set; }
    public int CODSTATUSNFE { get; set; }
    public string NOMECLI { get; set; }
    public string JUSTIFICATIVA { get; set; }
    public DateTime DTMOVTO { get; set; }
    public int CODUSER { get; set; }
  }
}
