/*
 * Drives the Medula web pages inside an embedded browser. Buttons find page elements by fixed ids,
 * fill them from settings, local customer (cari) records or selection dialogs, and click page
 * buttons. A hidden customer grid is loaded through CariDAL with one form-wide MedContext. It is
 * filtered by the national ID read from the page and supplies phone, address and relative data.
 * Steps that need a freshly loaded page are split over Windows Forms timers: a click starts a
 * timer, and its tick runs the next step and stops the timer. Values read from the page go into
 * invisible editors and public static fields before the print, ÜTS and document forms open, and
 * one action writes a patient form as a PDF.
 */
using DevExpress.XtraEditors;
using DalvoTix.Cariler;
using DalvoTix.Context;
using DalvoTix.Data_Access;
using DalvoTix.Raporlar;
using DalvoTix.Stoklar;
using DalvoTix.Tablo;
using DalvoTix.Tools;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;

using System.Linq;

using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using static DalvoTix.Tools.SettingsTool;

using Document = iTextSharp.text.Document;
using Font = iTextSharp.text.Font;

namespace DalvoTix.Medula
{
    public class FrmMedula: XtraForm
    {
        /// <summary>
        /// Binds the grid synchronously before the form is shown, so it has rows before the first
        /// page load triggers the asynchronous refresh. The three facility buttons take their
        /// captions from settings, and simpleButton2–4 later write those captions into the page.
        /// </summary>
        public FrmMedula()
        {
            InitializeComponent();
            BrowserFixHelper.ApplyFixes();
            gridControl1.DataSource = cariDal.GetCariler(context);
            simpleButton2.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.MedulaAyarlar_HasTesisNo);
            simpleButton3.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.MedulaAyarlar_HasTesisNo1);
            simpleButton4.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.MedulaAyarlar_HasTesisNo2);
        }

        /// <summary>
        /// Public static, so the values outlive this form instance and can be read without a
        /// reference to it. BtnCikti_Click, BtnUts_Click and BtnBelge_Click set them just before
        /// creating FrmCik, FrmUtsBildir and FrmUrunSorgula1, so they hold that run's values when
        /// those forms are constructed.
        /// </summary>
        public static string gonderilecekveri;
        public static string gonderilecekveri1;
        public static string gonderilecekveri2;
        public static string gonderilecekveri3;
        public static string gonderilecekveri4;
        public static string gonderilecekveri5;
        public static string gonderilecekveri7;
        public static string gonderilecekveri8;
        public static string gonderilecekveri9;
        public static string gonderilecekveri10;
        public static string gonderilecekveri11;

        /// <summary>
        /// Ids of the last customer and stock item picked in the selection dialogs; both stay null
        /// until a selection is confirmed.
        /// </summary>
        private int? _cariId;
        private int? _stokId;
        
        /// <summary>
        /// One context for the form's lifetime: the grid loads, and the prescription update
        /// queries, changes and saves through this same instance.
        /// </summary>
        MedContext context = new MedContext();
        CariDAL cariDal = new CariDAL();
        /// <summary>
        /// Supplies CariKodu for the customer cards created in BtnRecGuncelle_Click.
        /// </summary>
        Numara numara = new Numara();
        /// <summary>
        /// Runs the customer query on a thread-pool thread through Task.Run. Every caller is a UI
        /// event handler, so the await resumes on the Windows Forms synchronization context and
        /// DataSource is assigned on the UI thread.
        /// </summary>
        public async Task GetAllCariAsync()
        {
            // Veriyi arka planda çek
            var result = await Task.Run(() =>
                cariDal.GetCariler(context)
            );

          
                gridControl1.DataSource = result;
            
        }
        #region Menüdeki İşlevler ile ilgili olaylar
        //Medula Ana sayfaya ilk giriş yapıldığında açılan pencere
        private void FrmMedula_Load(object sender, EventArgs e)
        {
            try
            {
                // Suppressing script errors keeps the embedded browser from raising its own error
                // dialogs while page scripts run.
                WebMedula.ScriptErrorsSuppressed = true; // Hata uyarılarını kapat
                // The handler is attached before Navigate so the completion of this first load is
                // not missed; it detaches itself after one complete load.
                WebMedula.DocumentCompleted += WebMedula_DocumentCompleted;
                WebMedula.Navigate("https://gss.sgk.gov.tr/medikalmerkez/faces/pages/login.jsp");
            }
            catch (Exception hata)
            {
                OrtakMesaj.Hata($"Hata oluştu: {hata.Message}");
            }
        }

        /// <summary>
        /// DocumentCompleted can fire for frames before the whole page is done. The ReadyState
        /// check waits for the top-level document to be complete before the grid is refreshed.
        /// </summary>
        private async void WebMedula_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Sayfanın yüklenip yüklenmediğini kontrol et
            if (WebMedula.ReadyState == WebBrowserReadyState.Complete)
            {
                // Detaching here keeps later in-page navigations, such as the clicks the other
                // buttons invoke, from reloading the grid each time. btnAnaSayfa_Click attaches
                // the handler again.
                WebMedula.DocumentCompleted -= WebMedula_DocumentCompleted; // Bir kez çalışması için olayı kaldır


                await GetAllCariAsync();
            }
        }

        /// <summary>
        /// Fills the login form: the user name field gets the facility number setting and the
        /// password field gets the password setting. Focus then moves to the security code field,
        /// which the user fills by hand. Each missing element becomes an exception so one catch
        /// reports it; fields filled before the failing one keep their values.
        /// </summary>
        private void BtnSifreGir_Click(object sender, EventArgs e)
        {

            // Most page actions hide the customer grid. Only the eligibility and person-material
            // queries show it, because its Click handler feeds those query pages.
            gridControl1.Visible = false;
            try
            {
                // Document is null when no page has loaded, for example when the first navigation
                // failed.
                HtmlDocument doc = WebMedula.Document;

                if (doc == null)
                {
                    throw new Exception("Sayfa yüklenmedi.");
                }

                // Kullanıcı adı, şifre ve güvenlik kodu alanlarını bul ve değer ata
                HtmlElement userNameElem = doc.GetElementById("form1:userName");
                HtmlElement passwordElem = doc.GetElementById("form1:password");
                HtmlElement securityCodeElem = doc.GetElementById("form1:guvenlikKodu");

                if (userNameElem != null)
                {
                    userNameElem.SetAttribute("value", SettingsTool.AyarOku(SettingsTool.Ayarlar.MedulaAyarlar_TesisNo));
                }
                else
                {
                    throw new Exception("Kullanıcı adı alanı bulunamadı.");
                }

                if (passwordElem != null)
                {
                    passwordElem.SetAttribute("value", SettingsTool.AyarOku(SettingsTool.Ayarlar.MedulaAyarlar_Sifre));
                }
                else
                {
                    throw new Exception("Şifre alanı bulunamadı.");
                }

                if (securityCodeElem != null)
                {
                    securityCodeElem.Focus();
                }
                else
                {
                    throw new Exception("Güvenlik numarası alanı bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                OrtakMesaj.Hata($"Giriş alanları sayfada bulunamadı veya doldurulamadı.\nHata: {ex.Message}");
            }
        }

        private void btnAnaSayfa_Click(object sender, EventArgs e)
        {
            try
            {
                gridControl1.Visible = false;
                // Each press attaches the completion handler again. It removes itself after the
                // next complete load, so the grid is refreshed once per return to the login page.
                WebMedula.DocumentCompleted += WebMedula_DocumentCompleted;
                WebMedula.Navigate("https://gss.sgk.gov.tr/medikalmerkez/faces/pages/login.jsp");
            }
            catch (Exception ex)
            {
                OrtakMesaj.Hata("Sayfa yüklenirken hata oluştu: " + ex.Message);
            }

        }

       

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Syncs one customer with the prescription page on screen. It reads the validity dates,
        /// national ID, name, surname and relative field from fixed element ids, then finds the
        /// customer with a prefix filter on the grid. If the focused row's VergiNo equals the page
        /// ID exactly, the stored name and prescription dates are overwritten and saved. If reading
        /// the focused row throws, the user is offered a new customer card.
        /// </summary>
        private async void BtnRecGuncelle_Click(object sender, EventArgs e)
        {
            gridControl1.Visible = false;

            // The grid is reloaded first so that a customer added since the last load can be found
            // by the filter below.
            await GetAllCariAsync();

            try
            {

                // GetElementById returns null when these ids are not on the page. The InnerText
                // access then throws into the outer catch, which tells the user to open the
                // prescription query screen.
                datebas.Text = WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:0:text61").InnerText;
                datebit.Text = WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:0:text62").InnerText;
                txtcarivergino.Text = WebMedula.Document.GetElementById("form1:text1").InnerText;
                txtCariAdi.Text = WebMedula.Document.GetElementById("form1:text3").InnerText;
                txtCariSoyad.Text = WebMedula.Document.GetElementById("form1:text5").InnerText;
                TxtHastaYakTc.Text = WebMedula.Document.GetElementById("form1:text64t").InnerText;
                // The loop keeps only the last '/'-separated part: for "X / Y", textEdit1 ends as
                // " Y", which is trimmed when stored as HastaYakiniTc. Text without '/' is copied
                // whole.
                foreach (var s in TxtHastaYakTc.Text.Split(new []{'/'}))
                {
                    textEdit1.Text = s;
                }
                try
                {

                    // The LIKE filter matches by prefix. For example, page ID 12345 also keeps a
                    // row with 123456, so the exact comparison below decides whether the focused
                    // row is really this customer.
                    this.gridView1.Columns["VergiNo"].FilterInfo =
                        new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[VergiNo] LIKE '" + txtcarivergino.Text + "%'");

                    // With no row left after filtering, the focused-row read yields no value and
                    // ToString throws. That is the path into the create-new-customer catch, and
                    // txtVergiNo then still holds its earlier value.
                    txtVergiNo.Text = gridView1.GetFocusedRowCellValue("VergiNo").ToString(); //tc no
                    
                    // A prefix match that is not exact takes neither branch: nothing is updated
                    // and no new card is offered.
                    if (txtVergiNo.Text == txtcarivergino.Text)
                    {
                        // The record is fetched through the form's context, so the tracked entity
                        // is changed in place and written by the SaveChanges below.
                        var cari = context.Cariler.Where(w => w.VergiNo == txtVergiNo.Text).FirstOrDefault();
                        cari.CariAdi = txtCariAdi.Text.TrimEnd();
                        cari.CariSoyadi = txtCariSoyad.Text.TrimEnd();
                        cari.RecBasTarih = datebas.DateTime;
                        cari.RecBitTarih = datebit.DateTime;
                        context.SaveChanges();
                        
                        // A successful update shows both a side alert and a modal message box.
                        AlertControl.YanPencere(this, "Güncelleme Ekranı", "Reçete Bilgileri Güncellenmiştir.");
                        
                        OrtakMesaj.Show("Reçete Bilgileri Güncellenmiştir.", "Güncelleme Ekranı", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                }
                catch (Exception)
                {
                    // Reached only when reading the focused row threw. A new card is created only
                    // if the ID held in txtVergiNo differs from the page ID and the user answers
                    // Yes.
                    if (txtVergiNo.Text != txtcarivergino.Text)
                    {
                        OrtakMesaj.Show("Cari Bilgileri Eşleşmemektedir.", "Hata Ekranı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (OrtakMesaj.Show("Yeni Cari Kartı Oluşturacak Onaylıyor musunuz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.None) ==
                            DialogResult.Yes)
                        {
                           
                            // FaturaUnvani and YetkiliKisi both get "name surname". CariKodu comes
                            // from Numara.CariKod, Adres from the province setting, and
                            // HastaYakiniTc from the last '/'-separated part read above.
                            context.Cariler.Add(new Cari()
                            {
                                CariAdi = txtCariAdi.Text.TrimEnd(),
                                CariSoyadi = txtCariSoyad.Text.TrimEnd(),
                                FaturaUnvani = txtCariAdi.Text.TrimEnd() + " " + txtCariSoyad.Text.TrimEnd(),
                                YetkiliKisi = txtCariAdi.Text.TrimEnd() + " " + txtCariSoyad.Text.TrimEnd(),
                                CariKodu = numara.CariKod(),
                                VergiNo = txtcarivergino.Text,
                                RecBasTarih = datebas.DateTime,
                                RecBitTarih = datebit.DateTime,
                                CepTelefon = "5",
                                Adres = SettingsTool.AyarOku(SettingsTool.Ayarlar.GenelAyarlar_İl),
                                HastaYakiniTc = textEdit1.Text.Trim()
                            });
                            // An exception from SaveChanges is not handled by this inner catch; it
                            // reaches the outer catch and its prescription-screen warning.
                            context.SaveChanges();

                         

                            OrtakMesaj.Show("Cari ve Reçete Bilgileri Kaydedilmiştir.", "Kayıt Ekranı", MessageBoxButtons.OK, MessageBoxIcon.Information);

                               
                           
                        }
                    }
                }

                // Reloads the grid so an updated or newly added customer shows up.
                await GetAllCariAsync();
            }
            catch (Exception)
            {
                // Any exception escaping the block lands here with the same warning: a missing
                // element, a failed save or a failed reload.
                OrtakMesaj.Show("Reçete sorgu ekranına gidiniz.!!!", "Hata Ekranı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }


        }

        /// <summary>
        /// Lets the user pick a stock item, then writes its SUT code and barcode into the material
        /// entry fields. The page is filled even when the dialog is cancelled, using the SUT code
        /// and barcode the hidden editors held from the previous pick.
        /// </summary>
        private void BtnStokSec_Click(object sender, EventArgs e)
        {
            gridControl1.Visible = false;
            try
            {
                // FrmStokSec is modal, so secildi and secilen are read only after it closes; only
                // the first selected item is used.
                var f = new FrmStokSec(false);
                f.ShowDialog(this);

                if (f.secildi)
                {
                    var c = f.secilen.FirstOrDefault();
                    if (c != null)
                    {
                        _stokId = c.Id;
                        txtBarkodSec.Text = c.Barkod;
                        txtSutBilgi.Text = c.SutKodu;

                    }
                }
              

               

                try
                {
                    // For these two SUT codes the usage period, period unit, usage count and two
                    // drop-downs are set as well. Any other code gets only the code, the barcode
                    // and menu3.
                    if (txtSutBilgi.Text == "A10049")
                    {
                       
                        WebMedula.Document.GetElementById("form1:txtMalzSutKodu").InnerText = txtSutBilgi.Text;
                        WebMedula.Document.GetElementById("form1:text74").InnerText = txtBarkodSec.Text;
                        WebMedula.Document.GetElementById("form1:menu3").SetAttribute("value", "3");
                        WebMedula.Document.GetElementById("form1:txtKullanimPeriyod").InnerText = "2";
                        WebMedula.Document.GetElementById("form1:cmbPeriyodBirim").SetAttribute("value", "3");
                        WebMedula.Document.GetElementById("form1:txtKullanimAdedi").InnerText = "240";
                        WebMedula.Document.GetElementById("form1:menu1").SetAttribute("value", "2");
                    }
                    else if (txtSutBilgi.Text == "A10118")
                    {
                      
                        WebMedula.Document.GetElementById("form1:txtMalzSutKodu").InnerText = txtSutBilgi.Text;
                        WebMedula.Document.GetElementById("form1:text74").InnerText = txtBarkodSec.Text;
                        WebMedula.Document.GetElementById("form1:menu3").SetAttribute("value", "3");
                        WebMedula.Document.GetElementById("form1:txtKullanimPeriyod").InnerText = "2";
                        WebMedula.Document.GetElementById("form1:cmbPeriyodBirim").SetAttribute("value", "3");
                        WebMedula.Document.GetElementById("form1:txtKullanimAdedi").InnerText = "240";
                        WebMedula.Document.GetElementById("form1:menu1").SetAttribute("value", "2");
                    }
                    else
                    {
                        WebMedula.Document.GetElementById("form1:txtMalzSutKodu").InnerText = txtSutBilgi.Text;
                        WebMedula.Document.GetElementById("form1:text74").InnerText = txtBarkodSec.Text;
                        WebMedula.Document.GetElementById("form1:menu3").SetAttribute("value", "3");
                    }
                }
                catch (Exception)
                {
                    // If any primary id is missing, the InnerText access on null throws. The
                    // barcode and menu3 are then written to row 0 of the alternative table layout,
                    // and a failure there reaches the outer warning.
                    WebMedula.Document
                        .GetElementById("form1:j_id_jsp_1778763449_109:0:j_id_jsp_1778763449_145").InnerText =
                        txtBarkodSec.Text;
                    WebMedula.Document.GetElementById("form1:j_id_jsp_1778763449_109:0:menu3")
                        .SetAttribute("value", "3");
                }
            }
            catch (Exception)
            {
                OrtakMesaj.Show("Barkod girilecek alan bulunamadı.!!!", "Hata Ekranı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Opens the report query page through its menu button, asks for a customer, writes that
        /// customer's ID into the report search box and starts the search.
        /// </summary>
        private void BtnRapor_Click(object sender, EventArgs e)
        {
            gridControl1.Visible = false;
            // This click runs inside the try, so a missing menu button shows the warning below.
            try
            {
                WebMedula.Document.GetElementById("form1:menuHtmlCommandExButton91_MOUSE").InvokeMember("click");

                // ShowDialog keeps the message loop running, so the page opened by the menu click
                // can keep loading while the user picks a customer.
                var f = new FrmCariSec(false);
                f.ShowDialog(this);

                if (f.secildi)
                {
                    var c = f.secilen.FirstOrDefault();
                    if (c != null)
                    {
                        _cariId = c.Id;
                        txtVergiNo.Text = c.VergiNo;
                    }
                }

                // If the dialog was cancelled, txtVergiNo still holds the ID from an earlier
                // action, and that ID is searched.
                WebMedula.Document.GetElementById("form1:txtRaporSorguTC").InnerText = txtVergiNo.Text;
                WebMedula.Document.GetElementById("form1:btnRaporAra").InvokeMember("click");
            }
            catch (Exception)
            {
                OrtakMesaj.Show("Rapor sorgulamak için TC kimlik girilecek alan bulunamadı.!!!", "Hata Ekranı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same sequence as the report query, for the prescription query page. Errors show the
        /// exception message, plus the stack trace when Program.DetayliHataBilgisi is set.
        /// </summary>
        private void BtnRecete_Click(object sender, EventArgs e)
        {
            gridControl1.Visible = false;
            try
            {
                WebMedula.Document.GetElementById("form1:menuHtmlCommandExButton121_MOUSE").InvokeMember("click");

                var f = new FrmCariSec(false);
                f.ShowDialog(this);
                if (f.secildi)
                {
                    var c = f.secilen.FirstOrDefault();
                    if (c != null)
                    {
                        _cariId = c.Id;
                        txtVergiNo.Text = c.VergiNo;
                    }
                }
                WebMedula.Document.GetElementById("form1:txtRecSorguTcNo").InnerText = txtVergiNo.Text;
                WebMedula.Document.GetElementById("form1:btnRecSorgu").InvokeMember("click");
            }
            catch (Exception ex)
            {
                OrtakClass.MsgError(this, ex.Message + (Program.DetayliHataBilgisi ? "\r\n" + ex.StackTrace : ""));
            }
        }

        /// <summary>
        /// E-prescription query. Besides the patient ID, the relative's ID is kept in txtYakini for
        /// the later timer6 step. Enabling timer5 starts a chain: open the first result row, fill
        /// the delivery fields, then run the stock selection.
        /// </summary>
        private void BtnERecete_Click(object sender, EventArgs e)
        {
            gridControl1.Visible = false;
            try
            {
                WebMedula.Document.GetElementById("form1:menuHtmlCommandExButton131_MOUSE").InvokeMember("click");

                var f = new FrmCariSec(false);
                f.ShowDialog(this);
                if (f.secildi)
                {
                    var c = f.secilen.FirstOrDefault();
                    if (c != null)
                    {
                        _cariId = c.Id;
                        txtVergiNo.Text = c.VergiNo;
                        txtYakini.Text = c.HastaYakiniTc;
                    }
                    // Written whenever the dialog was confirmed, even if it returned no customer
                    // row.
                    WebMedula.Document.GetElementById("form1:txtRecSorguRecNo").InnerText = f.EReceteNo;
                }

                WebMedula.Document.GetElementById("form1:txtRecSorguTcKimlikNo").InnerText = txtVergiNo.Text;
                WebMedula.Document.GetElementById("form1:btnRecSorgu").InvokeMember("click");
                // timer5 fires after 2000 ms, giving the search results time to load before the
                // first row is clicked.
                timer5.Enabled = true;
            }
            catch (Exception)
            {
                OrtakMesaj.Show("E-Reçete sorgulamak için girdiğiniz bilgiler eksiktir.!!!", "Hata Ekranı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Opens the eligibility query page and shows the customer grid. Clicking a grid row then
        /// fills that page's ID search through gridControl1_Click.
        /// </summary>
        private void BtnMustehak_Click(object sender, EventArgs e)
        {
            try
            {
                // Müstahaklık sorgulama butonunu bul ve tıkla
                HtmlElement mustehakSorgulamaButonu = WebMedula.Document.GetElementById("form1:menuHtmlCommandExButton61_MOUSE");

                if (mustehakSorgulamaButonu != null)
                {
                    mustehakSorgulamaButonu.InvokeMember("click");

                    // Sorgulama butonu tıklandıktan sonra, grid control görünür yapılıyor
                    gridControl1.Visible = true;
                }
                else
                {
                    OrtakMesaj.Hata("Müstahaklık sorgulamak için TC kimlik girilecek alan bulunamadı.!!!");
                }
            }
            catch (Exception ex)
            {
                OrtakMesaj.Hata("Bir hata oluştu: " + ex.Message);
            }

        }

        /// <summary>
        /// Same as BtnMustehak_Click for the person-material query page. gridControl1_Click falls
        /// back to this page's element ids when the eligibility ids are missing.
        /// </summary>
        private void BtnKisiSorgu_Click(object sender, EventArgs e)
        {
            try
            {
                HtmlElement mustehakSorgulamaButonu = WebMedula.Document.GetElementById("form1:menuHtmlCommandExButton71_MOUSE");

                if (mustehakSorgulamaButonu != null)
                {
                    mustehakSorgulamaButonu.InvokeMember("click");

                    // Sorgulama butonu tıklandıktan sonra, grid control görünür yapılıyor
                    gridControl1.Visible = true;
                }
                else
                {
                    OrtakMesaj.Uyari("Kişi Malzeme sorgulamak için TC kimlik girilecek alan bulunamadı.!!!", "Uyarı");
                }
            }
            catch (Exception ex)
            {
                OrtakMesaj.Hata("Beklenmeyen bir hata oluştu: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the prescription entry page, asks for a customer and fills the patient ID, the
        /// delivering person's ID, today's date as prescription and start date, and the
        /// relationship drop-down. Each early return leaves the page as it is: missing menu button,
        /// cancelled dialog, empty selection or missing entry field.
        /// </summary>
        private void BtnTcGetir_Click(object sender, EventArgs e)
        {

            gridControl1.Visible = false;

            // İlk adım: Butona tıklanması
            try
            {
                HtmlElement reçeteGirişiButonu = WebMedula.Document.GetElementById("form1:menuHtmlCommandExButton111_MOUSE");

                if (reçeteGirişiButonu != null)
                {
                    reçeteGirişiButonu.InvokeMember("click");
                }
                else
                {
                    OrtakMesaj.Uyari("Medula giriş butonu bulunamadı. Lütfen Medulaya Giriş Yapınız.!!!", "Uyarı");
                    return;
                }
            }
            catch (Exception ex)
            {
                OrtakMesaj.Hata("Medula girişinde hata oluştu: " + ex.Message);
                return;
            }

            try
            {
                // The using block disposes the dialog once its selection has been read.
                using (var f = new FrmCariSec(false))
                {
                    f.ShowDialog(this);
                    if (f.secildi)
                    {
                        var c = f.secilen?.FirstOrDefault();
                        if (c != null)
                        {
                            _cariId = c.Id;
                            txtVergiNo.Text = c.VergiNo ?? "";
                            txtYakini.Text = c.HastaYakiniTc ?? "";
                        }
                        else
                        {
                            OrtakMesaj.Uyari("Seçilen cari bilgisi geçersiz.");
                            return;
                        }
                    }
                    else
                    {
                        return; // Cari seçilmediyse işlemi durdur
                    }
                }

                // İkinci adım: Bilgilerin girilmesi
                HtmlElement recTc = WebMedula.Document.GetElementById("form1:txtRecTc");
                HtmlElement txtTeslimRecTc = WebMedula.Document.GetElementById("form1:txtTeslimRecTc");
                HtmlElement txtRecTarih = WebMedula.Document.GetElementById("form1:txtRecTarih");
                HtmlElement txtRecBasTarih = WebMedula.Document.GetElementById("form1:txtRecBasTarih");
                HtmlElement yakinlik = WebMedula.Document.GetElementById("form1:cmbyakinlikTuru");

                // All five elements are checked before any is written, so a page lacking one of
                // them gets no partial fill.
                if (recTc == null || txtTeslimRecTc == null || txtRecTarih == null || txtRecBasTarih == null || yakinlik == null)
                {
                    OrtakMesaj.Uyari("TC kimlik girilecek alanlardan bazıları bulunamadı.!!!", "Uyarı");
                    return;
                }

                recTc.InnerText = txtVergiNo.Text;
                txtTeslimRecTc.InnerText = txtYakini.Text;

                // The date is written as two-digit day, two-digit month and four-digit year
                // separated by dots, and both date fields get the same value.
                string bugün = DateTime.Now.ToString("dd.MM.yyyy");
                txtRecTarih.InnerText = bugün;
                txtRecBasTarih.InnerText = bugün;

                // Equal patient and relative IDs select "K"; any other pair selects "Y". An empty
                // relative ID also gives "Y" unless the patient ID is empty too.
                if (txtVergiNo.Text == txtYakini.Text)
                {
                    yakinlik.SetAttribute("value", "K");
                }
                else
                {
                    yakinlik.SetAttribute("value", "Y");
                }
            }
            catch (Exception ex)
            {
                OrtakMesaj.Hata("TC kimlik girilecek alan bulunamadı veya başka bir hata oluştu: " + ex.Message);
            }


        }


        /// <summary>
        /// Selects the first material row, opens its UBB view and enables timer1, so BtnCikti_Click
        /// runs one second later after the view has had time to load.
        /// </summary>
        private void BtnCiktiYazdir_Click(object sender, EventArgs e)
        {
            try
            {
                gridControl1.Visible = false;
                WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:0:rdMalz:0").InvokeMember("click");
                WebMedula.Document.GetElementById("form1:btnUBBGoster").InvokeMember("click");
                timer1.Enabled = true;

            }
            catch (Exception ex)
            {
                // Disabling here also stops a timer still enabled from an earlier press.
                timer1.Enabled = false;

                OrtakMesaj.Hata("Yazdırılacak Reçete Bilgisi Bulunamadı.!!!" + ex.Message, "İşlem tamamlanamadı");
            }
        }

        /// <summary>
        /// Copies the focused customer's ID into whichever query page is open. The eligibility page
        /// ids are tried first, with the current date and time as provision date. If any is
        /// missing, the person-material page ids are used with material type "H". If both fail, or
        /// no row is focused, a "no data in table" warning is shown.
        /// </summary>
        private void gridControl1_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    txtVergiNo.Text = gridView1.GetFocusedRowCellValue("VergiNo").ToString();
                    WebMedula.Document.GetElementById("form1:txtTCKNO").InnerText = txtVergiNo.Text;
                    // DateTime.Now.ToString() uses the current culture's default date and time
                    // format.
                    WebMedula.Document.GetElementById("form1:txtProvTarihi").InnerText = DateTime.Now.ToString();
                    WebMedula.Document.GetElementById("form1:btnTCKNIleAra").InvokeMember("click");
                }
                catch (Exception)
                {
                    txtVergiNo.Text = gridView1.GetFocusedRowCellValue("VergiNo").ToString();
                    WebMedula.Document.GetElementById("form1:txtTckNo").InnerText = txtVergiNo.Text;
                    WebMedula.Document.GetElementById("form1:cmbMalzemeTipi").SetAttribute("value", "H");
                    WebMedula.Document.GetElementById("form1:btnKisiMalzemeSorgulama").InvokeMember("click");
                }
            }
            catch (Exception)
            {
                OrtakMesaj.Show("Tabloda Veri Bulunamadı!!!", "Hata Ekranı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Tick errors are swallowed. BtnCikti_Click disables timer1 before anything else, so one
        /// tick runs per start.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                BtnCikti_Click(sender, e);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// BtnUts_Click turns timer2 off as its first step, so one tick runs per start; anything
        /// its own catch misses is swallowed here.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                BtnUts_Click(sender, e);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Walks the rows of the prescription materials table from row 0, stopping at the first
        /// index with no element for the first field name, and joins the given fields' texts.
        /// Example with fields text50 and text52, separator " ", EnterEkle true and rows (a, b) and
        /// (c, d): "a b\r\n" then " c d\r\n", trimmed to "a b\r\n c d". No rows gives an empty
        /// string; a row missing a later field makes InnerText throw to the caller.
        /// </summary>
        private string GetReceteMalzemelerValue(string[] AlanAdlari, string Ayrac = " ", bool EnterEkle = false)
        {
            string value = "";
            int index = 0;
            while (WebMedula.Document.GetElementById(string.Format("form1:dtReceteMalzemeler:{0}:{1}", index, AlanAdlari[0])) != null)
            {
                foreach (var AlanAdi in AlanAdlari)
                {
                    // The check is on the collected text, not the loop position. So the separator
                    // also goes between rows, and a leading empty cell adds none: an empty first
                    // cell followed by "b" gives "b".
                    value += value != "" ? Ayrac : "";
                    value += WebMedula.Document.GetElementById(string.Format("form1:dtReceteMalzemeler:{0}:{1}", index, AlanAdi)).InnerText;
                }
                if (EnterEkle) value += "\r\n";
                index++;
            }
            // Trim drops the line break added after the last row.
            return value.Trim();
        }
        /// <summary>
        /// Collects the print data in up to four attempts, each catch trying a less demanding
        /// variant, then fills the static fields and shows FrmCik. The first two attempts take
        /// relative name, relative ID, phone and address from the grid row filtered by the page ID.
        /// The last two take the name from the page and put the patient ID where the relative ID
        /// went.
        /// </summary>
        private void BtnCikti_Click(object sender, EventArgs e)
        {
            // Placed outside the try so the timer stops even when every attempt fails.
            timer1.Enabled = false;
            try
            {
                try
                {
                    txtcarivergino.Text = WebMedula.Document.GetElementById("form1:text1").InnerText;

                    /*Vergi No tam eşleşmesi istenirse aşağıdaki filtre kapatılabilir*/
                    this.gridView1.Columns["VergiNo"].FilterInfo =
                        new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[VergiNo] LIKE '" + txtcarivergino.Text + "%'");

                    // A null HastaYakini, HastaYakiniTc or CepTelefon cell, or no focused row,
                    // makes ToString throw. The second attempt reads the same cells, so that case
                    // goes on to the outer catch.
                    txtHastaYakini.Text = gridView1.GetFocusedRowCellValue("HastaYakini").ToString();
                    txtTc.Text = gridView1.GetFocusedRowCellValue("HastaYakiniTc").ToString();

                    TxtTelefon.Text = gridView1.GetFocusedRowCellValue("CepTelefon").ToString();
                    // Materials are joined per row with a line break, and codes and quantities
                    // with "-", so two rows' codes give "X-Y". A row missing text52, text49 or
                    // textAdet throws and sends control to the second attempt.
                    TxtMalzeme.Text = GetReceteMalzemelerValue(new string[] { "text50", "text52" }, EnterEkle: true);
                    txtAdet.Text = GetReceteMalzemelerValue(new string[] { "textAdet" }, "-", false);
                    txtSutKodu.Text = GetReceteMalzemelerValue(new string[] { "text49" }, "-", false);
                    dateMuc.Text = WebMedula.Document.GetElementById("form1:text33").InnerText;
                    txtBarkodAl.Text = WebMedula.Document.GetElementById("form1:dtUbbler:0:text40").InnerText;
                    TxtAdres.Text = gridView1.GetFocusedRowCellValue("Adres").ToString();
                    //Gönderilecek verileri------------
                    gonderilecekveri = txtSutKodu.Text;
                    // gonderilecekveri5 and gonderilecekveri9 both receive the same text33 date.
                    gonderilecekveri1 = TxtMalzeme.Text;
                    gonderilecekveri2 = txtHastaYakini.Text;
                    gonderilecekveri3 = txtTc.Text;
                    gonderilecekveri4 = TxtTelefon.Text;
                    gonderilecekveri5 = dateMuc.Text;
                    gonderilecekveri7 = txtAdet.Text;
                    gonderilecekveri8 = txtBarkodAl.Text;
                    gonderilecekveri9 = dateMuc.Text;
                    gonderilecekveri10 = txtcarivergino.Text;
                    gonderilecekveri11 = TxtAdres.Text;
                    //----------------------------------
                    FrmCik frmCik = new FrmCik();
                    frmCik.Show();
                }
                catch (Exception)//Hasta Yakını var veya 1 tane stok varsa
                {
                    txtcarivergino.Text = WebMedula.Document.GetElementById("form1:text1").InnerText;

                    /*Vergi No tam eşleşmesi istenirse aşağıdaki filtre kapatılabilir*/
                    this.gridView1.Columns["VergiNo"].FilterInfo =
                        new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[VergiNo] LIKE '" + txtcarivergino.Text + "%'");

                    txtHastaYakini.Text = gridView1.GetFocusedRowCellValue("HastaYakini").ToString();
                    txtTc.Text = gridView1.GetFocusedRowCellValue("HastaYakiniTc").ToString();

                    TxtTelefon.Text = gridView1.GetFocusedRowCellValue("CepTelefon").ToString();
                    try
                    {
                        // Fixed-row fallback: rows 0 and 1 joined by "\n" when row 1 exists,
                        // otherwise only row 0 through the catch.
                        TxtMalzeme.Text = WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:0:text50").InnerText + " " + WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:0:text52").InnerText + "\n" + WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:1:text50").InnerText + " " + WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:1:text52").InnerText;
                    }
                    catch (Exception)
                    {
                        TxtMalzeme.Text = WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:0:text50").InnerText + " " + WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:0:text52").InnerText;
                    }

                    try
                    {
                        // Codes of rows 0 and 1 joined with "-", e.g. "X-Y"; without row 1 only
                        // row 0's code.
                        txtSutKodu.Text = WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:0:text49").InnerText + "-" + WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:1:text49").InnerText;
                    }
                    catch (Exception)
                    {
                        txtSutKodu.Text = WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:0:text49").InnerText;
                    }
                    try
                    {
                        // A row without a quantity cell gives an empty quantity instead of failing
                        // the whole attempt.
                        txtAdet.Text = GetReceteMalzemelerValue(new string[] { "textAdet" }, "-", false);
                    }
                    catch (Exception)
                    {
                        txtAdet.Text = string.Empty;
                    }
                    dateMuc.Text = WebMedula.Document.GetElementById("form1:text33").InnerText;
                    txtBarkodAl.Text = WebMedula.Document.GetElementById("form1:dtUbbler:0:text40").InnerText;
                    TxtAdres.Text = gridView1.GetFocusedRowCellValue("Adres").ToString();
                    //Gönderilecek verileri------------
                    gonderilecekveri = txtSutKodu.Text;
                    gonderilecekveri1 = TxtMalzeme.Text;
                    gonderilecekveri2 = txtHastaYakini.Text;
                    gonderilecekveri3 = txtTc.Text;
                    gonderilecekveri4 = TxtTelefon.Text;
                    gonderilecekveri5 = dateMuc.Text;
                    gonderilecekveri7 = txtAdet.Text;
                    gonderilecekveri8 = txtBarkodAl.Text;
                    gonderilecekveri9 = dateMuc.Text;
                    gonderilecekveri10 = txtcarivergino.Text;
                    gonderilecekveri11 = TxtAdres.Text;
                    //----------------------------------
                    FrmCik frmCik = new FrmCik();
                    frmCik.Show();
                }
            }
            catch (Exception)//Hasta Yakını yok veya 1 tane stok varsa
            {
                // Third attempt, reached when the grid cells were null or a page element was
                // missing in both earlier attempts. The relative name is the page's name and
                // surname, material and quantity come from row 0 only, and phone and address fall
                // back to empty through the null-conditional reads.
                try
                {
                    txtcarivergino.Text = WebMedula.Document.GetElementById("form1:text1").InnerText;
                    txtHastaYakini.Text = WebMedula.Document.GetElementById("form1:text3").InnerText + " " + WebMedula.Document.GetElementById("form1:text5").InnerText;
                    TxtMalzeme.Text = WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:0:text50").InnerText + " " + WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:0:text52").InnerText;
                    txtSutKodu.Text = WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:0:text49").InnerText;
                    dateMuc.Text = WebMedula.Document.GetElementById("form1:text33").InnerText;
                    txtAdet.Text = WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:0:textAdet").InnerText;
                    TxtTelefon.Text = gridView1.GetFocusedRowCellValue("CepTelefon")?.ToString() ?? string.Empty;
                    TxtAdres.Text = gridView1.GetFocusedRowCellValue("Adres")?.ToString() ?? string.Empty;
                    txtBarkodAl.Text = WebMedula.Document.GetElementById("form1:dtUbbler:0:text40").InnerText;
                    //Gönderilecek verileri------------
                    gonderilecekveri = txtSutKodu.Text;
                    gonderilecekveri1 = TxtMalzeme.Text;
                    gonderilecekveri2 = txtHastaYakini.Text;
                    // The patient's own ID fills the slot the first two attempts gave to the
                    // relative's ID.
                    gonderilecekveri3 = txtcarivergino.Text;
                    gonderilecekveri4 = TxtTelefon.Text;
                    gonderilecekveri5 = dateMuc.Text;
                    gonderilecekveri7 = txtAdet.Text;
                    gonderilecekveri8 = txtBarkodAl.Text;
                    gonderilecekveri9 = dateMuc.Text;
                    gonderilecekveri10 = txtcarivergino.Text;
                    // TxtAdres is read from the focused row in this path, and is empty when no row
                    // matched.
                    gonderilecekveri11 = TxtAdres.Text;
                    //----------------------------------
                    FrmCik frmCik = new FrmCik();
                    frmCik.Show();
                }
                catch (Exception)
                {
                    // The last attempt differs only in leaving the quantity empty, for a row 0
                    // with no textAdet cell. If it throws too, the exception leaves this handler,
                    // and timer1_Tick swallows it when it made the call.
                    txtcarivergino.Text = WebMedula.Document.GetElementById("form1:text1").InnerText;
                    txtHastaYakini.Text = WebMedula.Document.GetElementById("form1:text3").InnerText + " " + WebMedula.Document.GetElementById("form1:text5").InnerText;
                    TxtMalzeme.Text = WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:0:text50").InnerText + " " + WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:0:text52").InnerText;
                    txtSutKodu.Text = WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:0:text49").InnerText;
                    dateMuc.Text = WebMedula.Document.GetElementById("form1:text33").InnerText;
                    txtAdet.Text = string.Empty;
                    TxtTelefon.Text = gridView1.GetFocusedRowCellValue("CepTelefon")?.ToString() ?? string.Empty;
                    TxtAdres.Text = gridView1.GetFocusedRowCellValue("Adres")?.ToString() ?? string.Empty;
                    txtBarkodAl.Text = WebMedula.Document.GetElementById("form1:dtUbbler:0:text40").InnerText;
                    //Gönderilecek verileri------------
                    gonderilecekveri = txtSutKodu.Text;
                    gonderilecekveri1 = TxtMalzeme.Text;
                    gonderilecekveri2 = txtHastaYakini.Text;
                    gonderilecekveri3 = txtcarivergino.Text;
                    gonderilecekveri4 = TxtTelefon.Text;
                    gonderilecekveri5 = dateMuc.Text;
                    gonderilecekveri7 = txtAdet.Text;
                    gonderilecekveri8 = txtBarkodAl.Text;
                    gonderilecekveri9 = dateMuc.Text;
                    gonderilecekveri10 = txtcarivergino.Text;
                    gonderilecekveri11 = TxtAdres.Text;
                    //----------------------------------
                    FrmCik frmCik = new FrmCik();
                    frmCik.Show();
                }
            }
        }

        /// <summary>
        /// Reloads the grid and runs the prescription update, then opens the first material's UBB
        /// view and starts timer2 so BtnUts_Click reads it one second later.
        /// </summary>
        private async void BtnUtsBildir_Click(object sender, EventArgs e)
        {
            gridControl1.Visible = false;

            await GetAllCariAsync();


           

            // PerformClick runs BtnRecGuncelle_Click only up to its first await, the grid reload.
            // The clicks below therefore happen before that handler reads the prescription page.
            BtnRecGuncelle.PerformClick();
            try
            {
                gridControl1.Visible = false;
               
                WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:0:rdMalz:0").InvokeMember("click");
                WebMedula.Document.GetElementById("form1:btnUBBGoster").InvokeMember("click");
                timer2.Enabled = true;
            }
            catch (Exception hata)
            {
                OrtakMesaj.Hata("Bildirim yapılacak ÜTS kaydı bulunamadı.!!!" + hata.Message, "İşlem tamamlanamadı");
            }
        }

        /// <summary>
        /// Copies the page's ID, name and surname into gonderilecekveri1–3, the date into 5 and the
        /// first UBB barcode into 8, then opens FrmUtsBildir. The other static fields keep whatever
        /// an earlier action stored.
        /// </summary>
        private void BtnUts_Click(object sender, EventArgs e)
        {
            try
            {
                timer2.Enabled = false;
                gonderilecekveri1 = WebMedula.Document.GetElementById("form1:text1").InnerText;
                gonderilecekveri2 = WebMedula.Document.GetElementById("form1:text3").InnerText;
                gonderilecekveri3 = WebMedula.Document.GetElementById("form1:text5").InnerText;
                dateMuc.Text = WebMedula.Document.GetElementById("form1:text33").InnerText;
                txtBarkodAl.Text = WebMedula.Document.GetElementById("form1:dtUbbler:0:text40").InnerText;
                //Gönderilecek verileri------------
                gonderilecekveri5 = dateMuc.Text;
                gonderilecekveri8 = txtBarkodAl.Text;
                //----------------------------------
                FrmUtsBildir frmUts = new FrmUtsBildir();
                frmUts.Show();
            }
            catch (Exception ex)
            {
                OrtakMesaj.Hata("Lütfen Tekrar Deneyiniz.!!!" + ex.Message, "İşlem tamamlanamadı");
            }
        }

        /// <summary>
        /// Same first-row and UBB clicks as BtnCiktiYazdir_Click, but timer3 leads to
        /// BtnBelge_Click, which passes only the barcode on to FrmUrunSorgula1.
        /// </summary>
        private void BtnUrunCikti_Click(object sender, EventArgs e)
        {
            try
            {
                gridControl1.Visible = false;
                WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:0:rdMalz:0").InvokeMember("click");
                WebMedula.Document.GetElementById("form1:btnUBBGoster").InvokeMember("click");
                timer3.Enabled = true;
            }
            catch (Exception)
            {
                OrtakMesaj.Show("Bildirim yapılacak ÜTS kaydı bulunamadı.!!!", "Hata Ekranı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// BtnBelge_Click disables timer3 first, so one tick runs per start; errors here are
        /// swallowed.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            try
            {
                BtnBelge_Click(sender, e);
            }
            catch (Exception)
            {
            }
        }

        private void BtnBelge_Click(object sender, EventArgs e)
        {
            try
            {
                timer3.Enabled = false;
                txtBarkodAl.Text = WebMedula.Document.GetElementById("form1:dtUbbler:0:text40").InnerText;
                //Gönderilecek verileri------------
                gonderilecekveri8 = txtBarkodAl.Text;
                //----------------------------------
                FrmUrunSorgula1 frmBelge = new FrmUrunSorgula1();
                frmBelge.Show();
            }
            catch (Exception)
            {
                OrtakMesaj.Show("Lütfen Tekrar Deneyiniz.!!!", "Hata Ekranı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }



        }

        /// <summary>
        /// Builds a patient process form as a PDF named after the page's patient ID, in a
        /// HastaFormu folder next to the executable, and opens it with the program associated with
        /// PDF files. Page values fill the identity, date and up to four material rows; phone,
        /// address and relative come from the filtered grid row when present. Any exception outside
        /// the per-cell guards shows the "no data in list" message.
        /// </summary>
        private void BtnHastaİslem_Click(object sender, EventArgs e)
        {
            // This returns once BtnRecGuncelle_Click reaches its grid reload await, so the form
            // below is built from the page before that update runs.
            BtnRecGuncelle.PerformClick();

            try
            {
                // The page ID feeds the prefix filter, so the focused row used for phone, address
                // and relative belongs to a customer whose ID starts with it.
                txtcarivergino.Text = WebMedula.Document.GetElementById("form1:text1").InnerText;

                /*Vergi No tam eşleşmesi istenirse aşağıdaki filtre kapatılabilir*/
                this.gridView1.Columns["VergiNo"].FilterInfo =
                    new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[VergiNo] LIKE '" + txtcarivergino.Text + "%'");

                //Gönderilecek verileri------------

                var basFnt = new Font(
                    iTextSharp.text.pdf.BaseFont.CreateFont("Helvetica", "CP1254",
                        iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED), 12, iTextSharp.text.Font.NORMAL);

                // The font above uses code page CP1254, the Windows Turkish code page, so Turkish
                // letters print without embedding the font. CreateDirectory does nothing when the
                // folder already exists.
                var dizinOlustur = Directory.CreateDirectory(Application.StartupPath + "\\HastaFormu");
                var doc = new Document();
                // FileMode.Create overwrites an earlier form for the same patient ID. The writer
                // must be attached before doc.Open so the content goes to this file.
                iTextSharp.text.pdf.PdfWriter.GetInstance(doc,
                    new FileStream(
                        Application.StartupPath + "\\HastaFormu\\" + "recete" + WebMedula.Document.GetElementById("form1:text1").InnerText + ".pdf",
                        FileMode.Create));
               

                // table and table1 have two columns, table6 has four (code, name, quantity,
                // delivery date) and the rest one. Cells fill row by row, so table6 takes four
                // cells per material line.
                var table = new iTextSharp.text.pdf.PdfPTable(2);
                var table1 = new iTextSharp.text.pdf.PdfPTable(2);
                var table2 = new iTextSharp.text.pdf.PdfPTable(1);
                var table3 = new iTextSharp.text.pdf.PdfPTable(1);
                var table4 = new iTextSharp.text.pdf.PdfPTable(1);
                var table5 = new iTextSharp.text.pdf.PdfPTable(1);
                var table6 = new iTextSharp.text.pdf.PdfPTable(4);
                var table7 = new iTextSharp.text.pdf.PdfPTable(1);
                var table8 = new iTextSharp.text.pdf.PdfPTable(1);
                var table9 = new iTextSharp.text.pdf.PdfPTable(1);

                // In iTextSharp, HorizontalAlignment 1 centers a cell and 0 aligns it left.
                var hcell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("HASTA İŞLEM FORMU", basFnt))
                {
                    Colspan = 3,
                    HorizontalAlignment = 1
                };
                var hcell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("MALZEMELER", basFnt))
                {
                    Colspan = 3,
                    HorizontalAlignment = 1
                };
                var hcell4 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("   ", basFnt))
                {
                    Colspan = 3,
                    HorizontalAlignment = 1
                };
                var hcell5 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("VERİ SAHİBİNİN AÇIK RIZA BEYAN FORMU", basFnt))
                {
                    Colspan = 3,
                    HorizontalAlignment = 1
                };
                var pcell7 = new iTextSharp.text.pdf.PdfPCell()
                {
                    Colspan = 3,
                    HorizontalAlignment = 0
                };

                // An empty cell comes first, then the title cell, followed by label and value
                // pairs.
                table.AddCell(pcell7);
                table.AddCell(hcell);

                table3.AddCell(hcell4);



                table.AddCell(new iTextSharp.text.Phrase("T.C. Kimlik No :", basFnt));
                table.AddCell(new iTextSharp.text.Phrase(WebMedula.Document.GetElementById("form1:text1").InnerText, basFnt));
                table.AddCell(new iTextSharp.text.Phrase("Adı Soyadı :", basFnt));
                table.AddCell(new iTextSharp.text.Phrase(WebMedula.Document.GetElementById("form1:text3").InnerText + " " + WebMedula.Document.GetElementById("form1:text5").InnerText, basFnt));
                table.AddCell(new iTextSharp.text.Phrase("Başvuru Tarihi :", basFnt));
                table.AddCell(new iTextSharp.text.Phrase(WebMedula.Document.GetElementById("form1:text33").InnerText, basFnt));
                table.AddCell(new iTextSharp.text.Phrase("Telefon No:", basFnt));
                // A null phone cell, or no focused row, adds an empty value cell so the label and
                // value pairs stay aligned.
                try
                {
                    table.AddCell(new iTextSharp.text.Phrase(gridView1.GetFocusedRowCellValue("CepTelefon").ToString(), basFnt));
                }
                catch (Exception)
                {
                    table.AddCell(new iTextSharp.text.Phrase(string.Empty, basFnt));
                }

                try
                {
                    table2.AddCell(new iTextSharp.text.Phrase("Adres : " + gridView1.GetFocusedRowCellValue("Adres").ToString(), basFnt));
                }
                catch (Exception)
                {
                    table2.AddCell(new iTextSharp.text.Phrase("Adres :", basFnt));
                }


                table3.WidthPercentage = 100;
                table2.WidthPercentage = 100;
                table.WidthPercentage = 100;

                // The MALZEMELER heading follows the address cell in the same one-column table.
                table2.AddCell(hcell2);
              

                //------------1.Malzeme-------

                table6.AddCell(new iTextSharp.text.Phrase("Sut Kodu", basFnt));
                table6.AddCell(new iTextSharp.text.Phrase("Sut Adı", basFnt));
                table6.AddCell(new iTextSharp.text.Phrase("Adet", basFnt));
                table6.AddCell(new iTextSharp.text.Phrase("Teslim Tarihi", basFnt));
                // Each of the four material blocks reads row n of the materials table. A missing
                // quantity cell prints "1", and a missing row prints four empty cells in place of
                // the material.
                try
                {
                    table6.AddCell(new iTextSharp.text.Phrase(WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:0:text49").InnerText, basFnt));
                    table6.AddCell(new iTextSharp.text.Phrase(WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:0:text52").InnerText, basFnt));
                    try
                    {
                        table6.AddCell(new iTextSharp.text.Phrase(WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:0:textAdet").InnerText, basFnt));
                    }
                    catch (Exception)
                    {
                        table6.AddCell(new iTextSharp.text.Phrase("1", basFnt));
                    }
                    table6.AddCell(new iTextSharp.text.Phrase(WebMedula.Document.GetElementById("form1:text33").InnerText, basFnt));
                }
                catch (Exception)
                {
                    table6.AddCell(new iTextSharp.text.Phrase(string.Empty, basFnt));
                    table6.AddCell(new iTextSharp.text.Phrase(string.Empty, basFnt));
                    table6.AddCell(new iTextSharp.text.Phrase(string.Empty, basFnt));
                    table6.AddCell(new iTextSharp.text.Phrase(string.Empty, basFnt));
                }
                //-----------------------------

                //------------2.Malzeme-------
                try
                {
                    table6.AddCell(new iTextSharp.text.Phrase(WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:1:text49").InnerText, basFnt));
                    table6.AddCell(new iTextSharp.text.Phrase(WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:1:text52").InnerText, basFnt));
                    try
                    {
                        table6.AddCell(new iTextSharp.text.Phrase(WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:1:textAdet").InnerText, basFnt));
                    }
                    catch (Exception)
                    {
                        table6.AddCell(new iTextSharp.text.Phrase("1", basFnt));
                    }

                    table6.AddCell(new iTextSharp.text.Phrase(WebMedula.Document.GetElementById("form1:text33").InnerText, basFnt));
                }
                catch (Exception)
                {
                    table6.AddCell(new iTextSharp.text.Phrase(string.Empty, basFnt));
                    table6.AddCell(new iTextSharp.text.Phrase(string.Empty, basFnt));
                    table6.AddCell(new iTextSharp.text.Phrase(string.Empty, basFnt));
                    table6.AddCell(new iTextSharp.text.Phrase(string.Empty, basFnt));
                }
                //-----------------------------

                //------------3.Malzeme-------
                try
                {
                    table6.AddCell(new iTextSharp.text.Phrase(WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:2:text49").InnerText, basFnt));
                    table6.AddCell(new iTextSharp.text.Phrase(WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:2:text52").InnerText, basFnt));
                    try
                    {
                        table6.AddCell(new iTextSharp.text.Phrase(WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:2:textAdet").InnerText, basFnt));
                    }
                    catch (Exception)
                    {
                        table6.AddCell(new iTextSharp.text.Phrase("1", basFnt));
                    }
                    table6.AddCell(new iTextSharp.text.Phrase(WebMedula.Document.GetElementById("form1:text33").InnerText, basFnt));
                }
                catch (Exception)
                {
                    table6.AddCell(new iTextSharp.text.Phrase(string.Empty, basFnt));
                    table6.AddCell(new iTextSharp.text.Phrase(string.Empty, basFnt));
                    table6.AddCell(new iTextSharp.text.Phrase(string.Empty, basFnt));
                    table6.AddCell(new iTextSharp.text.Phrase(string.Empty, basFnt));
                }
                //-----------------------------

                //------------4.Malzeme-------
                try
                {
                    table6.AddCell(new iTextSharp.text.Phrase(WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:3:text49").InnerText, basFnt));
                    table6.AddCell(new iTextSharp.text.Phrase(WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:3:text52").InnerText, basFnt));
                    try
                    {
                        table6.AddCell(new iTextSharp.text.Phrase(WebMedula.Document.GetElementById("form1:dtReceteMalzemeler:3:textAdet").InnerText, basFnt));
                    }
                    catch (Exception)
                    {
                        table6.AddCell(new iTextSharp.text.Phrase("1", basFnt));
                    }
                    table6.AddCell(new iTextSharp.text.Phrase(WebMedula.Document.GetElementById("form1:text33").InnerText, basFnt));
                }
                catch (Exception)
                {
                    table6.AddCell(new iTextSharp.text.Phrase(string.Empty, basFnt));
                    table6.AddCell(new iTextSharp.text.Phrase(string.Empty, basFnt));
                    table6.AddCell(new iTextSharp.text.Phrase(string.Empty, basFnt));
                    table6.AddCell(new iTextSharp.text.Phrase(string.Empty, basFnt));
                }
              
                table6.WidthPercentage = 100;
                table2.WidthPercentage = 100;
                table7.AddCell(hcell5);
                // The text of the AcikRizaMetni_Metni setting is printed under the consent heading
                // cell.
                table7.AddCell(new iTextSharp.text.Phrase(AyarOku(SettingsTool.Ayarlar.AcikRizaMetni_Metni), basFnt));
                table7.WidthPercentage = 100;

                table4.WidthPercentage = 100;
                table4.AddCell(hcell4);

                table1.AddCell(new iTextSharp.text.Phrase("Ismarlama/Hazır Cihazı Teslim Alanın", basFnt));
                table1.AddCell(new iTextSharp.text.Phrase("Merkez Kaşe ve İmzası", basFnt));
                table1.WidthPercentage = 100;
                //imza ismil
                try
                {
                    // Name and HastaYakiniTc lines come from the focused row; when a cell is null
                    // or no row is focused, the catch adds a bare name label.
                    table5.AddCell(new iTextSharp.text.Phrase("Adı Soyadı :" + gridView1.GetFocusedRowCellValue("HastaYakini").ToString(), basFnt));
                    table5.AddCell(new iTextSharp.text.Phrase("Yakınlık :" + gridView1.GetFocusedRowCellValue("HastaYakiniTc").ToString(), basFnt));

                }
                catch (Exception)
                {
                    table5.AddCell(new iTextSharp.text.Phrase("Adı Soyadı :", basFnt));

                }
             
                table5.AddCell(new iTextSharp.text.Phrase("İmza :\n\n\n\n", basFnt));

                table5.HorizontalAlignment = 0;
                // The signature table is half the page width and aligned left.
                table5.WidthPercentage = 50;
                table9.WidthPercentage = 100;
                table9.AddCell(new iTextSharp.text.Phrase("Fiş ve Tarih No : ............................ nolu Fişimi Aldım.", basFnt));
                table9.AddCell(new iTextSharp.text.Phrase("Belge ve Tarih No : .......................... nolu Belgemi Aldım.", basFnt));
                table9.AddCell(new iTextSharp.text.Phrase("Not : Yukarıdaki Ürünlerimi Tam ve Eksiksiz Teslim Aldım.", basFnt));

                //--------------------------

                doc.Open();
                // Tables are added in this order, which is their top-to-bottom order on the page.
                // doc.Close completes the file before Process.Start opens it.
                doc.Add(table);

                doc.Add(table2);

                
                doc.Add(table6);
                doc.Add(table3);
                doc.Add(table1);
                doc.Add(table5);
                doc.Add(table4);
                doc.Add(table7);
                doc.Add(table9);
                doc.Close();
                System.Diagnostics.Process.Start(Application.StartupPath + "\\HastaFormu\\recete" + WebMedula.Document.GetElementById("form1:text1").InnerText + ".pdf");
            }
            catch (Exception)
            {
                OrtakMesaj.Show("Listede hiçbir veri yok", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Writes the button's caption as facility code and a fixed doctor registration value into
        /// the prescription search, then clicks the doctor search. Enabling timer4 makes the next
        /// step run two seconds later, once the results are expected to be on the page.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {

                WebMedula.Document.GetElementById("form1:txtRecTesisKodu").InnerText = simpleButton1.Text;
                WebMedula.Document.GetElementById("form1:txtRecDrTescil").InnerText = "000000";

                WebMedula.Document.GetElementById("form1:btnDoktorAra").InvokeMember("click");

                timer4.Enabled = true;
            }
            catch (Exception)
            {
                OrtakMesaj.Show("Kullanıcı adı ve şifre girişi yapılmamıştır.!!!", "Hata Ekranı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The caption written here comes from the MedulaAyarlar_HasTesisNo setting loaded in the
        /// constructor. Focus then goes to the protocol number field for the user to type.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            try
            {

                WebMedula.Document.GetElementById("form1:txtRecTesisKodu").InnerText = simpleButton2.Text;
                WebMedula.Document.GetElementById("form1:txtRecProtokolNo").Focus();
            }
            catch (Exception)
            {
                OrtakMesaj.Show("Kullanıcı adı ve şifre girişi yapılmamıştır.!!!", "Hata Ekranı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same as simpleButton2_Click, with the caption from MedulaAyarlar_HasTesisNo1.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {

            try
            {

                WebMedula.Document.GetElementById("form1:txtRecTesisKodu").InnerText = simpleButton3.Text;
                WebMedula.Document.GetElementById("form1:txtRecProtokolNo").Focus();
            }
            catch (Exception)
            {
                OrtakMesaj.Show("Kullanıcı adı ve şifre girişi yapılmamıştır.!!!", "Hata Ekranı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same as simpleButton2_Click, with the caption from MedulaAyarlar_HasTesisNo2.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            try
            {
              
                WebMedula.Document.GetElementById("form1:txtRecTesisKodu").InnerText = simpleButton4.Text;
                WebMedula.Document.GetElementById("form1:txtRecProtokolNo").Focus();
            }
            catch (Exception)
            {
                OrtakMesaj.Show("Kullanıcı adı ve şifre girişi yapılmamıştır.!!!", "Hata Ekranı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Picks a fixed option in menu4 and clicks continue. If menu4 is not there yet, the
        /// exception comes before the timer is disabled, so the tick retries every two seconds
        /// until the element exists. Once menu4 is set, the timer stops even if the continue click
        /// fails.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            try
            {
                WebMedula.Document.GetElementById("form1:menu4").SetAttribute("value", "97");
                timer4.Enabled = false;
                WebMedula.Document.GetElementById("form1:btnDevam").InvokeMember("click");

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Clicks the first row of the e-prescription result table and hands over to timer6; on
        /// failure the chain stops with a warning.
        /// </summary>
        private void timer5_Tick(object sender, EventArgs e)
        {
            try
            {
                WebMedula.Document.GetElementById("TR_parentof_form1:tableEx1:0:rowAction1").InvokeMember("click");
                timer5.Enabled = false;
                timer6.Enabled = true;
            }
            catch (Exception)
            {
                OrtakMesaj.Show("Hata Oluştu Tekrar Deneyiniz.!!!", "Hata Ekranı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                timer5.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the delivering person's ID and the relationship, using the same "K"/"Y" rule as
        /// BtnTcGetir_Click, and the current date and time as application date. It then stops
        /// itself and opens the stock selection, which ends the chain started by BtnERecete_Click.
        /// </summary>
        private void timer6_Tick(object sender, EventArgs e)
        {
            try
            {
                WebMedula.Document.GetElementById("form1:txtTeslimRecTc").InnerText = txtYakini.Text;
                if (txtVergiNo.Text == txtYakini.Text)
                {
                    WebMedula.Document.GetElementById("form1:cmbyakinlikTuru").SetAttribute("value", "K");
                }
                else
                {
                    WebMedula.Document.GetElementById("form1:cmbyakinlikTuru").SetAttribute("value", "Y");
                }

                WebMedula.Document.GetElementById("form1:txtBasvuruTarihi").InnerText = DateTime.Now.ToString();
                timer6.Enabled = false;
                BtnStokSec.PerformClick();
            }
            catch (Exception)
            {

                // Both timers are stopped so a failed step does not repeat every second.
                OrtakMesaj.Show("Hata Oluştu Tekrar Deneyiniz.!!!", "Hata Ekranı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                timer5.Enabled = false;
                timer6.Enabled = false;
            }
        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, which owns all six timers, before the base
        /// form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the browser fills the form above a bottom-docked button group, and the
        /// customer grid sits at the right edge, hidden at start. Only CariAdi, CariSoyadi and
        /// VergiNo are visible grid columns, but the hidden bound columns still feed the
        /// focused-row reads. All editors, BtnCikti, BtnUts and BtnBelge are invisible, serving as
        /// storage or as handlers reached from code. Timer delays are 1000 ms for timer1, timer2,
        /// timer3 and timer6 and 2000 ms for timer4 and timer5.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMedula));
            this.GrupMenu = new DevExpress.XtraEditors.GroupControl();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.BtnRecGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSifreGir = new DevExpress.XtraEditors.SimpleButton();
            this.BtnTcGetir = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKisiSorgu = new DevExpress.XtraEditors.SimpleButton();
            this.BtnMustehak = new DevExpress.XtraEditors.SimpleButton();
            this.BtnERecete = new DevExpress.XtraEditors.SimpleButton();
            this.BtnRecete = new DevExpress.XtraEditors.SimpleButton();
            this.BtnUtsBildir = new DevExpress.XtraEditors.SimpleButton();
            this.BtnUrunCikti = new DevExpress.XtraEditors.SimpleButton();
            this.BtnHastaİslem = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCiktiYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.BtnRapor = new DevExpress.XtraEditors.SimpleButton();
            this.BtnStokSec = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnaSayfa = new DevExpress.XtraEditors.SimpleButton();
            this.WebMedula = new System.Windows.Forms.WebBrowser();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariSoyadi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVergiNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHastaYakini = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHastaYakiniTc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCepTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BtnCikti = new DevExpress.XtraEditors.SimpleButton();
            this.txtAdet = new DevExpress.XtraEditors.TextEdit();
            this.txtSutBilgi = new DevExpress.XtraEditors.TextEdit();
            this.txtBarkodAl = new DevExpress.XtraEditors.TextEdit();
            this.txtTc = new DevExpress.XtraEditors.TextEdit();
            this.txtHastaYakini = new DevExpress.XtraEditors.TextEdit();
            this.TxtTelefon = new DevExpress.XtraEditors.TextEdit();
            this.txtSutKodu = new DevExpress.XtraEditors.TextEdit();
            this.TxtMalzeme = new DevExpress.XtraEditors.TextEdit();
            this.dateMuc = new DevExpress.XtraEditors.DateEdit();
            this.datebit = new DevExpress.XtraEditors.DateEdit();
            this.datebas = new DevExpress.XtraEditors.DateEdit();
            this.txtCariSoyad = new DevExpress.XtraEditors.TextEdit();
            this.txtCariAdi = new DevExpress.XtraEditors.TextEdit();
            this.txtcarivergino = new DevExpress.XtraEditors.TextEdit();
            this.txtBarkodSec = new DevExpress.XtraEditors.TextEdit();
            this.txtYakini = new DevExpress.XtraEditors.TextEdit();
            this.txtVergiNo = new DevExpress.XtraEditors.TextEdit();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.BtnUts = new DevExpress.XtraEditors.SimpleButton();
            this.BtnBelge = new DevExpress.XtraEditors.SimpleButton();
            this.TxtAdres = new DevExpress.XtraEditors.TextEdit();
            this.timer5 = new System.Windows.Forms.Timer(this.components);
            this.timer6 = new System.Windows.Forms.Timer(this.components);
            this.TxtHastaYakTc = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).BeginInit();
            this.GrupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSutBilgi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkodAl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHastaYakini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSutKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMalzeme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateMuc.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateMuc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datebit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datebit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datebas.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datebas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariSoyad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcarivergino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkodSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYakini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAdres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHastaYakTc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GrupMenu
            // 
            this.GrupMenu.Controls.Add(this.btnKapat);
            this.GrupMenu.Controls.Add(this.BtnRecGuncelle);
            this.GrupMenu.Controls.Add(this.BtnSifreGir);
            this.GrupMenu.Controls.Add(this.BtnTcGetir);
            this.GrupMenu.Controls.Add(this.BtnKisiSorgu);
            this.GrupMenu.Controls.Add(this.BtnMustehak);
            this.GrupMenu.Controls.Add(this.BtnERecete);
            this.GrupMenu.Controls.Add(this.BtnRecete);
            this.GrupMenu.Controls.Add(this.BtnUtsBildir);
            this.GrupMenu.Controls.Add(this.BtnUrunCikti);
            this.GrupMenu.Controls.Add(this.BtnHastaİslem);
            this.GrupMenu.Controls.Add(this.simpleButton2);
            this.GrupMenu.Controls.Add(this.simpleButton4);
            this.GrupMenu.Controls.Add(this.simpleButton3);
            this.GrupMenu.Controls.Add(this.simpleButton1);
            this.GrupMenu.Controls.Add(this.BtnCiktiYazdir);
            this.GrupMenu.Controls.Add(this.BtnRapor);
            this.GrupMenu.Controls.Add(this.BtnStokSec);
            this.GrupMenu.Controls.Add(this.btnAnaSayfa);
            this.GrupMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GrupMenu.Location = new System.Drawing.Point(0, 496);
            this.GrupMenu.Name = "GrupMenu";
            this.GrupMenu.Size = new System.Drawing.Size(1225, 106);
            this.GrupMenu.TabIndex = 10;
            this.GrupMenu.Text = "Menü";
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKapat.ImageOptions.ImageIndex = 0;
            this.btnKapat.Location = new System.Drawing.Point(1133, 66);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(87, 35);
            this.btnKapat.TabIndex = 1;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // BtnRecGuncelle
            // 
            this.BtnRecGuncelle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnRecGuncelle.ImageOptions.ImageIndex = 6;
            this.BtnRecGuncelle.Location = new System.Drawing.Point(107, 66);
            this.BtnRecGuncelle.Name = "BtnRecGuncelle";
            this.BtnRecGuncelle.Size = new System.Drawing.Size(108, 35);
            this.BtnRecGuncelle.TabIndex = 1;
            this.BtnRecGuncelle.Text = "Reçete Tarihi \r\nGüncelle";
            this.BtnRecGuncelle.Click += new System.EventHandler(this.BtnRecGuncelle_Click);
            // 
            // BtnSifreGir
            // 
            this.BtnSifreGir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSifreGir.ImageOptions.ImageIndex = 7;
            this.BtnSifreGir.Location = new System.Drawing.Point(1, 66);
            this.BtnSifreGir.Name = "BtnSifreGir";
            this.BtnSifreGir.Size = new System.Drawing.Size(100, 35);
            this.BtnSifreGir.TabIndex = 1;
            this.BtnSifreGir.Text = "Kullanıcı Adı\r\nŞifre";
            this.BtnSifreGir.Click += new System.EventHandler(this.BtnSifreGir_Click);
            // 
            // BtnTcGetir
            // 
            this.BtnTcGetir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnTcGetir.ImageOptions.ImageIndex = 9;
            this.BtnTcGetir.Location = new System.Drawing.Point(415, 25);
            this.BtnTcGetir.Name = "BtnTcGetir";
            this.BtnTcGetir.Size = new System.Drawing.Size(139, 35);
            this.BtnTcGetir.TabIndex = 1;
            this.BtnTcGetir.Text = "Reçete Giriş Ekranı";
            this.BtnTcGetir.Click += new System.EventHandler(this.BtnTcGetir_Click);
            // 
            // BtnKisiSorgu
            // 
            this.BtnKisiSorgu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnKisiSorgu.ImageOptions.ImageIndex = 9;
            this.BtnKisiSorgu.Location = new System.Drawing.Point(415, 66);
            this.BtnKisiSorgu.Name = "BtnKisiSorgu";
            this.BtnKisiSorgu.Size = new System.Drawing.Size(139, 35);
            this.BtnKisiSorgu.TabIndex = 1;
            this.BtnKisiSorgu.Text = "Kişi Malzeme Sorgu";
            this.BtnKisiSorgu.Click += new System.EventHandler(this.BtnKisiSorgu_Click);
            // 
            // BtnMustehak
            // 
            this.BtnMustehak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnMustehak.ImageOptions.ImageIndex = 9;
            this.BtnMustehak.Location = new System.Drawing.Point(310, 25);
            this.BtnMustehak.Name = "BtnMustehak";
            this.BtnMustehak.Size = new System.Drawing.Size(99, 35);
            this.BtnMustehak.TabIndex = 1;
            this.BtnMustehak.Text = "Müstahaklık Sorgu";
            this.BtnMustehak.Click += new System.EventHandler(this.BtnMustehak_Click);
            // 
            // BtnERecete
            // 
            this.BtnERecete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnERecete.ImageOptions.ImageIndex = 9;
            this.BtnERecete.Location = new System.Drawing.Point(310, 66);
            this.BtnERecete.Name = "BtnERecete";
            this.BtnERecete.Size = new System.Drawing.Size(99, 35);
            this.BtnERecete.TabIndex = 1;
            this.BtnERecete.Text = "E-Reçete Sorgu";
            this.BtnERecete.Click += new System.EventHandler(this.BtnERecete_Click);
            // 
            // BtnRecete
            // 
            this.BtnRecete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnRecete.ImageOptions.ImageIndex = 9;
            this.BtnRecete.Location = new System.Drawing.Point(221, 25);
            this.BtnRecete.Name = "BtnRecete";
            this.BtnRecete.Size = new System.Drawing.Size(83, 35);
            this.BtnRecete.TabIndex = 1;
            this.BtnRecete.Text = "Reçete Sorgu";
            this.BtnRecete.Click += new System.EventHandler(this.BtnRecete_Click);
            // 
            // BtnUtsBildir
            // 
            this.BtnUtsBildir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnUtsBildir.ImageOptions.ImageIndex = 10;
            this.BtnUtsBildir.Location = new System.Drawing.Point(560, 25);
            this.BtnUtsBildir.Name = "BtnUtsBildir";
            this.BtnUtsBildir.Size = new System.Drawing.Size(97, 35);
            this.BtnUtsBildir.TabIndex = 1;
            this.BtnUtsBildir.Text = "ÜTS Bildir";
            this.BtnUtsBildir.Click += new System.EventHandler(this.BtnUtsBildir_Click);
            // 
            // BtnUrunCikti
            // 
            this.BtnUrunCikti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnUrunCikti.ImageOptions.ImageIndex = 11;
            this.BtnUrunCikti.Location = new System.Drawing.Point(560, 66);
            this.BtnUrunCikti.Name = "BtnUrunCikti";
            this.BtnUrunCikti.Size = new System.Drawing.Size(97, 35);
            this.BtnUrunCikti.TabIndex = 1;
            this.BtnUrunCikti.Text = "ÜTS Yazdır";
            this.BtnUrunCikti.Click += new System.EventHandler(this.BtnUrunCikti_Click);
            // 
            // BtnHastaİslem
            // 
            this.BtnHastaİslem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnHastaİslem.ImageOptions.ImageIndex = 9;
            this.BtnHastaİslem.Location = new System.Drawing.Point(663, 66);
            this.BtnHastaİslem.Name = "BtnHastaİslem";
            this.BtnHastaİslem.Size = new System.Drawing.Size(97, 35);
            this.BtnHastaİslem.TabIndex = 1;
            this.BtnHastaİslem.Text = "Hasta İşlem\r\nÇıktı Yazdır";
            this.BtnHastaİslem.Click += new System.EventHandler(this.BtnHastaİslem_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton2.ImageOptions.ImageIndex = 9;
            this.simpleButton2.Location = new System.Drawing.Point(869, 25);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(97, 35);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton4.ImageOptions.ImageIndex = 9;
            this.simpleButton4.Location = new System.Drawing.Point(869, 66);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(97, 35);
            this.simpleButton4.TabIndex = 1;
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton3.ImageOptions.ImageIndex = 9;
            this.simpleButton3.Location = new System.Drawing.Point(766, 66);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(97, 35);
            this.simpleButton3.TabIndex = 1;
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton1.ImageOptions.ImageIndex = 9;
            this.simpleButton1.Location = new System.Drawing.Point(766, 25);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(97, 35);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = "11990099";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // BtnCiktiYazdir
            // 
            this.BtnCiktiYazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnCiktiYazdir.ImageOptions.ImageIndex = 9;
            this.BtnCiktiYazdir.Location = new System.Drawing.Point(663, 25);
            this.BtnCiktiYazdir.Name = "BtnCiktiYazdir";
            this.BtnCiktiYazdir.Size = new System.Drawing.Size(97, 35);
            this.BtnCiktiYazdir.TabIndex = 1;
            this.BtnCiktiYazdir.Text = "Çıktı Yazdır";
            this.BtnCiktiYazdir.Click += new System.EventHandler(this.BtnCiktiYazdir_Click);
            // 
            // BtnRapor
            // 
            this.BtnRapor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnRapor.ImageOptions.ImageIndex = 9;
            this.BtnRapor.Location = new System.Drawing.Point(221, 66);
            this.BtnRapor.Name = "BtnRapor";
            this.BtnRapor.Size = new System.Drawing.Size(83, 35);
            this.BtnRapor.TabIndex = 1;
            this.BtnRapor.Text = "Rapor Sorgu";
            this.BtnRapor.Click += new System.EventHandler(this.BtnRapor_Click);
            // 
            // BtnStokSec
            // 
            this.BtnStokSec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnStokSec.ImageOptions.ImageIndex = 8;
            this.BtnStokSec.Location = new System.Drawing.Point(107, 25);
            this.BtnStokSec.Name = "BtnStokSec";
            this.BtnStokSec.Size = new System.Drawing.Size(108, 35);
            this.BtnStokSec.TabIndex = 1;
            this.BtnStokSec.Text = "Stok Seç";
            this.BtnStokSec.Click += new System.EventHandler(this.BtnStokSec_Click);
            // 
            // btnAnaSayfa
            // 
            this.btnAnaSayfa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAnaSayfa.ImageOptions.ImageIndex = 3;
            this.btnAnaSayfa.Location = new System.Drawing.Point(5, 25);
            this.btnAnaSayfa.Name = "btnAnaSayfa";
            this.btnAnaSayfa.Size = new System.Drawing.Size(96, 35);
            this.btnAnaSayfa.TabIndex = 1;
            this.btnAnaSayfa.Text = "Ana Sayfa";
            this.btnAnaSayfa.Click += new System.EventHandler(this.btnAnaSayfa_Click);
            // 
            // WebMedula
            // 
            this.WebMedula.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebMedula.Location = new System.Drawing.Point(0, 0);
            this.WebMedula.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebMedula.Name = "WebMedula";
            this.WebMedula.Size = new System.Drawing.Size(1225, 496);
            this.WebMedula.TabIndex = 11;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(955, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(247, 496);
            this.gridControl1.TabIndex = 12;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Visible = false;
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCariKodu,
            this.colCariAdi,
            this.colCariSoyadi,
            this.colVergiNo,
            this.colHastaYakini,
            this.colHastaYakiniTc,
            this.colCepTelefon,
            this.colAdres});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colCariKodu
            // 
            this.colCariKodu.Caption = "Cari Kodu";
            this.colCariKodu.FieldName = "CariKodu";
            this.colCariKodu.Name = "colCariKodu";
            this.colCariKodu.OptionsColumn.AllowEdit = false;
            // 
            // colCariAdi
            // 
            this.colCariAdi.Caption = "Cari Adı";
            this.colCariAdi.FieldName = "CariAdi";
            this.colCariAdi.Name = "colCariAdi";
            this.colCariAdi.OptionsColumn.AllowEdit = false;
            this.colCariAdi.Visible = true;
            this.colCariAdi.VisibleIndex = 0;
            // 
            // colCariSoyadi
            // 
            this.colCariSoyadi.Caption = "Cari Soyadı";
            this.colCariSoyadi.FieldName = "CariSoyadi";
            this.colCariSoyadi.Name = "colCariSoyadi";
            this.colCariSoyadi.OptionsColumn.AllowEdit = false;
            this.colCariSoyadi.Visible = true;
            this.colCariSoyadi.VisibleIndex = 1;
            // 
            // colVergiNo
            // 
            this.colVergiNo.Caption = "Vergi No";
            this.colVergiNo.FieldName = "VergiNo";
            this.colVergiNo.Name = "colVergiNo";
            this.colVergiNo.OptionsColumn.AllowEdit = false;
            this.colVergiNo.Visible = true;
            this.colVergiNo.VisibleIndex = 2;
            // 
            // colHastaYakini
            // 
            this.colHastaYakini.Caption = "Hasta Yakını";
            this.colHastaYakini.FieldName = "HastaYakini";
            this.colHastaYakini.Name = "colHastaYakini";
            this.colHastaYakini.OptionsColumn.AllowEdit = false;
            // 
            // colHastaYakiniTc
            // 
            this.colHastaYakiniTc.Caption = "HastaYakiniTc";
            this.colHastaYakiniTc.FieldName = "HastaYakiniTc";
            this.colHastaYakiniTc.Name = "colHastaYakiniTc";
            this.colHastaYakiniTc.OptionsColumn.AllowEdit = false;
            // 
            // colCepTelefon
            // 
            this.colCepTelefon.Caption = "Cep Telefon";
            this.colCepTelefon.FieldName = "CepTelefon";
            this.colCepTelefon.Name = "colCepTelefon";
            this.colCepTelefon.OptionsColumn.AllowEdit = false;
            // 
            // colAdres
            // 
            this.colAdres.Caption = "Adres";
            this.colAdres.FieldName = "Adres";
            this.colAdres.Name = "colAdres";
            this.colAdres.OptionsColumn.AllowEdit = false;
            // 
            // BtnCikti
            // 
            this.BtnCikti.Location = new System.Drawing.Point(12, 428);
            this.BtnCikti.Name = "BtnCikti";
            this.BtnCikti.Size = new System.Drawing.Size(100, 23);
            this.BtnCikti.TabIndex = 31;
            this.BtnCikti.Text = "Çıktı";
            this.BtnCikti.Visible = false;
            this.BtnCikti.Click += new System.EventHandler(this.BtnCikti_Click);
            // 
            // txtAdet
            // 
            this.txtAdet.Location = new System.Drawing.Point(12, 272);
            this.txtAdet.Name = "txtAdet";
            this.txtAdet.Size = new System.Drawing.Size(100, 20);
            this.txtAdet.TabIndex = 29;
            this.txtAdet.Visible = false;
            // 
            // txtSutBilgi
            // 
            this.txtSutBilgi.Location = new System.Drawing.Point(12, 457);
            this.txtSutBilgi.Name = "txtSutBilgi";
            this.txtSutBilgi.Size = new System.Drawing.Size(100, 20);
            this.txtSutBilgi.TabIndex = 28;
            this.txtSutBilgi.Visible = false;
            // 
            // txtBarkodAl
            // 
            this.txtBarkodAl.Location = new System.Drawing.Point(12, 402);
            this.txtBarkodAl.Name = "txtBarkodAl";
            this.txtBarkodAl.Size = new System.Drawing.Size(100, 20);
            this.txtBarkodAl.TabIndex = 27;
            this.txtBarkodAl.Visible = false;
            // 
            // txtTc
            // 
            this.txtTc.Location = new System.Drawing.Point(12, 376);
            this.txtTc.Name = "txtTc";
            this.txtTc.Size = new System.Drawing.Size(100, 20);
            this.txtTc.TabIndex = 26;
            this.txtTc.Visible = false;
            // 
            // txtHastaYakini
            // 
            this.txtHastaYakini.Location = new System.Drawing.Point(12, 350);
            this.txtHastaYakini.Name = "txtHastaYakini";
            this.txtHastaYakini.Size = new System.Drawing.Size(100, 20);
            this.txtHastaYakini.TabIndex = 25;
            this.txtHastaYakini.Visible = false;
            // 
            // TxtTelefon
            // 
            this.TxtTelefon.Location = new System.Drawing.Point(12, 324);
            this.TxtTelefon.Name = "TxtTelefon";
            this.TxtTelefon.Size = new System.Drawing.Size(100, 20);
            this.TxtTelefon.TabIndex = 24;
            this.TxtTelefon.Visible = false;
            // 
            // txtSutKodu
            // 
            this.txtSutKodu.Location = new System.Drawing.Point(12, 246);
            this.txtSutKodu.Name = "txtSutKodu";
            this.txtSutKodu.Size = new System.Drawing.Size(100, 20);
            this.txtSutKodu.TabIndex = 30;
            this.txtSutKodu.Visible = false;
            // 
            // TxtMalzeme
            // 
            this.TxtMalzeme.Location = new System.Drawing.Point(12, 220);
            this.TxtMalzeme.Name = "TxtMalzeme";
            this.TxtMalzeme.Size = new System.Drawing.Size(100, 20);
            this.TxtMalzeme.TabIndex = 23;
            this.TxtMalzeme.Visible = false;
            // 
            // dateMuc
            // 
            this.dateMuc.EditValue = null;
            this.dateMuc.Location = new System.Drawing.Point(12, 298);
            this.dateMuc.Name = "dateMuc";
            this.dateMuc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateMuc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateMuc.Size = new System.Drawing.Size(100, 20);
            this.dateMuc.TabIndex = 22;
            this.dateMuc.Visible = false;
            // 
            // datebit
            // 
            this.datebit.EditValue = null;
            this.datebit.Location = new System.Drawing.Point(12, 38);
            this.datebit.Name = "datebit";
            this.datebit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datebit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datebit.Size = new System.Drawing.Size(100, 20);
            this.datebit.TabIndex = 21;
            this.datebit.Visible = false;
            // 
            // datebas
            // 
            this.datebas.EditValue = null;
            this.datebas.Location = new System.Drawing.Point(12, 12);
            this.datebas.Name = "datebas";
            this.datebas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datebas.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datebas.Size = new System.Drawing.Size(100, 20);
            this.datebas.TabIndex = 20;
            this.datebas.Visible = false;
            // 
            // txtCariSoyad
            // 
            this.txtCariSoyad.Location = new System.Drawing.Point(12, 116);
            this.txtCariSoyad.Name = "txtCariSoyad";
            this.txtCariSoyad.Size = new System.Drawing.Size(100, 20);
            this.txtCariSoyad.TabIndex = 18;
            this.txtCariSoyad.Visible = false;
            // 
            // txtCariAdi
            // 
            this.txtCariAdi.Location = new System.Drawing.Point(12, 90);
            this.txtCariAdi.Name = "txtCariAdi";
            this.txtCariAdi.Size = new System.Drawing.Size(100, 20);
            this.txtCariAdi.TabIndex = 17;
            this.txtCariAdi.Visible = false;
            // 
            // txtcarivergino
            // 
            this.txtcarivergino.Location = new System.Drawing.Point(12, 64);
            this.txtcarivergino.Name = "txtcarivergino";
            this.txtcarivergino.Size = new System.Drawing.Size(100, 20);
            this.txtcarivergino.TabIndex = 16;
            this.txtcarivergino.Visible = false;
            // 
            // txtBarkodSec
            // 
            this.txtBarkodSec.Location = new System.Drawing.Point(12, 168);
            this.txtBarkodSec.Name = "txtBarkodSec";
            this.txtBarkodSec.Size = new System.Drawing.Size(100, 20);
            this.txtBarkodSec.TabIndex = 15;
            this.txtBarkodSec.Visible = false;
            // 
            // txtYakini
            // 
            this.txtYakini.Location = new System.Drawing.Point(12, 194);
            this.txtYakini.Name = "txtYakini";
            this.txtYakini.Size = new System.Drawing.Size(100, 20);
            this.txtYakini.TabIndex = 19;
            this.txtYakini.Visible = false;
            // 
            // txtVergiNo
            // 
            this.txtVergiNo.Location = new System.Drawing.Point(12, 142);
            this.txtVergiNo.Name = "txtVergiNo";
            this.txtVergiNo.Size = new System.Drawing.Size(100, 20);
            this.txtVergiNo.TabIndex = 14;
            this.txtVergiNo.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 1000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer4
            // 
            this.timer4.Interval = 2000;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // BtnUts
            // 
            this.BtnUts.Location = new System.Drawing.Point(118, 454);
            this.BtnUts.Name = "BtnUts";
            this.BtnUts.Size = new System.Drawing.Size(75, 23);
            this.BtnUts.TabIndex = 32;
            this.BtnUts.Text = "Uts";
            this.BtnUts.Visible = false;
            this.BtnUts.Click += new System.EventHandler(this.BtnUts_Click);
            // 
            // BtnBelge
            // 
            this.BtnBelge.Location = new System.Drawing.Point(118, 428);
            this.BtnBelge.Name = "BtnBelge";
            this.BtnBelge.Size = new System.Drawing.Size(75, 23);
            this.BtnBelge.TabIndex = 33;
            this.BtnBelge.Text = "belge";
            this.BtnBelge.Visible = false;
            this.BtnBelge.Click += new System.EventHandler(this.BtnBelge_Click);
            // 
            // TxtAdres
            // 
            this.TxtAdres.Location = new System.Drawing.Point(128, 12);
            this.TxtAdres.Name = "TxtAdres";
            this.TxtAdres.Size = new System.Drawing.Size(161, 20);
            this.TxtAdres.TabIndex = 35;
            this.TxtAdres.Visible = false;
            // 
            // timer5
            // 
            this.timer5.Interval = 2000;
            this.timer5.Tick += new System.EventHandler(this.timer5_Tick);
            // 
            // timer6
            // 
            this.timer6.Interval = 1000;
            this.timer6.Tick += new System.EventHandler(this.timer6_Tick);
            // 
            // TxtHastaYakTc
            // 
            this.TxtHastaYakTc.Location = new System.Drawing.Point(128, 41);
            this.TxtHastaYakTc.Name = "TxtHastaYakTc";
            this.TxtHastaYakTc.Size = new System.Drawing.Size(87, 20);
            this.TxtHastaYakTc.TabIndex = 36;
            this.TxtHastaYakTc.Visible = false;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(128, 67);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(87, 20);
            this.textEdit1.TabIndex = 36;
            this.textEdit1.Visible = false;
            // 
            // FrmMedula
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1225, 602);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.TxtHastaYakTc);
            this.Controls.Add(this.TxtAdres);
            this.Controls.Add(this.BtnBelge);
            this.Controls.Add(this.BtnUts);
            this.Controls.Add(this.BtnCikti);
            this.Controls.Add(this.txtAdet);
            this.Controls.Add(this.txtSutBilgi);
            this.Controls.Add(this.txtBarkodAl);
            this.Controls.Add(this.txtTc);
            this.Controls.Add(this.txtHastaYakini);
            this.Controls.Add(this.TxtTelefon);
            this.Controls.Add(this.txtSutKodu);
            this.Controls.Add(this.TxtMalzeme);
            this.Controls.Add(this.dateMuc);
            this.Controls.Add(this.datebit);
            this.Controls.Add(this.datebas);
            this.Controls.Add(this.txtCariSoyad);
            this.Controls.Add(this.txtCariAdi);
            this.Controls.Add(this.txtcarivergino);
            this.Controls.Add(this.txtBarkodSec);
            this.Controls.Add(this.txtYakini);
            this.Controls.Add(this.txtVergiNo);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.WebMedula);
            this.Controls.Add(this.GrupMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMedula";
            this.Text = "Medikal Otomasyon - Medula Giriş Ekranı";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMedula_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).EndInit();
            this.GrupMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSutBilgi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkodAl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHastaYakini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSutKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMalzeme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateMuc.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateMuc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datebit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datebit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datebas.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datebas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariSoyad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcarivergino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkodSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYakini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAdres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHastaYakTc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl GrupMenu;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.SimpleButton BtnRecGuncelle;
        private DevExpress.XtraEditors.SimpleButton BtnSifreGir;
        private DevExpress.XtraEditors.SimpleButton BtnTcGetir;
        private DevExpress.XtraEditors.SimpleButton BtnKisiSorgu;
        private DevExpress.XtraEditors.SimpleButton BtnMustehak;
        private DevExpress.XtraEditors.SimpleButton BtnERecete;
        private DevExpress.XtraEditors.SimpleButton BtnRecete;
        private DevExpress.XtraEditors.SimpleButton BtnUtsBildir;
        private DevExpress.XtraEditors.SimpleButton BtnUrunCikti;
        private DevExpress.XtraEditors.SimpleButton BtnHastaİslem;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton BtnCiktiYazdir;
        private DevExpress.XtraEditors.SimpleButton BtnRapor;
        private DevExpress.XtraEditors.SimpleButton BtnStokSec;
        private DevExpress.XtraEditors.SimpleButton btnAnaSayfa;
        /// <summary>
        /// Every handler reads and writes the Medula page through this browser's Document.
        /// </summary>
        private System.Windows.Forms.WebBrowser WebMedula;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCariKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colCariAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colVergiNo;
        /// <summary>
        /// Invisible; its handler runs from timer1_Tick.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton BtnCikti;
        private DevExpress.XtraEditors.TextEdit txtAdet;
        private DevExpress.XtraEditors.TextEdit txtSutBilgi;
        private DevExpress.XtraEditors.TextEdit txtBarkodAl;
        private DevExpress.XtraEditors.TextEdit txtTc;
        private DevExpress.XtraEditors.TextEdit txtHastaYakini;
        private DevExpress.XtraEditors.TextEdit TxtTelefon;
        private DevExpress.XtraEditors.TextEdit txtSutKodu;
        private DevExpress.XtraEditors.TextEdit TxtMalzeme;
        private DevExpress.XtraEditors.DateEdit dateMuc;
        private DevExpress.XtraEditors.DateEdit datebit;
        private DevExpress.XtraEditors.DateEdit datebas;
        private DevExpress.XtraEditors.TextEdit txtCariSoyad;
        private DevExpress.XtraEditors.TextEdit txtCariAdi;
        private DevExpress.XtraEditors.TextEdit txtcarivergino;
        private DevExpress.XtraEditors.TextEdit txtBarkodSec;
        private DevExpress.XtraEditors.TextEdit txtYakini;
        private DevExpress.XtraEditors.TextEdit txtVergiNo;
        /// <summary>
        /// timer1, timer2 and timer3 each bridge a click that opens the UBB view and the handler
        /// that reads it one second later.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer4;
        /// <summary>
        /// BtnUts and BtnBelge are invisible; their handlers run from timer2 and timer3.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton BtnUts;
        private DevExpress.XtraEditors.SimpleButton BtnBelge;
        private DevExpress.XtraGrid.Columns.GridColumn colHastaYakini;
        private DevExpress.XtraGrid.Columns.GridColumn colHastaYakiniTc;
        private DevExpress.XtraGrid.Columns.GridColumn colCepTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colAdres;
        private DevExpress.XtraEditors.TextEdit TxtAdres;
        private System.Windows.Forms.Timer timer5;
        private System.Windows.Forms.Timer timer6;
        private DevExpress.XtraGrid.Columns.GridColumn colCariSoyadi;
        private DevExpress.XtraEditors.TextEdit TxtHastaYakTc;
        private DevExpress.XtraEditors.TextEdit textEdit1;
    }
}
