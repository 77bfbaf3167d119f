/*
 * Builds a two-column strip under a list, with the card's editors on the left and the focused
 * card's totals grid on the right, and connects it to list focus and the New, Save and Delete
 * buttons. Editors map to properties of T by reflection, by dropping the first three characters of
 * the editor's name. The current card object (kart) is the shared state. Doldur replaces it from
 * the focused row, Yeni replaces it with a blank card, Kaydet writes the editors back into it, and
 * Sil deletes it by Id.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FluentValidation;
using DalvoTix.Context;
using DalvoTix.Interface;

namespace DalvoTix.Tools
{
    /// <summary>
    /// Card strip of a list-and-card screen (cash desks, payment types): the card's editors on the
    /// left and the focused card's totals on the right. Each editor is named Txt plus the card
    /// field it edits, and the list rows carry the card's fields under the same names.
    /// </summary>
    internal sealed class KartSeridi<T, TValidator> where T : class, IEntity, new() where TValidator : IValidator, new()
    {
        private readonly Form form;
        private readonly GridView liste;
        private readonly GridControl toplamListesi;
        /// <summary>
        /// Yeni writes the generated code into the first editor and focuses the second, so at least
        /// two editors are needed.
        /// </summary>
        private readonly TextEdit[] alanlar;
        /// <summary>
        /// Called on a worker thread with a fresh context that is disposed as soon as it returns,
        /// so its result must already be loaded into memory.
        /// </summary>
        private readonly Func<MedContext, int, object> toplamOku;
        private readonly Func<Numara, string> kodAl;
        private readonly Func<int, bool> sil;
        private readonly Action yenile;
        private readonly Numara numara = new Numara();
        /// <summary>
        /// Each focus change or New replaces the object instead of editing it, and Doldur relies on
        /// that to spot a stale totals reply.
        /// </summary>
        private T kart = new T();

        /// <summary>
        /// The caller has to add this strip to its form.
        /// </summary>
        internal Control Serit { get; }

        internal KartSeridi(Form form, GridView liste, GridControl toplamListesi, GridView toplamGorunumu, string toplamBasligi,
            TextEdit[] alanlar, string[] basliklar, Func<MedContext, int, object> toplamOku, Func<Numara, string> kodAl,
            Func<int, bool> sil, Action yenile, SimpleButton yeniDugmesi, SimpleButton kaydetDugmesi, SimpleButton silDugmesi)
        {
            this.form = form; this.liste = liste; this.toplamListesi = toplamListesi; this.alanlar = alanlar;
            this.toplamOku = toplamOku; this.kodAl = kodAl; this.sil = sil; this.yenile = yenile;
            var serit = new TableLayoutPanel { Dock = DockStyle.Bottom, Height = 214, ColumnCount = 2, RowCount = 1, Padding = new Padding(0, 10, 0, 0) };
            serit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45));
            serit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55));
            var kartAlani = new TalmeNoTasarim.Kart { Dock = DockStyle.Fill, Padding = new Padding(14, 8, 14, 8), Margin = new Padding(0, 0, 10, 0) };
            // The last added docks first, so the fields are added backwards to keep the first on
            // top, each caption above its editor.
            for (int i = alanlar.Length - 1; i >= 0; i--)
            {
                // Each editor is wrapped in an Alan control, and its caption is added after it so
                // that the caption docks above it.
                kartAlani.Controls.Add(new TalmeNoTasarim.Alan(alanlar[i]) { Dock = DockStyle.Top, Height = 34 });
                kartAlani.Controls.Add(new Label { Text = basliklar[i], Dock = DockStyle.Top, Height = 22, ForeColor = TalmeNoTasarim.Lacivert });
            }
            var toplamAlani = new TalmeNoTasarim.Kart { Dock = DockStyle.Fill, Padding = new Padding(8), Margin = Padding.Empty };
            // The caption is added after the grid, docks first at the top, and the grid fills the
            // space below it.
            toplamListesi.Dock = DockStyle.Fill;
            toplamAlani.Controls.Add(toplamListesi);
            toplamAlani.Controls.Add(new Label { Text = toplamBasligi, Dock = DockStyle.Top, Height = 24, ForeColor = TalmeNoTasarim.Lacivert });
            TalmeNoTasarim.PremiumListe(form, toplamListesi, toplamGorunumu);
            serit.Controls.Add(kartAlani, 0, 0);
            serit.Controls.Add(toplamAlani, 1, 0);
            Serit = serit;
            liste.FocusedRowChanged += (s, e) => Doldur();
            yeniDugmesi.Click += (s, e) => Yeni();
            kaydetDugmesi.Click += (s, e) => Kaydet();
            silDugmesi.Click += (s, e) => Sil();
            form.Disposed += (s, e) => numara.Dispose();
        }

        private System.Reflection.PropertyInfo Ozellik(TextEdit alan)
        {
            // For example, an editor named TxtKasaAdi maps to KasaAdi. Without such a property on
            // T this returns null.
            return typeof(T).GetProperty(alan.Name.Substring(3));
        }

        /// <summary>
        /// The card is copied from the focused row and its totals are read on a worker thread. A
        /// reply for a card no longer shown is dropped.
        /// </summary>
        private async void Doldur()
        {
            var satir = liste.GetFocusedRow();
            // With no focused row, the current card and editors stay as they are.
            if (satir == null) return;
            kart = new T();
            foreach (var p in typeof(T).GetProperties())
                p.SetValue(kart, satir.GetType().GetProperty(p.Name).GetValue(satir));
            KayitSurumuTool.Hatirla(kart);
            // The edited properties are read as strings.
            foreach (var alan in alanlar) alan.Text = (string)Ozellik(alan).GetValue(kart);
            var gosterilen = kart;
            int id = (int)typeof(T).GetProperty("Id").GetValue(kart);
            try
            {
                // The read runs off the UI thread so the screen stays responsive.
                var toplamlar = await Task.Run(() =>
                {
                    using (var ctx = new MedContext())
                        return toplamOku(ctx, id);
                });
                // If focus moved or New was pressed while the read ran, kart is a different object
                // and the reply is dropped.
                if (!form.IsDisposed && kart == gosterilen) toplamListesi.DataSource = toplamlar;
            }
            catch (Exception)
            {
                // A failed read clears the grid, so the previous card's totals are not shown.
                if (!form.IsDisposed) toplamListesi.DataSource = null;
            }
        }

        private void Yeni()
        {
            // The new card keeps its default Id, so Sil refuses it until it is saved and picked
            // from the list again.
            kart = new T();
            toplamListesi.DataSource = null;
            foreach (var alan in alanlar) alan.Text = string.Empty;
            try
            {
                alanlar[0].Text = kodAl(numara);
            }
            catch (Exception)
            {
                // The first editor stays empty, so the code can be typed by hand.
                OrtakMesaj.Uyari("Otomatik kod alınamadı. Bağlantınızı kontrol ediniz veya kodu giriniz.", "Uyarı");
            }
            alanlar[1].Focus();
        }

        private void Kaydet()
        {
            // Only the editor-backed properties are overwritten; Id and the other fields keep what
            // Doldur copied.
            foreach (var alan in alanlar) Ozellik(alan).SetValue(kart, alan.Text);
            if (KartKayitTool.Kaydet<T, TValidator>(kart))
            {
                DalvoTix.AlertControl.YanPencere(form, "Kayıt Ekranı", "Başarılı Bir Şekilde Kaydedilmiştir.");
                // The list is refreshed only after a successful save.
                yenile();
            }
        }

        private void Sil()
        {
            // The admin check comes before any other check.
            if (!KullaniciGuvenlikTool.YoneticiKontrol())
                return;
            int id = (int)typeof(T).GetProperty("Id").GetValue(kart);
            // A blank card, or one not yet read from the list, has no positive Id.
            if (id <= 0)
            {
                OrtakMesaj.Show("Silmek için geçerli bir kayıt seçiniz.", "Uyarı");
                return;
            }
            if (OrtakMesaj.Show("Seçili kaydı silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // The list is refreshed only when the delete reports success.
            if (sil(id))
                yenile();
        }
    }
}
