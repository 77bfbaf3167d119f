namespace DalvoTix.Stoklar
{
    partial class FrmStok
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
            colStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colStokAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colBarkod = new DevExpress.XtraGrid.Columns.GridColumn();
            colBirimi = new DevExpress.XtraGrid.Columns.GridColumn();
            colMarka = new DevExpress.XtraGrid.Columns.GridColumn();
            colModel = new DevExpress.XtraGrid.Columns.GridColumn();
            colAlisFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            colSatisFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            colMevcutStok = new DevExpress.XtraGrid.Columns.GridColumn();
            colDepoAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            BtnEkle = new DevExpress.XtraEditors.SimpleButton();
            BtnDuzenle = new DevExpress.XtraEditors.SimpleButton();
            BtnSil = new DevExpress.XtraEditors.SimpleButton();
            BtnStokHareket = new DevExpress.XtraEditors.SimpleButton();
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
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colStokKodu, colStokAdi, colBarkod, colBirimi, colMarka, colModel, colAlisFiyati, colSatisFiyati, colMevcutStok, colDepoAdi });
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
            // colStokKodu
            // 
            colStokKodu.Caption = "Stok Kodu";
            colStokKodu.FieldName = "StokKodu";
            colStokKodu.Name = "colStokKodu";
            colStokKodu.Visible = true;
            colStokKodu.VisibleIndex = 0;
            // 
            // colStokAdi
            // 
            colStokAdi.Caption = "Stok Adı";
            colStokAdi.FieldName = "StokAdi";
            colStokAdi.Name = "colStokAdi";
            colStokAdi.Visible = true;
            colStokAdi.VisibleIndex = 1;
            // 
            // colBarkod
            // 
            colBarkod.Caption = "Barkod";
            colBarkod.FieldName = "Barkod";
            colBarkod.Name = "colBarkod";
            colBarkod.Visible = true;
            colBarkod.VisibleIndex = 2;
            // 
            // colBirimi
            // 
            colBirimi.Caption = "Birim";
            colBirimi.FieldName = "Birimi";
            colBirimi.Name = "colBirimi";
            colBirimi.Visible = true;
            colBirimi.VisibleIndex = 3;
            // 
            // colMarka
            // 
            colMarka.Caption = "Marka";
            colMarka.FieldName = "Marka";
            colMarka.Name = "colMarka";
            colMarka.Visible = true;
            colMarka.VisibleIndex = 4;
            // 
            // colModel
            // 
            colModel.Caption = "Model";
            colModel.FieldName = "Model";
            colModel.Name = "colModel";
            colModel.Visible = true;
            colModel.VisibleIndex = 5;
            // 
            // colAlisFiyati
            // 
            colAlisFiyati.Caption = "Alış Fiyatı";
            colAlisFiyati.FieldName = "AlisFiyati";
            colAlisFiyati.Name = "colAlisFiyati";
            colAlisFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAlisFiyati.DisplayFormat.FormatString = "n2";
            colAlisFiyati.Visible = true;
            colAlisFiyati.VisibleIndex = 6;
            // 
            // colSatisFiyati
            // 
            colSatisFiyati.Caption = "Satış Fiyatı";
            colSatisFiyati.FieldName = "SatisFiyati";
            colSatisFiyati.Name = "colSatisFiyati";
            colSatisFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSatisFiyati.DisplayFormat.FormatString = "n2";
            colSatisFiyati.Visible = true;
            colSatisFiyati.VisibleIndex = 7;
            // 
            // colMevcutStok
            // 
            colMevcutStok.Caption = "Mevcut Stok";
            colMevcutStok.FieldName = "MevcutStok";
            colMevcutStok.Name = "colMevcutStok";
            colMevcutStok.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colMevcutStok.DisplayFormat.FormatString = "n2";
            colMevcutStok.Visible = true;
            colMevcutStok.VisibleIndex = 8;
            // 
            // colDepoAdi
            // 
            colDepoAdi.Caption = "Depo";
            colDepoAdi.FieldName = "DepoAdi";
            colDepoAdi.Name = "colDepoAdi";
            colDepoAdi.Visible = true;
            colDepoAdi.VisibleIndex = 9;
            gridView1.DoubleClick += gridView1_DoubleClick;
            // 
            // BtnEkle
            // 
            BtnEkle.Name = "BtnEkle";
            BtnEkle.TabIndex = 1;
            BtnEkle.Text = "Yeni Ekle";
            BtnEkle.Click += BtnEkle_Click;
            // 
            // BtnDuzenle
            // 
            BtnDuzenle.Name = "BtnDuzenle";
            BtnDuzenle.TabIndex = 2;
            BtnDuzenle.Text = "Düzenle";
            BtnDuzenle.Click += BtnDuzenle_Click;
            // 
            // BtnSil
            // 
            BtnSil.Name = "BtnSil";
            BtnSil.TabIndex = 3;
            BtnSil.Text = "Sil";
            BtnSil.Click += BtnSil_Click;
            // 
            // BtnStokHareket
            // 
            BtnStokHareket.Name = "BtnStokHareket";
            BtnStokHareket.TabIndex = 4;
            BtnStokHareket.Text = "Hareketler";
            BtnStokHareket.Click += BtnStokHareket_Click;
            // 
            // BtnGuncelle
            // 
            BtnGuncelle.Name = "BtnGuncelle";
            BtnGuncelle.TabIndex = 5;
            BtnGuncelle.Text = "Yenile";
            // 
            // dropDownButton1
            // 
            dropDownButton1.Name = "dropDownButton1";
            dropDownButton1.TabIndex = 6;
            dropDownButton1.Text = "Dışa Aktar";
            // 
            // BtnKapat
            // 
            BtnKapat.Name = "BtnKapat";
            BtnKapat.TabIndex = 7;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // FrmStok
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1100, 620);
            Controls.Add(BtnKapat);
            Controls.Add(dropDownButton1);
            Controls.Add(BtnGuncelle);
            Controls.Add(BtnStokHareket);
            Controls.Add(BtnSil);
            Controls.Add(BtnDuzenle);
            Controls.Add(BtnEkle);
            Controls.Add(gridControl1);
            Name = "FrmStok";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Medikal Otomasyon - Stok Kartları";
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colStokAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colBarkod;
        private DevExpress.XtraGrid.Columns.GridColumn colBirimi;
        private DevExpress.XtraGrid.Columns.GridColumn colMarka;
        private DevExpress.XtraGrid.Columns.GridColumn colModel;
        private DevExpress.XtraGrid.Columns.GridColumn colAlisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colSatisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colMevcutStok;
        private DevExpress.XtraGrid.Columns.GridColumn colDepoAdi;
        private DevExpress.XtraEditors.SimpleButton BtnEkle;
        private DevExpress.XtraEditors.SimpleButton BtnDuzenle;
        private DevExpress.XtraEditors.SimpleButton BtnSil;
        private DevExpress.XtraEditors.SimpleButton BtnStokHareket;
        private DevExpress.XtraEditors.SimpleButton BtnGuncelle;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
