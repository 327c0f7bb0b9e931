/*
 * Hosts each menu-opened form as an MDI child through ShowChild, so every click creates a new
 * instance inside this window. On load, the labels of the Const_MI submenu come from
 * General.GetPersonTypeName. Some menu items pass their Tag to the new form as a short. The city
 * and user editors are opened in two steps: a list form opens first, and its selection event then
 * opens the editor with the chosen Guid.
 */
using System;
using System.Windows.Forms;

namespace MixedPaymentPro.Forms
{
    /// <summary>
    /// The main window: an MDI container whose menu opens the forms that no other form opens.
    /// </summary>
    public partial class Main_Frm : Form
    {
        public Main_Frm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MdiParent must be set before Show, or the form opens as a separate top-level window. An
        /// already open form is never reused.
        /// </summary>
        private void ShowChild(Form frm)
        {
            frm.MdiParent = this;
            frm.Show();
        }

        private void Main_Frm_Load(object sender, EventArgs e)
        {
            try
            {
                // Each item's Tag holds a person-type number. The whole loop sits in one try, so a
                // Tag that fails to convert stops relabeling there, and the remaining items keep
                // their designer text.
                foreach (ToolStripItem item in Const_MI.DropDownItems)
                    item.Text = General.GetPersonTypeName(Convert.ToInt16(item.Tag));
            }
            catch (Exception ex)
            {
                // Kind 3 is Msg_OK's error style, with the red title bar.
                Msg_OK msg = new Msg_OK(ex.Message, 3);
                msg.ShowDialog();
            }
        }

        private void CityNew_MI_Click(object sender, EventArgs e)
        {
            ShowChild(new Const.CityNew_Frm());
        }

        private void SettingRosta_MI_Click(object sender, EventArgs e)
        {
            ShowChild(new SettingRostaForMarkaz_Frm());
        }

        private void ConstPersonType_MI_Click(object sender, EventArgs e)
        {
            // The Tag of the clicked item, converted to short, tells Const_Frm which person type
            // to show.
            ShowChild(new Const.Const_Frm(Convert.ToInt16((sender as ToolStripItem).Tag)));
        }

        private void KJDandan_MI_Click(object sender, EventArgs e)
        {
            ShowChild(new List.KJDandanList_Frm());
        }

        private void CalcHoghogh_MI_Click(object sender, EventArgs e)
        {
            ShowChild(new CalcHesabPerson_Frm());
        }

        private void ReportCond_MI_Click(object sender, EventArgs e)
        {
            // The Tag of the clicked item, converted to short, is handed to the report form.
            ShowChild(new List.ReportCond_Frm(Convert.ToInt16((sender as ToolStripItem).Tag)));
        }

        private void ReportCondCity_MI_Click(object sender, EventArgs e)
        {
            ShowChild(new List.ReportCondCity_Frm(Convert.ToInt16((sender as ToolStripItem).Tag)));
        }

        private void ReportDef_MI_Click(object sender, EventArgs e)
        {
            ShowChild(new List.ReportCondDef_Frm());
        }

        private void PersonGhEdit_MI_Click(object sender, EventArgs e)
        {
            ShowChild(new PersonGhEdit_Frm());
        }

        private void UserNew_MI_Click(object sender, EventArgs e)
        {
            ShowChild(new Const.UserNew_Frm());
        }

        private void Univercity_MI_Click(object sender, EventArgs e)
        {
            ShowChild(new Const.Univercity_Frm(General.GetUnivercityCode()));
        }

        private void CityEdit_MI_Click(object sender, EventArgs e)
        {
            List.CityListUni_Frm frm = new List.CityListUni_Frm();
            // Subscribing before the list is shown ensures no selection is missed. The list only
            // picks a city, and CL_SelectCity opens the editor.
            frm.OnSelectCityUni += new List.OnSelectCityUni(CL_SelectCity);
            ShowChild(frm);
        }

        private void CL_SelectCity(Guid CityCode)
        {
            // Passing the code opens CityNew_Frm on an existing city. Each selection opens a new
            // editor child.
            ShowChild(new Const.CityNew_Frm(CityCode));
        }

        private void UserEdit_MI_Click(object sender, EventArgs e)
        {
            List.UserList_Frm frm = new List.UserList_Frm();
            // This follows the same two-step pattern as city editing: the list form raises
            // SelectUser, and UL_SelectUser opens the editor.
            frm.SelectUser += new List.OnSelectUser(UL_SelectUser);
            ShowChild(frm);
        }

        private void UL_SelectUser(Guid UserCode)
        {
            ShowChild(new Const.UserNew_Frm(UserCode));
        }

        private void Log_MI_Click(object sender, EventArgs e)
        {
            ShowChild(new Log_Frm());
        }

        private void Exit_MI_Click(object sender, EventArgs e)
        {
            // Closing the MDI parent also closes every open child form.
            Close();
        }
    }
}
