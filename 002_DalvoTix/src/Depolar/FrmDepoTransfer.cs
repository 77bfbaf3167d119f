/*
 * Builds draft stock movement lines that move products out of the warehouse whose id the
 * constructor receives and into one picked from a lookup, then hands them to
 * DepoTransferTool.Kaydet. The constructor lays out the designer controls and binds the grid to an
 * in-memory list. Load fills the target lookup. The add button appends lines from the stock
 * picker, and the delete button removes the selected grid rows. Save commits any open edit, reads
 * the target id and closes the form only when Kaydet reports success.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DalvoTix.Context;
using DalvoTix.Stoklar;
using DalvoTix.Tablo;
using DalvoTix.Tools;

namespace DalvoTix.Depolar
{
    /// <summary>
    /// Moves products from the given warehouse to the one chosen here. The lines are drafts until
    /// DepoTransferTool.Kaydet writes each as an exit and entry pair.
    /// </summary>
    public partial class FrmDepoTransfer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Source warehouse, fixed for the form's life; it is left out of the target lookup and
        /// passed to Kaydet.
        /// </summary>
        private readonly int cikisDepoId;
        /// <summary>
        /// Grid data source: lines live only here until Kaydet runs, and grid edits and row
        /// deletions change this list directly.
        /// </summary>
        private readonly BindingList<StokHareket> satirlar = new BindingList<StokHareket>();

        public FrmDepoTransfer(int depoId)
        {
            InitializeComponent();
            cikisDepoId = depoId;
            var body = SapphireStockFlowTheme.Body(this, "Depo Transferi");
            Label kimlik;
            // FrmDepo sets DepoAdi to the warehouse it passes in, just before opening this form.
            var header = SapphireStockFlowTheme.Header("Depo Transferi", "Çıkış deposu: " + FrmDepo.DepoAdi, out kimlik);
            // Two equal columns with 24-pixel labels on top and editors filling the rest of the
            // 84-pixel panel.
            var secim = new TableLayoutPanel { Dock = DockStyle.Top, Height = 84, ColumnCount = 2, RowCount = 2 };
            secim.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            secim.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            secim.RowStyles.Add(new RowStyle(SizeType.Absolute, 24));
            secim.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            secim.Controls.Add(SapphireDashboardTheme.Label("Giriş Deposu", 9F), 0, 0);
            secim.Controls.Add(SapphireDashboardTheme.Label("Transfer Tarihi", 9F), 1, 0);
            secim.Controls.Add(SapphireAuxiliaryTheme.Field(LookGirisDepo), 0, 1);
            secim.Controls.Add(SapphireAuxiliaryTheme.Field(DateTarih), 1, 1);
            // Fill docking stretches each label and editor across its cell.
            foreach (Control c in secim.Controls) c.Dock = DockStyle.Fill;
            body.Controls.Add(SapphireStockFlowTheme.GridCard(gridControl1, gridView1, "Transfer Satırları"));
            body.Controls.Add(secim);
            body.Controls.Add(SapphireStockFlowTheme.Actions(BtnStokEkle, BtnSatirSil, BtnKaydet, BtnKapat));
            body.Controls.Add(header);
            SapphireStockFlowTheme.Upgrade(this);
            // Esc presses the close button.
            CancelButton = BtnKapat;
            // The lookup shows names, but its EditValue is the warehouse Id that the save button
            // converts to int.
            LookGirisDepo.Properties.DisplayMember = "DepoAdi";
            LookGirisDepo.Properties.ValueMember = "Id";
            LookGirisDepo.Properties.NullText = "Depo seçiniz";
            DateTarih.DateTime = DateTime.Now;
            gridControl1.DataSource = satirlar;
            // Only quantity, serial, lot and note are typed in; the product comes from the picker.
            gridView1.OptionsBehavior.Editable = true;
            colStokAdi.OptionsColumn.AllowEdit = colBarkod.OptionsColumn.AllowEdit = colBirimi.OptionsColumn.AllowEdit = false;
        }

        private void FrmDepoTransfer_Load(object sender, EventArgs e)
        {
            try
            {
                // A fresh untracked read per load, ordered by code with Id as a tiebreak. On
                // failure the lookup stays empty and the form stays open.
                using (var ctx = new MedContext())
                    LookGirisDepo.Properties.DataSource = ctx.Depolar.AsNoTracking()
                        .Where(x => x.Id != cikisDepoId).OrderBy(x => x.DepoKodu).ThenBy(x => x.Id).ToList();
            }
            catch (Exception)
            {
                OrtakMesaj.Uyari("Depolar okunamadı. Bağlantınızı kontrol edip ekranı yeniden açınız.", "Uyarı");
            }
        }

        private void BtnStokEkle_Click(object sender, EventArgs e)
        {
            // The picker is disposed with its dialog, so its selection is read before the using
            // block ends.
            using (var frm = new FrmStokSec(true))
            {
                frm.ShowDialog(this);
                // Cancelling leaves the list untouched.
                if (!frm.secildi) return;
                // Each chosen product becomes its own line with quantity 1 and copies of its
                // barcode, unit, serial and lot. Picking the same product twice gives two lines.
                foreach (var stok in frm.secilen)
                    satirlar.Add(new StokHareket
                    {
                        StokId = stok.Id, Stok = stok, Barkod = stok.Barkod, Birimi = stok.Birimi,
                        SeriNo = stok.SeriNo, LotNo = stok.LotNo, Miktar = 1
                    });
            }
        }

        private void BtnSatirSil_Click(object sender, EventArgs e)
        {
            gridView1.DeleteSelectedRows();
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            // A quantity still being typed is committed to its line first.
            gridView1.CloseEditor();
            // No selection gives 0, so Kaydet receives 0 as the target when none was chosen.
            int girisDepoId = LookGirisDepo.EditValue == null ? 0 : Convert.ToInt32(LookGirisDepo.EditValue);
            // On false the form stays open with every line intact so the user can correct them.
            if (DepoTransferTool.Kaydet(satirlar, cikisDepoId, girisDepoId, DateTarih.DateTime))
            {
                DalvoTix.AlertControl.YanPencere(this, "Depo Transferi", "Transfer başarılı bir şekilde kaydedilmiştir.");
                Close();
            }
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
