using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DalvoTix.Tools
{
    /// <summary>
    /// Per-user column layout of a stock grid: visible columns in order with their widths, kept in
    /// an XML file whose name carries a hash of server, database and user. The hidden Id column is
    /// never written or shown.
    /// </summary>
    internal static class StokSutunDuzeni
    {
        private const string Kok = "StokSutunlar";

        internal static XElement GorunenSutunlar(GridView view)
        {
            return new XElement(Kok, view.VisibleColumns.Cast<GridColumn>().Where(x => x.FieldName != "Id")
                .Select(x => new XElement("Sutun", new XAttribute("alan", x.FieldName), new XAttribute("genislik", x.Width))));
        }

        internal static string DosyaYolu(string directory, string prefix)
        {
            var connection = new SqlConnectionStringBuilder(
                SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi));
            string signature = connection.DataSource + "|" + connection.InitialCatalog + "|"
                + KullaniciGuvenlikTool.DenetimKullaniciId;
            string hash;
            using (var sha = SHA256.Create())
                hash = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(signature))).Replace("-", "");
            return Path.Combine(directory ?? Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "TalmeNo", "MedikalOtomasyonUltimate", "Gorunumler"), prefix + hash + ".xml");
        }

        /// <summary>
        /// A missing file leaves the current layout; a damaged one throws, so the caller can fall
        /// back to the defaults.
        /// </summary>
        internal static void Yukle(GridView view, string path)
        {
            if (!File.Exists(path)) return;
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            using (var reader = XmlReader.Create(path, settings))
                Uygula(view, XDocument.Load(reader).Root);
        }

        internal static void Uygula(GridView view, XElement layout)
        {
            if (layout == null || layout.Name != Kok) throw new InvalidDataException();
            var columns = layout.Elements("Sutun").ToArray();
            if (columns.Select(x => (string)x.Attribute("alan")).Distinct().Count() != columns.Length)
                throw new InvalidDataException();
            var shown = columns.Select(x => view.Columns[(string)x.Attribute("alan")])
                .Where(x => x != null && x.FieldName != "Id").ToArray();
            if (shown.Length == 0 && columns.Length != 0) throw new InvalidDataException();
            view.BeginUpdate();
            try
            {
                foreach (GridColumn column in view.Columns) column.Visible = false;
                foreach (var item in columns)
                {
                    var column = view.Columns[(string)item.Attribute("alan")];
                    if (column == null || column.FieldName == "Id") continue;
                    column.Visible = true;
                    if (int.TryParse((string)item.Attribute("genislik"), out var width))
                        column.Width = Math.Max(20, Math.Min(1000, width));
                }
            }
            finally { view.EndUpdate(); }
            // Visible indexes are set after EndUpdate, in file order, so a later column cannot
            // push an earlier one out of place.
            for (int i = 0; i < shown.Length; i++) shown[i].VisibleIndex = i;
        }

        /// <summary>
        /// Writes through a temporary file that then replaces the old one, so a failed write
        /// never leaves half a layout behind.
        /// </summary>
        internal static void Kaydet(GridView view, string path)
        {
            string directory = Path.GetDirectoryName(path);
            Directory.CreateDirectory(directory);
            string temporaryFile = Path.Combine(directory, ".columns-" + Guid.NewGuid().ToString("N") + ".tmp");
            try
            {
                new XDocument(GorunenSutunlar(view)).Save(temporaryFile);
                if (File.Exists(path)) File.Replace(temporaryFile, path, null);
                else File.Move(temporaryFile, path);
            }
            finally
            {
                if (File.Exists(temporaryFile))
                    try { File.Delete(temporaryFile); } catch (IOException) { }
            }
        }
    }
}
