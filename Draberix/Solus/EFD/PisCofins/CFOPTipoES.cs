namespace Draberix.Solus.EFD.PisCofins
{
    public enum CFOPTipoES
    {
        Indefinido,
        Entrada,
        Saida,
        Ambos
    }
}
