/*
 * Hosts a WebView2 browser on a web portal's login page and drives that page from a bottom bar of
 * buttons by running JavaScript through ExecuteScriptAsync. The Load handler creates the browser
 * core and then navigates, and every handler that uses webView.CoreWebView2 depends on that step
 * having finished. Five query buttons share one sequence: click a portal menu entry by element id,
 * show the wait overlay for half a second, let the user pick a record in a modal FrmCariSec
 * dialog, write that record's VergiNo into the page's id field and, in four of the five, click the
 * page's search button. The login and stock buttons fill page fields directly, from settings or
 * from a FrmStokSec pick. Every value from the app goes into a script as a JSON string literal, so
 * quotes or backslashes in it cannot break the script.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using DalvoTix.Tools;
using DalvoTix.Model;
using System.Linq;
using Microsoft.Web.WebView2.Core;
using DalvoTix.Stoklar;
using System.Threading.Tasks;
using DalvoTix.Cariler;

namespace DalvoTix
{
    public partial class FrmMedMedula : Form
    {
        /// <summary>
        /// The constructor only builds the controls and subscribes to Load. The browser is not
        /// started here, so CoreWebView2 stays null until the Load handler's first await completes.
        /// </summary>
        public FrmMedMedula()
        {
            InitializeComponent();

            Load += FrmMedMedula_Load;
        }

        /// <summary>
        /// Runs once when the form first loads. It is async void because it is an event handler, so
        /// any failure inside it is not caught by a caller.
        /// </summary>
        private async void FrmMedMedula_Load(object sender, EventArgs e)
        {
             // EnsureCoreWebView2Async creates the browser environment and its core object. The
             // Navigate call below, and every button handler, needs CoreWebView2 to exist, so this
             // await must come first.
             await webView.EnsureCoreWebView2Async();

            webView.CoreWebView2.Navigate("https://gss.sgk.gov.tr/medikalmerkez/faces/pages/login.jsp");

            // This is the only call that centres the wait text, so its position reflects the
            // client size at this moment.
            LabelOrtala();
        }

        /// <summary>
        /// Toggles the wait overlay that covers the browser area. Hiding it only clears Visible.
        /// Showing it also lifts the panel above the browser and processes pending window messages,
        /// so the panel is drawn before the caller awaits its delay.
        /// </summary>
        private void BekleyinGoster(bool goster)
        {
            pnlBekleyin.Visible = goster;
            if (goster)
            {
                // Raises the panel in the z-order so it sits over the docked browser control
                // instead of behind it.
                pnlBekleyin.BringToFront();
                Application.DoEvents(); // panelin ekranda görünmesini sağlar
            }
        }
        /// <summary>
        /// Centres label1 using integer division on the form's client size. For example, a client
        /// area of 800x600 and a label of 88x13 give x = (800-88)/2 = 356 and y = (600-13)/2 = 293,
        /// because 293.5 is truncated.
        /// </summary>
        private void LabelOrtala()
        {
            int x = (this.ClientSize.Width - label1.Width) / 2;
            int y = (this.ClientSize.Height - label1.Height) / 2;
            label1.Location = new Point(x, y);
        }
        /// <summary>
        /// Sends the browser back to the same start page that Load opens, replacing whatever page
        /// is showing.
        /// </summary>
        private void BtnAnaSayfa_Click(object sender, EventArgs e)
        {
            var url = "https://gss.sgk.gov.tr/medikalmerkez/faces/pages/login.jsp";
            webView.CoreWebView2.Navigate(url);
        }

        /// <summary>
        /// Fills the portal's login form with credentials stored in settings. Each element is
        /// looked up by id and skipped when absent, so on a page without the login form the script
        /// changes nothing and no error is shown. The script's return value is not read.
        /// </summary>
        private async void BtnSifreGir_Click(object sender, EventArgs e)
        {
            try
            {
                // The facility-number setting is what goes into the user name field. A null
                // setting is later turned into an empty string before serialization.
                string kullaniciAdi = SettingsTool.AyarOku(SettingsTool.Ayarlar.MedulaAyarlar_TesisNo);
                string sifre = SettingsTool.AyarOku(SettingsTool.Ayarlar.MedulaAyarlar_Sifre);

                // JavaScript kodu
                string script = $@"
        (function() {{
            var user = document.getElementById('form1:userName');
            var pass = document.getElementById('form1:password');
            var check = document.getElementById('form1:j_id_jsp_2072829783_6');

            if (user) user.value = {JsonConvert.SerializeObject(kullaniciAdi ?? "")};
            if (pass) pass.value = {JsonConvert.SerializeObject(sifre ?? "")};
            if (check) check.checked = true;
        }})();";

                // SerializeObject turns each setting into a quoted, escaped JavaScript string
                // literal. For example, ab"c becomes "ab\"c". The checkbox found by its generated
                // id is always set to checked when present.
                await webView.CoreWebView2.ExecuteScriptAsync(script);
            }
            catch (Exception ex)
            {
              // Catches any failure from reading the settings or running the script and shows it
              // as an error message.
              OrtakMesaj.Hata("Hata oluştu:\n" + ex.Message, "İşlem tamamlanamadı");
            }
        }

        /// <summary>
        /// Lets the user pick a stock item and writes its SUT code and barcode into the page's
        /// material form. A main script is tried first, and a fallback script that targets the
        /// first row of a repeated table is used if the main one fails.
        /// </summary>
        private async void BtnStokSec_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is shown modally. The using block disposes it only after its result
                // and selection have been read.
                using (var form = new FrmStokSec(false))
                {
                    // The dialog must both return OK and report secildi, otherwise nothing is
                    // written to the page.
                    if (form.ShowDialog() == DialogResult.OK && form.secildi)
                    {
                        // Only the first selected item is used. An empty selection gives null, and
                        // the handler ends silently.
                        var secilenStok = form.secilen.FirstOrDefault();
                        if (secilenStok != null)
                        {
                            // Both values become JSON string literals that are reused as-is in
                            // both scripts. For example, a barcode of 123 is inserted as "123"
                            // with its quotes.
                            string sutKodu = JsonConvert.SerializeObject(secilenStok.SutKodu ?? "");
                            string barkod = JsonConvert.SerializeObject(secilenStok.Barkod ?? "");

                            // Writes the values only when all three elements exist, sets the menu
                            // value to '3', and returns 'ok'. If any element is missing it throws
                            // instead.
                            string jsSut = $@"
                    (function() {{
                        var sut = document.getElementById('form1:txtMalzSutKodu');
                        var barkod = document.getElementById('form1:text74');
                        var menu = document.getElementById('form1:menu3');
                        
                        if (sut && barkod && menu) {{
                            sut.value = {sutKodu};
                            barkod.value = {barkod};
                            menu.value = '3';
                            return 'ok';
                        }} else {{
                            throw 'primary fields not found';
                        }}
                    }})();";

                            // The main script throws when any of its three fields is missing.
                            // ExecuteScriptAsync does not surface that as an exception, so the
                            // result is checked and anything but 'ok' moves control to the fallback.
                            try
                            {
                                // ExecuteScriptAsync returns the script's result as JSON, so the
                                // string ok arrives as "ok" with quotes included. That quoted form
                                // is exactly what the comparison expects.
                                string sonuc = await webView.CoreWebView2.ExecuteScriptAsync(jsSut);
                                if (sonuc != "\"ok\"")
                                    throw new InvalidOperationException("primary fields not found");
                            }
                            catch
                            {
                                // The fallback sets only the barcode and the menu value, not the
                                // SUT code, using ids that carry a row index of 0. If either
                                // element is missing, it changes nothing and reports nothing.
                                string yedek = $@"
                        (function() {{
                            var barkod = document.getElementById('form1:j_id_jsp_1778763449_109:0:j_id_jsp_1778763449_145');
                            var menu = document.getElementById('form1:j_id_jsp_1778763449_109:0:menu3');

                            if (barkod && menu) {{
                                barkod.value = {barkod};
                                menu.value = '3';
                            }}
                        }})();";

                                await webView.CoreWebView2.ExecuteScriptAsync(yedek);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception in this handler leads to the same barcode-field message. That
                // includes failures in the dialog or in the fallback script.
                OrtakMesaj.Hata("Barkod girilecek alan bulunamadı!", "İşlem tamamlanamadı");
            }
        }

        private void BtnRecGuncelle_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the prescription query screen, asks for a record, then fills the TC field and
        /// starts the search. The steps run in this order because the id field only exists after
        /// the menu click has loaded the query form.
        /// </summary>
        private async void BtnRecete_Click(object sender, EventArgs e)
        {
            try
            {
                // Adım 1: Reçete Sorgu butonuna tıkla
                string recSorguClickScript = @"
    (function() {
        var button = document.getElementById('form1:menuHtmlCommandExButton121_MOUSE');
        if (button) {
            button.click();
            return 'clicked';
        } else {
            return 'not found';
        }
    })();";

                // The click script returns 'clicked' or 'not found', but the result is ignored, so
                // the flow continues even if the menu entry was absent.
                await webView.CoreWebView2.ExecuteScriptAsync(recSorguClickScript);
                // The page load started by the click is not awaited. The fixed 500 ms with the
                // overlay visible, plus the time the user spends in the dialog, is the only wait
                // before the field is written.
                BekleyinGoster(true);
                await Task.Delay(500); 
                BekleyinGoster(false);

                // Adım 2: Tıklama sonrası açılan forma erişmesini bekle sonra TC kimlik girişini yap
                using (var form = new FrmCariSec(false))
                {
                    // If the user cancels or picks nothing, the handler ends without touching the
                    // page or showing a message.
                    if (form.ShowDialog() == DialogResult.OK && form.secildi)
                    {
                        var secilenCari = form.secilen.FirstOrDefault();
                        if (secilenCari != null)
                        {
                            // Adım 3: TC Kimlik No alanını doldur ve arama butonunu tetikle
                    string tcGirisScript = $@"
                    (function() {{
                        var tcField = document.getElementById('form1:txtRecSorguTcNo');
                        if (tcField) {{
                            tcField.value = {JsonConvert.SerializeObject(secilenCari.VergiNo ?? "")};
                        }}
                        var btn = document.getElementById('form1:btnRecSorgu');
                        if (btn) {{
                            btn.click();
                        }}
                    }})();";

                    // The chosen record's VergiNo is written as the TC number, with null becoming
                    // an empty string. If the search button is missing, only the field is filled.
                    await webView.CoreWebView2.ExecuteScriptAsync(tcGirisScript);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures from any of the three steps, including a null CoreWebView2
                // before Load has finished.
                OrtakMesaj.Hata("Hata oluştu:\n" + ex.Message, "İşlem tamamlanamadı");
            }
        }

        /// <summary>
        /// Follows the same three steps as the prescription query, but uses the report query's menu
        /// entry, id field and search button.
        /// </summary>
        private async void BtnRapor_Click(object sender, EventArgs e)
        {
            try
            {
                // Adım 1: Rapor Sorgu butonuna tıkla
                string recSorguClickScript = @"
    (function() {
        var button = document.getElementById('form1:menuHtmlCommandExButton91_MOUSE');
        if (button) {
            button.click();
            return 'clicked';
        } else {
            return 'not found';
        }
    })();";

                await webView.CoreWebView2.ExecuteScriptAsync(recSorguClickScript);
                BekleyinGoster(true);
                await Task.Delay(500);
                BekleyinGoster(false);

                // Adım 2: Tıklama sonrası açılan forma erişmesini bekle sonra TC kimlik girişini yap
                using (var form = new FrmCariSec(false))
                {
                    if (form.ShowDialog() == DialogResult.OK && form.secildi)
                    {
                        var secilenCari = form.secilen.FirstOrDefault();
                        if (secilenCari != null)
                        {
                            // Adım 3: TC Kimlik No alanını doldur ve arama butonunu tetikle
                            string tcGirisScript = $@"
                    (function() {{
                        var tcField = document.getElementById('form1:txtRaporSorguTC');
                        if (tcField) {{
                            tcField.value = {JsonConvert.SerializeObject(secilenCari.VergiNo ?? "")};
                        }}
                        var btn = document.getElementById('form1:btnRaporAra');
                        if (btn) {{
                            btn.click();
                        }}
                    }})();";

                            await webView.CoreWebView2.ExecuteScriptAsync(tcGirisScript);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                OrtakMesaj.Hata("Hata oluştu:\n" + ex.Message, "İşlem tamamlanamadı");
            }
        }

        /// <summary>
        /// Follows the same three steps for the entitlement query, with its own menu entry, TC
        /// field and query button.
        /// </summary>
        private async void BtnMustahaklik_Click(object sender, EventArgs e)
        {
            try
            {
                // Adım 1: Mustahaklık Sorgu butonuna tıkla
                string mustahaklikSorguClickScript = @"
    (function() {
        var button = document.getElementById('form1:menuHtmlCommandExButton61_MOUSE');
        if (button) {
            button.click();
            return 'clicked';
        } else {
            return 'not found';
        }
    })();";

                await webView.CoreWebView2.ExecuteScriptAsync(mustahaklikSorguClickScript);
                BekleyinGoster(true);
                await Task.Delay(500);
                BekleyinGoster(false);

                // Adım 2: Tıklama sonrası açılan forma erişmesini bekle sonra TC kimlik girişini yap
                using (var form = new Cariler.FrmCariSec(false))
                {
                    if (form.ShowDialog() == DialogResult.OK && form.secildi)
                    {
                        var secilenCari = form.secilen.FirstOrDefault();
                        if (secilenCari != null)
                        {
                            // Adım 3: TC Kimlik No alanını doldur ve arama butonunu tetikle
                            string tcGirisScript = $@"
                    (function() {{
                        var tcField = document.getElementById('form1:txtTCKNO');
                        if (tcField) {{
                            tcField.value = {JsonConvert.SerializeObject(secilenCari.VergiNo ?? "")};
                        }}
                        var btn = document.getElementById('form1:btnSorgula');
                        if (btn) {{
                            btn.click();
                        }}
                    }})();";

                            await webView.CoreWebView2.ExecuteScriptAsync(tcGirisScript);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                OrtakMesaj.Hata("Bir hata oluştu:\n" + ex.Message, "İşlem tamamlanamadı");
            }
        }

        /// <summary>
        /// Follows the same pattern for the e-prescription query, but only fills the id field. It
        /// does not click a search button, so the user starts the search on the page.
        /// </summary>
        private async void BtnERecete_Click(object sender, EventArgs e)
        {
            try
            {
                // Adım 1: E-Reçete Sorgu butonuna tıkla
                string recSorguClickScript = @"
    (function() {
        var button = document.getElementById('form1:menuHtmlCommandExButton131_MOUSE');
        if (button) {
            button.click();
            return 'clicked';
        } else {
            return 'not found';
        }
    })();";

                await webView.CoreWebView2.ExecuteScriptAsync(recSorguClickScript);
            
                BekleyinGoster(true);
                await Task.Delay(500);
                BekleyinGoster(false);

                // Adım 2: Tıklama sonrası açılan forma erişmesini bekle sonra TC kimlik girişini yap
                using (var form = new FrmCariSec(false))
                {
                    if (form.ShowDialog() == DialogResult.OK && form.secildi)
                    {
                        var secilenCari = form.secilen.FirstOrDefault();
                        if (secilenCari != null)
                        {
                            // Adım 3: TC Kimlik No alanını doldur
                            string tcGirisScript = $@"
                    (function() {{
                        var tcField = document.getElementById('form1:txtRecSorguTcKimlikNo');
                        if (tcField) {{
                            tcField.value = {JsonConvert.SerializeObject(secilenCari.VergiNo ?? "")};
                        }}
                    }})();";

                            await webView.CoreWebView2.ExecuteScriptAsync(tcGirisScript);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                OrtakMesaj.Hata("Hata oluştu:\n" + ex.Message, "İşlem tamamlanamadı");
            }
        }

        private void BtnTcGetir_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the material query screen, fills the TC field, sets the material-type dropdown to
        /// 'H' and then clicks the person-material search button.
        /// </summary>
        private async void BtnKisiSorgu_Click(object sender, EventArgs e)
{
    try
    {
        // Adım 1: Malzeme Sorgu butonuna tıkla
        string tcSorguClickScript = @"
        (function() {
            var button = document.getElementById('form1:menuHtmlCommandExButton71_MOUSE');
            if (button) {
                button.click();
                return 'clicked';
            } else {
                return 'not found';
            }
        })();";

        await webView.CoreWebView2.ExecuteScriptAsync(tcSorguClickScript);
        BekleyinGoster(true);
        await Task.Delay(500);
        BekleyinGoster(false);

        // Adım 2: Tıklama sonrası açılan forma erişmesini bekle sonra TC kimlik girişini yap
        using (var form = new FrmCariSec(false))
        {
            if (form.ShowDialog() == DialogResult.OK && form.secildi)
            {
                var secilenCari = form.secilen.FirstOrDefault();
                if (secilenCari != null)
                {
                    // Adım 3: TC Kimlik No alanını doldur ve arama butonunu tetikle
                    string tcGirisScript = $@"
                (function() {{
                    var tcField = document.getElementById('form1:txtTckNo');
                    if (tcField) {{
                        tcField.value = {JsonConvert.SerializeObject(secilenCari.VergiNo ?? "")};
                    }}

                    var malzemeSelect = document.getElementById('form1:cmbMalzemeTipi');
                    if (malzemeSelect) {{
                        malzemeSelect.value = 'H';
                        malzemeSelect.dispatchEvent(new Event('change')); // seçimi tetikle
                    }}

                    var btn = document.getElementById('form1:btnKisiMalzemeSorgulama');
                    if (btn) {{
                        btn.click();
                    }}
                }})();";

                    // Assigning select.value from script does not fire a change event, so the
                    // script dispatches one itself before clicking search. This lets the page's
                    // own listeners react to the new type.
                    await webView.CoreWebView2.ExecuteScriptAsync(tcGirisScript);
                }
            }
        }
    }
    catch (Exception ex)
    {
                // Any failure from the click, the dialog or either script ends up in this message.
                OrtakMesaj.Hata("Bir hata oluştu:\n" + ex.Message, "İşlem tamamlanamadı");
            }
}

            private void BtnUtsBildir_Click(object sender, EventArgs e)
        {

        }
    }
}
