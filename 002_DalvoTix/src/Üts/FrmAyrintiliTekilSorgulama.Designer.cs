namespace DalvoTix.Üts
{
    partial class FrmAyrintiliTekilSorgulama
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
            lblbaslik = new DevExpress.XtraEditors.LabelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            TxtUik = new DevExpress.XtraEditors.TextEdit();
            TxtEssizKimlik = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            BtnUrunSec = new DevExpress.XtraEditors.SimpleButton();
            TxtSeriNo = new DevExpress.XtraEditors.TextEdit();
            TxtLotNo = new DevExpress.XtraEditors.TextEdit();
            TxtUrunNo = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colurunNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            colurunTanimi = new DevExpress.XtraGrid.Columns.GridColumn();
            colseriNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            collotBatchNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            coladet = new DevExpress.XtraGrid.Columns.GridColumn();
            coluretimTarihiString = new DevExpress.XtraGrid.Columns.GridColumn();
            colsonKullanmaTarihiString = new DevExpress.XtraGrid.Columns.GridColumn();
            cololusturulmaTarihiString = new DevExpress.XtraGrid.Columns.GridColumn();
            colsahibiUnvan = new DevExpress.XtraGrid.Columns.GridColumn();
            colsahibi = new DevExpress.XtraGrid.Columns.GridColumn();
            colureticiIthalatciKurumNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colessizKimlik = new DevExpress.XtraGrid.Columns.GridColumn();
            GrupMenu = new DevExpress.XtraEditors.GroupControl();
            LabDurum = new DevExpress.XtraEditors.LabelControl();
            dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            BtnTemizle = new DevExpress.XtraEditors.SimpleButton();
            BtnSorgula = new DevExpress.XtraEditors.SimpleButton();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            TxtSayfa = new DevExpress.XtraEditors.TextEdit();
            TxtAdet = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtUik.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtEssizKimlik.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtSeriNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtLotNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtUrunNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GrupMenu).BeginInit();
            GrupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtSayfa.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAdet.Properties).BeginInit();
            SuspendLayout();
            // 
            // lblbaslik
            // 
            lblbaslik.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            lblbaslik.Appearance.Options.UseFont = true;
            lblbaslik.Appearance.Options.UseTextOptions = true;
            lblbaslik.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblbaslik.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblbaslik.Dock = System.Windows.Forms.DockStyle.Top;
            lblbaslik.Location = new System.Drawing.Point(0, 0);
            lblbaslik.Name = "lblbaslik";
            lblbaslik.Size = new System.Drawing.Size(1184, 50);
            lblbaslik.TabIndex = 0;
            lblbaslik.Text = "ÜTS Ayrıntılı Tekil Ürün Sorgulama";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(TxtUik);
            groupControl1.Controls.Add(TxtEssizKimlik);
            groupControl1.Controls.Add(labelControl7);
            groupControl1.Controls.Add(labelControl6);
            groupControl1.Controls.Add(BtnUrunSec);
            groupControl1.Controls.Add(TxtSeriNo);
            groupControl1.Controls.Add(TxtLotNo);
            groupControl1.Controls.Add(TxtUrunNo);
            groupControl1.Controls.Add(labelControl5);
            groupControl1.Controls.Add(labelControl4);
            groupControl1.Controls.Add(labelControl8);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 50);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1184, 108);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "Sorgu Bilgileri";
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(21, 35);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(73, 13);
            labelControl8.TabIndex = 0;
            labelControl8.Text = "Ürün Numarası:";
            // 
            // TxtUrunNo
            // 
            TxtUrunNo.Location = new System.Drawing.Point(105, 32);
            TxtUrunNo.Name = "TxtUrunNo";
            TxtUrunNo.Size = new System.Drawing.Size(220, 20);
            TxtUrunNo.TabIndex = 0;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(346, 35);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(35, 13);
            labelControl4.TabIndex = 1;
            labelControl4.Text = "Lot No:";
            // 
            // TxtLotNo
            // 
            TxtLotNo.Location = new System.Drawing.Point(390, 32);
            TxtLotNo.Name = "TxtLotNo";
            TxtLotNo.Size = new System.Drawing.Size(220, 20);
            TxtLotNo.TabIndex = 1;
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(633, 35);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(40, 13);
            labelControl5.TabIndex = 2;
            labelControl5.Text = "Seri No:";
            // 
            // TxtSeriNo
            // 
            TxtSeriNo.Location = new System.Drawing.Point(683, 32);
            TxtSeriNo.Name = "TxtSeriNo";
            TxtSeriNo.Size = new System.Drawing.Size(220, 20);
            TxtSeriNo.TabIndex = 2;
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(21, 70);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(53, 13);
            labelControl6.TabIndex = 7;
            labelControl6.Text = "Eşsiz Kimlik:";
            // 
            // TxtEssizKimlik
            // 
            TxtEssizKimlik.Location = new System.Drawing.Point(105, 67);
            TxtEssizKimlik.Name = "TxtEssizKimlik";
            TxtEssizKimlik.Size = new System.Drawing.Size(220, 20);
            TxtEssizKimlik.TabIndex = 3;
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(346, 70);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(127, 13);
            labelControl7.TabIndex = 8;
            labelControl7.Text = "Üretici/İthalatçı Kurum No:";
            // 
            // TxtUik
            // 
            TxtUik.Location = new System.Drawing.Point(479, 67);
            TxtUik.Name = "TxtUik";
            TxtUik.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TxtUik.Properties.Appearance.Options.UseTextOptions = true;
            TxtUik.Properties.Mask.EditMask = "d";
            TxtUik.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            TxtUik.Size = new System.Drawing.Size(131, 20);
            TxtUik.TabIndex = 4;
            // 
            // BtnUrunSec
            // 
            BtnUrunSec.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BtnUrunSec.Location = new System.Drawing.Point(1038, 33);
            BtnUrunSec.Name = "BtnUrunSec";
            BtnUrunSec.Size = new System.Drawing.Size(134, 54);
            BtnUrunSec.TabIndex = 5;
            BtnUrunSec.Text = "Ürün Seç";
            BtnUrunSec.Click += BtnUrunSec_Click;
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(gridControl1);
            groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl2.Location = new System.Drawing.Point(0, 158);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(1184, 358);
            groupControl2.TabIndex = 2;
            groupControl2.Text = "Sorgu Sonuçları";
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(2, 20);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1180, 336);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colurunNumarasi, colurunTanimi, colseriNumarasi, collotBatchNumarasi, coladet, coluretimTarihiString, colsonKullanmaTarihiString, cololusturulmaTarihiString, colsahibiUnvan, colsahibi, colureticiIthalatciKurumNo, colessizKimlik });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ColumnAutoWidth = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            // 
            // colurunNumarasi
            // 
            colurunNumarasi.Caption = "Ürün No";
            colurunNumarasi.FieldName = "urunNumarasi";
            colurunNumarasi.Name = "colurunNumarasi";
            colurunNumarasi.Visible = true;
            colurunNumarasi.VisibleIndex = 0;
            colurunNumarasi.Width = 100;
            // 
            // colurunTanimi
            // 
            colurunTanimi.Caption = "Ürün Tanımı";
            colurunTanimi.FieldName = "urunTanimi";
            colurunTanimi.Name = "colurunTanimi";
            colurunTanimi.Visible = true;
            colurunTanimi.VisibleIndex = 1;
            colurunTanimi.Width = 210;
            // 
            // colseriNumarasi
            // 
            colseriNumarasi.Caption = "Seri No";
            colseriNumarasi.FieldName = "seriNumarasi";
            colseriNumarasi.Name = "colseriNumarasi";
            colseriNumarasi.Visible = true;
            colseriNumarasi.VisibleIndex = 2;
            colseriNumarasi.Width = 90;
            // 
            // collotBatchNumarasi
            // 
            collotBatchNumarasi.Caption = "Lot No";
            collotBatchNumarasi.FieldName = "lotBatchNumarasi";
            collotBatchNumarasi.Name = "collotBatchNumarasi";
            collotBatchNumarasi.Visible = true;
            collotBatchNumarasi.VisibleIndex = 3;
            collotBatchNumarasi.Width = 90;
            // 
            // coladet
            // 
            coladet.Caption = "Adet";
            coladet.DisplayFormat.FormatString = "N0";
            coladet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            coladet.FieldName = "adet";
            coladet.Name = "coladet";
            coladet.Visible = true;
            coladet.VisibleIndex = 4;
            coladet.Width = 50;
            // 
            // coluretimTarihiString
            // 
            coluretimTarihiString.Caption = "Üretim Tarihi";
            coluretimTarihiString.FieldName = "uretimTarihiString";
            coluretimTarihiString.Name = "coluretimTarihiString";
            coluretimTarihiString.Visible = true;
            coluretimTarihiString.VisibleIndex = 5;
            coluretimTarihiString.Width = 85;
            // 
            // colsonKullanmaTarihiString
            // 
            colsonKullanmaTarihiString.Caption = "Son Kullanma";
            colsonKullanmaTarihiString.FieldName = "sonKullanmaTarihiString";
            colsonKullanmaTarihiString.Name = "colsonKullanmaTarihiString";
            colsonKullanmaTarihiString.Visible = true;
            colsonKullanmaTarihiString.VisibleIndex = 6;
            colsonKullanmaTarihiString.Width = 90;
            // 
            // cololusturulmaTarihiString
            // 
            cololusturulmaTarihiString.Caption = "Oluşturulma";
            cololusturulmaTarihiString.FieldName = "olusturulmaTarihiString";
            cololusturulmaTarihiString.Name = "cololusturulmaTarihiString";
            cololusturulmaTarihiString.Visible = true;
            cololusturulmaTarihiString.VisibleIndex = 7;
            cololusturulmaTarihiString.Width = 90;
            // 
            // colsahibiUnvan
            // 
            colsahibiUnvan.Caption = "Sahibi Ünvan";
            colsahibiUnvan.FieldName = "sahibiUnvan";
            colsahibiUnvan.Name = "colsahibiUnvan";
            colsahibiUnvan.Visible = true;
            colsahibiUnvan.VisibleIndex = 8;
            colsahibiUnvan.Width = 140;
            // 
            // colsahibi
            // 
            colsahibi.Caption = "Sahibi No";
            colsahibi.FieldName = "sahibi";
            colsahibi.Name = "colsahibi";
            colsahibi.Visible = true;
            colsahibi.VisibleIndex = 9;
            colsahibi.Width = 80;
            // 
            // colureticiIthalatciKurumNo
            // 
            colureticiIthalatciKurumNo.Caption = "Üretici/İthalatçı No";
            colureticiIthalatciKurumNo.FieldName = "ureticiIthalatciKurumNo";
            colureticiIthalatciKurumNo.Name = "colureticiIthalatciKurumNo";
            colureticiIthalatciKurumNo.Visible = true;
            colureticiIthalatciKurumNo.VisibleIndex = 10;
            colureticiIthalatciKurumNo.Width = 95;
            // 
            // colessizKimlik
            // 
            colessizKimlik.Caption = "Eşsiz Kimlik";
            colessizKimlik.FieldName = "essizKimlik";
            colessizKimlik.Name = "colessizKimlik";
            colessizKimlik.Visible = true;
            colessizKimlik.VisibleIndex = 11;
            colessizKimlik.Width = 130;
            // 
            // GrupMenu
            // 
            GrupMenu.Controls.Add(LabDurum);
            GrupMenu.Controls.Add(dropDownButton1);
            GrupMenu.Controls.Add(BtnTemizle);
            GrupMenu.Controls.Add(BtnSorgula);
            GrupMenu.Controls.Add(BtnKapat);
            GrupMenu.Controls.Add(TxtSayfa);
            GrupMenu.Controls.Add(TxtAdet);
            GrupMenu.Controls.Add(labelControl3);
            GrupMenu.Controls.Add(labelControl1);
            GrupMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            GrupMenu.Location = new System.Drawing.Point(0, 516);
            GrupMenu.Name = "GrupMenu";
            GrupMenu.Size = new System.Drawing.Size(1184, 85);
            GrupMenu.TabIndex = 3;
            GrupMenu.Text = "İşlemler";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(21, 41);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(75, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Kayıt Gösterimi:";
            // 
            // TxtAdet
            // 
            TxtAdet.EditValue = "15";
            TxtAdet.Location = new System.Drawing.Point(105, 38);
            TxtAdet.Name = "TxtAdet";
            TxtAdet.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TxtAdet.Properties.Appearance.Options.UseTextOptions = true;
            TxtAdet.Properties.Mask.EditMask = "d";
            TxtAdet.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            TxtAdet.Size = new System.Drawing.Size(60, 20);
            TxtAdet.TabIndex = 6;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(266, 41);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(38, 13);
            labelControl3.TabIndex = 1;
            labelControl3.Text = "Sayfa:";
            // 
            // TxtSayfa
            // 
            TxtSayfa.EditValue = "0";
            TxtSayfa.Location = new System.Drawing.Point(345, 38);
            TxtSayfa.Name = "TxtSayfa";
            TxtSayfa.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TxtSayfa.Properties.Appearance.Options.UseTextOptions = true;
            TxtSayfa.Properties.Mask.EditMask = "d";
            TxtSayfa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            TxtSayfa.Size = new System.Drawing.Size(60, 20);
            TxtSayfa.TabIndex = 7;
            // 
            // dropDownButton1
            // 
            dropDownButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            dropDownButton1.Location = new System.Drawing.Point(767, 32);
            dropDownButton1.Name = "dropDownButton1";
            dropDownButton1.Size = new System.Drawing.Size(95, 32);
            dropDownButton1.TabIndex = 8;
            dropDownButton1.Text = "Raporlar";
            // 
            // BtnSorgula
            // 
            BtnSorgula.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BtnSorgula.Location = new System.Drawing.Point(869, 32);
            BtnSorgula.Name = "BtnSorgula";
            BtnSorgula.Size = new System.Drawing.Size(95, 32);
            BtnSorgula.TabIndex = 9;
            BtnSorgula.Text = "Sorgula";
            BtnSorgula.Click += BtnSorgula_Click;
            // 
            // BtnTemizle
            // 
            BtnTemizle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BtnTemizle.Location = new System.Drawing.Point(970, 32);
            BtnTemizle.Name = "BtnTemizle";
            BtnTemizle.Size = new System.Drawing.Size(95, 32);
            BtnTemizle.TabIndex = 10;
            BtnTemizle.Text = "Temizle";
            BtnTemizle.Click += BtnTemizle_Click;
            // 
            // BtnKapat
            // 
            BtnKapat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BtnKapat.Location = new System.Drawing.Point(1071, 32);
            BtnKapat.Name = "BtnKapat";
            BtnKapat.Size = new System.Drawing.Size(95, 32);
            BtnKapat.TabIndex = 11;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // LabDurum
            // 
            LabDurum.Location = new System.Drawing.Point(21, 60);
            LabDurum.Name = "LabDurum";
            LabDurum.Size = new System.Drawing.Size(0, 13);
            LabDurum.TabIndex = 12;
            // 
            // FrmAyrintiliTekilSorgulama
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1184, 601);
            Controls.Add(groupControl2);
            Controls.Add(GrupMenu);
            Controls.Add(groupControl1);
            Controls.Add(lblbaslik);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            MaximizeBox = true;
            MinimizeBox = true;
            Name = "FrmAyrintiliTekilSorgulama";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Medikal Otomasyon - ÜTS Ayrıntılı Tekil Ürün Sorgulama";
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TxtUik.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtEssizKimlik.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtSeriNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtLotNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtUrunNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)GrupMenu).EndInit();
            GrupMenu.ResumeLayout(false);
            GrupMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TxtSayfa.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAdet.Properties).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblbaslik;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton BtnUrunSec;
        private DevExpress.XtraEditors.TextEdit TxtSeriNo;
        private DevExpress.XtraEditors.TextEdit TxtLotNo;
        private DevExpress.XtraEditors.TextEdit TxtUrunNo;
        private DevExpress.XtraEditors.TextEdit TxtEssizKimlik;
        private DevExpress.XtraEditors.TextEdit TxtUik;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colurunNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn colurunTanimi;
        private DevExpress.XtraGrid.Columns.GridColumn colseriNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn collotBatchNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn coladet;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimTarihiString;
        private DevExpress.XtraGrid.Columns.GridColumn colsonKullanmaTarihiString;
        private DevExpress.XtraGrid.Columns.GridColumn cololusturulmaTarihiString;
        private DevExpress.XtraGrid.Columns.GridColumn colsahibiUnvan;
        private DevExpress.XtraGrid.Columns.GridColumn colsahibi;
        private DevExpress.XtraGrid.Columns.GridColumn colureticiIthalatciKurumNo;
        private DevExpress.XtraGrid.Columns.GridColumn colessizKimlik;
        private DevExpress.XtraEditors.GroupControl GrupMenu;
        private DevExpress.XtraEditors.SimpleButton BtnSorgula;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.SimpleButton BtnTemizle;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraEditors.LabelControl LabDurum;
        private DevExpress.XtraEditors.TextEdit TxtSayfa;
        private DevExpress.XtraEditors.TextEdit TxtAdet;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
