/*
 * Runs the report forms' print jobs the way a user does and checks what the opened previews show.
 * Each test builds a form, and Print shows it before filling its controls by name through Get,
 * Pick, Month, Months and AllPersonTypes. Print then invokes the private Print_TS_Click by
 * reflection and collects the text of every PrintPreView_frm that is open. Assertions check that
 * no dialog was raised, that the title and a sample name or row appear, and that the
 * report-processing error text appears nowhere. The last test instead calls the public print
 * methods with isForSendToWeb set and reads Doc_tbl through the web connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DataTools;
using MixedPaymentPro.Forms;
using MixedPaymentPro.List;
using Xunit;

namespace MixedPaymentPro.Tests
{
    /// <summary>The print jobs of the report forms, run as a user runs them (controls set, Print_TS clicked) against the
    /// sample data (1397, months 1-2, version 19), checked in what the opened PrintPreView_frm shows.</summary>
    [Collection(SqlServerFixture.Collection)]
    public class ReportTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// City code passed to every print method in the send-to-web test.
        /// </summary>
        static readonly Guid City1 = Guid.Parse("c1000000-0000-0000-0000-000000000001");
        /// <summary>
        /// Person chosen through PL1_SelectPersonNotClosed when a test filters on one person rather
        /// than on person types.
        /// </summary>
        static readonly Guid Dentist = Guid.Parse("f1000000-0000-0000-0000-000000000008");
        /// <summary>
        /// Text that must appear in none of the previews' output.
        /// </summary>
        const string ProcessingError = "An error occurred during local report processing";

        /// <summary>
        /// xUnit builds a new instance of the class for each test, so UseStandIn is called on the
        /// shared fixture before every test.
        /// </summary>
        public ReportTests(SqlServerFixture server) { server.UseStandIn(); }

        /// <summary>
        /// Searches the form's whole control tree (searchAllChildren true). Single throws if the
        /// name is missing or matches more than one control, so a renamed control fails the test at
        /// once.
        /// </summary>
        static T Get<T>(Form form, string name) where T : Control { return (T)form.Controls.Find(name, true).Single(); }

        /// <summary>Shows the form, lets set fill its controls, clicks Print_TS and returns what each opened preview shows.</summary>
        static List<string> Print(Form form, Action<Form> set)
        {
            form.Show();
            set(form);
            // Print_TS_Click is private, so it is found by reflection and invoked with a null
            // sender and EventArgs.Empty. An exception inside it reaches the test wrapped in a
            // TargetInvocationException.
            form.GetType().GetMethod("Print_TS_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            Ui.Pump();
            // Reads every PrintPreView_frm in Application.OpenForms. A job that opens a report and
            // a cover letter yields two strings, and an empty list means no preview opened.
            return Application.OpenForms.OfType<PrintPreView_frm>().Select(p => Shown(p.reportViewer1)).ToList();
        }

        /// <summary>The text of the viewer's labels and the cells of its grids, a line each.</summary>
        internal static string Shown(Control viewer)
        {
            StringBuilder text = new StringBuilder();
            // Only the children of the viewer's first child are read. A grid adds one line per row
            // with its cells joined by " | ", and any other control adds its Text. Example: cells
            // "a", 1 and null become "a | 1 | ".
            foreach (Control c in viewer.Controls[0].Controls)
                if (c is DataGridView grid) foreach (DataGridViewRow row in grid.Rows) text.AppendLine(string.Join(" | ", row.Cells.Cast<DataGridViewCell>().Select(x => x.Value)));
                else text.AppendLine(c.Text);
            return text.ToString();
        }

        /// <summary>
        /// FindStringExact returns -1 when no item matches, and setting SelectedIndex to -1 clears
        /// the selection instead of failing here.
        /// </summary>
        static void Pick(Form form, string combo, string text) { ComboBox c = Get<ComboBox>(form, combo); c.SelectedIndex = c.FindStringExact(text); }

        /// <summary>
        /// Month and version are picked by the text their combos display, not by index.
        /// </summary>
        static void Month(Form form, string year, string month, string version)
        {
            Get<TextBox>(form, "Year_txt").Text = year;
            Pick(form, "Month_cmb", month);
            Pick(form, "Version_cmb", version);
        }

        /// <summary>
        /// Sets Persontype_radio and ticks all five person-type check boxes.
        /// </summary>
        static void AllPersonTypes(Form form)
        {
            Get<RadioButton>(form, "Persontype_radio").Checked = true;
            foreach (string c in new[] { "Dr_chk", "Parastar_chk", "ParaClinic_chk", "DandanPezesh_chk", "Sayer_chk" }) Get<CheckBox>(form, c).Checked = true;
        }

        static void PickPerson(Form form, Guid person)
        {
            // Selects one person by invoking the form's private PL1_SelectPersonNotClosed with the
            // person's code.
            form.GetType().GetMethod("PL1_SelectPersonNotClosed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { person });
        }

        static void Months(Form form, params int[] months)
        {
            CheckedListBox list = Get<CheckedListBox>(form, "Month_chkList");
            // Item i stands for month i + 1. Every item is set, so months not listed are unticked,
            // and Months(f) with no arguments clears them all. Example: Months(f, 1, 2) ticks
            // items 0 and 1.
            for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, months.Contains(i + 1));
        }

        /// <summary>
        /// Each row gives a ReportCond_Frm report type, an optional radio button to tick, the title
        /// the first preview must start with, and a name it must contain. Types 5 and 7 appear
        /// twice to cover two radio choices each.
        /// </summary>
        [Theory]
        [InlineData(1, null, "فیش حقوقی ماهیانه", "رضایی")]
        [InlineData(2, null, "فیش حقوقی فصلی", "رضایی")]
        [InlineData(3, null, "لیست پرداخت علی الحساب ماهیانه", "علی رضایی")]
        [InlineData(4, null, "لیست پرداخت نهایی", "علی رضایی")]
        [InlineData(5, "Dr_Radio", "گزارش عملکرد", "علی رضایی")]
        [InlineData(5, "DandanPezesh_Radio", "گزارش عملکرد دندانپزشکان", "امیر صادقی")]
        [InlineData(6, null, "لیست پرداخت نهایی", "علی رضایی")]
        [InlineData(7, "Sayer_Radio", "گزارش عملکرد", "مهدی کاظمی")]
        [InlineData(7, "Person1_radio", "گزارش عملکرد دندانپزشکان", "امیر صادقی")]
        public void ReportCond_Frm_PrintsEachReportType(short reportType, string radio, string title, string person)
        {
            Ui.Run(() =>
            {
                List<string> shown = Print(new ReportCond_Frm(reportType), f =>
                {
                    Pick(f, "City_Cmb", "سبزدشت");
                    Month(f, "1397", "فروردین", "ورژن 19");
                    Get<TextBox>(f, "Year2_txt").Text = Get<TextBox>(f, "Year3_txt").Text = "1397";
                    AllPersonTypes(f);
                    Months(f, 1);
                    if (radio != null) Get<RadioButton>(f, radio).Checked = true;
                    // Person1_radio needs a chosen person, so Dentist is picked after the radio is
                    // set.
                    if (radio == "Person1_radio") PickPerson(f, Dentist);
                });

                // The print job must raise no message box.
                Assert.Empty(Ui.Dialogs);
                Assert.StartsWith(title, shown[0]);
                Assert.Contains(person, shown[0]);
                Assert.DoesNotContain(ProcessingError, string.Concat(shown));
                // For types 3, 4 and 6, indexing shown[1] fails the test unless a second preview
                // opened.
                if (reportType == 3 || reportType == 4 || reportType == 6) Assert.StartsWith("روکش لیست پرداخت", shown[1]);   // and the cover letter
                // For types 1 and 2 the line expected in the first preview names person
                // f1000000-...-0001, the same person the send-to-web test expects to be sent.
                if (reportType <= 2) Assert.Contains("PersonCode = f1000000-0000-0000-0000-000000000001", shown[0]);          // with its subreport
            });
        }

        /// <summary>
        /// For type 1 the expected text is a grid row as Shown joins it, so the separators and the
        /// trailing " |" must match exactly.
        /// </summary>
        [Theory]
        [InlineData(1, "گزارش پرداخت به تفکیک شهرستان", "کوهسار | 1 | 1 | 0 | 0 | 1 | 0 |")]      // the midwife of type 9 counted with the dental group
        [InlineData(2, "گزارش پرداخت به تفکیک مرکز", "مرکز سلامت روستایی سرچشمه")]
        [InlineData(3, "گزارش علی الحساب", "فروردین")]
        public void ReportCondCity_Frm_PrintsEachReportType(short reportType, string title, string line)
        {
            Ui.Run(() =>
            {
                List<string> shown = Print(new ReportCondCity_Frm(reportType), f =>
                {
                    Month(f, "1397", "فروردین", "ورژن 19");
                    Pick(f, "City_Cmb", "سبزدشت");
                    Get<TextBox>(f, "Year3_txt").Text = "1397";
                    Months(f, 1, 2);
                    CheckedListBox cities = Get<CheckedListBox>(f, "City_chkList");
                    // Ticks every city so the report covers all of them.
                    for (int i = 0; i < cities.Items.Count; i++) cities.SetItemChecked(i, true);
                });

                Assert.Empty(Ui.Dialogs);
                // Single requires these report types to open exactly one preview.
                Assert.StartsWith(title, shown.Single());
                Assert.Contains(line, shown.Single());
            });
        }

        /// <summary>
        /// In the second row the last figure is the first less the second: 49,226,256 - 4,422,626 =
        /// 44,803,630.
        /// </summary>
        [Theory]
        [InlineData("ورژن 18", "ورژن 19", "علی رضایی")]
        [InlineData("ورژن 19", "ورژن 20", "| 49,226,256 | 4,422,626 | 0 | 0 | 0 | 44,803,630 |")]   // less tax: owes the difference after tax
        public void ReportCondDef_Frm_PrintsTheDifferenceOfTwoVersions(string version1, string version2, string line)
        {
            Ui.Run(() =>
            {
                List<string> shown = Print(new ReportCondDef_Frm(), f =>
                {
                    Get<TextBox>(f, "Year_txt").Text = "1397";
                    Pick(f, "City_Cmb", "سبزدشت");
                    Pick(f, "Version1_cmb", version1);
                    Pick(f, "Version2_cmb", version2);
                    // The control is fetched as a RadioButton despite its name, so Get would throw
                    // an invalid cast if it were a CheckBox.
                    Get<RadioButton>(f, "PersonType_chk").Checked = true;
                    Pick(f, "PersonType_cmb", "پزشک");
                    Months(f, 1);
                });

                Assert.Empty(Ui.Dialogs);
                Assert.StartsWith("گزارش اختلاف دو نسخه محاسبه", shown.Single());
                Assert.Contains(line, shown.Single());
            });
        }

        /// <summary>A cleared or mistyped year, or persons without a month, is marked on the form: no query reads them, no preview opens.</summary>
        [Fact]
        public void ClearedOrMistypedYearOrNoMonth_IsMarkedBeforeAnyQuery()
        {
            Ui.Run(() =>
            {
                // "14o5" has the letter o in place of a digit, so the year is not a number. Each
                // of these four calls must open no preview.
                Assert.Empty(Print(new ReportCondCity_Frm(1), f => Get<TextBox>(f, "Year_txt").Text = "14o5"));
                Assert.Empty(Print(new ReportCondCity_Frm(3), f => Get<TextBox>(f, "Year3_txt").Text = ""));
                Assert.Empty(Print(new ReportCond_Frm(5), f => { Pick(f, "City_Cmb", "سبزدشت"); Get<TextBox>(f, "Year3_txt").Text = ""; }));
                Assert.Empty(Print(new ReportCond_Frm(7), f =>
                {
                    Pick(f, "City_Cmb", "سبزدشت");
                    Get<RadioButton>(f, "Person1_radio").Checked = true;
                    PickPerson(f, Dentist);
                    // Months(f) with no months unticks every item, leaving the chosen person with
                    // no month.
                    Months(f);
                }));
                // The errors are marked on the form rather than shown in message boxes, so
                // Ui.Dialogs stays empty.
                Assert.Empty(Ui.Dialogs);
            });
        }

        [Fact]
        public void KJDandanList_Frm_PrintsTheTableOfTheChosenVersion()
        {
            Ui.Run(() =>
            {
                // Selecting tabPage19 chooses the version to print. The preview must then contain
                // a cell of 19 following another cell.
                List<string> shown = Print(new KJDandanList_Frm(), f => Get<TabControl>(f, "tabControl1").SelectedTab = Get<TabPage>(f, "tabPage19"));

                Assert.StartsWith("جدول زمان خدمات دندانپزشکی", shown.Single());
                Assert.Contains(" | 19", shown.Single());
            });
        }

        /// <summary>Each sender with isForSendToWeb renders a PDF per person and writes it, with the person, into the web database.</summary>
        [Fact]
        public void SendToWeb_WritesAPdfPerPersonIntoTheWebDatabase()
        {
            Ui.Run(() =>
            {
                ReportCond_Frm reports = new ReportCond_Frm(1);
                ReportCondDef_Frm def = new ReportCondDef_Frm();
                List<Guid> sent = new List<Guid>();
                // Both senders raise OnPersonSent with all, count and the person code, and only
                // the code is collected.
                reports.OnPersonSent += (all, count, person) => sent.Add(person);
                def.OnPersonSent += (all, count, person) => sent.Add(person);

                // The first argument, true, is isForSendToWeb. Every call uses City1, 1397 and
                // version 19, and DefReport compares versions 18 and 19.
                reports.PrintFish70(true, City1, 1397, 1, 19, 2);
                reports.PrintFish30(true, City1, 1397, 0, 19, 2);
                reports.PrintReportDr(true, City1, 1397, 1, 19, 2, true);
                reports.PrintReportDandanPezeshk(true, City1, 1397, 1, 19, 3);
                def.DefReport(true, City1, 1397, 1, 18, 19, 2);

                Assert.Empty(Ui.Dialogs);
                Assert.Contains(Guid.Parse("f1000000-0000-0000-0000-000000000001"), sent);
                DataTable docs = new DataTable();
                // SqlDataAdapter.Fill opens a closed connection and closes it again, so ConnWeb
                // needs no explicit Open here.
                new SqlDataAdapter("select DocType_Code, Doc_pdf from Doc_tbl", DataConnection.ConnWeb).Fill(docs);
                // Duplicates are removed, so the stored rows must cover exactly the document types
                // 1 to 5, each at least once.
                Assert.Equal(new short[] { 1, 2, 3, 4, 5 }, docs.Rows.Cast<DataRow>().Select(r => Convert.ToInt16(r["DocType_Code"])).Distinct().OrderBy(t => t));
                // The first 8 bytes of every stored document, read as ASCII, must be a PDF 1.4
                // header.
                Assert.All(docs.Rows.Cast<DataRow>(), r => Assert.StartsWith("%PDF-1.4", Encoding.ASCII.GetString((byte[])r["Doc_pdf"], 0, 8)));
            });
        }
    }
}
