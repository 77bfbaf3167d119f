using System;
using System.Windows.Forms;
using DalvoTix.Tools;

namespace DalvoTix
{
    /// <summary>
    /// A calendar for looking up dates; the program keeps no agenda entries, so it shows only the
    /// chosen day.
    /// </summary>
    public partial class FrmAjanda : DevExpress.XtraEditors.XtraForm
    {
        public FrmAjanda()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            var govde = DigerIslemTasarim.Govde(this, "Ajanda", BtnBugun, BtnKapat);
            // Opened without an owner, so it is centred on the screen rather than on a parent.
            StartPosition = FormStartPosition.CenterScreen;
            var kart = new TalmeNoTasarim.Kart { Dock = DockStyle.Fill, Padding = new Padding(16) };
            LblTarih.Visible = Takvim.Visible = true;
            LblTarih.Dock = DockStyle.Top;
            Takvim.Location = new System.Drawing.Point(16, 64);
            kart.Controls.Add(Takvim);
            kart.Controls.Add(LblTarih);
            govde.Controls.Add(kart);
            Takvim_DateChanged(null, null);
        }

        private void Takvim_DateChanged(object sender, DateRangeEventArgs e)
        {
            LblTarih.Text = Takvim.SelectionStart.ToString("dd MMMM yyyy dddd", System.Globalization.CultureInfo.GetCultureInfo("tr-TR"));
        }

        private void BtnBugun_Click(object sender, EventArgs e)
        {
            Takvim.SetDate(DateTime.Today);
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
