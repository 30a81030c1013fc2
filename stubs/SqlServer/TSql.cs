// Stand-in for SQL Server: rewrites the T-SQL forms that the program's SQL uses into PostgreSQL, so the given SQL runs unchanged on PostgreSQL.
using System.Collections.Generic;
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

            texto = IsNull.Replace(texto, "COALESCE(");

            for (Match m = Top.Match(texto); m.Success; m = Top.Match(texto))
            {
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
