// Stands in for the DevExpress grid export (not served): the view's visible columns and shown rows, written as XLSX and XLS through NPOI, PDF through PDFsharp, and HTML.
using System;
using System.IO;
using System.Linq;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        private string[][] DisariTablo()
        {
            var columns = GorunenSutunlar();
            return new[] { columns.Select(c => c.Caption).ToArray() }
                .Concat(Enumerable.Range(0, DataRowCount).Select(r => columns.Select(c => GetRowCellDisplayText(r, c)).ToArray())).ToArray();
        }

        public void ExportToXlsx(string filePath) => Calisma(new XSSFWorkbook(), filePath);
        public void ExportToXls(string filePath) => Calisma(new HSSFWorkbook(), filePath);

        private void Calisma(IWorkbook book, string filePath)
        {
            var sheet = book.CreateSheet("Sayfa1");
            var rows = DisariTablo();
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                // Each cell gets the row's display text as a string value, so numbers and dates
                // are stored as text; DevExpress's own XLSX and XLS export keeps value types and
                // cell formatting by default.
                for (int c = 0; c < rows[r].Length; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            using (var file = File.Create(filePath)) book.Write(file);
            book.Close();
        }

        public void ExportToHtml(string filePath)
        {
            var rows = DisariTablo();
            var html = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\">\n");
            for (int r = 0; r < rows.Length; r++)
                html.Append("<tr>").Append(string.Concat(rows[r].Select(v => (r == 0 ? "<th>" : "<td>") + Kacis(v) + (r == 0 ? "</th>" : "</td>")))).Append("</tr>\n");
            File.WriteAllText(filePath, html.Append("</table></body></html>\n").ToString(), new UTF8Encoding(false));
        }

        private static string Kacis(string v) => v.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");

        public void ExportToPdf(string filePath)
        {
            if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new SistemYazitipi();
            var rows = DisariTablo();
            var document = new PdfDocument();
            var font = new XFont("Sistem", 8);
            var bold = new XFont("Sistem", 8, XFontStyleEx.Bold);
            PdfPage page = null; XGraphics g = null; double y = 0;
            for (int r = 0; r < rows.Length; r++)
            {
                // The PDF is plain text in equal-width columns: headers are bold, and there are no
                // grid lines or view appearance, unlike DevExpress's PDF export, which renders the
                // grid as it prints.
                if (g == null || y > page.Height.Point - 40)
                {
                    g?.Dispose();
                    page = document.AddPage();
                    page.Orientation = PdfSharp.PageOrientation.Landscape;
                    g = XGraphics.FromPdfPage(page); y = 30;
                }
                double width = (page.Width.Point - 60) / Math.Max(1, rows[r].Length);
                for (int c = 0; c < rows[r].Length; c++)
                    g.DrawString(rows[r][c], r == 0 ? bold : font, XBrushes.Black, new XRect(30 + c * width, y, width - 4, 14), XStringFormats.TopLeft);
                y += 16;
            }
            g?.Dispose();
            document.Save(filePath);
        }

        /// <summary>Gives PDFsharp one TrueType face of the machine for every family it asks for.</summary>
        private sealed class SistemYazitipi : IFontResolver
        {
            private static readonly string[] Normal = { @"C:\Windows\Fonts\segoeui.ttf", @"C:\Windows\Fonts\arial.ttf", "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf" };
            private static readonly string[] Kalin = { @"C:\Windows\Fonts\segoeuib.ttf", @"C:\Windows\Fonts\arialbd.ttf", "/usr/share/fonts/truetype/dejavu/DejaVuSans-Bold.ttf" };

            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic) => new FontResolverInfo(isBold ? "kalin" : "normal");

            public byte[] GetFont(string faceName)
            {
                string path = (faceName == "kalin" ? Kalin : Normal).Concat(Normal).FirstOrDefault(File.Exists)
                    ?? Directory.EnumerateFiles("/usr/share/fonts", "*.ttf", SearchOption.AllDirectories).First();
                return File.ReadAllBytes(path);
            }
        }
    }
}
