/*
 * Event handlers for an MDI form that edits one person's record, including several coverage code
 * lists that are chosen in picker dialogs and summarised from Rosta_tbl. Four string fields
 * (KhanehBehdashtPosheshCodes, AghmariPosheshCodes, SayariPosheshCodes, MostaghimPosheshCodes)
 * hold comma-separated quoted codes. Each is placed directly inside a SQL IN (...) clause by
 * GetRostaNames and CalcFaseleh. Picker callbacks overwrite one of these fields while a modal
 * dialog is open. After the dialog closes, the caller refreshes the matching names box and re-runs
 * CalcFaseleh. Other handlers reset the form to its selection state, delete the record inside a
 * transaction, open help and person lists, and compute day-based amounts.
 */
using System;
using System.Windows.Forms;
using MixedPaymentPro.Const;
using MixedPaymentPro.List;
using Utility;
using System.Data.SqlClient;
using System.Data;
using static DataTools.DataConnection;
using System.Drawing;

namespace MixedPaymentPro.Forms
{
    public partial class PersonGhEdit_Frm : Form
    {
        /// <summary>
        /// Receives the codes chosen for KhanehBehdashtPosheshCodes and shows their names. If the
        /// user answers Yes, the Aghmari and Sayari lists are rebuilt from scratch, and any earlier
        /// picks in them are replaced. On No, both lists and the distance totals are left as they
        /// were.
        /// </summary>
        private void PGHP_OnReturnRosta(string RostaCodes)
        {
            KhanehBehdashtPosheshCodes = RostaCodes;
            //--------------------------------------------------------
            KhanehBehdashtNames_txt.Text = GetRostaNames(KhanehBehdashtPosheshCodes);
            //--------------------------------------------------------
            Msg_YesNo M = new Msg_YesNo("آیا روستاهای سیاری و اقماری مربوط به خانه های بهداشتی انتخابی ، به لیست اضافه گردد ؟", 5);
            if (M.ShowDialog() == DialogResult.Yes)
            {

                //-------------------------------------------------------------
                DataTable DT1;
                   // Collects active related codes whose RostaType_Code is 2, linked through
                   // RostaRelation_tbl to any of the chosen codes. The following query does the
                   // same for type 3.
                   DT1 = General.GetTableRow(string.Format("select RR.Rosta_Code from RostaRelation_tbl RR inner join Rosta_tbl RO ON (RR.Rosta_Code=RO.Rosta_Code ) where Rosta_KhCode in ({0}) and RO.RostaType_Code=2 and RO.Rosta_isActive=1 ", KhanehBehdashtPosheshCodes));
                   // Seeding the list with the quoted GuidZero keeps the IN list from being empty
                   // when the query returns no rows. For example, rows A and B give
                   // "'<GuidZero>','A','B'", while no rows give just the seed.
                   AghmariPosheshCodes =    "'" + General.GuidZero.ToString() + "'";

                for (int i = 0; i < DT1.Rows.Count; i++)
                {
                    AghmariPosheshCodes = AghmariPosheshCodes + ",'" + DT1.Rows[i]["Rosta_Code"].ToString() + "'";
                }
                AghmariNames_txt.Text = GetRostaNames(AghmariPosheshCodes);
                //--------------------------------------------------------
                DT1 = General.GetTableRow(string.Format("select RR.Rosta_Code from RostaRelation_tbl RR inner join Rosta_tbl RO ON (RR.Rosta_Code=RO.Rosta_Code ) where Rosta_KhCode in ({0}) and RO.RostaType_Code=3 and RO.Rosta_isActive=1 ", KhanehBehdashtPosheshCodes));
                SayariPosheshCodes =   "'" + General.GuidZero.ToString() + "'" ;
                for (int i = 0; i < DT1.Rows.Count; i++)
                {
                    SayariPosheshCodes = SayariPosheshCodes + ",'" + DT1.Rows[i]["Rosta_Code"].ToString() + "'";
                }
                SaiariNames_txt.Text = GetRostaNames(SayariPosheshCodes);
                // Runs only on the Yes path, after all three lists are current.
                CalcFaseleh();
            }
        }

