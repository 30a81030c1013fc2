/*
 * Customer registration form built on mdlBaseEdit that inserts or updates one CDCLIENTES row. On
 * load it fills the UF and country lists and then either prepares a new record or loads the
 * existing one by ID. Changing the UF reloads the municipalities, and the person-type radios
 * switch which document fields are enabled. ToConfirm validates, writes every field through
 * SqlAssistant and only then passes control to the base ToConfirm.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Functions;
using Draberix.Models;
using Draberix.Sql_Assistant;

namespace Draberix.Solus
{
    public class frmCadCliente : mdlBaseEdit
    {
        #region Campos

        private readonly DatabaseConnection db;
        /// <summary>
        /// CODIBGE of the loaded customer's municipality, kept as text until the municipality list
        /// for its UF exists; it is cleared after the first UF change so later UF choices do not
        /// reapply it.
        /// </summary>
        private string municipioCarregado = "";
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCodigo;
        private Draberix.Controls.kcmTextBox txtCodigo;
        private System.Windows.Forms.RadioButton radJuridica;
        private System.Windows.Forms.RadioButton radFisica;
        private System.Windows.Forms.CheckBox chkInativo;
        private System.Windows.Forms.Label lblRazaoSocial;
        private Draberix.Controls.kcmTextBox txtRazaoSocial;
        private System.Windows.Forms.Label lblFantasia;
        private Draberix.Controls.kcmTextBox txtFantasia;
        private System.Windows.Forms.Label lblCNPJ;
        private Draberix.Controls.kcmMaskedTextBox txtCNPJ;
        private System.Windows.Forms.Label lblIE;
        private Draberix.Controls.kcmTextBox txtIE;
        private System.Windows.Forms.Label lblCPF;
        private Draberix.Controls.kcmMaskedTextBox txtCPF;
        private System.Windows.Forms.Label lblRG;
        private Draberix.Controls.kcmTextBox txtRG;
        private System.Windows.Forms.Label lblEndereco;
        private Draberix.Controls.kcmTextBox txtEndereco;
        private System.Windows.Forms.Label lblNrCasa;
        private Draberix.Controls.kcmTextBox txtNrCasa;
        private System.Windows.Forms.Label lblComplemento;
        private Draberix.Controls.kcmTextBox txtComplemento;
        private System.Windows.Forms.Label lblBairro;
        private Draberix.Controls.kcmTextBox txtBairro;
        private System.Windows.Forms.Label lblUF;
        private Draberix.Controls.kcmCombobox cmbUF;
        private System.Windows.Forms.Label lblMunicipio;
        private Draberix.Controls.kcmCombobox cmbMunicipio;
        private System.Windows.Forms.Label lblCEP;
        private Draberix.Controls.kcmMaskedTextBox txtCEP;
        private System.Windows.Forms.Label lblPais;
        private Draberix.Controls.kcmCombobox cmbPais;
        private System.Windows.Forms.Label lblFone;
        private Draberix.Controls.kcmTextBox txtFone;
        private System.Windows.Forms.Label lblEmail;
        private Draberix.Controls.kcmTextBox txtEmail;
        private System.Windows.Forms.Label lblSuframa;
        private Draberix.Controls.kcmTextBox txtSuframa;
        private System.Windows.Forms.CheckBox chkProdutorRural;

        #endregion

        #region Construtor

        public frmCadCliente(DatabaseConnection adb)
        {
            db = adb;
            InitializeComponent();
        }

        #endregion

        #region Carga

        private void frmCadCliente_Load(object sender, EventArgs e)
        {
            // Lists are filled before any selection is made, so the UF and country values set
            // below can match existing items.
            CarregarUFs();
            CarregarPaises();
            if (StatusForm == enmStatusForm.Insert)
            {
                Text = "Inclusão de cliente";
                txtCodigo.AsInt = new dbUtils(db).GeneratorID("CDCLIENTES", "CODCLI");
                // Default UF is the state of the first EMPRESA row ordered by CODLOJA, used only
                // if the list contains it; selecting it also loads its municipalities.
                string ufEmpresa = db.Valor("SELECT ESTADO FROM EMPRESA ORDER BY CODLOJA").ToString();
                cmbUF.SelectedItem = cmbUF.Items.Contains(ufEmpresa) ? ufEmpresa : null;
                // Preselects the country whose CODBACEN is 1058.
                cmbPais.SelectedValue = 1058;
            }
            else
            {
                Text = "Alteração de cliente";
                CarregarCliente(ID.ToInt());
            }
            // Aligns the enabled document fields with the radios in both modes, including insert,
            // where no radio change fires.
            AtualizarTipoPessoa();
            txtRazaoSocial.Select();
        }

        private void CarregarUFs()
        {
            DataSet ds = db.Consultar("SELECT DISTINCT SIGLA FROM CDESTADOS ORDER BY SIGLA", "CDESTADOS");
            cmbUF.Items.Clear();
            for (int i = 0; ds.Tables.Count > 0 && i < ds.Tables[0].Rows.Count; i++)
            {
                cmbUF.Items.Add(ConvertValue.ToString("SIGLA", i, ds));
            }
            // EX is appended after the database states so it is always offered; validation skips
            // the CNPJ, CPF and municipality checks for it.
            cmbUF.Items.Add("EX");
        }

        private void CarregarPaises()
        {
            DataSet ds = db.Consultar("SELECT CODBACEN, NOME FROM CDPAISES ORDER BY NOME", "CDPAISES");
            cmbPais.DisplayMember = "NOME";
            cmbPais.ValueMember = "CODBACEN";
            // Binding with CODBACEN as the value lets the form select and save countries by code.
            cmbPais.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        private void CarregarMunicipios(string uf)
        {
            DataSet ds = db.Consultar("SELECT CODIBGE, MUNICIPIO FROM CDMUNICIPIOS WHERE UF = @p0 ORDER BY MUNICIPIO", "CDMUNICIPIOS", uf);
            cmbMunicipio.DisplayMember = "MUNICIPIO";
            cmbMunicipio.ValueMember = "CODIBGE";
            cmbMunicipio.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            // The list starts with no selection, and a municipality is selected only while
            // municipioCarregado holds a code.
            cmbMunicipio.SelectedIndex = -1;
            if (municipioCarregado != "") cmbMunicipio.SelectedValue = ConvertValue.ToInt(municipioCarregado);
        }

        private void CarregarCliente(int codCli)
        {
            DataSet ds = db.Consultar("SELECT * FROM CDCLIENTES WHERE CODCLI = @p0", "CDCLIENTES", codCli);
            txtCodigo.AsInt = ConvertValue.ToInt("CODCLI", ds);
            // Any TIPOJURFIS other than F is shown as a legal person.
            radFisica.Checked = ConvertValue.ToString("TIPOJURFIS", ds) == "F";
            radJuridica.Checked = !radFisica.Checked;
            txtRazaoSocial.Text = ConvertValue.ToString("RAZAOSOCIAL", ds);
            txtFantasia.Text = ConvertValue.ToString("FANTASIA", ds);
            txtCNPJ.Text = ConvertValue.ToString("CNPJ", ds);
            txtIE.Text = ConvertValue.ToString("IE", ds);
            txtCPF.Text = ConvertValue.ToString("CPF", ds);
            txtRG.Text = ConvertValue.ToString("RG", ds);
            txtEndereco.Text = ConvertValue.ToString("ENDERECO", ds);
            txtNrCasa.Text = ConvertValue.ToString("NRCASA", ds);
            txtComplemento.Text = ConvertValue.ToString("COMPLEMENTO", ds);
            txtBairro.Text = ConvertValue.ToString("BAIRRO", ds);
            txtCEP.Text = ConvertValue.ToString("CEP", ds);
            txtFone.Text = ConvertValue.ToString("FONE", ds);
            txtEmail.Text = ConvertValue.ToString("EMAIL", ds);
            txtSuframa.Text = ConvertValue.ToString("INSCRICAO_SUFRAMA", ds);
            chkProdutorRural.Checked = ConvertValue.ToBool("PRODUTOR_RURAL", ds);
            chkInativo.Checked = ConvertValue.ToBool("INATIVO", ds);
            // The municipality code must be stored before the UF is set: setting the UF fires the
            // change handler, which loads that UF's municipalities, selects the stored one and
            // then clears it.
            municipioCarregado = ConvertValue.ToString("CODIBGE_MUNICIPIO", ds);
            cmbUF.SelectedItem = ConvertValue.ToString("ESTADO", ds);
            // A stored country code of 0 leaves the country list on its current selection.
            if (ConvertValue.ToInt("CODBACEN", ds) != 0) cmbPais.SelectedValue = ConvertValue.ToInt("CODBACEN", ds);
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Runs for every UF change, whether made by the user or by code.
        /// </summary>
        private void cmbUF_SelectedIndexChanged(object sender, EventArgs e)
        {
            CarregarMunicipios(ConvertValue.ToString(cmbUF.SelectedItem));
            municipioCarregado = "";
        }

        private void radJuridica_CheckedChanged(object sender, EventArgs e)
        {
            AtualizarTipoPessoa();
        }

        /// <summary>
        /// CNPJ and IE belong to legal persons, CPF and RG to natural persons; disabled fields keep
        /// their text, but ToConfirm saves null for them.
        /// </summary>
        private void AtualizarTipoPessoa()
        {
            txtCNPJ.Enabled = radJuridica.Checked;
            txtIE.Enabled = radJuridica.Checked;
            txtCPF.Enabled = radFisica.Checked;
            txtRG.Enabled = radFisica.Checked;
        }

        #endregion

        #region Gravação

        /// <summary>
        /// Collects every missing item into one message and shows it once; true means saving must
        /// stop. For example, a legal person with an empty name and an invalid CNPJ, outside EX,
        /// lists both lines.
        /// </summary>
        private bool FaltaPreencher()
        {
            string msg = "";
            string uf = ConvertValue.ToString(cmbUF.SelectedItem);
            if (txtRazaoSocial.Text.Trim() == "") msg += " - Razão social\n";
            // Document checks use the unmasked text; the IE is checked only when something was
            // typed, and against the selected UF.
            if (radJuridica.Checked && uf != "EX" && !Utils.ValidCNPJ(txtCNPJ.OriginalText)) msg += " - CNPJ válido\n";
            if (radFisica.Checked && uf != "EX" && !Utils.ValidCPF(txtCPF.OriginalText)) msg += " - CPF válido\n";
            if (radJuridica.Checked && txtIE.Text.Trim() != "" && !Utils.ValidIE(txtIE.Text, uf)) msg += " - Inscrição estadual válida para " + uf + "\n";
            if (uf == "") msg += " - UF\n";
            // Municipality is required unless the UF is EX.
            if (uf != "EX" && cmbMunicipio.SelectedIndex < 0) msg += " - Município\n";
            if (msg != "") Msg.Information("Falta preencher:\n" + msg);
            return msg != "";
        }

        public override void ToConfirm()
        {
            // Nothing is written while any required field is missing or invalid.
            if (FaltaPreencher()) return;
            string uf = ConvertValue.ToString(cmbUF.SelectedItem);
            SqlAssistant sa = new SqlAssistant(db, "CDCLIENTES");
            sa.AddField("RAZAOSOCIAL", txtRazaoSocial.Text.Trim());
            sa.AddField("FANTASIA", txtFantasia.Text.Trim());
            sa.AddField("TIPOJURFIS", radJuridica.Checked ? "J" : "F");
            // Fields of the other person type are saved as null, clearing values left over from
            // before a type change.
            sa.AddField("CNPJ", radJuridica.Checked ? txtCNPJ.Text : null);
            sa.AddField("IE", radJuridica.Checked ? txtIE.Text.Trim() : null);
            sa.AddField("CPF", radFisica.Checked ? txtCPF.Text : null);
            sa.AddField("RG", radFisica.Checked ? txtRG.Text.Trim() : null);
            sa.AddField("ENDERECO", txtEndereco.Text.Trim());
            sa.AddField("NRCASA", txtNrCasa.Text.Trim());
            sa.AddField("COMPLEMENTO", txtComplemento.Text.Trim());
            sa.AddField("BAIRRO", txtBairro.Text.Trim());
            sa.AddField("ESTADO", uf);
            // Municipality name and IBGE code are saved together, as an empty name and a null code
            // when none is chosen.
            sa.AddField("CIDADE", cmbMunicipio.SelectedIndex < 0 ? "" : cmbMunicipio.Text);
            sa.AddField("CODIBGE_MUNICIPIO", cmbMunicipio.SelectedIndex < 0 ? null : ConvertValue.ToString(cmbMunicipio.SelectedValue));
            // An empty unmasked CEP is saved as an empty string instead of the masked text.
            sa.AddField("CEP", txtCEP.OriginalText == "" ? "" : txtCEP.Text);
            sa.AddField("FONE", txtFone.Text.Trim());
            sa.AddField("EMAIL", txtEmail.Text.Trim());
            // The country is stored both as its code and as its displayed name.
            sa.AddField("CODBACEN", ConvertValue.ToInt(cmbPais.SelectedValue));
            sa.AddField("NOME_PAIS", cmbPais.Text);
            sa.AddField("INSCRICAO_SUFRAMA", txtSuframa.Text.Trim());
            sa.AddField("PRODUTOR_RURAL", chkProdutorRural.Checked);
            sa.AddField("INATIVO", chkInativo.Checked);
            bool gravou;
            if (StatusForm == enmStatusForm.Insert)
            {
                // The code is generated at save time, and ID is set only after the insert
                // succeeds.
                int codigo = new dbUtils(db).GeneratorID("CDCLIENTES", "CODCLI");
                sa.AddField("CODCLI", codigo);
                // The registration date comes from the database server clock.
                sa.AddField("DTCADASTRO", enmTypeDateField.Date, db.DateTimeServer());
                gravou = sa.Insert();
                if (gravou) ID.CentralObject = codigo;
            }
            else
            {
                // The update targets the row of the ID the form was opened with.
                gravou = sa.Update("WHERE CODCLI = " + ID.ToInt());
            }
            // On failure an error is shown, the base ToConfirm is not reached and the form stays
            // as it is.
            if (!gravou)
            {
                Msg.Error("Não foi possível gravar o cliente.");
                return;
            }
            base.ToConfirm();
        }

        #endregion

        #region Designer

        /// <summary>
        /// components owns the controls created with the container, so they are released together
        /// with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and places them on the base tab tbGeneral; the CNPJ, CPF and CEP
        /// boxes get masks, and only the UF combo, the legal-person radio and the form's Load get
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new Draberix.Controls.kcmTextBox(this.components);
            this.radJuridica = new System.Windows.Forms.RadioButton();
            this.radFisica = new System.Windows.Forms.RadioButton();
            this.chkInativo = new System.Windows.Forms.CheckBox();
            this.lblRazaoSocial = new System.Windows.Forms.Label();
            this.txtRazaoSocial = new Draberix.Controls.kcmTextBox(this.components);
            this.lblFantasia = new System.Windows.Forms.Label();
            this.txtFantasia = new Draberix.Controls.kcmTextBox(this.components);
            this.lblCNPJ = new System.Windows.Forms.Label();
            this.txtCNPJ = new Draberix.Controls.kcmMaskedTextBox(this.components);
            this.lblIE = new System.Windows.Forms.Label();
            this.txtIE = new Draberix.Controls.kcmTextBox(this.components);
            this.lblCPF = new System.Windows.Forms.Label();
            this.txtCPF = new Draberix.Controls.kcmMaskedTextBox(this.components);
            this.lblRG = new System.Windows.Forms.Label();
            this.txtRG = new Draberix.Controls.kcmTextBox(this.components);
            this.lblEndereco = new System.Windows.Forms.Label();
            this.txtEndereco = new Draberix.Controls.kcmTextBox(this.components);
            this.lblNrCasa = new System.Windows.Forms.Label();
            this.txtNrCasa = new Draberix.Controls.kcmTextBox(this.components);
            this.lblComplemento = new System.Windows.Forms.Label();
            this.txtComplemento = new Draberix.Controls.kcmTextBox(this.components);
            this.lblBairro = new System.Windows.Forms.Label();
            this.txtBairro = new Draberix.Controls.kcmTextBox(this.components);
            this.lblUF = new System.Windows.Forms.Label();
            this.cmbUF = new Draberix.Controls.kcmCombobox(this.components);
            this.lblMunicipio = new System.Windows.Forms.Label();
            this.cmbMunicipio = new Draberix.Controls.kcmCombobox(this.components);
            this.lblCEP = new System.Windows.Forms.Label();
            this.txtCEP = new Draberix.Controls.kcmMaskedTextBox(this.components);
            this.lblPais = new System.Windows.Forms.Label();
            this.cmbPais = new Draberix.Controls.kcmCombobox(this.components);
            this.lblFone = new System.Windows.Forms.Label();
            this.txtFone = new Draberix.Controls.kcmTextBox(this.components);
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new Draberix.Controls.kcmTextBox(this.components);
            this.lblSuframa = new System.Windows.Forms.Label();
            this.txtSuframa = new Draberix.Controls.kcmTextBox(this.components);
            this.chkProdutorRural = new System.Windows.Forms.CheckBox();
            this.tcEdit.SuspendLayout();
            this.tbGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(604, 360);
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblCodigo);
            this.tbGeneral.Controls.Add(this.txtCodigo);
            this.tbGeneral.Controls.Add(this.radJuridica);
            this.tbGeneral.Controls.Add(this.radFisica);
            this.tbGeneral.Controls.Add(this.chkInativo);
            this.tbGeneral.Controls.Add(this.lblRazaoSocial);
            this.tbGeneral.Controls.Add(this.txtRazaoSocial);
            this.tbGeneral.Controls.Add(this.lblFantasia);
            this.tbGeneral.Controls.Add(this.txtFantasia);
            this.tbGeneral.Controls.Add(this.lblCNPJ);
            this.tbGeneral.Controls.Add(this.txtCNPJ);
            this.tbGeneral.Controls.Add(this.lblIE);
            this.tbGeneral.Controls.Add(this.txtIE);
            this.tbGeneral.Controls.Add(this.lblCPF);
            this.tbGeneral.Controls.Add(this.txtCPF);
            this.tbGeneral.Controls.Add(this.lblRG);
            this.tbGeneral.Controls.Add(this.txtRG);
            this.tbGeneral.Controls.Add(this.lblEndereco);
            this.tbGeneral.Controls.Add(this.txtEndereco);
            this.tbGeneral.Controls.Add(this.lblNrCasa);
            this.tbGeneral.Controls.Add(this.txtNrCasa);
            this.tbGeneral.Controls.Add(this.lblComplemento);
            this.tbGeneral.Controls.Add(this.txtComplemento);
            this.tbGeneral.Controls.Add(this.lblBairro);
            this.tbGeneral.Controls.Add(this.txtBairro);
            this.tbGeneral.Controls.Add(this.lblUF);
            this.tbGeneral.Controls.Add(this.cmbUF);
            this.tbGeneral.Controls.Add(this.lblMunicipio);
            this.tbGeneral.Controls.Add(this.cmbMunicipio);
            this.tbGeneral.Controls.Add(this.lblCEP);
            this.tbGeneral.Controls.Add(this.txtCEP);
            this.tbGeneral.Controls.Add(this.lblPais);
            this.tbGeneral.Controls.Add(this.cmbPais);
            this.tbGeneral.Controls.Add(this.lblFone);
            this.tbGeneral.Controls.Add(this.txtFone);
            this.tbGeneral.Controls.Add(this.lblEmail);
            this.tbGeneral.Controls.Add(this.txtEmail);
            this.tbGeneral.Controls.Add(this.lblSuframa);
            this.tbGeneral.Controls.Add(this.txtSuframa);
            this.tbGeneral.Controls.Add(this.chkProdutorRural);
            this.tbGeneral.Text = "Cliente";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(10, 14);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.TabIndex = 0;
            this.lblCodigo.Text = "Código:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Int;
            this.txtCodigo.Location = new System.Drawing.Point(100, 11);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(80, 20);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.TabStop = false;
            // 
            // radJuridica
            // 
            this.radJuridica.AutoSize = true;
            this.radJuridica.Checked = true;
            this.radJuridica.Location = new System.Drawing.Point(200, 12);
            this.radJuridica.Name = "radJuridica";
            this.radJuridica.TabIndex = 2;
            this.radJuridica.Text = "Jurídica";
            this.radJuridica.CheckedChanged += new System.EventHandler(this.radJuridica_CheckedChanged);
            // 
            // radFisica
            // 
            this.radFisica.AutoSize = true;
            this.radFisica.Location = new System.Drawing.Point(280, 12);
            this.radFisica.Name = "radFisica";
            this.radFisica.TabIndex = 3;
            this.radFisica.Text = "Física";
            // 
            // chkInativo
            // 
            this.chkInativo.AutoSize = true;
            this.chkInativo.Location = new System.Drawing.Point(500, 13);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.TabIndex = 4;
            this.chkInativo.Text = "Inativo";
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.AutoSize = true;
            this.lblRazaoSocial.Location = new System.Drawing.Point(10, 42);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.TabIndex = 5;
            this.lblRazaoSocial.Text = "Razão social:";
            // 
            // txtRazaoSocial
            // 
            this.txtRazaoSocial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRazaoSocial.Location = new System.Drawing.Point(100, 39);
            this.txtRazaoSocial.MaxLength = 100;
            this.txtRazaoSocial.Name = "txtRazaoSocial";
            this.txtRazaoSocial.Size = new System.Drawing.Size(480, 20);
            this.txtRazaoSocial.TabIndex = 6;
            // 
            // lblFantasia
            // 
            this.lblFantasia.AutoSize = true;
            this.lblFantasia.Location = new System.Drawing.Point(10, 70);
            this.lblFantasia.Name = "lblFantasia";
            this.lblFantasia.TabIndex = 7;
            this.lblFantasia.Text = "Fantasia:";
            // 
            // txtFantasia
            // 
            this.txtFantasia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFantasia.Location = new System.Drawing.Point(100, 67);
            this.txtFantasia.MaxLength = 100;
            this.txtFantasia.Name = "txtFantasia";
            this.txtFantasia.Size = new System.Drawing.Size(480, 20);
            this.txtFantasia.TabIndex = 8;
            // 
            // lblCNPJ
            // 
            this.lblCNPJ.AutoSize = true;
            this.lblCNPJ.Location = new System.Drawing.Point(10, 98);
            this.lblCNPJ.Name = "lblCNPJ";
            this.lblCNPJ.TabIndex = 9;
            this.lblCNPJ.Text = "CNPJ:";
            // 
            // txtCNPJ
            // 
            this.txtCNPJ.Location = new System.Drawing.Point(100, 95);
            this.txtCNPJ.Mask = "00.000.000/0000-00";
            this.txtCNPJ.Name = "txtCNPJ";
            this.txtCNPJ.Size = new System.Drawing.Size(130, 20);
            this.txtCNPJ.TabIndex = 10;
            // 
            // lblIE
            // 
            this.lblIE.AutoSize = true;
            this.lblIE.Location = new System.Drawing.Point(300, 98);
            this.lblIE.Name = "lblIE";
            this.lblIE.TabIndex = 11;
            this.lblIE.Text = "IE:";
            // 
            // txtIE
            // 
            this.txtIE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIE.Location = new System.Drawing.Point(340, 95);
            this.txtIE.MaxLength = 20;
            this.txtIE.Name = "txtIE";
            this.txtIE.Size = new System.Drawing.Size(140, 20);
            this.txtIE.TabIndex = 12;
            // 
            // lblCPF
            // 
            this.lblCPF.AutoSize = true;
            this.lblCPF.Location = new System.Drawing.Point(10, 126);
            this.lblCPF.Name = "lblCPF";
            this.lblCPF.TabIndex = 13;
            this.lblCPF.Text = "CPF:";
            // 
            // txtCPF
            // 
            this.txtCPF.Location = new System.Drawing.Point(100, 123);
            this.txtCPF.Mask = "000.000.000-00";
            this.txtCPF.Name = "txtCPF";
            this.txtCPF.Size = new System.Drawing.Size(130, 20);
            this.txtCPF.TabIndex = 14;
            // 
            // lblRG
            // 
            this.lblRG.AutoSize = true;
            this.lblRG.Location = new System.Drawing.Point(300, 126);
            this.lblRG.Name = "lblRG";
            this.lblRG.TabIndex = 15;
            this.lblRG.Text = "RG:";
            // 
            // txtRG
            // 
            this.txtRG.Location = new System.Drawing.Point(340, 123);
            this.txtRG.MaxLength = 20;
            this.txtRG.Name = "txtRG";
            this.txtRG.Size = new System.Drawing.Size(140, 20);
            this.txtRG.TabIndex = 16;
            // 
            // lblEndereco
            // 
            this.lblEndereco.AutoSize = true;
            this.lblEndereco.Location = new System.Drawing.Point(10, 154);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.TabIndex = 17;
            this.lblEndereco.Text = "Endereço:";
            // 
            // txtEndereco
            // 
            this.txtEndereco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEndereco.Location = new System.Drawing.Point(100, 151);
            this.txtEndereco.MaxLength = 100;
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(330, 20);
            this.txtEndereco.TabIndex = 18;
            // 
            // lblNrCasa
            // 
            this.lblNrCasa.AutoSize = true;
            this.lblNrCasa.Location = new System.Drawing.Point(440, 154);
            this.lblNrCasa.Name = "lblNrCasa";
            this.lblNrCasa.TabIndex = 19;
            this.lblNrCasa.Text = "Nº:";
            // 
            // txtNrCasa
            // 
            this.txtNrCasa.Location = new System.Drawing.Point(480, 151);
            this.txtNrCasa.MaxLength = 10;
            this.txtNrCasa.Name = "txtNrCasa";
            this.txtNrCasa.Size = new System.Drawing.Size(100, 20);
            this.txtNrCasa.TabIndex = 20;
            // 
            // lblComplemento
            // 
            this.lblComplemento.AutoSize = true;
            this.lblComplemento.Location = new System.Drawing.Point(10, 182);
            this.lblComplemento.Name = "lblComplemento";
            this.lblComplemento.TabIndex = 21;
            this.lblComplemento.Text = "Complemento:";
            // 
            // txtComplemento
            // 
            this.txtComplemento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComplemento.Location = new System.Drawing.Point(100, 179);
            this.txtComplemento.MaxLength = 60;
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Size = new System.Drawing.Size(200, 20);
            this.txtComplemento.TabIndex = 22;
            // 
            // lblBairro
            // 
            this.lblBairro.AutoSize = true;
            this.lblBairro.Location = new System.Drawing.Point(310, 182);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.TabIndex = 23;
            this.lblBairro.Text = "Bairro:";
            // 
            // txtBairro
            // 
            this.txtBairro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBairro.Location = new System.Drawing.Point(360, 179);
            this.txtBairro.MaxLength = 60;
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(220, 20);
            this.txtBairro.TabIndex = 24;
            // 
            // lblUF
            // 
            this.lblUF.AutoSize = true;
            this.lblUF.Location = new System.Drawing.Point(10, 210);
            this.lblUF.Name = "lblUF";
            this.lblUF.TabIndex = 25;
            this.lblUF.Text = "UF:";
            // 
            // cmbUF
            // 
            this.cmbUF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUF.Location = new System.Drawing.Point(100, 207);
            this.cmbUF.Name = "cmbUF";
            this.cmbUF.Size = new System.Drawing.Size(60, 21);
            this.cmbUF.TabIndex = 26;
            this.cmbUF.SelectedIndexChanged += new System.EventHandler(this.cmbUF_SelectedIndexChanged);
            // 
            // lblMunicipio
            // 
            this.lblMunicipio.AutoSize = true;
            this.lblMunicipio.Location = new System.Drawing.Point(170, 210);
            this.lblMunicipio.Name = "lblMunicipio";
            this.lblMunicipio.TabIndex = 27;
            this.lblMunicipio.Text = "Município:";
            // 
            // cmbMunicipio
            // 
            this.cmbMunicipio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMunicipio.Location = new System.Drawing.Point(240, 207);
            this.cmbMunicipio.Name = "cmbMunicipio";
            this.cmbMunicipio.Size = new System.Drawing.Size(200, 21);
            this.cmbMunicipio.TabIndex = 28;
            // 
            // lblCEP
            // 
            this.lblCEP.AutoSize = true;
            this.lblCEP.Location = new System.Drawing.Point(450, 210);
            this.lblCEP.Name = "lblCEP";
            this.lblCEP.TabIndex = 29;
            this.lblCEP.Text = "CEP:";
            // 
            // txtCEP
            // 
            this.txtCEP.Location = new System.Drawing.Point(490, 207);
            this.txtCEP.Mask = "00000-000";
            this.txtCEP.Name = "txtCEP";
            this.txtCEP.Size = new System.Drawing.Size(90, 20);
            this.txtCEP.TabIndex = 30;
            // 
            // lblPais
            // 
            this.lblPais.AutoSize = true;
            this.lblPais.Location = new System.Drawing.Point(10, 238);
            this.lblPais.Name = "lblPais";
            this.lblPais.TabIndex = 31;
            this.lblPais.Text = "País:";
            // 
            // cmbPais
            // 
            this.cmbPais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPais.Location = new System.Drawing.Point(100, 235);
            this.cmbPais.Name = "cmbPais";
            this.cmbPais.Size = new System.Drawing.Size(200, 21);
            this.cmbPais.TabIndex = 32;
            // 
            // lblFone
            // 
            this.lblFone.AutoSize = true;
            this.lblFone.Location = new System.Drawing.Point(310, 238);
            this.lblFone.Name = "lblFone";
            this.lblFone.TabIndex = 33;
            this.lblFone.Text = "Fone:";
            // 
            // txtFone
            // 
            this.txtFone.Location = new System.Drawing.Point(360, 235);
            this.txtFone.MaxLength = 20;
            this.txtFone.Name = "txtFone";
            this.txtFone.Size = new System.Drawing.Size(220, 20);
            this.txtFone.TabIndex = 34;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(10, 266);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.TabIndex = 35;
            this.lblEmail.Text = "E-mail:";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(100, 263);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(480, 20);
            this.txtEmail.TabIndex = 36;
            // 
            // lblSuframa
            // 
            this.lblSuframa.AutoSize = true;
            this.lblSuframa.Location = new System.Drawing.Point(10, 294);
            this.lblSuframa.Name = "lblSuframa";
            this.lblSuframa.TabIndex = 37;
            this.lblSuframa.Text = "Suframa:";
            // 
            // txtSuframa
            // 
            this.txtSuframa.Location = new System.Drawing.Point(100, 291);
            this.txtSuframa.MaxLength = 20;
            this.txtSuframa.Name = "txtSuframa";
            this.txtSuframa.Size = new System.Drawing.Size(130, 20);
            this.txtSuframa.TabIndex = 38;
            // 
            // chkProdutorRural
            // 
            this.chkProdutorRural.AutoSize = true;
            this.chkProdutorRural.Location = new System.Drawing.Point(250, 293);
            this.chkProdutorRural.Name = "chkProdutorRural";
            this.chkProdutorRural.TabIndex = 39;
            this.chkProdutorRural.Text = "Produtor rural";
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(422, 376);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(516, 376);
            // 
            // frmCadCliente
            // 
            this.ClientSize = new System.Drawing.Size(620, 410);
            this.Name = "frmCadCliente";
            this.Text = "Cadastro de cliente";
            this.Load += new System.EventHandler(this.frmCadCliente_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
