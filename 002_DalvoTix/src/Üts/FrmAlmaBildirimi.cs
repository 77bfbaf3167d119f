/*
 * Lists pending receipt notifications from the remote service in a grid and lets the user accept
 * one row, accept every filtered row, or mark one row as not wanted. Each button handler starts
 * with _islem.OlayBaslat, ends with OlayBitir in a finally block, and runs its remote call through
 * _islem.OkuAsync wrapped around Post. BekleyenSonucuYazdir binds each query result to the grid
 * and stores the page continuation token in _sonOffset for the Sonraki button. After every accept
 * or decline, the first page of 50 is queried again, so rows already handled drop out of the list.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DalvoTix.Model;
using DalvoTix.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DalvoTix.Üts
{
    public partial class FrmAlmaBildirimi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created once in the constructor with this form; every handler that makes a remote call
        /// checks it with OlayBaslat or Mesgul first.
        /// </summary>
        private readonly UtsIslemTool _islem;

        /// <summary>
        /// Endpoint that receives one receipt notification built by AlmaRequestHazirla; both the
        /// single and the bulk accept paths post here.
        /// </summary>
        private const string ALMA_BILDIRIMI_URL =
            "https://utsuygulama.saglik.gov.tr/UTS/uh/rest/bildirim/alma/ekle";

        /// <summary>
        /// Endpoint for paged queries of pending notifications; the body carries the page size ADT,
        /// the optional offset OFF and the flag AIM.
        /// </summary>
        private const string ALMA_BEKLEYENLER_URL =
            "https://utsuygulama.saglik.gov.tr/UTS/uh/rest/bildirim/alma/bekleyenler/sorgula/offset";

        /// <summary>
        /// Endpoint that marks one notification as not wanted; it is posted with that
        /// notification's BID.
        /// </summary>
        private const string ALMAK_ISTEMIYORUM_URL =
            "https://utsuygulama.saglik.gov.tr/UTS/uh/rest/almakIstemiyorum/almakIstemiyorumOlarakIsaretle";

        /// <summary>
        /// Continuation token from the last page that had rows. It is null before any query, while
        /// a query is running, and when the service returned no token; in that last case the next
        /// page button only shows a notice.
        /// </summary>
        private string _sonOffset;

        public FrmAlmaBildirimi()
        {
            // Controls must exist before the helper setup calls below receive the form and before
            // LblMesaj is cleared.
            InitializeComponent();

            GorunumTool.Hazirla(this);
            _islem = new UtsIslemTool(this);
            UtsEkranTasarim.Hazirla(this);
            LblMesaj.Text = string.Empty;
        }

        /// <summary>
        /// Synchronous call to the shared service client; callers never invoke it directly but pass
        /// it inside a lambda to _islem.OkuAsync.
        /// </summary>
        private T Post<T>(
            string fullUrl,
            object input)
        {
            return UtsServisTool.Post<T>(
                fullUrl,
                input);
        }

        /// <summary>
        /// Replaces the grid contents with one page of pending notifications. The grid, the offset
        /// and the message are cleared before the request. A failed request therefore leaves an
        /// empty grid and no stale offset, and its exception propagates to the caller. When _islem
        /// reports busy, the method returns without doing anything.
        /// </summary>
        public async Task BekleyenAlmaBildirimiSorgula(
            int adet,
            string offset)
        {
            if (_islem == null || _islem.Mesgul)
                return;

            gridControl1.DataSource = null;
            _sonOffset = null;
            LblMesaj.Text = "";

            // The page size is clamped to 1..500 with a default: 0 or -5 becomes 50, 800 becomes
            // 500, and 120 stays 120.
            if (adet <= 0)
                adet = 50;

            if (adet > 500)
                adet = 500;

            Dictionary<string, object> input = new Dictionary<string, object>();

            input.Add("ADT", adet);

            // A blank offset means the first page, so the key is left out rather than sent empty.
            if (!string.IsNullOrWhiteSpace(offset))
                input.Add("OFF", offset);

            input.Add("AIM", true);

            AlmaBekleyenSonuc sonuc =
                await _islem.OkuAsync(() => Post<AlmaBekleyenSonuc>(
                    ALMA_BEKLEYENLER_URL,
                    input));

            BekleyenSonucuYazdir(sonuc);
        }

        /// <summary>
        /// Binds a query result to the grid and sets the status line. Service messages are shown
        /// first, in both the label and a dialog. If the list is missing or empty, the grid is
        /// emptied but that message text is kept; the not-found notice appears only when the label
        /// is still blank.
        /// </summary>
        private void BekleyenSonucuYazdir(AlmaBekleyenSonuc sonuc)
        {
            // Reset again here because this runs after the await, so only the token from this
            // response can survive.
            _sonOffset = null;
            LblMesaj.Text = "";

            if (sonuc == null)
            {
                sorguSonucItemBindingSource.DataSource = null;
                // The grid's DataSource was set to null before the request, so every branch
                // reattaches it.
                gridControl1.DataSource = sorguSonucItemBindingSource;
                LblMesaj.Text = "ÜTS sonuç dönmedi.";
                return;
            }

            if (sonuc.MSJ != null && sonuc.MSJ.Count > 0)
            {
                string msg = string.Join(
                    Environment.NewLine,
                    sonuc.MSJ.Select(x => x.MET));

                LblMesaj.Text = msg;

                OrtakMesaj.Show(
                    msg,
                    "ÜTS Sorgu Sonucu",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }

            if (sonuc.SNC == null ||
                sonuc.SNC.LST == null ||
                sonuc.SNC.LST.Count == 0)
            {
                sorguSonucItemBindingSource.DataSource = null;
                gridControl1.DataSource = sorguSonucItemBindingSource;

                if (string.IsNullOrWhiteSpace(LblMesaj.Text))
                    LblMesaj.Text = "Bekleyen alma bildirimi bulunamadı.";

                return;
            }

            // Saved only when the page has rows; a non-blank value enables the next page button
            // and adds the continuation suffix below.
            _sonOffset = sonuc.SNC.OFF;

            // The designer columns bind by FieldName (UNO, MME, LNO and so on), and these match
            // the AlmaBekleyenItem property names.
            sorguSonucItemBindingSource.DataSource = sonuc.SNC.LST;
            gridControl1.DataSource = sorguSonucItemBindingSource;
            gridView1.OptionsView.ColumnAutoWidth = true;

            // Example: 50 rows with a token give "Bekleyen kayıt sayısı: 50 | Devam kaydı var."
            LblMesaj.Text =
                "Bekleyen kayıt sayısı: " + sonuc.SNC.LST.Count +
                (string.IsNullOrWhiteSpace(_sonOffset) ? "" : " | Devam kaydı var.");
        }

        /// <summary>
        /// Builds the request body for one receipt: VBI is the trimmed notification id and ADT is
        /// the quantity. A blank id throws Exception, and a quantity of zero or less throws
        /// InvalidOperationException; callers let these reach a catch that shows or counts the
        /// error. Example: " A1 " with 3 gives VBI "A1" and ADT 3.
        /// </summary>
        private object AlmaRequestHazirla(
            string vermeBildirimiId,
            int adet)
        {
            if (string.IsNullOrWhiteSpace(vermeBildirimiId))
                throw new Exception("Verme Bildirim ID boş olamaz.");

            Dictionary<string, object> input = new Dictionary<string, object>();
            input.Add("VBI", vermeBildirimiId.Trim());

            if (adet <= 0)
                throw new InvalidOperationException("Alınacak adet pozitif bir tam sayı olmalıdır.");

            input.Add("ADT", adet);

            return input;
        }

        /// <summary>
        /// Posts one receipt notification and then reloads the first page. Validation and posting
        /// errors propagate to the caller. A failure during the reload is caught here instead, so
        /// it is not reported as a failed notification.
        /// </summary>
        public async Task AlmaBildirimiYap(
            string vermeBildirimiId,
            int adet)
        {
            if (_islem == null || _islem.Mesgul)
                return;

            object input = AlmaRequestHazirla(
                vermeBildirimiId,
                adet);

            AlmaIslemSonuc sonuc =
                await _islem.OkuAsync(() => Post<AlmaIslemSonuc>(
                    ALMA_BILDIRIMI_URL,
                    input));

            // The reload below rewrites LblMesaj with the list status, replacing the text set
            // here.
            BildirimSonucuYazdir(sonuc);

            try
            {
                await BekleyenAlmaBildirimiSorgula(50, null);
            }
            catch (Exception)
            {
                // The grid is emptied so rows that may already be handled cannot be selected again
                // from a stale list.
                gridControl1.DataSource = null;
                LblMesaj.Text =
                    "Bildirim kaydedildi; liste yenilenemedi. Yeniden bildirim göndermeden önce ÜTS kaydını kontrol ediniz.";
                OrtakMesaj.Uyari(LblMesaj.Text, "Uyarı");
            }
        }

        /// <summary>
        /// Marks one notification as not wanted, sending only its trimmed BID. It then reloads the
        /// first page and handles a reload failure the same way AlmaBildirimiYap does. A blank id
        /// throws before any request is made.
        /// </summary>
        public async Task AlmakIstemiyorum(string bildirimId)
        {
            if (_islem == null || _islem.Mesgul)
                return;

            if (string.IsNullOrWhiteSpace(bildirimId))
                throw new Exception("Bildirim ID boş olamaz.");

            AlmaIslemSonuc sonuc =
                await _islem.OkuAsync(() => Post<AlmaIslemSonuc>(
                    ALMAK_ISTEMIYORUM_URL,
                    new { BID = bildirimId.Trim() }));

            BildirimSonucuYazdir(sonuc);

            try
            {
                await BekleyenAlmaBildirimiSorgula(50, null);
            }
            catch (Exception)
            {
                gridControl1.DataSource = null;
                LblMesaj.Text =
                    "Bildirim kaydedildi; liste yenilenemedi. Yeniden bildirim göndermeden önce ÜTS kaydını kontrol ediniz.";
                OrtakMesaj.Uyari(LblMesaj.Text, "Uyarı");
            }
        }

        /// <summary>
        /// Reports the outcome of a single accept or decline, checking in this order. A missing
        /// response gives a no-result notice. Service messages are shown, and the method returns
        /// even if SNC is also set. A non-blank SNC is taken as the resulting notification id.
        /// Anything else leaves a notice that the outcome could not be confirmed.
        /// </summary>
        private void BildirimSonucuYazdir(AlmaIslemSonuc sonuc)
        {
            if (sonuc == null)
            {
                LblMesaj.Text = "ÜTS sonuç dönmedi.";
                return;
            }

            if (sonuc.MSJ != null && sonuc.MSJ.Count > 0)
            {
                string msg = string.Join(
                    Environment.NewLine,
                    sonuc.MSJ.Select(x => x.MET));

                LblMesaj.Text = msg;

                OrtakMesaj.Show(
                    msg,
                    "ÜTS Sonucu",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

                return;
            }

            if (!string.IsNullOrWhiteSpace(sonuc.SNC))
            {
                LblMesaj.Text = "Alma bildirimi yapıldı. Bildirim ID: " + sonuc.SNC;

                OrtakMesaj.Show(
                    LblMesaj.Text,
                    "ÜTS Sonucu",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

                return;
            }

            LblMesaj.Text = "İşlem sonucu doğrulanamadı. ÜTS kayıtlarını kontrol ediniz.";
        }

        /// <summary>
        /// Response of the pending query: SNC carries the page and MSJ carries any service
        /// messages.
        /// </summary>
        public class AlmaBekleyenSonuc
        {
            public AlmaBekleyenSNC SNC { get; set; }
            public List<UtsMesaj> MSJ { get; set; }
        }

        /// <summary>
        /// LST is the page of rows bound to the grid; OFF is the continuation token kept in
        /// _sonOffset.
        /// </summary>
        public class AlmaBekleyenSNC
        {
            public List<AlmaBekleyenItem> LST { get; set; }
            public string OFF { get; set; }
        }

        /// <summary>
        /// Response of accept and decline calls; SNC is read as the resulting notification id.
        /// </summary>
        public class AlmaIslemSonuc
        {
            public string SNC { get; set; }
            public List<UtsMesaj> MSJ { get; set; }
            public List<CokluVermeBildirimItem> VBB { get; set; }
        }

        /// <summary>
        /// One pending row. Its property names are the FieldName values of the grid columns, and
        /// its nullable fields stay null when no value is supplied.
        /// </summary>
        public class AlmaBekleyenItem
        {
            public string UNO { get; set; }
            public string MME { get; set; }
            public string LNO { get; set; }
            public string SNO { get; set; }
            public int? ADT { get; set; }
            public string BID { get; set; }
            public long? GKK { get; set; }
            public string GKU { get; set; }
            public string BNO { get; set; }
            public string BZA { get; set; }
            public string BTI { get; set; }
            public long? UIK { get; set; }
            public string GIT { get; set; }
            public string AUN { get; set; }
            public int? AUA { get; set; }
        }

        /// <summary>
        /// Element type of AlmaIslemSonuc.VBB.
        /// </summary>
        public class CokluVermeBildirimItem
        {
            public string VBI { get; set; }
            public int? ADT { get; set; }
            public long? GKK { get; set; }
            public string TRH { get; set; }
            public string BNO { get; set; }
        }

        /// <summary>
        /// A service message; only MET is shown to the user, one message per line.
        /// </summary>
        public class UtsMesaj
        {
            public string KOD { get; set; }
            public string TIP { get; set; }
            public string MET { get; set; }
            public object MPA { get; set; }
        }

        /// <summary>
        /// Reads a cell of the focused row as text. A null value becomes an empty string, so
        /// callers test for blank rather than null.
        /// </summary>
        private string SeciliString(
            string fieldName)
        {
            object v =
                gridView1.GetFocusedRowCellValue(fieldName);

            if (v == null)
                return string.Empty;

            return v.ToString();
        }

        /// <summary>
        /// Reads the focused row's ADT as an int; a null value, or text that int.TryParse rejects,
        /// gives 0, which AlmaRequestHazirla later refuses. Example: a row with no quantity shows
        /// "Adet: 0" in the confirmation and then fails with the positive-quantity error.
        /// </summary>
        private int SeciliAdet()
        {
            object v =
                gridView1.GetFocusedRowCellValue("ADT");

            if (v == null)
                return 0;

            int x;

            if (!int.TryParse(v.ToString(), out x))
                return 0;

            return x;
        }

        private void BtnKapat_Click(
            object sender,
            EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reloads the first page and drops any stored offset. Errors are shown inside the handler
        /// because exceptions escaping an async void handler are not returned to any caller.
        /// </summary>
        private async void BtnGuncelle_Click(
            object sender,
            EventArgs e)
        {
            // If OlayBaslat returns false, the click ends without calling OlayBitir. Once it
            // succeeds, the finally below calls OlayBitir on every path, including the early
            // returns.
            if (_islem == null || !_islem.OlayBaslat())
                return;

            try
            {
                if (_islem == null || _islem.Mesgul)
                    return;

                {
                    try
                    {
                        _sonOffset = null;
                        await BekleyenAlmaBildirimiSorgula(50, null);
                    }
                    catch (Exception ex)
                    {
                        OrtakMesaj.Show(
                            ex.Message,
                            "ÜTS Bekleyen Alma Sorgu Hatası",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                }

            }
            finally
            {
                _islem.OlayBitir();
            }
        }

        /// <summary>
        /// Loads the page that follows the last one shown, using the token kept by
        /// BekleyenSonucuYazdir.
        /// </summary>
        private async void BtnSonrakiSayfa_Click(
            object sender,
            EventArgs e)
        {
            if (_islem == null || !_islem.OlayBaslat())
                return;

            try
            {
                if (_islem == null || _islem.Mesgul)
                    return;

                {
                    try
                    {
                        // No token means the last query had no rows or no further page.
                        if (string.IsNullOrWhiteSpace(_sonOffset))
                        {
                            OrtakMesaj.Show(
                                "Sonraki sayfa bilgisi bulunmamaktadır.",
                                "Uyarı",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);

                            return;
                        }

                        // _sonOffset is passed by value here, so the query clearing the field
                        // before its request does not change the offset it sends.
                        await BekleyenAlmaBildirimiSorgula(
                            50,
                            _sonOffset);
                    }
                    catch (Exception ex)
                    {
                        OrtakMesaj.Show(
                            ex.Message,
                            "ÜTS Sonraki Sayfa Sorgu Hatası",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                }

            }
            finally
            {
                _islem.OlayBitir();
            }
        }

        /// <summary>
        /// Asks for confirmation and then marks the focused row as not wanted.
        /// </summary>
        private async void BtnAlmakİstemiyorum_Click(
            object sender,
            EventArgs e)
        {
            if (_islem == null || !_islem.OlayBaslat())
                return;

            try
            {
                if (_islem == null || _islem.Mesgul)
                    return;

                {
                    try
                    {
                        // A focused handle that is not a data row, as in an empty grid or on the
                        // auto filter row, stops the handler here.
                        if (!gridView1.IsDataRow(gridView1.FocusedRowHandle))
                        {
                            OrtakMesaj.Show(
                                "Almak istemiyorum yapılacak bekleyen bildirim bulunmamaktadır.",
                                "Uyarı",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);

                            return;
                        }

                        string bid = SeciliString("BID");
                        string urun = SeciliString("MME");

                        if (string.IsNullOrWhiteSpace(bid))
                        {
                            OrtakMesaj.Show(
                                "Seçili satırdan Bildirim ID alınamadı.",
                                "Uyarı",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);

                            return;
                        }

                        // Nothing is sent unless the user answers Yes.
                        DialogResult r =
                            OrtakMesaj.Show(
                                "Seçili bildirimi ALMAK İSTEMİYORUM olarak işaretleyeceksiniz." + Environment.NewLine +
                                "Ürün: " + urun + Environment.NewLine +
                                "Bildirim ID: " + bid + Environment.NewLine + Environment.NewLine +
                                "Devam etmek istiyor musunuz?",
                                "ÜTS Onay",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question);

                        if (r != DialogResult.Yes)
                            return;

                        await AlmakIstemiyorum(bid);
                    }
                    catch (Exception ex)
                    {
                        OrtakMesaj.Show(
                            ex.Message,
                            "ÜTS Almak İstemiyorum Hatası",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                }

            }
            finally
            {
                _islem.OlayBitir();
            }
        }

        /// <summary>
        /// Shows the focused row's details for confirmation and posts one receipt for it, using the
        /// row's own quantity.
        /// </summary>
        private async void BtnAlmaBildir_Click(
            object sender,
            EventArgs e)
        {
            if (_islem == null || !_islem.OlayBaslat())
                return;

            try
            {
                if (_islem == null || _islem.Mesgul)
                    return;

                {
                    try
                    {
                        if (!gridView1.IsDataRow(gridView1.FocusedRowHandle))
                        {
                            OrtakMesaj.Show(
                                "Alma bildirimi yapılacak bekleyen kayıt bulunmamaktadır.",
                                "Uyarı",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);

                            return;
                        }

                        // All values are read before the dialog and the request, because the
                        // reload after posting replaces the grid rows.
                        string bid = SeciliString("BID");
                        string uno = SeciliString("UNO");
                        string name = SeciliString("MME");
                        string lot = SeciliString("LNO");
                        string seri = SeciliString("SNO");
                        int adet = SeciliAdet();

                        if (string.IsNullOrWhiteSpace(bid))
                        {
                            OrtakMesaj.Show(
                                "Seçili satırdan Verme Bildirim ID alınamadı.",
                                "Uyarı",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);

                            return;
                        }

                        DialogResult r =
                            OrtakMesaj.Show(
                                "Seçili bekleyen bildirim için ALMA bildirimi yapılacak." + Environment.NewLine +
                                "Ürün No: " + uno + Environment.NewLine +
                                "Ürün: " + name + Environment.NewLine +
                                "Lot No: " + lot + Environment.NewLine +
                                "Seri No: " + seri + Environment.NewLine +
                                "Adet: " + adet + Environment.NewLine +
                                "Verme Bildirim ID: " + bid + Environment.NewLine + Environment.NewLine +
                                "Devam etmek istiyor musunuz?",
                                "ÜTS Onay",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question);

                        if (r != DialogResult.Yes)
                            return;

                        await AlmaBildirimiYap(
                            bid,
                            adet);
                    }
                    catch (Exception ex)
                    {
                        OrtakMesaj.Show(
                            ex.Message,
                            "ÜTS Alma Bildirimi Hatası",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                }

            }
            finally
            {
                _islem.OlayBitir();
            }
        }

        /// <summary>
        /// Only sets a hint; no query runs until the user presses a button.
        /// </summary>
        private void FrmAlmaBildirimi_Load(
            object sender,
            EventArgs e)
        {
            LblMesaj.Text =
                "Bekleyen kayıtları görmek için Yenile düğmesine basınız.";
        }

        /// <summary>
        /// Posts a receipt for each row the grid shows under its current filter, one request at a
        /// time. It then reports counts of successful, failed and skipped rows and reloads the
        /// first page.
        /// </summary>
        private async void BtnTopluAlma_Click(
            object sender,
            EventArgs e)
        {
            if (_islem == null ||
                !_islem.OlayBaslat())
                return;

            try
            {
                // _islem was already checked for null above.
                if (_islem.Mesgul)
                    return;

                // DataRowCount and GetRow follow the view's filter and sort order. Only the
                // trimmed BID and ADT are copied, so the loop does not depend on the grid, which
                // is cleared and rebound later.
                var rows = Enumerable.Range(
                        0,
                        gridView1.DataRowCount)
                    .Select(
                        i => gridView1.GetRow(i)
                             as AlmaBekleyenItem)
                    .Where(x => x != null)
                    .Select(x => new AlmaBekleyenItem
                    {
                        BID = x.BID == null
                              ? null
                              : x.BID.Trim(),

                        ADT = x.ADT
                    })
                    .ToList();

                // An empty grid, or one whose filter hides every row, stops here.
                if (rows.Count == 0)
                {
                    OrtakMesaj.Uyari(
                        "Toplu alma için listeden geçerli kayıtlar yükleyiniz.",
                        "Uyarı");
                    return;
                }

                if (OrtakMesaj.Show(
                        "Geçerli filtredeki " + rows.Count + " kayıt için alma bildirimi yapılacaktır. Devam edilsin mi?",
                        "ÜTS Toplu Alma",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.None) != DialogResult.Yes)
                {
                    return;
                }

                int basarili = 0;
                int hatali = 0;
                int atlanan = 0;
                string sonHata = "";
                // Holds each BID already attempted, compared exactly after trimming, so a repeated
                // id is counted as failed instead of being posted twice.
                HashSet<string> processed =
                    new HashSet<string>(StringComparer.Ordinal);

                try
                {
                    foreach (var row in rows)
                    {
                        try
                        {
                            // Add runs only for non-blank ids; it returns false for a repeat,
                            // which sends the row to the general catch.
                            if (string.IsNullOrWhiteSpace(row.BID) ||
                                !processed.Add(row.BID))
                            {
                                throw new InvalidOperationException(
                                    "Boş veya yinelenen bildirim kimliği.");
                            }

                            // A missing ADT becomes 0 and is rejected here, so the row counts as
                            // failed without any request.
                            object input =
                                AlmaRequestHazirla(
                                    row.BID,
                                    row.ADT.GetValueOrDefault());

                            // The response is not inspected; a row counts as successful whenever
                            // no exception is thrown.
                            await _islem.OkuAsync(() =>
                                Post<AlmaIslemSonuc>(
                                    ALMA_BILDIRIMI_URL,
                                    input));

                            basarili++;
                        }
                        catch (UtsIslemBelirsizException ex)
                        {
                            // This exception type stops the whole batch, and the remaining rows
                            // are counted as skipped. Example: with 10 rows, 3 posted and the 4th
                            // raising it, hatali is 1 and atlanan is 10 - 3 - 1 = 6. This catch
                            // must precede the general one.
                            hatali++;
                            sonHata = ex.Message;
                            atlanan = rows.Count - basarili - hatali;
                            break;
                        }
                        catch (Exception ex)
                        {
                            // Any other error only marks this row as failed and the loop
                            // continues; sonHata keeps the latest message.
                            hatali++;
                            sonHata = ex.Message;
                        }
                    }

                    // Cleared before the reload so the rows just processed are not left in the
                    // grid if the reload fails.
                    gridControl1.DataSource = null;

                    string summary =
                        "Toplu alma işlemi tamamlandı. " +
                        "Başarılı: " + basarili +
                        " | Hatalı: " + hatali +
                        " | Atlanan: " + atlanan +
                        (sonHata == "" ? "" : Environment.NewLine + sonHata);

                    try
                    {
                        // A failed reload only adds a line to the summary; the batch counts are
                        // still reported.
                        await BekleyenAlmaBildirimiSorgula(50, null);
                    }
                    catch (Exception)
                    {
                        summary +=
                            Environment.NewLine +
                            "Liste yenilenemedi. ÜTS kayıtlarını kontrol ediniz.";
                    }

                    LblMesaj.Text = summary;
                    OrtakMesaj.Bilgi(summary, "ÜTS Toplu Alma");
                }
                catch (Exception ex)
                {
                    // Errors raised outside the per-row and reload catches end up here and are
                    // shown as a warning.
                    OrtakMesaj.Uyari(ex.Message, "Uyarı");
                }
            }
            finally
            {
                // Runs on every path after OlayBaslat succeeded, including the early returns
                // above.
                _islem.OlayBitir();
            }
        }
    }
}
