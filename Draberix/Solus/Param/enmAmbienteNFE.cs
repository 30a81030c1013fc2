/*
 * Producao is 0 and Homologacao is 1; ParamVendas falls back to Homologacao.
 */
namespace Draberix.Solus.Param
{
    public enum enmAmbienteNFE
    {
        Producao,
        Homologacao
    }
}
