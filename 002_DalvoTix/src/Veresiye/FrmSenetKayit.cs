using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DalvoTix.Cariler;
using DalvoTix.Tablo;
using DalvoTix.Tools;

namespace DalvoTix.Veresiye
{
    /// <summary>
    /// Cheque/note card. The editors work on a copy of the record; the record as it was listed is
    /// kept as the snapshot SenetKayitTool checks against before it writes.
    /// </summary>
    public partial class FrmSenetKayit : XtraForm
    {
        private readonly Senet taslak;
        private readonly SenetKayitYukleyici yukleyici;
        public bool kaydedildi;

        public FrmSenetKayit(Senet senet, bool musteri)
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            // The editors write into this copy, so the listed record stays unchanged if the form
            // closes without saving.
            taslak = SenetKayitTool.Kopya(senet);
            // An Id of 0 or less means a new record, so there is no snapshot to check against.
            // kaydedildi is set before Close so the caller can read it once ShowDialog returns.
            yukleyici = new SenetKayitYukleyici(this, taslak, senet.Id > 0 ? senet : null, () => { kaydedildi = true; Close(); });
            SenetEkranTasarim.Kayit(this, musteri);
            // OnPropertyChanged pushes every edit into taslak at once, so Kaydet sees the latest
            // values even if focus never left the editor.
            CmbBelgeTuru.DataBindings.Add("EditValue", taslak, "BelgeTuru", true, DataSourceUpdateMode.OnPropertyChanged);
            TxtSenetNo.DataBindings.Add("Text", taslak, "SenetNo", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtBelgeNo.DataBindings.Add("Text", taslak, "BelgeNo", false, DataSourceUpdateMode.OnPropertyChanged);
            CalcTutar.DataBindings.Add("EditValue", taslak, "Tutar", true, DataSourceUpdateMode.OnPropertyChanged);
            TxtCariKodu.DataBindings.Add("Text", taslak, "CariKodu", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtCariAdi.DataBindings.Add("Text", taslak, "CariAdi", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtAlacakli.DataBindings.Add("Text", taslak, "Alacakli", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtBorclu.DataBindings.Add("Text", taslak, "Borclu", false, DataSourceUpdateMode.OnPropertyChanged);
            DateBasTarih.DataBindings.Add("EditValue", taslak, "BasTarih", true, DataSourceUpdateMode.OnPropertyChanged);
            DateBitTarih.DataBindings.Add("EditValue", taslak, "BitTarih", true, DataSourceUpdateMode.OnPropertyChanged);
            TxtAciklama.DataBindings.Add("Text", taslak, "Aciklama", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void TxtCariKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FrmCariSec secCari = new FrmCariSec(false))
            {
                secCari.ShowDialog(this);
                var cari = secCari.secildi ? secCari.secilen.FirstOrDefault() : null;
                if (cari != null)
                {
                    // These writes reach taslak through the bindings. A cancelled dialog or an
                    // empty selection leaves both fields as they were.
                    TxtCariKodu.Text = cari.CariKodu;
                    TxtCariAdi.Text = (cari.CariAdi + " " + cari.CariSoyadi).Trim();
                }
            }
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            // Nothing is saved while any child's Validating handler cancels.
            if (!ValidateChildren()) return;
            yukleyici.Kaydet();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
