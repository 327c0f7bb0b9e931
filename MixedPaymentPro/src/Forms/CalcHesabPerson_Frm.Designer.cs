namespace MixedPaymentPro.Forms
{
    partial class CalcHesabPerson_Frm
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
            this.City_Cmb = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Year_txt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Dandan_chk = new System.Windows.Forms.CheckBox();
            this.Dr_chk = new System.Windows.Forms.CheckBox();
            this.Par_chk = new System.Windows.Forms.CheckBox();
            this.PersonType_RG = new System.Windows.Forms.RadioButton();
            this.PersonType_GB = new System.Windows.Forms.GroupBox();
            this.ParaClinic_chk = new System.Windows.Forms.CheckBox();
            this.Sayer_chk = new System.Windows.Forms.CheckBox();
            this.Person_RG = new System.Windows.Forms.RadioButton();
            this.Person_GB = new System.Windows.Forms.GroupBox();
            this.Person_btn = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.PersonName_txt = new System.Windows.Forms.TextBox();
            this.Version_cmb = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Month_chkList = new System.Windows.Forms.CheckedListBox();
            this.Del_btn = new System.Windows.Forms.Button();
            this.Sel_btn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.PersonType_GB.SuspendLayout();
            this.Person_GB.SuspendLayout();
            this.SuspendLayout();
            // 
            // City_Cmb
            // 
            this.City_Cmb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.City_Cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.City_Cmb.FormattingEnabled = true;
            this.City_Cmb.Location = new System.Drawing.Point(176, 50);
            this.City_Cmb.Name = "City_Cmb";
            this.City_Cmb.Size = new System.Drawing.Size(347, 22);
            this.City_Cmb.TabIndex = 30;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(529, 50);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(72, 16);
            this.label14.TabIndex = 29;
            this.label14.Text = "شهرستان :";
            // 
            // Year_txt
            // 
            this.Year_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Year_txt.Location = new System.Drawing.Point(464, 21);
            this.Year_txt.Name = "Year_txt";
            this.Year_txt.Size = new System.Drawing.Size(59, 22);
            this.Year_txt.TabIndex = 27;
            this.Year_txt.Text = "1394";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(529, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 16);
            this.label3.TabIndex = 26;
            this.label3.Text = "سال عملکرد :";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(6, 425);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(164, 33);
            this.button1.TabIndex = 34;
            this.button1.Text = "محاسبه";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(6, 459);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(617, 23);
            this.progressBar1.TabIndex = 36;
            this.progressBar1.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(248, 487);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(100, 22);
            this.textBox1.TabIndex = 37;
            this.textBox1.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackgroundImage = global::MixedPaymentPro.Properties.Resources.chortke9;
            this.pictureBox1.Location = new System.Drawing.Point(6, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(164, 175);
            this.pictureBox1.TabIndex = 38;
            this.pictureBox1.TabStop = false;
            // 
            // Dandan_chk
            // 
            this.Dandan_chk.AutoSize = true;
            this.Dandan_chk.Location = new System.Drawing.Point(63, 86);
            this.Dandan_chk.Name = "Dandan_chk";
            this.Dandan_chk.Size = new System.Drawing.Size(279, 20);
            this.Dandan_chk.TabIndex = 39;
            this.Dandan_chk.Text = "دندانپزشک / بهداشتکار دهان و دندان / دستیار";
            this.Dandan_chk.UseVisualStyleBackColor = true;
            // 
            // Dr_chk
            // 
            this.Dr_chk.AutoSize = true;
            this.Dr_chk.Location = new System.Drawing.Point(281, 17);
            this.Dr_chk.Name = "Dr_chk";
            this.Dr_chk.Size = new System.Drawing.Size(61, 20);
            this.Dr_chk.TabIndex = 40;
            this.Dr_chk.Text = "پزشک";
            this.Dr_chk.UseVisualStyleBackColor = true;
            // 
            // Par_chk
            // 
            this.Par_chk.AutoSize = true;
            this.Par_chk.Location = new System.Drawing.Point(183, 40);
            this.Par_chk.Name = "Par_chk";
            this.Par_chk.Size = new System.Drawing.Size(159, 20);
            this.Par_chk.TabIndex = 41;
            this.Par_chk.Text = "ماما / پرستار /کارشناس";
            this.Par_chk.UseVisualStyleBackColor = true;
            // 
            // PersonType_RG
            // 
            this.PersonType_RG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonType_RG.AutoSize = true;
            this.PersonType_RG.Checked = true;
            this.PersonType_RG.Location = new System.Drawing.Point(452, 189);
            this.PersonType_RG.Name = "PersonType_RG";
            this.PersonType_RG.Size = new System.Drawing.Size(162, 20);
            this.PersonType_RG.TabIndex = 42;
            this.PersonType_RG.TabStop = true;
            this.PersonType_RG.Text = "بر اساس مدارک تحصیلی";
            this.PersonType_RG.UseVisualStyleBackColor = true;
            this.PersonType_RG.CheckedChanged += new System.EventHandler(this.Person_RG_CheckedChanged);
            // 
            // PersonType_GB
            // 
            this.PersonType_GB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonType_GB.Controls.Add(this.ParaClinic_chk);
            this.PersonType_GB.Controls.Add(this.Sayer_chk);
            this.PersonType_GB.Controls.Add(this.Par_chk);
            this.PersonType_GB.Controls.Add(this.Dandan_chk);
            this.PersonType_GB.Controls.Add(this.Dr_chk);
            this.PersonType_GB.Location = new System.Drawing.Point(176, 210);
            this.PersonType_GB.Name = "PersonType_GB";
            this.PersonType_GB.Size = new System.Drawing.Size(372, 138);
            this.PersonType_GB.TabIndex = 43;
            this.PersonType_GB.TabStop = false;
            // 
            // ParaClinic_chk
            // 
            this.ParaClinic_chk.AutoSize = true;
            this.ParaClinic_chk.Location = new System.Drawing.Point(261, 63);
            this.ParaClinic_chk.Name = "ParaClinic_chk";
            this.ParaClinic_chk.Size = new System.Drawing.Size(81, 20);
            this.ParaClinic_chk.TabIndex = 43;
            this.ParaClinic_chk.Text = "پاراکلینیک";
            this.ParaClinic_chk.UseVisualStyleBackColor = true;
            // 
            // Sayer_chk
            // 
            this.Sayer_chk.AutoSize = true;
            this.Sayer_chk.Location = new System.Drawing.Point(247, 109);
            this.Sayer_chk.Name = "Sayer_chk";
            this.Sayer_chk.Size = new System.Drawing.Size(95, 20);
            this.Sayer_chk.TabIndex = 42;
            this.Sayer_chk.Text = "سایر کارکنان";
            this.Sayer_chk.UseVisualStyleBackColor = true;
            // 
            // Person_RG
            // 
            this.Person_RG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Person_RG.AutoSize = true;
            this.Person_RG.Location = new System.Drawing.Point(446, 351);
            this.Person_RG.Name = "Person_RG";
            this.Person_RG.Size = new System.Drawing.Size(168, 20);
            this.Person_RG.TabIndex = 44;
            this.Person_RG.Text = "بر اساس یک شخص خاص";
            this.Person_RG.UseVisualStyleBackColor = true;
            this.Person_RG.CheckedChanged += new System.EventHandler(this.Person_RG_CheckedChanged);
            // 
            // Person_GB
            // 
            this.Person_GB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Person_GB.Controls.Add(this.Person_btn);
            this.Person_GB.Controls.Add(this.label2);
            this.Person_GB.Controls.Add(this.PersonName_txt);
            this.Person_GB.Enabled = false;
            this.Person_GB.Location = new System.Drawing.Point(176, 372);
            this.Person_GB.Name = "Person_GB";
            this.Person_GB.Size = new System.Drawing.Size(372, 59);
            this.Person_GB.TabIndex = 45;
            this.Person_GB.TabStop = false;
            // 
            // Person_btn
            // 
            this.Person_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Person_btn.Location = new System.Drawing.Point(5, 22);
            this.Person_btn.Name = "Person_btn";
            this.Person_btn.Size = new System.Drawing.Size(37, 25);
            this.Person_btn.TabIndex = 30;
            this.Person_btn.Text = "...";
            this.Person_btn.UseVisualStyleBackColor = true;
            this.Person_btn.Click += new System.EventHandler(this.Person_btn_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(288, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 16);
            this.label2.TabIndex = 28;
            this.label2.Text = "شخص :";
            // 
            // PersonName_txt
            // 
            this.PersonName_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonName_txt.Location = new System.Drawing.Point(48, 23);
            this.PersonName_txt.Name = "PersonName_txt";
            this.PersonName_txt.ReadOnly = true;
            this.PersonName_txt.Size = new System.Drawing.Size(239, 22);
            this.PersonName_txt.TabIndex = 29;
            // 
            // Version_cmb
            // 
            this.Version_cmb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Version_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Version_cmb.FormattingEnabled = true;
            this.Version_cmb.Location = new System.Drawing.Point(181, 434);
            this.Version_cmb.Name = "Version_cmb";
            this.Version_cmb.Size = new System.Drawing.Size(282, 22);
            this.Version_cmb.TabIndex = 47;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(480, 437);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(133, 16);
            this.label7.TabIndex = 46;
            this.label7.Text = "محاسبه بر اساس ورژن";
            // 
            // Month_chkList
            // 
            this.Month_chkList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Month_chkList.CheckOnClick = true;
            this.Month_chkList.FormattingEnabled = true;
            this.Month_chkList.Location = new System.Drawing.Point(176, 78);
            this.Month_chkList.MultiColumn = true;
            this.Month_chkList.Name = "Month_chkList";
            this.Month_chkList.Size = new System.Drawing.Size(347, 106);
            this.Month_chkList.TabIndex = 48;
            // 
            // Del_btn
            // 
            this.Del_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Del_btn.BackgroundImage = global::MixedPaymentPro.Properties.Resources.unCheck_icon;
            this.Del_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Del_btn.Location = new System.Drawing.Point(529, 132);
            this.Del_btn.Name = "Del_btn";
            this.Del_btn.Size = new System.Drawing.Size(35, 23);
            this.Del_btn.TabIndex = 50;
            this.Del_btn.UseVisualStyleBackColor = true;
            this.Del_btn.Click += new System.EventHandler(this.Del_btn_Click);
            // 
            // Sel_btn
            // 
            this.Sel_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Sel_btn.BackgroundImage = global::MixedPaymentPro.Properties.Resources.Check_icon;
            this.Sel_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Sel_btn.Location = new System.Drawing.Point(529, 109);
            this.Sel_btn.Name = "Sel_btn";
            this.Sel_btn.Size = new System.Drawing.Size(35, 23);
            this.Sel_btn.TabIndex = 49;
            this.Sel_btn.UseVisualStyleBackColor = true;
            this.Sel_btn.Click += new System.EventHandler(this.Sel_btn_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(529, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 16);
            this.label1.TabIndex = 51;
            this.label1.Text = "ماه :";
            // 
            // CalcHesabPerson_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 511);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Del_btn);
            this.Controls.Add(this.Sel_btn);
            this.Controls.Add(this.Month_chkList);
            this.Controls.Add(this.Version_cmb);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Person_GB);
            this.Controls.Add(this.Person_RG);
            this.Controls.Add(this.PersonType_GB);
            this.Controls.Add(this.PersonType_RG);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.City_Cmb);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.Year_txt);
            this.Controls.Add(this.label3);
            this.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "CalcHesabPerson_Frm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "محاسبه حقوق ";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.PersonType_GB.ResumeLayout(false);
            this.PersonType_GB.PerformLayout();
            this.Person_GB.ResumeLayout(false);
            this.Person_GB.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox City_Cmb;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox Year_txt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox Dandan_chk;
        private System.Windows.Forms.CheckBox Dr_chk;
        private System.Windows.Forms.CheckBox Par_chk;
        private System.Windows.Forms.RadioButton PersonType_RG;
        private System.Windows.Forms.GroupBox PersonType_GB;
        private System.Windows.Forms.RadioButton Person_RG;
        private System.Windows.Forms.GroupBox Person_GB;
        private System.Windows.Forms.Button Person_btn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox PersonName_txt;
        private System.Windows.Forms.ComboBox Version_cmb;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckedListBox Month_chkList;
        private System.Windows.Forms.Button Del_btn;
        private System.Windows.Forms.Button Sel_btn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox Sayer_chk;
        private System.Windows.Forms.CheckBox ParaClinic_chk;
    }
}
