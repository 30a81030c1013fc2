/*
 * Builds the database connection and the helper objects that share it, then loads the general,
 * finance and sales parameters and the NFe components that depend on them. The order in the
 * constructor matters. Param must exist before NFeDRABERIX is built, and SqlAst before the bsNFFAT
 * attached to it.
 */
#region Using directives

using System;
using System.Windows.Forms;
using Draberix.Dialog;
using Draberix.Solus.Param;
using Draberix.Class;
using Draberix.Database;
using Draberix.Log_Events;
using Draberix.Sql_Assistant;
using Draberix.Security;
using Draberix.Solus;
using Draberix.Solus.bsLoginSolus;

#endregion

namespace DALBEREN
{
	public class _db
	{
		public static ConvertValue Cnv = new ConvertValue();
		public static LogEvents Log = new LogEvents();
		public DatabaseConnection Dados;	
		public dbUtils dbU, dbFnc;
		public dbConfig SlsCfg;
		public Login SlsLgn;
		public FindProd SlsFnP;
		public Parametros Param;
		public SqlAssistant SqlAst;
		public _nfe NFE;
		public NFeDRABERIX NFEKCMS;

		public _db(string[] args)
		{
			// Five, four or three arguments go to the matching DatabaseConnection constructor. Any
			// other count, including none, uses the parameterless one.
			int i = args.Length;
			switch (i)
			{
				case 5:
					Dados = new DatabaseConnection(args[0], args[1], args[2], args[3], args[4]);
					break;
				case 4:
					Dados = new DatabaseConnection(args[0], args[1], args[2], args[3]);
					break;
				case 3:
					Dados = new DatabaseConnection(args[0], args[1], args[2]);
					break;
				default:
					Dados = new DatabaseConnection();
					break;
			}

			dbU = new dbUtils(Dados);
			dbFnc = new dbUtils(Dados);
			SlsCfg = new dbConfig(Dados);
			SlsLgn = new Login(Dados, dbU);
			SlsFnP = new FindProd(Dados, dbU);
			// Sls and the parameters must be ready before NFeDRABERIX is built, since its constructor
			// reads Param.
			Draberix.Solus.Sls.Inicialize(Dados);
			AbrirParam();
			SqlAst = new SqlAssistant(Dados);
			NFE = new _nfe(Dados);
			NFEKCMS = new NFeDRABERIX(Param);
			NFEKCMS.Nfe.nf = new bsNFFAT(Dados, SqlAst);
		}

		private void AbrirParam()
		{
			// Only the Geral, Financeiro and Vendas sections are opened here.
			Param = new Parametros(Dados);
			Param.Geral.Open();
			Param.Financeiro.Open();
			Param.Vendas.Open();
		}

		#region NFe_getAutenticacao

		public string NFe_getAutenticacao()
		{
			// Strips '.', '/' and '-' from the company CNPJ, so 12.345.678/0001-90 becomes
			// 12345678000190, then encrypts it with Criptografy.Crypto. The query runs through
			// Global.db, not through this instance's Dados.
			string cnpj = Global.db.Dados.SQL("SELECT CNPJ FROM EMPRESA").ToString().Replace(".", "").Replace("/", "").Replace("-", "");
			string data = Criptografy.Crypto(cnpj);
			return data;
		}

		#endregion

		#region RetVendedor

		// Retorna o nome do vendedor passando o código.
		public static string RetVendedor(int CodVendedor)
		{
			// Same query as Global.RetVendedor. Errors go to this class's Log and yield an empty
			// string.
			try
			{
				return Global.db.Dados.SQL(" SELECT C.NOME FROM CDVENDEDORES V  INNER JOIN CDCOLABORADORES C ON C.IDCDCOLABORADORES = V.IDCDCOLABORADORES WHERE V.CODVENDEDOR = " + CodVendedor.ToString()).ToString();
			}
			catch(Exception ex)
			{
				Log.Save(ex);
				return "";
			}
		}

		#endregion
	}
}
