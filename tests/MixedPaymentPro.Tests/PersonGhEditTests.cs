/*
 * Drives PersonGhEdit_Frm through its private handlers, reached by reflection, and checks both the
 * form's controls and the rows saved to the sample data for 1397, version 19. Field and Call reach
 * private controls and handlers, and Select picks combo items by their value. Value reads the
 * database and Execute writes outside any transaction, and no test rolls anything back. Dialogs
 * are read from Ui.Dialogs and answered through Ui.Answer, and printed sheets are read from the
 * last PrintPreView_frm opened.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MixedPaymentPro.Forms;
using Xunit;

namespace MixedPaymentPro.Tests
{
    /// <summary>The monthly work record jobs of PersonGhEdit_Frm, run on the form's own handlers against the sample data (1397, version 19).</summary>
    [Collection(SqlServerFixture.Collection)]
    public class PersonGhEditTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// Zahra is the person who gets the new month-3 record; Markaz2 is the same centre as
        /// Centre2 in the calculation tests.
        /// </summary>
        static readonly Guid City1 = new Guid("C1000000-0000-0000-0000-000000000001"), Markaz2 = new Guid("D1000000-0000-0000-0000-000000000002"),
            Zahra = new Guid("F1000000-0000-0000-0000-000000000003");

        public PersonGhEditTests(SqlServerFixture server) { server.UseStandIn(); }

        /// <summary>
        /// Reads a private instance field, designer controls included; an unknown name makes
        /// GetField return null, and the call then throws.
        /// </summary>
        static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// With no arguments a handler is called as (null, EventArgs.Empty), the usual
        /// event-handler pair; otherwise the arguments are passed as given, such as a single Guid
        /// to PL_SelectPerson.
        /// </summary>
        static void Call(object form, string method, params object[] args) =>
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);

        /// <summary>
        /// Reads the first column of the first row as text; a query with no row throws.
        /// </summary>
        static string Value(string sql) => General.GetTableRow(sql).Rows[0][0].ToString();

        static void Execute(string sql)
        {
            // The connection without a transaction is opened only for this one statement, so the
            // statement is committed at once.
            DataTools.DataConnection.ConnectionWithOutTrans.Open();
            try { DataTools.DataAccess.CreatCammantWithOutTrans(sql).ExecuteNonQuery(); }
            finally { DataTools.DataConnection.ConnectionWithOutTrans.Close(); }
        }

        /// <summary>What the last opened print preview shows.</summary>
        static string Sheet() => ReportTests.Shown(Application.OpenForms.OfType<PrintPreView_frm>().Last().reportViewer1);

        static void Select(ComboBox combo, object value)
        {
            // Items are DataRowViews; each is compared on its ValueMember column as text, ignoring
            // case, so an int or a Guid can be passed.
            for (int i = 0; i < combo.Items.Count; i++)
                if (((DataRowView)combo.Items[i])[combo.ValueMember].ToString().Equals(value.ToString(), StringComparison.OrdinalIgnoreCase)) { combo.SelectedIndex = i; return; }
            // Throwing keeps a value that is not found from leaving the combo on its old item.
            throw new ArgumentException(value + " is not in " + combo.Name);
        }

        [Fact]
        public void LoadsAMonth_ChangesDaysAndVillages_SavesAndReopens()
        {
            Ui.Run(() =>
            {
                var frm = new PersonGhEdit_Frm();
                Field<TextBox>(frm, "Year_txt").Text = "1397";
                Select(Field<ComboBox>(frm, "Month_cmb"), 1);
                Select(Field<ComboBox>(frm, "City_Cmb"), City1);
                Select(Field<ComboBox>(frm, "Markaz_Cmb"), Markaz2);
                Select(Field<ComboBox>(frm, "Version_cmb"), 19);
                // The doctor's month-1 record at Markaz2 is DoctorRecord of the calculation tests,
                // with 10 days there.
                Call(frm, "PL_SelectPerson", new Guid("F1000000-0000-0000-0000-000000000001"));
                Field<TextBox>(frm, "Year_txt").Text = "l397";
                Call(frm, "button1_Click");   // a mistyped year: nothing is loaded
                Assert.Empty(Field<TextBox>(frm, "AmalkardDay_txt").Text);
                Field<TextBox>(frm, "Year_txt").Text = "1397";
                Call(frm, "button1_Click");   // Continue_btn
                Assert.Equal("10", Field<TextBox>(frm, "AmalkardDay_txt").Text);
                Assert.Equal("روستای تپه", Field<TextBox>(frm, "SaiariNames_txt").Text);

                Field<TextBox>(frm, "AmalkardDay_txt").Text = "21";   // 20 more days in another centre: over 30
                Call(frm, "Save_btn_Click");
                // The limit of 10 is 30 days less the 20 days worked elsewhere; the refused save
                // adds no dialog, so Ui.Dialogs below holds only the second save's message.
                Assert.Equal("روزهای کارکرد باید بین 1 و 10 باشد", Field<ErrorProvider>(frm, "errorProvider1").GetError(Field<TextBox>(frm, "AmalkardDay_txt")));
                Field<TextBox>(frm, "AmalkardDay_txt").Text = "8";
                Call(frm, "PGHP3_OnReturnRosta", "'" + Guid.Empty + "'");   // no mobile village any more
                Call(frm, "Save_btn_Click");
                Assert.Equal(new[] { "Msg_OK: ثبت با موفقیت انجام شد" }, Ui.Dialogs);

                string code = "6A000000-0000-0000-0000-000000000002";
                Assert.Equal("8", Value($"select PersonGH_AmalkardDay from PersonGH_tbl where PersonGH_Code='{code}'"));
                // Three coverage rows are left once the mobile village is cleared, and the count
                // of service KJ_Code 1 stays 40.
                Assert.Equal("3", Value($"select count(*) from PersonGHPoshesh_tbl where PersonGH_Code='{code}'"));
                Assert.Equal("40", Value($"select PersonGHKJ_Count from PersonGHKJ_tbl where PersonGH_Code='{code}' and KJ_Code=1"));

                // Opening the form by record code loads the saved record, so the cleared village
                // and the kept village show what was stored.
                var again = new PersonGhEdit_Frm(new Guid(code));
                Assert.Equal("8", Field<TextBox>(again, "AmalkardDay_txt").Text);
                Assert.Equal("", Field<TextBox>(again, "SaiariNames_txt").Text);
                Assert.Equal("روستای گل آباد", Field<TextBox>(again, "AghmariNames_txt").Text);
            });
        }

        [Fact]
        public void StartsANewRecordForAnotherMonthWithDefaults_AndSavesIt()
        {
            Ui.Run(() =>
            {
                var frm = new PersonGhEdit_Frm(new Guid("6A000000-0000-0000-0000-000000000001"));   // علی رضایی, month 1: three services
                frm.Show();
                DataGridView services = Field<DataGridView>(frm, "dataGridView1");
                // With the third service row current, Bar_btn_Click is pressed before moving to
                // Zahra's month 3, and the grid then holds two rows.
                services.CurrentCell = services[0, 2];
                Call(frm, "Bar_btn_Click");
                Call(frm, "PL_SelectPerson", Zahra);
                Select(Field<ComboBox>(frm, "Month_cmb"), 3);
                Call(frm, "button1_Click");   // Continue_btn: no record in month 3 yet
                Assert.Equal(2, services.Rows.Count);
                Assert.Equal("6", Field<TextBox>(frm, "TedadRoozTatil_txt").Text);   // Holiday_tbl of month 3
                Call(frm, "button13_Click");
                Assert.Equal("30", Field<TextBox>(frm, "AmalkardDay_txt").Text);
                Assert.Equal("22,000,000", Field<TextBox>(frm, "HoghoghFix_txt").Text);   // Person_tbl
                Field<TextBox>(frm, "Jameiat_txt").Text = "3000";
                Call(frm, "Save_btn_Click");

                Assert.Equal(new[] { "Msg_OK: ثبت با موفقیت انجام شد" }, Ui.Dialogs);
                DataTable row = General.GetTableRow("select PersonGH_AmalkardDay,PersonGH_TedadRoozTatil,PersonGH_Jameiat,PersonType_Code,PersonGH_HoghoghFix,Version_No from PersonGH_tbl " +
                    "where Year_Year=1397 and Month_Month=3 and Person_Code='F1000000-0000-0000-0000-000000000003'");
                Assert.Equal(1, row.Rows.Count);
                // Each column is turned into decimal text with at most two decimals, so
                // 22,000,000.00 reads "22000000" whatever the column type is.
                Assert.Equal(new object[] { "30", "6", "3000", "2", "22000000", "19" }, Array.ConvertAll(row.Rows[0].ItemArray, v => (object)Convert.ToDecimal(v).ToString("0.##")));
                // The form's binding source holds only the one new record afterwards.
                Assert.Single(Field<BindingSource>(frm, "personGHClassBindingSource").List);

                Call(frm, "button16_Click");   // Print_btn: the sheet of a record not calculated yet
                Assert.Contains("محاسبه نشده", Sheet());
                Call(frm, "CalcHoghogh_btn_Click");
                Call(frm, "button16_Click");
                // The calculated pay must appear on the sheet with group separators, so 17,670,917
                // would read "17,670,917".
                decimal kol = decimal.Parse(Value("select PersonGHVer_KolHoghogh from PersonGHVer_tbl PGHV inner join PersonGH_tbl PGH on (PGH.PersonGH_Code=PGHV.PersonGH_Code) " +
                    "where Year_Year=1397 and Month_Month=3 and Person_Code='F1000000-0000-0000-0000-000000000003'"));
                Assert.DoesNotContain("محاسبه نشده", Sheet());
                Assert.Contains(kol.ToString("###,###,###,##0"), Sheet());
                // The calculation's message is the last dialog shown.
                Assert.Equal("Msg_OK: با موفقیت محاسبه شد", Ui.Dialogs.Last());

                Call(frm, "Bar_btn_Click");
                Call(frm, "PL_SelectPerson", new Guid("F1000000-0000-0000-0000-000000000001"));
                Select(Field<ComboBox>(frm, "Month_cmb"), 1);
                Call(frm, "button1_Click");   // his record of month 1 again
                // The same Bar step from his month 1 onto Zahra's existing month 1 must leave her
                // grid showing counts 40 and 3 in its third column.
                services.CurrentCell = services[0, 2];
                Call(frm, "Bar_btn_Click");
                Call(frm, "PL_SelectPerson", Zahra);
                Call(frm, "button1_Click");   // her record of month 1
                Assert.Equal(new[] { "40", "3" }, services.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()));
            });
        }

        [Fact]
        public void DeletesARecordWithItsRows()
        {
            Ui.Run(() =>
            {
                string code = "6A000000-0000-0000-0000-000000000009";
                var frm = new PersonGhEdit_Frm(new Guid(code));
                // Ui.Answer is set before the handler runs, so the yes/no question is answered
                // yes.
                Ui.Answer = DialogResult.Yes;
                Call(frm, "Delete_btn_Click");

                Assert.Equal(new[] { "Msg_YesNo: آیا برای حذف کارکرد این شخص اطمینان دارید ؟", "Msg_OK: با موفقیت حذف شد" }, Ui.Dialogs);
                // All five tables must have no row left under the record's code.
                foreach (string table in new[] { "PersonGH_tbl", "PersonGHPoshesh_tbl", "PersonGHBitoteh_tbl", "PersonGHKJ_tbl", "PersonGHVer_tbl" })
                    Assert.Equal("0", Value($"select count(*) from {table} where PersonGH_Code='{code}'"));
            });
        }

        [Fact]
        public void AClosedMonth_RefusesSaveAndDelete()
        {
            Ui.Run(() =>
            {
                string code = "6A000000-0000-0000-0000-000000000008";   // زهرا کریمی, month 2: lock group 1
                // The lock is committed with Lock_isFinish 0, and the month still counts as
                // closed.
                Execute($"insert into Lock_tbl(Year_Year,Month_Month,City_Code,PersonTypeGroup_Code,Version_No,Lock_isFinish) values(1397,2,'{City1}',1,19,0)");
                var frm = new PersonGhEdit_Frm(new Guid(code));
                Field<TextBox>(frm, "AmalkardDay_txt").Text = "25";
                Call(frm, "Save_btn_Click");
                Ui.Answer = DialogResult.Yes;
                Call(frm, "Delete_btn_Click");
                // Only the first dialog is checked; it comes from the refused save, which runs
                // first.
                Assert.Equal("Msg_OK: این ماه بسته شده است", Ui.Dialogs[0]);
                // The record keeps its 30 days and still exists, so neither handler changed it.
                Assert.Equal("30", Value($"select PersonGH_AmalkardDay from PersonGH_tbl where PersonGH_Code='{code}'"));
                Assert.Equal("1", Value($"select count(*) from PersonGH_tbl where PersonGH_Code='{code}'"));
                // This removes every lock row so that later tests can save again.
                Execute("delete from Lock_tbl");
            });
        }
    }
}
