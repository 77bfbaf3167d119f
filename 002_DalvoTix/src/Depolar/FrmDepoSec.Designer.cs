namespace DalvoTix.Depolar
{
    partial class FrmDepoSec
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
            colDepoKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colDepoAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colStokGiris = new DevExpress.XtraGrid.Columns.GridColumn();
            colStokCikis = new DevExpress.XtraGrid.Columns.GridColumn();
            colMevcutStok = new DevExpress.XtraGrid.Columns.GridColumn();
            BtnSec = new DevExpress.XtraEditors.SimpleButton();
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
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colDepoKodu, colDepoAdi, colStokGiris, colStokCikis, colMevcutStok });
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
            // colDepoKodu
            // 
            colDepoKodu.Caption = "Depo Kodu";
            colDepoKodu.FieldName = "Kodu";
            colDepoKodu.Name = "colDepoKodu";
            colDepoKodu.Visible = true;
            colDepoKodu.VisibleIndex = 0;
            // 
            // colDepoAdi
            // 
            colDepoAdi.Caption = "Depo Adı";
            colDepoAdi.FieldName = "Adi";
            colDepoAdi.Name = "colDepoAdi";
            colDepoAdi.Visible = true;
            colDepoAdi.VisibleIndex = 1;
            // 
            // colStokGiris
            // 
            colStokGiris.Caption = "Giriş";
            colStokGiris.FieldName = "StokGiris";
            colStokGiris.Name = "colStokGiris";
            colStokGiris.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colStokGiris.DisplayFormat.FormatString = "n2";
            colStokGiris.Visible = true;
            colStokGiris.VisibleIndex = 2;
            // 
            // colStokCikis
            // 
            colStokCikis.Caption = "Çıkış";
            colStokCikis.FieldName = "StokCikis";
            colStokCikis.Name = "colStokCikis";
            colStokCikis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colStokCikis.DisplayFormat.FormatString = "n2";
            colStokCikis.Visible = true;
            colStokCikis.VisibleIndex = 3;
            // 
            // colMevcutStok
            // 
            colMevcutStok.Caption = "Mevcut Stok";
            colMevcutStok.FieldName = "MevcutStok";
            colMevcutStok.Name = "colMevcutStok";
            colMevcutStok.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colMevcutStok.DisplayFormat.FormatString = "n2";
            colMevcutStok.Visible = true;
            colMevcutStok.VisibleIndex = 4;
            gridView1.DoubleClick += gridView1_DoubleClick;
            // 
            // BtnSec
            // 
            BtnSec.Name = "BtnSec";
            BtnSec.TabIndex = 1;
            BtnSec.Text = "Seç";
            BtnSec.Click += BtnSec_Click;
            // 
            // BtnKapat
            // 
            BtnKapat.Name = "BtnKapat";
            BtnKapat.TabIndex = 2;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // FrmDepoSec
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(760, 480);
            Controls.Add(BtnKapat);
            Controls.Add(BtnSec);
            Controls.Add(gridControl1);
            Name = "FrmDepoSec";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Medikal Otomasyon - Depo Seçimi";
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colDepoKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colDepoAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colStokGiris;
        private DevExpress.XtraGrid.Columns.GridColumn colStokCikis;
        private DevExpress.XtraGrid.Columns.GridColumn colMevcutStok;
        private DevExpress.XtraEditors.SimpleButton BtnSec;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
