/*
 * Shows a modal message box with a colored title bar. The short Kind picks the caption and the
 * color. The two other constructors cast their enum to short and chain into that one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MixedPaymentPro.Forms
{
    public partial class Msg_OK : Form
    {
        /// <summary>
        /// These values equal kinds 3 and 4, so the cast lands on the error and success cases.
        /// </summary>
        public enum enmType { Red = 3, Green = 4 }

        /// <param name="Kind">1 notice, 2 information, 3 error, 4 success</param>
        public Msg_OK(string Message, short Kind)
        {
            InitializeComponent();
            Msg_lbl.Text = Message;
            switch (Kind)
            {
                case 1: Text = "توجه"; Title_pnl.BackColor = Color.SteelBlue; break;
                case 3: Text = "خطا"; Title_pnl.BackColor = Color.Firebrick; break;
                case 4: Text = "پیام"; Title_pnl.BackColor = Color.SeaGreen; break;
                // Every kind other than 1, 3 and 4 ends up here, including 2.
                default: Text = "اطلاعات"; Title_pnl.BackColor = Color.Goldenrod; break;
            }
            // The caption set above is also shown in the panel's label.
            Title_lbl.Text = Text;
        }

        public Msg_OK(string Message, enmType Type) : this(Message, (short)Type) { }

        public Msg_OK(string Message, MixedMessage.MessageIcon Icon) : this(Message, (short)Icon) { }

        private void OK_btn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
