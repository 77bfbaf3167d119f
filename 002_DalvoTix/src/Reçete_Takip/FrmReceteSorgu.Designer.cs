namespace DalvoTix.Reçete_Takip
{
    partial class FrmReceteSorgu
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
            this.lblstok = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariSoyadi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVergiNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCepTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHastaYakini = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBasTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBitTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKalanGun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpMenu = new DevExpress.XtraEditors.GroupControl();
            this.BtnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMenu)).BeginInit();
            this.grpMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblstok
            // 
            this.lblstok.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblstok.Appearance.Options.UseFont = true;
            this.lblstok.Appearance.Options.UseTextOptions = true;
            this.lblstok.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblstok.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblstok.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblstok.Location = new System.Drawing.Point(0, 0);
            this.lblstok.Name = "lblstok";
            this.lblstok.Size = new System.Drawing.Size(1084, 49);
            this.lblstok.TabIndex = 0;
            this.lblstok.Text = "Reçete Takip";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 49);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1084, 444);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Liste";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 20);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1080, 422);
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
            this.colVergiNo,
            this.colCepTelefon,
            this.colHastaYakini,
            this.colBasTarih,
            this.colBitTarih,
            this.colKalanGun});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Width = 40;
            // 
            // colCariKodu
            // 
            this.colCariKodu.Caption = "Cari Kodu";
            this.colCariKodu.FieldName = "CariKodu";
            this.colCariKodu.Name = "colCariKodu";
            this.colCariKodu.Visible = true;
            this.colCariKodu.VisibleIndex = 0;
            this.colCariKodu.Width = 90;
            // 
            // colCariAdi
            // 
            this.colCariAdi.Caption = "Adı";
            this.colCariAdi.FieldName = "CariAdi";
            this.colCariAdi.Name = "colCariAdi";
            this.colCariAdi.Visible = true;
            this.colCariAdi.VisibleIndex = 1;
            this.colCariAdi.Width = 130;
            // 
            // colCariSoyadi
            // 
            this.colCariSoyadi.Caption = "Soyadı";
            this.colCariSoyadi.FieldName = "CariSoyadi";
            this.colCariSoyadi.Name = "colCariSoyadi";
            this.colCariSoyadi.Visible = true;
            this.colCariSoyadi.VisibleIndex = 2;
            this.colCariSoyadi.Width = 130;
            // 
            // colVergiNo
            // 
            this.colVergiNo.Caption = "T.C. Kimlik No";
            this.colVergiNo.FieldName = "VergiNo";
            this.colVergiNo.Name = "colVergiNo";
            this.colVergiNo.Visible = true;
            this.colVergiNo.VisibleIndex = 3;
            this.colVergiNo.Width = 100;
            // 
            // colCepTelefon
            // 
            this.colCepTelefon.Caption = "Cep Telefonu";
            this.colCepTelefon.FieldName = "CepTelefon";
            this.colCepTelefon.Name = "colCepTelefon";
            this.colCepTelefon.Visible = true;
            this.colCepTelefon.VisibleIndex = 4;
            this.colCepTelefon.Width = 100;
            // 
            // colHastaYakini
            // 
            this.colHastaYakini.Caption = "Hasta Yakını";
            this.colHastaYakini.FieldName = "HastaYakini";
            this.colHastaYakini.Name = "colHastaYakini";
            this.colHastaYakini.Visible = true;
            this.colHastaYakini.VisibleIndex = 5;
            this.colHastaYakini.Width = 130;
            // 
            // colBasTarih
            // 
            this.colBasTarih.Caption = "Başlangıç Tarihi";
            this.colBasTarih.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colBasTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colBasTarih.FieldName = "BasTarih";
            this.colBasTarih.Name = "colBasTarih";
            this.colBasTarih.Visible = true;
            this.colBasTarih.VisibleIndex = 6;
            this.colBasTarih.Width = 95;
            // 
            // colBitTarih
            // 
            this.colBitTarih.Caption = "Bitiş Tarihi";
            this.colBitTarih.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colBitTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colBitTarih.FieldName = "BitTarih";
            this.colBitTarih.Name = "colBitTarih";
            this.colBitTarih.Visible = true;
            this.colBitTarih.VisibleIndex = 7;
            this.colBitTarih.Width = 95;
            // 
            // colKalanGun
            // 
            this.colKalanGun.Caption = "Kalan Gün";
            this.colKalanGun.DisplayFormat.FormatString = "n0";
            this.colKalanGun.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKalanGun.FieldName = "KalanGun";
            this.colKalanGun.Name = "colKalanGun";
            this.colKalanGun.Visible = true;
            this.colKalanGun.VisibleIndex = 8;
            this.colKalanGun.Width = 70;
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.BtnGuncelle);
            this.grpMenu.Controls.Add(this.dropDownButton1);
            this.grpMenu.Controls.Add(this.BtnKapat);
            this.grpMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpMenu.Location = new System.Drawing.Point(0, 493);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(1084, 68);
            this.grpMenu.TabIndex = 2;
            this.grpMenu.Text = "Menü";
            // 
            // BtnGuncelle
            // 
            this.BtnGuncelle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnGuncelle.Location = new System.Drawing.Point(756, 27);
            this.BtnGuncelle.Name = "BtnGuncelle";
            this.BtnGuncelle.Size = new System.Drawing.Size(100, 35);
            this.BtnGuncelle.TabIndex = 0;
            this.BtnGuncelle.Text = "Güncelle";
            this.BtnGuncelle.Click += new System.EventHandler(this.BtnGuncelle_Click);
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownButton1.Location = new System.Drawing.Point(862, 27);
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Size = new System.Drawing.Size(100, 35);
            this.dropDownButton1.TabIndex = 1;
            this.dropDownButton1.Text = "Dışa Aktar";
            // 
            // BtnKapat
            // 
            this.BtnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKapat.Location = new System.Drawing.Point(968, 27);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(100, 35);
            this.BtnKapat.TabIndex = 2;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // FrmReceteSorgu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 561);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.grpMenu);
            this.Controls.Add(this.lblstok);
            this.Name = "FrmReceteSorgu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Medikal Otomasyon - Reçete Takip";
            this.Load += new System.EventHandler(this.FrmReceteSorgu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMenu)).EndInit();
            this.grpMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblstok;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCariKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colCariAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colCariSoyadi;
        private DevExpress.XtraGrid.Columns.GridColumn colVergiNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCepTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colHastaYakini;
        private DevExpress.XtraGrid.Columns.GridColumn colBasTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colBitTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colKalanGun;
        private DevExpress.XtraEditors.GroupControl grpMenu;
        private DevExpress.XtraEditors.SimpleButton BtnGuncelle;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
