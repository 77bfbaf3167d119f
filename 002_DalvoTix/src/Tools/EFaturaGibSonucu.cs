/*
 * Plain holder pairing a record payload object with a message string.
 */
namespace DalvoTix.Tools
{
    internal sealed class EFaturaGibSonucu
    {
        internal object Kayitlar;
        internal string Mesaj;
    }
}
