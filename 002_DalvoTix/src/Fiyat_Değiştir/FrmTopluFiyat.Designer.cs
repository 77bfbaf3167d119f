namespace DalvoTix.Fiyat_Değiştir
{
    partial class FrmTopluFiyat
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
            colAlisFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            colSatisFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            colToptanSatis = new DevExpress.XtraGrid.Columns.GridColumn();
            CmbFiyatAlani = new DevExpress.XtraEditors.ComboBoxEdit();
            CalcOran = new DevExpress.XtraEditors.CalcEdit();
            BtnKaydet = new DevExpress.XtraEditors.SimpleButton();
            BtnUygula = new DevExpress.XtraEditors.SimpleButton();
            BtnYenile = new DevExpress.XtraEditors.SimpleButton();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CmbFiyatAlani.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CalcOran.Properties).BeginInit();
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
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colStokKodu, colStokAdi, colBarkod, colBirimi, colAlisFiyati, colSatisFiyati, colToptanSatis });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            colId.FieldName = "Id";
            colId.Name = "colId";
            colId.OptionsColumn.AllowEdit = false;
            colId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colStokKodu
            // 
            colStokKodu.Caption = "Stok Kodu";
            colStokKodu.FieldName = "StokKodu";
            colStokKodu.Name = "colStokKodu";
            colStokKodu.OptionsColumn.AllowEdit = false;
            colStokKodu.Visible = true;
            colStokKodu.VisibleIndex = 0;
            colStokKodu.Width = 100;
            // 
            // colStokAdi
            // 
            colStokAdi.Caption = "Stok Adı";
            colStokAdi.FieldName = "StokAdi";
            colStokAdi.Name = "colStokAdi";
            colStokAdi.OptionsColumn.AllowEdit = false;
            colStokAdi.Visible = true;
            colStokAdi.VisibleIndex = 1;
            colStokAdi.Width = 240;
            // 
            // colBarkod
            // 
            colBarkod.Caption = "Barkod";
            colBarkod.FieldName = "Barkod";
            colBarkod.Name = "colBarkod";
            colBarkod.OptionsColumn.AllowEdit = false;
            colBarkod.Visible = true;
            colBarkod.VisibleIndex = 2;
            colBarkod.Width = 120;
            // 
            // colBirimi
            // 
            colBirimi.Caption = "Birim";
            colBirimi.FieldName = "Birimi";
            colBirimi.Name = "colBirimi";
            colBirimi.OptionsColumn.AllowEdit = false;
            colBirimi.Visible = true;
            colBirimi.VisibleIndex = 3;
            colBirimi.Width = 60;
            // 
            // colAlisFiyati
            // 
            colAlisFiyati.Caption = "Alış Fiyatı";
            colAlisFiyati.DisplayFormat.FormatString = "n2";
            colAlisFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAlisFiyati.FieldName = "AlisFiyati";
            colAlisFiyati.Name = "colAlisFiyati";
            colAlisFiyati.Visible = true;
            colAlisFiyati.VisibleIndex = 4;
            colAlisFiyati.Width = 100;
            // 
            // colSatisFiyati
            // 
            colSatisFiyati.Caption = "Satış Fiyatı";
            colSatisFiyati.DisplayFormat.FormatString = "n2";
            colSatisFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSatisFiyati.FieldName = "SatisFiyati";
            colSatisFiyati.Name = "colSatisFiyati";
            colSatisFiyati.Visible = true;
            colSatisFiyati.VisibleIndex = 5;
            colSatisFiyati.Width = 100;
            // 
            // colToptanSatis
            // 
            colToptanSatis.Caption = "Toptan Satış Fiyatı";
            colToptanSatis.DisplayFormat.FormatString = "n2";
            colToptanSatis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colToptanSatis.FieldName = "ToptanSatis";
            colToptanSatis.Name = "colToptanSatis";
            colToptanSatis.Visible = true;
            colToptanSatis.VisibleIndex = 6;
            colToptanSatis.Width = 120;
            // 
            // CmbFiyatAlani
            // 
            CmbFiyatAlani.Name = "CmbFiyatAlani";
            CmbFiyatAlani.Properties.Items.AddRange(new object[] { "Satış Fiyatı", "Toptan Satış Fiyatı", "Alış Fiyatı" });
            CmbFiyatAlani.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            CmbFiyatAlani.Size = new System.Drawing.Size(180, 20);
            CmbFiyatAlani.TabIndex = 1;
            // 
            // CalcOran
            // 
            CalcOran.Name = "CalcOran";
            CalcOran.Properties.NullValuePrompt = "Değişim oranı (%)";
            CalcOran.Properties.NullValuePromptShowForEmptyValue = true;
            CalcOran.Size = new System.Drawing.Size(140, 20);
            CalcOran.TabIndex = 2;
            // 
            // BtnKaydet
            // 
            BtnKaydet.Name = "BtnKaydet";
            BtnKaydet.Size = new System.Drawing.Size(112, 36);
            BtnKaydet.TabIndex = 3;
            BtnKaydet.Text = "Kaydet";
            BtnKaydet.Click += BtnKaydet_Click;
            // 
            // BtnUygula
            // 
            BtnUygula.Name = "BtnUygula";
            BtnUygula.Size = new System.Drawing.Size(112, 36);
            BtnUygula.TabIndex = 4;
            BtnUygula.Text = "Oranı Uygula";
            BtnUygula.Click += BtnUygula_Click;
            // 
            // BtnYenile
            // 
            BtnYenile.Name = "BtnYenile";
            BtnYenile.Size = new System.Drawing.Size(112, 36);
            BtnYenile.TabIndex = 5;
            BtnYenile.Text = "Yenile";
            BtnYenile.Click += BtnYenile_Click;
            // 
            // BtnKapat
            // 
            BtnKapat.Name = "BtnKapat";
            BtnKapat.Size = new System.Drawing.Size(112, 36);
            BtnKapat.TabIndex = 6;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // FrmTopluFiyat
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1000, 620);
            Controls.Add(gridControl1);
            Controls.Add(BtnKaydet);
            Controls.Add(BtnUygula);
            Controls.Add(BtnYenile);
            Controls.Add(BtnKapat);
            Name = "FrmTopluFiyat";
            Text = "Toplu Fiyat Değişikliği";
            Load += FrmTopluFiyat_Load;
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)CmbFiyatAlani.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CalcOran.Properties).EndInit();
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
        private DevExpress.XtraGrid.Columns.GridColumn colAlisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colSatisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colToptanSatis;
        private DevExpress.XtraEditors.ComboBoxEdit CmbFiyatAlani;
        private DevExpress.XtraEditors.CalcEdit CalcOran;
        private DevExpress.XtraEditors.SimpleButton BtnKaydet;
        private DevExpress.XtraEditors.SimpleButton BtnUygula;
        private DevExpress.XtraEditors.SimpleButton BtnYenile;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
