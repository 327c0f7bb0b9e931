using System.Windows.Forms;

namespace MixedPaymentPro.Const
{
    partial class UnivercityEdit_Frm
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ZM_txt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.UniName_txt = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Save_TS = new System.Windows.Forms.ToolStripButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.ZM_txt);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.UniName_txt);
            this.groupBox1.Location = new System.Drawing.Point(3, 57);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(401, 67);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(292, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "ضریب محرومیت :";
            // 
            // ZM_txt
            // 
            this.ZM_txt.Location = new System.Drawing.Point(201, 37);
            this.ZM_txt.Name = "ZM_txt";
            this.ZM_txt.Size = new System.Drawing.Size(83, 22);
            this.ZM_txt.TabIndex = 2;
            this.ZM_txt.Enter += new System.EventHandler(this.UniName_txt_Enter);
            this.ZM_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UniName_txt_KeyDown);
            this.ZM_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ZM_txt_KeyPress);
            this.ZM_txt.Leave += new System.EventHandler(this.UniName_txt_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(292, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "نام دانشگاه :";
            // 
            // UniName_txt
            // 
            this.UniName_txt.Location = new System.Drawing.Point(13, 13);
            this.UniName_txt.Name = "UniName_txt";
            this.UniName_txt.Size = new System.Drawing.Size(271, 22);
            this.UniName_txt.TabIndex = 0;
            this.UniName_txt.Enter += new System.EventHandler(this.UniName_txt_Enter);
            this.UniName_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UniName_txt_KeyDown);
            this.UniName_txt.Leave += new System.EventHandler(this.UniName_txt_Leave);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Save_TS});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(408, 55);
            this.toolStrip1.TabIndex = 4;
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
            // button5
            // 
            this.button5.BackgroundImage = global::MixedPaymentPro.Properties.Resources.Categories_system_help_icon;
            this.button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button5.Location = new System.Drawing.Point(174, 38);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(24, 19);
            this.button5.TabIndex = 17;
            this.button5.Tag = "17";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // UnivercityEdit_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 127);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UnivercityEdit_Frm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ویرایش دانشگاه";
            this.Shown += new System.EventHandler(this.UnivercityEdit_Frm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UnivercityEdit_Frm_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GroupBox groupBox1;
        private Label label2;
        private TextBox ZM_txt;
        private Label label1;
        private TextBox UniName_txt;
        private ToolStrip toolStrip1;
        private ToolStripButton Save_TS;
        private ErrorProvider errorProvider1;
        private Button button5;


    }
}
