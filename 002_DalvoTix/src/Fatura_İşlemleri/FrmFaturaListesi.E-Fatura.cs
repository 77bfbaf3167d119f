/*
 * A modal dialog where the user picks an e-invoice source and a date range, pages through the
 * incoming invoices, and downloads one invoice's document. Listing and downloading run on the
 * thread pool through Task.Run. The bekliyor flag, set in IslemDurumu, allows only one request at
 * a time. DugmeleriGuncelle derives every button's enabled state from that flag, the focused row,
 * the back-stack and sonrakiSayfa. Changing any filter discards the current list. On a successful
 * download the dialog fills Secilen and Belge and closes with DialogResult OK, so the caller reads
 * them after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DalvoTix.Tools;

namespace DalvoTix.Fatura_İşlemleri
{
    /// <summary>
    /// Gelen E-Faturayı faturalar sayfasına alan seçim penceresi.
    /// </summary>
    sealed class FrmGelenFaturaSec : DevExpress.XtraEditors.XtraForm
    {
        readonly DevExpress.XtraGrid.Views.Grid.GridView view;
        /// <summary>
        /// Page token of the page currently shown; 0 is the first page.
        /// </summary>
        int sayfa;
        /// <summary>
        /// Token of the next page as reported by the provider; null means there is no next page and
        /// disables Sonraki.
        /// </summary>
        int? sonrakiSayfa;
        /// <summary>
        /// True while a request is in flight; ListeyiAl and BelgeyiSec return at once while it is
        /// set.
        /// </summary>
        bool bekliyor;

        /// <summary>
        /// Secilen and Belge are set only by a successful BelgeyiSec, just before the dialog closes
        /// with OK.
        /// </summary>
        internal DalvoTix.Tools.GelenFatura Secilen { get; private set; }
        internal byte[] Belge { get; private set; }

        readonly System.Windows.Forms.ComboBox kaynak = new System.Windows.Forms.ComboBox
        {
            Name = "FaturaEntegratoru", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Width = 140
        };
        readonly System.Windows.Forms.DateTimePicker baslangic = new System.Windows.Forms.DateTimePicker
        {
            Name = "FaturaBaslangic", Format = System.Windows.Forms.DateTimePickerFormat.Short, Width = 110
        };
        readonly System.Windows.Forms.DateTimePicker bitis = new System.Windows.Forms.DateTimePicker
        {
            Name = "FaturaBitis", Format = System.Windows.Forms.DateTimePickerFormat.Short, Width = 110
        };
        readonly DevExpress.XtraEditors.SimpleButton listele = new DevExpress.XtraEditors.SimpleButton { Name = "GelenFaturalariListele", Text = "Listele", Width = 94 };
        readonly DevExpress.XtraEditors.SimpleButton onceki = new DevExpress.XtraEditors.SimpleButton { Text = "Önceki", Width = 76 };
        readonly DevExpress.XtraEditors.SimpleButton sonraki = new DevExpress.XtraEditors.SimpleButton { Text = "Sonraki", Width = 76 };
        readonly DevExpress.XtraEditors.SimpleButton sec = new DevExpress.XtraEditors.SimpleButton { Name = "GelenFaturayiAktar", Text = "Faturayı Aktar", Width = 122 };
        readonly System.Windows.Forms.Label durum = new System.Windows.Forms.Label
        {
            Name = "GelenFaturaDurum", AutoEllipsis = true, Dock = System.Windows.Forms.DockStyle.Fill,
            TextAlign = System.Drawing.ContentAlignment.MiddleLeft
        };
        readonly DevExpress.XtraGrid.GridControl grid = new DevExpress.XtraGrid.GridControl
        {
            Name = "GelenFaturalar", Dock = System.Windows.Forms.DockStyle.Fill
        };
        /// <summary>
        /// Back-stack of earlier page tokens, pushed on a forward move and popped on a backward
        /// one; its count plus one is the page number shown to the user.
        /// </summary>
        readonly System.Collections.Generic.Stack<int> oncekiSayfalar = new System.Collections.Generic.Stack<int>();

        internal FrmGelenFaturaSec(DalvoTix.Tools.GelenFaturaKaynak[] kaynaklar)
        {
            Text = "Gelen E-Faturadan Aktar";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(865, 570);
            MinimumSize = new System.Drawing.Size(655, 390);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = DalvoTix.Tools.TalmeNoTasarim.Zemin;
            DalvoTix.Tools.MarkaTool.Uygula(this);
            var cerceve = new System.Windows.Forms.TableLayoutPanel
            {
                Dock = System.Windows.Forms.DockStyle.Fill, ColumnCount = 1, RowCount = 4, Padding = new System.Windows.Forms.Padding(12)
            };
            cerceve.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            cerceve.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100));
            cerceve.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30));
            cerceve.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            Controls.Add(cerceve);
            // The MinDate and MaxDate bounds are set before the Value assignments below, so those
            // values fall inside the allowed range.
            bitis.MinDate = baslangic.MinDate = new System.DateTime(1900, 1, 1);
            bitis.MaxDate = baslangic.MaxDate = new System.DateTime(2099, 12, 31);
            // The default range is 30 days including today, which is well within the three-month
            // limit enforced in ListeyiAl.
            baslangic.Value = System.DateTime.Today.AddDays(-29);
            bitis.Value = System.DateTime.Today;
            kaynak.DisplayMember = "Ad";
            kaynak.Items.AddRange(kaynaklar);
            // At least one source is required, because selecting index 0 in an empty ComboBox
            // throws.
            kaynak.SelectedIndex = 0;
            var filtre = new System.Windows.Forms.FlowLayoutPanel
            {
                Dock = System.Windows.Forms.DockStyle.Fill, AutoSize = true, Padding = new System.Windows.Forms.Padding(0, 4, 0, 4)
            };
            // With a single source the combo box is hidden, and a label showing that source's Ad
            // is added in its place.
            kaynak.Visible = kaynaklar.Length > 1;
            filtre.Controls.Add(kaynak);
            if (kaynaklar.Length == 1) filtre.Controls.Add(Etiket(kaynaklar[0].Ad));
            filtre.Controls.Add(Etiket("Başlangıç"));
            filtre.Controls.Add(baslangic);
            filtre.Controls.Add(Etiket("Bitiş"));
            filtre.Controls.Add(bitis);
            filtre.Controls.Add(listele);
            cerceve.Controls.Add(filtre, 0, 0);

            view = new DevExpress.XtraGrid.Views.Grid.GridView(grid);
            grid.MainView = view;
            view.OptionsBehavior.Editable = false;
            // Only the three columns defined below are shown; their field names must match the
            // GelenFatura properties Numara, Tedarikci and Tarih.
            view.OptionsBehavior.AutoPopulateColumns = false;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowAutoFilterRow = true;
            view.Columns.AddVisible("Numara", "Fatura No").Width = 185;
            view.Columns.AddVisible("Tedarikci", "Tedarikçi").Width = 450;
            var tarihCol = view.Columns.AddVisible("Tarih", "Fatura Tarihi");
            tarihCol.Width = 126;
            tarihCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            tarihCol.DisplayFormat.FormatString = "dd.MM.yyyy";
            // Invoices are sorted newest first.
            tarihCol.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            cerceve.Controls.Add(grid, 0, 1); cerceve.Controls.Add(durum, 0, 2);
            var vazgec = new DevExpress.XtraEditors.SimpleButton { Text = "Vazgeç", Width = 86, DialogResult = System.Windows.Forms.DialogResult.Cancel };
            var butonlar = new System.Windows.Forms.FlowLayoutPanel { Dock = System.Windows.Forms.DockStyle.Fill, AutoSize = true, FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft };
            // Because the panel flows right to left, Vazgeç sits rightmost, followed by Faturayı
            // Aktar, Sonraki and Önceki.
            butonlar.Controls.AddRange(new System.Windows.Forms.Control[] { vazgec, sec, sonraki, onceki });
            cerceve.Controls.Add(butonlar, 0, 3);
            foreach (var buton in new[] { listele, onceki, sonraki, sec, vazgec })
            {
                // Only the sec button passes true as the second argument, so it is the only one
                // styled differently.
                buton.Height = 33; DalvoTix.Tools.TalmeNoTasarim.YumusakDugme(buton, buton == sec, false);
            }
            CancelButton = vazgec;
            // Both the Listele button and the first display of the dialog fetch the first page as
            // a fresh listing (token 0, direction 0).
            listele.Click += async (s, e) => await ListeyiAl(0, 0);
            Shown += async (s, e) => await ListeyiAl(0, 0);
            // This handler only peeks at the stack; ListeyiAl pops it after a successful request,
            // so a failed back request leaves the stack intact.
            onceki.Click += async (s, e) => { if (oncekiSayfalar.Count > 0) await ListeyiAl(oncekiSayfalar.Peek(), -1); };
            sonraki.Click += async (s, e) => { if (sonrakiSayfa.HasValue) await ListeyiAl(sonrakiSayfa.Value, 1); };
            sec.Click += async (s, e) => await BelgeyiSec();
            // Any filter change clears the grid, so it never shows results that do not match the
            // current filters.
            kaynak.SelectedIndexChanged += (s, e) => ListeyiTemizle();
            baslangic.ValueChanged += (s, e) => ListeyiTemizle();
            bitis.ValueChanged += (s, e) => ListeyiTemizle();
            view.FocusedRowChanged += (s, e) => DugmeleriGuncelle();
            DugmeleriGuncelle();
        }

        DalvoTix.Tools.GelenFaturaKaynak Kaynak => (DalvoTix.Tools.GelenFaturaKaynak)kaynak.SelectedItem;
        DalvoTix.Tools.GelenFatura Satir => view.GetFocusedRow() as DalvoTix.Tools.GelenFatura;

        /// <summary>
        /// Resets paging to the first page, with no back history and no next token.
        /// </summary>
        void ListeyiTemizle()
        {
            grid.DataSource = null;
            oncekiSayfalar.Clear(); sonrakiSayfa = null; sayfa = 0;
            durum.Text = "Gelen faturaları almak için Listele’ye basın.";
            DugmeleriGuncelle();
        }

        /// <summary>
        /// The istek parameter is the page token to fetch; yon is 0 for a fresh listing, 1 for
        /// forward and -1 for back.
        /// </summary>
        async Task ListeyiAl(int istek, int yon)
        {
            if (bekliyor || Kaynak == null) return;
            var ilk = baslangic.Value.Date; var son = bitis.Value.Date;
            // The end date may not precede the start date or exceed the start plus three months.
            // For example, a start of 15 Jan allows an end up to 15 Apr.
            if (son < ilk || son > ilk.AddMonths(3)) { durum.Text = "En fazla üç aylık, geçerli bir tarih aralığı seçin."; return; }
            // The provider is captured before the await, so the background call and the error
            // message both refer to the same source.
            var saglayici = Kaynak;
            if (yon == 0) ListeyiTemizle();
            IslemDurumu(true, "Gelen faturalar alınıyor…");
            try
            {
                var sayfaSonucu = await System.Threading.Tasks.Task.Run(() => saglayici.Listele(ilk, son, istek));
                // The form may have been closed during the await; in that case no control is
                // touched.
                if (IsDisposed || Disposing) return;
                // If a forward request returns an empty final page, the current page stays on
                // screen and only Sonraki is disabled; nothing is pushed.
                if (yon > 0 && sayfaSonucu.Faturalar.Length == 0 && sayfaSonucu.Sonraki == null)
                { sonrakiSayfa = null; durum.Text = "Başka fatura bulunamadı."; return; }
                // Example: after moving through pages 0, a and b, the stack holds [0, a]. Going
                // back requests a via Peek, then pops it, leaving [0] with sayfa = a.
                if (yon > 0) oncekiSayfalar.Push(sayfa);
                if (yon < 0) oncekiSayfalar.Pop();
                sayfa = istek; sonrakiSayfa = sayfaSonucu.Sonraki;
                grid.DataSource = sayfaSonucu.Faturalar;
                // A provider note, when present, replaces the count message; the page number is
                // derived from the back-stack depth.
                durum.Text = sayfaSonucu.Not
                    ?? (sayfaSonucu.Faturalar.Length == 0 ? "Bu tarih aralığında fatura bulunamadı."
                        : string.Format("{0} fatura listelendi. · Sayfa {1}", sayfaSonucu.Faturalar.Length, oncekiSayfalar.Count + 1));
            }
            catch (Exception)
            {
                // Any failure becomes a generic message. Paging state is unchanged because it is
                // updated only after a successful await.
                if (!IsDisposed) durum.Text = saglayici.Ad + " faturaları listelenemedi. Bağlantıyı kontrol edip tekrar deneyin. (FATURA-LISTE)";
            }
            finally { if (!IsDisposed) IslemDurumu(false); }
        }

        async Task BelgeyiSec()
        {
            // The focused row is read before the guard, so a null row simply does nothing.
            var fatura = Satir;
            if (bekliyor || fatura == null || Kaynak == null) return;
            var saglayici = Kaynak;
            IslemDurumu(true, "Seçilen fatura alınıyor…");
            try
            {
                // The document is downloaded off the UI thread.
                var belge = await System.Threading.Tasks.Task.Run(() => saglayici.BelgeyiAl(fatura));
                if (IsDisposed || Disposing) return;
                // Setting DialogResult on the modal form closes it, ending ShowDialog with OK.
                Secilen = fatura; Belge = belge;
                ((System.Windows.Forms.Form)this).DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (DalvoTix.Tools.GelenFaturaIcerikHatasi ex)
            {
                // A content error's own message is shown as is; every other exception gets the
                // generic message below.
                if (!IsDisposed && !Disposing) durum.Text = ex.Message;
            }
            catch (Exception)
            {
                if (!IsDisposed) durum.Text = saglayici.Ad + " seçilen faturayı döndürmedi. Tekrar deneyin. (FATURA-ICERIK)";
            }
            finally { if (!IsDisposed) IslemDurumu(false); }
        }

        /// <summary>
        /// A null mesaj keeps the current status text. For example, the finally block keeps an
        /// error message that was just written.
        /// </summary>
        void IslemDurumu(bool suruyor, string mesaj = null)
        {
            bekliyor = suruyor;
            UseWaitCursor = suruyor;
            // The grid is disabled as well, so the focused row, and with it the invoice being
            // fetched, cannot change mid-request.
            kaynak.Enabled = baslangic.Enabled = bitis.Enabled = grid.Enabled = !suruyor;
            if (mesaj != null) durum.Text = mesaj;
            DugmeleriGuncelle();
        }

        void DugmeleriGuncelle()
        {
            listele.Enabled = !bekliyor;
            sec.Enabled = !bekliyor && Satir != null;
            onceki.Enabled = !bekliyor && oncekiSayfalar.Count > 0;
            sonraki.Enabled = !bekliyor && sonrakiSayfa.HasValue;
        }

        /// <summary>
        /// The top margin of 8 lines each label up with the neighbouring pickers in the flow panel.
        /// </summary>
        static System.Windows.Forms.Label Etiket(string metin)
        {
            return new System.Windows.Forms.Label { Text = metin, AutoSize = true, Margin = new System.Windows.Forms.Padding(5, 8, 3, 0) };
        }
    }
}
