using System;
using System.Windows.Forms;

namespace MixedPaymentPro
{
    static class Program
    {
        /// <summary>
        /// Connects to the database of app.config and opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new DataTools.DataConnection();
            Application.Run(new Forms.Main_Frm());
        }
    }
}
