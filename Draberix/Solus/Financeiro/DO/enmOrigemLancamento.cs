/*
 * Each member's value is a char code, which is cast back to a char and saved as the entry origin.
 */
namespace Draberix.Solus.Financeiro.DO
{
    public enum enmOrigemLancamento
    {
        Faturamento = 'F'
    }
}
