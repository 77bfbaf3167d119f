using System.Linq;

namespace DalvoTix.Cariler
{
    partial class FrmCariSec
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCariSec));
            lblbaslik = new DevExpress.XtraEditors.LabelControl();
            grpMenu = new DevExpress.XtraEditors.GroupControl();
            lblUyari = new DevExpress.XtraEditors.LabelControl();
            BtnSec = new DevExpress.XtraEditors.SimpleButton();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colSube = new DevExpress.XtraGrid.Columns.GridColumn();
            colCariTuru = new DevExpress.XtraGrid.Columns.GridColumn();
            colCariKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colCariAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colYetkiliKisi = new DevExpress.XtraGrid.Columns.GridColumn();
            colFaturaUnvani = new DevExpress.XtraGrid.Columns.GridColumn();
            colCepTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            colTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            colWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            colIl = new DevExpress.XtraGrid.Columns.GridColumn();
            colIlce = new DevExpress.XtraGrid.Columns.GridColumn();
            colSemt = new DevExpress.XtraGrid.Columns.GridColumn();
            colAdres = new DevExpress.XtraGrid.Columns.GridColumn();
            colVergiDairesi = new DevExpress.XtraGrid.Columns.GridColumn();
            colVergiNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            colAlacak = new DevExpress.XtraGrid.Columns.GridColumn();
            colBorc = new DevExpress.XtraGrid.Columns.GridColumn();
            colBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            colHastaYakini = new DevExpress.XtraGrid.Columns.GridColumn();
            TxtERecete = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)grpMenu).BeginInit();
            grpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtERecete.Properties).BeginInit();
            SuspendLayout();
            // 
            // lblbaslik
            // 
            lblbaslik.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblbaslik.Appearance.Options.UseFont = true;
            lblbaslik.Appearance.Options.UseTextOptions = true;
            lblbaslik.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblbaslik.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblbaslik.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblbaslik.Dock = System.Windows.Forms.DockStyle.Top;
            lblbaslik.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            lblbaslik.Location = new System.Drawing.Point(0, 0);
            lblbaslik.Name = "lblbaslik";
            lblbaslik.Size = new System.Drawing.Size(1164, 49);
            lblbaslik.TabIndex = 8;
            lblbaslik.Text = "Cari Seçim Ekranı";
            // 
            // grpMenu
            // 
            grpMenu.Controls.Add(lblUyari);
            grpMenu.Controls.Add(BtnSec);
            grpMenu.Controls.Add(BtnKapat);
            grpMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            grpMenu.Location = new System.Drawing.Point(0, 515);
            grpMenu.Name = "grpMenu";
            grpMenu.Size = new System.Drawing.Size(1164, 76);
            grpMenu.TabIndex = 9;
            grpMenu.Text = "Menü";
            // 
            // lblUyari
            // 
            lblUyari.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblUyari.Appearance.Image = (System.Drawing.Image)resources.GetObject("lblUyari.Appearance.Image");
            lblUyari.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblUyari.Appearance.Options.UseFont = true;
            lblUyari.Appearance.Options.UseImage = true;
            lblUyari.Appearance.Options.UseImageAlign = true;
            lblUyari.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblUyari.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lblUyari.Location = new System.Drawing.Point(5, 19);
            lblUyari.Name = "lblUyari";
            lblUyari.Size = new System.Drawing.Size(446, 52);
            lblUyari.TabIndex = 1;
            lblUyari.Text = "Çoklu Seçim Yapabilmek için CTRL tuşuna Basarak Seçiminizi Yapınız.";
            lblUyari.Visible = false;
            // 
            // BtnSec
            // 
            BtnSec.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnSec.ImageOptions.ImageIndex = 0;
            BtnSec.Location = new System.Drawing.Point(979, 28);
            BtnSec.Name = "BtnSec";
            BtnSec.Size = new System.Drawing.Size(87, 35);
            BtnSec.TabIndex = 0;
            BtnSec.Text = "Seç";
            BtnSec.Click += BtnSec_Click;
            // 
            // BtnKapat
            // 
            BtnKapat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnKapat.ImageOptions.ImageIndex = 1;
            BtnKapat.Location = new System.Drawing.Point(1072, 28);
            BtnKapat.Name = "BtnKapat";
            BtnKapat.Size = new System.Drawing.Size(87, 35);
            BtnKapat.TabIndex = 1;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(gridControl1);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(0, 49);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1164, 466);
            groupControl1.TabIndex = 10;
            groupControl1.Text = "Cari Seçim Ekranı";
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(2, 20);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1160, 444);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colSube, colCariTuru, colCariKodu, colCariAdi, gridColumn1, colYetkiliKisi, colFaturaUnvani, colCepTelefon, colTelefon, colFax, colEmail, colWeb, colIl, colIlce, colSemt, colAdres, colVergiDairesi, colVergiNo, colAciklama, colAlacak, colBorc, colBakiye, colHastaYakini });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.DoubleClick += gridView1_DoubleClick;
            // 
            // colId
            // 
            colId.FieldName = "Id";
            colId.Name = "colId";
            colId.OptionsColumn.AllowEdit = false;
            colId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colSube
            // 
            colSube.Caption = "Şube";
            colSube.FieldName = "Sube";
            colSube.Name = "colSube";
            colSube.OptionsColumn.AllowEdit = false;
            colSube.Visible = true;
            colSube.VisibleIndex = 0;
            // 
            // colCariTuru
            // 
            colCariTuru.Caption = "Cari Türü";
            colCariTuru.FieldName = "CariTuru";
            colCariTuru.Name = "colCariTuru";
            colCariTuru.OptionsColumn.AllowEdit = false;
            colCariTuru.Visible = true;
            colCariTuru.VisibleIndex = 1;
            // 
            // colCariKodu
            // 
            colCariKodu.Caption = "Cari Kodu";
            colCariKodu.FieldName = "CariKodu";
            colCariKodu.Name = "colCariKodu";
            colCariKodu.OptionsColumn.AllowEdit = false;
            // 
            // colCariAdi
            // 
            colCariAdi.Caption = "Cari Adı";
            colCariAdi.FieldName = "CariAdi";
            colCariAdi.Name = "colCariAdi";
            colCariAdi.OptionsColumn.AllowEdit = false;
            colCariAdi.Visible = true;
            colCariAdi.VisibleIndex = 2;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Cari Soyadı";
            gridColumn1.FieldName = "CariSoyadi";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 3;
            // 
            // colYetkiliKisi
            // 
            colYetkiliKisi.Caption = "Yetkili Kişi";
            colYetkiliKisi.FieldName = "YetkiliKisi";
            colYetkiliKisi.Name = "colYetkiliKisi";
            colYetkiliKisi.OptionsColumn.AllowEdit = false;
            colYetkiliKisi.Visible = true;
            colYetkiliKisi.VisibleIndex = 4;
            // 
            // colFaturaUnvani
            // 
            colFaturaUnvani.Caption = "Fatura Ünvanı";
            colFaturaUnvani.FieldName = "FaturaUnvani";
            colFaturaUnvani.Name = "colFaturaUnvani";
            colFaturaUnvani.OptionsColumn.AllowEdit = false;
            colFaturaUnvani.Visible = true;
            colFaturaUnvani.VisibleIndex = 5;
            // 
            // colCepTelefon
            // 
            colCepTelefon.Caption = "Cep Telefon";
            colCepTelefon.FieldName = "CepTelefon";
            colCepTelefon.Name = "colCepTelefon";
            colCepTelefon.OptionsColumn.AllowEdit = false;
            colCepTelefon.Visible = true;
            colCepTelefon.VisibleIndex = 7;
            // 
            // colTelefon
            // 
            colTelefon.Caption = "Telefon";
            colTelefon.FieldName = "Telefon";
            colTelefon.Name = "colTelefon";
            colTelefon.OptionsColumn.AllowEdit = false;
            // 
            // colFax
            // 
            colFax.Caption = "Fax";
            colFax.FieldName = "Fax";
            colFax.Name = "colFax";
            colFax.OptionsColumn.AllowEdit = false;
            // 
            // colEmail
            // 
            colEmail.Caption = "E-Mail";
            colEmail.FieldName = "Email";
            colEmail.Name = "colEmail";
            colEmail.OptionsColumn.AllowEdit = false;
            // 
            // colWeb
            // 
            colWeb.Caption = "Web";
            colWeb.FieldName = "Web";
            colWeb.Name = "colWeb";
            colWeb.OptionsColumn.AllowEdit = false;
            // 
            // colIl
            // 
            colIl.Caption = "İl";
            colIl.FieldName = "Il";
            colIl.Name = "colIl";
            colIl.OptionsColumn.AllowEdit = false;
            // 
            // colIlce
            // 
            colIlce.Caption = "İlçe";
            colIlce.FieldName = "Ilce";
            colIlce.Name = "colIlce";
            colIlce.OptionsColumn.AllowEdit = false;
            // 
            // colSemt
            // 
            colSemt.Caption = "Semt";
            colSemt.FieldName = "Semt";
            colSemt.Name = "colSemt";
            colSemt.OptionsColumn.AllowEdit = false;
            // 
            // colAdres
            // 
            colAdres.Caption = "Adres";
            colAdres.FieldName = "Adres";
            colAdres.Name = "colAdres";
            colAdres.OptionsColumn.AllowEdit = false;
            // 
            // colVergiDairesi
            // 
            colVergiDairesi.Caption = "Vergi Dairesi";
            colVergiDairesi.FieldName = "VergiDairesi";
            colVergiDairesi.Name = "colVergiDairesi";
            colVergiDairesi.OptionsColumn.AllowEdit = false;
            // 
            // colVergiNo
            // 
            colVergiNo.Caption = "Vergi No";
            colVergiNo.FieldName = "VergiNo";
            colVergiNo.Name = "colVergiNo";
            colVergiNo.OptionsColumn.AllowEdit = false;
            // 
            // colAciklama
            // 
            colAciklama.Caption = "Açıklama";
            colAciklama.FieldName = "Aciklama";
            colAciklama.Name = "colAciklama";
            colAciklama.OptionsColumn.AllowEdit = false;
            colAciklama.Visible = true;
            colAciklama.VisibleIndex = 8;
            // 
            // colAlacak
            // 
            colAlacak.Caption = "Alacak";
            colAlacak.DisplayFormat.FormatString = "C2";
            colAlacak.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAlacak.FieldName = "Alacak";
            colAlacak.Name = "colAlacak";
            colAlacak.OptionsColumn.AllowEdit = false;
            colAlacak.Visible = true;
            colAlacak.VisibleIndex = 9;
            // 
            // colBorc
            // 
            colBorc.Caption = "Borç";
            colBorc.DisplayFormat.FormatString = "C2";
            colBorc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBorc.FieldName = "Borc";
            colBorc.Name = "colBorc";
            colBorc.OptionsColumn.AllowEdit = false;
            colBorc.Visible = true;
            colBorc.VisibleIndex = 10;
            // 
            // colBakiye
            // 
            colBakiye.Caption = "Bakiye";
            colBakiye.DisplayFormat.FormatString = "C2";
            colBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBakiye.FieldName = "Bakiye";
            colBakiye.Name = "colBakiye";
            colBakiye.OptionsColumn.AllowEdit = false;
            colBakiye.Visible = true;
            colBakiye.VisibleIndex = 11;
            // 
            // colHastaYakini
            // 
            colHastaYakini.Caption = "Hasta Yakını";
            colHastaYakini.FieldName = "HastaYakini";
            colHastaYakini.Name = "colHastaYakini";
            colHastaYakini.Visible = true;
            colHastaYakini.VisibleIndex = 6;
            //
            // TxtERecete
            //
            TxtERecete.Location = new System.Drawing.Point(106, 17);
            TxtERecete.Name = "TxtERecete";
            TxtERecete.Size = new System.Drawing.Size(136, 20);
            TxtERecete.TabIndex = 23;
            //
            // labelControl4
            //
            labelControl4.Appearance.BorderColor = System.Drawing.Color.Silver;
            labelControl4.Appearance.Options.UseBorderColor = true;
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl4.Location = new System.Drawing.Point(5, 17);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(95, 20);
            labelControl4.TabIndex = 24;
            labelControl4.Text = "E-Reçete No :";
            // 
            // FrmCariSec
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1164, 591);
            Controls.Add(TxtERecete);
            Controls.Add(labelControl4);
            Controls.Add(groupControl1);
            Controls.Add(lblbaslik);
            Controls.Add(grpMenu);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "FrmCariSec";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Medikal Otomasyon - Cari Seçim Alanı";
            Load += FrmCariSec_Load;
            ((System.ComponentModel.ISupportInitialize)grpMenu).EndInit();
            grpMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtERecete.Properties).EndInit();
            ResumeLayout(false);
        }

        private void SapphireSecimHazirla()
        {
            DalvoTix.Tools.SapphireCariTheme.Upgrade(this);
            CancelButton = BtnKapat;
            var panel = gridControl1.Parent.Parent;
            System.Windows.Forms.Label subtitle;
            var header = DalvoTix.Tools.SapphireStockFlowTheme.Header(
                "Cari Seçimi",
                gridView1.OptionsSelection.MultiSelect
                    ? "Çoklu seçim • Ctrl / Shift ile carileri seçin."
                    : "Tekli seçim • Cari seçip işleminize devam edin.",
                out subtitle);
            panel.Controls.Add(header);
            TxtERecete.AccessibleName = "E-Reçete No (isteğe bağlı)";
            KeyPreview = true;
            KeyDown += (_, e) =>
            {
                if (e.Control && e.KeyCode == System.Windows.Forms.Keys.K)
                {
                    var search = Controls.Find("DepoArama", true).FirstOrDefault();
                    if (search != null)
                    {
                        search.Focus();
                    }

                    e.SuppressKeyPress = true;
                }
            };
        }

        #endregion
        private DevExpress.XtraEditors.LabelControl lblbaslik;
        private DevExpress.XtraEditors.GroupControl grpMenu;
        private DevExpress.XtraEditors.LabelControl lblUyari;
        private DevExpress.XtraEditors.SimpleButton BtnSec;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCariTuru;
        private DevExpress.XtraGrid.Columns.GridColumn colCariKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colCariAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colYetkiliKisi;
        private DevExpress.XtraGrid.Columns.GridColumn colFaturaUnvani;
        private DevExpress.XtraGrid.Columns.GridColumn colCepTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colIl;
        private DevExpress.XtraGrid.Columns.GridColumn colIlce;
        private DevExpress.XtraGrid.Columns.GridColumn colSemt;
        private DevExpress.XtraGrid.Columns.GridColumn colAdres;
        private DevExpress.XtraGrid.Columns.GridColumn colVergiDairesi;
        private DevExpress.XtraGrid.Columns.GridColumn colVergiNo;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colAlacak;
        private DevExpress.XtraGrid.Columns.GridColumn colBorc;
        private DevExpress.XtraGrid.Columns.GridColumn colBakiye;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colHastaYakini;
        private DevExpress.XtraEditors.TextEdit TxtERecete;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn colSube;
    }
}
