/*
 * Runs one background job at a time for a form. While the work delegate runs on the thread pool,
 * the form's editors and buttons are disabled and closing is refused. Afterwards their original
 * states return and the done callback receives the result. Errors from either delegate show the
 * same warning text, and Yukleme exposes the latest job so callers can await it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DalvoTix.Tools
{
    internal sealed class DigerIslemTool
    {
        private readonly Form form;
        private readonly bool waitCursor;
        private bool busy, blockClose;

        internal bool Mesgul { get { return busy; } }
        /// <summary>
        /// Starts as an already finished task, so awaiting it before any job has run does not wait.
        /// </summary>
        internal Task Yukleme { get; private set; } = Task.FromResult(0);

        internal DigerIslemTool(Form owner, bool showWaitCursor = true)
        {
            form = owner;
            waitCursor = showWaitCursor;
            form.FormClosing += (s, e) =>
            {
                if (blockClose) { e.Cancel = true; OrtakMesaj.Uyari("İşlem sürüyor. Lütfen tamamlanmasını bekleyiniz."); }
            };
        }

        internal void Baslat(Func<object> work, Action<object> done, string error, bool blockInteraction = true)
        {
            // Calls made while a job is running are dropped, not queued.
            if (busy || form.IsDisposed || form.Disposing) { return; }
            Yukleme = Calistir(work, done, error, blockInteraction);
        }

        private async Task Calistir(Func<object> work, Action<object> done, string error, bool blockInteraction)
        {
            busy = true;
            blockClose = blockInteraction;
            // Records each control's Enabled value, so controls that were disabled before the job
            // stay disabled afterwards.
            Dictionary<Control, bool> controls = blockInteraction
                ? EFaturaEkranTool.Controls(form)
                    .Where(c => c is DevExpress.XtraEditors.BaseEdit || c is DevExpress.XtraEditors.SimpleButton)
                    .ToDictionary(c => c, c => c.Enabled)
                : null;
            if (controls != null)
            {
                foreach (Control control in controls.Keys) { control.Enabled = false; }
                form.UseWaitCursor = waitCursor;
            }
            object value = null;
            bool ok = false;
            try
            {
                // When Baslat is called on the UI thread, the await resumes there, which lets done
                // touch controls.
                value = await Task.Run(work);
                ok = true;
            }
            catch (Exception)
            {
                if (!form.IsDisposed) { OrtakMesaj.Uyari(error); }
            }
            finally
            {
                // busy is cleared before done runs, so done may start a new job, as
                // SohbetEkranTool.Gonder does by calling Yenile.
                busy = false;
                blockClose = false;
                if (controls != null && !form.IsDisposed)
                {
                    foreach (Control control in EFaturaEkranTool.Controls(form)) { control.UseWaitCursor = false; }
                    form.UseWaitCursor = false;
                    Cursor.Current = Cursors.Default;
                    foreach (KeyValuePair<Control, bool> item in controls)
                    {
                        if (!item.Key.IsDisposed) { item.Key.Enabled = item.Value; }
                    }
                }
            }
            if (ok && !form.IsDisposed)
            {
                try { done(value); }
                catch (Exception) { OrtakMesaj.Uyari(error); }
            }
        }
    }
}
