using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Microsoft.Web.WebView2.WinForms;
using System.Windows.Forms;

namespace DalvoTix
{
    partial class FrmMedMedula
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            webView = new Microsoft.Web.WebView2.WinForms.WebView2();
            panelBottom = new System.Windows.Forms.Panel();
            simpleButton16 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton15 = new DevExpress.XtraEditors.SimpleButton();
            BtnHastaİslem = new DevExpress.XtraEditors.SimpleButton();
            BtnCiktiYazdir = new DevExpress.XtraEditors.SimpleButton();
            BtnUrunCikti = new DevExpress.XtraEditors.SimpleButton();
            BtnUtsBildir = new DevExpress.XtraEditors.SimpleButton();
            BtnKisiSorgu = new DevExpress.XtraEditors.SimpleButton();
            BtnTcGetir = new DevExpress.XtraEditors.SimpleButton();
            BtnERecete = new DevExpress.XtraEditors.SimpleButton();
            BtnMustehak = new DevExpress.XtraEditors.SimpleButton();
            BtnRapor = new DevExpress.XtraEditors.SimpleButton();
            BtnRecete = new DevExpress.XtraEditors.SimpleButton();
            BtnRecGuncelle = new DevExpress.XtraEditors.SimpleButton();
            BtnStokSec = new DevExpress.XtraEditors.SimpleButton();
            BtnSifreGir = new DevExpress.XtraEditors.SimpleButton();
            BtnAnaSayfa = new DevExpress.XtraEditors.SimpleButton();
            label1 = new System.Windows.Forms.Label();
            pnlBekleyin = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)webView).BeginInit();
            panelBottom.SuspendLayout();
            this.pnlBekleyin.SuspendLayout();
            this.SuspendLayout();
            // 
            // webView
            // 
            this.webView.AllowExternalDrop = true;
            this.webView.CreationProperties = null;
            this.webView.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webView.Location = new System.Drawing.Point(0, 0);
            this.webView.Name = "webView";
            this.webView.Size = new System.Drawing.Size(800, 529);
            this.webView.TabIndex = 0;
            this.webView.ZoomFactor = 1D;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.LightGray;
            this.panelBottom.Controls.Add(simpleButton16);
            this.panelBottom.Controls.Add(simpleButton15);
            this.panelBottom.Controls.Add(BtnHastaİslem);
            this.panelBottom.Controls.Add(BtnCiktiYazdir);
            this.panelBottom.Controls.Add(BtnUrunCikti);
            this.panelBottom.Controls.Add(BtnUtsBildir);
            this.panelBottom.Controls.Add(BtnKisiSorgu);
            this.panelBottom.Controls.Add(BtnTcGetir);
            this.panelBottom.Controls.Add(BtnERecete);
            this.panelBottom.Controls.Add(BtnMustehak);
            this.panelBottom.Controls.Add(BtnRapor);
            this.panelBottom.Controls.Add(BtnRecete);
            this.panelBottom.Controls.Add(BtnRecGuncelle);
            this.panelBottom.Controls.Add(BtnStokSec);
            this.panelBottom.Controls.Add(BtnSifreGir);
            this.panelBottom.Controls.Add(BtnAnaSayfa);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 529);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(800, 71);
            this.panelBottom.TabIndex = 1;
            // 
            // simpleButton16
            // 
            simpleButton16.Location = new System.Drawing.Point(703, 38);
            simpleButton16.Name = "simpleButton16";
            simpleButton16.Size = new System.Drawing.Size(94, 30);
            simpleButton16.TabIndex = 0;
            simpleButton16.Text = "simpleButton1";
            // 
            // simpleButton15
            // 
            simpleButton15.Location = new System.Drawing.Point(703, 4);
            simpleButton15.Name = "simpleButton15";
            simpleButton15.Size = new System.Drawing.Size(94, 30);
            simpleButton15.TabIndex = 0;
            simpleButton15.Text = "simpleButton1";
            // 
            // BtnHastaİslem
            // 
            BtnHastaİslem.Location = new System.Drawing.Point(603, 38);
            BtnHastaİslem.Name = "BtnHastaİslem";
            BtnHastaİslem.Size = new System.Drawing.Size(94, 30);
            BtnHastaİslem.TabIndex = 0;
            BtnHastaİslem.Text = "Hasta İşlem\r\nFormu\r\n";
            // 
            // BtnCiktiYazdir
            // 
            BtnCiktiYazdir.Location = new System.Drawing.Point(603, 4);
            BtnCiktiYazdir.Name = "BtnCiktiYazdir";
            BtnCiktiYazdir.Size = new System.Drawing.Size(94, 30);
            BtnCiktiYazdir.TabIndex = 0;
            BtnCiktiYazdir.Text = "Çıktı Yazdır";
            // 
            // BtnUrunCikti
            // 
            BtnUrunCikti.Location = new System.Drawing.Point(503, 38);
            BtnUrunCikti.Name = "BtnUrunCikti";
            BtnUrunCikti.Size = new System.Drawing.Size(94, 30);
            BtnUrunCikti.TabIndex = 0;
            BtnUrunCikti.Text = "ÜTS Yazdır";
            // 
            // BtnUtsBildir
            // 
            BtnUtsBildir.Location = new System.Drawing.Point(503, 4);
            BtnUtsBildir.Name = "BtnUtsBildir";
            BtnUtsBildir.Size = new System.Drawing.Size(94, 30);
            BtnUtsBildir.TabIndex = 0;
            BtnUtsBildir.Text = "ÜTS Bildir";
            BtnUtsBildir.Click += BtnUtsBildir_Click;
            // 
            // BtnKisiSorgu
            // 
            BtnKisiSorgu.Location = new System.Drawing.Point(403, 38);
            BtnKisiSorgu.Name = "BtnKisiSorgu";
            BtnKisiSorgu.Size = new System.Drawing.Size(94, 30);
            BtnKisiSorgu.TabIndex = 0;
            BtnKisiSorgu.Text = "Malzeme Sorgu";
            BtnKisiSorgu.Click += BtnKisiSorgu_Click;
            // 
            // BtnTcGetir
            // 
            BtnTcGetir.Location = new System.Drawing.Point(403, 4);
            BtnTcGetir.Name = "BtnTcGetir";
            BtnTcGetir.Size = new System.Drawing.Size(94, 30);
            BtnTcGetir.TabIndex = 0;
            BtnTcGetir.Text = "Reç Giriş Ekranı";
            BtnTcGetir.Click += BtnTcGetir_Click;
            // 
            // BtnERecete
            // 
            BtnERecete.Location = new System.Drawing.Point(303, 38);
            BtnERecete.Name = "BtnERecete";
            BtnERecete.Size = new System.Drawing.Size(94, 30);
            BtnERecete.TabIndex = 0;
            BtnERecete.Text = "E-Reçete Sorgu";
            BtnERecete.Click += BtnERecete_Click;
            // 
            // BtnMustehak
            // 
            BtnMustehak.Location = new System.Drawing.Point(303, 4);
            BtnMustehak.Name = "BtnMustehak";
            BtnMustehak.Size = new System.Drawing.Size(94, 30);
            BtnMustehak.TabIndex = 0;
            BtnMustehak.Text = "Müstahaklık Sorgu";
            BtnMustehak.Click += BtnMustahaklik_Click;
            // 
            // BtnRapor
            // 
            BtnRapor.Location = new System.Drawing.Point(203, 38);
            BtnRapor.Name = "BtnRapor";
            BtnRapor.Size = new System.Drawing.Size(94, 30);
            BtnRapor.TabIndex = 0;
            BtnRapor.Text = "Rapor Sorgu";
            BtnRapor.Click += BtnRapor_Click;
            // 
            // BtnRecete
            // 
            BtnRecete.Location = new System.Drawing.Point(203, 4);
            BtnRecete.Name = "BtnRecete";
            BtnRecete.Size = new System.Drawing.Size(94, 30);
            BtnRecete.TabIndex = 0;
            BtnRecete.Text = "Reçete Sorgu";
            BtnRecete.Click += BtnRecete_Click;
            // 
            // BtnRecGuncelle
            // 
            BtnRecGuncelle.Location = new System.Drawing.Point(103, 38);
            BtnRecGuncelle.Name = "BtnRecGuncelle";
            BtnRecGuncelle.Size = new System.Drawing.Size(94, 30);
            BtnRecGuncelle.TabIndex = 0;
            BtnRecGuncelle.Text = "Reçete Tarihi \r\nGüncelle";
            BtnRecGuncelle.Click += BtnRecGuncelle_Click;
            // 
            // BtnStokSec
            // 
            BtnStokSec.Location = new System.Drawing.Point(103, 4);
            BtnStokSec.Name = "BtnStokSec";
            BtnStokSec.Size = new System.Drawing.Size(94, 30);
            BtnStokSec.TabIndex = 0;
            BtnStokSec.Text = "Stok Seç";
            BtnStokSec.Click += BtnStokSec_Click;
            // 
            // BtnSifreGir
            // 
            BtnSifreGir.Location = new System.Drawing.Point(3, 38);
            BtnSifreGir.Name = "BtnSifreGir";
            BtnSifreGir.Size = new System.Drawing.Size(94, 30);
            BtnSifreGir.TabIndex = 0;
            BtnSifreGir.Text = "Kullanıcı Adı\r\nŞifre";
            BtnSifreGir.Click += BtnSifreGir_Click;
            // 
            // BtnAnaSayfa
            // 
            BtnAnaSayfa.Location = new System.Drawing.Point(3, 4);
            BtnAnaSayfa.Name = "BtnAnaSayfa";
            BtnAnaSayfa.Size = new System.Drawing.Size(94, 30);
            BtnAnaSayfa.TabIndex = 0;
            BtnAnaSayfa.Text = "Ana Sayfa";
            BtnAnaSayfa.Click += BtnAnaSayfa_Click;
            // 
            // label1 
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(343, 293);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(88, 13);
            label1.TabIndex = 0;
            label1.Text = "Lütfen bekleyin...";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBekleyin
            // 
            this.pnlBekleyin.BackColor = System.Drawing.Color.Transparent;
            this.pnlBekleyin.Controls.Add(this.label1);
            this.pnlBekleyin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBekleyin.Location = new System.Drawing.Point(0, 0);
            this.pnlBekleyin.Name = "pnlBekleyin";
            this.pnlBekleyin.Size = new System.Drawing.Size(800, 529);
            this.pnlBekleyin.TabIndex = 2;
            this.pnlBekleyin.Visible = false;
            // 
            // FrmMedMedula
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.pnlBekleyin);
            this.Controls.Add(this.webView);
            this.Controls.Add(this.panelBottom);
            this.Name = "FrmMedMedula";
            this.Text = "DalvoTix - Medula";
            this.WindowState = FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)webView).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.pnlBekleyin.ResumeLayout(false);
            this.pnlBekleyin.PerformLayout();
            this.ResumeLayout(false);

        }

        Label label1;
        #endregion

        private WebView2 webView;
        private Panel panelBottom;
        private SimpleButton BtnAnaSayfa;
        private SimpleButton BtnSifreGir;
        private SimpleButton simpleButton16;
        private SimpleButton simpleButton15;
        private SimpleButton BtnHastaİslem;
        private SimpleButton BtnCiktiYazdir;
        private SimpleButton BtnUrunCikti;
        private SimpleButton BtnUtsBildir;
        private SimpleButton BtnKisiSorgu;
        private SimpleButton BtnTcGetir;
        private SimpleButton BtnERecete;
        private SimpleButton BtnMustehak;
        private SimpleButton BtnRapor;
        private SimpleButton BtnRecete;
        private SimpleButton BtnRecGuncelle;
        private SimpleButton BtnStokSec;
        private Panel pnlBekleyin;
    }
}
