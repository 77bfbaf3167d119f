/*
 * Rebuilds the form's ribbon into a restyled menu: invoice and UTS buttons are regrouped into new
 * captioned groups, captions and hints are reworded, and a row of tab buttons is placed above the
 * ribbon to mirror its pages. PremiumMenuHazirla is the entry point; it calls DigerMenuHazirla,
 * FaturaMenusuHazirla and UtsMenusuHazirla before building the tab row and icons, so the
 * regrouping is done first. The tab row and the ribbon share one piece of state,
 * ribbon.SelectedPage: tabs read it when painting, set it when clicked, and are repainted when it
 * changes. Generated icons are kept in a list and disposed together with the form.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
namespace DalvoTix
{
    public partial class AnaSayfa : RibbonForm
    {
        /// <summary>
        /// Only ribbonPageGroup3 is cleared before refilling; the three new groups are appended to
        /// ribbonPage2 on every call, so a second call would add a second set of them.
        /// </summary>
        private void FaturaMenusuHazirla()
        {
            // Clearing removes only the links; the bar items stay in the ribbon and are linked
            // again just below.
            ribbonPageGroup3.ItemLinks.Clear();
            ribbonPageGroup3.Text = "Faturalar";
            foreach (var item in new[] { BarAlisFaturasi, BarSatisFaturasi, BarToptanSatis, BarFiyatFarki })
                ribbonPageGroup3.ItemLinks.Add(item);

            var yeniGruplar = new[]
            {
                new RibbonPageGroup("İade İşlemleri") { Name = "FaturaIadeGrubu" },
                new RibbonPageGroup("Tahsilat ve Ödeme") { Name = "FaturaOdemeGrubu" },
                new RibbonPageGroup("Stok Sayımı") { Name = "FaturaSayimGrubu" }
            };

            // Row i of this array fills group i of yeniGruplar, so both arrays must keep the same
            // length and order; for example row 1 puts the tahsilat, ödeme and borç girişi buttons
            // under "Tahsilat ve Ödeme".
            var butonlar = new[]
            {
                new[] { BarAlisİade, BarSatisİade },
                new[] { BarTahsilatFisi, BarOdemeFisi, BarBorcGirisi },
                new[] { BarSayimFazlasi, BarSayimEksik }
            };

            // Each group gets its buttons before it is added to the page.
            for (int i = 0; i < yeniGruplar.Length; i++)
            {
                yeniGruplar[i].ShowCaptionButton = false;

                foreach (var item in butonlar[i])
                    yeniGruplar[i].ItemLinks.Add(item);

                ribbonPage2.Groups.Add(yeniGruplar[i]);
            }

            // Hints state what each button records, e.g. that a borç girişi creates no real cash
            // movement.
            BarBorcGirisi.Hint = "Cari borç kaydı oluşturur. Gerçek kasa giriş veya çıkışı oluşturmaz.";
            BarFiyatFarki.Hint = "Alış veya satış yönünü seçerek fiyat farkı faturası düzenleyin.";
            BarSayimFazlasi.Hint = "Fiziki sayım fazlasını stok girişi olarak kaydedin.";
            BarSayimEksik.Hint = "Fiziki sayım eksiğini stok çıkışı olarak kaydedin.";
        }

        /// <summary>
        /// Must run after the designer has created the ribbon, its pages and the bar items, because
        /// it reads ribbon.Pages and ribbon.Items and wires events to them.
        /// </summary>
        private void PremiumMenuHazirla()
        {
            ribbonPageGroup12.Text = "Kullanıcı ve Yetki Yönetimi";
            ribbonPageGroup12.ShowCaptionButton = false;
            BarYonetici.Caption = "Kullanıcılar";
            BarYonetici.Hint = "Yönetici, Personel ve Pasif hesaplarını güvenli şekilde yönetin.";

            // Regrouping runs before the tab row and icons are built.
            DigerMenuHazirla();
            FaturaMenusuHazirla();
            UtsMenusuHazirla();

            ribbonPageGroup11.Text = "Alış–Satış Fark Raporları";
            ribbonPageGroup11.ShowCaptionButton = false;
            BarKarZarar.Caption = "Stok Alış–Satış Farkı";
            BarFisKarZarar.Caption = "Fiş Bazında Alış–Satış Farkı";
            BarKarZarar.Hint = "Güncel kart fiyatları ile stok değer farkını inceleyin. Gerçekleşmiş kâr değildir.";
            BarFisKarZarar.Hint = "Satış ve toptan satış belgelerindeki kayıtlı tutar farklarını tarih ve arşiv filtreleriyle inceleyin.";

            ribbonPageGroup14.Text = "Çek ve Senet Takibi";
            ribbonPageGroup14.ShowCaptionButton = false;
            BarMusteriSenetleri.Hint = "Müşterilerden alınan çek ve senetlerin kayıt ve vadelerini takip edin.";
            BarFirmaSenetleri.Hint = "Firma çek ve senetlerinin kayıt ve vadelerini takip edin.";

            ribbonPageGroup9.Text = "Hızlı Bilişim";
            ribbonPageGroup13.Text = "EDM Bilişim";
            ribbonPageGroup15.Text = "KolaySoft";
            ribbonPageGroup16.Text = "UyumSoft";
            foreach (var grup in new[] { ribbonPageGroup9, ribbonPageGroup13, ribbonPageGroup15, ribbonPageGroup16 })
                grup.ShowCaptionButton = false;

            ribbon.RibbonStyle = RibbonControlStyle.Office2013;
            ribbon.DrawGroupsBorderMode = DefaultBoolean.False;
            ribbon.Font = new Font("Segoe UI", 9.5F);
            ribbon.ShowPageHeadersMode = ShowPageHeadersMode.Show;

            // 46 is the initial height; the Resize handler below recomputes it once the tabs have
            // been laid out.
            var navigation = new FlowLayoutPanel
            {
                Name = "PremiumMenuSekmeleri",
                Dock = DockStyle.Top,
                Height = 46,
                WrapContents = true,
                BackColor = Tools.TalmeNoTasarim.Zemin,
                Padding = new Padding(12, 4, 12, 2)
            };

            // One tab is created for each ribbon page, hidden pages included; a tab's Visible is
            // copied from its page at creation time.
            foreach (RibbonPage page in ribbon.Pages)
            {
                // Width is the bold 9 pt caption width plus 24 px, with a floor of 88: a caption
                // measuring 100 px gives 124, one measuring 50 px gives 88.
                var tab = new DevExpress.XtraEditors.SimpleButton
                {
                    Name = "MenuSayfa" + page.Name,
                    Text = page.Text,
                    Tag = page,
                    Visible = page.Visible,
                    Width = Math.Max(88, TextRenderer.MeasureText(page.Text, new Font("Segoe UI", 9F, FontStyle.Bold)).Width + 24),
                    Height = 32,
                    Margin = new Padding(0, 2, 6, 4)
                };

                // The lambda reports whether this tab's page is currently selected.
                Tools.TalmeNoTasarim.YumusakDugme(tab, false, false, () => ribbon.SelectedPage == page);
                tab.Appearance.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
                // The Paint handler draws the whole tab itself: it clears to the strip colour,
                // then fills a rounded path inset by 1 px with radius 10, using a dark blue
                // gradient and light border when the page is selected and a white-to-pale-blue
                // gradient otherwise.
                tab.Paint += (s, e) =>
                {
                    bool secili = ribbon.SelectedPage == page;
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    e.Graphics.Clear(navigation.BackColor);
                    using (var yol = Tools.TalmeNoTasarim.Yuvarlak(
                        new RectangleF(1, 1, tab.Width - 3, tab.Height - 3), 10))
                    using (var zemin = new LinearGradientBrush(
                        tab.ClientRectangle,
                        secili ? Color.FromArgb(15, 30, 51) : Color.White,
                        secili ? Color.FromArgb(38, 77, 120) : Color.FromArgb(242, 247, 255), 45))
                    using (var kenar = new Pen(secili
                        ? Color.FromArgb(74, 135, 203)
                        : Color.FromArgb(218, 230, 247)))
                    {
                        e.Graphics.FillPath(zemin, yol);
                        e.Graphics.DrawPath(kenar, yol);
                    }
                    // Text is centred over the whole client rectangle, white on the selected tab
                    // and dark blue on the others.
                    TextRenderer.DrawText(
                        e.Graphics,
                        tab.Text,
                        tab.Appearance.Font,
                        tab.ClientRectangle,
                        secili ? Color.White : Color.FromArgb(49, 79, 116),
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                };
                // Clicking a tab whose page is hidden does nothing.
                tab.Click += (s, e) =>
                {
                    if (page.Visible)
                        ribbon.SelectedPage = page;
                };
                navigation.Controls.Add(tab);
            }

            // Group captions are forced on for the seven listed pages and left at Default for the
            // rest; every tab is then invalidated so its painted selection follows the ribbon.
            ribbon.SelectedPageChanged += (s, e) =>
            {
                ribbon.DrawGroupCaptions = ribbon.SelectedPage == ribbonPage2 ||
                    ribbon.SelectedPage == ribbonPage6 || ribbon.SelectedPage == ribbonPage3 ||
                    ribbon.SelectedPage == ribbonPage8 || ribbon.SelectedPage == ribbonPage4 ||
                    ribbon.SelectedPage == ribbonPage5 || ribbon.SelectedPage == ribbonPage7
                        ? DefaultBoolean.True
                        : DefaultBoolean.Default;
                foreach (Control control in navigation.Controls) control.Invalidate();
            };
            // Layout runs first so each tab's Bottom reflects the current wrapping. Height is the
            // lowest visible tab's Bottom plus its bottom margin plus 4: one row gives top padding
            // 4 + margin 2 + height 32 = 38, then 38 + 4 + 4 = 46. With no visible tabs it falls
            // back to 40 + 4 = 44.
            navigation.Resize += (s, e) =>
            {
                navigation.PerformLayout();
                navigation.Height = navigation.Controls.Cast<Control>().Where(x => x.Visible)
                    .Select(x => x.Bottom + x.Margin.Bottom).DefaultIfEmpty(40).Max() + 4;
            };
            Controls.Add(navigation);
            // Index 0 makes the strip the last control to dock, so it takes the top of the space
            // left by the other top-docked controls.
            Controls.SetChildIndex(navigation, 0);

            // Collects every generated icon so all of them can be disposed with the form.
            var images = new List<Image>();
            foreach (RibbonPage page in ribbon.Pages)
            {
                page.Appearance.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
                page.Appearance.ForeColor = ColorTranslator.FromHtml("#334B6A");
                page.Appearance.Options.UseFont = true;
                page.Appearance.Options.UseForeColor = true;
            }

            // Each button gets the same fonts and colours, plus a generated large and small icon.
            foreach (var item in ribbon.Items.OfType<BarButtonItem>())
            {
                item.ItemAppearance.Normal.Font = new Font("Segoe UI", 9F);
                item.ItemAppearance.Normal.ForeColor = ColorTranslator.FromHtml("#334B6A");
                item.ItemAppearance.Normal.Options.UseFont = true;
                item.ItemAppearance.Normal.Options.UseForeColor = true;
                item.ItemAppearance.Hovered.ForeColor = ColorTranslator.FromHtml("#2469B3");
                item.ItemAppearance.Hovered.Options.UseForeColor = true;

                // The icon key is first derived from name and caption together, then overridden
                // for the invoice, return, count, price-difference and UTS buttons listed below.
                var anahtar = Tools.TalmeNoTasarim.SimgeTuru(item.Name + " " + item.Caption);
                if (item == BarSatisFaturasi || item == BarToptanSatis) anahtar = "sale";
                else if (item == BarAlisİade || item == BarSatisİade) anahtar = "movement";
                else if (item == BarSayimFazlasi || item == BarSayimEksik) anahtar = "stock";
                else if (item == BarFiyatFarki) anahtar = "edit";
                else if (new[] { BarAlmaBildirimi, BarVermeBildirimi, BarRecLot, BarRecSeri, BarRecsizLot, BarRecsizSeri, BarUrunBildirim, BarAyrintiliBildirim, BarAyrintiliTekil }.Contains(item))
                    anahtar = "medical";

                // Each button gets a 40 px large icon and a 16 px small icon built from the same
                // key.
                var buyuk = Tools.TalmeNoTasarim.PremiumSimge(anahtar, 40, true);
                var kucuk = Tools.TalmeNoTasarim.PremiumSimge(anahtar, 16, false);
                images.Add(buyuk); images.Add(kucuk);
                // Resetting both indexes to -1 makes the ribbon use the Image and LargeImage set
                // here instead of an image-collection entry.
                item.ImageOptions.ImageIndex = -1;
                item.ImageOptions.LargeImageIndex = -1;
                item.ImageOptions.Image = kucuk;
                item.ImageOptions.LargeImage = buyuk;
            }
            // The icons belong to the form, so they are released when the form is disposed.
            Disposed += (s, e) => { foreach (var image in images) image.Dispose(); };
        }

        /// <summary>
        /// Same pattern as the invoice menu: ribbonPageGroup8 is cleared and keeps only the two
        /// inter-institution notification buttons, and three new groups are appended to ribbonPage3
        /// on each call.
        /// </summary>
        private void UtsMenusuHazirla()
        {
            ribbonPageGroup8.ItemLinks.Clear();
            ribbonPageGroup8.Text = "Kurumlar Arası Bildirim";
            ribbonPageGroup8.ShowCaptionButton = false;
            ribbonPageGroup8.ItemLinks.Add(BarAlmaBildirimi);
            ribbonPageGroup8.ItemLinks.Add(BarVermeBildirimi);

            var yeniGruplar = new[]
            {
                new RibbonPageGroup("Reçeteli Tüketiciye Verme") { Name = "UtsReceteliGrubu" },
                new RibbonPageGroup("Reçetesiz Tüketiciye Verme") { Name = "UtsRecetesizGrubu" },
                new RibbonPageGroup("Ürün ve Bildirim Sorguları") { Name = "UtsSorguGrubu" }
            };
            // Row i fills group i of yeniGruplar; the lot and serial variants sit under the
            // prescription and non-prescription groups, and the three query buttons go into the
            // last group.
            var butonlar = new[]
            {
                new[] { BarRecLot, BarRecSeri },
                new[] { BarRecsizLot, BarRecsizSeri },
                new[] { BarUrunBildirim, BarAyrintiliBildirim, BarAyrintiliTekil }
            };

            for (int i = 0; i < yeniGruplar.Length; i++)
            {
                yeniGruplar[i].ShowCaptionButton = false;
                foreach (var item in butonlar[i])
                    yeniGruplar[i].ItemLinks.Add(item);
                ribbonPage3.Groups.Add(yeniGruplar[i]);
            }

            // Hints describe receiving selected or filtered pending notifications, and issuing a
            // new one by lot or serial number.
            BarAlmaBildirimi.Hint = "Bekleyen bildirimleri sorgulayın; seçili kaydı veya geçerli filtredeki kayıtları alın.";
            BarVermeBildirimi.Hint = "Başka bir kuruma lot veya seri numarasıyla verme bildirimi düzenleyin.";
        }
    }
}
