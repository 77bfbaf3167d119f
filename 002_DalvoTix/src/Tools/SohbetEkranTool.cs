/*
 * Drives the chat and suggestion screen. The constructor rebuilds the form around the grid, adds a
 * message bar and status line, and guards closing. Yenile loads the latest messages through
 * MesajServisTool.Oku on a background job, and Gonder validates and posts a message through
 * MesajServisTool.Gonder, then reloads. Tus maps keys to sending. The oneri flag chooses between
 * the configured company's suggestions and the public chat throughout.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DalvoTix.Context;

namespace DalvoTix.Tools
{
    internal sealed class SohbetEkranTool
    {
        private readonly Form form;
        private readonly GridControl grid;
        private readonly TextEdit text;
        private readonly bool oneri;
        private readonly DigerIslemTool islem;
        private readonly Label status;
        private readonly Timer timer;

        internal SohbetEkranTool(Form owner, GridControl control, GridView view, TextEdit input, SimpleButton refresh,
            SimpleButton send, SimpleButton close, Timer poll, bool suggestion)
        {
            form = owner;
            grid = control;
            text = input;
            oneri = suggestion;
            timer = poll;
            // The timer stays stopped until the first successful Yenile; its interval is 30
            // seconds.
            timer.Stop();
            timer.Interval = 30000;
            // Created before this class's own FormClosing handler, so its handler, which refuses
            // closing during a job, runs first.
            islem = new DigerIslemTool(form, true);
            // Every form control except the four passed in is handed on as inherited.
            Control[] inherited = form.Controls.Cast<Control>()
                .Where(c => c != input && c != refresh && c != send && c != close).ToArray();
            Panel viewport = TalmeNoTasarim.DepoListeYuzeyi(form, oneri ? "Öneri ve İstekler" : "Genel Sohbet", grid, view,
                inherited, new SimpleButton[] { refresh, close }, oneri ? "GondericiAdi;Oneri;Durum" : "KullaniciAdi;Mesaj");
            Panel bar = new Panel { Dock = DockStyle.Bottom, Height = 66 };
            input.Visible = true;
            input.Properties.MaxLength = 4000;
            input.Properties.NullValuePrompt = "Mesajınızı yazınız • Ctrl+Enter ile gönderin";
            input.Properties.NullValuePromptShowForEmptyValue = true;
            TalmeNoTasarim.Alan field = new TalmeNoTasarim.Alan(input) { Dock = DockStyle.Fill, Height = 40 };
            send.Visible = true; send.Dock = DockStyle.Right; send.Width = 130;
            TalmeNoTasarim.YumusakDugme(send, true);
            bar.Controls.Add(field); bar.Controls.Add(send);
            viewport.Controls.Add(bar);
            status = new Label
            {
                Name = "MesajDurumu", Dock = DockStyle.Bottom, Height = 42,
                ForeColor = System.Drawing.Color.FromArgb(97, 115, 139), Text = oneri
                    ? "Yalnızca bu firmanın son 200 önerisi gösterilir."
                    : "Genel sohbete gönderdiğiniz mesajlar diğer kullanıcılar tarafından da görülebilir. Son 200 mesaj gösterilir."
            };
            viewport.Controls.Add(status);
            view.OptionsView.ShowAutoFilterRow = false;
            form.MinimumSize = new System.Drawing.Size(480, 320);
            form.FormClosed += (s, e) => timer.Stop();
            form.FormClosing += (s, e) =>
            {
                // While a job runs, DigerIslemTool has already cancelled the close, so no second
                // prompt appears. Empty or whitespace drafts close without asking.
                if (islem.Mesgul || string.IsNullOrWhiteSpace(text.Text)) { return; }
                if (OrtakMesaj.Soru("Gönderilmemiş mesaj var. Kaydetmeden kapatılsın mı?") != DialogResult.Yes) { e.Cancel = true; }
            };
        }

        internal System.Threading.Tasks.Task Yukleme { get { return islem.Yukleme; } }

        internal void Yenile()
        {
            string company = SettingsTool.AyarOku(SettingsTool.Ayarlar.GenelAyarlar_FirmaAdi) ?? "";
            islem.Baslat(delegate
            {
                // Errors are returned inside the tuple instead of thrown. A failed load therefore
                // reaches the done callback, which keeps the current grid, stops polling and shows
                // a status hint instead of the generic warning.
                try { return new System.Tuple<DataTable, Exception>(MesajServisTool.Oku(oneri, company), null); }
                catch (Exception ex) { return new System.Tuple<DataTable, Exception>(null, ex); }
            },
            delegate(object value)
            {
                System.Tuple<DataTable, Exception> result = (System.Tuple<DataTable, Exception>)value;
                if (result.Item2 != null)
                {
                    timer.Stop();
                    status.Text = "Mesajlar yüklenemedi; mevcut liste korundu. Yenile ile tekrar deneyiniz.";
                    return;
                }
                // The grid gets a converted copy in which the date column is typed as DateTime.
                grid.DataSource = TarihleriDuzenle(result.Item1, oneri);
                status.Text = (oneri ? "Bu firmanın son 200 önerisi" : "Genel sohbet • Son 200 mesaj herkes tarafından görülebilir") + " • Mesaj göndermek için Ctrl+Enter";
                timer.Start();
            }, "Mesajlar yüklenemedi. Yeniden deneyiniz.", true);
        }

        internal void Gonder()
        {
            if (islem.Mesgul) { return; }
            string draft = text.Text, message = draft.Trim();
            // The limit is checked on the trimmed text and matches the editor's MaxLength of 4000.
            if (message.Length == 0 || message.Length > 4000) { OrtakMesaj.Uyari("1–4000 karakter arasında bir mesaj yazınız."); return; }
            string name = oneri ? SettingsTool.AyarOku(SettingsTool.Ayarlar.GenelAyarlar_FirmaAdi)
                : KullaniciGuvenlikTool.DenetimKullaniciAdi;
            if (string.IsNullOrWhiteSpace(name)) { OrtakMesaj.Uyari("Gönderici bilgisi bulunamadı. Firma ayarlarını kontrol ediniz."); return; }
            // Polling pauses during the send. If the send fails, it stays stopped until a later
            // Yenile succeeds.
            timer.Stop();
            islem.Baslat(delegate
            {
                // The session check runs before the insert, so if it throws, nothing is sent and
                // the error text is shown.
                using (MedContext context = new MedContext()) { KullaniciGuvenlikTool.OturumDogrula(context); }
                MesajServisTool.Gonder(oneri, name, message);
                return null;
            },
            delegate(object value)
            {
                // Clears the editor only if it still holds exactly the text that was sent, so
                // anything typed during the send is kept.
                if (text.Text == draft) { text.Text = ""; }
                Yenile();
            }, "Gönderim doğrulanamadı; mesajınız korundu. Bağlantı kesildiyse yeniden göndermeden önce listeyi yenileyerek mükerrer gönderimi kontrol ediniz.");
        }

        internal void Tus(KeyEventArgs e)
        {
            // Plain Enter is swallowed without inserting anything; only Ctrl+Enter sends.
            if (e.KeyCode == Keys.Return) { e.SuppressKeyPress = true; e.Handled = true; if (e.Control) { Gonder(); } }
        }

        /// <summary>
        /// Builds a new table with the same columns, typing Tarih (suggestions) or Date (chat) as
        /// DateTime. Each row is copied while that column's text is parsed with Turkish culture,
        /// and unparseable or missing values become DBNull. If the source lacks that column, rows
        /// are copied unchanged.
        /// </summary>
        internal static DataTable TarihleriDuzenle(DataTable source, bool suggestion)
        {
            DataTable copy = new DataTable();
            string column = suggestion ? "Tarih" : "Date";
            foreach (DataColumn item in source.Columns)
            {
                copy.Columns.Add(item.ColumnName, item.ColumnName == column ? typeof(DateTime) : item.DataType);
            }
            foreach (DataRow row in source.Rows)
            {
                object[] values = row.ItemArray;
                int ordinal = source.Columns.IndexOf(column);
                if (ordinal >= 0)
                {
                    DateTime parsed; values[ordinal] = DateTime.TryParse(Convert.ToString(row[column]), new CultureInfo("tr-TR"),
                        DateTimeStyles.None, out parsed) ? (object)parsed : DBNull.Value;
                }
                copy.Rows.Add(values);
            }
            return copy;
        }
    }
}
