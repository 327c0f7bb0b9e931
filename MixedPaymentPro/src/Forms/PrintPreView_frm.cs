/*
 * Form that shows a report in a docked, maximized report viewer.
 */
using System.Windows.Forms;

namespace MixedPaymentPro.Forms
{
    public partial class PrintPreView_frm : Form
    {
        public PrintPreView_frm()
        {
            InitializeComponent();
        }
    }
}
