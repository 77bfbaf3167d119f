namespace DalvoTix.Ödeme_Türü
{
    partial class FrmOdemeTuru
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
            colOdemeTuruKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colOdemeTuruAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            colKasaGiris = new DevExpress.XtraGrid.Columns.GridColumn();
            colKasaCikis = new DevExpress.XtraGrid.Columns.GridColumn();
            colBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colKasaAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colOzetGiris = new DevExpress.XtraGrid.Columns.GridColumn();
            colOzetCikis = new DevExpress.XtraGrid.Columns.GridColumn();
            colOzetBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            TxtOdemeTuruKodu = new DevExpress.XtraEditors.TextEdit();
            TxtOdemeTuruAdi = new DevExpress.XtraEditors.TextEdit();
            TxtAciklama = new DevExpress.XtraEditors.TextEdit();
            BtnEkle = new DevExpress.XtraEditors.SimpleButton();
            BtnKaydet = new DevExpress.XtraEditors.SimpleButton();
            BtnSil = new DevExpress.XtraEditors.SimpleButton();
            BtnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtOdemeTuruKodu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtOdemeTuruAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAciklama.Properties).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colOdemeTuruKodu, colOdemeTuruAdi, colAciklama, colKasaGiris, colKasaCikis, colBakiye });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            // 
            // colId
            // 
            colId.Caption = "Id";
            colId.FieldName = "Id";
            colId.Name = "colId";
            colId.Visible = false;
            // 
            // colOdemeTuruKodu
            // 
            colOdemeTuruKodu.Caption = "Ödeme Türü Kodu";
            colOdemeTuruKodu.FieldName = "OdemeTuruKodu";
            colOdemeTuruKodu.Name = "colOdemeTuruKodu";
            colOdemeTuruKodu.Visible = true;
            colOdemeTuruKodu.VisibleIndex = 0;
            // 
            // colOdemeTuruAdi
            // 
            colOdemeTuruAdi.Caption = "Ödeme Türü Adı";
            colOdemeTuruAdi.FieldName = "OdemeTuruAdi";
            colOdemeTuruAdi.Name = "colOdemeTuruAdi";
            colOdemeTuruAdi.Visible = true;
            colOdemeTuruAdi.VisibleIndex = 1;
            // 
            // colAciklama
            // 
            colAciklama.Caption = "Açıklama";
            colAciklama.FieldName = "Aciklama";
            colAciklama.Name = "colAciklama";
            colAciklama.Visible = true;
            colAciklama.VisibleIndex = 2;
            // 
            // colKasaGiris
            // 
            colKasaGiris.Caption = "Giriş";
            colKasaGiris.FieldName = "KasaGiris";
            colKasaGiris.Name = "colKasaGiris";
            colKasaGiris.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colKasaGiris.DisplayFormat.FormatString = "n2";
            colKasaGiris.Visible = true;
            colKasaGiris.VisibleIndex = 3;
            // 
            // colKasaCikis
            // 
            colKasaCikis.Caption = "Çıkış";
            colKasaCikis.FieldName = "KasaCikis";
            colKasaCikis.Name = "colKasaCikis";
            colKasaCikis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colKasaCikis.DisplayFormat.FormatString = "n2";
            colKasaCikis.Visible = true;
            colKasaCikis.VisibleIndex = 4;
            // 
            // colBakiye
            // 
            colBakiye.Caption = "Bakiye";
            colBakiye.FieldName = "Bakiye";
            colBakiye.Name = "colBakiye";
            colBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBakiye.DisplayFormat.FormatString = "n2";
            colBakiye.Visible = true;
            colBakiye.VisibleIndex = 5;
            // 
            // gridControl2
            // 
            gridControl2.MainView = gridView2;
            gridControl2.Name = "gridControl2";
            gridControl2.TabIndex = 1;
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colKasaAdi, colOzetGiris, colOzetCikis, colOzetBakiye });
            gridView2.GridControl = gridControl2;
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.Editable = false;
            // 
            // colKasaAdi
            // 
            colKasaAdi.Caption = "Kasa";
            colKasaAdi.FieldName = "KasaAdi";
            colKasaAdi.Name = "colKasaAdi";
            colKasaAdi.Visible = true;
            colKasaAdi.VisibleIndex = 0;
            // 
            // colOzetGiris
            // 
            colOzetGiris.Caption = "Giriş";
            colOzetGiris.FieldName = "KasaGiris";
            colOzetGiris.Name = "colOzetGiris";
            colOzetGiris.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colOzetGiris.DisplayFormat.FormatString = "n2";
            colOzetGiris.Visible = true;
            colOzetGiris.VisibleIndex = 1;
            // 
            // colOzetCikis
            // 
            colOzetCikis.Caption = "Çıkış";
            colOzetCikis.FieldName = "KasaCikis";
            colOzetCikis.Name = "colOzetCikis";
            colOzetCikis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colOzetCikis.DisplayFormat.FormatString = "n2";
            colOzetCikis.Visible = true;
            colOzetCikis.VisibleIndex = 2;
            // 
            // colOzetBakiye
            // 
            colOzetBakiye.Caption = "Bakiye";
            colOzetBakiye.FieldName = "Bakiye";
            colOzetBakiye.Name = "colOzetBakiye";
            colOzetBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colOzetBakiye.DisplayFormat.FormatString = "n2";
            colOzetBakiye.Visible = true;
            colOzetBakiye.VisibleIndex = 3;
            // 
            // TxtOdemeTuruKodu
            // 
            TxtOdemeTuruKodu.Name = "TxtOdemeTuruKodu";
            TxtOdemeTuruKodu.TabIndex = 2;
            // 
            // TxtOdemeTuruAdi
            // 
            TxtOdemeTuruAdi.Name = "TxtOdemeTuruAdi";
            TxtOdemeTuruAdi.TabIndex = 3;
            // 
            // TxtAciklama
            // 
            TxtAciklama.Name = "TxtAciklama";
            TxtAciklama.TabIndex = 4;
            // 
            // BtnEkle
            // 
            BtnEkle.Name = "BtnEkle";
            BtnEkle.TabIndex = 5;
            BtnEkle.Text = "Yeni Ekle";
            // 
            // BtnKaydet
            // 
            BtnKaydet.Name = "BtnKaydet";
            BtnKaydet.TabIndex = 6;
            BtnKaydet.Text = "Kaydet";
            // 
            // BtnSil
            // 
            BtnSil.Name = "BtnSil";
            BtnSil.TabIndex = 7;
            BtnSil.Text = "Sil";
            // 
            // BtnGuncelle
            // 
            BtnGuncelle.Name = "BtnGuncelle";
            BtnGuncelle.TabIndex = 8;
            BtnGuncelle.Text = "Yenile";
            // 
            // dropDownButton1
            // 
            dropDownButton1.Name = "dropDownButton1";
            dropDownButton1.TabIndex = 9;
            dropDownButton1.Text = "Dışa Aktar";
            // 
            // BtnKapat
            // 
            BtnKapat.Name = "BtnKapat";
            BtnKapat.TabIndex = 10;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // FrmOdemeTuru
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1100, 640);
            Controls.Add(BtnKapat);
            Controls.Add(dropDownButton1);
            Controls.Add(BtnGuncelle);
            Controls.Add(BtnSil);
            Controls.Add(BtnKaydet);
            Controls.Add(BtnEkle);
            Controls.Add(TxtAciklama);
            Controls.Add(TxtOdemeTuruAdi);
            Controls.Add(TxtOdemeTuruKodu);
            Controls.Add(gridControl2);
            Controls.Add(gridControl1);
            Name = "FrmOdemeTuru";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Medikal Otomasyon - Ödeme Türleri";
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtOdemeTuruKodu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtOdemeTuruAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAciklama.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colOdemeTuruKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colOdemeTuruAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colKasaGiris;
        private DevExpress.XtraGrid.Columns.GridColumn colKasaCikis;
        private DevExpress.XtraGrid.Columns.GridColumn colBakiye;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colKasaAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colOzetGiris;
        private DevExpress.XtraGrid.Columns.GridColumn colOzetCikis;
        private DevExpress.XtraGrid.Columns.GridColumn colOzetBakiye;
        private DevExpress.XtraEditors.TextEdit TxtOdemeTuruKodu;
        private DevExpress.XtraEditors.TextEdit TxtOdemeTuruAdi;
        private DevExpress.XtraEditors.TextEdit TxtAciklama;
        private DevExpress.XtraEditors.SimpleButton BtnEkle;
        private DevExpress.XtraEditors.SimpleButton BtnKaydet;
        private DevExpress.XtraEditors.SimpleButton BtnSil;
        private DevExpress.XtraEditors.SimpleButton BtnGuncelle;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
