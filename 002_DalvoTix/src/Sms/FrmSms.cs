/*
 * Lets the user choose customer rows from a grid, write a text, and pass it with their cell phone
 * numbers to SmsServisTool, either for the focused row or for every row left after searching and
 * filtering. It also manages saved message templates and queries the SMS balance. The constructor
 * runs the designer setup first. SmsTasarimi then moves those controls into a new code-built
 * layout and hides the designer containers. ListeYuklemeTool loads customers, templates and
 * customer types when the form is shown, and reloads them after a template is added or deleted.
 * Sending and the balance query each block repeat clicks and check IsDisposed after every await.
 */
using DalvoTix.Context;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DalvoTix.Sms
{
    public partial class FrmSms : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shown when the type filter is empty. CariTurleriniYukle adds an entry with an empty Tur
        /// under this caption, so an empty value means "no type filter".
        /// </summary>
        private const string TumCariTurleri = "Tüm Cari Türleri";
        /// <summary>
        /// Built in code rather than in the designer; its string EditValue is read by the
        /// CustomRowFilter handler set up in SmsTasarimi.
        /// </summary>
        private readonly DevExpress.XtraEditors.LookUpEdit cariTuruSecimi = new DevExpress.XtraEditors.LookUpEdit { Name = "SmsCariTuru", AccessibleName = "Cari Türü" };
        /// <summary>
        /// Owns the reload of both grids; Yenile runs on Shown, after a template is saved and after
        /// a template is deleted.
        /// </summary>
        private readonly ListeYuklemeTool listeYukleyici;
        private ExportTool export;

        public FrmSms()
        {
            // Must run before SmsTasarimi, which re-parents and restyles the controls this
            // creates.
            InitializeComponent();
            GorunumTool.Hazirla(this);
            SmsTasarimi();

            // The first delegate builds the data and the last one applies it to the form; the
            // middle argument is passed as null.
            listeYukleyici = new DalvoTix.Tools.ListeYuklemeTool(this,gridControl1, gridView1, () =>
            {
                using (var context = new MedContext())
                {
                    // Only the listed columns are projected. Aciklama and Aciklama2 feed the two
                    // columns added in SmsTasarimi and the find filter; AsNoTracking fits because
                    // these rows are only displayed.
                    var liste = context.Cariler.AsNoTracking()
                        .Select(x => new { x.Id, x.CariKodu, x.CariTuru, x.CariAdi, x.CariSoyadi, x.CepTelefon, x.Aciklama, x.Aciklama2 })
                        .ToList();
                    var mesajlar = context.SmsMesajlar.AsNoTracking().ToList();
                    // Types are taken from the same customer list, so the filter offers only types
                    // that occur in the loaded rows; blanks and duplicates are removed in
                    // CariTurleriniYukle.
                    var turler = liste.Select(x => x.CariTuru).ToArray();
                    return new object[] { liste, mesajlar, turler };
                }
            }, null, data =>
            {
                // Indexes 0, 1 and 2 must match the order of the array returned by the loading
                // delegate: customers, templates, types.
                var sonuc = (object[])data;
                CariTurleriniYukle((string[])sonuc[2]);
                gridControl1.DataSource = sonuc[0];
                gridControl2.DataSource = sonuc[1];
            });
            // Loading waits until the form is first shown, not while it is being constructed.
            Shown += (s, e) => listeYukleyici.Yenile();

            export=new ExportTool(this, gridView1, dropDownButton1);
        }
        /// <summary>
        /// Toplu SMS konsept tasarımı
        /// </summary>
        private void SmsTasarimi()
        {
            // Paired with ResumeLayout(true) at the end, so the many re-parenting steps cause one
            // layout pass.
            SuspendLayout();
            Text = "SMS Gönder";
            BackColor = TalmeNoTasarim.Zemin;
            Font = new System.Drawing.Font("Segoe UI", 9F);
            LookAndFeel.UseDefaultLookAndFeel = false;
            LookAndFeel.SetSkinStyle("Office 2016 White");

            // Root panel for the new layout; every visible part of the form ends up inside it.
            var ust = new System.Windows.Forms.Panel
            {
                Dock = System.Windows.Forms.DockStyle.Fill,
                Padding = new System.Windows.Forms.Padding(24, 12, 24, 16),
                BackColor = BackColor
            };

            var ustActions = new System.Windows.Forms.FlowLayoutPanel
            {
                Dock = System.Windows.Forms.DockStyle.Top,
                Height = 48,
                WrapContents = true
            };
            BtnGonder.Text = "Seçili Kişiye Gönder";
            BtnTopluGonder.Text = "Toplu Gönder";
            BtnKontorSorgula.Text = "Bakiye";
            simpleButton1.Text = "Şablon Ekle";
            BtnMesajSil.Text = "Şablon Sil";
            dropDownButton1.Text = "Dışa Aktar";
            // The two send buttons get width 154, the others 112, all 36 high; only BtnGonder is
            // passed true to YumusakDugme.
            foreach (var btn in new[] { BtnGonder, BtnTopluGonder, simpleButton1, BtnMesajSil, BtnKontorSorgula, dropDownButton1, BtnKapat })
            {
                btn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                btn.Size = new System.Drawing.Size(btn == BtnGonder || btn == BtnTopluGonder ? 154 : 112, 36);
                btn.Margin = new System.Windows.Forms.Padding(0, 2, 8, 8);
                TalmeNoTasarim.YumusakDugme(btn, btn == BtnGonder);
                ustActions.Controls.Add(btn);
            }
            // The flow panel wraps buttons onto new rows, so its height is recomputed from the
            // lowest control. On one row a button has Top 2 and height 36, giving bottom 38, plus
            // margin 8 and 2 extra, which is 48, the starting Height.
            ustActions.Resize += (s, e) =>
            {
                ustActions.PerformLayout();
                ustActions.Height = ustActions.Controls.Cast<System.Windows.Forms.Control>().Max(x => x.Bottom + x.Margin.Bottom) + 2;
            };

            // Search box takes the remaining width, the type picker 194 px and the clear button
            // 104 px.
            var arama = new System.Windows.Forms.TableLayoutPanel
            {
                Dock = System.Windows.Forms.DockStyle.Top,
                Height = 54,
                ColumnCount = 3,
                RowCount = 1
            };
            arama.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            arama.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 194));
            arama.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 104));
            arama.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            var txtArama = new DevExpress.XtraEditors.TextEdit { Name = "SmsArama" };
            txtArama.Properties.NullValuePrompt = "Cari kodu, ad, soyad, cep telefonu veya açıklama ara…";
            txtArama.Properties.NullValuePromptShowForEmptyValue = true;
            var aramaAlani = new TalmeNoTasarim.Alan(txtArama) { Dock = System.Windows.Forms.DockStyle.Fill, Margin = new System.Windows.Forms.Padding(0, 0, 12, 14) };
            cariTuruSecimi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cariTuruSecimi.Properties.DisplayMember = "Baslik";
            cariTuruSecimi.Properties.ValueMember = "Tur";
            cariTuruSecimi.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Baslik"));
            cariTuruSecimi.Properties.ShowHeader = false;
            cariTuruSecimi.Properties.NullText = TumCariTurleri;
            var turAlani = new TalmeNoTasarim.Alan(cariTuruSecimi) { Dock = System.Windows.Forms.DockStyle.Fill, Margin = new System.Windows.Forms.Padding(0, 0, 12, 14) };
            var btnTemizle = new DevExpress.XtraEditors.SimpleButton { Name = "SmsTemizle", Text = "Temizle", Dock = System.Windows.Forms.DockStyle.Fill, Margin = new System.Windows.Forms.Padding(0, 2, 0, 16) };
            TalmeNoTasarim.YumusakDugme(btnTemizle);
            // The find filter searches only the columns named in FindFilterColumns further down.
            txtArama.EditValueChanged += (s, e) => gridView1.ApplyFindFilter(txtArama.Text.Trim());
            // RefreshData makes the grid run CustomRowFilter again for the new type.
            cariTuruSecimi.EditValueChanged += (s, e) => gridView1.RefreshData();
            // An empty selection leaves the row to the grid's other filters. Otherwise the cell is
            // trimmed and compared case-insensitively under the current culture, matching the
            // trimmed values listed in the picker. Non-matching rows are hidden, and Handled stops
            // further default filtering.
            gridView1.CustomRowFilter += (s, e) =>
            {
                var secili = cariTuruSecimi.EditValue as string;
                if (string.IsNullOrEmpty(secili)) return;
                var tur = Convert.ToString(gridView1.GetListSourceRowCellValue(e.ListSourceRow, colCariTuru)).Trim();
                if (StringComparer.CurrentCultureIgnoreCase.Equals(tur, secili)) return;
                e.Visible = false;
                e.Handled = true;
            };
            // Setting the type to an empty string selects the "all types" entry.
            // ClearColumnsFilter also clears values typed into the auto filter row.
            btnTemizle.Click += (s, e) => { txtArama.Text = string.Empty; cariTuruSecimi.EditValue = string.Empty; gridView1.ClearColumnsFilter(); };
            arama.Controls.Add(aramaAlani, 0, 0);
            arama.Controls.Add(turAlani, 1, 0);
            arama.Controls.Add(btnTemizle, 2, 0);

            // Bottom strip, 228 px high, split 55/45 between the draft editor and the template
            // list.
            var mesajPanel = new System.Windows.Forms.TableLayoutPanel
            {
                Dock = System.Windows.Forms.DockStyle.Bottom,
                Height = 228,
                ColumnCount = 2,
                RowCount = 1,
                Padding = new System.Windows.Forms.Padding(0, 12, 0, 0)
            };
            mesajPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            mesajPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            mesajPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            var mesajKart = new TalmeNoTasarim.Kart { Dock = System.Windows.Forms.DockStyle.Fill, Padding = new System.Windows.Forms.Padding(16), Margin = new System.Windows.Forms.Padding(0, 0, 12, 0) };
            TxtMesaj.Dock = System.Windows.Forms.DockStyle.Fill;
            TxtMesaj.Properties.Appearance.Font = smsMetinYaziTipi;
            TxtMesaj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            LblKarakterSayisi.Dock = System.Windows.Forms.DockStyle.Bottom;
            LblKarakterSayisi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            LblKarakterSayisi.Height = 28;
            LblKarakterSayisi.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.5F);
            LblKarakterSayisi.Appearance.ForeColor = System.Drawing.Color.FromArgb(97, 115, 139);
            // TxtMesaj is added first so it is docked last and fills the space left by the counter
            // at the bottom and the caption at the top.
            mesajKart.Controls.Add(TxtMesaj);
            mesajKart.Controls.Add(LblKarakterSayisi);
            mesajKart.Controls.Add(new System.Windows.Forms.Label { Text = "Mesaj Taslağı", Dock = System.Windows.Forms.DockStyle.Top, Height = 26, ForeColor = TalmeNoTasarim.Lacivert });
            var sablonKart = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Fill, Margin = System.Windows.Forms.Padding.Empty };
            // Moved out of groupControl4, so hiding groupControl3 below does not hide the template
            // grid.
            gridControl2.Parent = sablonKart;
            gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            sablonKart.Controls.Add(new System.Windows.Forms.Label { Text = "Kayıtlı Mesajlar", Dock = System.Windows.Forms.DockStyle.Top, Height = 26, ForeColor = TalmeNoTasarim.Lacivert });
            mesajPanel.Controls.Add(mesajKart, 0, 0);
            mesajPanel.Controls.Add(sablonKart, 1, 0);

            // Added to ust before the other parts, so it is docked last and fills what the top and
            // bottom strips leave.
            gridControl1.Parent = ust;
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            ust.Controls.Add(mesajPanel);
            ust.Controls.Add(arama);
            ust.Controls.Add(ustActions);
            ust.Controls.Add(new System.Windows.Forms.Label { Dock = System.Windows.Forms.DockStyle.Bottom, Height = 30, ForeColor = System.Drawing.Color.FromArgb(97, 115, 139), Text = "Seçili Kişiye Gönder: seçili cari • Listedekilere Gönder: arama ve filtre sonrası kalan cariler. Şablona tıklayarak taslağa alın." });
            // The designer containers are only hidden; the controls still needed have already been
            // moved out of them.
            lblcari.Visible = GrupMenu.Visible = groupControl3.Visible = false;
            Controls.Add(ust);
            ust.BringToFront();

            foreach (var view in new[] { gridView1, gridView2 })
            {
                view.OptionsBehavior.Editable = false;
                view.OptionsView.ColumnAutoWidth = true;
                view.OptionsView.ShowGroupPanel = false;
                view.OptionsView.ShowFooter = false;
            }
            // Aciklama and Aciklama2 are searchable because the load query projects them and the
            // columns below are added.
            gridView1.OptionsFind.FindFilterColumns = "CariKodu;CariAdi;CariSoyadi;CepTelefon;Aciklama;Aciklama2";
            gridView1.OptionsHint.ShowCellHints = true;
            colListeRecBitTarih.Visible = false;
            var aciklama = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colAciklama", FieldName = "Aciklama", Caption = "Açıklama", Width = 200, MinWidth = 100 };
            var takip = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colTakipAciklamasi", FieldName = "Aciklama2", Caption = "Takip Açıklaması", Width = 240, MinWidth = 110 };
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { aciklama, takip });
            colCariTuru.Width = 115;
            // Array order becomes the column order: y is used as each column's VisibleIndex.
            var sutunlar = new DevExpress.XtraGrid.Columns.GridColumn[] { colListeCariKodu, colCariTuru, colListeCariAdi, colListeCariSoyadi, colListeCepTelefon, aciklama, takip };
            for (var y = 0; y < sutunlar.Length; y++)
            {
                sutunlar[y].Visible = true;
                sutunlar[y].VisibleIndex = y;
            }
            // gridView2_CustomColumnDisplayText finds the row-number column by this caption, so
            // the caption must stay "Sıra No".
            colId.Visible = false; colSiraNo.Caption = "Sıra No"; colSiraNo.Width = 70; colSiraNo.MinWidth = 60; colMesaj.Width = 360;
            TalmeNoTasarim.PremiumListe(this, gridControl1, gridView1);
            TalmeNoTasarim.PremiumListe(this, gridControl2, gridView2);
            aciklama.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near; takip.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            // Called directly so the counter label has its text before the user types anything.
            TxtMesaj_TextChanged(null, EventArgs.Empty);
            ResumeLayout(true);
        }
        private static readonly System.Drawing.Font smsMetinYaziTipi = new System.Drawing.Font("Segoe UI", 10F);
        /// <summary>
        /// Rebuilds the type list while keeping the current choice. Blanks are dropped, values
        /// trimmed, duplicates removed ignoring case with the first spelling kept, then sorted,
        /// with the "all" entry placed first. Example: choice "B", types " a", "b", "" gives [all,
        /// "a", "B"].
        /// </summary>
        private void CariTurleriniYukle(string[] turler)
        {
            var secili = cariTuruSecimi.EditValue as string ?? string.Empty;
            var comparer = StringComparer.CurrentCultureIgnoreCase;
            cariTuruSecimi.Properties.DataSource = new[] { secili }.Concat(turler).Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()).Distinct(comparer).OrderBy(x => x, comparer).Select(x => new { Tur = x, Baslik = x }).Prepend(new { Tur = string.Empty, Baslik = TumCariTurleri }).ToList();
            // Set again so the picker shows the earlier choice against the new data source.
            cariTuruSecimi.EditValue = secili;
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnGonder_Click(object sender, EventArgs e)
        {
            // Sends only to the focused row's phone number.
            Gonder(new[] { Convert.ToString(gridView1.GetFocusedRowCellValue(colListeCepTelefon)) });
        }

        private void BtnTopluGonder_Click(object sender, EventArgs e)
        {
            var numbers = ListedekiNumaralar();
            if (numbers.Count == 0)
            {
                OrtakMesaj.Show("Listede gönderilecek kişi yok.", "SMS");
                return;
            }
            // Only bulk sending asks for confirmation, and it shows the recipient count.
            if (OrtakMesaj.Show($"Arama ve filtre sonrası listede kalan {numbers.Count} cari için toplu SMS gönderilsin mi?", "SMS Gönderimi", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            Gonder(numbers);
        }

        /// <summary>
        /// DataRowCount counts only rows that pass the find and column filters. GetVisibleRowHandle
        /// maps each index to a row handle, and IsDataRow skips group rows. Numbers are neither
        /// deduplicated nor checked for blanks.
        /// </summary>
        private List<string> ListedekiNumaralar()
        {
            var numbers = new List<string>();
            for (var i = 0; i < gridView1.DataRowCount; i++)
            {
                var row = gridView1.GetVisibleRowHandle(i);
                if (gridView1.IsDataRow(row))
                    numbers.Add(Convert.ToString(gridView1.GetRowCellValue(row, "CepTelefon")));
            }
            return numbers;
        }

        /// <summary>
        /// True while a send is in progress; makes Gonder ignore new calls until the service
        /// answers.
        /// </summary>
        private bool servisMesgul;
        private async void Gonder(IEnumerable<string> numbers)
        {
            if (servisMesgul || IsDisposed) return;
            // Recipients and text are captured before the await, so edits made during sending do
            // not change what is sent.
            var recipients = numbers.ToArray();
            var message = TxtMesaj.Text;
            servisMesgul = true;
            // The template grid is disabled too, because a click on it would replace the draft
            // while it is being sent.
            BtnGonder.Enabled = BtnTopluGonder.Enabled = TxtMesaj.Enabled = gridControl2.Enabled = false;
            try
            {
                // Runs on a thread-pool thread; the returned id is shown to the user as the
                // service's operation number.
                var id = await Task.Run(() => SmsServisTool.Gonder(message, recipients));
                // The form may have been closed while waiting, so no UI is touched after that.
                if (IsDisposed || Disposing) return;
                OrtakMesaj.Show($"SMS servisi gönderimi kabul etti. İşlem numarası: {id}", "SMS");
                // The draft is cleared only on success; on an exception it stays for another try.
                TxtMesaj.Text = string.Empty;
            }
            catch (Exception ex)
            {
                if (!IsDisposed && !Disposing) OrtakMesaj.Show("Gönderim doğrulanamadı. Mesaj korundu. " + ex.Message, "SMS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (!IsDisposed && !Disposing)
                    BtnGonder.Enabled = BtnTopluGonder.Enabled = TxtMesaj.Enabled = gridControl2.Enabled = true;
                // Reset even when the form is gone, so the flag never stays stuck.
                servisMesgul = false;
            }
        }
        

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicks anywhere other than a data row, such as a header, are ignored.
            if (!gridView1.IsDataRow(gridView1.FocusedRowHandle)) return;
            // Replaces the whole draft with a greeting built from the focused customer's name and
            // surname.
            TxtMesaj.Text = "Sayın " + gridView1.GetFocusedRowCellValue(colListeCariAdi) + " " + gridView1.GetFocusedRowCellValue(colListeCariSoyadi) + " , ";
        }

        private void TxtMesaj_TextChanged(object sender, EventArgs e)
        {
            // Counts characters only; how many SMS parts a text needs is left to the service.
            LblKarakterSayisi.Text = TxtMesaj.Text.Length + " karakter • SMS adedi metin kodlamasına göre servis tarafından belirlenir.";
        }

        private async void BtnKontorSorgula_Click(object sender, EventArgs e)
        {
            // Guards against the handler running again before the button is disabled.
            if (!BtnKontorSorgula.Enabled) return;
            BtnKontorSorgula.Enabled = false;
            try
            {
                // Builds the XML request body with the user code and password read from the
                // settings; stip and view are sent as fixed values.
                var post_Data = new XElement("mainbody",
                 new XElement("header",
                 new XElement("usercode", SettingsTool.AyarOku(SettingsTool.Ayarlar.SmsAyarlar_KullaniciAdi)),
                 new XElement("password", SettingsTool.AyarOku(SettingsTool.Ayarlar.SmsAyarlar_Sifre)),
                 new XElement("stip", "1"),
                 new XElement("view", "1"))).ToString();
                // Both the HTTP post and the check of the response run off the UI thread; the
                // response text is then put in the hidden textEdit1 and shown.
                var response = await Task.Run(() => SmsServisTool.BakiyeDogrula(SmsServisTool.Post("https://api.netgsm.com.tr/balance", post_Data)));
                if (IsDisposed || Disposing) return;
                textEdit1.Text = response;
                OrtakMesaj.Show(response, "SMS bakiyesi");
            }
            catch (Exception ex)
            {
                if (!IsDisposed && !Disposing) OrtakMesaj.Show("Bakiye doğrulanamadı. " + ex.Message, "SMS");
            }
            finally
            {
                if (!IsDisposed && !Disposing) BtnKontorSorgula.Enabled = true;
            }
        }

        private void BtnMesajEkle_Click(object sender, EventArgs e)
        {
            // Opens the editor on a new empty SmsMesaj; the lists reload only if the dialog
            // reports that it saved.
            using (var _frmMesajKaydet = new FrmMesajKaydet(new SmsMesaj()))
            {
                _frmMesajKaydet.ShowDialog(this);
                if (_frmMesajKaydet.saved)
                    listeYukleyici.Yenile();
            }
        }

        private void gridView2_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // This column has no FieldName, so its text is the list-source index plus one: index 0
            // shows "1".
            if (e.Column.Caption == "Sıra No")
                e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
        }

        private void gridView2_Click(object sender, EventArgs e)
        {
            if (!gridView2.IsDataRow(gridView2.FocusedRowHandle)) return;
            // colMesaj is bound to SmsAdi; its text becomes the draft.
            TxtMesaj.Text = Convert.ToString(gridView2.GetFocusedRowCellValue(colMesaj));
        }

        private void BtnMesajSil_Click(object sender, EventArgs e)
        {
            // Only users who pass the admin check may delete templates.
            if (!KullaniciGuvenlikTool.YoneticiKontrol()) return;
            if (gridView2.IsDataRow(gridView2.FocusedRowHandle))
            {
                if (OrtakMesaj.Show("Seçili olan veriyi silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Id comes from the hidden colId column.
                    var secilen = Convert.ToInt32(gridView2.GetFocusedRowCellValue(colId));
                    try
                    {
                        using (var context = new MedContext())
                        {
                            var mevcut = context.SmsMesajlar.SingleOrDefault(x => x.Id == secilen);
                            // A template already deleted elsewhere is turned into an exception, so
                            // the catch below shows the same warning as for a failed save.
                            if (mevcut == null) throw new InvalidOperationException("Şablon başka bir kullanıcı tarafından silinmiş. Listeyi yenileyiniz.");
                            context.SmsMesajlar.Remove(mevcut);
                            context.SaveChanges();
                        }
                        // Reloads only after a successful delete; a failure leaves the grids
                        // unchanged.
                        listeYukleyici.Yenile();
                    }
                    catch (Exception)
                    {
                        OrtakMesaj.Uyari("Şablon silinemedi. Bağlantınızı kontrol edip yeniden deneyiniz.", "Uyarı");
                    }
                }
            }
            else
            {
                // Reached when no data row is focused, for example when the template list is
                // empty.
                OrtakMesaj.Show("Listede hiçbir veri yok", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
