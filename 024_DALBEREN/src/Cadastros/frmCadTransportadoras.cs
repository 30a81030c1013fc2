/*
 * Edits one row of CDTRANSPORTADORA, either inserting or changing it depending on the base form's
 * StatusForm. On load it opens the parameters, caches the state list and fills the country, state
 * and municipality combos. In insert mode it then proposes a new code and location; in edit mode
 * it reads the stored row into the controls. Confirming runs FaltaPreencher (required fields,
 * document checks, duplicate lookups), then ValidarEstadosMunicipios (the user may continue past
 * an unknown state or municipality), then GravarDados, which builds the insert or update through
 * the shared Global.db.SqlAst builder. IeNum is handed from validation to saving, so
 * FaltaPreencher must run before GravarDados.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Functions;
using Draberix.Models;
using Draberix.Solus;
using Draberix.Solus.Param;
using DALBEREN.Properties;

namespace DALBEREN.Cadastros
{
    public partial class frmCadTransportadoras : mdlBaseEdit
    {
        #region Variáveis

        /// <summary>
        /// Parameter set over the main connection. Its Geral group is opened at the start of
        /// EventLoad and later read by ValidaInscricaoEstadualTransportadora, so that check depends
        /// on the load having run.
        /// </summary>
        private Parametros param = new Parametros(Global.db.Dados);
        /// <summary>
        /// In-memory copy of the states, filled by CarregarListaEstados and read by
        /// ValidarEstadosMunicipios. If loading fails it stays empty, and the state and
        /// municipality check is then skipped.
        /// </summary>
        private List<Estados.CDESTADOS> lstEstados = new List<Estados.CDESTADOS>();
        /// <summary>
        /// Shared list passed by reference to the change-control helper twice: when an edit form
        /// finishes loading and again after an edit is saved.
        /// </summary>
        private List<Controle> lstControleAlt = new List<Controle>();
        /// <summary>
        /// Inscrição Estadual with '.', '/', '-' and spaces removed. FaltaPreencher sets it only on
        /// the legal-entity path when the IE passes its check, and GravarDados reads it to decide
        /// whether to store the literal ISENTO.
        /// </summary>
        private string IeNum;

        #endregion

        #region Metodos

        public frmCadTransportadoras()
        {
            // Builds the controls and wires Load to mdfCadTransportadoras_Load, which hands off to
            // EventLoad.
            InitializeComponent();
        }

        //Este metodo foi criado para carregar na memoria list de estados para consultar sempre que for preciso
        //a consulta em memoria é muito mais rapida do que ir ate o banco de dados
        private void CarregarListaEstados()
        {
            // Any failure is logged and swallowed, so the form still opens with an empty state
            // cache.
            try
            {
                // Passes the same fixed argument 35 that CarregarComboEstados passes, so the cache
                // and the UF combo are built from the same parameter.
                lstEstados = Estados.GetListaEstados(35);
            }
            catch (Exception ex)
            {
                Global.log.Save("Erro ao carregar lista de estados em memória! \nSrc: " + ex.Source, ex);
            }
        }

        #region Load

        private void EventLoad(object sender)
        {
            try
            {
                // Opened first because the IE validation later reads param.Geral.ValidaIE.
                param.Geral.Open();
                CarregarListaEstados();
                // The country combo must be bound before CarregaSugestaoCadastro selects by index
                // or CarregaValoresAlteracao selects by value; otherwise those selections have no
                // items to land on.
                carregaComboPaises();
                if (StatusForm == enmStatusForm.Insert)
                {
                    Text = "Inclusão de Transportadora";
                    // Proposes the next code from the generator. The duplicate checks in
                    // FaltaPreencher exclude the code in this box, so the new record is not
                    // counted against itself.
                    txtCodTrans.AsInt = Global.db.dbFnc.GeneratorID("CDTRANSPORTADORA", "CODTRANS", enmTypeGenerator.SINGLE);
                    // Shown in dd/MM/yyyy from the server clock, which fits the 10-character limit
                    // of the read-only box.
                    txtDataCadastro.Text = Global.db.Dados.DateTimeServer().ToString("dd/MM/yyyy");
                    // Runs before the combos are rebound, so the suggested UF and municipality
                    // text has to survive the rebinding below.
                    CarregaSugestaoCadastro();
                }
                else if (StatusForm == enmStatusForm.Edit)
                {
                    Text = "Alteração de Transportadora";
                    CarregaValoresAlteracao();
                }
                // Rebinds the combos after their text has been set. Each rebind saves and restores
                // Text, so a loaded or suggested value survives. States come first because
                // municipalities are filtered by cmbUF.Text.
                CarregarComboEstados();
                CarregarComboMunicipios();
                // Calls the shared radio handler directly so the enabled boxes match the person
                // type in both modes. The designer checks Jurídica before wiring the handler, so
                // the handler has not run for that default.
                radJuridica_CheckedChanged(sender, EventArgs.Empty);
                txtRazaoSocial.Select();
                if (StatusForm == enmStatusForm.Edit)
                {
                    // Takes the change-control snapshot with true only after every field, combo
                    // and linked person is filled. ToConfirm calls the same method with false
                    // after a successful save.
                    carregarControleAlteracao(true);
                }
            }
            catch (Exception ex)
            {
                // An exception here stops the remaining load steps. It is only logged, and the
                // form stays open with whatever had been filled.
                Global.log.Save("Erro no evento EventLoad() \nSrc:" + ex.Source, ex);
            }
        }

        //Carrega os combos para edição dos códigos do estado e cidade escolhidos
        private void CarregarComboEstados()
        {
            try
            {
                // Kept because clearing and rebinding the data source resets the selection and
                // text.
                String textoAnteriorCombo = cmbUF.Text;

                // Detaching first lets ValueMember and DisplayMember change without binding
                // against the old table.
                cmbUF.DataSource = null;
                cmbUF.ValueMember = "IDESTADO";
                cmbUF.DisplayMember = "SIGLA";
                // The combo shows SIGLA, but its SelectedValue is IDESTADO.
                // carregarControleAlteracao reads that id, while GravarDados stores the displayed
                // text.
                cmbUF.DataSource = Estados.GetDataSetEstados(35).Tables[0];
                // Reselects the matching sigla if it exists; text not found in the list stays as
                // typed.
                cmbUF.Text = textoAnteriorCombo;
            }
            catch (Exception ex)
            {
                Global.log.Save("Erro ao carregar combo estados! \nSrc: " + ex.Source, ex);
            }
        }

        //Carrega os combos para edição dos códigos do estado e cidade escolhidos
        private void CarregarComboMunicipios()
        {
            try
            {
                String textoAnteriorCombo = cmbMunicipios.Text;

                cmbMunicipios.DataSource = null;
                cmbMunicipios.ValueMember = "IDMUNICIPIO";
                cmbMunicipios.DisplayMember = "MUNICIPIO";
                // Filters by the UF text at the moment of the call. That is why EventLoad runs
                // this after the states, and why cmbUF_Leave calls it again whenever the user
                // leaves the UF box.
                cmbMunicipios.DataSource = Municipios.GetDataSetMunicipios(cmbUF.Text).Tables[0];
                // Restores the previous municipality text even if it does not belong to the new
                // UF. Such a mismatch is caught later by ValidarEstadosMunicipios.
                cmbMunicipios.Text = textoAnteriorCombo;
            }
            catch (Exception ex)
            {
                Global.log.Save("Erro ao carregar combo de municipios! \nSrc: " + ex.Source, ex);
            }
        }

        //PRE-INCLUSAO, Nao Tirar - Carrega as sugestões de cadastro
        private void CarregaSugestaoCadastro()
        {
            try
            {
                // Looks up the UF and municipality for the current store code converted from
                // Global.aLoja. Only row 0 is used: column 0 goes to the UF and column 1 to the
                // municipality.
                String[,] lstEstadoMunicipio = Municipios.GetEstadoMuncipioEmpresa(ConvertValue.ToInt(Global.aLoja));
                cmbUF.Text = lstEstadoMunicipio[0, 0];
                cmbMunicipios.Text = lstEstadoMunicipio[0, 1];
                // Selects by position 34 in the table that carregaComboPaises loaded, so that
                // combo must already be filled.
                cmbPaises.SelectedIndex = 34;
            }
            catch (Exception ex)
            {
                Global.log.Save("Erro ao consultar informações do banco de dados para sugerir informações de cadastro! \nSrc:" + ex.Source, ex);
            }
        }

        //Carrega os valores do cadastro caso esteja em modo de edição
        private void CarregaValoresAlteracao()
        {
            try
            {
                // Reads the row whose code equals the base form's ID, concatenated into the SQL
                // text.
                DataSet ds = Global.db.Dados.AsDataset("SELECT * FROM CDTRANSPORTADORA WHERE CODTRANS = " + ID.ToString(), "CDTRANSPORTADORA");

                if (ds.Tables.Count > 0 && ds != null)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        txtCodTrans.Text = ConvertValue.ToString("CODTRANS", ds);
                        txtDataCadastro.Text = ConvertValue.ToString("DTCADASTRO", ds);
                        // Only "J" selects Jurídica; any other value, empty included, selects
                        // Física. Setting Checked also fires radJuridica_CheckedChanged.
                        if (ConvertValue.ToString("TIPOJURFIS", ds) == "J")
                        {
                            radJuridica.Checked = true;
                        }
                        else
                        {
                            radFisica.Checked = true;
                        }
                        txtRazaoSocial.Text = ConvertValue.ToString("RAZAOSOCIAL", ds);
                        txtFantasia.Text = ConvertValue.ToString("FANTASIA", ds);
                        txtCNPJ.Text = ConvertValue.ToString("CNPJ", ds);
                        txtIE.Text = ConvertValue.ToString("IE", ds);
                        txtCPF.Text = ConvertValue.ToString("CPF", ds);
                        txtRG.Text = ConvertValue.ToString("RG", ds);
                        txtEndereco.Text = ConvertValue.ToString("ENDERECO", ds);
                        txtNrCasa.Text = ConvertValue.ToString("NRCASA", ds);
                        txtBairro.Text = ConvertValue.ToString("BAIRRO", ds);
                        // Upper-cased as GravarDados writes it. EventLoad rebinds the combo
                        // afterwards and keeps this text.
                        cmbMunicipios.Text = ConvertValue.ToString("CIDADE", ds).ToUpper();
                        txtCEP.Text = ConvertValue.ToString("CEP", ds);
                        txtCaixaPostal.Text = ConvertValue.ToString("CXPOSTAL", ds);
                        txtTelefone.Text = ConvertValue.ToString("FONE", ds);
                        txtFAX.Text = ConvertValue.ToString("FAX", ds);
                        txtEmail.Text = ConvertValue.ToString("EMAIL", ds);
                        txtSite.Text = ConvertValue.ToString("WEBSITE", ds);
                        txtContato.Text = ConvertValue.ToString("CONTATO", ds);
                        txtOBS.Text = ConvertValue.ToString("OBS", ds);
                        cmbUF.Text = ConvertValue.ToString("UF", ds).ToUpper();
                        txtCodPessoa.Text = ConvertValue.ToString("CODPESSOA", ds);
                        // Only "S" ticks the box; any other stored value leaves it clear.
                        if (ConvertValue.ToString("INATIVO", ds) == "S")
                            chkInativo.Checked = true;
                        else
                            chkInativo.Checked = false;
                        // Zero means no linked person. Calling PesquisaPessoa with zero would open
                        // the search dialog, so it is skipped; a nonzero code only fills lblNome.
                        if (txtCodPessoa.AsInt != 0)
                        {
                            PesquisaPessoa(txtCodPessoa.AsInt);
                        }
                        // Selects the country by its IDPAISES value, which needs
                        // carregaComboPaises to have bound that column as ValueMember.
                        cmbPaises.SelectedValue = ConvertValue.ToInt("CODPAIS",ds);
                    }
                }
            }
            catch (Exception ex)
            {
                Global.log.Save("Erro ao consultar dados no evento CarregarValoresAlteracao() \nSrc: " + ex.Source, ex);
            }
        }

        #endregion

        #region Validações

        //Verifica se faltou algum campo para ser preenchido
        private bool FaltaPreencher()
        {
            // Collects one line per problem and returns true when any line was added, so callers
            // go on only on false. Example: a blank Razão Social and a blank UF produce two lines,
            // one dialog and a result of true.
            String msg = "";

            if (string.IsNullOrEmpty(txtRazaoSocial.Text.Trim()))
            {
                msg += " * A Razão Social \n";
                if (string.IsNullOrEmpty(msg))
                {
                    txtRazaoSocial.Select();
                }
            }

            if (radJuridica.Checked)
            {
                // Emptiness is judged on OriginalText, while the validity check and the duplicate
                // lookup use Text.
                if (string.IsNullOrEmpty(txtCNPJ.OriginalText))
                {
                    msg += " * O CNPJ \n";
                    if (string.IsNullOrEmpty(msg))
                    {
                        txtCNPJ.Select();
                    }
                }
                else if (!Utils.ValidCNPJ(txtCNPJ.Text))
                {
                    msg += " * O CNPJ é inválido \n";
                    if (string.IsNullOrEmpty(msg))
                    {
                        txtCNPJ.Select();
                    }
                }
                else if (!chkInativo.Checked)
                {
                    // Runs only when the CNPJ is valid and this record is active. It counts other
                    // active rows with the same CNPJ, so inactive records may share one.
                    if (Global.db.Dados.SQL(" SELECT COUNT(CODTRANS) FROM CDTRANSPORTADORA "
                        + " WHERE CODTRANS <> " + txtCodTrans.AsInt.ToString() + " "
                        + " AND INATIVO = 'N' "
                        + " AND CNPJ = "
                        + Global.db.dbFnc.QuotedStr(txtCNPJ.Text)).ToInt() != 0)
                    {
                        msg += " * O CNPJ já existe \n";
                        if (string.IsNullOrEmpty(msg))
                        {
                            txtCNPJ.Select();
                        }
                    }
                }

                //Verifica se a Inscrição Estadual esta vazia
                if (string.IsNullOrEmpty(txtIE.Text))
                {
                    msg += " * A Inscrição Estadual \n";
                    if (string.IsNullOrEmpty(msg))
                    {
                        txtIE.Select();
                    }
                }
                else
                {
                    #region Validação de IE por UF
                    //Validação da Inscrição Estadual
                    string IE, CodTrans;
                    // Reached only for a non-empty IE on the legal-entity path.
                    string SQL_SELECT = "";
                    DataSet ds = new DataSet();

                    // When ValidaIE is switched off in the parameters this is true, so any
                    // non-empty IE goes straight to the duplicate check.
                    if (ValidaInscricaoEstadualTransportadora())
                    {
                        // Normalised so that formatted and plain input compare equal. The query
                        // below strips the same four characters from the stored values.
                        IeNum = RemoveCaracteres(txtIE.Text);
                        // An IE of ISENTO skips the duplicate lookup, so any number of records can
                        // be exempt.
                        if (IeNum != "ISENTO")
                        {
                            if (!chkInativo.Checked)
                            {
                                // Nested REPLACE calls remove '-', '.', '/' and space from every
                                // active row's IE, mirroring RemoveCaracteres, and the loop then
                                // compares each row in memory.
                                SQL_SELECT = "SELECT CODTRANS," +
                                             "REPLACE(" +
                                             "REPLACE(" +
                                             "REPLACE(" +
                                             "REPLACE(IE,'-','')," +
                                             "'.','')," +
                                             "'/','')," +
                                             "' ','')IE " +
                                             "FROM CDTRANSPORTADORA " +
                                             "WHERE INATIVO = 'N'";
                                ds = Global.db.Dados.AsDataset(SQL_SELECT);
                                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                                {
                                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                    {
                                        IE = ConvertValue.ToString("IE", i, ds);
                                        CodTrans = ConvertValue.ToString("CODTRANS", i, ds);
                                        // Codes are compared as strings to skip the current
                                        // record. The loop stops at the first match, so the
                                        // message is added once.
                                        if (IE == IeNum && txtCodTrans.Text != CodTrans)
                                        {
                                            msg += " * A Inscrição Estadual já existe \n";
                                            if (string.IsNullOrEmpty(msg))
                                            {
                                                txtIE.Select();
                                            }
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached only when the first check failed; the inputs are the same, so
                        // this check fails too and the message is added.
                        if (!ValidaInscricaoEstadualTransportadora())
                        {
                            msg += " * Inscrição Estadual inválida para esta UF!\n";
                            if (string.IsNullOrEmpty(msg))
                            {
                                txtIE.Select();
                            }
                        }
                    }
                    #endregion
                }

                //Limpa os campos de pessoa fisica caso esteja selecionado Juridica
                txtRG.Text = "";
                // On the legal-entity path, CPF and RG are emptied during validation. They are
                // emptied even if the dialog then reports missing data and nothing is saved.
                txtCPF.Text = "";
            }
            else if (radFisica.Checked)
            {
                // The physical-person branch follows the same steps as the CNPJ branch, using CPF.
                if (string.IsNullOrEmpty(txtCPF.OriginalText))
                {
                    msg += " * O CPF \n";
                    if (string.IsNullOrEmpty(msg))
                    {
                        txtCPF.Select();
                    }
                }
                else if (!Utils.ValidCPF(txtCPF.Text))
                {
                    msg += " * O CPF é inválido \n";
                    if (string.IsNullOrEmpty(msg))
                    {
                        txtCPF.Select();
                    }
                }
                else if (!chkInativo.Checked)
                {
                    // Counts other active rows with the same CPF, and only when this record is
                    // itself active.
                    if (Global.db.Dados.SQL(" SELECT COUNT(CODTRANS) FROM CDTRANSPORTADORA "
                        + " WHERE CODTRANS <> " + txtCodTrans.AsInt.ToString() + " "
                        + " AND INATIVO = 'N' "
                        + " AND CPF = "
                        + Global.db.dbFnc.QuotedStr(txtCPF.Text)).ToInt() != 0)
                    {
                        msg += " * O CPF já existe \n";
                        if (string.IsNullOrEmpty(msg))
                        {
                            txtCPF.Select();
                        }
                    }
                }

                // RG is required. Its duplicate lookup counts other rows whatever their INATIVO
                // value, and it runs even when the Inativo box is ticked.
                if (string.IsNullOrEmpty(txtRG.OriginalText))
                {
                    msg += " * O RG \n";
                    if (string.IsNullOrEmpty(msg))
                    {
                        txtRG.Select();
                    }
                }
                else if (Global.db.Dados.SQL(" SELECT COUNT(CODTRANS) FROM CDTRANSPORTADORA "
                    + " WHERE CODTRANS <> " + txtCodTrans.AsInt.ToString() + " "
                    + " AND RG = " + Global.db.dbFnc.QuotedStr(txtRG.Text)).ToInt() != 0)
                {
                    msg += " * O RG já existe \n";
                    if (string.IsNullOrEmpty(msg))
                    {
                        txtRG.Select();
                    }
                }

                // Clears the legal-entity fields, Fantasia included, so a physical person is
                // stored without them.
                txtIE.Text = "";
                txtCNPJ.Text = "";
                txtFantasia.Text = "";
            }

            // UF and municipality are required for both person types; here only emptiness is
            // checked, and membership is checked in ValidarEstadosMunicipios.
            if (string.IsNullOrEmpty(cmbUF.Text))
            {
                msg += "* A UF \n";
                if (string.IsNullOrEmpty(msg))
                {
                    cmbUF.Select();
                }
            }

            if (string.IsNullOrEmpty(cmbMunicipios.Text))
            {
                msg += "* O Município\n";
                if (string.IsNullOrEmpty(msg))
                {
                    cmbMunicipios.Select();
                }
            }

            // The address is required only when the EMPRESA row with CODLOJA = 1 has
            // REGIME_TRIBUTACAO equal to 3. This query runs on every confirm.
            if (Global.db.Dados.SQL("SELECT REGIME_TRIBUTACAO FROM EMPRESA WHERE CODLOJA = 1").ToInt() == 3 && string.IsNullOrEmpty(txtEndereco.Text))
            {
                msg += "* O Endereço\n";
                if (string.IsNullOrEmpty(msg))
                {
                    txtEndereco.Select();
                }
            }

            if (!string.IsNullOrEmpty(msg))
            {
                // Shows one dialog listing every item collected above.
                Msg.Information("Falta preencher : \n" + msg);
            }

            // True means "stop": ToConfirm proceeds only when nothing was collected.
            return (!string.IsNullOrEmpty(msg));
        }

        //Verifica o estado e a cidade para ser gravado em cima da lista de estados que carregamos especialmente para este processo
        private bool ValidarEstadosMunicipios()
        {
            // Returns true unless the user declines to continue. Exceptions are logged and also
            // yield true.
            bool result = true;
            try
            {
                StringBuilder builder = new StringBuilder();
                int countErros = 0;

                //Validar se o ESTADO existe na tabela de estados
                if (!string.IsNullOrEmpty(cmbUF.Text) && lstEstados.Count > 0)
                {
                    // Compares the upper-cased UF text with SIGLA in the cached list. The whole
                    // block is skipped when the UF is blank or the cache is empty.
                    if (!lstEstados.Exists(estado => estado.SIGLA == cmbUF.Text.ToUpper()))
                    {
                        builder.Append("* UF\n");
                        countErros++;
                    }
                    //Verifica se o municipio existe no estado
                    if (!string.IsNullOrEmpty(cmbMunicipios.Text) && !string.IsNullOrEmpty(cmbUF.Text) && !Municipios.ExisteMunicipioNoEstado(cmbMunicipios.Text, cmbUF.Text))
                    {
                        // The municipality is checked against the database for the typed UF, and
                        // only inside the state block.
                        builder.Append("* Município\n");
                        countErros++;
                    }
                    if (countErros > 0)
                    {
                        //Verifica com o cliente se deseja continuar com a operação
                        builder.Insert(0, "Algumas informações são inválidas!\n");
                        builder.Append("Deseja continuar?");
                        // Answering no aborts the confirm; answering yes saves with the flagged
                        // values.
                        if (!Msg.Question(builder.ToString()))
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Global.log.Save("Erro ao validar municípios informados! \nSrc: " + ex.Source, ex);
            }
            return result;
        }
        #endregion

        #region Gravação

        private bool GravarDados()
        {
            // True only when the insert or update reports success; an exception leaves it false.
            bool result = false;
            try
            {
                // One server timestamp feeds DTALTER, HRALTER and, on insert, DTCADASTRO, so they
                // agree.
                DateTime dataAtual = Global.db.Dados.DateTimeServer();
                // Limpa a instância da classe, caso esteja preenchido
                Global.db.SqlAst.Clear();
                // Define a tabela a ser gravada os dados.                       
                Global.db.SqlAst.Table = "CDTRANSPORTADORA";

                // Define os campos com os respectivos valores
                Global.db.SqlAst.AddField("TIPOJURFIS", (radFisica.Checked ? "F" : "J"));
                Global.db.SqlAst.AddField("RAZAOSOCIAL", txtRazaoSocial.Text);
                Global.db.SqlAst.AddField("FANTASIA", txtFantasia.Text);
                Global.db.SqlAst.AddField("CNPJ", txtCNPJ.Text);
                // Stores ISENTO when FaltaPreencher found that value; otherwise it stores the IE
                // exactly as typed, punctuation included.
                if (IeNum == "ISENTO")
                {
                    Global.db.SqlAst.AddField("IE", IeNum);
                }
                else
                {
                    Global.db.SqlAst.AddField("IE", txtIE.Text);
                }
                Global.db.SqlAst.AddField("CPF", txtCPF.Text);
                Global.db.SqlAst.AddField("RG", txtRG.Text);
                Global.db.SqlAst.AddField("ENDERECO", txtEndereco.Text);
                Global.db.SqlAst.AddField("NRCASA", txtNrCasa.Text);
                Global.db.SqlAst.AddField("BAIRRO", txtBairro.Text);
                // Upper-cased, which is the form CarregaValoresAlteracao reloads.
                Global.db.SqlAst.AddField("CIDADE", cmbMunicipios.Text.ToUpper());
                Global.db.SqlAst.AddField("CEP", txtCEP.Text);
                Global.db.SqlAst.AddField("CXPOSTAL", txtCaixaPostal.Text);
                Global.db.SqlAst.AddField("FONE", txtTelefone.Text);
                Global.db.SqlAst.AddField("FAX", txtFAX.Text);
                Global.db.SqlAst.AddField("EMAIL", txtEmail.Text);
                Global.db.SqlAst.AddField("WEBSITE", txtSite.Text);
                Global.db.SqlAst.AddField("CONTATO", txtContato.Text);
                Global.db.SqlAst.AddField("OBS", txtOBS.Text);
                Global.db.SqlAst.AddField("DTALTER", enmTypeDateField.Current, dataAtual);
                Global.db.SqlAst.AddField("HRALTER", enmTypeDateField.CurrentTime, dataAtual);
                Global.db.SqlAst.AddField("UF", cmbUF.Text.ToUpper());
                // Reset to "N" on every save, insert or update.
                Global.db.SqlAst.AddField("ENVIADO", "N");
                Global.db.SqlAst.AddField("CODPESSOA", txtCodPessoa.AsInt);
                // Passed as a bool, while loading treats a stored "S" as ticked.
                Global.db.SqlAst.AddField("INATIVO", chkInativo.Checked);
                // Unboxes the selected country id, so a country must be selected.
                Global.db.SqlAst.AddField("CODPAIS", (int)cmbPaises.SelectedValue);
                // A typed municipality that is not in the list leaves SelectedValue null, which
                // becomes 0. In that case the IBGE code is written only for UF "EX", as the fixed
                // 9999999, and is left out otherwise.
                int codMunicipio = cmbMunicipios.SelectedValue == null ? 0 : (int)cmbMunicipios.SelectedValue;
                if (codMunicipio > 0)
                {
                    Municipios.CDMUNICIPIOS municipio = Municipios.GetMunicipioByID(codMunicipio);
                    Global.db.SqlAst.AddField("CODIBGE_MUNICIPIO", municipio.CODIBGE);
                }
                else
                {
                    if (cmbUF.Text.ToUpper().Equals("EX"))
                    {
                        Global.db.SqlAst.AddField("CODIBGE_MUNICIPIO", "9999999");
                    }
                }

                if (StatusForm == enmStatusForm.Insert)
                {
                    // DTCADASTRO is set only on insert, so an edit keeps the original date.
                    Global.db.SqlAst.AddField("DTCADASTRO", enmTypeDateField.Current, dataAtual);
                    int id = 0;
                    // The generated key comes back through id and is stored in ID.CentralObject
                    // for the base form.
                    result = Global.db.SqlAst.Insert(out id, "CODTRANS");
                    ID.CentralObject = id;
                }
                else if (StatusForm == enmStatusForm.Edit)
                {
                    // Updates the row whose code is in txtCodTrans.
                    result = Global.db.SqlAst.Update("WHERE CODTRANS = " + txtCodTrans.AsInt.ToString());
                }
                if (!result)
                {
                    // Reports the database failure; ToConfirm then shows its own error message as
                    // well.
                    Global.ErroSql();
                }
            }
            catch (Exception ex)
            {
                Global.log.Save("Erro ao gravar dados! \nSrc: " + ex.Source, ex);
            }
            return result;
        }
        #endregion

        #region Confirmação

        //Confirmar alteração no banco de dados
        public override void ToConfirm()
        {
            // Steps run in order, and each must pass before the next: required fields, then state
            // and municipality, then saving.
            if (!FaltaPreencher())
            {
                if (ValidarEstadosMunicipios())
                {
                    if (GravarDados())
                    {
                        if (StatusForm == enmStatusForm.Edit)
                        {
                            // After an edit is saved, the change-control helper is called again
                            // with false and the same list filled at load.
                            carregarControleAlteracao(false);
                        }
                        // The base confirm runs only after a successful save; any failure leaves
                        // the form open.
                        base.ToConfirm();
                    }
                    else
                    {
                        Msg.Error("Não foi possível gravar os dados!\nConsulte o log de erros para maiores detalhes!");
                    }
                }
            }
        }

        #endregion

        #region Pesquisa

        private void PesquisaPessoa(int Cod)
        {
            // Shared by the search dialog and the direct lookup; the direct lookup appends a WHERE
            // clause.
            string sql = "SELECT CODPESSOA,RAZAOSOCIAL, FANTASIA, CPF, CNPJ " +
                                            "FROM CDPESSOAS";

            // A code of 0 opens the advanced search. If the dialog is cancelled, Cod stays 0 and
            // nothing changes.
            if (Cod == 0)
            {
                AdvancedQuery advQ = new AdvancedQuery(Global.db.Dados, "CDPESSOAS", "Pesquisa Avançada");
                advQ.Sql = sql;
                advQ.AddColumn("Código", "CODPESSOA", 90);
                advQ.AddColumn("Nome", "RAZAOSOCIAL", 240);
                advQ.AddColumn("Fantasia", "FANTASIA", 240);
                advQ.AddColumn("Cpf", "CPF", 120);
                advQ.AddColumn("Cnpj", "CNPJ", 120);

                if (advQ.Confirmed())
                {
                    Cod = advQ.ID.ToInt();
                }
            }

            if (Cod != 0)
            {
                // Looks up the chosen or typed code directly.
                DataSet rs = Global.db.Dados.AsDataset(sql + " WHERE CODPESSOA = " + Cod.ToString());

                // Found: shows the code and the person's RAZAOSOCIAL in lblNome.
                if (rs.Tables[0].Rows.Count != 0)
                {
                    txtCodPessoa.Text = Cod.ToString();
                    lblNome.Text = ConvertValue.ToString("RAZAOSOCIAL", rs);
                }
                else
                {
                    // Not found: warns, then clears both the code and the name.
                    Msg.Warning("Pessoa não encontrada. Favor Verificar!");
                    txtCodPessoa.Clear();
                    lblNome.Text = "";
                }
            }
        }
        #endregion

        #region Inscrição Estadual

        private bool ValidaInscricaoEstadualTransportadora()
        {
            // When the ValidaIE parameter is off, every IE is accepted. When it is on, the IE is
            // checked against the UF text.
            if (param.Geral.ValidaIE)
            {
                string IE = txtIE.Text;
                string UF = cmbUF.Text;
                return Utils.ValidIE(IE, UF);
            }
            else
            {
                return true;
            }
        }

        private string RemoveCaracteres(string ie)
        {
            // Example: "12.345/67-8 9" becomes "123456789".
            string ieValida = ie.Replace(".", "").Replace("/", "").Replace("-", "").Replace(" ", "");
            return ieValida;
        }

        #endregion

        private void carregaComboPaises()
        {
            try
            {
                // Positions in this table are what CarregaSugestaoCadastro's SelectedIndex refers
                // to, and IDPAISES is the value stored as CODPAIS.
                DataSet ds = Global.db.Dados.AsDataset("SELECT IDPAISES,NOME FROM CDPAISES");
                cmbPaises.DataSource = ds.Tables[0];
                cmbPaises.ValueMember = "IDPAISES";
                cmbPaises.DisplayMember = "NOME";
            }
            catch (Exception ex)
            {
                Global.log.Save("Erro ao carregar combo de países! \nSrc: " + ex.Source, ex);
            }
        }
        private void carregarControleAlteracao(bool carregar)
        {
            // Built for this table and the code in txtCodTrans, together with the current user.
            bsControleAlteracao c = new bsControleAlteracao(Global.db.Dados, Global.aCodUser, "CDTRANSPORTADORA", txtCodTrans.AsInt);
            c.nome = txtRazaoSocial.Text;
            c.pais = cmbPaises.SelectedValue.ToString();
            c.CNPJ = txtCNPJ.Text;
            c.CPF = txtCPF.Text;
            c.IE = txtIE.Text;
            c.municipio = cmbMunicipios.Text;
            // Takes the UF's IDESTADO rather than its sigla. Convert.ToString turns a null
            // selection into an empty string.
            c.UF = Convert.ToString(cmbUF.SelectedValue);
            c.endereco = txtEndereco.Text;
            c.numero = txtNrCasa.Text;
            c.bairro = txtBairro.Text;
            // Hands over the shared list by reference, with the flag that tells a load call (true)
            // from an after-save call (false).
            c.setarLista(c, ref lstControleAlt, carregar);
        }

        #endregion

        #region Eventos

        private void radJuridica_CheckedChanged(object sender, EventArgs e)
        {
            // Both radios share this handler, so it runs on both check and uncheck. It ends with
            // the CNPJ, IE and Fantasia boxes enabled only for Jurídica, and the CPF and RG boxes
            // only for Física.
            txtFantasia.Enabled = radJuridica.Checked;
            txtCNPJ.Enabled = radJuridica.Checked;
            txtIE.Enabled = radJuridica.Checked;
            txtCPF.Enabled = radFisica.Checked;
            txtRG.Enabled = radFisica.Checked;
        }

        private void btnPesquisa_Click(object sender, EventArgs e)
        {
            // Passing 0 forces the search dialog.
            PesquisaPessoa(0);
        }

        private void txtCodPessoa_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter looks up the typed code; an empty or zero code opens the search dialog.
            if (e.KeyData == Keys.Return)
            {
                PesquisaPessoa(txtCodPessoa.AsInt);
            }
        }

        private void txtCodPessoa_Leave(object sender, EventArgs e)
        {
            // Leaving with a code looks it up; leaving with zero just clears the shown name.
            if (txtCodPessoa.AsInt != 0)
            {
                PesquisaPessoa(txtCodPessoa.AsInt);
            }
            else
            {
                lblNome.Text = "";
            }
        }

        private void cmbUF_Leave(object sender, EventArgs e)
        {
            // Reloads the municipality list for the UF just entered, keeping the typed
            // municipality text.
            CarregarComboMunicipios();
        }

        #endregion

        private void mdfCadTransportadoras_Load(object sender, EventArgs e)
        {
            // All load work happens in EventLoad, which catches and logs its own errors.
            EventLoad(sender);
        }
    }
}
