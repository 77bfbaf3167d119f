namespace DalvoTix.Bankalar
{
    partial class FrmKurlar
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
            colCurrencyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsim = new DevExpress.XtraGrid.Columns.GridColumn();
            colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            colForexBuying = new DevExpress.XtraGrid.Columns.GridColumn();
            colForexSelling = new DevExpress.XtraGrid.Columns.GridColumn();
            colBanknoteBuying = new DevExpress.XtraGrid.Columns.GridColumn();
            colBanknoteSelling = new DevExpress.XtraGrid.Columns.GridColumn();
            BtnYenile = new DevExpress.XtraEditors.SimpleButton();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(820, 460);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCurrencyCode, colIsim, colUnit, colForexBuying, colForexSelling, colBanknoteBuying, colBanknoteSelling });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colCurrencyCode
            // 
            colCurrencyCode.Caption = "Kod";
            colCurrencyCode.FieldName = "CurrencyCode";
            colCurrencyCode.Name = "colCurrencyCode";
            colCurrencyCode.Visible = true;
            colCurrencyCode.VisibleIndex = 0;
            colCurrencyCode.Width = 60;
            // 
            // colIsim
            // 
            colIsim.Caption = "Döviz";
            colIsim.FieldName = "Isim";
            colIsim.Name = "colIsim";
            colIsim.Visible = true;
            colIsim.VisibleIndex = 1;
            colIsim.Width = 180;
            // 
            // colUnit
            // 
            colUnit.Caption = "Birim";
            colUnit.FieldName = "Unit";
            colUnit.Name = "colUnit";
            colUnit.Visible = true;
            colUnit.VisibleIndex = 2;
            colUnit.Width = 55;
            // 
            // colForexBuying
            // 
            colForexBuying.Caption = "Döviz Alış";
            colForexBuying.DisplayFormat.FormatString = "n4";
            colForexBuying.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colForexBuying.FieldName = "ForexBuying";
            colForexBuying.Name = "colForexBuying";
            colForexBuying.Visible = true;
            colForexBuying.VisibleIndex = 3;
            colForexBuying.Width = 110;
            // 
            // colForexSelling
            // 
            colForexSelling.Caption = "Döviz Satış";
            colForexSelling.DisplayFormat.FormatString = "n4";
            colForexSelling.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colForexSelling.FieldName = "ForexSelling";
            colForexSelling.Name = "colForexSelling";
            colForexSelling.Visible = true;
            colForexSelling.VisibleIndex = 4;
            colForexSelling.Width = 110;
            // 
            // colBanknoteBuying
            // 
            colBanknoteBuying.Caption = "Efektif Alış";
            colBanknoteBuying.DisplayFormat.FormatString = "n4";
            colBanknoteBuying.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBanknoteBuying.FieldName = "BanknoteBuying";
            colBanknoteBuying.Name = "colBanknoteBuying";
            colBanknoteBuying.Visible = true;
            colBanknoteBuying.VisibleIndex = 5;
            colBanknoteBuying.Width = 110;
            // 
            // colBanknoteSelling
            // 
            colBanknoteSelling.Caption = "Efektif Satış";
            colBanknoteSelling.DisplayFormat.FormatString = "n4";
            colBanknoteSelling.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBanknoteSelling.FieldName = "BanknoteSelling";
            colBanknoteSelling.Name = "colBanknoteSelling";
            colBanknoteSelling.Visible = true;
            colBanknoteSelling.VisibleIndex = 6;
            colBanknoteSelling.Width = 110;
            // 
            // BtnYenile
            // 
            BtnYenile.Name = "BtnYenile";
            BtnYenile.Size = new System.Drawing.Size(112, 36);
            BtnYenile.TabIndex = 1;
            BtnYenile.Text = "Yenile";
            BtnYenile.Click += BtnYenile_Click;
            // 
            // BtnKapat
            // 
            BtnKapat.Name = "BtnKapat";
            BtnKapat.Size = new System.Drawing.Size(112, 36);
            BtnKapat.TabIndex = 2;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // FrmKurlar
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(820, 560);
            Controls.Add(gridControl1);
            Controls.Add(BtnYenile);
            Controls.Add(BtnKapat);
            Name = "FrmKurlar";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Döviz Kurları";
            Load += FrmKurlar_Load;
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyCode;
        private DevExpress.XtraGrid.Columns.GridColumn colIsim;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colForexBuying;
        private DevExpress.XtraGrid.Columns.GridColumn colForexSelling;
        private DevExpress.XtraGrid.Columns.GridColumn colBanknoteBuying;
        private DevExpress.XtraGrid.Columns.GridColumn colBanknoteSelling;
        private DevExpress.XtraEditors.SimpleButton BtnYenile;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
