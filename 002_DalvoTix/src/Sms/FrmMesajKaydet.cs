/*
 * Edits a copy of an SmsMesaj, whose SmsAdi holds the template text, in a memo placed inside a
 * card. On save the memo text goes to SmsAdi and KartKayitTool.Kaydet with SmsMesajValidator. The
 * saved flag is set and the form closes only when Kaydet returns true.
 */
using System;
using System.Windows.Forms;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using DalvoTix.Validations;

namespace DalvoTix.Sms
{
    public partial class FrmMesajKaydet : DevExpress.XtraEditors.XtraForm
    {
        private readonly SmsMesaj _entity;
        /// <summary>
        /// The caller checks this after closing. It stays false if the user closes without saving
        /// or if Kaydet fails.
        /// </summary>
        public bool saved;

        public FrmMesajKaydet(SmsMesaj entity)
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            // The editor works on a copy, so closing without saving leaves the caller's object
            // unchanged.
            _entity = new SmsMesaj { Id = entity.Id, SmsAdi = entity.SmsAdi };
            KayitSurumuTool.Hatirla(_entity);
            TxtMesaj.Text = _entity.SmsAdi;
            var govde = DigerIslemTasarim.Govde(this, _entity.Id == 0 ? "Yeni SMS Şablonu" : "SMS Şablonu Düzenle", BtnKaydet, BtnKapat);
            var kart = new TalmeNoTasarim.Kart { Dock = DockStyle.Fill, Padding = new Padding(16) };
            TxtMesaj.Visible = true;
            TxtMesaj.Dock = DockStyle.Fill;
            TxtMesaj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // The Fill editor is added before the Top label. The label is therefore docked first
            // and takes the top strip, and the editor fills the space below it. Reversing the two
            // adds would let the editor claim the space first.
            kart.Controls.Add(TxtMesaj);
            kart.Controls.Add(new Label { Text = "Şablon Metni", Dock = DockStyle.Top, Height = 26, ForeColor = TalmeNoTasarim.Lacivert });
            govde.Controls.Add(kart);
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            _entity.SmsAdi = TxtMesaj.Text;
            // When Kaydet returns false, the dialog stays open with the edited text.
            if (!KartKayitTool.Kaydet<SmsMesaj, SmsMesajValidator>(_entity)) return;
            saved = true;
            Close();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
