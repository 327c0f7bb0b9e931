/*
 * Shows a drill-down of records for one city, loaded level by level. The city's Bakhsh rows come
 * first. The selected Bakhsh gives its Markaz rows. The selected Markaz gives two grids: RM_Grid,
 * for Rosta type codes 4 and 5, and KHRosta_Grid, for type 1. The selected KHRosta row gives its
 * linked rows from RostaRelation_tbl: type 2 goes to RostaAghmari_Grid and type 3 to
 * RostaSayari_Grid. Most Fill methods bind a DataTable, select row 0 and call the next level, or
 * clear every grid below when nothing is found. Add and edit dialogs raise refresh events that
 * re-run the matching Fill method, and each delete method checks for dependent rows before
 * deleting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DataTools;

namespace MixedPaymentPro.Const
{
    public partial class Univercity_Frm : Form
    {
        #region Defs

        /// <summary>
        /// Set once in the constructor. It is read only to look up the name shown in UniName_txt,
        /// here and again after button1_Click.
        /// </summary>
        private Guid UniverCityCode;
        #endregion

        #region New & Dispose
        public Univercity_Frm(Guid UniverCityCode)
        {
            // Must run first, because UniName_txt and every grid are created inside
            // InitializeComponent.
            InitializeComponent();

            this.UniverCityCode = UniverCityCode;
            UniName_txt.Text = General.GetUnivercityName(this.UniverCityCode);
            // Passing true makes a successful city lookup go on to load the Bakhsh grid and,
            // through it, the whole chain.
            FillCity(true);
        }
        #endregion

        #region City

        /// <summary>
        /// Guid.Empty until FillCity finds exactly one city or CL_SelectCity stores a picked one.
        /// Every Fill and Add method works from this value.
        /// </summary>
        private Guid CityCode;
        /// <summary>
        /// Resolves the city automatically only when the current user has access to exactly one.
        /// With access to 0 or to 3 cities the method returns early, leaving CityCode, City_txt and
        /// all grids as they were, and the user then chooses a city with City_btn.
        /// </summary>
        private void FillCity(bool IsFillOtherGrid)
        {
            try
            {
                // The inner join on UserAccessCity_tbl limits the list to cities granted to the
                // user passed as @User_Code.
                SqlCommand SelectCmd = DataAccess.CreatCammantText(
                                                            " select City_Name,C.City_Code from City_tbl C inner join UserAccessCity_tbl UAC on (UAC.City_Code=C.City_Code and User_Code = @User_Code) order by City_Name");
                // The user GUID is sent as its string form. Every other query in this form does
                // the same with its GUID parameters.
                SelectCmd.Parameters.AddWithValue("@User_Code", General.CurrentUserCode.ToString());
                SqlDataAdapter Adapter = new SqlDataAdapter(SelectCmd);
                DataTable dt = new DataTable();
                Adapter.Fill(dt);
                // Rows.Count of 0 or of 2 and more both stop here. Only a single match fills
                // CityCode.
                if (dt.Rows.Count != 1) return;
                CityCode = Guid.Parse(dt.Rows[0]["City_Code"].ToString());
                City_txt.Text = dt.Rows[0]["City_Name"].ToString();
                // With false, only the city code and name are set and no grid is reloaded.
                if (IsFillOtherGrid == false) return;
                FillBakhshGrid();
            }
            catch (Exception ex)
            {
                // Errors are logged with the form's Name appended, then shown in a Msg_OK dialog.
                // Nothing is rethrown, so the form stays open.
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Forms.Msg_OK Form = new Forms.Msg_OK(ex.Message, 3);
                Form.ShowDialog();
            }
            finally
            {
                // The shared DataConnection.Connection is closed here if anything left it open.
                // Later delete methods call Open on it explicitly.
                if (DataConnection.Connection.State == ConnectionState.Open) DataConnection.Connection.Close();
            }
        }

        /// <summary>
        /// Loads the Bakhsh rows of CityCode into Bakhsh_Grid, selects the first row and goes on to
        /// the Markaz level. With no Bakhsh rows, every grid below is emptied so that no rows from
        /// an earlier city stay on screen.
        /// </summary>
        private void FillBakhshGrid()
        {
            try
            {
                if (CityCode.ToString() == string.Empty)
                {
                    // The update i--, i++ leaves i at 0, so each pass removes the current first
                    // row. The loop ends when Rows.Count reaches 0; three rows take three passes.
                    for (int i = 0; i < Bakhsh_Grid.Rows.Count; i--, i++)
                        Bakhsh_Grid.Rows.RemoveAt(Bakhsh_Grid.Rows[i].Index);
                    for (int i = 0; i < Markaz_Grid.Rows.Count; i--, i++)
                        Markaz_Grid.Rows.RemoveAt(Markaz_Grid.Rows[i].Index);
                    for (int i = 0; i < RM_Grid.Rows.Count; i--, i++)
                        RM_Grid.Rows.RemoveAt(RM_Grid.Rows[i].Index);
                    for (int i = 0; i < KHRosta_Grid.Rows.Count; i--, i++)
                        KHRosta_Grid.Rows.RemoveAt(KHRosta_Grid.Rows[i].Index);
                    for (int i = 0; i < RostaAghmari_Grid.Rows.Count; i--, i++)
                        RostaAghmari_Grid.Rows.RemoveAt(RostaAghmari_Grid.Rows[i].Index);
                    for (int i = 0; i < RostaSayari_Grid.Rows.Count; i--, i++)
                        RostaSayari_Grid.Rows.RemoveAt(RostaSayari_Grid.Rows[i].Index);
                    return;
                }
                SqlCommand SelectCmd = DataAccess.CreatCammantText(
                                                            " select Bakhsh_Name,Bakhsh_ZM,Bakhsh_Code,City_Code from Bakhsh_tbl where City_Code = @City_Code order by Bakhsh_Name");
                // Only Bakhsh rows whose City_Code matches the current city are returned, ordered
                // by Bakhsh_Name.
                SelectCmd.Parameters.AddWithValue("@City_Code", CityCode.ToString());
                SqlDataAdapter Adapter = new SqlDataAdapter(SelectCmd);
                DataTable dt = new DataTable();
                Adapter.Fill(dt);
                // Columns bind by DataPropertyName, so Bakhsh_Code and City_Code fill the hidden
                // columns named Bakhsh_Code and City_Code1.
                Bakhsh_Grid.DataSource = dt;
                // AllowUserToAddRows is false in the designer, so Rows.Count counts only bound
                // data rows and is 0 for an empty result.
                if (Bakhsh_Grid.Rows.Count == 0)
                {
                    for (int i = 0; i < Bakhsh_Grid.Rows.Count; i--, i++) Bakhsh_Grid.Rows.RemoveAt(Bakhsh_Grid.Rows[i].Index);
                    for (int i = 0; i < Markaz_Grid.Rows.Count; i--, i++) Markaz_Grid.Rows.RemoveAt(Markaz_Grid.Rows[i].Index);
                    for (int i = 0; i < RM_Grid.Rows.Count; i--, i++) RM_Grid.Rows.RemoveAt(RM_Grid.Rows[i].Index);
                    for (int i = 0; i < KHRosta_Grid.Rows.Count; i--, i++) KHRosta_Grid.Rows.RemoveAt(KHRosta_Grid.Rows[i].Index);
                    for (int i = 0; i < RostaAghmari_Grid.Rows.Count; i--, i++) RostaAghmari_Grid.Rows.RemoveAt(RostaAghmari_Grid.Rows[i].Index);
                    for (int i = 0; i < RostaSayari_Grid.Rows.Count; i--, i++) RostaSayari_Grid.Rows.RemoveAt(RostaSayari_Grid.Rows[i].Index);
                    return;
                }
                // Binding and selecting can raise Bakhsh_Grid_SelectionChanged, which also calls
                // FillMarkazGrid. The direct call below keeps the chain going whether or not that
                // event fires.
                Bakhsh_Grid.Rows[0].Selected = true;
                FillMarkazGrid();
            }
            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Forms.Msg_OK Form = new Forms.Msg_OK(ex.Message, 3);
                Form.ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open) DataConnection.Connection.Close();
            }
        }

        /// <summary>
        /// Loads the Markaz rows of the selected Bakhsh, selects the first one and fills only the
        /// KHRosta level from here. RM_Grid is filled from Markaz_Grid_SelectionChanged instead.
        /// </summary>
        private void FillMarkazGrid()
        {
            try
            {
                // With no selected Bakhsh row there is no key to query, so every grid below Bakhsh
                // is cleared.
                if (Bakhsh_Grid.SelectedRows.Count == 0)
                {
                    for (int i = 0; i < Markaz_Grid.Rows.Count; i--, i++)
                        Markaz_Grid.Rows.RemoveAt(Markaz_Grid.Rows[i].Index);
                    for (int i = 0; i < RM_Grid.Rows.Count; i--, i++)
                        RM_Grid.Rows.RemoveAt(RM_Grid.Rows[i].Index);
                    for (int i = 0; i < KHRosta_Grid.Rows.Count; i--, i++)
                        KHRosta_Grid.Rows.RemoveAt(KHRosta_Grid.Rows[i].Index);
                    for (int i = 0; i < RostaAghmari_Grid.Rows.Count; i--, i++)
                        RostaAghmari_Grid.Rows.RemoveAt(RostaAghmari_Grid.Rows[i].Index);
                    for (int i = 0; i < RostaSayari_Grid.Rows.Count; i--, i++)
                        RostaSayari_Grid.Rows.RemoveAt(RostaSayari_Grid.Rows[i].Index);
                    return;
                }
                // The code comes from the hidden Bakhsh_Code column. A null or malformed value
                // makes Guid.Parse or ToString throw, and the catch block below shows the error.
                Guid BakhshCode = Guid.Parse(Bakhsh_Grid.SelectedRows[0].Cells["Bakhsh_Code"].Value.ToString());
                // The join with Bakhsh_tbl supplies City_Code, which Markaz_tbl rows do not carry
                // in this query.
                SqlCommand SelectCmd = DataAccess.CreatCammantText(
                                                            " select Markaz_Name,Markaz_ZM,Markaz_ZMAve,M.Bakhsh_Code,M.Markaz_Code,City_Code,Markaz_isActive from Markaz_tbl M inner join Bakhsh_tbl B on (M.Bakhsh_Code=B.Bakhsh_Code) where B.Bakhsh_Code = @Bakhsh_Code order by Markaz_Name");
                SelectCmd.Parameters.AddWithValue("@Bakhsh_Code", BakhshCode.ToString());
                SqlDataAdapter Adapter = new SqlDataAdapter(SelectCmd);
                DataTable dt = new DataTable();
                Adapter.Fill(dt);
                Markaz_Grid.DataSource = dt;
                // Unlike FillBakhshGrid, this tests the DataTable itself. The result is the same
                // here because the grid cannot add rows of its own.
                if (dt.Rows.Count == 0)
                {
                    for (int i = 0; i < Markaz_Grid.Rows.Count; i--, i++) Markaz_Grid.Rows.RemoveAt(Markaz_Grid.Rows[i].Index);
                    for (int i = 0; i < RM_Grid.Rows.Count; i--, i++) RM_Grid.Rows.RemoveAt(RM_Grid.Rows[i].Index);
                    for (int i = 0; i < KHRosta_Grid.Rows.Count; i--, i++) KHRosta_Grid.Rows.RemoveAt(KHRosta_Grid.Rows[i].Index);
                    for (int i = 0; i < RostaAghmari_Grid.Rows.Count; i--, i++) RostaAghmari_Grid.Rows.RemoveAt(RostaAghmari_Grid.Rows[i].Index);
                    for (int i = 0; i < RostaSayari_Grid.Rows.Count; i--, i++) RostaSayari_Grid.Rows.RemoveAt(RostaSayari_Grid.Rows[i].Index);
                    return;
                }
                // Selecting row 0 makes FillKHRostaGrid below read this Markaz through
                // SelectedRows[0].
                Markaz_Grid.Rows[0].Selected = true;
                FillKHRostaGrid();
            }
            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Forms.Msg_OK Form = new Forms.Msg_OK(ex.Message, 3);
                Form.ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open) DataConnection.Connection.Close();
            }
        }

        /// <summary>
        /// Fills RM_Grid with the selected Markaz's Rosta rows whose RostaType_Code is 4 or 5.
        /// Nothing hangs below this grid, so it only selects the first row and stops.
        /// </summary>
        private void FillRostaMostaghimGrid()
        {
            try
            {
                // Without a selected Markaz, RM_Grid and the KHRosta, Aghmari and Sayari grids are
                // all cleared.
                if (Markaz_Grid.SelectedRows.Count == 0)
                {
                    for (int i = 0; i < RM_Grid.Rows.Count; i--, i++) RM_Grid.Rows.RemoveAt(RM_Grid.Rows[i].Index);
                    for (int i = 0; i < KHRosta_Grid.Rows.Count; i--, i++) KHRosta_Grid.Rows.RemoveAt(KHRosta_Grid.Rows[i].Index);
                    for (int i = 0; i < RostaAghmari_Grid.Rows.Count; i--, i++) RostaAghmari_Grid.Rows.RemoveAt(RostaAghmari_Grid.Rows[i].Index);
                    for (int i = 0; i < RostaSayari_Grid.Rows.Count; i--, i++) RostaSayari_Grid.Rows.RemoveAt(RostaSayari_Grid.Rows[i].Index);
                    return;
                }
                Guid MarkazCode = Guid.Parse(Markaz_Grid.SelectedRows[0].Cells["Markaz_Code"].Value.ToString());
                // The two joins add Bakhsh_Code and City_Code so that every hidden column of
                // RM_Grid has a matching field.
                SqlCommand SelectCmd = DataAccess.CreatCammantText(
                                                            " select Rosta_Name,R.Rosta_Code,R.Markaz_Code,M.Bakhsh_Code,B.City_Code,Rosta_isActive from Rosta_tbl R inner join Markaz_tbl M on (M.Markaz_Code = R.Markaz_Code) inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) where R.Markaz_Code = @Markaz_Code and RostaType_Code in (4,5) order by Rosta_Name");
                SelectCmd.Parameters.AddWithValue("@Markaz_Code", MarkazCode.ToString());
                SqlDataAdapter Adapter = new SqlDataAdapter(SelectCmd);
                DataTable dt = new DataTable();
                Adapter.Fill(dt);
                RM_Grid.DataSource = dt;
                if (dt.Rows.Count == 0)
                {
                    for (int i = 0; i < RM_Grid.Rows.Count; i--, i++) RM_Grid.Rows.RemoveAt(RM_Grid.Rows[i].Index);
                    return;
                }
                // The first row is selected so that RMEdit_btn and RMDel_btn have a row to read at
                // once.
                RM_Grid.Rows[0].Selected = true;
            }
            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Forms.Msg_OK Form = new Forms.Msg_OK(ex.Message, 3);
                Form.ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open) DataConnection.Connection.Close();
            }
        }

        /// <summary>
        /// Loads the selected Markaz's Rosta rows with RostaType_Code 1 into KHRosta_Grid, then
        /// selects the first row and fills the linked Aghmari and Sayari grids.
        /// </summary>
        private void FillKHRostaGrid()
        {
            try
            {
                if (Markaz_Grid.SelectedRows.Count == 0)
                {
                    for (int i = 0; i < KHRosta_Grid.Rows.Count; i--, i++) KHRosta_Grid.Rows.RemoveAt(KHRosta_Grid.Rows[i].Index);
                    for (int i = 0; i < RostaAghmari_Grid.Rows.Count; i--, i++) RostaAghmari_Grid.Rows.RemoveAt(RostaAghmari_Grid.Rows[i].Index);
                    for (int i = 0; i < RostaSayari_Grid.Rows.Count; i--, i++) RostaSayari_Grid.Rows.RemoveAt(RostaSayari_Grid.Rows[i].Index);
                    return;
                }
                // This reads the same hidden Markaz_Code column as FillRostaMostaghimGrid, so both
                // grids always follow one Markaz row.
                Guid MarkazCode = Guid.Parse(Markaz_Grid.SelectedRows[0].Cells["Markaz_Code"].Value.ToString());
                SqlCommand SelectCmd = DataAccess.CreatCammantText(
                                                            " select Rosta_Name,R.Rosta_Code,R.Markaz_Code,M.Bakhsh_Code,B.City_Code,Rosta_isActive from Rosta_tbl R inner join Markaz_tbl M on (M.Markaz_Code = R.Markaz_Code) inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) where R.Markaz_Code = @Markaz_Code and RostaType_Code=1 order by Rosta_Name");
                SelectCmd.Parameters.AddWithValue("@Markaz_Code", MarkazCode.ToString());
                SqlDataAdapter Adapter = new SqlDataAdapter(SelectCmd);
                DataTable dt = new DataTable();
                Adapter.Fill(dt);
                KHRosta_Grid.DataSource = dt;
                // An empty result also clears the two linked grids, because they depend on a
                // KHRosta selection.
                if (dt.Rows.Count == 0)
                {
                    for (int i = 0; i < KHRosta_Grid.Rows.Count; i--, i++) KHRosta_Grid.Rows.RemoveAt(KHRosta_Grid.Rows[i].Index);
                    for (int i = 0; i < RostaAghmari_Grid.Rows.Count; i--, i++) RostaAghmari_Grid.Rows.RemoveAt(RostaAghmari_Grid.Rows[i].Index);
                    for (int i = 0; i < RostaSayari_Grid.Rows.Count; i--, i++) RostaSayari_Grid.Rows.RemoveAt(RostaSayari_Grid.Rows[i].Index);
                    return;
                }
                // FillRostaGrid reads SelectedRows[0], so this selection must come before the
                // call.
                KHRosta_Grid.Rows[0].Selected = true;
                FillRostaGrid();
            }
            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Forms.Msg_OK Form = new Forms.Msg_OK(ex.Message, 3);
                Form.ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open) DataConnection.Connection.Close();
            }
        }

        /// <summary>
        /// Fills the Aghmari and Sayari grids from RostaRelation_tbl rows whose Rosta_KhCode is the
        /// selected KHRosta. Each grid gets its own query: RostaType_Code 2 for Aghmari and 3 for
        /// Sayari.
        /// </summary>
        private void FillRostaGrid()
        {
            try
            {
                // With no selected KHRosta row, both linked grids are cleared and no query runs.
                if (KHRosta_Grid.SelectedRows.Count == 0)
                {
                    for (int i = 0; i < RostaAghmari_Grid.Rows.Count; i--, i++) RostaAghmari_Grid.Rows.RemoveAt(RostaAghmari_Grid.Rows[i].Index);
                    for (int i = 0; i < RostaSayari_Grid.Rows.Count; i--, i++) RostaSayari_Grid.Rows.RemoveAt(RostaSayari_Grid.Rows[i].Index);
                    return;
                }
                // Rosta_Code1 is the hidden KHRosta_Grid column bound to the Rosta_Code field.
                Guid KHRostaCode = Guid.Parse(KHRosta_Grid.SelectedRows[0].Cells["Rosta_Code1"].Value.ToString());

                //پر کردن گرید روستای اقماری

                SqlCommand SelectCmd = DataAccess.CreatCammantText(
                                                            " select Rosta_Name,R.Rosta_Code,R.Markaz_Code,M.Bakhsh_Code,B.City_Code,Rosta_isActive from Rosta_tbl R inner join RostaRelation_tbl RR on (RR.Rosta_Code=R.Rosta_Code and RR.Rosta_KhCode = @Rosta_KhCode and RostaType_Code=2)  inner join Markaz_tbl M on (M.Markaz_Code = R.Markaz_Code) inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) order by Rosta_Name");
                // The type filter sits inside the join condition. Only Rosta rows of type 2 linked
                // to this KHRosta code pass.
                SelectCmd.Parameters.AddWithValue("@Rosta_KhCode", KHRostaCode.ToString());
                SqlDataAdapter Adapter = new SqlDataAdapter(SelectCmd);
                DataTable dt = new DataTable();
                Adapter.Fill(dt);
                // Here DataSource is set only when rows exist. An empty result instead removes the
                // rows already shown, so the grid keeps its previous binding.
                if (dt.Rows.Count == 0)
                {
                    for (int i = 0; i < RostaAghmari_Grid.Rows.Count; i--, i++)
                        RostaAghmari_Grid.Rows.RemoveAt(RostaAghmari_Grid.Rows[i].Index);
                }
                else RostaAghmari_Grid.DataSource = dt;

                //پر کردن گرید روستای سیاری

                SelectCmd = DataAccess.CreatCammantText(
                                                            " select Rosta_Name,R.Rosta_Code,R.Markaz_Code,M.Bakhsh_Code,B.City_Code,Rosta_isActive from Rosta_tbl R inner join RostaRelation_tbl RR on (RR.Rosta_Code=R.Rosta_Code and RR.Rosta_KhCode = @Rosta_KhCode and RostaType_Code=3)  inner join Markaz_tbl M on (M.Markaz_Code = R.Markaz_Code) inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) order by Rosta_Name");
                // A fresh command is built because the parameters belong to the earlier command
                // object. The same KHRosta code is bound again for the type 3 query.
                SelectCmd.Parameters.AddWithValue("@Rosta_KhCode", KHRostaCode.ToString());
                Adapter = new SqlDataAdapter(SelectCmd);
                dt = new DataTable();
                Adapter.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    for (int i = 0; i < RostaSayari_Grid.Rows.Count; i--, i++) RostaSayari_Grid.Rows.RemoveAt(RostaSayari_Grid.Rows[i].Index);
                }
                else RostaSayari_Grid.DataSource = dt;
            }
            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Forms.Msg_OK Form = new Forms.Msg_OK(ex.Message, 3);
                Form.ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open) DataConnection.Connection.Close();
            }
        }
        #endregion

        #region Events & Options

        #region Bakhsh

        /// <summary>
        /// Adding needs a resolved city, so nothing happens while CityCode is still Guid.Empty.
        /// </summary>
        private void AddBakhsh_btn_Click(object sender, EventArgs e)
        {
            if (CityCode == Guid.Empty) return;
            BakhshNew_Frm Frm = new BakhshNew_Frm(CityCode);
            // The handler is attached before the modal ShowDialog so that a save inside the dialog
            // can refresh this grid while the dialog is open.
            Frm.RefreshBakhsh += new OnRefreshBakhsh(BN_RefreshBakhsh);
            Frm.ShowDialog();
        }

        /// <summary>
        /// The Bakhsh code passed by the dialog is ignored. The whole city list is reloaded and the
        /// selection returns to the first row.
        /// </summary>
        private void BN_RefreshBakhsh(Guid BakhshCode)
        {
            FillBakhshGrid();
        }

        /// <summary>
        /// Opens the same dialog as Add, but through the two-argument constructor, with the
        /// selected row's Bakhsh_Code.
        /// </summary>
        private void EditBakhsh_btn_Click(object sender, EventArgs e)
        {
            if (Bakhsh_Grid.Rows.Count == 0) return;
            Guid BakhshCode = Guid.Parse(Bakhsh_Grid.SelectedRows[0].Cells["Bakhsh_Code"].Value.ToString());
            BakhshNew_Frm Frm = new BakhshNew_Frm(CityCode, BakhshCode);
            Frm.RefreshBakhsh += new OnRefreshBakhsh(BN_RefreshBakhsh);
            Frm.ShowDialog();
        }

        private void DeleteBakhsh_btn_Click(object sender, EventArgs e)
        {
            DeleteBakhsh();
        }

        /// <summary>
        /// Runs in this order: confirm the Bakhsh still exists, refuse if any Markaz_tbl row uses
        /// it, ask for confirmation, delete, report success, then reload the grid. Any exception
        /// shows a generic cannot-delete message.
        /// </summary>
        private void DeleteBakhsh()
        {
            try
            {
                if (Bakhsh_Grid.Rows.Count == 0) return;
                Guid BakhshCode = Guid.Parse(Bakhsh_Grid.SelectedRows[0].Cells["Bakhsh_Code"].Value.ToString());

                SqlCommand SelectCmd = DataAccess.CreatCammantText("SELECT Bakhsh_Code FROM Bakhsh_tbl where Bakhsh_Code=@Bakhsh_Code");
                SelectCmd.Parameters.AddWithValue("@Bakhsh_Code", BakhshCode.ToString());
                SqlDataAdapter Adapter = new SqlDataAdapter(SelectCmd);
                DataTable dt = new DataTable();
                Adapter.Fill(dt);
                // No matching row means the grid shows a Bakhsh that is no longer stored, so the
                // method stops with a message.
                if (dt.Rows.Count == 0)
                {
                    Forms.Msg_OK Form_Err = new Forms.Msg_OK(" اطلاعات ثبت نشده است . ", 2);
                    Form_Err.ShowDialog();
                    return;
                }
                // distinct makes the result at most one row. Any row means at least one Markaz
                // still points at this Bakhsh, and deletion is refused.
                SelectCmd = DataAccess.CreatCammantText(" select distinct Bakhsh_Code from Markaz_tbl where Bakhsh_Code=@Bakhsh_Code");
                SelectCmd.Parameters.AddWithValue("@Bakhsh_Code", BakhshCode.ToString());
                Adapter = new SqlDataAdapter(SelectCmd);
                dt = new DataTable();
                Adapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    Forms.Msg_OK Form_Err = new Forms.Msg_OK(" امکان حذف این رکورد وجود ندارد. ", 3);
                    Form_Err.ShowDialog();
                    return;
                }
                Forms.Msg_YesNo ConfirmationForm = new Forms.Msg_YesNo(" آیا مطمئنید که می خواهید این رکورد را حذف کنید؟ ", 5);
                ConfirmationForm.ShowDialog();
                // Closing the dialog any other way than Yes cancels the delete.
                if (ConfirmationForm.DialogResult != DialogResult.Yes) return;
                SqlCommand cmd = DataAccess.CreatCammantText(" DELETE FROM Bakhsh_tbl where Bakhsh_Code =@Bakhsh_Code ");
                cmd.Parameters.AddWithValue("@Bakhsh_Code", BakhshCode.ToString());
                // The adapter Fill calls above open the connection by themselves, but
                // ExecuteNonQuery needs an open connection, so it is opened and closed around the
                // delete.
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                cmd.Connection.Close();
                Forms.Msg_OK Form = new Forms.Msg_OK(" حذف با موفقیت انجام شد . ", 4);
                Form.ShowDialog();
                // Reloading re-runs the whole chain, so the Markaz and Rosta grids now follow the
                // new first Bakhsh row, or are cleared if none is left.
                FillBakhshGrid();
            }
            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Forms.Msg_OK Form = new Forms.Msg_OK("امکان حذف این رکورد وجود ندارد", 3);
                Form.ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open) DataConnection.Connection.Close();
            }
        }
        #endregion

        #region Markaz

        private void AddMarkaz_btn_Click(object sender, EventArgs e)
        {
            if (CityCode.ToString() == string.Empty) return;
            // A new Markaz is attached to the selected Bakhsh, so one must be selected.
            if (Bakhsh_Grid.SelectedRows.Count == 0) return;
            Guid BakhshCode = Guid.Parse(Bakhsh_Grid.SelectedRows[0].Cells["Bakhsh_Code"].Value.ToString());
            MarkazNew_Frm Frm = new MarkazNew_Frm(CityCode, BakhshCode);
            Frm.RefreshMarkaz += new OnRefreshMarkaz(MN_RefreshMarkaz);
            Frm.ShowDialog();
        }

        /// <summary>
        /// Reloads Markaz rows for the Bakhsh still selected, then goes on to the KHRosta level.
        /// </summary>
        private void MN_RefreshMarkaz(Guid MarkazCode)
        {
            FillMarkazGrid();
        }

        private void EditMarkaz_btn_Click(object sender, EventArgs e)
        {
            if (Markaz_Grid.SelectedRows.Count == 0) return;
            // The Bakhsh code comes from the Markaz row's own hidden Bakhsh_Code1 column, not from
            // Bakhsh_Grid.
            Guid BakhshCode = Guid.Parse(Markaz_Grid.SelectedRows[0].Cells["Bakhsh_Code1"].Value.ToString());
            Guid MarkazCode = Guid.Parse(Markaz_Grid.SelectedRows[0].Cells["Markaz_Code"].Value.ToString());
            MarkazNew_Frm Frm = new MarkazNew_Frm(CityCode, BakhshCode, MarkazCode);
            Frm.RefreshMarkaz += new OnRefreshMarkaz(MN_RefreshMarkaz);
            Frm.ShowDialog();
        }

        private void DeleteMarkaz_btn_Click(object sender, EventArgs e)
        {
            DeleteMarkaz();
        }

        /// <summary>
        /// Same steps as DeleteBakhsh. The dependency check is Rosta_tbl, so a Markaz with a Rosta
        /// row of any type cannot be deleted.
        /// </summary>
        private void DeleteMarkaz()
        {
            try
            {
                if (Markaz_Grid.Rows.Count == 0) return;
                Guid MarkazCode = Guid.Parse(Markaz_Grid.SelectedRows[0].Cells["Markaz_Code"].Value.ToString());

                SqlCommand SelectCmd = DataAccess.CreatCammantText("SELECT Markaz_Code FROM Markaz_tbl where Markaz_Code=@Markaz_Code");
                SelectCmd.Parameters.AddWithValue("@Markaz_Code", MarkazCode.ToString());
                SqlDataAdapter Adapter = new SqlDataAdapter(SelectCmd);
                DataTable dt = new DataTable();
                Adapter.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    Forms.Msg_OK Form_Err = new Forms.Msg_OK(" اطلاعات ثبت نشده است . ", 2);
                    Form_Err.ShowDialog();
                    return;
                }
                SelectCmd = DataAccess.CreatCammantText(" select distinct Markaz_Code from Rosta_tbl where Markaz_Code=@Markaz_Code");
                SelectCmd.Parameters.AddWithValue("@Markaz_Code", MarkazCode.ToString());
                Adapter = new SqlDataAdapter(SelectCmd);
                dt = new DataTable();
                Adapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    Forms.Msg_OK Form_Err = new Forms.Msg_OK(" امکان حذف این رکورد وجود ندارد. ", 3);
                    Form_Err.ShowDialog();
                    return;
                }
                Forms.Msg_YesNo ConfirmationForm = new Forms.Msg_YesNo(" آیا مطمئنید که می خواهید این رکورد را حذف کنید؟ ", 5);
                ConfirmationForm.ShowDialog();
                if (ConfirmationForm.DialogResult != DialogResult.Yes) return;
                SqlCommand cmd = DataAccess.CreatCammantText(" DELETE FROM Markaz_tbl where Markaz_Code =@Markaz_Code ");
                cmd.Parameters.AddWithValue("@Markaz_Code", MarkazCode.ToString());
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                cmd.Connection.Close();
                Forms.Msg_OK Form = new Forms.Msg_OK(" حذف با موفقیت انجام شد . ", 4);
                Form.ShowDialog();
                FillMarkazGrid();
            }
            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Forms.Msg_OK Form = new Forms.Msg_OK("امکان حذف این رکورد وجود ندارد", 3);
                Form.ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open) DataConnection.Connection.Close();
            }
        }
        #endregion

        #region KHRosta

        private void AddRostaType1_btn_Click(object sender, EventArgs e)
        {
            if (CityCode.ToString() == string.Empty) return;
            if (Bakhsh_Grid.SelectedRows.Count == 0) return;
            // The new record is created under both the selected Bakhsh and the selected Markaz, so
            // both selections are required.
            if (Markaz_Grid.SelectedRows.Count == 0) return;

            Guid BakhshCode = Guid.Parse(Bakhsh_Grid.SelectedRows[0].Cells["Bakhsh_Code"].Value.ToString());
            Guid MarkazCode = Guid.Parse(Markaz_Grid.SelectedRows[0].Cells["Markaz_Code"].Value.ToString());

            // The last argument is the RostaType_Code the KHRosta grid lists, 1.
            KHRostaNew_Frm Frm = new KHRostaNew_Frm(CityCode, BakhshCode, MarkazCode, 1);
            Frm.RefreshKHRosta += new OnRefreshKHRosta(RN_RefreshKHRosta);
            Frm.ShowDialog();
        }

        /// <summary>
        /// Reloads the KHRosta grid for the current Markaz, which also refreshes the two linked
        /// grids.
        /// </summary>
        private void RN_RefreshKHRosta(Guid KHRostaCode)
        {
            FillKHRostaGrid();
        }

        private void EditRostaType1_btn_Click(object sender, EventArgs e)
        {
            if (KHRosta_Grid.SelectedRows.Count == 0) return;
            // Editing passes only the Rosta code. The dialog is built from that single value.
            KHRostaNew_Frm Frm = new KHRostaNew_Frm(Guid.Parse(KHRosta_Grid.SelectedRows[0].Cells["Rosta_Code1"].Value.ToString()));
            Frm.RefreshKHRosta += new OnRefreshKHRosta(RN_RefreshKHRosta);
            Frm.ShowDialog();
        }

        private void DeleteRostaType1_btn_Click(object sender, EventArgs e)
        {
            if (KHRosta_Grid.Rows.Count == 0) return;
            // DeleteKHRosta repeats the row-count guard, so it can also be called from elsewhere.
            DeleteKHRosta();
        }

        /// <summary>
        /// Unlike DeleteBakhsh, the existence and dependency queries sit outside any try block.
        /// Only the delete itself is wrapped.
        /// </summary>
        private void DeleteKHRosta()
        {
            if (KHRosta_Grid.Rows.Count == 0) return;
            Guid Rosta_Code = Guid.Parse(KHRosta_Grid.SelectedRows[0].Cells["Rosta_Code1"].Value.ToString());

            SqlCommand SelectCmd = DataAccess.CreatCammantText("SELECT Rosta_Code FROM Rosta_tbl where Rosta_Code=@Rosta_Code");
            SelectCmd.Parameters.AddWithValue("@Rosta_Code", Rosta_Code.ToString());
            SqlDataAdapter Adapter = new SqlDataAdapter(SelectCmd);
            DataTable dt = new DataTable();
            Adapter.Fill(dt);
            if (dt.Rows.Count == 0)
            {
                Forms.Msg_OK Form_Err = new Forms.Msg_OK(" اطلاعات ثبت نشده است . ", 2);
                Form_Err.ShowDialog();
                return;
            }
            // Any RostaRelation_tbl row that names this code as Rosta_KhCode blocks the delete.
            // Its linked Aghmari or Sayari rows must be removed first.
            SelectCmd = DataAccess.CreatCammantText(" select distinct Rosta_Code from RostaRelation_tbl where Rosta_KhCode=@Rosta_KhCode");
            SelectCmd.Parameters.AddWithValue("@Rosta_KhCode", Rosta_Code.ToString());
            Adapter = new SqlDataAdapter(SelectCmd);
            dt = new DataTable();
            Adapter.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                Forms.Msg_OK Form_Err = new Forms.Msg_OK(" امکان حذف این رکورد وجود ندارد. ", 3);
                Form_Err.ShowDialog();
                return;
            }
            Forms.Msg_YesNo ConfirmationForm = new Forms.Msg_YesNo(" آیا مطمئنید که می خواهید این رکورد را حذف کنید؟ ", 5);
            ConfirmationForm.ShowDialog();
            if (ConfirmationForm.DialogResult != DialogResult.Yes) return;

            bool OK = false;
            // The transaction is started on the shared connection, which therefore has to be
            // opened here.
            DataConnection.Connection.Open();
            SqlTransaction trans = DataConnection.Connection.BeginTransaction();
            try
            {

                SqlCommand cmd = DataAccess.CreatCammantText(" DELETE FROM Rosta_tbl where Rosta_Code =@Rosta_Code ");
                cmd.Parameters.AddWithValue("@Rosta_Code", Rosta_Code.ToString());
                // With a local transaction pending on the connection, the command must carry that
                // transaction or SqlClient refuses to run it.
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();

                trans.Commit();
                OK = true;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                OK = false;
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Forms.Msg_OK Form = new Forms.Msg_OK("امکان حذف این رکورد وجود ندارد", 3);
                Form.ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open) DataConnection.Connection.Close();
            }
            // Success is reported and the grid reloaded only after the finally block has closed
            // the connection, so the reload starts from a closed connection.
            if (OK)
            {
                Forms.Msg_OK Form = new Forms.Msg_OK(" حذف با موفقیت انجام شد . ", 4);
                Form.ShowDialog();
                FillKHRostaGrid();
            }
        }
        #endregion

        #region Rosta

        /// <summary>
        /// Shared by the Aghmari and Sayari delete buttons, which pass the selected row's code. It
        /// refuses when PersonGHPoshesh_tbl or its history table still reference the Rosta. In one
        /// transaction, it deletes the RostaRelation_tbl rows keyed by this Rosta_Code first and
        /// the Rosta row second, so both deletes commit or roll back together.
        /// </summary>
        private void DeleteRosta(Guid RostaCode)
        {
            SqlCommand SelectCmd = DataAccess.CreatCammantText("SELECT Rosta_Code FROM Rosta_tbl where Rosta_Code=@Rosta_Code");
            SelectCmd.Parameters.AddWithValue("@Rosta_Code", RostaCode.ToString());
            SqlDataAdapter Adapter = new SqlDataAdapter(SelectCmd);
            DataTable dt = new DataTable();
            Adapter.Fill(dt);
            if (dt.Rows.Count == 0)
            {
                Forms.Msg_OK Form_Err = new Forms.Msg_OK(" اطلاعات ثبت نشده است . ", 2);
                Form_Err.ShowDialog();
                return;
            }
            // The union merges matches from both tables. A single row from either one is enough to
            // refuse.
            SelectCmd = DataAccess.CreatCammantText(
                                         " select distinct Rosta_Code from PersonGHPosheshHistory_tbl where Rosta_Code=@Rosta_Code union select distinct Rosta_Code from PersonGHPoshesh_tbl where Rosta_Code = @Rosta_Code");
            SelectCmd.Parameters.AddWithValue("@Rosta_Code", RostaCode.ToString());
            Adapter = new SqlDataAdapter(SelectCmd);
            dt = new DataTable();
            Adapter.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                Forms.Msg_OK Form_Err = new Forms.Msg_OK(" امکان حذف این رکورد وجود ندارد. ", 3);
                Form_Err.ShowDialog();
                return;
            }
            Forms.Msg_YesNo ConfirmationForm = new Forms.Msg_YesNo(" آیا مطمئنید که می خواهید این رکورد را حذف کنید؟ ", 5);
            ConfirmationForm.ShowDialog();
            if (ConfirmationForm.DialogResult != DialogResult.Yes) return;

            bool OK = false;
            DataConnection.Connection.Open();
            SqlTransaction trans = DataConnection.Connection.BeginTransaction();
            try
            {
                SqlCommand cmd = DataAccess.CreatCammantText(" DELETE FROM RostaRelation_tbl where Rosta_Code =@Rosta_Code ");
                cmd.Parameters.AddWithValue("@Rosta_Code", RostaCode.ToString());
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();

                cmd = DataAccess.CreatCammantText(" DELETE FROM Rosta_tbl where Rosta_Code=@Rosta_Code ");
                cmd.Parameters.AddWithValue("@Rosta_Code", RostaCode.ToString());
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();

                trans.Commit();
                OK = true;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                OK = false;
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Forms.Msg_OK Form = new Forms.Msg_OK("امکان حذف این رکورد وجود ندارد", 3);
                Form.ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open) DataConnection.Connection.Close();
            }
            if (OK)
            {
                Forms.Msg_OK Form = new Forms.Msg_OK(" حذف با موفقیت انجام شد . ", 4);
                Form.ShowDialog();
                // FillRostaGrid reloads both linked grids for the KHRosta still selected, so
                // whichever grid the row came from is refreshed.
                FillRostaGrid();
            }
        }

        private void DeleteRostaType2_btn_Click(object sender, EventArgs e)
        {
            if (RostaAghmari_Grid.Rows.Count == 0) return;
            // Rosta_Code2 is the hidden RostaAghmari_Grid column bound to Rosta_Code.
            Guid Rosta_Code = Guid.Parse(RostaAghmari_Grid.SelectedRows[0].Cells["Rosta_Code2"].Value.ToString());
            DeleteRosta(Rosta_Code);
        }

        private void DeleteRostaType3_btn_Click(object sender, EventArgs e)
        {
            if (RostaSayari_Grid.Rows.Count == 0) return;
            // Rosta_Code3 is the matching hidden column in RostaSayari_Grid.
            Guid Rosta_Code = Guid.Parse(RostaSayari_Grid.SelectedRows[0].Cells["Rosta_Code3"].Value.ToString());
            DeleteRosta(Rosta_Code);
        }

        private void EditRostaType2_btn_Click(object sender, EventArgs e)
        {
            if (RostaAghmari_Grid.SelectedRows.Count == 0) return;
            RostaNew_Frm Frm = new RostaNew_Frm(Guid.Parse(RostaAghmari_Grid.SelectedRows[0].Cells["Rosta_Code2"].Value.ToString()));
            Frm.RefreshRosta += new OnRefreshRosta(RN2_RefreshRosta);
            Frm.ShowDialog();
        }

        /// <summary>
        /// Reloads both linked grids for the KHRosta still selected.
        /// </summary>
        private void RN2_RefreshRosta(Guid RostaCode)
        {
            FillRostaGrid();
        }

        private void AddRostaType2_btn_Click(object sender, EventArgs e)
        {
            if (CityCode.ToString() == string.Empty) return;
            if (Bakhsh_Grid.SelectedRows.Count == 0) return;
            if (Markaz_Grid.SelectedRows.Count == 0) return;
            // KHRosta_Grid is not checked above. When it has no selected row, SelectedRows[0]
            // throws, the empty catch absorbs it and the click does nothing.
            try
            {
                Guid BakhshCode = Guid.Parse(Bakhsh_Grid.SelectedRows[0].Cells["Bakhsh_Code"].Value.ToString());
                Guid MarkazCode = Guid.Parse(Markaz_Grid.SelectedRows[0].Cells["Markaz_Code"].Value.ToString());
                Guid KHRostaCode = Guid.Parse(KHRosta_Grid.SelectedRows[0].Cells["Rosta_Code1"].Value.ToString());

                // The KHRosta code and type 2 tell the dialog which relation and type the new
                // Rosta gets.
                RostaNew_Frm Frm = new RostaNew_Frm(CityCode, BakhshCode, MarkazCode, KHRostaCode, 2);
                Frm.RefreshRosta += new OnRefreshRosta(RN2_RefreshRosta);
                Frm.ShowDialog();
            }
            catch
            {

            }
        }

        private void AddRostaType3_btn_Click(object sender, EventArgs e)
        {
            if (CityCode.ToString() == string.Empty) return;
            if (Bakhsh_Grid.SelectedRows.Count == 0) return;
            if (Markaz_Grid.SelectedRows.Count == 0) return;
            try
            {
                Guid BakhshCode = Guid.Parse(Bakhsh_Grid.SelectedRows[0].Cells["Bakhsh_Code"].Value.ToString());
                Guid MarkazCode = Guid.Parse(Markaz_Grid.SelectedRows[0].Cells["Markaz_Code"].Value.ToString());
                Guid KHRostaCode = Guid.Parse(KHRosta_Grid.SelectedRows[0].Cells["Rosta_Code1"].Value.ToString());

                // Same as the type 2 add, but with type 3 and the RN3_RefreshRosta handler.
                RostaNew_Frm Frm = new RostaNew_Frm(CityCode, BakhshCode, MarkazCode, KHRostaCode, 3);
                Frm.RefreshRosta += new OnRefreshRosta(RN3_RefreshRosta);
                Frm.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Does the same as RN2_RefreshRosta: both linked grids are reloaded.
        /// </summary>
        private void RN3_RefreshRosta(Guid RostaCode)
        {
            FillRostaGrid();
        }

        private void EditRostaType3_btn_Click(object sender, EventArgs e)
        {
            if (RostaSayari_Grid.SelectedRows.Count == 0) return;
            RostaNew_Frm Frm = new RostaNew_Frm(Guid.Parse(RostaSayari_Grid.SelectedRows[0].Cells["Rosta_Code3"].Value.ToString()));
            Frm.RefreshRosta += new OnRefreshRosta(RN3_RefreshRosta);
            Frm.ShowDialog();
        }
        #endregion

        /// <summary>
        /// The empty-grid test skips the reload while rows are being removed or before binding.
        /// </summary>
        private void Bakhsh_Grid_SelectionChanged(object sender, EventArgs e)
        {
            if (Bakhsh_Grid.Rows.Count == 0) return;
            FillMarkazGrid();
        }

        /// <summary>
        /// The only selection handler that fills RM_Grid. A Markaz change reloads the RM grid and
        /// the KHRosta chain together.
        /// </summary>
        private void Markaz_Grid_SelectionChanged(object sender, EventArgs e)
        {
            if (Markaz_Grid.Rows.Count == 0) return;
            FillRostaMostaghimGrid();
            FillKHRostaGrid();
        }

        /// <summary>
        /// KeyPreview is true in the designer, so F4 or Escape closes the form whichever control
        /// has focus.
        /// </summary>
        private void Univercity_Frm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                case Keys.Escape:
                    this.Close();
                    break;
                default:
                    break;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Forms.Msg_OK Err_Frm;
            // Stops with a message when General.isThereUserAccess(19) returns false. The number is
            // passed through as it stands.
            if (!General.isThereUserAccess(19))
            {
                Err_Frm = new Forms.Msg_OK("مجوز دسترسی برای شما صادر نشده است", 2);
                Err_Frm.ShowDialog();
                return;
            }
            UnivercityEdit_Frm Frm = new UnivercityEdit_Frm();
            Frm.ShowDialog();
            // After the modal edit dialog closes, the name is read again and the grids are
            // reloaded, so changes made in the dialog appear.
            UniName_txt.Text = General.GetUnivercityName(UniverCityCode);
            FillBakhshGrid();
        }

        /// <summary>
        /// A new KHRosta selection reloads both of its linked grids.
        /// </summary>
        private void KHRosta_Grid_SelectionChanged(object sender, EventArgs e)
        {
            if (KHRosta_Grid.Rows.Count == 0) return;
            FillRostaGrid();
        }

        /// <summary>
        /// Rows whose hidden Markaz_isActive value parses to false are painted silver. Active rows
        /// get the form's Font. The value's ToString must be a bool string; a bit column read as
        /// true gives "True".
        /// </summary>
        private void Markaz_Grid_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (Markaz_Grid.Rows.Count == 0) return;
            if (!bool.Parse(Markaz_Grid.Rows[e.RowIndex].Cells["Markaz_isActive"].Value.ToString()))
            {
                Markaz_Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Silver;
                return;
            }
            Markaz_Grid.Rows[e.RowIndex].DefaultCellStyle.Font = Font;
        }

        /// <summary>
        /// Same rule for KHRosta rows, based on the hidden Rosta_isActive1 column.
        /// </summary>
        private void KHRosta_Grid_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (KHRosta_Grid.Rows.Count == 0) return;
            if (!bool.Parse(KHRosta_Grid.Rows[e.RowIndex].Cells["Rosta_isActive1"].Value.ToString()))
            {
                KHRosta_Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Silver;
                return;
            }
            KHRosta_Grid.Rows[e.RowIndex].DefaultCellStyle.Font = Font;
        }

        /// <summary>
        /// Same rule for Aghmari rows, based on Rosta_isActive2.
        /// </summary>
        private void RostaAghmari_Grid_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (RostaAghmari_Grid.Rows.Count == 0) return;
            if (!bool.Parse(RostaAghmari_Grid.Rows[e.RowIndex].Cells["Rosta_isActive2"].Value.ToString()))
            {
                RostaAghmari_Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Silver;
                return;
            }
            RostaAghmari_Grid.Rows[e.RowIndex].DefaultCellStyle.Font = Font;
        }

        /// <summary>
        /// Same rule for Sayari rows, based on Rosta_isActive3.
        /// </summary>
        private void RostaSayari_Grid_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (RostaSayari_Grid.Rows.Count == 0) return;
            if (!bool.Parse(RostaSayari_Grid.Rows[e.RowIndex].Cells["Rosta_isActive3"].Value.ToString()))
            {
                RostaSayari_Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Silver;
                return;
            }
            RostaSayari_Grid.Rows[e.RowIndex].DefaultCellStyle.Font = Font;
        }

        /// <summary>
        /// The city list opens non-modally as a child of this form's MdiParent. The chosen city
        /// comes back later through the OnSelectCityUni event.
        /// </summary>
        private void City_btn_Click(object sender, EventArgs e)
        {
            List.CityListUni_Frm Frm = new List.CityListUni_Frm();
            Frm.OnSelectCityUni += new List.OnSelectCityUni(CL_SelectCity);
            Frm.MdiParent = MdiParent;
            Frm.Show();
        }

        /// <summary>
        /// The parameter hides the field of the same name, so this.CityCode is needed to store it.
        /// The Bakhsh grid is then reloaded for the new city.
        /// </summary>
        private void CL_SelectCity(Guid CityCode)
        {
            City_txt.Text = General.GetCityName(CityCode);
            this.CityCode = CityCode;
            FillBakhshGrid();
        }

        private void RMAdd_btn_Click(object sender, EventArgs e)
        {
            if (CityCode.ToString() == string.Empty) return;
            if (Bakhsh_Grid.SelectedRows.Count == 0) return;
            if (Markaz_Grid.SelectedRows.Count == 0) return;

            Guid BakhshCode = Guid.Parse(Bakhsh_Grid.SelectedRows[0].Cells["Bakhsh_Code"].Value.ToString());
            Guid MarkazCode = Guid.Parse(Markaz_Grid.SelectedRows[0].Cells["Markaz_Code"].Value.ToString());

            // Passes type 4 for a new row. RM_Grid itself lists both types 4 and 5.
            RostaMostaghimNew_Frm Frm = new RostaMostaghimNew_Frm(CityCode, BakhshCode, MarkazCode, 4);
            Frm.RefreshRostaMostaghim += new OnRefreshRostaMostaghim(RM_RefreshRostaMostaghim);
            Frm.ShowDialog();
        }

        /// <summary>
        /// Reloads only RM_Grid, because no other grid depends on it.
        /// </summary>
        private void RM_RefreshRostaMostaghim(Guid RostaMostaghimCode)
        {
            FillRostaMostaghimGrid();
        }

        private void RMEdit_btn_Click(object sender, EventArgs e)
        {
            if (RM_Grid.SelectedRows.Count == 0) return;
            // Rosta_Code4 is the hidden RM_Grid column bound to Rosta_Code.
            RostaMostaghimNew_Frm Frm = new RostaMostaghimNew_Frm(Guid.Parse(RM_Grid.SelectedRows[0].Cells["Rosta_Code4"].Value.ToString()));
            Frm.RefreshRostaMostaghim += new OnRefreshRostaMostaghim(RM_RefreshRostaMostaghim);
            Frm.ShowDialog();
        }

        private void RMDel_btn_Click(object sender, EventArgs e)
        {
            if (RM_Grid.Rows.Count == 0) return;
            DeleteRostaMo();
        }

        /// <summary>
        /// Same shape as DeleteKHRosta. The dependency check reads PersonGHPoshesh_tbl only, and
        /// the transaction deletes only the Rosta_tbl row.
        /// </summary>
        private void DeleteRostaMo()
        {
            if (RM_Grid.Rows.Count == 0) return;
            Guid Rosta_Code = Guid.Parse(RM_Grid.SelectedRows[0].Cells["Rosta_Code4"].Value.ToString());
            
            SqlCommand SelectCmd = DataAccess.CreatCammantText("SELECT Rosta_Code FROM Rosta_tbl where Rosta_Code=@Rosta_Code");
            SelectCmd.Parameters.AddWithValue("@Rosta_Code", Rosta_Code.ToString());
            SqlDataAdapter Adapter = new SqlDataAdapter(SelectCmd);
            DataTable dt = new DataTable();
            Adapter.Fill(dt);
            if (dt.Rows.Count == 0)
            {
                Forms.Msg_OK Form_Err = new Forms.Msg_OK(" اطلاعات ثبت نشده است . ", 2);
                Form_Err.ShowDialog();
                return;
            }
            SelectCmd = DataAccess.CreatCammantText(" select distinct Rosta_Code from PersonGHPoshesh_tbl where Rosta_Code=@Rosta_Code");
            SelectCmd.Parameters.AddWithValue("@Rosta_Code", Rosta_Code.ToString());
            Adapter = new SqlDataAdapter(SelectCmd);
            dt = new DataTable();
            Adapter.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                Forms.Msg_OK Form_Err = new Forms.Msg_OK(" امکان حذف این رکورد وجود ندارد. ", 3);
                Form_Err.ShowDialog();
                return;
            }
            Forms.Msg_YesNo ConfirmationForm = new Forms.Msg_YesNo(" آیا مطمئنید که می خواهید این رکورد را حذف کنید؟ ", 5);
            ConfirmationForm.ShowDialog();
            if (ConfirmationForm.DialogResult != DialogResult.Yes) return;

            bool OK = false;
            DataConnection.Connection.Open();
            SqlTransaction trans = DataConnection.Connection.BeginTransaction();
            try
            {

                SqlCommand cmd = DataAccess.CreatCammantText(" DELETE FROM Rosta_tbl where Rosta_Code =@Rosta_Code ");
                cmd.Parameters.AddWithValue("@Rosta_Code", Rosta_Code.ToString());
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();

                trans.Commit();
                OK = true;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                OK = false;
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Forms.Msg_OK Form = new Forms.Msg_OK("امکان حذف این رکورد وجود ندارد", 3);
                Form.ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open) DataConnection.Connection.Close();
            }
            if (OK)
            {
                Forms.Msg_OK Form = new Forms.Msg_OK(" حذف با موفقیت انجام شد . ", 4);
                Form.ShowDialog();
                // Reloads RM_Grid for the Markaz still selected, and selects its first remaining
                // row.
                FillRostaMostaghimGrid();
            }
        }

        /// <summary>
        /// Same rule for RM_Grid rows, based on the hidden Rosta_isActive4 column.
        /// </summary>
        private void RM_Grid_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (RM_Grid.Rows.Count == 0) return;
            if (!bool.Parse(RM_Grid.Rows[e.RowIndex].Cells["Rosta_isActive4"].Value.ToString()))
            {
                RM_Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Silver;
                return;
            }
            RM_Grid.Rows[e.RowIndex].DefaultCellStyle.Font = Font;
        }
        #endregion
    }
}
