/*
 * A user control that combines a filter box, an owner-drawn list and a right-to-left row of
 * buttons for picking one row of a query result. Carregar runs the SQL with an optional filter
 * clause merged in and keeps the resulting DataTable. Preencher rebuilds the list from that table
 * on every change to the filter text, keeping only rows where some visible column contains that
 * text. Each list item keeps its DataRow in Tag, and each column keeps its field name in Name and
 * its format in Tag, which Selecionada, Valor and Texto read back. A double-click or Enter in the
 * list raises Escolhido.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Database;

namespace Draberix.Forms
{
    internal class GradeConsulta : UserControl
    {
        private readonly TextBox txtFiltro = new TextBox();
        private readonly kcmListview lista = new kcmListview();
        private readonly FlowLayoutPanel pnlBotoes = new FlowLayoutPanel();
        private DataTable tabela = new DataTable();

        public event EventHandler Escolhido;

        public GradeConsulta()
        {
            Panel pnlFiltro = new Panel { Dock = DockStyle.Top, Height = 32 };
            pnlFiltro.Controls.Add(new Label { Text = "Filtrar:", AutoSize = true, Location = new Point(6, 9) });
            txtFiltro.Location = new Point(56, 6);
            txtFiltro.Width = 320;
            pnlFiltro.Controls.Add(txtFiltro);

            lista.Dock = DockStyle.Fill;
            lista.FullRowSelect = true;
            lista.HideSelection = false;
            lista.MultiSelect = false;
            lista.OwnerDraw = true;

            pnlBotoes.Dock = DockStyle.Bottom;
            pnlBotoes.Height = 36;
            pnlBotoes.FlowDirection = FlowDirection.RightToLeft;
            pnlBotoes.Padding = new Padding(4);

            Dock = DockStyle.Fill;
            Controls.Add(lista);
            Controls.Add(pnlFiltro);
            Controls.Add(pnlBotoes);

            // Each change to the filter text runs Preencher again over the table already loaded,
            // without a new database query.
            txtFiltro.TextChanged += (s, e) => Preencher();
            txtFiltro.KeyDown += (s, e) =>
            {
                // Down arrow moves focus into the list only when the list has rows, and Preencher
                // has already selected the first one.
                if (e.KeyCode == Keys.Down && lista.Items.Count > 0) lista.Focus();
            };
            lista.DoubleClick += (s, e) => Escolhido?.Invoke(this, EventArgs.Empty);
            lista.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Enter) return;
                e.SuppressKeyPress = true;
                Escolhido?.Invoke(this, EventArgs.Empty);
            };
        }

        public DataRow Selecionada
        {
            get { return lista.SelectedItems.Count > 0 ? (DataRow)lista.SelectedItems[0].Tag : null; }
        }

        public string PrimeiroCampo
        {
            get { return lista.Columns.Count > 0 ? lista.Columns[0].Name : ""; }
        }

        public void AddColumn(string titulo, string campo, int largura, HorizontalAlignment alinhamento, string formato, bool visivel)
        {
            // The trimmed field name becomes the column key and Name. A hidden column gets width
            // 0, which Preencher also uses to leave it out of filter matching, and -1 is the image
            // index.
            lista.Columns.Add(campo.Trim(), titulo, visivel ? largura : 0, alinhamento, -1).Tag = formato;
        }

        public Button AddButton(string texto, EventHandler clique)
        {
            Button botao = new Button { Text = texto, Size = new Size(88, 25), TabIndex = pnlBotoes.Controls.Count };
            botao.Click += clique;
            pnlBotoes.Controls.Add(botao);
            return botao;
        }

        #region Dados

        public void Carregar(DatabaseConnection db, string sql, string filtro)
        {
            DataSet ds = db.AsDataset(ComFiltro(sql, filtro));
            // A failed query yields an empty DataSet from AsDataset, so the list is simply
            // emptied.
            tabela = ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            Preencher();
        }

        public static object Valor(DataRow linha, string campo)
        {
            if (linha == null || string.IsNullOrEmpty(campo)) return null;
            // Only the part after the last dot is used, so alias.ID and ID read the same column; a
            // missing column gives null instead of an exception.
            campo = campo.Trim().Substring(campo.Trim().LastIndexOf('.') + 1);
            return linha.Table.Columns.Contains(campo) ? linha[campo] : null;
        }

        public void Selecionar(string campo, int codigo)
        {
            foreach (ListViewItem item in lista.Items)
            {
                // Rows are compared after ConvertValue.ToInt, and only the first match is
                // selected, focused and scrolled into view.
                if (ConvertValue.ToInt(Valor((DataRow)item.Tag, campo)) != codigo) continue;
                item.Selected = true;
                item.Focused = true;
                item.EnsureVisible();
                return;
            }
        }

        private void Preencher()
        {
            string filtro = txtFiltro.Text.Trim();
            lista.BeginUpdate();
            lista.Items.Clear();
            foreach (DataRow linha in tabela.Rows)
            {
                string[] textos = new string[lista.Columns.Count];
                // With no filter, every row is shown. Otherwise the OR builds up across the
                // columns, so one case-insensitive match in any visible column is enough; the
                // filter ana shows a row whose column reads Banana.
                bool mostrar = filtro == "";
                for (int i = 0; i < textos.Length; i++)
                {
                    ColumnHeader coluna = lista.Columns[i];
                    textos[i] = Texto(Valor(linha, coluna.Name), (string)coluna.Tag);
                    mostrar |= coluna.Width > 0 && textos[i].IndexOf(filtro, StringComparison.CurrentCultureIgnoreCase) >= 0;
                }
                if (mostrar) lista.Items.Add(new ListViewItem(textos) { Tag = linha });
            }
            if (lista.Items.Count > 0)
            {
                // The first shown row is preselected so that Enter or Confirmar works without a
                // click.
                lista.Items[0].Selected = true;
                lista.Items[0].Focused = true;
            }
            lista.EndUpdate();
        }

        private static string Texto(object valor, string formato)
        {
            IFormattable formatavel = valor as IFormattable;
            // A format applies only to IFormattable values such as numbers and dates; N2 turns
            // 1234.5 into 1,234.50 in an en-US culture.
            if (formatavel != null && !string.IsNullOrEmpty(formato)) return formatavel.ToString(formato, CultureInfo.CurrentCulture);
            // An unformatted date at midnight shows only its date part, and every other value goes
            // through ConvertValue.ToString.
            if (valor is DateTime && ((DateTime)valor).TimeOfDay == TimeSpan.Zero) return ((DateTime)valor).ToShortDateString();
            return ConvertValue.ToString(valor);
        }

        private static string ComFiltro(string sql, string filtro)
        {
            if (string.IsNullOrWhiteSpace(filtro)) return sql;
            // A copy of the SQL is masked so that quoted literals and everything inside
            // parentheses become spaces. The copy keeps the same length, so positions found in the
            // mask point into the original text, and keywords in subqueries or strings are never
            // matched.
            char[] externo = sql.ToCharArray();
            int nivel = 0;
            bool literal = false;
            for (int i = 0; i < externo.Length; i++)
            {
                char c = externo[i];
                // Each quote toggles literal mode, so a doubled quote toggles twice and ends where
                // it began.
                if (c == '\'') literal = !literal;
                else if (!literal && c == '(') nivel++;
                else if (!literal && c == ')') nivel--;
                // The closing parenthesis is blanked too, because nivel has already dropped back
                // to zero when it is checked.
                if (literal || nivel > 0 || c == ')') externo[i] = ' ';
            }
            string mascarado = new string(externo);
            // The filter must come before the first top-level GROUP BY, ORDER BY, HAVING or UNION,
            // or at the end when none of these appears.
            Match fim = Regex.Match(mascarado, @"\b(GROUP\s+BY|ORDER\s+BY|HAVING|UNION)\b", RegexOptions.IgnoreCase);
            int posicao = fim.Success ? fim.Index : sql.Length;
            // Only the text before posicao is searched, so a WHERE after a UNION is not found.
            Match where = Regex.Match(mascarado.Substring(0, posicao), @"\bWHERE\b", RegexOptions.IgnoreCase);
            string condicao = " (" + filtro + ") ";
            // Without a top-level WHERE, a new clause is inserted: SELECT * FROM t ORDER BY x with
            // filter a = 1 becomes SELECT * FROM t  WHERE (a = 1) ORDER BY x.
            if (!where.Success) return sql.Substring(0, posicao) + " WHERE" + condicao + sql.Substring(posicao);
            int inicio = where.Index + where.Length;
            // When a WHERE exists, its condition up to posicao is wrapped in parentheses and ANDed
            // with the filter, so an OR keeps its grouping: WHERE a = 1 OR b = 2 becomes WHERE (a
            // = 1 OR b = 2) AND (filter).
            return sql.Substring(0, inicio) + " (" + sql.Substring(inicio, posicao - inicio) + ") AND" + condicao + sql.Substring(posicao);
        }

        #endregion
    }
}
