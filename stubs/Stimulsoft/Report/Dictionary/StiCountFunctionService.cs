// Stand-in for the Stimulsoft report engine: a running count of rows a report keeps for a total.
namespace Stimulsoft.Report.Dictionary
{
    public class StiCountFunctionService
    {
        private long contagem;

        public void Init()
        {
            contagem = 0;
        }

        public void CalcItem(object value)
        {
            contagem++;
        }

        public object GetValue()
        {
            return contagem;
        }
    }
}
