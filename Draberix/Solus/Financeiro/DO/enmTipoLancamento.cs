/*
 * Defines one enum member, Receber, whose integer value is the character code of 'R'.
 */
namespace Draberix.Solus.Financeiro.DO
{
    public enum enmTipoLancamento
    {
        Receber = 'R'
    }
}
