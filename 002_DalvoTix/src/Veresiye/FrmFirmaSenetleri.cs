namespace DalvoTix.Veresiye
{
    /// <summary>Cheques and notes given to firms.</summary>
    public class FrmFirmaSenetleri : SenetListesi
    {
        public FrmFirmaSenetleri() : base(false) { }
    }
}
