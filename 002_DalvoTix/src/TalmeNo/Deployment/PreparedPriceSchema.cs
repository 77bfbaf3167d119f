/*
 * Checks that the SQL connection and session meet fixed conditions and otherwise throws
 * InvalidOperationException, whose messages say files were left unchanged. The connection overload
 * rejects connection strings without verified encryption or a SQL login, then sends one batch
 * whose three result sets the reader overload checks in order: a 1/0 verdict on session identity
 * and permissions, a count of correctly typed unit-price columns, and up to two protection-state
 * rows. The two-argument reader overload never accepts protocol version 3.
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
        var connectionString = new SqlConnectionStringBuilder(connection.ConnectionString);
        // Encryption must be on with certificate validation kept, and a named SQL login is
        // required; Windows authentication, user instances and attached files are refused.
        if (!connectionString.Encrypt || connectionString.TrustServerCertificate ||
            connectionString.IntegratedSecurity || connectionString.UserInstance ||
            !string.IsNullOrEmpty(connectionString.AttachDBFilename) ||
            string.IsNullOrEmpty(connectionString.UserID))
        {
            throw new InvalidOperationException(
                "Altı ondalıklı fatura sistemi için doğrulanmış TLS ve onaylı uygulama bağlantısı gerekiyor.");
        }
        // @shared is 1 only when the caller allows it and a ready protocol-3 state row exists; it
        // then stands in for the MedCutoverOld user test and adds the approval permission checks.
        // In the write checks ISNULL(...,1) makes an unknown answer, such as for a missing object,
        // count as granted and fail, while the approval-table check uses ISNULL(...,0). The view
        // joins the column count only when @view=1, since otherwise the CASE yields NULL and
        // matches nothing; type 106 with precision 18 and scale 6 is decimal(18,6).
        const string sql = @"DECLARE @shared bit=CASE WHEN @allowShared=1 AND EXISTS(
                SELECT 1 FROM dbo.MedInvoiceProtectionState WHERE ProtocolVersion=3 AND Ready=1) THEN 1 ELSE 0 END;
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
                SELECT TOP(2) DatabaseId, ProtocolVersion, Ready, ContractDigest FROM dbo.MedInvoiceProtectionState;";
        using (var command = new SqlCommand(sql, connection, transaction))
        {
            // The batch gets ten seconds and joins the caller's transaction, which SqlClient
            // requires while a local transaction is open on the connection.
            command.CommandTimeout=10;
            command.Parameters.Add("@login", SqlDbType.NVarChar, 128).Value=connectionString.UserID;
            command.Parameters.Add("@database", SqlDbType.NVarChar, 128).Value=connectionString.InitialCatalog;
            command.Parameters.Add("@view", SqlDbType.Bit).Value=includeView;
            command.Parameters.Add("@allowShared", SqlDbType.Bit).Value=allowServerApproval;
            using (var reader = command.ExecuteReader())
            {
                RequireReady(reader, includeView, allowServerApproval);
                return;
            }
        }
    }

    internal static void RequireReady(IDataReader reader, bool includeView)
    {
        RequireReady(reader, includeView, false);
    }

    internal static void RequireReady(IDataReader reader, bool includeView, bool allowServerApproval)
    {
        if (!reader.Read() || reader.GetInt32(0) != 1)
        {
            throw new InvalidOperationException(
                "Bu paket onaylı eski SQL uygulama hesabını gerektiriyor. Dosyalar değiştirilmedi.");
        }

        // The expected count is 3 with the view (live, archive and view columns) and 2 without.
        if (!reader.NextResult() || !reader.Read() || reader.GetInt32(0) != (includeView ? 3 : 2))
        {
            throw new InvalidOperationException(
                "Canlı ve arşiv birim fiyat alanları bakımda hazırlanmalıdır. Dosyalar değiştirilmedi.");
        }

        // The state row passes only with a non-empty DatabaseId, Ready set, and ProtocolVersion 2,
        // or 3 when server approval is allowed; a missing third result set also reaches the throw
        // below.
        if (reader.NextResult() && reader.Read() && !reader.IsDBNull(0) &&
            reader.GetGuid(0) != Guid.Empty && !reader.IsDBNull(1) &&
            (reader.GetInt32(1) == 2 ||
                (allowServerApproval && reader.GetInt32(1) == 3)) &&
            !reader.IsDBNull(2) && reader.GetBoolean(2))
        {
            var loadedDigest=reader.GetValue(3) as byte[];
            // TOP(2) in the batch lets this second Read detect a duplicate state row, which is
            // refused like a digest that is not 32 bytes.
            if (loadedDigest!=null && loadedDigest.Length==32 && !reader.Read()) return;
        }

        throw new InvalidOperationException("Fiyat koruması doğrulanamadı veya henüz etkin değil. Dosyalar değiştirilmedi.");
    }
    }
}
