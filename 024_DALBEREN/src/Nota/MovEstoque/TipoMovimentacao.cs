namespace DALBEREN.Nota.MovEstoque
{
    /// <summary>
    /// Mesmos valores de Draberix.Solus.MovEstoque.TipoMovimentacao, para que um converta no outro.
    /// </summary>
    public enum TipoMovimentacao
    {
        Entrada = (int)Draberix.Solus.MovEstoque.TipoMovimentacao.Entrada,
        Saida = (int)Draberix.Solus.MovEstoque.TipoMovimentacao.Saida
    }
}
