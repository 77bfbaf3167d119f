/*
 * Runs a Medula web session inside an embedded WebView2 browser: each button sends small
 * JavaScript snippets through ScriptCalistir to click menu entries, fill form fields by element
 * name and read element text back. MedulaDurumu is the only code that sets BrowserTamamlandi to
 * true, from the browser's navigation events; handlers that open another page first clear that
 * flag, click, then poll it in SayfaBekle until the next navigation finishes. Patient data read
 * from the page or picked in FrmCariSec is collected in the shared HastaBilgisi object, which the
 * timers and the FrmUtsBildir, FrmUrunSorgula1 and FrmCik dialogs then read. The E-Reçete flow
 * chains BtnERecete_Click, TimerERecete_Tick, TimerStokSec_Tick and BtnStokSec_Click, each step
 * four seconds after the last. A customer list loaded from the Cariler table backs the side grid
 * and the prescription date update, and MedulaTasarimi rebuilds the designer layout during
 * construction.
 */
#nullable disable
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using DalvoTix.Cariler;
using DalvoTix.Context;
using DalvoTix.Stoklar;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;

namespace DalvoTix.Medula
{
    public partial class FrmMedulaYeni : XtraForm
    {
        /// <summary>
        /// True only between a successful NavigationCompleted and the next navigation start or
        /// handler reset; SayfaBekle polls it, and BtnSifreGir_Click and GridControl1_Click refuse
        /// to act while it is false.
        /// </summary>
        bool BrowserTamamlandi;
        /// <summary>
        /// Customer table bound to GridControl1; replaced as a whole by GetAllCari and disposed
        /// there or when the form closes.
        /// </summary>
        DataTable dtCari;
        /// <summary>
        /// Default for the parameterless constructor, read once per construction, so changing it
        /// affects only forms created afterwards.
        /// </summary>
        internal static bool YerelGorunumTesti { get; set; }
        /// <summary>
        /// When true the browser is hidden, no page is ever loaded and the status line reports the
        /// local view test instead.
        /// </summary>
        readonly bool yerelOnizleme;

        public FrmMedulaYeni() : this(YerelGorunumTesti) { }

