namespace DalvoTix.Fatura_İşlemleri
{
    public partial class FrmSatisFaturasi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            LblBaslik = new DevExpress.XtraEditors.LabelControl();
            GrupMenu = new DevExpress.XtraEditors.GroupControl();
            lblBakiye = new DevExpress.XtraEditors.LabelControl();
            labelControl23 = new DevExpress.XtraEditors.LabelControl();
            lblBorc = new DevExpress.XtraEditors.LabelControl();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            lblAlacak = new DevExpress.XtraEditors.LabelControl();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            BtnStokKarti = new DevExpress.XtraEditors.SimpleButton();
            BtnCariKarti = new DevExpress.XtraEditors.SimpleButton();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            BtnUtsBildir = new DevExpress.XtraEditors.SimpleButton();
            BtnEFaturaGonder = new DevExpress.XtraEditors.SimpleButton();
            BtnEFaturaGoruntule = new DevExpress.XtraEditors.SimpleButton();
            BtnBelgeOlustur = new DevExpress.XtraEditors.SimpleButton();
            BtnKaydet = new DevExpress.XtraEditors.SimpleButton();
            BtnCariGonder = new DevExpress.XtraEditors.SimpleButton();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            TxtGenelToplam = new DevExpress.XtraEditors.CalcEdit();
            tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            NavSatisEkrani = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colStokAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colDepoKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colDepoAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            RepDepo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            colBarkod = new DevExpress.XtraGrid.Columns.GridColumn();
            colBirimi = new DevExpress.XtraGrid.Columns.GridColumn();
            RepBirim = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            birimBindingSource = new System.Windows.Forms.BindingSource(components);
            birimlerDataSet = new BirimlerDataSet();
            repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            colMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            colBirimFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            colKdv = new DevExpress.XtraGrid.Columns.GridColumn();
            colKdvTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            colSil = new DevExpress.XtraGrid.Columns.GridColumn();
            RepSil = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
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
            colLotNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colUretimTar = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            colSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colKdvHaric = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            TxtStokSec = new DevExpress.XtraEditors.SimpleButton();
            TxtBarkod = new DevExpress.XtraEditors.TextEdit();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            TxtMiktar = new DevExpress.XtraEditors.CalcEdit();
            NavOdemeEkrani = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            groupControl6 = new DevExpress.XtraEditors.GroupControl();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colFisKodu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colHareket1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colKasaKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colKasaAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            RepoKasa = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            colOdemeTuruKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colOdemeTuruAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colCariKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colCariAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colTarih1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            colAciklama1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colKasaSil = new DevExpress.XtraGrid.Columns.GridColumn();
            RepoKasaSil = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            colKasaId = new DevExpress.XtraGrid.Columns.GridColumn();
            colOdemeTuruId = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            flowOdemeTurleri = new System.Windows.Forms.FlowLayoutPanel();
            NavCariBilgileri = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            groupControl7 = new DevExpress.XtraEditors.GroupControl();
            ChkKdvHaric = new DevExpress.XtraEditors.CheckEdit();
            groupControl9 = new DevExpress.XtraEditors.GroupControl();
            RbSatis = new System.Windows.Forms.RadioButton();
            RbTevkifat = new System.Windows.Forms.RadioButton();
            RbİhracKayitli = new System.Windows.Forms.RadioButton();
            Rbİade = new System.Windows.Forms.RadioButton();
            Rbİstisna = new System.Windows.Forms.RadioButton();
            RbOzelMatrah = new System.Windows.Forms.RadioButton();
            TxtSunucuFatE = new DevExpress.XtraEditors.TextEdit();
            TxtSunucuFat = new DevExpress.XtraEditors.TextEdit();
            TxtSunucuFat1E = new DevExpress.XtraEditors.TextEdit();
            TxtSunucuFat1 = new DevExpress.XtraEditors.TextEdit();
            TxtKdvİsKodu = new DevExpress.XtraEditors.TextEdit();
            TxtKdvİsAlani = new DevExpress.XtraEditors.TextEdit();
            labelControl25 = new DevExpress.XtraEditors.LabelControl();
            TxtAciklama = new DevExpress.XtraEditors.MemoEdit();
            TxtAciklama.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.False;
            TxtEArsivNo = new DevExpress.XtraEditors.TextEdit();
            labelControl27 = new DevExpress.XtraEditors.LabelControl();
            ChkKdv0 = new DevExpress.XtraEditors.CheckEdit();
            labelControl33 = new DevExpress.XtraEditors.LabelControl();
            labelControl32 = new DevExpress.XtraEditors.LabelControl();
            labelControl31 = new DevExpress.XtraEditors.LabelControl();
            TxtUtsNo = new DevExpress.XtraEditors.TextEdit();
            labelControl24 = new DevExpress.XtraEditors.LabelControl();
            TxtEFaturaNo = new DevExpress.XtraEditors.TextEdit();
            labelControl26 = new DevExpress.XtraEditors.LabelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            TxtCariTuru = new DevExpress.XtraEditors.TextEdit();
            TxtAdres = new DevExpress.XtraEditors.MemoEdit();
            TxtAdres.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.False;
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            TxtBelgeNo = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            CmbTarih = new DevExpress.XtraEditors.DateEdit();
            TxtFisKodu = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            TxtFisTuru = new DevExpress.XtraEditors.TextEdit();
            labelControl28 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            TxtEMail = new DevExpress.XtraEditors.TextEdit();
            TxtVergiNo = new DevExpress.XtraEditors.TextEdit();
            TxtCariSoyadi = new DevExpress.XtraEditors.TextEdit();
            Txtİlce = new DevExpress.XtraEditors.TextEdit();
            Txtİl = new DevExpress.XtraEditors.TextEdit();
            LblCariAdi = new DevExpress.XtraEditors.TextEdit();
            LblCariKodu = new DevExpress.XtraEditors.ButtonEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            TxtWeb = new DevExpress.XtraEditors.TextEdit();
            TxtVergiDaire = new DevExpress.XtraEditors.TextEdit();
            TxtTelefon = new DevExpress.XtraEditors.TextEdit();
            TxtFaturaUnvani = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl22 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            labelControl29 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            labelControl30 = new DevExpress.XtraEditors.LabelControl();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            groupControl5 = new DevExpress.XtraEditors.GroupControl();
            TxtKdvHaric = new DevExpress.XtraEditors.CalcEdit();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            TxtKdvToplamlar = new DevExpress.XtraEditors.CalcEdit();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            TxtOdenmesiGereken = new DevExpress.XtraEditors.CalcEdit();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            TxtOdenenTutar = new DevExpress.XtraEditors.CalcEdit();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            TxtindirimToplami = new DevExpress.XtraEditors.CalcEdit();
            birimTableAdapter = new BirimlerDataSetTableAdapters.BirimTableAdapter();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            yazdırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)GrupMenu).BeginInit();
            GrupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtGenelToplam.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabPane1).BeginInit();
            tabPane1.SuspendLayout();
            NavSatisEkrani.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepDepo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepBirim).BeginInit();
            ((System.ComponentModel.ISupportInitialize)birimBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)birimlerDataSet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepSil).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtBarkod.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtMiktar.Properties).BeginInit();
            NavOdemeEkrani.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl6).BeginInit();
            groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepoKasa).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepoKasaSil).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            NavCariBilgileri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl7).BeginInit();
            groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ChkKdvHaric.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl9).BeginInit();
            groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtSunucuFatE.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtSunucuFat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtSunucuFat1E.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtSunucuFat1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtKdvİsKodu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtKdvİsAlani.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAciklama.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtEArsivNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ChkKdv0.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtUtsNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtEFaturaNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtCariTuru.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAdres.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtBelgeNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CmbTarih.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CmbTarih.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFisKodu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFisTuru.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtEMail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtVergiNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCariSoyadi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Txtİlce.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Txtİl.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LblCariAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LblCariKodu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtWeb.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtVergiDaire.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtTelefon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFaturaUnvani.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl5).BeginInit();
            groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtKdvHaric.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtKdvToplamlar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtOdenmesiGereken.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtOdenenTutar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtindirimToplami.Properties).BeginInit();
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // LblBaslik
            // 
            LblBaslik.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            LblBaslik.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LblBaslik.Appearance.Options.UseFont = true;
            LblBaslik.Appearance.Options.UseImageAlign = true;
            LblBaslik.Appearance.Options.UseImageList = true;
            LblBaslik.Appearance.Options.UseTextOptions = true;
            LblBaslik.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            LblBaslik.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            LblBaslik.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            LblBaslik.Dock = System.Windows.Forms.DockStyle.Top;
            LblBaslik.Location = new System.Drawing.Point(0, 0);
            LblBaslik.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            LblBaslik.Name = "LblBaslik";
            LblBaslik.Size = new System.Drawing.Size(1186, 60);
            LblBaslik.TabIndex = 25;
            LblBaslik.Text = "Satış Faturası Fişler ve Faturalar";
            // 
            // GrupMenu
            // 
            GrupMenu.Controls.Add(lblBakiye);
            GrupMenu.Controls.Add(labelControl23);
            GrupMenu.Controls.Add(lblBorc);
            GrupMenu.Controls.Add(labelControl19);
            GrupMenu.Controls.Add(lblAlacak);
            GrupMenu.Controls.Add(labelControl18);
            GrupMenu.Controls.Add(BtnStokKarti);
            GrupMenu.Controls.Add(BtnCariKarti);
            GrupMenu.Controls.Add(BtnKapat);
            GrupMenu.Controls.Add(BtnUtsBildir);
            GrupMenu.Controls.Add(BtnEFaturaGonder);
            GrupMenu.Controls.Add(BtnEFaturaGoruntule);
            GrupMenu.Controls.Add(BtnBelgeOlustur);
            GrupMenu.Controls.Add(BtnKaydet);
            GrupMenu.Controls.Add(BtnCariGonder);
            GrupMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            GrupMenu.Location = new System.Drawing.Point(0, 572);
            GrupMenu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            GrupMenu.Name = "GrupMenu";
            GrupMenu.Size = new System.Drawing.Size(1186, 79);
            GrupMenu.TabIndex = 26;
            GrupMenu.Text = "Menü";
            // 
            // lblBakiye
            // 
            lblBakiye.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblBakiye.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblBakiye.Location = new System.Drawing.Point(180, 53);
            lblBakiye.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblBakiye.Name = "lblBakiye";
            lblBakiye.Size = new System.Drawing.Size(105, 20);
            lblBakiye.TabIndex = 59;
            lblBakiye.Text = "Görüntülenemiyor";
            // 
            // labelControl23
            // 
            labelControl23.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl23.Appearance.Options.UseBorderColor = true;
            labelControl23.Appearance.Options.UseTextOptions = true;
            labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl23.Location = new System.Drawing.Point(180, 30);
            labelControl23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl23.Name = "labelControl23";
            labelControl23.Size = new System.Drawing.Size(105, 20);
            labelControl23.TabIndex = 58;
            labelControl23.Text = "Bakiye :";
            // 
            // lblBorc
            // 
            lblBorc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblBorc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblBorc.Location = new System.Drawing.Point(68, 53);
            lblBorc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblBorc.Name = "lblBorc";
            lblBorc.Size = new System.Drawing.Size(105, 20);
            lblBorc.TabIndex = 57;
            lblBorc.Text = "Görüntülenemiyor";
            // 
            // labelControl19
            // 
            labelControl19.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl19.Appearance.Options.UseBorderColor = true;
            labelControl19.Appearance.Options.UseTextOptions = true;
            labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl19.Location = new System.Drawing.Point(6, 53);
            labelControl19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new System.Drawing.Size(55, 20);
            labelControl19.TabIndex = 56;
            labelControl19.Text = "Borç :";
            // 
            // lblAlacak
            // 
            lblAlacak.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblAlacak.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblAlacak.Location = new System.Drawing.Point(68, 30);
            lblAlacak.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblAlacak.Name = "lblAlacak";
            lblAlacak.Size = new System.Drawing.Size(105, 20);
            lblAlacak.TabIndex = 55;
            lblAlacak.Text = "Görüntülenemiyor";
            // 
            // labelControl18
            // 
            labelControl18.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl18.Appearance.Options.UseBorderColor = true;
            labelControl18.Appearance.Options.UseTextOptions = true;
            labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl18.Location = new System.Drawing.Point(6, 30);
            labelControl18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new System.Drawing.Size(55, 20);
            labelControl18.TabIndex = 54;
            labelControl18.Text = "Alacak :";
            // 
            // BtnStokKarti
            // 
            BtnStokKarti.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnStokKarti.ImageOptions.ImageIndex = 0;
            BtnStokKarti.Location = new System.Drawing.Point(754, 30);
            BtnStokKarti.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            BtnStokKarti.Name = "BtnStokKarti";
            BtnStokKarti.Size = new System.Drawing.Size(101, 43);
            BtnStokKarti.TabIndex = 7;
            BtnStokKarti.Text = "Stok Kartı";
            BtnStokKarti.Click += BtnStokKarti_Click;
            // 
            // BtnCariKarti
            // 
            BtnCariKarti.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnCariKarti.ImageOptions.ImageIndex = 0;
            BtnCariKarti.Location = new System.Drawing.Point(862, 30);
            BtnCariKarti.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            BtnCariKarti.Name = "BtnCariKarti";
            BtnCariKarti.Size = new System.Drawing.Size(101, 43);
            BtnCariKarti.TabIndex = 6;
            BtnCariKarti.Text = "Cari Kartı";
            BtnCariKarti.Click += BtnCariKarti_Click;
            // 
            // BtnKapat
            // 
            BtnKapat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnKapat.ImageOptions.ImageIndex = 1;
            BtnKapat.Location = new System.Drawing.Point(1079, 30);
            BtnKapat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            BtnKapat.Name = "BtnKapat";
            BtnKapat.Size = new System.Drawing.Size(101, 43);
            BtnKapat.TabIndex = 2;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // BtnUtsBildir
            // 
            BtnUtsBildir.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnUtsBildir.ImageOptions.ImageIndex = 0;
            BtnUtsBildir.Location = new System.Drawing.Point(320, 30);
            BtnUtsBildir.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            BtnUtsBildir.Name = "BtnUtsBildir";
            BtnUtsBildir.Size = new System.Drawing.Size(101, 43);
            BtnUtsBildir.TabIndex = 0;
            BtnUtsBildir.Text = "Firma ÜTS\r\nBildir";
            BtnUtsBildir.Click += BtnUtsBildir_Click;
            // 
            // BtnEFaturaGonder
            // 
            BtnEFaturaGonder.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnEFaturaGonder.ImageOptions.ImageIndex = 0;
            BtnEFaturaGonder.Location = new System.Drawing.Point(537, 30);
            BtnEFaturaGonder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            BtnEFaturaGonder.Name = "BtnEFaturaGonder";
            BtnEFaturaGonder.Size = new System.Drawing.Size(101, 43);
            BtnEFaturaGonder.TabIndex = 0;
            BtnEFaturaGonder.Text = "E-Fatura/E-Arşiv\r\nGönder";
            BtnEFaturaGonder.Click += BtnEFaturaGonder_Click;
            // 
            // BtnEFaturaGoruntule
            // 
            BtnEFaturaGoruntule.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnEFaturaGoruntule.ImageOptions.ImageIndex = 0;
            BtnEFaturaGoruntule.Location = new System.Drawing.Point(645, 30);
            BtnEFaturaGoruntule.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            BtnEFaturaGoruntule.Name = "BtnEFaturaGoruntule";
            BtnEFaturaGoruntule.Size = new System.Drawing.Size(101, 43);
            BtnEFaturaGoruntule.TabIndex = 0;
            BtnEFaturaGoruntule.Text = "E-Fatura/E-Arşiv\r\nGörüntüle";
            BtnEFaturaGoruntule.Click += BtnEFaturaGoruntule_Click;
            // 
            // BtnBelgeOlustur
            // 
            BtnBelgeOlustur.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnBelgeOlustur.ImageOptions.ImageIndex = 0;
            BtnBelgeOlustur.Location = new System.Drawing.Point(428, 30);
            BtnBelgeOlustur.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            BtnBelgeOlustur.Name = "BtnBelgeOlustur";
            BtnBelgeOlustur.Size = new System.Drawing.Size(101, 43);
            BtnBelgeOlustur.TabIndex = 0;
            BtnBelgeOlustur.Text = "Fiş ve Belge\r\nNo Oluştur";
            BtnBelgeOlustur.Click += BtnBelgeOlustur_Click;
            // 
            // BtnKaydet
            // 
            BtnKaydet.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnKaydet.ImageOptions.ImageIndex = 0;
            BtnKaydet.Location = new System.Drawing.Point(971, 30);
            BtnKaydet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            BtnKaydet.Name = "BtnKaydet";
            BtnKaydet.Size = new System.Drawing.Size(101, 43);
            BtnKaydet.TabIndex = 1;
            BtnKaydet.Text = "Kaydet";
            BtnKaydet.Click += BtnKaydet_Click;
            // 
            // BtnCariGonder
            // 
            BtnCariGonder.Location = new System.Drawing.Point(212, 30);
            BtnCariGonder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            BtnCariGonder.Name = "BtnCariGonder";
            BtnCariGonder.Size = new System.Drawing.Size(101, 43);
            BtnCariGonder.TabIndex = 8;
            BtnCariGonder.Text = "Cari Aktar";
            BtnCariGonder.Visible = false;
            BtnCariGonder.Click += BtnCariGonder_Click;
            // 
            // labelControl11
            // 
            labelControl11.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl11.Appearance.Options.UseBorderColor = true;
            labelControl11.Appearance.Options.UseTextOptions = true;
            labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl11.Location = new System.Drawing.Point(724, 69);
            labelControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(125, 32);
            labelControl11.TabIndex = 34;
            labelControl11.Text = "Genel Toplam :";
            // 
            // TxtGenelToplam
            // 
            TxtGenelToplam.EditValue = (decimal)0;
            TxtGenelToplam.Location = new System.Drawing.Point(856, 70);
            TxtGenelToplam.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtGenelToplam.Name = "TxtGenelToplam";
            TxtGenelToplam.Properties.Appearance.BackColor = System.Drawing.Color.Green;
            TxtGenelToplam.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            TxtGenelToplam.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            TxtGenelToplam.Properties.Appearance.Options.UseBackColor = true;
            TxtGenelToplam.Properties.Appearance.Options.UseFont = true;
            TxtGenelToplam.Properties.Appearance.Options.UseForeColor = true;
            TxtGenelToplam.Properties.DisplayFormat.FormatString = "C2";
            TxtGenelToplam.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtGenelToplam.Properties.EditFormat.FormatString = "C2";
            TxtGenelToplam.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtGenelToplam.Properties.Mask.EditMask = "C";
            TxtGenelToplam.Size = new System.Drawing.Size(220, 32);
            TxtGenelToplam.TabIndex = 35;
            // 
            // tabPane1
            // 
            tabPane1.Controls.Add(NavSatisEkrani);
            tabPane1.Controls.Add(NavOdemeEkrani);
            tabPane1.Controls.Add(NavCariBilgileri);
            tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPane1.Location = new System.Drawing.Point(0, 60);
            tabPane1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tabPane1.Name = "tabPane1";
            tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { NavCariBilgileri, NavSatisEkrani, NavOdemeEkrani });
            tabPane1.RegularSize = new System.Drawing.Size(1186, 404);
            tabPane1.SelectedPage = NavCariBilgileri;
            tabPane1.Size = new System.Drawing.Size(1186, 404);
            tabPane1.TabIndex = 29;
            tabPane1.Text = "tabPane1";
            // 
            // NavSatisEkrani
            // 
            NavSatisEkrani.Caption = "Satış Ekranı";
            NavSatisEkrani.Controls.Add(groupControl4);
            NavSatisEkrani.Controls.Add(groupControl2);
            NavSatisEkrani.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            NavSatisEkrani.Name = "NavSatisEkrani";
            NavSatisEkrani.Size = new System.Drawing.Size(1186, 371);
            // 
            // groupControl4
            // 
            groupControl4.Controls.Add(gridControl1);
            groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl4.Location = new System.Drawing.Point(0, 87);
            groupControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl4.Name = "groupControl4";
            groupControl4.Size = new System.Drawing.Size(1186, 284);
            groupControl4.TabIndex = 29;
            groupControl4.Text = "Satış Ekranı";
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridControl1.Location = new System.Drawing.Point(2, 25);
            gridControl1.MainView = gridView1;
            gridControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { RepSil, RepDepo, RepBirim, repositoryItemDateEdit1 });
            gridControl1.Size = new System.Drawing.Size(1182, 257);
            gridControl1.TabIndex = 4;
            gridControl1.UseEmbeddedNavigator = true;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colStokAdi, colStokKodu, colDepoKodu, colDepoAdi, colBarkod, colBirimi, colMiktar, colBirimFiyati, colKdv, colKdvTutar, colSil, colIndirimTutari, colIndirimOrani, colIndirimTutar, colStokId, colDepoId, colToplamTutar, colAlisFiyati, colAlisKdv, colAlisToplam, colKdvHesap, colLotNo, colUretimTar, colSeriNo, colKdvHaric });
            gridView1.DetailHeight = 431;
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.BestFitMaxRowCount = 3;
            gridView1.OptionsView.RowAutoHeight = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.CellValueChanged += gridView1_CellValueChanged;
            gridView1.DoubleClick += gridView1_DoubleClick;
            // 
            // colId
            // 
            colId.FieldName = "Id";
            colId.MinWidth = 23;
            colId.Name = "colId";
            colId.OptionsColumn.AllowEdit = false;
            colId.OptionsColumn.ShowInCustomizationForm = false;
            colId.Width = 87;
            // 
            // colStokAdi
            // 
            colStokAdi.Caption = "Stok Adı";
            colStokAdi.FieldName = "Stok.StokAdi";
            colStokAdi.MinWidth = 23;
            colStokAdi.Name = "colStokAdi";
            colStokAdi.OptionsColumn.AllowEdit = false;
            colStokAdi.Visible = true;
            colStokAdi.VisibleIndex = 1;
            colStokAdi.Width = 141;
            // 
            // colStokKodu
            // 
            colStokKodu.Caption = "Stok Kodu";
            colStokKodu.FieldName = "Stok.StokKodu";
            colStokKodu.MinWidth = 23;
            colStokKodu.Name = "colStokKodu";
            colStokKodu.Width = 87;
            // 
            // colDepoKodu
            // 
            colDepoKodu.Caption = "Depo Kodu";
            colDepoKodu.FieldName = "Depo.DepoKodu";
            colDepoKodu.MinWidth = 23;
            colDepoKodu.Name = "colDepoKodu";
            colDepoKodu.Width = 87;
            // 
            // colDepoAdi
            // 
            colDepoAdi.Caption = "Depo Adı";
            colDepoAdi.ColumnEdit = RepDepo;
            colDepoAdi.FieldName = "Depo.DepoAdi";
            colDepoAdi.MinWidth = 23;
            colDepoAdi.Name = "colDepoAdi";
            colDepoAdi.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            colDepoAdi.Visible = true;
            colDepoAdi.VisibleIndex = 6;
            colDepoAdi.Width = 89;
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
            colBarkod.FieldName = "Barkod";
            colBarkod.MinWidth = 23;
            colBarkod.Name = "colBarkod";
            colBarkod.OptionsColumn.AllowEdit = false;
            colBarkod.Visible = true;
            colBarkod.VisibleIndex = 2;
            colBarkod.Width = 89;
            // 
            // colBirimi
            // 
            colBirimi.Caption = "Birimi";
            colBirimi.ColumnEdit = RepBirim;
            colBirimi.FieldName = "Birimi";
            colBirimi.MinWidth = 23;
            colBirimi.Name = "colBirimi";
            colBirimi.Visible = true;
            colBirimi.VisibleIndex = 8;
            colBirimi.Width = 49;
            // 
            // RepBirim
            // 
            RepBirim.AutoHeight = false;
            RepBirim.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            RepBirim.DataSource = birimBindingSource;
            RepBirim.DisplayMember = "Adi";
            RepBirim.Name = "RepBirim";
            RepBirim.PopupView = repositoryItemGridLookUpEdit1View;
            RepBirim.ValueMember = "Kodu";
            // 
            // birimBindingSource
            // 
            birimBindingSource.DataMember = "Birim";
            birimBindingSource.DataSource = birimlerDataSet;
            // 
            // birimlerDataSet
            // 
            birimlerDataSet.DataSetName = "BirimlerDataSet";
            birimlerDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colMiktar
            // 
            colMiktar.Caption = "Miktar";
            colMiktar.FieldName = "Miktar";
            colMiktar.MinWidth = 23;
            colMiktar.Name = "colMiktar";
            colMiktar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colMiktar.Visible = true;
            colMiktar.VisibleIndex = 7;
            colMiktar.Width = 58;
            // 
            // colBirimFiyati
            // 
            colBirimFiyati.Caption = "Birim Fiyat";
            colBirimFiyati.DisplayFormat.FormatString = "C2";
            colBirimFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBirimFiyati.FieldName = "BirimFiyati";
            colBirimFiyati.MinWidth = 23;
            colBirimFiyati.Name = "colBirimFiyati";
            colBirimFiyati.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colBirimFiyati.Visible = true;
            colBirimFiyati.VisibleIndex = 9;
            colBirimFiyati.Width = 82;
            // 
            // colKdv
            // 
            colKdv.Caption = "Kdv Oranı";
            colKdv.FieldName = "Kdv";
            colKdv.MinWidth = 23;
            colKdv.Name = "colKdv";
            colKdv.Visible = true;
            colKdv.VisibleIndex = 13;
            colKdv.Width = 90;
            // 
            // colKdvTutar
            // 
            colKdvTutar.Caption = "Kdv Tutar";
            colKdvTutar.DisplayFormat.FormatString = "C2";
            colKdvTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colKdvTutar.FieldName = "colKdvTutar";
            colKdvTutar.MinWidth = 23;
            colKdvTutar.Name = "colKdvTutar";
            colKdvTutar.OptionsColumn.AllowEdit = false;
            colKdvTutar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colKdvTutar", "SUM={0:C2}") });
            colKdvTutar.UnboundExpression = "Round([colKdvHesap] - [colKdvHesap] / (1 + ToDecimal([Kdv]) / 100), 2)";
            colKdvTutar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colKdvTutar.Visible = true;
            colKdvTutar.VisibleIndex = 14;
            colKdvTutar.Width = 90;
            // 
            // colSil
            // 
            colSil.Caption = "Sil";
            colSil.ColumnEdit = RepSil;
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
            colIndirimTutari.FieldName = "colIndirimTutari";
            colIndirimTutari.MinWidth = 23;
            colIndirimTutari.Name = "colIndirimTutari";
            colIndirimTutari.OptionsColumn.AllowEdit = false;
            colIndirimTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colIndirimTutari", "SUM={0:C2}") });
            colIndirimTutari.UnboundExpression = "[Miktar] * [BirimFiyati] / 100 * [IndirimOrani]";
            colIndirimTutari.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colIndirimTutari.Visible = true;
            colIndirimTutari.VisibleIndex = 11;
            colIndirimTutari.Width = 105;
            // 
            // colIndirimOrani
            // 
            colIndirimOrani.Caption = "İndirim Oranı";
            colIndirimOrani.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colIndirimOrani.FieldName = "IndirimOrani";
            colIndirimOrani.MinWidth = 23;
            colIndirimOrani.Name = "colIndirimOrani";
            colIndirimOrani.Visible = true;
            colIndirimOrani.VisibleIndex = 10;
            colIndirimOrani.Width = 97;
            // 
            // colIndirimTutar
            // 
            colIndirimTutar.Caption = "Manuel IndirimTutar";
            colIndirimTutar.DisplayFormat.FormatString = "C2";
            colIndirimTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colIndirimTutar.FieldName = "IndirimTutar";
            colIndirimTutar.MinWidth = 23;
            colIndirimTutar.Name = "colIndirimTutar";
            colIndirimTutar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IndirimTutar", "SUM={0:C2}") });
            colIndirimTutar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colIndirimTutar.Visible = true;
            colIndirimTutar.VisibleIndex = 12;
            colIndirimTutar.Width = 125;
            // 
            // colStokId
            // 
            colStokId.Caption = "StokId";
            colStokId.FieldName = "StokId";
            colStokId.MinWidth = 23;
            colStokId.Name = "colStokId";
            colStokId.OptionsColumn.AllowEdit = false;
            colStokId.OptionsColumn.ShowInCustomizationForm = false;
            colStokId.Width = 87;
            // 
            // colDepoId
            // 
            colDepoId.Caption = "DepoId";
            colDepoId.FieldName = "DepoId";
            colDepoId.MinWidth = 23;
            colDepoId.Name = "colDepoId";
            colDepoId.OptionsColumn.AllowEdit = false;
            colDepoId.OptionsColumn.ShowInCustomizationForm = false;
            colDepoId.Width = 87;
            // 
            // colToplamTutar
            // 
            colToplamTutar.Caption = "Toplam Tutar";
            colToplamTutar.FieldName = "colToplamTutar";
            colToplamTutar.MinWidth = 23;
            colToplamTutar.Name = "colToplamTutar";
            colToplamTutar.OptionsColumn.AllowEdit = false;
            colToplamTutar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colToplamTutar", "SUM={0:C2}") });
            colToplamTutar.UnboundExpression = "Round([Miktar] * [BirimFiyati] - [colIndirimTutari] - [IndirimTutar], 2)";
            colToplamTutar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colToplamTutar.Visible = true;
            colToplamTutar.VisibleIndex = 15;
            colToplamTutar.Width = 114;
            // 
            // colAlisFiyati
            // 
            colAlisFiyati.Caption = "Alış Fiyatı";
            colAlisFiyati.DisplayFormat.FormatString = "C2";
            colAlisFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAlisFiyati.FieldName = "Stok.AlisFiyati";
            colAlisFiyati.MinWidth = 23;
            colAlisFiyati.Name = "colAlisFiyati";
            colAlisFiyati.Width = 87;
            // 
            // colAlisKdv
            // 
            colAlisKdv.Caption = "Alış Kdv";
            colAlisKdv.DisplayFormat.FormatString = "C2";
            colAlisKdv.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAlisKdv.FieldName = "colAlisKdv";
            colAlisKdv.MinWidth = 23;
            colAlisKdv.Name = "colAlisKdv";
            colAlisKdv.UnboundExpression = "Round([Stok.AlisFiyati] * (1 + ToDecimal([Kdv]) / 100) - [Stok.AlisFiyati], 2)";
            colAlisKdv.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colAlisKdv.Width = 87;
            // 
            // colAlisToplam
            // 
            colAlisToplam.Caption = "Alış Toplam";
            colAlisToplam.DisplayFormat.FormatString = "C2";
            colAlisToplam.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAlisToplam.FieldName = "colAlisToplam";
            colAlisToplam.MinWidth = 23;
            colAlisToplam.Name = "colAlisToplam";
            colAlisToplam.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colAlisToplam", "SUM={0:C2}") });
            colAlisToplam.UnboundExpression = "Round([Miktar] * [Stok.AlisFiyati] + [colAlisKdv], 2)";
            colAlisToplam.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colAlisToplam.Width = 87;
            // 
            // colKdvHesap
            // 
            colKdvHesap.Caption = "Hesap";
            colKdvHesap.DisplayFormat.FormatString = "C2";
            colKdvHesap.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colKdvHesap.FieldName = "colKdvHesap";
            colKdvHesap.MinWidth = 23;
            colKdvHesap.Name = "colKdvHesap";
            colKdvHesap.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colKdvHesap", "SUM={0:C2}") });
            colKdvHesap.UnboundExpression = "Round([Miktar] * [BirimFiyati] - [colIndirimTutari] - [IndirimTutar], 2)";
            colKdvHesap.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colKdvHesap.Width = 87;
            // 
            // colLotNo
            // 
            colLotNo.Caption = "LotNo";
            colLotNo.FieldName = "LotNo";
            colLotNo.MinWidth = 25;
            colLotNo.Name = "colLotNo";
            colLotNo.OptionsColumn.AllowEdit = false;
            colLotNo.Visible = true;
            colLotNo.VisibleIndex = 4;
            colLotNo.Width = 94;
            // 
            // colUretimTar
            // 
            colUretimTar.Caption = "UretimTar";
            colUretimTar.DisplayFormat.FormatString = "d";
            colUretimTar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colUretimTar.ColumnEdit = repositoryItemDateEdit1;
            colUretimTar.FieldName = "UretimTar";
            colUretimTar.MinWidth = 25;
            colUretimTar.Name = "colUretimTar";
            colUretimTar.OptionsColumn.AllowEdit = false;
            colUretimTar.Visible = true;
            colUretimTar.VisibleIndex = 5;
            colUretimTar.Width = 94;
            // 
            // repositoryItemDateEdit1
            // 
            repositoryItemDateEdit1.AutoHeight = false;
            repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // colSeriNo
            // 
            colSeriNo.Caption = "SeriNo";
            colSeriNo.FieldName = "SeriNo";
            colSeriNo.MinWidth = 25;
            colSeriNo.Name = "colSeriNo";
            colSeriNo.OptionsColumn.AllowEdit = false;
            colSeriNo.Visible = true;
            colSeriNo.VisibleIndex = 3;
            colSeriNo.Width = 94;
            // 
            // colKdvHaric
            // 
            colKdvHaric.Caption = "Kdv Hariç";
            colKdvHaric.DisplayFormat.FormatString = "C2";
            colKdvHaric.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colKdvHaric.FieldName = "colKdvHaric";
            colKdvHaric.MinWidth = 23;
            colKdvHaric.Name = "colKdvHaric";
            colKdvHaric.OptionsColumn.AllowEdit = false;
            colKdvHaric.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colKdvHaric", "SUM={0:C2}") });
            colKdvHaric.UnboundExpression = "Round([colKdvHesap] * (1 + ToDecimal([Kdv]) / 100) - [colKdvHesap], 2)";
            colKdvHaric.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colKdvHaric.Width = 87;
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(TxtStokSec);
            groupControl2.Controls.Add(TxtBarkod);
            groupControl2.Controls.Add(labelControl12);
            groupControl2.Controls.Add(TxtMiktar);
            groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl2.Location = new System.Drawing.Point(0, 0);
            groupControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(1186, 87);
            groupControl2.TabIndex = 28;
            groupControl2.Text = "Adet ve Barkod Ekranı";
            // 
            // TxtStokSec
            // 
            TxtStokSec.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            TxtStokSec.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            TxtStokSec.Appearance.Options.UseFont = true;
            TxtStokSec.Appearance.Options.UseTextOptions = true;
            TxtStokSec.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            TxtStokSec.ImageOptions.ImageIndex = 2;
            TxtStokSec.Location = new System.Drawing.Point(988, 31);
            TxtStokSec.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtStokSec.Name = "TxtStokSec";
            TxtStokSec.Size = new System.Drawing.Size(190, 49);
            TxtStokSec.TabIndex = 2;
            TxtStokSec.Text = "Ürünü Bul";
            TxtStokSec.Click += TxtStokSec_Click;
            // 
            // TxtBarkod
            // 
            TxtBarkod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TxtBarkod.Location = new System.Drawing.Point(192, 31);
            TxtBarkod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtBarkod.Name = "TxtBarkod";
            TxtBarkod.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtBarkod.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold);
            TxtBarkod.Properties.Appearance.Options.UseBackColor = true;
            TxtBarkod.Properties.Appearance.Options.UseFont = true;
            TxtBarkod.Size = new System.Drawing.Size(789, 46);
            TxtBarkod.TabIndex = 1;
            TxtBarkod.KeyDown += TxtBarkod_KeyDown;
            // 
            // labelControl12
            // 
            labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            labelControl12.Appearance.Options.UseFont = true;
            labelControl12.Appearance.Options.UseTextOptions = true;
            labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl12.Location = new System.Drawing.Point(156, 33);
            labelControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(29, 44);
            labelControl12.TabIndex = 40;
            labelControl12.Text = "X";
            // 
            // TxtMiktar
            // 
            TxtMiktar.EditValue = (decimal)1;
            TxtMiktar.Location = new System.Drawing.Point(5, 31);
            TxtMiktar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtMiktar.Name = "TxtMiktar";
            TxtMiktar.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtMiktar.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TxtMiktar.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            TxtMiktar.Properties.Appearance.Options.UseBackColor = true;
            TxtMiktar.Properties.Appearance.Options.UseFont = true;
            TxtMiktar.Properties.Appearance.Options.UseForeColor = true;
            TxtMiktar.Properties.Appearance.Options.UseTextOptions = true;
            TxtMiktar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TxtMiktar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtMiktar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtMiktar.Size = new System.Drawing.Size(145, 46);
            TxtMiktar.TabIndex = 0;
            TxtMiktar.Click += TxtMiktar_Click;
            // 
            // NavOdemeEkrani
            // 
            NavOdemeEkrani.Caption = "Ödeme Ekranı";
            NavOdemeEkrani.Controls.Add(groupControl6);
            NavOdemeEkrani.Controls.Add(groupControl3);
            NavOdemeEkrani.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            NavOdemeEkrani.Name = "NavOdemeEkrani";
            NavOdemeEkrani.Size = new System.Drawing.Size(1186, 370);
            // 
            // groupControl6
            // 
            groupControl6.Controls.Add(gridControl2);
            groupControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl6.Location = new System.Drawing.Point(0, 87);
            groupControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl6.Name = "groupControl6";
            groupControl6.Size = new System.Drawing.Size(1186, 283);
            groupControl6.TabIndex = 32;
            groupControl6.Text = "Ödeme Ekranı";
            // 
            // gridControl2
            // 
            gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridControl2.Location = new System.Drawing.Point(2, 25);
            gridControl2.MainView = gridView2;
            gridControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridControl2.Name = "gridControl2";
            gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { RepoKasaSil, RepoKasa });
            gridControl2.Size = new System.Drawing.Size(1182, 256);
            gridControl2.TabIndex = 2;
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId1, colFisKodu1, colHareket1, colKasaKodu, colKasaAdi, colOdemeTuruKodu, colOdemeTuruAdi, colCariKodu, colCariAdi, colTarih1, colTutar, colAciklama1, colKasaSil, colKasaId, colOdemeTuruId });
            gridView2.DetailHeight = 431;
            gridView2.GridControl = gridControl2;
            gridView2.Name = "gridView2";
            gridView2.OptionsView.ShowAutoFilterRow = true;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colId1
            // 
            colId1.FieldName = "Id";
            colId1.MinWidth = 23;
            colId1.Name = "colId1";
            colId1.OptionsColumn.AllowEdit = false;
            colId1.OptionsColumn.ShowInCustomizationForm = false;
            colId1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            colId1.Width = 87;
            // 
            // colFisKodu1
            // 
            colFisKodu1.FieldName = "FisKodu";
            colFisKodu1.MinWidth = 23;
            colFisKodu1.Name = "colFisKodu1";
            colFisKodu1.OptionsColumn.AllowEdit = false;
            colFisKodu1.OptionsColumn.ShowInCustomizationForm = false;
            colFisKodu1.Width = 87;
            // 
            // colHareket1
            // 
            colHareket1.FieldName = "Hareket";
            colHareket1.MinWidth = 23;
            colHareket1.Name = "colHareket1";
            colHareket1.OptionsColumn.AllowEdit = false;
            colHareket1.OptionsColumn.ShowInCustomizationForm = false;
            colHareket1.Width = 87;
            // 
            // colKasaKodu
            // 
            colKasaKodu.FieldName = "Kasa.KasaKodu";
            colKasaKodu.MinWidth = 23;
            colKasaKodu.Name = "colKasaKodu";
            colKasaKodu.OptionsColumn.AllowEdit = false;
            colKasaKodu.OptionsColumn.ShowInCustomizationForm = false;
            colKasaKodu.Width = 87;
            // 
            // colKasaAdi
            // 
            colKasaAdi.Caption = "Kasa Adı";
            colKasaAdi.ColumnEdit = RepoKasa;
            colKasaAdi.FieldName = "Kasa.KasaAdi";
            colKasaAdi.MinWidth = 23;
            colKasaAdi.Name = "colKasaAdi";
            colKasaAdi.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            colKasaAdi.Visible = true;
            colKasaAdi.VisibleIndex = 2;
            colKasaAdi.Width = 149;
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
            colOdemeTuruKodu.FieldName = "OdemeTuru.OdemeTuruKodu";
            colOdemeTuruKodu.MinWidth = 23;
            colOdemeTuruKodu.Name = "colOdemeTuruKodu";
            colOdemeTuruKodu.OptionsColumn.AllowEdit = false;
            colOdemeTuruKodu.OptionsColumn.ShowInCustomizationForm = false;
            colOdemeTuruKodu.Width = 87;
            // 
            // colOdemeTuruAdi
            // 
            colOdemeTuruAdi.Caption = "Ödeme Türü";
            colOdemeTuruAdi.FieldName = "OdemeTuru.OdemeTuruAdi";
            colOdemeTuruAdi.MinWidth = 23;
            colOdemeTuruAdi.Name = "colOdemeTuruAdi";
            colOdemeTuruAdi.OptionsColumn.AllowEdit = false;
            colOdemeTuruAdi.OptionsColumn.ShowInCustomizationForm = false;
            colOdemeTuruAdi.Visible = true;
            colOdemeTuruAdi.VisibleIndex = 1;
            colOdemeTuruAdi.Width = 152;
            // 
            // colCariKodu
            // 
            colCariKodu.FieldName = "Cari.CariKodu";
            colCariKodu.MinWidth = 23;
            colCariKodu.Name = "colCariKodu";
            colCariKodu.OptionsColumn.AllowEdit = false;
            colCariKodu.OptionsColumn.ShowInCustomizationForm = false;
            colCariKodu.Width = 87;
            // 
            // colCariAdi
            // 
            colCariAdi.FieldName = "Cari.CariAdi";
            colCariAdi.MinWidth = 23;
            colCariAdi.Name = "colCariAdi";
            colCariAdi.OptionsColumn.AllowEdit = false;
            colCariAdi.OptionsColumn.ShowInCustomizationForm = false;
            colCariAdi.Width = 87;
            // 
            // colTarih1
            // 
            colTarih1.FieldName = "Tarih";
            colTarih1.MinWidth = 23;
            colTarih1.Name = "colTarih1";
            colTarih1.OptionsColumn.AllowEdit = false;
            colTarih1.OptionsColumn.ShowInCustomizationForm = false;
            colTarih1.Width = 87;
            // 
            // colTutar
            // 
            colTutar.Caption = "Tutar";
            colTutar.DisplayFormat.FormatString = "C2";
            colTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTutar.FieldName = "Tutar";
            colTutar.MinWidth = 23;
            colTutar.Name = "colTutar";
            colTutar.OptionsColumn.AllowEdit = false;
            colTutar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tutar", "SUM={0:C2}") });
            colTutar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colTutar.Visible = true;
            colTutar.VisibleIndex = 4;
            colTutar.Width = 152;
            // 
            // colAciklama1
            // 
            colAciklama1.Caption = "Açıklama";
            colAciklama1.FieldName = "Aciklama";
            colAciklama1.MinWidth = 23;
            colAciklama1.Name = "colAciklama1";
            colAciklama1.OptionsColumn.ShowInCustomizationForm = false;
            colAciklama1.Visible = true;
            colAciklama1.VisibleIndex = 3;
            colAciklama1.Width = 716;
            // 
            // colKasaSil
            // 
            colKasaSil.Caption = "Sil";
            colKasaSil.ColumnEdit = RepoKasaSil;
            colKasaSil.MinWidth = 23;
            colKasaSil.Name = "colKasaSil";
            colKasaSil.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            colKasaSil.Visible = true;
            colKasaSil.VisibleIndex = 0;
            colKasaSil.Width = 94;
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
            colKasaId.FieldName = "KasaId";
            colKasaId.MinWidth = 23;
            colKasaId.Name = "colKasaId";
            colKasaId.OptionsColumn.AllowEdit = false;
            colKasaId.OptionsColumn.ShowInCustomizationForm = false;
            colKasaId.Width = 87;
            // 
            // colOdemeTuruId
            // 
            colOdemeTuruId.Caption = "OdemeTuruId";
            colOdemeTuruId.FieldName = "OdemeTuruId";
            colOdemeTuruId.MinWidth = 23;
            colOdemeTuruId.Name = "colOdemeTuruId";
            colOdemeTuruId.OptionsColumn.AllowEdit = false;
            colOdemeTuruId.OptionsColumn.ShowInCustomizationForm = false;
            colOdemeTuruId.Width = 87;
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(flowOdemeTurleri);
            groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl3.Location = new System.Drawing.Point(0, 0);
            groupControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(1186, 87);
            groupControl3.TabIndex = 31;
            groupControl3.Text = "Ödeme Seçenekleri";
            // 
            // flowOdemeTurleri
            // 
            flowOdemeTurleri.Dock = System.Windows.Forms.DockStyle.Top;
            flowOdemeTurleri.Location = new System.Drawing.Point(2, 25);
            flowOdemeTurleri.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            flowOdemeTurleri.Name = "flowOdemeTurleri";
            flowOdemeTurleri.Size = new System.Drawing.Size(1182, 53);
            flowOdemeTurleri.TabIndex = 5;
            // 
            // NavCariBilgileri
            // 
            NavCariBilgileri.Caption = "Fiş ve Cari Bilgileri";
            NavCariBilgileri.Controls.Add(groupControl7);
            NavCariBilgileri.Controls.Add(groupControl1);
            NavCariBilgileri.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            NavCariBilgileri.Name = "NavCariBilgileri";
            NavCariBilgileri.Size = new System.Drawing.Size(1186, 371);
            // 
            // groupControl7
            // 
            groupControl7.Controls.Add(ChkKdvHaric);
            groupControl7.Controls.Add(groupControl9);
            groupControl7.Controls.Add(TxtSunucuFatE);
            groupControl7.Controls.Add(TxtSunucuFat);
            groupControl7.Controls.Add(TxtSunucuFat1E);
            groupControl7.Controls.Add(TxtSunucuFat1);
            groupControl7.Controls.Add(TxtKdvİsKodu);
            groupControl7.Controls.Add(TxtKdvİsAlani);
            groupControl7.Controls.Add(labelControl25);
            groupControl7.Controls.Add(TxtAciklama);
            groupControl7.Controls.Add(TxtEArsivNo);
            groupControl7.Controls.Add(labelControl27);
            groupControl7.Controls.Add(ChkKdv0);
            groupControl7.Controls.Add(labelControl33);
            groupControl7.Controls.Add(labelControl32);
            groupControl7.Controls.Add(labelControl31);
            groupControl7.Controls.Add(TxtUtsNo);
            groupControl7.Controls.Add(labelControl24);
            groupControl7.Controls.Add(TxtEFaturaNo);
            groupControl7.Controls.Add(labelControl26);
            groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl7.Location = new System.Drawing.Point(0, 187);
            groupControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl7.Name = "groupControl7";
            groupControl7.Size = new System.Drawing.Size(1186, 184);
            groupControl7.TabIndex = 30;
            groupControl7.Text = "Fatura Bilgileri";
            // 
            // ChkKdvHaric
            // 
            ChkKdvHaric.Location = new System.Drawing.Point(128, 91);
            ChkKdvHaric.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ChkKdvHaric.Name = "ChkKdvHaric";
            ChkKdvHaric.Properties.Caption = "Faturada Artı (+) KDV Ekleme";
            ChkKdvHaric.Size = new System.Drawing.Size(406, 20);
            ChkKdvHaric.TabIndex = 104;
            ChkKdvHaric.CheckedChanged += ChkKdvHaric_CheckedChanged;
            // 
            // groupControl9
            // 
            groupControl9.Controls.Add(RbSatis);
            groupControl9.Controls.Add(RbTevkifat);
            groupControl9.Controls.Add(RbİhracKayitli);
            groupControl9.Controls.Add(Rbİade);
            groupControl9.Controls.Add(Rbİstisna);
            groupControl9.Controls.Add(RbOzelMatrah);
            groupControl9.Location = new System.Drawing.Point(128, 28);
            groupControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl9.Name = "groupControl9";
            groupControl9.ShowCaption = false;
            groupControl9.Size = new System.Drawing.Size(489, 33);
            groupControl9.TabIndex = 102;
            groupControl9.Text = "groupControl9";
            // 
            // RbSatis
            // 
            RbSatis.AutoSize = true;
            RbSatis.Checked = true;
            RbSatis.Location = new System.Drawing.Point(6, 6);
            RbSatis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            RbSatis.Name = "RbSatis";
            RbSatis.Size = new System.Drawing.Size(57, 21);
            RbSatis.TabIndex = 63;
            RbSatis.TabStop = true;
            RbSatis.Text = "Satış";
            RbSatis.UseVisualStyleBackColor = true;
            // 
            // RbTevkifat
            // 
            RbTevkifat.AutoSize = true;
            RbTevkifat.Location = new System.Drawing.Point(306, 6);
            RbTevkifat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            RbTevkifat.Name = "RbTevkifat";
            RbTevkifat.Size = new System.Drawing.Size(77, 21);
            RbTevkifat.TabIndex = 67;
            RbTevkifat.Text = "Tevkifat";
            RbTevkifat.UseVisualStyleBackColor = true;
            // 
            // RbİhracKayitli
            // 
            RbİhracKayitli.AutoSize = true;
            RbİhracKayitli.Location = new System.Drawing.Point(204, 6);
            RbİhracKayitli.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            RbİhracKayitli.Name = "RbİhracKayitli";
            RbİhracKayitli.Size = new System.Drawing.Size(98, 21);
            RbİhracKayitli.TabIndex = 66;
            RbİhracKayitli.Text = "İhrac Kayıtlı";
            RbİhracKayitli.UseVisualStyleBackColor = true;
            // 
            // Rbİade
            // 
            Rbİade.AutoSize = true;
            Rbİade.Location = new System.Drawing.Point(68, 6);
            Rbİade.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Rbİade.Name = "Rbİade";
            Rbİade.Size = new System.Drawing.Size(55, 21);
            Rbİade.TabIndex = 65;
            Rbİade.Text = "İade";
            Rbİade.UseVisualStyleBackColor = true;
            // 
            // Rbİstisna
            // 
            Rbİstisna.AutoSize = true;
            Rbİstisna.Location = new System.Drawing.Point(129, 6);
            Rbİstisna.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Rbİstisna.Name = "Rbİstisna";
            Rbİstisna.Size = new System.Drawing.Size(67, 21);
            Rbİstisna.TabIndex = 64;
            Rbİstisna.Text = "İstisna";
            Rbİstisna.UseVisualStyleBackColor = true;
            // 
            // RbOzelMatrah
            // 
            RbOzelMatrah.AutoSize = true;
            RbOzelMatrah.Location = new System.Drawing.Point(387, 6);
            RbOzelMatrah.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            RbOzelMatrah.Name = "RbOzelMatrah";
            RbOzelMatrah.Size = new System.Drawing.Size(100, 21);
            RbOzelMatrah.TabIndex = 62;
            RbOzelMatrah.Text = "Özel Matrah";
            RbOzelMatrah.UseVisualStyleBackColor = true;
            // 
            // TxtSunucuFatE
            // 
            TxtSunucuFatE.Location = new System.Drawing.Point(777, 27);
            TxtSunucuFatE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtSunucuFatE.Name = "TxtSunucuFatE";
            TxtSunucuFatE.Size = new System.Drawing.Size(64, 22);
            TxtSunucuFatE.TabIndex = 95;
            TxtSunucuFatE.Visible = false;
            // 
            // TxtSunucuFat
            // 
            TxtSunucuFat.Location = new System.Drawing.Point(706, 27);
            TxtSunucuFat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtSunucuFat.Name = "TxtSunucuFat";
            TxtSunucuFat.Size = new System.Drawing.Size(64, 22);
            TxtSunucuFat.TabIndex = 96;
            TxtSunucuFat.Visible = false;
            // 
            // TxtSunucuFat1E
            // 
            TxtSunucuFat1E.Location = new System.Drawing.Point(777, 59);
            TxtSunucuFat1E.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtSunucuFat1E.Name = "TxtSunucuFat1E";
            TxtSunucuFat1E.Size = new System.Drawing.Size(64, 22);
            TxtSunucuFat1E.TabIndex = 97;
            TxtSunucuFat1E.Visible = false;
            // 
            // TxtSunucuFat1
            // 
            TxtSunucuFat1.Location = new System.Drawing.Point(706, 59);
            TxtSunucuFat1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtSunucuFat1.Name = "TxtSunucuFat1";
            TxtSunucuFat1.Size = new System.Drawing.Size(64, 22);
            TxtSunucuFat1.TabIndex = 98;
            TxtSunucuFat1.Visible = false;
            // 
            // TxtKdvİsKodu
            // 
            TxtKdvİsKodu.Location = new System.Drawing.Point(971, 27);
            TxtKdvİsKodu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtKdvİsKodu.Name = "TxtKdvİsKodu";
            TxtKdvİsKodu.Properties.ReadOnly = true;
            TxtKdvİsKodu.Size = new System.Drawing.Size(210, 22);
            TxtKdvİsKodu.TabIndex = 94;
            TxtKdvİsKodu.Visible = false;
            // 
            // TxtKdvİsAlani
            // 
            TxtKdvİsAlani.Location = new System.Drawing.Point(971, 59);
            TxtKdvİsAlani.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtKdvİsAlani.Name = "TxtKdvİsAlani";
            TxtKdvİsAlani.Properties.ReadOnly = true;
            TxtKdvİsAlani.Size = new System.Drawing.Size(210, 22);
            TxtKdvİsAlani.TabIndex = 93;
            TxtKdvİsAlani.Visible = false;
            // 
            // labelControl25
            // 
            labelControl25.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl25.Appearance.Options.UseBorderColor = true;
            labelControl25.Appearance.Options.UseTextOptions = true;
            labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl25.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl25.Location = new System.Drawing.Point(852, 149);
            labelControl25.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl25.Name = "labelControl25";
            labelControl25.Size = new System.Drawing.Size(112, 25);
            labelControl25.TabIndex = 71;
            labelControl25.Text = "E-Arşiv No :";
            labelControl25.Visible = false;
            // 
            // TxtAciklama
            // 
            TxtAciklama.Location = new System.Drawing.Point(128, 119);
            TxtAciklama.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtAciklama.Name = "TxtAciklama";
            TxtAciklama.Size = new System.Drawing.Size(518, 54);
            TxtAciklama.TabIndex = 92;
            // 
            // TxtEArsivNo
            // 
            TxtEArsivNo.Location = new System.Drawing.Point(971, 149);
            TxtEArsivNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtEArsivNo.Name = "TxtEArsivNo";
            TxtEArsivNo.Properties.ReadOnly = true;
            TxtEArsivNo.Size = new System.Drawing.Size(211, 22);
            TxtEArsivNo.TabIndex = 69;
            TxtEArsivNo.Visible = false;
            // 
            // labelControl27
            // 
            labelControl27.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl27.Appearance.Options.UseBorderColor = true;
            labelControl27.Appearance.Options.UseTextOptions = true;
            labelControl27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl27.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl27.Location = new System.Drawing.Point(6, 118);
            labelControl27.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl27.Name = "labelControl27";
            labelControl27.Size = new System.Drawing.Size(115, 55);
            labelControl27.TabIndex = 91;
            labelControl27.Text = "Notlar :";
            // 
            // ChkKdv0
            // 
            ChkKdv0.Location = new System.Drawing.Point(128, 60);
            ChkKdv0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ChkKdv0.Name = "ChkKdv0";
            ChkKdv0.Properties.Caption = "Faturada KDV 0 var ise Mutlaka Fatura Türü \"İSTİSNA\" seçilmelidir. ";
            ChkKdv0.Size = new System.Drawing.Size(406, 20);
            ChkKdv0.TabIndex = 73;
            // 
            // labelControl33
            // 
            labelControl33.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl33.Appearance.Options.UseBorderColor = true;
            labelControl33.Appearance.Options.UseTextOptions = true;
            labelControl33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl33.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl33.Location = new System.Drawing.Point(852, 27);
            labelControl33.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl33.Name = "labelControl33";
            labelControl33.Size = new System.Drawing.Size(112, 25);
            labelControl33.TabIndex = 72;
            labelControl33.Text = "Kdv İş Kodu :";
            labelControl33.Visible = false;
            // 
            // labelControl32
            // 
            labelControl32.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl32.Appearance.Options.UseBorderColor = true;
            labelControl32.Appearance.Options.UseTextOptions = true;
            labelControl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl32.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl32.Location = new System.Drawing.Point(852, 58);
            labelControl32.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl32.Name = "labelControl32";
            labelControl32.Size = new System.Drawing.Size(112, 25);
            labelControl32.TabIndex = 72;
            labelControl32.Text = "Kdv İş Alanı :";
            labelControl32.Visible = false;
            // 
            // labelControl31
            // 
            labelControl31.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl31.Appearance.Options.UseBorderColor = true;
            labelControl31.Appearance.Options.UseTextOptions = true;
            labelControl31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl31.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl31.Location = new System.Drawing.Point(852, 89);
            labelControl31.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl31.Name = "labelControl31";
            labelControl31.Size = new System.Drawing.Size(112, 25);
            labelControl31.TabIndex = 72;
            labelControl31.Text = "Üts No :";
            labelControl31.Visible = false;
            // 
            // TxtUtsNo
            // 
            TxtUtsNo.Location = new System.Drawing.Point(971, 89);
            TxtUtsNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtUtsNo.Name = "TxtUtsNo";
            TxtUtsNo.Properties.ReadOnly = true;
            TxtUtsNo.Size = new System.Drawing.Size(211, 22);
            TxtUtsNo.TabIndex = 70;
            TxtUtsNo.Visible = false;
            // 
            // labelControl24
            // 
            labelControl24.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl24.Appearance.Options.UseBorderColor = true;
            labelControl24.Appearance.Options.UseTextOptions = true;
            labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl24.Location = new System.Drawing.Point(852, 118);
            labelControl24.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl24.Name = "labelControl24";
            labelControl24.Size = new System.Drawing.Size(112, 25);
            labelControl24.TabIndex = 72;
            labelControl24.Text = "E-Fatura No :";
            labelControl24.Visible = false;
            // 
            // TxtEFaturaNo
            // 
            TxtEFaturaNo.Location = new System.Drawing.Point(971, 118);
            TxtEFaturaNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtEFaturaNo.Name = "TxtEFaturaNo";
            TxtEFaturaNo.Properties.ReadOnly = true;
            TxtEFaturaNo.Size = new System.Drawing.Size(211, 22);
            TxtEFaturaNo.TabIndex = 70;
            TxtEFaturaNo.Visible = false;
            // 
            // labelControl26
            // 
            labelControl26.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl26.Appearance.Options.UseBorderColor = true;
            labelControl26.Appearance.Options.UseTextOptions = true;
            labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl26.Location = new System.Drawing.Point(6, 28);
            labelControl26.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl26.Name = "labelControl26";
            labelControl26.Size = new System.Drawing.Size(115, 82);
            labelControl26.TabIndex = 61;
            labelControl26.Text = "Fatura Türü :";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(TxtCariTuru);
            groupControl1.Controls.Add(TxtAdres);
            groupControl1.Controls.Add(labelControl15);
            groupControl1.Controls.Add(TxtBelgeNo);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(CmbTarih);
            groupControl1.Controls.Add(TxtFisKodu);
            groupControl1.Controls.Add(labelControl5);
            groupControl1.Controls.Add(TxtFisTuru);
            groupControl1.Controls.Add(labelControl28);
            groupControl1.Controls.Add(labelControl6);
            groupControl1.Controls.Add(TxtEMail);
            groupControl1.Controls.Add(TxtVergiNo);
            groupControl1.Controls.Add(TxtCariSoyadi);
            groupControl1.Controls.Add(Txtİlce);
            groupControl1.Controls.Add(Txtİl);
            groupControl1.Controls.Add(LblCariAdi);
            groupControl1.Controls.Add(LblCariKodu);
            groupControl1.Controls.Add(labelControl7);
            groupControl1.Controls.Add(TxtWeb);
            groupControl1.Controls.Add(TxtVergiDaire);
            groupControl1.Controls.Add(TxtTelefon);
            groupControl1.Controls.Add(TxtFaturaUnvani);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(labelControl22);
            groupControl1.Controls.Add(labelControl8);
            groupControl1.Controls.Add(labelControl4);
            groupControl1.Controls.Add(labelControl21);
            groupControl1.Controls.Add(labelControl29);
            groupControl1.Controls.Add(labelControl9);
            groupControl1.Controls.Add(labelControl30);
            groupControl1.Controls.Add(labelControl20);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1186, 187);
            groupControl1.TabIndex = 29;
            groupControl1.Text = "Cari ve Fiş Bilgileri";
            // 
            // TxtCariTuru
            // 
            TxtCariTuru.Location = new System.Drawing.Point(839, 30);
            TxtCariTuru.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtCariTuru.Name = "TxtCariTuru";
            TxtCariTuru.Size = new System.Drawing.Size(117, 22);
            TxtCariTuru.TabIndex = 89;
            TxtCariTuru.Visible = false;
            // 
            // TxtAdres
            // 
            TxtAdres.Location = new System.Drawing.Point(962, 27);
            TxtAdres.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtAdres.Name = "TxtAdres";
            TxtAdres.Size = new System.Drawing.Size(218, 155);
            TxtAdres.TabIndex = 88;
            // 
            // labelControl15
            // 
            labelControl15.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl15.Appearance.Options.UseBorderColor = true;
            labelControl15.Appearance.Options.UseTextOptions = true;
            labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl15.Location = new System.Drawing.Point(840, 28);
            labelControl15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(115, 154);
            labelControl15.TabIndex = 87;
            labelControl15.Text = "Adres :";
            // 
            // TxtBelgeNo
            // 
            TxtBelgeNo.Location = new System.Drawing.Point(653, 158);
            TxtBelgeNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtBelgeNo.Name = "TxtBelgeNo";
            TxtBelgeNo.Size = new System.Drawing.Size(180, 22);
            TxtBelgeNo.TabIndex = 81;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl2.Appearance.Options.UseBorderColor = true;
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl2.Location = new System.Drawing.Point(556, 158);
            labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(90, 25);
            labelControl2.TabIndex = 86;
            labelControl2.Text = "Belge No :";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl3.Appearance.Options.UseBorderColor = true;
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl3.Location = new System.Drawing.Point(556, 94);
            labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(90, 25);
            labelControl3.TabIndex = 85;
            labelControl3.Text = "Tarih-Saat :";
            // 
            // CmbTarih
            // 
            CmbTarih.EditValue = null;
            CmbTarih.Location = new System.Drawing.Point(653, 94);
            CmbTarih.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            CmbTarih.Name = "CmbTarih";
            CmbTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            CmbTarih.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            CmbTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            CmbTarih.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "F";
            CmbTarih.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            CmbTarih.Properties.CalendarTimeProperties.EditFormat.FormatString = "F";
            CmbTarih.Properties.CalendarTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            CmbTarih.Properties.CalendarTimeProperties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            CmbTarih.Properties.DisplayFormat.FormatString = "F";
            CmbTarih.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            CmbTarih.Properties.EditFormat.FormatString = "F";
            CmbTarih.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            CmbTarih.Properties.Mask.EditMask = "G";
            CmbTarih.Size = new System.Drawing.Size(180, 22);
            CmbTarih.TabIndex = 82;
            // 
            // TxtFisKodu
            // 
            TxtFisKodu.Location = new System.Drawing.Point(370, 158);
            TxtFisKodu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtFisKodu.Name = "TxtFisKodu";
            TxtFisKodu.Properties.AutoHeight = false;
            TxtFisKodu.Properties.ReadOnly = true;
            TxtFisKodu.Size = new System.Drawing.Size(180, 25);
            TxtFisKodu.TabIndex = 80;
            // 
            // labelControl5
            // 
            labelControl5.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl5.Appearance.Options.UseBorderColor = true;
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl5.Location = new System.Drawing.Point(273, 158);
            labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(90, 25);
            labelControl5.TabIndex = 84;
            labelControl5.Text = "Fiş Kodu :";
            // 
            // TxtFisTuru
            // 
            TxtFisTuru.Location = new System.Drawing.Point(89, 158);
            TxtFisTuru.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtFisTuru.Name = "TxtFisTuru";
            TxtFisTuru.Properties.AutoHeight = false;
            TxtFisTuru.Properties.ReadOnly = true;
            TxtFisTuru.Size = new System.Drawing.Size(177, 25);
            TxtFisTuru.TabIndex = 79;
            // 
            // labelControl28
            // 
            labelControl28.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl28.Appearance.Options.UseBorderColor = true;
            labelControl28.Appearance.Options.UseTextOptions = true;
            labelControl28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl28.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl28.Location = new System.Drawing.Point(6, 158);
            labelControl28.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl28.Name = "labelControl28";
            labelControl28.Size = new System.Drawing.Size(76, 25);
            labelControl28.TabIndex = 83;
            labelControl28.Text = "Fiş Türü :";
            // 
            // labelControl6
            // 
            labelControl6.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl6.Appearance.Options.UseBorderColor = true;
            labelControl6.Appearance.Options.UseTextOptions = true;
            labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl6.Location = new System.Drawing.Point(6, 126);
            labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(76, 25);
            labelControl6.TabIndex = 83;
            labelControl6.Text = "E-Mail :";
            // 
            // TxtEMail
            // 
            TxtEMail.Location = new System.Drawing.Point(89, 126);
            TxtEMail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtEMail.Name = "TxtEMail";
            TxtEMail.Size = new System.Drawing.Size(177, 22);
            TxtEMail.TabIndex = 67;
            // 
            // TxtVergiNo
            // 
            TxtVergiNo.Location = new System.Drawing.Point(89, 94);
            TxtVergiNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtVergiNo.Name = "TxtVergiNo";
            TxtVergiNo.Size = new System.Drawing.Size(177, 22);
            TxtVergiNo.TabIndex = 67;
            // 
            // TxtCariSoyadi
            // 
            TxtCariSoyadi.Location = new System.Drawing.Point(653, 28);
            TxtCariSoyadi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtCariSoyadi.Name = "TxtCariSoyadi";
            TxtCariSoyadi.Size = new System.Drawing.Size(180, 22);
            TxtCariSoyadi.TabIndex = 67;
            // 
            // Txtİlce
            // 
            Txtİlce.Location = new System.Drawing.Point(370, 60);
            Txtİlce.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Txtİlce.Name = "Txtİlce";
            Txtİlce.Size = new System.Drawing.Size(180, 22);
            Txtİlce.TabIndex = 67;
            // 
            // Txtİl
            // 
            Txtİl.Location = new System.Drawing.Point(89, 60);
            Txtİl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Txtİl.Name = "Txtİl";
            Txtİl.Size = new System.Drawing.Size(177, 22);
            Txtİl.TabIndex = 67;
            // 
            // LblCariAdi
            // 
            LblCariAdi.Location = new System.Drawing.Point(370, 28);
            LblCariAdi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            LblCariAdi.Name = "LblCariAdi";
            LblCariAdi.Size = new System.Drawing.Size(180, 22);
            LblCariAdi.TabIndex = 67;
            // 
            // LblCariKodu
            // 
            LblCariKodu.Location = new System.Drawing.Point(89, 28);
            LblCariKodu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            LblCariKodu.Name = "LblCariKodu";
            LblCariKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            LblCariKodu.Properties.ReadOnly = true;
            LblCariKodu.Properties.ButtonClick += LblCariKodu_Properties_ButtonClick;
            LblCariKodu.Size = new System.Drawing.Size(177, 22);
            LblCariKodu.TabIndex = 66;
            // 
            // labelControl7
            // 
            labelControl7.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl7.Appearance.Options.UseBorderColor = true;
            labelControl7.Appearance.Options.UseTextOptions = true;
            labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl7.Location = new System.Drawing.Point(273, 60);
            labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(90, 25);
            labelControl7.TabIndex = 58;
            labelControl7.Text = "İlçe :";
            // 
            // TxtWeb
            // 
            TxtWeb.Location = new System.Drawing.Point(370, 126);
            TxtWeb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtWeb.Name = "TxtWeb";
            TxtWeb.Size = new System.Drawing.Size(180, 22);
            TxtWeb.TabIndex = 65;
            // 
            // TxtVergiDaire
            // 
            TxtVergiDaire.Location = new System.Drawing.Point(370, 94);
            TxtVergiDaire.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtVergiDaire.Name = "TxtVergiDaire";
            TxtVergiDaire.Size = new System.Drawing.Size(180, 22);
            TxtVergiDaire.TabIndex = 65;
            // 
            // TxtTelefon
            // 
            TxtTelefon.Location = new System.Drawing.Point(653, 126);
            TxtTelefon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtTelefon.Name = "TxtTelefon";
            TxtTelefon.Size = new System.Drawing.Size(180, 22);
            TxtTelefon.TabIndex = 65;
            // 
            // TxtFaturaUnvani
            // 
            TxtFaturaUnvani.Location = new System.Drawing.Point(653, 60);
            TxtFaturaUnvani.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtFaturaUnvani.Name = "TxtFaturaUnvani";
            TxtFaturaUnvani.Size = new System.Drawing.Size(180, 22);
            TxtFaturaUnvani.TabIndex = 65;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl1.Appearance.Options.UseBorderColor = true;
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl1.Location = new System.Drawing.Point(6, 60);
            labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(76, 25);
            labelControl1.TabIndex = 58;
            labelControl1.Text = "İl :";
            // 
            // labelControl22
            // 
            labelControl22.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl22.Appearance.Options.UseBorderColor = true;
            labelControl22.Appearance.Options.UseTextOptions = true;
            labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl22.Location = new System.Drawing.Point(6, 28);
            labelControl22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl22.Name = "labelControl22";
            labelControl22.Size = new System.Drawing.Size(76, 25);
            labelControl22.TabIndex = 58;
            labelControl22.Text = "Cari Kodu :";
            // 
            // labelControl8
            // 
            labelControl8.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl8.Appearance.Options.UseBorderColor = true;
            labelControl8.Appearance.Options.UseTextOptions = true;
            labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl8.Location = new System.Drawing.Point(6, 94);
            labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(76, 25);
            labelControl8.TabIndex = 57;
            labelControl8.Text = "Vergi No :";
            // 
            // labelControl4
            // 
            labelControl4.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl4.Appearance.Options.UseBorderColor = true;
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl4.Location = new System.Drawing.Point(556, 28);
            labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(90, 25);
            labelControl4.TabIndex = 57;
            labelControl4.Text = "Cari Soyadı :";
            // 
            // labelControl21
            // 
            labelControl21.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl21.Appearance.Options.UseBorderColor = true;
            labelControl21.Appearance.Options.UseTextOptions = true;
            labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl21.Location = new System.Drawing.Point(273, 28);
            labelControl21.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new System.Drawing.Size(90, 25);
            labelControl21.TabIndex = 57;
            labelControl21.Text = "Cari Adı :";
            // 
            // labelControl29
            // 
            labelControl29.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl29.Appearance.Options.UseBorderColor = true;
            labelControl29.Appearance.Options.UseTextOptions = true;
            labelControl29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl29.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl29.Location = new System.Drawing.Point(273, 126);
            labelControl29.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl29.Name = "labelControl29";
            labelControl29.Size = new System.Drawing.Size(90, 25);
            labelControl29.TabIndex = 56;
            labelControl29.Text = "Web Adres :";
            // 
            // labelControl9
            // 
            labelControl9.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl9.Appearance.Options.UseBorderColor = true;
            labelControl9.Appearance.Options.UseTextOptions = true;
            labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl9.Location = new System.Drawing.Point(273, 94);
            labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(90, 25);
            labelControl9.TabIndex = 56;
            labelControl9.Text = "Vergi Dairesi :";
            // 
            // labelControl30
            // 
            labelControl30.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl30.Appearance.Options.UseBorderColor = true;
            labelControl30.Appearance.Options.UseTextOptions = true;
            labelControl30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl30.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl30.Location = new System.Drawing.Point(556, 126);
            labelControl30.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl30.Name = "labelControl30";
            labelControl30.Size = new System.Drawing.Size(90, 25);
            labelControl30.TabIndex = 56;
            labelControl30.Text = "Telefon :";
            // 
            // labelControl20
            // 
            labelControl20.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl20.Appearance.Options.UseBorderColor = true;
            labelControl20.Appearance.Options.UseTextOptions = true;
            labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl20.Location = new System.Drawing.Point(556, 60);
            labelControl20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new System.Drawing.Size(90, 25);
            labelControl20.TabIndex = 56;
            labelControl20.Text = "Fatura Ünvan :";
            // 
            // groupControl5
            // 
            groupControl5.Controls.Add(TxtKdvHaric);
            groupControl5.Controls.Add(labelControl16);
            groupControl5.Controls.Add(TxtKdvToplamlar);
            groupControl5.Controls.Add(labelControl17);
            groupControl5.Controls.Add(TxtOdenmesiGereken);
            groupControl5.Controls.Add(labelControl14);
            groupControl5.Controls.Add(TxtOdenenTutar);
            groupControl5.Controls.Add(labelControl13);
            groupControl5.Controls.Add(labelControl11);
            groupControl5.Controls.Add(TxtGenelToplam);
            groupControl5.Controls.Add(labelControl10);
            groupControl5.Controls.Add(TxtindirimToplami);
            groupControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupControl5.Location = new System.Drawing.Point(0, 464);
            groupControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl5.Name = "groupControl5";
            groupControl5.Size = new System.Drawing.Size(1186, 108);
            groupControl5.TabIndex = 30;
            groupControl5.Text = "Toplamlar ve Ek Bilgiler";
            // 
            // TxtKdvHaric
            // 
            TxtKdvHaric.EditValue = (decimal)0;
            TxtKdvHaric.Location = new System.Drawing.Point(138, 70);
            TxtKdvHaric.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtKdvHaric.Name = "TxtKdvHaric";
            TxtKdvHaric.Properties.Appearance.BackColor = System.Drawing.Color.Green;
            TxtKdvHaric.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            TxtKdvHaric.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            TxtKdvHaric.Properties.Appearance.Options.UseBackColor = true;
            TxtKdvHaric.Properties.Appearance.Options.UseFont = true;
            TxtKdvHaric.Properties.Appearance.Options.UseForeColor = true;
            TxtKdvHaric.Properties.DisplayFormat.FormatString = "C2";
            TxtKdvHaric.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtKdvHaric.Properties.EditFormat.FormatString = "C2";
            TxtKdvHaric.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtKdvHaric.Properties.Mask.EditMask = "C";
            TxtKdvHaric.Size = new System.Drawing.Size(220, 32);
            TxtKdvHaric.TabIndex = 45;
            // 
            // labelControl16
            // 
            labelControl16.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl16.Appearance.Options.UseBorderColor = true;
            labelControl16.Appearance.Options.UseTextOptions = true;
            labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl16.Location = new System.Drawing.Point(6, 69);
            labelControl16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(125, 32);
            labelControl16.TabIndex = 44;
            labelControl16.Text = "KDV Hariç Toplam :";
            // 
            // TxtKdvToplamlar
            // 
            TxtKdvToplamlar.EditValue = (decimal)0;
            TxtKdvToplamlar.Location = new System.Drawing.Point(497, 70);
            TxtKdvToplamlar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtKdvToplamlar.Name = "TxtKdvToplamlar";
            TxtKdvToplamlar.Properties.Appearance.BackColor = System.Drawing.Color.Green;
            TxtKdvToplamlar.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            TxtKdvToplamlar.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            TxtKdvToplamlar.Properties.Appearance.Options.UseBackColor = true;
            TxtKdvToplamlar.Properties.Appearance.Options.UseFont = true;
            TxtKdvToplamlar.Properties.Appearance.Options.UseForeColor = true;
            TxtKdvToplamlar.Properties.DisplayFormat.FormatString = "C2";
            TxtKdvToplamlar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtKdvToplamlar.Properties.EditFormat.FormatString = "C2";
            TxtKdvToplamlar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtKdvToplamlar.Properties.Mask.EditMask = "C";
            TxtKdvToplamlar.Size = new System.Drawing.Size(220, 32);
            TxtKdvToplamlar.TabIndex = 43;
            // 
            // labelControl17
            // 
            labelControl17.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl17.Appearance.Options.UseBorderColor = true;
            labelControl17.Appearance.Options.UseTextOptions = true;
            labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl17.Location = new System.Drawing.Point(365, 70);
            labelControl17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new System.Drawing.Size(125, 32);
            labelControl17.TabIndex = 42;
            labelControl17.Text = "KDV Toplam :";
            // 
            // TxtOdenmesiGereken
            // 
            TxtOdenmesiGereken.EditValue = (decimal)0;
            TxtOdenmesiGereken.Location = new System.Drawing.Point(856, 30);
            TxtOdenmesiGereken.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtOdenmesiGereken.Name = "TxtOdenmesiGereken";
            TxtOdenmesiGereken.Properties.Appearance.BackColor = System.Drawing.Color.Green;
            TxtOdenmesiGereken.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            TxtOdenmesiGereken.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            TxtOdenmesiGereken.Properties.Appearance.Options.UseBackColor = true;
            TxtOdenmesiGereken.Properties.Appearance.Options.UseFont = true;
            TxtOdenmesiGereken.Properties.Appearance.Options.UseForeColor = true;
            TxtOdenmesiGereken.Properties.DisplayFormat.FormatString = "C2";
            TxtOdenmesiGereken.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtOdenmesiGereken.Properties.EditFormat.FormatString = "C2";
            TxtOdenmesiGereken.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtOdenmesiGereken.Properties.Mask.EditMask = "C";
            TxtOdenmesiGereken.Size = new System.Drawing.Size(220, 32);
            TxtOdenmesiGereken.TabIndex = 41;
            // 
            // labelControl14
            // 
            labelControl14.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl14.Appearance.Options.UseBorderColor = true;
            labelControl14.Appearance.Options.UseTextOptions = true;
            labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl14.Location = new System.Drawing.Point(724, 30);
            labelControl14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(125, 32);
            labelControl14.TabIndex = 40;
            labelControl14.Text = "Ödenmesi Gereken :";
            // 
            // TxtOdenenTutar
            // 
            TxtOdenenTutar.EditValue = (decimal)0;
            TxtOdenenTutar.Location = new System.Drawing.Point(497, 30);
            TxtOdenenTutar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtOdenenTutar.Name = "TxtOdenenTutar";
            TxtOdenenTutar.Properties.Appearance.BackColor = System.Drawing.Color.Green;
            TxtOdenenTutar.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            TxtOdenenTutar.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            TxtOdenenTutar.Properties.Appearance.Options.UseBackColor = true;
            TxtOdenenTutar.Properties.Appearance.Options.UseFont = true;
            TxtOdenenTutar.Properties.Appearance.Options.UseForeColor = true;
            TxtOdenenTutar.Properties.DisplayFormat.FormatString = "C2";
            TxtOdenenTutar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtOdenenTutar.Properties.EditFormat.FormatString = "C2";
            TxtOdenenTutar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtOdenenTutar.Properties.Mask.EditMask = "C";
            TxtOdenenTutar.Size = new System.Drawing.Size(220, 32);
            TxtOdenenTutar.TabIndex = 39;
            // 
            // labelControl13
            // 
            labelControl13.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl13.Appearance.Options.UseBorderColor = true;
            labelControl13.Appearance.Options.UseTextOptions = true;
            labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl13.Location = new System.Drawing.Point(365, 31);
            labelControl13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(125, 32);
            labelControl13.TabIndex = 38;
            labelControl13.Text = "Ödenen Tutar :";
            // 
            // labelControl10
            // 
            labelControl10.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl10.Appearance.Options.UseBorderColor = true;
            labelControl10.Appearance.Options.UseTextOptions = true;
            labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl10.Location = new System.Drawing.Point(6, 30);
            labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(125, 32);
            labelControl10.TabIndex = 30;
            labelControl10.Text = "İndirim Toplam :";
            // 
            // TxtindirimToplami
            // 
            TxtindirimToplami.EditValue = (decimal)0;
            TxtindirimToplami.Location = new System.Drawing.Point(138, 30);
            TxtindirimToplami.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtindirimToplami.Name = "TxtindirimToplami";
            TxtindirimToplami.Properties.Appearance.BackColor = System.Drawing.Color.Green;
            TxtindirimToplami.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            TxtindirimToplami.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            TxtindirimToplami.Properties.Appearance.Options.UseBackColor = true;
            TxtindirimToplami.Properties.Appearance.Options.UseFont = true;
            TxtindirimToplami.Properties.Appearance.Options.UseForeColor = true;
            TxtindirimToplami.Properties.DisplayFormat.FormatString = "C2";
            TxtindirimToplami.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtindirimToplami.Properties.EditFormat.FormatString = "C2";
            TxtindirimToplami.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtindirimToplami.Properties.Mask.EditMask = "C";
            TxtindirimToplami.Size = new System.Drawing.Size(220, 32);
            TxtindirimToplami.TabIndex = 31;
            TxtindirimToplami.Validated += TxtindirimToplami_Validated;
            // 
            // birimTableAdapter
            // 
            birimTableAdapter.ClearBeforeFill = true;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { yazdırToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(119, 28);
            // 
            // yazdırToolStripMenuItem
            // 
            yazdırToolStripMenuItem.Name = "yazdırToolStripMenuItem";
            yazdırToolStripMenuItem.Size = new System.Drawing.Size(118, 24);
            yazdırToolStripMenuItem.Text = "Yazdır";
            yazdırToolStripMenuItem.Click += yazdırToolStripMenuItem_Click;
            // 
            // FrmSatisFaturasi
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            ClientSize = new System.Drawing.Size(1186, 651);
            Controls.Add(tabPane1);
            Controls.Add(LblBaslik);
            Controls.Add(groupControl5);
            Controls.Add(GrupMenu);
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "FrmSatisFaturasi";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Medikal Otomasyon - Satış Faturası Fişler ve Faturalar";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += FrmSatisFaturasi_Load;
            ((System.ComponentModel.ISupportInitialize)GrupMenu).EndInit();
            GrupMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TxtGenelToplam.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabPane1).EndInit();
            tabPane1.ResumeLayout(false);
            NavSatisEkrani.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl4).EndInit();
            groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepDepo).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepBirim).EndInit();
            ((System.ComponentModel.ISupportInitialize)birimBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)birimlerDataSet).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepSil).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TxtBarkod.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtMiktar.Properties).EndInit();
            NavOdemeEkrani.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl6).EndInit();
            groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepoKasa).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepoKasaSil).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            NavCariBilgileri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl7).EndInit();
            groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ChkKdvHaric.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl9).EndInit();
            groupControl9.ResumeLayout(false);
            groupControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TxtSunucuFatE.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtSunucuFat.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtSunucuFat1E.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtSunucuFat1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtKdvİsKodu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtKdvİsAlani.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAciklama.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtEArsivNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ChkKdv0.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtUtsNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtEFaturaNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TxtCariTuru.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAdres.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtBelgeNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CmbTarih.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CmbTarih.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFisKodu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFisTuru.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtEMail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtVergiNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCariSoyadi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Txtİlce.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Txtİl.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LblCariAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LblCariKodu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtWeb.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtVergiDaire.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtTelefon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFaturaUnvani.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl5).EndInit();
            groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TxtKdvHaric.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtKdvToplamlar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtOdenmesiGereken.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtOdenenTutar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtindirimToplami.Properties).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
