/*
 * Loads the indirect-export rows of one invoice item into Tab and copies them between items. Open
 * replaces Tab with the rows read for the item id, ordered by the table's key. Assign builds new
 * DETALHES_EXPORTACAO objects, so the copy shares no entries with its source.
 */
using System.Collections.Generic;
using System.Data;
using Draberix.Class;

namespace DALBEREN.Nota
{
    public static partial class clsNota
    {
        /// <summary>
        /// Exportações indiretas do item, lidas de NFFATITEMEXPORTACAO.
        /// </summary>
        public class _DetExport
        {
            public List<DETALHES_EXPORTACAO> Tab = new List<DETALHES_EXPORTACAO>();

            public void Open(int idNffatItem)
            {
                // Tab is replaced before the query. An item with no rows therefore ends with an
                // empty list instead of keeping the rows from an earlier call.
                Tab = new List<DETALHES_EXPORTACAO>();
                DataSet ds = Global.db.Dados.AsDataset("SELECT * FROM NFFATITEMEXPORTACAO WHERE IDNFFATITEM = " + idNffatItem.ToString() + " ORDER BY IDNFFATITEMEXPORTACAO");
                // The table-count check is part of the loop condition, so a result with no tables
                // runs zero iterations.
                for (int i = 0; ds.Tables.Count > 0 && i < ds.Tables[0].Rows.Count; i++)
                {
                    DETALHES_EXPORTACAO exportacao = new DETALHES_EXPORTACAO();
                    exportacao.NDRAW = ConvertValue.ToString("NDRAW", i, ds);
                    exportacao.NRE = ConvertValue.ToString("NRE", i, ds);
                    exportacao.CHAVENFE = ConvertValue.ToString("CHAVENFE", i, ds);
                    exportacao.QTDEEXPORT = ConvertValue.ToDecimal("QTDEEXPORT", i, ds);
                    Tab.Add(exportacao);
                }
            }

            /// <summary>
            /// Each entry is rebuilt field by field, so later edits to one item's list or entries
            /// do not reach the other item.
            /// </summary>
            public void Assign(_DetExport origem)
            {
                Tab = new List<DETALHES_EXPORTACAO>();
                foreach (DETALHES_EXPORTACAO e in origem.Tab)
                {
                    DETALHES_EXPORTACAO exportacao = new DETALHES_EXPORTACAO();
                    exportacao.NDRAW = e.NDRAW;
                    exportacao.NRE = e.NRE;
                    exportacao.CHAVENFE = e.CHAVENFE;
                    exportacao.QTDEEXPORT = e.QTDEEXPORT;
                    Tab.Add(exportacao);
                }
            }
        }
    }
}
