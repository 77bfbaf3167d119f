/*
 * Lists account cards in a grid and opens the edit, delete, movement, receipt, payment and invoice
 * screens for the focused row. GetAll and GetAllAsync start ListeYukleAsync, which runs the
 * injected loader on a worker thread, drops results that a newer request has made stale, and
 * restores focus by Id. The constructor records the connection string, audit user id and session
 * version. Deleting a row or handing it to another screen is refused once any of these has
 * changed. Row data reaches other screens through public static fields, which are tied to a weakly
 * held target form and session stamps that CariAktariminiDogrula checks and CariAktariminiTemizle
 * resets.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DalvoTix.Data_Access;
using DalvoTix.Fatura_İşlemleri;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using DalvoTix.Context;

namespace DalvoTix.Cariler
{
    public partial class FrmCari : DevExpress.XtraEditors.XtraForm
    {
        private ExportTool export;
        /// <summary>
        /// The constructor fills this field and the next two. CariSilmeOturumuGecerli and
        /// TrySetCariStaticFields compare them with the live values to detect a new login or a
        /// database switch.
        /// </summary>
        private string cariListeBaglantisi;
        private int cariListeOturumu;
        private long cariListeOturumSurumu;
        /// <summary>
        /// Uses the default preference folder and the database-backed loader.
        /// </summary>
        public FrmCari()
            : this(null, null)
        {
        }

        /// <summary>
        /// A null preferenceDirectory means column preferences go to the per-user
        /// LocalApplicationData folder. A non-null loader replaces the MedContext query, so the
        /// list can be filled without a database.
        /// </summary>
        internal FrmCari(string preferenceDirectory, Func<List<DalvoTix.Data_Access.CariDAL.CariListeSatiri>> loader = null)
        {
            InitializeComponent();
            MarkaTool.Uygula(this);
            cariListeBaglantisi = SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi);
            cariListeOturumu = KullaniciGuvenlikTool.DenetimKullaniciId;
            cariListeOturumSurumu = KullaniciGuvenlikTool.OturumSurumu;
            // The default loader opens and disposes its own MedContext on each call, because
            // Task.Run invokes it on a thread-pool thread.
            cariOku = loader ?? delegate
            {
                using (var db = new MedContext())
                    return new DalvoTix.Data_Access.CariDAL().GetCariler(db);
            };
            // Pending loads check this flag after their await and return without touching controls
            // of a closed form.
            FormClosed += delegate { listeKapandi = true; };
            export = new ExportTool(this, gridView1, dropDownButton1);
            // Order matters. SapphireCariHazirla looks up the SutunAciklamasi label and the
            // FlowLayoutPanel holding BtnGuncelle, and ListeTasarimi creates both. Column
            // preferences are applied last so they override the default layout.
            ListeTasarimi();
            SapphireCariHazirla();
            SutunTercihleriniHazirla(preferenceDirectory);
            // A right-click first moves focus to the clicked row, so context menu actions work on
            // that row.
            gridView1.MouseDown += CariSatirinaSagTikla;
            // Refreshes which items are enabled, including the manager-only delete item, just
            // before the menu shows.
            contextMenuStrip1.Opening += delegate { DurumGuncelle(); };
        }
        

        /// <summary>
        /// Process-wide slot for the transferred account. TrySetCariStaticFields fills it together
        /// with the string fields below, and CariAktariminiTemizle clears them.
        /// </summary>
        public static int CariId;
        /// <summary>
        /// Private stamps written at transfer time. Validation needs cariAktarimId to equal CariId,
        /// so changing the public CariId elsewhere invalidates the transfer.
        /// </summary>
        private static int cariAktarimId;
        private static int cariAktarimOturumu;
        private static long cariAktarimOturumSurumu;
        private static string cariAktarimBaglantisi;
        /// <summary>
        /// Held weakly so a closed target form is not kept alive. Validation compares Target with
        /// the asking form by reference.
        /// </summary>
        private static WeakReference cariAktarimHedefi;
        public static string CariKodu, CariAdi, CariSoyadi, FaturaUnvani, VergiNo, İl,
            İlce, VergiDairesi, EMail, WebAdres, Telefon, Alacak, Borc, Bakiye;

        private readonly Func<List<DalvoTix.Data_Access.CariDAL.CariListeSatiri>> cariOku;
        /// <summary>
        /// The load in progress. GetAllAsync hands it to every caller, so overlapping refreshes
        /// share one task.
        /// </summary>
        private Task listeYukleme;
        /// <summary>
        /// Every request sets this flag, and the load loop queries again while it is true.
        /// </summary>
        private bool yenidenYukle;
        private bool listeKapandi;
        /// <summary>
        /// While set, DurumGuncelle shows this text instead of the row count. The next load attempt
        /// clears it.
        /// </summary>
        private string listeHatasi;

        /// <summary>
        /// Fire-and-forget entry point for event handlers. Query failures are handled inside
        /// ListeYukleAsync.
        /// </summary>
        public async void GetAll()
        {
            await GetAllAsync();
        }

        /// <summary>
        /// Returns a completed task once the form is closed or disposing. Otherwise it flags a
        /// reload and starts a load only if none is running. Example: if Yenile is clicked twice
        /// during one query, the second click sets yenidenYukle, the first result is discarded, the
        /// query runs again, and both clicks await the same task.
        /// </summary>
        public Task GetAllAsync()
        {
            if (listeKapandi || IsDisposed || Disposing)
                return Task.FromResult(0);

            yenidenYukle = true;
            if (!yukleniyor || listeYukleme == null || listeYukleme.IsCompleted)
                listeYukleme = ListeYukleAsync();
            return listeYukleme;
        }

        private async Task ListeYukleAsync()
        {
            // While this flag is set, DurumGuncelle leaves the status text alone and BtnSil
            // refuses to delete.
            yukleniyor = true;
            BtnGuncelle.Enabled = false;
            try
            {
                do
                {
                    yenidenYukle = false;
                    listeHatasi = null;
                    // Taken before the query so the same Id can be refocused after rebinding.
                    int? previous = GetSelectedId();
                    listeDurumu.Text = "Cariler yükleniyor…";
                    try
                    {
                        // The loader runs off the UI thread. The await resumes on the WinForms
                        // synchronization context, so the grid code below runs on the UI thread.
                        var data = await Task.Run(cariOku);
                        if (listeKapandi || IsDisposed || Disposing)
                            return;

                        // A newer request arrived during the query, so this result is stale. The
                        // continue statement jumps to the while test, which is true, and the query
                        // runs again.
                        if (yenidenYukle)
                            continue;

                        gridControl1.DataSource = data;
                        if (previous.HasValue)
                        {
                            // A negative handle means the row no longer exists, for example after
                            // a delete, and the grid keeps its default focus.
                            int handle = gridView1.LocateByValue("Id", previous.Value);
                            if (handle >= 0)
                                gridView1.FocusedRowHandle = handle;
                        }
                    }
                    catch (Exception)
                    {
                        if (listeKapandi || IsDisposed || Disposing)
                            return;

                        // Stored so the status line still shows the failure after the finally
                        // block calls DurumGuncelle.
                        listeHatasi = "Cariler yüklenemedi. Bağlantınızı kontrol edip Yenile düğmesini kullanınız.";
                        listeDurumu.Text = listeHatasi;
                        OrtakMesaj.Uyari("Cari listesi yüklenemedi. Bağlantınızı kontrol ediniz.", "Uyarı");
                    }
                } while (yenidenYukle && !listeKapandi);
            }
            finally
            {
                yukleniyor = false;
                // Controls are touched only while the form is alive, because they may already be
                // disposed after closing.
                if (!listeKapandi && !IsDisposed && !Disposing)
                {
                    BtnGuncelle.Enabled = true;
                    DurumGuncelle();
                }
            }
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnGuncelle_Click(object sender, EventArgs e)
        {
            GetAll();
        }

        private int? GetSelectedId()
        {
            // Returns null for an empty list, a negative handle such as a group or filter row, or
            // a missing row object. Otherwise returns the focused row's Id as an int.
            if (gridView1.RowCount == 0 || gridView1.FocusedRowHandle < 0 || gridView1.GetFocusedRow() is null)
                return null;
            return Convert.ToInt32(gridView1.GetFocusedRowCellValue(colId));
        }

        private void BtnCariHareket_Click(object sender, EventArgs e)
        {
            if (GetSelectedId().HasValue)
            {
                using (var fr = new FrmCariHareket(GetSelectedId().Value))
                    fr.ShowDialog(this);
            }
            else
                OrtakMesaj.Hata("Listede hiçbir veri yok", "İşlem tamamlanamadı");
        }

        private void BtnSil_Click(object sender, EventArgs e)
        {
            // The guards run in this order: no deletion during a load, because the focused row may
            // be about to change; then the session check, selection, manager check and
            // confirmation.
            if (yukleniyor || !CariSilmeOturumuGecerli())
                return;

            int? secilenId = GetSelectedId();
            if (!secilenId.HasValue)
            {
                OrtakMesaj.Hata("Listede hiçbir veri yok", "İşlem tamamlanamadı");
                return;
            }
            if (!KullaniciGuvenlikTool.YoneticiKontrol())
                return;
            string cariAdi = Convert.ToString(gridView1.GetFocusedRowCellValue(colCariKodu))
                + " • " + Convert.ToString(gridView1.GetFocusedRowCellValue(colCariAdi));
            if (OrtakMesaj.Soru(cariAdi + "\n\nBu cari kartı silinsin mi? Bağlı hareket, belge veya senet varsa kart korunur. Silinen kart geri alınamaz.",
                "Cari kartını sil") != DialogResult.Yes)
                return;
            // Checked again because the login or connection may have changed while the
            // confirmation dialog was open.
            if (!CariSilmeOturumuGecerli())
                return;

            // The list reloads only when CariSil reports success.
            if (KartSilmeTool.CariSil(secilenId.Value, null))
                GetAll();
        }

        private bool CariSilmeOturumuGecerli()
        {
            // Passes only when the session version, audit user id and connection string (compared
            // ordinally) all equal the values captured in the constructor.
            if (cariListeOturumSurumu == KullaniciGuvenlikTool.OturumSurumu
                && cariListeOturumu == KullaniciGuvenlikTool.DenetimKullaniciId
                && string.Equals(cariListeBaglantisi, SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi), StringComparison.Ordinal))
                return true;
            OrtakMesaj.Uyari("Oturum veya bağlantı değişti. Silmek için Cari listesini yeniden açın.", "Uyarı");
            return false;
        }

        private void CariSatirinaSagTikla(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
                return;

            GridHitInfo hit = gridView1.CalcHitInfo(e.Location);
            // Only data rows take focus. Clicks on group rows or empty space leave focus
            // unchanged.
            if ((hit.InRow || hit.InRowCell) && gridView1.IsDataRow(hit.RowHandle))
                gridView1.FocusedRowHandle = hit.RowHandle;
        }

        private void BtnDuzenle_Click(object sender, EventArgs e)
        {
            int? secilenId = GetSelectedId();
            if (!secilenId.HasValue)
            {
                OrtakMesaj.Uyari("Listede hiçbir veri yok", "Uyarı");
                return;
            }

            Cari cariKart;
            // Re-reads the card by Id instead of using the grid row. AsNoTracking is used because
            // the context is disposed before the edit form opens.
            using (var db = new MedContext())
                cariKart = db.Cariler.AsNoTracking().SingleOrDefault(x => x.Id == secilenId.Value);
            // The card may have been deleted elsewhere since the list was loaded.
            if (cariKart == null)
            {
                OrtakMesaj.Uyari("Cari kartı artık mevcut değil. Listeyi yenileyiniz.", "Uyarı");
                return;
            }

            using (var fr = new FrmCariKayit(cariKart))
            {
                fr.ShowDialog(this);
                // The list reloads only when the edit form reports a save.
                if (fr.saved)
                    GetAll();
            }
        }

        private void BtnEkle_Click(object sender, EventArgs e)
        {
            using (var fr = new FrmCariKayit(new Cari()))
            {
                fr.ShowDialog(this);
                if (fr.saved)
                    GetAll();
            }
        }

        private void FrmCari_Load(object sender, EventArgs e)
        {
            // The first load happens on Load, after the constructor has wired the grid and the
            // column preferences.
            GetAll();
        }

        private void BtnTahsilat_Click(object sender, EventArgs e)
        {
            // The shared fields must be filled before the target form is created.
            if (!TrySetCariStaticFields())
            {
                OrtakMesaj.Hata("Seçili cari bilgileri alınamadı.", "İşlem tamamlanamadı");
                return;
            }
            FrmTahsilat fr = InvoiceScreenConnection.CreateForm(
                () => new FrmTahsilat(null, "Tahsilat Fişi"));
            if (fr == null)
                return;
            // Reloads the list after a saved receipt so the balances shown are current.
            fr.FormClosed += (s, args) => { if (fr.Kaydedildi) GetAll(); };
            // The form is registered as the transfer target before BtnCariGonder_Click runs on it,
            // so validation can recognise it.
            cariAktarimHedefi = new WeakReference(fr);
            fr.Show();
            fr.BtnCariGonder_Click(sender, e);
        }

        private void BtnOdemeFisi_Click(object sender, EventArgs e)
        {
            if (!TrySetCariStaticFields())
            {
                OrtakMesaj.Hata("Seçili cari bilgileri alınamadı.", "İşlem tamamlanamadı");
                return;
            }
            // Same sequence as the receipt button, using the payment form.
            FrmOdeme fr = InvoiceScreenConnection.CreateForm(
                () => new FrmOdeme(null, "Ödeme Fişi"));
            if (fr == null)
                return;
            fr.FormClosed += (s, args) => { if (fr.Kaydedildi) GetAll(); };
            cariAktarimHedefi = new WeakReference(fr);
            fr.Show();
            fr.BtnCariGonder_Click(sender, e);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Hit-tests the current cursor position in grid coordinates, so double-clicks on
            // headers or empty space are ignored.
            GridHitInfo hit = gridView1.CalcHitInfo(gridControl1.PointToClient(Control.MousePosition));
            if ((hit.InRow || hit.InRowCell))
                BtnDuzenle.PerformClick();
        }

        internal static bool CariAktariminiDogrula(Form hedef)
        {
            // True only when hedef is alive and is the registered target, CariId is positive and
            // equals the private stamp, and the user, session version and connection string are
            // unchanged since the transfer.
            if (hedef != null && !hedef.IsDisposed && !hedef.Disposing
                && CariId > 0 && cariAktarimId == CariId
                && cariAktarimHedefi != null && cariAktarimHedefi.Target == hedef
                && cariAktarimOturumSurumu == KullaniciGuvenlikTool.OturumSurumu
                && cariAktarimOturumu > 0 && cariAktarimOturumu == KullaniciGuvenlikTool.DenetimKullaniciId
                && string.Equals(cariAktarimBaglantisi, SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi), StringComparison.Ordinal))
                return true;

            // Any failed check wipes every shared field, so a stale transfer cannot be used later.
            CariAktariminiTemizle();
            return false;
        }

        internal static void CariAktariminiTemizle()
        {
            // Clears the private stamps and the public fields alike. Each transfer calls this
            // first, so values from an earlier row never carry over.
            cariAktarimHedefi = null;
            cariAktarimId = 0;
            cariAktarimOturumu = 0;
            cariAktarimOturumSurumu = 0;
            cariAktarimBaglantisi = null;
            CariId = 0;
            CariKodu = CariAdi = CariSoyadi = FaturaUnvani = VergiNo = İl = İlce
                = VergiDairesi = EMail = WebAdres = Telefon = Alacak = Borc = Bakiye = null;
        }

        private bool TrySetCariStaticFields()
        {
            CariAktariminiTemizle();
            // The session check is skipped when cariListeBaglantisi is null. Otherwise a changed
            // user, session or connection refuses the transfer.
            if (cariListeBaglantisi != null && (cariListeOturumSurumu != KullaniciGuvenlikTool.OturumSurumu
                || cariListeOturumu != KullaniciGuvenlikTool.DenetimKullaniciId
                || !string.Equals(cariListeBaglantisi, SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi), StringComparison.Ordinal)))
                return false;
            if (!GetSelectedId().HasValue)
                return false;
            try
            {
                // A failed Id conversion jumps to the catch block, which clears any fields already
                // set. Text fields use ?. so that an empty cell gives null.
                CariId = Convert.ToInt32(gridView1.GetFocusedRowCellValue(colId));
                CariKodu = gridView1.GetFocusedRowCellValue(colCariKodu)?.ToString();
                CariAdi = gridView1.GetFocusedRowCellValue(colCariAdi)?.ToString();
                CariSoyadi = gridView1.GetFocusedRowCellValue(colCariSoyadi)?.ToString();
                FaturaUnvani = gridView1.GetFocusedRowCellValue(colFaturaUnvani)?.ToString();
                VergiNo = gridView1.GetFocusedRowCellValue(colVergiNo)?.ToString();
                İl = gridView1.GetFocusedRowCellValue(colIl)?.ToString();
                İlce = gridView1.GetFocusedRowCellValue(colIlce)?.ToString();
                VergiDairesi = gridView1.GetFocusedRowCellValue(colVergiDairesi)?.ToString();
                EMail = gridView1.GetFocusedRowCellValue(colEmail)?.ToString();
                WebAdres = gridView1.GetFocusedRowCellValue(colWeb)?.ToString();
                Telefon = gridView1.GetFocusedRowCellValue(colTelefon)?.ToString();
                Alacak = gridView1.GetFocusedRowCellValue(colAlacak)?.ToString();
                Borc = gridView1.GetFocusedRowCellValue(colBorc)?.ToString();
                Bakiye = gridView1.GetFocusedRowCellValue(colBakiye)?.ToString();
                // The stamps are written last, so validation can succeed only after every field
                // has been filled.
                cariAktarimId = CariId;
                cariAktarimOturumu = KullaniciGuvenlikTool.DenetimKullaniciId;
                cariAktarimOturumSurumu = KullaniciGuvenlikTool.OturumSurumu;
                cariAktarimBaglantisi = SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi);
                return true;
            }
            catch
            {
                CariAktariminiTemizle();
                return false;
            }
        }

        /// <summary>
        /// Context menu items call the matching button's PerformClick, so they go through the same
        /// checks.
        /// </summary>
        private void düzenleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BtnDuzenle.PerformClick();
        }

        private void silToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BtnSil.PerformClick();
        }

        private void cariHareketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BtnCariHareket.PerformClick();
        }

        private void tahsilatFişiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BtnTahsilat.PerformClick();
        }

        private void ödemeFişiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BtnOdemeFisi.PerformClick();
        }

        private void AlışFaturasıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The invoice entries follow the receipt sequence but add no reload on close.
            if (!TrySetCariStaticFields())
            {
                OrtakMesaj.Hata("Seçili cari bilgileri alınamadı.", "İşlem tamamlanamadı");
                return;
            }
            var frm = InvoiceScreenConnection.CreateForm(() => new FrmAlisFaturasi(null, "Alış Faturası"));
            if (frm == null)
                return;
            cariAktarimHedefi = new WeakReference(frm);
            frm.Show();
            frm.BtnCariGonder_Click(sender, e);
        }

        private void SatışFaturasıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!TrySetCariStaticFields())
            {
                OrtakMesaj.Hata("Seçili cari bilgileri alınamadı.", "İşlem tamamlanamadı");
                return;
            }
            var frm = InvoiceScreenConnection.CreateForm(() => new FrmSatisFaturasi(null, "Satış Faturası"));
            if (frm == null)
                return;
            cariAktarimHedefi = new WeakReference(frm);
            frm.Show();
            frm.BtnCariGonder_Click(sender, e);
        }

    }
}
