namespace DalvoTix.Depolar
{
    partial class FrmDepoTransfer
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
            colStokAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colBarkod = new DevExpress.XtraGrid.Columns.GridColumn();
            colBirimi = new DevExpress.XtraGrid.Columns.GridColumn();
            colMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            colSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colLotNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            LookGirisDepo = new DevExpress.XtraEditors.LookUpEdit();
            DateTarih = new DevExpress.XtraEditors.DateEdit();
            BtnStokEkle = new DevExpress.XtraEditors.SimpleButton();
            BtnSatirSil = new DevExpress.XtraEditors.SimpleButton();
            BtnKaydet = new DevExpress.XtraEditors.SimpleButton();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LookGirisDepo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DateTarih.Properties).BeginInit();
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
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colStokAdi, colBarkod, colBirimi, colMiktar, colSeriNo, colLotNo, colAciklama });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            // 
            // colStokAdi
            // 
            colStokAdi.Caption = "Stok Adı";
            colStokAdi.FieldName = "Stok.StokAdi";
            colStokAdi.Name = "colStokAdi";
            colStokAdi.Visible = true;
            colStokAdi.VisibleIndex = 0;
            // 
            // colBarkod
            // 
            colBarkod.Caption = "Barkod";
            colBarkod.FieldName = "Barkod";
            colBarkod.Name = "colBarkod";
            colBarkod.Visible = true;
            colBarkod.VisibleIndex = 1;
            // 
            // colBirimi
            // 
            colBirimi.Caption = "Birim";
            colBirimi.FieldName = "Birimi";
            colBirimi.Name = "colBirimi";
            colBirimi.Visible = true;
            colBirimi.VisibleIndex = 2;
            // 
            // colMiktar
            // 
            colMiktar.Caption = "Miktar";
            colMiktar.FieldName = "Miktar";
            colMiktar.Name = "colMiktar";
            colMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colMiktar.DisplayFormat.FormatString = "n2";
            colMiktar.Visible = true;
            colMiktar.VisibleIndex = 3;
            // 
            // colSeriNo
            // 
            colSeriNo.Caption = "Seri No";
            colSeriNo.FieldName = "SeriNo";
            colSeriNo.Name = "colSeriNo";
            colSeriNo.Visible = true;
            colSeriNo.VisibleIndex = 4;
            // 
            // colLotNo
            // 
            colLotNo.Caption = "Lot No";
            colLotNo.FieldName = "LotNo";
            colLotNo.Name = "colLotNo";
            colLotNo.Visible = true;
            colLotNo.VisibleIndex = 5;
            // 
            // colAciklama
            // 
            colAciklama.Caption = "Açıklama";
            colAciklama.FieldName = "Aciklama";
            colAciklama.Name = "colAciklama";
            colAciklama.Visible = true;
            colAciklama.VisibleIndex = 6;
            // 
            // LookGirisDepo
            // 
            LookGirisDepo.Name = "LookGirisDepo";
            LookGirisDepo.TabIndex = 1;
            // 
            // DateTarih
            // 
            DateTarih.Name = "DateTarih";
            DateTarih.TabIndex = 2;
            // 
            // BtnStokEkle
            // 
            BtnStokEkle.Name = "BtnStokEkle";
            BtnStokEkle.TabIndex = 3;
            BtnStokEkle.Text = "Stok Ekle";
            BtnStokEkle.Click += BtnStokEkle_Click;
            // 
            // BtnSatirSil
            // 
            BtnSatirSil.Name = "BtnSatirSil";
            BtnSatirSil.TabIndex = 4;
            BtnSatirSil.Text = "Satır Sil";
            BtnSatirSil.Click += BtnSatirSil_Click;
            // 
            // BtnKaydet
            // 
            BtnKaydet.Name = "BtnKaydet";
            BtnKaydet.TabIndex = 5;
            BtnKaydet.Text = "Transferi Kaydet";
            BtnKaydet.Click += BtnKaydet_Click;
            // 
            // BtnKapat
            // 
            BtnKapat.Name = "BtnKapat";
            BtnKapat.TabIndex = 6;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // FrmDepoTransfer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1060, 700);
            Controls.Add(BtnKapat);
            Controls.Add(BtnKaydet);
            Controls.Add(BtnSatirSil);
            Controls.Add(BtnStokEkle);
            Controls.Add(DateTarih);
            Controls.Add(LookGirisDepo);
            Controls.Add(gridControl1);
            Name = "FrmDepoTransfer";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Medikal Otomasyon - Depo Transferi";
            Load += FrmDepoTransfer_Load;
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)LookGirisDepo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DateTarih.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colStokAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colBarkod;
        private DevExpress.XtraGrid.Columns.GridColumn colBirimi;
        private DevExpress.XtraGrid.Columns.GridColumn colMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn colLotNo;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraEditors.LookUpEdit LookGirisDepo;
        private DevExpress.XtraEditors.DateEdit DateTarih;
        private DevExpress.XtraEditors.SimpleButton BtnStokEkle;
        private DevExpress.XtraEditors.SimpleButton BtnSatirSil;
        private DevExpress.XtraEditors.SimpleButton BtnKaydet;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
