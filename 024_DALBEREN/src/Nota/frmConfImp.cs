/*
 * Lets the user pick the sales or service note report, shows the inherited ID in the label on
 * load, and on confirm passes the matching report file name to Exibir before the base confirm
 * step; cancel closes only after a yes answer.
 */
using System;
using System.Windows.Forms;

namespace DALBEREN.Nota
{
    public partial class frmConfImp : Draberix.Models.mdlBaseEdit
    {
        public frmConfImp()
        {
            InitializeComponent();
        }

        private void ImpNota()
        {       
            // rdVenda starts checked, so sales is the default; any other state falls to the
            // service report.
            if (rdVenda.Checked)
            {
                Draberix.Report.Reports.Exibir("NotaFaturamentoVenda.dll");
            }
            else
            {
                Draberix.Report.Reports.Exibir("NotaFaturamentoServico.dll");
            }
        }

        public override void ToConfirm()
        {
            ImpNota();
            // The report call runs before the base confirm step.
            base.ToConfirm();
        }        

        public override void ToCancel()
        {
            if (Draberix.Dialog.Msg.Question("Deseja Cancelar a Impressão?"))
                this.Close();
        }

        private void frmConfImp_Load(object sender, EventArgs e)
        {
            // Replaces the designer's label text with the same prefix plus the ID.
            lblCodNota.Text = "Nº da Nota: " + ID.ToString();
        }
    }
}
