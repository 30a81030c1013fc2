namespace DALBEREN.Nota
{
    /// <summary>
    /// Se o item da nota foi incluído agora ou já estava gravado na nota.
    /// </summary>
    public enum enmTipoItem
    {
        INCLUSAO,
        ALTERACAO
    }
}
