/*
 * The tests check the shared list surface and the exporter on a three-row warehouse grid that
 * Liste places on a plain form. The search test builds the surface with
 * TalmeNoTasarim.DepoListeYuzeyi, types into the search box it adds, and counts the rows left. The
 * export test hides and renames columns, applies a find filter, writes each format in
 * ExportTool.Bicimler to a temp file, and reads the file back with PdfSharp, as plain text, or
 * with NPOI.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DalvoTix.Tools;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.SS.UserModel;
using Xunit;

namespace DalvoTix.Tests
{
    public class ThemeTests
    {
        /// <summary>
        /// The grid builds its columns DepoKodu, DepoAdi and Aciklama from these public properties.
        /// </summary>
        public sealed class DepoSatiri
        {
            public string DepoKodu { get; set; }
            public string DepoAdi { get; set; }
            public string Aciklama { get; set; }
        }

        /// <summary>
        /// "İzmir" and the word "merkez" in the second row appear only in Aciklama, which the
        /// search cases use to show that this column is not searched.
        /// </summary>
        private static readonly List<DepoSatiri> Depolar = new List<DepoSatiri>
        {
            new DepoSatiri { DepoKodu = "D001", DepoAdi = "Merkez Depo", Aciklama = "Ana bina" },
            new DepoSatiri { DepoKodu = "D002", DepoAdi = "Şube Deposu", Aciklama = "İzmir merkez şube" },
            new DepoSatiri { DepoKodu = "D003", DepoAdi = "İade Rafı", Aciklama = "" }
        };

        /// <summary>
        /// The grid is added to the form and its view is returned, with the grid itself passed back
        /// through out.
        /// </summary>
        private static GridView Liste(Form form, out GridControl grid)
        {
            var view = new GridView();
            grid = new GridControl { MainView = view, DataSource = Depolar };
            form.Controls.Add(grid);
            return view;
        }

        /// <summary>
        /// Only DepoKodu and DepoAdi are searched, and every word must match: "merkez" finds D001
        /// alone, not D002's description; "ŞUBE" matches without regard to case; in "d00 rafı" all
        /// three rows match "d00" but only D003 also matches "rafı"; "izmir" finds 0.
        /// </summary>
        [Theory]
        [InlineData("", 3)]
        [InlineData("merkez", 1)]
        [InlineData("ŞUBE", 1)]
        [InlineData("d00 rafı", 1)]
        [InlineData("izmir", 0)]
        public void DepoListeYuzeyi_AramaYalnizVerilenSutunlardaSuzer(string arama, int satir)
        {
            using (var form = new Form())
            {
                form.Show();
                var view = Liste(form, out var grid);
                var eski = new Label();
                var ekle = new SimpleButton { Text = "Yeni Ekle" };
                form.Controls.Add(eski);
                // Both the old label and the grid are handed over to be replaced, and search is
                // limited to the two columns named in the last argument.
                var yuzey = TalmeNoTasarim.DepoListeYuzeyi(form, "Depolar", grid, view, new Control[] { eski, grid }, new[] { ekle }, "DepoKodu;DepoAdi");

                var kutu = (TextEdit)form.Controls.Find("DepoArama", true).Single();
                // "x" is typed first so that setting the case's text is a real change, including
                // "" for the row count of 3.
                kutu.Text = "x";
                kutu.Text = arama;

                Assert.Equal(satir, view.DataRowCount);
                Assert.False(eski.Visible);
                Assert.True(grid.Visible);
                // The surface becomes the grid's grandparent, and the old label is hidden.
                Assert.Same(yuzey, grid.Parent.Parent);
                Assert.Single(form.Controls.Find("DepoListeDurumu", true));
            }
        }

        /// <summary>
        /// Each format in ExportTool.Bicimler becomes one test case.
        /// </summary>
        public static IEnumerable<object[]> Bicimler => ExportTool.Bicimler.Select(b => new object[] { b });

        [Theory]
        [MemberData(nameof(Bicimler))]
        public void ExportTool_HerBicimiGorunenSatirlarlaYazar(string bicim)
        {
            string yol = Path.Combine(Path.GetTempPath(), "dalvotix-aktarim-" + bicim + "." + bicim);
            using (var form = new Form { Text = "Depolar" })
            {
                var view = Liste(form, out _);
                view.Columns["Aciklama"].Visible = false;
                view.Columns["DepoAdi"].Caption = "Depo Adı";
                // The find filter "depo" keeps "Merkez Depo" and "Şube Deposu" and drops "İade
                // Rafı", so 2 data rows are exported, without the hidden Aciklama column.
                view.ApplyFindFilter("depo");
                new ExportTool(form, view, new DropDownButton()).Aktar(yol, bicim);
            }
            try
            {
                if (bicim == "pdf")
                {
                    // A PDF file must begin with "%PDF"; two rows fit on one page.
                    Assert.StartsWith("%PDF", Encoding.ASCII.GetString(File.ReadAllBytes(yol), 0, 4));
                    using (var pdf = PdfSharp.Pdf.IO.PdfReader.Open(yol, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import))
                        Assert.Equal(1, pdf.PageCount);
                }
                else if (bicim == "html")
                {
                    string html = File.ReadAllText(yol);
                    Assert.Contains("<th>Depo Adı</th>", html);
                    Assert.Contains("<td>Şube Deposu</td>", html);
                    Assert.DoesNotContain("İade Rafı", html);
                    // D001 is exported, but its "Ana bina" is missing because Aciklama is hidden.
                    Assert.DoesNotContain("Ana bina", html);
                }
                else
                {
                    using (var kitap = WorkbookFactory.Create(yol))
                    {
                        var sayfa = kitap.GetSheetAt(0);
                        // LastRowNum counts from zero, so the header in row 0 plus the 2 filtered
                        // rows gives 2.
                        Assert.Equal(2, sayfa.LastRowNum);
                        // DepoKodu has no caption set, so the header uses its field name; DepoAdi
                        // uses the caption set above.
                        Assert.Equal(new[] { "DepoKodu", "Depo Adı" }, sayfa.GetRow(0).Cells.Select(c => c.StringCellValue));
                        // Row 2 is D002, so the rows keep the grid's order.
                        Assert.Equal(new[] { "D002", "Şube Deposu" }, sayfa.GetRow(2).Cells.Select(c => c.StringCellValue));
                    }
                }
            }
            finally { File.Delete(yol); }
        }
    }
}
