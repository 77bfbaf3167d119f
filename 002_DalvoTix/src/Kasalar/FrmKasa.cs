using System;
using DevExpress.XtraEditors;
using DalvoTix.Context;
using DalvoTix.Data_Access;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using DalvoTix.Validations;

namespace DalvoTix.Kasalar
{
    /// <summary>
    /// Cash desk list with the card of the focused desk below it, and that desk's totals per
    /// payment type. Yeni Ekle empties the card for a new desk; Kaydet saves the card.
    /// </summary>
    public partial class FrmKasa : DevExpress.XtraEditors.XtraForm
    {
        public FrmKasa()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            var liste = ListeYuklemeTool.ListeEkrani(this, "Kasalar", gridControl1, gridView1,
                new SimpleButton[] { BtnEkle, BtnKaydet, BtnSil, BtnGuncelle, dropDownButton1, BtnKapat }, "KasaKodu;KasaAdi;Aciklama", () =>
                {
                    using (var ctx = new MedContext())
                        return new KasaDAL().KasaListele(ctx);
                }, out var yuzey, busy => BtnGuncelle.Enabled = !busy, BtnGuncelle, dropDownButton1);
            var kart = new KartSeridi<Kasa, KasaValidator>(this, gridView1, gridControl2, gridView2, "Ödeme Türü Toplamları",
                new TextEdit[] { TxtKasaKodu, TxtKasaAdi, TxtAciklama }, new[] { "Kasa Kodu", "Kasa Adı", "Açıklama" },
                (ctx, id) => new KasaDAL().OdemeTuruToplamListele(ctx, id), numara => numara.KasaKod(),
                id => DepoKasaSilmeTool.KasaSil(id), liste.Yenile, BtnEkle, BtnKaydet, BtnSil);
            yuzey.Controls.Add(kart.Serit);
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
