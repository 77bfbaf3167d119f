using DevExpress.XtraEditors;
using DalvoTix.Context;
using DalvoTix.Tools;
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTix.Sut_Listesi
{
    /// <summary>
    /// SUT code list: the stock cards that carry a SUT code, ordered by code.
    /// </summary>
    public partial class FrmSutListesi : XtraForm
    {
        private readonly ExportTool export;
        private readonly ListeYuklemeTool listeYukleyici;

        public FrmSutListesi()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            // Id has no visible column; hiding it here also keeps users from adding it back from
            // the column chooser.
            colId.OptionsColumn.ShowInCustomizationForm = false;
            TalmeNoTasarim.DepoListeYuzeyi(
                this,
                "SUT Listesi",
                gridControl1,
                gridView1,
                new Control[] { lblstok, grpMenu, groupControl1 },
                new SimpleButton[] { BtnGuncelle, dropDownButton1, BtnKapat },
                "SutKodu;StokKodu;StokAdi;Barkod;Marka;Model");

            // Export works on what gridView1 currently shows, including any active auto-filter.
            export = new ExportTool(this, gridView1, dropDownButton1);
            listeYukleyici = new ListeYuklemeTool(
                this,
                gridControl1,
                gridView1,
                () =>
                {
                    // A fresh context per load means each refresh reads current data. AsNoTracking
                    // is enough because the grid is read-only.
                    using (var ctx = new MedContext())
                    {
                        // Cards without a SUT code are left out; Id keeps equal codes in a
                        // stable order.
                        return ctx.Stoklar
                            .AsNoTracking()
                            .Where(x => x.SutKodu != null && x.SutKodu.Trim() != "")
                            .OrderBy(x => x.SutKodu)
                            .ThenBy(x => x.Id)
                            .ToList();
                    }
                },
                busy => BtnGuncelle.Enabled = !busy);
        }

        /// <summary>
        /// The constructor only wires the loader; the first fetch happens here, once the form is
        /// loading.
        /// </summary>
        private void FrmSutListesi_Load(object sender, EventArgs e)
        {
            listeYukleyici.Yenile();
        }

        private void BtnGuncelle_Click(object sender, EventArgs e)
        {
            listeYukleyici.Yenile();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
