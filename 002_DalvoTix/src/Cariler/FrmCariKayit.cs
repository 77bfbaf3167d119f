using DevExpress.XtraEditors;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using DalvoTix.Validations;
using System;
using System.Windows.Forms;

namespace DalvoTix.Cariler
{
    public partial class FrmCariKayit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only after a successful save, so the caller can tell a save from a plain close.
        /// </summary>
        public bool saved;
        private readonly Cari _entity = new Cari();
        private readonly Numara numara = new Numara();
        private readonly TextEdit[] alanlar;

        public FrmCariKayit(Cari entity)
        {
            InitializeComponent();
            // The editors fill this copy, not the caller's object, so closing without saving
            // leaves the passed card unchanged.
            foreach (var p in typeof(Cari).GetProperties()) p.SetValue(_entity, p.GetValue(entity));
            KayitSurumuTool.Hatirla(_entity);
            alanlar = new TextEdit[] { TxtCariKodu, TxtCariTuru, TxtCariAdi, TxtCariSoyadi, TxtFaturaUnvani, TxtYetkiliKisi, TxtSube,
                TxtCepTelefon, TxtTelefon, TxtFax, TxtEmail, TxtWeb, TxtIl, TxtIlce, TxtSemt, TxtAdres, TxtVergiDairesi, TxtVergiNo,
                TxtUtsNo, TxtHastaYakini, TxtHastaYakiniTc, DateRecBasTarih, DateRecBitTarih, DateRapBasTarih, DateRapBitTarih,
                TxtAciklama, TxtAciklama2 };
            // Every editor in alanlar needs a Cari property with the matching name. Otherwise
            // Ozellik returns null and this line throws.
            foreach (var alan in alanlar) alan.EditValue = Ozellik(alan).GetValue(_entity);
            // An Id of 0 marks a card that has not been saved yet.
            string baslik = _entity.Id == 0 ? "Yeni Cari Kartı" : "Cari Kartını Düzenle";
            BtnKapat.Text = "Vazgeç";
            SapphireCariTheme.SimpleFields(this, baslik, alanlar, new[] { "Cari Kodu *", "Cari Türü", "Adı", "Soyadı", "Fatura Ünvanı",
                "Yetkili Kişi", "Şube", "Cep Telefonu", "Telefon", "Fax", "E-Posta", "Web", "İl", "İlçe", "Semt", "Adres",
                "Vergi Dairesi", "Vergi / TC No", "ÜTS No", "Hasta Yakını", "Hasta Yakını TC", "Reçete Başlangıç", "Reçete Bitiş",
                "Rapor Başlangıç", "Rapor Bitiş", "Açıklama", "Açıklama 2" }, BtnKaydet, BtnKapat);
            // numara lives as long as the form.
            Disposed += (s, e) => numara.Dispose();
        }

        /// <summary>
        /// Each editor is named Txt or Date plus the card field it edits.
        /// </summary>
        private static System.Reflection.PropertyInfo Ozellik(TextEdit alan)
        {
            // DateRecBasTarih maps to RecBasTarih and TxtCariKodu to CariKodu. Date and memo
            // editors fit in the TextEdit array because they derive from TextEdit.
            return typeof(Cari).GetProperty(alan.Name.StartsWith("Date") ? alan.Name.Substring(4) : alan.Name.Substring(3));
        }

        private void FrmCariKayit_Load(object sender, EventArgs e)
        {
            // A code already present is never replaced.
            if (TxtCariKodu.Text != string.Empty) return;
            // A failed lookup only warns, and the user can still type a code.
            try
            {
                TxtCariKodu.Text = numara.CariKod();
            }
            catch (Exception)
            {
                OrtakMesaj.Uyari("Otomatik kod alınamadı. Bağlantınızı kontrol ediniz veya kodu giriniz.", "Uyarı");
            }
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            if (!ValidateChildren()) return;
            foreach (var alan in alanlar)
            {
                var ozellik = Ozellik(alan);
                // Date editors store a DateTime?, which is null when empty. The others store Text,
                // so an empty box saves an empty string, not null.
                ozellik.SetValue(_entity, alan is DateEdit ? alan.EditValue as DateTime? : (object)alan.Text);
            }
            // If the save fails, the form stays open with the entered values.
            if (KartKayitTool.Kaydet<Cari, CariValidator>(_entity))
            {
                saved = true;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
