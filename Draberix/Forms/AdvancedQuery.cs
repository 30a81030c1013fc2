/*
 * A modal lookup window that fills a GradeConsulta grid from a query and returns the first-column
 * value of the chosen row. Callers add columns, set Sql or Table and, if needed, AditionalFilter,
 * and then call Confirmed, which loads the data and shows the dialog. Choosing a row with
 * Confirmar, a double-click or Enter stores its value in ID and closes the dialog with OK.
 */
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;

namespace Draberix.Forms
{
    public class AdvancedQuery : Form
    {
        private readonly DatabaseConnection db;
        private readonly GradeConsulta grade = new GradeConsulta();

        public string Sql { get; set; }
        public string Table { get; set; }
        public string AditionalFilter { get; set; }
        public ConvertValue ID { get; } = new ConvertValue();

        public AdvancedQuery(DatabaseConnection adb, string key, string caption)
        {
            db = adb;
            Name = key;
            Text = caption;
            // Escape runs Cancelar, and closing a modal form this way gives DialogResult.Cancel.
            CancelButton = grade.AddButton("Cancelar", (s, e) => Close());
            AcceptButton = grade.AddButton("Confirmar", (s, e) => Escolher());
            grade.Escolhido += (s, e) => Escolher();
            Controls.Add(grade);
            ClientSize = new Size(640, 420);
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }

        public void AddColumn(string caption, string field, int width, HorizontalAlignment alignment = HorizontalAlignment.Left, string format = "", bool visible = true)
        {
            grade.AddColumn(caption, field, width, alignment, format, visible);
        }

        public bool Confirmed()
        {
            // ID is cleared first so that a cancelled dialog leaves it empty instead of holding an
            // earlier choice.
            ID.CentralObject = null;
            // With no Sql, every column of Table is selected; GradeConsulta merges AditionalFilter
            // into the query's WHERE clause.
            grade.Carregar(db, string.IsNullOrEmpty(Sql) ? "SELECT * FROM " + Table : Sql, AditionalFilter);
            return ShowDialog() == DialogResult.OK;
        }

        private void Escolher()
        {
            if (grade.Selecionada == null) return;
            // With nothing selected, Escolher does nothing and the dialog stays open. Otherwise
            // the value comes from the first column added, so the first AddColumn call should name
            // the key field.
            ID.CentralObject = GradeConsulta.Valor(grade.Selecionada, grade.PrimeiroCampo);
            DialogResult = DialogResult.OK;
        }
    }
}
