/*
 * Declares the typed data sources the NotaFiscal report reads from: Fatura, FaturaItem and CFOP,
 * each a nested StiSqlSource subclass. Every column property has only a getter, which takes the
 * current row's value through the source's string indexer and converts it with ChangeType to the
 * declared type, so report expressions get typed values instead of raw objects. FaturaItem and
 * CFOP rows reach a parent Fatura row through relations that GetParentData looks up by name, and
 * FaturaItem rows reach their CFOP row the same way. Column and relation names are plain strings
 * that the compiler cannot check, so they must match the SQL results and the report dictionary.
 */
namespace Reports
{
    public partial class NotaFiscal : Stimulsoft.Report.StiReport
    {
        #region StiReport Designer generated code - Do not modify!
        #region Dictionary Class
        public partial class FaturaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Reads the column for the row the report is on: the indexer returns the raw value,
            /// ChangeType converts it to decimal and the cast unboxes it. The column name is a
            /// string literal, so renaming the column in the query without changing it here breaks
            /// only at run time.
            /// </summary>
            public virtual decimal TOTBASEICMSSUBST
            {
                get
                {
                    return (decimal)ChangeType(this["TOTBASEICMSSUBST"], typeof(decimal), true);
                }
            }

            public virtual decimal TOTVLRICMSSUBST
            {
                get
                {
                    return (decimal)ChangeType(this["TOTVLRICMSSUBST"], typeof(decimal), true);
                }
            }

            public virtual decimal TOTBASEIPI
            {
                get
                {
                    return (decimal)ChangeType(this["TOTBASEIPI"], typeof(decimal), true);
                }
            }

            public virtual decimal TOTVLRIPI
            {
                get
                {
                    return (decimal)ChangeType(this["TOTVLRIPI"], typeof(decimal), true);
                }
            }

