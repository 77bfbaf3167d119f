namespace DalvoTix.Üts
{
    /// <summary>
    /// Reçeteli hastaya lot numarasıyla verme bildirimi.
    /// </summary>
    public class FrmRecLotVerme : FrmUtsVerme
    {
        public FrmRecLotVerme() : base("Reçeteli Lot No Verme Bildirimi", false, true, false)
        {
        }
    }
}
