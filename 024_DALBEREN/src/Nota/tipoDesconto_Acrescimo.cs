namespace DALBEREN.Nota
{
    /// <summary>
    /// Onde o desconto e o acréscimo da nota são informados: no total da nota ou em cada item.
    /// </summary>
    public enum tipoDesconto_Acrescimo
    {
        NOTA,
        ITEM
    }
}
