namespace DalvoTix
{
    partial class FrmKullaniciGiris
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKullaniciGiris));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.TxtLisanslama = new DevExpress.XtraEditors.TextEdit();
            this.TxtParola = new DevExpress.XtraEditors.TextEdit();
            this.TxtKullanici = new DevExpress.XtraEditors.TextEdit();
            this.lblstok = new DevExpress.XtraEditors.LabelControl();
            this.TxtCpu = new DevExpress.XtraEditors.TextEdit();
            this.BntGiris = new DevExpress.XtraEditors.SimpleButton();
            this.BtnLisansla = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.GrupMenu = new DevExpress.XtraEditors.GroupControl();
            this.BtnParolaDegis = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLisanslama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtParola.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKullanici.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCpu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).BeginInit();
            this.GrupMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.TxtLisanslama);
            this.groupControl1.Controls.Add(this.TxtParola);
            this.groupControl1.Controls.Add(this.TxtKullanici);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 49);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(482, 144);
            this.groupControl1.TabIndex = 29;
            this.groupControl1.Text = "Kullanıcı Bilgileri";
            // 
            // TxtLisanslama
            // 
            this.TxtLisanslama.Location = new System.Drawing.Point(5, 103);
            this.TxtLisanslama.Name = "TxtLisanslama";
            this.TxtLisanslama.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.TxtLisanslama.Properties.Appearance.Options.UseFont = true;
            this.TxtLisanslama.Properties.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TxtLisanslama.Properties.ContextImageOptions.Image")));
            this.TxtLisanslama.Size = new System.Drawing.Size(470, 36);
            this.TxtLisanslama.TabIndex = 2;
            // 
            // TxtParola
            // 
            this.TxtParola.EditValue = "";
            this.TxtParola.Location = new System.Drawing.Point(5, 61);
            this.TxtParola.Name = "TxtParola";
            this.TxtParola.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.TxtParola.Properties.Appearance.Options.UseFont = true;
            this.TxtParola.Properties.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TxtParola.Properties.ContextImageOptions.Image")));
            this.TxtParola.Properties.PasswordChar = '*';
            this.TxtParola.Size = new System.Drawing.Size(470, 36);
            this.TxtParola.TabIndex = 1;
            // 
            // TxtKullanici
            // 
            this.TxtKullanici.EditValue = "";
            this.TxtKullanici.Location = new System.Drawing.Point(5, 23);
            this.TxtKullanici.Name = "TxtKullanici";
            this.TxtKullanici.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TxtKullanici.Properties.Appearance.Options.UseFont = true;
            this.TxtKullanici.Properties.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TxtKullanici.Properties.ContextImageOptions.Image")));
            this.TxtKullanici.Size = new System.Drawing.Size(470, 36);
            this.TxtKullanici.TabIndex = 0;
            // 
            // lblstok
            // 
            this.lblstok.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblstok.Appearance.Options.UseFont = true;
            this.lblstok.Appearance.Options.UseTextOptions = true;
            this.lblstok.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblstok.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblstok.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblstok.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblstok.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblstok.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblstok.ImageOptions.Image")));
            this.lblstok.Location = new System.Drawing.Point(0, 0);
            this.lblstok.Name = "lblstok";
            this.lblstok.Size = new System.Drawing.Size(482, 49);
            this.lblstok.TabIndex = 30;
            this.lblstok.Text = "Kullanıcı Girişi";
            // 
            // TxtCpu
            // 
            this.TxtCpu.Location = new System.Drawing.Point(364, 9);
            this.TxtCpu.Name = "TxtCpu";
            this.TxtCpu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TxtCpu.Properties.Appearance.Options.UseFont = true;
            this.TxtCpu.Properties.ReadOnly = true;
            this.TxtCpu.Size = new System.Drawing.Size(111, 32);
            this.TxtCpu.TabIndex = 32;
            this.TxtCpu.Visible = false;
            // 
            // BntGiris
            // 
            this.BntGiris.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BntGiris.ImageOptions.ImageIndex = 1;
            this.BntGiris.Location = new System.Drawing.Point(295, 23);
            this.BntGiris.Name = "BntGiris";
            this.BntGiris.Size = new System.Drawing.Size(87, 35);
            this.BntGiris.TabIndex = 0;
            this.BntGiris.Text = "Giriş";
            this.BntGiris.Click += new System.EventHandler(this.BntGiris_Click);
            // 
            // BtnLisansla
            // 
            this.BtnLisansla.ImageOptions.ImageIndex = 3;
            this.BtnLisansla.Location = new System.Drawing.Point(109, 23);
            this.BtnLisansla.Name = "BtnLisansla";
            this.BtnLisansla.Size = new System.Drawing.Size(87, 35);
            this.BtnLisansla.TabIndex = 0;
            this.BtnLisansla.Text = "Lisansla";
            this.BtnLisansla.Click += new System.EventHandler(this.BtnLisansla_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnKapat.ImageOptions.ImageIndex = 0;
            this.BtnKapat.Location = new System.Drawing.Point(388, 23);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(87, 35);
            this.BtnKapat.TabIndex = 2;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(333, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(139, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "www.product-site.example";
            this.labelControl1.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(191, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Kullanıcı Adı ve  Şifre : yönetici / 123456";
            this.labelControl2.Click += new System.EventHandler(this.labelControl2_Click);
            // 
            // GrupMenu
            // 
            this.GrupMenu.Controls.Add(this.labelControl2);
            this.GrupMenu.Controls.Add(this.labelControl1);
            this.GrupMenu.Controls.Add(this.BtnKapat);
            this.GrupMenu.Controls.Add(this.BtnLisansla);
            this.GrupMenu.Controls.Add(this.BtnParolaDegis);
            this.GrupMenu.Controls.Add(this.BntGiris);
            this.GrupMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GrupMenu.Location = new System.Drawing.Point(0, 193);
            this.GrupMenu.Name = "GrupMenu";
            this.GrupMenu.Size = new System.Drawing.Size(482, 63);
            this.GrupMenu.TabIndex = 31;
            // 
            // BtnParolaDegis
            // 
            this.BtnParolaDegis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnParolaDegis.ImageOptions.ImageIndex = 1;
            this.BtnParolaDegis.Location = new System.Drawing.Point(202, 23);
            this.BtnParolaDegis.Name = "BtnParolaDegis";
            this.BtnParolaDegis.Size = new System.Drawing.Size(87, 35);
            this.BtnParolaDegis.TabIndex = 0;
            this.BtnParolaDegis.Text = "Parolamı \r\nUnuttum";
            this.BtnParolaDegis.Click += new System.EventHandler(this.BtnParolaDegis_Click);
            // 
            // FrmKullaniciGiris
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 256);
            this.Controls.Add(this.GrupMenu);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.TxtCpu);
            this.Controls.Add(this.lblstok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmKullaniciGiris";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Medikal Otomasyon - Kullanıcı Giriş";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtLisanslama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtParola.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKullanici.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCpu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).EndInit();
            this.GrupMenu.ResumeLayout(false);
            this.GrupMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit TxtLisanslama;
        private DevExpress.XtraEditors.TextEdit TxtParola;
        private DevExpress.XtraEditors.TextEdit TxtKullanici;
        private DevExpress.XtraEditors.LabelControl lblstok;
        private DevExpress.XtraEditors.TextEdit TxtCpu;
        private DevExpress.XtraEditors.SimpleButton BntGiris;
        private DevExpress.XtraEditors.SimpleButton BtnLisansla;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl GrupMenu;
        private DevExpress.XtraEditors.SimpleButton BtnParolaDegis;
    }
}
