namespace DalvoTix
{
    partial class AnaMenuBilgi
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
            this.colCariKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariSoyadi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCepTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecBasTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecBitTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRapBasTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRapBitTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BtnYenile = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(980, 500);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCariKodu,
            this.colCariAdi,
            this.colCariSoyadi,
            this.colCepTelefon,
            this.colRecBasTarih,
            this.colRecBitTarih,
            this.colRapBasTarih,
            this.colRapBitTarih});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colCariKodu
            // 
            this.colCariKodu.Caption = "Cari Kodu";
            this.colCariKodu.FieldName = "CariKodu";
            this.colCariKodu.Name = "colCariKodu";
            this.colCariKodu.Visible = true;
            this.colCariKodu.VisibleIndex = 0;
            // 
            // colCariAdi
            // 
            this.colCariAdi.Caption = "Adı";
            this.colCariAdi.FieldName = "CariAdi";
            this.colCariAdi.Name = "colCariAdi";
            this.colCariAdi.Visible = true;
            this.colCariAdi.VisibleIndex = 1;
            // 
            // colCariSoyadi
            // 
            this.colCariSoyadi.Caption = "Soyadı";
            this.colCariSoyadi.FieldName = "CariSoyadi";
            this.colCariSoyadi.Name = "colCariSoyadi";
            this.colCariSoyadi.Visible = true;
            this.colCariSoyadi.VisibleIndex = 2;
            // 
            // colCepTelefon
            // 
            this.colCepTelefon.Caption = "Cep Telefonu";
            this.colCepTelefon.FieldName = "CepTelefon";
            this.colCepTelefon.Name = "colCepTelefon";
            this.colCepTelefon.Visible = true;
            this.colCepTelefon.VisibleIndex = 3;
            // 
            // colRecBasTarih
            // 
            this.colRecBasTarih.Caption = "Reçete Başlangıç";
            this.colRecBasTarih.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colRecBasTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRecBasTarih.FieldName = "RecBasTarih";
            this.colRecBasTarih.Name = "colRecBasTarih";
            this.colRecBasTarih.Visible = true;
            this.colRecBasTarih.VisibleIndex = 4;
            // 
            // colRecBitTarih
            // 
            this.colRecBitTarih.Caption = "Reçete Bitiş";
            this.colRecBitTarih.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colRecBitTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRecBitTarih.FieldName = "RecBitTarih";
            this.colRecBitTarih.Name = "colRecBitTarih";
            this.colRecBitTarih.Visible = true;
            this.colRecBitTarih.VisibleIndex = 5;
            // 
            // colRapBasTarih
            // 
            this.colRapBasTarih.Caption = "Rapor Başlangıç";
            this.colRapBasTarih.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colRapBasTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRapBasTarih.FieldName = "RapBasTarih";
            this.colRapBasTarih.Name = "colRapBasTarih";
            this.colRapBasTarih.Visible = true;
            this.colRapBasTarih.VisibleIndex = 6;
            // 
            // colRapBitTarih
            // 
            this.colRapBitTarih.Caption = "Rapor Bitiş";
            this.colRapBitTarih.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colRapBitTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRapBitTarih.FieldName = "RapBitTarih";
            this.colRapBitTarih.Name = "colRapBitTarih";
            this.colRapBitTarih.Visible = true;
            this.colRapBitTarih.VisibleIndex = 7;
            // 
            // BtnYenile
            // 
            this.BtnYenile.Location = new System.Drawing.Point(12, 510);
            this.BtnYenile.Name = "BtnYenile";
            this.BtnYenile.Size = new System.Drawing.Size(87, 35);
            this.BtnYenile.TabIndex = 1;
            this.BtnYenile.Text = "Yenile";
            this.BtnYenile.Click += new System.EventHandler(this.BtnYenile_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Location = new System.Drawing.Point(105, 510);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(87, 35);
            this.BtnKapat.TabIndex = 2;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // AnaMenuBilgi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 560);
            this.Controls.Add(this.BtnYenile);
            this.Controls.Add(this.BtnKapat);
            this.Controls.Add(this.gridControl1);
            this.Name = "AnaMenuBilgi";
            this.Text = "Cari Hatırlatmaları";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCariKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colCariAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colCariSoyadi;
        private DevExpress.XtraGrid.Columns.GridColumn colCepTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colRecBasTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colRecBitTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colRapBasTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colRapBitTarih;
        private DevExpress.XtraEditors.SimpleButton BtnYenile;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
