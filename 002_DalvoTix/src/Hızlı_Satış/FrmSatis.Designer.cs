namespace DalvoTix.Hızlı_Satış
{
    public partial class FrmSatis
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            BtnYeniFis = new DevExpress.XtraEditors.SimpleButton();
            BtnCariKarti = new DevExpress.XtraEditors.SimpleButton();
            BtnRecsizUtsBildir = new DevExpress.XtraEditors.SimpleButton();
            BtnRecUtsBildir = new DevExpress.XtraEditors.SimpleButton();
            BtnUtsBildir = new DevExpress.XtraEditors.SimpleButton();
            labelControl22 = new DevExpress.XtraEditors.LabelControl();
            LblCariKodu = new DevExpress.XtraEditors.ButtonEdit();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            LblCariAdi = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            TxtCariSoyadi = new DevExpress.XtraEditors.TextEdit();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            TxtFaturaUnvani = new DevExpress.XtraEditors.TextEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            TxtVergiNo = new DevExpress.XtraEditors.TextEdit();
            TxtUtsNo = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            TxtFisKodu = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            TxtBelgeNo = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            CmbTarih = new DevExpress.XtraEditors.DateEdit();
            labelControl27 = new DevExpress.XtraEditors.LabelControl();
            TxtAciklama = new DevExpress.XtraEditors.MemoEdit();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            lblAlacak = new DevExpress.XtraEditors.LabelControl();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            lblBorc = new DevExpress.XtraEditors.LabelControl();
            labelControl23 = new DevExpress.XtraEditors.LabelControl();
            lblBakiye = new DevExpress.XtraEditors.LabelControl();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            txtMiktar = new DevExpress.XtraEditors.CalcEdit();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            txtBarkod = new DevExpress.XtraEditors.TextEdit();
            txtStokSec = new DevExpress.XtraEditors.SimpleButton();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            flowOdemeTurleri = new System.Windows.Forms.FlowLayoutPanel();
            grpToplamlar = new DevExpress.XtraEditors.GroupControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            txtGenelToplam = new DevExpress.XtraEditors.CalcEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            txtindirimToplami = new DevExpress.XtraEditors.CalcEdit();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            TxtKdvToplamlar = new DevExpress.XtraEditors.CalcEdit();
            txtKdvToplam = new DevExpress.XtraEditors.CalcEdit();
            TxtAlisToplam = new DevExpress.XtraEditors.CalcEdit();
            AcikHesapBorclanma = new DevExpress.XtraEditors.CalcEdit();
            panelOdeme = new DevExpress.XtraEditors.PanelControl();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            txtOdenenTutar = new DevExpress.XtraEditors.CalcEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtOdenmesiGereken = new DevExpress.XtraEditors.CalcEdit();
            ChkOdemeBol = new DevExpress.XtraEditors.CheckButton();
            BtnislemiBitir = new DevExpress.XtraEditors.SimpleButton();
            navigationFrame1 = new DevExpress.XtraBars.Navigation.NavigationFrame();
            NavSatis = new DevExpress.XtraBars.Navigation.NavigationPage();
            groupControl5 = new DevExpress.XtraEditors.GroupControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colStokAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colDepoKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colDepoAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colBarkod = new DevExpress.XtraGrid.Columns.GridColumn();
            colBirimi = new DevExpress.XtraGrid.Columns.GridColumn();
            colMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            colBirimFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            colKdv = new DevExpress.XtraGrid.Columns.GridColumn();
            colKdvTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            colSil = new DevExpress.XtraGrid.Columns.GridColumn();
            colIndirimTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            colIndirimOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            colIndirimTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            colStokId = new DevExpress.XtraGrid.Columns.GridColumn();
            colDepoId = new DevExpress.XtraGrid.Columns.GridColumn();
            colToplamTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            colAlisFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            colAlisKdv = new DevExpress.XtraGrid.Columns.GridColumn();
            colAlisToplam = new DevExpress.XtraGrid.Columns.GridColumn();
            colKdvHesap = new DevExpress.XtraGrid.Columns.GridColumn();
            colKdvHaric = new DevExpress.XtraGrid.Columns.GridColumn();
            RepDepo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            RepSil = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            NavOdeme = new DevExpress.XtraBars.Navigation.NavigationPage();
            groupControl6 = new DevExpress.XtraEditors.GroupControl();
            gridControl3 = new DevExpress.XtraGrid.GridControl();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colFisKodu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colHareket1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colKasaKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colKasaAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colOdemeTuruKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colOdemeTuruAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colCariKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colCariAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colTarih1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            colAciklama1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colKasaSil = new DevExpress.XtraGrid.Columns.GridColumn();
            colKasaId = new DevExpress.XtraGrid.Columns.GridColumn();
            colOdemeTuruId = new DevExpress.XtraGrid.Columns.GridColumn();
            RepoKasa = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            RepoKasaSil = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)CmbTarih.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LblCariKodu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LblCariAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCariSoyadi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFaturaUnvani.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtVergiNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtUtsNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFisKodu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtBelgeNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CmbTarih.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAciklama.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMiktar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBarkod.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGenelToplam.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtindirimToplami.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtKdvToplamlar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtKdvToplam.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAlisToplam.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AcikHesapBorclanma.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtOdenenTutar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtOdenmesiGereken.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpToplamlar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelOdeme).BeginInit();
            ((System.ComponentModel.ISupportInitialize)navigationFrame1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepDepo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepSil).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepoKasa).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepoKasaSil).BeginInit();
            groupControl1.SuspendLayout();
            groupControl2.SuspendLayout();
            groupControl4.SuspendLayout();
            groupControl3.SuspendLayout();
            grpToplamlar.SuspendLayout();
            panelOdeme.SuspendLayout();
            navigationFrame1.SuspendLayout();
            NavSatis.SuspendLayout();
            groupControl5.SuspendLayout();
            NavOdeme.SuspendLayout();
            groupControl6.SuspendLayout();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(BtnYeniFis);
            groupControl1.Controls.Add(BtnCariKarti);
            groupControl1.Controls.Add(BtnRecsizUtsBildir);
            groupControl1.Controls.Add(BtnRecUtsBildir);
            groupControl1.Controls.Add(BtnUtsBildir);
            groupControl1.Controls.Add(labelControl22);
            groupControl1.Controls.Add(LblCariKodu);
            groupControl1.Controls.Add(labelControl21);
            groupControl1.Controls.Add(LblCariAdi);
            groupControl1.Controls.Add(labelControl4);
            groupControl1.Controls.Add(TxtCariSoyadi);
            groupControl1.Controls.Add(labelControl20);
            groupControl1.Controls.Add(TxtFaturaUnvani);
            groupControl1.Controls.Add(labelControl8);
            groupControl1.Controls.Add(TxtVergiNo);
            groupControl1.Controls.Add(TxtUtsNo);
            groupControl1.Controls.Add(labelControl5);
            groupControl1.Controls.Add(TxtFisKodu);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(TxtBelgeNo);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(CmbTarih);
            groupControl1.Controls.Add(labelControl27);
            groupControl1.Controls.Add(TxtAciklama);
            groupControl1.Controls.Add(labelControl18);
            groupControl1.Controls.Add(lblAlacak);
            groupControl1.Controls.Add(labelControl19);
            groupControl1.Controls.Add(lblBorc);
            groupControl1.Controls.Add(labelControl23);
            groupControl1.Controls.Add(lblBakiye);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1280, 160);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Fiş ve Cari Bilgileri";
            // 
            // BtnYeniFis
            // 
            BtnYeniFis.Location = new System.Drawing.Point(1100, 28);
            BtnYeniFis.Name = "BtnYeniFis";
            BtnYeniFis.Size = new System.Drawing.Size(170, 24);
            BtnYeniFis.TabIndex = 20;
            BtnYeniFis.Text = "Yeni Fiş";
            BtnYeniFis.Click += BtnYeniFis_Click;
            // 
            // BtnCariKarti
            // 
            BtnCariKarti.Location = new System.Drawing.Point(1100, 54);
            BtnCariKarti.Name = "BtnCariKarti";
            BtnCariKarti.Size = new System.Drawing.Size(170, 24);
            BtnCariKarti.TabIndex = 21;
            BtnCariKarti.Text = "Cari Kartı";
            BtnCariKarti.Click += BtnCariKarti_Click;
            // 
            // BtnRecsizUtsBildir
            // 
            BtnRecsizUtsBildir.Location = new System.Drawing.Point(1100, 80);
            BtnRecsizUtsBildir.Name = "BtnRecsizUtsBildir";
            BtnRecsizUtsBildir.Size = new System.Drawing.Size(170, 24);
            BtnRecsizUtsBildir.TabIndex = 22;
            BtnRecsizUtsBildir.Text = "Reçetesiz ÜTS Bildir";
            BtnRecsizUtsBildir.Click += BtnRecsizUtsBildir_Click;
            // 
            // BtnRecUtsBildir
            // 
            BtnRecUtsBildir.Location = new System.Drawing.Point(1100, 106);
            BtnRecUtsBildir.Name = "BtnRecUtsBildir";
            BtnRecUtsBildir.Size = new System.Drawing.Size(170, 24);
            BtnRecUtsBildir.TabIndex = 23;
            BtnRecUtsBildir.Text = "Reçeteli ÜTS Bildir";
            BtnRecUtsBildir.Click += BtnRecUtsBildir_Click;
            // 
            // BtnUtsBildir
            // 
            BtnUtsBildir.Location = new System.Drawing.Point(1100, 132);
            BtnUtsBildir.Name = "BtnUtsBildir";
            BtnUtsBildir.Size = new System.Drawing.Size(170, 24);
            BtnUtsBildir.TabIndex = 24;
            BtnUtsBildir.Text = "Firma ÜTS Bildir";
            BtnUtsBildir.Click += BtnUtsBildir_Click;
            // 
            // labelControl22
            // 
            labelControl22.Appearance.Options.UseTextOptions = true;
            labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl22.Location = new System.Drawing.Point(5, 28);
            labelControl22.Name = "labelControl22";
            labelControl22.Size = new System.Drawing.Size(90, 22);
            labelControl22.Text = "Cari Kodu :";
            // 
            // LblCariKodu
            // 
            LblCariKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            LblCariKodu.Properties.ReadOnly = true;
            LblCariKodu.Properties.ButtonClick += buttonEdit1_Properties_ButtonClick;
            LblCariKodu.Location = new System.Drawing.Point(100, 28);
            LblCariKodu.Name = "LblCariKodu";
            LblCariKodu.Size = new System.Drawing.Size(180, 22);
            LblCariKodu.TabIndex = 1;
            // 
            // labelControl21
            // 
            labelControl21.Appearance.Options.UseTextOptions = true;
            labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl21.Location = new System.Drawing.Point(5, 54);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new System.Drawing.Size(90, 22);
            labelControl21.Text = "Cari Adı :";
            // 
            // LblCariAdi
            // 
            LblCariAdi.Location = new System.Drawing.Point(100, 54);
            LblCariAdi.Name = "LblCariAdi";
            LblCariAdi.Size = new System.Drawing.Size(180, 22);
            LblCariAdi.TabIndex = 2;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl4.Location = new System.Drawing.Point(5, 80);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(90, 22);
            labelControl4.Text = "Cari Soyadı :";
            // 
            // TxtCariSoyadi
            // 
            TxtCariSoyadi.Location = new System.Drawing.Point(100, 80);
            TxtCariSoyadi.Name = "TxtCariSoyadi";
            TxtCariSoyadi.Size = new System.Drawing.Size(180, 22);
            TxtCariSoyadi.TabIndex = 3;
            // 
            // labelControl20
            // 
            labelControl20.Appearance.Options.UseTextOptions = true;
            labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl20.Location = new System.Drawing.Point(5, 106);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new System.Drawing.Size(90, 22);
            labelControl20.Text = "Fatura Ünvan :";
            // 
            // TxtFaturaUnvani
            // 
            TxtFaturaUnvani.Location = new System.Drawing.Point(100, 106);
            TxtFaturaUnvani.Name = "TxtFaturaUnvani";
            TxtFaturaUnvani.Size = new System.Drawing.Size(180, 22);
            TxtFaturaUnvani.TabIndex = 4;
            // 
            // labelControl8
            // 
            labelControl8.Appearance.Options.UseTextOptions = true;
            labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl8.Location = new System.Drawing.Point(5, 132);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(90, 22);
            labelControl8.Text = "Vergi No :";
            // 
            // TxtVergiNo
            // 
            TxtVergiNo.Location = new System.Drawing.Point(100, 132);
            TxtVergiNo.Name = "TxtVergiNo";
            TxtVergiNo.Size = new System.Drawing.Size(180, 22);
            TxtVergiNo.TabIndex = 5;
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl5.Location = new System.Drawing.Point(290, 28);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(90, 22);
            labelControl5.Text = "Fiş Kodu :";
            // 
            // TxtFisKodu
            // 
            TxtFisKodu.Location = new System.Drawing.Point(385, 28);
            TxtFisKodu.Name = "TxtFisKodu";
            TxtFisKodu.Properties.ReadOnly = true;
            TxtFisKodu.Size = new System.Drawing.Size(180, 22);
            TxtFisKodu.TabIndex = 6;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl2.Location = new System.Drawing.Point(290, 54);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(90, 22);
            labelControl2.Text = "Belge No :";
            // 
            // TxtBelgeNo
            // 
            TxtBelgeNo.Location = new System.Drawing.Point(385, 54);
            TxtBelgeNo.Name = "TxtBelgeNo";
            TxtBelgeNo.Size = new System.Drawing.Size(180, 22);
            TxtBelgeNo.TabIndex = 7;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl3.Location = new System.Drawing.Point(290, 80);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(90, 22);
            labelControl3.Text = "Tarih-Saat :";
            // 
            // CmbTarih
            // 
            CmbTarih.EditValue = null;
            CmbTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Şimdi", -1, true, true, false, editorButtonImageOptions1, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Tarihi şimdiki zamana ayarlar", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            CmbTarih.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            CmbTarih.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "T";
            CmbTarih.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            CmbTarih.Properties.DisplayFormat.FormatString = "G";
            CmbTarih.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            CmbTarih.Properties.EditFormat.FormatString = "G";
            CmbTarih.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            CmbTarih.Properties.Mask.EditMask = "G";
            CmbTarih.ButtonClick += CmbTarih_ButtonClick;
            CmbTarih.Location = new System.Drawing.Point(385, 80);
            CmbTarih.Name = "CmbTarih";
            CmbTarih.Size = new System.Drawing.Size(180, 22);
            CmbTarih.TabIndex = 8;
            // 
            // TxtUtsNo
            // 
            TxtUtsNo.Properties.NullValuePrompt = "ÜTS No";
            TxtUtsNo.Properties.ReadOnly = true;
            TxtUtsNo.Location = new System.Drawing.Point(385, 106);
            TxtUtsNo.Name = "TxtUtsNo";
            TxtUtsNo.Size = new System.Drawing.Size(180, 22);
            TxtUtsNo.TabIndex = 9;
            // 
            // labelControl27
            // 
            labelControl27.Appearance.Options.UseTextOptions = true;
            labelControl27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl27.Location = new System.Drawing.Point(575, 28);
            labelControl27.Name = "labelControl27";
            labelControl27.Size = new System.Drawing.Size(90, 22);
            labelControl27.Text = "Notlar :";
            // 
            // TxtAciklama
            // 
            TxtAciklama.Location = new System.Drawing.Point(670, 28);
            TxtAciklama.Name = "TxtAciklama";
            TxtAciklama.Size = new System.Drawing.Size(220, 100);
            TxtAciklama.TabIndex = 10;
            // 
            // labelControl18
            // 
            labelControl18.Appearance.Options.UseTextOptions = true;
            labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl18.Location = new System.Drawing.Point(900, 28);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new System.Drawing.Size(90, 22);
            labelControl18.Text = "Alacak :";
            // 
            // lblAlacak
            // 
            lblAlacak.Location = new System.Drawing.Point(995, 28);
            lblAlacak.Name = "lblAlacak";
            lblAlacak.Size = new System.Drawing.Size(95, 22);
            lblAlacak.Text = "Görüntülenemiyor";
            // 
            // labelControl19
            // 
            labelControl19.Appearance.Options.UseTextOptions = true;
            labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl19.Location = new System.Drawing.Point(900, 54);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new System.Drawing.Size(90, 22);
            labelControl19.Text = "Borç :";
            // 
            // lblBorc
            // 
            lblBorc.Location = new System.Drawing.Point(995, 54);
            lblBorc.Name = "lblBorc";
            lblBorc.Size = new System.Drawing.Size(95, 22);
            lblBorc.Text = "Görüntülenemiyor";
            // 
            // labelControl23
            // 
            labelControl23.Appearance.Options.UseTextOptions = true;
            labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl23.Location = new System.Drawing.Point(900, 80);
            labelControl23.Name = "labelControl23";
            labelControl23.Size = new System.Drawing.Size(90, 22);
            labelControl23.Text = "Bakiye :";
            // 
            // lblBakiye
            // 
            lblBakiye.Location = new System.Drawing.Point(995, 80);
            lblBakiye.Name = "lblBakiye";
            lblBakiye.Size = new System.Drawing.Size(95, 22);
            lblBakiye.Text = "Görüntülenemiyor";
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(txtMiktar);
            groupControl2.Controls.Add(labelControl12);
            groupControl2.Controls.Add(txtBarkod);
            groupControl2.Controls.Add(txtStokSec);
            groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl2.Location = new System.Drawing.Point(0, 160);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(1280, 84);
            groupControl2.TabIndex = 1;
            groupControl2.Text = "Ürün Ekle";
            // 
            // txtMiktar
            // 
            txtMiktar.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            txtMiktar.Location = new System.Drawing.Point(5, 30);
            txtMiktar.Name = "txtMiktar";
            txtMiktar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            txtMiktar.Properties.Appearance.Options.UseFont = true;
            txtMiktar.Size = new System.Drawing.Size(120, 46);
            txtMiktar.TabIndex = 0;
            // 
            // labelControl12
            // 
            labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            labelControl12.Appearance.Options.UseFont = true;
            labelControl12.Location = new System.Drawing.Point(135, 40);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(20, 25);
            labelControl12.Text = "X";
            // 
            // txtBarkod
            // 
            txtBarkod.Location = new System.Drawing.Point(165, 30);
            txtBarkod.Name = "txtBarkod";
            txtBarkod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            txtBarkod.Properties.Appearance.Options.UseFont = true;
            txtBarkod.Size = new System.Drawing.Size(600, 46);
            txtBarkod.TabIndex = 1;
            txtBarkod.KeyDown += txtBarkod_KeyDown;
            // 
            // txtStokSec
            // 
            txtStokSec.Location = new System.Drawing.Point(775, 30);
            txtStokSec.Name = "txtStokSec";
            txtStokSec.Size = new System.Drawing.Size(150, 46);
            txtStokSec.TabIndex = 2;
            txtStokSec.Text = "Stok Seç";
            txtStokSec.Click += txtStokSec_Click;
            // 
            // groupControl4
            // 
            groupControl4.Controls.Add(xtraTabControl1);
            groupControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupControl4.Location = new System.Drawing.Point(0, 610);
            groupControl4.Name = "groupControl4";
            groupControl4.Size = new System.Drawing.Size(1280, 150);
            groupControl4.TabIndex = 3;
            groupControl4.Text = "Hızlı Satış Ürünleri";
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(2, 24);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.Size = new System.Drawing.Size(1276, 124);
            xtraTabControl1.TabIndex = 0;
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(flowOdemeTurleri);
            groupControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupControl3.Location = new System.Drawing.Point(0, 524);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(1280, 86);
            groupControl3.TabIndex = 2;
            groupControl3.Text = "Ödeme Seçenekleri";
            // 
            // flowOdemeTurleri
            // 
            flowOdemeTurleri.Dock = System.Windows.Forms.DockStyle.Fill;
            flowOdemeTurleri.Location = new System.Drawing.Point(2, 24);
            flowOdemeTurleri.Name = "flowOdemeTurleri";
            flowOdemeTurleri.Size = new System.Drawing.Size(1276, 60);
            flowOdemeTurleri.TabIndex = 0;
            // 
            // grpToplamlar
            // 
            grpToplamlar.Controls.Add(labelControl11);
            grpToplamlar.Controls.Add(txtGenelToplam);
            grpToplamlar.Controls.Add(labelControl10);
            grpToplamlar.Controls.Add(txtindirimToplami);
            grpToplamlar.Controls.Add(labelControl17);
            grpToplamlar.Controls.Add(TxtKdvToplamlar);
            grpToplamlar.Controls.Add(txtKdvToplam);
            grpToplamlar.Controls.Add(TxtAlisToplam);
            grpToplamlar.Controls.Add(AcikHesapBorclanma);
            grpToplamlar.Controls.Add(panelOdeme);
            grpToplamlar.AutoScroll = true;
            grpToplamlar.Dock = System.Windows.Forms.DockStyle.Right;
            grpToplamlar.Location = new System.Drawing.Point(950, 244);
            grpToplamlar.Name = "grpToplamlar";
            grpToplamlar.Size = new System.Drawing.Size(350, 280);
            grpToplamlar.TabIndex = 4;
            grpToplamlar.Text = "Toplamlar";
            // 
            // labelControl11
            // 
            labelControl11.Appearance.Options.UseTextOptions = true;
            labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl11.Location = new System.Drawing.Point(5, 30);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(110, 22);
            labelControl11.Text = "Genel Toplam :";
            // 
            // txtGenelToplam
            // 
            txtGenelToplam.Location = new System.Drawing.Point(120, 30);
            txtGenelToplam.Name = "txtGenelToplam";
            txtGenelToplam.Properties.DisplayFormat.FormatString = "C2";
            txtGenelToplam.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtGenelToplam.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            txtGenelToplam.Properties.Appearance.Options.UseFont = true;
            txtGenelToplam.Properties.ReadOnly = true;
            txtGenelToplam.Size = new System.Drawing.Size(200, 26);
            txtGenelToplam.TabIndex = 0;
            // 
            // labelControl10
            // 
            labelControl10.Appearance.Options.UseTextOptions = true;
            labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl10.Location = new System.Drawing.Point(5, 62);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(110, 22);
            labelControl10.Text = "İndirim Toplam :";
            // 
            // txtindirimToplami
            // 
            txtindirimToplami.Location = new System.Drawing.Point(120, 62);
            txtindirimToplami.Name = "txtindirimToplami";
            txtindirimToplami.Properties.DisplayFormat.FormatString = "C2";
            txtindirimToplami.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtindirimToplami.Properties.ReadOnly = true;
            txtindirimToplami.Size = new System.Drawing.Size(200, 22);
            txtindirimToplami.TabIndex = 1;
            txtindirimToplami.Validated += txtindirimToplami_Validated;
            // 
            // labelControl17
            // 
            labelControl17.Appearance.Options.UseTextOptions = true;
            labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl17.Location = new System.Drawing.Point(5, 90);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new System.Drawing.Size(110, 22);
            labelControl17.Text = "KDV Toplam :";
            // 
            // TxtKdvToplamlar
            // 
            TxtKdvToplamlar.Location = new System.Drawing.Point(120, 90);
            TxtKdvToplamlar.Name = "TxtKdvToplamlar";
            TxtKdvToplamlar.Properties.DisplayFormat.FormatString = "C2";
            TxtKdvToplamlar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtKdvToplamlar.Properties.ReadOnly = true;
            TxtKdvToplamlar.Size = new System.Drawing.Size(200, 22);
            TxtKdvToplamlar.TabIndex = 2;
            // 
            // txtKdvToplam
            // 
            txtKdvToplam.Location = new System.Drawing.Point(120, 118);
            txtKdvToplam.Name = "txtKdvToplam";
            txtKdvToplam.Properties.DisplayFormat.FormatString = "C2";
            txtKdvToplam.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtKdvToplam.Properties.ReadOnly = true;
            txtKdvToplam.Size = new System.Drawing.Size(200, 22);
            txtKdvToplam.TabIndex = 3;
            // 
            // TxtAlisToplam
            // 
            TxtAlisToplam.Location = new System.Drawing.Point(120, 146);
            TxtAlisToplam.Name = "TxtAlisToplam";
            TxtAlisToplam.Properties.DisplayFormat.FormatString = "C2";
            TxtAlisToplam.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtAlisToplam.Properties.ReadOnly = true;
            TxtAlisToplam.Size = new System.Drawing.Size(95, 22);
            TxtAlisToplam.TabIndex = 4;
            TxtAlisToplam.Visible = false;
            // 
            // AcikHesapBorclanma
            // 
            AcikHesapBorclanma.Location = new System.Drawing.Point(225, 146);
            AcikHesapBorclanma.Name = "AcikHesapBorclanma";
            AcikHesapBorclanma.Properties.DisplayFormat.FormatString = "C2";
            AcikHesapBorclanma.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            AcikHesapBorclanma.Properties.ReadOnly = true;
            AcikHesapBorclanma.Size = new System.Drawing.Size(95, 22);
            AcikHesapBorclanma.TabIndex = 5;
            AcikHesapBorclanma.Visible = false;
            // 
            // panelOdeme
            // 
            panelOdeme.Controls.Add(labelControl13);
            panelOdeme.Controls.Add(txtOdenenTutar);
            panelOdeme.Controls.Add(labelControl1);
            panelOdeme.Controls.Add(txtOdenmesiGereken);
            panelOdeme.Controls.Add(ChkOdemeBol);
            panelOdeme.Controls.Add(BtnislemiBitir);
            panelOdeme.Location = new System.Drawing.Point(2, 176);
            panelOdeme.Name = "panelOdeme";
            panelOdeme.Size = new System.Drawing.Size(326, 130);
            panelOdeme.TabIndex = 6;
            // 
            // labelControl13
            // 
            labelControl13.Appearance.Options.UseTextOptions = true;
            labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl13.Location = new System.Drawing.Point(5, 8);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(110, 22);
            labelControl13.Text = "Ödenen Tutar :";
            // 
            // txtOdenenTutar
            // 
            txtOdenenTutar.Location = new System.Drawing.Point(120, 8);
            txtOdenenTutar.Name = "txtOdenenTutar";
            txtOdenenTutar.Properties.DisplayFormat.FormatString = "C2";
            txtOdenenTutar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtOdenenTutar.Properties.ReadOnly = true;
            txtOdenenTutar.Size = new System.Drawing.Size(200, 22);
            txtOdenenTutar.TabIndex = 0;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.Location = new System.Drawing.Point(5, 38);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(110, 22);
            labelControl1.Text = "Kalan :";
            // 
            // txtOdenmesiGereken
            // 
            txtOdenmesiGereken.Location = new System.Drawing.Point(120, 36);
            txtOdenmesiGereken.Name = "txtOdenmesiGereken";
            txtOdenmesiGereken.Properties.DisplayFormat.FormatString = "C2";
            txtOdenmesiGereken.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtOdenmesiGereken.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            txtOdenmesiGereken.Properties.Appearance.Options.UseFont = true;
            txtOdenmesiGereken.Properties.ReadOnly = true;
            txtOdenmesiGereken.Size = new System.Drawing.Size(200, 26);
            txtOdenmesiGereken.TabIndex = 1;
            // 
            // ChkOdemeBol
            // 
            ChkOdemeBol.Location = new System.Drawing.Point(5, 74);
            ChkOdemeBol.Name = "ChkOdemeBol";
            ChkOdemeBol.Size = new System.Drawing.Size(150, 40);
            ChkOdemeBol.TabIndex = 2;
            ChkOdemeBol.Text = "Ödemeyi Böl";
            ChkOdemeBol.CheckedChanged += ChkOdemeBol_CheckedChanged;
            // 
            // BtnislemiBitir
            // 
            BtnislemiBitir.Location = new System.Drawing.Point(165, 74);
            BtnislemiBitir.Name = "BtnislemiBitir";
            BtnislemiBitir.Size = new System.Drawing.Size(155, 40);
            BtnislemiBitir.TabIndex = 3;
            BtnislemiBitir.Text = "İşlemi Bitir";
            BtnislemiBitir.Click += BtnislemiBitir_Click;
            // 
            // navigationFrame1
            // 
            navigationFrame1.Controls.Add(NavSatis);
            navigationFrame1.Controls.Add(NavOdeme);
            navigationFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            navigationFrame1.Location = new System.Drawing.Point(0, 244);
            navigationFrame1.Name = "navigationFrame1";
            navigationFrame1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { NavSatis, NavOdeme });
            navigationFrame1.SelectedPage = NavSatis;
            navigationFrame1.Size = new System.Drawing.Size(950, 280);
            navigationFrame1.TabIndex = 5;
            // 
            // NavSatis
            // 
            NavSatis.Caption = "Satış";
            NavSatis.Controls.Add(groupControl5);
            NavSatis.Name = "NavSatis";
            NavSatis.Size = new System.Drawing.Size(950, 280);
            // 
            // groupControl5
            // 
            groupControl5.Controls.Add(gridControl1);
            groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl5.Location = new System.Drawing.Point(0, 0);
            groupControl5.Name = "groupControl5";
            groupControl5.Size = new System.Drawing.Size(950, 280);
            groupControl5.TabIndex = 0;
            groupControl5.Text = "Satış Ekranı";
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(2, 24);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { RepSil, RepDepo });
            gridControl1.Size = new System.Drawing.Size(946, 254);
            gridControl1.TabIndex = 0;
            gridControl1.UseEmbeddedNavigator = true;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colStokAdi, colStokKodu, colDepoKodu, colDepoAdi, colBarkod, colBirimi, colMiktar, colBirimFiyati, colKdv, colKdvTutar, colSil, colIndirimTutari, colIndirimOrani, colIndirimTutar, colStokId, colDepoId, colToplamTutar, colAlisFiyati, colAlisKdv, colAlisToplam, colKdvHesap, colKdvHaric });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.CellValueChanged += gridView1_CellValueChanged;
            // 
            // colId
            // 
            colId.OptionsColumn.AllowEdit = false;
            colId.FieldName = "Id";
            colId.MinWidth = 23;
            colId.Name = "colId";
            colId.OptionsColumn.ShowInCustomizationForm = false;
            colId.Width = 87;
            // 
            // colStokAdi
            // 
            colStokAdi.Caption = "Stok Adı";
            colStokAdi.OptionsColumn.AllowEdit = false;
            colStokAdi.FieldName = "Stok.StokAdi";
            colStokAdi.MinWidth = 23;
            colStokAdi.Name = "colStokAdi";
            colStokAdi.Visible = true;
            colStokAdi.VisibleIndex = 1;
            colStokAdi.Width = 180;
            // 
            // colStokKodu
            // 
            colStokKodu.Caption = "Stok Kodu";
            colStokKodu.OptionsColumn.AllowEdit = false;
            colStokKodu.FieldName = "Stok.StokKodu";
            colStokKodu.MinWidth = 23;
            colStokKodu.Name = "colStokKodu";
            colStokKodu.OptionsColumn.ShowInCustomizationForm = false;
            colStokKodu.Width = 87;
            // 
            // colDepoKodu
            // 
            colDepoKodu.Caption = "Depo Kodu";
            colDepoKodu.OptionsColumn.AllowEdit = false;
            colDepoKodu.FieldName = "Depo.DepoKodu";
            colDepoKodu.MinWidth = 23;
            colDepoKodu.Name = "colDepoKodu";
            colDepoKodu.OptionsColumn.ShowInCustomizationForm = false;
            colDepoKodu.Width = 87;
            // 
            // colDepoAdi
            // 
            colDepoAdi.Caption = "Depo Adı";
            colDepoAdi.ColumnEdit = RepDepo;
            colDepoAdi.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            colDepoAdi.FieldName = "Depo.DepoAdi";
            colDepoAdi.MinWidth = 23;
            colDepoAdi.Name = "colDepoAdi";
            colDepoAdi.Visible = true;
            colDepoAdi.VisibleIndex = 3;
            colDepoAdi.Width = 100;
            // 
            // RepDepo
            // 
            RepDepo.AutoHeight = false;
            RepDepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) });
            RepDepo.Name = "RepDepo";
            RepDepo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            RepDepo.ButtonClick += RepDepo_ButtonClick;
            // 
            // colBarkod
            // 
            colBarkod.Caption = "Barkod";
            colBarkod.OptionsColumn.AllowEdit = false;
            colBarkod.FieldName = "Barkod";
            colBarkod.MinWidth = 23;
            colBarkod.Name = "colBarkod";
            colBarkod.Visible = true;
            colBarkod.VisibleIndex = 2;
            colBarkod.Width = 100;
            // 
            // colBirimi
            // 
            colBirimi.Caption = "Birimi";
            colBirimi.FieldName = "Birimi";
            colBirimi.MinWidth = 23;
            colBirimi.Name = "colBirimi";
            colBirimi.OptionsColumn.ShowInCustomizationForm = false;
            colBirimi.Width = 60;
            // 
            // colMiktar
            // 
            colMiktar.Caption = "Miktar";
            colMiktar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colMiktar.FieldName = "Miktar";
            colMiktar.MinWidth = 23;
            colMiktar.Name = "colMiktar";
            colMiktar.Visible = true;
            colMiktar.VisibleIndex = 4;
            colMiktar.Width = 60;
            // 
            // colBirimFiyati
            // 
            colBirimFiyati.Caption = "Birim Fiyat";
            colBirimFiyati.DisplayFormat.FormatString = "C2";
            colBirimFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBirimFiyati.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colBirimFiyati.FieldName = "BirimFiyati";
            colBirimFiyati.MinWidth = 23;
            colBirimFiyati.Name = "colBirimFiyati";
            colBirimFiyati.Visible = true;
            colBirimFiyati.VisibleIndex = 5;
            colBirimFiyati.Width = 85;
            // 
            // colKdv
            // 
            colKdv.Caption = "Kdv Oranı";
            colKdv.FieldName = "Kdv";
            colKdv.MinWidth = 23;
            colKdv.Name = "colKdv";
            colKdv.Visible = true;
            colKdv.VisibleIndex = 9;
            colKdv.Width = 70;
            // 
            // colKdvTutar
            // 
            colKdvTutar.Caption = "Kdv Tutar";
            colKdvTutar.DisplayFormat.FormatString = "C2";
            colKdvTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colKdvTutar.OptionsColumn.AllowEdit = false;
            colKdvTutar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colKdvTutar", "SUM={0:C2}") });
            colKdvTutar.UnboundExpression = "Round([colKdvHesap] - [colKdvHesap] / (1 + ToDecimal([Kdv]) / 100), 2)";
            colKdvTutar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colKdvTutar.FieldName = "colKdvTutar";
            colKdvTutar.MinWidth = 23;
            colKdvTutar.Name = "colKdvTutar";
            colKdvTutar.Visible = true;
            colKdvTutar.VisibleIndex = 10;
            colKdvTutar.Width = 85;
            // 
            // colSil
            // 
            colSil.Caption = "Sil";
            colSil.ColumnEdit = RepSil;
            colSil.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            colSil.MinWidth = 23;
            colSil.Name = "colSil";
            colSil.Visible = true;
            colSil.VisibleIndex = 0;
            colSil.Width = 35;
            // 
            // RepSil
            // 
            RepSil.AutoHeight = false;
            RepSil.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            RepSil.Name = "RepSil";
            RepSil.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            RepSil.ButtonClick += RepSil_ButtonClick;
            // 
            // colIndirimTutari
            // 
            colIndirimTutari.Caption = "İndirim Tutarı";
            colIndirimTutari.DisplayFormat.FormatString = "C2";
            colIndirimTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colIndirimTutari.OptionsColumn.AllowEdit = false;
            colIndirimTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colIndirimTutari", "SUM={0:C2}") });
            colIndirimTutari.UnboundExpression = "[Miktar] * [BirimFiyati] / 100 * [IndirimOrani]";
            colIndirimTutari.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colIndirimTutari.FieldName = "colIndirimTutari";
            colIndirimTutari.MinWidth = 23;
            colIndirimTutari.Name = "colIndirimTutari";
            colIndirimTutari.Visible = true;
            colIndirimTutari.VisibleIndex = 7;
            colIndirimTutari.Width = 95;
            // 
            // colIndirimOrani
            // 
            colIndirimOrani.Caption = "İndirim Oranı";
            colIndirimOrani.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colIndirimOrani.FieldName = "IndirimOrani";
            colIndirimOrani.MinWidth = 23;
            colIndirimOrani.Name = "colIndirimOrani";
            colIndirimOrani.Visible = true;
            colIndirimOrani.VisibleIndex = 6;
            colIndirimOrani.Width = 80;
            // 
            // colIndirimTutar
            // 
            colIndirimTutar.Caption = "Manuel İndirim";
            colIndirimTutar.DisplayFormat.FormatString = "C2";
            colIndirimTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colIndirimTutar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IndirimTutar", "SUM={0:C2}") });
            colIndirimTutar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colIndirimTutar.FieldName = "IndirimTutar";
            colIndirimTutar.MinWidth = 23;
            colIndirimTutar.Name = "colIndirimTutar";
            colIndirimTutar.Visible = true;
            colIndirimTutar.VisibleIndex = 8;
            colIndirimTutar.Width = 95;
            // 
            // colStokId
            // 
            colStokId.Caption = "StokId";
            colStokId.OptionsColumn.AllowEdit = false;
            colStokId.OptionsColumn.ShowInCustomizationForm = false;
            colStokId.FieldName = "StokId";
            colStokId.MinWidth = 23;
            colStokId.Name = "colStokId";
            colStokId.OptionsColumn.ShowInCustomizationForm = false;
            colStokId.Width = 87;
            // 
            // colDepoId
            // 
            colDepoId.Caption = "DepoId";
            colDepoId.OptionsColumn.AllowEdit = false;
            colDepoId.OptionsColumn.ShowInCustomizationForm = false;
            colDepoId.FieldName = "DepoId";
            colDepoId.MinWidth = 23;
            colDepoId.Name = "colDepoId";
            colDepoId.OptionsColumn.ShowInCustomizationForm = false;
            colDepoId.Width = 87;
            // 
            // colToplamTutar
            // 
            colToplamTutar.Caption = "Toplam Tutar";
            colToplamTutar.DisplayFormat.FormatString = "C2";
            colToplamTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colToplamTutar.OptionsColumn.AllowEdit = false;
            colToplamTutar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colToplamTutar", "SUM={0:C2}") });
            colToplamTutar.UnboundExpression = "Round([Miktar] * [BirimFiyati] - [colIndirimTutari] - [IndirimTutar], 2)";
            colToplamTutar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colToplamTutar.FieldName = "colToplamTutar";
            colToplamTutar.MinWidth = 23;
            colToplamTutar.Name = "colToplamTutar";
            colToplamTutar.Visible = true;
            colToplamTutar.VisibleIndex = 11;
            colToplamTutar.Width = 110;
            // 
            // colAlisFiyati
            // 
            colAlisFiyati.Caption = "Alış Fiyatı";
            colAlisFiyati.DisplayFormat.FormatString = "C2";
            colAlisFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAlisFiyati.OptionsColumn.AllowEdit = false;
            colAlisFiyati.FieldName = "Stok.AlisFiyati";
            colAlisFiyati.MinWidth = 23;
            colAlisFiyati.Name = "colAlisFiyati";
            colAlisFiyati.OptionsColumn.ShowInCustomizationForm = false;
            colAlisFiyati.Width = 87;
            // 
            // colAlisKdv
            // 
            colAlisKdv.Caption = "Alış Kdv";
            colAlisKdv.DisplayFormat.FormatString = "C2";
            colAlisKdv.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAlisKdv.OptionsColumn.AllowEdit = false;
            colAlisKdv.UnboundExpression = "Round([Miktar] * [Stok.AlisFiyati] * ToDecimal([Stok.AlisKdv]) / 100, 2)";
            colAlisKdv.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colAlisKdv.FieldName = "colAlisKdv";
            colAlisKdv.MinWidth = 23;
            colAlisKdv.Name = "colAlisKdv";
            colAlisKdv.OptionsColumn.ShowInCustomizationForm = false;
            colAlisKdv.Width = 87;
            // 
            // colAlisToplam
            // 
            colAlisToplam.Caption = "Alış Toplam";
            colAlisToplam.DisplayFormat.FormatString = "C2";
            colAlisToplam.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAlisToplam.OptionsColumn.AllowEdit = false;
            colAlisToplam.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colAlisToplam", "SUM={0:C2}") });
            colAlisToplam.UnboundExpression = "Round([Miktar] * [Stok.AlisFiyati], 2) + [colAlisKdv]";
            colAlisToplam.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colAlisToplam.FieldName = "colAlisToplam";
            colAlisToplam.MinWidth = 23;
            colAlisToplam.Name = "colAlisToplam";
            colAlisToplam.OptionsColumn.ShowInCustomizationForm = false;
            colAlisToplam.Width = 87;
            // 
            // colKdvHesap
            // 
            colKdvHesap.Caption = "Hesap";
            colKdvHesap.DisplayFormat.FormatString = "C2";
            colKdvHesap.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colKdvHesap.OptionsColumn.AllowEdit = false;
            colKdvHesap.UnboundExpression = "Round([Miktar] * [BirimFiyati] - [colIndirimTutari] - [IndirimTutar], 2)";
            colKdvHesap.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colKdvHesap.FieldName = "colKdvHesap";
            colKdvHesap.MinWidth = 23;
            colKdvHesap.Name = "colKdvHesap";
            colKdvHesap.OptionsColumn.ShowInCustomizationForm = false;
            colKdvHesap.Width = 87;
            // 
            // colKdvHaric
            // 
            colKdvHaric.Caption = "Kdv Hariç";
            colKdvHaric.DisplayFormat.FormatString = "C2";
            colKdvHaric.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colKdvHaric.OptionsColumn.AllowEdit = false;
            colKdvHaric.UnboundExpression = "Round([colKdvHesap] * (1 + ToDecimal([Kdv]) / 100) - [colKdvHesap], 2)";
            colKdvHaric.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colKdvHaric.FieldName = "colKdvHaric";
            colKdvHaric.MinWidth = 23;
            colKdvHaric.Name = "colKdvHaric";
            colKdvHaric.OptionsColumn.ShowInCustomizationForm = false;
            colKdvHaric.Width = 87;
            // 
            // NavOdeme
            // 
            NavOdeme.Caption = "Ödeme";
            NavOdeme.Controls.Add(groupControl6);
            NavOdeme.Name = "NavOdeme";
            NavOdeme.Size = new System.Drawing.Size(950, 280);
            // 
            // groupControl6
            // 
            groupControl6.Controls.Add(gridControl3);
            groupControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl6.Location = new System.Drawing.Point(0, 0);
            groupControl6.Name = "groupControl6";
            groupControl6.Size = new System.Drawing.Size(950, 280);
            groupControl6.TabIndex = 0;
            groupControl6.Text = "Ödeme Ekranı";
            // 
            // gridControl3
            // 
            gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl3.Location = new System.Drawing.Point(2, 24);
            gridControl3.MainView = gridView3;
            gridControl3.Name = "gridControl3";
            gridControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { RepoKasaSil, RepoKasa });
            gridControl3.Size = new System.Drawing.Size(946, 254);
            gridControl3.TabIndex = 0;
            gridControl3.UseEmbeddedNavigator = true;
            gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView3 });
            // 
            // gridView3
            // 
            gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId1, colFisKodu1, colHareket1, colKasaKodu, colKasaAdi, colOdemeTuruKodu, colOdemeTuruAdi, colCariKodu, colCariAdi, colTarih1, colTutar, colAciklama1, colKasaSil, colKasaId, colOdemeTuruId });
            gridView3.GridControl = gridControl3;
            gridView3.Name = "gridView3";
            gridView3.OptionsView.ShowFooter = true;
            gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colId1
            // 
            colId1.OptionsColumn.AllowEdit = false;
            colId1.OptionsColumn.ShowInCustomizationForm = false;
            colId1.FieldName = "Id";
            colId1.MinWidth = 23;
            colId1.Name = "colId1";
            colId1.OptionsColumn.ShowInCustomizationForm = false;
            colId1.Width = 87;
            // 
            // colFisKodu1
            // 
            colFisKodu1.OptionsColumn.AllowEdit = false;
            colFisKodu1.OptionsColumn.ShowInCustomizationForm = false;
            colFisKodu1.FieldName = "FisKodu";
            colFisKodu1.MinWidth = 23;
            colFisKodu1.Name = "colFisKodu1";
            colFisKodu1.OptionsColumn.ShowInCustomizationForm = false;
            colFisKodu1.Width = 87;
            // 
            // colHareket1
            // 
            colHareket1.OptionsColumn.AllowEdit = false;
            colHareket1.OptionsColumn.ShowInCustomizationForm = false;
            colHareket1.FieldName = "Hareket";
            colHareket1.MinWidth = 23;
            colHareket1.Name = "colHareket1";
            colHareket1.OptionsColumn.ShowInCustomizationForm = false;
            colHareket1.Width = 87;
            // 
            // colKasaKodu
            // 
            colKasaKodu.OptionsColumn.AllowEdit = false;
            colKasaKodu.OptionsColumn.ShowInCustomizationForm = false;
            colKasaKodu.FieldName = "Kasa.KasaKodu";
            colKasaKodu.MinWidth = 23;
            colKasaKodu.Name = "colKasaKodu";
            colKasaKodu.OptionsColumn.ShowInCustomizationForm = false;
            colKasaKodu.Width = 87;
            // 
            // colKasaAdi
            // 
            colKasaAdi.Caption = "Kasa Adı";
            colKasaAdi.ColumnEdit = RepoKasa;
            colKasaAdi.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            colKasaAdi.FieldName = "Kasa.KasaAdi";
            colKasaAdi.MinWidth = 23;
            colKasaAdi.Name = "colKasaAdi";
            colKasaAdi.Visible = true;
            colKasaAdi.VisibleIndex = 1;
            colKasaAdi.Width = 150;
            // 
            // RepoKasa
            // 
            RepoKasa.AutoHeight = false;
            RepoKasa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) });
            RepoKasa.Name = "RepoKasa";
            RepoKasa.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            RepoKasa.ButtonClick += RepoKasa_ButtonClick;
            // 
            // colOdemeTuruKodu
            // 
            colOdemeTuruKodu.OptionsColumn.AllowEdit = false;
            colOdemeTuruKodu.OptionsColumn.ShowInCustomizationForm = false;
            colOdemeTuruKodu.FieldName = "OdemeTuru.OdemeTuruKodu";
            colOdemeTuruKodu.MinWidth = 23;
            colOdemeTuruKodu.Name = "colOdemeTuruKodu";
            colOdemeTuruKodu.OptionsColumn.ShowInCustomizationForm = false;
            colOdemeTuruKodu.Width = 87;
            // 
            // colOdemeTuruAdi
            // 
            colOdemeTuruAdi.Caption = "Ödeme Türü";
            colOdemeTuruAdi.OptionsColumn.AllowEdit = false;
            colOdemeTuruAdi.FieldName = "OdemeTuru.OdemeTuruAdi";
            colOdemeTuruAdi.MinWidth = 23;
            colOdemeTuruAdi.Name = "colOdemeTuruAdi";
            colOdemeTuruAdi.Visible = true;
            colOdemeTuruAdi.VisibleIndex = 2;
            colOdemeTuruAdi.Width = 150;
            // 
            // colCariKodu
            // 
            colCariKodu.OptionsColumn.AllowEdit = false;
            colCariKodu.OptionsColumn.ShowInCustomizationForm = false;
            colCariKodu.FieldName = "Cari.CariKodu";
            colCariKodu.MinWidth = 23;
            colCariKodu.Name = "colCariKodu";
            colCariKodu.OptionsColumn.ShowInCustomizationForm = false;
            colCariKodu.Width = 87;
            // 
            // colCariAdi
            // 
            colCariAdi.OptionsColumn.AllowEdit = false;
            colCariAdi.OptionsColumn.ShowInCustomizationForm = false;
            colCariAdi.FieldName = "Cari.CariAdi";
            colCariAdi.MinWidth = 23;
            colCariAdi.Name = "colCariAdi";
            colCariAdi.OptionsColumn.ShowInCustomizationForm = false;
            colCariAdi.Width = 87;
            // 
            // colTarih1
            // 
            colTarih1.OptionsColumn.AllowEdit = false;
            colTarih1.OptionsColumn.ShowInCustomizationForm = false;
            colTarih1.FieldName = "Tarih";
            colTarih1.MinWidth = 23;
            colTarih1.Name = "colTarih1";
            colTarih1.OptionsColumn.ShowInCustomizationForm = false;
            colTarih1.Width = 87;
            // 
            // colTutar
            // 
            colTutar.Caption = "Tutar";
            colTutar.DisplayFormat.FormatString = "C2";
            colTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTutar.OptionsColumn.AllowEdit = false;
            colTutar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tutar", "SUM={0:C2}") });
            colTutar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colTutar.FieldName = "Tutar";
            colTutar.MinWidth = 23;
            colTutar.Name = "colTutar";
            colTutar.Visible = true;
            colTutar.VisibleIndex = 4;
            colTutar.Width = 120;
            // 
            // colAciklama1
            // 
            colAciklama1.Caption = "Açıklama";
            colAciklama1.FieldName = "Aciklama";
            colAciklama1.MinWidth = 23;
            colAciklama1.Name = "colAciklama1";
            colAciklama1.Visible = true;
            colAciklama1.VisibleIndex = 3;
            colAciklama1.Width = 300;
            // 
            // colKasaSil
            // 
            colKasaSil.Caption = "Sil";
            colKasaSil.ColumnEdit = RepoKasaSil;
            colKasaSil.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            colKasaSil.MinWidth = 23;
            colKasaSil.Name = "colKasaSil";
            colKasaSil.Visible = true;
            colKasaSil.VisibleIndex = 0;
            colKasaSil.Width = 35;
            // 
            // RepoKasaSil
            // 
            RepoKasaSil.AutoHeight = false;
            RepoKasaSil.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            RepoKasaSil.Name = "RepoKasaSil";
            RepoKasaSil.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            RepoKasaSil.ButtonClick += RepoKasaSil_ButtonClick;
            // 
            // colKasaId
            // 
            colKasaId.Caption = "KasaId";
            colKasaId.OptionsColumn.AllowEdit = false;
            colKasaId.OptionsColumn.ShowInCustomizationForm = false;
            colKasaId.FieldName = "KasaId";
            colKasaId.MinWidth = 23;
            colKasaId.Name = "colKasaId";
            colKasaId.OptionsColumn.ShowInCustomizationForm = false;
            colKasaId.Width = 87;
            // 
            // colOdemeTuruId
            // 
            colOdemeTuruId.Caption = "OdemeTuruId";
            colOdemeTuruId.OptionsColumn.AllowEdit = false;
            colOdemeTuruId.OptionsColumn.ShowInCustomizationForm = false;
            colOdemeTuruId.FieldName = "OdemeTuruId";
            colOdemeTuruId.MinWidth = 23;
            colOdemeTuruId.Name = "colOdemeTuruId";
            colOdemeTuruId.OptionsColumn.ShowInCustomizationForm = false;
            colOdemeTuruId.Width = 87;
            // 
            // FrmSatis
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1280, 760);
            Controls.Add(navigationFrame1);
            Controls.Add(grpToplamlar);
            Controls.Add(groupControl3);
            Controls.Add(groupControl4);
            Controls.Add(groupControl2);
            Controls.Add(groupControl1);
            Name = "FrmSatis";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Hızlı Satış";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += FrmSatis_Load;
            ((System.ComponentModel.ISupportInitialize)CmbTarih.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LblCariKodu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LblCariAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCariSoyadi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFaturaUnvani.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtVergiNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtUtsNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFisKodu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtBelgeNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CmbTarih.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAciklama.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMiktar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBarkod.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGenelToplam.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtindirimToplami.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtKdvToplamlar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtKdvToplam.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAlisToplam.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)AcikHesapBorclanma.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtOdenenTutar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtOdenmesiGereken.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl4).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpToplamlar).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelOdeme).EndInit();
            ((System.ComponentModel.ISupportInitialize)navigationFrame1).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl5).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepDepo).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepSil).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl6).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl3).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepoKasa).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepoKasaSil).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            groupControl4.ResumeLayout(false);
            groupControl3.ResumeLayout(false);
            grpToplamlar.ResumeLayout(false);
            grpToplamlar.PerformLayout();
            panelOdeme.ResumeLayout(false);
            panelOdeme.PerformLayout();
            navigationFrame1.ResumeLayout(false);
            NavSatis.ResumeLayout(false);
            groupControl5.ResumeLayout(false);
            NavOdeme.ResumeLayout(false);
            groupControl6.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