        /// <summary>
        /// Runs four aggregate queries, one per code list, each restricted to its own
        /// RostaType_Code filter (1, 2, 3, and then 4 or 5). It fills the water and asphalt
        /// distance sums and the row count for each list. Every field used here must already hold a
        /// non-empty, comma-separated list of quoted codes.
        /// </summary>
        private void CalcFaseleh()
        {
            DataTable DT;
            //--------------
            DT = General.GetTableRow(string.Format("select isNull(sum(RO.Rosta_FaselAbi),0)as Abi,isNull(sum(RO.Rosta_FaselAsf),0)as Asf,Count(*)as C from Rosta_tbl RO  where Ro.Rosta_Code in ({0}) and RostaType_Code={1}", KhanehBehdashtPosheshCodes, 1));
            // The "#####.##" format drops trailing zeros and rounds to two places: 12.50 shows as
            // "12.5" and 3.456 as "3.46". A zero sum shows as an empty string.
            AbiKhanehBehdasht_txt.Text = decimal.Parse(DT.Rows[0]["Abi"].ToString()).ToString("#####.##");
            AsfKhanehBehdasht_txt.Text = decimal.Parse(DT.Rows[0]["Asf"].ToString()).ToString("#####.##");
            KhanehCount_lbl.Text = DT.Rows[0]["C"].ToString();

            //--------------
            DT = General.GetTableRow(string.Format("select isNull(sum(RO.Rosta_FaselAbi),0)as Abi,isNull(sum(RO.Rosta_FaselAsf),0)as Asf,Count(*)as C from Rosta_tbl RO  where Ro.Rosta_Code in ({0}) and RostaType_Code={1}", AghmariPosheshCodes, 2));
            AbiAghmari_txt.Text = decimal.Parse(DT.Rows[0]["Abi"].ToString()).ToString("#####.##");
            AsfAghmari_txt.Text = decimal.Parse(DT.Rows[0]["Asf"].ToString()).ToString("#####.##");
            AghmariCount_lbl.Text = DT.Rows[0]["C"].ToString();

            //--------------
            DT = General.GetTableRow(string.Format("select isNull(sum(RO.Rosta_FaselAbi),0)as Abi,isNull(sum(RO.Rosta_FaselAsf),0)as Asf,Count(*)as C from Rosta_tbl RO where Ro.Rosta_Code in ({0}) and RostaType_Code={1}", SayariPosheshCodes, 3));
            AbiSayari_txt.Text = decimal.Parse(DT.Rows[0]["Abi"].ToString()).ToString("#####.##");
            AsfSayari_txt.Text = decimal.Parse(DT.Rows[0]["Asf"].ToString()).ToString("#####.##");
            SayariCount_lbl.Text = DT.Rows[0]["C"].ToString();


            //--------------
            DT = General.GetTableRow(string.Format("select isNull(sum(RO.Rosta_FaselAbi),0)as Abi,isNull(sum(RO.Rosta_FaselAsf),0)as Asf,Count(*)as C from Rosta_tbl RO where Ro.Rosta_Code in ({0}) and RostaType_Code in ({1})", MostaghimPosheshCodes, "4,5"));
            AbiMostaghim_txt.Text = decimal.Parse(DT.Rows[0]["Abi"].ToString()).ToString("#####.##");
            AsfMostaghim_txt.Text = decimal.Parse(DT.Rows[0]["Asf"].ToString()).ToString("#####.##");
            MostaghimCount_lbl.Text = DT.Rows[0]["C"].ToString();
        }

