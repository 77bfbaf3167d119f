namespace DalvoTix.Fatura_İşlemleri
{
    partial class FrmFiyatFarkiFaturasi
    {
        private DevExpress.XtraEditors.LabelControl labelControlYon;
        private DevExpress.XtraEditors.ComboBoxEdit CmbFiyatFarkiYonu;
        private DevExpress.XtraBars.Navigation.TabNavigationPage NavCariBilgileri;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.LabelControl labelControlWeb;
        private DevExpress.XtraEditors.TextEdit TxtWeb;
        private DevExpress.XtraEditors.LabelControl labelControlEMail;
        private DevExpress.XtraEditors.TextEdit TxtEMail;
        private DevExpress.XtraEditors.LabelControl labelControlUts;
        private DevExpress.XtraEditors.TextEdit TxtUtsNo;

        private void InitializeComponent()
        {
            labelControlYon = new DevExpress.XtraEditors.LabelControl();
            CmbFiyatFarkiYonu = new DevExpress.XtraEditors.ComboBoxEdit();
            NavCariBilgileri = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            groupControl7 = new DevExpress.XtraEditors.GroupControl();
            labelControlWeb = new DevExpress.XtraEditors.LabelControl();
            TxtWeb = new DevExpress.XtraEditors.TextEdit();
            labelControlEMail = new DevExpress.XtraEditors.LabelControl();
            TxtEMail = new DevExpress.XtraEditors.TextEdit();
            labelControlUts = new DevExpress.XtraEditors.LabelControl();
            TxtUtsNo = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)CmbFiyatFarkiYonu.Properties).BeginInit();
            NavCariBilgileri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl7).BeginInit();
            groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtWeb.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtEMail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtUtsNo.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControlYon
            // 
            labelControlYon.Location = new System.Drawing.Point(900, 31);
            labelControlYon.Name = "labelControlYon";
            labelControlYon.Size = new System.Drawing.Size(70, 16);
            labelControlYon.TabIndex = 90;
            labelControlYon.Text = "İşlem Yönü :";
            // 
            // CmbFiyatFarkiYonu
            // 
            CmbFiyatFarkiYonu.Location = new System.Drawing.Point(980, 28);
            CmbFiyatFarkiYonu.Name = "CmbFiyatFarkiYonu";
            CmbFiyatFarkiYonu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CmbFiyatFarkiYonu.Properties.Items.AddRange(new object[] { "Satış", "Alış" });
            CmbFiyatFarkiYonu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            CmbFiyatFarkiYonu.Size = new System.Drawing.Size(190, 22);
            CmbFiyatFarkiYonu.TabIndex = 91;
            CmbFiyatFarkiYonu.SelectedIndexChanged += CmbFiyatFarkiYonu_SelectedIndexChanged;
            groupControl1.Controls.Add(labelControlYon);
            groupControl1.Controls.Add(CmbFiyatFarkiYonu);
            // 
            // NavCariBilgileri
            // 
            NavCariBilgileri.Caption = "Fatura Bilgileri";
            NavCariBilgileri.Controls.Add(groupControl7);
            NavCariBilgileri.Name = "NavCariBilgileri";
            NavCariBilgileri.Size = new System.Drawing.Size(1186, 371);
            tabPane1.Controls.Add(NavCariBilgileri);
            tabPane1.Pages.Add(NavCariBilgileri);
            // 
            // groupControl7
            // 
            groupControl7.Controls.Add(labelControlWeb);
            groupControl7.Controls.Add(TxtWeb);
            groupControl7.Controls.Add(labelControlEMail);
            groupControl7.Controls.Add(TxtEMail);
            groupControl7.Controls.Add(labelControlUts);
            groupControl7.Controls.Add(TxtUtsNo);
            groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl7.Location = new System.Drawing.Point(0, 0);
            groupControl7.Name = "groupControl7";
            groupControl7.Size = new System.Drawing.Size(1186, 371);
            groupControl7.TabIndex = 0;
            groupControl7.Text = "Fatura Bilgileri";
            // 
            // labelControlWeb
            // 
            labelControlWeb.Location = new System.Drawing.Point(14, 37);
            labelControlWeb.Name = "labelControlWeb";
            labelControlWeb.Size = new System.Drawing.Size(90, 16);
            labelControlWeb.TabIndex = 0;
            labelControlWeb.Text = "Web :";
            // 
            // TxtWeb
            // 
            TxtWeb.Location = new System.Drawing.Point(110, 34);
            TxtWeb.Name = "TxtWeb";
            TxtWeb.Size = new System.Drawing.Size(260, 22);
            TxtWeb.TabIndex = 1;
            // 
            // labelControlEMail
            // 
            labelControlEMail.Location = new System.Drawing.Point(390, 37);
            labelControlEMail.Name = "labelControlEMail";
            labelControlEMail.Size = new System.Drawing.Size(90, 16);
            labelControlEMail.TabIndex = 2;
            labelControlEMail.Text = "E-Mail :";
            // 
            // TxtEMail
            // 
            TxtEMail.Location = new System.Drawing.Point(486, 34);
            TxtEMail.Name = "TxtEMail";
            TxtEMail.Size = new System.Drawing.Size(260, 22);
            TxtEMail.TabIndex = 3;
            // 
            // labelControlUts
            // 
            labelControlUts.Location = new System.Drawing.Point(766, 37);
            labelControlUts.Name = "labelControlUts";
            labelControlUts.Size = new System.Drawing.Size(90, 16);
            labelControlUts.TabIndex = 4;
            labelControlUts.Text = "ÜTS No :";
            // 
            // TxtUtsNo
            // 
            TxtUtsNo.Location = new System.Drawing.Point(862, 34);
            TxtUtsNo.Name = "TxtUtsNo";
            TxtUtsNo.Size = new System.Drawing.Size(260, 22);
            TxtUtsNo.TabIndex = 5;
            // 
            // FrmFiyatFarkiFaturasi
            // 
            Name = "FrmFiyatFarkiFaturasi";
            ((System.ComponentModel.ISupportInitialize)CmbFiyatFarkiYonu.Properties).EndInit();
            NavCariBilgileri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl7).EndInit();
            groupControl7.ResumeLayout(false);
            groupControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TxtWeb.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtEMail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtUtsNo.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
