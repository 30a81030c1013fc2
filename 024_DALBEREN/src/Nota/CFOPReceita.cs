namespace DALBEREN.Nota
{
    /// <summary>
    /// Tipo de operação do CFOP para PIS/COFINS (CDCFOP.TIPOOPERACAO): 'C' receita, 'D' despesa,
    /// qualquer outro indefinido.
    /// </summary>
    public enum CFOPReceita
    {
        Indefinido,
        TermoAditivo = Indefinido,
        Receita,
        Despesa
    }
}
