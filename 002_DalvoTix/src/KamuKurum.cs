/*
 * Holds the KamuKurum table inside a DataSet and fills it from dbo.KamuKurum. Each Fill call
 * builds its own connection from SettingsTool.ServisBaglantisi and disposes it afterwards.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using DalvoTix.Tools;

namespace DalvoTix
{
    /// <summary>Kamu kurumları listesi; e-Fatura ekranı kamu kurumu faturasında bu tabloyu gösterir.</summary>
    public class KamuKurum : DataSet
    {
        public KamuKurum()
        {
            DataSetName = "KamuKurum";
            // The property initializer has already run, so the table exists before being
            // registered here.
            Tables.Add(_KamuKurum);
        }

        public DataTable _KamuKurum { get; } = new DataTable("KamuKurum");
    }
}

namespace DalvoTix.KamuKurumTableAdapters
{
    public class KamuKurumTableAdapter : Component
    {
        /// <summary>Tabloyu KamuKurum kataloğundan doldurur; sunucuya ulaşılamazsa hata yukarı çıkar.</summary>
        public int Fill(DataTable dataTable)
        {
            using (SqlConnection connection = new SqlConnection(SettingsTool.ServisBaglantisi("KamuKurum")))
            using (SqlCommand command = new SqlCommand("SELECT * FROM dbo.KamuKurum", connection))
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                // The adapter opens and closes the connection itself and returns the number of
                // rows added.
                return adapter.Fill(dataTable);
            }
        }
    }
}
