/*
 * Evaluates a text file of tax formulas for an invoice and stores each result in a named decimal
 * field. Start reads the file lines and seeds hashsValores with the current field values. It then
 * pairs each "NAME=expression" line with its row in VARIAVEIS and evaluates the rows in a fixed
 * order. Each expression is rewritten from variable names into single-character operands and
 * converted to postfix with a stack. The postfix form is then computed, and each operand's value
 * is looked up through HashEmLetras and hashsValores. Callers set inputs through the properties,
 * call Start, then read the results back from the same properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Draberix.Functions;
using Draberix.Class;

namespace CalculaNF
{
  /// <summary>
  /// Classe de varáveis e cálculos dos impostos na nota fiscal.
  /// </summary>
  public class clsCalculaNota
  {
    #region Variables ---------------------------------------------------------

      /// <summary>
      /// Set on every Start call and passed to each ConvertValue.ToDecimal call in
      /// AvaliarExpressao, so it affects every intermediate result.
      /// </summary>
      private Draberix.Class.enmCalcType TipoArredondamento { get; set; }
      /// <summary>
      /// Comes from the constructor. When no file exists at this path, Start reads Default.calc
      /// from Application.StartupPath instead.
      /// </summary>
      private string PathFile = "";

      /// <summary>
      /// These fields hold two kinds of value: inputs the caller sets through the properties, and
      /// results that calculaEmOrdem writes. adicionaValores copies them into hashsValores before
      /// any formula runs, so a formula can read any of them.
      /// </summary>
      private decimal _ICMSBASE = 0, _ICMSVALOR = 0, _ICMSPERCENT = 0, 
                      _ICMSDIFVALOR = 0, _ICMSDIFOP = 0, _ICMSDIFPERCENT = 0, _ICMSSTPERCENT = 0, 
                      _ICMSSUBSTBASE = 0, _ICMSSUBSTVALOR = 0, _ICMSSUBSPERCENT = 0, _ICMSSUBSMVAPERCENT = 0, 
                      _ICMSPCTREDUCAO = 0, _ICMSSTPCTREDUCAO = 0, 
                      _IPIBASE = 0, _IPIVALOR = 0, 
                      _ISSBASE = 0, _ISSVALOR = 0, 
                      _PRDTVALOR = 0, _PRDTVLRVENDA = 0, _PRDTQTDE = 0, _PRDTACRESC = 0, _PRDTDESC = 0, _PRDTVALORFINAL = 0, 
                      _TOTNOTA = 0, _TOTMERC = 0, _TOTSERV = 0, 
                      _SUBTOTNOTA = 0, _VLRDESTAC = 0, _VLRFRETE = 0, _VLRSEGURO = 0, _VLRDESPACESS = 0, _VLRSUBST = 0;

      /// <summary>
      /// _VLRFCP has no row in VARIAVEIS and no entry in hashsValores or HashEmLetras. It can only
      /// be set and read through the VLRFCP property.
      /// </summary>
      private decimal _VLRFCPST = 0, _VLRFCP = 0, _VLR_FCPST = 0,_ALIQ_FCPST = 0;

      /// <summary>
      /// Column 0 holds the variable name and column 1 the right-hand side of its formula; column 1
      /// stays empty when the file has no line for that name. calculaEmOrdem uses these row indexes
      /// directly (0 to 32), so reordering or inserting rows means updating it too. Row 33
      /// (ALIQ_FCPST) is filled by encontraCalculos but never evaluated.
      /// </summary>
      private string[,] VARIAVEIS = new string[34, 2]
                                      {
                                        {"ICMSBASE", ""}, 
                                        {"ICMSVALOR", ""}, 
                                        {"ICMSSUBSTBASE", ""}, 
                                        {"ICMSSUBSTVALOR", ""}, 
                                        {"IPIBASE", ""}, 
                                        {"IPIVALOR", ""}, 
                                        {"ISSBASE", ""}, 
                                        {"ISSVALOR", ""}, 
                                        {"PRDTVALOR", ""}, 
                                        {"ICMSPERCENT", ""}, 
                                        {"ICMSSUBSPERCENT", ""}, 
                                        {"ICMSPCTREDUCAO", ""}, 
                                        {"PRDTVLRVENDA", ""}, 
                                        {"PRDTQTDE", ""}, 
                                        {"PRDTACRESC", ""}, 
                                        {"PRDTDESC", ""}, 
                                        {"PRDTVALORFINAL", ""}, 
                                        {"TOTNOTA", ""}, 
                                        {"TOTMERC", ""}, 
                                        {"TOTSERV", ""}, 
                                        {"SUBTOTNOTA", ""}, 
                                        {"VLRDESTAC", ""}, 
                                        {"VLRFRETE", ""}, 
                                        {"VLRSEGURO", ""}, 
                                        {"VLRDESPACESS", ""}, 
                                        {"VLRSUBST", ""}, 
                                        {"ICMSSTPCTREDUCAO", ""}, 
                                        {"ICMSSUBSMVAPERCENT", ""}, 
                                        {"ICMSDIFOP", ""}, 
                                        {"ICMSDIFVALOR", ""}, 
                                        {"ICMSDIFPERCENT", ""},
                                        {"VLRFCPST", ""},
                                        {"VLR_FCPST", ""},
                                        {"ALIQ_FCPST", ""}
                                      };
      /// <summary>
      /// Maps each variable name to its current value. A name starts as a boxed int 0 and then
      /// holds a decimal. RecuperarValor reads operand values from this table.
      /// </summary>
      public Hashtable hashsValores = new Hashtable();
      /// <summary>
      /// Maps each variable name to the single character that transformaEmLetras puts in its place.
      /// Every character used here must also appear in IsOperando, and the mapping must match
      /// transformaEmLetras exactly, or RecuperarValor cannot find the value.
      /// </summary>
      public Hashtable HashEmLetras = new Hashtable();
      
      /// <summary>
      /// Lista de variáveis que serão calculadas.
      /// </summary>
      public List<string> ValoresACalcular = new List<string>();
      /// <summary>
      /// Lista de cálculos que serão aplicados.
      /// </summary>
      public List<string> convertido = new List<string>();
      /// <summary>
      /// Rebuilt on every Start: each line read from the calculation file, followed by "\r\n".
      /// </summary>
      public string oQueHouve = "";
    #endregion

    #region Properties --------------------------------------------------------

      /// <summary>
      /// Set the inputs through these properties before calling Start. Results appear here
      /// afterwards, because calculaEmOrdem writes straight into the backing fields.
      /// </summary>
      public decimal ICMSBASE { get { return _ICMSBASE; } set { _ICMSBASE = value; } }
      public decimal ICMSVALOR { get { return _ICMSVALOR; } set { _ICMSVALOR = value; } }
      public decimal ICMSDIFVALOR { get { return _ICMSDIFVALOR; } set { _ICMSDIFVALOR = value; } }
      public decimal ICMSDIFOP { get { return _ICMSDIFOP; } set { _ICMSDIFOP = value; } }
      public decimal ICMSSUBSTBASE { get { return _ICMSSUBSTBASE; } set { _ICMSSUBSTBASE = value; } }
      public decimal ICMSSUBSTVALOR { get { return _ICMSSUBSTVALOR; } set { _ICMSSUBSTVALOR = value; } }
      public decimal IPIBASE { get { return _IPIBASE; } set { _IPIBASE = value; } }
      public decimal IPIVALOR { get { return _IPIVALOR; } set { _IPIVALOR = value; } }
      public decimal ISSBASE { get { return _ISSBASE; } set { _ISSBASE = value; } }
      public decimal ISSVALOR { get { return _ISSVALOR; } set { _ISSVALOR = value; } }
      public decimal PRDTVALOR { get { return _PRDTVALOR; } set { _PRDTVALOR = value; } }
      public decimal ICMSPERCENT { get { return _ICMSPERCENT; } set { _ICMSPERCENT = value; } }
      public decimal ICMSDIFPERCENT { get { return _ICMSDIFPERCENT; } set { _ICMSDIFPERCENT = value; } }
      public decimal ICMSSUBSPERCENT { get { return _ICMSSUBSPERCENT; } set { _ICMSSUBSPERCENT = value; } }
      public decimal ICMSSUBSMVAPERCENT { get { return _ICMSSUBSMVAPERCENT; } set { _ICMSSUBSMVAPERCENT = value; } }
      public decimal ICMSPCTREDUCAO { get { return _ICMSPCTREDUCAO; } set { _ICMSPCTREDUCAO = value; } }
      public decimal ICMSSTPCTREDUCAO { get { return _ICMSSTPCTREDUCAO; } set { _ICMSSTPCTREDUCAO = value; } }
      public decimal PRDTVLRVENDA { get { return _PRDTVLRVENDA; } set { _PRDTVLRVENDA = value; } }
      public decimal PRDTDESC { get { return _PRDTDESC; } set { _PRDTDESC = value; } }
      public decimal PRDTQTDE { get { return _PRDTQTDE; } set { _PRDTQTDE = value; } }
      public decimal PRDTACRESC { get { return _PRDTACRESC; } set { _PRDTACRESC = value; } }
      public decimal PRDTVALORFINAL { get { return _PRDTVALORFINAL; } set { _PRDTVALORFINAL = value; } }
      public decimal TOTNOTA { get { return _TOTNOTA; } set { _TOTNOTA = value; } }
      public decimal TOTMERC { get { return _TOTMERC; } set { _TOTMERC = value; } }
      public decimal TOTSERV { get { return _TOTSERV; } set { _TOTSERV = value; } }
      public decimal SUBTOTNOTA { get { return _SUBTOTNOTA; } set { _SUBTOTNOTA = value; } }
      public decimal VLRDESTAC { get { return _VLRDESTAC; } set { _VLRDESTAC = value; } }
      public decimal VLRFRETE { get { return _VLRFRETE; } set { _VLRFRETE = value; } }
      public decimal VLRSEGURO { get { return _VLRSEGURO; } set { _VLRSEGURO = value; } }
      public decimal VLRSUBST { get { return _VLRSUBST; } set { _VLRSUBST = value; } }
      public decimal VLRFCPST { get { return _VLRFCPST; } set { _VLRFCPST = value; } }
      public decimal VLRFCP { get { return _VLRFCP; } set { _VLRFCP = value; } }
      public decimal VLR_FCPST { get { return _VLR_FCPST; } set { _VLR_FCPST = value; } }
      public decimal ALIQ_FCPST { get { return _ALIQ_FCPST; } set { _ALIQ_FCPST = value; } }

    #endregion

    #region Inicializar -------------------------------------------------------

    /// <summary>
    /// Inicializa a classe clsCalculaNota.
    /// </summary>
      public clsCalculaNota(string filename)
    {
        // Only stores the path. Nothing is read until Start is called.
        PathFile = filename;
    }

    #endregion

    #region Functions ---------------------------------------------------------

    /// <summary>
    /// Encontra operações para ser calculadas.
    /// </summary>
    private void encontraCalculos(List<string> _calcs)
    {
      // For each known variable, looks up its name among the left-hand sides in ValoresACalcular.
      // It then copies the right-hand side of the file line at the same index into column 1. This
      // depends on encontraValoresParaCalcular having added exactly one entry per line, in file
      // order.
      int length = VARIAVEIS.GetLength(0);

      for(int o=0; o<length; o++)
      {
        string tempLines = VARIAVEIS[o,0];
        // The comparison is exact and case-sensitive, so "ICMSVALOR = ..." (with a space before
        // '=') yields "ICMSVALOR " and is never matched. If a name appears on two lines, FindIndex
        // returns the first, so the first line wins.
        var q = ValoresACalcular.FindIndex(match => match == tempLines);
        if (q != -1)
        {
            // Split('=')[1] keeps only the text between the first and the second '='. For
            // "ICMSVALOR=ICMSBASE*ICMSPERCENT/100" this stores "ICMSBASE*ICMSPERCENT/100".
            tempLines = _calcs[q].Split('=')[1];
            // A row that the current file does not name keeps whatever formula it held from an
            // earlier Start on this instance.
            VARIAVEIS[o,1] = tempLines;
        }
      }
    }

    /// <summary>
    /// Encontra Valores para serem Calculados.
    /// </summary>
    /// <param name="_calcs"></param>
    private void encontraValoresParaCalcular(List<string> _calcs)
    {
      // With an empty list, the previous ValoresACalcular is left untouched. Start only calls this
      // when the file produced lines.
      if(_calcs.Count > 0)
      {
        ValoresACalcular.Clear();
        foreach (string _linha in _calcs)
        {
            // Stores the text before the first '=', untrimmed. A line without '=' stores the whole
            // line.
            ValoresACalcular.Add(_linha.Split('=')[0]);
        }
      }
    }

    /// <summary>
    /// Inicializa Hash com chaves e valores zero.
    /// </summary>
    private void inicializaHashValores()
    {
      // Clearing is required before the Add calls below, because Hashtable.Add throws on a key
      // that already exists from an earlier Start.
      hashsValores.Clear();
      int length = VARIAVEIS.GetLength(0);
      if (length > 0)
      {
        for (int o = 0; o < length; o++)
        {
          // Each key starts at a boxed int 0. adicionaValores replaces it with the field's decimal
          // value right after.
          hashsValores
            .Add(VARIAVEIS[o, 0], 0);
        }
      }
    }

    /// <summary>
    /// Adiciona Valores a Hash.
    /// </summary>
    private void adicionaValores()
    {
      // Copies every backing field into hashsValores, so the first formula already sees the
      // caller's inputs. It also (re)fills HashEmLetras with the same name-to-character mapping
      // that transformaEmLetras applies.
      try
      {
          hashsValores["ICMSBASE"] = _ICMSBASE;
          hashsValores["ICMSVALOR"] = _ICMSVALOR;
          hashsValores["ICMSPCTREDUCAO"] = _ICMSPCTREDUCAO;
          hashsValores["ICMSSUBSTBASE"] = _ICMSSUBSTBASE;
          hashsValores["ICMSSUBSTVALOR"] = _ICMSSUBSTVALOR;
          hashsValores["IPIBASE"] = _IPIBASE;
          hashsValores["IPIVALOR"] = _IPIVALOR;
          hashsValores["ISSBASE"] = _ISSBASE;
          hashsValores["ISSVALOR"] = _ISSVALOR;
          hashsValores["PRDTVALOR"] = _PRDTVALOR;
          hashsValores["ICMSPERCENT"] = _ICMSPERCENT;
          hashsValores["ICMSSTPERCENT"] = _ICMSSTPERCENT;
          hashsValores["ICMSSUBSPERCENT"] = _ICMSSUBSPERCENT;
          hashsValores["PRDTVLRVENDA"] = _PRDTVLRVENDA;
          hashsValores["PRDTQTDE"] = _PRDTQTDE;
          hashsValores["PRDTACRESC"] = _PRDTACRESC;
          hashsValores["PRDTDESC"] = _PRDTDESC;
          hashsValores["PRDTVALORFINAL"] = _PRDTVALORFINAL;
          hashsValores["TOTNOTA"] = _TOTNOTA;
          hashsValores["TOTMERC"] = _TOTMERC;
          hashsValores["TOTSERV"] = _TOTSERV;
          hashsValores["SUBTOTNOTA"] = _SUBTOTNOTA;
          hashsValores["VLRDESTAC"] = _VLRDESTAC;
          hashsValores["VLRFRETE"] = _VLRFRETE;
          hashsValores["VLRSEGURO"] = _VLRSEGURO;
          hashsValores["VLRDESPACESS"] = _VLRDESPACESS;
          hashsValores["VLRSUBST"] = _VLRSUBST;
          hashsValores["ICMSSTPCTREDUCAO"] = _ICMSSTPCTREDUCAO;
          hashsValores["ICMSSUBSMVAPERCENT"] = _ICMSSUBSMVAPERCENT;
          hashsValores["ICMSDIFOP"] = _ICMSDIFOP;
          hashsValores["ICMSDIFPERCENT"] = _ICMSDIFPERCENT;
          hashsValores["ICMSDIFVALOR"] = _ICMSDIFVALOR;
          hashsValores["VLRFCPST"] = _VLRFCPST;
          hashsValores["VLR_FCPST"] = _VLR_FCPST;
          hashsValores["ALIQ_FCPST"] = _ALIQ_FCPST;

          // RecuperarValor reads this map in reverse, from character back to name. The characters
          // must therefore be unique across all entries.
          HashEmLetras["ICMSSUBSMVAPERCENT"] = "#";
          HashEmLetras["ICMSSTPCTREDUCAO"] = "Ç";
          HashEmLetras["ICMSSUBSPERCENT"] = "A";
          HashEmLetras["PRDTVALORFINAL"] = "B";
          HashEmLetras["ICMSPCTREDUCAO"] = "C";
          HashEmLetras["ICMSSUBSTVALOR"] = "D";
          HashEmLetras["ICMSDIFPERCENT"] = "@";
          HashEmLetras["ICMSSUBSTBASE"] = "E";
          HashEmLetras["PRDTVLRVENDA"] = "F";
          HashEmLetras["VLRDESPACESS"] = "G";
          HashEmLetras["ICMSDIFVALOR"] = "$";
          HashEmLetras["ICMSPERCENT"] = "H";
          HashEmLetras["PRDTACRESC"] = "I";
          HashEmLetras["SUBTOTNOTA"] = "J";
          HashEmLetras["ALIQ_FCPST"] = "&";
          HashEmLetras["ICMSDIFOP"] = "%";
          HashEmLetras["PRDTVALOR"] = "K";
          HashEmLetras["ICMSVALOR"] = "L";
          HashEmLetras["VLRSEGURO"] = "M";
          HashEmLetras["VLRDESTAC"] = "N";
          HashEmLetras["PRDTQTDE"] = "O";
          HashEmLetras["PRDTDESC"] = "P";
          HashEmLetras["ISSVALOR"] = "Q";
          HashEmLetras["IPIVALOR"] = "R";
          HashEmLetras["ICMSBASE"] = "S";
          HashEmLetras["VLRFRETE"] = "T";
          HashEmLetras["VLRFCPST"] = "!";
          HashEmLetras["VLRSUBST"] = "U";
          HashEmLetras["VLR_FCPST"] = "_";
          HashEmLetras["ISSBASE"] = "V";
          HashEmLetras["IPIBASE"] = "W";
          HashEmLetras["TOTNOTA"] = "X";
          HashEmLetras["TOTMERC"] = "Y";
          HashEmLetras["TOTSERV"] = "Z";
        }
        catch{}
      // fim do método
    }

    /// <summary>
    /// Transforma as variaveis em caracteres.
    /// </summary>
    /// <param name="StringParaConverter"></param>
    /// <returns></returns>
    private string transformaEmLetras(string StringParaConverter)
    {
      // Replaces each variable name in a formula with its operand character, in the listed order.
      // Order matters where one name contains another. PRDTVALORFINAL is replaced before
      // PRDTVALOR; otherwise "PRDTVALORFINAL" would turn into "KFINAL".
      try
      {
        StringParaConverter = StringParaConverter.Replace("ICMSSUBSMVAPERCENT", "#");
        StringParaConverter = StringParaConverter.Replace("ICMSSTPCTREDUCAO", "Ç");
        StringParaConverter = StringParaConverter.Replace("ICMSSUBSPERCENT", "A");
        StringParaConverter = StringParaConverter.Replace("PRDTVALORFINAL", "B");
        StringParaConverter = StringParaConverter.Replace("ICMSPCTREDUCAO", "C");
        StringParaConverter = StringParaConverter.Replace("ICMSSUBSTVALOR", "D");
        StringParaConverter = StringParaConverter.Replace("ICMSDIFPERCENT", "@");
        StringParaConverter = StringParaConverter.Replace("ICMSSUBSTBASE", "E");
        StringParaConverter = StringParaConverter.Replace("PRDTVLRVENDA", "F");
        StringParaConverter = StringParaConverter.Replace("VLRDESPACESS", "G");
        StringParaConverter = StringParaConverter.Replace("ICMSDIFVALOR", "$");
        StringParaConverter = StringParaConverter.Replace("ICMSPERCENT", "H");
        StringParaConverter = StringParaConverter.Replace("PRDTACRESC", "I");
        StringParaConverter = StringParaConverter.Replace("SUBTOTNOTA", "J");
        StringParaConverter = StringParaConverter.Replace("ALIQ_FCPST", "&");
        StringParaConverter = StringParaConverter.Replace("ICMSDIFOP", "%");
        // Must stay after the PRDTVALORFINAL replacement above, for the reason traced at the top
        // of this method.
        StringParaConverter = StringParaConverter.Replace("PRDTVALOR", "K");
        StringParaConverter = StringParaConverter.Replace("ICMSVALOR", "L");
        StringParaConverter = StringParaConverter.Replace("VLRSEGURO", "M");
        StringParaConverter = StringParaConverter.Replace("VLRDESTAC", "N");
        StringParaConverter = StringParaConverter.Replace("PRDTQTDE", "O");
        StringParaConverter = StringParaConverter.Replace("PRDTDESC", "P");
        StringParaConverter = StringParaConverter.Replace("ISSVALOR", "Q");
        StringParaConverter = StringParaConverter.Replace("IPIVALOR", "R");
        StringParaConverter = StringParaConverter.Replace("ICMSBASE", "S");
        StringParaConverter = StringParaConverter.Replace("VLRFRETE", "T");
        StringParaConverter = StringParaConverter.Replace("VLRFCPST", "!");
        StringParaConverter = StringParaConverter.Replace("VLRSUBST", "U");
        StringParaConverter = StringParaConverter.Replace("VLR_FCPST", "_");
        StringParaConverter = StringParaConverter.Replace("ISSBASE", "V");
        StringParaConverter = StringParaConverter.Replace("IPIBASE", "W");
        StringParaConverter = StringParaConverter.Replace("TOTNOTA", "X");
        StringParaConverter = StringParaConverter.Replace("TOTMERC", "Y");
        StringParaConverter = StringParaConverter.Replace("TOTSERV", "Z");
      }
      catch{}
      return StringParaConverter;
    }

    // Classe que retorna o nivel de prioridade do operador de referência
    private int ObterPrioridade(char caracter)
    {
      // Ranks '(' as 1, '+' and '-' as 2, '*' and '/' as 3, and '^' as 4; any other character gets
      // 0. ConverterPosFixa compares these ranks to decide when to move stacked operators to the
      // output.
      int retorno = 0;

      try
      {
      string operadoresAditivos = "+-";
      string operadoresMultiplicativos = "*/";

      // Verificando se o caracter é um '('
      if ('(' == caracter)
      {
        // '(' ranks below every operator, so the popping loop in ConverterPosFixa stops at it.
        // Only a ')' removes it.
        retorno = 1;
      }
      // Verificando se o caracter é pertence a operadoresAditivos
      else if (operadoresAditivos.IndexOf(caracter) >= 0)
      {
        retorno = 2;
      }
      // Verificando se o caracter pertence a operadoresMultiplicativos
      else if (operadoresMultiplicativos.IndexOf(caracter) >= 0)
      {
        retorno = 3;
      }
      // Verificando se o caracter é um '^'
      else if ('^' == caracter)
      {
        retorno = 4;
      }
      }
      catch{}
      return retorno;
    }

    /// <summary>
    /// Classe que retorna se o caracter é um operando válido (operandos = letras maiúsculas e os símbolos @ $ % # &amp; _ Ç !)
    /// </summary>
    /// <param name="caracter"></param>
    private bool IsOperando(char caracter)
    {
      // Only these characters are treated as variable operands. Digits, '.', ',' and spaces are
      // not, so numeric literals in a formula pass through as plain text and are parsed later in
      // AvaliarExpressao.
      string todasLetrasValidas = "@$%#&_Ç!ABCDEFGHIJKLMNOPQRSTUVWXYZ";

      return (todasLetrasValidas.IndexOf(caracter) >= 0);
    }

    /// <summary>
    /// Classe que retorna se o caracter é um operador válido (operadores válidos = +, -, *, /, ^)
    /// </summary>
    /// <param name="caracter"></param>
    private bool IsOperador(char caracter)
    {
      // Operators are binary only. AvaliarExpressao pops two values for each one, so a leading '-'
      // with nothing on its left has no second operand to pop.
      string operadoresValidos = "+-*/^";

      return (operadoresValidos.IndexOf(caracter) >= 0);
    }

    /// <summary>
    /// Este método coverte uma expressão aritmética infixa para pós-fixa, fazendo a validação das prioridades dos operadores.
    /// </summary>
    /// <param name="expInfixa">Expressão aritmética de entrada na notação infixa. Ex: R=A*B+C...n</param>
    /// <returns>Retorna a mesma expressão na forma pós-fixa</returns>
    private string ConverterPosFixa(string expInfixa)
    {
      //Inicializa a pilha para o método
      string strRetorno = null;
      // Holds pending operators and '(' while the infix text is scanned left to right; operands
      // and literals go straight to the output string.
      System.Collections.Stack pilha = new System.Collections.Stack();
      string no = "";

      //pega a até o final da String e avalia cada caracter dela para procurar os operadores
      char caracter;
      int nivelPrioridade = 0;
      try
      {
      for (int i = 0; i < expInfixa.Length; i++)
      {
        caracter = expInfixa[i];

        // Se o caracter pertence ao conjunto de valores válidos para os operandos,   
        // ele irá fazer parte da string de retorno.
        if (IsOperando(caracter))
        {
          // Operand characters go straight to the output, in the same order they appear in the
          // infix text.
          strRetorno = strRetorno + caracter.ToString();
        }
        // Caso o caracter não seja um operando válido, o método irá atualizar a pilha
        // com relação aos operadores.
        else if (IsOperador(caracter))
        {
          nivelPrioridade = ObterPrioridade(caracter);

          // Pops stacked operators whose rank is equal to or higher than the new one, which makes
          // operators of equal rank left-associative. For "S*H/100", the '/' pops the '*' first,
          // giving "SH*100/". For "K+H*2", the '*' does not pop the '+', giving "KH2*+".
          while (pilha.Count != 0 && (ObterPrioridade(System.Convert.ToChar(pilha.Peek())) >= nivelPrioridade))
          {
            strRetorno = strRetorno + pilha.Pop().ToString();
          }
          pilha.Push(caracter);
        }
        // Caso não seja um operando nem um operador, o método verifica se o caracter representa
        // um parentes '('.    
        else if ('(' == caracter)
        {
          // An opening parenthesis is stacked as-is; only the matching ')' will take it off.
          pilha.Push(caracter);
        }
        // Se o caracter representa um parentese ')', o método desempilha todo o resultado
        // até que o '(' seja desimpilhado.      
        else if (')' == caracter)
        {
          // Moves operators to the output until the matching '(' is reached, then drops it. When
          // no '(' is on the stack, Pop on the empty stack throws. The catch below then returns
          // the output built so far.
          string itemRemovidoPilha = pilha.Pop().ToString();
          while (!itemRemovidoPilha.Equals("("))
          {
            strRetorno = strRetorno + itemRemovidoPilha;
            itemRemovidoPilha = pilha.Pop().ToString();
          }
        }
        // Caso o caracter não se enquadre nas categorias anteriores, ele será copiado
        // para a string de retorno.
        else
        {
          // Digits, separators and spaces are copied unchanged. Adjacent literal characters stay
          // next to each other, and AvaliarExpressao later joins them into one number token.
          strRetorno = strRetorno + caracter.ToString();
        }
      }
      // Caso ainda exista itens na pilha após passar por toda a string, o método irá
      // desimpilhar todo o resto e colocar na String a ser retornada.
      while (pilha.Count != 0)
      {
        // Operators still stacked at the end of the text are appended, top first.
        strRetorno = strRetorno + pilha.Pop().ToString();
      }      }
      catch{}
      // Starts as null, so an empty expression returns null. AvaliarExpressao then fails inside
      // its try block and falls back to an empty result string.
      return strRetorno;
    }

    /// <summary>
    /// Método que realiza o cálculo da expressão aritmética.
    /// </summary>
    /// <param name="expInfixa">Expressão aritmética de entrada na notação infixa.</param>
    /// <returns>Resultado da operação.</returns>
    private decimal AvaliarExpressao(string expInfixa)
    {
      //Inicializa a pilha para o método
      string retorno = "";
      // Trace for "S*H/100" with ICMSBASE=1000 and ICMSPERCENT=18. The postfix is "SH*100/". S
      // pushes "1000", H pushes "18", and '*' gives 18000. The characters "100" gather in temp and
      // are pushed when '/' arrives. '/' then divides 18000 by 100, giving 180.
      string strInFixa = ConverterPosFixa(expInfixa);
      System.Collections.Stack pilhaTemp = new System.Collections.Stack();
      string temp = "";

      try
      {
      //Para a expressão pós fixa armazenada na variavel strInFixa, o método irá
      //executar as operações matemáticas a seguir.
      for (int i = 0; i < strInFixa.Length; i++)
      {
        char caracter = strInFixa[i];

        // Caso seja um operando válido, o método irá empilhar o item na pilha
        if (IsOperando(caracter))
        {
          // A numeric literal ends when the next operand or operator is read, so its accumulated
          // text is pushed first. This keeps it below the value that comes next.
          if (temp != "")
          {
            pilhaTemp.Push(temp);
            temp = "";
          }
          // Values travel on the stack as strings, obtained by looking up the operand character
          // through RecuperarValor.
          pilhaTemp.Push(RecuperarValor(caracter.ToString()));
        }
        else
        {
          // Caso o caracter seja um operador, o método irá desimpilhar os dois primeiros
          // operandos para realizar a operação matemática.
          if (IsOperador(caracter))
          {
            if (temp != "")
            {
              pilhaTemp.Push(temp);
              temp = "";
            }
            double operando1 = System.Convert.ToDouble(pilhaTemp.Pop());
            double operando2 = System.Convert.ToDouble(pilhaTemp.Pop());

            if (caracter == '+')
            {
              // Each result is converted back to a decimal string using the rounding mode from
              // Start and a digit count of 2, before it goes back on the stack.
              pilhaTemp.Push(System.Convert.ToString(Draberix.Class.ConvertValue.ToDecimal( operando2 + operando1, TipoArredondamento, 2)));
            }
            else if (caracter == '-')
            {
              pilhaTemp.Push(System.Convert.ToString(Draberix.Class.ConvertValue.ToDecimal(operando2 - operando1, TipoArredondamento, 2)));
            }
            else if (caracter == '*')
            {
              pilhaTemp.Push(System.Convert.ToString(Draberix.Class.ConvertValue.ToDecimal(operando2 * operando1, TipoArredondamento, 2)));
            }
            else if (caracter == '/')
            {
              try
              {
                // Division alone passes a digit count of 4. If this conversion throws, the catch
                // leaves nothing on the stack for this step.
                pilhaTemp.Push(System.Convert.ToString(Draberix.Class.ConvertValue.ToDecimal(operando2 / operando1, TipoArredondamento, 4)));
              }
              catch { }
            }
            else if (caracter == '^')
            {
              // '^' raises the left operand to the power of the right one; Math.Pow works in
              // double before the same conversion with 2 digits.
              pilhaTemp.Push(System.Convert.ToString(Draberix.Class.ConvertValue.ToDecimal(System.Math.Pow(operando2, operando1), TipoArredondamento, 2)));
            }
          }
          else
          {
            // Any character that is neither an operand nor an operator is collected into the
            // current literal.
            temp = temp + caracter.ToString();
          }
        }
      }
      // Pushes a literal that ends the expression, so a formula made only of a number, such as
      // "100", still yields that number.
      if (temp != "")
      {
        pilhaTemp.Push(temp);
        temp = "";
      }
      // After a well-formed expression, the single value left on top of the stack is the result.
      retorno = pilhaTemp.Pop().ToString();
      }
      catch{}
      // retorno stays empty if any step above threw. Whatever ConvertValue.ToDecimal returns for
      // an empty string becomes the result.
      return ConvertValue.ToDecimal(retorno);
    }

    /// <summary>
    /// Recupera os valores da variável.
    /// </summary>
    /// <param name="letra">Pega o caractere para procurar na Hash correspondente.</param>
    /// <returns></returns>
    private string RecuperarValor(string letra)
    {
        // Returned when the character has no mapping or any lookup step throws.
        string ret = "0";
      try
      {
      string[] ChavesHashEmLetras;
      string[] ValoresHashEmLetras;
      ChavesHashEmLetras = new string[HashEmLetras.Keys.Count];
      ValoresHashEmLetras = new string[HashEmLetras.Values.Count];
      // The keys (variable names) go into ValoresHashEmLetras and the values (characters) into
      // ChavesHashEmLetras. An unchanged Hashtable enumerates Keys and Values in the same order,
      // so index i in both arrays describes the same entry.
      HashEmLetras.Keys.CopyTo(ValoresHashEmLetras, 0);
      HashEmLetras.Values.CopyTo(ChavesHashEmLetras, 0);
      List<string> ChavesHashEmLetrasLst = new List<string>();

      for (int i = 0; i < ChavesHashEmLetras.Length; i++)
      {
          ChavesHashEmLetrasLst.Add(ChavesHashEmLetras[i].ToString());
      }

      if (ChavesHashEmLetras != null && ValoresHashEmLetras != null)
      {
        // FindIndex returns -1 for a character missing from HashEmLetras. The array access below
        // then throws, and the catch keeps "0".
        var posicao = ChavesHashEmLetrasLst.FindIndex(match => match == letra);
        string chaveHashComVariaveis = ValoresHashEmLetras[posicao];
        // Returns the value as a string so it can go straight onto the evaluation stack.
        ret = hashsValores[chaveHashComVariaveis].ToString();
      }
      }
      catch{}

      return ret;
    }

    /// <summary>
    /// Calcula em ordem.
    /// </summary>
    private void calculaEmOrdem()
    {
      // Evaluates rows 0 to 32 in this fixed order. Each result is written to its field and its
      // hashsValores entry at once, so later rows see it. A formula that reads a variable computed
      // in a later row gets that variable's value from before this pass. For example, ICMSBASE
      // (row 0) sees the ICMSPERCENT set through the property, not the one row 9 computes.
      try
      {
       //' ICMSBASE
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[0,1] != "")
            {
              // The rewritten formula is stored back into VARIAVEIS. A later Start on the same
              // instance may reuse it, and rewriting it again changes nothing, since it no longer
              // holds any names.
              VARIAVEIS[0,1] = transformaEmLetras(VARIAVEIS[0,1]);
              _ICMSBASE = AvaliarExpressao(VARIAVEIS[0,1]);
              hashsValores["ICMSBASE"] = _ICMSBASE;
            }
          }

        //' ICMSVALOR
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[1,1] != "")
            {
              VARIAVEIS[1,1] = transformaEmLetras(VARIAVEIS[1,1]);
              _ICMSVALOR = AvaliarExpressao(VARIAVEIS[1, 1]);
              hashsValores["ICMSVALOR"] = _ICMSVALOR;
            }
        }

        //' ICMSSUBSTBASE
          if (VARIAVEIS.GetLength(0) > 0)
          {
              if (VARIAVEIS[2, 1] != "")
              {
                  VARIAVEIS[2, 1] = transformaEmLetras(VARIAVEIS[2, 1]);

                  // Both ICMSSUBSPERCENT (row 10) and ICMSSUBSMVAPERCENT (row 27) are evaluated
                  // later in this pass. This test therefore sees their values from the properties
                  // or from a previous Start.
                  if ((_ICMSSUBSPERCENT != 0) && (_ICMSSUBSMVAPERCENT != 0))
                  {
                      _ICMSSUBSTBASE = AvaliarExpressao(VARIAVEIS[2, 1]);
                      hashsValores["ICMSSUBSTBASE"] = _ICMSSUBSTBASE;
                  }
                  else
                  {
                      // Only the hash entry is zeroed here; _ICMSSUBSTBASE, and so the
                      // ICMSSUBSTBASE property, keeps its earlier value.
                      hashsValores["ICMSSUBSTBASE"] = 0;
                  }
              }
          }

        //' ICMSSUBSTVALOR
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[3,1] != "")
            {
              VARIAVEIS[3,1] = transformaEmLetras(VARIAVEIS[3,1]);
              _ICMSSUBSTVALOR = AvaliarExpressao(VARIAVEIS[3,1]);
              hashsValores["ICMSSUBSTVALOR"] = _ICMSSUBSTVALOR;
            }
          }

        //' IPIBASE
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[4,1] != "") 
            {
              VARIAVEIS[4,1] = transformaEmLetras(VARIAVEIS[4,1]);
              _IPIBASE = AvaliarExpressao(VARIAVEIS[4,1]);
              hashsValores["IPIBASE"] = _IPIBASE;
            }
          }

        //' IPIVALOR
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[5,1] != "")
            {
              VARIAVEIS[5,1] = transformaEmLetras(VARIAVEIS[5,1]);
              _IPIVALOR = AvaliarExpressao(VARIAVEIS[5,1]);
              hashsValores["IPIVALOR"] = _IPIVALOR;
            }
          }

        //' ISSBASE
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[6,1] != "")
            {
              VARIAVEIS[6,1] = transformaEmLetras(VARIAVEIS[6,1]);
              _ISSBASE = AvaliarExpressao(VARIAVEIS[6,1]);
              hashsValores["ISSBASE"] = _ISSBASE;
            }
          }
        
        //' ISSVALOR
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[7,1] != "")
            {
              VARIAVEIS[7,1] = transformaEmLetras(VARIAVEIS[7,1]);
              _ISSVALOR = AvaliarExpressao(VARIAVEIS[7,1]);
              hashsValores["ISSVALOR"] = _ISSVALOR;
            }
          }

        //' PRDTVALOR
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[8,1] != "")
            {
              VARIAVEIS[8,1] = transformaEmLetras(VARIAVEIS[8,1]);
              _PRDTVALOR = AvaliarExpressao(VARIAVEIS[8,1]);
              hashsValores["PRDTVALOR"] = _PRDTVALOR;
            }
          }

        //' ICMSPERCENT
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[9,1] != "")
            {
              VARIAVEIS[9,1] = transformaEmLetras(VARIAVEIS[9,1]);
              _ICMSPERCENT = AvaliarExpressao(VARIAVEIS[9,1]);
              hashsValores["ICMSPERCENT"] = _ICMSPERCENT;
            }
          }

        //' ICMSSUBSPERCENT
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[10,1] != "")
            {
              VARIAVEIS[10,1] = transformaEmLetras(VARIAVEIS[10,1]);
              _ICMSSUBSPERCENT = AvaliarExpressao(VARIAVEIS[10,1]);
              hashsValores["ICMSSUBSPERCENT"] = _ICMSSUBSPERCENT;
            }
          }

        //' ICMSPCTREDUCAO
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[11,1] != "")
            {
              VARIAVEIS[11,1] = transformaEmLetras(VARIAVEIS[11,1]);
              _ICMSPCTREDUCAO = AvaliarExpressao(VARIAVEIS[11,1]);
              hashsValores["ICMSPCTREDUCAO"] = _ICMSPCTREDUCAO;
            }
          }

        //' PRDTVLRVENDA
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[12, 1] != "")
            {
              VARIAVEIS[12,1] = transformaEmLetras(VARIAVEIS[12,1]);
              _PRDTVLRVENDA = AvaliarExpressao(VARIAVEIS[12,1]);
              hashsValores["PRDTVLRVENDA"] = _PRDTVLRVENDA;
            }
          }

        //' PRDTQTDE
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[13,1] != "")
            {
              VARIAVEIS[13,1] = transformaEmLetras(VARIAVEIS[13,1]);
              _PRDTQTDE = AvaliarExpressao(VARIAVEIS[13,1]);
              hashsValores["PRDTQTDE"] = _PRDTQTDE;
            }
          }

        //' PRDTACRESC
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[14,1] != "")
            {
              VARIAVEIS[14,1] = transformaEmLetras(VARIAVEIS[14,1]);
              _PRDTACRESC = AvaliarExpressao(VARIAVEIS[14,1]);
              hashsValores["PRDTACRESC"] = _PRDTACRESC;
            }
          }

        //' PRDTDESC
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[15,1] != "")
            {
              VARIAVEIS[15,1] = transformaEmLetras(VARIAVEIS[15,1]);
              _PRDTDESC = AvaliarExpressao(VARIAVEIS[15,1]);
              hashsValores["PRDTDESC"] = _PRDTDESC;
            }
          }
  
        //' PRDTVALORFINAL
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[16,1] != "")
            {
              VARIAVEIS[16,1] = transformaEmLetras(VARIAVEIS[16,1]);
              _PRDTVALORFINAL = AvaliarExpressao(VARIAVEIS[16,1]);
              hashsValores["PRDTVALORFINAL"] = _PRDTVALORFINAL;
            }
          }
  
        //' TOTNOTA
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[17,1] != "")
            {
              VARIAVEIS[17,1] = transformaEmLetras(VARIAVEIS[17,1]);
              _TOTNOTA = AvaliarExpressao(VARIAVEIS[17,1]);
              hashsValores["TOTNOTA"] = _TOTNOTA;
            }
          }
  
        //' TOTMERC
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[18,1] != "")
            {
              VARIAVEIS[18,1] = transformaEmLetras(VARIAVEIS[18,1]);
              _TOTMERC = AvaliarExpressao(VARIAVEIS[18,1]);
              hashsValores["TOTMERC"] = _TOTMERC;
            }
          }
  
        //' TOTSERV
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[19,1] != "")
            {
              VARIAVEIS[19,1] = transformaEmLetras(VARIAVEIS[19,1]);
              _TOTSERV = AvaliarExpressao(VARIAVEIS[19,1]);
              hashsValores["TOTSERV"] = _TOTSERV;
            }
          }
  
        //' SUBTOTNOTA
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[20,1] != "")
            {
              VARIAVEIS[20,1] = transformaEmLetras(VARIAVEIS[20,1]);
              _SUBTOTNOTA = AvaliarExpressao(VARIAVEIS[20,1]);
              hashsValores["SUBTOTNOTA"] = _SUBTOTNOTA;
            }
          }
  
        //' VLRDESTAC
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[21,1] != "")
            {
              VARIAVEIS[21,1] = transformaEmLetras(VARIAVEIS[21,1]);
              _VLRDESTAC = AvaliarExpressao(VARIAVEIS[21,1]);
              hashsValores["VLRDESTAC"] = _VLRDESTAC;
            }
          }
  
        //' VLRFRETE
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[22,1] != "")
            {
              VARIAVEIS[22,1] = transformaEmLetras(VARIAVEIS[22,1]);
              _VLRFRETE = AvaliarExpressao(VARIAVEIS[22,1]);
              hashsValores["VLRFRETE"] = _VLRFRETE;
            }
          }
  
        //' VLRSEGURO
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[23,1] != "")
            {
              VARIAVEIS[23,1] = transformaEmLetras(VARIAVEIS[23,1]);
              _VLRSEGURO = AvaliarExpressao(VARIAVEIS[23,1]);
              hashsValores["VLRSEGURO"] = _VLRSEGURO;
            }
          }
  
        //' VLRDESPACESS
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[24,1] != "")
            {
              VARIAVEIS[24,1] = transformaEmLetras(VARIAVEIS[24,1]);
              _VLRDESPACESS = AvaliarExpressao(VARIAVEIS[24,1]);
              hashsValores["VLRDESPACESS"] = _VLRDESPACESS;
            }
          }
  
        //' VLRSUBST
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[25,1] != "")
            {
              VARIAVEIS[25,1] = transformaEmLetras(VARIAVEIS[25,1]);
              _VLRSUBST = AvaliarExpressao(VARIAVEIS[25,1]);
              hashsValores["VLRSUBST"] = _VLRSUBST;
            }
          }

        //' ICMSSTPCTREDUCAO
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[26,1] != "")
            {
              VARIAVEIS[26,1] = transformaEmLetras(VARIAVEIS[26,1]);
              _ICMSSTPCTREDUCAO = AvaliarExpressao(VARIAVEIS[26,1]);
              hashsValores["ICMSSTPCTREDUCAO"] = _ICMSSTPCTREDUCAO;
            }
          }

        //' ICMSSUBSMVAPERCENT
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[27,1] != "")
            {
              VARIAVEIS[27,1] = transformaEmLetras(VARIAVEIS[27,1]);
              _ICMSSUBSMVAPERCENT = AvaliarExpressao(VARIAVEIS[27,1]);
              hashsValores["ICMSSUBSMVAPERCENT"] = _ICMSSUBSMVAPERCENT;
            }
          }

        //' ICMSDIFOP
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[28,1] != "")
            {
              VARIAVEIS[28,1] = transformaEmLetras(VARIAVEIS[28,1]);
              _ICMSDIFOP = AvaliarExpressao(VARIAVEIS[28,1]);
              hashsValores["ICMSDIFOP"] = _ICMSDIFOP;
            }
          }

        //' ICMSDIFVALOR
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[29,1] != "")
            {
              VARIAVEIS[29,1] = transformaEmLetras(VARIAVEIS[29,1]);
              _ICMSDIFVALOR = AvaliarExpressao(VARIAVEIS[29,1]);
              hashsValores["ICMSDIFVALOR"] = _ICMSDIFVALOR;
            }
          }

        //' ICMSDIFPERCENT
          if (VARIAVEIS.GetLength(0) > 0)
          {
            if (VARIAVEIS[30,1] != "")
            {
              VARIAVEIS[30,1] = transformaEmLetras(VARIAVEIS[30,1]);
              _ICMSDIFPERCENT = AvaliarExpressao(VARIAVEIS[30,1]);
              hashsValores["ICMSDIFPERCENT"] = _ICMSDIFPERCENT;
            }
          }

          //' VLRFCPST
          if (VARIAVEIS.GetLength(0) > 0)
          {
              // The FCP rows follow the same pattern. Row 33 (ALIQ_FCPST) has no block here, so a
              // formula for it in the file is stored but never evaluated.
              if (VARIAVEIS[31, 1] != "")
              {
                  VARIAVEIS[31, 1] = transformaEmLetras(VARIAVEIS[31, 1]);
                  _VLRFCPST = AvaliarExpressao(VARIAVEIS[31, 1]);
                  hashsValores["VLRFCPST"] = _VLRFCPST;
              }
          }

          //' VLR_FCPST
          if (VARIAVEIS.GetLength(0) > 0)
          {
              if (VARIAVEIS[32, 1] != "")
              {
                  VARIAVEIS[32, 1] = transformaEmLetras(VARIAVEIS[32, 1]);
                  _VLR_FCPST = AvaliarExpressao(VARIAVEIS[32, 1]);
                  hashsValores["VLR_FCPST"] = _VLR_FCPST;
              }
          }
      }
      catch{}
    }
    #endregion

    #region Start Calc --------------------------------------------------------

    /// <summary>
    /// Entry point: loads the calculation file, resets and seeds the value tables, binds each
    /// formula to its variable, then evaluates them all. Rounding defaults to enmCalcType.round
    /// when no mode is given.
    /// </summary>
    public void Start(Draberix.Class.enmCalcType tipoArredondamento = Draberix.Class.enmCalcType.round)
    {
        // Stored before any evaluation, so every arithmetic step in this run uses the same mode.
        TipoArredondamento = tipoArredondamento;
   List<string> fileContents = new List<string>();
   // Uses PathFile when that file exists. Otherwise it falls back to Default.calc in the
   // application's startup folder.
   if (System.IO.File.Exists(PathFile))
       Draberix.Functions.Files.Read(PathFile, ref fileContents);
   else
       Draberix.Functions.Files.Read(Application.StartupPath + "\\Default.calc", ref fileContents);
   // Cleared first so it reflects only this run's file contents.
   oQueHouve = "";
   for (int i = 0; i < fileContents.Count; i++)
   {
     oQueHouve += fileContents[i] + "\r\n";
   }

   // When the file yields no lines, no table is reset and no formula runs, so every field keeps
   // its current value.
   if (fileContents.Count > 0)
   {
     // The order is required. The table is cleared and seeded with keys first, then filled with
     // the current fields. Left-hand names are collected before encontraCalculos matches them by
     // index. Only then does evaluation run.
     this.inicializaHashValores();
     this.adicionaValores();
     this.encontraValoresParaCalcular(fileContents);
     this.encontraCalculos(fileContents);
     this.calculaEmOrdem();
   }
    }
    #endregion
  }
}
