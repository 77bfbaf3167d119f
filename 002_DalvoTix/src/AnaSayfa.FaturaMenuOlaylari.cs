/*
 * Handles the main window's menu items. Invoice screens come from
 * InvoiceScreenConnection.CreateForm, which may yield null, and then nothing opens. List screens
 * pass through AcikKontrol and become MDI children. E-invoice editors open as separate windows,
 * and the Uyum settings dialog needs the administrator check first. Most forms opened here get
 * Form_FormClosed attached before they are shown.
 */
namespace DalvoTix
{
    partial class AnaSayfa
    {
        private void BarToptanSatis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // When CreateForm yields null the handler returns at once, so FormClosed is attached
            // and Show is called only on a real form.
            var frm = Tools.InvoiceScreenConnection.CreateForm(() => new Fatura_İşlemleri.FrmToptanSatisFaturasi(null, null, null));
            if (frm == null)
                return;
            
            frm.FormClosed += Form_FormClosed;
            frm.Show();
        }
        private void BarAlisİade_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The form type is written out here, while the other invoice handlers let it be
            // inferred from the factory lambda.
            var frm = Tools.InvoiceScreenConnection.CreateForm<Fatura_İşlemleri.FrmAlisİadeFaturasi>(() => new Fatura_İşlemleri.FrmAlisİadeFaturasi(null, null, null));
            if (frm == null)
                return;
            
            frm.FormClosed += Form_FormClosed;
            frm.Show();
        }
        private void BarFatVeriLis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DalvoTix.KolaySoft.FrmKolayEFatListele FKLE = new DalvoTix.KolaySoft.FrmKolayEFatListele();
            // AcikKontrol runs on the new instance before it is made an MDI child of this window
            // and shown.
            AcikKontrol(FKLE);
            FKLE.MdiParent = this;
            FKLE.FormClosed += Form_FormClosed;
            FKLE.Show();
        }

        private void BarKolayEFatura_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike the list screens, this editor gets no AcikKontrol call and no MdiParent, so
            // it opens as its own window, and nothing in this handler stops a second copy.
            DalvoTix.KolaySoft.FrmKolayEFaturaEArsiv KEFEA = new DalvoTix.KolaySoft.FrmKolayEFaturaEArsiv(null, null, null);
            KEFEA.FormClosed += Form_FormClosed;
            KEFEA.Show();
        }
        private void BarUyumGibSorgulama_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DalvoTix.UyumSoft.FrmUyumEFatGibSorgula UEFGS = new DalvoTix.UyumSoft.FrmUyumEFatGibSorgula();
            AcikKontrol(UEFGS);
            UEFGS.MdiParent = this;
            UEFGS.FormClosed += Form_FormClosed;
            UEFGS.Show();
        }
        private void BarUyumAyarlar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A failed administrator check returns before the dialog is created. Otherwise
            // ShowDialog blocks until the dialog closes, with this window as owner.
            if (!Tools.KullaniciGuvenlikTool.YoneticiKontrol()) return;
            DalvoTix.UyumSoft.FrmUyumEFatAyarlar UEFGS = new DalvoTix.UyumSoft.FrmUyumEFatAyarlar();
            UEFGS.FormClosed += Form_FormClosed;
            UEFGS.ShowDialog(this);
        }
        private void BarUyumListe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DalvoTix.UyumSoft.FrmUyumEFatListele UEFL = new DalvoTix.UyumSoft.FrmUyumEFatListele();
            AcikKontrol(UEFL);
            UEFL.MdiParent = this;
            UEFL.FormClosed += Form_FormClosed;
            UEFL.Show();
        }
        private void BarUyumEarsiv_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DalvoTix.UyumSoft.FrmUyumEFaturaEArsiv UEFEA = new DalvoTix.UyumSoft.FrmUyumEFaturaEArsiv(null, null, null);
            UEFEA.FormClosed += Form_FormClosed;
            UEFEA.Show();
        }

        private void BarDuyurular_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the follow-up list defined in AnaMenuBilgi as an MDI child, like the other
            // list screens.
            AnaMenuBilgi Duyurular = new AnaMenuBilgi();
            AcikKontrol(Duyurular);
            Duyurular.MdiParent = this;
            Duyurular.FormClosed += Form_FormClosed;
            Duyurular.Show();           
        }

        public void DownLoadFileInBackground2()
        {
            // Only passes the download page address to BaglantiAc; nothing is fetched by this
            // method itself.
            Tools.YardimciServisTool.BaglantiAc("https://anydesk.com/tr/downloads/windows");
        }
        private void BarAnyYardim_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UzaktanYardimAc();
        }

        private void AnaSayfa_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Ctrl+Alt+Shift+F7 flips Program.DetayliHataBilgisi for the whole process and shows
            // the new state. Every other key is left unhandled.
            if (e.Control && e.Alt && e.Shift && e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                Program.DetayliHataBilgisi = !Program.DetayliHataBilgisi;
                Tools.OrtakClass.MsgShow(this, "Detaylı hata bilgisi = " + (Program.DetayliHataBilgisi ? "Aktif" : "Pasif"));
                return;
            }
        }

        private void BarFiyatFarki_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var frm = Tools.InvoiceScreenConnection.CreateForm(() => new DalvoTix.Fatura_İşlemleri.FrmFiyatFarkiFaturasi(null, null, null));
            if (frm == null)
                return;
            
            frm.FormClosed += Form_FormClosed;
            frm.Show();
        }

        private void BarYeniMedula_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The new Medula item reuses the existing Medula handler with the same sender and
            // arguments.
            BarMedula_ItemClick(sender, e);
        }

        private void BarEdmPortal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The string overload of Process.Start hands the address to the shell, unlike the help
            // link, which goes through BaglantiAc.
            System.Diagnostics.Process.Start("https://portal4.edmbilisim.com.tr/EFaturaUI");
        }

        private void BarGuncelGoster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The release notes are fixed in this string. The popup is modal and owned by this
            // window, and it is not hooked to Form_FormClosed.
            UpdatePopup up = new UpdatePopup("Güncellemeler: 1.0.0.74\n\n- Stok Seç Formuna Alış, Satış ve Miktar Kısmı Eklendi.\n- Tahsilat Dekontu Eklendi.\n- Medula Adresi Değiştirilmiştir.\n- Bütün Bölümler Yeniden Düzenlenip Hızlandırıldı.\n- Bütün Fatura Alanları Yeniden Düzenlendi.\n- Stok Hareketleri Açılışı Hızlandırıldı ve İlk 20 Kayıt Gösterildi.\n- Kasa Hareketleri Açılışı Hızlandırıldı ve İlk 20 Kayıt Gösterildi.\n- Kar Zarar Durumu Kısmına Depo Alanı Eklendi.");
            up.ShowDialog(this);
        }

    }
}
