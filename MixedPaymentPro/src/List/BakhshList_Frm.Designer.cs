namespace MixedPaymentPro.List
{
    partial class BakhshList_Frm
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
            this.Bakhsh_Grid = new System.Windows.Forms.DataGridView();
            this.Bakhsh_Name1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bakhsh_Code1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Select_TS = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.Bakhsh_Grid)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Bakhsh_Grid
            // 
            this.Bakhsh_Grid.AllowUserToAddRows = false;
            this.Bakhsh_Grid.AllowUserToDeleteRows = false;
            this.Bakhsh_Grid.AllowUserToResizeRows = false;
            this.Bakhsh_Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Bakhsh_Grid.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Bakhsh_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Bakhsh_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Bakhsh_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Bakhsh_Name1,
            this.Bakhsh_Code1});
            this.Bakhsh_Grid.Location = new System.Drawing.Point(2, 58);
            this.Bakhsh_Grid.MultiSelect = false;
            this.Bakhsh_Grid.Name = "Bakhsh_Grid";
            this.Bakhsh_Grid.ReadOnly = true;
            this.Bakhsh_Grid.RowHeadersVisible = false;
            this.Bakhsh_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Bakhsh_Grid.Size = new System.Drawing.Size(428, 427);
            this.Bakhsh_Grid.TabIndex = 0;
            // 
            // Bakhsh_Name1
            // 
            this.Bakhsh_Name1.DataPropertyName = "Bakhsh_Name";
            this.Bakhsh_Name1.HeaderText = "بخش";
            this.Bakhsh_Name1.Name = "Bakhsh_Name1";
            this.Bakhsh_Name1.ReadOnly = true;
            this.Bakhsh_Name1.Width = 405;
            // 
            // Bakhsh_Code1
            // 
            this.Bakhsh_Code1.DataPropertyName = "Bakhsh_Code";
            this.Bakhsh_Code1.HeaderText = "Bakhsh_Code";
            this.Bakhsh_Code1.Name = "Bakhsh_Code1";
            this.Bakhsh_Code1.ReadOnly = true;
            this.Bakhsh_Code1.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Select_TS});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(432, 55);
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
            // BakhshList_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 487);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.Bakhsh_Grid);
            this.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BakhshList_Frm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست بخش ها";
            ((System.ComponentModel.ISupportInitialize)(this.Bakhsh_Grid)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView Bakhsh_Grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bakhsh_Name1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bakhsh_Code1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Select_TS;
    }
}
