namespace DalvoTix.UyumSoft
{
    partial class FrmUyumEFatGibSorgula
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCariAdi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtSonuc = new DevExpress.XtraEditors.TextEdit();
            this.BtnSorgula = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCariAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSonuc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.TxtCariAdi);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.TxtSonuc);
            this.groupControl1.Controls.Add(this.BtnSorgula);
            this.groupControl1.Controls.Add(this.BtnKapat);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(760, 100);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "UyumSoft GİB Mükellef Sorgulama";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "VKN / T.C. Kimlik No :";
            // 
            // TxtCariAdi
            // 
            this.TxtCariAdi.Location = new System.Drawing.Point(128, 33);
            this.TxtCariAdi.Name = "TxtCariAdi";
            this.TxtCariAdi.Properties.MaxLength = 11;
            this.TxtCariAdi.Size = new System.Drawing.Size(200, 20);
            this.TxtCariAdi.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 66);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(110, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Sonuç :";
            // 
            // TxtSonuc
            // 
            this.TxtSonuc.Location = new System.Drawing.Point(128, 63);
            this.TxtSonuc.Name = "TxtSonuc";
            this.TxtSonuc.Properties.ReadOnly = true;
            this.TxtSonuc.Size = new System.Drawing.Size(420, 20);
            this.TxtSonuc.TabIndex = 3;
            // 
            // BtnSorgula
            // 
            this.BtnSorgula.Location = new System.Drawing.Point(568, 30);
            this.BtnSorgula.Name = "BtnSorgula";
            this.BtnSorgula.Size = new System.Drawing.Size(87, 35);
            this.BtnSorgula.TabIndex = 4;
            this.BtnSorgula.Text = "Sorgula";
            this.BtnSorgula.Click += new System.EventHandler(this.BtnSorgula_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Location = new System.Drawing.Point(661, 30);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(87, 35);
            this.BtnKapat.TabIndex = 5;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // FrmUyumEFatGibSorgula
            // 
            this.AcceptButton = this.BtnSorgula;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 100);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmUyumEFatGibSorgula";
            this.Text = "Medikal Otomasyon - UyumSoft GİB Mükellef Sorgulama";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCariAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSonuc.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TxtCariAdi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TxtSonuc;
        private DevExpress.XtraEditors.SimpleButton BtnSorgula;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
