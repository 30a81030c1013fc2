// Stand-in for the Stimulsoft report engine: the base of every report class. Show() fills the lists its
// dialog reads, shows the dialog pages, renders the report pages over the rows and shows them in a
// preview window.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Print;

namespace Stimulsoft.Report
{
    public class StiReport
    {
        public StiDictionary Dictionary { get; } = new StiDictionary();
        public StiComponentsCollection Pages { get; } = new StiComponentsCollection();
        public StiComponentsCollection RenderedPages { get; } = new StiComponentsCollection();
        public object[] AggregateFunctions { get; set; }
        public StiPrinterSettings PrinterSettings { get; set; }
        public string ReportAuthor { get; set; }
        public string ReportDescription { get; set; }
        public string ReportAlias { get; set; }
        public string ReportName { get; set; }
        public string ReportGuid { get; set; }
        public DateTime ReportChanged { get; set; }
        public DateTime ReportCreated { get; set; }
        public StiReportUnitType ReportUnit { get; set; }
        public StiReportLanguageType ScriptLanguage { get; set; }
        public StiEngineVersion EngineVersion { get; set; }
        public bool NeedsCompiling { get; set; }
        public string[] ReferencedAssemblies { get; set; }

        public List<StiSqlSource> DataSources
        {
            get { return Dictionary.DataSources; }
        }

        public DateTime Time { get; internal set; }

        public string PageNofM
        {
            // The text is fixed in Portuguese in this stub, while Stimulsoft takes it from its
            // localization.
            get { return "Página " + PaginaAtual + " de " + RenderedPages.Count; }
        }

        internal int PaginaAtual { get; set; }

        public event EventHandler EndRender;

        /// <summary>
        /// A null or DBNull value gives the type's default when convertNulls is set, else null.
        /// </summary>
        public static object ChangeType(object value, Type type, bool convertNulls)
        {
            if (value == null || value is DBNull) return convertNulls && type.IsValueType ? Activator.CreateInstance(type) : null;
            return type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type);
        }

        public string ToString(object value)
        {
            return Convert.ToString(value);
        }

        public string ToString(object sender, object value)
        {
            return ToString(value);
        }

        public string ToString(object sender, object value, bool allowExcelCheck)
        {
            return ToString(value);
        }

        public object CheckExcelValue(object sender, object value)
        {
            return value;
        }

        public void Show()
        {
            Dictionary.ConectarAoIniciar();
            foreach (StiPage pagina in Pages)
            {
                StiForm dialogo = pagina as StiForm;
                if (dialogo != null && dialogo.Enabled && dialogo.Mostrar() != DialogResult.OK) return;
            }
            new StiEngine(this).Renderizar();
            using (StiPreviewForm visualizacao = new StiPreviewForm(this))
            {
                visualizacao.ShowDialog();
            }
        }

        internal void AoTerminar()
        {
            if (EndRender != null) EndRender(this, EventArgs.Empty);
        }
    }
}
