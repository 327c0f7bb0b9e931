namespace MixedPaymentPro.Const
{
    partial class Univercity_Frm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Univercity_Frm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DeleteBakhsh_btn = new System.Windows.Forms.Button();
            this.EditBakhsh_btn = new System.Windows.Forms.Button();
            this.AddBakhsh_btn = new System.Windows.Forms.Button();
            this.Bakhsh_Grid = new System.Windows.Forms.DataGridView();
            this.Bakhsh_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bakhsh_ZM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bakhsh_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.City_Code1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.DeleteMarkaz_btn = new System.Windows.Forms.Button();
            this.EditMarkaz_btn = new System.Windows.Forms.Button();
            this.AddMarkaz_btn = new System.Windows.Forms.Button();
            this.Markaz_Grid = new System.Windows.Forms.DataGridView();
            this.Markaz_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Markaz_ZM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Markaz_ZMAve = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bakhsh_Code1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Markaz_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.City_Code2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Markaz_isActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.RostaSayari_Grid = new System.Windows.Forms.DataGridView();
            this.Rosta_Name3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rosta_Code3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Markaz_Code3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bakhsh_Code5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.City_Code5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rosta_isActive3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeleteRostaType3_btn = new System.Windows.Forms.Button();
            this.EditRostaType3_btn = new System.Windows.Forms.Button();
            this.AddRostaType3_btn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.UniName_txt = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.RostaAghmari_Grid = new System.Windows.Forms.DataGridView();
            this.Rosta_Name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rosta_Code2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Markaz_Code2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bakhsh_Code3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.City_Code4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rosta_isActive2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeleteRostaType2_btn = new System.Windows.Forms.Button();
            this.EditRostaType2_btn = new System.Windows.Forms.Button();
            this.AddRostaType2_btn = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.KHRosta_Grid = new System.Windows.Forms.DataGridView();
            this.Rosta_Name1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rosta_Code1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Markaz_Code1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bakhsh_Code2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.City_Code3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rosta_isActive1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeleteRostaType1_btn = new System.Windows.Forms.Button();
            this.EditRostaType1_btn = new System.Windows.Forms.Button();
            this.AddRostaType1_btn = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.RM_Grid = new System.Windows.Forms.DataGridView();
            this.Rosta_Name4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rosta_Code4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Markaz_Code4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bakhsh_Code4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rosta_isActive4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RMDel_btn = new System.Windows.Forms.Button();
            this.RMEdit_btn = new System.Windows.Forms.Button();
            this.RMAdd_btn = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.City_txt = new System.Windows.Forms.TextBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.City_btn = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bakhsh_Grid)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Markaz_Grid)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RostaSayari_Grid)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RostaAghmari_Grid)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KHRosta_Grid)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RM_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.DeleteBakhsh_btn);
            this.groupBox2.Controls.Add(this.EditBakhsh_btn);
            this.groupBox2.Controls.Add(this.AddBakhsh_btn);
            this.groupBox2.Controls.Add(this.Bakhsh_Grid);
            this.groupBox2.Location = new System.Drawing.Point(713, 54);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(230, 201);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "بخش ";
            // 
            // DeleteBakhsh_btn
            // 
            this.DeleteBakhsh_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteBakhsh_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DeleteBakhsh_btn.BackgroundImage")));
            this.DeleteBakhsh_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.DeleteBakhsh_btn.Location = new System.Drawing.Point(74, 12);
            this.DeleteBakhsh_btn.Name = "DeleteBakhsh_btn";
            this.DeleteBakhsh_btn.Size = new System.Drawing.Size(35, 25);
            this.DeleteBakhsh_btn.TabIndex = 3;
            this.DeleteBakhsh_btn.UseVisualStyleBackColor = true;
            this.DeleteBakhsh_btn.Click += new System.EventHandler(this.DeleteBakhsh_btn_Click);
            // 
            // EditBakhsh_btn
            // 
            this.EditBakhsh_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EditBakhsh_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("EditBakhsh_btn.BackgroundImage")));
            this.EditBakhsh_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.EditBakhsh_btn.Location = new System.Drawing.Point(39, 12);
            this.EditBakhsh_btn.Name = "EditBakhsh_btn";
            this.EditBakhsh_btn.Size = new System.Drawing.Size(35, 25);
            this.EditBakhsh_btn.TabIndex = 2;
            this.EditBakhsh_btn.UseVisualStyleBackColor = true;
            this.EditBakhsh_btn.Click += new System.EventHandler(this.EditBakhsh_btn_Click);
            // 
            // AddBakhsh_btn
            // 
            this.AddBakhsh_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddBakhsh_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("AddBakhsh_btn.BackgroundImage")));
            this.AddBakhsh_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.AddBakhsh_btn.Location = new System.Drawing.Point(4, 12);
            this.AddBakhsh_btn.Name = "AddBakhsh_btn";
            this.AddBakhsh_btn.Size = new System.Drawing.Size(35, 25);
            this.AddBakhsh_btn.TabIndex = 1;
            this.AddBakhsh_btn.UseVisualStyleBackColor = true;
            this.AddBakhsh_btn.Click += new System.EventHandler(this.AddBakhsh_btn_Click);
            // 
            // Bakhsh_Grid
            // 
            this.Bakhsh_Grid.AllowUserToAddRows = false;
            this.Bakhsh_Grid.AllowUserToDeleteRows = false;
            this.Bakhsh_Grid.AllowUserToResizeRows = false;
            this.Bakhsh_Grid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.Bakhsh_Name,
            this.Bakhsh_ZM,
            this.Bakhsh_Code,
            this.City_Code1});
            this.Bakhsh_Grid.Location = new System.Drawing.Point(4, 37);
            this.Bakhsh_Grid.MultiSelect = false;
            this.Bakhsh_Grid.Name = "Bakhsh_Grid";
            this.Bakhsh_Grid.ReadOnly = true;
            this.Bakhsh_Grid.RowHeadersVisible = false;
            this.Bakhsh_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Bakhsh_Grid.Size = new System.Drawing.Size(222, 158);
            this.Bakhsh_Grid.TabIndex = 0;
            this.Bakhsh_Grid.SelectionChanged += new System.EventHandler(this.Bakhsh_Grid_SelectionChanged);
            // 
            // Bakhsh_Name
            // 
            this.Bakhsh_Name.DataPropertyName = "Bakhsh_Name";
            this.Bakhsh_Name.HeaderText = "بخش";
            this.Bakhsh_Name.Name = "Bakhsh_Name";
            this.Bakhsh_Name.ReadOnly = true;
            this.Bakhsh_Name.Width = 200;
            // 
            // Bakhsh_ZM
            // 
            this.Bakhsh_ZM.DataPropertyName = "Bakhsh_ZM";
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.Bakhsh_ZM.DefaultCellStyle = dataGridViewCellStyle2;
            this.Bakhsh_ZM.HeaderText = "ضریب محرومیت";
            this.Bakhsh_ZM.Name = "Bakhsh_ZM";
            this.Bakhsh_ZM.ReadOnly = true;
            this.Bakhsh_ZM.Visible = false;
            this.Bakhsh_ZM.Width = 60;
            // 
            // Bakhsh_Code
            // 
            this.Bakhsh_Code.DataPropertyName = "Bakhsh_Code";
            this.Bakhsh_Code.HeaderText = "Bakhsh_Code";
            this.Bakhsh_Code.Name = "Bakhsh_Code";
            this.Bakhsh_Code.ReadOnly = true;
            this.Bakhsh_Code.Visible = false;
            // 
            // City_Code1
            // 
            this.City_Code1.DataPropertyName = "City_Code";
            this.City_Code1.HeaderText = "City_Code1";
            this.City_Code1.Name = "City_Code1";
            this.City_Code1.ReadOnly = true;
            this.City_Code1.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.DeleteMarkaz_btn);
            this.groupBox3.Controls.Add(this.EditMarkaz_btn);
            this.groupBox3.Controls.Add(this.AddMarkaz_btn);
            this.groupBox3.Controls.Add(this.Markaz_Grid);
            this.groupBox3.Location = new System.Drawing.Point(713, 338);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(229, 213);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "مرکز بهداشتی درمانی";
            // 
            // DeleteMarkaz_btn
            // 
            this.DeleteMarkaz_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteMarkaz_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DeleteMarkaz_btn.BackgroundImage")));
            this.DeleteMarkaz_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.DeleteMarkaz_btn.Location = new System.Drawing.Point(85, 22);
            this.DeleteMarkaz_btn.Name = "DeleteMarkaz_btn";
            this.DeleteMarkaz_btn.Size = new System.Drawing.Size(42, 25);
            this.DeleteMarkaz_btn.TabIndex = 3;
            this.DeleteMarkaz_btn.UseVisualStyleBackColor = true;
            this.DeleteMarkaz_btn.Click += new System.EventHandler(this.DeleteMarkaz_btn_Click);
            // 
            // EditMarkaz_btn
            // 
            this.EditMarkaz_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EditMarkaz_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("EditMarkaz_btn.BackgroundImage")));
            this.EditMarkaz_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.EditMarkaz_btn.Location = new System.Drawing.Point(44, 22);
            this.EditMarkaz_btn.Name = "EditMarkaz_btn";
            this.EditMarkaz_btn.Size = new System.Drawing.Size(42, 25);
            this.EditMarkaz_btn.TabIndex = 2;
            this.EditMarkaz_btn.UseVisualStyleBackColor = true;
            this.EditMarkaz_btn.Click += new System.EventHandler(this.EditMarkaz_btn_Click);
            // 
            // AddMarkaz_btn
            // 
            this.AddMarkaz_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddMarkaz_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("AddMarkaz_btn.BackgroundImage")));
            this.AddMarkaz_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.AddMarkaz_btn.Location = new System.Drawing.Point(3, 22);
            this.AddMarkaz_btn.Name = "AddMarkaz_btn";
            this.AddMarkaz_btn.Size = new System.Drawing.Size(42, 25);
            this.AddMarkaz_btn.TabIndex = 1;
            this.AddMarkaz_btn.UseVisualStyleBackColor = true;
            this.AddMarkaz_btn.Click += new System.EventHandler(this.AddMarkaz_btn_Click);
            // 
            // Markaz_Grid
            // 
            this.Markaz_Grid.AllowUserToAddRows = false;
            this.Markaz_Grid.AllowUserToDeleteRows = false;
            this.Markaz_Grid.AllowUserToResizeRows = false;
            this.Markaz_Grid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.Markaz_Grid.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Markaz_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Markaz_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Markaz_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Markaz_Name,
            this.Markaz_ZM,
            this.Markaz_ZMAve,
            this.Bakhsh_Code1,
            this.Markaz_Code,
            this.City_Code2,
            this.Markaz_isActive});
            this.Markaz_Grid.Location = new System.Drawing.Point(4, 50);
            this.Markaz_Grid.MultiSelect = false;
            this.Markaz_Grid.Name = "Markaz_Grid";
            this.Markaz_Grid.ReadOnly = true;
            this.Markaz_Grid.RowHeadersVisible = false;
            this.Markaz_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Markaz_Grid.Size = new System.Drawing.Size(221, 157);
            this.Markaz_Grid.TabIndex = 0;
            this.Markaz_Grid.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.Markaz_Grid_RowPrePaint);
            this.Markaz_Grid.SelectionChanged += new System.EventHandler(this.Markaz_Grid_SelectionChanged);
            // 
            // Markaz_Name
            // 
            this.Markaz_Name.DataPropertyName = "Markaz_Name";
            this.Markaz_Name.HeaderText = "مرکز بهداشتی درمانی";
            this.Markaz_Name.Name = "Markaz_Name";
            this.Markaz_Name.ReadOnly = true;
            this.Markaz_Name.Width = 200;
            // 
            // Markaz_ZM
            // 
            this.Markaz_ZM.DataPropertyName = "Markaz_ZM";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.Markaz_ZM.DefaultCellStyle = dataGridViewCellStyle4;
            this.Markaz_ZM.HeaderText = "ضریب محرومیت";
            this.Markaz_ZM.Name = "Markaz_ZM";
            this.Markaz_ZM.ReadOnly = true;
            this.Markaz_ZM.Visible = false;
            this.Markaz_ZM.Width = 60;
            // 
            // Markaz_ZMAve
            // 
            this.Markaz_ZMAve.DataPropertyName = "Markaz_ZMAve";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.Markaz_ZMAve.DefaultCellStyle = dataGridViewCellStyle5;
            this.Markaz_ZMAve.HeaderText = "ضریب محرومیت نهایی";
            this.Markaz_ZMAve.Name = "Markaz_ZMAve";
            this.Markaz_ZMAve.ReadOnly = true;
            this.Markaz_ZMAve.Visible = false;
            // 
            // Bakhsh_Code1
            // 
            this.Bakhsh_Code1.DataPropertyName = "Bakhsh_Code";
            this.Bakhsh_Code1.HeaderText = "Bakhsh_Code";
            this.Bakhsh_Code1.Name = "Bakhsh_Code1";
            this.Bakhsh_Code1.ReadOnly = true;
            this.Bakhsh_Code1.Visible = false;
            // 
            // Markaz_Code
            // 
            this.Markaz_Code.DataPropertyName = "Markaz_Code";
            this.Markaz_Code.HeaderText = "Markaz_Code";
            this.Markaz_Code.Name = "Markaz_Code";
            this.Markaz_Code.ReadOnly = true;
            this.Markaz_Code.Visible = false;
            // 
            // City_Code2
            // 
            this.City_Code2.DataPropertyName = "City_Code";
            this.City_Code2.HeaderText = "City_Code";
            this.City_Code2.Name = "City_Code2";
            this.City_Code2.ReadOnly = true;
            this.City_Code2.Visible = false;
            // 
            // Markaz_isActive
            // 
            this.Markaz_isActive.DataPropertyName = "Markaz_isActive";
            this.Markaz_isActive.HeaderText = "Markaz_isActive";
            this.Markaz_isActive.Name = "Markaz_isActive";
            this.Markaz_isActive.ReadOnly = true;
            this.Markaz_isActive.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.RostaSayari_Grid);
            this.groupBox4.Controls.Add(this.DeleteRostaType3_btn);
            this.groupBox4.Controls.Add(this.EditRostaType3_btn);
            this.groupBox4.Controls.Add(this.AddRostaType3_btn);
            this.groupBox4.Location = new System.Drawing.Point(3, 338);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(262, 212);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "روستاهای سیاری";
            // 
            // RostaSayari_Grid
            // 
            this.RostaSayari_Grid.AllowUserToAddRows = false;
            this.RostaSayari_Grid.AllowUserToDeleteRows = false;
            this.RostaSayari_Grid.AllowUserToResizeRows = false;
            this.RostaSayari_Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RostaSayari_Grid.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.RostaSayari_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.RostaSayari_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RostaSayari_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Rosta_Name3,
            this.Rosta_Code3,
            this.Markaz_Code3,
            this.Bakhsh_Code5,
            this.City_Code5,
            this.Rosta_isActive3});
            this.RostaSayari_Grid.Location = new System.Drawing.Point(6, 42);
            this.RostaSayari_Grid.MultiSelect = false;
            this.RostaSayari_Grid.Name = "RostaSayari_Grid";
            this.RostaSayari_Grid.ReadOnly = true;
            this.RostaSayari_Grid.RowHeadersVisible = false;
            this.RostaSayari_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RostaSayari_Grid.Size = new System.Drawing.Size(249, 164);
            this.RostaSayari_Grid.TabIndex = 5;
            this.RostaSayari_Grid.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.RostaSayari_Grid_RowPrePaint);
            // 
            // Rosta_Name3
            // 
            this.Rosta_Name3.DataPropertyName = "Rosta_Name";
            this.Rosta_Name3.HeaderText = "روستای سیاری";
            this.Rosta_Name3.Name = "Rosta_Name3";
            this.Rosta_Name3.ReadOnly = true;
            this.Rosta_Name3.Width = 220;
            // 
            // Rosta_Code3
            // 
            this.Rosta_Code3.DataPropertyName = "Rosta_Code";
            this.Rosta_Code3.HeaderText = "Rosta_Code";
            this.Rosta_Code3.Name = "Rosta_Code3";
            this.Rosta_Code3.ReadOnly = true;
            this.Rosta_Code3.Visible = false;
            // 
            // Markaz_Code3
            // 
            this.Markaz_Code3.DataPropertyName = "Markaz_Code";
            this.Markaz_Code3.HeaderText = "Markaz_Code";
            this.Markaz_Code3.Name = "Markaz_Code3";
            this.Markaz_Code3.ReadOnly = true;
            this.Markaz_Code3.Visible = false;
            // 
            // Bakhsh_Code5
            // 
            this.Bakhsh_Code5.DataPropertyName = "Bakhsh_Code";
            this.Bakhsh_Code5.HeaderText = "Bakhsh_Code";
            this.Bakhsh_Code5.Name = "Bakhsh_Code5";
            this.Bakhsh_Code5.ReadOnly = true;
            this.Bakhsh_Code5.Visible = false;
            // 
            // City_Code5
            // 
            this.City_Code5.DataPropertyName = "City_Code";
            this.City_Code5.HeaderText = "City_Code";
            this.City_Code5.Name = "City_Code5";
            this.City_Code5.ReadOnly = true;
            this.City_Code5.Visible = false;
            // 
            // Rosta_isActive3
            // 
            this.Rosta_isActive3.DataPropertyName = "Rosta_isActive";
            this.Rosta_isActive3.HeaderText = "Rosta_isActive";
            this.Rosta_isActive3.Name = "Rosta_isActive3";
            this.Rosta_isActive3.ReadOnly = true;
            this.Rosta_isActive3.Visible = false;
            // 
            // DeleteRostaType3_btn
            // 
            this.DeleteRostaType3_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteRostaType3_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DeleteRostaType3_btn.BackgroundImage")));
            this.DeleteRostaType3_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.DeleteRostaType3_btn.Location = new System.Drawing.Point(75, 15);
            this.DeleteRostaType3_btn.Name = "DeleteRostaType3_btn";
            this.DeleteRostaType3_btn.Size = new System.Drawing.Size(35, 25);
            this.DeleteRostaType3_btn.TabIndex = 3;
            this.DeleteRostaType3_btn.UseVisualStyleBackColor = true;
            this.DeleteRostaType3_btn.Click += new System.EventHandler(this.DeleteRostaType3_btn_Click);
            // 
            // EditRostaType3_btn
            // 
            this.EditRostaType3_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.EditRostaType3_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("EditRostaType3_btn.BackgroundImage")));
            this.EditRostaType3_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.EditRostaType3_btn.Location = new System.Drawing.Point(40, 15);
            this.EditRostaType3_btn.Name = "EditRostaType3_btn";
            this.EditRostaType3_btn.Size = new System.Drawing.Size(35, 25);
            this.EditRostaType3_btn.TabIndex = 2;
            this.EditRostaType3_btn.UseVisualStyleBackColor = true;
            this.EditRostaType3_btn.Click += new System.EventHandler(this.EditRostaType3_btn_Click);
            // 
            // AddRostaType3_btn
            // 
            this.AddRostaType3_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AddRostaType3_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("AddRostaType3_btn.BackgroundImage")));
            this.AddRostaType3_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.AddRostaType3_btn.Location = new System.Drawing.Point(5, 15);
            this.AddRostaType3_btn.Name = "AddRostaType3_btn";
            this.AddRostaType3_btn.Size = new System.Drawing.Size(35, 25);
            this.AddRostaType3_btn.TabIndex = 1;
            this.AddRostaType3_btn.UseVisualStyleBackColor = true;
            this.AddRostaType3_btn.Click += new System.EventHandler(this.AddRostaType3_btn_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(872, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "دانشگاه :";
            // 
            // UniName_txt
            // 
            this.UniName_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UniName_txt.Location = new System.Drawing.Point(356, 7);
            this.UniName_txt.Name = "UniName_txt";
            this.UniName_txt.ReadOnly = true;
            this.UniName_txt.Size = new System.Drawing.Size(513, 22);
            this.UniName_txt.TabIndex = 4;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.RostaAghmari_Grid);
            this.groupBox5.Controls.Add(this.DeleteRostaType2_btn);
            this.groupBox5.Controls.Add(this.EditRostaType2_btn);
            this.groupBox5.Controls.Add(this.AddRostaType2_btn);
            this.groupBox5.Location = new System.Drawing.Point(5, 123);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(262, 193);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "روستاهای اقماری";
            // 
            // RostaAghmari_Grid
            // 
            this.RostaAghmari_Grid.AllowUserToAddRows = false;
            this.RostaAghmari_Grid.AllowUserToDeleteRows = false;
            this.RostaAghmari_Grid.AllowUserToResizeRows = false;
            this.RostaAghmari_Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RostaAghmari_Grid.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.RostaAghmari_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.RostaAghmari_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RostaAghmari_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Rosta_Name2,
            this.Rosta_Code2,
            this.Markaz_Code2,
            this.Bakhsh_Code3,
            this.City_Code4,
            this.Rosta_isActive2});
            this.RostaAghmari_Grid.Location = new System.Drawing.Point(5, 35);
            this.RostaAghmari_Grid.MultiSelect = false;
            this.RostaAghmari_Grid.Name = "RostaAghmari_Grid";
            this.RostaAghmari_Grid.ReadOnly = true;
            this.RostaAghmari_Grid.RowHeadersVisible = false;
            this.RostaAghmari_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RostaAghmari_Grid.Size = new System.Drawing.Size(249, 152);
            this.RostaAghmari_Grid.TabIndex = 5;
            this.RostaAghmari_Grid.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.RostaAghmari_Grid_RowPrePaint);
            // 
            // Rosta_Name2
            // 
            this.Rosta_Name2.DataPropertyName = "Rosta_Name";
            this.Rosta_Name2.HeaderText = "روستای اقماری";
            this.Rosta_Name2.Name = "Rosta_Name2";
            this.Rosta_Name2.ReadOnly = true;
            this.Rosta_Name2.Width = 220;
            // 
            // Rosta_Code2
            // 
            this.Rosta_Code2.DataPropertyName = "Rosta_Code";
            this.Rosta_Code2.HeaderText = "Rosta_Code2";
            this.Rosta_Code2.Name = "Rosta_Code2";
            this.Rosta_Code2.ReadOnly = true;
            this.Rosta_Code2.Visible = false;
            // 
            // Markaz_Code2
            // 
            this.Markaz_Code2.DataPropertyName = "Markaz_Code";
            this.Markaz_Code2.HeaderText = "Markaz_Code";
            this.Markaz_Code2.Name = "Markaz_Code2";
            this.Markaz_Code2.ReadOnly = true;
            this.Markaz_Code2.Visible = false;
            // 
            // Bakhsh_Code3
            // 
            this.Bakhsh_Code3.DataPropertyName = "Bakhsh_Code";
            this.Bakhsh_Code3.HeaderText = "Bakhsh_Code";
            this.Bakhsh_Code3.Name = "Bakhsh_Code3";
            this.Bakhsh_Code3.ReadOnly = true;
            this.Bakhsh_Code3.Visible = false;
            // 
            // City_Code4
            // 
            this.City_Code4.DataPropertyName = "City_Code";
            this.City_Code4.HeaderText = "City_Code";
            this.City_Code4.Name = "City_Code4";
            this.City_Code4.ReadOnly = true;
            this.City_Code4.Visible = false;
            // 
            // Rosta_isActive2
            // 
            this.Rosta_isActive2.DataPropertyName = "Rosta_isActive";
            this.Rosta_isActive2.HeaderText = "Rosta_isActive";
            this.Rosta_isActive2.Name = "Rosta_isActive2";
            this.Rosta_isActive2.ReadOnly = true;
            this.Rosta_isActive2.Visible = false;
            // 
            // DeleteRostaType2_btn
            // 
            this.DeleteRostaType2_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteRostaType2_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DeleteRostaType2_btn.BackgroundImage")));
            this.DeleteRostaType2_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.DeleteRostaType2_btn.Location = new System.Drawing.Point(73, 9);
            this.DeleteRostaType2_btn.Name = "DeleteRostaType2_btn";
            this.DeleteRostaType2_btn.Size = new System.Drawing.Size(35, 25);
            this.DeleteRostaType2_btn.TabIndex = 3;
            this.DeleteRostaType2_btn.UseVisualStyleBackColor = true;
            this.DeleteRostaType2_btn.Click += new System.EventHandler(this.DeleteRostaType2_btn_Click);
            // 
            // EditRostaType2_btn
            // 
            this.EditRostaType2_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.EditRostaType2_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("EditRostaType2_btn.BackgroundImage")));
            this.EditRostaType2_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.EditRostaType2_btn.Location = new System.Drawing.Point(38, 9);
            this.EditRostaType2_btn.Name = "EditRostaType2_btn";
            this.EditRostaType2_btn.Size = new System.Drawing.Size(35, 25);
            this.EditRostaType2_btn.TabIndex = 2;
            this.EditRostaType2_btn.UseVisualStyleBackColor = true;
            this.EditRostaType2_btn.Click += new System.EventHandler(this.EditRostaType2_btn_Click);
            // 
            // AddRostaType2_btn
            // 
            this.AddRostaType2_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AddRostaType2_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("AddRostaType2_btn.BackgroundImage")));
            this.AddRostaType2_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.AddRostaType2_btn.Location = new System.Drawing.Point(4, 9);
            this.AddRostaType2_btn.Name = "AddRostaType2_btn";
            this.AddRostaType2_btn.Size = new System.Drawing.Size(35, 25);
            this.AddRostaType2_btn.TabIndex = 1;
            this.AddRostaType2_btn.UseVisualStyleBackColor = true;
            this.AddRostaType2_btn.Click += new System.EventHandler(this.AddRostaType2_btn_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.KHRosta_Grid);
            this.groupBox6.Controls.Add(this.DeleteRostaType1_btn);
            this.groupBox6.Controls.Add(this.EditRostaType1_btn);
            this.groupBox6.Controls.Add(this.AddRostaType1_btn);
            this.groupBox6.Location = new System.Drawing.Point(363, 338);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(262, 213);
            this.groupBox6.TabIndex = 7;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "خانه بهداشت";
            // 
            // KHRosta_Grid
            // 
            this.KHRosta_Grid.AllowUserToAddRows = false;
            this.KHRosta_Grid.AllowUserToDeleteRows = false;
            this.KHRosta_Grid.AllowUserToResizeRows = false;
            this.KHRosta_Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.KHRosta_Grid.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.KHRosta_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.KHRosta_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.KHRosta_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Rosta_Name1,
            this.Rosta_Code1,
            this.Markaz_Code1,
            this.Bakhsh_Code2,
            this.City_Code3,
            this.Rosta_isActive1});
            this.KHRosta_Grid.Location = new System.Drawing.Point(3, 42);
            this.KHRosta_Grid.MultiSelect = false;
            this.KHRosta_Grid.Name = "KHRosta_Grid";
            this.KHRosta_Grid.ReadOnly = true;
            this.KHRosta_Grid.RowHeadersVisible = false;
            this.KHRosta_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.KHRosta_Grid.Size = new System.Drawing.Size(254, 165);
            this.KHRosta_Grid.TabIndex = 5;
            this.KHRosta_Grid.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.KHRosta_Grid_RowPrePaint);
            this.KHRosta_Grid.SelectionChanged += new System.EventHandler(this.KHRosta_Grid_SelectionChanged);
            // 
            // Rosta_Name1
            // 
            this.Rosta_Name1.DataPropertyName = "Rosta_Name";
            this.Rosta_Name1.HeaderText = "خانه بهداشت";
            this.Rosta_Name1.Name = "Rosta_Name1";
            this.Rosta_Name1.ReadOnly = true;
            this.Rosta_Name1.Width = 220;
            // 
            // Rosta_Code1
            // 
            this.Rosta_Code1.DataPropertyName = "Rosta_Code";
            this.Rosta_Code1.HeaderText = "Rosta_Code";
            this.Rosta_Code1.Name = "Rosta_Code1";
            this.Rosta_Code1.ReadOnly = true;
            this.Rosta_Code1.Visible = false;
            // 
            // Markaz_Code1
            // 
            this.Markaz_Code1.DataPropertyName = "Markaz_Code";
            this.Markaz_Code1.HeaderText = "Markaz_Code";
            this.Markaz_Code1.Name = "Markaz_Code1";
            this.Markaz_Code1.ReadOnly = true;
            this.Markaz_Code1.Visible = false;
            // 
            // Bakhsh_Code2
            // 
            this.Bakhsh_Code2.DataPropertyName = "Bakhsh_Code";
            this.Bakhsh_Code2.HeaderText = "Bakhsh_Code";
            this.Bakhsh_Code2.Name = "Bakhsh_Code2";
            this.Bakhsh_Code2.ReadOnly = true;
            this.Bakhsh_Code2.Visible = false;
            // 
            // City_Code3
            // 
            this.City_Code3.DataPropertyName = "City_Code";
            this.City_Code3.HeaderText = "City_Code";
            this.City_Code3.Name = "City_Code3";
            this.City_Code3.ReadOnly = true;
            this.City_Code3.Visible = false;
            // 
            // Rosta_isActive1
            // 
            this.Rosta_isActive1.DataPropertyName = "Rosta_isActive";
            this.Rosta_isActive1.HeaderText = "Rosta_isActive";
            this.Rosta_isActive1.Name = "Rosta_isActive1";
            this.Rosta_isActive1.ReadOnly = true;
            this.Rosta_isActive1.Visible = false;
            // 
            // DeleteRostaType1_btn
            // 
            this.DeleteRostaType1_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteRostaType1_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DeleteRostaType1_btn.BackgroundImage")));
            this.DeleteRostaType1_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.DeleteRostaType1_btn.Location = new System.Drawing.Point(72, 15);
            this.DeleteRostaType1_btn.Name = "DeleteRostaType1_btn";
            this.DeleteRostaType1_btn.Size = new System.Drawing.Size(35, 25);
            this.DeleteRostaType1_btn.TabIndex = 3;
            this.DeleteRostaType1_btn.UseVisualStyleBackColor = true;
            this.DeleteRostaType1_btn.Click += new System.EventHandler(this.DeleteRostaType1_btn_Click);
            // 
            // EditRostaType1_btn
            // 
            this.EditRostaType1_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.EditRostaType1_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("EditRostaType1_btn.BackgroundImage")));
            this.EditRostaType1_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.EditRostaType1_btn.Location = new System.Drawing.Point(37, 15);
            this.EditRostaType1_btn.Name = "EditRostaType1_btn";
            this.EditRostaType1_btn.Size = new System.Drawing.Size(35, 25);
            this.EditRostaType1_btn.TabIndex = 2;
            this.EditRostaType1_btn.UseVisualStyleBackColor = true;
            this.EditRostaType1_btn.Click += new System.EventHandler(this.EditRostaType1_btn_Click);
            // 
            // AddRostaType1_btn
            // 
            this.AddRostaType1_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AddRostaType1_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("AddRostaType1_btn.BackgroundImage")));
            this.AddRostaType1_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.AddRostaType1_btn.Location = new System.Drawing.Point(2, 15);
            this.AddRostaType1_btn.Name = "AddRostaType1_btn";
            this.AddRostaType1_btn.Size = new System.Drawing.Size(35, 25);
            this.AddRostaType1_btn.TabIndex = 1;
            this.AddRostaType1_btn.UseVisualStyleBackColor = true;
            this.AddRostaType1_btn.Click += new System.EventHandler(this.AddRostaType1_btn_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.RM_Grid);
            this.groupBox7.Controls.Add(this.RMDel_btn);
            this.groupBox7.Controls.Add(this.RMEdit_btn);
            this.groupBox7.Controls.Add(this.RMAdd_btn);
            this.groupBox7.Location = new System.Drawing.Point(363, 123);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(262, 193);
            this.groupBox7.TabIndex = 9;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "روستاهای مستقیم";
            // 
            // RM_Grid
            // 
            this.RM_Grid.AllowUserToAddRows = false;
            this.RM_Grid.AllowUserToDeleteRows = false;
            this.RM_Grid.AllowUserToResizeRows = false;
            this.RM_Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RM_Grid.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.RM_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.RM_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RM_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Rosta_Name4,
            this.Rosta_Code4,
            this.Markaz_Code4,
            this.Bakhsh_Code4,
            this.dataGridViewTextBoxColumn5,
            this.Rosta_isActive4});
            this.RM_Grid.Location = new System.Drawing.Point(7, 35);
            this.RM_Grid.MultiSelect = false;
            this.RM_Grid.Name = "RM_Grid";
            this.RM_Grid.ReadOnly = true;
            this.RM_Grid.RowHeadersVisible = false;
            this.RM_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RM_Grid.Size = new System.Drawing.Size(249, 152);
            this.RM_Grid.TabIndex = 5;
            this.RM_Grid.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.RM_Grid_RowPrePaint);
            // 
            // Rosta_Name4
            // 
            this.Rosta_Name4.DataPropertyName = "Rosta_Name";
            this.Rosta_Name4.HeaderText = "روستای مستقیم";
            this.Rosta_Name4.Name = "Rosta_Name4";
            this.Rosta_Name4.ReadOnly = true;
            this.Rosta_Name4.Width = 220;
            // 
            // Rosta_Code4
            // 
            this.Rosta_Code4.DataPropertyName = "Rosta_Code";
            this.Rosta_Code4.HeaderText = "Rosta_Code";
            this.Rosta_Code4.Name = "Rosta_Code4";
            this.Rosta_Code4.ReadOnly = true;
            this.Rosta_Code4.Visible = false;
            // 
            // Markaz_Code4
            // 
            this.Markaz_Code4.DataPropertyName = "Markaz_Code";
            this.Markaz_Code4.HeaderText = "Markaz_Code";
            this.Markaz_Code4.Name = "Markaz_Code4";
            this.Markaz_Code4.ReadOnly = true;
            this.Markaz_Code4.Visible = false;
            // 
            // Bakhsh_Code4
            // 
            this.Bakhsh_Code4.DataPropertyName = "Bakhsh_Code";
            this.Bakhsh_Code4.HeaderText = "Bakhsh_Code";
            this.Bakhsh_Code4.Name = "Bakhsh_Code4";
            this.Bakhsh_Code4.ReadOnly = true;
            this.Bakhsh_Code4.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "City_Code";
            this.dataGridViewTextBoxColumn5.HeaderText = "City_Code";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // Rosta_isActive4
            // 
            this.Rosta_isActive4.DataPropertyName = "Rosta_isActive";
            this.Rosta_isActive4.HeaderText = "Rosta_isActive";
            this.Rosta_isActive4.Name = "Rosta_isActive4";
            this.Rosta_isActive4.ReadOnly = true;
            this.Rosta_isActive4.Visible = false;
            // 
            // RMDel_btn
            // 
            this.RMDel_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RMDel_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("RMDel_btn.BackgroundImage")));
            this.RMDel_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RMDel_btn.Location = new System.Drawing.Point(75, 10);
            this.RMDel_btn.Name = "RMDel_btn";
            this.RMDel_btn.Size = new System.Drawing.Size(35, 25);
            this.RMDel_btn.TabIndex = 3;
            this.RMDel_btn.UseVisualStyleBackColor = true;
            this.RMDel_btn.Click += new System.EventHandler(this.RMDel_btn_Click);
            // 
            // RMEdit_btn
            // 
            this.RMEdit_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RMEdit_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("RMEdit_btn.BackgroundImage")));
            this.RMEdit_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RMEdit_btn.Location = new System.Drawing.Point(40, 10);
            this.RMEdit_btn.Name = "RMEdit_btn";
            this.RMEdit_btn.Size = new System.Drawing.Size(35, 25);
            this.RMEdit_btn.TabIndex = 2;
            this.RMEdit_btn.UseVisualStyleBackColor = true;
            this.RMEdit_btn.Click += new System.EventHandler(this.RMEdit_btn_Click);
            // 
            // RMAdd_btn
            // 
            this.RMAdd_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RMAdd_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("RMAdd_btn.BackgroundImage")));
            this.RMAdd_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RMAdd_btn.Location = new System.Drawing.Point(5, 10);
            this.RMAdd_btn.Name = "RMAdd_btn";
            this.RMAdd_btn.Size = new System.Drawing.Size(35, 25);
            this.RMAdd_btn.TabIndex = 1;
            this.RMAdd_btn.UseVisualStyleBackColor = true;
            this.RMAdd_btn.Click += new System.EventHandler(this.RMAdd_btn_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(872, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 16);
            this.label2.TabIndex = 11;
            this.label2.Text = "شهرستان :";
            // 
            // City_txt
            // 
            this.City_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.City_txt.Location = new System.Drawing.Point(356, 31);
            this.City_txt.Name = "City_txt";
            this.City_txt.ReadOnly = true;
            this.City_txt.Size = new System.Drawing.Size(513, 22);
            this.City_txt.TabIndex = 10;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox4.Image = global::MixedPaymentPro.Properties.Resources._33;
            this.pictureBox4.Location = new System.Drawing.Point(794, 256);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(75, 80);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 15;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox3.Image = global::MixedPaymentPro.Properties.Resources._11;
            this.pictureBox3.Location = new System.Drawing.Point(274, 260);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(84, 240);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 14;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = global::MixedPaymentPro.Properties.Resources._11;
            this.pictureBox2.Location = new System.Drawing.Point(631, 260);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(84, 240);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 13;
            this.pictureBox2.TabStop = false;
            // 
            // City_btn
            // 
            this.City_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.City_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("City_btn.BackgroundImage")));
            this.City_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.City_btn.Location = new System.Drawing.Point(312, 29);
            this.City_btn.Name = "City_btn";
            this.City_btn.Size = new System.Drawing.Size(42, 25);
            this.City_btn.TabIndex = 12;
            this.City_btn.UseVisualStyleBackColor = true;
            this.City_btn.Click += new System.EventHandler(this.City_btn_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button1.Location = new System.Drawing.Point(312, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(42, 25);
            this.button1.TabIndex = 8;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::MixedPaymentPro.Properties.Resources._22;
            this.pictureBox1.Location = new System.Drawing.Point(5, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(280, 105);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // Univercity_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 554);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.City_btn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.City_txt);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.UniName_txt);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Univercity_Frm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف دانشگاه / شهرستان / بخش / مرکز بهداشتی درمانی";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Univercity_Frm_KeyDown);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Bakhsh_Grid)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Markaz_Grid)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RostaSayari_Grid)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RostaAghmari_Grid)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KHRosta_Grid)).EndInit();
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RM_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button DeleteBakhsh_btn;
        private System.Windows.Forms.Button EditBakhsh_btn;
        private System.Windows.Forms.Button AddBakhsh_btn;
        private System.Windows.Forms.DataGridView Bakhsh_Grid;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button DeleteMarkaz_btn;
        private System.Windows.Forms.Button EditMarkaz_btn;
        private System.Windows.Forms.Button AddMarkaz_btn;
        private System.Windows.Forms.DataGridView Markaz_Grid;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataGridView RostaSayari_Grid;
        private System.Windows.Forms.Button DeleteRostaType3_btn;
        private System.Windows.Forms.Button EditRostaType3_btn;
        private System.Windows.Forms.Button AddRostaType3_btn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox UniName_txt;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.DataGridView RostaAghmari_Grid;
        private System.Windows.Forms.Button DeleteRostaType2_btn;
        private System.Windows.Forms.Button EditRostaType2_btn;
        private System.Windows.Forms.Button AddRostaType2_btn;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.DataGridView KHRosta_Grid;
        private System.Windows.Forms.Button DeleteRostaType1_btn;
        private System.Windows.Forms.Button EditRostaType1_btn;
        private System.Windows.Forms.Button AddRostaType1_btn;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Markaz_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Markaz_ZM;
        private System.Windows.Forms.DataGridViewTextBoxColumn Markaz_ZMAve;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bakhsh_Code1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Markaz_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn City_Code2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Markaz_isActive;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.DataGridView RM_Grid;
        private System.Windows.Forms.Button RMDel_btn;
        private System.Windows.Forms.Button RMEdit_btn;
        private System.Windows.Forms.Button RMAdd_btn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bakhsh_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bakhsh_ZM;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bakhsh_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn City_Code1;
        private System.Windows.Forms.Button City_btn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox City_txt;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rosta_Name1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rosta_Code1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Markaz_Code1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bakhsh_Code2;
        private System.Windows.Forms.DataGridViewTextBoxColumn City_Code3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rosta_isActive1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rosta_Name4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rosta_Code4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Markaz_Code4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bakhsh_Code4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rosta_isActive4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rosta_Name3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rosta_Code3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Markaz_Code3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bakhsh_Code5;
        private System.Windows.Forms.DataGridViewTextBoxColumn City_Code5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rosta_isActive3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rosta_Name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rosta_Code2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Markaz_Code2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bakhsh_Code3;
        private System.Windows.Forms.DataGridViewTextBoxColumn City_Code4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rosta_isActive2;
    }
}
