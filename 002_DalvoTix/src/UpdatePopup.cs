using System;
using System.Windows.Forms;
using DalvoTix.Tools;

namespace DalvoTix
{
    /// <summary>
    /// Shows the update notes it is given, read-only.
    /// </summary>
    public partial class UpdatePopup : DevExpress.XtraEditors.XtraForm
    {
        public UpdatePopup(string notlar)
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            // Callers separate lines with "\n"; the text box breaks lines only on the platform's
            // line ending.
            TxtNotlar.Text = (notlar ?? "").Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            var govde = DigerIslemTasarim.Govde(this, "Güncelleme Notları", BtnKapat);
            var kart = new TalmeNoTasarim.Kart { Dock = DockStyle.Fill, Padding = new Padding(16) };
            TxtNotlar.Visible = true;
            TxtNotlar.Dock = DockStyle.Fill;
            TxtNotlar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            kart.Controls.Add(TxtNotlar);
            govde.Controls.Add(kart);
            ActiveControl = BtnKapat;
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
