using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MixedPaymentPro.Forms
{
    /// <summary>
    /// Shows the help text of a topic; the topics are the lines "code=text" of Help.txt.
    /// </summary>
    public partial class Help_Frm : Form
    {
        public Help_Frm(short HelpCode)
        {
            InitializeComponent();
            using (StreamReader reader = new StreamReader(GetType().Assembly.GetManifestResourceStream("MixedPaymentPro.Forms.Help.txt")))
            {
                // The first line starting with "code=" wins; Trim drops the '\r' the split leaves.
                string line = reader.ReadToEnd().Split('\n').FirstOrDefault(l => l.StartsWith(HelpCode + "="));
                // Only the text after the first '=' is shown.
                Help_txt.Text = line == null ? "برای این مورد راهنمایی ثبت نشده است" : line.Substring(line.IndexOf('=') + 1).Trim();
            }
        }
    }
}
