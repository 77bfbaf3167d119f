/*
 * Converts the unit prices on a document's stock-movement grid between VAT-excluded and
 * VAT-included whenever the user toggles the VAT mode checkbox, keeping each line's VAT-included
 * total unchanged. Hazirla locates the checkbox and price column on a form, sets the price
 * precision and calls Bagla. Bagla attaches a handler that computes a new price for every row
 * through TryPrice before writing any of them. If every row succeeds, the handler writes and
 * verifies all prices and accepts the toggle; otherwise it restores the rows and totals from
 * PriceChange snapshots and keeps the old mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DalvoTix.Context;
using DalvoTix.Tablo;

namespace DalvoTix.Tools
{
    public static class KdvFiyatDonusumTool
    {
        /// <summary>
        /// Decimal places of a normal stored price; PreciseScale is the six-place alternative used
        /// when the invoice context allows it.
        /// </summary>
        public const int Scale = 2;
        internal const int PreciseScale = 6;
        internal static int FiyatHassasiyeti(MedContext context)
        {
            return context is PreciseInvoiceWriterContext ? PreciseScale : Scale;
        }

        public static bool FiyatGecerli(decimal? value) { return FiyatGecerli(value, Scale); }
        /// <summary>
        /// A price is valid only when non-null, non-negative, within the scale's upper bound and
        /// carrying no more decimals than the scale, so 1.005 fails at scale 2 but passes at scale
        /// 6.
        /// </summary>
        internal static bool FiyatGecerli(decimal? value, int scale)
        {
            decimal max = scale == PreciseScale ? 999999999999.999999m : 9999999999.99m;
            if (!value.HasValue || value < 0 || value > max) return false;
            return decimal.Round(value.Value, scale) == value.Value;
        }

        /// <summary>
        /// Birim fiyatı KDV dahil ile KDV hariç arasında dönüştürür. Satırın
        /// KDV dahil toplamı iki ondalıkla korunamazsa false döner.
        /// </summary>
        public static bool TryPrice(StokHareket row, bool fromExcluded, bool toExcluded,
            out decimal price)
        {
            return TryPrice(row, fromExcluded, toExcluded, Scale, out price);
        }

        /// <summary>
        /// Searches for a unit price in the target mode whose recomputed line total, rounded to
        /// cents, equals the current VAT-included total. The price unit is scale, but line totals
        /// are always rounded to Scale.
        /// </summary>
        internal static bool TryPrice(StokHareket row, bool fromExcluded, bool toExcluded,
            int scale, out decimal price)
        {
            // The unchanged price is the result for the early true returns (same mode, or zero
            // VAT).
            price = row.BirimFiyati ?? 0;
            if (fromExcluded == toExcluded) return true;
            if (!FiyatGecerli(row.BirimFiyati, scale) || row.Miktar == null
                || row.Miktar <= 0 || row.Kdv < 0 || row.Kdv > 100) return false;

            try
            {
                decimal miktar = row.Miktar ?? 0, iskonto = row.IndirimOrani ?? 0;
                decimal iskTutar = row.IndirimTutar ?? 0, carpan = miktar * (1 - iskonto / 100);
                decimal iskCarpan = 1 - iskonto / 100;
                // Current net line total: quantity × price × (1 − discount%/100) − discount
                // amount, rounded to cents.
                decimal mevcutKdvsiz = decimal.Round(miktar * price * iskCarpan - iskTutar, Scale);
                if (miktar < 0 || iskonto < 0 || iskonto > 100 || iskTutar < 0 || mevcutKdvsiz < 0)
                    return false;
                // With zero VAT, the included and excluded prices are equal, so the price stays as
                // it is.
                if (row.Kdv == 0) return true;

                // The line total to preserve; when the current price is VAT-included, the net
                // total already is that total.
                decimal mevcutDahil = mevcutKdvsiz
                    + (fromExcluded ? decimal.Round(mevcutKdvsiz * row.Kdv / 100, Scale) : 0);
                // A 100% discount gives a zero multiplier, so no price can be solved for; the
                // price is kept only if the total is the same in both modes.
                if (carpan == 0) return mevcutKdvsiz
                    + (toExcluded ? decimal.Round(mevcutKdvsiz * row.Kdv / 100, Scale) : 0) == mevcutDahil;

                decimal carpanKatsayi = 1 + row.Kdv / 100m;
                // Ideal net total in the target mode, before any rounding.
                decimal hedefToplam = toExcluded ? mevcutDahil / carpanKatsayi : mevcutDahil;
                // Tries the exact target first, then the cent-rounded target one cent lower and
                // one cent higher, to absorb rounding differences.
                foreach (decimal delta in new[] { 0m, -1 / 100m, 1 / 100m })
                {
                    decimal hedef = delta == 0 ? hedefToplam : decimal.Round(hedefToplam, Scale) + delta;
                    if (hedef < 0) continue;
                    decimal aday = decimal.Round((hedef + iskTutar) / carpan, scale);
                    decimal minimum = scale == PreciseScale ? 0.000001m : 0.01m;
                    // Each candidate is also tried one smallest unit lower and higher. Example,
                    // quantity 3, 10.00 VAT-included, 18% VAT, total 30.00: the target 25.4237
                    // gives 8.47, 8.46 and 8.48 at scale 2, with totals 29.98, 29.95 and 30.02, so
                    // all fail. At scale 6, 8.474576 gives net 25.42 + VAT 4.58 = 30.00.
                    foreach (decimal test in new[] { aday, aday - minimum, aday + minimum })
                    {
                        if (!FiyatGecerli(test, scale)) continue;
                        decimal kdvsiz = decimal.Round(miktar * test * iskCarpan - iskTutar, Scale);
                        decimal toplam = kdvsiz + (toExcluded
                            ? decimal.Round(kdvsiz * row.Kdv / 100, Scale) : 0);
                        // The first candidate whose recomputed total matches exactly wins, so the
                        // search order decides between several matching prices.
                        if (kdvsiz >= 0 && toplam == mevcutDahil) { price = test; return true; }
                    }
                }
            }
            catch (OverflowException) { }
            // Reached on overflow or when no candidate matches; the out price then holds the
            // original price.
            return false;
        }

        /// <summary>
        /// Formdaki ChkKdvHaric kutusunu ve BirimFiyati sütununu bulur,
        /// fiyat hassasiyetini ayarlar ve KDV seçimini bağlar.
        /// </summary>
        internal static void Hazirla(Form form, int scale = Scale, bool toplamKorunsun = true)
        {
            // Both controls are found by name among the controls SapphireCariTheme.All returns for
            // the form; without either, the form is left untouched.
            CheckEdit mode = SapphireCariTheme.All(form).OfType<CheckEdit>()
                .FirstOrDefault(c => c.Name == "ChkKdvHaric");
            GridControl grid = SapphireCariTheme.All(form).OfType<GridControl>().FirstOrDefault(g =>
                g.MainView is GridView gridView && gridView.Columns["BirimFiyati"] != null);
            if (mode == null || grid == null) return;
            GridView view = (GridView)grid.MainView;
            GridColumn price = view.Columns["BirimFiyati"];
            // Display format, editor precision and edit mask all follow scale, so a six-place
            // price is neither shown nor entered as two places.
            price.DisplayFormat.FormatString = "n" + scale.ToString();
            if (price.ColumnEdit is RepositoryItemCalcEdit edit)
            {
                edit.Precision = scale;
                edit.Mask.EditMask = price.DisplayFormat.FormatString;
            }
            // With toplamKorunsun false, toggling converts no prices. The handler only blocks the
            // change when the grid cannot be edited or a pending edit or row update fails.
            if (toplamKorunsun) Bagla(view, mode, scale, null);
            else mode.EditValueChanging += (sender, e) =>
            {
                if (!view.OptionsBehavior.Editable || view.OptionsBehavior.ReadOnly
                    || (view.ActiveEditor != null && !view.PostEditor()
                    || !view.UpdateCurrentRow())) e.Cancel = true;
            };
        }

        /// <summary>
        /// Records which checkboxes already have a handler, so repeated Bagla calls never stack
        /// handlers on one checkbox.
        /// </summary>
        private static readonly ConditionalWeakTable<CheckEdit, object> attached =
            new ConditionalWeakTable<CheckEdit, object>();
        public static void Bagla(GridView view, CheckEdit mode, Action<string> report = null)
        {
            Bagla(view, mode, Scale, report);
        }
        internal static void Bagla(GridView view, CheckEdit mode, int scale, Action<string> report)
        {
            if (attached.TryGetValue(mode, out _)) return;
            attached.Add(mode, new object());
            // Without a caller-supplied report action, messages go to OrtakMesaj.Uyari with a
            // warning title.
            if (report == null) report = message => OrtakMesaj.Uyari(message, "Uyarı");
            mode.EditValueChanging += (sender, e) =>
            {
                bool from = mode.Checked, to = Convert.ToBoolean(e.NewValue);
                if (from == to) return;
                // The change stays cancelled on every early return or failure; only the fully
                // successful path clears the cancellation.
                e.Cancel = true;
                GridColumn priceCol = view.Columns["BirimFiyati"];
                // Any disabled or read-only control, grid or column refuses the toggle silently,
                // without a message.
                if (!mode.Enabled || !view.GridControl.Enabled
                    || !view.OptionsBehavior.Editable || view.OptionsBehavior.ReadOnly
                    || priceCol == null || priceCol.OptionsColumn.ReadOnly
                    || !priceCol.OptionsColumn.AllowEdit
                    || (priceCol.ColumnEdit != null && priceCol.ColumnEdit.ReadOnly)) return;

                List<PriceChange> changes = new List<PriceChange>();
                Form form = view.GridControl.FindForm();
                Dictionary<BaseEdit, object> values =
                    new Dictionary<BaseEdit, object>();
                CurrencyManager manager = null;
                bool dataChanged = false;
                try
                {
                    // Pending cell edits are committed first, so conversion reads the values the
                    // user actually typed.
                    if (!view.PostEditor() || !view.UpdateCurrentRow()) return;
                    // Snapshot of the form's total fields, written back if a partly applied
                    // conversion has to be undone.
                    values = form == null ? new Dictionary<BaseEdit, object>()
                        : SapphireCariTheme.All(form).OfType<BaseEdit>()
                            .Where(c => new[] { "TxtGenelToplam", "TxtKdvHaric",
                                "TxtKdvToplamlar", "TxtindirimToplami", "TxtOdenenTutar",
                                "TxtOdenmesiGereken" }.Contains(c.Name))
                            .ToDictionary(c => c, c => c.EditValue);
                    manager = view.GridControl.BindingContext[
                        view.GridControl.DataSource, view.GridControl.DataMember]
                        as CurrencyManager
                        ?? throw new InvalidOperationException("Satırlar okunamadı.");
                    foreach (object item in manager.List)
                    {
                        // Only StokHareket objects and DataRowView rows are supported, because
                        // PriceChange reads and restores only these.
                        if (!(item is StokHareket) && !(item is System.Data.DataRowView))
                            throw new InvalidOperationException("Satır kaynağı desteklenmiyor.");
                        PriceChange c = new PriceChange(item);
                        // All conversions are computed before any row is written, so a single
                        // failing row leaves every price unchanged.
                        if (!TryPrice(c.Before, from, to, scale, out c.Converted))
                        {
                            report("KDV seçimi değiştirilemedi. "
                                + (scale == Scale
                                    ? "Mevcut veritabanı iki ondalıklı fiyat saklıyor. En az bir satırın toplamı bu hassasiyetle korunamadı veya satır bilgisi geçersiz."
                                    : "En az bir satırın toplamı tam korunamadı veya satır bilgisi geçersiz."));
                            return;
                        }
                        changes.Add(c);
                    }
                    // From this point, the catch block must undo writes.
                    dataChanged = true;
                    view.BeginDataUpdate();
                    try
                    {
                        foreach (PriceChange c in changes) c.Price.SetValue(c.Item, c.Converted);
                        // Commits the pending edit of the current row before each row is re-read
                        // for verification.
                        manager.EndCurrentEdit();
                        // Verification re-reads every row, so a binding or event that altered
                        // another field causes a rollback.
                        foreach (PriceChange c in changes)
                            if (!c.MatchesConverted())
                                throw new InvalidOperationException(
                                    "Bağlı satır beklenmedik biçimde değişti.");
                    }
                    finally { view.EndDataUpdate(); }
                    e.Cancel = false;
                }
                catch (Exception)
                {
                    bool cleanupSafe = true;
                    // When nothing was written, the failure needs no row or field restore.
                    if (dataChanged)
                    {
                        try { if (manager != null) manager.CancelCurrentEdit(); }
                        catch { cleanupSafe = false; }
                        foreach (PriceChange c in changes)
                            try { c.Restore(); } catch { cleanupSafe = false; }
                        try { view.RefreshData(); view.UpdateSummary(); }
                        catch { cleanupSafe = false; }
                        foreach (KeyValuePair<BaseEdit, object> c in values)
                            try { c.Key.EditValue = c.Value; }
                        catch { cleanupSafe = false; }
                    }
                    // If any undo step threw, the grid, the checkbox and the save buttons are
                    // disabled, so an inconsistent document cannot be saved.
                    if (!cleanupSafe)
                    {
                        view.OptionsBehavior.Editable = false;
                        mode.Enabled = false;
                        if (form != null)
                            foreach (SimpleButton b in SapphireCariTheme.All(form)
                                .OfType<SimpleButton>().Where(button => button.Name == "BtnKaydet"))
                                b.Enabled = false;
                    }
                    report(cleanupSafe
                        ? "KDV dönüşümü tamamlanamadı. Fiyatlar ve iskontolar geri alındı; seçim değiştirilmedi."
                        : "KDV dönüşümü güvenle geri alınamadı. Kaydetme kapatıldı. Belgeyi kaydetmeden kapatıp yeniden açınız.");
                }
            };
        }

        /// <summary>
        /// Snapshot of one grid row, read through property descriptors, which serve both
        /// StokHareket objects and DataRowView columns.
        /// </summary>
        private sealed class PriceChange
        {
            internal readonly object Item;
            internal readonly System.ComponentModel.PropertyDescriptor Price;
            internal readonly StokHareket Before;
            internal decimal Converted;
            private static readonly string[] fields = {
                "BirimFiyati", "Miktar", "IndirimOrani", "IndirimTutar", "Kdv" };
            /// <summary>
            /// Raw values in the order of fields, kept so DataRow restores write back the exact
            /// original objects, including DBNull.
            /// </summary>
            private readonly object[] raw;
            internal PriceChange(object item)
            {
                Item = item;
                System.ComponentModel.PropertyDescriptorCollection props =
                    System.ComponentModel.TypeDescriptor.GetProperties(item);
                Price = props["BirimFiyati"];
                raw = fields.Select(name => props[name].GetValue(item)).ToArray();
                // Converts null or DBNull to a null decimal; any other value goes through
                // Convert.ToDecimal.
                Func<int, decimal?> d = i => raw[i] == null || raw[i] == DBNull.Value
                    ? (decimal?)null : Convert.ToDecimal(raw[i]);
                // Kdv becomes 0 when missing, so a null VAT rate is treated as zero VAT in
                // TryPrice.
                Before = new StokHareket { BirimFiyati = d(0), Miktar = d(1),
                    IndirimOrani = d(2), IndirimTutar = d(3),
                    Kdv = Convert.ToInt32(d(4) ?? 0) };
            }
            internal bool MatchesConverted()
            {
                // Takes a fresh snapshot of the same item and compares it with the converted price
                // and the original other fields.
                StokHareket now = new PriceChange(Item).Before;
                return now.BirimFiyati == Converted && now.Miktar == Before.Miktar
                    && now.Kdv == Before.Kdv
                    && now.IndirimOrani == Before.IndirimOrani
                    && now.IndirimTutar == Before.IndirimTutar;
            }
            internal void Restore()
            {
                // Object rows are restored from the typed snapshot; a missing Kdv comes back as 0.
                if (Item is StokHareket row)
                {
                    row.BirimFiyati = Before.BirimFiyati;
                    row.Miktar = Before.Miktar;
                    row.Kdv = Before.Kdv;
                    row.IndirimOrani = Before.IndirimOrani;
                    row.IndirimTutar = Before.IndirimTutar;
                    return;
                }
                // DataRow columns are restored from the raw values, with null written as DBNull.
                System.Data.DataRow r = ((System.Data.DataRowView)Item).Row;
                for (int i = 0; i < fields.Length; i++)
                    r[fields[i]] = raw[i] ?? DBNull.Value;
            }
        }
    }
}
