namespace MixedPaymentPro.Const
{
    partial class PersonGHPoshesh_Frm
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Save_TS = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.MarkazName_txt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Grid = new System.Windows.Forms.DataGridView();
            this.Del_btn = new System.Windows.Forms.Button();
            this.Sel_btn = new System.Windows.Forms.Button();
            this.personGHPosheshBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.RostaCode_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSelect_ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.rostaNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personGHPosheshBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Save_TS,
            this.toolStripSeparator1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(504, 55);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Save_TS
            // 
            this.Save_TS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Save_TS.Image = global::MixedPaymentPro.Properties.Resources.Check_icon;
            this.Save_TS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Save_TS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Save_TS.Name = "Save_TS";
            this.Save_TS.Size = new System.Drawing.Size(52, 52);
            this.Save_TS.Text = "ذخیره";
            this.Save_TS.Click += new System.EventHandler(this.Save_TS_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 55);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Del_btn);
            this.groupBox1.Controls.Add(this.Sel_btn);
            this.groupBox1.Controls.Add(this.MarkazName_txt);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(3, 58);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(499, 80);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // MarkazName_txt
            // 
            this.MarkazName_txt.Location = new System.Drawing.Point(9, 17);
            this.MarkazName_txt.Name = "MarkazName_txt";
            this.MarkazName_txt.ReadOnly = true;
            this.MarkazName_txt.Size = new System.Drawing.Size(399, 21);
            this.MarkazName_txt.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(411, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "مرکز بهداشت :";
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AllowUserToResizeRows = false;
            this.Grid.AutoGenerateColumns = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RostaCode_,
            this.IsSelect_,
            this.rostaNameDataGridViewTextBoxColumn});
            this.Grid.DataSource = this.personGHPosheshBindingSource;
            this.Grid.Location = new System.Drawing.Point(3, 140);
            this.Grid.MultiSelect = false;
            this.Grid.Name = "Grid";
            this.Grid.RowHeadersVisible = false;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid.Size = new System.Drawing.Size(499, 295);
            this.Grid.TabIndex = 7;
            this.Grid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.Grid_DataError);
            // 
            // Del_btn
            // 
            this.Del_btn.BackgroundImage = global::MixedPaymentPro.Properties.Resources.unCheck_icon;
            this.Del_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Del_btn.Location = new System.Drawing.Point(424, 49);
            this.Del_btn.Name = "Del_btn";
            this.Del_btn.Size = new System.Drawing.Size(35, 23);
            this.Del_btn.TabIndex = 16;
            this.Del_btn.UseVisualStyleBackColor = true;
            this.Del_btn.Click += new System.EventHandler(this.Del_btn_Click);
            // 
            // Sel_btn
            // 
            this.Sel_btn.BackgroundImage = global::MixedPaymentPro.Properties.Resources.Check_icon;
            this.Sel_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Sel_btn.Location = new System.Drawing.Point(460, 49);
            this.Sel_btn.Name = "Sel_btn";
            this.Sel_btn.Size = new System.Drawing.Size(35, 23);
            this.Sel_btn.TabIndex = 15;
            this.Sel_btn.UseVisualStyleBackColor = true;
            this.Sel_btn.Click += new System.EventHandler(this.Sel_btn_Click);
            // 
            // personGHPosheshBindingSource
            // 
            this.personGHPosheshBindingSource.DataSource = typeof(MixedPaymentPro.Const.PersonGHPoshesh_Frm.PersonGHPoshesh);
            // 
            // RostaCode_
            // 
            this.RostaCode_.DataPropertyName = "RostaCode";
            this.RostaCode_.HeaderText = "RostaCode";
            this.RostaCode_.Name = "RostaCode_";
            this.RostaCode_.Visible = false;
            // 
            // IsSelect_
            // 
            this.IsSelect_.DataPropertyName = "IsSelect";
            this.IsSelect_.HeaderText = "انتخاب";
            this.IsSelect_.Name = "IsSelect_";
            this.IsSelect_.Width = 60;
            // 
            // rostaNameDataGridViewTextBoxColumn
            // 
            this.rostaNameDataGridViewTextBoxColumn.DataPropertyName = "RostaName";
            this.rostaNameDataGridViewTextBoxColumn.HeaderText = "خانه بهداشت";
            this.rostaNameDataGridViewTextBoxColumn.Name = "rostaNameDataGridViewTextBoxColumn";
            this.rostaNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.rostaNameDataGridViewTextBoxColumn.Width = 405;
            // 
            // PersonGHPoshesh_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 432);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PersonGHPoshesh_Frm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PersonGHPoshesh_Frm_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personGHPosheshBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Save_TS;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox MarkazName_txt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView Grid;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Button Del_btn;
        private System.Windows.Forms.Button Sel_btn;
        private System.Windows.Forms.BindingSource personGHPosheshBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn RostaCode_;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelect_;
        private System.Windows.Forms.DataGridViewTextBoxColumn rostaNameDataGridViewTextBoxColumn;
    }
}
