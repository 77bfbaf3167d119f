namespace DalvoTix
{
    partial class FrmUtsBildir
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
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            TxtUrunNo = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            TxtLotNo = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            TxtSeriNo = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            TxtAdet = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            TxtGercekIslemTarihi = new DevExpress.XtraEditors.TextEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            TxtTcKimlik = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            TxtAd = new DevExpress.XtraEditors.TextEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            TxtSoyad = new DevExpress.XtraEditors.TextEdit();
            LblMesaj = new DevExpress.XtraEditors.LabelControl();
            BtnKaydet = new DevExpress.XtraEditors.SimpleButton();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)TxtUrunNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtLotNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtSeriNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAdet.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtGercekIslemTarihi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtTcKimlik.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtSoyad.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(16, 19);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(110, 13);
            labelControl1.TabIndex = 20;
            labelControl1.Text = "Ürün No (Barkod) :";
            // 
            // TxtUrunNo
            // 
            TxtUrunNo.Location = new System.Drawing.Point(132, 16);
            TxtUrunNo.Name = "TxtUrunNo";
            TxtUrunNo.Size = new System.Drawing.Size(260, 22);
            TxtUrunNo.TabIndex = 0;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(16, 49);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(110, 13);
            labelControl2.TabIndex = 21;
            labelControl2.Text = "Lot No :";
            // 
            // TxtLotNo
            // 
            TxtLotNo.Location = new System.Drawing.Point(132, 46);
            TxtLotNo.Name = "TxtLotNo";
            TxtLotNo.Size = new System.Drawing.Size(260, 22);
            TxtLotNo.TabIndex = 1;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(16, 79);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(110, 13);
            labelControl3.TabIndex = 22;
            labelControl3.Text = "Seri No :";
            // 
            // TxtSeriNo
            // 
            TxtSeriNo.Location = new System.Drawing.Point(132, 76);
            TxtSeriNo.Name = "TxtSeriNo";
            TxtSeriNo.Size = new System.Drawing.Size(260, 22);
            TxtSeriNo.TabIndex = 2;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(16, 109);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(110, 13);
            labelControl4.TabIndex = 23;
            labelControl4.Text = "Adet :";
            // 
            // TxtAdet
            // 
            TxtAdet.Location = new System.Drawing.Point(132, 106);
            TxtAdet.Name = "TxtAdet";
            TxtAdet.Size = new System.Drawing.Size(260, 22);
            TxtAdet.TabIndex = 3;
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(16, 139);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(110, 13);
            labelControl5.TabIndex = 24;
            labelControl5.Text = "İşlem Tarihi :";
            // 
            // TxtGercekIslemTarihi
            // 
            TxtGercekIslemTarihi.Location = new System.Drawing.Point(132, 136);
            TxtGercekIslemTarihi.Name = "TxtGercekIslemTarihi";
            TxtGercekIslemTarihi.Size = new System.Drawing.Size(260, 22);
            TxtGercekIslemTarihi.TabIndex = 4;
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(16, 169);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(110, 13);
            labelControl6.TabIndex = 25;
            labelControl6.Text = "T.C. Kimlik No :";
            // 
            // TxtTcKimlik
            // 
            TxtTcKimlik.Location = new System.Drawing.Point(132, 166);
            TxtTcKimlik.Name = "TxtTcKimlik";
            TxtTcKimlik.Properties.MaxLength = 11;
            TxtTcKimlik.Size = new System.Drawing.Size(260, 22);
            TxtTcKimlik.TabIndex = 5;
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(16, 199);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(110, 13);
            labelControl7.TabIndex = 26;
            labelControl7.Text = "Adı :";
            // 
            // TxtAd
            // 
            TxtAd.Location = new System.Drawing.Point(132, 196);
            TxtAd.Name = "TxtAd";
            TxtAd.Properties.ReadOnly = true;
            TxtAd.Size = new System.Drawing.Size(260, 22);
            TxtAd.TabIndex = 6;
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(16, 229);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(110, 13);
            labelControl8.TabIndex = 27;
            labelControl8.Text = "Soyadı :";
            // 
            // TxtSoyad
            // 
            TxtSoyad.Location = new System.Drawing.Point(132, 226);
            TxtSoyad.Name = "TxtSoyad";
            TxtSoyad.Properties.ReadOnly = true;
            TxtSoyad.Size = new System.Drawing.Size(260, 22);
            TxtSoyad.TabIndex = 7;
            // 
            // LblMesaj
            // 
            LblMesaj.Location = new System.Drawing.Point(16, 260);
            LblMesaj.Name = "LblMesaj";
            LblMesaj.Size = new System.Drawing.Size(376, 13);
            LblMesaj.TabIndex = 30;
            // 
            // BtnKaydet
            // 
            BtnKaydet.Location = new System.Drawing.Point(172, 286);
            BtnKaydet.Name = "BtnKaydet";
            BtnKaydet.Size = new System.Drawing.Size(106, 32);
            BtnKaydet.TabIndex = 8;
            BtnKaydet.Text = "Bildir";
            BtnKaydet.Click += BtnKaydet_Click;
            // 
            // BtnKapat
            // 
            BtnKapat.Location = new System.Drawing.Point(286, 286);
            BtnKapat.Name = "BtnKapat";
            BtnKapat.Size = new System.Drawing.Size(106, 32);
            BtnKapat.TabIndex = 9;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // FrmUtsBildir
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(408, 332);
            Controls.Add(BtnKapat);
            Controls.Add(BtnKaydet);
            Controls.Add(LblMesaj);
            Controls.Add(TxtSoyad);
            Controls.Add(labelControl8);
            Controls.Add(TxtAd);
            Controls.Add(labelControl7);
            Controls.Add(TxtTcKimlik);
            Controls.Add(labelControl6);
            Controls.Add(TxtGercekIslemTarihi);
            Controls.Add(labelControl5);
            Controls.Add(TxtAdet);
            Controls.Add(labelControl4);
            Controls.Add(TxtSeriNo);
            Controls.Add(labelControl3);
            Controls.Add(TxtLotNo);
            Controls.Add(labelControl2);
            Controls.Add(TxtUrunNo);
            Controls.Add(labelControl1);
            Name = "FrmUtsBildir";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Medikal Otomasyon - ÜTS Reçeteli Tüketiciye Verme Bildirimi";
            Load += FrmUtsBildir_Load;
            ((System.ComponentModel.ISupportInitialize)TxtUrunNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtLotNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtSeriNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAdet.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtGercekIslemTarihi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtTcKimlik.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtSoyad.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TxtUrunNo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TxtLotNo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit TxtSeriNo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit TxtAdet;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit TxtGercekIslemTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit TxtTcKimlik;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit TxtAd;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit TxtSoyad;
        private DevExpress.XtraEditors.LabelControl LblMesaj;
        private DevExpress.XtraEditors.SimpleButton BtnKaydet;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
