/*
 * Drives the picker and editor forms through reflection inside Ui.Run. Each test builds a form,
 * sets its private controls through Field and fires its private handlers through Click with a null
 * sender. Where a handler opens a list form, the test finds that list in Application.OpenForms and
 * selects a row with Pick. Results are read back from the form's fields, from the database through
 * General.GetTableRow, and from Ui.Dialogs, whose entries the assertions expect in the form
 * "Msg_OK: text". Pick relies on every list keeping its code in the grid's last column, which Code
 * reads.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MixedPaymentPro.Const;
using MixedPaymentPro.Forms;
using MixedPaymentPro.List;
using Xunit;

namespace MixedPaymentPro.Tests
{
    /// <summary>The jobs that go through the picker and editor forms, run on the forms' own handlers against the sample data.</summary>
    [Collection(SqlServerFixture.Collection)]
    public class PickerTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// Codes of sample-data rows that the tests open, pick and compare against; Admin is the
        /// user picked in the log test.
        /// </summary>
        static readonly Guid City1 = new Guid("C1000000-0000-0000-0000-000000000001"), City2 = new Guid("C1000000-0000-0000-0000-000000000002"),
            Bakhsh1 = new Guid("B1000000-0000-0000-0000-000000000001"), Bakhsh2 = new Guid("B1000000-0000-0000-0000-000000000002"),
            Markaz1 = new Guid("D1000000-0000-0000-0000-000000000001"), Admin = new Guid("71A3B888-19D6-4C14-A19F-F88DCE988FE6");

        public PickerTests(SqlServerFixture server) { server.UseStandIn(); }

        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null, so the
        /// call throws NullReferenceException, and a wrong T throws InvalidCastException; renaming
        /// a control on a form therefore breaks the tests here.
        /// </summary>
        static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Invokes a private handler with a null sender and EventArgs.Empty, as the control's event
        /// would; an exception thrown inside the handler arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        static void Click(object form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// First cell of the first row, as text; a query that returns no rows throws here instead
        /// of giving an empty value.
        /// </summary>
        static string Value(string sql) => General.GetTableRow(sql).Rows[0][0].ToString();

        /// <summary>
        /// Opens the connection without a transaction and closes it in finally, so a failing
        /// statement still leaves the connection closed.
        /// </summary>
        static void Execute(string sql)
        {
            DataTools.DataConnection.ConnectionWithOutTrans.Open();
            try { DataTools.DataAccess.CreatCammantWithOutTrans(sql).ExecuteNonQuery(); }
            finally { DataTools.DataConnection.ConnectionWithOutTrans.Close(); }
        }

        /// <summary>
        /// Takes the code from the grid's last column, so every picker used here must keep its code
        /// column last; an empty cell throws on ToString, and text that is not a Guid throws in
        /// Parse.
        /// </summary>
        static Guid Code(DataGridViewRow row) => Guid.Parse(row.Cells[row.DataGridView.ColumnCount - 1].Value.ToString());

        /// <summary>Selects the row of the picker's grid whose hidden code column holds code, and presses Select_TS.</summary>
        static void Pick(Form list, Guid code)
        {
            // Single fails the test unless the list holds exactly one grid and exactly one row
            // with the code. ClearSelection comes first so that no earlier selection is left
            // beside the chosen row when Select_TS_Click runs.
            DataGridView grid = list.Controls.OfType<DataGridView>().Single();
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().Single(r => Code(r) == code).Selected = true;
            Click(list, "Select_TS_Click");
        }

        [Fact]
        public void Univercity_ChoosesTheWorkingCityInCityListUni()
        {
            Ui.Run(() =>
            {
                var frm = new Univercity_Frm(General.GetUnivercityCode());
                frm.Show();
                // The list opened by the handler is found in Application.OpenForms. Picking City2
                // there must fill the city box, reload the district grid and close the list, which
                // the three assertions check in that order.
                Click(frm, "City_btn_Click");
                Pick(Application.OpenForms.OfType<CityListUni_Frm>().Single(), City2);

                Assert.Equal("کوهسار", Field<TextBox>(frm, "City_txt").Text);
                Assert.Equal(1, Field<DataGridView>(frm, "Bakhsh_Grid").Rows.Count);
                Assert.Empty(Application.OpenForms.OfType<CityListUni_Frm>());
            });
        }

        [Fact]
        public void UnivercityEdit_SavesNameAndZMAndRecomputesTheCentresZMAve()
        {
            Ui.Run(() =>
            {
                // The form is never shown; its Save handler is called directly on the filled text
                // boxes.
                var frm = new UnivercityEdit_Frm();
                Field<TextBox>(frm, "UniName_txt").Text = "دانشگاه آزمون";
                Field<TextBox>(frm, "ZM_txt").Text = "1.4";
                Click(frm, "Save_TS_Click");

                Assert.Equal("دانشگاه آزمون", General.GetUnivercityName(General.GetUnivercityCode()));
                // centre D..05: (university 1.4 + centre 1.05 + district 1.4 + city 1.5) / 4 = 1.3375, stored in decimal(18,2) as 1.34
                Assert.Equal("1", Value("select count(*) from Markaz_tbl where Markaz_ZMAve=1.34 and Markaz_Code='D1000000-0000-0000-0000-000000000005'"));
                // The save must raise exactly one dialog, the success message.
                Assert.Equal(new[] { "Msg_OK: ثبت با موفقیت انجام شد" }, Ui.Dialogs);
            });
        }

        [Fact]
        public void KHRostaNew_AddsAndEditsAHealthHouse()
        {
            Ui.Run(() =>
            {
                // The new record's code is known only through RefreshKHRosta, which the test
                // expects the save to raise. If the event never fires, code stays Guid.Empty and
                // the query below finds no row.
                Guid code = Guid.Empty;
                var add = new KHRostaNew_Frm(City1, Bakhsh1, Markaz1, 1);
                add.RefreshKHRosta += c => code = c;
                Field<TextBox>(add, "RostaName_Txt").Text = "خانه بهداشت آزمون";
                Field<TextBox>(add, "FaseleAbi_txt").Text = "2.5";
                Field<TextBox>(add, "FaseleAsfalt_txt").Text = "6";
                Click(add, "Save_TS_Click");
                // The last constructor argument, 1, is expected back as the record's
                // RostaType_Code, filed under Markaz1.
                Assert.Equal("1", Value($"select RostaType_Code from Rosta_tbl where Rosta_Code='{code}' and Markaz_Code='{Markaz1}'"));

                // Built from the code alone, the form loads the saved record, as the distance box
                // showing 2.5 confirms. Saving it then renames that same record rather than adding
                // one.
                var edit = new KHRostaNew_Frm(code);
                Assert.Equal("2.5", Field<TextBox>(edit, "FaseleAbi_txt").Text);
                Field<TextBox>(edit, "RostaName_Txt").Text = "خانه بهداشت آزمون ۲";
                Click(edit, "Save_TS_Click");
                Assert.Equal("خانه بهداشت آزمون ۲", General.GetRostaName(code));
            });
        }

        [Fact]
        public void MarkazNew_MovesACentreToADistrictPickedInBakhshList()
        {
            Ui.Run(() =>
            {
                // Centre 03 starts under Bakhsh2; picking Bakhsh1 in the district list and saving
                // must change its Bakhsh_Code.
                Guid markaz3 = new Guid("D1000000-0000-0000-0000-000000000003");
                var frm = new MarkazNew_Frm(City1, Bakhsh2, markaz3);
                frm.Show();
                Click(frm, "Bakhsh_btn_Click");
                Pick(Application.OpenForms.OfType<BakhshList_Frm>().Single(), Bakhsh1);
                Click(frm, "Save_TS_Click");

                // Compared without regard to case, since the code is read back as text.
                Assert.Equal(Bakhsh1.ToString(), Value($"select Bakhsh_Code from Markaz_tbl where Markaz_Code='{markaz3}'"), StringComparer.OrdinalIgnoreCase);
            });
        }

        [Fact]
        public void RostaMostaghimNew_MovesAVillageToACentrePickedInMarkazList()
        {
            Ui.Run(() =>
            {
                Guid rosta = new Guid("E1000000-0000-0000-0000-00000000000D"); // direct village of centre D..02
                var frm = new RostaMostaghimNew_Frm(rosta);
                frm.Show();
                // KHRosta_btn_Click shows MarkazList_Frm modally, which Ui.Run answers at once: show it here as that handler does
                var list = new MarkazList_Frm(Field<Guid>(frm, "BakhshCode"));
                // The list is built for the form's private BakhshCode. ML_SelMarkaz is bound by
                // name, so renaming it, or changing its signature away from OnSelMarkaz, makes
                // CreateDelegate throw ArgumentException.
                list.SelMarkaz += (OnSelMarkaz)Delegate.CreateDelegate(typeof(OnSelMarkaz), frm, "ML_SelMarkaz");
                list.Show();
                Pick(list, Markaz1);
                Click(frm, "Save_TS_Click");

                Assert.Equal(Markaz1.ToString(), Value($"select Markaz_Code from Rosta_tbl where Rosta_Code='{rosta}'"), StringComparer.OrdinalIgnoreCase);
            });
        }

        [Fact]
        public void Log_FiltersByAUserPickedInUserList()
        {
            Ui.Run(() =>
            {
                // A second user with one event of its own inside the date range; filtering for
                // Admin must leave that event out.
                Guid other = Guid.NewGuid();
                Execute($"insert into User_tbl(User_Code,User_Name,User_ID,User_Pass) values('{other}',N'کاربر آزمون','test','dGVzdA==')");
                Execute($"insert into Log_tbl(Log_Code,Log_Info,Log_IP,Log_SaveDate,Log_SaveTime,LogMode_Code,User_Code) values('{Guid.NewGuid()}',N'رویداد آزمون','127.0.0.1','1397/03/01','10:00',1,'{other}')");

                var frm = new Log_Frm();
                frm.Show();
                // A from date early enough to cover the sample events and the inserted one of
                // 1397/03/01.
                Field<MaskedTextBox>(frm, "FromDate_txt").Text = "1397/01/01";
                Field<CheckBox>(frm, "User_chk").Checked = true;
                Click(frm, "User_btn_Click");
                Pick(Application.OpenForms.OfType<UserList_Frm>().Single(), Admin);
                Click(frm, "FillGrid_btn_Click");

                // Contains proves the grid is not empty and All proves that every row is Admin's,
                // so together they fail on no rows and on the other user's row.
                var names = Field<DataGridView>(frm, "Log_grid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["User_Name"].Value.ToString()).ToList();
                Assert.Contains("مدیر سامانه", names);
                Assert.All(names, n => Assert.Equal("مدیر سامانه", n));
            });
        }

        [Fact]
        public void ReportCondDef_AddsPersonsPickedInPersonListThatStaysOpen()
        {
            Ui.Run(() =>
            {
                var frm = new ReportCondDef_Frm();
                frm.Show();
                ComboBox city = Field<ComboBox>(frm, "City_Cmb");
                // Each combo item is a DataRowView of the bound city table; the index of the one
                // whose City_Code is City1 is selected.
                city.SelectedIndex = city.Items.Cast<DataRowView>().ToList().FindIndex(r => Guid.Parse(r["City_Code"].ToString()) == City1);
                Click(frm, "AddPerson_btn_Click");
                PersonList_Frm list = Application.OpenForms.OfType<PersonList_Frm>().Single();
                // The codes the list offers, in grid order; the first two are picked one after the
                // other while the list stays open.
                var shown = list.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(Code).ToList();
                Pick(list, shown[0]);
                Pick(list, shown[1]);

                // types 1-10 with a record in a centre of city 1: 01-04, 06, 07, 0A and the dentists 08, 09 (05 is of type 11)
                Assert.Equal(new[] { "01", "02", "03", "04", "06", "07", "08", "09", "0A" }.Select(n => new Guid("F1000000-0000-0000-0000-0000000000" + n)).OrderBy(g => g), shown.OrderBy(g => g));
                // After both picks the list is still visible, and ListPersonClass holds the two
                // codes in the order they were picked.
                Assert.True(list.Visible);
                Assert.Equal(shown.Take(2), Field<IList>(frm, "ListPersonClass").Cast<ReportCondDef_Frm.PersonClass>().Select(p => p.PersonCode));
            });
        }

        /// <summary>
        /// Selects the combo item with the given City_Code. If none matches, FindIndex gives -1,
        /// and SelectedIndex = -1 clears the selection instead of failing.
        /// </summary>
        static void ChooseCity(Form frm, Guid code)
        {
            ComboBox city = Field<ComboBox>(frm, "City_Cmb");
            city.SelectedIndex = city.Items.Cast<DataRowView>().ToList().FindIndex(r => Guid.Parse(r["City_Code"].ToString()) == code);
        }

        [Fact]
        public void CalcHesabPerson_TakesThePersonPickedInPersonList_WhichCloses()
        {
            Ui.Run(() =>
            {
                var frm = new CalcHesabPerson_Frm();
                frm.Show();
                ChooseCity(frm, City1);
                // This form takes a single person: picking one must set PersonCode and the name
                // box, and the list must close.
                Click(frm, "Person_btn_Click");
                PersonList_Frm list = Application.OpenForms.OfType<PersonList_Frm>().Single();
                Guid person = new Guid("F1000000-0000-0000-0000-000000000004");
                Pick(list, person);

                Assert.Equal(person, Field<Guid>(frm, "PersonCode"));
                Assert.Equal(General.GetPersonName(person), Field<TextBox>(frm, "PersonName_txt").Text);
                Assert.DoesNotContain(list, Application.OpenForms.Cast<Form>());
            });
        }

        [Fact]
        public void ReportCond_AddsPersonsPickedInPersonList_AndRefusesOneTwice()
        {
            Ui.Run(() =>
            {
                var frm = new ReportCond_Frm(1);
                frm.Show();
                ChooseCity(frm, City1);
                Click(frm, "AddPerson_btn_Click");
                PersonList_Frm list = Application.OpenForms.OfType<PersonList_Frm>().Single();
                Guid first = new Guid("F1000000-0000-0000-0000-000000000001"), second = new Guid("F1000000-0000-0000-0000-000000000003");
                Pick(list, first);
                Pick(list, second);
                Pick(list, first);

                // The third pick repeats the first and must be refused. The list keeps two
                // entries, first and second in pick order, and exactly one message is shown.
                Assert.Equal(new[] { first, second }, Field<IList>(frm, "ListPersonClass").Cast<ReportCond_Frm.PersonClass>().Select(p => p.PersonCode));
                Assert.Equal(new[] { "Msg_OK: این شخص قبلا انتخاب شده است." }, Ui.Dialogs);
            });
        }
    }
}
