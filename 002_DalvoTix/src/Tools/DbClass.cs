/*
 * Runs SQL text against the database whose connection string is read from settings. It returns the
 * result in one of four forms: a success flag, a single scalar, a filled DataTable or DataSet, or
 * the first row. Each call builds its own command and connection, opens it before the try, and
 * closes it in finally, so calls share no state. Errors thrown while the command runs are shown
 * through OrtakMesaj.Show and turned into false or null. An error from Open itself is not caught
 * and reaches the caller.
 */
using DalvoTix.Tools;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DalvoTix.Tools
{
public static class DbClass
{
    /// <summary>
    /// Returns true once ExecuteNonQuery completes and false after the error message is shown; the
    /// affected-row count is dropped.
    /// </summary>
    public static bool SQLExecute(string SQLText)
    {
        using (
            SqlCommand SQLCommand =
                new SqlCommand(SQLText, new SqlConnection(SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi))))
        {
            SQLCommand.Connection.Open();
            try
            {
                SQLCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                OrtakMesaj.Show(ex.Message, "Medikal Otomasyon Ultimate");
                return false;
            }
            finally
            {
                SQLCommand.Connection.Close();
            }
        }

        return true;
    }

    public static object SQLExecuteScalar(string SQLText)
    {
        using (
            SqlCommand SQLCommand =
                new SqlCommand(SQLText, new SqlConnection(SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi))))
        {
            SQLCommand.Connection.Open();
            try
            {
                // ExecuteScalar gives the first column of the first row, null when no rows come
                // back and DBNull.Value for a database NULL, so null here can mean either no rows
                // or a failed command.
                return SQLCommand.ExecuteScalar();
            }
            catch (Exception ex)
            {
                OrtakMesaj.Show(ex.Message, "Medikal Otomasyon Ultimate");
                return null;
            }
            finally
            {
                SQLCommand.Connection.Close();
            }
        }
    }

    /// <summary>
    /// On error, null is returned rather than a partly filled table.
    /// </summary>
    public static DataTable LoadDataTable(string SQLText)
    {
        DataTable table = new DataTable("TTemp");
        using (
            SqlCommand SQLCommand =
                new SqlCommand(SQLText, new SqlConnection(SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi))))
        {
            SQLCommand.Connection.Open();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(SQLCommand);
                // Fill leaves an already open connection open, so only the finally block closes
                // it.
                adapter.Fill(table);
            }
            catch (Exception ex)
            {
                OrtakMesaj.Show(ex.Message, "Medikal Otomasyon Ultimate");
                return null;
            }
            finally
            {
                SQLCommand.Connection.Close();
            }
        }
        return table;
    }

    public static DataSet LoadDataSet(string SQLText)
    {
        DataSet ds = new DataSet("TTemp");
        using (
            SqlCommand SQLCommand =
                new SqlCommand(SQLText, new SqlConnection(SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi))))
        {
            SQLCommand.Connection.Open();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(SQLCommand);
                // Each result set the SQL text returns becomes its own table in the set.
                adapter.Fill(ds);
            }
            catch (Exception ex)
            {
                OrtakMesaj.Show(ex.Message, "Medikal Otomasyon Ultimate");
                return null;
            }
            finally
            {
                SQLCommand.Connection.Close();
            }
        }
        return ds;
    }

    public static DataRow LoadDataRow(string SQLText)
    {
        DataSet ds = new DataSet("TTemp");
        using (
            SqlCommand SQLCommand =
                new SqlCommand(SQLText, new SqlConnection(SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi))))
        {
            SQLCommand.Connection.Open();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(SQLCommand);
                adapter.Fill(ds);
            }
            catch (Exception ex)
            {
                OrtakMesaj.Show(ex.Message, "Medikal Otomasyon Ultimate");
                return null;
            }
            finally
            {
                SQLCommand.Connection.Close();
            }
        }
        // Returns only the first row of the first result set; no result set or no rows gives null,
        // the same value as an error.
        return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0] : null;
    }
}
}
