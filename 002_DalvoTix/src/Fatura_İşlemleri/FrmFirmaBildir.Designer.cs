namespace DalvoTix.Fatura_İşlemleri
{
    partial class FrmFirmaBildir
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl LblBaslik;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TxtUrunNo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TxtUtsNo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit TxtBelgeNo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit TxtLotNo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit TxtSeriNo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit TxtAdet;
        private DevExpress.XtraEditors.LabelControl LblMesaj;
        private DevExpress.XtraEditors.GroupControl GrupMenu;
        private DevExpress.XtraEditors.SimpleButton BtnKaydet;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;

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
            LblBaslik = new DevExpress.XtraEditors.LabelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            TxtUrunNo = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            TxtUtsNo = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            TxtBelgeNo = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            TxtLotNo = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            TxtSeriNo = new DevExpress.XtraEditors.TextEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            TxtAdet = new DevExpress.XtraEditors.TextEdit();
            LblMesaj = new DevExpress.XtraEditors.LabelControl();
            GrupMenu = new DevExpress.XtraEditors.GroupControl();
            BtnKaydet = new DevExpress.XtraEditors.SimpleButton();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtUrunNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtUtsNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtBelgeNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtLotNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtSeriNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAdet.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GrupMenu).BeginInit();
            GrupMenu.SuspendLayout();
            SuspendLayout();
            // 
            // LblBaslik
            // 
            LblBaslik.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            LblBaslik.Appearance.Options.UseFont = true;
            LblBaslik.Appearance.Options.UseTextOptions = true;
            LblBaslik.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            LblBaslik.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            LblBaslik.Dock = System.Windows.Forms.DockStyle.Top;
            LblBaslik.Location = new System.Drawing.Point(0, 0);
            LblBaslik.Name = "LblBaslik";
            LblBaslik.Size = new System.Drawing.Size(584, 49);
            LblBaslik.TabIndex = 0;
            LblBaslik.Text = "Firma ÜTS Verme Bildirimi";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(TxtUrunNo);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(TxtUtsNo);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(TxtBelgeNo);
            groupControl1.Controls.Add(labelControl4);
            groupControl1.Controls.Add(TxtLotNo);
            groupControl1.Controls.Add(labelControl5);
            groupControl1.Controls.Add(TxtSeriNo);
            groupControl1.Controls.Add(labelControl6);
            groupControl1.Controls.Add(TxtAdet);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 49);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(584, 220);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "Bildirim Bilgileri";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(14, 35);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(120, 16);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Ürün No (UNO) :";
            // 
            // TxtUrunNo
            // 
            TxtUrunNo.Location = new System.Drawing.Point(150, 32);
            TxtUrunNo.Name = "TxtUrunNo";
            TxtUrunNo.Size = new System.Drawing.Size(410, 22);
            TxtUrunNo.TabIndex = 1;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(14, 65);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(120, 16);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "Firma ÜTS No :";
            // 
            // TxtUtsNo
            // 
            TxtUtsNo.Location = new System.Drawing.Point(150, 62);
            TxtUtsNo.Name = "TxtUtsNo";
            TxtUtsNo.Size = new System.Drawing.Size(410, 22);
            TxtUtsNo.TabIndex = 3;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(14, 95);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(120, 16);
            labelControl3.TabIndex = 4;
            labelControl3.Text = "Belge No :";
            // 
            // TxtBelgeNo
            // 
            TxtBelgeNo.Location = new System.Drawing.Point(150, 92);
            TxtBelgeNo.Name = "TxtBelgeNo";
            TxtBelgeNo.Size = new System.Drawing.Size(410, 22);
            TxtBelgeNo.TabIndex = 5;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(14, 125);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(120, 16);
            labelControl4.TabIndex = 6;
            labelControl4.Text = "Lot No :";
            // 
            // TxtLotNo
            // 
            TxtLotNo.Location = new System.Drawing.Point(150, 122);
            TxtLotNo.Name = "TxtLotNo";
            TxtLotNo.Size = new System.Drawing.Size(410, 22);
            TxtLotNo.TabIndex = 7;
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(14, 155);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(120, 16);
            labelControl5.TabIndex = 8;
            labelControl5.Text = "Seri No :";
            // 
            // TxtSeriNo
            // 
            TxtSeriNo.Location = new System.Drawing.Point(150, 152);
            TxtSeriNo.Name = "TxtSeriNo";
            TxtSeriNo.Size = new System.Drawing.Size(410, 22);
            TxtSeriNo.TabIndex = 9;
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(14, 185);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(120, 16);
            labelControl6.TabIndex = 10;
            labelControl6.Text = "Adet :";
            // 
            // TxtAdet
            // 
            TxtAdet.Location = new System.Drawing.Point(150, 182);
            TxtAdet.Name = "TxtAdet";
            TxtAdet.Size = new System.Drawing.Size(410, 22);
            TxtAdet.TabIndex = 11;
            // 
            // LblMesaj
            // 
            LblMesaj.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            LblMesaj.Dock = System.Windows.Forms.DockStyle.Fill;
            LblMesaj.Location = new System.Drawing.Point(0, 269);
            LblMesaj.Name = "LblMesaj";
            LblMesaj.Size = new System.Drawing.Size(584, 42);
            LblMesaj.TabIndex = 2;
            // 
            // GrupMenu
            // 
            GrupMenu.Controls.Add(BtnKaydet);
            GrupMenu.Controls.Add(BtnKapat);
            GrupMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            GrupMenu.Location = new System.Drawing.Point(0, 311);
            GrupMenu.Name = "GrupMenu";
            GrupMenu.Size = new System.Drawing.Size(584, 63);
            GrupMenu.TabIndex = 3;
            GrupMenu.Text = "Menü";
            // 
            // BtnKaydet
            // 
            BtnKaydet.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnKaydet.Location = new System.Drawing.Point(364, 26);
            BtnKaydet.Name = "BtnKaydet";
            BtnKaydet.Size = new System.Drawing.Size(104, 32);
            BtnKaydet.TabIndex = 0;
            BtnKaydet.Text = "Bildir";
            BtnKaydet.Click += BtnKaydet_Click;
            // 
            // BtnKapat
            // 
            BtnKapat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnKapat.Location = new System.Drawing.Point(474, 26);
            BtnKapat.Name = "BtnKapat";
            BtnKapat.Size = new System.Drawing.Size(104, 32);
            BtnKapat.TabIndex = 1;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // FrmFirmaBildir
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(584, 374);
            Controls.Add(LblMesaj);
            Controls.Add(groupControl1);
            Controls.Add(LblBaslik);
            Controls.Add(GrupMenu);
            Name = "FrmFirmaBildir";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Medikal Otomasyon - Firma ÜTS Verme Bildirimi";
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TxtUrunNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtUtsNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtBelgeNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtLotNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtSeriNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAdet.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)GrupMenu).EndInit();
            GrupMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
