/*
 * Moves an existing installation to a signed package in two phases: PrepareDatabase and
 * StageFleetConnection read the current connection, may swap in a per-company login, rewrite
 * settings and run the database transition, and InstallWithSettings later replaces the program
 * files. Each phase gets the SHA-256 of Settings.ini taken when the updater opened and rechecks it
 * around risky steps, so any outside edit aborts the run. A settings rewrite produces a new staged
 * hash, which the next phase must receive. Scratch work happens in temp folders removed in finally
 * blocks, and a Settings.ini.lock file opened without sharing serializes settings writers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using MedUpdate;
namespace DalvoTix.FirstPass {
internal static class SetupCore {
 internal static readonly bool UsesStagedLegacySettings = new Version("1.1.0.128") >= new Version(1,1,0,87);
 internal static bool KeepsLegacyConnection(Version version, bool requiresProtectedWriter) {
  return !requiresProtectedWriter && (version == new Version(1,1,0,120) || version >= new Version(1,1,0,123));
 }
 internal static string EnrollmentDirectory { get { return Path.Combine(InvoiceUpgradeEnrollment.DataDirectory,"UpgradeEnrollment"); } }
 /// <summary>
 /// The trailing separator keeps a sibling such as "Temp2" from passing the prefix test. Only
 /// folders named DalvoTix-* under the temp path are deleted, and a reparse point is refused
 /// rather than followed.
 /// </summary>
 internal static void DeleteTemp(string path){string full=Path.GetFullPath(path), temp=Path.GetFullPath(Path.GetTempPath()).TrimEnd(Path.DirectorySeparatorChar)+Path.DirectorySeparatorChar;
  // Throws rather than skipping, so a bad path is reported. The name test is case-sensitive, while
  // the prefix test ignores case.
  if(!full.StartsWith(temp,StringComparison.OrdinalIgnoreCase)||!Path.GetFileName(full).StartsWith("DalvoTix-",StringComparison.Ordinal))throw new InvalidOperationException("Geçici kurulum yolu doğrulanamadı.");
  // A missing folder is a no-op, so finally blocks can call this after partial setup.
  if(Directory.Exists(full)){ if((File.GetAttributes(full)&FileAttributes.ReparsePoint)!=0)throw new InvalidOperationException("Geçici kurulum dizini bağlantı olamaz."); Directory.Delete(full,true);}
 }
 /// <summary>
 /// Returns uppercase hex with the dashes removed, 64 characters for SHA-256. Callers compare it
 /// with a hash taken earlier to detect edits.
 /// </summary>
 internal static string Hash(string path){ using(var stream=File.OpenRead(path))using(var sha=SHA256.Create())return BitConverter.ToString(sha.ComputeHash(stream)).Replace("-",""); }
 internal static void ValidateRoot(string root){root=Path.GetFullPath(root).TrimEnd(Path.DirectorySeparatorChar); if(!Directory.Exists(root)||!File.Exists(Path.Combine(root,"DalvoTix.exe"))||!File.Exists(Path.Combine(root,"Settings.ini")))throw new InvalidOperationException("Mevcut program klasörü bulunamadı. Yeni müşteri kurulumu için teknik desteğe başvurunuz.");
  // An empty settings file is refused before anything reads or rewrites it.
  if(new FileInfo(Path.Combine(root,"Settings.ini")).Length==0)throw new InvalidOperationException("Bağlantı ayar dosyası boş. Özgün ayar yedeğini geri yüklemek için TalmeNo desteğine başvurunuz.");
  // Walks from root up to the drive root, so a link anywhere in the ancestry blocks installation.
  for(var d=new DirectoryInfo(root);d!=null;d=d.Parent) if((d.Attributes&FileAttributes.ReparsePoint)!=0) throw new InvalidOperationException("Bağlantı üzerinden kurulum yapılamaz.");
  // Only files that exist are checked, because UpdateTrust.xml may be absent before the first
  // install.
  foreach(var f in new[]{"DalvoTix.exe","Settings.ini","UpdateTrust.xml"}) { var p=Path.Combine(root,f); if(File.Exists(p)&&(File.GetAttributes(p)&FileAttributes.ReparsePoint)!=0) throw new InvalidOperationException("Kurulum dosyası bir bağlantı olamaz.");}
  Version v; if(!Version.TryParse(FileVersionInfo.GetVersionInfo(Path.Combine(root,"DalvoTix.exe")).FileVersion,out v)||v>new Version("1.1.0.128")) throw new InvalidOperationException("Mevcut sürüm bu kurulumla değiştirilemez."); }
 /// <summary>
 /// Blocks only when a process with one of these names runs its main module directly from root,
 /// compared case-insensitively with root as passed. If such a process cannot be inspected, the
 /// check fails instead of assuming the process runs elsewhere.
 /// </summary>
 internal static void RequireClosed(string root){foreach(var n in new[]{"DalvoTix","MedGuncelleme","MedGuncel"})foreach(var p in Process.GetProcessesByName(n))using(p){bool inside=false; try{inside=string.Equals(Path.GetDirectoryName(p.MainModule.FileName),root,StringComparison.OrdinalIgnoreCase);}catch{throw new InvalidOperationException("Programın kapalı olduğu doğrulanamadı. Açık programları kapatıp yeniden deneyiniz.");} if(inside)throw new InvalidOperationException("Medikal Otomasyon'u ve güncelleyicisini kapatıp yeniden deneyiniz.");}}
 /// <summary>
 /// CreateNew refuses to overwrite, so each resource needs a fresh path. The target opens before
 /// the null check, so a missing resource leaves an empty file, and the caller's work-folder
 /// cleanup removes it.
 /// </summary>
 internal static void ExtractResource(string name,string path){using(var source=Assembly.GetExecutingAssembly().GetManifestResourceStream(name))using(var target=new FileStream(path,FileMode.CreateNew,FileAccess.Write)){ if(source==null)throw new InvalidDataException("Kurulum paketi eksik.");source.CopyTo(target);}}
 /// <summary>
 /// Three formats are handled: a "DPAPI1:" prefix, a plain INI starting with "[", or the legacy
 /// encrypted form. The legacy form needs DALVOTIX_LEGACY_KEY in this process and
 /// MedKutuphane.dll from the root.
 /// </summary>
 internal static string ReadConnection(string root){string text=File.ReadAllText(Path.Combine(root,"Settings.ini")); if(text.StartsWith("DPAPI1:",StringComparison.Ordinal))text=PendingLegacySettings.Unprotect(text); else if(!text.TrimStart().StartsWith("[",StringComparison.Ordinal))text=DecryptLegacy(root,text); return ParseConnection(text);}
 /// <summary>
 /// Loads the library bytes from root, finds the Crypto type and its CryptoTypes enum by
 /// reflection, and calls Decrypt with the Rijndael member and the key from this process's
 /// environment. Only exceptions thrown inside Decrypt become the read-failure message; other
 /// failures surface as they are.
 /// </summary>
 internal static string DecryptLegacy(string root,string text){string key=Environment.GetEnvironmentVariable("DALVOTIX_LEGACY_KEY",EnvironmentVariableTarget.Process); if(string.IsNullOrWhiteSpace(key))throw new InvalidOperationException("Bağlantı ayarları eski şifreli biçimde. TalmeNo desteği ayarları bu Windows hesabında güvenli biçime dönüştürmeli. Dosyalar değiştirilmedi."); var bytes=File.ReadAllBytes(Path.Combine(root,"MedKutuphane.dll")); var type=Assembly.Load(bytes).GetType("Crypto",true); var decryption=Enum.Parse(type.GetNestedType("CryptoTypes"),"encTypeRijndael"); try{text=(string)type.GetMethod("Decrypt",new[]{typeof(string),typeof(string),decryption.GetType()}).Invoke(Activator.CreateInstance(type),new object[]{text,key,decryption});}catch(TargetInvocationException){throw new InvalidOperationException("Eski bağlantı ayarları bu Windows oturumunda okunamadı. TalmeNo desteğine başvurunuz. Dosyalar değiştirilmedi.");} return text;}
 /// <summary>
 /// Splits on CR or LF and tracks whether the current section is [DatabaseAyarlari]; the first
 /// BaglantiCumlesi key in that section wins. The split is at the first '=', so 'BaglantiCumlesi =
 /// Server=a;Database=b' yields 'Server=a;Database=b'. If nothing matches, the method throws.
 /// </summary>
 internal static string ParseConnection(string text){var section=false;foreach(var line in text.Split(new[]{"\r","\n"},StringSplitOptions.RemoveEmptyEntries)){var v=line.Trim(); if(v.StartsWith("["))section=v.Equals("[DatabaseAyarlari]",StringComparison.OrdinalIgnoreCase); else if(section&&v.IndexOf('=')>0){int p=v.IndexOf('=');if(v.Substring(0,p).Trim().Equals("BaglantiCumlesi",StringComparison.OrdinalIgnoreCase))return v.Substring(p+1).Trim();}} throw new InvalidOperationException("Mevcut bağlantı ayarı okunamadı. Ayarlar değiştirilmedi.");}
 /// <summary>
 /// SQL and decryption failures become messages that say nothing was changed; other exceptions pass
 /// through.
 /// </summary>
 internal static void CheckDatabase(string root){try{ TalmeNo.Deployment.DatabaseTransition.Check(ReadConnection(root)); }catch(SqlException){throw new InvalidOperationException("Sunucu bağlantısı veya veritabanı uyumu doğrulanamadı. Dosyalar değiştirilmedi.");}catch(CryptographicException){throw new InvalidOperationException("Ayarlar bu Windows hesabında okunamıyor. Kurulumu programı kullandığınız Windows hesabında açınız.");}}
 /// <summary>
 /// Text counts as legacy when it has no DPAPI1 prefix and does not begin with '['. With staging
 /// on, legacy text or a known staged hash routes the read through the staged copy, and
 /// PendingLegacySettings.Read may update stagedHash by ref. With staging off, a staged hash is
 /// rejected.
 /// </summary>
 internal static string ReadUpgradeConnection(string root,string settingsHash,ref string stagedHash){ var settings=Path.Combine(root,"Settings.ini"); if(Hash(settings)!=settingsHash) throw new InvalidOperationException("Bağlantı ayarları değişti. Güncelleyiciyi yeniden açın."); string text=File.ReadAllText(settings); bool legacy=!text.StartsWith("DPAPI1:",StringComparison.Ordinal)&&!text.TrimStart().StartsWith("[",StringComparison.Ordinal); if(UsesStagedLegacySettings){if(legacy||stagedHash!=null){ if(!File.Exists(PendingLegacySettings.StagePath(settings)))throw new InvalidOperationException("Bağlantı ayarları eski şifreli biçimde. TalmeNo desteğiyle R3 ayar dönüştürücüsünü çalıştırıp güncelleyiciyi yeniden açın.");return ParseConnection(PendingLegacySettings.Unprotect(PendingLegacySettings.Read(settings,settingsHash,ref stagedHash)));}} else if(stagedHash!=null)throw new InvalidOperationException("Bağlantı ayarları değişti. Güncelleyiciyi yeniden açın."); return ReadConnection(root);}
 /// <summary>
 /// Returns the staged-settings hash that the install phase must receive. The hash changes only
 /// when this method rewrites Settings.ini, and reportDeviceRequest receives the device request
 /// value when the caller supplies it.
 /// </summary>
 internal static string PrepareDatabase(string root,string settingsHash,string stagedHash,IProgress<string> progress,Action<string> reportDeviceRequest=null){
  // Captured before any call can reassign stagedHash. A planned relogin disables the scoped-login
  // path and the device-profile fallback.
  bool plannedRelogin=stagedHash!=null;
  RequireClosed(root);
  var settings=Path.Combine(root,"Settings.ini");
  if(Hash(settings)!=settingsHash)throw new InvalidOperationException("Bağlantı ayarları değişti; yeniden deneyiniz.");
  var connection=ReadUpgradeConnection(root,settingsHash,ref stagedHash);
  // Checked on both sides of the read, so an edit made during decryption or staging is caught.
  if(Hash(settings)!=settingsHash)throw new InvalidOperationException("Bağlantı ayarları değişti; yeniden deneyiniz.");
  // Holds the extracted package for the signature checks and writer probes, and is deleted in the
  // finally block.
  string work=Path.Combine(Path.GetTempPath(),"DalvoTix-database-"+Guid.NewGuid().ToString("N"));Directory.CreateDirectory(work);
  try{
   foreach(var name in new[]{"payload.zip","payload.sig","trust.xml"})ExtractResource(name,Path.Combine(work,name));
    SafeUpdate.Verify(Path.Combine(work,"payload.zip"),Path.Combine(work,"payload.sig"),Path.Combine(work,"trust.xml"));
    SafeUpdate.CheckRuntime(Path.Combine(work,"payload.zip"));
   // An installed trust file must match the package's trust text exactly. A missing one is
   // accepted here.
   string trustTarget=Path.Combine(root,"UpdateTrust.xml"); if(File.Exists(trustTarget)&&File.ReadAllText(trustTarget)!=File.ReadAllText(Path.Combine(work,"trust.xml")))throw new InvalidOperationException("Kurulu güncelleme anahtarı farklı; geçiş yapılmadı.");
   if(Hash(settings)!=settingsHash)throw new InvalidOperationException("Bağlantı ayarları değişti; yeniden deneyiniz.");
   // Repeated because the program may have been restarted during the extraction and verification
   // work.
   RequireClosed(root);
   bool protectedReady=TalmeNo.Deployment.DatabaseTransition.RequiresProtectedWriter(connection);
   var targetBuilder=new SqlConnectionStringBuilder(connection);
   var legacyScopedGap=KeepsLegacyConnection(new Version("1.1.0.128"),protectedReady);
   // Device registration is best-effort: each listed failure only reports a message, and the
   // upgrade continues on the current connection.
   if(!legacyScopedGap&&new Version("1.1.0.128")>=new Version(1,1,0,117)&&TalmeNo.Deployment.InvoiceDeviceKey.IsSupported(targetBuilder)){try{
    var deviceRequest=InvoiceUpgradeEnrollment.RegisterInvoiceApprovalDevice(targetBuilder);
    if(reportDeviceRequest!=null)reportDeviceRequest(deviceRequest);
    if(deviceRequest!=null)progress.Report("Fatura yetki isteği TalmeNo paneline iletildi. İstek bilgisi "+deviceRequest);
   }catch(Exception ex) when(ex is IOException||ex is InvalidOperationException||ex is HttpRequestException||ex is OperationCanceledException||ex is CryptographicException||ex is UnauthorizedAccessException||ex is FormatException||ex is ArgumentException){progress.Report("Fatura yetki isteği iletilemedi. Mevcut bağlantıyla güncelleme sürdürülecek.");}}
   // Stays null unless an authorized per-company connection passes both the transition check and
   // the service probes. On a listed failure it is cleared and dropped.
   SqlConnectionStringBuilder scoped=null;
   if(!protectedReady&&!plannedRelogin&&new Version("1.1.0.128")==new Version(1,1,0,116)&&InvoiceUpgradeEnrollment.IsSharedConnection(targetBuilder)){
    try{
     scoped=InvoiceUpgradeEnrollment.TryAuthorizedConnection(targetBuilder,EnrollmentDirectory,InvoiceUpgradeEnrollment.Endpoint);
     if(scoped!=null){TalmeNo.Deployment.DatabaseTransition.Check(scoped.ConnectionString);CheckApplicationServiceConnections(scoped);}
    }catch(Exception ex) when(ex is IOException||ex is InvalidOperationException||ex is HttpRequestException||ex is OperationCanceledException||ex is CryptographicException||ex is FormatException||ex is ArgumentException||ex is UnauthorizedAccessException||ex is SqlException){ if(scoped!=null)scoped.Clear();scoped=null;progress.Report("Firma bağlantısı doğrulanamadı. Güncelleme mevcut bağlantıyla sürdürülecek.");}
   }
   var stageTarget=scoped ?? targetBuilder;
   bool stagedProfileReady=false;
   if(!legacyScopedGap&&!protectedReady&&new Version("1.1.0.128")>=new Version(1,1,0,114)&&InvoiceUpgradeEnrollment.IsStageTarget(stageTarget)){
    // Rereads the connection with a copy of stagedHash, so the outer value stays untouched. Throws
    // if the connection text or the staged hash moved.
    Action validateWriterSource=delegate{var expectedSource=stagedHash;var liveSource=ReadUpgradeConnection(root,settingsHash,ref expectedSource);if(liveSource!=connection||expectedSource!=stagedHash)throw new InvalidOperationException("Bağlantı ayarları değişti. Güncelleyiciyi yeniden açın.");};
    try{
     // Stage passes the issued profile and any existing writer-profile bytes to the delegate,
     // which returns the bytes produced by the probe.
     stagedProfileReady=InvoiceUpgradeEnrollment.Stage(stageTarget,delegate(InvoiceUpgradeEnrollment.StagedProfile profile,byte[] existing){
      var writer=InvoiceUpgradeEnrollment.Connection(stageTarget.InitialCatalog,profile.login,profile.password);
      // The password is cleared once the writer builder holds it. The digest must hold 64 hex
      // characters, two per byte, so '0a' becomes byte 10. Bad hex throws FormatException and a
      // short string throws ArgumentOutOfRangeException; the catch below handles both.
      profile.password=null;byte[] contractDigest=Enumerable.Range(0,32).Select(i=>Convert.ToByte(profile.contract_digest.Substring(i*2,2),16)).ToArray();
      return VerifyWriterProfile(work,stageTarget.ConnectionString,writer.ConnectionString,profile.database_id,contractDigest,existing);
     },validateWriterSource,progress);
    }catch(Exception ex) when(ex is IOException||ex is InvalidOperationException||ex is HttpRequestException||ex is OperationCanceledException||ex is CryptographicException||ex is FormatException||ex is ArgumentException||ex is UnauthorizedAccessException){
     // Confirms settings are unchanged before the fallback continues. If they changed, its
     // exception escapes this catch and ends the run.
     validateWriterSource();
     progress.Report("Fatura profili henüz hazır değil. Mevcut fiyat şemasıyla güncelleme sürdürülecek.");
    }
   }
   // Settings are rewritten only when a scoped connection and a staged profile both exist. From
   // here on, the transition uses the scoped login.
   if(scoped!=null&&stagedProfileReady){connection=scoped.ConnectionString;stagedHash=SaveAuthorizedConnection(root,settings,settingsHash,stagedHash,connection);progress.Report("Firmaya özel bağlantı hazır. Program dosyalarıyla birlikte kurulacak.");}
   if(protectedReady&&TalmeNo.Deployment.DatabaseTransition.UsesServerApproval(connection)){
    TalmeNo.Deployment.DatabaseTransition.Check(connection);
    progress.Report("Sunucu fatura onayı doğrulandı. Mevcut bağlantı korunacak.");
   }else if(protectedReady&&new Version("1.1.0.128")>=new Version(1,1,0,112)){
    // Probes the reader connection and the local writer profile. If either fails with a SQL, IO or
    // invalid-operation error and no relogin was planned, device profiles are created and their
    // reader connection replaces the current one; otherwise the error propagates.
    try{TalmeNo.Deployment.DatabaseTransition.Check(connection);VerifyWriterProfile(work,connection);}
    catch(Exception ex) when(!plannedRelogin && (ex is SqlException||ex is IOException||ex is InvalidOperationException)){connection=PrepareDeviceProfiles(root,settings,settingsHash,ref stagedHash,connection,work,progress);}
   }
   // Receipts sit under local application data, outside the temp work folder, so the cleanup does
   // not remove them.
   string receipts=Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),"TalmeNo","MedikalOtomasyonUltimate","UpgradeReceipts");
   Directory.CreateDirectory(receipts);
    // The UTC timestamp plus a GUID keeps receipt names unique within the same second. Messages
    // from Prepare are forwarded to progress.
    TalmeNo.Deployment.DatabaseTransition.Prepare(connection,
     Path.Combine(receipts,"upgrade-"+DateTime.UtcNow.ToString("yyyyMMdd-HHmmss")+"-"+Guid.NewGuid().ToString("N")+".xml"),
     new Action<string>(delegate(string message){progress.Report(message);}));
    return stagedHash;
  }
  finally{DeleteTemp(work);}
 }
 /// <summary>
 /// One batch touches several databases through zero-row selects and check-only procedure calls. It
 /// proves the login can reach each object without reading or changing data. Any missing object or
 /// permission raises SqlException, and the 5-second timeout bounds a stalled server.
 /// </summary>
 static void CheckApplicationServiceConnections(SqlConnectionStringBuilder company){
  using(var connection=new SqlConnection(company.ConnectionString))
  using(var command=new SqlCommand("EXEC MedFull.dbo.DalvoTixLicenseCheck @Code=NULL;\r\nSELECT TOP (0) Kodu,Adi FROM Birimler.dbo.Birim;\r\nSELECT TOP (0) Id,SutKodu,SutAdi,YenilemeSuresi,Fiyat,Miktar,Kdv,Durum,Aciklama FROM Uyelik.dbo.sutlistesi;\r\nEXEC Chat.dbo.DalvoTixPublicChatList @CheckOnly=1;\r\nEXEC Chat.dbo.DalvoTixCompanySuggestionList @CheckOnly=1;",connection)){
   command.CommandTimeout=5;connection.Open();command.ExecuteNonQuery();
  }
 }

 /// <summary>
 /// Swaps a shared connection for a remotely approved per-company one and records it in settings.
 /// Every early exit returns the current stagedHash unchanged.
 /// </summary>
 internal static string StageFleetConnection(string root,string settingsHash,string stagedHash,IProgress<string> progress,System.Threading.CancellationToken cancellation){
  var version=new Version("1.1.0.128");
  if(version<new Version(1,1,0,119))return stagedHash;
  var settings=Path.Combine(root,"Settings.ini");
  var connection=ReadUpgradeConnection(root,settingsHash,ref stagedHash);
  var original=new SqlConnectionStringBuilder(connection);
  try{
   if(!InvoiceUpgradeEnrollment.IsSharedConnection(original))return stagedHash;
   if(KeepsLegacyConnection(version,false)&&!TalmeNo.Deployment.DatabaseTransition.RequiresProtectedWriter(original.ConnectionString))return stagedHash;
   // Blocks until approval or cancellation. GetAwaiter().GetResult() rethrows the task's own
   // exception rather than an AggregateException.
   var scoped=InvoiceUpgradeEnrollment.WaitForFleetConnection(original,progress,cancellation).GetAwaiter().GetResult();
   try{
    // Cancellation is checked before and after validation, so a cancelled run never reaches the
    // save.
    cancellation.ThrowIfCancellationRequested();progress.Report("Onay alındı. Firma bağlantısı ve uygulama izinleri doğrulanıyor…");
    TalmeNo.Deployment.DatabaseTransition.Check(scoped.ConnectionString);RequireScopedInvoiceAccess(scoped);CheckApplicationServiceConnections(scoped);cancellation.ThrowIfCancellationRequested();
    // The finally blocks clear both builders, including their passwords, whether or not the save
    // succeeds.
    return SaveAuthorizedConnection(root,settings,settingsHash,stagedHash,scoped.ConnectionString);
   }finally{scoped.Clear();}
  }finally{original.Clear();}
 }

 static void RequireScopedInvoiceAccess(SqlConnectionStringBuilder profile){
  // The query answers 1 only when four things hold: the login is in the expected database, it
  // holds no sysadmin, db_owner, CONTROL or ALTER ANY LOGIN right, it can read users, and it can
  // insert into the three movement tables. ISNULL turns an unknown answer into a failure in every
  // test.
  using(var connection=new SqlConnection(profile.ConnectionString))using(var command=new SqlCommand("SELECT CASE WHEN DB_NAME()=@database\r\n AND ISNULL(IS_SRVROLEMEMBER(N'sysadmin'),1)=0\r\n AND ISNULL(IS_MEMBER(N'db_owner'),1)=0\r\n AND ISNULL(HAS_PERMS_BY_NAME(DB_NAME(),N'DATABASE',N'CONTROL'),1)=0\r\n AND ISNULL(HAS_PERMS_BY_NAME(NULL,NULL,N'ALTER ANY LOGIN'),1)=0\r\n AND ISNULL(HAS_PERMS_BY_NAME(N'dbo.Kullanicilar',N'OBJECT',N'SELECT'),0)=1\r\n AND ISNULL(HAS_PERMS_BY_NAME(N'dbo.Fisler',N'OBJECT',N'INSERT'),0)=1\r\n AND ISNULL(HAS_PERMS_BY_NAME(N'dbo.StokHareketleri',N'OBJECT',N'INSERT'),0)=1\r\n AND ISNULL(HAS_PERMS_BY_NAME(N'dbo.KasaHareketleri',N'OBJECT',N'INSERT'),0)=1\r\n THEN 1 ELSE 0 END;",connection)){
   command.CommandTimeout=8;command.Parameters.Add("@database",SqlDbType.NVarChar,128).Value=profile.InitialCatalog;connection.Open();
   // ExecuteScalar returns a boxed Int32. Null or 0 fails the comparison.
   if(!object.Equals(command.ExecuteScalar(),1))throw new InvalidOperationException("Firmanın fatura yazma izinleri doğrulanamadı. Mevcut ayarlar korundu.");
  }
 }

 /// <summary>
 /// Holds the lock exclusively while it rereads, rechecks the hash, replaces the connection line
 /// and saves. StreamReader honours a byte-order mark, and DPAPI1 text is unprotected first so that
 /// ReplaceConnection sees INI text. The new hash is taken from the path that Save returns.
 /// </summary>
 internal static string SaveAuthorizedConnection(string root,string settings,string settingsHash,string stagedHash,string connection){var lockPath=settings+".lock";PendingLegacySettings.RejectLink(lockPath);using(new FileStream(lockPath,FileMode.OpenOrCreate,FileAccess.ReadWrite,FileShare.None)){RequireClosed(root);var settingsBytes=File.ReadAllBytes(settings);if(PendingLegacySettings.Hash(settingsBytes)!=settingsHash)throw new InvalidOperationException("Ayarlar değişti. Güncelleyiciyi yeniden açın.");var text=stagedHash==null?new StreamReader(new MemoryStream(settingsBytes)).ReadToEnd():PendingLegacySettings.Read(settings,settingsHash,ref stagedHash);if(text.StartsWith("DPAPI1:",StringComparison.Ordinal))text=PendingLegacySettings.Unprotect(text);var protectedText=PendingLegacySettings.Protect(ReplaceConnection(text,connection));return Hash(PendingLegacySettings.Save(settings,settingsBytes,protectedText));}}

 /// <summary>
 /// Builds separate reader and writer logins from an enrollment response, verifies them, stores the
 /// writer profile once and points settings at the reader. Updates stagedHash by ref and returns
 /// the reader connection string.
 /// </summary>
 static string PrepareDeviceProfiles(string root,string settings,string settingsHash,ref string stagedHash,string connection,string work,IProgress<string> progress){
  var builder=new SqlConnectionStringBuilder(connection);
  // Refuses any connection whose server is not the expected host and port, or that names no
  // database.
  if(!builder.DataSource.Equals("sql.server.example,1433",StringComparison.OrdinalIgnoreCase)||string.IsNullOrWhiteSpace(builder.InitialCatalog))throw new InvalidOperationException("Bu kurulumun bağlantı profili TalmeNo tarafından doğrulanamadı.");
  var response=InvoiceUpgradeEnrollment.Wait(builder.InitialCatalog,progress);
  var readerBuilder=InvoiceUpgradeEnrollment.Connection(builder.InitialCatalog,response.login,response.password);var writerBuilder=InvoiceUpgradeEnrollment.Connection(builder.InitialCatalog,response.writer_login,response.writer_password);
  response.password=response.writer_password=null;
  // User IDs are compared case-insensitively; a reader and a writer on the same login are
  // rejected.
  if(readerBuilder.UserID.Equals(writerBuilder.UserID,StringComparison.OrdinalIgnoreCase))throw new InvalidOperationException("Fatura kayıt hesabı ayrı olmalıdır.");
  TalmeNo.Deployment.DatabaseTransition.Check(readerBuilder.ConnectionString);if(new Version("1.1.0.128")>=new Version(1,1,0,116))CheckApplicationServiceConnections(readerBuilder);
  progress.Report("Firmaya özel bağlantı ve fatura kayıt yetkisi doğrulanıyor…");
  var protection=Path.Combine(InvoiceUpgradeEnrollment.DataDirectory,"InvoiceProtection","v1");
  InvoiceUpgradeEnrollment.RequireUnlinked(protection);var existing=Path.Combine(protection,"WriterProfile.dpapi");PendingLegacySettings.RejectLink(existing);byte[] createdWriter=null;
  // An existing writer profile is kept and only the reader is probed. Otherwise the probe creates
  // profile bytes, which are written later under the lock.
  if(File.Exists(existing))VerifyWriterProfile(work,readerBuilder.ConnectionString);else createdWriter=VerifyWriterProfile(work,readerBuilder.ConnectionString,writerBuilder.ConnectionString);
  var lockPath=settings+".lock";PendingLegacySettings.RejectLink(lockPath);using(new FileStream(lockPath,FileMode.OpenOrCreate,FileAccess.ReadWrite,FileShare.None)){
   RequireClosed(root);var settingsBytes=File.ReadAllBytes(settings);if(PendingLegacySettings.Hash(settingsBytes)!=settingsHash)throw new InvalidOperationException("Ayarlar değişti. Güncelleyiciyi yeniden açın.");
   // Without a staged hash the bytes are decoded as UTF-8 with any leading byte-order mark
   // stripped.
   var text=stagedHash==null?Encoding.UTF8.GetString(settingsBytes).TrimStart('\uFEFF'):PendingLegacySettings.Read(settings,settingsHash,ref stagedHash);if(text.StartsWith("DPAPI1:",StringComparison.Ordinal))text=PendingLegacySettings.Unprotect(text);
   var protectedText=PendingLegacySettings.Protect(ReplaceConnection(text,readerBuilder.ConnectionString));
   // The profile is written to a uniquely named temp file, flushed, then moved into place.
   // File.Move fails if a profile appeared meanwhile, and the finally block deletes the leftover
   // temp file.
   if(createdWriter!=null){Directory.CreateDirectory(protection);var target=Path.Combine(protection,Guid.NewGuid().ToString("N")+".tmp");try{using(var writer=new FileStream(target,FileMode.CreateNew,FileAccess.Write,FileShare.None)){writer.Write(createdWriter,0,createdWriter.Length);writer.Flush(true);}File.Move(target,existing);}finally{if(File.Exists(target))File.Delete(target);}}
   stagedHash=Hash(PendingLegacySettings.Save(settings,settingsBytes,protectedText));
  }
  return readerBuilder.ConnectionString;
 }
 /// <summary>
 /// Regex.Split with a capturing group keeps each line ending as its own element, so text lines sit
 /// at even indices and the loop steps by 2. For example, 'a\r\nb' becomes 'a', '\r\n', 'b', and
 /// Concat restores the original endings. The key and its '=' stay as written. Zero or duplicate
 /// matches throw.
 /// </summary>
 internal static string ReplaceConnection(string ini,string connection){var lines=System.Text.RegularExpressions.Regex.Split(ini,"(\\r\\n|\\r|\\n)");bool section=false;int replaced=0;for(int i=0;i<lines.Length;i+=2){string value=lines[i].Trim();int equals=lines[i].IndexOf('=');if(value.StartsWith("[",StringComparison.Ordinal)){section=value.Equals("[DatabaseAyarlari]",StringComparison.OrdinalIgnoreCase);}else if(section&&equals>0&&lines[i].Substring(0,equals).Trim().Equals("BaglantiCumlesi",StringComparison.OrdinalIgnoreCase)){lines[i]=lines[i].Substring(0,equals+1)+connection;replaced++;}}if(replaced!=1)throw new InvalidDataException("Mevcut bağlantı ayarı tek olarak belirlenemedi.");return string.Concat(lines);}
 /// <summary>
 /// Runs the packaged probe against the payload's own binaries in a fresh subfolder of work. With a
 /// contract it stages a profile, with a writer it prepares one, and with neither it only verifies.
 /// Returns the profile bytes, or null when only verifying.
 /// </summary>
 static byte[] VerifyWriterProfile(string work,string connection,string writer=null,Guid databaseId=default(Guid),byte[] contract=null,byte[] existing=null){
  string probe=Directory.CreateDirectory(Path.Combine(work,"writer-check-"+Guid.NewGuid().ToString("N"))).FullName;
  // Takes only top-level entries with valid names: the main executable, every .dll, and the config
  // renamed so that it applies to the probe executable.
  using(var zip=ZipFile.OpenRead(Path.Combine(work,"payload.zip")))foreach(var entry in zip.Entries)if(entry.FullName==entry.Name&&entry.Name.IndexOfAny(Path.GetInvalidFileNameChars())<0){bool config=string.Equals(entry.Name,"DalvoTix.exe.config",StringComparison.OrdinalIgnoreCase);if(config||string.Equals(entry.Name,"DalvoTix.exe",StringComparison.OrdinalIgnoreCase)||entry.Name.EndsWith(".dll",StringComparison.OrdinalIgnoreCase))entry.ExtractToFile(Path.Combine(probe,config?"WriterProfileProbe.exe.config":entry.Name));}
  var executable=Path.Combine(probe,"WriterProfileProbe.exe");ExtractResource("writer-probe.exe",executable);
  if(existing!=null)File.WriteAllBytes(Path.Combine(probe,"ExistingWriterProfile.dpapi"),existing);
  var arguments=contract!=null?"--stage-profile":writer==null?"":"--prepare-profile";
  var start=new ProcessStartInfo(executable,arguments){WorkingDirectory=probe,UseShellExecute=false,CreateNoWindow=true,RedirectStandardInput=true};
  // Both byte buffers are zeroed in the finally block once the probe ends or fails.
  var data=Encoding.UTF8.GetBytes(connection);var writerData=writer==null?null:Encoding.UTF8.GetBytes(writer);try{
   // Each value goes in as a 4-byte little-endian length followed by UTF-8 bytes; stage mode then
   // adds the 16-byte GUID and the contract. Disposing the writer closes standard input. After 90
   // seconds the probe is killed.
   using(var process=Process.Start(start)){using(var pipe=new BinaryWriter(process.StandardInput.BaseStream)){pipe.Write(data.Length);pipe.Write(data);if(writerData!=null){pipe.Write(writerData.Length);pipe.Write(writerData);}if(contract!=null){pipe.Write(databaseId.ToByteArray());pipe.Write(contract);}}if(!process.WaitForExit(90000)){process.Kill();process.WaitForExit();}else if(process.ExitCode==0)return writer==null?null:File.ReadAllBytes(Path.Combine(probe,"WriterProfile.dpapi"));}
  }finally{Array.Clear(data,0,data.Length);if(writerData!=null)Array.Clear(writerData,0,writerData.Length);}
  // Reached on a timeout or a non-zero exit code.
  throw new InvalidOperationException("Bu Windows kullanıcısının fatura yazma profili ve veritabanı bağlantısı doğrulanamadı. Program dosyaları değiştirilmedi.");
 }
 /// <summary>
 /// Passes no staged hash, so no settings step runs during installation.
 /// </summary>
 internal static string Install(string root,string zip,string signature,string trust,string expectedSettingsHash){
  return InstallWithSettings(root,zip,signature,trust,expectedSettingsHash,null); }
 internal static string InstallWithSettings(string root,string zip,string signature,string trust,string expectedSettingsHash,string stagedHash){
  root=Path.GetFullPath(root).TrimEnd(Path.DirectorySeparatorChar);ValidateRoot(root);var settings=Path.Combine(root,"Settings.ini");PendingLegacySettings.RejectLink(settings+".lock");
  // The lock is held for the whole file installation, so no settings writer can run at the same
  // time.
  using(new FileStream(settings+".lock",FileMode.OpenOrCreate,FileAccess.ReadWrite,FileShare.None)){string backup=InstallFiles(root,zip,signature,trust,expectedSettingsHash,stagedHash);
   // Errors deleting the staged copy are ignored, because the install has already finished.
   if(stagedHash!=null){try{File.Delete(PendingLegacySettings.StagePath(settings));}catch(IOException){}catch(UnauthorizedAccessException){}}return backup;}}
 static string InstallFiles(string root,string zip,string signature,string trust,string expectedSettingsHash,string stagedHash){
  ValidateRoot(root);RequireClosed(root);var settings=Path.Combine(root,"Settings.ini");
  if(Hash(settings)!=expectedSettingsHash)throw new InvalidOperationException("Ayarlar kontrol sırasında değişti. Kurulumu yeniden başlatınız.");
  // With a staged hash, the protected text is read now and written atomically as the installer's
  // last step, with a uniquely named backup. That step rechecks the link and the hash just before
  // writing.
  SafeUpdate.Verify(zip,signature,trust);Action finalSettingsStep=null;if(stagedHash!=null){if(!UsesStagedLegacySettings)throw new InvalidOperationException("Bu güncelleyici ayar geçişini desteklemiyor.");var protectedText=PendingLegacySettings.Read(settings,expectedSettingsHash,ref stagedHash);finalSettingsStep=delegate{PendingLegacySettings.RejectLink(settings);if(Hash(settings)!=expectedSettingsHash)throw new InvalidOperationException("Ayarlar kurulum sırasında değişti.");var backup=settings+".legacy-"+Guid.NewGuid().ToString("N")+".bak";PendingLegacySettings.WriteAtomic(settings,protectedText,backup);};}
  string trustText=File.ReadAllText(trust);string trustTarget=Path.Combine(root,"UpdateTrust.xml");
  if(File.Exists(trustTarget)&&File.ReadAllText(trustTarget)!=trustText)throw new InvalidOperationException("Kurulu güncelleme anahtarı farklı. Güven anahtarı değiştirilmedi.");
  string work=Path.Combine(Path.GetTempPath(),"DalvoTix-firstpass-"+Guid.NewGuid().ToString("N"));Directory.CreateDirectory(work);string installZip=Path.Combine(work,"files.zip");var names=new HashSet<string>(StringComparer.OrdinalIgnoreCase);bool createdTrust=false;
  try{
   // Repacks the signed archive. Each name must resolve inside root and be unique ignoring case.
   // The limits are 256 MiB per entry, 1 GiB in total by declared length, and 10,000 entries.
   // Directory entries count toward the limits but are not copied.
   using(var source=ZipFile.OpenRead(zip))using(var target=ZipFile.Open(installZip,ZipArchiveMode.Create)){long expanded=0;foreach(var entry in source.Entries){string name=entry.FullName.Replace('/',Path.DirectorySeparatorChar);SafeUpdate.Inside(root,name);if(!names.Add(name))throw new InvalidDataException("Yinelenen kurulum dosyası.");expanded+=entry.Length;if(entry.Length>268435456||expanded>1073741824||names.Count>10000)throw new InvalidDataException("Kurulum boyut sınırı aşıldı.");if(entry.Name.Length==0)continue;
     // The packaged trust file must equal the trust text. It is left out of the repacked archive
     // because it is written separately.
     if(name.Equals("UpdateTrust.xml",StringComparison.OrdinalIgnoreCase)){using(var reader=new StreamReader(entry.Open()))if(reader.ReadToEnd()!=trustText)throw new InvalidDataException("Paket güven anahtarı farklı.");continue;}
     using(var input=entry.Open())using(var output=target.CreateEntry(name,CompressionLevel.Optimal).Open())input.CopyTo(output);}}
   foreach(var required in new[]{"DalvoTix.exe","MedGuncelleme.exe","MedGuncel.exe","UpdateTrust.xml"})if(!names.Contains(required))throw new InvalidDataException("İlk geçiş dosyası eksik: "+required);
   // A trial extraction into a scratch folder shows that the repacked archive installs before root
   // is touched.
   var validate=Path.Combine(work,"validate");Directory.CreateDirectory(validate);SafeUpdate.Install(installZip,validate);
   foreach(var exe in new[]{"DalvoTix.exe","MedGuncelleme.exe","MedGuncel.exe"})if(FileVersionInfo.GetVersionInfo(Path.Combine(validate,exe)).FileVersion!="1.1.0.128")throw new InvalidDataException("Kurulum sürümleri uyuşmuyor.");
   // Refuses a link at any target file or at any existing parent folder up to root.
   foreach(var name in names){string target=SafeUpdate.Inside(root,name);if(File.Exists(target)&&(File.GetAttributes(target)&FileAttributes.ReparsePoint)!=0)throw new InvalidDataException("Kurulum dosyası bağlantı olamaz.");for(var parent=Path.GetDirectoryName(target);parent!=null&&parent.StartsWith(root,StringComparison.OrdinalIgnoreCase);parent=Path.GetDirectoryName(parent))if(Directory.Exists(parent)&&(File.GetAttributes(parent)&FileAttributes.ReparsePoint)!=0)throw new InvalidDataException("Kurulum alt klasörü bağlantı olamaz.");}
   var backup=Path.Combine(root,"firstpass-backup-"+DateTime.UtcNow.ToString("yyyyMMddHHmmss")+"-"+Guid.NewGuid().ToString("N")+".zip");
   // Only files that already exist are backed up, each stored under its package-relative name.
   using(var archive=ZipFile.Open(backup,ZipArchiveMode.Create))foreach(var name in names){string path=SafeUpdate.Inside(root,name);if(File.Exists(path))archive.CreateEntryFromFile(path,name,CompressionLevel.Optimal);}
   // createdTrust lets a failed install delete a trust file this run wrote, while leaving an
   // earlier one alone.
   if(!File.Exists(trustTarget)){using(var stream=new FileStream(trustTarget,FileMode.CreateNew,FileAccess.Write))using(var writer=new StreamWriter(stream))writer.Write(trustText);createdTrust=true;}
   // The closed-program check repeats right before files change. The settings step, when present,
   // runs as the installer's last step.
   try{RequireClosed(root);SafeUpdate.InstallWithFinalStep(installZip,root,finalSettingsStep);}catch{if(createdTrust)File.Delete(trustTarget);throw;}return backup;
  }finally{DeleteTemp(work);}
 }
}
}
