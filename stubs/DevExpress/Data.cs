// Stands in for DevExpress.Data, .Data.Filtering and .Data.Linq (not served): summary and sort kinds, criteria operators that parse, print and evaluate the grid's filter and expression language, and a server-mode source that pages its IQueryable.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using DevExpress.Data.Filtering;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum ColumnSortOrder { None, Ascending, Descending }

    /// <summary>Counts the rows of the view's data source.</summary>
    public class DataController
    {
        /// <summary>
        /// DevExpress's DataController carries much more state and behaviour. Here it only reports
        /// the row count given by the delegate its creator passes in.
        /// </summary>
        private readonly Func<int> sayac;
        internal DataController(Func<int> sayac) { this.sayac = sayac; }
        public int ListSourceRowCount => sayac();
    }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// Unlike DevExpress, whose BinaryOperatorType also has the bitwise And, Or and Xor kinds, this
    /// stub has none of them.
    /// </summary>
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like, Plus, Minus, Multiply, Divide, Modulo }
    /// <summary>
    /// This stub knows only these eight functions, and the parser rejects any other name with a
    /// FormatException. DevExpress's FunctionOperatorType has many more, such as Iif, Len and
    /// Upper.
    /// </summary>
    public enum FunctionOperatorType { Contains, StartsWith, EndsWith, Round, ToDecimal, IsNull, Today, DateDiffDay }

    /// <summary>A node of the criteria language: printed as text, evaluated against a row, or turned into a LINQ expression for a server query.</summary>
    public abstract class CriteriaOperator
    {
        public static CriteriaOperator Or(params CriteriaOperator[] operands) => Grup(false, operands);
        /// <summary>
        /// And is internal here and takes a sequence, unlike DevExpress, where CriteriaOperator.And
        /// is public and takes a params array.
        /// </summary>
        internal static CriteriaOperator And(IEnumerable<CriteriaOperator> operands) => Grup(true, operands);

        private static CriteriaOperator Grup(bool ve, IEnumerable<CriteriaOperator> operands)
        {
            var list = operands.Where(o => !ReferenceEquals(o, null)).ToList();
            return list.Count == 0 ? null : list.Count == 1 ? list[0] : new GroupOperator(ve, list);
        }

        /// <summary>Parses the text form (e.g. "[VergiNo] LIKE '12%'", "Round([Miktar] * [BirimFiyati], 2)").</summary>
        internal static CriteriaOperator Coz(string metin) => string.IsNullOrWhiteSpace(metin) ? null : new Cozumleyici(metin).Tamami();

        public override string ToString() { var sb = new StringBuilder(); Yaz(sb); return sb.ToString(); }
        internal abstract void Yaz(StringBuilder sb);
        /// <summary>The value for one row; alan gives a field's value by name.</summary>
        internal abstract object Hesapla(Func<string, object> alan);
        /// <summary>The same node over a LINQ element; throws NotSupportedException where a query cannot say it.</summary>
        internal abstract Expression Ifade(Expression oge);
        /// <summary>The same node with field references replaced where yerine gives a node (e.g. a computed column's own expression).</summary>
        internal abstract CriteriaOperator Genislet(Func<string, CriteriaOperator> yerine);
        internal bool Dogru(Func<string, object> alan) => Hesapla(alan) is bool b && b;
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty(string propertyName) { PropertyName = propertyName ?? ""; }
        internal string PropertyName { get; }
        internal override void Yaz(StringBuilder sb) => sb.Append('[').Append(PropertyName).Append(']');
        internal override object Hesapla(Func<string, object> alan) { var v = alan(PropertyName); return v == DBNull.Value ? null : v; }
        internal override CriteriaOperator Genislet(Func<string, CriteriaOperator> yerine) => yerine(PropertyName) ?? this;
        internal override Expression Ifade(Expression oge)
        {
            foreach (var parca in PropertyName.Split('.'))
                oge = Expression.PropertyOrField(oge, parca);
            return oge;
        }
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue(object value) { Value = value; }
        internal object Value { get; }
        internal override object Hesapla(Func<string, object> alan) => Value == DBNull.Value ? null : Value;
        internal override Expression Ifade(Expression oge) => Expression.Constant(Value);
        internal override CriteriaOperator Genislet(Func<string, CriteriaOperator> yerine) => this;
        internal override void Yaz(StringBuilder sb)
        {
            switch (Value)
            {
                case null: sb.Append("null"); break;
                case string s: sb.Append('\'').Append(s.Replace("'", "''")).Append('\''); break;
                case bool b: sb.Append(b ? "True" : "False"); break;
                case DateTime d: sb.Append('#').Append(d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)).Append('#'); break;
                case IFormattable f: sb.Append(f.ToString(null, CultureInfo.InvariantCulture)); break;
                default: sb.Append('\'').Append(Value).Append('\''); break;
            }
        }
    }

    public class BinaryOperator : CriteriaOperator
    {
        private readonly CriteriaOperator sol, sag;
        private readonly BinaryOperatorType tur;

        public BinaryOperator(string propertyName, object value, BinaryOperatorType type) : this(new OperandProperty(propertyName), new OperandValue(value), type) { }
        /// <summary>
        /// This constructor, which takes two operand nodes, is internal in this stub, whereas
        /// DevExpress exposes it publicly.
        /// </summary>
        internal BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type) { sol = left; sag = right; tur = type; }

        private static readonly Dictionary<BinaryOperatorType, string> Isaretler = new Dictionary<BinaryOperatorType, string>
        {
            { BinaryOperatorType.Equal, " = " }, { BinaryOperatorType.NotEqual, " <> " }, { BinaryOperatorType.Greater, " > " }, { BinaryOperatorType.Less, " < " },
            { BinaryOperatorType.LessOrEqual, " <= " }, { BinaryOperatorType.GreaterOrEqual, " >= " }, { BinaryOperatorType.Like, " Like " },
            { BinaryOperatorType.Plus, " + " }, { BinaryOperatorType.Minus, " - " }, { BinaryOperatorType.Multiply, " * " }, { BinaryOperatorType.Divide, " / " }, { BinaryOperatorType.Modulo, " % " }
        };

        internal override void Yaz(StringBuilder sb)
        {
            Parantez(sol, sb); sb.Append(Isaretler[tur]); Parantez(sag, sb);
        }
        internal override CriteriaOperator Genislet(Func<string, CriteriaOperator> yerine) => new BinaryOperator(sol.Genislet(yerine), sag.Genislet(yerine), tur);
        internal static void Parantez(CriteriaOperator o, StringBuilder sb)
        {
            bool p = o is BinaryOperator || o is GroupOperator;
            if (p) sb.Append('(');
            o.Yaz(sb);
            if (p) sb.Append(')');
        }

        internal override object Hesapla(Func<string, object> alan)
        {
            object a = sol.Hesapla(alan), b = sag.Hesapla(alan);
            switch (tur)
            {
                case BinaryOperatorType.Equal: return Degerler.Esit(a, b);
                case BinaryOperatorType.NotEqual: return !Degerler.Esit(a, b);
                case BinaryOperatorType.Like: return a != null && b != null && Degerler.Benzer(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture));
                case BinaryOperatorType.Greater: return Degerler.Karsilastir(a, b) > 0;
                case BinaryOperatorType.Less: return Degerler.Karsilastir(a, b) < 0;
                case BinaryOperatorType.GreaterOrEqual: return Degerler.Karsilastir(a, b) >= 0;
                case BinaryOperatorType.LessOrEqual: return Degerler.Karsilastir(a, b) <= 0;
                default: return Degerler.Aritmetik(tur, a, b);
            }
        }

        internal override Expression Ifade(Expression oge)
        {
            if (tur == BinaryOperatorType.Like)
            {
                string desen = (sag as OperandValue)?.Value as string ?? throw new NotSupportedException("Like needs a text pattern.");
                string ic = desen.Trim('%');
                if (ic.IndexOfAny(new[] { '%', '_' }) >= 0) throw new NotSupportedException("Like pattern: " + desen);
                var islev = desen.StartsWith("%") ? (desen.EndsWith("%") && desen.Length > 1 ? FunctionOperatorType.Contains : FunctionOperatorType.EndsWith)
                    : desen.EndsWith("%") ? FunctionOperatorType.StartsWith : (FunctionOperatorType?)null;
                return islev == null ? new BinaryOperator(sol, new OperandValue(ic), BinaryOperatorType.Equal).Ifade(oge)
                    : new FunctionOperator(islev.Value, sol, new OperandValue(ic)).Ifade(oge);
            }
            var (l, r) = Degerler.Esle(sol.Ifade(oge), sag.Ifade(oge));
            switch (tur)
            {
                case BinaryOperatorType.Equal: return Expression.Equal(l, r);
                case BinaryOperatorType.NotEqual: return Expression.NotEqual(l, r);
                case BinaryOperatorType.Plus: return l.Type == typeof(string) ? Expression.Call(typeof(string).GetMethod("Concat", new[] { typeof(string), typeof(string) }), l, r) : Expression.Add(l, r);
                case BinaryOperatorType.Minus: return Expression.Subtract(l, r);
                case BinaryOperatorType.Multiply: return Expression.Multiply(l, r);
                case BinaryOperatorType.Divide: return Expression.Divide(l, r);
                case BinaryOperatorType.Modulo: return Expression.Modulo(l, r);
            }
            if (l.Type == typeof(string))
            {
                l = Expression.Call(typeof(string).GetMethod("Compare", new[] { typeof(string), typeof(string) }), l, r);
                r = Expression.Constant(0);
            }
            switch (tur)
            {
                case BinaryOperatorType.Greater: return Expression.GreaterThan(l, r);
                case BinaryOperatorType.Less: return Expression.LessThan(l, r);
                case BinaryOperatorType.GreaterOrEqual: return Expression.GreaterThanOrEqual(l, r);
                default: return Expression.LessThanOrEqual(l, r);
            }
        }
    }

    public class FunctionOperator : CriteriaOperator
    {
        private readonly FunctionOperatorType tur;
        private readonly CriteriaOperator[] islenenler;

        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands) { tur = type; islenenler = operands ?? new CriteriaOperator[0]; }

        internal override void Yaz(StringBuilder sb)
        {
            sb.Append(tur).Append('(');
            for (int i = 0; i < islenenler.Length; i++) { if (i > 0) sb.Append(", "); islenenler[i].Yaz(sb); }
            sb.Append(')');
        }

        internal override CriteriaOperator Genislet(Func<string, CriteriaOperator> yerine) => new FunctionOperator(tur, islenenler.Select(o => o.Genislet(yerine)).ToArray());

        private object Arg(int i, Func<string, object> alan) => i < islenenler.Length ? islenenler[i].Hesapla(alan) : null;

        internal override object Hesapla(Func<string, object> alan)
        {
            var kultur = CultureInfo.CurrentCulture;
            switch (tur)
            {
                case FunctionOperatorType.Contains:
                case FunctionOperatorType.StartsWith:
                case FunctionOperatorType.EndsWith:
                    {
                        object a = Arg(0, alan), b = Arg(1, alan);
                        if (a == null || b == null) return false;
                        string s = Convert.ToString(a, kultur), t = Convert.ToString(b, kultur);
                        return tur == FunctionOperatorType.Contains ? kultur.CompareInfo.IndexOf(s, t, CompareOptions.IgnoreCase) >= 0
                            : tur == FunctionOperatorType.StartsWith ? kultur.CompareInfo.IsPrefix(s, t, CompareOptions.IgnoreCase)
                            : kultur.CompareInfo.IsSuffix(s, t, CompareOptions.IgnoreCase);
                    }
                case FunctionOperatorType.Round:
                    {
                        var d = Degerler.Sayi(Arg(0, alan));
                        if (d == null) return null;
                        int basamak = islenenler.Length > 1 ? Convert.ToInt32(Degerler.Sayi(Arg(1, alan)) ?? 0) : 0;
                        return decimal.Round(d.Value, basamak);
                    }
                case FunctionOperatorType.ToDecimal:
                    {
                        var v = Arg(0, alan);
                        return v == null ? null : v is string s ? (object)decimal.Parse(s, NumberStyles.Any, kultur) : Degerler.Sayi(v);
                    }
                case FunctionOperatorType.IsNull:
                    {
                        var v = Arg(0, alan);
                        return islenenler.Length < 2 ? v == null : v ?? Arg(1, alan);
                    }
                case FunctionOperatorType.Today: return DateTime.Today;
                default:
                    {
                        object a = Arg(0, alan), b = Arg(1, alan);
                        if (!(a is DateTime d1) || !(b is DateTime d2)) return null;
                        return (d2.Date - d1.Date).Days;
                    }
            }
        }

        internal override Expression Ifade(Expression oge)
        {
            var args = islenenler.Select(o => o.Ifade(oge)).ToArray();
            switch (tur)
            {
                case FunctionOperatorType.Contains:
                case FunctionOperatorType.StartsWith:
                case FunctionOperatorType.EndsWith:
                    {
                        if (args[0].Type != typeof(string)) throw new NotSupportedException(tur + " needs a text field.");
                        var deger = Expression.Constant(Convert.ToString((islenenler[1] as OperandValue)?.Value, CultureInfo.CurrentCulture));
                        var cagri = Expression.Call(args[0], typeof(string).GetMethod(tur.ToString(), new[] { typeof(string) }), deger);
                        return Expression.AndAlso(Expression.NotEqual(args[0], Expression.Constant(null, typeof(string))), cagri);
                    }
                case FunctionOperatorType.Round:
                    {
                        var d = Degerler.Tur(args[0], typeof(decimal?));
                        var basamak = args.Length > 1 ? Expression.Convert(args[1], typeof(int)) : (Expression)Expression.Constant(0);
                        var round = typeof(Math).GetMethod("Round", new[] { typeof(decimal), typeof(int) });
                        return Expression.Condition(Expression.Equal(d, Expression.Constant(null, typeof(decimal?))), Expression.Constant(null, typeof(decimal?)),
                            Expression.Convert(Expression.Call(round, Expression.Convert(d, typeof(decimal)), basamak), typeof(decimal?)));
                    }
                case FunctionOperatorType.ToDecimal: return Degerler.Tur(args[0], typeof(decimal?));
                case FunctionOperatorType.IsNull:
                    if (args.Length < 2) return args[0].Type.IsValueType && Nullable.GetUnderlyingType(args[0].Type) == null ? (Expression)Expression.Constant(false) : Expression.Equal(args[0], Expression.Constant(null, args[0].Type));
                    var (l, r) = Degerler.Esle(args[0], args[1]);
                    return l.Type.IsValueType && Nullable.GetUnderlyingType(l.Type) == null ? l : Expression.Coalesce(l, r);
                case FunctionOperatorType.Today: return Expression.Constant(DateTime.Today);
                default: throw new NotSupportedException(tur + " is not available in a server query.");
            }
        }
    }

    /// <summary>
    /// GroupOperator is internal and sealed here, unlike DevExpress, where it is a public class
    /// that callers can build and inspect.
    /// </summary>
    internal sealed class GroupOperator : CriteriaOperator
    {
        private readonly bool ve;
        private readonly List<CriteriaOperator> islenenler;
        internal GroupOperator(bool ve, List<CriteriaOperator> islenenler) { this.ve = ve; this.islenenler = islenenler; }

        internal override void Yaz(StringBuilder sb)
        {
            for (int i = 0; i < islenenler.Count; i++)
            {
                if (i > 0) sb.Append(ve ? " And " : " Or ");
                BinaryOperator.Parantez(islenenler[i], sb);
            }
        }
        internal override object Hesapla(Func<string, object> alan) => ve ? islenenler.All(o => o.Dogru(alan)) : islenenler.Any(o => o.Dogru(alan));
        internal override CriteriaOperator Genislet(Func<string, CriteriaOperator> yerine) => new GroupOperator(ve, islenenler.Select(o => o.Genislet(yerine)).ToList());
        internal override Expression Ifade(Expression oge)
        {
            var parcalar = islenenler.Select(o => Degerler.Tur(o.Ifade(oge), typeof(bool)));
            return parcalar.Aggregate((a, b) => ve ? Expression.AndAlso(a, b) : Expression.OrElse(a, b));
        }
    }

    /// <summary>
    /// In this stub the kind is a plain string ("Not", "IsNull" or "Minus") and the class is
    /// internal. DevExpress's UnaryOperator is public and takes a UnaryOperatorType value.
    /// </summary>
    internal sealed class UnaryOperator : CriteriaOperator
    {
        private readonly string tur;
        private readonly CriteriaOperator islenen;
        internal UnaryOperator(string tur, CriteriaOperator islenen) { this.tur = tur; this.islenen = islenen; }

        internal override void Yaz(StringBuilder sb)
        {
            if (tur == "IsNull") { BinaryOperator.Parantez(islenen, sb); sb.Append(" Is Null"); return; }
            sb.Append(tur == "Not" ? "Not " : "-");
            BinaryOperator.Parantez(islenen, sb);
        }
        internal override CriteriaOperator Genislet(Func<string, CriteriaOperator> yerine) => new UnaryOperator(tur, islenen.Genislet(yerine));
        internal override object Hesapla(Func<string, object> alan)
        {
            var v = islenen.Hesapla(alan);
            if (tur == "IsNull") return v == null;
            if (tur == "Not") return v is bool b ? !b : (object)null;
            return Degerler.Sayi(v) is decimal d ? -d : (object)null;
        }
        internal override Expression Ifade(Expression oge)
        {
            var e = islenen.Ifade(oge);
            if (tur == "IsNull") return e.Type.IsValueType && Nullable.GetUnderlyingType(e.Type) == null ? (Expression)Expression.Constant(false) : Expression.Equal(e, Expression.Constant(null, e.Type));
            return tur == "Not" ? Expression.Not(Degerler.Tur(e, typeof(bool))) : Expression.Negate(e);
        }
    }

    /// <summary>Reads the criteria language: [Field], 'text', numbers, #date#, True/False/Null, + - * / %, comparisons, Like, Is [Not] Null, Not/And/Or, functions.</summary>
    internal sealed class Cozumleyici
    {
        private readonly string m;
        private int i;
        internal Cozumleyici(string metin) { m = metin; }

        internal CriteriaOperator Tamami()
        {
            var sonuc = Veya();
            Bosluk();
            if (i < m.Length) throw new FormatException("Beklenmeyen ifade: " + m.Substring(i));
            return sonuc;
        }

        private void Bosluk() { while (i < m.Length && char.IsWhiteSpace(m[i])) i++; }
        private bool Isaret(string s)
        {
            Bosluk();
            if (string.CompareOrdinal(m, i, s, 0, s.Length) != 0) return false;
            i += s.Length;
            return true;
        }
        private bool Kelime(string s)
        {
            Bosluk();
            if (i + s.Length > m.Length || string.Compare(m, i, s, 0, s.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
            if (i + s.Length < m.Length && (char.IsLetterOrDigit(m[i + s.Length]) || m[i + s.Length] == '_')) return false;
            i += s.Length;
            return true;
        }

        private CriteriaOperator Veya()
        {
            var sol = Ve();
            var liste = new List<CriteriaOperator> { sol };
            while (Kelime("Or") || Isaret("||")) liste.Add(Ve());
            return liste.Count == 1 ? sol : new GroupOperator(false, liste);
        }
        private CriteriaOperator Ve()
        {
            var sol = Degil();
            var liste = new List<CriteriaOperator> { sol };
            while (Kelime("And") || Isaret("&&")) liste.Add(Degil());
            return liste.Count == 1 ? sol : new GroupOperator(true, liste);
        }
        private CriteriaOperator Degil() => Kelime("Not") ? new UnaryOperator("Not", Degil()) : Karsilastirma();

        private CriteriaOperator Karsilastirma()
        {
            var sol = Toplama();
            if (Kelime("Is"))
            {
                bool degil = Kelime("Not");
                if (!Kelime("Null")) throw new FormatException("Is Null bekleniyordu.");
                CriteriaOperator n = new UnaryOperator("IsNull", sol);
                return degil ? new UnaryOperator("Not", n) : n;
            }
            // The DevExpress parser also reads In and Between, but this stub does not. Text such
            // as "[A] In (1, 2)" leaves unread input and ends in a FormatException.
            if (Kelime("Like")) return new BinaryOperator(sol, Toplama(), BinaryOperatorType.Like);
            foreach (var (s, t) in new[] { ("==", BinaryOperatorType.Equal), ("<>", BinaryOperatorType.NotEqual), ("!=", BinaryOperatorType.NotEqual), ("<=", BinaryOperatorType.LessOrEqual),
                (">=", BinaryOperatorType.GreaterOrEqual), ("=", BinaryOperatorType.Equal), ("<", BinaryOperatorType.Less), (">", BinaryOperatorType.Greater) })
                if (Isaret(s)) return new BinaryOperator(sol, Toplama(), t);
            return sol;
        }
        private CriteriaOperator Toplama()
        {
            var sol = Carpma();
            while (true)
            {
                if (Isaret("+")) sol = new BinaryOperator(sol, Carpma(), BinaryOperatorType.Plus);
                else if (Isaret("-")) sol = new BinaryOperator(sol, Carpma(), BinaryOperatorType.Minus);
                else return sol;
            }
        }
        private CriteriaOperator Carpma()
        {
            var sol = Tekli();
            while (true)
            {
                if (Isaret("*")) sol = new BinaryOperator(sol, Tekli(), BinaryOperatorType.Multiply);
                else if (Isaret("/")) sol = new BinaryOperator(sol, Tekli(), BinaryOperatorType.Divide);
                else if (Isaret("%")) sol = new BinaryOperator(sol, Tekli(), BinaryOperatorType.Modulo);
                else return sol;
            }
        }
        private CriteriaOperator Tekli() => Isaret("-") ? new UnaryOperator("Minus", Tekli()) : Isaret("+") ? Tekli() : Birincil();

        private CriteriaOperator Birincil()
        {
            Bosluk();
            if (i >= m.Length) throw new FormatException("İfade eksik.");
            char c = m[i];
            if (c == '(') { i++; var ic = Veya(); if (!Isaret(")")) throw new FormatException(") bekleniyordu."); return ic; }
            if (c == '[')
            {
                int son = m.IndexOf(']', i);
                if (son < 0) throw new FormatException("] bekleniyordu.");
                var ad = m.Substring(i + 1, son - i - 1);
                i = son + 1;
                return new OperandProperty(ad);
            }
            if (c == '\'')
            {
                var sb = new StringBuilder();
                i++;
                while (true)
                {
                    if (i >= m.Length) throw new FormatException("' bekleniyordu.");
                    if (m[i] == '\'') { if (i + 1 < m.Length && m[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                    sb.Append(m[i++]);
                }
                return new OperandValue(sb.ToString());
            }
            if (c == '#')
            {
                int son = m.IndexOf('#', i + 1);
                if (son < 0) throw new FormatException("# bekleniyordu.");
                var tarih = DateTime.Parse(m.Substring(i + 1, son - i - 1), CultureInfo.InvariantCulture);
                i = son + 1;
                return new OperandValue(tarih);
            }
            if (char.IsDigit(c) || c == '.')
            {
                int bas = i;
                while (i < m.Length && (char.IsDigit(m[i]) || m[i] == '.')) i++;
                var sayi = m.Substring(bas, i - bas);
                if (i < m.Length && char.ToLowerInvariant(m[i]) == 'm') i++;
                return new OperandValue(sayi.Contains(".") ? (object)decimal.Parse(sayi, CultureInfo.InvariantCulture) : int.Parse(sayi, CultureInfo.InvariantCulture));
            }
            if (char.IsLetter(c) || c == '_')
            {
                int bas = i;
                while (i < m.Length && (char.IsLetterOrDigit(m[i]) || m[i] == '_')) i++;
                var ad = m.Substring(bas, i - bas);
                if (ad.Equals("True", StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
                if (ad.Equals("False", StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);
                if (ad.Equals("Null", StringComparison.OrdinalIgnoreCase)) return new OperandValue(null);
                if (!Isaret("(")) return new OperandProperty(ad);
                var args = new List<CriteriaOperator>();
                if (!Isaret(")"))
                {
                    do args.Add(Veya()); while (Isaret(","));
                    if (!Isaret(")")) throw new FormatException(") bekleniyordu.");
                }
                if (!Enum.TryParse(ad, true, out FunctionOperatorType tur)) throw new FormatException("Bilinmeyen işlev: " + ad);
                return new FunctionOperator(tur, args.ToArray());
            }
            throw new FormatException("Beklenmeyen karakter: " + c);
        }
    }

    /// <summary>Comparison, arithmetic and conversion rules shared by the criteria language and the grid.</summary>
    internal static class Degerler
    {
        internal static decimal? Sayi(object v)
        {
            switch (v)
            {
                case null: return null;
                case decimal d: return d;
                case int _: case long _: case short _: case byte _: case sbyte _: case ushort _: case uint _: case ulong _:
                    return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                case double _: case float _:
                    try { return Convert.ToDecimal(v, CultureInfo.InvariantCulture); } catch (OverflowException) { return null; }
                default: return null;
            }
        }

        internal static bool Esit(object a, object b)
        {
            if (a == DBNull.Value) a = null;
            if (b == DBNull.Value) b = null;
            if (a == null || b == null) return a == null && b == null;
            var x = Sayi(a); var y = Sayi(b);
            if (x != null && y != null) return x == y;
            if (a is string || b is string) return string.Equals(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.Ordinal);
            if (a.GetType().IsEnum || b.GetType().IsEnum) return Convert.ToInt64(a, CultureInfo.InvariantCulture) == Convert.ToInt64(b, CultureInfo.InvariantCulture);
            return a.Equals(b);
        }

        /// <summary>Orders values as the grid sorts them: nulls first, numbers by value, text by the current culture.</summary>
        internal static int Karsilastir(object a, object b)
        {
            if (a == DBNull.Value) a = null;
            if (b == DBNull.Value) b = null;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            var x = Sayi(a); var y = Sayi(b);
            if (x != null && y != null) return x.Value.CompareTo(y.Value);
            if (a is string || b is string) return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
            if (a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
        }

        internal static bool Benzer(string metin, string desen)
        {
            var re = "^" + Regex.Escape(desen).Replace("%", ".*").Replace("_", ".") + "$";
            return Regex.IsMatch(metin, re, RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
        }

        internal static object Aritmetik(BinaryOperatorType tur, object a, object b)
        {
            if (a == null || b == null) return null;
            if (tur == BinaryOperatorType.Plus && (a is string || b is string)) return Convert.ToString(a, CultureInfo.CurrentCulture) + Convert.ToString(b, CultureInfo.CurrentCulture);
            if (tur == BinaryOperatorType.Minus && a is DateTime t1 && b is DateTime t2) return t1 - t2;
            var x = Sayi(a); var y = Sayi(b);
            if (x == null || y == null) return null;
            try
            {
                switch (tur)
                {
                    case BinaryOperatorType.Plus: return x + y;
                    case BinaryOperatorType.Minus: return x - y;
                    case BinaryOperatorType.Multiply: return x * y;
                    case BinaryOperatorType.Divide: return y == 0 ? null : x / y;
                    default: return y == 0 ? null : x % y;
                }
            }
            catch (OverflowException) { return null; }
        }

        /// <summary>Converts a value (a typed text or another type) to the type of a field; an empty text is null.</summary>
        internal static object Donustur(object v, Type hedef)
        {
            if (v == DBNull.Value) v = null;
            var alt = Nullable.GetUnderlyingType(hedef) ?? hedef;
            bool bosOlabilir = !hedef.IsValueType || alt != hedef;
            if (v is string s && alt != typeof(string) && string.IsNullOrWhiteSpace(s)) v = null;
            if (v == null)
            {
                if (bosOlabilir) return null;
                throw new FormatException("Bu alan boş bırakılamaz.");
            }
            if (hedef.IsInstanceOfType(v)) return v;
            var kultur = CultureInfo.CurrentCulture;
            if (v is string t)
            {
                if (alt == typeof(DateTime)) return DateTime.Parse(t, kultur);
                if (alt == typeof(bool)) return bool.Parse(t);
                if (alt.IsEnum) return Enum.Parse(alt, t, true);
                if (Sayisal(alt))
                    return Convert.ChangeType(decimal.Parse(t, NumberStyles.Any, kultur), alt, kultur);
                var cevirici = TypeDescriptor.GetConverter(alt);
                if (cevirici.CanConvertFrom(typeof(string))) return cevirici.ConvertFromString(null, kultur, t);
            }
            if (alt.IsEnum) return Enum.ToObject(alt, v);
            return Convert.ChangeType(v, alt, kultur);
        }

        /// <summary>Brings two LINQ operands to one type: a constant takes the field's type, numbers widen to decimal, a value type becomes nullable beside a nullable one.</summary>
        internal static (Expression, Expression) Esle(Expression l, Expression r)
        {
            if (l.Type == r.Type) return (l, r);
            if (r is ConstantExpression rc) return (l, Sabit(rc.Value, l.Type));
            if (l is ConstantExpression lc) return (Sabit(lc.Value, r.Type), r);
            Type la = Nullable.GetUnderlyingType(l.Type) ?? l.Type, ra = Nullable.GetUnderlyingType(r.Type) ?? r.Type;
            bool bos = la != l.Type || ra != r.Type;
            Type ortak = la == ra ? la : Sayisal(la) && Sayisal(ra) ? typeof(decimal) : throw new NotSupportedException(l.Type + " / " + r.Type);
            var hedef = bos ? typeof(Nullable<>).MakeGenericType(ortak) : ortak;
            return (Tur(l, hedef), Tur(r, hedef));
        }
        internal static bool Sayisal(Type t) => t.IsPrimitive && t != typeof(bool) && t != typeof(char) || t == typeof(decimal);
        private static Expression Sabit(object v, Type t)
        {
            if (v == null) return Expression.Constant(null, t.IsValueType && Nullable.GetUnderlyingType(t) == null ? typeof(Nullable<>).MakeGenericType(t) : t);
            return Expression.Constant(Donustur(v, t), t);
        }
        internal static Expression Tur(Expression e, Type t)
        {
            if (e.Type == t) return e;
            if (e is ConstantExpression c) return Sabit(c.Value, t);
            return Expression.Convert(e, t);
        }
    }
}

namespace DevExpress.Data.Linq
{
    public class ServerModeExceptionThrownEventArgs : EventArgs
    {
        internal ServerModeExceptionThrownEventArgs(Exception exception) { Exception = exception; }
        public Exception Exception { get; }
    }

    public delegate void ServerModeExceptionThrownEventHandler(object sender, ServerModeExceptionThrownEventArgs e);

    /// <summary>A source that never loads its query whole: a bound grid counts the rows on the server and reads them page by page (Skip/Take), with its filter, find text and sort turned into the query.</summary>
    public class LinqServerModeSource : Component, IListSource
    {
        /// <summary>
        /// DevExpress's LinqServerModeSource also offers a DefaultSorting property and a Reload
        /// method, and this stub has neither.
        /// </summary>
        public Type ElementType { get; set; }
        public string KeyExpression { get; set; }
        public IQueryable QueryableSource { get; set; }
        public event ServerModeExceptionThrownEventHandler ExceptionThrown;
        internal bool Kapandi { get; private set; }

        bool IListSource.ContainsListCollection => false;
        IList IListSource.GetList() => Sorgula(null, null);

        internal Type OgeTuru => ElementType ?? QueryableSource?.ElementType;

        internal void Hata(Exception e) => ExceptionThrown?.Invoke(this, new ServerModeExceptionThrownEventArgs(e));

        /// <summary>The rows that pass the filter, in the given order (field, descending) then by the key, as a paged list.</summary>
        internal SayfaliListe Sorgula(CriteriaOperator filtre, IList<KeyValuePair<CriteriaOperator, bool>> siralama)
        {
            var tur = OgeTuru;
            try
            {
                if (QueryableSource == null || tur == null || Kapandi) return new SayfaliListe(this, null, tur);
                // The caller's OrderBy/ThenBy chain is lifted off, so the filter goes under it and the order survives paging.
                var govde = QueryableSource.Expression;
                var zincir = new List<MethodCallExpression>();
                while (govde is MethodCallExpression mc && mc.Method.DeclaringType == typeof(Queryable) && (mc.Method.Name.StartsWith("OrderBy") || mc.Method.Name.StartsWith("ThenBy")))
                {
                    zincir.Insert(0, mc);
                    govde = mc.Arguments[0];
                }
                var sorgu = QueryableSource.Provider.CreateQuery(govde);
                var oge = Expression.Parameter(tur, "x");
                if (!ReferenceEquals(filtre, null))
                {
                    var kosul = Degerler.Tur(filtre.Ifade(oge), typeof(bool));
                    sorgu = Cagir(sorgu, "Where", Expression.Lambda(kosul, oge));
                }
                var sira = (siralama ?? new KeyValuePair<CriteriaOperator, bool>[0]).ToList();
                if (sira.Count == 0 && zincir.Count > 0)
                    foreach (var mc in zincir) sorgu = sorgu.Provider.CreateQuery(Expression.Call(mc.Method, sorgu.Expression, mc.Arguments[1]));
                else
                {
                    if (!string.IsNullOrEmpty(KeyExpression)) sira.Add(new KeyValuePair<CriteriaOperator, bool>(new OperandProperty(KeyExpression), false));
                    for (int k = 0; k < sira.Count; k++)
                    {
                        var secici = Expression.Lambda(sira[k].Key.Ifade(oge), oge);
                        sorgu = Cagir(sorgu, (k == 0 ? "OrderBy" : "ThenBy") + (sira[k].Value ? "Descending" : ""), secici, secici.Body.Type);
                    }
                }
                return new SayfaliListe(this, sorgu, tur);
            }
            catch (Exception e)
            {
                Hata(e);
                return new SayfaliListe(this, null, tur);
            }
        }

        internal static IQueryable Cagir(IQueryable sorgu, string ad, LambdaExpression lambda, Type sonuc = null)
        {
            var turler = sonuc == null ? new[] { sorgu.ElementType } : new[] { sorgu.ElementType, sonuc };
            return sorgu.Provider.CreateQuery(Expression.Call(typeof(Queryable), ad, turler, sorgu.Expression, Expression.Quote(lambda)));
        }

        protected override void Dispose(bool disposing)
        {
            Kapandi = true;
            base.Dispose(disposing);
        }
    }

    /// <summary>One query's rows: counted once, read in pages of 200 as they are asked for; a failure is reported once through ExceptionThrown and leaves the list empty.</summary>
    internal sealed class SayfaliListe : IList, ITypedList
    {
        private const int Sayfa = 200;
        private readonly LinqServerModeSource kaynak;
        private readonly IQueryable sorgu;
        private readonly Type tur;
        private readonly Dictionary<int, object[]> sayfalar = new Dictionary<int, object[]>();
        private int? sayi;
        private bool bozuk;

        internal SayfaliListe(LinqServerModeSource kaynak, IQueryable sorgu, Type tur) { this.kaynak = kaynak; this.sorgu = sorgu; this.tur = tur; }

        private T Dene<T>(Func<T> is_, T yedek)
        {
            if (bozuk || sorgu == null || kaynak.Kapandi) return yedek;
            try { return is_(); }
            catch (Exception e) { bozuk = true; sayi = 0; sayfalar.Clear(); kaynak.Hata(e); return yedek; }
        }

        public int Count => sayi ?? (sayi = Dene(() => (int)sorgu.Provider.Execute(Expression.Call(typeof(Queryable), "Count", new[] { sorgu.ElementType }, sorgu.Expression)), 0)).Value;

        public object this[int index]
        {
            get
            {
                if (index < 0 || index >= Count) return null;
                int no = index / Sayfa;
                if (!sayfalar.TryGetValue(no, out var satirlar))
                {
                    satirlar = Dene(() =>
                    {
                        var parca = sorgu.Provider.CreateQuery(Expression.Call(typeof(Queryable), "Skip", new[] { sorgu.ElementType }, sorgu.Expression, Expression.Constant(no * Sayfa)));
                        parca = parca.Provider.CreateQuery(Expression.Call(typeof(Queryable), "Take", new[] { sorgu.ElementType }, parca.Expression, Expression.Constant(Sayfa)));
                        return parca.Cast<object>().ToArray();
                    }, null);
                    if (satirlar == null) return null;
                    sayfalar[no] = satirlar;
                }
                int i = index % Sayfa;
                return i < satirlar.Length ? satirlar[i] : null;
            }
            set => throw new NotSupportedException();
        }

        /// <summary>A total over the whole query, worked out by the server.</summary>
        internal object Ozet(SummaryItemType tip, CriteriaOperator alan)
        {
            if (tip == SummaryItemType.Count) return Count;
            return Dene(() =>
            {
                var oge = Expression.Parameter(sorgu.ElementType, "x");
                var govde = alan.Ifade(oge);
                if (govde.Type.IsValueType && Nullable.GetUnderlyingType(govde.Type) == null) govde = Expression.Convert(govde, typeof(Nullable<>).MakeGenericType(govde.Type));
                var secici = Expression.Quote(Expression.Lambda(govde, oge));
                string ad = tip == SummaryItemType.Average ? "Average" : tip == SummaryItemType.Min ? "Min" : tip == SummaryItemType.Max ? "Max" : "Sum";
                var turler = ad == "Min" || ad == "Max" ? new[] { sorgu.ElementType, govde.Type } : new[] { sorgu.ElementType };
                var sonuc = sorgu.Provider.Execute(Expression.Call(typeof(Queryable), ad, turler, sorgu.Expression, secici));
                return ad == "Sum" && sonuc == null ? 0m : sonuc;
            }, null);
        }

        public bool IsReadOnly => true;
        public bool IsFixedSize => true;
        public object SyncRoot => this;
        public bool IsSynchronized => false;
        public int Add(object value) => throw new NotSupportedException();
        public void Clear() => throw new NotSupportedException();
        public void Insert(int index, object value) => throw new NotSupportedException();
        public void Remove(object value) => throw new NotSupportedException();
        public void RemoveAt(int index) => throw new NotSupportedException();
        public bool Contains(object value) => IndexOf(value) >= 0;
        public int IndexOf(object value)
        {
            for (int i = 0; i < Count; i++) if (Equals(this[i], value)) return i;
            return -1;
        }
        public void CopyTo(Array array, int index) { for (int i = 0; i < Count; i++) array.SetValue(this[i], index + i); }
        public IEnumerator GetEnumerator() { for (int i = 0; i < Count; i++) yield return this[i]; }

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) => tur == null ? PropertyDescriptorCollection.Empty : TypeDescriptor.GetProperties(tur);
        public string GetListName(PropertyDescriptor[] listAccessors) => tur?.Name ?? "";
    }
}
