/*
 * Loads one invoice item's import declaration and its additions, and copies them between items.
 * Open reads the declaration row for the item. It then uses that row's IDNFFATITEMIMPORTACAO to
 * read the additions, ordered by addition number and sequence. Assign copies field by field into a
 * new DETALHES_IMPORTACAO and new ADICAO objects, so the copy shares no nested objects with its
 * source. Dates are held as dd/MM/yyyy text produced by Data.
 */
using System;
using System.Data;
using Draberix.Class;

namespace DALBEREN.Nota
{
    public static partial class clsNota
    {
        /// <summary>
        /// Declaração de importação do item, lida de NFFATITEMIMPORTACAO e NFFATITEMADICAO.
        /// </summary>
        public class _DetImport
        {
            public DETALHES_IMPORTACAO Tab = new DETALHES_IMPORTACAO();

            public void Open(int idNffatItem)
            {
                // Reset first. When the item has no declaration row, Tab is left as a fresh, empty
                // DETALHES_IMPORTACAO instead of holding the previous values.
                Tab = new DETALHES_IMPORTACAO();
                DataSet ds = Global.db.Dados.AsDataset("SELECT * FROM NFFATITEMIMPORTACAO WHERE IDNFFATITEM = " + idNffatItem.ToString());
                // Without a declaration row, no additions are looked up at all, because their
                // query needs the declaration's own id.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Tab.NUMDOCIMPORTACAO = ConvertValue.ToString("NUMDOCIMPORTACAO", ds);
                    Tab.DATAREGDOCIMPORTACAO = Data("DATAREGDOCIMPORTACAO", ds);
                    Tab.LOCALDESEMBARACO = ConvertValue.ToString("LOCALDESEMBARACO", ds);
                    Tab.UFDESEMBARACO = ConvertValue.ToString("UFDESEMBARACO", ds);
                    Tab.DATADESEMBARACO = Data("DATADESEMBARACO", ds);
                    Tab.CODEXPORTADOR = ConvertValue.ToString("CODEXPORTADOR", ds);
                    Tab.TPVIATRANSP = ConvertValue.ToInt("TPVIATRANSP", ds);
                    Tab.TPINTERMEDIO = ConvertValue.ToInt("TPINTERMEDIO", ds);
                    Tab.CNPJ = ConvertValue.ToString("CNPJ", ds);
                    Tab.UFTERCEIRO = ConvertValue.ToString("UFTERCEIRO", ds);
                    Tab.VAFRMM = ConvertValue.ToDecimal("VAFRMM", ds);
                    Tab.NFCI = ConvertValue.ToString("NFCI", ds);
                    // IMPOSTO is written with no null check. This relies on a new
                    // DETALHES_IMPORTACAO already holding an IMPOSTO object.
                    Tab.IMPOSTO.VLRBASECALCULO = ConvertValue.ToDecimal("VLRBASECALCULO", ds);
                    Tab.IMPOSTO.VLRDESPADUANEIRAS = ConvertValue.ToDecimal("VLRDESPADUANEIRAS", ds);
                    Tab.IMPOSTO.VLRIMPOPFINANCEIRAS = ConvertValue.ToDecimal("VLRIMPOPFINANCEIRAS", ds);
                    Tab.IMPOSTO.VLRIMPOSTOIMPORTACAO = ConvertValue.ToDecimal("VLRIMPOSTOIMPORTACAO", ds);

                    // Additions are keyed by the declaration row's id, not by the item id. That is
                    // why this query can only run after the first one has found a row.
                    DataSet dsAdicoes = Global.db.Dados.AsDataset("SELECT * FROM NFFATITEMADICAO WHERE IDNFFATITEMIMPORTACAO = " +
                                                                  ConvertValue.ToInt("IDNFFATITEMIMPORTACAO", ds).ToString() + " ORDER BY NUMADICAO, NUMSEQADICAO");
                    for (int i = 0; dsAdicoes.Tables.Count > 0 && i < dsAdicoes.Tables[0].Rows.Count; i++)
                    {
                        ADICAO adicao = new ADICAO();
                        adicao.NUMADICAO = ConvertValue.ToInt("NUMADICAO", i, dsAdicoes);
                        adicao.NUMSEQADICAO = ConvertValue.ToInt("NUMSEQADICAO", i, dsAdicoes);
                        adicao.CODFABRICESTRANG = ConvertValue.ToString("CODFABRICESTRANG", i, dsAdicoes);
                        adicao.VLRDESCITEMDI = ConvertValue.ToDecimal("VLRDESCITEMDI", i, dsAdicoes);
                        // ADICOES is likewise used without being created here. A new
                        // DETALHES_IMPORTACAO must therefore start with a list.
                        Tab.ADICOES.Add(adicao);
                    }
                }
            }

