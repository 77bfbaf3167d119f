/*
 * Checks that the migration catalog embedded in the FirstPass assembly matches the main program's
 * EF migrations, and that DatabaseTransition accepts a history built from them. Migrations are
 * found by reflection and ordered by Id before being compared with the catalog's Migration
 * elements. Their stored models are then hashed into a history, together with one extra row for
 * InvoicePrecisionModel.
 */
using System;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Linq;
using DalvoTix.FirstPass;
using DalvoTix.Migrations;
using TalmeNo.Deployment;
using Xunit;

namespace DalvoTix.Tests.FirstPass
{
    public class MigrationCatalogTests
    {
        /// <summary>
        /// Decodes the base64 model first and hashes the decoded bytes, not the text. BitConverter
        /// gives dash-separated uppercase hex, so the result is plain uppercase hex.
        /// </summary>
        static string Sha256(string model)
        {
            using (var sha = SHA256.Create()) return BitConverter.ToString(sha.ComputeHash(Convert.FromBase64String(model))).Replace("-", "");
        }

        [Fact]
        public void EmbeddedCatalogListsTheBuildsMigrationsAndAcceptsTheirHistory()
        {
            XElement catalog;
            using (var stream = typeof(SetupCore).Assembly.GetManifestResourceStream("migration-catalog.xml")) catalog = XElement.Load(stream);
            // The catalog mode is validated against the build version before its contents are
            // compared.
            DatabaseTransition.ValidateCatalogMode(catalog, new Version(1, 1, 0, 128));

            // The main program's migrations in EF's order, each with the model it stores in the history.
            var migrations = typeof(Configuration).Assembly.GetTypes().Where(t => typeof(DbMigration).IsAssignableFrom(t) && typeof(IMigrationMetadata).IsAssignableFrom(t))
                .Select(t => (IMigrationMetadata)Activator.CreateInstance(t)).OrderBy(m => m.Id, StringComparer.Ordinal).ToArray();
            // Ordinal Id order must match the catalog element order exactly, so a missing, extra
            // or reordered entry fails here.
            Assert.Equal(migrations.Select(m => m.Id), catalog.Elements("Migration").Select(e => (string)e.Attribute("Id")));
            Assert.Equal(migrations.Last().Id, DatabaseTransition.Latest);

            // A database whose history holds them all, and the prepared precision row, is at Latest.
            var history = migrations.ToDictionary(m => m.Id, m => Sha256(m.Target));
            // Without this row the history lacks the prepared precision entry that Latest expects.
            history.Add(InvoicePrecisionModel.Id, Sha256(InvoicePrecisionModel.Target()));
            Assert.True(DatabaseTransition.ValidateModels(history));
        }
    }
}
