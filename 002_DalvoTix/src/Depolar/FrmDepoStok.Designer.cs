namespace DalvoTix.Depolar
{
    partial class FrmDepoStok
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
            colStokGiris = new DevExpress.XtraGrid.Columns.GridColumn();
            colStokCikis = new DevExpress.XtraGrid.Columns.GridColumn();
            colMevcutStok = new DevExpress.XtraGrid.Columns.GridColumn();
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
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colStokKodu, colStokAdi, colBarkod, colBirimi, colStokGiris, colStokCikis, colMevcutStok });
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
            colStokKodu.FieldName = "Kodu";
            colStokKodu.Name = "colStokKodu";
            colStokKodu.Visible = true;
            colStokKodu.VisibleIndex = 0;
            // 
            // colStokAdi
            // 
            colStokAdi.Caption = "Stok Adı";
            colStokAdi.FieldName = "Adi";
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
            // colStokGiris
            // 
            colStokGiris.Caption = "Giriş";
            colStokGiris.FieldName = "StokGiris";
            colStokGiris.Name = "colStokGiris";
            colStokGiris.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colStokGiris.DisplayFormat.FormatString = "n2";
            colStokGiris.Visible = true;
            colStokGiris.VisibleIndex = 4;
            // 
            // colStokCikis
            // 
            colStokCikis.Caption = "Çıkış";
            colStokCikis.FieldName = "StokCikis";
            colStokCikis.Name = "colStokCikis";
            colStokCikis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colStokCikis.DisplayFormat.FormatString = "n2";
            colStokCikis.Visible = true;
            colStokCikis.VisibleIndex = 5;
            // 
            // colMevcutStok
            // 
            colMevcutStok.Caption = "Mevcut Stok";
            colMevcutStok.FieldName = "MevcutStok";
            colMevcutStok.Name = "colMevcutStok";
            colMevcutStok.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colMevcutStok.DisplayFormat.FormatString = "n2";
            colMevcutStok.Visible = true;
            colMevcutStok.VisibleIndex = 6;
            gridView1.DoubleClick += gridView1_DoubleClick;
            // 
            // BtnStokHareket
            // 
            BtnStokHareket.Name = "BtnStokHareket";
            BtnStokHareket.TabIndex = 1;
            BtnStokHareket.Text = "Stok Hareketleri";
            BtnStokHareket.Click += BtnStokHareket_Click;
            // 
            // BtnGuncelle
            // 
            BtnGuncelle.Name = "BtnGuncelle";
            BtnGuncelle.TabIndex = 2;
            BtnGuncelle.Text = "Yenile";
            // 
            // dropDownButton1
            // 
            dropDownButton1.Name = "dropDownButton1";
            dropDownButton1.TabIndex = 3;
            dropDownButton1.Text = "Dışa Aktar";
            // 
            // BtnKapat
            // 
            BtnKapat.Name = "BtnKapat";
            BtnKapat.TabIndex = 4;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // FrmDepoStok
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 560);
            Controls.Add(BtnKapat);
            Controls.Add(dropDownButton1);
            Controls.Add(BtnGuncelle);
            Controls.Add(BtnStokHareket);
            Controls.Add(gridControl1);
            Name = "FrmDepoStok";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Medikal Otomasyon - Depo Stokları";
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
        private DevExpress.XtraGrid.Columns.GridColumn colStokGiris;
        private DevExpress.XtraGrid.Columns.GridColumn colStokCikis;
        private DevExpress.XtraGrid.Columns.GridColumn colMevcutStok;
        private DevExpress.XtraEditors.SimpleButton BtnStokHareket;
        private DevExpress.XtraEditors.SimpleButton BtnGuncelle;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
