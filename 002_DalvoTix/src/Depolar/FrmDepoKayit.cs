/*
 * Edits a copy of a warehouse (Depo) record. The constructor copies the passed entity, rebuilds
 * the layout around the designer's editors and binds them to the copy. Load fills in an automatic
 * code when the code is empty, and the save button validates and saves the copy, then sets
 * kaydedildi and closes the form.
 */
using System;

namespace DalvoTix.Depolar;

public partial class FrmDepoKayit : DevExpress.XtraEditors.XtraForm
{
    public FrmDepoKayit(DalvoTix.Tablo.Depo entity)
    {
        InitializeComponent();
        DalvoTix.Tools.GorunumTool.Hazirla(this);
        // Editors are bound to this copy, so typing never changes the caller's object; the caller
        // only sees a result through kaydedildi.
        _entity = new Tablo.Depo
        { Id = entity.Id, DepoKodu = entity.DepoKodu, DepoAdi = entity.DepoAdi, Aciklama = entity.Aciklama };
        DepoKayitTasarimi();
        // The numbering helper is a field of the form and is disposed when the form closes.
        FormClosed += (s,e) => { numara.Dispose(); };
        // Called before any binding is attached, so it receives the copy with the values exactly
        // as copied.
        Tools.KayitSurumuTool.Hatirla(_entity);
        // OnPropertyChanged writes each edit into _entity at once, so _entity already holds the
        // current text when save runs.
        txtDepoKodu.DataBindings.Add("Text", _entity, "DepoKodu", false,
            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        txtDepoAdi.DataBindings.Add("Text", _entity, "DepoAdi", false,
            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        txtAciklama.DataBindings.Add("Text", _entity, "Aciklama", false,
            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
    }

    void DepoKayitTasarimi()
    {
        // An Id of 0 is treated as a new record and sets the title to "Yeni Depo".
        Text = _entity.Id == 0 ? "Yeni Depo" : "Depo Düzenle";
        BackColor = Tools.TalmeNoTasarim.Zemin; StartPosition = System.Windows.Forms.FormStartPosition.CenterParent; ClientSize = new System.Drawing.Size(500, 410);
        var p = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Fill, Padding = new System.Windows.Forms.Padding(20, 44, 20, 20) };
        var kart = new Tools.TalmeNoTasarim.Kart { Dock = System.Windows.Forms.DockStyle.Fill, Padding = new System.Windows.Forms.Padding(20) };
        var md = new System.Windows.Forms.TableLayoutPanel { Dock = System.Windows.Forms.DockStyle.Top, Height = 136, ColumnCount = 1, RowCount = 2 };
        md.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100));
        foreach (var c in new DevExpress.XtraEditors.TextEdit[] { txtDepoKodu, txtDepoAdi })
        {
            md.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50));
            var k = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Fill, Margin = new System.Windows.Forms.Padding(0, 0, 0, 8)};
            k.Controls.Add(new Tools.TalmeNoTasarim.Alan(c) { Dock = System.Windows.Forms.DockStyle.Bottom, Height = 36 });
            // The label is chosen by how many rows exist so far: 0 on the first pass gives "Depo
            // Kodu", 1 on the second gives "Depo Adı".
            k.Controls.Add(new System.Windows.Forms.Label { Text = md.Controls.Count==0?"Depo Kodu":"Depo Adı", Dock = System.Windows.Forms.DockStyle.Top, Height = 20, ForeColor = Tools.TalmeNoTasarim.Lacivert });
            md.Controls.Add(k, 0, md.Controls.Count);
        }
        txtAciklama.Dock = System.Windows.Forms.DockStyle.Fill; txtAciklama.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5f); txtAciklama.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        var acik = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Fill }; acik.Controls.Add(txtAciklama); acik.Controls.Add(new System.Windows.Forms.Label { Text = "Açıklama", Dock = System.Windows.Forms.DockStyle.Top, Height = 22, ForeColor = Tools.TalmeNoTasarim.Lacivert });
        // WinForms docks the last added control first, so md takes the top band and acik fills
        // what is left.
        kart.Controls.Add(acik); kart.Controls.Add(md);
        var alt = new System.Windows.Forms.FlowLayoutPanel { Dock = System.Windows.Forms.DockStyle.Bottom, Height = 46, FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft };
        // With right-to-left flow, BtnKapat is added first and sits rightmost, with BtnKaydet to
        // its left; only BtnKaydet gets true as the second argument.
        foreach (var c in new DevExpress.XtraEditors.SimpleButton[] { BtnKapat, BtnKaydet }) { c.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left; c.Size = new System.Drawing.Size(112,36); Tools.TalmeNoTasarim.YumusakDugme(c, c == BtnKaydet); alt.Controls.Add(c); }
        // The designer's original groups are hidden, and the new panel is brought to the front so
        // it sits over them.
        p.Controls.Add(kart); p.Controls.Add(alt); lblstok.Visible = GrupMenu.Visible = groupControl1.Visible = groupControl4.Visible = false; Controls.Add(p); p.BringToFront(); Tools.TalmeNoTasarim.Pencere(this);
    }

    private void BtnKaydet_Click(object sender, EventArgs e)
    {
        if (!this.ValidateChildren()) return;
        // kaydedildi is set and the form closes only when this call returns true; on false the
        // form stays open.
        if (DalvoTix.Tools.KartKayitTool.Kaydet<DalvoTix.Tablo.Depo, Validations.DepoValidator>(_entity))
        {
            kaydedildi = true;
            DalvoTix.AlertControl.YanPencere(this, "Kayıt Ekranı", "Başarılı Bir Şekilde Kaydedilmiştir.");
            Close();
        }
    }

    private void BtnKapat_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void FrmDepoKayit_Load(object sender, EventArgs e)
    {
        // The automatic code is requested only when the code field is empty; on any exception the
        // field stays empty so the user can type a code.
        if (txtDepoKodu.Text == string.Empty)
        {
            try
            {
                txtDepoKodu.Text = numara.DepoKod();
            }
            catch (Exception)
            {
                DalvoTix.Tools.OrtakMesaj.Uyari("Otomatik kod alınamadı. Bağlantınızı kontrol ediniz veya kodu giriniz.", "Uyarı");
            }
        }
    }
}
