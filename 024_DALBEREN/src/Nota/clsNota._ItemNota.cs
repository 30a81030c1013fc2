/*
 * Holds one invoice item and recalculates its values. CalcItem passes the product (Prdt) and the
 * CFOP's Apurar flag to CalcNF.EntradaDados, which applies the formulas in Default.calc from the
 * program folder. The results go into Calc and back into Prdt, rounded to two places. When taxes
 * are not recalculated, only totals and weights change and the deferral values are put back as
 * they were. Assign makes a full copy, with the product duplicated through binary serialization.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using CalculaNF;
using Draberix.Class;
using Draberix.Solus;

namespace DALBEREN.Nota
{
    public static partial class clsNota
    {
        /// <summary>
        /// Um item da nota: o produto (Prdt), os dados da nota (Dado) e os valores calculados
        /// (Calc).
        /// </summary>
        public class _ItemNota
        {
            #region Campos

            public Prod Prdt = new Prod();
            public _CalcItem Calc = new _CalcItem();
            public _DadoItem Dado = new _DadoItem();
            public InfoItemPIS InfoItemPIS = new InfoItemPIS();
            public InfoItemCOFINS InfoItemCOFINS = new InfoItemCOFINS();
            public _DetImport DetImport = new _DetImport();
            public _DetExport DetExport = new _DetExport();

            public int idNffatitem;
            public enmTipoItem tipoItem = enmTipoItem.INCLUSAO;
            public decimal qtdeAnterior;
            public decimal vlrVendaOriginal;
            public string nrPedCompra;
            public int? nrItemPedCompra;
            public string codBeneficioFiscal = "";
            public List<int> CodigosRefParaItensAgrupados = new List<int>();

            /// <summary>
            /// Com alterou_calculo os impostos digitados pelo usuário (codUser_alter_calc) valem e o
            /// cálculo só refaz os totais.
            /// </summary>
            public bool alterou_calculo;
            public int? codUser_alter_calc;

            /// <summary>
            /// Impostos que a situação tributária do item não admite; o cálculo os deixa em zero.
            /// </summary>
            public bool zerarICMS;
            public bool zerarST;
            public bool zerarCredito;
            public bool zerarReduc;
            public bool zerarReducST;

            #endregion

            #region Construtores

            public _ItemNota() { }

            /// <summary>
            /// Keeps the reference passed in, so changes made through the item are seen by whoever
            /// else holds that Prod.
            /// </summary>
            public _ItemNota(Prod produto)
            {
                Prdt = produto;
            }

            #endregion

            #region Cálculo

            /// <summary>
            /// Recalculates taxes too, unless alterou_calculo is set.
            /// </summary>
            public void CalcItem()
            {
                CalcItem(true);
            }

            /// <summary>
            /// Refaz os totais do item e, com atualizaImpostos, as bases e os impostos pelas fórmulas
            /// de Default.calc (CalculaNF). O valor bruto é Prdt.VlrTotal, ou quantidade vezes preço
            /// quando não informado; o ICMS só é apurado quando o CFOP do item apura.
            /// </summary>
            public void CalcItem(bool atualizaImpostos)
            {
                // This is false when the caller asks only for totals or when the user has edited
                // the taxes by hand. Both cases take the early return below.
                bool calcularImpostos = atualizaImpostos && !alterou_calculo;
                // Truncar_Vlr_Prod chooses truncation for product values. Both place counts fall
                // back to 2 when their parameter is zero or negative.
                enmCalcType tipoValor = Global.db.Param.Vendas.Truncar_Vlr_Prod ? enmCalcType.Truncate : enmCalcType.Round;
                int casas = Global.db.Param.Geral.DigitsValor > 0 ? Global.db.Param.Geral.DigitsValor : 2;
                int casasPreco = Global.db.Param.Geral.DigitsPrecoVenda > 0 ? Global.db.Param.Geral.DigitsPrecoVenda : 2;

                // Reductions are cleared only when taxes will be recomputed, so a hand-edited item
                // keeps its percentages.
                if (calcularImpostos && zerarReduc)
                    Prdt.PercReduc = 0;
                if (calcularImpostos && zerarReducST)
                    Prdt.PercReducST = 0;

                // A zero total counts as not informed and is rebuilt from quantity and price. For
                // example, Qtde 3 × VlrVenda 1.237 = 3.711, stored as 3.71 with 2 places in either
                // mode. A genuinely zero total is therefore recomputed on every call.
                if (Prdt.VlrTotal == 0)
                    Prdt.VlrTotal = ConvertValue.ToDecimal(Prdt.Qtde * Prdt.VlrVenda, tipoValor, casas);

                // The deferral values are saved before calcula runs so the totals-only path can
                // restore them afterwards.
                decimal vlrOperacaoDif = Prdt.Tributacao.vICMSOp;
                decimal vlrIcmsDif = Prdt.Tributacao.VLRICMSDIF;

                CalcNF.EntradaDados entrada = new CalcNF.EntradaDados(Prdt, Dado.CFOP.Apurar);
                entrada.IpiTax.Percent = Prdt.IPI.Percent;
                entrada.IssTax.Percent = Calc.ISS.Percent;
                // calcula is always given Round here, whatever Truncar_Vlr_Prod says.
                entrada.calcula(Prdt.Acrescimo, Prdt.Desconto, ArquivoCalculo(), calcularImpostos, enmCalcType.Round);

                Calc.VlrUnitBruto = Prdt.VlrVenda;
                Calc.VlrTotalBruto = entrada.VlrTotalBruto1;
                Calc.VlrTotalLiquido = entrada.VlrTotalLiquido1;
                // A zero quantity gives a zero unit value instead of dividing by zero. For
                // example, a net total of 10.00 over Qtde 3 is 3.3333…, stored as 3.33 with two
                // price places.
                Calc.VlrUnitLiquido = Prdt.Qtde == 0 ? 0 : ConvertValue.ToDecimal(Calc.VlrTotalLiquido / Prdt.Qtde, tipoValor, casasPreco);
                Calc.PesoBrutUnit = Prdt.PesoBruto;
                Calc.PesoLiquidoUnit = Prdt.PesoLiquido;

                // On this path the bases and tax values in Calc and Prdt stay untouched, so values
                // typed by the user survive.
                if (!calcularImpostos)
                {
                    Prdt.Tributacao.vICMSOp = vlrOperacaoDif;
                    Prdt.Tributacao.VLRICMSDIF = vlrIcmsDif;
                    return;
                }

                Calc.BaseICMS = Arredonda(entrada.BaseIcms);
                Prdt.ICMS.Value = Arredonda(entrada.ValIcms);
                Calc.VlrICMS_INFO.Percent = Prdt.ICMS.Percent;
                Calc.VlrICMS_INFO.Value = Prdt.ICMS.Value;

                Calc.BaseSubst = Arredonda(entrada.BaseSubst);
                Calc.SubTrib.Percent = Prdt.PercAliqSubtribNF;
                Calc.SubTrib.Value = Arredonda(entrada.ValSubst);
                Calc.VlrSubst_INFO.Percent = Calc.SubTrib.Percent;
                Calc.VlrSubst_INFO.Value = Calc.SubTrib.Value;

                Calc.BaseIPI = Arredonda(entrada.BaseIPI1);
                // IPI is zero whenever its rounded base is zero, whatever value the calculator
                // produced. ISS below follows the same rule.
                Prdt.IPI.Value = Calc.BaseIPI == 0 ? 0 : Arredonda(entrada.IpiTax.Value);
                Calc.VlrIPI_INFO.Percent = Prdt.IPI.Percent;
                Calc.VlrIPI_INFO.Value = Prdt.IPI.Value;

                Calc.BaseISS = Arredonda(entrada.BaseISS1);
                Calc.ISS.Value = Calc.BaseISS == 0 ? 0 : Arredonda(entrada.IssTax.Value);
                Calc.VlrISS_INFO.Percent = Calc.ISS.Percent;
                Calc.VlrISS_INFO.Value = Calc.ISS.Value;

                Calc.VlrFCP.Percent = Prdt.PercFCP;
                // FCP is computed here from the rounded ICMS base rather than taken from calcula.
                // For example, a base of 200.00 at 2% gives 4.00.
                Calc.VlrFCP.Value = Arredonda(Calc.BaseICMS * Prdt.PercFCP / 100);
                Prdt.ValorFCP = Calc.VlrFCP.Value;
                Calc.VlrFCPST.Percent = Prdt.PercFCPST;
                Calc.VlrFCPST.Value = Arredonda(entrada.ValFCPst);
                Prdt.ValorFCPST = Calc.VlrFCPST.Value;

                // With no ICMS base, the deferral values are zeroed; otherwise they are rounded to
                // two places.
                Prdt.Tributacao.vICMSOp = Calc.BaseICMS == 0 ? 0 : Arredonda(Prdt.Tributacao.vICMSOp);
                Prdt.Tributacao.VLRICMSDIF = Calc.BaseICMS == 0 ? 0 : Arredonda(Prdt.Tributacao.VLRICMSDIF);

                // Runs after every value is set, so the zero flags override the calculated
                // results.
                ZerarImpostos();

                // Bases are updated only for a positive rate. With a zero rate, the earlier base
                // is kept.
                if (InfoItemPIS.PercValorPIS > 0)
                    CalcularValorBasePIS();
                if (InfoItemCOFINS.PercValorCOFINS > 0)
                    CalcularValorBaseCOFINS();
            }

            /// <summary>
            /// A base de PIS e de COFINS é o valor líquido do item com frete e seguro.
            /// </summary>
            public decimal CalcularValorBasePIS()
            {
                // Reads Calc.VlrTotalLiquido, so it must run after CalcItem has filled it. For
                // example, 100.00 + freight 10.00 + insurance 5.00 = 115.00.
                InfoItemPIS.VlrBasePIS = Calc.VlrTotalLiquido + Prdt.Frete.Value + Prdt.Seguro.Value;
                return InfoItemPIS.VlrBasePIS;
            }

            public decimal CalcularValorBaseCOFINS()
            {
                InfoItemCOFINS.VlrBaseCOFINS = Calc.VlrTotalLiquido + Prdt.Frete.Value + Prdt.Seguro.Value;
                return InfoItemCOFINS.VlrBaseCOFINS;
            }

            private void ZerarImpostos()
            {
                // zerarICMS also clears FCP and the deferral values, which are derived from the
                // ICMS base. zerarST clears FCP ST, and zerarCredito clears only the Simples
                // Nacional credit fields.
                if (zerarICMS)
                {
                    Calc.BaseICMS = 0;
                    Prdt.ICMS.Value = 0;
                    Calc.VlrICMS_INFO.Value = 0;
                    Calc.VlrFCP.Value = 0;
                    Prdt.ValorFCP = 0;
                    Prdt.Tributacao.vICMSOp = 0;
                    Prdt.Tributacao.VLRICMSDIF = 0;
                }
                if (zerarST)
                {
                    Calc.BaseSubst = 0;
                    Calc.SubTrib.Value = 0;
                    Calc.VlrSubst_INFO.Value = 0;
                    Calc.VlrFCPST.Value = 0;
                    Prdt.ValorFCPST = 0;
                }
                if (zerarCredito)
                {
                    Prdt.Tributacao.ALIQUOTA_CREDITO_ICMS_SN = 0;
                    Prdt.Tributacao.VLR_CREDITO_ICMS_SN = 0;
                }
            }

            private static decimal Arredonda(decimal valor)
            {
                // Always rounds to two places, independent of DigitsValor and Truncar_Vlr_Prod.
                return ConvertValue.ToDecimal(valor, enmCalcType.Round, 2);
            }

            private static string ArquivoCalculo()
            {
                // The file is looked up beside the executable, not in the current working
                // directory.
                return Path.Combine(Application.StartupPath, "Default.calc");
            }

            #endregion

            #region Cópia

            /// <summary>
            /// Copia o item inteiro; nada fica compartilhado entre os dois.
            /// </summary>
            public void Assign(_ItemNota item)
            {
                // Prdt is replaced by a deserialized duplicate. The other parts are copied into
                // this item's own existing objects through their Assign methods.
                Prdt = CopiaProduto(item.Prdt);
                Calc.Assign(item.Calc);
                Dado.Assign(item.Dado);
                InfoItemPIS.Assign(item.InfoItemPIS);
                InfoItemCOFINS.Assign(item.InfoItemCOFINS);
                DetImport.Assign(item.DetImport);
                DetExport.Assign(item.DetExport);

                idNffatitem = item.idNffatitem;
                tipoItem = item.tipoItem;
                qtdeAnterior = item.qtdeAnterior;
                vlrVendaOriginal = item.vlrVendaOriginal;
                nrPedCompra = item.nrPedCompra;
                nrItemPedCompra = item.nrItemPedCompra;
                codBeneficioFiscal = item.codBeneficioFiscal;
                // A new list, so codes added to one item do not show up in the other.
                CodigosRefParaItensAgrupados = new List<int>(item.CodigosRefParaItensAgrupados);
                alterou_calculo = item.alterou_calculo;
                codUser_alter_calc = item.codUser_alter_calc;
                zerarICMS = item.zerarICMS;
                zerarST = item.zerarST;
                zerarCredito = item.zerarCredito;
                zerarReduc = item.zerarReduc;
                zerarReducST = item.zerarReducST;
            }

            private static Prod CopiaProduto(Prod produto)
            {
                // BinaryFormatter needs Prod and every type it contains to be marked
                // [Serializable], or Serialize throws. Position is reset to 0 so Deserialize reads
                // from the start of the stream.
                using (MemoryStream ms = new MemoryStream())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Serialize(ms, produto);
                    ms.Position = 0;
                    return (Prod)bf.Deserialize(ms);
                }
            }

            #endregion
        }
    }
}
