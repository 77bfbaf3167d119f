namespace DalvoTix.Kasalar
{
    partial class FrmKasaSec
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
            colKasaKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colKasaAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            colBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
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
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colKasaKodu, colKasaAdi, colAciklama, colBakiye });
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
            // colKasaKodu
            // 
            colKasaKodu.Caption = "Kasa Kodu";
            colKasaKodu.FieldName = "KasaKodu";
            colKasaKodu.Name = "colKasaKodu";
            colKasaKodu.Visible = true;
            colKasaKodu.VisibleIndex = 0;
            // 
            // colKasaAdi
            // 
            colKasaAdi.Caption = "Kasa Adı";
            colKasaAdi.FieldName = "KasaAdi";
            colKasaAdi.Name = "colKasaAdi";
            colKasaAdi.Visible = true;
            colKasaAdi.VisibleIndex = 1;
            // 
            // colAciklama
            // 
            colAciklama.Caption = "Açıklama";
            colAciklama.FieldName = "Aciklama";
            colAciklama.Name = "colAciklama";
            colAciklama.Visible = true;
            colAciklama.VisibleIndex = 2;
            // 
            // colBakiye
            // 
            colBakiye.Caption = "Bakiye";
            colBakiye.FieldName = "Bakiye";
            colBakiye.Name = "colBakiye";
            colBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBakiye.DisplayFormat.FormatString = "n2";
            colBakiye.Visible = true;
            colBakiye.VisibleIndex = 3;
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
            // FrmKasaSec
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(760, 480);
            Controls.Add(BtnKapat);
            Controls.Add(BtnSec);
            Controls.Add(gridControl1);
            Name = "FrmKasaSec";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Medikal Otomasyon - Kasa Seçimi";
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colKasaKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colKasaAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colBakiye;
        private DevExpress.XtraEditors.SimpleButton BtnSec;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
