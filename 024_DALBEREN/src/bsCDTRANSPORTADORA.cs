/*
 * Loads and saves one CDTRANSPORTADORA record through the mdlCrud base, keeping its values in Tab.
 * Open reads the row matching CODTRANS into Tab. Save sends every Tab property except the key to
 * the SqlAssistant, then either inserts the row and stores the generated CODTRANS back in Tab, or
 * updates the row matching Tab.CODTRANS.
 */
using System.Data;
using Draberix.Sql_Assistant;
using Draberix.Class;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Framework.Core;
namespace DALBEREN {
    public class bsCDTRANSPORTADORA : mdlCrud {
        public bsCDTRANSPORTADORA(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) {
            // Tab starts with empty strings, so a Save before any Open writes those defaults.
            Tab = new CDTRANSPORTADORA();
        }
        public CDTRANSPORTADORA Tab { get; set; }
        public override void Open(int id) {
            DataSet ds = db.AsDataset(" Select * from CDTRANSPORTADORA where CODTRANS = " + id.ToString());
            // When no row matches id, Tab keeps whatever values it already held, and nothing
            // reports the miss.
            if ( ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ) {
                Tab.CODTRANS = ConvertValue.ToInt("CODTRANS", ds);
                Tab.RAZAOSOCIAL = ConvertValue.ToString("RAZAOSOCIAL", ds);
                Tab.FANTASIA = ConvertValue.ToString("FANTASIA", ds);
                Tab.CNPJ = ConvertValue.ToString("CNPJ", ds);
                Tab.IE = ConvertValue.ToString("IE", ds);
                Tab.CPF = ConvertValue.ToString("CPF", ds);
                Tab.RG = ConvertValue.ToString("RG", ds);
                Tab.ENDERECO = ConvertValue.ToString("ENDERECO", ds);
                Tab.BAIRRO = ConvertValue.ToString("BAIRRO", ds);
                Tab.CEP = ConvertValue.ToString("CEP", ds);
                Tab.CXPOSTAL = ConvertValue.ToString("CXPOSTAL", ds);
                Tab.WEBSITE = ConvertValue.ToString("WEBSITE", ds);
                Tab.FONE = ConvertValue.ToString("FONE", ds);
                Tab.FAX = ConvertValue.ToString("FAX", ds);
                Tab.OBS = ConvertValue.ToString("OBS", ds);
                Tab.CONTATO = ConvertValue.ToString("CONTATO", ds);
                // DateTime columns are read through ConvertValue.ToDateTime. HRALTER below is read
                // the same way but saved as a time only.
                Tab.DTCADASTRO = ConvertValue.ToDateTime("DTCADASTRO", ds);
                Tab.CIDADE = ConvertValue.ToString("CIDADE", ds);
                Tab.EMAIL = ConvertValue.ToString("EMAIL", ds);
                Tab.TIPOJURFIS = ConvertValue.ToString("TIPOJURFIS", ds);
                Tab.DTALTER = ConvertValue.ToDateTime("DTALTER", ds);
                Tab.HRALTER = ConvertValue.ToDateTime("HRALTER", ds);
                Tab.IDSERVER = ConvertValue.ToInt("IDSERVER", ds);
                Tab.ENVIADO = ConvertValue.ToString("ENVIADO", ds);
                Tab.UF = ConvertValue.ToString("UF", ds);
                Tab.CODPESSOA = ConvertValue.ToInt("CODPESSOA", ds);
                Tab.COMPLEMENTO = ConvertValue.ToString("COMPLEMENTO", ds);
                Tab.NRCASA = ConvertValue.ToInt("NRCASA", ds);
            }
        }
        /// <summary>
        /// Copies the other object's Tab into this one, key included, so a later Update targets the
        /// same CODTRANS.
        /// </summary>
        public void Assign(bsCDTRANSPORTADORA bs) {
            Tab.Assign(bs.Tab);
        }
        public override bool Save(enmCrud tp) {
            // Clears fields left by any earlier Save so the shared sa starts empty.
            sa.Clear();
            sa.Table = "CDTRANSPORTADORA";
            // CODTRANS is left out of the field list; it is generated on insert and used only in
            // the WHERE clause on update.
            sa.AddField("RAZAOSOCIAL", Tab.RAZAOSOCIAL);
            sa.AddField("FANTASIA", Tab.FANTASIA);
            sa.AddField("CNPJ", Tab.CNPJ);
            sa.AddField("IE", Tab.IE);
            sa.AddField("CPF", Tab.CPF);
            sa.AddField("RG", Tab.RG);
            sa.AddField("ENDERECO", Tab.ENDERECO);
            sa.AddField("BAIRRO", Tab.BAIRRO);
            sa.AddField("CEP", Tab.CEP);
            sa.AddField("CXPOSTAL", Tab.CXPOSTAL);
            sa.AddField("WEBSITE", Tab.WEBSITE);
            sa.AddField("FONE", Tab.FONE);
            sa.AddField("FAX", Tab.FAX);
            sa.AddField("OBS", Tab.OBS);
            sa.AddField("CONTATO", Tab.CONTATO);
            sa.AddField("DTCADASTRO", enmTypeDateField.Date, Tab.DTCADASTRO);
            sa.AddField("CIDADE", Tab.CIDADE);
            sa.AddField("EMAIL", Tab.EMAIL);
            sa.AddField("TIPOJURFIS", Tab.TIPOJURFIS);
            sa.AddField("DTALTER", enmTypeDateField.Date, Tab.DTALTER);
            // Stored as a time field, while DTCADASTRO and DTALTER are stored as dates.
            sa.AddField("HRALTER", enmTypeDateField.Time, Tab.HRALTER);
            sa.AddField("IDSERVER", Tab.IDSERVER);
            sa.AddField("ENVIADO", Tab.ENVIADO);
            sa.AddField("UF", Tab.UF);
            sa.AddField("CODPESSOA", Tab.CODPESSOA);
            sa.AddField("COMPLEMENTO", Tab.COMPLEMENTO);
            sa.AddField("NRCASA", Tab.NRCASA);
            bool r = false;
            if ( tp == enmCrud.Insert ) {
                // The generated key comes back through id and is written to Tab, so a later Save
                // with Update changes this same row.
                r = sa.Insert(out int id, "CODTRANS");
                Tab.CODTRANS = id;
            } else {
                // Tab.CODTRANS must hold the record's key, set by Open, Assign or an earlier
                // insert. The update's result is returned as is.
                r = sa.Update(" where CODTRANS = " + Tab.CODTRANS.ToString());
            }
            return r;
        }
    }
}
