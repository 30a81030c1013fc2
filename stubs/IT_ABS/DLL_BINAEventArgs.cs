// Stands in for the caller-ID device API IT_ABS: what a driver hands on with a detected call.
using System;

namespace IT_ABS
{
    public class DLL_BINAEventArgs : EventArgs
    {
        public DLL_BINAEventArgs(string campo1, string campo2, string campo3, string campo4)
        {
        }
    }
}
