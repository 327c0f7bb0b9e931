/*
 * Lists the rows of KJDandan_tbl for nine Version_No values (16 to 23, plus 18.1), with one
 * read-only grid per tab page, and prints one version as a local report. The constructor builds
 * the controls and then runs nine fill methods. Each fill method queries through
 * General.GetTableRow and afterwards closes the shared DataTools.DataConnection.Connection if it
 * is open. The print button copies the chosen grid's rows into KJDandan objects and builds a
 * one-item KJDandanHeader list. It passes both to a PrintPreView_frm report viewer as DataSet1 and
 * DataSet2.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using MixedPaymentPro.Forms;

namespace MixedPaymentPro.List
{
    /// <summary>
    /// Form holding a tool strip with a print button above a tab control, where each tab page holds
    /// one grid bound to one Version_No.
    /// </summary>
    public class KJDandanList_Frm:Form
    {
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton Print_TS;
        private TabControl tabControl1;
        private TabPage tabPage16;
        private TabPage tabPage17;
        private TabPage tabPage18;
        private TabPage tabPage181;
        private TabPage tabPage19;
        private TabPage tabPage20;
        private TabPage tabPage21;
        private TabPage tabPage22;
        private TabPage tabPage23;
        private DataGridView Grid16;
        private DataGridView Grid17;
        private DataGridView Grid18;
        private DataGridView Grid181;
        private DataGridView Grid19;
        private DataGridView Grid20;
        private DataGridView Grid21;
        private DataGridView Grid22;
        private DataGridView Grid23;
        /// <summary>
        /// Grid16's columns carry no numeric suffix, unlike the other grids, so Print_TS_Click
        /// looks up "KJDandan_Name" and "KJDandan_TimeByMin" for that grid; renaming these columns
        /// breaks those lookups at run time.
        /// </summary>
        private DataGridViewTextBoxColumn Radif;
        private DataGridViewTextBoxColumn KJDandan_Name;
        private DataGridViewTextBoxColumn KJDandan_TimeByMin;
        private DataGridViewTextBoxColumn KJDandan_Code;
        private DataGridViewTextBoxColumn Radif17;
        private DataGridViewTextBoxColumn KJDandan_Name17;
        private DataGridViewTextBoxColumn KJDandan_TimeByMin17;
        private DataGridViewTextBoxColumn KJDandan_Code17;
        private DataGridViewTextBoxColumn Radif18;
        private DataGridViewTextBoxColumn KJDandan_Name18;
        private DataGridViewTextBoxColumn KJDandan_TimeByMin18;
        private DataGridViewTextBoxColumn KJDandan_Code18;
        private DataGridViewTextBoxColumn Radif181;
        private DataGridViewTextBoxColumn KJDandan_Name181;
        private DataGridViewTextBoxColumn KJDandan_TimeByMin181;
        private DataGridViewTextBoxColumn KJDandan_Code181;
        private DataGridViewTextBoxColumn Radif19;
        private DataGridViewTextBoxColumn KJDandan_Name19;
        private DataGridViewTextBoxColumn KJDandan_TimeByMin19;
        private DataGridViewTextBoxColumn KJDandan_Code19;
        private DataGridViewTextBoxColumn Radif20;
        private DataGridViewTextBoxColumn KJDandan_Name20;
        private DataGridViewTextBoxColumn KJDandan_TimeByMin20;
        private DataGridViewTextBoxColumn KJDandan_Code20;
        private DataGridViewTextBoxColumn Radif21;
        private DataGridViewTextBoxColumn KJDandan_Name21;
        private DataGridViewTextBoxColumn KJDandan_TimeByMin21;
        private DataGridViewTextBoxColumn KJDandan_Code21;
        private DataGridViewTextBoxColumn Radif22;
        private DataGridViewTextBoxColumn KJDandan_Name22;
        private DataGridViewTextBoxColumn KJDandan_TimeByMin22;
        private DataGridViewTextBoxColumn KJDandan_Code22;
        private DataGridViewTextBoxColumn Radif23;
        private DataGridViewTextBoxColumn KJDandan_Name23;
        private DataGridViewTextBoxColumn KJDandan_TimeByMin23;
        private DataGridViewTextBoxColumn KJDandan_Code23;

        /// <summary>
        /// InitializeComponent must run first because it creates the grids that the fill methods
        /// assign DataSource to. Each fill catches its own exception, so a failing query leaves
        /// only that grid empty and the remaining fills still run.
        /// </summary>
        public KJDandanList_Frm()
        {
            InitializeComponent();
            FillGrid16();
            FillGrid17();
            FillGrid18();
            FillGrid181();
            FillGrid19();
            FillGrid20();
            FillGrid21();
            FillGrid22();
            FillGrid23();
        }

        /// <summary>
        /// Binds Grid16 to the version 16 rows. The query numbers rows with ROW_NUMBER over
        /// KJDandan_Code into Radif, and the outer ORDER BY uses the same key, so the numbering
        /// runs 1, 2, 3 down the grid. The column aliases match the DataPropertyName values set on
        /// the grid columns, which is how the DataTable columns land in the designed columns.
        /// </summary>
        void FillGrid16()
        {
            try
            {
                var dt=General.GetTableRow(@" select ROW_NUMBER() over (order by KJDandan_Code) as Radif,KJDandan_Name,KJDandan_TimeByMin,KJDandan_Code from KJDandan_tbl  where Version_No = 16 order by KJDandan_Code");
                this.Grid16.DataSource=dt;
            }
            catch (Exception ex)
            {
                // Any exception from the query or binding is shown as its message in a modal
                // dialog, and Grid16 keeps no data source.
                new Msg_OK(ex.Message,3).ShowDialog();
            }
            finally
            {
                // The connection is a single shared object, so it is closed here whether the query
                // succeeded or failed; the next fill method then starts from a closed connection.
                if (DataTools.DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataTools.DataConnection.Connection.Close();
                }
            }
        }
        /// <summary>
        /// Same query, error handling and connection close as FillGrid16, filtered to Version_No 17
        /// and bound to Grid17.
        /// </summary>
        void FillGrid17()
        {
            try
            {
                var dt=General.GetTableRow(@" select ROW_NUMBER() over (order by KJDandan_Code) as Radif,KJDandan_Name,KJDandan_TimeByMin,KJDandan_Code from KJDandan_tbl where Version_No = 17 order by KJDandan_Code");
                this.Grid17.DataSource=dt;
            }
            catch (Exception ex)
            {
                new Msg_OK(ex.Message,3).ShowDialog();
            }
            finally
            {
                if (DataTools.DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataTools.DataConnection.Connection.Close();
                }
            }
        }
        void FillGrid18()
        {
            try
            {
                var dt=General.GetTableRow(@" select ROW_NUMBER() over (order by KJDandan_Code) as Radif,KJDandan_Name,KJDandan_TimeByMin,KJDandan_Code from KJDandan_tbl where Version_No = 18 order by KJDandan_Code");
                this.Grid18.DataSource=dt;
            }
            catch (Exception ex)
            {
                new Msg_OK(ex.Message,3).ShowDialog();
            }
            finally
            {
                if (DataTools.DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataTools.DataConnection.Connection.Close();
                }
            }
        }
        /// <summary>
        /// Same pattern as the other fill methods, but the filter compares Version_No with the
        /// decimal literal 18.1, so only rows stored with exactly that value appear in Grid181.
        /// </summary>
        void FillGrid181()
        {
            try
            {
                var dt=General.GetTableRow(@" select ROW_NUMBER() over (order by KJDandan_Code) as Radif,KJDandan_Name,KJDandan_TimeByMin,KJDandan_Code from KJDandan_tbl where Version_No = 18.1 order by KJDandan_Code");
                this.Grid181.DataSource=dt;
            }
            catch (Exception ex)
            {
                new Msg_OK(ex.Message,3).ShowDialog();
            }
            finally
            {
                if (DataTools.DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataTools.DataConnection.Connection.Close();
                }
            }
        }
        void FillGrid19()
        {
            try
            {
                var dt=General.GetTableRow(@" select ROW_NUMBER() over (order by KJDandan_Code) as Radif,KJDandan_Name,KJDandan_TimeByMin,KJDandan_Code from KJDandan_tbl where Version_No = 19 order by KJDandan_Code");
                this.Grid19.DataSource=dt;
            }
            catch (Exception ex)
            {
                new Msg_OK(ex.Message,3).ShowDialog();
            }
            finally
            {
                if (DataTools.DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataTools.DataConnection.Connection.Close();
                }
            }
        }
        void FillGrid20()
        {
            try
            {
                var dt=General.GetTableRow(@" select ROW_NUMBER() over (order by KJDandan_Code) as Radif,KJDandan_Name,KJDandan_TimeByMin,KJDandan_Code from KJDandan_tbl where Version_No = 20 order by KJDandan_Code");
                this.Grid20.DataSource=dt;
            }
            catch (Exception ex)
            {
                new Msg_OK(ex.Message,3).ShowDialog();
            }
            finally
            {
                if (DataTools.DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataTools.DataConnection.Connection.Close();
                }
            }
        }
        void FillGrid21()
        {
            try
            {
                var dt=General.GetTableRow(@" select ROW_NUMBER() over (order by KJDandan_Code) as Radif,KJDandan_Name,KJDandan_TimeByMin,KJDandan_Code from KJDandan_tbl where Version_No = 21 order by KJDandan_Code");
                this.Grid21.DataSource=dt;
            }
            catch (Exception ex)
            {
                new Msg_OK(ex.Message,3).ShowDialog();
            }
            finally
            {
                if (DataTools.DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataTools.DataConnection.Connection.Close();
                }
            }
        }
        void FillGrid22()
        {
            try
            {
                var dt=General.GetTableRow(@" select ROW_NUMBER() over (order by KJDandan_Code) as Radif,KJDandan_Name,KJDandan_TimeByMin,KJDandan_Code from KJDandan_tbl where Version_No = 22 order by KJDandan_Code");
                this.Grid22.DataSource=dt;
            }
            catch (Exception ex)
            {
                new Msg_OK(ex.Message,3).ShowDialog();
            }
            finally
            {
                if (DataTools.DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataTools.DataConnection.Connection.Close();
                }
            }
        }
        /// <summary>
        /// Last of the fill methods called by the constructor; it binds the version 23 rows to
        /// Grid23, which sits on the tab page shown first.
        /// </summary>
        void FillGrid23()
        {
            try
            {
                var dt = General.GetTableRow(@" select ROW_NUMBER() over (order by KJDandan_Code) as Radif,KJDandan_Name,KJDandan_TimeByMin,KJDandan_Code from KJDandan_tbl where Version_No = 23 order by KJDandan_Code");
                this.Grid23.DataSource = dt;
            }
            catch (Exception ex)
            {
                new Msg_OK(ex.Message, 3).ShowDialog();
            }
            finally
            {
                if (DataTools.DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataTools.DataConnection.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Builds the report rows from one grid and opens a preview. The tab page chosen is the
        /// first one in the if/else chain whose Focus() call returns true, and that page also fixes
        /// the version number printed in the header.
        /// </summary>
        void Print_TS_Click(object sender,EventArgs e)
        {
            // Each guard returns without printing when the page's Focus() call succeeds and its
            // grid has zero rows, so an empty version never opens a preview.
            if(tabPage16.Focus() && Grid16.Rows.Count==0)
            {
                return;
            }
            if (tabPage17.Focus() && Grid17.Rows.Count == 0)
            {
                return;
            }
            if (tabPage181.Focus() && Grid181.Rows.Count == 0)
            {
                return;
            }
            if (tabPage19.Focus() && Grid19.Rows.Count == 0)
            {
                return;
            }
            if (tabPage20.Focus() && Grid20.Rows.Count == 0)
            {
                return;
            }
            if (tabPage21.Focus() && Grid21.Rows.Count == 0)
            {
                return;
            }
            if (tabPage22.Focus() && Grid22.Rows.Count == 0)
            {
                return;
            }
            if (tabPage23.Focus() && Grid23.Rows.Count == 0)
            {
                return;
            }

            //rpt
            List<KJDandan> data=new List<KJDandan>();
            // Stays 0 if no page in the chain below returns true from Focus(); the header then
            // carries version 0 and the data list stays empty.
            float VerNo = 0;
            if (tabPage16.Focus())
            {
                VerNo = 16;
                for (int i = 0; i < Grid16.Rows.Count; i++)
                {
                    // Cell lookup is by column Name, not by DataPropertyName, so the suffixed
                    // names set in InitializeComponent must match these strings exactly.
                    string KJName=Grid16.Rows[i].Cells["KJDandan_Name"].Value.ToString();
                    // The time cell is converted to text and parsed as int. A value that is not a
                    // whole number, such as "12.5", makes int.Parse throw. That exception is not
                    // caught in this handler.
                    int KJTime=int.Parse(Grid16.Rows[i].Cells["KJDandan_TimeByMin"].Value.ToString());
                    // Radif here is the row's position in the list, not the SQL value.
                    // data.Count+1 gives 1 for the first row and 3 for the third.
                    var KJD=new KJDandan(data.Count+1,KJName,KJTime);
                    data.Add(KJD);
                }
            }
            else if (tabPage17.Focus())
            {
                VerNo = 17;
                for (int i = 0; i < Grid17.Rows.Count; i++)
                {
                    string KJName=Grid17.Rows[i].Cells["KJDandan_Name17"].Value.ToString();
                    int KJTime=int.Parse(Grid17.Rows[i].Cells["KJDandan_TimeByMin17"].Value.ToString());
                    var KJD=new KJDandan(data.Count+1,KJName,KJTime);
                    data.Add(KJD);
                }
            }
            else if (tabPage18.Focus())
            {
                VerNo = 18;
                for (int i = 0; i < Grid18.Rows.Count; i++)
                {
                    string KJName=Grid18.Rows[i].Cells["KJDandan_Name18"].Value.ToString();
                    int KJTime=int.Parse(Grid18.Rows[i].Cells["KJDandan_TimeByMin18"].Value.ToString());
                    var KJD=new KJDandan(data.Count+1,KJName,KJTime);
                    data.Add(KJD);
                }
            }
            else if(tabPage181.Focus())
            {
                // The 18.1 version is carried as a float literal because the header's VersionNo is
                // a float.
                VerNo = 18.1F;
                for (int i = 0; i < Grid181.Rows.Count; i++)
                {
                    string KJName=Grid181.Rows[i].Cells["KJDandan_Name181"].Value.ToString();
                    int KJTime=int.Parse(Grid181.Rows[i].Cells["KJDandan_TimeByMin181"].Value.ToString());
                    var KJD=new KJDandan(data.Count+1,KJName,KJTime);
                    data.Add(KJD);
                }
            }
            else if (tabPage19.Focus())
            {
                VerNo = 19;
                for (int i = 0; i < Grid19.Rows.Count; i++)
                {
                    string KJName=Grid19.Rows[i].Cells["KJDandan_Name19"].Value.ToString();
                    int KJTime=int.Parse(Grid19.Rows[i].Cells["KJDandan_TimeByMin19"].Value.ToString());
                    var KJD=new KJDandan(data.Count+1,KJName,KJTime);
                    data.Add(KJD);
                }
            }
            else if (tabPage20.Focus())
            {
                VerNo = 20;
                for (int i = 0; i < Grid20.Rows.Count; i++)
                {
                    string KJName=Grid20.Rows[i].Cells["KJDandan_Name20"].Value.ToString();
                    int KJTime=int.Parse(Grid20.Rows[i].Cells["KJDandan_TimeByMin20"].Value.ToString());
                    var KJD=new KJDandan(data.Count+1,KJName,KJTime);
                    data.Add(KJD);
                }
            }
            else if (tabPage21.Focus())
            {
                VerNo = 21;
                for (int i = 0; i < Grid21.Rows.Count; i++)
                {
                    string KJName=Grid21.Rows[i].Cells["KJDandan_Name21"].Value.ToString();
                    int KJTime=int.Parse(Grid21.Rows[i].Cells["KJDandan_TimeByMin21"].Value.ToString());
                    var KJD=new KJDandan(data.Count+1,KJName,KJTime);
                    data.Add(KJD);
                }
            }
            else if (tabPage22.Focus())
            {
                VerNo = 22;
                for (int i = 0; i < Grid22.Rows.Count; i++)
                {
                    string KJName=Grid22.Rows[i].Cells["KJDandan_Name22"].Value.ToString();
                    int KJTime=int.Parse(Grid22.Rows[i].Cells["KJDandan_TimeByMin22"].Value.ToString());
                    var KJD=new KJDandan(data.Count+1,KJName,KJTime);
                    data.Add(KJD);
                }
            }
            else if (tabPage23.Focus())
            {
                VerNo = 23;
                for (int i = 0; i < Grid23.Rows.Count; i++)
                {
                    string KJName = Grid23.Rows[i].Cells["KJDandan_Name23"].Value.ToString();
                    int KJTime = int.Parse(Grid23.Rows[i].Cells["KJDandan_TimeByMin23"].Value.ToString());
                    var KJD = new KJDandan(data.Count + 1, KJName, KJTime);
                    data.Add(KJD);
                }
            }
            List<KJDandanHeader> KJD_Header=new List<KJDandanHeader>();
            // Keeps the first 10 characters of the date and the first 5 of the time joined by " -
            // ". For a time value like "14:05:33" this gives "14:05". Either string being shorter
            // than its length makes Substring throw ArgumentOutOfRangeException.
            string PrintDate = General.GetPersianDate().Substring(0, 10) + " - " + General.GetTime().Substring(0, 5);
            // The header names the user whose code is General.CurrentUserCode.
            string PrintStaffName = General.GetUserName(General.CurrentUserCode);
            // Exactly one header object is added, so the report's DataSet1 has a single row.
            var head = new KJDandanHeader(PrintDate,PrintStaffName,VerNo);
            KJD_Header.Add(head);

            //show rpt
            var frm = new PrintPreView_frm(){MdiParent=this.MdiParent};
            // The report is loaded from an embedded resource whose name is built from this type's
            // namespace. Here that gives "MixedPaymentPro.List.KJDandan_rpt.rdlc", so moving the
            // class to another namespace changes the name looked up.
            frm.reportViewer1.LocalReport.ReportEmbeddedResource = GetType().Namespace+ ".KJDandan_rpt.rdlc";
            // The names "DataSet1" and "DataSet2" must match the dataset names in the report
            // definition, or the report cannot bind its data.
            frm.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", KJD_Header));
            frm.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet2", data));
            frm.reportViewer1.RefreshReport();
            frm.Show();
        }

        /// <summary>
        /// Releases the components container when disposing and then lets the base Form release the
        /// controls it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls. Tab pages are added from 23 down to 16, and
        /// SelectedIndex 0 then shows the version 23 page first. Every grid is read-only, allows
        /// single full-row selection and hides row headers. Columns bind by DataPropertyName to
        /// Radif, KJDandan_Name, KJDandan_TimeByMin and KJDandan_Code. The time column uses format
        /// N0 and the code column is hidden. The form uses right-to-left layout.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle timeStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle timeStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle timeStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle timeStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle181 = new DataGridViewCellStyle();
            DataGridViewCellStyle timeStyle181 = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle timeStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle timeStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle timeStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle timeStyle23 = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.Print_TS = new ToolStripButton();
            this.Grid16 = new DataGridView();
            this.Radif = new DataGridViewTextBoxColumn();
            this.KJDandan_Name = new DataGridViewTextBoxColumn();
            this.KJDandan_TimeByMin = new DataGridViewTextBoxColumn();
            this.KJDandan_Code = new DataGridViewTextBoxColumn();
            this.tabControl1 = new TabControl();
            this.tabPage22 = new TabPage();
            this.Grid22 = new DataGridView();
            this.tabPage21 = new TabPage();
            this.Grid21 = new DataGridView();
            this.Radif21 = new DataGridViewTextBoxColumn();
            this.KJDandan_Name21 = new DataGridViewTextBoxColumn();
            this.KJDandan_TimeByMin21 = new DataGridViewTextBoxColumn();
            this.KJDandan_Code21 = new DataGridViewTextBoxColumn();
            this.tabPage20 = new TabPage();
            this.Grid20 = new DataGridView();
            this.Radif20 = new DataGridViewTextBoxColumn();
            this.KJDandan_Name20 = new DataGridViewTextBoxColumn();
            this.KJDandan_TimeByMin20 = new DataGridViewTextBoxColumn();
            this.KJDandan_Code20 = new DataGridViewTextBoxColumn();
            this.tabPage19 = new TabPage();
            this.Grid19 = new DataGridView();
            this.Radif19 = new DataGridViewTextBoxColumn();
            this.KJDandan_Name19 = new DataGridViewTextBoxColumn();
            this.KJDandan_TimeByMin19 = new DataGridViewTextBoxColumn();
            this.KJDandan_Code19 = new DataGridViewTextBoxColumn();
            this.tabPage181 = new TabPage();
            this.Grid181 = new DataGridView();
            this.Radif181 = new DataGridViewTextBoxColumn();
            this.KJDandan_Name181 = new DataGridViewTextBoxColumn();
            this.KJDandan_TimeByMin181 = new DataGridViewTextBoxColumn();
            this.KJDandan_Code181 = new DataGridViewTextBoxColumn();
            this.tabPage18 = new TabPage();
            this.Grid18 = new DataGridView();
            this.Radif18 = new DataGridViewTextBoxColumn();
            this.KJDandan_Name18 = new DataGridViewTextBoxColumn();
            this.KJDandan_TimeByMin18 = new DataGridViewTextBoxColumn();
            this.KJDandan_Code18 = new DataGridViewTextBoxColumn();
            this.tabPage17 = new TabPage();
            this.Grid17 = new DataGridView();
            this.Radif17 = new DataGridViewTextBoxColumn();
            this.KJDandan_Name17 = new DataGridViewTextBoxColumn();
            this.KJDandan_TimeByMin17 = new DataGridViewTextBoxColumn();
            this.KJDandan_Code17 = new DataGridViewTextBoxColumn();
            this.tabPage16 = new TabPage();
            this.tabPage23 = new TabPage();
            this.Grid23 = new DataGridView();
            this.Radif22 = new DataGridViewTextBoxColumn();
            this.KJDandan_Name22 = new DataGridViewTextBoxColumn();
            this.KJDandan_TimeByMin22 = new DataGridViewTextBoxColumn();
            this.KJDandan_Code22 = new DataGridViewTextBoxColumn();
            this.Radif23 = new DataGridViewTextBoxColumn();
            this.KJDandan_Name23 = new DataGridViewTextBoxColumn();
            this.KJDandan_TimeByMin23 = new DataGridViewTextBoxColumn();
            this.KJDandan_Code23 = new DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)(this.Grid16)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage22.SuspendLayout();
            ((ISupportInitialize)(this.Grid22)).BeginInit();
            this.tabPage21.SuspendLayout();
            ((ISupportInitialize)(this.Grid21)).BeginInit();
            this.tabPage20.SuspendLayout();
            ((ISupportInitialize)(this.Grid20)).BeginInit();
            this.tabPage19.SuspendLayout();
            ((ISupportInitialize)(this.Grid19)).BeginInit();
            this.tabPage181.SuspendLayout();
            ((ISupportInitialize)(this.Grid181)).BeginInit();
            this.tabPage18.SuspendLayout();
            ((ISupportInitialize)(this.Grid18)).BeginInit();
            this.tabPage17.SuspendLayout();
            ((ISupportInitialize)(this.Grid17)).BeginInit();
            this.tabPage16.SuspendLayout();
            this.tabPage23.SuspendLayout();
            ((ISupportInitialize)(this.Grid23)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.Print_TS });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(724, 55);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Print_TS
            // 
            this.Print_TS.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Print_TS.Image = MixedPaymentPro.Properties.Resources.Printer_icon;
            this.Print_TS.ImageScaling = ToolStripItemImageScaling.None;
            this.Print_TS.ImageTransparentColor = Color.Magenta;
            this.Print_TS.Name = "Print_TS";
            this.Print_TS.Size = new Size(52, 52);
            this.Print_TS.Text = "چاپ";
            this.Print_TS.Click += new EventHandler(this.Print_TS_Click);
            // 
            // Grid16
            // 
            this.Grid16.AllowUserToAddRows = false;
            this.Grid16.AllowUserToDeleteRows = false;
            this.Grid16.AllowUserToResizeRows = false;
            this.Grid16.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.Grid16.BackgroundColor = Color.Gainsboro;
            headerStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle16.BackColor = SystemColors.Control;
            headerStyle16.Font = new Font("Tahoma", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerStyle16.ForeColor = SystemColors.WindowText;
            headerStyle16.SelectionBackColor = SystemColors.Highlight;
            headerStyle16.SelectionForeColor = SystemColors.HighlightText;
            headerStyle16.WrapMode = DataGridViewTriState.True;
            this.Grid16.ColumnHeadersDefaultCellStyle = headerStyle16;
            this.Grid16.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid16.Columns.AddRange(new DataGridViewColumn[] { this.Radif, this.KJDandan_Name, this.KJDandan_TimeByMin, this.KJDandan_Code });
            this.Grid16.Location = new Point(215, 3);
            this.Grid16.MultiSelect = false;
            this.Grid16.Name = "Grid16";
            this.Grid16.ReadOnly = true;
            this.Grid16.RowHeadersVisible = false;
            this.Grid16.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid16.Size = new Size(495, 442);
            this.Grid16.TabIndex = 6;
            // 
            // Radif
            // 
            this.Radif.DataPropertyName = "Radif";
            this.Radif.HeaderText = "ردیف";
            this.Radif.Name = "Radif";
            this.Radif.ReadOnly = true;
            this.Radif.Width = 50;
            // 
            // KJDandan_Name
            // 
            this.KJDandan_Name.DataPropertyName = "KJDandan_Name";
            this.KJDandan_Name.HeaderText = "خدمت";
            this.KJDandan_Name.Name = "KJDandan_Name";
            this.KJDandan_Name.ReadOnly = true;
            this.KJDandan_Name.Width = 270;
            // 
            // KJDandan_TimeByMin
            // 
            this.KJDandan_TimeByMin.DataPropertyName = "KJDandan_TimeByMin";
            timeStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            timeStyle16.Format = "N0";
            timeStyle16.NullValue = null;
            this.KJDandan_TimeByMin.DefaultCellStyle = timeStyle16;
            this.KJDandan_TimeByMin.HeaderText = "متوسط مدت زمان انجام خدمت ( دقیقه )";
            this.KJDandan_TimeByMin.Name = "KJDandan_TimeByMin";
            this.KJDandan_TimeByMin.ReadOnly = true;
            this.KJDandan_TimeByMin.Width = 150;
            // 
            // KJDandan_Code
            // 
            this.KJDandan_Code.DataPropertyName = "KJDandan_Code";
            this.KJDandan_Code.HeaderText = "KJDandan_Code";
            this.KJDandan_Code.Name = "KJDandan_Code";
            this.KJDandan_Code.ReadOnly = true;
            this.KJDandan_Code.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.tabControl1.Controls.Add(this.tabPage23);
            this.tabControl1.Controls.Add(this.tabPage22);
            this.tabControl1.Controls.Add(this.tabPage21);
            this.tabControl1.Controls.Add(this.tabPage20);
            this.tabControl1.Controls.Add(this.tabPage19);
            this.tabControl1.Controls.Add(this.tabPage181);
            this.tabControl1.Controls.Add(this.tabPage18);
            this.tabControl1.Controls.Add(this.tabPage17);
            this.tabControl1.Controls.Add(this.tabPage16);
            this.tabControl1.Location = new Point(0, 53);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(721, 480);
            this.tabControl1.TabIndex = 7;
            // 
            // tabPage22
            // 
            this.tabPage22.Controls.Add(this.Grid22);
            this.tabPage22.Location = new Point(4, 23);
            this.tabPage22.Name = "tabPage22";
            this.tabPage22.Size = new Size(713, 453);
            this.tabPage22.TabIndex = 7;
            this.tabPage22.Text = "نسخه 22";
            this.tabPage22.UseVisualStyleBackColor = true;
            // 
            // Grid22
            // 
            this.Grid22.AllowUserToAddRows = false;
            this.Grid22.AllowUserToDeleteRows = false;
            this.Grid22.AllowUserToResizeRows = false;
            this.Grid22.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.Grid22.BackgroundColor = Color.Gainsboro;
            headerStyle22.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle22.BackColor = SystemColors.Control;
            headerStyle22.Font = new Font("Tahoma", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerStyle22.ForeColor = SystemColors.WindowText;
            headerStyle22.SelectionBackColor = SystemColors.Highlight;
            headerStyle22.SelectionForeColor = SystemColors.HighlightText;
            headerStyle22.WrapMode = DataGridViewTriState.True;
            this.Grid22.ColumnHeadersDefaultCellStyle = headerStyle22;
            this.Grid22.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid22.Columns.AddRange(new DataGridViewColumn[] { this.Radif22, this.KJDandan_Name22, this.KJDandan_TimeByMin22, this.KJDandan_Code22 });
            this.Grid22.Location = new Point(8, 6);
            this.Grid22.MultiSelect = false;
            this.Grid22.Name = "Grid22";
            this.Grid22.ReadOnly = true;
            this.Grid22.RowHeadersVisible = false;
            this.Grid22.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid22.Size = new Size(702, 442);
            this.Grid22.TabIndex = 12;
            // 
            // tabPage21
            // 
            this.tabPage21.Controls.Add(this.Grid21);
            this.tabPage21.Location = new Point(4, 23);
            this.tabPage21.Name = "tabPage21";
            this.tabPage21.Size = new Size(713, 453);
            this.tabPage21.TabIndex = 6;
            this.tabPage21.Text = "نسخه 21";
            this.tabPage21.UseVisualStyleBackColor = true;
            // 
            // Grid21
            // 
            this.Grid21.AllowUserToAddRows = false;
            this.Grid21.AllowUserToDeleteRows = false;
            this.Grid21.AllowUserToResizeRows = false;
            this.Grid21.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.Grid21.BackgroundColor = Color.Gainsboro;
            headerStyle21.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle21.BackColor = SystemColors.Control;
            headerStyle21.Font = new Font("Tahoma", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerStyle21.ForeColor = SystemColors.WindowText;
            headerStyle21.SelectionBackColor = SystemColors.Highlight;
            headerStyle21.SelectionForeColor = SystemColors.HighlightText;
            headerStyle21.WrapMode = DataGridViewTriState.True;
            this.Grid21.ColumnHeadersDefaultCellStyle = headerStyle21;
            this.Grid21.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid21.Columns.AddRange(new DataGridViewColumn[] { this.Radif21, this.KJDandan_Name21, this.KJDandan_TimeByMin21, this.KJDandan_Code21 });
            this.Grid21.Location = new Point(215, 6);
            this.Grid21.MultiSelect = false;
            this.Grid21.Name = "Grid21";
            this.Grid21.ReadOnly = true;
            this.Grid21.RowHeadersVisible = false;
            this.Grid21.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid21.Size = new Size(495, 442);
            this.Grid21.TabIndex = 11;
            // 
            // Radif21
            // 
            this.Radif21.DataPropertyName = "Radif";
            this.Radif21.HeaderText = "ردیف";
            this.Radif21.Name = "Radif21";
            this.Radif21.ReadOnly = true;
            this.Radif21.Width = 50;
            // 
            // KJDandan_Name21
            // 
            this.KJDandan_Name21.DataPropertyName = "KJDandan_Name";
            this.KJDandan_Name21.HeaderText = "خدمت";
            this.KJDandan_Name21.Name = "KJDandan_Name21";
            this.KJDandan_Name21.ReadOnly = true;
            this.KJDandan_Name21.Width = 270;
            // 
            // KJDandan_TimeByMin21
            // 
            this.KJDandan_TimeByMin21.DataPropertyName = "KJDandan_TimeByMin";
            timeStyle21.Alignment = DataGridViewContentAlignment.MiddleCenter;
            timeStyle21.Format = "N0";
            timeStyle21.NullValue = null;
            this.KJDandan_TimeByMin21.DefaultCellStyle = timeStyle21;
            this.KJDandan_TimeByMin21.HeaderText = "متوسط مدت زمان انجام خدمت ( دقیقه )";
            this.KJDandan_TimeByMin21.Name = "KJDandan_TimeByMin21";
            this.KJDandan_TimeByMin21.ReadOnly = true;
            this.KJDandan_TimeByMin21.Width = 150;
            // 
            // KJDandan_Code21
            // 
            this.KJDandan_Code21.DataPropertyName = "KJDandan_Code";
            this.KJDandan_Code21.HeaderText = "KJDandan_Code";
            this.KJDandan_Code21.Name = "KJDandan_Code21";
            this.KJDandan_Code21.ReadOnly = true;
            this.KJDandan_Code21.Visible = false;
            // 
            // tabPage20
            // 
            this.tabPage20.Controls.Add(this.Grid20);
            this.tabPage20.Location = new Point(4, 23);
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.Padding = new Padding(3);
            this.tabPage20.Size = new Size(713, 453);
            this.tabPage20.TabIndex = 5;
            this.tabPage20.Text = "نسخه 20";
            this.tabPage20.UseVisualStyleBackColor = true;
            // 
            // Grid20
            // 
            this.Grid20.AllowUserToAddRows = false;
            this.Grid20.AllowUserToDeleteRows = false;
            this.Grid20.AllowUserToResizeRows = false;
            this.Grid20.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.Grid20.BackgroundColor = Color.Gainsboro;
            headerStyle20.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle20.BackColor = SystemColors.Control;
            headerStyle20.Font = new Font("Tahoma", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerStyle20.ForeColor = SystemColors.WindowText;
            headerStyle20.SelectionBackColor = SystemColors.Highlight;
            headerStyle20.SelectionForeColor = SystemColors.HighlightText;
            headerStyle20.WrapMode = DataGridViewTriState.True;
            this.Grid20.ColumnHeadersDefaultCellStyle = headerStyle20;
            this.Grid20.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid20.Columns.AddRange(new DataGridViewColumn[] { this.Radif20, this.KJDandan_Name20, this.KJDandan_TimeByMin20, this.KJDandan_Code20 });
            this.Grid20.Location = new Point(215, 6);
            this.Grid20.MultiSelect = false;
            this.Grid20.Name = "Grid20";
            this.Grid20.ReadOnly = true;
            this.Grid20.RowHeadersVisible = false;
            this.Grid20.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid20.Size = new Size(495, 442);
            this.Grid20.TabIndex = 10;
            // 
            // Radif20
            // 
            this.Radif20.DataPropertyName = "Radif";
            this.Radif20.HeaderText = "ردیف";
            this.Radif20.Name = "Radif20";
            this.Radif20.ReadOnly = true;
            this.Radif20.Width = 50;
            // 
            // KJDandan_Name20
            // 
            this.KJDandan_Name20.DataPropertyName = "KJDandan_Name";
            this.KJDandan_Name20.HeaderText = "خدمت";
            this.KJDandan_Name20.Name = "KJDandan_Name20";
            this.KJDandan_Name20.ReadOnly = true;
            this.KJDandan_Name20.Width = 270;
            // 
            // KJDandan_TimeByMin20
            // 
            this.KJDandan_TimeByMin20.DataPropertyName = "KJDandan_TimeByMin";
            timeStyle20.Alignment = DataGridViewContentAlignment.MiddleCenter;
            timeStyle20.Format = "N0";
            timeStyle20.NullValue = null;
            this.KJDandan_TimeByMin20.DefaultCellStyle = timeStyle20;
            this.KJDandan_TimeByMin20.HeaderText = "متوسط مدت زمان انجام خدمت ( دقیقه )";
            this.KJDandan_TimeByMin20.Name = "KJDandan_TimeByMin20";
            this.KJDandan_TimeByMin20.ReadOnly = true;
            this.KJDandan_TimeByMin20.Width = 150;
            // 
            // KJDandan_Code20
            // 
            this.KJDandan_Code20.DataPropertyName = "KJDandan_Code";
            this.KJDandan_Code20.HeaderText = "KJDandan_Code";
            this.KJDandan_Code20.Name = "KJDandan_Code20";
            this.KJDandan_Code20.ReadOnly = true;
            this.KJDandan_Code20.Visible = false;
            // 
            // tabPage19
            // 
            this.tabPage19.Controls.Add(this.Grid19);
            this.tabPage19.Location = new Point(4, 23);
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.Size = new Size(713, 453);
            this.tabPage19.TabIndex = 4;
            this.tabPage19.Text = "ورژن 19";
            this.tabPage19.UseVisualStyleBackColor = true;
            // 
            // Grid19
            // 
            this.Grid19.AllowUserToAddRows = false;
            this.Grid19.AllowUserToDeleteRows = false;
            this.Grid19.AllowUserToResizeRows = false;
            this.Grid19.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.Grid19.BackgroundColor = Color.Gainsboro;
            headerStyle19.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle19.BackColor = SystemColors.Control;
            headerStyle19.Font = new Font("Tahoma", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerStyle19.ForeColor = SystemColors.WindowText;
            headerStyle19.SelectionBackColor = SystemColors.Highlight;
            headerStyle19.SelectionForeColor = SystemColors.HighlightText;
            headerStyle19.WrapMode = DataGridViewTriState.True;
            this.Grid19.ColumnHeadersDefaultCellStyle = headerStyle19;
            this.Grid19.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid19.Columns.AddRange(new DataGridViewColumn[] { this.Radif19, this.KJDandan_Name19, this.KJDandan_TimeByMin19, this.KJDandan_Code19 });
            this.Grid19.Location = new Point(215, 6);
            this.Grid19.MultiSelect = false;
            this.Grid19.Name = "Grid19";
            this.Grid19.ReadOnly = true;
            this.Grid19.RowHeadersVisible = false;
            this.Grid19.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid19.Size = new Size(495, 442);
            this.Grid19.TabIndex = 9;
            // 
            // Radif19
            // 
            this.Radif19.DataPropertyName = "Radif";
            this.Radif19.HeaderText = "ردیف";
            this.Radif19.Name = "Radif19";
            this.Radif19.ReadOnly = true;
            this.Radif19.Width = 50;
            // 
            // KJDandan_Name19
            // 
            this.KJDandan_Name19.DataPropertyName = "KJDandan_Name";
            this.KJDandan_Name19.HeaderText = "خدمت";
            this.KJDandan_Name19.Name = "KJDandan_Name19";
            this.KJDandan_Name19.ReadOnly = true;
            this.KJDandan_Name19.Width = 270;
            // 
            // KJDandan_TimeByMin19
            // 
            this.KJDandan_TimeByMin19.DataPropertyName = "KJDandan_TimeByMin";
            timeStyle19.Alignment = DataGridViewContentAlignment.MiddleCenter;
            timeStyle19.Format = "N0";
            timeStyle19.NullValue = null;
            this.KJDandan_TimeByMin19.DefaultCellStyle = timeStyle19;
            this.KJDandan_TimeByMin19.HeaderText = "متوسط مدت زمان انجام خدمت ( دقیقه )";
            this.KJDandan_TimeByMin19.Name = "KJDandan_TimeByMin19";
            this.KJDandan_TimeByMin19.ReadOnly = true;
            this.KJDandan_TimeByMin19.Width = 150;
            // 
            // KJDandan_Code19
            // 
            this.KJDandan_Code19.DataPropertyName = "KJDandan_Code";
            this.KJDandan_Code19.HeaderText = "KJDandan_Code";
            this.KJDandan_Code19.Name = "KJDandan_Code19";
            this.KJDandan_Code19.ReadOnly = true;
            this.KJDandan_Code19.Visible = false;
            // 
            // tabPage181
            // 
            this.tabPage181.Controls.Add(this.Grid181);
            this.tabPage181.Location = new Point(4, 23);
            this.tabPage181.Name = "tabPage181";
            this.tabPage181.Size = new Size(713, 453);
            this.tabPage181.TabIndex = 3;
            this.tabPage181.Text = "ورژن 18.1";
            this.tabPage181.UseVisualStyleBackColor = true;
            // 
            // Grid181
            // 
            this.Grid181.AllowUserToAddRows = false;
            this.Grid181.AllowUserToDeleteRows = false;
            this.Grid181.AllowUserToResizeRows = false;
            this.Grid181.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.Grid181.BackgroundColor = Color.Gainsboro;
            headerStyle181.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle181.BackColor = SystemColors.Control;
            headerStyle181.Font = new Font("Tahoma", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerStyle181.ForeColor = SystemColors.WindowText;
            headerStyle181.SelectionBackColor = SystemColors.Highlight;
            headerStyle181.SelectionForeColor = SystemColors.HighlightText;
            headerStyle181.WrapMode = DataGridViewTriState.True;
            this.Grid181.ColumnHeadersDefaultCellStyle = headerStyle181;
            this.Grid181.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid181.Columns.AddRange(new DataGridViewColumn[] { this.Radif181, this.KJDandan_Name181, this.KJDandan_TimeByMin181, this.KJDandan_Code181 });
            this.Grid181.Location = new Point(215, 6);
            this.Grid181.MultiSelect = false;
            this.Grid181.Name = "Grid181";
            this.Grid181.ReadOnly = true;
            this.Grid181.RowHeadersVisible = false;
            this.Grid181.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid181.Size = new Size(495, 442);
            this.Grid181.TabIndex = 9;
            // 
            // Radif181
            // 
            this.Radif181.DataPropertyName = "Radif";
            this.Radif181.HeaderText = "ردیف";
            this.Radif181.Name = "Radif181";
            this.Radif181.ReadOnly = true;
            this.Radif181.Width = 50;
            // 
            // KJDandan_Name181
            // 
            this.KJDandan_Name181.DataPropertyName = "KJDandan_Name";
            this.KJDandan_Name181.HeaderText = "خدمت";
            this.KJDandan_Name181.Name = "KJDandan_Name181";
            this.KJDandan_Name181.ReadOnly = true;
            this.KJDandan_Name181.Width = 270;
            // 
            // KJDandan_TimeByMin181
            // 
            this.KJDandan_TimeByMin181.DataPropertyName = "KJDandan_TimeByMin";
            timeStyle181.Alignment = DataGridViewContentAlignment.MiddleCenter;
            timeStyle181.Format = "N0";
            timeStyle181.NullValue = null;
            this.KJDandan_TimeByMin181.DefaultCellStyle = timeStyle181;
            this.KJDandan_TimeByMin181.HeaderText = "متوسط مدت زمان انجام خدمت ( دقیقه )";
            this.KJDandan_TimeByMin181.Name = "KJDandan_TimeByMin181";
            this.KJDandan_TimeByMin181.ReadOnly = true;
            this.KJDandan_TimeByMin181.Width = 150;
            // 
            // KJDandan_Code181
            // 
            this.KJDandan_Code181.DataPropertyName = "KJDandan_Code";
            this.KJDandan_Code181.HeaderText = "KJDandan_Code";
            this.KJDandan_Code181.Name = "KJDandan_Code181";
            this.KJDandan_Code181.ReadOnly = true;
            this.KJDandan_Code181.Visible = false;
            // 
            // tabPage18
            // 
            this.tabPage18.Controls.Add(this.Grid18);
            this.tabPage18.Location = new Point(4, 23);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Padding = new Padding(3);
            this.tabPage18.Size = new Size(713, 453);
            this.tabPage18.TabIndex = 2;
            this.tabPage18.Text = "ورژن 18";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // Grid18
            // 
            this.Grid18.AllowUserToAddRows = false;
            this.Grid18.AllowUserToDeleteRows = false;
            this.Grid18.AllowUserToResizeRows = false;
            this.Grid18.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.Grid18.BackgroundColor = Color.Gainsboro;
            headerStyle18.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle18.BackColor = SystemColors.Control;
            headerStyle18.Font = new Font("Tahoma", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerStyle18.ForeColor = SystemColors.WindowText;
            headerStyle18.SelectionBackColor = SystemColors.Highlight;
            headerStyle18.SelectionForeColor = SystemColors.HighlightText;
            headerStyle18.WrapMode = DataGridViewTriState.True;
            this.Grid18.ColumnHeadersDefaultCellStyle = headerStyle18;
            this.Grid18.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid18.Columns.AddRange(new DataGridViewColumn[] { this.Radif18, this.KJDandan_Name18, this.KJDandan_TimeByMin18, this.KJDandan_Code18 });
            this.Grid18.Location = new Point(215, 3);
            this.Grid18.MultiSelect = false;
            this.Grid18.Name = "Grid18";
            this.Grid18.ReadOnly = true;
            this.Grid18.RowHeadersVisible = false;
            this.Grid18.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid18.Size = new Size(495, 442);
            this.Grid18.TabIndex = 8;
            // 
            // Radif18
            // 
            this.Radif18.DataPropertyName = "Radif";
            this.Radif18.HeaderText = "ردیف";
            this.Radif18.Name = "Radif18";
            this.Radif18.ReadOnly = true;
            this.Radif18.Width = 50;
            // 
            // KJDandan_Name18
            // 
            this.KJDandan_Name18.DataPropertyName = "KJDandan_Name";
            this.KJDandan_Name18.HeaderText = "خدمت";
            this.KJDandan_Name18.Name = "KJDandan_Name18";
            this.KJDandan_Name18.ReadOnly = true;
            this.KJDandan_Name18.Width = 270;
            // 
            // KJDandan_TimeByMin18
            // 
            this.KJDandan_TimeByMin18.DataPropertyName = "KJDandan_TimeByMin";
            timeStyle18.Alignment = DataGridViewContentAlignment.MiddleCenter;
            timeStyle18.Format = "N0";
            timeStyle18.NullValue = null;
            this.KJDandan_TimeByMin18.DefaultCellStyle = timeStyle18;
            this.KJDandan_TimeByMin18.HeaderText = "متوسط مدت زمان انجام خدمت ( دقیقه )";
            this.KJDandan_TimeByMin18.Name = "KJDandan_TimeByMin18";
            this.KJDandan_TimeByMin18.ReadOnly = true;
            this.KJDandan_TimeByMin18.Width = 150;
            // 
            // KJDandan_Code18
            // 
            this.KJDandan_Code18.DataPropertyName = "KJDandan_Code";
            this.KJDandan_Code18.HeaderText = "KJDandan_Code";
            this.KJDandan_Code18.Name = "KJDandan_Code18";
            this.KJDandan_Code18.ReadOnly = true;
            this.KJDandan_Code18.Visible = false;
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.Grid17);
            this.tabPage17.Location = new Point(4, 23);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Padding = new Padding(3);
            this.tabPage17.Size = new Size(713, 453);
            this.tabPage17.TabIndex = 0;
            this.tabPage17.Text = "ورژن 17";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // Grid17
            // 
            this.Grid17.AllowUserToAddRows = false;
            this.Grid17.AllowUserToDeleteRows = false;
            this.Grid17.AllowUserToResizeRows = false;
            this.Grid17.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.Grid17.BackgroundColor = Color.Gainsboro;
            headerStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle17.BackColor = SystemColors.Control;
            headerStyle17.Font = new Font("Tahoma", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerStyle17.ForeColor = SystemColors.WindowText;
            headerStyle17.SelectionBackColor = SystemColors.Highlight;
            headerStyle17.SelectionForeColor = SystemColors.HighlightText;
            headerStyle17.WrapMode = DataGridViewTriState.True;
            this.Grid17.ColumnHeadersDefaultCellStyle = headerStyle17;
            this.Grid17.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid17.Columns.AddRange(new DataGridViewColumn[] { this.Radif17, this.KJDandan_Name17, this.KJDandan_TimeByMin17, this.KJDandan_Code17 });
            this.Grid17.Location = new Point(215, 3);
            this.Grid17.MultiSelect = false;
            this.Grid17.Name = "Grid17";
            this.Grid17.ReadOnly = true;
            this.Grid17.RowHeadersVisible = false;
            this.Grid17.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid17.Size = new Size(495, 442);
            this.Grid17.TabIndex = 7;
            // 
            // Radif17
            // 
            this.Radif17.DataPropertyName = "Radif";
            this.Radif17.HeaderText = "ردیف";
            this.Radif17.Name = "Radif17";
            this.Radif17.ReadOnly = true;
            this.Radif17.Width = 50;
            // 
            // KJDandan_Name17
            // 
            this.KJDandan_Name17.DataPropertyName = "KJDandan_Name";
            this.KJDandan_Name17.HeaderText = "خدمت";
            this.KJDandan_Name17.Name = "KJDandan_Name17";
            this.KJDandan_Name17.ReadOnly = true;
            this.KJDandan_Name17.Width = 270;
            // 
            // KJDandan_TimeByMin17
            // 
            this.KJDandan_TimeByMin17.DataPropertyName = "KJDandan_TimeByMin";
            timeStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            timeStyle17.Format = "N0";
            timeStyle17.NullValue = null;
            this.KJDandan_TimeByMin17.DefaultCellStyle = timeStyle17;
            this.KJDandan_TimeByMin17.HeaderText = "متوسط مدت زمان انجام خدمت ( دقیقه )";
            this.KJDandan_TimeByMin17.Name = "KJDandan_TimeByMin17";
            this.KJDandan_TimeByMin17.ReadOnly = true;
            this.KJDandan_TimeByMin17.Width = 150;
            // 
            // KJDandan_Code17
            // 
            this.KJDandan_Code17.DataPropertyName = "KJDandan_Code";
            this.KJDandan_Code17.HeaderText = "KJDandan_Code";
            this.KJDandan_Code17.Name = "KJDandan_Code17";
            this.KJDandan_Code17.ReadOnly = true;
            this.KJDandan_Code17.Visible = false;
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.Grid16);
            this.tabPage16.Location = new Point(4, 23);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new Padding(3);
            this.tabPage16.Size = new Size(713, 453);
            this.tabPage16.TabIndex = 1;
            this.tabPage16.Text = "ورژن 16";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // tabPage23
            // 
            this.tabPage23.Controls.Add(this.Grid23);
            this.tabPage23.Location = new Point(4, 23);
            this.tabPage23.Name = "tabPage23";
            this.tabPage23.Size = new Size(713, 453);
            this.tabPage23.TabIndex = 8;
            this.tabPage23.Text = "نسخه 23";
            this.tabPage23.UseVisualStyleBackColor = true;
            // 
            // Grid23
            // 
            this.Grid23.AllowUserToAddRows = false;
            this.Grid23.AllowUserToDeleteRows = false;
            this.Grid23.AllowUserToResizeRows = false;
            this.Grid23.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.Grid23.BackgroundColor = Color.Gainsboro;
            headerStyle23.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle23.BackColor = SystemColors.Control;
            headerStyle23.Font = new Font("Tahoma", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerStyle23.ForeColor = SystemColors.WindowText;
            headerStyle23.SelectionBackColor = SystemColors.Highlight;
            headerStyle23.SelectionForeColor = SystemColors.HighlightText;
            headerStyle23.WrapMode = DataGridViewTriState.True;
            this.Grid23.ColumnHeadersDefaultCellStyle = headerStyle23;
            this.Grid23.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid23.Columns.AddRange(new DataGridViewColumn[] { this.Radif23, this.KJDandan_Name23, this.KJDandan_TimeByMin23, this.KJDandan_Code23 });
            this.Grid23.Location = new Point(5, 5);
            this.Grid23.MultiSelect = false;
            this.Grid23.Name = "Grid23";
            this.Grid23.ReadOnly = true;
            this.Grid23.RowHeadersVisible = false;
            this.Grid23.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid23.Size = new Size(702, 442);
            this.Grid23.TabIndex = 13;
            // 
            // Radif22
            // 
            this.Radif22.DataPropertyName = "Radif";
            this.Radif22.HeaderText = "ردیف";
            this.Radif22.Name = "Radif22";
            this.Radif22.ReadOnly = true;
            this.Radif22.Width = 50;
            // 
            // KJDandan_Name22
            // 
            this.KJDandan_Name22.DataPropertyName = "KJDandan_Name";
            this.KJDandan_Name22.HeaderText = "خدمت";
            this.KJDandan_Name22.Name = "KJDandan_Name22";
            this.KJDandan_Name22.ReadOnly = true;
            this.KJDandan_Name22.Width = 270;
            // 
            // KJDandan_TimeByMin22
            // 
            this.KJDandan_TimeByMin22.DataPropertyName = "KJDandan_TimeByMin";
            timeStyle22.Alignment = DataGridViewContentAlignment.MiddleCenter;
            timeStyle22.Format = "N0";
            timeStyle22.NullValue = null;
            this.KJDandan_TimeByMin22.DefaultCellStyle = timeStyle22;
            this.KJDandan_TimeByMin22.HeaderText = "متوسط مدت زمان انجام خدمت ( دقیقه )";
            this.KJDandan_TimeByMin22.Name = "KJDandan_TimeByMin22";
            this.KJDandan_TimeByMin22.ReadOnly = true;
            this.KJDandan_TimeByMin22.Width = 150;
            // 
            // KJDandan_Code22
            // 
            this.KJDandan_Code22.DataPropertyName = "KJDandan_Code";
            this.KJDandan_Code22.HeaderText = "KJDandan_Code";
            this.KJDandan_Code22.Name = "KJDandan_Code22";
            this.KJDandan_Code22.ReadOnly = true;
            this.KJDandan_Code22.Visible = false;
            // 
            // Radif23
            // 
            this.Radif23.DataPropertyName = "Radif";
            this.Radif23.HeaderText = "ردیف";
            this.Radif23.Name = "Radif23";
            this.Radif23.ReadOnly = true;
            this.Radif23.Width = 50;
            // 
            // KJDandan_Name23
            // 
            this.KJDandan_Name23.DataPropertyName = "KJDandan_Name";
            this.KJDandan_Name23.HeaderText = "خدمت";
            this.KJDandan_Name23.Name = "KJDandan_Name23";
            this.KJDandan_Name23.ReadOnly = true;
            this.KJDandan_Name23.Width = 270;
            // 
            // KJDandan_TimeByMin23
            // 
            this.KJDandan_TimeByMin23.DataPropertyName = "KJDandan_TimeByMin";
            timeStyle23.Alignment = DataGridViewContentAlignment.MiddleCenter;
            timeStyle23.Format = "N0";
            timeStyle23.NullValue = null;
            this.KJDandan_TimeByMin23.DefaultCellStyle = timeStyle23;
            this.KJDandan_TimeByMin23.HeaderText = "متوسط مدت زمان انجام خدمت ( دقیقه )";
            this.KJDandan_TimeByMin23.Name = "KJDandan_TimeByMin23";
            this.KJDandan_TimeByMin23.ReadOnly = true;
            this.KJDandan_TimeByMin23.Width = 150;
            // 
            // KJDandan_Code23
            // 
            this.KJDandan_Code23.DataPropertyName = "KJDandan_Code";
            this.KJDandan_Code23.HeaderText = "KJDandan_Code";
            this.KJDandan_Code23.Name = "KJDandan_Code23";
            this.KJDandan_Code23.ReadOnly = true;
            this.KJDandan_Code23.Visible = false;
            // 
            // KJDandanList_Frm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(724, 536);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("Tahoma", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KJDandanList_Frm";
            this.RightToLeft = RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "زمان سنجی خدمات دندانپزشکی";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)(this.Grid16)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage22.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid22)).EndInit();
            this.tabPage21.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid21)).EndInit();
            this.tabPage20.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid20)).EndInit();
            this.tabPage19.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid19)).EndInit();
            this.tabPage181.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid181)).EndInit();
            this.tabPage18.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid18)).EndInit();
            this.tabPage17.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid17)).EndInit();
            this.tabPage16.ResumeLayout(false);
            this.tabPage23.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid23)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Header row for the report, holding the print date text, the printing user's name and the
        /// version number. Its public property names are the field names the report sees through
        /// DataSet1.
        /// </summary>
        public class KJDandanHeader
        {
            public string PrintDate { get; set; }
            public string PrintStaff { get; set; }
            public float VersionNo { get; set; }
            
            public KJDandanHeader(string PrintDate,string PrintStaff ,float VersionNo)
            {
                this.PrintDate = PrintDate;
                this.PrintStaff = PrintStaff;
                this.VersionNo = VersionNo;
            }
        }
        /// <summary>
        /// One report detail row with its 1-based position, the service name and the time in
        /// minutes, exposed to the report through DataSet2 by these property names.
        /// </summary>
        public class KJDandan
        {
            public int Radif { get; set; }
            public string KJName { get; set; }
            public int TimeByMin { get; set; }

            public KJDandan(int Radif,string KJName,int TimeByMin)
            {
                this.Radif = Radif;
                this.KJName = KJName;
                this.TimeByMin = TimeByMin;
            }
        }
    }
}
