namespace DalvoTix
{
    /// <summary>
    /// ÜTS "tüketiciye verme" notification without a prescription: only the barcode comes from the
    /// opener and the T.C. number is optional.
    /// </summary>
    public class FrmRecUtsBildir : FrmUtsBildir
    {
        public FrmRecUtsBildir() : base(false)
        {
        }
    }
}
