namespace DalvoTix.Kullanıcılar
{
    partial class FrmKullanicilar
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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKullaniciAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoyadi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGorevi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKayitTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TxtKullaniciAdi = new DevExpress.XtraEditors.TextEdit();
            this.CmbGorevi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TxtAdi = new DevExpress.XtraEditors.TextEdit();
            this.TxtSoyadi = new DevExpress.XtraEditors.TextEdit();
            this.TxtParola = new DevExpress.XtraEditors.TextEdit();
            this.TxtParolaTekrar = new DevExpress.XtraEditors.TextEdit();
            this.BtnYeni = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.BtnPasif = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSil = new DevExpress.XtraEditors.SimpleButton();
            this.BtnYenile = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKullaniciAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbGorevi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSoyadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtParola.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtParolaTekrar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(900, 300);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colKullaniciAdi,
            this.colAdi,
            this.colSoyadi,
            this.colGorevi,
            this.colKayitTarihi});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colKullaniciAdi
            // 
            this.colKullaniciAdi.Caption = "Kullanıcı Adı";
            this.colKullaniciAdi.FieldName = "KullaniciAdi";
            this.colKullaniciAdi.Name = "colKullaniciAdi";
            this.colKullaniciAdi.Visible = true;
            this.colKullaniciAdi.VisibleIndex = 0;
            // 
            // colAdi
            // 
            this.colAdi.Caption = "Adı";
            this.colAdi.FieldName = "Adi";
            this.colAdi.Name = "colAdi";
            this.colAdi.Visible = true;
            this.colAdi.VisibleIndex = 1;
            // 
            // colSoyadi
            // 
            this.colSoyadi.Caption = "Soyadı";
            this.colSoyadi.FieldName = "Soyadi";
            this.colSoyadi.Name = "colSoyadi";
            this.colSoyadi.Visible = true;
            this.colSoyadi.VisibleIndex = 2;
            // 
            // colGorevi
            // 
            this.colGorevi.Caption = "Görevi";
            this.colGorevi.FieldName = "Gorevi";
            this.colGorevi.Name = "colGorevi";
            this.colGorevi.Visible = true;
            this.colGorevi.VisibleIndex = 3;
            // 
            // colKayitTarihi
            // 
            this.colKayitTarihi.Caption = "Kayıt Tarihi";
            this.colKayitTarihi.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.colKayitTarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colKayitTarihi.FieldName = "KayitTarihi";
            this.colKayitTarihi.Name = "colKayitTarihi";
            this.colKayitTarihi.Visible = true;
            this.colKayitTarihi.VisibleIndex = 4;
            // 
            // TxtKullaniciAdi
            // 
            this.TxtKullaniciAdi.Location = new System.Drawing.Point(12, 310);
            this.TxtKullaniciAdi.Name = "TxtKullaniciAdi";
            this.TxtKullaniciAdi.Size = new System.Drawing.Size(280, 20);
            this.TxtKullaniciAdi.TabIndex = 1;
            // 
            // CmbGorevi
            // 
            this.CmbGorevi.Location = new System.Drawing.Point(312, 310);
            this.CmbGorevi.Name = "CmbGorevi";
            this.CmbGorevi.Size = new System.Drawing.Size(280, 20);
            this.CmbGorevi.TabIndex = 2;
            // 
            // TxtAdi
            // 
            this.TxtAdi.Location = new System.Drawing.Point(12, 338);
            this.TxtAdi.Name = "TxtAdi";
            this.TxtAdi.Size = new System.Drawing.Size(280, 20);
            this.TxtAdi.TabIndex = 3;
            // 
            // TxtSoyadi
            // 
            this.TxtSoyadi.Location = new System.Drawing.Point(312, 338);
            this.TxtSoyadi.Name = "TxtSoyadi";
            this.TxtSoyadi.Size = new System.Drawing.Size(280, 20);
            this.TxtSoyadi.TabIndex = 4;
            // 
            // TxtParola
            // 
            this.TxtParola.Location = new System.Drawing.Point(12, 366);
            this.TxtParola.Name = "TxtParola";
            this.TxtParola.Size = new System.Drawing.Size(280, 20);
            this.TxtParola.TabIndex = 5;
            // 
            // TxtParolaTekrar
            // 
            this.TxtParolaTekrar.Location = new System.Drawing.Point(312, 366);
            this.TxtParolaTekrar.Name = "TxtParolaTekrar";
            this.TxtParolaTekrar.Size = new System.Drawing.Size(280, 20);
            this.TxtParolaTekrar.TabIndex = 6;
            // 
            // BtnYeni
            // 
            this.BtnYeni.Location = new System.Drawing.Point(12, 400);
            this.BtnYeni.Name = "BtnYeni";
            this.BtnYeni.Size = new System.Drawing.Size(87, 35);
            this.BtnYeni.TabIndex = 7;
            this.BtnYeni.Text = "Yeni Kullanıcı";
            this.BtnYeni.Click += new System.EventHandler(this.BtnYeni_Click);
            // 
            // BtnKaydet
            // 
            this.BtnKaydet.Location = new System.Drawing.Point(105, 400);
            this.BtnKaydet.Name = "BtnKaydet";
            this.BtnKaydet.Size = new System.Drawing.Size(87, 35);
            this.BtnKaydet.TabIndex = 8;
            this.BtnKaydet.Text = "Kaydet";
            this.BtnKaydet.Click += new System.EventHandler(this.BtnKaydet_Click);
            // 
            // BtnPasif
            // 
            this.BtnPasif.Location = new System.Drawing.Point(198, 400);
            this.BtnPasif.Name = "BtnPasif";
            this.BtnPasif.Size = new System.Drawing.Size(87, 35);
            this.BtnPasif.TabIndex = 9;
            this.BtnPasif.Text = "Pasif Yap";
            this.BtnPasif.Click += new System.EventHandler(this.BtnPasif_Click);
            // 
            // BtnSil
            // 
            this.BtnSil.Location = new System.Drawing.Point(291, 400);
            this.BtnSil.Name = "BtnSil";
            this.BtnSil.Size = new System.Drawing.Size(87, 35);
            this.BtnSil.TabIndex = 10;
            this.BtnSil.Text = "Sil";
            this.BtnSil.Click += new System.EventHandler(this.BtnSil_Click);
            // 
            // BtnYenile
            // 
            this.BtnYenile.Location = new System.Drawing.Point(384, 400);
            this.BtnYenile.Name = "BtnYenile";
            this.BtnYenile.Size = new System.Drawing.Size(87, 35);
            this.BtnYenile.TabIndex = 11;
            this.BtnYenile.Text = "Yenile";
            this.BtnYenile.Click += new System.EventHandler(this.BtnYenile_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Location = new System.Drawing.Point(477, 400);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(87, 35);
            this.BtnKapat.TabIndex = 12;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // FrmKullanicilar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.TxtKullaniciAdi);
            this.Controls.Add(this.CmbGorevi);
            this.Controls.Add(this.TxtAdi);
            this.Controls.Add(this.TxtSoyadi);
            this.Controls.Add(this.TxtParola);
            this.Controls.Add(this.TxtParolaTekrar);
            this.Controls.Add(this.BtnYeni);
            this.Controls.Add(this.BtnKaydet);
            this.Controls.Add(this.BtnPasif);
            this.Controls.Add(this.BtnSil);
            this.Controls.Add(this.BtnYenile);
            this.Controls.Add(this.BtnKapat);
            this.Controls.Add(this.gridControl1);
            this.Name = "FrmKullanicilar";
            this.Text = "Kullanıcılar";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKullaniciAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbGorevi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSoyadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtParola.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtParolaTekrar.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colKullaniciAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colSoyadi;
        private DevExpress.XtraGrid.Columns.GridColumn colGorevi;
        private DevExpress.XtraGrid.Columns.GridColumn colKayitTarihi;
        private DevExpress.XtraEditors.TextEdit TxtKullaniciAdi;
        private DevExpress.XtraEditors.ComboBoxEdit CmbGorevi;
        private DevExpress.XtraEditors.TextEdit TxtAdi;
        private DevExpress.XtraEditors.TextEdit TxtSoyadi;
        private DevExpress.XtraEditors.TextEdit TxtParola;
        private DevExpress.XtraEditors.TextEdit TxtParolaTekrar;
        private DevExpress.XtraEditors.SimpleButton BtnYeni;
        private DevExpress.XtraEditors.SimpleButton BtnKaydet;
        private DevExpress.XtraEditors.SimpleButton BtnPasif;
        private DevExpress.XtraEditors.SimpleButton BtnSil;
        private DevExpress.XtraEditors.SimpleButton BtnYenile;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
