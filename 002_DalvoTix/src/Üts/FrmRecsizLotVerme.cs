namespace DalvoTix.Üts
{
    /// <summary>
    /// Reçetesiz tüketiciye lot numarasıyla verme bildirimi.
    /// </summary>
    public class FrmRecsizLotVerme : FrmUtsVerme
    {
        public FrmRecsizLotVerme() : base("Reçetesiz Lot No Verme Bildirimi", false, false, false)
        {
        }
    }
}
