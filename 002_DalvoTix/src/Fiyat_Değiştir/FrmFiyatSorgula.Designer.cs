namespace DalvoTix.Fiyat_Değiştir
{
    partial class FrmFiyatSorgula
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
            TxtBarkod = new DevExpress.XtraEditors.TextEdit();
            LblStokAdi = new DevExpress.XtraEditors.LabelControl();
            LblSatisFiyati = new DevExpress.XtraEditors.LabelControl();
            LblAyrinti = new DevExpress.XtraEditors.LabelControl();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)TxtBarkod.Properties).BeginInit();
            SuspendLayout();
            // 
            // TxtBarkod
            // 
            TxtBarkod.Name = "TxtBarkod";
            TxtBarkod.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F);
            TxtBarkod.Properties.Appearance.Options.UseFont = true;
            TxtBarkod.Properties.NullValuePrompt = "Barkod okutunuz…";
            TxtBarkod.Properties.NullValuePromptShowForEmptyValue = true;
            TxtBarkod.Size = new System.Drawing.Size(560, 32);
            TxtBarkod.TabIndex = 0;
            TxtBarkod.KeyDown += TxtBarkod_KeyDown;
            // 
            // LblStokAdi
            // 
            LblStokAdi.Appearance.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            LblStokAdi.Appearance.Options.UseFont = true;
            LblStokAdi.Appearance.Options.UseTextOptions = true;
            LblStokAdi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            LblStokAdi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            LblStokAdi.Dock = System.Windows.Forms.DockStyle.Top;
            LblStokAdi.Name = "LblStokAdi";
            LblStokAdi.Size = new System.Drawing.Size(560, 60);
            LblStokAdi.TabIndex = 1;
            // 
            // LblSatisFiyati
            // 
            LblSatisFiyati.Appearance.Font = new System.Drawing.Font("Segoe UI", 36F, System.Drawing.FontStyle.Bold);
            LblSatisFiyati.Appearance.Options.UseFont = true;
            LblSatisFiyati.Appearance.Options.UseTextOptions = true;
            LblSatisFiyati.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            LblSatisFiyati.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            LblSatisFiyati.Dock = System.Windows.Forms.DockStyle.Top;
            LblSatisFiyati.Name = "LblSatisFiyati";
            LblSatisFiyati.Size = new System.Drawing.Size(560, 90);
            LblSatisFiyati.TabIndex = 2;
            // 
            // LblAyrinti
            // 
            LblAyrinti.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            LblAyrinti.Appearance.Options.UseFont = true;
            LblAyrinti.Appearance.Options.UseTextOptions = true;
            LblAyrinti.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            LblAyrinti.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            LblAyrinti.Dock = System.Windows.Forms.DockStyle.Fill;
            LblAyrinti.Name = "LblAyrinti";
            LblAyrinti.Size = new System.Drawing.Size(560, 80);
            LblAyrinti.TabIndex = 3;
            // 
            // BtnKapat
            // 
            BtnKapat.Name = "BtnKapat";
            BtnKapat.Size = new System.Drawing.Size(112, 36);
            BtnKapat.TabIndex = 4;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // FrmFiyatSorgula
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(620, 420);
            Name = "FrmFiyatSorgula";
            Text = "Fiyat Sorgulama";
            ((System.ComponentModel.ISupportInitialize)TxtBarkod.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit TxtBarkod;
        private DevExpress.XtraEditors.LabelControl LblStokAdi;
        private DevExpress.XtraEditors.LabelControl LblSatisFiyati;
        private DevExpress.XtraEditors.LabelControl LblAyrinti;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
