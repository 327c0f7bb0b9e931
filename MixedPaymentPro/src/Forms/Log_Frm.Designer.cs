namespace MixedPaymentPro.Forms
{
    partial class Log_Frm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Log_Frm));
            this.InfoSearch_txt = new System.Windows.Forms.TextBox();
            this.InfoSearch_chk = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LogMode_chkList = new System.Windows.Forms.CheckedListBox();
            this.LogMode_chk = new System.Windows.Forms.CheckBox();
            this.FillGrid_btn = new System.Windows.Forms.Button();
            this.UserName_txt = new System.Windows.Forms.TextBox();
            this.User_chk = new System.Windows.Forms.CheckBox();
            this.ToTime_txt = new System.Windows.Forms.MaskedTextBox();
            this.FromTime_txt = new System.Windows.Forms.MaskedTextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.User_btn = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.Time_chk = new System.Windows.Forms.CheckBox();
            this.Log_grid = new System.Windows.Forms.DataGridView();
            this.ToDate_txt = new System.Windows.Forms.MaskedTextBox();
            this.FromDate_txt = new System.Windows.Forms.MaskedTextBox();
            this.Count_txt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Info_txt = new System.Windows.Forms.TextBox();
            this.Excel_TS = new System.Windows.Forms.ToolStripButton();
            this.Log_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Log_SaveDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Log_SaveTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogMode_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Log_Info = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.User_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Log_IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogMode_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.User_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Log_grid)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // InfoSearch_txt
            // 
            this.InfoSearch_txt.Enabled = false;
            this.InfoSearch_txt.Location = new System.Drawing.Point(7, 337);
            this.InfoSearch_txt.Name = "InfoSearch_txt";
            this.InfoSearch_txt.Size = new System.Drawing.Size(147, 21);
            this.InfoSearch_txt.TabIndex = 16;
            this.InfoSearch_txt.TextChanged += new System.EventHandler(this.InfoSearch_txt_TextChanged);
            this.InfoSearch_txt.Enter += new System.EventHandler(this.FromDate_txt_Enter);
            this.InfoSearch_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FromDate_txt_KeyDown);
            this.InfoSearch_txt.Leave += new System.EventHandler(this.FromDate_txt_Leave);
            // 
            // InfoSearch_chk
            // 
            this.InfoSearch_chk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoSearch_chk.AutoSize = true;
            this.InfoSearch_chk.Location = new System.Drawing.Point(63, 311);
            this.InfoSearch_chk.Name = "InfoSearch_chk";
            this.InfoSearch_chk.Size = new System.Drawing.Size(104, 17);
            this.InfoSearch_chk.TabIndex = 15;
            this.InfoSearch_chk.Text = "جستجو توضیحات";
            this.InfoSearch_chk.UseVisualStyleBackColor = true;
            this.InfoSearch_chk.CheckedChanged += new System.EventHandler(this.InfoSearch_chk_CheckedChanged);
            this.InfoSearch_chk.Enter += new System.EventHandler(this.FromDate_txt_Enter);
            this.InfoSearch_chk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FromDate_txt_KeyDown);
            this.InfoSearch_chk.Leave += new System.EventHandler(this.FromDate_txt_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(97, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "تاریخ رویداد";
            // 
            // LogMode_chkList
            // 
            this.LogMode_chkList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LogMode_chkList.CheckOnClick = true;
            this.LogMode_chkList.Enabled = false;
            this.LogMode_chkList.FormattingEnabled = true;
            this.LogMode_chkList.Location = new System.Drawing.Point(6, 250);
            this.LogMode_chkList.Name = "LogMode_chkList";
            this.LogMode_chkList.Size = new System.Drawing.Size(148, 52);
            this.LogMode_chkList.TabIndex = 11;
            this.LogMode_chkList.Enter += new System.EventHandler(this.FromDate_txt_Enter);
            this.LogMode_chkList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FromDate_txt_KeyDown);
            this.LogMode_chkList.Leave += new System.EventHandler(this.FromDate_txt_Leave);
            // 
            // LogMode_chk
            // 
            this.LogMode_chk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LogMode_chk.AutoSize = true;
            this.LogMode_chk.Location = new System.Drawing.Point(97, 224);
            this.LogMode_chk.Name = "LogMode_chk";
            this.LogMode_chk.Size = new System.Drawing.Size(70, 17);
            this.LogMode_chk.TabIndex = 10;
            this.LogMode_chk.Text = "نوع رویداد";
            this.LogMode_chk.UseVisualStyleBackColor = true;
            this.LogMode_chk.CheckedChanged += new System.EventHandler(this.LogMode_chk_CheckedChanged);
            this.LogMode_chk.Enter += new System.EventHandler(this.FromDate_txt_Enter);
            this.LogMode_chk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FromDate_txt_KeyDown);
            this.LogMode_chk.Leave += new System.EventHandler(this.FromDate_txt_Leave);
            // 
            // FillGrid_btn
            // 
            this.FillGrid_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FillGrid_btn.Location = new System.Drawing.Point(7, 367);
            this.FillGrid_btn.Name = "FillGrid_btn";
            this.FillGrid_btn.Size = new System.Drawing.Size(147, 26);
            this.FillGrid_btn.TabIndex = 12;
            this.FillGrid_btn.Text = "نمایش اطلاعات";
            this.FillGrid_btn.UseVisualStyleBackColor = true;
            this.FillGrid_btn.Click += new System.EventHandler(this.FillGrid_btn_Click);
            // 
            // UserName_txt
            // 
            this.UserName_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UserName_txt.Location = new System.Drawing.Point(38, 197);
            this.UserName_txt.Name = "UserName_txt";
            this.UserName_txt.ReadOnly = true;
            this.UserName_txt.Size = new System.Drawing.Size(116, 21);
            this.UserName_txt.TabIndex = 13;
            // 
            // User_chk
            // 
            this.User_chk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.User_chk.AutoSize = true;
            this.User_chk.Location = new System.Drawing.Point(105, 171);
            this.User_chk.Name = "User_chk";
            this.User_chk.Size = new System.Drawing.Size(62, 17);
            this.User_chk.TabIndex = 6;
            this.User_chk.Text = "نام کاربر";
            this.User_chk.UseVisualStyleBackColor = true;
            this.User_chk.CheckedChanged += new System.EventHandler(this.User_chk_CheckedChanged);
            this.User_chk.Enter += new System.EventHandler(this.FromDate_txt_Enter);
            this.User_chk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FromDate_txt_KeyDown);
            this.User_chk.Leave += new System.EventHandler(this.FromDate_txt_Leave);
            // 
            // ToTime_txt
            // 
            this.ToTime_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToTime_txt.Enabled = false;
            this.ToTime_txt.Location = new System.Drawing.Point(101, 142);
            this.ToTime_txt.Mask = "00:00";
            this.ToTime_txt.Name = "ToTime_txt";
            this.ToTime_txt.Size = new System.Drawing.Size(53, 21);
            this.ToTime_txt.TabIndex = 5;
            this.ToTime_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ToTime_txt.ValidatingType = typeof(System.DateTime);
            this.ToTime_txt.Enter += new System.EventHandler(this.FromDate_txt_Enter);
            this.ToTime_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FromDate_txt_KeyDown);
            this.ToTime_txt.Leave += new System.EventHandler(this.FromDate_txt_Leave);
            // 
            // FromTime_txt
            // 
            this.FromTime_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FromTime_txt.Enabled = false;
            this.FromTime_txt.Location = new System.Drawing.Point(101, 118);
            this.FromTime_txt.Mask = "00:00";
            this.FromTime_txt.Name = "FromTime_txt";
            this.FromTime_txt.Size = new System.Drawing.Size(53, 21);
            this.FromTime_txt.TabIndex = 4;
            this.FromTime_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FromTime_txt.ValidatingType = typeof(System.DateTime);
            this.FromTime_txt.Enter += new System.EventHandler(this.FromDate_txt_Enter);
            this.FromTime_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FromDate_txt_KeyDown);
            this.FromTime_txt.Leave += new System.EventHandler(this.FromDate_txt_Leave);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Excel_TS});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1014, 55);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // User_btn
            // 
            this.User_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.User_btn.Enabled = false;
            this.User_btn.Location = new System.Drawing.Point(7, 196);
            this.User_btn.Name = "User_btn";
            this.User_btn.Size = new System.Drawing.Size(29, 23);
            this.User_btn.TabIndex = 7;
            this.User_btn.Text = "...";
            this.User_btn.UseVisualStyleBackColor = true;
            this.User_btn.Click += new System.EventHandler(this.User_btn_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Time_chk
            // 
            this.Time_chk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Time_chk.AutoSize = true;
            this.Time_chk.Location = new System.Drawing.Point(78, 92);
            this.Time_chk.Name = "Time_chk";
            this.Time_chk.Size = new System.Drawing.Size(89, 17);
            this.Time_chk.TabIndex = 3;
            this.Time_chk.Text = "ساعت رویداد ";
            this.Time_chk.UseVisualStyleBackColor = true;
            this.Time_chk.CheckedChanged += new System.EventHandler(this.Time_chk_CheckedChanged);
            this.Time_chk.Enter += new System.EventHandler(this.FromDate_txt_Enter);
            this.Time_chk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FromDate_txt_KeyDown);
            this.Time_chk.Leave += new System.EventHandler(this.FromDate_txt_Leave);
            // 
            // Log_grid
            // 
            this.Log_grid.AllowUserToAddRows = false;
            this.Log_grid.AllowUserToDeleteRows = false;
            this.Log_grid.AllowUserToResizeRows = false;
            this.Log_grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Log_grid.BackgroundColor = System.Drawing.SystemColors.Menu;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Log_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Log_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Log_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Log_Code,
            this.Log_SaveDate,
            this.Log_SaveTime,
            this.LogMode_Name,
            this.Log_Info,
            this.User_Name,
            this.Log_IP,
            this.LogMode_Code,
            this.User_Code});
            this.Log_grid.Location = new System.Drawing.Point(4, 72);
            this.Log_grid.MultiSelect = false;
            this.Log_grid.Name = "Log_grid";
            this.Log_grid.ReadOnly = true;
            this.Log_grid.RowHeadersVisible = false;
            this.Log_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Log_grid.Size = new System.Drawing.Size(832, 340);
            this.Log_grid.TabIndex = 7;
            this.Log_grid.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.Log_grid_RowPrePaint);
            this.Log_grid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Log_grid_MouseClick);
            // 
            // ToDate_txt
            // 
            this.ToDate_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToDate_txt.Location = new System.Drawing.Point(75, 65);
            this.ToDate_txt.Mask = "0000/00/00";
            this.ToDate_txt.Name = "ToDate_txt";
            this.ToDate_txt.Size = new System.Drawing.Size(79, 21);
            this.ToDate_txt.TabIndex = 2;
            this.ToDate_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ToDate_txt.ValidatingType = typeof(System.DateTime);
            this.ToDate_txt.Enter += new System.EventHandler(this.FromDate_txt_Enter);
            this.ToDate_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FromDate_txt_KeyDown);
            this.ToDate_txt.Leave += new System.EventHandler(this.FromDate_txt_Leave);
            // 
            // FromDate_txt
            // 
            this.FromDate_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FromDate_txt.Location = new System.Drawing.Point(75, 39);
            this.FromDate_txt.Mask = "0000/00/00";
            this.FromDate_txt.Name = "FromDate_txt";
            this.FromDate_txt.Size = new System.Drawing.Size(79, 21);
            this.FromDate_txt.TabIndex = 1;
            this.FromDate_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FromDate_txt.Enter += new System.EventHandler(this.FromDate_txt_Enter);
            this.FromDate_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FromDate_txt_KeyDown);
            this.FromDate_txt.Leave += new System.EventHandler(this.FromDate_txt_Leave);
            // 
            // Count_txt
            // 
            this.Count_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Count_txt.Location = new System.Drawing.Point(679, 418);
            this.Count_txt.Name = "Count_txt";
            this.Count_txt.ReadOnly = true;
            this.Count_txt.Size = new System.Drawing.Size(109, 21);
            this.Count_txt.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(790, 421);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "تعداد :";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.InfoSearch_txt);
            this.groupBox1.Controls.Add(this.InfoSearch_chk);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.LogMode_chkList);
            this.groupBox1.Controls.Add(this.LogMode_chk);
            this.groupBox1.Controls.Add(this.FillGrid_btn);
            this.groupBox1.Controls.Add(this.User_btn);
            this.groupBox1.Controls.Add(this.UserName_txt);
            this.groupBox1.Controls.Add(this.User_chk);
            this.groupBox1.Controls.Add(this.ToTime_txt);
            this.groupBox1.Controls.Add(this.FromTime_txt);
            this.groupBox1.Controls.Add(this.Time_chk);
            this.groupBox1.Controls.Add(this.ToDate_txt);
            this.groupBox1.Controls.Add(this.FromDate_txt);
            this.groupBox1.Location = new System.Drawing.Point(839, 66);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(173, 431);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // Info_txt
            // 
            this.Info_txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Info_txt.BackColor = System.Drawing.Color.LightCoral;
            this.Info_txt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Info_txt.Location = new System.Drawing.Point(4, 446);
            this.Info_txt.Multiline = true;
            this.Info_txt.Name = "Info_txt";
            this.Info_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Info_txt.Size = new System.Drawing.Size(832, 51);
            this.Info_txt.TabIndex = 11;
            // 
            // Excel_TS
            // 
            this.Excel_TS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Excel_TS.Image = ((System.Drawing.Image)(resources.GetObject("Excel_TS.Image")));
            this.Excel_TS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Excel_TS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Excel_TS.Name = "Excel_TS";
            this.Excel_TS.Size = new System.Drawing.Size(52, 52);
            this.Excel_TS.Text = "خروجی اکسل";
            this.Excel_TS.ToolTipText = "خروجی اکسل";
            this.Excel_TS.Click += new System.EventHandler(this.Excel_TS_Click);
            // 
            // Log_Code
            // 
            this.Log_Code.DataPropertyName = "Log_Code";
            this.Log_Code.HeaderText = "کد";
            this.Log_Code.Name = "Log_Code";
            this.Log_Code.ReadOnly = true;
            // 
            // Log_SaveDate
            // 
            this.Log_SaveDate.DataPropertyName = "Log_SaveDate";
            this.Log_SaveDate.HeaderText = "تاریخ رویداد";
            this.Log_SaveDate.Name = "Log_SaveDate";
            this.Log_SaveDate.ReadOnly = true;
            this.Log_SaveDate.Width = 80;
            // 
            // Log_SaveTime
            // 
            this.Log_SaveTime.DataPropertyName = "Log_SaveTime";
            this.Log_SaveTime.HeaderText = "ساعت رویداد";
            this.Log_SaveTime.Name = "Log_SaveTime";
            this.Log_SaveTime.ReadOnly = true;
            this.Log_SaveTime.Width = 70;
            // 
            // LogMode_Name
            // 
            this.LogMode_Name.DataPropertyName = "LogMode_Name";
            this.LogMode_Name.HeaderText = "نوع";
            this.LogMode_Name.Name = "LogMode_Name";
            this.LogMode_Name.ReadOnly = true;
            // 
            // Log_Info
            // 
            this.Log_Info.DataPropertyName = "Log_Info";
            this.Log_Info.HeaderText = "توضیحات";
            this.Log_Info.Name = "Log_Info";
            this.Log_Info.ReadOnly = true;
            this.Log_Info.Width = 500;
            // 
            // User_Name
            // 
            this.User_Name.DataPropertyName = "User_Name";
            this.User_Name.HeaderText = "کاربر";
            this.User_Name.Name = "User_Name";
            this.User_Name.ReadOnly = true;
            // 
            // Log_IP
            // 
            this.Log_IP.DataPropertyName = "Log_IP";
            this.Log_IP.HeaderText = "آدرس IP";
            this.Log_IP.Name = "Log_IP";
            this.Log_IP.ReadOnly = true;
            this.Log_IP.Width = 110;
            // 
            // LogMode_Code
            // 
            this.LogMode_Code.DataPropertyName = "LogMode_Code";
            this.LogMode_Code.HeaderText = "LogMode_Code";
            this.LogMode_Code.Name = "LogMode_Code";
            this.LogMode_Code.ReadOnly = true;
            this.LogMode_Code.Visible = false;
            // 
            // User_Code
            // 
            this.User_Code.DataPropertyName = "User_Code";
            this.User_Code.HeaderText = "Staff_Code";
            this.User_Code.Name = "User_Code";
            this.User_Code.ReadOnly = true;
            this.User_Code.Visible = false;
            // 
            // Log_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 498);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.Log_grid);
            this.Controls.Add(this.Count_txt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Info_txt);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Log_Frm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش رویدادها";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Log_Frm_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Log_grid)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox InfoSearch_txt;
        private System.Windows.Forms.CheckBox InfoSearch_chk;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox LogMode_chkList;
        private System.Windows.Forms.CheckBox LogMode_chk;
        private System.Windows.Forms.Button FillGrid_btn;
        private System.Windows.Forms.TextBox UserName_txt;
        private System.Windows.Forms.CheckBox User_chk;
        private System.Windows.Forms.MaskedTextBox ToTime_txt;
        private System.Windows.Forms.MaskedTextBox FromTime_txt;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Excel_TS;
        private System.Windows.Forms.Button User_btn;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.DataGridView Log_grid;
        private System.Windows.Forms.TextBox Count_txt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox Time_chk;
        private System.Windows.Forms.MaskedTextBox ToDate_txt;
        private System.Windows.Forms.MaskedTextBox FromDate_txt;
        private System.Windows.Forms.TextBox Info_txt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Log_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Log_SaveDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Log_SaveTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogMode_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Log_Info;
        private System.Windows.Forms.DataGridViewTextBoxColumn User_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Log_IP;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogMode_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn User_Code;
    }
}
