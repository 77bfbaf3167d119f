using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using DalvoTix.Tools;

namespace DalvoTix.Cariler
{
    partial class FrmCari
    {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse true; aksi halde false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && sutunTimer != null && sutunTimer.Enabled
                && gridControl1 != null && !gridControl1.IsDisposed)
            {
                sutunTimer.Stop();
                SutunKaydet();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Bu metot düzenleyicinin desteği için gereklidir - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpMenu = new DevExpress.XtraEditors.GroupControl();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCariHareket = new DevExpress.XtraEditors.SimpleButton();
            this.BtnOdemeFisi = new DevExpress.XtraEditors.SimpleButton();
            this.BtnTahsilat = new DevExpress.XtraEditors.SimpleButton();
            this.BtnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSil = new DevExpress.XtraEditors.SimpleButton();
            this.BtnDuzenle = new DevExpress.XtraEditors.SimpleButton();
            this.BtnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.lblstok = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.düzenleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.silToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cariHareketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tahsilatFişiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ödemeFişiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AlışFaturasıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SatışFaturasıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSube = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariTuru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariSoyadi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYetkiliKisi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFaturaUnvani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCepTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSemt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVergiDairesi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVergiNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBorc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpMenu)).BeginInit();
            this.grpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.BtnKapat);
            this.grpMenu.Controls.Add(this.BtnCariHareket);
            this.grpMenu.Controls.Add(this.BtnOdemeFisi);
            this.grpMenu.Controls.Add(this.BtnTahsilat);
            this.grpMenu.Controls.Add(this.BtnGuncelle);
            this.grpMenu.Controls.Add(this.BtnSil);
            this.grpMenu.Controls.Add(this.BtnDuzenle);
            this.grpMenu.Controls.Add(this.BtnEkle);
            this.grpMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpMenu.Location = new System.Drawing.Point(0, 529);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(1193, 63);
            this.grpMenu.TabIndex = 7;
            this.grpMenu.Text = "Menü";
            // 
            // BtnKapat
            // 
            this.BtnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKapat.ImageOptions.ImageIndex = 5;
            this.BtnKapat.Location = new System.Drawing.Point(1101, 24);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(87, 35);
            this.BtnKapat.TabIndex = 7;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // BtnCariHareket
            // 
            this.BtnCariHareket.ImageOptions.ImageIndex = 11;
            this.BtnCariHareket.Location = new System.Drawing.Point(285, 24);
            this.BtnCariHareket.Name = "BtnCariHareket";
            this.BtnCariHareket.Size = new System.Drawing.Size(87, 35);
            this.BtnCariHareket.TabIndex = 4;
            this.BtnCariHareket.Text = "Cari\r\nHareket";
            this.BtnCariHareket.Click += new System.EventHandler(this.BtnCariHareket_Click);
            // 
            // BtnOdemeFisi
            // 
            this.BtnOdemeFisi.ImageOptions.ImageIndex = 8;
            this.BtnOdemeFisi.Location = new System.Drawing.Point(564, 24);
            this.BtnOdemeFisi.Name = "BtnOdemeFisi";
            this.BtnOdemeFisi.Size = new System.Drawing.Size(87, 35);
            this.BtnOdemeFisi.TabIndex = 5;
            this.BtnOdemeFisi.Text = "Ödeme Fişi";
            this.BtnOdemeFisi.Click += new System.EventHandler(this.BtnOdemeFisi_Click);
            // 
            // BtnTahsilat
            // 
            this.BtnTahsilat.ImageOptions.ImageIndex = 8;
            this.BtnTahsilat.Location = new System.Drawing.Point(471, 24);
            this.BtnTahsilat.Name = "BtnTahsilat";
            this.BtnTahsilat.Size = new System.Drawing.Size(87, 35);
            this.BtnTahsilat.TabIndex = 5;
            this.BtnTahsilat.Text = "Tahsilat Fişi";
            this.BtnTahsilat.Click += new System.EventHandler(this.BtnTahsilat_Click);
            // 
            // BtnGuncelle
            // 
            this.BtnGuncelle.ImageOptions.ImageIndex = 8;
            this.BtnGuncelle.Location = new System.Drawing.Point(378, 24);
            this.BtnGuncelle.Name = "BtnGuncelle";
            this.BtnGuncelle.Size = new System.Drawing.Size(87, 35);
            this.BtnGuncelle.TabIndex = 5;
            this.BtnGuncelle.Text = "Güncelle";
            this.BtnGuncelle.Click += new System.EventHandler(this.BtnGuncelle_Click);
            // 
            // BtnSil
            // 
            this.BtnSil.ImageOptions.ImageIndex = 4;
            this.BtnSil.Location = new System.Drawing.Point(192, 24);
            this.BtnSil.Name = "BtnSil";
            this.BtnSil.Size = new System.Drawing.Size(87, 35);
            this.BtnSil.TabIndex = 2;
            this.BtnSil.Text = "Sil";
            this.BtnSil.Click += new System.EventHandler(this.BtnSil_Click);
            // 
            // BtnDuzenle
            // 
            this.BtnDuzenle.ImageOptions.ImageIndex = 0;
            this.BtnDuzenle.Location = new System.Drawing.Point(99, 24);
            this.BtnDuzenle.Name = "BtnDuzenle";
            this.BtnDuzenle.Size = new System.Drawing.Size(87, 35);
            this.BtnDuzenle.TabIndex = 1;
            this.BtnDuzenle.Text = "Düzenle";
            this.BtnDuzenle.Click += new System.EventHandler(this.BtnDuzenle_Click);
            // 
            // BtnEkle
            // 
            this.BtnEkle.ImageOptions.ImageIndex = 1;
            this.BtnEkle.Location = new System.Drawing.Point(6, 24);
            this.BtnEkle.Name = "BtnEkle";
            this.BtnEkle.Size = new System.Drawing.Size(87, 35);
            this.BtnEkle.TabIndex = 0;
            this.BtnEkle.Text = "Ekle";
            this.BtnEkle.Click += new System.EventHandler(this.BtnEkle_Click);
            // 
            // lblstok
            // 
            this.lblstok.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblstok.Appearance.Options.UseFont = true;
            this.lblstok.Appearance.Options.UseTextOptions = true;
            this.lblstok.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblstok.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblstok.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblstok.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblstok.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblstok.Location = new System.Drawing.Point(0, 0);
            this.lblstok.Name = "lblstok";
            this.lblstok.Size = new System.Drawing.Size(1193, 49);
            this.lblstok.TabIndex = 6;
            this.lblstok.Text = "Cari Kartlar";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 49);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1193, 480);
            this.groupControl1.TabIndex = 8;
            this.groupControl1.Text = "Cari Kartları";
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 20);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1189, 458);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.düzenleToolStripMenuItem,
            this.silToolStripMenuItem,
            this.cariHareketToolStripMenuItem,
            this.tahsilatFişiToolStripMenuItem,
            this.ödemeFişiToolStripMenuItem,
            this.AlışFaturasıToolStripMenuItem,
            this.SatışFaturasıToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowCheckMargin = true;
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(143, 158);
            // 
            // düzenleToolStripMenuItem
            // 
            this.düzenleToolStripMenuItem.Name = "düzenleToolStripMenuItem";
            this.düzenleToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.düzenleToolStripMenuItem.Text = "Düzenle";
            this.düzenleToolStripMenuItem.Click += new System.EventHandler(this.düzenleToolStripMenuItem_Click);
            // 
            // silToolStripMenuItem
            // 
            this.silToolStripMenuItem.Name = "silToolStripMenuItem";
            this.silToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.silToolStripMenuItem.Text = "Sil";
            this.silToolStripMenuItem.Click += new System.EventHandler(this.silToolStripMenuItem_Click);
            // 
            // cariHareketToolStripMenuItem
            // 
            this.cariHareketToolStripMenuItem.Name = "cariHareketToolStripMenuItem";
            this.cariHareketToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.cariHareketToolStripMenuItem.Text = "Cari Hareket";
            this.cariHareketToolStripMenuItem.Click += new System.EventHandler(this.cariHareketToolStripMenuItem_Click);
            // 
            // tahsilatFişiToolStripMenuItem
            // 
            this.tahsilatFişiToolStripMenuItem.Name = "tahsilatFişiToolStripMenuItem";
            this.tahsilatFişiToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.tahsilatFişiToolStripMenuItem.Text = "Tahsilat Fişi";
            this.tahsilatFişiToolStripMenuItem.Click += new System.EventHandler(this.tahsilatFişiToolStripMenuItem_Click);
            // 
            // ödemeFişiToolStripMenuItem
            // 
            this.ödemeFişiToolStripMenuItem.Name = "ödemeFişiToolStripMenuItem";
            this.ödemeFişiToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.ödemeFişiToolStripMenuItem.Text = "Ödeme Fişi";
            this.ödemeFişiToolStripMenuItem.Click += new System.EventHandler(this.ödemeFişiToolStripMenuItem_Click);
            // 
            // AlışFaturasıToolStripMenuItem
            // 
            this.AlışFaturasıToolStripMenuItem.Name = "AlışFaturasıToolStripMenuItem";
            this.AlışFaturasıToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.AlışFaturasıToolStripMenuItem.Text = "Alış Faturası";
            this.AlışFaturasıToolStripMenuItem.Click += new System.EventHandler(this.AlışFaturasıToolStripMenuItem_Click);
            // 
            // SatışFaturasıToolStripMenuItem
            // 
            this.SatışFaturasıToolStripMenuItem.Name = "SatışFaturasıToolStripMenuItem";
            this.SatışFaturasıToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.SatışFaturasıToolStripMenuItem.Text = "Satış Faturası";
            this.SatışFaturasıToolStripMenuItem.Click += new System.EventHandler(this.SatışFaturasıToolStripMenuItem_Click);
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
            this.colSube,
            this.colCariTuru,
            this.colCariKodu,
            this.colCariAdi,
            this.colCariSoyadi,
            this.colYetkiliKisi,
            this.colFaturaUnvani,
            this.colCepTelefon,
            this.colTelefon,
            this.colFax,
            this.colEmail,
            this.colWeb,
            this.colIl,
            this.colIlce,
            this.colSemt,
            this.colAdres,
            this.colVergiDairesi,
            this.colVergiNo,
            this.colAciklama,
            this.colAciklama2,
            this.colAlacak,
            this.colBorc,
            this.colBakiye});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsFind.FindDelay = 100;
            this.gridView1.OptionsFind.FindNullPrompt = "Lütfen Aranacak Metni Yazınız...";
            this.gridView1.OptionsPrint.ExpandAllDetails = true;
            this.gridView1.OptionsView.BestFitMaxRowCount = 3;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colSube
            // 
            this.colSube.Caption = "Şube";
            this.colSube.FieldName = "Sube";
            this.colSube.Name = "colSube";
            this.colSube.OptionsColumn.AllowEdit = false;
            this.colSube.Visible = true;
            this.colSube.VisibleIndex = 0;
            // 
            // colCariTuru
            // 
            this.colCariTuru.Caption = "Cari Türü";
            this.colCariTuru.FieldName = "CariTuru";
            this.colCariTuru.Name = "colCariTuru";
            this.colCariTuru.OptionsColumn.AllowEdit = false;
            this.colCariTuru.Visible = true;
            this.colCariTuru.VisibleIndex = 1;
            this.colCariTuru.Width = 58;
            // 
            // colCariKodu
            // 
            this.colCariKodu.Caption = "Cari Kodu";
            this.colCariKodu.FieldName = "CariKodu";
            this.colCariKodu.Name = "colCariKodu";
            this.colCariKodu.OptionsColumn.AllowEdit = false;
            this.colCariKodu.Visible = true;
            this.colCariKodu.VisibleIndex = 2;
            this.colCariKodu.Width = 56;
            // 
            // colCariAdi
            // 
            this.colCariAdi.Caption = "Cari Adı";
            this.colCariAdi.FieldName = "CariAdi";
            this.colCariAdi.Name = "colCariAdi";
            this.colCariAdi.OptionsColumn.AllowEdit = false;
            this.colCariAdi.Visible = true;
            this.colCariAdi.VisibleIndex = 3;
            this.colCariAdi.Width = 60;
            // 
            // colCariSoyadi
            // 
            this.colCariSoyadi.Caption = "Cari Soyadı";
            this.colCariSoyadi.FieldName = "CariSoyadi";
            this.colCariSoyadi.Name = "colCariSoyadi";
            this.colCariSoyadi.OptionsColumn.AllowEdit = false;
            this.colCariSoyadi.Visible = true;
            this.colCariSoyadi.VisibleIndex = 4;
            this.colCariSoyadi.Width = 64;
            // 
            // colYetkiliKisi
            // 
            this.colYetkiliKisi.Caption = "Yetkili Kişi";
            this.colYetkiliKisi.FieldName = "YetkiliKisi";
            this.colYetkiliKisi.Name = "colYetkiliKisi";
            this.colYetkiliKisi.OptionsColumn.AllowEdit = false;
            // 
            // colFaturaUnvani
            // 
            this.colFaturaUnvani.Caption = "Fatura Ünvanı";
            this.colFaturaUnvani.FieldName = "FaturaUnvani";
            this.colFaturaUnvani.Name = "colFaturaUnvani";
            this.colFaturaUnvani.OptionsColumn.AllowEdit = false;
            this.colFaturaUnvani.Visible = true;
            this.colFaturaUnvani.VisibleIndex = 5;
            this.colFaturaUnvani.Width = 107;
            // 
            // colCepTelefon
            // 
            this.colCepTelefon.Caption = "Cep Telefon";
            this.colCepTelefon.FieldName = "CepTelefon";
            this.colCepTelefon.Name = "colCepTelefon";
            this.colCepTelefon.OptionsColumn.AllowEdit = false;
            this.colCepTelefon.Visible = true;
            this.colCepTelefon.VisibleIndex = 6;
            this.colCepTelefon.Width = 68;
            // 
            // colTelefon
            // 
            this.colTelefon.Caption = "Telefon";
            this.colTelefon.FieldName = "Telefon";
            this.colTelefon.Name = "colTelefon";
            this.colTelefon.OptionsColumn.AllowEdit = false;
            // 
            // colFax
            // 
            this.colFax.Caption = "Fax";
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            this.colFax.OptionsColumn.AllowEdit = false;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "E-Mail";
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false;
            // 
            // colWeb
            // 
            this.colWeb.Caption = "Web";
            this.colWeb.FieldName = "Web";
            this.colWeb.Name = "colWeb";
            this.colWeb.OptionsColumn.AllowEdit = false;
            // 
            // colIl
            // 
            this.colIl.Caption = "İl";
            this.colIl.FieldName = "Il";
            this.colIl.Name = "colIl";
            this.colIl.OptionsColumn.AllowEdit = false;
            // 
            // colIlce
            // 
            this.colIlce.Caption = "İlçe";
            this.colIlce.FieldName = "Ilce";
            this.colIlce.Name = "colIlce";
            this.colIlce.OptionsColumn.AllowEdit = false;
            // 
            // colSemt
            // 
            this.colSemt.Caption = "Semt";
            this.colSemt.FieldName = "Semt";
            this.colSemt.Name = "colSemt";
            this.colSemt.OptionsColumn.AllowEdit = false;
            // 
            // colAdres
            // 
            this.colAdres.Caption = "Adres";
            this.colAdres.FieldName = "Adres";
            this.colAdres.Name = "colAdres";
            this.colAdres.OptionsColumn.AllowEdit = false;
            this.colAdres.Visible = true;
            this.colAdres.VisibleIndex = 7;
            this.colAdres.Width = 38;
            // 
            // colVergiDairesi
            // 
            this.colVergiDairesi.Caption = "Vergi Dairesi";
            this.colVergiDairesi.FieldName = "VergiDairesi";
            this.colVergiDairesi.Name = "colVergiDairesi";
            this.colVergiDairesi.OptionsColumn.AllowEdit = false;
            // 
            // colVergiNo
            // 
            this.colVergiNo.Caption = "Vergi No";
            this.colVergiNo.FieldName = "VergiNo";
            this.colVergiNo.Name = "colVergiNo";
            this.colVergiNo.OptionsColumn.AllowEdit = false;
            // 
            // colAciklama
            // 
            this.colAciklama.Caption = "Açıklama";
            this.colAciklama.FieldName = "Aciklama";
            this.colAciklama.Name = "colAciklama";
            this.colAciklama.OptionsColumn.AllowEdit = false;
            this.colAciklama.Visible = true;
            this.colAciklama.VisibleIndex = 8;
            this.colAciklama.Width = 51;
            // 
            // colAciklama2
            // 
            this.colAciklama2.Caption = "Açıklama 2";
            this.colAciklama2.FieldName = "Aciklama2";
            this.colAciklama2.Name = "colAciklama2";
            this.colAciklama2.OptionsColumn.AllowEdit = false;
            this.colAciklama2.Visible = true;
            this.colAciklama2.VisibleIndex = 9;
            this.colAciklama2.Width = 60;
            // 
            // colAlacak
            // 
            this.colAlacak.Caption = "Alacak";
            this.colAlacak.DisplayFormat.FormatString = "C2";
            this.colAlacak.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAlacak.FieldName = "Alacak";
            this.colAlacak.Name = "colAlacak";
            this.colAlacak.OptionsColumn.AllowEdit = false;
            this.colAlacak.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Alacak", "SUM={0:C2}")});
            this.colAlacak.Visible = true;
            this.colAlacak.VisibleIndex = 10;
            this.colAlacak.Width = 61;
            // 
            // colBorc
            // 
            this.colBorc.Caption = "Borç";
            this.colBorc.DisplayFormat.FormatString = "C2";
            this.colBorc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBorc.FieldName = "Borc";
            this.colBorc.Name = "colBorc";
            this.colBorc.OptionsColumn.AllowEdit = false;
            this.colBorc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Borc", "SUM={0:C2}")});
            this.colBorc.Visible = true;
            this.colBorc.VisibleIndex = 11;
            this.colBorc.Width = 61;
            // 
            // colBakiye
            // 
            this.colBakiye.Caption = "Bakiye";
            this.colBakiye.DisplayFormat.FormatString = "C2";
            this.colBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBakiye.FieldName = "Bakiye";
            this.colBakiye.Name = "colBakiye";
            this.colBakiye.OptionsColumn.AllowEdit = false;
            this.colBakiye.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Bakiye", "SUM={0:C2}")});
            this.colBakiye.Visible = true;
            this.colBakiye.VisibleIndex = 12;
            this.colBakiye.Width = 83;
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownButton1.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.ShowFocused;
            this.dropDownButton1.Location = new System.Drawing.Point(1066, 9);
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Size = new System.Drawing.Size(122, 34);
            this.dropDownButton1.TabIndex = 8;
            this.dropDownButton1.Text = "Raporlar";
            // 
            // FrmCari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1193, 592);
            this.Controls.Add(this.dropDownButton1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.grpMenu);
            this.Controls.Add(this.lblstok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmCari";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Medikal Otomasyon - Cari Kartları";
            this.Load += new System.EventHandler(this.FrmCari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpMenu)).EndInit();
            this.grpMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpMenu;
        private SimpleButton BtnKapat;
        private SimpleButton BtnCariHareket;
        private SimpleButton BtnGuncelle;
        private SimpleButton BtnSil;
        private SimpleButton BtnDuzenle;
        private SimpleButton BtnEkle;
        private LabelControl lblstok;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCariTuru;
        private DevExpress.XtraGrid.Columns.GridColumn colCariKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colCariAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colYetkiliKisi;
        private DevExpress.XtraGrid.Columns.GridColumn colFaturaUnvani;
        private DevExpress.XtraGrid.Columns.GridColumn colCepTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colIl;
        private DevExpress.XtraGrid.Columns.GridColumn colIlce;
        private DevExpress.XtraGrid.Columns.GridColumn colSemt;
        private DevExpress.XtraGrid.Columns.GridColumn colAdres;
        private DevExpress.XtraGrid.Columns.GridColumn colVergiDairesi;
        private DevExpress.XtraGrid.Columns.GridColumn colVergiNo;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colAlacak;
        private DevExpress.XtraGrid.Columns.GridColumn colBorc;
        private DevExpress.XtraGrid.Columns.GridColumn colBakiye;
        private DevExpress.XtraGrid.Columns.GridColumn colCariSoyadi;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraEditors.SimpleButton BtnTahsilat;
        private DevExpress.XtraEditors.SimpleButton BtnOdemeFisi;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem düzenleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem silToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cariHareketToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tahsilatFişiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ödemeFişiToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colSube;
        private System.Windows.Forms.ToolStripMenuItem AlışFaturasıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SatışFaturasıToolStripMenuItem;
        #region TalmeNo obsidyen tasarim
        private bool yukleniyor;
        private System.Windows.Forms.Label listeDurumu;
        private DevExpress.XtraEditors.TextEdit listeArama;
        private string sutunDosyasi;
        private bool sutunYukleniyor;
        private System.Windows.Forms.Timer sutunTimer;
        private void SapphireCariHazirla()
        {
            SapphireCariTheme.Upgrade(this);
            var help = Controls.Find("SutunAciklamasi", true).OfType<Label>().FirstOrDefault();
            if (help != null)
            {
                Action fitHelp = () =>
                {
                    int width = Math.Max(1, help.ClientSize.Width - help.Padding.Horizontal);
                    int height = TextRenderer.MeasureText(
                        help.Text,
                        help.Font,
                        new Size(width, int.MaxValue),
                        TextFormatFlags.NoPrefix | TextFormatFlags.TextBoxControl | TextFormatFlags.WordBreak).Height
                        + help.Padding.Vertical + 4;
                    if (help.Height != height)
                        help.Height = height;
                };
                help.SizeChanged += (s, e) => fitHelp();
                help.FontChanged += (s, e) => fitHelp();
                fitHelp();
            }

            var card = gridControl1.Parent;
            var parent = card.Parent;
            int insertAt = parent.Controls.GetChildIndex(card);
            var main = new Panel { Name = "SapphireCariMain", Dock = DockStyle.Fill };
            parent.Controls.Add(main);
            parent.Controls.SetChildIndex(main, insertAt);
            main.Controls.Add(card);
            var details = new SapphireDashboardTheme.Card
            {
                Name = "SapphireCariDetails",
                Dock = DockStyle.Right,
                Width = 240,
                Padding = new Padding(14)
            };
            var title = SapphireDashboardTheme.Label("Seçili Cari", 13f, true);
            title.Dock = DockStyle.Top;
            title.Height = 36;
            var values = SapphireDashboardTheme.Label("Bir cari seçiniz.", 10f, false);
            values.Dock = DockStyle.Top;
            values.AutoEllipsis = false;
            values.AutoSize = true;
            values.MaximumSize = new Size(210, 0);
            var scroll = new DevExpress.XtraEditors.XtraScrollableControl
            {
                Dock = DockStyle.Fill,
                AutoScroll = true
            };
            scroll.Controls.Add(values);
            details.Controls.Add(scroll);
            details.Controls.Add(title);
            main.Controls.Add(details);
            bool requested = true;
            Action layout = () =>
            {
                details.Visible = requested && main.Width >= 980;
                card.BringToFront();
            };
            var toggle = new SimpleButton
            {
                Name = "CariDetayPaneli",
                Text = "Cari Bilgisi",
                Size = new Size(112, 36),
                Margin = new Padding(0, 2, 8, 8)
            };
            SapphireAuxiliaryTheme.Button(toggle, false);
            var actions = BtnGuncelle.Parent as FlowLayoutPanel;
            actions.Controls.Add(toggle);
            actions.Height = (int)Math.Ceiling(actions.Controls.Count * 120d
                / Math.Max(120, actions.ClientSize.Width)) * 46 + 8;
            toggle.Click += (s, e) =>
            {
                requested = !requested;
                layout();
            };
            main.Resize += (s, e) => layout();
            Action update = () =>
            {
                if (!gridView1.IsDataRow(gridView1.FocusedRowHandle))
                {
                    values.Text = "Bir cari seçiniz.";
                    return;
                }
                Func<string, string> text = field => Convert.ToString(gridView1.GetFocusedRowCellValue(field));
                Func<string, string> money = field => Convert.ToDecimal(
                    gridView1.GetFocusedRowCellValue(field) ?? 0m).ToString("N2");
                values.Text = text("CariKodu") + "\n\n"
                    + text("CariAdi") + " " + text("CariSoyadi") + "\n"
                    + text("FaturaUnvani") + "\n\n"
                    + "Cari Türü\n" + text("CariTuru") + "\n\n"
                    + "Şube\n" + text("Sube") + "\n\n"
                    + "Borç\n" + money("Borc") + "\n\n"
                    + "Alacak\n" + money("Alacak") + "\n\n"
                    + "Bakiye\n" + money("Bakiye");
            };
            gridView1.FocusedRowChanged += (s, e) => update();
            gridView1.RowCountChanged += (s, e) => update();
            gridControl1.DataSourceChanged += (s, e) => update();

            foreach (var column in new[] { colAlacak, colBorc, colBakiye })
            {
                column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                column.AppearanceCell.Options.UseTextOptions = true;
            }
            gridView1.RowCellStyle += (s, e) =>
            {
                if (e.Column == colBakiye || e.Column == colAlacak || e.Column == colBorc)
                {
                    decimal amount;
                    if (e.RowHandle >= 0 && decimal.TryParse(
                        Convert.ToString(e.CellValue), out amount) && amount < 0)
                        e.Appearance.ForeColor = SapphireTheme.Fore(Color.FromArgb(245, 165, 170));
                }
            };
            contextMenuStrip1.BackColor = SapphireDashboardTheme.Ink;
            contextMenuStrip1.ForeColor = SapphireDashboardTheme.Text;
            KeyPreview = true;
            KeyDown += (s, e) =>
            {
                if (e.Control && e.KeyCode == Keys.K)
                {
                    listeArama.Focus();
                    listeArama.SelectAll();
                    e.SuppressKeyPress = true;
                }
            };
            layout();
            update();
        }

        private void ListeTasarimi()
        {
            SuspendLayout();
            Text = "Cariler";
            BackColor = TalmeNoTasarim.Zemin;
            LookAndFeel.UseDefaultLookAndFeel = false;
            LookAndFeel.SetSkinStyle("Office 2016 White");
            Font = new System.Drawing.Font("Segoe UI", 9F);
            Controls.Remove(lblstok);
            Controls.Remove(grpMenu);
            Controls.Remove(groupControl1);
            var page = new Panel
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(24, 12, 24, 16),
                BackColor = BackColor
            };
            var actions = new FlowLayoutPanel
            {
                Dock = DockStyle.Top,
                Height = 90,
                WrapContents = true,
                AutoScroll = false,
                BackColor = BackColor
            };
            BtnEkle.Text = "Yeni Cari";
            BtnDuzenle.Text = "Düzenle";
            BtnCariHareket.Text = "Hareketler";
            BtnGuncelle.Text = "Yenile";
            dropDownButton1.Text = "Dışa Aktar";
            BtnTahsilat.Text = "Tahsilat";
            BtnOdemeFisi.Text = "Ödeme";
            foreach (var button in new[]
            {
                BtnEkle, BtnDuzenle, BtnCariHareket, BtnTahsilat, BtnOdemeFisi,
                BtnGuncelle, dropDownButton1, BtnSil, BtnKapat
            })
            {
                button.Parent = actions;
                button.Size = new Size(112, 36);
                button.Margin = new Padding(0, 2, 8, 8);
                TalmeNoTasarim.YumusakDugme(button, button == BtnEkle);
            }
            actions.Resize += (s, e) =>
                actions.Height = (int)Math.Ceiling(actions.Controls.Count * 120d
                / Math.Max(120, actions.ClientSize.Width)) * 46 + 8;

            listeDurumu = new Label
            {
                Name = "CariListeDurumu",
                Dock = DockStyle.Bottom,
                Height = 26,
                Text = "Cariler hazırlanıyor…",
                TextAlign = System.Drawing.ContentAlignment.MiddleLeft,
                ForeColor = ColorTranslator.FromHtml("#61738B")
            };
            var help = new Label
            {
                Name = "SutunAciklamasi",
                Dock = DockStyle.Bottom,
                Height = 48,
                Text = "Sütunlar düğmesinden alanları tabloya sürükleyerek ekleyin; başlığı sütun penceresine sürükleyerek kaldırın. "
                     + "Başlıkları sürükleyerek sıralayın.\nSeçimleriniz bu bilgisayarda kullanıcı hesabınıza otomatik kaydedilir. Varsayılan düğmesi ilk sekiz sütunu geri getirir.",
                ForeColor = ColorTranslator.FromHtml("#61738B"),
                Font = new System.Drawing.Font("Segoe UI", 9f),
                Padding = new Padding(0, 4, 0, 0)
            };

            var search = new Panel { Dock = DockStyle.Top, Height = 56, BackColor = BackColor };
            listeArama = new TextEdit { Name = "CariListeArama" };
            listeArama.Properties.NullValuePrompt = "Cari kodu, ad, unvan, telefon veya vergi numarası ara…";
            listeArama.Properties.NullValuePromptShowForEmptyValue = true;
            listeArama.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10f);
            var searchBox = new TalmeNoTasarim.Alan(listeArama) { Location = new Point(0, 0), Height = 40 };
            var clear = new SimpleButton { Name = "CariAramaTemizle", Text = "Temizle", Size = new Size(90, 36) };
            TalmeNoTasarim.YumusakDugme(clear);
            clear.Click += delegate
            {
                listeArama.Text = string.Empty;
                gridView1.ApplyFindFilter(string.Empty);
                listeArama.Focus();
            };
            var searchTimer = new Timer(components) { Interval = 250 };
            listeArama.EditValueChanged += delegate
            {
                searchTimer.Stop();
                searchTimer.Start();
            };
            searchTimer.Tick += delegate
            {
                searchTimer.Stop();
                gridView1.ApplyFindFilter(listeArama.Text.Trim());
            };
            listeArama.KeyDown += delegate(object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Return)
                {
                    searchTimer.Stop();
                    gridView1.ApplyFindFilter(listeArama.Text.Trim());
                    e.SuppressKeyPress = true;
                }
            };
            search.Controls.Add(searchBox);
            search.Controls.Add(clear);

            var columns = new SimpleButton { Name = "CariSutunlar", Text = "Sütunlar", Size = new Size(96, 36) };
            var reset = new SimpleButton { Name = "CariSutunVarsayilan", Text = "Varsayılan", Size = new Size(104, 36) };
            TalmeNoTasarim.YumusakDugme(columns);
            TalmeNoTasarim.YumusakDugme(reset);
            columns.Click += delegate { gridView1.ColumnsCustomization(); };
            reset.Click += delegate
            {
                VarsayilanSutunlar();
                SutunKaydet();
            };
            search.Controls.Add(columns);
            search.Controls.Add(reset);
            search.Resize += delegate
            {
                searchBox.Width = Math.Max(100, search.Width - 318);
                clear.Location = new Point(Math.Max(0, search.Width - 306), 2);
                columns.Location = new Point(Math.Max(0, search.Width - 208), 2);
                reset.Location = new Point(Math.Max(0, search.Width - 104), 2);
            };

            gridControl1.Parent = page;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.UseEmbeddedNavigator = false;
            page.Controls.Add(search);
            page.Controls.Add(actions);
            page.Controls.Add(listeDurumu);
            page.Controls.Add(help);
            Controls.Add(page);

            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ColumnAutoWidth = true;
            gridView1.OptionsView.EnableAppearanceOddRow = false;
            gridView1.OptionsFind.AlwaysVisible = false;
            gridView1.OptionsFind.FindNullPrompt = "Cari kodu, ad, unvan, telefon veya vergi numarası ara…";
            gridView1.OptionsFind.FindFilterColumns =
                "CariKodu;CariAdi;CariSoyadi;FaturaUnvani;CepTelefon;Telefon;VergiNo;Email;CariTuru";
            gridView1.OptionsFind.ShowClearButton = true;
            gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView1.RowHeight = 34;
            gridView1.ColumnPanelRowHeight = 38;
            gridView1.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 10f);
            gridView1.Appearance.Row.BackColor = System.Drawing.Color.White;
            gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold);
            gridView1.Appearance.HeaderPanel.ForeColor = TalmeNoTasarim.Lacivert;
            gridView1.Appearance.FocusedRow.BackColor = ColorTranslator.FromHtml("#E7F1FF");
            gridView1.Appearance.FocusedRow.ForeColor = TalmeNoTasarim.Lacivert;
            gridView1.Appearance.FocusedCell.BackColor = ColorTranslator.FromHtml("#E7F1FF");
            VarsayilanSutunlar();
            foreach (var money in new[] { colBorc, colAlacak, colBakiye })
            {
                money.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                money.DisplayFormat.FormatString = "n2";
                money.SummaryItem.DisplayFormat = "{0:n2}";
            }
            gridView1.RowCountChanged += delegate { DurumGuncelle(); };
            gridView1.FocusedRowChanged += delegate { DurumGuncelle(); };
            FormClosed += delegate { searchTimer.Dispose(); };
            TalmeNoTasarim.PremiumListe(this, gridControl1, gridView1);
            lblstok.Dispose();
            grpMenu.Dispose();
            groupControl1.Dispose();
            ResumeLayout(true);
        }

        private void DurumGuncelle()
        {
            if (listeDurumu == null || yukleniyor)
                return;
            listeDurumu.Text = !string.IsNullOrEmpty(listeHatasi)
                ? listeHatasi
                : (gridView1.DataRowCount == 0
                    ? "Gösterilecek cari bulunamadı. Arama ve filtrelerinizi kontrol ediniz."
                    : gridView1.DataRowCount.ToString("N0") + " cari gösteriliyor");
            bool secili = gridView1.FocusedRowHandle >= 0 && gridView1.GetFocusedRow() != null;
            BtnDuzenle.Enabled = BtnCariHareket.Enabled = BtnTahsilat.Enabled = BtnOdemeFisi.Enabled = secili;
            BtnSil.Enabled = silToolStripMenuItem.Enabled = secili
                && KullaniciGuvenlikTool.Rol(AnaSayfa.KullaniciEntity) == "Yönetici";
        }

        private void VarsayilanSutunlar()
        {
            sutunYukleniyor = true;
            DevExpress.XtraGrid.Columns.GridColumn[] visible =
            {
                colCariKodu, colCariAdi, colCariSoyadi, colFaturaUnvani,
                colCepTelefon, colBorc, colAlacak, colBakiye
            };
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
                for (int i = 0; i < visible.Length; i++)
                {
                    visible[i].Visible = true;
                    visible[i].VisibleIndex = i;
                }
                colFaturaUnvani.Width = 180;
                colCariAdi.Width = 130;
                colCepTelefon.Width = 120;
            }
            finally
            {
                gridView1.EndUpdate();
            }
            try
            {
                for (int i = 0; i < visible.Length; i++)
                    visible[i].VisibleIndex = i;
            }
            finally
            {
                sutunYukleniyor = false;
            }
        }

        private void SutunTercihleriniHazirla(string directory)
        {
            gridControl1.ForceInitialize();
            var connection = new SqlConnectionStringBuilder(
                SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi));
            string signature = connection.DataSource + "|" + connection.InitialCatalog + "|"
                + KullaniciGuvenlikTool.DenetimKullaniciId;
            string hash;
            using (var sha = SHA256.Create())
                hash = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(signature))).Replace("-", "");
            sutunDosyasi = Path.Combine(
                directory ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "TalmeNo", "MedikalOtomasyonUltimate", "Gorunumler"),
                "cari-sutunlar-" + hash + ".xml");
            sutunYukleniyor = true;
            try
            {
                if (File.Exists(sutunDosyasi))
                {
                    XElement root;
                    var settings = new XmlReaderSettings
                    {
                        DtdProcessing = DtdProcessing.Prohibit,
                        XmlResolver = null
                    };
                    using (var xmlReader = XmlReader.Create(sutunDosyasi, settings))
                        root = XDocument.Load(xmlReader).Root;
                    if (root == null || root.Name != "CariSutunlar")
                        throw new InvalidDataException();
                    var columns = root.Elements("Sutun").ToArray();
                    if (columns.Select(x => (string)x.Attribute("alan")).Distinct().Count() != columns.Length)
                        throw new InvalidDataException();
                    gridView1.BeginUpdate();
                    try
                    {
                        foreach (var field in gridView1.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>())
                            field.Visible = false;
                        int visibleCount = 0;
                        foreach (var item in columns)
                        {
                            var column = gridView1.Columns[(string)item.Attribute("alan")];
                            if (column == null || column == colId)
                                continue;
                            column.Visible = true;
                            column.VisibleIndex = visibleCount++;
                            int width;
                            if (int.TryParse((string)item.Attribute("genislik"), out width))
                                column.Width = Math.Max(20, Math.Min(1000, width));
                        }
                        if (visibleCount == 0 && columns.Length > 0)
                            throw new InvalidDataException();
                    }
                    finally
                    {
                        gridView1.EndUpdate();
                    }
                    int visibleIndex = 0;
                    foreach (var item in columns)
                    {
                        var column = gridView1.Columns[(string)item.Attribute("alan")];
                        if (column != null && column != colId)
                            column.VisibleIndex = visibleIndex++;
                    }
                }
            }
            catch (Exception)
            {
                VarsayilanSutunlar();
            }
            finally
            {
                sutunYukleniyor = false;
            }

            sutunTimer = new Timer(components) { Interval = 500 };
            sutunTimer.Tick += delegate
            {
                sutunTimer.Stop();
                SutunKaydet();
            };
            gridView1.ColumnPositionChanged += delegate { SutunKaydiPlanla(); };
            gridView1.ColumnWidthChanged += delegate { SutunKaydiPlanla(); };
            FormClosed += delegate
            {
                sutunTimer.Stop();
                SutunKaydet();
                sutunTimer.Dispose();
            };
        }

        private void SutunKaydiPlanla()
        {
            if (sutunYukleniyor || sutunTimer == null)
                return;
            sutunTimer.Stop();
            sutunTimer.Start();
        }

        private void SutunKaydet()
        {
            if (sutunYukleniyor || string.IsNullOrEmpty(sutunDosyasi))
                return;
            string temporary = null;
            try
            {
                var visible = gridView1.VisibleColumns
                    .Cast<DevExpress.XtraGrid.Columns.GridColumn>()
                    .Where(x => x != colId)
                    .ToArray();
                Directory.CreateDirectory(Path.GetDirectoryName(sutunDosyasi));
                temporary = Path.Combine(Path.GetDirectoryName(sutunDosyasi), ".columns-" + Guid.NewGuid().ToString("N") + ".tmp");
                new XDocument(new XElement("CariSutunlar",
                    visible.Select(x => new XElement("Sutun",
                        new XAttribute("alan", x.FieldName),
                        new XAttribute("genislik", x.Width))))).Save(temporary);
                if (File.Exists(sutunDosyasi))
                    File.Replace(temporary, sutunDosyasi, null);
                else
                    File.Move(temporary, sutunDosyasi);
            }
            catch (Exception ex)
            {
                Trace.TraceError("Column preferences save failed: {0}", ex.GetType().FullName);
                if (!IsDisposed && listeDurumu != null)
                    listeDurumu.Text = "Sütun tercihleriniz kaydedilemedi. Windows klasör erişimini kontrol ediniz.";
            }
            finally
            {
                if (temporary != null && File.Exists(temporary))
                {
                    try
                    {
                        File.Delete(temporary);
                    }
                    catch (IOException)
                    {
                    }
                }
            }
        }
        #endregion

    }
}
