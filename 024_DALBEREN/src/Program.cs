/*
 * Starts the desktop app: shows a splash with the company name read through Global.db, runs the
 * login, copies user, store and password into Global, loads company parameters, then runs
 * frmPrincipal until it closes.
 */
using System;
using System.Windows.Forms;
using Draberix.Class;

namespace DALBEREN
{
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			SplashScreen splash = new SplashScreen();
			splash.Show();
			Application.DoEvents();

			Global.db = new _db(args);
			splash.lblCliente.Text = Global.db.Dados.SQL("SELECT RAZAOSOCIAL FROM EMPRESA ORDER BY CODLOJA").ToString();
			splash.Refresh();
			System.Threading.Thread.Sleep(1500);
			splash.Close();

			// A false login result ends Main before any Global user state or the main form is set
			// up.
			if (!Global.db.SlsLgn.Show())
				return;
			Global.aCodUser = Global.db.SlsLgn.CodUser;
			Global.aLoja = Global.db.SlsLgn.CodLoja.ToString();
			Global.aPass = Global.db.SlsLgn.Senha;

			Global.CarregarParamsEmpresa();
			Global.aRegimeTributario = Global.empresa.REGIME_TRIBUTACAO;
			Global.aUFLoja = Global.empresa.ESTADO;
			Global.trataErro = Global.DefineTrataErro();

			Application.Run(new frmPrincipal());
		}
	}
}
