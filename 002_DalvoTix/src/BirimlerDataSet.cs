/*
 * A typed DataSet holding one table, Birim, with string columns Kodu and Adi, plus an adapter
 * component that carries only a ClearBeforeFill flag.
 */
using System.ComponentModel;
using System.Data;

namespace DalvoTix
{
    /// <summary>Birimler kataloğundaki birim listesi; fatura ekranlarının birim seçimi bu tabloya bağlanır.</summary>
    public class BirimlerDataSet : DataSet
    {
        public BirimlerDataSet()
        {
            DataSetName = "BirimlerDataSet";
            Tables.Add(Birim);
        }

        /// <summary>
        /// The initializer runs before the constructor body, so Birim already exists when it is
        /// added to Tables.
        /// </summary>
        public BirimDataTable Birim { get; } = new BirimDataTable();

        public class BirimDataTable : DataTable
        {
            public BirimDataTable() : base("Birim")
            {
                Columns.Add("Kodu", typeof(string));
                Columns.Add("Adi", typeof(string));
            }
        }
    }
}

namespace DalvoTix.BirimlerDataSetTableAdapters
{
    public class BirimTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }
}
