/*
 * Holds one NFFAT invoice header in memory as auto-properties named after its columns: numbering,
 * customer, delivery, carrier, freight, totals and NF-e status. Assign overwrites this instance
 * with another's values, one property at a time in declaration order, and covers every declared
 * property. A new column therefore needs both a property and a line in Assign, or copies will
 * silently drop it.
 */
using System;

namespace DALBEREN
{
  /// <summary>
  /// Allows runtime serialization of instances; REBOQUES is part of the object graph, so its type
  /// must also be serializable whenever it is set.
  /// </summary>
  [Serializable]
  public class NFFAT
  {
    /// <summary>
    /// Key of the note; CadEmissao makes it the grid's PrimaryKey and passes it as Code to open a
    /// note for update or consult.
    /// </summary>
    public int IDNFFAT { get; set; }
    /// <summary>
    /// Note number, separate from IDNFFAT; the CadEmissao grid shows it right-aligned under "Nr.
    /// Nota".
    /// </summary>
    public int CODNOTA { get; set; }
    public int CODFORM { get; set; }
    public bool NFIMPORTADA { get; set; }
    public string SERIE { get; set; }
    public string SUBSERIE { get; set; }
    public string TIPOES { get; set; }
    public int TIPONF { get; set; }
    public string DESCRTIPONF { get; set; }
    public string MODELOFORM { get; set; }
    /// <summary>
    /// An unset DateTime property holds DateTime.MinValue rather than null; the grid formats
    /// DTEMISSAO as dd/MM/yyyy.
    /// </summary>
    public DateTime DTEMISSAO { get; set; }
    public DateTime DTSAIDA { get; set; }
    public DateTime HRSAIDA { get; set; }
    public int CODCLI { get; set; }
    public string NOMECLI { get; set; }
    public int CODFORMA { get; set; }
    public string DESCRFORMAPGTO { get; set; }
    public int CODCOND { get; set; }
    public string DESCRCONDPGTO { get; set; }
    public string CODBANCO { get; set; }
    public string DESCRBANCO { get; set; }
    public string OBSNOTA { get; set; }
    public string ENDENTRG { get; set; }
    public string NRCASAENTRG { get; set; }
    public string COMPLENTRG { get; set; }
    public string BAIRROENTRG { get; set; }
    public string CIDADEENTRG { get; set; }
    public string UFENTRG { get; set; }
    public string CEPENTRG { get; set; }
    public string TELENTRG { get; set; }
    public string OBSENTRG { get; set; }
    /// <summary>
    /// Same column name as the CDTRANSPORTADORA key. The RAZAOTRANS through RGTRANS values are
    /// separate properties of the note, so changing the register does not change an object already
    /// loaded.
    /// </summary>
    public int CODTRANS { get; set; }
    public string PLACATRANS { get; set; }
    public string UFPLACATRANS { get; set; }
    public string RNTCTRANS { get; set; }
    public string RAZAOTRANS { get; set; }
    public string FANTASIATRANS { get; set; }
    public string ENDTRANS { get; set; }
    public string NRCASATRANS { get; set; }
    public string BAIRROTRANS { get; set; }
    public string CIDADETRANS { get; set; }
    public string UFTRANS { get; set; }
    public string CEPTRANS { get; set; }
    public string TELTRANS { get; set; }
    public string CNPJTRANS { get; set; }
    public string IETRANS { get; set; }
    public string CPFTRANS { get; set; }
    public string RGTRANS { get; set; }
    public string CONTAFRETE { get; set; }
    /// <summary>
    /// Money, weight and quantity values are decimal, so sums are exact in base ten; for example
    /// 0.1 + 0.2 gives exactly 0.3.
    /// </summary>
    public decimal TOTVLRFRETE { get; set; }
    /// <summary>
    /// DESTFRETE and DESTSEGURO are bool, while DESTOUTRASDESP is a string, so the three cannot be
    /// handled the same way.
    /// </summary>
    public bool DESTFRETE { get; set; }
    public decimal PESOBRUTOFRETE { get; set; }
    public decimal PESOLIQFRETE { get; set; }
    public decimal QTDEFRETE { get; set; }
    public string ESPECIEFRETE { get; set; }
    public string MARCAFRETE { get; set; }
    public string NRFRETE { get; set; }
    public int CODLOJASAIDA { get; set; }
    public string ENDSAIDA { get; set; }
    public string NRCASASAIDA { get; set; }
    public string BAIRROSAIDA { get; set; }
    public string CIDADESAIDA { get; set; }
    public string UFSAIDA { get; set; }
    public string CEPSAIDA { get; set; }
    public string TELSAIDA { get; set; }
    public string CNPJSAIDA { get; set; }
    public string IESAIDA { get; set; }
    public decimal ALIQISS { get; set; }
    public decimal PERCACRESGERAL { get; set; }
    public decimal VLRACRESGERAL { get; set; }
    /// <summary>
    /// Percentage and value of the general discount are independent properties; nothing in this
    /// class keeps them, or the acréscimo pair, consistent with each other or with TOTVLRDESC.
    /// </summary>
    public decimal PERCDESCGERAL { get; set; }
    public decimal VLRDESCGERAL { get; set; }
    public decimal TOTVLRSEGURO { get; set; }
    public bool DESTSEGURO { get; set; }
    public decimal TOTVLROUTRASDESP { get; set; }
    public string DESTOUTRASDESP { get; set; }
    public decimal TOTBASEICMS { get; set; }
    public decimal TOTVLRICMS { get; set; }
    public decimal TOTBASEICMSSUBST { get; set; }
    public decimal TOTVLRICMSSUBST { get; set; }
    public decimal TOTBASEIPI { get; set; }
    public decimal TOTVLRIPI { get; set; }
    public decimal TOTBASEISS { get; set; }
    public decimal TOTVLRISS { get; set; }
    public decimal TOTVLRACRES { get; set; }
    public decimal TOTVLRDESC { get; set; }
    public decimal TOTVLRSERVICOS { get; set; }
    public decimal TOTVLRMERCADORIAS { get; set; }
    /// <summary>
    /// The grid formats it as #,##0.00; for example, 1234.5 appears as 1.234,50 under pt-BR
    /// formatting or 1,234.50 under en-US.
    /// </summary>
    public decimal TOTVLRNOTA { get; set; }
    /// <summary>
    /// Shown centered in the CadEmissao grid.
    /// </summary>
    public string STATUS { get; set; }
    public int NRPAGINAS { get; set; }
    public bool IMPRIMIDA { get; set; }
    public int REIMPRESSOES { get; set; }
    public bool APURAR { get; set; }
    public string CLI_CNPJ { get; set; }
    public string CLI_IE { get; set; }
    public string CLI_CPF { get; set; }
    public string CLI_RG { get; set; }
    public DateTime DTENTRADA { get; set; }
    public DateTime HRENTRADA { get; set; }
    public bool GEROUNFE { get; set; }
    /// <summary>
    /// The grid LEFT JOINs STATUSNFE on this code, so a note whose code has no STATUSNFE row is
    /// still listed, with an empty situation.
    /// </summary>
    public int CODSTATUSNFE { get; set; }
    /// <summary>
    /// Non-nullable like the other codes here, so a missing reference is held as 0. Compare
    /// NFFAT_INUTILIZA.IDNFFAT, which is int?.
    /// </summary>
    public int IDNFFATCOMPLEMENTADA { get; set; }
    public int CODBACENPAISCLI { get; set; }
    public string PAISCLI { get; set; }
    /// <summary>
    /// CadEmissao.AbreNota trims and uppercases this value. "IMP" or "ITE" (for example " ite ")
    /// opens the note in ITEM mode; anything else, such as "NOT" or empty, opens it in NOTA mode.
    /// </summary>
    public string TIPODESCACRES { get; set; }
    public bool AUTOSOMAPESOBRUTO { get; set; }
    public bool AUTOSOMAPESOLIQ { get; set; }
    public bool AUTOSOMAQTDE { get; set; }
    public decimal TOTVLRII { get; set; }
    public string INFOADIC { get; set; }
    public string INFOADICFISCO { get; set; }
    public int IDINFOCOMPLEMENTAR { get; set; }
    public decimal TOTVLRPIS { get; set; }
    public decimal TOTVLRCOFINS { get; set; }
    public decimal TOTVLRICMSDESON { get; set; }
    public string CHAVEACESSO { get; set; }
    public int IND_CARGA { get; set; }
    public string CNPJENTRG { get; set; }
    public string IEENTRG { get; set; }
    public string CPFENTRG { get; set; }
    public string COD_MUN_COL { get; set; }
    public string COD_MUN_ENTRG { get; set; }
    public decimal VLRTOTIMPOSTOS { get; set; }
    public decimal VLRTOTIMPOSTOSFED { get; set; }
    public decimal VLRTOTIMPOSTOSEST { get; set; }
    public decimal VLRTOTIMPOSTOSMUN { get; set; }
    public decimal PERCIBPT { get; set; }
    public string DOCESTRANGEIRO { get; set; }
    public int INDIE { get; set; }
    public int INDFINAL { get; set; }
    public int INDPRES { get; set; }
    public int INDINTERMED { get; set; }
    public int CODINTERMEDIADOR { get; set; }
    public string EMPENHO { get; set; }
    public string PEDIDO { get; set; }
    public string CONTRATO { get; set; }
    public string VAGAO { get; set; }
    public string BALSA { get; set; }
    public int IDDEST { get; set; }
    public string UFSAIDAEXPORTACAO { get; set; }
    public string LOCALEXPORTACAO { get; set; }
    public string LOCALDESPACHO { get; set; }
    public decimal VFCPUFDEST { get; set; }
    public decimal VLRTOTALFCPST { get; set; }
    public decimal VLRTOTALFCP { get; set; }
    /// <summary>
    /// Holds a TipoFinalidadeNFe code. Rows with 2 are kept out of the CadEmissao grid. When
    /// CadEmissao opens a note, any value outside 1 to 4, including the default 0, is treated as
    /// NfeNormal.
    /// </summary>
    public int CODFINALIDADENFE { get; set; }
    public int CODCFOP { get; set; }
    /// <summary>
    /// The only property with an initializer, so a new instance starts with true while every other
    /// bool starts false.
    /// </summary>
    public bool PreencheDtSaida { get; set; } = true;
    /// <summary>
    /// Null until assigned.
    /// </summary>
    public bsREBOQUES REBOQUES { get; set; }

