/*
 * Maps one NFFATITEM row to and from the NFFATITEM object held in Tab, reading through the
 * inherited db and writing through the shared sa builder. Open loads a row by its IDNFFATITEM, and
 * Save writes the same column set back, either inserting and copying the generated key into Tab or
 * updating the row whose key Tab already holds. Nullable integer columns go through ToIntNulo on
 * reading and through ?.ToString() on writing, so an empty column stays null across a load and
 * save. Tab is the only state, so Open and Save act on whatever item was last loaded or assigned.
 */
using System;
using System.Data;
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;

namespace DALBEREN
{
  [Serializable]
  public class bsNFFATITEM : mdlCrud
  {
    private bool opcao;

    /// <summary>
    /// The base class receives the connection and the SQL builder; Tab starts as an empty object so
    /// Save can run without a prior Open.
    /// </summary>
    public bsNFFATITEM(DatabaseConnection adb, SqlAssistant asa, bool aOpcao)
      : base(adb, asa)
    {
      opcao = aOpcao;
      Tab = new NFFATITEM();
    }
    public NFFATITEM Tab { get; set; }

    /// <summary>
    /// The parameter is the item key, not the note key, so at most one row is expected.
    /// </summary>
    public override void Open(int idNffatItem)
    {
      DataSet ds = db.AsDataset("SELECT * FROM NFFATITEM WHERE IDNFFATITEM = " + idNffatItem);
      // When nothing matches, Tab keeps its earlier values; a reused instance then still holds the
      // previous item.
      if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
      {
        // These ConvertValue overloads take no row index, unlike the three-argument form used per
        // row in bsREBOQUES; the guard above ensures a first row exists.
        Tab.IDNFFATITEM = ConvertValue.ToInt("IDNFFATITEM", ds);
        Tab.IDNFFAT = ConvertValue.ToInt("IDNFFAT", ds);
        Tab.IDTELA = ConvertValue.ToString("IDTELA", ds);
        Tab.IDREF = ConvertValue.ToInt("IDREF", ds);
        Tab.IDITEM = ConvertValue.ToInt("IDITEM", ds);
        Tab.STATUS = ConvertValue.ToString("STATUS", ds);
        Tab.NRPAGINA = ConvertValue.ToInt("NRPAGINA", ds);
        Tab.CODBARRA = ConvertValue.ToString("CODBARRA", ds);
        Tab.CODPROD = ConvertValue.ToInt("CODPROD", ds);
        Tab.DESCRICAO = ConvertValue.ToString("DESCRICAO", ds);
        Tab.UNIDADE = ConvertValue.ToString("UNIDADE", ds);
        Tab.CODNCM = ConvertValue.ToString("CODNCM", ds);
        Tab.CODCFOP = ConvertValue.ToString("CODCFOP", ds);
        Tab.CODVEND = ConvertValue.ToInt("CODVEND", ds);
        Tab.NOMEVENDEDOR = ConvertValue.ToString("NOMEVENDEDOR", ds);
        Tab.QTDE = ConvertValue.ToDecimal("QTDE", ds);
        Tab.PRECOVEND = ConvertValue.ToDecimal("PRECOVEND", ds);
        Tab.VLRLIQUNIT = ConvertValue.ToDecimal("VLRLIQUNIT", ds);
        Tab.VLRTOTAL = ConvertValue.ToDecimal("VLRTOTAL", ds);
        Tab.PERCDESCUNIT = ConvertValue.ToDecimal("PERCDESCUNIT", ds);
        Tab.VLRDESCUNIT = ConvertValue.ToDecimal("VLRDESCUNIT", ds);
        Tab.PERCACRESUNIT = ConvertValue.ToDecimal("PERCACRESUNIT", ds);
        Tab.VLRACRESUNIT = ConvertValue.ToDecimal("VLRACRESUNIT", ds);
        Tab.CODTRIB = ConvertValue.ToInt("CODTRIB", ds);
        Tab.SITTRIB = ConvertValue.ToString("SITTRIB", ds);
        Tab.CSOSN = ConvertValue.ToString("CSOSN", ds);
        Tab.ORIGEM = ConvertValue.ToInt("ORIGEM", ds);
        Tab.CODCLASSIPI = ConvertValue.ToInt("CODCLASSIPI", ds);
        Tab.ISS = ConvertValue.ToBool("ISS", ds);
        Tab.REDDENTRO = ConvertValue.ToBool("REDDENTRO", ds);
        Tab.REDFORA = ConvertValue.ToBool("REDFORA", ds);
        Tab.SUBSAIDA = ConvertValue.ToBool("SUBSAIDA", ds);
        Tab.SETA_TRIB_DIFERIMENTO = ConvertValue.ToBool("SETA_TRIB_DIFERIMENTO", ds);
        // These two columns are read through ToIntNulo, so an empty value becomes null instead of
        // a number.
        Tab.MODALIDADEBC = ToIntNulo("MODALIDADEBC", ds);
        Tab.MODALIDADEBCST = ToIntNulo("MODALIDADEBCST", ds);
        Tab.BASEICMS = ConvertValue.ToDecimal("BASEICMS", ds);
        Tab.ALIQICMS = ConvertValue.ToDecimal("ALIQICMS", ds);
        Tab.VLRICMS = ConvertValue.ToDecimal("VLRICMS", ds);
        Tab.PERCREDUC = ConvertValue.ToDecimal("PERCREDUC", ds);
        Tab.PERCREDUCST = ConvertValue.ToDecimal("PERCREDUCST", ds);
        Tab.PERCVLRADICST = ConvertValue.ToDecimal("PERCVLRADICST", ds);
        Tab.BASESUBST = ConvertValue.ToDecimal("BASESUBST", ds);
        Tab.ALIQSUBST = ConvertValue.ToDecimal("ALIQSUBST", ds);
        Tab.VLRSUBST = ConvertValue.ToDecimal("VLRSUBST", ds);
        Tab.BASEIPI = ConvertValue.ToDecimal("BASEIPI", ds);
        Tab.ALIQIPI = ConvertValue.ToDecimal("ALIQIPI", ds);
        Tab.VLRIPI = ConvertValue.ToDecimal("VLRIPI", ds);
        Tab.BASEISS = ConvertValue.ToDecimal("BASEISS", ds);
        Tab.ALIQISS = ConvertValue.ToDecimal("ALIQISS", ds);
        Tab.VLRISS = ConvertValue.ToDecimal("VLRISS", ds);
        Tab.VLRICMSDESON = ConvertValue.ToDecimal("VLRICMSDESON", ds);
        Tab.MOTIVO_DESONERACAO_ICMS = ConvertValue.ToInt("MOTIVO_DESONERACAO_ICMS", ds);
        Tab.PERCDIF = ConvertValue.ToDecimal("PERCDIF", ds);
        Tab.VLRICMSDIF = ConvertValue.ToDecimal("VLRICMSDIF", ds);
        Tab.VLRICMSOP = ConvertValue.ToDecimal("VLRICMSOP", ds);
        Tab.CSTPARTILHA = ToIntNulo("CSTPARTILHA", ds);
        Tab.CSTREPASSE = ToIntNulo("CSTREPASSE", ds);
        Tab.PERC_BC_OPERACAO_PROPRIA = ConvertValue.ToDecimal("PERC_BC_OPERACAO_PROPRIA", ds);
        Tab.UF_DEVIDO_ICMS_RETIDO_ST = ConvertValue.ToString("UF_DEVIDO_ICMS_RETIDO_ST", ds);
        Tab.ALIQUOTA_CREDITO_ICMS_SN = ConvertValue.ToDecimal("ALIQUOTA_CREDITO_ICMS_SN", ds);
        Tab.VLR_CREDITO_ICMS_SN = ConvertValue.ToDecimal("VLR_CREDITO_ICMS_SN", ds);
        Tab.VLR_BC_ICMSST_RETIDO_UF_REMETENTE = ConvertValue.ToDecimal("VLR_BC_ICMSST_RETIDO_UF_REMETENTE", ds);
        Tab.VLR_ICMSST_RETIDO_UF_REMETENTE = ConvertValue.ToDecimal("VLR_ICMSST_RETIDO_UF_REMETENTE", ds);
        Tab.VLR_BC_ICMSST_UF_DESTINO = ConvertValue.ToDecimal("VLR_BC_ICMSST_UF_DESTINO", ds);
        Tab.VLR_ICMSST_UF_DESTINO = ConvertValue.ToDecimal("VLR_ICMSST_UF_DESTINO", ds);
        Tab.ALIQ_FCP = ConvertValue.ToDecimal("ALIQ_FCP", ds);
        Tab.VLRFCP = ConvertValue.ToDecimal("VLRFCP", ds);
        Tab.ALIQ_FCPST = ConvertValue.ToDecimal("ALIQ_FCPST", ds);
        Tab.VLRFCPST = ConvertValue.ToDecimal("VLRFCPST", ds);
        Tab.ALI_IPI_DEVOLUCAO = ConvertValue.ToDecimal("ALI_IPI_DEVOLUCAO", ds);
        Tab.VLR_IPI_DEVOLUCAO = ConvertValue.ToDecimal("VLR_IPI_DEVOLUCAO", ds);
        Tab.PERC_PRODUTO_DEVOLUCAO = ConvertValue.ToDecimal("PERC_PRODUTO_DEVOLUCAO", ds);
        // The property names differ from the columns here: IdCSTPIS reads CSTPIS and VlrPIS reads
        // VLRPIS, and Save maps them back to the same columns, so a rename must change both
        // places.
        Tab.IdCSTPIS = ConvertValue.ToInt("CSTPIS", ds);
        Tab.BASEPIS = ConvertValue.ToDecimal("BASEPIS", ds);
        Tab.PERCPIS = ConvertValue.ToDecimal("PERCPIS", ds);
        Tab.VlrPIS = ConvertValue.ToDecimal("VLRPIS", ds);
        Tab.COD_NAT_BC_CRED_PIS = ConvertValue.ToInt("COD_NAT_BC_CRED_PIS", ds);
        Tab.COD_TIPO_CREDITO_PIS = ConvertValue.ToInt("COD_TIPO_CREDITO_PIS", ds);
        Tab.NAT_RECEITA_PIS = ConvertValue.ToInt("NAT_RECEITA_PIS", ds);
        // The COFINS block has the same mismatch, with IdCSTCOFINS on CSTCOFINS and VlrCOFINS on
        // VLRCOFINS.
        Tab.IdCSTCOFINS = ConvertValue.ToInt("CSTCOFINS", ds);
        Tab.BASECOFINS = ConvertValue.ToDecimal("BASECOFINS", ds);
        Tab.PERCCOFINS = ConvertValue.ToDecimal("PERCCOFINS", ds);
        Tab.VlrCOFINS = ConvertValue.ToDecimal("VLRCOFINS", ds);
        Tab.COD_NAT_BC_CRED_COFINS = ConvertValue.ToInt("COD_NAT_BC_CRED_COFINS", ds);
        Tab.COD_TIPO_CREDITO_COFINS = ConvertValue.ToInt("COD_TIPO_CREDITO_COFINS", ds);
        Tab.NAT_RECEITA_COFINS = ConvertValue.ToInt("NAT_RECEITA_COFINS", ds);
        Tab.IND_MOV = ConvertValue.ToString("IND_MOV", ds);
        Tab.CODBENEF = ConvertValue.ToString("CODBENEF", ds);
        Tab.NUMPEDCOMPRA = ConvertValue.ToString("NUMPEDCOMPRA", ds);
        Tab.NUMITEMPEDCOMPRA = ConvertValue.ToInt("NUMITEMPEDCOMPRA", ds);
        Tab.NRSERIE = ConvertValue.ToString("NRSERIE", ds);
        Tab.RECEITA = ConvertValue.ToString("RECEITA", ds);
        Tab.OBSNFFATITEM = ConvertValue.ToString("OBSNFFATITEM", ds);
        // Nullable like MODALIDADEBC, so an empty column leaves the property null.
        Tab.CODUSUARIO_ALTER_CALC = ToIntNulo("CODUSUARIO_ALTER_CALC", ds);
      }
    }

