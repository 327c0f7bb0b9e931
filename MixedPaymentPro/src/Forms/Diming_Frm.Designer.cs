namespace MixedPaymentPro.Forms
{
    partial class Diming_Frm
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
            this.Wait_lbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Wait_lbl
            // 
            this.Wait_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Wait_lbl.Name = "Wait_lbl";
            this.Wait_lbl.Text = "لطفا صبر کنید ...";
            this.Wait_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Diming_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 70);
            this.ControlBox = false;
            this.Controls.Add(this.Wait_lbl);
            this.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Diming_Frm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label Wait_lbl;
    }
}
