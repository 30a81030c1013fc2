/*
 * Holds the list of REBOQUE entries for one NFFAT in Tab: Open replaces the list with the note's
 * NFFATREBOQUE rows in key order, and Save writes every entry with the same insert or update mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;

namespace DALBEREN
{
  [Serializable]
  public class bsREBOQUES : mdlCrud
  {
    public bsREBOQUES(DatabaseConnection adb, SqlAssistant asa)
      : base(adb, asa)
    {
      Tab = new List<REBOQUE>();
    }
    public List<REBOQUE> Tab { get; set; }

    public override void Open(int idNffat)
    {
      // Clearing first means a second Open replaces the list instead of appending to it.
      Tab.Clear();
      DataSet ds = db.AsDataset("SELECT * FROM NFFATREBOQUE WHERE IDNFFAT = " + idNffat + " ORDER BY IDNFFATREBOQUE");
      if (ds.Tables.Count > 0)
      {
        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
        {
          REBOQUE rb = new REBOQUE();
          rb.IDNFFATREBOQUE = ConvertValue.ToInt("IDNFFATREBOQUE", i, ds);
          rb.IDNFFAT = ConvertValue.ToInt("IDNFFAT", i, ds);
          rb.PLACA = ConvertValue.ToString("PLACA", i, ds);
          rb.UF = ConvertValue.ToString("UF", i, ds);
          rb.RNTC = ConvertValue.ToString("RNTC", i, ds);
          Tab.Add(rb);
        }
      }
    }

    public override bool Save(enmCrud tp)
    {
      bool r = true;
      foreach (REBOQUE rb in Tab)
      {
        sa.Clear();
        sa.Table = "NFFATREBOQUE";
        sa.AddField("IDNFFAT", rb.IDNFFAT);
        sa.AddField("PLACA", rb.PLACA);
        sa.AddField("UF", rb.UF);
        sa.AddField("RNTC", rb.RNTC);
        if (tp == enmCrud.Insert)
        {
          // The non-short-circuit & still runs every later entry after a failure, and r ends false
          // if any one fails; an empty list returns true.
          r = r & sa.Insert(out int id, "IDNFFATREBOQUE");
          rb.IDNFFATREBOQUE = id;
        }
        else
        {
          // Each entry is updated by its own key; IDNFFAT is sent as a field, not used in the
          // where clause.
          r = r & sa.Update(" where IDNFFATREBOQUE = " + rb.IDNFFATREBOQUE);
        }
      }
      return r;
    }
  }
}
