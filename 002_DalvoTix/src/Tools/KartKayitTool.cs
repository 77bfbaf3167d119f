/*
 * Saves one card entity of any IEntity type in a serializable transaction, after checking code
 * length, the validator's rules and, for stock cards, price and KDV ranges. Inside the transaction
 * it takes a stock-wide application lock, checks barcode clashes, confirms an edited card still
 * exists and passes the version check, and blocks a customer code change while notes still use the
 * old code. Failures go to the report callback and return false, and the entity's Id is put back
 * unless the commit happened.
 */
using System;
using System.Data;
using System.Data.Entity.Migrations;
using System.Linq;
using System.Windows.Forms;
using FluentValidation;
using DalvoTix.Context;
using DalvoTix.Interface;
using DalvoTix.Tablo;

namespace DalvoTix.Tools
{
    public static class KartKayitTool
    {
        public static bool Kaydet<TEntity,TValidator>(TEntity entity, Func<MedContext> factory=null, Action<string> report=null)
            where TEntity:class,IEntity,new() where TValidator:IValidator,new()
        {
            // Defaults are a new MedContext per call and a message box for reports; callers can
            // pass their own.
            factory=factory??(() => new MedContext()); report=report??(m=>OrtakMesaj.Show(m,"Medikal Otomasyon Ultimate"));
            // previous holds the Id before saving; committed turns true only after Commit, and the
            // finally block uses both to undo any Id change from a failed attempt.
            var id=typeof(TEntity).GetProperty("Id"); var previous=entity==null?0:(int)id.GetValue(entity); bool committed=false;
            try{
                if(entity==null) throw new InvalidOperationException("Kaydedilecek kart bulunamadı.");
                // The first of these properties present on the type counts as the card code; types
                // with none skip the length check.
                var code=new[]{"StokKodu","CariKodu","DepoKodu","KasaKodu","OdemeTuruKodu"}.Select(name=>typeof(TEntity).GetProperty(name)).FirstOrDefault(p=>p!=null);
                if(code!=null && (((string)code.GetValue(entity))??"").Length>100) throw new InvalidOperationException("Kart kodu en fazla 100 karakter olabilir.");
                var validation=new TValidator().Validate(entity); if(!validation.IsValid) throw new InvalidOperationException(string.Join(Environment.NewLine,validation.Errors.Select(e=>e.ErrorMessage)));
                var stok=entity as Stok;
                // Each set price must be 0 to 9999999999.99 with at most two decimals: 12.345
                // rounds to 12.34, which differs, so it is refused. Both KDV rates must be 0 to
                // 100.
                if(stok!=null && (new[]{stok.AlisFiyati,stok.SatisFiyati,stok.ToptanSatis}.Any(n=>n.HasValue && (n.Value<0m || n.Value>9999999999.99m || decimal.Round(n.Value,2)!=n.Value)) || stok.AlisKdv<0 || stok.AlisKdv>100 || stok.Satiskdv<0 || stok.Satiskdv>100)) throw new InvalidOperationException("Stok fiyatları ve KDV oranları geçersiz.");
                using(var context=factory())
                using(var transaction=context.Database.BeginTransaction(IsolationLevel.Serializable))
                {
                    // sp_getapplock returns a negative value when the lock is not granted within
                    // 10 seconds; the lock belongs to the transaction, so stock saves run one at a
                    // time until commit or rollback.
                    if(stok!=null && context.Database.SqlQuery<int>("DECLARE @r int; EXEC @r=sys.sp_getapplock @Resource=N'DalvoTix.StokKartKayit',@LockMode=N'Exclusive',@LockOwner=N'Transaction',@LockTimeout=10000; SELECT @r;").Single()<0) throw new InvalidOperationException("Başka bir stok kartı işlemi sürüyor. Yeniden deneyiniz.");
                    if(stok!=null && DalvoTix.Data_Access.StokDAL.YeniBarkodCakismasiVar(context,stok)) throw new InvalidOperationException("Bu barkod başka bir stok kartında kullanılıyor. Kaydı kontrol ediniz.");
                    // An edit of a card deleted meanwhile is refused, since AddOrUpdate would
                    // otherwise insert it again.
                    if(previous>0 && context.Set<TEntity>().Find(previous)==null) throw new InvalidOperationException("Kart artık mevcut değil; listeyi yenileyiniz.");
                    if(previous>0) KayitSurumuTool.Dogrula(entity,context.Set<TEntity>().Find(previous));
                    // A customer code change is refused only when some note still references the
                    // old code.
                    var cari=entity as Cari; if(cari!=null && previous>0){ var before=context.Cariler.Find(previous); if(before.CariKodu!=cari.CariKodu){ var referenced=context.Senetler.Any(s=>s.CariKodu==before.CariKodu); if(referenced) throw new InvalidOperationException("Senet/çek bağlı carinin kodu değiştirilemez; bağlantılar korunmuştur."); } }
                    // New cards get Id 0 so AddOrUpdate inserts and the database assigns the key.
                    if(previous<=0) id.SetValue(entity,0);
                    context.Set<TEntity>().AddOrUpdate(entity); context.SaveChanges(); transaction.Commit(); committed=true;
                }
                // The version is remembered only after a successful commit.
                KayitSurumuTool.Hatirla(entity);
                return true;
            } catch(InvalidOperationException ex){ report(ex.Message); return false; }
            catch(Exception){ report("Kart kaydedilemedi. İşlem geri alındı; taslağı düzeltip tekrar deneyiniz."); return false; }
            finally{ if(!committed && entity!=null) id.SetValue(entity,previous); }
        }
    }
}
