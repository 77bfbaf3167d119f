namespace DalvoTix.KolaySoft
{
    partial class FrmKolayEFatGibSorgula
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCariAdi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtSonuc = new DevExpress.XtraEditors.TextEdit();
            this.BtnSorgula = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdentifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstCreationTime = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCariAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSonuc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.TxtCariAdi);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.TxtSonuc);
            this.groupControl1.Controls.Add(this.BtnSorgula);
            this.groupControl1.Controls.Add(this.BtnKapat);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(760, 100);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "KolaySoft GİB Mükellef Sorgulama";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "VKN / T.C. Kimlik No :";
            // 
            // TxtCariAdi
            // 
            this.TxtCariAdi.Location = new System.Drawing.Point(128, 33);
            this.TxtCariAdi.Name = "TxtCariAdi";
            this.TxtCariAdi.Properties.MaxLength = 11;
            this.TxtCariAdi.Size = new System.Drawing.Size(200, 20);
            this.TxtCariAdi.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 66);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(110, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Sonuç :";
            // 
            // TxtSonuc
            // 
            this.TxtSonuc.Location = new System.Drawing.Point(128, 63);
            this.TxtSonuc.Name = "TxtSonuc";
            this.TxtSonuc.Properties.ReadOnly = true;
            this.TxtSonuc.Size = new System.Drawing.Size(420, 20);
            this.TxtSonuc.TabIndex = 3;
            // 
            // BtnSorgula
            // 
            this.BtnSorgula.Location = new System.Drawing.Point(568, 30);
            this.BtnSorgula.Name = "BtnSorgula";
            this.BtnSorgula.Size = new System.Drawing.Size(87, 35);
            this.BtnSorgula.TabIndex = 4;
            this.BtnSorgula.Text = "Sorgula";
            this.BtnSorgula.Click += new System.EventHandler(this.BtnSorgula_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Location = new System.Drawing.Point(661, 30);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(87, 35);
            this.BtnKapat.TabIndex = 5;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 100);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(760, 320);
            this.gridControl1.TabIndex = 6;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdentifier, this.colTitle, this.colAlias, this.colType, this.colFirstCreationTime});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colIdentifier
            // 
            this.colIdentifier.Caption = "VKN / TCKN";
            this.colIdentifier.FieldName = "identifier";
            this.colIdentifier.Name = "colIdentifier";
            this.colIdentifier.Visible = true;
            this.colIdentifier.VisibleIndex = 0;
            // 
            // colTitle
            // 
            this.colTitle.Caption = "Unvan";
            this.colTitle.FieldName = "title";
            this.colTitle.Name = "colTitle";
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 1;
            // 
            // colAlias
            // 
            this.colAlias.Caption = "Posta Kutusu Etiketi";
            this.colAlias.FieldName = "alias";
            this.colAlias.Name = "colAlias";
            this.colAlias.Visible = true;
            this.colAlias.VisibleIndex = 2;
            // 
            // colType
            // 
            this.colType.Caption = "Tür";
            this.colType.FieldName = "type";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 3;
            // 
            // colFirstCreationTime
            // 
            this.colFirstCreationTime.Caption = "İlk Kayıt Tarihi";
            this.colFirstCreationTime.FieldName = "firstCreationTime";
            this.colFirstCreationTime.Name = "colFirstCreationTime";
            this.colFirstCreationTime.Visible = true;
            this.colFirstCreationTime.VisibleIndex = 4;
            // 
            // FrmKolayEFatGibSorgula
            // 
            this.AcceptButton = this.BtnSorgula;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmKolayEFatGibSorgula";
            this.Text = "Medikal Otomasyon - KolaySoft GİB Mükellef Sorgulama";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCariAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSonuc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TxtCariAdi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TxtSonuc;
        private DevExpress.XtraEditors.SimpleButton BtnSorgula;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentifier;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colAlias;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstCreationTime;
    }
}
