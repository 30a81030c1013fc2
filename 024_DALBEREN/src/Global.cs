/*
 * Holds application-wide static state: the database object db, the Config.xml parameters in Reg,
 * the log, the logged user and store codes, company data and the PIS/COFINS flags. Edit forms are
 * driven through Run, which loads a record ID and a form status into an mdlBaseEdit and returns
 * the confirmed ID. TelaDadosUpdt and TelaDadosConsult add a guard for when no row is selected.
 * Other helpers log the last SQL, strip control characters, load company parameters for aLoja and
 * build the exception handler. aLoja must be set before CarregarParamsEmpresa runs, because the
 * company lookups use it converted to an int.
 */
#region Usings

using System;
using Draberix.Class;
using System.Windows.Forms;
using System.Collections.Generic;
using Draberix.Sql_Assistant;
using Draberix.Database;
using Draberix.Params;
using System.Runtime.InteropServices;
using Draberix.Solus;
using Draberix.Solus.Param;
using Draberix.Solus.MovEstoque;
using Draberix.Forms;
using Draberix.Dialog;
using Draberix.Log_Events;
using Draberix.Framework.Handling;
using Draberix.Models;
using Draberix.Solus.Structs;
using Draberix.Solus.GT;
using Draberix.Solus.EFD.PisCofins;
using System.Diagnostics;
using System.Text;
using Draberix.Functions;

#endregion

namespace DALBEREN
{
	internal class Global
	{
		public static LogEvents log = new LogEvents();
		public static Param Reg = new Param(Application.StartupPath + "\\Config.xml");

		#region Classe _db

		/// <summary>
		/// Shared connection and business objects. Every helper here that touches db depends on it
		/// being assigned first.
		/// </summary>
		public static _db db;

		#endregion

		public static bool ServicoChecado = false;
		public static AlterarEstoque ae;
	
		
		// Variavel para retorno das informações da empresa.
		public static stcEmpresa empresa;

	 
		#region Variáveis de filtros Gerais.

		public static int aCodUser = 0;          //codcoluser empresa
		public static string aPass = "";			 //Pass Colaborador
		/// <summary>
		/// Store code kept as text; CarregarParamsEmpresa converts it with ConvertValue.ToInt.
		/// </summary>
		public static string aLoja = "";         //Loja Usuario
		public static string aUFLoja = "";       //Loja UFEmpresa
		public static int aRegimeTributario = 0; //Regime Tributário da empresa
		public static string aRegimeIncidencia = null ; //1 Cumulativo   Não Cumulativo 

		public static decimal aPercISSQN = 0;    // Iss deduzido.

		#endregion
		
		public static char TrazerDados = 's';

		// Manipulação de Trata Erros

		public static ExceptionHandler trataErro;

		// Baixar
		public class _Baixar
		{
			public int codpedido = 0;
			public _Baixar(int aCodPedido)
			{
				codpedido = aCodPedido;
			}
		}

		/// <summary>
		/// Pending entries, each holding one order code through _Baixar.
		/// </summary>
		public static List<Global._Baixar> Baixar = new List<Global._Baixar>();

		// Variáveis para impostos de pis/cofins.
		public static bool ApuraPisCofins = false;
		public static bool ApuraCredPisCofins = false;

		//***********************************************************************
		//*************** Metodos ***********************************************
		//***********************************************************************
		
		// WriteFile.Dll Imports functions
		[DllImport("WriteFile.dll", EntryPoint = "Write")]
		public static extern int WriteFile(string Arquivo, string Texto);
		
		// AdoWebReport.dll imports functions
		[DllImport("AdoWebreport.dll")]
		public static extern string ExecuteReport(int hnd, string ArwFile, string Arguments);

		// Retorna o nome do vendedor passando o código.
		public static string RetVendedor(int CodVendedor)
		{
			// Returns the name as text. Any exception is logged and yields an empty string.
			try
			{
				return db.Dados.SQL(" SELECT C.NOME FROM CDVENDEDORES V  INNER JOIN CDCOLABORADORES C ON C.IDCDCOLABORADORES = V.IDCDCOLABORADORES WHERE V.CODVENDEDOR = " + CodVendedor.ToString()).ToString();
			}
			catch(Exception ex)
			{
				log.Save(ex);
				return "";
			}
		}
		//***************************************************************
		// ******************Tela Dados ****************
		//***************************************************************
		
