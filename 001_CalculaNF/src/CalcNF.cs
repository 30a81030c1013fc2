/*
 * Calculates one invoice product line's taxes: EntradaDados is built with a product and a flag,
 * and each calcula call loads its stored bases, the product's rates and the given surcharge and
 * discount into a new clsCalculaNota, runs Start, and rounds the results through tratarDigitos.
 * Those results are then written back into its own fields, its public *INFO values and the
 * product's ICMS and deferral data. Because the stored bases are also inputs, each call starts
 * from the previous call's outputs. Some totals (calcPorCfopIcms, calcPorCfopSt, calcvlrSt) only
 * grow, so one instance keeps summing across repeated calls.
 */
using System;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Solus;
using Draberix.Functions;



namespace CalculaNF
{
    public class CalcNF
    {
        public class EntradaDados
        {
            /// <summary>
            /// Static, so every instance builds its ISS, IPI and SubTrib holders with the same
            /// SemTratamento setting and 2 decimals.
            /// </summary>
            private static int qtdeDecimais = 2;
            private static Draberix.Class.enmCalcType tipoTratamento = Draberix.Class.enmCalcType.SemTratamento;


            /// <summary>
            /// Last reported values; substINFO receives the running ST total rather than only the
            /// latest call's ST value.
            /// </summary>
            public decimal icmsINFO, substINFO, issINFO, ipiINFO = 0;

            /// <summary>
            /// These fields are both sent to the calculator and overwritten from its results, so
            /// they carry state between calls.
            /// </summary>
            private decimal
                baseIcms = 0,
                valIcms = 0,
                baseSubst = 0,
                valSubst = 0,
                valFCPst = 0,
                valFCP = 0,
                calcPorCfopIcms = 0,
                calcPorCfopSt = 0,
                calcvlrSt = 0,
                calcvlrFCPSt = 0;

            private DecimalType
                Desconto = new DecimalType(),
                Acrescimo = new DecimalType();

            private decimal
                VlrTotalBruto = 0,
                VlrTotalLiq = 0,
                BaseICMS = 0,
                BaseIPI = 0,
                BaseISS = 0,
                _BaseSubst = 0;

            private Draberix.Class.DecimalType
                ISS = new DecimalType(tipoTratamento, qtdeDecimais),
                IPI = new DecimalType(tipoTratamento, qtdeDecimais),
                SubTrib = new DecimalType(tipoTratamento, qtdeDecimais);

            /// <summary>
            /// When false, the ICMS, ST and ISS bases and values are not taken from the calculator
            /// and the ICMS and ISS bases end up zero.
            /// </summary>
            private bool apurar;
            private Draberix.Solus.Prod prdt;
            private bool baseStComIPI;


            public decimal BaseIcms { get { return baseIcms; } set { baseIcms = value; } }
            public decimal ValIcms { get { return valIcms; } set { valIcms = value; } }
            public decimal BaseSubst { get { return baseSubst; } set { baseSubst = value; } }
            public decimal ValSubst { get { return valSubst; } set { valSubst = value; } }
            public decimal ValFCPst { get { return valFCPst; } set { valFCPst = value; } }
            public decimal ValFCP { get { return valFCP; } set { valFCP = value; } }
            public decimal CalcPorCfopIcms { get { return calcPorCfopIcms; } set { calcPorCfopIcms = value; } }
            public decimal CalcPorCfopSt { get { return calcPorCfopSt; } set { calcPorCfopSt = value; } }
            public Draberix.Class.DecimalType Desconto1 { get => Desconto; set => Desconto = value; }
            public Draberix.Class.DecimalType Acrescimo1 { get => Acrescimo; set => Acrescimo = value; }
            public decimal VlrTotalBruto1 {  get => VlrTotalBruto; set => VlrTotalBruto = value; }
            public decimal VlrTotalLiquido1 {  get => VlrTotalLiq; set => VlrTotalLiq = value; }
            public decimal BaseICMS1 { get => BaseICMS; set => BaseICMS = value; }
            public decimal BaseIPI1 {  get => BaseIPI; set => BaseIPI = value; }
            public decimal BaseISS1 {  get => BaseISS; set => BaseISS = value; }
            public decimal _BaseSubst1 { get => _BaseSubst; set => _BaseSubst = value; }
            public DecimalType IssTax { get => ISS; set => ISS = value; }
            public DecimalType IpiTax { get => IPI; set => IPI = value; }
            public DecimalType SubTrib1 { get => SubTrib; set => SubTrib = value; }
            public bool BaseStComIPI { get => baseStComIPI; set => baseStComIPI = value; }

