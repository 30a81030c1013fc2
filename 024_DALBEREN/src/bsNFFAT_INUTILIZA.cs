/*
 * Keeps records in NFFAT_INUTILIZA, one per note number, with Open and Save mapping a single row
 * through Tab. Two bulk paths add rows: baixarNotasInutilizadas copies matching NFFAT rows in one
 * SQL statement, and gravarInutilizacaoLocal inserts an entry for each authorised item of a WsNFe
 * result array. Both paths skip numbers already recorded, matching on CODNOTA together with
 * CODFORM, and both store status 8.
 */
using System;
using System.Data;
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;

namespace DALBEREN
{
  public class bsNFFAT_INUTILIZA : mdlCrud
  {
    public bsNFFAT_INUTILIZA(DatabaseConnection adb, SqlAssistant asa)
      : base(adb, asa)
    {
      Tab = new NFFAT_INUTILIZA();
    }
    public NFFAT_INUTILIZA Tab { get; set; }

    public override void Open(int id)
    {
      DataSet ds = db.AsDataset("SELECT * FROM NFFAT_INUTILIZA WHERE IDNFFAT_INUTILIZA = " + id);
      if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
      {
        Tab.IDNFFAT_INUTILIZA = ConvertValue.ToInt("IDNFFAT_INUTILIZA", ds);
        // IDNFFAT is nullable: an empty column gives null, and Save sends it back through
        // ?.ToString().
        Tab.IDNFFAT = ConvertValue.ToString("IDNFFAT", ds) == "" ? (int?)null : ConvertValue.ToInt("IDNFFAT", ds);
        Tab.CODNOTA = ConvertValue.ToInt("CODNOTA", ds);
        Tab.CODFORM = ConvertValue.ToInt("CODFORM", ds);
        Tab.SERIE = ConvertValue.ToString("SERIE", ds);
        Tab.MODELO = ConvertValue.ToString("MODELO", ds);
        Tab.CODSTATUSNFE = ConvertValue.ToInt("CODSTATUSNFE", ds);
        Tab.NOMECLI = ConvertValue.ToString("NOMECLI", ds);
        Tab.JUSTIFICATIVA = ConvertValue.ToString("JUSTIFICATIVA", ds);
        Tab.DTMOVTO = ConvertValue.ToDateTime("DTMOVTO", ds);
        Tab.CODUSER = ConvertValue.ToInt("CODUSER", ds);
      }
    }

    /// <summary>
    /// IDNFFAT_INUTILIZA is the key, so it is left out of the field list and filled in or used only
    /// on the insert or update branch.
    /// </summary>
    public override bool Save(enmCrud tp)
    {
      sa.Clear();
      sa.Table = "NFFAT_INUTILIZA";
      sa.AddField("IDNFFAT", Tab.IDNFFAT?.ToString());
      sa.AddField("CODNOTA", Tab.CODNOTA);
      sa.AddField("CODFORM", Tab.CODFORM);
      sa.AddField("SERIE", Tab.SERIE);
      sa.AddField("MODELO", Tab.MODELO);
      sa.AddField("CODSTATUSNFE", Tab.CODSTATUSNFE);
      sa.AddField("NOMECLI", Tab.NOMECLI);
      sa.AddField("JUSTIFICATIVA", Tab.JUSTIFICATIVA);
      sa.AddField("DTMOVTO", enmTypeDateField.Date, Tab.DTMOVTO);
      sa.AddField("CODUSER", Tab.CODUSER);
      bool r;
      if (tp == enmCrud.Insert)
      {
        r = sa.Insert(out int id, "IDNFFAT_INUTILIZA");
        Tab.IDNFFAT_INUTILIZA = id;
      }
      else
      {
        r = sa.Update(" where IDNFFAT_INUTILIZA = " + Tab.IDNFFAT_INUTILIZA);
      }
      return r;
    }

    public bool baixarNotasInutilizadas()
    {
      // One INSERT ... SELECT copies every NFFAT row with status 8 that has no record for the same
      // CODNOTA and CODFORM, stamping the current server date; JUSTIFICATIVA and CODUSER are not
      // in the column list.
      return db.ToModify("INSERT INTO NFFAT_INUTILIZA (IDNFFAT, CODNOTA, CODFORM, SERIE, MODELO, CODSTATUSNFE, NOMECLI, DTMOVTO)"
        + " SELECT N.IDNFFAT, N.CODNOTA, N.CODFORM, N.SERIE, N.MODELOFORM, N.CODSTATUSNFE, N.NOMECLI, CAST(CURRENT_TIMESTAMP AS DATE) FROM NFFAT N"
        + " WHERE N.CODSTATUSNFE = 8 AND NOT EXISTS (SELECT 1 FROM NFFAT_INUTILIZA I WHERE I.CODNOTA = N.CODNOTA AND I.CODFORM = N.CODFORM)");
    }

    public void gravarInutilizacaoLocal(WsNFe.stcDadosInutilizacao[] dados)
    {
      // The form code is read once, and every row of this call both gets it and is checked for
      // duplicates against it.
      int codForm = Global.db.Param.Vendas.CodFormNfe;
      // The server time is read once, so all rows written in one call share the same DTMOVTO.
      DateTime dtMovto = db.DateTimeServer();
      foreach (WsNFe.stcDadosInutilizacao d in dados)
      {
        // Entries that are not authorised, or whose number already has a record for this form, are
        // skipped; a number repeated within one array is caught by this count after its first
        // insert.
        if (!d.Retorno_autorizado || db.SQL("SELECT COUNT(*) FROM NFFAT_INUTILIZA WHERE CODFORM = " + codForm + " AND CODNOTA = " + d.numero).ToInt() > 0)
          continue;
        // A new object for each entry means no field carries over from the previous one; after the
        // loop Tab holds the last inserted entry.
        Tab = new NFFAT_INUTILIZA();
        Tab.IDNFFAT = d.idNFFat;
        Tab.CODNOTA = d.numero;
        Tab.CODFORM = codForm;
        Tab.SERIE = d.serie;
        Tab.MODELO = d.modelo;
        Tab.CODSTATUSNFE = 8;
        Tab.JUSTIFICATIVA = d.justificativa;
        Tab.DTMOVTO = dtMovto;
        Tab.CODUSER = Global.aCodUser;
        // The result of Save is not checked, so a failed insert does not stop the loop.
        Save(enmCrud.Insert);
      }
    }
  }
}
