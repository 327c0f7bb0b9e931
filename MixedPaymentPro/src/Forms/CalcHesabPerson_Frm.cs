/*
 * A Windows form that runs a batch calculation for one city, year, version and set of checked
 * months, either for every person of the checked type groups or for one chosen person. The click
 * handler first stops if any checked month is locked for a checked group. It then opens the shared
 * DataConnection inside one SqlTransaction. For each month it queries the distinct person codes
 * and calls the General calculation routines for each person, then commits once at the end. The
 * person picker sets the PersonCode field, which the single-person query then reads.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

using MixedPaymentPro.List;

using DataTools;

using System.Data;
using System.Globalization;


namespace MixedPaymentPro.Forms
{
    public partial class CalcHesabPerson_Frm : Form
    {
        /// <summary>
        /// Selected person for the single-person mode; GuidZero means no person has been picked
        /// yet, which blocks the calculation in that mode.
        /// </summary>
        Guid PersonCode = General.GuidZero;
        public CalcHesabPerson_Frm()
        {
            // Fills the city list with only the cities linked to the current user in
            // UserAccessCity_tbl, so calculations can only target those cities.
            InitializeComponent();
            //---------------------------------------
            DataTable dt = General.GetTableRow("Select CT.City_Code,City_Name From City_tbl CT inner join UserAccessCity_tbl UAC ON (CT.City_Code=UAC.City_Code) where UAC.User_Code='" + General.CurrentUserCode.ToString() + "'");
            City_Cmb.DataSource = dt;
            City_Cmb.DisplayMember = "City_Name";
            City_Cmb.ValueMember = "City_Code";
            //----------------------------------------
            Year_txt.Text = General.GetCurrentYear().ToString();
            //----------------------------------------
            dt = General.GetTableRow(" select Version_No,Version_Info from Version_tbl where Version_No>=16 order by Version_No desc");
            Version_cmb.DataSource = dt;
            Version_cmb.DisplayMember = "Version_Info";
            Version_cmb.ValueMember = "Version_No";
            //---------------------------------------
            dt = General.GetTableRow(" select Month_Month,Month_Name from Month_tbl");
            Month_chkList.DataSource = dt;
            Month_chkList.DisplayMember = "Month_Name";
            Month_chkList.ValueMember = "Month_Month";
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // No city or a non-numeric year makes the button do nothing, without any message.
            if(City_Cmb.SelectedItem==null)
                return;
            if (!int.TryParse(Year_txt.Text, out _))
                return;
            int Year = int.Parse(Year_txt.Text);
            Guid CityCode = Guid.Parse(City_Cmb.SelectedValue.ToString());
            float Version = float.Parse(Version_cmb.SelectedValue.ToString());
            bool Flag = false;

            // Lock pass over all checked months before anything is written; the first month where
            // a checked group's GetLockStatus returns 2 shows a message and cancels the whole run,
            // not just that month.
            foreach(DataRowView DR in Month_chkList.CheckedItems)
            {
                //========================================================= بررسی بسته بودن ماه
                short Month = short.Parse(DR["Month_Month"].ToString());
                string MonthName = (DR["Month_Name"].ToString());
                //------------------------
                if (Dr_chk.Checked && General.GetLockStatus(Year, Month, CityCode, 2, Version) == 2)
                {
                    Msg_OK Msg = new Msg_OK("این ماه بسته شده است : " + MonthName , 2);
                    Msg.ShowDialog();
                    Flag = true;
                    break;
                }
                //------------------------
                if ((Par_chk.Checked ) && General.GetLockStatus(Year, Month, CityCode, 1, Version) == 2)
                {
                    Msg_OK Msg = new Msg_OK("این ماه بسته شده است : " + MonthName , 2);
                    Msg.ShowDialog();
                    Flag = true;
                    break;
                }
                //------------------------
                if ( ParaClinic_chk.Checked && General.GetLockStatus(Year, Month, CityCode, 1, Version) == 2)
                {
                    Msg_OK Msg = new Msg_OK("این ماه بسته شده است : " + MonthName , 2);
                    Msg.ShowDialog();
                    Flag = true;
                    break;
                }
                //------------------------
                if (Dandan_chk.Checked && General.GetLockStatus(Year, Month, CityCode, 3, Version) == 2)
                {
                    Msg_OK Msg = new Msg_OK("این ماه بسته شده است : " + MonthName , 2);
                    Msg.ShowDialog();
                    Flag = true;
                    break;
                }
                //------------------------
                if (Sayer_chk.Checked && General.GetLockStatus(Year, Month, CityCode, 4, Version) == 2)
                {
                    Msg_OK Msg = new Msg_OK("این ماه بسته شده است : " + MonthName , 2);
                    Msg.ShowDialog();
                    Flag = true;
                    break;
                }
                //=========================================================
            }
            if (Flag)
                return;

            //---------------------------------
            string PersonTypeList = "0";
            if (Dr_chk.Checked)
                PersonTypeList += ",1,10";
            if (Par_chk.Checked)
                PersonTypeList += ",2,3,11";
            if (ParaClinic_chk.Checked)
                PersonTypeList += ",7,8";
            if (Dandan_chk.Checked)
                PersonTypeList += ",4,5,9";
            if (Sayer_chk.Checked)
                PersonTypeList += ",6";
            //---------------------------------
            if (!PersonType_RG.Checked && PersonCode == General.GuidZero)
                return;
            Diming_Frm DF = new Diming_Frm();
            // Lets pending window messages be handled before the long loop blocks the UI thread.
            Application.DoEvents();
            //---------------------------------
            bool Result = false;
            // The shared connection is opened here and closed only in the finally block; every
            // query and calculation below gets the same Transaction, so one Commit or Rollback
            // covers all months.
            DataConnection.Connection.Open();
            SqlTransaction Transaction = DataConnection.Connection.BeginTransaction();
            // Running total of processed person rows over all months. Example: three months
            // returning 40, 35 and 0 persons give 75, which is shown in the success message.
            int Count = 0;
            try
            {
                foreach(DataRowView DR in Month_chkList.CheckedItems)
                {
                    //--------------------------
                    short Month = short.Parse(DR["Month_Month"].ToString());
                    string MonthName = (DR["Month_Name"].ToString());
                    //--------------------------
                    string Sql;
                    if (PersonType_RG.Checked)
                    {
                        // Group mode with no group checked leaves the method; being inside try,
                        // the finally block still hides the progress controls, closes DF and
                        // closes the connection, and no success message is shown.
                        if (!Dr_chk.Checked && !Par_chk.Checked&&!Dandan_chk.Checked&&!Sayer_chk.Checked && !ParaClinic_chk.Checked)
                            return;

                        // Unions persons from PersonGH_tbl and PersonGHDental_tbl limited to the
                        // city through Markaz and Bakhsh, so a person present in both tables is
                        // listed once.
                        Sql = string.Format( "select distinct PGH.Person_Code from PersonGH_tbl PGH "+
                                                              "inner join Markaz_tbl MK ON (PGH.Markaz_Code=MK.Markaz_Code) " +
                                                              "inner join Bakhsh_tbl BKH ON (MK.Bakhsh_Code=BKH.Bakhsh_Code) "+
                                                    "inner join Person_tbl P ON (PGH.Person_Code=P.Person_Code) " +
                                                              "where PGH.Year_Year={0} and PGH.Month_Month={1} and BKH.City_Code='{2}' and PGH.PersonType_Code in ({3}) and PGH.Version_No={4} " +
                                                         "union "+
                                                         "select distinct PGH.Person_Code from PersonGHDental_tbl PGH " +
                                                              "inner join Markaz_tbl MK ON (PGH.Markaz_Code=MK.Markaz_Code) " +
                                                              "inner join Bakhsh_tbl BKH ON (MK.Bakhsh_Code=BKH.Bakhsh_Code) " +
                                                    "inner join Person_tbl P ON (PGH.Person_Code=P.Person_Code) " +
                                                              "where PGH.Year_Year={0} and PGH.Month_Month={1} and BKH.City_Code='{2}' and PGH.PersonType_Code in ({3}) and PGH.Version_No={4} "+
                                                         "order by PGH.Person_Code ",
                                                         Year, Month, CityCode.ToString(), PersonTypeList,Version.ToString(CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        // Same union as the group query, but filtered to the single PersonCode
                        // instead of a type list, so it returns at most one row per month.
                        Sql = string.Format( "select distinct PGH.Person_Code from PersonGH_tbl PGH "+
                                                              "inner join Markaz_tbl MK ON (PGH.Markaz_Code=MK.Markaz_Code) " +
                                                              "inner join Bakhsh_tbl BKH ON (MK.Bakhsh_Code=BKH.Bakhsh_Code) " +
                                                    "inner join Person_tbl P ON (PGH.Person_Code=P.Person_Code) " +
                                                              "where PGH.Year_Year={0} and PGH.Month_Month={1} and BKH.City_Code='{2}' and P.Person_Code='{3}' and PGH.Version_No={4} " +
                                                         "union "+
                                                         "select distinct PGH.Person_Code from PersonGHDental_tbl PGH " +
                                                              "inner join Markaz_tbl MK ON (PGH.Markaz_Code=MK.Markaz_Code) " +
                                                              "inner join Bakhsh_tbl BKH ON (MK.Bakhsh_Code=BKH.Bakhsh_Code) " +
                                                    "inner join Person_tbl P ON (PGH.Person_Code=P.Person_Code) " +
                                                              "where PGH.Year_Year={0} and PGH.Month_Month={1} and BKH.City_Code='{2}' and P.Person_Code='{3}' and PGH.Version_No={4} "+
                                                        "order by PGH.Person_Code ",
                                                         Year, Month, CityCode.ToString(), PersonCode,Version.ToString(CultureInfo.InvariantCulture));
                    }
                    //--------------------------
                    DataTable Dt = General.GetTableRow(Sql,Transaction);
                    Count += Dt.Rows.Count;
                    //--------------------------
                    progressBar1.Maximum = Dt.Rows.Count;
                    progressBar1.Visible = textBox1.Visible = true;
                    for (int i = 0; i < Dt.Rows.Count; i++)
                    {
                        Guid tempPersonCode=Guid.Parse(Dt.Rows[i]["Person_Code"].ToString());
                        // Month value 13 is routed to CalcMandehMorkhasi, which takes no month
                        // argument; every other month goes to CalcHoghogh.
                        if (Month != 13)
                        {
                            General.CalcHoghogh(Year, Month, CityCode, tempPersonCode, Version,Transaction);
                        }
                        else
                        {
                            General.CalcMandehMorkhasi(Year, CityCode, tempPersonCode, Version, Transaction);
                        }
                        progressBar1.Value = i + 1;
                        textBox1.Text = (i + 1).ToString() + " / " + Dt.Rows.Count.ToString();
                    }
                    //--------------------------
                    if (PersonType_RG.Checked)
                    {
                        // CalcHoghoghJaneshin runs only in group mode, and only for versions up to
                        // 18.2 or from 20 upward. Example: version 18 or 20 runs it, version 19
                        // skips it. Sayer has no call here.
                        if(Convert.ToDecimal(Version)<=Convert.ToDecimal(18.2)||Convert.ToDecimal(Version)>=Convert.ToDecimal(20))
                        {
                            if (Dr_chk.Checked)
                                General.CalcHoghoghJaneshin(Year, Month, CityCode, "1,10", Version, Transaction);
                            if (Par_chk.Checked)
                                General.CalcHoghoghJaneshin(Year, Month, CityCode, "2,3,11", Version, Transaction);
                            if (ParaClinic_chk.Checked)
                                General.CalcHoghoghJaneshin(Year, Month, CityCode, "7,8", Version, Transaction);
                            if (Dandan_chk.Checked)
                                General.CalcHoghoghJaneshin(Year, Month, CityCode, "4,5,9", Version, Transaction);
                        }

                    }
                    //--------------------------
                }
                // Commit happens only after every checked month finished; an exception in any
                // month rolls back the work of all months.
                Transaction.Commit();
                Result = true;
            }
            catch (Exception ex)
            {
                // Rollback undoes every month processed so far; the error text is shown and Result
                // stays false, so no success message follows.
                Transaction.Rollback();
                progressBar1.Visible = textBox1.Visible = true;
                DF.Close();
                Result = false;
                Msg_OK Msg = new Msg_OK(ex.Message, 3);
                Msg.ShowDialog();    
            }
            finally
            {
                // Runs on success, failure and the early return alike, hiding the progress
                // controls, closing DF and closing the shared connection.
                progressBar1.Visible = textBox1.Visible = false;
                DF.Close();
                DataConnection.Connection.Close();
            }
            if (Result)
            {
                Msg_OK Msg = new Msg_OK("با موفقیت محاسبه شد : " + Count.ToString(), 4);
                Msg.ShowDialog();
            }

        }

        private void Person_btn_Click(object sender, EventArgs e)
        {
            // The person list is filtered by city, so a city must be chosen before the picker can
            // open.
            if (City_Cmb.SelectedItem == null)
            {
                Msg_OK Msg = new Msg_OK("شهرستان انتخاب نشده است", 2);
                Msg.ShowDialog();    
                return;
            }
            Guid CityCode = Guid.Parse(City_Cmb.SelectedValue.ToString());
            // Opens the picker as a child of this form's MDI parent, passing the type codes 1 to
            // 10 and the city. The chosen person arrives later through the SelectPerson event
            // rather than a return value.
            PersonList_Frm PLF = new PersonList_Frm(false, "1,2,3,4,5,6,7,8,9,10", CityCode);
            PLF.MdiParent = MdiParent;
            PLF.SelectPerson+=new OnSelectPerson(PL_SelectPerson);
            PLF.Show();
        }
        /// <summary>
        /// Event handler for the picker: stores the code used by the single-person query and shows
        /// the person's name.
        /// </summary>
        void PL_SelectPerson(Guid PersonCode)
        {
            this.PersonCode = PersonCode;
            PersonName_txt.Text = General.GetPersonName(PersonCode);
        }

        private void Person_RG_CheckedChanged(object sender, EventArgs e)
        {
            // Enables only the group box that matches the selected radio button, so type
            // checkboxes and the person picker are not active together.
            PersonType_GB.Enabled = PersonType_RG.Checked;
            Person_GB.Enabled = Person_RG.Checked;

        }

        /// <summary>
        /// Checks every month in the list; the calculation then processes them all in list order.
        /// </summary>
        private void Sel_btn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Month_chkList.Items.Count; i++)
            {
                Month_chkList.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Unchecks every month; with none checked the calculation commits an empty transaction and
        /// reports a count of 0.
        /// </summary>
        private void Del_btn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Month_chkList.Items.Count; i++)
            {
                Month_chkList.SetItemChecked(i, false);
            }
        }

    }
}
