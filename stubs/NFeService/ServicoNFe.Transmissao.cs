// Stands in for the maker's NF-e system transmitting the invoices: the NF-e form's open invoices whose NF-e was generated and not yet sent are authorized as Enviar authorizes them, and the result is written to NFFAT.
using System;
using System.Data;
using Draberix.Database;

namespace NFeService
{
    public partial class ServicoNFe
    {
        public void Transmitir(DatabaseConnection banco)
        {
            DataSet ds = banco.AsDataset("SELECT N.IDNFFAT, N.CODNOTA, N.SERIE, N.TOTVLRNOTA, (SELECT COUNT(*) FROM NFFATITEM I WHERE I.IDNFFAT = N.IDNFFAT) AS ITENS " +
                "FROM NFFAT N INNER JOIN PARAM_VENDAS P ON P.COD_FORMNFE = N.CODFORM WHERE N.STATUS = 'AB' AND N.CODSTATUSNFE = 1 AND N.GEROUNFE = 'S'");
            foreach (DataRow linha in ds.Tables[0].Rows)
            {
                int id = Convert.ToInt32(linha["IDNFFAT"]), numero = Convert.ToInt32(linha["CODNOTA"]);
                string serie = Convert.ToString(linha["SERIE"]);
                Resposta resposta = Autorizar(numero, serie, id, Convert.ToInt32(linha["ITENS"]), linha["TOTVLRNOTA"] is DBNull ? 0 : Convert.ToDecimal(linha["TOTVLRNOTA"]), 1);
                NotaRegistrada nota = Buscar(numero, serie);
                bool autorizada = (int)resposta[0].Value == 7 && nota.IdNFFat == id;
                SqlAst sa = new SqlAst(banco) { Table = "NFFAT" };
                sa.AddField("CODSTATUSNFE", autorizada ? 7 : 3);
                sa.AddField("CHAVEACESSO", autorizada ? nota.ChaveAcesso : null);
                sa.Update("WHERE IDNFFAT = " + id);
                Console.WriteLine("NFeService: NF-e " + numero + " -> " + (autorizada ? nota.ChaveAcesso : Convert.ToString(resposta[resposta.Count - 1].Value)));
            }
        }
    }
}
