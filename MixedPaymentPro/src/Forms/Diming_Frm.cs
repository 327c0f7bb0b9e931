using System.Windows.Forms;

namespace MixedPaymentPro.Forms
{
    /// <summary>
    /// "Please wait" window: shows itself when created and stays until the caller closes it.
    /// </summary>
    public partial class Diming_Frm : Form
    {
        public Diming_Frm()
        {
            InitializeComponent();
            Show();
            // Refresh paints the window at once, before the caller's blocking work starts.
            Refresh();
        }
    }
}