            public virtual decimal TOTBASEISS
            {
                get
                {
                    return (decimal)ChangeType(this["TOTBASEISS"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// Each tax pair in this source has a base property and a value property, read by the
            /// same pattern as the ones above.
            /// </summary>
            public virtual decimal TOTVLRISS
            {
                get
                {
                    return (decimal)ChangeType(this["TOTVLRISS"], typeof(decimal), true);
                }
            }

            public virtual decimal TOTVLRACRES
            {
                get
                {
                    return (decimal)ChangeType(this["TOTVLRACRES"], typeof(decimal), true);
                }
            }

            public virtual decimal TOTVLRDESC
            {
                get
                {
                    return (decimal)ChangeType(this["TOTVLRDESC"], typeof(decimal), true);
                }
            }

            public virtual decimal TOTVLRSERVICOS
            {
                get
                {
                    return (decimal)ChangeType(this["TOTVLRSERVICOS"], typeof(decimal), true);
                }
            }

            public virtual decimal TOTVLRMERCADORIAS
            {
                get
                {
                    return (decimal)ChangeType(this["TOTVLRMERCADORIAS"], typeof(decimal), true);
                }
            }

            public virtual decimal TOTVLRNOTA
            {
                get
                {
                    return (decimal)ChangeType(this["TOTVLRNOTA"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// Integer columns follow the decimal pattern, but ChangeType targets int and the
            /// result is cast to int.
            /// </summary>
            public virtual int CODTRANS
            {
                get
                {
                    return (int)ChangeType(this["CODTRANS"], typeof(int), true);
                }
            }

            /// <summary>
            /// String columns pass typeof(string) to ChangeType and cast the result to string.
            /// </summary>
            public virtual string RAZAOTRANS
            {
                get
                {
                    return (string)ChangeType(this["RAZAOTRANS"], typeof(string), true);
                }
            }

            public virtual string CONTAFRETE
            {
                get
                {
                    return (string)ChangeType(this["CONTAFRETE"], typeof(string), true);
                }
            }

            public virtual string PLACATRANS
            {
                get
                {
                    return (string)ChangeType(this["PLACATRANS"], typeof(string), true);
                }
            }

            public virtual string UFTRANS
            {
                get
                {
                    return (string)ChangeType(this["UFTRANS"], typeof(string), true);
                }
            }

            public virtual string CNPJTRANS
            {
                get
                {
                    return (string)ChangeType(this["CNPJTRANS"], typeof(string), true);
                }
            }

            public virtual string ENDTRANS
            {
                get
                {
                    return (string)ChangeType(this["ENDTRANS"], typeof(string), true);
                }
            }

            public virtual string CIDADETRANS
            {
                get
                {
                    return (string)ChangeType(this["CIDADETRANS"], typeof(string), true);
                }
            }

            public virtual string IETRANS
            {
                get
                {
                    return (string)ChangeType(this["IETRANS"], typeof(string), true);
                }
            }

            /// <summary>
            /// Quantity and the two weight columns are typed decimal, so fractional amounts come
            /// through without rounding, unlike the int columns in this source.
            /// </summary>
            public virtual decimal QTDEFRETE
            {
                get
                {
                    return (decimal)ChangeType(this["QTDEFRETE"], typeof(decimal), true);
                }
            }

            public virtual string ESPECIEFRETE
            {
                get
                {
                    return (string)ChangeType(this["ESPECIEFRETE"], typeof(string), true);
                }
            }

            public virtual string MARCAFRETE
            {
                get
                {
                    return (string)ChangeType(this["MARCAFRETE"], typeof(string), true);
                }
            }

            public virtual string NRFRETE
            {
                get
                {
                    return (string)ChangeType(this["NRFRETE"], typeof(string), true);
                }
            }

            public virtual decimal PESOBRUTOFRETE
            {
                get
                {
                    return (decimal)ChangeType(this["PESOBRUTOFRETE"], typeof(decimal), true);
                }
            }

            public virtual decimal PESOLIQFRETE
            {
                get
                {
                    return (decimal)ChangeType(this["PESOLIQFRETE"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// Read as int; a value with a fractional part in the source column would have to be
            /// converted by ChangeType before this cast.
            /// </summary>
            public virtual int NRPAGINAS
            {
                get
                {
                    return (int)ChangeType(this["NRPAGINAS"], typeof(int), true);
                }
            }

            public virtual int NRCASAENTRG
            {
                get
                {
                    return (int)ChangeType(this["NRCASAENTRG"], typeof(int), true);
                }
            }

            /// <summary>
            /// Last column of this source; the class has no relation properties, so Fatura rows
            /// only appear as the parent end of relations declared elsewhere.
            /// </summary>
            public virtual string OBSNOTA
            {
                get
                {
                    return (string)ChangeType(this["OBSNOTA"], typeof(string), true);
                }
            }
        }
        #endregion Dictionary Class

        #region Dictionary Class
        /// <summary>
        /// Item-line source, a non-partial class whose constructor binds it to the named
        /// connection. Its columns are read like those in the Fatura source, and two properties at
        /// the end navigate to parent rows.
        /// </summary>
        public class FaturaItemDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Passes the connection name, the source name and alias, an empty command string, two
            /// flags and 30; the first flag is false here and true in CFOPDataSource.
            /// </summary>
            public FaturaItemDataSource() : 
                    base("DBSolusConnection", "FaturaItem", "FaturaItem", "", false, false, 30)
            {
            }

            /// <summary>
            /// The same column name appears in CFOPDataSource, which lets both sources carry a
            /// value that can be matched against the Fatura rows.
            /// </summary>
            public virtual int IDNFFAT
            {
                get
                {
                    return (int)ChangeType(this["IDNFFAT"], typeof(int), true);
                }
            }

            public virtual int CODPROD
            {
                get
                {
                    return (int)ChangeType(this["CODPROD"], typeof(int), true);
                }
            }

            public virtual string CODBARRA
            {
                get
                {
                    return (string)ChangeType(this["CODBARRA"], typeof(string), true);
                }
            }

            /// <summary>
            /// Kept as a string, like CODCFOP in CFOPDataSource, so values compare as text rather
            /// than as numbers.
            /// </summary>
            public virtual string CODCFOP
            {
                get
                {
                    return (string)ChangeType(this["CODCFOP"], typeof(string), true);
                }
            }

            public virtual string DESCRICAO
            {
                get
                {
                    return (string)ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }

            public virtual string UNIDADE
            {
                get
                {
                    return (string)ChangeType(this["UNIDADE"], typeof(string), true);
                }
            }

            /// <summary>
            /// Unit price read as decimal; TOTALITEM below is read as its own column and is not
            /// computed from this price and the quantity here.
            /// </summary>
            public virtual decimal PRECOVEND
            {
                get
                {
                    return (decimal)ChangeType(this["PRECOVEND"], typeof(decimal), true);
                }
            }

            public virtual decimal ALIQICMS
            {
                get
                {
                    return (decimal)ChangeType(this["ALIQICMS"], typeof(decimal), true);
                }
            }

            public virtual decimal VLRICMS
            {
                get
                {
                    return (decimal)ChangeType(this["VLRICMS"], typeof(decimal), true);
                }
            }

            public virtual decimal ALIQIPI
            {
                get
                {
                    return (decimal)ChangeType(this["ALIQIPI"], typeof(decimal), true);
                }
            }

            public virtual string SITTRIB
            {
                get
                {
                    return (string)ChangeType(this["SITTRIB"], typeof(string), true);
                }
            }

            /// <summary>
            /// Read per item line, distinct from NRPAGINAS on the Fatura source.
            /// </summary>
            public virtual int NRPAGINA
            {
                get
                {
                    return (int)ChangeType(this["NRPAGINA"], typeof(int), true);
                }
            }

            public virtual decimal QTDETOTAL
            {
                get
                {
                    return (decimal)ChangeType(this["QTDETOTAL"], typeof(decimal), true);
                }
            }

            public virtual decimal TOTALITEM
            {
                get
                {
                    return (decimal)ChangeType(this["TOTALITEM"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// Builds a new ParentFaturaRelation on every read, wrapping the row that GetParentData
            /// finds for the current item through the relation named "FaturaFaturaItens". The name
            /// must match a relation in the report dictionary; the wrapper reflects whichever item
            /// row is current at the time of the call.
            /// </summary>
            public virtual ParentFaturaRelation Fatura
            {
                get
                {
                    return new ParentFaturaRelation(GetParentData("FaturaFaturaItens"));
                }
            }

            /// <summary>
            /// Same pattern as Fatura, but follows the relation named "FaturaItem_CFOP" to the CFOP
            /// row linked to the current item.
            /// </summary>
            public virtual ParentCFOPRelation CFOP
            {
                get
                {
                    return new ParentCFOPRelation(GetParentData("FaturaItem_CFOP"));
                }
            }
        }
        #endregion Dictionary Class

        #region Dictionary Class
        /// <summary>
        /// Lookup source holding CFOP codes with their NATUREZA text, bound to the same named
        /// connection as FaturaItemDataSource.
        /// </summary>
        public class CFOPDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Same arguments as FaturaItemDataSource except the first flag, which is true here.
            /// </summary>
            public CFOPDataSource() : 
                    base("DBSolusConnection", "CFOP", "CFOP", "", true, false, 30)
            {
            }

            /// <summary>
            /// Read as int like the column of the same name in FaturaItemDataSource.
            /// </summary>
            public virtual int IDNFFAT
            {
                get
                {
                    return (int)ChangeType(this["IDNFFAT"], typeof(int), true);
                }
            }

            public virtual string CODCFOP
            {
                get
                {
                    return (string)ChangeType(this["CODCFOP"], typeof(string), true);
                }
            }

            /// <summary>
            /// Text column read as a string with the same conversion as the other string columns.
            /// </summary>
            public virtual string NATUREZA
            {
                get
                {
                    return (string)ChangeType(this["NATUREZA"], typeof(string), true);
                }
            }

            /// <summary>
            /// Follows its own relation, "CFOPFatura", rather than the one used by
            /// FaturaItemDataSource, so CFOP rows reach a Fatura row without going through an item
            /// row; a new wrapper is built on every read.
            /// </summary>
            public virtual ParentFaturaRelation Fatura
            {
                get
                {
                    return new ParentFaturaRelation(GetParentData("CFOPFatura"));
                }
            }
        }
        #endregion Dictionary Class
        #endregion StiReport Designer generated code - Do not modify!
    }
}
