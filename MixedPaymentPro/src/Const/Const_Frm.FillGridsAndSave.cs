/*
 * Loads and saves the per-version constant rates kept in Const_tbl for the person type held in
 * PersonTypeCode. Each FillGridVer method selects the rows of one Version_No, binds them to that
 * version's grid and shows or hides columns by PersonTypeCode. Save_TS_Click picks a version by
 * trying to focus each tab page and calls the matching SaveVer method. Each save method parses
 * every grid cell it reads as Decimal and runs one UPDATE per row inside a single transaction on
 * the shared DataConnection.Connection, so a failure on any row rolls back the whole save. Every
 * method closes that shared connection in finally, and errors are logged with the form's Name and
 * shown in a Msg_OK dialog.
 */
namespace MixedPaymentPro.Const
{
    #region _ Using_Of_NameSpace _

    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using DataTools;
    using MixedPaymentPro.Forms;

    #endregion

    public partial class Const_Frm : Form
    {
        #region _ Methodes _

        /// <summary>
        /// Binds the version 21 rows of Const_tbl for the current PersonTypeCode to Grid21, ordered
        /// by Const_Zarib, then sets the visibility of all fourteen selected columns by person
        /// type. Traced: code 1 shows every column except DandanPezeshk21 and BehdashtkarDahan21.
        /// Codes 2 and 3 also hide Bitoteh2Dr21, Bitoteh3Dr21, BitotehDayAndNight21 and
        /// BitotehMoean21. Code 4 shows only Zarib21 and DandanPezeshk21, code 5 only Zarib21 and
        /// BehdashtkarDahan21, and any other code only Zarib21.
        /// </summary>
        private void FillGridVer21()
        {
            // The query, the binding and every column lookup below share this try, so a failure at
            // any step ends in the same log-and-show path.
            try
            {
                // PersonTypeCode is passed as a parameter while the version is a literal in the
                // SQL text, so the FillGridVer methods differ only in that literal and in the grid
                // and column suffix they use.
                SqlCommand SelectCommand = DataAccess.CreatCammantText(" select Const_Zarib,Const_SahmMahromit,Const_WorkTo6Y,Const_JamiatPrice, " +
                                                                       " Const_Bitoteh1Dr,Const_Bitoteh2Dr,Const_Bitoteh3Dr,Const_BitotehMoean,Const_BitotehDayAndNight,Const_Dahgardeshi, " +
                                                                       " Const_MasafatAbi,Const_MasafatAsf,Const_DandanPezeshk,Const_BehdashtkarDahan from Const_tbl where PersonType_Code=@PersonTypeCode and Version_No = 21 order by Const_Zarib");
                // AddWithValue takes the SQL type of the parameter from the runtime type of
                // PersonTypeCode.
                SelectCommand.Parameters.AddWithValue("@PersonTypeCode", PersonTypeCode);
                SqlDataAdapter DA = new SqlDataAdapter(SelectCommand);
                DataTable DT = new DataTable();
                // Fill runs the select and loads every result row into DT. An empty result still
                // gives a table with the selected columns and no rows, so the grid binds and the
                // visibility settings below still run.
                DA.Fill(DT);
                // The columns below are looked up by names ending in 21, not by the selected
                // column names, so each lookup addresses Grid21's own column objects rather than
                // the DataTable's columns.
                Grid21.DataSource = DT;
                // The Zarib column is shown whatever the PersonTypeCode.
                Grid21.Columns["Const_Zarib21"].Visible = true;
                // True only for person types 1, 2 and 3; codes 4, 5 and any other value hide this
                // column.
                Grid21.Columns["Const_SahmMahromit21"].Visible = (PersonTypeCode == 1 ||
                                                                  PersonTypeCode == 2 ||
                                                                  PersonTypeCode == 3);
                Grid21.Columns["Const_WorkTo6Y21"].Visible = (PersonTypeCode == 1 ||
                                                              PersonTypeCode == 2 ||
                                                              PersonTypeCode == 3);
                Grid21.Columns["Const_JamiatPrice21"].Visible = (PersonTypeCode == 1 ||
                                                                 PersonTypeCode == 2 ||
                                                                 PersonTypeCode == 3);
                Grid21.Columns["Const_Bitoteh1Dr21"].Visible = (PersonTypeCode == 1 ||
                                                                PersonTypeCode == 2 ||
                                                                PersonTypeCode == 3);
                // The second and third Bitoteh columns and the day-and-night column are shown for
                // person type 1 alone.
                Grid21.Columns["Const_Bitoteh2Dr21"].Visible = (PersonTypeCode == 1);
                Grid21.Columns["Const_Bitoteh3Dr21"].Visible = (PersonTypeCode == 1);
                Grid21.Columns["Const_BitotehDayAndNight21"].Visible = (PersonTypeCode == 1);
                // Same rule as the columns above: visible for types 1 to 3 only.
                Grid21.Columns["Const_Dahgardeshi21"].Visible = (PersonTypeCode == 1 ||
                                                                 PersonTypeCode == 2 ||
                                                                 PersonTypeCode == 3);
                Grid21.Columns["Const_MasafatAbi21"].Visible = (PersonTypeCode == 1 ||
                                                                PersonTypeCode == 2 ||
                                                                PersonTypeCode == 3);
                Grid21.Columns["Const_MasafatAsf21"].Visible = (PersonTypeCode == 1 ||
                                                                PersonTypeCode == 2 ||
                                                                PersonTypeCode == 3);
                // The two dental columns never show together: DandanPezeshk21 is shown only for
                // type 4 and BehdashtkarDahan21 only for type 5.
                Grid21.Columns["Const_DandanPezeshk21"].Visible = (PersonTypeCode == 4);
                Grid21.Columns["Const_BehdashtkarDahan21"].Visible = (PersonTypeCode == 5);
                // BitotehMoean21 follows the type 1 rule of the Bitoteh2Dr and Bitoteh3Dr columns.
                Grid21.Columns["Const_BitotehMoean21"].Visible = (PersonTypeCode == 1);
                // For types 2 and 3 the first Bitoteh column, the only Bitoteh column those types
                // see, gets a per-night header. No line here sets the header for other types, so
                // they keep whatever header the column already holds.
                if (PersonTypeCode == 2 ||
                    PersonTypeCode == 3)
                {
                    Grid21.Columns["Const_Bitoteh1Dr21"].HeaderText = " بیتوته به ازای هر شب ";
                }
            }
            catch (Exception ex)
            {
                // The message is logged with the form's Name appended and then shown modally. The
                // return leaves the method, but the finally block below still runs first.
                General.WriteINPaHistoryForLog(ex.Message + " - " + Name);
                Msg_OK Msg = new Msg_OK(ex.Message, 3);
                Msg.ShowDialog();
                return;
            }
            finally
            {
                // Closes the shared connection if it is open after the load, on success and on
                // failure alike; an already closed connection is left as it is.
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Loads the version 19 rows into Grid19 with the same query shape as FillGridVer21. Only
        /// six columns get their visibility set: Zarib19 always, Bitoteh1Dr19 for types 1 to 3, and
        /// Bitoteh2Dr19, Bitoteh3Dr19, BitotehDayAndNight19 and BitotehMoean19 for type 1 only. The
        /// other eight selected columns keep whatever visibility Grid19 already gives them,
        /// whatever the person type.
        /// </summary>
        private void FillGridVer19()
        {
            try
            {
                // The same fourteen columns are selected as for versions 21 to 23; only the
                // literal Version_No = 19 differs.
                SqlCommand SelectCommand = DataAccess.CreatCammantText(" select Const_Zarib,Const_SahmMahromit,Const_WorkTo6Y,Const_JamiatPrice, " +
                                                                       " Const_Bitoteh1Dr,Const_Bitoteh2Dr,Const_Bitoteh3Dr,Const_BitotehMoean,Const_BitotehDayAndNight,Const_Dahgardeshi, " +
                                                                       " Const_MasafatAbi,Const_MasafatAsf,Const_DandanPezeshk,Const_BehdashtkarDahan from Const_tbl where PersonType_Code=@PersonTypeCode and Version_No = 19 order by Const_Zarib");
                SelectCommand.Parameters.AddWithValue("@PersonTypeCode", PersonTypeCode);
                SqlDataAdapter DA = new SqlDataAdapter(SelectCommand);
                DataTable DT = new DataTable();
                // Loads every matching row; with no matching rows the grid binds to an empty
                // table.
                DA.Fill(DT);
                Grid19.DataSource = DT;
                Grid19.Columns["Const_Zarib19"].Visible = true;
                // Traced for code 4: Zarib19 stays visible and all five Bitoteh columns set here
                // are hidden, because each condition names only codes 1 to 3 or code 1.
                Grid19.Columns["Const_Bitoteh1Dr19"].Visible = (PersonTypeCode == 1 ||
                                                                PersonTypeCode == 2 ||
                                                                PersonTypeCode == 3);
                Grid19.Columns["Const_Bitoteh2Dr19"].Visible = (PersonTypeCode == 1);
                Grid19.Columns["Const_Bitoteh3Dr19"].Visible = (PersonTypeCode == 1);
                Grid19.Columns["Const_BitotehDayAndNight19"].Visible = (PersonTypeCode == 1);
                Grid19.Columns["Const_BitotehMoean19"].Visible = (PersonTypeCode == 1);
                // Relabels the first Bitoteh column for types 2 and 3, as in FillGridVer21.
                if (PersonTypeCode == 2 ||
                    PersonTypeCode == 3)
                {
                    Grid19.Columns["Const_Bitoteh1Dr19"].HeaderText = " بیتوته به ازای هر شب ";
                }
            }
            catch (Exception ex)
            {
                // Any failure in the query or the column lookups is logged with the form's Name
                // and shown. The return still runs the finally block.
                General.WriteINPaHistoryForLog(ex.Message + " - " + Name);
                Msg_OK Msg = new Msg_OK(ex.Message, 3);
                Msg.ShowDialog();
                return;
            }
            finally
            {
                // Closes the shared connection whether the load succeeded or failed.
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Same logic as FillGridVer21 for Version_No = 22, driving Grid22 and its columns suffixed
        /// 22. Visibility rules are written out separately in each FillGridVer method, so a rule
        /// meant to apply to several versions has to be changed in each of them.
        /// </summary>
        private void FillGridVer22()
        {
            try
            {
                // Only the version literal 22 separates this query from the ones for versions 21
                // and 23.
                SqlCommand SelectCommand = DataAccess.CreatCammantText(" select Const_Zarib,Const_SahmMahromit,Const_WorkTo6Y,Const_JamiatPrice, " +
                                                                       " Const_Bitoteh1Dr,Const_Bitoteh2Dr,Const_Bitoteh3Dr,Const_BitotehMoean,Const_BitotehDayAndNight,Const_Dahgardeshi, " +
                                                                       " Const_MasafatAbi,Const_MasafatAsf,Const_DandanPezeshk,Const_BehdashtkarDahan from Const_tbl where PersonType_Code=@PersonTypeCode and Version_No = 22 order by Const_Zarib");
                SelectCommand.Parameters.AddWithValue("@PersonTypeCode", PersonTypeCode);
                SqlDataAdapter DA = new SqlDataAdapter(SelectCommand);
                DataTable DT = new DataTable();
                // Loads every matching row into DT, ordered by Const_Zarib as the query requests.
                DA.Fill(DT);
                Grid22.DataSource = DT;
                Grid22.Columns["Const_Zarib22"].Visible = true;
                // Visible for person types 1 to 3 only.
                Grid22.Columns["Const_SahmMahromit22"].Visible = (PersonTypeCode == 1 ||
                                                                  PersonTypeCode == 2 ||
                                                                  PersonTypeCode == 3);
                Grid22.Columns["Const_WorkTo6Y22"].Visible = (PersonTypeCode == 1 ||
                                                              PersonTypeCode == 2 ||
                                                              PersonTypeCode == 3);
                Grid22.Columns["Const_JamiatPrice22"].Visible = (PersonTypeCode == 1 ||
                                                                 PersonTypeCode == 2 ||
                                                                 PersonTypeCode == 3);
                Grid22.Columns["Const_Bitoteh1Dr22"].Visible = (PersonTypeCode == 1 ||
                                                                PersonTypeCode == 2 ||
                                                                PersonTypeCode == 3);
                // Shown for person type 1 alone, like Bitoteh3Dr22, BitotehDayAndNight22 and
                // BitotehMoean22.
                Grid22.Columns["Const_Bitoteh2Dr22"].Visible = (PersonTypeCode == 1);
                Grid22.Columns["Const_Bitoteh3Dr22"].Visible = (PersonTypeCode == 1);
                Grid22.Columns["Const_BitotehDayAndNight22"].Visible = (PersonTypeCode == 1);
                Grid22.Columns["Const_Dahgardeshi22"].Visible = (PersonTypeCode == 1 ||
                                                                 PersonTypeCode == 2 ||
                                                                 PersonTypeCode == 3);
                Grid22.Columns["Const_MasafatAbi22"].Visible = (PersonTypeCode == 1 ||
                                                                PersonTypeCode == 2 ||
                                                                PersonTypeCode == 3);
                Grid22.Columns["Const_MasafatAsf22"].Visible = (PersonTypeCode == 1 ||
                                                                PersonTypeCode == 2 ||
                                                                PersonTypeCode == 3);
                // Dental columns: type 4 sees DandanPezeshk22, type 5 sees BehdashtkarDahan22, and
                // no type sees both.
                Grid22.Columns["Const_DandanPezeshk22"].Visible = (PersonTypeCode == 4);
                Grid22.Columns["Const_BehdashtkarDahan22"].Visible = (PersonTypeCode == 5);
                Grid22.Columns["Const_BitotehMoean22"].Visible = (PersonTypeCode == 1);
                // Types 2 and 3 get the per-night header on the first Bitoteh column.
                if (PersonTypeCode == 2 ||
                    PersonTypeCode == 3)
                {
                    Grid22.Columns["Const_Bitoteh1Dr22"].HeaderText = " بیتوته به ازای هر شب ";
                }
            }
            catch (Exception ex)
            {
                // Logs the message with the form's Name, shows it, and returns after the finally
                // block runs.
                General.WriteINPaHistoryForLog(ex.Message + " - " + Name);
                Msg_OK Msg = new Msg_OK(ex.Message, 3);
                Msg.ShowDialog();
                return;
            }
            finally
            {
                // Closes the shared connection on every exit path if it is still open.
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Same as FillGridVer22 for Version_No = 23 and Grid23, with one difference:
        /// Const_SahmMahromit23 is also shown for person type 11. Traced for code 11: Zarib23 and
        /// SahmMahromit23 are visible, and every other column set here is hidden, since no other
        /// condition names 11.
        /// </summary>
        private void FillGridVer23()
        {
            try
            {
                // Selects the version 23 rows for the current person type, ordered by Const_Zarib.
                SqlCommand SelectCommand = DataAccess.CreatCammantText(" select Const_Zarib,Const_SahmMahromit,Const_WorkTo6Y,Const_JamiatPrice, " +
                                                                       " Const_Bitoteh1Dr,Const_Bitoteh2Dr,Const_Bitoteh3Dr,Const_BitotehMoean,Const_BitotehDayAndNight,Const_Dahgardeshi, " +
                                                                       " Const_MasafatAbi,Const_MasafatAsf,Const_DandanPezeshk,Const_BehdashtkarDahan from Const_tbl where PersonType_Code=@PersonTypeCode and Version_No = 23 order by Const_Zarib");
                SelectCommand.Parameters.AddWithValue("@PersonTypeCode", PersonTypeCode);
                SqlDataAdapter DA = new SqlDataAdapter(SelectCommand);
                DataTable DT = new DataTable();
                DA.Fill(DT);
                Grid23.DataSource = DT;
                Grid23.Columns["Const_Zarib23"].Visible = true;
                // In this method only this column's condition includes code 11.
                Grid23.Columns["Const_SahmMahromit23"].Visible = (PersonTypeCode == 1 ||
                                                                  PersonTypeCode == 2 ||
                                                                  PersonTypeCode == 3 ||
                                                                  PersonTypeCode == 11);
                // Unlike SahmMahromit23, this column stays hidden for code 11.
                Grid23.Columns["Const_WorkTo6Y23"].Visible = (PersonTypeCode == 1 ||
                                                              PersonTypeCode == 2 ||
                                                              PersonTypeCode == 3);
                Grid23.Columns["Const_JamiatPrice23"].Visible = (PersonTypeCode == 1 ||
                                                                 PersonTypeCode == 2 ||
                                                                 PersonTypeCode == 3);
                Grid23.Columns["Const_Bitoteh1Dr23"].Visible = (PersonTypeCode == 1 ||
                                                                PersonTypeCode == 2 ||
                                                                PersonTypeCode == 3);
                Grid23.Columns["Const_Bitoteh2Dr23"].Visible = (PersonTypeCode == 1);
                Grid23.Columns["Const_Bitoteh3Dr23"].Visible = (PersonTypeCode == 1);
                Grid23.Columns["Const_BitotehDayAndNight23"].Visible = (PersonTypeCode == 1);
                Grid23.Columns["Const_Dahgardeshi23"].Visible = (PersonTypeCode == 1 ||
                                                                 PersonTypeCode == 2 ||
                                                                 PersonTypeCode == 3);
                Grid23.Columns["Const_MasafatAbi23"].Visible = (PersonTypeCode == 1 ||
                                                                PersonTypeCode == 2 ||
                                                                PersonTypeCode == 3);
                Grid23.Columns["Const_MasafatAsf23"].Visible = (PersonTypeCode == 1 ||
                                                                PersonTypeCode == 2 ||
                                                                PersonTypeCode == 3);
                // Type 4 sees only the DandanPezeshk23 dental column, type 5 only
                // BehdashtkarDahan23.
                Grid23.Columns["Const_DandanPezeshk23"].Visible = (PersonTypeCode == 4);
                Grid23.Columns["Const_BehdashtkarDahan23"].Visible = (PersonTypeCode == 5);
                Grid23.Columns["Const_BitotehMoean23"].Visible = (PersonTypeCode == 1);
                // Per-night header on the first Bitoteh column for types 2 and 3.
                if (PersonTypeCode == 2 ||
                    PersonTypeCode == 3)
                {
                    Grid23.Columns["Const_Bitoteh1Dr23"].HeaderText = " بیتوته به ازای هر شب ";
                }
            }
            catch (Exception ex)
            {
                // Logs the message with the form's Name, shows it, and returns once the finally
                // block has run.
                General.WriteINPaHistoryForLog(ex.Message + " - " + Name);
                Msg_OK Msg = new Msg_OK(ex.Message, 3);
                Msg.ShowDialog();
                return;
            }
            finally
            {
                // Closes the shared connection if the load left it open.
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Chooses the version to save by calling Focus on each tab page in the order 16, 17, 18,
        /// 18.1, 19, 20, 21, 22, 23. Focus asks for input focus and returns whether that succeeded.
        /// The first page in this order that returns true decides which SaveVer method runs, and
        /// later pages are not tried. If no page returns true, nothing is saved and no message
        /// appears.
        /// </summary>
        private void Save_TS_Click(object sender, EventArgs e)
        {
            // Version 16 is tested first, so it is chosen whenever its page can take focus.
            if (tabPage16.Focus())
            {
                SaveVer16();
            }
            else if (tabPage17.Focus())
            {
                SaveVer17();
            }
            else if (tabPage18.Focus())
            {
                SaveVer18();
            }
            else if (tabPage181.Focus())
            {
                // tabPage181 sits between 18 and 19 in the order and maps to the version stored as
                // 18.1.
                SaveVer181();
            }
            else if (tabPage19.Focus())
            {
                SaveVer19();
            }
            else if (tabPage20.Focus())
            {
                SaveVer20();
            }
            else if (tabPage21.Focus())
            {
                SaveVer21();
            }
            else if (tabPage22.Focus())
            {
                SaveVer22();
            }
            else if (tabPage23.Focus())
            {
                SaveVer23();
            }
        }

        /// <summary>
        /// Writes every row of Grid16 back to the version 16 rows of Const_tbl for the current
        /// PersonTypeCode. Unlike SaveVer17, SaveVer18 and SaveVer181, it reads cells by unsuffixed
        /// names and writes Const_WorkMore6Y and Const_JamiatPriceKamtarAz2Khaneh from the grid. It
        /// leaves Const_BitotehMoean untouched.
        /// </summary>
        private void SaveVer16()
        {
            // An empty grid returns before the connection is opened, so no transaction starts and
            // no message is shown.
            if (Grid16.Rows.Count == 0)
            {
                return;
            }
            // EndEdit commits the cell still being edited so that its typed text reaches the
            // cell's Value. Without it, the loop would read the value that cell held before the
            // edit.
            if (Grid16.IsCurrentCellInEditMode)
            {
                Grid16.EndEdit();
            }
            Boolean Success = false;
            // The shared connection is opened here and closed in finally, and the transaction
            // begun on it covers every row's update.
            DataConnection.Connection.Open();
            SqlTransaction tr = DataConnection.Connection.BeginTransaction();
            try
            {
                // One UPDATE per grid row, all in one transaction. Traced with three rows where
                // row 2 holds non-numeric text: row 1's update runs, Decimal.Parse throws on row
                // 2, the catch rolls back row 1, and the table ends as it was before the save.
                for (int i = 0; i < Grid16.Rows.Count; i++)
                {
                    // Each of the fifteen cells read per row is turned into text and parsed with
                    // Decimal.Parse under the current culture. A null Value or text that is not a
                    // number throws, and that sends the whole save to the rollback.
                    Decimal Const_Zarib = Decimal.Parse(Grid16.Rows[i].Cells["Const_Zarib"].Value.ToString());
                    Decimal Const_SahmMahromit = Decimal.Parse(Grid16.Rows[i].Cells["Const_SahmMahromit"].Value.ToString());
                    Decimal Const_WorkTo6Y = Decimal.Parse(Grid16.Rows[i].Cells["Const_WorkTo6Y"].Value.ToString());
                    Decimal Const_WorkMore6Y = Decimal.Parse(Grid16.Rows[i].Cells["Const_WorkMore6Y"].Value.ToString());
                    Decimal Const_JamiatPrice = Decimal.Parse(Grid16.Rows[i].Cells["Const_JamiatPrice"].Value.ToString());
                    Decimal Const_JamiatPriceKamtarAz2Khaneh = Decimal.Parse(Grid16.Rows[i].Cells["Const_JamiatPriceKamtarAz2Khaneh"].Value.ToString());
                    Decimal Const_Bitoteh1Dr = Decimal.Parse(Grid16.Rows[i].Cells["Const_Bitoteh1Dr"].Value.ToString());
                    Decimal Const_Bitoteh2Dr = Decimal.Parse(Grid16.Rows[i].Cells["Const_Bitoteh2Dr"].Value.ToString());
                    Decimal Const_Bitoteh3Dr = Decimal.Parse(Grid16.Rows[i].Cells["Const_Bitoteh3Dr"].Value.ToString());
                    Decimal Const_BitotehDayAndNight = Decimal.Parse(Grid16.Rows[i].Cells["Const_BitotehDayAndNight"].Value.ToString());
                    Decimal Const_Dahgardeshi = Decimal.Parse(Grid16.Rows[i].Cells["Const_Dahgardeshi"].Value.ToString());
                    Decimal Const_MasafatAbi = Decimal.Parse(Grid16.Rows[i].Cells["Const_MasafatAbi"].Value.ToString());
                    Decimal Const_MasafatAsf = Decimal.Parse(Grid16.Rows[i].Cells["Const_MasafatAsf"].Value.ToString());
                    Decimal Const_DandanPezeshk = Decimal.Parse(Grid16.Rows[i].Cells["Const_DandanPezeshk"].Value.ToString());
                    Decimal Const_BehdashtkarDahan = Decimal.Parse(Grid16.Rows[i].Cells["Const_BehdashtkarDahan"].Value.ToString());
                    // Const_Zarib appears only in the WHERE clause, so together with
                    // PersonType_Code and Version_No it picks the stored row and is itself never
                    // changed. A grid row whose Zarib matches no stored row changes nothing, and
                    // the affected-row count is not checked. Two grid rows with the same Zarib
                    // update the same stored row, and the later one wins.
                    SqlCommand command = DataAccess.CreatCammantText(" update Const_tbl set Const_SahmMahromit=@SahmMahromit,Const_WorkTo6Y=@WorkTo6Y,Const_WorkMore6Y=@WorkMore6Y,Const_JamiatPrice=@JamiatPrice, " +
                                                                     " Const_Bitoteh1Dr=@Bitoteh1Dr,Const_Bitoteh2Dr=@Bitoteh2Dr,Const_Bitoteh3Dr=@Bitoteh3Dr,Const_BitotehDayAndNight=@BitotehDayAndNight,Const_Dahgardeshi=@Dahgardeshi, " +
                                                                     " Const_MasafatAbi=@MasafatAbi,Const_MasafatAsf=@MasafatAsf,Const_DandanPezeshk=@DandanPezeshk,Const_BehdashtkarDahan=@BehdashtkarDahan,Const_JamiatPriceKamtarAz2Khaneh=@JamiatPriceKamtarAz2Khaneh  " +
                                                                     " where Const_Zarib=@Zarib and PersonType_Code=@PersonTypeCode and Version_No = 16");
                    command.Parameters.AddWithValue("@SahmMahromit", Const_SahmMahromit);
                    command.Parameters.AddWithValue("@WorkTo6Y", Const_WorkTo6Y);
                    command.Parameters.AddWithValue("@WorkMore6Y", Const_WorkMore6Y);
                    command.Parameters.AddWithValue("@JamiatPrice", Const_JamiatPrice);
                    command.Parameters.AddWithValue("@Bitoteh1Dr", Const_Bitoteh1Dr);
                    command.Parameters.AddWithValue("@Bitoteh2Dr", Const_Bitoteh2Dr);
                    command.Parameters.AddWithValue("@Bitoteh3Dr", Const_Bitoteh3Dr);
                    command.Parameters.AddWithValue("@BitotehDayAndNight", Const_BitotehDayAndNight);
                    command.Parameters.AddWithValue("@Dahgardeshi", Const_Dahgardeshi);
                    command.Parameters.AddWithValue("@MasafatAbi", Const_MasafatAbi);
                    command.Parameters.AddWithValue("@MasafatAsf", Const_MasafatAsf);
                    command.Parameters.AddWithValue("@DandanPezeshk", Const_DandanPezeshk);
                    command.Parameters.AddWithValue("@BehdashtkarDahan", Const_BehdashtkarDahan);
                    command.Parameters.AddWithValue("@JamiatPriceKamtarAz2Khaneh", Const_JamiatPriceKamtarAz2Khaneh);
                    command.Parameters.AddWithValue("@Zarib", Const_Zarib);
                    // PersonTypeCode comes from the form, not from the grid, so every row is
                    // written under the person type currently selected.
                    command.Parameters.AddWithValue("@PersonTypeCode", PersonTypeCode);
                    // A command run on a connection with a pending local transaction must carry
                    // that transaction; otherwise SqlClient refuses to execute it.
                    command.Transaction = tr;
                    command.ExecuteNonQuery();
                }
                // Commit is reached only after every row's update has run without an exception;
                // only then is Success set.
                tr.Commit();
                Success = true;
            }
            catch (Exception ex)
            {
                // Rollback undoes every update already run in this save. The error is then logged
                // and shown, and the return skips the success message while finally still closes
                // the connection.
                tr.Rollback();
                Success = false;
                General.WriteINPaHistoryForLog(ex.Message + " - " + Name);
                Msg_OK Msg = new Msg_OK(ex.Message, 3);
                Msg.ShowDialog();
                return;
            }
            finally
            {
                // Closes the shared connection after commit or rollback.
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }
            // The success message is shown only after the connection has been closed.
            if (Success)
            {
                Msg_OK Msg = new Msg_OK(" ثبت با موفقیت انجام شد. ", 4);
                Msg.ShowDialog();
            }
        }

        /// <summary>
        /// Saves Grid17 to the version 17 rows for the current person type. Compared with
        /// SaveVer16, it does not read Const_WorkMore6Y or Const_JamiatPriceKamtarAz2Khaneh from
        /// the grid but sets both to 0 in the SQL, and it also writes Const_BitotehMoean.
        /// </summary>
        private void SaveVer17()
        {
            // An empty grid ends the save before any connection or transaction is opened.
            if (Grid17.Rows.Count == 0)
            {
                return;
            }
            // Commits a pending cell edit so the loop reads the edited value.
            if (Grid17.IsCurrentCellInEditMode)
            {
                Grid17.EndEdit();
            }
            Boolean Success = false;
            // The transaction is begun on the shared connection right after opening it, so every
            // update below belongs to it.
            DataConnection.Connection.Open();
            SqlTransaction tr = DataConnection.Connection.BeginTransaction();
            try
            {
                // Each row must hold a parseable value in each of the fourteen cells read here, or
                // the whole save rolls back.
                for (int i = 0; i < Grid17.Rows.Count; i++)
                {
                    // Decimal.Parse uses the current culture, so the cell text must follow its
                    // number format.
                    Decimal Const_Zarib = Decimal.Parse(Grid17.Rows[i].Cells["Const_Zarib17"].Value.ToString());
                    Decimal Const_SahmMahromit = Decimal.Parse(Grid17.Rows[i].Cells["Const_SahmMahromit17"].Value.ToString());
                    Decimal Const_WorkTo6Y = Decimal.Parse(Grid17.Rows[i].Cells["Const_WorkTo6Y17"].Value.ToString());
                    Decimal Const_JamiatPrice = Decimal.Parse(Grid17.Rows[i].Cells["Const_JamiatPrice17"].Value.ToString());
                    Decimal Const_Bitoteh1Dr = Decimal.Parse(Grid17.Rows[i].Cells["Const_Bitoteh1Dr17"].Value.ToString());
                    Decimal Const_Bitoteh2Dr = Decimal.Parse(Grid17.Rows[i].Cells["Const_Bitoteh2Dr17"].Value.ToString());
                    Decimal Const_Bitoteh3Dr = Decimal.Parse(Grid17.Rows[i].Cells["Const_Bitoteh3Dr17"].Value.ToString());
                    Decimal Const_BitotehDayAndNight = Decimal.Parse(Grid17.Rows[i].Cells["Const_BitotehDayAndNight17"].Value.ToString());
                    Decimal Const_Dahgardeshi = Decimal.Parse(Grid17.Rows[i].Cells["Const_Dahgardeshi17"].Value.ToString());
                    Decimal Const_MasafatAbi = Decimal.Parse(Grid17.Rows[i].Cells["Const_MasafatAbi17"].Value.ToString());
                    Decimal Const_MasafatAsf = Decimal.Parse(Grid17.Rows[i].Cells["Const_MasafatAsf17"].Value.ToString());
                    Decimal Const_DandanPezeshk = Decimal.Parse(Grid17.Rows[i].Cells["Const_DandanPezeshk17"].Value.ToString());
                    Decimal Const_BehdashtkarDahan = Decimal.Parse(Grid17.Rows[i].Cells["Const_BehdashtkarDahan17"].Value.ToString());
                    Decimal Const_BitotehMoean = Decimal.Parse(Grid17.Rows[i].Cells["Const_BitotehMoean"].Value.ToString());
                    // Const_WorkMore6Y and Const_JamiatPriceKamtarAz2Khaneh are written as literal
                    // 0 for this version, so any value already in those columns is cleared on
                    // every save.
                    SqlCommand command = DataAccess.CreatCammantText(" update Const_tbl set Const_SahmMahromit=@SahmMahromit,Const_WorkTo6Y=@WorkTo6Y,Const_WorkMore6Y=0,Const_JamiatPrice=@JamiatPrice, " +
                                                                     " Const_Bitoteh1Dr=@Bitoteh1Dr,Const_Bitoteh2Dr=@Bitoteh2Dr,Const_Bitoteh3Dr=@Bitoteh3Dr,Const_BitotehDayAndNight=@BitotehDayAndNight,Const_Dahgardeshi=@Dahgardeshi, " +
                                                                     " Const_MasafatAbi=@MasafatAbi,Const_MasafatAsf=@MasafatAsf,Const_DandanPezeshk=@DandanPezeshk,Const_BehdashtkarDahan=@BehdashtkarDahan,Const_JamiatPriceKamtarAz2Khaneh=0,Const_BitotehMoean=@BitotehMoean  " +
                                                                     " where Const_Zarib=@Zarib and PersonType_Code=@PersonTypeCode and Version_No=17 ");
                    command.Parameters.AddWithValue("@SahmMahromit", Const_SahmMahromit);
                    command.Parameters.AddWithValue("@WorkTo6Y", Const_WorkTo6Y);
                    command.Parameters.AddWithValue("@JamiatPrice", Const_JamiatPrice);
                    command.Parameters.AddWithValue("@Bitoteh1Dr", Const_Bitoteh1Dr);
                    command.Parameters.AddWithValue("@Bitoteh2Dr", Const_Bitoteh2Dr);
                    command.Parameters.AddWithValue("@Bitoteh3Dr", Const_Bitoteh3Dr);
                    command.Parameters.AddWithValue("@BitotehDayAndNight", Const_BitotehDayAndNight);
                    command.Parameters.AddWithValue("@Dahgardeshi", Const_Dahgardeshi);
                    command.Parameters.AddWithValue("@MasafatAbi", Const_MasafatAbi);
                    command.Parameters.AddWithValue("@MasafatAsf", Const_MasafatAsf);
                    command.Parameters.AddWithValue("@DandanPezeshk", Const_DandanPezeshk);
                    command.Parameters.AddWithValue("@BehdashtkarDahan", Const_BehdashtkarDahan);
                    command.Parameters.AddWithValue("@BitotehMoean", Const_BitotehMoean);
                    command.Parameters.AddWithValue("@Zarib", Const_Zarib);
                    // Every row is written under the form's current PersonTypeCode.
                    command.Parameters.AddWithValue("@PersonTypeCode", PersonTypeCode);
                    // Enlists the command in the open transaction so that it may run on the shared
                    // connection.
                    command.Transaction = tr;
                    command.ExecuteNonQuery();
                }
                // Reached only when every row's update ran; commits them all at once.
                tr.Commit();
                Success = true;
            }
            catch (Exception ex)
            {
                // Undoes the updates already run, logs and shows the error, and returns after
                // finally closes the connection.
                tr.Rollback();
                Success = false;
                General.WriteINPaHistoryForLog(ex.Message + " - " + Name);
                Msg_OK Msg = new Msg_OK(ex.Message, 3);
                Msg.ShowDialog();
                return;
            }
            finally
            {
                // Closes the shared connection on both the commit and the rollback path.
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }
            // Shows the success message after the connection is closed.
            if (Success)
            {
                Msg_OK Msg = new Msg_OK(" ثبت با موفقیت انجام شد. ", 4);
                Msg.ShowDialog();
            }
        }

        /// <summary>
        /// Same steps as SaveVer17 against Grid18 and Version_No = 18, with every cell read by its
        /// name suffixed 18.
        /// </summary>
        private void SaveVer18()
        {
            // Returns before opening the connection when Grid18 has no rows.
            if (Grid18.Rows.Count == 0)
            {
                return;
            }
            // Commits the cell being edited so that its new value is saved.
            if (Grid18.IsCurrentCellInEditMode)
            {
                Grid18.EndEdit();
            }
            Boolean Success = false;
            DataConnection.Connection.Open();
            SqlTransaction tr = DataConnection.Connection.BeginTransaction();
            try
            {
                // One UPDATE per row inside the single transaction; a parse or SQL error on any
                // row rolls back every earlier row of this save.
                for (int i = 0; i < Grid18.Rows.Count; i++)
                {
                    // A null cell or non-numeric text throws here and ends the save in the
                    // rollback.
                    Decimal Const_Zarib = Decimal.Parse(Grid18.Rows[i].Cells["Const_Zarib18"].Value.ToString());
                    Decimal Const_SahmMahromit = Decimal.Parse(Grid18.Rows[i].Cells["Const_SahmMahromit18"].Value.ToString());
                    Decimal Const_WorkTo6Y = Decimal.Parse(Grid18.Rows[i].Cells["Const_WorkTo6Y18"].Value.ToString());
                    Decimal Const_JamiatPrice = Decimal.Parse(Grid18.Rows[i].Cells["Const_JamiatPrice18"].Value.ToString());
                    Decimal Const_Bitoteh1Dr = Decimal.Parse(Grid18.Rows[i].Cells["Const_Bitoteh1Dr18"].Value.ToString());
                    Decimal Const_Bitoteh2Dr = Decimal.Parse(Grid18.Rows[i].Cells["Const_Bitoteh2Dr18"].Value.ToString());
                    Decimal Const_Bitoteh3Dr = Decimal.Parse(Grid18.Rows[i].Cells["Const_Bitoteh3Dr18"].Value.ToString());
                    Decimal Const_BitotehDayAndNight = Decimal.Parse(Grid18.Rows[i].Cells["Const_BitotehDayAndNight18"].Value.ToString());
                    Decimal Const_Dahgardeshi = Decimal.Parse(Grid18.Rows[i].Cells["Const_Dahgardeshi18"].Value.ToString());
                    Decimal Const_MasafatAbi = Decimal.Parse(Grid18.Rows[i].Cells["Const_MasafatAbi18"].Value.ToString());
                    Decimal Const_MasafatAsf = Decimal.Parse(Grid18.Rows[i].Cells["Const_MasafatAsf18"].Value.ToString());
                    Decimal Const_DandanPezeshk = Decimal.Parse(Grid18.Rows[i].Cells["Const_DandanPezeshk18"].Value.ToString());
                    Decimal Const_BehdashtkarDahan = Decimal.Parse(Grid18.Rows[i].Cells["Const_BehdashtkarDahan18"].Value.ToString());
                    Decimal Const_BitotehMoean = Decimal.Parse(Grid18.Rows[i].Cells["Const_BitotehMoean18"].Value.ToString());
                    // The Zarib, person type and version in the WHERE clause pick the stored row.
                    // Const_WorkMore6Y and Const_JamiatPriceKamtarAz2Khaneh are forced to 0, as in
                    // SaveVer17.
                    SqlCommand command = DataAccess.CreatCammantText(" update Const_tbl set Const_SahmMahromit=@SahmMahromit,Const_WorkTo6Y=@WorkTo6Y,Const_WorkMore6Y=0,Const_JamiatPrice=@JamiatPrice, " +
                                                                     " Const_Bitoteh1Dr=@Bitoteh1Dr,Const_Bitoteh2Dr=@Bitoteh2Dr,Const_Bitoteh3Dr=@Bitoteh3Dr,Const_BitotehDayAndNight=@BitotehDayAndNight,Const_Dahgardeshi=@Dahgardeshi, " +
                                                                     " Const_MasafatAbi=@MasafatAbi,Const_MasafatAsf=@MasafatAsf,Const_DandanPezeshk=@DandanPezeshk,Const_BehdashtkarDahan=@BehdashtkarDahan,Const_JamiatPriceKamtarAz2Khaneh=0,Const_BitotehMoean=@BitotehMoean  " +
                                                                     " where Const_Zarib=@Zarib and PersonType_Code=@PersonTypeCode and Version_No=18 ");
                    command.Parameters.AddWithValue("@SahmMahromit", Const_SahmMahromit);
                    command.Parameters.AddWithValue("@WorkTo6Y", Const_WorkTo6Y);
                    command.Parameters.AddWithValue("@JamiatPrice", Const_JamiatPrice);
                    command.Parameters.AddWithValue("@Bitoteh1Dr", Const_Bitoteh1Dr);
                    command.Parameters.AddWithValue("@Bitoteh2Dr", Const_Bitoteh2Dr);
                    command.Parameters.AddWithValue("@Bitoteh3Dr", Const_Bitoteh3Dr);
                    command.Parameters.AddWithValue("@BitotehDayAndNight", Const_BitotehDayAndNight);
                    command.Parameters.AddWithValue("@Dahgardeshi", Const_Dahgardeshi);
                    command.Parameters.AddWithValue("@MasafatAbi", Const_MasafatAbi);
                    command.Parameters.AddWithValue("@MasafatAsf", Const_MasafatAsf);
                    command.Parameters.AddWithValue("@DandanPezeshk", Const_DandanPezeshk);
                    command.Parameters.AddWithValue("@BehdashtkarDahan", Const_BehdashtkarDahan);
                    command.Parameters.AddWithValue("@BitotehMoean", Const_BitotehMoean);
                    command.Parameters.AddWithValue("@Zarib", Const_Zarib);
                    // The person type comes from the form, not from the row.
                    command.Parameters.AddWithValue("@PersonTypeCode", PersonTypeCode);
                    // Required so that the command runs inside the transaction begun on the shared
                    // connection.
                    command.Transaction = tr;
                    command.ExecuteNonQuery();
                }
                // Commits only after every row's update has run.
                tr.Commit();
                Success = true;
            }
            catch (Exception ex)
            {
                // Rolls back every update run so far, logs and shows the error, then returns once
                // finally has run.
                tr.Rollback();
                Success = false;
                General.WriteINPaHistoryForLog(ex.Message + " - " + Name);
                Msg_OK Msg = new Msg_OK(ex.Message, 3);
                Msg.ShowDialog();
                return;
            }
            finally
            {
                // Closes the shared connection if it is still open.
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }
            // The success message follows the close of the connection.
            if (Success)
            {
                Msg_OK Msg = new Msg_OK(" ثبت با موفقیت انجام شد. ", 4);
                Msg.ShowDialog();
            }
        }

        /// <summary>
        /// Saves Grid181 to the rows whose Version_No equals 18.1, following SaveVer18 step by step
        /// with cells read by names suffixed 181.
        /// </summary>
        private void SaveVer181()
        {
            // No rows means nothing to save, and the connection is not opened.
            if (Grid181.Rows.Count == 0)
            {
                return;
            }
            // Commits a pending cell edit before the values are read.
            if (Grid181.IsCurrentCellInEditMode)
            {
                Grid181.EndEdit();
            }
            Boolean Success = false;
            DataConnection.Connection.Open();
            SqlTransaction tr = DataConnection.Connection.BeginTransaction();
            try
            {
                // Each row's update joins the one transaction, so a failure on any row leaves no
                // row of this save changed.
                for (int i = 0; i < Grid181.Rows.Count; i++)
                {
                    // Decimal.Parse throws on null or non-numeric cell text, which sends the save
                    // to the rollback.
                    Decimal Const_Zarib = Decimal.Parse(Grid181.Rows[i].Cells["Const_Zarib181"].Value.ToString());
                    Decimal Const_SahmMahromit = Decimal.Parse(Grid181.Rows[i].Cells["Const_SahmMahromit181"].Value.ToString());
                    Decimal Const_WorkTo6Y = Decimal.Parse(Grid181.Rows[i].Cells["Const_WorkTo6Y181"].Value.ToString());
                    Decimal Const_JamiatPrice = Decimal.Parse(Grid181.Rows[i].Cells["Const_JamiatPrice181"].Value.ToString());
                    Decimal Const_Bitoteh1Dr = Decimal.Parse(Grid181.Rows[i].Cells["Const_Bitoteh1Dr181"].Value.ToString());
                    Decimal Const_Bitoteh2Dr = Decimal.Parse(Grid181.Rows[i].Cells["Const_Bitoteh2Dr181"].Value.ToString());
                    Decimal Const_Bitoteh3Dr = Decimal.Parse(Grid181.Rows[i].Cells["Const_Bitoteh3Dr181"].Value.ToString());
                    Decimal Const_BitotehDayAndNight = Decimal.Parse(Grid181.Rows[i].Cells["Const_BitotehDayAndNight181"].Value.ToString());
                    Decimal Const_Dahgardeshi = Decimal.Parse(Grid181.Rows[i].Cells["Const_Dahgardeshi181"].Value.ToString());
                    Decimal Const_MasafatAbi = Decimal.Parse(Grid181.Rows[i].Cells["Const_MasafatAbi181"].Value.ToString());
                    Decimal Const_MasafatAsf = Decimal.Parse(Grid181.Rows[i].Cells["Const_MasafatAsf181"].Value.ToString());
                    Decimal Const_DandanPezeshk = Decimal.Parse(Grid181.Rows[i].Cells["Const_DandanPezeshk181"].Value.ToString());
                    Decimal Const_BehdashtkarDahan = Decimal.Parse(Grid181.Rows[i].Cells["Const_BehdashtkarDahan181"].Value.ToString());
                    Decimal Const_BitotehMoean = Decimal.Parse(Grid181.Rows[i].Cells["Const_BitotehMoean181"].Value.ToString());
                    // The version appears as the numeric literal 18.1 in the WHERE clause, so only
                    // rows whose Version_No equals 18.1 are changed. The fourteen values come from
                    // the grid as for version 18, and the two forced columns are set to 0.
                    SqlCommand command = DataAccess.CreatCammantText(" update Const_tbl set Const_SahmMahromit=@SahmMahromit,Const_WorkTo6Y=@WorkTo6Y,Const_WorkMore6Y=0,Const_JamiatPrice=@JamiatPrice, " +
                                                                     " Const_Bitoteh1Dr=@Bitoteh1Dr,Const_Bitoteh2Dr=@Bitoteh2Dr,Const_Bitoteh3Dr=@Bitoteh3Dr,Const_BitotehDayAndNight=@BitotehDayAndNight,Const_Dahgardeshi=@Dahgardeshi, " +
                                                                     " Const_MasafatAbi=@MasafatAbi,Const_MasafatAsf=@MasafatAsf,Const_DandanPezeshk=@DandanPezeshk,Const_BehdashtkarDahan=@BehdashtkarDahan,Const_JamiatPriceKamtarAz2Khaneh=0,Const_BitotehMoean=@BitotehMoean  " +
                                                                     " where Const_Zarib=@Zarib and PersonType_Code=@PersonTypeCode and Version_No=18.1 ");
                    command.Parameters.AddWithValue("@SahmMahromit", Const_SahmMahromit);
                    command.Parameters.AddWithValue("@WorkTo6Y", Const_WorkTo6Y);
                    command.Parameters.AddWithValue("@JamiatPrice", Const_JamiatPrice);
                    command.Parameters.AddWithValue("@Bitoteh1Dr", Const_Bitoteh1Dr);
                    command.Parameters.AddWithValue("@Bitoteh2Dr", Const_Bitoteh2Dr);
                    command.Parameters.AddWithValue("@Bitoteh3Dr", Const_Bitoteh3Dr);
                    command.Parameters.AddWithValue("@BitotehDayAndNight", Const_BitotehDayAndNight);
                    command.Parameters.AddWithValue("@Dahgardeshi", Const_Dahgardeshi);
                    command.Parameters.AddWithValue("@MasafatAbi", Const_MasafatAbi);
                    command.Parameters.AddWithValue("@MasafatAsf", Const_MasafatAsf);
                    command.Parameters.AddWithValue("@DandanPezeshk", Const_DandanPezeshk);
                    command.Parameters.AddWithValue("@BehdashtkarDahan", Const_BehdashtkarDahan);
                    command.Parameters.AddWithValue("@BitotehMoean", Const_BitotehMoean);
                    command.Parameters.AddWithValue("@Zarib", Const_Zarib);
                    // Rows are written under the form's current person type.
                    command.Parameters.AddWithValue("@PersonTypeCode", PersonTypeCode);
                    // Enlists the command in the open transaction on the shared connection.
                    command.Transaction = tr;
                    command.ExecuteNonQuery();
                }
                // Commits all row updates together once the loop has finished.
                tr.Commit();
                Success = true;
            }
            catch (Exception ex)
            {
                // Rolls back, logs the error with the form's Name, shows it, and returns after the
                // finally block.
                tr.Rollback();
                Success = false;
                General.WriteINPaHistoryForLog(ex.Message + " - " + Name);
                Msg_OK Msg = new Msg_OK(ex.Message, 3);
                Msg.ShowDialog();
                return;
            }
            finally
            {
                // Closes the shared connection whether the save committed or rolled back.
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }
            // The success dialog appears only after a commit and after the connection is closed.
            if (Success)
            {
                Msg_OK Msg = new Msg_OK(" ثبت با موفقیت انجام شد. ", 4);
                Msg.ShowDialog();
            }
        }

        #endregion
    }
}
