namespace DalvoTix.E_Fatura
{
    partial class FrmEFatGoruntule
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl LblBaslik;
        private DevExpress.XtraEditors.LabelControl LblUyari;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private DevExpress.XtraEditors.GroupControl GrupMenu;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;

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
            LblBaslik = new DevExpress.XtraEditors.LabelControl();
            LblUyari = new DevExpress.XtraEditors.LabelControl();
            webBrowser1 = new System.Windows.Forms.WebBrowser();
            GrupMenu = new DevExpress.XtraEditors.GroupControl();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)GrupMenu).BeginInit();
            GrupMenu.SuspendLayout();
            SuspendLayout();
            // 
            // LblBaslik
            // 
            LblBaslik.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            LblBaslik.Appearance.Options.UseFont = true;
            LblBaslik.Appearance.Options.UseTextOptions = true;
            LblBaslik.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            LblBaslik.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            LblBaslik.Dock = System.Windows.Forms.DockStyle.Top;
            LblBaslik.Location = new System.Drawing.Point(0, 0);
            LblBaslik.Name = "LblBaslik";
            LblBaslik.Size = new System.Drawing.Size(984, 49);
            LblBaslik.TabIndex = 0;
            LblBaslik.Text = "E-Fatura / E-Arşiv Önizleme";
            // 
            // LblUyari
            // 
            LblUyari.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            LblUyari.Dock = System.Windows.Forms.DockStyle.Top;
            LblUyari.Location = new System.Drawing.Point(0, 49);
            LblUyari.Name = "LblUyari";
            LblUyari.Padding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            LblUyari.Size = new System.Drawing.Size(984, 30);
            LblUyari.TabIndex = 1;
            LblUyari.Text = "Alıcının e-Fatura kaydı doğrulanamadı; önizleme e-Arşiv faturası olarak gösterilmektedir.";
            // 
            // webBrowser1
            // 
            webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            webBrowser1.Location = new System.Drawing.Point(0, 79);
            webBrowser1.Name = "webBrowser1";
            webBrowser1.Size = new System.Drawing.Size(984, 519);
            webBrowser1.TabIndex = 2;
            // 
            // GrupMenu
            // 
            GrupMenu.Controls.Add(BtnKapat);
            GrupMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            GrupMenu.Location = new System.Drawing.Point(0, 598);
            GrupMenu.Name = "GrupMenu";
            GrupMenu.Size = new System.Drawing.Size(984, 63);
            GrupMenu.TabIndex = 3;
            GrupMenu.Text = "Menü";
            // 
            // BtnKapat
            // 
            BtnKapat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnKapat.Location = new System.Drawing.Point(874, 26);
            BtnKapat.Name = "BtnKapat";
            BtnKapat.Size = new System.Drawing.Size(104, 32);
            BtnKapat.TabIndex = 0;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // FrmEFatGoruntule
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(984, 661);
            Controls.Add(webBrowser1);
            Controls.Add(LblUyari);
            Controls.Add(LblBaslik);
            Controls.Add(GrupMenu);
            Name = "FrmEFatGoruntule";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Medikal Otomasyon - E-Fatura / E-Arşiv Önizleme";
            ((System.ComponentModel.ISupportInitialize)GrupMenu).EndInit();
            GrupMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
