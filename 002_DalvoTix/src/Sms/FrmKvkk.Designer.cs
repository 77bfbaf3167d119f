namespace DalvoTix.Sms
{
    partial class FrmKvkk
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
            this.lblcari = new DevExpress.XtraEditors.LabelControl();
            this.GrupMenu = new DevExpress.XtraEditors.GroupControl();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.BtnCariEkle = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCariDuzenle = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCariSil = new DevExpress.XtraEditors.SimpleButton();
            this.BtnGonder = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariSoyadi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCepTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKvkkOnay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKvkkTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.TxtMesaj = new DevExpress.XtraEditors.MemoEdit();
            this.TxtMesaj.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.False;
            this.LblKarakterSayisi = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).BeginInit();
            this.GrupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMesaj.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblcari
            // 
            this.lblcari.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblcari.Appearance.Options.UseFont = true;
            this.lblcari.Appearance.Options.UseTextOptions = true;
            this.lblcari.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblcari.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblcari.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblcari.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblcari.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblcari.Location = new System.Drawing.Point(0, 0);
            this.lblcari.Name = "lblcari";
            this.lblcari.Size = new System.Drawing.Size(924, 49);
            this.lblcari.TabIndex = 16;
            this.lblcari.Text = "Kişisel Verileri Koruma Kanunu (KVKK) Sms Onay Gönderim İşlemleri";
            // 
            // GrupMenu
            // 
            this.GrupMenu.Controls.Add(this.labelControl1);
            this.GrupMenu.Controls.Add(this.BtnKapat);
            this.GrupMenu.Controls.Add(this.textEdit1);
            this.GrupMenu.Controls.Add(this.BtnCariEkle);
            this.GrupMenu.Controls.Add(this.BtnCariDuzenle);
            this.GrupMenu.Controls.Add(this.BtnCariSil);
            this.GrupMenu.Controls.Add(this.BtnGonder);
            this.GrupMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GrupMenu.Location = new System.Drawing.Point(0, 458);
            this.GrupMenu.Name = "GrupMenu";
            this.GrupMenu.Size = new System.Drawing.Size(924, 63);
            this.GrupMenu.TabIndex = 17;
            this.GrupMenu.Text = "Menü";
            // 
            // BtnKapat
            // 
            this.BtnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKapat.ImageOptions.ImageIndex = 3;
            this.BtnKapat.Location = new System.Drawing.Point(832, 23);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(87, 35);
            this.BtnKapat.TabIndex = 3;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(1118, 2);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(28, 20);
            this.textEdit1.TabIndex = 13;
            this.textEdit1.Visible = false;
            // 
            // BtnCariEkle
            // 
            this.BtnCariEkle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCariEkle.ImageOptions.ImageIndex = 2;
            this.BtnCariEkle.Location = new System.Drawing.Point(460, 23);
            this.BtnCariEkle.Name = "BtnCariEkle";
            this.BtnCariEkle.Size = new System.Drawing.Size(87, 35);
            this.BtnCariEkle.TabIndex = 0;
            this.BtnCariEkle.Text = "Kişi Kaydet";
            this.BtnCariEkle.Click += new System.EventHandler(this.BtnCariEkle_Click);
            // 
            // BtnCariDuzenle
            // 
            this.BtnCariDuzenle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCariDuzenle.ImageOptions.ImageIndex = 2;
            this.BtnCariDuzenle.Location = new System.Drawing.Point(553, 23);
            this.BtnCariDuzenle.Name = "BtnCariDuzenle";
            this.BtnCariDuzenle.Size = new System.Drawing.Size(87, 35);
            this.BtnCariDuzenle.TabIndex = 0;
            this.BtnCariDuzenle.Text = "Kişi Düzenle";
            this.BtnCariDuzenle.Click += new System.EventHandler(this.BtnCariDuzenle_Click);
            // 
            // BtnCariSil
            // 
            this.BtnCariSil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCariSil.ImageOptions.ImageIndex = 2;
            this.BtnCariSil.Location = new System.Drawing.Point(646, 23);
            this.BtnCariSil.Name = "BtnCariSil";
            this.BtnCariSil.Size = new System.Drawing.Size(87, 35);
            this.BtnCariSil.TabIndex = 0;
            this.BtnCariSil.Text = "Kişi Sil";
            this.BtnCariSil.Click += new System.EventHandler(this.BtnCariSil_Click);
            // 
            // BtnGonder
            // 
            this.BtnGonder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnGonder.ImageOptions.ImageIndex = 2;
            this.BtnGonder.Location = new System.Drawing.Point(739, 23);
            this.BtnGonder.Name = "BtnGonder";
            this.BtnGonder.Size = new System.Drawing.Size(87, 35);
            this.BtnGonder.TabIndex = 0;
            this.BtnGonder.Text = "Gönder";
            this.BtnGonder.Click += new System.EventHandler(this.BtnGonder_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 49);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(924, 271);
            this.gridControl1.TabIndex = 21;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCariAdi,
            this.colCariSoyadi,
            this.colCepTelefon,
            this.colKvkkOnay,
            this.colKvkkTarih,
            this.colSaat});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView1_RowUpdated);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colCariAdi
            // 
            this.colCariAdi.Caption = "Cari Adı";
            this.colCariAdi.FieldName = "CariAdi";
            this.colCariAdi.Name = "colCariAdi";
            this.colCariAdi.OptionsColumn.AllowEdit = false;
            this.colCariAdi.Visible = true;
            this.colCariAdi.VisibleIndex = 0;
            this.colCariAdi.Width = 184;
            // 
            // colCariSoyadi
            // 
            this.colCariSoyadi.Caption = "Cari Soyadı";
            this.colCariSoyadi.FieldName = "CariSoyadi";
            this.colCariSoyadi.Name = "colCariSoyadi";
            this.colCariSoyadi.OptionsColumn.AllowEdit = false;
            this.colCariSoyadi.Visible = true;
            this.colCariSoyadi.VisibleIndex = 1;
            this.colCariSoyadi.Width = 183;
            // 
            // colCepTelefon
            // 
            this.colCepTelefon.Caption = "Cep Telefon";
            this.colCepTelefon.FieldName = "CepTelefon";
            this.colCepTelefon.Name = "colCepTelefon";
            this.colCepTelefon.OptionsColumn.AllowEdit = false;
            this.colCepTelefon.Visible = true;
            this.colCepTelefon.VisibleIndex = 2;
            this.colCepTelefon.Width = 168;
            // 
            // colKvkkOnay
            // 
            this.colKvkkOnay.Caption = "Kvkk SMS Onay Kodu";
            this.colKvkkOnay.FieldName = "KvkkOnay";
            this.colKvkkOnay.Name = "colKvkkOnay";
            this.colKvkkOnay.Visible = true;
            this.colKvkkOnay.VisibleIndex = 3;
            this.colKvkkOnay.Width = 119;
            // 
            // colKvkkTarih
            // 
            this.colKvkkTarih.Caption = "Kvkk Onay Tarihi";
            this.colKvkkTarih.DisplayFormat.FormatString = "d";
            this.colKvkkTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colKvkkTarih.FieldName = "KvkkTarih";
            this.colKvkkTarih.Name = "colKvkkTarih";
            this.colKvkkTarih.OptionsColumn.AllowEdit = false;
            this.colKvkkTarih.Visible = true;
            this.colKvkkTarih.VisibleIndex = 4;
            this.colKvkkTarih.Width = 105;
            // 
            // colSaat
            // 
            this.colSaat.Caption = "Kvkk Onay Saati";
            this.colSaat.DisplayFormat.FormatString = "t";
            this.colSaat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSaat.FieldName = "KvkkTarih";
            this.colSaat.Name = "colSaat";
            this.colSaat.OptionsColumn.AllowEdit = false;
            this.colSaat.Visible = true;
            this.colSaat.VisibleIndex = 5;
            this.colSaat.Width = 147;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.groupControl1);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl3.Location = new System.Drawing.Point(0, 320);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(924, 138);
            this.groupControl3.TabIndex = 20;
            this.groupControl3.Text = "Mesaj Bilgileri";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.TxtMesaj);
            this.groupControl1.Controls.Add(this.LblKarakterSayisi);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(2, 20);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(920, 116);
            this.groupControl1.TabIndex = 17;
            this.groupControl1.Text = "Mesaj Kutusu";
            // 
            // TxtMesaj
            // 
            this.TxtMesaj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtMesaj.Location = new System.Drawing.Point(3, 23);
            this.TxtMesaj.Name = "TxtMesaj";
            this.TxtMesaj.Size = new System.Drawing.Size(912, 90);
            this.TxtMesaj.TabIndex = 1;
            this.TxtMesaj.TextChanged += new System.EventHandler(this.TxtMesaj_TextChanged);
            // 
            // LblKarakterSayisi
            // 
            this.LblKarakterSayisi.Location = new System.Drawing.Point(92, 4);
            this.LblKarakterSayisi.Name = "LblKarakterSayisi";
            this.LblKarakterSayisi.Size = new System.Drawing.Size(71, 13);
            this.LblKarakterSayisi.TabIndex = 1;
            this.LblKarakterSayisi.Text = "Karakter Sayısı";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(391, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Müşteriden Aldığınız Onay Kodunu Kişinin Kvkk Onay Koduna Yazıp Enter'a Basınız.";
            // 
            // FrmKvkk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 521);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.GrupMenu);
            this.Controls.Add(this.lblcari);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmKvkk";
            this.Text = "Medikal Otomasyon - KVKK Sms Onay Gönderim İşlemleri";
            this.Load += new System.EventHandler(this.FrmKvkk_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).EndInit();
            this.GrupMenu.ResumeLayout(false);
            this.GrupMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMesaj.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblcari;
        private DevExpress.XtraEditors.GroupControl GrupMenu;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.SimpleButton BtnGonder;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.MemoEdit TxtMesaj;
        private DevExpress.XtraEditors.LabelControl LblKarakterSayisi;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCariAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colCariSoyadi;
        private DevExpress.XtraGrid.Columns.GridColumn colCepTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colKvkkOnay;
        private DevExpress.XtraGrid.Columns.GridColumn colKvkkTarih;
        private DevExpress.XtraEditors.SimpleButton BtnCariSil;
        private DevExpress.XtraGrid.Columns.GridColumn colSaat;
        private DevExpress.XtraEditors.SimpleButton BtnCariEkle;
        private DevExpress.XtraEditors.SimpleButton BtnCariDuzenle;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
