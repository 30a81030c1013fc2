using System.Windows.Forms;

namespace DALBEREN.Cadastros
{
    partial class frmCadTransportadoras : Draberix.Models.mdlBaseEdit
    {
        #region Designer
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblEndereco = new System.Windows.Forms.Label();
            this.txtDataCadastro = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblRazaoSocial = new System.Windows.Forms.Label();
            this.radFisica = new System.Windows.Forms.RadioButton();
            this.radJuridica = new System.Windows.Forms.RadioButton();
            this.lblCodTransportadora = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCodTrans = new Draberix.Controls.kcmTextBox( this.components );
            this.txtRazaoSocial = new Draberix.Controls.kcmTextBox( this.components );
            this.txtFantasia = new Draberix.Controls.kcmTextBox( this.components );
            this.txtCNPJ = new Draberix.Controls.kcmMaskedTextBox( this.components );
            this.txtCPF = new Draberix.Controls.kcmMaskedTextBox( this.components );
            this.txtRG = new Draberix.Controls.kcmMaskedTextBox( this.components );
            this.txtCEP = new Draberix.Controls.kcmMaskedTextBox( this.components );
            this.txtEndereco = new Draberix.Controls.kcmTextBox( this.components );
            this.txtBairro = new Draberix.Controls.kcmTextBox( this.components );
            this.txtCaixaPostal = new Draberix.Controls.kcmMaskedTextBox( this.components );
            this.txtTelefone = new Draberix.Controls.kcmMaskedTextBox( this.components );
            this.txtFAX = new Draberix.Controls.kcmMaskedTextBox( this.components );
            this.txtEmail = new Draberix.Controls.kcmTextBox( this.components );
            this.txtSite = new Draberix.Controls.kcmTextBox( this.components );
            this.txtContato = new Draberix.Controls.kcmTextBox( this.components );
            this.txtOBS = new Draberix.Controls.kcmTextBox( this.components );
            this.label19 = new System.Windows.Forms.Label();
            this.txtCodPessoa = new Draberix.Controls.kcmTextBox( this.components );
            this.lblNome = new System.Windows.Forms.Label();
            this.lblCodPessoa = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnPesquisaPessoa = new System.Windows.Forms.Button();
            this.lblNrCasa = new System.Windows.Forms.Label();
            this.txtNrCasa = new Draberix.Controls.kcmTextBox( this.components );
            this.cmbMunicipios = new Draberix.Controls.kcmCombobox( this.components );
            this.cmbUF = new Draberix.Controls.kcmCombobox( this.components );
            this.lblCNPJ = new System.Windows.Forms.Label();
            this.lblRG = new System.Windows.Forms.Label();
            this.lblCPF = new System.Windows.Forms.Label();
            this.lblIE = new System.Windows.Forms.Label();
            this.txtIE = new System.Windows.Forms.TextBox();
            this.chkInativo = new System.Windows.Forms.CheckBox();
            this.cmbPaises = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.cmbPaises);
            this.tbGeneral.Controls.Add(this.chkInativo);
            this.tbGeneral.Controls.Add(this.txtIE);
            this.tbGeneral.Controls.Add(this.lblIE);
            this.tbGeneral.Controls.Add(this.lblCPF);
            this.tbGeneral.Controls.Add(this.lblRG);
            this.tbGeneral.Controls.Add(this.lblCNPJ);
            this.tbGeneral.Controls.Add(this.cmbUF);
            this.tbGeneral.Controls.Add(this.cmbMunicipios);
            this.tbGeneral.Controls.Add(this.txtNrCasa);
            this.tbGeneral.Controls.Add(this.lblNrCasa);
            this.tbGeneral.Controls.Add(this.label12);
            this.tbGeneral.Controls.Add(this.txtCaixaPostal);
            this.tbGeneral.Controls.Add(this.groupBox1);
            this.tbGeneral.Controls.Add(this.label10);
            this.tbGeneral.Controls.Add(this.label19);
            this.tbGeneral.Controls.Add(this.txtOBS);
            this.tbGeneral.Controls.Add(this.txtContato);
            this.tbGeneral.Controls.Add(this.txtSite);
            this.tbGeneral.Controls.Add(this.txtEmail);
            this.tbGeneral.Controls.Add(this.txtFAX);
            this.tbGeneral.Controls.Add(this.txtTelefone);
            this.tbGeneral.Controls.Add(this.txtBairro);
            this.tbGeneral.Controls.Add(this.txtEndereco);
            this.tbGeneral.Controls.Add(this.txtCEP);
            this.tbGeneral.Controls.Add(this.txtRG);
            this.tbGeneral.Controls.Add(this.txtCPF);
            this.tbGeneral.Controls.Add(this.txtCNPJ);
            this.tbGeneral.Controls.Add(this.txtFantasia);
            this.tbGeneral.Controls.Add(this.txtRazaoSocial);
            this.tbGeneral.Controls.Add(this.txtCodTrans);
            this.tbGeneral.Controls.Add(this.label18);
            this.tbGeneral.Controls.Add(this.label17);
            this.tbGeneral.Controls.Add(this.label16);
            this.tbGeneral.Controls.Add(this.label15);
            this.tbGeneral.Controls.Add(this.label14);
            this.tbGeneral.Controls.Add(this.label13);
            this.tbGeneral.Controls.Add(this.label11);
            this.tbGeneral.Controls.Add(this.label9);
            this.tbGeneral.Controls.Add(this.lblEndereco);
            this.tbGeneral.Controls.Add(this.txtDataCadastro);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.lblRazaoSocial);
            this.tbGeneral.Controls.Add(this.radFisica);
            this.tbGeneral.Controls.Add(this.radJuridica);
            this.tbGeneral.Controls.Add(this.lblCodTransportadora);
            this.tbGeneral.Controls.Add(this.label5);
            this.tbGeneral.Size = new System.Drawing.Size( 550, 457 );
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size( 558, 483 );
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point( 476, 494 );
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point( 380, 494 );
            this.btnConfirmar.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point( 12, 330 );
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size( 68, 13 );
            this.label18.TabIndex = 43;
            this.label18.Text = "Observação:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point( 12, 280 );
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size( 47, 13 );
            this.label17.TabIndex = 37;
            this.label17.Text = "Contato:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point( 290, 280 );
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size( 28, 13 );
            this.label16.TabIndex = 39;
            this.label16.Text = "Site:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point( 12, 306 );
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size( 38, 13 );
            this.label15.TabIndex = 41;
            this.label15.Text = "E-mail:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point( 413, 255 );
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size( 30, 13 );
            this.label14.TabIndex = 34;
            this.label14.Text = "FAX:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point( 291, 254 );
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size( 28, 13 );
            this.label13.TabIndex = 33;
            this.label13.Text = "Tel.:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point( 155, 254 );
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size( 68, 13 );
            this.label12.TabIndex = 31;
            this.label12.Text = "Caixa Postal:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point( 12, 254 );
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size( 31, 13 );
            this.label11.TabIndex = 29;
            this.label11.Text = "CEP:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point( 149, 176 );
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size( 43, 13 );
            this.label10.TabIndex = 21;
            this.label10.Text = "Cidade:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point( 12, 206 );
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size( 37, 13 );
            this.label9.TabIndex = 23;
            this.label9.Text = "Bairro:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEndereco
            // 
            this.lblEndereco.AutoSize = true;
            this.lblEndereco.Location = new System.Drawing.Point( 12, 228 );
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size( 56, 13 );
            this.lblEndereco.TabIndex = 25;
            this.lblEndereco.Text = "Endereço:";
            this.lblEndereco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDataCadastro
            // 
            this.txtDataCadastro.Enabled = false;
            this.txtDataCadastro.Location = new System.Drawing.Point( 261, 10 );
            this.txtDataCadastro.MaxLength = 10;
            this.txtDataCadastro.Name = "txtDataCadastro";
            this.txtDataCadastro.Size = new System.Drawing.Size( 63, 20 );
            this.txtDataCadastro.TabIndex = 3;
            this.txtDataCadastro.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point( 162, 13 );
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size( 93, 13 );
            this.label4.TabIndex = 2;
            this.label4.Text = "Data de Cadastro:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point( 12, 97 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size( 50, 13 );
            this.label3.TabIndex = 9;
            this.label3.Text = "Fantasia:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.AutoSize = true;
            this.lblRazaoSocial.Location = new System.Drawing.Point( 12, 70 );
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.Size = new System.Drawing.Size( 73, 13 );
            this.lblRazaoSocial.TabIndex = 7;
            this.lblRazaoSocial.Text = "Razão Social:";
            this.lblRazaoSocial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radFisica
            // 
            this.radFisica.AutoSize = true;
            this.radFisica.Location = new System.Drawing.Point( 253, 42 );
            this.radFisica.Name = "radFisica";
            this.radFisica.Size = new System.Drawing.Size( 54, 17 );
            this.radFisica.TabIndex = 6;
            this.radFisica.Text = "Física";
            this.radFisica.CheckedChanged += new System.EventHandler( this.radJuridica_CheckedChanged );
            // 
            // radJuridica
            // 
            this.radJuridica.AutoSize = true;
            this.radJuridica.Checked = true;
            this.radJuridica.Location = new System.Drawing.Point( 170, 42 );
            this.radJuridica.Name = "radJuridica";
            this.radJuridica.Size = new System.Drawing.Size( 63, 17 );
            this.radJuridica.TabIndex = 5;
            this.radJuridica.TabStop = true;
            this.radJuridica.Text = "Jurídica";
            this.radJuridica.CheckedChanged += new System.EventHandler( this.radJuridica_CheckedChanged );
            // 
            // lblCodTransportadora
            // 
            this.lblCodTransportadora.AutoSize = true;
            this.lblCodTransportadora.Location = new System.Drawing.Point( 12, 13 );
            this.lblCodTransportadora.Name = "lblCodTransportadora";
            this.lblCodTransportadora.Size = new System.Drawing.Size( 43, 13 );
            this.lblCodTransportadora.TabIndex = 0;
            this.lblCodTransportadora.Text = "Código:";
            this.lblCodTransportadora.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point( 86, 39 );
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size( 238, 21 );
            this.label5.TabIndex = 4;
            this.label5.Text = "Tipo Pessoa:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCodTrans
            // 
            this.txtCodTrans.AsDateTime = new System.DateTime( 2013, 1, 7, 17, 50, 59, 993 );
            this.txtCodTrans.AsDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this.txtCodTrans.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Zeros;
            this.txtCodTrans.DestacaValorNegativo = false;
            this.txtCodTrans.Enabled = false;
            this.txtCodTrans.Location = new System.Drawing.Point( 86, 10 );
            this.txtCodTrans.Name = "txtCodTrans";
            this.txtCodTrans.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodTrans.Size = new System.Drawing.Size( 63, 20 );
            this.txtCodTrans.TabIndex = 1;
            this.txtCodTrans.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodTrans.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtRazaoSocial
            // 
            this.txtRazaoSocial.AsDateTime = new System.DateTime( 2013, 1, 7, 17, 50, 59, 993 );
            this.txtRazaoSocial.AsDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this.txtRazaoSocial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRazaoSocial.DestacaValorNegativo = false;
            this.txtRazaoSocial.Location = new System.Drawing.Point( 86, 67 );
            this.txtRazaoSocial.MaxLength = 60;
            this.txtRazaoSocial.Name = "txtRazaoSocial";
            this.txtRazaoSocial.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtRazaoSocial.Size = new System.Drawing.Size( 450, 20 );
            this.txtRazaoSocial.TabIndex = 8;
            this.txtRazaoSocial.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtFantasia
            // 
            this.txtFantasia.AsDateTime = new System.DateTime( 2013, 1, 7, 17, 50, 59, 993 );
            this.txtFantasia.AsDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this.txtFantasia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFantasia.DestacaValorNegativo = false;
            this.txtFantasia.Location = new System.Drawing.Point( 86, 93 );
            this.txtFantasia.MaxLength = 60;
            this.txtFantasia.Name = "txtFantasia";
            this.txtFantasia.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtFantasia.Size = new System.Drawing.Size( 450, 20 );
            this.txtFantasia.TabIndex = 10;
            this.txtFantasia.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtCNPJ
            // 
            this.txtCNPJ.Location = new System.Drawing.Point( 86, 120 );
            this.txtCNPJ.Mask = "00,000,000/0000-00";
            this.txtCNPJ.Name = "txtCNPJ";
            this.txtCNPJ.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCNPJ.Size = new System.Drawing.Size( 113, 20 );
            this.txtCNPJ.TabIndex = 12;
            this.txtCNPJ.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtCPF
            // 
            this.txtCPF.Location = new System.Drawing.Point( 86, 146 );
            this.txtCPF.Mask = "000,000,000-00";
            this.txtCPF.Name = "txtCPF";
            this.txtCPF.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCPF.Size = new System.Drawing.Size( 112, 20 );
            this.txtCPF.TabIndex = 16;
            this.txtCPF.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtRG
            // 
            this.txtRG.Location = new System.Drawing.Point( 293, 147 );
            this.txtRG.Mask = "00,000,000-A";
            this.txtRG.Name = "txtRG";
            this.txtRG.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtRG.Size = new System.Drawing.Size( 113, 20 );
            this.txtRG.TabIndex = 18;
            this.txtRG.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtCEP
            // 
            this.txtCEP.Location = new System.Drawing.Point( 86, 251 );
            this.txtCEP.Mask = "00000-000";
            this.txtCEP.Name = "txtCEP";
            this.txtCEP.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCEP.Size = new System.Drawing.Size( 64, 20 );
            this.txtCEP.TabIndex = 30;
            this.txtCEP.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtEndereco
            // 
            this.txtEndereco.AsDateTime = new System.DateTime( 2013, 1, 7, 17, 53, 8, 374 );
            this.txtEndereco.AsDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this.txtEndereco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEndereco.DestacaValorNegativo = false;
            this.txtEndereco.Location = new System.Drawing.Point( 86, 225 );
            this.txtEndereco.MaxLength = 60;
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtEndereco.Size = new System.Drawing.Size( 322, 20 );
            this.txtEndereco.TabIndex = 26;
            this.txtEndereco.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtBairro
            // 
            this.txtBairro.AsDateTime = new System.DateTime( 2013, 1, 7, 17, 53, 8, 374 );
            this.txtBairro.AsDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this.txtBairro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBairro.DestacaValorNegativo = false;
            this.txtBairro.Location = new System.Drawing.Point( 86, 199 );
            this.txtBairro.MaxLength = 25;
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtBairro.Size = new System.Drawing.Size( 322, 20 );
            this.txtBairro.TabIndex = 24;
            this.txtBairro.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtCaixaPostal
            // 
            this.txtCaixaPostal.Location = new System.Drawing.Point( 226, 250 );
            this.txtCaixaPostal.Mask = "999999";
            this.txtCaixaPostal.Name = "txtCaixaPostal";
            this.txtCaixaPostal.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCaixaPostal.Size = new System.Drawing.Size( 58, 20 );
            this.txtCaixaPostal.TabIndex = 32;
            this.txtCaixaPostal.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtTelefone
            // 
            this.txtTelefone.Location = new System.Drawing.Point( 325, 251 );
            this.txtTelefone.Mask = "(99) 0000-0000";
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTelefone.Size = new System.Drawing.Size( 83, 20 );
            this.txtTelefone.TabIndex = 35;
            this.txtTelefone.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtFAX
            // 
            this.txtFAX.Location = new System.Drawing.Point( 458, 251 );
            this.txtFAX.Mask = "(99) 0000-0000";
            this.txtFAX.Name = "txtFAX";
            this.txtFAX.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtFAX.Size = new System.Drawing.Size( 78, 20 );
            this.txtFAX.TabIndex = 36;
            this.txtFAX.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtEmail
            // 
            this.txtEmail.AsDateTime = new System.DateTime( 2013, 1, 7, 17, 53, 8, 364 );
            this.txtEmail.AsDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this.txtEmail.DestacaValorNegativo = false;
            this.txtEmail.Location = new System.Drawing.Point( 85, 303 );
            this.txtEmail.MaxLength = 30;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtEmail.Size = new System.Drawing.Size( 199, 20 );
            this.txtEmail.TabIndex = 42;
            this.txtEmail.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtSite
            // 
            this.txtSite.AsDateTime = new System.DateTime( 2013, 1, 7, 17, 53, 8, 364 );
            this.txtSite.AsDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this.txtSite.DestacaValorNegativo = false;
            this.txtSite.Location = new System.Drawing.Point( 325, 277 );
            this.txtSite.MaxLength = 30;
            this.txtSite.Name = "txtSite";
            this.txtSite.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtSite.Size = new System.Drawing.Size( 211, 20 );
            this.txtSite.TabIndex = 40;
            this.txtSite.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtContato
            // 
            this.txtContato.AsDateTime = new System.DateTime( 2013, 1, 7, 17, 53, 8, 354 );
            this.txtContato.AsDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this.txtContato.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContato.DestacaValorNegativo = false;
            this.txtContato.Location = new System.Drawing.Point( 85, 277 );
            this.txtContato.MaxLength = 40;
            this.txtContato.Name = "txtContato";
            this.txtContato.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtContato.Size = new System.Drawing.Size( 199, 20 );
            this.txtContato.TabIndex = 38;
            this.txtContato.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtOBS
            // 
            this.txtOBS.AsDateTime = new System.DateTime( 2013, 1, 7, 17, 53, 8, 354 );
            this.txtOBS.AsDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this.txtOBS.DestacaValorNegativo = false;
            this.txtOBS.Location = new System.Drawing.Point( 85, 330 );
            this.txtOBS.MaxLength = 350;
            this.txtOBS.Multiline = true;
            this.txtOBS.Name = "txtOBS";
            this.txtOBS.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtOBS.Size = new System.Drawing.Size( 451, 58 );
            this.txtOBS.TabIndex = 44;
            this.txtOBS.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point( 12, 176 );
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size( 24, 13 );
            this.label19.TabIndex = 19;
            this.label19.Text = "UF:";
            // 
            // txtCodPessoa
            // 
            this.txtCodPessoa.AsDateTime = new System.DateTime( 2013, 1, 7, 17, 50, 59, 953 );
            this.txtCodPessoa.AsDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this.txtCodPessoa.AutoFormat = false;
            this.txtCodPessoa.AutoSelectNextControl = false;
            this.txtCodPessoa.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Zeros;
            this.txtCodPessoa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodPessoa.DestacaValorNegativo = false;
            this.txtCodPessoa.Location = new System.Drawing.Point( 80, 20 );
            this.txtCodPessoa.Margin = new System.Windows.Forms.Padding( 2, 3, 2, 3 );
            this.txtCodPessoa.MaxLength = 5;
            this.txtCodPessoa.Name = "txtCodPessoa";
            this.txtCodPessoa.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodPessoa.Size = new System.Drawing.Size( 40, 20 );
            this.txtCodPessoa.TabIndex = 1;
            this.txtCodPessoa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodPessoa.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodPessoa.KeyDown += new System.Windows.Forms.KeyEventHandler( this.txtCodPessoa_KeyDown );
            this.txtCodPessoa.Leave += new System.EventHandler( this.txtCodPessoa_Leave );
            // 
            // lblNome
            // 
            this.lblNome.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNome.Location = new System.Drawing.Point( 150, 22 );
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size( 278, 15 );
            this.lblNome.TabIndex = 3;
            // 
            // lblCodPessoa
            // 
            this.lblCodPessoa.AutoSize = true;
            this.lblCodPessoa.Location = new System.Drawing.Point( 11, 24 );
            this.lblCodPessoa.Name = "lblCodPessoa";
            this.lblCodPessoa.Size = new System.Drawing.Size( 67, 13 );
            this.lblCodPessoa.TabIndex = 0;
            this.lblCodPessoa.Text = "Cód.Pessoa:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add( this.lblNome );
            this.groupBox1.Controls.Add( this.btnPesquisaPessoa );
            this.groupBox1.Controls.Add( this.lblCodPessoa );
            this.groupBox1.Controls.Add( this.txtCodPessoa );
            this.groupBox1.Location = new System.Drawing.Point( 15, 394 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size( 443, 52 );
            this.groupBox1.TabIndex = 45;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Vincular Pessoa";
            // 
            // btnPesquisaPessoa
            // 
            this.btnPesquisaPessoa.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesquisaPessoa.Image = global::DALBEREN.Properties.Resources.BUSCAPEQ;
            this.btnPesquisaPessoa.Location = new System.Drawing.Point( 120, 18 );
            this.btnPesquisaPessoa.Margin = new System.Windows.Forms.Padding( 2, 3, 2, 3 );
            this.btnPesquisaPessoa.Name = "btnPesquisaPessoa";
            this.btnPesquisaPessoa.Size = new System.Drawing.Size( 25, 23 );
            this.btnPesquisaPessoa.TabIndex = 2;
            this.btnPesquisaPessoa.Click += new System.EventHandler( this.btnPesquisa_Click );
            // 
            // lblNrCasa
            // 
            this.lblNrCasa.AutoSize = true;
            this.lblNrCasa.Location = new System.Drawing.Point( 413, 228 );
            this.lblNrCasa.Name = "lblNrCasa";
            this.lblNrCasa.Size = new System.Drawing.Size( 47, 13 );
            this.lblNrCasa.TabIndex = 27;
            this.lblNrCasa.Text = "Número:";
            this.lblNrCasa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNrCasa
            // 
            this.txtNrCasa.AsDateTime = new System.DateTime( 2013, 1, 7, 17, 53, 8, 344 );
            this.txtNrCasa.AsDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this.txtNrCasa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNrCasa.DestacaValorNegativo = false;
            this.txtNrCasa.Location = new System.Drawing.Point( 458, 225 );
            this.txtNrCasa.MaxLength = 20;
            this.txtNrCasa.Name = "txtNrCasa";
            this.txtNrCasa.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNrCasa.Size = new System.Drawing.Size( 78, 20 );
            this.txtNrCasa.TabIndex = 28;
            this.txtNrCasa.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // cmbMunicipios
            // 
            this.cmbMunicipios.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbMunicipios.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMunicipios.FormattingEnabled = true;
            this.cmbMunicipios.Location = new System.Drawing.Point( 201, 173 );
            this.cmbMunicipios.MaxLength = 60;
            this.cmbMunicipios.Name = "cmbMunicipios";
            this.cmbMunicipios.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbMunicipios.Size = new System.Drawing.Size( 207, 21 );
            this.cmbMunicipios.TabIndex = 22;
            this.cmbMunicipios.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // cmbUF
            // 
            this.cmbUF.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbUF.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUF.FormattingEnabled = true;
            this.cmbUF.Location = new System.Drawing.Point( 86, 172 );
            this.cmbUF.MaxLength = 2;
            this.cmbUF.Name = "cmbUF";
            this.cmbUF.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbUF.Size = new System.Drawing.Size( 57, 21 );
            this.cmbUF.TabIndex = 20;
            this.cmbUF.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.cmbUF.Leave += new System.EventHandler( this.cmbUF_Leave );
            // 
            // lblCNPJ
            // 
            this.lblCNPJ.AutoSize = true;
            this.lblCNPJ.Location = new System.Drawing.Point( 13, 123 );
            this.lblCNPJ.Name = "lblCNPJ";
            this.lblCNPJ.Size = new System.Drawing.Size( 37, 13 );
            this.lblCNPJ.TabIndex = 11;
            this.lblCNPJ.Text = "CNPJ:";
            // 
            // lblRG
            // 
            this.lblRG.AutoSize = true;
            this.lblRG.Location = new System.Drawing.Point( 258, 150 );
            this.lblRG.Name = "lblRG";
            this.lblRG.Size = new System.Drawing.Size( 26, 13 );
            this.lblRG.TabIndex = 17;
            this.lblRG.Text = "RG:";
            // 
            // lblCPF
            // 
            this.lblCPF.AutoSize = true;
            this.lblCPF.Location = new System.Drawing.Point( 12, 149 );
            this.lblCPF.Name = "lblCPF";
            this.lblCPF.Size = new System.Drawing.Size( 30, 13 );
            this.lblCPF.TabIndex = 15;
            this.lblCPF.Text = "CPF:";
            // 
            // lblIE
            // 
            this.lblIE.AutoSize = true;
            this.lblIE.Location = new System.Drawing.Point( 258, 127 );
            this.lblIE.Name = "lblIE";
            this.lblIE.Size = new System.Drawing.Size( 20, 13 );
            this.lblIE.TabIndex = 13;
            this.lblIE.Text = "IE:";
            // 
            // txtIE
            // 
            this.txtIE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIE.Location = new System.Drawing.Point( 293, 121 );
            this.txtIE.MaxLength = 20;
            this.txtIE.Name = "txtIE";
            this.txtIE.Size = new System.Drawing.Size( 113, 20 );
            this.txtIE.TabIndex = 46;
            // 
            // chkInativo
            // 
            this.chkInativo.AutoSize = true;
            this.chkInativo.Location = new System.Drawing.Point( 478, 416 );
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size( 58, 17 );
            this.chkInativo.TabIndex = 47;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = true;
            // 
            // cmbPaises
            // 
            this.cmbPaises.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaises.DropDownWidth = 300;
            this.cmbPaises.FormattingEnabled = true;
            this.cmbPaises.Location = new System.Drawing.Point( 448, 172 );
            this.cmbPaises.Name = "cmbPaises";
            this.cmbPaises.Size = new System.Drawing.Size( 88, 21 );
            this.cmbPaises.TabIndex = 48;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 414, 176 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 32, 13 );
            this.label1.TabIndex = 49;
            this.label1.Text = "País:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmCadTransportadoras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 578, 522 );
            this.Name = "frmCadTransportadoras";
            this.Text = "frmCadTransportadoras";
            this.Load += new System.EventHandler( this.mdfCadTransportadoras_Load );
            this.tbGeneral.ResumeLayout( false );
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout( false );
            this.groupBox1.ResumeLayout( false );
            this.groupBox1.PerformLayout();
            this.ResumeLayout( false );

        }

        #endregion

        #region Declaração Componentes
        private Label label18;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label lblEndereco;
        private TextBox txtDataCadastro;
        private Label label4;
        private Label label3;
        private Label lblRazaoSocial;
        private RadioButton radFisica;
        private RadioButton radJuridica;
        private Label lblCodTransportadora;
        private Label label5;
        private Draberix.Controls.kcmTextBox txtCodTrans;
        private Draberix.Controls.kcmTextBox txtFantasia;
        private Draberix.Controls.kcmTextBox txtRazaoSocial;
        private Draberix.Controls.kcmMaskedTextBox txtCEP;
        private Draberix.Controls.kcmMaskedTextBox txtRG;
        private Draberix.Controls.kcmMaskedTextBox txtCPF;
        private Draberix.Controls.kcmMaskedTextBox txtCNPJ;
        private Draberix.Controls.kcmTextBox txtBairro;
        private Draberix.Controls.kcmTextBox txtEndereco;
        private Draberix.Controls.kcmTextBox txtOBS;
        private Draberix.Controls.kcmTextBox txtContato;
        private Draberix.Controls.kcmTextBox txtSite;
        private Draberix.Controls.kcmTextBox txtEmail;
        private Draberix.Controls.kcmMaskedTextBox txtFAX;
        private Draberix.Controls.kcmMaskedTextBox txtCaixaPostal;
        private Draberix.Controls.kcmMaskedTextBox txtTelefone;
        private Label lblNrCasa;
        private Draberix.Controls.kcmTextBox txtNrCasa;
        private Draberix.Controls.kcmCombobox cmbMunicipios;
        private Draberix.Controls.kcmCombobox cmbUF;
        private Label label19;
        protected Draberix.Controls.kcmTextBox txtCodPessoa;
        protected Button btnPesquisaPessoa;
        private Label lblNome;
        private Label lblCodPessoa;
        private GroupBox groupBox1;
        private Label lblIE;
        private Label lblCPF;
        private Label lblRG;
        private Label lblCNPJ;
        private TextBox txtIE;
        private CheckBox chkInativo;
        private Label label1;
        private ComboBox cmbPaises;
        #endregion
    }
}
