using Draberix.Database;

namespace DALBEREN.Forms
{
    /// <summary>
    /// Forms.AdvancedQuery, escrito dentro de DALBEREN, chega a este nome; é o AdvancedQuery do
    /// Draberix.
    /// </summary>
    public class AdvancedQuery : Draberix.Forms.AdvancedQuery
    {
        public AdvancedQuery(DatabaseConnection adb, string key, string caption) : base(adb, key, caption) { }
    }
}
