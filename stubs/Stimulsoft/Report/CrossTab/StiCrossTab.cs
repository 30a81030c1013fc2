// Stand-in for the Stimulsoft report engine: a cross-tab, printed as a plain grid over the rows of its
// source: header cells for each value of each row and column level, a total after each group of a level
// whose header names one, and in each cell the sum of the summary's values over the rows of its row and
// column.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report.CrossTab
{
    public class StiCrossTab : StiContainer
    {
        /// <summary>
        /// Each header level is ordered ascending by its raw value here, while Stimulsoft headers
        /// can also sort descending, by display value or not at all.
        /// </summary>
        private static readonly IComparer<object> Ordem = Comparer<object>.Create((a, b) => Comparer.DefaultInvariant.Compare(a, b));

        private List<object[]> chaves;
        private List<string[]> textos;

        /// <summary>
        /// Imprimir reads none of CanShrink, CrossTabStyleIndex, DataRelationName,
        /// KeepCrossTabTogether or Sort, whereas Stimulsoft uses them to shrink the cross-tab,
        /// apply a style, filter rows by a master relation, keep it on one page and sort the
        /// source.
        /// </summary>
        public bool CanShrink { get; set; }
        public int CrossTabStyleIndex { get; set; }
        public string DataRelationName { get; set; }
        public string DataSourceName { get; set; }
        public StiDockStyle DockStyle { get; set; }
        public string EmptyValue { get; set; }
        public bool KeepCrossTabTogether { get; set; }
        public bool PrintIfEmpty { get; set; } = true;
        public string[] Sort { get; set; }

        /// <summary>
        /// The printed cells, the grid's top left corner at x, y.
        /// </summary>
        internal List<StiComponent> Imprimir(StiSqlSource fonte, double x, double y, StiPage pagina)
        {
            List<StiCrossHeader> linhas = Components.OfType<StiCrossRow>().OrderBy(c => c.ClientRectangle.X).Cast<StiCrossHeader>().ToList();
            List<StiCrossHeader> colunas = Components.OfType<StiCrossColumn>().OrderBy(c => c.ClientRectangle.Y).Cast<StiCrossHeader>().ToList();
            // Only the first summary cell is used, and First throws when there is none, whereas a
            // Stimulsoft cross-tab can hold several summaries side by side.
            StiCrossSummary soma = Components.OfType<StiCrossSummary>().First();
            List<StiCrossHeader> cabecalhos = linhas.Concat(colunas).ToList();
            chaves = new List<object[]>();
            textos = new List<string[]>();
            List<object> valores = new List<object>();
            int antes = fonte.Posicao;
            for (int i = 0; i < fonte.Linhas.Count; i++)
            {
                fonte.Posicao = i;
                chaves.Add(cabecalhos.Select(c => c.ValorCruzado()).ToArray());
                textos.Add(cabecalhos.Select(c => c.Exibicao()).ToArray());
                valores.Add(soma.ValorCruzado());
            }
            fonte.Posicao = antes;
            List<StiComponent> celulas = new List<StiComponent>();
            if (chaves.Count == 0 && !PrintIfEmpty) return celulas;

            List<Tuple<int, List<int>>> emLinhas = new List<Tuple<int, List<int>>>();
            List<Tuple<int, List<int>>> emColunas = new List<Tuple<int, List<int>>>();
            Entradas(Enumerable.Range(0, chaves.Count).ToList(), 0, 0, linhas, emLinhas);
            Entradas(Enumerable.Range(0, chaves.Count).ToList(), linhas.Count, 0, colunas, emColunas);
            double[] alturas = emLinhas.Select(e => e.Item1 == linhas.Count ? soma.ClientRectangle.Height : Total(linhas[e.Item1]).ClientRectangle.Height).ToArray();
            double[] larguras = emColunas.Select(e => e.Item1 == colunas.Count ? soma.ClientRectangle.Width : Total(colunas[e.Item1]).ClientRectangle.Width).ToArray();
            double[] largurasLinhas = linhas.Select(l => l.ClientRectangle.Width).ToArray();
            double[] alturasColunas = colunas.Select(c => c.ClientRectangle.Height).ToArray();
            StiCrossTitle esquerdo = Titulo("LeftTitle");
            double titulo = esquerdo == null ? 0 : esquerdo.ClientRectangle.Height;
            double xDados = x + largurasLinhas.Sum();
            double yColunas = y + titulo;
            double yDados = yColunas + alturasColunas.Sum();
            double[] xs = Posicoes(xDados, larguras);
            double[] ys = Posicoes(yDados, alturas);

            if (esquerdo != null) celulas.Add(Celula(esquerdo, null, x, y, largurasLinhas.Sum(), titulo, pagina));
            StiCrossTitle direito = Titulo("RightTitle");
            if (direito != null) celulas.Add(Celula(direito, null, xDados, y, larguras.Sum(), titulo, pagina));
            for (int j = 0; j < linhas.Count; j++)
            {
                StiCrossTitle tituloLinha = Titulo("Row:" + linhas[j].Name);
                if (tituloLinha != null) celulas.Add(Celula(tituloLinha, null, x + largurasLinhas.Take(j).Sum(), yColunas, largurasLinhas[j], alturasColunas.Sum(), pagina));
            }
            Grupos(emColunas, linhas.Count, colunas.Count, (j, a, b) => celulas.Add(Celula(colunas[j], textos[emColunas[a].Item2[0]][linhas.Count + j],
                xs[a], yColunas + alturasColunas.Take(j).Sum(), xs[b] + larguras[b] - xs[a], alturasColunas[j], pagina)));
            Grupos(emLinhas, 0, linhas.Count, (j, a, b) => celulas.Add(Celula(linhas[j], textos[emLinhas[a].Item2[0]][j],
                x + largurasLinhas.Take(j).Sum(), ys[a], largurasLinhas[j], ys[b] + alturas[b] - ys[a], pagina)));
            for (int c = 0; c < emColunas.Count; c++)
            {
                int k = emColunas[c].Item1;
                if (k < colunas.Count) celulas.Add(Celula(Total(colunas[k]), null, xs[c], yColunas + alturasColunas.Take(k).Sum(), larguras[c], alturasColunas.Skip(k).Sum(), pagina));
            }
            for (int r = 0; r < emLinhas.Count; r++)
            {
                int k = emLinhas[r].Item1;
                if (k < linhas.Count) celulas.Add(Celula(Total(linhas[k]), null, x + largurasLinhas.Take(k).Sum(), ys[r], largurasLinhas.Skip(k).Sum(), alturas[r], pagina));
                for (int c = 0; c < emColunas.Count; c++)
                {
                    List<object> doCruzamento = emLinhas[r].Item2.Intersect(emColunas[c].Item2).Select(i => valores[i]).Where(v => v != null).ToList();
                    // Every cell is a sum in this stub, where Stimulsoft summaries can also count,
                    // average or take the minimum or maximum, as their summary type says.
                    decimal total = doCruzamento.Sum(v => Convert.ToDecimal(v));
                    string texto = doCruzamento.Count == 0 ? EmptyValue : soma.HideZeros && total == 0 ? "" : soma.TextFormat.Format(total);
                    celulas.Add(Celula(soma, texto, xs[c], ys[r], larguras[c], alturas[r], pagina));
                }
            }
            return celulas;
        }

        /// <summary>
        /// The rows or columns in order: each group of a level sorted by its value, then the total of
        /// that level (Item1 is the level, the header count for a cell of the last level; Item2 the
        /// source rows it covers).
        /// </summary>
        private void Entradas(List<int> registros, int inicio, int nivel, List<StiCrossHeader> niveis, List<Tuple<int, List<int>>> saida)
        {
            if (nivel == niveis.Count)
            {
                saida.Add(Tuple.Create(nivel, registros));
                return;
            }
            foreach (IGrouping<object, int> grupo in registros.GroupBy(r => chaves[r][inicio + nivel]).OrderBy(g => g.Key, Ordem))
                Entradas(grupo.ToList(), inicio, nivel + 1, niveis, saida);
            if (niveis[nivel].ShowTotal && Total(niveis[nivel]) != null) saida.Add(Tuple.Create(nivel, registros));
        }

        /// <summary>
        /// For each level, each run of entries under one value of it: (level, first, last).
        /// </summary>
        private void Grupos(List<Tuple<int, List<int>>> entradas, int inicio, int niveis, Action<int, int, int> celula)
        {
            for (int j = 0; j < niveis; j++)
            {
                for (int a = 0; a < entradas.Count; a++)
                {
                    if (entradas[a].Item1 <= j) continue;
                    int b = a;
                    while (b + 1 < entradas.Count && entradas[b + 1].Item1 > j
                        && Enumerable.Range(inicio, j + 1).All(l => Equals(chaves[entradas[a].Item2[0]][l], chaves[entradas[b + 1].Item2[0]][l]))) b++;
                    celula(j, a, b);
                    a = b;
                }
            }
        }

        private static double[] Posicoes(double inicio, double[] tamanhos)
        {
            return tamanhos.Select((t, i) => inicio + tamanhos.Take(i).Sum()).ToArray();
        }

        private StiText Total(StiCrossHeader cabecalho)
        {
            return Components.OfType<StiText>().FirstOrDefault(c => c.Guid != null && c.Guid == cabecalho.TotalGuid);
        }

        private StiCrossTitle Titulo(string tipo)
        {
            return Components.OfType<StiCrossTitle>().FirstOrDefault(t => t.TypeOfComponent == tipo);
        }

        /// <summary>
        /// A copy of the designed cell at its place in the grid, with the text given or, when none is,
        /// the one its GetValue handler gives.
        /// </summary>
        private static StiComponent Celula(StiText modelo, string texto, double x, double y, double largura, double altura, StiPage pagina)
        {
            StiText celula = (StiText)modelo.CopiaImpressa(new RectangleD(x, y, largura, altura), pagina);
            if (texto == null) modelo.Avaliar(celula);
            else celula.TextValue = texto;
            return celula;
        }
    }
}
