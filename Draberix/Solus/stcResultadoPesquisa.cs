/*
 * Holds one integer code paired with its text description.
 */
namespace Draberix.Solus
{
    public struct stcResultadoPesquisa
    {
        public int Codigo;
        public string Descricao;
    }
}
