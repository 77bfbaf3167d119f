/*
 * Loads the read-only list of cash movements into the grid and keeps it current. SetupServerMode
 * is the single loader: it validates the date range, checks once whether an archive exists, then
 * either fills the grid with an in-memory list of the latest 100 rows or binds a server-mode
 * source filtered by dates and movement type. Buttons, the search timer, filter edits, window
 * activation and export all route through it. The shared counter yuklemeSurumu lets a later load
 * cancel the result of an earlier one that is still awaiting. ekranHazir blocks loading until the
 * form is shown and again after it closes.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using DalvoTix.Tools;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Data.Entity;

namespace DalvoTix.Kasa_Hareketleri
{
    public partial class FrmKasaHareketleri : DevExpress.XtraEditors.XtraForm
    {
        ExportTool export;
        /// <summary>
        /// A null preference directory makes the column-layout code fall back to its default
        /// folder.
        /// </summary>
        public FrmKasaHareketleri() : this(null) { }
        /// <summary>
        /// Hidden in the layout; it only holds the archive on/off state that the archive button
        /// toggles.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit chkArsivDahil = new DevExpress.XtraEditors.CheckEdit();
        internal FrmKasaHareketleri(string preferenceDirectory)
        {
            // Order matters: ListeTasarimi creates the filter edits and archive button that later
            // calls use, and the export tool gets AktarimIcinYenile so it refreshes before
            // exporting.
            InitializeComponent(); GorunumTool.Hazirla(this); ListeTasarimi(); chkArsivDahil.CheckedChanged += chkArsivDahil_CheckedChanged; export = new ExportTool(this, gridView1, dropDownButton1, AktarimIcinYenile); SutunTercihleriniHazirla(preferenceDirectory); Activated += EtkinlesinceYenile;
            Shown += (s, e) =>
            {
                // Set only here, so value changes made while the form is being built do not
                // trigger loads.
                ekranHazir = true;
                var anaPencere = MdiParent;
                if (anaPencere != null)
                {
                    anaPencere.Activated += EtkinlesinceYenile;
                    // Unsubscribes so the parent window does not keep calling into a disposed
                    // form.
                    Disposed += (sender, args) => anaPencere.Activated -= EtkinlesinceYenile;
                }
                // Defers the first load until the Shown handling has finished.
                BeginInvoke(new Action(() => SetupServerMode(chkArsivDahil.Checked)));
            };
        }
        void EtkinlesinceYenile(object sender, EventArgs e)
        {
            // The pending flag merges the form's and the MDI parent's Activated events into one
            // queued refresh; a null DataSource means no load has completed yet.
            if (!ekranHazir || IsDisposed || Disposing || gridControl1.DataSource == null || etkinlesmeYenilemesiBekliyor) return;
            etkinlesmeYenilemesiBekliyor = true;
            BeginInvoke(new Action(() =>
            {
                etkinlesmeYenilemesiBekliyor = false;
                // Rechecked because state can change before the queued delegate runs; skips while
                // an export refresh runs or another child window is active.
                if (!ekranHazir || IsDisposed || Disposing || aktarimYenileniyor || (MdiParent != null && !ReferenceEquals(MdiParent.ActiveMdiChild, this))) return;
                // Passing !sonYuzKayit keeps a full or filtered view from falling back to the
                // latest-100 list.
                SetupServerMode(chkArsivDahil.Checked, !sonYuzKayit, true);
            }));
        }
        void BtnGuncelle_Click(object sender, EventArgs e)
        {
            SetupServerMode(chkArsivDahil.Checked);
        }

        private void FrmKasaHareketleri_Load(object sender, EventArgs e)
        {
        }
        void btnHepsiniGoster_Click(object sender, EventArgs e)
        {
            SetupServerMode(chkArsivDahil.Checked, true);
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Bumping the counter makes any load still awaiting drop its result.
            yuklemeSurumu++;
            ekranHazir = false;
            base.OnFormClosed(e);
            // The grid is detached before the source and context it reads from are disposed.
            gridControl1.DataSource=null;
            _src?.Dispose();
            _readCtx?.Dispose();
        }

        private KasaHareketListeContext _readCtx;
        private DevExpress.Data.Linq.LinqServerModeSource _src;
        /// <summary>
        /// Null until the first load checks it; after that the answer is reused.
        /// </summary>
        private bool? arsivMevcut;
        private string sonHata;
        private int yuklemeSurumu;
        private bool sonYuzKayit;
        private bool ekranHazir;
        private bool etkinlesmeYenilemesiBekliyor;
        private bool aktarimYenileniyor;
        /// <summary>
        /// True when the range was set to today, so later loads move it forward if the date
        /// changes.
        /// </summary>
        private bool bugunuIzle;
        private void chkArsivDahil_CheckedChanged(object sender, EventArgs e)
        {
            SetupServerMode(chkArsivDahil.Checked);
        }
        async Task<bool> AktarimIcinYenile()
        {
            if (aktarimYenileniyor) return false;
            // The latest-100 list is not a full day, so it is not exported.
            if (sonYuzKayit) { OrtakMesaj.Uyari("Gün sonunun tamamını dışa aktarmak için Bugün’ü veya bir tarih aralığını seçin.", "Uyarı"); return false; }
            aktarimYenileniyor = true;
            // Here sonYuzKayit is false, so the refresh keeps the full view when data is already
            // bound; it succeeds only if it loads and does not end up in latest-100 mode.
            try { listeAramaTimer.Stop(); var yenilendi = await SetupServerMode(chkArsivDahil.Checked, !sonYuzKayit && gridControl1.DataSource != null, true); if (yenilendi && !sonYuzKayit) return true; if (yenilendi) { OrtakMesaj.Uyari("Gün sonunun tamamını dışa aktarmak için Bugün’ü veya bir tarih aralığını seçin.", "Uyarı"); return false; } if (ekranHazir && !IsDisposed && !Disposing) OrtakMesaj.Uyari("Güncel kasa hareketleri doğrulanamadı. Tarih aralığını ve bağlantıyı kontrol edip tekrar deneyin.", "Uyarı"); return false; }
            finally { aktarimYenileniyor = false; }
        }
        async Task<bool> SetupServerMode(bool arsivDahil, bool tumGecmis = false, bool sessiz = false)
        {
            if (!ekranHazir || IsDisposed || Disposing) return false;
            var version = 0;
            try
            {
                // Example: Today was chosen yesterday and the form stayed open past midnight; the
                // range moves to the new day before querying.
                if (bugunuIzle && baslangic.DateTime.Date != DateTime.Today) TarihAraliginiAyarla(DateTime.Today);
                var start = baslangic.EditValue == null ? (DateTime?)null : baslangic.DateTime.Date;
                var end = bitis.EditValue == null ? (DateTime?)null : bitis.DateTime.Date;
                // A reversed range leaves the current grid untouched.
                if (start.HasValue && end.HasValue && start > end)
                {
                    if (!sessiz) OrtakMesaj.Uyari("Başlangıç tarihi bitiş tarihinden sonra olamaz. Önceki liste korunmuştur.", "Uyarı");
                    return false;
                }

                version = ++yuklemeSurumu;
                var arama = listeArama.Text.Trim();
                // Latest-100 mode applies only with no dates, all types, empty search, no archive,
                // no full-history request and no column filter.
                sonYuzKayit = !start.HasValue && !end.HasValue && hareketTuru.SelectedIndex == 0 && arama.Length == 0 && !arsivDahil && !tumGecmis && string.IsNullOrEmpty(gridView1.ActiveFilterString);
                sonHata = null;
                if (!arsivMevcut.HasValue)
                {
                    var arsivExists = await Task.Run(() =>
                    {
                        using (var arsivContext = new KasaHareketListeContext())
                            return arsivContext.ArsivMevcut();
                    });
                    arsivMevcut = arsivExists;
                    // After the await, the form may have closed or a newer load may have started.
                    if (!ekranHazir || IsDisposed || Disposing || version != yuklemeSurumu) return false;
                    archiveButton.Enabled = arsivExists;
                    archiveButton.ToolTip = arsivExists ? "Arşivlenmiş kasa hareketlerini de göster" : "Bu veritabanında kasa hareketleri arşiv tablosu bulunmuyor.";
                }
                arsivDahil = arsivDahil && arsivMevcut == true;

                if (sonYuzKayit)
                {
                    listeDurumu.Text = "Son 100 hareket yükleniyor…";
                    // Runs on a worker thread with its own short-lived context and is fully
                    // materialized before returning.
                    var recent = await Task.Run(() =>
                    {
                        using (var readContext = new KasaHareketListeContext())
                            return KasaHareketListeContext.SonKayitlar(readContext.Liste(false)).ToList();
                    });
                    if (!ekranHazir || IsDisposed || Disposing || version != yuklemeSurumu) return false;
                    gridControl1.DataSource = null; _src?.Dispose(); _src = null; _readCtx?.Dispose(); _readCtx = null;
                    gridControl1.DataSource = recent;
                    gridView1.ApplyFindFilter(string.Empty);
                    DurumGuncelle();
                    return true;
                }

                gridControl1.DataSource = null; _src?.Dispose(); _src = null; _readCtx?.Dispose();
                // Kept open because the server-mode source queries it lazily as the grid scrolls;
                // disposed on the next load or on close.
                _readCtx = new KasaHareketListeContext();
                var query = _readCtx.Liste(arsivDahil);
                if (start.HasValue) { var from = start.Value; query = query.Where(x => x.Tarih >= from); }
                // The end date is inclusive: an end of 5 March gives Tarih < 6 March. The check on
                // MaxValue keeps AddDays(1) from overflowing.
                if (end.HasValue && end.Value.Date < DateTime.MaxValue.Date) { var next = end.Value.AddDays(1); query = query.Where(x => x.Tarih < next); }
                // Filters by the combo item's text, so that text must equal stored Hareket values.
                if (hareketTuru.SelectedIndex > 0) { var type = hareketTuru.Text; query = query.Where(x => x.Hareket == type); }
                // SatirKimligi is both the row key and the tie-breaker for equal dates, keeping
                // the order stable.
                _src = new DevExpress.Data.Linq.LinqServerModeSource { ElementType = typeof(KasaHareketListeSatiri), KeyExpression = nameof(KasaHareketListeSatiri.SatirKimligi), QueryableSource = query.OrderByDescending(x => x.Tarih).ThenByDescending(x => x.SatirKimligi) };
                sonHata = null;
                _src.ExceptionThrown += (sender, args) =>
                {
                    // The captured version ignores errors from a source that a newer load
                    // replaced.
                    if (!ekranHazir || IsDisposed || Disposing || version != yuklemeSurumu) return;
                    sonHata = args.Exception.GetBaseException().Message;
                    if (listeDurumu != null) listeDurumu.Text = "Hareketler okunamadı. Bağlantınızı kontrol edip Yenile düğmesini kullanınız.";
                };
                gridControl1.DataSource = _src;
                // Search text is applied as the grid's find filter, not inside the query.
                gridView1.ApplyFindFilter(arama);
                DurumGuncelle();
                return string.IsNullOrEmpty(sonHata);
            }
            catch (Exception)
            {
                // Failures of stale loads, or of loads that finish after close, stay silent.
                if (IsDisposed || Disposing || !ekranHazir || version != yuklemeSurumu) return false;
                sonHata = "Yükleme başarısız";
                DurumGuncelle();
                if (!sessiz) OrtakMesaj.Uyari("Kasa hareketleri yüklenemedi. Bağlantınızı kontrol edip Yenile düğmesini kullanınız.", "Uyarı");
                return false;
            }
        }
    }
}
