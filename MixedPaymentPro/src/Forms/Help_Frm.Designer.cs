namespace MixedPaymentPro.Forms
{
    partial class Help_Frm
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
            this.Help_txt = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // Help_txt
            // 
            this.Help_txt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Help_txt.Multiline = true;
            this.Help_txt.Name = "Help_txt";
            this.Help_txt.ReadOnly = true;
            this.Help_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // Help_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 180);
            this.Controls.Add(this.Help_txt);
            this.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Help_Frm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "راهنما";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox Help_txt;
    }
}
