/*
 * Applies numbered SQL updates from a text script to a database and records the highest number
 * applied in a one-column SCRIPTS table. ExecutaScript reads the file, gets the stored number
 * through LastUpdateDB and getAutoIncrement, then builds commands line by line. Each command runs
 * through ExecutaComandoSQL when a COMMIT or the next comment header ends it. The pending command
 * text, its update number and the error list are shared fields, so ExecutaScript must be called
 * before ScriptErro.
 */
using System;
using System.Collections.Generic;
using Draberix.Database;

namespace Draberix.Scripts
{
    public class Script
    {
        /// <summary>
        /// Uses the file Script.sql in the current working directory.
        /// </summary>
        public Script(Draberix.Database.DatabaseConnection DB) : this(DB, System.IO.Directory.GetCurrentDirectory() + "\\Script.sql") { }
        #region Variáveis Privadas
        private Draberix.Database.DatabaseConnection _db;
        private Draberix.Database.dbUtils _dbu;
        private string _Arquivo;
        private int _NrScript;
        private Draberix.Database.DatabaseConnection db { get => this._db; set => this._db = value; }
        private Draberix.Database.dbUtils dbu { get => this._dbu; set => this._dbu = value; }
        /// <summary>
        /// Text of the command being built; it is cleared after each attempt to run it.
        /// </summary>
        private string ComandoSQL = "";
        public string Arquivo { get => this._Arquivo; set => this._Arquivo = value; }
        /// <summary>
        /// Comma-terminated list of failed update numbers, or of failed command texts when running
        /// a command threw.
        /// </summary>
        private string ScriptsErrados = "";
        public int NrScript { get => this._NrScript; set => this._NrScript = value; }
        /// <summary>
        /// _LastUpdate is the number stored in SCRIPTS when the run starts; NrAtualizacao is the
        /// number from the latest comment header.
        /// </summary>
        private int _LastUpdate = 0, NrAtualizacao = 0;
        #endregion

        public Script(Draberix.Database.DatabaseConnection adb, String aArquivo)
        {
            db = adb;
            dbu = new Database.dbUtils(db);
            Arquivo = aArquivo;
        }

        private void ExecutaComandoSQL()
        {
            try
            {                
                // Runs only pending blocks numbered above the stored value, so a run with nothing
                // newer executes nothing.
                if (ComandoSQL != "" && NrAtualizacao != 0 && NrAtualizacao > _LastUpdate)
                {
                    NrScript++;
                    if(!db.ToModify(ComandoSQL))
                    {
                        ScriptsErrados += NrAtualizacao.ToString() + ",";
                    }
                    // The number is stored even when the command fails, so the next run does not
                    // retry it.
                    setAutoIncrement(NrAtualizacao);
                }
            }
            catch
            {
                ScriptsErrados += ComandoSQL + ",";
                setAutoIncrement(NrAtualizacao);
            }
        }

        private int CapturaNrLastUpdateTXT(String Linha)
        {
            try
            {
                Linha = Linha.Remove(0, Linha.IndexOf("*") + 1);
                Linha = Linha.Remove(Linha.IndexOf("*"), Linha.Length - Linha.IndexOf("*"));
                return Draberix.Class.ConvertValue.ToInt(Linha);
            }
            catch
            {
                return 0;
            }
        }

        private int LastUpdateDB()
        {
            try
            {
                int Aut = getAutoIncrement();
                // A stored value of zero or less is treated as 1.
                if (Aut <= 0)
                    Aut = 1;
                return Aut;
            }
            catch
            {
                return 0;
            }
        }

