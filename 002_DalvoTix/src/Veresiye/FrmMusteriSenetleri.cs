namespace DalvoTix.Veresiye
{
    /// <summary>Cheques and notes received from customers.</summary>
    public class FrmMusteriSenetleri : SenetListesi
    {
        public FrmMusteriSenetleri() : base(true) { }
    }
}
