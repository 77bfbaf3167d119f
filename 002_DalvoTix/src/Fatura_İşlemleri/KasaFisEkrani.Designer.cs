namespace DalvoTix.Fatura_İşlemleri
{
    partial class KasaFisEkrani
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
            LblBaslik = new DevExpress.XtraEditors.LabelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            TxtFisKodu = new DevExpress.XtraEditors.TextEdit();
            CmbTarih = new DevExpress.XtraEditors.DateEdit();
            TxtBelgeNo = new DevExpress.XtraEditors.TextEdit();
            TxtFisTuru = new DevExpress.XtraEditors.TextEdit();
            LblCariKodu = new DevExpress.XtraEditors.ButtonEdit();
            LblCariAdi = new DevExpress.XtraEditors.TextEdit();
            TxtCariSoyadi = new DevExpress.XtraEditors.TextEdit();
            TxtFaturaUnvani = new DevExpress.XtraEditors.TextEdit();
            TxtAdres = new DevExpress.XtraEditors.MemoEdit();
            TxtAciklama = new DevExpress.XtraEditors.MemoEdit();
            GrupMenu = new DevExpress.XtraEditors.GroupControl();
            BtnKaydet = new DevExpress.XtraEditors.SimpleButton();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            BtnCariGonder = new DevExpress.XtraEditors.SimpleButton();
            groupControl5 = new DevExpress.XtraEditors.GroupControl();
            txtGenelToplam = new DevExpress.XtraEditors.CalcEdit();
            lblAlacak = new DevExpress.XtraEditors.LabelControl();
            lblBorc = new DevExpress.XtraEditors.LabelControl();
            lblBakiye = new DevExpress.XtraEditors.LabelControl();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            flowOdemeTurleri = new System.Windows.Forms.FlowLayoutPanel();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colKasaAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colOdemeTuruAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            colTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            colAciklama1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colKasaSil = new DevExpress.XtraGrid.Columns.GridColumn();
            colKasaId = new DevExpress.XtraGrid.Columns.GridColumn();
            colOdemeTuruId = new DevExpress.XtraGrid.Columns.GridColumn();
            RepoKasa = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            RepoKasaSil = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GrupMenu).BeginInit();
            GrupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl5).BeginInit();
            groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtFisKodu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CmbTarih.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtBelgeNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFisTuru.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LblCariKodu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LblCariAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCariSoyadi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFaturaUnvani.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAdres.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAciklama.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGenelToplam.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepoKasa).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepoKasaSil).BeginInit();
            SuspendLayout();
            // 
            // LblBaslik
            // 
            LblBaslik.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            LblBaslik.Appearance.Options.UseFont = true;
            LblBaslik.Appearance.Options.UseTextOptions = true;
            LblBaslik.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            LblBaslik.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            LblBaslik.Dock = System.Windows.Forms.DockStyle.Top;
            LblBaslik.Name = "LblBaslik";
            LblBaslik.Size = new System.Drawing.Size(1100, 40);
            LblBaslik.TabIndex = 0;
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(TxtFisKodu);
            groupControl1.Controls.Add(CmbTarih);
            groupControl1.Controls.Add(TxtBelgeNo);
            groupControl1.Controls.Add(TxtFisTuru);
            groupControl1.Controls.Add(LblCariKodu);
            groupControl1.Controls.Add(LblCariAdi);
            groupControl1.Controls.Add(TxtCariSoyadi);
            groupControl1.Controls.Add(TxtFaturaUnvani);
            groupControl1.Controls.Add(TxtAdres);
            groupControl1.Controls.Add(TxtAciklama);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1100, 170);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "Belge Bilgileri";
            // 
            // TxtFisKodu
            // 
            TxtFisKodu.Location = new System.Drawing.Point(8, 28);
            TxtFisKodu.Name = "TxtFisKodu";
            TxtFisKodu.Size = new System.Drawing.Size(260, 20);
            TxtFisKodu.TabIndex = 0;
            // 
            // CmbTarih
            // 
            CmbTarih.Location = new System.Drawing.Point(278, 28);
            CmbTarih.Name = "CmbTarih";
            CmbTarih.Size = new System.Drawing.Size(260, 20);
            CmbTarih.TabIndex = 1;
            // 
            // TxtBelgeNo
            // 
            TxtBelgeNo.Location = new System.Drawing.Point(548, 28);
            TxtBelgeNo.Name = "TxtBelgeNo";
            TxtBelgeNo.Size = new System.Drawing.Size(260, 20);
            TxtBelgeNo.TabIndex = 2;
            // 
            // TxtFisTuru
            // 
            TxtFisTuru.Properties.ReadOnly = true;
            TxtFisTuru.Location = new System.Drawing.Point(818, 28);
            TxtFisTuru.Name = "TxtFisTuru";
            TxtFisTuru.Size = new System.Drawing.Size(260, 20);
            TxtFisTuru.TabIndex = 3;
            // 
            // LblCariKodu
            // 
            LblCariKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            LblCariKodu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            LblCariKodu.ButtonClick += LblCariKodu_Properties_ButtonClick;
            LblCariKodu.Location = new System.Drawing.Point(8, 62);
            LblCariKodu.Name = "LblCariKodu";
            LblCariKodu.Size = new System.Drawing.Size(260, 20);
            LblCariKodu.TabIndex = 4;
            // 
            // LblCariAdi
            // 
            LblCariAdi.Properties.ReadOnly = true;
            LblCariAdi.Location = new System.Drawing.Point(278, 62);
            LblCariAdi.Name = "LblCariAdi";
            LblCariAdi.Size = new System.Drawing.Size(260, 20);
            LblCariAdi.TabIndex = 5;
            // 
            // TxtCariSoyadi
            // 
            TxtCariSoyadi.Properties.ReadOnly = true;
            TxtCariSoyadi.Location = new System.Drawing.Point(548, 62);
            TxtCariSoyadi.Name = "TxtCariSoyadi";
            TxtCariSoyadi.Size = new System.Drawing.Size(260, 20);
            TxtCariSoyadi.TabIndex = 6;
            // 
            // TxtFaturaUnvani
            // 
            TxtFaturaUnvani.Location = new System.Drawing.Point(818, 62);
            TxtFaturaUnvani.Name = "TxtFaturaUnvani";
            TxtFaturaUnvani.Size = new System.Drawing.Size(260, 20);
            TxtFaturaUnvani.TabIndex = 7;
            // 
            // TxtAdres
            // 
            TxtAdres.Location = new System.Drawing.Point(8, 96);
            TxtAdres.Name = "TxtAdres";
            TxtAdres.Size = new System.Drawing.Size(260, 54);
            TxtAdres.TabIndex = 8;
            // 
            // TxtAciklama
            // 
            TxtAciklama.Location = new System.Drawing.Point(278, 96);
            TxtAciklama.Name = "TxtAciklama";
            TxtAciklama.Size = new System.Drawing.Size(260, 54);
            TxtAciklama.TabIndex = 9;
            // 
            // GrupMenu
            // 
            GrupMenu.Controls.Add(BtnCariGonder);
            GrupMenu.Controls.Add(BtnKapat);
            GrupMenu.Controls.Add(BtnKaydet);
            GrupMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            GrupMenu.Name = "GrupMenu";
            GrupMenu.Size = new System.Drawing.Size(1100, 63);
            GrupMenu.TabIndex = 5;
            GrupMenu.Text = "Menü";
            // 
            // BtnKaydet
            // 
            BtnKaydet.Location = new System.Drawing.Point(1000, 23);
            BtnKaydet.Name = "BtnKaydet";
            BtnKaydet.Size = new System.Drawing.Size(90, 35);
            BtnKaydet.TabIndex = 0;
            BtnKaydet.Text = "Kaydet";
            BtnKaydet.Click += BtnKaydet_Click;
            // 
            // BtnKapat
            // 
            BtnKapat.Location = new System.Drawing.Point(900, 23);
            BtnKapat.Name = "BtnKapat";
            BtnKapat.Size = new System.Drawing.Size(90, 35);
            BtnKapat.TabIndex = 1;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // BtnCariGonder
            // 
            BtnCariGonder.Location = new System.Drawing.Point(800, 23);
            BtnCariGonder.Name = "BtnCariGonder";
            BtnCariGonder.Size = new System.Drawing.Size(90, 35);
            BtnCariGonder.TabIndex = 2;
            BtnCariGonder.Text = "Cari Aktar";
            BtnCariGonder.Visible = false;
            BtnCariGonder.Click += BtnCariGonder_Click;
            // 
            // groupControl5
            // 
            groupControl5.Controls.Add(txtGenelToplam);
            groupControl5.Controls.Add(lblAlacak);
            groupControl5.Controls.Add(lblBorc);
            groupControl5.Controls.Add(lblBakiye);
            groupControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupControl5.Name = "groupControl5";
            groupControl5.Size = new System.Drawing.Size(1100, 60);
            groupControl5.TabIndex = 4;
            groupControl5.Text = "Toplamlar";
            // 
            // txtGenelToplam
            // 
            txtGenelToplam.Location = new System.Drawing.Point(8, 28);
            txtGenelToplam.Name = "txtGenelToplam";
            txtGenelToplam.Properties.DisplayFormat.FormatString = "n2";
            txtGenelToplam.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtGenelToplam.Properties.ReadOnly = true;
            txtGenelToplam.Size = new System.Drawing.Size(200, 20);
            txtGenelToplam.TabIndex = 0;
            // 
            // lblAlacak
            // 
            lblAlacak.Location = new System.Drawing.Point(220, 30);
            lblAlacak.Name = "lblAlacak";
            lblAlacak.Size = new System.Drawing.Size(170, 16);
            lblAlacak.TabIndex = 1;
            lblAlacak.Text = "—";
            // 
            // lblBorc
            // 
            lblBorc.Location = new System.Drawing.Point(400, 30);
            lblBorc.Name = "lblBorc";
            lblBorc.Size = new System.Drawing.Size(170, 16);
            lblBorc.TabIndex = 2;
            lblBorc.Text = "—";
            // 
            // lblBakiye
            // 
            lblBakiye.Location = new System.Drawing.Point(580, 30);
            lblBakiye.Name = "lblBakiye";
            lblBakiye.Size = new System.Drawing.Size(170, 16);
            lblBakiye.TabIndex = 3;
            lblBakiye.Text = "—";
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(flowOdemeTurleri);
            groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(1100, 80);
            groupControl3.TabIndex = 2;
            groupControl3.Text = "Ödeme Türleri • Bir ödeme türü seçip satırın tutarını giriniz";
            // 
            // flowOdemeTurleri
            // 
            flowOdemeTurleri.Dock = System.Windows.Forms.DockStyle.Fill;
            flowOdemeTurleri.Name = "flowOdemeTurleri";
            flowOdemeTurleri.Size = new System.Drawing.Size(1096, 53);
            flowOdemeTurleri.TabIndex = 0;
            // 
            // groupControl4
            // 
            groupControl4.Controls.Add(gridControl2);
            groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl4.Name = "groupControl4";
            groupControl4.Size = new System.Drawing.Size(1100, 300);
            groupControl4.TabIndex = 3;
            groupControl4.Text = "Kasa Hareketleri";
            // 
            // gridControl2
            // 
            gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl2.MainView = gridView2;
            gridControl2.Name = "gridControl2";
            gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { RepoKasa, RepoKasaSil });
            gridControl2.Size = new System.Drawing.Size(1096, 273);
            gridControl2.TabIndex = 0;
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colKasaAdi, colOdemeTuruAdi, colTarih, colTutar, colAciklama1, colKasaSil, colKasaId, colOdemeTuruId });
            gridView2.GridControl = gridControl2;
            gridView2.Name = "gridView2";
            gridView2.OptionsView.ShowFooter = true;
            gridView2.OptionsView.ShowGroupPanel = false;
            gridView2.CellValueChanged += gridView2_CellValueChanged;
            // 
            // colId
            // 
            colId.Caption = "Id";
            colId.FieldName = "Id";
            colId.Name = "colId";
            colId.OptionsColumn.AllowEdit = false;
            // 
            // colKasaAdi
            // 
            colKasaAdi.Caption = "Kasa";
            colKasaAdi.ColumnEdit = RepoKasa;
            colKasaAdi.FieldName = "Kasa.KasaAdi";
            colKasaAdi.Name = "colKasaAdi";
            colKasaAdi.Visible = true;
            colKasaAdi.VisibleIndex = 0;
            // 
            // colOdemeTuruAdi
            // 
            colOdemeTuruAdi.Caption = "Ödeme Türü";
            colOdemeTuruAdi.FieldName = "OdemeTuru.OdemeTuruAdi";
            colOdemeTuruAdi.Name = "colOdemeTuruAdi";
            colOdemeTuruAdi.OptionsColumn.AllowEdit = false;
            colOdemeTuruAdi.Visible = true;
            colOdemeTuruAdi.VisibleIndex = 1;
            // 
            // colTarih
            // 
            colTarih.Caption = "Tarih";
            colTarih.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            colTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colTarih.FieldName = "Tarih";
            colTarih.Name = "colTarih";
            colTarih.OptionsColumn.AllowEdit = false;
            colTarih.Visible = true;
            colTarih.VisibleIndex = 2;
            // 
            // colTutar
            // 
            colTutar.Caption = "Tutar";
            colTutar.DisplayFormat.FormatString = "n2";
            colTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTutar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tutar", "{0:n2}") });
            colTutar.FieldName = "Tutar";
            colTutar.Name = "colTutar";
            colTutar.Visible = true;
            colTutar.VisibleIndex = 3;
            // 
            // colAciklama1
            // 
            colAciklama1.Caption = "Açıklama";
            colAciklama1.FieldName = "Aciklama";
            colAciklama1.Name = "colAciklama1";
            colAciklama1.Visible = true;
            colAciklama1.VisibleIndex = 4;
            // 
            // colKasaSil
            // 
            colKasaSil.Caption = "Sil";
            colKasaSil.ColumnEdit = RepoKasaSil;
            colKasaSil.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            colKasaSil.FieldName = "colKasaSil";
            colKasaSil.Name = "colKasaSil";
            colKasaSil.Visible = true;
            colKasaSil.VisibleIndex = 5;
            // 
            // colKasaId
            // 
            colKasaId.Caption = "KasaId";
            colKasaId.FieldName = "KasaId";
            colKasaId.Name = "colKasaId";
            colKasaId.OptionsColumn.AllowEdit = false;
            // 
            // colOdemeTuruId
            // 
            colOdemeTuruId.Caption = "OdemeTuruId";
            colOdemeTuruId.FieldName = "OdemeTuruId";
            colOdemeTuruId.Name = "colOdemeTuruId";
            colOdemeTuruId.OptionsColumn.AllowEdit = false;
            // 
            // RepoKasa
            // 
            RepoKasa.AutoHeight = false;
            RepoKasa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            RepoKasa.Name = "RepoKasa";
            RepoKasa.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            RepoKasa.ButtonClick += RepoKasa_ButtonClick;
            // 
            // RepoKasaSil
            // 
            RepoKasaSil.AutoHeight = false;
            RepoKasaSil.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            RepoKasaSil.Name = "RepoKasaSil";
            RepoKasaSil.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            RepoKasaSil.ButtonClick += RepoKasaSil_ButtonClick;
            // 
            // KasaFisEkrani
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1100, 720);
            Controls.Add(groupControl4);
            Controls.Add(groupControl3);
            Controls.Add(groupControl5);
            Controls.Add(GrupMenu);
            Controls.Add(groupControl1);
            Controls.Add(LblBaslik);
            Name = "KasaFisEkrani";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Load += KasaFisEkrani_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GrupMenu).EndInit();
            GrupMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl5).EndInit();
            groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl4).EndInit();
            groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TxtFisKodu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CmbTarih.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtBelgeNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFisTuru.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LblCariKodu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LblCariAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCariSoyadi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFaturaUnvani.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAdres.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAciklama.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGenelToplam.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepoKasa).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepoKasaSil).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl LblBaslik;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit TxtFisKodu;
        private DevExpress.XtraEditors.DateEdit CmbTarih;
        private DevExpress.XtraEditors.TextEdit TxtBelgeNo;
        private DevExpress.XtraEditors.TextEdit TxtFisTuru;
        private DevExpress.XtraEditors.ButtonEdit LblCariKodu;
        private DevExpress.XtraEditors.TextEdit LblCariAdi;
        private DevExpress.XtraEditors.TextEdit TxtCariSoyadi;
        private DevExpress.XtraEditors.TextEdit TxtFaturaUnvani;
        private DevExpress.XtraEditors.MemoEdit TxtAdres;
        private DevExpress.XtraEditors.MemoEdit TxtAciklama;
        private DevExpress.XtraEditors.GroupControl GrupMenu;
        private DevExpress.XtraEditors.SimpleButton BtnKaydet;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.SimpleButton BtnCariGonder;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.CalcEdit txtGenelToplam;
        private DevExpress.XtraEditors.LabelControl lblAlacak;
        private DevExpress.XtraEditors.LabelControl lblBorc;
        private DevExpress.XtraEditors.LabelControl lblBakiye;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.FlowLayoutPanel flowOdemeTurleri;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colKasaAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colOdemeTuruAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama1;
        private DevExpress.XtraGrid.Columns.GridColumn colKasaSil;
        private DevExpress.XtraGrid.Columns.GridColumn colKasaId;
        private DevExpress.XtraGrid.Columns.GridColumn colOdemeTuruId;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RepoKasa;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RepoKasaSil;
    }
}
