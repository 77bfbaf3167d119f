using System;
using System.Reflection;
using System.Windows.Forms;
using DalvoTix.Tools;

namespace DalvoTix
{
    public partial class Hakkinda : DevExpress.XtraEditors.XtraForm
    {
        public Hakkinda()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            var program = typeof(Hakkinda).Assembly;
            LblUrun.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(program, typeof(AssemblyProductAttribute)))?.Product;
            LblSurum.Text = "Sürüm " + program.GetName().Version;
            var govde = DigerIslemTasarim.Govde(this, "Hakkımızda", BtnKapat);
            // Opened without an owner, so it is centred on the screen rather than on a parent.
            StartPosition = FormStartPosition.CenterScreen;
            var kart = new TalmeNoTasarim.Kart { Dock = DockStyle.Top, Height = 120, Padding = new Padding(20) };
            // The last added docks first, so the product name sits above the version.
            foreach (var etiket in new[] { LblSurum, LblUrun })
            {
                etiket.Visible = true;
                etiket.Dock = DockStyle.Top;
                kart.Controls.Add(etiket);
            }
            govde.Controls.Add(kart);
            Controls.Add(TalmeNoTasarim.Imza());
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
