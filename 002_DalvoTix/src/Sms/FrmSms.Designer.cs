namespace DalvoTix.Sms
{
    partial class FrmSms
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSms));
            this.GrupMenu = new DevExpress.XtraEditors.GroupControl();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnMesajSil = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.BtnKontorSorgula = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtnTopluGonder = new DevExpress.XtraEditors.SimpleButton();
            this.BtnGonder = new DevExpress.XtraEditors.SimpleButton();
            this.lblcari = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMesaj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.TxtMesaj = new DevExpress.XtraEditors.MemoEdit();
            this.TxtMesaj.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.False;
            this.LblKarakterSayisi = new DevExpress.XtraEditors.LabelControl();
            this.smsMesajBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCariTuru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colListeCariKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colListeCariAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colListeCariSoyadi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colListeCepTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colListeRecBitTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            ((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).BeginInit();
            this.GrupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMesaj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsMesajBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // GrupMenu
            // 
            this.GrupMenu.Controls.Add(this.BtnKapat);
            this.GrupMenu.Controls.Add(this.simpleButton1);
            this.GrupMenu.Controls.Add(this.BtnMesajSil);
            this.GrupMenu.Controls.Add(this.textEdit1);
            this.GrupMenu.Controls.Add(this.BtnKontorSorgula);
            this.GrupMenu.Controls.Add(this.labelControl1);
            this.GrupMenu.Controls.Add(this.BtnTopluGonder);
            this.GrupMenu.Controls.Add(this.BtnGonder);
            this.GrupMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GrupMenu.Location = new System.Drawing.Point(0, 492);
            this.GrupMenu.Name = "GrupMenu";
            this.GrupMenu.Size = new System.Drawing.Size(1151, 63);
            this.GrupMenu.TabIndex = 16;
            this.GrupMenu.Text = "Menü";
            // 
            // BtnKapat
            // 
            this.BtnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKapat.ImageOptions.ImageIndex = 3;
            this.BtnKapat.Location = new System.Drawing.Point(1059, 23);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(87, 35);
            this.BtnKapat.TabIndex = 3;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.ImageOptions.ImageIndex = 2;
            this.simpleButton1.Location = new System.Drawing.Point(594, 23);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(87, 35);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "Mesaj Ekle";
            this.simpleButton1.Click += new System.EventHandler(this.BtnMesajEkle_Click);
            // 
            // BtnMesajSil
            // 
            this.BtnMesajSil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnMesajSil.ImageOptions.ImageIndex = 2;
            this.BtnMesajSil.Location = new System.Drawing.Point(687, 23);
            this.BtnMesajSil.Name = "BtnMesajSil";
            this.BtnMesajSil.Size = new System.Drawing.Size(87, 35);
            this.BtnMesajSil.TabIndex = 0;
            this.BtnMesajSil.Text = "Mesaj Sil";
            this.BtnMesajSil.Click += new System.EventHandler(this.BtnMesajSil_Click);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(1118, 2);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(28, 20);
            this.textEdit1.TabIndex = 13;
            this.textEdit1.Visible = false;
            // 
            // BtnKontorSorgula
            // 
            this.BtnKontorSorgula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKontorSorgula.ImageOptions.ImageIndex = 2;
            this.BtnKontorSorgula.Location = new System.Drawing.Point(780, 23);
            this.BtnKontorSorgula.Name = "BtnKontorSorgula";
            this.BtnKontorSorgula.Size = new System.Drawing.Size(87, 35);
            this.BtnKontorSorgula.TabIndex = 0;
            this.BtnKontorSorgula.Text = "Kontör Sorgula";
            this.BtnKontorSorgula.Click += new System.EventHandler(this.BtnKontorSorgula_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(374, 39);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = resources.GetString("labelControl1.Text");
            // 
            // BtnTopluGonder
            // 
            this.BtnTopluGonder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnTopluGonder.ImageOptions.ImageIndex = 2;
            this.BtnTopluGonder.Location = new System.Drawing.Point(873, 23);
            this.BtnTopluGonder.Name = "BtnTopluGonder";
            this.BtnTopluGonder.Size = new System.Drawing.Size(87, 35);
            this.BtnTopluGonder.TabIndex = 0;
            this.BtnTopluGonder.Text = "Toplu Gönder";
            this.BtnTopluGonder.Click += new System.EventHandler(this.BtnTopluGonder_Click);
            // 
            // BtnGonder
            // 
            this.BtnGonder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnGonder.ImageOptions.ImageIndex = 2;
            this.BtnGonder.Location = new System.Drawing.Point(966, 23);
            this.BtnGonder.Name = "BtnGonder";
            this.BtnGonder.Size = new System.Drawing.Size(87, 35);
            this.BtnGonder.TabIndex = 0;
            this.BtnGonder.Text = "Gönder";
            this.BtnGonder.Click += new System.EventHandler(this.BtnGonder_Click);
            // 
            // lblcari
            // 
            this.lblcari.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblcari.Appearance.Options.UseFont = true;
            this.lblcari.Appearance.Options.UseTextOptions = true;
            this.lblcari.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblcari.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblcari.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblcari.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblcari.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblcari.Location = new System.Drawing.Point(0, 0);
            this.lblcari.Name = "lblcari";
            this.lblcari.Size = new System.Drawing.Size(1151, 49);
            this.lblcari.TabIndex = 15;
            this.lblcari.Text = "Sms Gönderim İşlemleri";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.groupControl4);
            this.groupControl3.Controls.Add(this.groupControl1);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl3.Location = new System.Drawing.Point(0, 252);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(1151, 240);
            this.groupControl3.TabIndex = 18;
            this.groupControl3.Text = "Mesaj Bilgileri";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.gridControl2);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Location = new System.Drawing.Point(2, 120);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(1147, 118);
            this.groupControl4.TabIndex = 19;
            this.groupControl4.Text = "Kayıtlı Mesajlar";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(2, 20);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1143, 96);
            this.gridControl2.TabIndex = 0;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colSiraNo,
            this.colMesaj});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.BestFitMaxRowCount = 3;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView2_CustomColumnDisplayText);
            this.gridView2.Click += new System.EventHandler(this.gridView2_Click);
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colSiraNo
            // 
            this.colSiraNo.Caption = "Sıra No";
            this.colSiraNo.Name = "colSiraNo";
            this.colSiraNo.OptionsColumn.AllowEdit = false;
            this.colSiraNo.Visible = true;
            this.colSiraNo.VisibleIndex = 0;
            this.colSiraNo.Width = 44;
            // 
            // colMesaj
            // 
            this.colMesaj.Caption = "Mesaj";
            this.colMesaj.FieldName = "SmsAdi";
            this.colMesaj.Name = "colMesaj";
            this.colMesaj.OptionsColumn.AllowEdit = false;
            this.colMesaj.Visible = true;
            this.colMesaj.VisibleIndex = 1;
            this.colMesaj.Width = 1083;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.TxtMesaj);
            this.groupControl1.Controls.Add(this.LblKarakterSayisi);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(2, 20);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1147, 100);
            this.groupControl1.TabIndex = 17;
            this.groupControl1.Text = "Mesaj Kutusu";
            // 
            // TxtMesaj
            // 
            this.TxtMesaj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtMesaj.Location = new System.Drawing.Point(3, 23);
            this.TxtMesaj.Name = "TxtMesaj";
            this.TxtMesaj.Size = new System.Drawing.Size(1139, 73);
            this.TxtMesaj.TabIndex = 1;
            this.TxtMesaj.TextChanged += new System.EventHandler(this.TxtMesaj_TextChanged);
            // 
            // LblKarakterSayisi
            // 
            this.LblKarakterSayisi.Location = new System.Drawing.Point(92, 4);
            this.LblKarakterSayisi.Name = "LblKarakterSayisi";
            this.LblKarakterSayisi.Size = new System.Drawing.Size(71, 13);
            this.LblKarakterSayisi.TabIndex = 1;
            this.LblKarakterSayisi.Text = "Karakter Sayısı";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 49);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1151, 203);
            this.gridControl1.TabIndex = 19;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCariTuru,
            this.colListeCariKodu,
            this.colListeCariAdi,
            this.colListeCariSoyadi,
            this.colListeCepTelefon,
            this.colListeRecBitTarih});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colListeRecBitTarih, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colCariTuru
            // 
            this.colCariTuru.Caption = "Cari Türü";
            this.colCariTuru.FieldName = "CariTuru";
            this.colCariTuru.Name = "colCariTuru";
            this.colCariTuru.Visible = true;
            this.colCariTuru.VisibleIndex = 0;
            // 
            // colListeCariKodu
            // 
            this.colListeCariKodu.Caption = "Cari Kodu";
            this.colListeCariKodu.FieldName = "CariKodu";
            this.colListeCariKodu.Name = "colListeCariKodu";
            this.colListeCariKodu.OptionsColumn.AllowEdit = false;
            this.colListeCariKodu.Visible = true;
            this.colListeCariKodu.VisibleIndex = 1;
            // 
            // colListeCariAdi
            // 
            this.colListeCariAdi.Caption = "Cari Adı";
            this.colListeCariAdi.FieldName = "CariAdi";
            this.colListeCariAdi.Name = "colListeCariAdi";
            this.colListeCariAdi.OptionsColumn.AllowEdit = false;
            this.colListeCariAdi.Visible = true;
            this.colListeCariAdi.VisibleIndex = 2;
            // 
            // colListeCariSoyadi
            // 
            this.colListeCariSoyadi.Caption = "Cari Soyadı";
            this.colListeCariSoyadi.FieldName = "CariSoyadi";
            this.colListeCariSoyadi.Name = "colListeCariSoyadi";
            this.colListeCariSoyadi.OptionsColumn.AllowEdit = false;
            this.colListeCariSoyadi.Visible = true;
            this.colListeCariSoyadi.VisibleIndex = 3;
            // 
            // colListeCepTelefon
            // 
            this.colListeCepTelefon.Caption = "Cep Telefonu";
            this.colListeCepTelefon.FieldName = "CepTelefon";
            this.colListeCepTelefon.Name = "colListeCepTelefon";
            this.colListeCepTelefon.OptionsColumn.AllowEdit = false;
            this.colListeCepTelefon.Visible = true;
            this.colListeCepTelefon.VisibleIndex = 4;
            // 
            // colListeRecBitTarih
            // 
            this.colListeRecBitTarih.Caption = "Reçete Bitiş Tarihi";
            this.colListeRecBitTarih.FieldName = "RecBitTarih";
            this.colListeRecBitTarih.Name = "colListeRecBitTarih";
            this.colListeRecBitTarih.OptionsColumn.AllowEdit = false;
            this.colListeRecBitTarih.Visible = true;
            this.colListeRecBitTarih.VisibleIndex = 5;
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownButton1.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.dropDownButton1.Location = new System.Drawing.Point(1024, 11);
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Size = new System.Drawing.Size(122, 34);
            this.dropDownButton1.TabIndex = 20;
            this.dropDownButton1.Text = "Raporlar";
            // 
            // FrmSms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1151, 555);
            this.Controls.Add(this.dropDownButton1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.GrupMenu);
            this.Controls.Add(this.lblcari);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSms";
            this.Text = "Medikal Otomasyon - Sms Gönderim İşlemleri";
            ((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).EndInit();
            this.GrupMenu.ResumeLayout(false);
            this.GrupMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMesaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsMesajBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl GrupMenu;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.SimpleButton BtnGonder;
        private DevExpress.XtraEditors.LabelControl lblcari;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl LblKarakterSayisi;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colListeCariKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colListeCariAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colListeCepTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colListeRecBitTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colListeCariSoyadi;
        private DevExpress.XtraGrid.Columns.GridColumn colCariTuru;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraEditors.SimpleButton BtnTopluGonder;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtnKontorSorgula;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.SimpleButton BtnMesajSil;
        private System.Windows.Forms.BindingSource smsMesajBindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colSiraNo;
        private DevExpress.XtraGrid.Columns.GridColumn colMesaj;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.MemoEdit TxtMesaj;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
