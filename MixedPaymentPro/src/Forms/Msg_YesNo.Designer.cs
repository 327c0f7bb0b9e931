namespace MixedPaymentPro.Forms
{
    partial class Msg_YesNo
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
            this.Msg_lbl = new System.Windows.Forms.Label();
            this.Yes_btn = new System.Windows.Forms.Button();
            this.No_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Msg_lbl
            // 
            this.Msg_lbl.Location = new System.Drawing.Point(12, 12);
            this.Msg_lbl.Name = "Msg_lbl";
            this.Msg_lbl.Size = new System.Drawing.Size(360, 90);
            this.Msg_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Yes_btn
            // 
            this.Yes_btn.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.Yes_btn.Location = new System.Drawing.Point(200, 112);
            this.Yes_btn.Name = "Yes_btn";
            this.Yes_btn.Size = new System.Drawing.Size(80, 28);
            this.Yes_btn.TabIndex = 0;
            this.Yes_btn.Text = "بله";
            this.Yes_btn.UseVisualStyleBackColor = true;
            // 
            // No_btn
            // 
            this.No_btn.DialogResult = System.Windows.Forms.DialogResult.No;
            this.No_btn.Location = new System.Drawing.Point(104, 112);
            this.No_btn.Name = "No_btn";
            this.No_btn.Size = new System.Drawing.Size(80, 28);
            this.No_btn.TabIndex = 1;
            this.No_btn.Text = "خیر";
            this.No_btn.UseVisualStyleBackColor = true;
            // 
            // Msg_YesNo
            // 
            this.AcceptButton = this.Yes_btn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.No_btn;
            this.ClientSize = new System.Drawing.Size(384, 152);
            this.Controls.Add(this.No_btn);
            this.Controls.Add(this.Yes_btn);
            this.Controls.Add(this.Msg_lbl);
            this.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Msg_YesNo";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سوال";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label Msg_lbl;
        private System.Windows.Forms.Button Yes_btn;
        private System.Windows.Forms.Button No_btn;
    }
}
