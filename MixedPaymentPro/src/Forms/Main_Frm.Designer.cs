namespace MixedPaymentPro.Forms
{
    partial class Main_Frm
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.Define_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.Univercity_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.CityNew_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.CityEdit_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingRosta_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.Const_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.Const1_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.Const2_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.Const3_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.Const4_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.Const5_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.Const11_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.KJDandan_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.CalcHoghogh_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.Reports_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportCond1_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportCond2_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportCond3_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportCond4_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportCond6_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportCond5_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportCond7_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportCity1_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportCity2_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportCity3_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportDef_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.PersonGhEdit_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.Users_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.UserNew_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.UserEdit_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.Log_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.Exit_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Define_MI,
            this.CalcHoghogh_MI,
            this.Reports_MI,
            this.PersonGhEdit_MI,
            this.Users_MI,
            this.Exit_MI});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // Define_MI
            // 
            this.Define_MI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Univercity_MI,
            this.CityNew_MI,
            this.CityEdit_MI,
            this.SettingRosta_MI,
            this.Const_MI,
            this.KJDandan_MI});
            this.Define_MI.Name = "Define_MI";
            this.Define_MI.Text = "تعاریف";
            // 
            // Univercity_MI
            // 
            this.Univercity_MI.Name = "Univercity_MI";
            this.Univercity_MI.Text = "دانشگاه و شبکه بهداشت";
            this.Univercity_MI.Click += new System.EventHandler(this.Univercity_MI_Click);
            // 
            // CityNew_MI
            // 
            this.CityNew_MI.Name = "CityNew_MI";
            this.CityNew_MI.Text = "تعریف شهرستان";
            this.CityNew_MI.Click += new System.EventHandler(this.CityNew_MI_Click);
            // 
            // CityEdit_MI
            // 
            this.CityEdit_MI.Name = "CityEdit_MI";
            this.CityEdit_MI.Text = "ویرایش شهرستان";
            this.CityEdit_MI.Click += new System.EventHandler(this.CityEdit_MI_Click);
            // 
            // SettingRosta_MI
            // 
            this.SettingRosta_MI.Name = "SettingRosta_MI";
            this.SettingRosta_MI.Text = "ارتباط روستاها با خانه های بهداشت";
            this.SettingRosta_MI.Click += new System.EventHandler(this.SettingRosta_MI_Click);
            // 
            // Const_MI
            // 
            this.Const_MI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Const1_MI,
            this.Const2_MI,
            this.Const3_MI,
            this.Const4_MI,
            this.Const5_MI,
            this.Const11_MI});
            this.Const_MI.Name = "Const_MI";
            this.Const_MI.Text = "جدول ضرایب";
            // 
            // Const1_MI
            // 
            this.Const1_MI.Name = "Const1_MI";
            this.Const1_MI.Tag = "1";
            this.Const1_MI.Click += new System.EventHandler(this.ConstPersonType_MI_Click);
            // 
            // Const2_MI
            // 
            this.Const2_MI.Name = "Const2_MI";
            this.Const2_MI.Tag = "2";
            this.Const2_MI.Click += new System.EventHandler(this.ConstPersonType_MI_Click);
            // 
            // Const3_MI
            // 
            this.Const3_MI.Name = "Const3_MI";
            this.Const3_MI.Tag = "3";
            this.Const3_MI.Click += new System.EventHandler(this.ConstPersonType_MI_Click);
            // 
            // Const4_MI
            // 
            this.Const4_MI.Name = "Const4_MI";
            this.Const4_MI.Tag = "4";
            this.Const4_MI.Click += new System.EventHandler(this.ConstPersonType_MI_Click);
            // 
            // Const5_MI
            // 
            this.Const5_MI.Name = "Const5_MI";
            this.Const5_MI.Tag = "5";
            this.Const5_MI.Click += new System.EventHandler(this.ConstPersonType_MI_Click);
            // 
            // Const11_MI
            // 
            this.Const11_MI.Name = "Const11_MI";
            this.Const11_MI.Tag = "11";
            this.Const11_MI.Click += new System.EventHandler(this.ConstPersonType_MI_Click);
            // 
            // KJDandan_MI
            // 
            this.KJDandan_MI.Name = "KJDandan_MI";
            this.KJDandan_MI.Text = "زمان خدمات دندانپزشکی";
            this.KJDandan_MI.Click += new System.EventHandler(this.KJDandan_MI_Click);
            // 
            // CalcHoghogh_MI
            // 
            this.CalcHoghogh_MI.Name = "CalcHoghogh_MI";
            this.CalcHoghogh_MI.Text = "محاسبه حقوق";
            this.CalcHoghogh_MI.Click += new System.EventHandler(this.CalcHoghogh_MI_Click);
            // 
            // Reports_MI
            // 
            this.Reports_MI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReportCond1_MI,
            this.ReportCond2_MI,
            this.ReportCond3_MI,
            this.ReportCond4_MI,
            this.ReportCond6_MI,
            this.ReportCond5_MI,
            this.ReportCond7_MI,
            this.ReportCity1_MI,
            this.ReportCity2_MI,
            this.ReportCity3_MI,
            this.ReportDef_MI});
            this.Reports_MI.Name = "Reports_MI";
            this.Reports_MI.Text = "گزارش ها";
            // 
            // ReportCond1_MI
            // 
            this.ReportCond1_MI.Name = "ReportCond1_MI";
            this.ReportCond1_MI.Tag = "1";
            this.ReportCond1_MI.Text = "فیش حقوقی ماهیانه (۷۰ درصد)";
            this.ReportCond1_MI.Click += new System.EventHandler(this.ReportCond_MI_Click);
            // 
            // ReportCond2_MI
            // 
            this.ReportCond2_MI.Name = "ReportCond2_MI";
            this.ReportCond2_MI.Tag = "2";
            this.ReportCond2_MI.Text = "فیش حقوقی فصلی (۳۰ درصد)";
            this.ReportCond2_MI.Click += new System.EventHandler(this.ReportCond_MI_Click);
            // 
            // ReportCond3_MI
            // 
            this.ReportCond3_MI.Name = "ReportCond3_MI";
            this.ReportCond3_MI.Tag = "3";
            this.ReportCond3_MI.Text = "لیست پرداخت علی الحساب ماهیانه (۷۰ درصد)";
            this.ReportCond3_MI.Click += new System.EventHandler(this.ReportCond_MI_Click);
            // 
            // ReportCond4_MI
            // 
            this.ReportCond4_MI.Name = "ReportCond4_MI";
            this.ReportCond4_MI.Tag = "4";
            this.ReportCond4_MI.Text = "لیست پرداخت نهایی فصلی (۳۰ درصد)";
            this.ReportCond4_MI.Click += new System.EventHandler(this.ReportCond_MI_Click);
            // 
            // ReportCond6_MI
            // 
            this.ReportCond6_MI.Name = "ReportCond6_MI";
            this.ReportCond6_MI.Tag = "6";
            this.ReportCond6_MI.Text = "لیست پرداخت نهایی ماهیانه (۳۰ درصد)";
            this.ReportCond6_MI.Click += new System.EventHandler(this.ReportCond_MI_Click);
            // 
            // ReportCond5_MI
            // 
            this.ReportCond5_MI.Name = "ReportCond5_MI";
            this.ReportCond5_MI.Tag = "5";
            this.ReportCond5_MI.Text = "گزارش عملکرد";
            this.ReportCond5_MI.Click += new System.EventHandler(this.ReportCond_MI_Click);
            // 
            // ReportCond7_MI
            // 
            this.ReportCond7_MI.Name = "ReportCond7_MI";
            this.ReportCond7_MI.Tag = "7";
            this.ReportCond7_MI.Text = "گزارش عملکرد روزانه";
            this.ReportCond7_MI.Click += new System.EventHandler(this.ReportCond_MI_Click);
            // 
            // ReportCity1_MI
            // 
            this.ReportCity1_MI.Name = "ReportCity1_MI";
            this.ReportCity1_MI.Tag = "1";
            this.ReportCity1_MI.Text = "گزارش پرداخت به تفکیک شهرستان";
            this.ReportCity1_MI.Click += new System.EventHandler(this.ReportCondCity_MI_Click);
            // 
            // ReportCity2_MI
            // 
            this.ReportCity2_MI.Name = "ReportCity2_MI";
            this.ReportCity2_MI.Tag = "2";
            this.ReportCity2_MI.Text = "گزارش پرداخت به تفکیک مرکز";
            this.ReportCity2_MI.Click += new System.EventHandler(this.ReportCondCity_MI_Click);
            // 
            // ReportCity3_MI
            // 
            this.ReportCity3_MI.Name = "ReportCity3_MI";
            this.ReportCity3_MI.Tag = "3";
            this.ReportCity3_MI.Text = "گزارش علی الحساب به تفکیک شهرستان";
            this.ReportCity3_MI.Click += new System.EventHandler(this.ReportCondCity_MI_Click);
            // 
            // ReportDef_MI
            // 
            this.ReportDef_MI.Name = "ReportDef_MI";
            this.ReportDef_MI.Text = "گزارش اختلاف دو نسخه محاسبه";
            this.ReportDef_MI.Click += new System.EventHandler(this.ReportDef_MI_Click);
            // 
            // PersonGhEdit_MI
            // 
            this.PersonGhEdit_MI.Name = "PersonGhEdit_MI";
            this.PersonGhEdit_MI.Text = "کارکرد ماهانه پرسنل";
            this.PersonGhEdit_MI.Click += new System.EventHandler(this.PersonGhEdit_MI_Click);
            // 
            // Users_MI
            // 
            this.Users_MI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UserNew_MI,
            this.UserEdit_MI,
            this.Log_MI});
            this.Users_MI.Name = "Users_MI";
            this.Users_MI.Text = "کاربران";
            // 
            // UserNew_MI
            // 
            this.UserNew_MI.Name = "UserNew_MI";
            this.UserNew_MI.Text = "تعریف کاربر";
            this.UserNew_MI.Click += new System.EventHandler(this.UserNew_MI_Click);
            // 
            // UserEdit_MI
            // 
            this.UserEdit_MI.Name = "UserEdit_MI";
            this.UserEdit_MI.Text = "ویرایش کاربر";
            this.UserEdit_MI.Click += new System.EventHandler(this.UserEdit_MI_Click);
            // 
            // Log_MI
            // 
            this.Log_MI.Name = "Log_MI";
            this.Log_MI.Text = "رویدادها";
            this.Log_MI.Click += new System.EventHandler(this.Log_MI_Click);
            // 
            // Exit_MI
            // 
            this.Exit_MI.Name = "Exit_MI";
            this.Exit_MI.Text = "خروج";
            this.Exit_MI.Click += new System.EventHandler(this.Exit_MI_Click);
            // 
            // Main_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Main_Frm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "سامانه پرداخت مختلط";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Main_Frm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem Define_MI;
        private System.Windows.Forms.ToolStripMenuItem Univercity_MI;
        private System.Windows.Forms.ToolStripMenuItem CityNew_MI;
        private System.Windows.Forms.ToolStripMenuItem CityEdit_MI;
        private System.Windows.Forms.ToolStripMenuItem SettingRosta_MI;
        private System.Windows.Forms.ToolStripMenuItem Const_MI;
        private System.Windows.Forms.ToolStripMenuItem Const1_MI;
        private System.Windows.Forms.ToolStripMenuItem Const2_MI;
        private System.Windows.Forms.ToolStripMenuItem Const3_MI;
        private System.Windows.Forms.ToolStripMenuItem Const4_MI;
        private System.Windows.Forms.ToolStripMenuItem Const5_MI;
        private System.Windows.Forms.ToolStripMenuItem Const11_MI;
        private System.Windows.Forms.ToolStripMenuItem KJDandan_MI;
        private System.Windows.Forms.ToolStripMenuItem CalcHoghogh_MI;
        private System.Windows.Forms.ToolStripMenuItem Reports_MI;
        private System.Windows.Forms.ToolStripMenuItem ReportCond1_MI;
        private System.Windows.Forms.ToolStripMenuItem ReportCond2_MI;
        private System.Windows.Forms.ToolStripMenuItem ReportCond3_MI;
        private System.Windows.Forms.ToolStripMenuItem ReportCond4_MI;
        private System.Windows.Forms.ToolStripMenuItem ReportCond6_MI;
        private System.Windows.Forms.ToolStripMenuItem ReportCond5_MI;
        private System.Windows.Forms.ToolStripMenuItem ReportCond7_MI;
        private System.Windows.Forms.ToolStripMenuItem ReportCity1_MI;
        private System.Windows.Forms.ToolStripMenuItem ReportCity2_MI;
        private System.Windows.Forms.ToolStripMenuItem ReportCity3_MI;
        private System.Windows.Forms.ToolStripMenuItem ReportDef_MI;
        private System.Windows.Forms.ToolStripMenuItem PersonGhEdit_MI;
        private System.Windows.Forms.ToolStripMenuItem Users_MI;
        private System.Windows.Forms.ToolStripMenuItem UserNew_MI;
        private System.Windows.Forms.ToolStripMenuItem UserEdit_MI;
        private System.Windows.Forms.ToolStripMenuItem Log_MI;
        private System.Windows.Forms.ToolStripMenuItem Exit_MI;
    }
}
