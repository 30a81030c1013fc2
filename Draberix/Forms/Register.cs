/*
 * A modal list window that loads rows from SQL plus AditionalFilter into a GradeConsulta grid and
 * passes the selected row's PrimaryKey value to caller-supplied events for insert, consult, update
 * and print. SQL, PrimaryKey, the columns and the event handlers must all be set before Show,
 * because OnLoad reads them to hide buttons that have no handler and to fill the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;

namespace Draberix.Forms
{
    public class Register : Form
    {
        private readonly DatabaseConnection db;
        private readonly GradeConsulta grade = new GradeConsulta();
        private readonly Button btnIncluir;
        private readonly Button btnConsultar;
        private readonly Button btnAlterar;
        private readonly Button btnImprimir;

        public string SQL { get; set; }
        public string AditionalFilter { get; set; }
        public string PrimaryKey { get; set; }

        public event InsertEventHandler OnInsert;
        public event UpdateConsultEventHandler OnToConsult;
        public event UpdateConsultEventHandler OnUpdate;
        public event UpdateConsultEventHandler OnToPrint;

        public Register(DatabaseConnection adb)
        {
            db = adb;
            CancelButton = grade.AddButton("&Fechar", (s, e) => Close());
            btnImprimir = grade.AddButton("Im&primir", (s, e) => Executar(OnToPrint, false));
            btnAlterar = grade.AddButton("&Alterar", (s, e) => Executar(OnUpdate, true));
            btnConsultar = grade.AddButton("&Consultar", (s, e) => Executar(OnToConsult, false));
            btnIncluir = grade.AddButton("&Incluir", (s, e) => Incluir());
            // Choosing a row opens it for update when OnUpdate has a handler and for consulting
            // otherwise, and only the update path reloads the grid.
            grade.Escolhido += (s, e) => Executar(OnUpdate ?? OnToConsult, OnUpdate != null);
            Controls.Add(grade);
            ClientSize = new Size(780, 480);
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }

        public void AddColumn(string caption, string field, int width, HorizontalAlignment alignment = HorizontalAlignment.Left, string format = "")
        {
            grade.AddColumn(caption, field, width, alignment, format, true);
        }

        /// <summary>
        /// This hides Form.Show, so the list opens modally; a call through a plain Form reference
        /// still reaches the modeless base method.
        /// </summary>
        public new void Show()
        {
            ShowDialog();
        }

        protected override void OnLoad(EventArgs e)
        {
            btnIncluir.Visible = OnInsert != null;
            btnConsultar.Visible = OnToConsult != null;
            btnAlterar.Visible = OnUpdate != null;
            btnImprimir.Visible = OnToPrint != null;
            Recarregar(0);
            base.OnLoad(e);
        }

        private int Codigo()
        {
            return ConvertValue.ToInt(GradeConsulta.Valor(grade.Selecionada, PrimaryKey));
        }

        private void Recarregar(int codigo)
        {
            grade.Carregar(db, SQL, AditionalFilter);
            grade.Selecionar(PrimaryKey, codigo);
        }

        private void Incluir()
        {
            int codigo;
            // The handler hands back the new record's key, and Recarregar selects that key in the
            // refreshed grid.
            OnInsert(out codigo);
            Recarregar(codigo);
        }

        private void Executar(UpdateConsultEventHandler evento, bool recarregar)
        {
            if (evento == null) return;
            // The handler gets a copy of the selected key by reference. After an update the grid
            // reloads and reselects the key read before the call, whatever the handler wrote back.
            int selecionado = Codigo();
            int codigo = selecionado;
            evento(ref codigo);
            if (recarregar) Recarregar(selecionado);
        }
    }
}
