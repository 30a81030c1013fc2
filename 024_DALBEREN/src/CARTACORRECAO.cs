/*
 * Row object with eight settable properties; Assign copies every one of them from another
 * instance, string members by reference.
 */
using System;

namespace DALBEREN
{
  public class CARTACORRECAO
  {
    public int IDCARTACORRECAO { get; set; }
    public int IDNFFAT { get; set; }
    public int NRNOTA { get; set; }
    public int SERIE { get; set; }
    public string CORRECAO { get; set; }
    public DateTime DHREGEVENTO { get; set; }
    public string PROTOCOLO { get; set; }
    public int USUARIO { get; set; }

    /// <summary>
    /// Reads tb's members without a null check, so a null tb throws NullReferenceException.
    /// </summary>
    public void Assign(CARTACORRECAO tb)
    {
      IDCARTACORRECAO = tb.IDCARTACORRECAO;
      IDNFFAT = tb.IDNFFAT;
      NRNOTA = tb.NRNOTA;
      SERIE = tb.SERIE;
      CORRECAO = tb.CORRECAO;
      DHREGEVENTO = tb.DHREGEVENTO;
      PROTOCOLO = tb.PROTOCOLO;
      USUARIO = tb.USUARIO;
    }
  }
}
