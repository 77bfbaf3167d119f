namespace DalvoTix.Hızlı_Satış
{
    partial class FrmOdemeEkrani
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
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            TxtTutar = new DevExpress.XtraEditors.CalcEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            TxtAciklama = new DevExpress.XtraEditors.MemoEdit();
            BtnKaydet = new DevExpress.XtraEditors.SimpleButton();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)TxtTutar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAciklama.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(16, 56);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(90, 13);
            labelControl1.TabIndex = 4;
            labelControl1.Text = "Tutar :";
            // 
            // TxtTutar
            // 
            TxtTutar.Location = new System.Drawing.Point(112, 48);
            TxtTutar.Name = "TxtTutar";
            TxtTutar.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            TxtTutar.Properties.Appearance.Options.UseFont = true;
            TxtTutar.Properties.DisplayFormat.FormatString = "C2";
            TxtTutar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtTutar.Size = new System.Drawing.Size(252, 32);
            TxtTutar.TabIndex = 0;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(16, 96);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(90, 13);
            labelControl2.TabIndex = 5;
            labelControl2.Text = "Açıklama :";
            // 
            // TxtAciklama
            // 
            TxtAciklama.Location = new System.Drawing.Point(112, 92);
            TxtAciklama.Name = "TxtAciklama";
            TxtAciklama.Size = new System.Drawing.Size(252, 72);
            TxtAciklama.TabIndex = 1;
            // 
            // BtnKaydet
            // 
            BtnKaydet.Location = new System.Drawing.Point(132, 180);
            BtnKaydet.Name = "BtnKaydet";
            BtnKaydet.Size = new System.Drawing.Size(112, 36);
            BtnKaydet.TabIndex = 2;
            BtnKaydet.Text = "Kaydet";
            BtnKaydet.Click += BtnKaydet_Click;
            // 
            // BtnKapat
            // 
            BtnKapat.Location = new System.Drawing.Point(252, 180);
            BtnKapat.Name = "BtnKapat";
            BtnKapat.Size = new System.Drawing.Size(112, 36);
            BtnKapat.TabIndex = 3;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // FrmOdemeEkrani
            // 
            AcceptButton = BtnKaydet;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = BtnKapat;
            ClientSize = new System.Drawing.Size(380, 232);
            Controls.Add(BtnKapat);
            Controls.Add(BtnKaydet);
            Controls.Add(TxtAciklama);
            Controls.Add(labelControl2);
            Controls.Add(TxtTutar);
            Controls.Add(labelControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmOdemeEkrani";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Ödeme Ekranı";
            ((System.ComponentModel.ISupportInitialize)TxtTutar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAciklama.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit TxtTutar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit TxtAciklama;
        private DevExpress.XtraEditors.SimpleButton BtnKaydet;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
