namespace DalvoTix.Depolar
{
    partial class FrmDepoHareket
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
            colTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            colHareket = new DevExpress.XtraGrid.Columns.GridColumn();
            colFisKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colStokAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colBarkod = new DevExpress.XtraGrid.Columns.GridColumn();
            colSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colLotNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            colBirimFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            colCariAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            BtnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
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
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colTarih, colHareket, colFisKodu, colStokKodu, colStokAdi, colBarkod, colSeriNo, colLotNo, colMiktar, colBirimFiyati, colCariAdi, colAciklama });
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
            // colTarih
            // 
            colTarih.Caption = "Tarih";
            colTarih.FieldName = "Tarih";
            colTarih.Name = "colTarih";
            colTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colTarih.DisplayFormat.FormatString = "dd.MM.yyyy";
            colTarih.Visible = true;
            colTarih.VisibleIndex = 0;
            // 
            // colHareket
            // 
            colHareket.Caption = "Hareket";
            colHareket.FieldName = "Hareket";
            colHareket.Name = "colHareket";
            colHareket.Visible = true;
            colHareket.VisibleIndex = 1;
            // 
            // colFisKodu
            // 
            colFisKodu.Caption = "Fiş Kodu";
            colFisKodu.FieldName = "FisKodu";
            colFisKodu.Name = "colFisKodu";
            colFisKodu.Visible = true;
            colFisKodu.VisibleIndex = 2;
            // 
            // colStokKodu
            // 
            colStokKodu.Caption = "Stok Kodu";
            colStokKodu.FieldName = "StokKodu";
            colStokKodu.Name = "colStokKodu";
            colStokKodu.Visible = true;
            colStokKodu.VisibleIndex = 3;
            // 
            // colStokAdi
            // 
            colStokAdi.Caption = "Stok Adı";
            colStokAdi.FieldName = "StokAdi";
            colStokAdi.Name = "colStokAdi";
            colStokAdi.Visible = true;
            colStokAdi.VisibleIndex = 4;
            // 
            // colBarkod
            // 
            colBarkod.Caption = "Barkod";
            colBarkod.FieldName = "Barkod";
            colBarkod.Name = "colBarkod";
            colBarkod.Visible = true;
            colBarkod.VisibleIndex = 5;
            // 
            // colSeriNo
            // 
            colSeriNo.Caption = "Seri No";
            colSeriNo.FieldName = "SeriNo";
            colSeriNo.Name = "colSeriNo";
            colSeriNo.Visible = true;
            colSeriNo.VisibleIndex = 6;
            // 
            // colLotNo
            // 
            colLotNo.Caption = "Lot No";
            colLotNo.FieldName = "LotNo";
            colLotNo.Name = "colLotNo";
            colLotNo.Visible = true;
            colLotNo.VisibleIndex = 7;
            // 
            // colMiktar
            // 
            colMiktar.Caption = "Miktar";
            colMiktar.FieldName = "Miktar";
            colMiktar.Name = "colMiktar";
            colMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colMiktar.DisplayFormat.FormatString = "n2";
            colMiktar.Visible = true;
            colMiktar.VisibleIndex = 8;
            // 
            // colBirimFiyati
            // 
            colBirimFiyati.Caption = "Birim Fiyatı";
            colBirimFiyati.FieldName = "BirimFiyati";
            colBirimFiyati.Name = "colBirimFiyati";
            colBirimFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBirimFiyati.DisplayFormat.FormatString = "n2";
            colBirimFiyati.Visible = true;
            colBirimFiyati.VisibleIndex = 9;
            // 
            // colCariAdi
            // 
            colCariAdi.Caption = "Cari";
            colCariAdi.FieldName = "CariAdi";
            colCariAdi.Name = "colCariAdi";
            colCariAdi.Visible = true;
            colCariAdi.VisibleIndex = 10;
            // 
            // colAciklama
            // 
            colAciklama.Caption = "Açıklama";
            colAciklama.FieldName = "Aciklama";
            colAciklama.Name = "colAciklama";
            colAciklama.Visible = true;
            colAciklama.VisibleIndex = 11;
            // 
            // BtnGuncelle
            // 
            BtnGuncelle.Name = "BtnGuncelle";
            BtnGuncelle.TabIndex = 1;
            BtnGuncelle.Text = "Yenile";
            // 
            // dropDownButton1
            // 
            dropDownButton1.Name = "dropDownButton1";
            dropDownButton1.TabIndex = 2;
            dropDownButton1.Text = "Dışa Aktar";
            // 
            // BtnKapat
            // 
            BtnKapat.Name = "BtnKapat";
            BtnKapat.TabIndex = 3;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // FrmDepoHareket
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 560);
            Controls.Add(BtnKapat);
            Controls.Add(dropDownButton1);
            Controls.Add(BtnGuncelle);
            Controls.Add(gridControl1);
            Name = "FrmDepoHareket";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Medikal Otomasyon - Depo Hareketleri";
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colHareket;
        private DevExpress.XtraGrid.Columns.GridColumn colFisKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colStokAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colBarkod;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn colLotNo;
        private DevExpress.XtraGrid.Columns.GridColumn colMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colBirimFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colCariAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraEditors.SimpleButton BtnGuncelle;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