		// Erro SQL
		public static void ErroSql()
		{
			try
			{
				Msg.Error("Não foi possível realizar a gravação dos dados");
				// Logs the last executed SQL so the failed write can be traced. If db or its
				// connection is unavailable, the catch logs that instead.
				log.Save(db.Dados.LastSql);
			}
			catch (Exception ex)
			{
				log.Save("Erro na verificação do ultimo SQL executado. O banco de dados pode não estar criado.", ex);
			}
		}

		// Run
		public static int Run(mdlBaseEdit E)
		{
			return Run(0, enmStatusForm.InsRg, E);
		}
		/// <summary>
		/// Shared by the public entry points: it sets the record ID and status on the form, and
		/// Confirmed then runs it. The result is the form's ID as an int when confirmed, otherwise
		/// 0, and any exception also gives 0, so 0 covers both a cancel and an error. For example,
		/// TelaDadosUpdt with Code 15 loads record 15 in UpDtRg mode and returns 15 after
		/// confirmation.
		/// </summary>
		private static int Run(int aCod, enmStatusForm aTipo, mdlBaseEdit E)
		{
			int Code;
			Code = 0;

			try
			{

				E.ID.CentralObject = aCod;
				E.StatusForm = aTipo;
				if (E.Confirmed())
				{
					Code = E.ID.ToInt();
				}
				
				return Code;

			}
			catch
			{
				return 0;
			}
		}
		public static void TelaDadosUpdt(ref int Code, string xMsg_erro, mdlBaseEdit E)
		{	
         // Code 0 means no selection: the warning is shown and Code stays 0. Otherwise Code is
         // replaced by Run's result.
         if(Code != 0)
			{
				Code = Run(Code, enmStatusForm.UpDtRg, E);
			}
			else
			{
				Msg.Warning(xMsg_erro);
			}

		}
		public static void TelaDadosConsult(ref int Code, string xMsg_erro, mdlBaseEdit E)
		{	
			if(Code != 0)
			{
				Code = Run(Code, enmStatusForm.ConsRg, E);
			}
			else
			{
				Msg.Warning(xMsg_erro);
			}

		}

		//Log
		public static void logDb()
		{
			try
			{
				log.Save("Erro no SQL: " + db.Dados.LastSql);
			}
			catch (Exception ex)
			{
				log.Save("Banco não acessível", ex);
			}
		}

		public static string RemoveControlCharacters( string inString) 
		{
			// Null passes through as null instead of becoming an empty string.
			if(inString == null) return null;
			StringBuilder newString = new StringBuilder();
			char ch;
  
			for (int i = 0; i < inString.Length; i++) 
			{
  
				ch = inString[i];
				// Drops every character for which char.IsControl is true; for example, A, tab, B,
				// carriage return, line feed becomes AB.
				if (!char.IsControl(ch))
				{
					newString.Append(ch);
				}
			}
			return newString.ToString();
		}
		
		// Carrega dados da empresa para funcionamento correto do sistema
		public static void CarregarParamsEmpresa()
		{
			// Errors are logged, and empresa and the PIS/COFINS flags keep their previous values
			// (false on first load) when the lookup fails.
			try
			{
				empresa = Empresa.GetEmpresa(ConvertValue.ToInt(aLoja));
				ApuraPisCofins = Empresa.ApuraPisCofins(ConvertValue.ToInt(aLoja));
				ApuraCredPisCofins = Draberix.Solus.Empresa.ApuraCredPisCofins(ConvertValue.ToInt(aLoja));
			}
			catch (Exception ex)
			{
				log.Save(ex);
			}
		}
		
		// Método para definir o Trata Erros e as políticas de filtro a serem utilizadas.
		public static ExceptionHandler DefineTrataErro()
		{
			ExceptionHandler tratareErro = new ExceptionHandler();

			HandlerOutput draberixHandler = new HandlerOutput();
			draberixHandler.WriteInTextFile = true;
			// Windows output is added only when no debugger is attached, while text file output is
			// always on.
			if(!Debugger.IsAttached)
				draberixHandler.WriteInWindows = true;

			tratareErro.AddDraberixHandlerPolicies(draberixHandler, null);
			tratareErro.Settings.POLICY = "Base";
			return tratareErro;
		}
	}
}
