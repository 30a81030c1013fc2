/*
 * Two members are aliases of the member declared just before them, so each pair shares one value.
 */
namespace Draberix.Solus.Param
{
    public enum enmTipoNFe
    {
        NFe,
        Eletronica = NFe,
        NFeDRABERIX,
        DRABERIX_NFE = NFeDRABERIX,
        DRABERIX_NFW,
        NFeIntern,
        Novo_Modelo
    }
}
