namespace DalvoTix.E_Fatura
{
    partial class FrmEFatListele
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
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colUUID = new DevExpress.XtraGrid.Columns.GridColumn();
            colDocumentId = new DevExpress.XtraGrid.Columns.GridColumn();
            colTargetTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            DateBas = new DevExpress.XtraEditors.DateEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            DateBit = new DevExpress.XtraEditors.DateEdit();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            ChkEFatGelen = new System.Windows.Forms.RadioButton();
            ChkEFatGiden = new System.Windows.Forms.RadioButton();
            ChkGidenEArsiv = new System.Windows.Forms.RadioButton();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            ChkFatTarih = new System.Windows.Forms.RadioButton();
            ChkOlusTarihi = new System.Windows.Forms.RadioButton();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            TxtEttn = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            txtFatNo = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            TxtFirmaAdi = new DevExpress.XtraEditors.TextEdit();
            LblBaslik = new DevExpress.XtraEditors.LabelControl();
            GrupMenu = new DevExpress.XtraEditors.GroupControl();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            BtnDetay = new DevExpress.XtraEditors.SimpleButton();
            BtnXml = new DevExpress.XtraEditors.SimpleButton();
            BtnHtml = new DevExpress.XtraEditors.SimpleButton();
            BtnPdf = new DevExpress.XtraEditors.SimpleButton();
            BtnListele = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DateBas.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DateBas.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DateBit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DateBit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtEttn.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFatNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFirmaAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GrupMenu).BeginInit();
            GrupMenu.SuspendLayout();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.MainView = gridView1;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 180);
            gridControl1.Size = new System.Drawing.Size(900, 280);
            gridControl1.TabIndex = 2;
            gridControl1.Name = "gridControl1";
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colUUID, colDocumentId, colTargetTitle, colIssueDate });
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.Name = "gridView1";
            gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
            // 
            // colUUID
            // 
            colUUID.Caption = "ETTN";
            colUUID.FieldName = "UUID";
            colUUID.Visible = true;
            colUUID.VisibleIndex = 0;
            colUUID.Name = "colUUID";
            // 
            // colDocumentId
            // 
            colDocumentId.Caption = "Fatura No";
            colDocumentId.FieldName = "DocumentId";
            colDocumentId.Visible = true;
            colDocumentId.VisibleIndex = 1;
            colDocumentId.Name = "colDocumentId";
            // 
            // colTargetTitle
            // 
            colTargetTitle.Caption = "Firma";
            colTargetTitle.FieldName = "TargetTitle";
            colTargetTitle.Visible = true;
            colTargetTitle.VisibleIndex = 2;
            colTargetTitle.Name = "colTargetTitle";
            // 
            // colIssueDate
            // 
            colIssueDate.Caption = "Fatura Tarihi";
            colIssueDate.FieldName = "IssueDate";
            colIssueDate.Visible = true;
            colIssueDate.VisibleIndex = 3;
            colIssueDate.Name = "colIssueDate";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(DateBas);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(DateBit);
            groupControl1.Controls.Add(groupControl2);
            groupControl1.Controls.Add(groupControl3);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(TxtEttn);
            groupControl1.Controls.Add(labelControl4);
            groupControl1.Controls.Add(txtFatNo);
            groupControl1.Controls.Add(labelControl5);
            groupControl1.Controls.Add(TxtFirmaAdi);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 50);
            groupControl1.Size = new System.Drawing.Size(900, 130);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "Filtre";
            groupControl1.Name = "groupControl1";
            // 
            // labelControl1
            // 
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.Location = new System.Drawing.Point(8, 30);
            labelControl1.Size = new System.Drawing.Size(90, 22);
            labelControl1.TabIndex = 20;
            labelControl1.Text = "Başlangıç :";
            labelControl1.Name = "labelControl1";
            // 
            // DateBas
            // 
            DateBas.EditValue = null;
            DateBas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DateBas.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DateBas.Location = new System.Drawing.Point(103, 30);
            DateBas.Size = new System.Drawing.Size(150, 22);
            DateBas.TabIndex = 0;
            DateBas.Name = "DateBas";
            // 
            // labelControl2
            // 
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl2.Location = new System.Drawing.Point(8, 60);
            labelControl2.Size = new System.Drawing.Size(90, 22);
            labelControl2.TabIndex = 21;
            labelControl2.Text = "Bitiş :";
            labelControl2.Name = "labelControl2";
            // 
            // DateBit
            // 
            DateBit.EditValue = null;
            DateBit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DateBit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DateBit.Location = new System.Drawing.Point(103, 60);
            DateBit.Size = new System.Drawing.Size(150, 22);
            DateBit.TabIndex = 1;
            DateBit.Name = "DateBit";
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(ChkEFatGelen);
            groupControl2.Controls.Add(ChkEFatGiden);
            groupControl2.Controls.Add(ChkGidenEArsiv);
            groupControl2.Location = new System.Drawing.Point(270, 26);
            groupControl2.ShowCaption = false;
            groupControl2.Size = new System.Drawing.Size(390, 33);
            groupControl2.TabIndex = 2;
            groupControl2.Text = "groupControl2";
            groupControl2.Name = "groupControl2";
            // 
            // ChkEFatGelen
            // 
            ChkEFatGelen.AutoSize = true;
            ChkEFatGelen.Checked = true;
            ChkEFatGelen.TabStop = true;
            ChkEFatGelen.Location = new System.Drawing.Point(6, 6);
            ChkEFatGelen.Size = new System.Drawing.Size(120, 21);
            ChkEFatGelen.TabIndex = 0;
            ChkEFatGelen.Text = "Gelen E-Fatura";
            ChkEFatGelen.UseVisualStyleBackColor = true;
            ChkEFatGelen.Name = "ChkEFatGelen";
            // 
            // ChkEFatGiden
            // 
            ChkEFatGiden.AutoSize = true;
            ChkEFatGiden.Location = new System.Drawing.Point(132, 6);
            ChkEFatGiden.Size = new System.Drawing.Size(120, 21);
            ChkEFatGiden.TabIndex = 1;
            ChkEFatGiden.Text = "Giden E-Fatura";
            ChkEFatGiden.UseVisualStyleBackColor = true;
            ChkEFatGiden.Name = "ChkEFatGiden";
            // 
            // ChkGidenEArsiv
            // 
            ChkGidenEArsiv.AutoSize = true;
            ChkGidenEArsiv.Location = new System.Drawing.Point(258, 6);
            ChkGidenEArsiv.Size = new System.Drawing.Size(120, 21);
            ChkGidenEArsiv.TabIndex = 2;
            ChkGidenEArsiv.Text = "Giden E-Arşiv";
            ChkGidenEArsiv.UseVisualStyleBackColor = true;
            ChkGidenEArsiv.Name = "ChkGidenEArsiv";
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(ChkFatTarih);
            groupControl3.Controls.Add(ChkOlusTarihi);
            groupControl3.Location = new System.Drawing.Point(270, 60);
            groupControl3.ShowCaption = false;
            groupControl3.Size = new System.Drawing.Size(390, 33);
            groupControl3.TabIndex = 3;
            groupControl3.Text = "groupControl3";
            groupControl3.Name = "groupControl3";
            // 
            // ChkFatTarih
            // 
            ChkFatTarih.AutoSize = true;
            ChkFatTarih.Checked = true;
            ChkFatTarih.TabStop = true;
            ChkFatTarih.Location = new System.Drawing.Point(6, 6);
            ChkFatTarih.Size = new System.Drawing.Size(120, 21);
            ChkFatTarih.TabIndex = 0;
            ChkFatTarih.Text = "Fatura Tarihi";
            ChkFatTarih.UseVisualStyleBackColor = true;
            ChkFatTarih.Name = "ChkFatTarih";
            // 
            // ChkOlusTarihi
            // 
            ChkOlusTarihi.AutoSize = true;
            ChkOlusTarihi.Location = new System.Drawing.Point(132, 6);
            ChkOlusTarihi.Size = new System.Drawing.Size(120, 21);
            ChkOlusTarihi.TabIndex = 1;
            ChkOlusTarihi.Text = "Oluşturma Tarihi";
            ChkOlusTarihi.UseVisualStyleBackColor = true;
            ChkOlusTarihi.Name = "ChkOlusTarihi";
            // 
            // labelControl3
            // 
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl3.Location = new System.Drawing.Point(8, 96);
            labelControl3.Size = new System.Drawing.Size(90, 22);
            labelControl3.TabIndex = 22;
            labelControl3.Text = "ETTN :";
            labelControl3.Name = "labelControl3";
            // 
            // TxtEttn
            // 
            TxtEttn.Location = new System.Drawing.Point(103, 96);
            TxtEttn.Size = new System.Drawing.Size(260, 22);
            TxtEttn.TabIndex = 4;
            TxtEttn.Properties.ReadOnly = true;
            TxtEttn.Name = "TxtEttn";
            // 
            // labelControl4
            // 
            labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl4.Location = new System.Drawing.Point(370, 96);
            labelControl4.Size = new System.Drawing.Size(70, 22);
            labelControl4.TabIndex = 23;
            labelControl4.Text = "Fatura No :";
            labelControl4.Name = "labelControl4";
            // 
            // txtFatNo
            // 
            txtFatNo.Location = new System.Drawing.Point(445, 96);
            txtFatNo.Size = new System.Drawing.Size(150, 22);
            txtFatNo.TabIndex = 5;
            txtFatNo.Properties.ReadOnly = true;
            txtFatNo.Name = "txtFatNo";
            // 
            // labelControl5
            // 
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl5.Location = new System.Drawing.Point(600, 96);
            labelControl5.Size = new System.Drawing.Size(50, 22);
            labelControl5.TabIndex = 24;
            labelControl5.Text = "Firma :";
            labelControl5.Name = "labelControl5";
            // 
            // TxtFirmaAdi
            // 
            TxtFirmaAdi.Location = new System.Drawing.Point(655, 96);
            TxtFirmaAdi.Size = new System.Drawing.Size(235, 22);
            TxtFirmaAdi.TabIndex = 6;
            TxtFirmaAdi.Properties.ReadOnly = true;
            TxtFirmaAdi.Name = "TxtFirmaAdi";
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
            LblBaslik.Size = new System.Drawing.Size(900, 50);
            LblBaslik.TabIndex = 0;
            LblBaslik.Text = "Hızlı Bilişim Fatura Listesi";
            LblBaslik.Name = "LblBaslik";
            // 
            // GrupMenu
            // 
            GrupMenu.Controls.Add(BtnKapat);
            GrupMenu.Controls.Add(BtnDetay);
            GrupMenu.Controls.Add(BtnXml);
            GrupMenu.Controls.Add(BtnHtml);
            GrupMenu.Controls.Add(BtnPdf);
            GrupMenu.Controls.Add(BtnListele);
            GrupMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            GrupMenu.Location = new System.Drawing.Point(0, 460);
            GrupMenu.Size = new System.Drawing.Size(900, 63);
            GrupMenu.TabIndex = 90;
            GrupMenu.Text = "Menü";
            GrupMenu.Name = "GrupMenu";
            // 
            // BtnKapat
            // 
            BtnKapat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnKapat.Location = new System.Drawing.Point(808, 23);
            BtnKapat.Size = new System.Drawing.Size(87, 35);
            BtnKapat.TabIndex = 6;
            BtnKapat.Text = "Kapat";
            BtnKapat.Name = "BtnKapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // BtnDetay
            // 
            BtnDetay.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnDetay.Location = new System.Drawing.Point(715, 23);
            BtnDetay.Size = new System.Drawing.Size(87, 35);
            BtnDetay.TabIndex = 5;
            BtnDetay.Text = "Kontör\r\nDetayı";
            BtnDetay.Name = "BtnDetay";
            BtnDetay.Click += BtnDetay_Click;
            // 
            // BtnXml
            // 
            BtnXml.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnXml.Location = new System.Drawing.Point(622, 23);
            BtnXml.Size = new System.Drawing.Size(87, 35);
            BtnXml.TabIndex = 4;
            BtnXml.Text = "XML\r\nKaydet";
            BtnXml.Name = "BtnXml";
            BtnXml.Click += BtnXml_Click;
            // 
            // BtnHtml
            // 
            BtnHtml.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnHtml.Location = new System.Drawing.Point(529, 23);
            BtnHtml.Size = new System.Drawing.Size(87, 35);
            BtnHtml.TabIndex = 3;
            BtnHtml.Text = "HTML\r\nGörüntüle";
            BtnHtml.Name = "BtnHtml";
            BtnHtml.Click += BtnHtml_Click;
            // 
            // BtnPdf
            // 
            BtnPdf.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnPdf.Location = new System.Drawing.Point(436, 23);
            BtnPdf.Size = new System.Drawing.Size(87, 35);
            BtnPdf.TabIndex = 2;
            BtnPdf.Text = "PDF\r\nGörüntüle";
            BtnPdf.Name = "BtnPdf";
            BtnPdf.Click += BtnPdf_Click;
            // 
            // BtnListele
            // 
            BtnListele.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnListele.Location = new System.Drawing.Point(343, 23);
            BtnListele.Size = new System.Drawing.Size(87, 35);
            BtnListele.TabIndex = 1;
            BtnListele.Text = "Listele";
            BtnListele.Name = "BtnListele";
            BtnListele.Click += BtnListele_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 523);
            Text = "Medikal Otomasyon - Hızlı Bilişim Fatura Listesi";
            Controls.Add(gridControl1);
            Controls.Add(groupControl1);
            Controls.Add(LblBaslik);
            Controls.Add(GrupMenu);
            Name = "FrmEFatListele";
            Load += FrmEFatListele_Load;
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DateBas.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DateBas.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DateBit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DateBit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TxtEttn.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFatNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFirmaAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)GrupMenu).EndInit();
            GrupMenu.ResumeLayout(false);
            ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colUUID;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentId;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueDate;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit DateBas;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit DateBit;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.RadioButton ChkEFatGelen;
        private System.Windows.Forms.RadioButton ChkEFatGiden;
        private System.Windows.Forms.RadioButton ChkGidenEArsiv;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.RadioButton ChkFatTarih;
        private System.Windows.Forms.RadioButton ChkOlusTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit TxtEttn;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtFatNo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit TxtFirmaAdi;
        private DevExpress.XtraEditors.LabelControl LblBaslik;
        private DevExpress.XtraEditors.GroupControl GrupMenu;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.SimpleButton BtnDetay;
        private DevExpress.XtraEditors.SimpleButton BtnXml;
        private DevExpress.XtraEditors.SimpleButton BtnHtml;
        private DevExpress.XtraEditors.SimpleButton BtnPdf;
        private DevExpress.XtraEditors.SimpleButton BtnListele;
    }
}
