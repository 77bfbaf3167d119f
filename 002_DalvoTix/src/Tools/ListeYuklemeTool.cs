/*
 * Runs a grid list's data read on a worker thread and puts the result back into the grid on the
 * form's thread, folding overlapping refresh requests into one running load. YenileAsync starts
 * LoadAsync only when no load is running; otherwise it marks a request as pending, and the running
 * loop reads again before it finishes. The closed, pending and loading flags are shared between
 * these methods, and Dispose, which the form's close and dispose events call, stops any further
 * reads. SeciliKart is a separate static helper that reloads the focused row's entity from the
 * database.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DalvoTix.Tools
{
    internal sealed class ListeYuklemeTool : IDisposable
    {
        private readonly Form form;
        private readonly GridControl grid;
        private readonly GridView view;
        private readonly Func<object> read;
        private readonly Action<bool> busy;
        private readonly Action<object> apply;
        private bool closed, pending, loading;
        /// <summary>
        /// Starts as a completed task so callers can await it before any load. During a load it
        /// holds that load's task, and that task also covers any re-reads requested while it runs.
        /// </summary>
        public Task Yukleme { get; private set; } = Task.FromResult(0);
        public ListeYuklemeTool(Form owner, GridControl control, GridView rows, Func<object> loader, Action<bool> setBusy = null, Action<object> render = null)
        {
            form = owner; grid = control; view = rows; read = loader; busy = setBusy;
            // Without a render delegate, the read result becomes the grid's DataSource directly.
            apply = render ?? new Action<object>(data => { grid.DataSource = data; });
            form.FormClosed += (s,e) => Dispose();
            form.Disposed += (s,e) => Dispose();
        }
        /// <summary>
        /// A list screen on the shared surface (returned through yuzey for the caller's own
        /// strips): the loader reads when the form loads and when yenile is clicked, mesgul hears
        /// when a read starts and ends, and disaAktar gets the export menu.
        /// </summary>
        public static ListeYuklemeTool ListeEkrani(Form form, string baslik, GridControl grid, GridView view, SimpleButton[] dugmeler,
            string aramaSutunlari, Func<object> loader, out Panel yuzey, Action<bool> mesgul, SimpleButton yenile = null,
            DropDownButton disaAktar = null, Action<object> render = null)
        {
            yuzey = TalmeNoTasarim.DepoListeYuzeyi(form, baslik, grid, view, new Control[0], dugmeler, aramaSutunlari);
            if (disaAktar != null) new ExportTool(form, view, disaAktar);
            var liste = new ListeYuklemeTool(form, grid, view, loader, mesgul, render);
            form.Load += (s, e) => liste.Yenile();
            if (yenile != null) yenile.Click += (s, e) => liste.Yenile();
            return liste;
        }
        public void Yenile() { YenileAsync(); }
        public Task YenileAsync()
        {
            // Once the form is closing or gone, this returns a completed task and reads nothing.
            if (closed || form.IsDisposed || form.Disposing) return Task.FromResult(0);
            pending = true;
            // When a load is already running, this only sets pending, and callers get the running
            // task back. For example, three clicks during one read lead to one more read, not
            // three.
            if (!loading) Yukleme = LoadAsync();
            return Yukleme;
        }
        private bool Available { get { return !closed && !form.IsDisposed && !form.Disposing; } }
        private void Status(string value)
        {
            // Searches all nested controls for a status label by that name; when the form has
            // none, status text is dropped.
            var label = form.Controls.Find("DepoListeDurumu", true).FirstOrDefault();
            if (label != null) label.Text = value;
        }
        private async Task LoadAsync()
        {
            loading = true;
            if (busy != null) busy(true);
            try
            {
                do
                {
                    pending = false;
                    // Remembers the focused row's Id before the read so the same record can be
                    // focused again after the data is replaced.
                    var id = view.Columns["Id"] == null ? null : view.GetFocusedRowCellValue("Id");
                    Status("Yükleniyor…");
                    try
                    {
                        var data = await Task.Run(read);
                        // If the form closed during the read, this exits without touching the
                        // grid, and the finally block does not call busy either.
                        if (!Available) return;
                        // A newer request came in during the read, so this result is stale. The
                        // continue jumps to the loop condition, which starts a fresh read.
                        if (pending) continue;
                        apply(data);
                        if (id != null && view.Columns["Id"] != null)
                        {
                            var handle = view.LocateByValue("Id", id);
                            if (handle >= 0) view.FocusedRowHandle = handle;
                        }
                        Status(view.DataRowCount.ToString("N0") + " kayıt");
                    }
                    catch
                    {
                        if (!Available) return;
                        // A failure is reported only if no newer read is queued, because the next
                        // pass may succeed.
                        if (!pending)
                        {
                            Status("Yüklenemedi. Bağlantınızı kontrol edip yeniden deneyiniz.");
                            OrtakMesaj.Uyari("Liste yüklenemedi. Bağlantınızı kontrol edip yeniden deneyiniz.","Uyarı");
                        }
                    }
                } while (pending && Available);
            }
            finally
            {
                loading = false;
                if (Available && busy != null) busy(false);
            }
        }
        /// <summary>
        /// Reads the card of the focused row again by its Id column, so a picker or an editor
        /// starts from the stored values. Returns null, after telling the user why, when no data
        /// row is focused, the read fails or the card is gone.
        /// </summary>
        public static T SeciliKart<T>(GridView view) where T : class, Interface.IEntity
        {
            // This is false when no row is focused or when a group row is focused.
            if (!view.IsDataRow(view.FocusedRowHandle))
            {
                OrtakMesaj.Uyari("Listeden geçerli bir kayıt seçiniz.", "Uyarı");
                return null;
            }
            T kart;
            try
            {
                using (var ctx = new Context.MedContext())
                    kart = ctx.Set<T>().Find(Convert.ToInt32(view.GetFocusedRowCellValue("Id")));
            }
            catch (Exception)
            {
                OrtakMesaj.Uyari("Kayıt okunamadı. Bağlantınızı kontrol edip yeniden deneyiniz.", "Uyarı");
                return null;
            }
            if (kart == null) OrtakMesaj.Uyari("Kayıt artık mevcut değil. Listeyi yenileyiniz.", "Uyarı");
            return kart;
        }
        /// <summary>
        /// Clearing pending here makes the running loop exit after its current read.
        /// </summary>
        public void Dispose() { closed = true; pending = false; }
    }
}
