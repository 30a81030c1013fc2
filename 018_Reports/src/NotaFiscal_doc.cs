/*
 * Exposes the report's SQL data sources as typed classes nested in the NotaFiscal report: an
 * invoice header, its item lines, a CFOP lookup and its financial instalments. Each property reads
 * one named column of the row the source is currently positioned on and converts it with
 * StiReport.ChangeType to the declared type. Item and instalment rows reach their invoice through
 * named parent relations, and item rows reach their CFOP row the same way. No values are stored in
 * these classes, so every read depends on where the report engine has moved each source.
 */
using System;
using Stimulsoft.Report;

namespace Reports
{
    public partial class NotaFiscal : StiReport
    {
        #region FaturaDataSource
        public partial class FaturaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
        
            #region Properties
            /// <summary>
            /// Looks up the TOTBASEIPI column through the source's indexer, converts it with
            /// ChangeType to Decimal with the flag set to true, and casts the returned object.
            /// Nothing is cached, so two reads on different rows give different values.
            /// </summary>
            public virtual System.Decimal TOTBASEIPI
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEIPI"], typeof(System.Decimal),true);
                }
            }
            /// <summary>
            /// Like every property below, the lookup key is the quoted string, not the property
            /// name, so renaming the property alone leaves the column it reads unchanged.
            /// </summary>
            public virtual System.Decimal TOTVLRIPI
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRIPI"], typeof(System.Decimal),true);
                }
            }
            /// <summary>
            /// The ISS pair mirrors the IPI pair above: each reads its own column and neither is
            /// computed from the other.
            /// </summary>
            public virtual System.Decimal TOTBASEISS
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEISS"], typeof(System.Decimal),true);
                }
            }
            public virtual System.Decimal TOTVLRISS
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRISS"], typeof(System.Decimal),true);
                }
            }
            /// <summary>
            /// The surcharge and discount totals are read as stored values; nothing here adds or
            /// subtracts them from any other total.
            /// </summary>
            public virtual System.Decimal TOTVLRACRES
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRACRES"], typeof(System.Decimal),true);
                }
            }
            public virtual System.Decimal TOTVLRDESC
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRDESC"], typeof(System.Decimal),true);
                }
            }
            /// <summary>
            /// The services and goods totals come from separate columns and are not combined by
            /// this class.
            /// </summary>
            public virtual System.Decimal TOTVLRSERVICOS
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRSERVICOS"], typeof(System.Decimal),true);
                }
            }
            public virtual System.Decimal TOTVLRMERCADORIAS
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRMERCADORIAS"], typeof(System.Decimal),true);
                }
            }
            /// <summary>
            /// TOTVLRNOTA is read from its own column rather than summed from the goods, services,
            /// surcharge, discount or tax totals, so any relation between those figures must hold
            /// in the data itself.
            /// </summary>
            public virtual System.Decimal TOTVLRNOTA
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRNOTA"], typeof(System.Decimal),true);
                }
            }
            /// <summary>
            /// Converted to Int32, unlike the carrier's text fields that follow, which are
            /// converted to String.
            /// </summary>
            public virtual System.Int32 CODTRANS
            {
                get
                {
                    return (System.Int32)Stimulsoft.Report.StiReport.ChangeType(this["CODTRANS"], typeof(System.Int32),true);
                }
            }
            /// <summary>
            /// The carrier fields from here on are all read as strings, so any formatting they
            /// carry is kept as the column returns it.
            /// </summary>
            public virtual System.String RAZAOTRANS
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["RAZAOTRANS"], typeof(System.String),true);
                }
            }
            public virtual System.String CONTAFRETE
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["CONTAFRETE"], typeof(System.String),true);
                }
            }
            public virtual System.String PLACATRANS
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["PLACATRANS"], typeof(System.String),true);
                }
            }
            public virtual System.String UFTRANS
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["UFTRANS"], typeof(System.String),true);
                }
            }
            /// <summary>
            /// Kept as a String, so any leading zeros or punctuation present in the column are not
            /// lost to numeric conversion.
            /// </summary>
            public virtual System.String CNPJTRANS
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["CNPJTRANS"], typeof(System.String),true);
                }
            }
            public virtual System.String ENDTRANS
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["ENDTRANS"], typeof(System.String),true);
                }
            }
            public virtual System.String CIDADETRANS
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["CIDADETRANS"], typeof(System.String),true);
                }
            }
            public virtual System.String IETRANS
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["IETRANS"], typeof(System.String),true);
                }
            }
            /// <summary>
            /// The freight quantity is read as Decimal, not Int32, so fractional quantities pass
            /// through unchanged.
            /// </summary>
            public virtual System.Decimal QTDEFRETE
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["QTDEFRETE"], typeof(System.Decimal),true);
                }
            }
            public virtual System.String ESPECIEFRETE
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["ESPECIEFRETE"], typeof(System.String),true);
                }
            }
            public virtual System.String MARCAFRETE
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["MARCAFRETE"], typeof(System.String),true);
                }
            }
            public virtual System.String NRFRETE
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["NRFRETE"], typeof(System.String),true);
                }
            }
            /// <summary>
            /// Gross and net weight are separate Decimal columns; this class does not check that
            /// one is at least the other.
            /// </summary>
            public virtual System.Decimal PESOBRUTOFRETE
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["PESOBRUTOFRETE"], typeof(System.Decimal),true);
                }
            }
            public virtual System.Decimal PESOLIQFRETE
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["PESOLIQFRETE"], typeof(System.Decimal),true);
                }
            }
            /// <summary>
            /// NRPAGINAS here is a header column distinct from NRPAGINA on the item source; each is
            /// read from its own row.
            /// </summary>
            public virtual System.Int32 NRPAGINAS
            {
                get
                {
                    return (System.Int32)Stimulsoft.Report.StiReport.ChangeType(this["NRPAGINAS"], typeof(System.Int32),true);
                }
            }
            public virtual System.Int32 NRCASAENTRG
            {
                get
                {
                    return (System.Int32)Stimulsoft.Report.StiReport.ChangeType(this["NRCASAENTRG"], typeof(System.Int32),true);
                }
            }
            /// <summary>
            /// The header's last property, read as a String like the other text fields.
            /// </summary>
            public virtual System.String OBSNOTA
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["OBSNOTA"], typeof(System.String),true);
                }
            }
            #endregion Properties
        }

        #endregion FaturaDataSource
        #region FaturaItemDataSource
        /// <summary>
        /// Item rows of the invoice; besides its own columns, this source reaches its parent
        /// invoice and its CFOP row through named relations.
        /// </summary>
        public class FaturaItemDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
		
            /// <summary>
            /// Same first argument and timeout of 30 as the CFOP and Financeiro sources, but the
            /// first boolean is false here where those two pass true.
            /// </summary>
            public FaturaItemDataSource()
                : base("DBSolusConnection","FaturaItem","FaturaItem","",false,false,30)
            {}
            #region Properties
            /// <summary>
            /// Read as Int32 from IDNFFAT; the link to the invoice row used by the Fatura property
            /// goes through the relation name, not through this value in this class.
            /// </summary>
            public virtual System.Int32 IDNFFAT
            {
                get
                {
                    return (System.Int32)Stimulsoft.Report.StiReport.ChangeType(this["IDNFFAT"], typeof(System.Int32),true);
                }
            }
            public virtual System.Int32 CODVEND
            {
                get
                {
                    return (System.Int32)Stimulsoft.Report.StiReport.ChangeType(this["CODVEND"], typeof(System.Int32),true);
                }
            }
            /// <summary>
            /// The product code is an Int32 while the barcode below is a String, so the barcode
            /// keeps any leading zeros.
            /// </summary>
            public virtual System.Int32 CODPROD
            {
                get
                {
                    return (System.Int32)Stimulsoft.Report.StiReport.ChangeType(this["CODPROD"], typeof(System.Int32),true);
                }
            }
            public virtual System.String CODBARRA
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(System.String),true);
                }
            }
            /// <summary>
            /// The same column name exists on CFOPDataSource; the CFOP property below reaches that
            /// row through the FaturaItem_CFOP relation rather than by comparing these values here.
            /// </summary>
            public virtual System.String CODCFOP
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["CODCFOP"], typeof(System.String),true);
                }
            }
            public virtual System.String DESCRICAO
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(System.String),true);
                }
            }
            public virtual System.String UNIDADE
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["UNIDADE"], typeof(System.String),true);
                }
            }
            /// <summary>
            /// Unit price, unit discount and unit surcharge are three independent Decimal reads; no
            /// net unit price is derived in this class.
            /// </summary>
            public virtual System.Decimal PRECOVEND
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["PRECOVEND"], typeof(System.Decimal),true);
                }
            }
            public virtual System.Decimal VLRDESCUNIT
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRDESCUNIT"], typeof(System.Decimal),true);
                }
            }
            public virtual System.Decimal VLRACRESUNIT
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRACRESUNIT"], typeof(System.Decimal),true);
                }
            }
            /// <summary>
            /// ICMS rate and ICMS value are separate columns, so the value is not recomputed from
            /// the rate here.
            /// </summary>
            public virtual System.Decimal ALIQICMS
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["ALIQICMS"], typeof(System.Decimal),true);
                }
            }
            public virtual System.Decimal VLRICMS
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRICMS"], typeof(System.Decimal),true);
                }
            }
            public virtual System.Decimal ALIQIPI
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["ALIQIPI"], typeof(System.Decimal),true);
                }
            }
            /// <summary>
            /// Read as a String like the other code-like fields on this source.
            /// </summary>
            public virtual System.String SITTRIB
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["SITTRIB"], typeof(System.String),true);
                }
            }
            /// <summary>
            /// Read as Int32 from this item's own row.
            /// </summary>
            public virtual System.Int32 NRPAGINA
            {
                get
                {
                    return (System.Int32)Stimulsoft.Report.StiReport.ChangeType(this["NRPAGINA"], typeof(System.Int32),true);
                }
            }
            public virtual System.String NRSERIE
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["NRSERIE"], typeof(System.String),true);
                }
            }
            public virtual System.String RECEITA
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["RECEITA"], typeof(System.String),true);
                }
            }
            /// <summary>
            /// Total quantity is Decimal, allowing fractional amounts.
            /// </summary>
            public virtual System.Decimal QTDETOTAL
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["QTDETOTAL"], typeof(System.Decimal),true);
                }
            }
            /// <summary>
            /// TOTALITEM is read as stored, not computed from QTDETOTAL and PRECOVEND, so a
            /// mismatch between them would pass through to the report unchanged.
            /// </summary>
            public virtual System.Decimal TOTALITEM
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTALITEM"], typeof(System.Decimal),true);
                }
            }
            /// <summary>
            /// Wraps the parent row returned by GetParentData for the FaturaFaturaItens relation,
            /// so expressions can navigate from an item to its invoice's fields.
            /// </summary>
            public virtual Reports.NotaFiscal.ParentFaturaRelation Fatura
            {
                get
                {
                    // A new wrapper is built on every access, and it reflects the parent of
                    // whichever item row is current at that moment.
                    return new Reports.NotaFiscal.ParentFaturaRelation(GetParentData("FaturaFaturaItens"));
                }
            }
            /// <summary>
            /// Works like Fatura above but follows the FaturaItem_CFOP relation to the CFOP source.
            /// </summary>
            public virtual Reports.NotaFiscal.ParentCFOPRelation CFOP
            {
                get
                {
                    return new Reports.NotaFiscal.ParentCFOPRelation(GetParentData("FaturaItem_CFOP"));
                }
            }
            #endregion Properties
        }

        #endregion FaturaItemDataSource
        #region CFOPDataSource
        /// <summary>
        /// Lookup source holding CFOP code and nature text; item rows reach it through their CFOP
        /// property.
        /// </summary>
        public class CFOPDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
		
            /// <summary>
            /// Passes true as its first boolean, matching the Financeiro source and differing from
            /// the item source.
            /// </summary>
            public CFOPDataSource()
                : base("DBSolusConnection","CFOP","CFOP","",true,false,30)
            {}
            #region Properties
            public virtual System.String CODCFOP
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["CODCFOP"], typeof(System.String),true);
                }
            }
            /// <summary>
            /// Read as a String from the CFOP row currently positioned, or the one reached through
            /// the relation when accessed from an item.
            /// </summary>
            public virtual System.String NATUREZA
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["NATUREZA"], typeof(System.String),true);
                }
            }
            #endregion Properties
        }

        #endregion CFOPDataSource
        #region FinanceiroDataSource
        /// <summary>
        /// Instalments of the invoice, each with a number, due date, amount and sequence, linked
        /// back to the invoice by a relation.
        /// </summary>
        public class FinanceiroDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
		
            /// <summary>
            /// Same arguments as the CFOP source apart from the name and alias strings.
            /// </summary>
            public FinanceiroDataSource()
                : base("DBSolusConnection","Financeiro","Financeiro","",true,false,30)
            {}
            #region Properties
            /// <summary>
            /// The title number is a String, so any non-digit characters in it are kept.
            /// </summary>
            public virtual System.String NRTITULO
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["NRTITULO"], typeof(System.String),true);
                }
            }
            /// <summary>
            /// Converted to DateTime; the conversion is left entirely to ChangeType.
            /// </summary>
            public virtual System.DateTime DTVENC
            {
                get
                {
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTVENC"], typeof(System.DateTime),true);
                }
            }
            /// <summary>
            /// The instalment amount is a plain Decimal read; this class does not compare the sum
            /// of instalments with the invoice total.
            /// </summary>
            public virtual System.Decimal VLRTITULO
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRTITULO"], typeof(System.Decimal),true);
                }
            }
            /// <summary>
            /// Read as Int32 from IDREF; the parent link used by Fatura below is resolved by
            /// relation name, not by this value in this class.
            /// </summary>
            public virtual System.Int32 IDREF
            {
                get
                {
                    return (System.Int32)Stimulsoft.Report.StiReport.ChangeType(this["IDREF"], typeof(System.Int32),true);
                }
            }
            /// <summary>
            /// The sequence number is an Int32; ordering by it, if any, is not applied by this
            /// class.
            /// </summary>
            public virtual System.Int32 NRSEQPARC
            {
                get
                {
                    return (System.Int32)Stimulsoft.Report.StiReport.ChangeType(this["NRSEQPARC"], typeof(System.Int32),true);
                }
            }
            /// <summary>
            /// Follows the FaturaFinanceiro relation, a different name from the one item rows use,
            /// to reach the same kind of parent wrapper, built new on each access.
            /// </summary>
            public virtual Reports.NotaFiscal.ParentFaturaRelation Fatura
            {
                get
                {
                    return new Reports.NotaFiscal.ParentFaturaRelation(GetParentData("FaturaFinanceiro"));
                }
            }
            #endregion Properties
        }

        #endregion FinanceiroDataSource
    }
}
