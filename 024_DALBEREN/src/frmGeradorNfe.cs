/*
 * Collects invoice records from NFFAT, joined to their customer, into a checkable list and then
 * asks Global.db.NFE to produce an NFe file for each checked one. Notes enter the list in two
 * ways: one at a time by code or through a lookup dialog (pesquisaNf, addIdNotas), or as the
 * newest N by code (pesquisaTodasNf, insereDados). LstIdNf and the rows of lvNotas are kept in the
 * same order, and the confirm loop, the selection handler and the edit menu actions all use an
 * index into one as an index into the other. ToConfirm marks each note that generates without
 * error with GEROUNFE = 'S' and drops it from both collections. Failed notes stay listed with
 * their error text, which the observations box shows when the row is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.CSharp;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Params;
using Draberix.Report;
using Draberix.Sql_Assistant;
using Draberix.Win32;
using Draberix.Serialization;
using DALBEREN.Nota;
using Draberix.Functions;
using Draberix.Solus.Data;
using Draberix.Solus.Entity;
using Draberix.Serialization.Nfe;
using DALBEREN.Properties;
using Draberix.Sql_Assistant.Properties;

namespace DALBEREN
{
  /// <summary>
  /// Edit form built on mdlBaseEdit; ToConfirm overrides the base confirm step and passes on to
  /// base.ToConfirm only when every checked note generated without errors.
  /// </summary>
  public class frmGeradorNfe : mdlBaseEdit
  {

    #region ObjectsNota
    /// <summary>
    /// Per-row data kept alongside each lvNotas item: the NFFAT id, the customer and carrier codes
    /// used by the edit menu actions, and OBSNOTA, which holds the error text returned by the NFe
    /// generator and stays empty until a generation fails.
    /// </summary>
    private class Notas
    {
      private int _IDNOTA = 0;
      private int _CODCLI = 0;
      private string _OBSNOTA = "";
      private int _CODTRANSP = 0;

      public int IDNOTA
      {
        get { return _IDNOTA; }
        set { _IDNOTA = value; }
      }

      public string OBSNOTA
      {
        get { return _OBSNOTA; }
        set { _OBSNOTA = value; }
      }

      public int CODCLI
      {
        get { return _CODCLI; }
        set { _CODCLI = value; }
      }

      public int CODTRANSP
      {
        get { return _CODTRANSP; }
        set { _CODTRANSP = value; }
      }

      public Notas()
      {
      }

      public Notas(int _IDNOTA, string _OBSNOTA, int _CODCLI, int _CODTRANSP)
      {
        this._IDNOTA = _IDNOTA;
        this._OBSNOTA = _OBSNOTA;
        this._CODCLI = _CODCLI;
        this._CODTRANSP = _CODTRANSP;
      }
    }

    #endregion


    #region Properites and Variables

    /// <summary>
    /// Index of the row last selected in lvNotas, or -1 before any selection; set by
    /// lvNotas_SelectedIndexChanged and used there to read the matching entry in LstIdNf.
    /// </summary>
    int idxSelecionado = -1;

    /// <summary>
    /// Holds one Notas per lvNotas row in the same order; every add puts an item into both, and
    /// every removal takes out the same index from both, otherwise LstIdNf[i] would describe a
    /// different row than lvNotas.Items[i].
    /// </summary>
    List<Notas> LstIdNf = new List<Notas>();
    private Draberix.Controls.kcmListview lvNotas;
    private Draberix.Controls.kcmTextBox txtObservacoes;
    private Label label1;
    private Button btnCodAdd;
    private Button btnCodPesq;
    private kcmTextBox txtCodNf;
    private GroupBox groupBox1;
    private RadioButton rbTodasNf;
    private RadioButton rbPorCodigo;
    private Button btnQtdeNfPesq;
    private Draberix.Controls.kcmTextBox txtQtdeNf;
    private Label lblCount;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem selecionarTodoToolStripMenuItem;
    private ToolStripMenuItem desmarcarTodosToolStripMenuItem;
    private ProgressBar pbGeraNfe;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem alterarEstaNotaToolStripMenuItem;
    private ToolStripMenuItem alterarClienteDestaNotaToolStripMenuItem;
    private ToolStripMenuItem alterarCaToolStripMenuItem;
    private CheckBox chkExibirTodasAsNotas;
    #endregion


    #region Funções e Sub rotinas

    /// <summary>
    /// Procedimento que gerencia os tipos de pesquisa para a adição de notas à grid
    /// </summary>
    void mudaTipoDeEscolhaNf()
    {
      try
      {
        // Enables only the controls of the chosen mode; both branches then empty LstIdNf together
        // with the list view (insereColunasLvNf clears it before re-adding the columns), so the
        // index pairing restarts at zero rows.
        bloqueiaComponentes(rbPorCodigo.Checked);

        if (rbPorCodigo.Checked)
        {
          LstIdNf.Clear();

          insereColunasLvNf();

          txtQtdeNf.Text = "";

          //Seta o componente que receberá a digitação da nota
          txtCodNf.Select();

        }
        else
        {

          LstIdNf.Clear();

          insereColunasLvNf();

          //Seta o componente que receberá a qtde de notas a pesquisar
          txtQtdeNf.Select();

        }

        // The counter shows checked rows over total rows, e.g. "Qtde notas: 0/0" right after a
        // mode change.
        lblCount.Text = "Qtde notas: " + lvNotas.CheckedIndices.Count.ToString() + "/" + lvNotas.Items.Count.ToString();

      }
      catch { }
    }

    /// <summary>
    /// Procedimento que habilita e desabilita os componentes que fazem as chamadas das rotinas de
    /// restrição de notas
    /// </summary>
    /// <param name="porcodigo"></param>
    void bloqueiaComponentes(bool porcodigo)
    {
      // true enables the code box and its two buttons and disables the quantity box and its search
      // button; false does the reverse, so only one input path is active at a time.
      txtCodNf.Enabled = porcodigo;
      btnCodAdd.Enabled = porcodigo;
      btnCodPesq.Enabled = porcodigo;

      txtQtdeNf.Enabled = !porcodigo;
      btnQtdeNfPesq.Enabled = !porcodigo;
    }

    /// <summary>
    /// Procedimento que faz a pesquisa pela nota fiscal(de acordo com os parâmetros passados para a procedure)
    /// </summary>
    /// <param name="codnota"></param>
    /// <param name="buscaJaGeradas"></param>
    void pesquisaNf(int codnota,bool buscaJaGeradas)
    {
      try
      {
        int idnotapesq = 0;
        // Collects one result string per attempted add; it stays empty when the dialog is
        // cancelled or nothing is found, which skips the error message at the end.
        string[] addLvNf = new string[0];

        //Se o código da nota for zero, transmite ao método para abrir tela de pesquisa de notas fiscais
        if (codnota == 0)
        {
          // The lookup filter limits the dialog to open notes (STATUS 'AB') and, unless
          // buscaJaGeradas, to notes with no generated file (GEROUNFE 'N').
          AdvancedQuery frm = new AdvancedQuery(Global.db.Dados, "frmGeradorNfe", "Pesquisa Notas fiscais");
          frm.Sql = "SELECT N.IDNFFAT, N.STATUS, N.CODNOTA, C.FANTASIA, C.RAZAOSOCIAL, N.DESCRTIPONF, N.TOTVLRNOTA, N.DTEMISSAO " +
                    "FROM NFFAT N INNER JOIN CDCLIENTES C ON (C.CODCLI = N.CODCLI)";
          frm.AditionalFilter = buscaJaGeradas? " N.STATUS = 'AB' " : " N.STATUS = 'AB' AND N.GEROUNFE = 'N'";
          frm.AddColumn("Id", "IDNFFAT", 95);                               
          frm.AddColumn("Status", "STATUS", 95);                               
          frm.AddColumn("Cód. Nota", "CODNOTA", 95);
          frm.AddColumn("Fantasia", "FANTASIA", 95);
          frm.AddColumn("Razão Social", "RAZAOSOCIAL", 95);
          frm.AddColumn("Tipo NF", "DESCRTIPONF", 95);
          frm.AddColumn("Valor Nota", "TOTVLRNOTA", 95);
          frm.AddColumn("Data Emissão", "DTEMISSAO", 95);
          if (frm.Confirmed())
          {
            // frm.ID is taken as the NFFAT id of the chosen row and handed to addIdNotas, which
            // re-reads the full record before adding it.
            idnotapesq = frm.ID.ToInt();

            //Chama a rotina que insere a nota na grid
            addLvNf = new string[1];
            addLvNf[0] = addIdNotas(idnotapesq);
          }
        }
        else
        {
           // Direct lookup by CODNOTA; each NFFAT row returned for the code is passed to
           // addIdNotas. There is no STATUS filter here, so cancelled notes reach addIdNotas and
           // come back as CANC entries.
           string sql = " SELECT N.IDNFFAT, N.STATUS, N.CODNOTA, C.FANTASIA,  C.RAZAOSOCIAL, N.DESCRTIPONF, N.TOTVLRNOTA, N.DTEMISSAO  FROM NFFAT N" +
                       "  INNER JOIN CDCLIENTES C ON (C.CODCLI = N.CODCLI)";

            sql += buscaJaGeradas? " WHERE N.CODNOTA = " + codnota.ToString() : 
                                   " WHERE N.CODNOTA = " + codnota.ToString() + " AND N.GEROUNFE = 'N'";

          DataSet ds = Global.db.Dados.AsDataset(sql);

          if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
          {
            addLvNf = new string[ds.Tables[0].Rows.Count];

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
              addLvNf[i] += addIdNotas(ConvertValue.ToInt("IDNFFAT", i, ds));

          }
          else
            Msg.Information("Não foram encontradas as notas!");

        }
        //Zera o  textbox que recebe o código  da nota
        txtCodNf.Text = "";

        // Each entry is either "" for a note that was added or not found, or a tagged id such as
        // "CANC_12," that formataMensagemErro groups into one message.
        if (addLvNf.Length > 0)
        {
          string msgErro = formataMensagemErro(addLvNf);

          if (msgErro != "")
            Msg.Information(msgErro);
        }
      }
      catch
      { }

    }

    /// <summary>
    /// Função que recebe uma lista de strings com os ids de nota(que criaram itens de erro) e gera uma mensagem
    /// </summary>
    /// <param name="erros"></param>
    /// <returns></returns>
    string formataMensagemErro(string[] erros)
    {
      // Each input is split on '_' and only entries with exactly two parts count, so the empty
      // strings returned for successful adds are ignored. The id part keeps its trailing comma, so
      // ids concatenate as a list: "CANC_5," and "CANC_9," give "5,9," in idsCanc.
      string msg = "";
      string idsNotExist = "";
      string idsCanc = "";
      string idsJaGerados = "";

      try
      {
        foreach (string erro in erros)
        {
          string[] arrErro = erro.Split('_');

          if (arrErro.Length == 2)
          {
            if (arrErro[0] == "!EXIST")               
                idsNotExist += arrErro[1];
            else if (arrErro[0] == "CANC")            
                idsCanc += arrErro[1];
            else if (arrErro[0] == "JAGEROU")         
                idsJaGerados += arrErro[1];
            
          }

        }

        //Verifica os totalizadores e seta as mensagens
        if (idsNotExist != "")
        {
          idsNotExist = "Existem notas que ja foram inseridas, estes são os seus IDs: " + idsNotExist;
          // Remove drops the last character, the trailing comma of the final id: "...IDs: 5,9,"
          // becomes "...IDs: 5,9".
          msg = idsNotExist.Remove(idsNotExist.Length - 1);
        }

        if (idsCanc != "")
        {
          // Each group after the first starts on a new line, so the message has one line per kind
          // of error.
          if (msg != "") msg += "\r\n";

          idsCanc = "Existem notas selecionadas que estão canceladas, estes são seus IDs: " + idsCanc;
          msg += idsCanc.Remove(idsCanc.Length - 1);
        }

         if (idsJaGerados != "")
        {
          if (msg != "") msg += "\r\n";

          idsJaGerados = "Existem notas que já geraram  arquivos NFe, estes são seus IDs: " + idsJaGerados;
          msg += idsJaGerados.Remove(idsJaGerados.Length - 1);
        }
        

      }
      catch
      { }

      // Returns "" when no entry carried a known tag, and the caller then shows nothing; an
      // exception returns whatever msg held at that point.
      return msg;
    }

    /// <summary>
    /// Procedimento que faz a pesquisa da nota e retorna as informações para as strings
    /// </summary>
    /// <param name="idnota"></param>
    /// <returns></returns>
    string addIdNotas(int idnota)
    {
      try
      {
        // Returns "" when the note was added, when the id is zero or below, when no row matches,
        // or when an exception occurs; otherwise it returns a tagged id string for
        // formataMensagemErro.
        if (idnota > 0)
        {
          DataSet ds = Global.db.Dados.AsDataset("SELECT N.IDNFFAT, N.STATUS, N.CODNOTA, C.FANTASIA,  C.RAZAOSOCIAL, N.DESCRTIPONF, N.TOTVLRNOTA, N.DTEMISSAO, N.CODCLI, N.CODTRANS, N.GEROUNFE" +
                                       "  FROM NFFAT N" +
                                       "  INNER JOIN CDCLIENTES C" +
                                       "  ON (C.CODCLI = N.CODCLI) WHERE IDNFFAT = " + idnota.ToString());

          if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
          {
            // STATUS 'CA' counts as cancelled; such a note is never added and yields "CANC_<id>,".
            bool canc = ConvertValue.ToString("STATUS", ds) == "CA";
            if (!canc)
            {
              // The duplicate check is by NFFAT id against LstIdNf, so the same note found again
              // by code or dialog is reported as "!EXIST_<id>," instead of being added twice.
              bool JaInserida = LstIdNf.Exists(match => match.IDNOTA == idnota);
              string codnota = ConvertValue.ToString("CODNOTA", ds);

              if (!JaInserida)
              {
                int codtransp = ConvertValue.ToInt("CODTRANS", ds);
                int codcli = ConvertValue.ToInt("CODCLI", ds);

                string status = ConvertValue.ToString("STATUS", ds);
                string fantasia = ConvertValue.ToString("FANTASIA", ds);
                string razaoSocial = ConvertValue.ToString("RAZAOSOCIAL", ds);
                string descrTipoNf = ConvertValue.ToString("DESCRTIPONF", ds);
                // Formatted with a group separator and two decimals in the current culture, e.g.
                // 1234.5 becomes "1,234.50" or "1.234,50"; the date is shown as day/month/year.
                string totVlrNota = ConvertValue.ToDecimal("TOTVLRNOTA", ds).ToString("#,##0.00");
                string dtEmissao = ConvertValue.ToDateTime("DTEMISSAO", ds).ToString("dd/MM/yyyy");

                // The Notas entry is added just before its row so both sit at the same index; the
                // new last row is then checked so it is included in the next generation by
                // default.
                LstIdNf.Add(new Notas(idnota, "", codcli, codtransp));

                lvNotas.AddItems(new string[] { codnota, idnota.ToString(), status, fantasia, razaoSocial, descrTipoNf, totVlrNota, dtEmissao });

                if (lvNotas.Items.Count > 0)
                {
                  int idxListadd = lvNotas.Items.Count - 1;
                  lvNotas.Items[idxListadd].Checked = true;
                }
              }
              else
                return "!EXIST_" + idnota.ToString() + ",";
            }
            else
              return "CANC_" + idnota.ToString() + ",";
            
          }
        }

      }
      catch
      { }

      // Reached only on the paths that return "", so the counter is refreshed after a successful
      // add; the tagged returns leave it unchanged.
      lblCount.Text = "Qtde notas: " + lvNotas.CheckedIndices.Count.ToString() + "/" + lvNotas.Items.Count.ToString();
      return "";
    }

    /// <summary>
    /// Procedimento que insere colunas à grid(Usado no caso da troca de modos de pesquisa)
    /// </summary>
    void insereColunasLvNf()
    {
      // Clears the control and re-adds the eight columns in this order; the arrays passed to
      // AddItems in addIdNotas and pesquisaTodasNf follow the same order (code, id, status,
      // fantasia, razão social, tipo, valor, data).
      lvNotas.Clear();
      lvNotas.AddColumn("CodNota", "CODNOTA", 90);
      lvNotas.AddColumn("Id", "IDNFFAT", 90);
      lvNotas.AddColumn("Status", "STATUS", 90);
      lvNotas.AddColumn("Fantasia", "FANTASIA", 240);
      lvNotas.AddColumn("Razão Social", "RAZAOSOCIAL", 240);
      lvNotas.AddColumn("Tipo Nota", "DESCRTIPONF", 90);
      lvNotas.AddColumn("Valor Nota", "TOTVLRNOTA", 90);
      lvNotas.AddColumn("Data de Emissão", "DTEMISSAO", 90);
    }

    /// <summary>
    /// Procedimento que insere os dados na lvnotas 
    /// </summary>
    /// <param name="addLvNf"></param>
    void insereDados(int idnf, string[] addLvNf,int codcli,int codtransp)
    {

      try
      {
        // Does nothing when the row array is empty, the id is zero or below, or the id is already
        // in LstIdNf; otherwise the Notas entry and the row are added together to keep the
        // pairing. Unlike addIdNotas, it neither checks the new row nor updates the counter.
        if (addLvNf.Length > 0 && idnf > 0)
        {
          //Verifica se a nota já foi inserida
          bool didadd = LstIdNf.Exists(match => match.IDNOTA == idnf);

          if (!didadd)
          {
            LstIdNf.Add(new Notas(idnf, "", codcli, codtransp));
            lvNotas.AddItems(addLvNf);
          }


        }

      }
      catch
      { }
    }

    /// <summary>
    /// Procedimento que faz a busca de todas as notas
    /// </summary>
    void pesquisaTodasNf(bool trazerTodasNotas)
    {
      // Only open notes (STATUS 'AB'); unless trazerTodasNotas is set, also only notes with no
      // generated file.
      string condicao = "WHERE N.STATUS = 'AB'";
      if(!trazerTodasNotas)
        condicao += " AND N.GEROUNFE = 'N' ";

      // A quantity of zero or less shows a message and leaves the current list as it is; a
      // positive one replaces the list instead of extending it.
      if (txtQtdeNf.AsInt > 0)
      {
        //Limpa o array que está armazenando os ids das notas e limpa a grid
        LstIdNf.Clear();
        lvNotas.Items.Clear();

        // Ordered by CODNOTA descending so the first rows hold the highest note codes.
        DataSet ds = Global.db.Dados.AsDataset("SELECT N.IDNFFAT,  N.STATUS,N.CODNOTA, C.FANTASIA,  C.RAZAOSOCIAL, N.DESCRTIPONF, N.TOTVLRNOTA, N.DTEMISSAO, N.CODCLI, N.CODTRANS" +
                                               "  FROM NFFAT N" +
                                               " INNER JOIN CDCLIENTES C" +
                                               " ON (C.CODCLI = N.CODCLI) " + condicao + " ORDER BY N.CODNOTA DESC");

        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
          // Takes the smaller of the row count and the requested quantity: with 50 matching notes
          // and 10 requested, only the first 10 are added; with 4 notes and 10 requested, all 4
          // are added.
          int limitnotas = ds.Tables[0].Rows.Count > txtQtdeNf.AsInt ? txtQtdeNf.AsInt : ds.Tables[0].Rows.Count;

          for (int i = 0; i < limitnotas; i++)
          {
            // The total value is passed as read from the dataset, unlike addIdNotas, which formats
            // it with "#,##0.00".
            string[] addLvNf = new string[] {
                      ConvertValue.ToString("CODNOTA", i, ds),
                      ConvertValue.ToString("IDNFFAT", i, ds),
                      ConvertValue.ToString("STATUS", i, ds),
                      ConvertValue.ToString("FANTASIA", i, ds),
                      ConvertValue.ToString("RAZAOSOCIAL", i, ds),
                      ConvertValue.ToString("DESCRTIPONF", i, ds),
                      ConvertValue.ToString("TOTVLRNOTA", i, ds),
                      ConvertValue.ToDateTime("DTEMISSAO", i, ds).ToString("dd/MM/yyyy")

                    };

            insereDados(ConvertValue.ToInt("IDNFFAT", i, ds), addLvNf, ConvertValue.ToInt("CODCLI", i, ds),ConvertValue.ToInt("CODTRANS", i, ds));

            // Checks row i by position; this matches the row just added because the list started
            // empty in this call.
            lvNotas.Items[i].Checked = true;
          }


        }
      }
      else
        Msg.Information("Deve ser informado uma quantidade de notas maior que zero!");


      lblCount.Text = "Qtde notas: " + lvNotas.CheckedIndices.Count.ToString() + "/" + lvNotas.Items.Count.ToString();

    }

    /// <summary>
    /// Procedimento que faz a alteração da nota
    /// </summary>
    void alteraNf()
    {
      try
      {

        //Pega o índice selecionado da listview e recupera o id da nota
        int idxshort = lvNotas.SelectedIndices[0];
        // SelectedIndices[0] throws when no row is selected, and the empty catch then makes the
        // menu action do nothing; otherwise the selected row index picks the matching Notas entry.
        int idnota = LstIdNf[idxshort].IDNOTA;

        // Rg_OnUpdate receives the id by ref; the line after it re-reads CODTRANS from NFFAT, so
        // alteraTransportadora later opens the carrier now saved on the note.
        CadEmissao.Rg_OnUpdate(ref idnota);

        //Passa na base de dados 
        LstIdNf[idxshort].CODTRANSP = Global.db.Dados.SQL("SELECT CODTRANS FROM NFFAT WHERE IDNFFAT = " + LstIdNf[idxshort].IDNOTA).ToInt();
      }
      catch
      { }

    }

    /// <summary>
    /// Procedimento que faz a alteração do cliente da nota
    /// </summary>
    void alteraCliente()
    {
      try
      {

        //Pega o índice selecionado da listview e recupera o id do cliente
        int idxshort = lvNotas.SelectedIndices[0];
        // Uses the customer code captured when the note was added to the list.
        int idcli = LstIdNf[idxshort].CODCLI;

        Draberix.Solus.CadCliente.Alterar(ref idcli);

      }
      catch
      { }
    }

    /// <summary>
    /// Procedimento que chama a tela de alteração da transportadora.
    /// </summary>
    void alteraTransportadora()
    {

      try
      {

        //Pega o índice selecionado da listview e recupera o id da transportadora
        int idxshort = lvNotas.SelectedIndices[0];
        int idtrans = LstIdNf[idxshort].CODTRANSP;

        // A carrier code of zero means the note has no carrier, so a message points the user to
        // editing the note instead.
        if (idtrans > 0)
          Cadastros.CadTransportadoras.Rg_OnUpdate(ref idtrans);
        else
          Msg.Information("Não há nenhum código de transportadora vinculado à esta nota. Verifique na alteração da nota!");

      }
      catch
      { }
    }
    #endregion


    #region Construtores

    public frmGeradorNfe()
    {
      InitializeComponent();

    }

    #endregion


    #region Eventos

    /// <summary>
    /// evento acionador do botao Confirmar
    /// </summary>    
    public override void ToConfirm()
    {
      // Tracks whether BeginUpdate is in effect so that the catch block calls EndUpdate only when
      // it is needed.
      bool emAtualizacao = false;
      try
      {
        // Three checks run in order: at least one checked row, the sales parameter GeraNFE turned
        // on, and a non-empty PathNFE; each failure shows its own message, and nothing is
        // generated.
        if (lvNotas.CheckedIndices.Count > 0)
        {
          if (Global.db.Param.Vendas.GeraNFE)
          {
            if (Global.db.Param.Vendas.PathNFE != "")
            {
              bool nofailnota = true;
              // The maximum is the total row count, checked or not, because the loop below steps
              // the bar once for each row it visits.
              pbGeraNfe.Maximum = lvNotas.Items.Count;

              //Desabilita os botões
              btnCancelar.Enabled = false;
              btnConfirmar.Enabled = false;

              // Holds repainting while rows are removed during the loop.
              lvNotas.BeginUpdate();
              emAtualizacao = true;

              //Instancia o SQLAssistant
              Global.db.SqlAst = new SqlAssistant(Global.db.Dados, "NFFAT");

              //Seta que a nota foi gerada para o documento
              Global.db.SqlAst.AddField("GEROUNFE", 'S');

              // When a note succeeds, its row and its Notas entry are removed at i and i is
              // decremented, so the row that shifts into position i is not skipped. With rows A, B
              // and C where A succeeds, A is removed at 0, i goes to -1 and then back to 0, and B
              // is processed next at index 0.
              for (int i = 0; i < lvNotas.Items.Count; i++)
              {
                //Verifica se a nota está checada
                if (lvNotas.Items[i].Checked)
                {

                  //Chama a função que gera a nota(A variável global é  responsável por receber as informações dos erros)
                  Global.db.NFE.Nota(LstIdNf[i].IDNOTA);
                  //Recebe todos os erros de uma nota
                  LstIdNf[i].OBSNOTA = Global.db.NFE.getErros();

                  //Se nofailnota for true ele recebe o resultado boleano da expressão, se nofailnota for false
                  //ele mantém o false
                  nofailnota = (LstIdNf[i].OBSNOTA == "") & nofailnota;

                  //Exclui o item da lv e o armazenado na lista caso OBSNOTA esteja vazia
                  if (LstIdNf[i].OBSNOTA == "")
                  {
                    //Seta qual o documento a ser alterado e defina que a mesma já gerou a nota(Arquivo)
                    Global.db.SqlAst.Update(" WHERE IDNFFAT = " + LstIdNf[i].IDNOTA.ToString());

                    // The row and the list entry are removed at the same index to keep them
                    // paired; the GEROUNFE update above runs first, while LstIdNf[i] still refers
                    // to this note.
                    lvNotas.Items.RemoveAt(i);
                    LstIdNf.RemoveAt(i);

                    i--;
                  }

                }

                // Runs for every visited row, checked or not. Each iteration either advances i or
                // removes a row, so the total number of steps equals the starting row count, which
                // matches Maximum.
                pbGeraNfe.Value++;
              }

              // The rows left are the failed notes, whose error text is kept in OBSNOTA, and the
              // unchecked ones.
              lvNotas.EndUpdate();
              emAtualizacao = false;
              //Zera a barra de processo
              pbGeraNfe.Value = 0;

              //Zera os textBox que recebem os códigos de nota ou a quantidade de nota à pesquisar
              txtCodNf.Text = "";
              txtQtdeNf.Text = "";

              //Habilita os botões
              btnCancelar.Enabled = true;
              btnConfirmar.Enabled = true;

              //Seta o lable de totalização
              lblCount.Text = "Qtde notas: " + lvNotas.CheckedIndices.Count.ToString() + "/" + lvNotas.Items.Count.ToString();

              // true only if every checked note returned an empty error string; the base confirm
              // then runs. Otherwise the form stays open with the failed rows still listed.
              if (nofailnota)
              {
                Msg.Information("Todas os arquivos foram gerados com sucesso!");

                //Confirma a tela se todas as notas foram geradas
                base.ToConfirm();
              }
              else
                Msg.Information("Um ou mais arquivos não foram gerados. Clique sobre a nota para ver a descrição do erro!");

            }
            else
              Msg.Information("O caminho para a geração do arquivo NFe não está preenchido corretamente. Favor verificar em parâmetro de vendas (CFG).");

          }
          else
            Msg.Information("O sistema não está parametrizado para gerar NFe. Pode ser alterado em parâmetro de vendas (CFG).");

        }
        else
          Msg.Information("Selecione uma ou mais notas para a geração de NFe!");
      }
      catch (Exception ex)
      {
        // Restores what the try block changed: it ends the list update if one was begun, resets
        // the progress bar and buttons, and refreshes the counter. Notes already generated and
        // removed before the exception stay removed.
        if (emAtualizacao)
          lvNotas.EndUpdate();
        pbGeraNfe.Value = 0;
        btnCancelar.Enabled = true;
        btnConfirmar.Enabled = true;
        lblCount.Text = "Qtde notas: " + lvNotas.CheckedIndices.Count.ToString() + "/" + lvNotas.Items.Count.ToString();
        Msg.Information(ex.Message);
      }
    }

    /// <summary>
    /// Evento que chama o procedimento que gerencia a escolha dos tipos de pesquisa (notas)
    /// </summary>
    private void rbPorCodigo_CheckedChanged(object sender, EventArgs e)
    {
      // CheckedChanged fires on both radio buttons when the choice moves; reacting only on the one
      // that became checked runs mudaTipoDeEscolhaNf once per change.
      if (rbPorCodigo.Checked)
        mudaTipoDeEscolhaNf();
    }

    /// <summary>
    /// Evento que chama o procedimento que gerencia a escolha dos tipos de pesquisa (notas)
    /// </summary>
    private void rbTodasNf_CheckedChanged(object sender, EventArgs e)
    {
      if (rbTodasNf.Checked)
        mudaTipoDeEscolhaNf();
    }

    /// <summary>
    /// Evento Keydown do textbox de notas
    /// </summary>
    private void txtCodNf_KeyDown(object sender, KeyEventArgs e)
    {
      // Enter searches by the typed code; a code of zero makes pesquisaNf open the lookup dialog
      // instead.
      if (e.KeyCode == Keys.Return) pesquisaNf(txtCodNf.AsInt, chkExibirTodasAsNotas.Checked);
    }

    /// <summary>
    /// Evento de click do botão da pesquisa de notas
    /// </summary>   
    private void btnCodPesq_Click(object sender, EventArgs e)
    {
      // A code of zero always makes pesquisaNf open the lookup dialog.
      pesquisaNf(0, chkExibirTodasAsNotas.Checked);
    }

    /// <summary>
    /// Evento Click do botão Add de notas
    /// </summary>   
    private void btnCodAdd_Click(object sender, EventArgs e)
    {
      // The add button searches only for a positive code, so, unlike Enter in the box, it never
      // opens the dialog.
      if(txtCodNf.AsInt > 0)
        pesquisaNf(txtCodNf.AsInt, chkExibirTodasAsNotas.Checked);
    }

    /// <summary>
    /// Evento load do formulário
    /// </summary>
    private void frmGeradorNfe_Load(object sender, EventArgs e)
    {
      // Checking the radio fires rbPorCodigo_CheckedChanged, which builds the list columns and
      // enables the code controls before any note can be added.
      rbPorCodigo.Checked = true;
      //Seta o foco do cursor para o textbox de código
      txtCodNf.Select();
    }

    /// <summary>
    /// Evento TextChanged do textbox de observações
    /// </summary>   
    private void txtObservações_TextChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Evento SelectedIndexChange do listview de notas
    /// </summary>   
    private void lvNotas_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        //Verifica se tem um index selecionado
        if (lvNotas.SelectedIndices.Count > 0)
        {
          //Habilita o textbox das observações
          txtObservacoes.Enabled = true;
          // The selected row index is used directly on LstIdNf, which relies on the two
          // collections staying paired.
          idxSelecionado = lvNotas.SelectedIndices[0];

          // Menu items 3, 4 and 5 are the three edit actions (0 and 1 mark and unmark all rows, 2
          // is the separator); they are enabled only for a note whose generation left error text.
          txtObservacoes.Text = LstIdNf[idxSelecionado].OBSNOTA;
          //Verifica se a string está vazia, caso ela esteja ele irá bloquear os três itens
          contextMenuStrip1.Items[3].Enabled = LstIdNf[idxSelecionado].OBSNOTA != "";
          contextMenuStrip1.Items[4].Enabled = LstIdNf[idxSelecionado].OBSNOTA != "";
          contextMenuStrip1.Items[5].Enabled = LstIdNf[idxSelecionado].OBSNOTA != "";
        }
        else
        {
          // With no row selected, the observations box is emptied and the edit actions are
          // disabled.
          txtObservacoes.Text = "";
          //Desabilita os itens do menu de contexto
          contextMenuStrip1.Items[3].Enabled = false;
          contextMenuStrip1.Items[4].Enabled = false;
          contextMenuStrip1.Items[5].Enabled = false;
        }

      }
      catch
      { }
    }

    /// <summary>
    /// Evento Keydown do textbox de quantidade de notas à pesquisar
    /// </summary>   
    private void txtQtdeNf_KeyDown(object sender, KeyEventArgs e)
    {
      // Enter in the quantity box runs the same search as btnQtdeNfPesq.
      if (e.KeyCode == Keys.Return) pesquisaTodasNf(chkExibirTodasAsNotas.Checked);
    }

    /// <summary>
    /// Evento Click do botão de pesquisa pela quantidade de notas
    /// </summary>   
    private void btnQtdeNfPesq_Click(object sender, EventArgs e)
    {
      pesquisaTodasNf(chkExibirTodasAsNotas.Checked);
    }

    /// <summary>
    /// Evento de Click do menu de contexto
    /// </summary>
    private void selecionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
    {
      //Verifica se tem algum item dentro da lv e caso tenha ele irá percorre os itens marcando o checkbox de item
      if (lvNotas.Items.Count > 0)
      {
        // Each change to Checked raises lvNotas_ItemChecked, so the counter is updated row by row.
        for (int i = 0; i < lvNotas.Items.Count; i++)
          lvNotas.Items[i].Checked = true;
      }

    }

    /// <summary>
    /// Evento de Click do menu de contexto
    /// </summary>
    private void desmarcarTodosToolStripMenuItem_Click(object sender, EventArgs e)
    {
      //Verifica se tem algum item dentro da lv e caso tenha ele irá percorre os itens desmarcando o checkbox de item
      if (lvNotas.Items.Count > 0)
      {
        for (int i = 0; i < lvNotas.Items.Count; i++)
          lvNotas.Items[i].Checked = false;
      }
    }

    /// <summary>
    /// Evento ItemChecked do listview
    /// </summary>
    private void lvNotas_ItemChecked(object sender, ItemCheckedEventArgs e)
    {
      // Runs for every check change, including those made in code by the add routines and the mark
      // and unmark menu items.
      lblCount.Text = "Qtde notas: " + lvNotas.CheckedIndices.Count.ToString() + "/" + lvNotas.Items.Count.ToString();
    }

    /// <summary>
    /// Evento de Click do item do menu de contexto
    /// </summary>
    private void alterarEstaNotaToolStripMenuItem_Click(object sender, EventArgs e)
    {
      alteraNf();
    }

    /// <summary>
    /// Evento de Click do item do menu de contexto
    /// </summary>
    private void alterarClienteDestaNotaToolStripMenuItem_Click(object sender, EventArgs e)
    {
      alteraCliente();
    }

    /// <summary>
    /// Evento de clique do item do menu
    /// </summary>
    private void alterarCaToolStripMenuItem_Click(object sender, EventArgs e)
    {
      alteraTransportadora();
    }

    /// <summary>
    /// Evento CheckedChanged do checkbox que define se serão trazidas as notas que já geraram NFe
    /// </summary>
    private void checkBox1_CheckedChanged(object sender, EventArgs e)
    {
    }

    #endregion

    #region Designer generated code
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;


    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Disposes the designer component container, which owns the context menu and the kcmTextBox
      // controls created with it, before the base form disposes the rest.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            this.lvNotas = new Draberix.Controls.kcmListview();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selecionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.desmarcarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.alterarEstaNotaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alterarClienteDestaNotaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alterarCaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.txtObservacoes = new Draberix.Controls.kcmTextBox(this.components);
            this.txtCodNf = new Draberix.Controls.kcmTextBox(this.components);
            this.btnCodPesq = new System.Windows.Forms.Button();
            this.btnCodAdd = new System.Windows.Forms.Button();
            this.rbPorCodigo = new System.Windows.Forms.RadioButton();
            this.rbTodasNf = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnQtdeNfPesq = new System.Windows.Forms.Button();
            this.txtQtdeNf = new Draberix.Controls.kcmTextBox(this.components);
            this.lblCount = new System.Windows.Forms.Label();
            this.pbGeraNfe = new System.Windows.Forms.ProgressBar();
            this.chkExibirTodasAsNotas = new System.Windows.Forms.CheckBox();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.chkExibirTodasAsNotas);
            this.tbGeneral.Controls.Add(this.lblCount);
            this.tbGeneral.Controls.Add(this.txtObservacoes);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.lvNotas);
            this.tbGeneral.Controls.Add(this.groupBox1);
            this.tbGeneral.Size = new System.Drawing.Size(617, 340);
            // 
            // tcEdit
            // 
            this.tcEdit.TabIndex = 0;
            this.tcEdit.Size = new System.Drawing.Size(625, 366);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(543, 377);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(449, 377);
            this.btnConfirmar.TabIndex = 1;
            // 
            // lvNotas
            // 
            this.lvNotas.CheckBoxes = true;
            this.lvNotas.ContextMenuStrip = this.contextMenuStrip1;
            this.lvNotas.FullRowSelect = true;
            this.lvNotas.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvNotas.HideSelection = false;
            this.lvNotas.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lvNotas.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lvNotas.Location = new System.Drawing.Point(6, 56);
            this.lvNotas.Name = "lvNotas";
            this.lvNotas.OwnerDraw = true;
            this.lvNotas.Size = new System.Drawing.Size(605, 211);
            this.lvNotas.TabIndex = 1;
            this.lvNotas.UseCompatibleStateImageBehavior = false;
            this.lvNotas.SelectedIndexChanged += new System.EventHandler(this.lvNotas_SelectedIndexChanged);
            this.lvNotas.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvNotas_ItemChecked);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selecionarTodoToolStripMenuItem,
            this.desmarcarTodosToolStripMenuItem,
            this.toolStripSeparator1,
            this.alterarEstaNotaToolStripMenuItem,
            this.alterarClienteDestaNotaToolStripMenuItem,
            this.alterarCaToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(217, 120);
            // 
            // selecionarTodoToolStripMenuItem
            // 
            this.selecionarTodoToolStripMenuItem.Name = "selecionarTodoToolStripMenuItem";
            this.selecionarTodoToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.selecionarTodoToolStripMenuItem.Text = "Marcar todos";
            this.selecionarTodoToolStripMenuItem.Click += new System.EventHandler(this.selecionarTodoToolStripMenuItem_Click);
            // 
            // desmarcarTodosToolStripMenuItem
            // 
            this.desmarcarTodosToolStripMenuItem.Name = "desmarcarTodosToolStripMenuItem";
            this.desmarcarTodosToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.desmarcarTodosToolStripMenuItem.Text = "Desmarcar todos";
            this.desmarcarTodosToolStripMenuItem.Click += new System.EventHandler(this.desmarcarTodosToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(213, 6);
            // 
            // alterarEstaNotaToolStripMenuItem
            // 
            this.alterarEstaNotaToolStripMenuItem.Name = "alterarEstaNotaToolStripMenuItem";
            this.alterarEstaNotaToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.alterarEstaNotaToolStripMenuItem.Text = "Alterar esta nota";
            this.alterarEstaNotaToolStripMenuItem.Click += new System.EventHandler(this.alterarEstaNotaToolStripMenuItem_Click);
            // 
            // alterarClienteDestaNotaToolStripMenuItem
            // 
            this.alterarClienteDestaNotaToolStripMenuItem.Name = "alterarClienteDestaNotaToolStripMenuItem";
            this.alterarClienteDestaNotaToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.alterarClienteDestaNotaToolStripMenuItem.Text = "Alterar o cliente desta nota";
            this.alterarClienteDestaNotaToolStripMenuItem.Click += new System.EventHandler(this.alterarClienteDestaNotaToolStripMenuItem_Click);
            // 
            // alterarCaToolStripMenuItem
            // 
            this.alterarCaToolStripMenuItem.Name = "alterarCaToolStripMenuItem";
            this.alterarCaToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.alterarCaToolStripMenuItem.Text = "Alterar a transportadora";
            this.alterarCaToolStripMenuItem.Click += new System.EventHandler(this.alterarCaToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 271);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Observações";
            // 
            // txtObservacoes
            // 
            this.txtObservacoes.AsDateTime = new System.DateTime(2009, 8, 31, 13, 59, 1, 265);
            this.txtObservacoes.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtObservacoes.DestacaValorNegativo = false;
            this.txtObservacoes.Location = new System.Drawing.Point(6, 286);
            this.txtObservacoes.Multiline = true;
            this.txtObservacoes.Name = "txtObservacoes";
            this.txtObservacoes.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtObservacoes.Size = new System.Drawing.Size(605, 47);
            this.txtObservacoes.TabIndex = 4;
            this.txtObservacoes.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtObservacoes.TextChanged += new System.EventHandler(this.txtObservações_TextChanged);
            // 
            // txtCodNf
            // 
            this.txtCodNf.AsDateTime = new System.DateTime(2009, 8, 31, 13, 59, 1, 390);
            this.txtCodNf.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCodNf.AutoSelectNextControl = false;
            this.txtCodNf.DestacaValorNegativo = false;
            this.txtCodNf.Location = new System.Drawing.Point(171, 16);
            this.txtCodNf.Name = "txtCodNf";
            this.txtCodNf.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodNf.Size = new System.Drawing.Size(73, 20);
            this.txtCodNf.TabIndex = 1;
            this.txtCodNf.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodNf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodNf_KeyDown);
            // 
            // btnCodPesq
            // 
            this.btnCodPesq.Image = global::DALBEREN.Properties.Resources.BUSCAPEQ;
            this.btnCodPesq.Location = new System.Drawing.Point(244, 14);
            this.btnCodPesq.Name = "btnCodPesq";
            this.btnCodPesq.Size = new System.Drawing.Size(28, 23);
            this.btnCodPesq.TabIndex = 2;
            this.btnCodPesq.UseVisualStyleBackColor = true;
            this.btnCodPesq.Click += new System.EventHandler(this.btnCodPesq_Click);
            // 
            // btnCodAdd
            // 
            this.btnCodAdd.Image = global::DALBEREN.Properties.Resources.addpeq;
            this.btnCodAdd.Location = new System.Drawing.Point(271, 14);
            this.btnCodAdd.Name = "btnCodAdd";
            this.btnCodAdd.Size = new System.Drawing.Size(28, 23);
            this.btnCodAdd.TabIndex = 3;
            this.btnCodAdd.UseVisualStyleBackColor = true;
            this.btnCodAdd.Click += new System.EventHandler(this.btnCodAdd_Click);
            // 
            // rbPorCodigo
            // 
            this.rbPorCodigo.AutoSize = true;
            this.rbPorCodigo.Location = new System.Drawing.Point(12, 17);
            this.rbPorCodigo.Name = "rbPorCodigo";
            this.rbPorCodigo.Size = new System.Drawing.Size(159, 17);
            this.rbPorCodigo.TabIndex = 0;
            this.rbPorCodigo.Text = "Adicionar notas pelo código:";
            this.rbPorCodigo.UseVisualStyleBackColor = true;
            this.rbPorCodigo.CheckedChanged += new System.EventHandler(this.rbPorCodigo_CheckedChanged);
            // 
            // rbTodasNf
            // 
            this.rbTodasNf.AutoSize = true;
            this.rbTodasNf.Location = new System.Drawing.Point(318, 17);
            this.rbTodasNf.Name = "rbTodasNf";
            this.rbTodasNf.Size = new System.Drawing.Size(194, 17);
            this.rbTodasNf.TabIndex = 4;
            this.rbTodasNf.Text = "Escolher qtde de notas à pesquisar:";
            this.rbTodasNf.UseVisualStyleBackColor = true;
            this.rbTodasNf.CheckedChanged += new System.EventHandler(this.rbTodasNf_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnQtdeNfPesq);
            this.groupBox1.Controls.Add(this.txtQtdeNf);
            this.groupBox1.Controls.Add(this.btnCodAdd);
            this.groupBox1.Controls.Add(this.rbTodasNf);
            this.groupBox1.Controls.Add(this.btnCodPesq);
            this.groupBox1.Controls.Add(this.rbPorCodigo);
            this.groupBox1.Controls.Add(this.txtCodNf);
            this.groupBox1.Location = new System.Drawing.Point(6, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(605, 45);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filtro de pesquisa";
            // 
            // btnQtdeNfPesq
            // 
            this.btnQtdeNfPesq.Image = global::DALBEREN.Properties.Resources.BUSCAPEQ;
            this.btnQtdeNfPesq.Location = new System.Drawing.Point(562, 14);
            this.btnQtdeNfPesq.Name = "btnQtdeNfPesq";
            this.btnQtdeNfPesq.Size = new System.Drawing.Size(28, 23);
            this.btnQtdeNfPesq.TabIndex = 6;
            this.btnQtdeNfPesq.UseVisualStyleBackColor = true;
            this.btnQtdeNfPesq.Click += new System.EventHandler(this.btnQtdeNfPesq_Click);
            // 
            // txtQtdeNf
            // 
            this.txtQtdeNf.AsDateTime = new System.DateTime(2009, 8, 31, 13, 59, 1, 343);
            this.txtQtdeNf.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtQtdeNf.AutoSelectNextControl = false;
            this.txtQtdeNf.DestacaValorNegativo = false;
            this.txtQtdeNf.Location = new System.Drawing.Point(514, 16);
            this.txtQtdeNf.Name = "txtQtdeNf";
            this.txtQtdeNf.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtQtdeNf.Size = new System.Drawing.Size(48, 20);
            this.txtQtdeNf.TabIndex = 5;
            this.txtQtdeNf.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtQtdeNf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtdeNf_KeyDown);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(274, 270);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(71, 13);
            this.lblCount.TabIndex = 3;
            this.lblCount.Text = "Qtde notas: 0";
            // 
            // pbGeraNfe
            // 
            this.pbGeraNfe.Location = new System.Drawing.Point(8, 377);
            this.pbGeraNfe.Name = "pbGeraNfe";
            this.pbGeraNfe.Size = new System.Drawing.Size(435, 23);
            this.pbGeraNfe.TabIndex = 4;
            // 
            // chkExibirTodasAsNotas
            // 
            this.chkExibirTodasAsNotas.AutoSize = true;
            this.chkExibirTodasAsNotas.Location = new System.Drawing.Point(430, 269);
            this.chkExibirTodasAsNotas.Name = "chkExibirTodasAsNotas";
            this.chkExibirTodasAsNotas.Size = new System.Drawing.Size(181, 17);
            this.chkExibirTodasAsNotas.TabIndex = 5;
            this.chkExibirTodasAsNotas.Text = "Trazer notas que já geraram NFe";
            this.chkExibirTodasAsNotas.UseVisualStyleBackColor = true;
            this.chkExibirTodasAsNotas.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // frmGeradorNfe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 405);
            this.Controls.Add(this.pbGeraNfe);
            this.Name = "frmGeradorNfe";
            this.Text = "Gerador de NFe";
            this.Load += new System.EventHandler(this.frmGeradorNfe_Load);
            this.Controls.SetChildIndex(this.pbGeraNfe, 0);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

    }
    #endregion
  }
}
