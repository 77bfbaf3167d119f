/*
 * Runs the invoice and slip list. The constructor builds the layout and loads column preferences,
 * and loading starts only once the form is shown. With no filter active, SetupServerMode fetches
 * the latest 100 rows once on a worker thread; otherwise it binds a LinqServerModeSource over a
 * filtered query. yuklemeSurumu numbers each load, so results and errors from older loads are
 * dropped. Action buttons get their record from SeciliFis, which rechecks the focused row against
 * the database, and most of them reload the list after their screen closes.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DalvoTix.Context;
using DalvoTix.Edm_E_Fatura;
using DalvoTix.KolaySoft;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using DalvoTix.UyumSoft;


namespace DalvoTix.Fatura_İşlemleri
{
    public partial class FrmFis : XtraForm
    {
        /// <summary>
        /// Must stay alive while the server-mode source queries through it. It is replaced on each
        /// filtered load, set to null for the snapshot path, and disposed on close.
        /// </summary>
        private FisListeContext _readCtx;
        private LinqServerModeSource _src;
        private readonly ExportTool export;
        /// <summary>
        /// Non-null means the last load failed; DurumGuncelle then shows the connection message
        /// instead of the count.
        /// </summary>
        private string sonHata;
        /// <summary>
        /// Incremented by each load and on close. Async results and error events compare against it
        /// and are ignored once newer work exists.
        /// </summary>
        private int yuklemeSurumu;
        /// <summary>
        /// True while the grid shows the 100-row snapshot rather than server-mode data.
        /// </summary>
        private bool sonYuzKayit;
        /// <summary>
        /// False until Shown and again after close; while false, every reload path returns early.
        /// </summary>
        private bool ekranHazir;

        /// <summary>
        /// A null preference directory makes SutunTercihleriniHazirla use the default folder.
        /// </summary>
        public FrmFis() : this(null) { }

        /// <summary>
        /// The order matters. ListeTasarimi needs the designer controls and creates colFaturaNo and
        /// the extra columns that the preference loader positions. GridViewToplamGoster adds its
        /// hidden sum column after the saved layout has been applied.
        /// </summary>
        internal FrmFis(string preferenceDirectory)
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            ListeTasarimi();
            Shown += (s, e) => SapphireInvoiceTheme.Schedule(this);
            export = new ExportTool(this, gridView1, dropDownButton1);
            SutunTercihleriniHazirla(preferenceDirectory);
            chkArsivDahil.CheckedChanged += (s, e) => SetupServerMode(chkArsivDahil.Checked);
            GridViewToplamGoster();
            Activated += EtkinlesinceYenile;
            // ekranHazir is set first so that loads are allowed. The MDI parent's Activated
            // handler is removed again on Disposed. The first load is queued with BeginInvoke, so
            // it runs after the Shown handlers return.
            Shown += (s, e) =>
            {
                ekranHazir = true;
                var anaPencere = MdiParent;
                if (anaPencere != null)
                {
                    anaPencere.Activated += EtkinlesinceYenile;
                    Disposed += (sender, args) => anaPencere.Activated -= EtkinlesinceYenile;
                }
                BeginInvoke(new Action(() => SetupServerMode(chkArsivDahil.Checked)));
            };
        }

        /// <summary>
        /// Merges several Activated events into one queued reload.
        /// </summary>
        private bool etkinlesmeYenilemesiBekliyor;

        /// <summary>
        /// Does nothing before the first load has bound a data source. The queued step checks again
        /// whether this form is still the active MDI child, then reloads silently in the current
        /// mode: full history unless the snapshot was showing.
        /// </summary>
        private void EtkinlesinceYenile(object sender, EventArgs e)
        {
            if (!ekranHazir || IsDisposed || Disposing || gridControl1.DataSource == null || etkinlesmeYenilemesiBekliyor) return;
            etkinlesmeYenilemesiBekliyor = true;
            BeginInvoke(new Action(() =>
            {
                etkinlesmeYenilemesiBekliyor = false;
                if (!ekranHazir || IsDisposed || Disposing || (MdiParent != null && MdiParent.ActiveMdiChild != this)) return;
                SetupServerMode(chkArsivDahil.Checked, tumGecmis: !sonYuzKayit, sessiz: true);
            }));
        }

        private void Listele(bool hepsiniGoster = false)
        {
            SetupServerMode(chkArsivDahil.Checked, hepsiniGoster);
        }

        /// <summary>
        /// Date check first: a start after the end warns (unless silent) and keeps the current
        /// list. The snapshot path applies only when no dates are set, index 0 is selected, the
        /// search is empty, archive is off, tumGecmis is false and there is no column filter; any
        /// one of these switches to server mode.
        /// </summary>
        private async void SetupServerMode(bool arsivDahil, bool tumGecmis = false, bool sessiz = false)
        {
            if (!ekranHazir || IsDisposed || Disposing) return;
            int version = 0;
            try
            {
                var baslangicValue = baslangic.EditValue != null ? baslangic.DateTime.Date : (DateTime?)null;
                var bitisValue = bitis.EditValue != null ? bitis.DateTime.Date : (DateTime?)null;
                if (baslangicValue.HasValue && bitisValue.HasValue && baslangicValue > bitisValue)
                {
                    if (!sessiz) OrtakMesaj.Uyari("Başlangıç tarihi bitiş tarihinden sonra olamaz. Önceki liste korunmuştur.", "Uyarı");
                    return;
                }
                version = ++yuklemeSurumu;
                var arama = listeArama.Text.Trim();
                sonYuzKayit = !baslangicValue.HasValue && !bitisValue.HasValue && hareketTuru.SelectedIndex == 0 && arama.Length == 0 && !arsivDahil && !tumGecmis && string.IsNullOrEmpty(gridView1.ActiveFilterString);
                sonHata = null;

                if (sonYuzKayit)
                {
                    if (listeDurumu != null)
                    {
                        listeDurumu.Text = "Son 100 fatura ve fiş yükleniyor…";
                    }
                    // Uses its own context inside the worker task, so _readCtx is not shared
                    // across threads.
                    var rows = await System.Threading.Tasks.Task.Run(() =>
                    {
                        using (var ctx = new FisListeContext())
                        {
                            return FisListeContext.SonKayitlar(ctx.Liste(false)).ToList();
                        }
                    });
                    // After the await, the form may be closed or a newer load may have started; in
                    // either case these rows are discarded.
                    if (!ekranHazir || IsDisposed || Disposing || version != yuklemeSurumu) return;
                    gridControl1.DataSource = null;
                    _src?.Dispose();
                    _src = null;
                    _readCtx?.Dispose();
                    _readCtx = null;
                    gridControl1.DataSource = rows;
                    gridView1.ApplyFindFilter(string.Empty);
                    DurumGuncelle();
                    return;
                }

                gridControl1.DataSource = null;
                _src?.Dispose();
                _src = null;
                _readCtx?.Dispose();
                _readCtx = new FisListeContext();

                var query = _readCtx.Liste(arsivDahil);
                if (baslangicValue.HasValue)
                {
                    var start = baslangicValue.Value;
                    query = query.Where(x => x.Tarih >= start);
                }
                // The end date is made exclusive by adding a day, so 15 March gives Tarih < 16
                // March and includes the whole 15th. The MaxValue guard avoids overflow in
                // AddDays.
                if (bitisValue.HasValue && bitisValue.Value < DateTime.MaxValue.Date)
                {
                    var end = bitisValue.Value.AddDays(1);
                    query = query.Where(x => x.Tarih < end);
                }
                // Index 0 is "Tüm Fişler" and adds no type condition.
                if (hareketTuru.SelectedIndex > 0)
                {
                    var selectedType = hareketTuru.Text;
                    query = query.Where(x => x.FisTuru == selectedType);
                }
                // SatirKimligi serves as the row key and as the tie-break after Tarih, which gives
                // rows with equal dates a fixed order.
                _src = new LinqServerModeSource
                {
                    ElementType = typeof(FisListeSatiri),
                    KeyExpression = nameof(FisListeSatiri.SatirKimligi),
                    QueryableSource = query.OrderByDescending(x => x.Tarih).ThenByDescending(x => x.SatirKimligi)
                };
                sonHata = null;
                // Server-mode query errors arrive later through this event, not in the catch
                // below. Errors from an older source are ignored by the version check.
                _src.ExceptionThrown += (sender, args) =>
                {
                    if (!ekranHazir || IsDisposed || Disposing || version != yuklemeSurumu) return;
                    sonHata = args.Exception.GetBaseException().Message;
                    if (listeDurumu != null)
                    {
                        listeDurumu.Text = "Hareketler okunamadı. Bağlantınızı kontrol edip Yenile düğmesini kullanınız.";
                    }
                };
                gridControl1.DataSource = _src;
                // In server mode, the search text is applied as the grid find filter over the
                // FindFilterColumns fields.
                gridView1.ApplyFindFilter(arama);
                DurumGuncelle();
            }
            catch (Exception)
            {
                // A failure from an older or abandoned load is ignored; only the current one
                // updates the status line and warns.
                if (IsDisposed || Disposing || !ekranHazir || version != yuklemeSurumu) return;
                sonHata = "Yükleme başarısız";
                DurumGuncelle();
                if (!sessiz) OrtakMesaj.Uyari("Fatura ve fişler yüklenemedi. Bağlantınızı kontrol edip Yenile düğmesini kullanınız.", "Uyarı");
            }
        }

        /// <summary>
        /// Adds a hidden SatisTutari column and shows its sum in the footer under ToplamTutar,
        /// labelled as sales, instead of summing ToplamTutar itself.
        /// </summary>
        private void GridViewToplamGoster()
        {
            gridView1.OptionsView.ShowFooter = true;
            var field = gridView1.Columns.AddField(nameof(FisListeSatiri.SatisTutari));
            field.Visible = false;
            field.OptionsColumn.ShowInCustomizationForm = false;
            colToplamTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            colToplamTutar.SummaryItem.FieldName = field.FieldName;
            colToplamTutar.SummaryItem.DisplayFormat = "Satış: {0:c2}";
        }

        /// <summary>
        /// tumGecmis forces server mode over the full history even when no filter is set.
        /// </summary>
        private void BtnHepsiniGoster_Click(object sender, EventArgs e)
        {
            Listele(true);
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnGuncelle_Click(object sender, EventArgs e)
        {
            Listele();
        }

        /// <summary>
        /// Requires the admin check and a selection that passes SeciliFis. When FisBaglantiKodu is
        /// set, the prompt names both linked slips. The list reloads only when FisSilmeTool.Sil
        /// returns true.
        /// </summary>
        private void BtnSil_Click(object sender, EventArgs e)
        {
            if (!KullaniciGuvenlikTool.YoneticiKontrol()) return;
            var fis = SeciliFis();
            if (fis == null) return;

            if (string.IsNullOrWhiteSpace(fis.FisKodu))
            {
                OrtakMesaj.Show("Silmek için geçerli bir fiş seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            var mesaj = string.IsNullOrEmpty(fis.FisBaglantiKodu)
                ? fis.FisKodu + " kodlu fiş ve ona ait stok/kasa hareketleri silinecektir. Emin misiniz?"
                : fis.FisKodu + " ve " + fis.FisBaglantiKodu + " kodlu fişler ile onlara ait stok/kasa hareketleri silinecektir. Emin misiniz?";
            KayitSurumuTool.Hatirla(fis);
            if (OrtakMesaj.Show(mesaj, "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                if (FisSilmeTool.Sil(fis.Id, fis.FisKodu, fis.FisBaglantiKodu, InvoiceScreenConnection.Open,
                    null, fis))
                    Listele();
            }
        }

        /// <summary>
        /// Same gating as deletion; the list reloads only when FisArsivle returns true, and its
        /// messages are shown as warnings.
        /// </summary>
        private void BtnArsivle_Click(object sender, EventArgs e)
        {
            if (!KullaniciGuvenlikTool.YoneticiKontrol()) return;

            var fis = SeciliFis();
            if (fis == null) return;
            KayitSurumuTool.Hatirla(fis);
            if (OrtakMesaj.Show(
                    "Seçilen fiş ve varsa bağlı fişi arşive taşınacak. Kasa hareketleri canlı listede kalacak. Devam edilsin mi?",
                    "Arşivle", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            if (ArsivTool.FisArsivle(fis.FisKodu, InvoiceScreenConnection.OpenProtected, message => OrtakMesaj.Uyari(message, "Uyarı"), fis))
                Listele();
        }

        /// <summary>
        /// A payment slip ("Fiş Ödemesi") is first resolved to its linked invoice, so the invoice
        /// screen opens instead. FisTuru then selects the edit form, and types without a form only
        /// warn. The list reloads after the dialog closes. Link and connection errors show their
        /// own message; any other error shows a generic one.
        /// </summary>
        private void BtnDuzenle_Click(object sender, EventArgs e)
        {
            try
            {
                var fis = SeciliFis();
                if (fis == null) return;
                if (fis.FisTuru == "Fiş Ödemesi")
                {
                    using (var check = new MedReadContext())
                    {
                        check.Database.CommandTimeout = 8;
                        fis = BagliFaturayiBul(check, fis);
                    }
                }

                Form screen;
                switch (fis.FisTuru)
                {
                    case "Sayım Fazlası Fişi":
                        screen = new FrmSayimFazlasi(fis.FisKodu);
                        break;
                    case "Sayım Eksiği Fişi":
                        screen = new FrmSayimEksigi(fis.FisKodu);
                        break;
                    case "Borç Girişi":
                        screen = new FrmBorcGiris(fis.FisKodu);
                        break;
                    case "Ödeme Fişi":
                        screen = new FrmOdeme(fis.FisKodu);
                        break;
                    case "Tahsilat Fişi":
                        screen = new FrmTahsilat(fis.FisKodu);
                        break;
                    case "Alış Faturası":
                        screen = new FrmAlisFaturasi(fis.FisKodu);
                        break;
                    case "Satış Faturası":
                        screen = new FrmSatisFaturasi(fis.FisKodu);
                        break;
                    case "Toptan Satış Faturası":
                        screen = new FrmToptanSatisFaturasi(fis.FisKodu);
                        break;
                    case "Satış İade Faturası":
                        screen = new FrmSatisİadeFaturasi(fis.FisKodu);
                        break;
                    case "Alış İade Faturası":
                        screen = new FrmAlisİadeFaturasi(fis.FisKodu);
                        break;
                    case "Fiyat Farkı Faturası":
                        screen = new FrmFiyatFarkiFaturasi(fis.FisKodu);
                        break;
                    default:
                        OrtakMesaj.Uyari("Bu belge türü için düzenleme ekranı bulunmuyor.", "Uyarı");
                        return;
                }
                using (screen)
                {
                    screen.ShowDialog(this);
                }
                Listele();
            }
            catch (InvoiceScreenConnectionException ex)
            {
                OrtakMesaj.Uyari(ex.Message, "Uyarı");
            }
            catch (FisDuzenlemeHatasi ex)
            {
                OrtakMesaj.Uyari(ex.Message, "Uyarı");
            }
            catch (Exception)
            {
                OrtakMesaj.Uyari("Seçili belgenin işlem ekranı açılamadı. Listeyi yenileyip tekrar deneyiniz.", "Uyarı");
            }
        }

        /// <summary>
        /// Both codes must exist and differ. Up to three rows are read, so a duplicated code shows
        /// up as a count other than 2. Exactly one live payment with the same Id and one live "…
        /// Faturası" invoice must exist, and each must point to the other. For payment P1 linked to
        /// F1, with F1 linked back to P1, this returns F1's Id, code and type.
        /// </summary>
        private static Fis BagliFaturayiBul(MedReadContext check, Fis odeme)
        {
            if (string.IsNullOrWhiteSpace(odeme.FisBaglantiKodu) || odeme.FisKodu == odeme.FisBaglantiKodu)
                throw new FisDuzenlemeHatasi("Ödeme fişinin bağlı faturası doğrulanamadı. Listeyi yenileyip faturayı seçin.");

            string[] codes = { odeme.FisKodu, odeme.FisBaglantiKodu };
            var matches = check.FislerAll.Where(f => codes.Contains(f.FisKodu)).Take(3).ToList();
            var guncelOdeme = matches.FirstOrDefault(f => !f.ArsivKaydi && f.Id == odeme.Id && f.FisKodu == odeme.FisKodu);
            var guncelFatura = matches.FirstOrDefault(f => !f.ArsivKaydi && f.FisKodu == odeme.FisBaglantiKodu);
            if (matches.Count != 2 || guncelOdeme == null || guncelFatura == null ||
                guncelOdeme.FisTuru != "Fiş Ödemesi" ||
                guncelFatura.FisTuru?.EndsWith(" Faturası", StringComparison.Ordinal) != true ||
                guncelOdeme.FisBaglantiKodu != guncelFatura.FisKodu || guncelFatura.FisBaglantiKodu != odeme.FisKodu)
                throw new FisDuzenlemeHatasi("Ödeme ve fatura bağlantısı karşılıklı doğrulanamadı. İşlem durduruldu.");
            return new Fis { Id = guncelFatura.Id, FisKodu = guncelFatura.FisKodu, FisTuru = guncelFatura.FisTuru };
        }

        private void FrmFis_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only a double-click on a row or cell opens the editor; headers and empty space are
        /// ignored.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            var hitInfo = gridView1.CalcHitInfo(gridControl1.PointToClient(Control.MousePosition));
            if (hitInfo.InRow || hitInfo.InRowCell) BtnDuzenle.PerformClick();
        }

        private void BtnFaturalandir_Click(object sender, EventArgs e)
        {
            var fis = SeciliFis();
            if (fis == null)
                return;

            if (!fis.FisTuru.Contains("Sipariş Fişi"))
            {
                OrtakMesaj.Show("Faturalandırmak istediğiniz fiş bir sipariş fişi değil.", "Uyarı", MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
            }
        }


        /// <summary>
        /// The three sale-type invoices open the same sending dialog and reload afterwards; other
        /// types do nothing.
        /// </summary>
        private void BtnEdmFatura_Click(object sender, EventArgs e)
        {
            try
            {
                var fis = SeciliFis();
                if (fis == null)
                    return;

                if (fis.FisTuru == "Satış Faturası")
                {
                    using (var iptal = new FrmEdmEFaturaEArsiv(fis.FisKodu)) iptal.ShowDialog(this);
                    Listele();
                }
                else if (fis.FisTuru == "Toptan Satış Faturası")
                {
                    using (var iptal = new FrmEdmEFaturaEArsiv(fis.FisKodu)) iptal.ShowDialog(this);
                    Listele();
                }
                else if (fis.FisTuru == "Fiyat Farkı Faturası")
                {
                    using (var iptal = new FrmEdmEFaturaEArsiv(fis.FisKodu)) iptal.ShowDialog(this);
                    Listele();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only "Satış Faturası" opens this sending screen; other types return without a message.
        /// </summary>
        private void BtnKolaySoft_Click(object sender, EventArgs e)
        {
            var fis = SeciliFis();
            if (fis == null) return;
            if (fis.FisTuru == "Satış Faturası")
            {
                using (var screen = new FrmKolayEFaturaEArsiv(fis.FisKodu)) screen.ShowDialog(this);
                Listele();
            }
        }

        private void BtnUyumSoft_Click(object sender, EventArgs e)
        {
            var fis = SeciliFis();
            if (fis == null) return;
            if (fis.FisTuru == "Satış Faturası")
            {
                using (var screen = new FrmUyumEFaturaEArsiv(fis.FisKodu)) screen.ShowDialog(this);
                Listele();
            }
        }

        /// <summary>
        /// Rejects a missing row, an archive row or a blank code with a warning. It then rereads
        /// the code with an 8-second timeout. Take(2) is enough to detect a code used twice, and
        /// the single match must be live and carry the same Id as the grid row. Any database error
        /// also returns null.
        /// </summary>
        private Fis SeciliFis()
        {
            var row = gridView1.GetFocusedRow() as FisListeSatiri;
            if (row == null)
            {
                OrtakMesaj.Uyari("İşlem yapmak için bir fatura veya fiş seçiniz.", "Uyarı");
                return null;
            }
            if (row.ArsivKaydi)
            {
                OrtakMesaj.Uyari("Arşiv kayıtları yalnızca incelenebilir. Düzenleme, silme ve gönderim için canlı bir fiş seçiniz.", "Uyarı");
                return null;
            }
            if (string.IsNullOrWhiteSpace(row.FisKodu))
            {
                OrtakMesaj.Uyari("Bu eski kaydın fiş kodu boş. Kayıt korundu; düzenleme, silme veya gönderim için teknik inceleme gerekir.", "Uyarı");
                return null;
            }
            try
            {
                using (var check = new MedReadContext())
                {
                    check.Database.CommandTimeout = 8;
                    var rows = check.FislerAll.Where(f => f.FisKodu == row.FisKodu)
                        .Select(f => new { f.Id, f.ArsivKaydi }).Take(2).ToList();
                    if (rows.Count > 1)
                    {
                        OrtakMesaj.Uyari("Bu eski fiş kodu birden fazla kayıtta kullanılmış. Yanlış kaydı etkilememek için işlem durduruldu; kayıtlar korundu.", "Uyarı");
                        return null;
                    }
                    if (rows.Count == 0 || rows[0].ArsivKaydi || rows[0].Id != row.Id)
                    {
                        OrtakMesaj.Uyari("Seçili fiş artık bu listede geçerli değil. Listeyi yenileyin.", "Uyarı");
                        return null;
                    }
                }
            }
            catch (Exception)
            {
                OrtakMesaj.Uyari("Seçili kaydın kimliği doğrulanamadı. Bağlantınızı kontrol edip yeniden deneyiniz.", "Uyarı");
                return null;
            }
            return row.CanliFis();
        }

        /// <summary>
        /// Raising the version and clearing ekranHazir make pending loads and error events ignore
        /// their results. The grid is detached before the source and context it reads from are
        /// disposed.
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

        /// <summary>
        /// Thrown only by BagliFaturayiBul; BtnDuzenle catches it separately and shows its message.
        /// </summary>
        private sealed class FisDuzenlemeHatasi : InvalidOperationException
        {
            internal FisDuzenlemeHatasi(string message) : base(message)
            {
            }
        }
    }
}
