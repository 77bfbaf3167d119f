namespace DalvoTix.Veresiye
{
    partial class SenetListesi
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
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colHareket = new DevExpress.XtraGrid.Columns.GridColumn();
            colBelgeTuru = new DevExpress.XtraGrid.Columns.GridColumn();
            colSenetNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colBelgeNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colCariKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colCariAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colBorclu = new DevExpress.XtraGrid.Columns.GridColumn();
            colAlacakli = new DevExpress.XtraGrid.Columns.GridColumn();
            colBasTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            colBitTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            colVadeGunu = new DevExpress.XtraGrid.Columns.GridColumn();
            colTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            BtnEkle = new DevExpress.XtraEditors.SimpleButton();
            BtnDuzenle = new DevExpress.XtraEditors.SimpleButton();
            BtnSil = new DevExpress.XtraEditors.SimpleButton();
            BtnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1000, 520);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colHareket, colBelgeTuru, colSenetNo, colBelgeNo, colCariKodu, colCariAdi, colBorclu, colAlacakli, colBasTarih, colBitTarih, colVadeGunu, colTutar, colAciklama });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.DoubleClick += gridView1_DoubleClick;
            // 
            // colId
            // 
            colId.Caption = "Id";
            colId.FieldName = "Id";
            colId.Name = "colId";
            // 
            // colHareket
            // 
            colHareket.Caption = "Hareket";
            colHareket.FieldName = "Hareket";
            colHareket.Name = "colHareket";
            // 
            // colBelgeTuru
            // 
            colBelgeTuru.Caption = "Belge Türü";
            colBelgeTuru.FieldName = "BelgeTuru";
            colBelgeTuru.Name = "colBelgeTuru";
            // 
            // colSenetNo
            // 
            colSenetNo.Caption = "Çek / Senet No";
            colSenetNo.FieldName = "SenetNo";
            colSenetNo.Name = "colSenetNo";
            // 
            // colBelgeNo
            // 
            colBelgeNo.Caption = "Belge No";
            colBelgeNo.FieldName = "BelgeNo";
            colBelgeNo.Name = "colBelgeNo";
            // 
            // colCariKodu
            // 
            colCariKodu.Caption = "Cari Kodu";
            colCariKodu.FieldName = "CariKodu";
            colCariKodu.Name = "colCariKodu";
            // 
            // colCariAdi
            // 
            colCariAdi.Caption = "Cari Adı";
            colCariAdi.FieldName = "CariAdi";
            colCariAdi.Name = "colCariAdi";
            // 
            // colBorclu
            // 
            colBorclu.Caption = "Borçlu";
            colBorclu.FieldName = "Borclu";
            colBorclu.Name = "colBorclu";
            // 
            // colAlacakli
            // 
            colAlacakli.Caption = "Alacaklı";
            colAlacakli.FieldName = "Alacakli";
            colAlacakli.Name = "colAlacakli";
            // 
            // colBasTarih
            // 
            colBasTarih.Caption = "Düzenleme Tarihi";
            colBasTarih.FieldName = "BasTarih";
            colBasTarih.Name = "colBasTarih";
            // 
            // colBitTarih
            // 
            colBitTarih.Caption = "Vade Tarihi";
            colBitTarih.FieldName = "BitTarih";
            colBitTarih.Name = "colBitTarih";
            // 
            // colVadeGunu
            // 
            colVadeGunu.Caption = "Kalan Gün";
            colVadeGunu.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            colVadeGunu.FieldName = "colVadeGunu";
            colVadeGunu.Name = "colVadeGunu";
            // 
            // colTutar
            // 
            colTutar.Caption = "Tutar";
            colTutar.DisplayFormat.FormatString = "n2";
            colTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTutar.FieldName = "Tutar";
            colTutar.Name = "colTutar";
            // 
            // colAciklama
            // 
            colAciklama.Caption = "Açıklama";
            colAciklama.FieldName = "Aciklama";
            colAciklama.Name = "colAciklama";
            // 
            // BtnEkle
            // 
            BtnEkle.Name = "BtnEkle";
            BtnEkle.Size = new System.Drawing.Size(112, 36);
            BtnEkle.TabIndex = 1;
            BtnEkle.Text = "Yeni Ekle";
            BtnEkle.Click += BtnEkle_Click;
            // 
            // BtnDuzenle
            // 
            BtnDuzenle.Name = "BtnDuzenle";
            BtnDuzenle.Size = new System.Drawing.Size(112, 36);
            BtnDuzenle.TabIndex = 2;
            BtnDuzenle.Text = "Düzenle";
            BtnDuzenle.Click += BtnDuzenle_Click;
            // 
            // BtnSil
            // 
            BtnSil.Name = "BtnSil";
            BtnSil.Size = new System.Drawing.Size(112, 36);
            BtnSil.TabIndex = 3;
            BtnSil.Text = "Sil";
            BtnSil.Click += BtnSil_Click;
            // 
            // BtnGuncelle
            // 
            BtnGuncelle.Name = "BtnGuncelle";
            BtnGuncelle.Size = new System.Drawing.Size(112, 36);
            BtnGuncelle.TabIndex = 4;
            BtnGuncelle.Text = "Yenile";
            BtnGuncelle.Click += BtnGuncelle_Click;
            // 
            // dropDownButton1
            // 
            dropDownButton1.Name = "dropDownButton1";
            dropDownButton1.Size = new System.Drawing.Size(112, 36);
            dropDownButton1.TabIndex = 5;
            dropDownButton1.Text = "Dışa Aktar";
            // 
            // BtnKapat
            // 
            BtnKapat.Name = "BtnKapat";
            BtnKapat.Size = new System.Drawing.Size(112, 36);
            BtnKapat.TabIndex = 6;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // SenetListesi
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1000, 620);
            Controls.Add(gridControl1);
            Controls.Add(BtnEkle);
            Controls.Add(BtnDuzenle);
            Controls.Add(BtnSil);
            Controls.Add(BtnGuncelle);
            Controls.Add(dropDownButton1);
            Controls.Add(BtnKapat);
            Name = "SenetListesi";
            Load += SenetListesi_Load;
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colHareket;
        private DevExpress.XtraGrid.Columns.GridColumn colBelgeTuru;
        private DevExpress.XtraGrid.Columns.GridColumn colSenetNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBelgeNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCariKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colCariAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colBorclu;
        private DevExpress.XtraGrid.Columns.GridColumn colAlacakli;
        private DevExpress.XtraGrid.Columns.GridColumn colBasTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colBitTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colVadeGunu;
        private DevExpress.XtraGrid.Columns.GridColumn colTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraEditors.SimpleButton BtnEkle;
        private DevExpress.XtraEditors.SimpleButton BtnDuzenle;
        private DevExpress.XtraEditors.SimpleButton BtnSil;
        private DevExpress.XtraEditors.SimpleButton BtnGuncelle;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
