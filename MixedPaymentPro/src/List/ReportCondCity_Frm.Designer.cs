namespace MixedPaymentPro.List
{
    partial class ReportCondCity_Frm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Version_pnl = new System.Windows.Forms.Panel();
            this.Version_cmb = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.City_pnl = new System.Windows.Forms.Panel();
            this.City_Cmb = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Month_pnl = new System.Windows.Forms.Panel();
            this.Month_cmb = new System.Windows.Forms.ComboBox();
            this.Year_txt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.Print_TS = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.City2_pnl = new System.Windows.Forms.Panel();
            this.DelCity_btn = new System.Windows.Forms.Button();
            this.AddCity_btn = new System.Windows.Forms.Button();
            this.City_chkList = new System.Windows.Forms.CheckedListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.month2_pnl = new System.Windows.Forms.Panel();
            this.Del_btn = new System.Windows.Forms.Button();
            this.Sel_btn = new System.Windows.Forms.Button();
            this.Month_chkList = new System.Windows.Forms.CheckedListBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Year3_txt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Version_pnl.SuspendLayout();
            this.City_pnl.SuspendLayout();
            this.Month_pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.City2_pnl.SuspendLayout();
            this.month2_pnl.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Version_pnl
            // 
            this.Version_pnl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Version_pnl.Controls.Add(this.Version_cmb);
            this.Version_pnl.Controls.Add(this.label7);
            this.Version_pnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Version_pnl.Location = new System.Drawing.Point(3, 68);
            this.Version_pnl.Name = "Version_pnl";
            this.Version_pnl.Size = new System.Drawing.Size(494, 31);
            this.Version_pnl.TabIndex = 6;
            // 
            // Version_cmb
            // 
            this.Version_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Version_cmb.FormattingEnabled = true;
            this.Version_cmb.Location = new System.Drawing.Point(216, 4);
            this.Version_cmb.Name = "Version_cmb";
            this.Version_cmb.Size = new System.Drawing.Size(170, 22);
            this.Version_cmb.TabIndex = 8;
            this.Version_cmb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Year_txt_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(432, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 16);
            this.label7.TabIndex = 6;
            this.label7.Text = "ورژن ";
            // 
            // City_pnl
            // 
            this.City_pnl.BackColor = System.Drawing.Color.Transparent;
            this.City_pnl.Controls.Add(this.City_Cmb);
            this.City_pnl.Controls.Add(this.label1);
            this.City_pnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.City_pnl.Location = new System.Drawing.Point(3, 34);
            this.City_pnl.Name = "City_pnl";
            this.City_pnl.Size = new System.Drawing.Size(494, 34);
            this.City_pnl.TabIndex = 2;
            // 
            // City_Cmb
            // 
            this.City_Cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.City_Cmb.FormattingEnabled = true;
            this.City_Cmb.Location = new System.Drawing.Point(7, 5);
            this.City_Cmb.Name = "City_Cmb";
            this.City_Cmb.Size = new System.Drawing.Size(379, 22);
            this.City_Cmb.TabIndex = 0;
            this.City_Cmb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Year_txt_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(400, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "شهرستان ";
            // 
            // Month_pnl
            // 
            this.Month_pnl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Month_pnl.Controls.Add(this.Month_cmb);
            this.Month_pnl.Controls.Add(this.Year_txt);
            this.Month_pnl.Controls.Add(this.label2);
            this.Month_pnl.Controls.Add(this.label3);
            this.Month_pnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Month_pnl.Location = new System.Drawing.Point(3, 3);
            this.Month_pnl.Name = "Month_pnl";
            this.Month_pnl.Size = new System.Drawing.Size(494, 31);
            this.Month_pnl.TabIndex = 0;
            // 
            // Month_cmb
            // 
            this.Month_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Month_cmb.FormattingEnabled = true;
            this.Month_cmb.Location = new System.Drawing.Point(7, 4);
            this.Month_cmb.Name = "Month_cmb";
            this.Month_cmb.Size = new System.Drawing.Size(119, 22);
            this.Month_cmb.TabIndex = 8;
            this.Month_cmb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Year_txt_KeyDown);
            // 
            // Year_txt
            // 
            this.Year_txt.Location = new System.Drawing.Point(300, 4);
            this.Year_txt.Name = "Year_txt";
            this.Year_txt.Size = new System.Drawing.Size(86, 22);
            this.Year_txt.TabIndex = 1;
            this.Year_txt.Enter += new System.EventHandler(this.Year_txt_Enter);
            this.Year_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Year_txt_KeyDown);
            this.Year_txt.Leave += new System.EventHandler(this.Year_txt_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(389, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 16);
            this.label2.TabIndex = 5;
            this.label2.Text = "سال عملکرد ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(129, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 16);
            this.label3.TabIndex = 6;
            this.label3.Text = "ماه عملکرد ";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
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
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(0, 60);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(508, 348);
            this.tabControl1.TabIndex = 11;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.City2_pnl);
            this.tabPage1.Controls.Add(this.month2_pnl);
            this.tabPage1.Controls.Add(this.Version_pnl);
            this.tabPage1.Controls.Add(this.City_pnl);
            this.tabPage1.Controls.Add(this.Month_pnl);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(500, 321);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "شروط گزارش";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // City2_pnl
            // 
            this.City2_pnl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.City2_pnl.Controls.Add(this.DelCity_btn);
            this.City2_pnl.Controls.Add(this.AddCity_btn);
            this.City2_pnl.Controls.Add(this.City_chkList);
            this.City2_pnl.Controls.Add(this.label4);
            this.City2_pnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.City2_pnl.Location = new System.Drawing.Point(3, 219);
            this.City2_pnl.Name = "City2_pnl";
            this.City2_pnl.Size = new System.Drawing.Size(494, 95);
            this.City2_pnl.TabIndex = 10;
            // 
            // DelCity_btn
            // 
            this.DelCity_btn.BackgroundImage = global::MixedPaymentPro.Properties.Resources.unCheck_icon;
            this.DelCity_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.DelCity_btn.Location = new System.Drawing.Point(393, 68);
            this.DelCity_btn.Name = "DelCity_btn";
            this.DelCity_btn.Size = new System.Drawing.Size(35, 23);
            this.DelCity_btn.TabIndex = 14;
            this.DelCity_btn.UseVisualStyleBackColor = true;
            this.DelCity_btn.Click += new System.EventHandler(this.DelCity_btn_Click);
            // 
            // AddCity_btn
            // 
            this.AddCity_btn.BackgroundImage = global::MixedPaymentPro.Properties.Resources.Check_icon;
            this.AddCity_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.AddCity_btn.Location = new System.Drawing.Point(393, 46);
            this.AddCity_btn.Name = "AddCity_btn";
            this.AddCity_btn.Size = new System.Drawing.Size(35, 23);
            this.AddCity_btn.TabIndex = 13;
            this.AddCity_btn.UseVisualStyleBackColor = true;
            this.AddCity_btn.Click += new System.EventHandler(this.AddCity_btn_Click);
            // 
            // City_chkList
            // 
            this.City_chkList.CheckOnClick = true;
            this.City_chkList.FormattingEnabled = true;
            this.City_chkList.Location = new System.Drawing.Point(3, 4);
            this.City_chkList.MultiColumn = true;
            this.City_chkList.Name = "City_chkList";
            this.City_chkList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.City_chkList.Size = new System.Drawing.Size(389, 89);
            this.City_chkList.TabIndex = 12;
            this.City_chkList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Year_txt_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(403, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 16);
            this.label4.TabIndex = 11;
            this.label4.Text = "شهرستان";
            // 
            // month2_pnl
            // 
            this.month2_pnl.BackColor = System.Drawing.Color.Transparent;
            this.month2_pnl.Controls.Add(this.Del_btn);
            this.month2_pnl.Controls.Add(this.Sel_btn);
            this.month2_pnl.Controls.Add(this.Month_chkList);
            this.month2_pnl.Controls.Add(this.label8);
            this.month2_pnl.Controls.Add(this.Year3_txt);
            this.month2_pnl.Controls.Add(this.label6);
            this.month2_pnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.month2_pnl.Location = new System.Drawing.Point(3, 99);
            this.month2_pnl.Name = "month2_pnl";
            this.month2_pnl.Size = new System.Drawing.Size(494, 120);
            this.month2_pnl.TabIndex = 9;
            // 
            // Del_btn
            // 
            this.Del_btn.BackgroundImage = global::MixedPaymentPro.Properties.Resources.unCheck_icon;
            this.Del_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Del_btn.Location = new System.Drawing.Point(393, 92);
            this.Del_btn.Name = "Del_btn";
            this.Del_btn.Size = new System.Drawing.Size(35, 23);
            this.Del_btn.TabIndex = 14;
            this.Del_btn.UseVisualStyleBackColor = true;
            this.Del_btn.Click += new System.EventHandler(this.Del_btn_Click);
            // 
            // Sel_btn
            // 
            this.Sel_btn.BackgroundImage = global::MixedPaymentPro.Properties.Resources.Check_icon;
            this.Sel_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Sel_btn.Location = new System.Drawing.Point(393, 70);
            this.Sel_btn.Name = "Sel_btn";
            this.Sel_btn.Size = new System.Drawing.Size(35, 23);
            this.Sel_btn.TabIndex = 13;
            this.Sel_btn.UseVisualStyleBackColor = true;
            this.Sel_btn.Click += new System.EventHandler(this.Sel_btn_Click);
            // 
            // Month_chkList
            // 
            this.Month_chkList.CheckOnClick = true;
            this.Month_chkList.FormattingEnabled = true;
            this.Month_chkList.Location = new System.Drawing.Point(3, 28);
            this.Month_chkList.MultiColumn = true;
            this.Month_chkList.Name = "Month_chkList";
            this.Month_chkList.Size = new System.Drawing.Size(389, 89);
            this.Month_chkList.TabIndex = 12;
            this.Month_chkList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Year_txt_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(403, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 16);
            this.label8.TabIndex = 11;
            this.label8.Text = "ماه عملکرد ";
            // 
            // Year3_txt
            // 
            this.Year3_txt.Location = new System.Drawing.Point(315, 3);
            this.Year3_txt.Name = "Year3_txt";
            this.Year3_txt.Size = new System.Drawing.Size(77, 22);
            this.Year3_txt.TabIndex = 9;
            this.Year3_txt.Enter += new System.EventHandler(this.Year_txt_Enter);
            this.Year3_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Year_txt_KeyDown);
            this.Year3_txt.Leave += new System.EventHandler(this.Year_txt_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(395, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 16);
            this.label6.TabIndex = 10;
            this.label6.Text = "سال عملکرد ";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Print_TS});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(510, 55);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ReportCondCity_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 405);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportCondCity_Frm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش ";
            this.Version_pnl.ResumeLayout(false);
            this.Version_pnl.PerformLayout();
            this.City_pnl.ResumeLayout(false);
            this.City_pnl.PerformLayout();
            this.Month_pnl.ResumeLayout(false);
            this.Month_pnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.City2_pnl.ResumeLayout(false);
            this.City2_pnl.PerformLayout();
            this.month2_pnl.ResumeLayout(false);
            this.month2_pnl.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel Version_pnl;
        private System.Windows.Forms.ComboBox Version_cmb;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel City_pnl;
        private System.Windows.Forms.ComboBox City_Cmb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel Month_pnl;
        private System.Windows.Forms.ComboBox Month_cmb;
        private System.Windows.Forms.TextBox Year_txt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Print_TS;
        private System.Windows.Forms.Panel City2_pnl;
        private System.Windows.Forms.Button DelCity_btn;
        private System.Windows.Forms.Button AddCity_btn;
        private System.Windows.Forms.CheckedListBox City_chkList;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel month2_pnl;
        private System.Windows.Forms.Button Del_btn;
        private System.Windows.Forms.Button Sel_btn;
        private System.Windows.Forms.CheckedListBox Month_chkList;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox Year3_txt;
        private System.Windows.Forms.Label label6;
    }
}
