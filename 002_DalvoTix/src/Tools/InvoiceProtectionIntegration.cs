/*
 * Wraps invoice-saving work on a MedContext in a protection protocol, but only for contexts
 * registered through one of the two Enable methods. Registration stores a private copy of the
 * options in a weak table keyed by the context, so the state lasts as long as the context does.
 * Execute looks up that state and lets only one run proceed at a time. It asks
 * InvoiceProtectionProtocol to run the core callback with a resolver that gathers the affected
 * document codes, then records whether the run succeeded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Threading;
using DalvoTix.Context;
using DalvoTix.Tablo;

namespace DalvoTix.Tools
{
    internal static class InvoiceProtectionIntegration
    {
        /// <summary>
        /// Accepts only enabled options marked for local test transport, on a context whose
        /// connection targets a LocalDB instance and the MedOtomasyon_Test database; anything else
        /// throws before registration.
        /// </summary>
        internal static void EnableForIsolatedTest(MedContext context, InvoiceProtectionOptions options)
        {
            if (context == null || options == null || !options.Enabled || !options.AllowLocalTestTransport
                || !context.Database.Connection.DataSource.StartsWith(@"(localdb)\", StringComparison.OrdinalIgnoreCase)
                || context.Database.Connection.Database != "MedOtomasyon_Test")
                throw new InvalidOperationException("Yalnızca izole TEST context'i etkinleştirilebilir.");
            // The options are copied, with the digest cloned and Enabled forced true, so later
            // changes to the caller's object cannot alter the registered state.
            // ConditionalWeakTable.Add throws if the context is already registered.
            TestContexts.Add(context, new TestState { Options = new InvoiceProtectionOptions
            { Enabled = true, ExpectedServer = options.ExpectedServer, ExpectedDatabase = options.ExpectedDatabase, ExpectedLogin = options.ExpectedLogin, ExpectedDatabaseId = options.ExpectedDatabaseId, ExpectedContractDigest = options.ExpectedContractDigest == null ? null : (byte[])options.ExpectedContractDigest.Clone(), AllowLocalTestTransport = true, ProtocolVersion = options.ProtocolVersion } });
        }

        internal static bool IsEnabled(MedContext context)
        {
            TestState state;
            return context != null && TestContexts.TryGetValue(context, out state);
        }

        /// <summary>
        /// Server approval requires protocol version 3 in the registered options; unregistered or
        /// null contexts return false.
        /// </summary>
        internal static bool UsesServerApproval(MedContext context)
        {
            TestState state;
            return context != null && TestContexts.TryGetValue(context, out state) && state.Options.ProtocolVersion == 3;
        }

        internal static void EnableForProvisionedChannel(InvoiceWriterContext context, InvoiceProtectionOptions options)
        {
            // Unlike the test path, test transport must be off, and the connection must still be
            // closed, so registration happens before anything has used it.
            if (context == null || options == null || !options.Enabled || options.AllowLocalTestTransport || context.Database.Connection.State != ConnectionState.Closed) throw new InvalidOperationException("Ayrı fatura bağlantısı doğrulanamadı.");
            TestContexts.Add(context, new TestState { Options = new InvoiceProtectionOptions
            { Enabled = true, ExpectedServer = options.ExpectedServer, ExpectedDatabase = options.ExpectedDatabase, ExpectedLogin = options.ExpectedLogin, ExpectedDatabaseId = options.ExpectedDatabaseId, ExpectedContractDigest = options.ExpectedContractDigest == null ? null : (byte[])options.ExpectedContractDigest.Clone(), AllowLocalTestTransport = false, ProtocolVersion = options.ProtocolVersion } });
        }

        /// <summary>
        /// Unregistered contexts run core directly, with no protection. For registered ones, Status
        /// moves atomically from 0 to 1, so a second concurrent or nested call on the same context
        /// throws instead of running.
        /// </summary>
        internal static bool Execute(MedContext context, IEnumerable<Fis> documents, IEnumerable<string> codes, Func<MedContext, bool> core)
        {
            TestState state;
            if (!TestContexts.TryGetValue(context, out state)) return core(context);
            if (Interlocked.CompareExchange(ref state.Status, 1, 0) != 0) throw new InvalidOperationException("Kayıt oturumu kullanılamıyor; ekranı kapatıp yeniden açınız.");
            // ok stays false if ExecuteResolved throws, so both a false result and an exception
            // set Status to 2. After that, every later call on this context throws; only a true
            // result returns Status to 0.
            bool ok = false;
            try
            {
                ok = InvoiceProtectionProtocol.ExecuteResolved(context, state.Options, c => Resolve(c, documents, codes), core, CancellationToken.None);
                return ok;
            }
            finally { Interlocked.Exchange(ref state.Status, ok ? 0 : 2); }
        }

        /// <summary>
        /// Builds the family of document codes that a save touches, and returns it only when
        /// protection is needed.
        /// </summary>
        private static IEnumerable<string> Resolve(MedContext context, IEnumerable<Fis> documents, IEnumerable<string> seeds)
        {
            // Runs first so that entries edited without notification report their real state to
            // the scans below.
            context.ChangeTracker.DetectChanges();
            HashSet<string> family = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            // Null and empty codes are skipped, and comparison ignores case, so "A1" and "a1"
            // count once.
            Action<string> add = code => { if (!string.IsNullOrEmpty(code)) family.Add(code); };
            foreach (string code in seeds ?? Enumerable.Empty<string>()) add(code);
            foreach (Fis document in documents ?? Enumerable.Empty<Fis>())
                if (document != null) { add(document.FisKodu); add(document.FisBaglantiKodu); }
            // For modified or deleted documents, both current and original codes are added, so a
            // document moved to another code still brings in its old family.
            foreach (DbEntityEntry<Fis> entry in context.ChangeTracker.Entries<Fis>().Where(e => e.State != EntityState.Unchanged))
            {
                add(entry.Entity.FisKodu); add(entry.Entity.FisBaglantiKodu);
                if (entry.State != EntityState.Added && entry.State != EntityState.Detached)
                { add((string)entry.OriginalValues["FisKodu"]); add((string)entry.OriginalValues["FisBaglantiKodu"]); }
            }
            bool priceChanged = false;
            // Stock movements are scanned in every state, including Unchanged, unlike the document
            // loop above.
            foreach (DbEntityEntry<StokHareket> entry in context.ChangeTracker.Entries<StokHareket>())
            {
                add(entry.Entity.FisKodu);
                // A price with more than two decimals flags the save: 12.345 rounds to 12.35 and
                // differs, while 12.50 rounds to itself.
                if (entry.Entity.BirimFiyati.HasValue && decimal.Round(entry.Entity.BirimFiyati.Value, 2) != entry.Entity.BirimFiyati.Value) priceChanged = true;
                if (entry.State != EntityState.Added && entry.State != EntityState.Detached) add((string)entry.OriginalValues["FisKodu"]);
            }
            foreach (DbEntityEntry<KasaHareket> entry in context.ChangeTracker.Entries<KasaHareket>())
            {
                add(entry.Entity.FisKodu);
                if (entry.State != EntityState.Added && entry.State != EntityState.Detached) add((string)entry.OriginalValues["FisKodu"]);
            }
            HashSet<string> visited = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            bool stored = false;
            // The family grows while it is walked. Each pass visits one unvisited code and adds
            // any linked codes found in the database, so the loop ends only when every collected
            // code has been visited.
            while (visited.Count != family.Count)
            {
                // Checked before each visit, so a family that has grown past 256 codes stops the
                // walk.
                if (family.Count > 256) throw new InvalidOperationException("Belge ailesi sınırı aşıldı; işlem durduruldu.");
                string code = family.First(x => !visited.Contains(x)); visited.Add(code);
                // Whitespace-only codes get past the add filter and are rejected here, as are
                // codes longer than 20 characters or with surrounding spaces.
                if (string.IsNullOrWhiteSpace(code) || code.Length > 20 || code != code.Trim()) throw new InvalidOperationException("Belge ailesi kodu geçersiz.");
                // Any code already in the registry table marks the family as stored. HOLDLOCK
                // holds the read range locks until the surrounding transaction ends.
                stored |= context.Database.SqlQuery<int>("SELECT COUNT(*) FROM dbo.MedInvoiceProtectionRegistry WITH(HOLDLOCK) WHERE FisKodu=@p0", code).Single() != 0;
                // Links are followed in both directions, in the live and archive tables. Table
                // names come only from this fixed array, and the code is passed as a parameter.
                foreach (string table in new[] { "Fisler", "Fisler_Arsiv" })
                    foreach (string other in context.Database.SqlQuery<string>("SELECT FisKodu FROM dbo." + table + " WITH(HOLDLOCK) WHERE FisBaglantiKodu=@p0 UNION SELECT FisBaglantiKodu FROM dbo." + table + " WITH(HOLDLOCK) WHERE FisKodu=@p0", code)) add(other);
            }
            // Example: two codes with no registry row and only two-decimal prices return an empty
            // array; if either condition holds, every collected code is returned.
            return priceChanged || stored ? family.ToArray() : new string[0];
        }

        /// <summary>
        /// Weak keys let an unreferenced context and its state be collected without explicit
        /// unregistering.
        /// </summary>
        private static readonly ConditionalWeakTable<MedContext, TestState> TestContexts = new ConditionalWeakTable<MedContext, TestState>();

        private sealed class TestState
        {
            internal InvoiceProtectionOptions Options;
            /// <summary>
            /// 0 means idle, 1 running, and 2 that a run failed or threw and the context is
            /// blocked; Status is changed only through Interlocked.
            /// </summary>
            internal int Status;
        }
    }
}
