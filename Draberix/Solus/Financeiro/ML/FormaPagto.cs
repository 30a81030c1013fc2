/*
 * Both nested objects are created with each instance, so callers can set their members without
 * null checks.
 */
namespace Draberix.Solus.Financeiro.ML
{
    public class FormaPagto
    {
        public int CodForma { get; set; }
        public int IdRefForma { get; set; }
        public CondicaoPagamento ObjCondicao { get; set; } = new CondicaoPagamento();
        public AdministradoraCartao AdministradoraCartao { get; set; } = new AdministradoraCartao();
    }
}
