/*
 * Form titled for norm sync that, as shown, only builds its designer layout.
 */
using System.Windows.Forms;

namespace quanoLor.shuju
{
    public partial class tbDe : BaseForm
    {
        public tbDe()
        {
            InitializeComponent();
        }
    }
}
