using System.ComponentModel;

namespace DalvoTix.Depolar;

public partial class FrmDepoKayit
{
    private Tablo.Depo _entity;
    Tools.Numara numara = new Tools.Numara();
    private IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #region Windows Form Tasarımcısı tarafından oluşturulan kod
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(typeof(FrmDepoKayit));
        GrupMenu = new DevExpress.XtraEditors.GroupControl();
        BtnKapat = new DevExpress.XtraEditors.SimpleButton();
        BtnKaydet = new DevExpress.XtraEditors.SimpleButton();
        lblstok = new DevExpress.XtraEditors.LabelControl();
        groupControl4 = new DevExpress.XtraEditors.GroupControl();
        labelControl10 = new DevExpress.XtraEditors.LabelControl();
        txtAciklama = new DevExpress.XtraEditors.MemoEdit();
        txtAciklama.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.False;
        groupControl1 = new DevExpress.XtraEditors.GroupControl();
        txtDepoKodu = new DevExpress.XtraEditors.TextEdit();
        txtDepoAdi = new DevExpress.XtraEditors.TextEdit();
        labelControl1 = new DevExpress.XtraEditors.LabelControl();
        labelControl2 = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(GrupMenu)).BeginInit();
        GrupMenu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(groupControl4)).BeginInit();
        groupControl4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(txtAciklama.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
        groupControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(txtDepoKodu.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(txtDepoAdi.Properties)).BeginInit();
        SuspendLayout();
        // 
        // GrupMenu
        // 
        GrupMenu.Controls.Add(BtnKapat);
        GrupMenu.Controls.Add(BtnKaydet);
        GrupMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
        GrupMenu.Location = new System.Drawing.Point(0, 228);
        GrupMenu.Name = "GrupMenu";
        GrupMenu.Size = new System.Drawing.Size(415, 63);
        GrupMenu.TabIndex = 3;
        GrupMenu.Text = "Menü";
        // 
        // BtnKapat
        // 
        BtnKapat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        BtnKapat.ImageOptions.ImageIndex = 1;
        BtnKapat.Location = new System.Drawing.Point(323, 23);
        BtnKapat.Name = "BtnKapat";
        BtnKapat.Size = new System.Drawing.Size(87, 35);
        BtnKapat.TabIndex = 0;
        BtnKapat.Text = "Kapat";
        BtnKapat.Click += BtnKapat_Click;
        // 
        // BtnKaydet
        // 
        BtnKaydet.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        BtnKaydet.ImageOptions.ImageIndex = 0;
        BtnKaydet.Location = new System.Drawing.Point(230, 23);
        BtnKaydet.Name = "BtnKaydet";
        BtnKaydet.Size = new System.Drawing.Size(87, 35);
        BtnKaydet.TabIndex = 1;
        BtnKaydet.Text = "Kaydet";
        BtnKaydet.Click += BtnKaydet_Click;
        // 
        // lblstok
        // 
        lblstok.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point, 162);
        lblstok.Appearance.Options.UseFont = true;
        lblstok.Appearance.Options.UseTextOptions = true;
        lblstok.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        lblstok.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        lblstok.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        lblstok.Dock = System.Windows.Forms.DockStyle.Top;
        lblstok.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
        lblstok.Location = new System.Drawing.Point(0, 0);
        lblstok.Name = "lblstok";
        lblstok.Size = new System.Drawing.Size(415, 49);
        lblstok.TabIndex = 0;
        lblstok.Text = "Depo Kartı İşlemleri";
        // 
        // groupControl4
        // 
        groupControl4.Controls.Add(labelControl10);
        groupControl4.Controls.Add(txtAciklama);
        groupControl4.Dock = System.Windows.Forms.DockStyle.Top;
        groupControl4.Location = new System.Drawing.Point(0, 124);
        groupControl4.Name = "groupControl4";
        groupControl4.Size = new System.Drawing.Size(415, 105);
        groupControl4.TabIndex = 2;
        groupControl4.Text = "Diğer Bilgiler";
        // 
        // labelControl10
        // 
        labelControl10.Appearance.BorderColor = System.Drawing.Color.Silver;
        labelControl10.Appearance.Options.UseBorderColor = true;
        labelControl10.Appearance.Options.UseTextOptions = true;
        labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        labelControl10.Location = new System.Drawing.Point(5, 23);
        labelControl10.Name = "labelControl10";
        labelControl10.Size = new System.Drawing.Size(95, 72);
        labelControl10.TabIndex = 1;
        labelControl10.Text = "Açıklama :";
        // 
        // txtAciklama
        // 
        txtAciklama.Location = new System.Drawing.Point(104, 23);
        txtAciklama.Name = "txtAciklama";
        txtAciklama.Size = new System.Drawing.Size(305, 72);
        txtAciklama.TabIndex = 0;
        // 
        // groupControl1
        // 
        groupControl1.Controls.Add(txtDepoKodu);
        groupControl1.Controls.Add(txtDepoAdi);
        groupControl1.Controls.Add(labelControl1);
        groupControl1.Controls.Add(labelControl2);
        groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
        groupControl1.Location = new System.Drawing.Point(0, 49);
        groupControl1.Name = "groupControl1";
        groupControl1.Size = new System.Drawing.Size(415, 75);
        groupControl1.TabIndex = 1;
        groupControl1.Text = "Depo Bilgisi";
        // 
        // txtDepoKodu
        // 
        txtDepoKodu.Location = new System.Drawing.Point(104, 23);
        txtDepoKodu.Name = "txtDepoKodu";
        txtDepoKodu.Size = new System.Drawing.Size(305, 20);
        txtDepoKodu.TabIndex = 0;
        // 
        // txtDepoAdi
        // 
        txtDepoAdi.Location = new System.Drawing.Point(104, 49);
        txtDepoAdi.Name = "txtDepoAdi";
        txtDepoAdi.Size = new System.Drawing.Size(305, 20);
        txtDepoAdi.TabIndex = 1;
        // 
        // labelControl1
        // 
        labelControl1.Appearance.BorderColor = System.Drawing.Color.Silver;
        labelControl1.Appearance.Options.UseBorderColor = true;
        labelControl1.Appearance.Options.UseTextOptions = true;
        labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        labelControl1.Location = new System.Drawing.Point(5, 49);
        labelControl1.Name = "labelControl1";
        labelControl1.Size = new System.Drawing.Size(95, 20);
        labelControl1.TabIndex = 5;
        labelControl1.Text = "Depo Adı :";
        // 
        // labelControl2
        // 
        labelControl2.Appearance.BorderColor = System.Drawing.Color.Silver;
        labelControl2.Appearance.Options.UseBorderColor = true;
        labelControl2.Appearance.Options.UseTextOptions = true;
        labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        labelControl2.Location = new System.Drawing.Point(5, 23);
        labelControl2.Name = "labelControl2";
        labelControl2.Size = new System.Drawing.Size(95, 20);
        labelControl2.TabIndex = 6;
        labelControl2.Text = "Depo Kodu :";
        // 
        // FrmDepoKayit
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(415, 291);
        Controls.Add(groupControl4);
        Controls.Add(groupControl1);
        Controls.Add(GrupMenu);
        Controls.Add(lblstok);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        Name = "FrmDepoKayit";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Medikal Otomasyon - Depo Kartı İşlemleri";
        Load += FrmDepoKayit_Load;
        ((System.ComponentModel.ISupportInitialize)(GrupMenu)).EndInit();
        GrupMenu.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(groupControl4)).EndInit();
        groupControl4.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(txtAciklama.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
        groupControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(txtDepoKodu.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(txtDepoAdi.Properties)).EndInit();
        ResumeLayout(false);
    }

    #endregion
    private DevExpress.XtraEditors.GroupControl GrupMenu;
    private DevExpress.XtraEditors.SimpleButton BtnKapat;
    private DevExpress.XtraEditors.SimpleButton BtnKaydet;
    private DevExpress.XtraEditors.LabelControl lblstok;
    private DevExpress.XtraEditors.GroupControl groupControl4;
    private DevExpress.XtraEditors.LabelControl labelControl10;
    private DevExpress.XtraEditors.MemoEdit txtAciklama;
    private DevExpress.XtraEditors.GroupControl groupControl1;
    private DevExpress.XtraEditors.TextEdit txtDepoKodu;
    private DevExpress.XtraEditors.TextEdit txtDepoAdi;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    public bool kaydedildi;
}
