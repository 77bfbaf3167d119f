using DalvoTix.Tools;
using System;
using System.Net.Http;
using System.Windows.Forms;
namespace DalvoTix.Edm_E_Fatura
{
    public partial class FrmEdmEFaturaEArsiv : DevExpress.XtraEditors.XtraForm
    {
        #region Event Handler

        private void BtnEFaturaGonder_Click(object sender, EventArgs e)
        {
            if (TxtVergiNo.Text == string.Empty)
            {
                OrtakMesaj.Show("Lütfen Cari Seçiniz yada Vergi Alanlarını Doldurunuz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                if (RbTicari.Checked)
                {
                    var ttVergi = OrtakMesaj.Show(TxtEFaturaNo.Text + " Nolu E-Faturanız Direk Gönderilecektir Emin Misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.None);
                    if (ttVergi == DialogResult.Yes)
                    {
                        FaturaGonder();
                        OrtakMesaj.Show(TxtEFaturaNo.Text + " Nolu E-Faturanız Faturanız Gönderilmiştir.", "E-Arşiv", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else if (RbEArsiv.Checked)
                {
                    var ttVergi = OrtakMesaj.Show(TxtEArsivNo.Text + " Nolu E-Faturanız Direk Gönderilecektir Emin Misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.None);
                    if (ttVergi == DialogResult.Yes)
                    {
                        FaturaGonder();
                        OrtakMesaj.Show(TxtEArsivNo.Text + " Nolu E-Faturanız Faturanız Gönderilmiştir.", "E-Arşiv", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex is EdmGonderimBelirsizHatasi)
                    BtnEFaturaGonder.Enabled = false;

                string message = ex is InvalidOperationException
                    ? ex.Message
                    : "EDM işlemi tamamlanamadı. Servis kaydını kontrol ediniz.";
                OrtakMesaj.Show(message, "EDM", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void ChkKdvHaric_CheckedChanged(object sender, EventArgs e)
        {
            EInvoiceTutarTool.KdvGorunumu(gridView1, ChkKdvHaric.Checked);
            Toplamlar();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            var view = gridView1;

            // Mouse'un hangi hücrede olduğunu ölç
            DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)view.GridControl;
            var pt = grid.PointToClient(Control.MousePosition);
            var hit = view.CalcHitInfo(pt);

            if (!hit.InRow) return;

            int rowHandle = hit.RowHandle;

            using (var frm = new DalvoTix.Fatura_İşlemleri.FrmAyrintiliTekilSorgulama(
                Convert.ToString(view.GetRowCellValue(rowHandle, "Barkod"))))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    view.SetRowCellValue(rowHandle, "Barkod", frm.SelectedUNO);
                    view.SetRowCellValue(rowHandle, "LotNo", frm.SelectedLNO);
                    view.SetRowCellValue(rowHandle, "SeriNo", frm.SelectedSNO);
                    view.SetRowCellValue(rowHandle, "UretimTar", frm.SelectedURT);
                    view.PostEditor();
                    view.UpdateCurrentRow();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
