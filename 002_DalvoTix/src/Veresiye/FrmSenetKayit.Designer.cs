namespace DalvoTix.Veresiye
{
    partial class FrmSenetKayit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            CmbBelgeTuru = new DevExpress.XtraEditors.ComboBoxEdit();
            TxtSenetNo = new DevExpress.XtraEditors.TextEdit();
            TxtBelgeNo = new DevExpress.XtraEditors.TextEdit();
            CalcTutar = new DevExpress.XtraEditors.CalcEdit();
            TxtCariKodu = new DevExpress.XtraEditors.ButtonEdit();
            TxtCariAdi = new DevExpress.XtraEditors.TextEdit();
            TxtAlacakli = new DevExpress.XtraEditors.TextEdit();
            TxtBorclu = new DevExpress.XtraEditors.TextEdit();
            DateBasTarih = new DevExpress.XtraEditors.DateEdit();
            DateBitTarih = new DevExpress.XtraEditors.DateEdit();
            TxtAciklama = new DevExpress.XtraEditors.MemoEdit();
            BtnKaydet = new DevExpress.XtraEditors.SimpleButton();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)CmbBelgeTuru.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtSenetNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtBelgeNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CalcTutar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCariKodu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCariAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAlacakli.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtBorclu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DateBasTarih.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DateBitTarih.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAciklama.Properties).BeginInit();
            SuspendLayout();
            // 
            // CmbBelgeTuru
            // 
            CmbBelgeTuru.Properties.Items.AddRange(new object[] { "Çek", "Senet" });
            CmbBelgeTuru.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            CmbBelgeTuru.Location = new System.Drawing.Point(12, 12);
            CmbBelgeTuru.Name = "CmbBelgeTuru";
            CmbBelgeTuru.Size = new System.Drawing.Size(300, 20);
            CmbBelgeTuru.TabIndex = 0;
            // 
            // TxtSenetNo
            // 
            TxtSenetNo.Location = new System.Drawing.Point(12, 40);
            TxtSenetNo.Name = "TxtSenetNo";
            TxtSenetNo.Size = new System.Drawing.Size(300, 20);
            TxtSenetNo.TabIndex = 1;
            // 
            // TxtBelgeNo
            // 
            TxtBelgeNo.Location = new System.Drawing.Point(12, 68);
            TxtBelgeNo.Name = "TxtBelgeNo";
            TxtBelgeNo.Size = new System.Drawing.Size(300, 20);
            TxtBelgeNo.TabIndex = 2;
            // 
            // CalcTutar
            // 
            CalcTutar.Properties.DisplayFormat.FormatString = "n2";
            CalcTutar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CalcTutar.Location = new System.Drawing.Point(12, 96);
            CalcTutar.Name = "CalcTutar";
            CalcTutar.Size = new System.Drawing.Size(300, 20);
            CalcTutar.TabIndex = 3;
            // 
            // TxtCariKodu
            // 
            TxtCariKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            TxtCariKodu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            TxtCariKodu.ButtonClick += TxtCariKodu_ButtonClick;
            TxtCariKodu.Location = new System.Drawing.Point(12, 124);
            TxtCariKodu.Name = "TxtCariKodu";
            TxtCariKodu.Size = new System.Drawing.Size(300, 20);
            TxtCariKodu.TabIndex = 4;
            // 
            // TxtCariAdi
            // 
            TxtCariAdi.Properties.ReadOnly = true;
            TxtCariAdi.Location = new System.Drawing.Point(12, 152);
            TxtCariAdi.Name = "TxtCariAdi";
            TxtCariAdi.Size = new System.Drawing.Size(300, 20);
            TxtCariAdi.TabIndex = 5;
            // 
            // TxtAlacakli
            // 
            TxtAlacakli.Location = new System.Drawing.Point(12, 180);
            TxtAlacakli.Name = "TxtAlacakli";
            TxtAlacakli.Size = new System.Drawing.Size(300, 20);
            TxtAlacakli.TabIndex = 6;
            // 
            // TxtBorclu
            // 
            TxtBorclu.Location = new System.Drawing.Point(12, 208);
            TxtBorclu.Name = "TxtBorclu";
            TxtBorclu.Size = new System.Drawing.Size(300, 20);
            TxtBorclu.TabIndex = 7;
            // 
            // DateBasTarih
            // 
            DateBasTarih.Location = new System.Drawing.Point(12, 236);
            DateBasTarih.Name = "DateBasTarih";
            DateBasTarih.Size = new System.Drawing.Size(300, 20);
            DateBasTarih.TabIndex = 8;
            // 
            // DateBitTarih
            // 
            DateBitTarih.Location = new System.Drawing.Point(12, 264);
            DateBitTarih.Name = "DateBitTarih";
            DateBitTarih.Size = new System.Drawing.Size(300, 20);
            DateBitTarih.TabIndex = 9;
            // 
            // TxtAciklama
            // 
            TxtAciklama.Location = new System.Drawing.Point(12, 292);
            TxtAciklama.Name = "TxtAciklama";
            TxtAciklama.Size = new System.Drawing.Size(300, 80);
            TxtAciklama.TabIndex = 10;
            // 
            // BtnKaydet
            // 
            BtnKaydet.Location = new System.Drawing.Point(12, 380);
            BtnKaydet.Name = "BtnKaydet";
            BtnKaydet.Size = new System.Drawing.Size(112, 36);
            BtnKaydet.TabIndex = 11;
            BtnKaydet.Text = "Kaydet";
            BtnKaydet.Click += BtnKaydet_Click;
            // 
            // BtnKapat
            // 
            BtnKapat.Location = new System.Drawing.Point(132, 380);
            BtnKapat.Name = "BtnKapat";
            BtnKapat.Size = new System.Drawing.Size(112, 36);
            BtnKapat.TabIndex = 12;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // FrmSenetKayit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 590);
            Controls.Add(CmbBelgeTuru);
            Controls.Add(TxtSenetNo);
            Controls.Add(TxtBelgeNo);
            Controls.Add(CalcTutar);
            Controls.Add(TxtCariKodu);
            Controls.Add(TxtCariAdi);
            Controls.Add(TxtAlacakli);
            Controls.Add(TxtBorclu);
            Controls.Add(DateBasTarih);
            Controls.Add(DateBitTarih);
            Controls.Add(TxtAciklama);
            Controls.Add(BtnKaydet);
            Controls.Add(BtnKapat);
            Name = "FrmSenetKayit";
            ((System.ComponentModel.ISupportInitialize)CmbBelgeTuru.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtSenetNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtBelgeNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CalcTutar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCariKodu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCariAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAlacakli.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtBorclu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DateBasTarih.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DateBitTarih.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAciklama.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit CmbBelgeTuru;
        private DevExpress.XtraEditors.TextEdit TxtSenetNo;
        private DevExpress.XtraEditors.TextEdit TxtBelgeNo;
        private DevExpress.XtraEditors.CalcEdit CalcTutar;
        private DevExpress.XtraEditors.ButtonEdit TxtCariKodu;
        private DevExpress.XtraEditors.TextEdit TxtCariAdi;
        private DevExpress.XtraEditors.TextEdit TxtAlacakli;
        private DevExpress.XtraEditors.TextEdit TxtBorclu;
        private DevExpress.XtraEditors.DateEdit DateBasTarih;
        private DevExpress.XtraEditors.DateEdit DateBitTarih;
        private DevExpress.XtraEditors.MemoEdit TxtAciklama;
        private DevExpress.XtraEditors.SimpleButton BtnKaydet;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
