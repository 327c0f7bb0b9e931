/*
 * Loads the rows of Const_tbl for one person type into grids, one grid per Version_No, and shows
 * or hides their columns for that person type. The constructor stores the person type code and
 * shows its name, then calls the fill methods one after another in version order. Each FillGridVer
 * method runs a select filtered by that code and a fixed version number, binds the result as a new
 * DataTable, then sets column visibility and may relabel one header based on the same code. The
 * code field is shared state that every fill reads, so it must be set before the first fill. Each
 * fill catches its own errors and closes DataConnection.Connection in its finally block, so one
 * failing version logs and shows a message while the later versions still load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DataTools;
using MixedPaymentPro.Forms;
using Utility;

namespace MixedPaymentPro.Const
{
    public partial class Const_Frm : Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Grid for Version_No 16. It is the only grid whose column keys are the plain SQL names
        /// with no version suffix, and the only one with the Const_WorkMore6Y and
        /// Const_JamiatPriceKamtarAz2Khaneh columns.
        /// </summary>
        private System.Windows.Forms.DataGridView Grid16;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Save_TS;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Holds the person type name that the constructor gets from General.GetPersonTypeName. No
        /// other code in this class writes to it.
        /// </summary>
        private System.Windows.Forms.TextBox PersonTypeName16_txt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton Excel_TS;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Columns of the version 16 grid. FillGridVer16 finds them by these exact names to set
        /// Visible, so renaming a column field means changing its string key there too.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Zarib;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_SahmMahromit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_WorkTo6Y;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_WorkMore6Y;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_JamiatPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_JamiatPriceKamtarAz2Khaneh;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh1Dr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh2Dr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh3Dr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BitotehDayAndNight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Dahgardeshi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_MasafatAbi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_MasafatAsf;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_DandanPezeshk;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BehdashtkarDahan;
        /// <summary>
        /// The tab page fields and grid fields share a version suffix, and the suffix 181 belongs
        /// to the version 18.1 rows filled by FillGridVer181.
        /// </summary>
        private System.Windows.Forms.TabControl tab;
        private System.Windows.Forms.TabPage tabPage16;
        private System.Windows.Forms.TabPage tabPage17;
        /// <summary>
        /// Grid for version 17. Its column fields end in 17, and FillGridVer17 uses the suffixed
        /// names as lookup keys.
        /// </summary>
        private System.Windows.Forms.DataGridView Grid17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Zarib17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_SahmMahromit17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_WorkTo6Y17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_JamiatPrice17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh1Dr17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh2Dr17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh3Dr17;
        /// <summary>
        /// Version 17 Moean column. Unlike the columns around it, its name has no 17 suffix, and
        /// FillGridVer17 looks it up as "Const_BitotehMoean", so the field name and that key must
        /// change together.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BitotehMoean;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BitotehDayAndNight17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Dahgardeshi17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_MasafatAbi17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_MasafatAsf17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_DandanPezeshk17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BehdashtkarDahan17;
        private System.Windows.Forms.TabPage tabPage18;
        private System.Windows.Forms.DataGridView Grid18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Zarib18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_SahmMahromit18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_WorkTo6Y18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_JamiatPrice18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh1Dr18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh2Dr18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh3Dr18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BitotehMoean18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BitotehDayAndNight18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Dahgardeshi18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_MasafatAbi18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_MasafatAsf18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_DandanPezeshk18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BehdashtkarDahan18;
        private System.Windows.Forms.TabPage tabPage19;
        private System.Windows.Forms.DataGridView Grid19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Zarib19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_SahmMahromit19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_WorkTo6Y19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_JamiatPrice19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh1Dr19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh2Dr19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh3Dr19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BitotehMoean19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BitotehDayAndNight19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Dahgardeshi19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_MasafatAbi19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_MasafatAsf19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_DandanPezeshk19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BehdashtkarDahan19;
        /// <summary>
        /// Tab page and grid for Version_No 18.1. The 181 suffix runs through every column name,
        /// and FillGridVer181 uses those names as keys.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage181;
        private System.Windows.Forms.DataGridView Grid181;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Zarib181;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_SahmMahromit181;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_WorkTo6Y181;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_JamiatPrice181;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh1Dr181;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh2Dr181;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh3Dr181;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BitotehMoean181;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BitotehDayAndNight181;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Dahgardeshi181;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_MasafatAbi181;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_MasafatAsf181;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_DandanPezeshk181;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BehdashtkarDahan181;
        /// <summary>
        /// The version 20 controls use the same 14-column layout as versions 17, 18 and 18.1, with
        /// a Moean column and no Const_WorkMore6Y or Const_JamiatPriceKamtarAz2Khaneh.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage20;
        private System.Windows.Forms.DataGridView Grid20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Zarib20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_SahmMahromit20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_WorkTo6Y20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_JamiatPrice20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh1Dr20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh2Dr20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh3Dr20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BitotehMoean20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BitotehDayAndNight20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Dahgardeshi20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_MasafatAbi20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_MasafatAsf20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_DandanPezeshk20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BehdashtkarDahan20;
        /// <summary>
        /// Versions 21, 22 and 23 each declare the same set of column fields as version 20, each
        /// with its own suffix.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage21;
        private System.Windows.Forms.DataGridView Grid21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Zarib21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_SahmMahromit21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_WorkTo6Y21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_JamiatPrice21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh1Dr21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh2Dr21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh3Dr21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BitotehMoean21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BitotehDayAndNight21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Dahgardeshi21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_MasafatAbi21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_MasafatAsf21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_DandanPezeshk21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BehdashtkarDahan21;
        private System.Windows.Forms.TabPage tabPage22;
        private System.Windows.Forms.DataGridView Grid22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Zarib22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_SahmMahromit22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_WorkTo6Y22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_JamiatPrice22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh1Dr22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh2Dr22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh3Dr22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BitotehMoean22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BitotehDayAndNight22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Dahgardeshi22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_MasafatAbi22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_MasafatAsf22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_DandanPezeshk22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BehdashtkarDahan22;
        private System.Windows.Forms.TabPage tabPage23;
        private System.Windows.Forms.DataGridView Grid23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Zarib23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_SahmMahromit23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_WorkTo6Y23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_JamiatPrice23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh1Dr23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh2Dr23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Bitoteh3Dr23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BitotehMoean23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BitotehDayAndNight23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_Dahgardeshi23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_MasafatAbi23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_MasafatAsf23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_DandanPezeshk23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Const_BehdashtkarDahan23;

        /// <summary>
        /// Builds the controls, records the person type, then loads the version grids in turn.
        /// InitializeComponent must come first because the fills write into the grids and text box
        /// it creates. Each fill catches its own exceptions, so the constructor always finishes.
        /// Any failure shows a modal message box before the form is displayed.
        /// </summary>
        public Const_Frm( short PersonTypeCode )
        {
            InitializeComponent();
            // Must be set before any fill, because the fills read this field both as the SQL
            // parameter and for column visibility. If it were left at its default of 0, every
            // query would ask for person type 0 and only Const_Zarib would stay visible.
            this.PersonTypeCode = PersonTypeCode;
            // The name is looked up once here. Nothing in this class refreshes it.
            PersonTypeName16_txt.Text = General.GetPersonTypeName( this.PersonTypeCode );
            // Fills run in version order 16, 17, 18, 18.1, 19, 20 and on to 23. Each ends by
            // closing the shared connection if it is open, so the order decides only which error
            // dialog, if any, appears first.
            FillGridVer16();
            FillGridVer17();
            FillGridVer18();
            FillGridVer181();
            FillGridVer19();
            FillGridVer20();
            FillGridVer21();
            FillGridVer22();
            FillGridVer23();
        }
        /// <summary>
        /// Person type chosen by the caller and read by the fill methods. The visibility rules
        /// treat 1, 2 and 3 as one group. Codes 4 and 5 each add one extra column, and any other
        /// value shows only Const_Zarib.
        /// </summary>
        short PersonTypeCode;
        /// <summary>
        /// Loads the version 16 rows for the current person type into Grid16 and sets which of its
        /// 15 columns are visible.
        /// </summary>
        private void FillGridVer16()
        {
            try
            {
                // The person type is passed as a parameter, while the version number is written
                // into the SQL text. That is why each version has its own query string. Rows come
                // back sorted ascending by Const_Zarib, and if no rows match, the grid simply
                // shows none.
                System.Data.SqlClient.SqlCommand cmd = DataTools.DataAccess.CreatCammantText( " select Const_Zarib,Const_SahmMahromit,Const_WorkTo6Y,Const_WorkMore6Y,Const_JamiatPrice,Const_JamiatPriceKamtarAz2Khaneh, Const_Bitoteh1Dr,Const_Bitoteh2Dr,Const_Bitoteh3Dr,Const_BitotehDayAndNight,Const_Dahgardeshi, Const_MasafatAbi,Const_MasafatAsf,Const_DandanPezeshk,Const_BehdashtkarDahan from Const_tbl where PersonType_Code=@PersonTypeCode and Version_No = 16 order by Const_Zarib" );
                // AddWithValue infers the SQL type from the short field, so the parameter is sent
                // as a smallint.
                cmd.Parameters.AddWithValue( "@PersonTypeCode" , PersonTypeCode );
                // Fill opens the command's connection when it is closed and closes it again
                // afterwards. The finally block below closes DataConnection.Connection in case it
                // is still open.
                System.Data.SqlClient.SqlDataAdapter ta = new System.Data.SqlClient.SqlDataAdapter( cmd );
                DataTable dt = new DataTable();
                ta.Fill( dt );
                // A new DataTable is built and bound on every call, so calling this again replaces
                // the grid's rows instead of adding to them.
                Grid16.DataSource = dt;   

                // Visibility for version 16, traced by code. Code 1 shows every column except
                // Const_DandanPezeshk and Const_BehdashtkarDahan. Codes 2 and 3 also hide
                // Const_Bitoteh2Dr, Const_Bitoteh3Dr and Const_BitotehDayAndNight. Code 4 shows
                // only Const_Zarib and Const_DandanPezeshk, code 5 only Const_Zarib and
                // Const_BehdashtkarDahan, and any other code only Const_Zarib.
                Grid16.Columns[ "Const_Zarib" ].Visible = true;
                Grid16.Columns[ "Const_SahmMahromit" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid16.Columns[ "Const_WorkTo6Y" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid16.Columns[ "Const_WorkMore6Y" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid16.Columns[ "Const_JamiatPrice" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid16.Columns[ "Const_JamiatPriceKamtarAz2Khaneh" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid16.Columns[ "Const_Bitoteh1Dr" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                // Const_Bitoteh2Dr, Const_Bitoteh3Dr and Const_BitotehDayAndNight form the
                // code-1-only group.
                Grid16.Columns[ "Const_Bitoteh2Dr" ].Visible = ( PersonTypeCode == 1 );
                Grid16.Columns[ "Const_Bitoteh3Dr" ].Visible = ( PersonTypeCode == 1 );
                Grid16.Columns[ "Const_BitotehDayAndNight" ].Visible = ( PersonTypeCode == 1 );
                Grid16.Columns[ "Const_Dahgardeshi" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid16.Columns[ "Const_MasafatAbi" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid16.Columns[ "Const_MasafatAsf" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid16.Columns[ "Const_DandanPezeshk" ].Visible = ( PersonTypeCode == 4 );
                Grid16.Columns[ "Const_BehdashtkarDahan" ].Visible = ( PersonTypeCode == 5 );
                // For codes 2 and 3, Const_Bitoteh1Dr is the only visible Bitoteh column, and its
                // header is replaced with a fixed Persian label. Code 1 keeps the header set by
                // the designer.
                if( PersonTypeCode == 2 || PersonTypeCode == 3 )
                    Grid16.Columns[ "Const_Bitoteh1Dr" ].HeaderText = " بیتوته به ازای هر شب ";
            }
            catch( Exception Ex )
            {
                // Any failure in building the query, filling the table, binding or a column lookup
                // ends up here. The message and the form's Name are logged, then shown in a modal
                // Msg_OK. Visibility settings made before the failure stay in place, and the ones
                // after it are skipped.
                General.WriteINPaHistoryForLog( Ex.Message + " - " + this.Name );
                Msg_OK mp = new Msg_OK( Ex.Message , 3 );
                mp.ShowDialog();
            }
            finally
            {
                // Runs after success and after failure. Checking State first means Close is called
                // only on an open connection, and DataConnection.Connection is left closed before
                // the next fill starts.
                if( DataConnection.Connection.State == ConnectionState.Open )                
                    DataConnection.Connection.Close();                
            }
        }  
        /// <summary>
        /// Same flow as FillGridVer16 for Version_No 17. The select drops Const_WorkMore6Y and
        /// Const_JamiatPriceKamtarAz2Khaneh and adds Const_BitotehMoean, giving 14 columns. All
        /// column keys carry the 17 suffix except the Moean column.
        /// </summary>
        private void FillGridVer17()
        {
            try
            {
                // The select list has 14 names. The person type filter is parameterized, and the
                // version is the literal 17.
                System.Data.SqlClient.SqlCommand cmd = DataTools.DataAccess.CreatCammantText( " select Const_Zarib,Const_SahmMahromit,Const_WorkTo6Y,Const_JamiatPrice, Const_Bitoteh1Dr,Const_Bitoteh2Dr,Const_Bitoteh3Dr,Const_BitotehMoean,Const_BitotehDayAndNight,Const_Dahgardeshi, Const_MasafatAbi,Const_MasafatAsf,Const_DandanPezeshk,Const_BehdashtkarDahan from Const_tbl where PersonType_Code=@PersonTypeCode and Version_No = 17 order by Const_Zarib" );
                // The same smallint parameter as in the version 16 query, taken from the shared
                // PersonTypeCode field.
                cmd.Parameters.AddWithValue( "@PersonTypeCode" , PersonTypeCode );
                System.Data.SqlClient.SqlDataAdapter ta = new System.Data.SqlClient.SqlDataAdapter( cmd );
                DataTable dt = new DataTable();
                ta.Fill( dt );
                // The grid's earlier contents are replaced by a newly filled table.
                Grid17.DataSource = dt;                

                // Same rules as version 16. Const_Zarib17 is always shown, most columns show for
                // codes 1 to 3, and Const_DandanPezeshk17 shows only for code 4 and
                // Const_BehdashtkarDahan17 only for code 5.
                Grid17.Columns[ "Const_Zarib17" ].Visible = true;
                Grid17.Columns[ "Const_SahmMahromit17" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid17.Columns[ "Const_WorkTo6Y17" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );                
                Grid17.Columns[ "Const_JamiatPrice17" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );                
                Grid17.Columns[ "Const_Bitoteh1Dr17" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                // Const_Bitoteh2Dr17, Const_Bitoteh3Dr17 and Const_BitotehDayAndNight17 show only
                // for code 1, along with the Moean column set further down.
                Grid17.Columns[ "Const_Bitoteh2Dr17" ].Visible = ( PersonTypeCode == 1 );
                Grid17.Columns[ "Const_Bitoteh3Dr17" ].Visible = ( PersonTypeCode == 1 );
                Grid17.Columns[ "Const_BitotehDayAndNight17" ].Visible = ( PersonTypeCode == 1 );
                Grid17.Columns[ "Const_Dahgardeshi17" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid17.Columns[ "Const_MasafatAbi17" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid17.Columns[ "Const_MasafatAsf17" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid17.Columns[ "Const_DandanPezeshk17" ].Visible = ( PersonTypeCode == 4 );
                Grid17.Columns[ "Const_BehdashtkarDahan17" ].Visible = ( PersonTypeCode == 5 );
                // Looked up without the 17 suffix to match its field name. This line runs last
                // among the visibility settings, so if it throws, every setting above it has
                // already been applied.
                Grid17.Columns[ "Const_BitotehMoean" ].Visible = ( PersonTypeCode == 1 );
                // Same header relabel for codes 2 and 3 as in version 16, applied to this grid's
                // Const_Bitoteh1Dr17 column.
                if( PersonTypeCode == 2 || PersonTypeCode == 3 )
                    Grid17.Columns[ "Const_Bitoteh1Dr17" ].HeaderText = " بیتوته به ازای هر شب ";
            }
            catch( Exception Ex )
            {
                // Logs and shows the error in the same way as the version 16 fill. The later fills
                // in the constructor still run.
                General.WriteINPaHistoryForLog( Ex.Message + " - " + this.Name );
                Msg_OK mp = new Msg_OK( Ex.Message , 3 );
                mp.ShowDialog();
            }
            finally
            {
                // Leaves the shared connection closed before FillGridVer18 runs.
                if( DataConnection.Connection.State == ConnectionState.Open )
                    DataConnection.Connection.Close();
            }
        }  
        /// <summary>
        /// Same as FillGridVer17 for Version_No 18 and the Grid18 controls. Every column key,
        /// including Const_BitotehMoean18, carries the 18 suffix.
        /// </summary>
        private void FillGridVer18()
        {
            try
            {
                // Same 14-column select as version 17, filtered on the literal version 18.
                System.Data.SqlClient.SqlCommand cmd = DataTools.DataAccess.CreatCammantText( " select Const_Zarib,Const_SahmMahromit,Const_WorkTo6Y,Const_JamiatPrice, Const_Bitoteh1Dr,Const_Bitoteh2Dr,Const_Bitoteh3Dr,Const_BitotehMoean,Const_BitotehDayAndNight,Const_Dahgardeshi, Const_MasafatAbi,Const_MasafatAsf,Const_DandanPezeshk,Const_BehdashtkarDahan from Const_tbl where PersonType_Code=@PersonTypeCode and Version_No = 18 order by Const_Zarib" );
                cmd.Parameters.AddWithValue( "@PersonTypeCode" , PersonTypeCode );
                System.Data.SqlClient.SqlDataAdapter ta = new System.Data.SqlClient.SqlDataAdapter( cmd );
                DataTable dt = new DataTable();
                ta.Fill( dt );
                // A new DataTable replaces whatever Grid18 showed before.
                Grid18.DataSource = dt;

                // Visibility rules match version 17. For example, code 4 leaves only Const_Zarib18
                // and Const_DandanPezeshk18 visible.
                Grid18.Columns[ "Const_Zarib18" ].Visible = true;
                Grid18.Columns[ "Const_SahmMahromit18" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid18.Columns[ "Const_WorkTo6Y18" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid18.Columns[ "Const_JamiatPrice18" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid18.Columns[ "Const_Bitoteh1Dr18" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid18.Columns[ "Const_Bitoteh2Dr18" ].Visible = ( PersonTypeCode == 1 );
                Grid18.Columns[ "Const_Bitoteh3Dr18" ].Visible = ( PersonTypeCode == 1 );
                Grid18.Columns[ "Const_BitotehDayAndNight18" ].Visible = ( PersonTypeCode == 1 );
                Grid18.Columns[ "Const_Dahgardeshi18" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid18.Columns[ "Const_MasafatAbi18" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid18.Columns[ "Const_MasafatAsf18" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid18.Columns[ "Const_DandanPezeshk18" ].Visible = ( PersonTypeCode == 4 );
                Grid18.Columns[ "Const_BehdashtkarDahan18" ].Visible = ( PersonTypeCode == 5 );
                // The Moean column shows only for code 1, the same as the other code-1-only
                // Bitoteh columns.
                Grid18.Columns[ "Const_BitotehMoean18" ].Visible = ( PersonTypeCode == 1 );
                // For codes 2 and 3, the per-night header replaces the designer header on
                // Const_Bitoteh1Dr18.
                if( PersonTypeCode == 2 || PersonTypeCode == 3 )
                    Grid18.Columns[ "Const_Bitoteh1Dr18" ].HeaderText = " بیتوته به ازای هر شب ";
            }
            catch( Exception Ex )
            {
                // Logs and shows the failure, then returns. The constructor goes on with the 18.1
                // fill.
                General.WriteINPaHistoryForLog( Ex.Message + " - " + this.Name );
                Msg_OK mp = new Msg_OK( Ex.Message , 3 );
                mp.ShowDialog();
            }
            finally
            {
                // Closes the shared connection if the fill left it open.
                if( DataConnection.Connection.State == ConnectionState.Open )
                    DataConnection.Connection.Close();
            }
        }  
        /// <summary>
        /// Same flow as FillGridVer18 for Version_No 18.1, using Grid181 and column keys ending in
        /// 181.
        /// </summary>
        private void FillGridVer181()
        {
            try
            {
                // Version_No is compared with the decimal literal 18.1, so these rows are kept
                // apart from the version 18 rows that FillGridVer18 loads.
                System.Data.SqlClient.SqlCommand cmd = DataTools.DataAccess.CreatCammantText( " select Const_Zarib,Const_SahmMahromit,Const_WorkTo6Y,Const_JamiatPrice, Const_Bitoteh1Dr,Const_Bitoteh2Dr,Const_Bitoteh3Dr,Const_BitotehMoean,Const_BitotehDayAndNight,Const_Dahgardeshi, Const_MasafatAbi,Const_MasafatAsf,Const_DandanPezeshk,Const_BehdashtkarDahan from Const_tbl where PersonType_Code=@PersonTypeCode and Version_No = 18.1 order by Const_Zarib" );
                cmd.Parameters.AddWithValue( "@PersonTypeCode" , PersonTypeCode );
                System.Data.SqlClient.SqlDataAdapter ta = new System.Data.SqlClient.SqlDataAdapter( cmd );
                DataTable dt = new DataTable();
                ta.Fill( dt );
                // Binds the 18.1 rows, sorted ascending by Const_Zarib.
                Grid181.DataSource = dt;

                // Visibility rules match version 18. Code 1 shows all columns except
                // Const_DandanPezeshk181 and Const_BehdashtkarDahan181.
                Grid181.Columns[ "Const_Zarib181" ].Visible = true;
                Grid181.Columns[ "Const_SahmMahromit181" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid181.Columns[ "Const_WorkTo6Y181" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid181.Columns[ "Const_JamiatPrice181" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid181.Columns[ "Const_Bitoteh1Dr181" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid181.Columns[ "Const_Bitoteh2Dr181" ].Visible = ( PersonTypeCode == 1 );
                Grid181.Columns[ "Const_Bitoteh3Dr181" ].Visible = ( PersonTypeCode == 1 );
                Grid181.Columns[ "Const_BitotehDayAndNight181" ].Visible = ( PersonTypeCode == 1 );
                Grid181.Columns[ "Const_Dahgardeshi181" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid181.Columns[ "Const_MasafatAbi181" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid181.Columns[ "Const_MasafatAsf181" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid181.Columns[ "Const_DandanPezeshk181" ].Visible = ( PersonTypeCode == 4 );
                Grid181.Columns[ "Const_BehdashtkarDahan181" ].Visible = ( PersonTypeCode == 5 );
                // Moean column for 18.1, shown only for code 1.
                Grid181.Columns[ "Const_BitotehMoean181" ].Visible = ( PersonTypeCode == 1 );
                // Codes 2 and 3 get the per-night header on Const_Bitoteh1Dr181.
                if( PersonTypeCode == 2 || PersonTypeCode == 3 )
                    Grid181.Columns[ "Const_Bitoteh1Dr181" ].HeaderText = " بیتوته به ازای هر شب ";
            }
            catch( Exception Ex )
            {
                // Logs the message with the form name, then shows it in a modal box.
                General.WriteINPaHistoryForLog( Ex.Message + " - " + this.Name );
                Msg_OK mp = new Msg_OK( Ex.Message , 3 );
                mp.ShowDialog();
            }
            finally
            {
                // Leaves the shared connection closed for the version 19 fill that follows.
                if( DataConnection.Connection.State == ConnectionState.Open )
                    DataConnection.Connection.Close();
            }
        }  
        /// <summary>
        /// Same flow as FillGridVer18 for Version_No 20, using Grid20 and keys ending in 20.
        /// </summary>
        private void FillGridVer20()
        {
            try
            {
                // Same 14-column select, filtered on the literal version 20 and sorted by
                // Const_Zarib.
                System.Data.SqlClient.SqlCommand cmd = DataTools.DataAccess.CreatCammantText( " select Const_Zarib,Const_SahmMahromit,Const_WorkTo6Y,Const_JamiatPrice, Const_Bitoteh1Dr,Const_Bitoteh2Dr,Const_Bitoteh3Dr,Const_BitotehMoean,Const_BitotehDayAndNight,Const_Dahgardeshi, Const_MasafatAbi,Const_MasafatAsf,Const_DandanPezeshk,Const_BehdashtkarDahan from Const_tbl where PersonType_Code=@PersonTypeCode and Version_No = 20 order by Const_Zarib" );
                cmd.Parameters.AddWithValue( "@PersonTypeCode" , PersonTypeCode );
                System.Data.SqlClient.SqlDataAdapter ta = new System.Data.SqlClient.SqlDataAdapter( cmd );
                DataTable dt = new DataTable();
                ta.Fill( dt );
                // A new table replaces Grid20's previous rows.
                Grid20.DataSource = dt;

                // Const_Zarib20 is always visible. The lines below apply the same per-code rules
                // as the other versions.
                Grid20.Columns[ "Const_Zarib20" ].Visible = true;
                Grid20.Columns[ "Const_SahmMahromit20" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid20.Columns[ "Const_WorkTo6Y20" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid20.Columns[ "Const_JamiatPrice20" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid20.Columns[ "Const_Bitoteh1Dr20" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid20.Columns[ "Const_Bitoteh2Dr20" ].Visible = ( PersonTypeCode == 1 );
                Grid20.Columns[ "Const_Bitoteh3Dr20" ].Visible = ( PersonTypeCode == 1 );
                Grid20.Columns[ "Const_BitotehDayAndNight20" ].Visible = ( PersonTypeCode == 1 );
                Grid20.Columns[ "Const_Dahgardeshi20" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid20.Columns[ "Const_MasafatAbi20" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid20.Columns[ "Const_MasafatAsf20" ].Visible = ( PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 );
                Grid20.Columns[ "Const_DandanPezeshk20" ].Visible = ( PersonTypeCode == 4 );
                Grid20.Columns[ "Const_BehdashtkarDahan20" ].Visible = ( PersonTypeCode == 5 );
                // Shown only for code 1, together with Const_Bitoteh2Dr20, Const_Bitoteh3Dr20 and
                // Const_BitotehDayAndNight20.
                Grid20.Columns[ "Const_BitotehMoean20" ].Visible = ( PersonTypeCode == 1 );
                // For codes 2 and 3, only Const_Bitoteh1Dr20's header is replaced.
                if( PersonTypeCode == 2 || PersonTypeCode == 3 )
                    Grid20.Columns[ "Const_Bitoteh1Dr20" ].HeaderText = " بیتوته به ازای هر شب ";
            }
            catch( Exception Ex )
            {
                // Logs the failure and shows it, and any visibility lines after the failing step
                // are skipped.
                General.WriteINPaHistoryForLog( Ex.Message + " - " + this.Name );
                Msg_OK mp = new Msg_OK( Ex.Message , 3 );
                mp.ShowDialog();
            }
            finally
            {
                // Closes the shared connection if it is still open, whether the fill succeeded or
                // threw.
                if( DataConnection.Connection.State == ConnectionState.Open )
                    DataConnection.Connection.Close();
            }
        }  
    }
}
