namespace DalvoTix.Üts
{
    /// <summary>
    /// Reçeteli hastaya seri numarasıyla verme bildirimi.
    /// </summary>
    public class FrmRecSeriVerme : FrmUtsVerme
    {
        public FrmRecSeriVerme() : base("Reçeteli Seri No Verme Bildirimi", false, true, true)
        {
        }
    }
}
