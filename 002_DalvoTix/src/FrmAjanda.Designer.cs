namespace DalvoTix
{
    partial class FrmAjanda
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
            this.Takvim = new System.Windows.Forms.MonthCalendar();
            this.LblTarih = new DevExpress.XtraEditors.LabelControl();
            this.BtnBugun = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // Takvim
            // 
            this.Takvim.Location = new System.Drawing.Point(12, 12);
            this.Takvim.MaxSelectionCount = 1;
            this.Takvim.Name = "Takvim";
            this.Takvim.TabIndex = 0;
            this.Takvim.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.Takvim_DateChanged);
            // 
            // LblTarih
            // 
            this.LblTarih.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.LblTarih.Appearance.Options.UseFont = true;
            this.LblTarih.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblTarih.Location = new System.Drawing.Point(12, 190);
            this.LblTarih.Name = "LblTarih";
            this.LblTarih.Size = new System.Drawing.Size(460, 40);
            this.LblTarih.TabIndex = 1;
            // 
            // BtnBugun
            // 
            this.BtnBugun.Location = new System.Drawing.Point(292, 240);
            this.BtnBugun.Name = "BtnBugun";
            this.BtnBugun.Size = new System.Drawing.Size(87, 35);
            this.BtnBugun.TabIndex = 2;
            this.BtnBugun.Text = "Bugün";
            this.BtnBugun.Click += new System.EventHandler(this.BtnBugun_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Location = new System.Drawing.Point(385, 240);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(87, 35);
            this.BtnKapat.TabIndex = 3;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // FrmAjanda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 420);
            this.Controls.Add(this.Takvim);
            this.Controls.Add(this.LblTarih);
            this.Controls.Add(this.BtnBugun);
            this.Controls.Add(this.BtnKapat);
            this.Name = "FrmAjanda";
            this.Text = "Ajanda";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.MonthCalendar Takvim;
        private DevExpress.XtraEditors.LabelControl LblTarih;
        private DevExpress.XtraEditors.SimpleButton BtnBugun;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
