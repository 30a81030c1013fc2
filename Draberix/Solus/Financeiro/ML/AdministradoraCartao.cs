/*
 * Holds a single code property; FormaPagto creates one with each of its instances.
 */
namespace Draberix.Solus.Financeiro.ML
{
    public class AdministradoraCartao
    {
        public int CODADMINISTRADORA { get; set; }
    }
}
