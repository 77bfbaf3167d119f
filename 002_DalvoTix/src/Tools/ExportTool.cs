/*
 * Adds an export drop-down to a list screen's button, with one menu item for each entry of
 * Bicimler. A click can first await the caller's refresh, then asks for a file path and writes the
 * grid view in that format. Aktar can also be called directly with a path and format.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace DalvoTix.Tools
{
    /// <summary>
    /// Liste ekranlarının "Dışa Aktar" menüsü: listenin görünen sütunları ve satırları seçilen
    /// biçimde dosyaya yazılır. Yenileme işlevi verilmişse önce o çalışır; false dönerse aktarım
    /// yapılmaz.
    /// </summary>
    internal sealed class ExportTool
    {
        /// <summary>
        /// The array order is the menu order, and each entry needs a matching case in Aktar.
        /// </summary>
        internal static readonly string[] Bicimler = { "xlsx", "pdf", "xls", "html" };
        private readonly Form form;
        private readonly GridView view;
        /// <summary>
        /// Null when no refresh is wanted; otherwise a false result cancels the export.
        /// </summary>
        private readonly Func<Task<bool>> onceYenile;

        internal ExportTool(Form form, GridView view, DropDownButton button) : this(form, view, button, null) { }

        internal ExportTool(Form form, GridView view, DropDownButton button, Func<Task<bool>> onceYenile)
        {
            this.form = form; this.view = view; this.onceYenile = onceYenile;
            // Menü ve yöneticisi forma aittir, formla birlikte serbest bırakılır.
            var manager = new BarManager(); var menu = new PopupMenu(manager);
            button.MenuManager = manager; button.DropDownControl = menu;
            foreach (string bicim in Bicimler)
            {
                var item = new BarButtonItem(manager, bicim.ToUpperInvariant() + " Dosyası"); menu.AddItem(item);
                // Each handler captures its own loop value, so every item exports its own format.
                item.ItemClick += async (s, e) => await Sor(bicim);
            }
            form.Disposed += (s, e) => { menu.Dispose(); manager.Dispose(); };
        }

        private async Task Sor(string bicim)
        {
            // Cancels silently when the refresh reports failure.
            if (onceYenile != null && !await onceYenile()) return;
            // The form may be closed while the refresh is awaited.
            if (form.IsDisposed) return;
            // The form's title is used as the suggested file name.
            using (var dialog = new SaveFileDialog { Filter = bicim.ToUpperInvariant() + " dosyası|*." + bicim, FileName = form.Text + "." + bicim })
                if (dialog.ShowDialog(form) == DialogResult.OK)
                {
                    // Dosyanın başka bir programda açık olması gibi hatalar uyarıya dönüşür.
                    try { Aktar(dialog.FileName, bicim); }
                    catch (Exception) { OrtakMesaj.Uyari("Liste dışa aktarılamadı. Dosya yolunu ve dosyanın açık olup olmadığını kontrol ediniz.", "Uyarı"); }
                }
        }

        internal void Aktar(string yol, string bicim)
        {
            switch (bicim)
            {
                case "xlsx": view.ExportToXlsx(yol); break;
                case "xls": view.ExportToXls(yol); break;
                case "pdf": view.ExportToPdf(yol); break;
                case "html": view.ExportToHtml(yol); break;
                // Any format without a case throws. When called from Sor, the catch there turns
                // this into a warning.
                default: throw new ArgumentException("Geçersiz dosya biçimi.", nameof(bicim));
            }
        }
    }
}
