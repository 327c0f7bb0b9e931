/*
 * Walks the health-network editors end to end. Each test builds Univercity_Frm or Main_Frm,
 * selects grid rows so their selection changes fill the grids below, calls the forms' private
 * click and save handlers by name, and then checks both the database and the tree's grids. Editors
 * report a saved code through their Refresh events. Tests subscribe a capturing lambda first and
 * the tree's private refresh method second, so the code is known and the grid is current before
 * the assertions run. Direct SQL goes through Value, Count and Execute, which commit at once.
 */
using System;
using System.Collections.Generic;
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
    /// <summary>The jobs of the health-network tree (Univercity_Frm and the editors it opens, CityNew_Frm, SettingRostaForMarkaz_Frm),
    /// run on the forms' own handlers against the sample data. Each test adds its own rows or restores what it changes.</summary>
    [Collection(SqlServerFixture.Collection)]
    public class NetworkTests : IClassFixture<SqlServerFixture>
    {
        static readonly Guid City1 = new Guid("C1000000-0000-0000-0000-000000000001"), City2 = new Guid("C1000000-0000-0000-0000-000000000002"),
            Bakhsh1 = new Guid("B1000000-0000-0000-0000-000000000001"), Bakhsh2 = new Guid("B1000000-0000-0000-0000-000000000002"),
            Markaz1 = new Guid("D1000000-0000-0000-0000-000000000001"), Markaz2 = new Guid("D1000000-0000-0000-0000-000000000002");

        /// <summary>
        /// The last twelve hex digits carry n, so Rosta(10) is
        /// E1000000-0000-0000-0000-00000000000A.
        /// </summary>
        static Guid Rosta(int n) => new Guid("E1000000-0000-0000-0000-" + n.ToString("X12"));

        public NetworkTests(SqlServerFixture server) { server.UseStandIn(); }

        /// <summary>
        /// Reads a private instance field by name; a wrong name makes GetField return null and
        /// GetValue throw.
        /// </summary>
        static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Returns the first cell of the first row as text. It throws when the query returns no
        /// row, so a lookup that adds a condition such as Bakhsh_Code also fails when that
        /// condition does not hold.
        /// </summary>
        static string Value(string sql) => General.GetTableRow(sql).Rows[0][0].ToString();

        static int Count(string sql) => General.GetTableRow(sql).Rows.Count;

        /// <summary>
        /// Runs on ConnectionWithOutTrans and closes it in finally, so the statement is committed
        /// and the connection released even when the statement fails.
        /// </summary>
        static void Execute(string sql)
        {
            DataTools.DataConnection.ConnectionWithOutTrans.Open();
            try { DataTools.DataAccess.CreatCammantWithOutTrans(sql).ExecuteNonQuery(); }
            finally { DataTools.DataConnection.ConnectionWithOutTrans.Close(); }
        }

        /// <summary>
        /// Binds a private instance method of form as a delegate of the given event type. The cast
        /// goes through object because TDelegate is constrained only to class.
        /// </summary>
        static TDelegate Handler<TDelegate>(object form, string method) where TDelegate : class =>
            (TDelegate)(object)Delegate.CreateDelegate(typeof(TDelegate), form, method);

        /// <summary>
        /// Returns the errorProvider1 text set on the named private control, or the provider's
        /// empty text when none is set.
        /// </summary>
        static string Error(Form form, string control) => Field<ErrorProvider>(form, "errorProvider1").GetError(Field<Control>(form, control));

        /// <summary>
        /// Parses each row's code cell as a Guid; a null or unparsable cell throws.
        /// </summary>
        static List<Guid> Codes(DataGridView grid, string column) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => Guid.Parse(r.Cells[column].Value.ToString())).ToList();

        /// <summary>Clicks the row of a grid whose code column holds code (its selection change fills the grids below it).</summary>
        static void Select(DataGridView grid, string column, Guid code) =>
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Guid.Parse(r.Cells[column].Value.ToString()) == code).Cells[0];

        /// <summary>Univercity_Frm as the main menu opens it, shown, with the working city chosen.</summary>
        static Univercity_Frm Tree(Guid city)
        {
            // The form is shown and then CL_SelectCity is called, because the grids stay empty
            // until a city is chosen.
            var frm = new Univercity_Frm(General.GetUnivercityCode());
            frm.Show();
            Ui.Call(frm, "CL_SelectCity", city);
            return frm;
        }

        static decimal ZMAve(Guid markaz) => decimal.Parse(Value($"select Markaz_ZMAve from Markaz_tbl where Markaz_Code='{markaz}'"));

        /// <summary>(university + centre + district + city ZM) / 4, rounded as SQL Server rounds.</summary>
        static decimal ExpectedZMAve(Guid markaz) => Math.Round(decimal.Parse(Value(
            $"select U.Univercity_ZM+M.Markaz_ZM+B.Bakhsh_ZM+C.City_ZM from Markaz_tbl M inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) inner join City_tbl C on (C.City_Code=B.City_Code) inner join Univercity_tbl U on (U.Univercity_Code=C.Univercity_Code) where M.Markaz_Code='{markaz}'")) / 4, 2, MidpointRounding.AwayFromZero);

        [Fact]
        public void Univercity_BrowsesTheTreeOnceACityIsChosen()
        {
            Ui.Run(() =>
            {
                var frm = new Univercity_Frm(General.GetUnivercityCode());
                frm.Show();
                // the user may work on two cities, so none is chosen yet and a district cannot be added
                Assert.Equal(0, Field<DataGridView>(frm, "Bakhsh_Grid").Rows.Count);
                // With no city chosen, AddBakhsh_btn_Click must show nothing.
                Ui.Call(frm, "AddBakhsh_btn_Click");
                Assert.Empty(Ui.Dialogs);

                Ui.Call(frm, "CL_SelectCity", City1);
                // Both sides are ordered because the grid order is not part of the check.
                Assert.Equal(new[] { Bakhsh1, Bakhsh2 }.OrderBy(g => g), Codes(Field<DataGridView>(frm, "Bakhsh_Grid"), "Bakhsh_Code").OrderBy(g => g));
                Select(Field<DataGridView>(frm, "Bakhsh_Grid"), "Bakhsh_Code", Bakhsh1);
                // Assert.Subset takes the grid's codes as the superset, so other centres may be
                // present, but Markaz1 and Markaz2 must be.
                Assert.Subset(new HashSet<Guid>(Codes(Field<DataGridView>(frm, "Markaz_Grid"), "Markaz_Code")), new HashSet<Guid> { Markaz1, Markaz2 });
                Select(Field<DataGridView>(frm, "Markaz_Grid"), "Markaz_Code", Markaz1);
                Assert.Subset(new HashSet<Guid>(Codes(Field<DataGridView>(frm, "KHRosta_Grid"), "Rosta_Code1")), new HashSet<Guid> { Rosta(1), Rosta(2) });
                Assert.Subset(new HashSet<Guid>(Codes(Field<DataGridView>(frm, "RM_Grid"), "Rosta_Code4")), new HashSet<Guid> { Rosta(7), Rosta(8) });
                Select(Field<DataGridView>(frm, "KHRosta_Grid"), "Rosta_Code1", Rosta(1));
                // Rosta(1) has satellites Rosta(3) and Rosta(4) and mobile village Rosta(6).
                // Rosta(2) has Rosta(5) and no mobile village, so switching the house must replace
                // both lists.
                Assert.Equal(new[] { Rosta(3), Rosta(4) }, Codes(Field<DataGridView>(frm, "RostaAghmari_Grid"), "Rosta_Code2").OrderBy(g => g));
                Assert.Equal(new[] { Rosta(6) }, Codes(Field<DataGridView>(frm, "RostaSayari_Grid"), "Rosta_Code3"));
                Select(Field<DataGridView>(frm, "KHRosta_Grid"), "Rosta_Code1", Rosta(2));
                Assert.Equal(new[] { Rosta(5) }, Codes(Field<DataGridView>(frm, "RostaAghmari_Grid"), "Rosta_Code2"));
                Assert.Empty(Codes(Field<DataGridView>(frm, "RostaSayari_Grid"), "Rosta_Code3"));
                Assert.Empty(Ui.Dialogs);
            });
        }

        [Fact]
        public void MarkazNew_AddsEditsAndDeletesACentre_ButNotOneWithVillages()
        {
            Ui.Run(() =>
            {
                var tree = Tree(City1);
                Select(Field<DataGridView>(tree, "Bakhsh_Grid"), "Bakhsh_Code", Bakhsh2);
                Guid code = Guid.Empty;
                var add = new MarkazNew_Frm(City1, Bakhsh2);
                // Captures the new centre's code before the tree's refresh runs, since the later
                // queries and grid checks key on it.
                add.RefreshMarkaz += c => code = c;
                add.RefreshMarkaz += Handler<OnRefreshMarkaz>(tree, "MN_RefreshMarkaz");
                Field<TextBox>(add, "MarkazName_txt").Text = "مرکز آزمون";
                Field<TextBox>(add, "ZM_txt").Text = "1";
                Ui.Call(add, "Save_TS_Click");   // no doctor count
                Assert.Equal("خطا در ورود اطلاعات", Error(add, "DrCount_txt"));
                Assert.Empty(Ui.Dialogs);

                Field<TextBox>(add, "DrCount_txt").Text = "2";
                // DrCount 2 and IsDayAndNight_Chk complete the form, and the saved row is then
                // looked up under Bakhsh2.
                Field<CheckBox>(add, "IsDayAndNight_Chk").Checked = true;
                Ui.Call(add, "Save_TS_Click");
                Assert.Equal("True", Value($"select Markaz_isDayAndNight from Markaz_tbl where Markaz_Code='{code}' and Bakhsh_Code='{Bakhsh2}'"));
                Assert.Equal(ExpectedZMAve(code), ZMAve(code));   // e.g. (1.2 + 1 + 1.6 + 1.3) / 4 = 1.275 -> 1.28, not 1.27
                Assert.Contains(code, Codes(Field<DataGridView>(tree, "Markaz_Grid"), "Markaz_Code"));

                // a centre without a health house gets no satellite village (the form's try/catch swallows the missing row)
                Select(Field<DataGridView>(tree, "Markaz_Grid"), "Markaz_Code", code);
                Ui.Dialogs.Clear();
                Ui.Call(tree, "AddRostaType2_btn_Click");
                Assert.Empty(Ui.Dialogs);

                // The three-argument constructor loads the saved centre, and its DrCount is
                // checked before the edit.
                var edit = new MarkazNew_Frm(City1, Bakhsh2, code);
                edit.RefreshMarkaz += Handler<OnRefreshMarkaz>(tree, "MN_RefreshMarkaz");
                Assert.Equal("2", Field<TextBox>(edit, "DrCount_txt").Text);
                Field<TextBox>(edit, "MarkazName_txt").Text = "مرکز آزمون ۲";
                Field<TextBox>(edit, "ZM_txt").Text = "1.4";
                // IsToseh_chk is stored as Markaz_isKamtarTosehYafteh, as the query below checks,
                // and the new ZM of 1.4 must again be reflected in Markaz_ZMAve.
                Field<CheckBox>(edit, "IsToseh_chk").Checked = true;
                Ui.Call(edit, "Save_TS_Click");
                Assert.Equal("مرکز آزمون ۲", General.GetMarkazName(code));
                Assert.Equal("True", Value($"select Markaz_isKamtarTosehYafteh from Markaz_tbl where Markaz_Code='{code}'"));
                Assert.Equal(ExpectedZMAve(code), ZMAve(code));

                // The centre is selected again before the delete. The message list is not cleared
                // here, so only its last entry is checked.
                Select(Field<DataGridView>(tree, "Markaz_Grid"), "Markaz_Code", code);
                Ui.Call(tree, "DeleteMarkaz_btn_Click");
                Assert.Equal(0, Count($"select Markaz_Code from Markaz_tbl where Markaz_Code='{code}'"));
                Assert.DoesNotContain(code, Codes(Field<DataGridView>(tree, "Markaz_Grid"), "Markaz_Code"));
                Assert.Equal("Msg_OK: حذف با موفقیت انجام شد .", Ui.Dialogs.Last());

                Select(Field<DataGridView>(tree, "Bakhsh_Grid"), "Bakhsh_Code", Bakhsh1);
                Select(Field<DataGridView>(tree, "Markaz_Grid"), "Markaz_Code", Markaz1);   // has villages
                Ui.Dialogs.Clear();
                // Markaz1 has villages, so only the Msg_OK text is expected and its row must
                // remain.
                Ui.Call(tree, "DeleteMarkaz_btn_Click");
                Assert.Equal(new[] { "Msg_OK: امکان حذف این رکورد وجود ندارد." }, Ui.Dialogs);
                Assert.Equal(1, Count($"select Markaz_Code from Markaz_tbl where Markaz_Code='{Markaz1}'"));
            });
        }

        [Fact]
        public void RostaNew_AddsEditsAndDeletesSatelliteAndMobileVillages()
        {
            Ui.Run(() =>
            {
                var tree = Tree(City1);
                Select(Field<DataGridView>(tree, "Bakhsh_Grid"), "Bakhsh_Code", Bakhsh1);
                Select(Field<DataGridView>(tree, "Markaz_Grid"), "Markaz_Code", Markaz1);
                Select(Field<DataGridView>(tree, "KHRosta_Grid"), "Rosta_Code1", Rosta(1));
                var added = new Dictionary<short, Guid>();
                // Types 2 and 3 go through the same editor. Each pass captures its own type, so
                // added ends with one code per type, and the tree handler is chosen by type.
                foreach (short type in new short[] { 2, 3 })
                {
                    var add = new RostaNew_Frm(City1, Bakhsh1, Markaz1, Rosta(1), type);
                    add.RefreshRosta += c => added[type] = c;
                    add.RefreshRosta += Handler<OnRefreshRosta>(tree, type == 2 ? "RN2_RefreshRosta" : "RN3_RefreshRosta");
                    Field<TextBox>(add, "RostaName_Txt").Text = "روستای آزمون " + type;
                    Field<TextBox>(add, "FaseleAbi_txt").Text = "2.5";
                    Field<TextBox>(add, "FaseleAsfalt_txt").Text = "4";
                    Ui.Call(add, "Save_TS_Click");
                    Assert.Equal(type.ToString(), Value($"select RostaType_Code from Rosta_tbl where Rosta_Code='{added[type]}' and Markaz_Code='{Markaz1}'"));
                    // The comparison ignores case because SQL Server renders a uniqueidentifier in
                    // upper case while Guid.ToString gives lower case.
                    Assert.Equal(Rosta(1).ToString(), Value($"select Rosta_KhCode from RostaRelation_tbl where Rosta_Code='{added[type]}'"), StringComparer.OrdinalIgnoreCase);
                }
                Assert.Contains(added[2], Codes(Field<DataGridView>(tree, "RostaAghmari_Grid"), "Rosta_Code2"));
                Assert.Contains(added[3], Codes(Field<DataGridView>(tree, "RostaSayari_Grid"), "Rosta_Code3"));

                // edit the mobile village: rename it and move it to the other health house of the centre, picked in KHRostaList
                var edit = new RostaNew_Frm(added[3]);
                Assert.Equal("2.5", Field<TextBox>(edit, "FaseleAbi_txt").Text);
                edit.Show();
                var list = new KHRostaList_Frm(Markaz1);   // KHRosta_btn_Click shows it modally, which Ui.Run answers at once
                // The list's SelRosta event is wired to the editor's private KHR_SelRosta, so
                // Select_TS_Click on the list fills the editor's KHRosta_txt.
                list.SelRosta += Handler<OnSelKHRosta>(edit, "KHR_SelRosta");
                list.Show();
                DataGridView houses = list.Controls.OfType<DataGridView>().Single();
                Assert.Subset(new HashSet<Guid>(Codes(houses, "Rosta_Code1")), new HashSet<Guid> { Rosta(1), Rosta(2) });
                houses.ClearSelection();
                // The selection is cleared first, so only the Rosta(2) row is selected when
                // Select_TS_Click reads it.
                houses.Rows.Cast<DataGridViewRow>().Single(r => Guid.Parse(r.Cells["Rosta_Code1"].Value.ToString()) == Rosta(2)).Selected = true;
                Ui.Call(list, "Select_TS_Click");
                Assert.Equal(General.GetRostaName(Rosta(2)), Field<TextBox>(edit, "KHRosta_txt").Text);
                Field<TextBox>(edit, "RostaName_Txt").Text = "روستای آزمون سیار";
                Ui.Call(edit, "Save_TS_Click");
                Assert.Equal("روستای آزمون سیار", General.GetRostaName(added[3]));
                // FaseleAbi_txt was left as loaded, so the saved distance must still be 2.5.
                Assert.Equal(2.5m, decimal.Parse(Value($"select Rosta_FaselAbi from Rosta_tbl where Rosta_Code='{added[3]}'")));
                Assert.Equal(Rosta(2).ToString(), Value($"select Rosta_KhCode from RostaRelation_tbl where Rosta_Code='{added[3]}'"), StringComparer.OrdinalIgnoreCase);

                Select(Field<DataGridView>(tree, "RostaAghmari_Grid"), "Rosta_Code2", added[2]);
                Ui.Call(tree, "DeleteRostaType2_btn_Click");
                // The mobile village now belongs to Rosta(2), so that house is selected before the
                // village can be found in RostaSayari_Grid.
                Select(Field<DataGridView>(tree, "KHRosta_Grid"), "Rosta_Code1", Rosta(2));
                Select(Field<DataGridView>(tree, "RostaSayari_Grid"), "Rosta_Code3", added[3]);
                Ui.Call(tree, "DeleteRostaType3_btn_Click");
                foreach (Guid code in added.Values)
                    Assert.Equal(0, Count($"select Rosta_Code from Rosta_tbl where Rosta_Code='{code}' union all select Rosta_Code from RostaRelation_tbl where Rosta_Code='{code}'"));
                // Rosta(2) is back to having no mobile village, as in the browsing test.
                Assert.Empty(Codes(Field<DataGridView>(tree, "RostaSayari_Grid"), "Rosta_Code3"));
            });
        }

        [Fact]
        public void RostaNew_WithoutNameOrDistancesIsRefused_AndAVillageCoveredByPersonsIsNotDeleted()
        {
            Ui.Run(() =>
            {
                int before = Count("select Rosta_Code from Rosta_tbl");
                var add = new RostaNew_Frm(City1, Bakhsh1, Markaz1, Rosta(1), 2);
                // Nothing is filled in, so all three required fields get the error and no
                // Rosta_tbl row is added.
                Ui.Call(add, "Save_TS_Click");
                Assert.All(new[] { "RostaName_Txt", "FaseleAbi_txt", "FaseleAsfalt_txt" }, c => Assert.Equal("خطا در ورود اطلاعات", Error(add, c)));
                Assert.Equal(before, Count("select Rosta_Code from Rosta_tbl"));

                var tree = Tree(City1);
                Select(Field<DataGridView>(tree, "Bakhsh_Grid"), "Bakhsh_Code", Bakhsh1);
                Select(Field<DataGridView>(tree, "Markaz_Grid"), "Markaz_Code", Markaz1);
                Select(Field<DataGridView>(tree, "KHRosta_Grid"), "Rosta_Code1", Rosta(1));
                Select(Field<DataGridView>(tree, "RostaAghmari_Grid"), "Rosta_Code2", Rosta(3));   // in PersonGHPoshesh_tbl
                Ui.Call(tree, "DeleteRostaType2_btn_Click");
                // The refused save above produced no message, so only this Msg_OK is expected.
                Assert.Equal(new[] { "Msg_OK: امکان حذف این رکورد وجود ندارد." }, Ui.Dialogs);
                // The relation row of Rosta(3) remains, showing that the delete changed nothing.
                Assert.Equal(1, Count($"select Rosta_Code from RostaRelation_tbl where Rosta_Code='{Rosta(3)}'"));
            });
        }

        [Fact]
        public void Univercity_DeletesAHealthHouseOnlyWhenNoVillageIsLinkedToIt()
        {
            Ui.Run(() =>
            {
                var tree = Tree(City1);
                Select(Field<DataGridView>(tree, "Bakhsh_Grid"), "Bakhsh_Code", Bakhsh1);
                Select(Field<DataGridView>(tree, "Markaz_Grid"), "Markaz_Code", Markaz2);
                Guid house = Guid.Empty;
                // Adds a new health house under Markaz2 with nothing linked to it, the case that
                // may be deleted; its code is captured from RefreshKHRosta.
                var add = new KHRostaNew_Frm(City1, Bakhsh1, Markaz2, 1);
                add.RefreshKHRosta += c => house = c;
                add.RefreshKHRosta += Handler<OnRefreshKHRosta>(tree, "RN_RefreshKHRosta");
                Field<TextBox>(add, "RostaName_Txt").Text = "خانه بهداشت آزمون حذف";
                Field<TextBox>(add, "FaseleAbi_txt").Text = "1";
                Field<TextBox>(add, "FaseleAsfalt_txt").Text = "2";
                Ui.Call(add, "Save_TS_Click");

                Select(Field<DataGridView>(tree, "KHRosta_Grid"), "Rosta_Code1", Rosta(10));   // خانه بهداشت گلستان, two villages linked
                Ui.Dialogs.Clear();
                Ui.Call(tree, "DeleteRostaType1_btn_Click");
                Assert.Equal(new[] { "Msg_OK: امکان حذف این رکورد وجود ندارد." }, Ui.Dialogs);
                Assert.Equal(1, Count($"select Rosta_Code from Rosta_tbl where Rosta_Code='{Rosta(10)}'"));

                Select(Field<DataGridView>(tree, "KHRosta_Grid"), "Rosta_Code1", house);
                Ui.Dialogs.Clear();
                Ui.Call(tree, "DeleteRostaType1_btn_Click");
                // The unlinked house gets the Msg_YesNo confirmation and then Msg_OK, while the
                // linked one got Msg_OK alone with no confirmation.
                Assert.Equal(new[] { "Msg_YesNo: آیا مطمئنید که می خواهید این رکورد را حذف کنید؟", "Msg_OK: حذف با موفقیت انجام شد ." }, Ui.Dialogs);
                Assert.Equal(0, Count($"select Rosta_Code from Rosta_tbl where Rosta_Code='{house}'"));
                Assert.DoesNotContain(house, Codes(Field<DataGridView>(tree, "KHRosta_Grid"), "Rosta_Code1"));
            });
        }

        [Fact]
        public void RostaMostaghimNew_AddsEditsAndDeletesADirectVillage()
        {
            Ui.Run(() =>
            {
                var tree = Tree(City1);
                Select(Field<DataGridView>(tree, "Bakhsh_Grid"), "Bakhsh_Code", Bakhsh1);
                Select(Field<DataGridView>(tree, "Markaz_Grid"), "Markaz_Code", Markaz1);
                Guid code = Guid.Empty;
                var add = new RostaMostaghimNew_Frm(City1, Bakhsh1, Markaz1, 4);
                add.RefreshRostaMostaghim += c => code = c;
                add.RefreshRostaMostaghim += Handler<OnRefreshRostaMostaghim>(tree, "RM_RefreshRostaMostaghim");
                add.Show();
                ComboBox type = Field<ComboBox>(add, "RostaTpe_cmb");
                // SelectedIndex −1 clears the type, so the save is missing all four inputs and
                // every one of them gets the error.
                type.SelectedIndex = -1;
                Ui.Call(add, "Save_TS_Click");   // nothing filled in, no type chosen
                Assert.All(new[] { "RostaName_Txt", "RostaTpe_cmb", "FaseleAbi_txt", "FaseleAsfalt_txt" }, c => Assert.Equal("خطا در ورود اطلاعات", Error(add, c)));
                Assert.Empty(Ui.Dialogs);

                Field<TextBox>(add, "RostaName_Txt").Text = "روستای مستقیم آزمون";
                // Type 5 is chosen on add; the edit below switches it to 4 and must keep FaseleAbi
                // at 1.5.
                type.SelectedValue = (short)5;
                Field<TextBox>(add, "FaseleAbi_txt").Text = "1.5";
                Field<TextBox>(add, "FaseleAsfalt_txt").Text = "3";
                Ui.Call(add, "Save_TS_Click");
                Assert.Equal("5", Value($"select RostaType_Code from Rosta_tbl where Rosta_Code='{code}' and Markaz_Code='{Markaz1}'"));
                Assert.Contains(code, Codes(Field<DataGridView>(tree, "RM_Grid"), "Rosta_Code4"));

                var edit = new RostaMostaghimNew_Frm(code);
                edit.RefreshRostaMostaghim += Handler<OnRefreshRostaMostaghim>(tree, "RM_RefreshRostaMostaghim");
                edit.Show();
                Assert.Equal("1.5", Field<TextBox>(edit, "FaseleAbi_txt").Text);
                Assert.Equal("5", Field<ComboBox>(edit, "RostaTpe_cmb").SelectedValue.ToString());
                Field<ComboBox>(edit, "RostaTpe_cmb").SelectedValue = (short)4;
                Field<TextBox>(edit, "RostaName_Txt").Text = "روستای مستقیم آزمون ۲";
                Ui.Call(edit, "Save_TS_Click");
                Assert.Equal("4", Value($"select RostaType_Code from Rosta_tbl where Rosta_Code='{code}'"));
                Assert.Equal("روستای مستقیم آزمون ۲", General.GetRostaName(code));
                Assert.Equal(1.5m, decimal.Parse(Value($"select Rosta_FaselAbi from Rosta_tbl where Rosta_Code='{code}'")));

                Select(Field<DataGridView>(tree, "RM_Grid"), "Rosta_Code4", code);
                Ui.Call(tree, "RMDel_btn_Click");
                Assert.Equal(0, Count($"select Rosta_Code from Rosta_tbl where Rosta_Code='{code}'"));
                Assert.DoesNotContain(code, Codes(Field<DataGridView>(tree, "RM_Grid"), "Rosta_Code4"));

                Select(Field<DataGridView>(tree, "RM_Grid"), "Rosta_Code4", Rosta(7));   // covered by a person (PersonGHPoshesh_tbl)
                Ui.Dialogs.Clear();
                Ui.Call(tree, "RMDel_btn_Click");
                Assert.Equal(new[] { "Msg_OK: امکان حذف این رکورد وجود ندارد." }, Ui.Dialogs);
                Assert.Equal(1, Count($"select Rosta_Code from Rosta_tbl where Rosta_Code='{Rosta(7)}'"));
            });
        }

        [Fact]
        public void CityNew_IsRefusedByTheLicence_AndACityIsEditedFromTheMenu()
        {
            Ui.Run(() =>
            {
                // Main_Frm's menu handlers open the editors, and each opened form is found again
                // through Application.OpenForms.
                var main = new Main_Frm();
                main.Show();
                int cities = Count("select City_Code from City_tbl");
                Ui.Call(main, "CityNew_MI_Click");
                var add = Application.OpenForms.OfType<CityNew_Frm>().Single();
                Field<TextBox>(add, "CityName_txt").Text = "شهرستان آزمون";
                Field<TextBox>(add, "ZM_txt").Text = "1.5";
                // Expects just one Msg_OK and no new City_tbl row.
                Ui.Call(add, "Save_TS_Click");
                Assert.Equal(new[] { "Msg_OK: امکان ثبت شهر جدید برای شما وجود ندارد" }, Ui.Dialogs);
                Assert.Equal(cities, Count("select City_Code from City_tbl"));
                // The form is closed so that the OfType<CityNew_Frm>().Single() lookups below find
                // only the edit form.
                add.Close();

                string name = General.GetCityName(City2), zm = Value($"select City_ZM from City_tbl where City_Code='{City2}'");
                // Two passes: the first writes new values, and the second writes back the name and
                // ZM read before. The sample therefore ends as it started even though each save is
                // committed.
                foreach (var (newName, newZM) in new[] { ("کوهسار نو", "1.8"), (name, zm) })   // edit, then restore
                {
                    Ui.Call(main, "CityEdit_MI_Click");
                    var list = Application.OpenForms.OfType<CityListUni_Frm>().Single();
                    DataGridView cityGrid = list.Controls.OfType<DataGridView>().Single();
                    // The city list holds exactly two cities, City2 among them.
                    Assert.Equal(2, cityGrid.Rows.Count);
                    cityGrid.ClearSelection();
                    cityGrid.Rows.Cast<DataGridViewRow>().Single(r => Guid.Parse(r.Cells["City_Code1"].Value.ToString()) == City2).Selected = true;
                    Ui.Call(list, "Select_TS_Click");
                    var edit = Application.OpenForms.OfType<CityNew_Frm>().Single();
                    Assert.Equal(General.GetCityName(City2), Field<TextBox>(edit, "CityName_txt").Text);
                    // An empty name is refused first, with the error on CityName_txt; the same
                    // form is then filled and saved.
                    Field<TextBox>(edit, "CityName_txt").Text = "";
                    Ui.Call(edit, "Save_TS_Click");
                    Assert.Equal("خطا در ورود اطلاعات", Error(edit, "CityName_txt"));

                    Field<TextBox>(edit, "CityName_txt").Text = newName;
                    Field<TextBox>(edit, "ZM_txt").Text = newZM;
                    Ui.Call(edit, "Save_TS_Click");
                    Assert.Equal(newName, General.GetCityName(City2));
                    Assert.Equal(decimal.Parse(newZM), decimal.Parse(Value($"select City_ZM from City_tbl where City_Code='{City2}'")));
                    Guid centre = new Guid("D1000000-0000-0000-0000-000000000004");
                    // After each pass, the stored Markaz_ZMAve of centre D…04 must equal the
                    // average recomputed from the current City_ZM.
                    Assert.Equal(ExpectedZMAve(centre), ZMAve(centre));
                    // A successful save leaves no CityNew_Frm open for the next pass.
                    Assert.Empty(Application.OpenForms.OfType<CityNew_Frm>());
                }
            });
        }

        [Fact]
        public void SettingRostaForMarkaz_LinksAVillageToAHealthHouseAndMarksADirectVillage()
        {
            // Fresh codes for two centres, a health house and a village. All of them are inserted
            // committed and removed in finally.
            Guid markaz = Guid.NewGuid(), empty = Guid.NewGuid(), house = Guid.NewGuid(), village = Guid.NewGuid();
            // Two centres under Bakhsh2: markaz gets the house and village below, and empty gets
            // neither.
            Execute($"insert into Markaz_tbl(Markaz_Code,Bakhsh_Code,Markaz_Name,Markaz_ZM,Markaz_ZMAve,Markaz_isKamtarTosehYafteh,Markaz_isDayAndNight,Markaz_DrCount,Markaz_isAghmari,Markaz_isAzadArea,Markaz_isActive,Markaz_isMoean) values('{markaz}','{Bakhsh2}',N'مرکز آزمون ارتباط',1.5,1.4,0,0,1,0,0,1,0),('{empty}','{Bakhsh2}',N'مرکز آزمون بی خانه',1.5,1.4,0,0,1,0,0,1,0)");
            // The house has RostaType_Code 1 and the village 2, and no RostaRelation_tbl row links
            // them yet.
            Execute($"insert into Rosta_tbl(Rosta_Code,Markaz_Code,Rosta_Name,Rosta_FaselAbi,Rosta_FaselAsf,RostaType_Code,Rosta_isActive,Rosta_Jameiat) values('{house}','{markaz}',N'خانه بهداشت آزمون ارتباط',1,2,1,1,0),('{village}','{markaz}',N'روستای آزمون ارتباط',3,4,2,1,0)");
            try
            {
                Ui.Run(() =>
                {
                    var main = new Main_Frm();
                    main.Show();
                    Ui.Call(main, "SettingRosta_MI_Click");
                    var frm = Application.OpenForms.OfType<SettingRostaForMarkaz_Frm>().Single();
                    // Choose sets SelectedIndex on the bound combo, so a code that is not found
                    // gives −1 and clears the choice instead of failing.
                    Choose(Field<ComboBox>(frm, "City_cmb"), "City_Code", City1);

                    Choose(Field<ComboBox>(frm, "Markaz_cmb"), "Markaz_Code", empty);   // a centre without a health house
                    Ui.Call(frm, "Save_btn_Click");
                    // With no health house, the save stops with the error on KHRosta_cmb and shows
                    // no message.
                    Assert.Equal(" خانه بهداشت را انتخاب کنید. ", Error(frm, "KHRosta_cmb"));
                    Assert.Empty(Ui.Dialogs);

                    Choose(Field<ComboBox>(frm, "Markaz_cmb"), "Markaz_Code", markaz);
                    // The only health house of markaz is preselected in KHRosta_cmb, and the
                    // unlinked village is listed in RANames_txt.
                    Assert.Equal(house, (Guid)Field<ComboBox>(frm, "KHRosta_cmb").SelectedValue);
                    Assert.Contains("روستای آزمون ارتباط", Field<TextBox>(frm, "RANames_txt").Text);
                    Tick(frm, "RostaAghmari_chkList", "TableRA", village, true);
                    Ui.Call(frm, "Save_btn_Click");
                    // Ticking the village as a satellite and saving writes its relation to the
                    // house and takes it off RANames_txt.
                    Assert.Equal(new[] { "Msg_OK: ثبت با موفقیت انجام شد." }, Ui.Dialogs);
                    Assert.Equal(house.ToString(), Value($"select Rosta_KhCode from RostaRelation_tbl where Rosta_Code='{village}'"), StringComparer.OrdinalIgnoreCase);
                    Assert.DoesNotContain("روستای آزمون ارتباط", Field<TextBox>(frm, "RANames_txt").Text);

                    // ticked both as satellite of the health house and as direct village of the centre: refused, nothing saved
                    Tick(frm, "RostaMosA_chkList", "TableRMoA", village, true);
                    Ui.Dialogs.Clear();
                    Ui.Call(frm, "Save_btn_Click");
                    Assert.Equal(new[] { "Msg_OK: روستای آزمون ارتباط : این روستا به عنوان روستای اقماری و اقماری مستقیم انتخاب شده است." }, Ui.Dialogs);
                    // RostaType_Code is still 2, so the refused save changed nothing.
                    Assert.Equal("2", Value($"select RostaType_Code from Rosta_tbl where Rosta_Code='{village}'"));

                    Tick(frm, "RostaAghmari_chkList", "TableRA", village, false);
                    Ui.Dialogs.Clear();
                    Ui.Call(frm, "Save_btn_Click");
                    Assert.Equal(new[] { "Msg_OK: ثبت با موفقیت انجام شد." }, Ui.Dialogs);
                    // Unticked as a satellite but still ticked as direct, the village becomes type
                    // 4 and its relation row is deleted.
                    Assert.Equal("4", Value($"select RostaType_Code from Rosta_tbl where Rosta_Code='{village}'"));
                    Assert.Equal(0, Count($"select Rosta_Code from RostaRelation_tbl where Rosta_Code='{village}'"));
                });
            }
            finally
            {
                // Rows are deleted in dependency order: the relation first, then the villages of
                // markaz, then both centres.
                Execute($"delete from RostaRelation_tbl where Rosta_Code='{village}'");
                Execute($"delete from Rosta_tbl where Markaz_Code='{markaz}'");
                Execute($"delete from Markaz_tbl where Markaz_Code in ('{markaz}','{empty}')");
            }
        }

        /// <summary>Chooses the item of a bound combo box whose value column holds code.</summary>
        static void Choose(ComboBox combo, string column, Guid code) =>
            combo.SelectedIndex = combo.Items.Cast<DataRowView>().ToList().FindIndex(r => Guid.Parse(r[column].ToString()) == code);

        /// <summary>Ticks or unticks the village of a check list (its items are the rows of the form's table).</summary>
        static void Tick(Form form, string list, string table, Guid village, bool check)
        {
            DataTable rows = Field<DataTable>(form, table);
            // The village's index in the form's DataTable serves as the list index; −1, when the
            // village is absent, makes SetItemChecked throw.
            int i = rows.Rows.Cast<DataRow>().ToList().FindIndex(r => Guid.Parse(r["Rosta_Code"].ToString()) == village);
            Field<CheckedListBox>(form, list).SetItemChecked(i, check);
        }
    }
}
