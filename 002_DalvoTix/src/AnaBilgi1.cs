/*
 * Builds the home dashboard form, then fills its three summary counts from SQL Server. The counts
 * are read on a background thread whenever the form is shown or the refresh button is clicked.
 * Results are posted back to the UI thread. The shared `loading` flag and the disabled button keep
 * refreshes from overlapping.
 */
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DalvoTix.Tools;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DalvoTix
{
    public partial class AnaBilgi1 : DevExpress.XtraEditors.XtraForm
    {
        public AnaBilgi1()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since it disposes the split container and creates
            // `yenile`, `values` and `durum`; the Click subscription below would fail on a null
            // `yenile` otherwise.
            SapphirePanelHazirla();
            Shown += async delegate { await OzetYenile(); };
            yenile.Click += async delegate { await OzetYenile(); };
        }
        private async Task OzetYenile()
        {
            // A refresh already in flight makes this call return at once; the flag is cleared only
            // after the UI update runs.
            if (loading) return;
            loading = true; yenile.Enabled = false;
            long[] counts = null; string failure = null;
            try
            {
                // Today's receipts use the half-open range midnight to next midnight, so Tarih <
                // @end leaves out entries stamped exactly at tomorrow 00:00.
                DateTime bugun = DateTime.Today, yarin = bugun.AddDays(1);
                string cumle = SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi);
                counts = await Task.Run(delegate
                {
                    var b = new System.Data.SqlClient.SqlConnectionStringBuilder(cumle) { ConnectTimeout = 5 };
                    using (var bag = new System.Data.SqlClient.SqlConnection(b.ConnectionString))
                    using (var cmd = bag.CreateCommand())
                    {
                        cmd.CommandTimeout = 10;
                        cmd.CommandText = "SELECT (SELECT COUNT_BIG(*) FROM dbo.Stoklar),(SELECT COUNT_BIG(*) FROM dbo.Cariler),(SELECT COUNT_BIG(*) FROM dbo.Fisler WHERE Tarih>=@start AND Tarih<@end)";
                        cmd.Parameters.Add("@start", SqlDbType.DateTime).Value = (object)bugun;
                        cmd.Parameters.Add("@end", SqlDbType.DateTime).Value = (object)yarin;
                        bag.Open();
                        using (var r = cmd.ExecuteReader())
                        {
                            if (!r.Read()) throw new InvalidOperationException();
                            // COUNT_BIG yields bigint, so GetInt64 matches; column order maps to
                            // values[0..2].
                            return new long[] { r.GetInt64(0), r.GetInt64(1), r.GetInt64(2) };
                        }
                    }
                }).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // Only the SQL error number or the exception type name is kept.
                failure = ex is System.Data.SqlClient.SqlException s ? "SQL:" + s.Number : ex.GetType().Name;
            }
            finally
            {
                // After ConfigureAwait(false) this may run off the UI thread, so label updates are
                // posted with BeginInvoke.
                if (IsDisposed || !IsHandleCreated) loading = false;
                else try
                {
                        BeginInvoke(new Action(delegate
                        {
                            if (IsDisposed) { loading = false; return; }
                            lastError = failure;
                            if (failure == null && counts != null)
                            {
                                // "N0" uses the current culture's grouping, e.g. 12345 becomes
                                // "12,345" under en-US.
                                for (int i = 0; i < values.Length; i++) values[i].Text = counts[i].ToString("N0");
                                durum.Text = string.Empty;
                            }
                            else
                            {
                                foreach (var value in values) value.Text = "—";
                                durum.Text = "Özet okunamadı. Bağlantınızı kontrol edip Özeti Yenile düğmesini kullanınız.";
                            }
                            loading = false; yenile.Enabled = true;
                        }));
                }
                catch (InvalidOperationException) { loading = false; }
            }
        }
    }
}
