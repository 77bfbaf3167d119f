namespace DalvoTix.Medula
{
    partial class FrmCik
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblbaslik = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblSutKodu = new DevExpress.XtraEditors.LabelControl();
            this.TxtSutKodu = new DevExpress.XtraEditors.TextEdit();
            this.lblMalzeme = new DevExpress.XtraEditors.LabelControl();
            this.TxtMalzeme = new DevExpress.XtraEditors.MemoEdit();
            this.lblAdet = new DevExpress.XtraEditors.LabelControl();
            this.TxtAdet = new DevExpress.XtraEditors.TextEdit();
            this.lblHastaTc = new DevExpress.XtraEditors.LabelControl();
            this.TxtHastaTc = new DevExpress.XtraEditors.TextEdit();
            this.lblMuracaatTarihi = new DevExpress.XtraEditors.LabelControl();
            this.TxtMuracaatTarihi = new DevExpress.XtraEditors.TextEdit();
            this.lblTeslimTarihi = new DevExpress.XtraEditors.LabelControl();
            this.TxtTeslimTarihi = new DevExpress.XtraEditors.TextEdit();
            this.lblBarkod = new DevExpress.XtraEditors.LabelControl();
            this.TxtBarkod = new DevExpress.XtraEditors.TextEdit();
            this.lblHastaYakini = new DevExpress.XtraEditors.LabelControl();
            this.TxtHastaYakini = new DevExpress.XtraEditors.TextEdit();
            this.lblHastaYakiniTc = new DevExpress.XtraEditors.LabelControl();
            this.TxtHastaYakiniTc = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefon = new DevExpress.XtraEditors.LabelControl();
            this.TxtTelefon = new DevExpress.XtraEditors.TextEdit();
            this.lblAdres = new DevExpress.XtraEditors.LabelControl();
            this.TxtAdres = new DevExpress.XtraEditors.MemoEdit();
            this.GrupMenu = new DevExpress.XtraEditors.GroupControl();
            this.BtnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSutKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMalzeme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAdet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHastaTc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMuracaatTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTeslimTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBarkod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHastaYakini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHastaYakiniTc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAdres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).BeginInit();
            this.GrupMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblbaslik
            // 
            this.lblbaslik.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblbaslik.Appearance.Options.UseFont = true;
            this.lblbaslik.Appearance.Options.UseTextOptions = true;
            this.lblbaslik.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblbaslik.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblbaslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblbaslik.Location = new System.Drawing.Point(0, 0);
            this.lblbaslik.Name = "lblbaslik";
            this.lblbaslik.Size = new System.Drawing.Size(640, 49);
            this.lblbaslik.TabIndex = 0;
            this.lblbaslik.Text = "Hasta Teslim Formu";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblSutKodu);
            this.groupControl1.Controls.Add(this.TxtSutKodu);
            this.groupControl1.Controls.Add(this.lblMalzeme);
            this.groupControl1.Controls.Add(this.TxtMalzeme);
            this.groupControl1.Controls.Add(this.lblAdet);
            this.groupControl1.Controls.Add(this.TxtAdet);
            this.groupControl1.Controls.Add(this.lblHastaTc);
            this.groupControl1.Controls.Add(this.TxtHastaTc);
            this.groupControl1.Controls.Add(this.lblMuracaatTarihi);
            this.groupControl1.Controls.Add(this.TxtMuracaatTarihi);
            this.groupControl1.Controls.Add(this.lblTeslimTarihi);
            this.groupControl1.Controls.Add(this.TxtTeslimTarihi);
            this.groupControl1.Controls.Add(this.lblBarkod);
            this.groupControl1.Controls.Add(this.TxtBarkod);
            this.groupControl1.Controls.Add(this.lblHastaYakini);
            this.groupControl1.Controls.Add(this.TxtHastaYakini);
            this.groupControl1.Controls.Add(this.lblHastaYakiniTc);
            this.groupControl1.Controls.Add(this.TxtHastaYakiniTc);
            this.groupControl1.Controls.Add(this.lblTelefon);
            this.groupControl1.Controls.Add(this.TxtTelefon);
            this.groupControl1.Controls.Add(this.lblAdres);
            this.groupControl1.Controls.Add(this.TxtAdres);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 49);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(640, 423);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Teslim Bilgileri";
            // 
            // lblSutKodu
            // 
            this.lblSutKodu.Location = new System.Drawing.Point(16, 35);
            this.lblSutKodu.Name = "lblSutKodu";
            this.lblSutKodu.Size = new System.Drawing.Size(170, 13);
            this.lblSutKodu.TabIndex = 0;
            this.lblSutKodu.Text = "SUT Kodu :";
            // 
            // TxtSutKodu
            // 
            this.TxtSutKodu.Location = new System.Drawing.Point(190, 32);
            this.TxtSutKodu.Name = "TxtSutKodu";
            this.TxtSutKodu.Size = new System.Drawing.Size(430, 20);
            this.TxtSutKodu.TabIndex = 0;
            // 
            // lblMalzeme
            // 
            this.lblMalzeme.Location = new System.Drawing.Point(16, 65);
            this.lblMalzeme.Name = "lblMalzeme";
            this.lblMalzeme.Size = new System.Drawing.Size(170, 13);
            this.lblMalzeme.TabIndex = 0;
            this.lblMalzeme.Text = "Malzeme :";
            // 
            // TxtMalzeme
            // 
            this.TxtMalzeme.Location = new System.Drawing.Point(190, 62);
            this.TxtMalzeme.Name = "TxtMalzeme";
            this.TxtMalzeme.Size = new System.Drawing.Size(430, 48);
            this.TxtMalzeme.TabIndex = 1;
            // 
            // lblAdet
            // 
            this.lblAdet.Location = new System.Drawing.Point(16, 123);
            this.lblAdet.Name = "lblAdet";
            this.lblAdet.Size = new System.Drawing.Size(170, 13);
            this.lblAdet.TabIndex = 0;
            this.lblAdet.Text = "Adet :";
            // 
            // TxtAdet
            // 
            this.TxtAdet.Location = new System.Drawing.Point(190, 120);
            this.TxtAdet.Name = "TxtAdet";
            this.TxtAdet.Size = new System.Drawing.Size(430, 20);
            this.TxtAdet.TabIndex = 2;
            // 
            // lblHastaTc
            // 
            this.lblHastaTc.Location = new System.Drawing.Point(16, 153);
            this.lblHastaTc.Name = "lblHastaTc";
            this.lblHastaTc.Size = new System.Drawing.Size(170, 13);
            this.lblHastaTc.TabIndex = 0;
            this.lblHastaTc.Text = "Hasta T.C. Kimlik No :";
            // 
            // TxtHastaTc
            // 
            this.TxtHastaTc.Location = new System.Drawing.Point(190, 150);
            this.TxtHastaTc.Name = "TxtHastaTc";
            this.TxtHastaTc.Size = new System.Drawing.Size(430, 20);
            this.TxtHastaTc.TabIndex = 3;
            // 
            // lblMuracaatTarihi
            // 
            this.lblMuracaatTarihi.Location = new System.Drawing.Point(16, 183);
            this.lblMuracaatTarihi.Name = "lblMuracaatTarihi";
            this.lblMuracaatTarihi.Size = new System.Drawing.Size(170, 13);
            this.lblMuracaatTarihi.TabIndex = 0;
            this.lblMuracaatTarihi.Text = "Müracaat Tarihi :";
            // 
            // TxtMuracaatTarihi
            // 
            this.TxtMuracaatTarihi.Location = new System.Drawing.Point(190, 180);
            this.TxtMuracaatTarihi.Name = "TxtMuracaatTarihi";
            this.TxtMuracaatTarihi.Size = new System.Drawing.Size(430, 20);
            this.TxtMuracaatTarihi.TabIndex = 4;
            // 
            // lblTeslimTarihi
            // 
            this.lblTeslimTarihi.Location = new System.Drawing.Point(16, 213);
            this.lblTeslimTarihi.Name = "lblTeslimTarihi";
            this.lblTeslimTarihi.Size = new System.Drawing.Size(170, 13);
            this.lblTeslimTarihi.TabIndex = 0;
            this.lblTeslimTarihi.Text = "Teslim Tarihi :";
            // 
            // TxtTeslimTarihi
            // 
            this.TxtTeslimTarihi.Location = new System.Drawing.Point(190, 210);
            this.TxtTeslimTarihi.Name = "TxtTeslimTarihi";
            this.TxtTeslimTarihi.Size = new System.Drawing.Size(430, 20);
            this.TxtTeslimTarihi.TabIndex = 5;
            // 
            // lblBarkod
            // 
            this.lblBarkod.Location = new System.Drawing.Point(16, 243);
            this.lblBarkod.Name = "lblBarkod";
            this.lblBarkod.Size = new System.Drawing.Size(170, 13);
            this.lblBarkod.TabIndex = 0;
            this.lblBarkod.Text = "Barkod (UBB) :";
            // 
            // TxtBarkod
            // 
            this.TxtBarkod.Location = new System.Drawing.Point(190, 240);
            this.TxtBarkod.Name = "TxtBarkod";
            this.TxtBarkod.Size = new System.Drawing.Size(430, 20);
            this.TxtBarkod.TabIndex = 6;
            // 
            // lblHastaYakini
            // 
            this.lblHastaYakini.Location = new System.Drawing.Point(16, 273);
            this.lblHastaYakini.Name = "lblHastaYakini";
            this.lblHastaYakini.Size = new System.Drawing.Size(170, 13);
            this.lblHastaYakini.TabIndex = 0;
            this.lblHastaYakini.Text = "Teslim Alan :";
            // 
            // TxtHastaYakini
            // 
            this.TxtHastaYakini.Location = new System.Drawing.Point(190, 270);
            this.TxtHastaYakini.Name = "TxtHastaYakini";
            this.TxtHastaYakini.Size = new System.Drawing.Size(430, 20);
            this.TxtHastaYakini.TabIndex = 7;
            // 
            // lblHastaYakiniTc
            // 
            this.lblHastaYakiniTc.Location = new System.Drawing.Point(16, 303);
            this.lblHastaYakiniTc.Name = "lblHastaYakiniTc";
            this.lblHastaYakiniTc.Size = new System.Drawing.Size(170, 13);
            this.lblHastaYakiniTc.TabIndex = 0;
            this.lblHastaYakiniTc.Text = "Teslim Alan T.C. Kimlik No :";
            // 
            // TxtHastaYakiniTc
            // 
            this.TxtHastaYakiniTc.Location = new System.Drawing.Point(190, 300);
            this.TxtHastaYakiniTc.Name = "TxtHastaYakiniTc";
            this.TxtHastaYakiniTc.Size = new System.Drawing.Size(430, 20);
            this.TxtHastaYakiniTc.TabIndex = 8;
            // 
            // lblTelefon
            // 
            this.lblTelefon.Location = new System.Drawing.Point(16, 333);
            this.lblTelefon.Name = "lblTelefon";
            this.lblTelefon.Size = new System.Drawing.Size(170, 13);
            this.lblTelefon.TabIndex = 0;
            this.lblTelefon.Text = "Telefon :";
            // 
            // TxtTelefon
            // 
            this.TxtTelefon.Location = new System.Drawing.Point(190, 330);
            this.TxtTelefon.Name = "TxtTelefon";
            this.TxtTelefon.Size = new System.Drawing.Size(430, 20);
            this.TxtTelefon.TabIndex = 9;
            // 
            // lblAdres
            // 
            this.lblAdres.Location = new System.Drawing.Point(16, 363);
            this.lblAdres.Name = "lblAdres";
            this.lblAdres.Size = new System.Drawing.Size(170, 13);
            this.lblAdres.TabIndex = 0;
            this.lblAdres.Text = "Adres :";
            // 
            // TxtAdres
            // 
            this.TxtAdres.Location = new System.Drawing.Point(190, 360);
            this.TxtAdres.Name = "TxtAdres";
            this.TxtAdres.Size = new System.Drawing.Size(430, 48);
            this.TxtAdres.TabIndex = 10;
            // 
            // GrupMenu
            // 
            this.GrupMenu.Controls.Add(this.BtnYazdir);
            this.GrupMenu.Controls.Add(this.BtnKapat);
            this.GrupMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GrupMenu.Location = new System.Drawing.Point(0, 472);
            this.GrupMenu.Name = "GrupMenu";
            this.GrupMenu.Size = new System.Drawing.Size(640, 68);
            this.GrupMenu.TabIndex = 2;
            this.GrupMenu.Text = "Menü";
            // 
            // BtnYazdir
            // 
            this.BtnYazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnYazdir.Location = new System.Drawing.Point(422, 27);
            this.BtnYazdir.Name = "BtnYazdir";
            this.BtnYazdir.Size = new System.Drawing.Size(100, 35);
            this.BtnYazdir.TabIndex = 0;
            this.BtnYazdir.Text = "Yazdır";
            this.BtnYazdir.Click += new System.EventHandler(this.BtnYazdir_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKapat.Location = new System.Drawing.Point(528, 27);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(100, 35);
            this.BtnKapat.TabIndex = 1;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // FrmCik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 540);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.GrupMenu);
            this.Controls.Add(this.lblbaslik);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCik";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Medikal Otomasyon - Hasta Teslim Formu";
            this.Load += new System.EventHandler(this.FrmCik_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSutKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMalzeme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAdet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHastaTc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMuracaatTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTeslimTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBarkod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHastaYakini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHastaYakiniTc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAdres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).EndInit();
            this.GrupMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblbaslik;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblSutKodu;
        private DevExpress.XtraEditors.TextEdit TxtSutKodu;
        private DevExpress.XtraEditors.LabelControl lblMalzeme;
        private DevExpress.XtraEditors.MemoEdit TxtMalzeme;
        private DevExpress.XtraEditors.LabelControl lblAdet;
        private DevExpress.XtraEditors.TextEdit TxtAdet;
        private DevExpress.XtraEditors.LabelControl lblHastaTc;
        private DevExpress.XtraEditors.TextEdit TxtHastaTc;
        private DevExpress.XtraEditors.LabelControl lblMuracaatTarihi;
        private DevExpress.XtraEditors.TextEdit TxtMuracaatTarihi;
        private DevExpress.XtraEditors.LabelControl lblTeslimTarihi;
        private DevExpress.XtraEditors.TextEdit TxtTeslimTarihi;
        private DevExpress.XtraEditors.LabelControl lblBarkod;
        private DevExpress.XtraEditors.TextEdit TxtBarkod;
        private DevExpress.XtraEditors.LabelControl lblHastaYakini;
        private DevExpress.XtraEditors.TextEdit TxtHastaYakini;
        private DevExpress.XtraEditors.LabelControl lblHastaYakiniTc;
        private DevExpress.XtraEditors.TextEdit TxtHastaYakiniTc;
        private DevExpress.XtraEditors.LabelControl lblTelefon;
        private DevExpress.XtraEditors.TextEdit TxtTelefon;
        private DevExpress.XtraEditors.LabelControl lblAdres;
        private DevExpress.XtraEditors.MemoEdit TxtAdres;
        private DevExpress.XtraEditors.GroupControl GrupMenu;
        private DevExpress.XtraEditors.SimpleButton BtnYazdir;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
