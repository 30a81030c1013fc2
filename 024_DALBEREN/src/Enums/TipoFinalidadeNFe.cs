namespace DALBEREN.Enums
{
    /// <summary>
    /// Finalidade de emissão da NF-e; os valores são os códigos gravados em CDTIPONF e
    /// NFFAT.CODFINALIDADENFE.
    /// </summary>
    public enum TipoFinalidadeNFe
    {
        NfeNormal = 1,
        NfeComplementar = 2,
        NfeAjuste = 3,
        Devolucao = 4
    }
}
