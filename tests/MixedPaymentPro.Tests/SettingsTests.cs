/*
 * Runs the main window's settings screens and General.CopyHoghogh against the sample database.
 * Open builds a Main_Frm, clicks a menu item held in a private field and returns the newest open
 * form of the wanted type. Field reads any private control by reflection. Data is read through
 * General.GetTableRow and written through Execute, which opens and closes ConnectionWithOutTrans
 * around a single command. Tests that add or change rows undo that in finally blocks, and
 * temporary files get unique names that are deleted afterwards. File choices come from
 * Ui.FileName, and dialogs are recorded in Ui.Dialogs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MixedPaymentPro.Const;
using MixedPaymentPro.Forms;
using MixedPaymentPro.List;
using Xunit;

namespace MixedPaymentPro.Tests
{
    /// <summary>The settings jobs of the main window (constants, dental service times, users, event log) and General.CopyHoghogh, on the sample data.</summary>
    [Collection(SqlServerFixture.Collection)]
    public class SettingsTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// City2 is granted to a new user and City1 is added on edit. City1 is also the source city
        /// of every CopyHoghogh call.
        /// </summary>
        static readonly Guid City1 = new Guid("C1000000-0000-0000-0000-000000000001"), City2 = new Guid("C1000000-0000-0000-0000-000000000002");

        public SettingsTests(SqlServerFixture server) { server.UseStandIn(); }

        /// <summary>
        /// A wrong name gives a null FieldInfo and a NullReferenceException, and a wrong T gives an
        /// invalid cast.
        /// </summary>
        static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        static DataTable Rows(string sql) => General.GetTableRow(sql);

        /// <summary>
        /// First column of the first row, as text. An empty result throws on Rows[0].
        /// </summary>
        static string Value(string sql) => Rows(sql).Rows[0][0].ToString();

        static void Execute(string sql)
        {
            // The connection is opened for one command and closed in finally, so a failing
            // statement does not leave it open for the next Execute.
            DataTools.DataConnection.ConnectionWithOutTrans.Open();
            try { DataTools.DataAccess.CreatCammantWithOutTrans(sql).ExecuteNonQuery(); }
            finally { DataTools.DataConnection.ConnectionWithOutTrans.Close(); }
        }

        /// <summary>Puts back rows of a table saved with Rows(select * ... where).</summary>
        static void Restore(DataTable saved, string table, string where)
        {
            // Deletes the current rows that match where, then inserts each saved row with every
            // value quoted as invariant-culture text, leaving SQL Server to convert it back.
            // Example: a decimal 641000.00 is written as '641000.00'.
            Execute($"delete from {table} where {where}");
            // Column names come from the saved table in the same order as each row's ItemArray, so
            // names and values line up.
            string columns = string.Join(",", saved.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            foreach (DataRow r in saved.Rows)
                Execute($"insert into {table} ({columns}) values ({string.Join(",", r.ItemArray.Select(v => "'" + Convert.ToString(v, CultureInfo.InvariantCulture) + "'"))})");
        }

        /// <summary>Opens the main window and clicks one of its menu items; returns the child form it opened.</summary>
        static T Open<T>(string menuItem) where T : Form
        {
            // Each call builds a new Main_Frm, even when a main window from an earlier call is
            // still open.
            var main = new Main_Frm();
            main.Show();
            Field<ToolStripMenuItem>(main, menuItem).PerformClick();
            // Last picks the most recently opened form of type T, so reopening a form, as the
            // Const test does, returns the new instance.
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// Calls the named KeyDown handler directly, with the form as sender and the given key
        /// combination.
        /// </summary>
        static void Key(Form form, string handler, Keys keys) => Ui.Call(form, handler, form, new KeyEventArgs(keys));

        /// <summary>
        /// A 32-digit Guid keeps parallel or repeated runs from sharing a file.
        /// </summary>
        static string TempFile(string extension) => Path.Combine(Path.GetTempPath(), "mpp-" + Guid.NewGuid().ToString("N") + extension);

        // ---- جدول ضرایب (Const_Frm)

        [Fact]
        public void Const_UnlocksEditsAndSavesVersion20_AndExportsVersion16()
        {
            // Saves the version 20 rows of person type 1 before the test edits one, for Restore in
            // finally.
            DataTable saved = Rows("select * from Const_tbl where Version_No=20 and PersonType_Code=1");
            string csv = TempFile(".csv");
            try
            {
                Ui.Run(() =>
                {
                    var frm = Open<Const_Frm>("Const1_MI");
                    var tab = Field<TabControl>(frm, "tab");
                    tab.SelectedTab = Field<TabPage>(frm, "tabPage20");
                    DataGridView grid = Field<DataGridView>(frm, "Grid20");
                    // Version 20 shows 21 rows; the export of version 16 below is also expected to
                    // hold 21 rows.
                    Assert.Equal(21, grid.Rows.Count);

                    // Ctrl+Shift+Q is sent first as the unlock step, and BeginEdit must succeed
                    // after it.
                    Key(frm, "Const_Frm_KeyDown", Keys.Control | Keys.Shift | Keys.Q);
                    grid.CurrentCell = grid.Rows[1].Cells["Const_Bitoteh1Dr20"];
                    Assert.True(grid.BeginEdit(true));
                    grid.EditingControl.Text = "641000";
                    grid.EndEdit();
                    // F2 saves the edited grid.
                    Key(frm, "Const_Frm_KeyDown", Keys.F2);

                    // The value comes back with two decimals, so 641000 reads as "641000.00". The
                    // row is matched by Const_Zarib 1.05.
                    Assert.Equal("641000.00", Value("select Const_Bitoteh1Dr from Const_tbl where Version_No=20 and PersonType_Code=1 and Const_Zarib=1.05"));
                    Assert.Equal(new[] { "Msg_OK: ثبت با موفقیت انجام شد." }, Ui.Dialogs);
                    // A form opened again from the menu loads the grid afresh and must show the
                    // saved value.
                    Assert.Equal(641000m, Convert.ToDecimal(Field<DataGridView>(Open<Const_Frm>("Const1_MI"), "Grid20").Rows[1].Cells["Const_Bitoteh1Dr20"].Value));

                    tab.SelectedTab = Field<TabPage>(frm, "tabPage16");
                    // The export writes to the path set in Ui.FileName.
                    Ui.FileName = csv;
                    Ui.Call(frm, "Excel_TS_Click");
                    string[] lines = File.ReadAllLines(csv);
                    Assert.Equal("\"گـــزارش ثوابت \"", lines[0]);
                    Assert.StartsWith("\"1.05\"", lines[3]);
                    Assert.Equal("\"ورژن : 16\"", lines[23]);
                    // 21 data rows plus 5 other lines, 26 in all, every cell written in quotes.
                    Assert.Equal(21 + 5, lines.Length);
                });
            }
            finally
            {
                Restore(saved, "Const_tbl", "Version_No=20 and PersonType_Code=1");
                File.Delete(csv);
            }
        }

        // ---- زمان خدمات دندانپزشکی (KJDandanList_Frm)

        [Fact]
        public void KJDandanList_ShowsTheServiceTimesOfEachVersion()
        {
            Ui.Run(() =>
            {
                var frm = Open<KJDandanList_Frm>("KJDandan_MI");
                // Each version has its own grid named "Grid" plus the version text, and each must
                // hold 12 rows with the same first service.
                foreach (string version in new[] { "16", "181", "19", "23" })
                {
                    DataGridView grid = Field<DataGridView>(frm, "Grid" + version);
                    Assert.Equal(12, grid.Rows.Count);
                    Assert.Equal("معاینه و تشکیل پرونده", grid.Rows[0].Cells[1].Value);
                }
                // scaling and polishing takes 30 minutes in version 19 and 35 in version 23
                Assert.Equal("جرمگیری و بروساژ", Field<DataGridView>(frm, "Grid23").Rows[4].Cells["KJDandan_Name23"].Value);
                // Compared as text, so the type of the cell value does not matter.
                Assert.Equal("30", Field<DataGridView>(frm, "Grid19").Rows[4].Cells["KJDandan_TimeByMin19"].Value.ToString());
                Assert.Equal("35", Field<DataGridView>(frm, "Grid23").Rows[4].Cells["KJDandan_TimeByMin23"].Value.ToString());
            });
        }

        // ---- تعریف کاربر / ویرایش کاربر (UserNew_Frm)

        [Fact]
        public void UserNew_DefinesAUserWithRightsCitiesAndPhoto_ThenEditsIt()
        {
            // A random ID such as "u" followed by 8 hex digits avoids clashing with existing
            // users. An 8×8 PNG is written for the photo.
            string id = "u" + Guid.NewGuid().ToString("N").Substring(0, 8), png = TempFile(".png");
            using (var bitmap = new Bitmap(8, 8)) bitmap.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            // The finally block deletes by this code, so it is set from inside Ui.Run once the
            // user exists.
            Guid code = Guid.Empty;
            try
            {
                Ui.Run(() =>
                {
                    var frm = Open<UserNew_Frm>("UserNew_MI");
                    Field<TextBox>(frm, "UserName_txt").Text = "کاربر آزمون";
                    Field<TextBox>(frm, "UserID_txt").Text = id;
                    Field<TextBox>(frm, "UserPass_txt").Text = Field<TextBox>(frm, "UserPassConfirm_txt").Text = "pass1";
                    DataGridView access = Field<DataGridView>(frm, "Access_Grid"), cities = Field<DataGridView>(frm, "AccessCity_Grid");
                    // Grid rows 1 and 2 are ticked; they are stored as access codes 2 and 3, as
                    // checked below.
                    access.Rows[1].Cells["IsSelect"].Value = access.Rows[2].Cells["IsSelect"].Value = true;
                    cities.Rows.Cast<DataGridViewRow>().Single(r => (Guid)r.Cells["CityCode"].Value == City2).Cells["IsSelect1"].Value = true;
                    Ui.FileName = png;
                    Ui.Call(frm, "SelectPic_btn_Click");
                    Ui.Call(frm, "Save_TS_Click");

                    code = Guid.Parse(Value($"select User_Code from User_tbl where User_ID='{id}'"));
                    // The password is stored encoded rather than as typed, and is compared with
                    // its fixed encoded form.
                    Assert.Equal("cGFzczE=", Value($"select User_Pass from User_tbl where User_Code='{code}'"));
                    Assert.Equal("2,3", string.Join(",", Rows($"select Access_Code from UserAccess_tbl where User_Code='{code}' order by Access_Code").Rows.Cast<DataRow>().Select(r => r[0])));
                    Assert.Equal(City2.ToString(), Value($"select City_Code from UserAccessCity_tbl where User_Code='{code}'"), StringComparer.OrdinalIgnoreCase);
                    // On the first save the photo is stored byte for byte as the chosen PNG file.
                    Assert.Equal(File.ReadAllBytes(png), (byte[])Rows($"select UserPicture_Picture from UserPicture_tbl where User_Code='{code}'").Rows[0][0]);

                    var list = Open<UserList_Frm>("UserEdit_MI");
                    DataGridView users = list.Controls.OfType<DataGridView>().Single();
                    users.ClearSelection();
                    // The new user's row is made the only selection before Select_TS_Click opens
                    // it for editing.
                    users.Rows.Cast<DataGridViewRow>().Single(r => Guid.Parse(r.Cells["User_Code1"].Value.ToString()) == code).Selected = true;
                    Ui.Call(list, "Select_TS_Click");
                    var edit = Application.OpenForms.OfType<UserNew_Frm>().Last();
                    // The edit form refills the confirm box with the stored password, as typed.
                    Assert.Equal("pass1", Field<TextBox>(edit, "UserPassConfirm_txt").Text);
                    Assert.NotNull(Field<PictureBox>(edit, "Pic").Image);
                    Field<TextBox>(edit, "UserName_txt").Text = "کاربر ویرایش شده";
                    access = Field<DataGridView>(edit, "Access_Grid");
                    // Unticking row 1 leaves only access code 3, and ticking City1 as well gives
                    // two city rows.
                    access.Rows[1].Cells["IsSelect"].Value = false;
                    Field<DataGridView>(edit, "AccessCity_Grid").Rows.Cast<DataGridViewRow>().Single(r => (Guid)r.Cells["CityCode"].Value == City1).Cells["IsSelect1"].Value = true;
                    Ui.Call(edit, "Save_TS_Click");

                    Assert.Equal("کاربر ویرایش شده", General.GetUserName(code));
                    Assert.Equal("3", Value($"select Access_Code from UserAccess_tbl where User_Code='{code}'"));
                    Assert.Equal(2, Rows($"select City_Code from UserAccessCity_tbl where User_Code='{code}'").Rows.Count);
                    // 0xFF 0xD8 is the JPEG start-of-image marker.
                    Assert.Equal(new byte[] { 0xFF, 0xD8 }, ((byte[])Rows($"select UserPicture_Picture from UserPicture_tbl where User_Code='{code}'").Rows[0][0]).Take(2));   // kept, saved again as JPEG
                    // Both saves must report success; the filter ignores any other dialogs.
                    Assert.Equal(new[] { "Msg_OK: ثبت با موفقیت انجام شد", "Msg_OK: ثبت با موفقیت انجام شد" }, Ui.Dialogs.Where(d => d.StartsWith("Msg_OK")));
                });
            }
            finally
            {
                // Child tables are cleared first and User_tbl last, all by the captured code.
                foreach (string table in new[] { "UserPicture_tbl", "UserAccessCity_tbl", "UserAccess_tbl", "User_tbl" })
                    Execute($"delete from {table} where User_Code='{code}'");
                File.Delete(png);
            }
        }

        [Fact]
        public void UserNew_RefusesMismatchedPasswordsAndATakenUserName()
        {
            Ui.Run(() =>
            {
                // Row count taken first, to prove that no user was inserted.
                int before = Rows("select User_Code from User_tbl").Rows.Count;
                var frm = Open<UserNew_Frm>("UserNew_MI");
                Field<TextBox>(frm, "UserName_txt").Text = "کاربر آزمون";
                // "admin" already exists in the sample data, which triggers the duplicate-ID
                // error.
                Field<TextBox>(frm, "UserID_txt").Text = "admin";
                Field<TextBox>(frm, "UserPass_txt").Text = "pass1";
                Field<TextBox>(frm, "UserPassConfirm_txt").Text = "pass2";
                // F2 saves through the KeyDown handler. Both errors must be marked on the
                // ErrorProvider, with no row added and no message box.
                Key(frm, "UserNew_Frm_KeyDown", Keys.F2);

                ErrorProvider errors = Field<ErrorProvider>(frm, "errorProvider1");
                Assert.Equal("نام کاربری تکراری می باشد.", errors.GetError(Field<TextBox>(frm, "UserID_txt")));
                Assert.Equal(" کلمه عبور وارد شده یکسان نمی باشد ", errors.GetError(Field<TextBox>(frm, "UserPassConfirm_txt")));
                Assert.Equal(before, Rows("select User_Code from User_tbl").Rows.Count);
                Assert.Empty(Ui.Dialogs);
            });
        }

        // ---- رویدادها (Log_Frm)

        /// <summary>Log_Frm opened from the main window, showing the sample's events of 1397/02 (mode 2 at 08:05, 1 at 09:40, 4 at 10:15).</summary>
        static Log_Frm OpenLog()
        {
            var frm = Open<Log_Frm>("Log_MI");
            Field<MaskedTextBox>(frm, "FromDate_txt").Text = "1397/02/01";
            Field<MaskedTextBox>(frm, "ToDate_txt").Text = "1397/02/31";
            return frm;
        }

        /// <summary>
        /// Log_Info of each grid row, in display order.
        /// </summary>
        static string[] Infos(Log_Frm frm) => Field<DataGridView>(frm, "Log_grid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Log_Info"].Value.ToString()).ToArray();

        [Fact]
        public void Log_FiltersTheEventsByDateModeTimeAndText()
        {
            Ui.Run(() =>
            {
                var frm = OpenLog();
                Ui.Call(frm, "FillGrid_btn_Click");
                // With no filters, all three events of the month are listed.
                Assert.Equal(3, Infos(frm).Length);

                Field<CheckBox>(frm, "LogMode_chk").Checked = Field<CheckBox>(frm, "Time_chk").Checked = true;
                CheckedListBox modes = Field<CheckedListBox>(frm, "LogMode_chkList");
                // Items 0 and 3 are ticked, and the window from 08:30 to 11:00 excludes the 08:05
                // event. The two remaining events must also pass the mode filter.
                modes.SetItemChecked(0, true);
                modes.SetItemChecked(3, true);
                Field<MaskedTextBox>(frm, "FromTime_txt").Text = "08:30";
                Field<MaskedTextBox>(frm, "ToTime_txt").Text = "11:00";
                Ui.Call(frm, "FillGrid_btn_Click");
                Assert.Equal(new[] { "محاسبه حقوق فروردین ماه شهرستان سبزدشت", "ثبت کارکرد فروردین ماه شهرستان سبزدشت" }, Infos(frm));

                Field<CheckBox>(frm, "InfoSearch_chk").Checked = true;
                Field<TextBox>(frm, "InfoSearch_txt").Text = "كاركرد";   // Arabic kaf, as some keyboards type it
                Ui.Call(frm, "FillGrid_btn_Click");
                Assert.Equal(new[] { "ثبت کارکرد فروردین ماه شهرستان سبزدشت" }, Infos(frm));
            });
        }

        [Fact]
        public void Log_ExportsTheShownEvents()
        {
            string csv = TempFile(".csv");
            try
            {
                Ui.Run(() =>
                {
                    var frm = OpenLog();
                    Ui.Call(frm, "FillGrid_btn_Click");
                    Ui.FileName = csv;
                    Ui.Call(frm, "Excel_TS_Click");

                    string[] lines = File.ReadAllLines(csv);
                    // Two lines before the three event rows and two after them, so index 5 is the
                    // first line after the events.
                    Assert.Equal(1 + 1 + 3 + 2, lines.Length);
                    // Every cell is quoted and the cells are comma-joined. The first event row
                    // holds the code, date, time and mode name.
                    Assert.StartsWith("\"0c000000-0000-0000-0000-000000000003\",\"1397/02/26\",\"10:15\",\"محاسبه حقوق\"", lines[2]);
                    // The closing line carries the current Persian date from
                    // General.GetPersianDate.
                    Assert.Equal("\" این گزارش توسط مدیر سامانه در تاریخ " + General.GetPersianDate() + " تهیه شد\"", lines[5]);
                });
            }
            finally { File.Delete(csv); }
        }

        [Fact]
        public void Log_RefusesAnInvalidDateAndAModeFilterWithNoModeTicked()
        {
            Ui.Run(() =>
            {
                var frm = OpenLog();
                // Month 13 makes the date invalid, and ticking LogMode_chk with no mode ticked
                // gives the second error.
                Field<MaskedTextBox>(frm, "FromDate_txt").Text = "1397/13/01";
                Field<CheckBox>(frm, "LogMode_chk").Checked = true;
                Ui.Call(frm, "FillGrid_btn_Click");

                ErrorProvider errors = Field<ErrorProvider>(frm, "errorProvider1");
                Assert.Equal(" خطا در ورود اطلاعات ", errors.GetError(Field<MaskedTextBox>(frm, "FromDate_txt")));
                Assert.Equal(" خطا در ورود اطلاعات ", errors.GetError(Field<CheckedListBox>(frm, "LogMode_chkList")));
                // No row may be loaded while either error is marked.
                Assert.Empty(Infos(frm));
            });
        }

        // ---- General.CopyHoghogh (a public call that no form makes)

        /// <summary>Deletes the records of a month and version of 1397, with their coverage, night duties and dental service lists.</summary>
        static void DeleteMonth(int month, int version)
        {
            // Both selects are run again inside each delete. The child rows of
            // PersonGHPoshesh_tbl, PersonGHBitoteh_tbl and PersonGHDentalLst_tbl therefore go
            // first; once their parents were gone the subquery would find no codes.
            string gh = $"select PersonGH_Code from PersonGH_tbl where Year_Year=1397 and Month_Month={month} and Version_No={version}";
            string dental = $"select PersonGHDental_Code from PersonGHDental_tbl where Year_Year=1397 and Month_Month={month} and Version_No={version}";
            Execute($"delete from PersonGHPoshesh_tbl where PersonGH_Code in ({gh})");
            Execute($"delete from PersonGHBitoteh_tbl where PersonGH_Code in ({gh})");
            Execute($"delete from PersonGH_tbl where PersonGH_Code in ({gh})");
            Execute($"delete from PersonGHDentalLst_tbl where PersonGHDental_Code in ({dental})");
            Execute($"delete from PersonGHDental_tbl where PersonGHDental_Code in ({dental})");
        }

        /// <summary>
        /// Row count of a table for 1397 with the given month and version, returned as text.
        /// </summary>
        static string Count(string table, int month, int version) => Value($"select count(*) from {table} where Year_Year=1397 and Month_Month={month} and Version_No={version}");

        [Fact]
        public void CopyHoghogh_CopiesAMonthOfACityToAnotherMonth()
        {
            try
            {
                Ui.Run(() =>
                {
                    // city 1, 1397/01, version 19: 9 records (person F..01 in two centres, 20 and 10 days) and 2 dental records
                    Assert.Equal(11, General.CopyHoghogh(1397, 1, 19, 1397, 10, 19, City1, false, true, true));

                    // 9 + 2 = 11: CopyHoghogh's result counts the PersonGH_tbl records and the
                    // dental records together.
                    Assert.Equal("9", Count("PersonGH_tbl", 10, 19));
                    // The copied records bring their child rows: 28 in PersonGHPoshesh_tbl and 6
                    // in PersonGHBitoteh_tbl for month 10.
                    Assert.Equal("28", Value("select count(*) from PersonGHPoshesh_tbl X inner join PersonGH_tbl P on P.PersonGH_Code=X.PersonGH_Code where Month_Month=10"));
                    Assert.Equal("6", Value("select count(*) from PersonGHBitoteh_tbl X inner join PersonGH_tbl P on P.PersonGH_Code=X.PersonGH_Code where Month_Month=10"));
                    // each record takes the 4 holidays of 1397/10, less from its days of presence (the 30 days with 2 days' leave)
                    Assert.Equal(new[] { "10 4 6", "20 4 16", "30 4 24" },
                        Rows("select PersonGH_AmalkardDay, PersonGH_TedadRoozTatil, PersonGH_TedadRoozHozor from PersonGH_tbl where Month_Month=10 and Person_Code in ('F1000000-0000-0000-0000-000000000001','F1000000-0000-0000-0000-000000000003') order by PersonGH_AmalkardDay")
                            .Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray.Select(v => Convert.ToDecimal(v).ToString("0")))));
                    Assert.Equal("2", Count("PersonGHDental_tbl", 10, 19));
                    // The 2 copied dental records bring 10 service-list rows.
                    Assert.Equal("10", Value("select count(*) from PersonGHDentalLst_tbl X inner join PersonGHDental_tbl P on P.PersonGHDental_Code=X.PersonGHDental_Code where Month_Month=10"));
                    Assert.Empty(Ui.Dialogs);
                });
            }
            finally { DeleteMonth(10, 19); }
        }

        [Fact]
        public void CopyHoghogh_ReplacesTheRecordsOfAnotherVersion()
        {
            try
            {
                Ui.Run(() =>
                {
                    // Both calls copy into month 1 of version 20 and differ only in the last
                    // argument. The second returns 9, the PersonGH_tbl records without the 2
                    // dental ones, and the counts below still find 9 records, so it replaced
                    // rather than added them.
                    Assert.Equal(11, General.CopyHoghogh(1397, 1, 19, 1397, 1, 20, City1, true, true, true));
                    Assert.Equal(9, General.CopyHoghogh(1397, 1, 19, 1397, 1, 20, City1, true, true, false));

                    Assert.Equal("9", Count("PersonGH_tbl", 1, 20));
                    Assert.Equal("28", Value("select count(*) from PersonGHPoshesh_tbl X inner join PersonGH_tbl P on P.PersonGH_Code=X.PersonGH_Code where Month_Month=1 and Version_No=20"));
                    // the dental services are mapped to those of version 20 (KJDandanMap_tbl)
                    DataRow lst = Rows("select min(KJDandan_Code), max(KJDandan_Code), count(*) from PersonGHDentalLst_tbl X inner join PersonGHDental_tbl P on P.PersonGHDental_Code=X.PersonGHDental_Code where Month_Month=1 and Version_No=20").Rows[0];
                    // Min, max and count joined by spaces: codes 20001 to 20010 over 10 rows.
                    Assert.Equal("20001 20010 10", string.Join(" ", lst.ItemArray));
                    Assert.Empty(Ui.Dialogs);
                });
            }
            finally { DeleteMonth(1, 20); }
        }

        [Fact]
        public void CopyHoghogh_SkipsPersonsWhoseMonthIsFullUnlessReplacing()
        {
            Ui.Run(() =>
            {
                // Month 2 of version 19 is already filled. With the eighth argument false nothing
                // is copied, so the count is unchanged and nothing needs cleaning up.
                string before = Count("PersonGH_tbl", 2, 19);
                Assert.Equal(0, General.CopyHoghogh(1397, 1, 19, 1397, 2, 19, City1, false, true, false));
                Assert.Equal(before, Count("PersonGH_tbl", 2, 19));
            });
        }
    }
}
