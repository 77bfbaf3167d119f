/*
 * Stores a snapshot of an entity's readable, writable, non-indexed value-type and string
 * properties, then compares a current copy with it and throws if any remembered property now
 * differs, so an edit of a stale record is refused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DalvoTix.Tools{
 public static class KayitSurumuTool{
  private static readonly ConditionalWeakTable<object,Dictionary<string,object>> snapshots=new ConditionalWeakTable<object,Dictionary<string,object>>();
  private static IEnumerable<PropertyInfo> Properties(object entity)
  {
   return entity.GetType().GetProperties().Where(p=>p.CanRead&&p.CanWrite&&p.GetIndexParameters().Length==0&&(p.PropertyType.IsValueType||p.PropertyType==typeof(string)));
  }
  public static void Hatirla(object entity)
  {
   if(entity==null)return;
   // ConditionalWeakTable.Add throws on a key it already holds, so any older snapshot is removed
   // first.
   snapshots.Remove(entity);
   snapshots.Add(entity,Properties(entity).ToDictionary(p=>p.Name,p=>p.GetValue(entity)));
  }
  public static void Dogrula(object draft,object current)
  {
   Dictionary<string,object> expected;
   // With no snapshot for the draft there is nothing to check; a null current record counts as
   // changed.
   if(!snapshots.TryGetValue(draft,out expected))return;
   if(current==null||Properties(current).Any(p=>expected.ContainsKey(p.Name)&&!Equals(expected[p.Name],p.GetValue(current))))
    throw new InvalidOperationException("Kayıt başka bir kullanıcı tarafından değiştirildi. Listeyi yenileyip düzenlemeyi tekrar açınız.");
  }
 }
}
