/*
 * Loads and saves one NFFAT header row together with its NFFATITEM rows and its trailer (reboque)
 * rows, keeping the header in Tab, the trailers in Tab.REBOQUES and one wrapper per item in Itens.
 * Open reads the header by id, copies its columns into Tab, opens the trailers by the same id and
 * refills Itens with one opened bsNFFATITEM per item row. Save builds the header's field list in
 * the shared SQL assistant sa, recomputes the PIS and COFINS totals from Itens, and finds, creates
 * or edits the shared CDINFOCOMPLEMENTAR text record. It then inserts or updates the header. Only
 * if that write succeeds does it delete and reinsert the trailers and then the items, so the lists
 * in memory become the whole child set stored for the invoice. Save on an update needs Tab.IDNFFAT
 * to be set, usually by an earlier Open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

using Draberix.Database;
using Draberix.Class;
using System.IO.Compression;

namespace DALBEREN
{
  /// <summary>
  /// Wrapper over one invoice record. The db and sa members used below are inherited, not declared
  /// here; the constructor passes its connection and SQL assistant to the base.
  /// </summary>
  [Serializable]
  public class bsNFFAT : Draberix.Sql_Assistant.mdlCrud
  {
    /// <summary>
    /// Starts with an empty header and no items, so saving a fresh instance as an insert writes a
    /// header with no item rows.
    /// </summary>
    public bsNFFAT(Draberix.Database.DatabaseConnection adb, Draberix.Sql_Assistant.SqlAssistant asa)
      : base(adb, asa)
    {
      Tab = new NFFAT();
      Itens = new List<bsNFFATITEM>();
    }
    /// <summary>
    /// Header values as read by Open and written by Save; its REBOQUES member carries the trailer
    /// rows.
    /// </summary>
    public NFFAT Tab { get; set; }
    /// <summary>
    /// Items of the invoice; Save deletes every stored item of the invoice and inserts exactly this
    /// list.
    /// </summary>
    public List<bsNFFATITEM> Itens { get; set; }

    /// <summary>
    /// If no header row matches id, nothing is changed, so an instance reused with an unknown id
    /// keeps the data it already held.
    /// </summary>
    public override void Open(int id)
    {
      DataSet ds = new DataSet();

      // The id is an int concatenated into the text, so only a number can reach the query.
      ds = db.AsDataset(@" Select * from NFFAT where IDNFFAT = " + id);
      if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
      {
        Tab.IDNFFAT = ConvertValue.ToInt("IDNFFAT", ds);
        Tab.CODNOTA = ConvertValue.ToInt("CODNOTA", ds);
        Tab.CODFORM = ConvertValue.ToInt("CODFORM", ds);
        Tab.NFIMPORTADA = ConvertValue.ToBool("NFIMPORTADA", ds);
        Tab.SERIE = ConvertValue.ToString("SERIE", ds);
        Tab.SUBSERIE = ConvertValue.ToString("SUBSERIE", ds);
        // TIPOES is the only column trimmed here, so surrounding spaces stored in it never reach
        // code that compares it.
        Tab.TIPOES = ConvertValue.ToString("TIPOES", ds).Trim();
        Tab.TIPONF = ConvertValue.ToInt("TIPONF", ds);
        Tab.DESCRTIPONF = ConvertValue.ToString("DESCRTIPONF", ds);
        Tab.MODELOFORM = ConvertValue.ToString("MODELOFORM", ds);
        Tab.DTEMISSAO = ConvertValue.ToDateTime("DTEMISSAO", ds);
        Tab.DTSAIDA = ConvertValue.ToDateTime("DTSAIDA", ds);
        Tab.HRSAIDA = ConvertValue.ToDateTime("HRSAIDA", ds);
        Tab.CODCLI = ConvertValue.ToInt("CODCLI", ds);
        Tab.NOMECLI = ConvertValue.ToString("NOMECLI", ds);
        Tab.CODFORMA = ConvertValue.ToInt("CODFORMA", ds);
        Tab.DESCRFORMAPGTO = ConvertValue.ToString("DESCRFORMAPGTO", ds);
        Tab.CODCOND = ConvertValue.ToInt("CODCOND", ds);
        Tab.DESCRCONDPGTO = ConvertValue.ToString("DESCRCONDPGTO", ds);
        Tab.CODBANCO = ConvertValue.ToString("CODBANCO", ds);
        Tab.DESCRBANCO = ConvertValue.ToString("DESCRBANCO", ds);
        Tab.OBSNOTA = ConvertValue.ToString("OBSNOTA", ds);
        Tab.ENDENTRG = ConvertValue.ToString("ENDENTRG", ds);
        Tab.NRCASAENTRG = ConvertValue.ToString("NRCASAENTRG", ds);
        Tab.COMPLENTRG = ConvertValue.ToString("COMPLENTRG", ds);
        Tab.BAIRROENTRG = ConvertValue.ToString("BAIRROENTRG", ds);
        Tab.CIDADEENTRG = ConvertValue.ToString("CIDADEENTRG", ds);
        Tab.UFENTRG = ConvertValue.ToString("UFENTRG", ds);
        Tab.CEPENTRG = ConvertValue.ToString("CEPENTRG", ds);
        Tab.TELENTRG = ConvertValue.ToString("TELENTRG", ds);
        Tab.OBSENTRG = ConvertValue.ToString("OBSENTRG", ds);
        Tab.CODTRANS = ConvertValue.ToInt("CODTRANS", ds);
        Tab.PLACATRANS = ConvertValue.ToString("PLACATRANS", ds);
        Tab.UFPLACATRANS = ConvertValue.ToString("UFPLACATRANS", ds);
        Tab.RNTCTRANS = ConvertValue.ToString("RNTCTRANS", ds);
        Tab.RAZAOTRANS = ConvertValue.ToString("RAZAOTRANS", ds);
        Tab.FANTASIATRANS = ConvertValue.ToString("FANTASIATRANS", ds);
        Tab.ENDTRANS = ConvertValue.ToString("ENDTRANS", ds);
        Tab.NRCASATRANS = ConvertValue.ToString("NRCASATRANS", ds);
        Tab.BAIRROTRANS = ConvertValue.ToString("BAIRROTRANS", ds);
        Tab.CIDADETRANS = ConvertValue.ToString("CIDADETRANS", ds);
        Tab.UFTRANS = ConvertValue.ToString("UFTRANS", ds);
        Tab.CEPTRANS = ConvertValue.ToString("CEPTRANS", ds);
        Tab.TELTRANS = ConvertValue.ToString("TELTRANS", ds);
        Tab.CNPJTRANS = ConvertValue.ToString("CNPJTRANS", ds);
        Tab.IETRANS = ConvertValue.ToString("IETRANS", ds);
        Tab.CPFTRANS = ConvertValue.ToString("CPFTRANS", ds);
        Tab.RGTRANS = ConvertValue.ToString("RGTRANS", ds);
        Tab.CONTAFRETE = ConvertValue.ToString("CONTAFRETE", ds);
        Tab.TOTVLRFRETE = ConvertValue.ToDecimal("TOTVLRFRETE", ds);
        Tab.DESTFRETE = ConvertValue.ToBool("DESTFRETE", ds);
        Tab.PESOBRUTOFRETE = ConvertValue.ToDecimal("PESOBRUTOFRETE", ds);
        Tab.PESOLIQFRETE = ConvertValue.ToDecimal("PESOLIQFRETE", ds);
        Tab.QTDEFRETE = ConvertValue.ToDecimal("QTDEFRETE", ds);
        Tab.ESPECIEFRETE = ConvertValue.ToString("ESPECIEFRETE", ds);
        Tab.MARCAFRETE = ConvertValue.ToString("MARCAFRETE", ds);
        Tab.NRFRETE = ConvertValue.ToString("NRFRETE", ds);
        Tab.CODLOJASAIDA = ConvertValue.ToInt("CODLOJASAIDA", ds);
        Tab.ENDSAIDA = ConvertValue.ToString("ENDSAIDA", ds);
        Tab.NRCASASAIDA = ConvertValue.ToString("NRCASASAIDA", ds);
        Tab.BAIRROSAIDA = ConvertValue.ToString("BAIRROSAIDA", ds);
        Tab.CIDADESAIDA = ConvertValue.ToString("CIDADESAIDA", ds);
        Tab.UFSAIDA = ConvertValue.ToString("UFSAIDA", ds);
        Tab.CEPSAIDA = ConvertValue.ToString("CEPSAIDA", ds);
        Tab.TELSAIDA = ConvertValue.ToString("TELSAIDA", ds);
        Tab.CNPJSAIDA = ConvertValue.ToString("CNPJSAIDA", ds);
        Tab.IESAIDA = ConvertValue.ToString("IESAIDA", ds);
        Tab.ALIQISS = ConvertValue.ToDecimal("ALIQISS", ds);
        Tab.PERCACRESGERAL = ConvertValue.ToDecimal("PERCACRESGERAL", ds);
        Tab.VLRACRESGERAL = ConvertValue.ToDecimal("VLRACRESGERAL", ds);
        Tab.PERCDESCGERAL = ConvertValue.ToDecimal("PERCDESCGERAL", ds);
        Tab.VLRDESCGERAL = ConvertValue.ToDecimal("VLRDESCGERAL", ds);
        Tab.TOTVLRSEGURO = ConvertValue.ToDecimal("TOTVLRSEGURO", ds);
        Tab.DESTSEGURO = ConvertValue.ToBool("DESTSEGURO", ds);
        Tab.TOTVLROUTRASDESP = ConvertValue.ToDecimal("TOTVLROUTRASDESP", ds);
        Tab.DESTOUTRASDESP = ConvertValue.ToString("DESTOUTRASDESP", ds);
        Tab.TOTBASEICMS = ConvertValue.ToDecimal("TOTBASEICMS", ds);
        Tab.TOTVLRICMS = ConvertValue.ToDecimal("TOTVLRICMS", ds);
        Tab.TOTBASEICMSSUBST = ConvertValue.ToDecimal("TOTBASEICMSSUBST", ds);
        Tab.TOTVLRICMSSUBST = ConvertValue.ToDecimal("TOTVLRICMSSUBST", ds);
        Tab.TOTBASEIPI = ConvertValue.ToDecimal("TOTBASEIPI", ds);
        Tab.TOTVLRIPI = ConvertValue.ToDecimal("TOTVLRIPI", ds);
        Tab.TOTBASEISS = ConvertValue.ToDecimal("TOTBASEISS", ds);
        Tab.TOTVLRISS = ConvertValue.ToDecimal("TOTVLRISS", ds);
        Tab.TOTVLRACRES = ConvertValue.ToDecimal("TOTVLRACRES", ds);
        Tab.TOTVLRDESC = ConvertValue.ToDecimal("TOTVLRDESC", ds);
        Tab.TOTVLRSERVICOS = ConvertValue.ToDecimal("TOTVLRSERVICOS", ds);
        Tab.TOTVLRMERCADORIAS = ConvertValue.ToDecimal("TOTVLRMERCADORIAS", ds);
        Tab.TOTVLRNOTA = ConvertValue.ToDecimal("TOTVLRNOTA", ds);
        Tab.STATUS = ConvertValue.ToString("STATUS", ds);
        Tab.NRPAGINAS = ConvertValue.ToInt("NRPAGINAS", ds);
        Tab.IMPRIMIDA = ConvertValue.ToBool("IMPRIMIDA", ds);
        Tab.REIMPRESSOES = ConvertValue.ToInt("REIMPRESSOES", ds);
        Tab.APURAR = ConvertValue.ToBool("APURAR", ds);
        Tab.CLI_CNPJ = ConvertValue.ToString("CLI_CNPJ", ds);
        Tab.CLI_IE = ConvertValue.ToString("CLI_IE", ds);
        Tab.CLI_CPF = ConvertValue.ToString("CLI_CPF", ds);
        Tab.CLI_RG = ConvertValue.ToString("CLI_RG", ds);
        Tab.DTENTRADA = ConvertValue.ToDateTime("DTENTRADA", ds);
        Tab.HRENTRADA = ConvertValue.ToDateTime("HRENTRADA", ds);
        Tab.GEROUNFE = ConvertValue.ToBool("GEROUNFE", ds);
        Tab.CODSTATUSNFE = ConvertValue.ToInt("CODSTATUSNFE", ds);
        Tab.IDNFFATCOMPLEMENTADA = ConvertValue.ToInt("IDNFFATCOMPLEMENTADA", ds);
        Tab.CODBACENPAISCLI = ConvertValue.ToInt("CODBACENPAISCLI", ds);
        Tab.PAISCLI = ConvertValue.ToString("PAISCLI", ds);
        Tab.TIPODESCACRES = ConvertValue.ToString("TIPODESCACRES", ds);
        Tab.AUTOSOMAPESOBRUTO = ConvertValue.ToBool("AUTOSOMAPESOBRUTO", ds);
        Tab.AUTOSOMAPESOLIQ = ConvertValue.ToBool("AUTOSOMAPESOLIQ", ds);
        Tab.AUTOSOMAQTDE = ConvertValue.ToBool("AUTOSOMAQTDE", ds);
        Tab.TOTVLRII = ConvertValue.ToDecimal("TOTVLRII", ds);
        Tab.INFOADIC = ConvertValue.ToString("INFOADIC", ds);
        Tab.INFOADICFISCO = ConvertValue.ToString("INFOADICFISCO", ds);
        Tab.IDINFOCOMPLEMENTAR = ConvertValue.ToInt("IDINFOCOMPLEMENTAR", ds);
        Tab.TOTVLRPIS = ConvertValue.ToDecimal("TOTVLRPIS", ds);
        Tab.TOTVLRCOFINS = ConvertValue.ToDecimal("TOTVLRCOFINS", ds);
        Tab.TOTVLRICMSDESON = ConvertValue.ToDecimal("TOTVLRICMSDESON", ds);
        Tab.CHAVEACESSO = ConvertValue.ToString("CHAVEACESSO", ds);
        Tab.IND_CARGA = ConvertValue.ToInt("IND_CARGA", ds);
        Tab.CNPJENTRG = ConvertValue.ToString("CNPJENTRG", ds);
        Tab.IEENTRG = ConvertValue.ToString("IEENTRG", ds);
        Tab.CPFENTRG = ConvertValue.ToString("CPFENTRG", ds);
        Tab.COD_MUN_COL = ConvertValue.ToString("COD_MUN_COL", ds);
        Tab.COD_MUN_ENTRG = ConvertValue.ToString("COD_MUN_ENTRG", ds);
        Tab.VLRTOTIMPOSTOS = ConvertValue.ToDecimal("VLRTOTIMPOSTOS", ds);
        Tab.VLRTOTIMPOSTOSFED = ConvertValue.ToDecimal("VLRTOTIMPOSTOSFED", ds);
        Tab.VLRTOTIMPOSTOSEST = ConvertValue.ToDecimal("VLRTOTIMPOSTOSEST", ds);
        Tab.VLRTOTIMPOSTOSMUN = ConvertValue.ToDecimal("VLRTOTIMPOSTOSMUN", ds);
        Tab.PERCIBPT = ConvertValue.ToDecimal("PERCIBPT", ds);
        Tab.DOCESTRANGEIRO = ConvertValue.ToString("DOCESTRANGEIRO", ds);
        Tab.INDIE = ConvertValue.ToInt("INDIE", ds);
        Tab.INDFINAL = ConvertValue.ToInt("INDFINAL", ds);
        Tab.INDPRES = ConvertValue.ToInt("INDPRES", ds);
        // The column names differ from the property names here (IND_INTERMED and
        // COD_INTERMEDIADOR_NFE); Save writes the same two columns, so a rename has to change both
        // places.
        Tab.INDINTERMED = ConvertValue.ToInt("IND_INTERMED", ds);
        Tab.CODINTERMEDIADOR = ConvertValue.ToInt("COD_INTERMEDIADOR_NFE", ds);
        Tab.EMPENHO = ConvertValue.ToString("EMPENHO", ds);
        Tab.PEDIDO = ConvertValue.ToString("PEDIDO", ds);
        Tab.CONTRATO = ConvertValue.ToString("CONTRATO", ds);
        Tab.VAGAO = ConvertValue.ToString("VAGAO", ds);
        Tab.BALSA = ConvertValue.ToString("BALSA", ds);
        Tab.IDDEST = ConvertValue.ToInt("IDDEST", ds);
        Tab.UFSAIDAEXPORTACAO = ConvertValue.ToString("UFSAIDAEXPORTACAO", ds);
        Tab.LOCALEXPORTACAO = ConvertValue.ToString("LOCALEXPORTACAO", ds);
        Tab.LOCALDESPACHO = ConvertValue.ToString("LOCALDESPACHO", ds);
        Tab.VFCPUFDEST = ConvertValue.ToDecimal("VFCPUFDEST", ds);
        Tab.VLRTOTALFCPST = ConvertValue.ToDecimal("VLRTOTALFCPST", ds);
        Tab.VLRTOTALFCP = ConvertValue.ToDecimal("VLRTOTALFCP", ds);
        Tab.CODFINALIDADENFE = ConvertValue.ToInt("CODFINALIDADENFE", ds);
        Tab.CODCFOP = ConvertValue.ToInt("CODCFOP", ds);
        // A new trailer wrapper is made on each Open and loaded by the invoice id, and it shares
        // this object's db and sa.
        Tab.REBOQUES = new bsREBOQUES(db, sa);
        Tab.REBOQUES.Open(id);

        // Items are loaded in two steps: this query only supplies the item ids, and each item then
        // opens itself by its own id.
        ds = db.AsDataset("SELECT * FROM NFFATITEM WHERE IDNFFAT = " + id);
        if (ds.Tables.Count > 0)
        {
          // The list is cleared only when the query returns a table, so items from an earlier Open
          // are replaced, not appended to.
          Itens.Clear();
          for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
          {
            bsNFFATITEM ni = new bsNFFATITEM(db, sa, false);
            // Reads IDNFFATITEM from row i; an invoice with 3 items runs this query plus 3 item
            // Open calls.
            ni.Open(ConvertValue.ToInt("IDNFFATITEM", i, ds));
            Itens.Add(ni);
          }
        }
      }
    }

    /// <summary>
    /// Copies only the header through NFFAT.Assign; Itens of this instance is left as it was.
    /// </summary>
    public void Assign(bsNFFAT bs)
    {
      Tab.Assign(bs.Tab);
    }

    /// <summary>
    /// Returns true only when the header write and every trailer and item insert report success; an
    /// item failure does not stop the other items from being written.
    /// </summary>
    public override bool Save(Draberix.Sql_Assistant.enmCrud tp)
    {

      StringBuilder str = new StringBuilder();
      // Timing values for the armazenaTempo helper at the end of the class.
      DateTime t0 = DateTime.Now, t1 = new DateTime();
      // sa is cleared first because the same assistant instance was handed to the trailer and item
      // wrappers in Open; the header Insert or Update must run before any child Save reuses it.
      sa.Clear();
      sa.Table = "NFFAT";
      // Informações sobre a Nota Fiscal
      sa.AddField("CODNOTA", Tab.CODNOTA);
      sa.AddField("CODFORM", Tab.CODFORM);
      sa.AddField("NFIMPORTADA", Tab.NFIMPORTADA);
      sa.AddField("SERIE", Tab.SERIE);
      sa.AddField("SUBSERIE", Tab.SUBSERIE);
      sa.AddField("TIPOES", Tab.TIPOES);
      sa.AddField("TIPONF", Tab.TIPONF);
      sa.AddField("DESCRTIPONF", Tab.DESCRTIPONF);
      sa.AddField("MODELOFORM", Tab.MODELOFORM);

      // Dates go with an explicit kind, so DTEMISSAO is sent as a date and HRSAIDA below as a date
      // and time.
      sa.AddField("DTEMISSAO", enmTypeDateField.Date, Tab.DTEMISSAO);

      // When PreencheDtSaida is false both departure columns are stored as null, whatever DTSAIDA
      // and HRSAIDA hold in Tab.
      if (Tab.PreencheDtSaida)
      {
        sa.AddField("DTSAIDA", enmTypeDateField.Date, Tab.DTSAIDA);
        sa.AddField("HRSAIDA", enmTypeDateField.DateTime, Tab.HRSAIDA);
      }
      else
      {
        sa.AddField("DTSAIDA", (string)null);
        sa.AddField("HRSAIDA", (string)null);
      }

      // Informações sobre o cliente
      sa.AddField("CODCLI", Tab.CODCLI);
      sa.AddField("NOMECLI", Tab.NOMECLI);
      // Informações sobre as condições de pagamento
      sa.AddField("CODFORMA", Tab.CODFORMA);
      sa.AddField("DESCRFORMAPGTO", Tab.DESCRFORMAPGTO);
      sa.AddField("CODCOND", Tab.CODCOND);
      sa.AddField("DESCRCONDPGTO", Tab.DESCRCONDPGTO);
      sa.AddField("CODBANCO", Tab.CODBANCO);
      sa.AddField("DESCRBANCO", Tab.DESCRBANCO);

      sa.AddField("OBSNOTA", Tab.OBSNOTA);

      // Informações sobre endereço de entrega Mercadoria
      sa.AddField("ENDENTRG", Tab.ENDENTRG);
      sa.AddField("NRCASAENTRG", Tab.NRCASAENTRG);
      sa.AddField("COMPLENTRG", Tab.COMPLENTRG);
      sa.AddField("BAIRROENTRG", Tab.BAIRROENTRG);
      sa.AddField("CIDADEENTRG", Tab.CIDADEENTRG);
      sa.AddField("UFENTRG", Tab.UFENTRG);
      sa.AddField("CEPENTRG", Tab.CEPENTRG);
      sa.AddField("TELENTRG", Tab.TELENTRG);
      sa.AddField("OBSENTRG", Tab.OBSENTRG);

      // Informações sobre a transportadora
      sa.AddField("CODTRANS", Tab.CODTRANS);
      sa.AddField("PLACATRANS", Tab.PLACATRANS);
      sa.AddField("UFPLACATRANS", Tab.UFPLACATRANS);
      sa.AddField("RNTCTRANS", Tab.RNTCTRANS);
      sa.AddField("RAZAOTRANS", Tab.RAZAOTRANS);
      sa.AddField("FANTASIATRANS", Tab.FANTASIATRANS);
      sa.AddField("ENDTRANS", Tab.ENDTRANS);
      sa.AddField("NRCASATRANS", Tab.NRCASATRANS);
      sa.AddField("BAIRROTRANS", Tab.BAIRROTRANS);
      sa.AddField("CIDADETRANS", Tab.CIDADETRANS);
      sa.AddField("UFTRANS", Tab.UFTRANS);
      sa.AddField("CEPTRANS", Tab.CEPTRANS);
      sa.AddField("TELTRANS", Tab.TELTRANS);
      sa.AddField("CNPJTRANS", Tab.CNPJTRANS);
      sa.AddField("IETRANS", Tab.IETRANS);
      sa.AddField("CPFTRANS", Tab.CPFTRANS);
      sa.AddField("RGTRANS", Tab.RGTRANS);

      // Informações sobre frete
      sa.AddField("CONTAFRETE", Tab.CONTAFRETE);
      sa.AddField("TOTVLRFRETE", Tab.TOTVLRFRETE);
      sa.AddField("DESTFRETE", Tab.DESTFRETE);
      sa.AddField("PESOBRUTOFRETE", Tab.PESOBRUTOFRETE);
      sa.AddField("PESOLIQFRETE", Tab.PESOLIQFRETE);
      sa.AddField("QTDEFRETE", Tab.QTDEFRETE);
      sa.AddField("ESPECIEFRETE", Tab.ESPECIEFRETE);
      sa.AddField("MARCAFRETE", Tab.MARCAFRETE);
      sa.AddField("NRFRETE", Tab.NRFRETE);

      // Endereço onde foi emitida a NF
      sa.AddField("CODLOJASAIDA", Tab.CODLOJASAIDA);
      sa.AddField("ENDSAIDA", Tab.ENDSAIDA);
      sa.AddField("NRCASASAIDA", Tab.NRCASASAIDA);
      sa.AddField("BAIRROSAIDA", Tab.BAIRROSAIDA);
      sa.AddField("CIDADESAIDA", Tab.CIDADESAIDA);
      sa.AddField("UFSAIDA", Tab.UFSAIDA);
      sa.AddField("CEPSAIDA", Tab.CEPSAIDA);
      sa.AddField("TELSAIDA", Tab.TELSAIDA);
      sa.AddField("CNPJSAIDA", Tab.CNPJSAIDA);
      sa.AddField("IESAIDA", Tab.IESAIDA);

      // Dados de totalizadores
      sa.AddField("ALIQISS", Tab.ALIQISS);
      sa.AddField("PERCACRESGERAL", Tab.PERCACRESGERAL);
      sa.AddField("VLRACRESGERAL", Tab.VLRACRESGERAL);
      sa.AddField("PERCDESCGERAL", Tab.PERCDESCGERAL);
      sa.AddField("VLRDESCGERAL", Tab.VLRDESCGERAL);
      sa.AddField("TOTVLRSEGURO", Tab.TOTVLRSEGURO);
      sa.AddField("DESTSEGURO", Tab.DESTSEGURO);
      sa.AddField("TOTVLROUTRASDESP", Tab.TOTVLROUTRASDESP);
      sa.AddField("DESTOUTRASDESP", Tab.DESTOUTRASDESP);
      sa.AddField("TOTBASEICMS", Tab.TOTBASEICMS);
      sa.AddField("TOTVLRICMS", Tab.TOTVLRICMS);
      sa.AddField("TOTBASEICMSSUBST", Tab.TOTBASEICMSSUBST);
      sa.AddField("TOTVLRICMSSUBST", Tab.TOTVLRICMSSUBST);
      sa.AddField("TOTBASEIPI", Tab.TOTBASEIPI);
      sa.AddField("TOTVLRIPI", Tab.TOTVLRIPI);
      sa.AddField("TOTBASEISS", Tab.TOTBASEISS);
      sa.AddField("TOTVLRISS", Tab.TOTVLRISS);
      sa.AddField("TOTVLRACRES", Tab.TOTVLRACRES);
      sa.AddField("TOTVLRDESC", Tab.TOTVLRDESC);
      sa.AddField("TOTVLRICMSDESON", Tab.TOTVLRICMSDESON);
      sa.AddField("TOTVLRSERVICOS", Tab.TOTVLRSERVICOS);
      sa.AddField("TOTVLRMERCADORIAS", Tab.TOTVLRMERCADORIAS);
      sa.AddField("TOTVLRNOTA", Tab.TOTVLRNOTA);
      sa.AddField("STATUS", Tab.STATUS);
      sa.AddField("NRPAGINAS", Tab.NRPAGINAS);
      sa.AddField("IMPRIMIDA", Tab.IMPRIMIDA);
      sa.AddField("REIMPRESSOES", Tab.REIMPRESSOES);
      sa.AddField("APURAR", Tab.APURAR);

      sa.AddField("CLI_CNPJ", Tab.CLI_CNPJ);
      sa.AddField("CLI_IE", Tab.CLI_IE);
      sa.AddField("CLI_CPF", Tab.CLI_CPF);
      sa.AddField("CLI_RG", Tab.CLI_RG);

      // Unlike the departure fields, the entry date and time are always written from Tab.
      sa.AddField("DTENTRADA", enmTypeDateField.Date, Tab.DTENTRADA);
      sa.AddField("HRENTRADA", enmTypeDateField.DateTime, Tab.HRENTRADA);
      // On insert GEROUNFE is written and a zero CODSTATUSNFE becomes 1, so a new invoice with
      // status 0 is stored with 1 and one with 3 keeps 3; on update GEROUNFE is left out, so the
      // stored value is kept.
      if (tp == Draberix.Sql_Assistant.enmCrud.Insert)
      {
        sa.AddField("GEROUNFE", Tab.GEROUNFE);
        sa.AddField("CODSTATUSNFE", Tab.CODSTATUSNFE != 0 ? Tab.CODSTATUSNFE : 1); // Codigo pendente de geracao
      }
      else
      {
        sa.AddField("CODSTATUSNFE", Tab.CODSTATUSNFE);
      }
      sa.AddField("CODFINALIDADENFE", Tab.CODFINALIDADENFE);
      sa.AddField("IDNFFATCOMPLEMENTADA", Tab.IDNFFATCOMPLEMENTADA);

      sa.AddField("CODCFOP", Tab.CODCFOP);
      sa.AddField("CODBACENPAISCLI", Tab.CODBACENPAISCLI);
      sa.AddField("PAISCLI", Tab.PAISCLI);
      // Imported invoices always store "IMP" here; Tab keeps its own value, so Tab and the row
      // differ until the invoice is opened again.
      sa.AddField("TIPODESCACRES", (Tab.NFIMPORTADA) ? "IMP" : Tab.TIPODESCACRES);
      sa.AddField("AUTOSOMAPESOBRUTO", Tab.AUTOSOMAPESOBRUTO);
      sa.AddField("AUTOSOMAPESOLIQ", Tab.AUTOSOMAPESOLIQ);
      sa.AddField("AUTOSOMAQTDE", Tab.AUTOSOMAQTDE);
      sa.AddField("TOTVLRII", Tab.TOTVLRII);
      sa.AddField("INFOADIC", Tab.INFOADIC);
      sa.AddField("INFOADICFISCO", Tab.INFOADICFISCO);
      sa.AddField("IND_CARGA", Tab.IND_CARGA);
      sa.AddField("CNPJENTRG", Tab.CNPJENTRG);
      sa.AddField("IEENTRG", Tab.IEENTRG);
      sa.AddField("CPFENTRG", Tab.CPFENTRG);
      sa.AddField("COD_MUN_COL", Tab.COD_MUN_COL);
      sa.AddField("COD_MUN_ENTRG", Tab.COD_MUN_ENTRG);
      sa.AddField("VLRTOTIMPOSTOS", Tab.VLRTOTIMPOSTOS);
      sa.AddField("VLRTOTIMPOSTOSFED", Tab.VLRTOTIMPOSTOSFED);
      sa.AddField("VLRTOTIMPOSTOSEST", Tab.VLRTOTIMPOSTOSEST);
      sa.AddField("VLRTOTIMPOSTOSMUN", Tab.VLRTOTIMPOSTOSMUN);
      sa.AddField("PERCIBPT", Tab.PERCIBPT);

      // An empty foreign document is stored as null rather than as an empty string.
      if (string.IsNullOrEmpty(Tab.DOCESTRANGEIRO))
        sa.AddField("DOCESTRANGEIRO", (string)null);
      else
        sa.AddField("DOCESTRANGEIRO", Tab.DOCESTRANGEIRO);

      sa.AddField("INDIE", Tab.INDIE);
      sa.AddField("INDFINAL", Tab.INDFINAL);
      sa.AddField("INDPRES", Tab.INDPRES);

      sa.AddField("IND_INTERMED", Tab.INDINTERMED);
      if (Tab.INDINTERMED >= 0)
      {
        sa.AddField("IND_INTERMED", Tab.INDINTERMED);
      }
      else
      {
        sa.AddField("IND_INTERMED", (string)null);
      }
      sa.AddField("COD_INTERMEDIADOR_NFE", Tab.CODINTERMEDIADOR);
      sa.AddField("EMPENHO", Tab.EMPENHO);
      sa.AddField("PEDIDO", Tab.PEDIDO);
      sa.AddField("CONTRATO", Tab.CONTRATO);
      sa.AddField("VAGAO", Tab.VAGAO);
      sa.AddField("BALSA", Tab.BALSA);
      sa.AddField("IDDEST", Tab.IDDEST);
      sa.AddField("UFSAIDAEXPORTACAO", Tab.UFSAIDAEXPORTACAO);
      sa.AddField("LOCALEXPORTACAO", Tab.LOCALEXPORTACAO);
      sa.AddField("LOCALDESPACHO", Tab.LOCALDESPACHO);

      sa.AddField("VFCPUFDEST", Tab.VFCPUFDEST);
      sa.AddField("VLRTOTALFCP", Tab.VLRTOTALFCP);
      sa.AddField("VLRTOTALFCPST", Tab.VLRTOTALFCPST);

      // Loads, through Global.db.Dados rather than db, the ids of the PIS CST codes from 4 to 9;
      // the ids are kept as text to match against each item's IdCSTPIS.
      DataSet ds = Global.db.Dados.AsDataset("SELECT ID_FIS_CST_PIS FROM FIS_CST_PIS WHERE COD_CST_PIS BETWEEN 4 AND 9");
      List<string> lstIdsPis = DataSetToList(ds);

      decimal TOTALPIS = 0;
      // The PIS total is rebuilt from the items and Tab.TOTVLRPIS is not used; an item adds
      // nothing when its CST id is in the list or its CFOP is "5929" or "6929".
      Itens.ForEach(delegate(bsNFFATITEM item)
      {
        // Example: items with PIS 10.00 (CST id in the list), 5.00 (CFOP "5929") and 2.50
        // (neither) give a total of 2.50; with no items the total is 0.
        TOTALPIS += lstIdsPis.Exists((string i) => i == item.Tab.IdCSTPIS.ToString()) || item.Tab.CODCFOP == "5929" || item.Tab.CODCFOP == "6929" ? 0 : item.Tab.VlrPIS;
      });

      sa.AddField("TOTVLRPIS", TOTALPIS);

      // Same rule as for PIS, using the COFINS CST ids from 4 to 9 and each item's IdCSTCOFINS.
      DataSet ds2 = Global.db.Dados.AsDataset("SELECT ID_FIS_CST_COFINS FROM FIS_CST_COFINS WHERE COD_CST_COFINS BETWEEN 4 AND 9");
      List<string> lstIdsCofins = DataSetToList(ds2);

      decimal TOTALCOFINS = 0;
      Itens.ForEach(delegate(bsNFFATITEM item)
      {
        // An item adds its VlrCOFINS only when its CST id is not in the list and its CFOP is
        // neither "5929" nor "6929".
        TOTALCOFINS += lstIdsCofins.Exists((string i) => i == item.Tab.IdCSTCOFINS.ToString()) || item.Tab.CODCFOP == "5929" || item.Tab.CODCFOP == "6929" ? 0 : item.Tab.VlrCOFINS;
      });

      sa.AddField("TOTVLRCOFINS", TOTALCOFINS);

      // Observations and additional info are joined with no separator; a null part counts as
      // empty, so the result is never null.
      string infoComplementar = Tab.OBSNOTA + Tab.INFOADIC;
      int? newIDInfoCompl = null;
      // Kept before any insert; it is only used by the update branch, where it is the key of the
      // row being changed.
      int cIDNFFAT = Tab.IDNFFAT;

      // Truncation comes before trimming, so a 300-character text keeps its first 255 characters
      // and may end shorter once the leading and trailing breaks or spaces are removed.
      infoComplementar = infoComplementar.Length <= 255 ? infoComplementar : infoComplementar.Substring(0, 255); // Trunca para 255 caracteres
      infoComplementar = infoComplementar.TrimStart('\r', '\n', ' ').TrimEnd('\r', '\n', ' '); // Remove as quebras de linha do início e fim

      bool modificaInfoComplementar, modificaPorIDOriginal;
      // On insert the text is shared by exact content: an existing CDINFOCOMPLEMENTAR row with the
      // same INFO is reused, otherwise one is created; an empty text leaves the id null and the
      // header gets no link.
      if (tp == Draberix.Sql_Assistant.enmCrud.Insert) // Inclusão de Nota Fiscal Eletrônica
      {
        // Novas informações complementares
        if (!string.IsNullOrEmpty(infoComplementar))
        {
          try
          {
            if (db.SQL("SELECT count(*) FROM CDINFOCOMPLEMENTAR WHERE INFO = " + Global.db.dbU.QuotedStr(infoComplementar)).ToInt() > 0)
            {
              // Caso tal informação complementar já exista, a Nota Fiscal Eletrônica apenas aponta para ela
              newIDInfoCompl = db.SQL("SELECT IDINFOCOMPLEMENTAR FROM CDINFOCOMPLEMENTAR WHERE INFO = " + Global.db.dbU.QuotedStr(infoComplementar)).ToInt();

            }
            else
            {
              // Caso contrário, a Nota Fiscal Eletrônica requer uma nova informação
              if (db.ToModify("INSERT INTO CDINFOCOMPLEMENTAR (INFO) SELECT " + Global.db.dbU.QuotedStr(infoComplementar) + " "))
              {
                // The new record's id is taken as the highest IDINFOCOMPLEMENTAR in the table
                // right after the insert.
                newIDInfoCompl = db.SQL("SELECT ISNULL((SELECT Max(IDINFOCOMPLEMENTAR) FROM CDINFOCOMPLEMENTAR),1)").ToInt();
              }
            }
          }
          catch (Exception err)
          {
            throw err;
          }
        }

      }
      else // Alteração
      {
        // Alteração de informações
        try
        {
          // Procura identificador de informação complementar utilizado pelo registro alterado
          newIDInfoCompl = db.SQL("SELECT IDINFOCOMPLEMENTAR FROM NFFAT WHERE IDNFFAT = " + cIDNFFAT).ToInt();
          // An existing link counts only if the id stored on the header points to a row that is
          // still present in CDINFOCOMPLEMENTAR.
          modificaInfoComplementar = newIDInfoCompl != null && (db.SQL("SELECT COUNT(*) FROM CDINFOCOMPLEMENTAR WHERE IDINFOCOMPLEMENTAR = " + newIDInfoCompl).ToInt() > 0);
          if (modificaInfoComplementar)
          {
            // Trim also removes tabs and other whitespace that the earlier TrimStart and TrimEnd
            // leave in place.
            if (!string.IsNullOrEmpty(infoComplementar.Trim()))
            {
              // Somente ira modificar uma informação complementar caso a informação nova seja diferente da original
              if (infoComplementar != db.SQL("SELECT INFO FROM CDINFOCOMPLEMENTAR WHERE IDINFOCOMPLEMENTAR = " + newIDInfoCompl).ToString())
              {
                // The count includes this invoice, so two invoices linked to id 7 give 2 and the
                // record is treated as shared and must not be edited in place.
                modificaPorIDOriginal = db.SQL("SELECT count(*) FROM NFFAT WHERE IDINFOCOMPLEMENTAR = " + newIDInfoCompl).ToInt() > 1;  // Verifica se existem notas que utilizam o mesmo id original
                if (modificaPorIDOriginal)
                {
                  // For a shared record, the invoice moves to a record that already holds the new
                  // text, or to a newly inserted one; the old record stays as it is for the other
                  // invoices.
                  if (db.SQL("SELECT count(*) FROM CDINFOCOMPLEMENTAR WHERE INFO = " + Global.db.dbU.QuotedStr(infoComplementar)).ToInt() <= 0)
                  {
                    if (db.ToModify("INSERT INTO CDINFOCOMPLEMENTAR (INFO) SELECT " + Global.db.dbU.QuotedStr(infoComplementar) + " "))
                      newIDInfoCompl = db.SQL("SELECT ISNULL((SELECT Max(IDINFOCOMPLEMENTAR) FROM CDINFOCOMPLEMENTAR),1)").ToInt();
                  }
                  else
                  {
                    newIDInfoCompl = db.SQL("SELECT IDINFOCOMPLEMENTAR FROM CDINFOCOMPLEMENTAR WHERE INFO = " + Global.db.dbU.QuotedStr(infoComplementar)).ToInt();
                  }
                }
                else
                {
                  // For a record only this invoice uses, the text is edited in place and the id
                  // kept, unless another record already holds the new text, in which case the
                  // invoice moves to that one and the old record is left in the table.
                  if (db.SQL("SELECT count(*) FROM CDINFOCOMPLEMENTAR WHERE INFO = " + Global.db.dbU.QuotedStr(infoComplementar)).ToInt() <= 0)
                  {
                    db.ToModify("UPDATE CDINFOCOMPLEMENTAR SET INFO = " + Global.db.dbU.QuotedStr(infoComplementar) + " WHERE IDINFOCOMPLEMENTAR = " + newIDInfoCompl + " ");
                  }
                  else
                  {
                    newIDInfoCompl = db.SQL("SELECT IDINFOCOMPLEMENTAR FROM CDINFOCOMPLEMENTAR WHERE INFO = " + Global.db.dbU.QuotedStr(infoComplementar)).ToInt();
                  }
                }
              }
            }
            else
            {
              // Se nova informação adicional for vazia, somente irá desassociar da antiga. Não irá excluir
              modificaPorIDOriginal = db.SQL("SELECT count(*) FROM NFENTRADA WHERE IDINFOCOMPLEMENTAR = " + newIDInfoCompl).ToInt() > 1;
              // An empty new text unlinks the header directly here; the id is set to null so the
              // field list leaves IDINFOCOMPLEMENTAR out and the Update below keeps it null. The
              // text record itself is not deleted.
              db.ToModify("UPDATE NFFAT SET IDINFOCOMPLEMENTAR = NULL WHERE IDNFFAT = " + cIDNFFAT + " ");
              newIDInfoCompl = null;
            }
          }
          else
          {
            // Without a valid existing link, the update works like an insert: reuse a record with
            // the same text or create one.
            if (!string.IsNullOrEmpty(infoComplementar.Trim()))
            {
              if (db.SQL("SELECT count(*) FROM CDINFOCOMPLEMENTAR WHERE INFO = " + Global.db.dbU.QuotedStr(infoComplementar)).ToInt() > 0)
              {
                // Caso tal informação complementar já exista, a Nota Fiscal Eletrônica apenas aponta para ela
                newIDInfoCompl = db.SQL("SELECT IDINFOCOMPLEMENTAR FROM CDINFOCOMPLEMENTAR WHERE INFO = " + Global.db.dbU.QuotedStr(infoComplementar)).ToInt();
              }
              else
              {
                // Caso contrário, a Nota Fiscal Eletrônica requer uma nova informação
                if (db.ToModify("INSERT INTO CDINFOCOMPLEMENTAR (INFO) SELECT " + Global.db.dbU.QuotedStr(infoComplementar) + " "))
                  newIDInfoCompl = db.SQL("SELECT ISNULL((SELECT Max(IDINFOCOMPLEMENTAR) FROM CDINFOCOMPLEMENTAR),1)").ToInt();
              }
            }
          }
        }
        catch (Exception err)
        {
          throw err;
        }

      }

      // When the id is null the column is not in the field list, so an update leaves it as the
      // statements above left it.
      if (newIDInfoCompl != null)
        sa.AddField("IDINFOCOMPLEMENTAR", newIDInfoCompl.ToString());

      bool r = false;

      // Insere as informações da nota
      int intRetorno;
      if (tp == Draberix.Sql_Assistant.enmCrud.Insert)
      {
        // The generated IDNFFAT comes back through the out parameter and is stored in Tab, so the
        // trailers and items below get the new key.
        r = sa.Insert(out intRetorno, "IDNFFAT");
        Tab.IDNFFAT = intRetorno;
      }
      else
      {
        // An update targets the row by Tab.IDNFFAT, which must already hold the stored invoice's
        // id.
        r = sa.Update(" where IDNFFAT = " + Tab.IDNFFAT);
      }
      // Insere os itens

      if (r)
      {
        // Trailers are rewritten only after a successful header write: all stored ones are deleted
        // and the ones in memory reinserted, so a null or empty REBOQUES leaves the invoice with
        // no trailers.
        db.ToModify("Delete from NFFATREBOQUE where IDNFFAT =" + Tab.IDNFFAT);
        if (Tab.REBOQUES != null)
        {
          if (Tab.REBOQUES.Tab.Count > 0)
          {
            foreach (REBOQUE r1 in Tab.REBOQUES.Tab)
            {
              // Each trailer is pointed at the current invoice id, which matters after an insert
              // produced a new key.
              r1.IDNFFAT = Tab.IDNFFAT;
            }
            // The non-short-circuit & still runs the trailer Save and folds its result into r.
            r = r & Tab.REBOQUES.Save(Draberix.Sql_Assistant.enmCrud.Insert);
          }
        }
        // If the trailer save failed, the stored items are left untouched.
        if (r)
        {
          // Deletes children before parents: item adições, then item import rows, then the items
          // themselves, each selected through the invoice id held in the SQL variable.
          string sDelete = @" DECLARE @IDNFFAT INT SET @IDNFFAT = " + Tab.IDNFFAT + @" 
            DELETE FROM NFFATITEMADICAO WHERE IDNFFATITEMIMPORTACAO IN 
             (SELECT IDNFFATITEMIMPORTACAO FROM NFFATITEMIMPORTACAO WHERE IDNFFATITEM IN
              (SELECT IDNFFATITEM FROM NFFATITEM WHERE IDNFFAT = @IDNFFAT)) 	

            DELETE FROM NFFATITEMIMPORTACAO WHERE IDNFFATITEM IN 
             (SELECT IDNFFATITEM FROM NFFATITEM WHERE IDNFFAT = @IDNFFAT) 	

            DELETE FROM NFFATITEM WHERE IDNFFAT = @IDNFFAT";
          db.ToModify(sDelete);

          // Every item is inserted anew under the invoice id, whether or not it was already
          // stored; a failed item turns r false but the loop still writes the rest.
          for (int i = 0; i < Itens.Count; i++)
          {
            Itens[i].Tab.IDNFFAT = Tab.IDNFFAT;
            r = r & Itens[i].Save(Draberix.Sql_Assistant.enmCrud.Insert);
          }
        }
      }
      // True only if the header, trailers and all items were written.
      return r;
    }

    /// <summary>
    /// Returns the first column of the row as text, as used for the CST id lists.
    /// </summary>
    private string DataRowToString(DataRow dr)
    {
      return dr[0].ToString();
    }
    /// <summary>
    /// With no table or no rows the list is empty, so no CST id matches and every item's PIS or
    /// COFINS value is counted.
    /// </summary>
    private List<string> DataSetToList(DataSet ds)
    {
      if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
      {
        // Select with no filter returns all rows of the table.
        DataRow[] dataRows = ds.Tables[0].Select();
        return Array.ConvertAll(dataRows, DataRowToString).ToList();
      }
      else
      {
        return new List<string>();
      }
    }
    /// <summary>
    /// Adds the time since inicio to total, appends a line with the padded prefix and the elapsed
    /// time to str, and resets inicio to now, so consecutive calls measure consecutive intervals.
    /// </summary>
    private void armazenaTempo(string prefixo, ref DateTime inicio, ref StringBuilder str, ref DateTime total, bool gravarLog = false)
    {
      DateTime fim = DateTime.Now;
      TimeSpan dif = fim.Subtract(inicio);
      total = total.Add(dif);
      // The interval is shown by turning its ticks into a DateTime and printing minute, second and
      // millisecond only, so 1 h 2 min 3 s appears as "02min 03seg"; the total line wraps the same
      // way.
      DateTime dateTime = new DateTime(dif.Ticks);
      string buffer = ConvertValue.ToString(prefixo, 30, ' ') + " => " + dateTime.Minute.ToString("00") + "min " + dateTime.Second.ToString("00") + "seg " + dateTime.Millisecond.ToString("000") + " mseg";
      str.AppendLine(buffer);
      // With gravarLog the collected lines and the total go to Global.log and total is reset,
      // while str keeps its lines.
      if (gravarLog)
      {
        string soma = ConvertValue.ToString("Total", 30, ' ') + " => " + total.Minute.ToString("00") + "min " + total.Second.ToString("00") + "seg " + total.Millisecond.ToString("000") + " mseg";
        Global.log.Save(str.ToString() + "\n" + soma);
        total = new DateTime();
      }
      inicio = DateTime.Now;
    }
  }
}
