namespace DalvoTix.E_Fatura
{
    partial class FrmEFatGibSorgulama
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
            colIdentifier = new DevExpress.XtraGrid.Columns.GridColumn();
            colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            colAlias = new DevExpress.XtraGrid.Columns.GridColumn();
            colType = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            TxtCariAdi = new DevExpress.XtraEditors.TextEdit();
            LblBaslik = new DevExpress.XtraEditors.LabelControl();
            GrupMenu = new DevExpress.XtraEditors.GroupControl();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            BtnSorgula = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtCariAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GrupMenu).BeginInit();
            GrupMenu.SuspendLayout();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.MainView = gridView1;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 112);
            gridControl1.Size = new System.Drawing.Size(760, 320);
            gridControl1.TabIndex = 2;
            gridControl1.Name = "gridControl1";
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colIdentifier, colTitle, colAlias, colType });
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.Name = "gridView1";
            // 
            // colIdentifier
            // 
            colIdentifier.Caption = "VKN / TCKN";
            colIdentifier.FieldName = "Identifier";
            colIdentifier.Visible = true;
            colIdentifier.VisibleIndex = 0;
            colIdentifier.Name = "colIdentifier";
            // 
            // colTitle
            // 
            colTitle.Caption = "Ünvan";
            colTitle.FieldName = "Title";
            colTitle.Visible = true;
            colTitle.VisibleIndex = 1;
            colTitle.Name = "colTitle";
            // 
            // colAlias
            // 
            colAlias.Caption = "Posta Kutusu";
            colAlias.FieldName = "Alias";
            colAlias.Visible = true;
            colAlias.VisibleIndex = 2;
            colAlias.Name = "colAlias";
            // 
            // colType
            // 
            colType.Caption = "Tür";
            colType.FieldName = "Type";
            colType.Visible = true;
            colType.VisibleIndex = 3;
            colType.Name = "colType";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(TxtCariAdi);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 50);
            groupControl1.Size = new System.Drawing.Size(760, 62);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "Sorgu";
            groupControl1.Name = "groupControl1";
            // 
            // labelControl1
            // 
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.Location = new System.Drawing.Point(8, 30);
            labelControl1.Size = new System.Drawing.Size(140, 22);
            labelControl1.TabIndex = 10;
            labelControl1.Text = "VKN / T.C. Kimlik No :";
            labelControl1.Name = "labelControl1";
            // 
            // TxtCariAdi
            // 
            TxtCariAdi.Location = new System.Drawing.Point(155, 30);
            TxtCariAdi.Size = new System.Drawing.Size(220, 22);
            TxtCariAdi.TabIndex = 0;
            TxtCariAdi.Properties.MaxLength = 11;
            TxtCariAdi.Name = "TxtCariAdi";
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
            LblBaslik.Size = new System.Drawing.Size(760, 50);
            LblBaslik.TabIndex = 0;
            LblBaslik.Text = "GİB E-Fatura Mükellef Sorgulama";
            LblBaslik.Name = "LblBaslik";
            // 
            // GrupMenu
            // 
            GrupMenu.Controls.Add(BtnKapat);
            GrupMenu.Controls.Add(BtnSorgula);
            GrupMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            GrupMenu.Location = new System.Drawing.Point(0, 432);
            GrupMenu.Size = new System.Drawing.Size(760, 63);
            GrupMenu.TabIndex = 90;
            GrupMenu.Text = "Menü";
            GrupMenu.Name = "GrupMenu";
            // 
            // BtnKapat
            // 
            BtnKapat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnKapat.Location = new System.Drawing.Point(668, 23);
            BtnKapat.Size = new System.Drawing.Size(87, 35);
            BtnKapat.TabIndex = 2;
            BtnKapat.Text = "Kapat";
            BtnKapat.Name = "BtnKapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // BtnSorgula
            // 
            BtnSorgula.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnSorgula.Location = new System.Drawing.Point(575, 23);
            BtnSorgula.Size = new System.Drawing.Size(87, 35);
            BtnSorgula.TabIndex = 1;
            BtnSorgula.Text = "Sorgula";
            BtnSorgula.Name = "BtnSorgula";
            BtnSorgula.Click += BtnSorgula_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(760, 495);
            Text = "Medikal Otomasyon - Hızlı Bilişim GİB Mükellef Sorgulama";
            Controls.Add(gridControl1);
            Controls.Add(groupControl1);
            Controls.Add(LblBaslik);
            Controls.Add(GrupMenu);
            Name = "FrmEFatGibSorgulama";
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TxtCariAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)GrupMenu).EndInit();
            GrupMenu.ResumeLayout(false);
            ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentifier;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colAlias;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TxtCariAdi;
        private DevExpress.XtraEditors.LabelControl LblBaslik;
        private DevExpress.XtraEditors.GroupControl GrupMenu;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.SimpleButton BtnSorgula;
    }
}
