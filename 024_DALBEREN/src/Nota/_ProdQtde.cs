namespace DALBEREN.Nota
{
    /// <summary>
    /// Quantidade de um produto da nota a movimentar no estoque; MovEstoque segue o BAIXAESTOQ do
    /// CFOP da nota.
    /// </summary>
    public class _ProdQtde
    {
        public string CodBarra = "";
        public decimal Qtde;
        public bool MovEstoque;
    }
}
