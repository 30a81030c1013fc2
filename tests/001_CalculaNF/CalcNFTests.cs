/*
 * Checks the tax formulas read from a rules file against hand arithmetic. A temporary file holds
 * one NAME=expression per line, EntradaDados is built from a product, calcula evaluates the file,
 * and the test compares the resulting bases and values.
 */
using System.IO;
using CalculaNF;
using Draberix.Class;
using Draberix.Solus;
using Xunit;

namespace Tests.CalculaNF
{
    public class CalcNFTests
    {
        [Fact]
        public void CalculaIcmsESubstituicaoComoAContaAMao()
        {
            string arquivo = Path.GetTempFileName();
            File.WriteAllLines(arquivo, new[]
            {
                "ICMSBASE=PRDTVALOR",
                "ICMSVALOR=ICMSBASE*ICMSPERCENT/100",
                "ICMSSUBSTBASE=PRDTVALOR+PRDTVALOR*ICMSSUBSMVAPERCENT/100",
                "ICMSSUBSTVALOR=ICMSSUBSTBASE*ICMSSUBSPERCENT/100-ICMSVALOR",
                "PRDTVALORFINAL=PRDTVLRVENDA*PRDTQTDE",
                "VLRFCPST=2"
            });
            // With VlrTotal 100, ICMS 18% and 40 and 18 on the substitution fields, the expected
            // values trace as 100*18/100 = 18, 100+100*40/100 = 140, 140*18/100-18 = 7.2, and 50*2
            // = 100 for the final value.
            Prod prod = new Prod { VlrVenda = 50, Qtde = 2, VlrTotal = 100, PercAliqSubtrib = 40, PercAliqSubtribNF = 18 };
            prod.ICMS.Percent = 18;
            prod.Flags.IcmsDentro = true;
            prod.Flags.SubTrib = true;

            CalcNF.EntradaDados item = new CalcNF.EntradaDados(prod, true);
            item.calcula(new DecimalType(), new DecimalType(), arquivo, true);

            Assert.Equal(100m, item.BaseIcms);
            Assert.Equal(18m, item.ValIcms);
            Assert.Equal(18m, prod.ICMS.Value);
            Assert.Equal(140m, item.BaseSubst);
            Assert.Equal(7.2m, item.ValSubst);
            Assert.Equal(2m, item.ValFCPst);
            Assert.Equal(100m, item.VlrTotalBruto1);
        }
    }
}
