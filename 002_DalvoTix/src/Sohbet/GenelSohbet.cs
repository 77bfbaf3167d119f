/*
 * Builds a read-only grid whose columns depend on the oneri flag, then hands the form's controls
 * to a SohbetEkranTool and routes each button, key and timer event to it. The public constructor
 * passes false; the protected one lets a subclass pass true to get the suggestion columns instead
 * of the chat ones. The first load waits for Shown, and later loads come from the timer or the
 * Yenile button.
 */
using System;
using System.Windows.Forms;
using DalvoTix.Tools;

namespace DalvoTix.Sohbet
{
    /// <summary>
    /// The public chat; FrmOneri reuses it for the company's suggestions. SohbetEkranTool lays the
    /// screen out and does the loading, polling and sending.
    /// </summary>
    public partial class GenelSohbet : DevExpress.XtraEditors.XtraForm
    {
        private readonly SohbetEkranTool ekran;

        public GenelSohbet() : this(false)
        {
        }

        protected GenelSohbet(bool oneri)
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            gridView1.OptionsBehavior.Editable = false;
            // Field, caption pairs of the columns MesajServisTool reads for each list.
            var sutunlar = oneri ? new[] { "GondericiAdi", "Gönderen", "Oneri", "Öneri", "Durum", "Durum", "Tarih", "Tarih" }
                : new[] { "KullaniciAdi", "Kullanıcı", "Mesaj", "Mesaj", "Date", "Tarih" };
            // Walks the array in pairs, so for the chat list i takes 0, 2 and 4, and i / 2 gives
            // VisibleIndex 0, 1 and 2; the suggestion list has four pairs, giving indices 0 to 3.
            for (var i = 0; i < sutunlar.Length; i += 2)
            {
                var sutun = gridView1.Columns.AddField(sutunlar[i]);
                sutun.Caption = sutunlar[i + 1];
                sutun.Visible = true;
                sutun.VisibleIndex = i / 2;
                // Only the last pair gets the date format, so the date field must stay last in
                // both arrays; with six entries that is i == 4.
                if (i == sutunlar.Length - 2)
                {
                    sutun.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    sutun.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
                }
            }
            ekran = new SohbetEkranTool(this, gridControl1, gridView1, TxtMesaj, BtnYenile, BtnGonder, BtnKapat, timer1, oneri);
            // The first Yenile runs once the form is on screen rather than inside the constructor.
            Shown += (s, e) => ekran.Yenile();
        }

        private void BtnYenile_Click(object sender, EventArgs e)
        {
            ekran.Yenile();
        }

        private void BtnGonder_Click(object sender, EventArgs e)
        {
            ekran.Gonder();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TxtMesaj_KeyDown(object sender, KeyEventArgs e)
        {
            ekran.Tus(e);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            ekran.Yenile();
        }
    }
}
