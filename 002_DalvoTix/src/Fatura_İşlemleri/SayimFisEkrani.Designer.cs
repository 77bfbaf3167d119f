namespace DalvoTix.Fatura_İşlemleri
{
    partial class SayimFisEkrani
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
            TxtAciklama = new DevExpress.XtraEditors.MemoEdit();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            TxtMiktar = new DevExpress.XtraEditors.CalcEdit();
            TxtBarkod = new DevExpress.XtraEditors.TextEdit();
            TxtStokSec = new DevExpress.XtraEditors.SimpleButton();
            GrupMenu = new DevExpress.XtraEditors.GroupControl();
            BtnKaydet = new DevExpress.XtraEditors.SimpleButton();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSil = new DevExpress.XtraGrid.Columns.GridColumn();
            colStokAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colBarkod = new DevExpress.XtraGrid.Columns.GridColumn();
            colDepoAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            colBirimi = new DevExpress.XtraGrid.Columns.GridColumn();
            colLotNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colUretimTar = new DevExpress.XtraGrid.Columns.GridColumn();
            colAciklama1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colStokId = new DevExpress.XtraGrid.Columns.GridColumn();
            colDepoId = new DevExpress.XtraGrid.Columns.GridColumn();
            RepDepo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            RepSil = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GrupMenu).BeginInit();
            GrupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtFisKodu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CmbTarih.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtBelgeNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFisTuru.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAciklama.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtMiktar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtBarkod.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepDepo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepSil).BeginInit();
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
            groupControl1.Controls.Add(TxtAciklama);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1100, 120);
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
            // TxtAciklama
            // 
            TxtAciklama.Location = new System.Drawing.Point(8, 62);
            TxtAciklama.Name = "TxtAciklama";
            TxtAciklama.Size = new System.Drawing.Size(260, 54);
            TxtAciklama.TabIndex = 4;
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(TxtStokSec);
            groupControl2.Controls.Add(TxtBarkod);
            groupControl2.Controls.Add(TxtMiktar);
            groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(1100, 60);
            groupControl2.TabIndex = 2;
            groupControl2.Text = "Ürün Girişi";
            // 
            // TxtMiktar
            // 
            TxtMiktar.EditValue = (decimal)1;
            TxtMiktar.Location = new System.Drawing.Point(8, 28);
            TxtMiktar.Name = "TxtMiktar";
            TxtMiktar.Size = new System.Drawing.Size(100, 20);
            TxtMiktar.TabIndex = 0;
            // 
            // TxtBarkod
            // 
            TxtBarkod.Location = new System.Drawing.Point(116, 28);
            TxtBarkod.Name = "TxtBarkod";
            TxtBarkod.Size = new System.Drawing.Size(780, 20);
            TxtBarkod.TabIndex = 1;
            TxtBarkod.KeyDown += TxtBarkod_KeyDown;
            // 
            // TxtStokSec
            // 
            TxtStokSec.Location = new System.Drawing.Point(904, 24);
            TxtStokSec.Name = "TxtStokSec";
            TxtStokSec.Size = new System.Drawing.Size(150, 30);
            TxtStokSec.TabIndex = 2;
            TxtStokSec.Text = "Ürünü Bul";
            TxtStokSec.Click += TxtStokSec_Click;
            // 
            // GrupMenu
            // 
            GrupMenu.Controls.Add(BtnKapat);
            GrupMenu.Controls.Add(BtnKaydet);
            GrupMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            GrupMenu.Name = "GrupMenu";
            GrupMenu.Size = new System.Drawing.Size(1100, 63);
            GrupMenu.TabIndex = 4;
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
            // groupControl4
            // 
            groupControl4.Controls.Add(gridControl1);
            groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl4.Name = "groupControl4";
            groupControl4.Size = new System.Drawing.Size(1100, 400);
            groupControl4.TabIndex = 3;
            groupControl4.Text = "Sayılan Ürünler";
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { RepDepo, RepSil });
            gridControl1.Size = new System.Drawing.Size(1096, 373);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSil, colStokAdi, colBarkod, colDepoAdi, colMiktar, colBirimi, colLotNo, colSeriNo, colUretimTar, colAciklama1, colStokId, colDepoId });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colSil
            // 
            colSil.Caption = "Sil";
            colSil.ColumnEdit = RepSil;
            colSil.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            colSil.FieldName = "colSil";
            colSil.Name = "colSil";
            colSil.Visible = true;
            colSil.VisibleIndex = 0;
            // 
            // colStokAdi
            // 
            colStokAdi.Caption = "Stok Adı";
            colStokAdi.FieldName = "Stok.StokAdi";
            colStokAdi.Name = "colStokAdi";
            colStokAdi.OptionsColumn.AllowEdit = false;
            colStokAdi.Visible = true;
            colStokAdi.VisibleIndex = 1;
            // 
            // colBarkod
            // 
            colBarkod.Caption = "Barkod";
            colBarkod.FieldName = "Barkod";
            colBarkod.Name = "colBarkod";
            colBarkod.Visible = true;
            colBarkod.VisibleIndex = 2;
            // 
            // colDepoAdi
            // 
            colDepoAdi.Caption = "Depo";
            colDepoAdi.ColumnEdit = RepDepo;
            colDepoAdi.FieldName = "Depo.DepoAdi";
            colDepoAdi.Name = "colDepoAdi";
            colDepoAdi.Visible = true;
            colDepoAdi.VisibleIndex = 3;
            // 
            // colMiktar
            // 
            colMiktar.Caption = "Miktar";
            colMiktar.DisplayFormat.FormatString = "n2";
            colMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colMiktar.FieldName = "Miktar";
            colMiktar.Name = "colMiktar";
            colMiktar.Visible = true;
            colMiktar.VisibleIndex = 4;
            // 
            // colBirimi
            // 
            colBirimi.Caption = "Birim";
            colBirimi.FieldName = "Birimi";
            colBirimi.Name = "colBirimi";
            colBirimi.OptionsColumn.AllowEdit = false;
            colBirimi.Visible = true;
            colBirimi.VisibleIndex = 5;
            // 
            // colLotNo
            // 
            colLotNo.Caption = "Lot No";
            colLotNo.FieldName = "LotNo";
            colLotNo.Name = "colLotNo";
            colLotNo.Visible = true;
            colLotNo.VisibleIndex = 6;
            // 
            // colSeriNo
            // 
            colSeriNo.Caption = "Seri No";
            colSeriNo.FieldName = "SeriNo";
            colSeriNo.Name = "colSeriNo";
            colSeriNo.Visible = true;
            colSeriNo.VisibleIndex = 7;
            // 
            // colUretimTar
            // 
            colUretimTar.Caption = "Üretim Tarihi";
            colUretimTar.DisplayFormat.FormatString = "dd.MM.yyyy";
            colUretimTar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colUretimTar.FieldName = "UretimTar";
            colUretimTar.Name = "colUretimTar";
            colUretimTar.Visible = true;
            colUretimTar.VisibleIndex = 8;
            // 
            // colAciklama1
            // 
            colAciklama1.Caption = "Açıklama";
            colAciklama1.FieldName = "Aciklama";
            colAciklama1.Name = "colAciklama1";
            colAciklama1.Visible = true;
            colAciklama1.VisibleIndex = 9;
            // 
            // colStokId
            // 
            colStokId.Caption = "StokId";
            colStokId.FieldName = "StokId";
            colStokId.Name = "colStokId";
            colStokId.OptionsColumn.AllowEdit = false;
            // 
            // colDepoId
            // 
            colDepoId.Caption = "DepoId";
            colDepoId.FieldName = "DepoId";
            colDepoId.Name = "colDepoId";
            colDepoId.OptionsColumn.AllowEdit = false;
            // 
            // RepDepo
            // 
            RepDepo.AutoHeight = false;
            RepDepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) });
            RepDepo.Name = "RepDepo";
            RepDepo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            RepDepo.ButtonClick += RepDepo_ButtonClick;
            // 
            // RepSil
            // 
            RepSil.AutoHeight = false;
            RepSil.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            RepSil.Name = "RepSil";
            RepSil.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            RepSil.ButtonClick += RepSil_ButtonClick;
            // 
            // SayimFisEkrani
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1100, 720);
            Controls.Add(groupControl4);
            Controls.Add(GrupMenu);
            Controls.Add(groupControl2);
            Controls.Add(groupControl1);
            Controls.Add(LblBaslik);
            Name = "SayimFisEkrani";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Load += SayimFisEkrani_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GrupMenu).EndInit();
            GrupMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl4).EndInit();
            groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TxtFisKodu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CmbTarih.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtBelgeNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFisTuru.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAciklama.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtMiktar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtBarkod.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepDepo).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepSil).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl LblBaslik;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit TxtFisKodu;
        private DevExpress.XtraEditors.DateEdit CmbTarih;
        private DevExpress.XtraEditors.TextEdit TxtBelgeNo;
        private DevExpress.XtraEditors.TextEdit TxtFisTuru;
        private DevExpress.XtraEditors.MemoEdit TxtAciklama;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CalcEdit TxtMiktar;
        private DevExpress.XtraEditors.TextEdit TxtBarkod;
        private DevExpress.XtraEditors.SimpleButton TxtStokSec;
        private DevExpress.XtraEditors.GroupControl GrupMenu;
        private DevExpress.XtraEditors.SimpleButton BtnKaydet;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSil;
        private DevExpress.XtraGrid.Columns.GridColumn colStokAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colBarkod;
        private DevExpress.XtraGrid.Columns.GridColumn colDepoAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colBirimi;
        private DevExpress.XtraGrid.Columns.GridColumn colLotNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUretimTar;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama1;
        private DevExpress.XtraGrid.Columns.GridColumn colStokId;
        private DevExpress.XtraGrid.Columns.GridColumn colDepoId;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RepDepo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RepSil;
    }
}
