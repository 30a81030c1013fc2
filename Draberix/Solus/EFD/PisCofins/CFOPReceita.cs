namespace Draberix.Solus.EFD.PisCofins
{
    public enum CFOPReceita
    {
        Indefinido,
        Receita,
        Despesa,
        TermoAditivo
    }
}
