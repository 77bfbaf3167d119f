/*
 * Builds a model snapshot in which StokHareket's BirimFiyati has Precision 18 and Scale 6. It
 * decodes Harden_Data_Integrity's Target from base64 and gzip into XML, sets both attributes on
 * the matching property elements, and encodes the result the same way.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;

namespace DalvoTix.Migrations
{
    internal static class InvoicePrecisionModel
    {
        internal const string Id = "202610250100000_Invoice_UnitPrice_Precision";

        internal static string Target()
        {
            XDocument document;
            using (MemoryStream source = new MemoryStream(Convert.FromBase64String(
                ((IMigrationMetadata)new Harden_Data_Integrity()).Target)))
            using (GZipStream stream = new GZipStream(source, CompressionMode.Decompress))
            {
                document = XDocument.Load(stream);
            }

            XElement[] targets = document.Descendants().Where(x =>
                    x.Name.LocalName == "EntityType" && (string)x.Attribute("Name") == "StokHareket")
                .SelectMany(x => x.Elements().Where(y => (string)y.Attribute("Name") == "BirimFiyati"))
                .ToArray();
            // Exactly two matching elements are required. Any other count throws before anything
            // is changed.
            if (targets.Length != 2) throw new InvalidOperationException(
                "Birim fiyat model metadata doğrulanamadı.");
            foreach (XElement item in targets)
            {
                item.SetAttributeValue("Precision", "18");
                item.SetAttributeValue("Scale", "6");
            }

            using (MemoryStream target = new MemoryStream())
            {
                // leaveOpen is true, so disposing the GZipStream flushes the final compressed data
                // while the MemoryStream stays usable for ToArray.
                using (GZipStream stream = new GZipStream(target, CompressionMode.Compress, true))
                    document.Save(stream);
                return Convert.ToBase64String(target.ToArray());
            }
        }
    }
}
