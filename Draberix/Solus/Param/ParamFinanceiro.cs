/*
 * Offers the same constructor and Open signature as the other parameter classes, without deriving
 * from ParamBase.
 */
using Draberix.Database;

namespace Draberix.Solus.Param
{
    public class ParamFinanceiro
    {
        public ParamFinanceiro(DatabaseConnection adb) { }

        public void Open() { }
    }
}
