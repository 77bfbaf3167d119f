namespace DalvoTix
{
    partial class Hakkinda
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
            this.LblUrun = new DevExpress.XtraEditors.LabelControl();
            this.LblSurum = new DevExpress.XtraEditors.LabelControl();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // LblUrun
            // 
            this.LblUrun.Appearance.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.LblUrun.Appearance.Options.UseFont = true;
            this.LblUrun.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblUrun.Location = new System.Drawing.Point(12, 12);
            this.LblUrun.Name = "LblUrun";
            this.LblUrun.Size = new System.Drawing.Size(420, 40);
            this.LblUrun.TabIndex = 0;
            // 
            // LblSurum
            // 
            this.LblSurum.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.LblSurum.Appearance.Options.UseFont = true;
            this.LblSurum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblSurum.Location = new System.Drawing.Point(12, 58);
            this.LblSurum.Name = "LblSurum";
            this.LblSurum.Size = new System.Drawing.Size(420, 28);
            this.LblSurum.TabIndex = 1;
            // 
            // BtnKapat
            // 
            this.BtnKapat.Location = new System.Drawing.Point(345, 100);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(87, 35);
            this.BtnKapat.TabIndex = 2;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // Hakkinda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 330);
            this.Controls.Add(this.LblUrun);
            this.Controls.Add(this.LblSurum);
            this.Controls.Add(this.BtnKapat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Hakkinda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hakkımızda";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl LblUrun;
        private DevExpress.XtraEditors.LabelControl LblSurum;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
