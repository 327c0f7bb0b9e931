/*
 * Shows the Rosta rows of one center as a checklist and hands the ticked codes back to the caller.
 * The constructor stores the incoming code lists and center GUID, sets the name column's header
 * from the type code, shows the center name, then calls FillGrid. FillGrid loads every matching
 * row with a 0/1 flag into ListPersonGHPoshesh, which the grid shows through the binding source.
 * The select-all and clear buttons change that same list, and Save (button or F2) raises
 * OnReturnRosta with a quoted code list before closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MixedPaymentPro.Forms;

namespace MixedPaymentPro.Const
{
    public partial class PersonGHPoshesh_Frm : Form
    {
        /// <summary>
        /// Starts as the caller's comma-separated list of already chosen codes; FillGrid may
        /// replace an empty value with "0", and Save overwrites it with the result.
        /// </summary>
        private  string RostaCodes;
        private string RostaTypeCodes;
        Guid MarkazCode;

        /// <summary>
        /// Save invokes this with no null check, so the opener must subscribe before the user
        /// saves.
        /// </summary>
        public event OnReturnRosta OnReturnRosta;

        /// <summary>
        /// Holds one item per loaded row; the grid edits these objects and the select-all and clear
        /// buttons change them in place.
        /// </summary>
        List<PersonGHPoshesh> ListPersonGHPoshesh = new List<PersonGHPoshesh>();
        public PersonGHPoshesh_Frm(string RostaCodes,string RostaTypeCodes,Guid MarkazCode)
        {
            InitializeComponent();
            this.RostaCodes = RostaCodes;
            this.RostaTypeCodes = RostaTypeCodes;
            this.MarkazCode = MarkazCode;

            // Only the exact strings "1", "2", "3" and "4,5" change the header; any other value
            // keeps the header set in the designer.
            switch (RostaTypeCodes)
            {
                case "1":
                    rostaNameDataGridViewTextBoxColumn.HeaderText = "خانه بهداشت";
                    break;
                case "2":
                    rostaNameDataGridViewTextBoxColumn.HeaderText = "روستای اقماری";
                    break;
                case "3":
                    rostaNameDataGridViewTextBoxColumn.HeaderText = "روستای سیاری";
                    break;
                case "4,5":
                    rostaNameDataGridViewTextBoxColumn.HeaderText = "روستای مستقیم";
                    break;
            }
          
            MarkazName_txt.Text = General.GetMarkazName(MarkazCode);
            FillGrid();
        }

        #region Function
       
        /// <summary>
        /// Rebuilds a comma list as SQL IN-list text: items that parse as GUIDs (outer quotes
        /// trimmed) become quoted GUIDs, integers become invariant numbers, anything else is
        /// dropped. Example: " 4, 5" gives "4,5"; null, "" or "x" gives "0", so IN (0) stays valid
        /// SQL.
        /// </summary>
        private static string SafeCodeList(string codes)
        {
            if (string.IsNullOrEmpty(codes)) { return "0"; }
            List<string> parts = new List<string>();
            foreach (string item in codes.Split(','))
            {
                string code = item.Trim();
                Guid guid;
                int number;
                if (Guid.TryParse(code.Trim('\''), out guid))
                    parts.Add("'" + guid.ToString() + "'");
                else if (int.TryParse(code, out number))
                    parts.Add(number.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            return parts.Count == 0 ? "0" : string.Join(",", parts);
        }

        private void FillGrid()
        {
            if (RostaCodes.Length == 0) { RostaCodes = "0"; }
            try
            {
                string Condition = string.Empty;
                // Types "1" and "4,5" filter Rosta_tbl directly by center and active flag. Other
                // types reach the center through RostaRelation_tbl, keeping rows whose
                // Rosta_KhCode is a type-1 row of this center. In both, the union of an IN half
                // (flag 1) and a NOT IN half (flag 0) lists each match once with its flag, ordered
                // by name.
                if (RostaTypeCodes == "1" || RostaTypeCodes == "4,5")
                  Condition = string.Format("select 1 as IsSelect,Rosta_Name,R.Rosta_Code From Rosta_tbl R where R.RostaType_Code in ({0}) and R.Markaz_Code='{1}' and R.Rosta_Code in ({2}) and R.Rosta_isActive=1 union select 0 as IsSelect,Rosta_Name,R.Rosta_Code From Rosta_tbl R  where R.RostaType_Code in ({0}) and R.Markaz_Code='{1}' and R.Rosta_Code not in ({2}) and R.Rosta_isActive=1 order by Rosta_Name ", SafeCodeList(RostaTypeCodes), MarkazCode.ToString(), SafeCodeList(RostaCodes));
                else
                    Condition = string.Format("select 1 as IsSelect,Rosta_Name,R.Rosta_Code from Rosta_tbl R inner join RostaRelation_tbl RR on (RR.Rosta_Code=R.Rosta_Code) where R.Rosta_Code in ({2}) and RR.Rosta_KhCode in (Select Rosta_Code From Rosta_tbl where Markaz_Code='{1}' and RostaType_Code=1) and RostaType_Code in ({0})  union select 0 as IsSelect,Rosta_Name,R.Rosta_Code from Rosta_tbl R inner join RostaRelation_tbl RR on (RR.Rosta_Code=R.Rosta_Code) where R.Rosta_Code not in ({2}) and RR.Rosta_KhCode in (Select Rosta_Code From Rosta_tbl where Markaz_Code='{1}' and RostaType_Code=1) and RostaType_Code in ({0})  order by Rosta_Name", SafeCodeList(RostaTypeCodes), MarkazCode.ToString(), SafeCodeList(RostaCodes));


                DataTable dt = General.GetTableRow(Condition);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A non-GUID code or non-numeric flag throws; the catch logs it and shows a
                    // message, and the grid is never bound, so it stays empty.
                    Guid RostaCode = Guid.Parse(dt.Rows[i]["Rosta_Code"].ToString());
                    short IsSelectNub = Int16.Parse(dt.Rows[i]["IsSelect"].ToString());
                    bool IsSelect = false;
                    if (IsSelectNub == 0)
                        IsSelect = false;
                    else
                        IsSelect = true;

                    string RostaName = dt.Rows[i]["Rosta_Name"].ToString();
                    PersonGHPoshesh list = new PersonGHPoshesh(RostaCode,RostaName, IsSelect);

                    ListPersonGHPoshesh.Add(list);
                }
                personGHPosheshBindingSource.DataSource = ListPersonGHPoshesh;
                personGHPosheshBindingSource.ResetBindings(false);
            }
            catch (Exception Ex)
            {
                General.WriteINPaHistoryForLog(Ex.Message + " - " + this.Name);
                Msg_OK Msg = new Msg_OK(Ex.Message,3);

                Msg.ShowDialog();
            }
            finally
            {
                // Closes the shared connection whether the query succeeded or failed.
                if (DataTools.DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataTools.DataConnection.Connection.Close();
                }
            }
        }
        /// <summary>
        /// Row model for the grid; the columns' DataPropertyName values match these property names.
        /// </summary>
        public class PersonGHPoshesh
        {
            public Guid RostaCode
            {
                get;
                set;
            }

            public string RostaName
            {
                get;
                set;
            }

            public bool IsSelect
            {
                get;
                set;
            }

            public PersonGHPoshesh(Guid RostaCode,string RostaName, bool IsSelect)
            {
                this.RostaCode = RostaCode;
                this.RostaName = RostaName;
                this.IsSelect = IsSelect;
            }
        }
        #endregion

        #region Event

        private void Save_TS_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still in edit mode, otherwise the last click would not be in the
            // cell values read below.
            Grid.EndEdit();
            // The list always begins with General.GuidZero, so it is never empty; two ticked rows
            // give that code followed by ",'g1','g2'".
            RostaCodes = "'" + (General.GuidZero).ToString() + "'";
            for (int i = 0; i < Grid.Rows.Count; i++)
            {
                if (bool.Parse(Grid.Rows[i].Cells["IsSelect_"].Value.ToString()) == true)
                {
                    Guid RostaCode = Guid.Parse(Grid.Rows[i].Cells["RostaCode_"].Value.ToString());
                    RostaCodes += "," + "'" + RostaCode.ToString()+ "'";
                }

            }
            this.OnReturnRosta(RostaCodes);

            Close();
        }
        private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Swallows the grid's binding error and writes 0 into the failing cell instead of
            // letting the exception surface.
            e.ThrowException = false;
            e.Cancel = false;
            int Rowsindex = e.RowIndex;
            Grid.Rows[Rowsindex].Cells[e.ColumnIndex].Value = 0;
        }
        private void PersonGHPoshesh_Frm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys first; F4 and Escape close without raising
            // OnReturnRosta, F2 saves.
            switch (e.KeyCode)
            {
                case Keys.F4: Close(); break;
                case Keys.Escape: Close(); break;
                case Keys.F2: Save_TS_Click(sender, e); break;
            }
        }
       
        private void Sel_btn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.ListPersonGHPoshesh.Count; i++)
            {
                this.ListPersonGHPoshesh[i].IsSelect = true;
            }
            // A plain List raises no change notifications, so ResetBindings is what makes the grid
            // redraw the new flags.
            personGHPosheshBindingSource.DataSource = ListPersonGHPoshesh;
            personGHPosheshBindingSource.ResetBindings(false);
        }

        private void Del_btn_Click(object sender, EventArgs e)
        {
            // Counterpart of the select-all button: clears every flag, then refreshes the grid the
            // same way.
            for (int i = 0; i < this.ListPersonGHPoshesh.Count; i++)
            {
                this.ListPersonGHPoshesh[i].IsSelect = false;
            }
            personGHPosheshBindingSource.DataSource = ListPersonGHPoshesh;
            personGHPosheshBindingSource.ResetBindings(false);
        }
       
        #endregion

    }
}
