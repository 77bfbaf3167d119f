namespace DalvoTix
{
    partial class FrmYedekleme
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYedekleme));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.LblSite = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtYedeklemeYeri = new DevExpress.XtraEditors.ButtonEdit();
            this.BtnGeriYukleme = new DevExpress.XtraEditors.SimpleButton();
            this.BtnYedekleme = new DevExpress.XtraEditors.SimpleButton();
            this.lblcari = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtYedeklemeYeri.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.LblSite);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.TxtYedeklemeYeri);
            this.groupControl1.Controls.Add(this.BtnGeriYukleme);
            this.groupControl1.Controls.Add(this.BtnYedekleme);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 49);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(509, 284);
            this.groupControl1.TabIndex = 15;
            this.groupControl1.Text = "Yedekleme ve Geri Yükleme";
            // 
            // LblSite
            // 
            this.LblSite.Appearance.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.LblSite.Appearance.Options.UseForeColor = true;
            this.LblSite.Location = new System.Drawing.Point(354, 264);
            this.LblSite.Name = "LblSite";
            this.LblSite.Size = new System.Drawing.Size(139, 13);
            this.LblSite.TabIndex = 21;
            this.LblSite.Text = "www.product.example";
            this.LblSite.Click += new System.EventHandler(this.LblSite_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl2.Appearance.Options.UseBorderColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(12, 237);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(95, 22);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "Yedekleme Yeri :";
            // 
            // TxtYedeklemeYeri
            // 
            this.TxtYedeklemeYeri.Location = new System.Drawing.Point(113, 239);
            this.TxtYedeklemeYeri.Name = "TxtYedeklemeYeri";
            this.TxtYedeklemeYeri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtYedeklemeYeri.Size = new System.Drawing.Size(383, 20);
            this.TxtYedeklemeYeri.TabIndex = 19;
            this.TxtYedeklemeYeri.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TxtYedeklemeYeri_ButtonClick);
            // 
            // BtnGeriYukleme
            // 
            this.BtnGeriYukleme.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnGeriYukleme.Appearance.Options.UseFont = true;
            this.BtnGeriYukleme.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnGeriYukleme.ImageOptions.Image")));
            this.BtnGeriYukleme.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.BtnGeriYukleme.Location = new System.Drawing.Point(257, 23);
            this.BtnGeriYukleme.Name = "BtnGeriYukleme";
            this.BtnGeriYukleme.Size = new System.Drawing.Size(239, 208);
            this.BtnGeriYukleme.TabIndex = 17;
            this.BtnGeriYukleme.Text = "Geri Yükleme";
            this.BtnGeriYukleme.Click += new System.EventHandler(this.BtnGeriYukleme_Click);
            // 
            // BtnYedekleme
            // 
            this.BtnYedekleme.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnYedekleme.Appearance.Options.UseFont = true;
            this.BtnYedekleme.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnYedekleme.ImageOptions.Image")));
            this.BtnYedekleme.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.BtnYedekleme.Location = new System.Drawing.Point(12, 23);
            this.BtnYedekleme.Name = "BtnYedekleme";
            this.BtnYedekleme.Size = new System.Drawing.Size(239, 208);
            this.BtnYedekleme.TabIndex = 18;
            this.BtnYedekleme.Text = "Yedekleme";
            this.BtnYedekleme.Click += new System.EventHandler(this.BtnYedekleme_Click);
            // 
            // lblcari
            // 
            this.lblcari.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblcari.Appearance.Options.UseFont = true;
            this.lblcari.Appearance.Options.UseTextOptions = true;
            this.lblcari.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblcari.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblcari.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblcari.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblcari.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblcari.Location = new System.Drawing.Point(0, 0);
            this.lblcari.Name = "lblcari";
            this.lblcari.Size = new System.Drawing.Size(509, 49);
            this.lblcari.TabIndex = 14;
            this.lblcari.Text = "Yedekleme ve Geri Yükleme";
            // 
            // FrmYedekleme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 333);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.lblcari);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmYedekleme";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Medikal Otomasyon - Yedekleme ve Geri Yükleme";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtYedeklemeYeri.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit TxtYedeklemeYeri;
        private DevExpress.XtraEditors.SimpleButton BtnGeriYukleme;
        private DevExpress.XtraEditors.SimpleButton BtnYedekleme;
        private DevExpress.XtraEditors.LabelControl lblcari;
        private DevExpress.XtraEditors.LabelControl LblSite;
    }
}
