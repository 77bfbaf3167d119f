namespace DalvoTix.Üts
{
    partial class FrmAlmaBildirimi
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAlmaBildirimi));
            this.colGIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBZA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGKU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGKK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colADT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBTI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.sorguSonucItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblbaslik = new DevExpress.XtraEditors.LabelControl();
            this.LblMesaj = new DevExpress.XtraEditors.LabelControl();
            this.BtnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAlmakİstemiyorum = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAlmaBildir = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.GrupMenu = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtnTopluAlma = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSonrakiSayfa = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sorguSonucItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).BeginInit();
            this.GrupMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // colUNO
            // 
            this.colUNO.Caption = "Ürün No";
            this.colUNO.FieldName = "UNO";
            this.colUNO.Name = "colUNO";
            this.colUNO.OptionsColumn.AllowEdit = false;
            this.colUNO.Visible = true;
            this.colUNO.VisibleIndex = 0;
            this.colUNO.Width = 90;
            // 
            // colMME
            // 
            this.colMME.Caption = "Ürün Adı";
            this.colMME.FieldName = "MME";
            this.colMME.Name = "colMME";
            this.colMME.OptionsColumn.AllowEdit = false;
            this.colMME.Visible = true;
            this.colMME.VisibleIndex = 1;
            this.colMME.Width = 240;
            // 
            // colLNO
            // 
            this.colLNO.Caption = "Lot No";
            this.colLNO.FieldName = "LNO";
            this.colLNO.Name = "colLNO";
            this.colLNO.OptionsColumn.AllowEdit = false;
            this.colLNO.Visible = true;
            this.colLNO.VisibleIndex = 2;
            this.colLNO.Width = 90;
            // 
            // colSNO
            // 
            this.colSNO.Caption = "Seri No";
            this.colSNO.FieldName = "SNO";
            this.colSNO.Name = "colSNO";
            this.colSNO.OptionsColumn.AllowEdit = false;
            this.colSNO.Visible = true;
            this.colSNO.VisibleIndex = 3;
            this.colSNO.Width = 90;
            // 
            // colADT
            // 
            this.colADT.Caption = "Adet";
            this.colADT.DisplayFormat.FormatString = "N0";
            this.colADT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colADT.FieldName = "ADT";
            this.colADT.Name = "colADT";
            this.colADT.OptionsColumn.AllowEdit = false;
            this.colADT.Visible = true;
            this.colADT.VisibleIndex = 4;
            this.colADT.Width = 55;
            // 
            // colBID
            // 
            this.colBID.Caption = "Bildirim Kodu";
            this.colBID.FieldName = "BID";
            this.colBID.Name = "colBID";
            this.colBID.OptionsColumn.AllowEdit = false;
            this.colBID.Visible = true;
            this.colBID.VisibleIndex = 5;
            this.colBID.Width = 150;
            // 
            // colGKK
            // 
            this.colGKK.Caption = "Gönderen Kurum No";
            this.colGKK.FieldName = "GKK";
            this.colGKK.Name = "colGKK";
            this.colGKK.OptionsColumn.AllowEdit = false;
            this.colGKK.Visible = true;
            this.colGKK.VisibleIndex = 6;
            this.colGKK.Width = 90;
            // 
            // colGKU
            // 
            this.colGKU.Caption = "Gönderen Kurum";
            this.colGKU.FieldName = "GKU";
            this.colGKU.Name = "colGKU";
            this.colGKU.OptionsColumn.AllowEdit = false;
            this.colGKU.Visible = true;
            this.colGKU.VisibleIndex = 7;
            this.colGKU.Width = 150;
            // 
            // colBNO
            // 
            this.colBNO.Caption = "Belge No";
            this.colBNO.FieldName = "BNO";
            this.colBNO.Name = "colBNO";
            this.colBNO.OptionsColumn.AllowEdit = false;
            this.colBNO.Visible = true;
            this.colBNO.VisibleIndex = 8;
            this.colBNO.Width = 80;
            // 
            // colBZA
            // 
            this.colBZA.Caption = "Bildirim Zamanı";
            this.colBZA.FieldName = "BZA";
            this.colBZA.Name = "colBZA";
            this.colBZA.OptionsColumn.AllowEdit = false;
            this.colBZA.Visible = true;
            this.colBZA.VisibleIndex = 9;
            this.colBZA.Width = 100;
            // 
            // colGIT
            // 
            this.colGIT.Caption = "Verme Tarihi";
            this.colGIT.FieldName = "GIT";
            this.colGIT.Name = "colGIT";
            this.colGIT.OptionsColumn.AllowEdit = false;
            this.colGIT.Visible = true;
            this.colGIT.VisibleIndex = 10;
            this.colGIT.Width = 90;
            // 
            // colBTI
            // 
            this.colBTI.Caption = "Bildirim Tipi";
            this.colBTI.FieldName = "BTI";
            this.colBTI.Name = "colBTI";
            this.colBTI.OptionsColumn.AllowEdit = false;
            this.colBTI.Visible = true;
            this.colBTI.VisibleIndex = 11;
            this.colBTI.Width = 90;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUNO,
            this.colMME,
            this.colLNO,
            this.colSNO,
            this.colADT,
            this.colBID,
            this.colGKK,
            this.colGKU,
            this.colBNO,
            this.colBZA,
            this.colGIT,
            this.colBTI});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.sorguSonucItemBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 49);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1184, 422);
            this.gridControl1.TabIndex = 27;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // sorguSonucItemBindingSource
            // 
            this.sorguSonucItemBindingSource.DataSource = typeof(DalvoTix.Model.SorguSonucItem);
            // 
            // lblbaslik
            // 
            this.lblbaslik.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblbaslik.Appearance.Options.UseFont = true;
            this.lblbaslik.Appearance.Options.UseTextOptions = true;
            this.lblbaslik.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblbaslik.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblbaslik.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblbaslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblbaslik.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblbaslik.Location = new System.Drawing.Point(0, 0);
            this.lblbaslik.Name = "lblbaslik";
            this.lblbaslik.Size = new System.Drawing.Size(1184, 49);
            this.lblbaslik.TabIndex = 25;
            this.lblbaslik.Text = "ÜTS Alma Bildirimleri / Kabul Edilecek Tekil Ürünler";
            // 
            // GrupMenu
            // 
            this.GrupMenu.Controls.Add(this.labelControl1);
            this.GrupMenu.Controls.Add(this.LblMesaj);
            this.GrupMenu.Controls.Add(this.BtnGuncelle);
            this.GrupMenu.Controls.Add(this.BtnSonrakiSayfa);
            this.GrupMenu.Controls.Add(this.BtnAlmakİstemiyorum);
            this.GrupMenu.Controls.Add(this.BtnTopluAlma);
            this.GrupMenu.Controls.Add(this.BtnAlmaBildir);
            this.GrupMenu.Controls.Add(this.BtnKapat);
            this.GrupMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GrupMenu.Location = new System.Drawing.Point(0, 471);
            this.GrupMenu.Name = "GrupMenu";
            this.GrupMenu.Size = new System.Drawing.Size(1184, 68);
            this.GrupMenu.TabIndex = 26;
            this.GrupMenu.Text = "Menü";
            // 
            // BtnAlmaBildir
            // 
            this.BtnAlmaBildir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnAlmaBildir.ImageOptions.ImageIndex = 2;
            this.BtnAlmaBildir.Location = new System.Drawing.Point(5, 27);
            this.BtnAlmaBildir.Name = "BtnAlmaBildir";
            this.BtnAlmaBildir.Size = new System.Drawing.Size(104, 35);
            this.BtnAlmaBildir.TabIndex = 26;
            this.BtnAlmaBildir.Text = "Alma Bildir";
            this.BtnAlmaBildir.Click += new System.EventHandler(this.BtnAlmaBildir_Click);
            // 
            // BtnTopluAlma
            // 
            this.BtnTopluAlma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnTopluAlma.ImageOptions.ImageIndex = 2;
            this.BtnTopluAlma.Location = new System.Drawing.Point(115, 27);
            this.BtnTopluAlma.Name = "BtnTopluAlma";
            this.BtnTopluAlma.Size = new System.Drawing.Size(124, 35);
            this.BtnTopluAlma.TabIndex = 26;
            this.BtnTopluAlma.Text = "Toplu Alma Bildir";
            this.BtnTopluAlma.Click += new System.EventHandler(this.BtnTopluAlma_Click);
            // 
            // BtnAlmakİstemiyorum
            // 
            this.BtnAlmakİstemiyorum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnAlmakİstemiyorum.ImageOptions.ImageIndex = 3;
            this.BtnAlmakİstemiyorum.Location = new System.Drawing.Point(245, 27);
            this.BtnAlmakİstemiyorum.Name = "BtnAlmakİstemiyorum";
            this.BtnAlmakİstemiyorum.Size = new System.Drawing.Size(139, 35);
            this.BtnAlmakİstemiyorum.TabIndex = 26;
            this.BtnAlmakİstemiyorum.Text = "Almak İstemiyorum";
            this.BtnAlmakİstemiyorum.Click += new System.EventHandler(this.BtnAlmakİstemiyorum_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(390, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(294, 13);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "Alma bildirimi yaptıkça yeni bekleyen kayıtlar listelenir.";
            // 
            // LblMesaj
            // 
            this.LblMesaj.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.LblMesaj.Appearance.Options.UseFont = true;
            this.LblMesaj.Location = new System.Drawing.Point(690, 39);
            this.LblMesaj.Name = "LblMesaj";
            this.LblMesaj.Size = new System.Drawing.Size(0, 16);
            this.LblMesaj.TabIndex = 25;
            // 
            // BtnGuncelle
            // 
            this.BtnGuncelle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnGuncelle.ImageOptions.ImageIndex = 1;
            this.BtnGuncelle.Location = new System.Drawing.Point(886, 27);
            this.BtnGuncelle.Name = "BtnGuncelle";
            this.BtnGuncelle.Size = new System.Drawing.Size(87, 35);
            this.BtnGuncelle.TabIndex = 27;
            this.BtnGuncelle.Text = "Güncelle";
            this.BtnGuncelle.Click += new System.EventHandler(this.BtnGuncelle_Click);
            // 
            // BtnSonrakiSayfa
            // 
            this.BtnSonrakiSayfa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSonrakiSayfa.Location = new System.Drawing.Point(979, 27);
            this.BtnSonrakiSayfa.Name = "BtnSonrakiSayfa";
            this.BtnSonrakiSayfa.Size = new System.Drawing.Size(87, 35);
            this.BtnSonrakiSayfa.TabIndex = 29;
            this.BtnSonrakiSayfa.Text = "Sonraki";
            this.BtnSonrakiSayfa.Click += new System.EventHandler(this.BtnSonrakiSayfa_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKapat.ImageOptions.ImageIndex = 0;
            this.BtnKapat.Location = new System.Drawing.Point(1072, 27);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(87, 35);
            this.BtnKapat.TabIndex = 5;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // FrmAlmaBildirimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 539);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.lblbaslik);
            this.Controls.Add(this.GrupMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmAlmaBildirimi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Medikal Otomasyon - Alma Bildirimleri";
            this.Load += new System.EventHandler(this.FrmAlmaBildirimi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sorguSonucItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).EndInit();
            this.GrupMenu.ResumeLayout(false);
            this.GrupMenu.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.Columns.GridColumn colGIT;
        private DevExpress.XtraGrid.Columns.GridColumn colBZA;
        private DevExpress.XtraGrid.Columns.GridColumn colBNO;
        private DevExpress.XtraGrid.Columns.GridColumn colGKU;
        private DevExpress.XtraGrid.Columns.GridColumn colGKK;
        private DevExpress.XtraGrid.Columns.GridColumn colBID;
        private DevExpress.XtraGrid.Columns.GridColumn colADT;
        private DevExpress.XtraGrid.Columns.GridColumn colSNO;
        private DevExpress.XtraGrid.Columns.GridColumn colLNO;
        private DevExpress.XtraGrid.Columns.GridColumn colMME;
        private DevExpress.XtraGrid.Columns.GridColumn colBTI;
        private DevExpress.XtraGrid.Columns.GridColumn colUNO;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl lblbaslik;
        private DevExpress.XtraEditors.LabelControl LblMesaj;
        private DevExpress.XtraEditors.SimpleButton BtnGuncelle;
        private DevExpress.XtraEditors.SimpleButton BtnAlmakİstemiyorum;
        private DevExpress.XtraEditors.SimpleButton BtnAlmaBildir;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.GroupControl GrupMenu;
        private System.Windows.Forms.BindingSource sorguSonucItemBindingSource;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtnTopluAlma;
        private DevExpress.XtraEditors.SimpleButton BtnSonrakiSayfa;
    }
}