            public void Assign(_DetImport origem)
            {
                Tab = new DETALHES_IMPORTACAO();
                Tab.NUMDOCIMPORTACAO = origem.Tab.NUMDOCIMPORTACAO;
                Tab.DATAREGDOCIMPORTACAO = origem.Tab.DATAREGDOCIMPORTACAO;
                Tab.LOCALDESEMBARACO = origem.Tab.LOCALDESEMBARACO;
                Tab.UFDESEMBARACO = origem.Tab.UFDESEMBARACO;
                Tab.DATADESEMBARACO = origem.Tab.DATADESEMBARACO;
                Tab.CODEXPORTADOR = origem.Tab.CODEXPORTADOR;
                Tab.TPVIATRANSP = origem.Tab.TPVIATRANSP;
                Tab.TPINTERMEDIO = origem.Tab.TPINTERMEDIO;
                Tab.CNPJ = origem.Tab.CNPJ;
                Tab.UFTERCEIRO = origem.Tab.UFTERCEIRO;
                Tab.VAFRMM = origem.Tab.VAFRMM;
                Tab.NFCI = origem.Tab.NFCI;
                // When the source has a null IMPOSTO, the new Tab keeps the IMPOSTO values it was
                // created with instead of throwing.
                if (origem.Tab.IMPOSTO != null)
                {
                    Tab.IMPOSTO.VLRBASECALCULO = origem.Tab.IMPOSTO.VLRBASECALCULO;
                    Tab.IMPOSTO.VLRDESPADUANEIRAS = origem.Tab.IMPOSTO.VLRDESPADUANEIRAS;
                    Tab.IMPOSTO.VLRIMPOPFINANCEIRAS = origem.Tab.IMPOSTO.VLRIMPOPFINANCEIRAS;
                    Tab.IMPOSTO.VLRIMPOSTOIMPORTACAO = origem.Tab.IMPOSTO.VLRIMPOSTOIMPORTACAO;
                }
                // Additions are appended in the source's order to the list of the
                // DETALHES_IMPORTACAO created above.
                foreach (ADICAO a in origem.Tab.ADICOES)
                {
                    ADICAO adicao = new ADICAO();
                    adicao.NUMADICAO = a.NUMADICAO;
                    adicao.NUMSEQADICAO = a.NUMSEQADICAO;
                    adicao.CODFABRICESTRANG = a.CODFABRICESTRANG;
                    adicao.VLRDESCITEMDI = a.VLRDESCITEMDI;
                    Tab.ADICOES.Add(adicao);
                }
            }

            /// <summary>
            /// Turns a date column into dd/MM/yyyy text. DateTime.MinValue is treated as no date
            /// and becomes an empty string. The '/' in the format is replaced by the current
            /// culture's date separator.
            /// </summary>
            private static string Data(string campo, DataSet ds)
            {
                DateTime data = ConvertValue.ToDateTime(campo, ds);
                return data == DateTime.MinValue ? "" : data.ToString("dd/MM/yyyy");
            }
        }
    }
}
