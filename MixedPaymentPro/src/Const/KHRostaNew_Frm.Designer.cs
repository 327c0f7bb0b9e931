namespace MixedPaymentPro.Const
{
    partial class KHRostaNew_Frm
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
            this.label6 = new System.Windows.Forms.Label();
            this.FaseleAsfalt_txt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.BakhshName_txt = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.IsActive_chk = new System.Windows.Forms.CheckBox();
            this.button5 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.FaseleAbi_txt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.RostaName_Txt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CityName_txt = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Markaz_btn = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.MarkazName_txt = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Save_TS = new System.Windows.Forms.ToolStripButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(351, 85);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(233, 16);
            this.label6.TabIndex = 7;
            this.label6.Text = "فاصله آسفالته تا مرکز بهداشتی درمانی :";
            // 
            // FaseleAsfalt_txt
            // 
            this.FaseleAsfalt_txt.Location = new System.Drawing.Point(261, 80);
            this.FaseleAsfalt_txt.Name = "FaseleAsfalt_txt";
            this.FaseleAsfalt_txt.Size = new System.Drawing.Size(83, 22);
            this.FaseleAsfalt_txt.TabIndex = 3;
            this.FaseleAsfalt_txt.Enter += new System.EventHandler(this.RostaName_Txt_Enter);
            this.FaseleAsfalt_txt.Leave += new System.EventHandler(this.RostaName_Txt_Leave);
            this.FaseleAsfalt_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RostaName_Txt_KeyDown);
            this.FaseleAsfalt_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FaseleAbi_txt_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(351, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "بخش :";
            // 
            // BakhshName_txt
            // 
            this.BakhshName_txt.Location = new System.Drawing.Point(33, 37);
            this.BakhshName_txt.Name = "BakhshName_txt";
            this.BakhshName_txt.ReadOnly = true;
            this.BakhshName_txt.Size = new System.Drawing.Size(311, 22);
            this.BakhshName_txt.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.IsActive_chk);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.FaseleAsfalt_txt);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.FaseleAbi_txt);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.RostaName_Txt);
            this.groupBox1.Location = new System.Drawing.Point(3, 141);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(608, 108);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // IsActive_chk
            // 
            this.IsActive_chk.AutoSize = true;
            this.IsActive_chk.Checked = true;
            this.IsActive_chk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IsActive_chk.Location = new System.Drawing.Point(262, 11);
            this.IsActive_chk.Name = "IsActive_chk";
            this.IsActive_chk.Size = new System.Drawing.Size(82, 20);
            this.IsActive_chk.TabIndex = 0;
            this.IsActive_chk.Text = "فعال است";
            this.IsActive_chk.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            this.button5.BackgroundImage = global::MixedPaymentPro.Properties.Resources.Categories_system_help_icon;
            this.button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button5.Location = new System.Drawing.Point(176, 58);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(28, 20);
            this.button5.TabIndex = 6;
            this.button5.Tag = "11";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(210, 85);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 16);
            this.label9.TabIndex = 14;
            this.label9.Text = "کیلومتر";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(210, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 16);
            this.label5.TabIndex = 13;
            this.label5.Text = "کیلومتر";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(351, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(255, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "فاصله آبی - خاکی تا مرکز بهداشتی درمانی :";
            // 
            // FaseleAbi_txt
            // 
            this.FaseleAbi_txt.Location = new System.Drawing.Point(261, 56);
            this.FaseleAbi_txt.Name = "FaseleAbi_txt";
            this.FaseleAbi_txt.Size = new System.Drawing.Size(83, 22);
            this.FaseleAbi_txt.TabIndex = 2;
            this.FaseleAbi_txt.Enter += new System.EventHandler(this.RostaName_Txt_Enter);
            this.FaseleAbi_txt.Leave += new System.EventHandler(this.RostaName_Txt_Leave);
            this.FaseleAbi_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RostaName_Txt_KeyDown);
            this.FaseleAbi_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FaseleAbi_txt_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(351, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "نام خانه بهداشت :";
            // 
            // RostaName_Txt
            // 
            this.RostaName_Txt.Location = new System.Drawing.Point(33, 32);
            this.RostaName_Txt.Name = "RostaName_Txt";
            this.RostaName_Txt.Size = new System.Drawing.Size(311, 22);
            this.RostaName_Txt.TabIndex = 1;
            this.RostaName_Txt.Enter += new System.EventHandler(this.RostaName_Txt_Enter);
            this.RostaName_Txt.Leave += new System.EventHandler(this.RostaName_Txt_Leave);
            this.RostaName_Txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RostaName_Txt_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(351, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "شهرستان :";
            // 
            // CityName_txt
            // 
            this.CityName_txt.Location = new System.Drawing.Point(33, 13);
            this.CityName_txt.Name = "CityName_txt";
            this.CityName_txt.ReadOnly = true;
            this.CityName_txt.Size = new System.Drawing.Size(311, 22);
            this.CityName_txt.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.Markaz_btn);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.MarkazName_txt);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.BakhshName_txt);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.CityName_txt);
            this.groupBox2.Location = new System.Drawing.Point(3, 55);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(608, 86);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // Markaz_btn
            // 
            this.Markaz_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Markaz_btn.Location = new System.Drawing.Point(2, 60);
            this.Markaz_btn.Name = "Markaz_btn";
            this.Markaz_btn.Size = new System.Drawing.Size(30, 22);
            this.Markaz_btn.TabIndex = 3;
            this.Markaz_btn.Text = "...";
            this.Markaz_btn.UseVisualStyleBackColor = true;
            this.Markaz_btn.Click += new System.EventHandler(this.Markaz_btn_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(351, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(139, 16);
            this.label7.TabIndex = 5;
            this.label7.Text = "مرکز بهداشتی درمانی :";
            // 
            // MarkazName_txt
            // 
            this.MarkazName_txt.Location = new System.Drawing.Point(33, 60);
            this.MarkazName_txt.Name = "MarkazName_txt";
            this.MarkazName_txt.ReadOnly = true;
            this.MarkazName_txt.Size = new System.Drawing.Size(311, 22);
            this.MarkazName_txt.TabIndex = 2;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Save_TS});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(614, 55);
            this.toolStrip1.TabIndex = 2;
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
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // KHRostaNew_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 252);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KHRostaNew_Frm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف خانه بهداشت";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KHRostaNew_Frm_KeyDown);
            this.Shown += new System.EventHandler(this.KHRostaNew_Frm_Shown);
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

        #endregion

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox FaseleAsfalt_txt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox BakhshName_txt;
        private System.Windows.Forms.ToolStripButton Save_TS;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox FaseleAbi_txt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox RostaName_Txt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox CityName_txt;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox MarkazName_txt;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.CheckBox IsActive_chk;
        private System.Windows.Forms.Button Markaz_btn;
    }
}
