/*
 * Drives the program's entry point through the login window, first with a wrong password and then
 * with the right one. It checks that the error message appears, that the main window opens, and
 * that Global's user, store and tax regime fields end up filled. Tela.Durante answers the message
 * box and runs the two steps in order.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DALBEREN;
using Xunit;

namespace Tests.DALBEREN
{
    public class InicioTests
    {
        [Fact]
        public void LoginLevaAJanelaPrincipalEPreencheOsDadosDoUsuario()
        {
            bool principal = false;
            // The entry point is reached through reflection and invoked with Programa.Args as
            // Main's only argument, so the program connects to the test database.
            MethodInfo main = typeof(_db).Assembly.EntryPoint;
            Tela.Durante(() => main.Invoke(null, new object[] { Programa.Args }),
                new Tela.Passo(f => f.GetType().Name == "frmLogin", f =>
                {
                    f.Controls.OfType<TextBox>().First(t => t.Name == "txtUsuario").Text = "admin";
                    f.Controls.OfType<TextBox>().First(t => t.Name == "txtSenha").Text = "errada";
                    f.Controls.OfType<Button>().First(b => b.Name == "btnEntrar").PerformClick();
                    f.Controls.OfType<TextBox>().First(t => t.Name == "txtSenha").Text = "admin";
                    f.Controls.OfType<Button>().First(b => b.Name == "btnEntrar").PerformClick();
                }),
                new Tela.Passo(f => f is frmPrincipal, f =>
                {
                    principal = true;
                    f.Close();
                }));
            // The first click with "errada" is expected to raise the message Tela records, and the
            // second click then opens frmPrincipal.
            Assert.Contains(Tela.Mensagens, m => m.Contains("inválidos"));
            Assert.True(principal);
            Assert.Equal(1, Programa.Valor("aCodUser"));
            Assert.Equal("1", Programa.Valor("aLoja"));
            Assert.Equal(3, Programa.Valor("aRegimeTributario"));
        }
    }
}
