/*
 * Entrada, Saida or Ambos; Indefinido shares Ambos's value, so the two compare equal.
 */
namespace DALBEREN.Nota
{
    public enum CFOPTipoES
    {
        Entrada,
        Saida,
        Ambos,
        Indefinido = Ambos
    }
}
