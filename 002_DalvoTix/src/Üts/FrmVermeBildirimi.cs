namespace DalvoTix.Üts
{
    /// <summary>
    /// Kurum veya firmaya lot ya da seri numarasıyla verme bildirimi.
    /// </summary>
    public class FrmVermeBildirimi : FrmUtsVerme
    {
        public FrmVermeBildirimi() : base("Verme Bildirimi", true, false, false)
        {
        }
    }
}
