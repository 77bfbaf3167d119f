namespace DalvoTix.Raporlar
{
    partial class FrmFisKarZarar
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
            BtnListele = new DevExpress.XtraEditors.SimpleButton();
            dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            ChkArsivDahil = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ChkArsivDahil.Properties).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1000, 520);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            // 
            // BtnListele
            // 
            BtnListele.Name = "BtnListele";
            BtnListele.Size = new System.Drawing.Size(112, 36);
            BtnListele.TabIndex = 1;
            BtnListele.Text = "Listele";
            BtnListele.Click += BtnListele_Click;
            // 
            // dropDownButton1
            // 
            dropDownButton1.Name = "dropDownButton1";
            dropDownButton1.Size = new System.Drawing.Size(112, 36);
            dropDownButton1.TabIndex = 2;
            dropDownButton1.Text = "Dışa Aktar";
            // 
            // BtnKapat
            // 
            BtnKapat.Name = "BtnKapat";
            BtnKapat.Size = new System.Drawing.Size(112, 36);
            BtnKapat.TabIndex = 3;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // ChkArsivDahil
            // 
            ChkArsivDahil.Name = "ChkArsivDahil";
            ChkArsivDahil.Properties.Caption = "Arşiv dahil";
            ChkArsivDahil.Size = new System.Drawing.Size(110, 24);
            ChkArsivDahil.TabIndex = 4;
            // 
            // FrmFisKarZarar
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1000, 620);
            Controls.Add(gridControl1);
            Controls.Add(BtnListele);
            Controls.Add(dropDownButton1);
            Controls.Add(BtnKapat);
            Name = "FrmFisKarZarar";
            Text = "Fiş Bazında Alış–Satış Farkı";
            Load += FrmFisKarZarar_Load;
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ChkArsivDahil.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton BtnListele;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.CheckEdit ChkArsivDahil;
    }
}
