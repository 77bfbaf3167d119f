/*
 * Handles the main window's ribbon menu clicks by creating the matching screen and opening it.
 * Most handlers follow one pattern: build a new form, pass it to AcikKontrol, make it an MDI child
 * of this window, subscribe Form_FormClosed, then Show it. The other handlers open the form as a
 * separate top-level window, show a modal dialog after an administrator check, build the form
 * through InvoiceScreenConnection.CreateForm (which may return null), or start an external process
 * and show a message if that fails. On load, AnaPanelAc opens a single dashboard child and routes
 * its module-selection events back to these same click handlers with null arguments, so those
 * handlers must not depend on sender or e.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DalvoTix.Ayarlar;
using DalvoTix.Bankalar;
using DalvoTix.E_Fatura;
using DalvoTix.Edm_E_Fatura;
using DalvoTix.KolaySoft;
using DalvoTix.Fatura_İşlemleri;
using DalvoTix.Fiyat_Değiştir;
using DalvoTix.Hızlı_Satış;
using DalvoTix.Kullanıcılar;
using DalvoTix.Medula;
using DalvoTix.Raporlar;
using DalvoTix.Reçete_Takip;
using DalvoTix.Sms;
using DalvoTix.Sohbet;
using DalvoTix.Tools;
using DalvoTix.Üts;
using DalvoTix.Veresiye;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTix
{
    public partial class AnaSayfa : RibbonForm
    {
        private void BarWebSite_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The web form is not an MDI child. It is shown as an owned top-level window, so it
            // can be placed anywhere on the screen.
            FrmWeb frmWeb = new FrmWeb();
            // Form_FormClosed is subscribed on every form this file opens.
            frmWeb.FormClosed += Form_FormClosed;
            // Positioning waits for Shown because the form's final Width and Height are known by
            // then. It is centred over the main window and then clamped into the screen's working
            // area. Example: workingArea spans 0..1920, Left=1500, Width=800, frmWeb.Width=600;
            // 1500+(800-600)/2=1600, Min(1600, 1920-600=1320)=1320, Max(0,1320)=1320, so the right
            // edge stays on screen.
            frmWeb.Shown += (s, args) =>
            {
                // Screen.FromControl picks the monitor holding the largest part of the main
                // window. The taskbar is excluded because WorkingArea is used rather than Bounds.
                Rectangle workingArea = Screen.FromControl(this).WorkingArea;
                // Max is applied after Min, so if the form is larger than the working area its
                // left or top edge wins and the far edge spills off-screen.
                frmWeb.Location = new Point(
                    Math.Max(workingArea.Left, Math.Min(Left + (Width - frmWeb.Width) / 2, workingArea.Right - frmWeb.Width)),
                    Math.Max(workingArea.Top, Math.Min(Top + (Height - frmWeb.Height) / 2, workingArea.Bottom - frmWeb.Height)));
            };
            // Passing this as owner keeps the web window above the main window and minimizes it
            // along with the main window.
            frmWeb.Show(this);
        }

        private void BarAlmaBildirimi_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmAlmaBildirimi f = new FrmAlmaBildirimi();
            // AcikKontrol always receives the new form before it becomes an MDI child or is shown.
            // Handlers in this file that use the MDI pattern keep this order.
            AcikKontrol(f);
            f.MdiParent = this;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarVermeBildirimi_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmVermeBildirimi f = new FrmVermeBildirimi();
            AcikKontrol(f);
            f.MdiParent = this;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarUrunBildirim_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmUrunBildirimSorgulama f = new FrmUrunBildirimSorgulama();
            AcikKontrol(f);
            f.MdiParent = this;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarRecsizLot_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmRecsizLotVerme f = new FrmRecsizLotVerme();
            AcikKontrol(f);
            f.MdiParent = this;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarRecsizSeri_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmRecsizSeriVerme f = new FrmRecsizSeriVerme();
            AcikKontrol(f);
            f.MdiParent = this;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarRecLot_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmRecLotVerme f = new FrmRecLotVerme();
            AcikKontrol(f);
            f.MdiParent = this;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarRecSeri_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmRecSeriVerme f = new FrmRecSeriVerme();
            AcikKontrol(f);
            f.MdiParent = this;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarAyrintiliBildirim_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmAyrintiliBildirimSorgulama f = new FrmAyrintiliBildirimSorgulama();
            AcikKontrol(f);
            f.MdiParent = this;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarAyrintiliTekil_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The Üts namespace is written out here to choose that namespace's
            // FrmAyrintiliTekilSorgulama.
            Üts.FrmAyrintiliTekilSorgulama f = new Üts.FrmAyrintiliTekilSorgulama();
            AcikKontrol(f);
            f.MdiParent = this;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarMedula_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When Windows7Uyumluluk is set, the click does nothing and shows no message.
            if (Windows7Uyumluluk)
                return;

            FrmMedulaYeni frmMedulaYeni = new FrmMedulaYeni();
            frmMedulaYeni.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            frmMedulaYeni.Show();
        }

        private void BarEFaturaAyarlar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A failed administrator check ends the click without creating the settings form.
            if (!KullaniciGuvenlikTool.YoneticiKontrol())
                return;

            FrmEFatAyarlar f = new FrmEFatAyarlar();
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            // ShowDialog blocks this handler until the dialog closes. Form_FormClosed still runs
            // when it closes.
            f.ShowDialog(this);
        }

        private void BargibSorgula_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmEFatGibSorgulama f = new FrmEFatGibSorgulama();
            AcikKontrol(f);
            f.MdiParent = this;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarFatListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmEFatListele f = new FrmEFatListele();
            AcikKontrol(f);
            f.MdiParent = this;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarEFatSgk_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This screen skips AcikKontrol and has no MdiParent. Each click creates another
            // top-level instance.
            FrmEFatSgk f = new FrmEFatSgk();
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarSms_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmSms f = new FrmSms();
            AcikKontrol(f);
            f.MdiParent = this;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void AnaSayfa_Load(object sender, EventArgs e)
        {
            // The dashboard is the first child opened when the main window loads.
            AnaPanelAc();
        }

        private void AnaPanelAc()
        {
            // Only one dashboard is kept. If one is already among the MDI children, it is brought
            // forward and no new one is built.
            AnaBilgi1 secilenForm = MdiChildren.OfType<AnaBilgi1>().FirstOrDefault();
            if (secilenForm != null)
            {
                secilenForm.Activate();
                return;
            }

            AnaBilgi1 frm = new AnaBilgi1 { MdiParent = this };
            // The license value is handed over before Show, so the dashboard has it when it first
            // appears.
            frm.YillikLisansGoster(dashboardLisansi);
            // Dashboard shortcuts reuse the ribbon click handlers and pass null for sender and
            // event args.
            frm.CariHatirlatmalariSecildi += () => BarDuyurular_ItemClick(null, null);
            // This event is not wrapped in the try/catch below, so an exception from SapphireMenu
            // is not turned into the error message.
            frm.TumModullerSecildi += () => SapphireMenu(sapphireCommands, this, false);
            // The key is matched exactly and case-sensitively against the module captions. A key
            // that matches no case does nothing and shows no message.
            frm.ModulSecildi += key =>
            {
                // Any exception thrown while opening the chosen module becomes one generic error
                // message, so the dashboard event does not propagate the failure.
                try
                {
                    switch (key)
                    {
                        case "Stoklar": BarStoklar_ItemClick(null, null); break;
                        case "Cariler": BarCariler_ItemClick(null, null); break;
                        case "Hızlı Satış": BarSatisEkrani_ItemClick(null, null); break;
                        case "Fatura ve Fişler": BarFaturalar_ItemClick(null, null); break;
                        case "Ödeme Türleri": BarOdemeTurleri_ItemClick(null, null); break;
                        case "Kasalar": BarKasalar_ItemClick(null, null); break;
                        case "Depolar": BarDepolar_ItemClick(null, null); break;
                        case "Stok Hareketleri": BarStokHareket_ItemClick(null, null); break;
                        case "Kasa Hareketleri": BarKasaHareket_ItemClick(null, null); break;
                    }
                }
                catch (Exception)
                {
                    OrtakMesaj.Hata("Ekran açılamadı. Bağlantınızı ve yetkilerinizi kontrol ediniz.", "İşlem tamamlanamadı");
                }
            };
            // The dashboard is shown without AcikKontrol, unlike most MDI children here.
            frm.Show();
        }

        private void BarEFatura_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmEFaturaEArsiv f = new FrmEFaturaEArsiv();
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            GenelSohbet s = new GenelSohbet();
            AcikKontrol(s);
            s.MdiParent = this;
            s.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            s.Show();
        }

        private void BarDoviz_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The exchange-rate and agenda screens open as separate top-level windows. A new
            // instance is created on every click.
            FrmKurlar f = new FrmKurlar();
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarAjanda_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmAjanda f = new FrmAjanda();
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarRaporTakip_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmRaporSorgu f = new FrmRaporSorgu();
            AcikKontrol(f);
            f.MdiParent = this;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarKarZarar_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmAlisSatisFark f = new FrmAlisSatisFark();
            AcikKontrol(f);
            f.MdiParent = this;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarFiyatDegis_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmTopluFiyat f = new FrmTopluFiyat();
            AcikKontrol(f);
            f.MdiParent = this;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarFisKarZarar_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmFisKarZarar f = new FrmFisKarZarar();
            AcikKontrol(f);
            f.MdiParent = this;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarHesapMak_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The calculator is started through YardimciServisTool. Any exception it throws
                // becomes a warning rather than a crash.
                YardimciServisTool.Ac("calc.exe");
            }
            catch (Exception)
            {
                OrtakMesaj.Uyari("Hesap makinesi açılamadı. Windows uygulamasını kontrol ediniz.", "Uyarı");
            }
        }

        private void BarYonetici_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The administrator check runs before the existing-window lookup, so even bringing an
            // open user-management window forward requires it.
            if (!KullaniciGuvenlikTool.YoneticiKontrol())
                return;

            // User management is single-instance: an open one is activated instead of a second
            // being created. Because of this lookup it does not go through AcikKontrol.
            FrmKullanicilar a = MdiChildren.OfType<FrmKullanicilar>().FirstOrDefault();
            if (a != null)
            {
                a.Activate();
                return;
            }

            // The try covers construction as well as Show, so a failure in the form's constructor
            // also ends in the warning.
            try
            {
                FrmKullanicilar f = new FrmKullanicilar { MdiParent = this };
                f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
                f.Show();
            }
            catch (Exception)
            {
                OrtakMesaj.Uyari("Kullanıcı yönetimi açılamadı. Yetkinizi ve veritabanı bağlantısını kontrol ediniz.", "Uyarı");
            }
        }

        private void BarFiyatSorgula_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmFiyatSorgula f = new FrmFiyatSorgula();
            AcikKontrol(f);
            f.MdiParent = this;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarHastaİslem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Process.Start on a folder path opens that folder through the shell. Any
                // exception, such as a missing folder, leads to a message asking the user to
                // produce a patient form printout first.
                Process.Start(Application.StartupPath + @"\HastaFormu");
            }
            catch (Exception)
            {
                OrtakMesaj.Show("İlk Olarak Hasta İşlem Formu Çıktısı Alınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void BarEdmAyarlar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!KullaniciGuvenlikTool.YoneticiKontrol())
                return;

            // The EDM settings dialog follows the same administrator-gated modal pattern as the
            // other provider settings.
            FrmEdmAyarlar f = new FrmEdmAyarlar();
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.ShowDialog(this);
        }

        private void BarEdmGibSorgula_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmEdmEFatGibSorgula f = new FrmEdmEFatGibSorgula();
            AcikKontrol(f);
            f.MdiParent = this;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarEdmFatVeriListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmEdmFatListele f = new FrmEdmFatListele();
            AcikKontrol(f);
            f.MdiParent = this;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarEdmEFatura_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Like the first e-invoice screen, the EDM e-invoice screen opens as a top-level
            // window without AcikKontrol.
            FrmEdmEFaturaEArsiv f = new FrmEdmEFaturaEArsiv();
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // The timer stops on its first tick, so each Start yields at most one tick.
            timer1.Stop();
        }

        private void BarGuncel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The manual update menu calls GuncellemeKontrol with false. Its meaning lies with
            // that method.
            GuncellemeKontrol(false);
        }

        private void BarEFaturaCikti_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Same shell-open pattern as the patient form folder. A failure is reported as a
                // warning asking for an invoice printout first.
                Process.Start(Application.StartupPath + @"\Faturalar");
            }
            catch (Exception)
            {
                OrtakMesaj.Uyari("İlk Olarak Fatura Çıktısı Alınız.", "Uyarı");
            }
        }

        private void Barİstek_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmOneri o = new FrmOneri();
            AcikKontrol(o);
            o.MdiParent = this;
            o.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            o.Show();
        }

        private void BarMusteriSenetleri_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmMusteriSenetleri f = new FrmMusteriSenetleri();
            AcikKontrol(f);
            f.MdiParent = this;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarFirmaSenetleri_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmFirmaSenetleri f = new FrmFirmaSenetleri();
            AcikKontrol(f);
            f.MdiParent = this;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        /// <summary>
        /// The third e-invoice provider's settings also require the administrator check and open
        /// modally.
        /// </summary>
        private void BarKolayAyarlar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!KullaniciGuvenlikTool.YoneticiKontrol())
                return;

            FrmKolayEFatAyarlar f = new FrmKolayEFatAyarlar();
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.ShowDialog(this);
        }

        private void BarGibSorgulama_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmKolayEFatGibSorgula f = new FrmKolayEFatGibSorgula();
            AcikKontrol(f);
            f.MdiParent = this;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarKvkkOnay_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmKvkk f = new FrmKvkk();
            AcikKontrol(f);
            f.MdiParent = this;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarSayimEksik_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The form is passed as a factory, so it is built only if CreateForm invokes the
            // factory. A null result means nothing should open.
            var f = InvoiceScreenConnection.CreateForm(() => new FrmSayimEksigi());
            // Returning before the FormClosed subscription avoids a null reference when CreateForm
            // declines.
            if (f == null) return;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarSayimFazlasi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same CreateForm null-check pattern is used by every document-entry screen below.
            // None of them are MDI children or go through AcikKontrol.
            var f = InvoiceScreenConnection.CreateForm(() => new FrmSayimFazlasi());
            if (f == null) return;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarBorcGirisi_ItemClick(object sender, ItemClickEventArgs e)
        {
            var f = InvoiceScreenConnection.CreateForm(() => new FrmBorcGiris());
            if (f == null) return;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarOdemeFisi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Payment slip: opens only if CreateForm returns a form.
            var f = InvoiceScreenConnection.CreateForm(() => new FrmOdeme());
            if (f == null) return;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarTahsilatFisi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Collection slip: opens only if CreateForm returns a form.
            var f = InvoiceScreenConnection.CreateForm(() => new FrmTahsilat());
            if (f == null) return;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarAlisFaturasi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Purchase invoice: opens only if CreateForm returns a form.
            var f = InvoiceScreenConnection.CreateForm(() => new FrmAlisFaturasi());
            if (f == null) return;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarSatisİade_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sales return invoice: opens only if CreateForm returns a form.
            var f = InvoiceScreenConnection.CreateForm(() => new FrmSatisİadeFaturasi());
            if (f == null) return;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }

        private void BarSatisFaturasi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sales invoice: opens only if CreateForm returns a form. Each click yields a separate
            // top-level window.
            var f = InvoiceScreenConnection.CreateForm(() => new FrmSatisFaturasi());
            if (f == null) return;
            f.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            f.Show();
        }
    }
}
