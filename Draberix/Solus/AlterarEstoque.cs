/*
 * Changes a product's stock, found by bar code in CDPRODUTOS. An entry adds the quantity to
 * ESTOATU and an exit subtracts it. When RegistrarMovimento is set, a MOVESTOQUE row records the
 * movement with the stock before and after. IdTipoEstoque, IdRef and Historico fill that row.
 */
using Draberix.Class;
using Draberix.Database;
using Draberix.Log_Events;
using Draberix.Solus.MovEstoque;

namespace Draberix.Solus
{
    public class AlterarEstoque
    {
        private readonly DatabaseConnection db;
        private readonly LogEvents log = new LogEvents();

        public int IdTipoEstoque { get; set; }
        public int IdRef { get; set; }
        public string Historico { get; set; }
        public bool RegistrarMovimento { get; set; }

        public AlterarEstoque(DatabaseConnection adb, dbUtils adbU, int idTipoEstoque, int idRef, string historico, bool registrarMovimento)
        {
            db = adb;
            IdTipoEstoque = idTipoEstoque;
            IdRef = idRef;
            Historico = historico;
            RegistrarMovimento = registrarMovimento;
        }

        public bool Movimentar(string codBarra, decimal qtde, string historico, bool entrada)
        {
            return Movimentar(codBarra, qtde, entrada ? TipoMovimentacao.Entrada : TipoMovimentacao.Saida, historico);
        }

        public bool Movimentar(string codBarra, decimal qtde, TipoMovimentacao tipo, string historico)
        {
            // Example: ESTOATU 10 and an exit of 3 give -3, so the new stock is 7, and the
            // movement row has TIPOMOV S, QTDE 3, before 10 and after 7.
            decimal quantidade = tipo == TipoMovimentacao.Entrada ? qtde : -qtde;
            ConvertValue anterior = db.Valor("SELECT COALESCE(ESTOATU, 0) FROM CDPRODUTOS WHERE CODBARRA = @p0", codBarra);
            // COALESCE makes an existing product with null stock read as 0, so a null here means
            // no product has that bar code.
            if (anterior.CentralObject == null)
            {
                log.Save("Movimentação de estoque: produto " + codBarra + " não encontrado.");
                return false;
            }
            // RETURNING gives back the stock after the update in the same statement.
            ConvertValue atual = db.Valor("UPDATE CDPRODUTOS SET ESTOATU = COALESCE(ESTOATU, 0) + @p0 WHERE CODBARRA = @p1 RETURNING ESTOATU",
                quantidade, codBarra);
            if (atual.CentralObject == null) return false;
            if (RegistrarMovimento)
            {
                // A non-empty historico argument wins over the Historico property, and when both
                // are empty an empty string is written.
                db.Valor("INSERT INTO MOVESTOQUE (CODBARRA, DTMOVTO, TIPOMOV, QTDE, ESTOQUEANTERIOR, ESTOQUEATUAL, IDCDTIPOESTOQUE, IDREF, HISTORICO) " +
                    "VALUES (@p0, LOCALTIMESTAMP, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                    codBarra, tipo == TipoMovimentacao.Entrada ? "E" : "S", qtde, anterior.ToDecimal(), atual.ToDecimal(),
                    IdTipoEstoque, IdRef, ConvertValue.ToString(string.IsNullOrEmpty(historico) ? Historico ?? "" : historico, 255));
            }
            return true;
        }
    }
}
