namespace DALBEREN.Nota
{
    /// <summary>
    /// Código de um pedido de origem da nota.
    /// </summary>
    public class _CodPed
    {
        public int Cod;
    }
}
