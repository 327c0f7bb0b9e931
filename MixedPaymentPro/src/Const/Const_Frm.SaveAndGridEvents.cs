/*
 * Edits rows of the Const_tbl table for versions 19 to 23 and handles the form's grid events, keys
 * and export. Each SaveVerNN method reads every row of its own grid and runs UpdateConstSql once
 * per row. All of those updates share one transaction on the shared DataConnection.Connection, so
 * a row either is saved with all the others or none of the grid is saved. The connection is opened
 * at the start of each save and closed in its finally block. Any open cell edit must be ended
 * before the cells are read. The grid handlers reset bad cells to zero and shade alternate rows,
 * Ctrl+Shift+Q toggles editing on every grid, and Excel_TS_Click writes the grid of tab 16, 17 or
 * 18 through Util.ToCsV.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DataTools;
using Microsoft.Reporting.WinForms;
using MixedPaymentPro.Printing;
using Utility;

namespace MixedPaymentPro.Const
{
    public partial class Const_Frm : Form
    {
        private const string UpdateConstSql = @" update Const_tbl set Const_SahmMahromit=@p0,Const_WorkTo6Y=@p1,Const_WorkMore6Y=@p2,Const_JamiatPrice=@p3, Const_Bitoteh1Dr=@p4,Const_Bitoteh2Dr=@p5,Const_Bitoteh3Dr=@p6,Const_BitotehDayAndNight=@p7,Const_Dahgardeshi=@p8, Const_MasafatAbi=@p9,Const_MasafatAsf=@p10,Const_DandanPezeshk=@p11,Const_BehdashtkarDahan=@p12,Const_JamiatPriceKamtarAz2Khaneh=@p13,Const_BitotehMoean=@p14  where Const_Zarib=@p15 and PersonType_Code=@p16 and Version_No=@p17 ";

        /// <summary>
        /// Writes Grid19 to Const_tbl as version 19. Only the coefficient and five of the cost
        /// columns come from the grid; every other column in the update is written as zero.
        /// </summary>
        private void SaveVer19()
        {
            // An empty grid returns before the connection is opened, so no transaction starts and
            // no message is shown.
            if (Grid19.Rows.Count == 0) return;

            // Commits the edited cell's value to the grid first; otherwise the value still being
            // typed would not be in Cells[..].Value when the loop reads it.
            if (Grid19.IsCurrentCellInEditMode)
                Grid19.EndEdit();

            // Both the try and catch paths assign this, which lets it be read after the finally
            // block; it is true only once Commit has succeeded.
            bool IsNew;
            // Opening and BeginTransaction sit outside the try, so a failure here is not logged or
            // shown by this method and leaves it through the exception.
            DataConnection.Connection.Open();
            SqlTransaction Tran = DataConnection.Connection.BeginTransaction();
            try
            {
                // One UPDATE per grid row, all run under the same transaction.
                for (int i = 0; i < Grid19.Rows.Count; i++)
                {
                    // Parse reads the cell text with the current culture; a null cell throws on
                    // ToString and text that is not a number throws FormatException, and either
                    // one goes to the catch and rolls back all rows.
                    decimal _Zarib = decimal.Parse(Grid19.Rows[i].Cells["Const_Zarib19"].Value.ToString());
                    // Version 19 has no grid columns for these values, so they are sent as zero
                    // and overwrite whatever the row held.
                    decimal _SahmMahromit = 0;
                    decimal _WorkTo6Y = 0;
                    decimal _JamiatPrice = 0;

                    decimal _Bitoteh1Dr = decimal.Parse(Grid19.Rows[i].Cells["Const_Bitoteh1Dr19"].Value.ToString());
                    decimal _Bitoteh2Dr = decimal.Parse(Grid19.Rows[i].Cells["Const_Bitoteh2Dr19"].Value.ToString());
                    decimal _Bitoteh3Dr = decimal.Parse(Grid19.Rows[i].Cells["Const_Bitoteh3Dr19"].Value.ToString());
                    decimal _BitotehDayAndNight = decimal.Parse(Grid19.Rows[i].Cells["Const_BitotehDayAndNight19"].Value.ToString());

                    // Also zero for version 19, like the fields above.
                    decimal _Dahgardeshi = 0;
                    decimal _MasafatAbi = 0;
                    decimal _MasafatAsf = 0;
                    decimal _DandanPezeshk = 0;
                    decimal _BehdashtkarDahan = 0;
                    decimal _BitotehMoean = decimal.Parse(Grid19.Rows[i].Cells["Const_BitotehMoean19"].Value.ToString());

                    // Position j in this array becomes parameter @pj. The literal 0 in slot 2
                    // (Const_WorkMore6Y) and slot 13 (Const_JamiatPriceKamtarAz2Khaneh) are boxed
                    // ints, so AddWithValue types those two as int, not decimal. The last three
                    // values are the WHERE keys. Example: a row with coefficient 1.5 updates the
                    // row where Const_Zarib=1.5, PersonType_Code=PersonTypeCode and Version_No=19.
                    object[] values = { _SahmMahromit, _WorkTo6Y, 0, _JamiatPrice, _Bitoteh1Dr, _Bitoteh2Dr, _Bitoteh3Dr, _BitotehDayAndNight, _Dahgardeshi, _MasafatAbi, _MasafatAsf, _DandanPezeshk, _BehdashtkarDahan, 0, _BitotehMoean, _Zarib, PersonTypeCode, 19 };
                    // A new command is built for each row, so no parameter from the last row is
                    // carried over.
                    SqlCommand UpdateCmd = DataAccess.CreatCammantText(UpdateConstSql);
                    for (int j = 0; j < values.Length; j++)
                        UpdateCmd.Parameters.AddWithValue("@p" + j, values[j]);
                    // The command must be enlisted in Tran, because SQL Server rejects a command
                    // on a connection that has a pending transaction unless the command is part of
                    // it.
                    UpdateCmd.Transaction = Tran;
                    UpdateCmd.ExecuteNonQuery();

                }
                // Runs only when every row updated without an exception, making all rows visible
                // at once.
                Tran.Commit();
                IsNew = true;
            }
            catch (Exception ex)
            {
                // Undoes any rows this loop had already updated, so a failure on row 5 also drops
                // rows 1 to 4.
                Tran.Rollback();
                IsNew = false;
                // Logs the exception message followed by the form's Name, then shows the same
                // message in a Msg_OK dialog with argument 3.
                General.WriteINPaHistoryForLog(ex.Message + " - " + Name);
                Forms.Msg_OK _Msg_OK = new Forms.Msg_OK(ex.Message, 3);
                _Msg_OK.ShowDialog();
            }
            finally
            {
                // Runs on both success and failure; the state check keeps Close from being called
                // on a connection that is not open.
                if (DataConnection.Connection.State == ConnectionState.Open)
                    DataConnection.Connection.Close();
            }

            // The confirmation dialog, with argument 4, is shown only after the connection is
            // closed and only on commit.
            if (IsNew)
            {
                Forms.Msg_OK _Msg_OK = new Forms.Msg_OK(" ثبت با موفقیت انجام شد. ", 4);
                _Msg_OK.ShowDialog();
            }
        }


        /// <summary>
        /// Writes Grid20 to Const_tbl as version 20. Unlike version 19, every cost column is read
        /// from the grid, and only the two fixed zero slots in the values array are not.
        /// </summary>
        private void SaveVer20()
        {
            // Same empty-grid early return as SaveVer19.
            if (Grid20.Rows.Count == 0) return;

            // Ends any open edit so the typed value is in the cell before it is parsed.
            if (Grid20.IsCurrentCellInEditMode)
                Grid20.EndEdit();

            bool IsNew;
            // The shared connection is opened here and closed in the finally below.
            DataConnection.Connection.Open();
            SqlTransaction Tran = DataConnection.Connection.BeginTransaction();
            try
            {
                // Each cell name carries the suffix 20, so the grid's column names must end in 20
                // for the lookups to find them.
                for (int i = 0; i < Grid20.Rows.Count; i++)
                {
                    // Same parsing rule as in SaveVer19: a null or non-numeric cell fails the
                    // whole save.
                    decimal _Zarib = decimal.Parse(Grid20.Rows[i].Cells["Const_Zarib20"].Value.ToString());
                    decimal _SahmMahromit = decimal.Parse(Grid20.Rows[i].Cells["Const_SahmMahromit20"].Value.ToString());
                    decimal _WorkTo6Y = decimal.Parse(Grid20.Rows[i].Cells["Const_WorkTo6Y20"].Value.ToString());
                    decimal _JamiatPrice = decimal.Parse(Grid20.Rows[i].Cells["Const_JamiatPrice20"].Value.ToString());

                    decimal _Bitoteh1Dr = decimal.Parse(Grid20.Rows[i].Cells["Const_Bitoteh1Dr20"].Value.ToString());
                    decimal _Bitoteh2Dr = decimal.Parse(Grid20.Rows[i].Cells["Const_Bitoteh2Dr20"].Value.ToString());
                    decimal _Bitoteh3Dr = decimal.Parse(Grid20.Rows[i].Cells["Const_Bitoteh3Dr20"].Value.ToString());
                    decimal _BitotehDayAndNight = decimal.Parse(Grid20.Rows[i].Cells["Const_BitotehDayAndNight20"].Value.ToString());

                    decimal _Dahgardeshi = decimal.Parse(Grid20.Rows[i].Cells["Const_Dahgardeshi20"].Value.ToString());
                    decimal _MasafatAbi = decimal.Parse(Grid20.Rows[i].Cells["Const_MasafatAbi20"].Value.ToString());
                    decimal _MasafatAsf = decimal.Parse(Grid20.Rows[i].Cells["Const_MasafatAsf20"].Value.ToString());
                    decimal _DandanPezeshk = decimal.Parse(Grid20.Rows[i].Cells["Const_DandanPezeshk20"].Value.ToString());
                    decimal _BehdashtkarDahan = decimal.Parse(Grid20.Rows[i].Cells["Const_BehdashtkarDahan20"].Value.ToString());
                    decimal _BitotehMoean = decimal.Parse(Grid20.Rows[i].Cells["Const_BitotehMoean20"].Value.ToString());

                    // Same parameter layout as in SaveVer19, with 20 as the version key in @p17.
                    object[] values = { _SahmMahromit, _WorkTo6Y, 0, _JamiatPrice, _Bitoteh1Dr, _Bitoteh2Dr, _Bitoteh3Dr, _BitotehDayAndNight, _Dahgardeshi, _MasafatAbi, _MasafatAsf, _DandanPezeshk, _BehdashtkarDahan, 0, _BitotehMoean, _Zarib, PersonTypeCode, 20 };
                    SqlCommand UpdateCmd = DataAccess.CreatCammantText(UpdateConstSql);
                    for (int j = 0; j < values.Length; j++)
                        UpdateCmd.Parameters.AddWithValue("@p" + j, values[j]);
                    // Enlisted in the transaction so the rollback below covers this row.
                    UpdateCmd.Transaction = Tran;
                    UpdateCmd.ExecuteNonQuery();
                }
                // All Grid20 rows are committed together.
                Tran.Commit();
                IsNew = true;
            }
            catch (Exception ex)
            {
                // Rolls back every row of this save when any row fails.
                Tran.Rollback();
                IsNew = false;
                General.WriteINPaHistoryForLog(ex.Message + " - " + Name);
                Forms.Msg_OK _Msg_OK = new Forms.Msg_OK(ex.Message, 3);
                _Msg_OK.ShowDialog();
            }
            finally
            {
                // Closes the connection whether the save committed or not.
                if (DataConnection.Connection.State == ConnectionState.Open)
                    DataConnection.Connection.Close();
            }

            // The confirmation appears only after a successful commit.
            if (IsNew)
            {
                Forms.Msg_OK _Msg_OK = new Forms.Msg_OK(" ثبت با موفقیت انجام شد. ", 4);
                _Msg_OK.ShowDialog();
            }
        }


        /// <summary>
        /// Writes Grid21 to Const_tbl as version 21; it follows SaveVer20 step for step, with the
        /// cell suffix 21 and version 21.
        /// </summary>
        private void SaveVer21()
        {
            // An empty grid returns before the connection is touched.
            if (Grid21.Rows.Count == 0) return;

            // Ending the edit first puts the cell being typed into the values read below.
            if (Grid21.IsCurrentCellInEditMode)
                Grid21.EndEdit();

            bool IsNew;
            // The connection stays open for the whole loop and is closed in finally.
            DataConnection.Connection.Open();
            SqlTransaction Tran = DataConnection.Connection.BeginTransaction();
            try
            {
                // A command per row, all inside Tran.
                for (int i = 0; i < Grid21.Rows.Count; i++)
                {
                    // A cell that is null or not a number throws here and sends control to the
                    // rollback.
                    decimal _Zarib = decimal.Parse(Grid21.Rows[i].Cells["Const_Zarib21"].Value.ToString());
                    decimal _SahmMahromit = decimal.Parse(Grid21.Rows[i].Cells["Const_SahmMahromit21"].Value.ToString());
                    decimal _WorkTo6Y = decimal.Parse(Grid21.Rows[i].Cells["Const_WorkTo6Y21"].Value.ToString());
                    decimal _JamiatPrice = decimal.Parse(Grid21.Rows[i].Cells["Const_JamiatPrice21"].Value.ToString());

                    decimal _Bitoteh1Dr = decimal.Parse(Grid21.Rows[i].Cells["Const_Bitoteh1Dr21"].Value.ToString());
                    decimal _Bitoteh2Dr = decimal.Parse(Grid21.Rows[i].Cells["Const_Bitoteh2Dr21"].Value.ToString());
                    decimal _Bitoteh3Dr = decimal.Parse(Grid21.Rows[i].Cells["Const_Bitoteh3Dr21"].Value.ToString());
                    decimal _BitotehDayAndNight = decimal.Parse(Grid21.Rows[i].Cells["Const_BitotehDayAndNight21"].Value.ToString());

                    decimal _Dahgardeshi = decimal.Parse(Grid21.Rows[i].Cells["Const_Dahgardeshi21"].Value.ToString());
                    decimal _MasafatAbi = decimal.Parse(Grid21.Rows[i].Cells["Const_MasafatAbi21"].Value.ToString());
                    decimal _MasafatAsf = decimal.Parse(Grid21.Rows[i].Cells["Const_MasafatAsf21"].Value.ToString());
                    decimal _DandanPezeshk = decimal.Parse(Grid21.Rows[i].Cells["Const_DandanPezeshk21"].Value.ToString());
                    decimal _BehdashtkarDahan = decimal.Parse(Grid21.Rows[i].Cells["Const_BehdashtkarDahan21"].Value.ToString());
                    decimal _BitotehMoean = decimal.Parse(Grid21.Rows[i].Cells["Const_BitotehMoean21"].Value.ToString());

                    // Slots 0 to 14 fill the SET list in order, 15 to 17 the WHERE keys, with 21
                    // as Version_No.
                    object[] values = { _SahmMahromit, _WorkTo6Y, 0, _JamiatPrice, _Bitoteh1Dr, _Bitoteh2Dr, _Bitoteh3Dr, _BitotehDayAndNight, _Dahgardeshi, _MasafatAbi, _MasafatAsf, _DandanPezeshk, _BehdashtkarDahan, 0, _BitotehMoean, _Zarib, PersonTypeCode, 21 };
                    SqlCommand UpdateCmd = DataAccess.CreatCammantText(UpdateConstSql);
                    for (int j = 0; j < values.Length; j++)
                        UpdateCmd.Parameters.AddWithValue("@p" + j, values[j]);
                    // Without this the command would not run on a connection that holds a pending
                    // transaction.
                    UpdateCmd.Transaction = Tran;
                    UpdateCmd.ExecuteNonQuery();
                }
                // Rows become visible only once every update has run.
                Tran.Commit();
                IsNew = true;
            }
            catch (Exception ex)
            {
                // Discards the rows already updated in this save.
                Tran.Rollback();
                IsNew = false;
                General.WriteINPaHistoryForLog(ex.Message + " - " + Name);
                Forms.Msg_OK _Msg_OK = new Forms.Msg_OK(ex.Message, 3);
                _Msg_OK.ShowDialog();
            }
            finally
            {
                // Closes the connection whatever the outcome.
                if (DataConnection.Connection.State == ConnectionState.Open)
                    DataConnection.Connection.Close();
            }

            // Success message only after a commit.
            if (IsNew)
            {
                Forms.Msg_OK _Msg_OK = new Forms.Msg_OK(" ثبت با موفقیت انجام شد. ", 4);
                _Msg_OK.ShowDialog();
            }
        }


        /// <summary>
        /// Writes Grid22 to Const_tbl as version 22, with the same steps as SaveVer21 but the cell
        /// suffix 22.
        /// </summary>
        private void SaveVer22()
        {
            // Nothing is opened or shown for an empty grid.
            if (Grid22.Rows.Count == 0) return;

            // Commits the current cell edit before reading.
            if (Grid22.IsCurrentCellInEditMode)
                Grid22.EndEdit();

            bool IsNew;
            // The transaction is begun before the try, so only failures from the loop onward are
            // caught here.
            DataConnection.Connection.Open();
            SqlTransaction Tran = DataConnection.Connection.BeginTransaction();
            try
            {
                // The loop runs over Rows.Count, which includes the new-row placeholder when the
                // grid allows adding rows; its empty cells would fail to parse.
                for (int i = 0; i < Grid22.Rows.Count; i++)
                {
                    // Same parse rules as the other save methods.
                    decimal _Zarib = decimal.Parse(Grid22.Rows[i].Cells["Const_Zarib22"].Value.ToString());
                    decimal _SahmMahromit = decimal.Parse(Grid22.Rows[i].Cells["Const_SahmMahromit22"].Value.ToString());
                    decimal _WorkTo6Y = decimal.Parse(Grid22.Rows[i].Cells["Const_WorkTo6Y22"].Value.ToString());
                    decimal _JamiatPrice = decimal.Parse(Grid22.Rows[i].Cells["Const_JamiatPrice22"].Value.ToString());

                    decimal _Bitoteh1Dr = decimal.Parse(Grid22.Rows[i].Cells["Const_Bitoteh1Dr22"].Value.ToString());
                    decimal _Bitoteh2Dr = decimal.Parse(Grid22.Rows[i].Cells["Const_Bitoteh2Dr22"].Value.ToString());
                    decimal _Bitoteh3Dr = decimal.Parse(Grid22.Rows[i].Cells["Const_Bitoteh3Dr22"].Value.ToString());
                    decimal _BitotehDayAndNight = decimal.Parse(Grid22.Rows[i].Cells["Const_BitotehDayAndNight22"].Value.ToString());

                    decimal _Dahgardeshi = decimal.Parse(Grid22.Rows[i].Cells["Const_Dahgardeshi22"].Value.ToString());
                    decimal _MasafatAbi = decimal.Parse(Grid22.Rows[i].Cells["Const_MasafatAbi22"].Value.ToString());
                    decimal _MasafatAsf = decimal.Parse(Grid22.Rows[i].Cells["Const_MasafatAsf22"].Value.ToString());
                    decimal _DandanPezeshk = decimal.Parse(Grid22.Rows[i].Cells["Const_DandanPezeshk22"].Value.ToString());
                    decimal _BehdashtkarDahan = decimal.Parse(Grid22.Rows[i].Cells["Const_BehdashtkarDahan22"].Value.ToString());
                    decimal _BitotehMoean = decimal.Parse(Grid22.Rows[i].Cells["Const_BitotehMoean22"].Value.ToString());

                    // Version 22 goes to @p17; the literal zeros stay in slots 2 and 13.
                    object[] values = { _SahmMahromit, _WorkTo6Y, 0, _JamiatPrice, _Bitoteh1Dr, _Bitoteh2Dr, _Bitoteh3Dr, _BitotehDayAndNight, _Dahgardeshi, _MasafatAbi, _MasafatAsf, _DandanPezeshk, _BehdashtkarDahan, 0, _BitotehMoean, _Zarib, PersonTypeCode, 22 };
                    SqlCommand UpdateCmd = DataAccess.CreatCammantText(UpdateConstSql);
                    for (int j = 0; j < values.Length; j++)
                        UpdateCmd.Parameters.AddWithValue("@p" + j, values[j]);
                    // Binds the command to the shared transaction.
                    UpdateCmd.Transaction = Tran;
                    UpdateCmd.ExecuteNonQuery();

                }
                // Commits all Grid22 rows as one unit.
                Tran.Commit();
                IsNew = true;
            }
            catch (Exception ex)
            {
                // A single failed row rolls back the whole grid.
                Tran.Rollback();
                IsNew = false;
                General.WriteINPaHistoryForLog(ex.Message + " - " + Name);
                Forms.Msg_OK _Msg_OK = new Forms.Msg_OK(ex.Message, 3);
                _Msg_OK.ShowDialog();
            }
            finally
            {
                // The connection is closed on every path through the try.
                if (DataConnection.Connection.State == ConnectionState.Open)
                    DataConnection.Connection.Close();
            }

            // The confirmation is skipped when the save failed.
            if (IsNew)
            {
                Forms.Msg_OK _Msg_OK = new Forms.Msg_OK(" ثبت با موفقیت انجام شد. ", 4);
                _Msg_OK.ShowDialog();
            }
        }
        /// <summary>
        /// Writes Grid23 to Const_tbl as version 23, with the same steps as SaveVer22 but the cell
        /// suffix 23.
        /// </summary>
        private void SaveVer23()
        {
            // An empty grid ends the save at once.
            if (Grid23.Rows.Count == 0) return;

            // Moves a pending cell edit into the grid before reading.
            if (Grid23.IsCurrentCellInEditMode)
                Grid23.EndEdit();

            bool IsNew;
            // Opened here and closed in finally.
            DataConnection.Connection.Open();
            SqlTransaction Tran = DataConnection.Connection.BeginTransaction();
            try
            {
                // One parameterized UPDATE per row under Tran.
                for (int i = 0; i < Grid23.Rows.Count; i++)
                {
                    // A failed parse sends control to the rollback below.
                    decimal _Zarib = decimal.Parse(Grid23.Rows[i].Cells["Const_Zarib23"].Value.ToString());
                    decimal _SahmMahromit = decimal.Parse(Grid23.Rows[i].Cells["Const_SahmMahromit23"].Value.ToString());
                    decimal _WorkTo6Y = decimal.Parse(Grid23.Rows[i].Cells["Const_WorkTo6Y23"].Value.ToString());
                    decimal _JamiatPrice = decimal.Parse(Grid23.Rows[i].Cells["Const_JamiatPrice23"].Value.ToString());

                    decimal _Bitoteh1Dr = decimal.Parse(Grid23.Rows[i].Cells["Const_Bitoteh1Dr23"].Value.ToString());
                    decimal _Bitoteh2Dr = decimal.Parse(Grid23.Rows[i].Cells["Const_Bitoteh2Dr23"].Value.ToString());
                    decimal _Bitoteh3Dr = decimal.Parse(Grid23.Rows[i].Cells["Const_Bitoteh3Dr23"].Value.ToString());
                    decimal _BitotehDayAndNight = decimal.Parse(Grid23.Rows[i].Cells["Const_BitotehDayAndNight23"].Value.ToString());

                    decimal _Dahgardeshi = decimal.Parse(Grid23.Rows[i].Cells["Const_Dahgardeshi23"].Value.ToString());
                    decimal _MasafatAbi = decimal.Parse(Grid23.Rows[i].Cells["Const_MasafatAbi23"].Value.ToString());
                    decimal _MasafatAsf = decimal.Parse(Grid23.Rows[i].Cells["Const_MasafatAsf23"].Value.ToString());
                    decimal _DandanPezeshk = decimal.Parse(Grid23.Rows[i].Cells["Const_DandanPezeshk23"].Value.ToString());
                    decimal _BehdashtkarDahan = decimal.Parse(Grid23.Rows[i].Cells["Const_BehdashtkarDahan23"].Value.ToString());
                    decimal _BitotehMoean = decimal.Parse(Grid23.Rows[i].Cells["Const_BitotehMoean23"].Value.ToString());

                    // Version 23 fills @p17; the other slots have the same meaning as in
                    // SaveVer19.
                    object[] values = { _SahmMahromit, _WorkTo6Y, 0, _JamiatPrice, _Bitoteh1Dr, _Bitoteh2Dr, _Bitoteh3Dr, _BitotehDayAndNight, _Dahgardeshi, _MasafatAbi, _MasafatAsf, _DandanPezeshk, _BehdashtkarDahan, 0, _BitotehMoean, _Zarib, PersonTypeCode, 23 };
                    SqlCommand UpdateCmd = DataAccess.CreatCammantText(UpdateConstSql);
                    for (int j = 0; j < values.Length; j++)
                        UpdateCmd.Parameters.AddWithValue("@p" + j, values[j]);
                    // Enlists the command so the commit or rollback covers it.
                    UpdateCmd.Transaction = Tran;
                    UpdateCmd.ExecuteNonQuery();
                }
                // Commits only after every row has updated.
                Tran.Commit();
                IsNew = true;
            }
            catch (Exception ex)
            {
                // Undoes this save's updates after any exception.
                Tran.Rollback();
                IsNew = false;
                General.WriteINPaHistoryForLog(ex.Message + " - " + Name);
                Forms.Msg_OK _Msg_OK = new Forms.Msg_OK(ex.Message, 3);
                _Msg_OK.ShowDialog();
            }
            finally
            {
                // Closes the shared connection whatever the result.
                if (DataConnection.Connection.State == ConnectionState.Open)
                    DataConnection.Connection.Close();
            }

            // Shows the confirmation only after a commit.
            if (IsNew)
            {
                Forms.Msg_OK _Msg_OK = new Forms.Msg_OK(" ثبت با موفقیت انجام شد. ", 4);
                _Msg_OK.ShowDialog();
            }
        }

        /// <summary>
        /// Handles a failed cell value by suppressing the exception and writing 0 into the same row
        /// and column index of Grid16, whichever grid raised the event.
        /// </summary>
        private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // With ThrowException false the grid does not throw or show its default error dialog.
            e.ThrowException = false;
            e.Cancel = false;
            int rowIndex = e.RowIndex;
            // Replaces the rejected value with zero, so a bad entry in that position becomes 0
            // instead of blocking the user.
            Grid16.Rows[rowIndex].Cells[e.ColumnIndex].Value = 0;
        }

        /// <summary>
        /// Keyboard shortcuts for the form: Escape or F4 closes it, F2 runs the same handler as the
        /// save button, and Ctrl+Shift+Q toggles editing.
        /// </summary>
        private void Const_Frm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F4 closes the form without needing Alt.
                case Keys.Escape:
                case Keys.F4:
                    Close();
                    break;
                // The KeyEventArgs is passed where Save_TS_Click expects EventArgs, which works
                // because KeyEventArgs derives from EventArgs.
                case Keys.F2:
                    Save_TS_Click(sender, e);
                    break;
            }
            // Checked apart from the switch, because Q has no case there.
            if (e.Control && e.Shift && e.KeyCode == Keys.Q)
            {
                // Each grid's ReadOnly flag and the save button's Enabled flag flip on every
                // press, so a second press puts all of them back as they were.
                Grid16.ReadOnly = !Grid16.ReadOnly;
                Grid17.ReadOnly = !Grid17.ReadOnly;
                Grid18.ReadOnly = !Grid18.ReadOnly;
                Grid181.ReadOnly = !Grid181.ReadOnly;
                Grid19.ReadOnly = !Grid19.ReadOnly;
                Grid20.ReadOnly = !Grid20.ReadOnly;
                Grid21.ReadOnly = !Grid21.ReadOnly;
                Grid22.ReadOnly = !Grid22.ReadOnly;
                Grid23.ReadOnly = !Grid23.ReadOnly;
                Save_TS.Enabled = !Save_TS.Enabled;
                // Mono keeps the ReadOnly the designer sets on each column, which .NET ignores on a read-only grid
                foreach (DataGridView grid in new[] { Grid16, Grid17, Grid18, Grid181, Grid19, Grid20, Grid21, Grid22, Grid23 })
                    foreach (DataGridViewColumn column in grid.Columns) column.ReadOnly = grid.ReadOnly;
            }
        }

        /// <summary>
        /// Shades rows of Grid16 by index: even rows (0, 2, 4) get a silver background, and odd
        /// rows take the form's Font; the style stays on the row once set.
        /// </summary>
        private void Grid_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Example: row 3 gives 3 % 2 = 1, so it only has its font set and keeps its default
            // background.
            if (e.RowIndex % 2 == 0)
                Grid16.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Silver;
            else
                Grid16.Rows[e.RowIndex].DefaultCellStyle.Font = Font;
        }




        /// <summary>
        /// Exports the grid of tab 16, 17 or 18 through Util.ToCsV, with a header and three footer
        /// lines.
        /// </summary>
        private void Excel_TS_Click(object sender, EventArgs e)
        {
            // Control.Focus tries to give the tab page input focus and returns whether it got it;
            // the first page that accepts focus decides which grid is checked, and an empty one
            // stops the export.
            if (tabPage16.Focus())
            {
                if (Grid16.Rows.Count == 0) return;
            }
            else if (tabPage17.Focus())
            {
                if (Grid17.Rows.Count == 0) return;
            }
            else if (tabPage18.Focus())
            {
                if (Grid18.Rows.Count == 0) return;
            }
            // Fixed header text passed with the export.
            string header = "گـــزارش ثوابت ";
            List<string> footer = new List<string>();

            // The first footer line is the version label followed by the number of the tab that
            // accepts focus; if none does, the label stays without a number.
            string str = "ورژن : ";
            if (tabPage16.Focus())
            { str += "16"; }
            else if (tabPage17.Focus())
            { str += "17"; }
            else if (tabPage18.Focus())
            { str += "18"; }

            footer.Add(str);

            // The second footer line names the current user from General.GetUserName and the
            // Persian date from General.GetPersianDate.
            str = " این گزارش توسط " + General.GetUserName(General.CurrentUserCode) + " در تاریخ " + General.GetPersianDate() + " تهیه شد";
            footer.Add(str);
            // The third footer line is fixed text.
            str = " شرکت نمونه نرم افزار ";
            footer.Add(str);

            // Exports the grid matching the same Focus order; when none of the three tabs accepts
            // focus, nothing is exported.
            if (tabPage16.Focus())
            {
                Util.ToCsV(Grid16, header, footer, false);
            }
            else if (tabPage17.Focus())
            {
                Util.ToCsV(Grid17, header, footer, false);
            }
            else if (tabPage18.Focus())
            {
                Util.ToCsV(Grid18, header, footer, false);
            }
        }

        /// <summary>
        /// Same handling as Grid_DataError, but writes the zero into Grid17 itself.
        /// </summary>
        private void Grid17_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            e.Cancel = false;
            int rowIndex = e.RowIndex;
            // The rejected cell gets 0 so editing can continue.
            Grid17.Rows[rowIndex].Cells[e.ColumnIndex].Value = 0;
        }
        /// <summary>
        /// Even rows of Grid17 turn silver and odd rows take the form's Font.
        /// </summary>
        private void Grid17_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                Grid17.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Silver;
            else
                Grid17.Rows[e.RowIndex].DefaultCellStyle.Font = Font;
        }

        /// <summary>
        /// Suppresses Grid18's data error and writes 0 into the failing cell.
        /// </summary>
        private void Grid18_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            e.Cancel = false;
            int rowIndex = e.RowIndex;
            Grid18.Rows[rowIndex].Cells[e.ColumnIndex].Value = 0;
        }
        /// <summary>
        /// Alternate-row shading for Grid18, using the same even/odd rule.
        /// </summary>
        private void Grid18_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                Grid18.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Silver;
            else
                Grid18.Rows[e.RowIndex].DefaultCellStyle.Font = Font;
        }

        /// <summary>
        /// Alternate-row shading for Grid19: even indexes are silver.
        /// </summary>
        private void Grid19_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                Grid19.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Silver;
            else
                Grid19.Rows[e.RowIndex].DefaultCellStyle.Font = Font;
        }

        /// <summary>
        /// Alternate-row shading for Grid181.
        /// </summary>
        private void Grid181_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                Grid181.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Silver;
            else
                Grid181.Rows[e.RowIndex].DefaultCellStyle.Font = Font;
        }

        /// <summary>
        /// Alternate-row shading for Grid20.
        /// </summary>
        private void Grid20_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                Grid20.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Silver;
            else
                Grid20.Rows[e.RowIndex].DefaultCellStyle.Font = Font;
        }

        /// <summary>
        /// Alternate-row shading for Grid21.
        /// </summary>
        private void Grid21_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                Grid21.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Silver;
            else
                Grid21.Rows[e.RowIndex].DefaultCellStyle.Font = Font;
        }

        /// <summary>
        /// Alternate-row shading for Grid22.
        /// </summary>
        private void Grid22_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                Grid22.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Silver;
            else
                Grid22.Rows[e.RowIndex].DefaultCellStyle.Font = Font;
        }

        /// <summary>
        /// Alternate-row shading for Grid23.
        /// </summary>
        private void Grid23_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                Grid23.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Silver;
            else
                Grid23.Rows[e.RowIndex].DefaultCellStyle.Font = Font;
        }

        /// <summary>
        /// Disposes the components container only when called with disposing true and the container
        /// exists; base.Dispose runs in both cases to release the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

    }
}
