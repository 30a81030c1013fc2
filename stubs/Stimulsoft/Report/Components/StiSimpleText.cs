// Stand-in for the Stimulsoft report engine: a component that prints a text its GetValue handler gives.
using System.Collections.Generic;
using Stimulsoft.Report.Events;

namespace Stimulsoft.Report.Components
{
    public abstract class StiSimpleText : StiComponent
    {
        private readonly List<StiSimpleText> guardadas = new List<StiSimpleText>();
        private StiGetValue valorFinal;

        public string TextValue { get; set; }

        public event StiGetValueEventHandler GetValue;

        /// <summary>
        /// Gives the printed copies whose handler asked to store them (StoreToPrinted) their final text,
        /// for example a total known only when its group has ended; a copy that asks it after that (a page
        /// footer printed once the total is known) gets it as it prints.
        /// </summary>
        public void SetText(StiGetValue getValue)
        {
            valorFinal = getValue;
            foreach (StiSimpleText copia in guardadas)
            {
                copia.Page.Report.PaginaAtual = copia.Page.Numero;
                copia.TextValue = getValue(copia);
            }
            guardadas.Clear();
        }

        internal void Avaliar(StiSimpleText copia)
        {
            if (GetValue == null) return;
            StiGetValueEventArgs e = new StiGetValueEventArgs();
            GetValue(copia, e);
            copia.TextValue = e.Value;
            if (e.StoreToPrinted && valorFinal != null) copia.TextValue = valorFinal(copia);
            else if (e.StoreToPrinted) guardadas.Add(copia);
        }
    }
}
