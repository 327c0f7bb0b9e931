namespace MixedPaymentPro.Forms
{
    partial class Msg_OK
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
            this.Title_pnl = new System.Windows.Forms.Panel();
            this.Title_lbl = new System.Windows.Forms.Label();
            this.Msg_lbl = new System.Windows.Forms.Label();
            this.OK_btn = new System.Windows.Forms.Button();
            this.Title_pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // Title_pnl
            // 
            this.Title_pnl.Controls.Add(this.Title_lbl);
            this.Title_pnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Title_pnl.Name = "Title_pnl";
            this.Title_pnl.Size = new System.Drawing.Size(384, 30);
            // 
            // Title_lbl
            // 
            this.Title_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Title_lbl.ForeColor = System.Drawing.Color.White;
            this.Title_lbl.Name = "Title_lbl";
            this.Title_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Msg_lbl
            // 
            this.Msg_lbl.Location = new System.Drawing.Point(12, 40);
            this.Msg_lbl.Name = "Msg_lbl";
            this.Msg_lbl.Size = new System.Drawing.Size(360, 70);
            this.Msg_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OK_btn
            // 
            this.OK_btn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_btn.Location = new System.Drawing.Point(152, 118);
            this.OK_btn.Name = "OK_btn";
            this.OK_btn.Size = new System.Drawing.Size(80, 28);
            this.OK_btn.TabIndex = 0;
            this.OK_btn.Text = "تایید";
            this.OK_btn.UseVisualStyleBackColor = true;
            this.OK_btn.Click += new System.EventHandler(this.OK_btn_Click);
            // 
            // Msg_OK
            // 
            this.AcceptButton = this.OK_btn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.OK_btn;
            this.ClientSize = new System.Drawing.Size(384, 156);
            this.Controls.Add(this.OK_btn);
            this.Controls.Add(this.Msg_lbl);
            this.Controls.Add(this.Title_pnl);
            this.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Msg_OK";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Title_pnl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Title_pnl;
        private System.Windows.Forms.Label Title_lbl;
        private System.Windows.Forms.Label Msg_lbl;
        private System.Windows.Forms.Button OK_btn;
    }
}
