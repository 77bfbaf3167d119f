/*
 * Checks, before any files change, that the connection uses a restricted SQL login and that the
 * database has the expected price columns and protection state. The connection string is checked
 * on the client first. Then one batch returns three result sets, which the reader overload checks
 * in order, and any failed check throws InvalidOperationException.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace TalmeNo.Deployment
{
    internal static class PreparedPriceSchema
    {
        internal static void RequireReady(SqlConnection connection, SqlTransaction transaction, bool includeView, bool allowServerApproval = false)
        {
            var settings = new SqlConnectionStringBuilder(connection.ConnectionString);
            // Requires encryption with certificate validation and a SQL login with a user ID.
            // Integrated security, user instances and attached database files are rejected.
            if (!settings.Encrypt || settings.TrustServerCertificate || settings.IntegratedSecurity || settings.UserInstance || !String.IsNullOrEmpty(settings.AttachDBFilename) || String.IsNullOrEmpty(settings.UserID))
                throw new InvalidOperationException("Altı ondalıklı fatura sistemi için doğrulanmış TLS ve onaylı uygulama bağlantısı gerekiyor.");
            // The first SELECT yields 1 only for the expected login and database. It requires no
            // server- or database-level admin rights, MedCutoverCrud but not
            // DalvoTixPrecisionWriter membership, and no write rights on the migration history or
            // protection state tables. ISNULL(...,1) counts an unknown permission as granted, so a
            // missing object fails the check. Shared mode needs @allowShared and a ready
            // protocol-3 row. It replaces the MedCutoverOld user test with procedure-level
            // permission checks.
            using (var guard = new SqlCommand(@"DECLARE @shared bit=CASE WHEN @allowShared=1 AND EXISTS
                (SELECT 1 FROM dbo.MedInvoiceProtectionState WHERE ProtocolVersion=3 AND Ready=1) THEN 1 ELSE 0 END;
                SELECT CASE WHEN (USER_NAME()=N'MedCutoverOld' OR @shared=1)
                AND ORIGINAL_LOGIN()=@login AND DB_NAME()=@database AND SUSER_SNAME()=ORIGINAL_LOGIN()
                AND IS_SRVROLEMEMBER(N'sysadmin')=0 AND HAS_PERMS_BY_NAME(NULL,NULL,'CONTROL SERVER')=0
                AND IS_MEMBER(N'db_owner')=0 AND IS_MEMBER(N'db_securityadmin')=0 AND IS_MEMBER(N'db_ddladmin')=0
                AND HAS_PERMS_BY_NAME(DB_NAME(),N'DATABASE',N'CONTROL')=0
                AND HAS_PERMS_BY_NAME(DB_NAME(),N'DATABASE',N'ALTER')=0
                AND HAS_PERMS_BY_NAME(N'dbo.Stoklar',N'OBJECT',N'ALTER')=0
                AND IS_MEMBER(N'MedCutoverCrud')=1 AND IS_MEMBER(N'DalvoTixPrecisionWriter')=0
                AND (@shared=0 OR (
                    HAS_PERMS_BY_NAME(N'dbo.MedOpenInvoiceWriteApproval',N'OBJECT',N'EXECUTE')=1
                    AND HAS_PERMS_BY_NAME(N'dbo.MedReadInvoiceApprovalGuard',N'OBJECT',N'EXECUTE')=1
                    AND ISNULL(HAS_PERMS_BY_NAME(N'dbo.MedIssueInvoiceWriteApproval',N'OBJECT',N'EXECUTE'),0)=0
                    AND ISNULL(HAS_PERMS_BY_NAME(N'dbo.MedInvoiceProtectionRegistry',N'OBJECT',N'INSERT'),1)=0
                    AND NOT EXISTS(SELECT 1 FROM (VALUES(N'dbo.MedInvoiceWriteApproval'),(N'dbo.MedInvoiceWriteApprovalDocument')) t(name)
                    CROSS JOIN (VALUES(N'SELECT'),(N'INSERT'),(N'UPDATE'),(N'DELETE'),(N'ALTER'),(N'CONTROL')) p(permission)
                    WHERE ISNULL(HAS_PERMS_BY_NAME(t.name,N'OBJECT',p.permission),0)<>0)))
                AND NOT EXISTS(
                    SELECT 1 FROM (VALUES(N'dbo.__MigrationHistory'),(N'dbo.MedInvoiceProtectionState')) AS target(Name)
                    CROSS JOIN (VALUES(N'INSERT'),(N'UPDATE'),(N'DELETE'),(N'ALTER'),(N'CONTROL')) AS tested_permission(Name)
                    WHERE ISNULL(HAS_PERMS_BY_NAME(target.Name,N'OBJECT',tested_permission.Name),1)<>0)
                AND NOT EXISTS(
                    SELECT 1 FROM (VALUES(N'dbo.__MigrationHistory'),(N'dbo.MedInvoiceProtectionState')) AS target(Name)
                    JOIN sys.columns AS col ON col.object_id=OBJECT_ID(target.Name)
                    WHERE ISNULL(HAS_PERMS_BY_NAME(target.Name,N'OBJECT',N'UPDATE',col.name,N'COLUMN'),1)<>0)
                THEN 1 ELSE 0 END;
                SELECT COUNT(*) FROM sys.columns AS col
                WHERE col.object_id IN (OBJECT_ID(N'dbo.StokHareketleri',N'U'), OBJECT_ID(N'dbo.StokHareketleri_Arsiv',N'U'),
                  CASE WHEN @view=1 THEN OBJECT_ID(N'dbo.vw_StokHareketleri_All',N'V') END)
                  AND col.name=N'BirimFiyati' AND col.system_type_id=106 AND col.user_type_id=106
                  AND col.precision=18 AND col.scale=6 AND col.is_nullable=1;
                SELECT TOP(2) DatabaseId, ProtocolVersion, Ready, ContractDigest FROM dbo.MedInvoiceProtectionState;", connection, transaction))
            {
                guard.CommandTimeout = 10;
                guard.Parameters.Add("@login", SqlDbType.NVarChar, 128).Value = settings.UserID;
                guard.Parameters.Add("@database", SqlDbType.NVarChar, 128).Value = settings.InitialCatalog;
                // The second SELECT counts BirimFiyati columns of type decimal(18,6) that allow
                // nulls, where type id 106 is decimal. When @view is 0, the CASE gives NULL, which
                // matches nothing in IN.
                guard.Parameters.Add("@view", SqlDbType.Bit).Value = includeView;
                guard.Parameters.Add("@allowShared", SqlDbType.Bit).Value = allowServerApproval;
                // The third SELECT uses TOP(2) so the reader can detect a second state row.
                using (var reader = guard.ExecuteReader()) RequireReady(reader, includeView, allowServerApproval);
            }
        }
        /// <summary>
        /// Defaults shared approval to off, so only protocol version 2 passes.
        /// </summary>
        internal static void RequireReady(IDataReader reader, bool includeView)
        { RequireReady(reader, includeView, false); }
        internal static void RequireReady(IDataReader reader, bool includeView, bool allowServerApproval)
        {
            if (!reader.Read() || reader.GetInt32(0) != 1)
                throw new InvalidOperationException("Bu paket onaylı eski SQL uygulama hesabını gerektiriyor. Dosyalar değiştirilmedi.");
            // Expects 2 columns for the live and archive tables, or 3 when the view is included.
            if (!reader.NextResult() || !reader.Read() || reader.GetInt32(0) != (includeView ? 3 : 2))
                throw new InvalidOperationException("Canlı ve arşiv birim fiyat alanları bakımda hazırlanmalıdır. Dosyalar değiştirilmedi.");
            // Requires exactly one state row with a non-empty DatabaseId, ProtocolVersion 2 (or 3
            // when server approval is allowed), Ready set and a 32-byte ContractDigest. The last
            // Read must return false. Example: ProtocolVersion 3 with allowServerApproval false
            // throws.
            if (!(reader.NextResult() && reader.Read() && !reader.IsDBNull(0) && reader.GetGuid(0) != Guid.Empty &&
                !reader.IsDBNull(1) && (reader.GetInt32(1) == 2 || (allowServerApproval && reader.GetInt32(1) == 3)) && !reader.IsDBNull(2) && reader.GetBoolean(2) &&
                reader.GetValue(3) is byte[] digest && digest.Length == 32 && !reader.Read()))
                throw new InvalidOperationException("Fiyat koruması doğrulanamadı veya henüz etkin değil. Dosyalar değiştirilmedi.");
        }
    }
}