        /// <summary>
        /// Returns the form to its initial selection state. It locks the three combos to list-only
        /// input, hides the detail group boxes and panels, re-enables groupBox6 and swaps Bar_btn
        /// for Continue_btn. Delete_btn_Click also calls it after a successful delete.
        /// </summary>
        private void Bar_btn_Click(object sender, EventArgs e)
        {
            Month_cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            City_Cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            Markaz_Cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            Continue_btn.Visible = true;


            this.groupBox1.Visible = false;
            this.groupBox2.Visible = false;
            this.groupBox3.Visible = false;
            this.groupBox5.Visible = false;
            this.groupBox7.Visible = false;
            this.groupBox8.Visible = false;
            this.groupBox9.Visible = false;
            groupBox4.Visible = false;
            this.Payesh_pnl.Visible = false;
            this.groupBox11.Visible = false;
            this.groupBox10.Visible = false;
            groupBox12.Visible = false;
            groupBox13.Visible = false;

            this.groupBox6.Enabled = true;
            Bar_btn.Visible = false;

            panel2.Visible = false;

        }

        /// <summary>
        /// Returns the names for the given IN-list codes, sorted by name and joined with commas,
        /// for example "A,B,C". It returns an empty string when no row matches. The argument is
        /// placed into the SQL text unchanged.
        /// </summary>
        string GetRostaNames(string RostaCodes)
        {
            string S = "";
            DataTable Dt = General.GetTableRow(string.Format("select RO.Rosta_Name from Rosta_tbl RO where Rosta_Code in ({0}) order by RO.Rosta_Name", RostaCodes));
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                if (i == 0)
                {
                    S = Dt.Rows[i]["Rosta_Name"].ToString();
                }
                else
                {
                    S = S + "," + Dt.Rows[i]["Rosta_Name"].ToString();
                }
            }
            return S;
        }
        /// <summary>
        /// Opens the picker modally with the current Aghmari codes and filter "2".
        /// PGHP2_OnReturnRosta may overwrite the field before ShowDialog returns, so the names and
        /// totals below always reflect the latest value. If the dialog never raises the event, the
        /// old codes stay.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            PersonGHPoshesh_Frm Frm = new PersonGHPoshesh_Frm(AghmariPosheshCodes, "2", MarkazCode);
            Frm.OnReturnRosta += new OnReturnRosta(PGHP2_OnReturnRosta);
            Frm.ShowDialog();
            AghmariNames_txt.Text = GetRostaNames(AghmariPosheshCodes);
            CalcFaseleh();
        }
        /// <summary>
        /// Only stores the returned codes. Refreshing the display is left to button3_Click after
        /// the dialog closes.
        /// </summary>
        private void PGHP2_OnReturnRosta(string RostaCodes)
        {
            AghmariPosheshCodes = RostaCodes;
        }

        /// <summary>
        /// Same flow as button3_Click, but for the Sayari list with filter "3".
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            PersonGHPoshesh_Frm Frm = new PersonGHPoshesh_Frm(SayariPosheshCodes, "3", MarkazCode);
            Frm.OnReturnRosta += new OnReturnRosta(PGHP3_OnReturnRosta);
            Frm.ShowDialog();
            SaiariNames_txt.Text = GetRostaNames(SayariPosheshCodes);
            CalcFaseleh();
        }

        private void PGHP3_OnReturnRosta(string RostaCodes)
        {
            SayariPosheshCodes = RostaCodes;
        }

        private void isJaigozin_chk_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void button5_Click(object sender, EventArgs e)
        {
         }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void HistoryInCountry_txt_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A city must be selected first, because its SelectedValue is parsed as the Guid passed to
        /// the person list.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (City_Cmb.SelectedItem == null)
            {
                Msg_OK Msg = new Msg_OK("شهرستان انتخاب نشده است", 2);
                Msg.ShowDialog();
                return;
            }
            Guid CityCode = Guid.Parse(City_Cmb.SelectedValue.ToString());
            // The list is a non-modal MDI child, so this method returns at once. The chosen person
            // arrives later through PL_SelectPerson.
            PersonList_Frm Frm = new PersonList_Frm(false, "1,2,3,7,8,10,11", CityCode) { MdiParent = this.MdiParent };
            Frm.Show();
            Frm.SelectPerson += new OnSelectPerson(PL_SelectPerson);
        }
        /// <summary>
        /// Stores the selected person's key in the form field and shows the person's name.
        /// </summary>
        private void PL_SelectPerson(Guid PersonCode)
        {
            this.PersonCode = PersonCode;
            PersonName_txt.Text = General.GetPersonName(PersonCode);
        }

        /// <summary>
        /// Shared focus handler that highlights whichever control raised it. It converts the colour
        /// strings in Utility.Const with ColorConverter.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            ColorConverter C = new ColorConverter();
            Color Col = (Color)C.ConvertFromString(Utility.Const.SelectedBackColor);
            (sender as Control).BackColor = Col;
            Col = (Color)C.ConvertFromString(Utility.Const.SelectedForeColor);
            (sender as Control).ForeColor = Col;

        }

        /// <summary>
        /// Restores the default colours when focus leaves, undoing textBox1_Enter.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            ColorConverter C = new ColorConverter();
            Color Col = (Color)C.ConvertFromString(Utility.Const.DefaultBackColor);
            (sender as Control).BackColor = Col;

            Col = (Color)C.ConvertFromString(Utility.Const.DefaultForeColor);
            (sender as Control).ForeColor = Col;
        }

        /// <summary>
        /// After a Yes confirmation, deletes the current PersonGHCode inside a transaction on the
        /// shared Connection. The transaction is committed on success or rolled back on any
        /// exception. The connection is closed in both cases.
        /// </summary>
        private void Delete_btn_Click(object sender, EventArgs e)
        {
            Msg_YesNo Msg = new Msg_YesNo("آیا برای حذف کارکرد این شخص اطمینان دارید ؟", 5);
            if (Msg.ShowDialog() != DialogResult.Yes)
                return;
            bool IsOk = false;
            Connection.Open();
            SqlTransaction Tr = Connection.BeginTransaction();

            try
            {
                General.DeletePersonGH(PersonGHCode, Tr);
                Tr.Commit();
                IsOk = true;
            }
            catch (Exception ex)
            {
                Tr.Rollback();
                IsOk = false;
                MessageBox.Show(ex.Message);
            }
            finally
            { Connection.Close(); }

            // The success message and form reset run only after the connection is closed and only
            // when the commit succeeded.
            if (IsOk)
            {
                Msg_OK Msg2 = new Msg_OK("با موفقیت حذف شد", 4);
                Msg2.ShowDialog();
                this.Bar_btn_Click(sender, e);
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            Help_Frm Frm = new Help_Frm(1) { MdiParent = this.MdiParent };
            Frm.Show();
        }

        /// <summary>
        /// The help page number comes from the clicked button's Tag, converted to Int16.
        /// </summary>
        private void button5_Click_1(object sender, EventArgs e)
        {
            Help_Frm Frm = new Help_Frm(Convert.ToInt16((sender as Button).Tag)) { MdiParent = this.MdiParent };
            Frm.Show();
        }

        private void button13_Click(object sender, EventArgs e)
        {
            EmptyFields();
        }

        /// <summary>
        /// The grid's row index is used directly as an index into ListPersonGHClass, so the grid
        /// and the list must keep the same order. Search then loads the chosen record.
        /// </summary>
        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            if (Grid.Rows.Count == 0)
                return;
              PersonGHCode =  ListPersonGHClass[Grid.SelectedRows[0].Index].PersonGHCode;
               Search();
         }

        private void isAghmari_chk_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecks the box when the current MarkazCode does not allow it. Setting Checked
            // again raises this handler, but it is now false, so the handler does not recurse
            // further.
            if (this.isAghmari_chk.Checked == true && General.GetMarkazAghmariState(MarkazCode) == false)
            {
                isAghmari_chk.Checked = false;
            }
        }

        private void Markaz_Cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void label16_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sums the day counts of entries belonging to other MarkazCode values into a short. Only
        /// when that total is zero does it prefill the current centre's entry, and then it opens
        /// the editing dialog.
        /// </summary>
        private void Bitoteh_btn_Click(object sender, EventArgs e)
        {
            short TotalCount = 0;
            foreach (PersonGHClassBitoteh T in ListPersonGHClassBitoteh.ToArray())
            {
                if (T.MarkazCode != MarkazCode)
                {
                    TotalCount = (short)(TotalCount + T.Count);
                }
            }

            if (TotalCount == 0)
            {//روز های ماه بجز جمعه و تعطیلی که کسر میشود
                // Prefixing "0" turns an empty box into 0 and leaves a number unchanged, since
                // "05" parses as 5.
                decimal DayMonth = decimal.Parse("0" + BitotehMovazaf_txt.Text);
                decimal DayAdam = decimal.Parse("0" + AdamHozorBitoteh_txt.Text) + decimal.Parse("0" + AdamHozorBitotehHoliday_txt.Text);
                // Example: with 26 working days and 2 + 1 absence days, 23 is written into the
                // first entry whose MarkazCode matches. If no days remain, nothing is written.
                if ((DayMonth - DayAdam) > TotalCount)
                {
                    foreach (PersonGHClassBitoteh T in ListPersonGHClassBitoteh.ToArray())
                    {
                        if (T.MarkazCode == MarkazCode)
                        {
                            T.Count = Convert.ToInt16(DayMonth - DayAdam - TotalCount);
                            break;
                        }
                    }
                }
            }
            PersonGHBitoteh_Frm Frm = new PersonGHBitoteh_Frm(ListPersonGHClassBitoteh);
            Frm.ShowDialog();

          }

        /// <summary>
        /// Computes fixed pay pro rata on a 30-day month. For example, 9,000,000 with 20 worked
        /// days gives 9,000,000 × 20 / 30 = 6,000,000, shown as "6,000,000". If no Person_tbl row
        /// matches PersonCode, the method returns early.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            //------------------------------------محاسبه حقوق ثابت به صورت روزانه-----------
            DataTable Dt = General.GetTableRow("select Person_HoghoghFix from Person_tbl where Person_Code='" + PersonCode.ToString() + "'");
            if (Dt.Rows.Count == 0)
                return;
            decimal HoghoghFix = decimal.Parse(Dt.Rows[0]["Person_HoghoghFix"].ToString());

            // The "0" prefix makes an empty box parse as 0. Values above 32767 do not fit in a
            // short.
            short AmalkardDay = short.Parse("0" + AmalkardDay_txt.Text);
            decimal Price = HoghoghFix * AmalkardDay / 30;
            HoghoghFix_txt.Text = Price.ToString("###,###,###,###,###");

            short EstekhdamTypeCode = short.Parse(EstekhdamiType_cmb.SelectedValue.ToString());
            // Only when MonthCode is 13 and the employment type code is 3 is the same amount also
            // put in BestPrice_txt, and the user is told.
            if (MonthCode == 13 && EstekhdamTypeCode == 3)
            {
                BestPrice_txt.Text = Price.ToString("###,###,###,###,###");
                Msg_OK M = new Msg_OK("برای این شخص مبلغی تحت عنوان مانده مرخصی حکم کارگزینی در قسمت بستانکاری این کارکرد ثبت شد", 1);
                M.ShowDialog();
            }
            //------------------------------------محاسبه حقوق ثابت به صورت روزانه-----------
        }

        /// <summary>
        /// Passes the form's year, month, person and version values to General.AmalkardPerson.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            General.AmalkardPerson(Year, MonthCode, PersonCode, VersioNO);
        }

        /// <summary>
        /// Same picker flow as button3_Click, for the Mostaghim list. It uses filter "4,5", which
        /// CalcFaseleh also places in its RostaType_Code IN clause.
        /// </summary>
        private void button16_Click_1(object sender, EventArgs e)
        {
            PersonGHPoshesh_Frm Frm = new PersonGHPoshesh_Frm(MostaghimPosheshCodes, "4,5", MarkazCode);
            Frm.OnReturnRosta += new OnReturnRosta(PGHP6_OnReturnRosta);
            Frm.ShowDialog();
            MostaghimNames_txt.Text = GetRostaNames(MostaghimPosheshCodes);
            CalcFaseleh();
        }


        private void PGHP6_OnReturnRosta(string RostaCodes)
        {
            MostaghimPosheshCodes = RostaCodes;
        }

        /// <summary>
        /// Releases the designer-created components container before the base Form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
