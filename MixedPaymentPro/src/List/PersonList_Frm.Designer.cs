namespace MixedPaymentPro.List
{
    partial class PersonList_Frm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Person_Grid = new System.Windows.Forms.DataGridView();
            this.Person_No1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PersonName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PersonType_Name1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Person_Code1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Select_TS = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.Person_Grid)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Person_Grid
            // 
            this.Person_Grid.AllowUserToAddRows = false;
            this.Person_Grid.AllowUserToDeleteRows = false;
            this.Person_Grid.AllowUserToResizeRows = false;
            this.Person_Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Person_Grid.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Person_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Person_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Person_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Person_No1,
            this.PersonName1,
            this.PersonType_Name1,
            this.Person_Code1});
            this.Person_Grid.Location = new System.Drawing.Point(2, 58);
            this.Person_Grid.MultiSelect = false;
            this.Person_Grid.Name = "Person_Grid";
            this.Person_Grid.ReadOnly = true;
            this.Person_Grid.RowHeadersVisible = false;
            this.Person_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Person_Grid.Size = new System.Drawing.Size(556, 427);
            this.Person_Grid.TabIndex = 0;
            // 
            // Person_No1
            // 
            this.Person_No1.DataPropertyName = "Person_No";
            this.Person_No1.HeaderText = "کد ملی";
            this.Person_No1.Name = "Person_No1";
            this.Person_No1.ReadOnly = true;
            this.Person_No1.Width = 110;
            // 
            // PersonName1
            // 
            this.PersonName1.DataPropertyName = "PersonName";
            this.PersonName1.HeaderText = "نام و نام خانوادگی";
            this.PersonName1.Name = "PersonName1";
            this.PersonName1.ReadOnly = true;
            this.PersonName1.Width = 250;
            // 
            // PersonType_Name1
            // 
            this.PersonType_Name1.DataPropertyName = "PersonType_Name";
            this.PersonType_Name1.HeaderText = "نوع عملکرد";
            this.PersonType_Name1.Name = "PersonType_Name1";
            this.PersonType_Name1.ReadOnly = true;
            this.PersonType_Name1.Width = 175;
            // 
            // Person_Code1
            // 
            this.Person_Code1.DataPropertyName = "Person_Code";
            this.Person_Code1.HeaderText = "Person_Code";
            this.Person_Code1.Name = "Person_Code1";
            this.Person_Code1.ReadOnly = true;
            this.Person_Code1.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Select_TS});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(560, 55);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Select_TS
            // 
            this.Select_TS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Select_TS.Image = global::MixedPaymentPro.Properties.Resources.Select_icon;
            this.Select_TS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Select_TS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Select_TS.Name = "Select_TS";
            this.Select_TS.Size = new System.Drawing.Size(52, 52);
            this.Select_TS.Text = "انتخاب";
            this.Select_TS.ToolTipText = "انتخاب";
            this.Select_TS.Click += new System.EventHandler(this.Select_TS_Click);
            // 
            // PersonList_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 487);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.Person_Grid);
            this.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PersonList_Frm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست اشخاص";
            ((System.ComponentModel.ISupportInitialize)(this.Person_Grid)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView Person_Grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Person_No1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PersonName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PersonType_Name1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Person_Code1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Select_TS;
    }
}
