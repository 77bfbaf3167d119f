/*
 * Presents an administrator-only settings window that loads stored values into editors, lets the
 * user pick a default depot and cash register from the database, and writes everything back as one
 * package. The constructor verifies the administrator, fills the text editors, rebuilds the
 * designer layout into themed tabs and defers the database load to the Shown event. Yukle fills
 * both lookups and takes the first snapshot of all values; saving is blocked until that load
 * succeeds. Degerler and AlanEslesmeleri produce the same key set each time, so the snapshot can
 * be compared with the current values when the form closes.
 */
using DevExpress.XtraEditors;
using DalvoTix.Tools;
using static DalvoTix.Tools.SapphireAuxiliaryTheme;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTix.Ayarlar
{
    public class FrmAyarlar : XtraForm
    {
        /// <summary>
        /// One row of the depot or cash register lookup. Depot rows fill only the Depo fields and
        /// register rows only the Kasa fields, so a single type serves both popups.
        /// </summary>
        private sealed class Secim
        {
            public int Id { get; set; }
            public string DepoKodu { get; set; }
            public string DepoAdi { get; set; }
            public string KasaKodu { get; set; }
            public string KasaAdi { get; set; }
        }

        /// <summary>
        /// Runs the background load and reports whether one is still in progress through Mesgul;
        /// both closing and reloading check it.
        /// </summary>
        private readonly DigerIslemTool islem;
        /// <summary>
        /// ready becomes true only after a successful Yukle and gates saving; saved is set just
        /// before a successful save closes the form, so the unsaved-changes prompt is skipped.
        /// </summary>
        private bool ready, saved;
        /// <summary>
        /// Snapshot from the first successful load. It stays null if loading never succeeds, and in
        /// that case closing never prompts.
        /// </summary>
        private Dictionary<SettingsTool.Ayarlar, string> initial;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colKasaKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colKasaAdi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GridLookUpEdit LookKasa;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn colDepoKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colDepoAdi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.GridLookUpEdit LookDepo;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage2;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationPane1;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.SimpleButton BtnKaydet;
        private DevExpress.XtraEditors.GroupControl GrupMenu;
        private DevExpress.XtraEditors.LabelControl lblcari;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
        private DevExpress.XtraEditors.TextEdit TxtFirmaAdi;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ToggleSwitch ToggleGuncelle;
        private DevExpress.XtraEditors.TextEdit Txtİlce;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit Txtİl;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit TxtYetkiliKisi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage4;
        private DevExpress.XtraEditors.TextEdit TxtSifre;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit TxtKullaniciAdi;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit TxtGondericiAdi;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage5;
        private DevExpress.XtraEditors.TextEdit TxtHasTesKod2;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit TxtHasTesKod1;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit TxtHasTesKod;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit TxtUtsToken;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit TxtBelgeNo;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit TxtMesulMudur;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit TxtTesSifre;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit TxtTesisNo;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private System.Windows.Forms.CheckBox CheckUts;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage6;
        private DevExpress.XtraEditors.MemoEdit TxtRizaMetni;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit TxtSiteRizaMetni;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControl1;
        private DevExpress.XtraEditors.TextEdit TxtSube;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.HyperlinkLabelControl LinkUyelik;
        /// <summary>
        /// Status line above the tabs showing loading progress or the load failure; it is created
        /// in TasarimHazirla, not by the designer.
        /// </summary>
        private System.Windows.Forms.Label yuklemeDurumu;
        /// <summary>
        /// Opens a context with short limits: an 8 second command timeout and a 5 second connect
        /// timeout written back into its connection string. An unreachable server therefore fails
        /// quickly instead of blocking the form. If adjusting the settings throws, the context is
        /// disposed and the exception is rethrown. Otherwise the caller owns the context and must
        /// dispose it.
        /// </summary>
        private static Context.MedContext AyarBaglantisi()
        {
            var c = new Context.MedContext();
            try
            {
                c.Database.CommandTimeout = 8;
                var b = new SqlConnectionStringBuilder(c.Database.Connection.ConnectionString) { ConnectTimeout = 5 };
                c.Database.Connection.ConnectionString = b.ConnectionString;
                return c;
            }
            catch
            {
                c.Dispose();
                throw;
            }
        }
        public FrmAyarlar()
        {
            // The administrator check runs before any control exists, so a failure stops
            // construction and the window never appears.
            using (var c = AyarBaglantisi()) KullaniciGuvenlikTool.YoneticiDogrula(c);
            InitializeComponent();
            // Created after InitializeComponent because it receives this form.
            islem = new DigerIslemTool(this, false);
            ToggleGuncelle.IsOn = SettingsTool.AcilistaGuncellemeKontroluAcik;
            TxtRizaMetni.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.AcikRizaMetni_Metni);
            TxtSiteRizaMetni.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.AcikRizaMetni_SiteMetni);
            TxtFirmaAdi.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.GenelAyarlar_FirmaAdi);
            TxtYetkiliKisi.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.GenelAyarlar_YetkiliKisi);
            Txtİl.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.GenelAyarlar_İl);
            Txtİlce.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.GenelAyarlar_İlce);
            TxtSube.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.GenelAyarlar_Sube);
            TxtGondericiAdi.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.SmsAyarlar_GondericiAdi);
            TxtKullaniciAdi.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.SmsAyarlar_KullaniciAdi);
            TxtSifre.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.SmsAyarlar_Sifre);
            TxtTesisNo.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.MedulaAyarlar_TesisNo);
            TxtTesSifre.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.MedulaAyarlar_Sifre);
            TxtMesulMudur.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.MedulaAyarlar_MesulMedur);
            TxtBelgeNo.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.MedulaAyarlar_BelgeNo);
            TxtUtsToken.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.MedulaAyarlar_UtsToken);
            TxtHasTesKod.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.MedulaAyarlar_HasTesisNo);
            TxtHasTesKod1.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.MedulaAyarlar_HasTesisNo1);
            TxtHasTesKod2.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.MedulaAyarlar_HasTesisNo2);
            // Must run after the editors are filled. It moves those same editor instances into new
            // tabs, so their values carry over.
            TasarimHazirla();
            // Enabled again only by a successful Yukle.
            BtnKaydet.Enabled = false;
            Shown += (s, e) => Yukle();
            FormClosing += (s, e) =>
            {
                // A prompt appears only when no load is running, nothing has been saved and a
                // snapshot exists. Degerler returns the same keys as initial, so the indexer
                // always finds each key. Example: changing the company name from "A" to "B" makes
                // one pair differ, and any answer other than Yes cancels the close.
                if (!islem.Mesgul && !saved && initial != null && Degerler().Any(p => initial[p.Key] != p.Value)
                    && OrtakMesaj.Soru("Kaydedilmemiş değişiklikler var. Kaydetmeden kapatılsın mı?") != DialogResult.Yes) e.Cancel = true;
            };
        }
        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            // The administrator is checked twice: here, and again against the database inside the
            // save block.
            if (!KullaniciGuvenlikTool.YoneticiKontrol()) return;
            // Without a completed load, the lookups hold no database rows and their values cannot
            // be validated.
            if (!ready)
            {
                OrtakMesaj.Uyari("Depo ve kasa seçenekleri yüklenmeden kayıt yapılamaz. Yeniden yüklemeyi deneyiniz.");
                return;
            }
            if (string.IsNullOrWhiteSpace(TxtFirmaAdi.Text))
            {
                OrtakMesaj.Uyari("Firma adı zorunludur.");
                return;
            }
            try
            {
                using (var c = AyarBaglantisi())
                {
                    KullaniciGuvenlikTool.YoneticiDogrula(c);
                    // Each lookup value must parse as an integer Id that exists in its table. An
                    // empty lookup converts to "", TryParse fails, and the warning appears. A
                    // depot or register deleted since the load also fails the Any query.
                    if (!int.TryParse(Convert.ToString(LookDepo.EditValue), out var depot) || !c.Depolar.Any(x => x.Id == depot)
                        || !int.TryParse(Convert.ToString(LookKasa.EditValue), out var cash) || !c.Kasalar.Any(x => x.Id == cash))
                    {
                        OrtakMesaj.Uyari("Geçerli bir varsayılan depo ve kasa seçiniz.");
                        return;
                    }
                }
                // The connection is already disposed here; only settings storage is written.
                SettingsTool.PaketiKaydet(Degerler());
                // Set before Close so the FormClosing handler sees the form as saved and does not
                // prompt.
                saved = true;
                Close();
            }
            catch (Exception)
            {
                // This catches failures from both database validation and settings storage. The
                // form stays open with the edited values, so the user can retry.
                OrtakMesaj.Uyari("Ayarlar kaydedilemedi. Değişiklikleriniz ekranda korundu; dosya erişimini kontrol edip yeniden deneyiniz.");
            }
        }

        private void CheckUts_CheckedChanged(object sender, EventArgs e)
        {
            // A zero PasswordChar shows the token in plain text; an asterisk masks it again.
            if (CheckUts.Checked)
            {
                TxtUtsToken.Properties.PasswordChar = '\0';
            }
            else
            {
                TxtUtsToken.Properties.PasswordChar = '*';
            }
        }

        /// <summary>
        /// Clicking the read-only sample text replaces the whole consent text with it. Any text
        /// already typed is lost and no confirmation is asked.
        /// </summary>
        private void textEdit1_Click(object sender, EventArgs e)
        {
            TxtRizaMetni.Text = textEdit1.Text;
        }

        /// <summary>
        /// Clicking the label does the same as clicking the sample text box.
        /// </summary>
        private void labelControl21_Click(object sender, EventArgs e)
        {
            TxtRizaMetni.Text = textEdit1.Text;
        }

        /// <summary>
        /// Opens the consent document download in an external handler.
        /// </summary>
        private void hyperlinkLabelControl1_Click(object sender, EventArgs e)
        {
            YardimciServisTool.BaglantiAc("https://kvkk-ornek.example/kvkk/kvkk.docx");
        }

        /// <summary>
        /// Opens the SMS membership page in an external handler.
        /// </summary>
        private void LinkUyelik_Click(object sender, EventArgs e)
        {
            YardimciServisTool.BaglantiAc("https://www.netgsm.com.tr/bayilik/abonelik/2500/");
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the child controls are disposed
            // through the base form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. Depot and register values are bound to their code columns
        /// here, but Yukle switches both lookups to Id. TasarimHazirla later moves most of these
        /// controls into its own tabs, so positions and captions set here are mostly replaced.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAyarlar));
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colKasaAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colKasaKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            LookKasa = new DevExpress.XtraEditors.GridLookUpEdit();
            navigationPage3 = new DevExpress.XtraBars.Navigation.NavigationPage();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDepoAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colDepoKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            LookDepo = new DevExpress.XtraEditors.GridLookUpEdit();
            navigationPage2 = new DevExpress.XtraBars.Navigation.NavigationPage();
            navigationPane1 = new DevExpress.XtraBars.Navigation.NavigationPane();
            navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            TxtSube = new DevExpress.XtraEditors.TextEdit();
            labelControl23 = new DevExpress.XtraEditors.LabelControl();
            Txtİlce = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            Txtİl = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            TxtYetkiliKisi = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            TxtFirmaAdi = new DevExpress.XtraEditors.TextEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ToggleGuncelle = new DevExpress.XtraEditors.ToggleSwitch();
            navigationPage4 = new DevExpress.XtraBars.Navigation.NavigationPage();
            TxtSifre = new DevExpress.XtraEditors.TextEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            TxtKullaniciAdi = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            TxtGondericiAdi = new DevExpress.XtraEditors.TextEdit();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            navigationPage5 = new DevExpress.XtraBars.Navigation.NavigationPage();
            CheckUts = new System.Windows.Forms.CheckBox();
            TxtHasTesKod2 = new DevExpress.XtraEditors.TextEdit();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            TxtHasTesKod1 = new DevExpress.XtraEditors.TextEdit();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            TxtHasTesKod = new DevExpress.XtraEditors.TextEdit();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            TxtUtsToken = new DevExpress.XtraEditors.TextEdit();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            TxtBelgeNo = new DevExpress.XtraEditors.TextEdit();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            TxtMesulMudur = new DevExpress.XtraEditors.TextEdit();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            TxtTesSifre = new DevExpress.XtraEditors.TextEdit();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            TxtTesisNo = new DevExpress.XtraEditors.TextEdit();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            navigationPage6 = new DevExpress.XtraBars.Navigation.NavigationPage();
            hyperlinkLabelControl1 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            TxtSiteRizaMetni = new DevExpress.XtraEditors.TextEdit();
            labelControl22 = new DevExpress.XtraEditors.LabelControl();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            TxtRizaMetni = new DevExpress.XtraEditors.MemoEdit();
            TxtRizaMetni.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.False;
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            BtnKaydet = new DevExpress.XtraEditors.SimpleButton();
            GrupMenu = new DevExpress.XtraEditors.GroupControl();
            lblcari = new DevExpress.XtraEditors.LabelControl();
            LinkUyelik = new DevExpress.XtraEditors.HyperlinkLabelControl();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LookKasa.Properties).BeginInit();
            navigationPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LookDepo.Properties).BeginInit();
            navigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)navigationPane1).BeginInit();
            navigationPane1.SuspendLayout();
            navigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtSube.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Txtİlce.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Txtİl.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtYetkiliKisi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFirmaAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ToggleGuncelle.Properties).BeginInit();
            navigationPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtSifre.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtKullaniciAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtGondericiAdi.Properties).BeginInit();
            navigationPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtHasTesKod2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtHasTesKod1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtHasTesKod.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtUtsToken.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtBelgeNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtMesulMudur.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtTesSifre.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtTesisNo.Properties).BeginInit();
            navigationPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtSiteRizaMetni.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtRizaMetni.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GrupMenu).BeginInit();
            GrupMenu.SuspendLayout();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Appearance.BorderColor = Color.Silver;
            labelControl1.Appearance.Options.UseBorderColor = true;
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl1.Location = new Point(3, 4);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(95, 20);
            labelControl1.TabIndex = 3;
            labelControl1.Text = "Varsayılan Kasa :";
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colKasaAdi, colKasaKodu });
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colKasaAdi
            // 
            colKasaAdi.Caption = "Kasa Adı";
            colKasaAdi.FieldName = "KasaAdi";
            colKasaAdi.Name = "colKasaAdi";
            colKasaAdi.Visible = true;
            colKasaAdi.VisibleIndex = 0;
            // 
            // colKasaKodu
            // 
            colKasaKodu.Caption = "Kasa Kodu";
            colKasaKodu.FieldName = "KasaKodu";
            colKasaKodu.Name = "colKasaKodu";
            colKasaKodu.Visible = true;
            colKasaKodu.VisibleIndex = 1;
            // 
            // LookKasa
            // 
            LookKasa.Location = new Point(104, 5);
            LookKasa.Name = "LookKasa";
            LookKasa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            LookKasa.Properties.DisplayMember = "KasaAdi";
            LookKasa.Properties.NullText = "Kasa Seçiniz...";
            LookKasa.Properties.PopupView = gridView1;
            LookKasa.Properties.ValueMember = "KasaKodu";
            LookKasa.Size = new Size(320, 20);
            LookKasa.TabIndex = 4;
            // 
            // navigationPage3
            // 
            navigationPage3.Caption = "Kasa Ayarlar";
            navigationPage3.Controls.Add(LookKasa);
            navigationPage3.Controls.Add(labelControl1);
            navigationPage3.Name = "navigationPage3";
            navigationPage3.Size = new Size(1031, 472);
            // 
            // labelControl3
            // 
            labelControl3.Appearance.BorderColor = Color.Silver;
            labelControl3.Appearance.Options.UseBorderColor = true;
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl3.Location = new Point(3, 4);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(95, 20);
            labelControl3.TabIndex = 1;
            labelControl3.Text = "Varsayılan Depo :";
            // 
            // gridLookUpEdit1View
            // 
            gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colDepoAdi, colDepoKodu });
            gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colDepoAdi
            // 
            colDepoAdi.Caption = "Depo Adı";
            colDepoAdi.FieldName = "DepoAdi";
            colDepoAdi.Name = "colDepoAdi";
            colDepoAdi.Visible = true;
            colDepoAdi.VisibleIndex = 0;
            // 
            // colDepoKodu
            // 
            colDepoKodu.Caption = "Depo Kodu";
            colDepoKodu.FieldName = "DepoKodu";
            colDepoKodu.Name = "colDepoKodu";
            colDepoKodu.Visible = true;
            colDepoKodu.VisibleIndex = 1;
            // 
            // LookDepo
            // 
            LookDepo.Location = new Point(104, 5);
            LookDepo.Name = "LookDepo";
            LookDepo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            LookDepo.Properties.DisplayMember = "DepoAdi";
            LookDepo.Properties.NullText = "Depo Seçiniz...";
            LookDepo.Properties.PopupView = gridLookUpEdit1View;
            LookDepo.Properties.ValueMember = "DepoKodu";
            LookDepo.Size = new Size(320, 20);
            LookDepo.TabIndex = 0;
            // 
            // navigationPage2
            // 
            navigationPage2.Caption = "Depo Ayarlar";
            navigationPage2.Controls.Add(LookDepo);
            navigationPage2.Controls.Add(labelControl3);
            navigationPage2.Name = "navigationPage2";
            navigationPage2.Size = new Size(925, 426);
            // 
            // navigationPane1
            // 
            navigationPane1.Controls.Add(navigationPage2);
            navigationPane1.Controls.Add(navigationPage3);
            navigationPane1.Controls.Add(navigationPage1);
            navigationPane1.Controls.Add(navigationPage4);
            navigationPane1.Controls.Add(navigationPage5);
            navigationPane1.Controls.Add(navigationPage6);
            navigationPane1.Dock = DockStyle.Fill;
            navigationPane1.Location = new Point(0, 49);
            navigationPane1.Name = "navigationPane1";
            navigationPane1.PageProperties.ShowCollapseButton = false;
            navigationPane1.PageProperties.ShowExpandButton = false;
            navigationPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { navigationPage1, navigationPage3, navigationPage2, navigationPage4, navigationPage5, navigationPage6 });
            navigationPane1.RegularSize = new Size(1031, 472);
            navigationPane1.SelectedPage = navigationPage1;
            navigationPane1.Size = new Size(1031, 472);
            navigationPane1.TabIndex = 1;
            navigationPane1.Text = "navigationPane1";
            // 
            // navigationPage1
            // 
            navigationPage1.Caption = "Genel Ayarlar";
            navigationPage1.Controls.Add(TxtSube);
            navigationPage1.Controls.Add(labelControl23);
            navigationPage1.Controls.Add(Txtİlce);
            navigationPage1.Controls.Add(labelControl5);
            navigationPage1.Controls.Add(Txtİl);
            navigationPage1.Controls.Add(labelControl4);
            navigationPage1.Controls.Add(TxtYetkiliKisi);
            navigationPage1.Controls.Add(labelControl2);
            navigationPage1.Controls.Add(TxtFirmaAdi);
            navigationPage1.Controls.Add(labelControl15);
            navigationPage1.Controls.Add(labelControl6);
            navigationPage1.Controls.Add(ToggleGuncelle);
            navigationPage1.Name = "navigationPage1";
            navigationPage1.Size = new Size(925, 426);
            // 
            // TxtSube
            // 
            TxtSube.Location = new Point(91, 136);
            TxtSube.Name = "TxtSube";
            TxtSube.Size = new Size(264, 20);
            TxtSube.TabIndex = 3;
            // 
            // labelControl23
            // 
            labelControl23.Appearance.BorderColor = Color.Silver;
            labelControl23.Appearance.Options.UseBorderColor = true;
            labelControl23.Appearance.Options.UseTextOptions = true;
            labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl23.Location = new Point(3, 136);
            labelControl23.Name = "labelControl23";
            labelControl23.Size = new Size(82, 20);
            labelControl23.TabIndex = 33;
            labelControl23.Text = "Şube Adı :";
            // 
            // Txtİlce
            // 
            Txtİlce.Location = new Point(91, 110);
            Txtİlce.Name = "Txtİlce";
            Txtİlce.Size = new Size(264, 20);
            Txtİlce.TabIndex = 3;
            // 
            // labelControl5
            // 
            labelControl5.Appearance.BorderColor = Color.Silver;
            labelControl5.Appearance.Options.UseBorderColor = true;
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl5.Location = new Point(3, 110);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(82, 20);
            labelControl5.TabIndex = 33;
            labelControl5.Text = "İlçe :";
            // 
            // Txtİl
            // 
            Txtİl.Location = new Point(91, 84);
            Txtİl.Name = "Txtİl";
            Txtİl.Size = new Size(264, 20);
            Txtİl.TabIndex = 2;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.BorderColor = Color.Silver;
            labelControl4.Appearance.Options.UseBorderColor = true;
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl4.Location = new Point(3, 84);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(82, 20);
            labelControl4.TabIndex = 33;
            labelControl4.Text = "İl :";
            // 
            // TxtYetkiliKisi
            // 
            TxtYetkiliKisi.Location = new Point(91, 58);
            TxtYetkiliKisi.Name = "TxtYetkiliKisi";
            TxtYetkiliKisi.Size = new Size(264, 20);
            TxtYetkiliKisi.TabIndex = 1;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.BorderColor = Color.Silver;
            labelControl2.Appearance.Options.UseBorderColor = true;
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl2.Location = new Point(3, 58);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(82, 20);
            labelControl2.TabIndex = 33;
            labelControl2.Text = "Yetkili Kişi :";
            // 
            // TxtFirmaAdi
            // 
            TxtFirmaAdi.Location = new Point(91, 32);
            TxtFirmaAdi.Name = "TxtFirmaAdi";
            TxtFirmaAdi.Size = new Size(264, 20);
            TxtFirmaAdi.TabIndex = 0;
            // 
            // labelControl15
            // 
            labelControl15.Appearance.BorderColor = Color.Silver;
            labelControl15.Appearance.Options.UseBorderColor = true;
            labelControl15.Appearance.Options.UseTextOptions = true;
            labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl15.Location = new Point(3, 32);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new Size(82, 20);
            labelControl15.TabIndex = 33;
            labelControl15.Text = "Firma Adı :";
            // 
            // labelControl6
            // 
            labelControl6.Location = new Point(3, 7);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(241, 13);
            labelControl6.TabIndex = 0;
            labelControl6.Text = "Program Her Açıldığında Güncellemeleri Kontrol Et :";
            // 
            // ToggleGuncelle
            // 
            ToggleGuncelle.EditValue = true;
            ToggleGuncelle.Location = new Point(250, 2);
            ToggleGuncelle.Name = "ToggleGuncelle";
            ToggleGuncelle.Properties.OffText = "Hayır";
            ToggleGuncelle.Properties.OnText = "Evet";
            ToggleGuncelle.Size = new Size(105, 24);
            ToggleGuncelle.TabIndex = 30;
            // 
            // navigationPage4
            // 
            navigationPage4.Caption = "SMS Ayarlar";
            navigationPage4.Controls.Add(LinkUyelik);
            navigationPage4.Controls.Add(TxtSifre);
            navigationPage4.Controls.Add(labelControl10);
            navigationPage4.Controls.Add(TxtKullaniciAdi);
            navigationPage4.Controls.Add(labelControl7);
            navigationPage4.Controls.Add(TxtGondericiAdi);
            navigationPage4.Controls.Add(labelControl9);
            navigationPage4.Controls.Add(labelControl8);
            navigationPage4.Name = "navigationPage4";
            navigationPage4.Size = new Size(925, 426);
            // 
            // TxtSifre
            // 
            TxtSifre.Location = new Point(92, 89);
            TxtSifre.Name = "TxtSifre";
            TxtSifre.Properties.PasswordChar = '*';
            TxtSifre.Size = new Size(182, 20);
            TxtSifre.TabIndex = 5;
            // 
            // labelControl10
            // 
            labelControl10.Appearance.BorderColor = Color.Silver;
            labelControl10.Appearance.Options.UseBorderColor = true;
            labelControl10.Appearance.Options.UseTextOptions = true;
            labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl10.Location = new Point(4, 89);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new Size(82, 20);
            labelControl10.TabIndex = 38;
            labelControl10.Text = "Şifre :";
            // 
            // TxtKullaniciAdi
            // 
            TxtKullaniciAdi.Location = new Point(92, 63);
            TxtKullaniciAdi.Name = "TxtKullaniciAdi";
            TxtKullaniciAdi.Size = new Size(182, 20);
            TxtKullaniciAdi.TabIndex = 4;
            // 
            // labelControl7
            // 
            labelControl7.Appearance.BorderColor = Color.Silver;
            labelControl7.Appearance.Options.UseBorderColor = true;
            labelControl7.Appearance.Options.UseTextOptions = true;
            labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl7.Location = new Point(4, 63);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new Size(82, 20);
            labelControl7.TabIndex = 38;
            labelControl7.Text = "Kullanıcı Adı :";
            // 
            // TxtGondericiAdi
            // 
            TxtGondericiAdi.Location = new Point(92, 37);
            TxtGondericiAdi.Name = "TxtGondericiAdi";
            TxtGondericiAdi.Size = new Size(182, 20);
            TxtGondericiAdi.TabIndex = 3;
            // 
            // labelControl9
            // 
            labelControl9.Appearance.BorderColor = Color.Silver;
            labelControl9.Appearance.Options.UseBorderColor = true;
            labelControl9.Appearance.Options.UseTextOptions = true;
            labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl9.Location = new Point(4, 37);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new Size(82, 20);
            labelControl9.TabIndex = 38;
            labelControl9.Text = "Gönderici Adı :";
            // 
            // labelControl8
            // 
            labelControl8.Appearance.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            labelControl8.Appearance.Options.UseFont = true;
            labelControl8.Location = new Point(4, 12);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new Size(456, 13);
            labelControl8.TabIndex = 0;
            labelControl8.Text = "Programımızın SMS bölümü netgsm (www.netgsm.com.tr) firması ile entegrelidir.";
            // 
            // navigationPage5
            // 
            navigationPage5.Caption = "Medula Ayarlar";
            navigationPage5.Controls.Add(CheckUts);
            navigationPage5.Controls.Add(TxtHasTesKod2);
            navigationPage5.Controls.Add(labelControl19);
            navigationPage5.Controls.Add(TxtHasTesKod1);
            navigationPage5.Controls.Add(labelControl18);
            navigationPage5.Controls.Add(TxtHasTesKod);
            navigationPage5.Controls.Add(labelControl17);
            navigationPage5.Controls.Add(TxtUtsToken);
            navigationPage5.Controls.Add(labelControl16);
            navigationPage5.Controls.Add(TxtBelgeNo);
            navigationPage5.Controls.Add(labelControl14);
            navigationPage5.Controls.Add(TxtMesulMudur);
            navigationPage5.Controls.Add(labelControl13);
            navigationPage5.Controls.Add(TxtTesSifre);
            navigationPage5.Controls.Add(labelControl12);
            navigationPage5.Controls.Add(TxtTesisNo);
            navigationPage5.Controls.Add(labelControl11);
            navigationPage5.Name = "navigationPage5";
            navigationPage5.Size = new Size(925, 426);
            // 
            // CheckUts
            // 
            CheckUts.AutoSize = true;
            CheckUts.Location = new Point(284, 113);
            CheckUts.Name = "CheckUts";
            CheckUts.Size = new Size(112, 17);
            CheckUts.TabIndex = 41;
            CheckUts.Text = "ÜTS Token Göster";
            CheckUts.UseVisualStyleBackColor = true;
            CheckUts.CheckedChanged += new EventHandler(CheckUts_CheckedChanged);
            // 
            // TxtHasTesKod2
            // 
            TxtHasTesKod2.Location = new Point(96, 188);
            TxtHasTesKod2.Name = "TxtHasTesKod2";
            TxtHasTesKod2.Size = new Size(182, 20);
            TxtHasTesKod2.TabIndex = 7;
            // 
            // labelControl19
            // 
            labelControl19.Appearance.BorderColor = Color.Silver;
            labelControl19.Appearance.Options.UseBorderColor = true;
            labelControl19.Appearance.Options.UseTextOptions = true;
            labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl19.Location = new Point(8, 188);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new Size(82, 20);
            labelControl19.TabIndex = 40;
            labelControl19.Text = "Has. Tesis No :";
            // 
            // TxtHasTesKod1
            // 
            TxtHasTesKod1.Location = new Point(96, 162);
            TxtHasTesKod1.Name = "TxtHasTesKod1";
            TxtHasTesKod1.Size = new Size(182, 20);
            TxtHasTesKod1.TabIndex = 6;
            // 
            // labelControl18
            // 
            labelControl18.Appearance.BorderColor = Color.Silver;
            labelControl18.Appearance.Options.UseBorderColor = true;
            labelControl18.Appearance.Options.UseTextOptions = true;
            labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl18.Location = new Point(8, 162);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new Size(82, 20);
            labelControl18.TabIndex = 40;
            labelControl18.Text = "Has. Tesis No :";
            // 
            // TxtHasTesKod
            // 
            TxtHasTesKod.Location = new Point(96, 136);
            TxtHasTesKod.Name = "TxtHasTesKod";
            TxtHasTesKod.Size = new Size(182, 20);
            TxtHasTesKod.TabIndex = 5;
            // 
            // labelControl17
            // 
            labelControl17.Appearance.BorderColor = Color.Silver;
            labelControl17.Appearance.Options.UseBorderColor = true;
            labelControl17.Appearance.Options.UseTextOptions = true;
            labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl17.Location = new Point(8, 136);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new Size(82, 20);
            labelControl17.TabIndex = 40;
            labelControl17.Text = "Has. Tesis No :";
            // 
            // TxtUtsToken
            // 
            TxtUtsToken.Location = new Point(96, 110);
            TxtUtsToken.Name = "TxtUtsToken";
            TxtUtsToken.Properties.PasswordChar = '*';
            TxtUtsToken.Size = new Size(182, 20);
            TxtUtsToken.TabIndex = 4;
            // 
            // labelControl16
            // 
            labelControl16.Appearance.BorderColor = Color.Silver;
            labelControl16.Appearance.Options.UseBorderColor = true;
            labelControl16.Appearance.Options.UseTextOptions = true;
            labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl16.Location = new Point(8, 110);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new Size(82, 20);
            labelControl16.TabIndex = 40;
            labelControl16.Text = "ÜTS Token No :";
            // 
            // TxtBelgeNo
            // 
            TxtBelgeNo.Location = new Point(96, 84);
            TxtBelgeNo.Name = "TxtBelgeNo";
            TxtBelgeNo.Size = new Size(182, 20);
            TxtBelgeNo.TabIndex = 3;
            // 
            // labelControl14
            // 
            labelControl14.Appearance.BorderColor = Color.Silver;
            labelControl14.Appearance.Options.UseBorderColor = true;
            labelControl14.Appearance.Options.UseTextOptions = true;
            labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl14.Location = new Point(8, 84);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new Size(82, 20);
            labelControl14.TabIndex = 40;
            labelControl14.Text = "Belge No :";
            // 
            // TxtMesulMudur
            // 
            TxtMesulMudur.Location = new Point(96, 58);
            TxtMesulMudur.Name = "TxtMesulMudur";
            TxtMesulMudur.Size = new Size(182, 20);
            TxtMesulMudur.TabIndex = 2;
            // 
            // labelControl13
            // 
            labelControl13.Appearance.BorderColor = Color.Silver;
            labelControl13.Appearance.Options.UseBorderColor = true;
            labelControl13.Appearance.Options.UseTextOptions = true;
            labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl13.Location = new Point(8, 58);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new Size(82, 20);
            labelControl13.TabIndex = 40;
            labelControl13.Text = "Mesül Müdür  :";
            // 
            // TxtTesSifre
            // 
            TxtTesSifre.Location = new Point(96, 32);
            TxtTesSifre.Name = "TxtTesSifre";
            TxtTesSifre.Properties.PasswordChar = '*';
            TxtTesSifre.Size = new Size(182, 20);
            TxtTesSifre.TabIndex = 1;
            // 
            // labelControl12
            // 
            labelControl12.Appearance.BorderColor = Color.Silver;
            labelControl12.Appearance.Options.UseBorderColor = true;
            labelControl12.Appearance.Options.UseTextOptions = true;
            labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl12.Location = new Point(8, 32);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new Size(82, 20);
            labelControl12.TabIndex = 40;
            labelControl12.Text = "Şifre :";
            // 
            // TxtTesisNo
            // 
            TxtTesisNo.Location = new Point(96, 6);
            TxtTesisNo.Name = "TxtTesisNo";
            TxtTesisNo.Size = new Size(182, 20);
            TxtTesisNo.TabIndex = 0;
            // 
            // labelControl11
            // 
            labelControl11.Appearance.BorderColor = Color.Silver;
            labelControl11.Appearance.Options.UseBorderColor = true;
            labelControl11.Appearance.Options.UseTextOptions = true;
            labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl11.Location = new Point(8, 6);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new Size(82, 20);
            labelControl11.TabIndex = 40;
            labelControl11.Text = "Tesis No :";
            // 
            // navigationPage6
            // 
            navigationPage6.Caption = "Açık Rıza Metni";
            navigationPage6.Controls.Add(hyperlinkLabelControl1);
            navigationPage6.Controls.Add(TxtSiteRizaMetni);
            navigationPage6.Controls.Add(labelControl22);
            navigationPage6.Controls.Add(textEdit1);
            navigationPage6.Controls.Add(labelControl21);
            navigationPage6.Controls.Add(labelControl20);
            navigationPage6.Controls.Add(TxtRizaMetni);
            navigationPage6.Name = "navigationPage6";
            navigationPage6.Size = new Size(925, 426);
            // 
            // hyperlinkLabelControl1
            // 
            hyperlinkLabelControl1.Location = new Point(632, 194);
            hyperlinkLabelControl1.Name = "hyperlinkLabelControl1";
            hyperlinkLabelControl1.Size = new Size(144, 13);
            hyperlinkLabelControl1.TabIndex = 36;
            hyperlinkLabelControl1.Text = "KVKK AÇIK RIZA METNİ İNDİR";
            hyperlinkLabelControl1.Click += new EventHandler(hyperlinkLabelControl1_Click);
            // 
            // TxtSiteRizaMetni
            // 
            TxtSiteRizaMetni.Location = new Point(654, 157);
            TxtSiteRizaMetni.Name = "TxtSiteRizaMetni";
            TxtSiteRizaMetni.Size = new Size(264, 20);
            TxtSiteRizaMetni.TabIndex = 34;
            // 
            // labelControl22
            // 
            labelControl22.Appearance.BorderColor = Color.Silver;
            labelControl22.Appearance.Options.UseBorderColor = true;
            labelControl22.Appearance.Options.UseTextOptions = true;
            labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl22.Location = new Point(551, 156);
            labelControl22.Name = "labelControl22";
            labelControl22.Size = new Size(97, 20);
            labelControl22.TabIndex = 35;
            labelControl22.Text = "Site Rıza Metni :";
            // 
            // textEdit1
            // 
            textEdit1.EditValue = resources.GetString("textEdit1.EditValue");
            textEdit1.Location = new Point(551, 33);
            textEdit1.Name = "textEdit1";
            textEdit1.Properties.ReadOnly = true;
            textEdit1.Size = new Size(367, 20);
            textEdit1.TabIndex = 2;
            textEdit1.Click += new EventHandler(textEdit1_Click);
            // 
            // labelControl21
            // 
            labelControl21.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            labelControl21.Appearance.ForeColor = Color.Red;
            labelControl21.Appearance.Options.UseFont = true;
            labelControl21.Appearance.Options.UseForeColor = true;
            labelControl21.Location = new Point(552, 59);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new Size(366, 91);
            labelControl21.TabIndex = 1;
            labelControl21.Text = resources.GetString("labelControl21.Text");
            labelControl21.Click += new EventHandler(labelControl21_Click);
            // 
            // labelControl20
            // 
            labelControl20.Location = new Point(551, 14);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new Size(110, 13);
            labelControl20.TabIndex = 1;
            labelControl20.Text = "Örnek Açık Rıza Metni :";
            // 
            // TxtRizaMetni
            // 
            TxtRizaMetni.EditValue = resources.GetString("TxtRizaMetni.EditValue");
            TxtRizaMetni.Location = new Point(12, 12);
            TxtRizaMetni.Name = "TxtRizaMetni";
            TxtRizaMetni.Size = new Size(534, 400);
            TxtRizaMetni.TabIndex = 0;
            // 
            // BtnKapat
            // 
            BtnKapat.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnKapat.ImageOptions.ImageIndex = 1;
            BtnKapat.Location = new Point(939, 23);
            BtnKapat.Name = "BtnKapat";
            BtnKapat.Size = new Size(87, 35);
            BtnKapat.TabIndex = 1;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += new EventHandler(BtnKapat_Click);
            // 
            // BtnKaydet
            // 
            BtnKaydet.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnKaydet.ImageOptions.ImageIndex = 0;
            BtnKaydet.Location = new Point(846, 23);
            BtnKaydet.Name = "BtnKaydet";
            BtnKaydet.Size = new Size(87, 35);
            BtnKaydet.TabIndex = 0;
            BtnKaydet.Text = "Kaydet";
            BtnKaydet.Click += new EventHandler(BtnKaydet_Click);
            // 
            // GrupMenu
            // 
            GrupMenu.Controls.Add(BtnKapat);
            GrupMenu.Controls.Add(BtnKaydet);
            GrupMenu.Dock = DockStyle.Bottom;
            GrupMenu.Location = new Point(0, 521);
            GrupMenu.Name = "GrupMenu";
            GrupMenu.Size = new Size(1031, 63);
            GrupMenu.TabIndex = 2;
            GrupMenu.Text = "Menü";
            // 
            // lblcari
            // 
            lblcari.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            lblcari.Appearance.Options.UseFont = true;
            lblcari.Appearance.Options.UseTextOptions = true;
            lblcari.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblcari.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblcari.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            lblcari.Dock = DockStyle.Top;
            lblcari.ImageOptions.Alignment = ContentAlignment.MiddleLeft;
            lblcari.Location = new Point(0, 0);
            lblcari.Name = "lblcari";
            lblcari.Size = new Size(1031, 49);
            lblcari.TabIndex = 0;
            lblcari.Text = "Program Ayarları";
            // 
            // LinkUyelik
            // 
            LinkUyelik.Location = new Point(4, 116);
            LinkUyelik.Name = "LinkUyelik";
            LinkUyelik.Size = new Size(95, 13);
            LinkUyelik.TabIndex = 39;
            LinkUyelik.Text = "Üyelik için Tıklayınız.";
            LinkUyelik.Click += new EventHandler(LinkUyelik_Click);
            // 
            // FrmAyarlar
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1031, 584);
            Controls.Add(navigationPane1);
            Controls.Add(GrupMenu);
            Controls.Add(lblcari);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmAyarlar";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Medikal Otomasyon - Ayarlar";
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)LookKasa.Properties).EndInit();
            navigationPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)LookDepo.Properties).EndInit();
            navigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)navigationPane1).EndInit();
            navigationPane1.ResumeLayout(false);
            navigationPage1.ResumeLayout(false);
            navigationPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TxtSube.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Txtİlce.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Txtİl.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtYetkiliKisi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFirmaAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ToggleGuncelle.Properties).EndInit();
            navigationPage4.ResumeLayout(false);
            navigationPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TxtSifre.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtKullaniciAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtGondericiAdi.Properties).EndInit();
            navigationPage5.ResumeLayout(false);
            navigationPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TxtHasTesKod2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtHasTesKod1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtHasTesKod.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtUtsToken.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtBelgeNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtMesulMudur.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtTesSifre.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtTesisNo.Properties).EndInit();
            navigationPage6.ResumeLayout(false);
            navigationPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TxtSiteRizaMetni.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtRizaMetni.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)GrupMenu).EndInit();
            GrupMenu.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Replaces the designer navigation with a themed shell that holds a status line, five tabs
        /// and an action bar. Code below reaches into tabs by position: 1 is sales and cash
        /// register, 2 is SMS, 3 is Medula and ÜTS, and 4 is KVKK. Changing the order of the page
        /// calls shifts those indexes.
        /// </summary>
        private void TasarimHazirla()
        {
            var shell = new Shell(this, "Ayarlar", "İşletmenize ait ayarları yönetin.\nDeğişiklikleri kaydetmeden önce bilgileri kontrol edin.");
            var tabs = new SapphireTabs
            {
                Name = "AyarSekmeleri",
                Dock = DockStyle.Fill,
                Font = new Font("Segoe UI", 10),
                DrawMode = TabDrawMode.OwnerDrawFixed,
                Padding = new Point(12, 8),
                SizeMode = TabSizeMode.Normal
            };
            // Tabs are owner-drawn: the selected tab is filled with the painted accent colour and
            // the others with Ink. Text is centred, and a focus rectangle is drawn only when the
            // tab has keyboard focus.
            tabs.DrawItem += (s, e) =>
            {
                var p = tabs.TabPages[e.Index];
                using (var b = new SolidBrush(e.Index == tabs.SelectedIndex ? SapphireTheme.Paint(Color.FromArgb(0, 101, 201)) : Ink))
                    e.Graphics.FillRectangle(b, e.Bounds);
                TextRenderer.DrawText(e.Graphics, p.Text, tabs.Font, e.Bounds, SapphireAuxiliaryTheme.Text, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                if ((e.State & DrawItemState.Focus) != 0) ControlPaint.DrawFocusRectangle(e.Graphics, e.Bounds);
            };
            shell.Content.Controls.Add(tabs);
            yuklemeDurumu = SapphireAuxiliaryTheme.Label("Depo ve kasa seçenekleri yükleniyor…");
            yuklemeDurumu.Name = "AyarYuklemeDurumu";
            yuklemeDurumu.Dock = DockStyle.Top;
            yuklemeDurumu.Height = 30;
            shell.Content.Controls.Add(yuklemeDurumu);
            // Builds one tab with a scrolling panel as its only child, so later code can reach
            // that panel through Controls[0]. Inside is a two-column table with one 80-pixel row
            // per pair of editors.
            Action<string, TextEdit[], string[]> page = (title, edits, labels) =>
            {
                var tab = new TabPage(title) { BackColor = Ink, Padding = new Padding(8) };
                var scroll = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Ink };
                tab.Controls.Add(scroll);
                tabs.TabPages.Add(tab);
                // The row count rounds up. Example: 5 editors give (5+1)/2 = 3 rows and a height
                // of 3*80+8 = 248; 2 editors give 1 row and a height of 88.
                var table = new TableLayoutPanel
                {
                    Dock = DockStyle.Top,
                    ColumnCount = 2,
                    RowCount = (edits.Length + 1) / 2,
                    Height = ((edits.Length + 1) / 2 * 80) + 8,
                    Padding = new Padding(4)
                };
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
                for (int i = 0; i < edits.Length; i++)
                {
                    // The cell TabIndex follows the order of the editors, and each editor is the
                    // only field in its cell, so tabbing moves through the fields in list order.
                    var cell = new Panel { Dock = DockStyle.Fill, Margin = new Padding(8, 4, 8, 6), TabIndex = i };
                    var cap = SapphireAuxiliaryTheme.Label(labels[i], 9, true); cap.Dock = DockStyle.Top; cap.Height = 25;
                    edits[i].TabIndex = 0;
                    var fieldPanel = Field(edits[i]); fieldPanel.Dock = DockStyle.Bottom; fieldPanel.Height = 44;
                    cell.Controls.Add(fieldPanel); cell.Controls.Add(cap);
                    // An even index starts a new row. Item i goes to column i%2 and row i/2, so
                    // the fifth editor (i=4) lands in column 0 of row 2.
                    if (i % 2 == 0) table.RowStyles.Add(new RowStyle(SizeType.Absolute, 80));
                    table.Controls.Add(cell, i % 2, i / 2);
                }
                scroll.Controls.Add(table);
                // On resize, the table and row heights are recomputed with shell.Px, which keeps
                // the 80-pixel rows consistent with the shell's scaling.
                shell.Content.Resize += (s, e) =>
                {
                    table.Height = shell.Px((edits.Length + 1) / 2 * 80 + 8);
                    foreach (RowStyle r in table.RowStyles) r.Height = shell.Px(80);
                };
            };
            page("İşletme", new[] { TxtFirmaAdi, TxtYetkiliKisi, Txtİl, Txtİlce, TxtSube }, new[] { "Firma Adı", "Yetkili Kişi", "İl", "İlçe", "Şube" });
            page("Satış ve Kasa", new[] { LookDepo, LookKasa }, new[] { "Varsayılan Depo", "Varsayılan Kasa" });
            // Applies the lookup styling after both lookups have been placed in their tab.
            SapphireAuxiliaryTheme.Lookup(LookDepo);
            SapphireAuxiliaryTheme.Lookup(LookKasa);
            var updatePanel = new Panel { Dock = DockStyle.Bottom, Height = 52, Padding = new Padding(8), BackColor = Ink };
            ToggleGuncelle.Visible = true; ToggleGuncelle.Dock = DockStyle.Right; ToggleGuncelle.Width = 140; ToggleGuncelle.Properties.Appearance.ForeColor = SapphireAuxiliaryTheme.Text;
            updatePanel.Controls.Add(ToggleGuncelle);
            var updateLabel = SapphireAuxiliaryTheme.Label("Açılışta Güncelleme Kontrolü"); updateLabel.Dock = DockStyle.Fill;
            updatePanel.Controls.Add(updateLabel);
            // WinForms docks controls from the highest child index down. Moving the toggle to
            // index 1 leaves the Fill label at index 0, so the label is docked last and takes only
            // the space left of the toggle.
            updatePanel.Controls.SetChildIndex(ToggleGuncelle, 1);
            ((Panel)tabs.TabPages[1].Controls[0]).Controls.Add(updatePanel);
            page("SMS", new[] { TxtGondericiAdi, TxtKullaniciAdi, TxtSifre }, new[] { "Gönderici Başlığı", "SMS Kullanıcı Adı", "SMS Parolası" });
            page("Medula ve ÜTS", new[] { TxtTesisNo, TxtTesSifre, TxtMesulMudur, TxtBelgeNo, TxtUtsToken, TxtHasTesKod, TxtHasTesKod1, TxtHasTesKod2 },
                new[] { "Tesis No", "Tesis Parolası", "Mesul Müdür", "Belge No", "ÜTS Token", "Hastane Tesis Kodu", "Hastane Tesis Kodu 2", "Hastane Tesis Kodu 3" });
            // The checkbox reuses the CheckUts_CheckedChanged handler wired by the designer.
            // Resetting it to unchecked keeps the token masked when the form opens.
            CheckUts.Visible = true; CheckUts.Text = "ÜTS token göster"; CheckUts.Dock = DockStyle.Bottom; CheckUts.Height = 32; CheckUts.ForeColor = SapphireAuxiliaryTheme.Text;
            ((Panel)tabs.TabPages[3].Controls[0]).Controls.Add(CheckUts); CheckUts.Checked = false;
            page("KVKK", new[] { TxtSiteRizaMetni }, new[] { "Açık Rıza Metni Web Adresi" });
            // Controls[0] is the scrolling panel created by page; it already holds the table with
            // the web address field.
            var kvkkTab = (Panel)tabs.TabPages[4].Controls[0];
            var consentPanel = new Panel { Dock = DockStyle.Top, Height = 170, Padding = new Padding(8), BackColor = Ink };
            var consentField = Field(TxtRizaMetni); consentField.Dock = DockStyle.Fill;
            var consentLabel = SapphireAuxiliaryTheme.Label("Açık Rıza Metni", 9, true); consentLabel.Dock = DockStyle.Top; consentLabel.Height = 26;
            consentPanel.Controls.Add(consentField); consentPanel.Controls.Add(consentLabel);
            kvkkTab.Controls.Add(consentPanel);
            hyperlinkLabelControl1.Text = "KVKK Metnini İndir"; LinkUyelik.Text = "SMS Üyelik Başvurusu";
            hyperlinkLabelControl1.Appearance.ForeColor = LinkUyelik.Appearance.ForeColor = Accent;
            var linkRow = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 }; hyperlinkLabelControl1.Visible = true; hyperlinkLabelControl1.Margin = new Padding(8);
            linkRow.Controls.Add(hyperlinkLabelControl1);
            kvkkTab.Controls.Add(linkRow);
            // Afterwards the children are the link row, the consent panel and the table at indexes
            // 0 to 2. Because docking starts from the highest index, the address table sits at the
            // top, the consent text below it and the download link below that.
            kvkkTab.Controls.SetChildIndex(linkRow, 0); kvkkTab.Controls.SetChildIndex(consentPanel, 1); kvkkTab.Controls.SetChildIndex(kvkkTab.Controls[2], 2);
            var membershipRow = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 }; LinkUyelik.Visible = true; LinkUyelik.Margin = new Padding(8);
            membershipRow.Controls.Add(LinkUyelik);
            ((Panel)tabs.TabPages[2].Controls[0]).Controls.Add(membershipRow);
            TxtSifre.Properties.UseSystemPasswordChar = true; TxtTesSifre.Properties.UseSystemPasswordChar = true; TxtUtsToken.Properties.PasswordChar = '*';
            // The retry button is looked up by this Name in Yukle, so the two must stay the same.
            var retry = new SimpleButton { Name = "BtnAyarYenidenYukle", Text = "Yeniden Yükle", TabIndex = 30 }; retry.Click += (s, e) => Yukle();
            foreach (var button in new[] { retry, BtnKaydet, BtnKapat })
            {
                // Re-parenting moves the designer buttons out of the old bottom group into the
                // shell's action bar.
                button.Parent = shell.Actions; button.Visible = true; button.Dock = DockStyle.None;
                SapphireAuxiliaryTheme.Button(button, button == BtnKaydet);
            }
            // Positions are measured from the right edge. With an action bar 800 pixels wide,
            // Kaydet spans 662 to 796 and Kapat spans 526 to 652. They are also set once right
            // away, because the size may already be final before any Resize event fires.
            shell.Actions.Resize += (s, e) =>
            {
                retry.SetBounds(4, 8, 146, 42);
                BtnKapat.SetBounds(shell.Actions.Width - 274, 8, 126, 42);
                BtnKaydet.SetBounds(shell.Actions.Width - 138, 8, 134, 42);
            };
            retry.SetBounds(4, 8, 146, 42); BtnKapat.SetBounds(shell.Actions.Width - 274, 8, 126, 42); BtnKaydet.SetBounds(shell.Actions.Width - 138, 8, 134, 42);
            // Pressing Escape clicks Kapat, which goes through the same unsaved-changes check on
            // FormClosing.
            CancelButton = BtnKapat;
        }

        /// <summary>
        /// Called from Shown and from the retry button. A call made while a load is still running
        /// returns at once.
        /// </summary>
        private async void Yukle()
        {
            if (islem.Mesgul) return;
            yuklemeDurumu.Text = "Depo ve kasa seçenekleri yükleniyor…"; yuklemeDurumu.Visible = true;
            // The first delegate opens its own short-timeout context, checks the administrator
            // again and reads both tables without change tracking, sorted by name. The result is
            // packed into a two-element array: index 0 holds depots and index 1 holds registers.
            islem.Baslat(() =>
            {
                using (var c = AyarBaglantisi())
                {
                    KullaniciGuvenlikTool.YoneticiDogrula(c);
                    object[] r = new object[2];
                    r[0] = c.Depolar.AsNoTracking().OrderBy(x => x.DepoAdi).Select(x => new Secim { Id = x.Id, DepoKodu = x.DepoKodu, DepoAdi = x.DepoAdi }).ToList();
                    r[1] = c.Kasalar.AsNoTracking().OrderBy(x => x.KasaAdi).Select(x => new Secim { Id = x.Id, KasaKodu = x.KasaKodu, KasaAdi = x.KasaAdi }).ToList();
                    return r;
                }
            }, data =>
            {
                var value = (object[])data;
                // Both lookups switch to the Id value before data is bound. This matches the
                // integer Ids that SecimBul returns and that the save check parses.
                LookDepo.Properties.ValueMember = LookKasa.Properties.ValueMember = "Id";
                LookDepo.Properties.DataSource = value[0];
                LookKasa.Properties.DataSource = value[1];
                LookDepo.EditValue = SecimBul((List<Secim>)value[0], SettingsTool.AyarOku(SettingsTool.Ayarlar.SatisAyarlar_VarsayinlanDepo), true);
                LookKasa.EditValue = SecimBul((List<Secim>)value[1], SettingsTool.AyarOku(SettingsTool.Ayarlar.KasaAyarlar_VarsayinlanKasa), false);
                ready = true;
                BtnKaydet.Enabled = true;
                // The retry button is found by name because it is a local variable in
                // TasarimHazirla; it stays disabled once a load has succeeded.
                var retry = Controls.Find("BtnAyarYenidenYukle", true).FirstOrDefault();
                if (retry != null) retry.Enabled = false;
                // Only the first successful load sets the baseline, so a later reload cannot hide
                // edits made earlier.
                if (initial == null) initial = Degerler();
                yuklemeDurumu.Visible = false;
            }, "Ayar seçenekleri yüklenemedi. Bağlantınızı kontrol edip Yeniden Yükle düğmesini kullanınız.");
            // The form may be closed while this await is pending, so IsDisposed is checked before
            // the status line is touched.
            await islem.Yukleme;
            if (!IsDisposed && !ready) yuklemeDurumu.Text = "Seçenekler yüklenemedi. Bağlantınızı kontrol edip Yeniden Yükle düğmesine basınız.";
        }

        /// <summary>
        /// Resolves a stored setting to a row Id. An integer that matches an existing Id is used
        /// directly. Otherwise the value is compared with the depot or register codes, and only a
        /// single match is accepted. Example: stored "7" with a row of Id 7 gives 7; stored "D01"
        /// matching one code with Id 3 gives 3; two rows coded "D01" give null and the lookup stays
        /// empty.
        /// </summary>
        private object SecimBul(List<Secim> rows, string value, bool depot)
        {
            if (int.TryParse(value, out var id) && rows.Any(x => x.Id == id)) return id;
            // Take(2) stops the scan as soon as a second match proves the code ambiguous.
            var matches = rows.Where(x => (depot ? x.DepoKodu : x.KasaKodu) == value).Take(2).ToList();
            return matches.Count == 1 ? (object)matches[0].Id : null;
        }

        /// <summary>
        /// Collects every value the form saves. The same call serves both the save package and the
        /// unsaved-changes comparison, so adding a key here also adds it to that check.
        /// </summary>
        private Dictionary<SettingsTool.Ayarlar, string> Degerler()
        {
            var data = new Dictionary<SettingsTool.Ayarlar, string>();
            foreach (var field in AlanEslesmeleri()) data[field.Key] = field.Value.Text;
            // An empty lookup becomes "" through Convert.ToString. When saved, the value is the
            // row Id as text, not the code.
            data[SettingsTool.Ayarlar.SatisAyarlar_VarsayinlanDepo] = Convert.ToString(LookDepo.EditValue);
            data[SettingsTool.Ayarlar.KasaAyarlar_VarsayinlanKasa] = Convert.ToString(LookKasa.EditValue);
            // bool.ToString writes "True" or "False".
            data[SettingsTool.Ayarlar.GenelAyarlar_GuncellemeKontrol] = ToggleGuncelle.IsOn.ToString();
            return data;
        }

        /// <summary>
        /// Builds a new map on each call, pairing each of the 18 text settings with its editor. A
        /// new text setting needs an entry here and a matching AyarOku line in the constructor;
        /// otherwise it is either not saved or not loaded.
        /// </summary>
        private Dictionary<SettingsTool.Ayarlar, TextEdit> AlanEslesmeleri()
        {
            return new Dictionary<SettingsTool.Ayarlar, TextEdit>
            {
                { SettingsTool.Ayarlar.GenelAyarlar_FirmaAdi, TxtFirmaAdi },
                { SettingsTool.Ayarlar.GenelAyarlar_YetkiliKisi, TxtYetkiliKisi },
                { SettingsTool.Ayarlar.GenelAyarlar_İl, Txtİl },
                { SettingsTool.Ayarlar.GenelAyarlar_İlce, Txtİlce },
                { SettingsTool.Ayarlar.GenelAyarlar_Sube, TxtSube },
                { SettingsTool.Ayarlar.SmsAyarlar_GondericiAdi, TxtGondericiAdi },
                { SettingsTool.Ayarlar.SmsAyarlar_KullaniciAdi, TxtKullaniciAdi },
                { SettingsTool.Ayarlar.SmsAyarlar_Sifre, TxtSifre },
                { SettingsTool.Ayarlar.MedulaAyarlar_TesisNo, TxtTesisNo },
                { SettingsTool.Ayarlar.MedulaAyarlar_Sifre, TxtTesSifre },
                { SettingsTool.Ayarlar.MedulaAyarlar_MesulMedur, TxtMesulMudur },
                { SettingsTool.Ayarlar.MedulaAyarlar_BelgeNo, TxtBelgeNo },
                { SettingsTool.Ayarlar.MedulaAyarlar_UtsToken, TxtUtsToken },
                { SettingsTool.Ayarlar.MedulaAyarlar_HasTesisNo, TxtHasTesKod },
                { SettingsTool.Ayarlar.MedulaAyarlar_HasTesisNo1, TxtHasTesKod1 },
                { SettingsTool.Ayarlar.MedulaAyarlar_HasTesisNo2, TxtHasTesKod2 },
                { SettingsTool.Ayarlar.AcikRizaMetni_Metni, TxtRizaMetni },
                { SettingsTool.Ayarlar.AcikRizaMetni_SiteMetni, TxtSiteRizaMetni }
            };
        }
    }
}
