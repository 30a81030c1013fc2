/*
 * Maps CARTACORRECAO rows to and from the single CARTACORRECAO object held in Tab, reading through
 * the inherited db and writing through the shared sa builder. Open fills Tab from one row, Save
 * writes Tab back as an insert or an update, and getUltimaCCorrecao resets Tab and then reuses
 * Open for the highest id linked to a given IDNFFAT.
 */
using System.Data;
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;

namespace DALBEREN
{
  public class bsCARTACORRECAO : mdlCrud
  {
    public bsCARTACORRECAO(DatabaseConnection adb, SqlAssistant asa)
      : base(adb, asa)
    {
      Tab = new CARTACORRECAO();
    }
    public CARTACORRECAO Tab { get; set; }

    public override void Open(int id)
    {
      DataSet ds = db.AsDataset("SELECT * FROM CARTACORRECAO WHERE IDCARTACORRECAO = " + id);
      // When no row matches, Tab is left as it was, because Open never resets it.
      if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
      {
        Tab.IDCARTACORRECAO = ConvertValue.ToInt("IDCARTACORRECAO", ds);
        Tab.IDNFFAT = ConvertValue.ToInt("IDNFFAT", ds);
        Tab.NRNOTA = ConvertValue.ToInt("NRNOTA", ds);
        Tab.SERIE = ConvertValue.ToInt("SERIE", ds);
        Tab.CORRECAO = ConvertValue.ToString("CORRECAO", ds);
        Tab.DHREGEVENTO = ConvertValue.ToDateTime("DHREGEVENTO", ds);
        Tab.PROTOCOLO = ConvertValue.ToString("PROTOCOLO", ds);
        Tab.USUARIO = ConvertValue.ToInt("USUARIO", ds);
      }
    }

    public void Assign(CARTACORRECAO tb)
    {
      Tab.Assign(tb);
    }

    public override bool Save(enmCrud tp)
    {
      // sa is shared through the base class, so it is cleared before this table's fields are
      // added.
      sa.Clear();
      sa.Table = "CARTACORRECAO";
      // IDCARTACORRECAO is not sent as a field: on insert it comes back from sa.Insert, and on
      // update it appears only in the where clause.
      sa.AddField("IDNFFAT", Tab.IDNFFAT);
      sa.AddField("NRNOTA", Tab.NRNOTA);
      sa.AddField("SERIE", Tab.SERIE);
      sa.AddField("CORRECAO", Tab.CORRECAO);
      sa.AddField("DHREGEVENTO", enmTypeDateField.DateTime, Tab.DHREGEVENTO);
      sa.AddField("PROTOCOLO", Tab.PROTOCOLO);
      sa.AddField("USUARIO", Tab.USUARIO);
      bool r;
      if (tp == enmCrud.Insert)
      {
        r = sa.Insert(out int id, "IDCARTACORRECAO");
        Tab.IDCARTACORRECAO = id;
      }
      else
      {
        r = sa.Update(" where IDCARTACORRECAO = " + Tab.IDCARTACORRECAO);
      }
      return r;
    }

    public int getIdNFFatCCorrecao(int idCarta)
    {
      return db.SQL("SELECT IDNFFAT FROM CARTACORRECAO WHERE IDCARTACORRECAO = " + idCarta).ToInt();
    }

    public void getUltimaCCorrecao(int idNFFat)
    {
      Tab = new CARTACORRECAO();
      // MAX takes the highest id among the letters for this IDNFFAT; when that yields no id above
      // zero, Tab stays the empty object created just above.
      int idCarta = db.SQL("SELECT MAX(IDCARTACORRECAO) FROM CARTACORRECAO WHERE IDNFFAT = " + idNFFat).ToInt();
      if (idCarta > 0)
      {
        Open(idCarta);
      }
    }
  }
}
