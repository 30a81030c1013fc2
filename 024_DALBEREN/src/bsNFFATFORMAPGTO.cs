/*
 * Holds one NFFATFORMAPGTO row as a plain record and reads and writes it through the table of the
 * same name. NFFATFORMAPGTO carries the six column values, and bsNFFATFORMAPGTO wraps one instance
 * in Tab. Open fills Tab from a query through the inherited db, and Save writes Tab back through
 * the inherited sa. The enmCrud argument to Save chooses between an insert and an update keyed on
 * IDNFFATFORMAPGTO.
 */
using System;
using System.Data;
using Draberix.Database;
using Draberix.Sql_Assistant;
using Draberix.Class;

namespace DALBEREN
{
    public class NFFATFORMAPGTO
    {
        int _IDNFFATFORMAPGTO = 0;
        public int IDNFFATFORMAPGTO
        {
            get { return _IDNFFATFORMAPGTO; }
            set { _IDNFFATFORMAPGTO = value; }
        }

        int _IDNFFAT = 0;
        public int IDNFFAT
        {
            get { return _IDNFFAT; }
            set { _IDNFFAT = value; }
        }

        int _CODFORMA = 0;
        public int CODFORMA
        {
            get { return _CODFORMA; }
            set { _CODFORMA = value; }
        }

        int _CODCOND = 0;
        public int CODCOND
        {
            get { return _CODCOND; }
            set { _CODCOND = value; }
        }

        Decimal _VLRFORMAPGTO = 0;
        public Decimal VLRFORMAPGTO
        {
            get { return _VLRFORMAPGTO; }
            set { _VLRFORMAPGTO = value; }
        }
        int _CODADMINISTRADORA = 0;
        public int CODADMINISTRADORA
        {
            get { return _CODADMINISTRADORA; }
            set { _CODADMINISTRADORA = value; }
        }

        /// <summary>
        /// Copies all six values one by one, so both records stay separate objects that hold equal
        /// values.
        /// </summary>
        public void Assign(NFFATFORMAPGTO tb)
        {
            IDNFFATFORMAPGTO = tb.IDNFFATFORMAPGTO;
            IDNFFAT = tb.IDNFFAT; CODFORMA = tb.CODFORMA; CODCOND = tb.CODCOND; VLRFORMAPGTO = tb.VLRFORMAPGTO; CODADMINISTRADORA = tb.CODADMINISTRADORA; 
        }
    }

    public class bsNFFATFORMAPGTO : mdlCrud
    {
        #region Atributos e Propriedades
        /// <summary>
        /// Starts with every value at 0, so an Open that finds no row leaves these zeros on a fresh
        /// object.
        /// </summary>
        NFFATFORMAPGTO _Tab = new NFFATFORMAPGTO();
        public NFFATFORMAPGTO Tab
        {
            get { return _Tab; }
            set { _Tab = value; }
        }
        int _CodNotaFormaPgto = 0;
        public int CodNotaFormaPgto
        {
            get { return _CodNotaFormaPgto; }
        }
        #endregion
        public bsNFFATFORMAPGTO(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) {  }
        public override void Open(int ID)
        {
            DataSet ds;
            ds = db.AsDataset(" Select * from NFFATFORMAPGTO where IDNFFATFORMAPGTO = " + ID.ToString());
            // With no table or no row, Tab keeps whatever it held before the call.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;
            _Tab.IDNFFATFORMAPGTO = ConvertValue.ToInt("IDNFFATFORMAPGTO", ds);
            _Tab.IDNFFAT = ConvertValue.ToInt("IDNFFAT", ds);
            _Tab.CODFORMA = ConvertValue.ToInt("CODFORMA", ds);
            _Tab.CODCOND = ConvertValue.ToInt("CODCOND", ds);
            _Tab.VLRFORMAPGTO = ConvertValue.ToDecimal("VLRFORMAPGTO", ds);
            _Tab.CODADMINISTRADORA = ConvertValue.ToInt("CODADMINISTRADORA", ds);
        }
        /// <summary>
        /// Copies into the existing Tab instead of taking bs.Tab's reference, so later edits to bs
        /// do not reach this object.
        /// </summary>
        public void Assign(bsNFFATFORMAPGTO bs)
        {
            _Tab.Assign(bs.Tab);
        }
        public override bool Save(enmCrud tp)
        {
            int rec = 0;
            sa.Clear();
            sa.Table = "NFFATFORMAPGTO";
            sa.AddField("IDNFFATFORMAPGTO", _Tab.IDNFFATFORMAPGTO);
            sa.AddField("IDNFFAT", _Tab.IDNFFAT);
            sa.AddField("CODFORMA", _Tab.CODFORMA);
            sa.AddField("CODCOND", _Tab.CODCOND);
            sa.AddField("VLRFORMAPGTO", _Tab.VLRFORMAPGTO);
            sa.AddField("CODADMINISTRADORA", _Tab.CODADMINISTRADORA);
            bool toRet = false;
            if (tp == enmCrud.INSERT)
            {
                toRet = sa.Insert(out rec, "IDNFFATFORMAPGTO");
            }
            else
            {
                // Any value other than INSERT updates the row matching the current
                // IDNFFATFORMAPGTO.
                toRet = sa.Update(" where IDNFFATFORMAPGTO = "+ _Tab.IDNFFATFORMAPGTO.ToString());
            }
            // rec stays 0 on the update path, so CodNotaFormaPgto becomes 0 after every update and
            // holds Insert's out value only after an insert.
            _CodNotaFormaPgto = rec;
            return toRet;
        }
    }
}
