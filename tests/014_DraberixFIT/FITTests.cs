/*
 * Seeds a taxation code, product, carrier, invoice and one item with direct SQL, then runs the FIT
 * export for that invoice twice into a fresh temporary folder and checks the text file line by
 * line. Both runs must leave the static error list empty and write files with identical lines.
 */
using System.IO;
using System.Linq;
using Draberix.FIT;
using Xunit;

namespace Tests.FIT
{
    public class FITTests
    {
        [Fact]
        public void NotaGravaOArquivoTextoDaNotaInserida()
        {
            var db = Banco.Conexao();
            db.ToModify("INSERT INTO CDTRIBUTACAO (CODTRIB, SITTRIB, DESCRICAO) VALUES (900, '010', 'TRIBUTADA COM ST')");
            db.ToModify("INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO, UNIDADE, CODTRIB, CODNCM, PERCALIQSUBTRIB) VALUES ('7890000000900', 900, 'PARAFUSO SEXTAVADO', 'UN', 900, '73181500', 40)");
            int trans = db.SQL("INSERT INTO CDTRANSPORTADORA (RAZAOSOCIAL, CNPJ, IE, ENDERECO, CIDADE, UF) VALUES ('TRANSPORTES RAPIDOS LTDA', '11.444.777/0001-61', '110.042.490.114', 'RUA A', 'SAO PAULO', 'SP') RETURNING CODTRANS").ToInt();
            int id = db.SQL("INSERT INTO NFFAT (CODNOTA, SERIE, DTEMISSAO, DTSAIDA, HRSAIDA, TIPOES, CODCLI, CODTRANS, CONTAFRETE, TOTVLRMERCADORIAS, TOTBASEICMS, TOTVLRICMS, TOTVLRNOTA, OBSNOTA) " +
                "VALUES (321, '1', '10/12/2026', '11/12/2026', '08:30:00', 'S', 1, " + trans + ", '2', 100, 100, 18, 100, 'PEDIDO 55') RETURNING IDNFFAT").ToInt();
            // The item values chain together: 2 × 50 = 100, ICMS at 18% of 100 = 18, ST base 100 +
            // 40% = 140, and ST value 140 × 18% − 18 = 7.2.
            db.ToModify("INSERT INTO NFFATITEM (IDNFFAT, CODBARRA, CODCFOP, QTDE, PRECOVEND, VLRTOTAL, CODNCM, BASEICMS, ALIQICMS, VLRICMS, BASESUBST, ALIQSUBST, VLRSUBST) VALUES (" + id + ", '7890000000900', 5102, 2, 50, 100, '73181500', 100, 18, 18, 140, 18, 7.2)");
            string pasta = Path.Combine(Path.GetTempPath(), "fit" + id);
            // Removing any leftover folder means the file count below holds only the two files
            // written by this run.
            if (Directory.Exists(pasta)) Directory.Delete(pasta, true);

            Draberix.FIT.FIT fit = new Draberix.FIT.FIT(db);
            fit.PathArquivo = pasta;
            fit.Nota(id, AmbienteFIT.Homologacao);
            fit.Nota(id, AmbienteFIT.Homologacao);

            Assert.Empty(FIT_Erros.lstErros);
            string[] arquivos = Directory.GetFiles(pasta).OrderBy(a => a).ToArray();
            Assert.Equal(2, arquivos.Length);
            string[] linhas = File.ReadAllLines(arquivos[0]);
            Assert.Equal("HEADER|1.21", linhas[0]);
            Assert.StartsWith("NFE|" + id + "|11222333000181|VENDA DE MERCADORIA ADQUIRIDA DE TERCEIROS|0|1|321|10122026|11122026083000|S|2|1|44555666000181|CLIENTE EXEMPLO LTDA|", linhas[1]);
            Assert.Contains("|3509502|13070000|1058|", linhas[1]);
            Assert.StartsWith("NFE-TRANSP|" + id + "|1|11444777000161|TRANSPORTES RAPIDOS LTDA|110042490114|", linhas[3]);
            // Numbers are written without separators at a fixed scale: quantity 2 as 20000, unit
            // price 50 as 500000 and total 100 as 10000.
            Assert.StartsWith("NFE-PRODUTO|" + id + "|1|900||PARAFUSO SEXTAVADO|73181500|||5102|UN|20000|500000|10000|", linhas[5]);
            // The same scaling carries the tax chain from the item insert: 40% as 4000, ST base
            // 140 as 14000 and ST value 7.2 as 720.
            Assert.Contains("|0|10|0|10000|1800|1800|0|4000|000|14000|1800|720|", linhas[5]);
            Assert.StartsWith("NFE-TOTAL|" + id + "|10000|1800|", linhas[6]);
            // The trailer count of 8 includes every line, the header and the trailer itself among
            // them.
            Assert.Equal("TRAILLER|8", linhas[7]);
            Assert.Equal(linhas, File.ReadAllLines(arquivos[1]));
        }
    }
}
