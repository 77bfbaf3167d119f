using System;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using DalvoTix.Tools;

namespace DalvoTix.Kasa_Hareketleri
{
    partial class FrmKasaHareketleri
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl lblkasa;
        private DevExpress.XtraEditors.GroupControl grpMenu;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.SimpleButton BtnGuncelle;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;


        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colFisKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colHareket;
        private DevExpress.XtraGrid.Columns.GridColumn colKasaKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colKasaAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colOdemeTuruKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colOdemeTuruAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colCariKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colCariAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colSaat;
        private DevExpress.XtraGrid.Columns.GridColumn colCariSoyadi;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraEditors.SimpleButton btnHepsiniGoster;
        private DevExpress.XtraEditors.SimpleButton archiveButton;
        private System.Windows.Forms.Label listeDurumu;
        private DevExpress.XtraEditors.TextEdit listeArama;
        private string sutunDosyasi;
        private bool sutunYukleniyor;
        private System.Windows.Forms.Timer sutunTimer;
        private System.Windows.Forms.Timer listeAramaTimer;
        private DevExpress.XtraEditors.DateEdit baslangic;
        private DevExpress.XtraEditors.DateEdit bitis;
        private DevExpress.XtraEditors.ComboBoxEdit hareketTuru;
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private void InitializeComponent()
        {
            lblkasa = new DevExpress.XtraEditors.LabelControl();
            grpMenu = new DevExpress.XtraEditors.GroupControl();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            btnHepsiniGoster = new DevExpress.XtraEditors.SimpleButton();
            BtnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colFisKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colHareket = new DevExpress.XtraGrid.Columns.GridColumn();
            colKasaKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colKasaAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colOdemeTuruKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colOdemeTuruAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colCariKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colCariAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colCariSoyadi = new DevExpress.XtraGrid.Columns.GridColumn();
            colTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            colSaat = new DevExpress.XtraGrid.Columns.GridColumn();
            colTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            ((System.ComponentModel.ISupportInitialize)grpMenu).BeginInit();
            ((System.Windows.Forms.Control)grpMenu).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            ((System.Windows.Forms.Control)groupControl1).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            base.SuspendLayout();
            // 
            // lblkasa
            // 
            ((DevExpress.Utils.AppearanceObject)lblkasa.Appearance).Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            ((DevExpress.Utils.AppearanceOptions)lblkasa.Appearance.Options).UseFont = true;
            ((DevExpress.Utils.AppearanceOptions)lblkasa.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)lblkasa.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblkasa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            ((DevExpress.XtraEditors.BaseControl)lblkasa).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((System.Windows.Forms.Control)lblkasa).Dock = System.Windows.Forms.DockStyle.Top;
            lblkasa.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((System.Windows.Forms.Control)lblkasa).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)lblkasa).Name = "lblkasa";
            ((System.Windows.Forms.Control)lblkasa).Size = new System.Drawing.Size(1242, 49);
            ((System.Windows.Forms.Control)lblkasa).TabIndex = 11;
            ((System.Windows.Forms.Control)lblkasa).Text = "Kasa Hareketleri";
            // 
            // grpMenu
            // 
            ((System.Windows.Forms.Control)grpMenu).Controls.Add((System.Windows.Forms.Control)BtnKapat);
            ((System.Windows.Forms.Control)grpMenu).Controls.Add((System.Windows.Forms.Control)btnHepsiniGoster);
            ((System.Windows.Forms.Control)grpMenu).Controls.Add((System.Windows.Forms.Control)BtnGuncelle);
            ((System.Windows.Forms.Control)grpMenu).Dock = System.Windows.Forms.DockStyle.Bottom;
            ((System.Windows.Forms.Control)grpMenu).Location = new System.Drawing.Point(0, 533);
            ((System.Windows.Forms.Control)grpMenu).Name = "grpMenu";
            ((System.Windows.Forms.Control)grpMenu).Size = new System.Drawing.Size(1242, 63);
            ((System.Windows.Forms.Control)grpMenu).TabIndex = 12;
            ((System.Windows.Forms.Control)grpMenu).Text = "Menü";
            // 
            // BtnKapat
            // 
            ((System.Windows.Forms.Control)BtnKapat).Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            ((DevExpress.Utils.ImageCollectionImageOptions)BtnKapat.ImageOptions).ImageIndex = 4;
            ((System.Windows.Forms.Control)BtnKapat).Location = new System.Drawing.Point(1150, 24);
            ((System.Windows.Forms.Control)BtnKapat).Name = "BtnKapat";
            ((System.Windows.Forms.Control)BtnKapat).Size = new System.Drawing.Size(87, 35);
            ((System.Windows.Forms.Control)BtnKapat).TabIndex = 3;
            ((System.Windows.Forms.Control)BtnKapat).Text = "Kapat";
            ((System.Windows.Forms.Control)BtnKapat).Click += new System.EventHandler(BtnKapat_Click);
            // 
            // btnHepsiniGoster
            // 
            ((DevExpress.Utils.ImageCollectionImageOptions)btnHepsiniGoster.ImageOptions).ImageIndex = 2;
            ((System.Windows.Forms.Control)btnHepsiniGoster).Location = new System.Drawing.Point(5, 24);
            ((System.Windows.Forms.Control)btnHepsiniGoster).Name = "btnHepsiniGoster";
            ((System.Windows.Forms.Control)btnHepsiniGoster).Size = new System.Drawing.Size(87, 35);
            ((System.Windows.Forms.Control)btnHepsiniGoster).TabIndex = 1;
            ((System.Windows.Forms.Control)btnHepsiniGoster).Text = "Hepsini Göster";
            ((System.Windows.Forms.Control)btnHepsiniGoster).Click += btnHepsiniGoster_Click;
            // 
            // BtnGuncelle
            // 
            ((System.Windows.Forms.Control)BtnGuncelle).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ((DevExpress.Utils.ImageCollectionImageOptions)BtnGuncelle.ImageOptions).ImageIndex = 2;
            ((System.Windows.Forms.Control)BtnGuncelle).Location = new System.Drawing.Point(1057, 24);
            ((System.Windows.Forms.Control)BtnGuncelle).Name = "BtnGuncelle";
            ((System.Windows.Forms.Control)BtnGuncelle).Size = new System.Drawing.Size(87, 35);
            ((System.Windows.Forms.Control)BtnGuncelle).TabIndex = 1;
            ((System.Windows.Forms.Control)BtnGuncelle).Text = "Güncelle";
            ((System.Windows.Forms.Control)BtnGuncelle).Click += new System.EventHandler(BtnGuncelle_Click);
            // 
            // groupControl1
            // 
            ((System.Windows.Forms.Control)groupControl1).Controls.Add((System.Windows.Forms.Control)gridControl1);
            ((System.Windows.Forms.Control)groupControl1).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)groupControl1).Location = new System.Drawing.Point(0, 49);
            ((System.Windows.Forms.Control)groupControl1).Name = "groupControl1";
            ((System.Windows.Forms.Control)groupControl1).Size = new System.Drawing.Size(1242, 484);
            ((System.Windows.Forms.Control)groupControl1).TabIndex = 13;
            ((System.Windows.Forms.Control)groupControl1).Text = "Kasa Hareket Listesi";
            // 
            // gridControl1
            // 
            ((System.Windows.Forms.Control)gridControl1).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)gridControl1).Location = new System.Drawing.Point(2, 20);
            gridControl1.MainView = gridView1;
            ((System.Windows.Forms.Control)gridControl1).Name = "gridControl1";
            ((System.Windows.Forms.Control)gridControl1).Size = new System.Drawing.Size(1238, 462);
            ((System.Windows.Forms.Control)gridControl1).TabIndex = 0;
            gridControl1.UseEmbeddedNavigator = true;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView1).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colFisKodu, colHareket, colKasaKodu, colKasaAdi, colOdemeTuruKodu, colOdemeTuruAdi, colCariKodu, colCariAdi, colCariSoyadi, colTarih, colSaat, colTutar, colAciklama });
            ((DevExpress.XtraGrid.Views.Base.BaseView)gridView1).GridControl = gridControl1;
            ((DevExpress.XtraGrid.Views.Base.BaseView)gridView1).Name = "gridView1";
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView1).SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colTarih, DevExpress.Data.ColumnSortOrder.Descending) });
            // 
            // colId
            // 
            colId.FieldName = "Id";
            colId.Name = "colId";
            colId.OptionsColumn.AllowEdit = false;
            colId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colFisKodu
            // 
            colFisKodu.Caption = "Fiş Kodu";
            colFisKodu.FieldName = "FisKodu";
            colFisKodu.Name = "colFisKodu";
            colFisKodu.OptionsColumn.AllowEdit = false;
            colFisKodu.Visible = true;
            colFisKodu.VisibleIndex = 0;
            colFisKodu.Width = 70;
            // 
            // colHareket
            // 
            colHareket.Caption = "Hareket";
            colHareket.FieldName = "Hareket";
            colHareket.Name = "colHareket";
            colHareket.OptionsColumn.AllowEdit = false;
            colHareket.Visible = true;
            colHareket.VisibleIndex = 1;
            colHareket.Width = 106;
            // 
            // colKasaKodu
            // 
            colKasaKodu.Caption = "Kasa Kodu";
            colKasaKodu.FieldName = "Kasa.KasaKodu";
            colKasaKodu.Name = "colKasaKodu";
            colKasaKodu.OptionsColumn.AllowEdit = false;
            // 
            // colKasaAdi
            // 
            colKasaAdi.Caption = "Kasa Adı";
            colKasaAdi.FieldName = "Kasa.KasaAdi";
            colKasaAdi.Name = "colKasaAdi";
            colKasaAdi.OptionsColumn.AllowEdit = false;
            colKasaAdi.Visible = true;
            colKasaAdi.VisibleIndex = 2;
            colKasaAdi.Width = 124;
            // 
            // colOdemeTuruKodu
            // 
            colOdemeTuruKodu.Caption = "Ödeme Türü Kodu";
            colOdemeTuruKodu.FieldName = "OdemeTuru.OdemeTuruKodu";
            colOdemeTuruKodu.Name = "colOdemeTuruKodu";
            colOdemeTuruKodu.OptionsColumn.AllowEdit = false;
            // 
            // colOdemeTuruAdi
            // 
            colOdemeTuruAdi.Caption = "Ödeme Adı";
            colOdemeTuruAdi.FieldName = "OdemeTuru.OdemeTuruAdi";
            colOdemeTuruAdi.Name = "colOdemeTuruAdi";
            colOdemeTuruAdi.OptionsColumn.AllowEdit = false;
            colOdemeTuruAdi.Visible = true;
            colOdemeTuruAdi.VisibleIndex = 3;
            colOdemeTuruAdi.Width = 125;
            // 
            // colCariKodu
            // 
            colCariKodu.Caption = "Cari Kodu";
            colCariKodu.FieldName = "Cari.CariKodu";
            colCariKodu.Name = "colCariKodu";
            colCariKodu.OptionsColumn.AllowEdit = false;
            // 
            // colCariAdi
            // 
            colCariAdi.Caption = "Cari Adı";
            colCariAdi.FieldName = "Cari.CariAdi";
            colCariAdi.Name = "colCariAdi";
            colCariAdi.OptionsColumn.AllowEdit = false;
            colCariAdi.Visible = true;
            colCariAdi.VisibleIndex = 4;
            colCariAdi.Width = 162;
            // 
            // colCariSoyadi
            // 
            colCariSoyadi.Caption = "Cari Soyadı";
            colCariSoyadi.FieldName = "Cari.CariSoyadi";
            colCariSoyadi.Name = "colCariSoyadi";
            colCariSoyadi.OptionsColumn.AllowEdit = false;
            colCariSoyadi.Visible = true;
            colCariSoyadi.VisibleIndex = 5;
            // 
            // colTarih
            // 
            colTarih.Caption = "Tarih";
            colTarih.DisplayFormat.FormatString = "d";
            colTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colTarih.FieldName = "Tarih";
            colTarih.Name = "colTarih";
            colTarih.OptionsColumn.AllowEdit = false;
            colTarih.Visible = true;
            colTarih.VisibleIndex = 6;
            // 
            // colSaat
            // 
            colSaat.Caption = "Saat";
            colSaat.DisplayFormat.FormatString = "t";
            colSaat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colSaat.FieldName = "Tarih";
            colSaat.Name = "colSaat";
            colSaat.OptionsColumn.AllowEdit = false;
            colSaat.Visible = true;
            colSaat.VisibleIndex = 7;
            colSaat.Width = 97;
            // 
            // colTutar
            // 
            colTutar.Caption = "Tutar";
            colTutar.DisplayFormat.FormatString = "C2";
            colTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTutar.FieldName = "Tutar";
            colTutar.Name = "colTutar";
            colTutar.OptionsColumn.AllowEdit = false;
            colTutar.Visible = true;
            colTutar.VisibleIndex = 9;
            colTutar.Width = 100;
            // 
            // colAciklama
            // 
            colAciklama.Caption = "Açıklama";
            colAciklama.FieldName = "Aciklama";
            colAciklama.Name = "colAciklama";
            colAciklama.OptionsColumn.AllowEdit = false;
            colAciklama.Visible = true;
            colAciklama.VisibleIndex = 8;
            colAciklama.Width = 363;
            // dropDownButton1
            ((System.Windows.Forms.Control)dropDownButton1).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            dropDownButton1.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            ((System.Windows.Forms.Control)dropDownButton1).Location = new System.Drawing.Point(1115, 9);
            ((System.Windows.Forms.Control)dropDownButton1).Name = "dropDownButton1";
            ((System.Windows.Forms.Control)dropDownButton1).Size = new System.Drawing.Size(122, 34);
            ((System.Windows.Forms.Control)dropDownButton1).TabIndex = 14;
            ((System.Windows.Forms.Control)dropDownButton1).Text = "Raporlar";

            // FrmKasaHareketleri
            // 
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(1242, 596);
            base.Controls.Add((System.Windows.Forms.Control)dropDownButton1);
            base.Controls.Add((System.Windows.Forms.Control)groupControl1);
            base.Controls.Add((System.Windows.Forms.Control)lblkasa);
            base.Controls.Add((System.Windows.Forms.Control)grpMenu);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            base.Name = "FrmKasaHareketleri";
            this.Text = "Medikal Otomasyon - Kasa Hareketleri";
            base.Load += new System.EventHandler(FrmKasaHareketleri_Load);
            ((System.ComponentModel.ISupportInitialize)grpMenu).EndInit();
            ((System.Windows.Forms.Control)grpMenu).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            ((System.Windows.Forms.Control)groupControl1).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            base.ResumeLayout(false);

        }
        private void ListeTasarimi()
        {
            SuspendLayout();
            Text = "Kasa Hareketleri";
            BackColor = TalmeNoTasarim.Zemin;
            Font = new System.Drawing.Font("Segoe UI", 9F);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LookAndFeel.SetSkinStyle("Office 2016 White");
            Controls.Remove(lblkasa);
            Controls.Remove(grpMenu);
            Controls.Remove(groupControl1);
            var shell = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Fill, Padding = new System.Windows.Forms.Padding(24, 12, 24, 16), BackColor = BackColor };
            var actions = new System.Windows.Forms.FlowLayoutPanel { Dock = System.Windows.Forms.DockStyle.Top, Height = 48, WrapContents = true }; var sutun = new DevExpress.XtraEditors.SimpleButton { Name = "HareketSutunlar", Text = "Sütunlar" }; var varsayilan = new DevExpress.XtraEditors.SimpleButton { Name = "HareketVarsayilan", Text = "Varsayılan" }; sutun.Click += (s, e) => gridView1.ColumnsCustomization(); varsayilan.Click += (s, e) => { VarsayilanSutunlar(); SutunKaydet(); }; BtnGuncelle.Text = "Yenile"; dropDownButton1.Text = "Dışa Aktar"; var today = new DevExpress.XtraEditors.SimpleButton { Name = "HareketBugun", Text = "Bugün" }; today.ToolTip = "Arama ve hareket filtrelerini temizleyip bugünün tüm kasa hareketlerini göster"; foreach (var button in new DevExpress.XtraEditors.SimpleButton[] { BtnGuncelle, today, dropDownButton1, sutun, varsayilan, BtnKapat }) { button.Size = new System.Drawing.Size(96, 36); button.Margin = new System.Windows.Forms.Padding(0, 2, 6, 8); TalmeNoTasarim.YumusakDugme(button, false, false, null); actions.Controls.Add(button); }
            baslangic = new DevExpress.XtraEditors.DateEdit { Name = "HareketBaslangic" };
            bitis = new DevExpress.XtraEditors.DateEdit { Name = "HareketBitis" };
            hareketTuru = new DevExpress.XtraEditors.ComboBoxEdit { Name = "HareketTuru" };
            hareketTuru.Properties.Items.AddRange(new object[] { "Tüm Hareketler", "Kasa Giriş", "Kasa Çıkış" });
            hareketTuru.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor; hareketTuru.SelectedIndex = 0;
            var filterCaptions = new[] { "Başlangıç Tarihi", "Bitiş Tarihi", "Hareket Türü" };
            var filterEdits = new DevExpress.XtraEditors.TextEdit[] { baslangic, bitis, hareketTuru };
            for (int i = 0; i < filterEdits.Length; i++) { var fieldHost = new System.Windows.Forms.Panel { Size = new System.Drawing.Size(164, 38), Margin = new System.Windows.Forms.Padding(0, 2, 8, 8) }; filterEdits[i].Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F); filterEdits[i].AccessibleName = filterCaptions[i]; fieldHost.Controls.Add(new TalmeNoTasarim.Alan(filterEdits[i]) { Dock = System.Windows.Forms.DockStyle.Fill, Height = 38 }); actions.Controls.Add(fieldHost); }
            foreach (var hareketTarih in new[] { baslangic, bitis }) { hareketTarih.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True; hareketTarih.Properties.NullValuePrompt = "Tarih seçin"; hareketTarih.Properties.NullValuePromptShowForEmptyValue = true; hareketTarih.EditValue = null; }
            baslangic.Properties.NullValuePrompt = "Başlangıç tarihi"; bitis.Properties.NullValuePrompt = "Bitiş tarihi"; TarihAraliginiAyarla(DateTime.Today);
            var clearDates = new DevExpress.XtraEditors.SimpleButton { Name = "HareketTarihTemizle", Text = "Temizle", Size = new System.Drawing.Size(96, 36), Margin = new System.Windows.Forms.Padding(0, 2, 6, 8) }; clearDates.ToolTip = "Başlangıç ve bitiş tarihlerini sıfırla"; TalmeNoTasarim.YumusakDugme(clearDates, false, false, null); clearDates.Click += (s, e) => { TarihAraliginiAyarla(null); SetupServerMode(chkArsivDahil.Checked); }; actions.Controls.Add(clearDates);
            chkArsivDahil.Visible = false;
            var archive = new DevExpress.XtraEditors.SimpleButton { Name = "HareketArsiv", Text = "Arşiv Dahil", Size = new System.Drawing.Size(122, 36), Margin = new System.Windows.Forms.Padding(4, 2, 0, 8) }; archiveButton = archive;
            archive.Enabled = false; archive.ToolTip = "Arşiv kullanılabilirliği kontrol ediliyor.";
            TalmeNoTasarim.YumusakDugme(archive, false, false, () => chkArsivDahil.Checked);
            archive.Click += (s, e) => chkArsivDahil.Checked = !chkArsivDahil.Checked;
            chkArsivDahil.CheckedChanged += (s, e) => { archive.Text = chkArsivDahil.Checked ? "✓ Arşiv Dahil" : "Arşiv Dahil"; archive.Invalidate(); }; actions.Controls.Add(archive);
            actions.Resize += (s, e) => { bool dar = actions.Width < 1160; foreach (var btn in actions.Controls.OfType<DevExpress.XtraEditors.SimpleButton>()) btn.Width = btn == archive ? 122 : dar ? 78 : 96; foreach (var host in actions.Controls.OfType<System.Windows.Forms.Panel>()) host.Width = dar ? 132 : 164; actions.PerformLayout(); actions.Height = actions.Controls.Cast<System.Windows.Forms.Control>().Max(c => c.Bottom + c.Margin.Bottom) + 2; };
            var search = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Top, Height = 54 };
            listeArama = new DevExpress.XtraEditors.TextEdit { Name = "HareketArama" }; listeArama.Properties.NullValuePrompt = "Kasa adı, kasa kodu, cari, ödeme türü, fiş kodu veya açıklama ara…"; listeArama.Properties.NullValuePromptShowForEmptyValue = true; var box = new TalmeNoTasarim.Alan(listeArama) { Location = System.Drawing.Point.Empty, Height = 40 }; listeAramaTimer = new System.Windows.Forms.Timer { Interval = 250 }; var _t = listeAramaTimer; var clear = new DevExpress.XtraEditors.SimpleButton { Name = "HareketTemizle", Text = "Temizle", Size = new System.Drawing.Size(104, 36) }; TalmeNoTasarim.YumusakDugme(clear, false, false, null); clear.Click += (s, e) => { _t.Stop(); ListeFiltreleriniAyarla(null); }; today.Click += (s, e) => { _t.Stop(); ListeFiltreleriniAyarla(DateTime.Today); }; listeArama.EditValueChanged += (s, e) => { _t.Stop(); if (ekranHazir) _t.Start(); };
            _t.Tick += (s, e) =>
            {
                _t.Stop();
                SetupServerMode(chkArsivDahil.Checked);
            };
            listeArama.KeyDown += (s, e) => { if (e.KeyCode == System.Windows.Forms.Keys.Return) { _t.Stop(); SetupServerMode(chkArsivDahil.Checked); e.SuppressKeyPress = true; } }; search.Controls.Add(box); search.Controls.Add(clear); search.Resize += (s, e) => { box.Width = Math.Max(100, search.Width - 116); clear.Location = new System.Drawing.Point(Math.Max(0, search.Width - 104), 2); };
            listeDurumu = new System.Windows.Forms.Label { Name = "HareketListeDurumu", Dock = System.Windows.Forms.DockStyle.Bottom, Height = 26, ForeColor = System.Drawing.ColorTranslator.FromHtml("#61738B") }; var helpText = new System.Windows.Forms.Label { Name = "SutunAciklamasi", Dock = System.Windows.Forms.DockStyle.Bottom, Height = 48, Font = new System.Drawing.Font("Segoe UI", 9F), ForeColor = System.Drawing.ColorTranslator.FromHtml("#61738B"), Text = "Sütunlar düğmesinden alanları tabloya sürükleyerek ekleyin; başlığı sütun penceresine sürükleyerek kaldırın. Başlıkları sürükleyerek sıralayın.\nSütun düzeniniz otomatik kaydedilir. Varsayılan ilk düzeni geri getirir. Temizle aramayı ve filtreleri kaldırır." }; gridControl1.Parent = shell; gridControl1.Dock = System.Windows.Forms.DockStyle.Fill; gridControl1.UseEmbeddedNavigator = false;
            shell.Controls.Add(search); shell.Controls.Add(actions); shell.Controls.Add(listeDurumu); shell.Controls.Add(helpText); Controls.Add(shell); shell.BringToFront(); colKasaKodu.FieldName = "KasaKodu"; colKasaAdi.FieldName = "KasaAdi"; colOdemeTuruKodu.FieldName = "OdemeTuruKodu"; colOdemeTuruAdi.FieldName = "OdemeTuruAdi"; colCariKodu.FieldName = "CariKodu"; colCariAdi.FieldName = "CariAdi"; colCariSoyadi.FieldName = "CariSoyadi"; colSaat.FieldName = "Saat"; colOdemeTuruAdi.Caption = "Ödeme Türü"; gridView1.Columns.AddField("ArsivKaydi").Caption = "Arşiv Kaydı"; gridView1.OptionsBehavior.Editable = false; gridView1.OptionsView.ColumnAutoWidth = true; gridView1.OptionsView.ShowGroupPanel = false; gridView1.OptionsView.ShowAutoFilterRow = true; gridView1.OptionsView.EnableAppearanceOddRow = false; gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False; gridView1.OptionsFind.AlwaysVisible = false; gridView1.OptionsFind.FindFilterColumns = "KasaKodu;KasaAdi;CariKodu;CariAdi;CariSoyadi;OdemeTuruAdi;FisKodu;Aciklama"; gridView1.RowHeight = 34; gridView1.ColumnPanelRowHeight = 38; gridView1.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9F); gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold); gridView1.Appearance.FocusedRow.BackColor = System.Drawing.ColorTranslator.FromHtml("#E7F1FF"); gridView1.Appearance.FocusedCell.BackColor = System.Drawing.ColorTranslator.FromHtml("#E7F1FF"); gridView1.Appearance.FocusedRow.ForeColor = TalmeNoTasarim.Lacivert;
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns) { column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center; column.AppearanceCell.Options.UseTextOptions = true; column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center; column.AppearanceHeader.Options.UseTextOptions = true; }
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns) foreach (var summary in column.Summary) ((DevExpress.XtraGrid.GridSummaryItem)summary).DisplayFormat = "{0:n2}";
            gridView1.ColumnFilterChanged += (s, e) => { if (ekranHazir && sonYuzKayit && !string.IsNullOrEmpty(gridView1.ActiveFilterString)) SetupServerMode(chkArsivDahil.Checked, true); }; VarsayilanSutunlar();
            gridView1.RowCountChanged += (s, e) => DurumGuncelle(); baslangic.EditValueChanged += TarihFiltresiDegisti; bitis.EditValueChanged += TarihFiltresiDegisti; hareketTuru.SelectedIndexChanged += (s, e) => SetupServerMode(chkArsivDahil.Checked); FormClosed += (s, e) => { _t.Dispose(); chkArsivDahil.Dispose(); }; TalmeNoTasarim.PremiumListe(this, gridControl1, gridView1); lblkasa.Dispose(); grpMenu.Dispose(); groupControl1.Dispose(); ResumeLayout(true);
        }
        void ListeFiltreleriniAyarla(DateTime? gun)
        {
            var hazirdi = ekranHazir; ekranHazir = false;
            try { TarihAraliginiAyarla(gun); hareketTuru.SelectedIndex = 0; listeArama.Text = string.Empty; gridView1.ClearColumnsFilter(); gridView1.ApplyFindFilter(string.Empty); }
            finally { ekranHazir = hazirdi; }
            SetupServerMode(chkArsivDahil.Checked);
        }
        void TarihAraliginiAyarla(DateTime? gun) { var hazirdi = ekranHazir; ekranHazir = false; try { baslangic.EditValue = bitis.EditValue = gun; } finally { ekranHazir = hazirdi; } bugunuIzle = gun.HasValue && gun.Value.Date == DateTime.Today; }
        async void TarihFiltresiDegisti(object sender, EventArgs e) { if (!ekranHazir) return; bugunuIzle = false; await SetupServerMode(chkArsivDahil.Checked); }
        void DurumGuncelle()
        {
            if (!string.IsNullOrEmpty(sonHata))
            {
                if (listeDurumu != null) listeDurumu.Text = "Hareketler okunamadı. Bağlantınızı kontrol edip Yenile düğmesini kullanınız.";
                return;
            }
            if (listeDurumu != null) listeDurumu.Text = gridView1.DataRowCount.ToString("N0") + (sonYuzKayit ? " hareket • Son 100 kayıt • Gün sonu raporu için Bugün’ü seçin • " : " hareket gösteriliyor • ") + (chkArsivDahil.Checked ? "Canlı ve arşiv kayıtları" : "Yalnızca canlı kayıtlar") + " • Bu liste yalnızca okunabilir.";
        }
        void VarsayilanSutunlar()
        {
            sutunYukleniyor = true; var cols = new[] { colHareket, colKasaKodu, colKasaAdi, colCariAdi, colOdemeTuruAdi, colTarih, colTutar, colAciklama };
            gridView1.BeginUpdate();
            try
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
                {
                    column.Visible = false;
                    column.Width = 100;
                    column.MinWidth = 20;
                    column.OptionsColumn.AllowEdit = false;
                }
                for (int i = 0; i < cols.Length; i++) { cols[i].Visible = true; cols[i].VisibleIndex = i; }
                colKasaAdi.Width = 150;
                colCariAdi.Width = 150;
                colTarih.Width = 95;
                colTutar.Width = 110;
                colAciklama.Width = 220;
            }
            finally { gridView1.EndUpdate(); }
            try { for (int i = 0; i < cols.Length; i++) cols[i].VisibleIndex = i; }
            finally { sutunYukleniyor = false; }
        }
        void SutunTercihleriniHazirla(string directory)
        {
            gridControl1.ForceInitialize();
            var builder = new SqlConnectionStringBuilder(SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi));
            var source = builder.DataSource + "|" + builder.InitialCatalog + "|" + KullaniciGuvenlikTool.DenetimKullaniciId;
            string connection;
            using (var sha = SHA256.Create()) connection = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(source))).Replace("-", "");
            var dir = directory ?? System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TalmeNo", "MedikalOtomasyonUltimate", "Gorunumler");
            sutunDosyasi = System.IO.Path.Combine(dir, "kasa-hareket-sutunlar-v1-" + connection + ".xml");
            sutunYukleniyor = true;
            try
            {
                if (System.IO.File.Exists(sutunDosyasi))
                {
                    var settings=new System.Xml.XmlReaderSettings{DtdProcessing=System.Xml.DtdProcessing.Prohibit,XmlResolver=null};
                    using(var reader=System.Xml.XmlReader.Create(sutunDosyasi,settings)){
                        var root = System.Xml.Linq.XDocument.Load(reader).Root;
                        if (root == null || root.Name != "HareketSutunlar") throw new System.IO.InvalidDataException();
                        var savedColumns = root.Elements("Sutun").ToArray();
                        if (savedColumns.Select(x => (string)x.Attribute("alan")).Distinct().Count() != savedColumns.Length) throw new System.IO.InvalidDataException();
                        gridView1.BeginUpdate();
                        try
                        {
                            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns) column.Visible = false;
                            int visibleIndex = 0;
                            foreach (var item in savedColumns)
                            {
                                var column = gridView1.Columns[(string)item.Attribute("alan")];
                                if (column == null || column == colId) continue;
                                column.Visible = true;
                                column.VisibleIndex = visibleIndex++;
                                if (int.TryParse((string)item.Attribute("genislik"), out var width)) column.Width = Math.Max(20, Math.Min(1000, width));
                            }
                            if (visibleIndex == 0 && savedColumns.Length != 0) throw new System.IO.InvalidDataException();
                        }
                        finally { gridView1.EndUpdate(); }
                        int visibleOrder = 0;
                        foreach (var item in savedColumns) {
                            var column = gridView1.Columns[(string)item.Attribute("alan")];
                            if (column != null && column != colId) column.VisibleIndex = visibleOrder++;
                        }
                    }
                }
            }
            catch (Exception) { VarsayilanSutunlar(); }
            finally { sutunYukleniyor = false; }
            sutunTimer = new System.Windows.Forms.Timer { Interval = 500 };
            sutunTimer.Tick += (s, e) => { sutunTimer.Stop(); SutunKaydet(); };
            gridView1.ColumnPositionChanged += (s, e) => SutunKaydiPlanla();
            gridView1.ColumnWidthChanged += (s, e) => SutunKaydiPlanla();
            FormClosed += (s, e) => { sutunTimer.Stop(); SutunKaydet(); sutunTimer.Dispose(); };
        }
        void SutunKaydiPlanla()
        {
            if (sutunYukleniyor || sutunTimer == null) return;
            sutunTimer.Stop(); sutunTimer.Start();
        }
        void SutunKaydet()
        {
            if (sutunYukleniyor || string.IsNullOrEmpty(sutunDosyasi)) return;
            string temporaryFile = null;
            try
            {
                var visibleColumns = gridView1.VisibleColumns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(x => x != colId).ToArray();
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(sutunDosyasi));
                temporaryFile = System.IO.Path.Combine(
                    System.IO.Path.GetDirectoryName(sutunDosyasi),
                    ".columns-" + Guid.NewGuid().ToString("N") + ".tmp");
                var document = new System.Xml.Linq.XDocument(new System.Xml.Linq.XElement("HareketSutunlar", visibleColumns.Select(x => new System.Xml.Linq.XElement("Sutun", new System.Xml.Linq.XAttribute("alan", x.FieldName), new System.Xml.Linq.XAttribute("genislik", x.Width)))));
                document.Save(temporaryFile);
                if (System.IO.File.Exists(sutunDosyasi))
                    System.IO.File.Replace(temporaryFile, sutunDosyasi, null);
                else
                    System.IO.File.Move(temporaryFile, sutunDosyasi);
            }
            catch (Exception) { if (!IsDisposed && listeDurumu != null) listeDurumu.Text = "Sütun tercihleriniz kaydedilemedi. Windows klasör erişimini kontrol ediniz."; }
            finally
            {
                if (temporaryFile != null && System.IO.File.Exists(temporaryFile))
                    try { System.IO.File.Delete(temporaryFile); } catch (System.IO.IOException) { }
            }
        }
    }
}
