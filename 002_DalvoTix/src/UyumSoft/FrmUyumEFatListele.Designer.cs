namespace DalvoTix.UyumSoft
{
    partial class FrmUyumEFatListele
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUyumEFatListele));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.TxtFirmaAdi = new DevExpress.XtraEditors.TextEdit();
            this.TxtSonuc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.ChkEFatGelen = new System.Windows.Forms.RadioButton();
            this.ChkGidenEArsiv = new System.Windows.Forms.RadioButton();
            this.ChkEFatGiden = new System.Windows.Forms.RadioButton();
            this.DateBas = new DevExpress.XtraEditors.DateEdit();
            this.DateBit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.GrupMenu = new DevExpress.XtraEditors.GroupControl();
            this.BtnEİptal = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.BtnPdf = new DevExpress.XtraEditors.SimpleButton();
            this.BtnRed = new DevExpress.XtraEditors.SimpleButton();
            this.BtnFatKabul = new DevExpress.XtraEditors.SimpleButton();
            this.BtnXml = new DevExpress.XtraEditors.SimpleButton();
            this.BtnListele = new DevExpress.XtraEditors.SimpleButton();
            this.LblBaslik = new DevExpress.XtraEditors.LabelControl();
            this.TxtEttn = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFatNo = new DevExpress.XtraEditors.TextEdit();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTargetTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTargetIdentifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnvelopeExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfileId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayableAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFirmaAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSonuc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateBas.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).BeginInit();
            this.GrupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEttn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFatNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.TxtFirmaAdi);
            this.groupControl1.Controls.Add(this.TxtSonuc);
            this.groupControl1.Controls.Add(this.labelControl22);
            this.groupControl1.Controls.Add(this.labelControl21);
            this.groupControl1.Controls.Add(this.groupControl3);
            this.groupControl1.Controls.Add(this.DateBas);
            this.groupControl1.Controls.Add(this.DateBit);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 49);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1025, 80);
            this.groupControl1.TabIndex = 39;
            this.groupControl1.Text = "Genel Bilgiler";
            // 
            // TxtFirmaAdi
            // 
            this.TxtFirmaAdi.Location = new System.Drawing.Point(296, 26);
            this.TxtFirmaAdi.Name = "TxtFirmaAdi";
            this.TxtFirmaAdi.Properties.ReadOnly = true;
            this.TxtFirmaAdi.Size = new System.Drawing.Size(332, 20);
            this.TxtFirmaAdi.TabIndex = 74;
            // 
            // TxtSonuc
            // 
            this.TxtSonuc.Location = new System.Drawing.Point(296, 52);
            this.TxtSonuc.Name = "TxtSonuc";
            this.TxtSonuc.Properties.ReadOnly = true;
            this.TxtSonuc.Size = new System.Drawing.Size(332, 20);
            this.TxtSonuc.TabIndex = 75;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl22.Appearance.Options.UseBorderColor = true;
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl22.Location = new System.Drawing.Point(215, 26);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(75, 20);
            this.labelControl22.TabIndex = 73;
            this.labelControl22.Text = "Firma Adı :";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl21.Appearance.Options.UseBorderColor = true;
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl21.Location = new System.Drawing.Point(215, 51);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(75, 20);
            this.labelControl21.TabIndex = 72;
            this.labelControl21.Text = "Sonuç :";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.ChkEFatGelen);
            this.groupControl3.Controls.Add(this.ChkGidenEArsiv);
            this.groupControl3.Controls.Add(this.ChkEFatGiden);
            this.groupControl3.Location = new System.Drawing.Point(5, 23);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new System.Drawing.Size(204, 51);
            this.groupControl3.TabIndex = 71;
            this.groupControl3.Text = "groupControl3";
            // 
            // ChkEFatGelen
            // 
            this.ChkEFatGelen.AutoSize = true;
            this.ChkEFatGelen.Checked = true;
            this.ChkEFatGelen.Location = new System.Drawing.Point(5, 5);
            this.ChkEFatGelen.Name = "ChkEFatGelen";
            this.ChkEFatGelen.Size = new System.Drawing.Size(97, 17);
            this.ChkEFatGelen.TabIndex = 0;
            this.ChkEFatGelen.TabStop = true;
            this.ChkEFatGelen.Text = "Gelen E-Fatura";
            this.ChkEFatGelen.UseVisualStyleBackColor = true;
            // 
            // ChkGidenEArsiv
            // 
            this.ChkGidenEArsiv.AutoSize = true;
            this.ChkGidenEArsiv.Location = new System.Drawing.Point(108, 5);
            this.ChkGidenEArsiv.Name = "ChkGidenEArsiv";
            this.ChkGidenEArsiv.Size = new System.Drawing.Size(89, 17);
            this.ChkGidenEArsiv.TabIndex = 2;
            this.ChkGidenEArsiv.Text = "Giden E-Arşiv";
            this.ChkGidenEArsiv.UseVisualStyleBackColor = true;
            // 
            // ChkEFatGiden
            // 
            this.ChkEFatGiden.AutoSize = true;
            this.ChkEFatGiden.Location = new System.Drawing.Point(5, 27);
            this.ChkEFatGiden.Name = "ChkEFatGiden";
            this.ChkEFatGiden.Size = new System.Drawing.Size(97, 17);
            this.ChkEFatGiden.TabIndex = 1;
            this.ChkEFatGiden.Text = "Giden E-Fatura";
            this.ChkEFatGiden.UseVisualStyleBackColor = true;
            // 
            // DateBas
            // 
            this.DateBas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DateBas.EditValue = null;
            this.DateBas.Location = new System.Drawing.Point(896, 26);
            this.DateBas.Name = "DateBas";
            this.DateBas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateBas.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateBas.Properties.Mask.EditMask = "D";
            this.DateBas.Size = new System.Drawing.Size(117, 20);
            this.DateBas.TabIndex = 0;
            // 
            // DateBit
            // 
            this.DateBit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DateBit.EditValue = null;
            this.DateBit.Location = new System.Drawing.Point(896, 52);
            this.DateBit.Name = "DateBit";
            this.DateBit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateBit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateBit.Properties.Mask.EditMask = "D";
            this.DateBit.Size = new System.Drawing.Size(117, 20);
            this.DateBit.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl3.Appearance.Options.UseBorderColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(804, 52);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(86, 20);
            this.labelControl3.TabIndex = 58;
            this.labelControl3.Text = "Bitiş Tarihi :";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl2.Appearance.Options.UseBorderColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(804, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(86, 20);
            this.labelControl2.TabIndex = 58;
            this.labelControl2.Text = "Başlama Tarihi :";
            // 
            // GrupMenu
            // 
            this.GrupMenu.Controls.Add(this.BtnEİptal);
            this.GrupMenu.Controls.Add(this.BtnKapat);
            this.GrupMenu.Controls.Add(this.BtnPdf);
            this.GrupMenu.Controls.Add(this.BtnRed);
            this.GrupMenu.Controls.Add(this.BtnFatKabul);
            this.GrupMenu.Controls.Add(this.BtnXml);
            this.GrupMenu.Controls.Add(this.BtnListele);
            this.GrupMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GrupMenu.Location = new System.Drawing.Point(0, 571);
            this.GrupMenu.Name = "GrupMenu";
            this.GrupMenu.Size = new System.Drawing.Size(1025, 68);
            this.GrupMenu.TabIndex = 38;
            this.GrupMenu.Text = "Menü";
            // 
            // BtnEİptal
            // 
            this.BtnEİptal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnEİptal.ImageOptions.ImageIndex = 0;
            this.BtnEİptal.Location = new System.Drawing.Point(375, 28);
            this.BtnEİptal.Name = "BtnEİptal";
            this.BtnEİptal.Size = new System.Drawing.Size(87, 35);
            this.BtnEİptal.TabIndex = 0;
            this.BtnEİptal.Text = "E-Arşiv\r\nİptal";
            this.BtnEİptal.Click += new System.EventHandler(this.BtnEİptal_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKapat.ImageOptions.ImageIndex = 1;
            this.BtnKapat.Location = new System.Drawing.Point(933, 28);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(87, 35);
            this.BtnKapat.TabIndex = 8;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // BtnPdf
            // 
            this.BtnPdf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPdf.ImageOptions.ImageIndex = 0;
            this.BtnPdf.Location = new System.Drawing.Point(747, 28);
            this.BtnPdf.Name = "BtnPdf";
            this.BtnPdf.Size = new System.Drawing.Size(87, 35);
            this.BtnPdf.TabIndex = 3;
            this.BtnPdf.Text = "Pdf Görüntüle";
            this.BtnPdf.Click += new System.EventHandler(this.BtnPdf_Click);
            // 
            // BtnRed
            // 
            this.BtnRed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnRed.ImageOptions.ImageIndex = 0;
            this.BtnRed.Location = new System.Drawing.Point(468, 28);
            this.BtnRed.Name = "BtnRed";
            this.BtnRed.Size = new System.Drawing.Size(87, 35);
            this.BtnRed.TabIndex = 4;
            this.BtnRed.Text = "Fatura RED";
            this.BtnRed.Click += new System.EventHandler(this.BtnRed_Click);
            // 
            // BtnFatKabul
            // 
            this.BtnFatKabul.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnFatKabul.ImageOptions.ImageIndex = 0;
            this.BtnFatKabul.Location = new System.Drawing.Point(561, 28);
            this.BtnFatKabul.Name = "BtnFatKabul";
            this.BtnFatKabul.Size = new System.Drawing.Size(87, 35);
            this.BtnFatKabul.TabIndex = 4;
            this.BtnFatKabul.Text = "Fatura KABUL";
            this.BtnFatKabul.Click += new System.EventHandler(this.BtnFatKabul_Click);
            // 
            // BtnXml
            // 
            this.BtnXml.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnXml.ImageOptions.ImageIndex = 0;
            this.BtnXml.Location = new System.Drawing.Point(654, 28);
            this.BtnXml.Name = "BtnXml";
            this.BtnXml.Size = new System.Drawing.Size(87, 35);
            this.BtnXml.TabIndex = 4;
            this.BtnXml.Text = "XML İndir";
            this.BtnXml.Click += new System.EventHandler(this.BtnXml_Click);
            // 
            // BtnListele
            // 
            this.BtnListele.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnListele.ImageOptions.ImageIndex = 0;
            this.BtnListele.Location = new System.Drawing.Point(840, 28);
            this.BtnListele.Name = "BtnListele";
            this.BtnListele.Size = new System.Drawing.Size(87, 35);
            this.BtnListele.TabIndex = 7;
            this.BtnListele.Text = "Listele";
            this.BtnListele.Click += new System.EventHandler(this.BtnListele_Click);
            // 
            // LblBaslik
            // 
            this.LblBaslik.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LblBaslik.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblBaslik.Appearance.Options.UseFont = true;
            this.LblBaslik.Appearance.Options.UseImageAlign = true;
            this.LblBaslik.Appearance.Options.UseImageList = true;
            this.LblBaslik.Appearance.Options.UseTextOptions = true;
            this.LblBaslik.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LblBaslik.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblBaslik.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LblBaslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblBaslik.Location = new System.Drawing.Point(0, 0);
            this.LblBaslik.Name = "LblBaslik";
            this.LblBaslik.Size = new System.Drawing.Size(1025, 49);
            this.LblBaslik.TabIndex = 37;
            this.LblBaslik.Text = "Fatura Listele ve E-Arşiv İptal";
            // 
            // TxtEttn
            // 
            this.TxtEttn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtEttn.Location = new System.Drawing.Point(896, 12);
            this.TxtEttn.Name = "TxtEttn";
            this.TxtEttn.Properties.ReadOnly = true;
            this.TxtEttn.Size = new System.Drawing.Size(125, 20);
            this.TxtEttn.TabIndex = 69;
            this.TxtEttn.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl1.Appearance.Options.UseBorderColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(815, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 20);
            this.labelControl1.TabIndex = 68;
            this.labelControl1.Text = "ETTN Kodu :";
            this.labelControl1.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl4.Appearance.Options.UseBorderColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(607, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(75, 20);
            this.labelControl4.TabIndex = 68;
            this.labelControl4.Text = "Fatura No :";
            this.labelControl4.Visible = false;
            // 
            // TxtFatNo
            // 
            this.TxtFatNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtFatNo.Location = new System.Drawing.Point(688, 12);
            this.TxtFatNo.Name = "TxtFatNo";
            this.TxtFatNo.Properties.ReadOnly = true;
            this.TxtFatNo.Size = new System.Drawing.Size(125, 20);
            this.TxtFatNo.TabIndex = 69;
            this.TxtFatNo.Visible = false;
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.dropDownButton1.Location = new System.Drawing.Point(5, 5);
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Size = new System.Drawing.Size(122, 34);
            this.dropDownButton1.TabIndex = 70;
            this.dropDownButton1.Text = "Raporlar";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 129);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1025, 442);
            this.gridControl1.TabIndex = 71;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUUID,
            this.colTargetTitle,
            this.colTargetIdentifier,
            this.colStatusExp,
            this.colEnvelopeExp,
            this.colDocumentTypeCode,
            this.colIssueDate,
            this.colCreatedDate,
            this.colCancelDate,
            this.colDocumentId,
            this.colProfileId,
            this.colTaxTotal,
            this.colPayableAmount});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colUUID
            // 
            this.colUUID.Caption = "UUID";
            this.colUUID.FieldName = "DocumentId";
            this.colUUID.Name = "colUUID";
            this.colUUID.OptionsColumn.AllowEdit = false;
            // 
            // colTargetTitle
            // 
            this.colTargetTitle.Caption = "Firma Adı";
            this.colTargetTitle.FieldName = "TargetTitle";
            this.colTargetTitle.Name = "colTargetTitle";
            this.colTargetTitle.OptionsColumn.AllowEdit = false;
            this.colTargetTitle.Visible = true;
            this.colTargetTitle.VisibleIndex = 0;
            // 
            // colTargetIdentifier
            // 
            this.colTargetIdentifier.Caption = "Vergi /T.C No";
            this.colTargetIdentifier.FieldName = "TargetTcknVkn";
            this.colTargetIdentifier.Name = "colTargetIdentifier";
            this.colTargetIdentifier.OptionsColumn.AllowEdit = false;
            this.colTargetIdentifier.Visible = true;
            this.colTargetIdentifier.VisibleIndex = 1;
            // 
            // colStatusExp
            // 
            this.colStatusExp.Caption = "Durum";
            this.colStatusExp.FieldName = "Status";
            this.colStatusExp.Name = "colStatusExp";
            this.colStatusExp.OptionsColumn.AllowEdit = false;
            this.colStatusExp.Visible = true;
            this.colStatusExp.VisibleIndex = 8;
            // 
            // colEnvelopeExp
            // 
            this.colEnvelopeExp.Caption = "Zarf Durumu";
            this.colEnvelopeExp.FieldName = "EnvelopeStatus";
            this.colEnvelopeExp.Name = "colEnvelopeExp";
            this.colEnvelopeExp.OptionsColumn.AllowEdit = false;
            this.colEnvelopeExp.Visible = true;
            this.colEnvelopeExp.VisibleIndex = 9;
            // 
            // colDocumentTypeCode
            // 
            this.colDocumentTypeCode.Caption = "Belge Türü kodu";
            this.colDocumentTypeCode.FieldName = "Type";
            this.colDocumentTypeCode.Name = "colDocumentTypeCode";
            this.colDocumentTypeCode.OptionsColumn.AllowEdit = false;
            // 
            // colIssueDate
            // 
            this.colIssueDate.Caption = "Fatura Tarihi";
            this.colIssueDate.DisplayFormat.FormatString = "d";
            this.colIssueDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colIssueDate.FieldName = "ExecutionDate";
            this.colIssueDate.Name = "colIssueDate";
            this.colIssueDate.OptionsColumn.AllowEdit = false;
            this.colIssueDate.Visible = true;
            this.colIssueDate.VisibleIndex = 4;
            // 
            // colCreatedDate
            // 
            this.colCreatedDate.Caption = "Oluşturma Tarihi";
            this.colCreatedDate.DisplayFormat.FormatString = "d";
            this.colCreatedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreatedDate.FieldName = "CreateDateUtc";
            this.colCreatedDate.Name = "colCreatedDate";
            this.colCreatedDate.OptionsColumn.AllowEdit = false;
            this.colCreatedDate.Visible = true;
            this.colCreatedDate.VisibleIndex = 5;
            // 
            // colCancelDate
            // 
            this.colCancelDate.Caption = "İptal Tarihi";
            this.colCancelDate.DisplayFormat.FormatString = "d";
            this.colCancelDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCancelDate.Name = "colCancelDate";
            this.colCancelDate.OptionsColumn.AllowEdit = false;
            // 
            // colDocumentId
            // 
            this.colDocumentId.Caption = "Fatura No";
            this.colDocumentId.FieldName = "InvoiceId";
            this.colDocumentId.Name = "colDocumentId";
            this.colDocumentId.OptionsColumn.AllowEdit = false;
            this.colDocumentId.Visible = true;
            this.colDocumentId.VisibleIndex = 3;
            // 
            // colProfileId
            // 
            this.colProfileId.Caption = "Senaryo Türü";
            this.colProfileId.FieldName = "Type";
            this.colProfileId.Name = "colProfileId";
            this.colProfileId.OptionsColumn.AllowEdit = false;
            this.colProfileId.Visible = true;
            this.colProfileId.VisibleIndex = 2;
            // 
            // colTaxTotal
            // 
            this.colTaxTotal.Caption = "Kdv Tutar";
            this.colTaxTotal.DisplayFormat.FormatString = "C2";
            this.colTaxTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTaxTotal.FieldName = "TaxTotal";
            this.colTaxTotal.Name = "colTaxTotal";
            this.colTaxTotal.OptionsColumn.AllowEdit = false;
            this.colTaxTotal.Visible = true;
            this.colTaxTotal.VisibleIndex = 6;
            // 
            // colPayableAmount
            // 
            this.colPayableAmount.Caption = "Genel Tutar";
            this.colPayableAmount.DisplayFormat.FormatString = "C2";
            this.colPayableAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayableAmount.FieldName = "PayableAmount";
            this.colPayableAmount.Name = "colPayableAmount";
            this.colPayableAmount.OptionsColumn.AllowEdit = false;
            this.colPayableAmount.Visible = true;
            this.colPayableAmount.VisibleIndex = 7;
            // 
            // FrmUyumEFatListele
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1025, 639);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.dropDownButton1);
            this.Controls.Add(this.TxtFatNo);
            this.Controls.Add(this.TxtEttn);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.GrupMenu);
            this.Controls.Add(this.LblBaslik);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUyumEFatListele";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Medikal Otomasyon - UyumSoft Fatura Listele ve E-Arşiv İptal";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFirmaAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSonuc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateBas.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).EndInit();
            this.GrupMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtEttn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFatNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit DateBas;
        private DevExpress.XtraEditors.DateEdit DateBit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl GrupMenu;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.SimpleButton BtnListele;
        private DevExpress.XtraEditors.LabelControl LblBaslik;
        private System.Windows.Forms.RadioButton ChkEFatGiden;
        private System.Windows.Forms.RadioButton ChkEFatGelen;
        private System.Windows.Forms.RadioButton ChkGidenEArsiv;
        private DevExpress.XtraEditors.SimpleButton BtnPdf;
        private DevExpress.XtraEditors.SimpleButton BtnXml;
        private DevExpress.XtraEditors.TextEdit TxtEttn;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit TxtFatNo;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SimpleButton BtnEİptal;
        private DevExpress.XtraEditors.TextEdit TxtFirmaAdi;
        private DevExpress.XtraEditors.TextEdit TxtSonuc;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.SimpleButton BtnRed;
        private DevExpress.XtraEditors.SimpleButton BtnFatKabul;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colUUID;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetIdentifier;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusExp;
        private DevExpress.XtraGrid.Columns.GridColumn colEnvelopeExp;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentId;
        private DevExpress.XtraGrid.Columns.GridColumn colProfileId;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colPayableAmount;
    }
}
