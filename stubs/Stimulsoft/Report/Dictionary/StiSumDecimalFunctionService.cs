// Stand-in for the Stimulsoft report engine: a running decimal sum a report keeps for a total.
using System;

namespace Stimulsoft.Report.Dictionary
{
    public class StiSumDecimalFunctionService
    {
        private decimal soma;

        public void Init()
        {
            soma = 0;
        }

        /// <summary>
        /// A text value is read in the current culture, as the report wrote it.
        /// </summary>
        public void CalcItem(object value)
        {
            if (value != null) soma += Convert.ToDecimal(value);
        }

        public object GetValue()
        {
            return soma;
        }
    }
}
