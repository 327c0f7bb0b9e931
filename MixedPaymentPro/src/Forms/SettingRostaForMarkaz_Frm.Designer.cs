namespace MixedPaymentPro.Forms
{
    partial class SettingRostaForMarkaz_Frm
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
            this.label1 = new System.Windows.Forms.Label();
            this.City_cmb = new System.Windows.Forms.ComboBox();
            this.RostaAghmari_chkList = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.RostaSayari_chkList = new System.Windows.Forms.CheckedListBox();
            this.KHRosta_cmb = new System.Windows.Forms.ComboBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.Save_btn = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.RANames_txt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.RSNames_txt = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.UnSelRS_btn = new System.Windows.Forms.Button();
            this.SelRS_btn = new System.Windows.Forms.Button();
            this.UnSelRA_btn = new System.Windows.Forms.Button();
            this.SelRA_btn = new System.Windows.Forms.Button();
            this.RostaMoADel_btn = new System.Windows.Forms.Button();
            this.RostaMoASel_btn = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.RostaMosA_chkList = new System.Windows.Forms.CheckedListBox();
            this.Markaz_cmb = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.RostaMoSDel_btn = new System.Windows.Forms.Button();
            this.RostaMoSSel_btn = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.RostaMosS_chkList = new System.Windows.Forms.CheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1105, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "شهرستان :";
            // 
            // City_cmb
            // 
            this.City_cmb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.City_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.City_cmb.FormattingEnabled = true;
            this.City_cmb.Location = new System.Drawing.Point(900, 7);
            this.City_cmb.Name = "City_cmb";
            this.City_cmb.Size = new System.Drawing.Size(200, 22);
            this.City_cmb.TabIndex = 0;
            this.City_cmb.Enter += new System.EventHandler(this.City_cmb_Enter);
            this.City_cmb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.City_cmb_KeyDown);
            this.City_cmb.Leave += new System.EventHandler(this.City_cmb_Leave);
            // 
            // RostaAghmari_chkList
            // 
            this.RostaAghmari_chkList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RostaAghmari_chkList.CheckOnClick = true;
            this.RostaAghmari_chkList.FormattingEnabled = true;
            this.RostaAghmari_chkList.Location = new System.Drawing.Point(971, 80);
            this.RostaAghmari_chkList.Name = "RostaAghmari_chkList";
            this.RostaAghmari_chkList.Size = new System.Drawing.Size(128, 276);
            this.RostaAghmari_chkList.TabIndex = 2;
            this.RostaAghmari_chkList.Enter += new System.EventHandler(this.City_cmb_Enter);
            this.RostaAghmari_chkList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.City_cmb_KeyDown);
            this.RostaAghmari_chkList.Leave += new System.EventHandler(this.City_cmb_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1105, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "روستای اقماری :";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(865, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "روستای سیاری :";
            // 
            // RostaSayari_chkList
            // 
            this.RostaSayari_chkList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RostaSayari_chkList.CheckOnClick = true;
            this.RostaSayari_chkList.FormattingEnabled = true;
            this.RostaSayari_chkList.Location = new System.Drawing.Point(732, 80);
            this.RostaSayari_chkList.Name = "RostaSayari_chkList";
            this.RostaSayari_chkList.Size = new System.Drawing.Size(128, 276);
            this.RostaSayari_chkList.TabIndex = 3;
            this.RostaSayari_chkList.Enter += new System.EventHandler(this.City_cmb_Enter);
            this.RostaSayari_chkList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.City_cmb_KeyDown);
            this.RostaSayari_chkList.Leave += new System.EventHandler(this.City_cmb_Leave);
            // 
            // KHRosta_cmb
            // 
            this.KHRosta_cmb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.KHRosta_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KHRosta_cmb.FormattingEnabled = true;
            this.KHRosta_cmb.Location = new System.Drawing.Point(680, 55);
            this.KHRosta_cmb.Name = "KHRosta_cmb";
            this.KHRosta_cmb.Size = new System.Drawing.Size(420, 22);
            this.KHRosta_cmb.TabIndex = 1;
            this.KHRosta_cmb.Enter += new System.EventHandler(this.City_cmb_Enter);
            this.KHRosta_cmb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.City_cmb_KeyDown);
            this.KHRosta_cmb.Leave += new System.EventHandler(this.City_cmb_Leave);
            // 
            // Label12
            // 
            this.Label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(1105, 55);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(91, 16);
            this.Label12.TabIndex = 8;
            this.Label12.Text = "خانه بهداشت :";
            // 
            // Save_btn
            // 
            this.Save_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Save_btn.BackColor = System.Drawing.Color.PaleGreen;
            this.Save_btn.Location = new System.Drawing.Point(255, 490);
            this.Save_btn.Name = "Save_btn";
            this.Save_btn.Size = new System.Drawing.Size(982, 30);
            this.Save_btn.TabIndex = 4;
            this.Save_btn.Text = "ذخیره شود ( F2 )";
            this.Save_btn.UseVisualStyleBackColor = false;
            this.Save_btn.Click += new System.EventHandler(this.Save_btn_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // RANames_txt
            // 
            this.RANames_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RANames_txt.Location = new System.Drawing.Point(739, 395);
            this.RANames_txt.Multiline = true;
            this.RANames_txt.Name = "RANames_txt";
            this.RANames_txt.ReadOnly = true;
            this.RANames_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RANames_txt.Size = new System.Drawing.Size(498, 90);
            this.RANames_txt.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(819, 365);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(418, 16);
            this.label2.TabIndex = 20;
            this.label2.Text = "لیست روستاهای اقماری که به هیچ یک از خانه بهداشت ها متصل نیستند :";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(310, 365);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(420, 16);
            this.label5.TabIndex = 22;
            this.label5.Text = "لیست روستاهای سیاری که به هیچ یک از خانه بهداشت ها متصل نیستند :";
            // 
            // RSNames_txt
            // 
            this.RSNames_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RSNames_txt.Location = new System.Drawing.Point(255, 395);
            this.RSNames_txt.Multiline = true;
            this.RSNames_txt.Name = "RSNames_txt";
            this.RSNames_txt.ReadOnly = true;
            this.RSNames_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RSNames_txt.Size = new System.Drawing.Size(478, 90);
            this.RSNames_txt.TabIndex = 21;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::MixedPaymentPro.Properties.Resources._0001;
            this.pictureBox1.Location = new System.Drawing.Point(2, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(250, 500);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 23;
            this.pictureBox1.TabStop = false;
            // 
            // UnSelRS_btn
            // 
            this.UnSelRS_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UnSelRS_btn.BackgroundImage = global::MixedPaymentPro.Properties.Resources.unCheck_icon;
            this.UnSelRS_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.UnSelRS_btn.Location = new System.Drawing.Point(865, 125);
            this.UnSelRS_btn.Name = "UnSelRS_btn";
            this.UnSelRS_btn.Size = new System.Drawing.Size(29, 23);
            this.UnSelRS_btn.TabIndex = 18;
            this.UnSelRS_btn.UseVisualStyleBackColor = true;
            this.UnSelRS_btn.Click += new System.EventHandler(this.UnSelRS_btn_Click);
            // 
            // SelRS_btn
            // 
            this.SelRS_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelRS_btn.BackgroundImage = global::MixedPaymentPro.Properties.Resources.Check_icon;
            this.SelRS_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SelRS_btn.Location = new System.Drawing.Point(865, 102);
            this.SelRS_btn.Name = "SelRS_btn";
            this.SelRS_btn.Size = new System.Drawing.Size(29, 23);
            this.SelRS_btn.TabIndex = 17;
            this.SelRS_btn.UseVisualStyleBackColor = true;
            this.SelRS_btn.Click += new System.EventHandler(this.SelRS_btn_Click);
            // 
            // UnSelRA_btn
            // 
            this.UnSelRA_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UnSelRA_btn.BackgroundImage = global::MixedPaymentPro.Properties.Resources.unCheck_icon;
            this.UnSelRA_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.UnSelRA_btn.Location = new System.Drawing.Point(1105, 122);
            this.UnSelRA_btn.Name = "UnSelRA_btn";
            this.UnSelRA_btn.Size = new System.Drawing.Size(29, 23);
            this.UnSelRA_btn.TabIndex = 16;
            this.UnSelRA_btn.UseVisualStyleBackColor = true;
            this.UnSelRA_btn.Click += new System.EventHandler(this.UnSelRA_btn_Click);
            // 
            // SelRA_btn
            // 
            this.SelRA_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelRA_btn.BackgroundImage = global::MixedPaymentPro.Properties.Resources.Check_icon;
            this.SelRA_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SelRA_btn.Location = new System.Drawing.Point(1105, 99);
            this.SelRA_btn.Name = "SelRA_btn";
            this.SelRA_btn.Size = new System.Drawing.Size(29, 23);
            this.SelRA_btn.TabIndex = 15;
            this.SelRA_btn.UseVisualStyleBackColor = true;
            this.SelRA_btn.Click += new System.EventHandler(this.SelRA_btn_Click);
            // 
            // RostaMoADel_btn
            // 
            this.RostaMoADel_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RostaMoADel_btn.BackgroundImage = global::MixedPaymentPro.Properties.Resources.unCheck_icon;
            this.RostaMoADel_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RostaMoADel_btn.Location = new System.Drawing.Point(627, 187);
            this.RostaMoADel_btn.Name = "RostaMoADel_btn";
            this.RostaMoADel_btn.Size = new System.Drawing.Size(29, 23);
            this.RostaMoADel_btn.TabIndex = 27;
            this.RostaMoADel_btn.UseVisualStyleBackColor = true;
            this.RostaMoADel_btn.Click += new System.EventHandler(this.RostaMoDel_btn_Click);
            // 
            // RostaMoASel_btn
            // 
            this.RostaMoASel_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RostaMoASel_btn.BackgroundImage = global::MixedPaymentPro.Properties.Resources.Check_icon;
            this.RostaMoASel_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RostaMoASel_btn.Location = new System.Drawing.Point(627, 164);
            this.RostaMoASel_btn.Name = "RostaMoASel_btn";
            this.RostaMoASel_btn.Size = new System.Drawing.Size(29, 23);
            this.RostaMoASel_btn.TabIndex = 26;
            this.RostaMoASel_btn.UseVisualStyleBackColor = true;
            this.RostaMoASel_btn.Click += new System.EventHandler(this.R_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Location = new System.Drawing.Point(623, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(106, 81);
            this.label6.TabIndex = 25;
            this.label6.Text = "روستاهای اقماری که مستقیما به مرکز بهداشتی درمانی متصل هستند :";
            // 
            // RostaMosA_chkList
            // 
            this.RostaMosA_chkList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RostaMosA_chkList.CheckOnClick = true;
            this.RostaMosA_chkList.FormattingEnabled = true;
            this.RostaMosA_chkList.Location = new System.Drawing.Point(495, 80);
            this.RostaMosA_chkList.Name = "RostaMosA_chkList";
            this.RostaMosA_chkList.Size = new System.Drawing.Size(128, 276);
            this.RostaMosA_chkList.TabIndex = 24;
            // 
            // Markaz_cmb
            // 
            this.Markaz_cmb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Markaz_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Markaz_cmb.FormattingEnabled = true;
            this.Markaz_cmb.Location = new System.Drawing.Point(825, 31);
            this.Markaz_cmb.Name = "Markaz_cmb";
            this.Markaz_cmb.Size = new System.Drawing.Size(275, 22);
            this.Markaz_cmb.TabIndex = 28;
            this.Markaz_cmb.Enter += new System.EventHandler(this.City_cmb_Enter);
            this.Markaz_cmb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.City_cmb_KeyDown);
            this.Markaz_cmb.Leave += new System.EventHandler(this.City_cmb_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(1104, 31);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(139, 16);
            this.label7.TabIndex = 29;
            this.label7.Text = "مرکز بهداشتی درمانی :";
            // 
            // RostaMoSDel_btn
            // 
            this.RostaMoSDel_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RostaMoSDel_btn.BackgroundImage = global::MixedPaymentPro.Properties.Resources.unCheck_icon;
            this.RostaMoSDel_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RostaMoSDel_btn.Location = new System.Drawing.Point(388, 187);
            this.RostaMoSDel_btn.Name = "RostaMoSDel_btn";
            this.RostaMoSDel_btn.Size = new System.Drawing.Size(29, 23);
            this.RostaMoSDel_btn.TabIndex = 33;
            this.RostaMoSDel_btn.UseVisualStyleBackColor = true;
            this.RostaMoSDel_btn.Click += new System.EventHandler(this.RostaMoSDel_btn_Click);
            // 
            // RostaMoSSel_btn
            // 
            this.RostaMoSSel_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RostaMoSSel_btn.BackgroundImage = global::MixedPaymentPro.Properties.Resources.Check_icon;
            this.RostaMoSSel_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RostaMoSSel_btn.Location = new System.Drawing.Point(388, 164);
            this.RostaMoSSel_btn.Name = "RostaMoSSel_btn";
            this.RostaMoSSel_btn.Size = new System.Drawing.Size(29, 23);
            this.RostaMoSSel_btn.TabIndex = 32;
            this.RostaMoSSel_btn.UseVisualStyleBackColor = true;
            this.RostaMoSSel_btn.Click += new System.EventHandler(this.RostaMoSSel_btn_Click);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.Location = new System.Drawing.Point(386, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(106, 81);
            this.label8.TabIndex = 31;
            this.label8.Text = "روستاهای سیاری که مستقیما به مرکز بهداشتی درمانی متصل هستند :";
            // 
            // RostaMosS_chkList
            // 
            this.RostaMosS_chkList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RostaMosS_chkList.CheckOnClick = true;
            this.RostaMosS_chkList.FormattingEnabled = true;
            this.RostaMosS_chkList.Location = new System.Drawing.Point(255, 80);
            this.RostaMosS_chkList.Name = "RostaMosS_chkList";
            this.RostaMosS_chkList.Size = new System.Drawing.Size(128, 276);
            this.RostaMosS_chkList.TabIndex = 30;
            // 
            // SettingRostaForMarkaz_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1240, 522);
            this.Controls.Add(this.RostaMoSDel_btn);
            this.Controls.Add(this.RostaMoSSel_btn);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.RostaMosS_chkList);
            this.Controls.Add(this.Markaz_cmb);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.RostaMoADel_btn);
            this.Controls.Add(this.RostaMoASel_btn);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.RostaMosA_chkList);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.RSNames_txt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.RANames_txt);
            this.Controls.Add(this.UnSelRS_btn);
            this.Controls.Add(this.SelRS_btn);
            this.Controls.Add(this.UnSelRA_btn);
            this.Controls.Add(this.SelRA_btn);
            this.Controls.Add(this.Save_btn);
            this.Controls.Add(this.KHRosta_cmb);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.RostaSayari_chkList);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.RostaAghmari_chkList);
            this.Controls.Add(this.City_cmb);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.KeyPreview = true;
            this.Name = "SettingRostaForMarkaz_Frm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات روستاهای اقماری و سیاری تحت پوشش خانه بهداشت و روستاهای مستقیم اقماری و سیاری مراکز بهداشتی درمانی";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingRostaForMarkaz_Frm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox City_cmb;
        private System.Windows.Forms.CheckedListBox RostaAghmari_chkList;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckedListBox RostaSayari_chkList;
        private System.Windows.Forms.ComboBox KHRosta_cmb;
        private System.Windows.Forms.Label Label12;
        private System.Windows.Forms.Button Save_btn;
        private System.Data.DataTable TableRA = new System.Data.DataTable();
        private System.Windows.Forms.Button UnSelRA_btn;
        private System.Windows.Forms.Button SelRA_btn;
        private System.Windows.Forms.Button UnSelRS_btn;
        private System.Windows.Forms.Button SelRS_btn;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox RSNames_txt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox RANames_txt;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button RostaMoADel_btn;
        private System.Windows.Forms.Button RostaMoASel_btn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckedListBox RostaMosA_chkList;
        private System.Windows.Forms.ComboBox Markaz_cmb;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button RostaMoSDel_btn;
        private System.Windows.Forms.Button RostaMoSSel_btn;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckedListBox RostaMosS_chkList;
        private System.Data.DataTable TableRS = new System.Data.DataTable();
        private System.Data.DataTable TableRMoA = new System.Data.DataTable();
        private System.Data.DataTable TableRMoS = new System.Data.DataTable();

    }
}
