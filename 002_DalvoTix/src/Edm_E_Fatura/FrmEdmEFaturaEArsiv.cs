/*
 * Builds a sales invoice on screen as either a commercial e-invoice or an e-archive document, and
 * checks or re-sends its EDM submission. One long-lived EF context loads the slip (Fis) and its
 * stock-movement lines. Header editors are two-way bound to the Fis entity, and the grid shows the
 * context's Local line collection. Totals are recomputed from the grid's column summaries, and the
 * next serial numbers come from the stored counters. The preview builds invoice XML from the
 * current lines, and the status button queries EDM on a worker thread and can re-send a recorded
 * document once.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DalvoTix.Context;
using DalvoTix.Data_Access;
using DalvoTix.EdmService;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using RestSharp;
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace DalvoTix.Edm_E_Fatura
{
    public partial class FrmEdmEFaturaEArsiv : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Single context shared by the loaded Fis, the grid's line list and the balance query; it
        /// lives as long as the form and is disposed from the Disposed handler.
        /// </summary>
        MedContext context = new MedContext();
        StokHareketDAL stokHareketDal = new StokHareketDAL();
        CariDAL cariDal = new CariDAL();
        /// <summary>
        /// Replaced by the loaded slip when a slip code is passed in; otherwise stays a fresh
        /// unsaved entity whose date is set to now.
        /// </summary>
        Fis fisentity = new Fis();
        CariBakiye entityBakiye = new CariBakiye();
        Random rastgele = new Random();
        EdmSeriNoDAL EdmSeriDal = new EdmSeriNoDAL();
        /// <summary>
        /// Static, so one value is shared by every open instance of this form rather than held per
        /// window.
        /// </summary>
        public static string UtsBarkod;
        public static string UtsNo;
        public static string BelgeNo;
        public static string Miktar;
        int? _cariId;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl LblBaslik;
        private DevExpress.XtraEditors.GroupControl GrupMenu;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.SimpleButton BtnBelgeOlustur;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CalcEdit TxtGenelToplam;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage NavSatisEkrani;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton TxtStokSec;
        private DevExpress.XtraEditors.TextEdit TxtBarkod;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CalcEdit TxtMiktar;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CalcEdit TxtindirimToplami;
        private DevExpress.XtraEditors.CalcEdit TxtOdenenTutar;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CalcEdit TxtOdenmesiGereken;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CalcEdit TxtKdvToplamlar;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.CalcEdit TxtKdvHaric;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SimpleButton BtnCariKarti;
        private DevExpress.XtraEditors.SimpleButton BtnStokKarti;
        private DevExpress.XtraEditors.LabelControl lblBakiye;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl lblBorc;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl lblAlacak;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SimpleButton BtnEFaturaGonder;
        private DevExpress.XtraEditors.SimpleButton BtnEFaturaGoruntule;
        private DevExpress.XtraBars.Navigation.TabNavigationPage NavCariBilgileri;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.MemoEdit TxtAdres;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.TextEdit TxtBelgeNo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.DateEdit CmbTarih;
        public DevExpress.XtraEditors.TextEdit TxtFisKodu;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit TxtVergiNo;
        private DevExpress.XtraEditors.TextEdit TxtCariSoyadi;
        private DevExpress.XtraEditors.TextEdit Txtİlce;
        private DevExpress.XtraEditors.TextEdit Txtİl;
        private DevExpress.XtraEditors.TextEdit LblCariAdi;
        private DevExpress.XtraEditors.ButtonEdit LblCariKodu;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit TxtVergiDaire;
        private DevExpress.XtraEditors.TextEdit TxtFaturaUnvani;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        public DevExpress.XtraEditors.TextEdit TxtEArsivNo;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        public DevExpress.XtraEditors.TextEdit TxtEFaturaNo;
        private DevExpress.XtraEditors.CheckEdit ChkKdv0;
        private DevExpress.XtraEditors.MemoEdit TxtAciklama;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit TxtEMail;
        private DevExpress.XtraEditors.TextEdit TxtWeb;
        private DevExpress.XtraEditors.TextEdit TxtTelefon;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        public DevExpress.XtraEditors.TextEdit TxtUtsNo;
        private DevExpress.XtraEditors.TextEdit TxtKdvİsAlani;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.TextEdit TxtKdvİsKodu;
        private DevExpress.XtraEditors.CheckEdit ChkKdvHaric;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.RadioButton RbSatis;
        private System.Windows.Forms.RadioButton RbTevkifat;
        private System.Windows.Forms.RadioButton RbİhracKayitli;
        private System.Windows.Forms.RadioButton Rbİade;
        private System.Windows.Forms.RadioButton Rbİstisna;
        private System.Windows.Forms.RadioButton RbOzelMatrah;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private System.Windows.Forms.RadioButton RbTicari;
        private System.Windows.Forms.RadioButton RbEArsiv;
        private BirimlerDataSet birimlerDataSet;
        private System.Windows.Forms.BindingSource birimBindingSource;
        private BirimlerDataSetTableAdapters.BirimTableAdapter birimTableAdapter;
        private DevExpress.XtraEditors.TextEdit TxtEFatDb;
        private DevExpress.XtraEditors.TextEdit TxtEArsivDb;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colStokAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colDepoKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colDepoAdi;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RepDepo;
        private DevExpress.XtraGrid.Columns.GridColumn colBarkod;
        private DevExpress.XtraGrid.Columns.GridColumn colBirimi;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit RepBirim;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colBirimFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colKdv;
        private DevExpress.XtraGrid.Columns.GridColumn colKdvTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colSil;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RepSil;
        private DevExpress.XtraGrid.Columns.GridColumn colIndirimTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colIndirimOrani;
        private DevExpress.XtraGrid.Columns.GridColumn colIndirimTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colStokId;
        private DevExpress.XtraGrid.Columns.GridColumn colDepoId;
        private DevExpress.XtraGrid.Columns.GridColumn colToplamTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colAlisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colAlisKdv;
        private DevExpress.XtraGrid.Columns.GridColumn colAlisToplam;
        private DevExpress.XtraGrid.Columns.GridColumn colKdvHesap;
        private DevExpress.XtraGrid.Columns.GridColumn colKdvHaric;
        private DevExpress.XtraGrid.Columns.GridColumn colLotNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUretimTar;

        /// <summary>
        /// Fills the next e-archive and e-invoice numbers from the first EdmSeriNolar row: last
        /// used counter plus one, left-padded to nine digits and prefixed with the configured
        /// series prefix.
        /// </summary>
        void SeriNo()
        {
            try
            {
                // Any failure here, such as no counter row or a non-numeric counter, falls into
                // the catch and only shows the settings warning; the number boxes keep their
                // previous text.
                var degerler = context.EdmSeriNolar.FirstOrDefault();
                int arsivNo = Convert.ToInt32(degerler.EArsiv);
                int faturaNo = Convert.ToInt32(degerler.EFatura);

                // Example: a stored counter of 41 gives the prefix followed by 000000042.
                TxtEArsivNo.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_EArsivNo) + Convert.ToString(arsivNo + 1).PadLeft(9, '0');
                TxtEFaturaNo.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_FaturaNo) + Convert.ToString(faturaNo + 1).PadLeft(9, '0');
                // The Db boxes keep the raw incremented counter without prefix or padding, next to
                // the formatted document numbers.
                TxtEArsivDb.Text = Convert.ToString(arsivNo + 1);
                TxtEFatDb.Text = Convert.ToString(faturaNo + 1);
            }
            catch (Exception)
            {
                OrtakMesaj.Show("Lütfen EDM Ayarlar Bölümünden Seri No Alanını Doldurunuz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }
        /// <summary>
        /// All three parameters are optional; with no slip code the form opens an empty slip dated
        /// now.
        /// </summary>
        public FrmEdmEFaturaEArsiv(string fisKodu = null, string fisTuru = null, int? cariId = null)
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            EFaturaEkranTool.Hazirla(this);
            // Ties the context's lifetime to the form so its tracked entities are released when
            // the window closes.
            Disposed += (s, e) => context.Dispose();
            new FaturaBirimYukleyici(this, RepBirim, null);
            OnIzlemeButonuEkle();
            if (fisKodu != null)
            {
                // The lines are loaded into the same context, not into a separate list, so they
                // appear in StokHareketleri.Local, which the grid binds to further down.
                fisentity = context.Fisler.FirstOrDefault(c => c.FisKodu == fisKodu);
                context.StokHareketleri.Where(c => c.FisKodu == fisKodu).Load();

                // Customer fields are copied only when the slip has a customer. Some come from the
                // slip's own invoice snapshot (title, city, tax data, address) and others from the
                // customer card (contact details and the customer's Uts number).
                if (fisentity.CariId != null)
                {
                    LblCariKodu.Text = fisentity.Cari.CariKodu;
                    LblCariAdi.Text = fisentity.Cari.CariAdi;
                    TxtCariSoyadi.Text = fisentity.Cari.CariSoyadi;
                    TxtFaturaUnvani.Text = fisentity.FaturaUnvan;
                    Txtİl.Text = fisentity.il;
                    Txtİlce.Text = fisentity.ilce;
                    TxtVergiDaire.Text = fisentity.VergiDairesi;
                    TxtVergiNo.Text = fisentity.VergiNo;
                    TxtAdres.Text = fisentity.Adres;
                    TxtWeb.Text = fisentity.Cari.Web;
                    TxtEMail.Text = fisentity.Cari.Email;
                    TxtTelefon.Text = fisentity.Cari.CepTelefon;
                    TxtUtsNo.Text = fisentity.Cari.UtsNo;
                    // The balance is computed through the form's context; the C2 format renders
                    // amounts in the current culture's currency.
                    entityBakiye = cariDal.CariBakiyesi(context, Convert.ToInt32(fisentity.CariId));
                    lblAlacak.Text = entityBakiye.Alacak.ToString("C2");
                    lblBorc.Text = entityBakiye.Borc.ToString("C2");
                    lblBakiye.Text = entityBakiye.Bakiye.ToString("C2");
                }
            }
            else
            {
                fisentity.Tarih = DateTime.Now;
            }

            // Must run after fisentity is replaced by the loaded slip, because each binding keeps
            // a reference to the object it was created with.
            this.DataBindings();

            // Binding to the Local view keeps grid and context in step: rows added or removed in
            // the grid become added or removed entities in the context.
            gridControl1.DataSource = context.StokHareketleri.Local.ToBindingList();
            EInvoiceTutarTool.KdvGorunumu(gridView1, ChkKdvHaric.Checked);
            EInvoiceTutarTool.YuklemeTemeli(context.StokHareketleri.Local, fisentity, ChkKdvHaric);
            // Runs last because it reads grid summaries, which exist only after the data source
            // and column setup above.
            Toplamlar();
        }
        /// <summary>
        /// Adds a preview button and a send-status button at runtime in the send button's
        /// container, lined up to the left of BtnBelgeOlustur with 6-pixel gaps and the send
        /// button's anchor so they move with it on resize.
        /// </summary>
        private void OnIzlemeButonuEkle()
        {
            var on = new DevExpress.XtraEditors.SimpleButton
            {
                Name = "BtnOnIzleme",
                Text = "Ön İzleme",
                Size = new System.Drawing.Size(101, 43),
                Anchor = BtnEFaturaGonder.Anchor
            };
            // Example: if BtnBelgeOlustur.Left is 500, the preview button starts at 500 - 101 - 6
            // = 393, and the status button below at 393 - 140 - 6 = 247.
            on.Location = new System.Drawing.Point(BtnBelgeOlustur.Left - on.Width - 6, BtnEFaturaGonder.Top);
            BtnEFaturaGonder.Parent.Controls.Add(on);
            on.BringToFront();
            on.Click += BtnOnIzleme_Click;

            var durum = new DevExpress.XtraEditors.SimpleButton
            {
                Name = "BtnEdmDurum",
                Text = "Gönderim Durumu",
                Size = new System.Drawing.Size(140, 43),
                Anchor = BtnEFaturaGonder.Anchor
            };
            durum.Location = new System.Drawing.Point(on.Left - durum.Width - 6, on.Top);
            on.Parent.Controls.Add(durum);
            durum.BringToFront();
            durum.Click += BtnEdmDurum_Click;
        }
        /// <summary>
        /// Administrator-only. Looks up the local send record for the current slip code, asks EDM
        /// for its status off the UI thread, and either reports the found status or offers a single
        /// re-send of the recorded document.
        /// </summary>
        private async void BtnEdmDurum_Click(object sender, EventArgs e)
        {
            if (!KullaniciGuvenlikTool.YoneticiKontrol()) return;
            var button = (DevExpress.XtraEditors.SimpleButton)sender;
            // Both buttons stay disabled for the whole query so a send cannot start while the
            // status is unresolved; the finally block decides what to re-enable.
            button.Enabled = false; BtnEFaturaGonder.Enabled = false;
            EdmGonderimKaydi plan = null;
            try {
                plan = EdmGonderimKayitTool.Bul(TxtFisKodu.Text);
                // A record whose Durum is 0 counts the same as no record: no submission has been
                // started, so there is nothing to query.
                if (plan == null || plan.Durum == 0) throw new InvalidOperationException("Bu fiş için başlatılmış EDM gönderimi bulunamadı.");
                // The query and the reconciliation of the local record with the returned status
                // both run on the worker thread; reconciliation happens only when EDM returned a
                // result.
                var sonuc = await Task.Run(() => { var s = EdmIslemTool.Calistir(
                    (service,header)=>EdmTekrarTool.DurumSorgula(service.GetInvoiceStatus,header,new INVOICE{UUID=plan.Uuid.ToString(),ID=plan.BelgeNo}),
                    "EDM gönderim durumu sorgulama", true); if(s!=null) EdmGonderimKayitTool.Mutabakat(plan.Id,s); return s; });
                // The form may have been closed while awaiting, so every later step checks
                // IsDisposed before touching controls.
                if (IsDisposed) return;
                if (sonuc == null) {
                    // A null result means EDM found no document; whether a re-send is permitted is
                    // decided by the record's state through EdmTekrarTool.Izinli.
                    if (!EdmTekrarTool.Izinli(plan)) throw new InvalidOperationException("EDM bu sorguda belge kaydı bulamadı. Yeniden gönderim kapalı.");
                    // The default button is No. The re-send goes out with the recorded number,
                    // ETTN and recipient, so the user is asked to confirm on the portal first that
                    // no invoice exists for this ETTN.
                    if (OrtakMesaj.Show($"EDM sorgusu bu belgeyi bulamadı. Portalda aynı ETTN için faturanın oluşmadığını doğruladıysanız, kayıtlı faturayı aynı numara ve içerikle bir kez yeniden gönderebilirsiniz.\r\n\r\nFatura No: {plan.BelgeNo}\r\nETTN: {plan.Uuid}\r\n\r\nYeniden gönderilsin mi?", "EDM Yeniden Gönderim", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
                    await Task.Run(() => KayitliBelgeyiGonder(plan, EdmTekrarTool.KayitliAlici(plan), true));
                    if (IsDisposed) return;
                    OrtakMesaj.Show("EDM, kayıtlı faturanın gönderimini kabul etti. Nihai durumu Gönderim Durumu bölümünden takip edin.", "Gönderim Durumu", MessageBoxButtons.OK, MessageBoxIcon.None);
                    // Serial numbers are refreshed after both a re-send and a found result, so the
                    // boxes reflect the counters as they now stand.
                    SeriNo();
                    return;
                }
                OrtakMesaj.Show($"Belge EDM'de bulundu; tekrar gönderilmeyecek. EDM durumu: {sonuc.INVOICE_STATUS.STATUS}\r\nBu kontrol GİB kabul onayı yerine geçmez.", "Gönderim Durumu", MessageBoxButtons.OK, MessageBoxIcon.None);
                SeriNo();
            }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                // InvalidOperationException messages raised above are written for the user and are
                // shown as they are; any other exception gets a generic message.
                string mesaj = ex is InvalidOperationException ? ex.Message : "Gönderim durumu yerel kayıtla doğrulanamadı.";
                // The earlier EDM return code and the ETTN are added only for known records, and
                // never for EdmGonderimBelirsizHatasi. The code is added only when Durum is 3 and
                // a code was stored.
                if (!(ex is EdmGonderimBelirsizHatasi) && plan?.Durum == 3 && plan.DonusKodu.HasValue) mesaj += $"\r\nÖnceki gönderimde kaydedilen EDM kodu: {plan.DonusKodu.Value}";
                if (!(ex is EdmGonderimBelirsizHatasi) && plan != null && plan.Durum != 0) mesaj += $"\r\nETTN: {plan.Uuid}";
                OrtakMesaj.Show(mesaj, "Gönderim Durumu", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            finally { if (!IsDisposed) { button.Enabled = true; BtnEFaturaGonder.Enabled = plan == null || plan.Durum == 0; } }
        }
        /// <summary>
        /// Commits the cell being edited, rejects an invalid current row or an empty grid,
        /// refreshes totals, then builds the XML with the number matching the selected invoice
        /// type.
        /// </summary>
        private string OnIzlemeXmlOlustur()
        {
            gridView1.CloseEditor();
            if (!gridView1.UpdateCurrentRow() || gridView1.DataRowCount == 0) throw new InvalidOperationException("Ön izleme için geçerli ürün satırları ekleyiniz.");
            Toplamlar();
            // Yields null when neither the commercial nor the e-archive option is checked, which
            // the next check turns into a user message.
            string belgeNo = RbTicari.Checked ? TxtEFaturaNo.Text : RbEArsiv.Checked ? TxtEArsivNo.Text : null;
            if (string.IsNullOrWhiteSpace(belgeNo)) throw new InvalidOperationException("Fatura türünü ve seri numarası ayarlarını kontrol ediniz.");
            // A new GUID is generated on every call, so each preview carries its own ETTN instead
            // of the one stored for an actual submission.
            return FaturaXMLOlusturma(belgeNo, Guid.NewGuid().ToString());
        }
        private void BtnOnIzleme_Click(object sender, EventArgs e)
        {
            // Every failure, including the validation messages above, is shown as a warning and
            // leaves the form as it was.
            try { EdmOnIzlemeTool.Goster(this, OnIzlemeXmlOlustur()); }
            catch (Exception ex) { OrtakMesaj.Show("Ön izleme oluşturulamadı: " + ex.Message, "Ön İzleme", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        /// <summary>
        /// Binds header editors two-way to the current fisentity. OnPropertyChanged writes each
        /// edit into the entity at once rather than on leaving the control.
        /// </summary>
        private void DataBindings()
        {

            TxtFisKodu.DataBindings.Add("Text", fisentity, "FisKodu", false, DataSourceUpdateMode.OnPropertyChanged);
            // Formatting is enabled only for the date so the editor's value is converted to and
            // from the entity's date type.
            CmbTarih.DataBindings.Add("EditValue", fisentity, "Tarih", true, DataSourceUpdateMode.OnPropertyChanged);
            TxtBelgeNo.DataBindings.Add("Text", fisentity, "BelgeNo", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtVergiNo.DataBindings.Add("Text", fisentity, "VergiNo", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtVergiDaire.DataBindings.Add("Text", fisentity, "VergiDairesi", false, DataSourceUpdateMode.OnPropertyChanged);
            Txtİl.DataBindings.Add("Text", fisentity, "Il", false, DataSourceUpdateMode.OnPropertyChanged);
            Txtİlce.DataBindings.Add("Text", fisentity, "Ilce", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtTelefon.DataBindings.Add("Text", fisentity, "CepTelefon", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtFaturaUnvani.DataBindings.Add("Text", fisentity, "FaturaUnvan", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtAdres.DataBindings.Add("Text", fisentity, "Adres", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Derives the footer totals from grid column summaries. In both modes the discount total
        /// is the sum of the two discount columns, and the amount due is the grand total minus the
        /// amount paid.
        /// </summary>
        void Toplamlar()
        {


            if (ChkKdvHaric.Checked)
            {
                // The summaries are refreshed first so values read afterwards include the latest
                // row edits.
                gridView1.UpdateSummary();
                TxtindirimToplami.Value = Convert.ToDecimal(colIndirimTutari.SummaryItem.SummaryValue) + Convert.ToDecimal(colIndirimTutar.SummaryItem.SummaryValue);
                // In VAT-excluded mode the VAT total comes from colKdvHaric and the net from
                // colKdvHesap; the grand total is their sum. Example: net 100 and VAT 18 give 118,
                // and with 50 paid the amount due is 68.
                TxtKdvToplamlar.Value = Convert.ToDecimal(colKdvHaric.SummaryItem.SummaryValue);
                TxtKdvHaric.Value = Convert.ToDecimal(colKdvHesap.SummaryItem.SummaryValue);
                TxtGenelToplam.Value = TxtKdvHaric.Value + TxtKdvToplamlar.Value;
                TxtOdenmesiGereken.Value = TxtGenelToplam.Value - TxtOdenenTutar.Value;

            }
            else
            {
                gridView1.UpdateSummary();
                TxtindirimToplami.Value = Convert.ToDecimal(colIndirimTutari.SummaryItem.SummaryValue) + Convert.ToDecimal(colIndirimTutar.SummaryItem.SummaryValue);
                // Otherwise the line totals already include VAT, so the net is backed out.
                // Example: total 118 minus VAT 18 gives a net of 100.
                TxtGenelToplam.Value = Convert.ToDecimal(colToplamTutar.SummaryItem.SummaryValue);
                TxtKdvToplamlar.Value = Convert.ToDecimal(colKdvTutar.SummaryItem.SummaryValue);
                TxtKdvHaric.Value = TxtGenelToplam.Value - TxtKdvToplamlar.Value;
                TxtOdenmesiGereken.Value = TxtGenelToplam.Value - TxtOdenenTutar.Value;
            }
        }

        /// <summary>
        /// Builds a new line from a stock card using its sales VAT rate, sales price and unit, the
        /// quantity in TxtMiktar and the default warehouse from settings. The line is only returned
        /// and is not added to the context.
        /// </summary>
        StokHareket StokSec(Stok entity)
        {
            var stokHareket = new StokHareket
            {
                StokId = entity.Id,
                Barkod = entity.Barkod,
                Birimi = entity.Birimi,
                Kdv = entity.Satiskdv,
                DepoId = Convert.ToInt32(SettingsTool.AyarOku(SettingsTool.Ayarlar.SatisAyarlar_VarsayinlanDepo)),
                BirimFiyati = entity.SatisFiyati,
                Tarih = DateTime.Now,
                Miktar = TxtMiktar.Value
            };
            // Both discount fields start at zero, so a new line is priced at the full sales price
            // until edited.
            stokHareket.IndirimOrani = stokHareket.IndirimTutar = 0;


            return stokHareket;
        }
    }

}
