namespace DalvoTix.Cariler
{
    partial class FrmCariHareket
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
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            colFisTuru = new DevExpress.XtraGrid.Columns.GridColumn();
            colFisKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colBelgeNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colFaturaNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            colAlacak = new DevExpress.XtraGrid.Columns.GridColumn();
            colBorc = new DevExpress.XtraGrid.Columns.GridColumn();
            colBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colBilgi = new DevExpress.XtraGrid.Columns.GridColumn();
            colKayitSayisi = new DevExpress.XtraGrid.Columns.GridColumn();
            colOzetAlacak = new DevExpress.XtraGrid.Columns.GridColumn();
            colOzetBorc = new DevExpress.XtraGrid.Columns.GridColumn();
            colNet = new DevExpress.XtraGrid.Columns.GridColumn();
            gridControl3 = new DevExpress.XtraGrid.GridControl();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colToplamBilgi = new DevExpress.XtraGrid.Columns.GridColumn();
            colTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            BtnYazdir = new DevExpress.XtraEditors.SimpleButton();
            BtnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colTarih, colFisTuru, colFisKodu, colBelgeNo, colFaturaNo, colAciklama, colAlacak, colBorc, colBakiye });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            // 
            // colId
            // 
            colId.Caption = "Id";
            colId.FieldName = "Id";
            colId.Name = "colId";
            colId.Visible = false;
            // 
            // colTarih
            // 
            colTarih.Caption = "Tarih";
            colTarih.FieldName = "Tarih";
            colTarih.Name = "colTarih";
            colTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colTarih.DisplayFormat.FormatString = "dd.MM.yyyy";
            colTarih.Visible = true;
            colTarih.VisibleIndex = 0;
            // 
            // colFisTuru
            // 
            colFisTuru.Caption = "Fiş Türü";
            colFisTuru.FieldName = "FisTuru";
            colFisTuru.Name = "colFisTuru";
            colFisTuru.Visible = true;
            colFisTuru.VisibleIndex = 1;
            // 
            // colFisKodu
            // 
            colFisKodu.Caption = "Fiş Kodu";
            colFisKodu.FieldName = "FisKodu";
            colFisKodu.Name = "colFisKodu";
            colFisKodu.Visible = true;
            colFisKodu.VisibleIndex = 2;
            // 
            // colBelgeNo
            // 
            colBelgeNo.Caption = "Belge No";
            colBelgeNo.FieldName = "BelgeNo";
            colBelgeNo.Name = "colBelgeNo";
            colBelgeNo.Visible = true;
            colBelgeNo.VisibleIndex = 3;
            // 
            // colFaturaNo
            // 
            colFaturaNo.Caption = "Fatura No";
            colFaturaNo.FieldName = "FaturaNo";
            colFaturaNo.Name = "colFaturaNo";
            colFaturaNo.Visible = true;
            colFaturaNo.VisibleIndex = 4;
            // 
            // colAciklama
            // 
            colAciklama.Caption = "Açıklama";
            colAciklama.FieldName = "Aciklama";
            colAciklama.Name = "colAciklama";
            colAciklama.Visible = true;
            colAciklama.VisibleIndex = 5;
            // 
            // colAlacak
            // 
            colAlacak.Caption = "Alacak";
            colAlacak.FieldName = "Alacak";
            colAlacak.Name = "colAlacak";
            colAlacak.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAlacak.DisplayFormat.FormatString = "n2";
            colAlacak.Visible = true;
            colAlacak.VisibleIndex = 6;
            // 
            // colBorc
            // 
            colBorc.Caption = "Borç";
            colBorc.FieldName = "Borc";
            colBorc.Name = "colBorc";
            colBorc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBorc.DisplayFormat.FormatString = "n2";
            colBorc.Visible = true;
            colBorc.VisibleIndex = 7;
            // 
            // colBakiye
            // 
            colBakiye.Caption = "Bakiye";
            colBakiye.FieldName = "Bakiye";
            colBakiye.Name = "colBakiye";
            colBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBakiye.DisplayFormat.FormatString = "n2";
            colBakiye.Visible = true;
            colBakiye.VisibleIndex = 8;
            // 
            // gridControl2
            // 
            gridControl2.MainView = gridView2;
            gridControl2.Name = "gridControl2";
            gridControl2.TabIndex = 1;
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colBilgi, colKayitSayisi, colOzetAlacak, colOzetBorc, colNet });
            gridView2.GridControl = gridControl2;
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.Editable = false;
            // 
            // colBilgi
            // 
            colBilgi.Caption = "Fiş Türü";
            colBilgi.FieldName = "Bilgi";
            colBilgi.Name = "colBilgi";
            colBilgi.Visible = true;
            colBilgi.VisibleIndex = 0;
            // 
            // colKayitSayisi
            // 
            colKayitSayisi.Caption = "Kayıt";
            colKayitSayisi.FieldName = "KayitSayisi";
            colKayitSayisi.Name = "colKayitSayisi";
            colKayitSayisi.Visible = true;
            colKayitSayisi.VisibleIndex = 1;
            // 
            // colOzetAlacak
            // 
            colOzetAlacak.Caption = "Alacak";
            colOzetAlacak.FieldName = "Alacak";
            colOzetAlacak.Name = "colOzetAlacak";
            colOzetAlacak.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colOzetAlacak.DisplayFormat.FormatString = "n2";
            colOzetAlacak.Visible = true;
            colOzetAlacak.VisibleIndex = 2;
            // 
            // colOzetBorc
            // 
            colOzetBorc.Caption = "Borç";
            colOzetBorc.FieldName = "Borc";
            colOzetBorc.Name = "colOzetBorc";
            colOzetBorc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colOzetBorc.DisplayFormat.FormatString = "n2";
            colOzetBorc.Visible = true;
            colOzetBorc.VisibleIndex = 3;
            // 
            // colNet
            // 
            colNet.Caption = "Net";
            colNet.FieldName = "Net";
            colNet.Name = "colNet";
            colNet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colNet.DisplayFormat.FormatString = "n2";
            colNet.Visible = true;
            colNet.VisibleIndex = 4;
            // 
            // gridControl3
            // 
            gridControl3.MainView = gridView3;
            gridControl3.Name = "gridControl3";
            gridControl3.TabIndex = 2;
            gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView3 });
            // 
            // gridView3
            // 
            gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colToplamBilgi, colTutar });
            gridView3.GridControl = gridControl3;
            gridView3.Name = "gridView3";
            gridView3.OptionsBehavior.Editable = false;
            // 
            // colToplamBilgi
            // 
            colToplamBilgi.Caption = "Toplam";
            colToplamBilgi.FieldName = "Bilgi";
            colToplamBilgi.Name = "colToplamBilgi";
            colToplamBilgi.Visible = true;
            colToplamBilgi.VisibleIndex = 0;
            // 
            // colTutar
            // 
            colTutar.Caption = "Tutar";
            colTutar.FieldName = "Tutar";
            colTutar.Name = "colTutar";
            colTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTutar.DisplayFormat.FormatString = "n2";
            colTutar.Visible = true;
            colTutar.VisibleIndex = 1;
            // 
            // BtnYazdir
            // 
            BtnYazdir.Name = "BtnYazdir";
            BtnYazdir.TabIndex = 3;
            BtnYazdir.Text = "Yazdır";
            BtnYazdir.Click += BtnYazdir_Click;
            // 
            // BtnGuncelle
            // 
            BtnGuncelle.Name = "BtnGuncelle";
            BtnGuncelle.TabIndex = 4;
            BtnGuncelle.Text = "Yenile";
            // 
            // dropDownButton1
            // 
            dropDownButton1.Name = "dropDownButton1";
            dropDownButton1.TabIndex = 5;
            dropDownButton1.Text = "Dışa Aktar";
            // 
            // BtnKapat
            // 
            BtnKapat.Name = "BtnKapat";
            BtnKapat.TabIndex = 6;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // FrmCariHareket
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1100, 640);
            Controls.Add(BtnKapat);
            Controls.Add(dropDownButton1);
            Controls.Add(BtnGuncelle);
            Controls.Add(BtnYazdir);
            Controls.Add(gridControl3);
            Controls.Add(gridControl2);
            Controls.Add(gridControl1);
            Name = "FrmCariHareket";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Medikal Otomasyon - Cari Hareketleri";
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl3).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colFisTuru;
        private DevExpress.XtraGrid.Columns.GridColumn colFisKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colBelgeNo;
        private DevExpress.XtraGrid.Columns.GridColumn colFaturaNo;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colAlacak;
        private DevExpress.XtraGrid.Columns.GridColumn colBorc;
        private DevExpress.XtraGrid.Columns.GridColumn colBakiye;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colBilgi;
        private DevExpress.XtraGrid.Columns.GridColumn colKayitSayisi;
        private DevExpress.XtraGrid.Columns.GridColumn colOzetAlacak;
        private DevExpress.XtraGrid.Columns.GridColumn colOzetBorc;
        private DevExpress.XtraGrid.Columns.GridColumn colNet;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colToplamBilgi;
        private DevExpress.XtraGrid.Columns.GridColumn colTutar;
        private DevExpress.XtraEditors.SimpleButton BtnYazdir;
        private DevExpress.XtraEditors.SimpleButton BtnGuncelle;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
