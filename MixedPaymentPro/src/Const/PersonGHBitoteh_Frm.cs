/*
 * Lets the user edit the Count of each item in a list the caller owns, through a grid bound
 * directly to that list, so edits change the caller's objects at once. The constructor records
 * every Count first. On closing, those counts are written back unless Save succeeded. Save refuses
 * any negative count. The total box is refreshed whenever a cell value changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MixedPaymentPro.Forms;

namespace MixedPaymentPro.Const
{
    public partial class PersonGHBitoteh_Frm : Form
    {
        List<PersonGhEdit_Frm.PersonGHClassBitoteh> ListPersonGHBitoteh;
        /// <summary>
        /// Holds one entry per list item, in list order. The restore loop relies on the list
        /// keeping at least this many items in the same order.
        /// </summary>
        short[] OldCounts;
        bool IsSave = false;

        /// <summary>Edits the night stays per centre of the given list in place; closing without saving puts the old counts back.</summary>
        public PersonGHBitoteh_Frm(List<PersonGhEdit_Frm.PersonGHClassBitoteh> ListPersonGHBitoteh)
        {
            InitializeComponent();
            this.ListPersonGHBitoteh = ListPersonGHBitoteh;
            OldCounts = ListPersonGHBitoteh.Select(T => T.Count).ToArray();
            personGHClassBitotehBindingSource.DataSource = ListPersonGHBitoteh;
            personGHClassBitotehBindingSource.ResetBindings(false);
            ShowSum();
        }

        #region Function
        private void ShowSum()
        {
            Sum_txt.Text = ListPersonGHBitoteh.Sum(T => T.Count).ToString();
        }
        #endregion

        #region Event
        private void Save_TS_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so the negative check also sees the value just
            // typed.
            Grid.EndEdit();
            if (ListPersonGHBitoteh.Any(T => T.Count < 0))
            {
                Msg_OK Msg = new Msg_OK("تعداد بیتوته نمی تواند منفی باشد", 3);
                Msg.ShowDialog();
                return;
            }
            IsSave = true;
            Close();
        }

        private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            e.Cancel = false;
            // When a typed value cannot be converted into Count, the cell is set to 0 and no
            // exception is raised.
            Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            ShowSum();
        }

        private void PersonGHBitoteh_Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // After a successful save, the caller's list keeps the edited counts.
            if (IsSave)
                return;
            for (int i = 0; i < OldCounts.Length; i++)
                ListPersonGHBitoteh[i].Count = OldCounts[i];
        }

        private void PersonGHBitoteh_Frm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4: Close(); break;
                case Keys.Escape: Close(); break;
                case Keys.F2: Save_TS_Click(sender, e); break;
            }
        }
        #endregion
    }
}
