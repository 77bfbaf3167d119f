using System;
using DevExpress.XtraEditors;
using DalvoTix.Context;
using DalvoTix.Data_Access;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using DalvoTix.Validations;

namespace DalvoTix.Ödeme_Türü
{
    /// <summary>
    /// Payment type list with the card of the focused type below it, and that type's totals per
    /// cash desk. Yeni Ekle empties the card for a new type; Kaydet saves the card.
    /// </summary>
    public partial class FrmOdemeTuru : DevExpress.XtraEditors.XtraForm
    {
        public FrmOdemeTuru()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            var liste = ListeYuklemeTool.ListeEkrani(this, "Ödeme Türleri", gridControl1, gridView1,
                new SimpleButton[] { BtnEkle, BtnKaydet, BtnSil, BtnGuncelle, dropDownButton1, BtnKapat }, "OdemeTuruKodu;OdemeTuruAdi;Aciklama", () =>
                {
                    using (var ctx = new MedContext())
                        return new OdemeTuruDAL().OdemeTuruListele(ctx);
                }, out var yuzey, busy => BtnGuncelle.Enabled = !busy, BtnGuncelle, dropDownButton1);
            var kart = new KartSeridi<OdemeTuru, OdemeTuruValidator>(this, gridView1, gridControl2, gridView2, "Kasa Toplamları",
                new TextEdit[] { TxtOdemeTuruKodu, TxtOdemeTuruAdi, TxtAciklama }, new[] { "Ödeme Türü Kodu", "Ödeme Türü Adı", "Açıklama" },
                (ctx, id) => new OdemeTuruDAL().KasaToplamListele(ctx, id), numara => numara.OdemeTuruKod(),
                id => DepoKasaSilmeTool.OdemeTuruSil(id), liste.Yenile, BtnEkle, BtnKaydet, BtnSil);
            yuzey.Controls.Add(kart.Serit);
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
