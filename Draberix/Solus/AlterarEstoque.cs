namespace Draberix.Solus
{
    public class AlterarEstoque
    {
    }
}
