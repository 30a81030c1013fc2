/*
 * Base edit dialog with a tab control holding one Geral page and Confirmar/Cancelar buttons. F3
 * maps to confirm, and F4 or Escape to cancel. Subclasses add their fields to the tabs and set ID
 * and StatusForm, then call Confirmed, which shows the form modally and returns true only when
 * ToConfirm closed it with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;

namespace Draberix.Models
{
    public class mdlBaseEdit : mdlBase
    {
        protected TabControl tcEdit;
        protected TabPage tbGeneral;
        protected TabPage ColunmsTabControl;
        protected Button btnConfirmar;
        protected Button btnCancelar;

        public ConvertValue ID { get; } = new ConvertValue();
        public enmStatusForm StatusForm { get; set; }

        public mdlBaseEdit()
        {
            tcEdit = new TabControl();
            tbGeneral = new TabPage();
            ColunmsTabControl = new TabPage();
            btnConfirmar = new Button();
            btnCancelar = new Button();
            // Layout is suspended while positions and sizes are set and resumed once at the end,
            // so the controls are laid out in one pass.
            tcEdit.SuspendLayout();
            SuspendLayout();

            tbGeneral.Name = "tbGeneral";
            tbGeneral.Text = "Geral";
            tbGeneral.UseVisualStyleBackColor = true;

            tcEdit.Name = "tcEdit";
            tcEdit.Controls.Add(tbGeneral);
            tcEdit.Location = new Point(8, 8);
            tcEdit.Size = new Size(384, 250);
            tcEdit.TabIndex = 0;

            btnConfirmar.Name = "btnConfirmar";
            btnConfirmar.Text = "Confirmar F3";
            btnConfirmar.Location = new Point(210, 266);
            btnConfirmar.Size = new Size(88, 23);
            btnConfirmar.TabIndex = 1;
            btnConfirmar.Click += (s, e) => ToConfirm();

            btnCancelar.Name = "btnCancelar";
            btnCancelar.Text = "Cancelar F4";
            btnCancelar.Location = new Point(304, 266);
            btnCancelar.Size = new Size(88, 23);
            btnCancelar.TabIndex = 2;
            btnCancelar.Click += (s, e) => ToCancel();

            ClientSize = new Size(400, 297);
            Controls.Add(tcEdit);
            Controls.Add(btnConfirmar);
            Controls.Add(btnCancelar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            tcEdit.ResumeLayout(false);
            ResumeLayout(false);
        }

        public bool Confirmed()
        {
            return ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// Keys are caught at form level before the focused control sees them. A shortcut works
        /// only while its button is enabled and visible, so disabling a button also disables its
        /// key. Handled keys return true so they go no further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F3 && Ativo(btnConfirmar))
            {
                ToConfirm();
                return true;
            }
            if ((keyData == Keys.F4 || keyData == Keys.Escape) && Ativo(btnCancelar))
            {
                ToCancel();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private static bool Ativo(Button botao)
        {
            return botao.Enabled && botao.Visible;
        }
    }
}
