/*
 * Manages application users: a grid lists them, and editors below it show the focused row. The
 * admin check runs before InitializeComponent, so it comes before any control is created. The list
 * loads only when the form is shown. Each reload and each focus change calls Doldur, which keeps a
 * copy of the focused row in secili. The save, deactivate and delete buttons each take secili as
 * the original, build a draft and pass a KullaniciGuvenlikTool call to Yaz. On success Yaz reloads
 * the list, which starts the cycle again.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DalvoTix.Context;
using DalvoTix.Tablo;
using DalvoTix.Tools;

namespace DalvoTix.Kullanıcılar
{
    public partial class FrmKullanicilar : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Loads users sorted by user name. Its completion callback binds the grid and then refills
        /// the editors.
        /// </summary>
        private readonly ListeYuklemeTool listeYukleyici;
        /// <summary>
        /// The save, deactivate and delete buttons all check its Mesgul flag, so a click while a
        /// write is running is ignored.
        /// </summary>
        private readonly DigerIslemTool islem;
        /// <summary>
        /// The row as loaded, passed to KullaniciGuvenlikTool as the original so a change made
        /// elsewhere since loading blocks the write. Null while a new user is being entered.
        /// </summary>
        private Kullanici secili;

        public FrmKullanicilar()
        {
            using (var c = new MedContext()) KullaniciGuvenlikTool.YoneticiDogrula(c);
            InitializeComponent();
            GorunumTool.Hazirla(this);
            islem = new DigerIslemTool(this, true);
            CmbGorevi.Properties.Items.AddRange(new object[] { KullaniciGuvenlikTool.Yonetici, KullaniciGuvenlikTool.Personel, KullaniciGuvenlikTool.Pasif });
            // With text editing disabled, the role can only be one of the three items added above.
            CmbGorevi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            TxtParola.Properties.UseSystemPasswordChar = TxtParolaTekrar.Properties.UseSystemPasswordChar = true;
            gridView1.OptionsBehavior.Editable = false;
            var yuzey = TalmeNoTasarim.DepoListeYuzeyi(this, "Kullanıcılar", gridControl1, gridView1, Controls.Cast<Control>().ToArray(),
                new[] { BtnYeni, BtnPasif, BtnSil, BtnYenile, BtnKapat }, "KullaniciAdi;Adi;Soyadi;Gorevi");
            var duzenleyici = new Panel { Dock = DockStyle.Bottom, Height = 312 };
            DigerIslemTasarim.Alanlar(duzenleyici, new DevExpress.XtraEditors.TextEdit[] { TxtKullaniciAdi, CmbGorevi, TxtAdi, TxtSoyadi, TxtParola, TxtParolaTekrar },
                new[] { "Kullanıcı Adı", "Görevi", "Adı", "Soyadı", "Parola (boş bırakılırsa değişmez)", "Parola (Tekrar)" });
            var kaydetSeridi = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 50, FlowDirection = FlowDirection.RightToLeft };
            BtnKaydet.Visible = true;
            BtnKaydet.Size = new System.Drawing.Size(150, 38);
            TalmeNoTasarim.YumusakDugme(BtnKaydet, true);
            kaydetSeridi.Controls.Add(BtnKaydet);
            duzenleyici.Controls.Add(kaydetSeridi);
            yuzey.Controls.Add(duzenleyici);
            // AsNoTracking is used because the rows are only displayed and copied, never saved
            // back through this context. Doldur runs after DataSource is set so the editors match
            // the row focused after the reload.
            listeYukleyici = new ListeYuklemeTool(this, gridControl1, gridView1, () =>
            {
                using (var c = new MedContext()) return c.Kullanicilar.AsNoTracking().OrderBy(x => x.KullaniciAdi).ToList();
            }, null, data => { gridControl1.DataSource = data; Doldur(); });
            gridView1.FocusedRowChanged += (s, e) => Doldur();
            // The first load waits for Shown, so the form is visible before the query runs.
            Shown += (s, e) => listeYukleyici.Yenile();
        }

        private void Doldur()
        {
            // When no row is focused, the copy is null. The editors then clear and the role
            // defaults to Personel, ready for a new user.
            secili = KullaniciGuvenlikTool.Kopya(gridView1.GetFocusedRow() as Kullanici);
            TxtKullaniciAdi.Text = secili?.KullaniciAdi;
            CmbGorevi.EditValue = secili == null ? KullaniciGuvenlikTool.Personel : KullaniciGuvenlikTool.Rol(secili);
            TxtAdi.Text = secili?.Adi;
            TxtSoyadi.Text = secili?.Soyadi;
            // Both password boxes are emptied on every refill, so a save leaves the password
            // unchanged unless one is typed.
            TxtParola.Text = TxtParolaTekrar.Text = string.Empty;
        }

        /// <summary>
        /// Runs the write off the UI thread, since hashing a password takes a while; the tool's
        /// reason, reported on the worker, is shown once the work returns.
        /// </summary>
        private void Yaz(Func<Action<string>, bool> yazma, string basarili)
        {
            string neden = null;
            // The reason is caught in a local by the closure: the worker sets it and the
            // completion callback reads it.
            islem.Baslat(() => yazma(r => neden = r), sonuc =>
            {
                // On failure the list is not reloaded, so the user's edits stay in the editors.
                if (!(bool)sonuc) { OrtakMesaj.Uyari(neden ?? "İşlem tamamlanamadı.", "Uyarı"); return; }
                OrtakMesaj.Bilgi(basarili, "Bilgi");
                listeYukleyici.Yenile();
            }, "İşlem tamamlanamadı. Bağlantınızı kontrol edip yeniden deneyiniz.", true);
        }

        private void BtnYeni_Click(object sender, EventArgs e)
        {
            // Clearing the focus makes Doldur set secili to null, so the next save sends Id 0 as a
            // new user.
            gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
            Doldur();
            TxtKullaniciAdi.Focus();
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            if (islem.Mesgul) return;
            if (TxtParola.Text != TxtParolaTekrar.Text) { OrtakMesaj.Uyari("Parolalar eşleşmiyor. Tekrar kontrol ediniz.", "Uyarı"); return; }
            // Taken into a local before the background write, so a focus change during the write
            // cannot change which original is compared.
            var onceki = secili;
            var taslak = new Kullanici { Id = onceki?.Id ?? 0, KullaniciAdi = TxtKullaniciAdi.Text, Adi = TxtAdi.Text, Soyadi = TxtSoyadi.Text, Gorevi = Convert.ToString(CmbGorevi.EditValue) };
            var parola = TxtParola.Text;
            Yaz(rapor => KullaniciGuvenlikTool.Kaydet(taslak, parola, null, rapor, onceki), "Kullanıcı kaydedildi.");
        }

        private void BtnPasif_Click(object sender, EventArgs e)
        {
            if (islem.Mesgul) return;
            var onceki = secili;
            if (onceki == null) { OrtakMesaj.Uyari("Listeden bir kullanıcı seçiniz.", "Uyarı"); return; }
            if (OrtakMesaj.Soru(onceki.KullaniciAdi + " pasif yapılsın mı? Pasif kullanıcı giriş yapamaz.") != DialogResult.Yes) return;
            // The role is changed on a copy, so onceki still holds the row as loaded for the
            // change check.
            var taslak = KullaniciGuvenlikTool.Kopya(onceki);
            taslak.Gorevi = KullaniciGuvenlikTool.Pasif;
            Yaz(rapor => KullaniciGuvenlikTool.Kaydet(taslak, null, null, rapor, onceki), "Kullanıcı pasif yapıldı.");
        }

        private void BtnSil_Click(object sender, EventArgs e)
        {
            if (islem.Mesgul) return;
            var onceki = secili;
            if (onceki == null) { OrtakMesaj.Uyari("Listeden bir kullanıcı seçiniz.", "Uyarı"); return; }
            if (OrtakMesaj.Soru(onceki.KullaniciAdi + " silinsin mi?") != DialogResult.Yes) return;
            Yaz(rapor => KullaniciGuvenlikTool.Sil(onceki.Id, null, rapor, onceki), "Kullanıcı silindi.");
        }

        private void BtnYenile_Click(object sender, EventArgs e)
        {
            listeYukleyici.Yenile();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
