/*
 * Shows a read-only, filterable grid of stock movements and remembers each user's column layout
 * between sessions. Every reload goes through SetupServerMode. With no date, type, search, archive
 * or column filter, it loads the list from SonKayitlar on a background task. Otherwise it builds a
 * filtered query and binds it through a LinqServerModeSource, which keeps its context open while
 * the grid pages. The yuklemeSurumu counter drops results from superseded or post-close loads, and
 * ekranHazir blocks loading until the form is shown and while controls are cleared in bulk. Column
 * order and widths are saved as XML after a 500 ms debounce and flushed on close.
 */
using DevExpress.Data.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DalvoTix.Tools;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace DalvoTix.Stok_Hareketleri
{
    public class FrmStokHareketleri : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Context that backs the server-mode source. The source queries lazily, so this context
        /// must stay open until the source is replaced or the form closes.
        /// </summary>
        private StokHareketListeContext _readCtx;
        private LinqServerModeSource _src;
        private ExportTool export;
        /// <summary>
        /// Last load error. While it is non-empty, DurumGuncelle shows the connection message
        /// instead of the row count.
        /// </summary>
        private string sonHata;
        /// <summary>
        /// Load generation counter. Each accepted load and the form closing increment it, and async
        /// continuations and error handlers compare their captured value against it to detect
        /// staleness.
        /// </summary>
        private int yuklemeSurumu;
        /// <summary>
        /// True when the grid holds the in-memory recent list rather than a server-mode query. The
        /// status text and the ColumnFilterChanged escalation read it.
        /// </summary>
        private bool sonYuzKayit;
        /// <summary>
        /// False until Shown fires and after close. It is also cleared briefly while several filter
        /// controls are reset, so their change events skip reloading and one reload follows.
        /// </summary>
        private bool ekranHazir;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblstok;
        private DevExpress.XtraEditors.GroupControl grpMenu;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.SimpleButton BtnGuncelle;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colFisKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colHareket;
        private DevExpress.XtraGrid.Columns.GridColumn colStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colStokAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colBarkod;
        private DevExpress.XtraGrid.Columns.GridColumn colBirimi;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn colLotNo;
        private DevExpress.XtraGrid.Columns.GridColumn colDepoKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colDepoAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colKdv;
        private DevExpress.XtraGrid.Columns.GridColumn colBirimFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colIndirimTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colToplamTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colSaat;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraGrid.Columns.GridColumn colIndirimOrani;
        private DevExpress.XtraGrid.Columns.GridColumn colKdvTutar;
        private DevExpress.XtraGrid.Columns.GridColumn gridKdvHaricFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colKdvMatrah;
        private DevExpress.XtraGrid.Columns.GridColumn colSatirNetToplam;
        private DevExpress.XtraGrid.Columns.GridColumn colSatirToplam;
        private DevExpress.XtraGrid.Columns.GridColumn colCariAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colCariSoyadi;
        private DevExpress.XtraGrid.Columns.GridColumn colFaturaUnvani;
        private DevExpress.XtraEditors.CheckEdit chkArsivDahil;
        private Label listeDurumu;
        private DevExpress.XtraEditors.TextEdit listeArama;
        private Timer sutunTimer;
        private DevExpress.XtraEditors.DateEdit baslangic;
        private DevExpress.XtraEditors.DateEdit bitis;
        private DevExpress.XtraEditors.ComboBoxEdit hareketTuru;
        /// <summary>
        /// Passing null makes SutunTercihleriniHazirla use the default folder under
        /// LocalApplicationData.
        /// </summary>
        public FrmStokHareketleri() : this(null)
        {
        }
        internal FrmStokHareketleri(string preferenceDirectory)
        {
            // ListeTasarimi must run before SutunTercihleriniHazirla. It changes column FieldNames
            // and adds the ArsivKaydi and UretimTar columns, and the saved XML refers to those
            // names.
            InitializeComponent();
            MarkaTool.Uygula(this);
            ListeTasarimi();
            export = new ExportTool(this, gridView1, dropDownButton1);
            SutunTercihleriniHazirla(preferenceDirectory);
            // The first load is queued with BeginInvoke from Shown, so it runs after the Shown
            // handlers return and once ekranHazir already allows loading.
            this.Shown += (s, e) =>
            {
                ekranHazir = true;
                BeginInvoke(new Action(() => SetupServerMode(chkArsivDahil.Checked)));
            };
        }
        /// <summary>
        /// Loading entry point for every filter, search, archive and refresh trigger. tumGecmis
        /// forces the server-mode path even when every other input would pick the recent list. The
        /// method is async void, so its failures are caught here.
        /// </summary>
        private async void SetupServerMode(bool arsivDahil, bool tumGecmis = false)
        {
            // Calls made before Shown, during a bulk reset or after close return without touching
            // the grid.
            if (!ekranHazir || IsDisposed || Disposing) return;
            int requestVersion = 0;
            try
            {
                // An empty EditValue means no bound on that side. .Date drops any time part.
                DateTime? baslangicTarihi = baslangic.EditValue != null ? baslangic.DateTime.Date : (DateTime?)null;
                DateTime? bitisTarihi = bitis.EditValue != null ? bitis.DateTime.Date : (DateTime?)null;
                // An inverted range returns before the version is claimed, so the current binding
                // and any load still in flight stay valid.
                if (baslangicTarihi.HasValue && bitisTarihi.HasValue && baslangicTarihi > bitisTarihi)
                {
                    OrtakMesaj.Uyari("Başlangıç tarihi bitiş tarihinden sonra olamaz. Önceki liste korunmuştur.", "Uyarı");
                    return;
                }
                requestVersion = ++yuklemeSurumu;
                string arama = listeArama.Text.Trim();
                // Example: on first open with every input empty this is true. Typing one letter,
                // choosing "Stok Giriş", checking archive or setting any column filter makes it
                // false.
                sonYuzKayit = !baslangicTarihi.HasValue && !bitisTarihi.HasValue && hareketTuru.SelectedIndex == 0 && arama.Length == 0 && !arsivDahil && !tumGecmis && string.IsNullOrEmpty(gridView1.ActiveFilterString);
                sonHata = null;
                if (sonYuzKayit)
                {
                    listeDurumu.Text = "Son 100 hareket yükleniyor…";
                    // The query runs on the thread pool with its own context, which is disposed
                    // once ToList has materialised the rows.
                    var liste = await System.Threading.Tasks.Task.Run(() =>
                    {
                        using (var ctx = new StokHareketListeContext())
                            return StokHareketListeContext.SonKayitlar(ctx.Liste(false)).ToList();
                    });
                    // If another load began or the form closed during the await, the version no
                    // longer matches and this result is discarded.
                    if (!ekranHazir || IsDisposed || Disposing || requestVersion != yuklemeSurumu) return;
                    // The grid is detached before the old source and context are disposed, so it
                    // never reads from disposed objects.
                    gridControl1.DataSource = null;
                    _src?.Dispose();
                    _src = null;
                    _readCtx?.Dispose();
                    _readCtx = null;
                    gridControl1.DataSource = liste;
                    // The search text is empty in this branch, so any leftover find filter is
                    // removed.
                    gridView1.ApplyFindFilter(string.Empty);
                    DurumGuncelle();
                    return;
                }

                gridControl1.DataSource = null;
                _src?.Dispose();
                _src = null;
                _readCtx?.Dispose();
                // This context lives on in _readCtx because the server-mode source queries it long
                // after this method returns.
                _readCtx = new StokHareketListeContext();
                var query = _readCtx.Liste(arsivDahil);
                // The lower bound is inclusive from midnight of the start day.
                if (baslangicTarihi.HasValue) { var d = baslangicTarihi.Value; query = query.Where(x => x.Tarih >= d); }
                // The end day is made exclusive on the following midnight, so rows from any time
                // on the end day are included. The MaxValue check prevents AddDays from
                // overflowing past the last representable date.
                if (bitisTarihi.HasValue && bitisTarihi.Value < DateTime.MaxValue.Date) { var d = bitisTarihi.Value.AddDays(1); query = query.Where(x => x.Tarih < d); }
                // Index 0 ("Tüm Hareketler") means no filter. Other choices compare their display
                // text with Hareket.
                if (hareketTuru.SelectedIndex > 0) { var d = hareketTuru.Text; query = query.Where(x => x.Hareket == d); }
                // KeyExpression must be unique per row. The SatirKimligi tiebreak gives a stable
                // descending order for paging when several rows share a Tarih.
                _src = new LinqServerModeSource { ElementType = typeof(StokHareketListeSatiri), KeyExpression = "SatirKimligi", QueryableSource = query.OrderByDescending(x => x.Tarih).ThenByDescending(x => x.SatirKimligi) };
                sonHata = null;
                // Errors surface later, while the grid pages. The captured requestVersion keeps
                // errors from an already replaced source from overwriting the status.
                _src.ExceptionThrown += (sender, args) =>
                {
                    if (!ekranHazir || IsDisposed || Disposing || requestVersion != yuklemeSurumu) return;
                    sonHata = args.Exception.GetBaseException().Message;
                    if (listeDurumu != null) listeDurumu.Text = "Hareketler okunamadı. Bağlantınızı kontrol edip Yenile düğmesini kullanınız.";
                };
                gridControl1.DataSource = _src;
                // The find filter searches only the FindFilterColumns set in ListeTasarimi.
                gridView1.ApplyFindFilter(arama);
                DurumGuncelle();
            }
            catch (Exception)
            {
                // Failures of stale loads, or after the form has closed, are dropped silently.
                // Only the current load shows the warning.
                if (IsDisposed || Disposing || !ekranHazir || requestVersion != yuklemeSurumu) return;
                sonHata = "Yükleme başarısız";
                DurumGuncelle();
                OrtakMesaj.Uyari("Stok hareketleri yüklenemedi. Bağlantınızı kontrol edip Yenile düğmesini kullanınız.", "Uyarı");
            }

        }

        private void BtnGuncelle_Click(object sender, EventArgs e)
        {
            // Reloads with the current filters, which rebuilds the source and context.
            SetupServerMode(chkArsivDahil.Checked);
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Incrementing the version and clearing ekranHazir before teardown makes pending
        /// continuations and ExceptionThrown handlers return early. The source and context are then
        /// released.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            yuklemeSurumu++;
            ekranHazir = false;
            base.OnFormClosed(e);
            gridControl1.DataSource = null;
            _src?.Dispose();
            _readCtx?.Dispose();
        }

        private void chkArsivDahil_CheckedChanged(object sender, EventArgs e)
        {
            SetupServerMode(chkArsivDahil.Checked);
        }

        protected override void Dispose(bool disposing)
        {
            // Flushes a column save still waiting on the debounce timer, but only while the grid
            // can still be read. After the FormClosed handler has stopped the timer, Enabled is
            // false and nothing is saved twice.
            if (disposing && sutunTimer != null && sutunTimer.Enabled && gridControl1 != null && !gridControl1.IsDisposed)
            {
                // Son boyutu kaybetmemek için bekleyen kaydı zorunlu tamamlar.
                sutunTimer.Stop();
                SutunKaydet();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. ListeTasarimi later removes the title label and both group boxes and
        /// reparents the grid. The unbound money columns chain: Toplam = Miktar × BirimFiyati;
        /// İndirim = Toplam / 100 × IndirimOrani; Matrah = Toplam − İndirim; KdvTutar = Matrah ×
        /// Kdv / 100; SatirToplam = Matrah + KdvTutar. Example: Miktar 2, BirimFiyati 50,
        /// IndirimOrani 10, Kdv 20 gives 100, 10, 90, 18 and 108.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblstok = new DevExpress.XtraEditors.LabelControl();
            this.grpMenu = new DevExpress.XtraEditors.GroupControl();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.BtnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFisKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHareket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStokAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarkod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirimi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepoKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepoAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKdv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKdvTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirimFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridKdvHaricFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToplamTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndirimOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndirimTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKdvMatrah = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSatirNetToplam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSatirToplam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariSoyadi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFaturaUnvani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.chkArsivDahil = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMenu)).BeginInit();
            this.grpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArsivDahil.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.lblstok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblstok.Name = "lblstok";
            this.lblstok.Size = new System.Drawing.Size(1449, 60);
            this.lblstok.TabIndex = 8;
            this.lblstok.Text = "Stok Hareketleri";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.BtnKapat);
            this.grpMenu.Controls.Add(this.BtnGuncelle);
            this.grpMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpMenu.Location = new System.Drawing.Point(0, 660);
            this.grpMenu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(1449, 78);
            this.grpMenu.TabIndex = 9;
            this.grpMenu.Text = "Menü";
            // 
            // BtnKapat
            // 
            this.BtnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKapat.ImageOptions.ImageIndex = 0;
            this.BtnKapat.Location = new System.Drawing.Point(1343, 28);
            this.BtnKapat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(101, 43);
            this.BtnKapat.TabIndex = 3;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // BtnGuncelle
            // 
            this.BtnGuncelle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnGuncelle.ImageOptions.ImageIndex = 3;
            this.BtnGuncelle.Location = new System.Drawing.Point(1234, 28);
            this.BtnGuncelle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnGuncelle.Name = "BtnGuncelle";
            this.BtnGuncelle.Size = new System.Drawing.Size(101, 43);
            this.BtnGuncelle.TabIndex = 1;
            this.BtnGuncelle.Text = "Güncelle";
            this.BtnGuncelle.Click += new System.EventHandler(this.BtnGuncelle_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 60);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1449, 600);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "Stok Hareketleri";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Location = new System.Drawing.Point(2, 25);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1445, 573);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colFisKodu,
            this.colHareket,
            this.colStokKodu,
            this.colStokAdi,
            this.colBarkod,
            this.colBirimi,
            this.colSeriNo,
            this.colLotNo,
            this.colDepoKodu,
            this.colDepoAdi,
            this.colMiktar,
            this.colKdv,
            this.colKdvTutar,
            this.colBirimFiyati,
            this.gridKdvHaricFiyat,
            this.colToplamTutar,
            this.colIndirimOrani,
            this.colIndirimTutari,
            this.colTarih,
            this.colSaat,
            this.colAciklama,
            this.colKdvMatrah,
            this.colSatirNetToplam,
            this.colSatirToplam,
            this.colCariAdi,
            this.colCariSoyadi,
            this.colFaturaUnvani});
            this.gridView1.DetailHeight = 431;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "", this.colFisKodu, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTarih, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 23;
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.ShowInCustomizationForm = false;
            this.colId.Width = 87;
            // 
            // colFisKodu
            // 
            this.colFisKodu.Caption = "Fiş Kodu";
            this.colFisKodu.FieldName = "FisKodu";
            this.colFisKodu.MinWidth = 23;
            this.colFisKodu.Name = "colFisKodu";
            this.colFisKodu.OptionsColumn.AllowEdit = false;
            this.colFisKodu.Width = 94;
            // 
            // colHareket
            // 
            this.colHareket.Caption = "Hareket";
            this.colHareket.FieldName = "Hareket";
            this.colHareket.MinWidth = 23;
            this.colHareket.Name = "colHareket";
            this.colHareket.OptionsColumn.AllowEdit = false;
            this.colHareket.Visible = true;
            this.colHareket.VisibleIndex = 0;
            this.colHareket.Width = 70;
            // 
            // colStokKodu
            // 
            this.colStokKodu.Caption = "Stok Kodu";
            this.colStokKodu.FieldName = "Stok.StokKodu";
            this.colStokKodu.MinWidth = 23;
            this.colStokKodu.Name = "colStokKodu";
            this.colStokKodu.OptionsColumn.AllowEdit = false;
            this.colStokKodu.Width = 87;
            // 
            // colStokAdi
            // 
            this.colStokAdi.Caption = "Stok Adı";
            this.colStokAdi.FieldName = "Stok.StokAdi";
            this.colStokAdi.MinWidth = 23;
            this.colStokAdi.Name = "colStokAdi";
            this.colStokAdi.OptionsColumn.AllowEdit = false;
            this.colStokAdi.Visible = true;
            this.colStokAdi.VisibleIndex = 1;
            this.colStokAdi.Width = 70;
            // 
            // colBarkod
            // 
            this.colBarkod.Caption = "Barkod";
            this.colBarkod.FieldName = "Barkod";
            this.colBarkod.MinWidth = 23;
            this.colBarkod.Name = "colBarkod";
            this.colBarkod.OptionsColumn.AllowEdit = false;
            this.colBarkod.Visible = true;
            this.colBarkod.VisibleIndex = 6;
            this.colBarkod.Width = 66;
            // 
            // colBirimi
            // 
            this.colBirimi.Caption = "Birimi";
            this.colBirimi.FieldName = "Birimi";
            this.colBirimi.MinWidth = 23;
            this.colBirimi.Name = "colBirimi";
            this.colBirimi.OptionsColumn.AllowEdit = false;
            this.colBirimi.Visible = true;
            this.colBirimi.VisibleIndex = 9;
            this.colBirimi.Width = 73;
            // 
            // colSeriNo
            // 
            this.colSeriNo.Caption = "Seri No";
            this.colSeriNo.FieldName = "SeriNo";
            this.colSeriNo.MinWidth = 23;
            this.colSeriNo.Name = "colSeriNo";
            this.colSeriNo.OptionsColumn.AllowEdit = false;
            this.colSeriNo.Width = 94;
            // 
            // colLotNo
            // 
            this.colLotNo.Caption = "Lot No";
            this.colLotNo.FieldName = "LotNo";
            this.colLotNo.MinWidth = 23;
            this.colLotNo.Name = "colLotNo";
            this.colLotNo.OptionsColumn.AllowEdit = false;
            this.colLotNo.Width = 94;
            // 
            // colDepoKodu
            // 
            this.colDepoKodu.Caption = "Depo Kodu";
            this.colDepoKodu.FieldName = "Depo.DepoKodu";
            this.colDepoKodu.MinWidth = 23;
            this.colDepoKodu.Name = "colDepoKodu";
            this.colDepoKodu.OptionsColumn.AllowEdit = false;
            this.colDepoKodu.Width = 87;
            // 
            // colDepoAdi
            // 
            this.colDepoAdi.Caption = "Depo Adı";
            this.colDepoAdi.FieldName = "Depo.DepoAdi";
            this.colDepoAdi.MinWidth = 23;
            this.colDepoAdi.Name = "colDepoAdi";
            this.colDepoAdi.OptionsColumn.AllowEdit = false;
            this.colDepoAdi.Visible = true;
            this.colDepoAdi.VisibleIndex = 2;
            this.colDepoAdi.Width = 70;
            // 
            // colMiktar
            // 
            this.colMiktar.Caption = "Miktar";
            this.colMiktar.DisplayFormat.FormatString = "N3";
            this.colMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMiktar.FieldName = "Miktar";
            this.colMiktar.MinWidth = 23;
            this.colMiktar.Name = "colMiktar";
            this.colMiktar.OptionsColumn.AllowEdit = false;
            this.colMiktar.Visible = true;
            this.colMiktar.VisibleIndex = 10;
            this.colMiktar.Width = 49;
            // 
            // colKdv
            // 
            this.colKdv.Caption = "KDV";
            this.colKdv.DisplayFormat.FormatString = "\'%\'0";
            this.colKdv.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKdv.FieldName = "Kdv";
            this.colKdv.MinWidth = 23;
            this.colKdv.Name = "colKdv";
            this.colKdv.OptionsColumn.AllowEdit = false;
            this.colKdv.Visible = true;
            this.colKdv.VisibleIndex = 13;
            this.colKdv.Width = 49;
            // 
            // colKdvTutar
            // 
            this.colKdvTutar.Caption = "Kdv Tutar";
            this.colKdvTutar.DisplayFormat.FormatString = "C2";
            this.colKdvTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKdvTutar.FieldName = "colKdvTutar";
            this.colKdvTutar.MinWidth = 23;
            this.colKdvTutar.Name = "colKdvTutar";
            this.colKdvTutar.OptionsColumn.AllowEdit = false;
            this.colKdvTutar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colKdvTutar", "SUM={0:0.##}")});
            this.colKdvTutar.UnboundExpression = "[colKdvMatrah] * (1 + ToDecimal([Kdv]) / 100) - [colKdvMatrah]";
            this.colKdvTutar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colKdvTutar.Visible = true;
            this.colKdvTutar.VisibleIndex = 14;
            this.colKdvTutar.Width = 61;
            // 
            // colBirimFiyati
            // 
            this.colBirimFiyati.Caption = "Birim Fiyat";
            this.colBirimFiyati.DisplayFormat.FormatString = "C2";
            this.colBirimFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBirimFiyati.FieldName = "BirimFiyati";
            this.colBirimFiyati.MinWidth = 23;
            this.colBirimFiyati.Name = "colBirimFiyati";
            this.colBirimFiyati.OptionsColumn.AllowEdit = false;
            this.colBirimFiyati.Visible = true;
            this.colBirimFiyati.VisibleIndex = 11;
            this.colBirimFiyati.Width = 66;
            // 
            // gridKdvHaricFiyat
            // 
            this.gridKdvHaricFiyat.Caption = "Kdv Hariç Fiyat";
            this.gridKdvHaricFiyat.DisplayFormat.FormatString = "C2";
            this.gridKdvHaricFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridKdvHaricFiyat.FieldName = "gridKdvHaricFiyat";
            this.gridKdvHaricFiyat.MinWidth = 23;
            this.gridKdvHaricFiyat.Name = "gridKdvHaricFiyat";
            this.gridKdvHaricFiyat.OptionsColumn.AllowEdit = false;
            this.gridKdvHaricFiyat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gridKdvHaricFiyat", "SUM={0:0.##}")});
            this.gridKdvHaricFiyat.UnboundExpression = "[BirimFiyati]";
            this.gridKdvHaricFiyat.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridKdvHaricFiyat.Visible = true;
            this.gridKdvHaricFiyat.VisibleIndex = 12;
            this.gridKdvHaricFiyat.Width = 61;
            // 
            // colToplamTutar
            // 
            this.colToplamTutar.Caption = "Toplam Tutar";
            this.colToplamTutar.DisplayFormat.FormatString = "C2";
            this.colToplamTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colToplamTutar.FieldName = "colToplamTutar";
            this.colToplamTutar.MinWidth = 23;
            this.colToplamTutar.Name = "colToplamTutar";
            this.colToplamTutar.OptionsColumn.AllowEdit = false;
            this.colToplamTutar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colToplamTutar", "SUM={0:C2}")});
            this.colToplamTutar.UnboundExpression = "[Miktar] * [gridKdvHaricFiyat]";
            this.colToplamTutar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colToplamTutar.Visible = true;
            this.colToplamTutar.VisibleIndex = 17;
            this.colToplamTutar.Width = 87;
            // 
            // colIndirimOrani
            // 
            this.colIndirimOrani.Caption = "İndirim Oranı";
            this.colIndirimOrani.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIndirimOrani.FieldName = "IndirimOrani";
            this.colIndirimOrani.MinWidth = 23;
            this.colIndirimOrani.Name = "colIndirimOrani";
            this.colIndirimOrani.OptionsColumn.AllowEdit = false;
            this.colIndirimOrani.Visible = true;
            this.colIndirimOrani.VisibleIndex = 15;
            this.colIndirimOrani.Width = 61;
            // 
            // colIndirimTutari
            // 
            this.colIndirimTutari.Caption = "İnd. Tutar";
            this.colIndirimTutari.DisplayFormat.FormatString = "C2";
            this.colIndirimTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIndirimTutari.FieldName = "colIndirimTutari";
            this.colIndirimTutari.MinWidth = 23;
            this.colIndirimTutari.Name = "colIndirimTutari";
            this.colIndirimTutari.OptionsColumn.AllowEdit = false;
            this.colIndirimTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colIndirimTutari", "SUM={0:C2}")});
            this.colIndirimTutari.UnboundExpression = "[colToplamTutar] / 100 * [IndirimOrani]";
            this.colIndirimTutari.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colIndirimTutari.Visible = true;
            this.colIndirimTutari.VisibleIndex = 16;
            this.colIndirimTutari.Width = 66;
            // 
            // colTarih
            // 
            this.colTarih.Caption = "Tarih";
            this.colTarih.DisplayFormat.FormatString = "d";
            this.colTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTarih.FieldName = "Tarih";
            this.colTarih.MinWidth = 23;
            this.colTarih.Name = "colTarih";
            this.colTarih.OptionsColumn.AllowEdit = false;
            this.colTarih.Visible = true;
            this.colTarih.VisibleIndex = 7;
            this.colTarih.Width = 59;
            // 
            // colSaat
            // 
            this.colSaat.Caption = "Saat";
            this.colSaat.DisplayFormat.FormatString = "t";
            this.colSaat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSaat.FieldName = "Tarih";
            this.colSaat.MinWidth = 23;
            this.colSaat.Name = "colSaat";
            this.colSaat.OptionsColumn.AllowEdit = false;
            this.colSaat.Visible = true;
            this.colSaat.VisibleIndex = 8;
            this.colSaat.Width = 73;
            // 
            // colAciklama
            // 
            this.colAciklama.Caption = "Açıklama";
            this.colAciklama.FieldName = "Aciklama";
            this.colAciklama.MinWidth = 23;
            this.colAciklama.Name = "colAciklama";
            this.colAciklama.OptionsColumn.AllowEdit = false;
            this.colAciklama.Width = 87;
            // 
            // colKdvMatrah
            // 
            this.colKdvMatrah.Caption = "Kdv Matrah";
            this.colKdvMatrah.DisplayFormat.FormatString = "C2";
            this.colKdvMatrah.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKdvMatrah.FieldName = "colKdvMatrah";
            this.colKdvMatrah.MinWidth = 23;
            this.colKdvMatrah.Name = "colKdvMatrah";
            this.colKdvMatrah.OptionsColumn.AllowEdit = false;
            this.colKdvMatrah.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colKdvMatrah", "SUM={0:0.##}")});
            this.colKdvMatrah.UnboundExpression = "[colToplamTutar] - [colIndirimTutari]";
            this.colKdvMatrah.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colKdvMatrah.Visible = true;
            this.colKdvMatrah.VisibleIndex = 18;
            this.colKdvMatrah.Width = 61;
            // 
            // colSatirNetToplam
            // 
            this.colSatirNetToplam.Caption = "Satır Net Toplam";
            this.colSatirNetToplam.DisplayFormat.FormatString = "C2";
            this.colSatirNetToplam.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSatirNetToplam.FieldName = "colSatirNetToplam";
            this.colSatirNetToplam.MinWidth = 23;
            this.colSatirNetToplam.Name = "colSatirNetToplam";
            this.colSatirNetToplam.OptionsColumn.AllowEdit = false;
            this.colSatirNetToplam.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colSatirNetToplam", "SUM={0:0.##}")});
            this.colSatirNetToplam.UnboundExpression = "[colToplamTutar] - [colIndirimTutari]";
            this.colSatirNetToplam.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colSatirNetToplam.Visible = true;
            this.colSatirNetToplam.VisibleIndex = 19;
            this.colSatirNetToplam.Width = 61;
            // 
            // colSatirToplam
            // 
            this.colSatirToplam.Caption = "Satır Toplam";
            this.colSatirToplam.DisplayFormat.FormatString = "C2";
            this.colSatirToplam.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSatirToplam.FieldName = "colSatirToplam";
            this.colSatirToplam.MinWidth = 23;
            this.colSatirToplam.Name = "colSatirToplam";
            this.colSatirToplam.OptionsColumn.AllowEdit = false;
            this.colSatirToplam.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colSatirToplam", "SUM={0:0.##}")});
            this.colSatirToplam.UnboundExpression = "[colKdvMatrah] + [colKdvTutar]";
            this.colSatirToplam.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colSatirToplam.Visible = true;
            this.colSatirToplam.VisibleIndex = 20;
            this.colSatirToplam.Width = 73;
            // 
            // colCariAdi
            // 
            this.colCariAdi.Caption = "Cari Adı";
            this.colCariAdi.FieldName = "Cari.CariAdi";
            this.colCariAdi.MinWidth = 23;
            this.colCariAdi.Name = "colCariAdi";
            this.colCariAdi.OptionsColumn.AllowEdit = false;
            this.colCariAdi.Visible = true;
            this.colCariAdi.VisibleIndex = 3;
            this.colCariAdi.Width = 64;
            // 
            // colCariSoyadi
            // 
            this.colCariSoyadi.Caption = "Cari Soyadı";
            this.colCariSoyadi.FieldName = "Cari.CariSoyadi";
            this.colCariSoyadi.MinWidth = 23;
            this.colCariSoyadi.Name = "colCariSoyadi";
            this.colCariSoyadi.OptionsColumn.AllowEdit = false;
            this.colCariSoyadi.Visible = true;
            this.colCariSoyadi.VisibleIndex = 4;
            this.colCariSoyadi.Width = 80;
            // 
            // colFaturaUnvani
            // 
            this.colFaturaUnvani.Caption = "Fatura Unvanı";
            this.colFaturaUnvani.FieldName = "Cari.FaturaUnvani";
            this.colFaturaUnvani.MinWidth = 23;
            this.colFaturaUnvani.Name = "colFaturaUnvani";
            this.colFaturaUnvani.OptionsColumn.AllowEdit = false;
            this.colFaturaUnvani.Visible = true;
            this.colFaturaUnvani.VisibleIndex = 5;
            this.colFaturaUnvani.Width = 103;
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownButton1.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.dropDownButton1.Location = new System.Drawing.Point(1302, 11);
            this.dropDownButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Size = new System.Drawing.Size(142, 42);
            this.dropDownButton1.TabIndex = 11;
            this.dropDownButton1.Text = "Raporlar";
            // 
            // chkArsivDahil
            // 
            this.chkArsivDahil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkArsivDahil.Location = new System.Drawing.Point(1150, 22);
            this.chkArsivDahil.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkArsivDahil.Name = "chkArsivDahil";
            this.chkArsivDahil.Properties.Caption = "Arşiv Dahil";
            this.chkArsivDahil.Size = new System.Drawing.Size(130, 20);
            this.chkArsivDahil.TabIndex = 12;
            this.chkArsivDahil.CheckedChanged += new System.EventHandler(this.chkArsivDahil_CheckedChanged);
            // 
            // FrmStokHareketleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1449, 738);
            this.Controls.Add(this.dropDownButton1);
            this.Controls.Add(this.chkArsivDahil);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.lblstok);
            this.Controls.Add(this.grpMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmStokHareketleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Medikal Otomasyon - Stok Hareketleri";
            ((System.ComponentModel.ISupportInitialize)(this.grpMenu)).EndInit();
            this.grpMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArsivDahil.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Replaces the designer layout with a padded panel holding the action bar, the filter
        /// editors, the search box, the grid and the status labels. It then adjusts column fields
        /// and grid options and wires every reload trigger.
        /// </summary>
        private void ListeTasarimi()
        {
            SuspendLayout();
            Text = "Stok Hareketleri";
            BackColor = TalmeNoTasarim.Zemin;
            Font = new Font("Segoe UI", 9F);
            LookAndFeel.UseDefaultLookAndFeel = false;
            LookAndFeel.SetSkinStyle("Office 2016 White");
            // The designer containers are taken off the form here. The grid is reparented into
            // root below, and the containers are disposed near the end of this method.
            Controls.Remove(lblstok);
            Controls.Remove(grpMenu);
            Controls.Remove(groupControl1);
            var root = new Panel { Dock = DockStyle.Fill, Padding = new Padding(24, 12, 24, 16), BackColor = BackColor };
            var actions = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 48, WrapContents = true };
            var btnSutunlar = new SimpleButton { Name = "HareketSutunlar", Text = "Sütunlar" };
            var btnVarsayilan = new SimpleButton { Name = "HareketVarsayilan", Text = "Varsayılan" };
            btnSutunlar.Click += (s, e) => gridView1.ColumnsCustomization();
            btnVarsayilan.Click += (s, e) => { VarsayilanSutunlar(); SutunKaydet(); };
            BtnGuncelle.Text = "Yenile"; dropDownButton1.Text = "Dışa Aktar";
            // The designer buttons and the new ones share one size and style and flow together in
            // the action bar.
            foreach (var b in new SimpleButton[] { BtnGuncelle, dropDownButton1, btnSutunlar, btnVarsayilan, BtnKapat })
            {
                b.Size = new Size(96, 36);
                b.Margin = new Padding(0, 2, 6, 8);
                TalmeNoTasarim.YumusakDugme(b, false, false, null);
                actions.Controls.Add(b);
            }

            // The date and movement-type editors are created in code, so they exist before any
            // handler that reads them is attached.
            baslangic = new DevExpress.XtraEditors.DateEdit { Name = "HareketBaslangic" };
            bitis = new DevExpress.XtraEditors.DateEdit { Name = "HareketBitis" };
            hareketTuru = new DevExpress.XtraEditors.ComboBoxEdit { Name = "HareketTuru" };
            // HideTextEditor restricts input to the three listed choices. Index 0 is the "no type
            // filter" choice that SetupServerMode checks.
            hareketTuru.Properties.Items.AddRange(new object[] { "Tüm Hareketler", "Stok Giriş", "Stok Çıkış" }); hareketTuru.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor; hareketTuru.SelectedIndex = 0;
            var colones = new[] { "Başlangıç Tarihi", "Bitiş Tarihi", "Hareket Türü" };
            // DateEdit and ComboBoxEdit both derive from TextEdit, so one loop wraps each in a
            // labelled field box.
            var ozel = new DevExpress.XtraEditors.TextEdit[] { baslangic, bitis, hareketTuru };
            for (int i = 0; i < ozel.Length; i++)
            {
                var kutu = new Panel { Size = new Size(164, 38), Margin = new Padding(0, 2, 8, 8) };
                ozel[i].Properties.Appearance.Font = new Font("Segoe UI", 10F); ozel[i].AccessibleName = colones[i];
                kutu.Controls.Add(new TalmeNoTasarim.Alan(ozel[i]) { Dock = DockStyle.Fill, Height = 38 });
                actions.Controls.Add(kutu);
            }

            // Both dates start empty and accept null, which SetupServerMode treats as an open
            // bound.
            foreach (var tarih in new[] { baslangic, bitis })
            {
                tarih.Properties.AllowNullInput = DefaultBoolean.True;
                tarih.Properties.NullValuePrompt = "Tarih seçin";
                tarih.Properties.NullValuePromptShowForEmptyValue = true;
                tarih.EditValue = null;
            }
            baslangic.Properties.NullValuePrompt = "Başlangıç tarihi";
            bitis.Properties.NullValuePrompt = "Bitiş tarihi";
            var btnTarihTemizle = new SimpleButton { Name = "HareketTarihTemizle", Text = "Temizle", Size = new Size(96, 36), Margin = new Padding(0, 2, 6, 8), ToolTip = "Başlangıç ve bitiş tarihlerini sıfırla" };
            TalmeNoTasarim.YumusakDugme(btnTarihTemizle, false, false, null);
            // With ekranHazir off, clearing both dates fires no reload of its own. The finally
            // restores the flag, then exactly one reload runs.
            btnTarihTemizle.Click += (s, e) => { bool ilk = ekranHazir; ekranHazir = false; try { baslangic.EditValue = null; bitis.EditValue = null; } finally { ekranHazir = ilk; } SetupServerMode(chkArsivDahil.Checked); };
            actions.Controls.Add(btnTarihTemizle);
            chkArsivDahil.Visible = false;
            var archive = new SimpleButton { Name = "HareketArsiv", Text = "Arşiv Dahil", Size = new Size(122, 36), Margin = new Padding(4, 2, 0, 8) };
            // The last argument passes a delegate that reads the hidden checkbox, which now
            // carries the archive state.
            TalmeNoTasarim.YumusakDugme(archive, false, false, () => chkArsivDahil.Checked);
            // Toggling the hidden checkbox raises its CheckedChanged events: the designer handler
            // reloads and the handler below updates this button's caption.
            archive.Click += (s, e) => chkArsivDahil.Checked = !chkArsivDahil.Checked;
            chkArsivDahil.CheckedChanged += (s, e) => { archive.Text = chkArsivDahil.Checked ? "✓ Arşiv Dahil" : "Arşiv Dahil"; archive.Invalidate(); };
            actions.Controls.Add(archive);
            // Responsive layout. Example: at width 1100 the bar is compact (buttons 78, editors
            // 132) and, since 1100 ≥ 1050, it keeps one 48-pixel row. At width 1200 it is not
            // compact and 1200 < 1250, so it grows to 96 pixels for two rows.
            actions.Resize += (s, e) =>
            {
                bool sıkı = actions.Width < 1160;
                foreach (var button in actions.Controls.OfType<SimpleButton>()) button.Width = ReferenceEquals(button, archive) ? 122 : ReferenceEquals(button, dropDownButton1) ? 104 : sıkı ? 78 : 96;
                foreach (var panel in actions.Controls.OfType<Panel>()) panel.Width = sıkı ? 132 : 164;
                actions.Height = actions.Width >= (sıkı ? 1050 : 1250) ? 48 : 96;
            };

            var search = new Panel { Dock = DockStyle.Top, Height = 54 };
            listeArama = new DevExpress.XtraEditors.TextEdit { Name = "HareketArama" };
            listeArama.Properties.NullValuePrompt = "Stok adı, stok kodu, barkod, fiş kodu, depo, lot veya seri numarası ara…";
            listeArama.Properties.NullValuePromptShowForEmptyValue = true;
            var box = new TalmeNoTasarim.Alan(listeArama) { Location = Point.Empty, Height = 40 };
            // A 250 ms debounce timer for typed search, owned by components (created here if still
            // null). It is also disposed in the FormClosed handler below.
            var timer = new Timer(components ?? (components = new Container())) { Interval = 250 };
            var clear = new SimpleButton { Name = "HareketTemizle", Text = "Temizle", Size = new Size(104, 36) };
            TalmeNoTasarim.YumusakDugme(clear, false, false, null);
            // Resets the search, dates, type, column filters and find filter while loading is
            // suppressed. None of their change events reload. The pending search tick is
            // cancelled, then a single reload runs.
            clear.Click += (s, e) =>
            {
                bool ilkAciliş = ekranHazir;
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
                finally
                {
                    ekranHazir = ilkAciliş;
                }
                timer.Stop();
                SetupServerMode(chkArsivDahil.Checked);
            };
            // Each edit restarts the timer, so a load happens only 250 ms after the last
            // keystroke. Edits made while loading is suppressed never start it.
            listeArama.EditValueChanged += (s, e) => { timer.Stop(); if (ekranHazir) timer.Start(); };
            timer.Tick += (s, e) => { timer.Stop(); SetupServerMode(chkArsivDahil.Checked); };
            // Enter skips the debounce and loads at once. SuppressKeyPress keeps the key from
            // reaching the editor.
            listeArama.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) { timer.Stop(); SetupServerMode(chkArsivDahil.Checked); e.SuppressKeyPress = true; } };
            search.Controls.Add(box); search.Controls.Add(clear);
            // The box width leaves 116 pixels for the 104-pixel clear button plus a gap, and never
            // drops below 100.
            search.Resize += (s, e) => { box.Width = Math.Max(100, search.Width - 116); clear.Location = new Point(Math.Max(0, search.Width - 104), 2); };
            listeDurumu = new Label { Name = "HareketListeDurumu", Dock = DockStyle.Bottom, Height = 26, ForeColor = ColorTranslator.FromHtml("#61738B") }; var helpText = new Label { Name = "SutunAciklamasi", Dock = DockStyle.Bottom, Height = 48, Font = new Font("Segoe UI", 9F), ForeColor = ColorTranslator.FromHtml("#61738B"), Text = "Sütunlar düğmesinden alanları tabloya sürükleyerek ekleyin; başlığı sütun penceresine sürükleyerek kaldırın. Başlıkları sürükleyerek sıralayın.\nSütun düzeniniz otomatik kaydedilir. Varsayılan ilk düzeni geri getirir. Temizle aramayı ve filtreleri kaldırır." };

            gridControl1.Parent = root; gridControl1.Dock = DockStyle.Fill; gridControl1.UseEmbeddedNavigator = false;
            root.Controls.Add(search); root.Controls.Add(actions); root.Controls.Add(listeDurumu); root.Controls.Add(helpText);
            Controls.Add(root); root.BringToFront();
            // Nested designer paths such as "Stok.StokKodu" become flat property names. Saved
            // layouts, find columns and the default set depend on these names.
            colStokKodu.FieldName = "StokKodu"; colStokAdi.FieldName = "StokAdi"; colDepoKodu.FieldName = "DepoKodu"; colDepoAdi.FieldName = "DepoAdi"; colSaat.FieldName = "Saat"; colCariAdi.FieldName = "CariAdi"; colCariSoyadi.FieldName = "CariSoyadi"; colFaturaUnvani.FieldName = "FaturaUnvani";
            // Extra columns are added only when absent, so running this twice cannot duplicate
            // them.
            if (gridView1.Columns["ArsivKaydi"] == null) gridView1.Columns.AddField("ArsivKaydi").Caption = "Arşiv Kaydı";
            if (gridView1.Columns["UretimTar"] == null) { var fUretim = gridView1.Columns.AddField("UretimTar"); fUretim.Caption = "Üretim Tarihi"; fUretim.DisplayFormat.FormatType = FormatType.DateTime; fUretim.DisplayFormat.FormatString = "dd.MM.yyyy"; }
            // Find search is limited to these text fields, the same set the search prompt lists.
            gridView1.OptionsBehavior.Editable = false; gridView1.OptionsView.ColumnAutoWidth = true; gridView1.OptionsView.ShowGroupPanel = false; gridView1.OptionsView.ShowAutoFilterRow = true; gridView1.OptionsView.EnableAppearanceOddRow = false; gridView1.OptionsView.ShowVerticalLines = DefaultBoolean.False; gridView1.OptionsFind.AlwaysVisible = false; gridView1.OptionsFind.FindFilterColumns = "StokKodu;StokAdi;FisKodu;Barkod;LotNo;SeriNo;DepoAdi;CariAdi;CariSoyadi;FaturaUnvani";
            gridView1.RowHeight = 34; gridView1.ColumnPanelRowHeight = 38;
            gridView1.Appearance.Row.Font = new Font("Segoe UI", 9F); gridView1.Appearance.HeaderPanel.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            gridView1.Appearance.FocusedRow.BackColor = ColorTranslator.FromHtml("#E7F1FF"); gridView1.Appearance.FocusedCell.BackColor = ColorTranslator.FromHtml("#E7F1FF"); gridView1.Appearance.FocusedRow.ForeColor = TalmeNoTasarim.Lacivert;
            foreach (GridColumn col in gridView1.Columns) { col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center; col.AppearanceCell.Options.UseTextOptions = true; col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center; col.AppearanceHeader.Options.UseTextOptions = true; }
            // This overrides the per-column summary formats from the designer with a uniform
            // two-decimal number format.
            foreach (GridColumn col in gridView1.Columns) foreach (GridSummaryItem summaryItem in col.Summary) ((GridColumnSummaryItem)summaryItem).DisplayFormat = "{0:n2}";
            colBirimi.Caption = "Birim";
            // Son 100 görünümünde sütun filtresi uygulandığında geçmiş kayıtlar sunucu tarafında yenilenir.
            gridView1.ColumnFilterChanged += (s, e) => { if (ekranHazir && sonYuzKayit && !string.IsNullOrEmpty(gridView1.ActiveFilterString)) SetupServerMode(chkArsivDahil.Checked, true); };
            // Sets the default layout. A saved layout, if readable, replaces it later in
            // SutunTercihleriniHazirla.
            VarsayilanSutunlar();
            // Keeps the status count current as the server-mode source reports rows.
            gridView1.RowCountChanged += (s, e) => DurumGuncelle();
            // Each filter editor reloads immediately on change. Bulk resets avoid a cascade by
            // clearing ekranHazir first.
            baslangic.EditValueChanged += (s, e) => SetupServerMode(chkArsivDahil.Checked); bitis.EditValueChanged += (s, e) => SetupServerMode(chkArsivDahil.Checked); hareketTuru.SelectedIndexChanged += (s, e) => SetupServerMode(chkArsivDahil.Checked);
            FormClosed += (s, e) => timer.Dispose();
            TalmeNoTasarim.PremiumListe(this, gridControl1, gridView1);
            // The designer containers are no longer on the form, so they are disposed here.
            lblstok.Dispose(); grpMenu.Dispose(); groupControl1.Dispose();
            SapphireStockFlowTheme.Upgrade(this);
            ResumeLayout(true);
        }
        /// <summary>
        /// An error message takes priority. Otherwise the status shows the row count with the
        /// current culture's group separators, which list mode is active and whether archive rows
        /// are included.
        /// </summary>
        private void DurumGuncelle()
        {
            if (!string.IsNullOrEmpty(sonHata))
            {
                if (listeDurumu != null) listeDurumu.Text = "Hareketler okunamadı. Bağlantınızı kontrol edip Yenile düğmesini kullanınız.";
                return;
            }
            if (listeDurumu != null) listeDurumu.Text = gridView1.DataRowCount.ToString("N0") + (sonYuzKayit ? " hareket • Son 100 kayıt; eski kayıtlar için arama veya tarih filtresi kullanın • " : " hareket gösteriliyor • ") + (chkArsivDahil.Checked ? "Canlı ve arşiv kayıtları" : "Yalnızca canlı kayıtlar") + " • Bu liste yalnızca okunabilir.";
        }
        /// <summary>
        /// True while columns are rearranged in code. It stops the position and width events from
        /// scheduling saves, and stops SutunKaydet from writing a half-applied layout.
        /// </summary>
        private bool sutunYukleniyor;
        /// <summary>
        /// Layout file path. It stays null until SutunTercihleriniHazirla runs, and SutunKaydet
        /// does nothing while it is empty.
        /// </summary>
        private string sutunDosyasi;
        /// <summary>
        /// Hides every column, resets widths, then shows nine columns in a fixed order with a few
        /// tuned widths.
        /// </summary>
        private void VarsayilanSutunlar()
        {
            sutunYukleniyor = true;
            var varsayilan = new[] { colHareket, colStokKodu, colStokAdi, colDepoAdi, colTarih, colMiktar, colBirimi, colBirimFiyati, colSatirToplam };
            gridView1.BeginUpdate();
            try
            {
                // Önce tüm sütunları aynı taban ölçüye getirip sonra yalnızca başlangıç alanlarını görünür hale getiriyoruz.
                foreach (GridColumn col in gridView1.Columns)
                {
                    col.Visible = false;
                    col.Width = 100; col.MinWidth = 20; col.OptionsColumn.AllowEdit = false;
                }
                for (int i = 0; i < varsayilan.Length; i++)
                {
                    varsayilan[i].Visible = true;
                    varsayilan[i].VisibleIndex = i;
                }
                colStokAdi.Width = 180; colStokKodu.Width = 100; colTarih.Width = 95; colFisKodu.Width = 160; colBirimi.Width = 65;
            }
            finally { gridView1.EndUpdate(); }
            // The order is reapplied after EndUpdate so the final visible positions match the
            // array. The finally always clears the loading flag.
            try { for (int i = 0; i < varsayilan.Length; i++) varsayilan[i].VisibleIndex = i; }
            finally { sutunYukleniyor = false; }
        }

        /// <summary>
        /// Loads the saved layout into the grid and then wires the debounced save. A non-null
        /// directory replaces the default folder.
        /// </summary>
        private void SutunTercihleriniHazirla(string directory)
        {
            // Sunucu, veritabanı ve kullanıcı kimliği hashlenerek yalnızca bu ekrana ait yerel dosya yolu oluşturulur.
            gridControl1.ForceInitialize();
            var csb = new SqlConnectionStringBuilder(SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi));
            // Server, database and user identity make the key, so each combination gets its own
            // layout. SHA-256 yields 32 bytes, which become 64 hex characters once BitConverter's
            // dashes are removed.
            string ham = csb.DataSource + "|" + csb.InitialCatalog + "|" + KullaniciGuvenlikTool.DenetimKullaniciId;
            string dosyaAdi;
            using (var sha = System.Security.Cryptography.SHA256.Create())
                dosyaAdi = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(ham))).Replace("-", "");
            sutunDosyasi = Path.Combine(directory ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TalmeNo", "MedikalOtomasyonUltimate", "Gorunumler"), "stok-hareket-sutunlar-v2-" + dosyaAdi + ".xml");

            sutunYukleniyor = true;
            try
            {
                // With no file, the default layout from ListeTasarimi stays.
                if (File.Exists(sutunDosyasi))
                {
                    // DTD processing is prohibited and no resolver is set, so the file is parsed
                    // without DTDs or external references.
                    var okumaAyari = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                    using (var okuyucu = XmlReader.Create(sutunDosyasi, okumaAyari))
                    {
                        var kok = XDocument.Load(okuyucu).Root;
                        // A wrong root throws into the catch below, which restores the defaults.
                        if (kok == null || kok.Name != "HareketSutunlar") throw new InvalidDataException();
                        var kayitlar = kok.Elements("Sutun").ToArray();
                        // Repeated field names, including several entries missing the attribute,
                        // count as duplicates and reject the file.
                        if (kayitlar.Select(x => (string)x.Attribute("alan")).Distinct().Count() != kayitlar.Length) throw new InvalidDataException();
                        gridView1.BeginUpdate();
                        try
                        {
                            foreach (GridColumn col in gridView1.Columns) col.Visible = false;
                            int birinciSıra = 0;
                        foreach (XElement kayit in kayitlar)
                        {
                            GridColumn col = gridView1.Columns[(string)kayit.Attribute("alan")];
                            // Unknown field names are skipped, and colId is never shown even if
                            // listed.
                            if (col == null || ReferenceEquals(col, colId)) continue;
                            col.Visible = true; col.VisibleIndex = birinciSıra++;
                            // The width is clamped to 20–1000. For example, 5000 becomes 1000 and
                            // 5 becomes 20. A non-numeric width leaves the current width
                            // unchanged.
                            int genislik; if (int.TryParse((string)kayit.Attribute("genislik"), out genislik)) col.Width = Math.Max(20, Math.Min(1000, genislik));
                        }
                        // A non-empty file in which no entry matched a column is treated as
                        // invalid. An empty list is accepted and leaves every column hidden.
                        if (birinciSıra == 0 && kayitlar.Length > 0) throw new InvalidDataException();
                        }
                        finally { gridView1.EndUpdate(); }
                        // A second ordering pass after EndUpdate, as in VarsayilanSutunlar.
                        int ikinciSıra = 0;
                        foreach (XElement kayit in kayitlar)
                        {
                            GridColumn col = gridView1.Columns[(string)kayit.Attribute("alan")];
                            if (col == null || ReferenceEquals(col, colId)) continue;
                            col.VisibleIndex = ikinciSıra++;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any read, parse or validation failure falls back to the default layout.
                // EndUpdate has already run in its finally.
                VarsayilanSutunlar();
            }
            finally { sutunYukleniyor = false; }

            // Ekran sıklıkla boyutlandırılır; her değişiklikte XML yazmak yerine bekleyen kaydı son değişiklikten sonra boşaltırız.
            sutunTimer = new Timer(components) { Interval = 500 };
            // A tick means 500 ms passed without another layout change, so the layout is written
            // once.
            sutunTimer.Tick += (s, e) => { sutunTimer.Stop(); SutunKaydet(); };
            gridView1.ColumnPositionChanged += (s, e) => SutunKaydiPlanla();
            gridView1.ColumnWidthChanged += (s, e) => SutunKaydiPlanla();
            // On close, a pending save is written immediately and the timer is disposed.
            FormClosed += (s, e) => { sutunTimer.Stop(); SutunKaydet(); sutunTimer.Dispose(); };
        }

        /// <summary>
        /// Restarting the timer pushes the save 500 ms past the latest change. Changes made during
        /// programmatic loading are ignored.
        /// </summary>
        private void SutunKaydiPlanla()
        {
            if (sutunYukleniyor || sutunTimer == null) return;
            sutunTimer.Stop();
            sutunTimer.Start();
        }

        /// <summary>
        /// Writes the visible columns except colId, in display order, with their widths, in the
        /// format SutunTercihleriniHazirla reads.
        /// </summary>
        private void SutunKaydet()
        {
            if (sutunYukleniyor || string.IsNullOrEmpty(sutunDosyasi)) return;
            // Geçici dosya hedef klasörde benzersiz bir adla yaratılır.
            string geciciDosya = null;
            try
            {
                var gorunenler = ((System.Collections.IEnumerable)gridView1.VisibleColumns).Cast<GridColumn>()
                    .Where(x => !ReferenceEquals(x, colId)).ToArray();
                Directory.CreateDirectory(Path.GetDirectoryName(sutunDosyasi));
                // The temp file sits beside the target, so the replace or move stays on one
                // volume.
                geciciDosya = Path.Combine(Path.GetDirectoryName(sutunDosyasi), ".columns-" + Guid.NewGuid().ToString("N") + ".tmp");
                new XDocument(new XElement("HareketSutunlar", gorunenler.Select(x =>
                    new XElement("Sutun", new XAttribute("alan", x.FieldName), new XAttribute("genislik", x.Width))))).Save(geciciDosya);
                // File.Replace needs an existing destination, so the first save uses Move instead.
                if (File.Exists(sutunDosyasi)) File.Replace(geciciDosya, sutunDosyasi, null);
                else File.Move(geciciDosya, sutunDosyasi);
            }
            catch (Exception ex)
            {
                // Only the exception type is traced. The user sees a status message instead.
                System.Diagnostics.Trace.TraceError("Column preferences save failed: {0}", ex.GetType().FullName);
                if (!IsDisposed && listeDurumu != null)
                    listeDurumu.Text = "Sütun tercihleriniz kaydedilemedi. Windows klasör erişimini kontrol ediniz.";
            }
            finally
            {
                // The temp file remains only if writing or swapping failed. It is removed here,
                // and a delete failure is ignored.
                if (geciciDosya != null && File.Exists(geciciDosya))
                    try { File.Delete(geciciDosya); } catch (IOException) { }
            }
        }
    }
}
