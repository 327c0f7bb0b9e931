/*
 * Lets the user link Rosta rows to a chosen KHRosta entry and flip Rosta type codes, for one City
 * and Markaz at a time. Picking a value cascades down the combos: City_cmb feeds Markaz_cmb, which
 * feeds KHRosta_cmb and the two "direct" checked lists, and KHRosta_cmb feeds the RostaAghmari and
 * RostaSayari checked lists and the read-only name boxes. Each checked list is bound to one of
 * four DataTable fields (TableRA, TableRS, TableRMoA, TableRMoS). Save later reads those tables
 * row by row at the same index as the list item, so a table and its list must stay bound together
 * in the same order. All writes in Save share one SqlTransaction on the shared
 * DataConnection.Connection, and every Fill method closes that connection in its finally block.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utility;
using DataTools;
using System.Data.SqlClient;

namespace MixedPaymentPro.Forms
{
    public partial class SettingRostaForMarkaz_Frm : Form
    {
        
        /// <summary>
        /// InitializeComponent must run first because FillCity binds controls created there.
        /// FillCity then starts the whole cascade, so the form opens with every combo and list
        /// already filled for the first city.
        /// </summary>
        public SettingRostaForMarkaz_Frm()
        {
            InitializeComponent();
            FillCity();
        }

        /// <summary>
        /// Loads only the cities joined to the current user through UserAccessCity_tbl, so a user
        /// with no access rows gets an empty City_cmb. With an empty City_cmb, every later Fill
        /// method returns early.
        /// </summary>
        private void FillCity()
        {
            try
            {
                DataTable dt = General.GetTableRow(string.Format(" select City_Name,C.City_Code from City_tbl C inner join UserAccessCity_tbl UAC on (UAC.City_Code=C.City_Code and User_Code = '{0}') order by City_Name", General.CurrentUserCode.ToString()));
                City_cmb.DataSource = dt;
                City_cmb.ValueMember = "City_Code";
                City_cmb.DisplayMember = "City_Name";
                // The handler is attached after DataSource and the members are set, so binding the
                // first city does not run FillMarkaz through the event. FillCity runs only from
                // the constructor, so this subscription is added once.
                City_cmb.SelectedValueChanged += new EventHandler(City_cmb_SelectedValueChanged);
                
                // An explicit call is needed because the first city was selected while no handler
                // was attached yet.
                FillMarkaz();
            }
            catch (Exception ex)
            {
                // The error is logged with the form name and shown in a dialog but not rethrown,
                // so the form still opens with whatever was bound before the failure.
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Msg_OK msg = new Msg_OK(ex.Message, 3);
                msg.ShowDialog();
            }
            finally
            {
                // Whatever state the query left the shared connection in, it is closed here when
                // open. The same pattern repeats in every Fill method and in Save.
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Changing the city rebuilds everything below it by re-running the Markaz step.
        /// </summary>
        private void City_cmb_SelectedValueChanged(object sender, EventArgs e)
        {
            FillMarkaz();
        }

        private void FillMarkaz()
        {
            try
            {
                // With no city selected there is no code to query with, so nothing below is
                // refreshed.
                if (City_cmb.SelectedItem == null)
                {
                    return;
                }

                // SelectedValue holds City_Code because ValueMember is set to it. Parsing to Guid
                // and formatting back means only a canonical guid string goes into the query text,
                // and a non-guid value throws FormatException into the catch.
                Guid City_code = Guid.Parse(City_cmb.SelectedValue.ToString());
                // Markaz rows are reached through Bakhsh_tbl, because Markaz_tbl links to a city
                // only via its Bakhsh_Code.
                DataTable dt = General.GetTableRow(string.Format(" select Markaz_Name,Markaz_Code from Markaz_tbl M inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) inner join City_tbl C on (C.City_Code=B.City_Code)  where C.City_Code = '{0}' order by Markaz_Name", City_code.ToString()));
                Markaz_cmb.DataSource = dt;
                Markaz_cmb.ValueMember = "Markaz_Code";
                Markaz_cmb.DisplayMember = "Markaz_Name";
                // FillMarkaz runs on every city change. Removing before adding keeps exactly one
                // subscription; otherwise each city change would add another handler, and one
                // Markaz change would reload the lists several times.
                Markaz_cmb.SelectedValueChanged -= new EventHandler(Markaz_cmb_SelectedValueChanged);
                Markaz_cmb.SelectedValueChanged += new EventHandler(Markaz_cmb_SelectedValueChanged);
                // Called directly so the lists match the first markaz of the newly bound set even
                // if no selection-change event fires.
                FillKHRosta();
                FillRostaMostaghim();
            }
            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Msg_OK msg = new Msg_OK(ex.Message, 3);
                msg.ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }
        }

        /// <summary>
        /// A new markaz changes both the KHRosta choices and the direct lists, so both are
        /// reloaded.
        /// </summary>
        private void Markaz_cmb_SelectedValueChanged(object sender, EventArgs e)
        {
            FillKHRosta();
            FillRostaMostaghim();
        }

        /// <summary>
        /// Fills the two "direct" lists for the selected markaz. Each query unions candidates with
        /// sign_ 0 (type 2, or type 3 for the second list, not matched by the RostaRelation_tbl
        /// subquery) and current members with sign_ 1 (type 4, or type 5). For example, a row with
        /// type 4 comes back with sign_ 1 and shows checked, while an unlinked row with type 2
        /// shows unchecked.
        /// </summary>
        private void FillRostaMostaghim()
        {
            try
            {
                if (City_cmb.SelectedItem == null)
                {
                    return;
                }

                if (Markaz_cmb.SelectedItem == null)
                {
                    return;
                }

                Guid City_code = Guid.Parse(City_cmb.SelectedValue.ToString());
                Guid Markaz_code = Guid.Parse(Markaz_cmb.SelectedValue.ToString());

                string s = string.Format(" select Rosta_Name,R.Rosta_Code,0 as sign_ from Rosta_tbl R " +

                                          " inner join Markaz_tbl M on (M.Markaz_Code = R.Markaz_Code) " +

                                          " inner join Bakhsh_tbl B on (B.Bakhsh_Code = M.Bakhsh_Code) " +

                                          " inner join City_tbl C on (C.City_Code = B.City_Code) " +

                                          " where C.City_Code = '{0}' and M.Markaz_Code = '{1}' and RostaType_Code = 2 and R.Rosta_Code not in (select Rosta_Code from RostaRelation_tbl where RostaType_Code = 2) " +

                                          " union " +

                                          " select Rosta_Name,R.Rosta_Code,1 from Rosta_tbl R " +

                                          " inner join Markaz_tbl M on (M.Markaz_Code = R.Markaz_Code) " +

                                          " inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) " +

                                          " inner join City_tbl C on (C.City_Code=B.City_Code) " +

                                          " where C.City_Code = '{0}' and M.Markaz_Code = '{1}' and RostaType_Code=4 " +

                                          " order by Rosta_Name ", City_code.ToString(), Markaz_code.ToString());


                // Kept in a field rather than a local because Save reads TableRMoA.Rows[i] by the
                // same index as the list item.
                this.TableRMoA = General.GetTableRow(s);


                // DataSource is assigned before DisplayMember and ValueMember, and the check loop
                // below runs after binding. This is needed because the loop addresses items by
                // position, which only matches row positions once the list is bound to this table.
                RostaMosA_chkList.DataSource = TableRMoA;
                RostaMosA_chkList.DisplayMember = "Rosta_Name";
                RostaMosA_chkList.ValueMember = "Rosta_Code";

                // Check state in a CheckedListBox is not data-bound, so it is set item by item
                // from sign_. Item i is row i because the list shows the table in its row order.
                for (int i = 0; i < TableRMoA.Rows.Count; i++)
                {
                    bool b = false;
                    // sign_ is compared as text, so an integer 1 from the query ("1" after
                    // ToString) checks the item and any other value leaves it unchecked.
                    if (TableRMoA.Rows[i]["sign_"].ToString() == "1")
                    {
                        b = true;
                    }
                    RostaMosA_chkList.SetItemChecked(i, b);
                }

                // Same shape as the first query, for the type 3 / type 5 pair that feeds
                // RostaMosS_chkList.
                s = string.Format(" select Rosta_Name,R.Rosta_Code,0 as sign_ from Rosta_tbl R " +

                                          " inner join Markaz_tbl M on (M.Markaz_Code = R.Markaz_Code) " +

                                          " inner join Bakhsh_tbl B on (B.Bakhsh_Code = M.Bakhsh_Code) " +

                                          " inner join City_tbl C on (C.City_Code = B.City_Code) " +

                                          " where C.City_Code = '{0}' and M.Markaz_Code = '{1}' and RostaType_Code = 3 and R.Rosta_Code not in (select Rosta_Code from RostaRelation_tbl where RostaType_Code = 3 ) " +

                                          " union " +

                                          " select Rosta_Name,R.Rosta_Code,1 from Rosta_tbl R " +

                                          " inner join Markaz_tbl M on (M.Markaz_Code = R.Markaz_Code) " +

                                          " inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) " +

                                          " inner join City_tbl C on (C.City_Code=B.City_Code) " +

                                          " where C.City_Code = '{0}' and M.Markaz_Code = '{1}' and RostaType_Code=5 " +

                                          " order by Rosta_Name ", City_code.ToString(), Markaz_code.ToString());



                // Stored in a field for the same index-based reading in Save.
                this.TableRMoS = General.GetTableRow(s);

                RostaMosS_chkList.DataSource = TableRMoS;
                RostaMosS_chkList.DisplayMember = "Rosta_Name";
                RostaMosS_chkList.ValueMember = "Rosta_Code";

                for (int i = 0; i < TableRMoS.Rows.Count; i++)
                {
                    bool b = false;
                    if (TableRMoS.Rows[i]["sign_"].ToString() == "1")
                    {
                        b = true;
                    }
                    RostaMosS_chkList.SetItemChecked(i, b);
                }
            }

            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Msg_OK msg = new Msg_OK(ex.Message, 3);
                msg.ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }
        }

        
        /// <summary>
        /// Loads the RostaType_Code 1 rows of the selected markaz into KHRosta_cmb, then fills the
        /// two lists that depend on the chosen entry.
        /// </summary>
        private void FillKHRosta()
        {
            try
            {
                if (City_cmb.SelectedItem == null)
                {
                    return;
                }

                // With no markaz selected, the three lists that depend on it are unbound and the
                // method returns without touching KHRosta_cmb.
                if (Markaz_cmb.SelectedItem == null)
                {
                    RostaMosA_chkList.DataSource = null;
                    RostaAghmari_chkList.DataSource = null;
                    RostaSayari_chkList.DataSource = null;
                    return;
                }

                Guid City_code = Guid.Parse(City_cmb.SelectedValue.ToString());
                Guid Markaz_code = Guid.Parse(Markaz_cmb.SelectedValue.ToString());
                // Placeholders are {0} city and {1} markaz, filled in that order by the arguments.
                DataTable dt = General.GetTableRow(string.Format(" select Rosta_Name,R.Rosta_Code from Rosta_tbl R inner join Markaz_tbl M on (M.Markaz_Code = R.Markaz_Code) inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) inner join City_tbl C on (C.City_Code=B.City_Code)  where C.City_Code = '{0}' and M.Markaz_Code = '{1}' and RostaType_Code=1 order by Rosta_Name", City_code.ToString(),Markaz_code.ToString()));
                KHRosta_cmb.DataSource = dt;
                KHRosta_cmb.ValueMember = "Rosta_Code";
                KHRosta_cmb.DisplayMember = "Rosta_Name";
                // Remove-then-add keeps a single subscription even though this method runs on
                // every city or markaz change.
                KHRosta_cmb.SelectedValueChanged -= new EventHandler(KHRosta_cmb_SelectedValueChanged);
                KHRosta_cmb.SelectedValueChanged += new EventHandler(KHRosta_cmb_SelectedValueChanged);
                // Called directly so the lists follow the first KHRosta entry of the fresh
                // binding.
                FillRosta();
            }
            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Msg_OK msg = new Msg_OK(ex.Message, 3);
                msg.ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Picking another KHRosta entry only changes which rows count as linked to it, so only
        /// FillRosta runs.
        /// </summary>
        private void KHRosta_cmb_SelectedValueChanged(object sender, EventArgs e)
        {
            FillRosta();
        }

       
        /// <summary>
        /// Fills RostaAghmari_chkList (type 2) and RostaSayari_chkList (type 3) for the chosen
        /// KHRosta. The first union branch returns rows linked to this KHRosta (sign_ 1), and the
        /// second returns rows with no RostaRelation_tbl row at all (sign_ 0). Example: with A
        /// linked here, B linked to another KHRosta and C unlinked, the list shows A checked and C
        /// unchecked, and B is absent.
        /// </summary>
        private void FillRosta()
        {
            try
            {
                if (City_cmb.SelectedItem == null)
                {
                    return;
                }

                // Without a markaz, only the direct list is cleared here; the other lists are
                // handled by the next check or by FillKHRosta.
                if (Markaz_cmb.SelectedItem == null)
                {
                    RostaMosA_chkList.DataSource = null;
                    return;
                }

                // Without a KHRosta entry there is nothing to link to, so both relation lists are
                // unbound.
                if (KHRosta_cmb.SelectedItem == null)
                {
                    RostaAghmari_chkList.DataSource = null;
                    RostaSayari_chkList.DataSource = null;
                    return;
                }

                Guid City_code = Guid.Parse(City_cmb.SelectedValue.ToString());
                Guid Markaz_code = Guid.Parse(Markaz_cmb.SelectedValue.ToString());
                Guid KH_code = Guid.Parse(KHRosta_cmb.SelectedValue.ToString());

                // The placeholder order differs from the other queries: {0} city, {1} KH_code and
                // {2} markaz, matching the argument order at the end of this call.
                string s = string.Format(" select Rosta_Name,R.Rosta_Code,1 as sign_ from Rosta_tbl R " +
                                         
                                         " inner join Markaz_tbl M on (M.Markaz_Code = R.Markaz_Code) " +
                                         
                                         " inner join Bakhsh_tbl B on (B.Bakhsh_Code = M.Bakhsh_Code) " +
                                         
                                         " inner join City_tbl C on (C.City_Code = B.City_Code) "+
                                         
                                         " inner join RostaRelation_tbl RR on (RR.Rosta_Code = R.Rosta_Code and Rosta_KhCode = '{1}') "+

                                         " where C.City_Code = '{0}' and M.Markaz_Code = '{2}' and RostaType_Code=2 " +
                                            
                                         " union " +
                                         
                                         " select Rosta_Name,R.Rosta_Code,0 from Rosta_tbl R " +
                                         
                                         " inner join Markaz_tbl M on (M.Markaz_Code = R.Markaz_Code) " +
                                         
                                         " inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) " +
                                         
                                         " inner join City_tbl C on (C.City_Code=B.City_Code) " +
                                         
                                         " where C.City_Code = '{0}' and M.Markaz_Code = '{2}' and RostaType_Code=2 and Rosta_Code not in (select Rosta_Code from RostaRelation_tbl) "+
                                             
                                         "  order by Rosta_Name",City_code.ToString(),KH_code.ToString(),Markaz_code.ToString());


                // Save depends on TableRA rows being in the same order as the RostaAghmari_chkList
                // items.
                this.TableRA = General.GetTableRow(s);

                int i;

                RostaAghmari_chkList.DataSource = TableRA;
                RostaAghmari_chkList.DisplayMember = "Rosta_Name";
                RostaAghmari_chkList.ValueMember = "Rosta_Code";

                // Check state comes from sign_, so rows already linked to this KHRosta start
                // checked.
                for ( i = 0; i < TableRA.Rows.Count; i++)
                {
                    bool b = false;
                    if (TableRA.Rows[i]["sign_"].ToString() == "1")
                    {
                        b = true;
                    }
                    RostaAghmari_chkList.SetItemChecked(i, b);
                }

                // Same two-branch query for RostaType_Code 3, with the same placeholder order.
                s= string.Format(" select Rosta_Name,R.Rosta_Code,1 as sign_ from Rosta_tbl R " +
                                         
                                         " inner join Markaz_tbl M on (M.Markaz_Code = R.Markaz_Code) " +
                                         
                                         " inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) " +
                                         
                                         " inner join City_tbl C on (C.City_Code=B.City_Code) "+
                                         
                                         " inner join RostaRelation_tbl RR on (RR.Rosta_Code = R.Rosta_Code and Rosta_KhCode = '{1}') "+

                                         " where C.City_Code = '{0}' and M.Markaz_Code = '{2}' and RostaType_Code=3 " +
                                            
                                         " union " +
                                         
                                         " select Rosta_Name,R.Rosta_Code,0 from Rosta_tbl R " +
                                         
                                         " inner join Markaz_tbl M on (M.Markaz_Code = R.Markaz_Code) " +
                                         
                                         " inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) " +
                                         
                                         " inner join City_tbl C on (C.City_Code=B.City_Code) " +
                                         
                                         " where C.City_Code = '{0}' and M.Markaz_Code = '{2}' and RostaType_Code=3 and Rosta_Code not in (select Rosta_Code from RostaRelation_tbl) "+
                                             
                                         " order by Rosta_Name",City_code.ToString(),KH_code.ToString(),Markaz_code.ToString());

                // Save reads TableRS by the same index as the RostaSayari_chkList items.
                this.TableRS = General.GetTableRow(s);

                RostaSayari_chkList.DataSource = TableRS;
                RostaSayari_chkList.DisplayMember = "Rosta_Name";
                RostaSayari_chkList.ValueMember = "Rosta_Code";

                for (i = 0; i < TableRS.Rows.Count; i++)
                {
                    bool b = false;
                    if (TableRS.Rows[i]["sign_"].ToString() == "1")
                    {
                        b = true;
                    }
                    RostaSayari_chkList.SetItemChecked(i, b);
                }

                // Refreshes the unlinked-names boxes so they match the lists just loaded.
                FillTextBox();
            }
            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Msg_OK msg = new Msg_OK(ex.Message, 3);
                msg.ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }
        }
        
        /// <summary>
        /// Clears old error markers first so a marker from an earlier failed attempt does not
        /// linger after the combo is filled. The F2 handler also comes through here.
        /// </summary>
        private void Save_btn_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            if (IsCheck() == false)
            {
                return;
            }
            else
            {
                Save();
            }
        }

        /// <summary>
        /// All three checks always run, so every empty combo gets its own marker. Focus ends on the
        /// last failing one in check order, which is Markaz_cmb whenever it is empty.
        /// </summary>
        private bool IsCheck()
        {
            bool b = true;
            if (City_cmb.SelectedItem == null)
            {
                errorProvider1.SetError(City_cmb, " شهرستان را انتخاب کنید. ");
                City_cmb.Focus();
                b = false;
            }
            if (KHRosta_cmb.SelectedItem == null)
            {
                errorProvider1.SetError(KHRosta_cmb, " خانه بهداشت را انتخاب کنید. ");
                KHRosta_cmb.Focus();
                b = false;
            }
            if (Markaz_cmb.SelectedItem == null)
            {
                errorProvider1.SetError(Markaz_cmb, " مرکز بهداشتی درمانی را انتخاب کنید. ");
                Markaz_cmb.Focus();
                b = false;
            }

            return b;
        }

        /// <summary>
        /// Writes the four lists in one transaction. Relation rows come from the first two lists,
        /// and type-code updates come from the last two. Nothing is committed until all four loops
        /// finish, so any exception, including the duplicate-selection throws below, rolls back
        /// every change from this call.
        /// </summary>
        private void Save()
        {
            bool b = false;
            DataConnection.Connection.Open();
            SqlTransaction tr = DataConnection.Connection.BeginTransaction();

            try
            {
                // Every relation insert and delete below pairs the village with this one KHRosta
                // code.
                Guid KH_code = Guid.Parse(KHRosta_cmb.SelectedValue.ToString());
                SqlCommand cmd;
                // Index i addresses both the list item and TableRA.Rows[i]; this works only while
                // the list is still bound to TableRA as loaded.
                for (int i = 0; i < RostaAghmari_chkList.Items.Count; i++)
                {
                    bool b1 = RostaAghmari_chkList.GetItemChecked(i);
                    Guid R_code = Guid.Parse(TableRA.Rows[i]["Rosta_Code"].ToString());
                    if (b1)
                    {
                        // Looks for a relation row for this village under any KHRosta, and inserts
                        // only when there is none, so this loop never gives a village a second
                        // link. Because FillRosta lists only villages linked here or unlinked, an
                        // existing row means the link is already in place.
                        cmd = DataAccess.CreatCammantText(string.Format(" select Rosta_Code from RostaRelation_tbl where Rosta_Code = '{0}'", R_code.ToString()));
                        cmd.Transaction = tr;
                        DataTable dt = new DataTable();
                        SqlDataAdapter adap = new SqlDataAdapter(cmd);
                        adap.Fill(dt);

                        if (dt.Rows.Count == 0)
                        {
                            cmd = DataAccess.CreatCammantText(string.Format(" insert into RostaRelation_tbl(Rosta_Code,Rosta_KhCode) values('{0}','{1}')", R_code.ToString(), KH_code.ToString()));
                            cmd.Transaction = tr;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        // Deletes only the pairing with this KHRosta, so a link to another KHRosta
                        // is left alone. For a village that was never linked, the delete affects
                        // zero rows.
                        cmd = DataAccess.CreatCammantText(string.Format(" delete from RostaRelation_tbl where Rosta_Code='{0}' and Rosta_KhCode='{1}'", R_code.ToString(), KH_code.ToString()));
                        cmd.Transaction = tr;
                        cmd.ExecuteNonQuery();
                    }
                }

                //----------روستای سیاری
                for (int i = 0; i < RostaSayari_chkList.Items.Count; i++)
                {
                    // Same insert-if-absent and delete-by-pair steps for the type 3 list, reading
                    // TableRS by the list index.
                    bool b1 = RostaSayari_chkList.GetItemChecked(i);
                    Guid R_code = Guid.Parse(TableRS.Rows[i]["Rosta_Code"].ToString());
                    if (b1)
                    {
                        cmd = DataAccess.CreatCammantText(string.Format(" select Rosta_Code from RostaRelation_tbl where Rosta_Code = '{0}'", R_code.ToString()));
                        cmd.Transaction = tr;
                        DataTable dt = new DataTable();
                        SqlDataAdapter adap = new SqlDataAdapter(cmd);
                        adap.Fill(dt);

                        if (dt.Rows.Count == 0)
                        {
                            cmd = DataAccess.CreatCammantText(string.Format(" insert into RostaRelation_tbl(Rosta_Code,Rosta_KhCode) values('{0}','{1}')", R_code.ToString(), KH_code.ToString()));
                            cmd.Transaction = tr;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        cmd = DataAccess.CreatCammantText(string.Format(" delete from RostaRelation_tbl where Rosta_Code='{0}' and Rosta_KhCode='{1}'", R_code.ToString(), KH_code.ToString()));
                        cmd.Transaction = tr;
                        cmd.ExecuteNonQuery();
                    }
                }

                //---------------ROsta mostaghim

                for (int i = 0; i < RostaMosA_chkList.Items.Count; i++)
                {
                    // r_name is read only for the error text if this village is also checked in
                    // the first list.
                    bool b1 = RostaMosA_chkList.GetItemChecked(i);
                    Guid R_code = Guid.Parse(TableRMoA.Rows[i]["Rosta_Code"].ToString());
                    string r_name = TableRMoA.Rows[i]["Rosta_Name"].ToString();
                    if (b1)
                    {
                        // A village checked both here and in RostaAghmari_chkList stops the save.
                        // The throw lands in the catch, which rolls back the relation changes
                        // already made by the earlier loops in this call.
                        foreach (DataRowView item in RostaAghmari_chkList.CheckedItems)
                        {
                            if (Guid.Parse(item.Row["Rosta_Code"].ToString()) ==R_code)
                            {
                                throw new InvalidOperationException(r_name + " : این روستا به عنوان روستای اقماری و اقماری مستقیم انتخاب شده است. ");
                            }
                        }

                        // Checked means the village's type becomes 4, whatever it was before.
                        cmd = DataAccess.CreatCammantText(string.Format(" update Rosta_tbl set RostaType_Code = 4 where Rosta_Code='{0}'", R_code.ToString()));
                        cmd.Transaction = tr;
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // The RostaType_Code = 4 condition limits the reset to rows this list set,
                        // so rows of any other type are never changed back to 2.
                        cmd = DataAccess.CreatCammantText(string.Format(" update Rosta_tbl set RostaType_Code = 2 where Rosta_Code='{0}' and RostaType_Code = 4", R_code.ToString()));
                        cmd.Transaction = tr;
                        cmd.ExecuteNonQuery();
                    }

                }

                //------------Rosta mostaghim sayari

                for (int i = 0; i < RostaMosS_chkList.Items.Count; i++)
                {
                    // Same direct-list handling for the type 3 / type 5 pair, read from TableRMoS.
                    bool b1 = RostaMosS_chkList.GetItemChecked(i);
                    Guid R_code = Guid.Parse(TableRMoS.Rows[i]["Rosta_Code"].ToString());
                    string r_name = TableRMoS.Rows[i]["Rosta_Name"].ToString();
                    if (b1)
                    {
                        // Rejects a village checked both here and in RostaSayari_chkList, rolling
                        // back the whole save.
                        foreach (DataRowView item in RostaSayari_chkList.CheckedItems)
                        {
                            if (Guid.Parse(item.Row["Rosta_Code"].ToString()) == R_code)
                            {
                                throw new InvalidOperationException(r_name + " : این روستا به عنوان روستای سیاری و سیاری مستقیم انتخاب شده است. ");
                            }
                        }

                        // Checked sets type 5.
                        cmd = DataAccess.CreatCammantText(string.Format(" update Rosta_tbl set RostaType_Code = 5 where Rosta_Code='{0}'", R_code.ToString()));
                        cmd.Transaction = tr;
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // Only rows currently of type 5 return to 3.
                        cmd = DataAccess.CreatCammantText(string.Format(" update Rosta_tbl set RostaType_Code = 3 where Rosta_Code='{0}' and RostaType_Code = 5", R_code.ToString()));
                        cmd.Transaction = tr;
                        cmd.ExecuteNonQuery();
                    }

                }



                // Reached only after all four loops succeed.
                tr.Commit();
                b = true;

            }
            catch (Exception ex)
            {
                // Undoes every write from this call, and b stays false so the success message and
                // refresh are skipped.
                tr.Rollback();
                b = false;
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Msg_OK msg = new Msg_OK(ex.Message, 3);
                msg.ShowDialog();

            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }

            // After success only the unlinked-names boxes are refreshed; the checked lists keep
            // the user's marks instead of being reloaded.
            if (b)
            {
                Msg_OK msg = new Msg_OK(" ثبت با موفقیت انجام شد. ", 4);
                msg.ShowDialog();
                FillTextBox();
            }
        }

        /// <summary>
        /// Only changes check marks on screen; nothing is written until Save.
        /// </summary>
        private void SelRA_btn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < RostaAghmari_chkList.Items.Count; i++)
            {
                RostaAghmari_chkList.SetItemChecked(i, true);
            
            }
        }

        /// <summary>
        /// Clearing all marks and then saving deletes this KHRosta's links for every listed
        /// village.
        /// </summary>
        private void UnSelRA_btn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < RostaAghmari_chkList.Items.Count; i++)
            {
                RostaAghmari_chkList.SetItemChecked(i, false);

            }
        }
       
        /// <summary>
        /// Marks every item in the type 3 relation list; the change is stored only when Save runs.
        /// </summary>
        private void SelRS_btn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < RostaSayari_chkList.Items.Count; i++)
            {
                RostaSayari_chkList.SetItemChecked(i, true);

            }
        }

        /// <summary>
        /// Unmarks every item in the type 3 relation list, which Save then treats as a request to
        /// delete those links for this KHRosta.
        /// </summary>
        private void UnSelRS_btn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < RostaSayari_chkList.Items.Count; i++)
            {
                RostaSayari_chkList.SetItemChecked(i, false);

            }
        }

        #region-------------Help-------------

        /// <summary>
        /// Shared by the combos and the two relation lists. For a sender whose type name is exactly
        /// "ComboBox", Return moves focus forward, and the arrow keys keep their usual effect of
        /// changing the selection. For other senders, Return or Down moves forward and Up moves
        /// back. SelectNextControl uses tab stops, nested controls and wrap-around.
        /// </summary>
        private void City_cmb_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender.GetType().Name == "ComboBox")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    SelectNextControl((Control)sender, true, true, true, true);
                }
            }
            else
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                {
                    SelectNextControl((Control)sender, true, true, true, true);
                }

                else
                    if (e.KeyCode == Keys.Up)
                    {
                        SelectNextControl((Control)sender, false, true, true, true);
                    }
            }
        }

        /// <summary>
        /// Shared Enter handler that colors whichever control got focus, using the color strings in
        /// Utility.Const parsed by ColorConverter.
        /// </summary>
        private void City_cmb_Enter(object sender, EventArgs e)
        {
            ColorConverter colorConverter1 = new ColorConverter();
            Color color = (Color)colorConverter1.ConvertFromString(Utility.Const.SelectedBackColor);
            (sender as Control).BackColor = color;
            color = (Color)colorConverter1.ConvertFromString(Utility.Const.SelectedForeColor);
            (sender as Control).ForeColor = color;
        }

        /// <summary>
        /// Restores the default colors from Utility.Const when focus leaves, undoing the Enter
        /// handler.
        /// </summary>
        private void City_cmb_Leave(object sender, EventArgs e)
        {
            ColorConverter colorConverter1 = new ColorConverter();
            Color color = (Color)colorConverter1.ConvertFromString(Utility.Const.DefaultBackColor);
            (sender as Control).BackColor = color;
            color = (Color)colorConverter1.ConvertFromString(Utility.Const.DefaultForeColor);
            (sender as Control).ForeColor = color;
        }

        /// <summary>
        /// KeyPreview is set on the form, so F2 reaches this handler even while a child control has
        /// focus, and it takes the same path as clicking Save.
        /// </summary>
        private void SettingRostaForMarkaz_Frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                Save_btn_Click(sender, e);
            }
        }

        #endregion

        /// <summary>
        /// Lists villages of the selected city, limited to the user's accessible cities, that have
        /// type 2 or 3 and no RostaRelation_tbl row; the left join with IS NULL keeps only those.
        /// Rows of type 4 or 5 are excluded, so villages marked as direct never appear. Example:
        /// ordered rows A(2), B(3), C(2) give RANames_txt "A ، C" and RSNames_txt "B".
        /// </summary>
        private void FillTextBox()
        {
            if (City_cmb.SelectedItem == null)
            {
                return;
            }

            Guid City_code = Guid.Parse(City_cmb.SelectedValue.ToString());

            string s = string.Format(" Select R.Rosta_Code,Rosta_Name,RostaType_Code From Rosta_tbl R " +
                                      
                                      " inner join Markaz_tbl M on (M.Markaz_Code=R.Markaz_Code) " +
                                    
                                      " inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) " +
                                     
                                      " inner join City_tbl C on (C.City_Code=B.City_Code) " +
                                      
                                      " inner join UserAccessCity_tbl UAC on (UAC.City_Code=C.City_Code and UAC.User_Code = '{0}') " +
                                     
                                      " left join RostaRelation_tbl RR on (RR.Rosta_Code=R.Rosta_Code) " +
                                     
                                      " where RR.Rosta_Code is null and RostaType_Code in (2,3) and C.City_Code = '{1}'  order by Rosta_Name ", General.CurrentUserCode.ToString(), City_code.ToString());

            DataTable dt = General.GetTableRow(s);

            string s1 = "";
            string s2 = "";

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The type code is parsed from text so it can be compared with the small constants
                // below.
                short RTC = short.Parse( dt.Rows[i]["RostaType_Code"].ToString());
                string RName=dt.Rows[i]["Rosta_Name"].ToString();

                if (RTC == 2)
                {
                    // The first name is taken as is, so no separator appears before it.
                    if (s1 == string.Empty)
                    {
                        s1 = RName;
                    }
                    else
                    {
                        s1 += " ، " + RName;
                    }
                }
                else if (RTC == 3)
                {
                    if (s2 == string.Empty)
                    {
                        s2 = RName;
                    }
                    else
                    {
                        s2 += " ، " + RName;
                    }
                }
            }

            // s2 collects type 3 names and goes to RSNames_txt; s1 collects type 2 names and goes
            // to RANames_txt.
            RSNames_txt.Text = s2;
            RANames_txt.Text = s1;
        }

        /// <summary>
        /// Wired to RostaMoASel_btn; marks every item in RostaMosA_chkList, and Save then sets each
        /// one to type 4.
        /// </summary>
        private void R_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < RostaMosA_chkList.Items.Count; i++)
            {
                RostaMosA_chkList.SetItemChecked(i, true);

            }
        }

        /// <summary>
        /// Wired to RostaMoADel_btn; unmarks every item, so Save returns each type 4 row of the
        /// list to type 2.
        /// </summary>
        private void RostaMoDel_btn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < RostaMosA_chkList.Items.Count; i++)
            {
                RostaMosA_chkList.SetItemChecked(i, false);

            }
        }

        /// <summary>
        /// Marks all of RostaMosS_chkList, which Save turns into type 5 updates.
        /// </summary>
        private void RostaMoSSel_btn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < RostaMosS_chkList.Items.Count; i++)
            {
                RostaMosS_chkList.SetItemChecked(i, true);

            }
        }

        /// <summary>
        /// Unmarks all of RostaMosS_chkList, so Save resets each type 5 row of the list to type 3.
        /// </summary>
        private void RostaMoSDel_btn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < RostaMosS_chkList.Items.Count; i++)
            {
                RostaMosS_chkList.SetItemChecked(i, false);

            }
        }      
    }
}
