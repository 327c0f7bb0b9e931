/*
 * Loads one PersonGH_tbl record, chosen by PersonGHCode, into the edit form. If no row matches, it
 * clears the form through EmptyFields instead. After filling the text and check boxes from that
 * single row, Search rebuilds two bound lists from left joins: ListPersonGHClassKJ for KJ counts
 * and ListPersonGHClassBitoteh for counts per Markaz. It also sorts the record's Rosta codes by
 * RostaType_Code into four quoted code lists, which GetRostaNames and CalcFaseleh then use. A lock
 * status from General.GetLockStatus decides which groups and buttons stay editable, and it depends
 * on PersonGHCode, MarkazCode, Year, MonthCode and VersioNO being set first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MixedPaymentPro.Classes;

namespace MixedPaymentPro.Forms
{ 
    public partial class PersonGhEdit_Frm : Form
    {
        #region Methodes

        #region Form
        /// <summary>
        /// Every value comes from row 0 through ToString and is then parsed. Any column passed to
        /// short.Parse, bool.Parse, decimal.Parse, int.Parse or Guid.Parse must hold a value,
        /// because parsing the empty text of a database null throws.
        /// </summary>
        private void Search()
        {

            DataTable DT;
            DT = General.GetTableRow(string.Format("Select PersonGH_AmalkardDay,EstekhdamiType_Code,PersonGH_isJonbaz,PersonGH_isJaigozin,PersonGH_HoghoghFix,PersonGH_Jameiat,PersonGH_HistoryInThisMarkaz,PersonGH_HistoryInThisCity,PersonGH_HistoryInThisUnivercity,PersonGH_HistoryInCountry,PersonGH_BitotehMovazaf,PersonGH_AdamHozorBitoteh,PersonGH_TedadBazdidAzKhanehBehdasht,PersonGH_TedadBazdidAzAghmari,PersonGH_TedadBazdidAzSaiari,PersonGH_TedadGhaibat,PersonGH_MorkhasiStelagi,PersonGH_DarsadMasoleiat,PersonGH_DarsadAfzayeshVijeh,PersonGH_DarsadAfzayeshDaroYari,PersonGH_DarsadAfzayeshKhadamatParstari,PersonGH_DarsadPayesh,PersonGH_isKamtarTosehYafteh,PersonGH_isDayAndNight,PersonGH_DrCount,PersonGH_isAghmari,PersonGH_HoghoghFixIsPayed,PersonGH_JonbazPrice,Person_Code,PersonGH_isAzadArea,PersonGH_isJaneshin,PersonGH_TedadBazdidAzMostaghim,PersonType_Code,PersonGH_Info,PersonGH_isMoean,PersonGH_BestPriceBefore,PersonGH_AdamHozorBitotehHoliday,PersonGH_TedadRoozHozor,PersonGH_TedadRoozTatil,PersonGH_isAdamHamkari,PersonGH_isDorehPezeshkKhanevadeh,PersonGH_isTwoShift,PersonGH_SayerKJPrice,PersonGH_MarkazPosheshMazadCount From PersonGH_tbl where PersonGH_Code='{0}'", PersonGHCode.ToString()));
            // When no record matches, the form is reset and nothing below runs, so the group boxes
            // keep whatever visibility and state they already had.
            if (DT.Rows.Count == 0)
            {
                EmptyFields();
                return;
            }

            /* Show Form */
            groupBox1.Visible = true;
            groupBox2.Visible = true;
            groupBox3.Visible = true;
            groupBox5.Visible = true;
            groupBox7.Visible = true;
            groupBox8.Visible = true;
            groupBox9.Visible = true;
            groupBox4.Visible = true;
            groupBox10.Visible = true;
            groupBox12.Visible = true;
            groupBox13.Visible = true;
            groupBox11.Visible = true;
            // Once a record is loaded, groupBox6 is disabled, while the other groups here are only
            // made visible.
            groupBox6.Enabled = false;
            panel2.Visible = true;
            Bar_btn.Visible = true;

            // These three are re-enabled on every load so that the fixed salary check at the end
            // decides their state for this record alone.
            HoghoghFixIsPayed_chk.Enabled = true;
            HoghoghFix_txt.Enabled = true;
            CalcHoghogh_btn.Enabled = true;


            // The stored type picks which related types the combo offers. For example, a stored
            // code of 3 gives the filter "2,3,11", so the user can only switch among codes 2, 3
            // and 11.
            short PersonType_Code = short.Parse(DT.Rows[0]["PersonType_Code"].ToString());
            string PersonTypeFilter = string.Empty;
            if (PersonType_Code == 1 || PersonType_Code == 10)
                PersonTypeFilter = "1,10";
            if (PersonType_Code == 2 || PersonType_Code == 3 || PersonType_Code == 11)
                PersonTypeFilter = "2,3,11";
            if (PersonType_Code == 7 || PersonType_Code == 8)
                PersonTypeFilter = "7,8";

            // Enabled for codes up to 3 and for 10, so a record of type 7 or 11 cannot change
            // isJaneshin.
            isJaneshin_chk.Enabled = (PersonType_Code <= 3 || PersonType_Code == 10);

            DataTable DTPersonType;
            DTPersonType = General.GetTableRow(string.Format("select PersonType_Code,PersonType_Name from PersonType_tbl where PersonType_Code in ({0}) order by PersonType_Code", PersonTypeFilter));
            PersonType_cmb.DataSource = DTPersonType; PersonType_cmb.DisplayMember = "PersonType_Name"; PersonType_cmb.ValueMember = "PersonType_Code";
            // SelectedValue is set after DataSource, DisplayMember and ValueMember so it can match
            // a row of DTPersonType by PersonType_Code.
            PersonType_cmb.SelectedValue = PersonType_Code;

            AmalkardDay_txt.Text = DT.Rows[0]["PersonGH_AmalkardDay"].ToString();
            TedadRoozHozor_txt.Text = DT.Rows[0]["PersonGH_TedadRoozHozor"].ToString();
            TedadRoozTatil_txt.Text = DT.Rows[0]["PersonGH_TedadRoozTatil"].ToString();
            EstekhdamiType_cmb.SelectedValue = short.Parse(DT.Rows[0]["EstekhdamiType_Code"].ToString());
            isJonbaz_chk.Checked = bool.Parse(DT.Rows[0]["PersonGH_isJonbaz"].ToString());
            isJaigozin_chk.Checked = bool.Parse(DT.Rows[0]["PersonGH_isJaigozin"].ToString());
            isAzadArea_chk.Checked = bool.Parse(DT.Rows[0]["PersonGH_isAzadArea"].ToString());

            // This format has no zero placeholder, so a zero amount shows as an empty box. In a
            // culture with comma grouping, 1234567 shows as 1,234,567.
            HoghoghFix_txt.Text = decimal.Parse(DT.Rows[0]["PersonGH_HoghoghFix"].ToString()).ToString("###,###,###,###,###");
            JonbazPrice_txt.Text = decimal.Parse(DT.Rows[0]["PersonGH_JonbazPrice"].ToString()).ToString("###,###,###,###,###");
            HoghoghFixIsPayed_chk.Checked = bool.Parse(DT.Rows[0]["PersonGH_HoghoghFixIsPayed"].ToString());

            //General Information
            Jameiat_txt.Text = int.Parse(DT.Rows[0]["PersonGH_Jameiat"].ToString()).ToString("#########");
            // The "###" format drops decimals and shows zero as empty, the same as the other
            // history fields.
            HistoryInThisMarkaz_txt.Text = int.Parse(DT.Rows[0]["PersonGH_HistoryInThisMarkaz"].ToString()).ToString("###");
            HistoryInThisCity_txt.Text = int.Parse(DT.Rows[0]["PersonGH_HistoryInThisCity"].ToString()).ToString("###");
            HistoryInThisUnivercity_txt.Text = int.Parse(DT.Rows[0]["PersonGH_HistoryInThisUnivercity"].ToString()).ToString("###");
            HistoryInCountry_txt.Text = int.Parse(DT.Rows[0]["PersonGH_HistoryInCountry"].ToString()).ToString("###");

            // The "###.##" format rounds to two decimals and shows zero as empty. For example,
            // 12.346 displays as 12.35.
            BitotehMovazaf_txt.Text = decimal.Parse(DT.Rows[0]["PersonGH_BitotehMovazaf"].ToString()).ToString("###.##");
            AdamHozorBitoteh_txt.Text = decimal.Parse(DT.Rows[0]["PersonGH_AdamHozorBitoteh"].ToString()).ToString("###.##");
            TedadBazdidAzKhanehBehdasht_txt.Text = decimal.Parse(DT.Rows[0]["PersonGH_TedadBazdidAzKhanehBehdasht"].ToString()).ToString("###.##");
            TedadBazdidAzAghmari_txt.Text = decimal.Parse(DT.Rows[0]["PersonGH_TedadBazdidAzAghmari"].ToString()).ToString("###.##");
            TedadBazdidAzSaiari_txt.Text = decimal.Parse(DT.Rows[0]["PersonGH_TedadBazdidAzSaiari"].ToString()).ToString("###.##");
            TedadBazdidAzMostaghim_txt.Text = decimal.Parse(DT.Rows[0]["PersonGH_TedadBazdidAzMostaghim"].ToString()).ToString("###.##");
            AdamHozorBitotehHoliday_txt.Text = decimal.Parse(DT.Rows[0]["PersonGH_AdamHozorBitotehHoliday"].ToString()).ToString("###.##");
            // TedadBazdidAzSayer is BitotehMovazaf minus both AdamHozor columns, for example 20 -
            // 5 - 3 = 8. Convert.ToInt16 rounds to the nearest whole number, with halves going to
            // even, and throws OverflowException outside the short range. The Bitoteh block uses
            // this value below.
            short TedadBazdidAzSayer = Convert.ToInt16(decimal.Parse(DT.Rows[0]["PersonGH_BitotehMovazaf"].ToString()) - decimal.Parse(DT.Rows[0]["PersonGH_AdamHozorBitoteh"].ToString()) - decimal.Parse(DT.Rows[0]["PersonGH_AdamHozorBitotehHoliday"].ToString()));
            isJaneshin_chk.Checked = bool.Parse(DT.Rows[0]["PersonGH_isJaneshin"].ToString());


            // These six fields use "###.#", which keeps one decimal place and shows zero as empty.
            TedadGhaibat_txt.Text = decimal.Parse(DT.Rows[0]["PersonGH_TedadGhaibat"].ToString()).ToString("###.#");
            MorkhasiStelagi_txt.Text = decimal.Parse(DT.Rows[0]["PersonGH_MorkhasiStelagi"].ToString()).ToString("###.#");
            DarsadMasoleiat_txt.Text = decimal.Parse(DT.Rows[0]["PersonGH_DarsadMasoleiat"].ToString()).ToString("###.#");
            DarsadAfzayeshVijeh_txt.Text = decimal.Parse(DT.Rows[0]["PersonGH_DarsadAfzayeshVijeh"].ToString()).ToString("###.#");
            DarsadAfzayeshDaroYari_txt.Text = decimal.Parse(DT.Rows[0]["PersonGH_DarsadAfzayeshDaroYari"].ToString()).ToString("###.#");
            DarsadAfzayeshKhadamatParstari_txt.Text = decimal.Parse(DT.Rows[0]["PersonGH_DarsadAfzayeshKhadamatParstari"].ToString()).ToString("###.#");

            isKamtarTosehYafteh_chk.Checked = bool.Parse(DT.Rows[0]["PersonGH_isKamtarTosehYafteh"].ToString());
            isDayAndNight_chk.Checked = bool.Parse(DT.Rows[0]["PersonGH_isDayAndNight"].ToString());
            isAghmari_chk.Checked = bool.Parse(DT.Rows[0]["PersonGH_isAghmari"].ToString());

            DrCount_txt.Text = decimal.Parse(DT.Rows[0]["PersonGH_DrCount"].ToString()).ToString("###");
            DarsadPayesh_txt.Text = decimal.Parse(DT.Rows[0]["PersonGH_DarsadPayesh"].ToString()).ToString("###.##");
            Info_txt.Text = DT.Rows[0]["PersonGH_Info"].ToString();
            isMoean_chk.Checked = bool.Parse(DT.Rows[0]["PersonGH_isMoean"].ToString());
            BestPrice_txt.Text = decimal.Parse(DT.Rows[0]["PersonGH_BestPriceBefore"].ToString()).ToString("###,###,###,###,###");


            Guid Person_Code = Guid.Parse(DT.Rows[0]["Person_Code"].ToString());

            // For VersioNO up to 18.2, isAghmari can be changed only for person types 1 and 10;
            // later versions enable it for every type. VersioNO must convert to a decimal for this
            // comparison.
            if (Convert.ToDecimal(VersioNO) <= Convert.ToDecimal(18.2))
            {

                isAghmari_chk.Enabled = (PersonType_Code == 1 || PersonType_Code == 10);
            }
            else
                isAghmari_chk.Enabled = true;

            isAdamHamkari_chk.Checked = bool.Parse(DT.Rows[0]["PersonGH_isAdamHamkari"].ToString());
            isDorehPezeshkKhanevadeh_chk.Checked = bool.Parse(DT.Rows[0]["PersonGH_isDorehPezeshkKhanevadeh"].ToString());
            isTwoShift_chk.Checked = bool.Parse(DT.Rows[0]["PersonGH_isTwoShift"].ToString());
            SayerKJPrice_txt.Text = decimal.Parse(DT.Rows[0]["PersonGH_SayerKJPrice"].ToString()).ToString("###,###,###,###,###");
            MarkazPosheshMazadCount_txt.Text = DT.Rows[0]["PersonGH_MarkazPosheshMazadCount"].ToString();


            // The lock status depends on Year, MonthCode, the city of MarkazCode, the group of
            // this record's PersonType_Code and VersioNO.
            Guid CityCode = General.GetCityCode(MarkazCode);
            short PersonTypeGroupCode = General.GetPersonTypeGroupCode(PersonType_Code);
            short LockStatus = General.GetLockStatus(Year, MonthCode, CityCode, PersonTypeGroupCode, VersioNO);


            // The left join returns every KJ row for this person type and version, with isNull
            // turning a missing PersonGHKJ_tbl entry into 0. As a result, each KJ item shows up
            // even when the record has no count for it.
            ListPersonGHClassKJ = new List<PersonGHClassKJ>();
            DT = General.GetTableRow(string.Format("select KJ.KJ_Code,KJ.KJ_Name,isNull(PGHKJ.PersonGHKJ_Count,0)as PersonGHKJ_Count from KJ_tbl KJ left join PersonGHKJ_tbl PGHKJ ON (KJ.KJ_Code=PGHKJ.KJ_Code and PGHKJ.PersonGH_Code='{0}') where KJ.PersonType_Code={1} and KJ.Version_No={2}", PersonGHCode.ToString(), PersonType_Code, VersioNO));
            for (int a = 0; a < DT.Rows.Count; a++)
            {
                Int32 KJ_Code = int.Parse(DT.Rows[a]["KJ_Code"].ToString());
                string KJ_Name = DT.Rows[a]["KJ_Name"].ToString();
                Int32 Count = int.Parse(DT.Rows[a]["PersonGHKJ_Count"].ToString());
                PersonGHClassKJ PGHKJ = new PersonGHClassKJ(KJ_Code, Count, KJ_Name);
                ListPersonGHClassKJ.Add(PGHKJ);
            }

            // Position is reset, the new list is assigned, and ResetBindings(false) makes the
            // bound controls reload their items without treating the schema as changed.
            personGHClassKJBindingSource.Position = 0;
            personGHClassKJBindingSource.DataSource = ListPersonGHClassKJ;
            personGHClassKJBindingSource.ResetBindings(false);

            /* Rostakhat */
            DT = General.GetTableRow(string.Format("select R.Rosta_Code,RostaType_Code from PersonGHPoshesh_tbl PGHP inner join Rosta_tbl R ON (PGHP.Rosta_Code=R.Rosta_Code) where PGHP.PersonGH_Code='{0}'", PersonGHCode.ToString()));
            // Each list starts with the quoted GuidZero value, so it is never empty and every
            // later code can be appended after a comma. For example, one type 2 Rosta gives
            // AghmariPosheshCodes as the quoted zero GUID, a comma, then that Rosta code in
            // quotes.
            KhanehBehdashtPosheshCodes = "'" + General.GuidZero.ToString() + "'";
            AghmariPosheshCodes = "'" + General.GuidZero.ToString() + "'";
            SayariPosheshCodes = "'" + General.GuidZero.ToString() + "'";
            MostaghimPosheshCodes = "'" + General.GuidZero.ToString() + "'";
           
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                short RostaType_Code = short.Parse(DT.Rows[i]["RostaType_Code"].ToString());
                Guid Rosta_Code = Guid.Parse(DT.Rows[i]["Rosta_Code"].ToString());
                string filter = Rosta_Code.ToString();

                // Types 1, 2 and 3 go to their own lists, and any other RostaType_Code goes into
                // MostaghimPosheshCodes.
                if (RostaType_Code == 1)
                    KhanehBehdashtPosheshCodes = KhanehBehdashtPosheshCodes + ",'" + filter + "'";
                else if (RostaType_Code == 2)
                    AghmariPosheshCodes = AghmariPosheshCodes + ",'" + filter + "'";
                else if (RostaType_Code == 3)
                    SayariPosheshCodes = SayariPosheshCodes + ",'" + filter + "'";
                else
                    MostaghimPosheshCodes = MostaghimPosheshCodes + ",'" + filter + "'";
                
            }
            // GetRostaNames receives each quoted list to fill the name boxes. CalcFaseleh is
            // called only after all four lists and name boxes are set.
            KhanehBehdashtNames_txt.Text = GetRostaNames(KhanehBehdashtPosheshCodes);
            AghmariNames_txt.Text = GetRostaNames(AghmariPosheshCodes);
            SaiariNames_txt.Text = GetRostaNames(SayariPosheshCodes);
            MostaghimNames_txt.Text = GetRostaNames(MostaghimPosheshCodes);
            CalcFaseleh();

            #region Lock Fields
            /* Lock Fields */
            groupBox9.Enabled = groupBox4.Enabled = groupBox1.Enabled = groupBox2.Enabled = groupBox3.Enabled = groupBox5.Enabled = groupBox7.Enabled = groupBox8.Enabled = Payesh_pnl.Enabled = groupBox11.Enabled = Save_btn.Enabled = Delete_btn.Enabled = groupBox10.Enabled = groupBox12.Enabled = groupBox13.Enabled = !(LockStatus == 2);
            // Payesh_pnl is shown only when LockStatus is above 0.
            Payesh_pnl.Visible = LockStatus > 0;

            #region Lock Atelaat Control Based On PersonType
            // For PersonType_Code 1, these two percentage boxes, their labels and button26 are
            // hidden; every other type sees them.
            DarsadAfzayeshKhadamatParstari_txt.Visible = DarsadAfzayeshKhadamatParstari_lbl.Visible = DarsadAfzayeshDaroYari_txt.Visible = DarsadAfzayeshDaroYari_lbl.Visible = button26.Visible = !(PersonType_Code == 1);

            #endregion
            // This runs after the chained assignment above, so Delete_btn ends up enabled only at
            // LockStatus 0, even though status 1 left it enabled there.
            Delete_btn.Enabled = LockStatus == 0;
            #endregion

            #region Bitoteh
            ListPersonGHClassBitoteh = new List<PersonGHClassBitoteh>();
            // The left join lists every Markaz ordered by name, using 0 where this record has no
            // PersonGHBitoteh_tbl row for that Markaz.
            DT = General.GetTableRow(string.Format("select MK.Markaz_Code,MK.Markaz_Name,isNull(PersonGHBitoteh_Count,0)as PersonGHBitoteh_Count from Markaz_tbl MK left join PersonGHBitoteh_tbl PGHB ON (PGHB.Markaz_Code=MK.Markaz_Code and PersonGH_Code='{0}') order by MK.Markaz_Name", PersonGHCode.ToString()));
            short CountSum = 0;
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                Guid Markaz_Code = Guid.Parse(DT.Rows[i]["Markaz_Code"].ToString());
                string Markaz_Name = DT.Rows[i]["Markaz_Name"].ToString();
                short Count = short.Parse(DT.Rows[i]["PersonGHBitoteh_Count"].ToString());
                // CountSum totals the stored counts so the total can be compared with
                // TedadBazdidAzSayer below.
                CountSum += Count;
                PersonGHClassBitoteh PGHB = new PersonGHClassBitoteh(Markaz_Code, Markaz_Name, Count);
                ListPersonGHClassBitoteh.Add(PGHB);
            }

            // Any gap between TedadBazdidAzSayer and the stored total is added to the entry for
            // the current MarkazCode. For example, 8 expected and 5 stored gives a DiffCount of 3,
            // which raises that entry by 3. If no entry matches MarkazCode, the gap is not
            // applied.
            short DiffCount = Convert.ToInt16(TedadBazdidAzSayer - CountSum);
            if (DiffCount != 0)
            {
                // ToArray iterates over a copy of the list, but the entries are the same objects,
                // so changing Count updates the bound list. The break stops after the first match.
                foreach (PersonGHClassBitoteh pghb in ListPersonGHClassBitoteh.ToArray())
                {
                    if (pghb.MarkazCode == MarkazCode)
                    {
                        pghb.Count += DiffCount;
                        break;
                    }
                }
            }
            #endregion

            #region Lock Based On Hoghoogh Fix Payment
            // At LockStatus 1 with the fixed salary already marked paid, the paid check box, the
            // amount box and the calculate button are locked. At any other status they stay
            // enabled from the start of Search.
            if (LockStatus == 1 && HoghoghFixIsPayed_chk.Checked == true)
            {
                HoghoghFixIsPayed_chk.Enabled = false;
                HoghoghFix_txt.Enabled = false;
                CalcHoghogh_btn.Enabled = false;
            }
            #endregion
        }
        #endregion

        #endregion

    }
}