    /// <summary>
    /// Every column that Open reads is written here except IDNFFATITEM, which is the key; keeping
    /// both lists in step is what lets an Open followed by Save(enmCrud.Update) keep every value.
    /// </summary>
    public override bool Save(enmCrud tp)
    {
      // sa is shared through the base class, so it is cleared before this table's fields are
      // added.
      sa.Clear();
      sa.Table = "NFFATITEM";
      sa.AddField("IDNFFAT", Tab.IDNFFAT);
      sa.AddField("IDTELA", Tab.IDTELA);
      sa.AddField("IDREF", Tab.IDREF);
      sa.AddField("IDITEM", Tab.IDITEM);
      sa.AddField("STATUS", Tab.STATUS);
      sa.AddField("NRPAGINA", Tab.NRPAGINA);
      sa.AddField("CODBARRA", Tab.CODBARRA);
      sa.AddField("CODPROD", Tab.CODPROD);
      sa.AddField("DESCRICAO", Tab.DESCRICAO);
      sa.AddField("UNIDADE", Tab.UNIDADE);
      sa.AddField("CODNCM", Tab.CODNCM);
      // An empty or null CFOP code is sent as null rather than as an empty string; other string
      // columns such as CODNCM are passed as they are.
      sa.AddField("CODCFOP", string.IsNullOrEmpty(Tab.CODCFOP) ? null : Tab.CODCFOP);
      sa.AddField("CODVEND", Tab.CODVEND);
      sa.AddField("NOMEVENDEDOR", Tab.NOMEVENDEDOR);
      sa.AddField("QTDE", Tab.QTDE);
      sa.AddField("PRECOVEND", Tab.PRECOVEND);
      sa.AddField("VLRLIQUNIT", Tab.VLRLIQUNIT);
      sa.AddField("VLRTOTAL", Tab.VLRTOTAL);
      sa.AddField("PERCDESCUNIT", Tab.PERCDESCUNIT);
      sa.AddField("VLRDESCUNIT", Tab.VLRDESCUNIT);
      sa.AddField("PERCACRESUNIT", Tab.PERCACRESUNIT);
      sa.AddField("VLRACRESUNIT", Tab.VLRACRESUNIT);
      sa.AddField("CODTRIB", Tab.CODTRIB);
      sa.AddField("SITTRIB", Tab.SITTRIB);
      sa.AddField("CSOSN", Tab.CSOSN);
      sa.AddField("ORIGEM", Tab.ORIGEM);
      sa.AddField("CODCLASSIPI", Tab.CODCLASSIPI);
      sa.AddField("ISS", Tab.ISS);
      sa.AddField("REDDENTRO", Tab.REDDENTRO);
      sa.AddField("REDFORA", Tab.REDFORA);
      sa.AddField("SUBSAIDA", Tab.SUBSAIDA);
      sa.AddField("SETA_TRIB_DIFERIMENTO", Tab.SETA_TRIB_DIFERIMENTO);
      // The int? fields are handed to sa as strings: a value of 3 goes as "3" and null stays null,
      // which keeps the null-versus-number split that ToIntNulo made when reading.
      sa.AddField("MODALIDADEBC", Tab.MODALIDADEBC?.ToString());
      sa.AddField("MODALIDADEBCST", Tab.MODALIDADEBCST?.ToString());
      sa.AddField("BASEICMS", Tab.BASEICMS);
      sa.AddField("ALIQICMS", Tab.ALIQICMS);
      sa.AddField("VLRICMS", Tab.VLRICMS);
      sa.AddField("PERCREDUC", Tab.PERCREDUC);
      sa.AddField("PERCREDUCST", Tab.PERCREDUCST);
      sa.AddField("PERCVLRADICST", Tab.PERCVLRADICST);
      sa.AddField("BASESUBST", Tab.BASESUBST);
      sa.AddField("ALIQSUBST", Tab.ALIQSUBST);
      sa.AddField("VLRSUBST", Tab.VLRSUBST);
      sa.AddField("BASEIPI", Tab.BASEIPI);
      sa.AddField("ALIQIPI", Tab.ALIQIPI);
      sa.AddField("VLRIPI", Tab.VLRIPI);
      sa.AddField("BASEISS", Tab.BASEISS);
      sa.AddField("ALIQISS", Tab.ALIQISS);
      sa.AddField("VLRISS", Tab.VLRISS);
      sa.AddField("VLRICMSDESON", Tab.VLRICMSDESON);
      sa.AddField("MOTIVO_DESONERACAO_ICMS", Tab.MOTIVO_DESONERACAO_ICMS);
      sa.AddField("PERCDIF", Tab.PERCDIF);
      sa.AddField("VLRICMSDIF", Tab.VLRICMSDIF);
      sa.AddField("VLRICMSOP", Tab.VLRICMSOP);
      // Same nullable handling as the MODALIDADEBC pair.
      sa.AddField("CSTPARTILHA", Tab.CSTPARTILHA?.ToString());
      sa.AddField("CSTREPASSE", Tab.CSTREPASSE?.ToString());
      sa.AddField("PERC_BC_OPERACAO_PROPRIA", Tab.PERC_BC_OPERACAO_PROPRIA);
      sa.AddField("UF_DEVIDO_ICMS_RETIDO_ST", Tab.UF_DEVIDO_ICMS_RETIDO_ST);
      sa.AddField("ALIQUOTA_CREDITO_ICMS_SN", Tab.ALIQUOTA_CREDITO_ICMS_SN);
      sa.AddField("VLR_CREDITO_ICMS_SN", Tab.VLR_CREDITO_ICMS_SN);
      sa.AddField("VLR_BC_ICMSST_RETIDO_UF_REMETENTE", Tab.VLR_BC_ICMSST_RETIDO_UF_REMETENTE);
      sa.AddField("VLR_ICMSST_RETIDO_UF_REMETENTE", Tab.VLR_ICMSST_RETIDO_UF_REMETENTE);
      sa.AddField("VLR_BC_ICMSST_UF_DESTINO", Tab.VLR_BC_ICMSST_UF_DESTINO);
      sa.AddField("VLR_ICMSST_UF_DESTINO", Tab.VLR_ICMSST_UF_DESTINO);
      sa.AddField("ALIQ_FCP", Tab.ALIQ_FCP);
      sa.AddField("VLRFCP", Tab.VLRFCP);
      sa.AddField("ALIQ_FCPST", Tab.ALIQ_FCPST);
      sa.AddField("VLRFCPST", Tab.VLRFCPST);
      sa.AddField("ALI_IPI_DEVOLUCAO", Tab.ALI_IPI_DEVOLUCAO);
      sa.AddField("VLR_IPI_DEVOLUCAO", Tab.VLR_IPI_DEVOLUCAO);
      sa.AddField("PERC_PRODUTO_DEVOLUCAO", Tab.PERC_PRODUTO_DEVOLUCAO);
      sa.AddField("CSTPIS", Tab.IdCSTPIS);
      sa.AddField("BASEPIS", Tab.BASEPIS);
      sa.AddField("PERCPIS", Tab.PERCPIS);
      sa.AddField("VLRPIS", Tab.VlrPIS);
      sa.AddField("COD_NAT_BC_CRED_PIS", Tab.COD_NAT_BC_CRED_PIS);
      sa.AddField("COD_TIPO_CREDITO_PIS", Tab.COD_TIPO_CREDITO_PIS);
      sa.AddField("NAT_RECEITA_PIS", Tab.NAT_RECEITA_PIS);
      sa.AddField("CSTCOFINS", Tab.IdCSTCOFINS);
      sa.AddField("BASECOFINS", Tab.BASECOFINS);
      sa.AddField("PERCCOFINS", Tab.PERCCOFINS);
      sa.AddField("VLRCOFINS", Tab.VlrCOFINS);
      sa.AddField("COD_NAT_BC_CRED_COFINS", Tab.COD_NAT_BC_CRED_COFINS);
      sa.AddField("COD_TIPO_CREDITO_COFINS", Tab.COD_TIPO_CREDITO_COFINS);
      sa.AddField("NAT_RECEITA_COFINS", Tab.NAT_RECEITA_COFINS);
      sa.AddField("IND_MOV", Tab.IND_MOV);
      sa.AddField("CODBENEF", Tab.CODBENEF);
      sa.AddField("NUMPEDCOMPRA", Tab.NUMPEDCOMPRA);
      sa.AddField("NUMITEMPEDCOMPRA", Tab.NUMITEMPEDCOMPRA);
      sa.AddField("NRSERIE", Tab.NRSERIE);
      sa.AddField("RECEITA", Tab.RECEITA);
      sa.AddField("OBSNFFATITEM", Tab.OBSNFFATITEM);
      // Same nullable handling for the last nullable column.
      sa.AddField("CODUSUARIO_ALTER_CALC", Tab.CODUSUARIO_ALTER_CALC?.ToString());
      bool r;
      // On insert the generated key comes back through id and is copied into Tab, so a later
      // Update on this instance targets the new row.
      if (tp == enmCrud.Insert)
      {
        r = sa.Insert(out int id, "IDNFFATITEM");
        Tab.IDNFFATITEM = id;
      }
      else
      {
        // The where clause uses the key already in Tab, so an update needs a prior Open or Insert
        // to have set it.
        r = sa.Update(" where IDNFFATITEM = " + Tab.IDNFFATITEM);
      }
      return r;
    }

    /// <summary>
    /// Reads the column as a string first: when ConvertValue.ToString gives an empty string the
    /// result is null, otherwise ToInt converts it, so a stored 2 gives 2.
    /// </summary>
    private static int? ToIntNulo(string campo, DataSet ds)
    {
      return ConvertValue.ToString(campo, ds) == "" ? (int?)null : ConvertValue.ToInt(campo, ds);
    }
  }
}
