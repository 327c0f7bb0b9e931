/*
 * Validates the edit form for one person's monthly work record and saves it in one transaction,
 * together with its coverage, night-stay and service rows; a second button runs the payroll
 * calculation. Save_btn_Click calls IsCheck first, because Num throws on text that IsCheck would
 * reject. After a committed save, PersonGHCode holds the record key, and CalcHoghogh_btn_Click
 * refuses to run until that key is set. Year, MonthCode, PersonCode, MarkazCode, VersioNO and the
 * two lists ListPersonGHClassBitoteh and ListPersonGHClassKJ are form state that all three
 * handlers read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DataTools;
using MixedPaymentPro.Const;

namespace MixedPaymentPro.Forms
{
    public partial class PersonGhEdit_Frm : Form
    {
        #region Classes
        /// <summary>A row of Grid: one record of this person in this month and centre.</summary>
        public class PersonGHClass
        {
            public Guid PersonGHCode { get; set; }
            public short AmalkardDay { get; set; }
            public int Jameiat { get; set; }

            public PersonGHClass(Guid PersonGHCode, short AmalkardDay, int Jameiat)
            {
                this.PersonGHCode = PersonGHCode;
                this.AmalkardDay = AmalkardDay;
                this.Jameiat = Jameiat;
            }
        }

        /// <summary>Night stays (bitoteh) of the record in one centre; edited by PersonGHBitoteh_Frm.</summary>
        public class PersonGHClassBitoteh
        {
            /// <summary>
            /// On save, entries whose MarkazCode equals the form's MarkazCode get their Count
            /// recomputed, and entries for other centres keep the count that was entered.
            /// </summary>
            public Guid MarkazCode { get; set; }
            public string MarkazName { get; set; }
            /// <summary>
            /// Only entries with Count above 0 are written to PersonGHBitoteh_tbl.
            /// </summary>
            public short Count { get; set; }

            public PersonGHClassBitoteh(Guid MarkazCode, string MarkazName, short Count)
            {
                this.MarkazCode = MarkazCode;
                this.MarkazName = MarkazName;
                this.Count = Count;
            }
        }

        /// <summary>A row of dataGridView1: how many times the person did one service (KJ_tbl).</summary>
        public class PersonGHClassKJ
        {
            public int KJCode { get; set; }
            /// <summary>
            /// Only rows with Count above 0 are written to PersonGHKJ_tbl.
            /// </summary>
            public int Count { get; set; }
            public string KJName { get; set; }

            public PersonGHClassKJ(int KJCode, int Count, string KJName)
            {
                this.KJCode = KJCode;
                this.Count = Count;
                this.KJName = KJName;
            }
        }
        #endregion

        #region Save
        /// <summary>
        /// These fields must hold whole numbers, and IsCheck rejects a fraction in them. Save casts
        /// their values to short or int.
        /// </summary>
        TextBox[] IntFields()
        {
            return new TextBox[] { AmalkardDay_txt, TedadRoozHozor_txt, TedadRoozTatil_txt, HistoryInThisMarkaz_txt, HistoryInThisCity_txt,
                HistoryInThisUnivercity_txt, HistoryInCountry_txt, Jameiat_txt, MarkazPosheshMazadCount_txt };
        }

        /// <summary>
        /// These fields may hold fractions and are stored as decimals. They pass the same parse and
        /// size check as IntFields.
        /// </summary>
        TextBox[] DecimalFields()
        {
            return new TextBox[] { HoghoghFix_txt, JonbazPrice_txt, BestPrice_txt, SayerKJPrice_txt, BitotehMovazaf_txt, AdamHozorBitoteh_txt,
                AdamHozorBitotehHoliday_txt, TedadBazdidAzKhanehBehdasht_txt, TedadBazdidAzAghmari_txt, TedadBazdidAzSaiari_txt,
                TedadBazdidAzMostaghim_txt, TedadGhaibat_txt, MorkhasiStelagi_txt, DarsadMasoleiat_txt, DarsadAfzayeshVijeh_txt,
                DarsadAfzayeshDaroYari_txt, DarsadAfzayeshKhadamatParstari_txt, DarsadPayesh_txt, DrCount_txt };
        }

        /// <summary>
        /// Removes thousands separators and surrounding spaces, then puts "0" in front so that an
        /// empty box reads as 0. For example, "1,250" becomes "01250", which is 1250, and ""
        /// becomes "0". A leading minus sign becomes "0-5", which does not parse, so negative
        /// entries fail.
        /// </summary>
        static decimal Num(TextBox T)
        {
            return decimal.Parse("0" + T.Text.Replace(",", "").Trim());
        }

        /// <summary>
        /// Marks every failing control through errorProvider1 instead of stopping at the first one,
        /// and returns false if any check failed.
        /// </summary>
        bool IsCheck()
        {
            bool IsSave = true;
            // GuidZero in PersonCode means no person has been picked.
            if (PersonCode == General.GuidZero)
            {
                errorProvider1.SetError(PersonName_txt, "پرسنل انتخاب نشده است");
                IsSave = false;
            }
            if (PersonType_cmb.SelectedValue == null)
            {
                errorProvider1.SetError(PersonType_cmb, "نوع پرسنل انتخاب نشده است");
                IsSave = false;
            }
            if (EstekhdamiType_cmb.SelectedValue == null)
            {
                errorProvider1.SetError(EstekhdamiType_cmb, "نوع استخدام انتخاب نشده است");
                IsSave = false;
            }
            decimal D;
            foreach (TextBox T in DecimalFields().Concat(IntFields()))
            {
                // A field fails when its text is unparseable or larger than int.MaxValue, or when
                // it is in IntFields and holds a fraction. For example, "2.5" fails in
                // AmalkardDay_txt but passes in HoghoghFix_txt.
                if (!decimal.TryParse("0" + T.Text.Replace(",", "").Trim(), out D) || D > int.MaxValue || (IntFields().Contains(T) && D != decimal.Truncate(D)))
                {
                    errorProvider1.SetError(T, "خطا در ورود اطلاعات");
                    IsSave = false;
                }
            }
            // Returns here before the days check, because Num would throw on the bad text.
            if (!IsSave)
                return false;

            decimal AmalkardDay = Num(AmalkardDay_txt);
            //جمع روزهای کارکرد یک شخص در یک ماه بیش از 30 روز نمی شود
            decimal OtherDays = decimal.Parse(General.GetTableRow(string.Format("select isNull(sum(PersonGH_AmalkardDay),0) as AmalkardDay from PersonGH_tbl where Year_Year={0} and Month_Month={1} and Person_Code='{2}' and Version_No={3} and PersonGH_Code<>'{4}'",
                Year, MonthCode, PersonCode.ToString(), VersioNO, PersonGHCode.ToString())).Rows[0]["AmalkardDay"].ToString());
            // OtherDays sums the person's other records for the same year, month and version in
            // every centre, leaving out this record by its code. For example, with 18 days
            // elsewhere this record may have 1 to 12 days, and the message shows 12. With 30 days
            // elsewhere, any value fails.
            if (AmalkardDay < 1 || AmalkardDay + OtherDays > 30)
            {
                errorProvider1.SetError(AmalkardDay_txt, "روزهای کارکرد باید بین 1 و " + (30 - OtherDays).ToString() + " باشد");
                IsSave = false;
            }
            return IsSave;
        }

        /// <summary>
        /// Steps run in this order: clear old errors, commit grid edits, validate, check the month
        /// lock, recompute this centre's night stays, write everything in one transaction, then
        /// refresh only if the commit succeeded.
        /// </summary>
        private void Save_btn_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // Commits a cell that is still being edited, so its value is in place before the lists
            // are read.
            dataGridView1.EndEdit();
            if (!IsCheck())
                return;

            short PersonTypeCode = short.Parse(PersonType_cmb.SelectedValue.ToString());
            // A GuidZero code means the record has not been saved yet, so it is inserted;
            // otherwise it is updated.
            bool IsNew = PersonGHCode == General.GuidZero;
            // The lock is looked up for the centre's city and the person type's group. Any nonzero
            // status stops the save here, while CalcHoghogh_btn_Click refuses only status 2.
            short LockStatus = General.GetLockStatus(Year, MonthCode, General.GetCityCode(MarkazCode), General.GetPersonTypeGroupCode(PersonTypeCode), VersioNO);
            //ماه بسته شده ثبت نمی شود (مانند حذف)
            if (LockStatus != 0)
            {
                Msg_OK Msg = new Msg_OK("این ماه بسته شده است", 3);
                Msg.ShowDialog();
                return;
            }

            //بیتوته مرکز خود شخص باقیمانده بیتوته ها پس از کسر بیتوته سایر مراکز است
            short TedadBitoteh = Convert.ToInt16(Num(BitotehMovazaf_txt) - Num(AdamHozorBitoteh_txt) - Num(AdamHozorBitotehHoliday_txt));
            // This centre's nights are the nights due (BitotehMovazaf less both absence fields)
            // minus the nights at other centres, never below 0. For example, 20 − 3 − 1 = 16
            // nights due, and with 5 + 4 nights elsewhere this centre gets 7. With 18 nights
            // elsewhere it gets 0. If the list has no entry for this centre, nothing changes.
            foreach (PersonGHClassBitoteh T in ListPersonGHClassBitoteh.Where(T => T.MarkazCode == MarkazCode))
                T.Count = (short)Math.Max(0, TedadBitoteh - ListPersonGHClassBitoteh.Where(O => O.MarkazCode != MarkazCode).Sum(O => O.Count));

            // Each key is both a column name and, with "@" in front, a parameter name, so this one
            // dictionary builds the insert column list, the values list and the update set list.
            // Checkboxes are stored as 0 or 1. A new column needs only a new entry here.
            Dictionary<string, object> Fields = new Dictionary<string, object>
            {
                { "PersonType_Code", PersonTypeCode }, { "EstekhdamiType_Code", short.Parse(EstekhdamiType_cmb.SelectedValue.ToString()) },
                { "PersonGH_AmalkardDay", (short)Num(AmalkardDay_txt) }, { "PersonGH_TedadRoozHozor", (short)Num(TedadRoozHozor_txt) },
                { "PersonGH_TedadRoozTatil", (short)Num(TedadRoozTatil_txt) }, { "PersonGH_HoghoghFix", Num(HoghoghFix_txt) },
                { "PersonGH_HoghoghFixIsPayed", Convert.ToInt16(HoghoghFixIsPayed_chk.Checked) }, { "PersonGH_isJonbaz", Convert.ToInt16(isJonbaz_chk.Checked) },
                { "PersonGH_JonbazPrice", Num(JonbazPrice_txt) }, { "PersonGH_isJaigozin", Convert.ToInt16(isJaigozin_chk.Checked) },
                { "PersonGH_isJaneshin", Convert.ToInt16(isJaneshin_chk.Checked) }, { "PersonGH_isAdamHamkari", Convert.ToInt16(isAdamHamkari_chk.Checked) },
                { "PersonGH_Jameiat", (int)Num(Jameiat_txt) }, { "PersonGH_HistoryInThisMarkaz", (int)Num(HistoryInThisMarkaz_txt) },
                { "PersonGH_HistoryInThisCity", (int)Num(HistoryInThisCity_txt) }, { "PersonGH_HistoryInThisUnivercity", (int)Num(HistoryInThisUnivercity_txt) },
                { "PersonGH_HistoryInCountry", (int)Num(HistoryInCountry_txt) }, { "PersonGH_BitotehMovazaf", Num(BitotehMovazaf_txt) },
                { "PersonGH_AdamHozorBitoteh", Num(AdamHozorBitoteh_txt) }, { "PersonGH_AdamHozorBitotehHoliday", Num(AdamHozorBitotehHoliday_txt) },
                { "PersonGH_TedadBazdidAzKhanehBehdasht", Num(TedadBazdidAzKhanehBehdasht_txt) }, { "PersonGH_TedadBazdidAzAghmari", Num(TedadBazdidAzAghmari_txt) },
                { "PersonGH_TedadBazdidAzSaiari", Num(TedadBazdidAzSaiari_txt) }, { "PersonGH_TedadBazdidAzMostaghim", Num(TedadBazdidAzMostaghim_txt) },
                { "PersonGH_TedadGhaibat", Num(TedadGhaibat_txt) }, { "PersonGH_MorkhasiStelagi", Num(MorkhasiStelagi_txt) },
                { "PersonGH_DarsadMasoleiat", Num(DarsadMasoleiat_txt) }, { "PersonGH_DarsadAfzayeshVijeh", Num(DarsadAfzayeshVijeh_txt) },
                { "PersonGH_DarsadAfzayeshDaroYari", Num(DarsadAfzayeshDaroYari_txt) }, { "PersonGH_DarsadAfzayeshKhadamatParstari", Num(DarsadAfzayeshKhadamatParstari_txt) },
                { "PersonGH_DarsadPayesh", Num(DarsadPayesh_txt) }, { "PersonGH_isKamtarTosehYafteh", Convert.ToInt16(isKamtarTosehYafteh_chk.Checked) },
                { "PersonGH_isDayAndNight", Convert.ToInt16(isDayAndNight_chk.Checked) }, { "PersonGH_DrCount", Num(DrCount_txt) },
                { "PersonGH_isAghmari", Convert.ToInt16(isAghmari_chk.Checked) }, { "PersonGH_isAzadArea", Convert.ToInt16(isAzadArea_chk.Checked) },
                { "PersonGH_isMoean", Convert.ToInt16(isMoean_chk.Checked) }, { "PersonGH_isTwoShift", Convert.ToInt16(isTwoShift_chk.Checked) },
                { "PersonGH_isDorehPezeshkKhanevadeh", Convert.ToInt16(isDorehPezeshkKhanevadeh_chk.Checked) }, { "PersonGH_BestPriceBefore", Num(BestPrice_txt) },
                { "PersonGH_SayerKJPrice", Num(SayerKJPrice_txt) }, { "PersonGH_Info", Info_txt.Text },
                { "PersonGH_MarkazPosheshMazadCount", (int)Num(MarkazPosheshMazadCount_txt) }
            };

            // An existing record keeps its code, so its child rows are deleted and written again
            // under the same key.
            Guid Code = IsNew ? Guid.NewGuid() : PersonGHCode;
            bool IsSave = false;
            // The shared connection is opened here and closed in finally. Every command below must
            // be given Trans to run inside the transaction.
            DataConnection.Connection.Open();
            SqlTransaction Trans = DataConnection.Connection.BeginTransaction();
            try
            {
                // The history text differs for adding and editing, but both are logged with
                // TypeLogEdit.Add.
                string StrH = (IsNew ? " ثبت کارکرد : " : " ویرایش کارکرد : ") + PersonName_txt.Text + " ، سال " + Year + " ، ماه " + General.GetMonthName(MonthCode)
                    + " ، مرکز " + General.GetMarkazName(MarkazCode) + " ، نسخه " + VersioNO;
                SqlCommand Com;
                if (IsNew)
                {
                    // Version_No is written into the text as a literal, and both coefficients
                    // start at 1. The Fields keys follow the fixed columns, and their "@" names
                    // follow the fixed values in the same order.
                    Com = DataAccess.CreatCammantText(string.Format(" insert into PersonGH_tbl(PersonGH_Code,Year_Year,Month_Month,Person_Code,Markaz_Code,Version_No,PersonGH_ZaribHozor,PersonGH_ZaribAmalkard,{0}) values(@PersonGH_Code,@Year_Year,@Month_Month,@Person_Code,@Markaz_Code,{2},1,1,{1})",
                        string.Join(",", Fields.Keys), string.Join(",", Fields.Keys.Select(K => "@" + K)), VersioNO));
                    Com.Parameters.AddWithValue("@Year_Year", Year);
                    Com.Parameters.AddWithValue("@Month_Month", MonthCode);
                    Com.Parameters.AddWithValue("@Person_Code", PersonCode.ToString());
                    Com.Parameters.AddWithValue("@Markaz_Code", MarkazCode.ToString());
                }
                else
                {
                    // The update sets only the Fields columns, so year, month, person, centre and
                    // version stay as they were.
                    Com = DataAccess.CreatCammantText(" update PersonGH_tbl set " + string.Join(",", Fields.Keys.Select(K => K + "=@" + K)) + " where PersonGH_Code=@PersonGH_Code");
                    // The three child tables are emptied for this record and refilled below from
                    // the form, so a save replaces those rows rather than merging with them.
                    foreach (string Table in new string[] { "PersonGHPoshesh_tbl", "PersonGHBitoteh_tbl", "PersonGHKJ_tbl" })
                    {
                        SqlCommand Del = DataAccess.CreatCammantText(string.Format("Delete From {0} where PersonGH_Code='{1}'", Table, Code.ToString()));
                        Del.Transaction = Trans;
                        Del.ExecuteNonQuery();
                    }
                }
                // This parameter is added after both branches because the insert and the update
                // both use it.
                Com.Parameters.AddWithValue("@PersonGH_Code", Code.ToString());
                foreach (KeyValuePair<string, object> F in Fields)
                    Com.Parameters.AddWithValue("@" + F.Key, F.Value);
                Com.Transaction = Trans;
                Com.ExecuteNonQuery();

                // Inserts one coverage row for each Rosta_tbl code found in the four code lists.
                // Codes that are not in Rosta_tbl add no row.
                Com = DataAccess.CreatCammantText(string.Format(" insert into PersonGHPoshesh_tbl(PersonGH_Code,Rosta_Code) select '{0}',Rosta_Code from Rosta_tbl where Rosta_Code in ({1},{2},{3},{4})",
                    Code.ToString(), KhanehBehdashtPosheshCodes, AghmariPosheshCodes, SayariPosheshCodes, MostaghimPosheshCodes));
                Com.Transaction = Trans;
                Com.ExecuteNonQuery();

                foreach (PersonGHClassBitoteh T in ListPersonGHClassBitoteh.Where(T => T.Count > 0))
                {
                    Com = DataAccess.CreatCammantText(" insert into PersonGHBitoteh_tbl(PersonGH_Code,Markaz_Code,PersonGHBitoteh_Count) values(@PersonGHCode,@MarkazCode,@Count)");
                    Com.Parameters.AddWithValue("@PersonGHCode", Code.ToString());
                    Com.Parameters.AddWithValue("@MarkazCode", T.MarkazCode.ToString());
                    Com.Parameters.AddWithValue("@Count", T.Count);
                    Com.Transaction = Trans;
                    Com.ExecuteNonQuery();
                }

                foreach (PersonGHClassKJ T in ListPersonGHClassKJ.Where(T => T.Count > 0))
                {
                    Com = DataAccess.CreatCammantText(" insert into PersonGHKJ_tbl(PersonGH_Code,KJ_Code,PersonGHKJ_Count) values(@PersonGHCode,@KJCode,@Count)");
                    Com.Parameters.AddWithValue("@PersonGHCode", Code.ToString());
                    Com.Parameters.AddWithValue("@KJCode", T.KJCode);
                    Com.Parameters.AddWithValue("@Count", T.Count);
                    Com.Transaction = Trans;
                    Com.ExecuteNonQuery();
                }

                // The history is written inside the transaction, so it is rolled back together
                // with the save.
                General.WriteINPaHistory(StrH, (short)TypeLogEdit.Add, Trans);
                // PersonGHCode is set only after the commit. If a first save fails, the code stays
                // GuidZero and the next attempt inserts again with a new Guid.
                Trans.Commit();
                PersonGHCode = Code;
                IsSave = true;
            }
            catch (Exception ERs)
            {
                // The rollback undoes the deletes and inserts. IsSave stays false, so no success
                // message is shown and nothing is refreshed.
                Trans.Rollback();
                General.WriteINPaHistoryForLog(ERs.Message + " - " + this.Name);
                Msg_OK Msg = new Msg_OK(ERs.Message, 3);
                Msg.ShowDialog();
            }
            finally
            {
                // Closes the connection whether the save succeeded or failed.
                if (DataConnection.Connection.State == ConnectionState.Open)
                    DataConnection.Connection.Close();
            }

            if (IsSave)
            {
                Msg_OK Msg = new Msg_OK("ثبت با موفقیت انجام شد", 4);
                Msg.ShowDialog();
                // These refresh calls run only after a committed save.
                FillListPersonGHClass();
                Search();
            }
        }

        #endregion

        /// <summary>
        /// Requires a saved record and a person type. The calculation then covers every record of
        /// this person in the centre's city for the month and version, not only the record shown
        /// here.
        /// </summary>
        private void CalcHoghogh_btn_Click(object sender, EventArgs e)
        {
            if (PersonGHCode == General.GuidZero || PersonType_cmb.SelectedValue == null)
            {
                Msg_OK Msg = new Msg_OK("ابتدا کارکرد را ثبت کنید", 2);
                Msg.ShowDialog();
                return;
            }
            Guid CityCode = General.GetCityCode(MarkazCode);
            short PersonTypeCode = short.Parse(PersonType_cmb.SelectedValue.ToString());
            // Only status 2 is refused here. General.CalcHoghogh checks the lock again for each
            // record's group and throws, and that exception is caught below.
            if (General.GetLockStatus(Year, MonthCode, CityCode, General.GetPersonTypeGroupCode(PersonTypeCode), VersioNO) == 2)
            {
                Msg_OK Msg = new Msg_OK("این ماه بسته شده است", 3);
                Msg.ShowDialog();
                return;
            }
            bool IsOk = false;
            DataConnection.Connection.Open();
            SqlTransaction Trans = DataConnection.Connection.BeginTransaction();
            try
            {
                General.CalcHoghogh(Year, MonthCode, CityCode, PersonCode, VersioNO, Trans);
                // The commit happens only if the whole calculation succeeded, so a failure leaves
                // the earlier results untouched.
                Trans.Commit();
                IsOk = true;
            }
            catch (Exception ERs)
            {
                Trans.Rollback();
                General.WriteINPaHistoryForLog(ERs.Message + " - " + this.Name);
                Msg_OK Msg = new Msg_OK(ERs.Message, 3);
                Msg.ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open)
                    DataConnection.Connection.Close();
            }
            if (IsOk)
            {
                Msg_OK Msg = new Msg_OK("با موفقیت محاسبه شد", 4);
                Msg.ShowDialog();
            }
        }

        /// <summary>
        /// The text box and CalcFaseleh are redone after the modal dialog closes, reading
        /// KhanehBehdashtPosheshCodes as it stands at that point. The save writes coverage rows
        /// from this same list.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            PersonGHPoshesh_Frm Frm = new PersonGHPoshesh_Frm(KhanehBehdashtPosheshCodes, "1", MarkazCode);
            Frm.OnReturnRosta += new OnReturnRosta(PGHP_OnReturnRosta);
            Frm.ShowDialog();
            KhanehBehdashtNames_txt.Text = GetRostaNames(KhanehBehdashtPosheshCodes);
            CalcFaseleh();
        }
    }
}
