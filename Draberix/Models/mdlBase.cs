/*
 * Base dialog form. ToConfirm closes it with DialogResult OK and ToCancel with Cancel, and
 * subclasses may override either.
 */
using System.Windows.Forms;

namespace Draberix.Models
{
    public class mdlBase : Form
    {
        public virtual void ToConfirm()
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        public virtual void ToCancel()
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
