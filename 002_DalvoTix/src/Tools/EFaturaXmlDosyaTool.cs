/*
 * Saves invoice XML bytes to a user-chosen .xml file. Kaydet rejects empty content, proposes a
 * name from the ETTN, requires the .xml extension and hands the write to DosyayaYaz. It returns
 * false after a warning, or silently on cancel.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DalvoTix.Tools
{
    /// <summary>Exports exactly the entegratör-supplied supplier invoice bytes.</summary>
    internal static class EFaturaXmlDosyaTool
    {
        internal static bool Kaydet(IWin32Window owner, string ettn, byte[] icerik)
        {
            if (icerik == null || icerik.Length == 0)
            {
                OrtakMesaj.Uyari("Entegratör XML dosyasını döndürmedi.", "Uyarı");
                return false;
            }
            // Only a parseable GUID becomes the file name, in hyphenated form; any other text
            // falls back to "Fatura".
            var safeName = Guid.TryParse(ettn, out var value) ? value.ToString("D") : "Fatura";
            using (var dialog = new SaveFileDialog
            {
                Title = "Orijinal fatura XML dosyasını kaydet",
                Filter = "Fatura XML dosyası (*.xml)|*.xml",
                FileName = safeName + ".xml",
                DefaultExt = "xml",
                AddExtension = true,
                CheckPathExists = true,
                OverwritePrompt = true,
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
            })
            {
                if (dialog.ShowDialog(owner) != DialogResult.OK) return false;
                // AddExtension does not stop a typed different extension, so such a name is
                // refused here.
                if (!string.Equals(Path.GetExtension(dialog.FileName), ".xml", StringComparison.OrdinalIgnoreCase))
                {
                    OrtakMesaj.Uyari("Dosya adını .xml uzantısıyla kaydedin.", "Uyarı");
                    return false;
                }
                // Only I/O and permission errors are caught; any other exception propagates.
                try { DosyayaYaz(dialog.FileName, icerik); }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    OrtakMesaj.Uyari("XML dosyası seçilen konuma kaydedilemedi. Belgeler veya İndirilenler klasörünü deneyin.", "Uyarı");
                    return false;
                }
                return true;
            }
        }

        internal static void DosyayaYaz(string dosya, byte[] icerik)
        {
            // The temporary file sits in the target folder, so the bytes are fully written before
            // the target is touched.
            var tmp = Path.Combine(Path.GetDirectoryName(dosya), Guid.NewGuid().ToString("N") + ".tmp");
            try
            {
                File.WriteAllBytes(tmp, icerik);
                // A null backup name means the replaced file is not kept.
                if (File.Exists(dosya)) File.Replace(tmp, dosya, null);
                else File.Move(tmp, dosya);
            }
            finally { if (File.Exists(tmp)) File.Delete(tmp); }
        }
    }
}
