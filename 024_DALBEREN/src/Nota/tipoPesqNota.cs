namespace DALBEREN.Nota
{
    /// <summary>
    /// Campo pelo qual uma nota é pesquisada: IDNFFAT ou CODNOTA.
    /// </summary>
    public enum tipoPesqNota
    {
        ID,
        NUMERO
    }
}
