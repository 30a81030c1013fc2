// Stand-in for SQL Server: rewrites the T-SQL forms that the program's SQL uses into PostgreSQL, so the given SQL runs unchanged on PostgreSQL.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    public static class TSql
    {
        private const RegexOptions Opcoes = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

        private static readonly Regex Trechos = new Regex(@"'(?:[^']|'')*'|/\*.*?\*/|--[^\r\n]*", RegexOptions.Singleline);
        private static readonly Regex Marca = new Regex("\u0001(\\d+)\u0002");
        private static readonly Regex Exec = new Regex(@"^\s*EXEC(?:UTE)?\s+([\w.]+)\s*(.*?)\s*;?\s*$", Opcoes | RegexOptions.Singleline);
        private static readonly Regex Declare = new Regex(@"\bDECLARE\s+@(\w+)\s+\w+(?:\s*\([\w\s,]*\))?\s+SET\s+@\1\s*=\s*(-?[\w.]+|\u0001\d+\u0002)\s*;?", Opcoes);
        private static readonly Regex Comando = new Regex(@"\b(?:DELETE|UPDATE|INSERT)\b", Opcoes);
        private static readonly Regex IsNull = new Regex(@"\bISNULL\s*\(", Opcoes);
        private static readonly Regex Top = new Regex(@"\bSELECT(\s+DISTINCT)?\s+TOP\s*(?:\(\s*(\d+)\s*\)|(\d+))\s+", Opcoes);
        private static readonly Regex Variaveis = new Regex(@"\bDECLARE\s+@", Opcoes);
        private static readonly Regex Palavra = new Regex(@"\G[\s;]*(\w*)");
        private const string Instrucoes = @";|\b(?:BEGIN|END|ELSE|IF|WHILE|DECLARE|OPEN|FETCH|CLOSE|DEALLOCATE|CREATE|DROP)\b|\bSET(?=\s+@)";
        private static readonly Regex FimDaInstrucao = new Regex(Instrucoes, Opcoes);
        private static readonly Regex Condicao = new Regex(Instrucoes + @"|\b(?:INSERT|UPDATE|DELETE|SELECT)\b", Opcoes);
        private static readonly Regex ObjectId = new Regex("\\bOBJECT_ID\\s*\\(\\s*\u0001(\\d+)\u0002\\s*\\)", Opcoes);

        // Formas do lote procedural e suas equivalentes no bloco PL/pgSQL, na ordem em que se aplicam.
        private static readonly string[,] Procedural =
        {
            { @"\bSET\s+@(\w+)\s*=", "@$1 :=" },
            { @"\bSELECT\s+@(\w+)\s*=", "SELECT INTO @$1 " },
            { @"@@FETCH_STATUS\b", "(CASE WHEN FOUND THEN 0 ELSE -1 END)" },
            { @"@(\w+)", "_$1" },
            { @"\bCREATE\s+TABLE\s+#", "CREATE TEMP TABLE #" },
            { @"#(\w+)", "$1" },
            { @"\bVARCHAR\s*\(\s*MAX\s*\)", "VARCHAR" },
            { @"\bDATEADD\s*\(\s*DAY\s*,\s*([^,()]+?)\s*,\s*([^,()]+?)\s*\)", "($2 + ($1) * INTERVAL '1 day')" },
        };

        /// <summary>
        /// Verdadeiro para a chamada de um procedimento (exec sp_x args). Seus conjuntos de resultados
        /// vêm da função de mesmo nome como cursores, um por conjunto, na ordem em que o procedimento
        /// os devolve.
        /// </summary>
        public static bool Procedimento(string sql)
        {
            return !string.IsNullOrWhiteSpace(sql) && Exec.IsMatch(sql);
        }

        public static string Converter(string sql)
        {
            if (string.IsNullOrWhiteSpace(sql))
            {
                return sql;
            }

            var trechos = new List<string>();
            string texto = Trechos.Replace(sql, m =>
            {
                trechos.Add(m.Value);
                return "\u0001" + (trechos.Count - 1) + "\u0002";
            });

            Match exec = Exec.Match(texto);
            if (exec.Success)
            {
                // The arguments pass through as written, so only positional ones work; SQL
                // Server's named form, such as @p = 1, is not rewritten here.
                texto = "SELECT * FROM " + exec.Groups[1].Value + "(" + exec.Groups[2].Value + ")";
            }

            bool lote = false;
            for (Match m = Declare.Match(texto); m.Success; m = Declare.Match(texto))
            {
                string valor = m.Groups[2].Value;
                texto = texto.Remove(m.Index, m.Length);
                texto = Regex.Replace(texto, "@" + m.Groups[1].Value + @"\b", _ => valor, Opcoes);
                lote = true;
            }

            if (lote)
            {
                texto = texto.Trim();
                MatchCollection comandos = Comando.Matches(texto);
                for (int i = comandos.Count - 1; i >= 0; i--)
                {
                    int pos = comandos[i].Index;
                    string antes = texto.Substring(0, pos).TrimEnd();
                    if (antes.Length > 0 && !antes.EndsWith(";") && Profundidade(texto, pos) == 0)
                    {
                        texto = antes + ";\n" + texto.Substring(pos);
                    }
                }
            }

            if (Variaveis.IsMatch(texto))
            {
                var declaracoes = new StringBuilder();
                var bloco = new StringBuilder();
                string ultima = "";
                for (int pos = 0; Palavra.Match(texto, pos).Groups[1].Length > 0; )
                {
                    bloco.Append(ultima);
                    ultima = Instrucao(texto, ref pos, declaracoes);
                }
                texto = "DO $$\nDECLARE\n" + declaracoes + "BEGIN\n" + bloco + "END $$;\n" + ultima;
                for (int i = 0; i < Procedural.GetLength(0); i++)
                {
                    // Only DATEADD with DAY is turned into interval arithmetic; any other date
                    // part that SQL Server's DATEADD accepts is left unchanged and reaches
                    // PostgreSQL as it stands.
                    texto = Regex.Replace(texto, Procedural[i, 0], Procedural[i, 1], Opcoes);
                }
                texto = ObjectId.Replace(texto, m => "to_regclass(" + Regex.Replace(trechos[int.Parse(m.Groups[1].Value)], @"TEMPDB\.\.#", "pg_temp.", Opcoes) + ")");
            }

            // SQL Server's ISNULL takes the type of its first argument, so a longer replacement is
            // cut to that length there; COALESCE here takes a type common to all its arguments and
            // keeps it whole.
            texto = IsNull.Replace(texto, "COALESCE(");

            for (Match m = Top.Match(texto); m.Success; m = Top.Match(texto))
            {
                // Only a literal TOP n or TOP (n) is rewritten into LIMIT; a TOP with a variable,
                // an expression or PERCENT, which SQL Server accepts, is left as written.
                string limite = m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value;
                int fim = FimDoComando(texto, m.Index + m.Length);
                while (fim > m.Index + m.Length && char.IsWhiteSpace(texto[fim - 1]))
                {
                    fim--;
                }
                texto = texto.Substring(0, m.Index) + "SELECT" + m.Groups[1].Value + " " + texto.Substring(m.Index + m.Length, fim - m.Index - m.Length)
                    + " LIMIT " + limite + texto.Substring(fim);
            }

            return Marca.Replace(texto, m => trechos[int.Parse(m.Groups[1].Value)]);
        }

        /// <summary>
        /// Converte a instrução T-SQL que começa em pos (BEGIN ... END, IF ... [ELSE ...], WHILE ... ou
        /// uma instrução simples, terminada por ';' ou pela instrução seguinte) e avança pos além dela.
        /// As declarações de variáveis e cursores vão para declaracoes, na forma do PL/pgSQL.
        /// </summary>
        private static string Instrucao(string texto, ref int pos, StringBuilder declaracoes)
        {
            Match m = Palavra.Match(texto, pos);
            string palavra = m.Groups[1].Value.ToUpperInvariant();
            pos = m.Index + m.Length;
            if (palavra == "BEGIN")
            {
                var bloco = new StringBuilder();
                string p;
                while ((p = Palavra.Match(texto, pos).Groups[1].Value.ToUpperInvariant()) != "END" && p != "")
                {
                    bloco.Append(Instrucao(texto, ref pos, declaracoes));
                }
                m = Palavra.Match(texto, pos);
                pos = m.Index + m.Length;
                return bloco.ToString();
            }
            if (palavra == "IF" || palavra == "WHILE")
            {
                int fim = Proxima(Condicao, texto, pos);
                string condicao = texto.Substring(pos, fim - pos).Trim();
                pos = fim;
                string corpo = Instrucao(texto, ref pos, declaracoes);
                if (palavra == "WHILE")
                {
                    return "WHILE " + condicao + " LOOP\n" + corpo + "END LOOP;\n";
                }
                m = Palavra.Match(texto, pos);
                if (m.Groups[1].Value.ToUpperInvariant() == "ELSE")
                {
                    pos = m.Index + m.Length;
                    corpo += "ELSE\n" + Instrucao(texto, ref pos, declaracoes);
                }
                return "IF " + condicao + " THEN\n" + corpo + "END IF;\n";
            }
            int termino = Proxima(FimDaInstrucao, texto, pos);
            string instrucao = texto.Substring(pos, termino - pos).Trim();
            pos = termino;
            if (palavra == "DECLARE")
            {
                declaracoes.Append(Regex.IsMatch(instrucao, @"^\w+\s+CURSOR\b", Opcoes) ? instrucao : Regex.Replace(instrucao, @",\s*(?=@)", ";\n").Replace("=", ":=")).Append(";\n");
                return "";
            }
            return palavra == "DEALLOCATE" ? "" : m.Groups[1].Value + " " + instrucao + ";\n";
        }

        private static int Proxima(Regex regex, string texto, int pos)
        {
            for (Match m = regex.Match(texto, pos); m.Success; m = m.NextMatch())
            {
                if (Profundidade(texto, m.Index) == 0)
                {
                    return m.Index;
                }
            }
            return texto.Length;
        }

        private static int Profundidade(string texto, int ate)
        {
            int nivel = 0;
            for (int i = 0; i < ate; i++)
            {
                if (texto[i] == '(')
                {
                    nivel++;
                }
                else if (texto[i] == ')')
                {
                    nivel--;
                }
            }
            return nivel;
        }

        private static int FimDoComando(string texto, int inicio)
        {
            int nivel = 0;
            for (int i = inicio; i < texto.Length; i++)
            {
                char c = texto[i];
                if (c == '(')
                {
                    nivel++;
                }
                else if (c == ')' && nivel-- == 0)
                {
                    return i;
                }
                else if (c == ';' && nivel == 0)
                {
                    return i;
                }
            }
            return texto.Length;
        }
    }
}
