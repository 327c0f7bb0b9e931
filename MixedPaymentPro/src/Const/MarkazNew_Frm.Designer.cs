namespace MixedPaymentPro.Const
{
    partial class MarkazNew_Frm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarkazNew_Frm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button6 = new System.Windows.Forms.Button();
            this.IsMoen_chk = new System.Windows.Forms.CheckBox();
            this.IsActive_chk = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.IsAzadArea_chk = new System.Windows.Forms.CheckBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.IsAghmari_chk = new System.Windows.Forms.CheckBox();
            this.IsDayAndNight_Chk = new System.Windows.Forms.CheckBox();
            this.IsToseh_chk = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.DrCount_txt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ZMAvg_txt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ZM_txt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.MarkazName_txt = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Bakhsh_btn = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.BakhshName_txt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CityName_txt = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Save_TS = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Controls.Add(this.IsMoen_chk);
            this.groupBox1.Controls.Add(this.IsActive_chk);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.IsAzadArea_chk);
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.IsAghmari_chk);
            this.groupBox1.Controls.Add(this.IsDayAndNight_Chk);
            this.groupBox1.Controls.Add(this.IsToseh_chk);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.DrCount_txt);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.ZMAvg_txt);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.ZM_txt);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.MarkazName_txt);
            this.groupBox1.Location = new System.Drawing.Point(3, 123);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(491, 231);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // button6
            // 
            this.button6.BackgroundImage = global::MixedPaymentPro.Properties.Resources.Categories_system_help_icon;
            this.button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button6.Location = new System.Drawing.Point(204, 207);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(24, 19);
            this.button6.TabIndex = 27;
            this.button6.Tag = "26";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // IsMoen_chk
            // 
            this.IsMoen_chk.AutoSize = true;
            this.IsMoen_chk.Location = new System.Drawing.Point(236, 206);
            this.IsMoen_chk.Name = "IsMoen_chk";
            this.IsMoen_chk.Size = new System.Drawing.Size(82, 20);
            this.IsMoen_chk.TabIndex = 26;
            this.IsMoen_chk.Text = "مرکز معین";
            this.IsMoen_chk.UseVisualStyleBackColor = true;
            this.IsMoen_chk.Enter += new System.EventHandler(this.MarkazName_txt_Enter);
            this.IsMoen_chk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarkazName_txt_KeyDown);
            this.IsMoen_chk.Leave += new System.EventHandler(this.MarkazName_txt_Leave);
            // 
            // IsActive_chk
            // 
            this.IsActive_chk.AutoSize = true;
            this.IsActive_chk.Checked = true;
            this.IsActive_chk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IsActive_chk.Location = new System.Drawing.Point(236, 13);
            this.IsActive_chk.Name = "IsActive_chk";
            this.IsActive_chk.Size = new System.Drawing.Size(82, 20);
            this.IsActive_chk.TabIndex = 25;
            this.IsActive_chk.Text = "فعال است";
            this.IsActive_chk.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.BackgroundImage = global::MixedPaymentPro.Properties.Resources.Categories_system_help_icon;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Location = new System.Drawing.Point(204, 186);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(24, 19);
            this.button1.TabIndex = 24;
            this.button1.Tag = "18";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button5_Click);
            // 
            // IsAzadArea_chk
            // 
            this.IsAzadArea_chk.AutoSize = true;
            this.IsAzadArea_chk.Location = new System.Drawing.Point(235, 185);
            this.IsAzadArea_chk.Name = "IsAzadArea_chk";
            this.IsAzadArea_chk.Size = new System.Drawing.Size(83, 20);
            this.IsAzadArea_chk.TabIndex = 23;
            this.IsAzadArea_chk.Text = "منطقه آزاد";
            this.IsAzadArea_chk.UseVisualStyleBackColor = true;
            this.IsAzadArea_chk.Enter += new System.EventHandler(this.MarkazName_txt_Enter);
            this.IsAzadArea_chk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarkazName_txt_KeyDown);
            this.IsAzadArea_chk.Leave += new System.EventHandler(this.MarkazName_txt_Leave);
            // 
            // button4
            // 
            this.button4.BackgroundImage = global::MixedPaymentPro.Properties.Resources.Categories_system_help_icon;
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button4.Location = new System.Drawing.Point(204, 162);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(24, 19);
            this.button4.TabIndex = 22;
            this.button4.Tag = "1";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button5_Click);
            // 
            // button3
            // 
            this.button3.BackgroundImage = global::MixedPaymentPro.Properties.Resources.Categories_system_help_icon;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button3.Location = new System.Drawing.Point(204, 139);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(24, 19);
            this.button3.TabIndex = 21;
            this.button3.Tag = "3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button5_Click);
            // 
            // button2
            // 
            this.button2.BackgroundImage = global::MixedPaymentPro.Properties.Resources.Categories_system_help_icon;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button2.Location = new System.Drawing.Point(63, 115);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(24, 19);
            this.button2.TabIndex = 20;
            this.button2.Tag = "2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button5_Click);
            // 
            // button5
            // 
            this.button5.BackgroundImage = global::MixedPaymentPro.Properties.Resources.Categories_system_help_icon;
            this.button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button5.Location = new System.Drawing.Point(232, 65);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(24, 19);
            this.button5.TabIndex = 18;
            this.button5.Tag = "17";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // IsAghmari_chk
            // 
            this.IsAghmari_chk.AutoSize = true;
            this.IsAghmari_chk.Location = new System.Drawing.Point(229, 162);
            this.IsAghmari_chk.Name = "IsAghmari_chk";
            this.IsAghmari_chk.Size = new System.Drawing.Size(89, 20);
            this.IsAghmari_chk.TabIndex = 5;
            this.IsAghmari_chk.Text = "طرح اقماری";
            this.IsAghmari_chk.UseVisualStyleBackColor = true;
            this.IsAghmari_chk.Enter += new System.EventHandler(this.MarkazName_txt_Enter);
            this.IsAghmari_chk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarkazName_txt_KeyDown);
            this.IsAghmari_chk.Leave += new System.EventHandler(this.MarkazName_txt_Leave);
            // 
            // IsDayAndNight_Chk
            // 
            this.IsDayAndNight_Chk.AutoSize = true;
            this.IsDayAndNight_Chk.Location = new System.Drawing.Point(228, 139);
            this.IsDayAndNight_Chk.Name = "IsDayAndNight_Chk";
            this.IsDayAndNight_Chk.Size = new System.Drawing.Size(90, 20);
            this.IsDayAndNight_Chk.TabIndex = 4;
            this.IsDayAndNight_Chk.Text = "شبانه روزی";
            this.IsDayAndNight_Chk.UseVisualStyleBackColor = true;
            this.IsDayAndNight_Chk.Enter += new System.EventHandler(this.MarkazName_txt_Enter);
            this.IsDayAndNight_Chk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarkazName_txt_KeyDown);
            this.IsDayAndNight_Chk.Leave += new System.EventHandler(this.MarkazName_txt_Leave);
            // 
            // IsToseh_chk
            // 
            this.IsToseh_chk.AutoSize = true;
            this.IsToseh_chk.Location = new System.Drawing.Point(87, 114);
            this.IsToseh_chk.Name = "IsToseh_chk";
            this.IsToseh_chk.Size = new System.Drawing.Size(231, 20);
            this.IsToseh_chk.TabIndex = 3;
            this.IsToseh_chk.Text = "واقع شده در مناطق کمتر توسعه یافته";
            this.IsToseh_chk.UseVisualStyleBackColor = true;
            this.IsToseh_chk.Enter += new System.EventHandler(this.MarkazName_txt_Enter);
            this.IsToseh_chk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarkazName_txt_KeyDown);
            this.IsToseh_chk.Leave += new System.EventHandler(this.MarkazName_txt_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(325, 89);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 16);
            this.label6.TabIndex = 7;
            this.label6.Text = "تعداد پزشکان :";
            // 
            // DrCount_txt
            // 
            this.DrCount_txt.Location = new System.Drawing.Point(258, 86);
            this.DrCount_txt.Name = "DrCount_txt";
            this.DrCount_txt.Size = new System.Drawing.Size(60, 22);
            this.DrCount_txt.TabIndex = 2;
            this.DrCount_txt.Enter += new System.EventHandler(this.MarkazName_txt_Enter);
            this.DrCount_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarkazName_txt_KeyDown);
            this.DrCount_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ZM_txt_KeyPress);
            this.DrCount_txt.Leave += new System.EventHandler(this.MarkazName_txt_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(93, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(138, 16);
            this.label5.TabIndex = 5;
            this.label5.Text = "ضریب محرومیت نهایی :";
            // 
            // ZMAvg_txt
            // 
            this.ZMAvg_txt.Location = new System.Drawing.Point(6, 62);
            this.ZMAvg_txt.Name = "ZMAvg_txt";
            this.ZMAvg_txt.ReadOnly = true;
            this.ZMAvg_txt.Size = new System.Drawing.Size(87, 22);
            this.ZMAvg_txt.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(325, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "ضریب محرومیت :";
            // 
            // ZM_txt
            // 
            this.ZM_txt.Location = new System.Drawing.Point(258, 62);
            this.ZM_txt.Name = "ZM_txt";
            this.ZM_txt.Size = new System.Drawing.Size(60, 22);
            this.ZM_txt.TabIndex = 1;
            this.ZM_txt.Enter += new System.EventHandler(this.MarkazName_txt_Enter);
            this.ZM_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarkazName_txt_KeyDown);
            this.ZM_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ZM_txt_KeyPress);
            this.ZM_txt.Leave += new System.EventHandler(this.MarkazName_txt_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(325, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "نام مرکز بهداشتی درمانی :";
            // 
            // MarkazName_txt
            // 
            this.MarkazName_txt.Location = new System.Drawing.Point(7, 38);
            this.MarkazName_txt.Name = "MarkazName_txt";
            this.MarkazName_txt.Size = new System.Drawing.Size(311, 22);
            this.MarkazName_txt.TabIndex = 0;
            this.MarkazName_txt.Enter += new System.EventHandler(this.MarkazName_txt_Enter);
            this.MarkazName_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarkazName_txt_KeyDown);
            this.MarkazName_txt.Leave += new System.EventHandler(this.MarkazName_txt_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Bakhsh_btn);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.BakhshName_txt);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.CityName_txt);
            this.groupBox2.Location = new System.Drawing.Point(3, 57);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(491, 64);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // Bakhsh_btn
            // 
            this.Bakhsh_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Bakhsh_btn.Location = new System.Drawing.Point(6, 37);
            this.Bakhsh_btn.Name = "Bakhsh_btn";
            this.Bakhsh_btn.Size = new System.Drawing.Size(36, 23);
            this.Bakhsh_btn.TabIndex = 28;
            this.Bakhsh_btn.Text = "...";
            this.Bakhsh_btn.UseVisualStyleBackColor = true;
            this.Bakhsh_btn.Click += new System.EventHandler(this.Bakhsh_btn_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(325, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "بخش :";
            // 
            // BakhshName_txt
            // 
            this.BakhshName_txt.Location = new System.Drawing.Point(43, 37);
            this.BakhshName_txt.Name = "BakhshName_txt";
            this.BakhshName_txt.ReadOnly = true;
            this.BakhshName_txt.Size = new System.Drawing.Size(275, 22);
            this.BakhshName_txt.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(325, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "شهرستان :";
            // 
            // CityName_txt
            // 
            this.CityName_txt.Location = new System.Drawing.Point(7, 13);
            this.CityName_txt.Name = "CityName_txt";
            this.CityName_txt.ReadOnly = true;
            this.CityName_txt.Size = new System.Drawing.Size(311, 22);
            this.CityName_txt.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Save_TS,
            this.toolStripSeparator1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(497, 55);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Save_TS
            // 
            this.Save_TS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Save_TS.Image = ((System.Drawing.Image)(resources.GetObject("Save_TS.Image")));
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
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // MarkazNew_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 355);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MarkazNew_Frm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف مرکز بهداشتی درمانی";
            this.Shown += new System.EventHandler(this.MarkazNew_Frm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarkazNew_Frm_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ZM_txt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox MarkazName_txt;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox CityName_txt;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Save_TS;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox BakhshName_txt;
        private System.Windows.Forms.CheckBox IsDayAndNight_Chk;
        private System.Windows.Forms.CheckBox IsToseh_chk;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox DrCount_txt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox ZMAvg_txt;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.CheckBox IsAghmari_chk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox IsAzadArea_chk;
        private System.Windows.Forms.CheckBox IsActive_chk;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.CheckBox IsMoen_chk;
        private System.Windows.Forms.Button Bakhsh_btn;
    }
}
