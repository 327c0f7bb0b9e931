/*
 * Drives the district editor BakhshNew_Frm and the Univercity_Frm tree through their private
 * handlers against the database of SqlServerFixture, then checks Bakhsh_tbl, the form's
 * errorProvider1 and the tree's Bakhsh_Grid. The second test chains add, edit and delete on one
 * district. The code captured from the add form's RefreshBakhsh event keys every later query and
 * grid lookup, so those steps must run in that order.
 */
using System;
using System.Windows.Forms;
using MixedPaymentPro.Const;
using Xunit;

namespace MixedPaymentPro.Tests
{
    [Collection(SqlServerFixture.Collection)]
    public class BakhshNewTests : IClassFixture<SqlServerFixture>
    {
        static readonly Guid City1 = Guid.Parse("C1000000-0000-0000-0000-000000000001");

        public BakhshNewTests(SqlServerFixture server) { server.UseStandIn(); }

        [Fact]
        public void Save_WithAnEmptyName_IsRefusedAndWritesNothing()
        {
            Ui.Run(() =>
            {
                // The row count is taken before the save, so the test can show that the refused
                // save inserted nothing, whatever other rows exist.
                int before = General.GetTableRow("select Bakhsh_Code from Bakhsh_tbl").Rows.Count;
                BakhshNew_Frm frm = new BakhshNew_Frm(City1);
                // Only ZM_txt is filled and BakhshName_txt stays empty, which is the case under
                // test.
                Ui.Get<TextBox>(frm, "ZM_txt").Text = "1.5";

                Ui.Call(frm, "Save_TS_Click");

                // errorProvider1 is a private field, so it is read by reflection; a wrong name
                // would make GetField return null and GetValue throw.
                ErrorProvider errors = (ErrorProvider)frm.GetType().GetField("errorProvider1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(frm);
                Assert.Equal("خطا در ورود اطلاعات", errors.GetError(Ui.Get<TextBox>(frm, "BakhshName_txt")));
                Assert.Equal(before, General.GetTableRow("select Bakhsh_Code from Bakhsh_tbl").Rows.Count);
                Assert.Empty(Ui.Dialogs);
            });
        }

        [Fact]
        public void Univercity_AddsEditsAndDeletesADistrict_ButNotOneWithCentres()
        {
            Ui.Run(() =>
            {
                System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                var tree = new Univercity_Frm(General.GetUnivercityCode());
                tree.Show();
                Ui.Call(tree, "CL_SelectCity", City1);
                DataGridView grid = (DataGridView)tree.GetType().GetField("Bakhsh_Grid", flags).GetValue(tree);
                // Finds a grid row by its Bakhsh_Code, or returns null when there is none, so one
                // lookup proves both presence after the add and absence after the delete.
                Func<Guid, DataGridViewRow> row = code =>
                {
                    foreach (DataGridViewRow r in grid.Rows) if (Guid.Parse(r.Cells["Bakhsh_Code"].Value.ToString()) == code) return r;
                    return null;
                };
                // Binds the tree's private BN_RefreshBakhsh as an OnRefreshBakhsh delegate, so
                // each editor's save also refreshes Bakhsh_Grid and the grid can be checked.
                OnRefreshBakhsh refresh = (OnRefreshBakhsh)Delegate.CreateDelegate(typeof(OnRefreshBakhsh), tree, "BN_RefreshBakhsh");

                Guid added = Guid.Empty;
                var add = new BakhshNew_Frm(City1);
                // This handler is subscribed before refresh, so added already holds the new code
                // when the tree handler runs; it stays Guid.Empty while saves are refused.
                add.RefreshBakhsh += c => added = c;
                add.RefreshBakhsh += refresh;
                Ui.Get<TextBox>(add, "BakhshName_txt").Text = "بخش آزمون";
                Ui.Get<TextBox>(add, "ZM_txt").Text = "2.5";
                Ui.Call(add, "Save_TS_Click");   // ZM outside 1-2
                ErrorProvider errors = (ErrorProvider)add.GetType().GetField("errorProvider1", flags).GetValue(add);
                Assert.Equal("خطا در ورود اطلاعات", errors.GetError(Ui.Get<TextBox>(add, "ZM_txt")));
                Assert.Equal(Guid.Empty, added);
                Ui.Get<TextBox>(add, "ZM_txt").Text = "1.5";
                Ui.Call(add, "Save_TS_Click");
                // Querying on both codes also proves that the district was stored under City1.
                Assert.Equal(1.5m, General.GetTableRow($"select Bakhsh_ZM from Bakhsh_tbl where Bakhsh_Code='{added}' and City_Code='{City1}'").Rows[0][0]);
                Assert.NotNull(row(added));

                // The two-argument constructor opens the saved district, and the test checks that
                // its name is loaded before changing it.
                var edit = new BakhshNew_Frm(City1, added);
                edit.RefreshBakhsh += refresh;
                Assert.Equal("بخش آزمون", Ui.Get<TextBox>(edit, "BakhshName_txt").Text);
                Ui.Get<TextBox>(edit, "BakhshName_txt").Text = "بخش آزمون ۲";
                Ui.Get<TextBox>(edit, "ZM_txt").Text = "1.7";
                Ui.Call(edit, "Save_TS_Click");
                Assert.Equal("بخش آزمون ۲", General.GetBakhshName(added));
                Assert.Equal("بخش آزمون ۲", row(added).Cells["Bakhsh_Name"].Value);

                grid.CurrentCell = row(new Guid("B1000000-0000-0000-0000-000000000001")).Cells[0];   // has centres
                Ui.Dialogs.Clear();
                Ui.Call(tree, "DeleteBakhsh_btn_Click");
                // Only the Msg_OK text is expected, with no Msg_YesNo confirmation before it, and
                // the row is not touched.
                Assert.Equal(new[] { "Msg_OK: امکان حذف این رکورد وجود ندارد." }, Ui.Dialogs);

                grid.CurrentCell = row(added).Cells[0];
                // With DialogResult.No as the answer the district must survive; only the later
                // pass with Yes deletes it.
                Ui.Answer = DialogResult.No;
                Ui.Call(tree, "DeleteBakhsh_btn_Click");
                Assert.NotNull(row(added));
                Ui.Answer = DialogResult.Yes;
                Ui.Dialogs.Clear();
                Ui.Call(tree, "DeleteBakhsh_btn_Click");
                // The Yes pass yields the Msg_YesNo confirmation and then the Msg_OK result, in
                // that order.
                Assert.Equal(new[] { "Msg_YesNo: آیا مطمئنید که می خواهید این رکورد را حذف کنید؟", "Msg_OK: حذف با موفقیت انجام شد ." }, Ui.Dialogs);
                Assert.Equal(0, General.GetTableRow($"select Bakhsh_Code from Bakhsh_tbl where Bakhsh_Code='{added}'").Rows.Count);
                Assert.Null(row(added));
            });
        }
    }
}
