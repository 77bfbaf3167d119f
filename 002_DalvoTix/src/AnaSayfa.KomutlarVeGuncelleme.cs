/*
 * Turns the main form's ribbon buttons into searchable, themed command menus, rebuilds the "other"
 * ribbon page, and runs background license and update checks. Each command menu entry and search
 * result goes through SapphireDispatch, which checks availability again and then simulates a click
 * on the ribbon button. License results pass through DashboardLisansiGuncelle, which keeps the
 * last usable license in dashboardLisansi and shows it on an open AnaBilgi1 child. The license and
 * update timers are disposed from the form's Disposed event. Update checks run through
 * yardimciIslem, whose Mesgul flag stops a second check from starting while one is in progress.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using MedUpdate;
using Domain = DalvoTix.Tools;

namespace DalvoTix
{
    public partial class AnaSayfa : RibbonForm
    {
        /// <summary>
        /// Holds one ribbon button with the page, group and link it sits under, so its display path
        /// and availability can be worked out from all four.
        /// </summary>
        private sealed class DashboardCommand
        {
            internal RibbonPage Page;
            internal RibbonPageGroup Group;
            internal BarItemLink Link;
            internal BarButtonItem Item;
            public override string ToString()
            {
                // Each line-break character becomes a space, so "Yeni\r\nKart" shows as "Yeni
                // Kart" with two spaces and the whole path stays on one line.
                return Page.Text + " › " + Group.Text + " › " + Item.Caption.Replace("\r", " ").Replace("\n", " ");
            }
            internal bool Available
            {
                get
                {
                    // Visibility is required at every level from page down to link. Enabled is
                    // deliberately not checked here, so a disabled command still appears, greyed
                    // out.
                    return Page.Visible && Group.Visible && Link.Visible && Item.Visibility != BarItemVisibility.Never;
                }
            }
        }

        /// <summary>
        /// Only one of these menus exists at a time, tracked in sapphireMenu. It opens either at a
        /// small offset inside the anchor or next to the anchor, kept within the screen's working
        /// area.
        /// </summary>
        private void SapphireMenu(IEnumerable<DashboardCommand> commands, Control anchor, bool besideAnchor = false)
        {
            if (sapphireMenu != null)
            {
                sapphireMenu.Dispose();
            }
            var menu = new ContextMenuStrip
            {
                BackColor = Domain.SapphireDashboardTheme.Ink,
                ForeColor = Domain.SapphireDashboardTheme.Text,
                ShowImageMargin = false
            };
            sapphireMenu = menu;
            // The grouping key joins page and group text, so two groups with the same caption on
            // the same page merge into one submenu.
            var sections = commands.Where(c => c.Available)
                .GroupBy(c => c.Page.Text + " / " + c.Group.Text);
            foreach (var section in sections)
            {
                var root = new ToolStripMenuItem(section.Key);
                root.DropDown.BackColor = Domain.SapphireDashboardTheme.Ink;
                root.DropDown.ForeColor = Domain.SapphireDashboardTheme.Text;
                // One BarButtonItem can have several links in the same section, and grouping by
                // item keeps only its first occurrence.
                foreach (var command in section.GroupBy(c => c.Item).Select(g => g.First()))
                {
                    var rowCommand = command;
                    var item = new ToolStripMenuItem(rowCommand.Item.Caption)
                    {
                        Enabled = rowCommand.Item.Enabled,
                        ToolTipText = rowCommand.Item.Hint
                    };
                    item.Click += (s, e) => SapphireDispatch(rowCommand);
                    root.DropDownItems.Add(item);
                }
                menu.Items.Add(root);
            }
            // If no command is available, the menu still opens and shows a single disabled
            // placeholder entry.
            if (menu.Items.Count == 0)
            {
                menu.Items.Add(new ToolStripMenuItem("Kullanılabilir komut yok") { Enabled = false });
            }
            // The field is cleared only if it still refers to this menu, so a newer menu is not
            // lost. Disposal goes through BeginInvoke so it runs after the current message, not
            // while the menu is still handling its own close.
            menu.Closed += (s, e) =>
            {
                if (ReferenceEquals(sapphireMenu, menu)) sapphireMenu = null;
                if (menu.Disposing || menu.IsDisposed) return;
                if (!IsDisposed && IsHandleCreated) BeginInvoke(new Action(menu.Dispose));
                else menu.Dispose();
            };
            if (besideAnchor)
            {
                // Example: anchor spans x 1500–1800, the menu is 300 wide and the screen's right
                // edge is 1920. Since 1800+300 > 1920 and 1500−300 ≥ left edge, the menu flips to
                // x=1200, and the clamp leaves it there.
                var screenBounds = anchor.RectangleToScreen(anchor.ClientRectangle);
                var area = Screen.FromRectangle(screenBounds).WorkingArea;
                // Layout must run before the size is measured, so the preferred size includes the
                // items just added.
                menu.PerformLayout();
                var preferred = menu.GetPreferredSize(Size.Empty);
                int screenX = screenBounds.Right;
                if (screenX + preferred.Width > area.Right && screenBounds.Left - preferred.Width >= area.Left)
                {
                    screenX = screenBounds.Left - preferred.Width;
                }
                Point screenPoint = new Point(
                    Math.Max(area.Left, Math.Min(screenX, area.Right - preferred.Width)),
                    Math.Max(area.Top, Math.Min(screenBounds.Top, area.Bottom - preferred.Height)));
                menu.Show(anchor, anchor.PointToClient(screenPoint), ToolStripDropDownDirection.BelowRight);
            }
            else
            {
                // The offset is capped at 40×42 pixels, so a small anchor still gets a point
                // inside its own bounds.
                menu.Show(anchor, new Point(Math.Min(anchor.Width, 40), Math.Min(anchor.Height, 42)));
            }
        }
        private void SapphireSearchRun()
        {
            // The search box is cleared even when nothing is selected. In that case no command
            // runs.
            var command = sapphireResults.SelectedItem as DashboardCommand;
            sapphireSearch.Clear();
            if (command != null)
            {
                SapphireDispatch(command);
            }
        }
        private void SapphireDispatch(DashboardCommand command)
        {
            // State is checked again at click time because menu entries reflect state from when
            // the menu was built. Any exception from the button's handler becomes a generic error
            // message.
            if (!command.Available || !command.Item.Enabled) return;
            try { command.Item.PerformClick(); }
            catch (Exception) { Domain.OrtakMesaj.Hata("Ekran açılamadı. Bağlantınızı ve yetkilerinizi kontrol ediniz.", "İşlem tamamlanamadı"); }
        }
        /// <summary>
        /// Rebuilds ribbonPage5 from scratch. groupClasses[i] receives the buttons in groups[i], so
        /// the two arrays must stay the same length and in the same order.
        /// </summary>
        private void DigerMenuHazirla()
        {
            yardimciIslem = new Domain.DigerIslemTool(this, true);
            ribbonPage5.Groups.Clear();
            var groupClasses = new[]
            {
                new RibbonPageGroup("Uygulama Yönetimi"),
                new RibbonPageGroup("Hakkında"),
                new RibbonPageGroup("İletişim ve Destek")
            };
            var groups = new[]
            {
                new[] { BarAyarlar, BarGuncelleme },
                new[] { BarHakkinda, BarWebSite },
                new[] { BarAnyYardim }
            };
            foreach (var item in new[] { BarYedekleme, BarDoviz, BarHesapMak, barButtonItem1, Barİstek })
            {
                // Setting Visibility to Never also removes these items from the command menus,
                // because Available rejects it.
                item.Visibility = BarItemVisibility.Never;
                item.Enabled = false;
            }
            for (var index = 0; index < groupClasses.Length; index++)
            {
                var group = groupClasses[index];
                group.ShowCaptionButton = false;
                foreach (var item in groups[index])
                    group.ItemLinks.Add(item);
                ribbonPage5.Groups.Add(group);
            }
            // The license button exists only when the annual license feature is active. It takes a
            // fresh Id from MaxItemId and goes into the second group ("Hakkında").
            if (Domain.YillikLisansTool.Etkin)
            {
                var licenseItem = new BarButtonItem
                {
                    Caption = "Lisans Bilgisi",
                    Name = "BarYillikLisans",
                    Id = ribbon.MaxItemId++
                };
                licenseItem.ItemClick += YillikLisansBilgisiniAc;
                ribbon.Items.Add(licenseItem);
                groupClasses[1].ItemLinks.Add(licenseItem);
            }
            BarAnyYardim.Hint = "Kurulu AnyDesk uygulamasını açın. Kurulu değilse resmi indirme sayfasına yönlendirilirsiniz.";
            BarWebSite.Caption = "TalmeNo";
            BarGuncelleme.Hint = "Yeni sürümü kontrol edin. Güncelleme kurulumu ayrıca başlatılır.";
        }
        private async void YillikLisansBilgisiniAc(object sender, ItemClickEventArgs e)
        {
            // The button stays disabled while the query runs, which stops overlapping queries.
            // Closing the form cancels the token.
            if (!e.Item.Enabled) return;
            e.Item.Enabled = false;
            var stop = new CancellationTokenSource();
            void RelinquishOnClose(object s, FormClosedEventArgs args)
            {
                stop.Cancel();
            }
            FormClosed += RelinquishOnClose;
            try
            {
                var license = await Domain.YillikLisansTool.KayitliLisansiSorgulaAsync(
                    Domain.YillikLisansTool.GirisLisansKodunuOku(), stop.Token, false);
                // After the await, the form may already be gone, so nothing touches the UI if
                // cancellation was requested or the form is disposing.
                if (stop.IsCancellationRequested || IsDisposed || Disposing) return;
                DashboardLisansiGuncelle(license);
                using (var form = new FrmSapphireLisansBilgisi(license.Ozet, license.GirisAcik, false, license))
                {
                    form.ShowDialog(this);
                }
            }
            finally
            {
                FormClosed -= RelinquishOnClose;
                stop.Dispose();
                // The handler is always detached and the token disposed, even if the query or
                // dialog throws. The button is re-enabled only while the form still exists.
                if (!IsDisposed && !Disposing) e.Item.Enabled = true;
            }
        }
        private void DashboardLisansiGuncelle(Domain.YillikLisansBilgisi license)
        {
            // An "unavailable" result never replaces a license that is already stored, so a failed
            // query keeps the last known state. The first result is stored whatever its status.
            if (license.Durum == "unavailable" && dashboardLisansi != null) return;
            dashboardLisansi = license;
            MdiChildren.OfType<AnaBilgi1>().FirstOrDefault()?.YillikLisansGoster(license);
        }
        /// <summary>
        /// Starts a 15-minute license refresh and reports this application launch for the given
        /// code. Disposing the form disposes the timer and cancels every pending call through the
        /// shared token.
        /// </summary>
        private async void YillikLisansIzlemeyiBaslat(string code)
        {
            var refresh = new System.Windows.Forms.Timer
            {
                Interval = (int)TimeSpan.FromMinutes(15).TotalMilliseconds
            };
            var lifetime = new CancellationTokenSource();
            var token = lifetime.Token;
            Disposed += (sender, args) =>
            {
                refresh.Dispose();
                lifetime.Cancel();
                lifetime.Dispose();
            };
            async void Refresh(object sender, EventArgs args)
            {
                // The timer is stopped during the query, so slow responses cannot make refreshes
                // overlap. It restarts only if the form is still alive afterwards.
                refresh.Stop();
                var license = await Domain.YillikLisansTool.KayitliLisansiSorgulaAsync(
                    code, token, false);
                if (token.IsCancellationRequested || IsDisposed || Disposing) return;
                DashboardLisansiGuncelle(license);
                refresh.Start();
            }
            refresh.Tick += Refresh;
            refresh.Start();
            // A successful first report ends the method. Otherwise one retry follows after 30
            // seconds, and the retry's result is ignored.
            if (await Domain.YillikLisansTool.AcilisiBildirAsync(code, AssemblyVersion, token)) return;
            // Sunucu kısa süreli dalgalanırsa tek açılışta lisans geçersiz görünmesin.
            try
            {
                await Task.Delay(TimeSpan.FromSeconds(30), token);
                await Domain.YillikLisansTool.AcilisiBildirAsync(code, AssemblyVersion, token);
            }
            catch (OperationCanceledException) when (token.IsCancellationRequested) { }
        }
        private void GuncellemeDuyurusunuBaslat()
        {
            // In Windows 7 compatibility mode no timer is created. Otherwise the check runs once
            // now and then every 30 minutes.
            if (Windows7Uyumluluk) return;
            guncellemeDuyuruZamanlayicisi = new System.Windows.Forms.Timer { Interval = (int)TimeSpan.FromMinutes(30).TotalMilliseconds };
            guncellemeDuyuruZamanlayicisi.Tick += (s, e) => OtomatikGuncellemeKontrolu();
            Disposed += (s, e) => guncellemeDuyuruZamanlayicisi.Dispose();
            guncellemeDuyuruZamanlayicisi.Start();
            OtomatikGuncellemeKontrolu();
        }
        private void OtomatikGuncellemeKontrolu()
        {
            // The setting is read on every tick, so turning it off stops the background checks
            // without restarting the timer.
            if (Domain.SettingsTool.AcilistaGuncellemeKontroluAcik)
            {
                GuncellemeKontrol(true);
            }
        }
        private void GuncellemeKontrol(bool quiet)
        {
            // Quiet runs are automatic and show no dialogs. Manual runs require an administrator,
            // and a busy helper skips the request entirely.
            if (yardimciIslem.Mesgul) return;
            if (!quiet && !Domain.KullaniciGuvenlikTool.YoneticiKontrol()) return;
            if (Windows7Uyumluluk)
            {
                if (!quiet) Domain.OrtakMesaj.Bilgi("Windows 7 uyumluluk sürümü için TalmeNo desteği üzerinden paket bilgisi alın.", "Bilgi");
                return;
            }
            // Bilgi sunucusunun kısa gecikmesi ana uygulamayı kilitlememelidir.
            yardimciIslem.Baslat(() =>
            {
                // Any failure while fetching or parsing the version text gives null, which the
                // callback below treats as a failed check.
                try { return UpdateChannel.ReadReleaseVersion(Domain.YardimciServisTool.MetinOku("https://guncelleme.example/guncelleme/ultimate-v3/DalvoTixVersion-v3.txt")); }
                catch { return (Version)null; }
            }, value =>
            {
                var latest = (Version)value;
                if (latest == null)
                {
                    BarGuncelleme.Hint = "Güncelleme kontrolü yapılamadı. Yeniden deneyiniz.";
                    if (!quiet) Domain.OrtakMesaj.Uyari(BarGuncelleme.Hint, "Uyarı");
                    return;
                }
                var newer = latest > Assembly.GetExecutingAssembly().GetName().Version;
                BarGuncelleme.Hint = newer ? "Yeni sürüm mevcut." : "Uygulama güncel.";
                BarGuncelleme.Caption = newer ? "Yeni Sürüm" : "Güncelleme";
                duyurulanSurum = newer ? latest : null;
                sapphireGuncellemeDuyurusunuYenile?.Invoke();
                // A quiet check stops after updating the ribbon. A manual check either confirms
                // the app is up to date or offers the download.
                if (quiet) return;
                if (!newer) Domain.OrtakMesaj.Bilgi("Uygulamanız güncel.", "Bilgi");
                else GuncellemeIndir(latest);
            }, "Güncelleme kontrolü tamamlanamadı. Yeniden deneyiniz.", !quiet);
        }
        private void GuncellemeDuyurusunaTikla()
        {
            // Does nothing unless a newer version was found by an earlier check and the user
            // passes the administrator check.
            if (duyurulanSurum != null && Domain.KullaniciGuvenlikTool.YoneticiKontrol())
                GuncellemeIndir(duyurulanSurum);
        }
        private void GuncellemeIndir(Version latest)
        {
            // Only opens the installer's address in the browser after the user confirms. Nothing
            // is installed from here.
            if (Domain.OrtakMesaj.Soru(latest + " sürümü hazır. Güncelleme dosyası tarayıcıda indirilecek. Kurmadan önce açık işlemlerinizi kaydedip programı kapatın. İndirme başlatılsın mı?", "İşlem onayı") != DialogResult.Yes) return;
            Domain.YardimciServisTool.BaglantiAc(UpdateChannel.InstallerUrl(latest));
        }
        private void UzaktanYardimAc()
        {
            // The 32-bit program-files location is tried first, then the native one. If neither
            // exists, the download page opens instead.
            var candidates = new[]
            {
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "AnyDesk", "AnyDesk.exe"),
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "AnyDesk", "AnyDesk.exe")
            };
            try
            {
                var app = candidates.FirstOrDefault(File.Exists);
                if (app != null) Domain.YardimciServisTool.Ac(app);
                else Domain.YardimciServisTool.BaglantiAc("https://anydesk.com/tr/downloads/windows");
            }
            catch (Exception) { Domain.OrtakMesaj.Uyari("Uzaktan yardım uygulaması açılamadı. WhatsApp • 0 850 000 00 00 üzerinden destek alabilirsiniz.", "Uyarı"); }
        }

    }
}
