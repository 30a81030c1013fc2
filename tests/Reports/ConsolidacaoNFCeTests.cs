/*
 * Fills a compiled report's date and PDV criteria, asks the report to build each data source's
 * SQL, and runs that SQL itself. Each result row is compared as one pipe-joined string. The seed
 * data holds a PDV 99 sale and cancelled sales and items, so the expected rows show what the SQL
 * filters out and how it sums.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;
using Xunit;

namespace Tests.Reports
{
    // Report 023 loaded as Reports.Exibir loads it: its handlers build the T-SQL of the two cross-tab
    // sources, which run on the program's connection, over NFC-e sales of March 1998 on PDV 98.
    public class ConsolidacaoNFCeTests
    {
        /// <summary>
        /// Calls the report's Get&lt;fonte&gt;_SqlCommand handler with a null sender so that it
        /// writes the source's SqlCommand. The text is then run on Programa's connection. Dates
        /// become dd/MM and other values use the invariant culture, so decimals keep '.' and a
        /// DBNull turns into an empty field.
        /// </summary>
        private static List<string> Linhas(object relatorio, string fonte)
        {
            relatorio.GetType().GetMethod("Get" + fonte + "_SqlCommand").Invoke(relatorio, new object[] { null, EventArgs.Empty });
            DataTable tabela = Programa.Db.Dados.AsDataset(Tela.Campo<StiSqlSource>(relatorio, fonte).SqlCommand).Tables[0];
            return tabela.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(v =>
                v is DateTime ? ((DateTime)v).ToString("dd/MM") : Convert.ToString(v, CultureInfo.InvariantCulture)))).ToList();
        }

        [Fact]
        public void FontesSomamBrutoLiquidoECanceladoPorSerieEDiaEAsAliquotasPorCST()
        {
            var db = Programa.Db.Dados;
            db.ToModify("INSERT INTO CDALIQUOTA (CODALIQUOTA, DESCRECF, PERCENTUAL) VALUES (9801, 'T25', 25), (9802, 'T07', 7)");
            db.ToModify("INSERT INTO VDAPDV (IDVDAPDV, COO, CODPDV, DTEMISSAO, VLRTOTAL, CANCELADO, CODMOVIMENTO, TIPO, MODELO_DOC, NUMSERIEECF) VALUES " +
                "(9801, 9801, 98, '1998-03-02', 30, 'N', 100, 1, '65', 'S9801'), (9802, 9802, 98, '1998-03-02', 5, 'S', 100, 1, '65', 'S9801'), " +
                "(9803, 9803, 98, '1998-03-03', 7, 'N', 100, 1, '65', 'S9802'), (9804, 9804, 99, '1998-03-03', 8, 'N', 100, 1, '65', 'S9803')");
            db.ToModify("INSERT INTO VDAPDVITEM (IDVDAPDVITEM, IDVDAPDV, TOTALITEM, TOTALITEMLIQ, DESCRALIQ, CSTICMS, CANCELADO) VALUES " +
                "(9801, 9801, 10, 10, 'T25', '000', 'N'), (9802, 9801, 20, 19, 'T07', '020', 'N'), (9803, 9802, 5, 5, 'T25', '000', 'N'), " +
                "(9804, 9803, 4, 4, 'T25', '000', 'N'), (9805, 9803, 3, 3, 'T25', '000', 'S'), (9806, 9804, 8, 8, 'T25', '000', 'N')");
            // The report is loaded from the Reports/PostgreSQL folder under the application's
            // start path, and its Reports.Relatório type is created with no arguments.
            object relatorio = Activator.CreateInstance(Assembly.LoadFrom(Path.Combine(Application.StartupPath, "Reports", "PostgreSQL", "ConsolidacaoNFCe.dll")).GetType("Reports.Relatório"));
            Tela.Campo<StiDateTimePickerControl>(relatorio, "DataInicial").Value = new DateTime(1998, 3, 2);
            Tela.Campo<StiDateTimePickerControl>(relatorio, "DataFinal").Value = new DateTime(1998, 3, 3);
            Tela.Campo<StiTextBoxControl>(relatorio, "txtPdvDe").Text = "98";
            // A range of 98 to 98 keeps sale 9804 on PDV 99 out of every expected row.
            Tela.Campo<StiTextBoxControl>(relatorio, "txtPdvAte").Text = "98";

            // S9801 on 02/03: gross 30 + 5 = 35, cancelled 5 from sale 9802, net 10 + 19 = 29 from
            // sale 9801's net items. S9802 on 03/03: gross 7, no cancelled sale so an empty value,
            // net 4 because item 9805 is cancelled.
            Assert.Equal(new[] { "S9801|02/03|VLR. BRUTO||35.00", "S9801|02/03|VLR. CANC||5.00", "S9801|02/03|VLR. LÍQUIDO||29.00",
                "S9802|03/03|VLR. BRUTO||7.00", "S9802|03/03|VLR. CANC||", "S9802|03/03|VLR. LÍQUIDO||4.00" }, Linhas(relatorio, "Totais"));
            // Rates show as a fraction of the percent (25 gives 0.2500). S9802 also gets a T07 row
            // with an empty value, and item 9803 of the cancelled sale adds nothing to T25's
            // 10.00.
            Assert.Equal(new[] { "S9801|02/03|T07|0.0700|19.00|020", "S9801|02/03|T25|0.2500|10.00|000",
                "S9802|03/03|T07|0.0700||020", "S9802|03/03|T25|0.2500|4.00|000" }, Linhas(relatorio, "Totalizadores"));
        }
    }
}