            /// <summary>
            /// Entrada de dados a calcular
            /// </summary>
            /// <param name="_apurar">Resumo do produto na NF?</param>
            public EntradaDados(Draberix.Solus.Prod P, bool _apurar)
            {
                prdt = P;
                apurar = _apurar;                

            }

            /// <summary>
            /// Calcula os valores de impostos do produto.
            /// </summary>
            /// <param name="filename">Nome do caminho do arquivo ASE</param>
            public void calcula(DecimalType Acresc, DecimalType Desc, string filename, bool atualizaImpostos,
                Draberix.Class.enmCalcType tipoArredondamento = Draberix.Class.enmCalcType.SemTratamento)
            {
                // A new calculator per call, built from the file path; only the values copied
                // below carry over from earlier calls.
                CalculaNF.clsCalculaNota pv = new CalculaNF.clsCalculaNota(filename);
                #region Valores adicionados para request do calcula
                pv.ICMSBASE = baseIcms;
                pv.ICMSVALOR = valIcms;
                pv.ICMSSUBSTBASE = baseSubst;
                pv.ICMSSUBSTVALOR = valSubst;
                pv.IPIBASE = BaseIPI;
                pv.IPIVALOR = IPI.Value;
                pv.ISSBASE = BaseISS;
                pv.ISSVALOR = ISS.Value;
                // prdt must be a ProdSerialized; this cast sits outside the try, so a failed cast
                // leaves calcula before any field is changed.
                pv.PRDTVALOR = ((ProdSerialized)prdt).VlrTotal;
                pv.ICMSPERCENT = prdt.ICMS.Percent;
                pv.ICMSDIFPERCENT = prdt.Tributacao.pDif;
                pv.ICMSSUBSPERCENT = prdt.PercAliqSubtribNF;
                pv.ICMSSUBSMVAPERCENT = prdt.PercAliqSubtrib;
                pv.ICMSPCTREDUCAO = prdt.PercReduc;
                pv.ICMSSTPCTREDUCAO = prdt.PercReducST;
                pv.PRDTVLRVENDA = ((ProdSerialized)prdt).VlrVenda;
                pv.PRDTQTDE = ((ProdSerialized)prdt).Qtde;
                pv.PRDTACRESC = Acresc.Value;
                pv.PRDTDESC = Desc.Value;
                pv.VLRFRETE = prdt.Frete.Value;
                pv.VLRSEGURO = prdt.Seguro.Value;
                pv.ALIQ_FCPST = prdt.PercFCPST;
                pv.VLRFCPST = valFCPst;
                pv.VLRFCP = valFCP;
                #endregion
                // Every pv value read after this point comes from this run, with the caller's
                // rounding type applied inside Start.
                pv.Start(tipoArredondamento);

                // Post-rounding always uses 2 digits and SemTratamento, whatever
                // tipoArredondamento was passed.
                int qtdeDigitos = 2;
                Draberix.Class.enmCalcType tiptratramento = Draberix.Class.enmCalcType.SemTratamento;

                pv.ICMSBASE = tratarDigitos(pv.ICMSBASE, tiptratramento, qtdeDigitos);
                pv.ICMSSUBSTBASE = tratarDigitos(pv.ICMSSUBSTBASE, tiptratramento, qtdeDigitos);
                pv.ICMSSUBSTVALOR = tratarDigitos(pv.ICMSSUBSTVALOR, tiptratramento, qtdeDigitos);
                pv.ICMSVALOR = tratarDigitos(pv.ICMSVALOR, tiptratramento, qtdeDigitos);
                pv.ICMSDIFOP = tratarDigitos(pv.ICMSDIFOP, tiptratramento, qtdeDigitos);
                pv.ICMSDIFVALOR = tratarDigitos(pv.ICMSDIFVALOR, tiptratramento, qtdeDigitos);

                pv.IPIBASE = tratarDigitos(pv.IPIBASE, tiptratramento, qtdeDigitos);
                pv.IPIVALOR = tratarDigitos(pv.IPIVALOR, tiptratramento, qtdeDigitos);
                pv.ISSBASE = tratarDigitos(pv.ISSBASE, tiptratramento, qtdeDigitos);
                pv.ISSVALOR = tratarDigitos(pv.ISSVALOR, tiptratramento, qtdeDigitos);
                pv.VLRFCPST = tratarDigitos(pv.VLRFCPST, tiptratramento, qtdeDigitos);
                pv.VLRFCP = tratarDigitos(pv.VLRFCP, tiptratramento, qtdeDigitos);
                
                // Service products never get an ICMS base or value here.
                if (atualizaImpostos && apurar && !prdt.Flags.Servico)
                {
                    baseIcms = pv.ICMSBASE;
                    // Accumulates: bases of 100 and then 50 on two calls leave calcPorCfopIcms at
                    // 150.
                    calcPorCfopIcms += baseIcms;

                    // Without the IcmsFora or IcmsDentro flag the ICMS value is zero even if the
                    // calculator produced one.
                    valIcms = (prdt.Flags.IcmsFora || prdt.Flags.IcmsDentro) ? pv.ICMSVALOR : 0;

                    icmsINFO = valIcms;
                }

                if (atualizaImpostos && apurar && prdt.Flags.SubTrib && !prdt.Flags.Servico)
                {
                    // A negative ST base is clamped, so -5 becomes 0.
                    baseSubst = (pv.ICMSSUBSTBASE < 0) ? 0 : pv.ICMSSUBSTBASE;
                    // The base is added to the ST total only when the product has a nonzero ST MVA
                    // percent.
                    calcPorCfopSt += (prdt.PercAliqSubtrib == 0) ? 0 : baseSubst;

                    // Zero when the ST rate is zero or less or the computed value is not positive;
                    // rate 18 with value 12.5 gives 12.5.
                    valSubst = (pv.ICMSSUBSPERCENT <= 0) ? 0 : (pv.ICMSSUBSTVALOR > 0) ? pv.ICMSSUBSTVALOR : 0;
                    calcvlrSt += valSubst;

                    valFCPst = pv.VLRFCPST;
                    valFCP = pv.VLRFCP;



                    // Running total: ST values of 10 and then 5 leave substINFO at 15.
                    substINFO = calcvlrSt;
                }

                // Deferral results reach the product on every call, whatever the flags.
                prdt.Tributacao.vICMSOp = pv.ICMSDIFOP;
                prdt.Tributacao.VLRICMSDIF = pv.ICMSDIFVALOR;

                // Any exception below zeroes both totals, but tax fields assigned before the
                // failure keep their new values.
                try
                {
                    Acrescimo.CalcPercent(((ProdSerialized)prdt).VlrVenda);
                    Desconto.CalcPercent(((ProdSerialized)prdt).VlrVenda);

                    VlrTotalBruto = pv.PRDTVALORFINAL;
                    // With a final value of 100, surcharge 5 and discount 10 the net total is 95.
                    VlrTotalLiq = VlrTotalBruto + pv.PRDTACRESC - pv.PRDTDESC;

                    if (atualizaImpostos)
                    {
                        if (apurar && !prdt.Flags.Servico)
                        {
                            if (prdt.Flags.IcmsDentro || prdt.Flags.IcmsFora)
                            {
                                // With or without a base reduction the base is this call's base.
                                baseIcms = pv.ICMSBASE;
                            }
                            else
                            {
                                // Products without either ICMS flag report no ICMS base or value.
                                icmsINFO = 0;
                                baseIcms = 0;
                            }
                        }
                        else
                        {
                            // Clears any base left from the input, since the earlier assignment
                            // only ran for non-service products with apurar.
                            baseIcms = 0;
                        }
                        // The IPI base is kept only for non-service products with a nonzero IPI
                        // percent.
                        BaseIPI = (!prdt.Flags.Servico && prdt.IPI.Percent != 0) ? pv.IPIBASE : 0;
                        BaseISS = (prdt.Flags.Servico && apurar) ? pv.ISSBASE : 0;
                        // The ST base stays this call's clamped value when the product has an
                        // ST MVA percent.
                        baseSubst = (prdt.Flags.SubTrib && apurar && !prdt.Flags.Servico && prdt.PercAliqSubtrib != 0) ? baseSubst : 0;

                        // The product receives the calculator's ICMS value directly, not the
                        // flag-filtered valIcms.
                        prdt.ICMS.Value = pv.ICMSVALOR;
                        prdt.ICMS.Percent = pv.ICMSPERCENT;
                        IPI.CalcValue(pv.IPIBASE);
                        ISS.CalcValue(pv.ISSBASE);

                        SubTrib.Percent = prdt.PercAliqSubtrib;
                        // SubTrib carries the accumulated ST value, so it grows with each call on
                        // this instance.
                        SubTrib.Value = calcvlrSt;

                        ipiINFO = IPI.Value;
                        issINFO = ISS.Value;
                    }


                }
                catch
                {
                    VlrTotalBruto = 0;
                    VlrTotalLiq = 0;
                }
            }

            /// <summary>
            /// Rounds via ConvertValue.ToDecimal and, if that throws, returns the value unchanged.
            /// </summary>
            private decimal tratarDigitos(decimal valor, Draberix.Class.enmCalcType tipoTratamento, int qtdeDigitos)
            {
                try
                {
                    decimal retorno = Draberix.Class.ConvertValue.ToDecimal(valor, tipoTratamento, qtdeDigitos);
                    return retorno;
                }
                catch
                {
                    return valor;
                }

            }
        }
    }
}
