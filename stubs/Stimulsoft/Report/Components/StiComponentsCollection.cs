// Stand-in for the Stimulsoft report engine: the components of a container, and a report's pages.
using System.Collections;

namespace Stimulsoft.Report.Components
{
    public class StiComponentsCollection : CollectionBase
    {
        public void AddRange(StiComponent[] components)
        {
            foreach (StiComponent componente in components) List.Add(componente);
        }

        internal void Add(StiComponent componente)
        {
            List.Add(componente);
        }
    }
}
