namespace DalvoTix.Hızlı_Satış
{
    partial class FrmHizliSatis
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
            grpGruplar = new DevExpress.XtraEditors.GroupControl();
            gridGruplar = new DevExpress.XtraGrid.GridControl();
            viewGruplar = new DevExpress.XtraGrid.Views.Grid.GridView();
            colGrupAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            flowGrupDugmeleri = new System.Windows.Forms.FlowLayoutPanel();
            BtnGrupEkle = new DevExpress.XtraEditors.SimpleButton();
            BtnGrupDuzenle = new DevExpress.XtraEditors.SimpleButton();
            BtnGrupSil = new DevExpress.XtraEditors.SimpleButton();
            grpUrunler = new DevExpress.XtraEditors.GroupControl();
            gridUrunler = new DevExpress.XtraGrid.GridControl();
            viewUrunler = new DevExpress.XtraGrid.Views.Grid.GridView();
            colBarkod = new DevExpress.XtraGrid.Columns.GridColumn();
            colUrunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            flowUrunDugmeleri = new System.Windows.Forms.FlowLayoutPanel();
            BtnUrunEkle = new DevExpress.XtraEditors.SimpleButton();
            BtnUrunDuzenle = new DevExpress.XtraEditors.SimpleButton();
            BtnUrunSil = new DevExpress.XtraEditors.SimpleButton();
            flowAlt = new System.Windows.Forms.FlowLayoutPanel();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)grpGruplar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridGruplar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewGruplar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpUrunler).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridUrunler).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewUrunler).BeginInit();
            grpGruplar.SuspendLayout();
            flowGrupDugmeleri.SuspendLayout();
            grpUrunler.SuspendLayout();
            flowUrunDugmeleri.SuspendLayout();
            flowAlt.SuspendLayout();
            SuspendLayout();
            // 
            // grpGruplar
            // 
            grpGruplar.Controls.Add(gridGruplar);
            grpGruplar.Controls.Add(flowGrupDugmeleri);
            grpGruplar.Dock = System.Windows.Forms.DockStyle.Left;
            grpGruplar.Location = new System.Drawing.Point(0, 0);
            grpGruplar.Name = "grpGruplar";
            grpGruplar.Size = new System.Drawing.Size(340, 454);
            grpGruplar.TabIndex = 0;
            grpGruplar.Text = "Gruplar";
            // 
            // gridGruplar
            // 
            gridGruplar.Dock = System.Windows.Forms.DockStyle.Fill;
            gridGruplar.MainView = viewGruplar;
            gridGruplar.Name = "gridGruplar";
            gridGruplar.Size = new System.Drawing.Size(336, 380);
            gridGruplar.TabIndex = 1;
            gridGruplar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewGruplar });
            // 
            // viewGruplar
            // 
            viewGruplar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colGrupAdi });
            viewGruplar.GridControl = gridGruplar;
            viewGruplar.Name = "viewGruplar";
            viewGruplar.OptionsBehavior.Editable = false;
            viewGruplar.OptionsView.ShowGroupPanel = false;
            viewGruplar.FocusedRowChanged += viewGruplar_FocusedRowChanged;
            // 
            // colGrupAdi
            // 
            colGrupAdi.Caption = "Grup Adı";
            colGrupAdi.FieldName = "GrupAdi";
            colGrupAdi.Name = "colGrupAdi";
            colGrupAdi.Visible = true;
            colGrupAdi.VisibleIndex = 0;
            // 
            // flowGrupDugmeleri
            // 
            flowGrupDugmeleri.Controls.Add(BtnGrupEkle);
            flowGrupDugmeleri.Controls.Add(BtnGrupDuzenle);
            flowGrupDugmeleri.Controls.Add(BtnGrupSil);
            flowGrupDugmeleri.Dock = System.Windows.Forms.DockStyle.Top;
            flowGrupDugmeleri.Name = "flowGrupDugmeleri";
            flowGrupDugmeleri.Padding = new System.Windows.Forms.Padding(4);
            flowGrupDugmeleri.Size = new System.Drawing.Size(336, 48);
            flowGrupDugmeleri.TabIndex = 0;
            // 
            // BtnGrupEkle
            // 
            BtnGrupEkle.Name = "BtnGrupEkle";
            BtnGrupEkle.Size = new System.Drawing.Size(104, 36);
            BtnGrupEkle.TabIndex = 0;
            BtnGrupEkle.Text = "Grup Ekle";
            BtnGrupEkle.Click += BtnGrupEkle_Click;
            // 
            // BtnGrupDuzenle
            // 
            BtnGrupDuzenle.Name = "BtnGrupDuzenle";
            BtnGrupDuzenle.Size = new System.Drawing.Size(104, 36);
            BtnGrupDuzenle.TabIndex = 1;
            BtnGrupDuzenle.Text = "Düzenle";
            BtnGrupDuzenle.Click += BtnGrupDuzenle_Click;
            // 
            // BtnGrupSil
            // 
            BtnGrupSil.Name = "BtnGrupSil";
            BtnGrupSil.Size = new System.Drawing.Size(104, 36);
            BtnGrupSil.TabIndex = 2;
            BtnGrupSil.Text = "Sil";
            BtnGrupSil.Click += BtnGrupSil_Click;
            // 
            // grpUrunler
            // 
            grpUrunler.Controls.Add(gridUrunler);
            grpUrunler.Controls.Add(flowUrunDugmeleri);
            grpUrunler.Dock = System.Windows.Forms.DockStyle.Fill;
            grpUrunler.Location = new System.Drawing.Point(340, 0);
            grpUrunler.Name = "grpUrunler";
            grpUrunler.Size = new System.Drawing.Size(544, 454);
            grpUrunler.TabIndex = 1;
            grpUrunler.Text = "Ürünler";
            // 
            // gridUrunler
            // 
            gridUrunler.Dock = System.Windows.Forms.DockStyle.Fill;
            gridUrunler.MainView = viewUrunler;
            gridUrunler.Name = "gridUrunler";
            gridUrunler.Size = new System.Drawing.Size(540, 380);
            gridUrunler.TabIndex = 1;
            gridUrunler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewUrunler });
            // 
            // viewUrunler
            // 
            viewUrunler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colBarkod, colUrunAdi });
            viewUrunler.GridControl = gridUrunler;
            viewUrunler.Name = "viewUrunler";
            viewUrunler.OptionsBehavior.Editable = false;
            viewUrunler.OptionsView.ShowGroupPanel = false;
            // 
            // colBarkod
            // 
            colBarkod.Caption = "Barkod";
            colBarkod.FieldName = "Barkod";
            colBarkod.Name = "colBarkod";
            colBarkod.Visible = true;
            colBarkod.VisibleIndex = 0;
            // 
            // colUrunAdi
            // 
            colUrunAdi.Caption = "Ürün Adı";
            colUrunAdi.FieldName = "UrunAdi";
            colUrunAdi.Name = "colUrunAdi";
            colUrunAdi.Visible = true;
            colUrunAdi.VisibleIndex = 1;
            // 
            // flowUrunDugmeleri
            // 
            flowUrunDugmeleri.Controls.Add(BtnUrunEkle);
            flowUrunDugmeleri.Controls.Add(BtnUrunDuzenle);
            flowUrunDugmeleri.Controls.Add(BtnUrunSil);
            flowUrunDugmeleri.Dock = System.Windows.Forms.DockStyle.Top;
            flowUrunDugmeleri.Name = "flowUrunDugmeleri";
            flowUrunDugmeleri.Padding = new System.Windows.Forms.Padding(4);
            flowUrunDugmeleri.Size = new System.Drawing.Size(540, 48);
            flowUrunDugmeleri.TabIndex = 0;
            // 
            // BtnUrunEkle
            // 
            BtnUrunEkle.Name = "BtnUrunEkle";
            BtnUrunEkle.Size = new System.Drawing.Size(104, 36);
            BtnUrunEkle.TabIndex = 0;
            BtnUrunEkle.Text = "Ürün Ekle";
            BtnUrunEkle.Click += BtnUrunEkle_Click;
            // 
            // BtnUrunDuzenle
            // 
            BtnUrunDuzenle.Name = "BtnUrunDuzenle";
            BtnUrunDuzenle.Size = new System.Drawing.Size(104, 36);
            BtnUrunDuzenle.TabIndex = 1;
            BtnUrunDuzenle.Text = "Düzenle";
            BtnUrunDuzenle.Click += BtnUrunDuzenle_Click;
            // 
            // BtnUrunSil
            // 
            BtnUrunSil.Name = "BtnUrunSil";
            BtnUrunSil.Size = new System.Drawing.Size(104, 36);
            BtnUrunSil.TabIndex = 2;
            BtnUrunSil.Text = "Sil";
            BtnUrunSil.Click += BtnUrunSil_Click;
            // 
            // flowAlt
            // 
            flowAlt.Controls.Add(BtnKapat);
            flowAlt.Dock = System.Windows.Forms.DockStyle.Bottom;
            flowAlt.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowAlt.Name = "flowAlt";
            flowAlt.Padding = new System.Windows.Forms.Padding(4);
            flowAlt.Size = new System.Drawing.Size(884, 48);
            flowAlt.TabIndex = 2;
            // 
            // BtnKapat
            // 
            BtnKapat.Name = "BtnKapat";
            BtnKapat.Size = new System.Drawing.Size(104, 36);
            BtnKapat.TabIndex = 0;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // FrmHizliSatis
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(884, 502);
            Controls.Add(grpUrunler);
            Controls.Add(grpGruplar);
            Controls.Add(flowAlt);
            Name = "FrmHizliSatis";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Hızlı Satış Ürünleri";
            Load += FrmHizliSatis_Load;
            ((System.ComponentModel.ISupportInitialize)grpGruplar).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridGruplar).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewGruplar).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpUrunler).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridUrunler).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewUrunler).EndInit();
            grpGruplar.ResumeLayout(false);
            flowGrupDugmeleri.ResumeLayout(false);
            grpUrunler.ResumeLayout(false);
            flowUrunDugmeleri.ResumeLayout(false);
            flowAlt.ResumeLayout(false);
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl grpGruplar;
        private DevExpress.XtraGrid.GridControl gridGruplar;
        private DevExpress.XtraGrid.Views.Grid.GridView viewGruplar;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupAdi;
        private System.Windows.Forms.FlowLayoutPanel flowGrupDugmeleri;
        private DevExpress.XtraEditors.SimpleButton BtnGrupEkle;
        private DevExpress.XtraEditors.SimpleButton BtnGrupDuzenle;
        private DevExpress.XtraEditors.SimpleButton BtnGrupSil;
        private DevExpress.XtraEditors.GroupControl grpUrunler;
        private DevExpress.XtraGrid.GridControl gridUrunler;
        private DevExpress.XtraGrid.Views.Grid.GridView viewUrunler;
        private DevExpress.XtraGrid.Columns.GridColumn colBarkod;
        private DevExpress.XtraGrid.Columns.GridColumn colUrunAdi;
        private System.Windows.Forms.FlowLayoutPanel flowUrunDugmeleri;
        private DevExpress.XtraEditors.SimpleButton BtnUrunEkle;
        private DevExpress.XtraEditors.SimpleButton BtnUrunDuzenle;
        private DevExpress.XtraEditors.SimpleButton BtnUrunSil;
        private System.Windows.Forms.FlowLayoutPanel flowAlt;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
