namespace DalvoTix.Reçete_Takip
{
    /// <summary>
    /// Report tracking: the prescription tracking list over the patients' report dates.
    /// </summary>
    public class FrmRaporSorgu : FrmReceteSorgu
    {
        public FrmRaporSorgu() : base(true)
        {
        }
    }
}
