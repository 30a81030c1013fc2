namespace DALBEREN.Nota
{
    /// <summary>
    /// Totais da nota somados dos itens (grupo "Somatória dos itens").
    /// </summary>
    public enum enumAutoSoma
    {
        TODOS
    }
}
