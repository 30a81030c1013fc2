/*
 * Two-valued direction of a movement: Entrada or Saida.
 */
namespace Draberix.Solus.MovEstoque
{
    public enum TipoMovimentacao
    {
        Entrada,
        Saida
    }
}
