/*
 * Shows a modal login dialog and checks the typed login and password against USR_USERS through the
 * given DatabaseConnection. A match fills CodUser, CodLoja, Usuario and Senha and closes the form
 * with OK. In admin-only mode, a matching user whose ADMIN column is not true is refused as well.
 * LoginAdm opens that admin-only variant and reports only whether it ended with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Dialog;

namespace Draberix.Solus
{
    public class frmLogin : Form
    {
        private Label lblUsuario;
        private Label lblSenha;
        private TextBox txtUsuario;
        private TextBox txtSenha;
        private Button btnEntrar;
        private Button btnCancelar;
        private DatabaseConnection db;
        private bool somenteAdmin;

        public int CodUser { get; private set; }
        public int CodLoja { get; private set; }
        public string Usuario { get; private set; }
        public string Senha { get; private set; }

        public frmLogin(DatabaseConnection adb, bool admin)
        {
            InitializeComponent();
            db = adb;
            somenteAdmin = admin;
            if (admin) Text = "Senha do administrador";
        }

        public static bool LoginAdm(DatabaseConnection adb)
        {
            using (frmLogin frm = new frmLogin(adb, true))
            {
                return frm.ShowDialog() == DialogResult.OK;
            }
        }

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            // UPPER on both sides makes the login case-insensitive while the password must match
            // exactly; COALESCE lets a null INATIVO count as active.
            System.Data.DataSet ds = db.Consultar("SELECT IDUSER, CODLOJA, ADMIN FROM USR_USERS WHERE UPPER(LOGIN) = UPPER(@p0) AND SENHA = @p1 AND COALESCE(INATIVO, 'N') <> 'S'",
                "Table", txtUsuario.Text.Trim(), txtSenha.Text);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || (somenteAdmin && !ConvertValue.ToBool("ADMIN", ds)))
            {
                Msg.Warning(somenteAdmin ? "Usuário ou senha de administrador inválidos." : "Usuário ou senha inválidos.");
                // Selecting the password text lets the user retype it straight after the warning.
                txtSenha.SelectAll();
                txtSenha.Focus();
                return;
            }
            CodUser = ConvertValue.ToInt("IDUSER", ds);
            CodLoja = ConvertValue.ToInt("CODLOJA", ds);
            Usuario = txtUsuario.Text.Trim().ToUpper();
            Senha = txtSenha.Text;
            // Setting DialogResult on a modal form closes it, so ShowDialog in LoginAdm returns
            // OK.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblUsuario = new Label();
            this.lblSenha = new Label();
            this.txtUsuario = new TextBox();
            this.txtSenha = new TextBox();
            this.btnEntrar = new Button();
            this.btnCancelar = new Button();
            this.SuspendLayout();
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.Location = new Point(12, 15);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Text = "Usuário:";
            // 
            // txtUsuario
            // 
            this.txtUsuario.CharacterCasing = CharacterCasing.Upper;
            this.txtUsuario.Location = new Point(80, 12);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new Size(180, 20);
            this.txtUsuario.TabIndex = 0;
            // 
            // lblSenha
            // 
            this.lblSenha.AutoSize = true;
            this.lblSenha.Location = new Point(12, 45);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Text = "Senha:";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new Point(80, 42);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new Size(180, 20);
            this.txtSenha.TabIndex = 1;
            // 
            // btnEntrar
            // 
            this.btnEntrar.Location = new Point(104, 78);
            this.btnEntrar.Name = "btnEntrar";
            this.btnEntrar.Size = new Size(75, 25);
            this.btnEntrar.TabIndex = 2;
            this.btnEntrar.Text = "Entrar";
            this.btnEntrar.Click += new EventHandler(this.btnEntrar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.btnCancelar.Location = new Point(185, 78);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(75, 25);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar";
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnEntrar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(274, 115);
            this.Controls.Add(this.lblUsuario);
            this.Controls.Add(this.txtUsuario);
            this.Controls.Add(this.lblSenha);
            this.Controls.Add(this.txtSenha);
            this.Controls.Add(this.btnEntrar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
