using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalvoTix
{
	public class FrmParolaUnuttum : XtraForm
	{
        private readonly string hesap; private readonly DalvoTix.Tools.DigerIslemTool islem;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.GroupControl GrupMenu;
		private DevExpress.XtraEditors.SimpleButton BtnKapat;
		private DevExpress.XtraEditors.SimpleButton BtnDegistir;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.TextEdit TxtParola;
		private DevExpress.XtraEditors.TextEdit TxtCevap;
		private DevExpress.XtraEditors.TextEdit TxtHatirlatmaSorusu;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl LblKullanicilar;
		private readonly DevExpress.XtraEditors.TextEdit TxtParolaTekrar = new DevExpress.XtraEditors.TextEdit();
        /// <summary>Parolayı yalnızca mevcut parolayla doğrulanmış hesap üzerinden yenilemek için çalıştırılır.</summary>
		public FrmParolaUnuttum(string kullaniciAdi)
		{
			this.hesap = (kullaniciAdi ?? "").Trim();
			this.InitializeComponent();
			this.islem = new DalvoTix.Tools.DigerIslemTool(this, true);
			this.TxtCevap.Properties.UseSystemPasswordChar = this.TxtParola.Properties.UseSystemPasswordChar = this.TxtParolaTekrar.Properties.UseSystemPasswordChar = true;
			this.TxtCevap.Properties.MaxLength = this.TxtParola.Properties.MaxLength = this.TxtParolaTekrar.Properties.MaxLength = 128;this.BtnDegistir.Text="Parolayı Güncelle";this.SapphireTasarimHazirla();
		}
        private void SapphireTasarimHazirla() { DalvoTix.Tools.SapphireAuxiliaryTheme.Fields(this,"Parola İşlemleri","Mevcut parolanızla güvenli bir değişiklik yapın.\nHesabınız: "+this.hesap,new DevExpress.XtraEditors.TextEdit[]{this.TxtCevap,this.TxtParola,this.TxtParolaTekrar},new string[]{"Mevcut Parola","Yeni Parola","Yeni Parola (Tekrar)"},this.BtnDegistir,this.BtnKapat,"GÜVENLİK BİLGİSİ\n\nYeni parola 12–128 karakter olmalıdır.\n\nYalnızca boşluklardan oluşamaz.\n\nParolanızı unuttuysanız yöneticinize başvurunuz.\n\nBu ekran mevcut parolanızı doğrular; e-posta ile sıfırlama yapmaz."); }
        private void BtnKapat_Click(object sender, EventArgs e) { this.Close(); }
		private void BtnDegistir_Click(object sender, EventArgs e)
		{
            if(islem.Mesgul) return;
            if(string.IsNullOrEmpty(TxtCevap.Text)) { DalvoTix.Tools.OrtakMesaj.Uyari("Mevcut parolanızı giriniz.","Uyarı"); return; }
            if(TxtParola.Text!=TxtParolaTekrar.Text) { DalvoTix.Tools.OrtakMesaj.Uyari("Yeni parolalar eşleşmiyor. Tekrar kontrol ediniz.","Uyarı");return; }
            try { DalvoTix.Tools.ParolaTool.Kontrol(TxtParola.Text); } catch(InvalidOperationException ex){ DalvoTix.Tools.OrtakMesaj.Uyari(ex.Message,"Uyarı");return; }
            var mevcut=TxtCevap.Text; var yeni=TxtParola.Text; string reason=null;
            islem.Baslat(()=>DalvoTix.Tools.KullaniciGuvenlikTool.ParolaDegistir(this.hesap,mevcut,yeni,null,neden=>reason=neden),sonuc=>{if(!(bool)sonuc){DalvoTix.Tools.OrtakMesaj.Uyari(reason??"Mevcut parolanızı kontrol ediniz veya yöneticinize başvurunuz.","Uyarı");return;}TxtCevap.Text=TxtParola.Text=TxtParolaTekrar.Text="";DalvoTix.Tools.OrtakMesaj.Bilgi("Parolanız başarıyla değiştirildi. Yeniden giriş yapınız.","Bilgi");this.Close();},"Parola değiştirilemedi. Bilgilerinizi kontrol edip yeniden deneyiniz.",true);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmParolaUnuttum));
			this.GrupMenu = new DevExpress.XtraEditors.GroupControl();
			this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
			this.BtnDegistir = new DevExpress.XtraEditors.SimpleButton();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.TxtParola = new DevExpress.XtraEditors.TextEdit();
			this.TxtCevap = new DevExpress.XtraEditors.TextEdit();
			this.TxtHatirlatmaSorusu = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.LblKullanicilar = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).BeginInit();
			this.GrupMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TxtParola.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtCevap.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtHatirlatmaSorusu.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// GrupMenu
			// 
			this.GrupMenu.Controls.Add(this.BtnKapat);
			this.GrupMenu.Controls.Add(this.BtnDegistir);
			this.GrupMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.GrupMenu.Location = new System.Drawing.Point(0, 155);
			this.GrupMenu.Name = "GrupMenu";
			this.GrupMenu.Size = new System.Drawing.Size(314, 63);
			this.GrupMenu.TabIndex = 23;
			this.GrupMenu.Text = "Menü";
			// 
			// BtnKapat
			// 
			this.BtnKapat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.BtnKapat.ImageOptions.ImageIndex = 1;
			this.BtnKapat.Location = new System.Drawing.Point(222, 23);
			this.BtnKapat.Name = "BtnKapat";
			this.BtnKapat.Size = new System.Drawing.Size(87, 35);
			this.BtnKapat.TabIndex = 1;
			this.BtnKapat.Text = "Kapat";
			this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
			// 
			// BtnDegistir
			// 
			this.BtnDegistir.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.BtnDegistir.ImageOptions.ImageIndex = 0;
			this.BtnDegistir.Location = new System.Drawing.Point(129, 23);
			this.BtnDegistir.Name = "BtnDegistir";
			this.BtnDegistir.Size = new System.Drawing.Size(87, 35);
			this.BtnDegistir.TabIndex = 0;
			this.BtnDegistir.Text = "Değiştir";
			this.BtnDegistir.Click += new System.EventHandler(this.BtnDegistir_Click);
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.TxtParola);
			this.groupControl1.Controls.Add(this.TxtCevap);
			this.groupControl1.Controls.Add(this.TxtHatirlatmaSorusu);
			this.groupControl1.Controls.Add(this.labelControl3);
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Controls.Add(this.labelControl2);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupControl1.Location = new System.Drawing.Point(0, 49);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(314, 106);
			this.groupControl1.TabIndex = 22;
			this.groupControl1.Text = "Genel Bilgiler";
			// 
			// TxtParola
			// 
			this.TxtParola.Location = new System.Drawing.Point(104, 81);
			this.TxtParola.Name = "TxtParola";
			this.TxtParola.Size = new System.Drawing.Size(203, 20);
			this.TxtParola.TabIndex = 2;
			// 
			// TxtCevap
			// 
			this.TxtCevap.Location = new System.Drawing.Point(104, 53);
			this.TxtCevap.Name = "TxtCevap";
			this.TxtCevap.Size = new System.Drawing.Size(203, 20);
			this.TxtCevap.TabIndex = 1;
			// 
			// TxtHatirlatmaSorusu
			// 
			this.TxtHatirlatmaSorusu.Location = new System.Drawing.Point(104, 25);
			this.TxtHatirlatmaSorusu.Name = "TxtHatirlatmaSorusu";
			this.TxtHatirlatmaSorusu.Properties.ReadOnly = true;
			this.TxtHatirlatmaSorusu.Size = new System.Drawing.Size(203, 20);
			this.TxtHatirlatmaSorusu.TabIndex = 0;
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.labelControl3.Appearance.Options.UseBorderColor = true;
			this.labelControl3.Appearance.Options.UseTextOptions = true;
			this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl3.Location = new System.Drawing.Point(5, 79);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(95, 22);
			this.labelControl3.TabIndex = 5;
			this.labelControl3.Text = "Parola :";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.labelControl1.Appearance.Options.UseBorderColor = true;
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl1.Location = new System.Drawing.Point(5, 51);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(95, 22);
			this.labelControl1.TabIndex = 5;
			this.labelControl1.Text = "Cevap :";
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.labelControl2.Appearance.Options.UseBorderColor = true;
			this.labelControl2.Appearance.Options.UseTextOptions = true;
			this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl2.Location = new System.Drawing.Point(5, 23);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(95, 22);
			this.labelControl2.TabIndex = 6;
			this.labelControl2.Text = "Hatırlatma Sorusu :";
			// 
			// LblKullanicilar
			// 
			this.LblKullanicilar.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.LblKullanicilar.Appearance.Options.UseFont = true;
			this.LblKullanicilar.Appearance.Options.UseTextOptions = true;
			this.LblKullanicilar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.LblKullanicilar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.LblKullanicilar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.LblKullanicilar.Dock = System.Windows.Forms.DockStyle.Top;
			this.LblKullanicilar.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblKullanicilar.Location = new System.Drawing.Point(0, 0);
			this.LblKullanicilar.Name = "LblKullanicilar";
			this.LblKullanicilar.Size = new System.Drawing.Size(314, 49);
			this.LblKullanicilar.TabIndex = 21;
			this.LblKullanicilar.Text = "Parolamı Unuttum";
			// 
			// FrmParolaUnuttum
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(314, 218);
			this.Controls.Add(this.GrupMenu);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.LblKullanicilar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmParolaUnuttum";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Medikal Otomasyon - Parola Hatırlatma";
			((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).EndInit();
			this.GrupMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TxtParola.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtCevap.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtHatirlatmaSorusu.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
