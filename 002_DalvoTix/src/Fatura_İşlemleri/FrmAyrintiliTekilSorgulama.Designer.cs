namespace DalvoTix.Fatura_İşlemleri
{
    partial class FrmAyrintiliTekilSorgulama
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAyrintiliTekilSorgulama));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.BtnUrunSec = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtUrunNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtSayfa = new DevExpress.XtraEditors.TextEdit();
            this.TxtAdet = new DevExpress.XtraEditors.TextEdit();
            this.TxtManuelUretimTarihi = new DevExpress.XtraEditors.TextEdit();
            this.BtnSorgula = new DevExpress.XtraEditors.SimpleButton();
            this.SNCSorunce = new System.Windows.Forms.BindingSource(this.components);
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.GrupMenu = new DevExpress.XtraEditors.GroupControl();
            this.LabDurum = new DevExpress.XtraEditors.LabelControl();
            this.lblbaslik = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colkaynak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunTanimi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colseriNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collotBatchNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimTarihiText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsonKullanmaTarihiText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsahibiUnvan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbildirimTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbildirimDurumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colessizKimlik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUrunNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSayfa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAdet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtManuelUretimTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SNCSorunce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).BeginInit();
            this.GrupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.BtnUrunSec);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.TxtUrunNo);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 60);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1358, 71);
            this.groupControl1.TabIndex = 35;
            this.groupControl1.Text = "Barkod";
            // 
            // BtnUrunSec
            // 
            this.BtnUrunSec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnUrunSec.Location = new System.Drawing.Point(1219, 28);
            this.BtnUrunSec.Name = "BtnUrunSec";
            this.BtnUrunSec.Size = new System.Drawing.Size(133, 37);
            this.BtnUrunSec.TabIndex = 1;
            this.BtnUrunSec.Text = "Ürün Numarası Seç";
            this.BtnUrunSec.Click += new System.EventHandler(this.BtnUrunSec_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl8.Appearance.Options.UseBorderColor = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(6, 32);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(111, 27);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Ürün Numarası :";
            // 
            // TxtUrunNo
            // 
            this.TxtUrunNo.Location = new System.Drawing.Point(124, 34);
            this.TxtUrunNo.Name = "TxtUrunNo";
            this.TxtUrunNo.Size = new System.Drawing.Size(292, 22);
            this.TxtUrunNo.TabIndex = 0;
            this.TxtUrunNo.TextChanged += new System.EventHandler(this.TxtUrunNo_TextChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(491, 47);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(117, 16);
            this.labelControl4.TabIndex = 28;
            this.labelControl4.Text = "sayfa sayısını giriniz.";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(163, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(199, 16);
            this.labelControl2.TabIndex = 28;
            this.labelControl2.Text = "Maksimum 250 değer girebilirsiniz.";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl3.Appearance.Options.UseBorderColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(359, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(85, 27);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Sayfa :";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl1.Appearance.Options.UseBorderColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(6, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(111, 27);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Kayıt Sayısı :";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl5.Appearance.Options.UseBorderColor = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(629, 41);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(122, 27);
            this.labelControl5.TabIndex = 30;
            this.labelControl5.Text = "Manuel Ürt. Tarihi :";
            // 
            // TxtSayfa
            // 
            this.TxtSayfa.EditValue = "0";
            this.TxtSayfa.Location = new System.Drawing.Point(451, 43);
            this.TxtSayfa.Name = "TxtSayfa";
            this.TxtSayfa.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtSayfa.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TxtSayfa.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TxtSayfa.Properties.Mask.EditMask = "d";
            this.TxtSayfa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtSayfa.Size = new System.Drawing.Size(33, 22);
            this.TxtSayfa.TabIndex = 3;
            // 
            // TxtAdet
            // 
            this.TxtAdet.EditValue = "50";
            this.TxtAdet.Location = new System.Drawing.Point(124, 43);
            this.TxtAdet.Name = "TxtAdet";
            this.TxtAdet.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtAdet.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TxtAdet.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TxtAdet.Properties.Mask.EditMask = "d";
            this.TxtAdet.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtAdet.Size = new System.Drawing.Size(33, 22);
            this.TxtAdet.TabIndex = 2;
            // 
            // TxtManuelUretimTarihi
            // 
            this.TxtManuelUretimTarihi.Enabled = true;
            this.TxtManuelUretimTarihi.Location = new System.Drawing.Point(757, 43);
            this.TxtManuelUretimTarihi.Name = "TxtManuelUretimTarihi";
            this.TxtManuelUretimTarihi.Properties.AllowFocused = true;
            this.TxtManuelUretimTarihi.Properties.ReadOnly = false;
            this.TxtManuelUretimTarihi.Properties.NullValuePrompt = "örn: 2025-01-15";
            this.TxtManuelUretimTarihi.Size = new System.Drawing.Size(145, 22);
            this.TxtManuelUretimTarihi.TabIndex = 31;
            // 
            // BtnSorgula
            // 
            this.BtnSorgula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSorgula.Location = new System.Drawing.Point(1142, 33);
            this.BtnSorgula.Name = "BtnSorgula";
            this.BtnSorgula.Size = new System.Drawing.Size(101, 43);
            this.BtnSorgula.TabIndex = 0;
            this.BtnSorgula.Text = "Sorgula";
            this.BtnSorgula.Click += new System.EventHandler(this.BtnSorgula_Click);
            // 
            // SNCSorunce
            // 
            this.SNCSorunce.DataSource = typeof(DalvoTix.Fatura_İşlemleri.FrmAyrintiliTekilSorgulama.FaturaLotSeriSatir);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKapat.Location = new System.Drawing.Point(1251, 33);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(101, 43);
            this.BtnKapat.TabIndex = 1;
            this.BtnKapat.Text = "Seç";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // GrupMenu
            // 
            this.GrupMenu.Controls.Add(this.LabDurum);
            this.GrupMenu.Controls.Add(this.labelControl5);
            this.GrupMenu.Controls.Add(this.TxtManuelUretimTarihi);
            this.GrupMenu.Controls.Add(this.labelControl4);
            this.GrupMenu.Controls.Add(this.labelControl2);
            this.GrupMenu.Controls.Add(this.labelControl3);
            this.GrupMenu.Controls.Add(this.labelControl1);
            this.GrupMenu.Controls.Add(this.TxtSayfa);
            this.GrupMenu.Controls.Add(this.TxtAdet);
            this.GrupMenu.Controls.Add(this.BtnSorgula);
            this.GrupMenu.Controls.Add(this.BtnKapat);
            this.GrupMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GrupMenu.Location = new System.Drawing.Point(0, 563);
            this.GrupMenu.Name = "GrupMenu";
            this.GrupMenu.Size = new System.Drawing.Size(1358, 84);
            this.GrupMenu.TabIndex = 34;
            this.GrupMenu.Text = "Menü";
            // 
            // LabDurum
            // 
            this.LabDurum.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LabDurum.Appearance.Options.UseFont = true;
            this.LabDurum.Location = new System.Drawing.Point(6, 69);
            this.LabDurum.Name = "LabDurum";
            this.LabDurum.Size = new System.Drawing.Size(0, 14);
            this.LabDurum.TabIndex = 29;
            // 
            // lblbaslik
            // 
            this.lblbaslik.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblbaslik.Appearance.Options.UseFont = true;
            this.lblbaslik.Appearance.Options.UseTextOptions = true;
            this.lblbaslik.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblbaslik.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblbaslik.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblbaslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblbaslik.Location = new System.Drawing.Point(0, 0);
            this.lblbaslik.Name = "lblbaslik";
            this.lblbaslik.Size = new System.Drawing.Size(1358, 60);
            this.lblbaslik.TabIndex = 33;
            this.lblbaslik.Text = "Fatura İçin ÜTS Lot / Seri / Üretim Tarihi Seçimi";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 131);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1358, 432);
            this.groupControl2.TabIndex = 36;
            this.groupControl2.Text = "Barkoda Ait Lot / Seri Bilgileri";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.SNCSorunce;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 25);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1354, 405);
            this.gridControl1.TabIndex = 37;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkaynak,
            this.colurunNumarasi,
            this.colurunTanimi,
            this.colseriNumarasi,
            this.collotBatchNumarasi,
            this.coladet,
            this.coluretimTarihiText,
            this.colsonKullanmaTarihiText,
            this.colsahibiUnvan,
            this.colbildirimTipi,
            this.colbildirimDurumu,
            this.colessizKimlik});
            this.gridView1.DetailHeight = 431;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colkaynak
            // 
            this.colkaynak.Caption = "Kaynak";
            this.colkaynak.FieldName = "kaynak";
            this.colkaynak.Name = "colkaynak";
            this.colkaynak.OptionsColumn.AllowEdit = false;
            this.colkaynak.Visible = true;
            this.colkaynak.VisibleIndex = 0;
            this.colkaynak.Width = 120;
            // 
            // colurunNumarasi
            // 
            this.colurunNumarasi.Caption = "Ürün No";
            this.colurunNumarasi.FieldName = "urunNumarasi";
            this.colurunNumarasi.Name = "colurunNumarasi";
            this.colurunNumarasi.OptionsColumn.AllowEdit = false;
            this.colurunNumarasi.Visible = true;
            this.colurunNumarasi.VisibleIndex = 1;
            this.colurunNumarasi.Width = 120;
            // 
            // colurunTanimi
            // 
            this.colurunTanimi.Caption = "Ürün Adı";
            this.colurunTanimi.FieldName = "urunTanimi";
            this.colurunTanimi.Name = "colurunTanimi";
            this.colurunTanimi.OptionsColumn.AllowEdit = false;
            this.colurunTanimi.Visible = true;
            this.colurunTanimi.VisibleIndex = 2;
            this.colurunTanimi.Width = 260;
            // 
            // colseriNumarasi
            // 
            this.colseriNumarasi.Caption = "Seri No";
            this.colseriNumarasi.FieldName = "seriNumarasi";
            this.colseriNumarasi.Name = "colseriNumarasi";
            this.colseriNumarasi.OptionsColumn.AllowEdit = false;
            this.colseriNumarasi.Visible = true;
            this.colseriNumarasi.VisibleIndex = 3;
            this.colseriNumarasi.Width = 130;
            // 
            // collotBatchNumarasi
            // 
            this.collotBatchNumarasi.Caption = "Lot No";
            this.collotBatchNumarasi.FieldName = "lotBatchNumarasi";
            this.collotBatchNumarasi.Name = "collotBatchNumarasi";
            this.collotBatchNumarasi.OptionsColumn.AllowEdit = false;
            this.collotBatchNumarasi.Visible = true;
            this.collotBatchNumarasi.VisibleIndex = 4;
            this.collotBatchNumarasi.Width = 130;
            // 
            // coladet
            // 
            this.coladet.Caption = "Adet";
            this.coladet.DisplayFormat.FormatString = "N0";
            this.coladet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coladet.FieldName = "adet";
            this.coladet.Name = "coladet";
            this.coladet.OptionsColumn.AllowEdit = false;
            this.coladet.Visible = true;
            this.coladet.VisibleIndex = 5;
            this.coladet.Width = 60;
            // 
            // coluretimTarihiText
            // 
            this.coluretimTarihiText.Caption = "Üretim Tarihi";
            this.coluretimTarihiText.FieldName = "uretimTarihiText";
            this.coluretimTarihiText.Name = "coluretimTarihiText";
            this.coluretimTarihiText.OptionsColumn.AllowEdit = false;
            this.coluretimTarihiText.Visible = true;
            this.coluretimTarihiText.VisibleIndex = 6;
            this.coluretimTarihiText.Width = 100;
            // 
            // colsonKullanmaTarihiText
            // 
            this.colsonKullanmaTarihiText.Caption = "Son Kullanma";
            this.colsonKullanmaTarihiText.FieldName = "sonKullanmaTarihiText";
            this.colsonKullanmaTarihiText.Name = "colsonKullanmaTarihiText";
            this.colsonKullanmaTarihiText.OptionsColumn.AllowEdit = false;
            this.colsonKullanmaTarihiText.Visible = true;
            this.colsonKullanmaTarihiText.VisibleIndex = 7;
            this.colsonKullanmaTarihiText.Width = 100;
            // 
            // colsahibiUnvan
            // 
            this.colsahibiUnvan.Caption = "Sahibi Ünvan";
            this.colsahibiUnvan.FieldName = "sahibiUnvan";
            this.colsahibiUnvan.Name = "colsahibiUnvan";
            this.colsahibiUnvan.OptionsColumn.AllowEdit = false;
            this.colsahibiUnvan.Visible = true;
            this.colsahibiUnvan.VisibleIndex = 8;
            this.colsahibiUnvan.Width = 180;
            // 
            // colbildirimTipi
            // 
            this.colbildirimTipi.Caption = "Bildirim Tipi";
            this.colbildirimTipi.FieldName = "bildirimTipi";
            this.colbildirimTipi.Name = "colbildirimTipi";
            this.colbildirimTipi.OptionsColumn.AllowEdit = false;
            this.colbildirimTipi.Visible = true;
            this.colbildirimTipi.VisibleIndex = 9;
            this.colbildirimTipi.Width = 100;
            // 
            // colbildirimDurumu
            // 
            this.colbildirimDurumu.Caption = "Bildirim Durumu";
            this.colbildirimDurumu.FieldName = "bildirimDurumu";
            this.colbildirimDurumu.Name = "colbildirimDurumu";
            this.colbildirimDurumu.OptionsColumn.AllowEdit = false;
            this.colbildirimDurumu.Visible = true;
            this.colbildirimDurumu.VisibleIndex = 10;
            this.colbildirimDurumu.Width = 120;
            // 
            // colessizKimlik
            // 
            this.colessizKimlik.Caption = "Eşsiz Kimlik";
            this.colessizKimlik.FieldName = "essizKimlik";
            this.colessizKimlik.Name = "colessizKimlik";
            this.colessizKimlik.OptionsColumn.AllowEdit = false;
            this.colessizKimlik.Visible = true;
            this.colessizKimlik.VisibleIndex = 11;
            this.colessizKimlik.Width = 160;
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownButton1.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.dropDownButton1.Location = new System.Drawing.Point(1210, 14);
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Size = new System.Drawing.Size(142, 42);
            this.dropDownButton1.TabIndex = 37;
            this.dropDownButton1.Text = "Raporlar";
            // 
            // FrmAyrintiliTekilSorgulama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1358, 647);
            this.Controls.Add(this.dropDownButton1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.GrupMenu);
            this.Controls.Add(this.lblbaslik);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmAyrintiliTekilSorgulama";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Medikal Otomasyon - Fatura İçin ÜTS Lot / Seri Seçimi";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtUrunNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSayfa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAdet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtManuelUretimTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SNCSorunce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).EndInit();
            this.GrupMenu.ResumeLayout(false);
            this.GrupMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton BtnUrunSec;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit TxtUrunNo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit TxtSayfa;
        private DevExpress.XtraEditors.TextEdit TxtAdet;
        private DevExpress.XtraEditors.TextEdit TxtManuelUretimTarihi;
        private DevExpress.XtraEditors.SimpleButton BtnSorgula;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.GroupControl GrupMenu;
        private DevExpress.XtraEditors.LabelControl LabDurum;
        private DevExpress.XtraEditors.LabelControl lblbaslik;
        private System.Windows.Forms.BindingSource SNCSorunce;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colkaynak;
        private DevExpress.XtraGrid.Columns.GridColumn colurunNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn colurunTanimi;
        private DevExpress.XtraGrid.Columns.GridColumn colseriNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn collotBatchNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn coladet;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimTarihiText;
        private DevExpress.XtraGrid.Columns.GridColumn colsonKullanmaTarihiText;
        private DevExpress.XtraGrid.Columns.GridColumn colsahibiUnvan;
        private DevExpress.XtraGrid.Columns.GridColumn colbildirimTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colbildirimDurumu;
        private DevExpress.XtraGrid.Columns.GridColumn colessizKimlik;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
    }
}
