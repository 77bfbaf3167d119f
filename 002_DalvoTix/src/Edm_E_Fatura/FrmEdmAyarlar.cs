/*
 * Edits the EDM e-invoice settings. The constructor fills every field from SettingsTool. Load then
 * replaces the two last-used sequence numbers with those in the shared counter row (Id 1 of
 * EdmSeriNolar) when it can be read. Saving first writes those two numbers to that row inside a
 * serializable transaction. Only after the commit does it write the remaining fields back through
 * SettingsTool and close the form. If load could not read the shared row, the next save attempt
 * only re-reads it for review and saves nothing. The query button asks the EDM service for
 * remaining credits on a worker thread, using the credentials typed into the form.
 */
using DevExpress.XtraEditors;
using DalvoTix.Context;
using DalvoTix.EdmService;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace DalvoTix.Edm_E_Fatura
{
    public partial class FrmEdmAyarlar : XtraForm
    {
        /// <summary>
        /// One context serves the whole lifetime of the form, and the Disposed handler set in the
        /// constructor releases it. Its change tracker therefore carries over between save
        /// attempts, which is why a failed save detaches the counter entities.
        /// </summary>
        private readonly MedContext context = new MedContext();

        // Set when the shared counter could not be read at load, so the sequence fields still
        // hold local values.
        private bool sayacOkunamadi;

        public int EDMServer;
        /// <summary>
        /// Both statics are filled at load from the E-Fatura No and E-Arşiv No fields, but only
        /// when the shared row exists or reading it threw; a missing row leaves them untouched.
        /// </summary>
        public static string EFatura;
        public static string EArsiv;

        public FrmEdmAyarlar()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            EFaturaEkranTool.Hazirla(this);
            Disposed += delegate { context.Dispose(); };

            TxtEdmKullaniciAdi.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_KullaniciAdi);
            TxtEdmSifre.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_Sifre);

            TxtEdmTesisNo.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_TesisNo);
            TxtEdmTesisAdi.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_TesisAdi);

            TxtEdmTc.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_Vergi);
            TxtEdmFirma.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_Unvan);
            TxtEdmVergiDairesi.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_VergiDairesi);
            TxtEdmUlke.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_Ulke);
            TxtEdmİl.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_Il);
            TxtEdmİlce.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_Ilce);
            TxtEdmAdres.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_Adres);
            TxtEdmEMail.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_Email);
            TxtEdmWeb.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_Website);
            TxtEdmFax.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_Fax);
            TxtEdmTelefon.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_Telefon);
            TxtEdmKisiAdi.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_Adi);
            TxtEdmKisiSoyadi.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_Soyadi);

            TxtEdmTasarim.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_Tasarim);
            TxtEdmEFaturaNo.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_FaturaNo);

            TxtEdmEArsivNo.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_EArsivNo);
            TxtEdmGonderici.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_GonderMail);

            TxtEdmBankaAdi.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_HesapNo);
            TxtEdmiban.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_Iban);

            // These two values come from settings, but save writes them only to the shared counter
            // row. After a successful load the row's values replace them.
            TxtEdmFatSeriNo.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_FatSeriNo);
            TxtEdmEArsivSeriNo.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_ArsivSeriNo);
        }

        private async void BtnEdmSorgula_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(TxtEdmKullaniciAdi.Text) || string.IsNullOrWhiteSpace(TxtEdmSifre.Text))
            {
                OrtakMesaj.Uyari("EDM kullanıcı adı ve parolasını giriniz.", "Uyarı");
                return;
            }

            // Values are read on the UI thread because the worker delegate below must not touch
            // controls.
            var username = TxtEdmKullaniciAdi.Text;
            var password = TxtEdmSifre.Text;
            // A blank company title falls back to the facility name.
            var firma = string.IsNullOrWhiteSpace(TxtEdmFirma.Text) ? TxtEdmTesisAdi.Text : TxtEdmFirma.Text;

            // Stays disabled until the finally block, so a second query cannot start while one is
            // running.
            BtnEdmSorgula.Enabled = false;
            try
            {
                var kontor = await Task.Run(() => EdmIslemTool.Calistir(username, password, firma, "EDM kontör sorgulama",
                    (client, header) =>
                    {
                        var response = client.CheckCounter(new CheckCounterRequest { REQUEST_HEADER = header });
                        if (response == null)
                        {
                            EdmIslemTool.Dogrula(null);
                        }

                        return response.COUNTER_LEFT;
                    }));

                // The form can be closed while the service call runs, and setting controls on a
                // disposed form would throw.
                if (!IsDisposed)
                {
                    TxtEdmKontor.Text = kontor.ToString();
                }
            }
            catch (Exception ex)
            {
                if (!IsDisposed)
                {
                    OrtakMesaj.Uyari("EDM kontör bilgisi alınamadı.\r\n" +
                                     EdmIslemTool.HataMesaji(ex, "Servis işlemi"), "Uyarı");
                }
            }
            finally
            {
                if (!IsDisposed)
                {
                    BtnEdmSorgula.Enabled = true;
                }
            }
        }
        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            // Non-administrators leave here with nothing changed.
            if (!KullaniciGuvenlikTool.YoneticiKontrol())
            {
                return;
            }

            // Values shown after a failed load are local; the shared counter is read first and
            // shown for review instead of being overwritten.
            if (sayacOkunamadi)
            {
                try
                {
                    // The flag is cleared whenever this read does not throw, even when the row is
                    // missing and the fields keep their local values. The next click then saves
                    // normally.
                    OrtakSayaciGoster();
                    sayacOkunamadi = false;
                    OrtakMesaj.Uyari("Ortak sıra numaraları yüklendi. Değerleri kontrol edip yeniden kaydediniz.", "Uyarı");
                }
                catch (Exception)
                {
                    OrtakMesaj.Uyari("Ortak sıra numaraları okunamadı. Bağlantıyı kontrol edip yeniden deneyiniz.", "Uyarı");
                }

                return;
            }

            // Both numbers must parse as Int32 within 0..999999998. For example, "999999999", "-1"
            // or "12a" each stop the save before any database work.
            if (!int.TryParse(TxtEdmFatSeriNo.Text, out var fatSeriNo) ||
                fatSeriNo < 0 || fatSeriNo >= 999999999 ||
                !int.TryParse(TxtEdmEArsivSeriNo.Text, out var arsivSeriNo) ||
                arsivSeriNo < 0 || arsivSeriNo >= 999999999)
            {
                OrtakMesaj.Uyari("Son kullanılan sıra numaralarını 0 ile 999999998 arasında giriniz.", "Uyarı");
                return;
            }

            try
            {
                // Yerel ayar yazılmadan önce ortak sayaç işlemi tamamlanır.
                using (var tx = context.Database.BeginTransaction(System.Data.IsolationLevel.Serializable))
                {
                    // Only row Id 1 is the counter. If it is missing but other rows exist, the
                    // table is treated as inconsistent instead of gaining a second row.
                    var sayac = context.EdmSeriNolar.SingleOrDefault(w => w.Id == 1);
                    if (sayac == null)
                    {
                        if (context.EdmSeriNolar.Any())
                        {
                            throw new InvalidOperationException("EDM sıra kaydı tutarsız.");
                        }

                        sayac = new EdmSeriNo();
                        context.EdmSeriNolar.Add(sayac);
                    }

                    sayac.EFatura = fatSeriNo.ToString();
                    sayac.EArsiv = arsivSeriNo.ToString();
                    context.SaveChanges();

                    // A newly inserted row gets its key from the database. Throwing before Commit
                    // lets the using block dispose the transaction uncommitted, so that insert is
                    // rolled back.
                    if (sayac.Id != 1)
                    {
                        throw new InvalidOperationException("EDM sıra kaydı kimliği tutarsız.");
                    }

                    tx.Commit();
                }
            }
            catch (Exception)
            {
                // Ortak kayıt EF identity-map cache'ine alınmaz; form ekranı aynı örnekte kalsa bile.
                foreach (var girdi in context.ChangeTracker.Entries<EdmSeriNo>().ToList())
                {
                    // Detaching drops pending or cached counter entities, so the next save or load
                    // queries the row again instead of reusing this state.
                    girdi.State = EntityState.Detached;
                }

                OrtakMesaj.Uyari("EDM sıra numaraları kaydedilemedi. Bağlantıyı kontrol edip yeniden deneyiniz.", "Uyarı");
                return;
            }

            // This point is reached only after the counter commit, so local settings are never
            // written when the shared row was not saved.
            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EdmAyarlar_KullaniciAdi, TxtEdmKullaniciAdi.Text);
            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EdmAyarlar_Sifre, TxtEdmSifre.Text);

            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EdmAyarlar_TesisNo, TxtEdmTesisNo.Text);
            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EdmAyarlar_TesisAdi, TxtEdmTesisAdi.Text);

            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EdmAyarlar_Vergi, TxtEdmTc.Text);
            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EdmAyarlar_Unvan, TxtEdmFirma.Text);
            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EdmAyarlar_VergiDairesi, TxtEdmVergiDairesi.Text);
            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EdmAyarlar_Ulke, TxtEdmUlke.Text);
            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EdmAyarlar_Il, TxtEdmİl.Text);
            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EdmAyarlar_Ilce, TxtEdmİlce.Text);
            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EdmAyarlar_Adres, TxtEdmAdres.Text);
            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EdmAyarlar_Email, TxtEdmEMail.Text);
            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EdmAyarlar_Website, TxtEdmWeb.Text);
            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EdmAyarlar_Fax, TxtEdmFax.Text);
            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EdmAyarlar_Telefon, TxtEdmTelefon.Text);
            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EdmAyarlar_Adi, TxtEdmKisiAdi.Text);
            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EdmAyarlar_Soyadi, TxtEdmKisiSoyadi.Text);

            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EdmAyarlar_Tasarim, TxtEdmTasarim.Text);
            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EdmAyarlar_FaturaNo, TxtEdmEFaturaNo.Text);

            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EdmAyarlar_EArsivNo, TxtEdmEArsivNo.Text);
            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EdmAyarlar_GonderMail, TxtEdmGonderici.Text);

            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EdmAyarlar_HesapNo, TxtEdmBankaAdi.Text);
            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EdmAyarlar_Iban, TxtEdmiban.Text);

            SettingsTool.Save();

            Close();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows the shared counter's sequence numbers; false when its row is missing.
        /// </summary>
        private bool OrtakSayaciGoster()
        {
            var sayac = context.EdmSeriNolar.SingleOrDefault(w => w.Id == 1);
            if (sayac == null)
            {
                return false;
            }

            TxtEdmFatSeriNo.Text = sayac.EFatura;
            TxtEdmEArsivSeriNo.Text = sayac.EArsiv;
            return true;
        }

        private void FrmEdmAyarlar_Load(object sender, EventArgs e)
        {
            try
            {
                // A missing row returns here, before EFatura and EArsiv are set.
                if (!OrtakSayaciGoster())
                {
                    return;
                }
            }
            catch (Exception)
            {
                // After a read failure execution continues below, so the static fields are still
                // filled from the locally loaded values.
                sayacOkunamadi = true;
                OrtakMesaj.Uyari("Ortak sıra numaraları okunamadı. Gösterilen değerler yereldir.", "Uyarı");
            }

            try
            {
                EFatura = TxtEdmEFaturaNo.Text;
                EArsiv = TxtEdmEArsivNo.Text;
            }
            catch (Exception)
            {
            }
        }

    }
}
