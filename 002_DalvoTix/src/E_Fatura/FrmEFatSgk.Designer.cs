namespace DalvoTix.E_Fatura
{
    partial class FrmEFatSgk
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
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            colMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            colBirimFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            colKdv = new DevExpress.XtraGrid.Columns.GridColumn();
            colTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            DateBas = new DevExpress.XtraEditors.DateEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            DateBit = new DevExpress.XtraEditors.DateEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            CmbTarih = new DevExpress.XtraEditors.DateEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            TxtMukellefKodu = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            TxtMukellefAdi = new DevExpress.XtraEditors.TextEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            TxtDosyaNo = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            TxtEFaturaNo = new DevExpress.XtraEditors.TextEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            TxtAciklama = new DevExpress.XtraEditors.MemoEdit();
            LblBaslik = new DevExpress.XtraEditors.LabelControl();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            TxtKdvHaric = new DevExpress.XtraEditors.CalcEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            TxtKdvToplamlar = new DevExpress.XtraEditors.CalcEdit();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            TxtGenelToplam = new DevExpress.XtraEditors.CalcEdit();
            GrupMenu = new DevExpress.XtraEditors.GroupControl();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            BtnEFaturaGonder = new DevExpress.XtraEditors.SimpleButton();
            BtnEFaturaGoruntule = new DevExpress.XtraEditors.SimpleButton();
            BtnSatirSil = new DevExpress.XtraEditors.SimpleButton();
            BtnSatirEkle = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DateBas.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DateBas.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DateBit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DateBit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CmbTarih.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CmbTarih.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtMukellefKodu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtMukellefAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtDosyaNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtEFaturaNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAciklama.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtKdvHaric.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtKdvToplamlar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtGenelToplam.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GrupMenu).BeginInit();
            GrupMenu.SuspendLayout();
            SuspendLayout();
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(gridControl1);
            groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl2.Location = new System.Drawing.Point(0, 180);
            groupControl2.Size = new System.Drawing.Size(1540, 380);
            groupControl2.TabIndex = 2;
            groupControl2.Text = "Fatura Satırları";
            groupControl2.Name = "groupControl2";
            // 
            // gridControl1
            // 
            gridControl1.MainView = gridView1;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(2, 23);
            gridControl1.Size = new System.Drawing.Size(1536, 355);
            gridControl1.TabIndex = 0;
            gridControl1.Name = "gridControl1";
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colAciklama, colMiktar, colBirimFiyati, colKdv, colTutar });
            gridView1.GridControl = gridControl1;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.Name = "gridView1";
            gridView1.CellValueChanged += gridView1_CellValueChanged;
            // 
            // colAciklama
            // 
            colAciklama.Caption = "Hizmet / Ürün Açıklaması";
            colAciklama.FieldName = "Aciklama";
            colAciklama.Visible = true;
            colAciklama.VisibleIndex = 0;
            colAciklama.Name = "colAciklama";
            // 
            // colMiktar
            // 
            colMiktar.Caption = "Miktar";
            colMiktar.FieldName = "Miktar";
            colMiktar.Visible = true;
            colMiktar.VisibleIndex = 1;
            colMiktar.Name = "colMiktar";
            // 
            // colBirimFiyati
            // 
            colBirimFiyati.Caption = "Birim Fiyatı";
            colBirimFiyati.FieldName = "BirimFiyati";
            colBirimFiyati.Visible = true;
            colBirimFiyati.VisibleIndex = 2;
            colBirimFiyati.Name = "colBirimFiyati";
            // 
            // colKdv
            // 
            colKdv.Caption = "KDV %";
            colKdv.FieldName = "Kdv";
            colKdv.Visible = true;
            colKdv.VisibleIndex = 3;
            colKdv.Name = "colKdv";
            // 
            // colTutar
            // 
            colTutar.Caption = "Tutar (KDV Hariç)";
            colTutar.FieldName = "Tutar";
            colTutar.OptionsColumn.AllowEdit = false;
            colTutar.Visible = true;
            colTutar.VisibleIndex = 4;
            colTutar.Name = "colTutar";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(DateBas);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(DateBit);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(CmbTarih);
            groupControl1.Controls.Add(labelControl4);
            groupControl1.Controls.Add(TxtMukellefKodu);
            groupControl1.Controls.Add(labelControl5);
            groupControl1.Controls.Add(TxtMukellefAdi);
            groupControl1.Controls.Add(labelControl6);
            groupControl1.Controls.Add(TxtDosyaNo);
            groupControl1.Controls.Add(labelControl7);
            groupControl1.Controls.Add(TxtEFaturaNo);
            groupControl1.Controls.Add(labelControl8);
            groupControl1.Controls.Add(TxtAciklama);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 50);
            groupControl1.Size = new System.Drawing.Size(1540, 130);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "SGK Fatura Bilgileri";
            groupControl1.Name = "groupControl1";
            // 
            // labelControl1
            // 
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.Location = new System.Drawing.Point(8, 30);
            labelControl1.Size = new System.Drawing.Size(120, 22);
            labelControl1.TabIndex = 30;
            labelControl1.Text = "Dönem Başlangıcı :";
            labelControl1.Name = "labelControl1";
            // 
            // DateBas
            // 
            DateBas.EditValue = null;
            DateBas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DateBas.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DateBas.Location = new System.Drawing.Point(135, 30);
            DateBas.Size = new System.Drawing.Size(180, 22);
            DateBas.TabIndex = 0;
            DateBas.Name = "DateBas";
            // 
            // labelControl2
            // 
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl2.Location = new System.Drawing.Point(8, 60);
            labelControl2.Size = new System.Drawing.Size(120, 22);
            labelControl2.TabIndex = 31;
            labelControl2.Text = "Dönem Bitişi :";
            labelControl2.Name = "labelControl2";
            // 
            // DateBit
            // 
            DateBit.EditValue = null;
            DateBit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DateBit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DateBit.Location = new System.Drawing.Point(135, 60);
            DateBit.Size = new System.Drawing.Size(180, 22);
            DateBit.TabIndex = 1;
            DateBit.Name = "DateBit";
            // 
            // labelControl3
            // 
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl3.Location = new System.Drawing.Point(8, 90);
            labelControl3.Size = new System.Drawing.Size(120, 22);
            labelControl3.TabIndex = 32;
            labelControl3.Text = "Fatura Tarihi :";
            labelControl3.Name = "labelControl3";
            // 
            // CmbTarih
            // 
            CmbTarih.EditValue = null;
            CmbTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CmbTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CmbTarih.Location = new System.Drawing.Point(135, 90);
            CmbTarih.Size = new System.Drawing.Size(180, 22);
            CmbTarih.TabIndex = 2;
            CmbTarih.Name = "CmbTarih";
            // 
            // labelControl4
            // 
            labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl4.Location = new System.Drawing.Point(330, 30);
            labelControl4.Size = new System.Drawing.Size(110, 22);
            labelControl4.TabIndex = 33;
            labelControl4.Text = "Mükellef Kodu :";
            labelControl4.Name = "labelControl4";
            // 
            // TxtMukellefKodu
            // 
            TxtMukellefKodu.Location = new System.Drawing.Point(445, 30);
            TxtMukellefKodu.Size = new System.Drawing.Size(220, 22);
            TxtMukellefKodu.TabIndex = 3;
            TxtMukellefKodu.Name = "TxtMukellefKodu";
            // 
            // labelControl5
            // 
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl5.Location = new System.Drawing.Point(330, 60);
            labelControl5.Size = new System.Drawing.Size(110, 22);
            labelControl5.TabIndex = 34;
            labelControl5.Text = "Mükellef Adı :";
            labelControl5.Name = "labelControl5";
            // 
            // TxtMukellefAdi
            // 
            TxtMukellefAdi.Location = new System.Drawing.Point(445, 60);
            TxtMukellefAdi.Size = new System.Drawing.Size(220, 22);
            TxtMukellefAdi.TabIndex = 4;
            TxtMukellefAdi.Name = "TxtMukellefAdi";
            // 
            // labelControl6
            // 
            labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl6.Location = new System.Drawing.Point(330, 90);
            labelControl6.Size = new System.Drawing.Size(110, 22);
            labelControl6.TabIndex = 35;
            labelControl6.Text = "Dosya No :";
            labelControl6.Name = "labelControl6";
            // 
            // TxtDosyaNo
            // 
            TxtDosyaNo.Location = new System.Drawing.Point(445, 90);
            TxtDosyaNo.Size = new System.Drawing.Size(220, 22);
            TxtDosyaNo.TabIndex = 5;
            TxtDosyaNo.Name = "TxtDosyaNo";
            // 
            // labelControl7
            // 
            labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl7.Location = new System.Drawing.Point(680, 30);
            labelControl7.Size = new System.Drawing.Size(90, 22);
            labelControl7.TabIndex = 36;
            labelControl7.Text = "Fatura No :";
            labelControl7.Name = "labelControl7";
            // 
            // TxtEFaturaNo
            // 
            TxtEFaturaNo.Location = new System.Drawing.Point(775, 30);
            TxtEFaturaNo.Size = new System.Drawing.Size(220, 22);
            TxtEFaturaNo.TabIndex = 6;
            TxtEFaturaNo.Properties.ReadOnly = true;
            TxtEFaturaNo.Name = "TxtEFaturaNo";
            // 
            // labelControl8
            // 
            labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl8.Location = new System.Drawing.Point(680, 60);
            labelControl8.Size = new System.Drawing.Size(90, 22);
            labelControl8.TabIndex = 37;
            labelControl8.Text = "Açıklama :";
            labelControl8.Name = "labelControl8";
            // 
            // TxtAciklama
            // 
            TxtAciklama.Location = new System.Drawing.Point(775, 60);
            TxtAciklama.Size = new System.Drawing.Size(420, 52);
            TxtAciklama.TabIndex = 7;
            TxtAciklama.Name = "TxtAciklama";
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
            LblBaslik.Size = new System.Drawing.Size(1540, 50);
            LblBaslik.TabIndex = 0;
            LblBaslik.Text = "E-Fatura SGK";
            LblBaslik.Name = "LblBaslik";
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(labelControl9);
            groupControl3.Controls.Add(TxtKdvHaric);
            groupControl3.Controls.Add(labelControl10);
            groupControl3.Controls.Add(TxtKdvToplamlar);
            groupControl3.Controls.Add(labelControl11);
            groupControl3.Controls.Add(TxtGenelToplam);
            groupControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupControl3.Location = new System.Drawing.Point(0, 560);
            groupControl3.Size = new System.Drawing.Size(1540, 62);
            groupControl3.TabIndex = 3;
            groupControl3.Text = "Toplamlar";
            groupControl3.Name = "groupControl3";
            // 
            // labelControl9
            // 
            labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl9.Location = new System.Drawing.Point(8, 30);
            labelControl9.Size = new System.Drawing.Size(90, 22);
            labelControl9.TabIndex = 40;
            labelControl9.Text = "KDV Hariç :";
            labelControl9.Name = "labelControl9";
            // 
            // TxtKdvHaric
            // 
            TxtKdvHaric.Location = new System.Drawing.Point(103, 30);
            TxtKdvHaric.Size = new System.Drawing.Size(160, 22);
            TxtKdvHaric.TabIndex = 0;
            TxtKdvHaric.Properties.ReadOnly = true;
            TxtKdvHaric.Name = "TxtKdvHaric";
            // 
            // labelControl10
            // 
            labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl10.Location = new System.Drawing.Point(280, 30);
            labelControl10.Size = new System.Drawing.Size(90, 22);
            labelControl10.TabIndex = 41;
            labelControl10.Text = "KDV Toplamı :";
            labelControl10.Name = "labelControl10";
            // 
            // TxtKdvToplamlar
            // 
            TxtKdvToplamlar.Location = new System.Drawing.Point(375, 30);
            TxtKdvToplamlar.Size = new System.Drawing.Size(160, 22);
            TxtKdvToplamlar.TabIndex = 1;
            TxtKdvToplamlar.Properties.ReadOnly = true;
            TxtKdvToplamlar.Name = "TxtKdvToplamlar";
            // 
            // labelControl11
            // 
            labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl11.Location = new System.Drawing.Point(550, 30);
            labelControl11.Size = new System.Drawing.Size(90, 22);
            labelControl11.TabIndex = 42;
            labelControl11.Text = "Genel Toplam :";
            labelControl11.Name = "labelControl11";
            // 
            // TxtGenelToplam
            // 
            TxtGenelToplam.Location = new System.Drawing.Point(645, 30);
            TxtGenelToplam.Size = new System.Drawing.Size(160, 22);
            TxtGenelToplam.TabIndex = 2;
            TxtGenelToplam.Properties.ReadOnly = true;
            TxtGenelToplam.Name = "TxtGenelToplam";
            // 
            // GrupMenu
            // 
            GrupMenu.Controls.Add(BtnKapat);
            GrupMenu.Controls.Add(BtnEFaturaGonder);
            GrupMenu.Controls.Add(BtnEFaturaGoruntule);
            GrupMenu.Controls.Add(BtnSatirSil);
            GrupMenu.Controls.Add(BtnSatirEkle);
            GrupMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            GrupMenu.Location = new System.Drawing.Point(0, 622);
            GrupMenu.Size = new System.Drawing.Size(1540, 63);
            GrupMenu.TabIndex = 90;
            GrupMenu.Text = "Menü";
            GrupMenu.Name = "GrupMenu";
            // 
            // BtnKapat
            // 
            BtnKapat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnKapat.Location = new System.Drawing.Point(1448, 23);
            BtnKapat.Size = new System.Drawing.Size(87, 35);
            BtnKapat.TabIndex = 5;
            BtnKapat.Text = "Kapat";
            BtnKapat.Name = "BtnKapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // BtnEFaturaGonder
            // 
            BtnEFaturaGonder.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnEFaturaGonder.Location = new System.Drawing.Point(1355, 23);
            BtnEFaturaGonder.Size = new System.Drawing.Size(87, 35);
            BtnEFaturaGonder.TabIndex = 4;
            BtnEFaturaGonder.Text = "E-Fatura\r\nGönder";
            BtnEFaturaGonder.Name = "BtnEFaturaGonder";
            BtnEFaturaGonder.Click += BtnEFaturaGonder_Click;
            // 
            // BtnEFaturaGoruntule
            // 
            BtnEFaturaGoruntule.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnEFaturaGoruntule.Location = new System.Drawing.Point(1262, 23);
            BtnEFaturaGoruntule.Size = new System.Drawing.Size(87, 35);
            BtnEFaturaGoruntule.TabIndex = 3;
            BtnEFaturaGoruntule.Text = "E-Fatura\r\nGörüntüle";
            BtnEFaturaGoruntule.Name = "BtnEFaturaGoruntule";
            BtnEFaturaGoruntule.Click += BtnEFaturaGoruntule_Click;
            // 
            // BtnSatirSil
            // 
            BtnSatirSil.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnSatirSil.Location = new System.Drawing.Point(1169, 23);
            BtnSatirSil.Size = new System.Drawing.Size(87, 35);
            BtnSatirSil.TabIndex = 2;
            BtnSatirSil.Text = "Satır\r\nSil";
            BtnSatirSil.Name = "BtnSatirSil";
            BtnSatirSil.Click += BtnSatirSil_Click;
            // 
            // BtnSatirEkle
            // 
            BtnSatirEkle.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnSatirEkle.Location = new System.Drawing.Point(1076, 23);
            BtnSatirEkle.Size = new System.Drawing.Size(87, 35);
            BtnSatirEkle.TabIndex = 1;
            BtnSatirEkle.Text = "Satır\r\nEkle";
            BtnSatirEkle.Name = "BtnSatirEkle";
            BtnSatirEkle.Click += BtnSatirEkle_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1540, 685);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Medikal Otomasyon - E-Fatura SGK";
            Controls.Add(groupControl2);
            Controls.Add(groupControl1);
            Controls.Add(LblBaslik);
            Controls.Add(groupControl3);
            Controls.Add(GrupMenu);
            Name = "FrmEFatSgk";
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DateBas.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DateBas.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DateBit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DateBit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CmbTarih.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CmbTarih.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtMukellefKodu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtMukellefAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtDosyaNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtEFaturaNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAciklama.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TxtKdvHaric.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtKdvToplamlar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtGenelToplam.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)GrupMenu).EndInit();
            GrupMenu.ResumeLayout(false);
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colBirimFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colKdv;
        private DevExpress.XtraGrid.Columns.GridColumn colTutar;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit DateBas;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit DateBit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit CmbTarih;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit TxtMukellefKodu;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit TxtMukellefAdi;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit TxtDosyaNo;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit TxtEFaturaNo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.MemoEdit TxtAciklama;
        private DevExpress.XtraEditors.LabelControl LblBaslik;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CalcEdit TxtKdvHaric;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CalcEdit TxtKdvToplamlar;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CalcEdit TxtGenelToplam;
        private DevExpress.XtraEditors.GroupControl GrupMenu;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.SimpleButton BtnEFaturaGonder;
        private DevExpress.XtraEditors.SimpleButton BtnEFaturaGoruntule;
        private DevExpress.XtraEditors.SimpleButton BtnSatirSil;
        private DevExpress.XtraEditors.SimpleButton BtnSatirEkle;
    }
}
