using DalvoTix.Interface;

namespace DalvoTix.Tablo
{
    /// <summary>
    /// A single row (Id 1) holding the last e-invoice and e-archive numbers as text.
    /// </summary>
    public class EdmSeriNo : IEntity
    {
        public int Id { get; set; }
        public string EFatura { get; set; }
        public string EArsiv { get; set; }
    }
}
