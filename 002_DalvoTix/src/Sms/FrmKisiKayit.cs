/*
 * Edits a detached copy of a KvkkCari record, aliased Cari, through three text boxes. Saving
 * writes the texts back to the copy and passes it to KartKayitTool.Kaydet with KvkkCariValidator.
 * The saved flag is set and the form closes only when Kaydet returns true. An Id of 0 gives the
 * new-record title.
 */
using System;
using DalvoTix.Tools;
using DalvoTix.Validations;
using Cari = DalvoTix.Tablo.KvkkCari;

namespace DalvoTix.Sms
{
    public partial class FrmKisiKayit : DevExpress.XtraEditors.XtraForm
    {
        private readonly Cari _entity;
        /// <summary>
        /// The caller reads this after the dialog closes. It stays false when the user closes
        /// without saving or when Kaydet rejects the record.
        /// </summary>
        public bool saved;

        public FrmKisiKayit(Cari entity)
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            // The consent fields are copied too, so editing a name or phone keeps the recorded
            // verification; only FrmKvkk writes them.
            _entity = new Cari { Id = entity.Id, CariAdi = entity.CariAdi, CariSoyadi = entity.CariSoyadi, CepTelefon = entity.CepTelefon, KvkkOnay = entity.KvkkOnay, KvkkTarih = entity.KvkkTarih };
            KayitSurumuTool.Hatirla(_entity);
            TxtCariAdi.Text = _entity.CariAdi;
            TxtCariSoyadi.Text = _entity.CariSoyadi;
            TxtCepTelefon.Text = _entity.CepTelefon;
            var govde = DigerIslemTasarim.Govde(this, _entity.Id == 0 ? "Yeni KVKK Kişisi" : "KVKK Kişisi Düzenle", BtnKaydet, BtnKapat);
            DigerIslemTasarim.Alanlar(govde, new DevExpress.XtraEditors.TextEdit[] { TxtCariAdi, TxtCariSoyadi, TxtCepTelefon }, new[] { "Adı", "Soyadı", "Cep Telefonu" });
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            _entity.CariAdi = TxtCariAdi.Text;
            _entity.CariSoyadi = TxtCariSoyadi.Text;
            _entity.CepTelefon = TxtCepTelefon.Text;
            // On false the form stays open with the typed values, so the user can correct them and
            // try again.
            if (!KartKayitTool.Kaydet<Cari, KvkkCariValidator>(_entity)) return;
            saved = true;
            Close();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
