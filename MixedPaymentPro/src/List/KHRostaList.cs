/*
 * Lists the rostas of type 1 that belong to one markaz and reports the chosen row's Rosta_Code
 * GUID through the SelRosta event before closing. The constructor builds the controls, stores the
 * markaz GUID, then loads the grid with a parameterized query. Load errors are logged and shown in
 * a message box. Callers should subscribe to SelRosta before the user clicks Select.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTools;
using System.Data;
using System.Data.SqlClient;
using Utility;
namespace MixedPaymentPro.List
{
    public class KHRostaList_Frm : Form
    {
        Guid MarkazCode;
        private System.ComponentModel.IContainer components;
        private DataGridView KHRosta_Grid;
        private ToolStrip toolStrip1;
        private ToolStripButton Select_TS;
        private DataGridViewTextBoxColumn Rosta_Name1;
        private DataGridViewTextBoxColumn Rosta_Code1;

        public KHRostaList_Frm(Guid MarkazCode)
        {
            InitializeComponent();
            this.MarkazCode = MarkazCode;
            FillGrid();
        }

        private void FillGrid()
        {
            try
            {
                // Rosta_Name feeds the visible column and Rosta_Code the hidden one, matched by
                // DataPropertyName; the inner join keeps only rostas whose markaz row exists.
                SqlCommand cmd = DataAccess.CreatCammantText(" select Rosta_Name,R.Rosta_Code from Rosta_tbl R inner join Markaz_tbl M on (M.Markaz_Code = R.Markaz_Code) where R.Markaz_Code = @MarkazCode and RostaType_Code=1 order by Rosta_Name");
                cmd.Parameters.AddWithValue("@MarkazCode", MarkazCode);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                DataTable Dt = new DataTable();
                adp.Fill(Dt);
                KHRosta_Grid.DataSource = Dt;
            }
            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Forms.Msg_OK Msg = new Forms.Msg_OK(ex.Message, 3);
                Msg.ShowDialog();
            }
            finally
            {
                // The shared connection is closed whether the fill succeeded or failed.
                if (DataConnection.Connection.State == ConnectionState.Open)
                    DataConnection.Connection.Close();
            }
        }
      
        public event OnSelKHRosta SelRosta;
        private void Select_TS_Click(object sender, EventArgs e)
        {
            // An empty grid leaves nothing to pick, so the click does nothing and the form stays
            // open.
            if (KHRosta_Grid.Rows.Count == 0)
                return;


            Guid RostaCode = Guid.Parse(KHRosta_Grid.SelectedRows[0].Cells["Rosta_Code1"].Value.ToString());

            // Without a subscriber the form still closes, reporting nothing.
            if (SelRosta != null)
                SelRosta(RostaCode);

            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            this.KHRosta_Grid = new DataGridView();
            this.toolStrip1 = new ToolStrip();
            this.Select_TS = new ToolStripButton();
            this.Rosta_Name1 = new DataGridViewTextBoxColumn();
            this.Rosta_Code1 = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.KHRosta_Grid)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // KHRosta_Grid
            // 
            this.KHRosta_Grid.AllowUserToAddRows = false;
            this.KHRosta_Grid.AllowUserToDeleteRows = false;
            this.KHRosta_Grid.AllowUserToResizeRows = false;
            this.KHRosta_Grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.KHRosta_Grid.BackgroundColor = System.Drawing.Color.Gainsboro;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.KHRosta_Grid.ColumnHeadersDefaultCellStyle = headerStyle;
            this.KHRosta_Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.KHRosta_Grid.Columns.AddRange(new DataGridViewColumn[] {
            this.Rosta_Name1,
            this.Rosta_Code1});
            this.KHRosta_Grid.Location = new System.Drawing.Point(2, 58);
            this.KHRosta_Grid.MultiSelect = false;
            this.KHRosta_Grid.Name = "KHRosta_Grid";
            this.KHRosta_Grid.ReadOnly = true;
            this.KHRosta_Grid.RowHeadersVisible = false;
            this.KHRosta_Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.KHRosta_Grid.Size = new System.Drawing.Size(430, 428);
            this.KHRosta_Grid.TabIndex = 6;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.Select_TS});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(432, 55);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Select_TS
            // 
            this.Select_TS.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Select_TS.Image = MixedPaymentPro.Properties.Resources.Select_icon;
            this.Select_TS.ImageScaling = ToolStripItemImageScaling.None;
            this.Select_TS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Select_TS.Name = "Select_TS";
            this.Select_TS.Size = new System.Drawing.Size(52, 52);
            this.Select_TS.Text = "انتخاب";
            this.Select_TS.ToolTipText = "انتخاب";
            this.Select_TS.Click += new EventHandler(this.Select_TS_Click);
            // 
            // Rosta_Name1
            // 
            this.Rosta_Name1.DataPropertyName = "Rosta_Name";
            this.Rosta_Name1.HeaderText = "خانه بهداشت";
            this.Rosta_Name1.Name = "Rosta_Name1";
            this.Rosta_Name1.ReadOnly = true;
            this.Rosta_Name1.Width = 390;
            // 
            // Rosta_Code1
            // 
            this.Rosta_Code1.DataPropertyName = "Rosta_Code";
            this.Rosta_Code1.HeaderText = "Rosta_Code";
            this.Rosta_Code1.Name = "Rosta_Code1";
            this.Rosta_Code1.ReadOnly = true;
            this.Rosta_Code1.Visible = false;
            // 
            // KHRostaList_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 487);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.KHRosta_Grid);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KHRostaList_Frm";
            this.RightToLeft = RightToLeft.Yes;
            this.ShowIcon = false;
            this.Text = "لیست خانه بهداشت";
            ((System.ComponentModel.ISupportInitialize)(this.KHRosta_Grid)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
