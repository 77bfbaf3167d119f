/*
 * A small DevExpress form that looks up the company's e-invoice credit usage. Clicking the query
 * button reads the saved tax or ID number, checks it, and calls the service with an authorized
 * scope. The reply's customer name, company, tax number and used incoming, outgoing and e-archive
 * invoice counts then fill read-only text boxes. Each click builds its own client from the stored
 * factory and aborts it at the end. Any failure, including a rejected reply, ends in one warning
 * message.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DalvoTix.HizliService;
using DalvoTix.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DalvoTix.E_Fatura
{
    public class FrmDetay : XtraForm
    {
        /// <summary>
        /// Called once per query click, so no client outlives a single request.
        /// </summary>
        private readonly Func<HizliServiceClient> istemciOlustur;
        private IContainer components;
        private LabelControl lblcari;
        private GroupControl GrupMenu;
        private SimpleButton BtnKapat;
        private SimpleButton BtnKaydet;
        private GroupControl groupControl1;
        private TextEdit TxtVergi;
        private LabelControl labelControl3;
        private TextEdit TxtFirmaAdi;
        private LabelControl labelControl2;
        private TextEdit TxtSoyadi;
        private LabelControl labelControl1;
        private TextEdit TxtAdi;
        private LabelControl labelControl21;
        private TextEdit TxtGidenEArsivMiktar;
        private LabelControl labelControl7;
        private TextEdit TxtGidenFatMiktar;
        private LabelControl labelControl6;
        private TextEdit TxtGelenFatMiktar;
        private LabelControl labelControl5;
        private LabelControl labelControl25;

        public FrmDetay() : this(() => new HizliServiceClient())
        {
        }

        /// <summary>
        /// The internal overload lets a different client factory be passed in; the public
        /// constructor supplies one that simply creates a new client.
        /// </summary>
        internal FrmDetay(Func<HizliServiceClient> istemciOlustur)
        {
            this.istemciOlustur = istemciOlustur;
            InitializeComponent();
            // Runs after InitializeComponent, so the helper receives the form with all its
            // controls already created.
            EFaturaEkranTool.Hazirla(this);
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            // A missing setting becomes null rather than throwing, and is then rejected by the
            // validity check.
            string vergiNo = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Vergi)?.Trim();
            if (!EFaturaEkranTool.KimlikGecerli(vergiNo))
            {
                OrtakMesaj.Uyari(
                    "Hızlı Bilişim E-Fatura Ayarları ekranında firmanın VKN / T.C. kimlik numarasını kaydediniz.",
                    "Uyarı");
                return;
            }

            // Declared outside the try so the finally block can reach it; it stays null if the
            // factory itself throws.
            HizliServiceClient hizli = null;

            try
            {
                hizli = istemciOlustur();

                using (HizliApiManager.CreateAuthorizedScope(hizli))
                {
                    EntResponseUser response = hizli.KalanKontorSorgula(
                        vergiNo,
                        BirimTuru.FaturaAdedi);
                    DetayGoster(response);
                }
            }
            catch (Exception)
            {
                OrtakMesaj.Uyari(
                    "Kontör ayrıntıları alınamadı. Hızlı Bilişim bağlantısını ve hesap yetkisini kontrol ediniz.",
                    "Uyarı");
            }
            finally
            {
                // Reached on success and failure alike, so the client is always ended after each
                // query.
                hizli?.Abort();
            }
        }

        private void DetayGoster(EntResponseUser response)
        {
            // A failed or incomplete reply is thrown, so the caller's catch shows the same warning
            // and the text boxes keep their previous values.
            if (response == null || !response.IsSucceeded || response.musteriBilgileri == null || response.sonucVerisi == null)
            {
                throw new InvalidOperationException("Kontör ayrıntıları doğrulanamadı.");
            }

            MusteriBilgileri musteri = response.musteriBilgileri;
            KrediSonucu sonuc = response.sonucVerisi;

            TxtAdi.Text = musteri.Adi;
            TxtSoyadi.Text = musteri.Soyadi;
            TxtFirmaAdi.Text = musteri.FirmaAdi;
            TxtVergi.Text = musteri.VergiNoTCKimlikNo;
            // A count of 12 is shown as "12 Adet".
            TxtGelenFatMiktar.Text = sonuc.harcananGelenFaturaMiktari + " Adet";
            TxtGidenFatMiktar.Text = sonuc.harcananGidenFaturaMiktari + " Adet";
            TxtGidenEArsivMiktar.Text = sonuc.harcananEArsivFaturaMiktari + " Adet";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every text box is read-only, and the "Sorgula" button runs BtnKaydet_Click.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmDetay));
            lblcari = new LabelControl();
            GrupMenu = new GroupControl();
            BtnKapat = new SimpleButton();
            BtnKaydet = new SimpleButton();
            groupControl1 = new GroupControl();
            TxtGidenEArsivMiktar = new TextEdit();
            labelControl7 = new LabelControl();
            TxtGidenFatMiktar = new TextEdit();
            labelControl6 = new LabelControl();
            TxtGelenFatMiktar = new TextEdit();
            labelControl5 = new LabelControl();
            TxtVergi = new TextEdit();
            labelControl3 = new LabelControl();
            TxtFirmaAdi = new TextEdit();
            labelControl2 = new LabelControl();
            TxtSoyadi = new TextEdit();
            labelControl1 = new LabelControl();
            TxtAdi = new TextEdit();
            labelControl21 = new LabelControl();
            labelControl25 = new LabelControl();
            ((ISupportInitialize)GrupMenu).BeginInit();
            GrupMenu.SuspendLayout();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)TxtGidenEArsivMiktar.Properties).BeginInit();
            ((ISupportInitialize)TxtGidenFatMiktar.Properties).BeginInit();
            ((ISupportInitialize)TxtGelenFatMiktar.Properties).BeginInit();
            ((ISupportInitialize)TxtVergi.Properties).BeginInit();
            ((ISupportInitialize)TxtFirmaAdi.Properties).BeginInit();
            ((ISupportInitialize)TxtSoyadi.Properties).BeginInit();
            ((ISupportInitialize)TxtAdi.Properties).BeginInit();
            SuspendLayout();
            // 
            // lblcari
            // 
            lblcari.Appearance.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            lblcari.Appearance.Options.UseFont = true;
            lblcari.Appearance.Options.UseTextOptions = true;
            lblcari.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lblcari.AutoSizeMode = LabelAutoSizeMode.None;
            lblcari.BorderStyle = BorderStyles.NoBorder;
            lblcari.Dock = DockStyle.Top;
            lblcari.ImageOptions.Alignment = ContentAlignment.MiddleLeft;
            lblcari.Location = new Point(0, 0);
            lblcari.Name = "lblcari";
            lblcari.Size = new Size(286, 49);
            lblcari.TabIndex = 1;
            lblcari.Text = "Fatura Detayları";
            // 
            // GrupMenu
            // 
            GrupMenu.Controls.Add(labelControl25);
            GrupMenu.Controls.Add(BtnKapat);
            GrupMenu.Controls.Add(BtnKaydet);
            GrupMenu.Dock = DockStyle.Bottom;
            GrupMenu.Location = new Point(0, 258);
            GrupMenu.Name = "GrupMenu";
            GrupMenu.Size = new Size(286, 63);
            GrupMenu.TabIndex = 4;
            GrupMenu.Text = "Menü";
            // 
            // BtnKapat
            // 
            BtnKapat.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnKapat.ImageOptions.ImageIndex = 1;
            BtnKapat.Location = new Point(194, 23);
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
            BtnKaydet.Location = new Point(101, 23);
            BtnKaydet.Name = "BtnKaydet";
            BtnKaydet.Size = new Size(87, 35);
            BtnKaydet.TabIndex = 0;
            BtnKaydet.Text = "Sorgula";
            BtnKaydet.Click += new EventHandler(BtnKaydet_Click);
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(TxtGidenEArsivMiktar);
            groupControl1.Controls.Add(labelControl7);
            groupControl1.Controls.Add(TxtGidenFatMiktar);
            groupControl1.Controls.Add(labelControl6);
            groupControl1.Controls.Add(TxtGelenFatMiktar);
            groupControl1.Controls.Add(labelControl5);
            groupControl1.Controls.Add(TxtVergi);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(TxtFirmaAdi);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(TxtSoyadi);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(TxtAdi);
            groupControl1.Controls.Add(labelControl21);
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Location = new Point(0, 49);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(286, 209);
            groupControl1.TabIndex = 5;
            groupControl1.Text = "E-Fatura Detayları";
            // 
            // TxtGidenEArsivMiktar
            // 
            TxtGidenEArsivMiktar.Location = new Point(93, 180);
            TxtGidenEArsivMiktar.Name = "TxtGidenEArsivMiktar";
            TxtGidenEArsivMiktar.Properties.ReadOnly = true;
            TxtGidenEArsivMiktar.Size = new Size(182, 20);
            TxtGidenEArsivMiktar.TabIndex = 57;
            // 
            // labelControl7
            // 
            labelControl7.Appearance.BorderColor = Color.Silver;
            labelControl7.Appearance.Options.UseBorderColor = true;
            labelControl7.Appearance.Options.UseTextOptions = true;
            labelControl7.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl7.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl7.BorderStyle = BorderStyles.Simple;
            labelControl7.Location = new Point(5, 179);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new Size(82, 20);
            labelControl7.TabIndex = 58;
            labelControl7.Text = "Giden E-Arşiv :";
            // 
            // TxtGidenFatMiktar
            // 
            TxtGidenFatMiktar.Location = new Point(93, 154);
            TxtGidenFatMiktar.Name = "TxtGidenFatMiktar";
            TxtGidenFatMiktar.Properties.ReadOnly = true;
            TxtGidenFatMiktar.Size = new Size(182, 20);
            TxtGidenFatMiktar.TabIndex = 57;
            // 
            // labelControl6
            // 
            labelControl6.Appearance.BorderColor = Color.Silver;
            labelControl6.Appearance.Options.UseBorderColor = true;
            labelControl6.Appearance.Options.UseTextOptions = true;
            labelControl6.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl6.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl6.BorderStyle = BorderStyles.Simple;
            labelControl6.Location = new Point(5, 153);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(82, 20);
            labelControl6.TabIndex = 58;
            labelControl6.Text = "Giden Fatura :";
            // 
            // TxtGelenFatMiktar
            // 
            TxtGelenFatMiktar.Location = new Point(93, 128);
            TxtGelenFatMiktar.Name = "TxtGelenFatMiktar";
            TxtGelenFatMiktar.Properties.ReadOnly = true;
            TxtGelenFatMiktar.Size = new Size(182, 20);
            TxtGelenFatMiktar.TabIndex = 57;
            // 
            // labelControl5
            // 
            labelControl5.Appearance.BorderColor = Color.Silver;
            labelControl5.Appearance.Options.UseBorderColor = true;
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl5.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl5.BorderStyle = BorderStyles.Simple;
            labelControl5.Location = new Point(5, 127);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(82, 20);
            labelControl5.TabIndex = 58;
            labelControl5.Text = "Gelen Fatura :";
            // 
            // TxtVergi
            // 
            TxtVergi.Location = new Point(93, 102);
            TxtVergi.Name = "TxtVergi";
            TxtVergi.Properties.ReadOnly = true;
            TxtVergi.Size = new Size(182, 20);
            TxtVergi.TabIndex = 57;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.BorderColor = Color.Silver;
            labelControl3.Appearance.Options.UseBorderColor = true;
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl3.BorderStyle = BorderStyles.Simple;
            labelControl3.Location = new Point(5, 101);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(82, 20);
            labelControl3.TabIndex = 58;
            labelControl3.Text = "Firma TC/Vergi :";
            // 
            // TxtFirmaAdi
            // 
            TxtFirmaAdi.Location = new Point(93, 76);
            TxtFirmaAdi.Name = "TxtFirmaAdi";
            TxtFirmaAdi.Properties.ReadOnly = true;
            TxtFirmaAdi.Size = new Size(182, 20);
            TxtFirmaAdi.TabIndex = 57;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.BorderColor = Color.Silver;
            labelControl2.Appearance.Options.UseBorderColor = true;
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl2.BorderStyle = BorderStyles.Simple;
            labelControl2.Location = new Point(5, 75);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(82, 20);
            labelControl2.TabIndex = 58;
            labelControl2.Text = "Firma Adı :";
            // 
            // TxtSoyadi
            // 
            TxtSoyadi.Location = new Point(93, 50);
            TxtSoyadi.Name = "TxtSoyadi";
            TxtSoyadi.Properties.ReadOnly = true;
            TxtSoyadi.Size = new Size(182, 20);
            TxtSoyadi.TabIndex = 57;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.BorderColor = Color.Silver;
            labelControl1.Appearance.Options.UseBorderColor = true;
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl1.BorderStyle = BorderStyles.Simple;
            labelControl1.Location = new Point(5, 49);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(82, 20);
            labelControl1.TabIndex = 58;
            labelControl1.Text = "Kullanıcı Soyadı :";
            // 
            // TxtAdi
            // 
            TxtAdi.Location = new Point(93, 24);
            TxtAdi.Name = "TxtAdi";
            TxtAdi.Properties.ReadOnly = true;
            TxtAdi.Size = new Size(182, 20);
            TxtAdi.TabIndex = 57;
            // 
            // labelControl21
            // 
            labelControl21.Appearance.BorderColor = Color.Silver;
            labelControl21.Appearance.Options.UseBorderColor = true;
            labelControl21.Appearance.Options.UseTextOptions = true;
            labelControl21.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl21.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl21.BorderStyle = BorderStyles.Simple;
            labelControl21.Location = new Point(5, 23);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new Size(82, 20);
            labelControl21.TabIndex = 58;
            labelControl21.Text = "Kullanıcı Adı :";
            // 
            // labelControl25
            // 
            labelControl25.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl25.Location = new Point(5, 23);
            labelControl25.Name = "labelControl25";
            labelControl25.Size = new Size(90, 35);
            labelControl25.TabIndex = 59;
            labelControl25.Text = "Sistem hızına göre \r\n5-10 saniye ";
            // 
            // FrmDetay
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(286, 321);
            Controls.Add(groupControl1);
            Controls.Add(GrupMenu);
            Controls.Add(lblcari);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmDetay";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Medikal Otomasyon - E-Fatura Detay";
            ((ISupportInitialize)GrupMenu).EndInit();
            GrupMenu.ResumeLayout(false);
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((ISupportInitialize)TxtGidenEArsivMiktar.Properties).EndInit();
            ((ISupportInitialize)TxtGidenFatMiktar.Properties).EndInit();
            ((ISupportInitialize)TxtGelenFatMiktar.Properties).EndInit();
            ((ISupportInitialize)TxtVergi.Properties).EndInit();
            ((ISupportInitialize)TxtFirmaAdi.Properties).EndInit();
            ((ISupportInitialize)TxtSoyadi.Properties).EndInit();
            ((ISupportInitialize)TxtAdi.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