        /// <summary>
        /// Source of new customer codes in BtnRecGuncelle_Click; disposed in the FormClosed
        /// handler.
        /// </summary>
        Numara numara = new Numara();
        /// <summary>
        /// One instance shared by every handler, both timers and the child dialogs; most handlers
        /// call Temizle on it first, so a flow that runs in several steps depends on no other
        /// handler clearing it in between.
        /// </summary>
        MedulaHastaBilgisi HastaBilgisi = new MedulaHastaBilgisi();
        /// <summary>
        /// Order matters here: the facility buttons must get their texts from the settings before
        /// MedulaTasarimi runs, because it hides buttons whose text is blank.
        /// </summary>
        internal FrmMedulaYeni(bool preview)
        {
            yerelOnizleme = preview;
            InitializeComponent();
            GorunumTool.Hazirla(this);
            // Every navigation start disables the menu through MedulaDurumu, so no script is sent
            // while a page is still loading.
            WebMedula.NavigationStarting += (sender, args) =>
                MedulaDurumu(false, "Medula sayfası yükleniyor…");
            // Only a successful navigation marks the browser ready; a failed one leaves the menu
            // disabled and shows a retry hint in the status line.
            WebMedula.NavigationCompleted += (sender, args) =>
                MedulaDurumu(args.IsSuccess, args.IsSuccess
                    ? "SGK sayfası hazır"
                    : "Medula sayfası yüklenemedi. İnternet bağlantınızı kontrol edip Yenile düğmesini kullanınız.");
            // Empty settings give empty texts; MedulaTasarimi then hides those buttons, and the
            // whole facility row when all three are empty.
            BtnTesisNo.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.MedulaAyarlar_HasTesisNo);
            BtnTesisNo1.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.MedulaAyarlar_HasTesisNo1);
            BtnTesisNo2.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.MedulaAyarlar_HasTesisNo2);
            MedulaTasarimi();
            // Handlers fire in the order they were added, so the arrange handler from
            // MedulaTasarimi sizes the menu before this one starts the browser; failures are
            // caught inside MedulaSayfasiniAc.
            Shown += async (sender, args) =>
            {
                if (!yerelOnizleme) await MedulaSayfasiniAc();
            };
            // Stopping both timers keeps a pending tick from sending a script after close; the
            // timers themselves are disposed with the components container.
            FormClosed += (sender, args) =>
            {
                TimerERecete.Stop();
                TimerStokSec.Stop();
                numara.Dispose();
                dtCari?.Dispose();
            };
        }

        /// <summary>
        /// Single gateway for every page script: it refuses to run before the browser core exists
        /// or on a page that MedulaScriptTool.IzinliSayfa rejects, wraps the script with
        /// MedulaScriptTool.Sarmala and passes the raw reply through MedulaScriptTool.Sonuc. Each
        /// exception it throws ends up in the calling handler's catch, which stops both timers.
        /// </summary>
        private async Task<string> ScriptCalistir(string script)
        {
            if (IsDisposed || Disposing || WebMedula.CoreWebView2 == null)
                throw new InvalidOperationException("Medula sayfası hazır değil.");
            // The address is checked on every call, not only at load time, because the user can
            // move to another page inside the browser at any moment.
            if (!MedulaScriptTool.IzinliSayfa(WebMedula.CoreWebView2.Source))
                throw new InvalidOperationException("Medula işlemi yalnızca SGK sayfasında kullanılabilir.");
            var task = WebMedula.ExecuteScriptAsync(MedulaScriptTool.Sarmala(script));
            // Races the script against a 15-second delay; on timeout the script is not cancelled
            // and may still finish in the page after the TimeoutException has been thrown.
            if (await Task.WhenAny(task, Task.Delay(15000)) != task)
                throw new TimeoutException("Medula yanıt vermedi.");
            return MedulaScriptTool.Sonuc(await task);
        }

        /// <summary>
        /// Waits for the navigation started by the caller's click. Callers must set
        /// BrowserTamamlandi to false before clicking, otherwise the flag left over from the
        /// previous page would end the wait at once. Polls every 100 ms for at most 15 seconds,
        /// about 150 checks, and throws if the form is disposed or the deadline passes.
        /// </summary>
        private async Task SayfaBekle()
        {
            splashScreenManager1.ShowWaitForm();
            try
            {
                var deadline = DateTime.UtcNow.AddSeconds(15);
                while (!BrowserTamamlandi)
                {
                    if (IsDisposed || DateTime.UtcNow >= deadline)
                        throw new TimeoutException("Medula sayfası yüklenemedi.");
                    await Task.Delay(100);
                }
            }
            finally
            {
                // Runs on success, timeout and disposal alike, so the wait form is never left
                // open; the visibility check avoids closing a form that was never shown.
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Reads an element's innerText by id. The id goes through JsonConvert so it is embedded as
        /// a quoted, escaped JavaScript string. A missing element comes back as the text null: when
        /// optional is false that throws, when it is true the caller gets the four characters null
        /// rather than a C# null.
        /// </summary>
        private async Task<string> GetWebString(string ControlName, bool optional = false)
        {
            string result = await ScriptCalistir(
                "(()=>{var e=document.getElementById(" + JsonConvert.SerializeObject(ControlName) + ");return e?e.innerText:null;})()"
            );
            if (result == "null" && !optional)
                throw new InvalidOperationException("Medula alanı bulunamadı.");
            if (result == "null")
                return result;
            string value = JsonConvert.DeserializeObject<string>(result);
            // The patient id field must be exactly 11 ASCII digits: 12345678901 passes, while a
            // 10-digit value or one containing a letter throws before any data is used.
            if (ControlName == "form1:text1" && (value == null || value.Length != 11 || value.Any(ch => ch < '0' || ch > '9')))
                throw new InvalidOperationException("Medula hasta kimlik numarası geçersiz.");
            return value;
        }

        /// <summary>
        /// Collects values from the rows of the material table, whose cell ids follow
        /// form1:dtReceteMalzemeler:row:field. Row scanning stops at the first row without the
        /// first field, with a cap of 1000 rows, and a later field missing in an existing row
        /// raises a page error. The separator goes between every pair of values, across rows too.
        /// With fields text50 and text52, rows A/B and C/D, a space separator and EnterEkle, the
        /// text is A B, line break, then a leading space and C D; the final trim removes only the
        /// outer whitespace.
        /// </summary>
        private async Task<string> GetReceteMalzemelerValue(
            string[] AlanAdlari,
            string Ayrac = " ",
            bool EnterEkle = false)
        {
            string fields = JsonConvert.SerializeObject(AlanAdlari);
            string separator = JsonConvert.SerializeObject(Ayrac);
            string script =
                "(()=>{var fields=" + fields + ",text='',sep=" + separator + ";" +
                "for(var row=0;row<1000;row++){var prefix='form1:dtReceteMalzemeler:'+row+':';" +
                "if(!document.getElementById(prefix+fields[0]))break;" +
                "for(var i=0;i<fields.length;i++){var e=document.getElementById(prefix+fields[i]);" +
                "if(!e)throw new Error('Medula alanı bulunamadı.');" +
                "if(text!=='')text+=sep;text+=e.innerText;}" +
                (EnterEkle ? "text+='\\r\\n';" : "") + "}return text.trim();})()";

            // The script returns a string, so the reply is a JSON string literal that is decoded
            // back to plain text here.
            return JsonConvert.DeserializeObject<string>(await ScriptCalistir(script));
        }

        /// <summary>
        /// Loads into a new table first and swaps it in only after a successful load, so a failing
        /// query leaves the current grid data untouched. The old table is disposed only after the
        /// grid is bound to the new one, so the grid never points at a disposed table.
        /// </summary>
        public void GetAllCari()
        {
            var fresh = DbClass.LoadDataTable("select Id,CariKodu,CariAdi,CariSoyadi,VergiNo,HastaYakini,HastaYakiniTc,CepTelefon,Adres from Cariler");
            var old = dtCari;
            dtCari = fresh;
            GridControl1.DataSource = dtCari;
            old?.Dispose();
        }

        /// <summary>
        /// Created by MedulaTasarimi as the right-hand container of GridControl1; must exist before
        /// BtnTablo_Click can run.
        /// </summary>
        Panel cariPanel;
        bool cariPanelAcik;
        /// <summary>
        /// Toggles the customer panel. Opening always reloads the list, and a failed load shows a
        /// warning and leaves the panel closed; closing does not touch the data.
        /// </summary>
        private void BtnTablo_Click(object sender, EventArgs e)
        {
            if (!cariPanelAcik)
            {
                try { GetAllCari(); }
                catch (Exception)
                {
                    OrtakMesaj.Uyari("Cari listesi yüklenemedi. Bağlantınızı kontrol edip yeniden deneyiniz.", "Uyarı");
                    return;
                }
                cariPanelAcik = true;
            }
            else cariPanelAcik = false;

            cariPanel.Visible = cariPanelAcik;
            GridControl1.Visible = cariPanelAcik;
            BtnTablo.Text = cariPanelAcik ? "Tabloyu Gizle" : "Cari Tablosu";
            BtnTablo.Invalidate();
        }

        /// <summary>
        /// Fills the login form on the current page with the facility number and password from the
        /// settings, but only once the page is reported ready.
        /// </summary>
        private void BtnSifreGir_Click(object sender, EventArgs e)
        {
            if (!BrowserTamamlandi)
            {
                OrtakMesaj.Uyari("Medula sayfasının yüklenmesini bekleyiniz.");
                return;
            }
            // The handler never reads its event arguments, so passing null is enough; it is not
            // attached to the browser's navigation event in this code, so this call is its only
            // use here.
            WebMedula_NavigationCompleted(this, null);
        }

        private async void WebMedula_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs args)
        {
            try
            {
                try
                {
                    // Each setting is JSON-serialized into a JavaScript string literal, so quotes
                    // or backslashes in it cannot end the literal early; the username field
                    // receives the facility number setting.
                    await ScriptCalistir("document.getElementsByName('j_username')[0].value=" +
                        JsonConvert.SerializeObject(SettingsTool.AyarOku(SettingsTool.Ayarlar.MedulaAyarlar_TesisNo)));
                    await ScriptCalistir("document.getElementsByName('j_password')[0].value=" +
                        JsonConvert.SerializeObject(SettingsTool.AyarOku(SettingsTool.Ayarlar.MedulaAyarlar_Sifre)));
                }
                catch (Exception ex)
                {
                    // Shows the underlying message instead of the generic one used elsewhere, and
                    // the timers are left as they were.
                    OrtakMesaj.Show("Script çalışırken hata oldu:\n" + ex.Message);
                }
            }
            catch (Exception)
            {
                TimerERecete.Enabled = false;
                TimerStokSec.Enabled = false;
                OrtakMesaj.Show("Medula işlemi tamamlanamadı. Sayfa yüklenmesini ve oturumu kontrol edip yeniden deneyiniz.");
            }
        }

        /// <summary>
        /// Restarts browser initialization and reloads the login page; MedulaSayfasiniAc ignores
        /// the call while an earlier start is still in progress.
        /// </summary>
        private async void BtnAnaSayfa_Click(object sender, EventArgs e)
        {
            await MedulaSayfasiniAc();
        }

        /// <summary>
        /// Lets the user pick a stock item and writes its SUT code and barcode into the material
        /// entry form. Also called directly at the end of TimerStokSec_Tick as the last step of the
        /// E-Reçete chain. Only the first selected item is used.
        /// </summary>
        private async void BtnStokSec_Click(object sender, EventArgs e)
        {
            try
            {
                HastaBilgisi.Temizle();
                FrmStokSec frmStokSec = new FrmStokSec(false);
                frmStokSec.ShowDialog(this);
                if (frmStokSec.secildi)
                {
                    Stok seçilen = frmStokSec.secilen.FirstOrDefault();
                    if (seçilen != null)
                    {
                        HastaBilgisi.Barkod = seçilen.Barkod;
                        HastaBilgisi.SutKodu = seçilen.SutKodu;
                    }
                }
                // Leaves with no page change when the dialog was cancelled or returned an empty
                // selection; in both cases the dialog is disposed first.
                if (!frmStokSec.secildi || !frmStokSec.secilen.Any()) { frmStokSec.Dispose(); return; }
                frmStokSec.Dispose();
                // These two SUT codes take the longer branch, which also writes the usage period,
                // period unit, usage count and menu1 fields; both branches write the code, the
                // barcode, menu3 and the same two row-0 fields.
                if (HastaBilgisi.SutKodu == "A10049" || HastaBilgisi.SutKodu == "A10118")
                {
                    // Each field is written by its own awaited call, so a failure stops the
                    // sequence with the earlier fields already filled on the page.
                    await ScriptCalistir(
                        "document.getElementsByName('form1:txtMalzSutKodu')[0].value=" +
                        JsonConvert.SerializeObject(HastaBilgisi.SutKodu)
                    );
                    await ScriptCalistir(
                        "document.getElementsByName('form1:text74')[0].value=" +
                        JsonConvert.SerializeObject(HastaBilgisi.Barkod)
                    );
                    // Integers serialize to bare JavaScript numbers, such as 3, which the page
                    // stores as the text 3 when assigned to value.
                    await ScriptCalistir(
                        "document.getElementsByName('form1:menu3')[0].value=" +
                        JsonConvert.SerializeObject(Convert.ToInt32(3))
                    );
                    await ScriptCalistir(
                        "document.getElementsByName('form1:txtKullanimPeriyod')[0].value=" +
                        JsonConvert.SerializeObject(Convert.ToInt32(2))
                    );
                    await ScriptCalistir(
                        "document.getElementsByName('form1:cmbPeriyodBirim')[0].value=" +
                        JsonConvert.SerializeObject(Convert.ToInt32(3))
                    );
                    await ScriptCalistir(
                        "document.getElementsByName('form1:txtKullanimAdedi')[0].value=" +
                        JsonConvert.SerializeObject(Convert.ToInt32(240))
                    );
                    await ScriptCalistir(
                        "document.getElementsByName('form1:menu1')[0].value=" +
                        JsonConvert.SerializeObject(Convert.ToInt32(2))
                    );
                    await ScriptCalistir(
                        "document.getElementsByName('form1:j_id_jsp_1778763449_109:0:j_id_jsp_1778763449_145')[0].value=" +
                        JsonConvert.SerializeObject(HastaBilgisi.Barkod)
                    );
                    await ScriptCalistir(
                        // "form1:j_id_jsp_1778763449_109:0:menu3" bu değer bağlantı adresinden "F12" tuşu ile bakılabilir.
                        "document.getElementsByName('form1:j_id_jsp_1778763449_109:0:menu3')[0].value=" +
                        JsonConvert.SerializeObject(Convert.ToInt32(3))
                    );
                }
                else
                {
                    await ScriptCalistir(
                        "document.getElementsByName('form1:txtMalzSutKodu')[0].value=" +
                        JsonConvert.SerializeObject(HastaBilgisi.SutKodu)
                    );
                    await ScriptCalistir(
                        "document.getElementsByName('form1:text74')[0].value=" +
                        JsonConvert.SerializeObject(HastaBilgisi.Barkod)
                    );
                    await ScriptCalistir(
                        "document.getElementsByName('form1:menu3')[0].value=" +
                        JsonConvert.SerializeObject(Convert.ToInt32(3))
                    );
                    await ScriptCalistir(
                        "document.getElementsByName('form1:j_id_jsp_1778763449_109:0:j_id_jsp_1778763449_145')[0].value=" +
                        JsonConvert.SerializeObject(HastaBilgisi.Barkod)
                    );
                    await ScriptCalistir(
                        // "form1:j_id_jsp_1778763449_109:0:menu3" bu değer bağlantı adresinden "F12" tuşu ile bakılabilir.
                        "document.getElementsByName('form1:j_id_jsp_1778763449_109:0:menu3')[0].value=" +
                        JsonConvert.SerializeObject(Convert.ToInt32(3))
                    );
                }
            }
            catch (Exception)
            {
                TimerERecete.Enabled = false;
                TimerStokSec.Enabled = false;
                OrtakMesaj.Show("Medula işlemi tamamlanamadı. Sayfa yüklenmesini ve oturumu kontrol edip yeniden deneyiniz.");
            }
        }

        /// <summary>
        /// Reads the patient and the first material row's dates from the page, then either updates
        /// the matching customer in the database or offers to create one. Reloads the customer list
        /// first so the grid match below sees current data.
        /// </summary>
        private async void BtnRecGuncelle_Click(object sender, EventArgs e)
        {
            try
            {
                GetAllCari();
                HastaBilgisi.Temizle();
                // Every read is required: a missing element or an invalid patient id throws and
                // the generic error message is shown.
                HastaBilgisi.HastaTc = await GetWebString("form1:text1");
                HastaBilgisi.HastaAdi = await GetWebString("form1:text3");
                HastaBilgisi.HastaSoyadi = await GetWebString("form1:text5");
                HastaBilgisi.HastaYakiniTc = await GetWebString("form1:text64t");
                HastaBilgisi.RecBaslangic = await GetWebString("form1:dtReceteMalzemeler:0:text61");
                HastaBilgisi.RecBitis = await GetWebString("form1:dtReceteMalzemeler:0:text62");
                // Keeps only the part after the last slash, trimmed: X / 12345 becomes 12345.
                // Split always returns at least one element, so LastOrDefault gives a string here,
                // and text with no slash is only trimmed.
                HastaBilgisi.HastaYakiniTc = HastaBilgisi.HastaYakiniTc.Split(new char[] { '/' }).LastOrDefault().Trim();
                // Parsing follows the current culture; an unreadable date or an end date before
                // the start date stops the process before anything is saved.
                if (!DateTime.TryParse(HastaBilgisi.RecBaslangic, out DateTime başlangıç)
                    || !DateTime.TryParse(HastaBilgisi.RecBitis, out DateTime bitiş)
                    || bitiş < başlangıç)
                    throw new InvalidOperationException("Reçete tarihleri geçersiz.");
                using (MedContext cx = new MedContext())
                {
                    // Filters the grid to tax numbers that begin with the patient id; the focused
                    // row after filtering decides which branch runs below.
                    GridCariTablosu.Columns["VergiNo"].FilterInfo = new ColumnFilterInfo("[VergiNo] LIKE '" + HastaBilgisi.HastaTc + "%'");
                    // An empty or fully filtered-out grid returns null, which becomes an empty
                    // string and so falls into the create-new branch.
                    string _VergiNo = GridCariTablosu.GetFocusedRowCellValue("VergiNo") != null ? GridCariTablosu.GetFocusedRowCellValue("VergiNo").ToString() : "";
                    if (_VergiNo == HastaBilgisi.HastaTc)
                    {
                        // The database lookup uses the patient id itself, not the grid row, so
                        // only the first record with that tax number is updated.
                        Cari w = cx.Cariler.Where(x => x.VergiNo == HastaBilgisi.HastaTc).FirstOrDefault();
                        if (w != null)
                        {
                            w.CariAdi = HastaBilgisi.HastaAdi;
                            w.CariSoyadi = HastaBilgisi.HastaSoyadi;
                            w.RecBasTarih = başlangıç;
                            w.RecBitTarih = bitiş;
                            cx.SaveChanges();
                            AlertControl.YanPencere(this, "Güncelleme Ekranı", "Reçete Bilgileri Güncellenmiştir.");
                            OrtakMesaj.Bilgi("Reçete Bilgileri Güncellenmiştir.", "Güncelleme Ekranı");
                        }
                        else OrtakMesaj.Uyari("Cari bilgisi bulunamadı.", "Uyarı");
                    }
                    // Exact complement of the check above, so exactly one of the two branches runs
                    // per click.
                    if (_VergiNo != HastaBilgisi.HastaTc)
                    {
                        OrtakMesaj.Uyari("Kayıtlı Hasta Bilgisi Yoktur.", "Uyarı");
                        DialogResult dialogResult = OrtakMesaj.Soru("Yeni Hasta Kartı Oluşturmak İstiyor musunuz..?", "İşlem onayı");
                        if (dialogResult == DialogResult.Yes)
                        {
                            // Names are trimmed here but stored untrimmed in the update branch;
                            // the relative's id comes from the value cut out above, and the
                            // address from the general province setting.
                            Cari z = new Cari()
                            {
                                CariAdi = HastaBilgisi.HastaAdi.Trim(),
                                CariSoyadi = HastaBilgisi.HastaSoyadi.Trim(),
                                FaturaUnvani = $"{HastaBilgisi.HastaAdi.Trim()} {HastaBilgisi.HastaSoyadi.Trim()}",
                                YetkiliKisi = $"{HastaBilgisi.HastaAdi.Trim()} {HastaBilgisi.HastaSoyadi.Trim()}",
                                CariKodu = numara.CariKod(),
                                VergiNo = HastaBilgisi.HastaTc,
                                RecBasTarih = başlangıç,
                                RecBitTarih = bitiş,
                                CepTelefon = "5",
                                Adres = SettingsTool.AyarOku(SettingsTool.Ayarlar.GenelAyarlar_İl),
                                HastaYakiniTc = HastaBilgisi.HastaYakiniTc.Trim(),
                            };
                            cx.Cariler.Add(z);
                            cx.SaveChanges();
                            OrtakMesaj.Bilgi("Cari ve Reçete Bilgileri Kaydedilmiştir.", "Bilgi");
                        }
                    }
                }
            }
            catch (Exception)
            {
                TimerERecete.Enabled = false;
                TimerStokSec.Enabled = false;
                OrtakMesaj.Show("Medula işlemi tamamlanamadı. Sayfa yüklenmesini ve oturumu kontrol edip yeniden deneyiniz.");
            }
        }

        /// <summary>
        /// Opens the prescription query page, waits for it to load, then lets the user pick a
        /// customer and searches by that customer's tax number. Cancelling the dialog leaves the
        /// page open with no search.
        /// </summary>
        private async void BtnRecete_Click(object sender, EventArgs e)
        {
            try
            {
                HastaBilgisi.Temizle();
                BrowserTamamlandi = false;
                await ScriptCalistir("document.getElementById('form1:menuHtmlCommandExButton121_MOUSE').click();");
                await SayfaBekle();

                FrmCariSec frmCariSec = new FrmCariSec(false);
                if (frmCariSec.ShowDialog() == DialogResult.OK)
                {
                    HastaBilgisi.HastaTc = frmCariSec.CariItem.VergiNo;
                    await ScriptCalistir(
                        "document.getElementsByName('form1:txtRecSorguTcNo')[0].value=" +
                        JsonConvert.SerializeObject(HastaBilgisi.HastaTc)
                    );
                    await ScriptCalistir(
                        "document.getElementById('form1:btnRecSorgu').click();"
                    );
                }
                frmCariSec.Dispose();
            }
            catch (Exception)
            {
                TimerERecete.Enabled = false;
                TimerStokSec.Enabled = false;
                OrtakMesaj.Show("Medula işlemi tamamlanamadı. Sayfa yüklenmesini ve oturumu kontrol edip yeniden deneyiniz.");
            }
        }

        /// <summary>
        /// Same sequence as BtnRecete_Click, run against the report query page and its own field
        /// and search button.
        /// </summary>
        private async void BtnRapor_Click(object sender, EventArgs e)
        {
            try
            {
                HastaBilgisi.Temizle();
                BrowserTamamlandi = false;
                await ScriptCalistir("document.getElementById('form1:menuHtmlCommandExButton91_MOUSE').click();");
                await SayfaBekle();

                FrmCariSec frmCariSec = new FrmCariSec(false);
                if (frmCariSec.ShowDialog() == DialogResult.OK)
                {
                    HastaBilgisi.HastaTc = frmCariSec.CariItem.VergiNo;
                    await ScriptCalistir(
                        "document.getElementsByName('form1:txtRaporSorguTC')[0].value=" +
                        JsonConvert.SerializeObject(HastaBilgisi.HastaTc)
                    );
                    await ScriptCalistir(
                        "document.getElementById('form1:btnRaporAra').click();"
                    );
                }
                frmCariSec.Dispose();
            }
            catch (Exception)
            {
                TimerERecete.Enabled = false;
                TimerStokSec.Enabled = false;
                OrtakMesaj.Show("Medula işlemi tamamlanamadı. Sayfa yüklenmesini ve oturumu kontrol edip yeniden deneyiniz.");
            }
        }

        /// <summary>
        /// Only opens the eligibility page and waits for it to load; no field is filled.
        /// </summary>
        private async void BtnMustehak_Click(object sender, EventArgs e)
        {
            try
            {
                BrowserTamamlandi = false;
                await ScriptCalistir("document.getElementById('form1:menuHtmlCommandExButton61_MOUSE').click();");
                await SayfaBekle();
            }
            catch (Exception)
            {
                TimerERecete.Enabled = false;
                TimerStokSec.Enabled = false;
                OrtakMesaj.Show("Medula işlemi tamamlanamadı. Sayfa yüklenmesini ve oturumu kontrol edip yeniden deneyiniz.");
            }
        }

        /// <summary>
        /// Runs when a customer row is clicked while the page is ready: it fills the provision
        /// search with the row's tax number and the current local time, clicks that search, then
        /// fills the material query fields and clicks that search too.
        /// </summary>
        private async void GridControl1_Click(object sender, EventArgs e)
        {
            if (GridCariTablosu.IsDataRow(GridCariTablosu.FocusedRowHandle)
            && BrowserTamamlandi)
            {
                try
                {
                    // Both field groups are written straight after each other with no page wait,
                    // so every element named here must exist on the page currently shown.
                    await ScriptCalistir(
                        "document.getElementsByName('form1:txtTCKNO')[0].value=" +
                        JsonConvert.SerializeObject(GridCariTablosu.GetFocusedRowCellValue("VergiNo").ToString())
                    );
                    await ScriptCalistir(
                        "document.getElementsByName('form1:txtProvTarihi')[0].value=" +
                        JsonConvert.SerializeObject(DateTime.Now.ToString())
                    );
                    await ScriptCalistir(
                        "document.getElementById('form1:btnTCKNIleAra').click();"
                    );
                    await ScriptCalistir(
                        "document.getElementsByName('form1:txtTckNo')[0].value=" +
                        JsonConvert.SerializeObject(GridCariTablosu.GetFocusedRowCellValue("VergiNo").ToString())
                    );
                    await ScriptCalistir(
                        "document.getElementsByName('form1:cmbMalzemeTipi')[0].value=" +
                        JsonConvert.SerializeObject("H")
                    );
                    await ScriptCalistir(
                        "document.getElementById('form1:btnKisiMalzemeSorgulama').click();"
                    );
                }
                catch (Exception)
                {
                    TimerERecete.Enabled = false;
                    TimerStokSec.Enabled = false;
                    OrtakMesaj.Show("Medula işlemi tamamlanamadı. Sayfa yüklenmesini ve oturumu kontrol edip yeniden deneyiniz.");
                }
            }
        }

        /// <summary>
        /// First step of the automatic chain: it opens the E-Reçete query page, searches with the
        /// prescription number and patient id from FrmCariSec, and keeps the patient and relative
        /// ids in HastaBilgisi for TimerStokSec_Tick.
        /// </summary>
        private async void BtnERecete_Click(object sender, EventArgs e)
        {
            try
            {
                HastaBilgisi.Temizle();
                BrowserTamamlandi = false;
                await ScriptCalistir("document.getElementById('form1:menuHtmlCommandExButton131_MOUSE').click();");
                await SayfaBekle();
                FrmCariSec frmCariSec = new FrmCariSec(false);
                if (frmCariSec.ShowDialog() == DialogResult.OK)
                {
                    HastaBilgisi.HastaTc = frmCariSec.CariItem.VergiNo;
                    HastaBilgisi.HastaYakiniTc = frmCariSec.CariItem.HastaYakiniTc;
                    await ScriptCalistir(
                        "document.getElementsByName('form1:txtRecSorguRecNo')[0].value=" +
                        JsonConvert.SerializeObject(frmCariSec.EReceteNo)
                    );
                    await ScriptCalistir(
                        "document.getElementsByName('form1:txtRecSorguTcKimlikNo')[0].value=" +
                        JsonConvert.SerializeObject(HastaBilgisi.HastaTc)
                    );

                    await ScriptCalistir(
                        "document.getElementById('form1:btnRecSorgu').click();"
                    );
                }
                // Starts the four-second timer even when the dialog was cancelled, but only while
                // the menu is enabled, that is while MedulaDurumu last reported the page as ready.
                if (GrupMenu.Enabled) TimerERecete.Enabled = true;

                frmCariSec.Dispose();
            }
            catch (Exception)
            {
                TimerERecete.Enabled = false;
                TimerStokSec.Enabled = false;
                OrtakMesaj.Show("Medula işlemi tamamlanamadı. Sayfa yüklenmesini ve oturumu kontrol edip yeniden deneyiniz.");
            }
        }

        /// <summary>
        /// Second step of the chain: it clicks the first result row four seconds after the search.
        /// Both timers are stopped first because a WinForms timer keeps ticking during the await,
        /// which would otherwise run this again.
        /// </summary>
        private async void TimerERecete_Tick(object sender, EventArgs e)
        {
            TimerERecete.Enabled = false;
            TimerStokSec.Enabled = false;
            try
            {
                await ScriptCalistir(
                    "document.getElementById('TR_parentof_form1:tableEx1:0:rowAction1').click();"
                );
                TimerERecete.Enabled = false;
                // Hands over to TimerStokSec only while the page is ready, so the delivery fields
                // are filled four seconds after the row click.
                if (GrupMenu.Enabled) TimerStokSec.Enabled = true;
            }
            catch (Exception)
            {
                TimerERecete.Enabled = false;
                TimerStokSec.Enabled = false;
                OrtakMesaj.Show("Medula işlemi tamamlanamadı. Sayfa yüklenmesini ve oturumu kontrol edip yeniden deneyiniz.");
            }
        }

        /// <summary>
        /// Third step: it fills the delivery person's id and the relation type, stamps the
        /// application date, then opens the stock selection. It uses the ids saved by
        /// BtnERecete_Click, so another handler that clears HastaBilgisi in between changes what is
        /// written.
        /// </summary>
        private async void TimerStokSec_Tick(object sender, EventArgs e)
        {
            TimerERecete.Enabled = false;
            TimerStokSec.Enabled = false;
            try
            {
                await ScriptCalistir(
                    "document.getElementsByName('form1:txtTeslimRecTc')[0].value=" +
                    JsonConvert.SerializeObject(HastaBilgisi.HastaYakiniTc)
                );

                // Relation code K when the patient receives the delivery, Y otherwise; when both
                // ids are empty strings they count as equal and K is chosen.
                if (HastaBilgisi.HastaTc == HastaBilgisi.HastaYakiniTc)
                    await ScriptCalistir(
                        "document.getElementsByName('form1:cmbyakinlikTuru')[0].value=" +
                        JsonConvert.SerializeObject("K")
                    );
                else
                    await ScriptCalistir(
                        "document.getElementsByName('form1:cmbyakinlikTuru')[0].value=" +
                        JsonConvert.SerializeObject("Y")
                    );

                await ScriptCalistir(
                    "document.getElementsByName('form1:txtBasvuruTarihi')[0].value=" +
                    JsonConvert.SerializeObject(DateTime.Now.ToString())
                );
                TimerStokSec.Enabled = false;
                // BtnStokSec_Click is async void and not awaited: this tick ends at once, and
                // errors from the stock steps are handled by that method's own catch.
                BtnStokSec_Click(BtnStokSec, null);
            }
            catch (Exception)
            {
                TimerERecete.Enabled = false;
                TimerStokSec.Enabled = false;
                OrtakMesaj.Show("Medula işlemi tamamlanamadı. Sayfa yüklenmesini ve oturumu kontrol edip yeniden deneyiniz.");
            }
        }

        /// <summary>
        /// Opens the prescription entry page, waits for it to load, then fills the patient and
        /// delivery ids, both dates with the current local time and the relation type for the
        /// customer chosen in FrmCariSec.
        /// </summary>
        private async void BtnRecGiris_Click(object sender, EventArgs e)
        {
            try
            {
                HastaBilgisi.Temizle();
                BrowserTamamlandi = false;
                await ScriptCalistir("document.getElementById('form1:menuHtmlCommandExButton111_MOUSE').click();");
                await SayfaBekle();

                FrmCariSec frmCariSec = new FrmCariSec(false);
                if (frmCariSec.ShowDialog() == DialogResult.OK)
                {
                    HastaBilgisi.HastaTc = frmCariSec.CariItem.VergiNo;
                    HastaBilgisi.HastaYakiniTc = frmCariSec.CariItem.HastaYakiniTc;

                    await ScriptCalistir(
                        "document.getElementsByName('form1:txtRecTc')[0].value=" +
                        JsonConvert.SerializeObject(HastaBilgisi.HastaTc)
                    );
                    await ScriptCalistir(
                        "document.getElementsByName('form1:txtTeslimRecTc')[0].value=" +
                        JsonConvert.SerializeObject(HastaBilgisi.HastaYakiniTc)
                    );
                    await ScriptCalistir(
                        "document.getElementsByName('form1:txtRecTarih')[0].value=" +
                        JsonConvert.SerializeObject(DateTime.Now.ToString())
                    );
                    await ScriptCalistir(
                        "document.getElementsByName('form1:txtRecBasTarih')[0].value=" +
                        JsonConvert.SerializeObject(DateTime.Now.ToString())
                    );

                    if (HastaBilgisi.HastaTc == HastaBilgisi.HastaYakiniTc)
                        await ScriptCalistir(
                            "document.getElementsByName('form1:cmbyakinlikTuru')[0].value=" +
                            JsonConvert.SerializeObject("K")
                        );
                    else
                        await ScriptCalistir(
                            "document.getElementsByName('form1:cmbyakinlikTuru')[0].value=" +
                            JsonConvert.SerializeObject("Y")
                        );

                    frmCariSec.Dispose();
                }
            }
            catch (Exception)
            {
                TimerERecete.Enabled = false;
                TimerStokSec.Enabled = false;
                OrtakMesaj.Show("Medula işlemi tamamlanamadı. Sayfa yüklenmesini ve oturumu kontrol edip yeniden deneyiniz.");
            }
        }

        /// <summary>
        /// Only opens the material query page and waits for it to load.
        /// </summary>
        private async void BtnKisiSorgu_Click(object sender, EventArgs e)
        {
            try
            {
                BrowserTamamlandi = false;
                await ScriptCalistir("document.getElementById('form1:menuHtmlCommandExButton71_MOUSE').click();");
                await SayfaBekle();
            }
            catch (Exception)
            {
                TimerERecete.Enabled = false;
                TimerStokSec.Enabled = false;
                OrtakMesaj.Show("Medula işlemi tamamlanamadı. Sayfa yüklenmesini ve oturumu kontrol edip yeniden deneyiniz.");
            }
        }

        /// <summary>
        /// Selects the first material row, opens its detail view and waits for the page, then reads
        /// the patient, application date and first barcode into HastaBilgisi and shows FrmUtsBildir
        /// with that shared object.
        /// </summary>
        private async void BtnUtsBildir_Click(object sender, EventArgs e)
        {
            try
            {
                HastaBilgisi.Temizle();
                BrowserTamamlandi = false;
                // BrowserTamamlandi was cleared just above, so SayfaBekle waits for the navigation
                // started by the second click rather than ending at once.
                await ScriptCalistir("document.getElementById('form1:dtReceteMalzemeler:0:rdMalz:0').click();");
                await ScriptCalistir("document.getElementById('form1:btnUBBGoster').click();");
                await SayfaBekle();

                HastaBilgisi.HastaTc = await GetWebString("form1:text1");
                HastaBilgisi.HastaAdi = await GetWebString("form1:text3");
                HastaBilgisi.HastaSoyadi = await GetWebString("form1:text5");
                HastaBilgisi.MuracaatTarihi = await GetWebString("form1:text33");
                HastaBilgisi.Barkod = await GetWebString("form1:dtUbbler:0:text40");
                FrmUtsBildir frm = new FrmUtsBildir();
                {
                    frm.HastaBilgisi = HastaBilgisi;
                }
                frm.ShowDialog(this);
                frm.Dispose();
            }
            catch (Exception)
            {
                TimerERecete.Enabled = false;
                TimerStokSec.Enabled = false;
                OrtakMesaj.Show("Medula işlemi tamamlanamadı. Sayfa yüklenmesini ve oturumu kontrol edip yeniden deneyiniz.");
            }
        }

        /// <summary>
        /// Same page steps as BtnUtsBildir_Click, but only the first barcode is read before
        /// FrmUrunSorgula1 is shown.
        /// </summary>
        private async void BtnUrunCikti_Click(object sender, EventArgs e)
        {
            try
            {
                HastaBilgisi.Temizle();
                BrowserTamamlandi = false;
                await ScriptCalistir("document.getElementById('form1:dtReceteMalzemeler:0:rdMalz:0').click();");
                await ScriptCalistir("document.getElementById('form1:btnUBBGoster').click();");
                await SayfaBekle();

                HastaBilgisi.Barkod = await GetWebString("form1:dtUbbler:0:text40");
                FrmUrunSorgula1 frm = new FrmUrunSorgula1();
                {
                    frm.HastaBilgisi = HastaBilgisi;
                }
                frm.ShowDialog(this);
                frm.Dispose();
            }
            catch (Exception)
            {
                TimerERecete.Enabled = false;
                TimerStokSec.Enabled = false;
                OrtakMesaj.Show("Medula işlemi tamamlanamadı. Sayfa yüklenmesini ve oturumu kontrol edip yeniden deneyiniz.");
            }
        }

        /// <summary>
        /// Collects everything the print dialog needs: page data for the patient and the materials,
        /// and relative, phone and address from the customer grid row that matches the patient id.
        /// </summary>
        private async void BtnCiktiYazdir_Click(object sender, EventArgs e)
        {
            try
            {
                HastaBilgisi.Temizle();
                BrowserTamamlandi = false;
                // The list is reloaded before the page steps, so the filter set further down works
                // on current data.
                GetAllCari();
                await ScriptCalistir("document.getElementById('form1:dtReceteMalzemeler:0:rdMalz:0').click();");
                await ScriptCalistir("document.getElementById('form1:btnUBBGoster').click();");
                await SayfaBekle();

                HastaBilgisi.HastaTc = await GetWebString("form1:text1");
                HastaBilgisi.MuracaatTarihi = await GetWebString("form1:text33");
                HastaBilgisi.Barkod = await GetWebString("form1:dtUbbler:0:text40");
                // Same prefix filter as in BtnRecGuncelle_Click; the focused row after filtering
                // supplies the relative, phone and address, and an empty result gives empty
                // strings.
                GridCariTablosu.Columns["VergiNo"].FilterInfo = new ColumnFilterInfo("[VergiNo] LIKE '" + HastaBilgisi.HastaTc + "%'");
                // 2 farklı değerin ortak yayınlanması
                HastaBilgisi.SutKodu = (await GetReceteMalzemelerValue(new[] { "text49" }, "-")).Replace("\"", "");
                // Reads all material rows: SUT codes and counts are joined with a dash, such as
                // CODE1-CODE2, and names become one line per row with text50 and text52 separated
                // by a space; double quotes are then removed from each value.
                HastaBilgisi.MalzemeAdi = (await GetReceteMalzemelerValue(new[] { "text50", "text52" }, EnterEkle: true)).Replace("\"", "");
                HastaBilgisi.Adet = (await GetReceteMalzemelerValue(new[] { "textAdet" }, "-")).Replace("\"", "");

                HastaBilgisi.HastaYakini = GridCariTablosu.GetFocusedRowCellValue("HastaYakini") != null ? GridCariTablosu.GetFocusedRowCellValue("HastaYakini").ToString() : "";
                HastaBilgisi.HastaYakiniTc = GridCariTablosu.GetFocusedRowCellValue("HastaYakiniTc") != null ? GridCariTablosu.GetFocusedRowCellValue("HastaYakiniTc").ToString() : "";
                HastaBilgisi.Telefon = GridCariTablosu.GetFocusedRowCellValue("CepTelefon") != null ? GridCariTablosu.GetFocusedRowCellValue("CepTelefon").ToString() : "";
                HastaBilgisi.Adres = GridCariTablosu.GetFocusedRowCellValue("Adres") != null ? GridCariTablosu.GetFocusedRowCellValue("Adres").ToString() : "";
                // The delivery date is copied from the application date read from the page, not
                // taken from the clock.
                HastaBilgisi.TeslimTarihi = HastaBilgisi.MuracaatTarihi;
                FrmCik frm = new FrmCik();
                {
                    frm.HastaBilgisi = HastaBilgisi;
                }
                frm.ShowDialog(this);
                frm.Dispose();
            }
            catch (Exception)
            {
                TimerERecete.Enabled = false;
                TimerStokSec.Enabled = false;
                OrtakMesaj.Show("Medula işlemi tamamlanamadı. Sayfa yüklenmesini ve oturumu kontrol edip yeniden deneyiniz.");
            }
        }

        private void BtnHastaİslem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the facility and doctor registration fields with fixed values, searches the
        /// doctor, sets menu4 and clicks Continue after a 500 ms pause. It clears BrowserTamamlandi
        /// but never calls SayfaBekle, so the flag stays false until some navigation completes, and
        /// row clicks and the fill button do nothing until then.
        /// </summary>
        private async void BtnKronikHasta_Click(object sender, EventArgs e)
        {
            try
            {
                HastaBilgisi.Temizle();
                BrowserTamamlandi = false;
                await ScriptCalistir(
                    "document.getElementsByName('form1:txtRecTesisKodu')[0].value=" +
                    JsonConvert.SerializeObject("11990099")
                );
                await ScriptCalistir(
                    "document.getElementsByName('form1:txtRecDrTescil')[0].value=" +
                    JsonConvert.SerializeObject("000000")
                );
                await ScriptCalistir(
                    "document.getElementById('form1:btnDoktorAra').click();"
                );
                await ScriptCalistir(
                    "document.getElementsByName('form1:menu4')[0].value=" +
                    JsonConvert.SerializeObject("97")
                );
                await Task.Delay(500);
                await ScriptCalistir(
                    "document.getElementById('form1:btnDevam').click();"
                );
            }
            catch (Exception)
            {
                TimerERecete.Enabled = false;
                TimerStokSec.Enabled = false;
                OrtakMesaj.Show("Medula işlemi tamamlanamadı. Sayfa yüklenmesini ve oturumu kontrol edip yeniden deneyiniz.");
            }
        }

        /// <summary>
        /// Writes this button's text, taken from the settings in the constructor, into the
        /// prescription facility code field; the two methods below do the same with the other two
        /// buttons.
        /// </summary>
        private async void BtnTesisNo_Click(object sender, EventArgs e)
        {
            try
            {
                HastaBilgisi.Temizle();
                await ScriptCalistir(
                    "document.getElementsByName('form1:txtRecTesisKodu')[0].value=" +
                    JsonConvert.SerializeObject(BtnTesisNo.Text)
                );
            }
            catch (Exception)
            {
                TimerERecete.Enabled = false;
                TimerStokSec.Enabled = false;
                OrtakMesaj.Show("Medula işlemi tamamlanamadı. Sayfa yüklenmesini ve oturumu kontrol edip yeniden deneyiniz.");
            }
        }

        private async void BtnTesisNo1_Click(object sender, EventArgs e)
        {
            try
            {
                HastaBilgisi.Temizle();
                await ScriptCalistir(
                    "document.getElementsByName('form1:txtRecTesisKodu')[0].value=" +
                    JsonConvert.SerializeObject(BtnTesisNo1.Text)
                );
            }
            catch (Exception)
            {
                TimerERecete.Enabled = false;
                TimerStokSec.Enabled = false;
                OrtakMesaj.Show("Medula işlemi tamamlanamadı. Sayfa yüklenmesini ve oturumu kontrol edip yeniden deneyiniz.");
            }
        }

        private async void BtnTesisNo2_Click(object sender, EventArgs e)
        {
            try
            {
                HastaBilgisi.Temizle();
                await ScriptCalistir(
                    "document.getElementsByName('form1:txtRecTesisKodu')[0].value=" +
                    JsonConvert.SerializeObject(BtnTesisNo2.Text)
                );
            }
            catch (Exception)
            {
                TimerERecete.Enabled = false;
                TimerStokSec.Enabled = false;
                OrtakMesaj.Show("Medula işlemi tamamlanamadı. Sayfa yüklenmesini ve oturumu kontrol edip yeniden deneyiniz.");
            }
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Replaces the designer layout: the form's controls are cleared and the designer's
        /// browser, grid and menu group are placed again inside new panels. Controls.Clear removes
        /// them without disposing them, which lets them be added back. A docked control added later
        /// is laid out first, so each add order below sets the visual stacking.
        /// </summary>
        private void MedulaTasarimi()
        {
            SuspendLayout();
            Text = "Medula Giriş";
            BackColor = TalmeNoTasarim.Zemin;
            Font = new System.Drawing.Font("Segoe UI", 9F);
            LookAndFeel.UseDefaultLookAndFeel = false;
            LookAndFeel.SetSkinStyle("Office 2016 White");

            var surface = new Panel { Name = "MedulaCalismaAlani", Dock = DockStyle.Fill, Padding = new Padding(20, 12, 20, 14), BackColor = BackColor };
            Controls.Clear();
            Controls.Add(surface);

            var navigation = new FlowLayoutPanel { Name = "MedulaBaglantiMenu", Dock = DockStyle.Top, Height = 48, WrapContents = true };
            BtnAnaSayfa.Text = "Medula'yı Yenile";
            BtnSifreGir.Text = "Bilgileri Doldur";
            BtnStokSec.Text = "Stok Seç";
            BtnTablo.Text = "Cari Tablosu";
            BtnKapat.Text = "Kapat";
            // The navigation row holds the refresh, fill, stock, table and close buttons; these
            // stay enabled while the page loads except the fill and stock buttons, which
            // MedulaDurumu switches.
            foreach (var button in new[] { BtnAnaSayfa, BtnSifreGir, BtnStokSec, BtnTablo, BtnKapat })
                MedulaDugmesi(navigation, button, 144, button == BtnSifreGir);
            // Height is set from the lowest child: a 36 px button with a 2 px top margin ends at
            // 38, plus the 6 px bottom margin and 2 more gives 46 for one row, 90 after wrapping
            // to two rows.
            navigation.Resize += (s, e) =>
            {
                navigation.PerformLayout();
                navigation.Height = navigation.Controls.Cast<Control>().Max(x => x.Bottom + x.Margin.Bottom) + 2;
            };

            GrupMenu.Controls.Clear();
            GrupMenu.Dock = DockStyle.Top;
            GrupMenu.ShowCaption = false;
            GrupMenu.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            GrupMenu.Appearance.BackColor = BackColor;
            GrupMenu.Appearance.Options.UseBackColor = true;
            GrupMenu.Height = 96;
            var prescription = new FlowLayoutPanel { Name = "MedulaReceteMenu", Dock = DockStyle.Top, Height = 46, WrapContents = true };
            BtnRecGiris.Text = "Reçete Girişi"; BtnRecete.Text = "Reçete Sorgu"; BtnERecete.Text = "E-Reçete Sorgu";
            BtnRecGuncelle.Text = "Tarih Güncelle"; BtnRecGuncelle.ToolTip = "Reçete tarihlerini güncelle"; BtnKronikHasta.Text = "Kronik Hasta Girişi";
            foreach (var button in new[] { BtnRecGiris, BtnRecete, BtnERecete, BtnRecGuncelle, BtnKronikHasta }) MedulaDugmesi(prescription, button, 148, false);
            var operations = new FlowLayoutPanel { Name = "MedulaSorguMenu", Dock = DockStyle.Top, Height = 46, WrapContents = true };
            BtnMustehak.Text = "Müstahaklık"; BtnKisiSorgu.Text = "Malzeme Sorgu"; BtnRapor.Text = "Rapor Sorgu";
            BtnUtsBildir.Text = "ÜTS Bildir"; BtnUrunCikti.Text = "ÜTS Yazdır"; BtnHastaİslem.Text = "Hasta Çıktısı"; BtnHastaİslem.ToolTip = "Hasta işlem çıktısını yazdır"; BtnCiktiYazdir.Text = "Çıktı Yazdır";
            foreach (var button in new[] { BtnMustehak, BtnKisiSorgu, BtnRapor, BtnUtsBildir, BtnUrunCikti, BtnCiktiYazdir })
                MedulaDugmesi(operations, button, button == BtnKisiSorgu ? 144 : 128, false);
            // Facility buttons with blank text are still added, but hidden, and the row itself is
            // shown only when at least one button has text.
            var facilities = new FlowLayoutPanel { Name = "MedulaTesisMenu", Dock = DockStyle.Top, Height = 46, WrapContents = false };
            foreach (var button in new[] { BtnTesisNo, BtnTesisNo1, BtnTesisNo2 })
            {
                if (string.IsNullOrWhiteSpace(button.Text))
                {
                    MedulaDugmesi(facilities, button, 116, false);
                    button.Visible = false;
                }
                else
                {
                    button.ToolTip = "Reçete tesis kodunu bu değerle doldur";
                    MedulaDugmesi(facilities, button, 116, false);
                }
            }
            facilities.Visible = facilities.Controls.Cast<SimpleButton>().Any(x => !string.IsNullOrWhiteSpace(x.Text));
            BtnHastaİslem.Visible = false;
            // Added in reverse of their visual order: prescription, added last, is docked first
            // and sits at the top, then operations, then facilities; the hidden BtnHastaİslem
            // takes no room.
            GrupMenu.Controls.Add(BtnHastaİslem);
            GrupMenu.Controls.Add(facilities);
            GrupMenu.Controls.Add(operations);
            GrupMenu.Controls.Add(prescription);
            // Group height is the sum of its rows plus 4: with one line per row and the facility
            // row visible that is 46 + 46 + 46 + 4 = 142. DefaultIfEmpty gives an empty row 44 + 2
            // = 46 px instead of throwing from Max.
            Action arrange = () =>
            {
                foreach (var flow in new[] { prescription, operations })
                {
                    flow.PerformLayout();
                    flow.Height = flow.Controls.Cast<Control>().Select(x => x.Bottom + x.Margin.Bottom).DefaultIfEmpty(44).Max() + 2;
                }
                GrupMenu.Height = prescription.Height + operations.Height + (facilities.Visible ? 46 : 0) + 4;
            };
            GrupMenu.Resize += (s, e) => arrange();
            // Runs again when the form is shown, once final sizes are known, because the resize
            // events fired during construction can come before the layout is settled.
            Shown += (s, e) => arrange();
            var workspace = new Panel { Name = "MedulaTarayiciAlani", Dock = DockStyle.Fill, BackColor = BackColor };
            var shell = new TalmeNoTasarim.Kart
            {
                Name = "MedulaTarayiciKart",
                Dock = DockStyle.Fill,
                Padding = new Padding(18, 16, 18, 26),
                Yumusak = true
            };
            WebMedula.Parent = shell;
            WebMedula.Dock = DockStyle.Fill;
            WebMedula.AllowExternalDrop = false;
            // In local view mode a label replaces the browser; MedulaSayfasiniAc also returns
            // early, so no browser core is ever created.
            if (yerelOnizleme)
            {
                WebMedula.Visible = false;
                var preview = new Label
                {
                    Name = "MedulaYerelOnizleme",
                    Dock = DockStyle.Fill,
                    BackColor = Color.White,
                    Text = "Medula ekranı • Yerel önizleme\n\nSGK bağlantısı ve giriş işlemleri bu testte kapalıdır.",
                    TextAlign = ContentAlignment.MiddleCenter,
                    Font = new Font("Segoe UI", 12F),
                    ForeColor = TalmeNoTasarim.Lacivert
                };
                shell.Controls.Add(preview);
            }
            // Starts hidden; only BtnTablo_Click shows it, together with the grid inside it.
            cariPanel = new Panel
            {
                Name = "MedulaCariPanel",
                Dock = DockStyle.Right,
                Width = 460,
                Padding = new Padding(12, 0, 0, 0),
                BackColor = BackColor,
                Visible = false
            };
            GridControl1.Parent = cariPanel;
            GridControl1.Dock = DockStyle.Fill;
            GridControl1.Visible = false;
            workspace.Controls.Add(shell);
            // cariPanel is added after shell, so it is docked to the right first and shell fills
            // what is left.
            workspace.Controls.Add(cariPanel);
            // Width is a third of the workspace kept between 440 and 520: 1200 px gives 440, 1440
            // px gives 480 and 1800 px gives 520.
            workspace.Resize += (s, e) => cariPanel.Width = Math.Min(520, Math.Max(440, workspace.Width / 3));
            GridCariTablosu.OptionsBehavior.Editable = false;
            GridCariTablosu.OptionsView.ColumnAutoWidth = true;
            GridCariTablosu.OptionsView.ShowGroupPanel = false;
            GridCariTablosu.OptionsView.ShowAutoFilterRow = true;
            GridControl1.UseEmbeddedNavigator = false;
            // Cari seçimini daralan dok içinde hata vermeyecek minimum okunabilir bir küme olarak sun.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in GridCariTablosu.Columns)
                column.Visible = false;
            // Only these four columns are shown, in this order; the hidden columns stay bound, so
            // code can still read HastaYakini, HastaYakiniTc and Adres from the focused row.
            var visibleColumns = new[] { "CariAdi", "CariSoyadi", "VergiNo", "CepTelefon" };
            for (int i = 0; i < visibleColumns.Length; i++)
            {
                var column = GridCariTablosu.Columns[visibleColumns[i]];
                column.Visible = true;
                column.VisibleIndex = i;
            }
            GridCariTablosu.Columns["VergiNo"].Caption = "T.C. / Vergi No";
            GridCariTablosu.Columns["VergiNo"].Width = 112;
            GridCariTablosu.Columns["VergiNo"].MinWidth = 106;
            GridCariTablosu.Columns["CepTelefon"].Width = 102;
            GridCariTablosu.Columns["CepTelefon"].MinWidth = 96;
            foreach (var columnName in new[] { "CariAdi", "CariSoyadi" })
            {
                GridCariTablosu.Columns[columnName].Width = 80;
                GridCariTablosu.Columns[columnName].MinWidth = 56;
            }
            // Must be created before MedulaDurumu is called at the end of this method; until then
            // MedulaDurumu skips the status text.
            medulaDurum = new Label
            {
                Name = "MedulaBaglantiDurumu",
                Dock = DockStyle.Bottom,
                Height = 28,
                ForeColor = ColorTranslator.FromHtml("#61738B"),
                TextAlign = ContentAlignment.MiddleLeft
            };
            surface.Controls.Add(workspace);
            surface.Controls.Add(GrupMenu);
            surface.Controls.Add(navigation);
            // medulaDurum is added last, so it is docked first along the bottom, navigation next
            // at the top, GrupMenu under it, and workspace fills the rest.
            surface.Controls.Add(medulaDurum);
            TalmeNoTasarim.PremiumListe(this, GridControl1, GridCariTablosu);
            MedulaDurumu(false, yerelOnizleme ? "Yerel görünüm testi • SGK bağlantısı kapalı" : "Medula tarayıcısı hazırlanıyor…");
            ResumeLayout(true);
        }

        /// <summary>
        /// Gives every menu button the same 36 px height and margins; the height calculations in
        /// the resize handlers depend on these values.
        /// </summary>
        private static void MedulaDugmesi(FlowLayoutPanel parent, DevExpress.XtraEditors.SimpleButton button, int width, bool primary)
        {
            button.Size = new Size(width, 36);
            button.Margin = new Padding(0, 2, 8, 6);
            TalmeNoTasarim.YumusakDugme(button, primary);
            parent.Controls.Add(button);
        }

        Label medulaDurum;
        /// <summary>
        /// Only code that sets the ready flag to true: the navigation events, browser startup and
        /// the local view test all pass through here, and the menu group plus the fill and stock
        /// buttons follow the flag. Ignored after disposal, because navigation events can arrive
        /// while the form is closing.
        /// </summary>
        private void MedulaDurumu(bool ready, string message)
        {
            if (IsDisposed) return;
            BrowserTamamlandi = ready;
            GrupMenu.Enabled = ready;
            BtnSifreGir.Enabled = ready;
            BtnStokSec.Enabled = ready;
            if (medulaDurum != null) medulaDurum.Text = message;
        }

        /// <summary>
        /// Guards MedulaSayfasiniAc against a second start, for example the refresh button pressed
        /// twice while the browser core is still being created.
        /// </summary>
        bool tarayiciBaslatiliyor;
        /// <summary>
        /// Creates the browser core once, then loads the login page; readiness is reported later by
        /// the NavigationCompleted handler, not here.
        /// </summary>
        private async Task MedulaSayfasiniAc()
        {
            if (yerelOnizleme)
            {
                MedulaDurumu(false, "Yerel görünüm testi • SGK bağlantısı kapalı");
                return;
            }
            if (tarayiciBaslatiliyor || IsDisposed) return;
            tarayiciBaslatiliyor = true;
            MedulaDurumu(false, "Medula tarayıcısı hazırlanıyor…");
            try
            {
                await WebMedula.EnsureCoreWebView2Async();
                // The form can be closed while the core is being created; navigating after that
                // would touch a disposed control.
                if (IsDisposed) return;
                WebMedula.CoreWebView2.Navigate(
                    "https://gss.sgk.gov.tr/medikalmerkez/faces/pages/login.jsp"
                );
            }
            catch (Exception)
            {
                // Startup errors only update the status line and leave the menu disabled; the
                // finally block clears the guard flag on every path, including the early return
                // after disposal, so refresh can try again.
                if (!IsDisposed) MedulaDurumu(false, "Medula tarayıcısı başlatılamadı. Yenile düğmesini kullanarak tekrar deneyiniz.");
            }
            finally { tarayiciBaslatiliyor = false; }
        }
    }
}
