using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.DependencyResolution;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.Migrations.Sql;
using System.Data.Entity.SqlServer;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Xml.Linq;

/// <summary>
/// Build-time tool: writes FirstPass's migration-catalog.xml (read by TalmeNo.Deployment.DatabaseTransition)
/// from the migrations of the built DalvoTix.exe, with Entity Framework's own migrator. No server is used.
/// Usage: MigrationCatalog &lt;DalvoTix.exe&gt; &lt;version&gt; &lt;output.xml&gt;
/// </summary>
static class Program
{
    const string DualMode = "VerifyLegacyOrPreparedPrecisionV2";
    // Only named, never opened: the migrator scripts and the models are built offline.
    const string NoServer = "Data Source=127.0.0.1,1;Initial Catalog=MigrationCatalog";

    /// <summary>
    /// Keeps the SQL statements EF generates for the scripted migrations, one batch each, without
    /// the history row (DatabaseTransition.Prepare inserts that itself from LatestModel).
    /// </summary>
    sealed class BatchRecorder : SqlServerMigrationSqlGenerator
    {
        internal readonly List<string> Batches = new List<string>();
        public override IEnumerable<MigrationStatement> Generate(IEnumerable<MigrationOperation> migrationOperations, string providerManifestToken)
        {
            var statements = base.Generate(migrationOperations.Where(o => !(o is HistoryOperation)), providerManifestToken).ToList();
            Batches.AddRange(statements.Select(s => s.Sql));
            return statements;
        }
    }

    static string Sha256(byte[] model)
    {
        using (var sha = SHA256.Create()) return BitConverter.ToString(sha.ComputeHash(model)).Replace("-", "");
    }

    static XElement Ssdl(byte[] model)
    {
        using (var stream = new GZipStream(new MemoryStream(model), CompressionMode.Decompress))
            return XDocument.Load(stream).Descendants().Single(e => e.Name.LocalName == "Schema" && (string)e.Attribute("Provider") == "System.Data.SqlClient");
    }

    /// <summary>
    /// The store model of a context built offline for SQL Server 2008, as EF builds it for the context.
    /// </summary>
    static XElement OfflineSsdl(DbContext context)
    {
        var builder = new DbModelBuilder();
        foreach (var set in context.GetType().GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)).OrderBy(p => p.Name, StringComparer.Ordinal))
        {
            var entity = typeof(DbModelBuilder).GetMethod("Entity").MakeGenericMethod(set.PropertyType.GetGenericArguments()[0]).Invoke(builder, null);
            entity.GetType().GetMethod("HasEntitySetName").Invoke(entity, new object[] { set.Name });
        }
        context.GetType().GetMethod("OnModelCreating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(context, new object[] { builder });
        var edmx = new XDocument();
        using (var writer = edmx.CreateWriter()) EdmxWriter.WriteEdmx(builder.Build(new DbProviderInfo("System.Data.SqlClient", "2008")), writer);
        return edmx.Descendants().Single(e => e.Name.LocalName == "Schema" && (string)e.Attribute("Provider") == "System.Data.SqlClient");
    }

    /// <summary>
    /// SQL Server 2008's manifest, as the migrations' models were built, so that EF asks no server for it.
    /// </summary>
    sealed class ManifestToken : IManifestTokenResolver
    {
        public string ResolveManifestToken(System.Data.Common.DbConnection connection) { return "2008"; }
    }

    static int Main(string[] args)
    {
        DbConfiguration.Loaded += (sender, e) => e.AddDependencyResolver(new SingletonDependencyResolver<IManifestTokenResolver>(new ManifestToken()), true);
        var program = Assembly.LoadFrom(args[0]);
        var version = new Version(args[1]);
        if (program.GetName().Version != version) throw new InvalidOperationException("DalvoTix.exe " + program.GetName().Version + " is not version " + version + ".");
        var configuration = (DbMigrationsConfiguration)Activator.CreateInstance(program.GetType("DalvoTix.Migrations.Configuration", true), true);
        configuration.TargetDatabase = new DbConnectionInfo(NoServer, "System.Data.SqlClient");
        var recorder = new BatchRecorder();
        configuration.SetSqlGenerator("System.Data.SqlClient", recorder);
        var migrator = new DbMigrator(configuration);
        var ids = migrator.GetLocalMigrations().ToArray();
        var targets = configuration.MigrationsAssembly.GetTypes()
            .Where(t => typeof(DbMigration).IsAssignableFrom(t) && typeof(IMigrationMetadata).IsAssignableFrom(t) && !t.IsAbstract)
            .Select(t => (IMigrationMetadata)Activator.CreateInstance(t, true)).ToDictionary(m => m.Id, m => Convert.FromBase64String(m.Target));
        string latest = ids[ids.Length - 1], anchor = ids[ids.Length - 2];
        new MigratorScriptingDecorator(migrator).ScriptUpdate(anchor, latest);

        // The precision row's model is the program's own: the one its writer context maps (BirimFiyati decimal(18,6)).
        var precisionModel = program.GetType("DalvoTix.Migrations.InvoicePrecisionModel", true);
        var precision = Convert.FromBase64String((string)precisionModel.GetMethod("Target", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));
        var writer = (DbContext)Activator.CreateInstance(program.GetType("DalvoTix.Tools.PreciseInvoiceWriterContext", true), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { NoServer }, null);
        using (writer)
            if (!XNode.DeepEquals(OfflineSsdl(writer), Ssdl(precision))) throw new InvalidOperationException("The precision model differs from PreciseInvoiceWriterContext's model.");

        // EF names an automatic migration taken before an explicit one after that migration, one tick earlier.
        var baseline = ids[0];
        var alias = (long.Parse(baseline.Substring(0, 15)) - 1) + baseline.Substring(15) + "_AutomaticMigration";
        var catalog = new XElement("MigrationCatalog",
            new XAttribute("Mode", DualMode), new XAttribute("Version", version), new XAttribute("Context", configuration.ContextKey),
            new XAttribute("Latest", latest), new XAttribute("Anchor", anchor),
            new XAttribute("EFVersion", FileVersionInfo.GetVersionInfo(typeof(DbContext).Assembly.Location).ProductVersion.Split('+')[0]),
            ids.Select(id => new XElement("Migration", new XAttribute("Id", id), new XAttribute("ModelSHA256", Sha256(targets[id])))),
            new XElement("HistoricalAlias", new XAttribute("Id", alias), new XAttribute("CanonicalId", baseline)),
            new XElement("PreparedPrecision", new XAttribute("Id", (string)precisionModel.GetField("Id", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)), new XAttribute("ModelSHA256", Sha256(precision))),
            new XElement("LatestModel", Convert.ToBase64String(targets[latest])),
            recorder.Batches.Select(sql => new XElement("Batch", new XCData(sql))));
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(args[2])));
        catalog.Save(args[2]);
        return 0;
    }
}
