/*
 * Abstract base whose subclasses implement Open by integer id and Save for an enmCrud action. The
 * connection and SqlAssistant it keeps are NonSerialized, so a binary-deserialized copy has both
 * null.
 */
using System;
using Draberix.Database;

namespace Draberix.Sql_Assistant
{
    [Serializable]
    public abstract class mdlCrud
    {
        [NonSerialized]
        protected DatabaseConnection db;
        [NonSerialized]
        protected SqlAssistant sa;

        protected mdlCrud(DatabaseConnection adb, SqlAssistant asa)
        {
            db = adb;
            sa = asa;
        }

        public abstract void Open(int id);

        public abstract bool Save(enmCrud tp);
    }
}
