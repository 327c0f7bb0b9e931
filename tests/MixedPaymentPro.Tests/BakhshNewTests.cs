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
                int before = General.GetTableRow("select Bakhsh_Code from Bakhsh_tbl").Rows.Count;
                BakhshNew_Frm frm = new BakhshNew_Frm(City1);
                Ui.Get<TextBox>(frm, "ZM_txt").Text = "1.5";

                Ui.Call(frm, "Save_TS_Click");

                ErrorProvider errors = (ErrorProvider)frm.GetType().GetField("errorProvider1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(frm);
                Assert.Equal("خطا در ورود اطلاعات", errors.GetError(Ui.Get<TextBox>(frm, "BakhshName_txt")));
                Assert.Equal(before, General.GetTableRow("select Bakhsh_Code from Bakhsh_tbl").Rows.Count);
                Assert.Empty(Ui.Dialogs);
            });
        }
    }
}
