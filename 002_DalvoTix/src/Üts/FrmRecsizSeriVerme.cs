namespace DalvoTix.Üts
{
    /// <summary>
    /// Reçetesiz tüketiciye seri numarasıyla verme bildirimi.
    /// </summary>
    public class FrmRecsizSeriVerme : FrmUtsVerme
    {
        public FrmRecsizSeriVerme() : base("Reçetesiz Seri No Verme Bildirimi", false, false, true)
        {
        }
    }
}
