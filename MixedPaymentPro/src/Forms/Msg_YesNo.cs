/*
 * Asks a yes/no question. ShowDialog returns Yes or No, as set on the designer buttons.
 */
using System.Windows.Forms;

namespace MixedPaymentPro.Forms
{
    public partial class Msg_YesNo : Form
    {
        /// <param name="Kind">5 question</param>
        public Msg_YesNo(string Message, short Kind)
        {
            InitializeComponent();
            Msg_lbl.Text = Message;
        }
    }
}
