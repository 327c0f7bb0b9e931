namespace MixedPaymentPro.List
{
    partial class ReportCondDef_Frm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportCondDef_Frm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Version2_cmb = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Version1_cmb = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Person_pnl = new System.Windows.Forms.Panel();
            this.PersonType_chk = new System.Windows.Forms.RadioButton();
            this.Person_chk = new System.Windows.Forms.RadioButton();
            this.PersonType_cmb = new System.Windows.Forms.ComboBox();
            this.DelPerson_btn = new System.Windows.Forms.Button();
            this.AddPerson_btn = new System.Windows.Forms.Button();
            this.Person_Grid = new System.Windows.Forms.DataGridView();
            this.PersonCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PersonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Person_Bind = new System.Windows.Forms.BindingSource(this.components);
            this.panel121 = new System.Windows.Forms.Panel();
            this.City_Cmb = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Month_pnl = new System.Windows.Forms.Panel();
            this.Del_btn = new System.Windows.Forms.Button();
            this.Sel_btn = new System.Windows.Forms.Button();
            this.Month_chkList = new System.Windows.Forms.CheckedListBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Year_txt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Print_TS = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Person_pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Person_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Person_Bind)).BeginInit();
            this.panel121.SuspendLayout();
            this.Month_pnl.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(3, 57);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(501, 384);
            this.tabControl1.TabIndex = 9;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.Person_pnl);
            this.tabPage1.Controls.Add(this.panel121);
            this.tabPage1.Controls.Add(this.Month_pnl);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(493, 357);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "شروط گزارش";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel1.Controls.Add(this.Version2_cmb);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Version1_cmb);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 300);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(487, 54);
            this.panel1.TabIndex = 6;
            // 
            // Version2_cmb
            // 
            this.Version2_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Version2_cmb.FormattingEnabled = true;
            this.Version2_cmb.Location = new System.Drawing.Point(7, 28);
            this.Version2_cmb.Name = "Version2_cmb";
            this.Version2_cmb.Size = new System.Drawing.Size(306, 22);
            this.Version2_cmb.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(417, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 16);
            this.label3.TabIndex = 8;
            this.label3.Text = "ورژن جدید";
            // 
            // Version1_cmb
            // 
            this.Version1_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Version1_cmb.FormattingEnabled = true;
            this.Version1_cmb.Location = new System.Drawing.Point(7, 3);
            this.Version1_cmb.Name = "Version1_cmb";
            this.Version1_cmb.Size = new System.Drawing.Size(306, 22);
            this.Version1_cmb.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(418, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "ورژن قبلی";
            // 
            // Person_pnl
            // 
            this.Person_pnl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Person_pnl.Controls.Add(this.PersonType_chk);
            this.Person_pnl.Controls.Add(this.Person_chk);
            this.Person_pnl.Controls.Add(this.PersonType_cmb);
            this.Person_pnl.Controls.Add(this.DelPerson_btn);
            this.Person_pnl.Controls.Add(this.AddPerson_btn);
            this.Person_pnl.Controls.Add(this.Person_Grid);
            this.Person_pnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Person_pnl.Location = new System.Drawing.Point(3, 154);
            this.Person_pnl.Name = "Person_pnl";
            this.Person_pnl.Size = new System.Drawing.Size(487, 146);
            this.Person_pnl.TabIndex = 4;
            // 
            // PersonType_chk
            // 
            this.PersonType_chk.AutoSize = true;
            this.PersonType_chk.Location = new System.Drawing.Point(355, 120);
            this.PersonType_chk.Name = "PersonType_chk";
            this.PersonType_chk.Size = new System.Drawing.Size(128, 20);
            this.PersonType_chk.TabIndex = 4;
            this.PersonType_chk.TabStop = true;
            this.PersonType_chk.Text = "نوع عملکرد شخص";
            this.PersonType_chk.UseVisualStyleBackColor = true;
            this.PersonType_chk.CheckedChanged += new System.EventHandler(this.Person_chk_CheckedChanged_1);
            // 
            // Person_chk
            // 
            this.Person_chk.AutoSize = true;
            this.Person_chk.Checked = true;
            this.Person_chk.Location = new System.Drawing.Point(419, 7);
            this.Person_chk.Name = "Person_chk";
            this.Person_chk.Size = new System.Drawing.Size(63, 20);
            this.Person_chk.TabIndex = 17;
            this.Person_chk.TabStop = true;
            this.Person_chk.Text = "شخص";
            this.Person_chk.UseVisualStyleBackColor = true;
            this.Person_chk.CheckedChanged += new System.EventHandler(this.Person_chk_CheckedChanged_1);
            // 
            // PersonType_cmb
            // 
            this.PersonType_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PersonType_cmb.Enabled = false;
            this.PersonType_cmb.FormattingEnabled = true;
            this.PersonType_cmb.Items.AddRange(new object[] {
            "پزشک",
            "ماما / پرستار / مراقبین سلامت",
            "دندانپزشک / بهداشتکار دهان و دندان / دستیار",
            "سایر کارکنان"});
            this.PersonType_cmb.Location = new System.Drawing.Point(7, 120);
            this.PersonType_cmb.Name = "PersonType_cmb";
            this.PersonType_cmb.Size = new System.Drawing.Size(308, 22);
            this.PersonType_cmb.TabIndex = 3;
            // 
            // DelPerson_btn
            // 
            this.DelPerson_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DelPerson_btn.BackgroundImage")));
            this.DelPerson_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.DelPerson_btn.Location = new System.Drawing.Point(33, 4);
            this.DelPerson_btn.Name = "DelPerson_btn";
            this.DelPerson_btn.Size = new System.Drawing.Size(29, 23);
            this.DelPerson_btn.TabIndex = 16;
            this.DelPerson_btn.UseVisualStyleBackColor = true;
            this.DelPerson_btn.Click += new System.EventHandler(this.DelPerson_btn_Click);
            // 
            // AddPerson_btn
            // 
            this.AddPerson_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("AddPerson_btn.BackgroundImage")));
            this.AddPerson_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.AddPerson_btn.Location = new System.Drawing.Point(5, 4);
            this.AddPerson_btn.Name = "AddPerson_btn";
            this.AddPerson_btn.Size = new System.Drawing.Size(29, 23);
            this.AddPerson_btn.TabIndex = 15;
            this.AddPerson_btn.UseVisualStyleBackColor = true;
            this.AddPerson_btn.Click += new System.EventHandler(this.AddPerson_btn_Click);
            // 
            // Person_Grid
            // 
            this.Person_Grid.AllowUserToAddRows = false;
            this.Person_Grid.AllowUserToDeleteRows = false;
            this.Person_Grid.AllowUserToResizeRows = false;
            this.Person_Grid.AutoGenerateColumns = false;
            this.Person_Grid.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Person_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Person_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Person_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PersonCode,
            this.PersonName});
            this.Person_Grid.DataSource = this.Person_Bind;
            this.Person_Grid.Enabled = false;
            this.Person_Grid.Location = new System.Drawing.Point(5, 28);
            this.Person_Grid.MultiSelect = false;
            this.Person_Grid.Name = "Person_Grid";
            this.Person_Grid.ReadOnly = true;
            this.Person_Grid.RowHeadersVisible = false;
            this.Person_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Person_Grid.Size = new System.Drawing.Size(377, 87);
            this.Person_Grid.TabIndex = 13;
            // 
            // PersonCode
            // 
            this.PersonCode.DataPropertyName = "PersonCode";
            this.PersonCode.HeaderText = "PersonCode";
            this.PersonCode.Name = "PersonCode";
            this.PersonCode.ReadOnly = true;
            this.PersonCode.Visible = false;
            // 
            // PersonName
            // 
            this.PersonName.DataPropertyName = "PersonName";
            this.PersonName.HeaderText = "نام و نام خانوادگی";
            this.PersonName.Name = "PersonName";
            this.PersonName.ReadOnly = true;
            this.PersonName.Width = 350;
            // 
            // Person_Bind
            // 
            this.Person_Bind.DataSource = typeof(MixedPaymentPro.List.ReportCondDef_Frm.PersonClass);
            // 
            // panel121
            // 
            this.panel121.BackColor = System.Drawing.Color.White;
            this.panel121.Controls.Add(this.City_Cmb);
            this.panel121.Controls.Add(this.label1);
            this.panel121.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel121.Location = new System.Drawing.Point(3, 122);
            this.panel121.Name = "panel121";
            this.panel121.Size = new System.Drawing.Size(487, 32);
            this.panel121.TabIndex = 2;
            // 
            // City_Cmb
            // 
            this.City_Cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.City_Cmb.FormattingEnabled = true;
            this.City_Cmb.Location = new System.Drawing.Point(5, 5);
            this.City_Cmb.Name = "City_Cmb";
            this.City_Cmb.Size = new System.Drawing.Size(377, 22);
            this.City_Cmb.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(414, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "شهرستان ";
            // 
            // Month_pnl
            // 
            this.Month_pnl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Month_pnl.Controls.Add(this.Del_btn);
            this.Month_pnl.Controls.Add(this.Sel_btn);
            this.Month_pnl.Controls.Add(this.Month_chkList);
            this.Month_pnl.Controls.Add(this.label8);
            this.Month_pnl.Controls.Add(this.Year_txt);
            this.Month_pnl.Controls.Add(this.label2);
            this.Month_pnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Month_pnl.Location = new System.Drawing.Point(3, 3);
            this.Month_pnl.Name = "Month_pnl";
            this.Month_pnl.Size = new System.Drawing.Size(487, 119);
            this.Month_pnl.TabIndex = 0;
            // 
            // Del_btn
            // 
            this.Del_btn.BackgroundImage = global::MixedPaymentPro.Properties.Resources.unCheck_icon;
            this.Del_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Del_btn.Location = new System.Drawing.Point(384, 92);
            this.Del_btn.Name = "Del_btn";
            this.Del_btn.Size = new System.Drawing.Size(35, 23);
            this.Del_btn.TabIndex = 18;
            this.Del_btn.UseVisualStyleBackColor = true;
            this.Del_btn.Click += new System.EventHandler(this.Del_btn_Click);
            // 
            // Sel_btn
            // 
            this.Sel_btn.BackgroundImage = global::MixedPaymentPro.Properties.Resources.Check_icon;
            this.Sel_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Sel_btn.Location = new System.Drawing.Point(384, 69);
            this.Sel_btn.Name = "Sel_btn";
            this.Sel_btn.Size = new System.Drawing.Size(35, 23);
            this.Sel_btn.TabIndex = 17;
            this.Sel_btn.UseVisualStyleBackColor = true;
            this.Sel_btn.Click += new System.EventHandler(this.Sel_btn_Click);
            // 
            // Month_chkList
            // 
            this.Month_chkList.CheckOnClick = true;
            this.Month_chkList.FormattingEnabled = true;
            this.Month_chkList.Location = new System.Drawing.Point(5, 27);
            this.Month_chkList.MultiColumn = true;
            this.Month_chkList.Name = "Month_chkList";
            this.Month_chkList.Size = new System.Drawing.Size(377, 89);
            this.Month_chkList.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(410, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 16);
            this.label8.TabIndex = 15;
            this.label8.Text = "ماه عملکرد ";
            // 
            // Year_txt
            // 
            this.Year_txt.Location = new System.Drawing.Point(305, 3);
            this.Year_txt.Name = "Year_txt";
            this.Year_txt.Size = new System.Drawing.Size(77, 22);
            this.Year_txt.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(402, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 16);
            this.label2.TabIndex = 5;
            this.label2.Text = "سال عملکرد ";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Print_TS,
            this.toolStripSeparator1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(505, 55);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Print_TS
            // 
            this.Print_TS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Print_TS.Image = global::MixedPaymentPro.Properties.Resources.Printer_icon;
            this.Print_TS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Print_TS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Print_TS.Name = "Print_TS";
            this.Print_TS.Size = new System.Drawing.Size(52, 52);
            this.Print_TS.Text = "چاپ";
            this.Print_TS.Click += new System.EventHandler(this.Print_TS_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 55);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ReportCondDef_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 439);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportCondDef_Frm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش تفاوت محاسبات بین دو نسخه";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Person_pnl.ResumeLayout(false);
            this.Person_pnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Person_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Person_Bind)).EndInit();
            this.panel121.ResumeLayout(false);
            this.panel121.PerformLayout();
            this.Month_pnl.ResumeLayout(false);
            this.Month_pnl.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ComboBox PersonType_cmb;
        private System.Windows.Forms.Panel Person_pnl;
        private System.Windows.Forms.Panel panel121;
        private System.Windows.Forms.ComboBox City_Cmb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel Month_pnl;
        private System.Windows.Forms.TextBox Year_txt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Print_TS;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox Version1_cmb;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Button Del_btn;
        private System.Windows.Forms.Button Sel_btn;
        private System.Windows.Forms.CheckedListBox Month_chkList;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.DataGridView Person_Grid;
        private System.Windows.Forms.Button DelPerson_btn;
        private System.Windows.Forms.Button AddPerson_btn;
        private System.Windows.Forms.BindingSource Person_Bind;
        private System.Windows.Forms.DataGridViewTextBoxColumn PersonCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PersonName;
        private System.Windows.Forms.ComboBox Version2_cmb;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton Person_chk;
        private System.Windows.Forms.RadioButton PersonType_chk;
    }
}
