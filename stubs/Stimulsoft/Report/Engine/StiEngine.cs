// Stand-in for the Stimulsoft report engine: lays a report's pages out band by band over the rows of their
// data sources, firing the components' events, into the report's RenderedPages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.CrossTab;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report.Engine
{
    /// <summary>
    /// Renders each enabled page that is not a dialog form. Fluxo turns every data band into a
    /// deferred print action and files detail bands under their master, then runs only the
    /// top-level actions. Dados walks the ordered rows, opens and closes groups, and runs the
    /// detail actions after each row. Colocar starts a new page when a band would overlap the page
    /// footers. Source positions are snapshotted after each placed band, so FecharPagina can print
    /// the page footers on those rows and then restore the live positions.
    /// </summary>
    internal class StiEngine
    {
        private readonly StiReport relatorio;
        private StiPage modelo;
        private StiPage pagina;
        private double y;
        private double limite;
        private bool vazia;
        private StiColumnHeaderBand cabecalhoColunas;
        private Dictionary<StiSqlSource, int> posicoesImpressas;
        private Dictionary<StiComponent, List<Action>> detalhes;

        public StiEngine(StiReport relatorio)
        {
            this.relatorio = relatorio;
        }

        public void Renderizar()
        {
            relatorio.RenderedPages.Clear();
            relatorio.Time = DateTime.Now;
            foreach (StiPage pagina in relatorio.Pages)
            {
                if (pagina is StiForm || !pagina.Enabled) continue;
                modelo = pagina;
                posicoesImpressas = Posicoes();
                NovaPagina();
                Fluxo(pagina.Components.Cast<StiComponent>().ToList());
                FecharPagina();
            }
            relatorio.AoTerminar();
        }

        /// <summary>
        /// The bands around a data band belong to it: the group headers and column header before it,
        /// the group footers (innermost group first) and the footer after it. A data band with a
        /// MasterComponent prints, with its bands, after each row of its master.
        /// </summary>
        private void Fluxo(List<StiComponent> componentes)
        {
            List<Action> principais = new List<Action>();
            detalhes = new Dictionary<StiComponent, List<Action>>();
            List<StiGroupHeaderBand> grupos = new List<StiGroupHeaderBand>();
            StiColumnHeaderBand colunas = null;
            for (int i = 0; i < componentes.Count; i++)
            {
                StiReportTitleBand titulo = componentes[i] as StiReportTitleBand;
                if (titulo != null) principais.Add(() => Colocar(titulo));
                else if (componentes[i] is StiGroupHeaderBand) grupos.Add((StiGroupHeaderBand)componentes[i]);
                else if (componentes[i] is StiColumnHeaderBand) colunas = (StiColumnHeaderBand)componentes[i];
                else if (componentes[i] is StiDataBand)
                {
                    StiDataBand dados = (StiDataBand)componentes[i];
                    List<StiGroupFooterBand> rodapes = new List<StiGroupFooterBand>();
                    while (i + 1 < componentes.Count && componentes[i + 1] is StiGroupFooterBand) rodapes.Add((StiGroupFooterBand)componentes[++i]);
                    StiFooterBand rodape = i + 1 < componentes.Count ? componentes[i + 1] as StiFooterBand : null;
                    if (rodape != null) i++;
                    List<StiGroupHeaderBand> seus = grupos;
                    StiColumnHeaderBand cabecalho = colunas;
                    Action imprimir = () => Dados(dados, seus, rodapes, cabecalho, rodape);
                    if (dados.MasterComponent == null) principais.Add(imprimir);
                    else Detalhes(dados.MasterComponent).Add(imprimir);
                    grupos = new List<StiGroupHeaderBand>();
                    colunas = null;
                }
            }
            foreach (Action imprimir in principais) imprimir();
        }

        private List<Action> Detalhes(StiComponent mestre)
        {
            if (!detalhes.ContainsKey(mestre)) detalhes[mestre] = new List<Action>();
            return detalhes[mestre];
        }

        /// <summary>
        /// A group closes (its footer, then its EndRender) with the source still on its last row, and a
        /// data band ends (its footer, then its EndRender) after its last group.
        /// </summary>
        private void Dados(StiDataBand banda, List<StiGroupHeaderBand> grupos, List<StiGroupFooterBand> rodapes, StiColumnHeaderBand colunas, StiFooterBand rodape)
        {
            StiSqlSource fonte = relatorio.Dictionary.Fonte(banda.DataSourceName);
            StiDataRelation relacao = banda.MasterComponent == null ? null : relatorio.Dictionary.Relations.Find(r => r.Name == banda.DataRelationName);
            // Rows are chosen only by the master relation, and no band filter is applied. In
            // Stimulsoft, a data band's Filters also drop rows before printing.
            IEnumerable<int> candidatas = Enumerable.Range(0, fonte.Linhas.Count).Where(i => relacao == null || relacao.DoPaiAtual(fonte.Linhas[i]));
            List<object[]> chaves;
            List<int> linhas = Ordem(banda, fonte, candidatas, grupos, out chaves);
            banda.AoComecar();
            cabecalhoColunas = colunas;
            if (colunas != null) Colocar(colunas);
            for (int n = 0; n < linhas.Count; n++)
            {
                int nivel = 0;
                while (n > 0 && nivel < grupos.Count && Equals(chaves[n][nivel], chaves[n - 1][nivel])) nivel++;
                if (n > 0) FecharGrupos(grupos, rodapes, nivel);
                fonte.Posicao = linhas[n];
                for (int g = nivel; g < grupos.Count; g++)
                {
                    grupos[g].AoComecar();
                    grupos[g].AoRenderizar();
                    Colocar(grupos[g]);
                }
                banda.AoRenderizar();
                Colocar(banda);
                foreach (Action detalhe in Detalhes(banda)) detalhe();
            }
            if (linhas.Count > 0) FecharGrupos(grupos, rodapes, 0);
            cabecalhoColunas = null;
            if (rodape != null) Colocar(rodape);
            banda.AoTerminar();
        }

        private void FecharGrupos(List<StiGroupHeaderBand> grupos, List<StiGroupFooterBand> rodapes, int nivel)
        {
            for (int g = grupos.Count - 1; g >= nivel; g--)
            {
                if (grupos.Count - 1 - g < rodapes.Count) Colocar(rodapes[grupos.Count - 1 - g]);
                grupos[g].AoTerminar();
            }
        }

        /// <summary>
        /// The rows given in group key order, then in the band's Sort order (pairs of "ASC"/"DESC" and
        /// a column); chaves gets each row's keys, groups first.
        /// </summary>
        private static List<int> Ordem(StiDataBand banda, StiSqlSource fonte, IEnumerable<int> candidatas, List<StiGroupHeaderBand> grupos, out List<object[]> chaves)
        {
            List<bool> descendente = grupos.Select(g => false).ToList();
            List<string> colunas = new List<string>();
            for (int i = 0; i + 1 < banda.Sort.Length; i += 2)
            {
                descendente.Add(banda.Sort[i] == "DESC");
                colunas.Add(banda.Sort[i + 1]);
            }
            Dictionary<int, object[]> valores = new Dictionary<int, object[]>();
            foreach (int i in candidatas)
            {
                fonte.Posicao = i;
                valores[i] = grupos.Select(g => g.Chave()).Concat(colunas.Select(c => fonte[c])).ToArray();
            }
            Comparer<object[]> comparador = Comparer<object[]>.Create((a, b) =>
            {
                for (int k = 0; k < a.Length; k++)
                {
                    int r = Comparer.DefaultInvariant.Compare(a[k], b[k]);
                    if (r != 0) return descendente[k] ? -r : r;
                }
                return 0;
            });
            List<int> linhas = valores.Keys.OrderBy(i => valores[i], comparador).ToList();
            chaves = linhas.Select(i => valores[i]).ToList();
            return linhas;
        }

        private void NovaPagina()
        {
            pagina = new StiPage();
            pagina.Name = modelo.Name;
            pagina.PageWidth = modelo.PageWidth;
            pagina.PageHeight = modelo.PageHeight;
            pagina.Report = relatorio;
            relatorio.RenderedPages.Add(pagina);
            pagina.Numero = relatorio.PaginaAtual = relatorio.RenderedPages.Count;
            y = modelo.Margins.Top;
            limite = modelo.PageHeight - modelo.Margins.Bottom - Rodapes().Sum(b => b.ClientRectangle.Height);
            vazia = true;
            foreach (StiComponent componente in modelo.Components)
            {
                if (!(componente is StiBand)) Imprimir(componente, modelo.Margins.Left + componente.ClientRectangle.X, modelo.Margins.Top + componente.ClientRectangle.Y);
            }
            foreach (StiPageHeaderBand cabecalho in modelo.Components.OfType<StiPageHeaderBand>()) Empilhar(cabecalho);
            if (cabecalhoColunas != null) Empilhar(cabecalhoColunas);
        }

        /// <summary>
        /// The page footers print with the sources on the rows of the page's last band.
        /// </summary>
        private void FecharPagina()
        {
            Dictionary<StiSqlSource, int> atuais = Posicoes();
            Restaurar(posicoesImpressas);
            double fundo = modelo.PageHeight - modelo.Margins.Bottom;
            foreach (StiPageFooterBand rodape in Rodapes().Reverse())
            {
                fundo -= rodape.ClientRectangle.Height;
                Imprimir(rodape, modelo.Margins.Left + rodape.ClientRectangle.X, fundo);
            }
            Restaurar(atuais);
        }

        private IEnumerable<StiPageFooterBand> Rodapes()
        {
            return modelo.Components.OfType<StiPageFooterBand>().Where(b => b.Enabled);
        }

        /// <summary>
        /// A band that does not fit above the page footers goes to a new page, unless the page holds
        /// nothing but its headers yet.
        /// </summary>
        private void Colocar(StiBand banda)
        {
            if (!banda.Enabled) return;
            // Fit is judged by the band's design height alone, because nothing here grows or
            // shrinks a band. In Stimulsoft, CanGrow and CanShrink bands resize to their content
            // before paging is decided.
            if (!vazia && y + banda.ClientRectangle.Height > limite)
            {
                FecharPagina();
                NovaPagina();
            }
            Empilhar(banda);
            vazia = false;
            posicoesImpressas = Posicoes();
        }

        private void Empilhar(StiBand banda)
        {
            if (!banda.Enabled) return;
            Imprimir(banda, modelo.Margins.Left + banda.ClientRectangle.X, y);
            y += banda.ClientRectangle.Height;
        }

        private void Imprimir(StiComponent componente, double x, double topo)
        {
            if (!componente.Enabled) return;
            StiCrossTab tabela = componente as StiCrossTab;
            if (tabela != null)
            {
                foreach (StiComponent celula in tabela.Imprimir(relatorio.Dictionary.Fonte(tabela.DataSourceName), x, topo, pagina)) pagina.Components.Add(celula);
                return;
            }
            RectangleD r = componente.ClientRectangle;
            StiComponent copia = componente.CopiaImpressa(new RectangleD(x, topo, r.Width, r.Height), pagina);
            if (!copia.Enabled) return;
            pagina.Components.Add(copia);
            StiSimpleText texto = componente as StiSimpleText;
            if (texto != null) texto.Avaliar((StiSimpleText)copia);
            StiContainer conteiner = componente as StiContainer;
            if (conteiner == null) return;
            foreach (StiComponent filho in conteiner.Components)
            {
                StiDataBand dados = filho as StiDataBand;
                if (dados != null) DadosDentro(dados, x, topo, r.Height);
                else Imprimir(filho, x + filho.ClientRectangle.X, topo + filho.ClientRectangle.Y);
            }
        }

        /// <summary>
        /// A data band inside a container prints its rows one under another while they start inside it.
        /// </summary>
        private void DadosDentro(StiDataBand banda, double x, double topo, double altura)
        {
            StiSqlSource fonte = relatorio.Dictionary.Fonte(banda.DataSourceName);
            int antes = fonte.Posicao;
            double deslocamento = banda.ClientRectangle.Y;
            // Every row of the source is printed in stored order, with no relation, filter or sort
            // applied. Printing stops only when the next row's top reaches the container's height,
            // not when the row's bottom would overflow it. Stimulsoft applies a band's relation,
            // filters and sort here too.
            for (int i = 0; i < fonte.Linhas.Count && deslocamento < altura; i++)
            {
                fonte.Posicao = i;
                Imprimir(banda, x + banda.ClientRectangle.X, topo + deslocamento);
                deslocamento += banda.ClientRectangle.Height;
            }
            fonte.Posicao = antes;
        }

        private Dictionary<StiSqlSource, int> Posicoes()
        {
            return relatorio.DataSources.ToDictionary(f => f, f => f.Posicao);
        }

        private static void Restaurar(Dictionary<StiSqlSource, int> posicoes)
        {
            foreach (KeyValuePair<StiSqlSource, int> posicao in posicoes) posicao.Key.Posicao = posicao.Value;
        }
    }
}
