/*
 * Lists invoices from the UyumSoft integration service for a date range and lets the user act on
 * the focused grid row. Listele runs an inbox query when the incoming radio button is checked,
 * otherwise an outbox query, and binds the result to the grid. Row focus changes copy the row's
 * DocumentId into the hidden TxtEttn box, and every action handler uses that text as the invoice
 * key. Each service call builds a new IntegrationClient with credentials read through the static
 * username and password properties. PDF and XML downloads try the inbox endpoint first and fall
 * back to the outbox one when the first attempt throws; accept, reject and cancel each check the
 * selected radio button and ask for a yes/no confirmation before calling the service.
 */
using System;
using System.Windows.Forms;
using DalvoTix.Tools;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;

namespace DalvoTix.UyumSoft
{
    public partial class FrmUyumEFatListele : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the ExportTool created in the constructor over gridView1 and the "Raporlar"
        /// drop-down button; nothing else in this class reads it.
        /// </summary>
        private ExportTool export;

        /// <summary>
        /// InitializeComponent has to run first, because every following line touches controls it
        /// creates.
        /// </summary>
        public FrmUyumEFatListele()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            EFaturaEkranTool.Hazirla(this);
            // Routes focus changes to the click handler, so moving through rows with the keyboard
            // or rebinding the grid also refreshes TxtEttn, TxtFatNo and TxtFirmaAdi, not only
            // mouse clicks.
            gridView1.FocusedRowChanged += (s, e) => gridControl1_Click(s, EventArgs.Empty);
            export = new ExportTool(this, gridView1, dropDownButton1);
            gridView1.BestFitColumns();
            // Both pickers start at the current date and time, so an immediate listing asks for
            // invoices created from now until now.
            DateBas.DateTime = DateTime.Now;
            DateBit.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Each access calls SettingsTool.AyarOku; no value is cached in this class, so every new
        /// client gets whatever the setting holds at that moment.
        /// </summary>
        public static string username
        {
            get { return SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_UyumKullaniciAdi); }
        }

        public static string password
        {
            get { return SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_UyumSifre); }
        }

        /// <summary>
        /// Queries only the first page of up to 150 invoices, so a range holding more than 150
        /// shows just that first page. A failed or empty service result throws
        /// InvalidOperationException, which BtnListele_Click turns into a warning; an invalid date
        /// range returns without touching the grid.
        /// </summary>
        private void Listele()
        {
            if (!EFaturaEkranTool.TarihlerGecerli(DateBas, DateBit))
            {
                return;
            }

            if (ChkEFatGelen.Checked == true)
            {
                var Model = new InboxInvoiceListQueryModel();
                Model.PageIndex = 0;
                // Convert.ToDateTime turns a null EditValue into DateTime.MinValue rather than
                // throwing.
                Model.CreateStartDate = Convert.ToDateTime(DateBas.EditValue);
                Model.CreateEndDate = Convert.ToDateTime(DateBit.EditValue);
                Model.PageSize = 150;
                var Sonuc2 = new IntegrationClient { ClientCredentials = { UserName = { UserName = username, Password = password } } }.GetInboxInvoiceList(Model);
                if (Sonuc2 == null || !Sonuc2.IsSucceded || Sonuc2.Value == null)
                {
                    throw new InvalidOperationException("Liste alınamadı.");
                }
                gridControl1.DataSource = Sonuc2.Value.Items;
            }
            else if (ChkEFatGiden.Checked || ChkGidenEArsiv.Checked)
            {
                var Model = new OutboxInvoiceListQueryModel();
                // The same outbox query serves both outgoing options; only the scenario differs,
                // EArchive for the e-archive button and Basic for the e-invoice one.
                Model.Scenario = ChkGidenEArsiv.Checked ? InvoiceScenarioType.EArchive : InvoiceScenarioType.Basic;
                Model.PageIndex = 0;
                Model.CreateStartDate = Convert.ToDateTime(DateBas.EditValue);
                Model.CreateEndDate = Convert.ToDateTime(DateBit.EditValue);
                Model.PageSize = 150;
                var Sonuc2 = new IntegrationClient { ClientCredentials = { UserName = { UserName = username, Password = password } } }.GetOutboxInvoiceList(Model);
                if (Sonuc2 == null || !Sonuc2.IsSucceded || Sonuc2.Value == null)
                {
                    throw new InvalidOperationException("Liste alınamadı.");
                }
                // Replacing DataSource drops the previous list entirely; the grid columns bind by
                // field name, so the item type must expose DocumentId, InvoiceId, TargetTitle and
                // the other bound names.
                gridControl1.DataSource = Sonuc2.Value.Items;
            }
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Any exception from Listele, including a failed service result, ends up as one generic
        /// warning; the exception itself is not shown.
        /// </summary>
        private void BtnListele_Click(object sender, EventArgs e)
        {
            try
            {
                Listele();
            }
            catch (Exception)
            {
                OrtakMesaj.Uyari("UyumSoft işlemi tamamlanamadı. Bağlantı ve hesap ayarlarını kontrol ediniz.", "Uyarı");
            }
        }

        /// <summary>
        /// Requires a focused data row and a non-blank ETTN. The inbox PDF is tried first; only an
        /// exception, not an unsuccessful result, moves on to the outbox PDF, while an unsuccessful
        /// result just shows the service message.
        /// </summary>
        private void BtnPdf_Click(object sender, EventArgs e)
        {
            if (gridView1.IsDataRow(gridView1.FocusedRowHandle) == false || string.IsNullOrWhiteSpace(TxtEttn.Text))
            {
                OrtakMesaj.Uyari("Listeden geçerli bir fatura seçiniz.", "Uyarı");
                return;
            }

            try
            {
                // Gelen faturada pdf varsa böyle çalışır
                var sonuc = new IntegrationClient { ClientCredentials = { UserName = { UserName = username, Password = password } } }.GetInboxInvoicePdf(TxtEttn.Text);

                if (sonuc.IsSucceded)
                {
                    // CreateDirectory does nothing when the folder exists; File.Create then
                    // overwrites any earlier PDF with the same ETTN name under
                    // StartupPath\Faturalar.
                    Directory.CreateDirectory(Application.StartupPath + "\\Faturalar");
                    //Dosyayı sisteme kaydediyoruz.
                    FileStream Dosya1 = File.Create(Application.StartupPath + "\\Faturalar\\" + TxtEttn.Text + ".PDF");
                    // An exception here, such as a null Value or a file in use, is caught by the
                    // outer catch and also triggers the outbox request, not only a missing inbox
                    // invoice.
                    Dosya1.Write(sonuc.Value.Data, 0, sonuc.Value.Data.Length);
                    Dosya1.Close();
                    //Dosyayı okutuyoruz.
                    System.Diagnostics.Process.Start(Application.StartupPath + "\\Faturalar\\" + TxtEttn.Text + ".PDF");
                }
                else
                {
                    OrtakMesaj.Show(sonuc.Message, "Medikal Otomasyon Ultimate");

                }
            }
            catch (Exception)
            {
                // Gelen faturada pdf yoksa gönderilen faturalarla yapıyor.
                try
                {
                    // Second attempt for invoices sent from this account; if it throws too, the
                    // user gets the generic connection warning.
                    var Sonuc = new IntegrationClient { ClientCredentials = { UserName = { UserName = username, Password = password } } }.GetOutboxInvoicePdf(TxtEttn.Text);


                    if (Sonuc.IsSucceded)
                    {
                        Directory.CreateDirectory(Application.StartupPath + "\\Faturalar");
                        //Dosyayı sisteme kaydediyoruz.
                        FileStream Dosya2 = File.Create(Application.StartupPath + "\\Faturalar\\" + TxtEttn.Text + ".PDF");
                        Dosya2.Write(Sonuc.Value.Data, 0, Sonuc.Value.Data.Length);
                        Dosya2.Close();
                        //Dosyayı okutuyoruz.
                        System.Diagnostics.Process.Start(Application.StartupPath + "\\Faturalar\\" + TxtEttn.Text + ".PDF");
                    }
                    else
                    {
                        OrtakMesaj.Show(Sonuc.Message, "Medikal Otomasyon Ultimate");
                    }
                }
                catch (Exception)
                {
                    OrtakMesaj.Uyari("UyumSoft işlemi tamamlanamadı. Bağlantı ve hesap ayarlarını kontrol ediniz.", "Uyarı");
                }
            }
        }
        /// <summary>
        /// Same inbox-then-outbox order as the PDF handler, but saving is left to
        /// EFaturaXmlDosyaTool.Kaydet, which receives the form, the ETTN and the raw data.
        /// </summary>
        private void BtnXml_Click(object sender, EventArgs e)
        {
            if (gridView1.IsDataRow(gridView1.FocusedRowHandle) == false || string.IsNullOrWhiteSpace(TxtEttn.Text))
            {
                OrtakMesaj.Uyari("Listeden geçerli bir fatura seçiniz.", "Uyarı");
                return;
            }

            try
            {
                // Gelen faturada veri varsa böyle çalışır
                var sonuc = new IntegrationClient { ClientCredentials = { UserName = { UserName = username, Password = password } } }.GetInboxInvoiceData(TxtEttn.Text);

                if (sonuc.IsSucceded)
                {
                    EFaturaXmlDosyaTool.Kaydet(this, TxtEttn.Text, sonuc.Value.Data);
                }
                else
                {
                    OrtakMesaj.Show(sonuc.Message, "Medikal Otomasyon Ultimate");
                }
            }
            catch (Exception)
            {
                // Gelen faturada veri yoksa gönderilen faturalarla yapıyor.
                try
                {
                    var Sonuc = new IntegrationClient { ClientCredentials = { UserName = { UserName = username, Password = password } } }.GetOutboxInvoiceData(TxtEttn.Text);

                    if (Sonuc.IsSucceded)
                    {
                        EFaturaXmlDosyaTool.Kaydet(this, TxtEttn.Text, Sonuc.Value.Data);
                    }
                    else
                    {
                        OrtakMesaj.Show(Sonuc.Message, "Medikal Otomasyon Ultimate");
                    }
                }
                catch (Exception)
                {
                    OrtakMesaj.Uyari("UyumSoft işlemi tamamlanamadı. Bağlantı ve hesap ayarlarını kontrol ediniz.", "Uyarı");
                }
            }
        }

      

        /// <summary>
        /// Fills the three boxes from the focused row's DocumentId, InvoiceId and TargetTitle
        /// fields, or empties them when focus is not on a data row, for example after an empty
        /// list. TxtEttn is what every action sends to the service, so this handler keeps it in
        /// step with the grid.
        /// </summary>
        private void gridControl1_Click(object sender, EventArgs e)
        {
            TxtEttn.Text = gridView1.IsDataRow(gridView1.FocusedRowHandle) ? Convert.ToString(gridView1.GetFocusedRowCellValue("DocumentId")) : "";
            TxtFatNo.Text = gridView1.IsDataRow(gridView1.FocusedRowHandle) ? Convert.ToString(gridView1.GetFocusedRowCellValue("InvoiceId")) : "";
            TxtFirmaAdi.Text = gridView1.IsDataRow(gridView1.FocusedRowHandle) ? Convert.ToString(gridView1.GetFocusedRowCellValue("TargetTitle")) : "";
        }
        /// <summary>
        /// Cancels an outgoing e-archive invoice, using the ETTN as InvoiceId and the current time
        /// as the cancel date.
        /// </summary>
        private void BtnEİptal_Click(object sender, EventArgs e)
        {
            if (gridView1.IsDataRow(gridView1.FocusedRowHandle) == false || string.IsNullOrWhiteSpace(TxtEttn.Text))
            {
                OrtakMesaj.Uyari("Listeden geçerli bir fatura seçiniz.", "Uyarı");
                return;
            }

            // Declared outside the try so the finally block can reach it; it stays null when the
            // checks below return early.
            IntegrationClient client = null;
            if (gridView1.IsDataRow(gridView1.FocusedRowHandle) == false || string.IsNullOrWhiteSpace(TxtEttn.Text))
            {
                OrtakMesaj.Uyari("Listeden geçerli bir fatura seçiniz.", "Uyarı");
                return;
            }
            // Reads the radio button's state at click time, not the option that filled the grid,
            // so the check follows whatever is checked now.
            if (!ChkGidenEArsiv.Checked)
            {
                OrtakMesaj.Uyari("Bu işlem seçili belge yönü için kullanılamaz.", "Uyarı");
                return;
            }
            if (OrtakMesaj.Show("Seçili faturaya bu işlemi uygulamak istediğinize emin misiniz?", "Fatura İşlemi", MessageBoxButtons.YesNo, MessageBoxIcon.None) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                client = new IntegrationClient();
                client.ClientCredentials.UserName.UserName = username;
                client.ClientCredentials.UserName.Password = password;
                // An exception here does not prove the cancel failed, since the request may
                // already have reached the service; the catch message tells the user to check
                // service records before retrying.
                var cancelResult = client.CancelEArchiveInvoice(new EArchiveCancelInvoiceContext
                {
                    InvoiceId = TxtEttn.Text,
                    CancelDate = DateTime.Now
                });

                if (cancelResult != null && cancelResult.IsSucceded)
                {
                    OrtakMesaj.Show("Faturanız Başarılı Bir Şekilde İptal Edildi.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    OrtakMesaj.Show("Fatura iptali doğrulanamadı. Servis kayıtlarını kontrol ediniz.", "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }
            catch (Exception)
            {
                OrtakMesaj.Uyari("UyumSoft işlem sonucu alınamadı. Tekrar işlem yapmadan önce servis kayıtlarını kontrol ediniz.", "Uyarı");
            }
            finally
            {
                if (client != null)
                {
                    // Abort runs after both success and failure and closes the client without a
                    // graceful shutdown.
                    client.Abort();
                }
            }
        }

        /// <summary>
        /// Sends an Approved document response for the focused incoming invoice, allowed only while
        /// the incoming option is checked.
        /// </summary>
        private void BtnFatKabul_Click(object sender, EventArgs e)
        {
            if (gridView1.IsDataRow(gridView1.FocusedRowHandle) == false || string.IsNullOrWhiteSpace(TxtEttn.Text))
            {
                OrtakMesaj.Uyari("Listeden geçerli bir fatura seçiniz.", "Uyarı");
                return;
            }
            if (gridView1.IsDataRow(gridView1.FocusedRowHandle) == false || string.IsNullOrWhiteSpace(TxtEttn.Text))
            {
                OrtakMesaj.Uyari("Listeden geçerli bir fatura seçiniz.", "Uyarı");
                return;
            }
            if (!ChkEFatGelen.Checked)
            {
                OrtakMesaj.Uyari("Bu işlem seçili belge yönü için kullanılamaz.", "Uyarı");
                return;
            }
            if (OrtakMesaj.Show("Seçili faturaya bu işlemi uygulamak istediğinize emin misiniz?", "Fatura İşlemi", MessageBoxButtons.YesNo, MessageBoxIcon.None) != DialogResult.Yes)
            {
                return;
            }

            IntegrationClient client = null;
            try
            {
                client = new IntegrationClient();
                client.ClientCredentials.UserName.UserName = username;
                client.ClientCredentials.UserName.Password = password;
                // A one-element array that only carries the ETTN into the response below.
                string[] array = new string[1] { TxtEttn.Text };

                DocumentResponseInfo[] responses = new DocumentResponseInfo[]
                    {
                    new DocumentResponseInfo
                    {
                        InvoiceId = array[0],
                        ResponseStatus = DocumentResponseStatus.Approved
                    }
                    };

                // A null response and an unsuccessful one both show the same "not approved"
                // message.
                FlagResponse response = client.SendDocumentResponse(responses);

                if (response != null && response.IsSucceded)
                {
                    OrtakMesaj.Show("Faturanız Onaylandı...", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    OrtakMesaj.Show("Faturanız Onaylanmadı..!!!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception)
            {
                OrtakMesaj.Uyari("UyumSoft işlem sonucu alınamadı. Tekrar işlem yapmadan önce servis kayıtlarını kontrol ediniz.", "Uyarı");
            }
            finally
            {
                if (client != null)
                {
                    client.Abort();
                }
            }
        }

        /// <summary>
        /// Rejects an incoming invoice with a written reason. The reason is taken from the first
        /// control named EFaturaRedNedeni found anywhere in the form's control tree, and it is
        /// checked before the row, so a blank reason is reported even when no invoice is selected.
        /// </summary>
        private void BtnRed_Click(object sender, EventArgs e)
        {
            string redNedeni = Controls.Find("EFaturaRedNedeni", true)[0].Text.Trim();
            if (string.IsNullOrWhiteSpace(redNedeni))
            {
                OrtakMesaj.Uyari("Ret gerekçesini yazınız.", "Uyarı");
                return;
            }
            if (gridView1.IsDataRow(gridView1.FocusedRowHandle) == false || string.IsNullOrWhiteSpace(TxtEttn.Text))
            {
                OrtakMesaj.Uyari("Listeden geçerli bir fatura seçiniz.", "Uyarı");
                return;
            }
            if (gridView1.IsDataRow(gridView1.FocusedRowHandle) == false || string.IsNullOrWhiteSpace(TxtEttn.Text))
            {
                OrtakMesaj.Uyari("Listeden geçerli bir fatura seçiniz.", "Uyarı");
                return;
            }
            if (!ChkEFatGelen.Checked)
            {
                OrtakMesaj.Uyari("Bu işlem seçili belge yönü için kullanılamaz.", "Uyarı");
                return;
            }
            if (OrtakMesaj.Show("Seçili faturaya bu işlemi uygulamak istediğinize emin misiniz?", "Fatura İşlemi", MessageBoxButtons.YesNo, MessageBoxIcon.None) != DialogResult.Yes)
            {
                return;
            }

            IntegrationClient client = null;
            try
            {
                client = new IntegrationClient();
                client.ClientCredentials.UserName.UserName = username;
                client.ClientCredentials.UserName.Password = password;
                string[] array = new string[1] { TxtEttn.Text };

                DocumentResponseInfo[] responses = new DocumentResponseInfo[]
                    {
                    new DocumentResponseInfo
                    {
                        // Same message shape as the accept handler; only the Declined status and
                        // the Reason text differ.
                        InvoiceId = array[0],
                        ResponseStatus = DocumentResponseStatus.Declined,
                        Reason = redNedeni
                    }
                    };
                // Service failures and exceptions are reported separately: an unsuccessful flag
                // shows a failure message, while an exception tells the user to check service
                // records before trying again.
                FlagResponse response = client.SendDocumentResponse(responses);

                if (response != null && response.IsSucceded)
                {
                    OrtakMesaj.Show("Faturanız Reddedildi...", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    OrtakMesaj.Show("Fatura Reddetme Başarısız..!!!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception)
            {
                OrtakMesaj.Uyari("UyumSoft işlem sonucu alınamadı. Tekrar işlem yapmadan önce servis kayıtlarını kontrol ediniz.", "Uyarı");
            }
            finally
            {
                if (client != null)
                {
                    client.Abort();
                }
            }
        }
    }
}