    /// <summary>
    /// tb must not be null: the first read of tb.IDNFFAT would throw NullReferenceException before
    /// anything is copied. Calling it with this instance leaves every value unchanged.
    /// </summary>
    public void Assign(NFFAT tb)
    {
      IDNFFAT = tb.IDNFFAT;
      CODNOTA = tb.CODNOTA;
      CODFORM = tb.CODFORM;
      NFIMPORTADA = tb.NFIMPORTADA;
      SERIE = tb.SERIE;
      SUBSERIE = tb.SUBSERIE;
      TIPOES = tb.TIPOES;
      TIPONF = tb.TIPONF;
      DESCRTIPONF = tb.DESCRTIPONF;
      MODELOFORM = tb.MODELOFORM;
      DTEMISSAO = tb.DTEMISSAO;
      DTSAIDA = tb.DTSAIDA;
      HRSAIDA = tb.HRSAIDA;
      CODCLI = tb.CODCLI;
      NOMECLI = tb.NOMECLI;
      CODFORMA = tb.CODFORMA;
      DESCRFORMAPGTO = tb.DESCRFORMAPGTO;
      CODCOND = tb.CODCOND;
      DESCRCONDPGTO = tb.DESCRCONDPGTO;
      CODBANCO = tb.CODBANCO;
      DESCRBANCO = tb.DESCRBANCO;
      OBSNOTA = tb.OBSNOTA;
      ENDENTRG = tb.ENDENTRG;
      NRCASAENTRG = tb.NRCASAENTRG;
      COMPLENTRG = tb.COMPLENTRG;
      BAIRROENTRG = tb.BAIRROENTRG;
      CIDADEENTRG = tb.CIDADEENTRG;
      UFENTRG = tb.UFENTRG;
      CEPENTRG = tb.CEPENTRG;
      TELENTRG = tb.TELENTRG;
      OBSENTRG = tb.OBSENTRG;
      CODTRANS = tb.CODTRANS;
      PLACATRANS = tb.PLACATRANS;
      UFPLACATRANS = tb.UFPLACATRANS;
      RNTCTRANS = tb.RNTCTRANS;
      RAZAOTRANS = tb.RAZAOTRANS;
      FANTASIATRANS = tb.FANTASIATRANS;
      ENDTRANS = tb.ENDTRANS;
      NRCASATRANS = tb.NRCASATRANS;
      BAIRROTRANS = tb.BAIRROTRANS;
      CIDADETRANS = tb.CIDADETRANS;
      UFTRANS = tb.UFTRANS;
      CEPTRANS = tb.CEPTRANS;
      TELTRANS = tb.TELTRANS;
      CNPJTRANS = tb.CNPJTRANS;
      IETRANS = tb.IETRANS;
      CPFTRANS = tb.CPFTRANS;
      RGTRANS = tb.RGTRANS;
      CONTAFRETE = tb.CONTAFRETE;
      TOTVLRFRETE = tb.TOTVLRFRETE;
      DESTFRETE = tb.DESTFRETE;
      PESOBRUTOFRETE = tb.PESOBRUTOFRETE;
      PESOLIQFRETE = tb.PESOLIQFRETE;
      QTDEFRETE = tb.QTDEFRETE;
      ESPECIEFRETE = tb.ESPECIEFRETE;
      MARCAFRETE = tb.MARCAFRETE;
      NRFRETE = tb.NRFRETE;
      CODLOJASAIDA = tb.CODLOJASAIDA;
      ENDSAIDA = tb.ENDSAIDA;
      NRCASASAIDA = tb.NRCASASAIDA;
      BAIRROSAIDA = tb.BAIRROSAIDA;
      CIDADESAIDA = tb.CIDADESAIDA;
      UFSAIDA = tb.UFSAIDA;
      CEPSAIDA = tb.CEPSAIDA;
      TELSAIDA = tb.TELSAIDA;
      CNPJSAIDA = tb.CNPJSAIDA;
      IESAIDA = tb.IESAIDA;
      ALIQISS = tb.ALIQISS;
      PERCACRESGERAL = tb.PERCACRESGERAL;
      VLRACRESGERAL = tb.VLRACRESGERAL;
      PERCDESCGERAL = tb.PERCDESCGERAL;
      VLRDESCGERAL = tb.VLRDESCGERAL;
      TOTVLRSEGURO = tb.TOTVLRSEGURO;
      DESTSEGURO = tb.DESTSEGURO;
      TOTVLROUTRASDESP = tb.TOTVLROUTRASDESP;
      DESTOUTRASDESP = tb.DESTOUTRASDESP;
      TOTBASEICMS = tb.TOTBASEICMS;
      TOTVLRICMS = tb.TOTVLRICMS;
      TOTBASEICMSSUBST = tb.TOTBASEICMSSUBST;
      TOTVLRICMSSUBST = tb.TOTVLRICMSSUBST;
      TOTBASEIPI = tb.TOTBASEIPI;
      TOTVLRIPI = tb.TOTVLRIPI;
      TOTBASEISS = tb.TOTBASEISS;
      TOTVLRISS = tb.TOTVLRISS;
      TOTVLRACRES = tb.TOTVLRACRES;
      TOTVLRDESC = tb.TOTVLRDESC;
      TOTVLRSERVICOS = tb.TOTVLRSERVICOS;
      TOTVLRMERCADORIAS = tb.TOTVLRMERCADORIAS;
      TOTVLRNOTA = tb.TOTVLRNOTA;
      STATUS = tb.STATUS;
      NRPAGINAS = tb.NRPAGINAS;
      IMPRIMIDA = tb.IMPRIMIDA;
      REIMPRESSOES = tb.REIMPRESSOES;
      APURAR = tb.APURAR;
      CLI_CNPJ = tb.CLI_CNPJ;
      CLI_IE = tb.CLI_IE;
      CLI_CPF = tb.CLI_CPF;
      CLI_RG = tb.CLI_RG;
      DTENTRADA = tb.DTENTRADA;
      HRENTRADA = tb.HRENTRADA;
      GEROUNFE = tb.GEROUNFE;
      CODSTATUSNFE = tb.CODSTATUSNFE;
      IDNFFATCOMPLEMENTADA = tb.IDNFFATCOMPLEMENTADA;
      CODBACENPAISCLI = tb.CODBACENPAISCLI;
      PAISCLI = tb.PAISCLI;
      TIPODESCACRES = tb.TIPODESCACRES;
      AUTOSOMAPESOBRUTO = tb.AUTOSOMAPESOBRUTO;
      AUTOSOMAPESOLIQ = tb.AUTOSOMAPESOLIQ;
      AUTOSOMAQTDE = tb.AUTOSOMAQTDE;
      TOTVLRII = tb.TOTVLRII;
      INFOADIC = tb.INFOADIC;
      INFOADICFISCO = tb.INFOADICFISCO;
      IDINFOCOMPLEMENTAR = tb.IDINFOCOMPLEMENTAR;
      TOTVLRPIS = tb.TOTVLRPIS;
      TOTVLRCOFINS = tb.TOTVLRCOFINS;
      TOTVLRICMSDESON = tb.TOTVLRICMSDESON;
      CHAVEACESSO = tb.CHAVEACESSO;
      IND_CARGA = tb.IND_CARGA;
      CNPJENTRG = tb.CNPJENTRG;
      IEENTRG = tb.IEENTRG;
      CPFENTRG = tb.CPFENTRG;
      COD_MUN_COL = tb.COD_MUN_COL;
      COD_MUN_ENTRG = tb.COD_MUN_ENTRG;
      VLRTOTIMPOSTOS = tb.VLRTOTIMPOSTOS;
      VLRTOTIMPOSTOSFED = tb.VLRTOTIMPOSTOSFED;
      VLRTOTIMPOSTOSEST = tb.VLRTOTIMPOSTOSEST;
      VLRTOTIMPOSTOSMUN = tb.VLRTOTIMPOSTOSMUN;
      PERCIBPT = tb.PERCIBPT;
      DOCESTRANGEIRO = tb.DOCESTRANGEIRO;
      INDIE = tb.INDIE;
      INDFINAL = tb.INDFINAL;
      INDPRES = tb.INDPRES;
      INDINTERMED = tb.INDINTERMED;
      CODINTERMEDIADOR = tb.CODINTERMEDIADOR;
      EMPENHO = tb.EMPENHO;
      PEDIDO = tb.PEDIDO;
      CONTRATO = tb.CONTRATO;
      VAGAO = tb.VAGAO;
      BALSA = tb.BALSA;
      IDDEST = tb.IDDEST;
      UFSAIDAEXPORTACAO = tb.UFSAIDAEXPORTACAO;
      LOCALEXPORTACAO = tb.LOCALEXPORTACAO;
      LOCALDESPACHO = tb.LOCALDESPACHO;
      VFCPUFDEST = tb.VFCPUFDEST;
      VLRTOTALFCPST = tb.VLRTOTALFCPST;
      VLRTOTALFCP = tb.VLRTOTALFCP;
      CODFINALIDADENFE = tb.CODFINALIDADENFE;
      CODCFOP = tb.CODCFOP;
      // Copied like everything else, so the true set by the initializer does not survive when tb
      // holds false.
      PreencheDtSaida = tb.PreencheDtSaida;
      // Plain assignment; if bsREBOQUES is a reference type, both objects then share one instance.
      REBOQUES = tb.REBOQUES;
    }
  }
}
