namespace DalvoTix.Sohbet
{
    /// <summary>
    /// Suggestions and requests: the chat screen over the company's own suggestion list.
    /// </summary>
    public class FrmOneri : GenelSohbet
    {
        public FrmOneri() : base(true)
        {
        }
    }
}
