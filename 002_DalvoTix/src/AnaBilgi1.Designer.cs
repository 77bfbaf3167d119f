using DalvoTix.Tools;
using System;

namespace DalvoTix
{
    partial class AnaBilgi1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.Label durum;
        private DevExpress.XtraEditors.SimpleButton yenile;
        private bool loading;
        private string lastError;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            accordionControlElement4 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElement5 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElement6 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElement7 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElement8 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElement11 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit1.Properties)).BeginInit();
            SuspendLayout();
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(pictureEdit1);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            splitContainerControl1.Size = new System.Drawing.Size(789, 445);
            splitContainerControl1.SplitterPosition = 206;
            splitContainerControl1.TabIndex = 0;
            // 
            // pictureEdit1
            // 
            pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureEdit1.Location = new System.Drawing.Point(0, 0);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            pictureEdit1.Size = new System.Drawing.Size(789, 445);
            pictureEdit1.TabIndex = 2;
            // 
            // accordionControlElement4
            // 
            accordionControlElement4.Name = "accordionControlElement4";
            accordionControlElement4.Text = "EDM Gönderim Ekranında Güncelleme Yapıldı.";
            // 
            // accordionControlElement5
            // 
            accordionControlElement5.Name = "accordionControlElement5";
            accordionControlElement5.Text = "Fiyat farkı faturasında alış/satış yönü seçilir. Stok miktarı değişmez; cari bakiye ve kaydedilen ödeme kasa bakiyesine yansır.";
            // 
            // accordionControlElement1
            // 
            accordionControlElement1.Name = "accordionControlElement1";
            accordionControlElement1.Text = "Medula Ekranında Düzenleme Yapılmıştır.";
            // 
            // accordionControlElement6
            // 
            accordionControlElement6.Name = "accordionControlElement6";
            accordionControlElement6.Text = "ÜTS Verme Bildirim Alanına UTS No Getirme Alanı Eklendi.";
            // 
            // accordionControlElement7
            // 
            accordionControlElement7.Name = "accordionControlElement7";
            accordionControlElement7.Text = "EDM Portal Giriş Sayfası Eklendi.";
            // 
            // accordionControlElement8
            // 
            accordionControlElement8.Name = "accordionControlElement8";
            accordionControlElement8.Text = "Verme Bildirim Alanı Düzenlendi.";
            // 
            // accordionControlElement11
            // 
            accordionControlElement11.Name = "accordionControlElement11";
            accordionControlElement11.Text = "E Faturalarda KDV de Düzenleme Yapıldı.";
            // 
            // AnaBilgi1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CausesValidation = false;
            ClientSize = new System.Drawing.Size(789, 445);
            ControlBox = false;
            Controls.Add(splitContainerControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AnaBilgi1";
            ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureEdit1.Properties)).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private readonly System.Windows.Forms.Label[] values = new System.Windows.Forms.Label[3];
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement4;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement5;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement6;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement7;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement8;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement11;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private Action sapphireDashboardLayout;
        private DalvoTix.Tools.SapphireDashboardTheme.Card lisansKarti;
        private System.Windows.Forms.Label lisansTarihleri;
        private System.Windows.Forms.Label lisansKalanSure;

        public event Action<string> ModulSecildi;
        public event Action CariHatirlatmalariSecildi;
        public event Action TumModullerSecildi;

        internal void YillikLisansGoster(YillikLisansBilgisi license)
        {
            if (!YillikLisansTool.Etkin) return;
            lisansTarihleri.Text = license?.Durum == "unavailable" || license?.Durum == "denied" ? license.Ozet : license?.Tarihler ?? "Yıllık dönem tarihleri henüz tanımlanmadı.";
            lisansKalanSure.Text = license?.KalanSure ?? "";
            lisansKalanSure.ForeColor = license?.Bitis != null && license.KalanGun <= 30
                ? DalvoTix.Tools.SapphireTheme.Paint(System.Drawing.Color.FromArgb(154, 91, 32))
                : DalvoTix.Tools.SapphireDashboardTheme.Text;
        }

        private void SapphirePanelHazirla()
        {
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Remove(splitContainerControl1);
            splitContainerControl1.Dispose();
            Text = "Ana Sayfa";
            BackColor = DalvoTix.Tools.SapphireDashboardTheme.Ink;
            Font = new System.Drawing.Font("Segoe UI", 10F);
            LookAndFeel.UseDefaultLookAndFeel = false;
            LookAndFeel.SetSkinStyle(DalvoTix.Tools.SapphireTheme.SkinName);
            var scroll = new System.Windows.Forms.Panel { Name = "SapphireDashboardScroll", Dock = System.Windows.Forms.DockStyle.Fill, AutoScroll = true, BackColor = BackColor };
            var canvas = new System.Windows.Forms.Panel { Name = "SapphireDashboardCanvas", BackColor = BackColor };
            scroll.Controls.Add(canvas); Controls.Add(scroll);
            var hero = new DalvoTix.Tools.SapphireDashboardTheme.Hero { Name = "SapphireDashboardHero" };
            var title = DalvoTix.Tools.SapphireDashboardTheme.Label("Medikal Otomasyon", 20F, true);
            var subtitle = DalvoTix.Tools.SapphireDashboardTheme.Label("U L T I M A T E", 17F, true);
            subtitle.ForeColor = DalvoTix.Tools.SapphireDashboardTheme.Cyan;
            var tagline = DalvoTix.Tools.SapphireDashboardTheme.Label("Sağlık yönetiminde güçlü,\ngüvenli ve modern bir çözüm.", 11F, true);
            var detail = DalvoTix.Tools.SapphireDashboardTheme.Label("Stok, cari, fatura, kasa, ÜTS, Medula ve daha fazlası…\nTek bir sistemde, hızlı, güvenli ve profesyonel.", 10F, false);
            var website = DalvoTix.Tools.SapphireDashboardTheme.Button("↗   TalmeNo Web Sitesini Aç", () => DalvoTix.Tools.YardimciServisTool.BaglantiAc("https://talmeno.example/"), true);
            hero.Controls.AddRange(new System.Windows.Forms.Control[] { title, subtitle, tagline, detail, website }); canvas.Controls.Add(hero);
            var access = new DalvoTix.Tools.SapphireDashboardTheme.Card { Name = "SapphireQuickAccess" };
            var accessTitle = DalvoTix.Tools.SapphireDashboardTheme.Label("ϟ   Hızlı Erişim", 14F, true); access.Controls.Add(accessTitle);
            var grid = new System.Windows.Forms.TableLayoutPanel { Name = "SapphireQuickGrid", ColumnCount = 6, RowCount = 1, Margin = System.Windows.Forms.Padding.Empty, BackColor = BackColor };
            var shortcuts = new[] { "Stoklar", "Cariler", "Fatura ve Fişler", "Kasalar", "Ödeme Türleri", "Hızlı Satış" };
            var descriptions = new[] { "Ürün ve stok\ntakibi", "Müşteri ve\ntedarikçi", "Alış, satış\nve belgeler", "Kasa ve ödeme\nhesapları", "Ödeme\nyöntemleri", "Satış ve ödeme\nişlemleri" };
            var iconNames = new[] { "stock", "people", "document", "wallet", "payment", "sale" };
            var iconColors = new[] { System.Drawing.Color.DodgerBlue, System.Drawing.Color.Turquoise, System.Drawing.Color.MediumPurple, System.Drawing.Color.DarkOrange, System.Drawing.Color.Crimson, System.Drawing.Color.DeepSkyBlue };
            for (int index = 0; index < shortcuts.Length; index++)
            {
                string key = shortcuts[index];
                var card = new DalvoTix.Tools.SapphireDashboardTheme.Card { Name = "DashboardModule" + index, Dock = System.Windows.Forms.DockStyle.Fill, Accent = iconColors[index], Margin = new System.Windows.Forms.Padding(4), Padding = new System.Windows.Forms.Padding(8) };
                var icon = DalvoTix.Tools.SapphireDashboardTheme.ModulePicture(iconNames[index], 64);
                card.Controls.Add(icon);
                var heading = DalvoTix.Tools.SapphireDashboardTheme.Label(key, 9F, true); heading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                var description = DalvoTix.Tools.SapphireDashboardTheme.Label(descriptions[index], 8.5F, false); description.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                var open = DalvoTix.Tools.SapphireDashboardTheme.Button("Aç   →", () => ModulSecildi?.Invoke(key), false);
                open.Name = "Kisayol" + index;
                open.AccessibleName = key + " aç";
                card.Controls.AddRange(new System.Windows.Forms.Control[] { heading, description, open });
                card.Resize += (s, e) => { float f = DalvoTix.Tools.SapphireDashboardTheme.LayoutFactor(card, 10F); int p = Math.Max(5, (int)(6 * f)); icon.SetBounds((card.Width - (int)(32 * f)) / 2, p, (int)(32 * f), (int)(32 * f)); heading.SetBounds(p, icon.Bottom + p, card.Width - p * 2, (int)(22 * f)); description.SetBounds(p, heading.Bottom, card.Width - p * 2, (int)(30 * f)); open.SetBounds(p + 2, card.Height - (int)(31 * f) - p, card.Width - p * 2 - 4, (int)(28 * f)); };
                grid.Controls.Add(card, index, 0);
            }
            access.Controls.Add(grid);
            canvas.Controls.Add(access);
            var allModules = DalvoTix.Tools.SapphireDashboardTheme.Button("Tüm Modüller   ▦", () => TumModullerSecildi?.Invoke(), false); access.Controls.Add(allModules);
            var summary = new DalvoTix.Tools.SapphireDashboardTheme.Card { Name = "SapphireDailySummary" };
            var summaryTitle = DalvoTix.Tools.SapphireDashboardTheme.Label("▥   Günlük Özet", 13F, true); summary.Controls.Add(summaryTitle);
            yenile = new DevExpress.XtraEditors.SimpleButton { Name = "DashboardRefresh", Text = "Özeti Yenile" };
            SapphireAuxiliaryTheme.Button(yenile, false);
            summary.Controls.Add(yenile);
            var metrics = new System.Windows.Forms.TableLayoutPanel { ColumnCount = 3, RowCount = 1, BackColor = BackColor };
            var rowStyle = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F);
            metrics.RowStyles.Add(rowStyle);
            string[] labels = { "Stok Kartı", "Cari Kartı", "Bugünkü Fiş" };
            for (int index = 0; index < 3; index++)
            {
                metrics.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F / 3));
                var card = new DalvoTix.Tools.SapphireDashboardTheme.Card { Dock = System.Windows.Forms.DockStyle.Fill, Margin = new System.Windows.Forms.Padding(4), Accent = iconColors[index], Padding = new System.Windows.Forms.Padding(8) };
                var heading = DalvoTix.Tools.SapphireDashboardTheme.Label(labels[index], 10F, false); heading.Dock = System.Windows.Forms.DockStyle.Top; heading.Height = 22;
                values[index] = DalvoTix.Tools.SapphireDashboardTheme.Label("—", 20F, true); values[index].Name = "DashboardMetric" + index; values[index].TextAlign = System.Drawing.ContentAlignment.MiddleLeft; values[index].Dock = System.Windows.Forms.DockStyle.Fill;
                card.Controls.Add(values[index]); card.Controls.Add(heading); metrics.Controls.Add(card, index, 0);
            }
            summary.Controls.Add(metrics);
            durum = DalvoTix.Tools.SapphireDashboardTheme.Label("Özet hazırlanıyor…", 9F, false); durum.Name = "DashboardSummaryStatus"; durum.ForeColor = DalvoTix.Tools.SapphireDashboardTheme.Muted; summary.Controls.Add(durum);
            canvas.Controls.Add(summary);
            var clockCard = new DalvoTix.Tools.SapphireDashboardTheme.Card { Name = "DashboardClock", Padding = new System.Windows.Forms.Padding(12) };
            var clock = DalvoTix.Tools.SapphireDashboardTheme.Label(string.Empty, 12F, true);
            clock.Dock = System.Windows.Forms.DockStyle.Fill;
            clock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            clockCard.Controls.Add(clock);
            clock.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            var clockIcon = DalvoTix.Tools.SapphireDashboardTheme.ModulePicture("clock", 24);
            clockIcon.Location = new System.Drawing.Point(12, 26);
            clockCard.Controls.Add(clockIcon);
            clockIcon.BringToFront();
            canvas.Controls.Add(clockCard);
            lisansKarti = new DalvoTix.Tools.SapphireDashboardTheme.Card { Name = "DashboardAnnualLicense", Accent = DalvoTix.Tools.SapphireDashboardTheme.Cyan, Visible = YillikLisansTool.Etkin };
            var licenseTitle = DalvoTix.Tools.SapphireDashboardTheme.Label("Lisans Bilgisi", 12F, true);
            lisansTarihleri = DalvoTix.Tools.SapphireDashboardTheme.Label(string.Empty, 10F, false); lisansTarihleri.Name = "DashboardLicenseDates";
            lisansKalanSure = DalvoTix.Tools.SapphireDashboardTheme.Label(string.Empty, 10F, true); lisansKalanSure.Name = "DashboardLicenseRemainingDays"; lisansKarti.Controls.AddRange(new System.Windows.Forms.Control[] { licenseTitle, lisansTarihleri, lisansKalanSure }); canvas.Controls.Add(lisansKarti);
            YillikLisansGoster(null);
            var greetingCard = new DalvoTix.Tools.SapphireDashboardTheme.Card { Name = "DashboardGreeting", Padding = new System.Windows.Forms.Padding(12) };
            var greeting = DalvoTix.Tools.SapphireDashboardTheme.Label("Hoş geldiniz", 12F, true); greeting.Dock = System.Windows.Forms.DockStyle.Top; greeting.Height = 28;
            var user = DalvoTix.Tools.SapphireDashboardTheme.Label(KullaniciGuvenlikTool.DenetimKullaniciAdi + "\nİşlemleriniz tek çalışma alanında.", 10F, false);
            user.Dock = System.Windows.Forms.DockStyle.Fill;
            greetingCard.Controls.Add(user);
            greetingCard.Controls.Add(greeting);
            greeting.Padding = new System.Windows.Forms.Padding(29, 0, 0, 0);
            var greetingIcon = DalvoTix.Tools.SapphireDashboardTheme.ModulePicture("sun", 21);
            greetingIcon.Location = new System.Drawing.Point(12, 14);
            greetingCard.Controls.Add(greetingIcon);
            greetingIcon.BringToFront();
            canvas.Controls.Add(greetingCard);
            var statusCard = new DalvoTix.Tools.SapphireDashboardTheme.Card { Name = "DashboardWorkspace", Padding = new System.Windows.Forms.Padding(12) };
            var workspace = DalvoTix.Tools.SapphireDashboardTheme.Label("Çalışma Alanı", 12F, true); workspace.Dock = System.Windows.Forms.DockStyle.Top; workspace.Height = 28;
            var workspaceText = DalvoTix.Tools.SapphireDashboardTheme.Label("Stok, cari ve belge işlemleri için\nmevcut modüllerinizi açın.", 9F, false); workspaceText.Dock = System.Windows.Forms.DockStyle.Fill;
            var workspaceButton = DalvoTix.Tools.SapphireDashboardTheme.Button("Modülleri Gör   →", () => TumModullerSecildi?.Invoke(), false); workspaceButton.Dock = System.Windows.Forms.DockStyle.Bottom; workspaceButton.Height = 32;
            statusCard.Controls.Add(workspaceText); statusCard.Controls.Add(workspaceButton); statusCard.Controls.Add(workspace);
            workspace.Padding = new System.Windows.Forms.Padding(29, 0, 0, 0);
            var workspaceIcon = DalvoTix.Tools.SapphireDashboardTheme.ModulePicture("info", 21);
            workspaceIcon.Location = new System.Drawing.Point(12, 14);
            statusCard.Controls.Add(workspaceIcon);
            workspaceIcon.BringToFront();
            canvas.Controls.Add(statusCard);
            var supportCard = new DalvoTix.Tools.SapphireDashboardTheme.Card { Accent = DalvoTix.Tools.SapphireDashboardTheme.Cyan, Name = "DashboardSupport", Padding = new System.Windows.Forms.Padding(12) };
            var support = DalvoTix.Tools.SapphireDashboardTheme.Label("TalmeNo Destek", 12F, true); support.Dock = System.Windows.Forms.DockStyle.Top; support.Height = 28;
            var supportText = DalvoTix.Tools.SapphireDashboardTheme.Label("Sorularınız için WhatsApp\n0 850 000 00 00", 10F, false); supportText.Dock = System.Windows.Forms.DockStyle.Fill;
            var supportButton = DalvoTix.Tools.SapphireDashboardTheme.Button("WhatsApp ile İletişim   ↗", () => DalvoTix.Tools.YardimciServisTool.BaglantiAc("https://wa.me/908500000000"), true); supportButton.Dock = System.Windows.Forms.DockStyle.Bottom; supportButton.Height = 34;
            supportCard.Controls.Add(supportText); supportCard.Controls.Add(supportButton); supportCard.Controls.Add(support);
            support.Padding = new System.Windows.Forms.Padding(29, 0, 0, 0);
            var supportIcon = DalvoTix.Tools.SapphireDashboardTheme.ModulePicture("support", 21);
            supportIcon.Location = new System.Drawing.Point(12, 14);
            supportCard.Controls.Add(supportIcon);
            supportIcon.BringToFront();
            canvas.Controls.Add(supportCard);
            var reminders = new DalvoTix.Tools.SapphireDashboardTheme.Card { Name = "DashboardReminders" };
            var remindersTitle = DalvoTix.Tools.SapphireDashboardTheme.Label("Cari Hatırlatmaları", 13F, true); remindersTitle.Dock = System.Windows.Forms.DockStyle.Top; remindersTitle.Height = 34;
            var remindersText = DalvoTix.Tools.SapphireDashboardTheme.Label("Yazdırma günü, rapor ve reçete tarihlerine ait mevcut takip listelerinizi açın.", 10F, false); remindersText.Dock = System.Windows.Forms.DockStyle.Fill;
            var remindersButton = DalvoTix.Tools.SapphireDashboardTheme.Button("Hatırlatma Listelerini Aç   →", () => CariHatirlatmalariSecildi?.Invoke(), false);
            remindersButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            reminders.Controls.Add(remindersText); reminders.Controls.Add(remindersButton); reminders.Controls.Add(remindersTitle);
            canvas.Controls.Add(reminders);
            var timer = new System.Windows.Forms.Timer { Interval = 1000 };
            System.Action tick = () => clock.Text = DateTime.Now.ToString("dd MMMM yyyy  dddd\nHH:mm:ss", System.Globalization.CultureInfo.GetCultureInfo("tr-TR"));
            tick(); timer.Tick += (s, e) => tick(); timer.Start();
            Disposed += (s, e) => timer.Dispose();
            Action arrange = () =>
            {
                if (scroll.ClientSize.Width < 40) return;
                float factor = DalvoTix.Tools.SapphireDashboardTheme.LayoutFactor(this, 10F);
                int gap = Math.Max(6, (int)(8 * factor));
                int contentWidth = scroll.ClientSize.Width - System.Windows.Forms.SystemInformation.VerticalScrollBarWidth - gap;
                bool compact = contentWidth < 780 * factor;
                int sideWidth = (int)(258 * factor);
                int orbitWidth = compact ? contentWidth - gap * 2 : contentWidth - sideWidth - gap * 3;
                bool narrow = orbitWidth < 710 * factor;
                float viewportHeight = scroll.ClientSize.Height / factor;
                int heroHeight = (int)(Math.Max(182, Math.Min(260, viewportHeight * 0.33f)) * factor);
                int accessHeight = (int)((narrow ? 326 : 184) * factor);
                int summaryHeight = (int)(170 * factor);
                hero.SetBounds(gap, gap, orbitWidth, heroHeight);
                title.SetBounds((int)(22 * factor), (int)(16 * factor), Math.Min(orbitWidth - 40, (int)(470 * factor)), (int)(32 * factor));
                subtitle.SetBounds(title.Left, title.Bottom, title.Width, (int)(30 * factor));
                tagline.SetBounds(title.Left, subtitle.Bottom + (int)(10 * factor), Math.Min(title.Width, (int)(350 * factor)), (int)(42 * factor));
                detail.SetBounds(title.Left, tagline.Bottom + (int)(9 * factor), Math.Min(orbitWidth - 40, (int)(470 * factor)), (int)(50 * factor));
                website.SetBounds(title.Left, heroHeight - (int)(43 * factor), Math.Min(orbitWidth - 50, (int)(262 * factor)), (int)(32 * factor));
                detail.Visible = heroHeight >= 238 * factor && orbitWidth >= 800 * factor;
                int licenseHeight = (int)(122 * factor);
                int nextY = hero.Bottom + gap;
                if (compact && YillikLisansTool.Etkin)
                {
                    lisansKarti.SetBounds(gap, nextY, orbitWidth, licenseHeight);
                    nextY = lisansKarti.Bottom + gap;
                }
                access.SetBounds(gap, nextY, orbitWidth, accessHeight);
                accessTitle.SetBounds((int)(16 * factor), (int)(7 * factor), orbitWidth - (int)(195 * factor), (int)(28 * factor));
                allModules.SetBounds(orbitWidth - (int)(180 * factor), (int)(6 * factor), (int)(165 * factor), (int)(28 * factor));
                grid.SetBounds(gap, (int)(36 * factor), orbitWidth - gap * 2, accessHeight - (int)(42 * factor));
                int columns = narrow ? 3 : 6;
                if (grid.ColumnCount != columns)
                {
                    grid.SuspendLayout(); grid.ColumnCount = columns; grid.RowCount = narrow ? 2 : 1; grid.ColumnStyles.Clear(); grid.RowStyles.Clear();
                    for (int i = 0; i < columns; i++) grid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F / columns));
                    for (int i = 0; i < grid.RowCount; i++) grid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F / grid.RowCount));
                    for (int i = 0; i < grid.Controls.Count; i++) grid.SetCellPosition(grid.Controls[i], new System.Windows.Forms.TableLayoutPanelCellPosition(i % columns, i / columns));
                    grid.ResumeLayout();
                }
                else if (grid.ColumnStyles.Count == 0)
                {
                    for (int i = 0; i < columns; i++) grid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F / columns));
                    grid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
                }
                summary.SetBounds(gap, access.Bottom + gap, orbitWidth, summaryHeight);
                summaryTitle.SetBounds((int)(16 * factor), (int)(10 * factor), orbitWidth - (int)(180 * factor), (int)(30 * factor));
                yenile.SetBounds(orbitWidth - (int)(145 * factor), (int)(9 * factor), (int)(130 * factor), (int)(32 * factor));
                metrics.SetBounds(gap, (int)(40 * factor), orbitWidth - gap * 2, (int)(92 * factor));
                durum.SetBounds((int)(16 * factor), metrics.Bottom + 2, orbitWidth - (int)(30 * factor), (int)(30 * factor));
                reminders.SetBounds(gap, summary.Bottom + gap, orbitWidth, (int)(140 * factor));
                int rightX = hero.Right + gap;
                clockCard.SetBounds(rightX, gap, sideWidth, (int)(76 * factor));
                if (!compact && YillikLisansTool.Etkin) lisansKarti.SetBounds(clockCard.Left, clockCard.Bottom + gap, sideWidth, licenseHeight);
                int cardTop = YillikLisansTool.Etkin ? lisansKarti.Bottom : clockCard.Bottom;
                greetingCard.SetBounds(clockCard.Left, cardTop + gap, sideWidth, (int)(106 * factor));
                statusCard.SetBounds(clockCard.Left, greetingCard.Bottom + gap, sideWidth, (int)(142 * factor));
                supportCard.SetBounds(clockCard.Left, statusCard.Bottom + gap, sideWidth, (int)(144 * factor));
                if (compact)
                {
                    int cardWidth = (orbitWidth - gap) / 2; int cardY = reminders.Bottom + gap;
                    clockCard.SetBounds(gap, cardY, cardWidth, (int)(76 * factor));
                    greetingCard.SetBounds(gap, clockCard.Bottom + gap, cardWidth, (int)(106 * factor));
                    statusCard.SetBounds(gap + cardWidth + gap, cardY, cardWidth, (int)(190 * factor));
                    supportCard.SetBounds(gap, Math.Max(greetingCard.Bottom, statusCard.Bottom) + gap, orbitWidth, (int)(144 * factor));
                }
                int inset = (int)(14 * factor);
                int licenseContentWidth = Math.Max(1, lisansKarti.Width - inset * 2);
                licenseTitle.SetBounds(inset, (int)(8 * factor), licenseContentWidth, (int)(25 * factor));
                lisansTarihleri.SetBounds(inset, licenseTitle.Bottom + (int)(3 * factor), licenseContentWidth, (int)(44 * factor));
                lisansKalanSure.SetBounds(inset, lisansTarihleri.Bottom + (int)(4 * factor), licenseContentWidth, (int)(27 * factor));
                canvas.Size = new System.Drawing.Size(contentWidth, Math.Max(reminders.Bottom, supportCard.Bottom) + gap);
            };
            bool layoutPending = false;
            sapphireDashboardLayout = arrange;
            scroll.Resize += (s, e) =>
            {
                if (!IsHandleCreated || layoutPending || IsDisposed) return;
                layoutPending = true;
                BeginInvoke(new Action(() =>
                {
                    layoutPending = false;
                    if (IsDisposed) return;
                    arrange();
                    scroll.PerformLayout();
                }));
            };
            FontChanged += (s, e) => arrange();
            Shown += (s, e) =>
            {
                float dpi = DalvoTix.Tools.SapphireDashboardTheme.DpiFactor(this);
                if (Math.Abs(dpi - 1F) > 0.01F) canvas.Scale(new System.Drawing.SizeF(dpi, dpi));
                arrange();
            };
            arrange();
        }
    }
}
