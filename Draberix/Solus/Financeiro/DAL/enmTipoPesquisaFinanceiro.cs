/*
 * Type of the third argument of the bsLANC_FINANCEIRO constructor; it declares a single member.
 */
namespace Draberix.Solus.Financeiro.DAL
{
    public enum enmTipoPesquisaFinanceiro
    {
        Financeiro
    }
}
