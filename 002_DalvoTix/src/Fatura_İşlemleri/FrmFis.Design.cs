/*
 * Builds the invoice-and-slip list screen. InitializeComponent creates the designer grid and
 * buttons. ListeTasarimi then takes that layout apart and rebuilds it as one page with action
 * rows, date and type filters, a delayed search box and a status line, and each of these calls
 * SetupServerMode to reload. VarsayilanSutunlar restores a fixed set of visible columns.
 * SutunTercihleriniHazirla loads an XML column layout kept per connection and per user, and
 * SutunKaydiPlanla with SutunKaydet write it back a short time after the user changes it. The
 * flags ekranHazir and sutunYukleniyor are shared across these methods so that changes made by the
 * code itself trigger no reload or save.
 */
namespace DalvoTix.Fatura_İşlemleri
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Data;
    using System.ComponentModel;
    using DevExpress.XtraGrid.Columns;
    using System.Linq;
    using DalvoTix.Tools;

    partial class FrmFis
    {
        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose call; the base Form call
        /// then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The nested field paths such as Cari.CariAdi and the shared Tarih
        /// binding of colSaat are replaced later by ListeTasarimi. The descending sort on colTarih
        /// and the DoubleClick wiring set here stay in effect.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpMenu = new DevExpress.XtraEditors.GroupControl();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.BtnUyumSoft = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKolaySoft = new DevExpress.XtraEditors.SimpleButton();
            this.BtnEdmFatura = new DevExpress.XtraEditors.SimpleButton();
            this.BtnFaturalandir = new DevExpress.XtraEditors.SimpleButton();
            this.BtnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSil = new DevExpress.XtraEditors.SimpleButton();
            this.BtnDuzenle = new DevExpress.XtraEditors.SimpleButton();
            this.lblstok = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFisKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFisTuru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariTuru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariSoyadi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStokAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBelgeNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBorc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToplamTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BtnHepsiniGoster = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpMenu)).BeginInit();
            this.grpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.BtnKapat);
            this.grpMenu.Controls.Add(this.BtnHepsiniGoster);
            this.grpMenu.Controls.Add(this.BtnUyumSoft);
            this.grpMenu.Controls.Add(this.BtnKolaySoft);
            this.grpMenu.Controls.Add(this.BtnEdmFatura);
            this.grpMenu.Controls.Add(this.BtnFaturalandir);
            this.grpMenu.Controls.Add(this.BtnGuncelle);
            this.grpMenu.Controls.Add(this.BtnSil);
            this.grpMenu.Controls.Add(this.BtnDuzenle);
            this.grpMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpMenu.Location = new System.Drawing.Point(0, 529);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(1193, 63);
            this.grpMenu.TabIndex = 12;
            this.grpMenu.Text = "Menü";
            // 
            // BtnKapat
            // 
            this.BtnKapat.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Right))));
            this.BtnKapat.ImageOptions.ImageIndex = 0;
            this.BtnKapat.Location = new System.Drawing.Point(1101, 23);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(87, 35);
            this.BtnKapat.TabIndex = 5;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // BtnUyumSoft
            // 
            this.BtnUyumSoft.ImageOptions.ImageIndex = 6;
            this.BtnUyumSoft.Location = new System.Drawing.Point(563, 23);
            this.BtnUyumSoft.Name = "BtnUyumSoft";
            this.BtnUyumSoft.Size = new System.Drawing.Size(87, 35);
            this.BtnUyumSoft.TabIndex = 3;
            this.BtnUyumSoft.Text = "UyumSoft ile \r\nFatura Gönder";
            this.BtnUyumSoft.Click += new System.EventHandler(this.BtnUyumSoft_Click);
            // 
            // BtnKolaySoft
            // 
            this.BtnKolaySoft.ImageOptions.ImageIndex = 6;
            this.BtnKolaySoft.Location = new System.Drawing.Point(470, 23);
            this.BtnKolaySoft.Name = "BtnKolaySoft";
            this.BtnKolaySoft.Size = new System.Drawing.Size(87, 35);
            this.BtnKolaySoft.TabIndex = 3;
            this.BtnKolaySoft.Text = "KolaySoft ile \r\nFatura Gönder";
            this.BtnKolaySoft.Click += new System.EventHandler(this.BtnKolaySoft_Click);
            // 
            // BtnEdmFatura
            // 
            this.BtnEdmFatura.ImageOptions.ImageIndex = 6;
            this.BtnEdmFatura.Location = new System.Drawing.Point(377, 23);
            this.BtnEdmFatura.Name = "BtnEdmFatura";
            this.BtnEdmFatura.Size = new System.Drawing.Size(87, 35);
            this.BtnEdmFatura.TabIndex = 3;
            this.BtnEdmFatura.Text = "EDM ile \r\nFatura Gönder";
            this.BtnEdmFatura.Click += new System.EventHandler(this.BtnEdmFatura_Click);
            // 
            // BtnFaturalandir
            // 
            this.BtnFaturalandir.ImageOptions.ImageIndex = 6;
            this.BtnFaturalandir.Location = new System.Drawing.Point(284, 23);
            this.BtnFaturalandir.Name = "BtnFaturalandir";
            this.BtnFaturalandir.Size = new System.Drawing.Size(87, 35);
            this.BtnFaturalandir.TabIndex = 3;
            this.BtnFaturalandir.Text = "Siparişi\r\nFaturalandır";
            this.BtnFaturalandir.Click += new System.EventHandler(this.BtnFaturalandir_Click);
            // 
            // BtnGuncelle
            // 
            this.BtnGuncelle.ImageOptions.ImageIndex = 6;
            this.BtnGuncelle.Location = new System.Drawing.Point(191, 23);
            this.BtnGuncelle.Name = "BtnGuncelle";
            this.BtnGuncelle.Size = new System.Drawing.Size(87, 35);
            this.BtnGuncelle.TabIndex = 3;
            this.BtnGuncelle.Text = "Güncelle";
            this.BtnGuncelle.Click += new System.EventHandler(this.BtnGuncelle_Click);
            // 
            // BtnSil
            // 
            this.BtnSil.ImageOptions.ImageIndex = 4;
            this.BtnSil.Location = new System.Drawing.Point(98, 23);
            this.BtnSil.Name = "BtnSil";
            this.BtnSil.Size = new System.Drawing.Size(87, 35);
            this.BtnSil.TabIndex = 2;
            this.BtnSil.Text = "Sil";
            this.BtnSil.Click += new System.EventHandler(this.BtnSil_Click);
            // 
            // BtnDuzenle
            // 
            this.BtnDuzenle.ImageOptions.ImageIndex = 5;
            this.BtnDuzenle.Location = new System.Drawing.Point(5, 23);
            this.BtnDuzenle.Name = "BtnDuzenle";
            this.BtnDuzenle.Size = new System.Drawing.Size(87, 35);
            this.BtnDuzenle.TabIndex = 1;
            this.BtnDuzenle.Text = "Düzenle";
            this.BtnDuzenle.Click += new System.EventHandler(this.BtnDuzenle_Click);
            // 
            // lblstok
            // 
            this.lblstok.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblstok.Appearance.Options.UseFont = true;
            this.lblstok.Appearance.Options.UseTextOptions = true;
            this.lblstok.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblstok.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblstok.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblstok.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblstok.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblstok.Location = new System.Drawing.Point(0, 0);
            this.lblstok.Name = "lblstok";
            this.lblstok.Size = new System.Drawing.Size(1193, 49);
            this.lblstok.TabIndex = 11;
            this.lblstok.Text = "Fiş ve Faturalar";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 49);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1193, 480);
            this.groupControl1.TabIndex = 13;
            this.groupControl1.Text = "Fatura ve Fişler";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 20);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1189, 458);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colFisKodu,
            this.colFisTuru,
            this.colCariTuru,
            this.colCariKodu,
            this.colCariAdi,
            this.colCariSoyadi,
            this.colStokAdi,
            this.colStokKodu,
            this.colBelgeNo,
            this.colTarih,
            this.colSaat,
            this.colAlacak,
            this.colBorc,
            this.colToplamTutar,
            this.colAciklama});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.BestFitMaxRowCount = 3;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTarih, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colFisKodu
            // 
            this.colFisKodu.Caption = "Fiş Kodu";
            this.colFisKodu.FieldName = "FisKodu";
            this.colFisKodu.Name = "colFisKodu";
            this.colFisKodu.OptionsColumn.AllowEdit = false;
            this.colFisKodu.Visible = true;
            this.colFisKodu.VisibleIndex = 0;
            this.colFisKodu.Width = 112;
            // 
            // colFisTuru
            // 
            this.colFisTuru.Caption = "Fiş Türü";
            this.colFisTuru.FieldName = "FisTuru";
            this.colFisTuru.Name = "colFisTuru";
            this.colFisTuru.OptionsColumn.AllowEdit = false;
            this.colFisTuru.Visible = true;
            this.colFisTuru.VisibleIndex = 1;
            this.colFisTuru.Width = 112;
            // 
            // colCariTuru
            // 
            this.colCariTuru.Caption = "Cari Türü";
            this.colCariTuru.FieldName = "Cari.CariTuru";
            this.colCariTuru.Name = "colCariTuru";
            this.colCariTuru.OptionsColumn.AllowEdit = false;
            this.colCariTuru.Visible = true;
            this.colCariTuru.VisibleIndex = 2;
            // 
            // colCariKodu
            // 
            this.colCariKodu.Caption = "Cari Kodu";
            this.colCariKodu.FieldName = "Cari.CariKodu";
            this.colCariKodu.Name = "colCariKodu";
            this.colCariKodu.OptionsColumn.AllowEdit = false;
            // 
            // colCariAdi
            // 
            this.colCariAdi.Caption = "Cari Adı";
            this.colCariAdi.FieldName = "Cari.CariAdi";
            this.colCariAdi.Name = "colCariAdi";
            this.colCariAdi.OptionsColumn.AllowEdit = false;
            this.colCariAdi.Visible = true;
            this.colCariAdi.VisibleIndex = 3;
            this.colCariAdi.Width = 112;
            // 
            // colCariSoyadi
            // 
            this.colCariSoyadi.Caption = "Cari Soyadı";
            this.colCariSoyadi.FieldName = "Cari.CariSoyadi";
            this.colCariSoyadi.Name = "colCariSoyadi";
            this.colCariSoyadi.OptionsColumn.AllowEdit = false;
            this.colCariSoyadi.Visible = true;
            this.colCariSoyadi.VisibleIndex = 4;
            this.colCariSoyadi.Width = 82;
            // 
            // colStokAdi
            // 
            this.colStokAdi.Caption = "Stok Adı";
            this.colStokAdi.FieldName = "Stok.StokAdi";
            this.colStokAdi.Name = "colStokAdi";
            this.colStokAdi.OptionsColumn.AllowEdit = false;
            this.colStokAdi.Width = 92;
            // 
            // colStokKodu
            // 
            this.colStokKodu.Caption = "Stok Kodu";
            this.colStokKodu.FieldName = "Stok.StokKodu";
            this.colStokKodu.Name = "colStokKodu";
            this.colStokKodu.OptionsColumn.AllowEdit = false;
            // 
            // colBelgeNo
            // 
            this.colBelgeNo.Caption = "Belge No";
            this.colBelgeNo.FieldName = "BelgeNo";
            this.colBelgeNo.Name = "colBelgeNo";
            this.colBelgeNo.OptionsColumn.AllowEdit = false;
            this.colBelgeNo.Visible = true;
            this.colBelgeNo.VisibleIndex = 5;
            this.colBelgeNo.Width = 99;
            // 
            // colTarih
            // 
            this.colTarih.Caption = "Tarih";
            this.colTarih.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.colTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTarih.FieldName = "Tarih";
            this.colTarih.Name = "colTarih";
            this.colTarih.OptionsColumn.AllowEdit = false;
            this.colTarih.Visible = true;
            this.colTarih.VisibleIndex = 6;
            this.colTarih.Width = 55;
            // 
            // colSaat
            // 
            this.colSaat.Caption = "Saat";
            this.colSaat.DisplayFormat.FormatString = "t";
            this.colSaat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSaat.FieldName = "Tarih";
            this.colSaat.Name = "colSaat";
            this.colSaat.OptionsColumn.AllowEdit = false;
            this.colSaat.Visible = true;
            this.colSaat.VisibleIndex = 7;
            this.colSaat.Width = 67;
            // 
            // colAlacak
            // 
            this.colAlacak.Caption = "Alacak";
            this.colAlacak.DisplayFormat.FormatString = "C2";
            this.colAlacak.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAlacak.FieldName = "Alacak";
            this.colAlacak.Name = "colAlacak";
            this.colAlacak.OptionsColumn.AllowEdit = false;
            // 
            // colBorc
            // 
            this.colBorc.Caption = "Borç";
            this.colBorc.DisplayFormat.FormatString = "C2";
            this.colBorc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBorc.FieldName = "Borc";
            this.colBorc.Name = "colBorc";
            this.colBorc.OptionsColumn.AllowEdit = false;
            // 
            // colToplamTutar
            // 
            this.colToplamTutar.Caption = "Toplam Tutar";
            this.colToplamTutar.DisplayFormat.FormatString = "C2";
            this.colToplamTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colToplamTutar.FieldName = "ToplamTutar";
            this.colToplamTutar.Name = "colToplamTutar";
            this.colToplamTutar.OptionsColumn.AllowEdit = false;
            this.colToplamTutar.UnboundExpression = "Round([ToplamTutar], 2)";
            this.colToplamTutar.Visible = true;
            this.colToplamTutar.VisibleIndex = 9;
            this.colToplamTutar.Width = 100;
            // 
            // colAciklama
            // 
            this.colAciklama.Caption = "Açıklama";
            this.colAciklama.FieldName = "Aciklama";
            this.colAciklama.Name = "colAciklama";
            this.colAciklama.OptionsColumn.AllowEdit = false;
            this.colAciklama.Visible = true;
            this.colAciklama.VisibleIndex = 8;
            this.colAciklama.Width = 200;
            // 
            // BtnHepsiniGoster
            // 
            this.BtnHepsiniGoster.ImageOptions.ImageIndex = 6;
            this.BtnHepsiniGoster.Location = new System.Drawing.Point(656, 23);
            this.BtnHepsiniGoster.Name = "BtnHepsiniGoster";
            this.BtnHepsiniGoster.Size = new System.Drawing.Size(87, 35);
            this.BtnHepsiniGoster.TabIndex = 3;
            this.BtnHepsiniGoster.Text = "Hepsini Göster";
            this.BtnHepsiniGoster.Click += new System.EventHandler(this.BtnHepsiniGoster_Click);
            // 
            // FrmFis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1193, 592);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.grpMenu);
            this.Controls.Add(this.lblstok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmFis";
            this.Text = "Medikal Otomasyon - Fiş ve Faturalar";
            this.Load += new System.EventHandler(this.FrmFis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpMenu)).EndInit();
            this.grpMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Must run after InitializeComponent because it moves the designer's buttons and grid into
        /// new containers and disposes the old ones. It also creates the baslangic, bitis,
        /// hareketTuru and listeArama editors that the reload code reads.
        /// </summary>
        private void ListeTasarimi()
        {
            // Paired with ResumeLayout(true) at the end, so all of the reparenting below is laid
            // out in one pass.
            SuspendLayout();
            Text = "Fatura ve Fişler";
            BackColor = TalmeNoTasarim.Zemin;
            Font = new Font("Segoe UI", 9F);
            LookAndFeel.UseDefaultLookAndFeel = false;
            LookAndFeel.SetSkinStyle("Office 2016 White");
            // The children of these three containers are added to the new panels below, and the
            // emptied containers are disposed near the end.
            Controls.Remove(lblstok);
            Controls.Remove(grpMenu);
            Controls.Remove(groupControl1);

            Panel page = new Panel { Dock = DockStyle.Fill, Padding = new Padding(24, 12, 24, 16), BackColor = BackColor };
            FlowLayoutPanel actions = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 48, WrapContents = true };
            // Adds two buttons the designer lacks: one opens the grid's column chooser, the other
            // restores the default columns.
            SimpleButton gridSettings = new SimpleButton { Name = "HareketSutunlar", Text = "Sütunlar" }, gridDefault = new SimpleButton { Name = "HareketVarsayilan", Text = "Varsayılan" };
            gridSettings.Click += (s, e) => gridView1.ColumnsCustomization();
            // VarsayilanSutunlar sets sutunYukleniyor, so its position changes schedule no delayed
            // save; SutunKaydet is therefore called directly to persist the reset at once.
            gridDefault.Click += (s, e) => { VarsayilanSutunlar(); SutunKaydet(); };
            BtnGuncelle.Text = "Yenile";
            dropDownButton1.Text = "Dışa Aktar";
            SimpleButton arsivle = new SimpleButton { Name = "HareketArsivle", Text = "Arşivle" };
            arsivle.ToolTip = "Seçili fişi imzalı arşive taşı";
            arsivle.Click += BtnArsivle_Click;
            // The order of this array sets the left-to-right order of the buttons in the wrapping
            // flow panel.
            foreach (var item in new SimpleButton[] { BtnDuzenle, BtnGuncelle, dropDownButton1, gridSettings, gridDefault, BtnSil, arsivle, BtnKapat })
            {
                item.Size = new Size(96, 36); item.Margin = new Padding(0, 2, 6, 8); TalmeNoTasarim.YumusakDugme(item);
                actions.Controls.Add(item);
            }
            baslangic = new DateEdit { Name = "HareketBaslangic" };
            bitis = new DateEdit { Name = "HareketBitis" };
            hareketTuru = new ComboBoxEdit { Name = "HareketTuru" };
            // SetupServerMode compares the stored FisTuru with hareketTuru.Text whenever the index
            // is above 0, so each entry after the first must match a stored type string exactly.
            // Index 0 means no type filter.
            hareketTuru.Properties.Items.AddRange(new object[]
            {
                "Tüm Fişler", "Satış Faturası", "Alış Faturası", "Toptan Satış Faturası", "Satış İade Faturası", "Alış İade Faturası", "Fiyat Farkı Faturası",
                "Tahsilat Fişi", "Ödeme Fişi", "Borç Girişi", "Sayım Fazlası Fişi", "Sayım Eksiği Fişi", "Fiş Ödemesi", "Açık Hesap Borçlanma", "Açık Hesap Borç", "Açık Hesap Kapat", "Sipariş Fişi"
            });
            // Hiding the text editor stops typing, so Text is always one of the listed items.
            hareketTuru.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            hareketTuru.SelectedIndex = 0;
            string[] names = { "Başlangıç Tarihi", "Bitiş Tarihi", "Fiş Türü" };
            TextEdit[] filters = { baslangic, bitis, hareketTuru };
            // names and filters are parallel arrays; index i pairs an accessible caption with its
            // editor inside a fixed 164×38 holder.
            for (int i = 0; i < filters.Length; i++)
            {
                Panel holder = new Panel { Size = new Size(164, 38), Margin = new Padding(0, 2, 8, 8) };
                filters[i].Properties.Appearance.Font = new Font("Segoe UI", 10F);
                filters[i].AccessibleName = names[i];
                holder.Controls.Add(new TalmeNoTasarim.Alan(filters[i]) { Dock = DockStyle.Fill, Height = 38 });
                actions.Controls.Add(holder);
            }
            // A null EditValue means "no bound": SetupServerMode turns a null date into no filter
            // on that side.
            foreach (var picker in new DateEdit[] { baslangic, bitis })
            {
                picker.Properties.AllowNullInput = DefaultBoolean.True;
                picker.Properties.NullValuePrompt = "Tarih seçin";
                picker.Properties.NullValuePromptShowForEmptyValue = true;
                picker.EditValue = null;
            }
            baslangic.Properties.NullValuePrompt = "Başlangıç tarihi";
            bitis.Properties.NullValuePrompt = "Bitiş tarihi";
            SimpleButton dateClear = new SimpleButton { Name = "HareketTarihTemizle", Text = "Temizle", Size = new Size(96, 36), Margin = new Padding(0, 2, 6, 8) };
            dateClear.ToolTip = "Başlangıç ve bitiş tarihlerini sıfırla";
            TalmeNoTasarim.YumusakDugme(dateClear);
            // Both date editors reload on EditValueChanged. ekranHazir is switched off while they
            // are cleared, so SetupServerMode returns early for those two events. The previous
            // value is restored in finally, and then exactly one reload runs.
            dateClear.Click += (s, e) =>
            {
                var oncekiArsiv = ekranHazir;
                ekranHazir = false;
                try { baslangic.EditValue = null; bitis.EditValue = null; }
                finally { ekranHazir = oncekiArsiv; }
                SetupServerMode(chkArsivDahil.Checked);
            };
            actions.Controls.Add(dateClear);
            // The check edit is never shown. It only holds the archive-included state, and the
            // archive button below toggles it.
            chkArsivDahil.Visible = false;
            SimpleButton archive = new SimpleButton { Name = "HareketArsiv", Text = "Arşiv Dahil" };
            archiveButton = archive;
            archive.Size = new Size(122, 36);
            archive.Margin = new Padding(4, 2, 0, 8);
            archive.ToolTip = "Arşivlenmiş fatura ve fişleri de göster";
            archive.Click += (s, e) => { chkArsivDahil.Checked = !chkArsivDahil.Checked; };
            // Keeps the button caption in step with the hidden check state; the reload for the
            // same event is wired in the constructor.
            chkArsivDahil.CheckedChanged += (s, e) => { archive.Text = chkArsivDahil.Checked ? "✓ Arşiv Dahil" : "Arşiv Dahil"; archive.Invalidate(); };
            TalmeNoTasarim.YumusakDugme(archive, false, false, () => chkArsivDahil.Checked);
            // Responsive sizing. Below 1160 px, for example at 1100, buttons shrink from 96 to 78
            // px while the export button stays at 104. Filter holders shrink from 164 to 132, and
            // the panel two levels above hareketTuru is then set to 172 instead of 200. The height
            // is then recomputed as the lowest control bottom plus its bottom margin plus 4, so
            // wrapped rows stay visible.
            actions.Resize += (s, e) =>
            {
                var narrow = actions.Width < 1160;
                foreach (var item in actions.Controls.OfType<SimpleButton>()) item.Width = item == dropDownButton1 ? 104 : item == archive ? (narrow ? 100 : 122) : narrow ? 78 : 96;
                foreach (var item in actions.Controls.OfType<Panel>()) item.Width = narrow ? 132 : 164;
                hareketTuru.Parent.Parent.Width = narrow ? 172 : 200;
                actions.PerformLayout(); actions.Height = actions.Controls.Cast<Control>().Max(x => x.Bottom + x.Margin.Bottom) + 4;
            };
            // WrapContents is false, so the four invoice buttons always stay on a single 46 px
            // row.
            FlowLayoutPanel invoiceActions = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 46, WrapContents = false };
            BtnEdmFatura.Text = "EDM e-Fatura";
            BtnKolaySoft.Text = "KolaySoft";
            BtnUyumSoft.Text = "UyumSoft";
            BtnFaturalandir.Text = "Faturalandır";
            foreach (var item in new SimpleButton[] { BtnEdmFatura, BtnKolaySoft, BtnUyumSoft, BtnFaturalandir })
            {
                item.Size = new Size(128, 36);
                item.Margin = new Padding(0, 2, 8, 8);
                TalmeNoTasarim.YumusakDugme(item);
                invoiceActions.Controls.Add(item);
            }
            // Order invoicing is switched off here; the tooltip explains this to the user.
            BtnFaturalandir.Enabled = false;
            BtnFaturalandir.ToolTip = "Sipariş faturalandırma bu sürümde kullanıma açık değil.";

            Panel search = new Panel { Dock = DockStyle.Top, Height = 54 };
            listeArama = new TextEdit { Name = "HareketArama" };
            listeArama.Properties.NullValuePrompt = "Fiş kodu, fatura no, belge no, cari veya açıklama ara…";
            listeArama.Properties.NullValuePromptShowForEmptyValue = true;
            var box = new TalmeNoTasarim.Alan(listeArama) { Location = Point.Empty, Height = 40 };
            // 250 ms delay timer. Each edit restarts it, so a reload fires only after typing
            // pauses. Enter bypasses the delay.
            var timer = new System.Windows.Forms.Timer { Interval = 250 };
            SimpleButton clear = new SimpleButton { Name = "HareketTemizle", Text = "Temizle", Size = new Size(104, 36) };
            TalmeNoTasarim.YumusakDugme(clear);
            // Resets search text, dates, type, column filters and the find filter while ekranHazir
            // is off, so none of their change handlers reload. A pending timer tick is then
            // cancelled, and a single reload follows.
            clear.Click += (s, e) =>
            {
                var oncekiArsiv = ekranHazir;
                ekranHazir = false;
                try
                {
                    listeArama.Text = string.Empty;
                    baslangic.EditValue = null;
                    bitis.EditValue = null;
                    hareketTuru.SelectedIndex = 0;
                    gridView1.ClearColumnsFilter();
                    gridView1.ApplyFindFilter(string.Empty);
                }
                finally { ekranHazir = oncekiArsiv; }
                timer.Stop();
                SetupServerMode(chkArsivDahil.Checked);
            };
            // The timer is started only when ekranHazir is set, so text changed by the code before
            // Shown or during a clear schedules nothing.
            listeArama.EditValueChanged += (s, e) => { timer.Stop(); if (ekranHazir) timer.Start(); };
            timer.Tick += (s, e) => { timer.Stop(); SetupServerMode(chkArsivDahil.Checked); };
            listeArama.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { timer.Stop(); SetupServerMode(chkArsivDahil.Checked); e.SuppressKeyPress = true; } };
            search.Controls.Add(box);
            search.Controls.Add(clear);
            search.Controls.Add(archive);
            // Right-aligns the two buttons and stretches the search box. At a width of 1000, the
            // box is 754 wide, Temizle sits at x=766 and the archive button at x=878. The box
            // never falls below 100.
            search.Resize += (s, e) =>
            {
                box.Width = Math.Max(100, search.Width - 246);
                clear.Location = new Point(Math.Max(0, search.Width - 234), 2);
                archive.Location = new Point(Math.Max(0, search.Width - 122), 2);
            };
            // Filled by DurumGuncelle, by the server-mode error handler and by SutunKaydet on
            // failure.
            listeDurumu = new Label { Name = "HareketListeDurumu", Dock = DockStyle.Bottom, Height = 26, ForeColor = ColorTranslator.FromHtml("#61738B") };
            Label help = new Label { Name = "SutunAciklamasi", Dock = DockStyle.Bottom, Height = 48, Font = new Font("Segoe UI", 9F), ForeColor = ColorTranslator.FromHtml("#61738B"), Text = "Sütunlar düğmesinden alanları tabloya sürükleyerek ekleyin; başlığı sütun penceresine sürükleyerek kaldırın. Başlıkları sürükleyerek sıralayın.\nSütun düzeniniz otomatik kaydedilir. Varsayılan ilk düzeni geri getirir. Temizle aramayı ve filtreleri kaldırır." };
            // Setting Parent moves the grid out of groupControl1, which leaves that container
            // empty before it is disposed.
            gridControl1.Parent = page; gridControl1.Dock = DockStyle.Fill; gridControl1.UseEmbeddedNavigator = false;
            // The add order decides docking. The grid was parented first, so it fills whatever the
            // docked top and bottom panels leave. The help text ends up at the very bottom, below
            // the status line.
            page.Controls.Add(search); page.Controls.Add(invoiceActions); page.Controls.Add(actions); page.Controls.Add(listeDurumu); page.Controls.Add(help); Controls.Add(page); page.BringToFront();

            // Columns are rebound to flat property names of the list row type. colSaat now has its
            // own Saat field instead of sharing Tarih.
            colCariTuru.FieldName = "CariTuru"; colCariKodu.FieldName = "CariKodu"; colCariAdi.FieldName = "CariAdi"; colCariSoyadi.FieldName = "CariSoyadi"; colStokKodu.FieldName = "StokKodu"; colStokAdi.FieldName = "StokAdi"; colSaat.FieldName = "Saat";
            // colFaturaNo is kept in a field because VarsayilanSutunlar and the preference loader
            // both position it.
            gridView1.Columns.AddField("FaturaUnvan").Caption = "Fatura Unvanı"; gridView1.Columns.AddField("ArsivKaydi").Caption = "Arşiv Kaydı";
            colFaturaNo = gridView1.Columns.AddField("FaturaNo"); colFaturaNo.Caption = "Fatura No";
            // Clearing the unbound expression makes the column show the bound ToplamTutar value
            // directly.
            colToplamTutar.UnboundExpression = string.Empty;
            gridView1.OptionsBehavior.Editable = false; gridView1.OptionsView.ColumnAutoWidth = true; gridView1.OptionsView.ShowGroupPanel = false; gridView1.OptionsView.ShowAutoFilterRow = true; gridView1.OptionsView.EnableAppearanceOddRow = false;
            // The find panel stays hidden; searching comes from listeArama through ApplyFindFilter
            // and is limited to the fields listed here.
            gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False; gridView1.OptionsFind.AlwaysVisible = false; gridView1.OptionsFind.FindFilterColumns = "FisKodu;BelgeNo;FaturaNo;FisTuru;CariKodu;CariAdi;CariSoyadi;FaturaUnvan;Aciklama"; gridView1.RowHeight = 34; gridView1.ColumnPanelRowHeight = 38;
            gridView1.Appearance.Row.Font = new Font("Segoe UI", 9F); gridView1.Appearance.HeaderPanel.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            gridView1.Appearance.FocusedRow.BackColor = ColorTranslator.FromHtml("#E7F1FF");
            gridView1.Appearance.FocusedCell.BackColor = ColorTranslator.FromHtml("#E7F1FF");
            gridView1.Appearance.FocusedRow.ForeColor = TalmeNoTasarim.Lacivert;
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
            {
                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center; column.AppearanceCell.Options.UseTextOptions = true;
                column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center; column.AppearanceHeader.Options.UseTextOptions = true;
            }
            // Sets n2 on the summaries present now; GridViewToplamGoster, which the constructor
            // calls later, then sets its own format for the ToplamTutar footer.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
                foreach (DevExpress.XtraGrid.GridColumnSummaryItem item in column.Summary)
                    item.DisplayFormat = "{0:n2}";
            // The 100-row snapshot only holds recent rows. As soon as the user types a non-empty
            // auto-filter, the list is reloaded in server mode over the full history so that the
            // filter covers every record.
            gridView1.ColumnFilterChanged += (s, e) => { if (ekranHazir && sonYuzKayit && !string.IsNullOrEmpty(gridView1.ActiveFilterString)) SetupServerMode(chkArsivDahil.Checked, tumGecmis: true); };
            // Defaults are applied first; SutunTercihleriniHazirla later overrides them with any
            // saved layout.
            VarsayilanSutunlar();
            gridView1.RowCountChanged += (s, e) => DurumGuncelle();
            // Date and type changes reload at once, without the delay used for text search.
            baslangic.EditValueChanged += (s, e) => SetupServerMode(chkArsivDahil.Checked);
            bitis.EditValueChanged += (s, e) => SetupServerMode(chkArsivDahil.Checked);
            hareketTuru.SelectedIndexChanged += (s, e) => SetupServerMode(chkArsivDahil.Checked);
            // The search timer and the hidden check edit are not placed in the control tree or the
            // components container, so they are disposed here.
            FormClosed += (s, e) => { timer.Dispose(); chkArsivDahil.Dispose(); };
            TalmeNoTasarim.PremiumListe(this, gridControl1, gridView1);
            // The designer containers are disposed only after their children have been moved out.
            lblstok.Dispose(); grpMenu.Dispose(); groupControl1.Dispose();
            ResumeLayout(true);
        }

        /// <summary>
        /// A stored error takes priority over the count. Otherwise the status line shows the loaded
        /// row count with group separators, whether the 100-row snapshot is active, and whether
        /// archive rows are included.
        /// </summary>
        private void DurumGuncelle()
        {
            if (!string.IsNullOrEmpty(sonHata))
            {
                if (listeDurumu != null) listeDurumu.Text = "Hareketler okunamadı. Bağlantınızı kontrol edip Yenile düğmesini kullanınız.";
                return;
            }
            if (listeDurumu != null)
                listeDurumu.Text = gridView1.DataRowCount.ToString("N0") + (sonYuzKayit ? " belge • Son 100 kayıt; eski kayıtlar için arama veya tarih filtresi kullanın • " : " belge gösteriliyor • ") + (chkArsivDahil.Checked ? "Canlı ve arşiv kayıtları" : "Yalnızca canlı kayıtlar") + " • Satış toplamı, listedeki satış ve toptan satış faturalarını kapsar.";
        }

        /// <summary>
        /// Created at runtime in ListeTasarimi.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colFaturaNo;

        /// <summary>
        /// Hides every column, resets it to 100 px wide and 20 px minimum, then shows the nine
        /// defaults in array order with fixed widths. sutunYukleniyor keeps the resulting position
        /// events from scheduling a save.
        /// </summary>
        private void VarsayilanSutunlar()
        {
            sutunYukleniyor = true;
            DevExpress.XtraGrid.Columns.GridColumn[] varsayilan = { colFisKodu, colFisTuru, colCariKodu, colCariAdi, colBelgeNo, colFaturaNo, colTarih, colToplamTutar, colAciklama };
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
                for (int index = 0; index < varsayilan.Length; index++)
                {
                    varsayilan[index].Visible = true;
                    varsayilan[index].VisibleIndex = index;
                }
                colFisKodu.Width = 150;
                colFisTuru.Width = 150;
                colCariAdi.Width = 170;
                colTarih.Width = 135;
                colToplamTutar.Width = 150;
                colAciklama.Width = 160;
                colToplamTutar.MinWidth = 145;
                colFaturaNo.MinWidth = 125;
                colFaturaNo.Width = 155;
            }
            finally { gridView1.EndUpdate(); }
            try
            {
                // The order is applied a second time after EndUpdate, still under sutunYukleniyor,
                // so the final visible order matches the array without triggering a save.
                for (int index = 0; index < varsayilan.Length; index++) varsayilan[index].VisibleIndex = index;
            }
            finally { sutunYukleniyor = false; }
        }

        /// <summary>
        /// ForceInitialize makes sure the grid's columns exist before they are looked up by field
        /// name.
        /// </summary>
        private void SutunTercihleriniHazirla(string directory)
        {
            gridControl1.ForceInitialize();
            var connection = new System.Data.SqlClient.SqlConnectionStringBuilder(SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi));
            // Hashing data source, catalog and user id gives each database and user a separate
            // file name of 64 hex characters.
            string salt = connection.DataSource + "|" + connection.InitialCatalog + "|" + KullaniciGuvenlikTool.DenetimKullaniciId;
            string saltedName;
            using (var hmac = System.Security.Cryptography.SHA256.Create())
                saltedName = BitConverter.ToString(hmac.ComputeHash(System.Text.Encoding.UTF8.GetBytes(salt))).Replace("-", "");
            // A null directory means the default folder under LocalApplicationData. Tests or
            // callers can pass their own folder through the constructor.
            sutunDosyasi = System.IO.Path.Combine(directory ?? System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TalmeNo", "MedikalOtomasyonUltimate", "Gorunumler"), "fatura-fis-sutunlar-v1-" + saltedName + ".xml");
            sutunYukleniyor = true;
            try
            {
                if (System.IO.File.Exists(sutunDosyasi))
                {
                    // DTD processing is prohibited and the resolver is null, so the file is read
                    // as plain XML only.
                    System.Xml.XmlReaderSettings secureSettings = new System.Xml.XmlReaderSettings();
                    secureSettings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                    secureSettings.XmlResolver = null;
                    using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(sutunDosyasi, secureSettings))
                    {
                        var root = System.Xml.Linq.XDocument.Load(reader).Root;
                        // A wrong root or a duplicated alan value raises InvalidDataException. The
                        // catch below then falls back to the defaults, as it does for any read or
                        // parse error.
                        if (root == null || root.Name != "HareketSutunlar") throw new System.IO.InvalidDataException();
                        var saved = root.Elements("Sutun").ToArray();
                        if (saved.Select(x => (string)x.Attribute("alan")).Distinct().Count() != saved.Length) throw new System.IO.InvalidDataException();
                        gridView1.BeginUpdate();
                        try
                        {
                            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns) col.Visible = false;
                            int visibleIndex = 0;
                            foreach (var item in saved)
                            {
                                // Unknown field names and colId are skipped. Widths are clamped to
                                // 20..1000, so 1500 becomes 1000 and 5 becomes 20.
                                DevExpress.XtraGrid.Columns.GridColumn col = gridView1.Columns[(string)item.Attribute("alan")];
                                if (col == null || col == colId) continue;
                                col.Visible = true; col.VisibleIndex = visibleIndex++;
                                if (int.TryParse((string)item.Attribute("genislik"), out int width)) col.Width = Math.Max(20, Math.Min(1000, width));
                            }
                            // A file that lists columns but matches none of them would leave the
                            // grid empty, so it is treated as invalid.
                            if (visibleIndex == 0 && saved.Length > 0) throw new System.IO.InvalidDataException();
                        }
                        finally { gridView1.EndUpdate(); }
                        int index = 0;
                        foreach (var item in saved)
                        {
                            DevExpress.XtraGrid.Columns.GridColumn col = gridView1.Columns[(string)item.Attribute("alan")];
                            if (col != null && col != colId) col.VisibleIndex = index++;
                        }
                        // A file without a surum attribute predates the invoice-number column.
                        // That column is then inserted right after BelgeNo, or at the end if
                        // BelgeNo is hidden.
                        if (root.Attribute("surum") == null && !colFaturaNo.Visible)
                        {
                            colFaturaNo.Visible = true;
                            colFaturaNo.VisibleIndex = colBelgeNo.Visible ? colBelgeNo.VisibleIndex + 1 : index;
                        }
                    }
                }
            }
            catch (Exception) { VarsayilanSutunlar(); }
            finally { sutunYukleniyor = false; }
            // The timer is created only after loading; before that, SutunKaydiPlanla sees null and
            // ignores events.
            sutunTimer = new System.Windows.Forms.Timer { Interval = 500 };
            sutunTimer.Tick += (s, e) => { sutunTimer.Stop(); SutunKaydet(); };
            gridView1.ColumnPositionChanged += (s, e) => SutunKaydiPlanla();
            gridView1.ColumnWidthChanged += (s, e) => SutunKaydiPlanla();
            // On close, any pending delayed save is flushed immediately.
            FormClosed += (s, e) => { sutunTimer.Stop(); SutunKaydet(); sutunTimer.Dispose(); };
        }

        /// <summary>
        /// Restarts the 500 ms timer, so a burst of drag or resize events produces one save, made
        /// 500 ms after the last event.
        /// </summary>
        private void SutunKaydiPlanla()
        {
            if (sutunYukleniyor || sutunTimer == null) return;
            sutunTimer.Stop();
            sutunTimer.Start();
        }

        /// <summary>
        /// Writes visible columns other than colId, in display order, with surum 2. The temporary
        /// file sits in the same folder, so File.Replace or File.Move swaps it in as one step
        /// rather than rewriting the target in place. Nothing is written during loading, or before
        /// the file path is known.
        /// </summary>
        private void SutunKaydet()
        {
            if (sutunYukleniyor || string.IsNullOrEmpty(sutunDosyasi)) return;
            string gecici = null;
            try
            {
                DevExpress.XtraGrid.Columns.GridColumn[] aktif = gridView1.VisibleColumns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(x => x != colId).ToArray();
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(sutunDosyasi));
                gecici = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(sutunDosyasi), ".columns-" + Guid.NewGuid().ToString("N") + ".tmp");
                new System.Xml.Linq.XDocument(new System.Xml.Linq.XElement("HareketSutunlar",
                    new System.Xml.Linq.XAttribute("surum", 2),
                    aktif.Select(x => new System.Xml.Linq.XElement("Sutun", new System.Xml.Linq.XAttribute("alan", x.FieldName), new System.Xml.Linq.XAttribute("genislik", x.Width))))).Save(gecici);
                if (System.IO.File.Exists(sutunDosyasi)) System.IO.File.Replace(gecici, sutunDosyasi, null);
                else System.IO.File.Move(gecici, sutunDosyasi);
            }
            catch (Exception)
            {
                // This can run from FormClosed, so the label is touched only while the form is not
                // disposed.
                if (!IsDisposed && listeDurumu != null)
                    listeDurumu.Text = "Sütun tercihleriniz kaydedilemedi. Windows klasör erişimini kontrol ediniz.";
            }
            finally
            {
                // Removes a leftover temporary file when Replace or Move did not consume it; a
                // deletion error is ignored.
                if (gecici != null && System.IO.File.Exists(gecici))
                {
                    try { System.IO.File.Delete(gecici); }
                    catch (System.IO.IOException) { }
                }
            }
        }

        private DevExpress.XtraEditors.SimpleButton BtnEdmFatura;
        /// <summary>
        /// Created here rather than in the designer. ListeTasarimi places it, and ExportTool
        /// receives it in the constructor.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton dropDownButton1 = new DevExpress.XtraEditors.DropDownButton { Name = "FisDisariAktar" };
        /// <summary>
        /// Never added to the form; it only holds the archive-included state that SetupServerMode
        /// reads.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkArsivDahil = new DevExpress.XtraEditors.CheckEdit();
        /// <summary>
        /// Empty until SutunTercihleriniHazirla runs; SutunKaydet does nothing while it is empty.
        /// </summary>
        private string sutunDosyasi;
        /// <summary>
        /// True while the code itself changes the columns; it blocks both scheduling and writing of
        /// saves.
        /// </summary>
        private bool sutunYukleniyor;
        private System.Windows.Forms.Timer sutunTimer;
        private DevExpress.XtraEditors.DateEdit baslangic;
        private DevExpress.XtraEditors.DateEdit bitis;
        private DevExpress.XtraEditors.ComboBoxEdit hareketTuru;
        private DevExpress.XtraEditors.GroupControl grpMenu;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.SimpleButton BtnGuncelle;
        private DevExpress.XtraEditors.SimpleButton BtnSil;
        private DevExpress.XtraEditors.SimpleButton BtnDuzenle;
        private DevExpress.XtraEditors.LabelControl lblstok;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colFisKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colFisTuru;
        private DevExpress.XtraGrid.Columns.GridColumn colCariTuru;
        private DevExpress.XtraGrid.Columns.GridColumn colCariKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colCariAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colStokAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colBelgeNo;
        private DevExpress.XtraGrid.Columns.GridColumn colTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colSaat;
        private DevExpress.XtraGrid.Columns.GridColumn colAlacak;
        private DevExpress.XtraGrid.Columns.GridColumn colBorc;
        private DevExpress.XtraGrid.Columns.GridColumn colToplamTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colCariSoyadi;
        private DevExpress.XtraEditors.SimpleButton BtnFaturalandir;
        private DevExpress.XtraEditors.SimpleButton BtnKolaySoft;
        private DevExpress.XtraEditors.SimpleButton BtnUyumSoft;
        private SimpleButton BtnHepsiniGoster;
        private SimpleButton archiveButton;
        private Label listeDurumu;
        private TextEdit listeArama;
    }


}
