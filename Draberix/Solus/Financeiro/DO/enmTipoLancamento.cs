namespace Draberix.Solus.Financeiro.DO
{
    /// <summary>
    /// Entry type; the value is a char code, so casting Pagar to char gives 'P'.
    /// </summary>
    public enum enmTipoLancamento
    {
        Pagar = 'P'
    }
}