        public Boolean ExecutaScript()
        {
            try
            {
                NrScript = 0;

                List<String> Linhas = new List<String>();
                Draberix.Functions.Files.Read(Arquivo, ref Linhas);

                // Read once per run; commands applied during this run do not change it.
                _LastUpdate = LastUpdateDB();

                    for (int i = 0; i < Linhas.Count; i++)
                    {
                    if (Linhas[i].ToString().Trim().Length >= 14 && Linhas[i].ToString().ToUpper().Trim().Substring(0, 14) == "/*LAST_UPDATE=")
                    {
                        String LastScript = Linhas[i].ToString().Trim();
                        LastScript = LastScript.Remove(0, LastScript.IndexOf("=") + 1);
                        LastScript = LastScript.Remove(LastScript.IndexOf("*"), LastScript.Length - LastScript.IndexOf("*"));
                        if (Draberix.Class.ConvertValue.ToInt(LastScript) <= _LastUpdate)
                            break;
                    }

                    // COMMIT is found case-insensitively, and only the text before it joins the
                    // command, e.g. "x = 1; commit" adds " x = 1; ".
                    if (Linhas[i].ToString().ToUpper().IndexOf("COMMIT") != -1)
                    {
                        ComandoSQL += " " + Linhas[i].ToString().Substring(0, Linhas[i].ToString().ToUpper().IndexOf("COMMIT"));
                        ExecutaComandoSQL();
                        ComandoSQL = "";
                    }
                    else if (Linhas[i].ToString().Trim().Length >= 2 && Linhas[i].ToString().Trim().Substring(0, 2) == "/*")
                    { 
                        // A comment header ends the previous block, which runs under its old
                        // number before the new number is read.
                        ExecutaComandoSQL();
                        ComandoSQL = "";
                        // Marker lines reach this branch too; their number comes from the text
                        // between their first two asterisks.
                        NrAtualizacao = CapturaNrLastUpdateTXT(Linhas[i].ToString().Trim());
                    }
                    else if (Linhas[i].ToString().Trim() != "")
                    {
                        ComandoSQL += " " + Linhas[i].ToString().Trim();
                    }
                }
                // Runs a final block that no COMMIT or header closed.
                ExecutaComandoSQL();
                return ScriptsErrados == "";
            }
            catch 
            {
                return false;
            }
        }

        public String ScriptErro()
        {
            try
            {
                // Drops the trailing comma; when there are no errors, Remove(-1, 1) throws and an
                // empty string is returned.
                return "Erros em script " + ScriptsErrados.Remove(ScriptsErrados.Length - 1, 1);
            }
            catch 
            { 
                return ""; 
            }
        }

        private void setAutoIncrement(int Value)
        {
            db.ToModify("UPDATE SCRIPTS SET LAST_UPDATE = " + Value.ToString());
        }

        /// <summary>
        /// Any exception from the query, such as a missing table, counts as the table being absent.
        /// </summary>
        private bool TabExist(String Table)
        {
            try
            {
                System.Data.DataSet Ret = db.AsDataset("SELECT * FROM " + Table);
                return Ret.Tables.Count != 0;
            }
            catch { return false; }
        }

        private int getAutoIncrement()
        {
            try
            {
                // A new SCRIPTS table is seeded with one row holding 1.
                if (!TabExist("SCRIPTS"))
                {
                    db.ToModify("CREATE TABLE SCRIPTS(LAST_UPDATE INTEGER)");
                    db.ToModify("DELETE FROM SCRIPTS");
                    db.ToModify("INSERT INTO SCRIPTS(LAST_UPDATE) VALUES(1)");
                    return 1;
                }
                else
                {
                    int AI = db.SQL("SELECT LAST_UPDATE FROM SCRIPTS").ToInt();
                    // A zero read leads to the column being added and the table being reset to a
                    // single row holding 1.
                    if (AI == 0)
                    {
                        db.ToModify("ALTER TABLE SCRIPTS ADD LAST_UPDATE INTEGER");
                        db.ToModify("DELETE FROM SCRIPTS");
                        db.ToModify("INSERT INTO SCRIPTS(LAST_UPDATE) VALUES(1)");
                        return 1;
                    }
                    return AI;
                }
            }
            catch
            {
                return 0;
            }
        }
    }
}
